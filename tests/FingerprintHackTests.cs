/*
 * Checks the FingerprintHack script's minigames against the in-memory game. Each test runs inside
 * Fresh.Run, starts the script with TestGame.Start, calls a Run…Hack method and ticks before
 * checking. Results are read back from GameState (bink movie states, movies, requested assets) and
 * from the printed screen and notification lines. Starting a minigame takes control from the
 * player and plays its intro. The exit control or an abort ends a minigame, and the fingerprint
 * and keypad hacks switch each other off.
 */
using System.Collections.Generic;
using GTA;
using Xunit;

namespace CalveTix.Tests
{
    public class FingerprintHackTests
    {
        [Fact]
        public void RunStartsTheMatchingGameOnTheNextFrame() => Fresh.Run(() =>
        {
            TestGame game = TestGame.Start(false, typeof(FingerprintHack));
            FingerprintHack.RunVoltageHack();
            game.Tick();
            Assert.True(FingerprintHack.PlayingVoltageMG);
            Assert.Equal(0, FingerprintHack.VoltageHack);
            Assert.False(Game.Player.CanControlCharacter);
            Assert.Equal("playing", GameState.BinkMovies["voltage_intro"]);
            // The stub's button string turns control 51 into ~INPUT_51~, and CallMovie prints the
            // method call under the movie's name.
            Assert.True(TestGame.Printed("[scaleform instructional_buttons] SET_DATA_SLOT(3, ~INPUT_51~, Quit)"));

            // The buttons drawn each frame, for this game and the next, load their movie once.
            FingerprintHack.RunCopyPrintHack();
            game.Tick(3);
            // With an expected value, Assert.Single needs exactly one matching entry, so a second
            // load of this movie fails here.
            Assert.Single(GameState.Movies, "instructional_buttons");

            FingerprintHack.RunPadLockHack();
            game.Tick();
            Assert.True(FingerprintHack.RunningPadLockMinigame);
            // Only these three must be among the requested assets; anim, ptfx and audio bank
            // requests all land in GameState.Assets.
            Assert.Subset(GameState.Assets, new HashSet<string> { "anim@heists@fleeca_bank@drilling", "fm_mission_controler", "DLC_HEIST_FLEECA_SOUNDSET" });
        });

        [Fact]
        public void ExitControlStopsTheRunningGame() => Fresh.Run(() =>
        {
            TestGame game = TestGame.Start(false, typeof(FingerprintHack));
            FingerprintHack.RunHotwireHack();
            game.Tick();
            Assert.True(TestGame.Printed("[notification] Hot Wire Minigame On"));
            // Context acts as the exit control; the tick lets the script read the press.
            GameState.Press(Control.Context);
            game.Tick();
            Assert.False(FingerprintHack.HotWireMinigameOn);
            Assert.True(Game.Player.CanControlCharacter);
            Assert.True(TestGame.Printed("[notification] Hot Wire Minigame off"));
        });

        [Fact]
        public void FingerprintAndKeypadToggleEachOtherOffAndStopThePlayingMovie() => Fresh.Run(() =>
        {
            TestGame game = TestGame.Start(false, typeof(FingerprintHack));
            FingerprintHack.RunVoltageHack();
            game.Tick();
            // With no tick in between, switching hacks stops, prints and releases the voltage
            // intro.
            FingerprintHack.RunFingerPrintHack();
            Assert.True(FingerprintHack.FingerprintHackOn);
            Assert.True(TestGame.Printed("[bink] voltage_intro stopped"));
            Assert.Equal("released", GameState.BinkMovies["voltage_intro"]);
            FingerprintHack.RunKeypadHack();
            Assert.True(FingerprintHack.KeypadHackOn);
            Assert.False(FingerprintHack.FingerprintHackOn);
            FingerprintHack.RunFingerPrintHack();
            Assert.True(FingerprintHack.FingerprintHackOn);
            Assert.False(FingerprintHack.KeypadHackOn);
        });

        [Fact]
        public void AbortedStopsAndReleasesThePlayingMovie() => Fresh.Run(() =>
        {
            TestGame game = TestGame.Start(false, typeof(FingerprintHack));
            FingerprintHack.RunCopyPrintHack();
            game.Tick();
            Assert.Equal("playing", GameState.BinkMovies["fingerprint_intro"]);
            // With no tick, aborting must stop and release the intro that is still playing.
            GameState.Abort(game.Scripts);
            Assert.True(TestGame.Printed("[bink] fingerprint_intro stopped"));
            Assert.Equal("released", GameState.BinkMovies["fingerprint_intro"]);
        });
    }
}
