/*
 * Routes the mod's money checks, charges and payouts between the player's normal cash and a second
 * wallet held by a library loaded from scripts/Dirty Money.dll. MainTick re-checks that file every
 * tick and sets the shared static UseDirtyMoney flag, which every other method reads to choose its
 * path. With the flag set, the check methods succeed if either source alone meets the condition.
 * RemoveFunds and AddFunds post a bank feed message and, on keyboard and mouse, wait in place for
 * a key that picks the source. The library is reached through reflection on each call, by type and
 * method name.
 */
using GTA;
using System;
using System.Reflection;
using GTA.Native;

namespace CalveTix
{
    public class ManagePlayerFunds : Script
    {
        public ManagePlayerFunds()
        {
            Tick += MainTick;
        }

        /// <summary>
        /// Stays false until the first MainTick runs, so calls made before that use only
        /// Game.Player.Money.
        /// </summary>
        public static bool UseDirtyMoney = false;

        //Update Method Handler
        public void MainTick(object sender, EventArgs e)
        {
            // The path is relative, so it resolves against the process working directory. It is
            // checked every tick, so adding or removing the file changes the routing on the next
            // frame.
            if (System.IO.File.Exists("scripts/Dirty Money.dll"))
            {
                UseDirtyMoney = true;
            }
            else
            {
                UseDirtyMoney = false;
            }
        }

        /// <summary>
        /// Plays a confirm beep, then posts message to the feed. Avatar is used as both texture
        /// dictionary and texture name, and title and author fill the two header strings. The int
        /// returned by the post is discarded.
        /// </summary>
        public static void TextNotification(string avatar, string author, string title, string message)
        {
            Function.Call(Hash.PLAY_SOUND_FRONTEND, -1, "CONFIRM_BEEP", "HUD_MINI_GAME_SOUNDSET");
            Function.Call(Hash.BEGIN_TEXT_COMMAND_THEFEED_POST, "STRING");
            Function.Call(Hash.ADD_TEXT_COMPONENT_SUBSTRING_PLAYER_NAME, message);
            Function.Call<int>(Hash.END_TEXT_COMMAND_THEFEED_POST_MESSAGETEXT, avatar, avatar, true, 0, title, author);

        }

        /// <summary>
        /// With the dirty wallet in use, the result is true when either the wallet or the cash
        /// equals Value, not their sum. For example, Value 500 with cash 500 and wallet 200 returns
        /// true.
        /// </summary>
        public static bool AreFundsEqual(int Value)
        {
            bool Completed = false;

            if (UseDirtyMoney == true)
            {
                if (DirtyMoneyWalletValue() == Value)
                {
                    Completed = true;
                }
                if (Game.Player.Money == Value)
                {
                    Completed = true;
                }
            }
            else
            {
                if (Game.Player.Money == Value)
                { 
                    Completed = true;
                }
            }

            return Completed;
        }

        /// <summary>
        /// Either source alone must cover Value: cash 300 and wallet 300 against 500 return false,
        /// even though together they reach it.
        /// </summary>
        public static bool AreFundsHigher(int Value)
        {
            bool Completed = false;

            if (UseDirtyMoney == true)
            {
                if (DirtyMoneyWalletValue() >= Value)
                {
                    Completed = true;
                }
                if ((Game.Player.Money >= Value))
                {
                    Completed = true;
                }
            }
            else
            {
                if (Game.Player.Money >= Value) 
                {
                    Completed = true;
                }
            }

            return Completed;
        }

        /// <summary>
        /// True if either source is at or below Value, so one empty source makes this true for any
        /// non-negative Value.
        /// </summary>
        public static bool AreFundsLower(int Value)
        {
            bool Completed = false;

            if (UseDirtyMoney == true)
            {
                if (DirtyMoneyWalletValue() <= Value)
                {
                    Completed = true;
                }
                if (Game.Player.Money <= Value)
                {
                    Completed = true;
                }
            }
            else
            {
                if (Game.Player.Money <= Value) 
                {
                    Completed = true;
                }
            }

            return Completed;
        }

