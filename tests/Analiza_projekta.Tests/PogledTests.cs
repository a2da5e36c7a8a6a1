/*
 * Drives the main form's spreadsheet view the way a user would, then checks what the form's
 * handlers make of each action. Upisi sends an entry through SelectCell, BeginEdit and CommitEdit.
 * That way the entry meets the same protection checks, entry rules and CellEndEdit handlers as
 * typing. Odaberi picks a drop-down item through Choose. Most tests show the form first and read
 * cells of the model's sheets afterwards. Undo and redo are reached through the form's private
 * handlers, and message boxes are counted and closed by ZatvaraPoruke.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SpreadsheetGear;
using SpreadsheetGear.Windows.Forms;
using Xunit;
using static Analiza_projekta.Tests.Pomocnici;

namespace Analiza_projekta.Tests
{
    /// <summary>
    /// The jobs that run through the view's input: entries as the editor commits them, drop-down
    /// choices as the combo box makes them, tab clicks, the wheel, undo and the context menu.
    /// </summary>
    public class PogledTests
    {
        /// <summary>
        /// The cell is looked up on the active sheet, so a test that enters on another sheet must
        /// select that sheet first; selecting the cell before BeginEdit makes the commit land
        /// there.
        /// </summary>
        private static void Upisi(WorkbookView pogled, string celija, string unos)
        {
            IRange cilj = pogled.ActiveWorkbook.ActiveSheet.Cells[celija];
            pogled.SelectCell(cilj.Row, cilj.Column);
            pogled.BeginEdit(unos);
            pogled.CommitEdit();
        }

        /// <summary>
        /// The named shape is cast to the concrete Shape that Choose takes; stavka is the list
        /// position, where 0 picks the first item, e.g. the percent form of Drop Down 1.
        /// </summary>
        private static void Odaberi(WorkbookView pogled, int list, string ime, int stavka)
        {
            pogled.Choose((SpreadsheetGear.Shape)pogled.ActiveWorkbook.Worksheets[list].Shapes[ime], stavka);
        }

        [Fact]
        public void TabClickMovesToTheSheetAndSetsTheButtons()
        {
            using (var forma = Forma())
            {
                forma.Show();
                WorkbookView pogled = Pogled(forma);
                // A third of the view's width falls on a tab other than the first, so the click
                // must change the active sheet, and the status box must follow it.
                pogled.ClickTab(pogled.Width / 3);
                Assert.NotSame(pogled.ActiveWorkbook.Worksheets[0], pogled.ActiveWorkbook.ActiveSheet);
                Assert.Equal(pogled.ActiveWorkbook.ActiveSheet.Name, Polje<TextBox>(forma, "SheetStatusTxtBx").Text);
                Assert.True(Polje<Button>(forma, "prosliSheetBtn").Enabled);
                // Selecting sheet 4 directly, not through a tab, must still update the status box;
                // the next button is off there, so sheet 4 is where forward navigation stops.
                pogled.ActiveWorkbook.Worksheets[4].Select();
                Assert.Equal("Financijska analiza", Polje<TextBox>(forma, "SheetStatusTxtBx").Text);
                Assert.False(Polje<Button>(forma, "iduciSheetBtn").Enabled);
            }
        }

        [Fact]
        public void EntryRecomputesTheModelAndUndoRedoIt()
        {
            using (var forma = Forma())
            {
                forma.Show();
                WorkbookView pogled = Pogled(forma);
                IWorkbook knjiga = pogled.ActiveWorkbook;
                // The IRR is kept as a boxed object, so the later Equal checks that undo restores
                // the exact value, with no tolerance.
                object irr = knjiga.Worksheets[4].Cells["F56"].Value;
                Upisi(pogled, "E8", "2");
                // Two MWp at 13 %: 2 × 0.13 × 8760 = 2277.6 MWh, which proves the entry reached
                // the revenue sheet.
                Assert.Equal(2277.6, (double)knjiga.Worksheets[1].Cells["I8"].Value, 6);
                Assert.NotEqual(irr, knjiga.Worksheets[4].Cells["F56"].Value);
                // The undo and redo handlers are called directly with a null sender; each must
                // move both the input and the derived IRR.
                Pozovi(forma, "button3_Click", null, EventArgs.Empty);
                Assert.Equal(1.0, knjiga.Worksheets[0].Cells["E8"].Value);
                Assert.Equal(irr, knjiga.Worksheets[4].Cells["F56"].Value);
                Pozovi(forma, "button4_Click", null, EventArgs.Empty);
                Assert.Equal(2.0, knjiga.Worksheets[0].Cells["E8"].Value);
                // The context menu's undo does what the button does.
                Polje<ToolStripMenuItem>(forma, "undoctrlZToolStripMenuItem").PerformClick();
                Assert.Equal(1.0, knjiga.Worksheets[0].Cells["E8"].Value);
            }
        }

        [Fact]
        public void EntryIsReadAsFormulaNumberPercentOrText()
        {
            // A bare view with one sheet A that holds 2 in A1, built from the tab-separated text,
            // with no form handlers attached.
            var pogled = new WorkbookView { WorkbookSetState = "sheet\tA\nA1\t2\n" };
            IRange b1 = pogled.ActiveWorkbook.Worksheets[0].Cells["B1"];
            // Each entry is committed and read back: =A1*3 gives 2 × 3 = 6, a digit string becomes
            // a number, 5% becomes the fraction 0.05, and other text stays text.
            foreach (var (unos, vrijednost) in new (string, object)[] { ("=A1*3", 6.0), ("7", 7.0), ("5%", 0.05), ("pet", "pet") })
            {
                Upisi(pogled, "B1", unos);
                Assert.Equal(vrijednost, b1.Value);
            }
            // A handler's changed entry is what lands.
            pogled.CellEndEdit += (s, e) => e.Entry = "9";
            Upisi(pogled, "B1", "1");
            Assert.Equal(9.0, b1.Value);
        }

        [Fact]
        public void LockedCellRaisesShowErrorAndKeepsItsValue()
        {
            using (var forma = Forma())
            {
                forma.Show();
                WorkbookView pogled = Pogled(forma);
                int greske = 0;
                pogled.ShowError += (s, e) => greske++;
                // E19 on the first sheet is locked: one message box is shown and closed, ShowError
                // fires once, and the old value stays.
                Assert.Equal(1, ZatvaraPoruke(() => Upisi(pogled, "E19", "5")));
                Assert.Equal(1, greske);
                Assert.NotEqual(5.0, pogled.ActiveWorkbook.Worksheets[0].Cells["E19"].Value);
            }
        }

        [Fact]
        public void EntryRulesKeepLoanAndInverterYearsBelowTheLifetime()
        {
            using (var forma = Forma())
            {
                forma.Show();
                WorkbookView pogled = Pogled(forma);
                IWorkbook knjiga = pogled.ActiveWorkbook;
                // 30 is above the 25-year lifetime; the rule shows one message and stores 24, one
                // year below it.
                Assert.Equal(1, ZatvaraPoruke(() => Upisi(pogled, "E18", "30")));
                Assert.Equal(24.0, knjiga.Worksheets[0].Cells["E18"].Value);
                // The operating-costs sheet is selected first because Upisi enters on the active
                // sheet.
                knjiga.Worksheets[3].Select();
                Assert.Equal(1, ZatvaraPoruke(() => Upisi(pogled, "E8", "40")));
                Assert.Equal(24.0, knjiga.Worksheets[3].Cells["E8"].Value);
            }
        }

        [Fact]
        public void CapacityQuantityDropDownAndEntryConvert()
        {
            using (var forma = Forma())
            {
                forma.Show();
                WorkbookView pogled = Pogled(forma);
                IWorksheet osnovni = pogled.ActiveWorkbook.Worksheets[0];
                // Item 1 switches E10 to full-load hours, so the 13 % factor shows as 0.13 × 8760
                // = 1138.8, and the label changes with it.
                Odaberi(pogled, 0, "Drop Down 1", 1);
                Assert.Equal(1138.8, (double)osnovni.Cells["E10"].Value, 6);
                Assert.Equal("Sati rada punim opterećenjem", osnovni.Cells["C10"].Value);
                Upisi(pogled, "E10", "876");
                // 876 hours turn into a capacity factor of 876 / 8760 = 0.1 in E11 and are kept as
                // 876 in E12.
                Assert.Equal(0.1, (double)osnovni.Cells["E11"].Value, 9);
                Assert.Equal(876.0, (double)osnovni.Cells["E12"].Value, 9);
                // Back on item 0, E10 shows the same 0.1 as a percentage, with the 0.00% format
                // restored.
                Odaberi(pogled, 0, "Drop Down 1", 0);
                Assert.Equal(0.1, (double)osnovni.Cells["E10"].Value, 9);
                Assert.Equal("0.00%", osnovni.Cells["E10"].NumberFormat);
            }
        }

        [Fact]
        public void LandLeaseDropDownRebuildsTheOperatingCostsBlock()
        {
            using (var forma = Forma())
            {
                forma.Show();
                WorkbookView pogled = Pogled(forma);
                IWorksheet operativni = pogled.ActiveWorkbook.Worksheets[3];
                // The sheet is protected, so it is unlocked with the form's password to seed E16
                // directly; the rebuild must carry that value along.
                operativni.Unprotect(Klasa_Eventi.lozinka);
                operativni.Cells["E16"].Value = 0.015;
                // Item 2 is the area-based lease: 20000 m² goes into E12, the seeded value moves
                // down to E17, and the chart sits at 330.
                Odaberi(pogled, 3, "Drop Down 2", 2);
                Assert.Equal("Potrebna bruto površina", operativni.Cells["C12"].Value);
                Assert.Equal(20000.0, operativni.Cells["E12"].Value);
                Assert.Equal(0.015, operativni.Cells["E17"].Value);
                Assert.Equal(330, operativni.Shapes[0].Top);
                double prihod = (double)pogled.ActiveWorkbook.Worksheets[1].Cells["J8"].Value;
                // Operating costs become 1 % of income plus a lease of 20000 × 0.5 = 10000.
                Assert.Equal(prihod * 0.01 + 10000, (double)operativni.Cells["I7"].Value, 6);
                // Item 0 moves the kept value up to E14 and the chart back to 280.
                Odaberi(pogled, 3, "Drop Down 2", 0);
                Assert.Equal(0.015, operativni.Cells["E14"].Value);
                Assert.Equal(280, operativni.Shapes[0].Top);
            }
        }

        [Fact]
        public void LifetimeDropDownMovesBandsResultsAndCharts()
        {
            using (var forma = Forma())
            {
                forma.Show();
                WorkbookView pogled = Pogled(forma);
                IWorkbook knjiga = pogled.ActiveWorkbook;
                // Item 8 sets a 20-year lifetime, so the results block moves up five rows; the IRR
                // label is at C51 instead of C56, and F56 is empty.
                Odaberi(pogled, 1, "Drop Down 3", 8);
                Assert.Equal(20.0, knjiga.Worksheets[1].Cells["E7"].Value);
                Assert.Equal("Interna stopa povrata (IRR)", knjiga.Worksheets[4].Cells["C51"].Value);
                Assert.Equal(knjiga.Worksheets[4].Cells["F56"].Value ?? "", "");
                // The chart is expected at 15 points per year plus 130: 15 × 20 + 130 = 430.
                Assert.Equal(15 * 20 + 130, knjiga.Worksheets[4].Shapes[0].Top);
                // After the rebuild, C27 is expected to carry the light-blue band fill.
                Assert.Equal(Color.FromArgb(0xDD, 0xEB, 0xF7), knjiga.Worksheets[4].Cells["C27"].Interior.Color);
            }
        }

        [Fact]
        public void ManualPriceModelUnlocksTheRowsAndKeepsWhatWasTyped()
        {
            using (var forma = Forma())
            {
                forma.Show();
                WorkbookView pogled = Pogled(forma);
                IWorksheet prihodi = pogled.ActiveWorkbook.Worksheets[1];
                // The price sheet is selected because Upisi enters on the active sheet; item 0,
                // the manual model, lets H9 be typed.
                prihodi.Select();
                Odaberi(pogled, 1, "Drop Down 4", 0);
                Upisi(pogled, "H9", "350");
                Assert.Equal(350.0, prihodi.Cells["H9"].Value);
                // A non-numeric price is refused with one message.
                Assert.Equal(1, ZatvaraPoruke(() => Upisi(pogled, "H10", "nije broj")));
                Odaberi(pogled, 1, "Drop Down 4", 1);
                // The optimistic model fills H9 with H8's year-one price raised 2 %: 453.33 × 1.02
                // ≈ 462.4.
                Assert.Equal(3.4 / 7.5 * 1000 * 1.02, (double)prihodi.Cells["H9"].Value, 6);
                Odaberi(pogled, 1, "Drop Down 4", 0);
                // Returning to manual brings back the 350 typed earlier, not the optimistic value.
                Assert.Equal(350.0, prihodi.Cells["H9"].Value);
                // Undo reverts the last drop-down choice, so the linked cell _NacinUnosa is left
                // at 2, the linked value of item 1.
                Pozovi(forma, "button3_Click", null, EventArgs.Empty);
                Assert.Equal(2.0, prihodi.Cells["_NacinUnosa"].Value);
            }
        }

        [Fact]
        public void ResizeKeepsTheViewFillingTheWindow()
        {
            using (var forma = Forma())
            {
                // The window is made normal so that setting Size takes effect; at 1300 × 700 the
                // view must be 40 narrower and 195 shorter.
                forma.WindowState = FormWindowState.Normal;
                forma.Show();
                forma.Size = new Size(1300, 700);
                Assert.Equal(new Size(1260, 505), Pogled(forma).Size);
            }
        }
    }
}
