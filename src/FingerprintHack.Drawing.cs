/*
 * Drawing and lookup helpers for the partial FingerprintHack script. They cover native text and
 * help-box drawing, aspect-corrected sprites and rectangles, fixed screen positions for tiles and
 * dots, digit-to-texture-name lookups and instructional-button bars. Most sprite and rectangle
 * helpers read GET_ASPECT_RATIO into the shared field screenaspectratio, which GetRatio then reads
 * without refreshing. Sizes come in pixel units of a 1920-wide layout (1280-wide in
 * drawSpriteRTA), are divided down to normalized screen units, and have their width scaled by
 * 1.778 over the live ratio. Two static methods reset the shared hack state and switch one hack
 * mode while turning the other off.
 */
using System;
using System.Drawing;
using GTA;
using GTA.Native;
using GTA.Math;
using GTA.UI;
using LemonUI.Elements;

namespace CalveTix {
	public partial class FingerprintHack : Script{
        /// <summary>
        /// Passes the text as one player-name substring inside the generic "STRING" label, so
        /// arbitrary text can appear in the help box.
        /// </summary>
        private void DisplayHelpTextThisFrame(string text)
        {
            Function.Call(Hash.BEGIN_TEXT_COMMAND_DISPLAY_HELP, "STRING");
            Function.Call(Hash.ADD_TEXT_COMPONENT_SUBSTRING_PLAYER_NAME, text);
            Function.Call(Hash.END_TEXT_COMMAND_DISPLAY_HELP, 0, 0, 1, -1);
        }
        /// <summary>
        /// Scans the whole ButtonIndex list for IDs below 358, and the last entry with a matching
        /// ButtonID wins. Its DisplayName is wrapped in tildes. If nothing matches, the error text
        /// set first is returned. IDs of 358 or more return the error text with the ID appended, so
        /// 400 gives "...:400". Negative IDs still take the scan path. The result is also left in
        /// SelectedButtonIndex.
        /// </summary>
        public string ReturnButtonString(int ID)
        {
            SelectedButtonIndex = "Error Invald Key ID";
            if (ID < 358)
            {
                foreach (ButtonData key in ButtonIndex)
                {
                    if (key.ButtonID == ID)
                    {
                        SelectedButtonIndex = key.DisplayName;
                        SelectedButtonIndex = "~" + SelectedButtonIndex + "~";
                    }
                }
            }
            else
            {
                SelectedButtonIndex = "Error Invald Key ID :" + ID.ToString();
            }
            return SelectedButtonIndex;
        }
        /// <summary>
        /// Returns its argument unchanged.
        /// </summary>
        public int ReturnButtonID(int ID)
        {
            return ID;
        }
        /// <summary>
        /// Builds a new LemonUI ScaledText on every call, centre-aligned at Pos, and draws it once.
        /// </summary>
        public void TEXT(string text, PointF Pos, float Size, Color Colour, GTA.UI.Font font)
        {
            ScaledText scaledText = new ScaledText(Pos, "")
            {
                Text = text,
                Color = Colour,
                Font = font,
                Scale = Size,
                Alignment = Alignment.Center
            };
            scaledText.Draw();
        }

        /// <summary>
        /// Draws text at normalized (x, y) with alpha fixed at 255, wrapping between the left
        /// screen edge (0.0) and wrapEnd.
        /// </summary>
        private void drawText(string text, float x, float y, float wrapEnd, int r, int g, int b)
        {
            Function.Call(Hash.BEGIN_TEXT_COMMAND_DISPLAY_TEXT, "STRING");
            Function.Call(Hash.ADD_TEXT_COMPONENT_SUBSTRING_PLAYER_NAME, text);
            Function.Call(Hash.SET_TEXT_COLOUR, r, g, b, 255);
            // The wrapEnd argument is used as the right wrap edge, not as the text size.
            Function.Call(Hash.SET_TEXT_WRAP, 0.0f, wrapEnd);
            Function.Call(Hash.END_TEXT_COMMAND_DISPLAY_TEXT, x, y, 0.1);
        }

