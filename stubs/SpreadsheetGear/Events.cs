// Replaces the events of SpreadsheetGear's workbook view, written from this project's callers.
using System;

namespace SpreadsheetGear.Windows.Forms
{
    public delegate void ActiveTabChangedEventHandler(object sender, ActiveTabChangedEventArgs e);
    public delegate void CellBeginEditEventHandler(object sender, CellBeginEditEventArgs e);
    public delegate void CellEndEditEventHandler(object sender, CellEndEditEventArgs e);
    public delegate void RangeSelectionChangedEventHandler(object sender, RangeSelectionChangedEventArgs e);
    public delegate void RangeSelectionChangingEventHandler(object sender, RangeSelectionChangingEventArgs e);
    public delegate void ShapeActionEventHandler(object sender, ShapeActionEventArgs e);
    public delegate void ShowErrorEventHandler(object sender, ShowErrorEventArgs e);

    public class ActiveTabChangedEventArgs : EventArgs { }

    public class CellBeginEditEventArgs : EventArgs { }

    public class CellEndEditEventArgs : EventArgs
    {
        internal CellEndEditEventArgs(IRange rangeSelection, string entry)
        {
            RangeSelection = rangeSelection;
            Entry = entry;
        }

        public IRange RangeSelection { get; private set; }
        public string Entry { get; set; }
    }

    public class RangeSelectionChangedEventArgs : EventArgs { }

    public class RangeSelectionChangingEventArgs : EventArgs { }

    public class ShapeActionEventArgs : EventArgs
    {
        internal ShapeActionEventArgs(Shapes.IShape shape) { Shape = shape; }

        public Shapes.IShape Shape { get; private set; }
    }

    public class ShowErrorEventArgs : EventArgs { }
}
