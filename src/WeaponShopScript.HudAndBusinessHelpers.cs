/*
 * Groups small helpers: INI loading, one-frame HUD drawing, texture and description lookups keyed
 * by business type and location, a prop display built at GunLockerMarker, a lives counter and two
 * scaleform sequences. TEXTURE, TEXT, drawText and drawSprite each draw for a single frame only,
 * so callers repeat them every tick. ShowLives, scaleformmsg and scaleformCountdown also do one
 * step per call and keep their progress in shared statics instead of blocking. The two scaleform
 * routines share Passed_Index, Scale and messageTime. Each starts from Passed_Index 0 and ends at
 * -1, where neither routine does anything, so only one can be in progress at a time.
 */
using System;
using System.CodeDom;
using System.ComponentModel.Design;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using GTA;
using GTA.Math;
using GTA.Native;
using GTA.UI;
using LemonUI;
using LemonUI.TimerBars;
using LemonUI.Elements;
using LemonUI.Menus;

namespace CalveTix;

public partial class WeaponShopScript : Script
{
    /*--- If you want to load your own SHVDN config INI file, then call my LoadSHVDNIni function
     * in your script by adding this into the class that is derived from Script in your script:
     
     * LoadSHVDNIni("INIFileName")

     * INIFileName = The file name of your INI file. E.g NPCInformation.ini.

     * The value ReloadKey is read from it, for example:

     * ReloadKey = P
    */

    public void LoadSHVDNIni(string iniName)
    {
        // If loading or reading throws, the exception is swallowed and ReloadKey keeps whatever
        // value it held before the call.
        try
        {
            // The loaded settings object is kept in SHVDNConfig, so later reads of other keys can
            // reuse it without loading the file again.
            SHVDNConfig = ScriptSettings.Load(iniName);
            // Reads ReloadKey from the empty-named section. Passing the current ReloadKey as the
            // default means a file without that key leaves the value unchanged instead of clearing
            // it.
            ReloadKey = SHVDNConfig.GetValue<string>("", "ReloadKey", ReloadKey);
        }
        catch (Exception e)
        {

        }
     
    }


    /*--- If you want to display text on the screen like a drawn texture with text on top of it, 
     *then use my TEXTURE and TEXT function in your script after you installed LemonUI in your code.

     * I will explain how to implement my non-scaleform helper functions:

     *    TEXTURE("Textdict", "Textname", Pos, Size, Rot, Colour);



     * Parameter Types: 

     * Textdict = string,
     * Textname = string,
     * Pos = PointF,
     * Size = SizeF,
     * Rot = float,
     * Colour = Color   <- Call this Colour because otherwise it will conflict with System.Drawing.Color.
    */


    public void TEXTURE(string Textdict, string Textname, PointF Pos, SizeF Size, float Rot, System.Drawing.Color Colour)
    {
        // A new element is built on every call and drawn once, so nothing persists between frames;
        // a texture stays visible only while this runs each tick.
        LemonUI.Elements.ScaledTexture ScaledTex = new ScaledTexture(Textdict, Textname);
        // Dictionary and Texture are set again to the same values given to the constructor, so the
        // element always draws the requested pair.
        ScaledTex.Dictionary = Textdict;
        ScaledTex.Texture = Textname;
        ScaledTex.Position = Pos;
        ScaledTex.Size = Size;
        // Heading rotates the texture by Rot; Color tints it and its alpha sets transparency.
        ScaledTex.Heading = Rot;
        ScaledTex.Color = Colour;
        ScaledTex.Draw();
    }

    /*
     * How to use it:

     * Parameter Types:

     * text = string, 
     * Pos = PointF,
     * Size = float,
     * Colour = Color, <- Use System.Drawing.Color hence why you have to call the variable Colour, type system.Drawing.Color in parameter.
     * font = GTA.UI.Font

     * Use it like

     * TEXT("Text", new System.Drawing.PointF(0.5f, 0.3f), Size, Colour, GTA.UI.Font.Monospace);
    */
    public void TEXT(string text, System.Drawing.PointF Pos, float Size, System.Drawing.Color Colour, GTA.UI.Font font)
    {
        // Like TEXTURE, a fresh element is built and drawn per call, so the caller must repeat the
        // call every frame to keep the text on screen.
        LemonUI.Elements.ScaledText scaledText = new LemonUI.Elements.ScaledText(Pos, "");
        scaledText.Text = text;
        scaledText.Color = Colour;
        scaledText.Font = font;
        scaledText.Scale = Size;
        // Center alignment makes Pos the horizontal middle of the text, not its left edge, so a
        // longer string spreads out equally both ways.
        scaledText.Alignment = GTA.UI.Alignment.Center;
        scaledText.Draw();
    }

