/*
 * Checks WeaponShopScript's on-screen helpers by driving the script through TestGame inside
 * Fresh.Run, then reading printed output lines, player control, the HUD and radar flags and the
 * post effects. The two celebration tests set static fields and run frames, and then share
 * EndsAfter to check when the wall ends. The other tests call static helpers directly: the timer
 * bar, the lives counter, the image and description lookup, the countdown and the help text.
 */
using System.Linq;
using GTA;
using Xunit;

namespace CalveTix.Tests
{
    public class HudTests
    {
        /// <summary>
        /// Every celebration call is printed with this prefix, so each expected line is built as
        /// Wall plus the call text.
        /// </summary>
        const string Wall = "[scaleform MP_CELEBRATION] ";

        /// <summary>The wall stays up, control locked, until about ms after it shows; then all is given back.</summary>
        static void EndsAfter(TestGame game, int ms)
        {
            // Runs the frames for ms less one second, for example 14000 ms of frames when ms is
            // 15000, and control must still be locked at that point.
            game.Tick((ms - 1000) / GameState.FrameMs);
            Assert.False(Game.Player.CanControlCharacter);
            // Two more seconds take the run to ms plus one second. The end must fall inside this
            // two-second window, with one second on each side of ms.
            game.Tick(2000 / GameState.FrameMs);
            Assert.True(Game.Player.CanControlCharacter);
            Assert.True(GameState.HudShown && GameState.RadarShown);
            Assert.Empty(GameState.PostEffects);
        }

        [Fact]
        public void HeistPassedShowsTheWallWithNameMedalAndTakeThenGivesControlBack() => Fresh.Run(() =>
        {
            // False means Start does not copy the Dirty Money library into the scripts folder.
            TestGame game = TestGame.Start(false, typeof(WeaponShopScript));
            WeaponShopScript.HeistName = "Test";
            WeaponShopScript.HeistMedal = "gold";
            WeaponShopScript.HeistTake = 5000;
            WeaponShopScript.ShowHeistPassed = true;
            // The script gets three frames before the wall calls are expected in the output.
            game.Tick(3);
            Assert.True(TestGame.Printed(Wall + "ADD_MISSION_RESULT_TO_WALL(CELEB_HEIST, Test, PASSED, , true, true, true)"));
            // The medal given as "gold" comes back upper-cased as GOLD, and it also picks
            // HUD_COLOUR_GOLD.
            Assert.True(TestGame.Printed(Wall + "ADD_STAT_TO_TABLE(CELEB_HEIST, CELEB_PSCORE, Player, GOLD, Player, true, true, false, HUD_COLOUR_GOLD)"));
            // The take of 5000 is printed as a cash step that runs from 0 to 5000.
            Assert.True(TestGame.Printed(Wall + "ADD_INCREMENTAL_CASH_WON_STEP(CELEB_HEIST, SUMMARY, 0, 5000, TOTAL CASH EARNED, , , , 3, 3)"));
            Assert.True(TestGame.Printed(Wall + "SHOW_STAT_WALL(CELEB_HEIST)"));
            Assert.False(Game.Player.CanControlCharacter);
            Assert.False(GameState.HudShown || GameState.RadarShown);
            Assert.Contains("HeistCelebPass", GameState.PostEffects);

            // The passed wall ends about 15 seconds after it shows, and it clears its own
            // ShowHeistPassed flag.
            EndsAfter(game, 15000);
            Assert.False(WeaponShopScript.ShowHeistPassed);
        });

        [Fact]
        public void HeistFailedShowsTheReasonWithoutRowsAndEndsAfterFiveSeconds() => Fresh.Run(() =>
        {
            TestGame game = TestGame.Start(false, typeof(WeaponShopScript));
            WeaponShopScript.HeistName = "Test";
            WeaponShopScript.HeistFailedReason = "Busted";
            WeaponShopScript.ShowHeistFailed = true;
            game.Tick(3);
            Assert.True(TestGame.Printed(Wall + "ADD_MISSION_RESULT_TO_WALL(CELEB_FAILED, Test, FAILED, Busted, true, true, true)"));
            Assert.True(TestGame.Printed(Wall + "SHOW_STAT_WALL(CELEB_FAILED)"));
            // The failed wall prints no stat rows and no cash lines, only the result line that
            // carries the reason.
            Assert.DoesNotContain(GameState.Output, l => l.Contains("ADD_STAT_TO_TABLE") || l.Contains("CASH"));
            Assert.False(Game.Player.CanControlCharacter);

            // The failed wall ends after about 5 seconds rather than 15.
            EndsAfter(game, 5000);
            Assert.False(WeaponShopScript.ShowHeistFailed);
        });

