// STAND-IN for Visual Basic PowerPacks' PrintForm, which is not served for these machines. It
// prints an image of a form's client area, as it shows on the screen, through
// System.Drawing.Printing.
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Microsoft.VisualBasic.PowerPacks.Printing {
    public class PrintForm : Component
    {
        public enum PrintOption
        {
            ClientAreaOnly
        }

        public PrintForm(IContainer container)
        {
            container.Add(this);
        }

        public string DocumentName { get; set; }
        public Form Form { get; set; }
        public PrintAction PrintAction { get; set; }
        public PrinterSettings PrinterSettings { get; set; }
        public string PrintFileName { get; set; }

        public void Print(Form printForm, PrintOption printFormOption)
        {
            using (Bitmap oImage = new Bitmap(printForm.ClientSize.Width, printForm.ClientSize.Height))
            using (PrintDocument oDocument = new PrintDocument()) {
                // Lets the form repaint where a dialog covered it before its image is taken.
                printForm.Refresh();
                Application.DoEvents();
                using (Graphics g = Graphics.FromImage(oImage)) {
                    g.CopyFromScreen(printForm.PointToScreen(Point.Empty), Point.Empty, oImage.Size);
                }
                oDocument.DocumentName = DocumentName;
                oDocument.PrinterSettings = PrinterSettings;
                oDocument.DefaultPageSettings = PrinterSettings.DefaultPageSettings;
                oDocument.PrintPage += (sender, e) => e.Graphics.DrawImage(oImage, e.MarginBounds.Location);
                oDocument.Print();
            }
        }
    }
}