    /// <summary>
    /// Maps a business type (1 to 5) and location to a texture name. Each branch tests the type and
    /// then the location. Combinations with no branch fall through and return the initial value.
    /// Accepted locations differ by type: type 1 takes 0 to 3, types 2 to 4 take 1 to 4, and type 5
    /// takes 0, 1, 2 and 4. Example: ImageToUse(2, 3) matches the type 2 block and then Location 3,
    /// giving "MP_BWH_CRACK_4D".
    /// </summary>
    public static string ImageToUse(int BusinessType,  int Location)
    { 
        string ImageToUse = "";
        // The if blocks are independent rather than else-if, but the type values never overlap, so
        // at most one block assigns.
        if (BusinessType == 1)
        {
            if (Location == 1)
            {
                ImageToUse = "MP_BWH_METH_1D";
            }
            if (Location == 2)
            {
                ImageToUse = "MP_BWH_METH_4D";
            }
            if (Location == 3)
            {
                ImageToUse = "MP_BWH_METH_2D";
            }
            if (Location == 0)
            {
                ImageToUse = "MP_BWH_METH_3D";
            }
        }
        if (BusinessType == 2)
        {
            if (Location == 1)
            {
                ImageToUse = "MP_BWH_CRACK_3D";
            }
            if (Location == 2)
            {
                ImageToUse = "MP_BWH_CRACK_1D";
            }
            if (Location == 3)
            {
                ImageToUse = "MP_BWH_CRACK_4D";
            }
            if (Location == 4)
            {
                ImageToUse = "MP_BWH_CRACK_2D";
            }
        }
        if (BusinessType == 3)
        {
            if (Location == 1)
            {
                ImageToUse = "MP_BWH_WEED_1D";
            }
            if (Location == 2)
            {
                ImageToUse = "MP_BWH_WEED_1D";
            }
            if (Location == 3)
            {
                ImageToUse = "MP_BWH_WEED_4D";
            }
            if (Location == 4)
            {
                ImageToUse = "MP_BWH_WEED_2D";
            }
        }
        if (BusinessType == 4)
        {
            if (Location == 1)
            {
                ImageToUse = "MP_BWH_FCASH_3D";
            }
            if (Location == 2)
            {
                ImageToUse = "MP_BWH_FCASH_1D";
            }
            if (Location == 3)
            {
                ImageToUse = "MP_BWH_FCASH_4D";
            }
            if (Location == 4)
            {
                ImageToUse = "MP_BWH_FCASH_2D";
            }
        }
        if (BusinessType == 5)
        {
            if (Location == 1)
            {
                ImageToUse = "MP_BWH_FID_1D";
            }
            if (Location == 2)
            {
                ImageToUse = "MP_BWH_FID_2D";
            }
            if (Location == 0)
            {
                ImageToUse = "MP_BWH_FID_3D";
            }
            if (Location == 4)
            {
                ImageToUse = "MP_BWH_FID_4D";
            }
        }
        return ImageToUse;
    }

