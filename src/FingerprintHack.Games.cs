/*
 * Starts and stops a set of hacking minigames and holds their shared setup state. Most Call
 * methods act as toggles. On start they reset their minigame's fields and may lock player control,
 * roll a random puzzle layout or play an intro movie. On stop they clear the on-flag and, in most
 * cases, give control back. The static Run methods only set BINK or minigame flags, which
 * per-frame code elsewhere in the class reads. LoadHacker and UnloadHacker bracket the brute-force
 * game: the first blocks until the laptop movie, textures and animations are resident, and the
 * second stops its sounds and releases those assets.
 */
using System;
using System.Collections.Generic;
using GTA;
using GTA.Native;
using GTA.UI;

namespace CalveTix
{
	public partial class FingerprintHack : Script
	{
		/// <summary>
		/// Resets the brute-force session (both stages not done, three lives, IP attempt cleared,
		/// scaleform drawing off) and then blocks the script with 10 ms waits until each asset is
		/// loaded. None of these loops has a timeout, so the method returns only once every
		/// requested asset is present.
		/// </summary>
		private void LoadHacker(bool playBoth)
		{
			BruteForcehackDone = false;
			IPHackDone = false;
			PlayBoth = playBoth;
			// Game.GameTime is in milliseconds, so this records the session's starting point in
			// game time.
			IpTryFailedTimer = Game.GameTime;
			TRYDL = false;
			Hacking_Lives = 3f;
			IpTry = false;
			DrawHackScaleform = false;
			// Draw order 1 applies to the script graphics drawn after this call, such as the
			// hacking movie and sprites.
			Function.Call(Hash.SET_SCRIPT_GFX_DRAW_ORDER, new InputArgument[]
			{
				1
			});
			// Loads the "HACK" text block into additional text slot 3, so labels from that block
			// can be shown.
			Function.Call(Hash.REQUEST_ADDITIONAL_TEXT, new InputArgument[]
			{
				"HACK",
				3
			});
			string movieName;
			// Either aspect ratio ends up with the same Hacking_PC movie.
			if (Function.Call<bool>(Hash.GET_IS_WIDESCREEN, new InputArgument[0]))
			{
				movieName = "Hacking_PC";
				GUIscaleform = new Scaleform(movieName);
			}
			else
			{
				movieName = "Hacking_PC";
				GUIscaleform = new Scaleform(movieName);
			}
			// The raw native handle is kept because the natives below, and UnloadHacker, work with
			// the integer handle rather than the wrapper.
			hackingScaleform = GUIscaleform.Handle;
			// Movie methods sent before the movie loads would have nothing to act on, so the
			// script waits for it first.
			while (!Function.Call<bool>(Hash.HAS_SCALEFORM_MOVIE_LOADED, new InputArgument[]
			{
				hackingScaleform
			}))
			{
				Script.Wait(10);
			}
			// Calls the movie's SET_CURSOR_VISIBILITY method with false to hide its cursor. A
			// movie method call is the begin, parameter and end sequence of natives, in that
			// order.
			Function.Call(Hash.BEGIN_SCALEFORM_MOVIE_METHOD, new InputArgument[]
			{
				hackingScaleform,
				"SET_CURSOR_VISIBILITY"
			});
			Function.Call(Hash.SCALEFORM_MOVIE_METHOD_ADD_PARAM_BOOL, new InputArgument[]
			{
				false
			});
			Function.Call(Hash.END_SCALEFORM_MOVIE_METHOD, new InputArgument[0]);
			// The six desktop texture dictionaries, numbered 0 to 5, are requested and awaited one
			// at a time. UnloadHacker releases the same six.
			Function.Call(Hash.REQUEST_STREAMED_TEXTURE_DICT, new InputArgument[]
			{
				"HACKING_PC_desktop_0",
				false
			});
			while (!Function.Call<bool>(Hash.HAS_STREAMED_TEXTURE_DICT_LOADED, new InputArgument[]
			{
				"HACKING_PC_desktop_0"
			}))
			{
				Script.Wait(10);
			}
			Function.Call(Hash.REQUEST_STREAMED_TEXTURE_DICT, new InputArgument[]
			{
				"HACKING_PC_desktop_1",
				false
			});
			while (!Function.Call<bool>(Hash.HAS_STREAMED_TEXTURE_DICT_LOADED, new InputArgument[]
			{
				"HACKING_PC_desktop_1"
			}))
			{
				Script.Wait(10);
			}
			Function.Call(Hash.REQUEST_STREAMED_TEXTURE_DICT, new InputArgument[]
			{
				"HACKING_PC_desktop_2",
				false
			});
			while (!Function.Call<bool>(Hash.HAS_STREAMED_TEXTURE_DICT_LOADED, new InputArgument[]
			{
				"HACKING_PC_desktop_2"
			}))
			{
				Script.Wait(10);
			}
			Function.Call(Hash.REQUEST_STREAMED_TEXTURE_DICT, new InputArgument[]
			{
				"HACKING_PC_desktop_3",
				false
			});
			while (!Function.Call<bool>(Hash.HAS_STREAMED_TEXTURE_DICT_LOADED, new InputArgument[]
			{
				"HACKING_PC_desktop_3"
			}))
			{
				Script.Wait(10);
			}
			Function.Call(Hash.REQUEST_STREAMED_TEXTURE_DICT, new InputArgument[]
			{
				"HACKING_PC_desktop_4",
				false
			});
			while (!Function.Call<bool>(Hash.HAS_STREAMED_TEXTURE_DICT_LOADED, new InputArgument[]
			{
				"HACKING_PC_desktop_4"
			}))
			{
				Script.Wait(10);
			}
			Function.Call(Hash.REQUEST_STREAMED_TEXTURE_DICT, new InputArgument[]
			{
				"HACKING_PC_desktop_5",
				false
			});
			while (!Function.Call<bool>(Hash.HAS_STREAMED_TEXTURE_DICT_LOADED, new InputArgument[]
			{
				"HACKING_PC_desktop_5"
			}))
			{
				Script.Wait(10);
			}
			// The animation dictionaries are loaded in the same request-then-wait pattern before
			// the session is marked as loaded.
			Function.Call(Hash.REQUEST_ANIM_DICT, new InputArgument[]
			{
				"anim@heists@keypad@"
			});
			while (!Function.Call<bool>(Hash.HAS_ANIM_DICT_LOADED, new InputArgument[]
			{
				"anim@heists@keypad@"
			}))
			{
				Script.Wait(10);
			}
			Function.Call(Hash.REQUEST_ANIM_DICT, new InputArgument[]
			{
				"missheist_jewel@hacking"
			});
			while (!Function.Call<bool>(Hash.HAS_ANIM_DICT_LOADED, new InputArgument[]
			{
				"missheist_jewel@hacking"
			}))
			{
				Script.Wait(10);
			}
			Function.Call(Hash.REQUEST_ANIM_DICT, new InputArgument[]
			{
				"anim@heists@ornate_bank@hack"
			});
			while (!Function.Call<bool>(Hash.HAS_ANIM_DICT_LOADED, new InputArgument[]
			{
				"anim@heists@ornate_bank@hack"
			}))
			{
				Script.Wait(10);
			}
			Function.Call(Hash.REQUEST_ANIM_DICT, new InputArgument[]
			{
				"anim@heists@keypad@"
			});
			while (!Function.Call<bool>(Hash.HAS_ANIM_DICT_LOADED, new InputArgument[]
			{
				"anim@heists@keypad@"
			}))
			{
				Script.Wait(10);
			}
			Function.Call(Hash.REQUEST_ANIM_DICT, new InputArgument[]
			{
				"missheist_jewel@hacking"
			});
			while (!Function.Call<bool>(Hash.HAS_ANIM_DICT_LOADED, new InputArgument[]
			{
				"missheist_jewel@hacking"
			}))
			{
				Script.Wait(10);
			}
			// Index 0 marks the hacker as loaded. UnloadHacker sets it back to -1.
			Hacking_Index = 0;
		}

