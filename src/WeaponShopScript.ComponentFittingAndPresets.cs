/*
 * Handlers for a weapon-customisation menu that price, buy and remove Mk2 weapon components, and
 * that switch to one of three fixed arena weapons. The component handlers read the selected entry
 * of Owner.ComponentSelectList and the Mk2 weapon picked in Mk2WeaponList. They then select that
 * weapon so that Weapons.Current is the weapon they change. State is shared through Owner (CPrice,
 * Enable's title) and through static WeaponShopScript members (CurrentEquippedGun, UpdateGun,
 * Gun). After changing a weapon, the paths here call ReloadGunData for it.
 */
using GTA.Math;
using GTA;
using GTA.UI;
using System;
using LemonUI;
using LemonUI.Menus;
using System.Windows.Forms;
using GTA.Native;

namespace CalveTix
{
    public partial class WeaponShopScript : Script
    {
        private sealed partial class ComponentMenuHandler
        {
            /// <summary>
            /// Prices the selected component, then tries to buy it. The Enable title is rewritten
            /// even when the purchase fails, so the menu always shows the last computed price. A
            /// name containing only "Grip" ends at 14,080, which reads "Enable Component :
            /// $14,080.00" under en-US formatting, since "N" adds group separators and two
            /// decimals.
            /// </summary>
            internal void OnComponentSelected(object sender, EventArgs item)
            {
                // The price is chosen by substring match on the component's name, not by exact
                // value. Every matching block runs, so when a name contains more than one key, the
                // last matching block below sets the final price. A name that matches none costs
                // the starting 34,000.
                string componentName = Owner.Components[Owner.ComponentSelectList.SelectedIndex].ToString();
                // Reset to the base price on every selection, so the price of a previously
                // highlighted component never carries over to one that matches no key.
                Owner.CPrice = 34000f;
                Owner.Enable.Title = "Enable Component : $" + Owner.CPrice.ToString("N");
                if (componentName.Contains("Muzzle"))
                {
                    Owner.CPrice = 45700f;
                    Owner.Enable.Title = "Enable Component : $" + Owner.CPrice.ToString("N");
                }
                if (componentName.Contains("Barrel"))
                {
                    Owner.CPrice = 48700f;
                    Owner.Enable.Title = "Enable Component : $" + Owner.CPrice.ToString("N");
                }
                if (componentName.Contains("Sights"))
                {
                    Owner.CPrice = 24700f;
                    Owner.Enable.Title = "Enable Component : $" + Owner.CPrice.ToString("N");
                }
                if (componentName.Contains("Tracer"))
                {
                    Owner.CPrice = 42700f;
                    Owner.Enable.Title = "Enable Component : $" + Owner.CPrice.ToString("N");
                }
                if (componentName.Contains("FMJ"))
                {
                    Owner.CPrice = 73000f;
                    Owner.Enable.Title = "Enable Component : $" + Owner.CPrice.ToString("N");
                }
                if (componentName.Contains("ArmorPiercing"))
                {
                    Owner.CPrice = 63000f;
                    Owner.Enable.Title = "Enable Component : $" + Owner.CPrice.ToString("N");
                }
                if (componentName.Contains("Incendiary"))
                {
                    Owner.CPrice = 49000f;
                    Owner.Enable.Title = "Enable Component : $" + Owner.CPrice.ToString("N");
                }
                // The last few keys ("Grip", "Supp", "Clip02", the camos, "Independence") are
                // checked after the ammo types, so a name that also contains one of them takes
                // their price instead.
                if (componentName.Contains("ClipExplosive"))
                {
                    Owner.CPrice = 115450f;
                    Owner.Enable.Title = "Enable Component : $" + Owner.CPrice.ToString("N");
                }
                if (componentName.Contains("Grip"))
                {
                    Owner.CPrice = 14080f;
                    Owner.Enable.Title = "Enable Component : $" + Owner.CPrice.ToString("N");
                }
                if (componentName.Contains("Supp"))
                {
                    Owner.CPrice = 40250f;
                    Owner.Enable.Title = "Enable Component : $" + Owner.CPrice.ToString("N");
                }
                if (componentName.Contains("Clip02"))
                {
                    Owner.CPrice = 60000f;
                    Owner.Enable.Title = "Enable Component : $" + Owner.CPrice.ToString("N");
                }
                if (componentName.Contains("Camo01"))
                {
                    Owner.CPrice = 40000f;
                    Owner.Enable.Title = "Enable Component : $" + Owner.CPrice.ToString("N");
                }
                if (componentName.Contains("Camo02"))
                {
                    Owner.CPrice = 43500f;
                    Owner.Enable.Title = "Enable Component : $" + Owner.CPrice.ToString("N");
                }
                if (componentName.Contains("Camo03"))
                {
                    Owner.CPrice = 43500f;
                    Owner.Enable.Title = "Enable Component : $" + Owner.CPrice.ToString("N");
                }
                if (componentName.Contains("Camo04"))
                {
                    Owner.CPrice = 45500f;
                    Owner.Enable.Title = "Enable Component : $" + Owner.CPrice.ToString("N");
                }
                if (componentName.Contains("Camo05"))
                {
                    Owner.CPrice = 49500f;
                    Owner.Enable.Title = "Enable Component : $" + Owner.CPrice.ToString("N");
                }
                if (componentName.Contains("Camo06"))
                {
                    Owner.CPrice = 75500f;
                    Owner.Enable.Title = "Enable Component : $" + Owner.CPrice.ToString("N");
                }
                if (componentName.Contains("Camo07"))
                {
                    Owner.CPrice = 51500f;
                    Owner.Enable.Title = "Enable Component : $" + Owner.CPrice.ToString("N");
                }
                if (componentName.Contains("Camo08"))
                {
                    Owner.CPrice = 53500f;
                    Owner.Enable.Title = "Enable Component : $" + Owner.CPrice.ToString("N");
                }
                if (componentName.Contains("Camo09"))
                {
                    Owner.CPrice = 55500f;
                    Owner.Enable.Title = "Enable Component : $" + Owner.CPrice.ToString("N");
                }
                if (componentName.Contains("Camo10"))
                {
                    Owner.CPrice = 60500f;
                    Owner.Enable.Title = "Enable Component : $" + Owner.CPrice.ToString("N");
                }
                if (componentName.Contains("Independence"))
                {
                    Owner.CPrice = 100500f;
                    Owner.Enable.Title = "Enable Component : $" + Owner.CPrice.ToString("N");
                }
                // Money is an int compared against a float price, and exact funds pass. With
                // 34,000 the player can buy a base-priced component and is left with 0. An
                // unaffordable selection raises no notification; only the title shows the price.
                if (Game.Player.Money >= Owner.CPrice)
                {
                    // Ownership is checked only after the funds check, so a player short of money
                    // and not owning the weapon sees no message at all.
                    if (Game.Player.Character.Weapons.HasWeapon((WeaponHash)Owner.Mk2Weapons[Mk2WeaponList.SelectedIndex]))
                    {
                        // The cast truncates any fraction, and every price above is a whole
                        // number.
                        Game.Player.Money -= (int)Owner.CPrice;
                        // Selecting the Mk2 weapon first makes Weapons.Current that weapon.
                        // Without it, the component on the next line would be looked up on
                        // whatever weapon was in hand.
                        Game.Player.Character.Weapons.Select((WeaponHash)Owner.Mk2Weapons[Mk2WeaponList.SelectedIndex], true);
                        // Here the selected list entry's value (an enum's GetHashCode) is cast to a
                        // WeaponComponentHash, so the entry itself identifies the component.
                        Game.Player.Character.Weapons.Current.Components[(WeaponComponentHash)Owner.Components[Owner.ComponentSelectList.SelectedIndex].GetHashCode()].Active = true;
                        // Records the hash of the weapon now in hand as the shared equipped gun,
                        // which the preset handler below also writes.
                        WeaponShopScript.CurrentEquippedGun = (uint)Game.Player.Character.Weapons.Current.Hash;
                        WeaponShopScript.ReloadGunData((WeaponHash)Owner.Mk2Weapons[Mk2WeaponList.SelectedIndex]);
                    }
                    else
                    {
                        GTA.UI.Notification.Show("You do not own this weapon!");
                    }
                }
                // Runs whether or not the purchase happened, so a price-only selection also
                // refreshes the gun data. After a successful purchase it runs a second time.
                WeaponShopScript.ReloadGunData((WeaponHash)Owner.Mk2Weapons[Mk2WeaponList.SelectedIndex]);
            }

