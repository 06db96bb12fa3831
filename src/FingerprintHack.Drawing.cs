using System;
using System.Drawing;
using GTA;
using GTA.Native;
using GTA.Math;
using GTA.UI;
using LemonUI.Elements;

namespace CalveTix {
	public partial class FingerprintHack : Script{
        private void DisplayHelpTextThisFrame(string text)
        {
            // This version always shows one substring with no chunking, so long text relies on the
            // static overload.
            Function.Call(Hash.BEGIN_TEXT_COMMAND_DISPLAY_HELP, "STRING");
            Function.Call(Hash.ADD_TEXT_COMPONENT_SUBSTRING_PLAYER_NAME, text);
            Function.Call(Hash.END_TEXT_COMMAND_DISPLAY_HELP, 0, 0, 1, -1);
        }
        public string ReturnButtonString(int ID)
        {
            // The result is also stored in the SelectedButtonIndex field. If no entry matches a
            // valid ID, the error text without the ID is returned.
            SelectedButtonIndex = "Error Invald Key ID";
            // IDs of 358 and above are rejected before the lookup.
            if (ID < 358)
            {
                foreach (ButtonData key in ButtonIndex)
                {
                    // The loop does not stop at a match, so when IDs repeat the last matching
                    // entry wins. The name is wrapped in tildes to form a text token.
                    if (key.ButtonID == ID)
                    {
                        SelectedButtonIndex = key.DisplayName;
                        string selectedButtonIndex = SelectedButtonIndex;
                        SelectedButtonIndex = "~" + selectedButtonIndex + "~";
                    }
                }
            }
            else
            {
                SelectedButtonIndex = "Error Invald Key ID :" + ID.ToString();
            }
            return SelectedButtonIndex;
        }
        public int ReturnButtonID(int ID)
        {
            return ID;
        }
        public void TEXT(string text, PointF Pos, float Size, Color Colour, GTA.UI.Font font)
        {
            // The text is centred on Pos, and Size is passed straight to Scale.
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

        private void drawText(string text, float x, float y, float scale, int r, int g, int b)
        {
            Function.Call(Hash.BEGIN_TEXT_COMMAND_DISPLAY_TEXT, "STRING");
            Function.Call(Hash.ADD_TEXT_COMPONENT_SUBSTRING_PLAYER_NAME, text);
            Function.Call(Hash.SET_TEXT_COLOUR, r, g, b, 255);
            // The scale argument is used as the right wrap edge, not as the text size.
            Function.Call(Hash.SET_TEXT_WRAP, 0.0f, scale);
            // The text is drawn at (x, y).
            Function.Call(Hash.END_TEXT_COMMAND_DISPLAY_TEXT, x, y, 0.1);
        }

        private void drawTextWithFont(string text, float x, float y, float scale, int r, int g, int b, GTA.UI.Font F)
        {
            Function.Call(Hash.BEGIN_TEXT_COMMAND_DISPLAY_TEXT, "STRING");
            Function.Call(Hash.ADD_TEXT_COMPONENT_SUBSTRING_PLAYER_NAME, text);
            Function.Call(Hash.SET_TEXT_COLOUR, r, g, b, 255);
            Function.Call(Hash.SET_TEXT_WRAP, 0.0f, scale);
            Function.Call(Hash.SET_TEXT_FONT, (int)F);
            Function.Call(Hash.END_TEXT_COMMAND_DISPLAY_TEXT, x, y, 0.1);
        }

        public float GetRatio(float num)
        {
            // Pulls x toward the screen centre by the cached aspect ratio. At 1.778, x = 0.105
            // gives 0.5 - 0.395 / 1.778 ≈ 0.278. It reads screenaspectratio without refreshing it,
            // so it depends on a draw helper or GetAspect having set it first.
            return 0.5f - (0.5f - num) / screenaspectratio;
        }

        private void drawSprite3(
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
            // The aspect ratio is re-read on every draw so a resolution change takes effect on the
            // next frame.
            screenaspectratio = Function.Call<float>(Hash.GET_ASPECT_RATIO, true);
            // The correction factor is 1.778 divided by the aspect ratio, so it is about 1 at 16:9
            // and smaller on wider screens. A sprite 1920 wide at 16:9 therefore spans the full
            // screen width (1920 / 1920 * 1 = 1.0).
            float num = (float)(1.778 / screenaspectratio);
            Function.Call(Hash.REQUEST_STREAMED_TEXTURE_DICT, textureDict, 0);
            // The dictionary is requested every call. Nothing is drawn until it reports loaded, so
            // the first frames after a request can show nothing.
            if (!Function.Call<bool>(Hash.HAS_STREAMED_TEXTURE_DICT_LOADED, textureDict))
                return;
            // Width and height are in 1920-based pixel units. A height of 192 becomes 0.192 of the
            // screen.
            Function.Call(Hash.DRAW_SPRITE, textureDict, textureName, GetRatio(screenX), screenY, width / 1920f * num, height / 1920f, 0.0f, r, g, b, alpha, 0);
        }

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
            float num = (float)(1.778 / screenaspectratio);
            Function.Call(Hash.DRAW_RECT, GetRatio(screenX), screenY, width / 1920f * num, height / 1920f, r, g, b, alpha, 0);
        }

