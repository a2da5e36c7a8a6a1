using System;
using SpreadsheetGear;
using Xunit;
using static Analiza_projekta.Tests.Pomocnici;

namespace Analiza_projekta.Tests
{
    /// <summary>
    /// The financial model of the form's own workbook, against values worked out by hand.
    /// </summary>
    public class ModelTests
    {
        private static double Broj(IWorksheet list, string celija)
        {
            return Convert.ToDouble(list.Cells[celija].Value);
        }

        [Fact]
        public void InputsDriveEnergyIncomeCashFlowAndResults()
        {
            using (var forma = Forma())
            {
                IWorkbook knjiga = Pogled(forma).ActiveWorkbook;
                IWorksheet osnovni = knjiga.Worksheets[0], prihodi = knjiga.Worksheets[1], fin = knjiga.Worksheets[4];
                // 1 MWp at a capacity factor of 13 %: 0.13 * 8760 h = 1138.8 MWh in year one.
                Assert.Equal(1138.8, Broj(prihodi, "I8"), 6);
                // Optimistic price, year one: 3.4 kn/kWh / 7.5 kn/€ * 1000 = 453.33 €/MWh; income 1138.8 * 453.33.
                Assert.Equal(3.4 / 7.5 * 1000, Broj(prihodi, "H8"), 6);
                double prihod = 1138.8 * 3.4 / 7.5 * 1000;
                Assert.Equal(prihod, Broj(prihodi, "J8"), 6);
                // CAPEX 2,500,000 + 3 % = 2,575,000; loan 70 % = 1,802,500 at 6 % over 12 years.
                double kredit = 2575000 * 0.7, anuitet = kredit * 0.06 / (1 - Math.Pow(1.06, -12));
                Assert.Equal(anuitet, Broj(osnovni, "E21"), 6);
                // Costs of year one: maintenance 1 %, insurance 0.3 % of CAPEX, fees 1 % + lease 2 % of income.
                double troskovi = 2575000 * 0.013 + prihod * 0.03;
                // Tax: 20 % of income less costs and depreciation (2,575,000 / 10).
                double porez = (prihod - troskovi - 257500) * 0.2;
                Assert.Equal(prihod - troskovi - anuitet - porez, Broj(fin, "E9"), 4);
                // Past the 25-year lifetime nothing is left; shorter lifetimes end earlier.
                Assert.Equal("", fin.Cells["E34"].Value ?? "");
                // IRR and NPV agree: the cash flow discounted at the IRR sums to about zero.
                double irr = Broj(fin, "F56"), npv = 0;
                for (int godina = 0; godina <= 25; godina++) npv += Broj(fin, "E" + (8 + godina)) / Math.Pow(1 + irr, godina);
                Assert.Equal(0, npv, 3);
                Assert.True(Broj(fin, "F57") > 0 == irr > 0.08);

                // A larger plant: energy, income and results follow.
                osnovni.Cells["E8"].Value = "2";
                Assert.Equal(2277.6, Broj(prihodi, "I8"), 6);
                Assert.NotEqual(irr, Broj(fin, "F56"));
                Assert.Equal(Broj(fin, "F56"), Broj(knjiga.Worksheets["Izlazni 1"], "E62"), 9);
            }
        }

        [Fact]
        public void DropDownsLinkedCellsChooseTheModelsParts()
        {
            using (var forma = Forma())
            {
                IWorkbook knjiga = Pogled(forma).ActiveWorkbook;
                IWorksheet prihodi = knjiga.Worksheets[1], operativni = knjiga.Worksheets[3], opci = knjiga.Worksheets[9], pomocni = knjiga.Worksheets[8];
                // Quantity: capacity factor 13 %, 1138.8 full-load hours, or 1138.8 MWh give the same energy.
                opci.Cells["G27"].Value = 1138.8;
                opci.Cells["H27"].Value = 1138.8;
                for (int izbor = 1; izbor <= 3; izbor++)
                {
                    opci.Cells["B27"].Value = izbor;
                    Assert.Equal(1138.8, Broj(prihodi, "I8"), 6);
                }
                // Lease: none, 2 % of income, or 20000 m² at 0.5 €/m².
                double prihod = Broj(prihodi, "J8");
                double[] najam = { 0, prihod * 0.02, 10000 };
                for (int izbor = 1; izbor <= 3; izbor++)
                {
                    pomocni.Cells["B5"].Value = izbor;
                    Assert.Equal(prihod * 0.01 + najam[izbor - 1], Broj(operativni, "I7"), 6);
                }
                // Lifetime 12 years: the tables end after year 12.
                pomocni.Cells["B3"].Value = 1;
                Assert.IsType<double>(prihodi.Cells["J19"].Value);
                Assert.Equal("", prihodi.Cells["J20"].Value);
                Assert.Equal("", knjiga.Worksheets[4].Cells["E21"].Value);
                // Price model: manual, optimistic and pessimistic columns of the helper.
                pomocni.Cells["H9"].Value = 300;
                string[] stupci = { "H9", "I9", "J9" };
                for (int izbor = 1; izbor <= 3; izbor++)
                {
                    pomocni.Cells["B4"].Value = izbor;
                    Assert.Equal(Broj(pomocni, stupci[izbor - 1]), Broj(prihodi, "H9"), 9);
                }
                Assert.NotEqual(Broj(pomocni, "I9"), Broj(pomocni, "J9"));
            }
        }
    }
}
