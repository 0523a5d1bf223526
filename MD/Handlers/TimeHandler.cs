using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using MD.LED;
using MD.Timing;

namespace MD.Handlers
{
    /// <summary>
    /// A clock from 0 to a maximum. While Running it counts from a real clock (Stopwatch) in
    /// CountDirection and stops exactly on CountUpToTime or CountDownToTime. UpdateDisplay, called
    /// by a timer, refreshes the LEDs (while Enabled) and raises TimeTicked when counting moved
    /// the time.
    /// </summary>
    public class TimeHandler
    {
        /// <summary>MinutesSeconds shows M:SS, HoursMinutes shows H:MM.</summary>
        public enum TimeModeEnum { MinutesSeconds, HoursMinutes }
        public enum TimeChangedReason { Set, UserEntry }
        public delegate void TimeTickedEventHandler(TimeSpan NewTime);
        public delegate void TimeChangedEventHandler(TimeSpan NewTime, TimeChangedReason Reason);
        public delegate void RunningChangedEventHandler(bool NewRunning);
        /// <summary>Raised by UpdateDisplay when counting moved the time, including the tick onto the limit.</summary>
        public event TimeTickedEventHandler TimeTicked;
        /// <summary>Raised when Time is set from code or entered on a focused LED.</summary>
        public event TimeChangedEventHandler TimeChanged;
        public event RunningChangedEventHandler RunningChanged;

        private readonly TimeSpan m_Max;
        private readonly bool m_LeadingZero;
        private readonly int m_Parts;
        private readonly List<LEDTime> m_LEDs = new List<LEDTime>();
        private readonly KeyEntry m_Entry = new KeyEntry();
        private readonly Stopwatch m_Watch = new Stopwatch();
        private TimeSpan m_Base, m_LastTicked, m_CountUpTo;
        private TimeKeeper.CountDirectionEnum m_Direction = TimeKeeper.CountDirectionEnum.Down;
        private bool m_Running, m_Enabled = true;

        /// <param name="maxTime">The highest time it holds.</param>
        /// <param name="leadingZero">The first part is shown with two digits ("09:23" rather than "9:23").</param>
        /// <param name="parts">How many parts the text has (2: H:MM or M:SS; 3: H:MM:SS).</param>
        public TimeHandler(TimeSpan maxTime, bool leadingZero, int parts)
        {
            m_Max = maxTime;
            m_LeadingZero = leadingZero;
            m_Parts = Math.Max(1, parts);
            m_CountUpTo = maxTime;
        }

        public bool Running
        {
            get => m_Running;
            set
            {
                if (value == m_Running) return;
                m_Base = Current(out _);
                m_Watch.Restart();
                m_Running = value;
                RunningChanged?.Invoke(value);
            }
        }

        /// <summary>Only an enabled handler drives its LEDs and takes keys; enabling shows the time at once.</summary>
        public bool Enabled { get => m_Enabled; set { m_Enabled = value; Show(); } }

        /// <summary>The current time; setting it clamps to 0..max and raises TimeChanged.</summary>
        public TimeSpan Time { get => Current(out _); set => SetTime(value, TimeChangedReason.Set); }

        /// <summary>Where counting down stops (zero unless set).</summary>
        public TimeSpan CountDownToTime { get; set; }

        /// <summary>Where counting up stops (the maximum unless set).</summary>
        public TimeSpan CountUpToTime { get => m_CountUpTo; set => m_CountUpTo = value; }

        /// <summary>Down unless set.</summary>
        public TimeKeeper.CountDirectionEnum CountDirection
        {
            get => m_Direction;
            set { m_Base = Current(out _); m_Watch.Restart(); m_Direction = value; }
        }

        public TimeModeEnum TimeMode { get; set; }

        /// <summary>Keys typed on a focused LED set the time.</summary>
        public bool AllowUserEntry { get; set; } = true;

        public void AddLEDTime(ref LEDTime led)
        {
            m_LEDs.Add(led);
            led.PreviewKeyDown += KeyEntry.PreviewKeyDown;
            led.KeyDown += LED_KeyDown;
            Show();
        }

