/*
 * Drives the scoreboard program through the test harness to check the splash, help, full-screen
 * switching, rescaling on resize, and the close prompt with its saving of the window bounds. Each
 * test first resets the registry options. It then starts the program through the splash, whose
 * buttons are clicked inside the WithModal callback, or with "bypass" to skip it. Modal message
 * boxes are answered the same way, by clicking a button by its caption. Saved settings are checked
 * by reading them back from the current user's registry under the program's name.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MD.Common;
using MD.Options;
using Microsoft.Win32;
using Tennis_Scoreboard_Pro;
using Xunit;
using static Scoreboard.Tests.ProgramHarness;

namespace Scoreboard.Tests
{
    /// <summary>Start and splash, help, the window (full screen, saved bounds, resizing) and closing.</summary>
    public class WindowTests : IDisposable
    {
        /// <summary>
        /// A window layout that is set before closing and expected back later; its numbers match
        /// the Left, Top, Width and Height values checked in SavedBounds and written by hand in the
        /// SaveWindowState test.
        /// </summary>
        private static readonly Rectangle Saved = new Rectangle(100, 80, 700, 450);

        /// <summary>
        /// xUnit disposes each test-class instance after its test, so the harness is stopped after
        /// every test, even one that fails.
        /// </summary>
        public void Dispose() => Stop();

        /// <summary>
        /// The help file is looked up beside the entry executable, which under the test runner is the
        /// runner's: point the board's help at the copy beside the program.
        /// </summary>
        private static void UseHelpFile(string path = null) => typeof(HelpFile).GetField("m_RtfPath", BindingFlags.NonPublic | BindingFlags.Instance)
            .SetValue(Board.Help, path ?? Path.Combine(Path.GetDirectoryName(typeof(frmScoreboard).Assembly.Location), ProgramName + ".rtf"));

        /// <summary>
        /// Finds the open help form by its caption, or returns null when none is open;
        /// SingleOrDefault throws if two such forms are open.
        /// </summary>
        private static Form HelpWindow() => Application.OpenForms.Cast<Form>().SingleOrDefault(f => f.Text == ProgramName + " Help");

        [Fact]
        public void StartShowsTheSplashWithVersionAndCopyrightContinueStoresTheHelpChoiceThenTheDefaultBoard()
        {
            ResetRegistry();
            UseHelpFile();
            string version = null, copyright = null;
            // The clock is read before start and again at the end, so a minute that turns over
            // during the test does not fail the time-of-day check.
            string before = DateTime.Now.ToString("h:mm", CultureInfo.InvariantCulture);
            WithModal(() => Start(), splash =>
            {
                var s = (frmSplash)splash;
                version = s.Version.Text;
                copyright = s.Copyright.Text;
                // Ticking the box before Continue is what makes Continue store True and open help
                // after the splash.
                s.chkShowHelp.Checked = true;
                Click(s, "Continue");
            });
            var board = Board;
            var assembly = typeof(frmScoreboard).Assembly;
            Assert.Equal(assembly.GetName().Version.ToString(), version);
            Assert.Equal(assembly.GetCustomAttribute<AssemblyCopyrightAttribute>().Copyright, copyright);
            // A fresh store that declares only this one option reads back what Continue wrote to
            // the registry.
            var store = new OptionStore();
            store.TextAdd("ShowHelpAfterSplash", "");
            store.LoadFromRegistry(ProgramName);
            Assert.Equal("True", store.get_Text("ShowHelpAfterSplash"));
            Assert.NotNull(HelpWindow());
            Assert.Equal(new[] { "Points", "Sets", "Time of Day", "Match Time", "Serve", "VS", "Home Player 2", "Visitor Player 1", "Visitor Player 2" },
                new Control[] { board.lblPoints, board.lblSets, board.lblTimeOfDay, board.lblMatchTime, board.lblServe, board.lblVs,
                    board.lblTeamNameHome2, board.lblTeamNameVisitor1, board.lblTeamNameVisitor2 }.Select(c => c.Text));
            Assert.Equal("0", board.lednScoreVisitor.Text);
            Assert.Equal("", board.lednSetsHome1.Text);
            Assert.Contains(board.ledtTimeOfDay.Text, new[] { before, DateTime.Now.ToString("h:mm", CultureInfo.InvariantCulture) });
        }

        [Fact]
        public void HelpOpensFromTheSplashAndF1OverTheControlScreenWhenItIsShown()
        {
            ResetRegistry();
            UseHelpFile();
            Form fromSplash = null;
            WithModal(() => Start(), splash =>
            {
                Click(splash, "Help");
                fromSplash = HelpWindow();
                Click(splash, "Continue");
            });
            // Help opened from the splash is owned by the board. Once the control screen is shown,
            // F1 gives the help the control screen as its owner.
            Assert.Same(Board, fromSplash.Owner);
            ShowControlScreen();
            Press(Board, Keys.F1);
            Assert.Same(Controller, HelpWindow().Owner);
            Assert.Contains("F11: full screen on or off", HelpWindow().Controls.OfType<RichTextBox>().Single().Text);
        }

        [Fact]
        public void F11SwitchesFullScreenResizingRescalesAndSavedBoundsComeBackAtTheNextStart()
        {
            ResetRegistry();
            var board = Start("bypass");
            int ledWidth = board.lednScoreHome.Width;
            float titleSize = board.lblTitle.Font.Size;
            int digitSize = board.ledtMatchTime.FontSize;
            // Growing both sides by half, for example 800 wide to 1200, should scale the LED width
            // by about 1.5. The title font is allowed the wider range of 1.3 to 1.8.
            board.Size = new Size(board.Width * 3 / 2, board.Height * 3 / 2);
            // Lets the resize be handled before the new sizes are read.
            Pump();
            Assert.InRange(board.lednScoreHome.Width, ledWidth * 1.4, ledWidth * 1.6);
            Assert.InRange(board.lblTitle.Font.Size, titleSize * 1.3, titleSize * 1.8);
            // So do the digits drawn with a font (digit type Font).
            Assert.InRange(board.ledtMatchTime.FontSize, digitSize * 1.3, digitSize * 1.6);

            // The bounds are set before entering full screen, so leaving it can be checked to
            // restore exactly this rectangle.
            board.Bounds = Saved;
            Press(board, Keys.F11);
            Assert.Equal(FormBorderStyle.None, board.FormBorderStyle);
            Press(board, Keys.F11);
            Assert.Equal(FormBorderStyle.Sizable, board.FormBorderStyle);
            Assert.Equal(Saved, board.Bounds);

            // Answering Yes to the close prompt ends the program; the second Start must then place
            // the board at the saved bounds.
            WithModal(() => board.Close(), box => Click(box, "Yes"));
            Pump();
            Assert.Equal(Saved, Start("bypass").Bounds);
        }

        [Fact]
        public void ClosingAsksFirstNoKeepsTheBoardAndYesEndsTheProgramSavingTheWindowState()
        {
            ResetRegistry();
            var board = Start("bypass");
            board.Bounds = Saved;
            string prompt = WithModal(() => board.Close(), box => Click(box, "No"));
            // The string WithModal returns ends with the dialog's button captions, so this checks
            // that the prompt offers Yes and No.
            Assert.EndsWith("|Yes|No", prompt);
            Assert.True(board.Visible);

            WithModal(() => board.Close(), box => Click(box, "Yes"));
            // Mono's Application.Exit closes and disposes every form, then posts a quit message
            // that would end the next modal loop at once: pumping takes it off the queue.
            Pump();
            Assert.True(board.IsDisposed);
            Assert.Empty(Application.OpenForms);
            // The saved values come back in the order Left, Top, Width, Height, matching Saved.
            Assert.Equal(new object[] { 100, 80, 700, 450 }, SavedBounds());
        }

        [Fact]
        public void SavedBoundsAreLeftUnusedWhenSaveWindowStateIsOff()
        {
            // SaveWindowState 0 turns saving off. The key is then filled by hand with Saved's
            // bounds and a window state, so there is a stored layout that Start must not use.
            ResetRegistry(o => o.TextAdd("SaveWindowState", "0"));
            using (var key = Registry.CurrentUser.CreateSubKey(@"Software\" + ProgramName + @"\Scoreboard"))
                foreach (var (name, value) in new[] { ("Left", 100), ("Top", 80), ("Width", 700), ("Height", 450), ("WindowState", 0) })
                    key.SetValue(name, value);
            var board = Start("bypass");
            Assert.NotEqual(Saved, board.Bounds);
            // Nor is the layout saved at closing: the one saved before stays.
            board.Bounds = new Rectangle(50, 40, 600, 400);
            WithModal(() => board.Close(), box => Click(box, "Yes"));
            Pump();
            Assert.Equal(new object[] { 100, 80, 700, 450 }, SavedBounds());
        }

        [Fact]
        public void AMissingHelpFileIsReportedInsteadOfOpened()
        {
            ResetRegistry();
            Start("bypass");
            // The path is replaced after Start, so F1 looks for a file under the temp folder that
            // should not exist.
            UseHelpFile(Path.Combine(Path.GetTempPath(), "no such help.rtf"));
            string message = WithModal(() => Press(Board, Keys.F1), box => Click(box, "OK"));
            // The message box caption comes first in the returned string, before the first bar.
            Assert.StartsWith(ProgramName + " Help|", message);
            Assert.Null(HelpWindow());
        }
    }
}
