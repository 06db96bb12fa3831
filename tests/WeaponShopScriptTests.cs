/*
 * Checks WeaponShopScript's own behaviour. This covers the banner and the reload key read at
 * construction from the ScriptHookVDotNet.ini that TestGame.Start writes. It also covers finding
 * the locker by the interior the player is in, opening the shop with Context only near the locker,
 * the preview prop and orbiting camera, gear and throwables, how long the purchase shard lasts,
 * and cleanup on abort. Tests read and set the script's static fields directly, and Fresh.Run
 * gives each test fresh statics.
 */
using System.Linq;
using GTA;
using GTA.Math;
using GTA.Native;
using Xunit;

namespace CalveTix.Tests
{
    public class WeaponShopScriptTests
    {
        const string Broke = "[notification] You cannot afford this";

        [Fact]
        public void LoadingShowsTheBannerAndReadsTheReloadKeyFromTheGameFolder() => Fresh.Run(() =>
        {
            TestGame game = TestGame.Start(false, typeof(WeaponShopScript));
            // The banner is printed by construction alone, with no frame run.
            Assert.True(TestGame.Printed("[notification] ~w~<font color=\"#EB34D2\">CALVANOR Mod Helper Loaded</font> Version ~y~9.0"));
            // F9 comes from the "ReloadKey = F9" line that Start writes.
            Assert.Equal("F9", game.Script<WeaponShopScript>().ReloadKey);
        });

        [Fact]
        public void TheGunLockerIsFoundByTheInteriorThePlayerIsIn() => Fresh.Run(() =>
        {
            TestGame game = TestGame.Start(false, typeof(WeaponShopScript));
            GameState.Interior = 12345;
            game.Tick();
            // An interior with no locker leaves DisplayGun off.
            Assert.False(WeaponShopScript.DisplayGun);

            GameState.Interior = 242177;
            game.Tick();
            Assert.True(WeaponShopScript.DisplayGun);
            Assert.Equal(new Vector3(-1555.087f, -572.3f, 108.5f), WeaponShopScript.GunLockerMarker);
            Assert.Equal(137f, WeaponShopScript.GunHeading);

            // An apartment's locker, with the offset of the apartment pass.
            GameState.Interior = 141825;
            game.Tick();
            Assert.Equal(new Vector3(-270.2467f, -957.4766f, 77.23998f), WeaponShopScript.GunLockerMarker);
            Assert.Equal(166.3006f, WeaponShopScript.GunHeading);
            Assert.Equal(new Vector3(0f, -.2f, 0f), WeaponShopScript.GunOffset);

            // An interior with two lockers: the one the player stands at.
            GameState.Interior = 144129;
            Game.Player.Character.Position = new Vector3(-771.6765f, 326.5812f, 223.2664f);
            game.Tick();
            // The marker equals the player's position because the player is placed exactly on one
            // of this interior's two lockers.
            Assert.Equal(Game.Player.Character.Position, WeaponShopScript.GunLockerMarker);
            Assert.Equal(90.32563f, WeaponShopScript.GunHeading);
        });

        [Fact]
        public void TheShopOpensWithContextAtTheLockerOnly() => Fresh.Run(() =>
        {
            TestGame game = TestGame.Start(false, typeof(WeaponShopScript));
            GameState.Interior = 242177;
            // X −1540 is about 15 units from the locker's −1555.087, so Context there opens no
            // menu.
            Game.Player.Character.Position = new Vector3(-1540f, -572.3f, 108.5f);
            game.Tick();
            game.Press(Control.Context);
            Assert.DoesNotContain(GameState.Output, l => l.StartsWith("[menu]"));

            // 1.5 units above the marker still counts as at the locker, and the help prompt
            // appears.
            Game.Player.Character.Position = new Vector3(-1555.087f, -572.3f, 110f);
            game.Tick();
            Assert.True(TestGame.Printed("[help] Press ~INPUT_CONTEXT~ to open the Gun Locker"));
            game.Press(Control.Context, 2);
            // Menus print as "[menu] path: > highlighted item", so the last output line shows
            // where navigation stands.
            Assert.Equal("[menu] Gun Locker / Weapons: > Gear", GameState.Output.Last());
            // The root order here is what the root indexes in ShopPurchaseTests count against.
            Assert.Equal(new[] { "Gear", "Throwables", "Mk2 Weapons (Advanced)", "Weapons By DLC (2018 -> 2023)", "All Weapons" },
                WeaponShopScript.GunlockerInitialMenus[0].Items.Select(i => i.Title));

            game.Press(Control.FrontendAccept, 2);
            Assert.Equal("[menu] Gun Locker / Gear: > Rebreather : $25,000", GameState.Output.Last());
            game.Press(Control.FrontendCancel, 2);
            game.Press(Control.FrontendDown);
            game.Press(Control.FrontendDown);
            game.Press(Control.FrontendDown);
            game.Press(Control.FrontendAccept, 2);
            // Three presses down from Gear reach the DLC item.
            Assert.Equal("[menu] Gun Locker / Weapons By DLC (2018 -> 2023): > Arena War Weapons", GameState.Output.Last());
            // The DLC submenu holds 7 items.
            Assert.Equal(7, WeaponShopScript.GunlockerInitialMenus[0].Items[3] is LemonUI.Menus.NativeSubmenuItem dlc ? dlc.Menu.Items.Count : 0);
        });

