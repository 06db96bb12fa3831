/*
 * Tests buying through the Gun Locker menus. Each test opens the shop with
 * TestGame.AtTheOpenGunLocker at a chosen money amount and reaches items by counted control
 * presses, using Move, InShopMenu, ToTheComponents, ChooseAndBuy and PickComponent. It then checks
 * the weapons, components, tints, liveries and exact money changes that the purchase left. The
 * counts of presses tie these helpers to the item order of each menu: the root index, for example,
 * follows the list checked in WeaponShopScriptTests, where 2 is Mk2, 3 is DLC and 4 is All
 * Weapons.
 */
using System.Linq;
using GTA;
using Xunit;

namespace CalveTix.Tests
{
    public class ShopPurchaseTests
    {
        /// <summary>The shop open at the locker, in the submenu at this place of the root menu.</summary>
        static TestGame InShopMenu(int money, int rootItem)
        {
            TestGame game = TestGame.AtTheOpenGunLocker(money);
            Move(game, Control.FrontendDown, rootItem);
            // Accept is pressed and then two frames run before the caller moves on inside the
            // submenu.
            game.Press(Control.FrontendAccept, 2);
            return game;
        }

        /// <summary>In the Mk2 menu, moves the weapon list to rebuild the first weapon's components, then goes to them.</summary>
        static void ToTheComponents(TestGame game)
        {
            // Moves down from the weapon list's buy entry onto the list itself.
            game.Press(Control.FrontendDown);
            game.Press(Control.FrontendRight);
            // Right and then left leaves the first weapon selected once more. Only the change of
            // selection matters here.
            game.Press(Control.FrontendLeft);
            // Two more presses down reach the component list, where PickComponent works.
            Move(game, Control.FrontendDown, 2);
        }

        /// <summary>Goes down to a list, moves it right, then activates the item below it.</summary>
        static void ChooseAndBuy(TestGame game, int down, int right)
        {
            Move(game, Control.FrontendDown, down);
            Move(game, Control.FrontendRight, right);
            // The item just below a list is the buy item, and it acts on the value the list shows.
            game.Press(Control.FrontendDown);
            game.Press(Control.FrontendAccept);
        }

        static void Move(TestGame game, Control control, int times)
        {
            for (int i = 0; i < times; i++)
                game.Press(control);
        }

        /// <summary>Moves the Mk2 menu's component list (at its place) to the component so named.</summary>
        static void PickComponent(TestGame game, string name) =>
            Move(game, Control.FrontendRight, game.Script<WeaponShopScript>().Components.FindIndex(c => c.ToString() == name) - game.Script<WeaponShopScript>().ComponentSelectList.SelectedIndex);

        /// <summary>
        /// Looks up the player's weapon by a raw hash through the weapons collection. Tests use it
        /// for hashes that have no named WeaponHash value.
        /// </summary>
        static Weapon Owned(uint hash) => Game.Player.Character.Weapons[(WeaponHash)hash];

        [Fact]
        public void Mk2WeaponsAreBoughtFittedTintedAndLiveried() => Fresh.Run(() =>
        {
            TestGame game = InShopMenu(1000000, 2);
            // This buys the first Mk2 weapon, the AssaultrifleMk2, for 98,750.
            game.Press(Control.FrontendAccept, 2);
            Weapon rifle = Owned((uint)WeaponHash.AssaultrifleMk2);
            Assert.Equal(1000000 - 98750, Game.Player.Money);
            // Moving the weapon list builds the component list of the weapon chosen.
            ToTheComponents(game);
            PickComponent(game, "AssaultRifleMk2ClipFMJ");
            // The component's price shows in the Enable item's title before anything is bought.
            Assert.Equal("Enable Component : $73,000.00", game.Script<WeaponShopScript>().Enable.Title);
            game.Press(Control.FrontendDown);
            // The Enable item sits below the component list, and accepting it fits the part and
            // charges 73,000.
            game.Press(Control.FrontendAccept);
            uint fmj = 1675665560;
            Assert.Contains(fmj, rifle.Components.ActiveHashes);
            Assert.Equal(1000000 - 98750 - 73000, Game.Player.Money);
            game.Press(Control.FrontendDown);
            // The item below Enable takes the part off again.
            game.Press(Control.FrontendAccept);
            Assert.DoesNotContain(fmj, rifle.Components.ActiveHashes);

            // Two presses down reach the tint list, three presses right select tint 3, and buying
            // charges 10,000.
            ChooseAndBuy(game, 2, 3);
            Assert.Equal(3, (int)rifle.Tint);
            Assert.Equal(1000000 - 98750 - 73000 - 10000, Game.Player.Money);

            // A livery colours the camo that is on.
            rifle.Components[WeaponComponentHash.AssaultrifleMk2CamoVarmint].Active = true;
            ChooseAndBuy(game, 2, 5);
            // The livery is stored under the hash of the camo that is active, with index 5.
            Assert.Equal(5, rifle.Liveries[unchecked((uint)WeaponComponentHash.AssaultrifleMk2CamoVarmint)]);

            // The heavy sniper's third finish takes the livery itself.
            Weapon sniper = Game.Player.Character.Weapons.Give(WeaponHash.HeavySniperMk2, 1, true, true);
            uint camo03 = 3916506229;
            sniper.Components[unchecked((WeaponComponentHash)camo03)].Active = true;
            // SetWeaponLivery is called directly, and the sniper gets the same index 5 that was
            // just chosen for the rifle.
            WeaponShopScript.SetWeaponLivery(sniper);
            Assert.Equal(5, sniper.Liveries[camo03]);

            // Buying the rifle again while another weapon is held takes it in hand for nothing.
            Move(game, Control.FrontendUp, 11);
            game.Press(Control.FrontendAccept);
            Assert.Equal(WeaponHash.AssaultrifleMk2, Game.Player.Character.Weapons.Current.Hash);
            Assert.Equal("~g~Assaultrifle Mk2~w~ has been added to your Inventory", WeaponShopScript.scaleformDescription);
            // Taking an owned weapon in hand charges nothing, so the money is unchanged since the
            // tint purchase.
            Assert.Equal(1000000 - 98750 - 73000 - 10000, Game.Player.Money);
        });

