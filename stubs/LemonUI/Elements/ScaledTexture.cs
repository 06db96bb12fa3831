// Stand-in for LemonUI's ScaledTexture: a sprite, which prints nothing when drawn.
using System.Drawing;

namespace LemonUI.Elements
{
    public class ScaledTexture
    {
        public ScaledTexture(string dictionary, string texture)
        {
            Dictionary = dictionary;
            Texture = texture;
        }

        public string Dictionary { get; set; }

        public string Texture { get; set; }

        public PointF Position { get; set; }

        public SizeF Size { get; set; }

        public float Heading { get; set; }

        public Color Color { get; set; }

        /// <summary>
        /// LemonUI draws the sprite here; this stub does nothing.
        /// </summary>
        public void Draw()
        {
        }
    }
}