        /// <summary>
        /// Does the same as drawText and also sets the font by casting the Font enum to its integer
        /// id.
        /// </summary>
        private void drawTextWithFont(string text, float x, float y, float wrapEnd, int r, int g, int b, GTA.UI.Font font)
        {
            Function.Call(Hash.BEGIN_TEXT_COMMAND_DISPLAY_TEXT, "STRING");
            Function.Call(Hash.ADD_TEXT_COMPONENT_SUBSTRING_PLAYER_NAME, text);
            Function.Call(Hash.SET_TEXT_COLOUR, r, g, b, 255);
            Function.Call(Hash.SET_TEXT_WRAP, 0.0f, wrapEnd);
            Function.Call(Hash.SET_TEXT_FONT, (int)font);
            Function.Call(Hash.END_TEXT_COMMAND_DISPLAY_TEXT, x, y, 0.1);
        }

        /// <summary>
        /// Pulls x toward the screen centre by dividing its offset from 0.5 by the stored aspect
        /// ratio. For example, at 1.778, x = 0.3 gives 0.5 - 0.2 / 1.778 ≈ 0.3875, and x = 0.5
        /// always stays 0.5. The method does not re-read the ratio, so it uses whatever value a
        /// drawing helper last stored.
        /// </summary>
        public float GetRatio(float x)
        {
            return 0.5f - (0.5f - x) / screenaspectratio;
        }

        /// <summary>
        /// Draws an unrotated sprite whose width and height are in 1920-based units. At 16:9, a
        /// width of 192 gives 192 / 1920 * 1 = 0.1. Both height and width are divided by 1920.
        /// </summary>
        private void drawSpriteAspectCorrected(
          string textureDict,
          string textureName,
          float screenX,
          float screenY,
          float width,
          float height,
          int r,
          int g,
          int b,
          int alpha)
        {
            screenaspectratio = Function.Call<float>(Hash.GET_ASPECT_RATIO, true);
            // 1.778 approximates 16:9, so the factor is about 1 on a 16:9 screen. At 4:3 (1.333)
            // it is about 1.334 and widens sprites. At 2.333 it is about 0.762 and narrows them.
            float aspectFactor = (float)(1.778 / screenaspectratio);
            // The texture dictionary is requested on every call, and nothing is drawn until it
            // reports loaded, so the sprite can be missing for its first frames.
            Function.Call(Hash.REQUEST_STREAMED_TEXTURE_DICT, textureDict, 0);
            if (!Function.Call<bool>(Hash.HAS_STREAMED_TEXTURE_DICT_LOADED, textureDict))
                return;
            Function.Call(Hash.DRAW_SPRITE, textureDict, textureName, GetRatio(screenX), screenY, width / 1920f * aspectFactor, height / 1920f, 0.0f, r, g, b, alpha, 0);
        }

        /// <summary>
        /// Uses the same x mapping and the same 1920-based sizing as the sprite helper, but needs
        /// no texture to load.
        /// </summary>
        private void DrawRect(
          float screenX,
          float screenY,
          float width,
          float height,
          int r,
          int g,
          int b,
          int alpha)
        {
            screenaspectratio = Function.Call<float>(Hash.GET_ASPECT_RATIO, true);
            float aspectFactor = (float)(1.778 / screenaspectratio);
            Function.Call(Hash.DRAW_RECT, GetRatio(screenX), screenY, width / 1920f * aspectFactor, height / 1920f, r, g, b, alpha, 0);
        }

        /// <summary>
        /// Returns the straight-line distance between the two points.
        /// </summary>
        public float GetDistance(Vector3 from, Vector3 to)
        {
            return from.DistanceTo(to);
        }

        /// <summary>
        /// Width and height here are already normalized. They are multiplied by 1920 and then
        /// divided by 1920 again, so the drawn width is just width * aspectFactor. The unk argument
        /// is not used; the last DRAW_SPRITE argument is always 0. X goes through GetAspect, which
        /// refreshes the ratio itself.
        /// </summary>
        private void drawSpriteAspectCorrected(
          string textureDict,
          string textureName,
          float screenX,
          float screenY,
          float width,
          float height,
          float Heading,
          int r,
          int g,
          int b,
          int alpha,
          int unk)
        {
            float widthUnits = width * 1920f;
            float heightUnits = height * 1920f;
            screenaspectratio = Function.Call<float>(Hash.GET_ASPECT_RATIO, true);
            float aspectFactor = (float)(1.778 / screenaspectratio);
            Function.Call(Hash.REQUEST_STREAMED_TEXTURE_DICT, textureDict, 0);
            if (!Function.Call<bool>(Hash.HAS_STREAMED_TEXTURE_DICT_LOADED, textureDict))
                return;
            Function.Call(Hash.DRAW_SPRITE, textureDict, textureName, GetAspect(screenX), screenY, widthUnits / 1920f * aspectFactor, heightUnits / 1920f, Heading, r, g, b, alpha, 0);
        }

