/*
 * Holds an image file path and shows it in a zoomed preview. The Change and Clear buttons and any
 * caller all go through the Picture property. That property replaces null with an empty path,
 * skips unchanged values, updates the preview and then raises PictureChanged. Layout is in fixed
 * pixels and is recomputed only when PictureSize is set.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MD.Options
{
    /// <summary>
    /// A label, a picture preview and Change (an image file dialog) and Clear buttons.
    /// PictureChanged fires whenever Picture changes, from the user or from code.
    /// </summary>
    public class PictureSelect : UserControl
    {
        /// <summary>
        /// The sender is passed by ref, but the setter passes a local copy, so a handler that
        /// reassigns it cannot replace this control.
        /// </summary>
        public delegate void PictureChangedEventHandler(ref PictureSelect sender, string NewPicture);
        public event PictureChangedEventHandler PictureChanged;

        private readonly Label m_Label = new Label();
        private readonly PictureBox m_Preview = new PictureBox { SizeMode = PictureBoxSizeMode.Zoom, BorderStyle = BorderStyle.FixedSingle };
        private readonly Button m_Change = new Button { Text = "Change" }, m_Clear = new Button { Text = "Clear" };
        private string m_Picture = "";

        public PictureSelect()
        {
            Controls.AddRange(new Control[] { m_Label, m_Preview, m_Change, m_Clear });
            m_Change.Click += (s, e) => PickPicture();
            m_Clear.Click += (s, e) => Picture = "";
            // Runs the first layout: with 120x120, both buttons sit at x 124 and the label is 180
            // wide.
            PictureSize = new Size(120, 120);
        }

        public string PictureLabel { get => m_Label.Text; set => m_Label.Text = value; }
        public string ChangeButtonText { get => m_Change.Text; set => m_Change.Text = value; }
        public string ClearButtonText { get => m_Clear.Text; set => m_Clear.Text = value; }

        public Size PictureSize
        {
            get => m_Preview.Size;
            set
            {
                m_Label.SetBounds(0, 0, value.Width + 60, 14);
                m_Preview.SetBounds(0, 16, value.Width, value.Height);
                m_Change.SetBounds(value.Width + 4, 16, 55, 23);
                m_Clear.SetBounds(value.Width + 4, 43, 55, 23);
            }
        }

        /// <summary>The picture file path; "" for none.</summary>
        public string Picture
        {
            get => m_Picture;
            set
            {
                value = value ?? "";
                // Setting the current path again returns here without touching the preview or
                // raising the event; null counts as a repeat when the path is already empty.
                if (value == m_Picture) return;
                m_Picture = value;
                // An empty path maps to null so the preview clears instead of trying to load a
                // file.
                m_Preview.ImageLocation = value == "" ? null : value;
                PictureSelect me = this;
                PictureChanged?.Invoke(ref me, value);
            }
        }

        private void PickPicture()
        {
            // Cancelling leaves Picture unchanged; choosing the file already set raises nothing,
            // because of the setter's equality check.
            using (var dialog = new OpenFileDialog { Filter = "Pictures|*.bmp;*.gif;*.jpg;*.jpeg;*.png;*.ico;*.wmf;*.emf|All files|*.*" })
                if (dialog.ShowDialog(this) == DialogResult.OK) Picture = dialog.FileName;
        }
    }
}
