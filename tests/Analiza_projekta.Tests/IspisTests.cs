/*
 * These tests drive WorkbookPrintDocument by hand, the way the print preview does. Ispisi sets a
 * PreviewPrintController, calls OnBeginPrint once, and then calls OnPrintPage on a fresh 850 by
 * 1100 bitmap until HasMorePages is false. A PrintPage handler records which sheet each page was
 * drawn from. The tests then check the order of the report and help sheets, the footer on every
 * page, that a tall sheet runs over more than one page, and that black-and-white printing removes
 * fills.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using SpreadsheetGear;
using SpreadsheetGear.Drawing.Printing;
using Xunit;
using static Analiza_projekta.Tests.Pomocnici;

namespace Analiza_projekta.Tests
{
    /// <summary>
    /// The report and help pages as the print preview gets them.
    /// </summary>
    public class IspisTests
    {
        /// <summary>
        /// Prints to letter-sized pages as the preview does, without a printer (Mono's print
        /// controllers ask for one); returns the sheet each page came from, and the pages.
        /// </summary>
        private static List<string> Ispisi(WorkbookPrintDocument dokument, out Bitmap[] stranice)
        {
            var listovi = new List<string>();
            // Polje is given the document and the names of its sheets and sheet fields, so the
            // test sees the same list and index that OnPrintPage uses.
            var popis = Polje<List<IPrintable>>(dokument, "sheets");
            // With a preview controller, IsPreview is true, so the document keeps drawing in
            // hundredths of an inch instead of switching the Graphics to points. That makes the
            // pixel positions the assertions check match the page rectangles below.
            dokument.PrintController = new PreviewPrintController();
            // OnPrintPage raises PrintPage through base.OnPrintPage before it advances the sheet
            // index, so this reads the sheet being printed on this page, not the next one.
            dokument.PrintPage += (s, e) => listovi.Add(((IWorksheet)popis[Polje<int>(dokument, "sheet")]).Name);
            Pozovi(dokument, "OnBeginPrint", new PrintEventArgs());
            var slike = new List<Bitmap>();
            PrintPageEventArgs stranica;
            do
            {
                var slika = new Bitmap(850, 1100);
                using (Graphics g = Graphics.FromImage(slika))
                {
                    g.Clear(Color.White);
                    // A letter page at 100 units per inch with one-inch margins: the margin bounds
                    // run from 100 to 750 across and from 100 to 1000 down.
                    stranica = new PrintPageEventArgs(g, new Rectangle(100, 100, 650, 900), new Rectangle(0, 0, 850, 1100), null);
                    Pozovi(dokument, "OnPrintPage", stranica);
                }
                slike.Add(slika);
            } while (stranica.HasMorePages);
            stranice = slike.ToArray();
            return listovi;
        }

        private static bool Ima(Bitmap slika, Rectangle dio, System.Func<Color, bool> uvjet)
        {
            for (int x = dio.Left; x < dio.Right; x++)
                for (int y = dio.Top; y < dio.Bottom; y++)
                    if (uvjet(slika.GetPixel(x, y))) return true;
            return false;
        }

        [Fact]
        public void PreviewPrintsTheThreeReportSheetsInOrderWithFooters()
        {
            using (var forma = Forma())
            using (WorkbookPrintDocument dokument = AdvancedPrinting.CreatePrintDocument(Pogled(forma)))
            {
                List<string> listovi = Ispisi(dokument, out Bitmap[] stranice);
                // Distinct keeps the order of first appearance, so this checks both which sheets
                // were printed and their order, even when one sheet spans several pages.
                Assert.Equal(new[] { "Ulazni 1", "Ulazni 2", "Izlazni 1" }, listovi.Distinct());
                // Every page added exactly one sheet name, so the two counts must match.
                Assert.Equal(listovi.Count, stranice.Length);
                foreach (Bitmap stranica in stranice)
                {
                    // The footer is drawn at 1000 - 15 × (100/72) / 2 ≈ 989.6, which falls inside
                    // y 985 to 1000. Dark pixels there show that the footer text reached each
                    // page.
                    Assert.True(Ima(stranica, new Rectangle(100, 985, 300, 15), c => c.R < 100));
                }
            }
        }

        [Fact]
        public void TallSheetsContinueOnTheNextPageAndBlackAndWhiteDropsFills()
        {
            IWorkbook knjiga = Knjiga("sheet|Dug\nfooter|Podnožje\nA1:A200|=ROW()\nfill|B1|#FF0000\n");
            IWorksheet list = knjiga.Worksheets[0];
            var dokument = new WorkbookPrintDocument(new List<IPrintable> { list });
            // Two hundred rows of formulas do not fit on the 900-unit-high area, so the sheet must
            // continue onto a second page.
            Assert.True(Ispisi(dokument, out Bitmap[] stranice).Count > 1);
            System.Func<Color, bool> crveno = c => c.R > 200 && c.G < 50 && c.B < 50;
            // B1 sits at the top left of the first page, so red in the left half and top fifth of
            // the page (425 by 220 pixels) can only come from that fill.
            Assert.True(Ima(stranice[0], new Rectangle(0, 0, stranice[0].Width / 2, stranice[0].Height / 5), crveno));
            // The document passes the inverse of BlackAndWhite as the painter's last argument, so
            // the same sheet printed again should show no red there.
            list.PageSetup.BlackAndWhite = true;
            Ispisi(new WorkbookPrintDocument(new List<IPrintable> { list }), out stranice);
            Assert.False(Ima(stranice[0], new Rectangle(0, 0, stranice[0].Width / 2, stranice[0].Height / 5), crveno));
        }

        [Fact]
        public void HelpPreviewPrintsTheChosenLanguagesSheets()
        {
            using (var pomoc = new FormaPomoc())
            using (WorkbookPrintDocument dokument = AdvancedPrinting.CreatePrintDocumentPomoc(Pogled(pomoc)))
                Assert.Equal(new[] { "Pomoć_1", "Pomoć_2" }, Ispisi(dokument, out _));
        }
    }
}
