/*
 * Starts the program with the splash bypassed and checks the board's default title, player name
 * and scores. It then checks that pressing Insert on the board raises the home score to 15 on both
 * the board and the control screen, so the two share one handler.
 */
using System;
using Xunit;
using static Scoreboard.Tests.ProgramHarness;

namespace Scoreboard.Tests
{
    public class StartTests : IDisposable
    {
        public void Dispose() => Stop();

        [Fact]
        public void BoardStartsWithDefaultsAndSharesItsHandlersWithTheControlScreen()
        {
            ResetRegistry();
            var board = Start("bypass");

            Assert.True(board.Visible);
            Assert.Equal("Tennis", board.lblTitle.Text);
            Assert.Equal("Home Player 1", board.lblTeamNameHome1.Text);
            Assert.Equal("0", board.lednScoreHome.Text);
            // Set fields start empty, while scores start at 0.
            Assert.Equal("", board.lednSetsVisitor5.Text);
            Assert.Equal("0", Controller.lednScoreHome.Text);

            Press(board, System.Windows.Forms.Keys.Insert);
            Assert.Equal("15", board.lednScoreHome.Text);
            Assert.Equal("15", Controller.lednScoreHome.Text);
        }
    }
}
