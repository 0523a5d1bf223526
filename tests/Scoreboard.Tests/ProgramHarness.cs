using System;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using MD.Options;
using Microsoft.VisualBasic.ApplicationServices;
using Microsoft.Win32;
using Tennis_Scoreboard_Pro;

namespace Scoreboard.Tests
{
    /// <summary>
    /// Starts the program as Main does: the default instance of the board, shown on this thread,
    /// past the registration start-up check. Each test starts a board and stops it again.
    /// </summary>
    internal static class ProgramHarness
    {
        internal static string ProgramName => modScoreboard.cProgramName;

        internal static frmScoreboard Board => Tennis_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard;

        internal static frmController Controller => Tennis_Scoreboard_Pro.My.MyProject.Forms.frmController;

        /// <summary>
        /// Clears the program's registry key, then saves what the test sets before a start. The
        /// help window after the splash is off unless the test turns it on.
        /// </summary>
        internal static void ResetRegistry(Action<OptionStore> options = null)
        {
            Registry.CurrentUser.DeleteSubKeyTree(@"Software\" + ProgramName, false);
            var store = new OptionStore();
            store.TextAdd("ShowHelpAfterSplash", "False");
            store.SaveToRegistry(ProgramName);
            if (options != null)
            {
                options(store = new OptionStore());
                store.SaveToRegistry(ProgramName);
            }
        }

        /// <summary>Starts the board with these command-line arguments ("bypass" skips the splash).</summary>
        internal static frmScoreboard Start(params string[] args)
        {
            typeof(ConsoleApplicationBase).GetProperty("InternalCommandLine", BindingFlags.NonPublic | BindingFlags.Instance)
                .SetValue(Tennis_Scoreboard_Pro.My.MyProject.Application, new ReadOnlyCollection<string>(args));
            frmScoreboard board = Board;
            board.Show();
            Pump();
            return board;
        }

        /// <summary>Disposes every open form of the program without the closing prompt.</summary>
        internal static void Stop()
        {
            Board.m_oRemoteServer.Running = false;
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                form.Dispose();
            }
            Controller.Dispose();
            Board.Dispose();
            // A closed splash is hidden, not disposed, and no longer among the open forms.
            Tennis_Scoreboard_Pro.My.MyProject.Forms.frmSplash.Dispose();
            Pump();
        }

        /// <summary>Shows the control screen as the board does once the licence check allows it.</summary>
        internal static void ShowControlScreen()
        {
            modScoreboard.SBOptions.set_Text("ShowControlScreen", "1");
            typeof(frmScoreboard).GetMethod("ApplyOptions", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Board, null);
            Pump();
        }

        /// <summary>The board's bounds saved in the registry (nulls when none are).</summary>
        internal static object[] SavedBounds()
        {
            using (var key = Registry.CurrentUser.OpenSubKey(@"Software\" + ProgramName + @"\Scoreboard"))
                return new[] { "Left", "Top", "Width", "Height" }.Select(n => key?.GetValue(n)).ToArray();
        }

        internal static int FreePort()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        /// <summary>
        /// Gets the page at / (form null) or posts a command to /cmd from a worker thread while
        /// this thread pumps messages, as commands run on the UI thread.
        /// </summary>
        internal static HttpResponseMessage Send(int port, string form = null, string user = null)
        {
            var client = new HttpClient(new HttpClientHandler { AllowAutoRedirect = false }) { Timeout = TimeSpan.FromSeconds(10) };
            var request = new HttpRequestMessage(form == null ? HttpMethod.Get : HttpMethod.Post, "http://127.0.0.1:" + port + (form == null ? "/" : "/cmd"));
            if (form != null) request.Content = new StringContent(form, Encoding.UTF8, "application/x-www-form-urlencoded");
            if (user != null) request.Headers.Authorization = new AuthenticationHeaderValue("Basic", Convert.ToBase64String(Encoding.UTF8.GetBytes(user + ":")));
            var task = Task.Run(() => client.SendAsync(request));
            Until(() => task.IsCompleted, 15000);
            return task.Result;
        }

        internal static void Pump(int milliseconds = 100)
        {
            var watch = Stopwatch.StartNew();
            do
            {
                Application.DoEvents();
                Thread.Sleep(5);
            } while (watch.ElapsedMilliseconds < milliseconds);
        }

        internal static void Until(Func<bool> condition, int timeoutMilliseconds = 5000)
        {
            var watch = Stopwatch.StartNew();
            while (!condition() && watch.ElapsedMilliseconds < timeoutMilliseconds)
            {
                Pump(20);
            }
            Assert(condition(), "condition not met in time");
        }

        /// <summary>
        /// Runs the action; the first modal window it opens (a message box or dialog) is handed
        /// to answer. Returns the window's text, or null when none opened.
        /// </summary>
        internal static string WithModal(Action action, Action<Form> answer)
        {
            var known = Application.OpenForms.Cast<Form>().ToList();
            string text = null;
            using (var timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    Form modal = Application.OpenForms.Cast<Form>().ToList().FirstOrDefault(f => f.Modal && f.Visible && !known.Contains(f));
                    if (modal != null)
                    {
                        timer.Stop();
                        text = modal.Text + "|" + string.Join("|", modal.Controls.Cast<Control>().Select(c => c.Text));
                        answer(modal);
                    }
                };
                timer.Start();
                action();
            }
            return text;
        }

        /// <summary>Clicks the button with this text (access keys aside) on a window.</summary>
        internal static void Click(Form form, string buttonText)
        {
            form.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(c.Controls.Cast<Control>())).OfType<Button>()
                .First(b => b.Text.Replace("&", "") == buttonText).PerformClick();
        }

        /// <summary>
        /// Presses and releases a key on a control as the keyboard does: through the message
        /// path, so the control's PreviewKeyDown and the form's KeyPreview shortcuts come first, then
        /// the control's own keys.
        /// </summary>
        internal static void Press(Control target, Keys key)
        {
            MethodInfo wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance);
            foreach (int msg in new[] { 0x100, 0x101 })
            {
                Message m = Message.Create(target.Handle, msg, (IntPtr)(int)key, IntPtr.Zero);
                if (msg == 0x101 || target.PreProcessControlMessage(ref m) != PreProcessControlState.MessageProcessed)
                {
                    wndProc.Invoke(target, new object[] { m });
                }
            }
            Pump(20);
        }

        private static void Assert(bool condition, string message)
        {
            if (!condition) throw new Xunit.Sdk.XunitException(message);
        }
    }
}
