using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;

namespace MD.Common
{
    /// <summary>
    /// Saves and restores a form's bounds and window state under
    /// HKEY_CURRENT_USER\Software\programName\windowName, and switches it to and from full screen.
    /// </summary>
    public class WindowState
    {
        private readonly string m_KeyPath;
        private readonly Form m_Form;
        private bool m_FullScreen;
        private FormBorderStyle m_PrevBorder;
        private FormWindowState m_PrevState;
        private Rectangle m_PrevBounds;

        public WindowState(ref string programName, ref string windowName, ref Form form)
        {
            m_KeyPath = @"Software\" + programName + @"\" + windowName;
            m_Form = form;
        }

        /// <summary>Saves the normal bounds (RestoreBounds while maximized, minimized or full screen) and the state.</summary>
        public void Save()
        {
            Rectangle b = m_FullScreen ? m_PrevBounds : m_Form.WindowState == FormWindowState.Normal ? m_Form.Bounds : m_Form.RestoreBounds;
            FormWindowState state = m_FullScreen ? m_PrevState : m_Form.WindowState;
            using (var key = Registry.CurrentUser.CreateSubKey(m_KeyPath))
            {
                key.SetValue("Left", b.Left);
                key.SetValue("Top", b.Top);
                key.SetValue("Width", b.Width);
                key.SetValue("Height", b.Height);
                key.SetValue("WindowState", (int)(state == FormWindowState.Minimized ? FormWindowState.Normal : state));
            }
        }

        /// <summary>Restores what Save wrote; false (and the form untouched) when nothing was saved.</summary>
        public bool Load()
        {
            using (var key = Registry.CurrentUser.OpenSubKey(m_KeyPath))
            {
                if (!(key?.GetValue("Left") is int left && key.GetValue("Top") is int top && key.GetValue("Width") is int width
                      && key.GetValue("Height") is int height && key.GetValue("WindowState") is int state))
                    return false;
                m_Form.StartPosition = FormStartPosition.Manual;
                m_Form.WindowState = FormWindowState.Normal;
                m_Form.Bounds = new Rectangle(left, top, width, height);
                m_Form.WindowState = (FormWindowState)state;
                return true;
            }
        }

        /// <summary>Full screen is a borderless maximized window; leaving it restores border, bounds and state.</summary>
        public void FlipFullScreen()
        {
            if (!m_FullScreen)
            {
                m_PrevBorder = m_Form.FormBorderStyle;
                m_PrevState = m_Form.WindowState;
                m_PrevBounds = m_Form.WindowState == FormWindowState.Normal ? m_Form.Bounds : m_Form.RestoreBounds;
                m_Form.WindowState = FormWindowState.Normal;
                m_Form.FormBorderStyle = FormBorderStyle.None;
                m_Form.WindowState = FormWindowState.Maximized;
            }
            else
            {
                m_Form.WindowState = FormWindowState.Normal;
                m_Form.FormBorderStyle = m_PrevBorder;
                m_Form.Bounds = m_PrevBounds;
                m_Form.WindowState = m_PrevState;
            }
            m_FullScreen = !m_FullScreen;
        }
    }
}
