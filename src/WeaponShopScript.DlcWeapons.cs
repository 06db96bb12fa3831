/*
 * Menu event handlers for a weapon shop, nested inside the script class. They buy the heavy rifle,
 * switch its attachments on and off, preview weapons as menu rows are highlighted, and apply paid
 * tints. Each handler reads the player's balance and weapon set through the game API, changes
 * them, and then calls ReloadGunData so shared weapon data matches the new state. They also share
 * the script fields UpdateGun, Gun and CurrentEquippedGun and the LemonUI menus whose
 * SelectedIndex they read. Whenever a handler changes something through Weapons.Current, it
 * selects the target weapon first, because Current means whatever weapon is in hand.
 */
using System;
using System.Xml.Serialization;
using System.Linq;
using System.Windows.Forms;
using GTA;
using GTA.Native;
using GTA.UI;
using GTA.Math;
using LemonUI;
using LemonUI.Menus;
using System.Security.Cryptography;
using System.Dynamic;

namespace CalveTix
{
    public partial class WeaponShopScript : Script
    {
        private sealed partial class ComponentMenuHandler
        {
            /// <summary>
            /// Buys the heavy rifle for 405000 without checking whether it is already owned, so
            /// buying again charges again. A balance of exactly 405000 passes the check and ends at
            /// 0, while 404999 gets only the refusal notification.
            /// </summary>
            internal void PurchaseHeavyRifle(object sender, System.EventArgs item)
            {
                if (!(Game.Player.Money < 405000))
                {
                    Game.Player.Money = Game.Player.Money - 405000;
                    // Gives the rifle with 9999 rounds, equipped at once and with ammo loaded, so
                    // the Select calls in the toggle handlers can find it afterwards.
                    Game.Player.Character.Weapons.Give((WeaponHash)heavyRifle, 9999, true, true);
                    Notification.Show("Agent 14: Have fun with your new toy");
                    // Runs after Give so the reload sees the rifle as owned and in hand.
                    ReloadGunData((WeaponHash)heavyRifle);
                    // These assignments hand the purchase result to shared script state: a flag, a
                    // reset index, and the title and description text. This method only writes
                    // them and does not read them.
                    ShowScaleform = true;
                    Passed_Index = 0;
                    scaleformTitle = "Weapon Purchased";
                    scaleformDescription = "~g~Heavy Rifle~w~ has been added to your Inventory";
                }
                else { Notification.Show("Agent 14: You dont have enought money for this weapon "); }
            }

