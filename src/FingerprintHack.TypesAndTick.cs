/*
 * Holds the shared state and per-frame dispatch for a set of hacking minigames. Each game has a
 * public static int flag that requests it and a bool that reports it is running. Each tick, OnTick
 * passes every flag and running state to ToggleHack. ToggleHack clears a raised flag and calls the
 * game's Call* method, or calls it again when ExitKey is pressed during play. The nested types are
 * small data holders for button prompts, fingerprint tiles and screen rectangles, plus a
 * frame-driven countdown timer. The constructor registers the tick and abort handlers and fills
 * Prints with the 64 fingerprint slice names before any tick runs.
 */
using GTA;
using System;
using LemonUI;
using LemonUI.Menus;
using GTA.Math;
using GTA.UI;
using System.Windows.Forms;
using System.Collections.Generic;
using GTA.Native;

namespace CalveTix
{
    public partial class FingerprintHack : Script
    {
        /// <summary>
        /// Values count from 0 in declaration order, so Black is 0 and DarkFade is 5;
        /// BruteForceBackgroundID stores the chosen value as an int.
        /// </summary>
        public enum BruteForceBackground
        {
            Black,
            Purple,
            Gray,
            LightBlue,
            Wallpaper1,
            DarkFade
        };

        public static int HackKey = 51;
        /// <summary>
        /// Defaults to 4, the int value of Wallpaper1.
        /// </summary>
        public static int BruteForceBackgroundID = (int)BruteForceBackground.Wallpaper1;
        /// <summary>
        /// Starts at -1, and onShutdown passes the current value to both natives, so they receive
        /// -1 if no movie handle was ever stored.
        /// </summary>
        public static int BINKMovie = -1;
        /// <summary>
        /// Request flags: setting one to exactly 1 makes the next OnTick clear it back to 0 and
        /// call the matching Call* method once; any other value is not acted on.
        /// </summary>
        public static int VoltageHack = 0;
        public static int CopyPrintHack = 0; //Copy Fingerprint 
        public static int PadLockHack = 0;
        public static int HotwireHack = 0;
        /// <summary>
        /// Running states passed to ToggleHack; while one is true, pressing ExitKey calls that
        /// game's Call* method again.
        /// </summary>
        public static bool BruteForceHackOn = false;
        public static int BruteforceHack = 0;
        public static bool FIBHackOn = false;
        public static int FIBHack = 0;
        public static bool DataCrackOn = false;
        public static int DataHack = 0;
        public static int UPLOADVIRUS = 0;

        //Advanced App
        public static bool SecuroServ_UploadProgress_ViaHelper = true;
        public static List<Vector3> TrackifyTargets = new List<Vector3>();
        public static int AppTrackifyHandle = 0;
        /// <summary>
        /// Holds the same control index as HackKey, and ToggleHack casts it to GTA.Control to read
        /// the press.
        /// </summary>
        public static int ExitKey = 51;


        /// <summary>
        /// Plain holder tying a numeric button ID to its label and to its keyboard and controller
        /// key strings; the parameterless constructor leaves the strings null.
        /// </summary>
        public class ButtonData
        {
            public int ButtonID { get; set; }
            public string DisplayName { get; set; }
            public string KeyboardKey { get; set; }
            public string ControllerKey { get; set; }

            public ButtonData() { }

            public ButtonData(int buttonId, string displayName, string keyboardKey, string controllerKey)
            {
                ButtonID = buttonId;
                DisplayName = displayName;
                KeyboardKey = keyboardKey;
                ControllerKey = controllerKey;
            }
        }

        /// <summary>
        /// With the empty constructor both IDs stay 0 until they are set.
        /// </summary>
        public class PrintTileID
        {
            public int PrintID { get; set; } //Tile ID with the print that can be hacked.
            public int TileID { get; set; } //Tile we need to use to use the hack.

            public PrintTileID() { }

            public PrintTileID(int printId, int tileId)
            {
                PrintID = printId;
                TileID = tileId;
            }
        }

        /// <summary>
        /// Countdown in milliseconds, driven by Update calls rather than a system timer, so it only
        /// advances while Update is called and the timer is running. A new timer is not running
        /// until Start is called.
        /// </summary>
        public class VariableTimer
        {
            public delegate void TimerExpired(object sender);
            public event TimerExpired OnTimerExpired;
            private int TimerMax;
            /// <summary>
            /// Decimal, so fractional frame times accumulate without rounding; Counter truncates
            /// the value to an int.
            /// </summary>
            private decimal TimerCounter;
            private bool IsRunning;
            public bool AutoReset;

            public VariableTimer(int interval)
            {
                TimerCounter = interval;
                TimerMax = interval;
            }

            /// <summary>
            /// There is no upper cap, so the counter can be pushed past TimerMax.
            /// </summary>
            public void AddTime(decimal amount)
            {
                TimerCounter += amount;
            }

            /// <summary>
            /// Clamps at 0 but does not fire OnTimerExpired; that happens on the next Update while
            /// running.
            /// </summary>
            public void RemoveTime(decimal amount)
            {
                TimerCounter -= amount;
                if (TimerCounter < 0)
                {
                    TimerCounter = 0;
                }
            }

