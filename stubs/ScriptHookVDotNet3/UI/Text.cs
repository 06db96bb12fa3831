// Stand-in for the script host's text enums (ScriptHookVDotNet v3): the members that this
// project's files name.
namespace GTA.UI
{
    public enum Font
    {
        ChaletLondon = 0,
        Monospace = 2,
    }

    public enum Alignment
    {
        Center = 0,
        Left = 1,
        Right = 2,
    }
}