        [Fact]
        public void AComponentIsPricedByTheKindItsNameTells() => Fresh.Run(() =>
        {
            // With 0 money, prices can still be read from the Enable title.
            TestGame game = InShopMenu(0, 2);
            ToTheComponents(game);
            // A part no key names keeps the starting price.
            PickComponent(game, "AtScopeMacroMk2");
            Assert.Equal("Enable Component : $34,000.00", game.Script<WeaponShopScript>().Enable.Title);
            // PickComponent presses right only, by the difference in index. A negative difference
            // presses nothing, so these picks must follow the order of the component list.
            PickComponent(game, "AssaultRifleMk2ClipArmorPiercing");
            Assert.Equal("Enable Component : $63,000.00", game.Script<WeaponShopScript>().Enable.Title);
            PickComponent(game, "AtMuzzle01");
            Assert.Equal("Enable Component : $45,700.00", game.Script<WeaponShopScript>().Enable.Title);
            PickComponent(game, "AssaultRifleMk2ClipIncendiary");
            Assert.Equal("Enable Component : $49,000.00", game.Script<WeaponShopScript>().Enable.Title);
        });

        [Fact]
        public void DlcWeaponsAreBoughtFittedAndTintedAndPreviewedOnHighlight() => Fresh.Run(() =>
        {
            // Root item 3 is the DLC menu.
            TestGame game = InShopMenu(1000000, 3);
            Move(game, Control.FrontendDown, 2);
            game.Press(Control.FrontendAccept, 2);
            Move(game, Control.FrontendDown, 3);
            uint heavyRifle = 3347935668;
            // Highlighting a weapon changes the preview model to that weapon before it is bought.
            Assert.Equal(unchecked((int)heavyRifle), WeaponShopScript.Gun.Model.Hash);

            game.Press(Control.FrontendAccept, 2);
            // An attachment for a rifle not owned takes nothing.
            Move(game, Control.FrontendDown, 2);
            game.Press(Control.FrontendAccept);
            // The attachment's weapon is not owned yet, so the attempt charges nothing.
            Assert.Equal(1000000, Game.Player.Money);
            Move(game, Control.FrontendUp, 2);
            game.Press(Control.FrontendAccept);
            Weapon rifle = Owned(heavyRifle);
            // Going back up two items and accepting buys the rifle for 405,000.
            Assert.Equal(1000000 - 405000, Game.Player.Money);
            Move(game, Control.FrontendDown, 2);
            game.Press(Control.FrontendAccept);
            Assert.Contains(1824470811u, rifle.Components.ActiveHashes);
            // With the rifle owned, the same attachment fits and costs 54,625.
            Assert.Equal(1000000 - 405000 - 54625, Game.Player.Money);

            // Seven presses down reach the tint list, two presses right select tint 2, and buying
            // charges 10,000.
            ChooseAndBuy(game, 7, 2);
            Assert.Equal(2, (int)rifle.Tint);
            Assert.Equal(1000000 - 405000 - 54625 - 10000, Game.Player.Money);
        });

        [Fact]
        public void TheBattleRiflesTintGoesToTheBattleRifle() => Fresh.Run(() =>
        {
            // Both weapons are given before the shop opens, so the tint purchase can be checked
            // against the other weapon too.
            Weapon battleRifle = Game.Player.Character.Weapons.Give((WeaponHash)1924557585u, 1, false, true);
            Weapon tacticalSmg = Game.Player.Character.Weapons.Give((WeaponHash)350597077u, 1, false, true);
            TestGame game = InShopMenu(20000, 3);
            Move(game, Control.FrontendDown, 6);
            game.Press(Control.FrontendAccept, 2);
            game.Press(Control.FrontendAccept, 2);
            Move(game, Control.FrontendUp, 2);
            game.Press(Control.FrontendRight);
            game.Press(Control.FrontendDown);
            game.Press(Control.FrontendAccept);
            // Only battleRifle gets tint 1, and tacticalSmg keeps 0. One tint is charged: 20,000 −
            // 10,000.
            Assert.Equal(1, (int)battleRifle.Tint);
            Assert.Equal(0, (int)tacticalSmg.Tint);
            Assert.Equal(10000, Game.Player.Money);
        });

