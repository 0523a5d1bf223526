using System;
using System.IO;
using System.Media;
using System.Net.Http;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using MD.Common;
using MD.Timing;
using Tennis_Scoreboard_Pro;
using Xunit;
using static Scoreboard.Tests.ProgramHarness;

namespace Scoreboard.Tests
{
    /// <summary>The match clock, the timeout, the buzzer and the horn, driven through the board.</summary>
    public class ClockTests : IDisposable
    {
        private static readonly string Sounds = Path.GetDirectoryName(typeof(ClockTests).Assembly.Location);

        public void Dispose() => Stop();

        private static T Field<T>(object owner, string name) =>
            (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);

        /// <summary>The wave file the board's sound object last played ("" until it first plays).</summary>
        private static string Played(string sound) => Field<SoundPlayer>(Field<PlaySound>(Board, sound), "m_Player").SoundLocation;

        private static bool Looping(string sound) => Field<PlaySound>(Board, sound).IsLooping;

        /// <summary>Sends one key message (0x100 down, 0x101 up) as the keyboard does; holding a key repeats the down.</summary>
        private static void Key(Control target, int msg, Keys key)
        {
            Message m = Message.Create(target.Handle, msg, (IntPtr)(int)key, IntPtr.Zero);
            if (msg == 0x101 || !target.PreProcessMessage(ref m))
                typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, new object[] { m });
            Pump(20);
        }

        /// <summary>Shows the control screen as the board does once the licence check allows it.</summary>
        private static void ShowControlScreen()
        {
            modScoreboard.SBOptions.set_Text("ShowControlScreen", "1");
            typeof(frmScoreboard).GetMethod("ApplyOptions", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Board, null);
            Pump();
        }

        [Theory]
        [InlineData(TimeKeeper.CountDirectionEnum.Up)]
        [InlineData(TimeKeeper.CountDirectionEnum.Down)]
        public void MatchClockRunsToItsEndWithTheBuzzerAndIsSetByEntry(TimeKeeper.CountDirectionEnum direction)
        {
            string buzzer = Path.Combine(Sounds, "Buzzer.wav");
            ResetRegistry(o =>
            {
                o.TimeAdd("MatchLength", TimeSpan.FromSeconds(2));
                o.ClockDirectionAdd("ClockDirection", direction);
                o.SoundAdd("EndOfPeriod", buzzer);
            });
            var board = Start("bypass");
            TimeSpan start = direction == TimeKeeper.CountDirectionEnum.Up ? TimeSpan.Zero : TimeSpan.FromSeconds(2);
            TimeSpan end = TimeSpan.FromSeconds(2) - start;
            Assert.Equal(start, board.hMatchTime.Time);

            // S starts and stops; the separators blink only while it runs.
            Press(board, Keys.S);
            Assert.True(board.hMatchTime.Running);
            Until(() => !board.ledtMatchTime.ShowSeparators);
            Press(board, Keys.S);
            Assert.False(board.hMatchTime.Running);
            Assert.True(board.ledtMatchTime.ShowSeparators);
            Assert.NotEqual(buzzer, Played("psEndOfMatchBuzzer"));

            // Started again it stops at the end with the buzzer, and S cannot run it past there.
            Press(board, Keys.S);
            Until(() => !board.hMatchTime.Running);
            Assert.Equal(end, board.hMatchTime.Time);
            Assert.Equal(buzzer, Played("psEndOfMatchBuzzer"));
            Assert.True(board.ledtMatchTime.ShowSeparators);
            Press(board, Keys.S);
            Assert.False(board.hMatchTime.Running);

            // R resets it.
            Press(board, Keys.R);
            Assert.Equal(start, board.hMatchTime.Time);

            // A time typed on the focused LED sets it (H:MM: "1", "2" is 0:12) and stops it.
            Press(board, Keys.S);
            board.ledtMatchTime.Focus();
            Press(board.ledtMatchTime, Keys.D1);
            Press(board.ledtMatchTime, Keys.D2);
            Assert.Equal(TimeSpan.FromMinutes(12), board.hMatchTime.Time);
            Assert.Equal("0:12", board.ledtMatchTime.Text);
            Assert.Equal("0:12", Controller.ledtMatchTime.Text);
            Assert.False(board.hMatchTime.Running);

            // So does the control screen's time entry.
            ShowControlScreen();
            Press(board, Keys.S);
            Controller.tsMatchTime.Time = new TimeSpan(1, 2, 0);
            Click(Controller, "Set");
            Assert.Equal("1:02", board.ledtMatchTime.Text);
            Assert.Equal("1:02", Controller.ledtMatchTime.Text);
            Assert.False(board.hMatchTime.Running);
        }
    }
}
