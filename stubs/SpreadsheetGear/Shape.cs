// Replaces SpreadsheetGear's shapes, written from this project's callers: pictures (blank
// placeholders), text boxes, charts (a frame with its titles: no chart is drawn) and drop-downs.
using System.Globalization;
using SpreadsheetGear.Charts;
using SpreadsheetGear.Shapes;

namespace SpreadsheetGear
{
    internal class Shape : IShape, IChart, IAxes, IAxis, ITextFrame
    {
        internal readonly string Kind;
        internal readonly double Left, Width, Height;
        internal readonly Title Caption = new Title(), AxisCaption = new Title();
        private readonly Worksheet sheet;
        private readonly string list, linked;

        /// <summary>From a line "KIND⇥NAME⇥CELL⇥WIDTH⇥HEIGHT⇥..." of the workbook text.</summary>
        internal Shape(Worksheet sheet, string[] f)
        {
            this.sheet = sheet;
            Kind = f[0];
            Name = f[1];
            Range at = sheet.Range(f[2]);
            Left = sheet.Left(at.Column);
            Top = at.Row * 15;
            Width = double.Parse(f[3], CultureInfo.InvariantCulture);
            Height = double.Parse(f[4], CultureInfo.InvariantCulture);
            Visible = true;
            if (Kind == "textbox" || Kind == "chart") Caption.Text = f[5];
            if (Kind == "chart") { AxisCaption.Text = f[6]; HasTitle = f[6] != ""; }
            if (Kind == "dropdown") { list = f[5]; linked = f[6]; }
        }

        public string Name { get; private set; }
        public bool Visible { get; set; }
        public double Top { get; set; }
        public IChart Chart { get { return Kind == "chart" ? this : null; } }
        public ITextFrame TextFrame { get { return Kind == "textbox" ? this : null; } }
        public IChartTitle ChartTitle { get { return Caption; } }
        public IAxes Axes { get { return this; } }
        public IAxis this[AxisType type] { get { return this; } }
        public bool HasTitle { get; set; }
        public IChartTitle AxisTitle { get { return AxisCaption; } }
        public ICharacters Characters { get { return Caption; } }

        /// <summary>A drop-down's items: the values of its list range.</summary>
        internal string[] Items
        {
            get
            {
                Range range = sheet.Book.Resolve(list, sheet);
                var items = new string[range.Row2 - range.Row1 + 1];
                for (int i = 0; i < items.Length; i++) items[i] = ((Range)range[i, 0]).Text;
                return items;
            }
        }

        /// <summary>A drop-down's linked cell, which holds the 1-based index of the chosen item.</summary>
        internal Range Linked { get { return sheet.Book.Resolve(linked, sheet); } }
    }

    internal class Title : IChartTitle, ICharacters
    {
        public string Text { get; set; }
    }
}
