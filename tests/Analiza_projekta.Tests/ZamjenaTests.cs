/*
 * Checks the SpreadsheetGear behaviour that the form's code depends on, each test using a fresh
 * workbook that Knjiga builds from the text in Dva. Dva holds sheets Prvi and Drugi. On Drugi,
 * A1:A3 hold 1 and B2 holds 7, B2 has a percent format and B3 a fill. The name _Broj points to
 * Drugi!$B$2. The tests use this to exercise formulas, string entry, names, deletion, copying and
 * protection.
 */
using System;
using System.Drawing;
using SpreadsheetGear;
using Xunit;
using static Analiza_projekta.Tests.Pomocnici;

namespace Analiza_projekta.Tests
{
    /// <summary>
    /// The rules of the SpreadsheetGear replacement that the form's code rests on.
    /// </summary>
    public class ZamjenaTests
    {
        /// <summary>
        /// Lines after a sheet line fill that sheet, which is why A1 and B2 are read from Drugi
        /// below; Knjiga turns each | into a tab.
        /// </summary>
        private const string Dva = "sheet|Prvi\nsheet|Drugi\nA1:A3|1\nname|_Broj|Drugi!$B$2\nB2|7\nformat|B2|0.00%\nfill|B3|#DDEBF7\n";

        [Fact]
        public void FormulasTakeSemicolonsAndR1C1()
        {
            IWorkbook knjiga = Knjiga(Dva);
            IWorksheet drugi = knjiga.Worksheets[1];
            // Filled into C1:C3, the R1C1 formula compares each row's A cell with B2: 1 > 7 is
            // false, so C1 = A1 + B2 = 1 + 7 = 8; semicolons separate the arguments.
            drugi.Cells["C1:C3"].FormulaR1C1 = "=IF(RC[-2] > R2C2; 1; SUM(RC1;'Drugi'!R2C2))";
            Assert.Equal(8.0, drugi.Cells["C1"].Value);
            // The relative A1 becomes A2 in D2: ROUND(1 × 7; 1) + 2.5 = 9.5, with _Broj read
            // through its name.
            drugi.Cells["D1:D2"].Formula = "=ROUND(A1*_Broj;1)+2.5";
            Assert.Equal(9.5, drugi.Cells["D2"].Value);
            // Division by zero gives the error text as the value, with no exception thrown.
            drugi.Cells["E1"].Formula = "=1/0";
            Assert.Equal("#DIV/0!", drugi.Cells["E1"].Value);
        }

        [Fact]
        public void ValueReadsNumbersFromStrings()
        {
            IRange celija = Knjiga(Dva).Worksheets[0].Cells["B1"];
            // The current culture's decimal separator is used, so the entry parses as 12.5 in any
            // locale.
            celija.Value = "12" + System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator + "5";
            Assert.Equal(12.5, celija.Value);
            celija.Value = "5%";
            Assert.Equal(0.05, celija.Value);
            celija.Value = "tekst";
            Assert.Equal("tekst", celija.Value);
            celija.Value = null;
            Assert.Null(celija.Value);
        }

        [Fact]
        public void NamesResolveToTheirOwnSheet()
        {
            IWorkbook knjiga = Knjiga(Dva);
            // _Broj read through Prvi's Cells still gives Drugi's 7, and its address is absolute;
            // an unknown name throws ArgumentException.
            Assert.Equal(7.0, knjiga.Worksheets[0].Cells["_Broj"].Value);
            Assert.Equal("$B$2", knjiga.Names["_Broj"].RefersToRange.Address);
            Assert.Throws<ArgumentException>(() => knjiga.Names["_Nema"].RefersToRange);
        }

        [Fact]
        public void DeleteShiftsCellsUpOrLeft()
        {
            IWorksheet drugi = Knjiga(Dva).Worksheets[1];
            // Deleting A1:B1 upward moves B2's value and format into B1 and B3's fill into B2, and
            // leaves B3 empty; deleting A1 to the left then pulls B1's 7 into A1.
            drugi.Cells["A1:B1"].Delete(DeleteShiftDirection.Up);
            Assert.Equal(7.0, drugi.Cells["B1"].Value);
            Assert.Equal("0.00%", drugi.Cells["B1"].NumberFormat);
            Assert.Equal(Color.FromArgb(0xDD, 0xEB, 0xF7), drugi.Cells["B2"].Interior.Color);
            Assert.Null(drugi.Cells["B3"].Value);
            drugi.Cells["A1"].Delete(DeleteShiftDirection.Left);
            Assert.Equal(7.0, drugi.Cells["A1"].Value);
        }

        [Fact]
        public void CopyPastesTheWholeBlockAtTheTopLeftCell()
        {
            IWorkbook knjiga = Knjiga(Dva);
            IWorksheet drugi = knjiga.Worksheets[1];
            drugi.Cells["C2"].Formula = "=B2*2";
            // Pasting formulas shifts the reference, so C5 = B5 × 2 = 3 × 2 = 6, and the formats
            // are left behind.
            drugi.Cells["B2:C2"].Copy(drugi.Cells["B5"], PasteType.Formulas, PasteOperation.None, false, false);
            drugi.Cells["B5"].Value = 3;
            Assert.Equal(6.0, drugi.Cells["C5"].Value);
            Assert.Equal("General", drugi.Cells["B5"].NumberFormat);
            // A one-cell target still receives the whole two-cell block; pasted as values, C7
            // keeps 7 × 2 = 14 when B7 changes.
            drugi.Cells["B2:C2"].Copy(drugi.Cells["B7:B7"], PasteType.Values, PasteOperation.None, false, false);
            drugi.Cells["B7"].Value = 1;
            Assert.Equal(14.0, drugi.Cells["C7"].Value);
            // A number-format paste brings B2's percent format to D9, but no value.
            drugi.Cells["B2"].Copy(drugi.Cells["D9"], PasteType.NumberFormats, PasteOperation.None, false, false);
            Assert.Equal("0.00%", drugi.Cells["D9"].NumberFormat);
            Assert.Null(drugi.Cells["D9"].Value);
        }

        [Fact]
        public void ProtectionRefusesLockedCellsAndWrongPasswords()
        {
            // Worksheets[2] is the added sheet Treci, whose only unlocked cell is A2.
            IWorksheet prvi = Knjiga(Dva + "sheet|Treci\nunlocked|A2\n").Worksheets[2];
            prvi.Protect("x");
            Assert.Throws<InvalidOperationException>(() => prvi.Cells["A1"].Value = 1);
            prvi.Cells["A2"].Value = 1;
            // A wrong password must throw; the right one then lets A1 be written.
            Assert.ThrowsAny<Exception>(() => prvi.Unprotect("y"));
            prvi.Unprotect("x");
            prvi.Cells["A1"].Value = 1;
            Assert.Equal(1.0, prvi.Cells["A1"].Value);
        }
    }
}
