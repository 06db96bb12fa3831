/*
 * Defines plain data holders nested in the weapon shop script: apartment gun lockers, purchasable
 * weapons with their modifications, prices, menu-bound component entries and expanded weapon data.
 * It also defines a menu handler that holds references to many LemonUI menus and list items. Each
 * data class has only auto-properties, a parameterless constructor and one constructor that sets
 * every property, so it can be built either way. The handler's two selection callbacks read the
 * selected index of the gear or throwables submenu and pass the fixed string for that index to the
 * static ReloadGunData. An index outside the handled range does nothing. The submenu fields must
 * be assigned before either callback fires, because the callbacks read them directly.
 */
using System.Collections.Generic;
using GTA;
using GTA.Math;
using GTA.Native;
using LemonUI;
using LemonUI.Menus;
using System.Windows.Forms;
using Control = GTA.Control;

namespace CalveTix
{
    public partial class WeaponShopScript : GTA.Script
    {
        /// <summary>
        /// With the parameterless constructor, GunLockerMarker is the zero vector and GunHeading
        /// and Interior are 0 until they are set.
        /// </summary>
        public class ApartmentGunlocker
        {
            public Vector3 GunLockerMarker { get; set; }
            public float GunHeading { get; set; }
            public int Interior { get; set; }
            public ApartmentGunlocker() { }
            public ApartmentGunlocker(Vector3 gunLockerMarker, float gunHeading, int interior)
            {
                this.GunLockerMarker = gunLockerMarker;
                this.GunHeading = gunHeading;
                this.Interior = interior;
            }
        }
        public partial class PurchaseableWeapon
        {
            public WeaponHash Weapon { get; set; }
            /// <summary>
            /// This stays null when the parameterless constructor is used, so callers that walk the
            /// list must allow for that.
            /// </summary>
            public List<WeaponModification> WeaponMods { get; set; }
            public PurchaseableWeapon() { }
            public PurchaseableWeapon(WeaponHash weapon, List<WeaponModification> weaponMods)
            {
                this.Weapon = weapon;
                this.WeaponMods = weaponMods;
            }
        }
        public partial class WeaponPrice
        {
            public WeaponHash WeaponHash { get; set; }
            public int Price { get; set; }
            public WeaponPrice() { }
            public WeaponPrice(WeaponHash weaponHash, int price)
            {
                this.WeaponHash = weaponHash;
                this.Price = price;
            }        
        }
        public class WeaponModification
        {
            public WeaponHash Weapon { get; set; }
            public string WeaponName { get; set; }
            public WeaponComponentHash ComponentHashID { get; set; }
            public string ComponentNameID { get; set; }
            /// <summary>
            /// Despite its name, this holds the component's price, filled from the constructor's
            /// Price argument.
            /// </summary>
            public int PriceID { get; set; }
            public WeaponModification() { }
            public WeaponModification(WeaponHash weapon, string weaponName, WeaponComponentHash ComponentHash, string ComponentName, int Price)
            {
                this.Weapon = weapon;
                this.WeaponName = weaponName;
                this.ComponentHashID = ComponentHash;
                this.ComponentNameID = ComponentName;
                this.PriceID = Price;
            }

        }
        /// <summary>
        /// Carries the same fields as WeaponModification plus the NativeItem it belongs to, so a
        /// selected menu entry can be matched back to its component and price.
        /// </summary>
        public class WeaponComponentHashButton
        {
            public WeaponHash Weapon { get; set; }
            public string WeaponName { get; set; }
            public WeaponComponentHash ComponentHashID { get; set; }
            public string ComponentNameID { get; set; }
            public int PriceID { get; set; }
            public NativeItem Button { get; set; }
            public WeaponComponentHashButton() { }
            /// <summary>
            /// Unlike WeaponModification, the button comes first in the argument order, and the
            /// remaining arguments follow the same order.
            /// </summary>
            public WeaponComponentHashButton(NativeItem button, WeaponHash weapon, string weaponName, WeaponComponentHash ComponentHash, string ComponentName, int Price) { this.Button = button; this.Weapon = weapon; this.WeaponName = weaponName; this.ComponentHashID = ComponentHash; this.ComponentNameID = ComponentName; this.PriceID = Price; }
        }
        public partial class ExpandedWeaponData
        {
            public ExpandedWeaponHash Weapon { get; set; }
            public List<ExpandedWeaponComponentHash> Components { get; set; }
            public ExpandedWeaponData() { }
            public ExpandedWeaponData(ExpandedWeaponHash weapon, List<ExpandedWeaponComponentHash> components) { this.Weapon = weapon; this.Components = components; }
        }