            /// <summary>
            /// Toggles the default clip on the heavy rifle. Each toggle handler follows the same
            /// order: check the fee, then flip the component only if the rifle is owned, charging the
            /// fee only when the component is fitted.
            /// </summary>
            internal void ToggleHeavyRifleDefaultClip(object sender, System.EventArgs item)
            {
                // The fee here is zero, so this check refuses only a negative balance. The
                // fee-check-first pattern is kept so every toggle has the same shape.
                if (!(Game.Player.Money < (0)))
                {
                    // A player without the rifle pays nothing and only sees the notification.
                    if (Game.Player.Character.Weapons.HasWeapon((WeaponHash)heavyRifle))
                    {
                        // Selecting the rifle first is required: Current refers to the weapon in
                        // hand, so without this the component edits below would hit whatever the
                        // player was holding.
                        Game.Player.Character.Weapons.Select((WeaponHash)heavyRifle);
                        // An active component is removed; otherwise it is fitted. The else-if
                        // tests the opposite of this condition, so when reached it is always true
                        // and exactly one branch runs.
                        if (Game.Player.Character.Weapons.Current.Components[(WeaponComponentHash)DefaultClip].Active)
                        {
                            Game.Player.Character.Weapons.Current.Components[(WeaponComponentHash)DefaultClip].Active = false;
                        }
                        else if (!Game.Player.Character.Weapons.Current.Components[(WeaponComponentHash)DefaultClip].Active)
                        {
                            // Subtracting zero leaves the balance unchanged, so fitting the
                            // default clip is free.
                            Game.Player.Money = Game.Player.Money - (0);
                            Game.Player.Character.Weapons.Current.Components[(WeaponComponentHash)DefaultClip].Active = true;
                        }
                        // Reloads only when the rifle is owned, after the component state has
                        // changed. Unlike the other heavy rifle toggles, this one makes no
                        // SetSaveWeaonToMk2AmmoGiverThisFrame call.
                        ReloadGunData((WeaponHash)heavyRifle);
                    }
                    Notification.Show("Agent 14: Have fun with your new toy");
                }
                else { Notification.Show("Agent 14: You dont have enought money for this weapon attachment "); }

            }
            /// <summary>
            /// Toggles the extended clip for 54625. Turning it off is free.
            /// </summary>
            internal void ToggleHeavyRifleExtendedClip(object sender, System.EventArgs item)
            {
                // The fee is checked before the handler knows whether the clip will be fitted or
                // removed, so even removing it needs at least 54625. For example, 54624 gets the
                // refusal whatever the clip's state.
                if (!(Game.Player.Money < 54625))
                {
                    if (Game.Player.Character.Weapons.HasWeapon((WeaponHash)heavyRifle))
                    {
                        Game.Player.Character.Weapons.Select((WeaponHash)heavyRifle);
                        // As in the default clip toggle, Select has already made Current the heavy
                        // rifle, so this reads the rifle's own extended clip state.
                        if (Game.Player.Character.Weapons.Current.Components[(WeaponComponentHash)ExtendedClip].Active)
                        {
                            Game.Player.Character.Weapons.Current.Components[(WeaponComponentHash)ExtendedClip].Active = false;
                            // Called right after the flip in both branches, so it runs whether the
                            // clip was removed or fitted.
                            SetSaveWeaonToMk2AmmoGiverThisFrame((WeaponHash)heavyRifle);
                        }
                        else if (!Game.Player.Character.Weapons.Current.Components[(WeaponComponentHash)ExtendedClip].Active)
                        {
                            // The fee is taken before the component is fitted. From 60000 the
                            // balance drops to 5375, and from exactly 54625 it drops to 0.
                            Game.Player.Money = Game.Player.Money - 54625;
                            Game.Player.Character.Weapons.Current.Components[(WeaponComponentHash)ExtendedClip].Active = true;
                            SetSaveWeaonToMk2AmmoGiverThisFrame((WeaponHash)heavyRifle);
                        }
                        // Reloads after both the component change and the ammo call, and only when
                        // the rifle is owned.
                        ReloadGunData((WeaponHash)heavyRifle);
                    }
                    // Shown after the ownership block, so a player without the rifle still sees
                    // this message even though nothing changed.
                    Notification.Show("Agent 14: Have fun with your new toy");
                }
                else { Notification.Show("Agent 14: You dont have enought money for this weapon attachment "); }
            }
            /// <summary>
            /// Toggles the iron sights at no cost. It has the same shape as the default clip toggle
            /// but also calls SetSaveWeaonToMk2AmmoGiverThisFrame in both branches.
            /// </summary>
            internal void ToggleHeavyRifleIronSights(object sender, System.EventArgs item)
            {
                // With a zero fee only a negative balance is refused.
                if (!(Game.Player.Money < (0)))
                {
                    if (Game.Player.Character.Weapons.HasWeapon((WeaponHash)heavyRifle))
                    {
                        Game.Player.Character.Weapons.Select((WeaponHash)heavyRifle);
                        // Current is the heavy rifle here because Select ran just before.
                        if (Game.Player.Character.Weapons.Current.Components[(WeaponComponentHash)IronSights].Active)
                        {
                            Game.Player.Character.Weapons.Current.Components[(WeaponComponentHash)IronSights].Active = false;
                            SetSaveWeaonToMk2AmmoGiverThisFrame((WeaponHash)heavyRifle);
                        }
                        else if (!Game.Player.Character.Weapons.Current.Components[(WeaponComponentHash)IronSights].Active)
                        {
                            // Zero is subtracted, so fitting the sights leaves the balance as it
                            // was.
                            Game.Player.Money = Game.Player.Money - (0);
                            Game.Player.Character.Weapons.Current.Components[(WeaponComponentHash)IronSights].Active = true;
                            SetSaveWeaonToMk2AmmoGiverThisFrame((WeaponHash)heavyRifle);
                        }
                        // Reloads after the flip and the ammo call, and only for an owned rifle.
                        ReloadGunData((WeaponHash)heavyRifle);
                    }
                    Notification.Show("Agent 14: Have fun with your new toy");
                }
                else { Notification.Show("Agent 14: You dont have enought money for this weapon attachment "); }
            }
            /// <summary>
            /// Toggles the medium scope for 30875; only fitting it is charged.
            /// </summary>
            internal void ToggleHeavyRifleScopeMedium(object sender, System.EventArgs item)
            {
                // Removing the scope also needs a balance of at least 30875, because this check
                // runs before the branch that decides the direction.
                if (!(Game.Player.Money < 30875))
                {
                    if (Game.Player.Character.Weapons.HasWeapon((WeaponHash)heavyRifle))
                    {
                        Game.Player.Character.Weapons.Select((WeaponHash)heavyRifle);
                        // Reads the scope state from the rifle made current by Select.
                        if (Game.Player.Character.Weapons.Current.Components[(WeaponComponentHash)ScopeMedium].Active)
                        {
                            Game.Player.Character.Weapons.Current.Components[(WeaponComponentHash)ScopeMedium].Active = false;
                            SetSaveWeaonToMk2AmmoGiverThisFrame((WeaponHash)heavyRifle);
                        }
                        else if (!Game.Player.Character.Weapons.Current.Components[(WeaponComponentHash)ScopeMedium].Active)
                        {
                            // Taken only on the fitting branch. For example, 40000 drops to 9125.
                            Game.Player.Money = Game.Player.Money - 30875;
                            Game.Player.Character.Weapons.Current.Components[(WeaponComponentHash)ScopeMedium].Active = true;
                            SetSaveWeaonToMk2AmmoGiverThisFrame((WeaponHash)heavyRifle);
                        }
                        // Runs after either branch so the reloaded data reflects the new scope
                        // state.
                        ReloadGunData((WeaponHash)heavyRifle);
                    }
                    Notification.Show("Agent 14: Have fun with your new toy");
                }
                else { Notification.Show("Agent 14: You dont have enought money for this weapon attachment "); }
            }
            /// <summary>
            /// Toggles the flashlight for 13062; only fitting it is charged.
            /// </summary>
            internal void ToggleHeavyRifleFlashLight(object sender, System.EventArgs item)
            {
                // Flashlight fee check. A balance of 13061 is refused even if the flashlight is
                // only being removed.
                if (!(Game.Player.Money < (13062)))
                {
                    if (Game.Player.Character.Weapons.HasWeapon((WeaponHash)heavyRifle))
                    {
                        Game.Player.Character.Weapons.Select((WeaponHash)heavyRifle);
                        // Active decides the direction, and the else-if below is always true when
                        // reached.
                        if (Game.Player.Character.Weapons.Current.Components[(WeaponComponentHash)FlashLight].Active)
                        {
                            Game.Player.Character.Weapons.Current.Components[(WeaponComponentHash)FlashLight].Active = false;
                            SetSaveWeaonToMk2AmmoGiverThisFrame((WeaponHash)heavyRifle);
                        }
                        else if (!Game.Player.Character.Weapons.Current.Components[(WeaponComponentHash)FlashLight].Active)
                        {
                            // Charged only when fitting. For example, 20000 drops to 6938.
                            Game.Player.Money = Game.Player.Money - (13062);
                            Game.Player.Character.Weapons.Current.Components[(WeaponComponentHash)FlashLight].Active = true;
                            SetSaveWeaonToMk2AmmoGiverThisFrame((WeaponHash)heavyRifle);
                        }
                        // Reloads only inside the ownership block, after the component and ammo
                        // calls.
                        ReloadGunData((WeaponHash)heavyRifle);
                    }
                    Notification.Show("Agent 14: Have fun with your new toy");
                }
                else { Notification.Show("Agent 14: You dont have enought money for this weapon attachment "); }
            }
            /// <summary>
            /// Toggles the suppressor for 49875; only fitting it is charged.
            /// </summary>
            internal void ToggleHeavyRifleSuppressor(object sender, System.EventArgs item)
            {
                // Suppressor fee check against 49875, applied whichever way the toggle goes.
                if (!(Game.Player.Money < 49875))
                {
                    if (Game.Player.Character.Weapons.HasWeapon((WeaponHash)heavyRifle))
                    {
                        Game.Player.Character.Weapons.Select((WeaponHash)heavyRifle);
                        // Works on the heavy rifle because it was just selected.
                        if (Game.Player.Character.Weapons.Current.Components[(WeaponComponentHash)Suppressor].Active)
                        {
                            Game.Player.Character.Weapons.Current.Components[(WeaponComponentHash)Suppressor].Active = false;
                            SetSaveWeaonToMk2AmmoGiverThisFrame((WeaponHash)heavyRifle);
                        }
                        else if (!Game.Player.Character.Weapons.Current.Components[(WeaponComponentHash)Suppressor].Active)
                        {
                            // Deducted before the suppressor is activated. For example, 50000
                            // drops to 125.
                            Game.Player.Money = Game.Player.Money - 49875;
                            Game.Player.Character.Weapons.Current.Components[(WeaponComponentHash)Suppressor].Active = true;
                            SetSaveWeaonToMk2AmmoGiverThisFrame((WeaponHash)heavyRifle);
                        }
                        // Keeps the shared data in step with the suppressor state just set.
                        ReloadGunData((WeaponHash)heavyRifle);
                    }
                    Notification.Show("Agent 14: Have fun with your new toy");
                }
                else { Notification.Show("Agent 14: You dont have enought money for this weapon attachment "); }
            }
            /// <summary>
            /// Toggles the camo for 500000; removing the camo is free.
            /// </summary>
            internal void ToggleHeavyRifleCamo(object sender, System.EventArgs item)
            {
                // The camo fee is the largest of these toggles, and the balance must be at least
                // 500000 even just to remove the camo.
                if (!(Game.Player.Money < (500000)))
                {
                    if (Game.Player.Character.Weapons.HasWeapon((WeaponHash)heavyRifle))
                    {
                        Game.Player.Character.Weapons.Select((WeaponHash)heavyRifle);
                        // Camo01 is the only camo component this handler touches.
                        if (Game.Player.Character.Weapons.Current.Components[(WeaponComponentHash)Camo01].Active)
                        {
                            Game.Player.Character.Weapons.Current.Components[(WeaponComponentHash)Camo01].Active = false;
                            SetSaveWeaonToMk2AmmoGiverThisFrame((WeaponHash)heavyRifle);
                        }
                        else if (!Game.Player.Character.Weapons.Current.Components[(WeaponComponentHash)Camo01].Active)
                        {
                            // Fitting the camo with exactly 500000 leaves 0.
                            Game.Player.Money = Game.Player.Money - (500000);
                            Game.Player.Character.Weapons.Current.Components[(WeaponComponentHash)Camo01].Active = true;
                            SetSaveWeaonToMk2AmmoGiverThisFrame((WeaponHash)heavyRifle);
                        }
                        // Runs after the camo flip and the ammo call, for an owned rifle only.
                        ReloadGunData((WeaponHash)heavyRifle);
                    }
                    Notification.Show("Agent 14: Have fun with your new toy");
                }
                else { Notification.Show("Agent 14: You dont have enought money for this weapon attachment "); }
            }
            /// <summary>
            /// Toggles the grip for 9547; only fitting it is charged.
            /// </summary>
            internal void ToggleHeavyRifleGrip(object sender, System.EventArgs item)
            {
                // Grip fee check against 9547, done before the direction is known.
                if (!(Game.Player.Money < (9547)))
                {
                    if (Game.Player.Character.Weapons.HasWeapon((WeaponHash)heavyRifle))
                    {
                        Game.Player.Character.Weapons.Select((WeaponHash)heavyRifle);
                        // Reads the grip state on the selected heavy rifle.
                        if (Game.Player.Character.Weapons.Current.Components[(WeaponComponentHash)Grip].Active)
                        {
                            Game.Player.Character.Weapons.Current.Components[(WeaponComponentHash)Grip].Active = false;
                            SetSaveWeaonToMk2AmmoGiverThisFrame((WeaponHash)heavyRifle);
                        }
                        else if (!Game.Player.Character.Weapons.Current.Components[(WeaponComponentHash)Grip].Active)
                        {
                            // Charged only when fitting. For example, 10000 drops to 453.
                            Game.Player.Money = Game.Player.Money - (9547);
                            Game.Player.Character.Weapons.Current.Components[(WeaponComponentHash)Grip].Active = true;
                            SetSaveWeaonToMk2AmmoGiverThisFrame((WeaponHash)heavyRifle);
                        }
                        // Reloads after the grip change so later reads see the new state.
                        ReloadGunData((WeaponHash)heavyRifle);
                    }
                    Notification.Show("Agent 14: Have fun with your new toy");
                }
                else { Notification.Show("Agent 14: You dont have enought money for this weapon attachment "); }
            }

