/*
 * Adjusts the zoom of the active worksheet window and colors alternating rows in fixed table areas
 * on several worksheets of the workbook shown in a WorkbookView. Every method takes the view's
 * lock for all its workbook access and releases it in finally, so an exception still frees the
 * view. ZoomIN, ZoomOUT and RefreshPogled each set the zoom from the passed value after clamping
 * it against 400, 10 or both. Bojaj reads a lifetime value from a helper sheet and stripes every
 * other row of each table in blue. It then paints the rows below the data white, taking both
 * colors from named cells on that helper sheet.
 */
using System;
using SpreadsheetGear;
using System.Windows.Forms;
using SpreadsheetGear.Windows.Forms;
using System.Drawing.Imaging;

namespace Analiza_projekta
{
    public static class Klasa_Upravljanje
    {
        /// <summary>
        /// Sets the zoom to koliko, capped at 400: 150 gives 150 and 410 gives 400.
        /// </summary>
        public static void ZoomIN(SpreadsheetGear.Windows.Forms.WorkbookView workbookView, int koliko)
        {
            workbookView.GetLock();
            try
            {
                SpreadsheetGear.IWorksheetWindowInfo worksheetWindowInfo;
                worksheetWindowInfo = workbookView.ActiveWorksheetWindowInfo;
                if (koliko <= 400)
                {
                    worksheetWindowInfo.Zoom = koliko;
                }
                else
                {
                    worksheetWindowInfo.Zoom = 400;
                }
            }
            finally
            {
                workbookView.ReleaseLock();
            }
        }
        /// <summary>
        /// Sets the zoom to koliko, floored at 10: 100 gives 100 and 5 gives 10.
        /// </summary>
        public static void ZoomOUT(SpreadsheetGear.Windows.Forms.WorkbookView workbookView, int koliko)
        {
            workbookView.GetLock();
            try
            {
                SpreadsheetGear.IWorksheetWindowInfo worksheetWindowInfo;
                worksheetWindowInfo = workbookView.ActiveWorksheetWindowInfo;
                if (koliko >= 10)
                {
                    worksheetWindowInfo.Zoom = koliko;
                }
                else
                {
                    worksheetWindowInfo.Zoom = 10;
                }
            }
            finally
            {
                workbookView.ReleaseLock();
            }
        }
        /// <summary>
        /// Clamps with thresholds that differ from the limits they set: values above 390 become
        /// 400, values below 20 become 10, and values in between pass unchanged. So 395 gives 400,
        /// 390 stays 390, 15 gives 10 and 20 stays 20.
        /// </summary>
        public static void RefreshPogled(SpreadsheetGear.Windows.Forms.WorkbookView workbookView, int koliko)
        {
            workbookView.GetLock();
            try
            {
                SpreadsheetGear.IWorksheetWindowInfo worksheetWindowInfo;
                worksheetWindowInfo = workbookView.ActiveWorksheetWindowInfo;
                if (koliko > 390) { koliko = 400; }
                if (koliko < 20) { koliko = 10; }
                worksheetWindowInfo.Zoom = koliko;
            }
            finally
            {
                workbookView.ReleaseLock();
            }
        }
        /// <summary>
        /// Sheet and cell indices are zero-based as in SpreadsheetGear's Worksheets[index] and
        /// Cells[row, column], so Worksheets[4] is the fifth sheet and row index 8 is row 9 in the
        /// grid.
        /// </summary>
        public static void Bojaj(SpreadsheetGear.Windows.Forms.WorkbookView workbookView, int i)
        {
            workbookView.GetLock();
            try
            {
                // brojGodina is 11 more than the value in the _VijekProjekta cell. A blank cell
                // gives Convert.ToInt32 a null and so 0, making brojGodina 11, while non-numeric
                // text throws and leaves all colors unchanged.
                int brojGodina = 11 + System.Convert.ToInt32(workbookView.ActiveWorkbook.Worksheets["Pomocni sheet1"].Cells["_VijekProjekta"].Value);
                // i steps by 2 from 0 while i <= brojGodina - 1, so every other row is striped,
                // starting with each table's first row. With a lifetime of 10, brojGodina is 21
                // and i runs 0, 2, ..., 20, coloring 11 rows per table.
                for (i = 0; i <= brojGodina - 1; i = i + 2)
                {
                    // Sheet 4 table: row indices 8 + i, columns 2 through 7. The Plava color is
                    // read from the helper sheet again for each cell.
                    workbookView.ActiveWorkbook.Worksheets[4].Cells[8 + i, 7].Interior.Color = workbookView.ActiveWorkbook.Worksheets["Pomocni sheet1"].Cells["Plava"].Interior.Color;
                    workbookView.ActiveWorkbook.Worksheets[4].Cells[8 + i, 6].Interior.Color = workbookView.ActiveWorkbook.Worksheets["Pomocni sheet1"].Cells["Plava"].Interior.Color;
                    workbookView.ActiveWorkbook.Worksheets[4].Cells[8 + i, 5].Interior.Color = workbookView.ActiveWorkbook.Worksheets["Pomocni sheet1"].Cells["Plava"].Interior.Color;
                    workbookView.ActiveWorkbook.Worksheets[4].Cells[8 + i, 4].Interior.Color = workbookView.ActiveWorkbook.Worksheets["Pomocni sheet1"].Cells["Plava"].Interior.Color;
                    workbookView.ActiveWorkbook.Worksheets[4].Cells[8 + i, 3].Interior.Color = workbookView.ActiveWorkbook.Worksheets["Pomocni sheet1"].Cells["Plava"].Interior.Color;
                    workbookView.ActiveWorkbook.Worksheets[4].Cells[8 + i, 2].Interior.Color = workbookView.ActiveWorkbook.Worksheets["Pomocni sheet1"].Cells["Plava"].Interior.Color;

                    // Sheet 6 table: rows from index 29, columns 1 through 8.
                    workbookView.ActiveWorkbook.Worksheets[6].Cells[29 + i, 8].Interior.Color = workbookView.ActiveWorkbook.Worksheets["Pomocni sheet1"].Cells["Plava"].Interior.Color;
                    workbookView.ActiveWorkbook.Worksheets[6].Cells[29 + i, 7].Interior.Color = workbookView.ActiveWorkbook.Worksheets["Pomocni sheet1"].Cells["Plava"].Interior.Color;
                    workbookView.ActiveWorkbook.Worksheets[6].Cells[29 + i, 6].Interior.Color = workbookView.ActiveWorkbook.Worksheets["Pomocni sheet1"].Cells["Plava"].Interior.Color;
                    workbookView.ActiveWorkbook.Worksheets[6].Cells[29 + i, 5].Interior.Color = workbookView.ActiveWorkbook.Worksheets["Pomocni sheet1"].Cells["Plava"].Interior.Color;
                    workbookView.ActiveWorkbook.Worksheets[6].Cells[29 + i, 4].Interior.Color = workbookView.ActiveWorkbook.Worksheets["Pomocni sheet1"].Cells["Plava"].Interior.Color;
                    workbookView.ActiveWorkbook.Worksheets[6].Cells[29 + i, 3].Interior.Color = workbookView.ActiveWorkbook.Worksheets["Pomocni sheet1"].Cells["Plava"].Interior.Color;
                    workbookView.ActiveWorkbook.Worksheets[6].Cells[29 + i, 2].Interior.Color = workbookView.ActiveWorkbook.Worksheets["Pomocni sheet1"].Cells["Plava"].Interior.Color;
                    workbookView.ActiveWorkbook.Worksheets[6].Cells[29 + i, 1].Interior.Color = workbookView.ActiveWorkbook.Worksheets["Pomocni sheet1"].Cells["Plava"].Interior.Color;

                    // Sheet 7 table: rows from index 11, columns 1 through 6.
                    workbookView.ActiveWorkbook.Worksheets[7].Cells[11 + i, 6].Interior.Color = workbookView.ActiveWorkbook.Worksheets["Pomocni sheet1"].Cells["Plava"].Interior.Color;
                    workbookView.ActiveWorkbook.Worksheets[7].Cells[11 + i, 5].Interior.Color = workbookView.ActiveWorkbook.Worksheets["Pomocni sheet1"].Cells["Plava"].Interior.Color;
                    workbookView.ActiveWorkbook.Worksheets[7].Cells[11 + i, 4].Interior.Color = workbookView.ActiveWorkbook.Worksheets["Pomocni sheet1"].Cells["Plava"].Interior.Color;
                    workbookView.ActiveWorkbook.Worksheets[7].Cells[11 + i, 3].Interior.Color = workbookView.ActiveWorkbook.Worksheets["Pomocni sheet1"].Cells["Plava"].Interior.Color;
                    workbookView.ActiveWorkbook.Worksheets[7].Cells[11 + i, 2].Interior.Color = workbookView.ActiveWorkbook.Worksheets["Pomocni sheet1"].Cells["Plava"].Interior.Color;
                    workbookView.ActiveWorkbook.Worksheets[7].Cells[11 + i, 1].Interior.Color = workbookView.ActiveWorkbook.Worksheets["Pomocni sheet1"].Cells["Plava"].Interior.Color;

                    // Sheet 3 table: rows from index 7, columns 6 through 12.
                    workbookView.ActiveWorkbook.Worksheets[3].Cells[7 + i, 12].Interior.Color = workbookView.ActiveWorkbook.Worksheets["Pomocni sheet1"].Cells["Plava"].Interior.Color;
                    workbookView.ActiveWorkbook.Worksheets[3].Cells[7 + i, 11].Interior.Color = workbookView.ActiveWorkbook.Worksheets["Pomocni sheet1"].Cells["Plava"].Interior.Color;
                    workbookView.ActiveWorkbook.Worksheets[3].Cells[7 + i, 10].Interior.Color = workbookView.ActiveWorkbook.Worksheets["Pomocni sheet1"].Cells["Plava"].Interior.Color;
                    workbookView.ActiveWorkbook.Worksheets[3].Cells[7 + i, 9].Interior.Color = workbookView.ActiveWorkbook.Worksheets["Pomocni sheet1"].Cells["Plava"].Interior.Color;
                    workbookView.ActiveWorkbook.Worksheets[3].Cells[7 + i, 8].Interior.Color = workbookView.ActiveWorkbook.Worksheets["Pomocni sheet1"].Cells["Plava"].Interior.Color;
                    workbookView.ActiveWorkbook.Worksheets[3].Cells[7 + i, 7].Interior.Color = workbookView.ActiveWorkbook.Worksheets["Pomocni sheet1"].Cells["Plava"].Interior.Color;
                    workbookView.ActiveWorkbook.Worksheets[3].Cells[7 + i, 6].Interior.Color = workbookView.ActiveWorkbook.Worksheets["Pomocni sheet1"].Cells["Plava"].Interior.Color;

                    // Sheet 1 table: rows from index 8, columns 6 through 9.
                    workbookView.ActiveWorkbook.Worksheets[1].Cells[8 + i, 6].Interior.Color = workbookView.ActiveWorkbook.Worksheets["Pomocni sheet1"].Cells["Plava"].Interior.Color;
                    workbookView.ActiveWorkbook.Worksheets[1].Cells[8 + i, 7].Interior.Color = workbookView.ActiveWorkbook.Worksheets["Pomocni sheet1"].Cells["Plava"].Interior.Color;
                    workbookView.ActiveWorkbook.Worksheets[1].Cells[8 + i, 8].Interior.Color = workbookView.ActiveWorkbook.Worksheets["Pomocni sheet1"].Cells["Plava"].Interior.Color;
                    workbookView.ActiveWorkbook.Worksheets[1].Cells[8 + i, 9].Interior.Color = workbookView.ActiveWorkbook.Worksheets["Pomocni sheet1"].Cells["Plava"].Interior.Color;
                }

                // Cells[row1, col1, row2, col2] picks a rectangle running from a start row that
                // moves with brojGodina down to a fixed last row. It is painted with the Bijela
                // color, which also clears stripes left below the current data by an earlier call
                // with a larger lifetime. Because this runs after the loop, white wins wherever a
                // rectangle overlaps striped rows: with brojGodina 21, sheet 1's rectangle starts
                // at row index 28, the last striped row there.
                workbookView.ActiveWorkbook.Worksheets[1].Cells[7 + brojGodina, 6, 32, 9].Interior.Color = workbookView.ActiveWorkbook.Worksheets["Pomocni sheet1"].Cells["Bijela"].Interior.Color;
                workbookView.ActiveWorkbook.Worksheets[3].Cells[6 + brojGodina, 6, 31, 12].Interior.Color = workbookView.ActiveWorkbook.Worksheets["Pomocni sheet1"].Cells["Bijela"].Interior.Color;
                workbookView.ActiveWorkbook.Worksheets[4].Cells[8 + brojGodina, 2, 33, 7].Interior.Color = workbookView.ActiveWorkbook.Worksheets["Pomocni sheet1"].Cells["Bijela"].Interior.Color;
                workbookView.ActiveWorkbook.Worksheets[7].Cells[11 + brojGodina, 1, 36, 7].Interior.Color = workbookView.ActiveWorkbook.Worksheets["Pomocni sheet1"].Cells["Bijela"].Interior.Color;
                // Sheet 6's white rectangle starts three rows above its stripe origin of 29. So
                // with brojGodina 21 it begins at index 47 and whitens the striped rows 47 and 49.
                workbookView.ActiveWorkbook.Worksheets[6].Cells[26 + brojGodina, 1, 53, 8].Interior.Color = workbookView.ActiveWorkbook.Worksheets["Pomocni sheet1"].Cells["Bijela"].Interior.Color;
            }
            finally
            {
                workbookView.ReleaseLock();
            }
        }
    }
}
