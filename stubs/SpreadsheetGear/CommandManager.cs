// Replaces SpreadsheetGear's command manager, written from this project's callers: each entry and
// drop-down choice made in the view is kept with the cells' contents before and after it.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace SpreadsheetGear.Windows.Forms
{
    public class CommandManager
    {
        private readonly Stack<Change> undo = new Stack<Change>(), redo = new Stack<Change>();

        public void Undo()
        {
            if (undo.Count == 0) return;
            Change change = undo.Pop();
            change.Cell.Enter(change.Before, CultureInfo.InvariantCulture);
            redo.Push(change);
        }

        public void Redo()
        {
            if (redo.Count == 0) return;
            Change change = redo.Pop();
            change.Cell.Enter(change.After, CultureInfo.InvariantCulture);
            undo.Push(change);
        }

        internal void Do(Range cell, Action action)
        {
            string before = Contents(cell);
            action();
            undo.Push(new Change { Cell = cell, Before = before, After = Contents(cell) });
            redo.Clear();
        }

        private static string Contents(Range cell)
        {
            object value = cell.Value;
            string formula = cell.Formula;
            return formula.StartsWith("=") ? formula : Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        private class Change
        {
            public Range Cell;
            public string Before, After;
        }
    }
}
