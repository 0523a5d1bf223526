using System;
using System.Drawing;
using System.Windows.Forms;

namespace MD.Common
{
    /// <summary>
    /// Fits the font of a group of labels to their sizes; the group shares the smallest fitting size.
    /// It fits them when made and whenever a text changes; RefreshFont fits them after a resize.
    /// </summary>
    public class TextAutoSize
    {
        private readonly bool m_WordWrap;
        private readonly Label[] m_Labels;

        /// <param name="wordWrap">Measure the text wrapped to the label's width instead of on one line.</param>
        public TextAutoSize(bool wordWrap, params Label[] labels)
        {
            m_WordWrap = wordWrap;
            m_Labels = labels;
            foreach (var l in labels) l.TextChanged += (s, e) => RefreshFont();
            RefreshFont();
        }

        public void RefreshFont()
        {
            int best = int.MaxValue;
            foreach (var l in m_Labels)
                if (l.Text.Length > 0) best = Math.Min(best, LargestFit(l));
            if (best == int.MaxValue) return;
            foreach (var l in m_Labels)
                if (l.Font.Size != best || l.Font.Unit != GraphicsUnit.Point)
                    l.Font = new Font(l.Font.FontFamily, best, l.Font.Style, GraphicsUnit.Point);
        }

        /// <summary>The largest whole point size (at least 1) whose text fits the label's client area.</summary>
        private int LargestFit(Label l)
        {
            int lo = 1, hi = Math.Max(1, l.ClientSize.Height);   // a point size above the pixel height cannot fit
            while (lo < hi)
            {
                int mid = (lo + hi + 1) / 2;
                if (Fits(l, mid)) lo = mid; else hi = mid - 1;
            }
            return lo;
        }

        private bool Fits(Label l, int points)
        {
            var flags = TextFormatFlags.NoPadding | (m_WordWrap ? TextFormatFlags.WordBreak : TextFormatFlags.SingleLine);
            Size room = l.ClientSize - l.Padding.Size;
            using (var f = new Font(l.Font.FontFamily, points, l.Font.Style, GraphicsUnit.Point))
            {
                Size need = TextRenderer.MeasureText(l.Text, f, new Size(m_WordWrap ? room.Width : int.MaxValue, int.MaxValue), flags);
                return need.Width <= room.Width && need.Height <= room.Height;
            }
        }
    }
}
