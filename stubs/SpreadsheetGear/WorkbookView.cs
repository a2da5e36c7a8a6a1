// Replaces SpreadsheetGear's WorkbookView, written from this project's callers: a control that
// shows the active sheet of a workbook loaded from the text format of the embedded workbooks.
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace SpreadsheetGear.Windows.Forms
{
    public class WorkbookView : Control
    {
        private const int TabHeight = 22;
        private Workbook book;
        private int locks;
        private readonly VScrollBar rows = new VScrollBar { Dock = DockStyle.Right, Maximum = 1000 };
        private readonly HScrollBar columns = new HScrollBar { Maximum = 200 };

        public WorkbookView()
        {
            DoubleBuffered = true;
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
            rows.ValueChanged += (s, e) => Invalidate();
            columns.ValueChanged += (s, e) => Invalidate();
            Controls.Add(rows);
            Controls.Add(columns);
        }

        public event ActiveTabChangedEventHandler ActiveTabChanged;
        public event CellBeginEditEventHandler CellBeginEdit;
        public event CellEndEditEventHandler CellEndEdit;
        public event RangeSelectionChangedEventHandler RangeSelectionChanged;
        public event RangeSelectionChangingEventHandler RangeSelectionChanging;
        public event ShapeActionEventHandler ShapeAction;
        public event ShowErrorEventHandler ShowError;

        public bool AllowChartExplorer { get; set; }
        public bool AllowRangeExplorer { get; set; }
        public bool AllowShapeExplorer { get; set; }
        public bool AllowWorkbookDesigner { get; set; }
        public bool AllowWorkbookExplorer { get; set; }

        /// <summary>Loads a workbook written in the text format of the embedded workbooks.</summary>
        public string WorkbookSetState
        {
            set
            {
                book = Workbook.Load(value);
                book.ActiveSheetChanged += (s, e) =>
                {
                    Invalidate();
                    ActiveTabChanged?.Invoke(this, new ActiveTabChangedEventArgs());
                };
                Invalidate();
            }
        }

        public CommandManager ActiveCommandManager { get; } = new CommandManager();
        public IWorkbook ActiveWorkbook { get { return book; } }
        public IWorksheetWindowInfo ActiveWorksheetWindowInfo { get { return book.ActiveSheet.WindowInfo; } }

        public void GetLock()
        {
            Monitor.Enter(book);
            locks++;
        }

        public void ReleaseLock()
        {
            locks--;
            Monitor.Exit(book);
            if (locks == 0) Invalidate();
        }

        private Worksheet Sheet { get { return (Worksheet)book.ActiveSheet; } }
        private float Scale { get { return Sheet.Zoom / 100f * 96 / 72; } }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            columns.SetBounds(Width / 2, Height - TabHeight, Width / 2 - rows.Width, TabHeight);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (book == null) return;
            Graphics g = e.Graphics;
            g.Clear(Color.White);
            var cells = new Rectangle(0, 0, Width - rows.Width, Height - TabHeight);
            g.SetClip(cells);
            g.ScaleTransform(Scale, Scale);
            int shownRows = (int)(cells.Height / Scale / SheetPainter.RowHeight) + 1, shownColumns = 0;
            for (double width = 0; width < cells.Width / Scale; shownColumns++) width += Sheet.Width(columns.Value + shownColumns);
            SheetPainter.Paint(g, Sheet, rows.Value, columns.Value, shownRows, shownColumns, true, true);
            g.ResetTransform();
            g.ResetClip();
            int left = 0;
            foreach (Worksheet sheet in book.Sheets)
            {
                if (sheet.Visible == SheetVisibility.Hidden) continue;
                int width = TextRenderer.MeasureText(sheet.Name, Font).Width + 16;
                var tab = new Rectangle(left, Height - TabHeight, width, TabHeight - 1);
                g.FillRectangle(sheet == Sheet ? Brushes.White : SystemBrushes.Control, tab);
                g.DrawRectangle(Pens.Gray, tab);
                TextRenderer.DrawText(g, sheet.Name, Font, tab, Color.Black);
                left += width;
            }
        }
    }
}