    /// <summary>
    /// Mirrors ImageToUse with the same type and location branches, so both lookups take the same
    /// inputs and accept the same combinations. Most results are the image name without its
    /// trailing D; types 4 and 5 use the CASH and FAKEID stems here where the image names use FCASH
    /// and FID. Example: DescToUse(1, 0) returns "MP_BWH_METH_3", and ImageToUse(1, 0) returns
    /// "MP_BWH_METH_3D".
    /// </summary>
    public static string DescToUse(int BusinessType, int Location)
    {
        string DescToUse = "";
        if (BusinessType == 1)
        {
            if (Location == 1)
            {
                DescToUse = "MP_BWH_METH_1";
            }
            if (Location == 2)
            {
                DescToUse = "MP_BWH_METH_4";
            }
            if (Location == 3)
            {
                DescToUse = "MP_BWH_METH_2";
            }
            if (Location == 0)
            {
                DescToUse = "MP_BWH_METH_3";
            }
        }
        if (BusinessType == 2)
        {
            if (Location == 1)
            {
                DescToUse = "MP_BWH_CRACK_3";
            }
            if (Location == 2)
            {
                DescToUse = "MP_BWH_CRACK_1";
            }
            if (Location == 3)
            {
                DescToUse = "MP_BWH_CRACK_4";
            }
            if (Location == 4)
            {
                DescToUse = "MP_BWH_CRACK_2";
            }
        }
        if (BusinessType == 3)
        {
            if (Location == 1)
            {
                DescToUse = "MP_BWH_WEED_1";
            }
            if (Location == 2)
            {
                DescToUse = "MP_BWH_WEED_1";
            }
            if (Location == 3)
            {
                DescToUse = "MP_BWH_WEED_4";
            }
            if (Location == 4)
            {
                DescToUse = "MP_BWH_WEED_2";
            }
        }
        if (BusinessType == 4)
        {
            if (Location == 1)
            {
                DescToUse = "MP_BWH_CASH_3";
            }
            if (Location == 2)
            {
                DescToUse = "MP_BWH_CASH_1";
            }
            if (Location == 3)
            {
                DescToUse = "MP_BWH_CASH_4";
            }
            if (Location == 4)
            {
                DescToUse = "MP_BWH_CASH_2";
            }
        }
        if (BusinessType == 5)
        {
            if (Location == 1)
            {
                DescToUse = "MP_BWH_FAKEID_1";
            }
            if (Location == 2)
            {
                DescToUse = "MP_BWH_FAKEID_2";
            }
            if (Location == 0)
            {
                DescToUse = "MP_BWH_FAKEID_3";
            }
            if (Location == 4)
            {
                DescToUse = "MP_BWH_FAKEID_4";
            }
        }
        return DescToUse;
    }

    /// <summary>
    /// Rebuilds the locker display: it deletes the old weapon, anchor and component props, then
    /// spawns the model named by modelName at GunLockerMarker. Nothing happens unless DisplayGun is set.
    /// Deleting first stops a new prop from piling up on each reload.
    /// </summary>
    public static void ReloadGunData(string modelName)
    {
        // All work is inside this check, so with DisplayGun false the old props and the shared
        // flags are left exactly as they were.
        if (DisplayGun)
        {
            if (OverideSelection)
            {
                OverideSelection = false;
            }

            // These shared flags are updated before any prop is touched, so they change even if a
            // later step here throws.
            UpdateGun = false;

            CanCreateGun = true;
            CreatedGun = true;

            // Null checks let the first rebuild run before any prop exists.
            if (Gun != null)
            {
                Gun.Delete();
            }
            if (GunObject != null)
            {
                GunObject.Delete();
            }


            // Each component prop is deleted. The GunComponents collection itself is not cleared
            // here, so it still holds the deleted entries afterward.
            foreach (Prop component in GunComponents)
            {
                if (component != null)
                {
                    component.Delete();
                }
            }

            bool Toggle = false;


            if (!Toggle)
            {
                // The weapon prop is placed at GunLockerMarker. Its final placement comes from the
                // attach call below, not from this spawn position.
                Gun = World.CreateProp(RequestModel(modelName), GunLockerMarker, false, false);
            }




            // A second prop is spawned at the same point to act as an anchor. It is frozen so that
            // the weapon, once attached, stays fixed in place.
            GunObject = World.CreateProp(RequestModel(1415744902), GunLockerMarker, false, false);
            GunObject.IsPositionFrozen = true;

          


            // Model names are compared with exact, case-sensitive equality, so any other spelling
            // falls to the final else branch.
            if (modelName.Equals("reh_prop_reh_rebreather_01a"))
            {
                // This call is identical to the default branch: GunOffset gives the position
                // relative to the anchor and GunHeading sets only the rotation about the vertical
                // axis.
                Function.Call(Hash.ATTACH_ENTITY_TO_ENTITY, Gun, GunObject, 0, 0f + GunOffset.X, 0f + GunOffset.Y, 0f + GunOffset.Z, 0f, 0f, GunHeading, 0f, 0, 0, 0, 0, 2, 1);
                // The anchor is made fully transparent in every branch, so only the attached
                // weapon is visible.
                GunObject.Opacity = 0;
            }

            else if (modelName.Equals("w_ex_apmine"))
            {
                // For these two models the pitch is the anchor's X rotation minus 90 degrees and
                // the heading is GunHeading minus 180. Example: with an anchor X rotation of 0 and
                // GunHeading 90, the model is attached at pitch -90 and heading -90.
                Function.Call(Hash.ATTACH_ENTITY_TO_ENTITY, Gun, GunObject, 0, 0f + GunOffset.X, 0f + GunOffset.Y, 0f + GunOffset.Z, GunObject.Rotation.X - 90f, 0, GunHeading - 180.00f, 0f, 0, 0, 0, 0, 2, 1);
                GunObject.Opacity = 0;
            }
            else if (modelName.Equals("w_ex_pe"))
            {
                Function.Call(Hash.ATTACH_ENTITY_TO_ENTITY, Gun, GunObject, 0, 0f + GunOffset.X, 0f + GunOffset.Y, 0f + GunOffset.Z, GunObject.Rotation.X - 90f, 0, GunHeading - 180.00f, 0f, 0, 0, 0, 0, 2, 1);
                GunObject.Opacity = 0;
            }
            else
            {
                Function.Call(Hash.ATTACH_ENTITY_TO_ENTITY, Gun, GunObject, 0, 0f + GunOffset.X, 0f + GunOffset.Y, 0f + GunOffset.Z, 0f, 0f, GunHeading, 0f, 0, 0, 0, 0, 2, 1);
                GunObject.Opacity = 0;
            }
        }

    }