            /// <summary>
            /// Turns the selected component off on the chosen Mk2 weapon. No money is returned, and
            /// CurrentEquippedGun is left unchanged, unlike the buy path.
            /// </summary>
            internal void OnComponentDeselected(object sender, EventArgs item)
            {
                // Same ownership test as the buy path; without it, Select and the component lookup
                // would act on a weapon the player lacks.
                if (Game.Player.Character.Weapons.HasWeapon((WeaponHash)Owner.Mk2Weapons[Mk2WeaponList.SelectedIndex]))
                {
                    Game.Player.Character.Weapons.Select((WeaponHash)Owner.Mk2Weapons[Mk2WeaponList.SelectedIndex], true);
                    // As in the buy path, the selected list entry's value identifies the component.
                    Game.Player.Character.Weapons.Current.Components[(WeaponComponentHash)Owner.Components[Owner.ComponentSelectList.SelectedIndex].GetHashCode()].Active = false;
                    WeaponShopScript.ReloadGunData((WeaponHash)Owner.Mk2Weapons[Mk2WeaponList.SelectedIndex]);
                    // Called only after the reload and only for an owned weapon, with the same Mk2
                    // weapon hash.
                    WeaponShopScript.SetSaveWeaonToMk2AmmoGiverThisFrame((WeaponHash)Owner.Mk2Weapons[Mk2WeaponList.SelectedIndex]);
                }
                else
                {
                    GTA.UI.Notification.Show("You do not own this weapon!");
                }
            }

