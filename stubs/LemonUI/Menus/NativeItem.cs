// Stand-in for LemonUI's menu items: an item with a title, raising Activated and Selected, and a
// list item whose choice the left and right controls change.
using System;
using System.Collections.Generic;
using System.Linq;

namespace LemonUI.Menus
{
    public class SelectedEventArgs : EventArgs
    {
        public SelectedEventArgs(int index) => Index = index;

        public int Index { get; }
    }

    public delegate void SelectedEventHandler(object sender, SelectedEventArgs e);

    public class ItemChangedEventArgs<T> : EventArgs
    {
        public ItemChangedEventArgs(T obj, int index)
        {
            Object = obj;
            Index = index;
        }

        public T Object { get; }

        public int Index { get; }
    }

    public delegate void ItemChangedEventHandler<T>(object sender, ItemChangedEventArgs<T> e);

    public class NativeItem
    {
        public NativeItem(string title) => Title = title;

        public string Title { get; set; }

        public bool Enabled { get; set; } = true;

        public event EventHandler Activated;

        public event SelectedEventHandler Selected;

        internal virtual string Shown => Title;

        internal void OnActivated(NativeMenu menu) => Activated?.Invoke(menu, EventArgs.Empty);

        internal void OnSelected(NativeMenu menu, int index) => Selected?.Invoke(menu, new SelectedEventArgs(index));

        internal virtual void Change(int step)
        {
        }
    }

    /// <summary>The item that AddSubMenu makes: activating it opens the submenu.</summary>
    public class NativeSubmenuItem : NativeItem
    {
        public NativeSubmenuItem(NativeMenu menu) : base(menu.Subtitle) => Menu = menu;

        public NativeMenu Menu { get; }
    }

    public class NativeListItem<T> : NativeItem
    {
        readonly List<T> items;
        int index;

        public NativeListItem(string title, params T[] objs) : base(title) => items = objs.ToList();

        public List<T> Items => items;

        public int SelectedIndex
        {
            get => items.Count == 0 ? -1 : index;
            // Stores any value unchecked, unlike LemonUI, which throws on an index outside the
            // items.
            set => index = value;
        }

        public T SelectedItem => items.Count == 0 ? default : items[index];

        public event ItemChangedEventHandler<T> ItemChanged;

        internal override string Shown => Title + " < " + SelectedItem + " >";

        /// <summary>Moves the choice one way or the other, wrapping round, and raises ItemChanged.</summary>
        internal override void Change(int step)
        {
            if (items.Count == 0)
                return;
            index = (index + step + items.Count) % items.Count;
            ItemChanged?.Invoke(this, new ItemChangedEventArgs<T>(SelectedItem, index));
        }
    }
}