        public float GetDistance(Vector3 _1, Vector3 _2)
        {
            return _1.DistanceTo(_2);
        }

        private void drawSprite3(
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
            // Here width and height come in as screen fractions. They are scaled up to 1920 units
            // and then divided back down, so only the aspect factor changes them.
            float num1 = width * 1920f;
            float num2 = height * 1920f;
            screenaspectratio = Function.Call<float>(Hash.GET_ASPECT_RATIO, true);
            float num3 = (float)(1.778 / screenaspectratio);
            Function.Call(Hash.REQUEST_STREAMED_TEXTURE_DICT, textureDict, 0);
            if (!Function.Call<bool>(Hash.HAS_STREAMED_TEXTURE_DICT_LOADED, textureDict))
                return;
            Function.Call(Hash.DRAW_SPRITE, textureDict, textureName, GetAspect(screenX), screenY, num1 / 1920f * num3, num2 / 1920f, Heading, r, g, b, alpha, 0);
        }

        private void drawSprite3(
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
            float num = (float)(1.778 / screenaspectratio);
            Function.Call(Hash.REQUEST_STREAMED_TEXTURE_DICT, textureDict, 0);
            if (!Function.Call<bool>(Hash.HAS_STREAMED_TEXTURE_DICT_LOADED, textureDict))
                return;
            Function.Call(Hash.DRAW_SPRITE, textureDict, textureName, GetAspect(screenX), screenY, width / 1920f * num, height / 1920f, Heading, r, g, b, alpha, 0);
        }

        public float GetAspect(float fParam0)
        {
            screenaspectratio = Function.Call<float>(Hash.GET_ASPECT_RATIO, true);
            return 0.5f - (0.5f - fParam0) / screenaspectratio;
        }

        /// <summary>
        /// Maps tile IDs 1 to 8 onto a grid of two columns (x 0.105 and 0.239) and four rows (y
        /// 0.306 to 0.706). Odd IDs go in the left column. Any other ID keeps the defaults, which
        /// are tile 1's position.
        /// </summary>
        public void GetTilePositions(int iParam0, out float uParam1, out float uParam2)
        {
            uParam1 = 0.105f;
            uParam2 = 0.306f;
            switch (iParam0)
            {
                case 1:
                    uParam1 = 0.105f;
                    uParam2 = 0.306f;
                    break;
                case 2:
                    uParam1 = 0.239f;
                    uParam2 = 0.306f;
                    break;
                case 3:
                    uParam1 = 0.105f;
                    uParam2 = 0.439f;
                    break;
                case 4:
                    uParam1 = 0.239f;
                    uParam2 = 0.439f;
                    break;
                case 5:
                    uParam1 = 0.105f;
                    uParam2 = 0.572f;
                    break;
                case 6:
                    uParam1 = 0.239f;
                    uParam2 = 0.572f;
                    break;
                case 7:
                    uParam1 = 0.105f;
                    uParam2 = 0.706f;
                    break;
                case 8:
                    uParam1 = 0.239f;
                    uParam2 = 0.706f;
                    break;
                default:
                    break;
            }
        }

