/*
 * Connects the scoreboard form to an HTTP remote page and sets up its score state. The constructor
 * subscribes the form events and creates the point, tie-break, set and time handlers. It wraps the
 * set and match-time handlers in remote number and time objects, creates remote buttons, group
 * boxes and sound players, then calls InitializeComponent and AttachContentTokens.
 * AttachContentTokens maps page tokens to group boxes and registers the ten set fields with the
 * server. RemoteSetupComponents fills each group box with a list, table, row and cell layout of
 * buttons or entry fields. Remote click and change events call the form's own scoring, serve,
 * timer and sound methods, while the option-store methods keep credentials, port settings and the
 * running flag as text.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace Tennis_Scoreboard_Pro {
    internal partial class frmScoreboard : System.Windows.Forms.Form {

        /// <summary>
        /// Home points hook: passes the visitor handler as the other side, so the shared rule
        /// compares both scores.
        /// </summary>
        private void hScoreNormalH_ValueChanging(string OldValue, string NewValue, MD.Handlers.ListHandler.ValueChangingReason Reason, ref bool Cancel)
        {
            ScoreNormalChanging(NewValue, ref Cancel, hScoreNormalV);
        }

        /// <summary>
        /// Visitor points hook: passes the home handler as the other side, mirroring the method
        /// above.
        /// </summary>
        private void hScoreNormalV_ValueChanging(string OldValue, string NewValue, MD.Handlers.ListHandler.ValueChangingReason Reason, ref bool Cancel)
        {
            ScoreNormalChanging(NewValue, ref Cancel, hScoreNormalH);
        }


        /// <summary>
        /// Prevents both sides from holding LIST_NORMAL_AD at the same time.
        /// Operators.CompareString with false does a binary, case-sensitive compare and returns 0
        /// on equality. The test therefore holds only when the proposed value and the other
        /// handler's current Value both match LIST_NORMAL_AD exactly. For example, if home already
        /// shows LIST_NORMAL_AD and the visitor is about to move to it, the visitor's change is
        /// cancelled and PreviousValue is called on the home handler. Any other proposal passes
        /// through with Cancel left untouched.
        /// </summary>
        private void ScoreNormalChanging(string NewValue, ref bool Cancel, MD.Handlers.ListHandler OtherNormalScoreHandler)
        {
            if (
                Operators.CompareString(NewValue, LIST_NORMAL_AD, false) == 0 && 
                Operators.CompareString(OtherNormalScoreHandler.Value, LIST_NORMAL_AD, false) == 0)
            {
                // Cancel is written through the ref parameter, so the value reaches the
                // ValueChanging caller.
                Cancel = true;
                // Acts on the other side's handler, not on the one whose value is changing.
                OtherNormalScoreHandler.PreviousValue();
            }
        }

        #region "Remote Stuff"

        /// <summary>
        /// Gives each of the ten remote group boxes a title and a content tree. The boxes, and the
        /// remote numbers and buttons passed to the builders, must already exist, because the
        /// builders call methods on them directly. The constructor creates all of them.
        /// </summary>
        private void RemoteSetupComponents()
        {
            m_oRemoteBoxPointsHChange.Title = "Home Points";
            m_oRemoteBoxPointsHChange.Content = BuildPointsChangeBoxContent(m_oPointsHRemote);
            m_oRemoteBoxPointsVChange.Title = "Visitor Points";
            m_oRemoteBoxPointsVChange.Content = BuildPointsChangeBoxContent(m_oPointsVRemote);
            m_oRemoteBoxServe.Title = "Serving Player";
            m_oRemoteBoxServe.Content = BuildServeBoxContent();
            m_oRemoteBoxMatchTimeChange.Title = "Match Time";
            m_oRemoteBoxMatchTimeChange.Content = BuildMatchTimeChangeBoxContent();
            m_oRemoteBoxTimeOutChange.Title = "Timeout";
            m_oRemoteBoxTimeOutChange.Content = BuildTimeOutChangeBoxContent();
            m_oRemoteBoxBuzzer.Title = "Buzzer";
            m_oRemoteBoxBuzzer.Content = BuildSingleButtonBoxContent(m_oBuzzerToggleRemote, "On/Off");
            m_oRemoteBoxHorn.Title = "Horn";
            m_oRemoteBoxHorn.Content = BuildSingleButtonBoxContent(m_oHornToggleRemote, "On/Off");
            m_oRemoteBoxActionsGame.Title = "Actions";
            m_oRemoteBoxActionsGame.Content = BuildGameActionsBoxContent();
            m_oRemoteBoxMatchTimeSet.Title = "Match Time";
            m_oRemoteBoxMatchTimeSet.Content = BuildMatchTimeSetBoxContent();
            m_oRemoteBoxActionsAdvanced.Title = "Actions";
            // ConfirmNewMatch is evaluated once, here, so the New Match button keeps the
            // confirmation text computed at this moment, or an empty string if the check returned
            // false.
            m_oRemoteBoxActionsAdvanced.Content = BuildSingleButtonBoxContent(m_oNewMatchRemote, "New Match", modScoreboard.ConfirmNewMatch() ? "Are you sure you want to clear all values and start a new match?" : "");
        }

        /// <summary>
        /// Serves the embedded index resource at the root path. Locals hold the content and the
        /// extension because PageBindingContent takes both by ref, which needs variables rather
        /// than literals or properties.
        /// </summary>
        private void RemoteSetPageBindings()
        {
            string PageContent = Tennis_Scoreboard_Pro.My.Resources.Resources.index;
            string PageExtension = ".html";
            m_oRemoteServer.set_PageBinding("/", new MD.HttpRemote.PageBindingContent(ref PageContent, ref PageExtension));
        }

        /// <summary>
        /// Registers the six remote options as text. Booleans and numbers go in through
        /// Conversions.ToString, so true becomes "True" and 80 becomes "80".
        /// RemoteConfigureServerFromOptions later reads them back with ToBoolean and ToInteger, so
        /// the names here must match the names used there.
        /// </summary>
        private void RemoteConfigureOptionStore(ref MD.Options.OptionStore RemoteOptions)
        {
            RemoteOptions.TextAdd("RemoteUsername", "", "");
            RemoteOptions.TextAdd("RemotePassword", "", "");
            RemoteOptions.TextAdd("RemotePortAuto", Conversions.ToString(true), "");
            RemoteOptions.TextAdd("RemotePortAutoPreferred", Conversions.ToString(80), "");
            RemoteOptions.TextAdd("RemotePort", Conversions.ToString(80), "");
            RemoteOptions.TextAdd("RemoteRunning", Conversions.ToString(false), "");
        }

        /// <summary>
        /// Copies the stored options onto the server in a fixed order. Port texts are parsed with
        /// Conversions.ToInteger and the auto flag with ToBoolean. Text that does not parse raises
        /// InvalidCastException, and any properties after the failing line are left unset.
        /// </summary>
        internal void RemoteConfigureServerFromOptions(ref MD.HttpRemote.HttpRemoteServer RemoteServer, ref MD.Options.OptionStore RemoteOptions)
        {
            RemoteServer.BasicAuthUsername = RemoteOptions.get_Text("RemoteUsername");
            RemoteServer.BasicAuthPassword = RemoteOptions.get_Text("RemotePassword");
            RemoteServer.PortAutoPreferred = Conversions.ToInteger(RemoteOptions.get_Text("RemotePortAutoPreferred"));
            RemoteServer.PortAuto = Conversions.ToBoolean(RemoteOptions.get_Text("RemotePortAuto"));
            RemoteServer.Port = Conversions.ToInteger(RemoteOptions.get_Text("RemotePort"));
        }

        /// <summary>
        /// Starts or stops the server and keeps the result. The stored RemoteRunning text is read
        /// back from RemoteServer.Running rather than taken from the Running argument.
        /// PortAutoPreferred is written next to it.
        /// </summary>
        internal void RemoteSetServerRunning(bool Running, ref MD.HttpRemote.HttpRemoteServer RemoteServer, ref MD.Options.OptionStore RemoteOptions, ref string ProgramName)
        {
            RemoteServer.Running = Running;
            RemoteOptions.set_Text("RemoteRunning", Conversions.ToString(RemoteServer.Running));
            RemoteOptions.set_Text("RemotePortAutoPreferred", Conversions.ToString(RemoteServer.PortAutoPreferred));
            // Runs after both set_Text calls, so the registry write includes the updated running
            // flag and preferred port.
            RemoteOptions.SaveToRegistry(ProgramName);
        }

        /// <summary>
        /// Attaches the token handler to the server, then fills it, so each group box can be
        /// reached under a token name. The ten set-score fields are then registered with the server
        /// as command receivers.
        /// </summary>
        private void AttachContentTokens()
        {
            m_oRemoteServer.ContentTokenHandler = m_oContentTokenHandler;
            m_oContentTokenHandler["PointsHomeChange"] = m_oRemoteBoxPointsHChange;
            m_oContentTokenHandler["PointsVisitorChange"] = m_oRemoteBoxPointsVChange;
            m_oContentTokenHandler["ServePlayer"] = m_oRemoteBoxServe;
            m_oContentTokenHandler["MatchTimeChange"] = m_oRemoteBoxMatchTimeChange;
            m_oContentTokenHandler["TimeOutChange"] = m_oRemoteBoxTimeOutChange;
            m_oContentTokenHandler["Buzzer"] = m_oRemoteBoxBuzzer;
            m_oContentTokenHandler["Horn"] = m_oRemoteBoxHorn;
            m_oContentTokenHandler["ActionsGame"] = m_oRemoteBoxActionsGame;
            m_oContentTokenHandler["MatchTimeSet"] = m_oRemoteBoxMatchTimeSet;
            m_oContentTokenHandler["ActionsAdvanced"] = m_oRemoteBoxActionsAdvanced;
            // AddCommandReceiverRemoteField takes a ref RemoteFieldBase, and C# only accepts a ref
            // argument whose variable type matches exactly. Each RemoteNumber field is therefore
            // copied into a base-typed local, passed in, and cast back. If the call stored an
            // object that is not a RemoteNumber, the cast would throw InvalidCastException.
            MD.HttpRemote.RemoteFieldBase RemoteFieldBase = m_oSetsHome1Remote;
            m_oRemoteServer.AddCommandReceiverRemoteField(ref RemoteFieldBase);
            m_oSetsHome1Remote = (MD.HttpRemote.RemoteNumber)RemoteFieldBase;
            MD.HttpRemote.RemoteFieldBase RemoteFieldBase1 = m_oSetsHome2Remote;
            m_oRemoteServer.AddCommandReceiverRemoteField(ref RemoteFieldBase1);
            m_oSetsHome2Remote = (MD.HttpRemote.RemoteNumber)RemoteFieldBase1;
            MD.HttpRemote.RemoteFieldBase RemoteFieldBase2 = m_oSetsHome3Remote;
            m_oRemoteServer.AddCommandReceiverRemoteField(ref RemoteFieldBase2);
            m_oSetsHome3Remote = (MD.HttpRemote.RemoteNumber)RemoteFieldBase2;
            MD.HttpRemote.RemoteFieldBase RemoteFieldBase3 = m_oSetsHome4Remote;
            m_oRemoteServer.AddCommandReceiverRemoteField(ref RemoteFieldBase3);
            m_oSetsHome4Remote = (MD.HttpRemote.RemoteNumber)RemoteFieldBase3;
            MD.HttpRemote.RemoteFieldBase RemoteFieldBase4 = m_oSetsHome5Remote;
            m_oRemoteServer.AddCommandReceiverRemoteField(ref RemoteFieldBase4);
            m_oSetsHome5Remote = (MD.HttpRemote.RemoteNumber)RemoteFieldBase4;
            // The same copy, register and cast-back sequence repeats for the five visitor set
            // fields.
            MD.HttpRemote.RemoteFieldBase RemoteFieldBase5 = m_oSetsVisitor1Remote;
            m_oRemoteServer.AddCommandReceiverRemoteField(ref RemoteFieldBase5);
            m_oSetsVisitor1Remote = (MD.HttpRemote.RemoteNumber)RemoteFieldBase5;
            MD.HttpRemote.RemoteFieldBase RemoteFieldBase6 = m_oSetsVisitor2Remote;
            m_oRemoteServer.AddCommandReceiverRemoteField(ref RemoteFieldBase6);
            m_oSetsVisitor2Remote = (MD.HttpRemote.RemoteNumber)RemoteFieldBase6;
            MD.HttpRemote.RemoteFieldBase RemoteFieldBase7 = m_oSetsVisitor3Remote;
            m_oRemoteServer.AddCommandReceiverRemoteField(ref RemoteFieldBase7);
            m_oSetsVisitor3Remote = (MD.HttpRemote.RemoteNumber)RemoteFieldBase7;
            MD.HttpRemote.RemoteFieldBase RemoteFieldBase8 = m_oSetsVisitor4Remote;
            m_oRemoteServer.AddCommandReceiverRemoteField(ref RemoteFieldBase8);
            m_oSetsVisitor4Remote = (MD.HttpRemote.RemoteNumber)RemoteFieldBase8;
            MD.HttpRemote.RemoteFieldBase RemoteFieldBase9 = m_oSetsVisitor5Remote;
            m_oRemoteServer.AddCommandReceiverRemoteField(ref RemoteFieldBase9);
            m_oSetsVisitor5Remote = (MD.HttpRemote.RemoteNumber)RemoteFieldBase9;
        }
        #endregion

        /// <summary>
        /// Event subscriptions come first. Then every handler, remote object, group box and sound
        /// player is created before InitializeComponent. AttachContentTokens runs last because it
        /// reads the group boxes and set remotes, and calling it earlier would hand it null
        /// references.
        /// </summary>
        public frmScoreboard()
        {
            KeyDown += frmScoreboard_KeyDown;
            FormClosed += frmScoreboard_FormClosed;
            FormClosing += frmScoreboard_FormClosing;
            KeyUp += frmScoreboard_KeyUp;
            PreviewKeyDown += ArrowKeys_PreviewKeyDown;
            Load += frmScoreboard_Load;
            Shown += frmScoreboard_Shown;
            SizeChanged += frmScoreboard_SizeChanged;


            // The help file path is built from Application.StartupPath, so the rtf is looked up in
            // the executable's folder.
            Help = new MD.Common.HelpFile(Tennis_Scoreboard_Pro.My.MyProject.Forms.frmSplash.Icon, "Tennis Scoreboard Pro",Application.StartupPath + "\\Tennis Scoreboard Pro.rtf");
            // RedrawCover takes a ref Control, so the form is first held in a Control-typed local.
            Control CoverControl = this;
            m_oCover = new MD.Common.RedrawCover(ref CoverControl);
            m_oRemoteServer = new MD.HttpRemote.HttpRemoteServer();
            m_oContentTokenHandler = new MD.HttpRemote.ContentTokenHandler();

            // Five point values in order, with LIST_NORMAL_AD last. The array must exist before
            // the two ListHandlers below receive it, and ScoreNormalChanging compares against the
            // same LIST_NORMAL_AD constant.
            LIST_NORMAL = new string[] { "0", "15", "30", "40", LIST_NORMAL_AD };

            hScoreNormalH = new MD.Handlers.ListHandler(LIST_NORMAL, false, true);
            hScoreNormalV = new MD.Handlers.ListHandler(LIST_NORMAL, false, true);
            hScoreTieBreakH = new MD.Handlers.NumberHandler(0L, 99L, false, true, false);
            hScoreTieBreakV = new MD.Handlers.NumberHandler(0L, 99L, false, true, false);

            // All ten set handlers are built with identical arguments, so home and visitor sets 1
            // to 5 behave alike. Each one is then wrapped in a RemoteNumber further down.
            hSetsHome1 = new MD.Handlers.NumberHandler(0L, 9L, true, true, false);
            hSetsHome2 = new MD.Handlers.NumberHandler(0L, 9L, true, true, false);
            hSetsHome3 = new MD.Handlers.NumberHandler(0L, 9L, true, true, false);
            hSetsHome4 = new MD.Handlers.NumberHandler(0L, 9L, true, true, false);
            hSetsHome5 = new MD.Handlers.NumberHandler(0L, 9L, true, true, false);

            hSetsVisitor1 = new MD.Handlers.NumberHandler(0L, 9L, true, true, false);
            hSetsVisitor2 = new MD.Handlers.NumberHandler(0L, 9L, true, true, false);
            hSetsVisitor3 = new MD.Handlers.NumberHandler(0L, 9L, true, true, false);
            hSetsVisitor4 = new MD.Handlers.NumberHandler(0L, 9L, true, true, false);
            hSetsVisitor5 = new MD.Handlers.NumberHandler(0L, 9L, true, true, false);

            // The second TimeSpan is 0 hours, 99 minutes and 59 seconds. TimeSpan normalises this
            // to 1:39:59, since 99 × 60 + 59 = 5999 seconds. The first TimeSpan is 9:59:59.
            hMatchTime = new MD.Handlers.TimeHandler(new TimeSpan(9, 59, 59), false, 2);
            hTimeOutTime = new MD.Handlers.TimeHandler(new TimeSpan(0, 99, 59), false, 2);

            // RemoteNumber and RemoteButton take their name by ref, so one string local,
            // RemoteName, is reassigned before each construction. Unlike the set remotes, the two
            // point remotes are built without a handler.
            string RemoteName = "PointsHome";
            m_oPointsHRemote = new MD.HttpRemote.RemoteNumber(ref RemoteName);
            RemoteName = "PointsVisitor";
            m_oPointsVRemote = new MD.HttpRemote.RemoteNumber(ref RemoteName);

            RemoteName = "SetsHome1";
            // The handler is also passed by ref, so it goes through the SetsHandler local and is
            // written back to the field afterwards. If the constructor replaced the reference, the
            // field picks up the replacement.
            var SetsHandler = hSetsHome1;
            m_oSetsHome1Remote = new MD.HttpRemote.RemoteNumber(ref RemoteName, ref SetsHandler);
            hSetsHome1 = SetsHandler;
            RemoteName = "SetsHome2";
            SetsHandler = hSetsHome2;
            m_oSetsHome2Remote = new MD.HttpRemote.RemoteNumber(ref RemoteName, ref SetsHandler);
            hSetsHome2 = SetsHandler;
            RemoteName = "SetsHome3";
            SetsHandler = hSetsHome3;
            m_oSetsHome3Remote = new MD.HttpRemote.RemoteNumber(ref RemoteName, ref SetsHandler);
            hSetsHome3 = SetsHandler;
            RemoteName = "SetsHome4";
            SetsHandler = hSetsHome4;
            m_oSetsHome4Remote = new MD.HttpRemote.RemoteNumber(ref RemoteName, ref SetsHandler);
            hSetsHome4 = SetsHandler;
            RemoteName = "SetsHome5";
            SetsHandler = hSetsHome5;
            m_oSetsHome5Remote = new MD.HttpRemote.RemoteNumber(ref RemoteName, ref SetsHandler);
            hSetsHome5 = SetsHandler;

            RemoteName = "SetsVisitor1";
            SetsHandler = hSetsVisitor1;
            m_oSetsVisitor1Remote = new MD.HttpRemote.RemoteNumber(ref RemoteName, ref SetsHandler);
            hSetsVisitor1 = SetsHandler;
            RemoteName = "SetsVisitor2";
            SetsHandler = hSetsVisitor2;
            m_oSetsVisitor2Remote = new MD.HttpRemote.RemoteNumber(ref RemoteName, ref SetsHandler);
            hSetsVisitor2 = SetsHandler;
            RemoteName = "SetsVisitor3";
            SetsHandler = hSetsVisitor3;
            m_oSetsVisitor3Remote = new MD.HttpRemote.RemoteNumber(ref RemoteName, ref SetsHandler);
            hSetsVisitor3 = SetsHandler;
            RemoteName = "SetsVisitor4";
            SetsHandler = hSetsVisitor4;
            m_oSetsVisitor4Remote = new MD.HttpRemote.RemoteNumber(ref RemoteName, ref SetsHandler);
            hSetsVisitor4 = SetsHandler;
            RemoteName = "SetsVisitor5";
            SetsHandler = hSetsVisitor5;
            m_oSetsVisitor5Remote = new MD.HttpRemote.RemoteNumber(ref RemoteName, ref SetsHandler);
            hSetsVisitor5 = SetsHandler;

            RemoteName = "MatchTime";
            // Same ref round trip for the match-time handler, using its own local because var
            // infers TimeHandler here, not NumberHandler.
            var MatchTimeHandler = hMatchTime;
            m_oMatchTimeRemote = new MD.HttpRemote.RemoteTime(ref RemoteName, ref MatchTimeHandler);
            hMatchTime = MatchTimeHandler;
            // These buttons carry only a name. The methods below named after each field with a
            // _Click suffix turn presses into form actions.
            RemoteName = "TieBreakToggle";
            m_oTieBreakToggleRemote = new MD.HttpRemote.RemoteButton(ref RemoteName);
            RemoteName = "BuzzerToggle";
            m_oBuzzerToggleRemote = new MD.HttpRemote.RemoteButton(ref RemoteName);
            RemoteName = "HornToggle";
            m_oHornToggleRemote = new MD.HttpRemote.RemoteButton(ref RemoteName);
            RemoteName = "NewGame";
            m_oNewGameRemote = new MD.HttpRemote.RemoteButton(ref RemoteName);
            RemoteName = "NewMatch";
            m_oNewMatchRemote = new MD.HttpRemote.RemoteButton(ref RemoteName);
            RemoteName = "MatchTimeStartStop";
            m_oMatchTimeStartStopRemote = new MD.HttpRemote.RemoteButton(ref RemoteName);
            RemoteName = "MatchTimeReset";
            m_oMatchTimeResetRemote = new MD.HttpRemote.RemoteButton(ref RemoteName);
            RemoteName = "TimeoutToggle";
            m_oTimeoutToggleRemote = new MD.HttpRemote.RemoteButton(ref RemoteName);

            RemoteName = "ServeHome1";
            m_oServeHome1Remote = new MD.HttpRemote.RemoteButton(ref RemoteName);
            RemoteName = "ServeHome2";
            m_oServeHome2Remote = new MD.HttpRemote.RemoteButton(ref RemoteName);
            RemoteName = "ServeVisitor1";
            m_oServeVisitor1Remote = new MD.HttpRemote.RemoteButton(ref RemoteName);
            RemoteName = "ServeVisitor2";
            m_oServeVisitor2Remote = new MD.HttpRemote.RemoteButton(ref RemoteName);
            RemoteName = "ServeNone2";
            m_oServeNoneRemote = new MD.HttpRemote.RemoteButton(ref RemoteName);

            // Group boxes start empty. RemoteSetupComponents later sets their titles and content,
            // and AttachContentTokens maps them to tokens.
            m_oRemoteBoxPointsHChange = new MD.HttpRemote.RemoteGroupBox();
            m_oRemoteBoxPointsVChange = new MD.HttpRemote.RemoteGroupBox();
            m_oRemoteBoxServe = new MD.HttpRemote.RemoteGroupBox();
            m_oRemoteBoxMatchTimeChange = new MD.HttpRemote.RemoteGroupBox();
            m_oRemoteBoxTimeOutChange = new MD.HttpRemote.RemoteGroupBox();
            m_oRemoteBoxBuzzer = new MD.HttpRemote.RemoteGroupBox();
            m_oRemoteBoxHorn = new MD.HttpRemote.RemoteGroupBox();
            m_oRemoteBoxActionsGame = new MD.HttpRemote.RemoteGroupBox();
            m_oRemoteBoxMatchTimeSet = new MD.HttpRemote.RemoteGroupBox();
            m_oRemoteBoxActionsAdvanced = new MD.HttpRemote.RemoteGroupBox();
            // Four separate PlaySound objects. The remote toggles loop and stop only psBuzzer and
            // psHorn, not the end-of-match or end-of-timeout players.
            psEndOfMatchBuzzer = new MD.Common.PlaySound();
            psEndOfTimeOutHorn = new MD.Common.PlaySound();
            psBuzzer = new MD.Common.PlaySound();
            psHorn = new MD.Common.PlaySound();



            // The initial display mode and the tie-break flag are set before InitializeComponent
            // runs.
            ShowMode = ShowModeEnum.MatchTime;
            m_IsTieBreakMode = false;

            InitializeComponent();

            AttachContentTokens();

        }
        #region "Remote Events"

        /// <summary>
        /// Only the sign decides the direction. Conversion.Val reads the leading number of the
        /// text, so "1" or "5" each add exactly one point. "-1", "0" and non-numeric text, which
        /// Val turns into 0, all subtract one point.
        /// </summary>
        private void m_oPointsHRemote_ChangeNumber(object sender, string ChangeAmount)
        {
            if ((Conversion.Val(ChangeAmount) > 0))
            {
                ScoreHomePlus1();
            }
            else
            {
                ScoreHomeMinus1();
            }
        }

        /// <summary>
        /// Mirrors the home method for the visitor score, with the same sign rule.
        /// </summary>
        private void m_oPointsVRemote_ChangeNumber(object sender, string ChangeAmount)
        {
            if ((Conversion.Val(ChangeAmount) > 0))
            {
                ScoreVisitorPlus1();
            }
            else
            {
                ScoreVisitorMinus1();
            }
        }

        /// <summary>
        /// Wraps the +1 and −1 button pair for one remote number in a list that holds a one-row,
        /// one-cell table. RemoteContentTableCell takes its content by ref, hence the
        /// IRemoteContent local.
        /// </summary>
        private MD.HttpRemote.IRemoteContent BuildPointsChangeBoxContent(MD.HttpRemote.RemoteNumber TheRemoteNumber)
        {
            MD.HttpRemote.RemoteContentList RemoteContentList = new MD.HttpRemote.RemoteContentList();
            MD.HttpRemote.RemoteContentTable RemoteContentTable = new MD.HttpRemote.RemoteContentTable();
            MD.HttpRemote.RemoteContentTableRow RemoteContentTableRow = new MD.HttpRemote.RemoteContentTableRow();
            MD.HttpRemote.IRemoteContent CellContent = RemoteNumberButtonsPlus1Minus1(ref TheRemoteNumber);
            var RemoteContentTableCell = new MD.HttpRemote.RemoteContentTableCell(ref CellContent);
            RemoteContentTableRow.Add(RemoteContentTableCell);
            RemoteContentTable.Add(RemoteContentTableRow);
            RemoteContentList.Add(RemoteContentTable);
            return RemoteContentList;
        }

        /// <summary>
        /// The +1 button is added before the −1 button, which sets their order within the group.
        /// </summary>
        private MD.HttpRemote.RemoteButtonGroup RemoteNumberButtonsPlus1Minus1(ref MD.HttpRemote.RemoteNumber TheRemoteNumber)
        {
            MD.HttpRemote.RemoteButtonGroup RemoteButtonGroup = new MD.HttpRemote.RemoteButtonGroup();
            RemoteButtonGroup.Add(TheRemoteNumber.GetRemoteContentButtonChange(1));
            RemoteButtonGroup.Add(TheRemoteNumber.GetRemoteContentButtonChange(-1));
            return RemoteButtonGroup;
        }

        /// <summary>
        /// Lays out three rows: Home 1 and Home 2 together, then Visitor 1 and Visitor 2 together,
        /// then None alone.
        /// </summary>
        private MD.HttpRemote.IRemoteContent BuildServeBoxContent()
        {
            MD.HttpRemote.RemoteContentList RemoteContentList = new MD.HttpRemote.RemoteContentList();
            MD.HttpRemote.RemoteContentTable RemoteContentTable = new MD.HttpRemote.RemoteContentTable();
            MD.HttpRemote.RemoteContentTableRow RemoteContentTableRow = new MD.HttpRemote.RemoteContentTableRow();
            var RemoteButtonGroup = new MD.HttpRemote.RemoteButtonGroup();
            RemoteButtonGroup.Add(m_oServeHome1Remote.GetRemoteContentButton("Home 1"));
            RemoteButtonGroup.Add(m_oServeHome2Remote.GetRemoteContentButton("Home 2"));
            MD.HttpRemote.IRemoteContent CellContent = RemoteButtonGroup;
            var RemoteContentTableCell = new MD.HttpRemote.RemoteContentTableCell(ref CellContent);
            RemoteContentTableRow.Add(RemoteContentTableCell);
            RemoteContentTable.Add(RemoteContentTableRow);
            // A fresh row and group are created for the visitor pair. The previous row is already
            // in the table, so reassigning the variable leaves it in place.
            RemoteContentTableRow = new MD.HttpRemote.RemoteContentTableRow();
            RemoteButtonGroup = new MD.HttpRemote.RemoteButtonGroup();
            RemoteButtonGroup.Add(m_oServeVisitor1Remote.GetRemoteContentButton("Visitor 1"));
            RemoteButtonGroup.Add(m_oServeVisitor2Remote.GetRemoteContentButton("Visitor 2"));
            CellContent = RemoteButtonGroup;
            RemoteContentTableCell = new MD.HttpRemote.RemoteContentTableCell(ref CellContent);
            RemoteContentTableRow.Add(RemoteContentTableCell);
            RemoteContentTable.Add(RemoteContentTableRow);
            RemoteContentTableRow = new MD.HttpRemote.RemoteContentTableRow();
            // A single button goes through the RemoteButtonGroup constructor that takes a ref
            // IRemoteButton, which is why it needs the typed local.
            MD.HttpRemote.IRemoteButton RemoteButton = m_oServeNoneRemote.GetRemoteContentButton("None");
            CellContent = new MD.HttpRemote.RemoteButtonGroup(ref RemoteButton);
            RemoteContentTableCell = new MD.HttpRemote.RemoteContentTableCell(ref CellContent);
            RemoteContentTableRow.Add(RemoteContentTableCell);
            RemoteContentTable.Add(RemoteContentTableRow);
            RemoteContentList.Add(RemoteContentTable);
            return RemoteContentList;
        }

        /// <summary>
        /// One row with two cells, Start/Stop then Reset, each holding a one-button group.
        /// </summary>
        private MD.HttpRemote.IRemoteContent BuildMatchTimeChangeBoxContent()
        {
            MD.HttpRemote.RemoteContentList RemoteContentList = new MD.HttpRemote.RemoteContentList();
            MD.HttpRemote.RemoteContentTable RemoteContentTable = new MD.HttpRemote.RemoteContentTable();
            MD.HttpRemote.RemoteContentTableRow RemoteContentTableRow = new MD.HttpRemote.RemoteContentTableRow();
            MD.HttpRemote.IRemoteButton RemoteButton = m_oMatchTimeStartStopRemote.GetRemoteContentButton("Start/Stop");
            MD.HttpRemote.IRemoteContent CellContent = new MD.HttpRemote.RemoteButtonGroup(ref RemoteButton);
            var RemoteContentTableCell = new MD.HttpRemote.RemoteContentTableCell(ref CellContent);
            RemoteContentTableRow.Add(RemoteContentTableCell);
            RemoteButton = m_oMatchTimeResetRemote.GetRemoteContentButton("Reset");
            CellContent = new MD.HttpRemote.RemoteButtonGroup(ref RemoteButton);
            RemoteContentTableCell = new MD.HttpRemote.RemoteContentTableCell(ref CellContent);
            RemoteContentTableRow.Add(RemoteContentTableCell);
            RemoteContentTable.Add(RemoteContentTableRow);
            RemoteContentList.Add(RemoteContentTable);
            return RemoteContentList;
        }

        /// <summary>
        /// A single row and a single cell holding the Timeout button.
        /// </summary>
        private MD.HttpRemote.IRemoteContent BuildTimeOutChangeBoxContent()
        {
            MD.HttpRemote.RemoteContentList RemoteContentList = new MD.HttpRemote.RemoteContentList();
            MD.HttpRemote.RemoteContentTable RemoteContentTable = new MD.HttpRemote.RemoteContentTable();
            MD.HttpRemote.RemoteContentTableRow RemoteContentTableRow = new MD.HttpRemote.RemoteContentTableRow();
            MD.HttpRemote.IRemoteButton RemoteButton = m_oTimeoutToggleRemote.GetRemoteContentButton("Timeout");
            MD.HttpRemote.IRemoteContent CellContent = new MD.HttpRemote.RemoteButtonGroup(ref RemoteButton);
            var RemoteContentTableCell = new MD.HttpRemote.RemoteContentTableCell(ref CellContent);
            RemoteContentTableRow.Add(RemoteContentTableCell);
            RemoteContentTable.Add(RemoteContentTableRow);
            RemoteContentList.Add(RemoteContentTable);
            return RemoteContentList;
        }

        /// <summary>
        /// Builds one row whose first cell is created empty and whose second cell holds the button.
        /// TheConfirmText defaults to an empty string and is passed straight to
        /// GetRemoteContentButton. RemoteSetupComponents supplies a sentence only for New Match,
        /// and only when ConfirmNewMatch returns true.
        /// </summary>
        private MD.HttpRemote.IRemoteContent BuildSingleButtonBoxContent(MD.HttpRemote.RemoteButton TheButton, string TheText, string TheConfirmText = "")
        {
            MD.HttpRemote.RemoteContentList RemoteContentList = new MD.HttpRemote.RemoteContentList();
            MD.HttpRemote.RemoteContentTable RemoteContentTable = new MD.HttpRemote.RemoteContentTable();
            MD.HttpRemote.RemoteContentTableRow RemoteContentTableRow = new MD.HttpRemote.RemoteContentTableRow();
            MD.HttpRemote.RemoteContentTableCell RemoteContentTableCell = new MD.HttpRemote.RemoteContentTableCell();
            RemoteContentTableRow.Add(RemoteContentTableCell);
            MD.HttpRemote.IRemoteButton RemoteButton = TheButton.GetRemoteContentButton(TheText, TheConfirmText);
            MD.HttpRemote.IRemoteContent CellContent = new MD.HttpRemote.RemoteButtonGroup(ref RemoteButton);
            // The variable is rebound to a new cell, so the empty cell added above stays first in
            // the row.
            RemoteContentTableCell = new MD.HttpRemote.RemoteContentTableCell(ref CellContent);
            RemoteContentTableRow.Add(RemoteContentTableCell);
            RemoteContentTable.Add(RemoteContentTableRow);
            RemoteContentList.Add(RemoteContentTable);
            return RemoteContentList;
        }

        /// <summary>
        /// Uses the same empty leading cell as BuildSingleButtonBoxContent, followed by a Tie Break
        /// cell and a New Game cell, giving three cells in one row.
        /// </summary>
        private MD.HttpRemote.IRemoteContent BuildGameActionsBoxContent()
        {
            MD.HttpRemote.RemoteContentList RemoteContentList = new MD.HttpRemote.RemoteContentList();
            MD.HttpRemote.RemoteContentTable RemoteContentTable = new MD.HttpRemote.RemoteContentTable();
            MD.HttpRemote.RemoteContentTableRow RemoteContentTableRow = new MD.HttpRemote.RemoteContentTableRow();
            MD.HttpRemote.RemoteContentTableCell RemoteContentTableCell = new MD.HttpRemote.RemoteContentTableCell();
            RemoteContentTableRow.Add(RemoteContentTableCell);
            MD.HttpRemote.IRemoteButton RemoteButton = m_oTieBreakToggleRemote.GetRemoteContentButton("Tie Break");
            MD.HttpRemote.IRemoteContent CellContent = new MD.HttpRemote.RemoteButtonGroup(ref RemoteButton);
            RemoteContentTableCell = new MD.HttpRemote.RemoteContentTableCell(ref CellContent);
            RemoteContentTableRow.Add(RemoteContentTableCell);
            // ConfirmNewGame is read when the box is built, so the button keeps that confirmation
            // text, or the empty string, from then on.
            RemoteButton = m_oNewGameRemote.GetRemoteContentButton("New Game", modScoreboard.ConfirmNewGame() ? "Are you sure you want to clear game values and start a new game?" : "");
            CellContent = new MD.HttpRemote.RemoteButtonGroup(ref RemoteButton);
            RemoteContentTableCell = new MD.HttpRemote.RemoteContentTableCell(ref CellContent);
            RemoteContentTableRow.Add(RemoteContentTableCell);
            RemoteContentTable.Add(RemoteContentTableRow);
            RemoteContentList.Add(RemoteContentTable);
            return RemoteContentList;
        }

        private MD.HttpRemote.IRemoteContent BuildPointsSetBoxContent(MD.HttpRemote.RemoteNumber TheRemoteNumber)
        {
            MD.HttpRemote.RemoteContentList RemoteContentList = new MD.HttpRemote.RemoteContentList();
            MD.HttpRemote.RemoteContentTable RemoteContentTable = new MD.HttpRemote.RemoteContentTable();
            MD.HttpRemote.RemoteContentTableRow RemoteContentTableRow = new MD.HttpRemote.RemoteContentTableRow();
            MD.HttpRemote.IRemoteContent CellContent = TheRemoteNumber.GetRemoteContentEntryField(40);
            var RemoteContentTableCell = new MD.HttpRemote.RemoteContentTableCell(ref CellContent);
            RemoteContentTableRow.Add(RemoteContentTableCell);
            RemoteContentTable.Add(RemoteContentTableRow);
            RemoteContentList.Add(RemoteContentTable);
            return RemoteContentList;
        }

        /// <summary>
        /// One cell holding the entry field from m_oMatchTimeRemote, the remote built around
        /// hMatchTime in the constructor.
        /// </summary>
        private MD.HttpRemote.IRemoteContent BuildMatchTimeSetBoxContent()
        {
            MD.HttpRemote.RemoteContentList RemoteContentList = new MD.HttpRemote.RemoteContentList();
            MD.HttpRemote.RemoteContentTable RemoteContentTable = new MD.HttpRemote.RemoteContentTable();
            MD.HttpRemote.RemoteContentTableRow RemoteContentTableRow = new MD.HttpRemote.RemoteContentTableRow();
            MD.HttpRemote.IRemoteContent CellContent = m_oMatchTimeRemote.GetRemoteContentEntryField(30, 40, 0, 0, "", 1);
            var RemoteContentTableCell = new MD.HttpRemote.RemoteContentTableCell(ref CellContent);
            RemoteContentTableRow.Add(RemoteContentTableCell);
            RemoteContentTable.Add(RemoteContentTableRow);
            RemoteContentList.Add(RemoteContentTable);
            return RemoteContentList;
        }

        /// <summary>
        /// Passes the remote press to ToggleTieBreakMode. Most click handlers below follow the same
        /// one-call pattern.
        /// </summary>
        private void m_oTieBreakToggleRemote_Click(object sender, EventArgs e)
        {
            ToggleTieBreakMode();
        }

        /// <summary>
        /// One button both starts and stops the sound. IsLooping picks the branch, so a press while
        /// the buzzer is looping stops it, and any other press starts a loop.
        /// </summary>
        private void m_oBuzzerToggleRemote_Click(object sender, EventArgs e)
        {
            if (psBuzzer.IsLooping)
            {
                psBuzzer.StopPlaying();
            }
            else
            {
                psBuzzer.PlayLooping();
            }
        }

        /// <summary>
        /// Same toggle as the buzzer, acting on psHorn only.
        /// </summary>
        private void m_oHornToggleRemote_Click(object sender, EventArgs e)
        {
            if (psHorn.IsLooping)
            {
                psHorn.StopPlaying();
            }
            else
            {
                psHorn.PlayLooping();
            }
        }

        /// <summary>
        /// Calls NewGame unconditionally; any confirmation text is attached to the page button in
        /// BuildGameActionsBoxContent.
        /// </summary>
        private void m_oNewGameRemote_Click(object sender, EventArgs e)
        {
            NewGame();
        }

        /// <summary>
        /// Calls NewMatch unconditionally; any confirmation text is attached to the page button in
        /// RemoteSetupComponents.
        /// </summary>
        private void m_oNewMatchRemote_Click(object sender, EventArgs e)
        {
            NewMatch();
        }

        private void m_oMatchTimeStartStopRemote_Click(object sender, EventArgs e)
        {
            MatchTimeStartStop();
        }

        private void m_oMatchTimeResetRemote_Click(object sender, EventArgs e)
        {
            MatchTimeReset();
        }

        private void m_oTimeoutToggleRemote_Click(object sender, EventArgs e)
        {
            TimeOutPressed();
        }

        private void m_oServeHome1Remote_Click(object sender, EventArgs e)
        {
            ServeHome1();
        }

        private void m_oServeHome2Remote_Click(object sender, EventArgs e)
        {
            ServeHome2();
        }

        private void m_oServeVisitor1Remote_Click(object sender, EventArgs e)
        {
            ServeVisitor1();
        }

        private void m_oServeVisitor2Remote_Click(object sender, EventArgs e)
        {
            ServeVisitor2();
        }

        /// <summary>
        /// Reached through m_oServeNoneRemote, the button created under the name ServeNone2.
        /// </summary>
        private void m_oServeNoneRemote_Click(object sender, EventArgs e)
        {
            ServeNone();
        }

        #endregion

    }
}