		/// <summary>
		/// Clears the brute-force flag first and then frees what LoadHacker acquired. A sound is
		/// stopped, and its id reset to -1, only while the game reports it as unfinished.
		/// </summary>
		private void UnloadHacker()
		{
			BruteForceHackOn = false;
			if (!Function.Call<bool>(Hash.HAS_SOUND_FINISHED, new InputArgument[]
			{
				IPSound
			}))
			{
				Function.Call(Hash.STOP_SOUND, new InputArgument[]
				{
					IPSound
				});
				IPSound = -1;
			}
			if (!Function.Call<bool>(Hash.HAS_SOUND_FINISHED, new InputArgument[]
			{
				MoveSound
			}))
			{
				Function.Call(Hash.STOP_SOUND, new InputArgument[]
				{
					MoveSound
				});
				MoveSound = -1;
			}
			// The release native takes the movie handle by pointer, so the address of a local copy
			// is passed. This needs the project compiled with unsafe code enabled.
			unsafe
			{
				int handle = hackingScaleform;
				Function.Call(Hash.SET_SCALEFORM_MOVIE_AS_NO_LONGER_NEEDED, new InputArgument[]
				{
					(void*)(&handle)
				});
			}
			// Zero records that no hacking movie is held.
			hackingScaleform = 0;
			// The desktop textures and hacking animations that LoadHacker loaded are released too.
			for (int i = 0; i < 6; i++)
				Function.Call(Hash.SET_STREAMED_TEXTURE_DICT_AS_NO_LONGER_NEEDED, "HACKING_PC_desktop_" + i);
			// The list is written out in full here, so a dictionary added to LoadHacker also has
			// to be added to this list.
			foreach (string dict in new[] { "anim@heists@keypad@", "missheist_jewel@hacking", "anim@heists@ornate_bank@hack" })
				Function.Call(Hash.REMOVE_ANIM_DICT, dict);
			Hacking_Index = -1;
			// Player control is handed back before the one-second pause, during which this script
			// does nothing else.
			Game.Player.CanControlCharacter = true;
			Script.Wait(1000);
			// A zero-length wait task is given to the character after the pause.
			Game.Player.Character.Task.Wait(0);
		}