            /// <summary>
            /// Runs when an entry in ContractWeaponsMenu is highlighted. Only index 3 is handled,
            /// and it shows weapon 3347935668.
            /// </summary>
            internal void OnContractWeaponSelected(object sender, SelectedEventArgs item)
            {
                // Any other highlighted row leaves UpdateGun, Gun and the player's weapon
                // untouched.
                if (ContractWeaponsMenu.SelectedIndex == 3)
                {

                    // Cleared before the preview is rebuilt. The other highlight handlers do the
                    // same for each index they handle.
                    UpdateGun = false;
                    // Removes the previous Gun object, if there is one, before data for the new
                    // weapon is loaded.
                    if (Gun != null) { Gun.Delete(); }
                    var gunToUse = (WeaponHash)3347935668;
                    // Both branches reload the same weapon's data. The only difference is that an
                    // owned weapon is put in the player's hand first, so an unowned one is
                    // previewed without changing what the player holds.
                    if (false == Game.Player.Character.Weapons.HasWeapon((gunToUse)))
                    {
                        ReloadGunData((gunToUse));
                    }
                    else
                    {
                        // Equips the owned weapon at once, so Current matches the weapon being
                        // previewed when ReloadGunData runs.
                        Game.Player.Character.Weapons.Select((gunToUse), true);
                        ReloadGunData((gunToUse));
                    }
                }
            }

