/*
 * Runs the setup and teardown for the phone hacking minigames and wraps the game's scaleform
 * natives used to draw them. CallDataCrackHack and CallCircuitHack are toggles: one call sets all
 * their state fields to starting values and raises the on flag, and the next call lowers it. The
 * static Run methods only raise flags and set stage counters. The scaleform helpers must be used
 * as one begin call, then the parameters in order, then one end call. Static handle fields are
 * shared by the draw and delete methods.
 */
using System;
using System.Windows.Forms;
using GTA;
using GTA.Math;
using GTA.Native;
using GTA.UI;

namespace CalveTix
{
    // DataCrack, SecuroServPhoneHack, AppTrackify, CircuitHack

    public partial class FingerprintHack : Script
    {
        //DataCrackHack

        public void CallDataCrackHack()
        {
            // The first call starts the hack and the next call resets it, so the same method is
            // bound to both start and cancel. Both branches write identical starting values to the
            // bar fields, so a restart after a reset behaves like a fresh start.
            if (!DataCrackOn)
            {
                Notification.Show("~y~ You can cancel The hack at any time by pressing E");
                HackingSuccess = false;
                // The vehicle is frozen only when the player is in one, and kept so that the reset
                // unfreezes it even after the player has left it.
                FrozenVehicle = Game.Player.Character.CurrentVehicle;
                if (FrozenVehicle != null)
                {
                    FrozenVehicle.IsPositionFrozen = true;
                }
                // The four upper columns start at Y 0.4 with their Up flags false, and the four
                // lower columns start at 0.74 with their Up flags true. The reset branch below
                // repeats this layout.
                colOneY = 0.4f;
                colTwoY = 0.4f;
                colThreeY = 0.4f;
                colFourY = 0.4f;
                colFiveY = 0.74f;
                colSixY = 0.74f;
                colSevenY = 0.74f;
                colEightY = 0.74f;
                column1 = false;
                column2 = false;
                column3 = false;
                column4 = false;
                column5 = false;
                column6 = false;
                column7 = false;
                column8 = false;
                skip1 = false;
                skip2 = false;
                skip3 = false;
                loadingin = true;
                BarOneUp = false;
                BarTwoUp = false;
                BarThreeUp = false;
                BarFourUp = false;
                BarFiveUp = true;
                BarSixUp = true;
                BarSevenUp = true;
                BarEightUp = true;
                currentbar = 0;
                indexx = 20;
                DataCrackOn = true;
            }
            else if (DataCrackOn)
            {
                // Unfreezes the vehicle stored when the hack started, not the one the player is in
                // now. FrozenVehicle is not cleared here, so it still holds that reference until
                // the next start overwrites it.
                if (FrozenVehicle != null)
                {
                    FrozenVehicle.IsPositionFrozen = false;
                }
                HackingSuccess = false;
                Notification.Show("~y~ Lester ~w~ : The Hack has Reset");
                colOneY = 0.4f;
                colTwoY = 0.4f;
                colThreeY = 0.4f;
                colFourY = 0.4f;
                colFiveY = 0.74f;
                colSixY = 0.74f;
                colSevenY = 0.74f;
                colEightY = 0.74f;
                column1 = false;
                column2 = false;
                column3 = false;
                column4 = false;
                column5 = false;
                column6 = false;
                column7 = false;
                column8 = false;
                skip1 = false;
                skip2 = false;
                skip3 = false;
                loadingin = true;
                BarOneUp = false;
                BarTwoUp = false;
                BarThreeUp = false;
                BarFourUp = false;
                BarFiveUp = true;
                BarSixUp = true;
                BarSevenUp = true;
                BarEightUp = true;
                currentbar = 0;
                indexx = 20;
                // Clearing the flag makes the next call take the start branch again.
                DataCrackOn = false;
            }
        }

        //SecuroServPhoneHack

        public static void RunSecuroServPhoneHack()
        {
            // Sets only the flag and a stage value of 1. Nothing is drawn or loaded here, and
            // calling it again just rewrites the same values.
            SecuroServPhoneHackOn = true;
            SecuroServPhoneHack = 1;
        }

        //AppTrackify

