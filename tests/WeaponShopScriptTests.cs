using GTA;
using GTA.Math;
using Xunit;

namespace CalveTix.Tests
{
    public class WeaponShopScriptTests
    {
        [Fact]
        public void LoadingShowsTheBannerAndReadsTheReloadKeyFromTheGameFolder() => Fresh.Run(() =>
        {
            TestGame game = TestGame.Start(false, typeof(WeaponShopScript));
            Assert.True(TestGame.Printed("[notification] ~w~<font color=\"#EB34D2\">CALVANOR Mod Helper Loaded</font> Version ~y~9.0"));
            Assert.Equal("F9", game.Script<WeaponShopScript>().ReloadKey);
        });

        [Fact]
        public void TheGunLockerIsFoundByTheInteriorThePlayerIsIn() => Fresh.Run(() =>
        {
            TestGame game = TestGame.Start(false, typeof(WeaponShopScript));
            GameState.Interior = 12345;
            game.Tick();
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
        });

        [Fact]
        public void UnloadingDeletesWhatTheScriptCreated() => Fresh.Run(() =>
        {
            TestGame game = TestGame.Start(false, typeof(WeaponShopScript));
            WeaponShopScript.RebreatherEquipped = true;
            game.Tick();
            Prop rebreather = WeaponShopScript.Rebreather;
            Assert.True(rebreather.Exists());
            GameState.Abort(game.Scripts);
            Assert.False(rebreather.Exists());
        });
    }
}
