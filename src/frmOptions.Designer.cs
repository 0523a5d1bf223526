using Microsoft.VisualBasic.CompilerServices;
namespace Tennis_Scoreboard_Pro
{
    [DesignerGenerated]
    internal partial class frmOptions : System.Windows.Forms.Form
    {
        //Form overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                // components is created only in InitializeComponent, so it can still be null if
                // construction failed before that call. It owns PrintForm1, which is created with
                // this.components, so disposing it also releases the print component.
                if ((disposing && components != null))
                {
                    components.Dispose();
                }
            }
            finally
            {
                // The finally block makes sure the base form still disposes its child controls
                // even if disposing components throws.
                base.Dispose(disposing);
            }
        }

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOptions));
            this.TabControl1 = new System.Windows.Forms.TabControl();
            this.TabPage1 = new System.Windows.Forms.TabPage();
            this.ksTieBreak = new MD.Options.KeySelect();
            this.ksNewMatch = new MD.Options.KeySelect();
            this.ksTimeOut = new MD.Options.KeySelect();
            this.btnPrintForm = new System.Windows.Forms.Button();
            this.ksHorn = new MD.Options.KeySelect();
            this.ksClear = new MD.Options.KeySelect();
            this.ksStartStopMatchTime = new MD.Options.KeySelect();
            this.ksVisitorScorePlus1 = new MD.Options.KeySelect();
            this.ksNewGame = new MD.Options.KeySelect();
            this.ksHomeScorePlus1 = new MD.Options.KeySelect();
            this.btnResetKeys = new System.Windows.Forms.Button();
            this.ksBuzzer = new MD.Options.KeySelect();
            this.ksResetMatchTime = new MD.Options.KeySelect();
            this.Label1 = new System.Windows.Forms.Label();
            this.TabPage2 = new System.Windows.Forms.TabPage();
            this.csTimeOfDay = new MD.Options.ColorSelect();
            this.csVisitorTeam = new MD.Options.ColorSelect();
            this.csHomeTeam = new MD.Options.ColorSelect();
            this.btnResetColors = new System.Windows.Forms.Button();
            this.csMatchTime = new MD.Options.ColorSelect();
            this.csSets = new MD.Options.ColorSelect();
            this.csText = new MD.Options.ColorSelect();
            this.csPoints = new MD.Options.ColorSelect();
            this.csServeIndicators = new MD.Options.ColorSelect();
            this.csNumberBackground = new MD.Options.ColorSelect();
            this.Label2 = new System.Windows.Forms.Label();
            this.udSelectedThickness = new System.Windows.Forms.NumericUpDown();
            this.csSelectedElement = new MD.Options.ColorSelect();
            this.csFormBackground = new MD.Options.ColorSelect();
            this.TabPage3 = new System.Windows.Forms.TabPage();
            this.tsPlayerNameVisitor2 = new MD.Options.TextSelect();
            this.tsPlayerNameHome2 = new MD.Options.TextSelect();
            this.tsPlayerNameVisitor1 = new MD.Options.TextSelect();
            this.tsPlayerNameHome1 = new MD.Options.TextSelect();
            this.TabPage4 = new System.Windows.Forms.TabPage();
            this.ssEndOfTimeout = new MD.Options.SoundSelect();
            this.ssHorn = new MD.Options.SoundSelect();
            this.ssEndOfMatch = new MD.Options.SoundSelect();
            this.ssBuzzer = new MD.Options.SoundSelect();
            this.TabPage6 = new System.Windows.Forms.TabPage();
            this.tsVs = new MD.Options.TextSelect();
            this.tsServe = new MD.Options.TextSelect();
            this.tsMatchTime = new MD.Options.TextSelect();
            this.btnResetAllText = new System.Windows.Forms.Button();
            this.tsSets = new MD.Options.TextSelect();
            this.tsPoints = new MD.Options.TextSelect();
            this.tsTimeOfDay = new MD.Options.TextSelect();
            this.TabPage5 = new System.Windows.Forms.TabPage();
            this.lblConfirm = new System.Windows.Forms.Label();
            this.chkConfirmNewMatch = new System.Windows.Forms.CheckBox();
            this.chkConfirmNewGame = new System.Windows.Forms.CheckBox();
            this.Label5 = new System.Windows.Forms.Label();
            this.Label6 = new System.Windows.Forms.Label();
            this.tsTitle = new MD.Options.TextSelect();
            this.tsTimeOutLength = new MD.Options.TimeSelect();
            this.chkSaveWindowState = new System.Windows.Forms.CheckBox();
            this.dirClockDirection = new MD.Options.ClockDirectionSelect();
            this.psScoreboardLogo = new MD.Options.PictureSelect();
            this.Label4 = new System.Windows.Forms.Label();
            this.Label3 = new System.Windows.Forms.Label();
            this.tsMatchLength = new MD.Options.TimeSelect();
            this.chkShowControlScreen = new System.Windows.Forms.CheckBox();
            this.dsDigitType = new MD.Options.DigitTypeSelect();
            this.TabPage7 = new System.Windows.Forms.TabPage();
            this.roRemote = new MD.HttpRemote.RemoteOptions();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.PrintForm1 = new Microsoft.VisualBasic.PowerPacks.Printing.PrintForm(this.components);
            this.PrintDialog1 = new System.Windows.Forms.PrintDialog();
            this.TabControl1.SuspendLayout();
            this.TabPage1.SuspendLayout();
            this.TabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.udSelectedThickness).BeginInit();
            this.TabPage3.SuspendLayout();
            this.TabPage4.SuspendLayout();
            this.TabPage6.SuspendLayout();
            this.TabPage5.SuspendLayout();
            this.TabPage7.SuspendLayout();
            this.SuspendLayout();
            //
            //TabControl1
            //
            this.TabControl1.Controls.Add(this.TabPage1);
            this.TabControl1.Controls.Add(this.TabPage2);
            this.TabControl1.Controls.Add(this.TabPage3);
            this.TabControl1.Controls.Add(this.TabPage4);
            this.TabControl1.Controls.Add(this.TabPage6);
            this.TabControl1.Controls.Add(this.TabPage5);
            this.TabControl1.Controls.Add(this.TabPage7);
            this.TabControl1.Location = new System.Drawing.Point(12, 12);
            this.TabControl1.Name = "TabControl1";
            this.TabControl1.SelectedIndex = 0;
            this.TabControl1.Size = new System.Drawing.Size(614, 365);
            this.TabControl1.TabIndex = 0;
            //
            //TabPage1
            //
            this.TabPage1.Controls.Add(this.ksTieBreak);
            this.TabPage1.Controls.Add(this.ksNewMatch);
            this.TabPage1.Controls.Add(this.ksTimeOut);
            this.TabPage1.Controls.Add(this.btnPrintForm);
            this.TabPage1.Controls.Add(this.ksHorn);
            this.TabPage1.Controls.Add(this.ksClear);
            this.TabPage1.Controls.Add(this.ksStartStopMatchTime);
            this.TabPage1.Controls.Add(this.ksVisitorScorePlus1);
            this.TabPage1.Controls.Add(this.ksNewGame);
            this.TabPage1.Controls.Add(this.ksHomeScorePlus1);
            this.TabPage1.Controls.Add(this.btnResetKeys);
            this.TabPage1.Controls.Add(this.ksBuzzer);
            this.TabPage1.Controls.Add(this.ksResetMatchTime);
            this.TabPage1.Controls.Add(this.Label1);
            this.TabPage1.Location = new System.Drawing.Point(4, 22);
            this.TabPage1.Name = "TabPage1";
            this.TabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.TabPage1.Size = new System.Drawing.Size(606, 339);
            this.TabPage1.TabIndex = 0;
            this.TabPage1.Text = "Key Settings";
            this.TabPage1.UseVisualStyleBackColor = true;
            //
            //ksTieBreak
            //
            this.ksTieBreak.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.ksTieBreak.BackColor = System.Drawing.Color.Transparent;
            this.ksTieBreak.BackColorActive = System.Drawing.Color.Yellow;
            this.ksTieBreak.BoxWidth = 100;
            this.ksTieBreak.KeyCode = System.Windows.Forms.Keys.None;
            this.ksTieBreak.KeyLabel = "Tie break:";
            this.ksTieBreak.KeyName = "Tie Break";
            this.ksTieBreak.LabelWidth = 150;
            this.ksTieBreak.Location = new System.Drawing.Point(21, 185);
            this.ksTieBreak.Name = "ksTieBreak";
            this.ksTieBreak.RemoveButtonVisible = false;
            this.ksTieBreak.Size = new System.Drawing.Size(250, 20);
            this.ksTieBreak.TabIndex = 8;
            //
            //ksNewMatch
            //
            this.ksNewMatch.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.ksNewMatch.BackColor = System.Drawing.Color.Transparent;
            this.ksNewMatch.BackColorActive = System.Drawing.Color.Yellow;
            this.ksNewMatch.BoxWidth = 100;
            this.ksNewMatch.KeyCode = System.Windows.Forms.Keys.None;
            this.ksNewMatch.KeyLabel = "New match:";
            this.ksNewMatch.KeyName = "New Match";
            this.ksNewMatch.LabelWidth = 150;
            this.ksNewMatch.Location = new System.Drawing.Point(21, 262);
            this.ksNewMatch.Name = "ksNewMatch";
            this.ksNewMatch.RemoveButtonVisible = false;
            this.ksNewMatch.Size = new System.Drawing.Size(250, 20);
            this.ksNewMatch.TabIndex = 11;
            //
            //ksTimeOut
            //
            this.ksTimeOut.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.ksTimeOut.BackColor = System.Drawing.Color.Transparent;
            this.ksTimeOut.BackColorActive = System.Drawing.Color.Yellow;
            this.ksTimeOut.BoxWidth = 100;
            this.ksTimeOut.KeyCode = System.Windows.Forms.Keys.None;
            this.ksTimeOut.KeyLabel = "Timeout:";
            this.ksTimeOut.KeyName = "Timeout";
            this.ksTimeOut.LabelWidth = 150;
            this.ksTimeOut.Location = new System.Drawing.Point(21, 63);
            this.ksTimeOut.Name = "ksTimeOut";
            this.ksTimeOut.RemoveButtonVisible = false;
            this.ksTimeOut.Size = new System.Drawing.Size(250, 20);
            this.ksTimeOut.TabIndex = 3;
            //
            //btnPrintForm
            //
            this.btnPrintForm.Location = new System.Drawing.Point(21, 299);
            this.btnPrintForm.Name = "btnPrintForm";
            this.btnPrintForm.Size = new System.Drawing.Size(75, 23);
            this.btnPrintForm.TabIndex = 12;
            this.btnPrintForm.Text = "Print Keys";
            this.btnPrintForm.UseVisualStyleBackColor = true;
            this.btnPrintForm.Click += new System.EventHandler(this.btnPrintForm_Click);
            //
            //ksHorn
            //
            this.ksHorn.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.ksHorn.BackColor = System.Drawing.Color.Transparent;
            this.ksHorn.BackColorActive = System.Drawing.Color.Yellow;
            this.ksHorn.BoxWidth = 100;
            this.ksHorn.KeyCode = System.Windows.Forms.Keys.None;
            this.ksHorn.KeyLabel = "Horn sound:";
            this.ksHorn.KeyName = "Horn Sound";
            this.ksHorn.LabelWidth = 150;
            this.ksHorn.Location = new System.Drawing.Point(323, 108);
            this.ksHorn.Name = "ksHorn";
            this.ksHorn.RemoveButtonVisible = false;
            this.ksHorn.Size = new System.Drawing.Size(250, 20);
            this.ksHorn.TabIndex = 5;
            //
            //ksClear
            //
            this.ksClear.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.ksClear.BackColor = System.Drawing.Color.Transparent;
            this.ksClear.BackColorActive = System.Drawing.Color.Yellow;
            this.ksClear.BoxWidth = 100;
            this.ksClear.KeyCode = System.Windows.Forms.Keys.None;
            this.ksClear.KeyLabel = "Number clear:";
            this.ksClear.KeyName = "Number Clear";
            this.ksClear.LabelWidth = 150;
            this.ksClear.Location = new System.Drawing.Point(323, 236);
            this.ksClear.Name = "ksClear";
            this.ksClear.RemoveButtonVisible = false;
            this.ksClear.Size = new System.Drawing.Size(250, 20);
            this.ksClear.TabIndex = 10;
            //
            //ksStartStopMatchTime
            //
            this.ksStartStopMatchTime.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.ksStartStopMatchTime.BackColor = System.Drawing.Color.Transparent;
            this.ksStartStopMatchTime.BackColorActive = System.Drawing.Color.Yellow;
            this.ksStartStopMatchTime.BoxWidth = 100;
            this.ksStartStopMatchTime.KeyCode = System.Windows.Forms.Keys.None;
            this.ksStartStopMatchTime.KeyLabel = "Start/stop match time:";
            this.ksStartStopMatchTime.KeyName = "Start/Stop Match Time";
            this.ksStartStopMatchTime.LabelWidth = 150;
            this.ksStartStopMatchTime.Location = new System.Drawing.Point(21, 37);
            this.ksStartStopMatchTime.Name = "ksStartStopMatchTime";
            this.ksStartStopMatchTime.RemoveButtonVisible = false;
            this.ksStartStopMatchTime.Size = new System.Drawing.Size(250, 20);
            this.ksStartStopMatchTime.TabIndex = 1;
            //
            //ksVisitorScorePlus1
            //
            this.ksVisitorScorePlus1.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.ksVisitorScorePlus1.BackColor = System.Drawing.Color.Transparent;
            this.ksVisitorScorePlus1.BackColorActive = System.Drawing.Color.Yellow;
            this.ksVisitorScorePlus1.BoxWidth = 100;
            this.ksVisitorScorePlus1.KeyCode = System.Windows.Forms.Keys.None;
            this.ksVisitorScorePlus1.KeyLabel = "Visitor score +1:";
            this.ksVisitorScorePlus1.KeyName = "Visitor Score +1";
            this.ksVisitorScorePlus1.LabelWidth = 150;
            this.ksVisitorScorePlus1.Location = new System.Drawing.Point(323, 159);
            this.ksVisitorScorePlus1.Name = "ksVisitorScorePlus1";
            this.ksVisitorScorePlus1.RemoveButtonVisible = false;
            this.ksVisitorScorePlus1.Size = new System.Drawing.Size(250, 20);
            this.ksVisitorScorePlus1.TabIndex = 7;
            //
            //ksNewGame
            //
            this.ksNewGame.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.ksNewGame.BackColor = System.Drawing.Color.Transparent;
            this.ksNewGame.BackColorActive = System.Drawing.Color.Yellow;
            this.ksNewGame.BoxWidth = 100;
            this.ksNewGame.KeyCode = System.Windows.Forms.Keys.None;
            this.ksNewGame.KeyLabel = "New game:";
            this.ksNewGame.KeyName = "New Game";
            this.ksNewGame.LabelWidth = 150;
            this.ksNewGame.Location = new System.Drawing.Point(21, 236);
            this.ksNewGame.Name = "ksNewGame";
            this.ksNewGame.RemoveButtonVisible = false;
            this.ksNewGame.Size = new System.Drawing.Size(250, 20);
            this.ksNewGame.TabIndex = 9;
            //
            //ksHomeScorePlus1
            //
            this.ksHomeScorePlus1.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.ksHomeScorePlus1.BackColor = System.Drawing.Color.Transparent;
            this.ksHomeScorePlus1.BackColorActive = System.Drawing.Color.Yellow;
            this.ksHomeScorePlus1.BoxWidth = 100;
            this.ksHomeScorePlus1.KeyCode = System.Windows.Forms.Keys.None;
            this.ksHomeScorePlus1.KeyLabel = "Home score +1:";
            this.ksHomeScorePlus1.KeyName = "Home Score +1";
            this.ksHomeScorePlus1.LabelWidth = 150;
            this.ksHomeScorePlus1.Location = new System.Drawing.Point(21, 159);
            this.ksHomeScorePlus1.Name = "ksHomeScorePlus1";
            this.ksHomeScorePlus1.RemoveButtonVisible = false;
            this.ksHomeScorePlus1.Size = new System.Drawing.Size(250, 20);
            this.ksHomeScorePlus1.TabIndex = 6;
            //
            //btnResetKeys
            //
            this.btnResetKeys.Location = new System.Drawing.Point(478, 299);
            this.btnResetKeys.Name = "btnResetKeys";
            this.btnResetKeys.Size = new System.Drawing.Size(95, 23);
            this.btnResetKeys.TabIndex = 13;
            this.btnResetKeys.Text = "Reset All Keys";
            this.btnResetKeys.UseVisualStyleBackColor = true;
            this.btnResetKeys.Click += new System.EventHandler(this.btnResetKeys_Click);
            //
            //ksBuzzer
            //
            this.ksBuzzer.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.ksBuzzer.BackColor = System.Drawing.Color.Transparent;
            this.ksBuzzer.BackColorActive = System.Drawing.Color.Yellow;
            this.ksBuzzer.BoxWidth = 100;
            this.ksBuzzer.KeyCode = System.Windows.Forms.Keys.None;
            this.ksBuzzer.KeyLabel = "Buzzer sound:";
            this.ksBuzzer.KeyName = "Buzzer Sound";
            this.ksBuzzer.LabelWidth = 150;
            this.ksBuzzer.Location = new System.Drawing.Point(21, 108);
            this.ksBuzzer.Name = "ksBuzzer";
            this.ksBuzzer.RemoveButtonVisible = false;
            this.ksBuzzer.Size = new System.Drawing.Size(250, 20);
            this.ksBuzzer.TabIndex = 4;
            //
            //ksResetMatchTime
            //
            this.ksResetMatchTime.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.ksResetMatchTime.BackColor = System.Drawing.Color.Transparent;
            this.ksResetMatchTime.BackColorActive = System.Drawing.Color.Yellow;
            this.ksResetMatchTime.BoxWidth = 100;
            this.ksResetMatchTime.KeyCode = System.Windows.Forms.Keys.None;
            this.ksResetMatchTime.KeyLabel = "Reset match time:";
            this.ksResetMatchTime.KeyName = "Reset Match Time";
            this.ksResetMatchTime.LabelWidth = 150;
            this.ksResetMatchTime.Location = new System.Drawing.Point(323, 37);
            this.ksResetMatchTime.Name = "ksResetMatchTime";
            this.ksResetMatchTime.RemoveButtonVisible = false;
            this.ksResetMatchTime.Size = new System.Drawing.Size(250, 20);
            this.ksResetMatchTime.TabIndex = 2;
            //
            //Label1
            //
            this.Label1.AutoSize = true;
            this.Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label1.Location = new System.Drawing.Point(210, 12);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(186, 13);
            this.Label1.TabIndex = 0;
            this.Label1.Text = "Click on current key to change.";
            //
            //TabPage2
            //
            this.TabPage2.Controls.Add(this.csTimeOfDay);
            this.TabPage2.Controls.Add(this.csVisitorTeam);
            this.TabPage2.Controls.Add(this.csHomeTeam);
            this.TabPage2.Controls.Add(this.btnResetColors);
            this.TabPage2.Controls.Add(this.csMatchTime);
            this.TabPage2.Controls.Add(this.csSets);
            this.TabPage2.Controls.Add(this.csText);
            this.TabPage2.Controls.Add(this.csPoints);
            this.TabPage2.Controls.Add(this.csServeIndicators);
            this.TabPage2.Controls.Add(this.csNumberBackground);
            this.TabPage2.Controls.Add(this.Label2);
            this.TabPage2.Controls.Add(this.udSelectedThickness);
            this.TabPage2.Controls.Add(this.csSelectedElement);
            this.TabPage2.Controls.Add(this.csFormBackground);
            this.TabPage2.Location = new System.Drawing.Point(4, 22);
            this.TabPage2.Name = "TabPage2";
            this.TabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.TabPage2.Size = new System.Drawing.Size(606, 339);
            this.TabPage2.TabIndex = 1;
            this.TabPage2.Text = "Color Settings";
            this.TabPage2.UseVisualStyleBackColor = true;
            //
            //csTimeOfDay
            //
            this.csTimeOfDay.BackColor = System.Drawing.Color.Transparent;
            this.csTimeOfDay.ChangeButtonText = "Change";
            this.csTimeOfDay.ColorLabel = "Time of day:";
            this.csTimeOfDay.Location = new System.Drawing.Point(326, 155);
            this.csTimeOfDay.Name = "csTimeOfDay";
            this.csTimeOfDay.SelectedColor = System.Drawing.Color.Empty;
            this.csTimeOfDay.Size = new System.Drawing.Size(86, 39);
            this.csTimeOfDay.TabIndex = 12;
            //
            //csVisitorTeam
            //
            this.csVisitorTeam.BackColor = System.Drawing.Color.Transparent;
            this.csVisitorTeam.ChangeButtonText = "Change";
            this.csVisitorTeam.ColorLabel = "Visitor team:";
            this.csVisitorTeam.Location = new System.Drawing.Point(180, 91);
            this.csVisitorTeam.Name = "csVisitorTeam";
            this.csVisitorTeam.SelectedColor = System.Drawing.Color.Empty;
            this.csVisitorTeam.Size = new System.Drawing.Size(86, 39);
            this.csVisitorTeam.TabIndex = 5;
            //
            //csHomeTeam
            //
            this.csHomeTeam.BackColor = System.Drawing.Color.Transparent;
            this.csHomeTeam.ChangeButtonText = "Change";
            this.csHomeTeam.ColorLabel = "Home team:";
            this.csHomeTeam.Location = new System.Drawing.Point(45, 91);
            this.csHomeTeam.Name = "csHomeTeam";
            this.csHomeTeam.SelectedColor = System.Drawing.Color.Empty;
            this.csHomeTeam.Size = new System.Drawing.Size(86, 39);
            this.csHomeTeam.TabIndex = 4;
            //
            //btnResetColors
            //
            this.btnResetColors.Location = new System.Drawing.Point(478, 299);
            this.btnResetColors.Name = "btnResetColors";
            this.btnResetColors.Size = new System.Drawing.Size(95, 23);
            this.btnResetColors.TabIndex = 13;
            this.btnResetColors.Text = "Reset All Colors";
            this.btnResetColors.UseVisualStyleBackColor = true;
            this.btnResetColors.Click += new System.EventHandler(this.btnResetColors_Click);
            //
            //csMatchTime
            //
            this.csMatchTime.BackColor = System.Drawing.Color.Transparent;
            this.csMatchTime.ChangeButtonText = "Change";
            this.csMatchTime.ColorLabel = "Match time:";
            this.csMatchTime.Location = new System.Drawing.Point(180, 155);
            this.csMatchTime.Name = "csMatchTime";
            this.csMatchTime.SelectedColor = System.Drawing.Color.Empty;
            this.csMatchTime.Size = new System.Drawing.Size(86, 39);
            this.csMatchTime.TabIndex = 11;
            //
            //csSets
            //
            this.csSets.BackColor = System.Drawing.Color.Transparent;
            this.csSets.ChangeButtonText = "Change";
            this.csSets.ColorLabel = "Sets:";
            this.csSets.Location = new System.Drawing.Point(459, 27);
            this.csSets.Name = "csSets";
            this.csSets.SelectedColor = System.Drawing.Color.Empty;
            this.csSets.Size = new System.Drawing.Size(86, 39);
            this.csSets.TabIndex = 3;
            //
            //csText
            //
            this.csText.BackColor = System.Drawing.Color.Transparent;
            this.csText.ChangeButtonText = "Change";
            this.csText.ColorLabel = "Text:";
            this.csText.Location = new System.Drawing.Point(326, 91);
            this.csText.Name = "csText";
            this.csText.SelectedColor = System.Drawing.Color.Empty;
            this.csText.Size = new System.Drawing.Size(86, 39);
            this.csText.TabIndex = 6;
            //
            //csPoints
            //
            this.csPoints.BackColor = System.Drawing.Color.Transparent;
            this.csPoints.ChangeButtonText = "Change";
            this.csPoints.ColorLabel = "Points:";
            this.csPoints.Location = new System.Drawing.Point(326, 27);
            this.csPoints.Name = "csPoints";
            this.csPoints.SelectedColor = System.Drawing.Color.Empty;
            this.csPoints.Size = new System.Drawing.Size(86, 39);
            this.csPoints.TabIndex = 2;
            //
            //csServeIndicators
            //
            this.csServeIndicators.BackColor = System.Drawing.Color.Transparent;
            this.csServeIndicators.ChangeButtonText = "Change";
            this.csServeIndicators.ColorLabel = "Serve indicators:";
            this.csServeIndicators.Location = new System.Drawing.Point(459, 91);
            this.csServeIndicators.Name = "csServeIndicators";
            this.csServeIndicators.SelectedColor = System.Drawing.Color.Empty;
            this.csServeIndicators.Size = new System.Drawing.Size(103, 39);
            this.csServeIndicators.TabIndex = 7;
            //
            //csNumberBackground
            //
            this.csNumberBackground.BackColor = System.Drawing.Color.Transparent;
            this.csNumberBackground.ChangeButtonText = "Change";
            this.csNumberBackground.ColorLabel = "Number background:";
            this.csNumberBackground.Location = new System.Drawing.Point(180, 27);
            this.csNumberBackground.Name = "csNumberBackground";
            this.csNumberBackground.SelectedColor = System.Drawing.Color.Empty;
            this.csNumberBackground.Size = new System.Drawing.Size(125, 39);
            this.csNumberBackground.TabIndex = 1;
            //
            //Label2
            //
            this.Label2.AutoSize = true;
            this.Label2.Location = new System.Drawing.Point(42, 207);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(59, 13);
            this.Label2.TabIndex = 9;
            this.Label2.Text = "Thickness:";
            //
            //udSelectedThickness
            //
            this.udSelectedThickness.Location = new System.Drawing.Point(107, 205);
            this.udSelectedThickness.Maximum = new decimal(new int[] { 5, 0, 0, 0 });
            this.udSelectedThickness.Name = "udSelectedThickness";
            this.udSelectedThickness.Size = new System.Drawing.Size(44, 20);
            this.udSelectedThickness.TabIndex = 10;
            this.udSelectedThickness.ValueChanged += new System.EventHandler(this.udSelectedThickness_ValueChanged);
            //
            //csSelectedElement
            //
            this.csSelectedElement.BackColor = System.Drawing.Color.Transparent;
            this.csSelectedElement.ChangeButtonText = "Change";
            this.csSelectedElement.ColorLabel = "Selected element:";
            this.csSelectedElement.Location = new System.Drawing.Point(45, 155);
            this.csSelectedElement.Name = "csSelectedElement";
            this.csSelectedElement.SelectedColor = System.Drawing.Color.Empty;
            this.csSelectedElement.Size = new System.Drawing.Size(109, 39);
            this.csSelectedElement.TabIndex = 8;
            //
            //csFormBackground
            //
            this.csFormBackground.BackColor = System.Drawing.Color.Transparent;
            this.csFormBackground.ChangeButtonText = "Change";
            this.csFormBackground.ColorLabel = "Background:";
            this.csFormBackground.Location = new System.Drawing.Point(45, 27);
            this.csFormBackground.Name = "csFormBackground";
            this.csFormBackground.SelectedColor = System.Drawing.Color.Empty;
            this.csFormBackground.Size = new System.Drawing.Size(86, 39);
            this.csFormBackground.TabIndex = 0;
            //
            //TabPage3
            //
            this.TabPage3.Controls.Add(this.tsPlayerNameVisitor2);
            this.TabPage3.Controls.Add(this.tsPlayerNameHome2);
            this.TabPage3.Controls.Add(this.tsPlayerNameVisitor1);
            this.TabPage3.Controls.Add(this.tsPlayerNameHome1);
            this.TabPage3.Location = new System.Drawing.Point(4, 22);
            this.TabPage3.Name = "TabPage3";
            this.TabPage3.Size = new System.Drawing.Size(606, 339);
            this.TabPage3.TabIndex = 2;
            this.TabPage3.Text = "Team Settings";
            this.TabPage3.UseVisualStyleBackColor = true;
            //
            //tsPlayerNameVisitor2
            //
            this.tsPlayerNameVisitor2.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.tsPlayerNameVisitor2.BackColor = System.Drawing.Color.Transparent;
            this.tsPlayerNameVisitor2.BoxWidth = 100;
            this.tsPlayerNameVisitor2.LabelWidth = 140;
            this.tsPlayerNameVisitor2.Location = new System.Drawing.Point(183, 187);
            this.tsPlayerNameVisitor2.MaxLength = 30;
            this.tsPlayerNameVisitor2.Name = "tsPlayerNameVisitor2";
            this.tsPlayerNameVisitor2.SelectionLength = 0;
            this.tsPlayerNameVisitor2.SelectionStart = 0;
            this.tsPlayerNameVisitor2.Size = new System.Drawing.Size(240, 20);
            this.tsPlayerNameVisitor2.TabIndex = 3;
            this.tsPlayerNameVisitor2.Text = null;
            this.tsPlayerNameVisitor2.TextLabel = "Visitor player 2 name:";
            this.tsPlayerNameVisitor2.TextChanged += new MD.Options.TextSelect.TextChangedEventHandler(this.tsPlayerNameVisitor2_TextChanged);
            //
            //tsPlayerNameHome2
            //
            this.tsPlayerNameHome2.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.tsPlayerNameHome2.BackColor = System.Drawing.Color.Transparent;
            this.tsPlayerNameHome2.BoxWidth = 100;
            this.tsPlayerNameHome2.LabelWidth = 140;
            this.tsPlayerNameHome2.Location = new System.Drawing.Point(183, 98);
            this.tsPlayerNameHome2.MaxLength = 30;
            this.tsPlayerNameHome2.Name = "tsPlayerNameHome2";
            this.tsPlayerNameHome2.SelectionLength = 0;
            this.tsPlayerNameHome2.SelectionStart = 0;
            this.tsPlayerNameHome2.Size = new System.Drawing.Size(240, 20);
            this.tsPlayerNameHome2.TabIndex = 1;
            this.tsPlayerNameHome2.Text = null;
            this.tsPlayerNameHome2.TextLabel = "Home player 2 name:";
            this.tsPlayerNameHome2.TextChanged += new MD.Options.TextSelect.TextChangedEventHandler(this.tsPlayerNameHome2_TextChanged);
            //
            //tsPlayerNameVisitor1
            //
            this.tsPlayerNameVisitor1.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.tsPlayerNameVisitor1.BackColor = System.Drawing.Color.Transparent;
            this.tsPlayerNameVisitor1.BoxWidth = 100;
            this.tsPlayerNameVisitor1.LabelWidth = 140;
            this.tsPlayerNameVisitor1.Location = new System.Drawing.Point(183, 161);
            this.tsPlayerNameVisitor1.MaxLength = 30;
            this.tsPlayerNameVisitor1.Name = "tsPlayerNameVisitor1";
            this.tsPlayerNameVisitor1.SelectionLength = 0;
            this.tsPlayerNameVisitor1.SelectionStart = 0;
            this.tsPlayerNameVisitor1.Size = new System.Drawing.Size(240, 20);
            this.tsPlayerNameVisitor1.TabIndex = 2;
            this.tsPlayerNameVisitor1.Text = null;
            this.tsPlayerNameVisitor1.TextLabel = "Visitor player 1 name:";
            this.tsPlayerNameVisitor1.TextChanged += new MD.Options.TextSelect.TextChangedEventHandler(this.tsPlayerNameVisitor1_TextChanged);
            //
            //tsPlayerNameHome1
            //
            this.tsPlayerNameHome1.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.tsPlayerNameHome1.BackColor = System.Drawing.Color.Transparent;
            this.tsPlayerNameHome1.BoxWidth = 100;
            this.tsPlayerNameHome1.LabelWidth = 140;
            this.tsPlayerNameHome1.Location = new System.Drawing.Point(183, 72);
            this.tsPlayerNameHome1.MaxLength = 30;
            this.tsPlayerNameHome1.Name = "tsPlayerNameHome1";
            this.tsPlayerNameHome1.SelectionLength = 0;
            this.tsPlayerNameHome1.SelectionStart = 0;
            this.tsPlayerNameHome1.Size = new System.Drawing.Size(240, 20);
            this.tsPlayerNameHome1.TabIndex = 0;
            this.tsPlayerNameHome1.Text = null;
            this.tsPlayerNameHome1.TextLabel = "Home player 1 name:";
            this.tsPlayerNameHome1.TextChanged += new MD.Options.TextSelect.TextChangedEventHandler(this.tsPlayerNameHome1_TextChanged);
            //
            //TabPage4
            //
            this.TabPage4.Controls.Add(this.ssEndOfTimeout);
            this.TabPage4.Controls.Add(this.ssHorn);
            this.TabPage4.Controls.Add(this.ssEndOfMatch);
            this.TabPage4.Controls.Add(this.ssBuzzer);
            this.TabPage4.Location = new System.Drawing.Point(4, 22);
            this.TabPage4.Name = "TabPage4";
            this.TabPage4.Size = new System.Drawing.Size(606, 339);
            this.TabPage4.TabIndex = 3;
            this.TabPage4.Text = "Sound Settings";
            this.TabPage4.UseVisualStyleBackColor = true;
            //
            //ssEndOfTimeout
            //
            this.ssEndOfTimeout.BackColor = System.Drawing.Color.Transparent;
            this.ssEndOfTimeout.ChangeButtonText = "Change";
            this.ssEndOfTimeout.ClearButtonText = "Clear";
            this.ssEndOfTimeout.DefaultButtonText = "Default";
            this.ssEndOfTimeout.FileNameWidth = 100;
            this.ssEndOfTimeout.Location = new System.Drawing.Point(129, 258);
            this.ssEndOfTimeout.Name = "ssEndOfTimeout";
            this.ssEndOfTimeout.Size = new System.Drawing.Size(343, 39);
            this.ssEndOfTimeout.Sound = null;
            this.ssEndOfTimeout.SoundLabel = "End of Timeout:";
            this.ssEndOfTimeout.TabIndex = 3;
            this.ssEndOfTimeout.SoundChanged += new MD.Options.SoundSelect.SoundChangedEventHandler(this.ssEndOfTimeout_SoundChanged);
            this.ssEndOfTimeout.DefaultClicked += new MD.Options.SoundSelect.DefaultClickedEventHandler(this.ssEndOfTimeout_DefaultClicked);
            //
            //ssHorn
            //
            this.ssHorn.BackColor = System.Drawing.Color.Transparent;
            this.ssHorn.ChangeButtonText = "Change";
            this.ssHorn.ClearButtonText = "Clear";
            this.ssHorn.DefaultButtonText = "Default";
            this.ssHorn.FileNameWidth = 100;
            this.ssHorn.Location = new System.Drawing.Point(129, 112);
            this.ssHorn.Name = "ssHorn";
            this.ssHorn.Size = new System.Drawing.Size(343, 39);
            this.ssHorn.Sound = null;
            this.ssHorn.SoundLabel = "Horn:";
            this.ssHorn.TabIndex = 1;
            this.ssHorn.SoundChanged += new MD.Options.SoundSelect.SoundChangedEventHandler(this.ssHorn_SoundChanged);
            this.ssHorn.DefaultClicked += new MD.Options.SoundSelect.DefaultClickedEventHandler(this.ssHorn_DefaultClicked);
            //
            //ssEndOfMatch
            //
            this.ssEndOfMatch.BackColor = System.Drawing.Color.Transparent;
            this.ssEndOfMatch.ChangeButtonText = "Change";
            this.ssEndOfMatch.ClearButtonText = "Clear";
            this.ssEndOfMatch.DefaultButtonText = "Default";
            this.ssEndOfMatch.FileNameWidth = 100;
            this.ssEndOfMatch.Location = new System.Drawing.Point(129, 185);
            this.ssEndOfMatch.Name = "ssEndOfMatch";
            this.ssEndOfMatch.Size = new System.Drawing.Size(343, 39);
            this.ssEndOfMatch.Sound = null;
            this.ssEndOfMatch.SoundLabel = "End of match:";
            this.ssEndOfMatch.TabIndex = 2;
            this.ssEndOfMatch.DefaultClicked += new MD.Options.SoundSelect.DefaultClickedEventHandler(this.ssEndOfMatch_DefaultClicked);
            this.ssEndOfMatch.SoundChanged += new MD.Options.SoundSelect.SoundChangedEventHandler(this.ssEndOfMatch_SoundChanged);
            //
            //ssBuzzer
            //
            this.ssBuzzer.BackColor = System.Drawing.Color.Transparent;
            this.ssBuzzer.ChangeButtonText = "Change";
            this.ssBuzzer.ClearButtonText = "Clear";
            this.ssBuzzer.DefaultButtonText = "Default";
            this.ssBuzzer.FileNameWidth = 100;
            this.ssBuzzer.Location = new System.Drawing.Point(129, 39);
            this.ssBuzzer.Name = "ssBuzzer";
            this.ssBuzzer.Size = new System.Drawing.Size(343, 39);
            this.ssBuzzer.Sound = null;
            this.ssBuzzer.SoundLabel = "Buzzer:";
            this.ssBuzzer.TabIndex = 0;
            this.ssBuzzer.DefaultClicked += new MD.Options.SoundSelect.DefaultClickedEventHandler(this.ssBuzzer_DefaultClicked);
            this.ssBuzzer.SoundChanged += new MD.Options.SoundSelect.SoundChangedEventHandler(this.ssBuzzer_SoundChanged);
            //
            //TabPage6
            //
            this.TabPage6.Controls.Add(this.tsVs);
            this.TabPage6.Controls.Add(this.tsServe);
            this.TabPage6.Controls.Add(this.tsMatchTime);
            this.TabPage6.Controls.Add(this.btnResetAllText);
            this.TabPage6.Controls.Add(this.tsSets);
            this.TabPage6.Controls.Add(this.tsPoints);
            this.TabPage6.Controls.Add(this.tsTimeOfDay);
            this.TabPage6.Location = new System.Drawing.Point(4, 22);
            this.TabPage6.Name = "TabPage6";
            this.TabPage6.Size = new System.Drawing.Size(606, 339);
            this.TabPage6.TabIndex = 5;
            this.TabPage6.Text = "Text Settings";
            this.TabPage6.UseVisualStyleBackColor = true;
            //
            //tsVs
            //
            this.tsVs.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.tsVs.BackColor = System.Drawing.Color.Transparent;
            this.tsVs.BoxWidth = 125;
            this.tsVs.LabelWidth = 100;
            this.tsVs.Location = new System.Drawing.Point(191, 249);
            this.tsVs.MaxLength = 30;
            this.tsVs.Name = "tsVs";
            this.tsVs.SelectionLength = 0;
            this.tsVs.SelectionStart = 0;
            this.tsVs.Size = new System.Drawing.Size(225, 20);
            this.tsVs.TabIndex = 5;
            this.tsVs.Text = null;
            this.tsVs.TextLabel = "VS:";
            this.tsVs.TextChanged += new MD.Options.TextSelect.TextChangedEventHandler(this.tsVs_TextChanged);
            //
            //tsServe
            //
            this.tsServe.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.tsServe.BackColor = System.Drawing.Color.Transparent;
            this.tsServe.BoxWidth = 125;
            this.tsServe.LabelWidth = 100;
            this.tsServe.Location = new System.Drawing.Point(191, 213);
            this.tsServe.MaxLength = 10;
            this.tsServe.Name = "tsServe";
            this.tsServe.SelectionLength = 0;
            this.tsServe.SelectionStart = 0;
            this.tsServe.Size = new System.Drawing.Size(225, 20);
            this.tsServe.TabIndex = 4;
            this.tsServe.Text = null;
            this.tsServe.TextLabel = "Serve:";
            this.tsServe.TextChanged += new MD.Options.TextSelect.TextChangedEventHandler(this.tsServe_TextChanged);
            //
            //tsMatchTime
            //
            this.tsMatchTime.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.tsMatchTime.BackColor = System.Drawing.Color.Transparent;
            this.tsMatchTime.BoxWidth = 125;
            this.tsMatchTime.LabelWidth = 100;
            this.tsMatchTime.Location = new System.Drawing.Point(191, 177);
            this.tsMatchTime.MaxLength = 30;
            this.tsMatchTime.Name = "tsMatchTime";
            this.tsMatchTime.SelectionLength = 0;
            this.tsMatchTime.SelectionStart = 0;
            this.tsMatchTime.Size = new System.Drawing.Size(225, 20);
            this.tsMatchTime.TabIndex = 3;
            this.tsMatchTime.Text = null;
            this.tsMatchTime.TextLabel = "Match time:";
            this.tsMatchTime.TextChanged += new MD.Options.TextSelect.TextChangedEventHandler(this.tsMatchTime_TextChanged);
            //
            //btnResetAllText
            //
            this.btnResetAllText.Location = new System.Drawing.Point(485, 303);
            this.btnResetAllText.Name = "btnResetAllText";
            this.btnResetAllText.Size = new System.Drawing.Size(95, 23);
            this.btnResetAllText.TabIndex = 6;
            this.btnResetAllText.Text = "Reset All Text";
            this.btnResetAllText.UseVisualStyleBackColor = true;
            this.btnResetAllText.Click += new System.EventHandler(this.btnResetAllText_Click);
            //
            //tsSets
            //
            this.tsSets.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.tsSets.BackColor = System.Drawing.Color.Transparent;
            this.tsSets.BoxWidth = 125;
            this.tsSets.LabelWidth = 100;
            this.tsSets.Location = new System.Drawing.Point(191, 105);
            this.tsSets.MaxLength = 30;
            this.tsSets.Name = "tsSets";
            this.tsSets.SelectionLength = 0;
            this.tsSets.SelectionStart = 0;
            this.tsSets.Size = new System.Drawing.Size(225, 20);
            this.tsSets.TabIndex = 1;
            this.tsSets.Text = null;
            this.tsSets.TextLabel = "Sets:";
            this.tsSets.TextChanged += new MD.Options.TextSelect.TextChangedEventHandler(this.tsSets_TextChanged);
            //
            //tsPoints
            //
            this.tsPoints.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.tsPoints.BackColor = System.Drawing.Color.Transparent;
            this.tsPoints.BoxWidth = 125;
            this.tsPoints.LabelWidth = 100;
            this.tsPoints.Location = new System.Drawing.Point(191, 69);
            this.tsPoints.MaxLength = 16;
            this.tsPoints.Name = "tsPoints";
            this.tsPoints.SelectionLength = 0;
            this.tsPoints.SelectionStart = 0;
            this.tsPoints.Size = new System.Drawing.Size(225, 20);
            this.tsPoints.TabIndex = 0;
            this.tsPoints.Text = null;
            this.tsPoints.TextLabel = "Points:";
            this.tsPoints.TextChanged += new MD.Options.TextSelect.TextChangedEventHandler(this.tsPoints_TextChanged);
            //
            //tsTimeOfDay
            //
            this.tsTimeOfDay.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.tsTimeOfDay.BackColor = System.Drawing.Color.Transparent;
            this.tsTimeOfDay.BoxWidth = 125;
            this.tsTimeOfDay.LabelWidth = 100;
            this.tsTimeOfDay.Location = new System.Drawing.Point(191, 141);
            this.tsTimeOfDay.MaxLength = 30;
            this.tsTimeOfDay.Name = "tsTimeOfDay";
            this.tsTimeOfDay.SelectionLength = 0;
            this.tsTimeOfDay.SelectionStart = 0;
            this.tsTimeOfDay.Size = new System.Drawing.Size(225, 20);
            this.tsTimeOfDay.TabIndex = 2;
            this.tsTimeOfDay.Text = null;
            this.tsTimeOfDay.TextLabel = "Time of day:";
            this.tsTimeOfDay.TextChanged += new MD.Options.TextSelect.TextChangedEventHandler(this.tsTimeOfDay_TextChanged);
            //
            //TabPage5
            //
            this.TabPage5.Controls.Add(this.lblConfirm);
            this.TabPage5.Controls.Add(this.chkConfirmNewMatch);
            this.TabPage5.Controls.Add(this.chkConfirmNewGame);
            this.TabPage5.Controls.Add(this.Label5);
            this.TabPage5.Controls.Add(this.Label6);
            this.TabPage5.Controls.Add(this.tsTitle);
            this.TabPage5.Controls.Add(this.tsTimeOutLength);
            this.TabPage5.Controls.Add(this.chkSaveWindowState);
            this.TabPage5.Controls.Add(this.dirClockDirection);
            this.TabPage5.Controls.Add(this.psScoreboardLogo);
            this.TabPage5.Controls.Add(this.Label4);
            this.TabPage5.Controls.Add(this.Label3);
            this.TabPage5.Controls.Add(this.tsMatchLength);
            this.TabPage5.Controls.Add(this.chkShowControlScreen);
            this.TabPage5.Controls.Add(this.dsDigitType);
            this.TabPage5.Location = new System.Drawing.Point(4, 22);
            this.TabPage5.Name = "TabPage5";
            this.TabPage5.Size = new System.Drawing.Size(606, 339);
            this.TabPage5.TabIndex = 4;
            this.TabPage5.Text = "Other Settings";
            this.TabPage5.UseVisualStyleBackColor = true;
            //
            //lblConfirm
            //
            this.lblConfirm.AutoSize = true;
            this.lblConfirm.Location = new System.Drawing.Point(368, 259);
            this.lblConfirm.Name = "lblConfirm";
            this.lblConfirm.Size = new System.Drawing.Size(156, 13);
            this.lblConfirm.TabIndex = 12;
            this.lblConfirm.Text = "Ask me to confirm the following:";
            //
            //chkConfirmNewMatch
            //
            this.chkConfirmNewMatch.AutoSize = true;
            this.chkConfirmNewMatch.Location = new System.Drawing.Point(391, 298);
            this.chkConfirmNewMatch.Name = "chkConfirmNewMatch";
            this.chkConfirmNewMatch.Size = new System.Drawing.Size(80, 17);
            this.chkConfirmNewMatch.TabIndex = 14;
            this.chkConfirmNewMatch.Text = "New match";
            this.chkConfirmNewMatch.UseVisualStyleBackColor = true;
            this.chkConfirmNewMatch.Click += new System.EventHandler(this.chkConfirmNewMatch_Click);
            //
            //chkConfirmNewGame
            //
            this.chkConfirmNewGame.AutoSize = true;
            this.chkConfirmNewGame.Location = new System.Drawing.Point(391, 275);
            this.chkConfirmNewGame.Name = "chkConfirmNewGame";
            this.chkConfirmNewGame.Size = new System.Drawing.Size(77, 17);
            this.chkConfirmNewGame.TabIndex = 13;
            this.chkConfirmNewGame.Text = "New game";
            this.chkConfirmNewGame.UseVisualStyleBackColor = true;
            this.chkConfirmNewGame.Click += new System.EventHandler(this.chkConfirmNewGame_Click);
            //
            //Label5
            //
            this.Label5.AutoSize = true;
            this.Label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label5.Location = new System.Drawing.Point(205, 74);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(51, 13);
            this.Label5.TabIndex = 2;
            this.Label5.Text = "Minutes";
            //
            //Label6
            //
            this.Label6.AutoSize = true;
            this.Label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label6.Location = new System.Drawing.Point(162, 74);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(40, 13);
            this.Label6.TabIndex = 1;
            this.Label6.Text = "Hours";
            //
            //tsTitle
            //
            this.tsTitle.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.tsTitle.BackColor = System.Drawing.Color.Transparent;
            this.tsTitle.BoxWidth = 150;
            this.tsTitle.LabelWidth = 100;
            this.tsTitle.Location = new System.Drawing.Point(62, 23);
            this.tsTitle.MaxLength = 80;
            this.tsTitle.Name = "tsTitle";
            this.tsTitle.SelectionLength = 0;
            this.tsTitle.SelectionStart = 0;
            this.tsTitle.Size = new System.Drawing.Size(250, 20);
            this.tsTitle.TabIndex = 0;
            this.tsTitle.Text = null;
            this.tsTitle.TextLabel = "Scoreboard title:";
            this.tsTitle.TextChanged += new MD.Options.TextSelect.TextChangedEventHandler(this.tsTitle_TextChanged);
            //
            //tsTimeOutLength
            //
            this.tsTimeOutLength.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.tsTimeOutLength.BackColor = System.Drawing.Color.Transparent;
            this.tsTimeOutLength.BoxWidthHours = 40;
            this.tsTimeOutLength.BoxWidthMinutes = 40;
            this.tsTimeOutLength.BoxWidthSeconds = 40;
            this.tsTimeOutLength.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f,
                System.Drawing.FontStyle.Bold);
            this.tsTimeOutLength.LabelWidth = 100;
            this.tsTimeOutLength.Location = new System.Drawing.Point(62, 163);
            this.tsTimeOutLength.MaxHours = 0;
            this.tsTimeOutLength.MaxMinutes = 9;
            this.tsTimeOutLength.MaxSeconds = new decimal(new int[] { 59, 0, 0, 0 });
            this.tsTimeOutLength.Name = "tsTimeOutLength";
            this.tsTimeOutLength.SecondsDecimals = 0;
            this.tsTimeOutLength.Size = new System.Drawing.Size(190, 20);
            this.tsTimeOutLength.TabIndex = 6;
            this.tsTimeOutLength.Time = System.TimeSpan.Parse("00:00:00");
            this.tsTimeOutLength.TimeFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsTimeOutLength.TimeLabel = "Timeout length:";
            this.tsTimeOutLength.TimeChanged += new MD.Options.TimeSelect.TimeChangedEventHandler(this.tsTimeOutLength_TimeChanged);
            //
            //chkSaveWindowState
            //
            this.chkSaveWindowState.AutoSize = true;
            this.chkSaveWindowState.Location = new System.Drawing.Point(62, 298);
            this.chkSaveWindowState.Name = "chkSaveWindowState";
            this.chkSaveWindowState.Size = new System.Drawing.Size(188, 17);
            this.chkSaveWindowState.TabIndex = 9;
            this.chkSaveWindowState.Text = "Save size and position of windows";
            this.chkSaveWindowState.UseVisualStyleBackColor = true;
            this.chkSaveWindowState.Click += new System.EventHandler(this.chkSaveWindowState_Click);
            //
            //dirClockDirection
            //
            this.dirClockDirection.BackColor = System.Drawing.Color.Transparent;
            this.dirClockDirection.BoxWidth = 70;
            this.dirClockDirection.ClockDirectionLabel = "Clock direction:";
            this.dirClockDirection.ClockDirectionSetting = MD.Timing.TimeKeeper.CountDirectionEnum.Down;
            this.dirClockDirection.LabelWidth = 100;
            this.dirClockDirection.Location = new System.Drawing.Point(62, 220);
            this.dirClockDirection.Name = "dirClockDirection";
            this.dirClockDirection.Size = new System.Drawing.Size(170, 21);
            this.dirClockDirection.TabIndex = 7;
            this.dirClockDirection.ClockDirectionChanged += new MD.Options.ClockDirectionSelect.ClockDirectionChangedEventHandler(this.dirClockDirection_ClockDirectionChanged);
            //
            //psScoreboardLogo
            //
            this.psScoreboardLogo.BackColor = System.Drawing.Color.Transparent;
            this.psScoreboardLogo.ChangeButtonText = "Change";
            this.psScoreboardLogo.ClearButtonText = "Clear";
            this.psScoreboardLogo.Location = new System.Drawing.Point(371, 96);
            this.psScoreboardLogo.Name = "psScoreboardLogo";
            this.psScoreboardLogo.Picture = null;
            this.psScoreboardLogo.PictureLabel = "Scoreboard logo:";
            this.psScoreboardLogo.PictureSize = new System.Drawing.Size(120, 120);
            this.psScoreboardLogo.Size = new System.Drawing.Size(183, 136);
            this.psScoreboardLogo.TabIndex = 11;
            this.psScoreboardLogo.PictureChanged += new MD.Options.PictureSelect.PictureChangedEventHandler(this.psScoreboardLogo_PictureChanged);
            //
            //Label4
            //
            this.Label4.AutoSize = true;
            this.Label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label4.Location = new System.Drawing.Point(205, 145);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(56, 13);
            this.Label4.TabIndex = 5;
            this.Label4.Text = "Seconds";
            //
            //Label3
            //
            this.Label3.AutoSize = true;
            this.Label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label3.Location = new System.Drawing.Point(154, 145);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(51, 13);
            this.Label3.TabIndex = 4;
            this.Label3.Text = "Minutes";
            //
            //tsMatchLength
            //
            this.tsMatchLength.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.tsMatchLength.BackColor = System.Drawing.Color.Transparent;
            this.tsMatchLength.BoxWidthHours = 40;
            this.tsMatchLength.BoxWidthMinutes = 40;
            this.tsMatchLength.BoxWidthSeconds = 40;
            this.tsMatchLength.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f,
                System.Drawing.FontStyle.Bold);
            this.tsMatchLength.LabelWidth = 100;
            this.tsMatchLength.Location = new System.Drawing.Point(62, 92);
            this.tsMatchLength.MaxHours = 9;
            this.tsMatchLength.MaxMinutes = 59;
            this.tsMatchLength.MaxSeconds = new decimal(new int[] { 0, 0, 0, 0 });
            this.tsMatchLength.Name = "tsMatchLength";
            this.tsMatchLength.SecondsDecimals = 0;
            this.tsMatchLength.Size = new System.Drawing.Size(190, 20);
            this.tsMatchLength.TabIndex = 3;
            this.tsMatchLength.Time = System.TimeSpan.Parse("00:00:00");
            this.tsMatchLength.TimeFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsMatchLength.TimeLabel = "Match length:";
            this.tsMatchLength.TimeChanged += new MD.Options.TimeSelect.TimeChangedEventHandler(this.tsMatchLength_TimeChanged);
            //
            //chkShowControlScreen
            //
            this.chkShowControlScreen.AutoSize = true;
            this.chkShowControlScreen.Location = new System.Drawing.Point(62, 275);
            this.chkShowControlScreen.Name = "chkShowControlScreen";
            this.chkShowControlScreen.Size = new System.Drawing.Size(123, 17);
            this.chkShowControlScreen.TabIndex = 8;
            this.chkShowControlScreen.Text = "Show control screen";
            this.chkShowControlScreen.UseVisualStyleBackColor = true;
            this.chkShowControlScreen.Click += new System.EventHandler(this.chkShowControlScreen_Click);
            //
            //dsDigitType
            //
            this.dsDigitType.BackColor = System.Drawing.Color.Transparent;
            this.dsDigitType.BoxWidth = 120;
            this.dsDigitType.DigitSize = 45;
            this.dsDigitType.DigitTypeLabel = "Digit type:";
            this.dsDigitType.DigitTypeSetting = MD.LED.LEDTypeEnum.Segments;
            this.dsDigitType.Location = new System.Drawing.Point(371, 23);
            this.dsDigitType.Name = "dsDigitType";
            this.dsDigitType.Size = new System.Drawing.Size(158, 55);
            this.dsDigitType.TabIndex = 10;
            this.dsDigitType.DigitTypeChanged += new MD.Options.DigitTypeSelect.DigitTypeChangedEventHandler(this.dsDigitType_DigitTypeChanged);
            //
            //TabPage7
            //
            this.TabPage7.Controls.Add(this.roRemote);
            this.TabPage7.Location = new System.Drawing.Point(4, 22);
            this.TabPage7.Name = "TabPage7";
            this.TabPage7.Padding = new System.Windows.Forms.Padding(3);
            this.TabPage7.Size = new System.Drawing.Size(606, 339);
            this.TabPage7.TabIndex = 6;
            this.TabPage7.Text = "Web Remote";
            this.TabPage7.UseVisualStyleBackColor = true;
            //
            //roRemote
            //
            this.roRemote.LocalEndPoint = null;
            this.roRemote.Location = new System.Drawing.Point(127, 71);
            this.roRemote.Name = "roRemote";
            this.roRemote.Password = "";
            this.roRemote.Port = 0;
            this.roRemote.PortAuto = true;
            this.roRemote.Running = false;
            this.roRemote.Size = new System.Drawing.Size(352, 150);
            this.roRemote.TabIndex = 1;
            this.roRemote.Username = "";
            this.roRemote.RunningChanged += new MD.HttpRemote.RemoteOptions.RunningChangedEventHandler(this.roRemote_RunningChanged);
            this.roRemote.ConfigChanged += new MD.HttpRemote.RemoteOptions.ConfigChangedEventHandler(this.roRemote_ConfigChanged);
            //
            //btnOk
            //
            this.btnOk.Location = new System.Drawing.Point(470, 390);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            //
            //btnCancel
            //
            this.btnCancel.Location = new System.Drawing.Point(551, 390);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            //
            //PrintForm1
            //
            this.PrintForm1.DocumentName = "document";
            this.PrintForm1.Form = this;
            this.PrintForm1.PrintAction = System.Drawing.Printing.PrintAction.PrintToPrinter;
            this.PrintForm1.PrinterSettings = (System.Drawing.Printing.PrinterSettings)resources.GetObject("PrintForm1.PrinterSettings");
            this.PrintForm1.PrintFileName = null;
            //
            //PrintDialog1
            //
            this.PrintDialog1.UseEXDialog = true;
            //
            //frmOptions
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(639, 425);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.TabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmOptions";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Options - Tennis Scoreboard Pro";
            this.TabControl1.ResumeLayout(false);
            this.TabPage1.ResumeLayout(false);
            this.TabPage1.PerformLayout();
            this.TabPage2.ResumeLayout(false);
            this.TabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.udSelectedThickness).EndInit();
            this.TabPage3.ResumeLayout(false);
            this.TabPage4.ResumeLayout(false);
            this.TabPage6.ResumeLayout(false);
            this.TabPage5.ResumeLayout(false);
            this.TabPage5.PerformLayout();
            this.TabPage7.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// These controls stay fields rather than properties because frmOptions.cs passes several
        /// of them by ref (AddKeySelect, AddColorSelect, RemoteServerToConfig), and a property
        /// cannot be passed by ref.
        /// </summary>
        internal System.Windows.Forms.TabControl TabControl1;
        internal System.Windows.Forms.TabPage TabPage1;
        internal System.Windows.Forms.TabPage TabPage2;
        internal System.Windows.Forms.TabPage TabPage3;
        internal System.Windows.Forms.TabPage TabPage4;
        internal System.Windows.Forms.TabPage TabPage5;
        internal System.Windows.Forms.Label Label1;
        internal MD.Options.KeySelect ksBuzzer;
        internal MD.Options.KeySelect ksResetMatchTime;
        internal MD.Options.KeySelect ksVisitorScorePlus1;
        internal MD.Options.KeySelect ksNewGame;
        internal MD.Options.KeySelect ksHomeScorePlus1;
        internal System.Windows.Forms.Button btnResetKeys;
        internal System.Windows.Forms.Button btnOk;
        internal System.Windows.Forms.Button btnCancel;
        internal MD.Options.ColorSelect csMatchTime;
        internal MD.Options.ColorSelect csSets;
        internal MD.Options.ColorSelect csText;
        internal MD.Options.ColorSelect csPoints;
        internal MD.Options.ColorSelect csServeIndicators;
        internal MD.Options.ColorSelect csNumberBackground;
        internal System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.NumericUpDown udSelectedThickness;
        internal MD.Options.ColorSelect csSelectedElement;
        internal MD.Options.ColorSelect csFormBackground;
        internal System.Windows.Forms.Button btnResetColors;
        internal MD.Options.TextSelect tsPlayerNameVisitor1;
        internal MD.Options.TextSelect tsPlayerNameHome1;
        internal MD.Options.TextSelect tsTimeOfDay;
        internal MD.Options.SoundSelect ssEndOfMatch;
        internal MD.Options.SoundSelect ssBuzzer;
        internal System.Windows.Forms.CheckBox chkShowControlScreen;
        internal MD.Options.DigitTypeSelect dsDigitType;
        internal System.Windows.Forms.Label Label4;
        internal System.Windows.Forms.Label Label3;
        internal MD.Options.TimeSelect tsMatchLength;
        internal MD.Options.KeySelect ksStartStopMatchTime;
        internal MD.Options.KeySelect ksClear;
        internal MD.Options.PictureSelect psScoreboardLogo;
        internal MD.Options.KeySelect ksHorn;
        internal MD.Options.SoundSelect ssHorn;
        internal MD.Options.ColorSelect csHomeTeam;
        internal MD.Options.ColorSelect csVisitorTeam;
        internal MD.Options.ColorSelect csTimeOfDay;
        internal MD.Options.ClockDirectionSelect dirClockDirection;
        internal System.Windows.Forms.Button btnPrintForm;
        internal Microsoft.VisualBasic.PowerPacks.Printing.PrintForm PrintForm1;
        internal System.Windows.Forms.PrintDialog PrintDialog1;
        internal System.Windows.Forms.CheckBox chkSaveWindowState;
        internal MD.Options.TimeSelect tsTimeOutLength;
        internal MD.Options.KeySelect ksTimeOut;
        internal MD.Options.SoundSelect ssEndOfTimeout;
        /// <summary>
        /// TabPage6 is added to TabControl1 before TabPage5, so "Text Settings" is shown ahead of
        /// "Other Settings". Tab order follows the Controls.Add order, not the number in the name.
        /// </summary>
        internal System.Windows.Forms.TabPage TabPage6;
        internal MD.Options.TextSelect tsSets;
        internal MD.Options.TextSelect tsPoints;
        internal System.Windows.Forms.Button btnResetAllText;
        internal MD.Options.TextSelect tsPlayerNameHome2;
        internal MD.Options.TextSelect tsPlayerNameVisitor2;
        internal MD.Options.TextSelect tsVs;
        internal MD.Options.TextSelect tsServe;
        internal MD.Options.TextSelect tsMatchTime;
        internal MD.Options.TextSelect tsTitle;
        internal System.Windows.Forms.Label Label5;
        internal System.Windows.Forms.Label Label6;
        internal MD.Options.KeySelect ksNewMatch;
        internal MD.Options.KeySelect ksTieBreak;
        internal System.Windows.Forms.TabPage TabPage7;
        internal MD.HttpRemote.RemoteOptions roRemote;
        internal System.Windows.Forms.CheckBox chkConfirmNewMatch;
        internal System.Windows.Forms.CheckBox chkConfirmNewGame;
        internal System.Windows.Forms.Label lblConfirm;
    }
}