        public static void RunAppTrackify()
        {
            AppTrackifyOn = true;
            AppTrackify = 1;
        }

        //CircuitHack

        public void CallCircuitHack()
        {
            // Starting clears the snake line lists and picks a level. Stopping only resets
            // HackStage, so the lists and LevelChosen keep their values until the next start
            // clears them.
            if (!CircuitHackOn)
            {
                HacksCompleted = 0;
                CurrentSnakeLines.Clear();
                SnakeLinesPositions.Clear();
                Direction = "Right";
                Random random = new Random();
                // The roll is 0 to 99, so there is an even chance of each level: a roll of 49
                // gives level 0 and a roll of 50 gives level 3. A new time-seeded Random is
                // created on each start.
                int levelRoll = random.Next(0, 100);
                if (levelRoll < 50)
                {
                    LevelChosen = 0;
                }
                else
                {
                    LevelChosen = 3;
                }
                HackStage = 0;
                CircuitHackOn = true;
            }
            else if (CircuitHackOn)
            {
                HackStage = 0;
                CircuitHackOn = false;
            }
        }

        /// <summary>
        /// Only sets the static CircuitHack value to 1; it does not touch CircuitHackOn or the
        /// level state.
        /// </summary>
        public static void RunCircuitHack()
        {
            CircuitHack = 1;
        }

        /// <summary>
        /// These thin wrappers must be paired: BEGIN_SCALEFORM_MOVIE_METHOD, then any ADD_PARAM
        /// calls in argument order, then END_SCALEFORM_MOVIE_METHOD.
        /// </summary>
        public void BEGIN_SCALEFORM_MOVIE_METHOD(int id, string method)
        {
            Function.Call(Hash.BEGIN_SCALEFORM_MOVIE_METHOD, id, method);
        }

        public void END_SCALEFORM_MOVIE_METHOD()
        {
            Function.Call(Hash.END_SCALEFORM_MOVIE_METHOD);
        }

        /// <summary>
        /// Returns the handle straight from the native; the movie may still be loading when this
        /// returns.
        /// </summary>
        public int REQUEST_SCALEFORM_MOVIE(string Movie)
        {
            return Function.Call<int>(Hash.REQUEST_SCALEFORM_MOVIE, Movie);
        }

        public void SCALEFORM_MOVIE_METHOD_ADD_PARAM_INT(int value)
        {
            Function.Call(Hash.SCALEFORM_MOVIE_METHOD_ADD_PARAM_INT, value);
        }

        public void SCALEFORM_MOVIE_METHOD_ADD_PARAM_BOOL(bool value)
        {
            Function.Call(Hash.SCALEFORM_MOVIE_METHOD_ADD_PARAM_BOOL, value);
        }

        public void END_TEXT_COMMAND_SCALEFORM_STRING()
        {
            Function.Call(Hash.END_TEXT_COMMAND_SCALEFORM_STRING);
        }

        public void BEGIN_TEXT_COMMAND_SCALEFORM_STRING(string ID)
        {
            Function.Call(Hash.BEGIN_TEXT_COMMAND_SCALEFORM_STRING, ID);
        }

        /// <summary>
        /// No text components are added between begin and end, so the label itself is the string
        /// the movie receives.
        /// </summary>
        public void AddScaleformStringParam(string label)
        {
            this.BEGIN_TEXT_COMMAND_SCALEFORM_STRING(label);
            this.END_TEXT_COMMAND_SCALEFORM_STRING();
        }

