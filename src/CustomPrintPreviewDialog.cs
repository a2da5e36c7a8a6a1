using System.Windows.Forms;

namespace Analiza_projekta
{
    /// <summary>
    /// Print preview of the report sheets, titled in the chosen language.
    /// </summary>
    public class CustomPrintPreviewDialog : PrintPreviewDialog
    {
        public CustomPrintPreviewDialog()
        {
            Text = Klasa_Eventi.jezik == 1 ? "Print preview" : "Pretpregled ispisa";
            WindowState = FormWindowState.Maximized;
        }
    }

    /// <summary>
    /// Print preview of the help sheets.
    /// </summary>
    public class CustomPrintPreviewDialogPomoc : CustomPrintPreviewDialog
    {
    }
}