		/// <summary>
		/// Returns 1 once the laptop movie is loaded and the progress update was sent, otherwise 0.
		/// It is meant to be called each frame until it succeeds; the movie is requested once.
		/// </summary>
		public int DrawFIBHack(string amt)
		{
			// Zero means the movie has not been requested, so the request is made once and the
			// handle is reused on later calls.
			if (LaptopMovie == 0)
			{
				LaptopMovie = Function.Call<int>(Hash.REQUEST_SCALEFORM_MOVIE_WITH_IGNORE_SUPER_WIDESCREEN, new InputArgument[]
				{
					"MORGUE_LAPTOP"
				});
			}
			if (Function.Call<bool>(Hash.HAS_SCALEFORM_MOVIE_LOADED, new InputArgument[]
			{
				LaptopMovie
			}))
			{
				Function.Call(Hash.BEGIN_SCALEFORM_MOVIE_METHOD, new InputArgument[]
				{
					LaptopMovie,
					"SET_PROGRESS_PERCENT"
				});
				// If the text is not a number, TryParse leaves percent at 0. For example "45" sets
				// the bar to 45, while "abc" sets it to 0.
				int.TryParse(amt, out int percent);
				Function.Call(Hash.SCALEFORM_MOVIE_METHOD_ADD_PARAM_INT, new InputArgument[]
				{
					percent
				});
				Function.Call(Hash.END_SCALEFORM_MOVIE_METHOD, new InputArgument[0]);
				return 1;
			}
			return 0;
		}

		/// <summary>
		/// The dictionary is requested on every call and the sprite is drawn only once the
		/// dictionary has loaded, so the first frames after a new dictionary is used draw nothing.
		/// The sprite is drawn with heading 0.
		/// </summary>
		private void drawSprite(string textureDict, string textureName, float screenX, float screenY, float width, float height, int r, int g, int b, int alpha)
		{
			Function.Call(Hash.REQUEST_STREAMED_TEXTURE_DICT, new InputArgument[]
			{
				textureDict,
				0
			});
			if (Function.Call<bool>(Hash.HAS_STREAMED_TEXTURE_DICT_LOADED, new InputArgument[]
			{
				textureDict
			}))
			{
				Function.Call(Hash.DRAW_SPRITE, new InputArgument[]
				{
					textureDict,
					textureName,
					screenX,
					screenY,
					width,
					height,
					0,
					r,
					g,
					b,
					alpha,
					0
				});
			}
		}

		/// <summary>
		/// The test is inclusive at both ends and returns 1 or 0 rather than a bool. With a top of
		/// 0.3 and a bottom of 0.6, the value 0.6 gives 1 and 0.61 gives 0.
		/// </summary>
		private int WithinLoadingBar(float value)
		{
			if (value >= loadingBarTop && value <= loadingBarBottom)
			{
				return 1;
			}
			return 0;
		}

		/// <summary>
		/// Requests the movie again on every call and keeps the latest handle in scaleformloading.
		/// Callers poll until it returns 1 and then use that field.
		/// </summary>
		private int LoadScaleform(string movieName)
		{
			scaleformloading = Function.Call<int>(Hash.REQUEST_SCALEFORM_MOVIE_WITH_IGNORE_SUPER_WIDESCREEN, new InputArgument[]
			{
				movieName
			});
			if (Function.Call<bool>(Hash.HAS_SCALEFORM_MOVIE_LOADED, new InputArgument[]
			{
				scaleformloading
			}))
			{
				return 1;
			}
			return 0;
		}

		/// <summary>
		/// Re-requests the dictionary and yields one frame per pass until it has loaded. It returns
		/// the same name, so the call can be written inline where the dictionary name is needed.
		/// </summary>
		public static string LoadDict(string dict)
		{
			while (!Function.Call<bool>(Hash.HAS_ANIM_DICT_LOADED, new InputArgument[]
			{
				dict
			}))
			{
				Function.Call(Hash.REQUEST_ANIM_DICT, new InputArgument[]
				{
					dict
				});
				Script.Yield();
			}
			return dict;
		}

		/// <summary>
		/// On start, locks player control, plays the voltage intro movie, sets HackStage to 0 and
		/// marks the minigame on. On stop, restores control and clears the flags and the stored
		/// movie handle; RunVoltageHack is what stops and releases the movie itself.
		/// </summary>
		public void CallVoltageHack()
		{
			if (!PlayingVoltageMG)
			{
				Game.Player.CanControlCharacter = false;
				VideoPlaying = false;
				BINKMovie = -1;
				// The id returned by SET_BINK_MOVIE goes into the static BINKMovie, which
				// RunVoltageHack later stops and releases.
				BINKMovie = Function.Call<int>(Hash.SET_BINK_MOVIE, new InputArgument[]
				{
					"voltage_intro"
				});
				Function.Call(Hash.PLAY_BINK_MOVIE, new InputArgument[]
				{
					BINKMovie
				});
				VideoPlaying = true;
				HackStage = 0;
				PlayingVoltageMG = true;
				return;
			}
			if (PlayingVoltageMG)
			{
				Game.Player.CanControlCharacter = true;
				VideoPlaying = false;
				BINKMovie = -1;
				BINKMovie = -1;
				PlayingVoltageMG = false;
			}
		}