        [Fact]
        public void ThePreviewShowsThePlayersWeaponAndClosingGivesThePlayerBack() => Fresh.Run(() =>
        {
            Ped player = Game.Player.Character;
            Weapon rifle = player.Weapons.Give(WeaponHash.AssaultrifleMk2, 100, true, true);
            rifle.Components[WeaponComponentHash.AssaultrifleMk2CamoVarmint].Active = true;
            rifle.Tint = (WeaponTint)3;
            // The camo tint is set by a native call, so the preview must read it back from the
            // player's weapon.
            Function.Call(Hash.SET_PED_WEAPON_COMPONENT_TINT_INDEX, player, WeaponHash.AssaultrifleMk2, WeaponComponentHash.AssaultrifleMk2CamoVarmint.GetHashCode(), 5);
            TestGame game = TestGame.AtTheOpenGunLocker(0);

            Prop gun = WeaponShopScript.Gun;
            Camera camera = WeaponShopScript.WeaponCamera;
            uint camo = unchecked((uint)WeaponComponentHash.AssaultrifleMk2CamoVarmint);
            Assert.Equal((int)WeaponHash.AssaultrifleMk2, gun.Model.Hash);
            Assert.Contains(camo, gun.WeaponComponents);
            Assert.Equal(3, gun.WeaponTint);
            Assert.Equal(5, gun.WeaponLiveries[camo]);
            // The preview gun is attached to GunObject rather than left free.
            Assert.Equal(WeaponShopScript.GunObject, gun.AttachedTo);
            Assert.True(WeaponShopScript.WeaponCamera.IsActive);
            Assert.False(player.IsVisible);
            // While the shop is open, the player is hidden and frozen.
            Assert.True(player.IsPositionFrozen);

            // Once the camera has eased in, the look controls orbit it round the gun.
            WeaponShopScript.Precision = 1;
            // 200 frames pass before the orbit test so that the camera has finished easing in.
            game.Tick(200);
            Vector3 before = WeaponShopScript.WeaponCamera.Position;
            GameState.Hold(Control.LookLeftRight);
            game.Tick(10);
            Assert.NotEqual(before, WeaponShopScript.WeaponCamera.Position);
            // The orbit keeps the camera 0.7 from CameraHolder, checked to 3 decimal places.
            Assert.Equal(0.7f, WeaponShopScript.WeaponCamera.Position.DistanceTo(game.Script<WeaponShopScript>().CameraHolder.Position), 3);
            GameState.Release(Control.LookLeftRight);

            // A weapon not held is previewed with the part that gives it its model.
            Weapon shotgun = player.Weapons.Give(WeaponHash.PumpShotgun, 1, false, true);
            shotgun.Components[(WeaponComponentHash)330905451].Active = true;
            // The rifle is selected again, so the shotgun being previewed is not the held weapon.
            player.Weapons.Select(WeaponHash.AssaultrifleMk2, true);
            WeaponShopScript.ReloadGunData(WeaponHash.PumpShotgun);
            gun = WeaponShopScript.Gun;
            // The shotgun's preview carries its active component as ComponentModel.
            Assert.Equal(330905451, gun.ComponentModel);
            // So is the bullpup rifle Mk2 with its sixth finish.
            player.Weapons.Give(WeaponHash.BullpupRifleMk2, 1, false, true).Components[(WeaponComponentHash)36929477].Active = true;
            WeaponShopScript.ReloadGunData(WeaponHash.BullpupRifleMk2);
            Assert.Contains(36929477u, WeaponShopScript.Gun.WeaponComponents);
            // The variable is refreshed so that the close check applies to the last preview prop.
            gun = WeaponShopScript.Gun;

            // Cancel is pressed and 130 frames run so the closing can complete.
            game.Press(Control.FrontendCancel, 130);
            Assert.False(gun.Exists());
            Assert.False(camera.Exists());
            Assert.True(player.IsVisible);
            Assert.False(player.IsPositionFrozen);
            Assert.True(Game.Player.CanControlCharacter);
            // Once closed, the shop leaves the player to other scripts.
            Game.Player.CanControlCharacter = false;
            game.Tick();
            // With the shop closed, a tick no longer resets CanControlCharacter.
            Assert.False(Game.Player.CanControlCharacter);
        });

