/*
 * Draws Parts left to right: each part's digit cells, then a separator column before the next
 * part. The cell width w is solved so that the cells, the spacing and the separator columns
 * exactly fill the width inside the padding. Text is split at ':', and the pieces are
 * right-aligned twice: across the parts and within each part's cells. Every property setter
 * repaints.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace MD.LED
{
    /// <summary>
    /// Shows a time as LED figures: each of Parts gets as many digit cells as its number has
    /// digits (e.g. {9,99} draws "9:23"), with colons in SeparatorColor between the parts.
    /// </summary>
    public class LEDTime : Control
    {
        /// <summary>Interpreted: Text is split at ':' into the parts.</summary>
        public enum TextModeEnum { Interpreted }

        private LEDTypeEnum m_DigitType;
        private int m_FontSize = 90, m_PaddingHoriz, m_PaddingVertical, m_PaddingSeparator, m_Spacing;
        /// <summary>
        /// By default there are two parts of two digits each, like "99:99".
        /// </summary>
        private long[] m_Parts = { 99, 99 };
        private Color m_SeparatorColor = Color.White;
        private bool m_ShowSeparators = true;
        private TextModeEnum m_TextMode;

        public LEDTime()
        {
            SetStyle(LEDPaint.Styles, true);
            BackColor = Color.Black;
            ForeColor = Color.Orange;
        }

        private void Set<T>(ref T field, T value) { field = value; Invalidate(); }

        public LEDTypeEnum DigitType { get => m_DigitType; set => Set(ref m_DigitType, value); }
        /// <summary>Pixel size of digits drawn with a font (DigitType Font).</summary>
        public int FontSize { get => m_FontSize; set => Set(ref m_FontSize, value); }
        public int PaddingHoriz { get => m_PaddingHoriz; set => Set(ref m_PaddingHoriz, value); }
        public int PaddingVertical { get => m_PaddingVertical; set => Set(ref m_PaddingVertical, value); }
        /// <summary>Space on each side of a separator.</summary>
        public int PaddingSeparator { get => m_PaddingSeparator; set => Set(ref m_PaddingSeparator, value); }
        public int Spacing { get => m_Spacing; set => Set(ref m_Spacing, value); }
        /// <summary>
        /// A null or empty array becomes {99}: a single part with no separators. The caller's array
        /// is kept as given, so changing its elements afterwards does not repaint.
        /// </summary>
        public long[] Parts { get => m_Parts; set => Set(ref m_Parts, value == null || value.Length == 0 ? new long[] { 99 } : value); }
        public Color SeparatorColor { get => m_SeparatorColor; set => Set(ref m_SeparatorColor, value); }
        /// <summary>
        /// Unlike the other setters, this one repaints only when the value really changes.
        /// </summary>
        public bool ShowSeparators { get => m_ShowSeparators; set { if (value != m_ShowSeparators) Set(ref m_ShowSeparators, value); } }
        public TextModeEnum TextMode { get => m_TextMode; set => Set(ref m_TextMode, value); }
        public override string Text { get => base.Text; set { if (value == base.Text) return; base.Text = value; Invalidate(); } }

        protected override void OnForeColorChanged(EventArgs e) { base.OnForeColorChanged(e); Invalidate(); }

        protected override void OnMouseDown(MouseEventArgs e) { base.OnMouseDown(e); Focus(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // For example, Parts {9,99} gives counts {1,2}, so n = 3 cells and p = 2 parts.
            // Spacing falls only between cells of the same part, which makes n - p gaps.
            int[] counts = m_Parts.Select(LEDPaint.DigitCount).ToArray();
            int n = counts.Sum(), p = counts.Length;
            // The width of a separator column is 2 * PaddingSeparator plus a dot of 0.2 cell widths.
            float w = (Width - 2f * m_PaddingHoriz - (n - p) * m_Spacing - (p - 1) * 2f * m_PaddingSeparator) / (n + 0.2f * (p - 1));
            // With Width 200, no padding or spacing, and Parts {9,99}, w = 200 / (3 + 0.2) = 62.5,
            // so the separator column is 12.5 wide. The cell starts at the padding and moves right
            // as each cell is drawn.
            var cell = new RectangleF(m_PaddingHoriz, m_PaddingVertical, w, Height - 2f * m_PaddingVertical);
            // Pieces of the text fill the parts from the right, e.g. "5" on {9,99} lands in the last part.
            string[] pieces = (Text ?? "").Split(':');
            // Extra pieces are dropped from the end, so "1:2:3" on two parts shows "1:2".
            if (pieces.Length > p) pieces = pieces.Take(p).ToArray();
            using (var brush = new SolidBrush(ForeColor))
            using (var sepBrush = new SolidBrush(m_SeparatorColor))
            using (var font = new Font(Font.FontFamily, Math.Max(1, m_FontSize), GraphicsUnit.Pixel))
            {
                for (int part = 0; part < p; part++)
                {
                    // k lines the last piece up with the last part. With p = 2 and one piece, part
                    // 0 gets k = -1 and stays blank, and part 1 gets piece 0.
                    int k = part - (p - pieces.Length);
                    string piece = k >= 0 ? pieces[k] : "";
                    // A piece longer than its part keeps its rightmost characters, so "123" in two
                    // cells shows "23".
                    if (piece.Length > counts[part]) piece = piece.Substring(piece.Length - counts[part]);
                    for (int i = 0; i < counts[part]; i++)
                    {
                        // c right-aligns the piece. "5" in two cells gives c = -1 (blank) for the
                        // first cell and c = 0 for the second.
                        int c = i - (counts[part] - piece.Length);
                        if (c >= 0) LEDPaint.DrawChar(e.Graphics, brush, piece[c], cell, m_DigitType, font);
                        // Spacing is added only between cells of a part. After the last cell, the
                        // separator column follows directly.
                        cell.X += w + (i < counts[part] - 1 ? m_Spacing : 0);
                    }
                    // No separator follows the last part.
                    if (part == p - 1) break;
                    // The dot is as thick as a segment and centred in the 0.2w column. For a
                    // 62.5×100 cell, the dot is min(12.5, 10) = 10 and is offset by (12.5 - 10) /
                    // 2 = 1.25.
                    float dot = LEDPaint.Thickness(cell), x = cell.X + m_PaddingSeparator + (0.2f * w - dot) / 2;
                    // The dots sit at one third and two thirds of the height. When they are
                    // hidden, the column still takes its space, so the digits don't move.
                    if (m_ShowSeparators)
                        foreach (float y in new[] { cell.Top + cell.Height / 3, cell.Top + cell.Height * 2 / 3 })
                            e.Graphics.FillRectangle(sepBrush, x, y - dot / 2, dot, dot);
                    // This skips the padding on both sides plus the dot column, reaching the next
                    // part's first cell.
                    cell.X += 2 * m_PaddingSeparator + 0.2f * w;
                }
            }
        }
    }
}
