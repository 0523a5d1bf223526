/*
 * Sets up and runs the main scoreboard window, which is mirrored by a second controller form. Load
 * checks registration, fills the shared option store with defaults and reads saved values, ties
 * each time and score handler to one LED on this form and one on the controller, and starts the
 * web remote server. Later events keep both forms in step: clock ticks refresh the time displays,
 * handler events detect the end of match or timeout time, and a timer repeats the registration
 * check. Most state lives in modScoreboard (MyReg, SBOptions, m_oRemoteOptions), which every
 * method here reads.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;

namespace Tennis_Scoreboard_Pro
{
	internal partial class frmScoreboard : System.Windows.Forms.Form
	{
		
		/// <summary>
		/// Runs once when the form loads, and the order matters. Registration is checked first so a
		/// Quit result exits before anything else is built. Option defaults are registered before
		/// saved values are loaded. Handlers are bound to their LEDs before UpdateClocks,
		/// ApplyOptions and NewMatch write to them. The window state is restored before the text
		/// sizers exist, and the remote server is configured last.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
		
		private void frmScoreboard_Load(object sender, System.EventArgs e)
		{
			// These program codes are registered before VerifyRegStartUp runs; ShowRegDuringRun
			// later picks between three of them.
			modScoreboard.MyReg.AddLowerProgramCode(1177);
			modScoreboard.MyReg.AddLowerProgramCode(1234);
			modScoreboard.MyReg.AddLowerProgramCode(1083);
			modScoreboard.MyReg.AddLowerProgramCode(1082);
			modScoreboard.MyReg.TrialUnlimited();
			modScoreboard.MyReg.HideSerialReg = false;
			modScoreboard.MyReg.RegisterNowURL = "http://www.vendor.example/register";
			modScoreboard.MyReg.Icon = this.Icon;
			
			// On a Quit result, Exit is followed by an immediate return so the rest of the setup
			// never runs on a form that is closing.
			if (modScoreboard.MyReg.VerifyRegStartUp() == MD.Registration.RegMain.VerifyRegReturn.Quit)
			{
				Application.Exit();
				return;
			}
			
			UpdateCreatedBy();
			
			// The stretch helper records the layout now, so SizeChanged can later scale everything
			// from these recorded properties.
			Control oStretchControl = this;
			Collection oStretchExclusions = null;
			this.m_oStretch = new MD.Common.Stretch(ref oStretchControl, ref oStretchExclusions);
			m_oStretch.RecordProps();
			// The list of disallowed keys is filled before any default key is added to the same
			// store.
			DisallowedKeys(modScoreboard.SBOptions);
			// Default hot keys, colours, texts, sounds and times are each registered under a name,
			// and LoadFromRegistry then runs against the full set of named entries.
			modScoreboard.SBOptions.KeyAdd("StartStopMatchTime", Keys.S);
			modScoreboard.SBOptions.KeyAdd("ResetMatchTime", Keys.R);
			modScoreboard.SBOptions.KeyAdd("Horn", Keys.G);
			modScoreboard.SBOptions.KeyAdd("Buzzer", Keys.B);
			modScoreboard.SBOptions.KeyAdd("HomeScorePlus1", Keys.Insert);
			modScoreboard.SBOptions.KeyAdd("VisitorScorePlus1", Keys.Delete);
			modScoreboard.SBOptions.KeyAdd("TieBreak", Keys.T);
			modScoreboard.SBOptions.KeyAdd("NewGame", Keys.N);
			modScoreboard.SBOptions.KeyAdd("NewMatch", Keys.M);
			modScoreboard.SBOptions.KeyAdd("Clear", Keys.Back);
			modScoreboard.SBOptions.KeyAdd("TimeOut", Keys.Pause);
			modScoreboard.SBOptions.ColorAdd("FormBackground", Color.Green);
			modScoreboard.SBOptions.ColorAdd("NumberBackground", Color.Black);
			modScoreboard.SBOptions.ColorAdd("Sets", Color.Yellow);
			modScoreboard.SBOptions.ColorAdd("Points", Color.Yellow);
			modScoreboard.SBOptions.ColorAdd("HomeTeam", Color.White);
			modScoreboard.SBOptions.ColorAdd("VisitorTeam", Color.White);
			modScoreboard.SBOptions.ColorAdd("Text", Color.White);
			modScoreboard.SBOptions.ColorAdd("TimeOfDay", Color.Orange);
			modScoreboard.SBOptions.ColorAdd("MatchTime", Color.Orange);
			modScoreboard.SBOptions.ColorAdd("ServeIndicators", Color.Yellow);
			modScoreboard.SBOptions.ColorAdd("SelectedElement", Color.Orange);
			// Flags and numbers are kept as text, so "1" and "0" here are read back later with
			// Conversions calls.
			modScoreboard.SBOptions.TextAdd("SelectedThickness", Conversions.ToString(0));
			modScoreboard.SBOptions.TextAdd("PlayerNameHome1", "Home Player 1");
			modScoreboard.SBOptions.TextAdd("PlayerNameHome2", "Home Player 2");
			modScoreboard.SBOptions.TextAdd("PlayerNameVisitor1", "Visitor Player 1");
			modScoreboard.SBOptions.TextAdd("PlayerNameVisitor2", "Visitor Player 2");
			modScoreboard.SBOptions.PictureAdd("ScoreboardLogo", "");
			// Sound files are looked for in the application's own folder.
			modScoreboard.SBOptions.SoundAdd("EndOfPeriod", My.MyProject.Application.Info.DirectoryPath + "\\" + "Buzzer.wav");
			modScoreboard.SBOptions.SoundAdd("EndOfTimeOut", My.MyProject.Application.Info.DirectoryPath + "\\" + "Horn.wav");
			modScoreboard.SBOptions.SoundAdd("Buzzer", My.MyProject.Application.Info.DirectoryPath + "\\" + "BuzzerLoop.wav");
			modScoreboard.SBOptions.SoundAdd("Horn", My.MyProject.Application.Info.DirectoryPath + "\\" + "HornLoop.wav");
			modScoreboard.SBOptions.TimeAdd("MatchLength", new TimeSpan(9, 59, 0));
			modScoreboard.SBOptions.TimeAdd("TimeOutLength", new TimeSpan(0, 0, 30));
			modScoreboard.SBOptions.TextAdd("ShowControlScreen", Conversions.ToString(1));
			modScoreboard.SBOptions.TextAdd("SaveWindowState", Conversions.ToString(1));
			modScoreboard.SBOptions.TextAdd("ShowHelpAfterSplash", Conversions.ToString(1));
			modScoreboard.SBOptions.TextAdd("ConfirmNewGame", Conversions.ToString(1));
			modScoreboard.SBOptions.TextAdd("ConfirmNewMatch", Conversions.ToString(1));
			modScoreboard.SBOptions.TextAdd("Title", "Tennis");
			modScoreboard.SBOptions.TextAdd("Points", "Points");
			modScoreboard.SBOptions.TextAdd("Sets", "Sets");
			modScoreboard.SBOptions.TextAdd("TimeOfDay", "Time of Day");
			modScoreboard.SBOptions.TextAdd("MatchTime", "Match Time");
			modScoreboard.SBOptions.TextAdd("Serve", "Serve");
			modScoreboard.SBOptions.TextAdd("Vs", "VS");
			modScoreboard.SBOptions.DigitTypeAdd("DigitType", MD.LED.LEDTypeEnum.Segments);
			modScoreboard.SBOptions.ClockDirectionAdd("ClockDirection", MD.Timing.TimeKeeper.CountDirectionEnum.Up);
			modScoreboard.SBOptions.LoadFromRegistry("Tennis Scoreboard Pro");
			
			// When code 1083 needs an override, the control screen option is turned off and the
			// change is saved at once, so the saved value also reads 0.
			if (modScoreboard.MyReg.ProgramCodeRequiresOverride(1083))
			{
				modScoreboard.SBOptions.set_Text("ShowControlScreen", Conversions.ToString(0));
				modScoreboard.SBOptions.SaveToRegistry("Tennis Scoreboard Pro");
			}
			
			// Each handler gets two LEDs: the one on this form and the matching one on the
			// controller. The reference goes through a local because AddLEDTime takes it by ref,
			// and the local is written back so the field keeps whatever the handler leaves there.
			MD.LED.LEDTime matchTimeLed1 = this.ledtMatchTime;
			this.hMatchTime.AddLEDTime(ref matchTimeLed1);
			this.ledtMatchTime = matchTimeLed1;
			MD.LED.LEDTime matchTimeLed2 = Tennis_Scoreboard_Pro.My.MyProject.Forms.frmController.ledtMatchTime;
			this.hMatchTime.AddLEDTime(ref matchTimeLed2);
			Tennis_Scoreboard_Pro.My.MyProject.Forms.frmController.ledtMatchTime = matchTimeLed2;
			this.hMatchTime.TimeMode = MD.Handlers.TimeHandler.TimeModeEnum.HoursMinutes;
			// The timeout handler is bound to the same match time LEDs as hMatchTime, so only one
			// of them may draw at a time. It starts disabled and cannot be typed into.
			this.hTimeOutTime.Enabled = false;
			this.hTimeOutTime.AllowUserEntry = false;
			MD.LED.LEDTime timeOutLed1 = this.ledtMatchTime;
			this.hTimeOutTime.AddLEDTime(ref timeOutLed1);
			this.ledtMatchTime = timeOutLed1;
			MD.LED.LEDTime timeOutLed2 = Tennis_Scoreboard_Pro.My.MyProject.Forms.frmController.ledtMatchTime;
			this.hTimeOutTime.AddLEDTime(ref timeOutLed2);
			Tennis_Scoreboard_Pro.My.MyProject.Forms.frmController.ledtMatchTime = timeOutLed2;
			MD.LED.LEDNumber scoreNormalHomeLed1 = this.lednScoreHome;
			this.hScoreNormalH.AddLEDNumber(ref scoreNormalHomeLed1);
			this.lednScoreHome = scoreNormalHomeLed1;
			MD.LED.LEDNumber scoreNormalHomeLed2 = Tennis_Scoreboard_Pro.My.MyProject.Forms.frmController.lednScoreHome;
			this.hScoreNormalH.AddLEDNumber(ref scoreNormalHomeLed2);
			Tennis_Scoreboard_Pro.My.MyProject.Forms.frmController.lednScoreHome = scoreNormalHomeLed2;
			MD.LED.LEDNumber scoreNormalVisitorLed1 = this.lednScoreVisitor;
			this.hScoreNormalV.AddLEDNumber(ref scoreNormalVisitorLed1);
			this.lednScoreVisitor = scoreNormalVisitorLed1;
			MD.LED.LEDNumber scoreNormalVisitorLed2 = Tennis_Scoreboard_Pro.My.MyProject.Forms.frmController.lednScoreVisitor;
			this.hScoreNormalV.AddLEDNumber(ref scoreNormalVisitorLed2);
			Tennis_Scoreboard_Pro.My.MyProject.Forms.frmController.lednScoreVisitor = scoreNormalVisitorLed2;
			// The tie break handlers share the score LEDs with the normal score handlers and start
			// disabled, so the normal score owns the display.
			this.hScoreTieBreakH.Enabled = false;
			MD.LED.LEDNumber tieBreakHomeLed1 = this.lednScoreHome;
			this.hScoreTieBreakH.AddLEDNumber(ref tieBreakHomeLed1);
			this.lednScoreHome = tieBreakHomeLed1;
			MD.LED.LEDNumber tieBreakHomeLed2 = Tennis_Scoreboard_Pro.My.MyProject.Forms.frmController.lednScoreHome;
			this.hScoreTieBreakH.AddLEDNumber(ref tieBreakHomeLed2);
			Tennis_Scoreboard_Pro.My.MyProject.Forms.frmController.lednScoreHome = tieBreakHomeLed2;
			this.hScoreTieBreakV.Enabled = false;
			MD.LED.LEDNumber tieBreakVisitorLed1 = this.lednScoreVisitor;
			this.hScoreTieBreakV.AddLEDNumber(ref tieBreakVisitorLed1);
			this.lednScoreVisitor = tieBreakVisitorLed1;
			MD.LED.LEDNumber tieBreakVisitorLed2 = Tennis_Scoreboard_Pro.My.MyProject.Forms.frmController.lednScoreVisitor;
			this.hScoreTieBreakV.AddLEDNumber(ref tieBreakVisitorLed2);
			Tennis_Scoreboard_Pro.My.MyProject.Forms.frmController.lednScoreVisitor = tieBreakVisitorLed2;
			// Each of the five set columns, for home and for visitor, has its own handler, which
			// drives both forms.
			MD.LED.LEDNumber setsHome1Led1 = this.lednSetsHome1;
			this.hSetsHome1.AddLEDNumber(ref setsHome1Led1);
			this.lednSetsHome1 = setsHome1Led1;
			MD.LED.LEDNumber setsHome1Led2 = Tennis_Scoreboard_Pro.My.MyProject.Forms.frmController.lednSetsHome1;
			this.hSetsHome1.AddLEDNumber(ref setsHome1Led2);
			Tennis_Scoreboard_Pro.My.MyProject.Forms.frmController.lednSetsHome1 = setsHome1Led2;
			MD.LED.LEDNumber setsHome2Led1 = this.lednSetsHome2;
			this.hSetsHome2.AddLEDNumber(ref setsHome2Led1);
			this.lednSetsHome2 = setsHome2Led1;
			MD.LED.LEDNumber setsHome2Led2 = Tennis_Scoreboard_Pro.My.MyProject.Forms.frmController.lednSetsHome2;
			this.hSetsHome2.AddLEDNumber(ref setsHome2Led2);
			Tennis_Scoreboard_Pro.My.MyProject.Forms.frmController.lednSetsHome2 = setsHome2Led2;
			MD.LED.LEDNumber setsHome3Led1 = this.lednSetsHome3;
			this.hSetsHome3.AddLEDNumber(ref setsHome3Led1);
			this.lednSetsHome3 = setsHome3Led1;
			MD.LED.LEDNumber setsHome3Led2 = Tennis_Scoreboard_Pro.My.MyProject.Forms.frmController.lednSetsHome3;
			this.hSetsHome3.AddLEDNumber(ref setsHome3Led2);
			Tennis_Scoreboard_Pro.My.MyProject.Forms.frmController.lednSetsHome3 = setsHome3Led2;
			MD.LED.LEDNumber setsHome4Led1 = this.lednSetsHome4;
			this.hSetsHome4.AddLEDNumber(ref setsHome4Led1);
			this.lednSetsHome4 = setsHome4Led1;
			MD.LED.LEDNumber setsHome4Led2 = Tennis_Scoreboard_Pro.My.MyProject.Forms.frmController.lednSetsHome4;
			this.hSetsHome4.AddLEDNumber(ref setsHome4Led2);
			Tennis_Scoreboard_Pro.My.MyProject.Forms.frmController.lednSetsHome4 = setsHome4Led2;
			MD.LED.LEDNumber setsHome5Led1 = this.lednSetsHome5;
			this.hSetsHome5.AddLEDNumber(ref setsHome5Led1);
			this.lednSetsHome5 = setsHome5Led1;
			MD.LED.LEDNumber setsHome5Led2 = Tennis_Scoreboard_Pro.My.MyProject.Forms.frmController.lednSetsHome5;
			this.hSetsHome5.AddLEDNumber(ref setsHome5Led2);
			Tennis_Scoreboard_Pro.My.MyProject.Forms.frmController.lednSetsHome5 = setsHome5Led2;
			MD.LED.LEDNumber setsVisitor1Led1 = this.lednSetsVisitor1;
			this.hSetsVisitor1.AddLEDNumber(ref setsVisitor1Led1);
			this.lednSetsVisitor1 = setsVisitor1Led1;
			MD.LED.LEDNumber setsVisitor1Led2 = Tennis_Scoreboard_Pro.My.MyProject.Forms.frmController.lednSetsVisitor1;
			this.hSetsVisitor1.AddLEDNumber(ref setsVisitor1Led2);
			Tennis_Scoreboard_Pro.My.MyProject.Forms.frmController.lednSetsVisitor1 = setsVisitor1Led2;
			MD.LED.LEDNumber setsVisitor2Led1 = this.lednSetsVisitor2;
			this.hSetsVisitor2.AddLEDNumber(ref setsVisitor2Led1);
			this.lednSetsVisitor2 = setsVisitor2Led1;
			MD.LED.LEDNumber setsVisitor2Led2 = Tennis_Scoreboard_Pro.My.MyProject.Forms.frmController.lednSetsVisitor2;
			this.hSetsVisitor2.AddLEDNumber(ref setsVisitor2Led2);
			Tennis_Scoreboard_Pro.My.MyProject.Forms.frmController.lednSetsVisitor2 = setsVisitor2Led2;
			MD.LED.LEDNumber setsVisitor3Led1 = this.lednSetsVisitor3;
			this.hSetsVisitor3.AddLEDNumber(ref setsVisitor3Led1);
			this.lednSetsVisitor3 = setsVisitor3Led1;
			MD.LED.LEDNumber setsVisitor3Led2 = Tennis_Scoreboard_Pro.My.MyProject.Forms.frmController.lednSetsVisitor3;
			this.hSetsVisitor3.AddLEDNumber(ref setsVisitor3Led2);
			Tennis_Scoreboard_Pro.My.MyProject.Forms.frmController.lednSetsVisitor3 = setsVisitor3Led2;
			MD.LED.LEDNumber setsVisitor4Led1 = this.lednSetsVisitor4;
			this.hSetsVisitor4.AddLEDNumber(ref setsVisitor4Led1);
			this.lednSetsVisitor4 = setsVisitor4Led1;
			MD.LED.LEDNumber setsVisitor4Led2 = Tennis_Scoreboard_Pro.My.MyProject.Forms.frmController.lednSetsVisitor4;
			this.hSetsVisitor4.AddLEDNumber(ref setsVisitor4Led2);
			Tennis_Scoreboard_Pro.My.MyProject.Forms.frmController.lednSetsVisitor4 = setsVisitor4Led2;
			MD.LED.LEDNumber setsVisitor5Led1 = this.lednSetsVisitor5;
			this.hSetsVisitor5.AddLEDNumber(ref setsVisitor5Led1);
			this.lednSetsVisitor5 = setsVisitor5Led1;
			MD.LED.LEDNumber setsVisitor5Led2 = Tennis_Scoreboard_Pro.My.MyProject.Forms.frmController.lednSetsVisitor5;
			this.hSetsVisitor5.AddLEDNumber(ref setsVisitor5Led2);
			Tennis_Scoreboard_Pro.My.MyProject.Forms.frmController.lednSetsVisitor5 = setsVisitor5Led2;
			
			// The LEDs are all bound by now, so the first clock refresh, the colour pass and the
			// match reset can write to them.
			this.UpdateClocks();
			this.ApplyOptions();
			this.NewMatch();
			
			string sProgramName = "Tennis Scoreboard Pro";
			string sWindowName = cWindowName;
			Form oWindowForm = this;
			this.m_oWindowState = new MD.Common.WindowState(ref sProgramName, ref sWindowName, ref oWindowForm);
			bool bLoadedWindowState = false;
			// A saved window position is used only when the SaveWindowState option allows it and
			// the load succeeds. Otherwise the form is maximized when the control screen is off,
			// because it is then the only window, and left Normal when it is on.
			if (modScoreboard.SaveWindowState())
			{
				bLoadedWindowState = m_oWindowState.Load();
			}
			
			if (bLoadedWindowState == false)
			{
				if (Conversions.ToDouble(modScoreboard.SBOptions.get_Text("ShowControlScreen")) == 0)
				{
					this.WindowState = FormWindowState.Maximized;
				}
				else
				{
					this.WindowState = FormWindowState.Normal;
				}
			}
			
			// The four team name labels share one sizer, while every other label gets its own.
			// SizeChanged tests tasTeamNames before refreshing any of them.
			this.tasTeamNames = new MD.Common.TextAutoSize(false, this.lblTeamNameHome1, this.lblTeamNameHome2, this.lblTeamNameVisitor1, this.lblTeamNameVisitor2);
			this.tasTitle = new MD.Common.TextAutoSize(false, this.lblTitle);
			this.tasPoints = new MD.Common.TextAutoSize(false, this.lblPoints);
			this.tasSets = new MD.Common.TextAutoSize(false, this.lblSets);
			this.tasServe = new MD.Common.TextAutoSize(false, this.lblServe);
			this.tasVs = new MD.Common.TextAutoSize(false, this.lblVs);
			this.tasTimeOfDay = new MD.Common.TextAutoSize(false, this.lblTimeOfDay);
			this.tasMatchTime = new MD.Common.TextAutoSize(false, this.lblMatchTime);
			// The remote options are configured before they are loaded, so the load has named
			// entries to fill.
			this.RemoteConfigureOptionStore(ref modScoreboard.m_oRemoteOptions);
			modScoreboard.m_oRemoteOptions.LoadFromRegistry("Tennis Scoreboard Pro");
			
			// Under an override for code 1177 the remote is forced off for this session only.
			// Unlike the control screen case above, nothing is saved.
			if (modScoreboard.MyReg.ProgramCodeRequiresOverride(1177))
			{
				modScoreboard.m_oRemoteOptions.set_Text("RemoteRunning", Conversions.ToString(false));
			}
			
			MD.HttpRemote.HttpRemoteServer oRemoteServer = this.m_oRemoteServer;
			// The server is built from the options before the realm and page bindings are set, and
			// it is started or stopped last using the RemoteRunning flag.
			this.RemoteConfigureServerFromOptions(ref oRemoteServer, ref modScoreboard.m_oRemoteOptions);
			this.m_oRemoteServer = oRemoteServer;
			this.m_oRemoteServer.BasicAuthRealm = Application.ProductName;
			this.RemoteSetPageBindings();
			bool bRemoteRunning = Conversions.ToBoolean(modScoreboard.m_oRemoteOptions.get_Text("RemoteRunning"));
			oRemoteServer = this.m_oRemoteServer;
			sProgramName = "Tennis Scoreboard Pro";
			this.RemoteSetServerRunning(bRemoteRunning, ref oRemoteServer, ref modScoreboard.m_oRemoteOptions, ref sProgramName);
			this.m_oRemoteServer = oRemoteServer;
		}
		
		/// <summary>
		/// Leaves tie break mode and clears the serve indicator; sets and the clock are left alone.
		/// </summary>
		private void NewGame()
		{
			this.IsTieBreakMode = false;
			this.ServeNone();
		}
		
		/// <summary>
		/// Resets to the start of a match. An active timeout is left first through TimeOutPressed.
		/// The match time display is then made active, the clock is reset, the game state is
		/// cleared through NewGame, and all ten set values are blanked.
		/// </summary>
		private void NewMatch()
		{
			if (this.ShowMode == frmScoreboard.ShowModeEnum.Timeout)
			{
				this.TimeOutPressed();
			} // Clear a timeout
			if (this.ShowMode != frmScoreboard.ShowModeEnum.MatchTime)
			{
				this.ShowMode = frmScoreboard.ShowModeEnum.MatchTime;
				this.hMatchTime.Enabled = true;
			} // make sure match time is being displayed
			
			this.MatchTimeReset();
			
			this.NewGame();
			
			this.hSetsHome1.Value = "";
			this.hSetsHome2.Value = "";
			this.hSetsHome3.Value = "";
			this.hSetsHome4.Value = "";
			this.hSetsHome5.Value = "";
			
			this.hSetsVisitor1.Value = "";
			this.hSetsVisitor2.Value = "";
			this.hSetsVisitor3.Value = "";
			this.hSetsVisitor4.Value = "";
			this.hSetsVisitor5.Value = "";
		}
		
		/// <summary>
		/// Adds keys that cannot be given to any scoreboard action: Escape, F1, F2, F10, F11, the
		/// top-row and keypad digits, the arrows, Space, Return, and several modifier, lock and
		/// punctuation keys.
		/// </summary>
		private void DisallowedKeys(MD.Options.OptionStore SBOptionStore)
		{
			SBOptionStore.KeyDisallow(Keys.Escape);
			SBOptionStore.KeyDisallow(Keys.F1);
			SBOptionStore.KeyDisallow(Keys.F2);
			SBOptionStore.KeyDisallow(Keys.F10);
			SBOptionStore.KeyDisallow(Keys.F11);
			
			SBOptionStore.KeyDisallow(Keys.Capital);
			SBOptionStore.KeyDisallow(Keys.Tab);
			SBOptionStore.KeyDisallow(Keys.Menu);
			SBOptionStore.KeyDisallow(Keys.Oemplus);
			SBOptionStore.KeyDisallow(Keys.OemMinus);
			SBOptionStore.KeyDisallow(Keys.Return);
			SBOptionStore.KeyDisallow(Keys.Subtract);
			SBOptionStore.KeyDisallow(Keys.Add);
			SBOptionStore.KeyDisallow(Keys.OemPeriod);
			SBOptionStore.KeyDisallow(Keys.OemSemicolon);
			SBOptionStore.KeyDisallow(Keys.Decimal);
			SBOptionStore.KeyDisallow(Keys.NumLock);
			SBOptionStore.KeyDisallow(Keys.Scroll);
			SBOptionStore.KeyDisallow(Keys.LWin);
			SBOptionStore.KeyDisallow(Keys.RWin);
			SBOptionStore.KeyDisallow(Keys.Apps);
			
			SBOptionStore.KeyDisallow(Keys.D0);
			SBOptionStore.KeyDisallow(Keys.D1);
			SBOptionStore.KeyDisallow(Keys.D2);
			SBOptionStore.KeyDisallow(Keys.D3);
			SBOptionStore.KeyDisallow(Keys.D4);
			SBOptionStore.KeyDisallow(Keys.D5);
			SBOptionStore.KeyDisallow(Keys.D6);
			SBOptionStore.KeyDisallow(Keys.D7);
			SBOptionStore.KeyDisallow(Keys.D8);
			SBOptionStore.KeyDisallow(Keys.D9);
			
			SBOptionStore.KeyDisallow(Keys.NumPad0);
			SBOptionStore.KeyDisallow(Keys.NumPad1);
			SBOptionStore.KeyDisallow(Keys.NumPad2);
			SBOptionStore.KeyDisallow(Keys.NumPad3);
			SBOptionStore.KeyDisallow(Keys.NumPad4);
			SBOptionStore.KeyDisallow(Keys.NumPad5);
			SBOptionStore.KeyDisallow(Keys.NumPad6);
			SBOptionStore.KeyDisallow(Keys.NumPad7);
			SBOptionStore.KeyDisallow(Keys.NumPad8);
			SBOptionStore.KeyDisallow(Keys.NumPad9);
			
			SBOptionStore.KeyDisallow(Keys.Up);
			SBOptionStore.KeyDisallow(Keys.Down);
			SBOptionStore.KeyDisallow(Keys.Left);
			SBOptionStore.KeyDisallow(Keys.Right);
			
			SBOptionStore.KeyDisallow(Keys.Space);
		}
		
		/// <summary>
		/// Runs after the form is first shown. The splash is shown modally, owned by the controller
		/// when that form is visible and by this form otherwise. Options are applied again once the
		/// splash closes.
		/// </summary>
		private void frmScoreboard_Shown(object sender, System.EventArgs e)
		{
			if (My.MyProject.Forms.frmController.Visible)
			{
				My.MyProject.Forms.frmController.Focus();
				My.MyProject.Forms.frmSplash.ShowDialog(My.MyProject.Forms.frmController);
			}
			else
			{
				My.MyProject.Forms.frmSplash.ShowDialog(this);
			}
			
			this.ApplyOptions();
			
			// The registration timer starts only after the splash dialog has returned.
			this.tmrReg.Enabled = true;
			
			if (Conversions.ToBoolean(modScoreboard.SBOptions.get_Text("ShowHelpAfterSplash")))
			{
				this.ShowHelp();
			}
			
			// Both forms are added to the list of containers for the unlicensed notice.
			modScoreboard.MyReg.UnlicensedNoticeContainers.Add(this);
			modScoreboard.MyReg.UnlicensedNoticeContainers.Add(My.MyProject.Forms.frmController);
		}
		
		/// <summary>
		/// Rescales every control from the layout recorded in Load. The null check skips size
		/// changes that arrive before Load has created the stretch helper.
		/// </summary>
		private void frmScoreboard_SizeChanged(object sender, System.EventArgs e)
		{
			if (this.m_oStretch != null)
			{
				// The form is covered while controls move and resize, then uncovered, and the
				// options are applied to the new sizes.
				this.m_oCover.Cover();
				Collection oStretchExclusions = null;
				this.m_oStretch.StretchProps(ref oStretchExclusions);
				this.m_oCover.Uncover();
				this.ApplyOptions();
				// tasTeamNames stands in for all eight sizers because Load creates them together.
				// A resize between the stretch setup and that point in Load, such as setting
				// WindowState, skips the font refresh.
				if (this.tasTeamNames != null)
				{
					this.tasTeamNames.RefreshFont();
					this.tasTitle.RefreshFont();
					this.tasPoints.RefreshFont();
					this.tasSets.RefreshFont();
					this.tasServe.RefreshFont();
					this.tasVs.RefreshFont();
					this.tasTimeOfDay.RefreshFont();
					this.tasMatchTime.RefreshFont();
				}
			}
		}
		
		private void tmrReg_Tick(object sender, System.EventArgs e)
		{
			this.ShowRegDuringRun();
		}
		
		/// <summary>
		/// Repeats the registration check while the program runs. The timer is stopped during the
		/// check so another tick cannot start a second check, and it is restarted afterwards.
		/// </summary>
		private void ShowRegDuringRun()
		{
			this.tmrReg.Enabled = false;
			
			Collection Options = new Collection();
			// Only the exact text "1" counts as enabled here.
			bool bControlScreenEnabled = Operators.CompareString(modScoreboard.SBOptions.get_Text("ShowControlScreen"), "1", false) == 0;
			bool bWebRemoteEnabled = Conversions.ToBoolean(modScoreboard.m_oRemoteOptions.get_Text("RemoteRunning"));
			long iReggingProgram;
			// The web remote takes priority over the control screen. With both on, code 1177 is
			// used; with only the control screen, 1083; with neither, 1082.
			if (bWebRemoteEnabled)
			{
				iReggingProgram = 1177;
			}
			else if (bControlScreenEnabled)
			{
				iReggingProgram = 1083;
			}
			else
			{
				iReggingProgram = 1082;
			}
			
			// Options lists each enabled feature whose code needs an override. With both features
			// on and both codes needing overrides, it holds "Web Remote" then "Control Screen".
			if (modScoreboard.MyReg.ProgramCodeRequiresOverride(1177) && bWebRemoteEnabled == true)
			{
				Options.Add("Web Remote");
			}
			
			if (modScoreboard.MyReg.ProgramCodeRequiresOverride(1083) && bControlScreenEnabled == true)
			{
				Options.Add("Control Screen");
			}
			
			modScoreboard.MyReg.VerifyRegDuringRun(15, iReggingProgram, Options, "");
			
			tmrReg.Enabled = true;
			
			// The created-by text is refreshed after each check, as it is after the start-up
			// check.
			UpdateCreatedBy();
		}
		
		/// <summary>
		/// Starting or stopping the match clock updates the controller's buttons and the colon
		/// flashing.
		/// </summary>
		private void hMatchTime_RunningChanged(bool NewRunning)
		{
			this.UpdateControlScreenInterface();
			this.UpdateMatchTimeSeparators();
		}
		
		/// <summary>
		/// Any change to the time itself, whatever Reason says, stops the match clock.
		/// </summary>
		private void hMatchTime_TimeChanged(TimeSpan NewTime, MD.Handlers.TimeHandler.TimeChangedReason Reason)
		{
			this.MatchTimeSetRunning(false);
		}
		
		/// <summary>
		/// Fires the end of match buzzer once, on the tick where the time reaches its limit.
		/// Counting down, the limit is zero: a tick from 00:01 to 00:00 fires, and a later tick
		/// from 00:00 to 00:00 does not, because the previous time is no longer above zero.
		/// Counting up, the limit is CountUpToTime.
		/// </summary>
		private void hMatchTime_TimeTicked(TimeSpan NewTime)
		{
			if (this.hMatchTime.CountDirection == MD.Timing.TimeKeeper.CountDirectionEnum.Down)
			{
				if (m_PreviousMatchTime > TimeSpan.Zero && NewTime == TimeSpan.Zero)
				{
					this.MatchTimeSetRunning(false);
					psEndOfMatchBuzzer.PlayOnce();
				}
			}
			else
			{
				if (m_PreviousMatchTime < hMatchTime.CountUpToTime && NewTime == hMatchTime.CountUpToTime)
				{
					this.MatchTimeSetRunning(false);
					psEndOfMatchBuzzer.PlayOnce();
				}
			}
			// The previous time is stored after the check, so the next tick compares against this
			// one.
			m_PreviousMatchTime = NewTime;
			this.UpdateMatchTimeSeparators();
		}
		
		private void tmrClocks_Tick(object sender, System.EventArgs e)
		{
			this.UpdateClocks();
		}
		
		/// <summary>
		/// Only the handler for the current ShowMode redraws, because match time and timeout share
		/// the same LEDs. The time of day is then written to this form and copied to the
		/// controller.
		/// </summary>
		private void UpdateClocks()
		{
			if (this.ShowMode == frmScoreboard.ShowModeEnum.MatchTime)
			{
				this.hMatchTime.UpdateDisplay();
			}
			else
			{
				this.hTimeOutTime.UpdateDisplay();
			}
			
			this.ledtTimeOfDay.Text = MD.Common.CommonFunctions.GetCurrentTimeForLed();
			My.MyProject.Forms.frmController.ledtTimeOfDay.Text = this.ledtTimeOfDay.Text;
		}
		
		/// <summary>
		/// Arrow keys are marked as input keys so the control receives them as key presses instead
		/// of moving focus.
		/// </summary>
		private void ArrowKeys_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
		{
			if (e.KeyCode == Keys.Left | e.KeyCode == Keys.Right | e.KeyCode == Keys.Up | e.KeyCode == Keys.Down)
			{
				e.IsInputKey = true;
			}
		}
		
		/// <summary>
		/// Entering a control of this kind clears the highlight.
		/// </summary>
		private void HighlightNothing_Enter(object sender, System.EventArgs e)
		{
			this.MyHighlight.SelectNothing();
		}
		
		/// <summary>
		/// The control that receives focus becomes the highlighted element.
		/// </summary>
		private void HighlightElement_Enter(object sender, System.EventArgs e)
		{
			this.MyHighlight.SelectedElement((Control) sender, false);
		}
		
		/// <summary>
		/// The shapes in ShapeContainer1 are scaled through the helper first, and the base class
		/// then scales the ordinary controls. The container goes through a local because the helper
		/// takes it by ref.
		/// </summary>
		protected override void ScaleControl(System.Drawing.SizeF factor, System.Windows.Forms.BoundsSpecified specified)
		{
			Microsoft.VisualBasic.PowerPacks.ShapeContainer oShapeContainer = this.ShapeContainer1;
			MD.Common.CommonFunctions.ScaleShapes(ref oShapeContainer, factor, specified);
			this.ShapeContainer1 = oShapeContainer;
			base.ScaleControl(factor, specified);
		}
		
		/// <summary>
		/// Starts the looping buzzer. A call while it is already looping does nothing, so the sound
		/// is not restarted.
		/// </summary>
		internal void BuzzerStart()
		{
			if (psBuzzer.IsLooping == false)
			{
				psBuzzer.PlayLooping();
			}
		}
		
		/// <summary>
		/// Stops the buzzer whether or not it is playing.
		/// </summary>
		internal void BuzzerStop()
		{
			psBuzzer.StopPlaying();
		}
		
		/// <summary>
		/// Starts the looping horn. A call while it is already looping does nothing.
		/// </summary>
		internal void HornStart()
		{
			if (psHorn.IsLooping == false)
			{
				psHorn.PlayLooping();
			}
		}
		
		internal void HornStop()
		{
			psHorn.StopPlaying();
		}
		
		/// <summary>
		/// Ends a timeout on the tick that crosses from above zero to zero or below, but only while
		/// the timeout is on screen. It stops the timer, sounds the horn once, and calls
		/// TimeOutPressed to switch back. The previous value is updated on every tick.
		/// </summary>
		private void hTimeOutTime_TimeTicked(TimeSpan NewTime)
		{
			if (m_PreviousTimeOutTime > TimeSpan.Zero && NewTime <= TimeSpan.Zero && this.ShowMode == frmScoreboard.ShowModeEnum.Timeout)
			{
				hTimeOutTime.Running = false;
				psEndOfTimeOutHorn.PlayOnce();
				this.TimeOutPressed();
			}
			m_PreviousTimeOutTime = NewTime;
		}
		
		/// <summary>
		/// Each serve marker click selects its player as server.
		/// </summary>
		private void shpServeHome1_Click(object sender, System.EventArgs e)
		{
			this.ServeHome1();
		}
		
		private void shpServeHome2_Click(object sender, System.EventArgs e)
		{
			this.ServeHome2();
		}
		
		private void shpServeVisitor1_Click(object sender, System.EventArgs e)
		{
			this.ServeVisitor1();
		}
		
		private void shpServeVisitor2_Click(object sender, System.EventArgs e)
		{
			this.ServeVisitor2();
		}
		
		/// <summary>
		/// Clicking the serve label clears the serve indicator.
		/// </summary>
		private void lblServe_Click(object sender, System.EventArgs e)
		{
			this.ServeNone();
		}
		
		/// <summary>
		/// Flashes the colons on both match time LEDs while the clock runs: they show on even
		/// seconds and hide on odd ones. For example, at 0:12:07, 7 % 2 is 1, so they are hidden.
		/// When the clock is stopped they are always shown.
		/// </summary>
		private void UpdateMatchTimeSeparators()
		{
			bool bFlash = true;
			if (this.hMatchTime.Running)
			{
				bFlash = (this.hMatchTime.Time.Seconds % 2) == 0;
			}
			this.ledtMatchTime.ShowSeparators = bFlash;
			My.MyProject.Forms.frmController.ledtMatchTime.ShowSeparators = bFlash;
		}
	}
	
}
