using System;
using System.Windows.Forms;
using Microsoft.VisualBasic.ApplicationServices;
using Microsoft.VisualBasic.CompilerServices;

namespace Tennis_Scoreboard_Pro.My
{
    /// <summary>
    /// VB's My namespace: the application object and the forms' default instances.
    /// </summary>
    [StandardModule]
    internal sealed class MyProject
    {
        private static MyApplication m_Application;
        private static MyForms m_Forms;

        internal static MyApplication Application
        {
            get { return m_Application ?? (m_Application = new MyApplication()); }
        }

        internal static MyForms Forms
        {
            get { return m_Forms ?? (m_Forms = new MyForms()); }
        }

        /// <summary>
        /// One default instance per form, made on first use and made again once the old one is
        /// disposed.
        /// </summary>
        internal sealed class MyForms
        {
            private frmScoreboard m_frmScoreboard;
            private frmController m_frmController;
            private frmOptions m_frmOptions;
            private frmSplash m_frmSplash;

            public frmScoreboard frmScoreboard { get { return Create(ref m_frmScoreboard); } }
            public frmController frmController { get { return Create(ref m_frmController); } }
            public frmOptions frmOptions { get { return Create(ref m_frmOptions); } }
            public frmSplash frmSplash { get { return Create(ref m_frmSplash); } }

            private static T Create<T>(ref T instance) where T : Form, new()
            {
                if (instance == null || instance.IsDisposed)
                {
                    instance = new T();
                }
                return instance;
            }
        }
    }

    /// <summary>
    /// The application: its main form is the scoreboard's default instance.
    /// </summary>
    internal sealed class MyApplication : WindowsFormsApplicationBase
    {
        private AssemblyInfo m_Info;

        /// <summary>
        /// The program's own assembly, whichever program loaded it.
        /// </summary>
        public new AssemblyInfo Info
        {
            get { return m_Info ?? (m_Info = new AssemblyInfo(typeof(MyApplication).Assembly)); }
        }

        [STAThread]
        internal static void Main(string[] Args)
        {
            Application.EnableVisualStyles();
            MyProject.Application.Run(Args);
        }

        protected override void OnCreateMainForm()
        {
            MainForm = MyProject.Forms.frmScoreboard;
        }
    }
}
