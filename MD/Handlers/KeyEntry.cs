using System;
using System.Windows.Forms;

namespace MD.Handlers
{
    /// <summary>
    /// Keys typed on a focused LED: digits (top row or keypad), ':' from the period and semicolon
    /// keys, steps from Up/Down and +/-. Keys typed within a short time of each other build one
    /// entry, so "1" then "2" can make 12.
    /// </summary>
    internal sealed class KeyEntry
    {
        private const double EntrySeconds = 1.5;
        private string m_Text = "";
        private DateTime m_Last;

        /// <summary>Appends to the current entry, or starts a new one after a pause.</summary>
        internal string Add(string s)
        {
            DateTime now = DateTime.UtcNow;
            if ((now - m_Last).TotalSeconds > EntrySeconds) m_Text = "";
            m_Last = now;
            return m_Text += s;
        }

        internal void Restart(string s) => m_Text = s;

        internal void Reset() => m_Text = "";

        /// <summary>"0".."9" for digit keys, ":" for the period/semicolon keys, otherwise null.</summary>
        internal static string Text(KeyEventArgs e)
        {
            if (e.Control || e.Alt) return null;
            Keys k = e.KeyCode;
            if (k >= Keys.D0 && k <= Keys.D9 && !e.Shift) return ((int)(k - Keys.D0)).ToString();
            if (k >= Keys.NumPad0 && k <= Keys.NumPad9) return ((int)(k - Keys.NumPad0)).ToString();
            return k == Keys.OemPeriod || k == Keys.OemSemicolon || k == Keys.Decimal ? ":" : null;
        }

        /// <summary>+1 for Up and +, -1 for Down and -, otherwise 0.</summary>
        internal static int Step(KeyEventArgs e)
        {
            if (e.Control || e.Alt) return 0;
            switch (e.KeyCode)
            {
                case Keys.Up: case Keys.Add: case Keys.Oemplus: return 1;
                case Keys.Down: case Keys.Subtract: case Keys.OemMinus: return -1;
                default: return 0;
            }
        }

        /// <summary>Lets Up and Down reach the LED's KeyDown instead of moving the focus.</summary>
        internal static void PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down) e.IsInputKey = true;
        }

        internal static void Used(KeyEventArgs e)
        {
            e.Handled = true;
            e.SuppressKeyPress = true;
        }
    }
}
