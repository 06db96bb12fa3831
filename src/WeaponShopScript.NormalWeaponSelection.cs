/*
 * Rebuilds the weapon-specific rows of AllWeaponsMenu each time the highlighted entry in the
 * weapon list changes. It looks up the weapon's price and removes the rows built for the previous
 * weapon. It then adds purchase buttons for that weapon's modifications and inserts the buy row
 * and a divider near the top. It also adds tint pickers, with livery tints only for Mk2 weapons,
 * and syncs the player's equipped weapon before handing the price to CheckNormalWeapon.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GTA;
using GTA.Native;
using GTA.Math;
using LemonUI;
using LemonUI.Menus;

namespace CalveTix
{
    public partial class WeaponShopScript : Script
    {
        private sealed partial class ComponentMenuHandler
        {
            /// <summary>
            /// Rebuilds the weapon's part of AllWeaponsMenu whenever the highlighted weapon changes:
            /// removes the previous weapon's items, then adds this weapon's price, attachment
            /// buttons and tint pickers.
            /// </summary>
            internal void OnAllWeaponsListChanged(object sender, ItemChangedEventArgs<object> item)
            {
                // The same index is used for listofweapons and Owner.allweaponhashes, so both
                // lists are expected to follow the menu's order.
                int index = WeaponList.SelectedIndex;
                // 10000 is the fallback when no entry in WeaponPrices matches. The loop does not
                // stop early, so if several entries match, the last one sets the price.
                WeaponPrice = 10000;
                foreach (WeaponShopScript.WeaponPrice priceEntry in WeaponPrices)
                {
                    if ((WeaponHash)listofweapons[index] == priceEntry.WeaponHash)
                    {
                        WeaponPrice = priceEntry.Price;
                    }
                }

                Owner.currenthash = Owner.allweaponhashes[index];
                // Every row added for the previous weapon is removed before new ones are built;
                // otherwise rows would pile up on each change of selection.
                Owner.AllWeaponsMenu.Remove(Owner.getWeapon);
                Owner.AllWeaponsMenu.Remove(Owner.TintDivider);
                Owner.AllWeaponsMenu.Remove(Owner.Divider);
                Owner.AllWeaponsMenu.Remove(Owner.NWBuyTint);
                Owner.AllWeaponsMenu.Remove(Owner.NWTint);
                // The livery rows exist only after a Mk2 weapon was shown, so they are removed
                // only when not null.
                if (Owner.LWTint != null)
                {
                    Owner.AllWeaponsMenu.Remove(Owner.LWTint);
                }
                if (Owner.LWBuyTint != null)
                {
                    Owner.AllWeaponsMenu.Remove(Owner.LWBuyTint);
                }
                if (Owner.NormalWeaponsButtons.Count > 0)
                {
                    foreach(WeaponComponentHashButton button in Owner.NormalWeaponsButtons)
                    {
                        Owner.AllWeaponsMenu.Remove(button.Button);
                    }
                }
                // Clearing after removal keeps NormalWeaponsButtons limited to the buttons of the
                // weapon now shown.
                Owner.NormalWeaponsButtons.Clear();
                foreach (PurchaseableWeapon purchaseableWeapon in WeaponMods)
                {
                    if (purchaseableWeapon.Weapon == (WeaponHash)listofweapons[WeaponList.SelectedIndex])
                    {
                        foreach (WeaponModification weaponModification in purchaseableWeapon.WeaponMods)
                        {
                            if (purchaseableWeapon.Weapon == (WeaponHash)listofweapons[WeaponList.SelectedIndex])
                            {
                                // ToString("N") adds group separators and, by default, two
                                // decimals, e.g. 2500 becomes "2,500.00" under an en-US culture.
                                NativeItem nativeItem = new NativeItem("Buy " + weaponModification.ComponentNameID + " for ~g~$" + weaponModification.PriceID.ToString("N"));
                                Owner.AllWeaponsMenu.Add(nativeItem);
                                // The button records the weapon, component hash, name and price,
                                // so a later press can tell what to buy without reading the label.
                                Owner.NormalWeaponsButtons.Add(new WeaponComponentHashButton(nativeItem, purchaseableWeapon.Weapon, weaponModification.WeaponName, weaponModification.ComponentHashID, weaponModification.ComponentNameID, weaponModification.PriceID));
                            }
                        }
                    }
                }
                Owner.getWeapon = new NativeItem("Buy Weapon : ~g~$" + WeaponPrice.ToString("N"));
                // The modification buttons were appended at the end. The buy row and divider are
                // inserted at positions 1 and 2, right after the item at position 0, and shift
                // later rows down.
                Owner.AllWeaponsMenu.Add(1, Owner.getWeapon);
                Owner.Divider = new NativeItem("");
                Owner.AllWeaponsMenu.Add(2, Owner.Divider);
                // A blank, disabled item serves as a visual separator that cannot be chosen.
                Owner.Divider.Enabled = false;
                // Mk2 weapons get the Tints list plus a livery tint picker; all other weapons get
                // only the NormalTints list.
                if ((WeaponHash)listofweapons[index] == WeaponHash.AssaultrifleMk2 || (WeaponHash)listofweapons[index] == WeaponHash.BullpupRifleMk2 || (WeaponHash)listofweapons[index] == WeaponHash.CarbineRifleMk2 || (WeaponHash)listofweapons[index] == WeaponHash.CombatMGMk2 || (WeaponHash)listofweapons[index] == WeaponHash.HeavySniperMk2 || (WeaponHash)listofweapons[index] == WeaponHash.MarksmanRifleMk2 || (WeaponHash)listofweapons[index] == WeaponHash.PistolMk2 || (WeaponHash)listofweapons[index] == WeaponHash.PumpShotgunMk2 || (WeaponHash)listofweapons[index] == WeaponHash.RevolverMk2 || (WeaponHash)listofweapons[index] == WeaponHash.SMGMk2 || (WeaponHash)listofweapons[index] == WeaponHash.SNSPistolMk2 || (WeaponHash)listofweapons[index] == WeaponHash.SpecialCarbineMk2)
                {
                    Owner.NWTint = new NativeListItem<object>("Tint ", Owner.Tints.ToArray());
                    Owner.AllWeaponsMenu.Add(Owner.NWTint);
                    Owner.NWBuyTint = new NativeItem("Buy Tint: $1,000");
                    Owner.AllWeaponsMenu.Add(Owner.NWBuyTint);
                    Owner.LWTint = new NativeListItem<object>("Livery Tint ", Owner.LiveryTint.ToArray());
                    Owner.AllWeaponsMenu.Add(Owner.LWTint);
                    Owner.LWBuyTint = new NativeItem("Buy Livery Tint: $1,000");
                    Owner.AllWeaponsMenu.Add(Owner.LWBuyTint);
                }
                else
                {
                    // Clearing LWBuyTint makes the next rebuild skip removing a livery buy row
                    // that was never added for this weapon.
                    Owner.LWBuyTint = null;
                    Owner.NWTint = new NativeListItem<object>("Tint ", Owner.NormalTints.ToArray());
                    Owner.AllWeaponsMenu.Add(Owner.NWTint);
                    Owner.NWBuyTint = new NativeItem("Buy Tint: $1,000");
                    Owner.AllWeaponsMenu.Add(Owner.NWBuyTint);
                }
                // An owned weapon is put in the player's hands and OverideSelection is false. For
                // one not owned, nothing is selected and OverideSelection is true; in both cases
                // CurrentEquippedGun and the gun data follow the highlighted weapon.
                if (Game.Player.Character.Weapons.HasWeapon((WeaponHash)listofweapons[WeaponList.SelectedIndex]))
                {
                    OverideSelection = false;
                    Game.Player.Character.Weapons.Select((WeaponHash)listofweapons[WeaponList.SelectedIndex], true);
                    CurrentEquippedGun = (uint)(listofweapons[WeaponList.SelectedIndex]);
                    ReloadGunData((WeaponHash)listofweapons[WeaponList.SelectedIndex]);
                }
                else
                {
                    OverideSelection = true;
                    CurrentEquippedGun = (uint)(listofweapons[WeaponList.SelectedIndex]);
                    ReloadGunData((WeaponHash)listofweapons[WeaponList.SelectedIndex]);
                }
                // The price found above, or the 10000 fallback, is passed on to CheckNormalWeapon.
                Owner.CheckNormalWeapon(WeaponPrice);
            }
        }
    }

}
