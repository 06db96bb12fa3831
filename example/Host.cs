// The start: does the script host's part and no more. Run from a folder laid out like the game
// folder, it constructs the mod's scripts from scripts/CalveTix.dll as the script host does, runs
// frames, and reads commands, one a line, from standard input (see README.md).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using GTA;
using GTA.Math;

static class Host
{
    /// <summary>
    /// The mod assembly. Main loads it before any command runs, and Member looks types up in it.
    /// </summary>
    static Assembly mod;

    static int Main()
    {
        mod = Assembly.LoadFrom(Path.Combine("scripts", "CalveTix.dll"));
        // Makes one instance of each public, non-abstract Script subclass through its
        // parameterless constructor. A type without such a constructor makes Activator throw here,
        // ending the program before any input is read.
        List<Script> scripts = mod.GetTypes()
            .Where(t => t.IsPublic && !t.IsAbstract && t.IsSubclassOf(typeof(Script)))
            .Select(t => (Script)Activator.CreateInstance(t))
            .ToList();
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            // Runs of spaces count as one separator, so "tick   3" gives the words "tick" and "3".
            string[] words = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            // Blank lines, and lines whose first word starts with #, are comments.
            if (words.Length == 0 || words[0].StartsWith("#"))
                continue;
            try
            {
                Run(words, scripts);
            }
            catch (Exception e)
            {
                // Reflection wraps an exception thrown inside an invoked method or property setter
                // in TargetInvocationException, so the inner message is printed. A missing word
                // throws IndexOutOfRangeException, which is reported here too, and the loop goes
                // on.
                Console.WriteLine("[host] " + line + ": " + (e is TargetInvocationException ? e.InnerException : e).Message);
            }
        }
        // At end of input, every script not yet aborted gets its Aborted event.
        GameState.Abort(scripts);
        return 0;
    }

    static void Run(string[] words, List<Script> scripts)
    {
        Ped player = Game.Player.Character;
        switch (words[0])
        {
            case "tick":
                // "tick" alone runs one frame and "tick N" runs N frames; an N of 0 or less runs
                // none.
                for (int i = words.Length > 1 ? int.Parse(words[1]) : 1; i > 0; i--)
                    GameState.RunFrame(scripts);
                break;
            case "press":
                // Control names are matched case-insensitively, so "press frontendaccept" works.
                GameState.Press(Parse<Control>(words[1]));
                break;
            case "hold":
                GameState.Hold(Parse<Control>(words[1]));
                break;
            case "release":
                GameState.Release(Parse<Control>(words[1]));
                break;
            case "at":
                // Coordinates are parsed with the invariant culture, so the decimal separator is a
                // dot: "at 1.5 -2 30".
                player.Position = new Vector3(Number(words[1]), Number(words[2]), Number(words[3]));
                break;
            case "interior":
                GameState.Interior = int.Parse(words[1]);
                break;
            case "money":
                Game.Player.Money = int.Parse(words[1]);
                break;
            case "give":
                player.Weapons.Give(Parse<WeaponHash>(words[1]), 1, true, true);
                break;
            case "health":
                player.Health = int.Parse(words[1]);
                break;
            case "swim":
                // Any word other than "on" turns swimming off.
                GameState.Swimming = words[1] == "on";
                break;
            case "show":
                Show(player);
                break;
            case "call":
                Call(words);
                break;
            case "set":
                Set(words);
                break;
            default:
                throw new ArgumentException("unknown command");
        }
    }

    static void Show(Ped player)
    {
        // Invariant keeps the numbers' format the same whatever the machine's locale.
        Console.WriteLine(FormattableString.Invariant(
            $"[show] money {Game.Player.Money}, health {player.Health}, armour {player.Armor}, underwater time {player.MaxTimeUnderwater}, can control {Game.Player.CanControlCharacter}, visible {player.IsVisible}, frozen {player.IsPositionFrozen}"));
        foreach (Weapon weapon in player.Weapons.Owned)
        {
            // Livery entries print as name=value and components by name, each list separated by
            // spaces.
            Console.WriteLine($"[show] weapon {weapon.LocalizedName}: ammo {weapon.Ammo}, tint {(int)weapon.Tint}"
                + $", livery {string.Join(" ", weapon.Liveries.Select(l => GameState.ComponentName(l.Key) + "=" + l.Value))}"
                + $", components {string.Join(" ", weapon.Components.ActiveHashes.Select(GameState.ComponentName))}");
        }
    }

    /// <summary>call Type.Method [args]: a public static method of the mod, as another script would call it.</summary>
    static void Call(string[] words)
    {
        (Type type, string name) = Member(words[1]);
        // Each word after Type.Method is one argument, so a string argument can't hold spaces,
        // unlike with set.
        string[] args = words.Skip(2).ToArray();
        // Overloads are tried in metadata-token order. The first whose parameter count matches and
        // whose arguments all convert is invoked, and later ones are not tried.
        foreach (MethodInfo method in type.GetMethods(BindingFlags.Public | BindingFlags.Static).Where(m => m.Name == name).OrderBy(m => m.MetadataToken))
        {
            ParameterInfo[] parameters = method.GetParameters();
            if (parameters.Length != args.Length)
                continue;
            object[] values;
            try
            {
                values = parameters.Select((p, i) => Convert(args[i], p.ParameterType)).ToArray();
            }
            catch (FormatException)
            {
                // Only a FormatException moves on to the next overload. A bad enum name
                // (ArgumentException) or an out-of-range number (OverflowException) ends the
                // command instead.
                continue;
            }
            object result = method.Invoke(null, values);
            if (method.ReturnType != typeof(void))
                Console.WriteLine("[call] " + name + " = " + result);
            return;
        }
        throw new ArgumentException("no such method");
    }

    /// <summary>set Type.Member value: a public static field or property of the mod.</summary>
    static void Set(string[] words)
    {
        (Type type, string name) = Member(words[1]);
        // The rest of the line is rejoined with single spaces, so a string value may contain
        // spaces, though runs of spaces collapse to one.
        string value = string.Join(" ", words.Skip(2));
        // A public static field is looked up before a property of the same name.
        FieldInfo field = type.GetField(name, BindingFlags.Public | BindingFlags.Static);
        if (field != null)
        {
            field.SetValue(null, Convert(value, field.FieldType));
            return;
        }
        PropertyInfo property = type.GetProperty(name, BindingFlags.Public | BindingFlags.Static) ?? throw new ArgumentException("no such member");
        property.SetValue(null, Convert(value, property.PropertyType));
    }

    static (Type, string) Member(string path)
    {
        // Splits at the last dot, so "A.B.C" gives the type "A.B" and the member "C". A path with
        // no dot gives -1, and Substring then throws.
        int dot = path.LastIndexOf('.');
        Type type = mod.GetType(path.Substring(0, dot)) ?? throw new ArgumentException("no such type");
        return (type, path.Substring(dot + 1));
    }

    /// <summary>
    /// Converts one argument to a parameter's type. Strings are returned as they are, enums are
    /// parsed by name or number, and a Vector3 comes from "x,y,z" with no spaces. Anything else
    /// goes through ChangeType, so "2.5" becomes 2.5f.
    /// </summary>
    static object Convert(string text, Type type)
    {
        if (type == typeof(string))
            return text;
        if (type.IsEnum)
            return Enum.Parse(type, text, true);
        if (type == typeof(Vector3))
        {
            string[] xyz = text.Split(',');
            return new Vector3(Number(xyz[0]), Number(xyz[1]), Number(xyz[2]));
        }
        // A target type that isn't IConvertible, such as another struct, throws
        // InvalidCastException.
        return System.Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
    }

    static T Parse<T>(string text) where T : struct => (T)Enum.Parse(typeof(T), text, true);

    static float Number(string text) => float.Parse(text, CultureInfo.InvariantCulture);
}