        public int ReturnID(float uParam1, float uParam2)
        {
            int num = -1;
            // Each float argument is widened to double and compared exactly against the widened
            // float constants used in GetTilePositions, such as 0.105f becoming
            // 0.10500000417232513. Only positions taken unchanged from GetTilePositions will
            // match. Any computed or rounded value falls through and returns -1.
            if ((double)uParam1 == 0.10500000417232513 && (double)uParam2 == 0.30600002408027649)
                num = 1;
            if ((double)uParam1 == 0.23899999260902405 && (double)uParam2 == 0.30600002408027649)
                num = 2;
            if ((double)uParam1 == 0.10500000417232513 && (double)uParam2 == 0.43900001049041748)
                num = 3;
            if ((double)uParam1 == 0.23899999260902405 && (double)uParam2 == 0.43900001049041748)
                num = 4;
            if ((double)uParam1 == 0.10500000417232513 && (double)uParam2 == 0.57199996709823608)
                num = 5;
            if ((double)uParam1 == 0.23899999260902405 && (double)uParam2 == 0.57199996709823608)
                num = 6;
            if ((double)uParam1 == 0.10500000417232513 && (double)uParam2 == 0.70599997043609619)
                num = 7;
            if ((double)uParam1 == 0.23899999260902405 && (double)uParam2 == 0.70599997043609619)
                num = 8;
            return num;
        }

        public string ReturnNFCPH(char C)
        {
            string str = "";
            // int.Parse throws a FormatException for a non-digit character, so callers must pass a
            // character from 0 to 9.
            int num = int.Parse(C.ToString());
            if (num == 0)
                str = "numbers_0";
            if (num == 1)
                str = "numbers_1";
            if (num == 2)
                str = "numbers_2";
            if (num == 3)
                str = "numbers_3";
            if (num == 4)
                str = "numbers_4";
            if (num == 5)
                str = "numbers_5";
            if (num == 6)
                str = "numbers_6";
            if (num == 7)
                str = "numbers_7";
            if (num == 8)
                str = "numbers_8";
            if (num == 9)
                str = "numbers_9";
            return str;
        }

        /// <summary>
        /// Values outside 0 to 9 return an empty string.
        /// </summary>
        public string ReturnNFCPH(int C)
        {
            string str = "";
            int num = C;
            if (num == 0)
                str = "numbers_0";
            if (num == 1)
                str = "numbers_1";
            if (num == 2)
                str = "numbers_2";
            if (num == 3)
                str = "numbers_3";
            if (num == 4)
                str = "numbers_4";
            if (num == 5)
                str = "numbers_5";
            if (num == 6)
                str = "numbers_6";
            if (num == 7)
                str = "numbers_7";
            if (num == 8)
                str = "numbers_8";
            if (num == 9)
                str = "numbers_9";
            return str;
        }

        /// <summary>
        /// Returns the TileID of the last entry whose PrintID equals the argument, or -1 when none
        /// matches or the list is empty.
        /// </summary>
        public int GetPrintId(int TileId)
        {
            int printId = -1;
            for (int index = 0; index < PrintId.Count; ++index)
            {
                if (PrintId[index].PrintID == TileId)
                    printId = PrintId[index].TileID;
            }
            return printId;
        }