    /// <summary>
    /// Displays one frame of raw text at screen fractions x and y (0 to 1). The begin, add
    /// component, style and end calls must stay in this order: colour and scale apply only between
    /// begin and end.
    /// </summary>
    private static void drawText(string text, float x, float y, float scale, int r, int g, int b)
    {
        Function.Call(Hash.BEGIN_TEXT_COMMAND_DISPLAY_TEXT, "STRING");
        // With the "STRING" format, the text is added as a substring component and shown as given.
        Function.Call(Hash.ADD_TEXT_COMPONENT_SUBSTRING_PLAYER_NAME, text);
        Function.Call(Hash.SET_TEXT_COLOUR, r, g, b, 255);
        Function.Call(Hash.SET_TEXT_SCALE, 0.0f, scale);
        Function.Call(Hash.END_TEXT_COMMAND_DISPLAY_TEXT, x, y, 0.1f);
    }

    /// <summary>
    /// Requests the texture dictionary on every call and draws only once it has loaded. While
    /// loading, nothing is drawn, and the same call succeeds on a later frame.
    /// </summary>
    private static void drawSprite(string textureDict, string textureName, float screenX, float screenY, 
        float width, float height, int r, int g, int b, int alpha)
    {
        Function.Call(Hash.REQUEST_STREAMED_TEXTURE_DICT, textureDict, 0);
        if (Function.Call<bool>(Hash.HAS_STREAMED_TEXTURE_DICT_LOADED, textureDict))
        {

            // Coordinates are the sprite's centre in screen fractions. Rotation is fixed at 0, and
            // alpha sets transparency from 0 to 255.
            Function.Call(Hash.DRAW_SPRITE, textureDict, textureName, screenX,
                screenY, width, height, 0,
                r, g, b, alpha, 0);
        }
        
    }

