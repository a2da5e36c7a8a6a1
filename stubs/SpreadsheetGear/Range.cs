// Replaces SpreadsheetGear's cell range, written from this project's callers. Values, formulas and
// styles live in NPOI cells; formulas take ';' between arguments, as the form writes them.
using System;
using System.Drawing;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using NPOI.SS.Formula;
using NPOI.SS.Formula.PTG;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using NPOI.XSSF.UserModel;

namespace SpreadsheetGear
{
    internal class Range : IRange, IInterior
    {
        internal readonly Worksheet Sheet;
        internal readonly int Row1, Column1, Row2, Column2;

        internal Range(Worksheet sheet, int row1, int column1, int row2, int column2)
        {
            Sheet = sheet;
            Row1 = row1; Column1 = column1; Row2 = row2; Column2 = column2;
        }

        public IRange this[string address] { get { return Sheet.Range(address); } }
        public IRange this[int row, int column] { get { return this[row, column, row, column]; } }

        public IRange this[int row1, int column1, int row2, int column2]
        {
            get { return new Range(Sheet, Row1 + row1, Column1 + column1, Row1 + row2, Column1 + column2); }
        }

        public int Row { get { return Row1; } }
        public int Column { get { return Column1; } }
        /// <summary>
        /// Gives a fixed 15 in this stub whatever height the row has, whereas SpreadsheetGear
        /// returns the row's actual height in points.
        /// </summary>
        public double RowHeight { get { return 15; } }
        public IInterior Interior { get { return this; } }

        public string Address
        {
            get
            {
                string first = new CellReference(Row1, Column1, true, true).FormatAsString();
                return Row1 == Row2 && Column1 == Column2 ? first : first + ":" + new CellReference(Row2, Column2, true, true).FormatAsString();
            }
        }

        public object Value
        {
            get { return ValueOf(Cell(Row1, Column1, false)); }
            set
            {
                CheckUnlocked();
                ForEach((r, c) => Put(Cell(r, c, true), value, CultureInfo.CurrentCulture));
                Changed();
            }
        }

        public string Formula
        {
            get
            {
                ICell cell = Cell(Row1, Column1, false);
                return cell != null && cell.CellType == CellType.Formula ? "=" + cell.CellFormula : Convert.ToString(Value);
            }
            set
            {
                CheckUnlocked();
                string formula = ToA1Syntax(value, CultureInfo.CurrentCulture);
                ForEach((r, c) => SetFormula(Cell(r, c, true), Shift(formula, Sheet, Row1, Column1, r - Row1, c - Column1)));
                Changed();
            }
        }

        public string FormulaR1C1
        {
            set
            {
                CheckUnlocked();
                string formula = ToA1Syntax(value, CultureInfo.CurrentCulture);
                ForEach((r, c) => SetFormula(Cell(r, c, true), FromR1C1(formula, r, c)));
                Changed();
            }
        }

        public string NumberFormat
        {
            get { return Style().GetDataFormatString(); }
            set
            {
                short format = Sheet.Book.Book.CreateDataFormat().GetFormat(value);
                Restyle("format" + value, s => s.DataFormat = format);
            }
        }

        public Color Color
        {
            get
            {
                var color = ((XSSFCellStyle)Style()).FillForegroundColorColor as XSSFColor;
                return Style().FillPattern == FillPattern.NoFill || color == null || color.RGB == null
                    ? Color.Empty : Color.FromArgb(color.RGB[0], color.RGB[1], color.RGB[2]);
            }
            set
            {
                Restyle("fill" + value.ToArgb(), s =>
                {
                    s.FillPattern = value.IsEmpty ? FillPattern.NoFill : FillPattern.SolidForeground;
                    ((XSSFCellStyle)s).SetFillForegroundColor(new XSSFColor(new byte[] { value.R, value.G, value.B }));
                });
            }
        }

        public bool Locked { set { Restyle("locked" + value, s => s.IsLocked = value); } }
        public bool FormulaHidden { set { Restyle("hidden" + value, s => s.IsHidden = value); } }

        internal void Bold()
        {
            IFont font = Sheet.Book.Book.CreateFont();
            font.IsBold = true;
            Restyle("bold", s => s.SetFont(font));
        }

        /// <summary>Cells go; those below (Up) or to the right (Left) move into their place.</summary>
        public void Delete(DeleteShiftDirection direction)
        {
            // Moved formulas keep their text, and formulas that refer to moved cells are not
            // rewritten in this stub. SpreadsheetGear, like Excel, adjusts those references when
            // cells shift.
            if (direction == DeleteShiftDirection.Up)
            {
                int height = Row2 - Row1 + 1;
                for (int c = Column1; c <= Column2; c++)
                    for (int r = Row1; r <= Sheet.Sheet.LastRowNum; r++) Move(r + height, c, r, c);
            }
            else
            {
                int width = Column2 - Column1 + 1;
                for (int r = Row1; r <= Row2; r++)
                {
                    IRow row = Sheet.Sheet.GetRow(r);
                    for (int c = Column1; row != null && c < row.LastCellNum; c++) Move(r, c + width, r, c);
                }
            }
            Changed();
        }