        public bool GetSelectionResult(int TileId)
        {
            bool selectionResult = false;
            // Passes only when the four selected print IDs add up to 18 for tile 1, or to 10 for
            // tiles 2 to 4; for example 3+4+5+6 = 18 passes tile 1. Any other tile ID always
            // returns false.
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
        /// True when any of the four selection slots already holds this ID. Used to see whether a
        /// print is already chosen.
        /// </summary>
        public bool SelectedID(int ID)
        {
            bool flag = false;
            if (SelectedTile1PrintID == ID)
                flag = true;
            if (SelectedTile2PrintID == ID)
                flag = true;
            if (SelectedTile3PrintID == ID)
                flag = true;
            if (SelectedTile4PrintID == ID)
                flag = true;
            return flag;
        }

        /// <summary>
        /// Dot columns 1 to 6 and rows 1 to 5 are spaced about 0.1 apart. An index outside these
        /// ranges leaves that coordinate at 0.
        /// </summary>
        public Vector2 GetDotPos(int PX, int PY)
        {
            float x = 0.0f;
            float y = 0.0f;
            if (PX == 1)
                x = 0.0713f;
            if (PX == 2)
                x = 0.172f;
            if (PX == 3)
                x = 0.271f;
            if (PX == 4)
                x = 0.371f;
            if (PX == 5)
                x = 0.472f;
            if (PX == 6)
                x = 0.572f;
            if (PY == 1)
                y = 0.315f;
            if (PY == 2)
                y = 0.417f;
            if (PY == 3)
                y = 0.515f;
            if (PY == 4)
                y = 0.616f;
            if (PY == 5)
                y = 0.716f;
            Vector2 vector2 = new Vector2(x, y);
            return vector2;
        }

        public static void RunFingerPrintHack()
        {
            // HackGUI is set to -1, and the movie that plays, BINKMovie, is stopped and released.
            HackGUI = -1;
            Function.Call((Hash)0x63606A61DE68898A, BINKMovie);
            Function.Call((Hash)0x04D950EEFA4EED8C, BINKMovie);
            HackFinishedID = 0;
            // The script yields one tick before the stage resets, so the new state begins on a
            // later frame.
            Wait(1);
            HackStage = 0;
            // This toggles the fingerprint hack and always turns the keypad hack off, so both
            // never run together.
            FingerprintHackOn = !FingerprintHackOn;
            KeypadHackOn = false;
        }

        public static void RunKeypadHack()
        {
            HackGUI = -1;
            Function.Call((Hash)0x63606A61DE68898A, BINKMovie);
            Function.Call((Hash)0x04D950EEFA4EED8C, BINKMovie);
            HackFinishedID = 0;
            Wait(1);
            HackStage = 0;
            // This toggles the keypad hack and always turns the fingerprint hack off.
            KeypadHackOn = !KeypadHackOn;
            FingerprintHackOn = false;
        }

        /// <summary>
        /// Help text is added in chunks of at most 99 characters because one substring component is
        /// length-limited. For example, 250 characters go in as 99, 99 and 52. An empty string adds
        /// no component. Shape is passed through as the last argument.
        /// </summary>
        public static void DisplayHelpTextThisFrame(string helpText, int Shape)
        {
            int length = 99;
            Function.Call(Hash.BEGIN_TEXT_COMMAND_DISPLAY_HELP, "CELL_EMAIL_BCON");
            for (int startIndex = 0; startIndex < helpText.Length; startIndex += length)
                Function.Call(Hash.ADD_TEXT_COMPONENT_SUBSTRING_PLAYER_NAME, helpText.Substring(startIndex, Math.Min(length, helpText.Length - startIndex)));
            Function.Call(Hash.END_TEXT_COMMAND_DISPLAY_HELP, 0, 0, 1, Shape);
        }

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
            float num = (float)(1.778 / screenaspectratio);
            Function.Call(Hash.REQUEST_STREAMED_TEXTURE_DICT, textureDict, 0);
            if (!Function.Call<bool>(Hash.HAS_STREAMED_TEXTURE_DICT_LOADED, textureDict))
                return;
            // This variant uses 1280-based units, so a width of 1280 at 16:9 spans the whole
            // screen.
            Function.Call(Hash.DRAW_SPRITE, textureDict, textureName, GetRatio(screenX), screenY, width / 1280f * num, height / 1280f, Heading, r, g, b, alpha, 0);
        }