    /// <summary>
    /// Together with LivesLeft and CanReduceLives, these statics carry the lives count from one
    /// ShowLives call to the next.
    /// </summary>
    public static bool LivesSystemRunning { get; set; }
    public static int LivesLeft { get; set; }
    /// <summary>
    /// Draws a lives panel in one of three stacked slots, then counts deaths, returning true on the
    /// call where LivesLeft reaches 0 or below. The panel shows the Lives argument, not LivesLeft,
    /// so the displayed number is whatever the caller passes. Slots other than 1 to 3 draw nothing
    /// but still count deaths.
    /// </summary>
    public static bool ShowLives(int Lives, int Slot)
    {

        

        // Slot 1 is the bottom-most and slot 3 is the top.
        if (Slot == 1)
        {
            // Each background is centred at x 0.89 with width 0.21, so it spans about 0.785 to
            // 0.995 of the screen width. The label starts at 0.905, slightly above the panel's
            // centre line.
            drawSprite("timerbars", "all_black_bg", 0.89f, 0.97f, 0.21f, 0.04f, 255, 255, 255, 130);
            drawSprite("timerbars", "all_black_bg", 0.89f, 0.97f, 0.21f, 0.04f, 255, 255, 255, 130);
            drawSprite("timerbars", "all_black_bg", 0.89f, 0.97f, 0.21f, 0.04f, 255, 255, 255, 130);
            drawText("Lives " + Lives.ToString(), 0.905f, 0.961f, 0.35f, 255, 255, 255);
        }

        if (Slot == 2)
        {
            drawSprite("timerbars", "all_black_bg", 0.89f, 0.93f, 0.21f, 0.04f, 255, 255, 255, 130);
            drawSprite("timerbars", "all_black_bg", 0.89f, 0.93f, 0.21f, 0.04f, 255, 255, 255, 130);
            drawSprite("timerbars", "all_black_bg", 0.89f, 0.93f, 0.21f, 0.04f, 255, 255, 255, 130);
            drawText("Lives " + Lives.ToString(), 0.905f, 0.93f, 0.35f, 255, 255, 255);
        }

        if (Slot == 3)
        {
            drawSprite("timerbars", "all_black_bg", 0.89f, 0.91f, 0.21f, 0.04f, 255, 255, 255, 130);
            drawSprite("timerbars", "all_black_bg", 0.89f, 0.91f, 0.21f, 0.04f, 255, 255, 255, 130);
            drawSprite("timerbars", "all_black_bg", 0.89f, 0.91f, 0.21f, 0.04f, 255, 255, 255, 130);
            drawText("Lives " + Lives.ToString(), 0.905f, 0.90f, 0.35f, 255, 255, 255);
        }


        // Stays false unless this call is the one that uses up the last life.
        bool outOfLives = false;

        // Lives is copied into LivesLeft only when tracking starts. Later calls ignore the
        // argument for counting, so changing it mid-run does not reset the count.
        if (!LivesSystemRunning)
        {
            LivesLeft = Lives;
            LivesSystemRunning = true;

        }

        if (LivesSystemRunning)
        {
            // CanReduceLives is re-armed on any call made while the player is alive. This makes
            // each death cost one life, however many frames the player stays dead. The method must
            // also be called while the player is alive between deaths; otherwise the next death is
            // not counted.
            if (Game.Player.Character.IsAlive)
            {
                CanReduceLives = true;
            }
            if (!Game.Player.Character.IsAlive)
            {
                if (CanReduceLives)
                {
                    // Example: Lives 3. The first call sets LivesLeft to 3. The first death lowers
                    // it to 2 and disarms the flag, so later dead frames change nothing. After
                    // respawn it re-arms, and the third death lowers it to 0.
                    LivesLeft--;
                    CanReduceLives = false;
                }

                if (LivesLeft <= 0)
                {
                    // Tracking stops here, so the next call starts over and copies Lives into
                    // LivesLeft again.
                    outOfLives = true;
                    LivesSystemRunning = false;
                }
                    
            }
        }

        return outOfLives;
    }

    


    public static string scaleformTitle { get; set; }
    public static string scaleformDescription { get; set; }

