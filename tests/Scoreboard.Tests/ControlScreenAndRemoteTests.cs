using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MD.LED;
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
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        public void Dispose() => Stop();

        private static object Field(object target, string name) => target.GetType().GetField(name, Private).GetValue(target);

        /// <summary>Clicks a control (button, check box, label) as the mouse does.</summary>
        private static void ClickOn(Control control)
        {
            typeof(Control).GetMethod("OnClick", Private).Invoke(control, new object[] { EventArgs.Empty });
            Pump(20);
        }

        private static void ClickOn(ShapeContainer container, Shape shape)
        {
            var at = new Point(shape.Location.X + shape.Size.Width / 2, shape.Location.Y + shape.Size.Height / 2);
            typeof(Control).GetMethod("OnMouseClick", Private).Invoke(container, new object[] { new MouseEventArgs(MouseButtons.Left, 1, at.X, at.Y, 0) });
            Pump(20);
        }

        /// <summary>What the control screen does after a successful licence check.</summary>
        private static void ShowControlScreen(frmScoreboard board)
        {
            modScoreboard.SBOptions.set_Text("ShowControlScreen", "1");
            typeof(frmScoreboard).GetMethod("ApplyOptions", Private).Invoke(board, null);
            Pump();
        }

        /// <summary>Every label, LED and serve marker of the control screen matches the board's.</summary>
        private static void AssertMirrored(Form board, frmController screen)
        {
            Control[] All(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x))).Where(x => x.Name != "").ToArray();
            var boardControls = All(board).ToDictionary(c => c.Name);
            foreach (Control c in All(screen).Where(c => c is Label || c is LEDNumber || c is LEDTime))
            {
                Control b = boardControls[c.Name];
                Assert.True((b.Text, b.ForeColor, b.BackColor, b.Visible) == (c.Text, c.ForeColor, c.BackColor, c.Visible), c.Name + ": " + c.Text + " / " + b.Text);
            }
            foreach (OvalShape s in screen.ShapeContainer1.Shapes)
            {
                var b = (OvalShape)((frmScoreboard)board).ShapeContainer1.Shapes.First(x => x.Name == s.Name);
                Assert.Equal((b.FillColor, b.BorderColor), (s.FillColor, s.BorderColor));
            }
            Assert.Equal(board.BackColor, screen.BackColor);
        }

        [Fact]
        public void ControlScreenMirrorsTheBoardAndItsButtonsActOnTheBoard()
        {
            ResetRegistry();
            var board = Start("bypass");
            modScoreboard.SBOptions.set_Text("PlayerNameVisitor2", "Zoe");
            modScoreboard.SBOptions.set_Text("Vs", "against");
            modScoreboard.SBOptions.set_Color("Points", Color.Red);
            modScoreboard.SBOptions.set_Color("FormBackground", Color.Navy);
            ShowControlScreen(board);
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
            Assert.Equal(("30", "15", "1"), (board.lednScoreHome.Text, board.lednScoreVisitor.Text, board.lednSetsVisitor3.Text));
            Assert.Equal(Color.Yellow, board.shpServeVisitor1.FillColor);
            AssertMirrored(board, screen);

            ClickOn(screen.btnTieBreak);
            ClickOn(screen.btnScoreVisitorPlus1);
            Assert.Equal(("0", "1"), (board.lednScoreHome.Text, board.lednScoreVisitor.Text));
            ClickOn(screen.lblServe);
            Assert.Equal(Color.Navy, board.shpServeVisitor1.FillColor);

            screen.tsMatchTime.Time = new TimeSpan(1, 2, 3);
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
            Assert.False(screen.btnStartStopMatchTime.Enabled);
            Pump(300);
            AssertMirrored(board, screen);
            ClickOn(screen.btnTimeout);
            Assert.False(board.lblTimeout.Visible);
            Assert.True(screen.btnStartStopMatchTime.Enabled);
        }
    }
}
