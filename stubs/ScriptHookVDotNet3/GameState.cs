// Stand-in for the game itself: the plain in-memory state that the script host's API reads and
// changes, the frame loop that the host example and the tests drive, and the screen, printed to
// standard output one tagged line per thing shown.
using System;
using System.Collections.Generic;
using System.Linq;

namespace GTA
{
    public static partial class GameState
    {
        /// <summary>Game time that one frame takes, in milliseconds.</summary>
        public const int FrameMs = 16;

        public static int GameTime { get; internal set; }

        /// <summary>What GET_INTERIOR_AT_COORDS answers wherever the player stands.</summary>
        public static int Interior { get; set; }

        public static Player Player { get; private set; }

        /// <summary>The input device the player used last.</summary>
        public static InputMethod LastInputMethod { get; set; }

        /// <summary>Whether the player is swimming (under water).</summary>
        public static bool Swimming { get; set; }

        /// <summary>Whether the HUD and the radar are shown.</summary>
        public static bool HudShown { get; internal set; }

        public static bool RadarShown { get; internal set; }

        /// <summary>The animated post effects playing.</summary>
        public static List<string> PostEffects { get; } = new List<string>();

        /// <summary>Every line printed since the last Reset, for tests to read.</summary>
        public static List<string> Output { get; } = new List<string>();

        /// <summary>Exceptions that ended a script's tick since the last Reset.</summary>
        public static List<Exception> Errors { get; } = new List<Exception>();

        static readonly HashSet<Control> held = new HashSet<Control>();
        static readonly HashSet<Control> newlyHeld = new HashSet<Control>();
        static readonly HashSet<Control> pending = new HashSet<Control>();
        static readonly HashSet<Control> oneFrame = new HashSet<Control>();
        static readonly HashSet<Control> justPressed = new HashSet<Control>();
        internal static readonly HashSet<Control> Disabled = new HashSet<Control>();
        static readonly Dictionary<string, string> lastDrawn = new Dictionary<string, string>();

        /// <summary>Seconds that the last frame took.</summary>
        public static float LastFrameTime => FrameMs / 1000f;

        static GameState() => Reset();

        /// <summary>A fresh game: time 0, no input, a new player with no money.</summary>
        public static void Reset()
        {
            GameTime = 0;
            Interior = 0;
            Swimming = false;
            LastInputMethod = InputMethod.MouseAndKeyboard;
            HudShown = RadarShown = true;
            PostEffects.Clear();
            Entity.All.Clear();
            held.Clear(); newlyHeld.Clear(); pending.Clear(); oneFrame.Clear(); justPressed.Clear(); Disabled.Clear();
            lastDrawn.Clear();
            Output.Clear();
            Errors.Clear();
            Player = new Player();
        }

        /// <summary>The control is down for the next frame only.</summary>
        public static void Press(Control control) => pending.Add(control);

        /// <summary>The control is down from now until Release.</summary>
        public static void Hold(Control control)
        {
            if (held.Add(control))
                newlyHeld.Add(control);
        }

        public static void Release(Control control) => held.Remove(control);

        internal static bool IsPressed(Control control) => !Disabled.Contains(control) && (held.Contains(control) || oneFrame.Contains(control));

        internal static bool IsJustPressed(Control control) => !Disabled.Contains(control) && justPressed.Contains(control);

        internal static float Value(Control control) => IsPressed(control) ? 1f : 0f;

        /// <summary>Runs one frame: every script whose interval has passed gets its Tick.</summary>
        public static void RunFrame(IEnumerable<Script> scripts)
        {
            BeginFrame();
            foreach (Script script in scripts.Where(s => !s.IsAborted).ToList())
            {
                if (GameTime < script.NextTick)
                    continue;
                script.NextTick = GameTime + script.Interval;
                try
                {
                    script.RaiseTick();
                }
                catch (Exception e)
                {
                    // As the script host does, a script whose tick throws is aborted.
                    Errors.Add(e);
                    Print("error", script.GetType().Name + ": " + e);
                    Abort(new[] { script });
                }
            }
            EndFrame();
        }

        /// <summary>Raises Aborted on every script, as the host does when scripts unload.</summary>
        public static void Abort(IEnumerable<Script> scripts)
        {
            foreach (Script script in scripts.Where(s => !s.IsAborted).ToList())
            {
                script.IsAborted = true;
                script.RaiseAborted();
            }
        }

        internal static void Wait(int ms)
        {
            int end = GameTime + ms;
            do
            {
                EndFrame();
                BeginFrame();
            }
            while (GameTime < end);
        }

        static void BeginFrame()
        {
            GameTime += FrameMs;
            justPressed.Clear();
            justPressed.UnionWith(pending);
            justPressed.UnionWith(newlyHeld);
            oneFrame.UnionWith(pending);
            pending.Clear();
            newlyHeld.Clear();
        }

        static void EndFrame()
        {
            oneFrame.Clear();
            justPressed.Clear();
            Disabled.Clear();
        }

        /// <summary>The game's one-at-a-time hash of a name, which it takes in lower case.</summary>
        public static uint Joaat(string name)
        {
            uint hash = 0;
            foreach (char c in name.ToLowerInvariant())
            {
                hash += c;
                hash += hash << 10;
                hash ^= hash >> 6;
            }
            hash += hash << 3;
            hash ^= hash >> 11;
            hash += hash << 15;
            return hash;
        }

        /// <summary>A weapon component's name as the game knows it.</summary>
        public static string ComponentName(uint hash) => WeaponData.ComponentName(hash);

        /// <summary>Prints a line that shows once, such as a notification.</summary>
        public static void Print(string kind, string text)
        {
            string line = "[" + kind + "] " + text;
            Output.Add(line);
            Console.WriteLine(line);
        }

        /// <summary>
        /// Prints what is drawn every frame, only when it differs from what its kind last drew at
        /// the same place (the key: a screen position, a slot).
        /// </summary>
        public static void Draw(string kind, string key, string text)
        {
            string place = kind + "@" + key;
            if (lastDrawn.TryGetValue(place, out string last) && last == text)
                return;
            lastDrawn[place] = text;
            Print(kind, text);
        }
    }
}