		/// <summary>
		/// Stops and releases whichever movie BINKMovie holds, then sets VoltageHack to 1 for the
		/// per-frame code. Because the field is static, it acts on the last movie started by any
		/// minigame.
		/// </summary>
		public static void RunVoltageHack()
		{
			VideoPlaying = false;
			Function.Call(Hash.STOP_BINK_MOVIE, new InputArgument[]
			{
				BINKMovie
			});
			Function.Call(Hash.RELEASE_BINK_MOVIE, new InputArgument[]
			{
				BINKMovie
			});
			VoltageHack = 1;
		}

		/// <summary>
		/// On start, rolls a random fingerprint and a number of hacks, builds eight candidate lists
		/// of slices, plays the intro movie and freezes the player in place. On stop, restores
		/// control and movement.
		/// </summary>
		public void CallCopyPrintHack()
		{
			if (!CopyPrintHackOn)
			{
				Game.Player.CanControlCharacter = false;
				PHHackSuccess = false;
				PHTimeLeft = 340f;
				VideoPlaying = false;
				BINKMovie = -1;
				Random random = new Random();
				// Next(1, 801) gives 1 to 800. Each band of 100 maps to one of eight prints. For
				// example, Print = 250 falls in the 201–300 band, giving PrintNum 3 and
				// "mpfclone_retro_printfull3".
				Print = random.Next(1, 801);
				if (Print > 0 && !(Print > 100))
				{
					PrintNum = 1;
					PrintDict = "mpfclone_retro_printfull1";
				}
				if (Print > 100 && !(Print > 200))
				{
					PrintNum = 2;
					PrintDict = "mpfclone_retro_printfull2";
				}
				if (Print > 200 && !(Print > 300))
				{
					PrintNum = 3;
					PrintDict = "mpfclone_retro_printfull3";
				}
				if (Print > 300 && !(Print > 400))
				{
					PrintNum = 4;
					PrintDict = "mpfclone_retro_printfull4";
				}
				if (Print > 400 && !(Print > 500))
				{
					PrintNum = 5;
					PrintDict = "mpfclone_retro_printfull5";
				}
				if (Print > 500 && !(Print > 600))
				{
					PrintNum = 6;
					PrintDict = "mpfclone_retro_printfull6";
				}
				if (Print > 600 && !(Print > 700))
				{
					PrintNum = 7;
					PrintDict = "mpfclone_retro_printfull7";
				}
				if (Print > 700 && !(Print > 800))
				{
					PrintNum = 8;
					PrintDict = "mpfclone_retro_printfull8";
				}
				// The section lists are emptied so a new session does not keep the slices from an
				// earlier one.
				if (Section1Print.Count > 0)
				{
					Section1Print.Clear();
				}
				if (Section2Print.Count > 0)
				{
					Section2Print.Clear();
				}
				if (Section3Print.Count > 0)
				{
					Section3Print.Clear();
				}
				if (Section4Print.Count > 0)
				{
					Section4Print.Clear();
				}
				if (Section5Print.Count > 0)
				{
					Section5Print.Clear();
				}
				if (Section6Print.Count > 0)
				{
					Section6Print.Clear();
				}
				if (Section7Print.Count > 0)
				{
					Section7Print.Clear();
				}
				if (Section8Print.Count > 0)
				{
					Section8Print.Clear();
				}
				// Values 1 to 400 map to 1 to 4 hacks in equal bands of 100. For example, a roll
				// of 301 gives 4.
				int hacksRoll = random.Next(1, 401);
				if (hacksRoll > 0 && !(hacksRoll > 100))
				{
					HacksToComplete = 1;
				}
				if (hacksRoll > 100 && !(hacksRoll > 200))
				{
					HacksToComplete = 2;
				}
				if (hacksRoll > 200 && !(hacksRoll > 300))
				{
					HacksToComplete = 3;
				}
				if (hacksRoll > 300 && !(hacksRoll > 400))
				{
					HacksToComplete = 4;
				}
				HacksCompleted = 0;
				// Index 0 of each section holds the chosen print's correct slice for that section.
				// PrintNum is one digit, so the "_0" prefix gives names such as "..._03_slice_05".
				Section1Print.Add("fingerprint_hacking_minigame_fingerprints_0" + PrintNum + "_slice_01");
				Section2Print.Add("fingerprint_hacking_minigame_fingerprints_0" + PrintNum + "_slice_02");
				Section3Print.Add("fingerprint_hacking_minigame_fingerprints_0" + PrintNum + "_slice_03");
				Section4Print.Add("fingerprint_hacking_minigame_fingerprints_0" + PrintNum + "_slice_04");
				Section5Print.Add("fingerprint_hacking_minigame_fingerprints_0" + PrintNum + "_slice_05");
				Section6Print.Add("fingerprint_hacking_minigame_fingerprints_0" + PrintNum + "_slice_06");
				Section7Print.Add("fingerprint_hacking_minigame_fingerprints_0" + PrintNum + "_slice_07");
				Section8Print.Add("fingerprint_hacking_minigame_fingerprints_0" + PrintNum + "_slice_08");
				// Each of the 200 rounds draws one random entry from Prints for each section. An
				// entry is added only if it is not the correct slice, is not already in the list,
				// and the list holds fewer than 15. Each section ends with at most 15 unique
				// entries and can have fewer if Prints has few eligible names. Prints must not be
				// empty, or the indexer throws.
				for (int i = 0; i < 200; i++)
				{
					int printIndex = random.Next(0, Prints.Count);
					if (!Prints[printIndex].Equals("fingerprint_hacking_minigame_fingerprints_0" + PrintNum + "_slice_01") && !Prints[printIndex].Contains("fingerprint_hacking_minigame_fingerprints_0" + PrintNum + "_slice_01") && !Section1Print.Contains(Prints[printIndex]) && Section1Print.Count < 15)
					{
						Section1Print.Add(Prints[printIndex]);
						printIndex = random.Next(0, Prints.Count);
					}
					printIndex = random.Next(0, Prints.Count);
					if (!Prints[printIndex].Equals("fingerprint_hacking_minigame_fingerprints_0" + PrintNum + "_slice_02") && !Prints[printIndex].Contains("fingerprint_hacking_minigame_fingerprints_0" + PrintNum + "_slice_02") && !Section2Print.Contains(Prints[printIndex]) && Section2Print.Count < 15)
					{
						Section2Print.Add(Prints[printIndex]);
						printIndex = random.Next(0, Prints.Count);
					}
					printIndex = random.Next(0, Prints.Count);
					if (!Prints[printIndex].Equals("fingerprint_hacking_minigame_fingerprints_0" + PrintNum + "_slice_03") && !Prints[printIndex].Contains("fingerprint_hacking_minigame_fingerprints_0" + PrintNum + "_slice_03") && !Section3Print.Contains(Prints[printIndex]) && Section3Print.Count < 15)
					{
						Section3Print.Add(Prints[printIndex]);
						printIndex = random.Next(0, Prints.Count);
					}
					printIndex = random.Next(0, Prints.Count);
					if (!Prints[printIndex].Equals("fingerprint_hacking_minigame_fingerprints_0" + PrintNum + "_slice_04") && !Prints[printIndex].Contains("fingerprint_hacking_minigame_fingerprints_0" + PrintNum + "_slice_04") && !Section4Print.Contains(Prints[printIndex]) && Section4Print.Count < 15)
					{
						Section4Print.Add(Prints[printIndex]);
						printIndex = random.Next(0, Prints.Count);
					}
					printIndex = random.Next(0, Prints.Count);
					if (!Prints[printIndex].Equals("fingerprint_hacking_minigame_fingerprints_0" + PrintNum + "_slice_05") && !Prints[printIndex].Contains("fingerprint_hacking_minigame_fingerprints_0" + PrintNum + "_slice_05") && !Section5Print.Contains(Prints[printIndex]) && Section5Print.Count < 15)
					{
						Section5Print.Add(Prints[printIndex]);
						printIndex = random.Next(0, Prints.Count);
					}
					printIndex = random.Next(0, Prints.Count);
					if (!Prints[printIndex].Equals("fingerprint_hacking_minigame_fingerprints_0" + PrintNum + "_slice_06") && !Prints[printIndex].Contains("fingerprint_hacking_minigame_fingerprints_0" + PrintNum + "_slice_06") && !Section6Print.Contains(Prints[printIndex]) && Section6Print.Count < 15)
					{
						Section6Print.Add(Prints[printIndex]);
						printIndex = random.Next(0, Prints.Count);
					}
					printIndex = random.Next(0, Prints.Count);
					if (!Prints[printIndex].Equals("fingerprint_hacking_minigame_fingerprints_0" + PrintNum + "_slice_07") && !Prints[printIndex].Contains("fingerprint_hacking_minigame_fingerprints_0" + PrintNum + "_slice_07") && !Section7Print.Contains(Prints[printIndex]) && Section7Print.Count < 15)
					{
						Section7Print.Add(Prints[printIndex]);
						printIndex = random.Next(0, Prints.Count);
					}
					printIndex = random.Next(0, Prints.Count);
					if (!Prints[printIndex].Equals("fingerprint_hacking_minigame_fingerprints_0" + PrintNum + "_slice_08") && !Prints[printIndex].Contains("fingerprint_hacking_minigame_fingerprints_0" + PrintNum + "_slice_08") && !Section8Print.Contains(Prints[printIndex]) && Section8Print.Count < 15)
					{
						Section8Print.Add(Prints[printIndex]);
						printIndex = random.Next(0, Prints.Count);
					}
				}
				// Each starting selection is a random index within its own section and can be 0,
				// the correct slice.
				Selection1 = random.Next(0, Section1Print.Count);
				Selection2 = random.Next(0, Section2Print.Count);
				Selection3 = random.Next(0, Section3Print.Count);
				Selection4 = random.Next(0, Section4Print.Count);
				Selection5 = random.Next(0, Section5Print.Count);
				Selection6 = random.Next(0, Section6Print.Count);
				Selection7 = random.Next(0, Section7Print.Count);
				Selection8 = random.Next(0, Section8Print.Count);
				BINKMovie = Function.Call<int>(Hash.SET_BINK_MOVIE, new InputArgument[]
				{
					"fingerprint_intro"
				});
				Function.Call(Hash.PLAY_BINK_MOVIE, new InputArgument[]
				{
					BINKMovie
				});
				VideoPlaying = true;
				HackStage = 0;
				// Freezing the position holds the player in place during the minigame. The stop
				// branch undoes this.
				Game.Player.Character.IsPositionFrozen = true;
				CopyPrintHackOn = true;
				return;
			}
			if (CopyPrintHackOn)
			{
				// Restores control and unfreezes the character. The intro movie is not stopped
				// here; RunCopyPrintHack stops and releases it.
				Game.Player.CanControlCharacter = true;
				VideoPlaying = false;
				BINKMovie = -1;
				BINKMovie = -1;
				Game.Player.Character.IsPositionFrozen = false;
				CopyPrintHackOn = false;
			}
		}

