// Stand-in for the script host's text enums (ScriptHookVDotNet v3): the members that this
// project's files name.
namespace GTA.UI
{
    public enum Font
    {
        Monospace = 2,
    }

    public enum Alignment
    {
        Center = 0,
    }
}
