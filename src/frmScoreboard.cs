/*
 * A tennis scoreboard display form that turns keyboard shortcuts, remote button clicks and calls
 * from the controller form into changes to scores, set counts, the serve indicator, the match
 * clock and the timeout clock. Game scores move either by one normal game-score control per side
 * or by one tie-break counter per side, and IsTieBreakMode chooses which pair is enabled. ShowMode
 * decides whether the match clock may be started, stopped or reset, and a timeout saves the mode
 * it interrupted so it can restore it later. After each change, the serve indicator colours, the
 * timeout label and the match-time controls are copied to My.MyProject.Forms.frmController so both
 * windows show the same state.
 */
using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic.PowerPacks;
using MD.Common;
using MD.HttpRemote;
using MD.Timing;
using MD.Handlers;

namespace Tennis_Scoreboard_Pro
{
	internal partial class frmScoreboard : Form
	{
        /// <summary>
        /// The window state object may not exist yet, so it is only saved when present, and when
        /// the option to save it is on.
        /// </summary>
        private void frmScoreboard_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (m_oWindowState != null && modScoreboard.SaveWindowState())
            {
                m_oWindowState.Save();
            }
        }

        /// <summary>
        /// Every close attempt goes through the confirmation in CloseScoreboard, which may cancel
        /// it through e.Cancel.
        /// </summary>
        private void frmScoreboard_FormClosing(object sender, FormClosingEventArgs e)
        {
            CloseScoreboard(ref e);
        }

