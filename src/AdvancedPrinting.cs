using SpreadsheetGear;                              // namespace za SpreadsheetGear
using SpreadsheetGear.Drawing.Printing;             // namespace za SpreadsheetGear.Drawing.Printing

using SGPrinting = SpreadsheetGear.Drawing.Printing;// namespace za Print opcije

using System.IO;                                    // namespace za C# manipulaciju datotekama
using System.Collections.Generic;                   // namespace za List<>, Dictionary<,>
using SpreadsheetGear.Windows.Forms;                // namespace za SpreadsheetGear

namespace Analiza_projekta
{
    public static class AdvancedPrinting
    {
        #region Field
        public static IWorkbook workbook;           // workbook na kojem se vrše sve radnje
        public static IWorkbook workbook2;          // workbook na kojem se vrše sve radnje
        public static IWorkbook workbook3;          // workbook na kojem se vrše sve radnje
        #endregion

        public static void CustomPrintPreview(
            WorkbookView workbookView)
        {
            workbookView.GetLock();                 // lockanje workbooka

            // Any exception, such as an unknown sheet name, is reported in a message instead of
            // the preview. The finally block still releases the lock.
            try
            {
                using (WorkbookPrintDocument document =
                    AdvancedPrinting.CreatePrintDocument(workbookView))
                using (CustomPrintPreviewDialog printPreview =
                    new CustomPrintPreviewDialog())
                {
                    printPreview.Document = document;
                    // ShowDialog blocks until the preview is closed, so the document is disposed
                    // only after that.
                    printPreview.ShowDialog();
                }
            }
            catch (System.Exception ex)
            { System.Windows.Forms.MessageBox.Show(ex.Message); }
            finally
            {
                workbookView.ReleaseLock();         // unlockanje workbooka
            }
        }

        #region CreatePrintDocument(workbookView1)
        public static WorkbookPrintDocument CreatePrintDocument(
            WorkbookView workbookView1)
        {
            // This lock is nested inside the one taken by CustomPrintPreview. Each GetLock here is
            // matched by one ReleaseLock, so the caller's lock is still held while the dialog is
            // open.
            workbookView1.GetLock();                // lockanje workbooka

            try
            {
                // Quality settings are applied by position (zero-based indices 5 to 7), while the
                // print list below picks sheets by name, so reordering the workbook changes which
                // sheets get them. They change the workbook's own page setup and remain after the
                // preview closes.
                IWorksheet worksheet = workbookView1.ActiveWorkbook.Worksheets[5];
                IPageSetup pageSetup = worksheet.PageSetup;

                //print quality
                pageSetup.BlackAndWhite = false;
                pageSetup.PrintQuality = 0;
                pageSetup.PrintQualityVertical = 0;
                pageSetup.Draft = false;

                IWorksheet worksheet2 = workbookView1.ActiveWorkbook.Worksheets[6];
                IPageSetup pageSetup2 = worksheet2.PageSetup;

                //print quality
                pageSetup2.BlackAndWhite = false;
                pageSetup2.PrintQuality = 0;
                pageSetup2.PrintQualityVertical = 0;
                pageSetup2.Draft = false;

                IWorksheet worksheet3 = workbookView1.ActiveWorkbook.Worksheets[7];
                IPageSetup pageSetup3 = worksheet3.PageSetup;

                //print quality
                pageSetup3.BlackAndWhite = false;
                pageSetup3.PrintQuality = 0;
                pageSetup3.PrintQualityVertical = 0;
                pageSetup3.Draft = false;
                List<IPrintable> sheets = new List<IPrintable>();   // stvaranje liste dokumenata za printanje

                // This is stored in a public static field, so it stays reachable after this call
                // returns.
                workbook = workbookView1.ActiveWorkbook;

                // Pages print in the order the sheets are added here.
                sheets.Add(workbookView1.ActiveWorkbook.Worksheets["Ulazni 1"]);
                sheets.Add(workbookView1.ActiveWorkbook.Worksheets["Ulazni 2"]);
                sheets.Add(workbookView1.ActiveWorkbook.Worksheets["Izlazni 1"]);

                WorkbookPrintDocument document = new WorkbookPrintDocument(sheets);

                return document;
            }
            finally
            {
                workbookView1.ReleaseLock();        // unlockanje workbooka
            }
        }
        #endregion

        public static void CustomPrintPreviewPomoc(
            WorkbookView workbookView)
        {
            workbookView.GetLock();                 // lockanje workbooka

            // Any exception here is reported in the same way as in CustomPrintPreview.
            try
            {
                using (WorkbookPrintDocument document =
                    AdvancedPrinting.CreatePrintDocumentPomoc(workbookView))
                using (CustomPrintPreviewDialogPomoc printPreview =
                    new CustomPrintPreviewDialogPomoc())
                {
                    printPreview.Document = document;
                    printPreview.ShowDialog();
                }
            }
            catch (System.Exception ex)
            { System.Windows.Forms.MessageBox.Show(ex.Message); }
            finally
            {
                workbookView.ReleaseLock();         // unlockanje workbooka
            }
        }

        #region CreatePrintDocumentPomoc(workbookView1)
        public static WorkbookPrintDocument CreatePrintDocumentPomoc(
            WorkbookView workbookView1)
        {
            workbookView1.GetLock();                // lockanje workbooka

            try
            {
                List<IPrintable> sheets = new List<IPrintable>();   // stvaranje liste dokumenata za printanje

                workbook3 = workbookView1.ActiveWorkbook;

                // Only jezik equal to 0 selects the Pomoć sheets. Any other value selects the Help
                // sheets.
                if (Klasa_Eventi.jezik == 0)
                {
                    sheets.Add(workbookView1.ActiveWorkbook.Worksheets["Pomoć_1"]);
                    sheets.Add(workbookView1.ActiveWorkbook.Worksheets["Pomoć_2"]);
                }
                else
                {
                    sheets.Add(workbookView1.ActiveWorkbook.Worksheets["Help_1"]);
                    sheets.Add(workbookView1.ActiveWorkbook.Worksheets["Help_2"]);
                }

                WorkbookPrintDocument document = new WorkbookPrintDocument(sheets);

                return document;
            }
            finally
            {
                workbookView1.ReleaseLock();        // unlockanje workbooka
            }
        }
        #endregion
    } //class AdvancedPrinting
} //namespace Analiza_projekta
