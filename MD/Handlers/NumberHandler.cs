using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MD.LED;

namespace MD.Handlers
{
    /// <summary>
    /// Holds a whole number as text, or "" for a blank, and shows it on its LEDs while Enabled.
    /// A Value set from code is kept as given (e.g. "-1"); keys typed on a focused LED keep
    /// within min..max.
    /// </summary>
    public class NumberHandler
    {
        private readonly long m_Min, m_Max;
        private readonly bool m_AllowBlank, m_AllowUserEntry, m_Wrap;
        private readonly List<LEDNumber> m_LEDs = new List<LEDNumber>();
        private readonly KeyEntry m_Entry = new KeyEntry();
        private string m_Value;
        private bool m_Enabled = true;

        /// <param name="allowBlank">The value starts as "" and ClearKey blanks it (otherwise ClearKey gives min).</param>
        /// <param name="allowUserEntry">Keys typed on a focused LED change the value.</param>
        /// <param name="wrap">Up past max gives min and Down past min gives max.</param>
        public NumberHandler(long min, long max, bool allowBlank, bool allowUserEntry, bool wrap)
        {
            m_Min = min;
            m_Max = max;
            m_AllowBlank = allowBlank;
            m_AllowUserEntry = allowUserEntry;
            m_Wrap = wrap;
            m_Value = allowBlank ? "" : min.ToString();
        }

        public string Value { get => m_Value; set { m_Value = value ?? ""; Show(); } }

        /// <summary>Only an enabled handler drives its LEDs and takes keys; enabling shows the value at once.</summary>
        public bool Enabled { get => m_Enabled; set { m_Enabled = value; Show(); } }

        /// <summary>The key that blanks the value on a focused LED.</summary>
        public Keys ClearKey { get; set; }

        public void AddLEDNumber(ref LEDNumber led)
        {
            m_LEDs.Add(led);
            led.PreviewKeyDown += KeyEntry.PreviewKeyDown;
            led.KeyDown += LED_KeyDown;
            Show();
        }

        private void Show()
        {
            if (m_Enabled) foreach (LEDNumber led in m_LEDs) led.Text = m_Value;
        }

        private bool InRange(long v) => v >= m_Min && v <= m_Max;

        private void LED_KeyDown(object sender, KeyEventArgs e)
        {
            if (!m_Enabled || !m_AllowUserEntry) return;
            string text = KeyEntry.Text(e);
            int step = KeyEntry.Step(e);
            bool clear = e.KeyCode == ClearKey && ClearKey != Keys.None;
            // The clear key and the steps end an entry, so the next digit starts a new one.
            if (clear || step != 0) m_Entry.Reset();
            if (clear)
                Value = m_AllowBlank ? "" : m_Min.ToString();
            else if (step != 0)
            {
                // A blank (or non-number) steps to min; otherwise step and keep within min..max.
                long v = m_Min;
                if (long.TryParse(m_Value, out long old))
                {
                    v = old + step;
                    if (!InRange(v)) v = m_Wrap ? (step > 0 ? m_Min : m_Max) : Math.Max(m_Min, Math.Min(m_Max, v));
                }
                Value = v.ToString();
            }
            else if (text != null && text != ":")
            {
                // Digits typed quickly join into one number while it stays in range.
                if (long.TryParse(m_Entry.Add(text), out long v) && InRange(v)) Value = v.ToString();
                else if (InRange(long.Parse(text))) { m_Entry.Restart(text); Value = text; }
            }
            else
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Escape) m_Entry.Reset();
                return;
            }
            KeyEntry.Used(e);
        }
    }
}