        /// <summary>
        /// value1 is always pushed, and value2 to value5 are each skipped when exactly -1f, checked
        /// one by one. For example, (5, -1, 7, -1, -1) sends the ints 5 and 7. Floats are truncated
        /// toward zero, so 2.9f is sent as 2, and a real -1 can only be sent in the first slot.
        /// </summary>
        private void CallScaleformMethodWithInts(int movieHandle, string methodName, float value1, float value2, float value3, float value4, float value5)
        {
            Function.Call(Hash.BEGIN_SCALEFORM_MOVIE_METHOD, movieHandle, methodName);
            Function.Call(Hash.SCALEFORM_MOVIE_METHOD_ADD_PARAM_INT, (int)value1);
            if (value2 != -1f)
            {
                Function.Call(Hash.SCALEFORM_MOVIE_METHOD_ADD_PARAM_INT, (int)value2);
            }

            if (value3 != -1f)
            {
                Function.Call(Hash.SCALEFORM_MOVIE_METHOD_ADD_PARAM_INT, (int)value3);
            }

            if (value4 != -1f)
            {
                Function.Call(Hash.SCALEFORM_MOVIE_METHOD_ADD_PARAM_INT, (int)value4);
            }

            if (value5 != -1f)
            {
                Function.Call(Hash.SCALEFORM_MOVIE_METHOD_ADD_PARAM_INT, (int)value5);
            }
            Function.Call(Hash.END_SCALEFORM_MOVIE_METHOD);
            return;
        }

        /// <summary>
        /// All integer parameters are pushed before any labels, in the same slot order and with the
        /// same -1f skip as CallScaleformMethodWithInts. Each label is then added only if the
        /// native reports it as not null or empty, so passing "" leaves that slot out.
        /// </summary>
        private void CallScaleformMethodWithStrings(int movieHandle, string methodName, float value1, float value2, float value3, float value4, float value5, string label1, string label2, string label3, string label4, string label5)
        {
            Function.Call(Hash.BEGIN_SCALEFORM_MOVIE_METHOD, movieHandle, methodName);
            Function.Call(Hash.SCALEFORM_MOVIE_METHOD_ADD_PARAM_INT, (int)value1);
            if (value2 != -1f)
            {
                Function.Call(Hash.SCALEFORM_MOVIE_METHOD_ADD_PARAM_INT, (int)value2);
            }

            if (value3 != -1f)
            {
                Function.Call(Hash.SCALEFORM_MOVIE_METHOD_ADD_PARAM_INT, (int)value3);
            }

            if (value4 != -1f)
            {
                Function.Call(Hash.SCALEFORM_MOVIE_METHOD_ADD_PARAM_INT, (int)value4);
            }

            if (value5 != -1f)
            {
                Function.Call(Hash.SCALEFORM_MOVIE_METHOD_ADD_PARAM_INT, (int)value5);
            }

            if (!Function.Call<bool>(Hash.IS_STRING_NULL_OR_EMPTY, label1))
            {
                this.AddLabelStringParam(label1);
            }
            if (!Function.Call<bool>(Hash.IS_STRING_NULL_OR_EMPTY, label2))
            {
                this.AddLabelStringParam(label2);
            }
            if (!Function.Call<bool>(Hash.IS_STRING_NULL_OR_EMPTY, label3))
            {
                this.AddLabelStringParam(label3);
            }
            if (!Function.Call<bool>(Hash.IS_STRING_NULL_OR_EMPTY, label4))
            {
                this.AddLabelStringParam(label4);
            }
            if (!Function.Call<bool>(Hash.IS_STRING_NULL_OR_EMPTY, label5))
            {
                this.AddLabelStringParam(label5);
            }
            Function.Call(Hash.END_SCALEFORM_MOVIE_METHOD);
            return;
        }

        /// <summary>
        /// Does the same as AddScaleformStringParam: the label is used as is, with no components
        /// added.
        /// </summary>
        private void AddLabelStringParam(string label)
        {
            Function.Call(Hash.BEGIN_TEXT_COMMAND_SCALEFORM_STRING, label);
            Function.Call(Hash.END_TEXT_COMMAND_SCALEFORM_STRING);
            return;
        }

        /// <summary>
        /// The native takes the handle by pointer, so a local copy's address is passed. The static
        /// field is then set to 0 whatever the native wrote into the copy.
        /// </summary>
        public static unsafe void DELETE_VIRUS()
        {
            int handle = UPLOADVIRUS;
            Function.Call(Hash.SET_SCALEFORM_MOVIE_AS_NO_LONGER_NEEDED, (void*)&handle);
            UPLOADVIRUS = 0;
        }

