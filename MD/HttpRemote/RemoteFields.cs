using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Text;
using MD.Handlers;

namespace MD.HttpRemote
{
    /// <summary>
    /// A named target of remote commands. The page's forms post field=NAME plus the field's own
    /// arguments to /cmd (see HttpRemoteServer); the server hands them to Receive on its thread.
    /// </summary>
    public abstract class RemoteFieldBase
    {
        internal readonly string Name;

        internal RemoteFieldBase(string name) { Name = name; }

        internal abstract void Receive(NameValueCollection args);

        /// <summary>Opens a form that posts a command to this field.</summary>
        internal void OpenForm(StringBuilder html, string cssClass, string confirmText = "")
        {
            html.Append("<form class=\"").Append(cssClass).Append("\" method=\"post\" action=\"/cmd\" style=\"display:inline\"");
            if (!string.IsNullOrEmpty(confirmText))
            {
                string js = confirmText.Replace("\\", "\\\\").Replace("'", "\\'").Replace("\r", "").Replace("\n", "\\n");
                html.Append(" onsubmit=\"return confirm('").Append(RemoteHtml.Enc(js)).Append("')\"");
            }
            html.Append("><input type=\"hidden\" name=\"field\" value=\"").Append(RemoteHtml.Enc(Name)).Append("\">");
        }

        internal static void Input(StringBuilder html, string name, string value, int width, int maxLength = 0)
        {
            html.Append("<input type=\"text\" name=\"").Append(name).Append("\" value=\"").Append(RemoteHtml.Enc(value))
                .Append("\" inputmode=\"numeric\" style=\"width:").Append(width).Append("px\"");
            if (maxLength > 0) html.Append(" maxlength=\"").Append(maxLength).Append('"');
            html.Append('>');
        }

        internal static void CloseForm(StringBuilder html, string buttonText, int buttonWidth = 0)
        {
            html.Append("<button type=\"submit\"");
            if (buttonWidth > 0) html.Append(" style=\"width:").Append(buttonWidth).Append("px\"");
            html.Append('>').Append(RemoteHtml.Enc(buttonText)).Append("</button></form>");
        }
    }

    /// <summary>A page piece drawn by a field: a button or an entry field.</summary>
    internal sealed class RemoteFieldPart : IRemoteButton, IRemoteContent, IRemotePart
    {
        private readonly RemoteFieldBase m_Field;
        private readonly Action<StringBuilder> m_Render;

        internal RemoteFieldPart(RemoteFieldBase field, Action<StringBuilder> render) { m_Field = field; m_Render = render; }

        public void Render(StringBuilder html) => m_Render(html);

        public void Collect(Dictionary<string, RemoteFieldBase> fields) { fields[m_Field.Name] = m_Field; }
    }

    /// <summary>A remote button: any command sent to it raises Click.</summary>
    public class RemoteButton : RemoteFieldBase
    {
        public delegate void ClickEventHandler(object sender, EventArgs e);
        public event ClickEventHandler Click;

        public RemoteButton(ref string name) : base(name) { }

        /// <summary>A button that clicks this one; a non-empty confirmText is asked with confirm() first.</summary>
        public IRemoteButton GetRemoteContentButton(string text, string confirmText = "")
        {
            return new RemoteFieldPart(this, html =>
            {
                OpenForm(html, "remote-button", confirmText);
                CloseForm(html, text);
            });
        }

        internal override void Receive(NameValueCollection args) => Click?.Invoke(this, EventArgs.Empty);
    }

    /// <summary>
    /// A remote number. A command with change=AMOUNT raises ChangeNumber(AMOUNT); one with value=V
    /// (a whole number, or empty for blank) sets the NumberHandler it was built around.
    /// </summary>
    public class RemoteNumber : RemoteFieldBase
    {
        public delegate void ChangeNumberEventHandler(object sender, string ChangeAmount);
        public event ChangeNumberEventHandler ChangeNumber;