            /// <summary>
            /// Applies the tint chosen in UpNAtomizerTint to weapon 2939590305 for 1000. The tint
            /// handlers charge only when the weapon is owned and the player can afford it.
            /// </summary>
            internal void ApplyUpNAtomizerTint(object sender, System.EventArgs item)
            {
                try
                {
                    // The branches are checked in order: owned but short, owned with enough, not
                    // owned. With 999 and the weapon owned, only the first notification shows and
                    // nothing is charged.
                    if (Game.Player.Character.Weapons.HasWeapon((WeaponHash)2939590305) && Game.Player.Money < 1000)
                    {
                        Notification.Show("You cannot afford this", false);
                    }
                    else if (Game.Player.Character.Weapons.HasWeapon((WeaponHash)2939590305))
                    {
                        // Selection must come before the tint calls, because both of them go
                        // through Current.
                        Game.Player.Character.Weapons.Select((WeaponHash)2939590305, true);
                        // The list position is used directly as the tint number, so the list's
                        // items must be in tint order; the first item gives tint 0.
                        int value = UpNAtomizerTint.SelectedIndex;
                        // The tint is set through the native call and then again through the
                        // wrapper's Tint property, both with the same index.
                        Function.Call(Hash.SET_PED_WEAPON_TINT_INDEX, Game.Player.Character, Game.Player.Character.Weapons.Current.GetHashCode(), value);
                        Game.Player.Character.Weapons.Current.Tint = (WeaponTint)value;
                        // The charge comes after both tint calls, so if either throws, the catch
                        // runs and nothing is charged.
                        Game.Player.Money = Game.Player.Money - (1000);
                    }
                    else
                    {
                        Notification.Show("Player Does not have this weapon!");
                    }
                }
                catch (System.Exception)
                {
                    // Any exception in the block ends up here. Execution then goes on to the lines
                    // below, so the reload still happens.
                    Notification.Show("Error");
                }
                // Runs whether or not the tint was applied. It records whatever weapon is in hand:
                // the tinted weapon after success, otherwise the player's existing weapon.
                CurrentEquippedGun = (uint)Game.Player.Character.Weapons.Current.Hash;
                ReloadGunData((WeaponHash)CurrentEquippedGun);
            }

            /// <summary>
            /// Same flow as the UpNAtomizer handler: fee 1000, tint index taken from
            /// HellbringerTint, and a reload of whatever weapon is current afterwards.
            /// </summary>
            internal void ApplyHellbringerTint(object sender, System.EventArgs item)
            {
                try
                {
                    // With the weapon owned and 999 in hand, only "You cannot afford this" is
                    // shown.
                    if (Game.Player.Character.Weapons.HasWeapon((WeaponHash)1198256469) && Game.Player.Money < 1000)
                    {
                        Notification.Show("You cannot afford this", false);
                    }
                    else if (Game.Player.Character.Weapons.HasWeapon((WeaponHash)1198256469))
                    {
                        Game.Player.Character.Weapons.Select((WeaponHash)1198256469, true);
                        // HellbringerTint's selected position becomes the tint number unchanged.
                        int value = HellbringerTint.SelectedIndex;
                        Function.Call(Hash.SET_PED_WEAPON_TINT_INDEX, Game.Player.Character, Game.Player.Character.Weapons.Current.GetHashCode(), value);
                        Game.Player.Character.Weapons.Current.Tint = (WeaponTint)value;
                        // Deducted only after both tint calls succeed.
                        Game.Player.Money = Game.Player.Money - (1000);
                    }
                    else
                    {
                        Notification.Show("Player Does not have this weapon!");
                    }
                }
                catch (System.Exception)
                {
                    Notification.Show("Error");
                }
                // Runs after the try/catch in every case and reloads the current weapon, not a
                // fixed hash.
                CurrentEquippedGun = (uint)Game.Player.Character.Weapons.Current.Hash;
                ReloadGunData((WeaponHash)CurrentEquippedGun);
            }