        [Fact]
        public void TheTimerBarCountsDownAndIsTrueAtZeroUnlessThePlayerIsDead() => Fresh.Run(() =>
        {
            TestGame game = TestGame.Start(false, typeof(WeaponShopScript));
            int frames = 0;
            // ShowTimeLeft is called once per frame with the same label, duration and third
            // argument, and it returns false until the count reaches zero.
            while (!WeaponShopScript.ShowTimeLeft("Time", 2000, 1))
            {
                game.Tick();
                frames++;
            }
            // It turns true after exactly 2000 / FrameMs frames. This means the first call starts
            // the count.
            Assert.Equal(2000 / GameState.FrameMs, frames);
            // For the 2000 ms count, the bar text steps down through 0.02 and 0.01 to 0.00.
            Assert.True(TestGame.Printed("[text] Time 0.02") && TestGame.Printed("[text] Time 0.01") && TestGame.Printed("[text] Time 0.00"));

            // The call is made again and a further full 2000 ms is run. The call at zero then
            // returns false only because the player's health is 0.
            WeaponShopScript.ShowTimeLeft("Time", 2000, 1);
            game.Tick(2000 / GameState.FrameMs);
            Game.Player.Character.Health = 0;
            Assert.False(WeaponShopScript.ShowTimeLeft("Time", 2000, 1));
        });

        [Fact]
        public void EachDeathCostsOneLifeAndTheLastOneIsTrue() => Fresh.Run(() =>
        {
            TestGame.Start(false, typeof(WeaponShopScript));
            Ped player = Game.Player.Character;
            // The helper starts from 2 lives, prints "Lives 2", and returns false while the player
            // is alive.
            Assert.False(WeaponShopScript.ShowLives(2, 1));
            Assert.True(TestGame.Printed("[text] Lives 2"));
            player.Health = 0;
            // A second call while health is still 0 takes no further life, so one death costs one
            // life and LivesLeft is 1.
            Assert.False(WeaponShopScript.ShowLives(2, 1));
            Assert.False(WeaponShopScript.ShowLives(2, 1));
            Assert.Equal(1, WeaponShopScript.LivesLeft);
            player.Health = 200;
            // Health is restored to 200 so that the next drop to 0 counts as a new death.
            Assert.False(WeaponShopScript.ShowLives(2, 1));
            player.Health = 0;
            // The second death takes the last life, and only then does ShowLives return true.
            Assert.True(WeaponShopScript.ShowLives(2, 1));
        });

        [Fact]
        public void TheWeedFarmAtLocationOneHasItsImageAndDescription() => Fresh.Run(() =>
        {
            // For kind 3 at location 1, the image name is the description name with a trailing D.
            Assert.Equal("MP_BWH_WEED_1D", WeaponShopScript.ImageToUse(3, 1));
            Assert.Equal("MP_BWH_WEED_1", WeaponShopScript.DescToUse(3, 1));
        });

        [Fact]
        public void TheCountdownShowsThreeTwoOneGoThenStops() => Fresh.Run(() =>
        {
            TestGame game = TestGame.Start(false, typeof(WeaponShopScript));
            WeaponShopScript.ShowCountdown = true;
            // scaleformCountdown is called once per frame until the script clears ShowCountdown
            // itself.
            while (WeaponShopScript.ShowCountdown)
            {
                WeaponShopScript.scaleformCountdown(WeaponShopScript.ScaleformSound.Positive, "", WeaponShopScript.ScaleformColour.White);
                game.Tick();
            }
            // Exactly four scaleform lines appear, in the order 3, 2, 1, CNTDWN_GO. Calls made on
            // later frames repeat none of them.
            Assert.Equal(new[] { "3", "2", "1", "CNTDWN_GO" }.Select(n => "[scaleform COUNTDOWN] SET_MESSAGE(" + n + ", 0, 0, 0, true)"),
                GameState.Output.Where(l => l.StartsWith("[scaleform")));
        });

        [Fact]
        public void LongHelpTextIsShownWhole() => Fresh.Run(() =>
        {
            TestGame.Start(false, typeof(WeaponShopScript));
            // The text is 201 characters: two 99-character runs and "end". The check needs all of
            // it, with the tail included, in one help line.
            string text = new string('a', 99) + new string('b', 99) + "end";
            WeaponShopScript.DisplayHelpTextThisFrame(text, 1);
            Assert.True(TestGame.Printed("[help] " + text));
        });
    }
}
