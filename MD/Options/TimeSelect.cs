/*
 * A labelled time picker built from three NumericUpDown boxes; Time is always read back from their
 * current values. Edits in the boxes and calls to the Time setter both end in RaiseIfChanged. That
 * method compares against the last reported time, so TimeChanged fires once per real change.
 * Setting a maximum re-runs the layout, because a maximum of 0 hides that box.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MD.Options
{
    /// <summary>
    /// A label and hour/minute/second boxes bounded by MaxHours/MaxMinutes/MaxSeconds; a box whose
    /// maximum is 0 is hidden. TimeChanged fires whenever Time changes, from the user or from code.
    /// </summary>
    public class TimeSelect : UserControl
    {
        public delegate void TimeChangedEventHandler(ref TimeSelect sender, TimeSpan NewTime);
        public event TimeChangedEventHandler TimeChanged;

        private readonly Label m_Label = new Label { TextAlign = ContentAlignment.MiddleLeft };
        private readonly NumericUpDown m_Hours = new NumericUpDown { Maximum = 9 }, m_Minutes = new NumericUpDown { Maximum = 59 }, m_Seconds = new NumericUpDown { Maximum = 59 };
        private int m_LabelWidth = 100;
        private TimeSpan m_Time;
        /// <summary>
        /// True only inside the Time setter, so its three box writes raise one event at the end
        /// instead of up to three partial ones.
        /// </summary>
        private bool m_Setting;

        public TimeSelect()
        {
            Controls.AddRange(new Control[] { m_Label, m_Hours, m_Minutes, m_Seconds });
            foreach (NumericUpDown box in new[] { m_Hours, m_Minutes, m_Seconds })
            {
                box.Width = 40;
                box.ValueChanged += (s, e) => { if (!m_Setting) RaiseIfChanged(); };
            }
            LayoutParts();
        }

        public string TimeLabel { get => m_Label.Text; set => m_Label.Text = value; }
        public Font LabelFont { get => m_Label.Font; set => m_Label.Font = value; }
        public Font TimeFont { get => m_Hours.Font; set => m_Hours.Font = m_Minutes.Font = m_Seconds.Font = value; }
        public int LabelWidth { get => m_LabelWidth; set { m_LabelWidth = value; LayoutParts(); } }
        public int BoxWidthHours { get => m_Hours.Width; set { m_Hours.Width = value; LayoutParts(); } }
        public int BoxWidthMinutes { get => m_Minutes.Width; set { m_Minutes.Width = value; LayoutParts(); } }
        public int BoxWidthSeconds { get => m_Seconds.Width; set { m_Seconds.Width = value; LayoutParts(); } }
        public int MaxHours { get => (int)m_Hours.Maximum; set { m_Hours.Maximum = value; LayoutParts(); } }
        public int MaxMinutes { get => (int)m_Minutes.Maximum; set { m_Minutes.Maximum = value; LayoutParts(); } }
        /// <summary>
        /// Lowering a maximum below a box's current value makes the box clamp that value, which
        /// raises TimeChanged through the box handler.
        /// </summary>
        public decimal MaxSeconds { get => m_Seconds.Maximum; set { m_Seconds.Maximum = value; LayoutParts(); } }
        public int SecondsDecimals { get => m_Seconds.DecimalPlaces; set => m_Seconds.DecimalPlaces = value; }

        public TimeSpan Time
        {
            // Fractional seconds become ticks, so 1 h, 2 min and 3.5 s read back as 01:02:03.5.
            get => new TimeSpan((int)m_Hours.Value, (int)m_Minutes.Value, 0) + TimeSpan.FromTicks((long)(m_Seconds.Value * TimeSpan.TicksPerSecond));
            set
            {
                m_Setting = true;
                // TotalHours is truncated and then capped. With MaxHours 9, 12:30:00 shows 9 hours
                // and 30 minutes. Minutes takes only the 0-59 part, so the hours above the cap are
                // dropped rather than carried into minutes.
                m_Hours.Value = Math.Min((int)value.TotalHours, m_Hours.Maximum);
                m_Minutes.Value = Math.Min(value.Minutes, m_Minutes.Maximum);
                // Math.Round on a decimal rounds halves to even, so 2.5 s with no decimal places
                // becomes 2 and 3.5 s becomes 4; anything below a millisecond is lost.
                m_Seconds.Value = Math.Min(Math.Round(value.Seconds + value.Milliseconds / 1000m, m_Seconds.DecimalPlaces), m_Seconds.Maximum);
                m_Setting = false;
                RaiseIfChanged();
            }
        }

        private void RaiseIfChanged()
        {
            TimeSpan time = Time;
            // m_Time is stored before the event is raised, so if a handler changes Time, the next
            // comparison uses the new value.
            if (time == m_Time) return;
            m_Time = time;
            TimeSelect me = this;
            TimeChanged?.Invoke(ref me, time);
        }

        /// <summary>The label, then the visible boxes left to right.</summary>
        private void LayoutParts()
        {
            m_Label.SetBounds(0, 0, m_LabelWidth, 20);
            int x = m_LabelWidth;
            foreach (NumericUpDown box in new[] { m_Hours, m_Minutes, m_Seconds })
            {
                bool shown = box.Maximum > 0;
                box.Visible = shown;
                box.Location = new Point(x, 0);
                // A hidden box still gets a position but does not advance x; with LabelWidth 0 and
                // 40-wide boxes, the three visible boxes sit at 0, 43 and 86.
                if (shown) x += box.Width + 3;
            }
        }
    }
}
