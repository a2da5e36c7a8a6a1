/*
 * Runs the form's private handlers through reflection, then reads the workbook to see their effect
 * on navigation, zoom, the loan-years cut, the rebuilt results block and parameter files. Calls
 * that show message boxes run inside ZatvaraPoruke, which returns how many appeared, and that
 * count is asserted. The save and load test writes a temporary file, changes every saved choice
 * back, and loads the file again. Temporary files are deleted in finally, even when an assertion
 * fails.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using SpreadsheetGear;
using SpreadsheetGear.Windows.Forms;
using Xunit;
using static Analiza_projekta.Tests.Pomocnici;

namespace Analiza_projekta.Tests
{
    /// <summary>
    /// The navigation, zoom, entry limits, results block, and saving and loading parameters.
    /// </summary>
    public class PopravciTests
    {
        [Fact]
        public void NextSheetButtonMovesFromTheFirstPress()
        {
            using (var forma = Forma())
            {
                forma.Show();
                // One press from the first sheet must reach sheet 1 and show its name in the
                // status box.
                Polje<Button>(forma, "iduciSheetBtn").PerformClick();
                IWorkbook knjiga = Pogled(forma).ActiveWorkbook;
                Assert.Same(knjiga.Worksheets[1], knjiga.ActiveSheet);
                Assert.Equal("Prihodi", Polje<TextBox>(forma, "SheetStatusTxtBx").Text);
            }
        }

        [Fact]
        public void ZoomButtonsSetTheZoomTheBoxShows()
        {
            using (var forma = Forma())
            {
                WorkbookView pogled = Pogled(forma);
                // The zoom steps by 10 from 100: in once gives 110, out twice gives 90, and the
                // box text follows.
                Pozovi(forma, "zoomINbtn_Click", null, EventArgs.Empty);
                Assert.Equal(110, pogled.ActiveWorksheetWindowInfo.Zoom);
                Assert.Equal("Zoom: 110%", Polje<TextBox>(forma, "ZoomTxtBx").Text);
                Pozovi(forma, "zoomOUTbtn_Click", null, EventArgs.Empty);
                Pozovi(forma, "zoomOUTbtn_Click", null, EventArgs.Empty);
                Assert.Equal(90, pogled.ActiveWorksheetWindowInfo.Zoom);
                // Selecting another sheet must still show 90.
                pogled.ActiveWorkbook.Worksheets[2].Select();
                Assert.Equal(90, pogled.ActiveWorksheetWindowInfo.Zoom);
            }
        }

        [Fact]
        public void LoanDurationEqualToTheLifetimeIsCut()
        {
            using (var forma = Forma())
            {
                forma.Show();
                WorkbookView pogled = Pogled(forma);
                // Row 17, column 4, counted from zero, is E18; 25 equals the default lifetime and
                // is cut to 24 with one message.
                pogled.SelectCell(17, 4);
                pogled.BeginEdit("25");
                Assert.Equal(1, ZatvaraPoruke(() => pogled.CommitEdit()));
                Assert.Equal(24.0, pogled.ActiveWorkbook.Worksheets[0].Cells["E18"].Value);
            }
        }

        [Fact]
        public void RebuiltResultsBlockKeepsFormatsAndFollowsInputs()
        {
            using (var forma = Forma())
            {
                WorkbookView pogled = Pogled(forma);
                IWorkbook knjiga = pogled.ActiveWorkbook;
                // Item 8 sets a 20-year lifetime, so the results block moves up five rows and the
                // IRR lands in F51 instead of F56.
                pogled.Choose((SpreadsheetGear.Shape)knjiga.Worksheets[1].Shapes["Drop Down 3"], 8);
                IRange irr = knjiga.Worksheets[4].Cells["F51"];
                Assert.Equal("0.00%", irr.NumberFormat);
                object prije = irr.Value;
                // A larger plant must change the rebuilt IRR, which shows that the rebuilt
                // formulas still follow the inputs.
                knjiga.Worksheets[0].Cells["E8"].Value = 2;
                Assert.NotEqual(prije, irr.Value);
                // Sheet 7's E57 must show the same IRR.
                Assert.Equal(irr.Value, knjiga.Worksheets[7].Cells["E57"].Value);
            }
        }

        [Fact]
        public void SavedParametersComeBackWithTheirLayouts()
        {
            // GetTempFileName creates an empty file; later the same path used as a folder gives a
            // target that cannot be written.
            string put = Path.GetTempFileName();
            try
            {
                using (var forma = Forma())
                {
                    forma.Show();
                    WorkbookView pogled = Pogled(forma);
                    IWorkbook knjiga = pogled.ActiveWorkbook;
                    // Choices away from the defaults are set before saving: manual price with 350
                    // in H9 (row 8, column 7 from zero), the area-based lease, 0.6 in E16 and an
                    // empty E6.
                    pogled.Choose((SpreadsheetGear.Shape)knjiga.Worksheets[1].Shapes["Drop Down 4"], 0);
                    knjiga.Worksheets[1].Select();
                    pogled.SelectCell(8, 7);
                    pogled.BeginEdit("350");
                    pogled.CommitEdit();
                    pogled.Choose((SpreadsheetGear.Shape)knjiga.Worksheets[3].Shapes["Drop Down 2"], 2);
                    knjiga.Worksheets[0].Cells["E16"].Value = "0.6";
                    knjiga.Worksheets[0].Cells["E6"].Value = "";
                    Polje<SaveFileDialog>(forma, "saveFileDialog1").FileName = put;
                    // The save button runs with its dialogs closed, then FileOk is called directly
                    // to write to the chosen path.
                    ZatvaraPoruke(() => Pozovi(forma, "SaveALLbtn_Click", null, EventArgs.Empty));
                    Pozovi(forma, "saveFileDialog1_FileOk", null, new CancelEventArgs());
                    // A path inside the temporary file cannot be created, so saving there must
                    // show one error message.
                    Polje<SaveFileDialog>(forma, "saveFileDialog1").FileName = Path.Combine(put, "nema.xml");
                    Assert.Equal(1, ZatvaraPoruke(() => Pozovi(forma, "saveFileDialog1_FileOk", null, new CancelEventArgs())));

                    // Everything saved is changed again, so loading has to restore each part.
                    pogled.Choose((SpreadsheetGear.Shape)knjiga.Worksheets[1].Shapes["Drop Down 4"], 1);
                    pogled.Choose((SpreadsheetGear.Shape)knjiga.Worksheets[3].Shapes["Drop Down 2"], 0);
                    pogled.Choose((SpreadsheetGear.Shape)knjiga.Worksheets[1].Shapes["Drop Down 3"], 0);
                    // Sheet 0 is unlocked with the form's password so that E16 and E6 can be
                    // overwritten directly.
                    knjiga.Worksheets[0].Unprotect(Klasa_Eventi.lozinka);
                    knjiga.Worksheets[0].Cells["E16"].Value = "0.5";
                    knjiga.Worksheets[0].Cells["E6"].Value = "Drugi projekt";

                    Polje<OpenFileDialog>(forma, "openFileDialog1").FileName = put;
                    // Loading must restore the values, including the cleared E6 as null, the
                    // 25-year lifetime and the manual 350. It must also restore the layouts tied
                    // to the choices: the lease label, the chart at 330 and the IRR label at C56.
                    Pozovi(forma, "openFileDialog1_FileOk", null, new CancelEventArgs());
                    Assert.Equal(0.6, knjiga.Worksheets[0].Cells["E16"].Value);
                    Assert.Null(knjiga.Worksheets[0].Cells["E6"].Value);
                    Assert.Equal(25.0, knjiga.Worksheets[1].Cells["E7"].Value);
                    Assert.Equal(350.0, knjiga.Worksheets[1].Cells["H9"].Value);
                    Assert.Equal("Potrebna bruto površina", knjiga.Worksheets[3].Cells["C12"].Value);
                    Assert.Equal(330, knjiga.Worksheets[3].Shapes[0].Top);
                    Assert.Equal("Interna stopa povrata (IRR)", knjiga.Worksheets[4].Cells["C56"].Value);
                }
            }
            finally { File.Delete(put); }
        }

        [Fact]
        public void BadFileGivesTheMessageAndTheWorkbookStillWorks()
        {
            string put = Path.GetTempFileName();
            try
            {
                // The file holds text that is not XML, so loading must fail with one message.
                File.WriteAllText(put, "nije XML");
                using (var forma = Forma())
                {
                    IWorkbook knjiga = Pogled(forma).ActiveWorkbook;
                    Polje<OpenFileDialog>(forma, "openFileDialog1").FileName = put;
                    Assert.Equal(1, ZatvaraPoruke(() => Pozovi(forma, "openFileDialog1_FileOk", null, new CancelEventArgs())));
                    // The model must still recompute after the failed load: 2 MWp gives 2 × 1138.8
                    // = 2277.6 MWh.
                    knjiga.Worksheets[0].Cells["E8"].Value = 2;
                    Assert.Equal(2277.6, (double)knjiga.Worksheets[1].Cells["I8"].Value, 6);
                }
            }
            finally { File.Delete(put); }
        }
    }
}
