using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

[assembly: InternalsVisibleTo("Scoreboard.Tests")]

namespace MD.Options
{
    /// <summary>
    /// A label and a key box. Clicking the box activates it (BackColorActive); the next key pressed
    /// becomes KeyCode, unless the bound KeyTransfer refuses it.
    /// </summary>
    public class KeySelect : UserControl
    {
        private readonly Label m_Label = new Label { TextAlign = ContentAlignment.MiddleLeft };
        private readonly TextBox m_Box = new TextBox { ReadOnly = true, TabStop = false, Cursor = Cursors.Hand, TextAlign = HorizontalAlignment.Center, BackColor = SystemColors.Window };
        private readonly Button m_Remove = new Button { Text = "X", Visible = false };
        private Keys m_KeyCode;
        private int m_LabelWidth = 150, m_BoxWidth = 100;
        private bool m_Active;

        /// <summary>Set by KeyTransfer: stores a picked key and says whether it was accepted.</summary>
        internal Func<Keys, bool> KeyAccept;

        public KeySelect()
        {
            Controls.AddRange(new Control[] { m_Label, m_Box, m_Remove });
            m_Box.MouseDown += (s, e) => SetActive(true);
            m_Box.Leave += (s, e) => SetActive(false);
            m_Remove.Click += (s, e) => Assign(Keys.None);
            LayoutParts();
        }

        public Color BackColorActive { get; set; } = Color.Yellow;
        public string KeyLabel { get => m_Label.Text; set => m_Label.Text = value; }
        /// <summary>The action's display name, e.g. "Tie Break".</summary>
        public string KeyName { get => m_Box.AccessibleName; set => m_Box.AccessibleName = value; }
        public bool RemoveButtonVisible { get => m_Remove.Visible; set => m_Remove.Visible = value; }
        public int LabelWidth { get => m_LabelWidth; set { m_LabelWidth = value; LayoutParts(); } }
        public int BoxWidth { get => m_BoxWidth; set { m_BoxWidth = value; LayoutParts(); } }

        public Keys KeyCode
        {
            get => m_KeyCode;
            set { m_KeyCode = value; ShowKey(); }
        }

        /// <summary>A key the user picked: stored when accepted, else the previous key stays and the box says so.</summary>
        internal bool Assign(Keys key)
        {
            if (KeyAccept != null && !KeyAccept(key))
            {
                m_Box.Text = "Not allowed";
                return false;
            }
            KeyCode = key;
            SetActive(false);
            return true;
        }

        /// <summary>While active every key, arrows and Tab included, is taken as the new key.</summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (!m_Active) return base.ProcessCmdKey(ref msg, keyData);
            Assign(keyData & Keys.KeyCode);
            return true;
        }

        private void SetActive(bool active)
        {
            m_Active = active;
            m_Box.BackColor = active ? BackColorActive : SystemColors.Window;
            ShowKey();
        }

        private void ShowKey() => m_Box.Text = m_Active ? "Press a key" : m_KeyCode == Keys.None ? "" : m_KeyCode.ToString();

        private void LayoutParts()
        {
            m_Label.SetBounds(0, 0, m_LabelWidth, 20);
            m_Box.SetBounds(m_LabelWidth, 0, m_BoxWidth, 20);
            m_Remove.SetBounds(m_LabelWidth + m_BoxWidth + 2, 0, 20, 20);
        }
    }
}
