// Stand-in for the script host's native call interface (ScriptHookVDotNet v3): each native that
// reads or changes the in-memory game state gets its effect from the table that the Natives*.cs
// files fill; a HAS_*_LOADED native answers true, as everything loads at once; any other native
// returns the default of its type.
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
        /// <summary>
        /// Keeps only the low 32 bits, unlike the script host, which passes the full 64-bit value.
        /// </summary>
        public static implicit operator InputArgument(long value) => new InputArgument(unchecked((int)value));
        public static implicit operator InputArgument(float value) => new InputArgument(value);
        public static implicit operator InputArgument(double value) => new InputArgument((float)value);
        public static implicit operator InputArgument(string value) => new InputArgument(value);
        public static implicit operator InputArgument(Entity value) => new InputArgument(value);
        public static implicit operator InputArgument(WeaponHash value) => new InputArgument(unchecked((int)value));
        public static unsafe implicit operator InputArgument(void* value) => new InputArgument(new IntPtr(value));
    }

    public static class Function
    {
        public static void Call(Hash hash, params InputArgument[] arguments) => Natives.Invoke(hash, arguments);

        public static T Call<T>(Hash hash, params InputArgument[] arguments)
        {
            object result = Natives.Invoke(hash, arguments);
            if (result == null)
                return typeof(T) == typeof(string) ? (T)(object)string.Empty : default;
            if (result is T value)
                return value;
            return (T)Convert.ChangeType(result, typeof(T));
        }
    }

    delegate object Native(object[] args);

    static partial class Natives
    {
        static readonly Dictionary<Hash, Native> table = new Dictionary<Hash, Native>();

        static Natives()
        {
            Screen();
            Player();
            Weapons();
            Hacking();
        }

        static partial void Screen();
        static partial void Player();
        static partial void Weapons();
        static partial void Hacking();

        internal static object Invoke(Hash hash, InputArgument[] arguments)
        {
            object[] args = arguments.Select(a => a?.Value).ToArray();
            if (table.TryGetValue(hash, out Native native))
                return native(args);
            string name = Enum.GetName(typeof(Hash), hash) ?? "";
            return name.StartsWith("HAS_") && name.EndsWith("_LOADED") ? (object)true : null;
        }

        /// <summary>An entity argument, given as the entity or as its handle.</summary>
        internal static T Entity<T>(object arg) where T : Entity =>
            arg as T ?? (arg is int handle && GTA.Entity.All.TryGetValue(handle, out Entity entity) ? entity as T : null);

        internal static int Int(object arg) => Convert.ToInt32(arg);

        internal static float Float(object arg) => Convert.ToSingle(arg);

        internal static bool Bool(object arg) => arg is bool b ? b : Convert.ToInt32(arg) != 0;
    }
}
