/*
 * Drives the running scoreboard program through the statically imported ProgramHarness helpers: a
 * board is started, options are written, and the control screen, the HTTP remote and the options
 * dialog are then worked. Clicks reach controls by invoking their protected handlers through
 * reflection. AssertMirrored compares the control screen's named non-button controls and serve
 * ovals with the board's, so each press is checked both for its effect on the board and for the
 * screen staying in step. Message boxes and dialogs are answered through WithModal callbacks,
 * which read their text and press a button. Dispose calls Stop after each test, and every test
 * begins with ResetRegistry and Start.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using MD.Common;
using Microsoft.VisualBasic.PowerPacks;
using Tennis_Scoreboard_Pro;
using Xunit;
using static Scoreboard.Tests.ProgramHarness;

namespace Scoreboard.Tests
{
    /// <summary>
    /// The control screen and the web remote, which the licence check keeps off: each test
    /// switches its feature on as the program does after a successful check, and goes on from
    /// there. The registration test drives the check itself, which refuses.
    /// </summary>
    public class ControlScreenAndRemoteTests : IDisposable
    {
        /// <summary>
        /// These are the binding flags for the protected or private instance members reached by
        /// reflection, such as OnClick, psBuzzer and msgbox_text.
        /// </summary>
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        public void Dispose() => Stop();

        /// <summary>
        /// Only fields declared on the runtime type itself are found, because GetField with these
        /// flags returns no private fields of base classes. A missing name gives null, and GetValue
        /// then throws.
        /// </summary>
        private static object Field(object target, string name) => target.GetType().GetField(name, Private).GetValue(target);

        /// <summary>Clicks a control (button, check box, label) as the mouse does.</summary>
        private static void ClickOn(Control control)
        {
            // OnClick is protected on Control, so it is invoked by reflection. This raises Click
            // whether or not the control is visible or under the mouse.
            typeof(Control).GetMethod("OnClick", Private).Invoke(control, new object[] { EventArgs.Empty });
            Pump(20);
        }

        private static void ClickOn(ShapeContainer container, Shape shape)
        {
            // Clicks the centre of the shape's bounds, which always lies inside an oval; a corner
            // would miss it. For example, a 20x20 oval at (10,10) is clicked at (20,20).
            var at = new Point(shape.Location.X + shape.Size.Width / 2, shape.Location.Y + shape.Size.Height / 2);
            typeof(Control).GetMethod("OnMouseClick", Private).Invoke(container, new object[] { new MouseEventArgs(MouseButtons.Left, 1, at.X, at.Y, 0) });
            Pump(20);
        }

        /// <summary>Every named control but the buttons, and every serve marker, of the control screen matches the board's.</summary>
        private static void AssertMirrored(frmScoreboard board, frmController screen)
        {
            // All collects every descendant with a non-empty Name, depth first. Unnamed containers
            // are still walked and only left out of the result.
            Control[] All(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x))).Where(x => x.Name != "").ToArray();
            // ToDictionary throws on duplicate names, so names must be unique across the board's
            // whole tree.
            var boardControls = All(board).ToDictionary(c => c.Name);
            // Buttons and TimeSelect boxes are skipped. Every other named control on the screen
            // needs a board control of the same name, or the lookup throws KeyNotFoundException.
            foreach (Control c in All(screen).Where(c => !(c is ButtonBase) && !(c is MD.Options.TimeSelect)))
            {
                Control b = boardControls[c.Name];
                // The failure message names the control and shows both texts.
                Assert.True((b.Text, b.ForeColor, b.BackColor, b.Visible) == (c.Text, c.ForeColor, c.BackColor, c.Visible), c.Name + ": " + c.Text + " / " + b.Text);
            }
            // Serve markers live in the ShapeContainer rather than in Controls, so they are
            // matched by name and compared by their two colours.
            foreach (OvalShape s in screen.ShapeContainer1.Shapes)
            {
                var b = (OvalShape)board.ShapeContainer1.Shapes.First(x => x.Name == s.Name);
                Assert.Equal((b.FillColor, b.BorderColor), (s.FillColor, s.BorderColor));
            }
            Assert.Equal(board.BackColor, screen.BackColor);
        }

        [Fact]
        public void ControlScreenMirrorsTheBoardAndItsButtonsActOnTheBoard()
        {
            ResetRegistry();
            var board = Start("bypass");
            // These options are set before the screen is first shown, so its first display must
            // already show the name, the Points colour on the LED and the navy background.
            modScoreboard.SBOptions.set_Text("PlayerNameVisitor2", "Zoe");
            modScoreboard.SBOptions.set_Text("Vs", "against");
            modScoreboard.SBOptions.set_Color("Points", Color.Red);
            modScoreboard.SBOptions.set_Color("FormBackground", Color.Navy);
            ShowControlScreen();
            var screen = Controller;
            Assert.True(screen.Visible);
            Assert.Equal("Zoe", screen.lblTeamNameVisitor2.Text);
            Assert.Equal(Color.Red, screen.lednScoreHome.ForeColor);
            AssertMirrored(board, screen);

            ClickOn(screen.btnScoreHomePlus1);
            ClickOn(screen.btnScoreHomePlus1);
            ClickOn(screen.btnScoreVisitorPlus1);
            ClickOn(screen.btnSetsVisitor3Plus1);
            ClickOn(screen.ShapeContainer1, screen.shpServeVisitor1);
            // Two Home points and one Visitor point give 30 against 15. Clicking the centre of the
            // Visitor 1 oval makes that player the server, shown by a yellow fill.
            Assert.Equal(("30", "15", "1"), (board.lednScoreHome.Text, board.lednScoreVisitor.Text, board.lednSetsVisitor3.Text));
            Assert.Equal(Color.Yellow, board.shpServeVisitor1.FillColor);
            AssertMirrored(board, screen);

            ClickOn(screen.btnTieBreak);
            ClickOn(screen.btnScoreVisitorPlus1);
            // Entering tie-break mode sets both scores back to 0 and counts plain points, so one
            // Visitor point reads 1 rather than 15.
            Assert.Equal(("0", "1"), (board.lednScoreHome.Text, board.lednScoreVisitor.Text));
            ClickOn(screen.lblServe);
            // The serve label clears the marker, which then takes the navy form background as its
            // fill.
            Assert.Equal(Color.Navy, board.shpServeVisitor1.FillColor);

            screen.tsMatchTime.Time = new TimeSpan(1, 2, 3);
            // The TimeSelect value reaches the board only when Set is clicked. Start/stop then
            // toggles Running, and reset returns the time to zero.
            ClickOn(screen.btnSetMatchTime);
            Assert.Equal(new TimeSpan(1, 2, 3), board.hMatchTime.Time);
            ClickOn(screen.btnStartStopMatchTime);
            Assert.True(board.hMatchTime.Running);
            ClickOn(screen.btnStartStopMatchTime);
            Assert.False(board.hMatchTime.Running);
            ClickOn(screen.btnResetMatchTime);
            Assert.Equal(TimeSpan.Zero, board.hMatchTime.Time);

            ClickOn(screen.btnTimeout);
            Assert.True(board.lblTimeout.Visible);
            // While a timeout shows, the screen's start/stop button is disabled. The mirror check
            // is repeated after a 300 ms pump with the timeout still on.
            Assert.False(screen.btnStartStopMatchTime.Enabled);
            Pump(300);
            AssertMirrored(board, screen);
            ClickOn(screen.btnTimeout);
            Assert.False(board.lblTimeout.Visible);
            Assert.True(screen.btnStartStopMatchTime.Enabled);
        }

        [Fact]
        public void ControlScreenKeysReachTheBoardAndClosingItAsks()
        {
            ResetRegistry();
            var board = Start("bypass");
            ShowControlScreen();
            var screen = Controller;
            // A key pressed on a screen LED acts on the board: Insert gives Home a point, so the
            // board shows 15.
            Press(screen.lednSetsHome1, Keys.Insert);
            Assert.Equal("15", board.lednScoreHome.Text);

            string notice = null;
            // Ctrl+Alt+Shift+R opens the registration notice. Its text is read from the box's
            // msgbox_text field before OK closes it.
            WithModal(() => Press(screen.lednSetsHome1, Keys.R | Keys.Control | Keys.Alt | Keys.Shift), box =>
            {
                notice = (string)Field(box, "msgbox_text");
                Click(box, "OK");
            });
            Assert.EndsWith("in use: Control Screen.", notice);

            // Keys typed into a match-time box edit it: Delete there is no Visitor point.
            var minutes = screen.tsMatchTime.Controls.OfType<NumericUpDown>().ElementAt(1);
            // The second NumericUpDown of the TimeSelect gets focus, and Delete goes to its inner
            // TextBox. The scores stay 15 and 0.
            minutes.Focus();
            Press(minutes.Controls.OfType<TextBox>().First(), Keys.Delete);
            Assert.Equal(("15", "0"), (board.lednScoreHome.Text, board.lednScoreVisitor.Text));

            // Enter takes the default answer, No.
            string prompt = WithModal(() => screen.Close(), box => Press(box, Keys.Enter));
            Assert.EndsWith("|Yes|No", prompt);
            // Answering No cancels the close: the screen stays shown and undisposed, and the board
            // stays up.
            Assert.True(screen.Visible && !screen.IsDisposed && board.Visible);

            // Yes ends the program as closing the board does, saving the board's window state.
            board.Bounds = new Rectangle(100, 80, 700, 450);
            WithModal(() => screen.Close(), box => Click(box, "Yes"));
            Pump();
            Assert.True(board.IsDisposed && screen.IsDisposed);
            // SavedBounds must return the bounds set just before the close, in the order x, y,
            // width, height.
            Assert.Equal(new object[] { 100, 80, 700, 450 }, SavedBounds());
        }

        /// <summary>
        /// Returns the name of the first oval filled Yellow, the serving colour here, or "none"
        /// when no oval is yellow.
        /// </summary>
        private static string Served(frmScoreboard board) =>
            board.ShapeContainer1.Shapes.OfType<OvalShape>().FirstOrDefault(s => s.FillColor == Color.Yellow)?.Name ?? "none";

        [Fact]
        public void WebRemoteServesEveryBoxAndItsCommandsActOnTheBoard()
        {
            ResetRegistry();
            var board = Start("bypass");
            var server = board.m_oRemoteServer;
            var options = modScoreboard.m_oRemoteOptions;
            // Run restarts the server under one port setting. When RemotePortAuto is True, the
            // preferred port is where the search starts; otherwise RemotePort is used as given.
            // The server is stopped first, RemoteRunning must read True afterwards, and the port
            // actually bound is returned.
            int Run(string auto, int first)
            {
                server.Running = false;
                options.set_Text("RemotePortAuto", auto);
                options.set_Text(auto == "True" ? "RemotePortAutoPreferred" : "RemotePort", first.ToString());
                board.RemoteConfigureServerFromOptions(ref server, ref modScoreboard.m_oRemoteOptions);
                string name = ProgramName;
                board.RemoteSetServerRunning(true, ref server, ref modScoreboard.m_oRemoteOptions, ref name);
                Assert.Equal("True", options.get_Text("RemoteRunning"));
                return server.LocalEndPoint.Port;
            }
            // The listener holds a port the OS chose. In auto mode the server must move above it
            // and store the port it took as preferred. Once the blocker stops, fixed mode must
            // bind exactly that port.
            var blocker = new TcpListener(IPAddress.Any, 0);
            blocker.Start();
            int busy = ((IPEndPoint)blocker.LocalEndpoint).Port;
            int port = Run("True", busy);
            Assert.True(port > busy);
            Assert.Equal(port.ToString(), options.get_Text("RemotePortAutoPreferred"));
            blocker.Stop();
            port = Run("False", busy);
            Assert.Equal(busy, port);

            string page = Send(port).Content.ReadAsStringAsync().Result;
            // The page must hold ten remote boxes and no unreplaced {{ token. Sorted, its distinct
            // command field names must be exactly the list that follows.
            Assert.Equal(10, Regex.Matches(page, "<fieldset class=\"remote-box\">").Count);
            Assert.DoesNotContain("{{", page);
            var fields = Regex.Matches(page, "name=\"field\" value=\"(\\w+)\"").Cast<Match>().Select(m => m.Groups[1].Value).Distinct().OrderBy(f => f);
            Assert.Equal("BuzzerToggle HornToggle MatchTime MatchTimeReset MatchTimeStartStop NewGame NewMatch PointsHome PointsVisitor ServeHome1 ServeHome2 ServeNone2 ServeVisitor1 ServeVisitor2 " +
                "SetsHome1 SetsHome2 SetsHome3 SetsHome4 SetsHome5 SetsVisitor1 SetsVisitor2 SetsVisitor3 SetsVisitor4 SetsVisitor5 TieBreakToggle TimeoutToggle", string.Join(" ", fields));

            // The sound players are private board fields, read by reflection so their looping
            // state can be checked.
            var buzzer = (PlaySound)Field(board, "psBuzzer");
            var horn = (PlaySound)Field(board, "psHorn");
            // The commands run in order and their effects build up. For example, the invalid value
            // x must leave SetsHome2 at 4, which the next entry checks along with SetsVisitor5.
            foreach (var (command, done) in new (string, Func<bool>)[]
            {
                ("PointsHome&change=1", () => board.lednScoreHome.Text == "15"),
                ("PointsHome&change=-1", () => board.lednScoreHome.Text == "0"),
                ("PointsVisitor&change=1", () => board.lednScoreVisitor.Text == "15"),
                ("SetsHome2&value=4", () => board.lednSetsHome2.Text == "4"),
                ("SetsHome2&value=x", () => true),
                ("SetsVisitor5&value=6", () => board.lednSetsVisitor5.Text == "6" && board.lednSetsHome2.Text == "4"),
                ("ServeHome1", () => Served(board) == "shpServeHome1"),
                ("ServeHome2", () => Served(board) == "shpServeHome2"),
                ("ServeVisitor1", () => Served(board) == "shpServeVisitor1"),
                ("ServeVisitor2", () => Served(board) == "shpServeVisitor2"),
                ("ServeNone2", () => Served(board) == "none"),
                ("MatchTime&h=1&m=02", () => board.hMatchTime.Time == new TimeSpan(1, 2, 0)),
                ("MatchTimeStartStop", () => board.hMatchTime.Running),
                ("MatchTimeReset", () => board.hMatchTime.Time < TimeSpan.FromSeconds(1) && !board.hMatchTime.Running),
                ("TimeoutToggle", () => board.lblTimeout.Visible),
                ("TimeoutToggle", () => !board.lblTimeout.Visible),
                ("BuzzerToggle", () => buzzer.IsLooping),
                ("BuzzerToggle", () => !buzzer.IsLooping),
                ("HornToggle", () => horn.IsLooping),
                ("HornToggle", () => !horn.IsLooping),
                ("TieBreakToggle", () => board.IsTieBreakMode),
                ("NewGame", () => !board.IsTieBreakMode),
                ("NewMatch", () => board.lednSetsHome2.Text == "" && board.lednScoreVisitor.Text == "0"),
            })
            {
                // Each command is posted as the form body "field=" plus the command, so change,
                // value, h and m travel as further form fields. A 303 is required, and Until then
                // waits for the board to reach the expected state.
                Assert.Equal(HttpStatusCode.SeeOther, Send(port, "field=" + command).StatusCode);
                Until(done);
            }

            // While the registration notice shows, a command waits; it runs once the notice closes.
            string held = null, notice = null;
            WithModal(() => Press(board, Keys.R | Keys.Control | Keys.Alt | Keys.Shift), box =>
            {
                notice = (string)Field(box, "msgbox_text");
                // The command is sent while the notice is still open. After 300 ms of pumping, the
                // Visitor score must still read 0, and after OK, Until sees it become 15.
                Send(port, "field=PointsVisitor&change=1");
                Pump(300);
                held = board.lednScoreVisitor.Text;
                Click(box, "OK");
            });
            Assert.EndsWith("in use: Web Remote.", notice);
            Assert.Equal("0", held);
            Until(() => board.lednScoreVisitor.Text == "15");

            // A user name set in the options asks for credentials.
            WithModal(() => Press(board, Keys.F2), dialog =>
            {
                ((frmOptions)dialog).roRemote.Controls.OfType<TextBox>().First().Text = "umpire";
                // Putting umpire into the first TextBox of the remote options makes the server ask
                // for credentials: a bare request gets 401, and one carrying the user umpire gets
                // 200.
                Click(dialog, "OK");
            });
            Assert.Equal(HttpStatusCode.Unauthorized, Send(port).StatusCode);
            Assert.Equal(HttpStatusCode.OK, Send(port, null, "umpire").StatusCode);
        }

        [Fact]
        public void RegistrationKeepsBothFeaturesOffAndShowsTheCreditAndTheNotice()
        {
            ResetRegistry(o =>
            {
                // Both features start switched on in the stored options, to check that start-up
                // still keeps them off.
                o.TextAdd("ShowControlScreen", "1");
                o.TextAdd("RemoteRunning", "True");
            });
            var board = Start("bypass");
            // The website address is compared ignoring case, and the control screen's credit must
            // match the board's.
            Assert.Equal(modScoreboard.cWebsiteURL, board.lblCreatedBy.Text, true);
            Assert.Equal(board.lblCreatedBy.Text, Controller.lblCreatedBy.Text);
            Assert.False(Controller.Visible || board.m_oRemoteServer.Running);

            int flips = 0;
            string warning = "", state = "";
            WithModal(() => Press(board, Keys.F2), dialog =>
            {
                var options = (frmOptions)dialog;
                // CheckStateChanged is counted: the expected two flips, ending Unchecked, mean the
                // click's change was turned back.
                options.chkShowControlScreen.CheckStateChanged += (s, e) => flips++;
                ClickOn(options.chkShowControlScreen);
                // The test expects warning to be null here, with the remote still not running
                // after its button is clicked.
                warning = WithModal(() => ClickOn(options.roRemote.Controls.OfType<Button>().Single()), box => Click(box, "OK"));
                state = options.chkShowControlScreen.CheckState + " " + options.roRemote.Running;
                Click(options, "OK");
            });
            Assert.Equal((2, null, "Unchecked False"), (flips, warning, state));
            // After OK, the stored options agree with the dialog: ShowControlScreen is 0 and
            // RemoteRunning is False.
            Assert.Equal(("0", "False"), (modScoreboard.SBOptions.get_Text("ShowControlScreen"), modScoreboard.m_oRemoteOptions.get_Text("RemoteRunning")));
            Assert.False(Controller.Visible || board.m_oRemoteServer.Running);

            string notice = null;
            WithModal(() => Press(board, Keys.R | Keys.Control | Keys.Alt | Keys.Shift), box =>
            {
                notice = box.Text + ": " + Field(box, "msgbox_text");
                Click(box, "OK");
            });
            // With neither feature on, the notice lists none, after a title that is the program
            // name.
            Assert.Equal(ProgramName + ": This copy is not registered. Unregistered features in use: none.", notice);
        }
    }
}
