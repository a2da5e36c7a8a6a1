/*
 * Shows the help workbook in a window. InitializeComponent builds the view and its two buttons.
 * Then, holding the view's lock, the constructor hides one pair of help sheets: Help_1 and Help_2
 * when Klasa_Eventi.jezik is 0, else Pomoć_1 and Pomoć_2. It then selects the first sheet of the
 * other pair. For jezik 1 the captions switch to English. The preview button passes the view to
 * AdvancedPrinting.CustomPrintPreviewPomoc.
 */
using System;
using System.Windows.Forms;
using SpreadsheetGear;

namespace Analiza_projekta
{
    /// <summary>
    /// The help window: the help workbook's two sheets of the chosen language.
    /// </summary>
    public partial class FormaPomoc : Form
    {
        public FormaPomoc()
        {
            InitializeComponent();
            // The finally block releases the lock even when one of the sheet steps throws.
            workbookView1.GetLock();
            try
            {
                IWorkbook workbook = workbookView1.ActiveWorkbook;
                string[] skrivene = Klasa_Eventi.jezik == 0 ? new[] { "Help_1", "Help_2" } : new[] { "Pomoć_1", "Pomoć_2" };
                workbook.Worksheets[skrivene[0]].Visible = SheetVisibility.Hidden;
                workbook.Worksheets[skrivene[1]].Visible = SheetVisibility.Hidden;
                workbook.Worksheets[Klasa_Eventi.jezik == 0 ? "Pomoć_1" : "Help_1"].Select();
            }
            finally
            { workbookView1.ReleaseLock(); }
            if (Klasa_Eventi.jezik == 1)
            {
                this.Text = "Help";
                pretpregledBtn.Text = "Print preview";
                zatvoriBtn.Text = "Close";
            }
        }

        private void pretpregledBtn_Click(object sender, EventArgs e)
        {
            AdvancedPrinting.CustomPrintPreviewPomoc(workbookView1);
        }

        private void zatvoriBtn_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