            /// <summary>
            /// Picks a fixed weapon by the arena menu's index: 0, 1 and 2 map to UpNAtomizer,
            /// UnholyHellbringer and Widowmaker. Any other index leaves all state untouched. The
            /// three blocks differ only in the hash.
            /// </summary>
            internal void OnPresetGunSelected(object sender, SelectedEventArgs item)
            {
                if (ArenaWarWeaponsMenu.SelectedIndex == 0)
                {
                    // The shared gun hash is set before ownership is known, so it names the preset
                    // weapon even when the player does not have it.
                    WeaponShopScript.CurrentEquippedGun = (uint)WeaponHash.UpNAtomizer;
                    WeaponShopScript.UpdateGun = false;
                    // Gun may be unset, so it is deleted only when present.
                    if (WeaponShopScript.Gun != null)
                    {
                        WeaponShopScript.Gun.Delete();
                    }
                    WeaponHash weapon = WeaponHash.UpNAtomizer;
                    // For an unowned weapon only the gun data is reloaded, and the weapon in the
                    // player's hand stays as it was.
                    if (!Game.Player.Character.Weapons.HasWeapon(weapon))
                    {
                        WeaponShopScript.ReloadGunData(weapon);
                    }
                    else
                    {
                        // An owned weapon is put in hand first, so the reload that follows matches
                        // what the player holds.
                        Game.Player.Character.Weapons.Select(weapon, true);
                        WeaponShopScript.ReloadGunData(weapon);
                    }
                }
                // Same steps as index 0, for UnholyHellbringer.
                if (ArenaWarWeaponsMenu.SelectedIndex == 1)
                {
                    WeaponShopScript.CurrentEquippedGun = (uint)WeaponHash.UnholyHellbringer;
                    WeaponShopScript.UpdateGun = false;
                    if (WeaponShopScript.Gun != null)
                    {
                        WeaponShopScript.Gun.Delete();
                    }
                    WeaponHash weapon = WeaponHash.UnholyHellbringer;
                    if (!Game.Player.Character.Weapons.HasWeapon(weapon))
                    {
                        WeaponShopScript.ReloadGunData(weapon);
                    }
                    else
                    {
                        Game.Player.Character.Weapons.Select(weapon, true);
                        WeaponShopScript.ReloadGunData(weapon);
                    }
                }
                // Same steps as index 0, for Widowmaker; this is the last index handled.
                if (ArenaWarWeaponsMenu.SelectedIndex == 2)
                {
                    WeaponShopScript.CurrentEquippedGun = (uint)WeaponHash.Widowmaker;
                    WeaponShopScript.UpdateGun = false;
                    if (WeaponShopScript.Gun != null)
                    {
                        WeaponShopScript.Gun.Delete();
                    }
                    WeaponHash weapon = WeaponHash.Widowmaker;
                    if (!Game.Player.Character.Weapons.HasWeapon(weapon))
                    {
                        WeaponShopScript.ReloadGunData(weapon);
                    }
                    else
                    {
                        Game.Player.Character.Weapons.Select(weapon, true);
                        WeaponShopScript.ReloadGunData(weapon);
                    }
                }
            }
        }
    }
}
