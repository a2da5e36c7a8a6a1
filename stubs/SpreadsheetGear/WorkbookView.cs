// Replaces SpreadsheetGear's WorkbookView, written from this project's callers: a control that
// shows the active sheet of a workbook loaded from the text format of the embedded workbooks.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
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
        private readonly TextBox editor = new TextBox { Visible = false, BorderStyle = BorderStyle.FixedSingle };
        private readonly List<ComboBox> dropDowns = new List<ComboBox>();
        private int row, column;
        private string dropDownState;
        private bool editing;

        public WorkbookView()
        {
            DoubleBuffered = true;
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
            rows.ValueChanged += (s, e) => Invalidate();
            columns.ValueChanged += (s, e) => Invalidate();
            Controls.Add(rows);
            Controls.Add(columns);
            Controls.Add(editor);
            editor.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Enter) { e.SuppressKeyPress = true; CommitEdit(); }
                if (e.KeyCode == Keys.Escape) { e.SuppressKeyPress = true; editor.Visible = editing = false; Focus(); }
            };
        }

        public event ActiveTabChangedEventHandler ActiveTabChanged;
        public event CellBeginEditEventHandler CellBeginEdit;
        public event CellEndEditEventHandler CellEndEdit;
        public event RangeSelectionChangedEventHandler RangeSelectionChanged;
        public event RangeSelectionChangingEventHandler RangeSelectionChanging;
        public event ShapeActionEventHandler ShapeAction;
        public event ShowErrorEventHandler ShowError;

        /// <summary>
        /// These five switches are only stored in this stub and change nothing, unlike
        /// SpreadsheetGear, where they decide whether the view may open its explorers and workbook
        /// designer.
        /// </summary>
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
                    editor.Visible = editing = false;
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

        /// <summary>Selects a cell of the active sheet.</summary>
        internal void SelectCell(int row, int column)
        {
            RangeSelectionChanging?.Invoke(this, new RangeSelectionChangingEventArgs());
            this.row = Math.Max(0, row);
            this.column = Math.Max(0, column);
            RangeSelectionChanged?.Invoke(this, new RangeSelectionChangedEventArgs());
            Invalidate();
        }

        /// <summary>Starts an edit of the selected cell; a locked cell of a protected sheet raises ShowError.</summary>
        internal void BeginEdit(string text)
        {
            var cell = (Range)Sheet.Cells[row, column];
            if (Sheet.Protected && cell.IsLocked)
            {
                ShowError?.Invoke(this, new ShowErrorEventArgs());
                return;
            }
            CellBeginEdit?.Invoke(this, new CellBeginEditEventArgs());
            editor.Text = text ?? cell.Formula;
            editor.Bounds = CellBounds(row, column);
            editor.Visible = editing = true;
            editor.Focus();
            editor.SelectionStart = editor.Text.Length;
        }

        /// <summary>Commits the editor's text: CellEndEdit, then the (perhaps changed) entry goes into the cell.</summary>
        internal void CommitEdit()
        {
            if (!editing) return;
            editor.Visible = editing = false;
            Focus();
            var cell = (Range)Sheet.Cells[row, column];
            var args = new CellEndEditEventArgs(cell, editor.Text);
            CellEndEdit?.Invoke(this, args);
            ActiveCommandManager.Do(cell, () => cell.Enter(args.Entry, CultureInfo.CurrentCulture));
            Invalidate();
        }

        /// <summary>A drop-down's choice: its 1-based index goes to the linked cell, then ShapeAction.</summary>
        internal void Choose(Shape shape, int index)
        {
            Range linked = shape.Linked;
            ActiveCommandManager.Do(linked, () => linked.Value = index + 1);
            ShapeAction?.Invoke(this, new ShapeActionEventArgs(shape));
            Invalidate();
        }

        /// <summary>A click on the tab strip activates the sheet under it.</summary>
        internal void ClickTab(int x)
        {
            foreach (KeyValuePair<Worksheet, Rectangle> tab in Tabs())
                if (x >= tab.Value.Left && x < tab.Value.Right) tab.Key.Select();
        }

        private IEnumerable<KeyValuePair<Worksheet, Rectangle>> Tabs()
        {
            int left = 0;
            foreach (Worksheet sheet in book.Sheets)
            {
                if (sheet.Visible == SheetVisibility.Hidden) continue;
                int width = TextRenderer.MeasureText(sheet.Name, Font).Width + 16;
                yield return new KeyValuePair<Worksheet, Rectangle>(sheet, new Rectangle(left, Height - TabHeight, width, TabHeight - 1));
                left += width;
            }
        }

        private Rectangle CellBounds(int row, int column)
        {
            double left = Sheet.Left(column) - Sheet.Left(columns.Value);
            return new Rectangle((int)(left * Scale), (int)((row - rows.Value) * SheetPainter.RowHeight * Scale),
                (int)(Sheet.Width(column) * Scale) + 1, (int)(SheetPainter.RowHeight * Scale) + 1);
        }

        protected override bool IsInputKey(Keys keyData)
        {
            return (keyData & Keys.KeyCode) >= Keys.Left && (keyData & Keys.KeyCode) <= Keys.Down || base.IsInputKey(keyData);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.F2) BeginEdit(null);
            else if (e.KeyCode == Keys.Up) SelectCell(row - 1, column);
            else if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Enter) SelectCell(row + 1, column);
            else if (e.KeyCode == Keys.Left) SelectCell(row, column - 1);
            else if (e.KeyCode == Keys.Right) SelectCell(row, column + 1);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (!char.IsControl(e.KeyChar)) BeginEdit(e.KeyChar.ToString());
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Focus();
            CommitEdit();
            if (e.Y >= Height - TabHeight) { ClickTab(e.X); return; }
            double x = e.X / Scale + Sheet.Left(columns.Value);
            int c = 0;
            while (Sheet.Left(c + 1) <= x) c++;
            SelectCell(rows.Value + (int)(e.Y / Scale / SheetPainter.RowHeight), c);
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            if (e.Y < Height - TabHeight) BeginEdit(null);
        }

        /// <summary>The wheel scrolls; with Ctrl held it zooms by 10, within 10 to 400.</summary>
        protected override void OnMouseWheel(MouseEventArgs e)
        {
            if ((ModifierKeys & Keys.Control) != 0)
                Sheet.Zoom = Math.Max(10, Math.Min(400, Sheet.Zoom + Math.Sign(e.Delta) * 10));
            else rows.Value = Math.Max(0, Math.Min(rows.Maximum, rows.Value - Math.Sign(e.Delta) * 3));
            Invalidate();
            base.OnMouseWheel(e);
            // Windows passes a wheel message on to the parent window; Mono does not, so the view does.
            Form form = FindForm();
            if (form != null)
                typeof(Control).GetMethod("OnMouseWheel", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(form, new object[] { e });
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
            using (var pen = new Pen(Color.Black, 2)) g.DrawRectangle(pen, CellBounds(row, column));
            g.ResetClip();
            foreach (KeyValuePair<Worksheet, Rectangle> tab in Tabs())
            {
                g.FillRectangle(tab.Key == Sheet ? Brushes.White : SystemBrushes.Control, tab.Value);
                g.DrawRectangle(Pens.Gray, tab.Value);
                TextRenderer.DrawText(g, tab.Key.Name, Font, tab.Value, Color.Black);
            }
            PlaceDropDowns();
        }

        /// <summary>Each drop-down of the active sheet is a combo box over its place.</summary>
        private void PlaceDropDowns()
        {
            string state = Sheet.Name + Sheet.Zoom + "|" + rows.Value + "|" + columns.Value;
            foreach (Shape shape in Sheet.ShapeList)
                if (shape.Kind == "dropdown") state += "|" + shape.Visible + shape.Linked.Value + string.Join(",", shape.Items);
            if (state == dropDownState) return;
            dropDownState = state;
            foreach (ComboBox box in dropDowns) { Controls.Remove(box); box.Dispose(); }
            dropDowns.Clear();
            foreach (Shape shape in Sheet.ShapeList)
            {
                if (shape.Kind != "dropdown" || !shape.Visible) continue;
                var box = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Font = new Font(Font.FontFamily, 10 * Scale, GraphicsUnit.Pixel) };
                box.Items.AddRange(shape.Items);
                int chosen = Convert.ToInt32(shape.Linked.Value) - 1;
                if (chosen >= 0 && chosen < box.Items.Count) box.SelectedIndex = chosen;
                box.SetBounds((int)((shape.Left - Sheet.Left(columns.Value)) * Scale), (int)((shape.Top - rows.Value * SheetPainter.RowHeight) * Scale), (int)(shape.Width * Scale), 0);
                box.SelectedIndexChanged += (s, e) => BeginInvoke((Action)(() => Choose(shape, box.SelectedIndex)));
                dropDowns.Add(box);
                Controls.Add(box);
            }
        }
    }
}
