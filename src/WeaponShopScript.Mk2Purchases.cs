/*
 * Three menu handlers act on the MK2 weapon at Mk2WeaponList.SelectedIndex in Owner.Mk2Weapons:
 * buying it, tinting it and applying a livery. Each checks ownership (and money for buying and
 * tinting), equips the weapon with Select, and records its hash in CurrentEquippedGun. Each
 * successful path ends with ReloadGunData and SetSaveWeaonToMk2AmmoGiverThisFrame on that weapon.
 * Only the purchase sets the scaleform fields that carry the confirmation message.
 */
using System;
using System.Linq;
using GTA;
using GTA.Native;
using LemonUI;
using LemonUI.Menus;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Text;
using System.Security;
using GTA.Math;
using System.Net.NetworkInformation;
using Font = GTA.UI.Font;
namespace CalveTix
{
    public partial class WeaponShopScript : Script
    {
        private sealed partial class ComponentMenuHandler
        {
            /// <summary>
            /// Menu handler for buying the MK2 weapon selected in Mk2WeaponList; the price is
            /// weaponCost cast to int.
            /// </summary>
            internal void BuyMk2Weapon(object sender, EventArgs item)
            {
                // The check and the deduction below use the same int cast, so the amount checked
                // is the amount charged.
                if (GTA.Game.Player.Money >= (int)weaponCost)
                {
                    // An owned weapon is not charged or given again, but the code after this block
                    // still equips it and still sets the "Weapon Purchased" message.
                    if (!GTA.Game.Player.Character.Weapons.HasWeapon((WeaponHash)Owner.Mk2Weapons[Mk2WeaponList.SelectedIndex]))
                    {
                        GTA.Game.Player.Money -= (int)weaponCost;
                        // A new weapon comes with 9999 rounds and is equipped at once.
                        GTA.Game.Player.Character.Weapons.Give((WeaponHash)Owner.Mk2Weapons[Mk2WeaponList.SelectedIndex], 9999, true, true);
                    }
                    GTA.Game.Player.Character.Weapons.Select((WeaponHash)Owner.Mk2Weapons[Mk2WeaponList.SelectedIndex], true);
                    // This reads the current weapon rather than the list entry, so after the
                    // Select above it is the chosen weapon, new or owned.
                    CurrentEquippedGun = (uint)GTA.Game.Player.Character.Weapons.Current.Hash;
                    ReloadGunData((WeaponHash)CurrentEquippedGun);

                    // These fields hold the title and description shown on the scaleform; the
                    // description wraps the weapon's localized name in colour codes, green then
                    // white.
                    ShowScaleform = true;
                    Passed_Index = 0;
                    scaleformTitle = "Weapon Purchased";
                    scaleformDescription = "~g~" + GTA.Game.Player.Character.Weapons.Current.LocalizedName + "~w~ has been added to your Inventory";
                    SetSaveWeaonToMk2AmmoGiverThisFrame((WeaponHash)CurrentEquippedGun);
                }
                else
                {
                    GTA.UI.Notification.Show("Agent 14: You dont have enought money for this weapon ");
                }
            }

            internal void ApplyWeaponTint(object sender, EventArgs item)
            {
                // Tinting requires ownership and 10000, and the weapon is equipped first so that
                // Weapons.Current refers to it.
                if (GTA.Game.Player.Character.Weapons.HasWeapon((WeaponHash)Owner.Mk2Weapons[Mk2WeaponList.SelectedIndex]) && GTA.Game.Player.Money < 10000)
                {
                    GTA.UI.Notification.Show("You cannot afford this", false);
                }
                else if (GTA.Game.Player.Character.Weapons.HasWeapon((WeaponHash)Owner.Mk2Weapons[Mk2WeaponList.SelectedIndex]))
                {
                    // Select runs before the tint so that both tint calls below act on the chosen
                    // weapon rather than whatever was held.
                    GTA.Game.Player.Character.Weapons.Select((WeaponHash)Owner.Mk2Weapons[Mk2WeaponList.SelectedIndex], true);
                    CurrentEquippedGun = (uint)GTA.Game.Player.Character.Weapons.Current.Hash;
                    // The TintList position is used directly as the tint index, both in the native
                    // call and cast to WeaponTint for the Tint property.
                    int selectedIndex = TintList.SelectedIndex;
                    Function.Call(Hash.SET_PED_WEAPON_TINT_INDEX, Game.Player.Character, Game.Player.Character.Weapons.Current.Hash, selectedIndex);

                    GTA.Game.Player.Character.Weapons.Current.Tint = (WeaponTint)selectedIndex;
                    // The tint charges a fixed 10000.
                    GTA.Game.Player.Money -= 10000;
                    ReloadGunData((WeaponHash)Owner.Mk2Weapons[Mk2WeaponList.SelectedIndex]);
                    SetSaveWeaonToMk2AmmoGiverThisFrame((WeaponHash)Owner.Mk2Weapons[Mk2WeaponList.SelectedIndex]);
                }
                else
                {
                    GTA.UI.Notification.Show("You Do not own this Weapon!");
                }
            }

            internal void ApplyWeaponLivery(object sender, EventArgs item)
            {
                // Unlike the tint, this handler checks no money and deducts nothing.
                if (GTA.Game.Player.Character.Weapons.HasWeapon((WeaponHash)Owner.Mk2Weapons[Mk2WeaponList.SelectedIndex]))
                {
                    GTA.Game.Player.Character.Weapons.Select((WeaponHash)Owner.Mk2Weapons[Mk2WeaponList.SelectedIndex], true);
                    // LiveryColor is stored from LiveryList before SetWeaponLivery is called with
                    // the equipped weapon.
                    LiveryColor = LiveryList.SelectedIndex;
                    if (GTA.Game.Player.Character.Weapons.Current != null)
                    {
                        SetWeaponLivery(GTA.Game.Player.Character.Weapons.Current);
                    }
                    CurrentEquippedGun = (uint)GTA.Game.Player.Character.Weapons.Current.Hash;
                    ReloadGunData((WeaponHash)Owner.Mk2Weapons[Mk2WeaponList.SelectedIndex]);
                    SetSaveWeaonToMk2AmmoGiverThisFrame((WeaponHash)Owner.Mk2Weapons[Mk2WeaponList.SelectedIndex]);
                }
                else
                {
                    GTA.UI.Notification.Show("You Do not own this Weapon!");
                }
            }
        }
    }
}
