using System;
using System.IO;
using System.Media;
using System.Reflection;
using System.Windows.Forms;
using MD.Common;
using MD.Timing;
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

        [Theory]
        [InlineData(TimeKeeper.CountDirectionEnum.Up)]
        [InlineData(TimeKeeper.CountDirectionEnum.Down)]
        public void MatchClockRunsToItsEndWithTheBuzzerAndIsSetByEntry(TimeKeeper.CountDirectionEnum direction)
        {
            string buzzer = Path.Combine(Sounds, "Buzzer.wav");
            ResetRegistry(o =>
            {
                o.TimeAdd("MatchLength", TimeSpan.FromSeconds(3));
                o.ClockDirectionAdd("ClockDirection", direction);
                o.SoundAdd("EndOfPeriod", buzzer);
            });
            var board = Start("bypass");
            TimeSpan start = direction == TimeKeeper.CountDirectionEnum.Up ? TimeSpan.Zero : TimeSpan.FromSeconds(3);
            TimeSpan end = TimeSpan.FromSeconds(3) - start;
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

        [Fact]
        public void TimeoutCountsDownInTheMatchClockLedAndEndsWithTheHornOrEarly()
        {
            string horn = Path.Combine(Sounds, "Horn.wav");
            ResetRegistry(o =>
            {
                o.TimeAdd("TimeOutLength", TimeSpan.FromSeconds(2));
                o.SoundAdd("EndOfTimeOut", horn);
            });
            var board = Start("bypass");
            ShowControlScreen();
            board.ledtMatchTime.Focus();
            Press(board.ledtMatchTime, Keys.D7);
            Press(board, Keys.S);

            // Pause stops the match clock and counts the timeout down in its LED, "TO" on both screens.
            Press(board, Keys.Pause);
            Assert.False(board.hMatchTime.Running);
            Assert.Equal("0:02", board.ledtMatchTime.Text);
            Assert.True(board.lblTimeout.Visible && Controller.lblTimeout.Visible);
            Press(board, Keys.S);
            Assert.False(board.hMatchTime.Running);
            Assert.False(Controller.btnStartStopMatchTime.Enabled);
            Until(() => Controller.ledtMatchTime.Text == "0:01");
            Assert.NotEqual(horn, Played("psEndOfTimeOutHorn"));

            // At zero the horn sounds and the match clock comes back, stopped.
            Until(() => !board.lblTimeout.Visible);
            Assert.Equal(horn, Played("psEndOfTimeOutHorn"));
            Assert.False(Controller.lblTimeout.Visible);
            Assert.Equal("0:07", board.ledtMatchTime.Text);
            Assert.Equal("0:07", Controller.ledtMatchTime.Text);
            Assert.False(board.hMatchTime.Running);
            Assert.True(Controller.btnStartStopMatchTime.Enabled);

            // Pause again ends a timeout early.
            Press(board, Keys.Pause);
            Assert.Equal("0:02", board.ledtMatchTime.Text);
            Press(board, Keys.Pause);
            Assert.Equal("0:07", board.ledtMatchTime.Text);
            Assert.False(board.lblTimeout.Visible || Controller.lblTimeout.Visible || board.hTimeOutTime.Running);
        }

        [Fact]
        public void BuzzerAndHornLoopWhileTheirKeyIsHeld()
        {
            string buzzer = Path.Combine(Sounds, "BuzzerLoop.wav"), horn = Path.Combine(Sounds, "HornLoop.wav");
            ResetRegistry(o =>
            {
                o.SoundAdd("Buzzer", buzzer);
                o.SoundAdd("Horn", horn);
            });
            var board = Start("bypass");

            // Held (the key repeats), each loops its own sound until released.
            foreach (var (key, sound, file) in new[] { (Keys.B, "psBuzzer", buzzer), (Keys.G, "psHorn", horn) })
            {
                Key(board, 0x100, key);
                Key(board, 0x100, key);
                Assert.True(Looping(sound));
                Assert.Equal(file, Played(sound));
                Key(board, 0x101, key);
                Assert.False(Looping(sound));
            }
        }

        [Fact]
        public void SoundsThatCannotPlayAreSkippedWhileLoopingFollowsStartAndStop()
        {
            // A sound chosen in the options may be none, missing or no wave file: the match goes on.
            foreach (string file in new[] { "", Path.Combine(Sounds, "Missing.wav"), typeof(ClockTests).Assembly.Location })
            {
                var sound = new PlaySound { SoundLocation = file };
                sound.PlayOnce();
                sound.PlayLooping();
                Assert.True(sound.IsLooping);
                Pump(100);
                sound.StopPlaying();
                Assert.False(sound.IsLooping);
            }
        }
    }
}
