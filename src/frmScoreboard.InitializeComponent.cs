namespace Tennis_Scoreboard_Pro
{
    internal partial class frmScoreboard : System.Windows.Forms.Form
    {
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmScoreboard));
            ShapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            shpServeVisitor1 = new Microsoft.VisualBasic.PowerPacks.OvalShape();
            shpServeVisitor2 = new Microsoft.VisualBasic.PowerPacks.OvalShape();
            shpServeHome2 = new Microsoft.VisualBasic.PowerPacks.OvalShape();
            shpServeHome1 = new Microsoft.VisualBasic.PowerPacks.OvalShape();
            ledtTimeOfDay = new MD.LED.LEDTime();
            lednScoreHome = new MD.LED.LEDNumber();
            lednScoreVisitor = new MD.LED.LEDNumber();
            lblCreatedBy = new System.Windows.Forms.Label();
            lblTeamNameHome1 = new System.Windows.Forms.Label();
            lblSets = new System.Windows.Forms.Label();
            lblServe = new System.Windows.Forms.Label();
            lblPoints = new System.Windows.Forms.Label();
            lblTeamNameVisitor1 = new System.Windows.Forms.Label();
            tmrClocks = new System.Windows.Forms.Timer(components);
            tmrReg = new System.Windows.Forms.Timer(components);
            MyHighlight = new MD.Common.Highlight();
            lednSetsHome1 = new MD.LED.LEDNumber();
            picScoreboardLogo = new System.Windows.Forms.PictureBox();
            ledtMatchTime = new MD.LED.LEDTime();
            lblVs = new System.Windows.Forms.Label();
            lblMatchTime = new System.Windows.Forms.Label();
            lednSetsHome2 = new MD.LED.LEDNumber();
            lednSetsHome3 = new MD.LED.LEDNumber();
            lednSetsHome4 = new MD.LED.LEDNumber();
            lednSetsHome5 = new MD.LED.LEDNumber();
            lednSetsVisitor5 = new MD.LED.LEDNumber();
            lednSetsVisitor4 = new MD.LED.LEDNumber();
            lednSetsVisitor3 = new MD.LED.LEDNumber();
            lednSetsVisitor2 = new MD.LED.LEDNumber();
            lednSetsVisitor1 = new MD.LED.LEDNumber();
            pnlSetsHome = new System.Windows.Forms.Panel();
            pnlSetsVisitor = new System.Windows.Forms.Panel();
            lblTimeOfDay = new System.Windows.Forms.Label();
            lblTeamNameVisitor2 = new System.Windows.Forms.Label();
            lblTeamNameHome2 = new System.Windows.Forms.Label();
            lblSets1 = new System.Windows.Forms.Label();
            lblSets2 = new System.Windows.Forms.Label();
            lblSets3 = new System.Windows.Forms.Label();
            lblSets4 = new System.Windows.Forms.Label();
            lblSets5 = new System.Windows.Forms.Label();
            lblTitle = new System.Windows.Forms.Label();
            lblTimeout = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)picScoreboardLogo).BeginInit();
            pnlSetsHome.SuspendLayout();
            pnlSetsVisitor.SuspendLayout();
            this.SuspendLayout();
            // 
            // ShapeContainer1
            // 
            ShapeContainer1.Location = new System.Drawing.Point(0, 0);
            ShapeContainer1.Margin = new System.Windows.Forms.Padding(0);
            ShapeContainer1.Name = "ShapeContainer1";
            ShapeContainer1.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] {
            shpServeVisitor1,
            shpServeVisitor2,
            shpServeHome2,
            shpServeHome1});
            ShapeContainer1.Size = new System.Drawing.Size(952, 532);
            ShapeContainer1.TabIndex = 21;
            ShapeContainer1.TabStop = false;
            // 
            // shpServeVisitor1
            // 
            shpServeVisitor1.FillColor = System.Drawing.Color.Yellow;
            shpServeVisitor1.FillStyle = Microsoft.VisualBasic.PowerPacks.FillStyle.Solid;
            shpServeVisitor1.Location = new System.Drawing.Point(195, 279);
            shpServeVisitor1.Name = "shpServeVisitor1";
            shpServeVisitor1.SelectionColor = System.Drawing.Color.Transparent;
            shpServeVisitor1.Size = new System.Drawing.Size(25, 25);
            // 
            // shpServeVisitor2
            // 
            shpServeVisitor2.FillColor = System.Drawing.Color.Yellow;
            shpServeVisitor2.FillStyle = Microsoft.VisualBasic.PowerPacks.FillStyle.Solid;
            shpServeVisitor2.Location = new System.Drawing.Point(195, 332);
            shpServeVisitor2.Name = "shpServeVisitor2";
            shpServeVisitor2.SelectionColor = System.Drawing.Color.Transparent;
            shpServeVisitor2.Size = new System.Drawing.Size(25, 25);
            // 
            // shpServeHome2
            // 
            shpServeHome2.FillColor = System.Drawing.Color.Yellow;
            shpServeHome2.FillStyle = Microsoft.VisualBasic.PowerPacks.FillStyle.Solid;
            shpServeHome2.Location = new System.Drawing.Point(195, 202);
            shpServeHome2.Name = "shpServeHome2";
            shpServeHome2.SelectionColor = System.Drawing.Color.Transparent;
            shpServeHome2.Size = new System.Drawing.Size(25, 25);
            // 
            // shpServeHome1
            // 
            shpServeHome1.FillColor = System.Drawing.Color.Yellow;
            shpServeHome1.FillStyle = Microsoft.VisualBasic.PowerPacks.FillStyle.Solid;
            shpServeHome1.Location = new System.Drawing.Point(195, 149);
            shpServeHome1.Name = "shpServeHome1";
            shpServeHome1.SelectionColor = System.Drawing.Color.Transparent;
            shpServeHome1.Size = new System.Drawing.Size(25, 25);
            // 
            // ledtTimeOfDay
            // 
            ledtTimeOfDay.BackColor = System.Drawing.Color.Black;
            ledtTimeOfDay.DigitType = MD.LED.LEDTypeEnum.Segments;
            ledtTimeOfDay.FontSize = 90;
            ledtTimeOfDay.ForeColor = System.Drawing.Color.FromArgb(((int)((byte)255)), ((int)((byte)128)), ((int)((byte)0)));
            ledtTimeOfDay.Location = new System.Drawing.Point(12, 413);
            ledtTimeOfDay.Name = "ledtTimeOfDay";
            ledtTimeOfDay.PaddingHoriz = 10;
            ledtTimeOfDay.PaddingSeparator = 10;
            ledtTimeOfDay.PaddingVertical = 10;
            ledtTimeOfDay.Parts = new long[] {
        99,
        99};
            ledtTimeOfDay.SeparatorColor = System.Drawing.Color.White;
            ledtTimeOfDay.ShowSeparators = true;
            ledtTimeOfDay.Size = new System.Drawing.Size(280, 110);
            ledtTimeOfDay.Spacing = 15;
            ledtTimeOfDay.TabIndex = 19;
            ledtTimeOfDay.TabStop = false;
            ledtTimeOfDay.Text = "59:59";
            ledtTimeOfDay.TextMode = MD.LED.LEDTime.TextModeEnum.Interpreted;
            // 
            // lednScoreHome
            // 
            lednScoreHome.BackColor = System.Drawing.Color.Black;
            lednScoreHome.DigitType = MD.LED.LEDTypeEnum.Segments;
            lednScoreHome.FontSize = 90;
            lednScoreHome.ForeColor = System.Drawing.Color.Yellow;
            lednScoreHome.Location = new System.Drawing.Point(37, 137);
            lednScoreHome.MaxValue = 99L;
            lednScoreHome.Name = "lednScoreHome";
            lednScoreHome.PaddingHoriz = 10;
            lednScoreHome.PaddingVertical = 10;
            lednScoreHome.Size = new System.Drawing.Size(135, 110);
            lednScoreHome.Spacing = 15;
            lednScoreHome.TabIndex = 3;
            lednScoreHome.Text = "8";
            // 
            // lednScoreVisitor
            // 
            lednScoreVisitor.BackColor = System.Drawing.Color.Black;
            lednScoreVisitor.DigitType = MD.LED.LEDTypeEnum.Segments;
            lednScoreVisitor.FontSize = 90;
            lednScoreVisitor.ForeColor = System.Drawing.Color.Yellow;
            lednScoreVisitor.Location = new System.Drawing.Point(37, 258);
            lednScoreVisitor.MaxValue = 99L;
            lednScoreVisitor.Name = "lednScoreVisitor";
            lednScoreVisitor.PaddingHoriz = 10;
            lednScoreVisitor.PaddingVertical = 10;
            lednScoreVisitor.Size = new System.Drawing.Size(135, 110);
            lednScoreVisitor.Spacing = 15;
            lednScoreVisitor.TabIndex = 4;
            lednScoreVisitor.Text = "8";
            // 
            // lblCreatedBy
            // 
            lblCreatedBy.AutoSize = true;
            lblCreatedBy.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblCreatedBy.ForeColor = System.Drawing.Color.White;
            lblCreatedBy.Location = new System.Drawing.Point(376, 381);
            lblCreatedBy.Name = "lblCreatedBy";
            lblCreatedBy.Size = new System.Drawing.Size(200, 18);
            lblCreatedBy.TabIndex = 20;
            lblCreatedBy.Text = "www.vendor.example";
            lblCreatedBy.UseMnemonic = false;
            // 
            // lblTeamNameHome1
            // 
            lblTeamNameHome1.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblTeamNameHome1.ForeColor = System.Drawing.Color.White;
            lblTeamNameHome1.Location = new System.Drawing.Point(238, 142);
            lblTeamNameHome1.Name = "lblTeamNameHome1";
            lblTeamNameHome1.Size = new System.Drawing.Size(280, 40);
            lblTeamNameHome1.TabIndex = 5;
            lblTeamNameHome1.Text = "Team 1 Kicks g";
            lblTeamNameHome1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblTeamNameHome1.UseMnemonic = false;
            // 
            // lblSets
            // 
            lblSets.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblSets.ForeColor = System.Drawing.Color.White;
            lblSets.Location = new System.Drawing.Point(531, 54);
            lblSets.Name = "lblSets";
            lblSets.Size = new System.Drawing.Size(390, 40);
            lblSets.TabIndex = 1;
            lblSets.Text = "Sets";
            lblSets.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblSets.UseMnemonic = false;
            // 
            // lblServe
            // 
            lblServe.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblServe.ForeColor = System.Drawing.Color.White;
            lblServe.Location = new System.Drawing.Point(179, 241);
            lblServe.Name = "lblServe";
            lblServe.Size = new System.Drawing.Size(60, 25);
            lblServe.TabIndex = 7;
            lblServe.Text = "Serve";
            lblServe.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblServe.UseMnemonic = false;
            // 
            // lblPoints
            // 
            lblPoints.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblPoints.ForeColor = System.Drawing.Color.White;
            lblPoints.Location = new System.Drawing.Point(37, 98);
            lblPoints.Name = "lblPoints";
            lblPoints.Size = new System.Drawing.Size(145, 33);
            lblPoints.TabIndex = 2;
            lblPoints.Text = "Points";
            lblPoints.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            lblPoints.UseMnemonic = false;
            // 
            // lblTeamNameVisitor1
            // 
            lblTeamNameVisitor1.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblTeamNameVisitor1.ForeColor = System.Drawing.Color.White;
            lblTeamNameVisitor1.Location = new System.Drawing.Point(238, 272);
            lblTeamNameVisitor1.Name = "lblTeamNameVisitor1";
            lblTeamNameVisitor1.Size = new System.Drawing.Size(280, 40);
            lblTeamNameVisitor1.TabIndex = 9;
            lblTeamNameVisitor1.Text = "Team 1 Kicks g";
            lblTeamNameVisitor1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblTeamNameVisitor1.UseMnemonic = false;
            // 
            // tmrClocks
            // 
            tmrClocks.Enabled = true;
            tmrClocks.Interval = 50;
            // 
            // tmrReg
            // 
            tmrReg.Interval = 240000;
            // 
            // MyHighlight
            // 
            MyHighlight.BackColor = System.Drawing.Color.FromArgb(((int)((byte)255)), ((int)((byte)128)), ((int)((byte)0)));
            MyHighlight.HideHighlight = false;
            MyHighlight.Location = new System.Drawing.Point(893, 487);
            MyHighlight.Name = "MyHighlight";
            MyHighlight.Size = new System.Drawing.Size(47, 33);
            MyHighlight.TabIndex = 25;
            MyHighlight.TabStop = false;
            MyHighlight.Thickness = 0L;
            MyHighlight.ThicknessProportion = 1f;
            // 
            // lednSetsHome1
            // 
            lednSetsHome1.BackColor = System.Drawing.Color.Black;
            lednSetsHome1.DigitType = MD.LED.LEDTypeEnum.Segments;
            lednSetsHome1.FontSize = 90;
            lednSetsHome1.ForeColor = System.Drawing.Color.Yellow;
            lednSetsHome1.Location = new System.Drawing.Point(5, 5);
            lednSetsHome1.MaxValue = 9L;
            lednSetsHome1.Name = "lednSetsHome1";
            lednSetsHome1.PaddingHoriz = 5;
            lednSetsHome1.PaddingVertical = 5;
            lednSetsHome1.Size = new System.Drawing.Size(60, 100);
            lednSetsHome1.Spacing = 10;
            lednSetsHome1.TabIndex = 0;
            lednSetsHome1.Text = "8";
            // 
            // picScoreboardLogo
            // 
            picScoreboardLogo.Location = new System.Drawing.Point(304, 413);
            picScoreboardLogo.Name = "picScoreboardLogo";
            picScoreboardLogo.Size = new System.Drawing.Size(344, 110);
            picScoreboardLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            picScoreboardLogo.TabIndex = 23;
            picScoreboardLogo.TabStop = false;
            // 
            // ledtMatchTime
            // 
            ledtMatchTime.BackColor = System.Drawing.Color.Black;
            ledtMatchTime.DigitType = MD.LED.LEDTypeEnum.Segments;
            ledtMatchTime.FontSize = 90;
            ledtMatchTime.ForeColor = System.Drawing.Color.FromArgb(((int)((byte)255)), ((int)((byte)128)), ((int)((byte)0)));
            ledtMatchTime.Location = new System.Drawing.Point(662, 413);
            ledtMatchTime.Name = "ledtMatchTime";
            ledtMatchTime.PaddingHoriz = 10;
            ledtMatchTime.PaddingSeparator = 10;
            ledtMatchTime.PaddingVertical = 10;
            ledtMatchTime.Parts = new long[] {
        9,
        99};
            ledtMatchTime.SeparatorColor = System.Drawing.Color.White;
            ledtMatchTime.ShowSeparators = true;
            ledtMatchTime.Size = new System.Drawing.Size(215, 110);
            ledtMatchTime.Spacing = 15;
            ledtMatchTime.TabIndex = 24;
            ledtMatchTime.Text = "9:23";
            ledtMatchTime.TextMode = MD.LED.LEDTime.TextModeEnum.Interpreted;
            // 
            // lblVs
            // 
            lblVs.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblVs.ForeColor = System.Drawing.Color.White;
            lblVs.Location = new System.Drawing.Point(249, 239);
            lblVs.Name = "lblVs";
            lblVs.Size = new System.Drawing.Size(269, 29);
            lblVs.TabIndex = 8;
            lblVs.Text = "VS";
            lblVs.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblVs.UseMnemonic = false;
            // 
            // lblMatchTime
            // 
            lblMatchTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblMatchTime.ForeColor = System.Drawing.Color.White;
            lblMatchTime.Location = new System.Drawing.Point(662, 374);
            lblMatchTime.Name = "lblMatchTime";
            lblMatchTime.Size = new System.Drawing.Size(215, 33);
            lblMatchTime.TabIndex = 23;
            lblMatchTime.Text = "Match Time";
            lblMatchTime.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            lblMatchTime.UseMnemonic = false;
            // 
            // lednSetsHome2
            // 
            lednSetsHome2.BackColor = System.Drawing.Color.Black;
            lednSetsHome2.DigitType = MD.LED.LEDTypeEnum.Segments;
            lednSetsHome2.FontSize = 90;
            lednSetsHome2.ForeColor = System.Drawing.Color.Yellow;
            lednSetsHome2.Location = new System.Drawing.Point(85, 5);
            lednSetsHome2.MaxValue = 9L;
            lednSetsHome2.Name = "lednSetsHome2";
            lednSetsHome2.PaddingHoriz = 5;
            lednSetsHome2.PaddingVertical = 5;
            lednSetsHome2.Size = new System.Drawing.Size(60, 100);
            lednSetsHome2.Spacing = 10;
            lednSetsHome2.TabIndex = 1;
            lednSetsHome2.Text = "8";
            // 
            // lednSetsHome3
            // 
            lednSetsHome3.BackColor = System.Drawing.Color.Black;
            lednSetsHome3.DigitType = MD.LED.LEDTypeEnum.Segments;
            lednSetsHome3.FontSize = 90;
            lednSetsHome3.ForeColor = System.Drawing.Color.Yellow;
            lednSetsHome3.Location = new System.Drawing.Point(165, 5);
            lednSetsHome3.MaxValue = 9L;
            lednSetsHome3.Name = "lednSetsHome3";
            lednSetsHome3.PaddingHoriz = 5;
            lednSetsHome3.PaddingVertical = 5;
            lednSetsHome3.Size = new System.Drawing.Size(60, 100);
            lednSetsHome3.Spacing = 10;
            lednSetsHome3.TabIndex = 2;
            lednSetsHome3.Text = "8";
            // 
            // lednSetsHome4
            // 
            lednSetsHome4.BackColor = System.Drawing.Color.Black;
            lednSetsHome4.DigitType = MD.LED.LEDTypeEnum.Segments;
            lednSetsHome4.FontSize = 90;
            lednSetsHome4.ForeColor = System.Drawing.Color.Yellow;
            lednSetsHome4.Location = new System.Drawing.Point(245, 5);
            lednSetsHome4.MaxValue = 9L;
            lednSetsHome4.Name = "lednSetsHome4";
            lednSetsHome4.PaddingHoriz = 5;
            lednSetsHome4.PaddingVertical = 5;
            lednSetsHome4.Size = new System.Drawing.Size(60, 100);
            lednSetsHome4.Spacing = 10;
            lednSetsHome4.TabIndex = 3;
            lednSetsHome4.Text = "8";
            // 
            // lednSetsHome5
            // 
            lednSetsHome5.BackColor = System.Drawing.Color.Black;
            lednSetsHome5.DigitType = MD.LED.LEDTypeEnum.Segments;
            lednSetsHome5.FontSize = 90;
            lednSetsHome5.ForeColor = System.Drawing.Color.Yellow;
            lednSetsHome5.Location = new System.Drawing.Point(325, 5);
            lednSetsHome5.MaxValue = 9L;
            lednSetsHome5.Name = "lednSetsHome5";
            lednSetsHome5.PaddingHoriz = 5;
            lednSetsHome5.PaddingVertical = 5;
            lednSetsHome5.Size = new System.Drawing.Size(60, 100);
            lednSetsHome5.Spacing = 10;
            lednSetsHome5.TabIndex = 4;
            lednSetsHome5.Text = "8";
            // 
            // lednSetsVisitor5
            // 
            lednSetsVisitor5.BackColor = System.Drawing.Color.Black;
            lednSetsVisitor5.DigitType = MD.LED.LEDTypeEnum.Segments;
            lednSetsVisitor5.FontSize = 90;
            lednSetsVisitor5.ForeColor = System.Drawing.Color.Yellow;
            lednSetsVisitor5.Location = new System.Drawing.Point(325, 5);
            lednSetsVisitor5.MaxValue = 9L;
            lednSetsVisitor5.Name = "lednSetsVisitor5";
            lednSetsVisitor5.PaddingHoriz = 5;
            lednSetsVisitor5.PaddingVertical = 5;
            lednSetsVisitor5.Size = new System.Drawing.Size(60, 100);
            lednSetsVisitor5.Spacing = 10;
            lednSetsVisitor5.TabIndex = 4;
            lednSetsVisitor5.Text = "8";
            // 
            // lednSetsVisitor4
            // 
            lednSetsVisitor4.BackColor = System.Drawing.Color.Black;
            lednSetsVisitor4.DigitType = MD.LED.LEDTypeEnum.Segments;
            lednSetsVisitor4.FontSize = 90;
            lednSetsVisitor4.ForeColor = System.Drawing.Color.Yellow;
            lednSetsVisitor4.Location = new System.Drawing.Point(245, 5);
            lednSetsVisitor4.MaxValue = 9L;
            lednSetsVisitor4.Name = "lednSetsVisitor4";
            lednSetsVisitor4.PaddingHoriz = 5;
            lednSetsVisitor4.PaddingVertical = 5;
            lednSetsVisitor4.Size = new System.Drawing.Size(60, 100);
            lednSetsVisitor4.Spacing = 10;
            lednSetsVisitor4.TabIndex = 3;
            lednSetsVisitor4.Text = "8";
            // 
            // lednSetsVisitor3
            // 
            lednSetsVisitor3.BackColor = System.Drawing.Color.Black;
            lednSetsVisitor3.DigitType = MD.LED.LEDTypeEnum.Segments;
            lednSetsVisitor3.FontSize = 90;
            lednSetsVisitor3.ForeColor = System.Drawing.Color.Yellow;
            lednSetsVisitor3.Location = new System.Drawing.Point(165, 5);
            lednSetsVisitor3.MaxValue = 9L;
            lednSetsVisitor3.Name = "lednSetsVisitor3";
            lednSetsVisitor3.PaddingHoriz = 5;
            lednSetsVisitor3.PaddingVertical = 5;
            lednSetsVisitor3.Size = new System.Drawing.Size(60, 100);
            lednSetsVisitor3.Spacing = 10;
            lednSetsVisitor3.TabIndex = 2;
            lednSetsVisitor3.Text = "8";
            // 
            // lednSetsVisitor2
            // 
            lednSetsVisitor2.BackColor = System.Drawing.Color.Black;
            lednSetsVisitor2.DigitType = MD.LED.LEDTypeEnum.Segments;
            lednSetsVisitor2.FontSize = 90;
            lednSetsVisitor2.ForeColor = System.Drawing.Color.Yellow;
            lednSetsVisitor2.Location = new System.Drawing.Point(85, 5);
            lednSetsVisitor2.MaxValue = 9L;
            lednSetsVisitor2.Name = "lednSetsVisitor2";
            lednSetsVisitor2.PaddingHoriz = 5;
            lednSetsVisitor2.PaddingVertical = 5;
            lednSetsVisitor2.Size = new System.Drawing.Size(60, 100);
            lednSetsVisitor2.Spacing = 10;
            lednSetsVisitor2.TabIndex = 1;
            lednSetsVisitor2.Text = "8";
            // 
            // lednSetsVisitor1
            // 
            lednSetsVisitor1.BackColor = System.Drawing.Color.Black;
            lednSetsVisitor1.DigitType = MD.LED.LEDTypeEnum.Segments;
            lednSetsVisitor1.FontSize = 90;
            lednSetsVisitor1.ForeColor = System.Drawing.Color.Yellow;
            lednSetsVisitor1.Location = new System.Drawing.Point(5, 5);
            lednSetsVisitor1.MaxValue = 9L;
            lednSetsVisitor1.Name = "lednSetsVisitor1";
            lednSetsVisitor1.PaddingHoriz = 5;
            lednSetsVisitor1.PaddingVertical = 5;
            lednSetsVisitor1.Size = new System.Drawing.Size(60, 100);
            lednSetsVisitor1.Spacing = 10;
            lednSetsVisitor1.TabIndex = 0;
            lednSetsVisitor1.Text = "8";
            // 
            // pnlSetsHome
            // 
            pnlSetsHome.BackColor = System.Drawing.Color.Black;
            pnlSetsHome.Controls.Add(lednSetsHome1);
            pnlSetsHome.Controls.Add(lednSetsHome2);
            pnlSetsHome.Controls.Add(lednSetsHome3);
            pnlSetsHome.Controls.Add(lednSetsHome4);
            pnlSetsHome.Controls.Add(lednSetsHome5);
            pnlSetsHome.Location = new System.Drawing.Point(531, 137);
            pnlSetsHome.Name = "pnlSetsHome";
            pnlSetsHome.Size = new System.Drawing.Size(390, 110);
            pnlSetsHome.TabIndex = 16;
            // 
            // pnlSetsVisitor
            // 
            pnlSetsVisitor.BackColor = System.Drawing.Color.Black;
            pnlSetsVisitor.Controls.Add(lednSetsVisitor1);
            pnlSetsVisitor.Controls.Add(lednSetsVisitor2);
            pnlSetsVisitor.Controls.Add(lednSetsVisitor5);
            pnlSetsVisitor.Controls.Add(lednSetsVisitor3);
            pnlSetsVisitor.Controls.Add(lednSetsVisitor4);
            pnlSetsVisitor.Location = new System.Drawing.Point(531, 258);
            pnlSetsVisitor.Name = "pnlSetsVisitor";
            pnlSetsVisitor.Size = new System.Drawing.Size(390, 110);
            pnlSetsVisitor.TabIndex = 17;
            // 
            // lblTimeOfDay
            // 
            lblTimeOfDay.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblTimeOfDay.ForeColor = System.Drawing.Color.White;
            lblTimeOfDay.Location = new System.Drawing.Point(12, 374);
            lblTimeOfDay.Name = "lblTimeOfDay";
            lblTimeOfDay.Size = new System.Drawing.Size(280, 33);
            lblTimeOfDay.TabIndex = 18;
            lblTimeOfDay.Text = "Time of Day";
            lblTimeOfDay.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            lblTimeOfDay.UseMnemonic = false;
            // 
            // lblTeamNameVisitor2
            // 
            lblTeamNameVisitor2.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblTeamNameVisitor2.ForeColor = System.Drawing.Color.White;
            lblTeamNameVisitor2.Location = new System.Drawing.Point(238, 325);
            lblTeamNameVisitor2.Name = "lblTeamNameVisitor2";
            lblTeamNameVisitor2.Size = new System.Drawing.Size(280, 40);
            lblTeamNameVisitor2.TabIndex = 10;
            lblTeamNameVisitor2.Text = "Team 1 Kicks g";
            lblTeamNameVisitor2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblTeamNameVisitor2.UseMnemonic = false;
            // 
            // lblTeamNameHome2
            // 
            lblTeamNameHome2.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblTeamNameHome2.ForeColor = System.Drawing.Color.White;
            lblTeamNameHome2.Location = new System.Drawing.Point(238, 195);
            lblTeamNameHome2.Name = "lblTeamNameHome2";
            lblTeamNameHome2.Size = new System.Drawing.Size(280, 40);
            lblTeamNameHome2.TabIndex = 6;
            lblTeamNameHome2.Text = "Team 1 Kicks g";
            lblTeamNameHome2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblTeamNameHome2.UseMnemonic = false;
            // 
            // lblSets1
            // 
            lblSets1.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblSets1.ForeColor = System.Drawing.Color.White;
            lblSets1.Location = new System.Drawing.Point(536, 96);
            lblSets1.Name = "lblSets1";
            lblSets1.Size = new System.Drawing.Size(60, 36);
            lblSets1.TabIndex = 11;
            lblSets1.Text = "1";
            lblSets1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            lblSets1.UseMnemonic = false;
            // 
            // lblSets2
            // 
            lblSets2.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblSets2.ForeColor = System.Drawing.Color.White;
            lblSets2.Location = new System.Drawing.Point(616, 96);
            lblSets2.Name = "lblSets2";
            lblSets2.Size = new System.Drawing.Size(60, 36);
            lblSets2.TabIndex = 12;
            lblSets2.Text = "2";
            lblSets2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            lblSets2.UseMnemonic = false;
            // 
            // lblSets3
            // 
            lblSets3.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblSets3.ForeColor = System.Drawing.Color.White;
            lblSets3.Location = new System.Drawing.Point(696, 96);
            lblSets3.Name = "lblSets3";
            lblSets3.Size = new System.Drawing.Size(60, 36);
            lblSets3.TabIndex = 13;
            lblSets3.Text = "3";
            lblSets3.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            lblSets3.UseMnemonic = false;
            // 
            // lblSets4
            // 
            lblSets4.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblSets4.ForeColor = System.Drawing.Color.White;
            lblSets4.Location = new System.Drawing.Point(776, 96);
            lblSets4.Name = "lblSets4";
            lblSets4.Size = new System.Drawing.Size(60, 36);
            lblSets4.TabIndex = 14;
            lblSets4.Text = "4";
            lblSets4.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            lblSets4.UseMnemonic = false;
            // 
            // lblSets5
            // 
            lblSets5.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblSets5.ForeColor = System.Drawing.Color.White;
            lblSets5.Location = new System.Drawing.Point(856, 96);
            lblSets5.Name = "lblSets5";
            lblSets5.Size = new System.Drawing.Size(60, 36);
            lblSets5.TabIndex = 15;
            lblSets5.Text = "5";
            lblSets5.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            lblSets5.UseMnemonic = false;
            // 
            // lblTitle
            // 
            lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblTitle.ForeColor = System.Drawing.Color.White;
            lblTitle.Location = new System.Drawing.Point(12, 6);
            lblTitle.Name = "lblTitle";
            lblTitle.Size = new System.Drawing.Size(928, 44);
            lblTitle.TabIndex = 0;
            lblTitle.Text = "Tennis";
            lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblTitle.UseMnemonic = false;
            // 
            // lblTimeout
            // 
            lblTimeout.AutoSize = true;
            lblTimeout.BackColor = System.Drawing.Color.Black;
            lblTimeout.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblTimeout.ForeColor = System.Drawing.Color.FromArgb(((int)((byte)255)), ((int)((byte)128)), ((int)((byte)0)));
            lblTimeout.Location = new System.Drawing.Point(883, 413);
            lblTimeout.Name = "lblTimeout";
            lblTimeout.Size = new System.Drawing.Size(52, 31);
            lblTimeout.TabIndex = 22;
            lblTimeout.Text = "TO";
            lblTimeout.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            lblTimeout.UseMnemonic = false;
            lblTimeout.Visible = false;
            // 
            // frmScoreboard
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.Green;
            ClientSize = new System.Drawing.Size(952, 532);
            Controls.Add(lblTimeout);
            Controls.Add(lblTitle);
            Controls.Add(lblSets5);
            Controls.Add(lblSets4);
            Controls.Add(lblSets3);
            Controls.Add(lblSets2);
            Controls.Add(lblSets1);
            Controls.Add(lblTeamNameVisitor2);
            Controls.Add(lblTeamNameHome2);
            Controls.Add(lblTimeOfDay);
            Controls.Add(pnlSetsVisitor);
            Controls.Add(pnlSetsHome);
            Controls.Add(lblSets);
            Controls.Add(lblMatchTime);
            Controls.Add(lblVs);
            Controls.Add(ledtMatchTime);
            Controls.Add(picScoreboardLogo);
            Controls.Add(lblTeamNameVisitor1);
            Controls.Add(lblPoints);
            Controls.Add(lblServe);
            Controls.Add(lblTeamNameHome1);
            Controls.Add(lblCreatedBy);
            Controls.Add(lednScoreVisitor);
            Controls.Add(lednScoreHome);
            Controls.Add(ledtTimeOfDay);
            Controls.Add(MyHighlight);
            Controls.Add(ShapeContainer1);
            Cursor = System.Windows.Forms.Cursors.Cross;
            DoubleBuffered = true;
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            Name = "frmScoreboard";
            Text = "Scoreboard - Tennis Scoreboard Pro";
            ((System.ComponentModel.ISupportInitialize)picScoreboardLogo).EndInit();
            pnlSetsHome.ResumeLayout(false);
            pnlSetsVisitor.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
