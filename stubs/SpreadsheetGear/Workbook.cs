// Replaces SpreadsheetGear's workbook and worksheet, written from this project's callers. An NPOI
// XSSFWorkbook holds the cells, styles and names and computes the formulas; shapes, protection,
// zoom and page setup are kept here.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using NPOI.SS.UserModel;
using NpoiName = NPOI.SS.UserModel.IName;
using NPOI.XSSF.UserModel;

namespace SpreadsheetGear
{
    internal class Workbook : IWorkbook, IWorksheets, INames
    {
        internal readonly XSSFWorkbook Book = new XSSFWorkbook();
        internal readonly XSSFEvaluationWorkbook EvaluationBook;
        internal readonly IFormulaEvaluator Evaluator;
        internal readonly List<Worksheet> Sheets = new List<Worksheet>();
        private readonly Dictionary<string, ICellStyle> styles = new Dictionary<string, ICellStyle>();
        private Worksheet active;

        /// <summary>Raised when another sheet is made active.</summary>
        internal event EventHandler ActiveSheetChanged;

        internal Workbook()
        {
            EvaluationBook = XSSFEvaluationWorkbook.Create(Book);
            Evaluator = Book.GetCreationHelper().CreateFormulaEvaluator();
        }

        public IWorksheets Worksheets { get { return this; } }
        public INames Names { get { return this; } }
        public IWorksheet ActiveSheet { get { return active; } }

        public IWorksheet this[int index] { get { return Sheets[index]; } }

        public IWorksheet this[string name]
        {
            // Asking for a name that no sheet has throws here, unlike SpreadsheetGear, whose
            // worksheet collection gives null.
            get { return Sheets.Find(s => s.Name == name) ?? throw new ArgumentException("No sheet " + name); }
        }

        IName INames.this[string name]
        {
            get
            {
                NpoiName found = Book.GetName(name);
                return found == null ? throw new ArgumentException("No name " + name) : new Name(this, found);
            }
        }

        public IEnumerator GetEnumerator()
        {
            for (int i = 0; i < Book.NumberOfNames; i++) yield return new Name(this, Book.GetNameAt(i));
        }

        internal void Activate(Worksheet sheet)
        {
            if (active == sheet) return;
            active = sheet;
            ActiveSheetChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>The range an A1 reference names, with or without a sheet: "'Sheet'!$A$1:$B$2".</summary>
        internal Range Resolve(string reference, Worksheet sheet)
        {
            int bang = reference.LastIndexOf('!');
            if (bang > 0)
            {
                sheet = (Worksheet)this[reference.Substring(0, bang).Trim('\'')];
                reference = reference.Substring(bang + 1);
            }
            NpoiName name = Book.GetName(reference);
            if (name != null) return Resolve(name.RefersToFormula, sheet);
            var area = NPOI.SS.Util.CellRangeAddress.ValueOf(reference.Replace("$", ""));
            return new Range(sheet, area.FirstRow, area.FirstColumn, area.LastRow, area.LastColumn);
        }

        /// <summary>A style like the cell's with one change; each change is made once and shared.</summary>
        internal ICellStyle Restyle(ICellStyle style, string key, Action<ICellStyle> change)
        {
            key = style.Index + "|" + key;
            if (!styles.TryGetValue(key, out ICellStyle changed))
            {
                changed = Book.CreateCellStyle();
                changed.CloneStyleFrom(style);
                change(changed);
                styles[key] = changed;
            }
            return changed;
        }

        /// <summary>Reads the text format of the embedded workbooks: one instruction a line, fields split by TAB.</summary>
        internal static Workbook Load(string text)
        {
            var book = new Workbook();
            var lines = new List<string[]>();
            foreach (string line in text.Split('\n'))
            {
                string trimmed = line.TrimEnd('\r');
                if (trimmed.Length > 0 && !trimmed.StartsWith("#")) lines.Add(trimmed.Split('\t'));
            }
            // Sheets and names first, so that formulas may name any of them.
            foreach (string[] f in lines)
                if (f[0] == "sheet") book.Sheets.Add(new Worksheet(book, f[1], f.Length > 2 && f[2] == "hidden"));
            foreach (string[] f in lines)
                if (f[0] == "name")
                {
                    NpoiName name = book.Book.CreateName();
                    name.NameName = f[1];
                    name.RefersToFormula = f[2];
                }
            Worksheet sheet = null;
            foreach (string[] f in lines)
            {
                switch (f[0])
                {
                    case "sheet": sheet = (Worksheet)book[f[1]]; break;
                    case "name": break;
                    case "format": sheet.Range(f[1]).NumberFormat = f[2]; break;
                    case "fill": sheet.Range(f[1]).Interior.Color = System.Drawing.ColorTranslator.FromHtml(f[2]); break;
                    case "bold": sheet.Range(f[1]).Bold(); break;
                    case "unlocked": sheet.Range(f[1]).Locked = false; break;
                    case "footer": sheet.LeftFooter = f[1]; break;
                    case "width":
                        string[] columns = f[1].Split(':');
                        int first = NPOI.SS.Util.CellReference.ConvertColStringToIndex(columns[0]);
                        int last = NPOI.SS.Util.CellReference.ConvertColStringToIndex(columns[columns.Length - 1]);
                        for (int c = first; c <= last; c++) sheet.Widths[c] = double.Parse(f[2], CultureInfo.InvariantCulture);
                        break;
                    case "picture":
                    case "textbox":
                    case "chart":
                    case "dropdown":
                        sheet.ShapeList.Add(new Shape(sheet, f));
                        break;
                    default: sheet.Range(f[0]).Enter(f[1], CultureInfo.InvariantCulture); break;
                }
            }
            book.Activate(book.Sheets[0]);
            return book;
        }
    }

