/*
 * Checks the main form's state right after construction, and what happens when the language in the
 * static Klasa_Eventi.jezik changes. Forma sets that language before it builds the form. The field
 * is shared by all tests, so tests that change it reset it to 0 in finally. The assembly runs
 * tests one at a time, so no other test sees the change meanwhile.
 */
using System;
using System.Linq;
using SpreadsheetGear;
using Xunit;
using static Analiza_projekta.Tests.Pomocnici;

namespace Analiza_projekta.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartProtectsTheFiveSheetsAndLeavesInputsEditable()
        {
            using (var forma = Forma())
            {
                IWorkbook knjiga = Pogled(forma).ActiveWorkbook;
                Assert.Same(knjiga.Worksheets[0], knjiga.ActiveSheet);
                Assert.Equal(100, Pogled(forma).ActiveWorksheetWindowInfo.Zoom);
                // Writing to C3 must throw on each of the first five sheets, since they are
                // protected from the start.
                for (int i = 0; i < 5; i++)
                    Assert.Throws<InvalidOperationException>(() => knjiga.Worksheets[i].Cells["C3"].Value = "x");
                // E8 is an input left editable; the string 2 is stored as the number 2.
                knjiga.Worksheets[0].Cells["E8"].Value = "2";
                Assert.Equal(2.0, knjiga.Worksheets[0].Cells["E8"].Value);
                // Croatian mode hides the English captions.
                Assert.False(knjiga.Worksheets["Ulazni 1"].Shapes["Picture 11"].Visible);
                Assert.True(knjiga.Worksheets["Ulazni 1"].Shapes["Picture 10"].Visible);
            }
        }

        [Fact]
        public void EnglishRenamesSheetsAndTranslatesTexts()
        {
            try
            {
                using (var forma = Forma(1))
                {
                    IWorkbook knjiga = Pogled(forma).ActiveWorkbook;
                    Assert.Equal("Basic data", knjiga.Worksheets[0].Name);
                    Assert.Equal("Operating costs", knjiga.Worksheets[3].Name);
                    // Cell texts, chart titles and the footer change language, not only the sheet
                    // names.
                    Assert.Equal("1) Basic data", knjiga.Worksheets[0].Cells["C3"].Value);
                    Assert.Equal("Total income", knjiga.Worksheets[1].Shapes[2].Chart.ChartTitle.Text);
                    Assert.Equal("Feasibility analysis of PV power plant {v.1.0.}", knjiga.Worksheets["Izlazni 1"].PageSetup.LeftFooter);
                    // The report's labels read the renamed input sheets, and the price model its English name.
                    Assert.Equal("Project name", knjiga.Worksheets["Ulazni 1"].Cells["C10"].Value);
                    Assert.Equal("Model HR (optimist)", knjiga.Worksheets[1].Cells["E10"].Value);
                    // The model's numbers do not depend on the language: year one's energy is
                    // still 1138.8 MWh.
                    Assert.Equal(1138.8, (double)knjiga.Worksheets[1].Cells["I8"].Value, 6);
                }
            }
            finally { Klasa_Eventi.jezik = 0; }
        }

        [Theory]
        [InlineData(0, "Pomoć_1", "Pomoć_2")]
        [InlineData(1, "Help_1", "Help_2")]
        public void HelpShowsTheChosenLanguagesTwoSheets(int jezik, string prvi, string drugi)
        {
            try
            {
                Klasa_Eventi.jezik = jezik;
                using (var pomoc = new FormaPomoc())
                {
                    pomoc.Show();
                    IWorkbook knjiga = Pogled(pomoc).ActiveWorkbook;
                    // Only the first four sheets are inspected; exactly the chosen language's two
                    // must be visible, in order, and the first of them must be active.
                    var vidljivi = Enumerable.Range(0, 4).Select(i => knjiga.Worksheets[i])
                        .Where(s => s.Visible == SheetVisibility.Visible).Select(s => s.Name);
                    Assert.Equal(new[] { prvi, drugi }, vidljivi);
                    Assert.Equal(prvi, knjiga.ActiveSheet.Name);
                    pomoc.Close();
                }
            }
            finally { Klasa_Eventi.jezik = 0; }
        }
    }
}
