/*
 * Turns a character into the segments it lights, and fills each segment as a tapered hexagon
 * placed inside a digit cell. In font mode it draws the character centred instead. The LED
 * controls pass Styles to SetStyle and call DrawChar once per cell.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MD.LED
{
    /// <summary>
    /// Drawing shared by the LED controls: one character per digit cell, as seven-segment figures
    /// or with a font.
    /// </summary>
    internal static class LEDPaint
    {
        /// <summary>
        /// These styles give double-buffered owner painting and a repaint on every resize.
        /// Selectable lets the controls take focus when clicked.
        /// </summary>
        internal const ControlStyles Styles = ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint |
            ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.Selectable;

        /// <summary>Lit segments (a top, b top right, c bottom right, d bottom, e bottom left, f top left, g middle).</summary>
        private static string Segments(char c)
        {
            // Matching ignores case, so 'o', 'a', 'd' and 't' draw like their capitals. Any other
            // character, such as a space or ':', lights nothing and leaves its cell blank.
            switch (char.ToUpperInvariant(c))
            {
                case '0': case 'O': return "abcdef";
                case '1': return "bc";
                case '2': return "abdeg";
                case '3': return "abcdg";
                case '4': return "bcfg";
                case '5': return "acdfg";
                case '6': return "acdefg";
                case '7': return "abc";
                case '8': return "abcdefg";
                case '9': return "abcdfg";
                case '-': return "g";
                case 'A': return "abcefg";
                case 'D': return "bcdeg";
                case 'T': return "defg";
                default: return "";
            }
        }

        /// <summary>Segment thickness for a digit cell.</summary>
        internal static float Thickness(RectangleF cell) => Math.Min(cell.Width * 0.2f, cell.Height * 0.1f);

        internal static void DrawChar(Graphics g, Brush brush, char c, RectangleF cell, LEDTypeEnum type, Font font)
        {
            // A cell with no width or height draws nothing. This happens when padding and spacing
            // use up the control's size.
            if (cell.Width <= 0 || cell.Height <= 0) return;
            if (type == LEDTypeEnum.Font)
            {
                // The character is centred both ways in the cell, at the font's own size.
                using (var sf = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
                    g.DrawString(c.ToString(), font, brush, cell, sf);
                return;
            }
            // Segment centre lines sit half a thickness inside the cell, so the segments stay
            // within it. For example, a 40×100 cell gives t = min(8, 10) = 8 and gap = 1.2.
            float t = Thickness(cell), gap = t * 0.15f;
            float xl = cell.Left + t / 2, xr = cell.Right - t / 2;
            float yt = cell.Top + t / 2, ym = cell.Top + cell.Height / 2, yb = cell.Bottom - t / 2;
            foreach (char s in Segments(c))
            {
                switch (s)
                {
                    // Horizontal segments stop one gap short at each end, so they don't touch the
                    // vertical ones.
                    case 'a': Horiz(g, brush, xl + gap, xr - gap, yt, t); break;
                    case 'g': Horiz(g, brush, xl + gap, xr - gap, ym, t); break;
                    case 'd': Horiz(g, brush, xl + gap, xr - gap, yb, t); break;
                    // The upper and lower vertical segments meet at the middle line ym, each
                    // stopping one gap short of it.
                    case 'f': Vert(g, brush, xl, yt + gap, ym - gap, t); break;
                    case 'b': Vert(g, brush, xr, yt + gap, ym - gap, t); break;
                    case 'e': Vert(g, brush, xl, ym + gap, yb - gap, t); break;
                    case 'c': Vert(g, brush, xr, ym + gap, yb - gap, t); break;
                }
            }
        }

        /// <summary>
        /// The hexagon is t tall, with points at x1 and x2 that taper over half a thickness.
        /// </summary>
        private static void Horiz(Graphics g, Brush b, float x1, float x2, float y, float t)
        {
            float h = t / 2;
            g.FillPolygon(b, new[] { new PointF(x1, y), new PointF(x1 + h, y - h), new PointF(x2 - h, y - h),
                new PointF(x2, y), new PointF(x2 - h, y + h), new PointF(x1 + h, y + h) });
        }

        private static void Vert(Graphics g, Brush b, float x, float y1, float y2, float t)
        {
            float h = t / 2;
            g.FillPolygon(b, new[] { new PointF(x, y1), new PointF(x + h, y1 + h), new PointF(x + h, y2 - h),
                new PointF(x, y2), new PointF(x - h, y2 - h), new PointF(x - h, y1 + h) });
        }

        /// <summary>
        /// The sign is not counted, so -123 gives 3 and 0 gives 1.
        /// </summary>
        internal static int DigitCount(long value) => Math.Max(1, Math.Abs(value).ToString().Length);
    }
}
