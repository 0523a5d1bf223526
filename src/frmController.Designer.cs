namespace Tennis_Scoreboard_Pro
{
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated]
    internal partial class frmController : System.Windows.Forms.Form
    {
        // The LEDs that frmScoreboard's handlers are given by ref: a control written back moves its
        // Enter handler with it, as the board's own WithEvents properties do.
        private MD.LED.LEDTime _ledtMatchTime;
        private MD.LED.LEDNumber _lednScoreHome;
        private MD.LED.LEDNumber _lednScoreVisitor;
        private MD.LED.LEDNumber _lednSetsHome1;
        private MD.LED.LEDNumber _lednSetsHome2;
        private MD.LED.LEDNumber _lednSetsHome3;
        private MD.LED.LEDNumber _lednSetsHome4;
        private MD.LED.LEDNumber _lednSetsHome5;
        private MD.LED.LEDNumber _lednSetsVisitor1;
        private MD.LED.LEDNumber _lednSetsVisitor2;
        private MD.LED.LEDNumber _lednSetsVisitor3;
        private MD.LED.LEDNumber _lednSetsVisitor4;
        private MD.LED.LEDNumber _lednSetsVisitor5;

        internal MD.LED.LEDTime ledtMatchTime { get { return _ledtMatchTime; } set { WithEnter(ref _ledtMatchTime, value); } }
        internal MD.LED.LEDNumber lednScoreHome { get { return _lednScoreHome; } set { WithEnter(ref _lednScoreHome, value); } }
        internal MD.LED.LEDNumber lednScoreVisitor { get { return _lednScoreVisitor; } set { WithEnter(ref _lednScoreVisitor, value); } }
        internal MD.LED.LEDNumber lednSetsHome1 { get { return _lednSetsHome1; } set { WithEnter(ref _lednSetsHome1, value); } }
        internal MD.LED.LEDNumber lednSetsHome2 { get { return _lednSetsHome2; } set { WithEnter(ref _lednSetsHome2, value); } }
        internal MD.LED.LEDNumber lednSetsHome3 { get { return _lednSetsHome3; } set { WithEnter(ref _lednSetsHome3, value); } }
        internal MD.LED.LEDNumber lednSetsHome4 { get { return _lednSetsHome4; } set { WithEnter(ref _lednSetsHome4, value); } }
        internal MD.LED.LEDNumber lednSetsHome5 { get { return _lednSetsHome5; } set { WithEnter(ref _lednSetsHome5, value); } }
        internal MD.LED.LEDNumber lednSetsVisitor1 { get { return _lednSetsVisitor1; } set { WithEnter(ref _lednSetsVisitor1, value); } }
        internal MD.LED.LEDNumber lednSetsVisitor2 { get { return _lednSetsVisitor2; } set { WithEnter(ref _lednSetsVisitor2, value); } }
        internal MD.LED.LEDNumber lednSetsVisitor3 { get { return _lednSetsVisitor3; } set { WithEnter(ref _lednSetsVisitor3, value); } }
        internal MD.LED.LEDNumber lednSetsVisitor4 { get { return _lednSetsVisitor4; } set { WithEnter(ref _lednSetsVisitor4, value); } }
        internal MD.LED.LEDNumber lednSetsVisitor5 { get { return _lednSetsVisitor5; } set { WithEnter(ref _lednSetsVisitor5, value); } }

        private void WithEnter<T>(ref T field, T value) where T : System.Windows.Forms.Control
        {
            if (field != null) field.Enter -= HighlightElement_Enter;
            field = value;
            if (field != null) field.Enter += HighlightElement_Enter;
        }

        internal Microsoft.VisualBasic.PowerPacks.ShapeContainer ShapeContainer1;
        internal Microsoft.VisualBasic.PowerPacks.OvalShape shpServeHome1;
        internal Microsoft.VisualBasic.PowerPacks.OvalShape shpServeHome2;
        internal Microsoft.VisualBasic.PowerPacks.OvalShape shpServeVisitor1;
        internal Microsoft.VisualBasic.PowerPacks.OvalShape shpServeVisitor2;
        internal MD.LED.LEDTime ledtTimeOfDay;
        internal System.Windows.Forms.Panel pnlSetsHome;
        internal System.Windows.Forms.Panel pnlSetsVisitor;
        internal System.Windows.Forms.Label lblTitle;
        internal System.Windows.Forms.Label lblPoints;
        internal System.Windows.Forms.Label lblSets;
        internal System.Windows.Forms.Label lblServe;
        internal System.Windows.Forms.Label lblVs;
        internal System.Windows.Forms.Label lblTimeOfDay;
        internal System.Windows.Forms.Label lblMatchTime;
        internal System.Windows.Forms.Label lblTeamNameHome1;
        internal System.Windows.Forms.Label lblTeamNameHome2;
        internal System.Windows.Forms.Label lblTeamNameVisitor1;
        internal System.Windows.Forms.Label lblTeamNameVisitor2;
        internal System.Windows.Forms.Label lblCreatedBy;
        internal System.Windows.Forms.Label lblTimeout;
        internal System.Windows.Forms.PictureBox picScoreboardLogo;
        internal MD.Common.Highlight MyHighlight;
        internal MD.Options.TimeSelect tsMatchTime;
        internal System.Windows.Forms.Button btnScoreHomePlus1;
        internal System.Windows.Forms.Button btnScoreHomeMinus1;
        internal System.Windows.Forms.Button btnSetsHome1Plus1;
        internal System.Windows.Forms.Button btnSetsHome1Minus1;
        internal System.Windows.Forms.Button btnSetsHome2Plus1;
        internal System.Windows.Forms.Button btnSetsHome2Minus1;
        internal System.Windows.Forms.Button btnSetsHome3Plus1;
        internal System.Windows.Forms.Button btnSetsHome3Minus1;
        internal System.Windows.Forms.Button btnSetsHome4Plus1;
        internal System.Windows.Forms.Button btnSetsHome4Minus1;
        internal System.Windows.Forms.Button btnSetsHome5Plus1;
        internal System.Windows.Forms.Button btnSetsHome5Minus1;
        internal System.Windows.Forms.Button btnScoreVisitorPlus1;
        internal System.Windows.Forms.Button btnScoreVisitorMinus1;
        internal System.Windows.Forms.Button btnSetsVisitor1Plus1;
        internal System.Windows.Forms.Button btnSetsVisitor1Minus1;
        internal System.Windows.Forms.Button btnSetsVisitor2Plus1;
        internal System.Windows.Forms.Button btnSetsVisitor2Minus1;
        internal System.Windows.Forms.Button btnSetsVisitor3Plus1;
        internal System.Windows.Forms.Button btnSetsVisitor3Minus1;
        internal System.Windows.Forms.Button btnSetsVisitor4Plus1;
        internal System.Windows.Forms.Button btnSetsVisitor4Minus1;
        internal System.Windows.Forms.Button btnSetsVisitor5Plus1;
        internal System.Windows.Forms.Button btnSetsVisitor5Minus1;
        internal System.Windows.Forms.Button btnTieBreak;
        internal System.Windows.Forms.Button btnNewGame;
        internal System.Windows.Forms.Button btnNewMatch;
        internal System.Windows.Forms.Button btnTimeout;
        internal System.Windows.Forms.Button btnBuzzer;
        internal System.Windows.Forms.Button btnHorn;
        internal System.Windows.Forms.Button btnStartStopMatchTime;
        internal System.Windows.Forms.Button btnResetMatchTime;
        internal System.Windows.Forms.Button btnSetMatchTime;
        internal System.Windows.Forms.Button btnHelp;
        internal System.Windows.Forms.Button btnOptions;

        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            ShapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            shpServeHome1 = new Microsoft.VisualBasic.PowerPacks.OvalShape();
            shpServeHome2 = new Microsoft.VisualBasic.PowerPacks.OvalShape();
            shpServeVisitor1 = new Microsoft.VisualBasic.PowerPacks.OvalShape();
            shpServeVisitor2 = new Microsoft.VisualBasic.PowerPacks.OvalShape();
            ledtTimeOfDay = new MD.LED.LEDTime();
            ledtMatchTime = new MD.LED.LEDTime();
            lednScoreHome = new MD.LED.LEDNumber();
            lednScoreVisitor = new MD.LED.LEDNumber();
            lednSetsHome1 = new MD.LED.LEDNumber();
            lednSetsHome2 = new MD.LED.LEDNumber();
            lednSetsHome3 = new MD.LED.LEDNumber();
            lednSetsHome4 = new MD.LED.LEDNumber();
            lednSetsHome5 = new MD.LED.LEDNumber();
            lednSetsVisitor1 = new MD.LED.LEDNumber();
            lednSetsVisitor2 = new MD.LED.LEDNumber();
            lednSetsVisitor3 = new MD.LED.LEDNumber();
            lednSetsVisitor4 = new MD.LED.LEDNumber();
            lednSetsVisitor5 = new MD.LED.LEDNumber();
            pnlSetsHome = new System.Windows.Forms.Panel();
            pnlSetsVisitor = new System.Windows.Forms.Panel();
            lblTitle = new System.Windows.Forms.Label();
            lblPoints = new System.Windows.Forms.Label();
            lblSets = new System.Windows.Forms.Label();
            lblServe = new System.Windows.Forms.Label();
            lblVs = new System.Windows.Forms.Label();
            lblTimeOfDay = new System.Windows.Forms.Label();
            lblMatchTime = new System.Windows.Forms.Label();
            lblTeamNameHome1 = new System.Windows.Forms.Label();
            lblTeamNameHome2 = new System.Windows.Forms.Label();
            lblTeamNameVisitor1 = new System.Windows.Forms.Label();
            lblTeamNameVisitor2 = new System.Windows.Forms.Label();
            lblCreatedBy = new System.Windows.Forms.Label();
            lblTimeout = new System.Windows.Forms.Label();
            picScoreboardLogo = new System.Windows.Forms.PictureBox();
            MyHighlight = new MD.Common.Highlight();
            tsMatchTime = new MD.Options.TimeSelect();
            btnScoreHomePlus1 = new System.Windows.Forms.Button();
            btnScoreHomeMinus1 = new System.Windows.Forms.Button();
            btnSetsHome1Plus1 = new System.Windows.Forms.Button();
            btnSetsHome1Minus1 = new System.Windows.Forms.Button();
            btnSetsHome2Plus1 = new System.Windows.Forms.Button();
            btnSetsHome2Minus1 = new System.Windows.Forms.Button();
            btnSetsHome3Plus1 = new System.Windows.Forms.Button();
            btnSetsHome3Minus1 = new System.Windows.Forms.Button();
            btnSetsHome4Plus1 = new System.Windows.Forms.Button();
            btnSetsHome4Minus1 = new System.Windows.Forms.Button();
            btnSetsHome5Plus1 = new System.Windows.Forms.Button();
            btnSetsHome5Minus1 = new System.Windows.Forms.Button();
            btnScoreVisitorPlus1 = new System.Windows.Forms.Button();
            btnScoreVisitorMinus1 = new System.Windows.Forms.Button();
            btnSetsVisitor1Plus1 = new System.Windows.Forms.Button();
            btnSetsVisitor1Minus1 = new System.Windows.Forms.Button();
            btnSetsVisitor2Plus1 = new System.Windows.Forms.Button();
            btnSetsVisitor2Minus1 = new System.Windows.Forms.Button();
            btnSetsVisitor3Plus1 = new System.Windows.Forms.Button();
            btnSetsVisitor3Minus1 = new System.Windows.Forms.Button();
            btnSetsVisitor4Plus1 = new System.Windows.Forms.Button();
            btnSetsVisitor4Minus1 = new System.Windows.Forms.Button();
            btnSetsVisitor5Plus1 = new System.Windows.Forms.Button();
            btnSetsVisitor5Minus1 = new System.Windows.Forms.Button();
            btnTieBreak = new System.Windows.Forms.Button();
            btnNewGame = new System.Windows.Forms.Button();
            btnNewMatch = new System.Windows.Forms.Button();
            btnTimeout = new System.Windows.Forms.Button();
            btnBuzzer = new System.Windows.Forms.Button();
            btnHorn = new System.Windows.Forms.Button();
            btnStartStopMatchTime = new System.Windows.Forms.Button();
            btnResetMatchTime = new System.Windows.Forms.Button();
            btnSetMatchTime = new System.Windows.Forms.Button();
            btnHelp = new System.Windows.Forms.Button();
            btnOptions = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)picScoreboardLogo).BeginInit();
            pnlSetsHome.SuspendLayout();
            pnlSetsVisitor.SuspendLayout();
            SuspendLayout();
            // ShapeContainer1
            ShapeContainer1.Location = new System.Drawing.Point(0, 0);
            ShapeContainer1.Margin = new System.Windows.Forms.Padding(0);
            ShapeContainer1.Name = "ShapeContainer1";
            ShapeContainer1.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] {
            shpServeVisitor1,
            shpServeVisitor2,
            shpServeHome2,
            shpServeHome1});
            ShapeContainer1.Size = new System.Drawing.Size(560, 396);
            ShapeContainer1.TabIndex = 57;
            ShapeContainer1.TabStop = false;
            ShapeContainer1.Enter += HighlightNothing_Enter;
            // shpServeHome1
            shpServeHome1.FillColor = System.Drawing.Color.Yellow;
            shpServeHome1.FillStyle = Microsoft.VisualBasic.PowerPacks.FillStyle.Solid;
            shpServeHome1.Location = new System.Drawing.Point(88, 58);
            shpServeHome1.Name = "shpServeHome1";
            shpServeHome1.SelectionColor = System.Drawing.Color.Transparent;
            shpServeHome1.Size = new System.Drawing.Size(14, 14);
            shpServeHome1.Click += shpServeHome1_Click;
            shpServeHome1.Enter += HighlightNothing_Enter;
            // shpServeHome2
            shpServeHome2.FillColor = System.Drawing.Color.Yellow;
            shpServeHome2.FillStyle = Microsoft.VisualBasic.PowerPacks.FillStyle.Solid;
            shpServeHome2.Location = new System.Drawing.Point(88, 86);
            shpServeHome2.Name = "shpServeHome2";
            shpServeHome2.SelectionColor = System.Drawing.Color.Transparent;
            shpServeHome2.Size = new System.Drawing.Size(14, 14);
            shpServeHome2.Click += shpServeHome2_Click;
            shpServeHome2.Enter += HighlightNothing_Enter;
            // shpServeVisitor1
            shpServeVisitor1.FillColor = System.Drawing.Color.Yellow;
            shpServeVisitor1.FillStyle = Microsoft.VisualBasic.PowerPacks.FillStyle.Solid;
            shpServeVisitor1.Location = new System.Drawing.Point(88, 162);
            shpServeVisitor1.Name = "shpServeVisitor1";
            shpServeVisitor1.SelectionColor = System.Drawing.Color.Transparent;
            shpServeVisitor1.Size = new System.Drawing.Size(14, 14);
            shpServeVisitor1.Click += shpServeVisitor1_Click;
            shpServeVisitor1.Enter += HighlightNothing_Enter;
            // shpServeVisitor2
            shpServeVisitor2.FillColor = System.Drawing.Color.Yellow;
            shpServeVisitor2.FillStyle = Microsoft.VisualBasic.PowerPacks.FillStyle.Solid;
            shpServeVisitor2.Location = new System.Drawing.Point(88, 190);
            shpServeVisitor2.Name = "shpServeVisitor2";
            shpServeVisitor2.SelectionColor = System.Drawing.Color.Transparent;
            shpServeVisitor2.Size = new System.Drawing.Size(14, 14);
            shpServeVisitor2.Click += shpServeVisitor2_Click;
            shpServeVisitor2.Enter += HighlightNothing_Enter;
            // lblTitle
            lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblTitle.ForeColor = System.Drawing.Color.White;
            lblTitle.Location = new System.Drawing.Point(6, 4);
            lblTitle.Name = "lblTitle";
            lblTitle.Size = new System.Drawing.Size(548, 26);
            lblTitle.TabIndex = 0;
            lblTitle.Text = "Tennis";
            lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblTitle.UseMnemonic = false;
            // lblPoints
            lblPoints.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblPoints.ForeColor = System.Drawing.Color.White;
            lblPoints.Location = new System.Drawing.Point(10, 32);
            lblPoints.Name = "lblPoints";
            lblPoints.Size = new System.Drawing.Size(70, 18);
            lblPoints.TabIndex = 1;
            lblPoints.Text = "Points";
            lblPoints.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            lblPoints.UseMnemonic = false;
            // lblSets
            lblSets.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblSets.ForeColor = System.Drawing.Color.White;
            lblSets.Location = new System.Drawing.Point(300, 32);
            lblSets.Name = "lblSets";
            lblSets.Size = new System.Drawing.Size(250, 18);
            lblSets.TabIndex = 2;
            lblSets.Text = "Sets";
            lblSets.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblSets.UseMnemonic = false;
            // lednScoreHome
            lednScoreHome.BackColor = System.Drawing.Color.Black;
            lednScoreHome.DigitType = MD.LED.LEDTypeEnum.Segments;
            lednScoreHome.FontSize = 45;
            lednScoreHome.ForeColor = System.Drawing.Color.Yellow;
            lednScoreHome.Location = new System.Drawing.Point(10, 52);
            lednScoreHome.MaxValue = 99L;
            lednScoreHome.Name = "lednScoreHome";
            lednScoreHome.PaddingHoriz = 5;
            lednScoreHome.PaddingVertical = 5;
            lednScoreHome.Size = new System.Drawing.Size(70, 56);
            lednScoreHome.Spacing = 8;
            lednScoreHome.TabIndex = 3;
            lednScoreHome.Text = "8";
            // lblTeamNameHome1
            lblTeamNameHome1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblTeamNameHome1.ForeColor = System.Drawing.Color.White;
            lblTeamNameHome1.Location = new System.Drawing.Point(108, 54);
            lblTeamNameHome1.Name = "lblTeamNameHome1";
            lblTeamNameHome1.Size = new System.Drawing.Size(186, 24);
            lblTeamNameHome1.TabIndex = 4;
            lblTeamNameHome1.Text = "Team 1 Kicks g";
            lblTeamNameHome1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblTeamNameHome1.UseMnemonic = false;
            // lblTeamNameHome2
            lblTeamNameHome2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblTeamNameHome2.ForeColor = System.Drawing.Color.White;
            lblTeamNameHome2.Location = new System.Drawing.Point(108, 82);
            lblTeamNameHome2.Name = "lblTeamNameHome2";
            lblTeamNameHome2.Size = new System.Drawing.Size(186, 24);
            lblTeamNameHome2.TabIndex = 5;
            lblTeamNameHome2.Text = "Team 1 Kicks g";
            lblTeamNameHome2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblTeamNameHome2.UseMnemonic = false;
            // lednSetsHome1
            lednSetsHome1.BackColor = System.Drawing.Color.Black;
            lednSetsHome1.DigitType = MD.LED.LEDTypeEnum.Segments;
            lednSetsHome1.FontSize = 45;
            lednSetsHome1.ForeColor = System.Drawing.Color.Yellow;
            lednSetsHome1.Location = new System.Drawing.Point(5, 3);
            lednSetsHome1.MaxValue = 9L;
            lednSetsHome1.Name = "lednSetsHome1";
            lednSetsHome1.PaddingHoriz = 3;
            lednSetsHome1.PaddingVertical = 3;
            lednSetsHome1.Size = new System.Drawing.Size(40, 50);
            lednSetsHome1.Spacing = 5;
            lednSetsHome1.TabIndex = 0;
            lednSetsHome1.Text = "8";
            // lednSetsHome2
            lednSetsHome2.BackColor = System.Drawing.Color.Black;
            lednSetsHome2.DigitType = MD.LED.LEDTypeEnum.Segments;
            lednSetsHome2.FontSize = 45;
            lednSetsHome2.ForeColor = System.Drawing.Color.Yellow;
            lednSetsHome2.Location = new System.Drawing.Point(55, 3);
            lednSetsHome2.MaxValue = 9L;
            lednSetsHome2.Name = "lednSetsHome2";
            lednSetsHome2.PaddingHoriz = 3;
            lednSetsHome2.PaddingVertical = 3;
            lednSetsHome2.Size = new System.Drawing.Size(40, 50);
            lednSetsHome2.Spacing = 5;
            lednSetsHome2.TabIndex = 1;
            lednSetsHome2.Text = "8";
            // lednSetsHome3
            lednSetsHome3.BackColor = System.Drawing.Color.Black;
            lednSetsHome3.DigitType = MD.LED.LEDTypeEnum.Segments;
            lednSetsHome3.FontSize = 45;
            lednSetsHome3.ForeColor = System.Drawing.Color.Yellow;
            lednSetsHome3.Location = new System.Drawing.Point(105, 3);
            lednSetsHome3.MaxValue = 9L;
            lednSetsHome3.Name = "lednSetsHome3";
            lednSetsHome3.PaddingHoriz = 3;
            lednSetsHome3.PaddingVertical = 3;
            lednSetsHome3.Size = new System.Drawing.Size(40, 50);
            lednSetsHome3.Spacing = 5;
            lednSetsHome3.TabIndex = 2;
            lednSetsHome3.Text = "8";
            // lednSetsHome4
            lednSetsHome4.BackColor = System.Drawing.Color.Black;
            lednSetsHome4.DigitType = MD.LED.LEDTypeEnum.Segments;
            lednSetsHome4.FontSize = 45;
            lednSetsHome4.ForeColor = System.Drawing.Color.Yellow;
            lednSetsHome4.Location = new System.Drawing.Point(155, 3);
            lednSetsHome4.MaxValue = 9L;
            lednSetsHome4.Name = "lednSetsHome4";
            lednSetsHome4.PaddingHoriz = 3;
            lednSetsHome4.PaddingVertical = 3;
            lednSetsHome4.Size = new System.Drawing.Size(40, 50);
            lednSetsHome4.Spacing = 5;
            lednSetsHome4.TabIndex = 3;
            lednSetsHome4.Text = "8";
            // lednSetsHome5
            lednSetsHome5.BackColor = System.Drawing.Color.Black;
            lednSetsHome5.DigitType = MD.LED.LEDTypeEnum.Segments;
            lednSetsHome5.FontSize = 45;
            lednSetsHome5.ForeColor = System.Drawing.Color.Yellow;
            lednSetsHome5.Location = new System.Drawing.Point(205, 3);
            lednSetsHome5.MaxValue = 9L;
            lednSetsHome5.Name = "lednSetsHome5";
            lednSetsHome5.PaddingHoriz = 3;
            lednSetsHome5.PaddingVertical = 3;
            lednSetsHome5.Size = new System.Drawing.Size(40, 50);
            lednSetsHome5.Spacing = 5;
            lednSetsHome5.TabIndex = 4;
            lednSetsHome5.Text = "8";
            // pnlSetsHome
            pnlSetsHome.BackColor = System.Drawing.Color.Black;
            pnlSetsHome.Controls.Add(lednSetsHome1);
            pnlSetsHome.Controls.Add(lednSetsHome2);
            pnlSetsHome.Controls.Add(lednSetsHome3);
            pnlSetsHome.Controls.Add(lednSetsHome4);
            pnlSetsHome.Controls.Add(lednSetsHome5);
            pnlSetsHome.Location = new System.Drawing.Point(300, 52);
            pnlSetsHome.Name = "pnlSetsHome";
            pnlSetsHome.Size = new System.Drawing.Size(250, 56);
            pnlSetsHome.TabIndex = 6;
            // btnScoreHomePlus1
            btnScoreHomePlus1.Location = new System.Drawing.Point(10, 110);
            btnScoreHomePlus1.Name = "btnScoreHomePlus1";
            btnScoreHomePlus1.Size = new System.Drawing.Size(35, 22);
            btnScoreHomePlus1.TabIndex = 7;
            btnScoreHomePlus1.Text = "+1";
            btnScoreHomePlus1.UseVisualStyleBackColor = true;
            btnScoreHomePlus1.Click += btnScoreHomePlus1_Click;
            // btnScoreHomeMinus1
            btnScoreHomeMinus1.Location = new System.Drawing.Point(45, 110);
            btnScoreHomeMinus1.Name = "btnScoreHomeMinus1";
            btnScoreHomeMinus1.Size = new System.Drawing.Size(35, 22);
            btnScoreHomeMinus1.TabIndex = 8;
            btnScoreHomeMinus1.Text = "-1";
            btnScoreHomeMinus1.UseVisualStyleBackColor = true;
            btnScoreHomeMinus1.Click += btnScoreHomeMinus1_Click;
            // btnSetsHome1Plus1
            btnSetsHome1Plus1.Location = new System.Drawing.Point(302, 110);
            btnSetsHome1Plus1.Name = "btnSetsHome1Plus1";
            btnSetsHome1Plus1.Size = new System.Drawing.Size(23, 22);
            btnSetsHome1Plus1.TabIndex = 9;
            btnSetsHome1Plus1.Text = "+1";
            btnSetsHome1Plus1.UseVisualStyleBackColor = true;
            btnSetsHome1Plus1.Click += btnSetsHome1Plus1_Click;
            // btnSetsHome1Minus1
            btnSetsHome1Minus1.Location = new System.Drawing.Point(325, 110);
            btnSetsHome1Minus1.Name = "btnSetsHome1Minus1";
            btnSetsHome1Minus1.Size = new System.Drawing.Size(23, 22);
            btnSetsHome1Minus1.TabIndex = 10;
            btnSetsHome1Minus1.Text = "-1";
            btnSetsHome1Minus1.UseVisualStyleBackColor = true;
            btnSetsHome1Minus1.Click += btnSetsHome1Minus1_Click;
            // btnSetsHome2Plus1
            btnSetsHome2Plus1.Location = new System.Drawing.Point(352, 110);
            btnSetsHome2Plus1.Name = "btnSetsHome2Plus1";
            btnSetsHome2Plus1.Size = new System.Drawing.Size(23, 22);
            btnSetsHome2Plus1.TabIndex = 11;
            btnSetsHome2Plus1.Text = "+1";
            btnSetsHome2Plus1.UseVisualStyleBackColor = true;
            btnSetsHome2Plus1.Click += btnSetsHome2Plus1_Click;
            // btnSetsHome2Minus1
            btnSetsHome2Minus1.Location = new System.Drawing.Point(375, 110);
            btnSetsHome2Minus1.Name = "btnSetsHome2Minus1";
            btnSetsHome2Minus1.Size = new System.Drawing.Size(23, 22);
            btnSetsHome2Minus1.TabIndex = 12;
            btnSetsHome2Minus1.Text = "-1";
            btnSetsHome2Minus1.UseVisualStyleBackColor = true;
            btnSetsHome2Minus1.Click += btnSetsHome2Minus1_Click;
            // btnSetsHome3Plus1
            btnSetsHome3Plus1.Location = new System.Drawing.Point(402, 110);
            btnSetsHome3Plus1.Name = "btnSetsHome3Plus1";
            btnSetsHome3Plus1.Size = new System.Drawing.Size(23, 22);
            btnSetsHome3Plus1.TabIndex = 13;
            btnSetsHome3Plus1.Text = "+1";
            btnSetsHome3Plus1.UseVisualStyleBackColor = true;
            btnSetsHome3Plus1.Click += btnSetsHome3Plus1_Click;
            // btnSetsHome3Minus1
            btnSetsHome3Minus1.Location = new System.Drawing.Point(425, 110);
            btnSetsHome3Minus1.Name = "btnSetsHome3Minus1";
            btnSetsHome3Minus1.Size = new System.Drawing.Size(23, 22);
            btnSetsHome3Minus1.TabIndex = 14;
            btnSetsHome3Minus1.Text = "-1";
            btnSetsHome3Minus1.UseVisualStyleBackColor = true;
            btnSetsHome3Minus1.Click += btnSetsHome3Minus1_Click;
            // btnSetsHome4Plus1
            btnSetsHome4Plus1.Location = new System.Drawing.Point(452, 110);
            btnSetsHome4Plus1.Name = "btnSetsHome4Plus1";
            btnSetsHome4Plus1.Size = new System.Drawing.Size(23, 22);
            btnSetsHome4Plus1.TabIndex = 15;
            btnSetsHome4Plus1.Text = "+1";
            btnSetsHome4Plus1.UseVisualStyleBackColor = true;
            btnSetsHome4Plus1.Click += btnSetsHome4Plus1_Click;
            // btnSetsHome4Minus1
            btnSetsHome4Minus1.Location = new System.Drawing.Point(475, 110);
            btnSetsHome4Minus1.Name = "btnSetsHome4Minus1";
            btnSetsHome4Minus1.Size = new System.Drawing.Size(23, 22);
            btnSetsHome4Minus1.TabIndex = 16;
            btnSetsHome4Minus1.Text = "-1";
            btnSetsHome4Minus1.UseVisualStyleBackColor = true;
            btnSetsHome4Minus1.Click += btnSetsHome4Minus1_Click;
            // btnSetsHome5Plus1
            btnSetsHome5Plus1.Location = new System.Drawing.Point(502, 110);
            btnSetsHome5Plus1.Name = "btnSetsHome5Plus1";
            btnSetsHome5Plus1.Size = new System.Drawing.Size(23, 22);
            btnSetsHome5Plus1.TabIndex = 17;
            btnSetsHome5Plus1.Text = "+1";
            btnSetsHome5Plus1.UseVisualStyleBackColor = true;
            btnSetsHome5Plus1.Click += btnSetsHome5Plus1_Click;
            // btnSetsHome5Minus1
            btnSetsHome5Minus1.Location = new System.Drawing.Point(525, 110);
            btnSetsHome5Minus1.Name = "btnSetsHome5Minus1";
            btnSetsHome5Minus1.Size = new System.Drawing.Size(23, 22);
            btnSetsHome5Minus1.TabIndex = 18;
            btnSetsHome5Minus1.Text = "-1";
            btnSetsHome5Minus1.UseVisualStyleBackColor = true;
            btnSetsHome5Minus1.Click += btnSetsHome5Minus1_Click;
            // lblServe
            lblServe.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblServe.ForeColor = System.Drawing.Color.White;
            lblServe.Location = new System.Drawing.Point(70, 136);
            lblServe.Name = "lblServe";
            lblServe.Size = new System.Drawing.Size(50, 18);
            lblServe.TabIndex = 19;
            lblServe.Text = "Serve";
            lblServe.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblServe.UseMnemonic = false;
            lblServe.Click += lblServe_Click;
            // lblVs
            lblVs.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblVs.ForeColor = System.Drawing.Color.White;
            lblVs.Location = new System.Drawing.Point(130, 136);
            lblVs.Name = "lblVs";
            lblVs.Size = new System.Drawing.Size(160, 18);
            lblVs.TabIndex = 20;
            lblVs.Text = "VS";
            lblVs.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblVs.UseMnemonic = false;
            // lednScoreVisitor
            lednScoreVisitor.BackColor = System.Drawing.Color.Black;
            lednScoreVisitor.DigitType = MD.LED.LEDTypeEnum.Segments;
            lednScoreVisitor.FontSize = 45;
            lednScoreVisitor.ForeColor = System.Drawing.Color.Yellow;
            lednScoreVisitor.Location = new System.Drawing.Point(10, 156);
            lednScoreVisitor.MaxValue = 99L;
            lednScoreVisitor.Name = "lednScoreVisitor";
            lednScoreVisitor.PaddingHoriz = 5;
            lednScoreVisitor.PaddingVertical = 5;
            lednScoreVisitor.Size = new System.Drawing.Size(70, 56);
            lednScoreVisitor.Spacing = 8;
            lednScoreVisitor.TabIndex = 21;
            lednScoreVisitor.Text = "8";
            // lblTeamNameVisitor1
            lblTeamNameVisitor1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblTeamNameVisitor1.ForeColor = System.Drawing.Color.White;
            lblTeamNameVisitor1.Location = new System.Drawing.Point(108, 158);
            lblTeamNameVisitor1.Name = "lblTeamNameVisitor1";
            lblTeamNameVisitor1.Size = new System.Drawing.Size(186, 24);
            lblTeamNameVisitor1.TabIndex = 22;
            lblTeamNameVisitor1.Text = "Team 1 Kicks g";
            lblTeamNameVisitor1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblTeamNameVisitor1.UseMnemonic = false;
            // lblTeamNameVisitor2
            lblTeamNameVisitor2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblTeamNameVisitor2.ForeColor = System.Drawing.Color.White;
            lblTeamNameVisitor2.Location = new System.Drawing.Point(108, 186);
            lblTeamNameVisitor2.Name = "lblTeamNameVisitor2";
            lblTeamNameVisitor2.Size = new System.Drawing.Size(186, 24);
            lblTeamNameVisitor2.TabIndex = 23;
            lblTeamNameVisitor2.Text = "Team 1 Kicks g";
            lblTeamNameVisitor2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblTeamNameVisitor2.UseMnemonic = false;
            // lednSetsVisitor1
            lednSetsVisitor1.BackColor = System.Drawing.Color.Black;
            lednSetsVisitor1.DigitType = MD.LED.LEDTypeEnum.Segments;
            lednSetsVisitor1.FontSize = 45;
            lednSetsVisitor1.ForeColor = System.Drawing.Color.Yellow;
            lednSetsVisitor1.Location = new System.Drawing.Point(5, 3);
            lednSetsVisitor1.MaxValue = 9L;
            lednSetsVisitor1.Name = "lednSetsVisitor1";
            lednSetsVisitor1.PaddingHoriz = 3;
            lednSetsVisitor1.PaddingVertical = 3;
            lednSetsVisitor1.Size = new System.Drawing.Size(40, 50);
            lednSetsVisitor1.Spacing = 5;
            lednSetsVisitor1.TabIndex = 0;
            lednSetsVisitor1.Text = "8";
            // lednSetsVisitor2
            lednSetsVisitor2.BackColor = System.Drawing.Color.Black;
            lednSetsVisitor2.DigitType = MD.LED.LEDTypeEnum.Segments;
            lednSetsVisitor2.FontSize = 45;
            lednSetsVisitor2.ForeColor = System.Drawing.Color.Yellow;
            lednSetsVisitor2.Location = new System.Drawing.Point(55, 3);
            lednSetsVisitor2.MaxValue = 9L;
            lednSetsVisitor2.Name = "lednSetsVisitor2";
            lednSetsVisitor2.PaddingHoriz = 3;
            lednSetsVisitor2.PaddingVertical = 3;
            lednSetsVisitor2.Size = new System.Drawing.Size(40, 50);
            lednSetsVisitor2.Spacing = 5;
            lednSetsVisitor2.TabIndex = 1;
            lednSetsVisitor2.Text = "8";
            // lednSetsVisitor3
            lednSetsVisitor3.BackColor = System.Drawing.Color.Black;
            lednSetsVisitor3.DigitType = MD.LED.LEDTypeEnum.Segments;
            lednSetsVisitor3.FontSize = 45;
            lednSetsVisitor3.ForeColor = System.Drawing.Color.Yellow;
            lednSetsVisitor3.Location = new System.Drawing.Point(105, 3);
            lednSetsVisitor3.MaxValue = 9L;
            lednSetsVisitor3.Name = "lednSetsVisitor3";
            lednSetsVisitor3.PaddingHoriz = 3;
            lednSetsVisitor3.PaddingVertical = 3;
            lednSetsVisitor3.Size = new System.Drawing.Size(40, 50);
            lednSetsVisitor3.Spacing = 5;
            lednSetsVisitor3.TabIndex = 2;
            lednSetsVisitor3.Text = "8";
            // lednSetsVisitor4
            lednSetsVisitor4.BackColor = System.Drawing.Color.Black;
            lednSetsVisitor4.DigitType = MD.LED.LEDTypeEnum.Segments;
            lednSetsVisitor4.FontSize = 45;
            lednSetsVisitor4.ForeColor = System.Drawing.Color.Yellow;
            lednSetsVisitor4.Location = new System.Drawing.Point(155, 3);
            lednSetsVisitor4.MaxValue = 9L;
            lednSetsVisitor4.Name = "lednSetsVisitor4";
            lednSetsVisitor4.PaddingHoriz = 3;
            lednSetsVisitor4.PaddingVertical = 3;
            lednSetsVisitor4.Size = new System.Drawing.Size(40, 50);
            lednSetsVisitor4.Spacing = 5;
            lednSetsVisitor4.TabIndex = 3;
            lednSetsVisitor4.Text = "8";
            // lednSetsVisitor5
            lednSetsVisitor5.BackColor = System.Drawing.Color.Black;
            lednSetsVisitor5.DigitType = MD.LED.LEDTypeEnum.Segments;
            lednSetsVisitor5.FontSize = 45;
            lednSetsVisitor5.ForeColor = System.Drawing.Color.Yellow;
            lednSetsVisitor5.Location = new System.Drawing.Point(205, 3);
            lednSetsVisitor5.MaxValue = 9L;
            lednSetsVisitor5.Name = "lednSetsVisitor5";
            lednSetsVisitor5.PaddingHoriz = 3;
            lednSetsVisitor5.PaddingVertical = 3;
            lednSetsVisitor5.Size = new System.Drawing.Size(40, 50);
            lednSetsVisitor5.Spacing = 5;
            lednSetsVisitor5.TabIndex = 4;
            lednSetsVisitor5.Text = "8";
            // pnlSetsVisitor
            pnlSetsVisitor.BackColor = System.Drawing.Color.Black;
            pnlSetsVisitor.Controls.Add(lednSetsVisitor1);
            pnlSetsVisitor.Controls.Add(lednSetsVisitor2);
            pnlSetsVisitor.Controls.Add(lednSetsVisitor3);
            pnlSetsVisitor.Controls.Add(lednSetsVisitor4);
            pnlSetsVisitor.Controls.Add(lednSetsVisitor5);
            pnlSetsVisitor.Location = new System.Drawing.Point(300, 156);
            pnlSetsVisitor.Name = "pnlSetsVisitor";
            pnlSetsVisitor.Size = new System.Drawing.Size(250, 56);
            pnlSetsVisitor.TabIndex = 24;
            // btnScoreVisitorPlus1
            btnScoreVisitorPlus1.Location = new System.Drawing.Point(10, 214);
            btnScoreVisitorPlus1.Name = "btnScoreVisitorPlus1";
            btnScoreVisitorPlus1.Size = new System.Drawing.Size(35, 22);
            btnScoreVisitorPlus1.TabIndex = 25;
            btnScoreVisitorPlus1.Text = "+1";
            btnScoreVisitorPlus1.UseVisualStyleBackColor = true;
            btnScoreVisitorPlus1.Click += btnScoreVisitorPlus1_Click;
            // btnScoreVisitorMinus1
            btnScoreVisitorMinus1.Location = new System.Drawing.Point(45, 214);
            btnScoreVisitorMinus1.Name = "btnScoreVisitorMinus1";
            btnScoreVisitorMinus1.Size = new System.Drawing.Size(35, 22);
            btnScoreVisitorMinus1.TabIndex = 26;
            btnScoreVisitorMinus1.Text = "-1";
            btnScoreVisitorMinus1.UseVisualStyleBackColor = true;
            btnScoreVisitorMinus1.Click += btnScoreVisitorMinus1_Click;
            // btnSetsVisitor1Plus1
            btnSetsVisitor1Plus1.Location = new System.Drawing.Point(302, 214);
            btnSetsVisitor1Plus1.Name = "btnSetsVisitor1Plus1";
            btnSetsVisitor1Plus1.Size = new System.Drawing.Size(23, 22);
            btnSetsVisitor1Plus1.TabIndex = 27;
            btnSetsVisitor1Plus1.Text = "+1";
            btnSetsVisitor1Plus1.UseVisualStyleBackColor = true;
            btnSetsVisitor1Plus1.Click += btnSetsVisitor1Plus1_Click;
            // btnSetsVisitor1Minus1
            btnSetsVisitor1Minus1.Location = new System.Drawing.Point(325, 214);
            btnSetsVisitor1Minus1.Name = "btnSetsVisitor1Minus1";
            btnSetsVisitor1Minus1.Size = new System.Drawing.Size(23, 22);
            btnSetsVisitor1Minus1.TabIndex = 28;
            btnSetsVisitor1Minus1.Text = "-1";
            btnSetsVisitor1Minus1.UseVisualStyleBackColor = true;
            btnSetsVisitor1Minus1.Click += btnSetsVisitor1Minus1_Click;
            // btnSetsVisitor2Plus1
            btnSetsVisitor2Plus1.Location = new System.Drawing.Point(352, 214);
            btnSetsVisitor2Plus1.Name = "btnSetsVisitor2Plus1";
            btnSetsVisitor2Plus1.Size = new System.Drawing.Size(23, 22);
            btnSetsVisitor2Plus1.TabIndex = 29;
            btnSetsVisitor2Plus1.Text = "+1";
            btnSetsVisitor2Plus1.UseVisualStyleBackColor = true;
            btnSetsVisitor2Plus1.Click += btnSetsVisitor2Plus1_Click;
            // btnSetsVisitor2Minus1
            btnSetsVisitor2Minus1.Location = new System.Drawing.Point(375, 214);
            btnSetsVisitor2Minus1.Name = "btnSetsVisitor2Minus1";
            btnSetsVisitor2Minus1.Size = new System.Drawing.Size(23, 22);
            btnSetsVisitor2Minus1.TabIndex = 30;
            btnSetsVisitor2Minus1.Text = "-1";
            btnSetsVisitor2Minus1.UseVisualStyleBackColor = true;
            btnSetsVisitor2Minus1.Click += btnSetsVisitor2Minus1_Click;
            // btnSetsVisitor3Plus1
            btnSetsVisitor3Plus1.Location = new System.Drawing.Point(402, 214);
            btnSetsVisitor3Plus1.Name = "btnSetsVisitor3Plus1";
            btnSetsVisitor3Plus1.Size = new System.Drawing.Size(23, 22);
            btnSetsVisitor3Plus1.TabIndex = 31;
            btnSetsVisitor3Plus1.Text = "+1";
            btnSetsVisitor3Plus1.UseVisualStyleBackColor = true;
            btnSetsVisitor3Plus1.Click += btnSetsVisitor3Plus1_Click;
            // btnSetsVisitor3Minus1
            btnSetsVisitor3Minus1.Location = new System.Drawing.Point(425, 214);
            btnSetsVisitor3Minus1.Name = "btnSetsVisitor3Minus1";
            btnSetsVisitor3Minus1.Size = new System.Drawing.Size(23, 22);
            btnSetsVisitor3Minus1.TabIndex = 32;
            btnSetsVisitor3Minus1.Text = "-1";
            btnSetsVisitor3Minus1.UseVisualStyleBackColor = true;
            btnSetsVisitor3Minus1.Click += btnSetsVisitor3Minus1_Click;
            // btnSetsVisitor4Plus1
            btnSetsVisitor4Plus1.Location = new System.Drawing.Point(452, 214);
            btnSetsVisitor4Plus1.Name = "btnSetsVisitor4Plus1";
            btnSetsVisitor4Plus1.Size = new System.Drawing.Size(23, 22);
            btnSetsVisitor4Plus1.TabIndex = 33;
            btnSetsVisitor4Plus1.Text = "+1";
            btnSetsVisitor4Plus1.UseVisualStyleBackColor = true;
            btnSetsVisitor4Plus1.Click += btnSetsVisitor4Plus1_Click;
            // btnSetsVisitor4Minus1
            btnSetsVisitor4Minus1.Location = new System.Drawing.Point(475, 214);
            btnSetsVisitor4Minus1.Name = "btnSetsVisitor4Minus1";
            btnSetsVisitor4Minus1.Size = new System.Drawing.Size(23, 22);
            btnSetsVisitor4Minus1.TabIndex = 34;
            btnSetsVisitor4Minus1.Text = "-1";
            btnSetsVisitor4Minus1.UseVisualStyleBackColor = true;
            btnSetsVisitor4Minus1.Click += btnSetsVisitor4Minus1_Click;
            // btnSetsVisitor5Plus1
            btnSetsVisitor5Plus1.Location = new System.Drawing.Point(502, 214);
            btnSetsVisitor5Plus1.Name = "btnSetsVisitor5Plus1";
            btnSetsVisitor5Plus1.Size = new System.Drawing.Size(23, 22);
            btnSetsVisitor5Plus1.TabIndex = 35;
            btnSetsVisitor5Plus1.Text = "+1";
            btnSetsVisitor5Plus1.UseVisualStyleBackColor = true;
            btnSetsVisitor5Plus1.Click += btnSetsVisitor5Plus1_Click;
            // btnSetsVisitor5Minus1
            btnSetsVisitor5Minus1.Location = new System.Drawing.Point(525, 214);
            btnSetsVisitor5Minus1.Name = "btnSetsVisitor5Minus1";
            btnSetsVisitor5Minus1.Size = new System.Drawing.Size(23, 22);
            btnSetsVisitor5Minus1.TabIndex = 36;
            btnSetsVisitor5Minus1.Text = "-1";
            btnSetsVisitor5Minus1.UseVisualStyleBackColor = true;
            btnSetsVisitor5Minus1.Click += btnSetsVisitor5Minus1_Click;
            // lblTimeOfDay
            lblTimeOfDay.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblTimeOfDay.ForeColor = System.Drawing.Color.White;
            lblTimeOfDay.Location = new System.Drawing.Point(10, 244);
            lblTimeOfDay.Name = "lblTimeOfDay";
            lblTimeOfDay.Size = new System.Drawing.Size(140, 18);
            lblTimeOfDay.TabIndex = 37;
            lblTimeOfDay.Text = "Time of Day";
            lblTimeOfDay.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            lblTimeOfDay.UseMnemonic = false;
            // ledtTimeOfDay
            ledtTimeOfDay.BackColor = System.Drawing.Color.Black;
            ledtTimeOfDay.DigitType = MD.LED.LEDTypeEnum.Segments;
            ledtTimeOfDay.FontSize = 45;
            ledtTimeOfDay.ForeColor = System.Drawing.Color.FromArgb(((int)((byte)255)), ((int)((byte)128)), ((int)((byte)0)));
            ledtTimeOfDay.Location = new System.Drawing.Point(10, 263);
            ledtTimeOfDay.Name = "ledtTimeOfDay";
            ledtTimeOfDay.PaddingHoriz = 5;
            ledtTimeOfDay.PaddingSeparator = 5;
            ledtTimeOfDay.PaddingVertical = 5;
            ledtTimeOfDay.Parts = new long[] { 99, 99 };
            ledtTimeOfDay.SeparatorColor = System.Drawing.Color.White;
            ledtTimeOfDay.ShowSeparators = true;
            ledtTimeOfDay.Size = new System.Drawing.Size(140, 56);
            ledtTimeOfDay.Spacing = 8;
            ledtTimeOfDay.TabIndex = 38;
            ledtTimeOfDay.TabStop = false;
            ledtTimeOfDay.Text = "59:59";
            ledtTimeOfDay.TextMode = MD.LED.LEDTime.TextModeEnum.Interpreted;
            ledtTimeOfDay.Enter += HighlightNothing_Enter;
            // lblCreatedBy
            lblCreatedBy.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblCreatedBy.ForeColor = System.Drawing.Color.White;
            lblCreatedBy.Location = new System.Drawing.Point(160, 246);
            lblCreatedBy.Name = "lblCreatedBy";
            lblCreatedBy.Size = new System.Drawing.Size(190, 14);
            lblCreatedBy.TabIndex = 39;
            lblCreatedBy.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblCreatedBy.UseMnemonic = false;
            // picScoreboardLogo
            picScoreboardLogo.Location = new System.Drawing.Point(160, 263);
            picScoreboardLogo.Name = "picScoreboardLogo";
            picScoreboardLogo.Size = new System.Drawing.Size(190, 56);
            picScoreboardLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            picScoreboardLogo.TabIndex = 40;
            picScoreboardLogo.TabStop = false;
            // lblMatchTime
            lblMatchTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblMatchTime.ForeColor = System.Drawing.Color.White;
            lblMatchTime.Location = new System.Drawing.Point(360, 244);
            lblMatchTime.Name = "lblMatchTime";
            lblMatchTime.Size = new System.Drawing.Size(110, 18);
            lblMatchTime.TabIndex = 41;
            lblMatchTime.Text = "Match Time";
            lblMatchTime.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            lblMatchTime.UseMnemonic = false;
            // ledtMatchTime
            ledtMatchTime.BackColor = System.Drawing.Color.Black;
            ledtMatchTime.DigitType = MD.LED.LEDTypeEnum.Segments;
            ledtMatchTime.FontSize = 45;
            ledtMatchTime.ForeColor = System.Drawing.Color.FromArgb(((int)((byte)255)), ((int)((byte)128)), ((int)((byte)0)));
            ledtMatchTime.Location = new System.Drawing.Point(360, 263);
            ledtMatchTime.Name = "ledtMatchTime";
            ledtMatchTime.PaddingHoriz = 5;
            ledtMatchTime.PaddingSeparator = 5;
            ledtMatchTime.PaddingVertical = 5;
            ledtMatchTime.Parts = new long[] { 9, 99 };
            ledtMatchTime.SeparatorColor = System.Drawing.Color.White;
            ledtMatchTime.ShowSeparators = true;
            ledtMatchTime.Size = new System.Drawing.Size(110, 56);
            ledtMatchTime.Spacing = 8;
            ledtMatchTime.TabIndex = 42;
            ledtMatchTime.TabStop = false;
            ledtMatchTime.Text = "9:23";
            ledtMatchTime.TextMode = MD.LED.LEDTime.TextModeEnum.Interpreted;
            // lblTimeout
            lblTimeout.AutoSize = true;
            lblTimeout.BackColor = System.Drawing.Color.Black;
            lblTimeout.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblTimeout.ForeColor = System.Drawing.Color.FromArgb(((int)((byte)255)), ((int)((byte)128)), ((int)((byte)0)));
            lblTimeout.Location = new System.Drawing.Point(476, 263);
            lblTimeout.Name = "lblTimeout";
            lblTimeout.Size = new System.Drawing.Size(26, 16);
            lblTimeout.TabIndex = 43;
            lblTimeout.Text = "TO";
            lblTimeout.UseMnemonic = false;
            lblTimeout.Visible = false;
            // MyHighlight
            MyHighlight.BackColor = System.Drawing.Color.FromArgb(((int)((byte)255)), ((int)((byte)128)), ((int)((byte)0)));
            MyHighlight.HideHighlight = false;
            MyHighlight.Location = new System.Drawing.Point(530, 300);
            MyHighlight.Name = "MyHighlight";
            MyHighlight.Size = new System.Drawing.Size(24, 17);
            MyHighlight.TabIndex = 44;
            MyHighlight.TabStop = false;
            MyHighlight.Thickness = 0L;
            MyHighlight.ThicknessProportion = 1f;
            // btnTieBreak
            btnTieBreak.Location = new System.Drawing.Point(10, 328);
            btnTieBreak.Name = "btnTieBreak";
            btnTieBreak.Size = new System.Drawing.Size(85, 26);
            btnTieBreak.TabIndex = 45;
            btnTieBreak.Text = "Tie Break";
            btnTieBreak.UseVisualStyleBackColor = true;
            btnTieBreak.Click += btnTieBreak_Click;
            // btnNewGame
            btnNewGame.Location = new System.Drawing.Point(100, 328);
            btnNewGame.Name = "btnNewGame";
            btnNewGame.Size = new System.Drawing.Size(85, 26);
            btnNewGame.TabIndex = 46;
            btnNewGame.Text = "New Game";
            btnNewGame.UseVisualStyleBackColor = true;
            btnNewGame.Click += btnNewGame_Click;
            // btnNewMatch
            btnNewMatch.Location = new System.Drawing.Point(190, 328);
            btnNewMatch.Name = "btnNewMatch";
            btnNewMatch.Size = new System.Drawing.Size(85, 26);
            btnNewMatch.TabIndex = 47;
            btnNewMatch.Text = "New Match";
            btnNewMatch.UseVisualStyleBackColor = true;
            btnNewMatch.Click += btnNewMatch_Click;
            // btnTimeout
            btnTimeout.Location = new System.Drawing.Point(280, 328);
            btnTimeout.Name = "btnTimeout";
            btnTimeout.Size = new System.Drawing.Size(85, 26);
            btnTimeout.TabIndex = 48;
            btnTimeout.Text = "Timeout";
            btnTimeout.UseVisualStyleBackColor = true;
            btnTimeout.Click += btnTimeout_Click;
            // btnBuzzer
            btnBuzzer.Location = new System.Drawing.Point(370, 328);
            btnBuzzer.Name = "btnBuzzer";
            btnBuzzer.Size = new System.Drawing.Size(85, 26);
            btnBuzzer.TabIndex = 49;
            btnBuzzer.Text = "Buzzer";
            btnBuzzer.UseVisualStyleBackColor = true;
            btnBuzzer.MouseDown += btnBuzzer_MouseDown;
            btnBuzzer.MouseUp += btnBuzzer_MouseUp;
            // btnHorn
            btnHorn.Location = new System.Drawing.Point(460, 328);
            btnHorn.Name = "btnHorn";
            btnHorn.Size = new System.Drawing.Size(85, 26);
            btnHorn.TabIndex = 50;
            btnHorn.Text = "Horn";
            btnHorn.UseVisualStyleBackColor = true;
            btnHorn.MouseDown += btnHorn_MouseDown;
            btnHorn.MouseUp += btnHorn_MouseUp;
            // btnStartStopMatchTime
            btnStartStopMatchTime.Location = new System.Drawing.Point(10, 360);
            btnStartStopMatchTime.Name = "btnStartStopMatchTime";
            btnStartStopMatchTime.Size = new System.Drawing.Size(85, 26);
            btnStartStopMatchTime.TabIndex = 51;
            btnStartStopMatchTime.Text = "Start/Stop";
            btnStartStopMatchTime.UseVisualStyleBackColor = true;
            btnStartStopMatchTime.Click += btnStartStopMatchTime_Click;
            // btnResetMatchTime
            btnResetMatchTime.Location = new System.Drawing.Point(100, 360);
            btnResetMatchTime.Name = "btnResetMatchTime";
            btnResetMatchTime.Size = new System.Drawing.Size(85, 26);
            btnResetMatchTime.TabIndex = 52;
            btnResetMatchTime.Text = "Reset";
            btnResetMatchTime.UseVisualStyleBackColor = true;
            btnResetMatchTime.Click += btnResetMatchTime_Click;
            // tsMatchTime
            tsMatchTime.BackColor = System.Drawing.Color.Transparent;
            tsMatchTime.LabelWidth = 0;
            tsMatchTime.Location = new System.Drawing.Point(190, 363);
            tsMatchTime.MaxHours = 9;
            tsMatchTime.MaxMinutes = 59;
            tsMatchTime.MaxSeconds = new decimal(new int[] { 59, 0, 0, 0 });
            tsMatchTime.Name = "tsMatchTime";
            tsMatchTime.Size = new System.Drawing.Size(130, 20);
            tsMatchTime.TabIndex = 53;
            tsMatchTime.Time = System.TimeSpan.Parse("00:00:00");
            // btnSetMatchTime
            btnSetMatchTime.Location = new System.Drawing.Point(325, 360);
            btnSetMatchTime.Name = "btnSetMatchTime";
            btnSetMatchTime.Size = new System.Drawing.Size(40, 26);
            btnSetMatchTime.TabIndex = 54;
            btnSetMatchTime.Text = "Set";
            btnSetMatchTime.UseVisualStyleBackColor = true;
            btnSetMatchTime.Click += btnSetMatchTime_Click;
            // btnHelp
            btnHelp.Location = new System.Drawing.Point(370, 360);
            btnHelp.Name = "btnHelp";
            btnHelp.Size = new System.Drawing.Size(85, 26);
            btnHelp.TabIndex = 55;
            btnHelp.Text = "Help";
            btnHelp.UseVisualStyleBackColor = true;
            btnHelp.Click += btnHelp_Click;
            // btnOptions
            btnOptions.Location = new System.Drawing.Point(460, 360);
            btnOptions.Name = "btnOptions";
            btnOptions.Size = new System.Drawing.Size(85, 26);
            btnOptions.TabIndex = 56;
            btnOptions.Text = "Options";
            btnOptions.UseVisualStyleBackColor = true;
            btnOptions.Click += btnOptions_Click;
            // frmController
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.Green;
            ClientSize = new System.Drawing.Size(560, 396);
            Controls.Add(lblTitle);
            Controls.Add(lblPoints);
            Controls.Add(lblSets);
            Controls.Add(lednScoreHome);
            Controls.Add(lblTeamNameHome1);
            Controls.Add(lblTeamNameHome2);
            Controls.Add(pnlSetsHome);
            Controls.Add(lblServe);
            Controls.Add(lblVs);
            Controls.Add(lednScoreVisitor);
            Controls.Add(lblTeamNameVisitor1);
            Controls.Add(lblTeamNameVisitor2);
            Controls.Add(pnlSetsVisitor);
            Controls.Add(lblTimeOfDay);
            Controls.Add(ledtTimeOfDay);
            Controls.Add(lblCreatedBy);
            Controls.Add(picScoreboardLogo);
            Controls.Add(lblMatchTime);
            Controls.Add(ledtMatchTime);
            Controls.Add(lblTimeout);
            Controls.Add(tsMatchTime);
            Controls.Add(btnScoreHomePlus1);
            Controls.Add(btnScoreHomeMinus1);
            Controls.Add(btnSetsHome1Plus1);
            Controls.Add(btnSetsHome1Minus1);
            Controls.Add(btnSetsHome2Plus1);
            Controls.Add(btnSetsHome2Minus1);
            Controls.Add(btnSetsHome3Plus1);
            Controls.Add(btnSetsHome3Minus1);
            Controls.Add(btnSetsHome4Plus1);
            Controls.Add(btnSetsHome4Minus1);
            Controls.Add(btnSetsHome5Plus1);
            Controls.Add(btnSetsHome5Minus1);
            Controls.Add(btnScoreVisitorPlus1);
            Controls.Add(btnScoreVisitorMinus1);
            Controls.Add(btnSetsVisitor1Plus1);
            Controls.Add(btnSetsVisitor1Minus1);
            Controls.Add(btnSetsVisitor2Plus1);
            Controls.Add(btnSetsVisitor2Minus1);
            Controls.Add(btnSetsVisitor3Plus1);
            Controls.Add(btnSetsVisitor3Minus1);
            Controls.Add(btnSetsVisitor4Plus1);
            Controls.Add(btnSetsVisitor4Minus1);
            Controls.Add(btnSetsVisitor5Plus1);
            Controls.Add(btnSetsVisitor5Minus1);
            Controls.Add(btnTieBreak);
            Controls.Add(btnNewGame);
            Controls.Add(btnNewMatch);
            Controls.Add(btnTimeout);
            Controls.Add(btnBuzzer);
            Controls.Add(btnHorn);
            Controls.Add(btnStartStopMatchTime);
            Controls.Add(btnResetMatchTime);
            Controls.Add(btnSetMatchTime);
            Controls.Add(btnHelp);
            Controls.Add(btnOptions);
            Controls.Add(MyHighlight);
            Controls.Add(ShapeContainer1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            KeyPreview = true;
            MaximizeBox = false;
            Name = "frmController";
            Text = "Control Screen";
            ((System.ComponentModel.ISupportInitialize)picScoreboardLogo).EndInit();
            pnlSetsHome.ResumeLayout(false);
            pnlSetsVisitor.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
