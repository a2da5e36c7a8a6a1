// Replaces SpreadsheetGear's public interfaces: written from this project's callers, declaring
// only what they use. The work behind them is done by NPOI (see Workbook.cs and Range.cs).
using System.Collections;
using System.Drawing;

namespace SpreadsheetGear
{
    public enum DeleteShiftDirection { Up, Left }
    public enum PasteType { All, Formulas, Values, NumberFormats }
    /// <summary>
    /// Only None here, whereas SpreadsheetGear's PasteOperation also has Add, Subtract, Multiply
    /// and Divide.
    /// </summary>
    public enum PasteOperation { None }
    /// <summary>
    /// Lacks SpreadsheetGear's third member, VeryHidden, for sheets that cannot be unhidden from
    /// the user interface.
    /// </summary>
    public enum SheetVisibility { Visible, Hidden }

    public interface IPrintable { }

    public interface IWorkbook
    {
        IWorksheets Worksheets { get; }
        INames Names { get; }
        IWorksheet ActiveSheet { get; }
    }

    public interface IWorksheets
    {
        IWorksheet this[int index] { get; }
        IWorksheet this[string name] { get; }
    }

    public interface IWorksheet : IPrintable
    {
        string Name { get; set; }
        SheetVisibility Visible { get; set; }
        IRange Cells { get; }
        Shapes.IShapes Shapes { get; }
        IPageSetup PageSetup { get; }
        IWorksheetWindowInfo WindowInfo { get; }
        void Protect(string password);
        void Unprotect(string password);
        void Select();
    }

    public interface IWorksheetWindowInfo
    {
        int Zoom { get; set; }
    }

    public interface IPageSetup
    {
        string LeftFooter { get; set; }
        bool BlackAndWhite { get; set; }
        int PrintQuality { get; set; }
        int PrintQualityVertical { get; set; }
        bool Draft { get; set; }
    }

    public interface INames : IEnumerable
    {
        IName this[string name] { get; }
    }

    public interface IName
    {
        IRange RefersToRange { get; }
    }

    public interface IInterior
    {
        Color Color { get; set; }
    }

    public interface IRange
    {
        IRange this[string address] { get; }
        IRange this[int row, int column] { get; }
        IRange this[int row1, int column1, int row2, int column2] { get; }
        int Row { get; }
        int Column { get; }
        string Address { get; }
        double RowHeight { get; }
        object Value { get; set; }
        string Formula { get; set; }
        string FormulaR1C1 { set; }
        string NumberFormat { get; set; }
        IInterior Interior { get; }
        /// <summary>
        /// Write-only here, whereas SpreadsheetGear's IRange.Locked can also be read.
        /// </summary>
        bool Locked { set; }
        bool FormulaHidden { set; }
        void Delete(DeleteShiftDirection direction);
        void Copy(IRange destination, PasteType pasteType, PasteOperation pasteOperation, bool skipBlanks, bool transpose);
    }
}

namespace SpreadsheetGear.Shapes
{
    public interface IShapes
    {
        IShape this[int index] { get; }
        IShape this[string name] { get; }
    }

    public interface IShape
    {
        string Name { get; }
        bool Visible { get; set; }
        double Top { get; set; }
        Charts.IChart Chart { get; }
        ITextFrame TextFrame { get; }
    }

    public interface ITextFrame
    {
        ICharacters Characters { get; }
    }

    public interface ICharacters
    {
        string Text { get; set; }
    }
}

namespace SpreadsheetGear.Charts
{
    public enum AxisType { Category }

    public interface IChart
    {
        IChartTitle ChartTitle { get; }
        IAxes Axes { get; }
    }

    public interface IChartTitle
    {
        string Text { get; set; }
    }

    public interface IAxes
    {
        IAxis this[AxisType type] { get; }
    }

    public interface IAxis
    {
        bool HasTitle { get; set; }
        IChartTitle AxisTitle { get; }
    }
}
