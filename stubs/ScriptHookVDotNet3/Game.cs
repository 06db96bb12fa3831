// Stand-in for the script host's Game and Player (ScriptHookVDotNet v3), over GameState.
namespace GTA
{
    public enum InputMethod
    {
        MouseAndKeyboard,
        GamePad,
    }

    public static class Game
    {
        public static int GameTime => GameState.GameTime;

        public static Player Player => GameState.Player;

        /// <summary>This is the PC version, played with mouse and keyboard.</summary>
        public static InputMethod LastInputMethod => InputMethod.MouseAndKeyboard;

        public static bool IsControlPressed(Control control) => GameState.IsPressed(control);
    }

    public sealed class Player
    {
        internal Player() => Character = new Ped(PedHash.Michael);

        public int Money { get; set; }

        public Ped Character { get; }

        public bool CanControlCharacter { get; set; } = true;

        public bool IsAlive => Character.IsAlive;
    }
}
