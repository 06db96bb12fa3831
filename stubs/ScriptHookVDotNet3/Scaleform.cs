// Stand-in for the script host's Scaleform class (ScriptHookVDotNet v3): a movie loaded by name
// whose method calls are printed as GameState prints the screen.
using GTA.Native;

namespace GTA
{
    public sealed class Scaleform
    {
        public Scaleform(string scaleformId) => Handle = Natives.RequestMovie(scaleformId);

        public int Handle { get; }

        public void CallFunction(string function, params object[] arguments) => Natives.CallMovie(Handle, function, arguments);

        public void Render2D()
        {
        }
    }
}