        [Fact]
        public void GearIsBoughtWhileThePlayerCanAffordIt() => Fresh.Run(() =>
        {
            // 28,500 covers the 25,000 Rebreather plus 3,500, which the health and armor purchases
            // later use up.
            TestGame game = TestGame.AtTheOpenGunLocker(28500);
            Ped player = Game.Player.Character;
            game.Press(Control.FrontendAccept);
            // The first accept enters Gear, and the next one buys the Rebreather.
            game.Press(Control.FrontendAccept, 2);
            Assert.True(WeaponShopScript.RebreatherEquipped);
            Assert.Equal(250f, player.MaxTimeUnderwater);
            // The rebreather prop stays fully transparent until the player swims.
            Assert.Equal(0, WeaponShopScript.Rebreather.Opacity);
            GameState.Swimming = true;
            game.Tick();
            Assert.Equal(255, WeaponShopScript.Rebreather.Opacity);

            // Taking it off also asks for 25,000.
            game.Press(Control.FrontendAccept);
            // Only 3,500 is left, less than the 25,000 asked for, so the rebreather stays on.
            Assert.True(TestGame.Printed(Broke));
            Assert.True(WeaponShopScript.RebreatherEquipped);

            player.Health = 120;
            game.Press(Control.FrontendDown);
            game.Press(Control.FrontendAccept);
            game.Press(Control.FrontendDown);
            game.Press(Control.FrontendAccept);
            Assert.Equal(200, player.Health);
            Assert.Equal(200, player.Armor);
            // Both items have been bought: health rises from 120 to 200, armor reaches 200, and
            // the money is spent to 0.
            Assert.Equal(0, Game.Player.Money);
        });

        [Fact]
        public void ThrowablesAreGivenOneAtATime() => Fresh.Run(() =>
        {
            TestGame game = TestGame.AtTheOpenGunLocker(350);
            game.Press(Control.FrontendDown);
            game.Press(Control.FrontendAccept);
            // Each accept gives one grenade. Two grenades use 300 of the 350.
            game.Press(Control.FrontendAccept);
            Weapon grenade = Game.Player.Character.Weapons[WeaponHash.Grenade];
            Assert.Equal(1, grenade.Ammo);
            game.Press(Control.FrontendAccept);
            Assert.Equal(2, grenade.Ammo);
            Assert.Equal(50, Game.Player.Money);

            game.Press(Control.FrontendDown);
            game.Press(Control.FrontendAccept);
            Assert.True(TestGame.Printed(Broke));
            // The 50 left cannot buy a sticky bomb, so none is given.
            Assert.False(Game.Player.Character.Weapons.HasWeapon(WeaponHash.StickyBomb));
        });

        [Fact]
        public void AWeaponPurchaseShowsTheShardUntilItClears() => Fresh.Run(() =>
        {
            TestGame game = TestGame.AtTheOpenGunLocker(100000);
            game.Press(Control.FrontendDown);
            game.Press(Control.FrontendDown);
            game.Press(Control.FrontendAccept);
            // Accept is pressed and 30 frames run to buy the first Mk2 weapon and show its shard.
            game.Press(Control.FrontendAccept, 30);
            Assert.True(TestGame.Printed("[scaleform MIDSIZED_MESSAGE] SHOW_SHARD_MIDSIZED_MESSAGE(Weapon Purchased, ~g~Assaultrifle Mk2~w~ has been added to your Inventory)"));
            Assert.True(WeaponShopScript.ShowScaleform);
            // After 650 more frames, the shard animates out and ShowScaleform is cleared.
            game.Tick(650);
            Assert.True(TestGame.Printed("[scaleform MIDSIZED_MESSAGE] SHARD_ANIM_OUT(0, 0.33)"));
            Assert.False(WeaponShopScript.ShowScaleform);
        });

        [Fact]
        public void UnloadingDeletesWhatTheScriptCreatedAndGivesThePlayerBack() => Fresh.Run(() =>
        {
            // RebreatherEquipped is set before start, so a rebreather prop exists to be cleaned
            // up.
            WeaponShopScript.RebreatherEquipped = true;
            TestGame game = TestGame.AtTheOpenGunLocker(0);
            // The props are collected before the abort, because the checks afterwards look at
            // these same objects.
            Prop[] created = { WeaponShopScript.Rebreather, WeaponShopScript.Gun, WeaponShopScript.GunObject, game.Script<WeaponShopScript>().CameraHolder };
            GameState.Abort(game.Scripts);
            Assert.All(created, prop => Assert.False(prop.Exists()));
            Assert.False(WeaponShopScript.WeaponCamera.Exists());
            Assert.True(Game.Player.Character.IsVisible);
            // Aborting also makes the player visible again and unfreezes them.
            Assert.False(Game.Player.Character.IsPositionFrozen);
        });
    }
}
