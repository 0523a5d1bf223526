/*
 * Sets the created-by caption from the registration state and copies it onto the controller form.
 * Also declares the serve-indicator and display-mode enums used by the scoreboard form.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using MD.Registration;

namespace Tennis_Scoreboard_Pro
{
    internal partial class frmScoreboard : System.Windows.Forms.Form
    {
        private void UpdateCreatedBy()
        {
            // The caption is emptied when either program code 1234 or 1235 is registered.
            // Otherwise it shows the site text.
            if (modScoreboard.MyReg.ProgramCodeRegistered(1235L) || modScoreboard.MyReg.ProgramCodeRegistered(1234L))
            {
                this.lblCreatedBy.Text = "";
            }
            else
            {
                this.lblCreatedBy.Text = "www.norrirex.com";
            }

            // Runs after either branch, so the controller form's caption matches this one.
            My.MyProject.Forms.frmController.lblCreatedBy.Text = this.lblCreatedBy.Text;
        }

        // Indicators to show who is serving.
        private enum ServeEnum
        {
            None,
            Home1,
            Home2,
            Visitor1,
            Visitor2
        }

        // Show timeout or match time.
        private enum ShowModeEnum
        {
            MatchTime,
            /// <summary>
            /// Timeout is pinned to 2, so MatchTime is 0 and no member has the value 1.
            /// </summary>
            Timeout = 2
        }
    }
}