        private float ScaleRatioForAspect(float fParam0)
        {
            // On PC, a ratio of 4 or more is divided by 3 so it matches one screen of a
            // three-monitor span. For example, 5.33 becomes about 1.78.
            ScratchFloat564 = Function.Call<float>(Hash.GET_ASPECT_RATIO, false);
            if (Function.Call<bool>(Hash.IS_PC_VERSION))
            {
                if (ScratchFloat564 >= 4f)
                    ScratchFloat564 /= 3f;
            }
            fParam0 = 0.5f - (0.5f - fParam0) / ScratchFloat564;
            return fParam0;
        }

        public void ShowInstructionalButtonsCFPH()
        {
            // The instructional_buttons scaleform is loaded once, then filled and rendered on each
            // call, so it has to be called every frame to stay visible.
            Scaleform scaleform = InstructionalButtons ?? (InstructionalButtons = new Scaleform("instructional_buttons"));
            scaleform.CallFunction("CLEAR_ALL");
            scaleform.CallFunction("TOGGLE_MOUSE_BUTTONS", 0);
            scaleform.CallFunction("CREATE_CONTAINER");
            // Control group 2 is used for all slots. The slot index sets the order of the prompts
            // on screen.
            scaleform.CallFunction("SET_DATA_SLOT", 0, Function.Call<string>(Hash.GET_CONTROL_INSTRUCTIONAL_BUTTONS_STRING, 2, 32, 0), "Pattern Up");
            scaleform.CallFunction("SET_DATA_SLOT", 1, Function.Call<string>(Hash.GET_CONTROL_INSTRUCTIONAL_BUTTONS_STRING, 2, 33, 0), "Pattern Down");
            scaleform.CallFunction("SET_DATA_SLOT", 2, Function.Call<string>(Hash.GET_CONTROL_INSTRUCTIONAL_BUTTONS_STRING, 2, 35, 0), "Pattern Next");
            scaleform.CallFunction("SET_DATA_SLOT", 3, Function.Call<string>(Hash.GET_CONTROL_INSTRUCTIONAL_BUTTONS_STRING, 2, 34, 0), "Pattern Back");
            scaleform.CallFunction("SET_DATA_SLOT", 4, Function.Call<string>(Hash.GET_CONTROL_INSTRUCTIONAL_BUTTONS_STRING, 2, 37, 0), "Check");
            scaleform.CallFunction("SET_DATA_SLOT", 5, Function.Call<string>(Hash.GET_CONTROL_INSTRUCTIONAL_BUTTONS_STRING, 2, 51, 0), "Quit");
            scaleform.CallFunction("DRAW_INSTRUCTIONAL_BUTTONS", -1);
            scaleform.Render2D();
        }

        public void ShowInstructionalButtonsVT()
        {
            Scaleform scaleform = InstructionalButtons ?? (InstructionalButtons = new Scaleform("instructional_buttons"));
            scaleform.CallFunction("CLEAR_ALL");
            scaleform.CallFunction("TOGGLE_MOUSE_BUTTONS", 0);
            scaleform.CallFunction("CREATE_CONTAINER");
            // Control IDs 176, 172, 173 and 51 are shown here as Select Node, Selection Up,
            // Selection Down and Quit.
            scaleform.CallFunction("SET_DATA_SLOT", 0, Function.Call<string>(Hash.GET_CONTROL_INSTRUCTIONAL_BUTTONS_STRING, 2, 176, 0), "Select Node");
            scaleform.CallFunction("SET_DATA_SLOT", 1, Function.Call<string>(Hash.GET_CONTROL_INSTRUCTIONAL_BUTTONS_STRING, 2, 172, 0), "Selection Up");
            scaleform.CallFunction("SET_DATA_SLOT", 2, Function.Call<string>(Hash.GET_CONTROL_INSTRUCTIONAL_BUTTONS_STRING, 2, 173, 0), "Selection Down");
            scaleform.CallFunction("SET_DATA_SLOT", 3, Function.Call<string>(Hash.GET_CONTROL_INSTRUCTIONAL_BUTTONS_STRING, 2, 51, 0), "Quit");
            scaleform.CallFunction("DRAW_INSTRUCTIONAL_BUTTONS", -1);
            scaleform.Render2D();
        }