		/// <summary>
		/// Same pattern as RunVoltageHack: stops and releases the current movie, then raises
		/// CopyPrintHack for the per-frame code.
		/// </summary>
		public static void RunCopyPrintHack()
		{
			VideoPlaying = false;
			Function.Call(Hash.STOP_BINK_MOVIE, new InputArgument[]
			{
				BINKMovie
			});
			Function.Call(Hash.RELEASE_BINK_MOVIE, new InputArgument[]
			{
				BINKMovie
			});
			CopyPrintHack = 1;
		}

		/// <summary>
		/// On start, loads the drilling assets and audio banks, resets the dial, and rolls a
		/// three-number combination with all three numbers distinct. On stop, restores control and
		/// resets the stage and completion flag.
		/// </summary>
		public void CallPadLockHack()
		{
			if (!RunningPadLockMinigame)
			{
				Game.Player.CanControlCharacter = false;
				// Polls every 100 ms until the drill dictionary, the particle asset and every audio
				// bank have loaded; a bank request answers whether that bank is loaded.
				Function.Call(Hash.REQUEST_ANIM_DICT, new InputArgument[]
				{
					"anim@heists@fleeca_bank@drilling"
				});
				Function.Call(Hash.REQUEST_NAMED_PTFX_ASSET, new InputArgument[]
				{
					"fm_mission_controler"
				});
				while (!Function.Call<bool>(Hash.HAS_ANIM_DICT_LOADED, new InputArgument[]
				{
					"anim@heists@fleeca_bank@drilling"
				}) || !Function.Call<bool>(Hash.HAS_NAMED_PTFX_ASSET_LOADED, new InputArgument[]
				{
					"fm_mission_controler"
				}) || !Function.Call<bool>(Hash.REQUEST_AMBIENT_AUDIO_BANK, new InputArgument[]
				{
					"HEIST_FLEECA_DRILL",
					0,
					-1
				}) || !Function.Call<bool>(Hash.REQUEST_AMBIENT_AUDIO_BANK, new InputArgument[]
				{
					"HEIST_FLEECA_DRILL_2",
					0,
					-1
				}) || !Function.Call<bool>(Hash.REQUEST_AMBIENT_AUDIO_BANK, new InputArgument[]
				{
					"DLC_MPHEIST\\HEIST_FLEECA_DRILL",
					0,
					-1
				}) || !Function.Call<bool>(Hash.REQUEST_AMBIENT_AUDIO_BANK, new InputArgument[]
				{
					"DLC_MPHEIST\\HEIST_FLEECA_DRILL_2",
					0,
					-1
				}) || !Function.Call<bool>(Hash.REQUEST_AMBIENT_AUDIO_BANK, new InputArgument[]
				{
					"SAFE_CRACK",
					0,
					-1
				}) || !Function.Call<bool>(Hash.REQUEST_AMBIENT_AUDIO_BANK, new InputArgument[]
				{
					"DLC_Biker_Cracked_Sounds",
					0,
					-1
				}) || !Function.Call<bool>(Hash.REQUEST_AMBIENT_AUDIO_BANK, new InputArgument[]
				{
					"HUD_MINI_GAME_SOUNDSET",
					0,
					-1
				}) || !Function.Call<bool>(Hash.REQUEST_AMBIENT_AUDIO_BANK, new InputArgument[]
				{
					"MissionFailedSounds",
					0,
					-1
				}) || !Function.Call<bool>(Hash.REQUEST_AMBIENT_AUDIO_BANK, new InputArgument[]
				{
					"dlc_heist_fleeca_bank_door_sounds",
					0,
					-1
				}) || !Function.Call<bool>(Hash.REQUEST_AMBIENT_AUDIO_BANK, new InputArgument[]
				{
					"vault_door",
					0,
					-1
				}) || !Function.Call<bool>(Hash.REQUEST_SCRIPT_AUDIO_BANK, new InputArgument[]
				{
					"Alarms",
					0,
					-1
				}) || !Function.Call<bool>(Hash.REQUEST_AMBIENT_AUDIO_BANK, new InputArgument[]
				{
					"DLC_HEIST_FLEECA_SOUNDSET",
					0,
					-1
				}))
				{
					Script.Wait(100);
				}
				// The dial starts at zero rotation for each session.
				ActualRotation = 0f;
				Rotation = 0f;
				Random random = new Random();
				// Next(1, 98) returns 1 to 97, so each combination number falls in that range.
				Number1 = random.Next(1, 98);
				GotNo1 = false;
				Script.Wait(1);
				Number2 = random.Next(1, 98);
				GotNo2 = false;
				// Redraws Number2 until it differs from Number1, giving up after 2000 tries.
				for (int i = 0; i < 2000; i++)
				{
					if (Number2 == Number1)
					{
						Number2 = random.Next(1, 98);
						GotNo2 = false;
						continue;
					}
					break;
				}
				Script.Wait(1);
				Number3 = random.Next(1, 98);
				GotNo3 = false;
				// Ends only once all three numbers are distinct, or after 2000 tries. Number1 is
				// redrawn while it equals Number3 or Number2, so the combination can change after
				// Number2 was checked against it.
				for (int j = 0; j < 2000; j++)
				{
					if (Number3 == Number1 || Number2 == Number1)
					{
						Script.Wait(1);
						Number1 = random.Next(1, 98);
						GotNo2 = false;
					}
					if (Number3 == Number2)
					{
						Script.Wait(1);
						Number3 = random.Next(1, 98);
						GotNo2 = false;
					}
					if (Number3 != Number1 && Number3 != Number2 && Number2 != Number1)
					{
						break;
					}
				}
				Script.Wait(1);
				// HackStage 0 starts the padlock game from its first stage, and PDLHackComplete
				// starts false.
				HackStage = 0;
				RunningPadLockMinigame = true;
				PDLHackComplete = false;
				return;
			}
			if (RunningPadLockMinigame)
			{
				Game.Player.CanControlCharacter = true;
				HackStage = 0;
				RunningPadLockMinigame = false;
				PDLHackComplete = false;
			}
		}