        [Fact]
        public void AllWeaponsSellsTheWeaponShownAndItsTint() => Fresh.Run(() =>
        {
            // Root item 4 is All Weapons, and its list starts on the first hash in
            // allweaponhashes.
            TestGame game = InShopMenu(100000, 4);
            WeaponHash first = (WeaponHash)game.Script<WeaponShopScript>().allweaponhashes[0];
            game.Press(Control.FrontendDown);
            Assert.Equal("[menu] Gun Locker / All Weapons: > Buy Weapon : ~g~$10,000.00", GameState.Output.Last());
            // Accept is pressed and 30 frames run before the purchase and its shard are checked.
            game.Press(Control.FrontendAccept, 30);
            Assert.True(Game.Player.Character.Weapons.HasWeapon(first));
            Assert.Equal(90000, Game.Player.Money);
            // The shard names the weapon by the localized name of the weapon now in hand.
            Assert.True(TestGame.Printed("[scaleform MIDSIZED_MESSAGE] SHOW_SHARD_MIDSIZED_MESSAGE(Weapon Purchased, ~g~" + Game.Player.Character.Weapons.Current.LocalizedName + "~w~ has been added to your Inventory)"));

            // Another weapon: its own buy item, and a Mk2 one has livery items.
            game.Press(Control.FrontendUp);
            // Moves the list right by SMGMk2's index, counted from the first entry.
            Move(game, Control.FrontendRight, game.Script<WeaponShopScript>().allweaponhashes.ToList().IndexOf(WeaponHash.SMGMk2));
            // For a Mk2 weapon, the items after the first four are the tint buy item, the livery
            // tint list and the livery buy item.
            Assert.Equal(new[] { "Buy Tint: $1,000", "Livery Tint ", "Buy Livery Tint: $1,000" },
                WeaponShopScript.GunlockerInitialMenus[0].Items.OfType<LemonUI.Menus.NativeSubmenuItem>().Last().Menu.Items.Skip(4).Select(i => i.Title));
            Move(game, Control.FrontendDown, 3);
            game.Press(Control.FrontendRight);
            game.Press(Control.FrontendDown);
            game.Press(Control.FrontendAccept);
            Assert.Equal(1, (int)Game.Player.Character.Weapons.Current.Tint);
            // Tint 1 costs 1,000: 90,000 − 1,000 = 89,000.
            Assert.Equal(89000, Game.Player.Money);

            Game.Player.Money = 500;
            game.Press(Control.FrontendUp);
            game.Press(Control.FrontendRight);
            game.Press(Control.FrontendDown);
            game.Press(Control.FrontendAccept);
            Assert.Equal(1, (int)Game.Player.Character.Weapons.Current.Tint);
            // With 500 the 1,000 tint is refused, so the tint stays 1 and the money stays 500.
            Assert.Equal(500, Game.Player.Money);
        });

        [Fact]
        public void APurchaseThePlayerCannotAffordTakesNothing() => Fresh.Run(() =>
        {
            // The rifle is owned before the shop opens, so the component and tint attempts below
            // act on it.
            Game.Player.Character.Weapons.Give(WeaponHash.AssaultrifleMk2, 1, true, true);
            TestGame game = InShopMenu(50000, 2);
            game.Press(Control.FrontendAccept);
            // The 50,000 held is less than the Mk2 rifle's 98,750, so the purchase is refused with
            // this notification.
            Assert.True(TestGame.Printed("[notification] Agent 14: You dont have enought money for this weapon "));
            ToTheComponents(game);
            PickComponent(game, "AssaultRifleMk2ClipFMJ");
            game.Press(Control.FrontendDown);
            game.Press(Control.FrontendAccept);
            // The FMJ clip costs 73,000, which is more than the 50,000 held, so no part is fitted.
            Assert.Empty(Game.Player.Character.Weapons[WeaponHash.AssaultrifleMk2].Components.ActiveHashes);
            Assert.Equal(50000, Game.Player.Money);

            Game.Player.Money = 5000;
            ChooseAndBuy(game, 3, 1);
            Assert.Equal(0, (int)Game.Player.Character.Weapons[WeaponHash.AssaultrifleMk2].Tint);
            // A tint costs 10,000, which is more than the 5,000 held, so the tint stays 0 and the
            // money is untouched.
            Assert.Equal(5000, Game.Player.Money);
        });
    }
}
