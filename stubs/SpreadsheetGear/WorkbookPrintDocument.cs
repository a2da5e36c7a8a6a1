// Replaces SpreadsheetGear's print document, written from this project's callers.
using System.Collections.Generic;
using System.Drawing.Printing;

namespace SpreadsheetGear.Drawing.Printing
{
    public class WorkbookPrintDocument : PrintDocument
    {
        private readonly List<IPrintable> sheets;

        public WorkbookPrintDocument(List<IPrintable> sheets)
        {
            this.sheets = sheets;
        }
    }
}
