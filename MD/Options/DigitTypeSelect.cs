/*
 * Offers every LEDTypeEnum value in a drop-down list and mirrors the choice on an LEDNumber
 * sample. Each real change updates m_Setting and the sample before raising the event. Setting
 * DigitTypeSetting from code selects the item, so it follows the same path. LayoutParts re-sizes
 * the sample whenever the box width or digit size changes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MD.LED;

namespace MD.Options
{
    /// <summary>
    /// A label and a digit-type choice beside a sample LED "8" of DigitSize drawn with that type.
    /// DigitTypeChanged fires whenever the setting changes.
    /// </summary>
    public class DigitTypeSelect : UserControl
    {
        public delegate void DigitTypeChangedEventHandler(ref DigitTypeSelect sender, LEDTypeEnum NewSetting);
        public event DigitTypeChangedEventHandler DigitTypeChanged;

        private readonly Label m_Label = new Label();
        private readonly ComboBox m_Box = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        /// <summary>
        /// The sample shows a single "8" so that every segment is lit.
        /// </summary>
        private readonly LEDNumber m_Sample = new LEDNumber { Text = "8", BackColor = Color.Black, ForeColor = Color.Yellow };
        private LEDTypeEnum m_Setting;
        private int m_BoxWidth = 120, m_DigitSize = 45;

        public DigitTypeSelect()
        {
            foreach (object value in Enum.GetValues(typeof(LEDTypeEnum))) m_Box.Items.Add(value);
            m_Box.SelectedItem = m_Setting;
            // The sample starts with the same type the box shows.
            m_Sample.DigitType = m_Setting;
            m_Box.SelectedIndexChanged += (s, e) =>
            {
                // Clearing the selection, or choosing the current value again, raises nothing.
                if (m_Box.SelectedItem == null || (LEDTypeEnum)m_Box.SelectedItem == m_Setting) return;
                m_Setting = (LEDTypeEnum)m_Box.SelectedItem;
                m_Sample.DigitType = m_Setting;
                DigitTypeSelect me = this;
                DigitTypeChanged?.Invoke(ref me, m_Setting);
            };
            Controls.AddRange(new Control[] { m_Label, m_Box, m_Sample });
            LayoutParts();
        }

        public string DigitTypeLabel { get => m_Label.Text; set => m_Label.Text = value; }
        public int BoxWidth { get => m_BoxWidth; set { m_BoxWidth = value; LayoutParts(); } }
        /// <summary>The sample digit's height in pixels.</summary>
        public int DigitSize { get => m_DigitSize; set { m_DigitSize = value; LayoutParts(); } }
        /// <summary>
        /// The setter only selects the item. The handler then updates m_Setting and the sample, and
        /// raises the event.
        /// </summary>
        public LEDTypeEnum DigitTypeSetting { get => m_Setting; set => m_Box.SelectedItem = value; }

        private void LayoutParts()
        {
            m_Label.SetBounds(0, 0, m_BoxWidth, 14);
            m_Box.SetBounds(0, 16, m_BoxWidth, 21);
            m_Sample.FontSize = m_DigitSize;
            // The sample sits 4 px right of the box, three quarters of DigitSize wide and 10 px
            // taller. For example, 45 gives 33×55.
            m_Sample.SetBounds(m_BoxWidth + 4, 0, m_DigitSize * 3 / 4, m_DigitSize + 10);
        }
    }
}
