/*
 * Holds a sound file path and shows only its file name in a read-only text box. Change and Clear
 * go through the Sound property, which replaces null with an empty path, skips unchanged values
 * and then raises SoundChanged. Default does not change Sound; it only tells a DefaultClicked
 * handler, which must set Sound itself. Layout is in fixed pixels and is recomputed only by
 * FileNameWidth.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace MD.Options
{
    /// <summary>
    /// A sound file with Change (a .wav file dialog), Clear and Default buttons. SoundChanged fires
    /// whenever Sound changes, from the user or from code; Default only raises DefaultClicked.
    /// </summary>
    public class SoundSelect : UserControl
    {
        public delegate void SoundChangedEventHandler(ref SoundSelect sender, string NewSound);
        public delegate void DefaultClickedEventHandler(ref SoundSelect sender);
        public event SoundChangedEventHandler SoundChanged;
        public event DefaultClickedEventHandler DefaultClicked;

        private readonly Label m_Label = new Label();
        private readonly TextBox m_FileName = new TextBox { ReadOnly = true, TabStop = false };
        private readonly Button m_Change = new Button { Text = "Change" }, m_Clear = new Button { Text = "Clear" }, m_Default = new Button { Text = "Default" };
        private string m_Sound = "";

        public SoundSelect()
        {
            Controls.AddRange(new Control[] { m_Label, m_FileName, m_Change, m_Clear, m_Default });
            m_Change.Click += (s, e) => PickSound();
            m_Clear.Click += (s, e) => Sound = "";
            // The sender is a local copy passed by ref, so a handler that reassigns it cannot
            // replace this control.
            m_Default.Click += (s, e) => { SoundSelect me = this; DefaultClicked?.Invoke(ref me); };
            FileNameWidth = 100;
        }

        public string SoundLabel { get => m_Label.Text; set => m_Label.Text = value; }
        public string ChangeButtonText { get => m_Change.Text; set => m_Change.Text = value; }
        public string ClearButtonText { get => m_Clear.Text; set => m_Clear.Text = value; }
        public string DefaultButtonText { get => m_Default.Text; set => m_Default.Text = value; }

        public int FileNameWidth
        {
            get => m_FileName.Width;
            set
            {
                // With the default width of 100, Change lands at x 104, Clear at 182 and Default
                // at 260, each 75 wide with 3 pixels between them; the label spans 340 to cover
                // the whole row.
                m_Label.SetBounds(0, 0, value + 240, 14);
                m_FileName.SetBounds(0, 16, value, 20);
                m_Change.SetBounds(value + 4, 15, 75, 23);
                m_Clear.SetBounds(value + 82, 15, 75, 23);
                m_Default.SetBounds(value + 160, 15, 75, 23);
            }
        }

        /// <summary>The sound file path; "" for none.</summary>
        public string Sound
        {
            get => m_Sound;
            set
            {
                value = value ?? "";
                if (value == m_Sound) return;
                m_Sound = value;
                // Only the name part is shown: a path ending in sounds\ding.wav shows ding.wav,
                // while the full path stays in m_Sound.
                m_FileName.Text = Path.GetFileName(value);
                SoundSelect me = this;
                SoundChanged?.Invoke(ref me, value);
            }
        }

        private void PickSound()
        {
            // The dialog opens on the current path; an empty path leaves its file name box blank.
            using (var dialog = new OpenFileDialog { Filter = "Sound files (*.wav)|*.wav", FileName = m_Sound })
                if (dialog.ShowDialog(this) == DialogResult.OK) Sound = dialog.FileName;
        }
    }
}
