using System;
using System.Drawing;
using System.Windows.Forms;

namespace MD.Common
{
    /// <summary>
    /// A frame in BackColor (its background; a Region cuts the inside out), Thickness times ThicknessProportion pixels wide, around the selected element. It moves next to the
    /// element (same parent, just behind it) so the frame shows even around controls inside panels,
    /// and follows the element when it moves or resizes.
    /// </summary>
    public class Highlight : Control
    {
        private Control m_Element;
        private bool m_AlwaysShow;
        private bool m_HideHighlight;
        private long m_Thickness;
        private float m_ThicknessProportion = 1f;

        public Highlight()
        {
            SetStyle(ControlStyles.Selectable, false);
            TabStop = false;
            Visible = false;
        }

        public bool HideHighlight { get => m_HideHighlight; set { m_HideHighlight = value; UpdateFrame(); } }
        public long Thickness { get => m_Thickness; set { m_Thickness = value; UpdateFrame(); } }
        /// <summary>Multiplies Thickness to give the frame width in pixels.</summary>
        public float ThicknessProportion { get => m_ThicknessProportion; set { m_ThicknessProportion = value; UpdateFrame(); } }

        public void SelectNothing() => SelectedElement(null, false);

        /// <param name="alwaysShow">Show the frame even while HideHighlight is set.</param>
        public void SelectedElement(Control element, bool alwaysShow)
        {
            if (m_Element != null)
            {
                m_Element.LocationChanged -= Element_BoundsChanged;
                m_Element.SizeChanged -= Element_BoundsChanged;
            }
            m_Element = element;
            m_AlwaysShow = alwaysShow;
            if (element != null)
            {
                element.LocationChanged += Element_BoundsChanged;
                element.SizeChanged += Element_BoundsChanged;
            }
            UpdateFrame();
        }

        private int FrameWidth => (int)Math.Round(m_Thickness * m_ThicknessProportion);

        private void Element_BoundsChanged(object sender, EventArgs e) => UpdateFrame();

        private void UpdateFrame()
        {
            int t = FrameWidth;
            if (m_Element == null || m_Element.Parent == null || t <= 0 || (m_HideHighlight && !m_AlwaysShow))
            {
                Visible = false;
                return;
            }
            if (Parent != m_Element.Parent) m_Element.Parent.Controls.Add(this);
            // Moved to the back first, so the element's index is not shifted by this frame's removal.
            var siblings = Parent.Controls;
            siblings.SetChildIndex(this, siblings.Count - 1);
            siblings.SetChildIndex(this, siblings.GetChildIndex(m_Element) + 1);
            Bounds = Rectangle.Inflate(m_Element.Bounds, t, t);
            var frame = new Region(new Rectangle(Point.Empty, Size));
            frame.Exclude(new Rectangle(t, t, m_Element.Width, m_Element.Height));
            var old = Region;
            Region = frame;
            old?.Dispose();
            Visible = true;
        }

        /// <summary>While an element is selected the frame keeps to it, whoever sets the bounds (e.g. Stretch).</summary>
        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            if (m_Element != null && m_Element.Parent == Parent)
            {
                var r = Rectangle.Inflate(m_Element.Bounds, FrameWidth, FrameWidth);
                base.SetBoundsCore(r.X, r.Y, r.Width, r.Height, BoundsSpecified.All);
            }
            else
                base.SetBoundsCore(x, y, width, height, specified);
        }
    }
}
