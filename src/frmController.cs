using System;
using System.Drawing;
using System.Windows.Forms;

namespace Tennis_Scoreboard_Pro
{
    /// <summary>
    /// The control screen: a smaller copy of the board for the operator's monitor, plus a button
    /// for each action. The board fills in its displays, texts and colours (its Load and
    /// ApplyOptions) and keeps all the state. Every control here only forwards to the board.
    /// </summary>
    internal partial class frmController : Form
    {
        /// <summary>
        /// The board is not reached here, nor in Load: the board's own Load creates this form.
        /// </summary>
        public frmController()
        {
            KeyDown += frmController_KeyDown;
            KeyUp += frmController_KeyUp;
            FormClosing += frmController_FormClosing;
            InitializeComponent();
        }

        private static frmScoreboard Board => My.MyProject.Forms.frmScoreboard;

        // KeyPreview sends every key to the board's own key handlers first, so the shortcuts work
        // here as on the board, whichever control has the focus, but for keys typed into the
        // match-time boxes, which edit them (Delete is not Visitor +1 there).
        private void frmController_KeyDown(object sender, KeyEventArgs e)
        {
            if (!tsMatchTime.ContainsFocus) Board.frmScoreboard_KeyDown(sender, e);
        }

        private void frmController_KeyUp(object sender, KeyEventArgs e) => Board.frmScoreboard_KeyUp(sender, e);

        /// <summary>
        /// Closing closes the board instead, which asks and, on Yes, saves its window state and
        /// ends the program (Mono's Application.Exit disposes the other forms without their
        /// FormClosed). A close started by Application.Exit is left alone: the board may already
        /// be disposed then, so reaching its default instance would build a new board.
        /// </summary>
        private void frmController_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason != CloseReason.ApplicationExitCall)
            {
                e.Cancel = true;
                Board.Close();
            }
        }

        private void HighlightNothing_Enter(object sender, EventArgs e)
        {
            MyHighlight.SelectNothing();
        }

        private void HighlightElement_Enter(object sender, EventArgs e)
        {
            MyHighlight.SelectedElement((Control)sender, false);
        }

        /// <summary>
        /// Power Packs shapes are not scaled by Windows Forms, so they are scaled by hand, as on
        /// the board.
        /// </summary>
        protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
        {
            Microsoft.VisualBasic.PowerPacks.ShapeContainer oShapeContainer = ShapeContainer1;
            MD.Common.CommonFunctions.ScaleShapes(ref oShapeContainer, factor, specified);
            ShapeContainer1 = oShapeContainer;
            base.ScaleControl(factor, specified);
        }

        private void shpServeHome1_Click(object sender, EventArgs e) => Board.ServeHome1();
        private void shpServeHome2_Click(object sender, EventArgs e) => Board.ServeHome2();
        private void shpServeVisitor1_Click(object sender, EventArgs e) => Board.ServeVisitor1();
        private void shpServeVisitor2_Click(object sender, EventArgs e) => Board.ServeVisitor2();
        private void lblServe_Click(object sender, EventArgs e) => Board.ServeNone();

        private void btnScoreHomePlus1_Click(object sender, EventArgs e) => Board.ScoreHomePlus1();
        private void btnScoreHomeMinus1_Click(object sender, EventArgs e) => Board.ScoreHomeMinus1();
        private void btnScoreVisitorPlus1_Click(object sender, EventArgs e) => Board.ScoreVisitorPlus1();
        private void btnScoreVisitorMinus1_Click(object sender, EventArgs e) => Board.ScoreVisitorMinus1();

        private void btnSetsHome1Plus1_Click(object sender, EventArgs e) => Board.SetsHome1Plus1();
        private void btnSetsHome1Minus1_Click(object sender, EventArgs e) => Board.SetsHome1Minus1();
        private void btnSetsHome2Plus1_Click(object sender, EventArgs e) => Board.SetsHome2Plus1();
        private void btnSetsHome2Minus1_Click(object sender, EventArgs e) => Board.SetsHome2Minus1();
        private void btnSetsHome3Plus1_Click(object sender, EventArgs e) => Board.SetsHome3Plus1();
        private void btnSetsHome3Minus1_Click(object sender, EventArgs e) => Board.SetsHome3Minus1();
        private void btnSetsHome4Plus1_Click(object sender, EventArgs e) => Board.SetsHome4Plus1();
        private void btnSetsHome4Minus1_Click(object sender, EventArgs e) => Board.SetsHome4Minus1();
        private void btnSetsHome5Plus1_Click(object sender, EventArgs e) => Board.SetsHome5Plus1();
        private void btnSetsHome5Minus1_Click(object sender, EventArgs e) => Board.SetsHome5Minus1();
        private void btnSetsVisitor1Plus1_Click(object sender, EventArgs e) => Board.SetsVisitor1Plus1();
        private void btnSetsVisitor1Minus1_Click(object sender, EventArgs e) => Board.SetsVisitor1Minus1();
        private void btnSetsVisitor2Plus1_Click(object sender, EventArgs e) => Board.SetsVisitor2Plus1();
        private void btnSetsVisitor2Minus1_Click(object sender, EventArgs e) => Board.SetsVisitor2Minus1();
        private void btnSetsVisitor3Plus1_Click(object sender, EventArgs e) => Board.SetsVisitor3Plus1();
        private void btnSetsVisitor3Minus1_Click(object sender, EventArgs e) => Board.SetsVisitor3Minus1();
        private void btnSetsVisitor4Plus1_Click(object sender, EventArgs e) => Board.SetsVisitor4Plus1();
        private void btnSetsVisitor4Minus1_Click(object sender, EventArgs e) => Board.SetsVisitor4Minus1();
        private void btnSetsVisitor5Plus1_Click(object sender, EventArgs e) => Board.SetsVisitor5Plus1();
        private void btnSetsVisitor5Minus1_Click(object sender, EventArgs e) => Board.SetsVisitor5Minus1();

        private void btnTieBreak_Click(object sender, EventArgs e) => Board.ToggleTieBreakMode();
        // The board asks for confirmation itself when the options say so.
        private void btnNewGame_Click(object sender, EventArgs e) => Board.NewGameWithPrompt();
        private void btnNewMatch_Click(object sender, EventArgs e) => Board.NewMatchWithPrompt();
        private void btnTimeout_Click(object sender, EventArgs e) => Board.TimeOutPressed();

        // The buzzer and the horn sound while their button is held down, like their keys.
        private void btnBuzzer_MouseDown(object sender, MouseEventArgs e) => Board.BuzzerStart();
        private void btnBuzzer_MouseUp(object sender, MouseEventArgs e) => Board.BuzzerStop();
        private void btnHorn_MouseDown(object sender, MouseEventArgs e) => Board.HornStart();
        private void btnHorn_MouseUp(object sender, MouseEventArgs e) => Board.HornStop();

        private void btnStartStopMatchTime_Click(object sender, EventArgs e) => Board.MatchTimeStartStop();
        private void btnResetMatchTime_Click(object sender, EventArgs e) => Board.MatchTimeReset();

        /// <summary>
        /// Sets the match clock to the entered time. Any time change stops the clock (the board's
        /// hMatchTime_TimeChanged).
        /// </summary>
        private void btnSetMatchTime_Click(object sender, EventArgs e)
        {
            Board.hMatchTime.Time = tsMatchTime.Time;
        }

        private void btnHelp_Click(object sender, EventArgs e) => Board.ShowHelp();
        private void btnOptions_Click(object sender, EventArgs e) => Board.ShowOptions();
    }
}
