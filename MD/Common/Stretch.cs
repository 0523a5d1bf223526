using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using MD.LED;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.PowerPacks;

namespace MD.Common
{
    /// <summary>
    /// Scales a container's layout (bounds and font sizes of its controls at all depths, the digit
    /// font sizes of its LEDs, and the shapes of its ShapeContainers) from a recorded original to the
    /// container's current client size.
    /// Excluded controls are skipped with everything inside them.
    /// </summary>
    public class Stretch
    {
        private readonly Control m_Container;
        private readonly Collection m_Exclusions;
        private Size m_RecordedSize;
        private readonly List<(Control Control, Rectangle Bounds, float FontSize, int LEDFontSize)> m_Controls = new List<(Control, Rectangle, float, int)>();
        private readonly List<(ShapeContainer Owner, Shape Shape, Rectangle Bounds)> m_Shapes = new List<(ShapeContainer, Shape, Rectangle)>();

        /// <param name="exclusions">Controls never stretched (null: none), besides those given to StretchProps.</param>
        public Stretch(ref Control container, ref Collection exclusions)
        {
            m_Container = container;
            m_Exclusions = exclusions;
        }

        public void RecordProps()
        {
            m_RecordedSize = m_Container.ClientSize;
            m_Controls.Clear();
            m_Shapes.Clear();
            Record(m_Container);
        }

        private void Record(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                m_Controls.Add((c, c.Bounds, c.Font.Size, c is LEDNumber n ? n.FontSize : c is LEDTime t ? t.FontSize : 0));
                if (c is ShapeContainer sc)
                    foreach (var s in sc.Shapes) m_Shapes.Add((sc, s, new Rectangle(s.Location, s.Size)));
                Record(c);
            }
        }

        /// <summary>Nothing is done while the container has no area (minimized) or before RecordProps.</summary>
        public void StretchProps(ref Collection exclusions)
        {
            Size now = m_Container.ClientSize;
            if (now.Width <= 0 || now.Height <= 0 || m_RecordedSize.Width <= 0 || m_RecordedSize.Height <= 0) return;
            float fx = (float)now.Width / m_RecordedSize.Width, fy = (float)now.Height / m_RecordedSize.Height;
            float ff = Math.Min(fx, fy);
            Collection given = exclusions;
            bool Excluded(Control c) => CommonFunctions.IsExcluded(given, c) || CommonFunctions.IsExcluded(m_Exclusions, c);
            foreach (var (c, b, size, ledSize) in m_Controls)
            {
                if (Excluded(c)) continue;
                c.Bounds = Scale(b, fx, fy);
                float newSize = Math.Max(1f, size * ff);
                if (Math.Abs(c.Font.Size - newSize) > 0.01f)
                    c.Font = new Font(c.Font.FontFamily, newSize, c.Font.Style, c.Font.Unit);
                int newLEDSize = Math.Max(1, (int)Math.Round(ledSize * ff));
                if (c is LEDNumber n) n.FontSize = newLEDSize;
                else if (c is LEDTime t) t.FontSize = newLEDSize;
            }
            foreach (var (owner, s, b) in m_Shapes)
            {
                if (Excluded(owner)) continue;
                var r = Scale(b, fx, fy);
                s.Location = r.Location;
                s.Size = r.Size;
            }
        }

        private static Rectangle Scale(Rectangle r, float fx, float fy)
        {
            int x = (int)Math.Round(r.X * fx), y = (int)Math.Round(r.Y * fy);
            return new Rectangle(x, y, (int)Math.Round(r.Right * fx) - x, (int)Math.Round(r.Bottom * fy) - y);
        }
    }
}