            /// <summary>
            /// Same flow again for weapon 3056410471, with fee 1000 and the tint index taken from
            /// WidowmakerTint.
            /// </summary>
            internal void ApplyWidowmakerTint(object sender, System.EventArgs item)
            {
                try
                {
                    // An owned weapon with a balance under 1000 gets only the refusal
                    // notification.
                    if (Game.Player.Character.Weapons.HasWeapon((WeaponHash)3056410471) && Game.Player.Money < 1000)
                    {
                        Notification.Show("You cannot afford this", false);
                    }
                    else if (Game.Player.Character.Weapons.HasWeapon((WeaponHash)3056410471))
                    {
                        Game.Player.Character.Weapons.Select((WeaponHash)3056410471, true);
                        // The selected position in WidowmakerTint is passed straight through as
                        // the tint number.
                        int value = WidowmakerTint.SelectedIndex;
                        Function.Call(Hash.SET_PED_WEAPON_TINT_INDEX, Game.Player.Character, Game.Player.Character.Weapons.Current.GetHashCode(), value);
                        Game.Player.Character.Weapons.Current.Tint = (WeaponTint)value;
                        // Charged after the tint is set, so a thrown exception skips the charge.
                        Game.Player.Money = Game.Player.Money - (1000);
                    }
                    else
                    {
                        Notification.Show("Player Does not have this weapon!");
                    }
                }
                catch (System.Exception)
                {
                    Notification.Show("Error");
                }
                // Reloads whichever weapon is in hand once the try/catch has finished.
                CurrentEquippedGun = (uint)Game.Player.Character.Weapons.Current.Hash;
                ReloadGunData((WeaponHash)CurrentEquippedGun);
            }

            /// <summary>
            /// Applies the tint chosen in MilitaryRifleTint to weapon 2636060646 for 10000. There
            /// is no "not owned" notification here, so nothing is shown when the weapon is missing.
            /// </summary>
            internal void ApplyMilitaryRifleTint(object sender, System.EventArgs item)
            {
                try
                {
                    // With the weapon owned and 9999 in hand the refusal shows; with exactly 10000
                    // the tint is applied and the balance ends at 0.
                    if (Game.Player.Character.Weapons.HasWeapon((WeaponHash)2636060646) && Game.Player.Money < 10000)
                    {
                        Notification.Show("You cannot afford this", false);
                    }
                    else if (Game.Player.Character.Weapons.HasWeapon((WeaponHash)2636060646))
                    {
                        Game.Player.Character.Weapons.Select((WeaponHash)2636060646, true);
                        // Tint number comes straight from MilitaryRifleTint's selected position.
                        int value = MilitaryRifleTint.SelectedIndex;
                        Function.Call(Hash.SET_PED_WEAPON_TINT_INDEX, Game.Player.Character, Game.Player.Character.Weapons.Current.GetHashCode(), value);
                        Game.Player.Character.Weapons.Current.Tint = (WeaponTint)value;
                        // Deducted after both tint calls succeed.
                        Game.Player.Money = Game.Player.Money - (10000);
                    }
                }
                catch (System.Exception)
                {
                    Notification.Show("Error");
                }
                // Reloads the current weapon whether the apply succeeded, was refused or threw.
                CurrentEquippedGun = (uint)Game.Player.Character.Weapons.Current.Hash;
                ReloadGunData((WeaponHash)CurrentEquippedGun);
            }

            /// <summary>
            /// Tints weapon 94989220 for 10000. Unlike the first handlers, it reloads that fixed
            /// hash rather than the current weapon, and a successful apply reloads it twice.
            /// </summary>
            internal void ApplyCombatShotgunTint(object sender, System.EventArgs item)
            {
                try
                {
                    // Owned weapon and a balance under 10000 gives the refusal, with no charge and
                    // no tint.
                    if (Game.Player.Character.Weapons.HasWeapon((WeaponHash)94989220) && Game.Player.Money < 10000)
                    {
                        Notification.Show("You cannot afford this", false);
                    }
                    else if (Game.Player.Character.Weapons.HasWeapon((WeaponHash)94989220))
                    {
                        Game.Player.Character.Weapons.Select((WeaponHash)94989220, true);
                        // CombatShotgunTint's selected position is used directly as the tint
                        // number.
                        int value = CombatShotgunTint.SelectedIndex;
                        Function.Call(Hash.SET_PED_WEAPON_TINT_INDEX, Game.Player.Character, Game.Player.Character.Weapons.Current.GetHashCode(), value);
                        Game.Player.Character.Weapons.Current.Tint = (WeaponTint)value;
                        Game.Player.Money = Game.Player.Money - (10000);
                        // First reload, reached only after the charge succeeds.
                        ReloadGunData((WeaponHash)94989220);
                    }
                }
                catch (System.Exception)
                {
                    Notification.Show("Error");
                }
                // CurrentEquippedGun is still updated, but the reload below ignores it and uses
                // the fixed hash.
                CurrentEquippedGun = (uint)Game.Player.Character.Weapons.Current.Hash;
                // Second reload, run on every path, including refusal, a missing weapon or a
                // caught exception.
                ReloadGunData((WeaponHash)94989220);
            }