        /// <summary>Pastes the whole block at the destination's top-left cell, whatever its size.</summary>
        public void Copy(IRange destination, PasteType pasteType, PasteOperation pasteOperation, bool skipBlanks, bool transpose)
        {
            // pasteOperation, skipBlanks and transpose are ignored in this stub. Blank source
            // cells overwrite the destination and the block is never transposed, whereas
            // SpreadsheetGear honours both flags.
            var target = (Range)destination;
            for (int r = Row1; r <= Row2; r++)
                for (int c = Column1; c <= Column2; c++)
                {
                    ICell from = Cell(r, c, false);
                    int toRow = target.Row1 + r - Row1, toColumn = target.Column1 + c - Column1;
                    ICell to = target.Cell(toRow, toColumn, true);
                    if (pasteType == PasteType.NumberFormats)
                    {
                        short format = from == null ? (short)0 : from.CellStyle.DataFormat;
                        to.CellStyle = Sheet.Book.Restyle(to.CellStyle, "formatid" + format, s => s.DataFormat = format);
                    }
                    else if (pasteType == PasteType.Values) Put(to, ValueOf(from), CultureInfo.InvariantCulture);
                    else
                    {
                        if (from != null && from.CellType == CellType.Formula)
                            SetFormula(to, Shift(from.CellFormula, Sheet, r, c, toRow - r, toColumn - c, target.Sheet));
                        else Put(to, ValueOf(from), CultureInfo.InvariantCulture);
                        if (pasteType == PasteType.All && from != null) to.CellStyle = from.CellStyle;
                    }
                }
            Changed();
        }

        /// <summary>A typed entry: "=..." a formula, a number in the culture given, else text.</summary>
        internal void Enter(string text, CultureInfo culture)
        {
            if (text.StartsWith("=") && text.Length > 1)
            {
                string formula = ToA1Syntax(text, culture);
                ForEach((r, c) => SetFormula(Cell(r, c, true), Shift(formula, Sheet, Row1, Column1, r - Row1, c - Column1)));
            }
            else ForEach((r, c) => Put(Cell(r, c, true), text, culture));
            Changed();
        }

        /// <summary>The value as its number format shows it.</summary>
        internal string Text
        {
            get
            {
                ICell cell = Cell(Row1, Column1, false);
                if (cell == null) return "";
                try { return new DataFormatter(CultureInfo.CurrentCulture).FormatCellValue(cell, Sheet.Book.Evaluator); }
                catch (Exception) { return Convert.ToString(Value); }
            }
        }

        internal bool IsLocked { get { return Style().IsLocked; } }
        internal bool IsBold { get { return Sheet.Book.Book.GetFontAt(Style().FontIndex).IsBold; } }

        internal ICell Cell(int r, int c, bool create)
        {
            IRow row = Sheet.Sheet.GetRow(r) ?? (create ? Sheet.Sheet.CreateRow(r) : null);
            return row == null ? null : row.GetCell(c) ?? (create ? row.CreateCell(c) : null);
        }

        internal ICellStyle Style()
        {
            ICell cell = Cell(Row1, Column1, false);
            return cell != null ? cell.CellStyle : Sheet.Book.Book.GetCellStyleAt(0);
        }

        private object ValueOf(ICell cell)
        {
            if (cell == null) return null;
            CellType type = cell.CellType;
            if (type == CellType.Formula)
            {
                CellValue value = Sheet.Book.Evaluator.Evaluate(cell);
                type = value.CellType;
                if (type == CellType.Numeric) return value.NumberValue;
                if (type == CellType.String) return value.StringValue;
                if (type == CellType.Boolean) return value.BooleanValue;
                // Error results come back as their text, such as "#DIV/0!", in this stub, whereas
                // SpreadsheetGear gives a ValueError value.
                if (type == CellType.Error) return FormulaError.ForInt(value.ErrorValue).String;
                return null;
            }
            if (type == CellType.Numeric) return cell.NumericCellValue;
            if (type == CellType.String) return cell.StringCellValue;
            if (type == CellType.Boolean) return cell.BooleanCellValue;
            if (type == CellType.Error) return FormulaError.ForInt(cell.ErrorCellValue).String;
            return null;
        }

        private static void Put(ICell cell, object value, CultureInfo culture)
        {
            if (value == null || "".Equals(value) || cell.CellType == CellType.Formula) cell.SetBlank();
            if (value == null || "".Equals(value)) return;
            if (value is bool) cell.SetCellValue((bool)value);
            else if (value is string text)
            {
                // Any string that parses as a number is stored as one. So copying or moving a text
                // cell holding "5%" leaves the number 0.05, whereas SpreadsheetGear keeps such a
                // cell as text.
                bool percent = text.EndsWith("%");
                if (double.TryParse(percent ? text.Substring(0, text.Length - 1) : text, NumberStyles.Float | NumberStyles.AllowThousands, culture, out double number))
                    cell.SetCellValue(percent ? number / 100 : number);
                else cell.SetCellValue(text);
            }
            else cell.SetCellValue(Convert.ToDouble(value, CultureInfo.InvariantCulture));
        }

