/*
 * Runs the Options dialog on a private copy of the scoreboard settings. On Load, the shared
 * modScoreboard.SBOptions is copied into PageOptionStore and every control is filled from that
 * copy. The handlers below write edits back into the copy, and only a close with DialogResult.OK
 * copies it back to SBOptions and saves it to the registry. KeyTransfer and ColorTransfer wrap the
 * same store for the key and color pickers. The Web Remote tab is the exception: its changes go
 * straight to the scoreboard form's live server and to modScoreboard.m_oRemoteOptions, which is
 * saved at once whatever the dialog's result.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace Tennis_Scoreboard_Pro
{
    partial class frmOptions
    {
        /// <summary>
        /// Working copy of the settings that this dialog edits. It is filled from SBOptions on Load
        /// and copied back only on an OK close.
        /// </summary>
        private MD.Options.OptionStore PageOptionStore;
        /// <summary>
        /// Links the eleven KeySelect controls to key entries in PageOptionStore. It is set up in
        /// the constructor and given its controls in frmOptions_Load.
        /// </summary>
        private MD.Options.KeyTransfer KeyT;
        private MD.Options.ColorTransfer ColorT;

        public frmOptions()
        {
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmOptions_FormClosed);
            this.Load += new System.EventHandler(this.frmOptions_Load);
            // The store must exist before the two transfer objects are built, because each one
            // receives it by ref. InitializeComponent runs last, so designer-set control values
            // can reach event handlers that use PageOptionStore.
            this.PageOptionStore = new MD.Options.OptionStore();
            this.KeyT = new MD.Options.KeyTransfer(ref this.PageOptionStore);
            this.ColorT = new MD.Options.ColorTransfer(ref this.PageOptionStore);
            InitializeComponent();
        }

        /// <summary>
        /// Cancel, or closing from the title bar, leaves DialogResult other than OK. In that case
        /// the working copy is dropped and SBOptions stays as it was.
        /// </summary>
        private void frmOptions_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            if (this.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                modScoreboard.SBOptions.Copy(ref this.PageOptionStore);
                modScoreboard.SBOptions.SaveToRegistry("Tennis Scoreboard Pro");
            }
        }

        /// <summary>
        /// Wraps KeyTransfer.AddKeySelect, which takes the name by ref. The by-value parameter
        /// gives the call a variable to pass, so callers can use string literals.
        /// </summary>
        private void AddKeySelect(ref MD.Options.KeySelect keySelect, string keyName)
        {
            this.KeyT.AddKeySelect(ref keySelect, ref keyName);
        }

        private void AddColorSelect(ref MD.Options.ColorSelect colorSelect, string colorName)
        {
            this.ColorT.AddColorSelect(ref colorSelect, ref colorName);
        }

        /// <summary>
        /// The order here matters. The store copy must come first so that every control reads
        /// current values. The pickers must be registered before LoadFromStore, or it has no
        /// controls to fill. Setting a control's value here may fire its change handler, which
        /// writes the same value back into the store.
        /// </summary>
        private void frmOptions_Load(object sender, System.EventArgs e)
        {
            this.PageOptionStore.Copy(ref modScoreboard.SBOptions);

            this.AddKeySelect(ref this.ksStartStopMatchTime, "StartStopMatchTime");
            this.AddKeySelect(ref this.ksResetMatchTime, "ResetMatchTime");
            this.AddKeySelect(ref this.ksBuzzer, "Buzzer");
            this.AddKeySelect(ref this.ksHorn, "Horn");
            this.AddKeySelect(ref this.ksHomeScorePlus1, "HomeScorePlus1");
            this.AddKeySelect(ref this.ksVisitorScorePlus1, "VisitorScorePlus1");
            this.AddKeySelect(ref this.ksTieBreak, "TieBreak");
            this.AddKeySelect(ref this.ksNewGame, "NewGame");
            this.AddKeySelect(ref this.ksNewMatch, "NewMatch");
            this.AddKeySelect(ref this.ksClear, "Clear");
            this.AddKeySelect(ref this.ksTimeOut, "TimeOut");

            // Fills all registered KeySelect controls from the store in one call, after all eleven
            // have been added.
            this.KeyT.LoadFromStore("");

            AddColorSelect(ref csFormBackground, "FormBackground");
            AddColorSelect(ref csNumberBackground, "NumberBackground");
            AddColorSelect(ref this.csSets, "Sets");
            AddColorSelect(ref this.csPoints, "Points");
            AddColorSelect(ref this.csHomeTeam, "HomeTeam");
            AddColorSelect(ref this.csVisitorTeam, "VisitorTeam");
            AddColorSelect(ref this.csTimeOfDay, "TimeOfDay");
            AddColorSelect(ref this.csMatchTime, "MatchTime");
            AddColorSelect(ref this.csText, "Text");
            AddColorSelect(ref this.csServeIndicators, "ServeIndicators");
            AddColorSelect(ref this.csSelectedElement, "SelectedElement");
            // Fills all registered ColorSelect controls from the store, after all eleven have been
            // added.
            ColorT.LoadFromStore("");

            // The stored text is converted to a decimal. The control allows 0 to 5 (Maximum 5 and
            // the default Minimum 0), and NumericUpDown throws if Value is set outside that range.
            this.udSelectedThickness.Value = Conversions.ToDecimal(this.PageOptionStore.get_Text("SelectedThickness"));

            tsPlayerNameHome1.Text = this.PageOptionStore.get_Text("PlayerNameHome1");
            tsPlayerNameHome2.Text = this.PageOptionStore.get_Text("PlayerNameHome2");
            tsPlayerNameVisitor1.Text = this.PageOptionStore.get_Text("PlayerNameVisitor1");
            tsPlayerNameVisitor2.Text = this.PageOptionStore.get_Text("PlayerNameVisitor2");

            this.ssBuzzer.Sound = this.PageOptionStore.get_Sound("Buzzer");
            this.ssHorn.Sound = this.PageOptionStore.get_Sound("Horn");
            // The end-of-match sound is kept under the key "EndOfPeriod". The SoundChanged and
            // DefaultClicked handlers use that same key.
            this.ssEndOfMatch.Sound = this.PageOptionStore.get_Sound("EndOfPeriod");
            this.ssEndOfTimeout.Sound = this.PageOptionStore.get_Sound("EndOfTimeOut");

            this.tsTitle.Text = this.PageOptionStore.get_Text("Title");
            this.tsPoints.Text = this.PageOptionStore.get_Text("Points");
            this.tsSets.Text = this.PageOptionStore.get_Text("Sets");
            this.tsTimeOfDay.Text = this.PageOptionStore.get_Text("TimeOfDay");
            this.tsMatchTime.Text = this.PageOptionStore.get_Text("MatchTime");
            this.tsServe.Text = this.PageOptionStore.get_Text("Serve");
            this.tsVs.Text = this.PageOptionStore.get_Text("Vs");
            this.tsMatchLength.Time = this.PageOptionStore.get_Time("MatchLength");
            this.tsTimeOutLength.Time = this.PageOptionStore.get_Time("TimeOutLength");
            this.dirClockDirection.ClockDirectionSetting = this.PageOptionStore.get_ClockDirection("ClockDirection");
            // The stored text is an integer cast straight to CheckState: "0" gives Unchecked, "1"
            // gives Checked and "2" gives Indeterminate. The Click handlers write the same integer
            // form back.
            this.chkShowControlScreen.CheckState = (System.Windows.Forms.CheckState)Conversions.ToInteger(this.PageOptionStore.get_Text("ShowControlScreen"));
            this.chkSaveWindowState.CheckState = (System.Windows.Forms.CheckState)Conversions.ToInteger(this.PageOptionStore.get_Text("SaveWindowState"));
            this.chkConfirmNewGame.CheckState = (System.Windows.Forms.CheckState)Conversions.ToInteger(this.PageOptionStore.get_Text("ConfirmNewGame"));
            this.chkConfirmNewMatch.CheckState = (System.Windows.Forms.CheckState)Conversions.ToInteger(this.PageOptionStore.get_Text("ConfirmNewMatch"));

            this.dsDigitType.DigitTypeSetting = this.PageOptionStore.get_DigitType("DigitType");
            this.psScoreboardLogo.Picture = this.PageOptionStore.get_Picture("ScoreboardLogo");

            // The live server is read from the scoreboard form into a local, because the helper
            // takes it by ref. The local is then assigned back to the field.
            frmScoreboard scoreboard = My.MyProject.Forms.frmScoreboard;
            MD.HttpRemote.HttpRemoteServer remoteServer = scoreboard.m_oRemoteServer;
            // Only fills the Web Remote control from the running server. The remote settings are
            // never read from PageOptionStore.
            RemoteServerToConfig(ref remoteServer, ref this.roRemote);
            scoreboard.m_oRemoteServer = remoteServer;
        }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            // FormClosed reads DialogResult, so it must be set before Close.
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        private void btnOk_Click(object sender, System.EventArgs e)
        {
            // Setting OK before Close is what makes FormClosed commit the working copy.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        private void btnResetKeys_Click(object sender, System.EventArgs e)
        {
            if (Interaction.MsgBox("Are you sure you want to reset all keys?", MsgBoxStyle.YesNo | MsgBoxStyle.Question, "Reset All Keys?") == MsgBoxResult.Yes)
            {
                // Restores every registered key picker through KeyTransfer. Nothing changes unless
                // the user answers Yes.
                this.KeyT.LoadFromDefaults("");
            }
        }

        private void btnResetColors_Click(object sender, System.EventArgs e)
        {
            if (Interaction.MsgBox("Are you sure you want to reset all colors?", MsgBoxStyle.YesNo | MsgBoxStyle.Question, "Reset All Colors?") == MsgBoxResult.Yes)
            {
                // Restores every registered color picker through ColorTransfer, after the same
                // Yes/No confirmation.
                ColorT.LoadFromDefaults("");
            }
        }

        private void udSelectedThickness_ValueChanged(object sender, System.EventArgs e)
        {
            // Stores the decimal as text, for example 3 becomes "3". Load converts it back with
            // Conversions.ToDecimal.
            this.PageOptionStore.set_Text("SelectedThickness", Conversions.ToString(this.udSelectedThickness.Value));
        }

        private void ssBuzzer_SoundChanged(ref MD.Options.SoundSelect sender, string NewSound)
        {
            this.PageOptionStore.set_Sound("Buzzer", NewSound);
        }

        private void ssEndOfMatch_SoundChanged(ref MD.Options.SoundSelect sender, string NewSound)
        {
            this.PageOptionStore.set_Sound("EndOfPeriod", NewSound);
        }

        private void ssBuzzer_DefaultClicked(ref MD.Options.SoundSelect sender)
        {
            // Only sets the control's Sound from the store's default. The store entry changes only
            // if the control then raises SoundChanged.
            this.ssBuzzer.Sound = this.PageOptionStore.get_SoundDefault("Buzzer");
        }

        private void ssEndOfMatch_DefaultClicked(ref MD.Options.SoundSelect sender)
        {
            this.ssEndOfMatch.Sound = this.PageOptionStore.get_SoundDefault("EndOfPeriod");
        }

        private void dsDigitType_DigitTypeChanged(ref MD.Options.DigitTypeSelect sender, MD.LED.LEDTypeEnum NewSetting)
        {
            // Writes the chosen digit type into the working copy. SBOptions does not change until
            // an OK close.
            this.PageOptionStore.set_DigitType("DigitType", NewSetting);

        }

        private void tsMatchLength_TimeChanged(ref MD.Options.TimeSelect sender, System.TimeSpan NewTime)
        {
            // The TimeSelect limits the match length to at most 9 hours and 59 minutes, with
            // seconds fixed at 0.
            this.PageOptionStore.set_Time("MatchLength", NewTime);
        }

        /// <summary>
        /// Click runs after the box has toggled, so CheckState already holds the new value. When
        /// the box is being checked and FeatureEnable returns Disable, the box is reverted before
        /// storing. In that case the store receives "0", not "1".
        /// </summary>
        private void chkShowControlScreen_Click(object sender, System.EventArgs e)
        {
            if (this.chkShowControlScreen.CheckState == CheckState.Checked)
            {
                string featureName = "Control Screen";
                // The check runs only on a change to Checked; unchecking never calls
                // FeatureEnable. featureName is a local because the call takes it by ref.
                if (modScoreboard.MyReg.FeatureEnable(1083, ref featureName) == MD.Registration.RegMain.FeatureStateReturn.Disable)
                {
                    this.chkShowControlScreen.CheckState = CheckState.Unchecked;
                }
            }
            this.PageOptionStore.set_Text("ShowControlScreen", Conversions.ToString((int)this.chkShowControlScreen.CheckState));
        }

        private void psScoreboardLogo_PictureChanged(ref MD.Options.PictureSelect sender, string NewPicture)
        {
            this.PageOptionStore.set_Picture("ScoreboardLogo", NewPicture);
        }

        private void ssHorn_DefaultClicked(ref MD.Options.SoundSelect sender)
        {
            // As with the other Default buttons, this only updates the control; any store update
            // comes through ssHorn_SoundChanged.
            this.ssHorn.Sound = this.PageOptionStore.get_SoundDefault("Horn");
        }

        private void ssHorn_SoundChanged(ref MD.Options.SoundSelect sender, string NewSound)
        {
            this.PageOptionStore.set_Sound("Horn", NewSound);
        }

        private void dirClockDirection_ClockDirectionChanged(ref MD.Options.ClockDirectionSelect sender, MD.Timing.TimeKeeper.CountDirectionEnum NewSetting)
        {
            this.PageOptionStore.set_ClockDirection("ClockDirection", NewSetting);
        }

        private void btnPrintForm_Click(object sender, System.EventArgs e)
        {
            // A Cancel result skips printing.
            DialogResult printDialogResult = this.PrintDialog1.ShowDialog(this);
            if (printDialogResult != DialogResult.Cancel)
            {
                // The printer settings chosen in the dialog replace PrintForm1's own. Landscape is
                // then forced on that same object, and only the form's client area is printed.
                this.PrintForm1.PrinterSettings = this.PrintDialog1.PrinterSettings;
                this.PrintForm1.PrinterSettings.DefaultPageSettings.Landscape = true;
                this.PrintForm1.Print(this, Microsoft.VisualBasic.PowerPacks.Printing.PrintForm.PrintOption.ClientAreaOnly);
            }
        }

        private void chkSaveWindowState_Click(object sender, System.EventArgs e)
        {
            // Saves the checkbox state as its integer form ("0" or "1") for frmOptions_Load to
            // cast back.
            this.PageOptionStore.set_Text("SaveWindowState", Conversions.ToString((int)this.chkSaveWindowState.CheckState));
        }

        private void tsTimeOutLength_TimeChanged(ref MD.Options.TimeSelect sender, System.TimeSpan NewTime)
        {
            // This TimeSelect has MaxHours 0 and MaxMinutes 9, so the timeout length is at most
            // 9:59.
            this.PageOptionStore.set_Time("TimeOutLength", NewTime);
        }

        private void ssEndOfTimeout_DefaultClicked(ref MD.Options.SoundSelect sender)
        {
            this.ssEndOfTimeout.Sound = this.PageOptionStore.get_SoundDefault("EndOfTimeOut");
        }

        private void ssEndOfTimeout_SoundChanged(ref MD.Options.SoundSelect sender, string NewSound)
        {
            this.PageOptionStore.set_Sound("EndOfTimeOut", NewSound);
        }

        private void btnResetAllText_Click(object sender, System.EventArgs e)
        {
            if (Interaction.MsgBox("Are you sure you want to reset all text?", MsgBoxStyle.YesNo | MsgBoxStyle.Question, "Reset All Text?") == MsgBoxResult.Yes)
            {
                // Only the controls are set here. The store entries change only if each control's
                // TextChanged handler runs. The title and player names are not reset.
                this.tsPoints.Text = "Points";
                this.tsSets.Text = "Sets";
                this.tsTimeOfDay.Text = "Time of Day";
                this.tsMatchTime.Text = "Match Time";
                this.tsServe.Text = "Serve";
                this.tsVs.Text = "VS";
            }
        }

        /// <summary>
        /// Each TextChanged handler copies the whole current text into the store under the matching
        /// key. TextSelect's MaxLength (30 for names) limits the length.
        /// </summary>
        private void tsPlayerNameHome1_TextChanged(object sender, System.EventArgs e)
        {
            this.PageOptionStore.set_Text("PlayerNameHome1", tsPlayerNameHome1.Text);
        }

        private void tsPlayerNameHome2_TextChanged(object sender, System.EventArgs e)
        {
            this.PageOptionStore.set_Text("PlayerNameHome2", tsPlayerNameHome2.Text);
        }

        private void tsPlayerNameVisitor1_TextChanged(object sender, System.EventArgs e)
        {
            this.PageOptionStore.set_Text("PlayerNameVisitor1", tsPlayerNameVisitor1.Text);
        }

        private void tsPlayerNameVisitor2_TextChanged(object sender, System.EventArgs e)
        {
            this.PageOptionStore.set_Text("PlayerNameVisitor2", tsPlayerNameVisitor2.Text);
        }

        private void tsPoints_TextChanged(object sender, System.EventArgs e)
        {
            this.PageOptionStore.set_Text("Points", tsPoints.Text);
        }

        private void tsSets_TextChanged(object sender, System.EventArgs e)
        {
            this.PageOptionStore.set_Text("Sets", tsSets.Text);
        }

        private void tsTimeOfDay_TextChanged(object sender, System.EventArgs e)
        {
            this.PageOptionStore.set_Text("TimeOfDay", tsTimeOfDay.Text);
        }

        private void tsMatchTime_TextChanged(object sender, System.EventArgs e)
        {
            this.PageOptionStore.set_Text("MatchTime", tsMatchTime.Text);
        }

        private void tsServe_TextChanged(object sender, System.EventArgs e)
        {
            this.PageOptionStore.set_Text("Serve", tsServe.Text);
        }

        private void tsVs_TextChanged(object sender, System.EventArgs e)
        {
            this.PageOptionStore.set_Text("Vs", tsVs.Text);
        }

        private void tsTitle_TextChanged(object sender, System.EventArgs e)
        {
            this.PageOptionStore.set_Text("Title", tsTitle.Text);
        }

        /// <summary>
        /// Unlike the other tabs, this applies at once. The username, password and port go into the
        /// shared remote options and are saved to the registry, and the live server is
        /// reconfigured. Pressing Cancel afterwards does not undo this.
        /// </summary>
        private void roRemote_ConfigChanged()
        {
            string programName = "Tennis Scoreboard Pro";
            // programName is a local because RemoteConfigToOptions takes it by ref.
            RemoteConfigToOptions(ref this.roRemote, ref modScoreboard.m_oRemoteOptions, ref programName);
            frmScoreboard scoreboard = My.MyProject.Forms.frmScoreboard;
            MD.HttpRemote.HttpRemoteServer remoteServer = scoreboard.m_oRemoteServer;
            scoreboard.RemoteConfigureServerFromOptions(ref remoteServer, ref modScoreboard.m_oRemoteOptions);
            scoreboard.m_oRemoteServer = remoteServer;
        }

        private void roRemote_RunningChanged(bool NewRunning)
        {
            // Only a request to start checks FeatureEnable. If the check returns Disable, the
            // request becomes a stop, so the failure warning below is not shown.
            if (NewRunning == true)
            {
                string featureName = "Web Remote";
                if (modScoreboard.MyReg.FeatureEnable(1177, ref featureName) == MD.Registration.RegMain.FeatureStateReturn.Disable)
                {
                    NewRunning = false;
                }
            }
            frmScoreboard scoreboard = My.MyProject.Forms.frmScoreboard;
            MD.HttpRemote.HttpRemoteServer remoteServer = scoreboard.m_oRemoteServer;
            string programName = "Tennis Scoreboard Pro";
            // Applies the requested state to the live server. The next line shows the server's
            // actual state in the control, so the checkbox cannot claim the server runs when it
            // does not.
            scoreboard.RemoteSetServerRunning(NewRunning, ref remoteServer, ref modScoreboard.m_oRemoteOptions, ref programName);
            RemoteServerToConfigRunningState(ref remoteServer, ref this.roRemote);
            scoreboard.m_oRemoteServer = remoteServer;

            // Warns only when a start was requested and the server still reports that it is not
            // running.
            if (NewRunning == true && scoreboard.m_oRemoteServer.Running == false)
            {
                System.Windows.Forms.MessageBox.Show("The server failed to start.  Try changing the port or selecting Auto.", System.Windows.Forms.Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Port is stored as its decimal text. PortAuto goes through Conversions.ToString(bool) and
        /// is stored as "True" or "False". The whole remote option store is then saved under
        /// ProgramName.
        /// </summary>
        private void RemoteConfigToOptions(ref MD.HttpRemote.RemoteOptions RemoteConfig, ref MD.Options.OptionStore RemoteOptions, ref string ProgramName)
        {
            RemoteOptions.set_Text("RemoteUsername", RemoteConfig.Username);
            RemoteOptions.set_Text("RemotePassword", RemoteConfig.Password);
            RemoteOptions.set_Text("RemotePort", Conversions.ToString(RemoteConfig.Port));
            RemoteOptions.set_Text("RemotePortAuto", Conversions.ToString(RemoteConfig.PortAuto));
            RemoteOptions.SaveToRegistry(ProgramName);
        }

        /// <summary>
        /// Copies the server's Basic authentication credentials and port settings into the control,
        /// then its running state and endpoint. It is called once, from Load.
        /// </summary>
        private void RemoteServerToConfig(ref MD.HttpRemote.HttpRemoteServer RemoteServer, ref MD.HttpRemote.RemoteOptions RemoteConfig)
        {
            RemoteConfig.Username = RemoteServer.BasicAuthUsername;
            RemoteConfig.Password = RemoteServer.BasicAuthPassword;
            RemoteConfig.PortAuto = RemoteServer.PortAuto;
            RemoteConfig.Port = RemoteServer.Port;
            RemoteServerToConfigRunningState(ref RemoteServer, ref RemoteConfig);
        }

        /// <summary>
        /// Shared by Load and RunningChanged, so that the endpoint shown always matches the
        /// server's current Running value.
        /// </summary>
        private void RemoteServerToConfigRunningState(ref MD.HttpRemote.HttpRemoteServer RemoteServer, ref MD.HttpRemote.RemoteOptions RemoteConfig)
        {
            RemoteConfig.Running = RemoteServer.Running;
            RemoteConfig.LocalEndPoint = RemoteServer.LocalEndPoint;
        }

        private void chkConfirmNewGame_Click(object sender, EventArgs e)
        {
            // Stores the checkbox state as its integer form, read back as a CheckState in
            // frmOptions_Load.
            this.PageOptionStore.set_Text("ConfirmNewGame", Conversions.ToString((int)this.chkConfirmNewGame.CheckState));
        }

        private void chkConfirmNewMatch_Click(object sender, EventArgs e)
        {
            this.PageOptionStore.set_Text("ConfirmNewMatch", Conversions.ToString((int)this.chkConfirmNewMatch.CheckState));
        }
    }
}