		/// <summary>
		/// Only raises the flag. The combination and assets come from CallPadLockHack.
		/// </summary>
		public static void RunPadLockHack()
		{
			PadLockHack = 1;
		}

		/// <summary>
		/// On start, resets all four node pairs: four warning values of 255 each, four lives each,
		/// no selections, unlocked left nodes, and a 90-unit timer. It then rolls which right node
		/// each left node must connect to. On stop, it clears the selections and restores control.
		/// </summary>
		public void CallHotwireHack()
		{
			if (!HotWireMinigameOn)
			{
				Game.Player.CanControlCharacter = false;
				SelectingNode = false;
				Node1Warnings = new List<float>
				{
					255f,
					255f,
					255f,
					255f
				};
				Node2Warnings = new List<float>
				{
					255f,
					255f,
					255f,
					255f
				};
				Node3Warnings = new List<float>
				{
					255f,
					255f,
					255f,
					255f
				};
				Node4Warnings = new List<float>
				{
					255f,
					255f,
					255f,
					255f
				};
				RightNode_1Lives = 4;
				RightNode_2Lives = 4;
				RightNode_3Lives = 4;
				RightNode_4Lives = 4;
				HotwireTimeLeft = 90f;
				SuccessHotwire = false;
				HotwireloadingDelayTimer = 0f;
				HotwireloadingDelay = 0f;
				TokensSelected = 0;
				SelectedLeftNode_1 = 0;
				SelectedRightNode_1 = 0;
				SelectedLeftNode_2 = 0;
				SelectedRightNode_2 = 0;
				SelectedLeftNode_3 = 0;
				SelectedRightNode_3 = 0;
				SelectedLeftNode_4 = 0;
				SelectedRightNode_4 = 0;
				Random random = new Random();
				_1ID = 0;
				_2ID = 0;
				_3ID = 0;
				_4ID = 0;
				LeftNode_1Locked = 0;
				LeftNode_2Locked = 0;
				LeftNode_3Locked = 0;
				LeftNode_4Locked = 0;
				// -1 marks the correct IDs as not yet chosen. The roll below then assigns a layout
				// of four distinct values from 1 to 4.
				Correct_1ID = -1;
				Correct_2ID = -1;
				Correct_3ID = -1;
				Correct_4ID = -1;
				// Next(0, 100) gives 0 to 99, and the tens digit picks the layout. For example, a
				// roll of 25 takes the 20–29 branch: left nodes 1 to 4 connect to right nodes 2,
				// 4, 1 and 3.
				int layoutRoll = random.Next(0, 100);
				if (layoutRoll < 10)
				{
					Correct_1ID = 1;
					Correct_2ID = 2;
					Correct_3ID = 3;
					Correct_4ID = 4;
				}
				if (layoutRoll >= 10 && layoutRoll < 20)
				{
					Correct_1ID = 4;
					Correct_2ID = 3;
					Correct_3ID = 2;
					Correct_4ID = 1;
				}
				if (layoutRoll >= 20 && layoutRoll < 30)
				{
					Correct_1ID = 2;
					Correct_2ID = 4;
					Correct_3ID = 1;
					Correct_4ID = 3;
				}
				if (layoutRoll >= 30 && layoutRoll < 40)
				{
					Correct_1ID = 3;
					Correct_2ID = 1;
					Correct_3ID = 4;
					Correct_4ID = 2;
				}
				if (layoutRoll >= 40 && layoutRoll < 50)
				{
					Correct_1ID = 3;
					Correct_2ID = 4;
					Correct_3ID = 1;
					Correct_4ID = 2;
				}
				if (layoutRoll >= 50 && layoutRoll < 60)
				{
					Correct_1ID = 2;
					Correct_2ID = 1;
					Correct_3ID = 4;
					Correct_4ID = 3;
				}
				if (layoutRoll >= 60 && layoutRoll < 70)
				{
					Correct_1ID = 4;
					Correct_2ID = 3;
					Correct_3ID = 1;
					Correct_4ID = 2;
				}
				if (layoutRoll >= 60 && layoutRoll < 70)
				{
					Correct_1ID = 3;
					Correct_2ID = 1;
					Correct_3ID = 4;
					Correct_4ID = 2;
				}
				if (layoutRoll >= 70 && layoutRoll < 80)
				{
					Correct_1ID = 4;
					Correct_2ID = 1;
					Correct_3ID = 2;
					Correct_4ID = 3;
				}
				if (layoutRoll >= 80 && layoutRoll < 90)
				{
					Correct_1ID = 3;
					Correct_2ID = 1;
					Correct_3ID = 2;
					Correct_4ID = 4;
				}
				if (layoutRoll >= 90 && layoutRoll < 100)
				{
					Correct_1ID = 1;
					Correct_2ID = 4;
					Correct_3ID = 3;
					Correct_4ID = 2;
				}
				// The game opens with the left column active and no right node chosen.
				LeftSelected = true;
				RightSelected = false;
				RightNode = 0;
				Notification.Show("Hot Wire Minigame On");
				HackStage = 0;
				HotWireMinigameOn = true;
				Game.Player.CanControlCharacter = false;
				return;
			}
			// A notification reports the minigame's state on start and on stop.
			if (HotWireMinigameOn)
			{
				Game.Player.CanControlCharacter = true;
				LeftSelected = false;
				RightSelected = false;
				RightNode = 0;
				HackStage = 0;
				Notification.Show("Hot Wire Minigame off");
				HotWireMinigameOn = false;
				Game.Player.CanControlCharacter = true;
			}
		}

