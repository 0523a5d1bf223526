using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;
namespace Tennis_Scoreboard_Pro
{
    internal partial class frmScoreboard : System.Windows.Forms.Form
    {

        // apply options to init the screen
        private void ApplyOptions()
        {
            // Conversion.Val reads the leading number of the text, so "1" and "1.0" show the
            // control screen, while "2" or text that does not start with a number leave it hidden.
            bool lShowController = Conversion.Val(modScoreboard.SBOptions.get_Text("ShowControlScreen")) == 1;
            BackColor = modScoreboard.SBOptions.get_Color("FormBackground");
            // Each setting is applied to the board and then to the same-named control on the
            // control screen. A display added to both forms needs both lines, or the two screens
            // drift apart.
            Tennis_Scoreboard_Pro.My.MyProject.Forms.frmController.BackColor = modScoreboard.SBOptions.get_Color("FormBackground");
            // Type-wide colours go first so the per-control lines below win over them: every Label
            // takes the Text colour here, then lblTimeout and the player names are recoloured
            // further down.
            SetColorProperty(this, typeof(MD.LED.LEDNumber), "BackColor", "NumberBackground");
            SetColorProperty(Tennis_Scoreboard_Pro.My.MyProject.Forms.frmController, typeof(MD.LED.LEDNumber), "BackColor", "NumberBackground");
            SetColorProperty(this, typeof(MD.LED.LEDTime), "BackColor", "NumberBackground");
            SetColorProperty(Tennis_Scoreboard_Pro.My.MyProject.Forms.frmController, typeof(MD.LED.LEDTime), "BackColor", "NumberBackground");
            SetColorProperty(this, typeof(MD.LED.LEDTime), "SeparatorColor", "Text");
            SetColorProperty(Tennis_Scoreboard_Pro.My.MyProject.Forms.frmController, typeof(MD.LED.LEDTime), "SeparatorColor", "Text");
            SetColorProperty(this, typeof(Label), "ForeColor", "Text");
            SetColorProperty(Tennis_Scoreboard_Pro.My.MyProject.Forms.frmController, typeof(Label), "ForeColor", "Text");
            // The set panels are not LEDNumber controls, so they are given the number background
            // by hand.
            pnlSetsHome.BackColor = modScoreboard.SBOptions.get_Color("NumberBackground");
            Tennis_Scoreboard_Pro.My.MyProject.Forms.frmController.pnlSetsHome.BackColor = modScoreboard.SBOptions.get_Color("NumberBackground");
            pnlSetsVisitor.BackColor = modScoreboard.SBOptions.get_Color("NumberBackground");
            Tennis_Scoreboard_Pro.My.MyProject.Forms.frmController.pnlSetsVisitor.BackColor = modScoreboard.SBOptions.get_Color("NumberBackground");
            ledtTimeOfDay.ForeColor = modScoreboard.SBOptions.get_Color("TimeOfDay");
            Tennis_Scoreboard_Pro.My.MyProject.Forms.frmController.ledtTimeOfDay.ForeColor = modScoreboard.SBOptions.get_Color("TimeOfDay");
            ledtMatchTime.ForeColor = modScoreboard.SBOptions.get_Color("MatchTime");
            Tennis_Scoreboard_Pro.My.MyProject.Forms.frmController.ledtMatchTime.ForeColor = modScoreboard.SBOptions.get_Color("MatchTime");
            lblTimeout.BackColor = modScoreboard.SBOptions.get_Color("NumberBackground");
            Tennis_Scoreboard_Pro.My.MyProject.Forms.frmController.lblTimeout.BackColor = modScoreboard.SBOptions.get_Color("NumberBackground");
            lblTimeout.ForeColor = modScoreboard.SBOptions.get_Color("MatchTime");
            Tennis_Scoreboard_Pro.My.MyProject.Forms.frmController.lblTimeout.ForeColor = modScoreboard.SBOptions.get_Color("MatchTime");
            lblTeamNameHome1.ForeColor = modScoreboard.SBOptions.get_Color("HomeTeam");
            Tennis_Scoreboard_Pro.My.MyProject.Forms.frmController.lblTeamNameHome1.ForeColor = modScoreboard.SBOptions.get_Color("HomeTeam");
            lblTeamNameHome2.ForeColor = modScoreboard.SBOptions.get_Color("HomeTeam");
            Tennis_Scoreboard_Pro.My.MyProject.Forms.frmController.lblTeamNameHome2.ForeColor = modScoreboard.SBOptions.get_Color("HomeTeam");
            lblTeamNameVisitor1.ForeColor = modScoreboard.SBOptions.get_Color("VisitorTeam");
            Tennis_Scoreboard_Pro.My.MyProject.Forms.frmController.lblTeamNameVisitor1.ForeColor = modScoreboard.SBOptions.get_Color("VisitorTeam");
            lblTeamNameVisitor2.ForeColor = modScoreboard.SBOptions.get_Color("VisitorTeam");
            Tennis_Scoreboard_Pro.My.MyProject.Forms.frmController.lblTeamNameVisitor2.ForeColor = modScoreboard.SBOptions.get_Color("VisitorTeam");
            lednScoreHome.ForeColor = modScoreboard.SBOptions.get_Color("Points");
            Tennis_Scoreboard_Pro.My.MyProject.Forms.frmController.lednScoreHome.ForeColor = modScoreboard.SBOptions.get_Color("Points");
            lednScoreVisitor.ForeColor = modScoreboard.SBOptions.get_Color("Points");
            Tennis_Scoreboard_Pro.My.MyProject.Forms.frmController.lednScoreVisitor.ForeColor = modScoreboard.SBOptions.get_Color("Points");
            lednSetsHome1.ForeColor = modScoreboard.SBOptions.get_Color("Sets");
            Tennis_Scoreboard_Pro.My.MyProject.Forms.frmController.lednSetsHome1.ForeColor = modScoreboard.SBOptions.get_Color("Sets");
            lednSetsHome2.ForeColor = modScoreboard.SBOptions.get_Color("Sets");
            Tennis_Scoreboard_Pro.My.MyProject.Forms.frmController.lednSetsHome2.ForeColor = modScoreboard.SBOptions.get_Color("Sets");
            lednSetsHome3.ForeColor = modScoreboard.SBOptions.get_Color("Sets");
            Tennis_Scoreboard_Pro.My.MyProject.Forms.frmController.lednSetsHome3.ForeColor = modScoreboard.SBOptions.get_Color("Sets");
            lednSetsHome4.ForeColor = modScoreboard.SBOptions.get_Color("Sets");
            Tennis_Scoreboard_Pro.My.MyProject.Forms.frmController.lednSetsHome4.ForeColor = modScoreboard.SBOptions.get_Color("Sets");
            lednSetsHome5.ForeColor = modScoreboard.SBOptions.get_Color("Sets");
            Tennis_Scoreboard_Pro.My.MyProject.Forms.frmController.lednSetsHome5.ForeColor = modScoreboard.SBOptions.get_Color("Sets");
            lednSetsVisitor1.ForeColor = modScoreboard.SBOptions.get_Color("Sets");
            Tennis_Scoreboard_Pro.My.MyProject.Forms.frmController.lednSetsVisitor1.ForeColor = modScoreboard.SBOptions.get_Color("Sets");
            lednSetsVisitor2.ForeColor = modScoreboard.SBOptions.get_Color("Sets");
            Tennis_Scoreboard_Pro.My.MyProject.Forms.frmController.lednSetsVisitor2.ForeColor = modScoreboard.SBOptions.get_Color("Sets");
            lednSetsVisitor3.ForeColor = modScoreboard.SBOptions.get_Color("Sets");
            Tennis_Scoreboard_Pro.My.MyProject.Forms.frmController.lednSetsVisitor3.ForeColor = modScoreboard.SBOptions.get_Color("Sets");
            lednSetsVisitor4.ForeColor = modScoreboard.SBOptions.get_Color("Sets");
            Tennis_Scoreboard_Pro.My.MyProject.Forms.frmController.lednSetsVisitor4.ForeColor = modScoreboard.SBOptions.get_Color("Sets");
            lednSetsVisitor5.ForeColor = modScoreboard.SBOptions.get_Color("Sets");
            Tennis_Scoreboard_Pro.My.MyProject.Forms.frmController.lednSetsVisitor5.ForeColor = modScoreboard.SBOptions.get_Color("Sets");
            shpServeHome1.BorderColor = modScoreboard.SBOptions.get_Color("NumberBackground");
            Tennis_Scoreboard_Pro.My.MyProject.Forms.frmController.shpServeHome1.BorderColor = modScoreboard.SBOptions.get_Color("NumberBackground");
            shpServeHome2.BorderColor = modScoreboard.SBOptions.get_Color("NumberBackground");
            Tennis_Scoreboard_Pro.My.MyProject.Forms.frmController.shpServeHome2.BorderColor = modScoreboard.SBOptions.get_Color("NumberBackground");
            shpServeVisitor1.BorderColor = modScoreboard.SBOptions.get_Color("NumberBackground");
            Tennis_Scoreboard_Pro.My.MyProject.Forms.frmController.shpServeVisitor1.BorderColor = modScoreboard.SBOptions.get_Color("NumberBackground");
            shpServeVisitor2.BorderColor = modScoreboard.SBOptions.get_Color("NumberBackground");
            Tennis_Scoreboard_Pro.My.MyProject.Forms.frmController.shpServeVisitor2.BorderColor = modScoreboard.SBOptions.get_Color("NumberBackground");
            MyHighlight.BackColor = modScoreboard.SBOptions.get_Color("SelectedElement");
            Tennis_Scoreboard_Pro.My.MyProject.Forms.frmController.MyHighlight.BackColor = modScoreboard.SBOptions.get_Color("SelectedElement");
            // Val then Math.Round with banker's rounding: "3.5" gives 4, "2.5" gives 2, and text
            // that is not a number gives 0. checked makes an out-of-range number throw
            // OverflowException instead of wrapping.
            MyHighlight.Thickness = checked((long)Math.Round(Conversion.Val(modScoreboard.SBOptions.get_Text("SelectedThickness"))));
            Tennis_Scoreboard_Pro.My.MyProject.Forms.frmController.MyHighlight.Thickness = checked((long)Math.Round(Conversion.Val(modScoreboard.SBOptions.get_Text("SelectedThickness"))));
            // Only the board's highlight is hidden, and only while the control screen is shown.
            // The selection is then seen on the control screen's own highlight.
            MyHighlight.HideHighlight = lShowController;
            // Clears any selection on both forms after the highlight settings change.
            MyHighlight.SelectedElement(null, false);
            Tennis_Scoreboard_Pro.My.MyProject.Forms.frmController.MyHighlight.SelectedElement(null, false);
            lblTeamNameHome1.Text = modScoreboard.SBOptions.get_Text("PlayerNameHome1");
            Tennis_Scoreboard_Pro.My.MyProject.Forms.frmController.lblTeamNameHome1.Text = modScoreboard.SBOptions.get_Text("PlayerNameHome1");
            lblTeamNameHome2.Text = modScoreboard.SBOptions.get_Text("PlayerNameHome2");
            Tennis_Scoreboard_Pro.My.MyProject.Forms.frmController.lblTeamNameHome2.Text = modScoreboard.SBOptions.get_Text("PlayerNameHome2");
            lblTeamNameVisitor1.Text = modScoreboard.SBOptions.get_Text("PlayerNameVisitor1");
            Tennis_Scoreboard_Pro.My.MyProject.Forms.frmController.lblTeamNameVisitor1.Text = modScoreboard.SBOptions.get_Text("PlayerNameVisitor1");
            lblTeamNameVisitor2.Text = modScoreboard.SBOptions.get_Text("PlayerNameVisitor2");
            Tennis_Scoreboard_Pro.My.MyProject.Forms.frmController.lblTeamNameVisitor2.Text = modScoreboard.SBOptions.get_Text("PlayerNameVisitor2");
            lblTitle.Text = modScoreboard.SBOptions.get_Text("Title");
            lblPoints.Text = modScoreboard.SBOptions.get_Text("Points");
            lblSets.Text = modScoreboard.SBOptions.get_Text("Sets");
            lblTimeOfDay.Text = modScoreboard.SBOptions.get_Text("TimeOfDay");
            lblMatchTime.Text = modScoreboard.SBOptions.get_Text("MatchTime");
            lblServe.Text = modScoreboard.SBOptions.get_Text("Serve");
            lblVs.Text = modScoreboard.SBOptions.get_Text("Vs");
            // These are the same captions as above, set on the control screen in a separate block;
            // keep the two lists in step.
            Tennis_Scoreboard_Pro.My.MyProject.Forms.frmController.lblTitle.Text = modScoreboard.SBOptions.get_Text("Title");
            Tennis_Scoreboard_Pro.My.MyProject.Forms.frmController.lblPoints.Text = modScoreboard.SBOptions.get_Text("Points");
            Tennis_Scoreboard_Pro.My.MyProject.Forms.frmController.lblSets.Text = modScoreboard.SBOptions.get_Text("Sets");
            Tennis_Scoreboard_Pro.My.MyProject.Forms.frmController.lblTimeOfDay.Text = modScoreboard.SBOptions.get_Text("TimeOfDay");
            Tennis_Scoreboard_Pro.My.MyProject.Forms.frmController.lblMatchTime.Text = modScoreboard.SBOptions.get_Text("MatchTime");
            Tennis_Scoreboard_Pro.My.MyProject.Forms.frmController.lblServe.Text = modScoreboard.SBOptions.get_Text("Serve");
            Tennis_Scoreboard_Pro.My.MyProject.Forms.frmController.lblVs.Text = modScoreboard.SBOptions.get_Text("Vs");
            picScoreboardLogo.ImageLocation = modScoreboard.SBOptions.get_Picture("ScoreboardLogo");
            Tennis_Scoreboard_Pro.My.MyProject.Forms.frmController.picScoreboardLogo.ImageLocation = modScoreboard.SBOptions.get_Picture("ScoreboardLogo");
            // Sounds are set on the board alone. The control screen's buttons and keys play them
            // through the board.
            psEndOfMatchBuzzer.SoundLocation = modScoreboard.SBOptions.get_Sound("EndOfPeriod");
            psEndOfTimeOutHorn.SoundLocation = modScoreboard.SBOptions.get_Sound("EndOfTimeOut");
            psBuzzer.SoundLocation = modScoreboard.SBOptions.get_Sound("Buzzer");
            psHorn.SoundLocation = modScoreboard.SBOptions.get_Sound("Horn");
            Collection lExcluded = null;
            MD.Common.CommonFunctions.SetDigitType(this, modScoreboard.SBOptions.get_DigitType("DigitType"), ref lExcluded);
            // lExcluded is passed by ref, so it is reset to make the control screen's call start
            // from null and not from whatever the first call left in it.
            lExcluded = null;
            MD.Common.CommonFunctions.SetDigitType(Tennis_Scoreboard_Pro.My.MyProject.Forms.frmController, modScoreboard.SBOptions.get_DigitType("DigitType"), ref lExcluded);
            // Clear keys are set on the board's holders only. The control screen forwards its keys
            // to the board's handlers.
            hScoreNormalH.ClearKey = modScoreboard.SBOptions["Clear"];
            hScoreNormalV.ClearKey = modScoreboard.SBOptions["Clear"];
            hScoreTieBreakH.ClearKey = modScoreboard.SBOptions["Clear"];
            hScoreTieBreakV.ClearKey = modScoreboard.SBOptions["Clear"];
            hSetsHome1.ClearKey = modScoreboard.SBOptions["Clear"];
            hSetsHome2.ClearKey = modScoreboard.SBOptions["Clear"];
            hSetsHome3.ClearKey = modScoreboard.SBOptions["Clear"];
            hSetsHome4.ClearKey = modScoreboard.SBOptions["Clear"];
            hSetsHome5.ClearKey = modScoreboard.SBOptions["Clear"];
            hSetsVisitor1.ClearKey = modScoreboard.SBOptions["Clear"];
            hSetsVisitor2.ClearKey = modScoreboard.SBOptions["Clear"];
            hSetsVisitor3.ClearKey = modScoreboard.SBOptions["Clear"];
            hSetsVisitor4.ClearKey = modScoreboard.SBOptions["Clear"];
            hSetsVisitor5.ClearKey = modScoreboard.SBOptions["Clear"];
            hMatchTime.CountDirection = modScoreboard.SBOptions.get_ClockDirection("ClockDirection");
            hMatchTime.CountUpToTime = modScoreboard.SBOptions.get_Time("MatchLength");
            hTimeOutTime.CountUpToTime = modScoreboard.SBOptions.get_Time("TimeOutLength");
            UpdateServe();
            // setup for remote control
            RemoteSetupComponents();
            // Shown or hidden last, after both forms are styled, so the control screen never
            // appears with the previous colours and texts.
            if (lShowController)
            {
                Tennis_Scoreboard_Pro.My.MyProject.Forms.frmController.Show();
            }
            else
            {
                Tennis_Scoreboard_Pro.My.MyProject.Forms.frmController.Hide();
            }
        }