        private sealed partial class ComponentMenuHandler
        {
            public NativeMenu submenuGear;
            public NativeMenu submenuThrowables;
            public WeaponShopScript Owner;
            public NativeListItem<object> Mk2WeaponList;
            public float weaponCost;
            public NativeItem BuyWeapon;
            public NativeListItem<object> TintList;
            public NativeListItem<object> LiveryList;
            public NativeMenu Mk2WeaponsMenu;
            public NativeMenu ArenaWarWeaponsMenu;
            public NativeListItem<object> WeaponList;
            /// <summary>
            /// Inside this handler the simple name WeaponPrice refers to this float field, not the
            /// nested WeaponPrice class, because C# finds the member of the nearer class first.
            /// </summary>
            public float WeaponPrice;
            public List<object> listofweapons;
            public NativeListItem<object> UpNAtomizerTint;
            public NativeListItem<object> HellbringerTint;
            public NativeListItem<object> WidowmakerTint;
            public NativeMenu CayoPericoWeaponsMenu;
            public NativeListItem<object> MilitaryRifleTint;
            public NativeListItem<object> CombatShotgunTint;
            public NativeMenu ContractWeaponsMenu;
            public NativeListItem<object> HeavyRifleTint;
            /// <summary>
            /// These are stored as plain uint values rather than the typed WeaponComponentHash used
            /// by the data classes above.
            /// </summary>
            public uint heavyRifle;
            public uint DefaultClip;
            public uint ExtendedClip;
            public uint IronSights;
            public uint ScopeMedium;
            public uint FlashLight;
            public uint Suppressor;
            public uint Camo01;
            public uint Grip;
            public NativeMenu TCEW;
            public NativeListItem<object> PrecisionRifleT;
            public NativeListItem<object> ServiceCarbineT;
            public NativeMenu DrugWarsWeaponsMenu;
            public NativeListItem<object> TacSMGTint;
            public NativeListItem<object> BattleRifleWT;
            public NativeMenu ChopShopWeaponsMenu;

            /// <summary>
            /// This leaves every menu and list field null, so the owner must assign them before any
            /// handler runs.
            /// </summary>
            public ComponentMenuHandler() { }

            /// <summary>
            /// The index comes from submenuGear itself, not from the event arguments, so the result
            /// depends on the menu's selection when the event is raised. The checks are separate
            /// ifs, but at most one can match. For example, index 1 calls ReloadGunData with
            /// "prop_ld_health_pack". Index 3 or higher, or -1 when nothing is selected, makes no
            /// call.
            /// </summary>
            internal void OnGearSelected(object sender, SelectedEventArgs item)
            {
                if (submenuGear.SelectedIndex == 0)
                {
                    WeaponShopScript.ReloadGunData("reh_prop_reh_rebreather_01a");
                }
                if (submenuGear.SelectedIndex == 1)
                {
                    WeaponShopScript.ReloadGunData("prop_ld_health_pack");
                }
                if (submenuGear.SelectedIndex == 2)
                {
                    WeaponShopScript.ReloadGunData("prop_bodyarmour_05");
                }
            }

            /// <summary>
            /// This works like OnGearSelected but covers six entries, indexes 0 to 5. For example,
            /// index 4 passes "w_ex_grenadesmoke". The strings follow the menu's order, so
            /// inserting or reordering throwable items means shifting these indexes to match.
            /// </summary>
            internal void OnThrowableSelected(object sender, SelectedEventArgs item)
            {
                if (submenuThrowables.SelectedIndex == 0)
                {
                    WeaponShopScript.ReloadGunData("w_ex_grenadefrag");
                }
                if (submenuThrowables.SelectedIndex == 1)
                {
                    WeaponShopScript.ReloadGunData("w_ex_pe");
                }
                if (submenuThrowables.SelectedIndex == 2)
                {
                    WeaponShopScript.ReloadGunData("w_ex_apmine");
                }
                if (submenuThrowables.SelectedIndex == 3)
                {
                    WeaponShopScript.ReloadGunData("w_ex_pipebomb");
                }
                if (submenuThrowables.SelectedIndex == 4)
                {
                    WeaponShopScript.ReloadGunData("w_ex_grenadesmoke");
                }
                if (submenuThrowables.SelectedIndex == 5)
                {
                    WeaponShopScript.ReloadGunData("w_ex_molotov");
                }
            }
        }
    }
}
