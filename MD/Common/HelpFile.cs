using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace MD.Common
{
    /// <summary>Shows the program's RTF help file in a read-only window owned by a given form.</summary>
    public class HelpFile
    {
        private readonly Icon m_Icon;
        private readonly string m_ProgramName;
        private readonly string m_RtfPath;
        private Form m_Window;

        public HelpFile(Icon icon, string programName, string rtfPath)
        {
            m_Icon = icon;
            m_ProgramName = programName;
            m_RtfPath = rtfPath;
        }

        /// <summary>Opens the help window, or brings the open one to the front under the new owner.</summary>
        public void Show(Form owner)
        {
            string title = m_ProgramName + " Help";
            if (!File.Exists(m_RtfPath))
            {
                MessageBox.Show(owner, "The help file " + m_RtfPath + " was not found.", title, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (m_Window == null || m_Window.IsDisposed)
            {
                var text = new RichTextBox { Dock = DockStyle.Fill, ReadOnly = true, BackColor = SystemColors.Window };
                text.LoadFile(m_RtfPath, RichTextBoxStreamType.RichText);
                m_Window = new Form { Text = title, Icon = m_Icon, Size = new Size(700, 550) };
                m_Window.Controls.Add(text);
            }
            if (m_Window.Visible)
            {
                m_Window.Owner = owner;
                m_Window.Activate();
            }
            else
                m_Window.Show(owner);
        }
    }
}
