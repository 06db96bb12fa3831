// Stand-in for the script host's GTA.UI.Screen (ScriptHookVDotNet v3): WeaponShopScript.WeaponAndVehiclePrices.cs
// names it in a using alias and calls nothing in it.
namespace GTA.UI
{
    public static class Screen
    {
    }
}