            /// <summary>
            /// Tints 3347935668, the weapon OnContractWeaponSelected previews, for 10000. The same
            /// double-reload pattern as the combat shotgun handler applies.
            /// </summary>
            internal void ApplyHeavyRifleTint(object sender, System.EventArgs item)
            {
                try
                {
                    // A balance of 9999 with the weapon owned gets the refusal notification.
                    if (Game.Player.Character.Weapons.HasWeapon((WeaponHash)3347935668) && Game.Player.Money < 10000)
                    {
                        Notification.Show("You cannot afford this", false);
                    }
                    else if (Game.Player.Character.Weapons.HasWeapon((WeaponHash)3347935668))
                    {
                        Game.Player.Character.Weapons.Select((WeaponHash)3347935668, true);
                        // HeavyRifleTint's selected position becomes the tint number.
                        int value = HeavyRifleTint.SelectedIndex;
                        Function.Call(Hash.SET_PED_WEAPON_TINT_INDEX, Game.Player.Character, Game.Player.Character.Weapons.Current.GetHashCode(), value);
                        Game.Player.Character.Weapons.Current.Tint = (WeaponTint)value;
                        Game.Player.Money = Game.Player.Money - (10000);
                        // Reload inside the success branch, after the charge.
                        ReloadGunData((WeaponHash)3347935668);
                    }
                }
                catch (System.Exception)
                {
                    Notification.Show("Error");
                }
                CurrentEquippedGun = (uint)Game.Player.Character.Weapons.Current.Hash;
                // Reloads the fixed hash on every path, whatever weapon is in hand.
                ReloadGunData((WeaponHash)3347935668);
            }

            /// <summary>
            /// Handles highlighted entries in CayoPericoWeaponsMenu. Index 1 shows 2636060646 and
            /// index 2 shows 94989220; any other index does nothing.
            /// </summary>
            internal void OnCayoPericoWeaponSelected(object sender, SelectedEventArgs item)
            {
                // The two checks are separate ifs, but SelectedIndex cannot be both 1 and 2, so at
                // most one preview runs.
                if (CayoPericoWeaponsMenu.SelectedIndex == 1)
                {

                    UpdateGun = false;
                    if (Gun != null) { Gun.Delete(); }
                    // The same hash that ApplyMilitaryRifleTint tints.
                    var gunToUse = (WeaponHash)2636060646;
                    if (false == Game.Player.Character.Weapons.HasWeapon((gunToUse)))
                    {
                        ReloadGunData((gunToUse));
                    }
                    else
                    {
                        Game.Player.Character.Weapons.Select((gunToUse), true);
                        ReloadGunData((gunToUse));
                    }
                }
                // Index 2 previews 94989220, the weapon ApplyCombatShotgunTint tints.
                if (CayoPericoWeaponsMenu.SelectedIndex == 2)
                {

                    // Preview state is reset the same way as for index 1.
                    UpdateGun = false;
                    if (Gun != null) { Gun.Delete(); }
                    var gunToUse = (WeaponHash)94989220;
                    if (false == Game.Player.Character.Weapons.HasWeapon((gunToUse)))
                    {
                        ReloadGunData((gunToUse));
                    }
                    else
                    {
                        Game.Player.Character.Weapons.Select((gunToUse), true);
                        ReloadGunData((gunToUse));
                    }
                }
            }
            /// <summary>
            /// Previews weapons for TCEW rows: index 0 shows 1853742572 and index 1 shows
            /// 3520460075, the weapons the precision rifle and service carbine tint handlers use.
            /// Other indexes do nothing.
            /// </summary>
            internal void OnCriminalEnterpriseWeaponSelected(object sender, SelectedEventArgs item)
            {
                // Each index check stands alone, and only the matching one runs.
                if (TCEW.SelectedIndex == 0)
                {

                    UpdateGun = false;
                    if (Gun != null) { Gun.Delete(); }
                    // Unowned weapons are only previewed; owned ones are also equipped below.
                    var gunToUse = (WeaponHash)1853742572;
                    if (false == Game.Player.Character.Weapons.HasWeapon((gunToUse)))
                    {
                        ReloadGunData((gunToUse));
                    }
                    else
                    {
                        Game.Player.Character.Weapons.Select((gunToUse), true);
                        ReloadGunData((gunToUse));
                    }
                }
                // Second TCEW row, handled the same way as the first.
                if (TCEW.SelectedIndex == 1)
                {

                    UpdateGun = false;
                    if (Gun != null) { Gun.Delete(); }
                    // The same hash that ApplyServiceCarbineTint tints.
                    var gunToUse = (WeaponHash)3520460075;
                    if (false == Game.Player.Character.Weapons.HasWeapon((gunToUse)))
                    {
                        ReloadGunData((gunToUse));
                    }
                    else
                    {
                        Game.Player.Character.Weapons.Select((gunToUse), true);
                        ReloadGunData((gunToUse));
                    }
                }
            }
            /// <summary>
            /// Tints 1853742572 for 10000 using PrecisionRifleT, with no reload inside the success
            /// branch. The one reload afterwards uses the current weapon.
            /// </summary>
            internal void ApplyPrecisionRifleTint(object sender, System.EventArgs item)
            {
                try
                {
                    // An owned weapon with less than 10000 gets the refusal. An unowned weapon
                    // falls through with no message.
                    if (Game.Player.Character.Weapons.HasWeapon((WeaponHash)1853742572) && Game.Player.Money < 10000)
                    {
                        Notification.Show("You cannot afford this", false);
                    }
                    else if (Game.Player.Character.Weapons.HasWeapon((WeaponHash)1853742572))
                    {
                        Game.Player.Character.Weapons.Select((WeaponHash)1853742572, true);
                        // PrecisionRifleT's selected position is the tint number.
                        int value = PrecisionRifleT.SelectedIndex;
                        Function.Call(Hash.SET_PED_WEAPON_TINT_INDEX, Game.Player.Character, Game.Player.Character.Weapons.Current.GetHashCode(), value);
                        Game.Player.Character.Weapons.Current.Tint = (WeaponTint)value;
                        // Charged after both tint calls succeed.
                        Game.Player.Money = Game.Player.Money - (10000);
                    }
                }
                catch (System.Exception)
                {
                    Notification.Show("Error");
                }
                CurrentEquippedGun = (uint)Game.Player.Character.Weapons.Current.Hash;
                // Reloads whatever weapon is in hand, on every path.
                ReloadGunData((WeaponHash)CurrentEquippedGun);
            }

