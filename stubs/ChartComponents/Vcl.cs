// Stand-in for the Vcl namespace of the chart component suite (fonts, pens and their enums), which cannot be had
// here. Only the members the WelleNor sources use; values are kept as set.
using System.Drawing;

namespace Vcl
{
    // Both spellings the sources use stand for the same value; the numbers are those the code casts to.
    public enum PenMode { pmCopy = 4, Copy = 4, pmNotCopy = 5, NotCopy = 5 }

    public enum PenStyle
    {
        psSolid = 0, Solid = 0, psDash = 1, Dash = 1, psDot = 2, Dot = 2, psDashDot = 3, DashDot = 3,
        psInsideFrame = 6, InsideFrame = 6
    }

    public enum BrushStyle { bsSolid = 0, Solid = 0 }

    public enum FontCharset { DEFAULT_CHARSET = 1, DEFAULT = 1, Default = 1, fcDefault = 1 }

    public enum FontPitch { DEFAULT_PITCH = 0, DEFAULT = 0, Default = 0, fpDefault = 0 }

    public enum FontStyle { fsBold = 0 }

    /// <summary>
    /// A set of font styles; the numeric form holds one bit a style (1 = bold).
    /// </summary>
    public class FontStyles
    {
        public FontStyles()
        {
        }

        public FontStyles(int styles)
        {
            Bold = (styles & 1) != 0;
        }

        public FontStyles(FontStyle style)
        {
            Bold = style == FontStyle.fsBold;
        }

        public bool Bold { get; set; }
    }

    public class VclFont
    {
        public VclFont(Color color, string name, FontCharset charset, FontPitch pitch, bool antialiased, int size, FontStyles style)
        {
            Color = color;
            Height = size;
        }

        public Color Color { get; set; }
        public int Height { get; set; }
    }

    public class VclPen
    {
        public VclPen(Color color, PenMode mode, PenStyle style, int width)
        {
            Color = color;
            Mode = mode;
            Style = style;
            Width = width;
        }

        public Color Color { get; set; }
        public PenMode Mode { get; set; }
        public PenStyle Style { get; set; }
        public int Width { get; set; }
    }

    /// <summary>
    /// Binary state the designer kept in resources; the stand-in has nothing to read from it.
    /// </summary>
    public class VclBinaryData
    {
    }
}
