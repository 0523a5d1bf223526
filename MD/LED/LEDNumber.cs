using System;
using System.Drawing;
using System.Windows.Forms;

namespace MD.LED
{
    /// <summary>
    /// Shows its Text as LED figures in ForeColor on BackColor: one digit cell per digit of
    /// MaxValue (more when the text is longer, e.g. "-1"), right-aligned; "" shows nothing.
    /// </summary>
    public class LEDNumber : Control
    {
        private LEDTypeEnum m_DigitType;
        private int m_FontSize = 90, m_PaddingHoriz, m_PaddingVertical, m_Spacing;
        private long m_MaxValue = 9;

        public LEDNumber()
        {
            SetStyle(LEDPaint.Styles, true);
            BackColor = Color.Black;
            ForeColor = Color.Yellow;
        }

        private void Set<T>(ref T field, T value) { field = value; Invalidate(); }

        public LEDTypeEnum DigitType { get => m_DigitType; set => Set(ref m_DigitType, value); }
        /// <summary>Pixel size of digits drawn with a font (DigitType Font).</summary>
        public int FontSize { get => m_FontSize; set => Set(ref m_FontSize, value); }
        /// <summary>The largest value shown; its digit count is the number of digit cells.</summary>
        public long MaxValue { get => m_MaxValue; set => Set(ref m_MaxValue, value); }
        public int PaddingHoriz { get => m_PaddingHoriz; set => Set(ref m_PaddingHoriz, value); }
        public int PaddingVertical { get => m_PaddingVertical; set => Set(ref m_PaddingVertical, value); }
        public int Spacing { get => m_Spacing; set => Set(ref m_Spacing, value); }
        public override string Text { get => base.Text; set { if (value == base.Text) return; base.Text = value; Invalidate(); } }

        protected override void OnForeColorChanged(EventArgs e) { base.OnForeColorChanged(e); Invalidate(); }

        protected override void OnMouseDown(MouseEventArgs e) { base.OnMouseDown(e); Focus(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            string text = Text ?? "";
            int n = Math.Max(LEDPaint.DigitCount(m_MaxValue), text.Length);
            float w = (Width - 2f * m_PaddingHoriz - (n - 1) * m_Spacing) / n, h = Height - 2f * m_PaddingVertical;
            using (var brush = new SolidBrush(ForeColor))
            using (var font = new Font(Font.FontFamily, Math.Max(1, m_FontSize), GraphicsUnit.Pixel))
            {
                for (int i = 0; i < text.Length; i++)
                {
                    float x = m_PaddingHoriz + (n - text.Length + i) * (w + m_Spacing);
                    LEDPaint.DrawChar(e.Graphics, brush, text[i], new RectangleF(x, m_PaddingVertical, w, h), m_DigitType, font);
                }
            }
        }
    }
}