        /// <summary>
        /// The float overloads cast Value to int, truncating toward zero before comparing, so 99.9
        /// is checked as 99 and -0.5 as 0.
        /// </summary>
        public static bool AreFundsEqual(float Value)
        {
            bool Completed = false;

            if (UseDirtyMoney == true)
            {
                if (DirtyMoneyWalletValue() == (int)Value)
                {
                    Completed = true;
                }
                if (Game.Player.Money == (int)Value)
                {
                    Completed = true;
                }
            }
            else
            {
                if (Game.Player.Money == (int)Value) 
                {
                    Completed = true;
                }
            }

            return Completed;
        }

        public static bool AreFundsHigher(float Value)
        {
            bool Completed = false;

            if (UseDirtyMoney == true)
            {
                if (DirtyMoneyWalletValue() >= (int)Value)
                {
                    Completed = true;
                }
                if (Game.Player.Money >= (int)Value) 
                {
                    Completed = true;
                }

            }
            else
            {
                if (Game.Player.Money >= (int)Value) 
                {
                    Completed = true;
                }
            }

            return Completed;
        }

        public static bool AreFundsLower(float Value)
        {
            bool Completed = false;

            if (UseDirtyMoney == true)
            {
                if (DirtyMoneyWalletValue() <= Value)
                {
                    Completed = true;
                }
                if (Game.Player.Money <= (int)Value) 
                {
                    Completed = true;
                }

            }
            else
            {
                if (Game.Player.Money <= (int)Value) 
                {
                    Completed = true;
                }
            }

            return Completed;
        }

        /// <summary>
        /// Blocks inside the calling script. The loop yields with Script.Wait(0) each frame, so
        /// that script's tick does not return for up to about 2.5 seconds while the player chooses.
        /// </summary>
        public static void RemoveFunds(int Value)
        {
            if (UseDirtyMoney == true)
            {
                // The prompt window is 2500 ms. The loop runs to 2525 so the timeout branch can
                // set the default of 1, the player account, which is also the choice on a gamepad.
                int time = Game.GameTime + 2500;
                int decision = 1;
                TextNotification("CHAR_BANK_FLEECA", "Fleeca Bank", "Auto Withdrawal", "Choose an option, Press 1 for Player Account, Press 2 for Dirty Money");
                // Only keyboard and mouse input gets the wait; with any other input the default
                // decision of 1 is used at once.
                if (Game.LastInputMethod == InputMethod.MouseAndKeyboard)
                {
                    int diff = time + 25;
                    // Pressing a choice sets diff 50 ms in the past, so the while condition fails
                    // after the Wait and the loop ends. If both keys are held in one frame, the
                    // second check wins and decision becomes 2.
                    while (Game.GameTime <= diff)
                    {
                        if (Game.IsControlPressed(GTA.Control.SelectWeaponUnarmed))
                        {
                            diff = Game.GameTime - 50;
                            decision = 1;
                        }
                        if (Game.IsControlPressed(GTA.Control.SelectWeaponMelee))
                        {
                            diff = Game.GameTime - 50;
                            decision = 2;
                        }
                        if (Game.GameTime >= time)
                        {
                            decision = 1;
                        }
                        Script.Wait(0);
                    }
                }
                // Decision 1 charges cash first and falls back to the dirty wallet; decision 2
                // tries the opposite order. The full amount must come from one source, so cash 300
                // and wallet 300 cannot pay 500, and only the notification is shown.
                if (decision == 1)
                {
                    if (Game.Player.Money >= Value)
                    {
                        Game.Player.Money -= Value;
                    }
                    else if (DirtyMoneyWalletValue() >= Value)
                    {
                        DeductDirtyMoney(Value);
                    }
                    else
                    {
                        GTA.UI.Notification.Show("Player does not have enough money to complete transaction.", false);
                    }
                }
                if (decision == 2)
                {
                    if (DirtyMoneyWalletValue() >= Value)
                    {
                        DeductDirtyMoney(Value);
                    }
                    else if (Game.Player.Money >= Value)
                    {
                        Game.Player.Money -= Value;
                    }
                    else
                    {
                        GTA.UI.Notification.Show("Player does not have enough money to complete transaction.", false);
                    }
                }
            }
            else
            {
                if (Game.Player.Money >= Value) 
                {
                    Game.Player.Money -= Value;
                }
                else
                {
                    GTA.UI.Notification.Show("Player does not have enough money to complete transaction.", false);
                }
            }
        }

