/*
 * Prices the weapon picked in the Mk2 weapon list and puts that price on the buy button, then
 * deletes any weapon model on show and calls ReloadGunData with the newly selected hash. The
 * handler works through fields of the enclosing ComponentMenuHandler: it writes UpdateGun,
 * weaponCost and the BuyWeapon title, and deletes the Gun entity. The selected entry is read from
 * Owner.Mk2Weapons by the list's SelectedIndex each time it is needed, so pricing and reloading
 * use the same weapon.
 */
using GTA;
using GTA.Math;
using GTA.Native;
using GTA.UI;
using LemonUI;
using LemonUI.Elements;
using LemonUI.Menus;
using System.Windows.Forms;

namespace CalveTix
{
    public partial class WeaponShopScript : Script
    {
        private sealed partial class ComponentMenuHandler
        {
            /// <summary>
            /// Handles a change of selection in Mk2WeaponList by pricing the chosen weapon, removing
            /// the shown model and reloading that weapon's data.
            /// </summary>
            internal void OnMk2WeaponChanged(object sender, ItemChangedEventArgs<object> item)
            {
                // Cleared before anything else, and this handler never sets it back to true, so
                // any code reading it after a selection change sees false.
                UpdateGun = false;
                // Each check indexes Owner.Mk2Weapons by Mk2WeaponList.SelectedIndex, so the two
                // lists must stay in the same order. Because of the dynamic cast, the ==
                // comparison is resolved at run time. If no hash matches, weaponCost and the
                // button title keep the values from the previous selection.
                if ((dynamic)Owner.Mk2Weapons[Mk2WeaponList.SelectedIndex] == WeaponHash.AssaultrifleMk2)
                {
                    weaponCost = 98750f;
                    // For example, 98750f formatted with N gives "98,750.00" under an English
                    // culture, so the caption reads "Buy Weapon ~g~$98,750.00", with ~g~ switching
                    // the price to green in the game's text.
                    BuyWeapon.Title = $"Buy Weapon ~g~${weaponCost:N}";
                }
                // The price checks are independent ifs rather than an else chain, so all twelve
                // are evaluated on every change; if two ever matched, the later one would set the
                // final price.
                if ((dynamic)Owner.Mk2Weapons[Mk2WeaponList.SelectedIndex] == WeaponHash.BullpupRifleMk2)
                {
                    weaponCost = 105750f;
                    BuyWeapon.Title = $"Buy Weapon ~g~${weaponCost:N}";
                }
                if ((dynamic)Owner.Mk2Weapons[Mk2WeaponList.SelectedIndex] == WeaponHash.CombatMGMk2)
                {
                    weaponCost = 119000f;
                    BuyWeapon.Title = $"Buy Weapon ~g~${weaponCost:N}";
                }
                if ((dynamic)Owner.Mk2Weapons[Mk2WeaponList.SelectedIndex] == WeaponHash.HeavySniperMk2)
                {
                    weaponCost = 165375f;
                    BuyWeapon.Title = $"Buy Weapon ~g~${weaponCost:N}";
                }
                if ((dynamic)Owner.Mk2Weapons[Mk2WeaponList.SelectedIndex] == WeaponHash.MarksmanRifleMk2)
                {
                    weaponCost = 149000f;
                    BuyWeapon.Title = $"Buy Weapon ~g~${weaponCost:N}";
                }
                if ((dynamic)Owner.Mk2Weapons[Mk2WeaponList.SelectedIndex] == WeaponHash.PistolMk2)
                {
                    weaponCost = 73500f;
                    BuyWeapon.Title = $"Buy Weapon ~g~${weaponCost:N}";
                }
                if ((dynamic)Owner.Mk2Weapons[Mk2WeaponList.SelectedIndex] == WeaponHash.PumpShotgunMk2)
                {
                    weaponCost = 82500f;
                    BuyWeapon.Title = $"Buy Weapon ~g~${weaponCost:N}";
                }
                if ((dynamic)Owner.Mk2Weapons[Mk2WeaponList.SelectedIndex] == WeaponHash.RevolverMk2)
                {
                    weaponCost = 99000f;
                    BuyWeapon.Title = $"Buy Weapon ~g~${weaponCost:N}";
                }
                if ((dynamic)Owner.Mk2Weapons[Mk2WeaponList.SelectedIndex] == WeaponHash.SMGMk2)
                {
                    weaponCost = 85500f;
                    BuyWeapon.Title = $"Buy Weapon ~g~${weaponCost:N}";
                }
                if ((dynamic)Owner.Mk2Weapons[Mk2WeaponList.SelectedIndex] == WeaponHash.SNSPistolMk2)
                {
                    weaponCost = 79575f;
                    BuyWeapon.Title = $"Buy Weapon ~g~${weaponCost:N}";
                }
                if ((dynamic)Owner.Mk2Weapons[Mk2WeaponList.SelectedIndex] == WeaponHash.SpecialCarbineMk2)
                {
                    weaponCost = 135000f;
                    BuyWeapon.Title = $"Buy Weapon ~g~${weaponCost:N}";
                }
                if ((dynamic)Owner.Mk2Weapons[Mk2WeaponList.SelectedIndex] == WeaponHash.CarbineRifleMk2)
                {
                    weaponCost = 107500f;
                    BuyWeapon.Title = $"Buy Weapon ~g~${weaponCost:N}";
                }
                // The old model is deleted only when one exists; the field is not reset here, so
                // it still refers to the deleted entity until it is reassigned.
                if (Gun != null)
                {
                    Gun.Delete();
                }
                if (!(dynamic)Game.Player.Character.Weapons.HasWeapon((WeaponHash)Owner.Mk2Weapons[Mk2WeaponList.SelectedIndex]))
                {
                    // Runs when the player does not own the selected weapon; the entry is
                    // converted through uint before becoming a WeaponHash.
                    ReloadGunData((WeaponHash)(uint)Owner.Mk2Weapons[Mk2WeaponList.SelectedIndex]);
                }
                if ((dynamic)Game.Player.Character.Weapons.HasWeapon((WeaponHash)Owner.Mk2Weapons[Mk2WeaponList.SelectedIndex]))
                {
                    // Runs when the player already owns the weapon and passes the same hash, so
                    // ReloadGunData is called whichever way the ownership check turns out.
                    ReloadGunData((WeaponHash)(uint)Owner.Mk2Weapons[Mk2WeaponList.SelectedIndex]);
                }
            }
        }
    }
}
