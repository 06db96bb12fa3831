// Stand-in for the game's weapon natives: the ped's weapons, tints, liveries and ammo, and weapon
// objects with the components, tint and liveries fitted to them.
using System.Linq;

namespace GTA.Native
{
    static partial class Natives
    {
        static WeaponHash WeaponOf(object arg) => unchecked((WeaponHash)(uint)Int(arg));

        static uint ComponentOf(object arg) => unchecked((uint)Int(arg));

        static Weapon PedWeapon(object ped, object weapon) => Entity<Ped>(ped).Weapons[WeaponOf(weapon)];

        static partial void Weapons()
        {
            // Weapon, ammo, position, show world model, scale, component model, then flags.
            table[Hash.CREATE_WEAPON_OBJECT] = a =>
                new Prop(new Model(Int(a[0])), new Math.Vector3(Float(a[2]), Float(a[3]), Float(a[4]))) { ComponentModel = Int(a[7]) };
            // A component's model is known here by the component's own hash.
            table[Hash.GET_WEAPON_COMPONENT_TYPE_MODEL] = a => Int(a[0]);
            table[Hash.GIVE_WEAPON_COMPONENT_TO_WEAPON_OBJECT] = a =>
            {
                Entity<Prop>(a[0]).WeaponComponents.Add(ComponentOf(a[1]));
                return null;
            };
            table[Hash.SET_WEAPON_OBJECT_TINT_INDEX] = a =>
            {
                Entity<Prop>(a[0]).WeaponTint = Int(a[1]);
                return null;
            };
            table[Hash.SET_WEAPON_OBJECT_COMPONENT_TINT_INDEX] = a =>
            {
                Entity<Prop>(a[0]).WeaponLiveries[ComponentOf(a[1])] = Int(a[2]);
                return null;
            };
            // Decided by names here: a component fits the weapon whose name begins its own, any
            // At… attachment fits every weapon, and an unknown component fits all. The game reads
            // its weapon data instead.
            table[Hash.DOES_WEAPON_TAKE_WEAPON_COMPONENT] = a => WeaponData.Takes((uint)WeaponOf(a[0]), ComponentOf(a[1]));
            // Ped, weapon, ammo, hidden, equip now.
            table[Hash.GIVE_WEAPON_TO_PED] = a =>
            {
                Entity<Ped>(a[0]).Weapons.Give(WeaponOf(a[1]), Int(a[2]), Bool(a[4]), true);
                return null;
            };
            table[Hash.GET_AMMO_IN_PED_WEAPON] = a => PedWeapon(a[0], a[1])?.Ammo ?? 0;
            // Sets this weapon's count alone, unlike the game, where weapons sharing an ammo type
            // share the count.
            table[Hash.SET_PED_AMMO] = a =>
            {
                Weapon weapon = PedWeapon(a[0], a[1]);
                if (weapon != null)
                    weapon.Ammo = Int(a[2]);
                return null;
            };
            table[Hash.SET_PED_WEAPON_TINT_INDEX] = a =>
            {
                Weapon weapon = PedWeapon(a[0], a[1]);
                if (weapon != null)
                    weapon.Tint = (WeaponTint)Int(a[2]);
                return null;
            };
            table[Hash.SET_PED_WEAPON_COMPONENT_TINT_INDEX] = a =>
            {
                Weapon weapon = PedWeapon(a[0], a[1]);
                if (weapon != null)
                    weapon.Liveries[ComponentOf(a[2])] = Int(a[3]);
                return null;
            };
            table[Hash.GET_PED_WEAPON_COMPONENT_TINT_INDEX] = a =>
            {
                Weapon weapon = PedWeapon(a[0], a[1]);
                return weapon != null && weapon.Liveries.TryGetValue(ComponentOf(a[2]), out int livery) ? livery : 0;
            };
        }
    }
}
