// Stand-in for LemonUI's ObjectPool: the menus it holds are processed each frame; the one shown
// takes the frontend controls and is printed as GameState prints the screen.
using System.Collections.Generic;
using System.Linq;
using LemonUI.Menus;

namespace LemonUI
{
    public class ObjectPool
    {
        readonly List<NativeMenu> menus = new List<NativeMenu>();

        public bool AreAnyVisible => menus.Any(m => m.Visible);

        public void Add(NativeMenu menu) => menus.Add(menu);

        public void Process() => menus.FirstOrDefault(m => m.Visible)?.Process();
    }
}
