// Stand-in for the game's screen natives: text commands build help text, on-screen text and feed
// posts from their components, and scaleform movies receive method calls; each is printed as
// GameState prints the screen. Drawing sprites, rects and movies prints nothing.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace GTA.Native
{
    static partial class Natives
    {
        static readonly List<string> components = new List<string>();
        static string label;
        static int nextMovie = 1;
        internal static readonly Dictionary<int, string> movies = new Dictionary<int, string>();
        static int methodMovie;
        static string method;
        static readonly List<object> parameters = new List<object>();

        /// <summary>The text of a finished text command: its components, or its label when it has none.</summary>
        static string TakeText()
        {
            string text = components.Count > 0 ? string.Concat(components) : label;
            components.Clear();
            return text;
        }

        static Native Begin => a =>
        {
            label = (string)a[0];
            components.Clear();
            return null;
        };

        static partial void Screen()
        {
            table[Hash.BEGIN_TEXT_COMMAND_THEFEED_POST] = Begin;
            table[Hash.BEGIN_TEXT_COMMAND_DISPLAY_HELP] = Begin;
            table[Hash.BEGIN_TEXT_COMMAND_DISPLAY_TEXT] = Begin;
            table[Hash.BEGIN_TEXT_COMMAND_SCALEFORM_STRING] = Begin;
            table[Hash.ADD_TEXT_COMPONENT_SUBSTRING_PLAYER_NAME] = a =>
            {
                components.Add((string)a[0]);
                return null;
            };
            table[Hash.ADD_TEXT_COMPONENT_INTEGER] = a =>
            {
                components.Add(Int(a[0]).ToString(CultureInfo.InvariantCulture));
                return null;
            };
            // Texture dictionary, texture, flash, icon, sender, subject.
            table[Hash.END_TEXT_COMMAND_THEFEED_POST_MESSAGETEXT] = a =>
            {
                GameState.Print("feed", a[4] + " / " + a[5] + ": " + TakeText());
                return 1;
            };
            table[Hash.END_TEXT_COMMAND_DISPLAY_HELP] = a =>
            {
                GameState.Draw("help", "", TakeText());
                return null;
            };
            table[Hash.END_TEXT_COMMAND_DISPLAY_TEXT] = a =>
            {
                GameState.Draw("text", FormattableString.Invariant($"{Float(a[0]):0.###},{Float(a[1]):0.###}"), TakeText());
                return null;
            };
            table[Hash.END_TEXT_COMMAND_SCALEFORM_STRING] = a =>
            {
                parameters.Add(TakeText());
                return null;
            };
            table[Hash.ABSI] = a => System.Math.Abs(Int(a[0]));

            table[Hash.REQUEST_SCALEFORM_MOVIE] = a => RequestMovie((string)a[0]);
            table[Hash.REQUEST_SCALEFORM_MOVIE_WITH_IGNORE_SUPER_WIDESCREEN] = a => RequestMovie((string)a[0]);
            table[Hash.SET_SCALEFORM_MOVIE_AS_NO_LONGER_NEEDED] = a =>
            {
                unsafe
                {
                    movies.Remove(*(int*)(IntPtr)a[0]);
                }
                return null;
            };
            table[Hash.BEGIN_SCALEFORM_MOVIE_METHOD] = a =>
            {
                methodMovie = Int(a[0]);
                method = (string)a[1];
                parameters.Clear();
                return true;
            };
            table[Hash.SCALEFORM_MOVIE_METHOD_ADD_PARAM_INT] = a => Parameter(Int(a[0]));
            table[Hash.SCALEFORM_MOVIE_METHOD_ADD_PARAM_FLOAT] = a => Parameter(Float(a[0]));
            table[Hash.SCALEFORM_MOVIE_METHOD_ADD_PARAM_BOOL] = a => Parameter(Bool(a[0]));
            table[Hash.END_SCALEFORM_MOVIE_METHOD] = a =>
            {
                CallMovie(methodMovie, method, parameters);
                return null;
            };
        }

        static object Parameter(object value)
        {
            parameters.Add(value);
            return null;
        }

        internal static int RequestMovie(string name)
        {
            // Each request loads a movie of its own, which keeps its handle until it is released.
            movies[nextMovie] = name;
            return nextMovie++;
        }

        /// <summary>Prints a method call on a movie; a call repeated each frame prints once.</summary>
        internal static void CallMovie(int handle, string name, IEnumerable<object> args)
        {
            string[] values = args.Select(v => v is bool b ? (b ? "true" : "false") : Convert.ToString(v, CultureInfo.InvariantCulture)).ToArray();
            movies.TryGetValue(handle, out string movie);
            GameState.Draw("scaleform " + movie, handle + " " + name + " " + values.FirstOrDefault(), name + "(" + string.Join(", ", values) + ")");
        }
    }
}
