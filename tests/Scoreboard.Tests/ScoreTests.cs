/*
 * Drives the scoring on a started board through key presses, mouse messages, control-screen
 * buttons and public board methods. It compares what the board and the control screen show. Points
 * reads a form's two point LEDs as "home-visitor", and Serving writes one character per serve dot
 * across both screens. MouseClick sends real button messages, so the shape container's own hit
 * test picks the dot. Each test resets the registry first, optionally saving options, and Dispose
 * stops every form.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.VisualBasic.PowerPacks;
using Tennis_Scoreboard_Pro;
using Xunit;
using static Scoreboard.Tests.ProgramHarness;

namespace Scoreboard.Tests
{
    /// <summary>Points, tie-break, sets, serve and new game/match, driven on the started board.</summary>
    public class ScoreTests : IDisposable
    {
        /// <summary>
        /// Stops every form after each test, so the next test starts a fresh default board.
        /// </summary>
        public void Dispose() => Stop();

        private static string Points(Form form) =>
            form == Board ? Board.lednScoreHome.Text + "-" + Board.lednScoreVisitor.Text : Controller.lednScoreHome.Text + "-" + Controller.lednScoreVisitor.Text;

        [Fact]
        public void InsertAndDeleteStepThePointsAndAWonPointAgainstAdvantageGivesDeuce()
        {
            ResetRegistry();
            var board = Start("bypass");
            // Presses the key the given number of times and joins the score after each press, so
            // one string shows the whole sequence.
            string Step(Keys key, int times) => string.Join(" ", Enumerable.Range(0, times).Select(i => { Press(board, key); return Points(board); }));

            // Once home has AD, a further home point leaves AD unchanged, as the fifth entry
            // shows.
            Assert.Equal("15-0 30-0 40-0 AD-0 AD-0", Step(Keys.Insert, 5));
            // The visitor climbs to 40 against AD. The next visitor point gives deuce 40-40, and
            // the one after gives the visitor AD.
            Assert.Equal("AD-15 AD-30 AD-40 40-40 40-AD", Step(Keys.Delete, 5));
            // A home point against the visitor's advantage returns to deuce, and the control
            // screen shows the same.
            Assert.Equal("40-40", Step(Keys.Insert, 1));
            Assert.Equal("40-40", Points(Controller));
        }

        [Fact]
        public void TieBreakCountsFromZeroAndNormalPlayRestartsAtZero()
        {
            ResetRegistry();
            var board = Start("bypass");
            // Leaves the game at 15-30 before the tie-break, so the reset to 0-0 is visible.
            Press(board, Keys.Insert);
            Press(board, Keys.Delete);
            Press(board, Keys.Delete);

            // T enters the tie-break, where points count 1, 2, 3 from zero.
            Press(board, Keys.T);
            Assert.Equal("0-0", Points(board));
            Press(board, Keys.Insert);
            Press(board, Keys.Insert);
            Press(board, Keys.Delete);
            Assert.Equal("2-1", Points(board));
            Assert.Equal("2-1", Points(Controller));

            // T again leaves the tie-break; play restarts at 0-0 and the next home point reads 15.
            Press(board, Keys.T);
            Assert.Equal("0-0", Points(board));
            Press(board, Keys.Insert);
            Assert.Equal("15-0", Points(Controller));
        }

        [Fact]
        public void SetLedsTakeKeysAndControlScreenButtonsAndNewMatchBlanksThem()
        {
            // New-match confirmation is saved off, so M acts without a prompt.
            ResetRegistry(o => o.TextAdd("ConfirmNewMatch", "0"));
            var board = Start("bypass");
            string Keyed(Control led, params Keys[] keys)
            {
                led.Focus();
                return string.Join(" ", keys.Select(k => { Press(led, k); return "[" + led.Text + "]"; }));
            }
            // D7 types 7, Up adds one, Down takes one away, and Back blanks the LED.
            Assert.Equal("[7] [8] [7] [6] []", Keyed(board.lednSetsHome1, Keys.D7, Keys.Up, Keys.Down, Keys.Down, Keys.Back));
            // Number-pad digits work like top-row ones, and the control screen mirrors the board's
            // set LED.
            Assert.Equal("[5] [4]", Keyed(board.lednSetsVisitor4, Keys.NumPad5, Keys.Down));
            Assert.Equal("4", Controller.lednSetsVisitor4.Text);

            // M blanks all ten set cells.
            Press(board, Keys.M);
            string[] cells = { "Home1", "Home2", "Home3", "Home4", "Home5", "Visitor1", "Visitor2", "Visitor3", "Visitor4", "Visitor5" };
            string Shown(Form form) => string.Join(",", cells.Select(c => form.Controls.Find("lednSets" + c, true).Single().Text));
            Assert.Equal(",,,,,,,,,", Shown(board));

            // The control screen is licensed off: show it as the code does after a passed check.
            ShowControlScreen();
            Button ButtonOf(string name) => (Button)Controller.Controls.Find("btnSets" + name, true).Single();
            // Cell i gets i+2 plus clicks and one minus click, leaving i+1: 1 in Home1 up to 10 in
            // Visitor5.
            for (int i = 0; i < cells.Length; i++)
            {
                for (int n = 0; n < i + 2; n++) ButtonOf(cells[i] + "Plus1").PerformClick();
                ButtonOf(cells[i] + "Minus1").PerformClick();
            }
            Assert.Equal("1,2,3,4,5,6,7,8,9,10", Shown(board));
            Assert.Equal(Shown(board), Shown(Controller));
        }

        [Fact]
        public void ScoreAndClearKeysAreTheOnesSavedInTheOptions()
        {
            // Home's +1 becomes H and Clear becomes C, so Insert and Back lose those roles.
            ResetRegistry(o => { o.KeyAdd("HomeScorePlus1", Keys.H); o.KeyAdd("Clear", Keys.C); });
            var board = Start("bypass");
            Press(board, Keys.Insert);
            Assert.Equal("0-0", Points(board));
            Press(board, Keys.H);
            Assert.Equal("15-0", Points(board));

            board.lednSetsHome2.Focus();
            Press(board.lednSetsHome2, Keys.D4);
            // Back no longer blanks the LED; the saved Clear key C does.
            Press(board.lednSetsHome2, Keys.Back);
            Assert.Equal("4", board.lednSetsHome2.Text);
            Press(board.lednSetsHome2, Keys.C);
            Assert.Equal("", board.lednSetsHome2.Text);
        }

        /// <summary>Which serve dots show the serve colour: the board's four, then the control screen's.</summary>
        private static string Serving() =>
            string.Concat(new[] { Board.shpServeHome1, Board.shpServeHome2, Board.shpServeVisitor1, Board.shpServeVisitor2,
                    Controller.shpServeHome1, Controller.shpServeHome2, Controller.shpServeVisitor1, Controller.shpServeVisitor2 }
                .Select(d => d.FillColor.ToArgb() == Color.Yellow.ToArgb() ? "1" : d.FillColor.ToArgb() == Color.Green.ToArgb() ? "0" : "?"));

        /// <summary>A left mouse click at this point, sent as the window messages a real click gives.</summary>
        private static void MouseClick(Control target, Point p)
        {
            MethodInfo wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance);
            foreach (int msg in new[] { 0x201, 0x202 })
            {
                // 0x201 and 0x202 are the left-button down and up messages. The down message
                // carries 1 for the held left button, and lParam packs y in the high word and x in
                // the low word.
                wndProc.Invoke(target, new object[] { Message.Create(target.Handle, msg, (IntPtr)(msg == 0x201 ? 1 : 0), (IntPtr)((p.Y << 16) | p.X)) });
            }
            Pump(20);
        }

        /// <summary>
        /// Clicks the dot's centre in its container's coordinates: a dot at (10,20) sized 8 by 8 is
        /// clicked at (14,24).
        /// </summary>
        private static void ClickDot(ShapeContainer container, Shape dot) =>
            MouseClick(container, new Point(dot.Location.X + dot.Size.Width / 2, dot.Location.Y + dot.Size.Height / 2));

        [Fact]
        public void ServeDotsToggleTheServerOnBothScreensAndTheServeLabelClearsThem()
        {
            ResetRegistry();
            var board = Start("bypass");
            Assert.Equal("00000000", Serving());
            ClickDot(board.ShapeContainer1, board.shpServeHome1);
            // Clicking home 1 lights its dot on both screens.
            Assert.Equal("10001000", Serving());
            ClickDot(board.ShapeContainer1, board.shpServeVisitor2);
            // Clicking another dot moves the serve there.
            Assert.Equal("00010001", Serving());
            ClickDot(board.ShapeContainer1, board.shpServeVisitor2);
            // Clicking the lit dot turns it off.
            Assert.Equal("00000000", Serving());
            ClickDot(Controller.ShapeContainer1, Controller.shpServeHome2);
            // A dot clicked on the control screen lights on the board too.
            Assert.Equal("01000100", Serving());
            // A click on the serve label clears every dot.
            MouseClick(board.lblServe, new Point(2, 2));
            Assert.Equal("00000000", Serving());
        }

        [Fact]
        public void NewGameAndNewMatchAskWhenSetAndResetTheirValues()
        {
            ResetRegistry();
            var board = Start("bypass");
            Action<Form> no = f => Click(f, "No"), yes = f => Click(f, "Yes");
            // Sets up a tie-break point, a visitor serve, one home set and 12 minutes on the match
            // clock, so each reset's reach can be told apart.
            Press(board, Keys.T);
            Press(board, Keys.Insert);
            board.ServeVisitor1();
            board.SetsHome1Plus1();
            board.hMatchTime.Time = TimeSpan.FromMinutes(12);

            Assert.StartsWith("Start new game?", WithModal(() => Press(board, Keys.N), no));
            Assert.Equal("1-0", Points(board));
            Assert.StartsWith("Start new game?", WithModal(() => Press(board, Keys.N), yes));
            // The new game clears the points and the serve but keeps the set count and the match
            // time.
            Assert.Equal("0-0 00000000 1 00:12:00", Points(board) + " " + Serving() + " " + board.lednSetsHome1.Text + " " + board.hMatchTime.Time);
            Press(board, Keys.Insert);
            Assert.Equal("15-0", Points(board));

            // Pause shows the time-out label, which stays up when the new match is refused.
            Press(board, Keys.Pause);
            Assert.True(board.lblTimeout.Visible);
            Assert.StartsWith("Start new match?", WithModal(() => Press(board, Keys.M), no));
            Assert.True(board.lblTimeout.Visible);
            Assert.StartsWith("Start new match?", WithModal(() => Press(board, Keys.M), yes));
            // The new match also blanks the sets, zeroes the clock and hides the time-out; the
            // double space is the blank set LED.
            Assert.Equal("0-0  00:00:00 False", Points(board) + " " + board.lednSetsHome1.Text + " " + board.hMatchTime.Time + " " + board.lblTimeout.Visible);

            // With both confirmations off in the live options, N and M act at once, so WithModal
            // returns null.
            modScoreboard.SBOptions.set_Text("ConfirmNewGame", "0");
            modScoreboard.SBOptions.set_Text("ConfirmNewMatch", "0");
            Press(board, Keys.Insert);
            Assert.Null(WithModal(() => Press(board, Keys.N), yes));
            Assert.Equal("0-0", Points(board));
            board.SetsHome1Plus1();
            Assert.Null(WithModal(() => Press(board, Keys.M), yes));
            Assert.Equal("", board.lednSetsHome1.Text);
        }
    }
}