        /// <summary>Stops on the limit when reached, refreshes the LEDs and raises TimeTicked when the time moved.</summary>
        public void UpdateDisplay()
        {
            if (m_Running)
            {
                TimeSpan t = Current(out bool atLimit);
                if (atLimit)
                {
                    m_Base = t;
                    m_Running = false;
                    RunningChanged?.Invoke(false);
                }
            }
            TimeSpan now = Time;
            Show();
            if (now != m_LastTicked)
            {
                m_LastTicked = now;
                TimeTicked?.Invoke(now);
            }
        }

        /// <summary>The counted time, held on the limit of the counting direction.</summary>
        private TimeSpan Current(out bool atLimit)
        {
            atLimit = false;
            if (!m_Running) return m_Base;
            if (m_Direction == TimeKeeper.CountDirectionEnum.Up)
            {
                TimeSpan limit = m_Base <= m_CountUpTo ? m_CountUpTo : m_Max, t = m_Base + m_Watch.Elapsed;
                atLimit = t >= limit;
                return atLimit ? limit : t;
            }
            else
            {
                TimeSpan limit = m_Base >= CountDownToTime ? CountDownToTime : TimeSpan.Zero, t = m_Base - m_Watch.Elapsed;
                atLimit = t <= limit;
                return atLimit ? limit : t;
            }
        }

        private void SetTime(TimeSpan value, TimeChangedReason reason)
        {
            if (value < TimeSpan.Zero) value = TimeSpan.Zero;
            if (value > m_Max) value = m_Max;
            m_Base = m_LastTicked = value;
            m_Watch.Restart();
            Show();
            TimeChanged?.Invoke(value, reason);
        }

        /// <summary>The unit of the last part: a minute for HoursMinutes, otherwise a second.</summary>
        private long Unit => TimeMode == TimeModeEnum.HoursMinutes ? TimeSpan.TicksPerMinute : TimeSpan.TicksPerSecond;

        /// <summary>The time in the units shown; counting down rounds up so 0:00 shows only at zero.</summary>
        private long ShownUnits(TimeSpan time) =>
            m_Direction == TimeKeeper.CountDirectionEnum.Down ? (time.Ticks + Unit - 1) / Unit : time.Ticks / Unit;

        /// <summary>The time as LED text, e.g. "9:23".</summary>
        private string Format(TimeSpan time)
        {
            long v = ShownUnits(time);
            var parts = new string[m_Parts];
            for (int i = m_Parts - 1; i > 0; i--, v /= 60) parts[i] = (v % 60).ToString("00");
            parts[0] = v.ToString(m_LeadingZero ? "00" : "0");
            return string.Join(":", parts);
        }

        private void Show()
        {
            if (!m_Enabled) return;
            string text = Format(Time);
            foreach (LEDTime led in m_LEDs) led.Text = text;
        }

        /// <summary>Entry text to a time: parts split at ':', or digits taken two at a time from the right ("123" is 1:23).</summary>
        private TimeSpan Parse(string entry)
        {
            var groups = new List<string>(entry.Split(':'));
            if (groups.Count == 1)
            {
                groups.Clear();
                for (int i = entry.Length; i > 0; i -= 2) groups.Insert(0, entry.Substring(Math.Max(0, i - 2), Math.Min(2, i)));
            }
            long v = groups.Aggregate(0L, (acc, g) => acc * 60 + (g == "" ? 0 : long.Parse(g)));
            return TimeSpan.FromTicks(Math.Min(v, m_Max.Ticks / Unit + 1) * Unit);
        }

        private void LED_KeyDown(object sender, KeyEventArgs e)
        {
            if (!m_Enabled || !AllowUserEntry) return;
            string text = KeyEntry.Text(e);
            int step = KeyEntry.Step(e);
            if (step != 0)
            {
                // A step ends an entry, and starts from the unit shown.
                m_Entry.Reset();
                SetTime(TimeSpan.FromTicks((ShownUnits(Time) + step) * Unit), TimeChangedReason.UserEntry);
            }
            else if (text != null)
            {
                string entry = m_Entry.Add(text);
                if (entry.Length > 9) { m_Entry.Restart(text); entry = text; }
                SetTime(Parse(entry), TimeChangedReason.UserEntry);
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
