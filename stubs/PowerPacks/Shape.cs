// Replacement for the Microsoft.VisualBasic.PowerPacks library (no registry here serves it):
// the shapes the scoreboard draws in a ShapeContainer.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Microsoft.VisualBasic.PowerPacks
{
    /// <summary>0 (no member) means not filled, as in the original library where Transparent is 0.</summary>
    public enum FillStyle { Solid = 1 }

    /// <summary>A shape drawn by its ShapeContainer, which also raises its events.</summary>
    public abstract class Shape
    {
        private Point m_Location;
        private Size m_Size;

        internal ShapeContainer Parent;
        public string Name { get; set; }
        /// <summary>
        /// SelectionColor is only stored in this stub and never drawn, unlike PowerPacks, which
        /// outlines a focused shape in this colour.
        /// </summary>
        public Color SelectionColor { get; set; }
        public Point Location { get => m_Location; set { m_Location = value; Repaint(); } }
        public Size Size { get => m_Size; set { m_Size = value; Repaint(); } }

        public event EventHandler Click;
        public event EventHandler Enter;
        public event PreviewKeyDownEventHandler PreviewKeyDown;

        internal Rectangle Bounds => new Rectangle(m_Location, m_Size);
        internal abstract void Draw(Graphics g);
        internal abstract bool HitTest(Point p);
        internal void RaiseClick() => Click?.Invoke(this, EventArgs.Empty);
        internal void RaiseEnter() => Enter?.Invoke(this, EventArgs.Empty);
        internal void RaisePreviewKeyDown(PreviewKeyDownEventArgs e) => PreviewKeyDown?.Invoke(this, e);
        internal void Repaint() => Parent?.Invalidate();
    }

    public class OvalShape : Shape
    {
        private Color m_FillColor = Color.Transparent;
        private FillStyle m_FillStyle;
        private Color m_BorderColor = Color.Black;

        public Color FillColor { get => m_FillColor; set { m_FillColor = value; Repaint(); } }
        public FillStyle FillStyle { get => m_FillStyle; set { m_FillStyle = value; Repaint(); } }
        public Color BorderColor { get => m_BorderColor; set { m_BorderColor = value; Repaint(); } }

        internal override void Draw(Graphics g)
        {
            var r = new Rectangle(Location, new Size(Size.Width - 1, Size.Height - 1));
            g.SmoothingMode = SmoothingMode.AntiAlias;
            if (m_FillStyle == FillStyle.Solid)
                using (var b = new SolidBrush(m_FillColor)) g.FillEllipse(b, r);
            using (var p = new Pen(m_BorderColor)) g.DrawEllipse(p, r);
        }

        internal override bool HitTest(Point p)
        {
            if (Size.Width <= 0 || Size.Height <= 0) return false;
            double rx = Size.Width / 2.0, ry = Size.Height / 2.0;
            double dx = (p.X - Location.X - rx) / rx, dy = (p.Y - Location.Y - ry) / ry;
            return dx * dx + dy * dy <= 1;
        }
    }

    /// <summary>The shapes of a ShapeContainer, in drawing order.</summary>
    public class ShapeCollection : IEnumerable<Shape>
    {
        private readonly List<Shape> m_Shapes = new List<Shape>();
        private readonly ShapeContainer m_Owner;

        internal ShapeCollection(ShapeContainer owner) => m_Owner = owner;

        public void AddRange(Shape[] shapes)
        {
            foreach (var s in shapes)
            {
                s.Parent = m_Owner;
                m_Shapes.Add(s);
            }
            m_Owner.Invalidate();
        }

        public IEnumerator<Shape> GetEnumerator() => m_Shapes.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
