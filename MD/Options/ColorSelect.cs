/*
 * Shows a colour as a swatch and lets the user replace it through a full colour dialog. Only a
 * confirmed pick calls ColorPicked, after the swatch is updated.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MD.Options
{
    /// <summary>A label, a colour swatch and a button that opens a ColorDialog.</summary>
    public class ColorSelect : UserControl
    {
        private readonly Label m_Label = new Label();
        private readonly Panel m_Swatch = new Panel { BorderStyle = BorderStyle.FixedSingle };
        private readonly Button m_Change = new Button { Text = "Change" };
        /// <summary>
        /// The colour last set or picked, which the dialog opens with.
        /// </summary>
        private Color m_Color;

        /// <summary>Set by ColorTransfer: receives a colour the user picked.</summary>
        internal Action<Color> ColorPicked;

        public ColorSelect()
        {
            m_Label.SetBounds(0, 0, 86, 14);
            m_Swatch.SetBounds(0, 16, 20, 20);
            m_Change.SetBounds(24, 15, 60, 23);
            Controls.AddRange(new Control[] { m_Label, m_Swatch, m_Change });
            m_Change.Click += (s, e) => PickColor();
        }

        public string ChangeButtonText { get => m_Change.Text; set => m_Change.Text = value; }
        public string ColorLabel { get => m_Label.Text; set => m_Label.Text = value; }

        public Color SelectedColor
        {
            get => m_Color;
            // Setting the colour from code updates the swatch but does not call ColorPicked.
            set { m_Color = value; m_Swatch.BackColor = value; }
        }

        private void PickColor()
        {
            using (var dialog = new ColorDialog { Color = m_Color, FullOpen = true })
            {
                // If the dialog is cancelled, the colour and swatch stay as they were.
                if (dialog.ShowDialog(this) != DialogResult.OK) return;
                SelectedColor = dialog.Color;
                // This runs after SelectedColor, so the receiver sees the control already showing
                // the new colour.
                ColorPicked?.Invoke(dialog.Color);
            }
        }
    }
}