        /// <summary>
        /// Draws UPLOADVIRUS onto the phone's render target rather than the screen. The rectangle
        /// is centred at 0.10017, 0.18136 with size 0.2 by 0.36, in white at full alpha.
        /// </summary>
        public static unsafe void DRAW_VIRUS()
        {
            var renderId = 0;
            // The phone render target id is written through the pointer, so renderId is only
            // meaningful after this call.
            Function.Call(Hash.GET_MOBILE_PHONE_RENDER_ID, (void*)&renderId);
            Function.Call(Hash.SET_TEXT_RENDER_ID, renderId);
            Function.Call(Hash.SET_SCRIPT_GFX_DRAW_ORDER, 4);
            Function.Call(Hash.DRAW_SCALEFORM_MOVIE, UPLOADVIRUS, 0.10017f, 0.18136f, 0.2f, 0.36f, 255, 255, 255, 255, 0);
            // Switches the text render target back to id 1 and resets graphics alignment, so later
            // drawing does not land on the phone.
            Function.Call(Hash.SET_TEXT_RENDER_ID, 1);
            Function.Call(Hash.RESET_SCRIPT_GFX_ALIGN);
        }

        /// <summary>
        /// Each argument is matched by its exact runtime type. An int is sent as an int, a float or
        /// double as a float (a double is narrowed), and a bool as a bool. A string or char is sent
        /// as a "STRING" text command with one substring component. Any other type, such as long,
        /// is silently skipped, and a null argument throws NullReferenceException at GetType. For
        /// example, (h, "SET", 3, 1.5, "A") sends int 3, float 1.5 and string "A".
        /// </summary>
        public void RunScaleformFunction(int Handle, string name, params object[] args)
        {
            Function.Call(Hash.BEGIN_SCALEFORM_MOVIE_METHOD, Handle, name);
            foreach (object obj in args)
            {
                if (obj.GetType() == typeof(int))
                {
                    Function.Call<int>(Hash.SCALEFORM_MOVIE_METHOD_ADD_PARAM_INT, (int)obj);
                }
                else
                {
                    if (obj.GetType() == typeof(float))
                    {
                        Function.Call(Hash.SCALEFORM_MOVIE_METHOD_ADD_PARAM_FLOAT, (float)obj);
                    }
                    else
                    {
                        if (obj.GetType() == typeof(double))
                        {
                            Function.Call(Hash.SCALEFORM_MOVIE_METHOD_ADD_PARAM_FLOAT, (float)(double)obj);
                        }
                        else
                        {
                            if (obj.GetType() == typeof(bool))
                            {
                                Function.Call(Hash.SCALEFORM_MOVIE_METHOD_ADD_PARAM_BOOL, (bool)obj);
                            }
                            else
                            {
                                if (obj.GetType() == typeof(string))
                                {
                                    Function.Call(Hash.BEGIN_TEXT_COMMAND_SCALEFORM_STRING, "STRING");
                                    Function.Call(Hash.ADD_TEXT_COMPONENT_SUBSTRING_PLAYER_NAME, (string)obj);
                                    Function.Call(Hash.END_TEXT_COMMAND_SCALEFORM_STRING);
                                }
                                else
                                {
                                    if (obj.GetType() == typeof(char))
                                    {
                                        Function.Call(Hash.BEGIN_TEXT_COMMAND_SCALEFORM_STRING, "STRING");
                                        Function.Call(Hash.ADD_TEXT_COMPONENT_SUBSTRING_PLAYER_NAME, ((char)obj).ToString());
                                        Function.Call(Hash.END_TEXT_COMMAND_SCALEFORM_STRING);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            Function.Call(Hash.END_SCALEFORM_MOVIE_METHOD);
        }

        /// <summary>
        /// Any exception from loading is swallowed, so on failure Config keeps whatever value it
        /// had before.
        /// </summary>
        public void LoadIniFile(string iniName)
        {
            try
            {
                this.Config = ScriptSettings.Load(iniName);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Uses the same pointer-to-local-copy pattern as DELETE_VIRUS, then zeroes
        /// AppTrackifyHandle.
        /// </summary>
        public static unsafe void Delete_AppTrackify()
        {
            int handle = AppTrackifyHandle;
            Function.Call(Hash.SET_SCALEFORM_MOVIE_AS_NO_LONGER_NEEDED, (void*)&handle);
            AppTrackifyHandle = 0;
        }
    }
}