        /// <summary>
        /// The checks compare against the untruncated float, while the deductions use (int)Value.
        /// For example, Value 99.5 with cash 99 fails the cash check, while cash 100 passes and
        /// loses 99.
        /// </summary>
        public static void RemoveFunds(float Value)
        {
            if (UseDirtyMoney == true)
            {
                int time = Game.GameTime + 2500;
                int decision = 1;
                TextNotification("CHAR_BANK_FLEECA", "Fleeca Bank", "Auto Withdrawal", "Choose an option, Press 1 for Player Account, Press 2 for Dirty Money");
                if (Game.LastInputMethod == InputMethod.MouseAndKeyboard)
                {
                    int diff = time + 25;
                    while (Game.GameTime <= diff)
                    {
                        if (Game.IsControlPressed(GTA.Control.SelectWeaponUnarmed))
                        {
                            diff = Game.GameTime - 50;
                            decision = 1;
                        }
                        if (Game.IsControlPressed(GTA.Control.SelectWeaponMelee))
                        {
                            diff = Game.GameTime - 50;
                            decision = 2;
                        }
                        if (Game.GameTime >= time)
                        {
                            decision = 1;
                        }
                        Script.Wait(0);
                    }
                }
                if (decision == 1)
                {
                    if (Game.Player.Money >= Value)
                    {
                        Game.Player.Money -= (int)Value;
                    }
                    else if (DirtyMoneyWalletValue() >= Value)
                    {
                        DeductDirtyMoney((int)Value);
                    }
                    else
                    {
                        GTA.UI.Notification.Show("Player does not have enough money to complete transaction.", false);
                    }
                }
                if (decision == 2)
                {
                    if (DirtyMoneyWalletValue() >= Value)
                    {
                        DeductDirtyMoney((int)Value);
                    }
                    else if (Game.Player.Money >= Value) 
                    {
                        Game.Player.Money -= (int)Value;
                    }
                    else
                    {
                        GTA.UI.Notification.Show("Player does not have enough money to complete transaction.", false);
                    }
                }
            }
            else
            {
                if (Game.Player.Money >= Value)
                {
                    Game.Player.Money -= (int)Value;
                }
                else
                {
                    GTA.UI.Notification.Show("Player does not have enough money to complete transaction.", false);
                }
            }
        }

        /// <summary>
        /// Deposits have no balance check; with the dirty wallet in use, the same timed choice
        /// picks where the whole amount goes, with cash as the default.
        /// </summary>
        public static void AddFunds(int Value)
        {
            if (UseDirtyMoney == true)
            {
                int time = Game.GameTime + 2500;
                int decision = 1;
                TextNotification("CHAR_BANK_FLEECA", "Fleeca Bank", "Auto Deposit", "Choose an option, Press 1 for Player Account, Press 2 for Dirty Money");
                if (Game.LastInputMethod == InputMethod.MouseAndKeyboard)
                {
                    int diff = time + 25;
                    while (Game.GameTime <= diff)
                    {
                        if (Game.IsControlPressed(GTA.Control.SelectWeaponUnarmed))
                        {
                            diff = Game.GameTime - 50;
                            decision = 1;
                        }
                        if (Game.IsControlPressed(GTA.Control.SelectWeaponMelee))
                        {
                            diff = Game.GameTime - 50;
                            decision = 2;
                        }
                        if (Game.GameTime >= time)
                        {
                            decision = 1;
                        }
                        Script.Wait(0);
                    }
                }
                if (decision == 1)
                {
                    Game.Player.Money += Value;
                }
                if (decision == 2)
                {
                    AddDirtyMoney(Value);
                }
            }
            else
            {
                Game.Player.Money += Value;
            }
        }

