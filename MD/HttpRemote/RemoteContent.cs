using System.Collections.Generic;
using System.Net;
using System.Text;

namespace MD.HttpRemote
{
    /// <summary>Anything that can sit in a table cell or a group box of the remote page.</summary>
    public interface IRemoteContent { }

    /// <summary>A button of the remote page; see RemoteButtonGroup.</summary>
    public interface IRemoteButton { }

    /// <summary>What every piece of the remote page does: write its HTML and name the fields it commands.</summary>
    internal interface IRemotePart
    {
        void Render(StringBuilder html);
        void Collect(Dictionary<string, RemoteFieldBase> fields);
    }

    internal static class RemoteHtml
    {
        internal static string Enc(string text) => WebUtility.HtmlEncode(text ?? "");

        internal static void Render(StringBuilder html, object part) => (part as IRemotePart)?.Render(html);

        internal static void Collect(Dictionary<string, RemoteFieldBase> fields, object part) => (part as IRemotePart)?.Collect(fields);

        /// <summary>Renders the parts in order, each wrapped in the given tags.</summary>
        internal static void RenderAll<T>(StringBuilder html, List<T> parts, string open, string close)
        {
            html.Append(open);
            foreach (var part in parts) Render(html, part);
            html.Append(close);
        }

        internal static void CollectAll<T>(Dictionary<string, RemoteFieldBase> fields, List<T> parts)
        {
            foreach (var part in parts) Collect(fields, part);
        }
    }

    /// <summary>A row of buttons shown side by side.</summary>
    public class RemoteButtonGroup : IRemoteContent, IRemotePart
    {
        private readonly List<IRemoteButton> m_Buttons = new List<IRemoteButton>();

        public RemoteButtonGroup() { }

        public RemoteButtonGroup(ref IRemoteButton button) { Add(button); }

        public void Add(IRemoteButton button) { m_Buttons.Add(button); }

        void IRemotePart.Render(StringBuilder html) => RemoteHtml.RenderAll(html, m_Buttons, "<div class=\"remote-buttons\">", "</div>");

        void IRemotePart.Collect(Dictionary<string, RemoteFieldBase> fields) => RemoteHtml.CollectAll(fields, m_Buttons);
    }

    /// <summary>The outer level of a box's content: tables one below the other.</summary>
    public class RemoteContentList : IRemoteContent, IRemotePart
    {
        private readonly List<RemoteContentTable> m_Tables = new List<RemoteContentTable>();

        public void Add(RemoteContentTable table) { m_Tables.Add(table); }

        void IRemotePart.Render(StringBuilder html) => RemoteHtml.RenderAll(html, m_Tables, "<div class=\"remote-list\">", "</div>");

        void IRemotePart.Collect(Dictionary<string, RemoteFieldBase> fields) => RemoteHtml.CollectAll(fields, m_Tables);
    }

    public class RemoteContentTable : IRemotePart
    {
        private readonly List<RemoteContentTableRow> m_Rows = new List<RemoteContentTableRow>();

        public void Add(RemoteContentTableRow row) { m_Rows.Add(row); }

        void IRemotePart.Render(StringBuilder html) => RemoteHtml.RenderAll(html, m_Rows, "<table class=\"remote-table\">", "</table>");

        void IRemotePart.Collect(Dictionary<string, RemoteFieldBase> fields) => RemoteHtml.CollectAll(fields, m_Rows);
    }

    public class RemoteContentTableRow : IRemotePart
    {
        private readonly List<RemoteContentTableCell> m_Cells = new List<RemoteContentTableCell>();

        public void Add(RemoteContentTableCell cell) { m_Cells.Add(cell); }

        void IRemotePart.Render(StringBuilder html) => RemoteHtml.RenderAll(html, m_Cells, "<tr>", "</tr>");

        void IRemotePart.Collect(Dictionary<string, RemoteFieldBase> fields) => RemoteHtml.CollectAll(fields, m_Cells);
    }

    /// <summary>A table cell; the parameterless one stays empty.</summary>
    public class RemoteContentTableCell : IRemotePart
    {
        private readonly IRemoteContent m_Content;

        public RemoteContentTableCell() { }

        public RemoteContentTableCell(ref IRemoteContent content) { m_Content = content; }

        void IRemotePart.Render(StringBuilder html)
        {
            html.Append("<td>");
            RemoteHtml.Render(html, m_Content);
            html.Append("</td>");
        }

        void IRemotePart.Collect(Dictionary<string, RemoteFieldBase> fields) => RemoteHtml.Collect(fields, m_Content);
    }

    /// <summary>A titled box of the remote page, shown where its content token stands.</summary>
    public class RemoteGroupBox : IRemotePart
    {
        public string Title { get; set; }

        public IRemoteContent Content { get; set; }

        void IRemotePart.Render(StringBuilder html)
        {
            html.Append("<fieldset class=\"remote-box\"><legend>").Append(RemoteHtml.Enc(Title)).Append("</legend>");
            RemoteHtml.Render(html, Content);
            html.Append("</fieldset>");
        }

        void IRemotePart.Collect(Dictionary<string, RemoteFieldBase> fields) => RemoteHtml.Collect(fields, Content);
    }
}
