/*
 * Draws a countdown bar and the full-screen heist passed and failed celebration screens through
 * the game's native calls. ShowTimeLeft keeps one countdown in static fields shared by every
 * caller. It starts the countdown on the first call and reports expiry once.
 * HeistCompleteScaleform and HeistFailedScaleform are per-frame step machines driven by
 * HeistPassedScreen: 0 moves to 1, 1 loads three movies, 2 builds the wall on each movie through
 * RunScaleformFunction, and 3 draws until DisplayTimer passes, which ends at -1. Both screens use
 * the same three movie handle fields, which DeleteMissionPassScaleform releases, so only one
 * screen can be shown at a time.
 */
using System;
using GTA;
using GTA.Native;
using LemonUI;
using LemonUI.Menus;

namespace CalveTix
{
    public partial class WeaponShopScript : Script
    {
        /// <summary>
        /// Call this every frame while the countdown should show. It returns true only on the call
        /// where the deadline is reached and false otherwise. TimeLeft and TimeLeftSystemRunning
        /// are static and shared, so there is only one countdown at a time. A call with a different
        /// UntilWhat, Waittime or Slot while one is running only relabels or moves the display of
        /// the same deadline. Returning true clears the running flag, so the next call starts a
        /// fresh countdown of Waittime milliseconds.
        /// </summary>
        public static bool ShowTimeLeft(string UntilWhat, float Waittime, int Slot)
        {
            bool expired = false;

            // The deadline is fixed only when no countdown is running, and later calls ignore
            // Waittime. Example: a first call at GameTime 10000 with Waittime 90000 sets TimeLeft
            // to 100000.
            if (TimeLeftSystemRunning == false)
            {
                TimeLeft = Game.GameTime + Waittime;
                TimeLeftSystemRunning = true;
            }

            if (TimeLeftSystemRunning == true)
            {
                // Slot sets the bar's vertical position: 1 at y 0.97, 2 at 0.93 and 3 at 0.91. Any
                // other value draws nothing, but the countdown still runs and can still expire.
                if (Slot == 1)
                {
                    // The same black bar, with alpha 130, is drawn three times at identical
                    // coordinates, so the three passes stack on each other.
                    drawSprite("timerbars", "all_black_bg", 0.89f, 0.97f, 0.21f, 0.04f, 255, 255, 255, 130);
                    drawSprite("timerbars", "all_black_bg", 0.89f, 0.97f, 0.21f, 0.04f, 255, 255, 255, 130);
                    drawSprite("timerbars", "all_black_bg", 0.89f, 0.97f, 0.21f, 0.04f, 255, 255, 255, 130);
                    // The remaining milliseconds go through TimeSpan to split them into minutes
                    // and seconds, and only the Minutes and Seconds components are shown.
                    // Continuing the example at GameTime 15000, 85000 ms remain, giving Minutes 1
                    // and Seconds 25.
                    var ts = TimeSpan.FromMilliseconds(TimeLeft - Game.GameTime);
                    // Seconds above 9 print as they are, so the example reads "1.25". At 9 or
                    // below a zero is inserted, so 63000 ms reads "1.03" rather than "1.3".
                    if (ts.Seconds > 9)
                    {
                        drawText(UntilWhat + " " + ts.Minutes.ToString() + "." + ts.Seconds.ToString(), 0.905f, 0.961f, 0.35f, 255, 255, 255);
                    }
                    if (ts.Seconds <= 9)
                    {
                        drawText(UntilWhat + " " + ts.Minutes.ToString() + ".0" + ts.Seconds.ToString(), 0.905f, 0.961f, 0.35f, 255, 255, 255);
                    }
                }
                // Same layout as slot 1, moved up to y 0.93 for the bar and 0.921 for the text.
                if (Slot == 2)
                {
                    drawSprite("timerbars", "all_black_bg", 0.89f, 0.93f, 0.21f, 0.04f, 255, 255, 255, 130);
                    drawSprite("timerbars", "all_black_bg", 0.89f, 0.93f, 0.21f, 0.04f, 255, 255, 255, 130);
                    drawSprite("timerbars", "all_black_bg", 0.89f, 0.93f, 0.21f, 0.04f, 255, 255, 255, 130);
                    var ts = TimeSpan.FromMilliseconds(TimeLeft - Game.GameTime);
                    if (ts.Seconds > 9)
                    {
                        drawText(UntilWhat + " " + ts.Minutes.ToString() + "." + ts.Seconds.ToString(), 0.905f, 0.921f, 0.35f, 255, 255, 255);
                    }
                    if (ts.Seconds <= 9)
                    {
                        drawText(UntilWhat + " " + ts.Minutes.ToString() + ".0" + ts.Seconds.ToString(), 0.905f, 0.921f, 0.35f, 255, 255, 255);
                    }
                }
                // Slot 3 places the bar at y 0.91 and the text at 0.901.
                if (Slot == 3)
                {
                    drawSprite("timerbars", "all_black_bg", 0.89f, 0.91f, 0.21f, 0.04f, 255, 255, 255, 130);
                    drawSprite("timerbars", "all_black_bg", 0.89f, 0.91f, 0.21f, 0.04f, 255, 255, 255, 130);
                    drawSprite("timerbars", "all_black_bg", 0.89f, 0.91f, 0.21f, 0.04f, 255, 255, 255, 130);
                    var ts = TimeSpan.FromMilliseconds(TimeLeft - Game.GameTime);
                    if (ts.Seconds > 9)
                    {
                        drawText(UntilWhat + " " + ts.Minutes.ToString() + "." + ts.Seconds.ToString(), 0.905f, 0.901f, 0.35f, 255, 255, 255);
                    }
                    if (ts.Seconds <= 9)
                    {
                        drawText(UntilWhat + " " + ts.Minutes.ToString() + ".0" + ts.Seconds.ToString(), 0.905f, 0.901f, 0.35f, 255, 255, 255);
                    }
                }
            }

            if (TimeLeftSystemRunning == true)
            {
                // Expiry is checked after drawing, so the bar is still drawn on the call where it
                // expires. Clearing the running flag makes the next call restart the timer.
                if (TimeLeft <= Game.GameTime)
                {
                    TimeLeftSystemRunning = false;
                    expired = true;
                }
            }
            // A dead player cancels the countdown and forces the result to false, even if the
            // deadline was reached on this same call.
            if (Game.Player.IsAlive == false)
            {
                TimeLeftSystemRunning = false;
                expired = false;
            }
            return expired;
        }
        /// <summary>
        /// Shows or hides the HUD and the minimap together. Both celebration screens hide both at
        /// load time and restore both when they finish.
        /// </summary>
        private void HudandRadar(bool Hud, bool Radar)
        {
            Function.Call(Hash.DISPLAY_HUD, Hud);
            Function.Call(Hash.DISPLAY_RADAR, Radar);
        }
        /// <summary>
        /// The release native takes a pointer to a handle, so each field is copied into a local,
        /// the local's address is passed, and the field is then zeroed. This runs before new movies
        /// are requested and again when a screen finishes, so handles from an earlier screen are
        /// released first.
        /// </summary>
        private unsafe void DeleteMissionPassScaleform()
        {
            var ScaleformHandle1 = HeistPassedScaleformSegment1;
            Function.Call(Hash.SET_SCALEFORM_MOVIE_AS_NO_LONGER_NEEDED, (void*)&ScaleformHandle1);
            HeistPassedScaleformSegment1 = 0;
            var ScaleformHandle2 = HeistPassedScaleformSegment2;
            Function.Call(Hash.SET_SCALEFORM_MOVIE_AS_NO_LONGER_NEEDED, (void*)&ScaleformHandle2);
            HeistPassedScaleformSegment2 = 0;
            var ScaleformHandle3 = HeistPassedScaleformSegment3;
            Function.Call(Hash.SET_SCALEFORM_MOVIE_AS_NO_LONGER_NEEDED, (void*)&ScaleformHandle3);
            HeistPassedScaleformSegment3 = 0;
            // Hands control back to the game for one tick before the caller continues.
            Script.Yield();
        }
        /// <summary>
        /// Advances one step per call through HeistPassedScreen and must be called every frame
        /// until it finishes, because step 3 draws the movies only while it is being called.
        /// HeistName is the mission title, Medal chooses the coloured stat row, and take is the
        /// cash figure. When finished HeistPassedScreen is -1, which matches no case, so further
        /// calls do nothing until the caller sets it back to 0.
        /// </summary>
        private void HeistCompleteScaleform(string HeistName, string Medal, int take)
        {
            switch (HeistPassedScreen)
            {
                // Step 0 only moves to 1, so loading begins on the next call.
                case 0:
                    HeistPassedScreen = 1;
                    break;
                case 1:
                    // Player control is removed and the HUD hidden for the whole screen; step 3
                    // gives both back.
                    Game.Player.CanControlCharacter = false;
                    Audio.SetAudioFlag(AudioFlags.LoadMPData, true);
                    DeleteMissionPassScaleform();
                    Function.Call(Hash.START_AUDIO_SCENE, "CREATOR_SCENES_AMBIENCE");
                    Function.Call(Hash.START_AUDIO_SCENE, "MP_LEADERBOARD_SCENE");
                    // The audio bank is released before it is requested again, so an earlier
                    // request of the same bank is let go first.
                    Function.Call(Hash.RELEASE_NAMED_SCRIPT_AUDIO_BANK, "HUD_321_GO");
                    Function.Call(Hash.REQUEST_SCRIPT_AUDIO_BANK, "HUD_321_GO", false, -1);
                    HudandRadar(false, false);
                    // Three movies are used: the background and foreground are drawn together as a
                    // masked pair in step 3, and the main movie is drawn on top of them.
                    HeistPassedScaleformSegment1 = Function.Call<int>(Hash.REQUEST_SCALEFORM_MOVIE_WITH_IGNORE_SUPER_WIDESCREEN, "MP_CELEBRATION_BG");
                    HeistPassedScaleformSegment2 = Function.Call<int>(Hash.REQUEST_SCALEFORM_MOVIE_WITH_IGNORE_SUPER_WIDESCREEN, "MP_CELEBRATION_FG");
                    HeistPassedScaleformSegment3 = Function.Call<int>(Hash.REQUEST_SCALEFORM_MOVIE_WITH_IGNORE_SUPER_WIDESCREEN, "MP_CELEBRATION");
                    // These loops block this script, checking every 10 ms, until each movie
                    // reports loaded. There is no timeout, so a movie that never loads keeps the
                    // script waiting here.
                    while (!Function.Call<bool>(Hash.HAS_SCALEFORM_MOVIE_LOADED, HeistPassedScaleformSegment1))
                    {
                        Script.Wait(10);
                    }
                    while (!Function.Call<bool>(Hash.HAS_SCALEFORM_MOVIE_LOADED, HeistPassedScaleformSegment2))
                    {
                        Script.Wait(10);
                    }
                    while (!Function.Call<bool>(Hash.HAS_SCALEFORM_MOVIE_LOADED, HeistPassedScaleformSegment3))
                    {
                        Script.Wait(10);
                    }
                    // Once past the wait loops all three movies are loaded, so this check passes
                    // and the step moves to 2.
                    if (Function.Call<bool>(Hash.HAS_SCALEFORM_MOVIE_LOADED, HeistPassedScaleformSegment1) &&
                        Function.Call<bool>(Hash.HAS_SCALEFORM_MOVIE_LOADED, HeistPassedScaleformSegment2) &&
                        Function.Call<bool>(Hash.HAS_SCALEFORM_MOVIE_LOADED, HeistPassedScaleformSegment3))
                    {
                        HeistPassedScreen = 2;
                    }
                    break;
                case 2:
                    // Uppercasing lets "gold" or "Gold" match the comparisons below. A null Medal
                    // throws here.
                    Medal = Medal.ToUpper();
                    // Every call in this step is made on all three movies with the same arguments
                    // in the same order, so the background, foreground and main movie build
                    // identical walls under the CELEB_HEIST id.
                    RunScaleformFunction(HeistPassedScaleformSegment1, "CLEANUP", "CELEB_HEIST");
                    RunScaleformFunction(HeistPassedScaleformSegment2, "CLEANUP", "CELEB_HEIST");
                    RunScaleformFunction(HeistPassedScaleformSegment3, "CLEANUP", "CELEB_HEIST");
                    // The wall is created with a black colour name. Every later call names the
                    // same CELEB_HEIST id.
                    RunScaleformFunction(HeistPassedScaleformSegment1, "CREATE_STAT_WALL", "CELEB_HEIST", "HUD_COLOUR_BLACK");
                    RunScaleformFunction(HeistPassedScaleformSegment2, "CREATE_STAT_WALL", "CELEB_HEIST", "HUD_COLOUR_BLACK");
                    RunScaleformFunction(HeistPassedScaleformSegment3, "CREATE_STAT_WALL", "CELEB_HEIST", "HUD_COLOUR_BLACK");
                    RunScaleformFunction(HeistPassedScaleformSegment1, "ADD_MISSION_RESULT_TO_WALL", "CELEB_HEIST", HeistName, "PASSED", "", true, true, true);
                    RunScaleformFunction(HeistPassedScaleformSegment2, "ADD_MISSION_RESULT_TO_WALL", "CELEB_HEIST", HeistName, "PASSED", "", true, true, true);
                    RunScaleformFunction(HeistPassedScaleformSegment3, "ADD_MISSION_RESULT_TO_WALL", "CELEB_HEIST", HeistName, "PASSED", "", true, true, true);
                    // Arguments are pushed by their runtime type: "PAUSE" is the method name,
                    // "CELEB_HEIST" is pushed as a string and 2 as an int.
                    RunScaleformFunction(HeistPassedScaleformSegment1, "PAUSE", "CELEB_HEIST", 2);
                    RunScaleformFunction(HeistPassedScaleformSegment2, "PAUSE", "CELEB_HEIST", 2);
                    RunScaleformFunction(HeistPassedScaleformSegment3, "PAUSE", "CELEB_HEIST", 2);
                    RunScaleformFunction(HeistPassedScaleformSegment1, "CREATE_STAT_TABLE", "CELEB_HEIST", "CELEB_PSCORE");
                    RunScaleformFunction(HeistPassedScaleformSegment2, "CREATE_STAT_TABLE", "CELEB_HEIST", "CELEB_PSCORE");
                    RunScaleformFunction(HeistPassedScaleformSegment3, "CREATE_STAT_TABLE", "CELEB_HEIST", "CELEB_PSCORE");
                    // At most one of these four branches matches. Any other medal adds no row, but
                    // the table is still added to the wall below without it.
                    if (Medal.Equals("PLATINUM"))
                    {
                        // The row shows Player_Name with the medal text, coloured with the
                        // matching HUD colour name.
                        RunScaleformFunction(HeistPassedScaleformSegment1, "ADD_STAT_TO_TABLE", "CELEB_HEIST", "CELEB_PSCORE", Player_Name, Medal, Player_Name, true, true, false, "HUD_COLOUR_PLATINUM");
                        RunScaleformFunction(HeistPassedScaleformSegment2, "ADD_STAT_TO_TABLE", "CELEB_HEIST", "CELEB_PSCORE", Player_Name, Medal, Player_Name, true, true, false, "HUD_COLOUR_PLATINUM");
                        RunScaleformFunction(HeistPassedScaleformSegment3, "ADD_STAT_TO_TABLE", "CELEB_HEIST", "CELEB_PSCORE", Player_Name, Medal, Player_Name, true, true, false, "HUD_COLOUR_PLATINUM");
                    }
                    if (Medal.Equals("GOLD"))
                    {
                        RunScaleformFunction(HeistPassedScaleformSegment1, "ADD_STAT_TO_TABLE", "CELEB_HEIST", "CELEB_PSCORE", Player_Name, Medal, Player_Name, true, true, false, "HUD_COLOUR_GOLD");
                        RunScaleformFunction(HeistPassedScaleformSegment2, "ADD_STAT_TO_TABLE", "CELEB_HEIST", "CELEB_PSCORE", Player_Name, Medal, Player_Name, true, true, false, "HUD_COLOUR_GOLD");
                        RunScaleformFunction(HeistPassedScaleformSegment3, "ADD_STAT_TO_TABLE", "CELEB_HEIST", "CELEB_PSCORE", Player_Name, Medal, Player_Name, true, true, false, "HUD_COLOUR_GOLD");
                    }
                    if (Medal.Equals("SILVER"))
                    {
                        RunScaleformFunction(HeistPassedScaleformSegment1, "ADD_STAT_TO_TABLE", "CELEB_HEIST", "CELEB_PSCORE", Player_Name, Medal, Player_Name, true, true, false, "HUD_COLOUR_SILVER");
                        RunScaleformFunction(HeistPassedScaleformSegment2, "ADD_STAT_TO_TABLE", "CELEB_HEIST", "CELEB_PSCORE", Player_Name, Medal, Player_Name, true, true, false, "HUD_COLOUR_SILVER");
                        RunScaleformFunction(HeistPassedScaleformSegment3, "ADD_STAT_TO_TABLE", "CELEB_HEIST", "CELEB_PSCORE", Player_Name, Medal, Player_Name, true, true, false, "HUD_COLOUR_SILVER");
                    }
                    if (Medal.Equals("BRONZE"))
                    {
                        RunScaleformFunction(HeistPassedScaleformSegment1, "ADD_STAT_TO_TABLE", "CELEB_HEIST", "CELEB_PSCORE", Player_Name, Medal, Player_Name, true, true, false, "HUD_COLOUR_BRONZE");
                        RunScaleformFunction(HeistPassedScaleformSegment2, "ADD_STAT_TO_TABLE", "CELEB_HEIST", "CELEB_PSCORE", Player_Name, Medal, Player_Name, true, true, false, "HUD_COLOUR_BRONZE");
                        RunScaleformFunction(HeistPassedScaleformSegment3, "ADD_STAT_TO_TABLE", "CELEB_HEIST", "CELEB_PSCORE", Player_Name, Medal, Player_Name, true, true, false, "HUD_COLOUR_BRONZE");
                    }
                    // The table, holding one medal row or none, is placed on the wall and followed
                    // by a pause.
                    RunScaleformFunction(HeistPassedScaleformSegment1, "ADD_STAT_TABLE_TO_WALL", "CELEB_HEIST", "CELEB_PSCORE");
                    RunScaleformFunction(HeistPassedScaleformSegment2, "ADD_STAT_TABLE_TO_WALL", "CELEB_HEIST", "CELEB_PSCORE");
                    RunScaleformFunction(HeistPassedScaleformSegment3, "ADD_STAT_TABLE_TO_WALL", "CELEB_HEIST", "CELEB_PSCORE");
                    RunScaleformFunction(HeistPassedScaleformSegment1, "PAUSE", "CELEB_HEIST", 2);
                    RunScaleformFunction(HeistPassedScaleformSegment2, "PAUSE", "CELEB_HEIST", 2);
                    RunScaleformFunction(HeistPassedScaleformSegment3, "PAUSE", "CELEB_HEIST", 2);
                    // The cash section is created under the SUMMARY id, filled by one step, then
                    // placed on the wall.
                    RunScaleformFunction(HeistPassedScaleformSegment1, "CREATE_INCREMENTAL_CASH_ANIMATION", "CELEB_HEIST", "SUMMARY");
                    RunScaleformFunction(HeistPassedScaleformSegment2, "CREATE_INCREMENTAL_CASH_ANIMATION", "CELEB_HEIST", "SUMMARY");
                    RunScaleformFunction(HeistPassedScaleformSegment3, "CREATE_INCREMENTAL_CASH_ANIMATION", "CELEB_HEIST", "SUMMARY");
                    // take is pushed as an int after a leading 0, under the label TOTAL CASH
                    // EARNED.
                    RunScaleformFunction(HeistPassedScaleformSegment1, "ADD_INCREMENTAL_CASH_WON_STEP", "CELEB_HEIST", "SUMMARY", 0, take, "TOTAL CASH EARNED", "", "", "", 3, 3);
                    RunScaleformFunction(HeistPassedScaleformSegment2, "ADD_INCREMENTAL_CASH_WON_STEP", "CELEB_HEIST", "SUMMARY", 0, take, "TOTAL CASH EARNED", "", "", "", 3, 3);
                    RunScaleformFunction(HeistPassedScaleformSegment3, "ADD_INCREMENTAL_CASH_WON_STEP", "CELEB_HEIST", "SUMMARY", 0, take, "TOTAL CASH EARNED", "", "", "", 3, 3);
                    RunScaleformFunction(HeistPassedScaleformSegment1, "ADD_INCREMENTAL_CASH_ANIMATION_TO_WALL", "CELEB_HEIST", "SUMMARY");
                    RunScaleformFunction(HeistPassedScaleformSegment2, "ADD_INCREMENTAL_CASH_ANIMATION_TO_WALL", "CELEB_HEIST", "SUMMARY");
                    RunScaleformFunction(HeistPassedScaleformSegment3, "ADD_INCREMENTAL_CASH_ANIMATION_TO_WALL", "CELEB_HEIST", "SUMMARY");
                    RunScaleformFunction(HeistPassedScaleformSegment1, "PAUSE", "CELEB_HEIST", 2);
                    RunScaleformFunction(HeistPassedScaleformSegment2, "PAUSE", "CELEB_HEIST", 2);
                    RunScaleformFunction(HeistPassedScaleformSegment3, "PAUSE", "CELEB_HEIST", 2);
                    RunScaleformFunction(HeistPassedScaleformSegment1, "ADD_BACKGROUND_TO_WALL", "CELEB_HEIST", 75, 0);
                    RunScaleformFunction(HeistPassedScaleformSegment2, "ADD_BACKGROUND_TO_WALL", "CELEB_HEIST", 75, 0);
                    RunScaleformFunction(HeistPassedScaleformSegment3, "ADD_BACKGROUND_TO_WALL", "CELEB_HEIST", 75, 0);
                    RunScaleformFunction(HeistPassedScaleformSegment1, "SHOW_STAT_WALL", "CELEB_HEIST");
                    RunScaleformFunction(HeistPassedScaleformSegment2, "SHOW_STAT_WALL", "CELEB_HEIST");
                    RunScaleformFunction(HeistPassedScaleformSegment3, "SHOW_STAT_WALL", "CELEB_HEIST");
                    // The finished wall stays up for 15000 ms of game time, measured against
                    // DisplayTimer in step 3.
                    DisplayTimer = Game.GameTime + 15000;
                    // The post effect starts looped and keeps running until step 3 stops all post
                    // effects.
                    PlayAnimPostFX("HeistCelebPass", 0, true);
                    HeistPassedScreen = 3;
                    break;
                case 3:
                    // On every call in step 3 the background and foreground movies are drawn as a
                    // masked pair, then the main movie is drawn over them.
                    Function.Call(Hash.DRAW_SCALEFORM_MOVIE_FULLSCREEN_MASKED, HeistPassedScaleformSegment1, HeistPassedScaleformSegment2, 255, 255, 255, 255);
                    Function.Call(Hash.DRAW_SCALEFORM_MOVIE_FULLSCREEN, HeistPassedScaleformSegment3, 255, 255, 255, 255);
                    // Once the 15 seconds pass, everything set up in step 1 is undone: post
                    // effects stopped, HUD and radar shown, audio bank released, audio scenes
                    // stopped, movies released and control returned.
                    if (Game.GameTime > DisplayTimer)
                    {
                        StopAllAnimPostFX();
                        HudandRadar(true, true);
                        Function.Call(Hash.RELEASE_NAMED_SCRIPT_AUDIO_BANK, "HUD_321_GO");
                        Function.Call(Hash.STOP_AUDIO_SCENES);
                        DeleteMissionPassScaleform();
                        DisplayTimer = 0;
                        Game.Player.CanControlCharacter = true;
                        HeistPassedScreen = -1;
                        ShowHeistPassed = false;
                    }
                    break;
            }
        }