        /// <summary>
        /// Value is truncated before the deposit, so 10.9 adds 10 and any value below 1 adds
        /// nothing.
        /// </summary>
        public static void AddFunds(float Value)
        {
            if (UseDirtyMoney == true)
            {
                int time = Game.GameTime + 2500;
                int decision = 1;
                TextNotification("CHAR_BANK_FLEECA", "Fleeca Bank", "Auto Deposit", "Choose an option, Press 1 for Player Account, Press 2 for Dirty Money");
                if (Game.LastInputMethod == InputMethod.MouseAndKeyboard)
                {
                    int diff = time + 25;
                    while (Game.GameTime <= diff)
                    {
                        if (Game.IsControlPressed(GTA.Control.SelectWeaponUnarmed))
                        {
                            diff = Game.GameTime - 50;
                            decision = 1;
                        }
                        if (Game.IsControlPressed(GTA.Control.SelectWeaponMelee))
                        {
                            diff = Game.GameTime - 50;
                            decision = 2;
                        }
                        if (Game.GameTime >= time)
                        {
                            decision = 1;
                        }
                        Script.Wait(0);
                    }
                }
                if (decision == 1)
                {
                    Game.Player.Money += (int)Value;
                }
                if (decision == 2)
                {
                    AddDirtyMoney((int)Value);
                }
            }
            else
            {
                Game.Player.Money += (int)Value;
            }
        }
        /// <summary>
        /// Loads the library from the same relative path and invokes its AddDirtyMoney with the
        /// amount. A missing file, type or method makes this throw, so callers reach it only while
        /// UseDirtyMoney is true.
        /// </summary>
        public static void AddDirtyMoney(int value)
        {
            Assembly dm_lib;
            Type dm_type;
            dm_lib = Assembly.LoadFrom("scripts/Dirty Money.dll");
            dm_type = dm_lib.GetType("Dirty_Money.AddRemove");
            MethodInfo dm_method = dm_type.GetMethod("AddDirtyMoney");
            dm_method.Invoke(dm_method, new object[] { value });
        }

        /// <summary>
        /// Invokes DirtyMoneyWallet with no arguments and unboxes the result to int; a return value
        /// that is not a boxed int throws InvalidCastException.
        /// </summary>
        public static int DirtyMoneyWalletValue()
        {
            Assembly dm_lib;
            Type dm_type;
            dm_lib = Assembly.LoadFrom("scripts/Dirty Money.dll");
            dm_type = dm_lib.GetType("Dirty_Money.AddRemove");
            MethodInfo dm_method = dm_type.GetMethod("DirtyMoneyWallet");
            return (int)dm_method.Invoke(dm_method, null);
        }

        /// <summary>
        /// RemoveFunds calls this only after checking DirtyMoneyWalletValue against the amount, so
        /// the value passed never exceeds the wallet read just before.
        /// </summary>
        public static void DeductDirtyMoney(int value)
        {
            Assembly dm_lib;
            Type dm_type;
            dm_lib = Assembly.LoadFrom("scripts/Dirty Money.dll");
            dm_type = dm_lib.GetType("Dirty_Money.AddRemove");
            MethodInfo dm_method = dm_type.GetMethod("DeductDirtyMoney");
            dm_method.Invoke(dm_method, new object[] { value });
        }

    }
}
