/*
 * Tests HttpRemoteServer on its own, without the scoreboard forms. Each test starts a server on a
 * free port with a one-page binding and sends real HTTP requests from a worker task, while the
 * test thread keeps pumping Windows messages. The constructor installs a
 * WindowsFormsSynchronizationContext, and the first test expects command handlers to run on this
 * thread. Dispose stops every server started and puts back the previous context. Remote content
 * classes are nested into group boxes to check token replacement, command dispatch, held messages,
 * Basic authentication and failure on a busy port.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using MD.Handlers;
using MD.HttpRemote;
using Xunit;

namespace Scoreboard.Tests
{
    public class HttpRemoteTests : IDisposable
    {
        /// <summary>
        /// Saved so that Dispose can restore the context the test runner had.
        /// </summary>
        private readonly SynchronizationContext m_OldContext = SynchronizationContext.Current;
        /// <summary>
        /// Holds every server a test created, including one that failed to start, so that Dispose
        /// can set Running false on each.
        /// </summary>
        private readonly List<HttpRemoteServer> m_Servers = new List<HttpRemoteServer>();

        public HttpRemoteTests() => SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());

        public void Dispose()
        {
            foreach (var server in m_Servers) server.Running = false;
            SynchronizationContext.SetSynchronizationContext(m_OldContext);
        }

        /// <summary>A server on a free port serving page at "/", created on the test (UI) thread.</summary>
        private HttpRemoteServer Start(string page, out int port)
        {
            // The port is chosen first and written both to the out parameter and to the server.
            var server = new HttpRemoteServer { Port = port = ProgramHarness.FreePort() };
            string extension = ".html";
            // PageBindingContent takes its arguments by ref, hence the extension local. Only the
            // root path is bound, so other paths give 404.
            server.set_PageBinding("/", new PageBindingContent(ref page, ref extension));
            server.Running = true;
            m_Servers.Add(server);
            Assert.True(server.Running);
            return server;
        }

        /// <summary>Runs the request on a worker while this thread pumps messages.</summary>
        private static HttpResponseMessage Send(int port, string path, string form = null, string user = null, string password = null)
        {
            // Redirects are not followed, so a command's 303 reaches the test, and a request that
            // hangs ends after 10 s.
            var client = new HttpClient(new HttpClientHandler { AllowAutoRedirect = false }) { Timeout = TimeSpan.FromSeconds(10) };
            var request = new HttpRequestMessage(form == null ? HttpMethod.Get : HttpMethod.Post, "http://127.0.0.1:" + port + path);
            if (form != null) request.Content = new StringContent(form, Encoding.UTF8, "application/x-www-form-urlencoded");
            if (user != null) request.Headers.Authorization = new AuthenticationHeaderValue("Basic", Convert.ToBase64String(Encoding.UTF8.GetBytes(user + ":" + password)));
            // Commands are handled on this thread, so it must keep pumping while the request is in
            // flight, rather than block on SendAsync.
            var task = Task.Run(() => client.SendAsync(request));
            // The 15 s pump limit outlasts the 10 s client timeout, so by then the task has
            // finished. task.Result then gives the response or rethrows the fault.
            PumpUntil(() => task.IsCompleted, 15000);
            return task.Result;
        }

        private static string Text(HttpResponseMessage response) => response.Content.ReadAsStringAsync().Result;

        /// <summary>
        /// Pumps in 5 ms steps until done holds or the deadline passes. The last call to done
        /// decides the result, so a condition met on the final pass still counts.
        /// </summary>
        private static bool PumpUntil(Func<bool> done, int milliseconds)
        {
            var deadline = DateTime.UtcNow.AddMilliseconds(milliseconds);
            while (!done() && DateTime.UtcNow < deadline)
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
            return done();
        }

        /// <summary>
        /// Nests one piece of content in a cell, a row, a table and a list, and titles the group
        /// box, whose title becomes the page's legend.
        /// </summary>
        private static RemoteGroupBox Box(string title, IRemoteContent content)
        {
            var row = new RemoteContentTableRow();
            row.Add(new RemoteContentTableCell(ref content));
            var table = new RemoteContentTable();
            table.Add(row);
            var list = new RemoteContentList();
            list.Add(table);
            return new RemoteGroupBox { Title = title, Content = list };
        }

        [Fact]
        public void PageShowsTokenBoxesAndCommandsActOnTheUiThread()
        {
            // {{Unknown}} has no entry in the token handler, and the page must end with ||</body>,
            // so an unknown token is replaced by nothing.
            var server = Start("<body>{{Serve}}|{{Unknown}}|</body>", out int port);
            string name = "ServeHome1", setsName = "SetsHome1";
            var button = new RemoteButton(ref name);
            var handler = new NumberHandler(0L, 9L, true, true, false) { Value = "7" };
            var sets = new RemoteNumber(ref setsName, ref handler);
            var clickThreads = new List<int>();
            button.Click += (s, e) => clickThreads.Add(Thread.CurrentThread.ManagedThreadId);
            IRemoteButton remoteButton = button.GetRemoteContentButton("Home 1", "Sure?");
            var group = new RemoteButtonGroup(ref remoteButton);
            server.ContentTokenHandler = new ContentTokenHandler { ["Serve"] = Box("Serving Player", group) };
            RemoteFieldBase receiver = sets;
            // Only the sets field is registered as a receiver. The ServeHome1 button reaches the
            // page only through the token content, and its click is still expected.
            server.AddCommandReceiverRemoteField(ref receiver);

            string html = Text(Send(port, "/"));
            Assert.Contains("<legend>Serving Player</legend>", html);
            Assert.Contains("value=\"ServeHome1\"", html);
            Assert.Contains("confirm('Sure?')", html);
            Assert.EndsWith("||</body>", html);
            Assert.Equal(HttpStatusCode.NotFound, Send(port, "/missing").StatusCode);

            Assert.Equal(HttpStatusCode.SeeOther, Send(port, "/cmd", "field=ServeHome1").StatusCode);
            Send(port, "/cmd", "field=SetsHome1&value=3");
            Assert.True(PumpUntil(() => clickThreads.Count == 1 && handler.Value == "3", 5000));
            // The click must run on the test thread, which the context installed in the
            // constructor provides.
            Assert.Equal(Thread.CurrentThread.ManagedThreadId, clickThreads[0]);

            // Replacing the token's box changes the next page: the entry field now shows the
            // handler's current value, 3.
            server.ContentTokenHandler["Serve"] = Box("Sets", sets.GetRemoteContentEntryField(40));
            Assert.Contains("name=\"value\" value=\"3\"", Text(Send(port, "/")));
        }

        [Fact]
        public void CommandsWaitWhileProcessMessagesIsFalseThenRunInOrder()
        {
            var server = Start("", out int port);
            string name = "PointsHome";
            var points = new RemoteNumber(ref name);
            var amounts = new List<string>();
            points.ChangeNumber += (s, amount) => amounts.Add(amount);
            RemoteFieldBase receiver = points;
            server.AddCommandReceiverRemoteField(ref receiver);

            // With ProcessMessages false, requests are still answered, but the commands wait. The
            // second command travels in the query string with an empty form body and still counts.
            server.ProcessMessages = false;
            Send(port, "/cmd", "field=PointsHome&change=1");
            Send(port, "/cmd?field=PointsHome&change=-1", "");
            // The condition is never true, so this just pumps for the full 300 ms.
            PumpUntil(() => false, 300);
            Assert.Empty(amounts);
            server.ProcessMessages = true;
            // Switching processing back on runs both held commands in the order they were sent.
            Assert.True(PumpUntil(() => amounts.Count == 2, 5000));
            Assert.Equal(new[] { "1", "-1" }, amounts);
        }

        [Fact]
        public void BasicAuthRefusesWrongCredentialsAndServesRightOnes()
        {
            var server = Start("page", out int port);
            server.BasicAuthUsername = "ref";
            server.BasicAuthPassword = "secret";
            server.BasicAuthRealm = "Board";

            var refused = Send(port, "/");
            Assert.Equal(HttpStatusCode.Unauthorized, refused.StatusCode);
            // An unauthenticated request gets 401 with the realm in WWW-Authenticate, and a wrong
            // password gets 401 as well.
            Assert.Contains("realm=\"Board\"", refused.Headers.WwwAuthenticate.ToString());
            Assert.Equal(HttpStatusCode.Unauthorized, Send(port, "/", null, "ref", "wrong").StatusCode);
            Assert.Equal("page", Text(Send(port, "/", null, "ref", "secret")));

            // A password with no user name is asked for too.
            server.BasicAuthUsername = "";
            Assert.Equal(HttpStatusCode.Unauthorized, Send(port, "/").StatusCode);
            Assert.Equal("page", Text(Send(port, "/", null, "", "secret")));
        }

        [Fact]
        public void StartOnBusyPortFailsQuietly()
        {
            int busyPort = ProgramHarness.FreePort();
            // The TcpListener holds the free port, so the server's bind must fail.
            var blocker = new TcpListener(IPAddress.Any, busyPort);
            blocker.Start();
            try
            {
                var server = new HttpRemoteServer { Port = busyPort };
                m_Servers.Add(server);
                server.Running = true;
                // Starting must not throw; Running just reads false. The finally block frees the
                // port even if an assertion fails.
                Assert.False(server.Running);
            }
            finally
            {
                blocker.Stop();
            }
        }
    }
}