        /// <summary>
        /// Uses the same step machine and movie handles as HeistCompleteScaleform. It builds a
        /// FAILED wall under the CELEB_FAILED id, with HeistFailedReason as the subtitle, no medal
        /// row and no cash section, and shows it for 5000 ms. Because it shares HeistPassedScreen
        /// and the three handle fields, running it in the same frames as the passed screen would
        /// step and release the same movies.
        /// </summary>
        private void HeistFailedScaleform(string HeistName)
        {
            switch (HeistPassedScreen)
            {
                case 0:
                    HeistPassedScreen = 1;
                    break;
                // Loading is the same as step 1 of the passed screen, including the wait with no
                // timeout for all three movies.
                case 1:
                    Game.Player.CanControlCharacter = false;
                    Audio.SetAudioFlag(AudioFlags.LoadMPData, true);
                    DeleteMissionPassScaleform();
                    Function.Call(Hash.START_AUDIO_SCENE, "CREATOR_SCENES_AMBIENCE");
                    Function.Call(Hash.START_AUDIO_SCENE, "MP_LEADERBOARD_SCENE");
                    Function.Call(Hash.RELEASE_NAMED_SCRIPT_AUDIO_BANK, "HUD_321_GO");
                    Function.Call(Hash.REQUEST_SCRIPT_AUDIO_BANK, "HUD_321_GO", false, -1);
                    HudandRadar(false, false);
                    HeistPassedScaleformSegment1 = Function.Call<int>(Hash.REQUEST_SCALEFORM_MOVIE_WITH_IGNORE_SUPER_WIDESCREEN, "MP_CELEBRATION_BG");
                    HeistPassedScaleformSegment2 = Function.Call<int>(Hash.REQUEST_SCALEFORM_MOVIE_WITH_IGNORE_SUPER_WIDESCREEN, "MP_CELEBRATION_FG");
                    HeistPassedScaleformSegment3 = Function.Call<int>(Hash.REQUEST_SCALEFORM_MOVIE_WITH_IGNORE_SUPER_WIDESCREEN, "MP_CELEBRATION");
                    while (!Function.Call<bool>(Hash.HAS_SCALEFORM_MOVIE_LOADED, HeistPassedScaleformSegment1))
                    {
                        Script.Wait(10);
                    }
                    while (!Function.Call<bool>(Hash.HAS_SCALEFORM_MOVIE_LOADED, HeistPassedScaleformSegment2))
                    {
                        Script.Wait(10);
                    }
                    while (!Function.Call<bool>(Hash.HAS_SCALEFORM_MOVIE_LOADED, HeistPassedScaleformSegment3))
                    {
                        Script.Wait(10);
                    }
                    if (Function.Call<bool>(Hash.HAS_SCALEFORM_MOVIE_LOADED, HeistPassedScaleformSegment1) &&
                        Function.Call<bool>(Hash.HAS_SCALEFORM_MOVIE_LOADED, HeistPassedScaleformSegment2) &&
                        Function.Call<bool>(Hash.HAS_SCALEFORM_MOVIE_LOADED, HeistPassedScaleformSegment3))
                    {
                        HeistPassedScreen = 2;
                    }
                    break;
                case 2:
                    RunScaleformFunction(HeistPassedScaleformSegment1, "CLEANUP", "CELEB_FAILED");
                    RunScaleformFunction(HeistPassedScaleformSegment2, "CLEANUP", "CELEB_FAILED");
                    RunScaleformFunction(HeistPassedScaleformSegment3, "CLEANUP", "CELEB_FAILED");
                    RunScaleformFunction(HeistPassedScaleformSegment1, "CREATE_STAT_WALL", "CELEB_FAILED", "HUD_COLOUR_BLACK");
                    RunScaleformFunction(HeistPassedScaleformSegment2, "CREATE_STAT_WALL", "CELEB_FAILED", "HUD_COLOUR_BLACK");
                    RunScaleformFunction(HeistPassedScaleformSegment3, "CREATE_STAT_WALL", "CELEB_FAILED", "HUD_COLOUR_BLACK");
                    RunScaleformFunction(HeistPassedScaleformSegment1, "ADD_MISSION_RESULT_TO_WALL", "CELEB_FAILED", HeistName, "FAILED", HeistFailedReason, true, true, true);
                    RunScaleformFunction(HeistPassedScaleformSegment2, "ADD_MISSION_RESULT_TO_WALL", "CELEB_FAILED", HeistName, "FAILED", HeistFailedReason, true, true, true);
                    RunScaleformFunction(HeistPassedScaleformSegment3, "ADD_MISSION_RESULT_TO_WALL", "CELEB_FAILED", HeistName, "FAILED", HeistFailedReason, true, true, true);
                    RunScaleformFunction(HeistPassedScaleformSegment1, "PAUSE", "CELEB_FAILED", 2);
                    RunScaleformFunction(HeistPassedScaleformSegment2, "PAUSE", "CELEB_FAILED", 2);
                    RunScaleformFunction(HeistPassedScaleformSegment3, "PAUSE", "CELEB_FAILED", 2);
                    // The stat table is created and added to the wall without any rows.
                    RunScaleformFunction(HeistPassedScaleformSegment1, "CREATE_STAT_TABLE", "CELEB_FAILED", "CELEB_PSCORE");
                    RunScaleformFunction(HeistPassedScaleformSegment2, "CREATE_STAT_TABLE", "CELEB_FAILED", "CELEB_PSCORE");
                    RunScaleformFunction(HeistPassedScaleformSegment3, "CREATE_STAT_TABLE", "CELEB_FAILED", "CELEB_PSCORE");
                    RunScaleformFunction(HeistPassedScaleformSegment1, "ADD_STAT_TABLE_TO_WALL", "CELEB_FAILED", "CELEB_PSCORE");
                    RunScaleformFunction(HeistPassedScaleformSegment2, "ADD_STAT_TABLE_TO_WALL", "CELEB_FAILED", "CELEB_PSCORE");
                    RunScaleformFunction(HeistPassedScaleformSegment3, "ADD_STAT_TABLE_TO_WALL", "CELEB_FAILED", "CELEB_PSCORE");
                    // Two PAUSE calls run back to back on each movie here, where the passed screen
                    // uses a single pause before the background.
                    RunScaleformFunction(HeistPassedScaleformSegment1, "PAUSE", "CELEB_FAILED", 2);
                    RunScaleformFunction(HeistPassedScaleformSegment2, "PAUSE", "CELEB_FAILED", 2);
                    RunScaleformFunction(HeistPassedScaleformSegment3, "PAUSE", "CELEB_FAILED", 2);
                    RunScaleformFunction(HeistPassedScaleformSegment1, "PAUSE", "CELEB_FAILED", 2);
                    RunScaleformFunction(HeistPassedScaleformSegment2, "PAUSE", "CELEB_FAILED", 2);
                    RunScaleformFunction(HeistPassedScaleformSegment3, "PAUSE", "CELEB_FAILED", 2);
                    RunScaleformFunction(HeistPassedScaleformSegment1, "ADD_BACKGROUND_TO_WALL", "CELEB_FAILED", 75, 0);
                    RunScaleformFunction(HeistPassedScaleformSegment2, "ADD_BACKGROUND_TO_WALL", "CELEB_FAILED", 75, 0);
                    RunScaleformFunction(HeistPassedScaleformSegment3, "ADD_BACKGROUND_TO_WALL", "CELEB_FAILED", 75, 0);
                    RunScaleformFunction(HeistPassedScaleformSegment1, "SHOW_STAT_WALL", "CELEB_FAILED");
                    RunScaleformFunction(HeistPassedScaleformSegment2, "SHOW_STAT_WALL", "CELEB_FAILED");
                    RunScaleformFunction(HeistPassedScaleformSegment3, "SHOW_STAT_WALL", "CELEB_FAILED");
                    // The failed wall is shown for 5000 ms, a third of the passed screen's display
                    // time.
                    DisplayTimer = Game.GameTime + 5000;
                    // Uses the same looped post effect as the passed screen, stopped the same way
                    // in step 3.
                    PlayAnimPostFX("HeistCelebPass", 0, true);
                    HeistPassedScreen = 3;
                    break;
                case 3:
                    Function.Call(Hash.DRAW_SCALEFORM_MOVIE_FULLSCREEN_MASKED, HeistPassedScaleformSegment1, HeistPassedScaleformSegment2, 255, 255, 255, 255);
                    Function.Call(Hash.DRAW_SCALEFORM_MOVIE_FULLSCREEN, HeistPassedScaleformSegment3, 255, 255, 255, 255);
                    if (Game.GameTime > DisplayTimer)
                    {
                        StopAllAnimPostFX();
                        HudandRadar(true, true);
                        Function.Call(Hash.RELEASE_NAMED_SCRIPT_AUDIO_BANK, "HUD_321_GO");
                        Function.Call(Hash.STOP_AUDIO_SCENES);
                        DeleteMissionPassScaleform();
                        DisplayTimer = 0;
                        Game.Player.CanControlCharacter = true;
                        HeistPassedScreen = -1;
                        ShowHeistPassed = false;
                        // Both the passed and failed flags are cleared on the call that ends this
                        // screen.
                        ShowHeistFailed = false;
                    }
                    break;
            }
        }

