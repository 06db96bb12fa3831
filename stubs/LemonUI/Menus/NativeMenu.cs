// Stand-in for LemonUI's NativeMenu: a titled list of items; while shown, the frontend controls
// move the selection, change list items, activate items or open submenus, and go back. The menu
// shown is printed as "[menu] Title / Subtitle: > Selected item".
using System.Collections.Generic;
using System.Drawing;
using GTA;
using LemonUI.Elements;

namespace LemonUI.Menus
{
    public class NativeMenu
    {
        readonly List<NativeItem> items = new List<NativeItem>();
        int selectedIndex = -1;
        bool visible;

        public NativeMenu(string title, string subtitle)
        {
            BannerText = new ScaledText(PointF.Empty, title);
            Subtitle = subtitle;
        }

        public ScaledText BannerText { get; set; }

        public string Subtitle { get; set; }

        public List<NativeItem> Items => items;

        public NativeMenu Parent { get; set; }

        public bool ResetCursorWhenOpened { get; set; } = true;

        /// <summary>
        /// This stub only stores UseMouse and DisableControls and never reads them. LemonUI uses
        /// them to take mouse input and to disable game controls while the menu is open.
        /// </summary>
        public bool UseMouse { get; set; } = true;

        public bool DisableControls { get; set; } = true;

        public bool Visible
        {
            get => visible;
            set
            {
                if (value && !visible && ResetCursorWhenOpened && items.Count > 0)
                    selectedIndex = 0;
                visible = value;
            }
        }

        public NativeItem SelectedItem => selectedIndex >= 0 && selectedIndex < items.Count ? items[selectedIndex] : null;

        /// <summary>Selecting an item raises its Selected event and the menu's SelectedIndexChanged.</summary>
        public int SelectedIndex
        {
            get => selectedIndex;
            set
            {
                if (items.Count == 0 || value == selectedIndex)
                    return;
                selectedIndex = value;
                items[value].OnSelected(this, value);
                SelectedIndexChanged?.Invoke(this, new SelectedEventArgs(value));
            }
        }

        public event SelectedEventHandler SelectedIndexChanged;

        public void Add(NativeItem item) => Add(items.Count, item);

        public void Add(int position, NativeItem item)
        {
            items.Insert(position, item);
            if (selectedIndex < 0)
                selectedIndex = 0;
        }

        public void Remove(NativeItem item)
        {
            items.Remove(item);
            if (selectedIndex >= items.Count)
                selectedIndex = items.Count - 1;
        }

        public NativeSubmenuItem AddSubMenu(NativeMenu menu)
        {
            NativeSubmenuItem item = new NativeSubmenuItem(menu);
            menu.Parent = this;
            Add(item);
            return item;
        }

        internal void Process()
        {
            if (Game.IsControlJustPressed(Control.FrontendUp) && items.Count > 0)
                SelectedIndex = (selectedIndex + items.Count - 1) % items.Count;
            else if (Game.IsControlJustPressed(Control.FrontendDown) && items.Count > 0)
                SelectedIndex = (selectedIndex + 1) % items.Count;
            else if (Game.IsControlJustPressed(Control.FrontendLeft))
                SelectedItem?.Change(-1);
            else if (Game.IsControlJustPressed(Control.FrontendRight))
                SelectedItem?.Change(1);
            else if (Game.IsControlJustPressed(Control.FrontendAccept) && SelectedItem != null && SelectedItem.Enabled)
            {
                if (SelectedItem is NativeSubmenuItem submenu)
                {
                    Visible = false;
                    submenu.Menu.Visible = true;
                }
                else
                {
                    SelectedItem.OnActivated(this);
                }
            }
            else if (Game.IsControlJustPressed(Control.FrontendCancel))
            {
                Visible = false;
                if (Parent != null)
                    Parent.Visible = true;
            }
            if (Visible)
                GameState.Draw("menu", "", BannerText.Text + " / " + Subtitle + ": > " + SelectedItem?.Shown);
        }
    }
}
