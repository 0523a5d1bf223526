// Replacement for the Microsoft.VisualBasic.PowerPacks library (no registry here serves it):
// the control that fills its form behind the other controls and draws and clicks its shapes.
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Microsoft.VisualBasic.PowerPacks
{
    public class ShapeContainer : Control
    {
        private Shape m_FocusedShape;

        public ShapeContainer()
        {
            Shapes = new ShapeCollection(this);
            Dock = DockStyle.Fill;
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        public ShapeCollection Shapes { get; }

        protected override void OnParentChanged(System.EventArgs e)
        {
            base.OnParentChanged(e);
            if (Parent != null) SendToBack();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (var s in Shapes) s.Draw(e.Graphics);
        }

        /// <summary>The topmost (last drawn) shape under the point, or null.</summary>
        private Shape ShapeAt(Point p) => Shapes.LastOrDefault(s => s.HitTest(p));

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            var s = ShapeAt(e.Location);
            if (s == null) return;
            Focus();
            if (s != m_FocusedShape)
            {
                m_FocusedShape = s;
                s.RaiseEnter();
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            ShapeAt(e.Location)?.RaiseClick();
        }

        protected override void OnPreviewKeyDown(PreviewKeyDownEventArgs e)
        {
            base.OnPreviewKeyDown(e);
            m_FocusedShape?.RaisePreviewKeyDown(e);
        }

        protected override void OnLeave(System.EventArgs e)
        {
            base.OnLeave(e);
            // The focused shape is dropped here without any Leave event, unlike PowerPacks shapes,
            // which raise Leave when they lose focus.
            m_FocusedShape = null;
        }
    }
}
