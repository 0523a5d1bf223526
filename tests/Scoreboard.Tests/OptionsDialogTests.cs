/*
 * Drives the options dialog the way the operator does. Each test clears the program's registry
 * key, starts the board with "bypass", opens the dialog with F2 through WithModal, and edits its
 * controls. It then closes the dialog with OK, Cancel or the close box. Afterwards it checks the
 * board, the registry values and what a fresh start reads back. Key picks arrive as a mouse-down
 * and a key press on the key box, colour picks go through ColorPicked, and check boxes through
 * their protected OnClick, reached by reflection. Each instance owns a temporary folder for logo,
 * sound and print files, removed in Dispose.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MD.LED;
using MD.Options;
using MD.Timing;
using Microsoft.Win32;
using Tennis_Scoreboard_Pro;
using Xunit;
using static Scoreboard.Tests.ProgramHarness;

namespace Scoreboard.Tests
{
    /// <summary>The options dialog (F2) as the operator uses it: its tabs, OK, Cancel, the resets and the key sheet print.</summary>
    public class OptionsDialogTests : IDisposable
    {
        /// <summary>
        /// Gives each test instance its own folder, so files written by one test never meet
        /// another's. The "N" format writes the GUID as 32 hex digits with no dashes, which is
        /// valid in a path.
        /// </summary>
        private readonly string m_Dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "options-" + Guid.NewGuid().ToString("N"))).FullName;

        public void Dispose()
        {
            // Stop disposes every form of the program before the folder and all its files are
            // deleted recursively.
            Stop();
            Directory.Delete(m_Dir, true);
        }

        /// <summary>
        /// Changes something on every tab, presses OK, then runs the same checks twice: on the
        /// running board, and after Stop and a second Start. The second run passes only if OK saved
        /// the values and start-up loaded them.
        /// </summary>
        [Fact]
        public void OkSendsEveryTabToTheBoardAndTheNextStartReadsItBack()
        {
            ResetRegistry();
            string logo = Path.Combine(m_Dir, "logo.png"), whistle = Path.Combine(m_Dir, "Whistle.wav"), bell = Path.Combine(m_Dir, "Bell.wav");
            // Writes a real 8×8 PNG, so the logo path the dialog stores points at a readable
            // image.
            using (var image = new Bitmap(8, 8)) image.Save(logo, ImageFormat.Png);
            // Starts as true, so the assertion after the dialog fails if the callback never
            // reached the read.
            bool controlScreenChecked = true;
            Options(Start("bypass"), o =>
            {
                PickKey(o.ksHomeScorePlus1, Keys.H);
                PickKey(o.ksVisitorScorePlus1, Keys.J);
                PickColor(o.csFormBackground, Color.Navy);
                PickColor(o.csSets, Color.Red);
                o.udSelectedThickness.Value = 3;
                o.tsPlayerNameHome1.Text = "Annabel Lee-Montgomery Fitzwilliam";
                o.tsPlayerNameVisitor2.Text = "Bea Cruz";
                o.ssHorn.Sound = whistle;
                o.ssEndOfTimeout.Sound = bell;
                o.tsTitle.Text = "Final";
                o.tsVs.Text = "v";
                // EnterTime keeps only boxes whose Visible is true, and Visible is false for
                // controls on a tab that is not shown. So the tab holding the match length is
                // selected first.
                o.TabControl1.SelectedTab = (TabPage)o.tsMatchLength.Parent;
                // Match length takes hours and minutes (1, 30 becomes 1 h 30 min). Time-out length
                // takes minutes and seconds (1, 15), as the TimeSpans asserted in Check show.
                EnterTime(o.tsMatchLength, 1, 30);
                EnterTime(o.tsTimeOutLength, 1, 15);
                o.dirClockDirection.ClockDirectionSetting = TimeKeeper.CountDirectionEnum.Down;
                o.dsDigitType.DigitTypeSetting = LEDTypeEnum.Font;
                o.psScoreboardLogo.Picture = logo;
                // Clicks each box once. Check later shows that this turns off save-window-state
                // and both confirmations, while the control screen box ends unchecked.
                foreach (CheckBox box in new[] { o.chkSaveWindowState, o.chkConfirmNewGame, o.chkConfirmNewMatch, o.chkShowControlScreen }) UserClick(box);
                // The control screen needs a licence feature the stand-in refuses: the box unchecks itself.
                controlScreenChecked = o.chkShowControlScreen.Checked;
                // Clicking OK inside the callback closes the modal dialog, which lets WithModal
                // return.
                Click(o, "OK");
            });
            Assert.False(controlScreenChecked);

            // Kept local so the same checks run against the board shown now and against the one
            // read back from the registry.
            void Check(frmScoreboard board)
            {
                Assert.Equal(new[] { "Annabel Lee-Montgomery Fitzwilliam", "Bea Cruz", "Final", "v" }, new[] { board.lblTeamNameHome1.Text, board.lblTeamNameVisitor2.Text, board.lblTitle.Text, board.lblVs.Text });
                // The names' font is fitted to the new names.
                Label home1 = board.lblTeamNameHome1;
                // NoPadding measures the text alone, so this passes only when the whole long name
                // fits in the label's client width at its current font.
                Assert.True(TextRenderer.MeasureText(home1.Text, home1.Font, Size.Empty, TextFormatFlags.NoPadding).Width <= home1.ClientSize.Width);
                // Colours are compared by ToArgb because Color equality also compares names, and
                // the named Color.Navy differs from an unnamed colour with the same ARGB value.
                Assert.Equal(new[] { Color.Navy.ToArgb(), Color.Red.ToArgb() }, new[] { board.BackColor.ToArgb(), board.lednSetsHome1.ForeColor.ToArgb() });
                Assert.Equal(3, board.MyHighlight.Thickness);
                // The two PlaySound fields are private to the board, so they are read by
                // reflection through Private.
                Assert.Equal(new[] { whistle, bell }, new[] { "psHorn", "psEndOfTimeOutHorn" }.Select(n => Private<MD.Common.PlaySound>(board, n).SoundLocation));
                Assert.Equal(logo, board.picScoreboardLogo.ImageLocation);
                Assert.Equal(TimeKeeper.CountDirectionEnum.Down, board.hMatchTime.CountDirection);
                Assert.Equal(new TimeSpan(1, 30, 0), board.hMatchTime.CountUpToTime);
                Assert.Equal(new TimeSpan(0, 1, 15), board.hTimeOutTime.CountUpToTime);
                Assert.Equal(LEDTypeEnum.Font, board.lednScoreHome.DigitType);
                Assert.False(modScoreboard.SaveWindowState());
                Assert.False(Controller.Visible);
                // H scores home once and J twice gives the visitor 30. Insert is no longer home's
                // key, so home stays at 15.
                foreach (Keys key in new[] { Keys.H, Keys.J, Keys.J, Keys.Insert }) Press(board, key);
                Assert.Equal("15", board.lednScoreHome.Text);
                Assert.Equal("30", board.lednScoreVisitor.Text);
                // Neither a new game nor a new match asks first now.
                Assert.Null(WithModal(() => { Press(board, Keys.N); Press(board, Keys.M); Pump(200); }, m => Click(m, "No")));
                Assert.Equal("0", board.lednScoreHome.Text);
            }
            Check(Board);
            Stop();
            // A second start reads every value back from the registry, so the same checks must
            // hold on the new board.
            Check(Start("bypass"));
        }

        /// <summary>
        /// Edits made on one visit that ends with Cancel, and on another that ends with the close
        /// box, must reach neither the board nor the registry.
        /// </summary>
        [Fact]
        public void CancelLeavesTheBoardAndTheRegistryAsTheyWere()
        {
            ResetRegistry();
            var board = Start("bypass");
            // Takes a snapshot of every value under the program's key after start, compared whole
            // at the end.
            Dictionary<string, object> saved = RegistryValues();
            Options(board, o =>
            {
                PickKey(o.ksHomeScorePlus1, Keys.H);
                PickColor(o.csFormBackground, Color.Navy);
                o.tsTitle.Text = "Final";
                UserClick(o.chkConfirmNewGame);
                Click(o, "Cancel");
            });
            string reopened = null;
            Options(board, o =>
            {
                reopened = o.tsTitle.Text + " " + o.ksHomeScorePlus1.KeyCode;
                o.tsTitle.Text = "Final";
                o.Close();   // the close box counts as Cancel
            });

            // The reopened dialog shows title Tennis and home key Insert again, so the page edits
            // from the cancelled visit were dropped.
            Assert.Equal("Tennis Insert", reopened);
            Assert.Equal("Tennis", board.lblTitle.Text);
            Assert.Equal(Color.Green.ToArgb(), board.BackColor.ToArgb());
            // Any registry value added, removed or changed by either visit makes this comparison
            // fail.
            Assert.Equal(saved, RegistryValues());
            // H does nothing and Insert still scores, so the cancelled key change never reached
            // the board.
            Press(board, Keys.H);
            Press(board, Keys.Insert);
            Assert.Equal("15", board.lednScoreHome.Text);
        }

        [Fact]
        public void ADigitOrF1IsRefusedAndTheKeyStays()
        {
            ResetRegistry();
            var board = Start("bypass");
            var shown = new List<string>();
            Options(board, o =>
            {
                foreach (Keys key in new[] { Keys.D1, Keys.F1 })
                {
                    PickKey(o.ksHomeScorePlus1, key);
                    // Records the key box's shown text and the stored key after each refused pick,
                    // so both the message and the kept Insert are checked.
                    shown.Add(o.ksHomeScorePlus1.Controls.OfType<TextBox>().Single().Text + " " + o.ksHomeScorePlus1.KeyCode);
                }
                Click(o, "OK");
            });

            Assert.Equal(new[] { "Not allowed Insert", "Not allowed Insert" }, shown);
            // Keys are saved as their integer value in text, under "Key." plus the option name.
            // Insert (45) must still be there after OK.
            Assert.Equal(((int)Keys.Insert).ToString(), RegistryValues()["Key.HomeScorePlus1"]);
            // The digit does not score and Insert still does.
            Press(board, Keys.D1);
            Press(board, Keys.Insert);
            Assert.Equal("15", board.lednScoreHome.Text);
        }

        [Fact]
        public void ResetsRestoreDefaultKeysColoursAndTextButNotTheTitle()
        {
            ResetRegistry();
            var board = Start("bypass");
            Options(board, o =>
            {
                PickKey(o.ksHomeScorePlus1, Keys.H);
                PickColor(o.csFormBackground, Color.Navy);
                o.tsPoints.Text = "Games";
                o.tsTitle.Text = "Final";
                // Each reset asks first and is answered Yes. The resets are clicked after the
                // edits so that they undo them.
                foreach (string reset in new[] { "Reset All Keys", "Reset All Colors", "Reset All Text" })
                    WithModal(() => ClickOnTab(o, reset), m => Click(m, "Yes"));
                Click(o, "OK");
            });

            Assert.Equal(Color.Green.ToArgb(), board.BackColor.ToArgb());
            // The text reset puts "Points" back, but the title keeps "Final".
            Assert.Equal(new[] { "Points", "Final" }, new[] { board.lblPoints.Text, board.lblTitle.Text });
            // H no longer scores and Insert does again, so the key reset reached the board after
            // OK.
            Press(board, Keys.H);
            Press(board, Keys.Insert);
            Assert.Equal("15", board.lednScoreHome.Text);
        }

        [Fact]
        public void PrintKeysPrintsTheKeyTabOnALandscapePage()
        {
            ResetRegistry();
            string file = Path.Combine(m_Dir, "keys.ps");
            Options(Start("bypass"), o =>
            {
                WithModal(() => ClickOnTab(o, "Print Keys"), print =>
                {
                    // The printer's own settings say where a print to file goes.
                    o.PrintDialog1.PrinterSettings.PrintFileName = file;
                    Controls(print).OfType<ComboBox>().Single().SelectedItem = "ScoreboardKeys";   // scripts/test.sh adds this queue
                    Controls(print).OfType<CheckBox>().Single(c => c.Text == "Print to fil&e").Checked = true;
                    Click(print, "OK");
                });
                // The print dialog was answered inside the button's click; Cancel then closes the
                // options without saving anything.
                Click(o, "Cancel");
            });

            // Reads only the PostScript comment lines: the header, the page count and the media
            // size.
            string[] comments = File.ReadLines(file).Where(l => l.StartsWith("%")).ToArray();
            Assert.StartsWith("%!PS", comments[0]);
            Assert.Contains("%%Pages: 1", comments);
            // The DocumentMedia line holds name, width and height in order. After splitting on
            // spaces, index 2 is the width and index 3 the height, and a width greater than the
            // height means landscape.
            string[] media = comments.Single(l => l.StartsWith("%%DocumentMedia:")).Split(' ');
            Assert.True(int.Parse(media[2]) > int.Parse(media[3]), "landscape");
        }

        /// <summary>Opens the options with F2 and hands the dialog to answer, which must close it.</summary>
        private static void Options(frmScoreboard board, Action<frmOptions> answer)
        {
            // Pressing F2 on the board must open a modal window; a null from WithModal means none
            // did.
            Assert.NotNull(WithModal(() => Press(board, Keys.F2), dlg => answer((frmOptions)dlg)));
        }

        /// <summary>Shows the tab that holds the button and clicks it.</summary>
        private static void ClickOnTab(frmOptions options, string text)
        {
            // Searches every control under the dialog, tab pages included, so the button is found
            // on whichever tab holds it. Single fails if the text is missing or repeated.
            Button button = Controls(options).OfType<Button>().Single(b => b.Text == text);
            // The cast requires the button to sit directly on a TabPage.
            options.TabControl1.SelectedTab = (TabPage)button.Parent;
            button.PerformClick();
        }

        /// <summary>Clicks the key box, as the operator does, then presses the key.</summary>
        private static void PickKey(KeySelect select, Keys key)
        {
            TextBox box = select.Controls.OfType<TextBox>().Single();
            // OnMouseDown is protected, so it is called by reflection to give the box what a click
            // gives before the key arrives through the message path.
            Invoke(box, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0));
            Press(box, key);
        }

        /// <summary>Enters the parts of a time in its shown boxes, left to right, as the operator sees them side by side.</summary>
        private static void EnterTime(TimeSelect time, params int[] parts)
        {
            // Skips hidden boxes and sorts the rest by Left, so the parts map to the boxes the
            // operator reads from left to right.
            NumericUpDown[] boxes = time.Controls.OfType<NumericUpDown>().Where(b => b.Visible).OrderBy(b => b.Left).ToArray();
            // The number of parts must equal the number of visible boxes, so two parts fail if a
            // third box shows.
            Assert.Equal(parts.Length, boxes.Length);
            for (int i = 0; i < boxes.Length; i++)
            {
                // Each box must start at or after the previous box's right edge; overlapping boxes
                // fail with the time control's name.
                Assert.True(i == 0 || boxes[i].Left >= boxes[i - 1].Right, time.Name + ": boxes overlap");
                boxes[i].Value = parts[i];
            }
        }

        /// <summary>What the colour's Change button does once the colour dialog returns OK.</summary>
        private static void PickColor(ColorSelect select, Color color)
        {
            select.SelectedColor = color;
            // ColorPicked runs whatever follows a pick, after the selected colour is set as the
            // dialog would set it.
            select.ColorPicked(color);
        }

        /// <summary>
        /// OnClick is protected, so it is invoked directly to run the check box's own toggle and
        /// Click handlers as a mouse click does.
        /// </summary>
        private static void UserClick(CheckBox box) => Invoke(box, "OnClick", EventArgs.Empty);

        /// <summary>
        /// Matches the protected method by its exact argument type, so "OnMouseDown" resolves to
        /// the MouseEventArgs overload.
        /// </summary>
        private static void Invoke(Control control, string method, EventArgs e) =>
            control.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { e.GetType() }, null).Invoke(control, new object[] { e });

        /// <summary>
        /// Reads a private instance field by name; the cast to T throws if the field holds another
        /// type.
        /// </summary>
        private static T Private<T>(object owner, string field) =>
            (T)owner.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);

        /// <summary>
        /// Lists every descendant depth-first, each parent before its children.
        /// </summary>
        private static IEnumerable<Control> Controls(Control parent) =>
            parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Controls(c)));

        private static Dictionary<string, object> RegistryValues()
        {
            // Maps every value name under the program's key to its value. OpenSubKey returns null
            // when the key is missing.
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(@"Software\" + ProgramName))
                return key.GetValueNames().ToDictionary(n => n, n => key.GetValue(n));
        }
    }
}
