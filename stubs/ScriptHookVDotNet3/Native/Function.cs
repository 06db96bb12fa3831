// Stand-in for the script host's native call interface (ScriptHookVDotNet v3): each native that
// reads or changes the in-memory game state gets its effect here; any other returns the default
// of its type.
using System;
using System.Collections.Generic;
using System.Linq;

namespace GTA.Native
{
    public sealed class InputArgument
    {
        internal readonly object Value;

        InputArgument(object value) => Value = value;

        public static implicit operator InputArgument(bool value) => new InputArgument(value);
        public static implicit operator InputArgument(int value) => new InputArgument(value);
        public static implicit operator InputArgument(uint value) => new InputArgument(unchecked((int)value));
        public static implicit operator InputArgument(float value) => new InputArgument(value);
        public static implicit operator InputArgument(double value) => new InputArgument((float)value);
        public static implicit operator InputArgument(string value) => new InputArgument(value);
    }

    public static class Function
    {
        public static void Call(Hash hash, params InputArgument[] arguments) => Natives.Invoke(hash, arguments.Select(a => a?.Value).ToArray());

        public static T Call<T>(Hash hash, params InputArgument[] arguments)
        {
            object result = Natives.Invoke(hash, arguments.Select(a => a?.Value).ToArray());
            if (result == null)
                return typeof(T) == typeof(string) ? (T)(object)string.Empty : default;
            if (result is T value)
                return value;
            return (T)Convert.ChangeType(result, typeof(T));
        }
    }

    /// <summary>The natives that touch the game state, and the text being built for the screen.</summary>
    static class Natives
    {
        static readonly List<string> components = new List<string>();

        internal static object Invoke(Hash hash, object[] args)
        {
            switch (hash)
            {
                case Hash.BEGIN_TEXT_COMMAND_THEFEED_POST:
                    components.Clear();
                    return null;
                case Hash.ADD_TEXT_COMPONENT_SUBSTRING_PLAYER_NAME:
                    components.Add((string)args[0]);
                    return null;
                case Hash.END_TEXT_COMMAND_THEFEED_POST_MESSAGETEXT:
                    // Texture dictionary, texture, flash, icon, sender, subject.
                    GameState.Print("feed", args[4] + " / " + args[5] + ": " + string.Concat(components));
                    return 1;
                default:
                    return null;
            }
        }
    }
}
