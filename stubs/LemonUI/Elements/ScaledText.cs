// Stand-in for LemonUI's ScaledText: drawing it prints its text, as GameState prints the screen.
using System;
using System.Drawing;
using GTA;
using GTA.UI;
using Font = GTA.UI.Font;

namespace LemonUI.Elements
{
    public class ScaledText
    {
        public ScaledText(PointF pos, string text)
        {
            Position = pos;
            Text = text;
        }

        public PointF Position { get; set; }

        public string Text { get; set; }

        public Color Color { get; set; } = Color.White;

        public Font Font { get; set; }

        public float Scale { get; set; } = 1f;

        public Alignment Alignment { get; set; }

        /// <summary>
        /// Ignores colour, font, scale and alignment, which LemonUI renders.
        /// </summary>
        public void Draw() => GameState.Draw("text", FormattableString.Invariant($"{Position.X:0.###},{Position.Y:0.###}"), Text);
    }
}