        /// <summary>
        /// Starts a named screen post effect. The celebration screens call it with duration 0 and
        /// looped true, and end it through StopAllAnimPostFX.
        /// </summary>
        public static void PlayAnimPostFX(string animpostfxname, int duration, bool looped)
        {
            Function.Call(Hash.ANIMPOSTFX_PLAY, animpostfxname, duration, looped);
        }
        /// <summary>
        /// Stops every running post effect, not only the one started by the celebration screens.
        /// </summary>
        public static void StopAllAnimPostFX()
        {
            Function.Call(Hash.ANIMPOSTFX_STOP_ALL);
        }
        /// <summary>
        /// Calls a method on the movie at Handle: it opens the call with the method name, pushes
        /// each argument in order, then closes the call. Arguments are not named, so their order
        /// must match what the movie method expects.
        /// </summary>
        public void RunScaleformFunction(int Handle, string name, params object[] args)
        {
            Function.Call(Hash.BEGIN_SCALEFORM_MOVIE_METHOD, Handle, name);
            foreach (object param in args)
            {
                // Types are matched exactly. int, float, bool, string and char are pushed as their
                // own kind, and a double is narrowed to float. Any other type, such as long or an
                // enum, is left out, so the method receives one argument fewer. A null argument
                // throws at GetType.
                if (param.GetType() == typeof(int))
                    Function.Call<int>(Hash.SCALEFORM_MOVIE_METHOD_ADD_PARAM_INT, (int)param);
                else if (param.GetType() == typeof(float))
                    Function.Call(Hash.SCALEFORM_MOVIE_METHOD_ADD_PARAM_FLOAT, (float)param);
                else if (param.GetType() == typeof(double))
                    Function.Call(Hash.SCALEFORM_MOVIE_METHOD_ADD_PARAM_FLOAT, (float)(double)param);
                else if (param.GetType() == typeof(bool))
                    Function.Call(Hash.SCALEFORM_MOVIE_METHOD_ADD_PARAM_BOOL, (bool)param);
                else if (param.GetType() == typeof(string))
                {
                    // Strings are sent through a text command using the STRING label with a
                    // player-name substring component, which passes the text as literal
                    // characters.
                    Function.Call(Hash.BEGIN_TEXT_COMMAND_SCALEFORM_STRING, "STRING");
                    Function.Call(Hash.ADD_TEXT_COMPONENT_SUBSTRING_PLAYER_NAME, (string)param);
                    Function.Call(Hash.END_TEXT_COMMAND_SCALEFORM_STRING);
                }
                else if (param.GetType() == typeof(char))
                {
                    // A char is sent the same way, as a one-character string.
                    Function.Call(Hash.BEGIN_TEXT_COMMAND_SCALEFORM_STRING, "STRING");
                    Function.Call(Hash.ADD_TEXT_COMPONENT_SUBSTRING_PLAYER_NAME, ((char)param).ToString());
                    Function.Call(Hash.END_TEXT_COMMAND_SCALEFORM_STRING);
                }
            }
            Function.Call(Hash.END_SCALEFORM_MOVIE_METHOD);
        }
    }
}
