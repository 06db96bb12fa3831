/*
 * Rebuilds the in-world preview of one weapon when DisplayGun is set. ReloadGunData deletes the
 * previous preview props, waits for the weapon asset, and spawns a weapon object for the given
 * hash. Components active on the player's current weapon can swap in a special component model at
 * creation; otherwise a plain object is made, with a bounded retry. The object is attached to a
 * frozen, invisible anchor prop at GunLockerMarker using GunOffset and GunHeading. For an owned
 * weapon, the active components, some name-matched extras, the tint and the livery are then copied
 * onto it. The static Gun and GunObject fields hold the spawned props, and each reload deletes
 * them, along with any GunComponents props, before building new ones.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GTA;
using GTA.Native;
using GTA.UI;
using LemonUI;
using LemonUI.Menus;
using WeaponComponent = GTA.WeaponComponent;
using WeaponHash = GTA.WeaponHash;
using Font = GTA.UI.Font;

#pragma warning disable 4014

namespace CalveTix
{
    public partial class WeaponShopScript : Script
    {
        /// <summary>
        /// Runs on the script thread and can block for many ticks, because it waits for the asset
        /// and may retry creation. Gun and GunObject are replaced with new props, not updated in
        /// place, and hash is cast to uint for every native call.
        /// </summary>
        public static void ReloadGunData(WeaponHash hash)
        {
            // When DisplayGun is false the call does nothing: the old props stay and no asset is
            // loaded.
            if (DisplayGun)
            {
                // A reload consumes OverideSelection. The flag is only written when it is already
                // true.
                if (OverideSelection)
                    OverideSelection = false;
                // These flags are set before the rebuild starts, so they already hold their
                // post-reload values while the method waits on the asset below.
                UpdateGun = false;
                CanCreateGun = true;
                CreatedGun = true;
                // Deleting first keeps the previous preview from lingering next to the new one.
                // The null checks cover the first call, when no prop exists yet.
                if (Gun != null)
                    Gun.Delete();
                if (GunObject != null)
                    GunObject.Delete();
                // Each non-null prop in GunComponents is deleted. This method does not add
                // anything to that collection.
                foreach (Prop gunComponent in GunComponents)
                    if (gunComponent != null)
                        gunComponent.Delete();
                // These three are raw unsigned component or weapon hashes. heavyRifleCamoHash is checked
                // twice: once to choose the special model here, and again later as a component on
                // the "Heavy Rifle".
                uint militaryRifleHash = 2636060646;
                uint heavyRifleExtendedClipHash = 1824470811;
                uint heavyRifleCamoHash = 3969903833;
                // The weapon asset has to be loaded before CREATE_WEAPON_OBJECT can build the
                // model for this hash.
                Function.Call(Hash.REQUEST_WEAPON_ASSET, (uint)hash, 31, 0);
                // The wait has no attempt limit. The method stays in this loop, yielding between
                // checks, until the game reports the asset loaded.
                while (!Function.Call<bool>(Hash.HAS_WEAPON_ASSET_LOADED, (uint)hash))
                    Script.Wait(1);
                // createdWithComponentModel records whether one of the branches below already created Gun with a
                // special component model. If none did, a plain weapon object is created
                // afterwards.
                bool createdWithComponentModel = false;
                // componentModel holds the model returned by LoadComponentModel. It is passed as the
                // component-model argument of CREATE_WEAPON_OBJECT, and 0 means no special part.
                int componentModel = 0;
                // Each branch below only runs when the player owns that weapon. The component
                // checks read Weapons.Current, so an owned weapon is selected first.
                if (Game.Player.Character.Weapons.HasWeapon(hash))
                    Game.Player.Character.Weapons.Select(hash, true);
                // Exactly one of these branches is entered, chosen by the hash. Weapons with no
                // branch fall through to the plain-object path below.
                if ((uint)hash == militaryRifleHash)
                {
                    // When the player does not own this weapon, no component model is used and the
                    // plain path below builds the default look.
                    if (Game.Player.Character.Weapons.HasWeapon(hash))
                    {
                        // Components that change the base mesh must be chosen when the object is
                        // created, so they go through the componentModel argument instead of being added
                        // later with GIVE_WEAPON_COMPONENT_TO_WEAPON_OBJECT.
                        if (Game.Player.Character.Weapons.Current.Components[(WeaponComponentHash)(int)heavyRifleCamoHash].Active)
                        {
                            // The flag is set before the call, so the plain fallback is skipped
                            // even if this creation does not produce an object.
                            createdWithComponentModel = true;
                            componentModel = LoadComponentModel(3969903833);
                            // The component-model path makes a single creation call. Only the
                            // plain path below retries.
                            Gun = Function.Call<Prop>(Hash.CREATE_WEAPON_OBJECT, (uint)hash, 1, 1000f, 1000f, 1000f, true, 1, componentModel, 0, 1);
                        }
                    }
                }
                else if (hash == WeaponHash.APPistol)
                {
                    if (Game.Player.Character.Weapons.HasWeapon(hash))
                    {
                        // The Active check reads the SecurityModAppistol field, while the model
                        // loaded comes from the literal on the next lines. Both must name the same
                        // component for the preview to match the held weapon.
                        if (Game.Player.Character.Weapons.Current.Components[(WeaponComponentHash)(int)SecurityModAppistol].Active)
                        {
                            createdWithComponentModel = true;
                            componentModel = LoadComponentModel(1657753414);
                            Gun = Function.Call<Prop>(Hash.CREATE_WEAPON_OBJECT, (uint)hash, 1, 1000f, 1000f, 1000f, true, 1, componentModel, 0, 1);
                        }
                    }
                }
                else if (hash == WeaponHash.PumpShotgun)
                {
                    if (Game.Player.Character.Weapons.HasWeapon(hash))
                    {
                        // The if/else-if order gives SecurityModPumpshotgun priority. If both
                        // components are active, only the first one's model is used.
                        if (Game.Player.Character.Weapons.Current.Components[(WeaponComponentHash)(int)SecurityModPumpshotgun].Active)
                        {
                            createdWithComponentModel = true;
                            componentModel = LoadComponentModel(4052644405);
                            Gun = Function.Call<Prop>(Hash.CREATE_WEAPON_OBJECT, (uint)hash, 1, 1000f, 1000f, 1000f, true, 1, componentModel, 0, 1);
                        }
                        else if (Game.Player.Character.Weapons.Current.Components[(WeaponComponentHash)330905451].Active)
                        {
                            createdWithComponentModel = true;
                            componentModel = LoadComponentModel(330905451);
                            Gun = Function.Call<Prop>(Hash.CREATE_WEAPON_OBJECT, (uint)hash, 1, 1000f, 1000f, 1000f, true, 1, componentModel, 0, 1);
                        }
                    }
                }
                else if (hash == WeaponHash.MicroSMG)
                {
                    if (Game.Player.Character.Weapons.HasWeapon(hash))
                    {
                        // Same priority rule as the shotgun: the SecurityModMicroSmg check wins
                        // over the second component when both are active.
                        if (Game.Player.Character.Weapons.Current.Components[(WeaponComponentHash)(int)SecurityModMicroSmg].Active)
                        {
                            createdWithComponentModel = true;
                            componentModel = LoadComponentModel(2012362801);
                            Gun = Function.Call<Prop>(Hash.CREATE_WEAPON_OBJECT, (uint)hash, 1, 1000f, 1000f, 1000f, true, 1, componentModel, 0, 1);
                        }
                        else if (Game.Player.Character.Weapons.Current.Components[unchecked((WeaponComponentHash)2728189138)].Active)
                        {
                            createdWithComponentModel = true;
                            componentModel = LoadComponentModel(2728189138);
                            Gun = Function.Call<Prop>(Hash.CREATE_WEAPON_OBJECT, (uint)hash, 1, 1000f, 1000f, 1000f, true, 1, componentModel, 0, 1);
                        }
                    }
                }
                else if (hash == WeaponHash.CombatPistol)
                {
                    if (Game.Player.Character.Weapons.HasWeapon(hash))
                    {
                        // Here the same literal is used for the check and the load, so the two
                        // must be changed together.
                        if (Game.Player.Character.Weapons.Current.Components[(WeaponComponentHash)1400690398].Active)
                        {
                            createdWithComponentModel = true;
                            componentModel = LoadComponentModel(1400690398);
                            Gun = Function.Call<Prop>(Hash.CREATE_WEAPON_OBJECT, (uint)hash, 1, 1000f, 1000f, 1000f, true, 1, componentModel, 0, 1);
                        }
                    }
                }
                else if (hash == WeaponHash.HeavySniper)
                {
                    if (Game.Player.Character.Weapons.HasWeapon(hash))
                    {
                        // unchecked lets a constant above int.MaxValue be cast to the enum without
                        // a compile-time overflow error.
                        if (Game.Player.Character.Weapons.Current.Components[unchecked((WeaponComponentHash)2275693123)].Active)
                        {
                            createdWithComponentModel = true;
                            componentModel = LoadComponentModel(2275693123);
                            Gun = Function.Call<Prop>(Hash.CREATE_WEAPON_OBJECT, (uint)hash, 1, 1000f, 1000f, 1000f, true, 1, componentModel, 0, 1);
                        }
                    }
                }
                else if (hash == WeaponHash.SpecialCarbine)
                {
                    if (Game.Player.Character.Weapons.HasWeapon(hash))
                    {
                        if (Game.Player.Character.Weapons.Current.Components[(WeaponComponentHash)297570058].Active)
                        {
                            createdWithComponentModel = true;
                            componentModel = LoadComponentModel(297570058);
                            Gun = Function.Call<Prop>(Hash.CREATE_WEAPON_OBJECT, (uint)hash, 1, 1000f, 1000f, 1000f, true, 1, componentModel, 0, 1);
                        }
                    }
                }
                else if (hash == WeaponHash.UpNAtomizer)
                {
                    if (Game.Player.Character.Weapons.HasWeapon(hash))
                    {
                        if (Game.Player.Character.Weapons.Current.Components[unchecked((WeaponComponentHash)3621517063)].Active)
                        {
                            createdWithComponentModel = true;
                            componentModel = LoadComponentModel(3621517063);
                            Gun = Function.Call<Prop>(Hash.CREATE_WEAPON_OBJECT, (uint)hash, 1, 1000f, 1000f, 1000f, true, 1, componentModel, 0, 1);
                        }
                    }
                }
                else if (hash == WeaponHash.Bat)
                {
                    // In the Bat and Knife branches each variant is a separate if, not an else-if.
                    // Every listed hash is tested in turn, and the last active one in this order
                    // sets componentModel and Gun.
                    uint componentHash = 716207715;
                    if (Game.Player.Character.Weapons.Current.Components[(WeaponComponentHash)(int)componentHash].Active)
                    {
                        createdWithComponentModel = true;
                        // LoadComponentModel takes the uint hash as is. Only the Components lookup
                        // goes through the int cast.
                        componentModel = LoadComponentModel(componentHash);
                        Gun = Function.Call<Prop>(Hash.CREATE_WEAPON_OBJECT, (uint)hash, 1, 1000f, 1000f, 1000f, true, 1, componentModel, 0, 1);
                    }
                    // componentHash is reused for each listed variant. The cast through int keeps hashes
                    // above int.MaxValue valid: for example, 3781598220 becomes -513369076.
                    componentHash = 1045616099;
                    if (Game.Player.Character.Weapons.Current.Components[(WeaponComponentHash)(int)componentHash].Active)
                    {
                        createdWithComponentModel = true;
                        componentModel = LoadComponentModel(componentHash);
                        Gun = Function.Call<Prop>(Hash.CREATE_WEAPON_OBJECT, (uint)hash, 1, 1000f, 1000f, 1000f, true, 1, componentModel, 0, 1);
                    }
                    componentHash = 1336277129;
                    if (Game.Player.Character.Weapons.Current.Components[(WeaponComponentHash)(int)componentHash].Active)
                    {
                        createdWithComponentModel = true;
                        componentModel = LoadComponentModel(componentHash);
                        Gun = Function.Call<Prop>(Hash.CREATE_WEAPON_OBJECT, (uint)hash, 1, 1000f, 1000f, 1000f, true, 1, componentModel, 0, 1);
                    }
                    componentHash = 3781598220;
                    if (Game.Player.Character.Weapons.Current.Components[(WeaponComponentHash)(int)componentHash].Active)
                    {
                        createdWithComponentModel = true;
                        componentModel = LoadComponentModel(componentHash);
                        Gun = Function.Call<Prop>(Hash.CREATE_WEAPON_OBJECT, (uint)hash, 1, 1000f, 1000f, 1000f, true, 1, componentModel, 0, 1);
                    }
                    componentHash = 3847267296;
                    if (Game.Player.Character.Weapons.Current.Components[(WeaponComponentHash)(int)componentHash].Active)
                    {
                        createdWithComponentModel = true;
                        componentModel = LoadComponentModel(componentHash);
                        Gun = Function.Call<Prop>(Hash.CREATE_WEAPON_OBJECT, (uint)hash, 1, 1000f, 1000f, 1000f, true, 1, componentModel, 0, 1);
                    }
                    componentHash = 4145760117;
                    if (Game.Player.Character.Weapons.Current.Components[(WeaponComponentHash)(int)componentHash].Active)
                    {
                        createdWithComponentModel = true;
                        componentModel = LoadComponentModel(componentHash);
                        Gun = Function.Call<Prop>(Hash.CREATE_WEAPON_OBJECT, (uint)hash, 1, 1000f, 1000f, 1000f, true, 1, componentModel, 0, 1);
                    }
                    componentHash = 446271089;
                    if (Game.Player.Character.Weapons.Current.Components[(WeaponComponentHash)(int)componentHash].Active)
                    {
                        createdWithComponentModel = true;
                        componentModel = LoadComponentModel(componentHash);
                        Gun = Function.Call<Prop>(Hash.CREATE_WEAPON_OBJECT, (uint)hash, 1, 1000f, 1000f, 1000f, true, 1, componentModel, 0, 1);
                    }
                    componentHash = 2068729789;
                    if (Game.Player.Character.Weapons.Current.Components[(WeaponComponentHash)(int)componentHash].Active)
                    {
                        createdWithComponentModel = true;
                        componentModel = LoadComponentModel(componentHash);
                        Gun = Function.Call<Prop>(Hash.CREATE_WEAPON_OBJECT, (uint)hash, 1, 1000f, 1000f, 1000f, true, 1, componentModel, 0, 1);
                    }
                    componentHash = 166784288;
                    if (Game.Player.Character.Weapons.Current.Components[(WeaponComponentHash)(int)componentHash].Active)
                    {
                        createdWithComponentModel = true;
                        componentModel = LoadComponentModel(componentHash);
                        Gun = Function.Call<Prop>(Hash.CREATE_WEAPON_OBJECT, (uint)hash, 1, 1000f, 1000f, 1000f, true, 1, componentModel, 0, 1);
                    }
                    componentHash = 1761389338;
                    if (Game.Player.Character.Weapons.Current.Components[(WeaponComponentHash)(int)componentHash].Active)
                    {
                        createdWithComponentModel = true;
                        componentModel = LoadComponentModel(componentHash);
                        Gun = Function.Call<Prop>(Hash.CREATE_WEAPON_OBJECT, (uint)hash, 1, 1000f, 1000f, 1000f, true, 1, componentModel, 0, 1);
                    }
                }
                else if (hash == WeaponHash.Knife)
                {
                    // Same pattern as the Bat: each variant is tested in turn, and a later active
                    // one replaces componentModel and Gun.
                    uint componentHash = 370527443;
                    if (Game.Player.Character.Weapons.Current.Components[(WeaponComponentHash)(int)componentHash].Active)
                    {
                        createdWithComponentModel = true;
                        componentModel = LoadComponentModel(componentHash);
                        Gun = Function.Call<Prop>(Hash.CREATE_WEAPON_OBJECT, (uint)hash, 1, 1000f, 1000f, 1000f, true, 1, componentModel, 0, 1);
                    }
                    componentHash = 2055456612;
                    if (Game.Player.Character.Weapons.Current.Components[(WeaponComponentHash)(int)componentHash].Active)
                    {
                        createdWithComponentModel = true;
                        componentModel = LoadComponentModel(componentHash);
                        Gun = Function.Call<Prop>(Hash.CREATE_WEAPON_OBJECT, (uint)hash, 1, 1000f, 1000f, 1000f, true, 1, componentModel, 0, 1);
                    }
                    componentHash = 1690606566;
                    if (Game.Player.Character.Weapons.Current.Components[(WeaponComponentHash)(int)componentHash].Active)
                    {
                        createdWithComponentModel = true;
                        componentModel = LoadComponentModel(componentHash);
                        Gun = Function.Call<Prop>(Hash.CREATE_WEAPON_OBJECT, (uint)hash, 1, 1000f, 1000f, 1000f, true, 1, componentModel, 0, 1);
                    }
                    componentHash = 2524544839;
                    if (Game.Player.Character.Weapons.Current.Components[(WeaponComponentHash)(int)componentHash].Active)
                    {
                        createdWithComponentModel = true;
                        componentModel = LoadComponentModel(componentHash);
                        Gun = Function.Call<Prop>(Hash.CREATE_WEAPON_OBJECT, (uint)hash, 1, 1000f, 1000f, 1000f, true, 1, componentModel, 0, 1);
                    }
                    componentHash = 3372082259;
                    if (Game.Player.Character.Weapons.Current.Components[(WeaponComponentHash)(int)componentHash].Active)
                    {
                        createdWithComponentModel = true;
                        componentModel = LoadComponentModel(componentHash);
                        Gun = Function.Call<Prop>(Hash.CREATE_WEAPON_OBJECT, (uint)hash, 1, 1000f, 1000f, 1000f, true, 1, componentModel, 0, 1);
                    }
                    componentHash = 2661650347;
                    if (Game.Player.Character.Weapons.Current.Components[(WeaponComponentHash)(int)componentHash].Active)
                    {
                        createdWithComponentModel = true;
                        componentModel = LoadComponentModel(componentHash);
                        Gun = Function.Call<Prop>(Hash.CREATE_WEAPON_OBJECT, (uint)hash, 1, 1000f, 1000f, 1000f, true, 1, componentModel, 0, 1);
                    }
                    componentHash = 2833490983;
                    if (Game.Player.Character.Weapons.Current.Components[(WeaponComponentHash)(int)componentHash].Active)
                    {
                        createdWithComponentModel = true;
                        componentModel = LoadComponentModel(componentHash);
                        Gun = Function.Call<Prop>(Hash.CREATE_WEAPON_OBJECT, (uint)hash, 1, 1000f, 1000f, 1000f, true, 1, componentModel, 0, 1);
                    }
                    componentHash = 1109907117;
                    if (Game.Player.Character.Weapons.Current.Components[(WeaponComponentHash)(int)componentHash].Active)
                    {
                        createdWithComponentModel = true;
                        componentModel = LoadComponentModel(componentHash);
                        Gun = Function.Call<Prop>(Hash.CREATE_WEAPON_OBJECT, (uint)hash, 1, 1000f, 1000f, 1000f, true, 1, componentModel, 0, 1);
                    }
                    componentHash = 3014965697;
                    if (Game.Player.Character.Weapons.Current.Components[(WeaponComponentHash)(int)componentHash].Active)
                    {
                        createdWithComponentModel = true;
                        componentModel = LoadComponentModel(componentHash);
                        Gun = Function.Call<Prop>(Hash.CREATE_WEAPON_OBJECT, (uint)hash, 1, 1000f, 1000f, 1000f, true, 1, componentModel, 0, 1);
                    }
                    componentHash = 2235227338;
                    if (Game.Player.Character.Weapons.Current.Components[(WeaponComponentHash)(int)componentHash].Active)
                    {
                        createdWithComponentModel = true;
                        componentModel = LoadComponentModel(componentHash);
                        Gun = Function.Call<Prop>(Hash.CREATE_WEAPON_OBJECT, (uint)hash, 1, 1000f, 1000f, 1000f, true, 1, componentModel, 0, 1);
                    }
                }
                // Reached when no branch matched, the player lacks the weapon, or no listed
                // component was active. This eight-argument call passes 0 as the component model.
                if (!createdWithComponentModel)
                {
                    Gun = Function.Call<Prop>(Hash.CREATE_WEAPON_OBJECT, (uint)hash, 1, 1000f, 1000f, 1000f, true, 1, 0);
                    // If creation keeps failing, the first call plus 25 retries gives 26 attempts
                    // over 25 waits. After that the method carries on with whatever Gun holds.
                    int attempts = 0;
                    while (!Gun.Exists() && attempts < 25)
                    {
                        ++attempts;
                        Script.Wait(0);
                        Gun = Function.Call<Prop>(Hash.CREATE_WEAPON_OBJECT, (uint)hash, 1, 1000f, 1000f, 1000f, true, 1, 0);
                    }
                }
                // The anchor prop is created at GunLockerMarker from the model that RequestModel
                // returns. Freezing its position keeps the attached weapon from being moved by
                // physics.
                GunObject = World.CreateProp(RequestModel((int)1415744902U), GunLockerMarker, false, false);
                GunObject.IsPositionFrozen = true;
                // Attaching moves Gun from its creation point at 1000, 1000, 1000 to the anchor,
                // offset by GunOffset and turned by GunHeading around the Z axis. The + 0.0f terms
                // leave the offsets unchanged.
                Function.Call(Hash.ATTACH_ENTITY_TO_ENTITY, (Entity)Gun, (Entity)GunObject, 0, GunOffset.X + 0.0f, GunOffset.Y + 0.0f, GunOffset.Z + 0.0f, 0.0f, 0.0f, GunHeading, 0.0f, 0, 0, 0, 0, 2, 1);
                // The anchor is hidden after attaching, so only the weapon shows while the anchor
                // still fixes its position.
                GunObject.Opacity = 0;
                // The weapon asset is released here, once the object has already been built from
                // it.
                Function.Call(Hash.REMOVE_WEAPON_ASSET, (uint)hash);
                // Everything below copies the player's own setup, so an unowned weapon keeps the
                // look it had at creation.
                if (Game.Player.Character.Weapons.HasWeapon(hash))
                {
                    // Selecting again makes Weapons.Current the previewed weapon for every
                    // component, tint and livery read that follows.
                    Game.Player.Character.Weapons.Select(hash, true);
                    // Every value of ExpandedWeaponComponentHash is tried.
                    // DOES_WEAPON_TAKE_WEAPON_COMPONENT filters out components that do not fit
                    // this weapon before Active is read.
                    foreach (ExpandedWeaponComponentHash component in (ExpandedWeaponComponentHash[])Enum.GetValues(typeof(ExpandedWeaponComponentHash)))
                    {
                            // An exception for one component is swallowed, so that component is
                            // skipped and the loop goes on with the next.
                            try
                            {
                                if (Function.Call<bool>(Hash.DOES_WEAPON_TAKE_WEAPON_COMPONENT, (uint)hash, component.GetHashCode()))
                                {
                                    // Components given here are added on top of any component
                                    // model chosen at creation.
                                    if (Game.Player.Character.Weapons.Current.Components[(WeaponComponentHash)component].Active)
                                        Function.Call(Hash.GIVE_WEAPON_COMPONENT_TO_WEAPON_OBJECT, (Entity)Gun, component.GetHashCode());
                                }
                            }
                            catch
                            {

                            }
                    }
                    // LocalizedName is the display name in the game's current language, so this
                    // exact string match only succeeds when the name reads exactly Heavy Rifle.
                    if (Game.Player.Character.Weapons.Current.LocalizedName.Equals("Heavy Rifle"))
                    {
                        // The extended clip and camo are given by this name match, separately from
                        // the enum loop above.
                        if (Game.Player.Character.Weapons.Current.Components[(WeaponComponentHash)(int)heavyRifleExtendedClipHash].Active)
                        {
                            Function.Call(Hash.GIVE_WEAPON_COMPONENT_TO_WEAPON_OBJECT, (Entity)Gun, ((WeaponComponentHash)(int)heavyRifleExtendedClipHash).GetHashCode());
                        }
                            
                        if (Game.Player.Character.Weapons.Current.Components[(WeaponComponentHash)(int)heavyRifleCamoHash].Active)
                        {
                            Function.Call(Hash.GIVE_WEAPON_COMPONENT_TO_WEAPON_OBJECT, (Entity)Gun, ((WeaponComponentHash)(int)heavyRifleCamoHash).GetHashCode());
                        }
                    }
                    // Same name-based approach as above, with an exact match on Service Carbine.
                    if (Game.Player.Character.Weapons.Current.LocalizedName.Equals("Service Carbine"))
                    {
                        if (Game.Player.Character.Weapons.Current.Components[unchecked((WeaponComponentHash)2241090895)].Active)
                        {
                            // Three of the four carbine components show an on-screen notification
                            // when given. The last one is applied without one.
                            Notification.Show("Extended Clip On");
                            Function.Call(Hash.GIVE_WEAPON_COMPONENT_TO_WEAPON_OBJECT, (Entity)Gun, unchecked((WeaponComponentHash)2241090895).GetHashCode());
                        }
                        if (Game.Player.Character.Weapons.Current.Components[unchecked((WeaponComponentHash)2645680163)].Active)
                        {
                            Notification.Show("Flash On");
                            Function.Call(Hash.GIVE_WEAPON_COMPONENT_TO_WEAPON_OBJECT, (Entity)Gun, unchecked((WeaponComponentHash)2645680163).GetHashCode());
                        }
                        if (Game.Player.Character.Weapons.Current.Components[(WeaponComponentHash)202788691].Active)
                        {
                            Notification.Show("Grip On");
                            Function.Call(Hash.GIVE_WEAPON_COMPONENT_TO_WEAPON_OBJECT, (Entity)Gun, ((WeaponComponentHash)202788691).GetHashCode());
                        }
                        if (Game.Player.Character.Weapons.Current.Components[unchecked((WeaponComponentHash)2805810788)].Active)
                        {
                            Function.Call(Hash.GIVE_WEAPON_COMPONENT_TO_WEAPON_OBJECT, (Entity)Gun, unchecked((WeaponComponentHash)2805810788).GetHashCode());
                        }
                    }

                    // The held weapon's tint is copied onto the object as its integer index.
                    WeaponTint tint = Game.Player.Character.Weapons.Current.Tint;
                    Function.Call(Hash.SET_WEAPON_OBJECT_TINT_INDEX, (Entity)Gun, (int)tint);
                    // The livery is read from the held weapon by GetWeaponLivery and passed, with
                    // that weapon, to SetWeaponObjectLivery. This is the final step of the reload.
                    int currentWeaponLivery = GetWeaponLivery(Game.Player.Character.Weapons.Current);
                    SetWeaponObjectLivery(Game.Player.Character.Weapons.Current, currentWeaponLivery);
                }
            }
        }
    }
}