        /// <summary>
        /// Each assignment detaches m_oBuzzerToggleRemote_Click from the old button before
        /// attaching it to the new one, so at any time only the current button raises the handler,
        /// and only once per click. Null is allowed on both sides and simply skips that step. The
        /// setter is synchronized so two assignments cannot interleave their detach and attach
        /// steps.
        /// </summary>
        private RemoteButton m_oBuzzerToggleRemote
        {
            get
            {
                return _m_oBuzzerToggleRemote;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_m_oBuzzerToggleRemote != null)
                {
                    _m_oBuzzerToggleRemote.Click -= m_oBuzzerToggleRemote_Click;
                }
                _m_oBuzzerToggleRemote = value;
                if (_m_oBuzzerToggleRemote != null)
                {
                    _m_oBuzzerToggleRemote.Click += m_oBuzzerToggleRemote_Click;
                }
            }
        }

        /// <summary>
        /// Same detach-then-attach wiring as m_oBuzzerToggleRemote, for m_oHornToggleRemote_Click.
        /// </summary>
        private RemoteButton m_oHornToggleRemote
        {
            get
            {
                return _m_oHornToggleRemote;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_m_oHornToggleRemote != null)
                {
                    _m_oHornToggleRemote.Click -= m_oHornToggleRemote_Click;
                }
                _m_oHornToggleRemote = value;
                if (_m_oHornToggleRemote != null)
                {
                    _m_oHornToggleRemote.Click += m_oHornToggleRemote_Click;
                }
            }
        }

        /// <summary>
        /// Same wiring, for m_oNewGameRemote_Click.
        /// </summary>
        private RemoteButton m_oNewGameRemote
        {
            get
            {
                return _m_oNewGameRemote;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_m_oNewGameRemote != null)
                {
                    _m_oNewGameRemote.Click -= m_oNewGameRemote_Click;
                }
                _m_oNewGameRemote = value;
                if (_m_oNewGameRemote != null)
                {
                    _m_oNewGameRemote.Click += m_oNewGameRemote_Click;
                }
            }
        }

        /// <summary>
        /// Same wiring, for m_oNewMatchRemote_Click.
        /// </summary>
        private RemoteButton m_oNewMatchRemote
        {
            get
            {
                return _m_oNewMatchRemote;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_m_oNewMatchRemote != null)
                {
                    _m_oNewMatchRemote.Click -= m_oNewMatchRemote_Click;
                }
                _m_oNewMatchRemote = value;
                if (_m_oNewMatchRemote != null)
                {
                    _m_oNewMatchRemote.Click += m_oNewMatchRemote_Click;
                }
            }
        }

        /// <summary>
        /// Same wiring, for m_oMatchTimeStartStopRemote_Click.
        /// </summary>
        private RemoteButton m_oMatchTimeStartStopRemote
        {
            get
            {
                return _m_oMatchTimeStartStopRemote;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_m_oMatchTimeStartStopRemote != null)
                {
                    _m_oMatchTimeStartStopRemote.Click -= m_oMatchTimeStartStopRemote_Click;
                }
                _m_oMatchTimeStartStopRemote = value;
                if (_m_oMatchTimeStartStopRemote != null)
                {
                    _m_oMatchTimeStartStopRemote.Click += m_oMatchTimeStartStopRemote_Click;
                }
            }
        }

        /// <summary>
        /// Same wiring, for m_oMatchTimeResetRemote_Click.
        /// </summary>
        private RemoteButton m_oMatchTimeResetRemote
        {
            get
            {
                return _m_oMatchTimeResetRemote;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_m_oMatchTimeResetRemote != null)
                {
                    _m_oMatchTimeResetRemote.Click -= m_oMatchTimeResetRemote_Click;
                }
                _m_oMatchTimeResetRemote = value;
                if (_m_oMatchTimeResetRemote != null)
                {
                    _m_oMatchTimeResetRemote.Click += m_oMatchTimeResetRemote_Click;
                }
            }
        }

        /// <summary>
        /// Same wiring, for m_oTimeoutToggleRemote_Click.
        /// </summary>
        private RemoteButton m_oTimeoutToggleRemote
        {
            get
            {
                return _m_oTimeoutToggleRemote;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_m_oTimeoutToggleRemote != null)
                {
                    _m_oTimeoutToggleRemote.Click -= m_oTimeoutToggleRemote_Click;
                }
                _m_oTimeoutToggleRemote = value;
                if (_m_oTimeoutToggleRemote != null)
                {
                    _m_oTimeoutToggleRemote.Click += m_oTimeoutToggleRemote_Click;
                }
            }
        }

        /// <summary>
        /// Same wiring, for one of the five serve buttons, m_oServeHome1Remote_Click, and likewise
        /// for the four properties that follow.
        /// </summary>
        private RemoteButton m_oServeHome1Remote
        {
            get
            {
                return _m_oServeHome1Remote;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_m_oServeHome1Remote != null)
                {
                    _m_oServeHome1Remote.Click -= m_oServeHome1Remote_Click;
                }
                _m_oServeHome1Remote = value;
                if (_m_oServeHome1Remote != null)
                {
                    _m_oServeHome1Remote.Click += m_oServeHome1Remote_Click;
                }
            }
        }

        private RemoteButton m_oServeHome2Remote
        {
            get
            {
                return _m_oServeHome2Remote;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_m_oServeHome2Remote != null)
                {
                    _m_oServeHome2Remote.Click -= m_oServeHome2Remote_Click;
                }
                _m_oServeHome2Remote = value;
                if (_m_oServeHome2Remote != null)
                {
                    _m_oServeHome2Remote.Click += m_oServeHome2Remote_Click;
                }
            }
        }

        private RemoteButton m_oServeVisitor1Remote
        {
            get
            {
                return _m_oServeVisitor1Remote;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_m_oServeVisitor1Remote != null)
                {
                    _m_oServeVisitor1Remote.Click -= m_oServeVisitor1Remote_Click;
                }
                _m_oServeVisitor1Remote = value;
                if (_m_oServeVisitor1Remote != null)
                {
                    _m_oServeVisitor1Remote.Click += m_oServeVisitor1Remote_Click;
                }
            }
        }

        private RemoteButton m_oServeVisitor2Remote
        {
            get
            {
                return _m_oServeVisitor2Remote;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_m_oServeVisitor2Remote != null)
                {
                    _m_oServeVisitor2Remote.Click -= m_oServeVisitor2Remote_Click;
                }
                _m_oServeVisitor2Remote = value;
                if (_m_oServeVisitor2Remote != null)
                {
                    _m_oServeVisitor2Remote.Click += m_oServeVisitor2Remote_Click;
                }
            }
        }

        private RemoteButton m_oServeNoneRemote
        {
            get
            {
                return _m_oServeNoneRemote;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_m_oServeNoneRemote != null)
                {
                    _m_oServeNoneRemote.Click -= m_oServeNoneRemote_Click;
                }
                _m_oServeNoneRemote = value;
                if (_m_oServeNoneRemote != null)
                {
                    _m_oServeNoneRemote.Click += m_oServeNoneRemote_Click;
                }
            }
        }

        /// <summary>
        /// Setting the mode, even to its current value, disables one score pair and resets the
        /// newly enabled pair to "0". The disabled pair keeps whatever it showed. For example,
        /// turning tie-break on while the tie-break counters read 5 and 3 sets both back to 0.
        /// </summary>
        internal bool IsTieBreakMode
        {
            get
            {
                return m_IsTieBreakMode;
            }
            set
            {
                m_IsTieBreakMode = value;
                if (m_IsTieBreakMode)
                {
                    hScoreNormalH.Enabled = false;
                    hScoreNormalV.Enabled = false;
                    hScoreTieBreakH.Value = Conversions.ToString(0);
                    hScoreTieBreakV.Value = Conversions.ToString(0);
                    hScoreTieBreakH.Enabled = true;
                    hScoreTieBreakV.Enabled = true;
                }
                else
                {
                    hScoreTieBreakH.Enabled = false;
                    hScoreTieBreakV.Enabled = false;
                    hScoreNormalH.Value = Conversions.ToString(0);
                    hScoreNormalV.Value = Conversions.ToString(0);
                    hScoreNormalH.Enabled = true;
                    hScoreNormalV.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Because the flip goes through the property setter, each toggle also zeroes the pair it
        /// enables.
        /// </summary>
        internal void ToggleTieBreakMode()
        {
            IsTieBreakMode = !IsTieBreakMode;
        }

        /// <summary>
        /// All four match-time controls on the controller form depend on ShowMode being MatchTime,
        /// so this must run after any ShowMode change to keep them in step.
        /// </summary>
        private void UpdateControlScreenInterface()
        {
            My.MyProject.Forms.frmController.btnStartStopMatchTime.Enabled = CanStartStopMatchTime();
            My.MyProject.Forms.frmController.btnResetMatchTime.Enabled = CanResetMatchTime();
            My.MyProject.Forms.frmController.btnSetMatchTime.Enabled = CanStartStopMatchTime();
            My.MyProject.Forms.frmController.tsMatchTime.Enabled = CanStartStopMatchTime();
        }

        /// <summary>
        /// At most one of the four shapes gets the serve-indicator colour, and the others are
        /// painted with the form background. ServeEnum.None therefore blanks all four.
        /// </summary>
        private void UpdateServe()
        {
            shpServeHome1.FillColor = ServeIndicator == ServeEnum.Home1 ? modScoreboard.SBOptions.get_Color("ServeIndicators") : modScoreboard.SBOptions.get_Color("FormBackground");
            shpServeHome2.FillColor = ServeIndicator == ServeEnum.Home2 ? modScoreboard.SBOptions.get_Color("ServeIndicators") : modScoreboard.SBOptions.get_Color("FormBackground");
            shpServeVisitor1.FillColor = ServeIndicator == ServeEnum.Visitor1 ? modScoreboard.SBOptions.get_Color("ServeIndicators") : modScoreboard.SBOptions.get_Color("FormBackground");
            shpServeVisitor2.FillColor = ServeIndicator == ServeEnum.Visitor2 ? modScoreboard.SBOptions.get_Color("ServeIndicators") : modScoreboard.SBOptions.get_Color("FormBackground");
            // The controller's shapes copy the colours just set on this form, so this must run
            // after the four assignments above.
            My.MyProject.Forms.frmController.shpServeHome1.FillColor = shpServeHome1.FillColor;
            My.MyProject.Forms.frmController.shpServeHome2.FillColor = shpServeHome2.FillColor;
            My.MyProject.Forms.frmController.shpServeVisitor1.FillColor = shpServeVisitor1.FillColor;
            My.MyProject.Forms.frmController.shpServeVisitor2.FillColor = shpServeVisitor2.FillColor;
        }

        /// <summary>
        /// Closes only after a Yes. Application.Exit raises FormClosing again with
        /// CloseReason.ApplicationExitCall, and that reason skips the question, so the user is
        /// asked once. No closes nothing because Cancel is set.
        /// </summary>
        internal void CloseScoreboard(ref FormClosingEventArgs e)
        {
            if (e.CloseReason != CloseReason.ApplicationExitCall)
            {
                // DefaultButton2 makes No the default, so pressing Enter keeps the scoreboard
                // open.
                if (Interaction.MsgBox("Would you like to close the scoreboard?", MsgBoxStyle.YesNo | MsgBoxStyle.DefaultButton2) == MsgBoxResult.Yes)
                {
                    Application.Exit();
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// The result of MatchTimeSetRunning is dropped, so a refused start or stop leaves the
        /// clock as it was with no message.
        /// </summary>
        internal void MatchTimeStartStop()
        {
            MatchTimeSetRunning(!hMatchTime.Running);
        }

        private bool CanStartStopMatchTime()
        {
            return ShowMode == ShowModeEnum.MatchTime;
        }

        /// <summary>
        /// Returns whether the request was carried out. Outside match-time mode nothing changes and
        /// the result is false. A stop in match-time mode is always applied.
        /// </summary>
        internal bool MatchTimeSetRunning(bool NewRunning)
        {
            if (!CanStartStopMatchTime())
            {
                return false;
            }
            // A start is refused when the clock already sits at its end point. For example, when
            // counting down and Time equals CountDownToTime, the start is refused and the clock
            // stays stopped.
            if (NewRunning)
            {
                // The direction is read from the options here, while MatchTimeReset reads
                // hMatchTime.CountDirection.
                if (modScoreboard.SBOptions.get_ClockDirection("ClockDirection") == TimeKeeper.CountDirectionEnum.Down)
                {
                    if (hMatchTime.Time == hMatchTime.CountDownToTime)
                    {
                        return false;
                    }
                }
                else if (hMatchTime.Time == hMatchTime.CountUpToTime)
                {
                    return false;
                }
            }
            hMatchTime.Running = NewRunning;
            return true;
        }

        private bool CanResetMatchTime()
        {
            return ShowMode == ShowModeEnum.MatchTime;
        }

        /// <summary>
        /// Does nothing outside match-time mode. A down-counting clock returns to the configured
        /// MatchLength and an up-counting clock returns to zero. Like any change of the time, it
        /// stops the clock (hMatchTime_TimeChanged).
        /// </summary>
        internal void MatchTimeReset()
        {
            if (CanResetMatchTime())
            {
                if (hMatchTime.CountDirection == TimeKeeper.CountDirectionEnum.Down)
                {
                    hMatchTime.Time = modScoreboard.SBOptions.get_Time("MatchLength");
                }
                else
                {
                    hMatchTime.Time = TimeSpan.Zero;
                }
            }
        }

        /// <summary>
        /// Pressing the same serve button twice lights and then clears that indicator. See
        /// ToggleServeIndicator.
        /// </summary>
        internal void ServeHome1()
        {
            ToggleServeIndicator(ServeEnum.Home1);
        }

        internal void ServeHome2()
        {
            ToggleServeIndicator(ServeEnum.Home2);
        }

        internal void ServeVisitor1()
        {
            ToggleServeIndicator(ServeEnum.Visitor1);
        }

        internal void ServeVisitor2()
        {
            ToggleServeIndicator(ServeEnum.Visitor2);
        }

        /// <summary>
        /// Selecting the current server again clears the indicator, and any other choice moves it.
        /// For example, Home1 then Home1 gives None, while Home1 then Visitor2 gives Visitor2.
        /// </summary>
        private void ToggleServeIndicator(ServeEnum Server)
        {
            if (ServeIndicator != Server)
            {
                ServeIndicator = Server;
            }
            else
            {
                ServeIndicator = ServeEnum.None;
            }
            UpdateServe();
        }

        /// <summary>
        /// Unlike the Serve* toggles, this always clears the indicator, even when it is already
        /// clear.
        /// </summary>
        internal void ServeNone()
        {
            ServeIndicator = ServeEnum.None;
            UpdateServe();
        }

        /// <summary>
        /// In tie-break mode the counter is plain arithmetic on the text. Conversion.Val reads its
        /// leading number, so "6" becomes "7", and text without a leading number counts as 0 and
        /// becomes "1". In normal mode the score control's own NextValue decides the next game
        /// score.
        /// </summary>
        internal void ScoreHomePlus1()
        {
            if (IsTieBreakMode)
            {
                hScoreTieBreakH.Value = Conversions.ToString(Conversion.Val(hScoreTieBreakH.Value) + 1);
            }
            else
            {
                hScoreNormalH.NextValue();
            }
        }

        /// <summary>
        /// The tie-break branch applies no lower bound, so "0" becomes "-1". The normal branch
        /// steps back through PreviousValue.
        /// </summary>
        internal void ScoreHomeMinus1()
        {
            if (IsTieBreakMode)
            {
                hScoreTieBreakH.Value = Conversions.ToString(Conversion.Val(hScoreTieBreakH.Value) - 1);
            }
            else
            {
                hScoreNormalH.PreviousValue();
            }
        }

        internal void ScoreVisitorPlus1()
        {
            if (IsTieBreakMode)
            {
                hScoreTieBreakV.Value = Conversions.ToString(Conversion.Val(hScoreTieBreakV.Value) + 1);
            }
            else
            {
                hScoreNormalV.NextValue();
            }
        }

        internal void ScoreVisitorMinus1()
        {
            if (IsTieBreakMode)
            {
                hScoreTieBreakV.Value = Conversions.ToString(Conversion.Val(hScoreTieBreakV.Value) - 1);
            }
            else
            {
                hScoreNormalV.PreviousValue();
            }
        }

        /// <summary>
        /// Set counters use the same Val-plus-one text arithmetic as the tie-break score, for each
        /// of the five home and five visitor counters below.
        /// </summary>
        internal void SetsHome1Plus1()
        {
            hSetsHome1.Value = Conversions.ToString(Conversion.Val(hSetsHome1.Value) + 1);
        }

        /// <summary>
        /// No lower bound is applied, so "0" becomes "-1".
        /// </summary>
        internal void SetsHome1Minus1()
        {
            hSetsHome1.Value = Conversions.ToString(Conversion.Val(hSetsHome1.Value) - 1);
        }

        internal void SetsHome2Plus1()
        {
            hSetsHome2.Value = Conversions.ToString(Conversion.Val(hSetsHome2.Value) + 1);
        }

        internal void SetsHome2Minus1()
        {
            hSetsHome2.Value = Conversions.ToString(Conversion.Val(hSetsHome2.Value) - 1);
        }

        internal void SetsHome3Plus1()
        {
            hSetsHome3.Value = Conversions.ToString(Conversion.Val(hSetsHome3.Value) + 1);
        }

        internal void SetsHome3Minus1()
        {
            hSetsHome3.Value = Conversions.ToString(Conversion.Val(hSetsHome3.Value) - 1);
        }

        internal void SetsHome4Plus1()
        {
            hSetsHome4.Value = Conversions.ToString(Conversion.Val(hSetsHome4.Value) + 1);
        }

        internal void SetsHome4Minus1()
        {
            hSetsHome4.Value = Conversions.ToString(Conversion.Val(hSetsHome4.Value) - 1);
        }

        internal void SetsHome5Plus1()
        {
            hSetsHome5.Value = Conversions.ToString(Conversion.Val(hSetsHome5.Value) + 1);
        }

        internal void SetsHome5Minus1()
        {
            hSetsHome5.Value = Conversions.ToString(Conversion.Val(hSetsHome5.Value) - 1);
        }

        internal void SetsVisitor1Plus1()
        {
            hSetsVisitor1.Value = Conversions.ToString(Conversion.Val(hSetsVisitor1.Value) + 1);
        }

        internal void SetsVisitor1Minus1()
        {
            hSetsVisitor1.Value = Conversions.ToString(Conversion.Val(hSetsVisitor1.Value) - 1);
        }

        internal void SetsVisitor2Plus1()
        {
            hSetsVisitor2.Value = Conversions.ToString(Conversion.Val(hSetsVisitor2.Value) + 1);
        }

        internal void SetsVisitor2Minus1()
        {
            hSetsVisitor2.Value = Conversions.ToString(Conversion.Val(hSetsVisitor2.Value) - 1);
        }

        internal void SetsVisitor3Plus1()
        {
            hSetsVisitor3.Value = Conversions.ToString(Conversion.Val(hSetsVisitor3.Value) + 1);
        }

        internal void SetsVisitor3Minus1()
        {
            hSetsVisitor3.Value = Conversions.ToString(Conversion.Val(hSetsVisitor3.Value) - 1);
        }

        internal void SetsVisitor4Plus1()
        {
            hSetsVisitor4.Value = Conversions.ToString(Conversion.Val(hSetsVisitor4.Value) + 1);
        }

        internal void SetsVisitor4Minus1()
        {
            hSetsVisitor4.Value = Conversions.ToString(Conversion.Val(hSetsVisitor4.Value) - 1);
        }

        internal void SetsVisitor5Plus1()
        {
            hSetsVisitor5.Value = Conversions.ToString(Conversion.Val(hSetsVisitor5.Value) + 1);
        }

        internal void SetsVisitor5Minus1()
        {
            hSetsVisitor5.Value = Conversions.ToString(Conversion.Val(hSetsVisitor5.Value) - 1);
        }

        /// <summary>
        /// The fixed keys F1, F2 and F11 are matched first, so a configured key equal to one of
        /// them never reaches the configured actions.
        /// </summary>
        internal void frmScoreboard_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F1:
                    ShowHelp();
                    break;
                case Keys.F2:
                    ShowOptions();
                    break;
                case Keys.F11:
                    // m_oWindowState is used here without the null check that
                    // frmScoreboard_FormClosed applies.
                    m_oWindowState.FlipFullScreen();
                    break;
                default:
                    // The configured keys are compared in this order and the first match wins. If
                    // two actions share the same key, only the earlier one runs, and
                    // ScoreHomeMinus1 or the set counters have no key here.
                    if (e.KeyCode == modScoreboard.SBOptions["Buzzer"])
                    {
                        BuzzerStart();
                    }
                    else if (e.KeyCode == modScoreboard.SBOptions["Horn"])
                    {
                        HornStart();
                    }
                    else if (e.KeyCode == modScoreboard.SBOptions["NewGame"])
                    {
                        NewGameWithPrompt();
                    }
                    else if (e.KeyCode == modScoreboard.SBOptions["NewMatch"])
                    {
                        NewMatchWithPrompt();
                    }
                    else if (e.KeyCode == modScoreboard.SBOptions["TimeOut"])
                    {
                        TimeOutPressed();
                    }
                    else if (e.KeyCode == modScoreboard.SBOptions["StartStopMatchTime"])
                    {
                        MatchTimeStartStop();
                    }
                    else if (e.KeyCode == modScoreboard.SBOptions["ResetMatchTime"])
                    {
                        MatchTimeReset();
                    }
                    else if (e.KeyCode == modScoreboard.SBOptions["HomeScorePlus1"])
                    {
                        ScoreHomePlus1();
                    }
                    else if (e.KeyCode == modScoreboard.SBOptions["VisitorScorePlus1"])
                    {
                        ScoreVisitorPlus1();
                    }
                    else if (e.KeyCode == modScoreboard.SBOptions["TieBreak"])
                    {
                        ToggleTieBreakMode();
                    }
                    break;
            }

            // This check runs after the switch rather than in it, so a configured action bound to
            // R also runs when Ctrl+Alt+Shift+R is pressed.
            if (e.Control && e.Alt && e.Shift && (e.KeyCode == Keys.R))
            {
                ShowRegDuringRun();
            }
        }

        /// <summary>
        /// Help is owned by the controller form while it is visible, and by the scoreboard
        /// otherwise.
        /// </summary>
        internal void ShowHelp()
        {
            if (My.MyProject.Forms.frmController.Visible)
            {
                Help.Show(My.MyProject.Forms.frmController);
            }
            else
            {
                Help.Show(this);
            }
        }

        /// <summary>
        /// An options dialog that is already showing is brought forward instead of being opened
        /// again, because ShowDialog on a visible form throws.
        /// </summary>
        internal void ShowOptions()
        {
            if (My.MyProject.Forms.frmOptions.Visible)
            {
                My.MyProject.Forms.frmOptions.Activate();
            }
            else
            {
                // The dialog is owned by the controller form while it is visible, so it opens over
                // the window the operator is using.
                Form owner = My.MyProject.Forms.frmController.Visible ? My.MyProject.Forms.frmController : this;
                if (My.MyProject.Forms.frmOptions.ShowDialog(owner) == DialogResult.OK)
                {
                    // Options are applied only after OK. Cancel or closing the dialog leaves the
                    // current settings in place.
                    ApplyOptions();
                }
                // The form is disposed after every showing, so the next ShowOptions works with a
                // new options form.
                My.MyProject.Forms.frmOptions.Dispose();
            }
        }

        /// <summary>
        /// Pressing once starts a timeout, and pressing again ends it and returns to the mode that
        /// was showing before.
        /// </summary>
        internal void TimeOutPressed()
        {
            if (ShowMode != ShowModeEnum.Timeout)
            {
                // This must come before ShowMode becomes Timeout. After that,
                // CanStartStopMatchTime is false and the stop request would be ignored. Outside
                // match-time mode the call does nothing.
                MatchTimeSetRunning(false);
                hMatchTime.Enabled = false;
                // Each timeout starts counting from the configured TimeOutLength.
                hTimeOutTime.Time = modScoreboard.SBOptions.get_Time("TimeOutLength");
                hTimeOutTime.Enabled = true;
                hTimeOutTime.Running = true;
                // The previous mode is saved before ShowMode is overwritten, so the second press
                // can restore it.
                m_PreviousShowMode = ShowMode;
                ShowMode = ShowModeEnum.Timeout;
            }
            else
            {
                hTimeOutTime.Enabled = false;
                hTimeOutTime.Running = false;
                // The match clock is re-enabled only when the restored mode is MatchTime, and it
                // stays stopped until it is started again.
                ShowMode = m_PreviousShowMode;
                hMatchTime.Enabled = ShowMode == ShowModeEnum.MatchTime;
            }
            // The timeout label on both forms and the controller's match-time buttons follow the
            // new ShowMode.
            lblTimeout.Visible = ShowMode == ShowModeEnum.Timeout;
            My.MyProject.Forms.frmController.lblTimeout.Visible = lblTimeout.Visible;
            UpdateControlScreenInterface();
        }

        internal void NewGameWithPrompt()
        {
            // When ConfirmNewGame is false, the short-circuit skips the question and the new game
            // starts at once. When it is true, only a Yes answer starts it.
            if (!modScoreboard.ConfirmNewGame() || Interaction.MsgBox("Are you sure you want to clear game values and start a new game?", MsgBoxStyle.YesNo, "Start new game?") == MsgBoxResult.Yes)
            {
                NewGame();
            }
        }

        internal void NewMatchWithPrompt()
        {
            // Same rule as NewGameWithPrompt, with ConfirmNewMatch deciding whether NewMatch needs
            // a Yes first.
            if (!modScoreboard.ConfirmNewMatch() || Interaction.MsgBox("Are you sure you want to clear all values and start a new match?", MsgBoxStyle.YesNo, "Start new match?") == MsgBoxResult.Yes)
            {
                NewMatch();
            }
        }
    }
}
