// Stand-in for LemonUI's LemonUI.Menus namespace as FingerprintHack.cs and FingerprintHack.5.cs
// import it: they name no member of it, so this holds only what makes the namespace exist.
namespace LemonUI.Menus
{
    static class MenusNamespace
    {
    }
}
