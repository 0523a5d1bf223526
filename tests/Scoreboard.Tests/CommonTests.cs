/*
 * Exercises three helpers used by the forms: SetProperty, which walks a control tree setting one
 * named property on controls of one type; Stretch, which records a layout against the container's
 * client size and later rescales it; and the PowerPacks shapes, where a click on a ShapeContainer
 * reaches an OvalShape only inside its ellipse. Each test builds its controls in memory and never
 * shows a form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MD.Common;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.PowerPacks;
using Xunit;

namespace Scoreboard.Tests
{
    public class CommonTests
    {
        [Fact]
        public void SetPropertyReachesNestedControlsOfTheTypeAndSkipsExclusions()
        {
            var deep = new Label();
            var kept = new Label { ForeColor = Color.Blue };
            var button = new Button { ForeColor = Color.Blue };
            var outer = new Panel();
            var inner = new Panel();
            var excludedPanel = new Panel();
            inner.Controls.Add(deep);
            outer.Controls.AddRange(new Control[] { inner, button });
            excludedPanel.Controls.Add(kept);
            Control form = new Form();
            form.Controls.AddRange(new Control[] { outer, excludedPanel });
            Type type = typeof(Label);
            string name = "ForeColor";
            object value = Color.Red;
            // Excluding the panel shields everything under it, so kept stays Blue even though it
            // is a Label. The button stays Blue because it is not a Label.
            var excluded = new Collection { excludedPanel };

            // Every argument is passed by ref, so each value needs a typed local of its own rather
            // than an expression.
            CommonFunctions.SetProperty(ref form, ref type, ref name, ref value, ref excluded);

            Assert.Equal(Color.Red, deep.ForeColor);
            Assert.Equal(Color.Blue, kept.ForeColor);
            Assert.Equal(Color.Blue, button.ForeColor);
        }

        [Fact]
        public void StretchScalesBoundsAndFontsFromRecordedLayout()
        {
            var form = new Form { ClientSize = new Size(200, 100) };
            var panel = new Panel { Bounds = new Rectangle(10, 10, 50, 20) };
            var label = new Label { Bounds = new Rectangle(5, 5, 20, 10), Font = new Font(FontFamily.GenericSansSerif, 8f) };
            var fixedLabel = new Label { Bounds = new Rectangle(100, 50, 30, 10) };
            panel.Controls.Add(label);
            form.Controls.AddRange(new Control[] { panel, fixedLabel });
            Control container = form;
            Collection none = null, exclusions = new Collection { fixedLabel };
            // The constructor gets a null collection. The exclusion list goes only to
            // StretchProps, and fixedLabel, named there, keeps its recorded bounds.
            var stretch = new Stretch(ref container, ref none);
            // RecordProps runs before the resize, capturing the layout that StretchProps scales
            // from.
            stretch.RecordProps();

            form.ClientSize = new Size(400, 200);
            stretch.StretchProps(ref exclusions);

            // The client size doubles from 200x100 to 400x200, so every factor is 2: the panel
            // goes from (10,10,50,20) to (20,20,100,40). The label inside it scales as well, from
            // (5,5,20,10) to (10,10,40,20), and its 8 pt font becomes 16 pt.
            Assert.Equal(new Rectangle(20, 20, 100, 40), panel.Bounds);
            Assert.Equal(new Rectangle(10, 10, 40, 20), label.Bounds);
            Assert.Equal(16f, label.Font.Size);
            Assert.Equal(new Rectangle(100, 50, 30, 10), fixedLabel.Bounds);
        }

        private class ClickableContainer : ShapeContainer
        {
            /// <summary>
            /// OnMouseClick is protected, so a subclass exposes it. ClickAt raises one left click
            /// at container coordinates.
            /// </summary>
            public void ClickAt(int x, int y) => OnMouseClick(new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
        }

        [Fact]
        public void ShapeClickIsRaisedOnlyInsideTheOval()
        {
            var container = new ClickableContainer();
            var oval = new OvalShape { Location = new Point(10, 10), Size = new Size(20, 20) };
            container.Shapes.AddRange(new Shape[] { oval });
            int clicks = 0;
            oval.Click += (s, e) => clicks++;

            container.ClickAt(11, 11);   // inside the bounding box, outside the ellipse
            Assert.Equal(0, clicks);
            // (20,20) is the centre of the 20x20 oval placed at (10,10), so it lies inside the
            // ellipse.
            container.ClickAt(20, 20);
            Assert.Equal(1, clicks);
        }
    }
}
