// Part of the SpreadsheetGear replacement: paints a worksheet's cells and shapes, for the view and
// for printing. Coordinates are points; the caller's transform scales them.
using System;
using System.Drawing;
using IRow = NPOI.SS.UserModel.IRow;

namespace SpreadsheetGear
{
    internal static class SheetPainter
    {
        /// <summary>
        /// Every row is painted this tall whatever height it has been given, whereas
        /// SpreadsheetGear draws each row at its own height.
        /// </summary>
        internal const float RowHeight = 15;
        /// <summary>
        /// Every cell is drawn in this one font, or its bold form, in black. Cell font face, size,
        /// colour and set alignment are all ignored, whereas SpreadsheetGear paints each cell with
        /// its own formatting.
        /// </summary>
        private static readonly Font Regular = new Font(FontFamily.GenericSansSerif, 10, GraphicsUnit.Pixel);
        private static readonly Font Heavy = new Font(FontFamily.GenericSansSerif, 10, FontStyle.Bold, GraphicsUnit.Pixel);

        /// <summary>Rows and columns that hold cells or shapes.</summary>
        internal static Size UsedSize(Worksheet sheet)
        {
            int rows = sheet.Sheet.LastRowNum + 1, columns = 0;
            for (int r = 0; r < rows; r++)
            {
                IRow row = sheet.Sheet.GetRow(r);
                if (row != null) columns = Math.Max(columns, row.LastCellNum);
            }
            foreach (Shape shape in sheet.ShapeList)
                if (shape.Visible)
                {
                    rows = Math.Max(rows, (int)Math.Ceiling((shape.Top + shape.Height) / RowHeight));
                    while (sheet.Left(columns) < shape.Left + shape.Width) columns++;
                }
            return new Size(columns, rows);
        }

        /// <summary>Paints rows and columns from (firstRow, firstColumn) on, that cell's corner at (0, 0).</summary>
        internal static void Paint(Graphics g, Worksheet sheet, int firstRow, int firstColumn, int rows, int columns, bool grid, bool colours)
        {
            float left0 = (float)sheet.Left(firstColumn);
            using (var gridPen = new Pen(Color.Gainsboro, 0))
            using (var format = new StringFormat(StringFormatFlags.NoWrap) { LineAlignment = StringAlignment.Center })
            {
                for (int r = firstRow; r < firstRow + rows; r++)
                {
                    float top = (r - firstRow) * RowHeight, left = 0;
                    for (int c = firstColumn; c < firstColumn + columns; c++)
                    {
                        float width = (float)sheet.Width(c);
                        var cell = (Range)sheet.Cells[r, c];
                        var box = new RectangleF(left, top, width, RowHeight);
                        Color fill = cell.Color;
                        if (colours && !fill.IsEmpty)
                            using (var brush = new SolidBrush(fill)) g.FillRectangle(brush, box);
                        if (grid) g.DrawRectangle(gridPen, left, top, width, RowHeight);
                        string text = cell.Text;
                        if (text.Length > 0)
                        {
                            bool number = cell.Value is double;
                            format.Alignment = number ? StringAlignment.Far : StringAlignment.Near;
                            // Text runs on over empty cells to its right, as in Excel.
                            for (int next = c + 1; !number && next < firstColumn + columns + 10 && ((Range)sheet.Cells[r, next]).Text.Length == 0; next++)
                                box.Width += (float)sheet.Width(next);
                            box.Inflate(-2, 0);
                            g.DrawString(text, cell.IsBold ? Heavy : Regular, Brushes.Black, box, format);
                        }
                        left += width;
                    }
                }
                foreach (Shape shape in sheet.ShapeList)
                {
                    if (!shape.Visible) continue;
                    var box = new RectangleF((float)shape.Left - left0, (float)shape.Top - firstRow * RowHeight, (float)shape.Width, (float)shape.Height);
                    g.FillRectangle(Brushes.White, box);
                    g.DrawRectangle(Pens.Gray, box.X, box.Y, box.Width, box.Height);
                    format.Alignment = StringAlignment.Center;
                    if (shape.Kind == "chart")
                    {
                        format.LineAlignment = StringAlignment.Near;
                        g.DrawString(shape.Caption.Text, Heavy, Brushes.Black, new RectangleF(box.X, box.Y + 4, box.Width, RowHeight), format);
                        if (shape.HasTitle)
                            g.DrawString(shape.AxisCaption.Text, Regular, Brushes.Black, new RectangleF(box.X, box.Bottom - RowHeight, box.Width, RowHeight), format);
                        format.LineAlignment = StringAlignment.Center;
                    }
                    else if (shape.Kind == "textbox") g.DrawString(shape.Caption.Text, Heavy, Brushes.Black, box, format);
                    else if (shape.Kind == "dropdown")
                    {
                        string[] items = shape.Items;
                        int chosen = Convert.ToInt32(shape.Linked.Value) - 1;
                        format.Alignment = StringAlignment.Near;
                        if (chosen >= 0 && chosen < items.Length) g.DrawString(items[chosen], Regular, Brushes.Black, box, format);
                    }
                }
            }
        }
    }
}
