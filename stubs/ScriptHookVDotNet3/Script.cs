// Stand-in for the script host's Script base class (ScriptHookVDotNet v3), written for this
// project's scripts: the host example and the tests raise Tick and Aborted through GameState.
using System;

namespace GTA
{
    public abstract class Script
    {
        public event EventHandler Tick;
        public event EventHandler Aborted;

        /// <summary>Milliseconds of game time between two ticks of this script.</summary>
        public int Interval { get; set; }

        internal int NextTick;
        internal bool IsAborted;

        /// <summary>Lets game time pass; never blocks, so every wait loop ends.</summary>
        public static void Wait(int ms) => GameState.Wait(ms);

        public static void Yield() => GameState.Wait(0);

        internal void RaiseTick() => Tick?.Invoke(this, EventArgs.Empty);

        internal void RaiseAborted() => Aborted?.Invoke(this, EventArgs.Empty);
    }
}