        /// <summary>
        /// Works like the first sprite overload, with a heading for rotation and GetAspect for the
        /// x mapping.
        /// </summary>
        private void drawSpriteAspectCorrected(
          string textureDict,
          string textureName,
          float screenX,
          float screenY,
          float width,
          float height,
          float Heading,
          int r,
          int g,
          int b,
          int alpha)
        {
            screenaspectratio = Function.Call<float>(Hash.GET_ASPECT_RATIO, true);
            float aspectFactor = (float)(1.778 / screenaspectratio);
            Function.Call(Hash.REQUEST_STREAMED_TEXTURE_DICT, textureDict, 0);
            if (!Function.Call<bool>(Hash.HAS_STREAMED_TEXTURE_DICT_LOADED, textureDict))
                return;
            Function.Call(Hash.DRAW_SPRITE, textureDict, textureName, GetAspect(screenX), screenY, width / 1920f * aspectFactor, height / 1920f, Heading, r, g, b, alpha, 0);
        }

        /// <summary>
        /// Applies the same centre formula as GetRatio, but re-reads the aspect ratio first, so it
        /// gives a current result even if no drawing helper has run yet.
        /// </summary>
        public float GetAspect(float x)
        {
            screenaspectratio = Function.Call<float>(Hash.GET_ASPECT_RATIO, true);
            return 0.5f - (0.5f - x) / screenaspectratio;
        }