        public string ReturnNFC_Retro(char C)
        {
            string str = "";
            // int.Parse throws for non-digit characters.
            int num = int.Parse(C.ToString());
            if (num == 0)
                str = "0";
            if (num == 1)
                str = "1";
            if (num == 2)
                str = "2";
            if (num == 3)
                str = "3";
            if (num == 4)
                str = "4";
            if (num == 5)
                str = "5";
            if (num == 6)
                str = "6";
            if (num == 7)
                str = "7";
            if (num == 8)
                str = "8";
            if (num == 9)
                str = "9";
            return str;
        }

        public string ReturnNFC_Retro(int C)
        {
            string str = "";
            int num = C;
            if (num == 0)
                str = "0";
            if (num == 1)
                str = "1";
            if (num == 2)
                str = "2";
            if (num == 3)
                str = "3";
            if (num == 4)
                str = "4";
            if (num == 5)
                str = "5";
            if (num == 6)
                str = "6";
            if (num == 7)
                str = "7";
            if (num == 8)
                str = "8";
            if (num == 9)
                str = "9";
            return str;
        }

        public string ReturnNFCPH_Retro(char C)
        {
            string str = "";
            // int.Parse throws for non-digit characters; digits map to two-digit texture suffixes
            // such as 05.
            int num = int.Parse(C.ToString());
            if (num == 0)
                str = "fingerprint_hacking_minigame_numbers_00";
            if (num == 1)
                str = "fingerprint_hacking_minigame_numbers_01";
            if (num == 2)
                str = "fingerprint_hacking_minigame_numbers_02";
            if (num == 3)
                str = "fingerprint_hacking_minigame_numbers_03";
            if (num == 4)
                str = "fingerprint_hacking_minigame_numbers_04";
            if (num == 5)
                str = "fingerprint_hacking_minigame_numbers_05";
            if (num == 6)
                str = "fingerprint_hacking_minigame_numbers_06";
            if (num == 7)
                str = "fingerprint_hacking_minigame_numbers_07";
            if (num == 8)
                str = "fingerprint_hacking_minigame_numbers_08";
            if (num == 9)
                str = "fingerprint_hacking_minigame_numbers_09";
            return str;
        }

        public string ReturnNFCPH_Retro(int C)
        {
            // Values outside 0 to 9 return an empty string.
            string str = "";
            int num = C;
            if (num == 0)
                str = "fingerprint_hacking_minigame_numbers_00";
            if (num == 1)
                str = "fingerprint_hacking_minigame_numbers_01";
            if (num == 2)
                str = "fingerprint_hacking_minigame_numbers_02";
            if (num == 3)
                str = "fingerprint_hacking_minigame_numbers_03";
            if (num == 4)
                str = "fingerprint_hacking_minigame_numbers_04";
            if (num == 5)
                str = "fingerprint_hacking_minigame_numbers_05";
            if (num == 6)
                str = "fingerprint_hacking_minigame_numbers_06";
            if (num == 7)
                str = "fingerprint_hacking_minigame_numbers_07";
            if (num == 8)
                str = "fingerprint_hacking_minigame_numbers_08";
            if (num == 9)
                str = "fingerprint_hacking_minigame_numbers_09";
            return str;
        }
    }
}
