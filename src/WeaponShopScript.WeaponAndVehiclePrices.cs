/*
 * Wires menu button handlers for buying or removing weapon attachments, applying tints and
 * liveries and buying the selected weapon, and looks up vehicle prices from a text file of "name =
 * price" lines. The handlers share CurrentEquippedGun, updating it after each change and then
 * calling ReloadGunData with that weapon. The weapon purchase handler uses currenthash and fills
 * the scaleform fields that show a purchase banner.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using GTA;
using GTA.Math;
using GTA.Native;
using GTA.UI;
using LemonUI.Menus;
using Screen = GTA.UI.Screen;
namespace CalveTix
{
    public partial class WeaponShopScript : Script
    {
        /// <summary>
        /// Subscribes the handlers; Price is captured by the purchase handler, so the price at
        /// subscription time is the one charged.
        /// </summary>
        public void CheckNormalWeapon(float Price)
        {
            if (NormalWeaponsButtons.Count > 0)
            {
                foreach (var componentButton in NormalWeaponsButtons)
                {
                    // Each lambda captures its own componentButton, so every button acts on its
                    // own weapon and component.
                    componentButton.Button.Activated += (sender, item) =>
                    {
                        // The money check uses the full PriceID even when the click removes an
                        // attachment, so removal also needs that much cash on hand.
                        if (!(Game.Player.Money < componentButton.PriceID))
                        {
                            if (Game.Player.Character.Weapons.HasWeapon(componentButton.Weapon))
                            {
                                Game.Player.Character.Weapons.Select(componentButton.Weapon);
                                // Clicking toggles the attachment: an active one is removed with a
                                // refund of a tenth of its price (integer division, so 5005 gives
                                // back 500), and an inactive one is bought at full price.
                                if (Game.Player.Character.Weapons.Current.Components[componentButton.ComponentHashID].Active)
                                {
                                    Game.Player.Money = Game.Player.Money + (componentButton.PriceID / 10);
                                    Game.Player.Character.Weapons.Current.Components[componentButton.ComponentHashID].Active =
                                        false;
                                    // After the toggle, the weapon hash is recorded and the weapon
                                    // is passed to SetSaveWeaonToMk2AmmoGiverThisFrame and
                                    // ReloadGunData.
                                    CurrentEquippedGun = (uint) Game.Player.Character.Weapons.Current.Hash;
                                    SetSaveWeaonToMk2AmmoGiverThisFrame(componentButton.Weapon);
                                    ReloadGunData(componentButton.Weapon);
                                }
                                else if (!Game.Player.Character.Weapons.Current.Components[componentButton.ComponentHashID].Active)
                                {
                                    Game.Player.Money = Game.Player.Money - componentButton.PriceID;
                                    Game.Player.Character.Weapons.Current.Components[componentButton.ComponentHashID].Active = true;
                                    CurrentEquippedGun = (uint) Game.Player.Character.Weapons.Current.Hash;
                                    SetSaveWeaonToMk2AmmoGiverThisFrame(componentButton.Weapon);
                                    ReloadGunData(componentButton.Weapon);
                                }
                            }
                        }
                        else
                        {
                            Notification.Show(
                                "Agent 14 : You Do not have enough money for this Weapon Component", false);
                        }
                    };
                }
            }


            // The livery handler is only attached when LWBuyTint exists, and it charges no money.
            if (LWBuyTint != null)
                LWBuyTint.Activated += (sender, item) =>
                {
                    if (Game.Player.Character.Weapons.HasWeapon((WeaponHash) CurrentEquippedGun))
                    {
                        Game.Player.Character.Weapons.Select((WeaponHash) CurrentEquippedGun, true);
                        // LiveryColor is set from the list before SetWeaponLivery runs.
                        LiveryColor = LWTint.SelectedIndex;
                        if (Game.Player.Character.Weapons.Current != null)
                            SetWeaponLivery(Game.Player.Character.Weapons.Current);

                        CurrentEquippedGun = (uint) Game.Player.Character.Weapons.Current.Hash;
                        ReloadGunData((WeaponHash) CurrentEquippedGun);
                    }

                    else
                    {
                        Notification.Show("You Do not own this Weapon!", false);
                    }
                };
            // The tint charge is a flat 1000, applied to whichever weapon is current.
            NWBuyTint.Activated += (sender, item) =>
            {
                // Returning early leaves both the tint and the money unchanged.
                if (Game.Player.Money < 1000)
                {
                    Notification.Show("You cannot afford this", false);
                    return;
                }
                var tintIndex = NWTint.SelectedIndex;
                // The list index is cast straight to WeaponTint, so the list order must match the
                // enum's values.
                Game.Player.Character.Weapons.Current.Tint = (WeaponTint) tintIndex;
                Game.Player.Money = Game.Player.Money - 1000;
                CurrentEquippedGun = (uint) Game.Player.Character.Weapons.Current.Hash;
                ReloadGunData((WeaponHash) CurrentEquippedGun);
            };

            //BUY WEAPON SCRIPT
            getWeapon.Activated += (sender, item) =>
            {
                // Price is compared as a float but subtracted as a truncated int, so 1499.9
                // charges 1499.
                if (Game.Player.Money >= Price)
                {
                    Game.Player.Money = Game.Player.Money - (int) Price;
                    // Gives the weapon with 9999 rounds and equips it, then sets the fields that
                    // show the purchase banner, resetting Passed_Index to 0.
                    Game.Player.Character.Weapons.Give(currenthash, 9999, true, true);
                    Game.Player.Character.Weapons.Select(currenthash, true);
                    ShowScaleform = true;
                    Passed_Index = 0;
                    scaleformTitle = "Weapon Purchased";
                    scaleformDescription = "~g~" + Game.Player.Character.Weapons.Current.LocalizedName +
                                           "~w~ has been added to your Inventory";
                }
            };
        }

        /// <summary>
        /// Reads the whole price file on every call and matches names case-insensitively; a later
        /// matching line overrides an earlier one, and 0 is returned when nothing matches.
        /// </summary>
        public int GetVehiclePrice(string Model)
        {
            var price = 0;
            Model = Model.ToUpper();

            var prices = new List<dynamic>();
            foreach (var line in File.ReadAllLines(ListPath))
            {
                prices.Add(line);
            }

            foreach (var line in prices)
            {
                // Splitting on " = " and "," makes "ADDER = 1000000,extra" yield ["ADDER",
                // "1000000", "extra"], so only the first two fields matter.
                string[] stringSeparators = {" = ", ","};
                var result = ((string) line).Split(stringSeparators, StringSplitOptions.RemoveEmptyEntries);

                // A price that int.Parse rejects is ignored, and price keeps whatever value it
                // already had.
                try
                {
                    if (!(result.Length < 2))
                    {
                        if (Model.Equals(result[0].ToUpper()))
                        {
                            price = int.Parse(result[1]);
                        }
                    }
                }
                catch
                {
                }
            }

            return price;
        }

        /// <summary>
        /// Uses the enum member name as the model name. A hash with no named member turns into a
        /// number, which matches no name and so returns 0.
        /// </summary>
        public int GetVehiclePrice(VehicleHash model)
        {
            var modelName = model.ToString();
            modelName = modelName.Replace("VehicleHash.", "");

            var price = 0;
            modelName = modelName.ToUpper();
            var prices = new List<dynamic>();
            foreach (var line in File.ReadAllLines(ListPath))
            {
                prices.Add(line);
            }

            foreach (var line in prices)
            {
                string[] stringSeparators = {" = ", ","};
                var result = ((string) line).Split(stringSeparators, StringSplitOptions.RemoveEmptyEntries);

                try
                {
                    if (!(result.Length < 2))
                    {
                        if (modelName.Equals(result[0].ToUpper()))
                        {
                            price = int.Parse(result[1]);
                        }
                    }
                }
                catch
                {
                }
            }

            return price;
        }
    }
}
