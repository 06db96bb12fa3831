// Stand-in for the game's bink movie player: the movies that scripts set, play, stop and release,
// kept by handle, each change printed as GameState prints the screen; and the streamed assets and
// scaleform movies that scripts loaded.
using System.Collections.Generic;

namespace GTA
{
    public static partial class GameState
    {
        static int nextBinkMovie = 1;
        static readonly Dictionary<int, string> binkHandles = new Dictionary<int, string>();
        static readonly Dictionary<string, string> binkMovies = new Dictionary<string, string>();

        /// <summary>The anim dictionaries, particle assets and audio banks that scripts requested.</summary>
        public static HashSet<string> Assets { get; } = new HashSet<string>();

        /// <summary>The scaleform movies loaded, a name for each one requested and not released.</summary>
        public static IEnumerable<string> Movies => Native.Natives.movies.Values;

        /// <summary>Each bink movie by name, with what scripts last did to it: set, playing, stopped or released.</summary>
        public static IReadOnlyDictionary<string, string> BinkMovies => binkMovies;

        internal static int SetBinkMovie(string name)
        {
            binkHandles[nextBinkMovie] = name;
            SetBinkState(nextBinkMovie, "set");
            return nextBinkMovie++;
        }

        /// <summary>A handle that names no movie, such as -1 or one released, changes nothing.</summary>
        internal static void SetBinkState(int handle, string state)
        {
            if (!binkHandles.TryGetValue(handle, out string name))
                return;
            if (state == "released")
                binkHandles.Remove(handle);
            binkMovies[name] = state;
            Print("bink", name + " " + state);
        }
    }
}