    /// <summary>
    /// Shows a mid-sized banner as a state machine on Passed_Index, one step per call: 0 requests
    /// the movie, 1 waits and fills it, 2 draws and animates it out, and 3 releases it. At -1 no
    /// case matches and the call does nothing. COLOUR is used only in the animate-out step.
    /// </summary>
    public static unsafe void scaleformmsg(ScaleformSound Sound, string TITLE, string DESCRIPTION, ScaleformColour COLOUR)
    {
        switch (Passed_Index)
        {
            case 0:
                Scale = Function.Call<int>(Hash.REQUEST_SCALEFORM_MOVIE, "MIDSIZED_MESSAGE");
                // Adds a 300 ms delay before the banner is filled, during which the movie can
                // finish loading.
                messageTime = Game.GameTime + 300;
                Passed_Index = 1;
                break;
            case 1:
                // The state is advanced only once both the delay has passed and the movie reports
                // loaded; otherwise the call does nothing and the same check is repeated on the
                // next frame.
                if (Game.GameTime > messageTime)
                {
                    if (Function.Call<bool>(Hash.HAS_SCALEFORM_MOVIE_LOADED, Scale))
                    {
                        Function.Call(Hash.ANIMPOSTFX_PLAY, "SuccessNeutral", 8500, false);
                        // ScaleformSound.Positive plays a round-over sound and mission-complete
                        // audio; any other value plays a single flash sound.
                        if (Sound == ScaleformSound.Positive)
                        {
                            Function.Call(Hash.PLAY_SOUND_FRONTEND, -1, "SHOOTING_RANGE_ROUND_OVER", "HUD_AWARDS");
                            Function.Call(Hash.PLAY_MISSION_COMPLETE_AUDIO, "MICHAEL_BIG_01");
                        }
                        else
                        {
                            Function.Call(Hash.PLAY_SOUND_FRONTEND, -1, "MP_Flash", "WastedSounds");
                        }
                        // SHOW_SHARD_MIDSIZED_MESSAGE takes two string parameters in order, title
                        // then description. Each is wrapped in its own begin and end scaleform
                        // string pair.
                        Function.Call(Hash.BEGIN_SCALEFORM_MOVIE_METHOD, Scale, "SHOW_SHARD_MIDSIZED_MESSAGE");
                        Function.Call(Hash.BEGIN_TEXT_COMMAND_SCALEFORM_STRING, "STRING");
                        Function.Call(Hash.ADD_TEXT_COMPONENT_SUBSTRING_PLAYER_NAME, TITLE);
                        Function.Call(Hash.END_TEXT_COMMAND_SCALEFORM_STRING);
                        Function.Call(Hash.BEGIN_TEXT_COMMAND_SCALEFORM_STRING, "STRING");
                        Function.Call(Hash.ADD_TEXT_COMPONENT_SUBSTRING_PLAYER_NAME, DESCRIPTION);
                        Function.Call(Hash.END_TEXT_COMMAND_SCALEFORM_STRING);
                        Function.Call(Hash.END_SCALEFORM_MOVIE_METHOD);
                        // Opens a 7500 ms window during which state 2 draws the banner before
                        // animating it out.
                        messageTime = Game.GameTime + 7500;

                        Passed_Index = 2;
                    }
                }
                break;
            case 2:
                if (Function.Call<bool>(Hash.HAS_SCALEFORM_MOVIE_LOADED, Scale))
                {
                    // With messageTime at T, the banner is drawn up to T. On the first frame after T
                    // (before T+100), SHARD_ANIM_OUT is sent and messageTime drops to T-100. That makes
                    // T+100 into T, so the animation-out branch cannot match again, and the banner
                    // keeps drawing until T+1900 before release.
                    if (Game.GameTime <= messageTime)
                    {
                        Function.Call(Hash.DRAW_SCALEFORM_MOVIE_FULLSCREEN, Scale, 255, 255, 255, 255);
                    }
                    else if (Game.GameTime < messageTime + 100)
                    {
                        Function.Call(Hash.BEGIN_SCALEFORM_MOVIE_METHOD, Scale, "SHARD_ANIM_OUT");
                        Function.Call(Hash.SCALEFORM_MOVIE_METHOD_ADD_PARAM_INT, (int)COLOUR);
                        Function.Call(Hash.SCALEFORM_MOVIE_METHOD_ADD_PARAM_FLOAT, 0.33f);
                        Function.Call(Hash.END_SCALEFORM_MOVIE_METHOD);
                        messageTime -= 100;
                    }
                    else if (Game.GameTime < messageTime + 2000)
                    {
                        Function.Call(Hash.DRAW_SCALEFORM_MOVIE_FULLSCREEN, Scale, 255, 255, 255, 255);
                    }
                    else
                    {
                        // Reached 2000 ms after the adjusted messageTime; no further drawing
                        // happens after this point.
                        Passed_Index = 3;
                    }

                }
                break;

            case 3:
                // The native takes a pointer, so the handle is copied to a local whose address can
                // be passed. That is why the method is marked unsafe.
                int scaleHandle = Scale;
                Function.Call(Hash.SET_SCALEFORM_MOVIE_AS_NO_LONGER_NEEDED, (void*)&scaleHandle);
                // Resets the shared flags: ShowScaleform is cleared, Passed_Index goes to the idle
                // value -1, and the sound choice returns to Positive.
                ShowScaleform = false;
                Passed_Index = -1;
                ScaleformSoundID = ScaleformSound.Positive;
                break;
        }
    }

