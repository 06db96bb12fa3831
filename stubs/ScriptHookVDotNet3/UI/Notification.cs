// Stand-in for the script host's notifications (ScriptHookVDotNet v3): each one is printed.
namespace GTA.UI
{
    public static class Notification
    {
        public static int Show(string message, bool blinking = false)
        {
            GameState.Print("notification", message);
            return 0;
        }
    }
}
