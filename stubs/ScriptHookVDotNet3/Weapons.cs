// Stand-in for the script host's weapon classes (ScriptHookVDotNet v3): the weapons a ped owns,
// with ammo, tint, livery and the components switched on, kept in memory.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace GTA
{
    public sealed class WeaponCollection
    {
        readonly Ped owner;
        readonly Dictionary<WeaponHash, Weapon> owned = new Dictionary<WeaponHash, Weapon>();
        Weapon current;
        Prop currentObject;

        internal WeaponCollection(Ped owner)
        {
            this.owner = owner;
            current = new Weapon(WeaponHash.Unarmed);
        }

        /// <summary>Every weapon the ped has, in the order given.</summary>
        public IEnumerable<Weapon> Owned => owned.Values;

        /// <summary>The weapon in hand; Unarmed when none is.</summary>
        public Weapon Current => current;

        /// <summary>The weapon in hand, or else the last one given.</summary>
        public Weapon BestWeapon => current.Hash != WeaponHash.Unarmed || owned.Count == 0 ? current : owned.Values.Last();

        /// <summary>The object of the weapon in hand; null when unarmed.</summary>
        public Prop CurrentWeaponObject
        {
            get
            {
                if (current.Hash == WeaponHash.Unarmed)
                    return null;
                if (currentObject == null || !currentObject.Exists() || currentObject.Model.Hash != (int)current.Hash)
                    currentObject = new Prop(new Model((int)current.Hash), owner.Position);
                return currentObject;
            }
        }

        public Weapon this[WeaponHash hash] => owned.TryGetValue(hash, out Weapon weapon) ? weapon : null;

        public bool HasWeapon(WeaponHash hash) => owned.ContainsKey(hash);

        /// <summary>Gives the weapon, or adds the ammo to it when the ped has it already.</summary>
        public Weapon Give(WeaponHash hash, int ammoCount, bool equipNow, bool isAmmoLoaded)
        {
            if (!owned.TryGetValue(hash, out Weapon weapon))
                owned[hash] = weapon = new Weapon(hash);
            weapon.Ammo += ammoCount;
            if (equipNow)
                current = weapon;
            return weapon;
        }

        public bool Select(WeaponHash hash) => Select(hash, true);

        public bool Select(WeaponHash hash, bool equipNow)
        {
            if (!owned.TryGetValue(hash, out Weapon weapon))
                return false;
            current = weapon;
            return true;
        }
    }

    public sealed class Weapon
    {
        internal Weapon(WeaponHash hash)
        {
            Hash = hash;
            Components = new WeaponComponentCollection(this);
        }

        public WeaponHash Hash { get; }

        public int Ammo { get; set; }

        public WeaponTint Tint { get; set; }

        public WeaponComponentCollection Components { get; }

        /// <summary>The tint of each component, as SET_PED_WEAPON_COMPONENT_TINT_INDEX last set it.</summary>
        public Dictionary<uint, int> Liveries { get; } = new Dictionary<uint, int>();

        /// <summary>The weapon's hash, as the game's hashes stand for what they name.</summary>
        public override int GetHashCode() => unchecked((int)Hash);

        /// <summary>The weapon's name as the game knows it, split into words.</summary>
        public string LocalizedName => WeaponData.Words(WeaponData.WeaponName((uint)Hash));
    }

    public sealed class WeaponComponentCollection
    {
        readonly Weapon weapon;
        internal readonly HashSet<uint> Active = new HashSet<uint>();

        internal WeaponComponentCollection(Weapon weapon) => this.weapon = weapon;

        /// <summary>The components switched on.</summary>
        public IEnumerable<uint> ActiveHashes => Active;

        public WeaponComponent this[WeaponComponentHash hash] => new WeaponComponent(this, unchecked((uint)hash), WeaponData.Takes((uint)weapon.Hash, unchecked((uint)hash)));
    }

    public sealed class WeaponComponent
    {
        readonly WeaponComponentCollection collection;
        readonly uint hash;
        readonly bool fits;

        internal WeaponComponent(WeaponComponentCollection collection, uint hash, bool fits)
        {
            this.collection = collection;
            this.hash = hash;
            this.fits = fits;
        }

        /// <summary>Whether the component is on the weapon; one that the weapon cannot take stays off.</summary>
        public bool Active
        {
            get => collection.Active.Contains(hash);
            set
            {
                if (!value)
                    collection.Active.Remove(hash);
                else if (fits)
                    collection.Active.Add(hash);
            }
        }
    }

    static partial class WeaponData
    {
        internal static string WeaponName(uint hash)
        {
            string name = Weapons.FirstOrDefault(w => w.Value == hash).Key;
            return name ?? (Enum.IsDefined(typeof(WeaponHash), hash) ? ((WeaponHash)hash).ToString() : "0x" + hash.ToString("X8"));
        }

        internal static string ComponentName(uint hash) => Components.FirstOrDefault(c => c.Value == hash).Key ?? "0x" + hash.ToString("X8");

        internal static string Words(string name) => Regex.Replace(name, "(?<=[a-z0-9])(?=[A-Z])", " ");

        /// <summary>The weapon a component is named for: the one whose name is the longest start of the component's name.</summary>
        static uint? Owner(string component) => Weapons
            .Where(w => component.StartsWith(w.Key, StringComparison.OrdinalIgnoreCase))
            .OrderByDescending(w => w.Key.Length)
            .Select(w => (uint?)w.Value)
            .FirstOrDefault();

        /// <summary>
        /// A component fits the weapon it is named for, and a shared attachment (At…) fits any; so
        /// does a component the game data lacks, as nothing tells which weapon it is for.
        /// </summary>
        internal static bool Takes(uint weapon, uint component)
        {
            if (component == uint.MaxValue)
                return false;
            string name = Components.FirstOrDefault(c => c.Value == component).Key;
            return name == null || Regex.IsMatch(name, "^At[A-Z]") || Owner(name) == weapon;
        }
    }
}