            /// <summary>
            /// Tints 3520460075 for 10000 using ServiceCarbineT. Here the reload happens only
            /// inside the success branch.
            /// </summary>
            internal void ApplyServiceCarbineTint(object sender, System.EventArgs item)
            {
                try
                {
                    // With 9999 and the weapon owned, only the refusal shows.
                    if (Game.Player.Character.Weapons.HasWeapon((WeaponHash)3520460075) && Game.Player.Money < 10000)
                    {
                        Notification.Show("You cannot afford this", false);
                    }
                    else if (Game.Player.Character.Weapons.HasWeapon((WeaponHash)3520460075))
                    {
                        Game.Player.Character.Weapons.Select((WeaponHash)3520460075,true);
                        // ServiceCarbineT's selected position is used directly as the tint number.
                        int value = ServiceCarbineT.SelectedIndex;
                        Function.Call(Hash.SET_PED_WEAPON_TINT_INDEX, Game.Player.Character, Game.Player.Character.Weapons.Current.GetHashCode(), value);
                        Game.Player.Character.Weapons.Current.Tint = (WeaponTint)value;
                        Game.Player.Money = Game.Player.Money - (10000);
                        // The only reload in this handler, so a refused or failed apply reloads
                        // nothing.
                        ReloadGunData((WeaponHash)3520460075);
                    }
                }
                catch (System.Exception)
                {
                    Notification.Show("Error");
                }
                // Records the weapon in hand on every path without reloading it.
                CurrentEquippedGun = (uint)Game.Player.Character.Weapons.Current.Hash;
            }

            /// <summary>
            /// Handles highlighted entries in DrugWarsWeaponsMenu. Indexes 0, 1 and 2 show 465894841,
            /// 4272043364 and 1703483498.
            /// </summary>
            internal void OnDrugWarsWeaponSelected(object sender, SelectedEventArgs item)
            {
                // Three separate index checks; only the one matching SelectedIndex runs.
                if (DrugWarsWeaponsMenu.SelectedIndex == 0)
                {

                    UpdateGun = false;
                    if (Gun != null) { Gun.Delete(); }
                    // Unowned weapons get a preview reload without being equipped.
                    var gunToUse = (WeaponHash)465894841;
                    if (false == Game.Player.Character.Weapons.HasWeapon((gunToUse)))
                    {
                        ReloadGunData((gunToUse));
                    }
                    else
                    {
                        Game.Player.Character.Weapons.Select((gunToUse), true);
                        ReloadGunData((gunToUse));
                    }
                }
                // Index 1 follows the same steps with 4272043364.
                if (DrugWarsWeaponsMenu.SelectedIndex == 1)
                {

                    UpdateGun = false;
                    if (Gun != null) { Gun.Delete(); }
                    var gunToUse = (WeaponHash)4272043364;
                    if (false == Game.Player.Character.Weapons.HasWeapon((gunToUse)))
                    {
                        ReloadGunData((gunToUse));
                    }
                    else
                    {
                        Game.Player.Character.Weapons.Select((gunToUse), true);
                        ReloadGunData((gunToUse));
                    }
                }
                // Index 2 follows the same steps with 1703483498.
                if (DrugWarsWeaponsMenu.SelectedIndex == 2)
                {

                    UpdateGun = false;
                    if (Gun != null) { Gun.Delete(); }
                    var gunToUse = (WeaponHash)1703483498;
                    if (false == Game.Player.Character.Weapons.HasWeapon((gunToUse)))
                    {
                        ReloadGunData((gunToUse));
                    }
                    else
                    {
                        Game.Player.Character.Weapons.Select((gunToUse), true);
                        ReloadGunData((gunToUse));
                    }
                }
            }
            /// <summary>
            /// This also reads DrugWarsWeaponsMenu.SelectedIndex. At index 0 it shows 350597077, so
            /// its result depends on that menu's selection.
            /// </summary>
            internal void OnMercenariesWeaponSelected(object sender, SelectedEventArgs item)
            {
                // Previews only when the other menu's selection is 0.
                if (DrugWarsWeaponsMenu.SelectedIndex == 0)
                {

                    UpdateGun = false;
                    if (Gun != null) { Gun.Delete(); }
                    // The same hash that ApplyTacSmgTint tints.
                    var gunToUse = (WeaponHash)350597077;
                    if (false == Game.Player.Character.Weapons.HasWeapon((gunToUse)))
                    {
                        ReloadGunData((gunToUse));
                    }
                    else
                    {
                        Game.Player.Character.Weapons.Select((gunToUse), true);
                        ReloadGunData((gunToUse));
                    }
                }
            }

