/*
 * Builds a fixed-layout settings panel for the web remote and turns the user's edits into events,
 * while values pushed in from code stay silent. The shared m_Setting flag is raised by Set around
 * every property write, so the common change handler knows to skip ConfigChanged. Start/Stop never
 * changes the shown state on its own. The owner reports the real state back through Running and
 * LocalEndPoint, and each of those redraws the button caption and the status label.
 */
using System;
using System.Drawing;
using System.Net;
using System.Windows.Forms;

namespace MD.HttpRemote
{
    /// <summary>
    /// The web remote's settings: user name, password, port or automatic port, and a Start/Stop
    /// button. A user's edit raises ConfigChanged (setting the properties from code does not);
    /// Start/Stop raises RunningChanged with the state asked for, and the owner sets Running and
    /// LocalEndPoint back to what the server reports.
    /// </summary>
    public class RemoteOptions : UserControl
    {
        public delegate void RunningChangedEventHandler(bool NewRunning);
        public delegate void ConfigChangedEventHandler();
        public event RunningChangedEventHandler RunningChanged;
        public event ConfigChangedEventHandler ConfigChanged;

        private readonly TextBox txtUsername = new TextBox { Location = new Point(100, 8), Width = 160 };
        private readonly TextBox txtPassword = new TextBox { Location = new Point(100, 36), Width = 160, UseSystemPasswordChar = true };
        /// <summary>
        /// The port range is 1 to IPEndPoint.MaxPort (65535), starting at 80.
        /// </summary>
        private readonly NumericUpDown nudPort = new NumericUpDown { Location = new Point(100, 64), Width = 70, Minimum = 1, Maximum = IPEndPoint.MaxPort, Value = 80 };
        private readonly CheckBox chkPortAuto = new CheckBox { Location = new Point(184, 64), AutoSize = true, Text = "Automatic" };
        private readonly Button btnStartStop = new Button { Location = new Point(8, 98), Size = new Size(80, 24), Text = "Start" };
        private readonly Label lblStatus = new Label { Location = new Point(100, 98), Size = new Size(244, 44), Text = "Stopped" };
        /// <summary>
        /// m_Running holds the state the owner last reported, not what the button asked for.
        /// m_Setting is true only while Set runs a change.
        /// </summary>
        private bool m_Running, m_Setting;
        private IPEndPoint m_LocalEndPoint;

        public RemoteOptions()
        {
            Size = new Size(352, 150);
            Controls.Add(new Label { Location = new Point(8, 11), AutoSize = true, Text = "User name:" });
            Controls.Add(new Label { Location = new Point(8, 39), AutoSize = true, Text = "Password:" });
            Controls.Add(new Label { Location = new Point(8, 66), AutoSize = true, Text = "Port:" });
            Controls.AddRange(new Control[] { txtUsername, txtPassword, nudPort, chkPortAuto, btnStartStop, lblStatus });
            // The port box is greyed whenever Automatic is ticked, even when PortAuto is set from
            // code, because this line runs before the m_Setting check. ConfigChanged carries no
            // data, so listeners read the properties.
            EventHandler changed = (s, e) => { nudPort.Enabled = !chkPortAuto.Checked; if (!m_Setting) ConfigChanged?.Invoke(); };
            txtUsername.TextChanged += changed;
            txtPassword.TextChanged += changed;
            nudPort.ValueChanged += changed;
            chkPortAuto.CheckedChanged += changed;
            // The event asks for the opposite of the reported state. If the owner never sets
            // Running, the caption stays "Start".
            btnStartStop.Click += (s, e) => RunningChanged?.Invoke(!m_Running);
        }

        /// <summary>
        /// A null value is stored as empty text.
        /// </summary>
        public string Username { get => txtUsername.Text; set => Set(() => txtUsername.Text = value ?? ""); }

        public string Password { get => txtPassword.Text; set => Set(() => txtPassword.Text = value ?? ""); }

        /// <summary>The fixed port, kept within 1-65535.</summary>
        public int Port { get => (int)nudPort.Value; set => Set(() => nudPort.Value = Math.Min(Math.Max(value, 1), IPEndPoint.MaxPort)); }

        public bool PortAuto { get => chkPortAuto.Checked; set => Set(() => chkPortAuto.Checked = value); }

        public bool Running
        {
            get => m_Running;
            // Each assignment redraws the state, even when the value is the same, and raises no
            // event.
            set { m_Running = value; ShowState(); }
        }

        public IPEndPoint LocalEndPoint
        {
            get => m_LocalEndPoint;
            set { m_LocalEndPoint = value; ShowState(); }
        }

        /// <summary>
        /// The finally block clears the flag even when the change throws, so later user edits still
        /// raise ConfigChanged. Only events raised while change runs are suppressed.
        /// </summary>
        private void Set(Action change)
        {
            m_Setting = true;
            try { change(); }
            finally { m_Setting = false; }
        }

        private void ShowState()
        {
            btnStartStop.Text = m_Running ? "Stop" : "Start";
            lblStatus.Text = !m_Running ? "Stopped" : m_LocalEndPoint == null ? "Running" : "Running. Open http://" + m_LocalEndPoint + "/";
        }
    }
}