        // set a color option on all controls of a type and store the color back
        private void SetColorProperty(Control target, Type controlType, string propertyName, string optionName)
        {
            MD.Options.OptionStore options = modScoreboard.SBOptions;
            // SetProperty takes every argument by ref and the value as object, so each goes
            // through a local and the colour is boxed here.
            object value = options.get_Color(optionName);
            Collection excluded = null;
            MD.Common.CommonFunctions.SetProperty(ref target, ref controlType, ref propertyName, ref value, ref excluded);
            // Whatever SetProperty leaves in its ref argument is stored back as the option. Null
            // becomes default(Color), which is Color.Empty.
            options.set_Color(optionName, value == null ? default(Color) : (Color)value);
        }

        /// <summary>
        /// This is internal so the control screen can forward its KeyUp here.
        /// </summary>
        internal void frmScoreboard_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // A release only matters for the sounds that play while their key is held down. Every
            // other key is ignored here.
            switch (e.KeyCode)
            {
                // The keys are read from the options on every release, so a key changed in the
                // options applies at once. If Buzzer and Horn share a key, only the first matching
                // case runs, so only the buzzer is stopped.
                case var key when key == modScoreboard.SBOptions["Buzzer"]:
                    {
                        BuzzerStop();
                        break;
                    }

                case var key when key == modScoreboard.SBOptions["Horn"]:
                    {
                        HornStop();
                        break;
                    }
            }
        }
    }
}
