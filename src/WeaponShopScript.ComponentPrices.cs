/*
 * Adds two members to the weapon shop script: a price handler for the component list and a lookup
 * from a weapon hash to its data entry. Whenever the component list's selection changes, the
 * handler turns the selected component's text into a price in CPrice and shows that price in the
 * Enable item's title. The lookup maps an ExpandedWeaponHash to an entry of ExpandedWeaponDataList
 * by fixed position. A running counter stands for the position of each check, so the list's order
 * must match the order of the checks exactly. After the lookup, the entry's own Weapon is compared
 * with the requested one, and a notification appears on screen if the two disagree. CPrice and the
 * Enable title are updated only after AddComponentPriceHandler has subscribed the handler.
 */
using System;
using GTA;
using GTA.Math;
using GTA.UI;
using GTA.Native;
using System.Linq;
using LemonUI;
using LemonUI.Menus;
using System.Windows.Forms;

namespace CalveTix
{
    public partial class WeaponShopScript : Script
    {
        /// <summary>
        /// A static auto-property, so one menu value is shared by every instance of the script
        /// class rather than held per instance.
        /// </summary>
        public static NativeMenu submenu0 { get; set; }

        /// <summary>
        /// Subscribes the price handler on the component list. Each call adds one more handler, so
        /// this should run once per list.
        /// </summary>
        public void AddComponentPriceHandler()
        {
            // The lambda reads ComponentSelectList.SelectedIndex rather than the event's item
            // argument. Components must therefore stay in the same order and length as the list's
            // items, or the index picks the wrong entry or falls outside Components. The lambda
            // captures this instance, so CPrice and Enable are the fields of the script that
            // subscribed it.
            ComponentSelectList.ItemChanged += (sender, item) =>
            {
                // Prices come from this text alone. String.Contains with a string argument is
                // ordinal and case-sensitive, so a name spelled "muzzle" in lower case would miss
                // the "Muzzle" key and keep the 34,000 price.
                string componentName = Components[ComponentSelectList.SelectedIndex].ToString();
                // The checks are separate ifs, not else-ifs. Every matching block runs in turn, so
                // when a name contains two keys, the one checked later sets the final price. A name
                // that matches no key costs the starting 34,000.
                CPrice = 34000f;
                // The title is written before any check runs, so an unmatched name still shows a
                // current price instead of the previous selection's price. The "N" format adds
                // group separators and two decimals in the current culture, for example 34000
                // becomes "34,000.00" under en-US.
                Enable.Title = "Enable Component : $" + CPrice.ToString("N");
                // Example of the later-wins rule: a name containing both "Muzzle" and "Supp" sets
                // 45,700 here, then 40,250 in the "Supp" block further down, and the title ends at
                // 40,250.
                if(componentName.Contains("Muzzle"))
                {
                    CPrice = 45700f;
                    // Each block rewrites the title right after setting CPrice, so the title and
                    // CPrice stay in step however many blocks match.
                    Enable.Title = "Enable Component : $" + CPrice.ToString("N");
                }
                // A name containing both "Barrel" and "Sights" ends at 24,700, because the
                // "Sights" block runs after this one.
                if (componentName.Contains("Barrel"))
                {
                    CPrice = 48700f;
                    Enable.Title = "Enable Component : $" + CPrice.ToString("N");
                }
                // Sights cost less than the 34,000 starting price, so a match here lowers the
                // shown price.
                if (componentName.Contains("Sights"))
                {
                    CPrice = 24700f;
                    Enable.Title = "Enable Component : $" + CPrice.ToString("N");
                }
                // A name containing both "Tracer" and "Clip02" passes through 42,700 here, then
                // ends at 60,000 from the "Clip02" block.
                if (componentName.Contains("Tracer"))
                {
                    CPrice = 42700f;
                    Enable.Title = "Enable Component : $" + CPrice.ToString("N");
                }
                // FMJ, at 73,000, is the highest price among the ammunition keys except
                // ClipExplosive, but any later matching key still replaces it.
                if (componentName.Contains("FMJ"))
                {
                    CPrice = 73000f;
                    Enable.Title = "Enable Component : $" + CPrice.ToString("N");
                }
                // The key must appear in this exact casing and spelling as one unbroken substring,
                // so "Armor Piercing" with a space would not match.
                if (componentName.Contains("ArmorPiercing"))
                {
                    CPrice = 63000f;
                    Enable.Title = "Enable Component : $" + CPrice.ToString("N");
                }
                // The incendiary price of 49,000 stands only if no later key, such as a camo or
                // "Independence" key, also appears in the name.
                if (componentName.Contains("Incendiary"))
                {
                    CPrice = 49000f;
                    Enable.Title = "Enable Component : $" + CPrice.ToString("N");
                }
                // "ClipExplosive" does not contain "Clip02", so a name holding only this key stops
                // at 115,450, the highest price before the camo keys.
                if (componentName.Contains("ClipExplosive"))
                {
                    CPrice = 115450f;
                    Enable.Title = "Enable Component : $" + CPrice.ToString("N");
                }
                // Grip, at 14,080, is the lowest price in the handler. A name with "Grip" and also
                // "Supp" or "Clip02" is raised by those later blocks.
                if (componentName.Contains("Grip"))
                {
                    CPrice = 14080f;
                    Enable.Title = "Enable Component : $" + CPrice.ToString("N");
                }
                // "Supp" is a short key, so it matches any name containing those four letters
                // anywhere, at 40,250.
                if (componentName.Contains("Supp"))
                {
                    CPrice = 40250f;
                    Enable.Title = "Enable Component : $" + CPrice.ToString("N");
                }
                // This check runs after every attachment and ammunition key, so "Clip02" overrides
                // all of them when both appear.
                if (componentName.Contains("Clip02"))
                {
                    CPrice = 60000f;
                    Enable.Title = "Enable Component : $" + CPrice.ToString("N");
                }

                // The camo keys all come after the attachment keys. A name containing a camo key
                // and, say, "Grip" takes the camo price. "Camo01" and "Camo10" are distinct
                // substrings, so neither key matches the other.
                if (componentName.Contains("Camo01"))
                {
                    CPrice = 40000f;
                    Enable.Title = "Enable Component : $" + CPrice.ToString("N");
                }
                // Camo02 and Camo03 share the same 43,500 price.
                if (componentName.Contains("Camo02"))
                {
                    CPrice = 43500f;
                    Enable.Title = "Enable Component : $" + CPrice.ToString("N");
                }
                if (componentName.Contains("Camo03"))
                {
                    CPrice = 43500f;
                    Enable.Title = "Enable Component : $" + CPrice.ToString("N");
                }
                if (componentName.Contains("Camo04"))
                {
                    CPrice = 45500f;
                    Enable.Title = "Enable Component : $" + CPrice.ToString("N");
                }
                if (componentName.Contains("Camo05"))
                {
                    CPrice = 49500f;
                    Enable.Title = "Enable Component : $" + CPrice.ToString("N");
                }
                // Camo06, at 75,500, is the highest camo price, above the later Camo07 to Camo10.
                if (componentName.Contains("Camo06"))
                {
                    CPrice = 75500f;
                    Enable.Title = "Enable Component : $" + CPrice.ToString("N");
                }
                if (componentName.Contains("Camo07"))
                {
                    CPrice = 51500f;
                    Enable.Title = "Enable Component : $" + CPrice.ToString("N");
                }
                if (componentName.Contains("Camo08"))
                {
                    CPrice = 53500f;
                    Enable.Title = "Enable Component : $" + CPrice.ToString("N");
                }
                if (componentName.Contains("Camo09"))
                {
                    CPrice = 55500f;
                    Enable.Title = "Enable Component : $" + CPrice.ToString("N");
                }
                // Camo10 is the last numbered camo key, at 60,500. Only "Independence" can still
                // override it.
                if (componentName.Contains("Camo10"))
                {
                    CPrice = 60500f;
                    Enable.Title = "Enable Component : $" + CPrice.ToString("N");
                }
                // This is the final check, so a name containing "Independence" always ends at
                // 100,500, whatever other keys it also contains.
                if (componentName.Contains("Independence"))
                {
                    CPrice = 100500f;
                    Enable.Title = "Enable Component : $" + CPrice.ToString("N");
                }
            };
            
        }
        /// <summary>
        /// Returns the ExpandedWeaponDataList entry at the position of the check that matches
        /// Weapon. If no check matches, it returns a freshly built ExpandedWeaponData. There is no
        /// early return: all 105 checks run on every call, each followed by i++, so the list must
        /// stay ordered exactly like the checks, from index 0 (AdvancedRifle) to 104 (BattleRifle).
        /// A matched entry whose Weapon is nonzero but differs from the requested one triggers an
        /// on-screen error notification, and that entry is still returned.
        /// </summary>
        public static ExpandedWeaponData ReturnWeaponDatafromWeaponModel(ExpandedWeaponHash Weapon)
        {
            // This new instance is what the caller receives when Weapon matches none of the
            // checks. It is also what the Weapon comparison at the end reads in that case.
            ExpandedWeaponData Return = new ExpandedWeaponData();
            // i is the list position tied to the current check. It increments after every check,
            // matched or not, so the nth check (counting from 0) reads index n. For example,
            // AssaultRifle is the third check and reads ExpandedWeaponDataList[2].
            int i = 0;
            // The list is indexed only when a check matches. It needs an entry at every position a
            // caller can actually reach, up to 104 when BattleRifle is requested.
            if (Weapon == ExpandedWeaponHash.AdvancedRifle)
            {
                Return = ExpandedWeaponDataList[i];
            }
            i++;
            if (Weapon == ExpandedWeaponHash.APPistol)
            {
                Return = ExpandedWeaponDataList[i];
            }
            i++;
            if (Weapon == ExpandedWeaponHash.AssaultRifle)
            {
                Return = ExpandedWeaponDataList[i];
            }
            i++;
            // AssaultrifleMk2 is the fourth check, so it reads index 3. Inserting a check anywhere
            // above shifts every later index by one.
            if (Weapon == ExpandedWeaponHash.AssaultrifleMk2)
            {
                Return = ExpandedWeaponDataList[i];
            }
            i++;
            if (Weapon == ExpandedWeaponHash.AssaultShotgun)
            {
                Return = ExpandedWeaponDataList[i];
            }
            i++;
            if (Weapon == ExpandedWeaponHash.AssaultSMG)
            {
                Return = ExpandedWeaponDataList[i];
            }
            i++;
            if (Weapon == ExpandedWeaponHash.Ball)
            {
                Return = ExpandedWeaponDataList[i];
            }
            i++;
            if (Weapon == ExpandedWeaponHash.Bat)
            {
                Return = ExpandedWeaponDataList[i];
            }
            i++;
            if (Weapon == ExpandedWeaponHash.BattleAxe)
            {
                Return = ExpandedWeaponDataList[i];
            }
            i++;
            if (Weapon == ExpandedWeaponHash.Bottle)
            {
                Return = ExpandedWeaponDataList[i];
            }
            i++;
            if (Weapon == ExpandedWeaponHash.BullpupRifle)
            {
                Return = ExpandedWeaponDataList[i];
            }
            i++;
            if (Weapon == ExpandedWeaponHash.BullpupRifleMk2)
            {
                Return = ExpandedWeaponDataList[i];
            }
            i++;
            if (Weapon == ExpandedWeaponHash.BullpupShotgun)
            {
                Return = ExpandedWeaponDataList[i];
            }
            i++;
            if (Weapon == ExpandedWeaponHash.BZGas)
            {
                Return = ExpandedWeaponDataList[i];
            }
            i++;
            if (Weapon == ExpandedWeaponHash.CandyCane)
            {
                Return = ExpandedWeaponDataList[i];
            }
            i++;
            if (Weapon == ExpandedWeaponHash.CarbineRifle)
            {
                Return = ExpandedWeaponDataList[i];
            }
            i++;
            if (Weapon == ExpandedWeaponHash.CarbineRifleMk2)
            {
                Return = ExpandedWeaponDataList[i];
            }
            i++;
            if (Weapon == ExpandedWeaponHash.CeramicPistol)
            {
                Return = ExpandedWeaponDataList[i];
            }
            i++;
            if (Weapon == ExpandedWeaponHash.CombatMG)
            {
                Return = ExpandedWeaponDataList[i];
            }
            i++;
            if (Weapon == ExpandedWeaponHash.CombatMGMk2)
            {
                Return = ExpandedWeaponDataList[i];
            }
            i++;
            if (Weapon == ExpandedWeaponHash.CombatPDW)
            {
                Return = ExpandedWeaponDataList[i];
            }
            i++;
            if (Weapon == ExpandedWeaponHash.CombatPistol)
            {
                Return = ExpandedWeaponDataList[i];
            }
            i++;
            if (Weapon == ExpandedWeaponHash.CombatShotgun)
            {
                Return = ExpandedWeaponDataList[i];
            }
            i++;
            if (Weapon == ExpandedWeaponHash.CompactGrenadeLauncher)
            {
                Return = ExpandedWeaponDataList[i];
            }
            i++;
            if (Weapon == ExpandedWeaponHash.CompactRifle)
            {
                Return = ExpandedWeaponDataList[i];
            }
            i++;
            if (Weapon == ExpandedWeaponHash.Crowbar)
            {
                Return = ExpandedWeaponDataList[i];
            }
            i++;
            if (Weapon == ExpandedWeaponHash.Dagger)
            {
                Return = ExpandedWeaponDataList[i];
            }
            i++;
            if (Weapon == ExpandedWeaponHash.DoubleActionRevolver)
            {
                Return = ExpandedWeaponDataList[i];
            }
            i++;
            if (Weapon == ExpandedWeaponHash.DoubleBarrelShotgun)
            {
                Return = ExpandedWeaponDataList[i];
            }
            i++;
            if (Weapon == ExpandedWeaponHash.EMPLauncher)
            {
                Return = ExpandedWeaponDataList[i];
            }
            i++;
            if (Weapon == ExpandedWeaponHash.FertilizerCan)
            {
                Return = ExpandedWeaponDataList[i];
            }
            i++;
            if (Weapon == ExpandedWeaponHash.Flare)
            {
                Return = ExpandedWeaponDataList[i];
            }
            i++;
            if (Weapon == ExpandedWeaponHash.FlareGun)
            {
                Return = ExpandedWeaponDataList[i];
            }
            i++;
            if (Weapon == ExpandedWeaponHash.Flashlight)
            {
                Return = ExpandedWeaponDataList[i];
            }
            i++;
            if (Weapon == ExpandedWeaponHash.GadgetPistol)
            {
                Return = ExpandedWeaponDataList[i];
            }
            i++;
            if (Weapon == ExpandedWeaponHash.GolfClub)
            {
                Return = ExpandedWeaponDataList[i];
            }
            i++;
            if (Weapon == ExpandedWeaponHash.Grenade)
            {
                Return = ExpandedWeaponDataList[i];
            }
            i++;
            if (Weapon == ExpandedWeaponHash.GrenadeLauncher)
            {
                Return = ExpandedWeaponDataList[i];
            }
            i++;
            // Gusenberg is at index 38: (its position among the checks counted from AdvancedRifle
            // at 0).
            if (Weapon == ExpandedWeaponHash.Gusenberg)
            {
                Return = ExpandedWeaponDataList[i];
            }
            i++;
            if (Weapon == ExpandedWeaponHash.Hammer)
            {
                Return = ExpandedWeaponDataList[i];
            }
            i++;
            if (Weapon == ExpandedWeaponHash.Hatchet)
            {
                Return = ExpandedWeaponDataList[i];
            }
            i++;
            if (Weapon == ExpandedWeaponHash.HeavyPistol)
            {
                Return = ExpandedWeaponDataList[i];
            }
            i++;
            if (Weapon == ExpandedWeaponHash.HeavyRifle)
            {
                Return = ExpandedWeaponDataList[i];
            }
            i++;
            if (Weapon == ExpandedWeaponHash.HeavyShotgun)
            {
                Return = ExpandedWeaponDataList[i];
            }
            i++;
            if (Weapon == ExpandedWeaponHash.HeavySniper)
            {
                Return = ExpandedWeaponDataList[i];
            }
            i++;
            if (Weapon == ExpandedWeaponHash.HeavySniperMk2)
            {
                Return = ExpandedWeaponDataList[i];
            }
            i++;
            if (Weapon == ExpandedWeaponHash.HomingLauncher)
            {
                Return = ExpandedWeaponDataList[i];
            }
            i++;
            if (Weapon == ExpandedWeaponHash.Knife)
            {
                Return = ExpandedWeaponDataList[i];
            }
            i++;
            if (Weapon == ExpandedWeaponHash.KnuckleDuster)
            {
                Return = ExpandedWeaponDataList[i];
            }
            i++;
            if (Weapon == ExpandedWeaponHash.Machete)
            {
                Return = ExpandedWeaponDataList[i];
            }
            i++;
            if (Weapon == ExpandedWeaponHash.MachinePistol)
            {
                Return = ExpandedWeaponDataList[i];
            }
            i++;
            if (Weapon == ExpandedWeaponHash.MarksmanPistol)
            {
                Return = ExpandedWeaponDataList[i];
            }
            i++;
            if (Weapon == ExpandedWeaponHash.MarksmanRifle)
            {
                Return = ExpandedWeaponDataList[i];
            }
            i++;
            if (Weapon == ExpandedWeaponHash.MarksmanRifleMk2)
            {
                Return = ExpandedWeaponDataList[i];
            }
            i++;
            if (Weapon == ExpandedWeaponHash.MetalDetector)
            {
                Return = ExpandedWeaponDataList[i];
            }
            i++;
            if (Weapon == ExpandedWeaponHash.MG)
            {
                Return = ExpandedWeaponDataList[i];
            }
            i++;
            if (Weapon == ExpandedWeaponHash.MicroSMG)
            {
                Return = ExpandedWeaponDataList[i];
            }
            i++;
            if (Weapon == ExpandedWeaponHash.MilitaryRifle)
            {
                Return = ExpandedWeaponDataList[i];
            }
            i++;
            if (Weapon == ExpandedWeaponHash.Minigun)
            {
                Return = ExpandedWeaponDataList[i];
            }
            i++;
            if (Weapon == ExpandedWeaponHash.MiniSMG)
            {
                Return = ExpandedWeaponDataList[i];
            }
            i++;
            if (Weapon == ExpandedWeaponHash.Molotov)
            {
                Return = ExpandedWeaponDataList[i];
            }
            i++;
            if (Weapon == ExpandedWeaponHash.Musket)
            {
                Return = ExpandedWeaponDataList[i];
            }
            i++;
            if (Weapon == ExpandedWeaponHash.NavyRevolver)
            {
                Return = ExpandedWeaponDataList[i];
            }
            i++;
            if (Weapon == ExpandedWeaponHash.Nightstick)
            {
                Return = ExpandedWeaponDataList[i];
            }
            i++;
            if (Weapon == ExpandedWeaponHash.PetrolCan)
            {
                Return = ExpandedWeaponDataList[i];
            }
            i++;
            if (Weapon == ExpandedWeaponHash.PipeBomb)
            {
                Return = ExpandedWeaponDataList[i];
            }
            i++;
            // Pistol reads index 66. Pistol50 and PistolMk2 follow at 67 and 68, so their list
            // entries must appear in that same order.
            if (Weapon == ExpandedWeaponHash.Pistol)
            {
                Return = ExpandedWeaponDataList[i];
            }
            i++;
            if (Weapon == ExpandedWeaponHash.Pistol50)
            {
                Return = ExpandedWeaponDataList[i];
            }
            i++;
            if (Weapon == ExpandedWeaponHash.PistolMk2)
            {
                Return = ExpandedWeaponDataList[i];
            }
            i++;
            if (Weapon == ExpandedWeaponHash.PoolCue)
            {
                Return = ExpandedWeaponDataList[i];
            }
            i++;
            if (Weapon == ExpandedWeaponHash.PrecisionRifle)
            {
                Return = ExpandedWeaponDataList[i];
            }
            i++;
            if (Weapon == ExpandedWeaponHash.ProximityMine)
            {
                Return = ExpandedWeaponDataList[i];
            }
            i++;
            if (Weapon == ExpandedWeaponHash.PumpShotgun)
            {
                Return = ExpandedWeaponDataList[i];
            }
            i++;
            if (Weapon == ExpandedWeaponHash.PumpShotgunMk2)
            {
                Return = ExpandedWeaponDataList[i];
            }
            i++;
            if (Weapon == ExpandedWeaponHash.Railgun)
            {
                Return = ExpandedWeaponDataList[i];
            }
            i++;
            if (Weapon == ExpandedWeaponHash.Revolver)
            {
                Return = ExpandedWeaponDataList[i];
            }
            i++;
            if (Weapon == ExpandedWeaponHash.RevolverMk2)
            {
                Return = ExpandedWeaponDataList[i];
            }
            i++;
            if (Weapon == ExpandedWeaponHash.RPG)
            {
                Return = ExpandedWeaponDataList[i];
            }
            i++;
            if (Weapon == ExpandedWeaponHash.SawnOffShotgun)
            {
                Return = ExpandedWeaponDataList[i];
            }
            i++;
            if (Weapon == ExpandedWeaponHash.SMG)
            {
                Return = ExpandedWeaponDataList[i];
            }
            i++;
            if (Weapon == ExpandedWeaponHash.SMGMk2)
            {
                Return = ExpandedWeaponDataList[i];
            }
            i++;
            if (Weapon == ExpandedWeaponHash.SniperRifle)
            {
                Return = ExpandedWeaponDataList[i];
            }
            i++;
            if (Weapon == ExpandedWeaponHash.Snowball)
            {
                Return = ExpandedWeaponDataList[i];
            }
            i++;
            if (Weapon == ExpandedWeaponHash.SNSPistol)
            {
                Return = ExpandedWeaponDataList[i];
            }
            i++;
            if (Weapon == ExpandedWeaponHash.SNSPistolMk2)
            {
                Return = ExpandedWeaponDataList[i];
            }
            i++;
            if (Weapon == ExpandedWeaponHash.SpecialCarbine)
            {
                Return = ExpandedWeaponDataList[i];
            }
            i++;
            if (Weapon == ExpandedWeaponHash.SpecialCarbineMk2)
            {
                Return = ExpandedWeaponDataList[i];
            }
            i++;
            if (Weapon == ExpandedWeaponHash.StickyBomb)
            {
                Return = ExpandedWeaponDataList[i];
            }
            i++;
            if (Weapon == ExpandedWeaponHash.StoneHatchet)
            {
                Return = ExpandedWeaponDataList[i];
            }
            i++;
            if (Weapon == ExpandedWeaponHash.StunGun)
            {
                Return = ExpandedWeaponDataList[i];
            }
            i++;
            if (Weapon == ExpandedWeaponHash.StungunMP)
            {
                Return = ExpandedWeaponDataList[i];
            }
            i++;
            if (Weapon == ExpandedWeaponHash.SweeperShotgun)
            {
                Return = ExpandedWeaponDataList[i];
            }
            i++;
            if (Weapon == ExpandedWeaponHash.SwitchBlade)
            {
                Return = ExpandedWeaponDataList[i];
            }
            i++;
            if (Weapon == ExpandedWeaponHash.TacticalRifle)
            {
                Return = ExpandedWeaponDataList[i];
            }
            i++;
            // Unarmed reads index 94, so even the no-weapon case needs a list entry at that
            // position.
            if (Weapon == ExpandedWeaponHash.Unarmed)
            {
                Return = ExpandedWeaponDataList[i];
            }
            i++;
            if (Weapon == ExpandedWeaponHash.UnholyHellbringer)
            {
                Return = ExpandedWeaponDataList[i];
            }
            i++;
            if (Weapon == ExpandedWeaponHash.UpNAtomizer)
            {
                Return = ExpandedWeaponDataList[i];
            }
            i++;
            if (Weapon == ExpandedWeaponHash.VintagePistol)
            {
                Return = ExpandedWeaponDataList[i];
            }
            i++;
            if (Weapon == ExpandedWeaponHash.Widowmaker)
            {
                Return = ExpandedWeaponDataList[i];
            }
            i++;
            if (Weapon == ExpandedWeaponHash.WM29Pistol)
            {
                Return = ExpandedWeaponDataList[i];
            }
            i++;
            if (Weapon == ExpandedWeaponHash.Wrench)
            {
                Return = ExpandedWeaponDataList[i];
            }
            i++;
            // XM3Railgun reads index 101. The checks from here on do not follow alphabetical
            // order, so the list must follow this sequence and not a sorted one.
            if (Weapon == ExpandedWeaponHash.XM3Railgun)
            {
                Return = ExpandedWeaponDataList[i];
            }
            i++;
            // TacSMG reads index 102, after XM3Railgun and out of alphabetical order.
            if (Weapon == ExpandedWeaponHash.TacSMG)
            {
                Return = ExpandedWeaponDataList[i];
            }
            i++;
            if (Weapon == ExpandedWeaponHash.SnowballLauncher)
            {
                Return = ExpandedWeaponDataList[i];
            }
            i++;
            // BattleRifle is the last check and reads index 104, the highest index this method
            // uses. It comes last even though alphabetically it would sort near the top.
            if (Weapon == ExpandedWeaponHash.BattleRifle)
            {
                Return = ExpandedWeaponDataList[i];
            }
            i++;

            // This comparison catches a list whose order has drifted from the sequence of checks,
            // because the entry found at the matched position then holds a different Weapon.
            if (Weapon != Return.Weapon)
            {
                // The warning appears only when Return.Weapon is nonzero. With a zero Weapon, a
                // mismatch returns quietly.
                if (Return.Weapon != 0)
                {
                    // "~r~" and "~w~" are the game's text colour codes for red and white. The
                    // second argument asks for a non-blinking notification. The method does not
                    // throw here and carries on to return the mismatched entry.
                    GTA.UI.Notification.Show("~r~LANNOVIKModHelper Error~w~ : Weapon Selected does not equal Weapon Choosen! " + Weapon.ToString() + "/" + Return.Weapon.ToString(), false);
                }
            }
            // Callers receive this entry even after the mismatch warning, so they must not assume
            // that Return.Weapon equals the Weapon they passed in.
            return Return;
        }
    }
}