    internal class Name : IName
    {
        private readonly Workbook book;
        private readonly NpoiName name;

        internal Name(Workbook book, NpoiName name) { this.book = book; this.name = name; }

        public IRange RefersToRange { get { return book.Resolve(name.RefersToFormula, null); } }

        public override string ToString() { return name.NameName; }
    }

    internal class Worksheet : IWorksheet, IWorksheetWindowInfo, IPageSetup, Shapes.IShapes
    {
        internal readonly Workbook Book;
        internal readonly ISheet Sheet;
        internal readonly Dictionary<int, double> Widths = new Dictionary<int, double>();
        internal readonly List<Shape> ShapeList = new List<Shape>();
        private string password;

        internal Worksheet(Workbook book, string name, bool hidden)
        {
            Book = book;
            Sheet = book.Book.CreateSheet(name);
            Visible = hidden ? SheetVisibility.Hidden : SheetVisibility.Visible;
            Zoom = 100;
        }

        public string Name
        {
            get { return Sheet.SheetName; }
            set { Book.Book.SetSheetName(Book.Book.GetSheetIndex(Sheet), value); }
        }

        public SheetVisibility Visible { get; set; }
        public IRange Cells { get { return new Range(this, 0, 0, 1048575, 16383); } }
        public Shapes.IShapes Shapes { get { return this; } }
        public IPageSetup PageSetup { get { return this; } }
        public IWorksheetWindowInfo WindowInfo { get { return this; } }
        internal bool Protected { get { return password != null; } }

        public int Zoom { get; set; }
        public string LeftFooter { get; set; }
        public bool BlackAndWhite { get; set; }
        public int PrintQuality { get; set; }
        public int PrintQualityVertical { get; set; }
        public bool Draft { get; set; }

        public void Protect(string password)
        {
            if (this.password == null) this.password = password;
        }

        public void Unprotect(string password)
        {
            if (this.password != null && this.password != password) throw new ArgumentException("Wrong password.");
            this.password = null;
        }

        public void Select() { Book.Activate(this); }

        public Shapes.IShape this[int index] { get { return ShapeList[index]; } }

        public Shapes.IShape this[string name]
        {
            get { return ShapeList.Find(s => s.Name == name) ?? throw new ArgumentException("No shape " + name); }
        }

        internal double Width(int column)
        {
            return Widths.TryGetValue(column, out double width) ? width : 48;
        }

        /// <summary>The left edge of a column, in points.</summary>
        internal double Left(int column)
        {
            double left = 0;
            for (int c = 0; c < column; c++) left += Width(c);
            return left;
        }

        internal Range Range(string reference) { return Book.Resolve(reference, this); }
    }
}