            /// <summary>
            /// Example: a counter of 10, LastFrameTime 0.0167 s and timescale 1 subtract 16.7,
            /// leaving -6.7. The event fires, and with AutoReset on a 1000 interval the counter
            /// becomes 993.3, so the overshoot carries into the next period.
            /// </summary>
            public void Update(float timescale)
            {
                if (IsRunning == false) return;

                float frameTime = Game.LastFrameTime * 1000f;
                TimerCounter -= (decimal)(frameTime * timescale);

                if (TimerCounter <= 0)
                {
                    if (OnTimerExpired != null)
                    {
                        // Handlers run before the reset or stop below, so a handler that calls
                        // Reset still has TimerMax added afterwards when AutoReset is set.
                        OnTimerExpired(this);
                    }

                    if (AutoReset == true)
                    {
                        TimerCounter += TimerMax;
                    }
                    else
                    {
                        Stop();
                    }
                }
            }

            public void Stop()
            {
                IsRunning = false;
            }

            public void Start()
            {
                IsRunning = true;
            }

            /// <summary>
            /// Restores the full interval but leaves the running state unchanged, so a stopped
            /// timer still needs Start.
            /// </summary>
            public void Reset()
            {
                TimerCounter = TimerMax;
            }

            public int Counter
            {
                get
                {
                    return (int)TimerCounter;
                }
            }
        }
        /// <summary>
        /// The constructor takes corners as X1, Y1, X2, Y2 and maps them to Left, Top, Right,
        /// Bottom, an order that differs from the property order.
        /// </summary>
        public class Vector4
        {
            public float Left { get; set; }
            public float Top { get; set; }
            public float Right { get; set; }
            public float Bottom { get; set; }
            public Vector4(float X1, float Y1, float X2, float Y2)
            {
                Left = X1;
                Right = X2;
                Top = Y1;
                Bottom = Y2;
            }
        }
        public class Vector6
        {
            public float StartX { get; set; } //Starting X coords
            public float StartY { get; set; } //Starting Y coords
            public float EndX { get; set; } //End X coords
            public float EndY { get; set; } //End Y Coords
            public float Type { get; set; }
            public float Unknown { get; set; }

            public Vector6(float startX, float startY, float endX, float endY, float type, float unknown)
            {
                StartX = startX;
                StartY = startY;
                EndX = endX;
                EndY = endY;
                Type = type;
                Unknown = unknown;
            }
        }

        /// <summary>
        /// Prints receives 64 names in print-major order, so print p's slices sit at indexes
        /// (p-1)*8 through (p-1)*8+7. For example, print 2, slice 3 gives
        /// fingerprint_hacking_minigame_fingerprints_02_slice_03 at index 10.
        /// </summary>
        public FingerprintHack()
        {
            Tick += OnTick;
            Aborted += onShutdown;
            for (int print = 1; print <= 8; print++)
                for (int slice = 1; slice <= 8; slice++)
                    Prints.Add("fingerprint_hacking_minigame_fingerprints_0" + print + "_slice_0" + slice);
        }

        /// <summary>
        /// A raised Run* flag is cleared and its Call* starts that game; while a game runs,
        /// ExitKey stops it through the same Call*.
        /// </summary>
        public void OnTick(object sender, EventArgs e)
        {
            // Requests are handled in this order within one tick, so several raised flags call
            // several games in the same frame.
            ToggleHack(ref VoltageHack, PlayingVoltageMG, CallVoltageHack);
            ToggleHack(ref CopyPrintHack, CopyPrintHackOn, CallCopyPrintHack);
            ToggleHack(ref PadLockHack, RunningPadLockMinigame, CallPadLockHack);
            ToggleHack(ref HotwireHack, HotWireMinigameOn, CallHotwireHack);
            ToggleHack(ref BruteforceHack, BruteForceHackOn, CallBruteforceHack);
            ToggleHack(ref FIBHack, FIBHackOn, CallFIBHack);
            ToggleHack(ref DataHack, DataCrackOn, CallDataCrackHack);
            ToggleHack(ref CircuitHack, CircuitHackOn, CallCircuitHack);
            // Only the voltage and copy-print games get prompts here, redrawn on every tick while
            // they run.
            if (PlayingVoltageMG)
                ShowInstructionalButtonsVT();
            if (CopyPrintHackOn)
                ShowInstructionalButtonsCFPH();
        }

        /// <summary>
        /// Example: flag 1 with running false clears the flag and calls once. Flag 0 with running
        /// true calls only on the frame ExitKey is first pressed. Both cases use the same call, so
        /// the Call* method is what starts or stops its game.
        /// </summary>
        private void ToggleHack(ref int flag, bool running, Action call)
        {
            if (flag == 1 || (running && Game.IsControlJustPressed((GTA.Control)ExitKey)))
            {
                // Cleared before the call so the same request is not handled again on later ticks.
                flag = 0;
                call();
            }
        }

        /// <summary>
        /// Stops and releases the playing BINKMovie on shutdown, so it is not left after the script.
        /// </summary>
        public void onShutdown(object sender, EventArgs e)
        {
            Function.Call((Hash)0x63606A61DE68898A, BINKMovie);
            Function.Call((Hash)0x04D950EEFA4EED8C, BINKMovie);
        }

    }
}
