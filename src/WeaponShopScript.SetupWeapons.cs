/*
 * Builds a weapon shop's menu tree under the given root menu: gear, throwables, Mk2 customisation,
 * an all-weapons list and a branch of per-release submenus. Each new menu is made a submenu of its
 * parent, added to the LemonUI pool and appended to the caller's menu list, which the closing loop
 * walks to set input options. Purchases run in Activated handlers that compare Game.Player.Money
 * with a literal price, subtract it, then give a weapon or flip a component. The item-highlight
 * delegates delete the shown Gun and call ReloadGunData. Shared state sits in this script's fields
 * and in a ComponentMenuHandler whose methods serve as handlers.
 */
using GTA;
using GTA.Math;
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using System.Media;
using Control = GTA.Control;
using GTA.Native;
using GTA.UI;
using LemonUI;
using LemonUI.Menus;

namespace CalveTix
{
	public partial class WeaponShopScript : Script
	{
		/// <summary>
		/// weaponsMenu is the root. Its banner text becomes the banner of every menu created here.
		/// It is the only menu touched here that is never appended to GLemonUIMenusNativeMenus, so
		/// the end of the method sets its input options separately. modLemonUIObjectPool receives
		/// each created menu. GLemonUIMenusNativeMenus collects them for the final loop, along with
		/// whatever the caller had already put in it.
		/// </summary>
		public void SetupWeapons(ObjectPool modLemonUIObjectPool, NativeMenu weaponsMenu, List<NativeMenu> GLemonUIMenusNativeMenus)
		{
			// The menus' handlers and the items they read live in a handler that reaches this
			// script through Owner.
			ComponentMenuHandler handler = new ComponentMenuHandler { Owner = this };
			
			// The pool and the root are appended to per-script lists rather than replacing earlier
			// entries, so each call of this method adds one more pair.
			GunlockerPools.Add(modLemonUIObjectPool);
			GunlockerInitialMenus.Add(weaponsMenu);
			
			
			// The eight plain tint names. Every tint list item built from NormalTints shows them
			// in this order, so its SelectedIndex is the position here: picking "Gold" reports 2
			// and "Platinum" reports 7. NormalTints is appended to, so each name appears once in
			// it only when this method runs once.
			NormalTints.Add("Normal");
			NormalTints.Add("Green");
			NormalTints.Add("Gold");
			NormalTints.Add("Pink");
			NormalTints.Add("Army");
			NormalTints.Add("LSPD");
			NormalTints.Add("Orange");
			NormalTints.Add("Platinum");
			
			
			// The 32 names behind the Mk2 TintList, from index 0 "Classic Black" to index 31
			// "Metallic Red & Yellow". Inserting or reordering a name shifts the index that
			// TintList reports for every later entry.
			Tints.Add("Classic Black");
			Tints.Add("Classic Gray");
			Tints.Add("Classic Two-Tone");
			Tints.Add("Classic White");
			
			Tints.Add("Classic Beige");
			
			Tints.Add("Classic Green");
			
			Tints.Add("Classic Blue");
			
			Tints.Add("Classic Earth");
			
			Tints.Add("Classic Brown & Black");
			
			Tints.Add("Red Contrast");
			
			Tints.Add("Blue Contrast");
			
			Tints.Add("Yellow Contrast");
			
			Tints.Add("Orange Contrast");
			
			Tints.Add("Bold Pink");
			
			Tints.Add("Bold Purple & Yellow");
			Tints.Add("Bold Orange");
			Tints.Add("Bold Green & Purple");
			Tints.Add("Bold Red & Black");
			Tints.Add("Bold Green & Black");
			Tints.Add("Bold Cyan & Black");
			Tints.Add("Bold Yellow & Black");
			Tints.Add("Bold Red & White");
			Tints.Add("Bold Blue & White");
			Tints.Add("Metallic Gold");
			Tints.Add("Metallic Platinum");
			Tints.Add("Metallic Gray & Lilac");
			Tints.Add("Metallic Purple & Lime");
			Tints.Add("Metallic Red");
			Tints.Add("Metallic Green");
			Tints.Add("Metallic Blue");
			Tints.Add("Metallic White & Aqua");
			Tints.Add("Metallic Red & Yellow");
			
			
			// The 32 livery tint names shown by LiveryList, from index 0 "Grey" to index 31 "Dark
			// Green". A few names end in a space, which is part of the displayed text, so matching
			// a selection by its index is steadier than matching by its string.
			LiveryTint.Add("Grey");
			LiveryTint.Add("Dark Grey");
			LiveryTint.Add("Black");
			LiveryTint.Add("White");
			LiveryTint.Add("Blue ");
			LiveryTint.Add("Cyan");
			LiveryTint.Add("Aqua");
			LiveryTint.Add("Cool Blue");
			LiveryTint.Add("Dark Blue");
			LiveryTint.Add("Royal Blue");
			LiveryTint.Add("Plum");
			LiveryTint.Add("Dark Purple");
			LiveryTint.Add("Purple");
			LiveryTint.Add("Red");
			LiveryTint.Add("Wine Red");
			LiveryTint.Add("Magenta");
			LiveryTint.Add("Pink ");
			LiveryTint.Add("Salmon");
			LiveryTint.Add("Hot Pink");
			LiveryTint.Add("Rust Orange ");
			LiveryTint.Add("Brown");
			LiveryTint.Add("Earth");
			LiveryTint.Add("Orange");
			LiveryTint.Add("Light Orange");
			LiveryTint.Add("Dark Yellow");
			LiveryTint.Add("Yellow");
			LiveryTint.Add("Light Brown");
			LiveryTint.Add("Lime Green");
			LiveryTint.Add("Olive");
			LiveryTint.Add("Moss");
			LiveryTint.Add("Turquoise");
			LiveryTint.Add("Dark Green");
			

			// Twelve hashes are written as unsigned literals and cast to WeaponHash. Mk2WeaponList
			// is built from a copy of this list taken when it is constructed, so the entries and
			// their order here are what that list item offers. Anything added to Mk2Weapons
			// afterwards does not appear in it.
			Mk2Weapons.Add((WeaponHash)961495388u);
			Mk2Weapons.Add((WeaponHash)2228681469u);
			Mk2Weapons.Add((WeaponHash)3686625920u);
			Mk2Weapons.Add((WeaponHash)177293209u);
			Mk2Weapons.Add((WeaponHash)1785463520u);
			Mk2Weapons.Add((WeaponHash)3219281620u);
			Mk2Weapons.Add((WeaponHash)1432025498u);
			Mk2Weapons.Add((WeaponHash)3415619887u);
			Mk2Weapons.Add((WeaponHash)2024373456u);
			Mk2Weapons.Add((WeaponHash)2285322324u);
			Mk2Weapons.Add((WeaponHash)2526821735u);
			Mk2Weapons.Add((WeaponHash)4208062921u);

			// These component hashes exceed int.MaxValue, so each hex literal is a uint. Casting
			// such a constant to int only compiles inside unchecked, where it wraps to a negative
			// int before becoming a WeaponComponentHash. The same idiom appears wherever a
			// component hash of 0x80000000 or more is used in this method.
			Components.Add((WeaponComponentHash)unchecked((int)(0xBE5EEA16)));
			Components.Add((WeaponComponentHash)unchecked((int)(0xB1214F9B)));
			

			// Every submenu is made the same way: a new NativeMenu titled with the root's banner
			// text, an entry in its parent through AddSubMenu, a place in the pool so the pool's
			// processing covers it, and a place in GLemonUIMenusNativeMenus so the closing loop
			// reaches it.
			handler.submenuGear = new NativeMenu(weaponsMenu.BannerText.Text, "Gear");
			weaponsMenu.AddSubMenu(handler.submenuGear);
			modLemonUIObjectPool.Add(handler.submenuGear);
			GLemonUIMenusNativeMenus.Add(handler.submenuGear);
			// Gear highlight changes go to OnGearSelected. The handler is attached before any
			// items exist, which makes no difference, because the event fires only while the menu
			// is in use and not during setup.
			handler.submenuGear.SelectedIndexChanged += handler.OnGearSelected;
			// Each gear item carries its price twice: as text in its label and as literals in its
			// handler's check and subtraction. A price change has to update both.
			NativeItem rebreatherItem = new NativeItem("Rebreather : $25,000");
			handler.submenuGear.Add(rebreatherItem);
			rebreatherItem.Activated += delegate(object sender, EventArgs item)
			{
				// The rebreather is a flag, not an item. With 25,000 or more on hand, the first
				// press takes the money and sets RebreatherEquipped. The next press clears the
				// flag with no refund. The balance check wraps both branches, so with 24,999 the
				// flag can be neither set nor cleared.
				if (Game.Player.Money >= 25000)
				{
	
					if (RebreatherEquipped == false)
					{
						Game.Player.Money -= 25000;
						RebreatherEquipped = true;
					}
					else
					{
						RebreatherEquipped = false;
					}
				}
				else
				{
					Notification.Show("You cannot afford this", false);
				}
			};
			NativeItem healthItem = new NativeItem("100 Health: $1,000");
			handler.submenuGear.Add(healthItem);
			healthItem.Activated += delegate(object sender, EventArgs item)
			{
				if (Game.Player.Money >= 1000)
				{
					// Health is assigned, not added. Buying at 150 or at 60 both end at 200, and
					// each press that passes the check takes 1,000.
					Game.Player.Character.Health = 200;
					Game.Player.Money -= 1000;
				}
				else
				{
					Notification.Show("You cannot afford this", false);
				}
			};
			NativeItem armourItem = new NativeItem("100 Armour: $2,500");
			handler.submenuGear.Add(armourItem);
			armourItem.Activated += delegate(object sender, EventArgs item)
			{
				if (Game.Player.Money >= 2500)
				{
					// Armour follows the same pattern as health. Armor is set to 200, not
					// increased, and 2,500 is taken on each press that passes the check.
					Game.Player.Character.Armor = 200;
					Game.Player.Money -= 2500;
				}
				else
				{
					Notification.Show("You cannot afford this", false);
				}
			};

			handler.submenuThrowables = new NativeMenu(weaponsMenu.BannerText.Text, "Throwables");
			weaponsMenu.AddSubMenu(handler.submenuThrowables);
			modLemonUIObjectPool.Add(handler.submenuThrowables);
			GLemonUIMenusNativeMenus.Add(handler.submenuThrowables);
			// Each throwable press buys exactly one unit. The label's price and the handler's
			// literal are separate and must match.
			NativeItem grenadeItem = new NativeItem("1x Grenade: $150");
			handler.submenuThrowables.Add(grenadeItem);
			grenadeItem.Activated += delegate(object sender, EventArgs item)
			{
				if (Game.Player.Money >= 150)
				{
					// The ammo held is read before Give, and the ped's ammo is then set to that
					// plus one, so each purchase adds one throwable. The weapon hash comes from
					// GET_HASH_KEY on the weapon name, so the name string must match the game's
					// weapon name exactly.
					int ammo = Function.Call<int>(Hash.GET_AMMO_IN_PED_WEAPON, Game.Player.Character, Function.Call<int>(Hash.GET_HASH_KEY, "WEAPON_GRENADE"));
					// Example: holding 3 grenades, ammo reads 3, Give adds its one, and
					// SET_PED_AMMO then fixes the count at 4. Holding none, ammo reads 0 and the
					// count ends at 1. The money is taken between the give and the set.
					Game.Player.Character.Weapons.Give(WeaponHash.Grenade, 1, true, false);
					Game.Player.Money -= 150;
					Function.Call(Hash.SET_PED_AMMO, Game.Player.Character, Function.Call<int>(Hash.GET_HASH_KEY, "WEAPON_GRENADE"), ammo + 1, true);
				}
				else
				{
					Notification.Show("You cannot afford this", false);
				}
			};
			NativeItem stickyBombItem = new NativeItem("1x Sticky Bomb: $400");
			handler.submenuThrowables.Add(stickyBombItem);
			stickyBombItem.Activated += delegate(object sender, EventArgs item)
			{
				if (Game.Player.Money >= 400)
				{
					// Same shape as the grenade: read the ammo for WEAPON_STICKYBOMB, give one,
					// then set the ammo to that plus one.
					int ammo = Function.Call<int>(Hash.GET_AMMO_IN_PED_WEAPON, Game.Player.Character, Function.Call<int>(Hash.GET_HASH_KEY, "WEAPON_STICKYBOMB"));
					Game.Player.Character.Weapons.Give(WeaponHash.StickyBomb, 1, true, false);
					Game.Player.Money -= 400;
					Function.Call(Hash.SET_PED_AMMO, Game.Player.Character, Function.Call<int>(Hash.GET_HASH_KEY, "WEAPON_STICKYBOMB"), ammo + 1, true);
				}
				else
				{
					Notification.Show("You cannot afford this", false);
				}
			};
			NativeItem proximityMineItem = new NativeItem("1x Proximity Mine: $750");
			handler.submenuThrowables.Add(proximityMineItem);
			proximityMineItem.Activated += delegate(object sender, EventArgs item)
			{
				if (Game.Player.Money >= 750)
				{
					// Same read-give-set pattern keyed on WEAPON_PROXMINE. The item label and the
					// name string must stay in step if either changes.
					int ammo = Function.Call<int>(Hash.GET_AMMO_IN_PED_WEAPON, Game.Player.Character, Function.Call<int>(Hash.GET_HASH_KEY, "WEAPON_PROXMINE"));
					Game.Player.Character.Weapons.Give(WeaponHash.ProximityMine, 1, true, false);
					Game.Player.Money -= 750;
					Function.Call(Hash.SET_PED_AMMO, Game.Player.Character, Function.Call<int>(Hash.GET_HASH_KEY, "WEAPON_PROXMINE"), ammo + 1, true);
				}
				else
				{
					Notification.Show("You cannot afford this", false);
				}
			};
			NativeItem pipeBombItem = new NativeItem("1x Pipe Bomb: $250");
			handler.submenuThrowables.Add(pipeBombItem);
			pipeBombItem.Activated += delegate(object sender, EventArgs item)
			{
				// The check uses >=, so an exact balance is enough: with 250 on hand the pipe bomb
				// is bought and the balance ends at 0.
				if (Game.Player.Money >= 250)
				{
					int ammo = Function.Call<int>(Hash.GET_AMMO_IN_PED_WEAPON, Game.Player.Character, Function.Call<int>(Hash.GET_HASH_KEY, "WEAPON_PIPEBOMB"));
					Game.Player.Character.Weapons.Give(WeaponHash.PipeBomb, 1, true, false);
					Game.Player.Money -= 250;
					Function.Call(Hash.SET_PED_AMMO, Game.Player.Character, Function.Call<int>(Hash.GET_HASH_KEY, "WEAPON_PIPEBOMB"), ammo + 1, true);
				}
				else
				{
					Notification.Show("You cannot afford this", false);
				}
			};
			NativeItem tearGasItem = new NativeItem("1x Tear Gas: $150");
			handler.submenuThrowables.Add(tearGasItem);
			tearGasItem.Activated += delegate(object sender, EventArgs item)
			{
				if (Game.Player.Money >= 150)
				{
					// This item reads and writes the ammo through WEAPON_SMOKEGRENADE and gives
					// WeaponHash.SmokeGrenade. The string and the enum member must name the same
					// weapon, or the count set afterwards would land on a different weapon from
					// the one given.
					int ammo = Function.Call<int>(Hash.GET_AMMO_IN_PED_WEAPON, Game.Player.Character, Function.Call<int>(Hash.GET_HASH_KEY, "WEAPON_SMOKEGRENADE"));
					Game.Player.Character.Weapons.Give(WeaponHash.SmokeGrenade, 1, true, false);
					Game.Player.Money -= 150;
					Function.Call(Hash.SET_PED_AMMO, Game.Player.Character, Function.Call<int>(Hash.GET_HASH_KEY, "WEAPON_SMOKEGRENADE"), ammo + 1, true);
				}
				else
				{
					Notification.Show("You cannot afford this", false);
				}
			};
			NativeItem molotovItem = new NativeItem("1x Molotov: $1,500");
			handler.submenuThrowables.Add(molotovItem);
			molotovItem.Activated += delegate(object sender, EventArgs item)
			{
				if (Game.Player.Money >= 1500)
				{
					// At 1,500 a unit, five presses starting from none cost 7,500 and leave a
					// count of 5, because each press reads the current count and sets it one
					// higher.
					int ammo = Function.Call<int>(Hash.GET_AMMO_IN_PED_WEAPON, Game.Player.Character, Function.Call<int>(Hash.GET_HASH_KEY, "WEAPON_MOLOTOV"));
					Game.Player.Character.Weapons.Give(WeaponHash.Molotov, 1, true, false);
					Game.Player.Money -= 1500;
					Function.Call(Hash.SET_PED_AMMO, Game.Player.Character, Function.Call<int>(Hash.GET_HASH_KEY, "WEAPON_MOLOTOV"), ammo + 1, true);
				}
				else
				{
					Notification.Show("You cannot afford this", false);
				}
			};
			// This is attached only after all six throwable items are added. As with Gear,
			// highlight events reach OnThrowableSelected only at run time, so this order against
			// the Add calls does not matter.
			handler.submenuThrowables.SelectedIndexChanged += handler.OnThrowableSelected;
			// The Mk2 menu holds, in order, Buy Weapon, the weapon list, a divider, the component
			// list, Enable, Disable, a divider, TintList, Buy Tint, a divider, LiveryList and Buy
			// Livery Tint. Its items are indexed in that order.
			handler.Mk2WeaponsMenu = new NativeMenu(weaponsMenu.BannerText.Text, "Mk2 Weapons (Advanced)");
			weaponsMenu.AddSubMenu(handler.Mk2WeaponsMenu);
			modLemonUIObjectPool.Add(handler.Mk2WeaponsMenu);
			GLemonUIMenusNativeMenus.Add(handler.Mk2WeaponsMenu);
			// weaponCost holds 98,750, the same amount that the Buy Weapon label shows. The label
			// is a separate literal, so a price change needs both.
			handler.weaponCost = 98750;
			handler.Mk2WeaponList = new NativeListItem<object>("Weapon : ", Mk2Weapons.ToArray());

			// BuyWeapon is added before Mk2WeaponList, so it sits at index 0 of the Mk2 menu and
			// the weapon list at index 1.
			handler.BuyWeapon = new NativeItem("Buy Weapon ~g~$98,750");
			handler.Mk2WeaponsMenu.Add(handler.BuyWeapon);
			handler.Mk2WeaponsMenu.Add(handler.Mk2WeaponList);
			// Mk2WeaponList gets a second ItemChanged subscriber further down (HandleWeaponChanged).
			// Both run on every change, in subscription order, with OnMk2WeaponChanged first.
			handler.Mk2WeaponList.ItemChanged += handler.OnMk2WeaponChanged;
			handler.BuyWeapon.Activated += handler.BuyMk2Weapon;
			// The dashed dividers are plain items with no handler, so pressing one does nothing.
			// Unlike Divider in All Weapons, they are left enabled.
			handler.Mk2WeaponsMenu.Add(new NativeItem("-------------------------------------------------------------"));

			// ComponentSelectList is a field of the script rather than of the handler. It is built
			// from a copy of Components taken now, so it offers the two component hashes in the
			// order they were added.
			ComponentSelectList = new NativeListItem<object>("Component  : ", Components.ToArray());
			handler.Mk2WeaponsMenu.Add(ComponentSelectList);

			// The label's price is formatted once, here, from CPrice with "N". With CPrice at 5000
			// under an English culture, it reads "Enable Component : $5,000.00". Changing CPrice
			// later leaves this text as it is unless the label is rewritten.
			Enable = new NativeItem("Enable Component : $" + CPrice.ToString("N"));
			handler.Mk2WeaponsMenu.Add(Enable);

			NativeItem Disable = new NativeItem("Disable Component");
			handler.Mk2WeaponsMenu.Add(Disable);

			handler.Mk2WeaponsMenu.Add(new NativeItem("-------------------------------------------------------------"));

			// TintList and LiveryList each copy their source list at construction, so each offers
			// exactly 32 entries, in the order those lists were filled above.
			handler.TintList = new NativeListItem<object>("Tint ", Tints.ToArray());
			handler.Mk2WeaponsMenu.Add(handler.TintList);

			NativeItem BuyTint = new NativeItem("Buy Tint: $10,000");
			handler.Mk2WeaponsMenu.Add(BuyTint);

			handler.Mk2WeaponsMenu.Add(new NativeItem("-------------------------------------------------------------"));

			handler.LiveryList = new NativeListItem<object>("Livery Tint ", LiveryTint.ToArray());
			handler.Mk2WeaponsMenu.Add(handler.LiveryList);

			NativeItem BuyLTint = new NativeItem("Buy Livery Tint: $10,000");
			handler.Mk2WeaponsMenu.Add(BuyLTint);

			// BuyTint and BuyLTint are locals. Once this method returns, the handler methods
			// attached to their events are their only link to any behaviour, so the tint and
			// livery buying runs in ApplyWeaponTint and ApplyWeaponLivery.
			BuyTint.Activated += handler.ApplyWeaponTint;
			BuyLTint.Activated += handler.ApplyWeaponLivery;
			// Subscribed after OnMk2WeaponChanged, so any state that handler sets is already in place
			// when HandleWeaponChanged runs.
			handler.Mk2WeaponList.ItemChanged += handler.HandleWeaponChanged;
			// Moving to another component in ComponentSelectList goes to HandleComponentChanged.
			// Enable and Disable are attached afterwards. None of these events fire during setup,
			// so the order of subscription is not what links them.
			ComponentSelectList.ItemChanged += handler.HandleComponentChanged;
			BuyTint.Activated += delegate (object sender, EventArgs item) 
			{
                  	
			};
			// Enable and Disable share the component chosen in ComponentSelectList. The selected list
			// entry decides which hash they act on.
			Enable.Activated += handler.OnComponentSelected;
			Disable.Activated += handler.OnComponentDeselected;
			
			// dlcWeaponsMenu only groups the release menus. It has no items of its own apart from the
			// submenu entries added below.
			NativeMenu dlcWeaponsMenu = new NativeMenu(weaponsMenu.BannerText.Text, "Weapons By DLC (2018 -> 2023)");
			weaponsMenu.AddSubMenu(dlcWeaponsMenu);
			modLemonUIObjectPool.Add(dlcWeaponsMenu);
			GLemonUIMenusNativeMenus.Add(dlcWeaponsMenu);
			// The Arena War menu is held on the handler, unlike the three weapon menus inside it,
			// which are locals. Its entries are added in the order Up-N-Atomizer, Hell Bringer,
			// Widowmaker, so those are indexes 0, 1 and 2 when OnPresetGunSelected sees a
			// highlight change.
			handler.ArenaWarWeaponsMenu = new NativeMenu(weaponsMenu.BannerText.Text, "Arena War Weapons");
			dlcWeaponsMenu.AddSubMenu(handler.ArenaWarWeaponsMenu);
			modLemonUIObjectPool.Add(handler.ArenaWarWeaponsMenu);
			GLemonUIMenusNativeMenus.Add(handler.ArenaWarWeaponsMenu);
			
			// Each Arena War weapon menu holds the weapon's item and its tint controls. After
			// setup, these local menus are reached only through their entries in the Arena War
			// menu and through the pool.
			NativeMenu upNAtomizerMenu = new NativeMenu(weaponsMenu.BannerText.Text, "Up-N-Atomizer");
			handler.ArenaWarWeaponsMenu.AddSubMenu(upNAtomizerMenu);
			modLemonUIObjectPool.Add(upNAtomizerMenu);
			GLemonUIMenusNativeMenus.Add(upNAtomizerMenu);
			
			NativeMenu hellbringerMenu = new NativeMenu(weaponsMenu.BannerText.Text, "Hell Bringer");
			handler.ArenaWarWeaponsMenu.AddSubMenu(hellbringerMenu);
			modLemonUIObjectPool.Add(hellbringerMenu);
			GLemonUIMenusNativeMenus.Add(hellbringerMenu);
			
			NativeMenu widowmakerMenu = new NativeMenu(weaponsMenu.BannerText.Text, "Widowmaker");
			handler.ArenaWarWeaponsMenu.AddSubMenu(widowmakerMenu);
			modLemonUIObjectPool.Add(widowmakerMenu);
			GLemonUIMenusNativeMenus.Add(widowmakerMenu);
			
			handler.ArenaWarWeaponsMenu.SelectedIndexChanged += handler.OnPresetGunSelected;
			
			
			
			// AllWeaponsMenu and the items built for it below are fields of the script, so other
			// members of this class can reach them after this method returns.
			AllWeaponsMenu = new NativeMenu(weaponsMenu.BannerText.Text, "All Weapons");
			weaponsMenu.AddSubMenu(AllWeaponsMenu);
			modLemonUIObjectPool.Add(AllWeaponsMenu);
			GLemonUIMenusNativeMenus.Add(AllWeaponsMenu);

			handler.listofweapons = new List<object>();
			// Enum.GetValues yields every defined WeaponHash value. Each is boxed into
			// listofweapons in the same order, so position i in listofweapons and in
			// allweaponhashes names the same weapon. currenthash depends on this when it indexes
			// allweaponhashes with the list item's SelectedIndex.
			allweaponhashes = (WeaponHash[])Enum.GetValues(typeof(WeaponHash));
			for (int i = 0; i < allweaponhashes.Length; i++)
			{
				handler.listofweapons.Add(allweaponhashes[i]);
			}
			
			// WeaponList holds the boxed enum values, so each entry is displayed through the
			// value's ToString, which is its member name when one is defined.
			handler.WeaponList = new NativeListItem<object>("Weapon: ", handler.listofweapons.ToArray());
			AllWeaponsMenu.Add(handler.WeaponList);
			// The shown price starts at 10,000 and is replaced by the Price of any WeaponPrices
			// entry whose WeaponHash equals the selected weapon. Every entry is checked and the
			// last match wins: with two entries for one weapon priced 5,000 and then 7,500, the
			// label shows 7,500.
			float weaponPrice = 10000;
			foreach (WeaponPrice Item in WeaponPrices)
			{
				// The boxed entry is cast to dynamic so that == is resolved at run time on the
				// value's actual type. Compared as object, == would test the references of two
				// separate boxes and fail even for equal values. Only the entry selected at build
				// time is priced here.
				if ((dynamic)handler.listofweapons[handler.WeaponList.SelectedIndex] == Item.WeaponHash)
				{
					weaponPrice = Item.Price;
				}
			}
			// weaponPrice is a float formatted with "N", so 10000 shows as "10,000.00" under an
			// English culture and the label reads "Buy Weapon : ~g~$10,000.00". The ~g~ token
			// colours the text that follows it.
			getWeapon = new NativeItem("Buy Weapon : ~g~$" + weaponPrice.ToString("N"));
			AllWeaponsMenu.Add(getWeapon);
			// Divider has empty text and is disabled once added, so it cannot be activated. It
			// only separates the buy item from the tint controls.
			Divider = new NativeItem("");
			AllWeaponsMenu.Add(Divider);
			Divider.Enabled = false;
			// NWTint offers the eight NormalTints names. NWBuyTint's 1,000 appears in its label
			// text.
			NWTint = new NativeListItem<object>("Tint ", NormalTints.ToArray());
			AllWeaponsMenu.Add(NWTint);
			NWBuyTint = new NativeItem("Buy Tint: $1,000");
			AllWeaponsMenu.Add(NWBuyTint);
			TintDivider = new NativeItem("-----------------------------------------------------------");
			AllWeaponsMenu.Add(TintDivider);
			// Subscribed after the Buy item exists, so OnAllWeaponsListChanged can rely on getWeapon
			// already being set.
			handler.WeaponList.ItemChanged += handler.OnAllWeaponsListChanged;
			// The weapon shown first is bought and tinted like any the list moves to.
			currenthash = allweaponhashes[handler.WeaponList.SelectedIndex];
			// CheckNormalWeapon receives the price worked out above for the initially selected
			// entry, after currenthash has been set, so both refer to the same weapon.
			CheckNormalWeapon(weaponPrice);
			// The Up-N-Atomizer item is both a preview trigger and a buy button. Selected runs
			// when the cursor lands on it, and Activated runs when it is pressed.
			NativeItem upNAtomizerItem = new NativeItem("Up-N-Atomizer : $399,000");
			upNAtomizerMenu.Add(upNAtomizerItem);
			upNAtomizerItem.Selected += delegate(object sender, SelectedEventArgs item)
			{
				// Every preset item's Selected handler follows this pattern. It records the hash
				// in CurrentEquippedGun, clears UpdateGun, deletes the current Gun entity if there
				// is one, then calls ReloadGunData with the hash. CurrentEquippedGun, the cast and
				// the HasWeapon check all use the same number, so they must change together.
				CurrentEquippedGun = 2939590305;
				UpdateGun = false;
				// On the first highlight there may be no Gun yet. The null check keeps Delete from
				// being called on nothing.
				if (Gun != null)
				{
					Gun.Delete();
				}
				WeaponHash PackageHash = (WeaponHash)2939590305u;
				if (!Game.Player.Character.Weapons.HasWeapon(PackageHash))
				{

				   ReloadGunData(PackageHash);
				}
				else
				{
					// The owned case differs from the unowned case only by this Select, which puts
					// the weapon in hand before ReloadGunData runs. Both cases end with the same
					// call.
					Game.Player.Character.Weapons.Select(PackageHash, true);
				   ReloadGunData(PackageHash);
				} 
			};
			// The X-Mas tint is sold as a component toggle, not through the tint list below it.
			// Its 500,000 price sits in both the label and the handler.
			NativeItem upNAtomizerXmasTintItem = new NativeItem("X-Mas Tint : $500,000");
			upNAtomizerMenu.Add(upNAtomizerXmasTintItem);
			upNAtomizerXmasTintItem.Activated += delegate(object sender, EventArgs item)
			{

				// The weapon is selected before the component is read because Components is
				// reached through Weapons.Current. Without the Select, the toggle would land on
				// whatever weapon is in hand.
				if (Game.Player.Money >= 500000)
				{
					if (Game.Player.Character.Weapons.HasWeapon((WeaponHash)2939590305u))
					{
						Game.Player.Character.Weapons.Select((WeaponHash)2939590305u);
						// The else-if tests the opposite of the first condition, so each press
						// runs exactly one branch: turning the tint off costs nothing, and turning
						// it on costs 500,000. Example: with 600,000 on hand and the tint off, a
						// press leaves 100,000 with it on.
						if (Game.Player.Character.Weapons.Current.Components[(WeaponComponentHash)unchecked((int)(0xD7DBF707))].Active)
						{
							Game.Player.Character.Weapons.Current.Components[(WeaponComponentHash)unchecked((int)(0xD7DBF707))].Active = false;

							SetSaveWeaonToMk2AmmoGiverThisFrame((WeaponHash)2939590305u);
						}
						else if (!Game.Player.Character.Weapons.Current.Components[(WeaponComponentHash)unchecked((int)(0xD7DBF707))].Active)
						{
							Game.Player.Money -= 500000;
							Game.Player.Character.Weapons.Current.Components[(WeaponComponentHash)unchecked((int)(0xD7DBF707))].Active = true;
							SetSaveWeaonToMk2AmmoGiverThisFrame((WeaponHash)2939590305u);
						}

                        ReloadGunData((WeaponHash)2939590305u);
					}
					else
					{
						// Nothing is charged when the weapon is not owned. This message only
						// appears after the balance check has passed, so a player short of money
						// sees the money message instead, even without the weapon.
						Notification.Show("Player does not have this weapon", false);
					}
				}
				else
				{
					Notification.Show("Player does not have enough money for this tint", false);
				}
			};
			// Each preset weapon gets its own tint list over the same eight NormalTints names. The
			// list is held on the handler, where the Apply method attached to the matching buy
			// item can reach it.
			handler.UpNAtomizerTint = new NativeListItem<object>("Tint ", NormalTints.ToArray());
			upNAtomizerMenu.Add(handler.UpNAtomizerTint);
			NativeItem upNAtomizerBuyTintItem = new NativeItem("Buy Tint: $1,000");
			upNAtomizerMenu.Add(upNAtomizerBuyTintItem);
			// Each of the three Arena War tint buy items is wired to its own Apply method on the
			// handler and is paired with the tint list added just before it.
			upNAtomizerBuyTintItem.Activated += handler.ApplyUpNAtomizerTint;
			NativeItem hellbringerItem = new NativeItem("Unholy Hellbringer : $449,000");
			hellbringerMenu.Add(hellbringerItem);
			hellbringerItem.Selected += delegate(object sender, SelectedEventArgs item)
			{
				// Same preview pattern as the Up-N-Atomizer, keyed on this item's own hash
				// literal.
				CurrentEquippedGun = 1198256469;
				UpdateGun = false;
				if (Gun != null)
				{
					Gun.Delete();
				}
				WeaponHash PackageHash = (WeaponHash)1198256469u;
				if (!Game.Player.Character.Weapons.HasWeapon(PackageHash))
				{
				   ReloadGunData(PackageHash);
				}
				else
				{
					Game.Player.Character.Weapons.Select(PackageHash, true);
				   ReloadGunData(PackageHash);
				}
			};
			handler.HellbringerTint = new NativeListItem<object>("Tint ", NormalTints.ToArray());
			hellbringerMenu.Add(handler.HellbringerTint);
			NativeItem hellbringerBuyTintItem = new NativeItem("Buy Tint: $1,000");
			hellbringerMenu.Add(hellbringerBuyTintItem);
			hellbringerBuyTintItem.Activated += handler.ApplyHellbringerTint;
			NativeItem widowmakerItem = new NativeItem("Widowmaker : $499,000");
			widowmakerMenu.Add(widowmakerItem);
			widowmakerItem.Selected += delegate(object sender, SelectedEventArgs item)
			{
				CurrentEquippedGun = 3056410471;
				UpdateGun = false;
				if (Gun != null)
				{
					Gun.Delete();
				}
				WeaponHash PackageHash = (WeaponHash)3056410471u;
				if (!Game.Player.Character.Weapons.HasWeapon(PackageHash))
				{
				   ReloadGunData(PackageHash);
				}
				else
				{
					Game.Player.Character.Weapons.Select(PackageHash, true);
				   ReloadGunData(PackageHash);
				}
			};
			handler.WidowmakerTint = new NativeListItem<object>("Tint ", NormalTints.ToArray());
			widowmakerMenu.Add(handler.WidowmakerTint);
			NativeItem widowmakerBuyTintItem = new NativeItem("Buy Tint: $1,000");
			widowmakerMenu.Add(widowmakerBuyTintItem);
			widowmakerBuyTintItem.Activated += handler.ApplyWidowmakerTint;
			// The buy handlers for the three Arena War items are attached only after all three
			// menus are built. Each checks its price with >=, so an exact balance is enough: with
			// 399,000 on hand, the Up-N-Atomizer leaves 0.
			upNAtomizerItem.Activated += delegate(object sender, EventArgs item)
			{
				if (Game.Player.Money >= 399000)
				{
					Game.Player.Money = Game.Player.Money - 399000;
					// The weapon is given through the GIVE_WEAPON_TO_PED native, with the same
					// hash literal the preview uses and 999,999 ammo. Ownership is not checked, so
					// each press with enough money charges again and gives again.
					Function.Call(Hash.GIVE_WEAPON_TO_PED, Game.Player.Character, 2939590305, 999999, true, true);
					Notification.Show("Agent 14: Have fun with your new toy", false);
					// Each weapon-purchase handler in this method sets these four fields together:
					// ShowScaleform on, Passed_Index back to 0, a fixed title, and a description
					// naming the weapon between the ~g~ and ~w~ colour tokens.
					ShowScaleform = true;
					Passed_Index = 0;
					scaleformTitle = "Weapon Purchased";
					scaleformDescription = "~g~Up-N-Atomizer~w~ has been added to your Inventory";
				}
				else
				{
					Notification.Show("Agent 14: You dont have enought money for this weapon ", false);
				}
			};
			// Example: with 500,000 on hand, buying the Hellbringer for 449,000 leaves 51,000.
			// With 448,999, only the notification shows.
			hellbringerItem.Activated += delegate(object sender, EventArgs item)
			{
				if (Game.Player.Money >= 449000)
				{
					Game.Player.Money = Game.Player.Money - 449000;
					Function.Call(Hash.GIVE_WEAPON_TO_PED, Game.Player.Character, 1198256469, 999999, true, true);
					Notification.Show("Agent 14: Have fun with your new toy", false);
					ShowScaleform = true;
					Passed_Index = 0;
					scaleformTitle = "Weapon Purchased";
					scaleformDescription = "~g~Unholy Hellbringer~w~ has been added to your Inventory";
				}
				else
				{
					Notification.Show("Agent 14: You dont have enought money for this weapon ", false);
				}
			};
			widowmakerItem.Activated += delegate(object sender, EventArgs item)
			{
				if (Game.Player.Money >= 499000)
				{
					Game.Player.Money = Game.Player.Money - 499000;
					Function.Call(Hash.GIVE_WEAPON_TO_PED, Game.Player.Character, 3056410471, 999999, true, true);
					Notification.Show("Agent 14: Have fun with your new toy", false);
					ShowScaleform = true;
					Passed_Index = 0;
					scaleformTitle = "Weapon Purchased";
					scaleformDescription = "~g~Widow maker~w~ has been added to your Inventory";
				}
				else
				{
					Notification.Show("Agent 14: You dont have enought money for this weapon ", false);
				}
			};
			
			// Cayo Perico mixes a direct item with submenu entries. The Perico Pistol is at index
			// 0, Military Rifle at 1 and Combat Shotgun at 2.
			handler.CayoPericoWeaponsMenu = new NativeMenu(weaponsMenu.BannerText.Text, "Cayo Perico Weapons");
			dlcWeaponsMenu.AddSubMenu(handler.CayoPericoWeaponsMenu);
			modLemonUIObjectPool.Add(handler.CayoPericoWeaponsMenu);
			GLemonUIMenusNativeMenus.Add(handler.CayoPericoWeaponsMenu);
			NativeItem CayoPericoPistolitem = new NativeItem("Perico Pistol : $1,100,000");
			handler.CayoPericoWeaponsMenu.Add(CayoPericoPistolitem);
			// Highlighting the Perico Pistol loads its preview. The same menu also holds submenu
			// entries, whose highlight goes to OnCayoPericoWeaponSelected instead.
			CayoPericoPistolitem.Selected += delegate(object sender, SelectedEventArgs item)
			{
				// The preview uses this number for the pistol, while its purchase handler gives
				// WeaponHash.PericoPistol. Both must refer to the same weapon for the owned-weapon
				// Select to find what was bought.
				CurrentEquippedGun = 1470379660;
				UpdateGun = false;
				if (Gun != null)
				{
					Gun.Delete();
				}
				WeaponHash PackageHash = (WeaponHash)1470379660u;
				if (!Game.Player.Character.Weapons.HasWeapon(PackageHash))
				{
				   ReloadGunData(PackageHash);
				}
				else
				{
					Game.Player.Character.Weapons.Select(PackageHash, true);
				   ReloadGunData(PackageHash);
				}
			};
			// Military Rifle holds the purchase item, then six attachment toggles, then a tint
			// list and its buy item, in that order.
			NativeMenu MilitaryRifle = new NativeMenu(weaponsMenu.BannerText.Text, "Military Rifle");
			handler.CayoPericoWeaponsMenu.AddSubMenu(MilitaryRifle);
			modLemonUIObjectPool.Add(MilitaryRifle);
			GLemonUIMenusNativeMenus.Add(MilitaryRifle);
			// This is attached between the additions of the two submenu entries. The event fires
			// only at run time, so OnCayoPericoWeaponSelected still sees highlight changes on
			// both.
			handler.CayoPericoWeaponsMenu.SelectedIndexChanged += handler.OnCayoPericoWeaponSelected;
			NativeItem MilitaryRifleitem = new NativeItem("Military Rifle : $397,500");
			MilitaryRifle.Add(MilitaryRifleitem);

			NativeItem MilitaryRifleDefaultClipItem = new NativeItem("Default Clip : $9,000");
			MilitaryRifle.Add(MilitaryRifleDefaultClipItem);

			NativeItem MilitaryRifleExtendedClipItem = new NativeItem("Extended Clip : $42,000");
			MilitaryRifle.Add(MilitaryRifleExtendedClipItem);

			NativeItem MilitaryRifleIronSightsItem = new NativeItem("IronSights : $13,000");
			MilitaryRifle.Add(MilitaryRifleIronSightsItem);

			NativeItem MilitaryRifleScopeItem = new NativeItem("Scope : $15,000");
			MilitaryRifle.Add(MilitaryRifleScopeItem);

			NativeItem MilitaryRifleFlashlightItem = new NativeItem("Flashlight : $23,000");
			MilitaryRifle.Add(MilitaryRifleFlashlightItem);

			NativeItem MilitaryRifleSuppressorItem = new NativeItem("Suppressor : $25,000");
			MilitaryRifle.Add(MilitaryRifleSuppressorItem);

			handler.MilitaryRifleTint = new NativeListItem<object>("Tint ", NormalTints.ToArray());
			MilitaryRifle.Add(handler.MilitaryRifleTint);
			NativeItem MilitaryRifleitemtint = new NativeItem("Buy Tint: $10,000");
			MilitaryRifle.Add(MilitaryRifleitemtint);
			MilitaryRifleitemtint.Activated += handler.ApplyMilitaryRifleTint;
			
			NativeMenu CombatShotgun = new NativeMenu(weaponsMenu.BannerText.Text, "Combat Shotgun");
			handler.CayoPericoWeaponsMenu.AddSubMenu(CombatShotgun);
			modLemonUIObjectPool.Add(CombatShotgun);
			GLemonUIMenusNativeMenus.Add(CombatShotgun);
			// Combat Shotgun offers the purchase, a flashlight, a suppressor, and a tint list with
			// its buy item. There are no clip or sight toggles.
			NativeItem CombatShotgunItem = new NativeItem("Combat Shotgun : $295,000");
			CombatShotgun.Add(CombatShotgunItem);

			NativeItem CombatShotgunFlashlightItem = new NativeItem("Flashlight : $29,000");
			CombatShotgun.Add(CombatShotgunFlashlightItem);

			NativeItem CombatShotgunSuppressorItem = new NativeItem("Suppressor : $35,000");
			CombatShotgun.Add(CombatShotgunSuppressorItem);

			
			handler.CombatShotgunTint = new NativeListItem<object>("Tint ", NormalTints.ToArray());
			CombatShotgun.Add(handler.CombatShotgunTint);

			NativeItem CombatShotgunB_Tint = new NativeItem("Buy Tint: $10,000");
			CombatShotgun.Add(CombatShotgunB_Tint);

			CombatShotgunB_Tint.Activated += handler.ApplyCombatShotgunTint;
			
			CayoPericoPistolitem.Activated += delegate(object sender, EventArgs item)
			{
				if (Game.Player.Money >= 1100000)
				{
					Game.Player.Money = Game.Player.Money - 1100000;
					// The Perico Pistol is given through Weapons.Give by enum member with 9,999
					// ammo, equipped and put in hand, whereas the Arena War items go through the
					// native.
					Game.Player.Character.Weapons.Give(WeaponHash.PericoPistol, 9999, true, true);
					Notification.Show("Agent 14: Have fun with your new toy", false);
					ShowScaleform = true;
					Passed_Index = 0;
					scaleformTitle = "Weapon Purchased";
					scaleformDescription = "~g~Perico Pistol~w~ has been added to your Inventory";
				}
				else
				{
					Notification.Show("Agent 14: You dont have enought money for this weapon ", false);
				}
			};
			// The balance check and the deduction use the label's 397,500. Change both if the
			// price changes.
			MilitaryRifleitem.Activated += delegate(object sender, EventArgs item)
			{
				if (Game.Player.Money >= 397500)
				{
					Game.Player.Money = Game.Player.Money - 397500;
					// This hash literal is the same one that every Military Rifle attachment
					// handler checks with HasWeapon and passes to Select, so all of them must
					// change together.
					Game.Player.Character.Weapons.Give((WeaponHash)2636060646u, 9999, true, true);
					Notification.Show("Agent 14: Have fun with your new toy", false);
					ShowScaleform = true;
					Passed_Index = 0;
					scaleformTitle = "Weapon Purchased";
					scaleformDescription = "~g~Military Rifle~w~ has been added to your Inventory";
				}
				else
				{
					Notification.Show("Agent 14: You dont have enought money for this weapon ", false);
				}
			};
			// The shotgun is given by enum member, and both of its attachment toggles check
			// HasWeapon and Select against that same member.
			CombatShotgunItem.Activated += delegate(object sender, EventArgs item)
			{
				if (Game.Player.Money >= 295000)
				{
					Game.Player.Money = Game.Player.Money - 295000;
					Game.Player.Character.Weapons.Give(WeaponHash.CombatShotgun, 9999, true, true);
					Notification.Show("Agent 14: Have fun with your new toy", false);
					ShowScaleform = true;
					Passed_Index = 0;
					scaleformTitle = "Weapon Purchased";
					scaleformDescription = "~g~Combat Shotgun~w~ has been added to your Inventory";
				}
				else
				{
					Notification.Show("Agent 14: You dont have enought money for this weapon ", false);
				}
			};
			// In this handler and in the Military Rifle attachment handlers below, the price is
			// taken only when an owned weapon's component is switched on; switching it off is
			// free, but still has to pass the balance check.
			CombatShotgunFlashlightItem.Activated += delegate(object sender, EventArgs item)
			{
				if (Game.Player.Money >= 29000)
				{
					if (Game.Player.Character.Weapons.HasWeapon(WeaponHash.CombatShotgun))
					{
						Game.Player.Character.Weapons.Select(WeaponHash.CombatShotgun);
						// The flashlight component hash here is the same value the Military Rifle
						// flashlight uses. Which weapon receives it depends only on the Select
						// call just before.
						if (Game.Player.Character.Weapons.Current.Components[(WeaponComponentHash)0x7BC4CDDC].Active)
						{
							Game.Player.Character.Weapons.Current.Components[(WeaponComponentHash)0x7BC4CDDC].Active = false;
							SetSaveWeaonToMk2AmmoGiverThisFrame(WeaponHash.CombatShotgun);
						}
						else if (!Game.Player.Character.Weapons.Current.Components[(WeaponComponentHash)0x7BC4CDDC].Active)
						{
							Game.Player.Money = Game.Player.Money - 29000;
							Game.Player.Character.Weapons.Current.Components[(WeaponComponentHash)0x7BC4CDDC].Active = true;
							SetSaveWeaonToMk2AmmoGiverThisFrame(WeaponHash.CombatShotgun);
						}
					}
					// This notification runs whenever the 29,000 check passes, including when the
					// shotgun is not owned and nothing was toggled.
					Notification.Show("Agent 14: Have fun with your new toy", false);
				}
				else
				{
					Notification.Show("Agent 14: You dont have enought money for this weapon attachment ", false);
				}
			};
			// Example: with 40,000 on hand and the suppressor off, a press leaves 5,000 with it
			// on. With 5,000 left, the next press is refused instead of turning it off.
			CombatShotgunSuppressorItem.Activated += delegate(object sender, EventArgs item)
			{
				if (Game.Player.Money >= 35000)
				{
					if (Game.Player.Character.Weapons.HasWeapon(WeaponHash.CombatShotgun))
					{
						Game.Player.Character.Weapons.Select(WeaponHash.CombatShotgun);
						if (Game.Player.Character.Weapons.Current.Components[(WeaponComponentHash)unchecked((int)(0x837445AA))].Active)
						{
							Game.Player.Character.Weapons.Current.Components[(WeaponComponentHash)unchecked((int)(0x837445AA))].Active = false;
							SetSaveWeaonToMk2AmmoGiverThisFrame(WeaponHash.CombatShotgun);
						}
						else if (!Game.Player.Character.Weapons.Current.Components[(WeaponComponentHash)unchecked((int)(0x837445AA))].Active)
						{
							Game.Player.Money = Game.Player.Money - 35000;
							Game.Player.Character.Weapons.Current.Components[(WeaponComponentHash)unchecked((int)(0x837445AA))].Active = true;
							SetSaveWeaonToMk2AmmoGiverThisFrame(WeaponHash.CombatShotgun);
						}
					}
					Notification.Show("Agent 14: Have fun with your new toy", false);
				}
				else
				{
					Notification.Show("Agent 14: You dont have enought money for this weapon attachment ", false);
				}
			};
			MilitaryRifleDefaultClipItem.Activated += delegate(object sender, EventArgs item)
			{
				if (Game.Player.Money >= 9000)
				{
					if (Game.Player.Character.Weapons.HasWeapon((WeaponHash)2636060646u))
					{
						Game.Player.Character.Weapons.Select((WeaponHash)2636060646u);
						// Turning the default clip on costs 9,000. Example: with 20,000 on hand
						// and the clip off, one press leaves 11,000 with the clip on, and a second
						// press leaves 11,000 with it off.
						if (Game.Player.Character.Weapons.Current.Components[(WeaponComponentHash)0x2D46D83B].Active)
						{
							Game.Player.Character.Weapons.Current.Components[(WeaponComponentHash)0x2D46D83B].Active = false;
							SetSaveWeaonToMk2AmmoGiverThisFrame((WeaponHash)2636060646u);
						}
						else if (!Game.Player.Character.Weapons.Current.Components[(WeaponComponentHash)0x2D46D83B].Active)
						{
							Game.Player.Money = Game.Player.Money - 9000;
							Game.Player.Character.Weapons.Current.Components[(WeaponComponentHash)0x2D46D83B].Active = true;
							SetSaveWeaonToMk2AmmoGiverThisFrame((WeaponHash)2636060646u);
						}
                        // Each Military Rifle toggle ends with ReloadGunData on the rifle's hash,
                        // a call the Combat Shotgun toggles do not make.
                        ReloadGunData((WeaponHash)2636060646u);
					}
					Notification.Show("Agent 14: Have fun with your new toy", false);
				}
				else
				{
					Notification.Show("Agent 14: You dont have enought money for this weapon attachment ", false);
				}
			};
			MilitaryRifleExtendedClipItem.Activated += delegate(object sender, EventArgs item)
			{
				if (Game.Player.Money >= 42000)
				{
					if (Game.Player.Character.Weapons.HasWeapon((WeaponHash)2636060646u))
					{
						Game.Player.Character.Weapons.Select((WeaponHash)2636060646u);
						// This toggle and the scope toggle change the component and call
						// ReloadGunData, but unlike the other rifle toggles they do not call
						// SetSaveWeaonToMk2AmmoGiverThisFrame.
						if (Game.Player.Character.Weapons.Current.Components[(WeaponComponentHash)0x684ACE42].Active)
						{
							Game.Player.Character.Weapons.Current.Components[(WeaponComponentHash)0x684ACE42].Active = false;
						}
						else if (!Game.Player.Character.Weapons.Current.Components[(WeaponComponentHash)0x684ACE42].Active)
						{
							Game.Player.Money = Game.Player.Money - 42000;
							Game.Player.Character.Weapons.Current.Components[(WeaponComponentHash)0x684ACE42].Active = true;
						}
                        ReloadGunData((WeaponHash)2636060646u);
					}
					Notification.Show("Agent 14: Have fun with your new toy", false);
				}
				else
				{
					Notification.Show("Agent 14: You dont have enought money for this weapon attachment ", false);
				}
			};
			// Iron sights cost 13,000 to turn on: with exactly 13,000 on hand and them off, a
			// press leaves 0 with them on.
			MilitaryRifleIronSightsItem.Activated += delegate(object sender, EventArgs item)
			{
				if (Game.Player.Money >= 13000)
				{
					if (Game.Player.Character.Weapons.HasWeapon((WeaponHash)2636060646u))
					{
						Game.Player.Character.Weapons.Select((WeaponHash)2636060646u);
						if (Game.Player.Character.Weapons.Current.Components[(WeaponComponentHash)0x6B82F395].Active)
						{
							Game.Player.Character.Weapons.Current.Components[(WeaponComponentHash)0x6B82F395].Active = false;
							SetSaveWeaonToMk2AmmoGiverThisFrame((WeaponHash)2636060646u);
						}
						else if (!Game.Player.Character.Weapons.Current.Components[(WeaponComponentHash)0x6B82F395].Active)
						{
							Game.Player.Money = Game.Player.Money - 13000;
							Game.Player.Character.Weapons.Current.Components[(WeaponComponentHash)0x6B82F395].Active = true;
							SetSaveWeaonToMk2AmmoGiverThisFrame((WeaponHash)2636060646u);
						}
                        ReloadGunData((WeaponHash)2636060646u);
					}
					Notification.Show("Agent 14: Have fun with your new toy", false);
				}
				else
				{
					Notification.Show("Agent 14: You dont have enought money for this weapon attachment ", false);
				}
			};
			MilitaryRifleScopeItem.Activated += delegate(object sender, EventArgs item)
			{
				if (Game.Player.Money >= 15000)
				{
					if (Game.Player.Character.Weapons.HasWeapon((WeaponHash)2636060646u))
					{
						Game.Player.Character.Weapons.Select((WeaponHash)2636060646u);
						if (Game.Player.Character.Weapons.Current.Components[(WeaponComponentHash)unchecked((int)(0xAA2C45B4))].Active)
						{
							Game.Player.Character.Weapons.Current.Components[(WeaponComponentHash)unchecked((int)(0xAA2C45B4))].Active = false;
						}
						else if (!Game.Player.Character.Weapons.Current.Components[(WeaponComponentHash)unchecked((int)(0xAA2C45B4))].Active)
						{
							Game.Player.Money = Game.Player.Money - 15000;
							Game.Player.Character.Weapons.Current.Components[(WeaponComponentHash)unchecked((int)(0xAA2C45B4))].Active = true;
						}
                        ReloadGunData((WeaponHash)2636060646u);
					}
					Notification.Show("Agent 14: Have fun with your new toy", false);
				}
				else
				{
					Notification.Show("Agent 14: You dont have enought money for this weapon attachment ", false);
				}
			};
			MilitaryRifleFlashlightItem.Activated += delegate(object sender, EventArgs item)
			{
				if (Game.Player.Money >= 23000)
				{
					if (Game.Player.Character.Weapons.HasWeapon((WeaponHash)2636060646u))
					{
						Game.Player.Character.Weapons.Select((WeaponHash)2636060646u);
						if (Game.Player.Character.Weapons.Current.Components[(WeaponComponentHash)0x7BC4CDDC].Active)
						{
							Game.Player.Character.Weapons.Current.Components[(WeaponComponentHash)0x7BC4CDDC].Active = false;
							SetSaveWeaonToMk2AmmoGiverThisFrame((WeaponHash)2636060646u);
						}
						else if (!Game.Player.Character.Weapons.Current.Components[(WeaponComponentHash)0x7BC4CDDC].Active)
						{
							Game.Player.Money = Game.Player.Money - 23000;
							Game.Player.Character.Weapons.Current.Components[(WeaponComponentHash)0x7BC4CDDC].Active = true;
							SetSaveWeaonToMk2AmmoGiverThisFrame((WeaponHash)2636060646u);
						}
                        ReloadGunData((WeaponHash)2636060646u);
					}
					Notification.Show("Agent 14: Have fun with your new toy", false);
				}
				else
				{
					Notification.Show("Agent 14: You dont have enought money for this weapon attachment ", false);
				}
			};
			MilitaryRifleSuppressorItem.Activated += delegate(object sender, EventArgs item)
			{
				if (Game.Player.Money >= 25000)
				{
					if (Game.Player.Character.Weapons.HasWeapon((WeaponHash)2636060646u))
					{
						Game.Player.Character.Weapons.Select((WeaponHash)2636060646u);
						// The suppressor hash is shared with the Combat Shotgun and Battle Rifle
						// suppressor toggles. Only the selected weapon decides where it is
						// applied.
						if (Game.Player.Character.Weapons.Current.Components[(WeaponComponentHash)unchecked((int)(0x837445AA))].Active)
						{
							Game.Player.Character.Weapons.Current.Components[(WeaponComponentHash)unchecked((int)(0x837445AA))].Active = false;
							SetSaveWeaonToMk2AmmoGiverThisFrame((WeaponHash)2636060646u);
						}
						else if (!Game.Player.Character.Weapons.Current.Components[(WeaponComponentHash)unchecked((int)(0x837445AA))].Active)
						{
							Game.Player.Money = Game.Player.Money - 25000;
							Game.Player.Character.Weapons.Current.Components[(WeaponComponentHash)unchecked((int)(0x837445AA))].Active = true;
							SetSaveWeaonToMk2AmmoGiverThisFrame((WeaponHash)2636060646u);
						}
                        ReloadGunData((WeaponHash)2636060646u);
					}
					Notification.Show("Agent 14: Have fun with your new toy", false);
				}
				else
				{
					Notification.Show("Agent 14: You dont have enought money for this weapon attachment ", false);
				}
			};

			// The Contract menu holds StunGunMp at index 0, EMP Launcher at 1, Fertilizer Can at 2
			// and the Heavy Rifle submenu entry at 3.
			handler.ContractWeaponsMenu = new NativeMenu(weaponsMenu.BannerText.Text, "The Contract Weapons");
			dlcWeaponsMenu.AddSubMenu(handler.ContractWeaponsMenu);
			modLemonUIObjectPool.Add(handler.ContractWeaponsMenu);
			GLemonUIMenusNativeMenus.Add(handler.ContractWeaponsMenu);
			NativeItem StunGunMp = new NativeItem("StunGunMp : $337,500");
			handler.ContractWeaponsMenu.Add(StunGunMp);
			StunGunMp.Selected += delegate(object sender, SelectedEventArgs item)
			{
				CurrentEquippedGun = 1171102963;
				UpdateGun = false;
				if (Gun != null)
				{
					Gun.Delete();
				}
				WeaponHash PackageHash = (WeaponHash)1171102963u;
				if (!Game.Player.Character.Weapons.HasWeapon(PackageHash))
				{
					ReloadGunData(PackageHash);
				}
				else
				{
					Game.Player.Character.Weapons.Select(PackageHash, true);
				   ReloadGunData(PackageHash);
				}
			};
			NativeItem EMPLauncher = new NativeItem("EMP Launcher : $472,000");
			handler.ContractWeaponsMenu.Add(EMPLauncher);
			EMPLauncher.Selected += delegate(object sender, SelectedEventArgs item)
			{
				CurrentEquippedGun = 3676729658;
				UpdateGun = false;
				if (Gun != null)
				{
					Gun.Delete();
				}
				WeaponHash PackageHash = (WeaponHash)3676729658u;
				if (!Game.Player.Character.Weapons.HasWeapon(PackageHash))
				{
					ReloadGunData(PackageHash);
				}
				else
				{
					Game.Player.Character.Weapons.Select(PackageHash, true);
				   ReloadGunData(PackageHash);
				}
			};
			NativeItem FertilizerCan = new NativeItem("Fertilizer Can : $100,000");
			handler.ContractWeaponsMenu.Add(FertilizerCan);
			FertilizerCan.Selected += delegate(object sender, SelectedEventArgs item)
			{
				CurrentEquippedGun = 406929569;
				UpdateGun = false;
				if (Gun != null)
				{
					Gun.Delete();
				}
				WeaponHash PackageHash = (WeaponHash)406929569u;
				if (!Game.Player.Character.Weapons.HasWeapon(PackageHash))
				{
					ReloadGunData(PackageHash);
				}
				else
				{
					Game.Player.Character.Weapons.Select(PackageHash, true);
				   ReloadGunData(PackageHash);
				}
			};
			NativeMenu Heavy_Rifle = new NativeMenu(weaponsMenu.BannerText.Text, "Heavy Rifle");
			handler.ContractWeaponsMenu.AddSubMenu(Heavy_Rifle);
			modLemonUIObjectPool.Add(Heavy_Rifle);
			GLemonUIMenusNativeMenus.Add(Heavy_Rifle);
			// OnContractWeaponSelected sees every highlight change in this menu, covering the three
			// weapon items and the Heavy Rifle submenu entry.
			handler.ContractWeaponsMenu.SelectedIndexChanged += handler.OnContractWeaponSelected;
			// Heavy Rifle holds the purchase, default clip, extended clip, iron sights, scope,
			// flashlight, suppressor, grip and finish, then the tint list and its buy item, in
			// that order.
			NativeItem HRifle = new NativeItem("Heavy Rifle : $405,000");
			Heavy_Rifle.Add(HRifle);

			// Two Heavy Rifle items are labelled $0. Whatever they cost is decided in the handler
			// methods attached to them later, not in these labels.
			NativeItem DefaultClipItem = new NativeItem("Default Clip : $0");
			Heavy_Rifle.Add(DefaultClipItem);

			NativeItem ExtendedClipItem = new NativeItem("Extended Clip : $54,625");
			Heavy_Rifle.Add(ExtendedClipItem);

			NativeItem IronSightsItem = new NativeItem("IronSights : $0");
			Heavy_Rifle.Add(IronSightsItem);

			NativeItem Scope = new NativeItem("Scope : $30,875");
			Heavy_Rifle.Add(Scope);

			NativeItem FlashLightItem = new NativeItem("Flashlight : $13,062");
			Heavy_Rifle.Add(FlashLightItem);

			NativeItem SuppressorItem = new NativeItem("Suppressor : $49,875");
			Heavy_Rifle.Add(SuppressorItem);

			NativeItem GripItem = new NativeItem("Grip : $9,547");
			Heavy_Rifle.Add(GripItem);

			NativeItem Finish = new NativeItem("Families Finish : $500,000");
			Heavy_Rifle.Add(Finish);

			handler.HeavyRifleTint = new NativeListItem<object>("Tint ", NormalTints.ToArray());
			Heavy_Rifle.Add(handler.HeavyRifleTint);
			NativeItem HRFT_Buy = new NativeItem("Buy Tint: $10,000");
			Heavy_Rifle.Add(HRFT_Buy);

			HRFT_Buy.Activated += handler.ApplyHeavyRifleTint;
			StunGunMp.Activated += delegate(object sender, EventArgs item)
			{
				// The hash comes from GET_HASH_KEY on the weapon name at each press rather than
				// from a literal, and is then cast to WeaponHash for Give and ReloadGunData. The
				// name must be the game's exact weapon name.
				int PackageHash = Function.Call<int>(Hash.GET_HASH_KEY, "WEAPON_STUNGUN_MP");
				if (Game.Player.Money >= 337500)
				{
					Game.Player.Money = Game.Player.Money - 337500;
					Game.Player.Character.Weapons.Give((WeaponHash)PackageHash, 9999, true, true);
					Notification.Show("Agent 14: Have fun with your new toy", false);
				   ReloadGunData((WeaponHash)PackageHash);
				   ShowScaleform = true;
					Passed_Index = 0;
					scaleformTitle = "Weapon Purchased";
					scaleformDescription = "~g~Stun Gun MP~w~ has been added to your Inventory";
				 
				   ReloadGunData((WeaponHash)PackageHash);
			 
				}
				else
				{
					Notification.Show("Agent 14: You dont have enought money for this weapon ", false);
				}
			};
			EMPLauncher.Activated += delegate(object sender, EventArgs item)
			{
				// The EMP Launcher and Fertilizer Can purchases follow the Stun Gun shape but do
				// not call ReloadGunData after giving the weapon.
				int PackageHash = Function.Call<int>(Hash.GET_HASH_KEY, "WEAPON_EMPLAUNCHER");
				if (Game.Player.Money >= 472000)
				{
					Game.Player.Money = Game.Player.Money - 472000;
					Game.Player.Character.Weapons.Give((WeaponHash)PackageHash, 9999, true, true);
					Notification.Show("Agent 14: Have fun with your new toy", false);
					ShowScaleform = true;
					Passed_Index = 0;
					scaleformTitle = "Weapon Purchased";
					scaleformDescription = "~g~EMP Launcher~w~ has been added to your Inventory";
				}
				else
				{
					Notification.Show("Agent 14: You dont have enought money for this weapon ", false);
				}
			};
			// Example: with 150,000 on hand, the Fertilizer Can leaves 50,000. Each press with
			// enough money gives it again with 9,999 ammo.
			FertilizerCan.Activated += delegate(object sender, EventArgs item)
			{
				int PackageHash = Function.Call<int>(Hash.GET_HASH_KEY, "WEAPON_FERTILIZERCAN");
				if (Game.Player.Money >= 100000)
				{
					Game.Player.Money = Game.Player.Money - 100000;
					Game.Player.Character.Weapons.Give((WeaponHash)PackageHash, 9999, true, true);
					Notification.Show("Agent 14: Have fun with your new toy", false);
					ShowScaleform = true;
					Passed_Index = 0;
					scaleformTitle = "Weapon Purchased";
					scaleformDescription = "~g~Fertilizer Can~w~ has been added to your Inventory";
				}
				else
				{
					Notification.Show("Agent 14: You dont have enought money for this weapon ", false);
				}
			};
			// Unlike the other weapons, whose hashes are literals inside lambdas, the Heavy Rifle
			// and its component hashes are stored in handler fields. All are assigned before any
			// item can be pressed.
			handler.heavyRifle = 3347935668u;
			handler.DefaultClip = 1525977990u;
			handler.ExtendedClip = 1824470811u;
			handler.IronSights = 3017917522u;
			handler.ScopeMedium = 2698550338u;
			handler.FlashLight = 2076495324u;
			handler.Suppressor = 2205435306u;
			handler.Grip = 202788691u;
			handler.Camo01 = 3969903833u;
			// Each Heavy Rifle item maps to one handler method. Grip is attached last, although it
			// sits before Finish in the menu; the order of attachment does not change which item
			// triggers which method.
			HRifle.Activated += handler.PurchaseHeavyRifle;
			DefaultClipItem.Activated += handler.ToggleHeavyRifleDefaultClip;
			ExtendedClipItem.Activated += handler.ToggleHeavyRifleExtendedClip;
			IronSightsItem.Activated += handler.ToggleHeavyRifleIronSights;
			Scope.Activated += handler.ToggleHeavyRifleScopeMedium;
			FlashLightItem.Activated += handler.ToggleHeavyRifleFlashLight;
			SuppressorItem.Activated += handler.ToggleHeavyRifleSuppressor;
			Finish.Activated += handler.ToggleHeavyRifleCamo;
			GripItem.Activated += handler.ToggleHeavyRifleGrip;

			handler.TCEW = new NativeMenu(weaponsMenu.BannerText.Text, "The Criminal Enterprise Weapons");
			dlcWeaponsMenu.AddSubMenu(handler.TCEW);
			modLemonUIObjectPool.Add(handler.TCEW);
			GLemonUIMenusNativeMenus.Add(handler.TCEW);
			// Highlight changes in this release menu go to OnCriminalEnterpriseWeaponSelected. Its submenu
			// entries are indexed in the order they are added.
			handler.TCEW.SelectedIndexChanged += handler.OnCriminalEnterpriseWeaponSelected;
			// Precision Rifle is added first, so it is index 0 in this menu and Service Rifle is
			// index 1.
			NativeMenu PrecisionRifle = new NativeMenu(weaponsMenu.BannerText.Text, "PrecisionRifle");
			handler.TCEW.AddSubMenu(PrecisionRifle);
			modLemonUIObjectPool.Add(PrecisionRifle);
			GLemonUIMenusNativeMenus.Add(PrecisionRifle);
			NativeMenu ServiceRifle = new NativeMenu(weaponsMenu.BannerText.Text, "Service Rifle");
			handler.TCEW.AddSubMenu(ServiceRifle);
			modLemonUIObjectPool.Add(ServiceRifle);
			GLemonUIMenusNativeMenus.Add(ServiceRifle);
			NativeItem PrecisionRifleItem = new NativeItem("Precision Rifle : $398,000");
			PrecisionRifle.Add(PrecisionRifleItem);
			PrecisionRifleItem.Activated += delegate(object sender, EventArgs item)
			{
				if (Game.Player.Money >= 398000)
				{
					Game.Player.Money = Game.Player.Money - 398000;
					// The same hash literal is given here and passed straight to ReloadGunData, so
					// both must change together.
					Game.Player.Character.Weapons.Give((WeaponHash)1853742572u, 9999, true, true);
					Notification.Show("Agent 14: Have fun with your new toy", false);
				   ReloadGunData((WeaponHash)1853742572u);
				   ShowScaleform = true;
					Passed_Index = 0;
					scaleformTitle = "Weapon Purchased";
					scaleformDescription = "~g~Precision Rifle~w~ has been added to your Inventory";
				}
				else
				{
					Notification.Show("Agent 14: You dont have enought money for this weapon ", false);
				}
			};

			// The Precision Rifle tint list has a longer label than the other tint lists, but it
			// offers the same eight NormalTints names.
			handler.PrecisionRifleT = new NativeListItem<object>("Precision Rifle Tint ", NormalTints.ToArray());
			PrecisionRifle.Add(handler.PrecisionRifleT);
			NativeItem PrecisionRifleBuyTintItem = new NativeItem("Buy Precision Rifle Tint: $10,000");
			PrecisionRifle.Add(PrecisionRifleBuyTintItem);
			PrecisionRifleBuyTintItem.Activated += handler.ApplyPrecisionRifleTint;
			// All of the Service Rifle handlers use one weapon hash literal for Give, HasWeapon,
			// Select and ReloadGunData.
			NativeItem ServiceRifleItem = new NativeItem("Service Carbine : $660,000");
			ServiceRifle.Add(ServiceRifleItem);
			ServiceRifleItem.Activated += delegate(object sender, EventArgs item)
			{
				if (Game.Player.Money >= 660000)
				{
					Game.Player.Money = Game.Player.Money - 660000;
					Game.Player.Character.Weapons.Give((WeaponHash)3520460075u, 9999, true, true);
					Notification.Show("Agent 14: Have fun with your new toy", false);
				   ReloadGunData((WeaponHash)3520460075u);
				   ShowScaleform = true;
					Passed_Index = 0;
					scaleformTitle = "Weapon Purchased";
					scaleformDescription = "~g~Service Carbine~w~ has been added to your Inventory";
				}
				else
				{
					Notification.Show("Agent 14: You dont have enought money for this weapon ", false);
				}
			};
			NativeItem ServiceRifleExtendedClipItem = new NativeItem("Extended Clip : $42,000");
			ServiceRifle.Add(ServiceRifleExtendedClipItem);
			ServiceRifleExtendedClipItem.Activated += delegate(object sender, EventArgs item)
			{
				if (Game.Player.Money >= 42000)
				{
					if (Game.Player.Character.Weapons.HasWeapon((WeaponHash)3520460075u))
					{
						Game.Player.Character.Weapons.Select((WeaponHash)3520460075u);
						// Example: with 50,000 on hand and the clip off, a press leaves 8,000 with
						// the clip on. With 8,000, the next press is refused, so the clip stays
						// on.
						if (Game.Player.Character.Weapons.Current.Components[(WeaponComponentHash)unchecked((int)(0x8594554F))].Active)
						{
							Game.Player.Character.Weapons.Current.Components[(WeaponComponentHash)unchecked((int)(0x8594554F))].Active = false;
							SetSaveWeaonToMk2AmmoGiverThisFrame((WeaponHash)3520460075u);
						}
						else if (!Game.Player.Character.Weapons.Current.Components[(WeaponComponentHash)unchecked((int)(0x8594554F))].Active)
						{
							Game.Player.Money = Game.Player.Money - 42000;
							Game.Player.Character.Weapons.Current.Components[(WeaponComponentHash)unchecked((int)(0x8594554F))].Active = true;
							SetSaveWeaonToMk2AmmoGiverThisFrame((WeaponHash)3520460075u);
						}
					   ReloadGunData((WeaponHash)3520460075u);
					}
					Notification.Show("Agent 14: Have fun with your new toy", false);
				}
				else
				{
					Notification.Show("Agent 14: You dont have enought money for this weapon attachment ", false);
				}
			};
			NativeItem ServiceRifleGripItem = new NativeItem("Grip : $23,000");
			ServiceRifle.Add(ServiceRifleGripItem);
			ServiceRifleGripItem.Activated += delegate(object sender, EventArgs item)
			{
				if (Game.Player.Money >= 23000)
				{
					if (Game.Player.Character.Weapons.HasWeapon((WeaponHash)3520460075u))
					{
						Game.Player.Character.Weapons.Select((WeaponHash)3520460075u);
						if (Game.Player.Character.Weapons.Current.Components[(WeaponComponentHash)0x0C164F53].Active)
						{
							Game.Player.Character.Weapons.Current.Components[(WeaponComponentHash)0x0C164F53].Active = false;
							SetSaveWeaonToMk2AmmoGiverThisFrame((WeaponHash)3520460075u);
						}
						else if (!Game.Player.Character.Weapons.Current.Components[(WeaponComponentHash)0x0C164F53].Active)
						{
							Game.Player.Money = Game.Player.Money - 23000;
							Game.Player.Character.Weapons.Current.Components[(WeaponComponentHash)0x0C164F53].Active = true;
							SetSaveWeaonToMk2AmmoGiverThisFrame((WeaponHash)3520460075u);
						}
					   ReloadGunData((WeaponHash)3520460075u);
					}
					Notification.Show("Agent 14: Have fun with your new toy", false);
				}
				else
				{
					Notification.Show("Agent 14: You dont have enought money for this weapon attachment ", false);
				}
			};
			NativeItem ServiceRifleFlashlightItem = new NativeItem("Flashlight : $23,000");
			ServiceRifle.Add(ServiceRifleFlashlightItem);
			ServiceRifleFlashlightItem.Activated += delegate(object sender, EventArgs item)
			{
				if (Game.Player.Money >= 23000)
				{
					if (Game.Player.Character.Weapons.HasWeapon((WeaponHash)3520460075u))
					{
						Game.Player.Character.Weapons.Select((WeaponHash)3520460075u);
						if (Game.Player.Character.Weapons.Current.Components[(WeaponComponentHash)unchecked((int)(0x9DB1E023))].Active)
						{
							Game.Player.Character.Weapons.Current.Components[(WeaponComponentHash)unchecked((int)(0x9DB1E023))].Active = false;
						}
						else if (!Game.Player.Character.Weapons.Current.Components[(WeaponComponentHash)unchecked((int)(0x9DB1E023))].Active)
						{
							Game.Player.Money = Game.Player.Money - 23000;
							Game.Player.Character.Weapons.Current.Components[(WeaponComponentHash)unchecked((int)(0x9DB1E023))].Active = true;
						}
                        ReloadGunData((WeaponHash)3520460075u);
					}
					Notification.Show("Agent 14: Have fun with your new toy", false);
				}
				else
				{
					Notification.Show("Agent 14: You dont have enought money for this weapon attachment ", false);
				}
			};
			NativeItem ServiceRifleSuppressorItem = new NativeItem("Suppressor : $25,000");
			ServiceRifle.Add(ServiceRifleSuppressorItem);
			ServiceRifleSuppressorItem.Activated += delegate(object sender, EventArgs item)
			{
				if (Game.Player.Money >= 25000)
				{
					if (Game.Player.Character.Weapons.HasWeapon((WeaponHash)3520460075u))
					{
						Game.Player.Character.Weapons.Select((WeaponHash)3520460075u);
						if (Game.Player.Character.Weapons.Current.Components[(WeaponComponentHash)unchecked((int)(0xA73D4664))].Active)
						{
							Game.Player.Character.Weapons.Current.Components[(WeaponComponentHash)unchecked((int)(0xA73D4664))].Active = false;
							SetSaveWeaonToMk2AmmoGiverThisFrame((WeaponHash)3520460075u);
						}
						else if (!Game.Player.Character.Weapons.Current.Components[(WeaponComponentHash)unchecked((int)(0xA73D4664))].Active)
						{
							Game.Player.Money = Game.Player.Money - 25000;
							Game.Player.Character.Weapons.Current.Components[(WeaponComponentHash)unchecked((int)(0xA73D4664))].Active = true;
							SetSaveWeaonToMk2AmmoGiverThisFrame((WeaponHash)3520460075u);
						}
                        ReloadGunData((WeaponHash)3520460075u);
					}
					Notification.Show("Agent 14: Have fun with your new toy", false);
				}
				else
				{
					Notification.Show("Agent 14: You dont have enought money for this weapon attachment ", false);
				}
			};
			
			
			// The tint list and its buy item are added after the four attachments, so they sit
			// last in the Service Rifle menu.
			handler.ServiceCarbineT = new NativeListItem<object>("Tint ", NormalTints.ToArray());
			ServiceRifle.Add(handler.ServiceCarbineT);
			NativeItem ServiceRifleitemTints_Buy = new NativeItem("Buy Service Carbine Tint: $10,000");
			ServiceRifle.Add(ServiceRifleitemTints_Buy);
			ServiceRifleitemTints_Buy.Activated += handler.ApplyServiceCarbineTint;
			
			handler.DrugWarsWeaponsMenu = new NativeMenu(weaponsMenu.BannerText.Text, "Los Santos Drug Wars Weapons");
			dlcWeaponsMenu.AddSubMenu(handler.DrugWarsWeaponsMenu);
			modLemonUIObjectPool.Add(handler.DrugWarsWeaponsMenu);
			GLemonUIMenusNativeMenus.Add(handler.DrugWarsWeaponsMenu);
			// Highlight changes in the Drug Wars menu go to OnDrugWarsWeaponSelected, indexed by
			// the order of the three submenus added below.
			handler.DrugWarsWeaponsMenu.SelectedIndexChanged += handler.OnDrugWarsWeaponSelected;
			NativeMenu LSDWW_WM29 = new NativeMenu(weaponsMenu.BannerText.Text, "WM29 Pistol");
			handler.DrugWarsWeaponsMenu.AddSubMenu(LSDWW_WM29);
			modLemonUIObjectPool.Add(LSDWW_WM29);
			GLemonUIMenusNativeMenus.Add(LSDWW_WM29);
			NativeItem LSDWW_WM29Item = new NativeItem("WM29 Pistol : $398,000");
			LSDWW_WM29.Add(LSDWW_WM29Item);
			LSDWW_WM29Item.Activated += delegate(object sender, EventArgs item)
			{
				if (Game.Player.Money >= 398000)
				{
					Game.Player.Money = Game.Player.Money - 398000;
					Game.Player.Character.Weapons.Give((WeaponHash)465894841u, 9999, true, true);
					Notification.Show("Agent 14: Have fun with your new toy", false);
				   ReloadGunData((WeaponHash)465894841u);
				   ShowScaleform = true;
					Passed_Index = 0;
					scaleformTitle = "Weapon Purchased";
					scaleformDescription = "~g~WM29 Pistol~w~ has been added to your Inventory";
				}
				else
				{
					Notification.Show("Agent 14: You dont have enought money for this weapon ", false);
				}
			};
			NativeItem LSDWW_WM29SuppressorItem = new NativeItem("Suppressor : $25,000");
			LSDWW_WM29.Add(LSDWW_WM29SuppressorItem);
			LSDWW_WM29SuppressorItem.Activated += delegate(object sender, EventArgs item)
			{
				if (Game.Player.Money >= 25000)
				{
					if (Game.Player.Character.Weapons.HasWeapon((WeaponHash)465894841u))
					{
						Game.Player.Character.Weapons.Select((WeaponHash)465894841u);
						// This component hash is below 0x80000000, so it casts straight to
						// WeaponComponentHash without unchecked, unlike the larger hashes.
						if (Game.Player.Character.Weapons.Current.Components[(WeaponComponentHash)0x1E02B7E0].Active)
						{
							Game.Player.Character.Weapons.Current.Components[(WeaponComponentHash)0x1E02B7E0].Active = false;
							SetSaveWeaonToMk2AmmoGiverThisFrame((WeaponHash)465894841u);
						}
						else if (!Game.Player.Character.Weapons.Current.Components[(WeaponComponentHash)0x1E02B7E0].Active)
						{
							Game.Player.Money = Game.Player.Money - 25000;
							Game.Player.Character.Weapons.Current.Components[(WeaponComponentHash)0x1E02B7E0].Active = true;
							SetSaveWeaonToMk2AmmoGiverThisFrame((WeaponHash)465894841u);
						}
                        ReloadGunData((WeaponHash)465894841u);
					}
					Notification.Show("Agent 14: Have fun with your new toy", false);
				}
				else
				{
					Notification.Show("Agent 14: You dont have enought money for this weapon attachment ", false);
				}
			};
			// Railgun XM3 and Candy Cane each hold only a purchase item, with no attachment
			// toggles or tint list.
			NativeMenu LSDWW_Railgun = new NativeMenu(weaponsMenu.BannerText.Text, "Railgun XM3");
			handler.DrugWarsWeaponsMenu.AddSubMenu(LSDWW_Railgun);
			modLemonUIObjectPool.Add(LSDWW_Railgun);
			GLemonUIMenusNativeMenus.Add(LSDWW_Railgun);
			NativeItem LSDWW_RailgunItem = new NativeItem("XM3 Railgun : $398,000");
			LSDWW_Railgun.Add(LSDWW_RailgunItem);
			LSDWW_RailgunItem.Activated += delegate(object sender, EventArgs item)
			{
				if (Game.Player.Money >= 398000)
				{
					Game.Player.Money = Game.Player.Money - 398000;
					Game.Player.Character.Weapons.Give((WeaponHash)4272043364u, 9999, true, true);
					Notification.Show("Agent 14: Have fun with your new toy", false);
				   ReloadGunData((WeaponHash)4272043364u);
				   ShowScaleform = true;
					Passed_Index = 0;
					scaleformTitle = "Weapon Purchased";
					scaleformDescription = "~g~XM3 Railgun~w~ has been added to your Inventory";
				}
				else
				{
					Notification.Show("Agent 14: You dont have enought money for this weapon ", false);
				}
			};
			NativeMenu LSDWW_CandyCane = new NativeMenu(weaponsMenu.BannerText.Text, "Candy Cane");
			handler.DrugWarsWeaponsMenu.AddSubMenu(LSDWW_CandyCane);
			modLemonUIObjectPool.Add(LSDWW_CandyCane);
			GLemonUIMenusNativeMenus.Add(LSDWW_CandyCane);
			NativeItem LSDWW_CandyCaneItem = new NativeItem("Candy Cane : $398,000");
			LSDWW_CandyCane.Add(LSDWW_CandyCaneItem);
			LSDWW_CandyCaneItem.Activated += delegate(object sender, EventArgs item)
			{
				if (Game.Player.Money >= 398000)
				{
					Game.Player.Money = Game.Player.Money - 398000;
					Game.Player.Character.Weapons.Give((WeaponHash)1703483498u, 9999, true, true);
					Notification.Show("Agent 14: Have fun with your new toy", false);
				   ReloadGunData((WeaponHash)1703483498u);
				   ShowScaleform = true;
					Passed_Index = 0;
					scaleformTitle = "Weapon Purchased";
					scaleformDescription = "~g~Candy Cane~w~ has been added to your Inventory";
				}
				else
				{
					Notification.Show("Agent 14: You dont have enought money for this weapon ", false);
				}
			};
			NativeMenu SAMW = new NativeMenu(weaponsMenu.BannerText.Text, "San Andreas Mercanaries Weapons");
			dlcWeaponsMenu.AddSubMenu(SAMW);
			modLemonUIObjectPool.Add(SAMW);
			GLemonUIMenusNativeMenus.Add(SAMW);
			// Highlight changes in the Mercenaries menu go to OnMercenariesWeaponSelected.
			SAMW.SelectedIndexChanged += handler.OnMercenariesWeaponSelected;
			// Tactical SMG holds the purchase, four attachment toggles, and a tint list with its
			// buy item, in that order.
			NativeMenu SAMW_Tactical_SMG = new NativeMenu(weaponsMenu.BannerText.Text, "Tactical SMG");
			SAMW.AddSubMenu(SAMW_Tactical_SMG);
			modLemonUIObjectPool.Add(SAMW_Tactical_SMG);
			GLemonUIMenusNativeMenus.Add(SAMW_Tactical_SMG);
			NativeItem SAMW_Tactical_SMGItem = new NativeItem("Tactical SMG : $325,000");
			SAMW_Tactical_SMG.Add(SAMW_Tactical_SMGItem);
			SAMW_Tactical_SMGItem.Activated += delegate(object sender, EventArgs item)
			{
				if (Game.Player.Money >= 325000)
				{
					Game.Player.Money = Game.Player.Money - 325000;
					Game.Player.Character.Weapons.Give((WeaponHash)350597077u, 9999, true, true);
					Notification.Show("Agent 14: Have fun with your new toy", false);
				   ReloadGunData((WeaponHash)350597077u);
				   ShowScaleform = true;
					Passed_Index = 0;
					scaleformTitle = "Weapon Purchased";
					scaleformDescription = "~g~Tactical SMG~w~ has been added to your Inventory";
				}
				else
				{
					Notification.Show("Agent 14: You dont have enought money for this weapon ", false);
				}
			};
			NativeItem SAMW_Tactical_SMGDefaultClipItem = new NativeItem("Default Clip : $0");
			SAMW_Tactical_SMG.Add(SAMW_Tactical_SMGDefaultClipItem);
			SAMW_Tactical_SMGDefaultClipItem.Activated += delegate(object sender, EventArgs item)
			{
				// The default clip is priced at 0. The check and the subtraction keep the shape of
				// the priced toggles, so nothing is taken when the clip is switched either way.
				if (Game.Player.Money >= 0)
				{
					if (Game.Player.Character.Weapons.HasWeapon((WeaponHash)350597077u))
					{
						Game.Player.Character.Weapons.Select((WeaponHash)350597077u);
						if (Game.Player.Character.Weapons.Current.Components[(WeaponComponentHash)0x383664EE].Active)
						{
							Game.Player.Character.Weapons.Current.Components[(WeaponComponentHash)0x383664EE].Active = false;
							SetSaveWeaonToMk2AmmoGiverThisFrame((WeaponHash)350597077u);
						}
						else if (!Game.Player.Character.Weapons.Current.Components[(WeaponComponentHash)0x383664EE].Active)
						{
							Game.Player.Money = Game.Player.Money - 0;
							Game.Player.Character.Weapons.Current.Components[(WeaponComponentHash)0x383664EE].Active = true;
							SetSaveWeaonToMk2AmmoGiverThisFrame((WeaponHash)350597077u);
						}
                        ReloadGunData((WeaponHash)350597077u);
					}
					Notification.Show("Agent 14: Have fun with your new toy", false);
				}
				else
				{
					Notification.Show("Agent 14: You dont have enought money for this weapon attachment ", false);
				}
			};
			NativeItem SAMW_Tactical_SMGExtendedClipItem = new NativeItem("Extended Clip : $27,500");
			SAMW_Tactical_SMG.Add(SAMW_Tactical_SMGExtendedClipItem);
			SAMW_Tactical_SMGExtendedClipItem.Activated += delegate(object sender, EventArgs item)
			{
				if (Game.Player.Money >= 27500)
				{
					if (Game.Player.Character.Weapons.HasWeapon((WeaponHash)350597077u))
					{
						Game.Player.Character.Weapons.Select((WeaponHash)350597077u);
						if (Game.Player.Character.Weapons.Current.Components[(WeaponComponentHash)0x1286198E].Active)
						{
							Game.Player.Character.Weapons.Current.Components[(WeaponComponentHash)0x1286198E].Active = false;
							SetSaveWeaonToMk2AmmoGiverThisFrame((WeaponHash)350597077u);
						}
						else if (!Game.Player.Character.Weapons.Current.Components[(WeaponComponentHash)0x1286198E].Active)
						{
							Game.Player.Money = Game.Player.Money - 27500;
							Game.Player.Character.Weapons.Current.Components[(WeaponComponentHash)0x1286198E].Active = true;
							SetSaveWeaonToMk2AmmoGiverThisFrame((WeaponHash)350597077u);
						}
                        ReloadGunData((WeaponHash)350597077u);
					}
					Notification.Show("Agent 14: Have fun with your new toy", false);
				}
				else
				{
					Notification.Show("Agent 14: You dont have enought money for this weapon attachment ", false);
				}
			};
			NativeItem SAMW_Tactical_SMGSuppressorItem = new NativeItem("Suppressor : $25,000");
			SAMW_Tactical_SMG.Add(SAMW_Tactical_SMGSuppressorItem);
			SAMW_Tactical_SMGSuppressorItem.Activated += delegate(object sender, EventArgs item)
			{
				if (Game.Player.Money >= 25000)
				{
					if (Game.Player.Character.Weapons.HasWeapon((WeaponHash)350597077u))
					{
						Game.Player.Character.Weapons.Select((WeaponHash)350597077u);
						// This suppressor hash is the same value the Service Rifle suppressor
						// uses. This toggle calls ReloadGunData but not
						// SetSaveWeaonToMk2AmmoGiverThisFrame.
						if (Game.Player.Character.Weapons.Current.Components[(WeaponComponentHash)unchecked((int)(0xA73D4664))].Active)
						{
							Game.Player.Character.Weapons.Current.Components[(WeaponComponentHash)unchecked((int)(0xA73D4664))].Active = false;
						}
						else if (!Game.Player.Character.Weapons.Current.Components[(WeaponComponentHash)unchecked((int)(0xA73D4664))].Active)
						{
							Game.Player.Money = Game.Player.Money - 25000;
							Game.Player.Character.Weapons.Current.Components[(WeaponComponentHash)unchecked((int)(0xA73D4664))].Active = true;
						}
                        ReloadGunData((WeaponHash)350597077u);
					}
					Notification.Show("Agent 14: Have fun with your new toy", false);
				}
				else
				{
					Notification.Show("Agent 14: You dont have enought money for this weapon attachment ", false);
				}
			};
			// Example: with 40,000 on hand and the macro scope off, a press leaves 7,500 with it
			// on.
			NativeItem SAMW_Tactical_SMGMacroScopeItem = new NativeItem("Macro Scope : $32,500");
			SAMW_Tactical_SMG.Add(SAMW_Tactical_SMGMacroScopeItem);
			SAMW_Tactical_SMGMacroScopeItem.Activated += delegate(object sender, EventArgs item)
			{
				if (Game.Player.Money >= 32500)
				{
					if (Game.Player.Character.Weapons.HasWeapon((WeaponHash)350597077u))
					{
						Game.Player.Character.Weapons.Select((WeaponHash)350597077u);
						if (Game.Player.Character.Weapons.Current.Components[(WeaponComponentHash)unchecked((int)(0x9D2FBF29))].Active)
						{
							Game.Player.Character.Weapons.Current.Components[(WeaponComponentHash)unchecked((int)(0x9D2FBF29))].Active = false;
							SetSaveWeaonToMk2AmmoGiverThisFrame((WeaponHash)350597077u);
						}
						else if (!Game.Player.Character.Weapons.Current.Components[(WeaponComponentHash)unchecked((int)(0x9D2FBF29))].Active)
						{
							Game.Player.Money = Game.Player.Money - 32500;
							Game.Player.Character.Weapons.Current.Components[(WeaponComponentHash)unchecked((int)(0x9D2FBF29))].Active = true;
							SetSaveWeaonToMk2AmmoGiverThisFrame((WeaponHash)350597077u);
						}
                        ReloadGunData((WeaponHash)350597077u);
					}
					Notification.Show("Agent 14: Have fun with your new toy", false);
				}
				else
				{
					Notification.Show("Agent 14: You dont have enought money for this weapon attachment ", false);
				}
			};
			// TacSMGTint is read by ApplyTacSmgTint. The Battle Rifle below uses its own list,
			// BattleRifleWT, with ApplyBattleRifleTint.
			handler.TacSMGTint = new NativeListItem<object>("Tint ", NormalTints.ToArray());
			SAMW_Tactical_SMG.Add(handler.TacSMGTint);
			NativeItem SAMW_Tactical_SMGenable_Tint_Buy = new NativeItem("Buy Tint: $10,000");
			SAMW_Tactical_SMG.Add(SAMW_Tactical_SMGenable_Tint_Buy);
			SAMW_Tactical_SMGenable_Tint_Buy.Activated += handler.ApplyTacSmgTint;
			// Chop Shop holds Battle Rifle at index 0 and Snowball Launcher at 1.
			// OnChopShopWeaponSelected is attached before either of them exists.
			handler.ChopShopWeaponsMenu = new NativeMenu(weaponsMenu.BannerText.Text, "The Chop Shop Weapons");
			dlcWeaponsMenu.AddSubMenu(handler.ChopShopWeaponsMenu);
			modLemonUIObjectPool.Add(handler.ChopShopWeaponsMenu);
			GLemonUIMenusNativeMenus.Add(handler.ChopShopWeaponsMenu);
			handler.ChopShopWeaponsMenu.SelectedIndexChanged += handler.OnChopShopWeaponSelected;
			NativeMenu TCSUW_Battle_Rifle = new NativeMenu(weaponsMenu.BannerText.Text, "Battle Rifle");
			handler.ChopShopWeaponsMenu.AddSubMenu(TCSUW_Battle_Rifle);
			modLemonUIObjectPool.Add(TCSUW_Battle_Rifle);
			GLemonUIMenusNativeMenus.Add(TCSUW_Battle_Rifle);
			NativeItem TCSUW_Battle_RifleItem = new NativeItem("Battle Rifle : $497,500");
			TCSUW_Battle_Rifle.Add(TCSUW_Battle_RifleItem);
			TCSUW_Battle_RifleItem.Activated += delegate(object sender, EventArgs item)
			{
				// The check and the deduction use the label's 497,500.
				if (Game.Player.Money >= 497500)
				{
					Game.Player.Money = Game.Player.Money - 497500;
					Game.Player.Character.Weapons.Give((WeaponHash)1924557585u, 9999, true, true);
					Notification.Show("Agent 14: Have fun with your new toy", false);
				   ReloadGunData((WeaponHash)1924557585u);
				   ShowScaleform = true;
					Passed_Index = 0;
					scaleformTitle = "Weapon Purchased";
					scaleformDescription = "~g~Battle Rifle~w~ has been added to your Inventory";
				}
				else
				{
					Notification.Show("Agent 14: You dont have enought money for this weapon ", false);
				}
			};
			NativeItem TCSUW_Battle_RifleDefaultClipItem = new NativeItem("Default Clip : $0");
			TCSUW_Battle_Rifle.Add(TCSUW_Battle_RifleDefaultClipItem);
			TCSUW_Battle_RifleDefaultClipItem.Activated += delegate(object sender, EventArgs item)
			{
				if (Game.Player.Money >= 0)
				{
					if (Game.Player.Character.Weapons.HasWeapon((WeaponHash)1924557585u))
					{
						Game.Player.Character.Weapons.Select((WeaponHash)1924557585u);
						if (Game.Player.Character.Weapons.Current.Components[(WeaponComponentHash)unchecked((int)(0xEE91D10E))].Active)
						{
							Game.Player.Character.Weapons.Current.Components[(WeaponComponentHash)unchecked((int)(0xEE91D10E))].Active = false;
							SetSaveWeaonToMk2AmmoGiverThisFrame((WeaponHash)1924557585u);
						}
						else if (!Game.Player.Character.Weapons.Current.Components[(WeaponComponentHash)unchecked((int)(0xEE91D10E))].Active)
						{
							Game.Player.Money = Game.Player.Money - 0;
							Game.Player.Character.Weapons.Current.Components[(WeaponComponentHash)unchecked((int)(0xEE91D10E))].Active = true;
							SetSaveWeaonToMk2AmmoGiverThisFrame((WeaponHash)1924557585u);
						}
                        ReloadGunData((WeaponHash)1924557585u);
					}
					Notification.Show("Agent 14: Have fun with your new toy", false);
				}
				else
				{
					Notification.Show("Agent 14: You dont have enought money for this weapon attachment ", false);
				}
			};
			NativeItem TCSUW_Battle_RifleExtendedClipItem = new NativeItem("Extended Clip : $27,500");
			TCSUW_Battle_Rifle.Add(TCSUW_Battle_RifleExtendedClipItem);
			TCSUW_Battle_RifleExtendedClipItem.Activated += delegate(object sender, EventArgs item)
			{
				if (Game.Player.Money >= 27500)
				{
					if (Game.Player.Character.Weapons.HasWeapon((WeaponHash)1924557585u))
					{
						Game.Player.Character.Weapons.Select((WeaponHash)1924557585u);
						// Example: with 30,000 on hand and the clip off, a press leaves 2,500 with
						// it on. Turning it off afterwards needs 27,500 on hand again.
						if (Game.Player.Character.Weapons.Current.Components[(WeaponComponentHash)0x1D7E2EEA].Active)
						{
							Game.Player.Character.Weapons.Current.Components[(WeaponComponentHash)0x1D7E2EEA].Active = false;
							SetSaveWeaonToMk2AmmoGiverThisFrame((WeaponHash)1924557585u);
						}
						else if (!Game.Player.Character.Weapons.Current.Components[(WeaponComponentHash)0x1D7E2EEA].Active)
						{
							Game.Player.Money = Game.Player.Money - 27500;
							Game.Player.Character.Weapons.Current.Components[(WeaponComponentHash)0x1D7E2EEA].Active = true;
							SetSaveWeaonToMk2AmmoGiverThisFrame((WeaponHash)1924557585u);
						}
                        ReloadGunData((WeaponHash)1924557585u);
					}
					Notification.Show("Agent 14: Have fun with your new toy", false);
				}
				else
				{
					Notification.Show("Agent 14: You dont have enought money for this weapon attachment ", false);
				}
			};
			NativeItem TCSUW_Battle_RifleSuppressorItem = new NativeItem("Suppressor : $25,000");
			TCSUW_Battle_Rifle.Add(TCSUW_Battle_RifleSuppressorItem);
			TCSUW_Battle_RifleSuppressorItem.Activated += delegate(object sender, EventArgs item)
			{
				if (Game.Player.Money >= 25000)
				{
					if (Game.Player.Character.Weapons.HasWeapon((WeaponHash)1924557585u))
					{
						Game.Player.Character.Weapons.Select((WeaponHash)1924557585u);
						// This is the same suppressor hash as on the Military Rifle and Combat
						// Shotgun. This toggle skips SetSaveWeaonToMk2AmmoGiverThisFrame but calls
						// ReloadGunData.
						if (Game.Player.Character.Weapons.Current.Components[(WeaponComponentHash)unchecked((int)(0x837445AA))].Active)
						{
							Game.Player.Character.Weapons.Current.Components[(WeaponComponentHash)unchecked((int)(0x837445AA))].Active = false;
						}
						else if (!Game.Player.Character.Weapons.Current.Components[(WeaponComponentHash)unchecked((int)(0x837445AA))].Active)
						{
							Game.Player.Money = Game.Player.Money - 25000;
							Game.Player.Character.Weapons.Current.Components[(WeaponComponentHash)unchecked((int)(0x837445AA))].Active = true;
						}
                        ReloadGunData((WeaponHash)1924557585u);
					}
					Notification.Show("Agent 14: Have fun with your new toy", false);
				}
				else
				{
					Notification.Show("Agent 14: You dont have enought money for this weapon attachment ", false);
				}
			};
			
			
			handler.BattleRifleWT = new NativeListItem<object>("Tint ", NormalTints.ToArray());
			TCSUW_Battle_Rifle.Add(handler.BattleRifleWT);
			NativeItem TCSUW_Battle_RifleWeapon_Tint_Buy = new NativeItem("Buy Tint: $10,000");
			TCSUW_Battle_Rifle.Add(TCSUW_Battle_RifleWeapon_Tint_Buy);
			TCSUW_Battle_RifleWeapon_Tint_Buy.Activated += handler.ApplyBattleRifleTint;
			// Snowball Launcher holds only a purchase item, with no attachment toggles or tint
			// list.
			NativeMenu TCSUW_Snowball_Launcher = new NativeMenu(weaponsMenu.BannerText.Text, "Snowball Launcher");
			handler.ChopShopWeaponsMenu.AddSubMenu(TCSUW_Snowball_Launcher);
			modLemonUIObjectPool.Add(TCSUW_Snowball_Launcher);
			GLemonUIMenusNativeMenus.Add(TCSUW_Snowball_Launcher);
			NativeItem TCSUW_Snowball_LauncherItem = new NativeItem("Snowball Launcher : $497,500");
			TCSUW_Snowball_Launcher.Add(TCSUW_Snowball_LauncherItem);
			TCSUW_Snowball_LauncherItem.Activated += delegate(object sender, EventArgs item)
			{
				// The Snowball Launcher handler checks and deducts the 497,500 its label shows. The
				// label and the amount are separate literals.
				if (Game.Player.Money >= 497500)
				{
					Game.Player.Money = Game.Player.Money - 497500;
					Game.Player.Character.Weapons.Give((WeaponHash)62870901u, 9999, true, true);
					Notification.Show("Agent 14: Have fun with your new toy", false);
				   ReloadGunData((WeaponHash)62870901u);
				   ShowScaleform = true;
					Passed_Index = 0;
					scaleformTitle = "Weapon Purchased";
					scaleformDescription = "~g~Snowball Launcher~w~ has been added to your Inventory";
				}
				else
				{
					Notification.Show("Agent 14: You dont have enought money for this weapon ", false);
				}
			};
			
			// The root's options are set here because the root is never appended to
			// GLemonUIMenusNativeMenus. ResetCursorWhenOpened false keeps the highlighted entry
			// when the menu reopens. UseMouse false ignores the mouse. DisableControls false
			// leaves game controls active while the menu is open.
			weaponsMenu.ResetCursorWhenOpened = false;
			weaponsMenu.UseMouse = false;
			weaponsMenu.DisableControls = false;
			
			// Parent is null when the root is top-level. Otherwise the parent gets the same three
			// settings, one level up only.
			if (weaponsMenu.Parent != null)
			{
				weaponsMenu.Parent.ResetCursorWhenOpened = false;
				weaponsMenu.Parent.UseMouse = false;
				weaponsMenu.Parent.DisableControls = false;
			}
			
			// This runs after every menu has been created, so each submenu added in this method
			// gets the settings. It also reaches any menu the caller had already put in the list.
			foreach(NativeMenu menu in GLemonUIMenusNativeMenus)
			{
				menu.ResetCursorWhenOpened = false;
				menu.UseMouse = false;
				menu.DisableControls = false;
			}
		}
		
	}
}
