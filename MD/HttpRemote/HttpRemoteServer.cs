using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;

namespace MD.HttpRemote
{
    /// <summary>The text of a served page and its extension (.html, .css, .js, .txt), which gives its content type.</summary>
    public class PageBindingContent
    {
        internal readonly string Content, Extension;

        public PageBindingContent(ref string content, ref string extension) { Content = content; Extension = extension; }
    }

    /// <summary>
    /// The group boxes a page shows, by token name. A page bound to the server writes a token as
    /// {{TokenName}} (letters, digits and underscore); it is replaced by the box's HTML, and a name
    /// with no box by nothing.
    /// </summary>
    public class ContentTokenHandler
    {
        private readonly Dictionary<string, RemoteGroupBox> m_Boxes = new Dictionary<string, RemoteGroupBox>();

        public RemoteGroupBox this[string token] { set { lock (m_Boxes) m_Boxes[token] = value; } }

        internal RemoteGroupBox Find(string token)
        {
            lock (m_Boxes) return m_Boxes.TryGetValue(token, out var box) ? box : null;
        }

        internal void Collect(Dictionary<string, RemoteFieldBase> fields)
        {
            lock (m_Boxes) foreach (IRemotePart box in m_Boxes.Values) box?.Collect(fields);
        }
    }

    /// <summary>
    /// The web remote: serves the bound pages over HTTP on all of the machine's addresses and
    /// passes the commands they send to the remote fields, on the thread that created the server.
    /// Protocol: GET or POST /cmd with field=NAME and the field's arguments (form-encoded, in the
    /// query or the body) queues the command and answers 303 back to the referring page (or "/").
    /// </summary>
    public class HttpRemoteServer
    {
        private readonly SynchronizationContext m_UiContext;
        private readonly Queue<KeyValuePair<string, NameValueCollection>> m_Commands = new Queue<KeyValuePair<string, NameValueCollection>>();
        private readonly List<RemoteFieldBase> m_Receivers = new List<RemoteFieldBase>();
        private readonly Dictionary<string, PageBindingContent> m_Pages = new Dictionary<string, PageBindingContent>();
        private static readonly Regex TokenPattern = new Regex(@"\{\{(\w+)\}\}");
        private HttpListener m_Listener;
        private int m_ListenerPort;
        private volatile bool m_ProcessMessages = true;

        public HttpRemoteServer()
        {
            m_UiContext = SynchronizationContext.Current as WindowsFormsSynchronizationContext ?? new WindowsFormsSynchronizationContext();
        }

        public string BasicAuthRealm { get; set; } = "";
        public string BasicAuthUsername { get; set; } = "";
        public string BasicAuthPassword { get; set; } = "";
        public int Port { get; set; } = 80;
        public bool PortAuto { get; set; }
        /// <summary>With PortAuto, the first port tried; after a start, the port taken.</summary>
        public int PortAutoPreferred { get; set; } = 80;
        public ContentTokenHandler ContentTokenHandler { get; set; }

        /// <summary>While false, commands are held; set true again, they run in the order received.</summary>
        public bool ProcessMessages
        {
            get => m_ProcessMessages;
            set
            {
                m_ProcessMessages = value;
                if (value) m_UiContext.Post(RunCommands, null);
            }
        }

        /// <summary>
        /// Starts (on Port, or with PortAuto on the first free port of the 100 from PortAutoPreferred,
        /// which then holds it) or stops serving. A failed start leaves it false and throws nothing.
        /// </summary>
        public bool Running
        {
            get => m_Listener != null;
            set
            {
                if (value == Running) return;
                if (!value)
                {
                    var listener = m_Listener;
                    m_Listener = null;
                    listener.Close();
                    return;
                }
                if (!PortAuto)
                {
                    m_Listener = Listen(Port);
                    return;
                }
                int first = Math.Max(1, PortAutoPreferred);
                for (int port = first; port <= IPEndPoint.MaxPort && port < first + 100 && m_Listener == null; port++)
                {
                    m_Listener = Listen(port);
                    if (m_Listener != null) PortAutoPreferred = port;
                }
            }
        }

        /// <summary>Where a device on the network reaches the server: the first non-loopback IPv4 address, else loopback. Null when stopped.</summary>
        public IPEndPoint LocalEndPoint
        {
            get
            {
                if (!Running) return null;
                IPAddress address = IPAddress.Loopback;
                try
                {
                    foreach (var nic in NetworkInterface.GetAllNetworkInterfaces())
                        foreach (var unicast in nic.GetIPProperties().UnicastAddresses)
                            if (address.Equals(IPAddress.Loopback) && unicast.Address.AddressFamily == AddressFamily.InterNetwork && !IPAddress.IsLoopback(unicast.Address))
                                address = unicast.Address;
                }
                catch (NetworkInformationException) { }
                return new IPEndPoint(address, m_ListenerPort);
            }
        }

        /// <summary>Serves content at path (e.g. "/"), its content tokens filled in; null removes the binding.</summary>
        public void set_PageBinding(string path, PageBindingContent content)
        {
            lock (m_Pages)
            {
                if (content == null) m_Pages.Remove(path);
                else m_Pages[path] = content;
            }
        }

