/*
 * A labelled single-line text box whose text, selection and length limit all pass straight through
 * to the inner box. TextChanged is redeclared with new, so subscribers hear the inner box's change
 * event with this control as the sender. Because Text also writes to the inner box, setting it
 * from code raises the same event.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MD.Options
{
    /// <summary>A label and a text box. TextChanged fires whenever the text changes, from the user or from code.</summary>
    public class TextSelect : UserControl
    {
        public delegate void TextChangedEventHandler(object sender, EventArgs e);
        public new event TextChangedEventHandler TextChanged;

        private readonly Label m_Label = new Label { TextAlign = ContentAlignment.MiddleLeft };
        private readonly TextBox m_Box = new TextBox();
        private int m_LabelWidth = 100, m_BoxWidth = 100;

        public TextSelect()
        {
            Controls.AddRange(new Control[] { m_Label, m_Box });
            // Forwards the inner box's event with this control as the sender, so it fires for
            // typed text and for text set through the Text property.
            m_Box.TextChanged += (s, e) => TextChanged?.Invoke(this, e);
            LayoutParts();
        }

        public override string Text { get => m_Box.Text; set => m_Box.Text = value; }
        public string TextLabel { get => m_Label.Text; set => m_Label.Text = value; }
        public int MaxLength { get => m_Box.MaxLength; set => m_Box.MaxLength = value; }
        public int SelectionStart { get => m_Box.SelectionStart; set => m_Box.SelectionStart = value; }
        public int SelectionLength { get => m_Box.SelectionLength; set => m_Box.SelectionLength = value; }
        public int LabelWidth { get => m_LabelWidth; set { m_LabelWidth = value; LayoutParts(); } }
        public int BoxWidth { get => m_BoxWidth; set { m_BoxWidth = value; LayoutParts(); } }

        private void LayoutParts()
        {
            // The box starts where the label ends; with LabelWidth 0 the label has no width and
            // the box starts at x 0.
            m_Label.SetBounds(0, 0, m_LabelWidth, 20);
            m_Box.SetBounds(m_LabelWidth, 0, m_BoxWidth, 20);
        }
    }
}
