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

        public static float LastFrameTime => GameState.LastFrameTime;

        public static Player Player => GameState.Player;

        /// <summary>This is the PC version, played with mouse and keyboard unless a gamepad was used last.</summary>
        public static InputMethod LastInputMethod => GameState.LastInputMethod;

        public static bool IsControlPressed(Control control) => GameState.IsPressed(control);

        public static bool IsControlJustPressed(Control control) => GameState.IsJustPressed(control);

        /// <summary>A held control reads 1, else 0.</summary>
        public static float GetControlValueNormalized(Control control) => GameState.Value(control);

        public static void DisableControlThisFrame(Control control) => GameState.Disabled.Add(control);
    }

    public sealed class Player
    {
        internal Player() => Character = new Ped(PedHash.Michael);

        public int Money { get; set; }

        /// <summary>The name the game gives the player (GET_PLAYER_NAME).</summary>
        public string Name { get; } = "Player";

        public Ped Character { get; }

        public bool CanControlCharacter { get; set; } = true;

        public bool IsAlive => Character.IsAlive;
    }
}
