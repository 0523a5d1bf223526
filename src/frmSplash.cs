using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace Tennis_Scoreboard_Pro
{

    [DesignerGenerated]
    internal sealed class frmSplash : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Each control lives in a backing field like this one and is used through the same-named
        /// property, which the attribute names.
        /// </summary>
        [AccessedThroughProperty("Version")]
        private Label _Version;

        [AccessedThroughProperty("Copyright")]
        private Label _Copyright;

        [AccessedThroughProperty("ApplicationTitle")]
        private Label _ApplicationTitle;

        [AccessedThroughProperty("PictureBox1")]
        private PictureBox _PictureBox1;

        [AccessedThroughProperty("btnHelp")]
        private Button _btnHelp;

        [AccessedThroughProperty("btnOptions")]
        private Button _btnOptions;

        [AccessedThroughProperty("btnOk")]
        private Button _btnOk;

        [AccessedThroughProperty("Label1")]
        private Label _Label1;

        [AccessedThroughProperty("Label2")]
        private Label _Label2;

        [AccessedThroughProperty("lnkConfigureMultipleScreens")]
        private LinkLabel _lnkConfigureMultipleScreens;

        [AccessedThroughProperty("chkShowHelp")]
        private CheckBox _chkShowHelp;

        /// <summary>
        /// Only form-level events are hooked here; control events are hooked by the property
        /// setters when InitializeComponent assigns each control.
        /// </summary>
        public frmSplash()
        {
            this.Load += frmSplash_Load;
            this.Shown += frmSplash_Shown;
            this.KeyDown += frmSplash_KeyDown;
            InitializeComponent();
        }

        [DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            // The finally block disposes the base form even if disposing the component container
            // throws.
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSplash));
            this.Version = new Label();
            this.Copyright = new Label();
            this.ApplicationTitle = new Label();
            this.PictureBox1 = new PictureBox();
            this.btnHelp = new Button();
            this.btnOptions = new Button();
            this.btnOk = new Button();
            this.Label1 = new Label();
            this.Label2 = new Label();
            this.lnkConfigureMultipleScreens = new LinkLabel();
            this.chkShowHelp = new CheckBox();
            ((ISupportInitialize)this.PictureBox1).BeginInit();
            this.SuspendLayout();
            //
            // Version
            //
            this.Version.BackColor = Color.Transparent;
            this.Version.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Version.Location = new Point(284, 53);
            this.Version.Name = "Version";
            this.Version.Size = new Size(255, 17);
            this.Version.TabIndex = 6;
            this.Version.Text = "Version {0}.{1:00}";
            //
            // Copyright
            //
            this.Copyright.BackColor = Color.Transparent;
            this.Copyright.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Copyright.Location = new Point(284, 75);
            this.Copyright.Name = "Copyright";
            this.Copyright.Size = new Size(255, 17);
            this.Copyright.TabIndex = 7;
            this.Copyright.Text = "Copyright";
            //
            // ApplicationTitle
            //
            this.ApplicationTitle.BackColor = Color.Transparent;
            this.ApplicationTitle.Dock = DockStyle.Top;
            this.ApplicationTitle.Font = new Font("Microsoft Sans Serif", 24F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ApplicationTitle.Location = new Point(0, 0);
            this.ApplicationTitle.Name = "ApplicationTitle";
            this.ApplicationTitle.Padding = new Padding(0, 6, 0, 0);
            this.ApplicationTitle.Size = new Size(774, 50);
            this.ApplicationTitle.TabIndex = 5;
            this.ApplicationTitle.Text = "Application Title";
            this.ApplicationTitle.TextAlign = ContentAlignment.MiddleCenter;
            //
            // PictureBox1
            //
            this.PictureBox1.Image = ((Image)(resources.GetObject("PictureBox1.Image")));
            this.PictureBox1.Location = new Point(7, 53);
            this.PictureBox1.Name = "PictureBox1";
            this.PictureBox1.Size = new Size(180, 180);
            this.PictureBox1.SizeMode = PictureBoxSizeMode.CenterImage;
            this.PictureBox1.TabIndex = 8;
            this.PictureBox1.TabStop = false;
            //
            // btnHelp
            //
            this.btnHelp.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnHelp.Font = new Font("Microsoft Sans Serif", 15F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnHelp.Location = new Point(154, 309);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new Size(96, 35);
            this.btnHelp.TabIndex = 1;
            this.btnHelp.Text = "&Help";
            this.btnHelp.UseVisualStyleBackColor = true;
            //
            // btnOptions
            //
            this.btnOptions.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnOptions.Font = new Font("Microsoft Sans Serif", 15F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnOptions.Location = new Point(256, 309);
            this.btnOptions.Name = "btnOptions";
            this.btnOptions.Size = new Size(101, 35);
            this.btnOptions.TabIndex = 2;
            this.btnOptions.Text = "&Options";
            this.btnOptions.UseVisualStyleBackColor = true;
            //
            // btnOk
            //
            this.btnOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnOk.Font = new Font("Microsoft Sans Serif", 15F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnOk.Location = new Point(398, 309);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(133, 35);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "&Continue";
            this.btnOk.UseVisualStyleBackColor = true;
            //
            // Label1
            //
            this.Label1.BackColor = Color.Transparent;
            this.Label1.Font = new Font("Microsoft Sans Serif", 17F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Label1.Location = new Point(203, 100);
            this.Label1.Name = "Label1";
            this.Label1.Size = new Size(451, 38);
            this.Label1.TabIndex = 12;
            this.Label1.Text = "Important Keys to Remember:";
            //
            // Label2
            //
            this.Label2.AutoSize = true;
            this.Label2.BackColor = Color.Transparent;
            this.Label2.Font = new Font("Microsoft Sans Serif", 17F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Label2.Location = new Point(222, 141);
            this.Label2.Name = "Label2";
            this.Label2.Size = new Size(516, 87);
            this.Label2.TabIndex = 13;
            this.Label2.Text = "F1 - open scoreboard Help.\r\nF2 - open scoreboard Options.\r\nF11 - switch between full screen and a window.";
            //
            // lnkConfigureMultipleScreens
            //
            this.lnkConfigureMultipleScreens.AutoSize = true;
            this.lnkConfigureMultipleScreens.Font = new Font("Microsoft Sans Serif", 17F);
            this.lnkConfigureMultipleScreens.Location = new Point(199, 232);
            this.lnkConfigureMultipleScreens.Name = "lnkConfigureMultipleScreens";
            this.lnkConfigureMultipleScreens.Size = new Size(264, 29);
            this.lnkConfigureMultipleScreens.TabIndex = 16;
            this.lnkConfigureMultipleScreens.TabStop = true;
            this.lnkConfigureMultipleScreens.Text = "Setting up your screens";
            //
            // chkShowHelp
            //
            this.chkShowHelp.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.chkShowHelp.AutoSize = true;
            this.chkShowHelp.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold);
            this.chkShowHelp.Location = new Point(539, 315);
            this.chkShowHelp.Name = "chkShowHelp";
            this.chkShowHelp.Size = new Size(220, 24);
            this.chkShowHelp.TabIndex = 17;
            this.chkShowHelp.Text = "Open Help on Continue.";
            this.chkShowHelp.UseVisualStyleBackColor = true;
            //
            // frmSplash
            //
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(774, 358);
            this.ControlBox = false;
            this.Controls.Add(this.chkShowHelp);
            this.Controls.Add(this.lnkConfigureMultipleScreens);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnOptions);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.PictureBox1);
            this.Controls.Add(this.Version);
            this.Controls.Add(this.Copyright);
            this.Controls.Add(this.ApplicationTitle);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSplash";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            ((ISupportInitialize)this.PictureBox1).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal Label Version
        {
            get
            {
                return _Version;
            }

            // The setter locks the form while swapping controls. It unsubscribes the old label
            // first, so a replaced label no longer calls into this form and the new one is
            // subscribed once.
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Version != null)
                {
                    _Version.Click -= Version_Click;
                }

                _Version = value;
                if (_Version != null)
                {
                    _Version.Click += Version_Click;
                }
            }
        }

        internal Label Copyright
        {
            get
            {
                return _Copyright;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Copyright != null)
                {
                    _Copyright.Click -= Copyright_Click;
                }

                _Copyright = value;
                if (_Copyright != null)
                {
                    _Copyright.Click += Copyright_Click;
                }
            }
        }

        internal Label ApplicationTitle
        {
            get
            {
                return _ApplicationTitle;
            }

            // The title label has no event handler, so its setter only stores the control.
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ApplicationTitle = value;
            }
        }

        internal PictureBox PictureBox1
        {
            get
            {
                return _PictureBox1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _PictureBox1 = value;
            }
        }

        internal Button btnHelp
        {
            get
            {
                return _btnHelp;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_btnHelp != null)
                {
                    _btnHelp.Click -= btnHelp_Click;
                }

                _btnHelp = value;
                if (_btnHelp != null)
                {
                    _btnHelp.Click += btnHelp_Click;
                }
            }
        }

        internal Button btnOptions
        {
            get
            {
                return _btnOptions;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_btnOptions != null)
                {
                    _btnOptions.Click -= btnOptions_Click;
                }

                _btnOptions = value;
                if (_btnOptions != null)
                {
                    _btnOptions.Click += btnOptions_Click;
                }
            }
        }

        internal Button btnOk
        {
            get
            {
                return _btnOk;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_btnOk != null)
                {
                    _btnOk.Click -= btnOk_Click;
                }

                _btnOk = value;
                if (_btnOk != null)
                {
                    _btnOk.Click += btnOk_Click;
                }
            }
        }

        internal Label Label1
        {
            get
            {
                return _Label1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Label1 != null)
                {
                    _Label1.Click -= Label1_Click;
                }

                _Label1 = value;
                if (_Label1 != null)
                {
                    _Label1.Click += Label1_Click;
                }
            }
        }

        internal Label Label2
        {
            get
            {
                return _Label2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Label2 != null)
                {
                    _Label2.Click -= Label2_Click;
                }

                _Label2 = value;
                if (_Label2 != null)
                {
                    _Label2.Click += Label2_Click;
                }
            }
        }

        internal LinkLabel lnkConfigureMultipleScreens
        {
            get
            {
                return _lnkConfigureMultipleScreens;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_lnkConfigureMultipleScreens != null)
                {
                    _lnkConfigureMultipleScreens.LinkClicked -= lnkConfigureMultipleScreens_LinkClicked;
                }

                _lnkConfigureMultipleScreens = value;
                if (_lnkConfigureMultipleScreens != null)
                {
                    _lnkConfigureMultipleScreens.LinkClicked += lnkConfigureMultipleScreens_LinkClicked;
                }
            }
        }

        internal CheckBox chkShowHelp
        {
            get
            {
                return _chkShowHelp;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // The check box has no handler; only Load and btnOk_Click read or set its state.
                _chkShowHelp = value;
            }
        }

        /// <summary>
        /// KeyPreview is turned on in InitializeComponent, so F1 and F2 reach this handler even
        /// when a button has focus. F2 opens the options form modally, and other keys are ignored.
        /// </summary>
        private void frmSplash_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F1:
                    {
                        Tennis_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.ShowHelp();
                        break;
                    }

                case Keys.F2:
                    {
                        Tennis_Scoreboard_Pro.My.MyProject.Forms.frmOptions.ShowDialog();
                        break;
                    }
            }
        }

        /// <summary>
        /// A bypass command-line argument asks the splash to close straight away.
        /// </summary>
        private void frmSplash_Load(object sender, EventArgs e)
        {
            if (My.MyProject.Application.CommandLineArgs.Contains("bypass"))
            {
                this.Close();
            }

            // Set the title of the application.
            if (Strings.StrComp(My.MyProject.Application.Info.Title, "", CompareMethod.Binary) != 0)
            {
                this.ApplicationTitle.Text = My.MyProject.Application.Info.Title;
            }
            else
            {
                // When the assembly title is empty, the assembly name is used after
                // GetFileNameWithoutExtension drops any text from its last dot.
                this.ApplicationTitle.Text = System.IO.Path.GetFileNameWithoutExtension(My.MyProject.Application.Info.AssemblyName);
            }

            // Version.ToString gives the dotted four-part form, replacing the format text set in
            // the designer.
            this.Version.Text = My.MyProject.Application.Info.Version.ToString();
            this.Copyright.Text = My.MyProject.Application.Info.Copyright;
            // The option is stored as text, and ToBoolean turns it into the check state.
            // btnOk_Click writes it back as text in the same form.
            this.chkShowHelp.Checked = Conversions.ToBoolean(modScoreboard.SBOptions.get_Text("ShowHelpAfterSplash"));
        }

        /// <summary>
        /// This and the other empty handlers must stay, because the property setters subscribe
        /// them.
        /// </summary>
        private void Label1_Click(object sender, EventArgs e)
        {
        }

        private void Copyright_Click(object sender, EventArgs e)
        {
        }

        private void Version_Click(object sender, EventArgs e)
        {
        }

        private void frmSplash_Shown(object sender, EventArgs e)
        {
        }

        private void Label2_Click(object sender, EventArgs e)
        {
        }

        // Closes the form.
        private void btnOk_Click(object sender, EventArgs e)
        {
            // Stores the check state as text under ShowHelpAfterSplash, then persists the whole
            // option store under the program name, so the choice holds on the next start.
            modScoreboard.SBOptions.set_Text("ShowHelpAfterSplash", Conversions.ToString(chkShowHelp.Checked));
            modScoreboard.SBOptions.SaveToRegistry("Tennis Scoreboard Pro");
            this.Close();
        }

        // Opens scoreboard help.
        private void btnHelp_Click(object sender, EventArgs e)
        {
            // Help is delegated to the scoreboard form's default instance.
            My.MyProject.Forms.frmScoreboard.ShowHelp();
        }

        // Opens scoreboard options.
        private void btnOptions_Click(object sender, EventArgs e)
        {
            // Unlike F2, which opens the options form directly, this button goes through the
            // scoreboard form's ShowOptions.
            My.MyProject.Forms.frmScoreboard.ShowOptions();
        }

        private void lnkConfigureMultipleScreens_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Starts the screen-setup page through the shell, which opens it in the default
            // browser.
            System.Diagnostics.Process.Start("http://www.norrirex.com/screensetup");
        }
    }
}
