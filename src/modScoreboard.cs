/*
 * Holds program-wide shared state: two option stores, the constant key strings under which
 * options, colors, texts, sounds and remote settings are kept, and one registration object shared
 * by the control screen and the scoreboard. The static constructor creates the registration object
 * through the MyReg property, whose setter moves the visibility-change handler to the new
 * instance. That handler stops remote message processing while the registration check is visible.
 * The helper functions read option texts from SBOptions and turn them into booleans.
 */
using MD.Options;
using MD.Registration;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Tennis_Scoreboard_Pro
{
    [StandardModule]
    internal sealed class modScoreboard
    {
        // Objects used by the program.
        public static OptionStore SBOptions = new OptionStore();

        public static OptionStore m_oRemoteOptions = new OptionStore();

        // Program name.
        public const string cProgramName = "Tennis Scoreboard Pro";

        // Program code used for program registration.
        public const int cProgramCodeWithOutControlScreen = 1082;
        public const int cProgramCodeWITHControlScreen = 1083;
        /// <summary>
        /// UpdateCreatedBy checks codes 1234 and 1235, and the registration object is built with
        /// 1235.
        /// </summary>
        public const int cProgramCodeWITHControlScreenWITHOUTNORRIREX = 1234;
        public const int cProgramCodeWITHControlScreenWebRemote = 1177;
        public const int cProgramCodeWITHControlScreenWebRemoteWITHOUTNORRIREX = 1235;

        // Website URL.
        public const string cWebsiteURL = "www.NorriRex.com";
        // These constants are used for REGISTRY KEYS.

        // Controls for graphic button
        public const string cKStartStopMatchTime = "StartStopMatchTime";
        public const string cKResetMatchTime = "ResetMatchTime";
        public const string cKBuzzer = "Buzzer";
        public const string cKHorn = "Horn";
        public const string cKHomeScorePlus1 = "HomeScorePlus1";
        public const string cKVisitorScorePlus1 = "VisitorScorePlus1";
        public const string cKTieBreak = "TieBreak";
        public const string cKNewMatch = "NewMatch";
        public const string cKNewGame = "NewGame";
        public const string cKClear = "Clear";
        public const string cKTimeOut = "TimeOut";

        // Color options.
        public const string cCFormBackground = "FormBackground";
        public const string cCNumberBackground = "NumberBackground";
        public const string cCSets = "Sets";
        public const string cCPoints = "Points";
        public const string cCHomeTeam = "HomeTeam";
        public const string cCVisitorTeam = "VisitorTeam";
        public const string cCTimeOfDay = "TimeOfDay";
        public const string cCMatchTime = "MatchTime";
        public const string cCText = "Text";
        public const string cCServeIndicators = "ServeIndicators";
        public const string cCSelectedElement = "SelectedElement";

        // Text item options.
        public const string cTSelectedThickness = "SelectedThickness";

        public const string cTPlayerNameHome1 = "PlayerNameHome1";
        public const string cTPlayerNameHome2 = "PlayerNameHome2";
        public const string cTPlayerNameVisitor1 = "PlayerNameVisitor1";
        public const string cTPlayerNameVisitor2 = "PlayerNameVisitor2";

        // Keys for scoreboard text type elements
        internal const string cTTitle = "Title";

        /// <summary>
        /// These texts repeat color-key texts above (Points, Sets, TimeOfDay, MatchTime), so
        /// changing one constant does not change its twin.
        /// </summary>
        internal const string cTPoints = "Points";
        internal const string cTSets = "Sets";
        internal const string cTTimeOfDay = "TimeOfDay";
        internal const string cTMatchTime = "MatchTime";
        internal const string cTServe = "Serve";
        internal const string cTVs = "Vs";

        // Default title strings
        internal const string cTDTitle = "Tennis";

        /// <summary>
        /// Each default pairs by suffix with a key above; for example cTDVs gives VS for cTVs.
        /// </summary>
        internal const string cTDPoints = "Points";
        internal const string cTDSets = "Sets";
        internal const string cTDTimeOfDay = "Time of Day";
        internal const string cTDMatchTime = "Match Time";
        internal const string cTDServe = "Serve";
        internal const string cTDVs = "VS";

        // Options.
        public const string cTShowControlScreen = "ShowControlScreen";
        public const string cTMatchLength = "MatchLength";
        public const string cTTimeOutLength = "TimeOutLength";
        internal const string cTShowHelpAfterSplash = "ShowHelpAfterSplash";
        public const string cTSaveWindowState = "SaveWindowState";
        internal const string cTConfirmNewGame = "ConfirmNewGame";
        internal const string cTConfirmNewMatch = "ConfirmNewMatch";

        // Logos
        public const string cPScoreboardLogo = "ScoreboardLogo";

        // These constants are used for SOUND FILES.

        // Soud files
        public const string cSBuzzer = "Buzzer";
        public const string cSHorn = "Horn";
        /// <summary>
        /// The stored text is EndOfPeriod, not the constant's name. Changing the string would stop
        /// existing sound entries under that name from being found.
        /// </summary>
        public const string cSEndOfMatch = "EndOfPeriod";
        public const string cSEndOfTimeOut = "EndOfTimeOut";

        public const string cDClockDirection = "ClockDirection";

        // Digit Type
        public const string cDDigitType = "DigitType";

        // These contants are used for REMOTE VARIABLES
        public const string cTRemoteUsername = "RemoteUsername";
        public const string cTRemotePassword = "RemotePassword";
        public const string cTRemotePortAuto = "RemotePortAuto";
        public const string cTRemotePortAutoPreferred = "RemotePortAutoPreferred";
        public const string cTRemotePort = "RemotePort";
        public const string cTRemoteRunning = "RemoteRunning";

        // Shared Registration object between control screen and scoreboard
        [AccessedThroughProperty("MyReg")]
        private static RegMain _MyReg;

        static modScoreboard()
        {
            // Runs once before the module is first used. Going through the property hooks the
            // visibility event, and the object receives the program name, code 1235, the running
            // version text and the site constant.
            MyReg = new RegMain(cProgramName, 1235L, My.MyProject.Application.Info.Version.ToString(), cWebsiteURL);
        }

        internal static RegMain MyReg
        {
            get
            {
                return _MyReg;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // The delegate is built once so the same handler is removed from the old object
                // and added to the new one. A null value leaves nothing subscribed.
                RegMain.VerifyRegDuringRunVisibleChangedEventHandler obj = MyReg_VerifyRegDuringRunVisibleChanged;
                if (_MyReg != null)
                {
                    _MyReg.VerifyRegDuringRunVisibleChanged -= obj;
                }

                _MyReg = value;
                if (_MyReg != null)
                {
                    _MyReg.VerifyRegDuringRunVisibleChanged += obj;
                }
            }
        }

        // Determine whether to save positions during shutdown.
        public static bool SaveWindowState()
        {
            // This is an exact, case-sensitive match against 1, so empty text or 1.0 gives false,
            // unlike the Val-based checks below.
            return Operators.CompareString(SBOptions.get_Text(cTSaveWindowState), "1", false) == 0;
        }

        private static void MyReg_VerifyRegDuringRunVisibleChanged(bool Visible)
        {
            // Visible true sets ProcessMessages false, so remote messages are handled only while
            // the registration check is hidden.
            My.MyProject.Forms.frmScoreboard.m_oRemoteServer.ProcessMessages = !Visible;
        }

        // Confirm message option for new game.
        public static bool ConfirmNewGame()
        {
            // Val reads the leading number, so 1, 1.0 or 1 followed by letters give true, while
            // empty text gives 0 and false.
            return Conversion.Val(SBOptions.get_Text(cTConfirmNewGame)) == 1d;
        }

        // Confirm message option for new match.
        public static bool ConfirmNewMatch()
        {
            // Same rule as ConfirmNewGame, read from the ConfirmNewMatch key.
            return Conversion.Val(SBOptions.get_Text(cTConfirmNewMatch)) == 1d;
        }
    }
}
