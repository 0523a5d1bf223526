using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MD.LED;

namespace MD.Handlers
{
    /// <summary>
    /// Holds one entry of a fixed list, shows it on its LEDs while Enabled and steps through the
    /// list (no wrap). Every step, from code or keys, raises ValueChanging first; Cancel keeps the
    /// old value.
    /// </summary>
    public class ListHandler
    {
        public enum ValueChangingReason { Next, Previous, UserEntry }
        public delegate void ValueChangingEventHandler(string OldValue, string NewValue, ValueChangingReason Reason, ref bool Cancel);
        public event ValueChangingEventHandler ValueChanging;

        private readonly string[] m_Values;
        private readonly bool m_AllowBlank, m_AllowUserEntry;
        private readonly List<LEDNumber> m_LEDs = new List<LEDNumber>();
        private readonly KeyEntry m_Entry = new KeyEntry();
        private int m_Index;
        private bool m_Enabled = true;

        /// <param name="allowBlank">The value may be "" (the start value, and what ClearKey gives).</param>
        /// <param name="allowUserEntry">Keys typed on a focused LED change the value.</param>
        public ListHandler(string[] values, bool allowBlank, bool allowUserEntry)
        {
            m_Values = (string[])values.Clone();
            m_AllowBlank = allowBlank;
            m_AllowUserEntry = allowUserEntry;
            m_Index = allowBlank ? -1 : 0;
        }

        /// <summary>Setting it to a list entry (or "" when blanks are allowed) selects that entry; other text is ignored.</summary>
        public string Value
        {
            get => m_Index < 0 ? "" : m_Values[m_Index];
            set
            {
                int i = Array.IndexOf(m_Values, value);
                if (i >= 0 || m_AllowBlank && value == "") { m_Index = i; Show(); }
            }
        }

        /// <summary>Only an enabled handler drives its LEDs and takes keys; enabling shows the value at once.</summary>
        public bool Enabled { get => m_Enabled; set { m_Enabled = value; Show(); } }

        /// <summary>The key that clears the value on a focused LED (to "" or the first entry).</summary>
        public Keys ClearKey { get; set; }

        public void NextValue() { if (m_Index < m_Values.Length - 1) Change(m_Index + 1, ValueChangingReason.Next); }

        public void PreviousValue() { if (m_Index > 0) Change(m_Index - 1, ValueChangingReason.Previous); }

        public void AddLEDNumber(ref LEDNumber led)
        {
            m_LEDs.Add(led);
            led.PreviewKeyDown += KeyEntry.PreviewKeyDown;
            led.KeyDown += LED_KeyDown;
            Show();
        }

        private void Change(int index, ValueChangingReason reason)
        {
            bool cancel = false;
            ValueChanging?.Invoke(Value, index < 0 ? "" : m_Values[index], reason, ref cancel);
            if (cancel) return;
            m_Index = index;
            Show();
        }

        private void Show()
        {
            if (m_Enabled) foreach (LEDNumber led in m_LEDs) led.Text = Value;
        }

        private void LED_KeyDown(object sender, KeyEventArgs e)
        {
            if (!m_Enabled || !m_AllowUserEntry) return;
            string text = KeyEntry.Text(e);
            int step = KeyEntry.Step(e);
            bool clear = e.KeyCode == ClearKey && ClearKey != Keys.None;
            // The clear key and the steps end an entry, so the next digit starts a new one.
            if (clear || step != 0) m_Entry.Reset();
            if (clear)
                Change(m_AllowBlank ? -1 : 0, ValueChangingReason.UserEntry);
            else if (step > 0) NextValue();
            else if (step < 0) PreviousValue();
            else if (text != null && text != ":")
            {
                // Typed digits pick the first entry they start, e.g. "1" gives 15 and "3" gives 30.
                string typed = m_Entry.Add(text);
                int i = Array.FindIndex(m_Values, v => v.StartsWith(typed, StringComparison.Ordinal));
                if (i < 0)
                {
                    m_Entry.Restart(text);
                    i = Array.FindIndex(m_Values, v => v.StartsWith(text, StringComparison.Ordinal));
                }
                if (i >= 0 && i != m_Index) Change(i, ValueChangingReason.UserEntry);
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
