/*
 * Locks and unlocks worksheets of the workbook shown in a SpreadsheetGear WorkbookView, using the
 * shared password Klasa_Eventi.lozinka. Every method takes the view's lock with GetLock and
 * releases it in a finally block, so the lock is freed even if a sheet index or range is invalid.
 * Zakljucaj and Otkljucaj act on whole sheets 0 to 4. OtkljucajCelije and ZakljucajCelije change
 * one range's Locked flag and then leave that sheet protected, which is when the flag takes
 * effect.
 */
using System.Windows.Forms;
using SpreadsheetGear;
using SpreadsheetGear.Windows.Forms;

namespace Analiza_projekta
{
    public static class Klasa_Zakljucavanje
    {
        #region Lockanje i unlockanje
        /// <summary>
        /// Lockaj sve celije i stavi pass.
        /// Za celije u kojem će se input odrađivati stavi unlock i u sheetu gdje si promjenio te celije
        /// vrati protect.
        /// </summary>
        public static void Zakljucaj(WorkbookView workbookView)
        {
            workbookView.GetLock();
            try
            {
                IWorksheet worksheet;
                // Works on sheets 0 through 4, so the workbook needs at least five worksheets.
                for (int i = 0; i < 5; i++)
                {
                    worksheet = workbookView.ActiveWorkbook.Worksheets[i];
                    worksheet.Protect(Klasa_Eventi.lozinka);
                }                              
            }
            finally
            {
                workbookView.ReleaseLock();
            }


        }

        public static void Otkljucaj(WorkbookView workbookView)
        {
            workbookView.GetLock();
            try
            {
                IWorksheet worksheet;

                for (int i = 0; i < 5; i++)
                {
                    worksheet=workbookView.ActiveWorkbook.Worksheets[i];
                    // Protecting first and then unprotecting with the same password leaves each
                    // sheet unprotected at the end.
                    worksheet.Protect(Klasa_Eventi.lozinka);
                    worksheet.Unprotect(Klasa_Eventi.lozinka);
                }
            }
            finally
            {
                workbookView.ReleaseLock();
            }
        }

        public static void OtkljucajCelije(WorkbookView workbookView, int sheet,string range)
        {
            workbookView.GetLock();
            try
            {
                IWorksheet worksheet = workbookView.ActiveWorkbook.Worksheets[sheet];

                // The Protect/Unprotect pair leaves the sheet unprotected before the range's flags
                // are changed.
                worksheet.Protect(Klasa_Eventi.lozinka);
                worksheet.Unprotect(Klasa_Eventi.lozinka);

                IRange cells = worksheet.Cells;

                IRange cell = cells[range];
                cell.Locked = false;
                // The range also gets FormulaHidden, so its formulas stay hidden once the sheet is
                // protected again below.
                cell.FormulaHidden = true;

                worksheet.Protect(Klasa_Eventi.lozinka);
            }
            finally
            {
                workbookView.ReleaseLock();
            }
        }

         public static void ZakljucajCelije(WorkbookView workbookView, int sheet,string range)
         {
             workbookView.GetLock();
             try
             {
                 IWorksheet worksheet = workbookView.ActiveWorkbook.Worksheets[sheet];

                 worksheet.Protect(Klasa_Eventi.lozinka);
                 worksheet.Unprotect(Klasa_Eventi.lozinka);

                 IRange cells = worksheet.Cells;

                 IRange cell = cells[range];
                 cell.Locked = true;
                 cell.FormulaHidden = true;

                 // Re-protecting makes Locked = true take effect, so these cells can't be edited
                 // until OtkljucajCelije unlocks them.
                 worksheet.Protect(Klasa_Eventi.lozinka);
             }
             finally
             {
                 workbookView.ReleaseLock();
             }
         }
        #endregion
    }
}
