// Replacement for the Microsoft.VisualBasic.PowerPacks library (no registry here serves it):
// prints an image of a form through System.Drawing.Printing.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Microsoft.VisualBasic.PowerPacks.Printing
{
    public class PrintForm : Component
    {
        /// <summary>
        /// Only ClientAreaOnly exists in this stub, and Print ignores the option it is passed and
        /// always prints the client area, unlike PowerPacks, whose PrintOption also offers
        /// full-window and scrollable printing that Print follows.
        /// </summary>
        public enum PrintOption { ClientAreaOnly }

        public PrintForm(IContainer container) => container?.Add(this);

        public Form Form { get; set; }
        public string DocumentName { get; set; } = "document";
        public PrintAction PrintAction { get; set; } = PrintAction.PrintToPrinter;
        public string PrintFileName { get; set; }
        public PrinterSettings PrinterSettings { get; set; } = new PrinterSettings();

        /// <summary>Prints the client area of the form, scaled down to the page margins if it is larger.</summary>
        public void Print(Form printForm, PrintOption printFormOption)
        {
            Form = printForm;
            using (var image = ClientAreaImage(printForm))
            using (var doc = new PrintDocument { DocumentName = DocumentName, PrinterSettings = PrinterSettings })
            {
                if (PrintAction == PrintAction.PrintToFile)
                {
                    PrinterSettings.PrintToFile = true;
                    PrinterSettings.PrintFileName = PrintFileName;
                }
                doc.DefaultPageSettings = PrinterSettings.DefaultPageSettings;
                doc.PrintPage += (s, e) =>
                {
                    Rectangle m = e.MarginBounds;
                    float scale = Math.Min(1f, Math.Min((float)m.Width / image.Width, (float)m.Height / image.Height));
                    e.Graphics.DrawImage(image, m.X, m.Y, image.Width * scale, image.Height * scale);
                };
                if (PrintAction == PrintAction.PrintToPreview)
                    using (var preview = new PrintPreviewDialog { Document = doc }) preview.ShowDialog(printForm);
                else
                    doc.Print();
            }
        }

        private static Bitmap ClientAreaImage(Form form)
        {
            Size client = new Size(Math.Max(1, form.ClientSize.Width), Math.Max(1, form.ClientSize.Height));
            if (Type.GetType("Mono.Runtime") != null)
            {
                // Mono draws a control's client area only, without its children.
                var image = new Bitmap(client.Width, client.Height);
                DrawWithChildren(form, image, Point.Empty);
                return image;
            }
            // Windows draws the whole window, frame and children included; the client area is cut out.
            Point screen = form.PointToScreen(Point.Empty);
            var origin = new Point(screen.X - form.Left, screen.Y - form.Top);
            using (var whole = new Bitmap(Math.Max(client.Width + origin.X, form.Width), Math.Max(client.Height + origin.Y, form.Height)))
            {
                form.DrawToBitmap(whole, new Rectangle(Point.Empty, whole.Size));
                return whole.Clone(new Rectangle(origin, client), whole.PixelFormat);
            }
        }

        private static void DrawWithChildren(Control control, Bitmap image, Point at)
        {
            control.DrawToBitmap(image, new Rectangle(at, control.ClientSize));
            for (int i = control.Controls.Count - 1; i >= 0; i--)   // back to front
            {
                Control child = control.Controls[i];
                if (child.Visible) DrawWithChildren(child, image, new Point(at.X + child.Left, at.Y + child.Top));
            }
        }
    }
}