        /// <summary>
        /// Maps tile ids 1–8 onto two columns and four rows. Odd ids sit in the left column (x
        /// 0.105) and even ids in the right (x 0.239). Rows sit at y 0.306, 0.439, 0.572 and 0.706.
        /// Any other id keeps the defaults set before the switch, which are tile 1's position and
        /// also satisfy the out parameters.
        /// </summary>
        public void GetTilePositions(int tileId, out float x, out float y)
        {
            x = 0.105f;
            y = 0.306f;
            switch (tileId)
            {
                case 1:
                    x = 0.105f;
                    y = 0.306f;
                    break;
                case 2:
                    x = 0.239f;
                    y = 0.306f;
                    break;
                case 3:
                    x = 0.105f;
                    y = 0.439f;
                    break;
                case 4:
                    x = 0.239f;
                    y = 0.439f;
                    break;
                case 5:
                    x = 0.105f;
                    y = 0.572f;
                    break;
                case 6:
                    x = 0.239f;
                    y = 0.572f;
                    break;
                case 7:
                    x = 0.105f;
                    y = 0.706f;
                    break;
                case 8:
                    x = 0.239f;
                    y = 0.706f;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Reverses GetTilePositions by exact equality on the double widening of the same float
        /// literals, so 0.105f is compared as 0.10500000417232513. Only coordinates bit-identical
        /// to those floats match. Any other pair, even one slightly off, returns -1.
        /// </summary>
        public int ReturnID(float x, float y)
        {
            int tileId = -1;
            if ((double)x == 0.10500000417232513 && (double)y == 0.30600002408027649)
                tileId = 1;
            if ((double)x == 0.23899999260902405 && (double)y == 0.30600002408027649)
                tileId = 2;
            if ((double)x == 0.10500000417232513 && (double)y == 0.43900001049041748)
                tileId = 3;
            if ((double)x == 0.23899999260902405 && (double)y == 0.43900001049041748)
                tileId = 4;
            if ((double)x == 0.10500000417232513 && (double)y == 0.57199996709823608)
                tileId = 5;
            if ((double)x == 0.23899999260902405 && (double)y == 0.57199996709823608)
                tileId = 6;
            if ((double)x == 0.10500000417232513 && (double)y == 0.70599997043609619)
                tileId = 7;
            if ((double)x == 0.23899999260902405 && (double)y == 0.70599997043609619)
                tileId = 8;
            return tileId;
        }

        /// <summary>
        /// Parses the character as a digit and maps it to "numbers_N", so '5' gives "numbers_5". A
        /// non-digit character such as 'a' or '-' makes int.Parse throw a FormatException.
        /// </summary>
        public string ReturnNFCPH(char digitChar)
        {
            string texture = "";
            int digit = int.Parse(digitChar.ToString());
            if (digit == 0)
                texture = "numbers_0";
            if (digit == 1)
                texture = "numbers_1";
            if (digit == 2)
                texture = "numbers_2";
            if (digit == 3)
                texture = "numbers_3";
            if (digit == 4)
                texture = "numbers_4";
            if (digit == 5)
                texture = "numbers_5";
            if (digit == 6)
                texture = "numbers_6";
            if (digit == 7)
                texture = "numbers_7";
            if (digit == 8)
                texture = "numbers_8";
            if (digit == 9)
                texture = "numbers_9";
            return texture;
        }

        /// <summary>
        /// Maps 0–9 to the same "numbers_N" names; any other value returns an empty string.
        /// </summary>
        public string ReturnNFCPH(int digit)
        {
            string texture = "";
            if (digit == 0)
                texture = "numbers_0";
            if (digit == 1)
                texture = "numbers_1";
            if (digit == 2)
                texture = "numbers_2";
            if (digit == 3)
                texture = "numbers_3";
            if (digit == 4)
                texture = "numbers_4";
            if (digit == 5)
                texture = "numbers_5";
            if (digit == 6)
                texture = "numbers_6";
            if (digit == 7)
                texture = "numbers_7";
            if (digit == 8)
                texture = "numbers_8";
            if (digit == 9)
                texture = "numbers_9";
            return texture;
        }

        /// <summary>
        /// Returns the TileID of the PrintId entry whose PrintID equals the argument. The whole
        /// list is scanned and the last match wins. With no match, or an empty list, it returns -1.
        /// </summary>
        public int GetPrintId(int printId)
        {
            int tileId = -1;
            for (int index = 0; index < PrintId.Count; ++index)
            {
                if (PrintId[index].PrintID == printId)
                    tileId = PrintId[index].TileID;
            }
            return tileId;
        }

        /// <summary>
        /// Only the sum of the four selected print ids is checked: tile 1 needs 18, and tiles 2–4
        /// each need 10. For example, selections 3, 4, 5 and 6 sum to 18 and pass for tile 1, as
        /// would any other set with the same total. Tile ids outside 1–4 always give false.
        /// </summary>
        public bool GetSelectionResult(int TileId)
        {
            bool selectionResult = false;
            if (TileId == 1 && SelectedTile1PrintID + SelectedTile2PrintID + SelectedTile3PrintID + SelectedTile4PrintID == 18)
                selectionResult = true;
            if (TileId == 2 && SelectedTile1PrintID + SelectedTile2PrintID + SelectedTile3PrintID + SelectedTile4PrintID == 10)
                selectionResult = true;
            if (TileId == 3 && SelectedTile1PrintID + SelectedTile2PrintID + SelectedTile3PrintID + SelectedTile4PrintID == 10)
                selectionResult = true;
            if (TileId == 4 && SelectedTile1PrintID + SelectedTile2PrintID + SelectedTile3PrintID + SelectedTile4PrintID == 10)
                selectionResult = true;
            return selectionResult;
        }

        /// <summary>
        /// True when ID equals any of the four selection slots. Several slots holding the same id
        /// give the same result as one.
        /// </summary>
        public bool SelectedID(int ID)
        {
            bool selected = false;
            if (SelectedTile1PrintID == ID)
                selected = true;
            if (SelectedTile2PrintID == ID)
                selected = true;
            if (SelectedTile3PrintID == ID)
                selected = true;
            if (SelectedTile4PrintID == ID)
                selected = true;
            return selected;
        }

        /// <summary>
        /// Maps columns 1–6 and rows 1–5 to screen coordinates about 0.1 apart. Each axis is looked
        /// up on its own, so an out-of-range value zeroes only that axis: (7, 2) gives (0, 0.417).
        /// </summary>
        public Vector2 GetDotPos(int column, int row)
        {
            float x = 0.0f;
            float y = 0.0f;
            if (column == 1)
                x = 0.0713f;
            if (column == 2)
                x = 0.172f;
            if (column == 3)
                x = 0.271f;
            if (column == 4)
                x = 0.371f;
            if (column == 5)
                x = 0.472f;
            if (column == 6)
                x = 0.572f;
            if (row == 1)
                y = 0.315f;
            if (row == 2)
                y = 0.417f;
            if (row == 3)
                y = 0.515f;
            if (row == 4)
                y = 0.616f;
            if (row == 5)
                y = 0.716f;
            return new Vector2(x, y);
        }

        /// <summary>
        /// Because FingerprintHackOn is flipped rather than set, two calls turn the fingerprint
        /// hack on and then off. KeypadHackOn is always forced off, so these two methods never
        /// leave both modes on.
        /// </summary>
        public static void RunFingerPrintHack()
        {
            // HackGUI is set to -1, and the movie that plays, BINKMovie, is stopped and released.
            HackGUI = -1;
            Function.Call((Hash)0x63606A61DE68898A, BINKMovie);
            Function.Call((Hash)0x04D950EEFA4EED8C, BINKMovie);
            // HackFinishedID is cleared before the one-tick Wait, and HackStage only after it.
            HackFinishedID = 0;
            Wait(1);
            HackStage = 0;
            FingerprintHackOn = !FingerprintHackOn;
            KeypadHackOn = false;
        }

        /// <summary>
        /// Mirrors RunFingerPrintHack: it resets the same shared state, flips KeypadHackOn and
        /// forces FingerprintHackOn off.
        /// </summary>
        public static void RunKeypadHack()
        {
            HackGUI = -1;
            Function.Call((Hash)0x63606A61DE68898A, BINKMovie);
            Function.Call((Hash)0x04D950EEFA4EED8C, BINKMovie);
            HackFinishedID = 0;
            Wait(1);
            HackStage = 0;
            KeypadHackOn = !KeypadHackOn;
            FingerprintHackOn = false;
        }

        /// <summary>
        /// Splits the help text into components of at most 99 characters under the
        /// "CELL_EMAIL_BCON" label. A 250-character text becomes pieces of 99, 99 and 52. An empty
        /// string adds no component, and a null string throws when Length is read. Shape is passed
        /// as the last argument of END_TEXT_COMMAND_DISPLAY_HELP.
        /// </summary>
        public static void DisplayHelpTextThisFrame(string helpText, int Shape)
        {
            int length = 99;
            Function.Call(Hash.BEGIN_TEXT_COMMAND_DISPLAY_HELP, "CELL_EMAIL_BCON");
            for (int startIndex = 0; startIndex < helpText.Length; startIndex += length)
                Function.Call(Hash.ADD_TEXT_COMPONENT_SUBSTRING_PLAYER_NAME, helpText.Substring(startIndex, Math.Min(length, helpText.Length - startIndex)));
            Function.Call(Hash.END_TEXT_COMMAND_DISPLAY_HELP, 0, 0, 1, Shape);
        }

        /// <summary>
        /// Works like the first sprite helper, with a heading, but sizes are in 1280-based units:
        /// at 16:9, a width of 128 gives 0.1.
        /// </summary>
        private void drawSpriteRTA(
          string textureDict,
          string textureName,
          float screenX,
          float screenY,
          float width,
          float height,
          int r,
          int g,
          int b,
          int alpha,
          float Heading)
        {
            screenaspectratio = Function.Call<float>(Hash.GET_ASPECT_RATIO, true);
            float aspectFactor = (float)(1.778 / screenaspectratio);
            Function.Call(Hash.REQUEST_STREAMED_TEXTURE_DICT, textureDict, 0);
            if (!Function.Call<bool>(Hash.HAS_STREAMED_TEXTURE_DICT_LOADED, textureDict))
                return;
            Function.Call(Hash.DRAW_SPRITE, textureDict, textureName, GetRatio(screenX), screenY, width / 1280f * aspectFactor, height / 1280f, Heading, r, g, b, alpha, 0);
        }

        /// <summary>
        /// Reads the ratio with the false flag into MonitorAspectRatio. On PC, a value of 4 or more
        /// is divided by 3, so 5.333 becomes 1.778. The result is then pulled toward the centre
        /// with the same formula as GetRatio.
        /// </summary>
        private float ScaleRatioForAspect(float x)
        {
            MonitorAspectRatio = Function.Call<float>(Hash.GET_ASPECT_RATIO, false);
            if (Function.Call<bool>(Hash.IS_PC_VERSION))
            {
                if (MonitorAspectRatio >= 4f)
                    MonitorAspectRatio /= 3f;
            }
            return 0.5f - (0.5f - x) / MonitorAspectRatio;
        }

        public void ShowInstructionalButtonsCFPH()
        {
            // The instructional_buttons scaleform is loaded once, then filled and rendered on each
            // call, so it has to be called every frame to stay visible.
            Scaleform scaleform = InstructionalButtons ?? (InstructionalButtons = new Scaleform("instructional_buttons"));
            // ShowInstructionalButtonsVT shares the same InstructionalButtons scaleform. Clearing
            // first keeps its slots from lingering when the two bars alternate.
            scaleform.CallFunction("CLEAR_ALL");
            scaleform.CallFunction("TOGGLE_MOUSE_BUTTONS", 0);
            scaleform.CallFunction("CREATE_CONTAINER");
            // Each slot pairs a control id in group 2 with a label, and the slot index sets the
            // order. Changing a label does not change which key glyph is shown.
            scaleform.CallFunction("SET_DATA_SLOT", 0, Function.Call<string>(Hash.GET_CONTROL_INSTRUCTIONAL_BUTTONS_STRING, 2, 32, 0), "Pattern Up");
            scaleform.CallFunction("SET_DATA_SLOT", 1, Function.Call<string>(Hash.GET_CONTROL_INSTRUCTIONAL_BUTTONS_STRING, 2, 33, 0), "Pattern Down");
            scaleform.CallFunction("SET_DATA_SLOT", 2, Function.Call<string>(Hash.GET_CONTROL_INSTRUCTIONAL_BUTTONS_STRING, 2, 35, 0), "Pattern Next");
            scaleform.CallFunction("SET_DATA_SLOT", 3, Function.Call<string>(Hash.GET_CONTROL_INSTRUCTIONAL_BUTTONS_STRING, 2, 34, 0), "Pattern Back");
            scaleform.CallFunction("SET_DATA_SLOT", 4, Function.Call<string>(Hash.GET_CONTROL_INSTRUCTIONAL_BUTTONS_STRING, 2, 37, 0), "Check");
            scaleform.CallFunction("SET_DATA_SLOT", 5, Function.Call<string>(Hash.GET_CONTROL_INSTRUCTIONAL_BUTTONS_STRING, 2, 51, 0), "Quit");
            scaleform.CallFunction("DRAW_INSTRUCTIONAL_BUTTONS", -1);
            scaleform.Render2D();
        }

        /// <summary>
        /// Fills the shared scaleform with four slots in place of six. It must also be called every
        /// frame to stay visible.
        /// </summary>
        public void ShowInstructionalButtonsVT()
        {
            Scaleform scaleform = InstructionalButtons ?? (InstructionalButtons = new Scaleform("instructional_buttons"));
            scaleform.CallFunction("CLEAR_ALL");
            scaleform.CallFunction("TOGGLE_MOUSE_BUTTONS", 0);
            scaleform.CallFunction("CREATE_CONTAINER");
            scaleform.CallFunction("SET_DATA_SLOT", 0, Function.Call<string>(Hash.GET_CONTROL_INSTRUCTIONAL_BUTTONS_STRING, 2, 176, 0), "Select Node");
            scaleform.CallFunction("SET_DATA_SLOT", 1, Function.Call<string>(Hash.GET_CONTROL_INSTRUCTIONAL_BUTTONS_STRING, 2, 172, 0), "Selection Up");
            scaleform.CallFunction("SET_DATA_SLOT", 2, Function.Call<string>(Hash.GET_CONTROL_INSTRUCTIONAL_BUTTONS_STRING, 2, 173, 0), "Selection Down");
            scaleform.CallFunction("SET_DATA_SLOT", 3, Function.Call<string>(Hash.GET_CONTROL_INSTRUCTIONAL_BUTTONS_STRING, 2, 51, 0), "Quit");
            scaleform.CallFunction("DRAW_INSTRUCTIONAL_BUTTONS", -1);
            scaleform.Render2D();
        }

        /// <summary>
        /// Returns the digit as a one-character string, so '0'–'9' come back unchanged. A non-digit
        /// character throws in int.Parse.
        /// </summary>
        public string ReturnNFC_Retro(char digitChar)
        {
            string text = "";
            int digit = int.Parse(digitChar.ToString());
            if (digit == 0)
                text = "0";
            if (digit == 1)
                text = "1";
            if (digit == 2)
                text = "2";
            if (digit == 3)
                text = "3";
            if (digit == 4)
                text = "4";
            if (digit == 5)
                text = "5";
            if (digit == 6)
                text = "6";
            if (digit == 7)
                text = "7";
            if (digit == 8)
                text = "8";
            if (digit == 9)
                text = "9";
            return text;
        }

        /// <summary>
        /// Returns 0–9 as their digit strings, and an empty string for any other value.
        /// </summary>
        public string ReturnNFC_Retro(int digit)
        {
            string text = "";
            if (digit == 0)
                text = "0";
            if (digit == 1)
                text = "1";
            if (digit == 2)
                text = "2";
            if (digit == 3)
                text = "3";
            if (digit == 4)
                text = "4";
            if (digit == 5)
                text = "5";
            if (digit == 6)
                text = "6";
            if (digit == 7)
                text = "7";
            if (digit == 8)
                text = "8";
            if (digit == 9)
                text = "9";
            return text;
        }

        /// <summary>
        /// Maps a digit character to a texture name with a zero-padded two-digit suffix: '7' gives
        /// "fingerprint_hacking_minigame_numbers_07". A non-digit character throws.
        /// </summary>
        public string ReturnNFCPH_Retro(char digitChar)
        {
            string texture = "";
            int digit = int.Parse(digitChar.ToString());
            if (digit == 0)
                texture = "fingerprint_hacking_minigame_numbers_00";
            if (digit == 1)
                texture = "fingerprint_hacking_minigame_numbers_01";
            if (digit == 2)
                texture = "fingerprint_hacking_minigame_numbers_02";
            if (digit == 3)
                texture = "fingerprint_hacking_minigame_numbers_03";
            if (digit == 4)
                texture = "fingerprint_hacking_minigame_numbers_04";
            if (digit == 5)
                texture = "fingerprint_hacking_minigame_numbers_05";
            if (digit == 6)
                texture = "fingerprint_hacking_minigame_numbers_06";
            if (digit == 7)
                texture = "fingerprint_hacking_minigame_numbers_07";
            if (digit == 8)
                texture = "fingerprint_hacking_minigame_numbers_08";
            if (digit == 9)
                texture = "fingerprint_hacking_minigame_numbers_09";
            return texture;
        }

        /// <summary>
        /// Maps 0–9 to the same zero-padded texture names, and any other value to an empty string.
        /// </summary>
        public string ReturnNFCPH_Retro(int digit)
        {
            string texture = "";
            if (digit == 0)
                texture = "fingerprint_hacking_minigame_numbers_00";
            if (digit == 1)
                texture = "fingerprint_hacking_minigame_numbers_01";
            if (digit == 2)
                texture = "fingerprint_hacking_minigame_numbers_02";
            if (digit == 3)
                texture = "fingerprint_hacking_minigame_numbers_03";
            if (digit == 4)
                texture = "fingerprint_hacking_minigame_numbers_04";
            if (digit == 5)
                texture = "fingerprint_hacking_minigame_numbers_05";
            if (digit == 6)
                texture = "fingerprint_hacking_minigame_numbers_06";
            if (digit == 7)
                texture = "fingerprint_hacking_minigame_numbers_07";
            if (digit == 8)
                texture = "fingerprint_hacking_minigame_numbers_08";
            if (digit == 9)
                texture = "fingerprint_hacking_minigame_numbers_09";
            return texture;
        }
    }
}
