/*
 * Checks ManagePlayerFunds: whether it uses dirty money follows the presence of "Dirty Money.dll"
 * in the scripts folder, checked on each frame. Further tests cover comparisons, adding and taking
 * on plain cash, truncation of float amounts, and wallet choice once dirty money is on. In that
 * mode each payment shows a prompt. A held weapon-select control picks the wallet that pays first,
 * and the other wallet pays when the first falls short. With no choice, the prompt times out to
 * the cash, and a gamepad skips straight to the cash.
 */
using System.IO;
using GTA;
using Xunit;

namespace CalveTix.Tests
{
    public class ManagePlayerFundsTests
    {
        const string NotEnough = "[notification] Player does not have enough money to complete transaction.";
        /// <summary>
        /// This prompt appears whenever dirty money is on. In these tests, holding
        /// SelectWeaponUnarmed acts as option 1, the player account, and holding SelectWeaponMelee
        /// acts as option 2, the dirty money.
        /// </summary>
        const string Prompt = "[feed] Auto Withdrawal / Fleeca Bank: Choose an option, Press 1 for Player Account, Press 2 for Dirty Money";

        [Fact]
        public void DirtyMoneyIsUsedWhileItsLibraryIsInTheScriptsFolder() => Fresh.Run(() =>
        {
            TestGame game = TestGame.Start(false, typeof(ManagePlayerFunds));
            // A frame must run before UseDirtyMoney reflects the folder contents. It stays false
            // with no library copied.
            game.Tick();
            Assert.False(ManagePlayerFunds.UseDirtyMoney);
            TestGame.AddDirtyMoney();
            game.Tick();
            Assert.True(ManagePlayerFunds.UseDirtyMoney);
            // Deleting the library turns the dirty wallet back off at the next frame.
            File.Delete(Path.Combine("scripts", "Dirty Money.dll"));
            game.Tick();
            Assert.False(ManagePlayerFunds.UseDirtyMoney);
        });

        [Fact]
        public void FundsOnCashAreCheckedAddedAndTaken() => Fresh.Run(() =>
        {
            TestGame game = TestGame.Start(false, typeof(ManagePlayerFunds));
            game.Tick();
            Game.Player.Money = 1000;
            // Higher means at least the amount, so 1000 counts as both equal to and higher than
            // 1000, and it is not lower than 999.
            Assert.True(ManagePlayerFunds.AreFundsEqual(1000));
            Assert.True(ManagePlayerFunds.AreFundsHigher(1000));
            Assert.False(ManagePlayerFunds.AreFundsLower(999));
            ManagePlayerFunds.AddFunds(500);
            ManagePlayerFunds.RemoveFunds(200);
            Assert.Equal(1300, Game.Player.Money);
            // 1301 is one more than the 1300 held, so the payment is refused whole and the
            // notification is printed.
            ManagePlayerFunds.RemoveFunds(1301);
            Assert.Equal(1300, Game.Player.Money);
            Assert.True(TestGame.Printed(NotEnough));
        });

        [Fact]
        public void FloatAmountsAreTruncatedAndBalancesAreNeverSummed() => Fresh.Run(() =>
        {
            TestGame game = TestGame.Start(false, typeof(ManagePlayerFunds));
            game.Tick();
            Game.Player.Money = 100;
            // 100.9 is truncated to 100 for the comparison, so it counts as equal.
            Assert.True(ManagePlayerFunds.AreFundsEqual(100.9f));
            // Checked against 99.5 itself, but 99 is taken.
            ManagePlayerFunds.RemoveFunds(99.5f);
            // The 99.5 is taken as 99, so 100 − 99 leaves 1.
            Assert.Equal(1, Game.Player.Money);

            TestGame.AddDirtyMoney();
            game.Tick();
            Game.Player.Money = 100;
            // The cash holds 100 and the dirty wallet holds 60.
            ManagePlayerFunds.AddDirtyMoney(60);
            // 80 fits within the 100 in cash, so this is true. 150 exceeds each wallet, so that
            // check is false even though the two wallets together hold 160.
            Assert.True(ManagePlayerFunds.AreFundsHigher(80));
            Assert.False(ManagePlayerFunds.AreFundsHigher(150));
        });

        [Fact]
        public void WithDirtyMoneyTheChosenWalletPaysFirstThenTheOther() => Fresh.Run(() =>
        {
            // True copies the library in before the script is constructed.
            TestGame game = TestGame.Start(true, typeof(ManagePlayerFunds));
            game.Tick();
            Game.Player.Money = 1000;
            ManagePlayerFunds.AddDirtyMoney(300);

            // Holding SelectWeaponMelee chooses the dirty wallet, so the 100 comes out of 300 and
            // leaves 200, and the cash is untouched.
            GameState.Hold(Control.SelectWeaponMelee);
            ManagePlayerFunds.RemoveFunds(100);
            Assert.True(TestGame.Printed(Prompt));
            Assert.Equal(200, ManagePlayerFunds.DirtyMoneyWalletValue());
            Assert.Equal(1000, Game.Player.Money);
            // The dirty wallet cannot pay 500, so the cash does.
            ManagePlayerFunds.RemoveFunds(500);
            // The dirty wallet holds 200, which is less than 500, so the payment falls to the
            // cash: 1000 − 500 = 500.
            Assert.Equal(500, Game.Player.Money);
            // Money being added also goes to the chosen wallet: 200 + 50 = 250 in dirty money.
            ManagePlayerFunds.AddFunds(50);
            Assert.Equal(250, ManagePlayerFunds.DirtyMoneyWalletValue());
            GameState.Release(Control.SelectWeaponMelee);

            // Holding SelectWeaponUnarmed chooses the player account, so the 300 comes from the
            // cash: 500 − 300 = 200.
            GameState.Hold(Control.SelectWeaponUnarmed);
            ManagePlayerFunds.RemoveFunds(300);
            Assert.Equal(200, Game.Player.Money);
            // The cash holds only 200, so the 250 falls to the dirty wallet, which empties to 0.
            ManagePlayerFunds.RemoveFunds(250);
            Assert.Equal(0, ManagePlayerFunds.DirtyMoneyWalletValue());
            // 201 is more than the 200 in cash and the 0 in dirty money, so nothing is taken.
            ManagePlayerFunds.RemoveFunds(201);
            Assert.True(TestGame.Printed(NotEnough));
            Assert.Equal(200, Game.Player.Money);
        });

        [Fact]
        public void WithDirtyMoneyAndNoChoiceThePromptTimesOutToTheCash() => Fresh.Run(() =>
        {
            TestGame game = TestGame.Start(true, typeof(ManagePlayerFunds));
            game.Tick();
            // With no control held, the prompt waits at least 2500 ms of game time and then puts
            // the 100 into the cash, leaving the dirty wallet at 0.
            int before = Game.GameTime;
            ManagePlayerFunds.AddFunds(100);
            Assert.True(Game.GameTime - before >= 2500);
            Assert.Equal(100, Game.Player.Money);
            Assert.Equal(0, ManagePlayerFunds.DirtyMoneyWalletValue());

            // A gamepad cannot press 1 or 2, so the cash takes part at once.
            GameState.LastInputMethod = InputMethod.GamePad;
            ManagePlayerFunds.AddFunds(50);
            ManagePlayerFunds.AddFunds(20.5f);
            ManagePlayerFunds.RemoveFunds(30);
            ManagePlayerFunds.RemoveFunds(10.5f);
            // The 20.5 and 10.5 are truncated, so 100 + 50 + 20 − 30 − 10 = 130, all in cash.
            Assert.Equal(130, Game.Player.Money);
        });
    }
}