        private readonly NumberHandler m_Handler;

        public RemoteNumber(ref string name) : base(name) { }

        public RemoteNumber(ref string name, ref NumberHandler handler) : base(name) { m_Handler = handler; }

        /// <summary>A button labelled +N or -N that sends the amount to ChangeNumber.</summary>
        public IRemoteButton GetRemoteContentButtonChange(int amount)
        {
            return new RemoteFieldPart(this, html =>
            {
                OpenForm(html, "remote-button");
                html.Append("<input type=\"hidden\" name=\"change\" value=\"").Append(amount).Append("\">");
                CloseForm(html, (amount > 0 ? "+" : "") + amount);
            });
        }

        /// <summary>A text box of the given pixel width showing the handler's value, with a Set button.</summary>
        public IRemoteContent GetRemoteContentEntryField(int width)
        {
            return new RemoteFieldPart(this, html =>
            {
                OpenForm(html, "remote-entry");
                Input(html, "value", m_Handler?.Value ?? "", width);
                CloseForm(html, "Set");
            });
        }

        internal override void Receive(NameValueCollection args)
        {
            string change = args["change"], value = args["value"]?.Trim();
            if (change != null)
            {
                ChangeNumber?.Invoke(this, change);
            }
            else if (value != null && m_Handler != null && (value.Length == 0 || long.TryParse(value, out _)))
            {
                m_Handler.Value = value.Length == 0 ? "" : long.Parse(value).ToString();
            }
        }
    }

    /// <summary>
    /// A remote clock entry. A command with value=H:MM:SS, M:SS or S, or with separate h, m and s
    /// boxes (an empty or missing part counts as 0), sets the TimeHandler's Time, which keeps it
    /// within the handler's limit.
    /// </summary>
    public class RemoteTime : RemoteFieldBase
    {
        private readonly TimeHandler m_Handler;

        public RemoteTime(ref string name, ref TimeHandler handler) : base(name) { m_Handler = handler; }

        /// <summary>
        /// Boxes for hours, minutes and seconds of the given pixel widths (0 leaves that box out),
        /// showing the current time, and a Set button of buttonWidth pixels (0: automatic) labelled
        /// buttonText ("" for "Set"). hoursDigits limits the hours box (0: no limit).
        /// </summary>
        public IRemoteContent GetRemoteContentEntryField(int hoursWidth, int minutesWidth, int secondsWidth, int buttonWidth, string buttonText, int hoursDigits)
        {
            return new RemoteFieldPart(this, html =>
            {
                TimeSpan t = m_Handler.Time;
                OpenForm(html, "remote-entry");
                if (hoursWidth > 0) Input(html, "h", ((int)t.TotalHours).ToString(), hoursWidth, hoursDigits);
                if (hoursWidth > 0 && minutesWidth > 0) html.Append(':');
                if (minutesWidth > 0) Input(html, "m", hoursWidth > 0 ? t.Minutes.ToString("00") : ((int)t.TotalMinutes).ToString(), minutesWidth);
                if (minutesWidth > 0 && secondsWidth > 0) html.Append(':');
                if (secondsWidth > 0) Input(html, "s", t.Seconds.ToString("00"), secondsWidth);
                CloseForm(html, string.IsNullOrEmpty(buttonText) ? "Set" : buttonText, buttonWidth);
            });
        }

        internal override void Receive(NameValueCollection args)
        {
            string text = args["value"] ?? args["h"] + ":" + args["m"] + ":" + args["s"];
            long seconds = 0;
            foreach (string part in text.Split(':'))
            {
                long n = 0;
                if (part.Trim().Length > 0 && (!long.TryParse(part.Trim(), out n) || n < 0 || n > 100000)) return;
                seconds = seconds * 60 + n;
            }
            m_Handler.Time = TimeSpan.FromSeconds(seconds);
        }
    }
}
