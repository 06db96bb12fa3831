// Stand-in for the script host's vehicles and ped tasks (ScriptHookVDotNet v3), as FingerprintHack
// reaches them through the player's ped: the player sits in no vehicle, and the ped's tasks are
// not kept, as nothing reads them.
using GTA.Math;

namespace GTA
{
    public sealed partial class Ped
    {
        /// <summary>The vehicle the ped sits in, or null when on foot.</summary>
        public Vehicle CurrentVehicle { get; internal set; }

        public TaskInvoker Task { get; } = new TaskInvoker();
    }

    public sealed class Vehicle : Entity
    {
        internal Vehicle(Model model, Vector3 position) : base(model, position)
        {
        }
    }

    public sealed class TaskInvoker
    {
        internal TaskInvoker()
        {
        }

        public void Wait(int duration)
        {
        }
    }
}
