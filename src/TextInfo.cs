using System.Drawing;
using System.Windows.Forms;

namespace Lansabex
{
    /// <summary>
    /// A drawing font, with a helper that shortens text to a pixel width.
    /// </summary>
    public class TextInfo
    {
        Font font;
        public Font Font { get { return font; } }

        public TextInfo(Font font)
        {
            this.font = font;
        }

        /// <summary>
        /// Cuts text, ending it with "...", until it fits width pixels in font.
        /// </summary>
        public static string Truncate(string text, float width, Font font)
        {
            if (text == null || TextRenderer.MeasureText(text, font).Width <= width)
                return text;
            for (int n = text.Length - 1; n > 0; n--)
            {
                string s = text.Substring(0, n) + "...";
                if (TextRenderer.MeasureText(s, font).Width <= width)
                    return s;
            }
            return "...";
        }
    }

    /// <summary>
    /// Line and horizontal alignment of the StaticList.SF_* entries.
    /// </summary>
    public class StringFormatInfo
    {
        StringAlignment lineAlignment, alignment;

        public StringFormatInfo(StringAlignment lineAlignment, StringAlignment alignment)
        {
            this.lineAlignment = lineAlignment;
            this.alignment = alignment;
        }

        public StringFormat Format()
        {
            return new StringFormat { LineAlignment = lineAlignment, Alignment = alignment };
        }
    }
}
