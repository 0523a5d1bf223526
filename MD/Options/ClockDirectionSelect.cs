/*
 * Offers every CountDirectionEnum value in a drop-down list and keeps m_Setting in step with the
 * user's choice. The selection handler is the only place that updates m_Setting and raises the
 * event. Setting ClockDirectionSetting from code goes through the combo box, so it takes the same
 * path.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MD.Timing;

namespace MD.Options
{
    /// <summary>A label and an Up/Down choice. ClockDirectionChanged fires whenever the setting changes.</summary>
    public class ClockDirectionSelect : UserControl
    {
        /// <summary>
        /// The sender is passed by ref through a local copy, so a handler that reassigns it changes
        /// only that copy.
        /// </summary>
        public delegate void ClockDirectionChangedEventHandler(ref ClockDirectionSelect sender, TimeKeeper.CountDirectionEnum NewSetting);
        public event ClockDirectionChangedEventHandler ClockDirectionChanged;

        private readonly Label m_Label = new Label { TextAlign = ContentAlignment.MiddleLeft };
        private readonly ComboBox m_Box = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        private TimeKeeper.CountDirectionEnum m_Setting;
        private int m_LabelWidth = 100, m_BoxWidth = 70;

        public ClockDirectionSelect()
        {
            foreach (object value in Enum.GetValues(typeof(TimeKeeper.CountDirectionEnum))) m_Box.Items.Add(value);
            // The box starts at the enum's default value.
            m_Box.SelectedItem = m_Setting;
            m_Box.SelectedIndexChanged += (s, e) =>
            {
                // Clearing the selection, or choosing the current value again, raises nothing.
                if (m_Box.SelectedItem == null || (TimeKeeper.CountDirectionEnum)m_Box.SelectedItem == m_Setting) return;
                m_Setting = (TimeKeeper.CountDirectionEnum)m_Box.SelectedItem;
                ClockDirectionSelect me = this;
                ClockDirectionChanged?.Invoke(ref me, m_Setting);
            };
            Controls.AddRange(new Control[] { m_Label, m_Box });
            LayoutParts();
        }

        public string ClockDirectionLabel { get => m_Label.Text; set => m_Label.Text = value; }
        public int LabelWidth { get => m_LabelWidth; set { m_LabelWidth = value; LayoutParts(); } }
        public int BoxWidth { get => m_BoxWidth; set { m_BoxWidth = value; LayoutParts(); } }
        /// <summary>
        /// The setter only selects the item. The handler then updates m_Setting and raises the
        /// event when the value differs.
        /// </summary>
        public TimeKeeper.CountDirectionEnum ClockDirectionSetting { get => m_Setting; set => m_Box.SelectedItem = value; }

        private void LayoutParts()
        {
            // Both parts are 21 px high, with the box starting where the label ends.
            m_Label.SetBounds(0, 0, m_LabelWidth, 21);
            m_Box.SetBounds(m_LabelWidth, 0, m_BoxWidth, 21);
        }
    }
}