		public static void RunHotwireHack()
		{
			HotwireHack = 1;
		}

		/// <summary>
		/// Sets the type before the flag. CallBruteforceHack copies BruteforceType into
		/// HackToComplete, so the Run method has to come before the Call method for the type to
		/// take effect.
		/// </summary>
		public static void RunBruteforceHack_Numbers()
		{
			BruteforceType = 1;
			BruteforceHack = 1;
		}

		/// <summary>
		/// Type 2 of the three brute-force variants.
		/// </summary>
		public static void RunBruteforceHack_Password()
		{
			BruteforceType = 2;
			BruteforceHack = 1;
		}

		/// <summary>
		/// Type 3 of the three brute-force variants.
		/// </summary>
		public static void RunBruteforceHack_Both()
		{
			BruteforceType = 3;
			BruteforceHack = 1;
		}

		/// <summary>
		/// Acts as a toggle. Starting blocks inside LoadHacker until every asset has loaded, and
		/// stopping releases the movie and sounds.
		/// </summary>
		public void CallBruteforceHack()
		{
			if (!BruteForceHackOn)
			{
				// For example, after RunBruteforceHack_Password, HackToComplete becomes 2 for this
				// session.
				HackToComplete = BruteforceType;
				HackingSuccess = false;
				// This toggle always passes true for playBoth.
				LoadHacker(playBoth: true);
				BruteForceHackOn = true;
			}
			else if (BruteForceHackOn)
			{
				// Success is cleared on both start and stop, so a result from one session does not
				// carry into the next.
				HackingSuccess = false;
				UnloadHacker();
				BruteForceHackOn = false;
			}
		}

		/// <summary>
		/// Only raises the flag for the per-frame code.
		/// </summary>
		public static void RunFIBHack()
		{
			FIBHack = 1;
		}

		/// <summary>
		/// Only flips FIBHackOn. It loads no assets and does not change player control.
		/// </summary>
		public void CallFIBHack()
		{
			if (!FIBHackOn)
			{
				FIBHackOn = true;
			}
			else if (FIBHackOn)
			{
				FIBHackOn = false;
			}
		}

		/// <summary>
		/// Only raises the DataHack flag for the per-frame code.
		/// </summary>
		public static void RunDataCrack()
		{
			DataHack = 1;
		}
	}
}