        /// <summary>Makes a field reachable by commands even when no group box shows it.</summary>
        public void AddCommandReceiverRemoteField(ref RemoteFieldBase field)
        {
            lock (m_Receivers) m_Receivers.Add(field);
        }

        private HttpListener Listen(int port)
        {
            foreach (string host in new[] { "+", "*" })
            {
                var listener = new HttpListener();
                try
                {
                    listener.Prefixes.Add("http://" + host + ":" + port + "/");
                    listener.Start();
                    m_ListenerPort = port;
                    new Thread(() => Accept(listener)) { IsBackground = true, Name = "HttpRemoteServer" }.Start();
                    return listener;
                }
                catch (Exception)
                {
                    try { listener.Close(); } catch (Exception) { }
                }
            }
            return null;
        }

        private void Accept(HttpListener listener)
        {
            try
            {
                while (true)
                {
                    var context = listener.GetContext();
                    ThreadPool.QueueUserWorkItem(_ => Serve(context));
                }
            }
            catch (Exception) { } // the listener was closed
        }

        private void Serve(HttpListenerContext context)
        {
            var request = context.Request;
            var response = context.Response;
            try
            {
                string text = null, type = "text/plain";
                PageBindingContent page = null;
                if (!Authorized(request))
                {
                    response.StatusCode = 401;
                    response.AddHeader("WWW-Authenticate", "Basic realm=\"" + (BasicAuthRealm ?? "").Replace("\"", "'") + "\"");
                    text = "Unauthorized";
                }
                else if (request.Url.AbsolutePath == "/cmd")
                {
                    string body = "";
                    if (request.HasEntityBody) using (var reader = new StreamReader(request.InputStream, Encoding.UTF8)) body = reader.ReadToEnd();
                    var args = ParseForm(request.Url.Query.TrimStart('?') + "&" + body);
                    if (args["field"] != null)
                    {
                        lock (m_Commands) m_Commands.Enqueue(new KeyValuePair<string, NameValueCollection>(args["field"], args));
                        if (m_ProcessMessages) m_UiContext.Post(RunCommands, null);
                    }
                    response.StatusCode = 303;
                    response.RedirectLocation = request.UrlReferrer?.ToString() ?? "/";
                }
                else
                {
                    lock (m_Pages) m_Pages.TryGetValue(request.Url.AbsolutePath, out page);
                    if (page == null)
                    {
                        response.StatusCode = 404;
                        text = "Not found";
                    }
                    else
                    {
                        text = TokenPattern.Replace(page.Content ?? "", m => RenderBox(m.Groups[1].Value));
                        type = ContentType(page.Extension);
                    }
                }
                byte[] bytes = Encoding.UTF8.GetBytes(text ?? "");
                response.ContentType = type + "; charset=utf-8";
                response.ContentLength64 = bytes.Length;
                response.OutputStream.Write(bytes, 0, bytes.Length);
            }
            catch (Exception) { }
            finally
            {
                try { response.Close(); } catch (Exception) { }
            }
        }

        private bool Authorized(HttpListenerRequest request)
        {
            if (string.IsNullOrEmpty(BasicAuthUsername) && string.IsNullOrEmpty(BasicAuthPassword)) return true;
            string header = request.Headers["Authorization"];
            if (header == null || !header.StartsWith("Basic ", StringComparison.OrdinalIgnoreCase)) return false;
            try
            {
                string pair = Encoding.UTF8.GetString(Convert.FromBase64String(header.Substring(6).Trim()));
                return pair == BasicAuthUsername + ":" + (BasicAuthPassword ?? "");
            }
            catch (FormatException) { return false; }
        }

        private string RenderBox(string token)
        {
            var html = new StringBuilder();
            RemoteHtml.Render(html, ContentTokenHandler?.Find(token));
            return html.ToString();
        }

        private static string ContentType(string extension)
        {
            switch ((extension ?? "").ToLowerInvariant())
            {
                case ".html": case ".htm": return "text/html";
                case ".css": return "text/css";
                case ".js": return "application/javascript";
                default: return "text/plain";
            }
        }

        private static NameValueCollection ParseForm(string text)
        {
            var args = new NameValueCollection();
            foreach (string pair in text.Split('&'))
            {
                if (pair.Length == 0) continue;
                int eq = pair.IndexOf('=');
                string name = eq < 0 ? pair : pair.Substring(0, eq), value = eq < 0 ? "" : pair.Substring(eq + 1);
                args[Uri.UnescapeDataString(name.Replace('+', ' '))] = Uri.UnescapeDataString(value.Replace('+', ' '));
            }
            return args;
        }

        /// <summary>Runs the queued commands in order on the creating thread while ProcessMessages holds.</summary>
        private void RunCommands(object state)
        {
            while (m_ProcessMessages)
            {
                KeyValuePair<string, NameValueCollection> command;
                lock (m_Commands)
                {
                    if (m_Commands.Count == 0) return;
                    command = m_Commands.Dequeue();
                }
                var fields = new Dictionary<string, RemoteFieldBase>();
                lock (m_Receivers) foreach (var field in m_Receivers) fields[field.Name] = field;
                ContentTokenHandler?.Collect(fields);
                if (fields.TryGetValue(command.Key, out var target)) target.Receive(command.Value);
            }
        }
    }
}