        private static void SetFormula(ICell cell, string formula)
        {
            cell.SetCellFormula(formula.TrimStart('='));
        }

        private void Move(int fromRow, int fromColumn, int toRow, int toColumn)
        {
            ICell from = Cell(fromRow, fromColumn, false), to = Cell(toRow, toColumn, from != null);
            if (to == null) return;
            if (from == null)
            {
                to.SetBlank();
                to.CellStyle = Sheet.Book.Book.GetCellStyleAt(0);
                return;
            }
            if (from.CellType == CellType.Formula) SetFormula(to, from.CellFormula);
            else Put(to, ValueOf(from), CultureInfo.InvariantCulture);
            to.CellStyle = from.CellStyle;
            from.SetBlank();
        }

        private void Restyle(string key, Action<ICellStyle> change)
        {
            ForEach((r, c) =>
            {
                ICell cell = Cell(r, c, true);
                cell.CellStyle = Sheet.Book.Restyle(cell.CellStyle, key, change);
            });
            Changed();
        }

        private void ForEach(Action<int, int> action)
        {
            for (int r = Row1; r <= Row2; r++)
                for (int c = Column1; c <= Column2; c++) action(r, c);
        }

        private void CheckUnlocked()
        {
            if (!Sheet.Protected) return;
            for (int r = Row1; r <= Row2; r++)
                for (int c = Column1; c <= Column2; c++)
                    if (this[r - Row1, c - Column1] is Range cell && cell.IsLocked)
                        throw new InvalidOperationException("The cell is locked.");
        }

        private void Changed()
        {
            Sheet.Book.Evaluator.ClearAllCachedResultValues();
        }

        /// <summary>Turns ';' argument separators into ',', and the culture's decimal comma into '.'.</summary>
        internal static string ToA1Syntax(string formula, CultureInfo culture)
        {
            bool comma = culture.NumberFormat.NumberDecimalSeparator == ",";
            var result = new StringBuilder();
            char quote = '\0';
            for (int i = 0; i < formula.Length; i++)
            {
                char ch = formula[i];
                if (quote != '\0') { if (ch == quote) quote = '\0'; }
                else if (ch == '"' || ch == '\'') quote = ch;
                else if (ch == ';') ch = ',';
                else if (ch == ',' && comma) ch = '.';
                result.Append(ch);
            }
            return result.ToString();
        }

        /// <summary>A formula written for one cell, moved by an offset as Excel fills or pastes it.</summary>
        private static string Shift(string formula, Worksheet sheet, int row, int column, int rows, int columns, Worksheet target = null)
        {
            Workbook book = sheet.Book;
            int index = book.Book.GetSheetIndex(sheet.Sheet);
            if (rows == 0 && columns == 0 && (target == null || target == sheet)) return formula;
            Ptg[] ptgs = FormulaParser.Parse(formula.TrimStart('='), book.EvaluationBook, FormulaType.Cell, index, row);
            foreach (Ptg ptg in ptgs)
            {
                if (ptg is RefPtgBase cell)
                {
                    if (cell.IsRowRelative) cell.Row += rows;
                    if (cell.IsColRelative) cell.Column += columns;
                }
                else if (ptg is AreaPtgBase area)
                {
                    if (area.IsFirstRowRelative) area.FirstRow += rows;
                    if (area.IsLastRowRelative) area.LastRow += rows;
                    if (area.IsFirstColRelative) area.FirstColumn += columns;
                    if (area.IsLastColRelative) area.LastColumn += columns;
                }
            }
            return FormulaRenderer.ToFormulaString(book.EvaluationBook, ptgs);
        }

        private static readonly Regex R1C1 = new Regex(@"(?<![\w.])R(\[-?\d+\]|\d+)?C(\[-?\d+\]|\d+)?(?![\w(])");

        /// <summary>Translates R7C5, RC[-1] and 'Sheet'!RC8 references into A1 ones for the cell at (row, column).</summary>
        private static string FromR1C1(string formula, int row, int column)
        {
            return R1C1.Replace(formula, m =>
                Part(m.Groups[2].Value, column, true) + Part(m.Groups[1].Value, row, false));
        }

        private static string Part(string part, int origin, bool isColumn)
        {
            bool relative = part == "" || part.StartsWith("[");
            int index = relative ? origin + (part == "" ? 0 : int.Parse(part.Trim('[', ']'))) : int.Parse(part) - 1;
            string text = isColumn ? CellReference.ConvertNumToColString(index) : (index + 1).ToString();
            return relative ? text : "$" + text;
        }
    }
}