            /// <summary>
            /// Tints 350597077 for 10000 using TacSMGTint. A successful apply reloads that fixed
            /// hash twice, and every other path reloads it once.
            /// </summary>
            internal void ApplyTacSmgTint(object sender, System.EventArgs item)
            {
                try
                {
                    // Owned and under 10000 gets the refusal; unowned falls through with no
                    // message.
                    if (Game.Player.Character.Weapons.HasWeapon((WeaponHash)350597077) && Game.Player.Money < 10000)
                    {
                        Notification.Show("You cannot afford this", false);
                    }
                    else if (Game.Player.Character.Weapons.HasWeapon((WeaponHash)350597077))
                    {
                        Game.Player.Character.Weapons.Select((WeaponHash)350597077, true);
                        // TacSMGTint's selected position becomes the tint number.
                        int value = TacSMGTint.SelectedIndex;
                        Function.Call(Hash.SET_PED_WEAPON_TINT_INDEX, Game.Player.Character, Game.Player.Character.Weapons.Current.GetHashCode(), value);
                        Game.Player.Character.Weapons.Current.Tint = (WeaponTint)value;
                        Game.Player.Money = Game.Player.Money - (10000);
                        // First reload, only after the charge succeeds.
                        ReloadGunData((WeaponHash)350597077);
                    }
                }
                catch (System.Exception)
                {
                    Notification.Show("Error");
                }
                CurrentEquippedGun = (uint)Game.Player.Character.Weapons.Current.Hash;
                // Reloads the fixed hash on every path, not CurrentEquippedGun.
                ReloadGunData((WeaponHash)350597077);
            }

            /// <summary>
            /// Handles highlighted entries in ChopShopWeaponsMenu. Index 0 shows
            /// 1924557585 and index 1 shows 62870901.
            /// </summary>
            internal void OnChopShopWeaponSelected(object sender, SelectedEventArgs item)
            {
                // Index 0 previews 1924557585, the weapon ApplyBattleRifleTint tints.
                if (ChopShopWeaponsMenu.SelectedIndex == 0)
                {

                    UpdateGun = false;
                    if (Gun != null) { Gun.Delete(); }
                    // Unowned weapons get only the reload, while owned ones are equipped first.
                    var gunToUse = (WeaponHash)1924557585;
                    if (false == Game.Player.Character.Weapons.HasWeapon((gunToUse)))
                    {
                        ReloadGunData((gunToUse));
                    }
                    else
                    {
                        Game.Player.Character.Weapons.Select((gunToUse), true);
                        ReloadGunData((gunToUse));
                    }
                }
                // Index 1 previews 62870901 in the same way.
                if (ChopShopWeaponsMenu.SelectedIndex == 1)
                {

                    UpdateGun = false;
                    if (Gun != null) { Gun.Delete(); }
                    // Separate if from index 0, so only one of the two runs for a given selection.
                    var gunToUse = (WeaponHash)62870901;
                    if (false == Game.Player.Character.Weapons.HasWeapon((gunToUse)))
                    {
                        ReloadGunData((gunToUse));
                    }
                    else
                    {
                        Game.Player.Character.Weapons.Select((gunToUse), true);
                        ReloadGunData((gunToUse));
                    }
                }
            }
            /// <summary>
            /// Applies the tint chosen in BattleRifleWT to the Battle Rifle, 1924557585, for 10000.
            /// </summary>
            internal void ApplyBattleRifleTint(object sender, System.EventArgs item)
            {
                try
                {
                    // With the weapon owned, 9999 is refused, while exactly 10000 is accepted and
                    // leaves 0. An unowned weapon gets no message.
                    if (Game.Player.Character.Weapons.HasWeapon((WeaponHash)1924557585) && Game.Player.Money < 10000)
                    {
                        Notification.Show("You cannot afford this", false);
                    }
                    else if (Game.Player.Character.Weapons.HasWeapon((WeaponHash)1924557585))
                    {
                        Game.Player.Character.Weapons.Select((WeaponHash)1924557585, true);
                        // BattleRifleWT's selected position is used directly as the tint number.
                        int value = BattleRifleWT.SelectedIndex;
                        Function.Call(Hash.SET_PED_WEAPON_TINT_INDEX, Game.Player.Character, Game.Player.Character.Weapons.Current.GetHashCode(), value);
                        Game.Player.Character.Weapons.Current.Tint = (WeaponTint)value;
                        Game.Player.Money = Game.Player.Money - (10000);
                        // First reload, inside the success branch after the charge.
                        ReloadGunData((WeaponHash)1924557585);
                    }
                }
                catch (System.Exception)
                {
                    Notification.Show("Error");
                }
                CurrentEquippedGun = (uint)Game.Player.Character.Weapons.Current.Hash;
                // Reloads the fixed hash on every path, so a successful apply reloads it twice.
                ReloadGunData((WeaponHash)1924557585);
            }
        }
    }
}