    /// <summary>
    /// Plays a 3, 2, 1, GO countdown, one state per frame call, using the same Passed_Index, Scale
    /// and messageTime statics as scaleformmsg. Only one of the two can run at a time. Each number is
    /// shown for 1000 ms and GO for 4000 ms, so the whole run takes about 7 s once loaded.
    /// </summary>
    public static unsafe void scaleformCountdown(ScaleformSound Sound, string TITLE, ScaleformColour COLOUR)
    {

        // The count sound name, GO sound name and sound set are fixed here. Of the parameters,
        // only Sound, TITLE and COLOUR are passed in, and none of them is read below.
        string countstyle = "3_2_1";
        string Gotext = "GO";
        string countsoundset = "HUD_MINI_GAME_SOUNDSET";

        int countred;
        int countgreen;
        int countblue;
        int countalpha;
        // Reads HUD colour index 18 into four locals through pointers on every call. Only the red,
        // green and blue values are passed to the movie.
        Function.Call(Hash.GET_HUD_COLOUR, 18, (void*)&countred, (void*)&countgreen, (void*)&countblue, (void*)&countalpha);

        switch (Passed_Index)
        {
            case 0:
                Scale = Function.Call<int>(Hash.REQUEST_SCALEFORM_MOVIE, "COUNTDOWN");
                // The audio bank is requested alongside the movie, in the same step, so the
                // countdown sounds can be ready when the first number plays.
                Function.Call(Hash.REQUEST_SCRIPT_AUDIO_BANK, "HUD_321_GO", false, -1);
                Passed_Index = 1;
                break;
            case 1:
                // Unlike scaleformmsg, state 0 does not set messageTime here, so this wait
                // compares against whatever value was left from an earlier sequence.
                if (Game.GameTime > messageTime)
                {
                    if (Function.Call<bool>(Hash.HAS_SCALEFORM_MOVIE_LOADED, Scale))
                    {
                        Function.Call(Hash.ANIMPOSTFX_PLAY, "SuccessNeutral", 8500, false);
                        Function.Call(Hash.PLAY_SOUND_FRONTEND, 1, countstyle, countsoundset, true);
                        Function.Call(Hash.BEGIN_SCALEFORM_MOVIE_METHOD, Scale, "SET_MESSAGE");
                        Function.Call((Hash)0x39BBF623FC803EAC, -1);
                        Function.Call(Hash.BEGIN_TEXT_COMMAND_SCALEFORM_STRING, "NUMBER");
                        // The number is given as an integer text component under the "NUMBER"
                        // format. Cases 2 and 3 repeat this block with 2 and 1.
                        Function.Call(Hash.ADD_TEXT_COMPONENT_INTEGER, Function.Call<int>(Hash.ABSI, 3));
                        Function.Call(Hash.END_TEXT_COMMAND_SCALEFORM_STRING);
                        Function.Call(Hash.SCALEFORM_MOVIE_METHOD_ADD_PARAM_INT, countred);
                        Function.Call(Hash.SCALEFORM_MOVIE_METHOD_ADD_PARAM_INT, countgreen);
                        Function.Call(Hash.SCALEFORM_MOVIE_METHOD_ADD_PARAM_INT, countblue);
                        Function.Call(Hash.SCALEFORM_MOVIE_METHOD_ADD_PARAM_BOOL, true);
                        Function.Call(Hash.END_SCALEFORM_MOVIE_METHOD);
                        // Each number is held for 1000 ms; the next case fires on the first frame
                        // after that.
                        messageTime = Game.GameTime + 1000;
                        Passed_Index = 2;
                    }
                }
      
                break;

            case 2:

                if (Game.GameTime > messageTime)
                {
                    if (Function.Call<bool>(Hash.HAS_SCALEFORM_MOVIE_LOADED, Scale))
                    {

                        if (Function.Call<bool>(Hash.HAS_SCALEFORM_MOVIE_LOADED, Scale))
                        {
                            Function.Call(Hash.ANIMPOSTFX_PLAY, "SuccessNeutral", 8500, false);
                            Function.Call(Hash.PLAY_SOUND_FRONTEND, 1, countstyle, countsoundset, true);
                            Function.Call(Hash.BEGIN_SCALEFORM_MOVIE_METHOD, Scale, "SET_MESSAGE");
                            Function.Call((Hash)0x39BBF623FC803EAC, -1);
                            Function.Call(Hash.BEGIN_TEXT_COMMAND_SCALEFORM_STRING, "NUMBER");
                            Function.Call(Hash.ADD_TEXT_COMPONENT_INTEGER, Function.Call<int>(Hash.ABSI, 2));
                            Function.Call(Hash.END_TEXT_COMMAND_SCALEFORM_STRING);
                            Function.Call(Hash.SCALEFORM_MOVIE_METHOD_ADD_PARAM_INT, countred);
                            Function.Call(Hash.SCALEFORM_MOVIE_METHOD_ADD_PARAM_INT, countgreen);
                            Function.Call(Hash.SCALEFORM_MOVIE_METHOD_ADD_PARAM_INT, countblue);
                            Function.Call(Hash.SCALEFORM_MOVIE_METHOD_ADD_PARAM_BOOL, true);
                            Function.Call(Hash.END_SCALEFORM_MOVIE_METHOD);
                            messageTime = Game.GameTime + 1000;
                          
                            Passed_Index = 3;
                        }        
                    }
                }

                break;

            case 3:

                if (Game.GameTime > messageTime)
                {

                    if (Function.Call<bool>(Hash.HAS_SCALEFORM_MOVIE_LOADED, Scale))
                    {

                        if (Function.Call<bool>(Hash.HAS_SCALEFORM_MOVIE_LOADED, Scale))
                        {
                            Function.Call(Hash.ANIMPOSTFX_PLAY, "SuccessNeutral", 8500, false);
                            Function.Call(Hash.PLAY_SOUND_FRONTEND, 1, countstyle, countsoundset, true);
                            Function.Call(Hash.BEGIN_SCALEFORM_MOVIE_METHOD, Scale, "SET_MESSAGE");
                            Function.Call((Hash)0x39BBF623FC803EAC, -1);
                            Function.Call(Hash.BEGIN_TEXT_COMMAND_SCALEFORM_STRING, "NUMBER");
                            Function.Call(Hash.ADD_TEXT_COMPONENT_INTEGER, Function.Call<int>(Hash.ABSI, 1));
                            Function.Call(Hash.END_TEXT_COMMAND_SCALEFORM_STRING);
                            Function.Call(Hash.SCALEFORM_MOVIE_METHOD_ADD_PARAM_INT, countred);
                            Function.Call(Hash.SCALEFORM_MOVIE_METHOD_ADD_PARAM_INT, countgreen);
                            Function.Call(Hash.SCALEFORM_MOVIE_METHOD_ADD_PARAM_INT, countblue);
                            Function.Call(Hash.SCALEFORM_MOVIE_METHOD_ADD_PARAM_BOOL, true);
                            Function.Call(Hash.END_SCALEFORM_MOVIE_METHOD);
                            messageTime = Game.GameTime + 1000;

                            Passed_Index = 4;
                        }
                    }
                }

                break;

            case 4:

                if (Game.GameTime > messageTime)
                {
                    if (Function.Call<bool>(Hash.HAS_SCALEFORM_MOVIE_LOADED, Scale))
                    {

                        if (Function.Call<bool>(Hash.HAS_SCALEFORM_MOVIE_LOADED, Scale))
                        {
                            Function.Call(Hash.ANIMPOSTFX_PLAY, "SuccessNeutral", 1500, false);
                            Function.Call(Hash.PLAY_SOUND_FRONTEND, 1, Gotext, countsoundset, true);
                            Function.Call(Hash.BEGIN_SCALEFORM_MOVIE_METHOD, Scale, "SET_MESSAGE");
                            // The GO step uses the CNTDWN_GO text label with no component added,
                            // followed by the same colour and flag parameters as the numbers.
                            Function.Call(Hash.BEGIN_TEXT_COMMAND_SCALEFORM_STRING, "CNTDWN_GO");
                            Function.Call(Hash.END_TEXT_COMMAND_SCALEFORM_STRING);
                            Function.Call(Hash.SCALEFORM_MOVIE_METHOD_ADD_PARAM_INT, countred);
                            Function.Call(Hash.SCALEFORM_MOVIE_METHOD_ADD_PARAM_INT, countgreen);
                            Function.Call(Hash.SCALEFORM_MOVIE_METHOD_ADD_PARAM_INT, countblue);
                            Function.Call(Hash.SCALEFORM_MOVIE_METHOD_ADD_PARAM_BOOL, true);
                            Function.Call(Hash.END_SCALEFORM_MOVIE_METHOD);
                            // GO is held for 4000 ms before state 5 releases the movie.
                            messageTime = Game.GameTime + 4000;
                            
                            Passed_Index = 5;
                        }
                    }
                }
              
                break;

            case 5:
                if (Game.GameTime > messageTime)
                {
                    // Same release pattern as scaleformmsg. It also clears ShowCountdown, so the
                    // caller can tell the countdown has finished.
                    int scaleHandle = Scale;
                    Function.Call(Hash.SET_SCALEFORM_MOVIE_AS_NO_LONGER_NEEDED, (void*)&scaleHandle);
                    ShowScaleform = false;
                    ShowCountdown = false;
                    Passed_Index = -1;
                    
                }

                break;
        }
        // Drawing happens after the switch on every call, whatever the state. This keeps each
        // number on screen through its wait, whereas scaleformmsg draws only inside state 2.
        if (Scale != -1)
        {
            Function.Call(Hash.DRAW_SCALEFORM_MOVIE_FULLSCREEN, Scale, 255, 255, 255, 255);
            
        }

    }

    
    /// <summary>
    /// Returns the straight-line distance in world units between the two points, by delegating to
    /// Vector3.DistanceTo.
    /// </summary>
    public float GetDistance(Vector3 from, Vector3 to)
    {
        return from.DistanceTo(to);
    }

    public static bool TimeLeftSystemRunning { get; set; }
    public static float TimeLeft { get; set; }

    
}
