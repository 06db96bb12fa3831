// Stand-in for the game's bink movie natives, whose movies GameState keeps (GameStateHacking.cs),
// for the natives that request streamed assets, which load at once, and for the native that gives
// a control's instructional-button string, which names the control.
namespace GTA.Native
{
    static partial class Natives
    {
        static partial void Hacking()
        {
            table[Hash.SET_BINK_MOVIE] = a => GameState.SetBinkMovie((string)a[0]);
            table[Hash.PLAY_BINK_MOVIE] = a => Bink(a[0], "playing");
            table[Hash.STOP_BINK_MOVIE] = a => Bink(a[0], "stopped");
            table[Hash.RELEASE_BINK_MOVIE] = a => Bink(a[0], "released");
            table[Hash.REQUEST_ANIM_DICT] = Request;
            table[Hash.REQUEST_NAMED_PTFX_ASSET] = Request;
            // An audio bank request answers whether the bank is loaded.
            table[Hash.REQUEST_AMBIENT_AUDIO_BANK] = Request;
            table[Hash.REQUEST_SCRIPT_AUDIO_BANK] = Request;
            // Control group, control, then a flag.
            table[Hash.GET_CONTROL_INSTRUCTIONAL_BUTTONS_STRING] = a => "~INPUT_" + Int(a[1]) + "~";
        }

        static object Request(object[] args)
        {
            GameState.Assets.Add((string)args[0]);
            return true;
        }

        static object Bink(object handle, string state)
        {
            GameState.SetBinkState(Int(handle), state);
            return null;
        }
    }
}
