// Stand-in for LemonUI's timer bars: WeaponShopScript.HudAndBusinessHelpers.cs imports the
// namespace and calls nothing in it.
namespace LemonUI.TimerBars
{
    public class TimerBar
    {
    }
}
