// Stand-in for the script host's ScriptSettings (ScriptHookVDotNet v3): the project's files only
// load an ini file through it and read no value back, so it keeps nothing.
namespace GTA
{
    public sealed class ScriptSettings
    {
        ScriptSettings()
        {
        }

        public static ScriptSettings Load(string filename) => new ScriptSettings();
    }
}
