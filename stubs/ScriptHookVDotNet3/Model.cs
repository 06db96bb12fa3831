// Stand-in for the script host's Model (ScriptHookVDotNet v3): the game loads every model at once.
namespace GTA
{
    public struct Model
    {
        public Model(int hash) => Hash = hash;

        public Model(string name) : this(unchecked((int)GameState.Joaat(name)))
        {
        }

        public Model(PedHash hash) : this((int)hash)
        {
        }

        public Model(VehicleHash hash) : this((int)hash)
        {
        }

        public int Hash { get; }

        public bool IsValid => Hash != 0;

        public bool IsInCdImage => Hash != 0;

        public bool IsLoaded => Hash != 0;

        /// <summary>
        /// Any nonzero hash counts as loaded here; the script host requests the model and waits for
        /// it.
        /// </summary>
        public bool Request(int timeout) => IsLoaded;

        public void MarkAsNoLongerNeeded()
        {
        }

        public static implicit operator Model(PedHash hash) => new Model(hash);

        public static bool operator ==(Model left, Model right) => left.Hash == right.Hash;

        public static bool operator !=(Model left, Model right) => left.Hash != right.Hash;

        public override bool Equals(object obj) => obj is Model other && other.Hash == Hash;

        public override int GetHashCode() => Hash;
    }
}
