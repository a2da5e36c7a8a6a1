// Replaces SpreadsheetGear's print document, written from this project's callers: prints the
// sheets in list order as the view paints them, scaled to the page's width, continued on as many
// pages as a sheet needs, each page with the sheet's left footer.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;

namespace SpreadsheetGear.Drawing.Printing
{
    public class WorkbookPrintDocument : PrintDocument
    {
        private const float FooterHeight = 15; // points
        private readonly List<IPrintable> sheets;
        private int sheet, page;

        public WorkbookPrintDocument(List<IPrintable> sheets)
        {
            this.sheets = sheets;
        }

        protected override void OnBeginPrint(PrintEventArgs e)
        {
            sheet = page = 0;
            base.OnBeginPrint(e);
        }

        protected override void OnPrintPage(PrintPageEventArgs e)
        {
            base.OnPrintPage(e);
            var worksheet = (Worksheet)sheets[sheet];
            Size used = SheetPainter.UsedSize(worksheet);
            RectangleF area = e.MarginBounds;
            Graphics g = e.Graphics;
            // Page units are hundredths of an inch: a point is 100/72 of them.
            float point = 100f / 72;
            if (!PrintController.IsPreview)
            {
                // A printer's page is drawn in points: in other units Mono places its strings wrongly.
                g.PageUnit = GraphicsUnit.Point;
                area = new RectangleF(area.X / point, area.Y / point, area.Width / point, area.Height / point);
                point = 1;
            }
            // Full size, less where the sheet is wider than the page.
            float scale = Math.Min(point, area.Width / (float)Math.Max(1, worksheet.Left(used.Width)));
            int rows = Math.Max(1, (int)((area.Height - FooterHeight * point) / scale / SheetPainter.RowHeight));
            GraphicsState state = g.Save();
            g.SetClip(new RectangleF(area.X, area.Y, area.Width, rows * SheetPainter.RowHeight * scale));
            g.TranslateTransform(area.X, area.Y);
            g.ScaleTransform(scale, scale);
            SheetPainter.Paint(g, worksheet, page * rows, 0, rows, used.Width, false, !worksheet.BlackAndWhite);
            g.Restore(state);
            using (var font = new Font(FontFamily.GenericSansSerif, 8))
                g.DrawString(worksheet.LeftFooter, font, Brushes.Black, area.Left, area.Bottom - FooterHeight * point / 2);
            if (++page * rows >= used.Height)
            {
                sheet++;
                page = 0;
            }
            e.HasMorePages = sheet < sheets.Count;
        }
    }
}
