using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace MD.Common
{
    /// <summary>
    /// Hides a control's redrawing between Cover and Uncover by suspending its layout, and on Windows
    /// also with WM_SETREDRAW; Uncover then redraws the control and its children once.
    /// </summary>
    public class RedrawCover
    {
        private const int WM_SETREDRAW = 0x000B;
        private static readonly bool s_Windows = Environment.OSVersion.Platform == PlatformID.Win32NT;
        private readonly Control m_Control;

        public RedrawCover(ref Control control) => m_Control = control;

        [DllImport("user32.dll")]
        private static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);

        public void Cover()
        {
            m_Control.SuspendLayout();
            if (s_Windows && m_Control.IsHandleCreated) SendMessage(m_Control.Handle, WM_SETREDRAW, IntPtr.Zero, IntPtr.Zero);
        }

        public void Uncover()
        {
            if (s_Windows && m_Control.IsHandleCreated) SendMessage(m_Control.Handle, WM_SETREDRAW, (IntPtr)1, IntPtr.Zero);
            m_Control.ResumeLayout();
            m_Control.Invalidate(true);
        }
    }
}
