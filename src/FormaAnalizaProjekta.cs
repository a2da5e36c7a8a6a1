/*
 * Drives the main window around a SpreadsheetGear WorkbookView. The constructor localizes the
 * embedded workbook. Buttons and menu items handle save, load, print, preview, zoom, undo and
 * sheet paging, and workbook events keep derived cells consistent. Fields carry state between
 * handlers: RucniUnos mirrors the 25 manual-entry cells Pomocni sheet1 H8:H32, sheetStat pages
 * through the first five worksheets, and zumiranje holds the zoom shown in ZoomTxtBx.
 * openFileDialog1_FileOk runs a full rebuild of the operating-cost table, Income formulas and
 * financial tables sized by _VijekProjekta; workbookView1_ShapeAction runs the same steps one
 * drop-down at a time. Both end with the Klasa_Zakljucavanje calls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Analiza_projekta;
using System.Diagnostics;

using SpreadsheetGear;
using SpreadsheetGear.Windows.Forms;
using SpreadsheetGear.Drawing.Printing;
namespace Analiza_projekta
{
    public partial class FormaAnalizaProjekta : Form
    {     
        /// <summary>
        /// Mirror of the 25 manual entries kept in Pomocni sheet1 H8:H32, which are the zero-based
        /// Cells[7 + i, 7] for i from 0 to 24. It is filled from the sheet in AnalizaProjekta_Shown
        /// and after a load, and updated one cell at a time in workbookView1_CellEndEdit. It is
        /// written back before a save and on some drop-down changes, so the helper column holds the
        /// latest entries whenever the workbook is saved or rebuilt.
        /// </summary>
        double[] RucniUnos = new double[25];
        /// <summary>
        /// One-based position of the shown sheet among Worksheets[0] to [4]; position n is
        /// Worksheets[n - 1]. The paging buttons change it first and then select the sheet.
        /// workbookView1_ActiveTabChanged sets it from the active sheet, and
        /// statusSheetTxt_TextChanged reads it to enable or disable the paging buttons.
        /// </summary>
        int sheetStat = 1;
        /// <summary>
        /// Zoom percentage kept in step with ZoomTxtBx. The zoom buttons move it in steps of 10
        /// between 10 and 400, and normalViewBtn_Click resets it to 100. While a modifier key is
        /// held, the mouse-wheel handler copies the view's own Zoom into it.
        /// </summary>
        int zumiranje;
        /// <summary>
        /// Primary screen size, read once in AnalizaProjekta_Load.
        /// </summary>
        int deskHeight, deskWidth;
        /// <summary>
        /// Last file names chosen in the save and open dialogs, taken in their FileOk handlers.
        /// </summary>
        string pathSpremanje, pathOtvaranje;
        /// <summary>
        /// Language-specific notice set in the constructor and shown by FormaAnalizaProjekta_KeyUp
        /// when print-screen, Ctrl+C or Ctrl+X is released.
        /// </summary>
        string poruka;
        /// <summary>
        /// Clipboard text captured in the constructor. The key handlers put it back on the
        /// clipboard at every key press and release, and they use a single space instead when it is
        /// empty.
        /// </summary>
        string clipbrd = "";
        int drop1 = 1;
        /// <summary>
        /// Settings recorded at the end of a rebuild, after a load or a drop-down change: the lease
        /// option text from Pomocni sheet1, _VijekProjekta + 11, and the _NacinUnosa mode. Only
        /// modelPrije is read back, in the Drop Down 4 branch, to tell whether the mode before the
        /// change was manual input (1).
        /// </summary>
        private string najamZemljistaPrije = "ne"; private int trajanjePrije = 12; private int modelPrije = 1;
        /// <summary>
        /// Pixels added to a button's width and height on mouse enter and taken away on leave. It
        /// is a double, so each sum is cast back to int.
        /// </summary>
        private double faktor = 5;
        #region Konstruktor 
        /// <summary>
        /// Builds the controls and localizes the workbook for Klasa_Eventi.jezik. It then wires the
        /// mouse and key handlers, resets zoom to 100, runs Klasa_Zakljucavanje.Zakljucaj on the
        /// view and captures the clipboard text. The language flag must already be set when the
        /// form is created, because the texts are written only here.
        /// </summary>
        public FormaAnalizaProjekta()
        {
            InitializeComponent();

            // Value 0 keeps the workbook's built-in labels and only hides three pictures. If a
            // sheet or shape name is missing, the chain throws and the empty inner catch skips the
            // remaining hides, while the finally still releases the lock.
            if (Klasa_Eventi.jezik == 0)
            {
                workbookView1.GetLock();
                try
                {
                    try
                    {
                        poruka = "Za kopiranje sadržaja programa obratite se na info@example-company.example";
                        workbookView1.ActiveWorkbook.Worksheets["Izlazni 1"].Shapes["Picture 8"].Visible = false;
                        workbookView1.ActiveWorkbook.Worksheets["Ulazni 2"].Shapes["Picture 10"].Visible = false;
                        workbookView1.ActiveWorkbook.Worksheets["Ulazni 1"].Shapes["Picture 11"].Visible = false;
                    }
                    catch
                    {
                    }
                }
                finally
                { workbookView1.ReleaseLock(); }
            }
            #region Lokalizacija
            // Value 1 rewrites menu items, labels, sheet cells, chart titles and sheet names in
            // English. Every write addresses cells, shapes and sheets by fixed address or index,
            // so moving anything in the embedded workbook needs the matching change here.
            if (Klasa_Eventi.jezik == 1)
            {
                workbookView1.GetLock();
                poruka = "For copying contetents of application, please contact us at info@example-company.example";

                // Indices follow the designer order of contextMenuStrip1. Items 2, 5, 7, 9 and 11
                // are separators, and item 10 keeps its designer text.
                contextMenuStrip1.Items[0].Text = "Print";
                contextMenuStrip1.Items[1].Text = "Print preview";
                contextMenuStrip1.Items[3].Text = "Save";
                contextMenuStrip1.Items[4].Text = "Load";
                contextMenuStrip1.Items[6].Text = "Editing";
                contextMenuStrip1.Items[8].Text = "Help";
                contextMenuStrip1.Items[12].Text = "Exit";

                this.Text = "Project analysis";

                saveAllLbl.Text = "Save";
                label2.Text = "Load";
                printLbl.Text = "Print";
                label3.Text = "Print preview";
                pomoćLbl.Text = "Help";
                izlazLbl.Text = "Exit";

                productNameLabel.Text = "Feasibility analysis of PV power plant {v.1.0.}";
                // These footers belong to the three sheets that printBtn_Click prints, so the
                // printed pages carry the English product name.
                workbookView1.ActiveWorkbook.Worksheets["Izlazni 1"].PageSetup.LeftFooter = "Feasibility analysis of PV power plant {v.1.0.}";
                workbookView1.ActiveWorkbook.Worksheets["Ulazni 1"].PageSetup.LeftFooter = "Feasibility analysis of PV power plant {v.1.0.}";
                workbookView1.ActiveWorkbook.Worksheets["Ulazni 2"].PageSetup.LeftFooter = "Feasibility analysis of PV power plant {v.1.0.}";

                // Hides a different set of pictures than the jezik 0 branch does.
                workbookView1.ActiveWorkbook.Worksheets["Izlazni 1"].Shapes["Picture 15"].Visible = false;
                workbookView1.ActiveWorkbook.Worksheets["Ulazni 2"].Shapes["Picture 5"].Visible = false;
                workbookView1.ActiveWorkbook.Worksheets["Ulazni 1"].Shapes["Picture 10"].Visible = false;

                // Worksheets[0] to [4] are the sheets paged by prosliSheetBtn and iduciSheetBtn.
                // On this first sheet, column C holds labels and column D holds units beside the
                // inputs in column E.
                workbookView1.ActiveWorkbook.Worksheets[0].Cells["C3"].Value = "1) Basic data";
                workbookView1.ActiveWorkbook.Worksheets[0].Cells["C5"].Value = "Basic technical project parameters";
                workbookView1.ActiveWorkbook.Worksheets[0].Cells["C6"].Value = "Project name";
                workbookView1.ActiveWorkbook.Worksheets[0].Cells["C7"].Value = "Project location";
                workbookView1.ActiveWorkbook.Worksheets[0].Cells["C8"].Value = "Nominal PV capacity";
                workbookView1.ActiveWorkbook.Worksheets[0].Cells["C9"].Value = "Panel degradation rate";
                workbookView1.ActiveWorkbook.Worksheets[0].Cells["C14"].Value = "Project financing";

                workbookView1.ActiveWorkbook.Worksheets["Ulazni 1"].Cells["D6"].Value = "Input data for financial analysis";
                workbookView1.ActiveWorkbook.Worksheets["Ulazni 1"].Cells["D8"].Value = "Basic parameters";
                workbookView1.ActiveWorkbook.Worksheets["Ulazni 2"].Cells["B6"].Value = "Financial parameters";
                workbookView1.ActiveWorkbook.Worksheets["Izlazni 1"].Cells["B6"].Value = "Financial analysis output data";

                workbookView1.ActiveWorkbook.Worksheets[0].Cells["D8"].Value = "MWp";
                workbookView1.ActiveWorkbook.Worksheets[0].Cells["D9"].Value = "%/yr";
                workbookView1.ActiveWorkbook.Worksheets[0].Cells["A9"].Value = "Parameter selection";

                // Row labels 27 to 29 of the helper sheet. Its columns F, G and H hold the three
                // variants picked by _DropDownOpciSheet, which the E10 handling in the rebuild and
                // in workbookView1_CellEndEdit switches between.
                workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["A27"].Value = "Capacity factor";
                workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["A28"].Value = "Full-load hours";
                workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["A29"].Value = "Annual energy generation";


                workbookView1.ActiveWorkbook.Worksheets[0].Cells["D26"].Value = "yr";
                workbookView1.ActiveWorkbook.Worksheets[0].Cells["C15"].Value = "Discount rate (for equity)";
                workbookView1.ActiveWorkbook.Worksheets[0].Cells["C16"].Value = "Debt ratio";
                workbookView1.ActiveWorkbook.Worksheets[0].Cells["C17"].Value = "Interest rate";
                workbookView1.ActiveWorkbook.Worksheets[0].Cells["C18"].Value = "Loan duration";
                workbookView1.ActiveWorkbook.Worksheets[0].Cells["C19"].Value = "Equity";
                workbookView1.ActiveWorkbook.Worksheets[0].Cells["C20"].Value = "Loan";
                workbookView1.ActiveWorkbook.Worksheets[0].Cells["C21"].Value = "Annual debt payment";

                workbookView1.ActiveWorkbook.Worksheets[0].Cells["C23"].Value = "Tax and depreciation";
                workbookView1.ActiveWorkbook.Worksheets[0].Cells["C24"].Value = "Income tax rate";
                workbookView1.ActiveWorkbook.Worksheets[0].Cells["C25"].Value = "Depreciation share";
                workbookView1.ActiveWorkbook.Worksheets[0].Cells["C26"].Value = "Depreciation period";
                workbookView1.ActiveWorkbook.Worksheets[0].Cells["C27"].Value = "Depreciation rate";
                workbookView1.ActiveWorkbook.Worksheets[0].Cells["C28"].Value = "Annual depreciation";

                
                workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G79"].Value = "yr";
                workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G86"].Value = "yr";
                workbookView1.ActiveWorkbook.Worksheets[0].Cells["D18"].Value = "yr";
                workbookView1.ActiveWorkbook.Worksheets[0].Cells["D25"].Value = "% of CAPEX";

                // Worksheets[1] is the income sheet; its cells H8:H32 get the formula that reads
                // the manual entries kept in RucniUnos.
                workbookView1.ActiveWorkbook.Worksheets[1].Cells["C3"].Value = "2) Income";
                workbookView1.ActiveWorkbook.Worksheets[1].Cells["C5"].Value = "Inflation and lifetime";
                workbookView1.ActiveWorkbook.Worksheets[1].Cells["C6"].Value = "Inflation rate";
                workbookView1.ActiveWorkbook.Worksheets[1].Cells["C7"].Value = "Project lifetime";
                workbookView1.ActiveWorkbook.Worksheets[1].Cells["C9"].Value = "Electricity price";
                workbookView1.ActiveWorkbook.Worksheets[1].Cells["C10"].Value = "Price assumption";
                workbookView1.ActiveWorkbook.Worksheets[1].Cells["C11"].Value = "Exchange rate";
                workbookView1.ActiveWorkbook.Worksheets[1].Cells["C12"].Value = "Factor for \"local component\"";
                workbookView1.ActiveWorkbook.Worksheets[1].Cells["C13"].Value = "Feed-in tariff duration";
                workbookView1.ActiveWorkbook.Worksheets[1].Cells["C14"].Value = "Feed-in tariff (1st yr)";
                workbookView1.ActiveWorkbook.Worksheets[1].Cells["C15"].Value = "Current electricity market price";
                workbookView1.ActiveWorkbook.Worksheets[1].Cells["C16"].Value = "Electricity price growth rate";
                workbookView1.ActiveWorkbook.Worksheets[1].Cells["C17"].Value = "Feed-in tariff (1st yr)";
                workbookView1.ActiveWorkbook.Worksheets[1].Cells["C18"].Value = "Current electricity market price";

                workbookView1.ActiveWorkbook.Worksheets[1].Cells["D13"].Value = "yr";
                // Unit text for the lifetime input E7. Its upper end of 25 equals the number of
                // RucniUnos rows.
                workbookView1.ActiveWorkbook.Worksheets[1].Cells["D7"].Value = "yr (12-25)";
                
                workbookView1.ActiveWorkbook.Worksheets[1].Cells["G5"].Value = "Electricity price, annual production, gross income";
                workbookView1.ActiveWorkbook.Worksheets[1].Cells["I6"].Value = "Annual energy generation";
                workbookView1.ActiveWorkbook.Worksheets[1].Cells["J6"].Value = "Total income";
                workbookView1.ActiveWorkbook.Worksheets[1].Cells["G7"].Value = "Year";

                // Charts are reached by position in the sheet's shape collection. Reordering or
                // adding shapes in the workbook changes which chart gets which title.
                SpreadsheetGear.Shapes.IShapes oShapes = workbookView1.ActiveWorkbook.Worksheets[1].Shapes;
                oShapes[1].Chart.ChartTitle.Text = "Electricity purchase price";
                oShapes[1].Chart.Axes[SpreadsheetGear.Charts.AxisType.Category].HasTitle = true;
                oShapes[1].Chart.Axes[SpreadsheetGear.Charts.AxisType.Category].AxisTitle.Text = "yr";
                oShapes[2].Chart.ChartTitle.Text = "Total income";
                oShapes[2].Chart.Axes[SpreadsheetGear.Charts.AxisType.Category].HasTitle = true;
                oShapes[2].Chart.Axes[SpreadsheetGear.Charts.AxisType.Category].AxisTitle.Text = "yr";

                // The H8:H32 formula on Worksheets[1] compares E10 on that sheet with B9 and B10
                // of this sheet. These texts therefore take part in choosing the price column, not
                // only in display, and must match what E10 shows.
                workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet1"].Cells["B9"].Value = "Manual input";
                workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet1"].Cells["B10"].Value = "Model HR (optimist)";
                workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet1"].Cells["B11"].Value = "Model hr (pessimist)";

                // Renaming the sheets changes the names that formulas must quote. The rebuild code
                // writes references to 'Operating costs' when jezik is 1 and to 'Operativni
                // troškovi' otherwise, and the paging text box shows these names.
                workbookView1.ActiveWorkbook.Worksheets[0].Name = "Basic data";
                workbookView1.ActiveWorkbook.Worksheets[1].Name = "Income";
                workbookView1.ActiveWorkbook.Worksheets[2].Name = "Construction costs";
                workbookView1.ActiveWorkbook.Worksheets[3].Name = "Operating costs";
                workbookView1.ActiveWorkbook.Worksheets[4].Name = "Financial analysis";

                workbookView1.ActiveWorkbook.Worksheets[3].Cells["D12"].Value = "% of income";
                workbookView1.ActiveWorkbook.Worksheets[3].Cells["D13"].Value = "% / yr";
                workbookView1.ActiveWorkbook.Worksheets[3].Cells["D16"].Value = "% of investment";
                workbookView1.ActiveWorkbook.Worksheets[3].Cells["D17"].Value = "% / yr";
                workbookView1.ActiveWorkbook.Worksheets[3].Cells["D18"].Value = "% of investment";
                workbookView1.ActiveWorkbook.Worksheets[3].Cells["D19"].Value = "% / yr";

                workbookView1.ActiveWorkbook.Worksheets[2].Cells["C3"].Value = "3) Construction costs";
                workbookView1.ActiveWorkbook.Worksheets[2].Cells["C5"].Value = "Component";
                workbookView1.ActiveWorkbook.Worksheets[2].Cells["D5"].Value = "Total (€)";
                workbookView1.ActiveWorkbook.Worksheets[2].Cells["E5"].Value = "Total (€/kW)";
                workbookView1.ActiveWorkbook.Worksheets[2].Cells["F5"].Value = "Total (%)";
                workbookView1.ActiveWorkbook.Worksheets[2].Cells["C6"].Value = "PV modules";
                workbookView1.ActiveWorkbook.Worksheets[2].Cells["C7"].Value = "Inverters";
                workbookView1.ActiveWorkbook.Worksheets[2].Cells["C8"].Value = "Mounting structure";
                workbookView1.ActiveWorkbook.Worksheets[2].Cells["C9"].Value = "Ground works, construction works, foundations, mounting";
                workbookView1.ActiveWorkbook.Worksheets[2].Cells["C10"].Value = "Electrical equipment (DC, AC cables, cabinets, protective devices…)";
                workbookView1.ActiveWorkbook.Worksheets[2].Cells["C11"].Value = "Grid connection";
                workbookView1.ActiveWorkbook.Worksheets[2].Cells["C12"].Value = "Documentation and approvals issuing";
                workbookView1.ActiveWorkbook.Worksheets[2].Cells["C13"].Value = "Miscellaneous";
                workbookView1.ActiveWorkbook.Worksheets[2].Cells["C14"].Value = "Total investment costs";
                workbookView1.ActiveWorkbook.Worksheets[2].Cells["C17"].Value = "Share of miscellaneous costs";

                // Shape indices 3, 0, 0, 10, 5 and 6 below are positions in each sheet's shape
                // collection, not names.
                SpreadsheetGear.Shapes.IShapes comShapes = workbookView1.ActiveWorkbook.Worksheets[2].Shapes;
                comShapes[3].Chart.ChartTitle.Text = "Construction costs";
                SpreadsheetGear.Shapes.IShapes oopShapes = workbookView1.ActiveWorkbook.Worksheets[3].Shapes;
                oopShapes[0].Chart.ChartTitle.Text = "Annual operating costs";
                oopShapes[0].Chart.Axes[SpreadsheetGear.Charts.AxisType.Category].HasTitle = true;
                oopShapes[0].Chart.Axes[SpreadsheetGear.Charts.AxisType.Category].AxisTitle.Text = "yr";
                SpreadsheetGear.Shapes.IShapes finShapes = workbookView1.ActiveWorkbook.Worksheets[4].Shapes;
                finShapes[0].Chart.ChartTitle.Text = "Equity cash flow";
                finShapes[0].Chart.Axes[SpreadsheetGear.Charts.AxisType.Category].HasTitle = true;
                finShapes[0].Chart.Axes[SpreadsheetGear.Charts.AxisType.Category].AxisTitle.Text = "yr";
                SpreadsheetGear.Shapes.IShapes iuShapes = workbookView1.ActiveWorkbook.Worksheets["Ulazni 1"].Shapes;
                iuShapes[10].Chart.ChartTitle.Text = "Total income";
                iuShapes[10].Chart.Axes[SpreadsheetGear.Charts.AxisType.Category].HasTitle = true;
                iuShapes[10].Chart.Axes[SpreadsheetGear.Charts.AxisType.Category].AxisTitle.Text = "yr";
                SpreadsheetGear.Shapes.IShapes iduShapes = workbookView1.ActiveWorkbook.Worksheets["Ulazni 2"].Shapes;
                // B8 and text-box shape 5 on Ulazni 2 get the same heading.
                workbookView1.ActiveWorkbook.Worksheets["Ulazni 2"].Cells["B8"].Value = "Construction costs";
                iduShapes[5].TextFrame.Characters.Text = "Construction costs";
                SpreadsheetGear.Shapes.IShapes izuShapes = workbookView1.ActiveWorkbook.Worksheets["Izlazni 1"].Shapes;
                izuShapes[6].Chart.ChartTitle.Text = "Equity cash flow";
                izuShapes[6].Chart.Axes[SpreadsheetGear.Charts.AxisType.Category].HasTitle = true;
                izuShapes[6].Chart.Axes[SpreadsheetGear.Charts.AxisType.Category].AxisTitle.Text = "yr";
                workbookView1.ActiveWorkbook.Worksheets[3].Cells["C3"].Value = "4) Operating costs";
                workbookView1.ActiveWorkbook.Worksheets[3].Cells["C5"].Value = "Periodical costs";
                workbookView1.ActiveWorkbook.Worksheets[3].Cells["C6"].Value = "Inverter replacement";
                workbookView1.ActiveWorkbook.Worksheets[3].Cells["D6"].Value = "% of inverter price";
                workbookView1.ActiveWorkbook.Worksheets[3].Cells["D8"].Value = "yr.";
                
                workbookView1.ActiveWorkbook.Worksheets[3].Cells["C5"].Value = "Periodical costs";
                workbookView1.ActiveWorkbook.Worksheets[3].Cells["C10"].Value = "Concession and fees";
                workbookView1.ActiveWorkbook.Worksheets[3].Cells["C11"].Value = "Land / roof lease";
                
                workbookView1.ActiveWorkbook.Worksheets[3].Cells["G5"].Value = "Annual operating costs";
                workbookView1.ActiveWorkbook.Worksheets[3].Cells["G6"].Value = "Year";
                workbookView1.ActiveWorkbook.Worksheets[3].Cells["H6"].Value = "Maintenance(€)";
                workbookView1.ActiveWorkbook.Worksheets[3].Cells["I6"].Value = "Fees(€)";
                workbookView1.ActiveWorkbook.Worksheets[3].Cells["J6"].Value = "Insurance(€)";
                workbookView1.ActiveWorkbook.Worksheets[3].Cells["K6"].Value = "Total (€)";
                workbookView1.ActiveWorkbook.Worksheets[3].Cells["L6"].Value = "Total (€/MWh)";
                workbookView1.ActiveWorkbook.Worksheets[3].Cells["M6"].Value = "Total (% of income)";

                // During a rebuild, E52:G53 and E57:G59 are pasted as values onto Worksheets[3] at
                // C12. Translating them here is what puts English lease labels on the
                // operating-cost sheet.
                workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["E52"].Value = "Specific land lease costs";
                workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["E58"].Value = "Specific land lease costs";
                workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["E53"].Value = "Lease costs annual growth";
                workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["E59"].Value = "Lease costs annual growth";
                workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["E57"].Value = "Required gross surface";
                workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["F52"].Value = "% of income";
                workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["F53"].Value = "% / yr";
                workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["E62"].Value = "Maintenance and insurance";
                workbookView1.ActiveWorkbook.Worksheets[3].Cells["C15"].Value = "Maintenance and insurance";
                workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["F59"].Value = "% / yr";
                workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["F63"].Value = "% of investment";
                workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["F64"].Value = "% / yr";
                workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["F65"].Value = "% of investment";
                workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["F66"].Value = "% / yr";
                workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["E63"].Value = "Maintenance costs";
                workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["E64"].Value = "Maintenance costs annual growth rate";
                workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["E65"].Value = "Insurance costs";
                workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["E66"].Value = "Insurance costs annual growth rate";

                // Texts of the three lease options. The _NajamZemljista branches in the rebuild
                // treat "1" as no lease rows, "2" as the two rows E52:G53 (lease as a share of
                // income), and anything else as the three rows E57:G59.
                workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet1"].Cells["B15"].Value = "no";
                workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet1"].Cells["B16"].Value = "% of gross income";
                workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet1"].Cells["B17"].Value = "per occupied surface";
                
                workbookView1.ActiveWorkbook.Worksheets[3].Cells["C12"].Value = "Specific land lease costs";
                workbookView1.ActiveWorkbook.Worksheets[3].Cells["C13"].Value = "Lease costs annual growth";
                workbookView1.ActiveWorkbook.Worksheets[3].Cells["C16"].Value = "Maintenance costs";
                workbookView1.ActiveWorkbook.Worksheets[3].Cells["C17"].Value = "Maintenance costs annual growth rate";
                workbookView1.ActiveWorkbook.Worksheets[3].Cells["C18"].Value = "Insurance costs";
                workbookView1.ActiveWorkbook.Worksheets[3].Cells["C19"].Value = "Insurance costs annual growth rate";
                
                // Worksheets[4] holds the equity cash-flow table. The rebuild deletes its area
                // from row 39 down and pastes the table again at a row set by _VijekProjekta.
                workbookView1.ActiveWorkbook.Worksheets[4].Cells["C3"].Value = "5) Financial analysis";
                workbookView1.ActiveWorkbook.Worksheets[4].Cells["C5"].Value = "Equity cash flow\t\t\t\t\t";
                workbookView1.ActiveWorkbook.Worksheets[4].Cells["C6"].Value = "Year";
                workbookView1.ActiveWorkbook.Worksheets[4].Cells["D6"].Value = "Gross profit (without tax)";
                workbookView1.ActiveWorkbook.Worksheets[4].Cells["E6"].Value = "Net profit (incl. tax)";
                workbookView1.ActiveWorkbook.Worksheets[4].Cells["F6"].Value = "Discounted";
                workbookView1.ActiveWorkbook.Worksheets[4].Cells["G6"].Value = "Cumulative";
                workbookView1.ActiveWorkbook.Worksheets[4].Cells["H6"].Value = "Payback time";
                workbookView1.ActiveWorkbook.Worksheets[4].Cells["C55"].Value = "Financial viability";
                workbookView1.ActiveWorkbook.Worksheets[4].Cells["C56"].Value = "Internal rate of return (IRR)";
                workbookView1.ActiveWorkbook.Worksheets[4].Cells["C57"].Value = "Net present value (NPV)";
                workbookView1.ActiveWorkbook.Worksheets[4].Cells["C58"].Value = "Equity payback time";
                workbookView1.ActiveWorkbook.Worksheets[4].Cells["C59"].Value = "Benefit-cost ratio";
                workbookView1.ActiveWorkbook.Worksheets[4].Cells["G58"].Value = "yr";


                // Two copies of the viability block in the helper sheet, at rows 76 to 80 and 83
                // to 87, get the same labels.
                workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["C76"].Value = "Financial viability";
                workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["C77"].Value = "Internal rate of return (IRR)";
                workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["C78"].Value = "Net present value (NPV)";
                workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["C79"].Value = "Equity payback time";
                workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["C80"].Value = "Benefit-cost ratio";
                workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G79"].Value = "yr";


                workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["C83"].Value = "Financial viability";
                workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["C84"].Value = "Internal rate of return (IRR)";
                workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["C85"].Value = "Net present value (NPV)";
                workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["C86"].Value = "Equity payback time";
                workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["C87"].Value = "Benefit-cost ratio";
                workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G88"].Value = "yr";

                // SheetStatusTxtBx starts on the first sheet's English name, matching the rename
                // above.
                SheetStatusTxtBx.Text = "Basic data";

                workbookView1.ReleaseLock();
            }
            #endregion

            // Both mouse move and mouse wheel go to the zoom-sync handler. A move carries Delta 0
            // and so takes its last branch, which re-applies zumiranje while a modifier key is
            // held.
            this.MouseMove += new MouseEventHandler(FormaAnalizaProjekta_MouseWheel);
            this.MouseWheel += new MouseEventHandler(FormaAnalizaProjekta_MouseWheel);
            this.KeyDown += new KeyEventHandler(FormaAnalizaProjekta_KeyDown);
            // With KeyPreview, the form's KeyDown and KeyUp handlers also run for keys pressed
            // while the workbook view has focus.
            this.KeyPreview = true;
            zumiranje = 100;

            // Goes through normalViewBtn_Click, so the view, the zoom buttons and ZoomTxtBx start
            // in the 100% state.
            normalViewBtn.PerformClick();
            workbookView1.GetLock();

            try
            {
                // Zakljucaj runs once on the freshly localized workbook; the rebuild paths call it
                // again at their end.
                Klasa_Zakljucavanje.Zakljucaj(workbookView1);
                // The key handlers keep restoring the text captured here, and an empty clipboard
                // becomes a single space. If reading the clipboard throws, clipbrd stays empty and
                // the handlers fall back to a space.
                clipbrd = Clipboard.GetText();
                if (clipbrd.Length == 0) clipbrd = " ";
            }
            catch
            {
            }
            finally
            { 
                workbookView1.ReleaseLock();
            }



        }//Konstruktor
        #endregion
        /// <summary>
        /// Records the primary screen size and sets the arrow cursor; its jezik 1 block only takes
        /// and releases the lock.
        /// </summary>
        private void AnalizaProjekta_Load(object sender, EventArgs e)
        {
            if (Klasa_Eventi.jezik == 1)
            {
                workbookView1.GetLock();
                try
                {
                }
                catch
                {
                }
                finally
                { workbookView1.ReleaseLock(); }
            }
            Cursor = Cursors.Arrow;
            deskHeight = Screen.PrimaryScreen.Bounds.Height;
            deskWidth = Screen.PrimaryScreen.Bounds.Width;
           
            Cursor = Cursors.Arrow;

        }
       
        #region Gumbi  
        /// <summary>
        /// Prepares and shows the save dialog. The file itself is written by
        /// saveFileDialog1_FileOk, which the dialog raises when the user confirms a name.
        /// </summary>
        private void SaveALLbtn_Click(object sender, EventArgs e)
        {
            workbookView1.GetLock();
            try
            {
                // When _NacinUnosa reads "1" (manual input), the entries in RucniUnos are pushed
                // into the helper column first so the saved file carries them. An empty cell here
                // has a null Value, so ToString throws and the empty catch skips the whole dialog.
                if(workbookView1.ActiveWorkbook.Worksheets[1].Cells["_NacinUnosa"].Value.ToString() == "1")
                {
                    for (int i = 0; i < RucniUnos.Length; i++)
                    {
                        // Cells[row, column] is zero-based: row 7 + i and column 7 is H8 for i = 0
                        // and H32 for i = 24. The values are written as strings made by
                        // Convert.ToString.
                        workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet1"].Cells[7 + i, 7].Value = Convert.ToString(RucniUnos[i]);
                    }
                }
                saveFileDialog1.AddExtension = true;
                if (Klasa_Eventi.jezik == 0)
                {
                    saveFileDialog1.Title = "Pohrana paramtara (*.xml)";
                }
                else
                {
                    saveFileDialog1.Title = "Save parameters (*.xml)";
                }
                // The dialog starts in the user's documents folder.
                saveFileDialog1.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                saveFileDialog1.Filter = "*.xml|*.xml";
                // The dialog result is not checked here. Saving happens only through the FileOk
                // event, which a cancel does not raise.
                saveFileDialog1.ShowDialog();
            }
            catch
            {

            }
            finally
            { workbookView1.ReleaseLock(); }
        }
        #region Print
        /// <summary>
        /// Prints three sheets as one job after the user confirms a printer in the dialog.
        /// </summary>
        private void printBtn_Click(object sender, EventArgs e)
        {
            workbookView1.GetLock();

            try
            {
                // Pages print in list order: Ulazni 1, Ulazni 2, then Izlazni 1.
                System.Collections.Generic.List<IPrintable> pages = new System.Collections.Generic.List<IPrintable>();

                pages.Add(workbookView1.ActiveWorkbook.Worksheets["Ulazni 1"]);
                pages.Add(workbookView1.ActiveWorkbook.Worksheets["Ulazni 2"]);
                pages.Add(workbookView1.ActiveWorkbook.Worksheets["Izlazni 1"]);

                // The print document is disposed when the block ends, whether printing ran or the
                // dialog was cancelled.
                using (WorkbookPrintDocument wbpd = new WorkbookPrintDocument(pages))
                {
                    // A new PrintDialog is built on each click; the designer's printDialog1 and
                    // printDocument1 take no part in this path.
                    PrintDialog pdlg = new PrintDialog();
                    pdlg.Document = wbpd;

                    if (pdlg.ShowDialog(this) == DialogResult.OK)
                    {
                        wbpd.Print();
                    }
                    else
                    {
                    }
                }
            }
            catch
            {
            }
            finally
            {
                workbookView1.ReleaseLock();
            }

        }
        #endregion
        /// <summary>
        /// Moves forward one sheet. sheetStat is incremented first, then the matching
        /// Worksheets[sheetStat - 1] is named in SheetStatusTxtBx and selected. Only targets 2 to 5
        /// are handled. Example: from 4, a click sets 5, shows Worksheets[4], and the text change
        /// disables iduciSheetBtn.
        /// </summary>
        private void iduciSheetBtn_Click(object sender, EventArgs e)
        {
            sheetStat++;
            workbookView1.GetLock();
            try
            {
                if (sheetStat == 5)
                {
                    // Writing the text raises statusSheetTxt_TextChanged, which updates the paging
                    // buttons before Select runs.
                    SheetStatusTxtBx.Text = workbookView1.ActiveWorkbook.Worksheets[4].Name; 
                   
                    workbookView1.ActiveWorkbook.Worksheets[4].Select();
                }
                if (sheetStat == 4)
                {
                    SheetStatusTxtBx.Text = workbookView1.ActiveWorkbook.Worksheets[3].Name;
                   
                    workbookView1.ActiveWorkbook.Worksheets[3].Select();
                }
                if (sheetStat == 3)
                {
                    SheetStatusTxtBx.Text = workbookView1.ActiveWorkbook.Worksheets[2].Name;
                    
                    workbookView1.ActiveWorkbook.Worksheets[2].Select();
                }
                if (sheetStat == 2)
                {
                    SheetStatusTxtBx.Text = workbookView1.ActiveWorkbook.Worksheets[1].Name;
                    
                    workbookView1.ActiveWorkbook.Worksheets[1].Select();
                }
            }
            finally { workbookView1.ReleaseLock(); }
         }

        /// <summary>
        /// Goes back one sheet in the same way as iduciSheetBtn_Click. Targets 1 to 4 are handled,
        /// and statusSheetTxt_TextChanged disables prosliSheetBtn once position 1 is reached.
        /// </summary>
        private void prosliSheetBtn_Click(object sender, EventArgs e)
        {
            sheetStat--;
            workbookView1.GetLock();
            try
            {
                if (sheetStat == 4)
                {
                    SheetStatusTxtBx.Text = workbookView1.ActiveWorkbook.Worksheets[3].Name;
                   
                    workbookView1.ActiveWorkbook.Worksheets[3].Select();
                }
                if (sheetStat == 3)
                {
                    SheetStatusTxtBx.Text = workbookView1.ActiveWorkbook.Worksheets[2].Name;
                   
                    workbookView1.ActiveWorkbook.Worksheets[2].Select();
                }
                if (sheetStat == 2)
                {
                    SheetStatusTxtBx.Text = workbookView1.ActiveWorkbook.Worksheets[1].Name;
                    
                    workbookView1.ActiveWorkbook.Worksheets[1].Select();
                }
                if (sheetStat == 1)
                {
                    SheetStatusTxtBx.Text = workbookView1.ActiveWorkbook.Worksheets[0].Name;
                   
                    workbookView1.ActiveWorkbook.Worksheets[0].Select();
                }
            }
            finally
            { workbookView1.ReleaseLock(); }
        }
        #region Zoom
        /// <summary>
        /// Raises zumiranje by 10 while it is at most 390, then applies it through
        /// Klasa_Upravljanje.ZoomIN. From 390 a click gives 400; at 400 the next click leaves 400
        /// and disables the button. zoomOUTbtn is re-enabled on every click.
        /// </summary>
        private void zoomINbtn_Click(object sender, EventArgs e)
        {
            zoomOUTbtn.Enabled = true;
            if (zumiranje <= 390)
            {
                zumiranje = zumiranje + 10;
            }
            else if (zumiranje >= 390)
            {                
                    zoomINbtn.Enabled = false;
            }
            Klasa_Upravljanje.ZoomIN(workbookView1,zumiranje);
            ZoomTxtBx.Text = "Zoom: " + zumiranje.ToString() + "%";
        }

        /// <summary>
        /// Lowers zumiranje by 10 while it is at least 20, so 20 becomes 10; at 10 the next click
        /// leaves 10 and disables the button. The view is first passed to ZoomIN with 100 and then
        /// to ZoomOUT with the new value, and zoomINbtn is re-enabled on every click.
        /// </summary>
        private void zoomOUTbtn_Click(object sender, EventArgs e)
        {
            Klasa_Upravljanje.ZoomIN(workbookView1, 100);
            zoomINbtn.Enabled = true;
             if (zumiranje >= 20)
                 {
                    zumiranje = zumiranje - 10;
                }
             else if (zumiranje < 20)
                {
                    zoomOUTbtn.Enabled = false;    
                     
                }
             Klasa_Upravljanje.ZoomOUT(workbookView1,zumiranje);
             ZoomTxtBx.Text = "Zoom: " + zumiranje.ToString() + "%";
        }

        /// <summary>
        /// Returns to 100%: both zoom buttons are enabled, the view is refreshed at 100 through
        /// Klasa_Upravljanje.RefreshPogled, and the field and text box are reset.
        /// </summary>
        private void normalViewBtn_Click(object sender, EventArgs e)
        {
            workbookView1.GetLock();
            workbookView1.ReleaseLock();
            zoomOUTbtn.Enabled = true;
            zoomINbtn.Enabled = true;
            Klasa_Upravljanje.RefreshPogled(workbookView1, 100);
            zumiranje = 100;
            ZoomTxtBx.Text = "Zoom: 100%";
        }
        #endregion
        #endregion

        #region Form_Ovisne_Komande
        /// <summary>
        /// Keeps the layout in step with the form size. The workbook view fills the width less 40
        /// and the height less 195 below the 120-pixel toolbar band. The six button groups keep
        /// their x positions as a share of a 1205-pixel reference width, and any failure during the
        /// resize is ignored.
        /// </summary>
        private void AnalizaProjekta_ClientSizeChanged(object sender, EventArgs e)
        {
            try
            {
                workbookView1.Size = new Size(this.Size.Width - 40, this.Size.Height - 195);
                copyrightLabel.Location = new Point(this.Size.Width - 210, this.Size.Height - 55);
                productNameLabel.Location = new Point(10, this.Size.Height - 55);
                workbookView1.Location = new Point(12, 120);
                // Width / 1205d is a double ratio, so at width 2410 group1 lands at 353 * 2 = 706.
                // Integer division would collapse the ratio to 0 or 1.
                group1.Location = new Point((int)(353 * (this.Width / 1205d)), 4);
                group2.Location = new Point((int)(562 * (this.Width / 1205d)), 4);
                group3.Location = new Point((int)(689 * (this.Width / 1205d)), 4);
                group4.Location = new Point((int)(831 * (this.Size.Width / 1205d)), 4);
                group5.Location = new Point((int)(994 * (this.Size.Width / 1205d)), 4);
                group6.Location = new Point((int)(1106 * (this.Size.Width / 1205d)), 4);
            }
            catch { }
        }

        /// <summary>
        /// Every grow by faktor on enter must be matched by the same shrink on leave, or the
        /// button's size drifts.
        /// </summary>
        private void printBtn_MouseEnter(object sender, EventArgs e)
        {
            // Example with faktor 5: printBtn at 74 by 47 grows to 79 by 52 on enter, and
            // printBtn_MouseLeave takes it back to 74 by 47.
            printBtn.Size = new Size((int)(printBtn.Width+faktor), (int)(printBtn.Height+faktor));
        }

        /// <summary>
        /// The other buttons grow the same way, and each has a matching _MouseLeave handler below.
        /// </summary>
        private void OpeNbtn_MouseEnter(object sender, EventArgs e)
        {
            OpeNbtn.Size = new Size((int)(OpeNbtn.Width+faktor), (int)(OpeNbtn.Height+faktor));
        }

        private void infoBtn_MouseEnter(object sender, EventArgs e)
        {
            infoBtn.Size = new Size((int)(infoBtn.Width+faktor), (int)(infoBtn.Height+faktor));
        }

        private void izlazBtn_MouseEnter(object sender, EventArgs e)
        {
            izlazBtn.Size = new Size((int)(izlazBtn.Width+faktor), (int)(izlazBtn.Height+faktor));
        }

        private void zoomOUTbtn_MouseEnter(object sender, EventArgs e)
        {
            zoomOUTbtn.Size = new Size((int)(zoomOUTbtn.Width+faktor), (int)(zoomOUTbtn.Height+faktor));
        }

        private void normalViewBtn_MouseEnter(object sender, EventArgs e)
        {
            normalViewBtn.Size = new Size((int)(normalViewBtn.Width+faktor), (int)(normalViewBtn.Height+faktor));
        }

        private void zoomINbtn_MouseEnter(object sender, EventArgs e)
        {
            zoomINbtn.Size = new Size((int)(zoomINbtn.Width+faktor), (int)(zoomINbtn.Height+faktor));
        }

        private void iduciSheetBtn_MouseEnter(object sender, EventArgs e)
        {
            iduciSheetBtn.Size = new Size((int)(iduciSheetBtn.Width+faktor), (int)(iduciSheetBtn.Height+faktor));
        }

        private void prosliSheetBtn_MouseEnter(object sender, EventArgs e)
        {
            prosliSheetBtn.Size = new Size((int)(prosliSheetBtn.Width+faktor), (int)(prosliSheetBtn.Height+faktor));
        }

        private void SaveBtn_MouseEnter(object sender, EventArgs e)
        {
            // SaveBtn at 74 by 41 becomes 79 by 46 while the pointer is over it.
            SaveBtn.Size = new Size((int)(SaveBtn.Width + faktor), (int)(SaveBtn.Height + faktor));
        }

        private void SaveBtn_MouseLeave(object sender, EventArgs e)
        {
            // Shrinks by the same faktor. Because faktor is a whole number, the int casts lose
            // nothing and the size returns exactly.
            SaveBtn.Size = new Size((int)(SaveBtn.Width - faktor), (int)(SaveBtn.Height - faktor));
        }

        private void zoomOUTbtn_MouseLeave(object sender, EventArgs e)
        {
            zoomOUTbtn.Size = new Size((int)(zoomOUTbtn.Width - faktor), (int)(zoomOUTbtn.Height - faktor));
        }

        private void normalViewBtn_MouseLeave(object sender, EventArgs e)
        {
            normalViewBtn.Size = new Size((int)(normalViewBtn.Width - faktor), (int)(normalViewBtn.Height - faktor));
        }

        private void zoomINbtn_MouseLeave(object sender, EventArgs e)
        {
            zoomINbtn.Size = new Size((int)(zoomINbtn.Width - faktor), (int)(zoomINbtn.Height - faktor));
        }

        private void prosliSheetBtn_MouseLeave(object sender, EventArgs e)
        {
            prosliSheetBtn.Size = new Size((int)(prosliSheetBtn.Width - faktor), (int)(prosliSheetBtn.Height - faktor));
        }

        private void iduciSheetBtn_MouseLeave(object sender, EventArgs e)
        {
            iduciSheetBtn.Size = new Size((int)(iduciSheetBtn.Width - faktor), (int)(iduciSheetBtn.Height - faktor));
        }

        private void printBtn_MouseLeave(object sender, EventArgs e)
        {
            printBtn.Size = new Size((int)(printBtn.Width - faktor), (int)(printBtn.Height - faktor));
        }

        private void OpeNbtn_MouseLeave(object sender, EventArgs e)
        {
            OpeNbtn.Size = new Size((int)(OpeNbtn.Width - faktor), (int)(OpeNbtn.Height - faktor));
        }

        private void infoBtn_MouseLeave(object sender, EventArgs e)
        {
            infoBtn.Size = new Size((int)(infoBtn.Width - faktor), (int)(infoBtn.Height - faktor));
        }

        private void izlazBtn_MouseLeave(object sender, EventArgs e)
        {
            izlazBtn.Size = new Size((int)(izlazBtn.Width - faktor), (int)(izlazBtn.Height - faktor));
        }
        #endregion
        /// <summary>
        /// Runs when the active sheet tab changes. It sets sheetStat for Worksheets[0] to [4],
        /// writes a status text, then re-applies zumiranje so the new sheet shows at the same zoom.
        /// When another sheet is active, sheetStat and the text stay as they were.
        /// </summary>
        private void workbookView1_ActiveTabChanged(object sender, ActiveTabChangedEventArgs e)
        {
            IWorkbook workbook = workbookView1.ActiveWorkbook;
            if (workbook.ActiveSheet == workbookView1.ActiveWorkbook.Worksheets[0])
            {
                sheetStat = 1;
                // The Croatian literal is replaced at once. The text change fires
                // statusSheetTxt_TextChanged, which reads the sheetStat set just above and writes
                // the sheet's actual name, which is English after the constructor renames the
                // sheets.
                SheetStatusTxtBx.Text = "Osnovni podaci";
            }
            if (workbook.ActiveSheet == workbookView1.ActiveWorkbook.Worksheets[1])
            {
                sheetStat = 2;
                SheetStatusTxtBx.Text = "Prihodi";
            }
            if (workbook.ActiveSheet == workbookView1.ActiveWorkbook.Worksheets[2])
            {
                sheetStat = 3;
                SheetStatusTxtBx.Text = "Investicijski troškovi";
            }
            if (workbook.ActiveSheet == workbookView1.ActiveWorkbook.Worksheets[3])
            {
                sheetStat = 4;
                SheetStatusTxtBx.Text = "Operativni troškovi ";
            }
            if (workbook.ActiveSheet == workbookView1.ActiveWorkbook.Worksheets[4])
            {
                sheetStat = 5;
                SheetStatusTxtBx.Text = "Financijska analiza";
            }
            // Skipped while zumiranje is still 0, the value the field has until the constructor
            // sets 100.
            if (zumiranje > 0)
            {
                Klasa_Upravljanje.RefreshPogled(workbookView1, zumiranje);
            }
        }

        /// <summary>
        /// Re-derives the status text and paging buttons from sheetStat each time the text changes.
        /// Position 1 disables the back button, 5 disables the next button, and 2 to 4 enable both.
        /// </summary>
        private void statusSheetTxt_TextChanged(object sender, EventArgs e)
        {
            if (sheetStat == 5)
            {
                // Example: sheetStat 5 after iduciSheetBtn_Click writes the name of Worksheets[4],
                // disables iduciSheetBtn and enables prosliSheetBtn.
                SheetStatusTxtBx.Text = workbookView1.ActiveWorkbook.Worksheets[4].Name;
                
                   iduciSheetBtn.Enabled = false;
                
                    prosliSheetBtn.Enabled = true;
                
            }
            if (sheetStat == 4)
            {
                SheetStatusTxtBx.Text = workbookView1.ActiveWorkbook.Worksheets[3].Name;
                
                    iduciSheetBtn.Enabled = true;
                    
                        prosliSheetBtn.Enabled = true;
                
            }
            if (sheetStat == 3)
            {
                SheetStatusTxtBx.Text = workbookView1.ActiveWorkbook.Worksheets[2].Name;
                
                    iduciSheetBtn.Enabled = true;
                  
                    prosliSheetBtn.Enabled = true;

            }
            if (sheetStat == 2)
            {
                SheetStatusTxtBx.Text = workbookView1.ActiveWorkbook.Worksheets[1].Name;
                
                    iduciSheetBtn.Enabled = true;
                   
                        prosliSheetBtn.Enabled = true;
                
            }
            if(sheetStat==1)
            {
                SheetStatusTxtBx.Text = workbookView1.ActiveWorkbook.Worksheets[0].Name;
                
                    iduciSheetBtn.Enabled = true;
                    
                        prosliSheetBtn.Enabled = false;
                
            }
        }

        /// <summary>
        /// First layout after the form appears, using the same formulas as
        /// AnalizaProjekta_ClientSizeChanged. It also does the first load of RucniUnos from the
        /// helper sheet.
        /// </summary>
        private void AnalizaProjekta_Shown(object sender, EventArgs e)
        {
            workbookView1.GetLock();
            try
            {
                workbookView1.Size = new Size(this.Width - 40, this.Height - 195);
                workbookView1.Location = new Point(12, 120);
                copyrightLabel.Location = new Point(this.Size.Width - 210, this.Size.Height - 55);
                productNameLabel.Location = new Point(10, this.Size.Height - 55);
                group1.Location = new Point((int)(353 * (this.Width / 1205d)), 4);
                group2.Location = new Point((int)(562 * (this.Width / 1205d)), 4);
                group3.Location = new Point((int)(689 * (this.Width / 1205d)), 4);
                group4.Location = new Point((int)(831 * (this.Size.Width / 1205d)), 4);
                group5.Location = new Point((int)(994 * (this.Size.Width / 1205d)), 4);
                group6.Location = new Point((int)(1106 * (this.Size.Width / 1205d)), 4);

                 // Reads H8:H32 of Pomocni sheet1 into RucniUnos. An empty cell's null value
                 // converts to 0. A non-numeric text throws and stops the loop at that entry, and
                 // the empty catch absorbs it.
                 for (int i = 0; i < RucniUnos.Length; i++)
                 {
                     RucniUnos[i] = Convert.ToDouble(workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet1"].Cells[7 + i, 7].Value);
                 }

            }
            catch
            {
            }
            // The lock is released after the catch, so it is released on both paths.
            workbookView1.ReleaseLock();
        }
      
        #region SaveFile & OpenFile
        /// <summary>
        /// Writes the workbook's parameters to the chosen file through
        /// Klasa_PovezivanjeXML.SpremiXML. A failure shows a language-specific message with the
        /// exception text; e.Cancel is left unset, so the dialog still closes.
        /// </summary>
        public void saveFileDialog1_FileOk(Object sender, System.ComponentModel.CancelEventArgs e)
        {
            pathSpremanje = saveFileDialog1.FileName;
            workbookView1.GetLock();
            try
            {
                Klasa_PovezivanjeXML.SpremiXML(workbookView1, pathSpremanje);
            }
            catch (Exception ex)
            {
                if (Klasa_Eventi.jezik == 0) MessageBox.Show("Parametri nisu spremljeni! " + ex.Message);
                if (Klasa_Eventi.jezik == 1) MessageBox.Show("Parameters were not saved! " + ex.Message);
            }
            finally
            {
                workbookView1.ReleaseLock();
            }
        }
        /// <summary>
        /// Loads a parameter file, then rebuilds everything that depends on the loaded values:
        /// RucniUnos, the caps on E18 and E8, the E10 variant, the operating-cost table, the Income
        /// formulas, the financial tables sized by _VijekProjekta, and the cell locks on
        /// Worksheets[1]. workbookView1_ShapeAction runs the same steps one drop-down at a time.
        /// </summary>
        private void openFileDialog1_FileOk(Object sender, System.ComponentModel.CancelEventArgs e)
        {
            pathOtvaranje = openFileDialog1.FileName;
            workbookView1.GetLock();
            // Otkljucaj runs before loading; Zakljucaj follows at the end of the rebuild, or in
            // its catch when a step of the rebuild fails.
            Klasa_Zakljucavanje.Otkljucaj(workbookView1);
            try
            {
                // If OtvoriXML throws, the message is shown and the rebuild below still runs on
                // the workbook as it then stands.
                Klasa_PovezivanjeXML.OtvoriXML(workbookView1, pathOtvaranje);
            }
            catch
            {
                if (Klasa_Eventi.jezik == 0) MessageBox.Show("Neodgovarajući dokument!");
                if (Klasa_Eventi.jezik == 1) MessageBox.Show("Improper document!");
            }
            // Ranges for the lock steps at the end. Left empty, those steps lock H8:H32 and skip
            // the extra lock.
            string otkljucajCelije = "";
            string zakljucajCelije = "";
            try
            {
                // Reloads RucniUnos from the loaded helper column, so a later save writes back the
                // file's own entries.
                for (int i = 0; i < RucniUnos.Length; i++)
                {
                    RucniUnos[i] = Convert.ToDouble(workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet1"].Cells[7 + i, 7].Value);
                }
                
                // Keeps E18 on the first sheet below _VijekProjekta + 11. With _VijekProjekta 4, a
                // loaded 15 or more becomes "14". The same cap is applied to E8 on Worksheets[3]
                // just below, and workbookView1_CellEndEdit applies it to typed entries.
                if (Convert.ToInt32(workbookView1.ActiveWorkbook.Worksheets[0].Cells["E18"].Value) >= Convert.ToInt32(workbookView1.ActiveWorkbook.Worksheets[0].Cells["_VijekProjekta"].Value) + 11)
                {
                    workbookView1.ActiveWorkbook.Worksheets[0].Cells["E18"].Value = (Convert.ToInt32(workbookView1.ActiveWorkbook.Worksheets[1].Cells["_VijekProjekta"].Value) + 10).ToString();
                }
                if (Convert.ToInt32(workbookView1.ActiveWorkbook.Worksheets[3].Cells["E8"].Value) >= Convert.ToInt32(workbookView1.ActiveWorkbook.Worksheets[0].Cells["_VijekProjekta"].Value) + 11)
                {
                    workbookView1.ActiveWorkbook.Worksheets[3].Cells["E8"].Value = (Convert.ToInt32(workbookView1.ActiveWorkbook.Worksheets[1].Cells["_VijekProjekta"].Value) + 10).ToString();
                }
                // _DropDownOpciSheet picks column F for "1", G for "2" and H for anything else.
                // E10 takes row 27's value and format from that column; E11 and E12 take only the
                // formats of rows 28 and 29.
                if ((workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["_DropDownOpciSheet"].Value).ToString() == "1")
                {
                    workbookView1.ActiveWorkbook.Worksheets[0].Cells["E10"].Value = workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["F27"].Value;
                    workbookView1.ActiveWorkbook.Worksheets[0].Cells["E10"].NumberFormat = workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["F27"].NumberFormat;
                    workbookView1.ActiveWorkbook.Worksheets[0].Cells["E11"].NumberFormat = workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["F28"].NumberFormat;
                    workbookView1.ActiveWorkbook.Worksheets[0].Cells["E12"].NumberFormat = workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["F29"].NumberFormat;
                }
                else if ((workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["_DropDownOpciSheet"].Value).ToString() == "2")
                {
                    workbookView1.ActiveWorkbook.Worksheets[0].Cells["E10"].Value = workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G27"].Value;
                    workbookView1.ActiveWorkbook.Worksheets[0].Cells["E10"].NumberFormat = workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G27"].NumberFormat;
                    workbookView1.ActiveWorkbook.Worksheets[0].Cells["E11"].NumberFormat = workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G28"].NumberFormat;
                    workbookView1.ActiveWorkbook.Worksheets[0].Cells["E12"].NumberFormat = workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G29"].NumberFormat;
                }
                else
                {
                    workbookView1.ActiveWorkbook.Worksheets[0].Cells["E10"].Value = workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["H27"].Value;
                    workbookView1.ActiveWorkbook.Worksheets[0].Cells["E10"].NumberFormat = workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["H27"].NumberFormat;
                    workbookView1.ActiveWorkbook.Worksheets[0].Cells["E11"].NumberFormat = workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["H28"].NumberFormat;
                    workbookView1.ActiveWorkbook.Worksheets[0].Cells["E12"].NumberFormat = workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["H29"].NumberFormat;
                }
                // Worksheets[5] F13:F15 copy the formats just set on E10:E12, so both places show
                // the chosen variant's formatting.
                workbookView1.ActiveWorkbook.Worksheets[5].Cells["F13"].NumberFormat = workbookView1.ActiveWorkbook.Worksheets[0].Cells["E10"].NumberFormat;
                workbookView1.ActiveWorkbook.Worksheets[5].Cells["F14"].NumberFormat = workbookView1.ActiveWorkbook.Worksheets[0].Cells["E11"].NumberFormat;
                workbookView1.ActiveWorkbook.Worksheets[5].Cells["F15"].NumberFormat = workbookView1.ActiveWorkbook.Worksheets[0].Cells["E12"].NumberFormat;
                // Each link cell from G52 to G66 becomes a constant formula holding its current
                // value before C12:E21 on Worksheets[3] is deleted, because the old links point
                // into that range. The branch below then writes links to the rows where the table
                // lands.
                workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G63"].Formula = "=" + workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G63"].Value.ToString();
                workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G64"].Formula = "=" + workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G64"].Value.ToString();
                workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G65"].Formula = "=" + workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G65"].Value.ToString();
                workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G66"].Formula = "=" + workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G66"].Value.ToString();
                workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G57"].Formula = "=" + workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G57"].Value.ToString();
                workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G58"].Formula = "=" + workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G58"].Value.ToString();
                workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G59"].Formula = "=" + workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G59"].Value.ToString();
                workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G52"].Formula = "=" + workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G52"].Value.ToString();
                workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G53"].Formula = "=" + workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G53"].Value.ToString();
                // Option "1" has no lease rows. The table goes straight to C13:E17, G63:G66 link
                // to E14:E17, and the chart's top is set to 280.
                if (workbookView1.ActiveWorkbook.Worksheets[3].Cells["_NajamZemljista"].Value.ToString() == "1")
                {

                    // Deleting with shift up pulls the cells below row 21 up by ten rows before
                    // the table is pasted back in.
                    workbookView1.ActiveWorkbook.Worksheets[3].Cells["C12:E21"].Delete(DeleteShiftDirection.Up);
                    // Formulas and number formats are pasted in two passes from the named block
                    // TablicaOperativni. PasteType.All is not used, so the rest of the
                    // destination's formatting stays.
                    workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["TablicaOperativni"].Copy(workbookView1.ActiveWorkbook.Worksheets[3].Cells["C13:E17"], PasteType.Formulas, PasteOperation.None, false, false);
                    workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["TablicaOperativni"].Copy(workbookView1.ActiveWorkbook.Worksheets[3].Cells["C13:E17"], PasteType.NumberFormats, PasteOperation.None, false, false);

                    // The formulas quote the sheet by its visible name, which the English
                    // constructor renamed, so the reference text depends on jezik.
                    if (Klasa_Eventi.jezik == 0)
                    {
                        workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G63"].Formula = "='Operativni troškovi'!E14";
                        workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G64"].Formula = "='Operativni troškovi'!E15";
                        workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G65"].Formula = "='Operativni troškovi'!E16";
                        workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G66"].Formula = "='Operativni troškovi'!E17";
                    }
                    else
                    {
                        workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G63"].Formula = "='Operating costs'!E14";
                        workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G64"].Formula = "='Operating costs'!E15";
                        workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G65"].Formula = "='Operating costs'!E16";
                        workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G66"].Formula = "='Operating costs'!E17";
                    }
                    // The chart's top moves with the table: 280 here, 300 with two lease rows, 330
                    // with three.
                    workbookView1.ActiveWorkbook.Worksheets[3].Shapes[0].Top =280;
                }
                else if (workbookView1.ActiveWorkbook.Worksheets[3].Cells["_NajamZemljista"].Value.ToString() == "2")
                {
                    if (Klasa_Eventi.jezik == 0)
                    {
                        workbookView1.ActiveWorkbook.Worksheets[3].Cells["C12:E21"].Delete(DeleteShiftDirection.Up);
                        // Values only: the helper's labels and current numbers are placed, and
                        // G52:G53 are linked to the new cells right after.
                        workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["E52:G53"].Copy(workbookView1.ActiveWorkbook.Worksheets[3].Cells["C12:E13"], PasteType.Values, PasteOperation.None, false, false);
                        workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["TablicaOperativni"].Copy(workbookView1.ActiveWorkbook.Worksheets[3].Cells["C15:E19"], PasteType.NumberFormats, PasteOperation.None, false, false);
                        workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["TablicaOperativni"].Copy(workbookView1.ActiveWorkbook.Worksheets[3].Cells["C15:E19"], PasteType.Formulas, PasteOperation.None, false, false);

                        workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G52"].Formula = "='Operativni troškovi'!E12";
                       workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G53"].Formula = "='Operativni troškovi'!E13";
                       workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G63"].Formula = "='Operativni troškovi'!E16";
                       workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G64"].Formula = "='Operativni troškovi'!E17";
                       workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G65"].Formula = "='Operativni troškovi'!E18";
                       workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G66"].Formula = "='Operativni troškovi'!E19";
                        
                        workbookView1.ActiveWorkbook.Worksheets[3].Shapes[0].Top = 300;
                    }
                    if (Klasa_Eventi.jezik == 1)
                    {
                        workbookView1.ActiveWorkbook.Worksheets[3].Cells["C12:E21"].Delete(DeleteShiftDirection.Up);
                        workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["E52:G53"].Copy(workbookView1.ActiveWorkbook.Worksheets[3].Cells["C12:E13"], PasteType.Values, PasteOperation.None, false, false);
                        workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["TablicaOperativni"].Copy(workbookView1.ActiveWorkbook.Worksheets[3].Cells["C15:E19"], PasteType.NumberFormats, PasteOperation.None, false, false);
                        workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["TablicaOperativni"].Copy(workbookView1.ActiveWorkbook.Worksheets[3].Cells["C15:E19"], PasteType.Formulas, PasteOperation.None, false, false);

                        workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G52"].Formula = "='Operating costs'!E12";
                        workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G53"].Formula = "='Operating costs'!E13";
                        workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G63"].Formula = "='Operating costs'!E16";
                        workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G64"].Formula = "='Operating costs'!E17";
                        workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G65"].Formula = "='Operating costs'!E18";
                        workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G66"].Formula = "='Operating costs'!E19";
                        
                        workbookView1.ActiveWorkbook.Worksheets[3].Shapes[0].Top = 300;
                    }
                }
                else
                {
                    // Any other option: the three rows E57:G59 go to C12 and the table to C16:E20.
                    // G57:G59 link to E12:E14, G63:G66 link to E17:E20, and the chart's top is
                    // 330.
                    if (Klasa_Eventi.jezik == 0)
                    {

                        workbookView1.ActiveWorkbook.Worksheets[3].Cells["C12:E21"].Delete(DeleteShiftDirection.Up);
                        workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["E57:G59"].Copy(workbookView1.ActiveWorkbook.Worksheets[3].Cells["C12:E13"], PasteType.Values, PasteOperation.None, false, false);
                        workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["TablicaOperativni"].Copy(workbookView1.ActiveWorkbook.Worksheets[3].Cells["C16:E20"], PasteType.Formulas, PasteOperation.None, false, false);
                        workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["TablicaOperativni"].Copy(workbookView1.ActiveWorkbook.Worksheets[3].Cells["C16:E20"], PasteType.NumberFormats, PasteOperation.None, false, false);
                        workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G57"].Formula = "='Operativni troškovi'!E12";
                        workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G58"].Formula = "='Operativni troškovi'!E13";
                        workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G59"].Formula = "='Operativni troškovi'!E14";
                        workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G63"].Formula = "='Operativni troškovi'!E17";
                        workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G64"].Formula = "='Operativni troškovi'!E18";
                        workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G65"].Formula = "='Operativni troškovi'!E19";
                        workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G66"].Formula = "='Operativni troškovi'!E20";
                        workbookView1.ActiveWorkbook.Worksheets[3].Shapes[0].Top = 330;
                    }
                    if (Klasa_Eventi.jezik == 1)
                    {
                        workbookView1.ActiveWorkbook.Worksheets[3].Cells["C12:E21"].Delete(DeleteShiftDirection.Up);
                        workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["E57:G59"].Copy(workbookView1.ActiveWorkbook.Worksheets[3].Cells["C12:E13"], PasteType.Values, PasteOperation.None, false, false);
                        workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["TablicaOperativni"].Copy(workbookView1.ActiveWorkbook.Worksheets[3].Cells["C16:E20"], PasteType.Formulas, PasteOperation.None, false, false);
                        workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["TablicaOperativni"].Copy(workbookView1.ActiveWorkbook.Worksheets[3].Cells["C16:E20"], PasteType.NumberFormats, PasteOperation.None, false, false);
                        workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G57"].Formula = "='Operating costs'!E12";
                        workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G58"].Formula = "='Operating costs'!E13";
                        workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G59"].Formula = "='Operating costs'!E14";
                        workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G63"].Formula = "='Operating costs'!E17";
                        workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G64"].Formula = "='Operating costs'!E18";
                        workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G65"].Formula = "='Operating costs'!E19";
                        workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G66"].Formula = "='Operating costs'!E20";
                        workbookView1.ActiveWorkbook.Worksheets[3].Shapes[0].Top = 330;
                    }
                }
                // Fills Worksheets[1] H8:H32 (zero-based rows 7 to 31, column 7) with one R1C1
                // formula. In each row, a year in column G above E7 gives 'Pomocni sheet1'!B1.
                // Otherwise, E10 equal to B9 of that sheet takes column H of the same row, which
                // holds the manual entries; equal to B10 takes column I; any other text takes
                // column J.
                workbookView1.ActiveWorkbook.Worksheets[1].Cells[7, 7, 31, 7].FormulaR1C1 = "=IF(RC[-1] > R7C5; 'Pomocni sheet1'!R1C2; IF(R10C5 = 'Pomocni sheet1'!R9C2; 'Pomocni sheet1'!RC8; IF(R10C5 ='Pomocni sheet1'!R10C2; 'Pomocni sheet1'!RC9; 'Pomocni sheet1'!RC10 ) ))";

                // In manual mode (_NacinUnosa 1), the cells H8 to H(_VijekProjekta + 18) are
                // unlocked later. _VijekProjekta 1 gives H8:H19, which is 12 rows, and 14 gives
                // H8:H32, all 25 entries.
                if (Convert.ToInt32(workbookView1.ActiveWorkbook.Worksheets[0].Cells["_NacinUnosa"].Value) == 1)
                {
                    otkljucajCelije = "H8:H" + (Convert.ToInt32(workbookView1.ActiveWorkbook.Worksheets[0].Cells["_VijekProjekta"].Value)+18).ToString(); 
                }
                // Klasa_Upravljanje.Bojaj runs on sheet index 0 before the financial tables are
                // rebuilt.
                Klasa_Upravljanje.Bojaj(workbookView1, 0);

                // FinTablica is pasted starting at column C, row 40 + _VijekProjekta.
                // FinTablica2 goes to sheet index 7 at column B, six rows further down. Example: 9
                // gives C49 and B55.
                int redFinTablice = 40 + Convert.ToInt32(workbookView1.ActiveWorkbook.Worksheets[0].Cells["_VijekProjekta"].Value);
                string kopirajC = "C" + redFinTablice.ToString();
                string kopirajB = "B" + (redFinTablice + 6).ToString();
                // The chart on Worksheets[4] is placed below the table, scaled by C9's row height.
                // With height 15 and _VijekProjekta 4, its top is 15 * 15 + 130 = 355 points.
                workbookView1.ActiveWorkbook.Worksheets[4].Shapes[0].Top = workbookView1.ActiveWorkbook.Worksheets[4].Cells["C9"].RowHeight * (Convert.ToInt32(workbookView1.ActiveWorkbook.Worksheets[0].Cells["_VijekProjekta"].Value) + 11) + 130;

                // Zero-based ranges: B39:I61 on Worksheets[4] is removed with shift up, and
                // B39:I72 on Worksheets[7] with shift left. Both areas contain the rows where the
                // tables are pasted, at row 40 + _VijekProjekta.
                workbookView1.ActiveWorkbook.Worksheets[4].Cells[38, 1, 60, 8].Delete(DeleteShiftDirection.Up);
                workbookView1.ActiveWorkbook.Worksheets[7].Cells[38, 1, 71, 8].Delete(DeleteShiftDirection.Left);

                // Shapes 0, 2 and 6 on Worksheets[7] move up one C9 row height for each step of
                // _VijekProjekta below 13; shape 3 uses 15 instead. With height 15 and
                // _VijekProjekta 10, shape 0 goes to 675.3 - 45 = 630.3, and values above 13 move
                // the shapes down.
                workbookView1.ActiveWorkbook.Worksheets[7].Shapes[0].Top = 675.3 - workbookView1.ActiveWorkbook.Worksheets[4].Cells["C9"].RowHeight * (13 - Convert.ToInt32(workbookView1.ActiveWorkbook.Worksheets[0].Cells["_VijekProjekta"].Value));
                workbookView1.ActiveWorkbook.Worksheets[7].Shapes[2].Top = 628 - workbookView1.ActiveWorkbook.Worksheets[4].Cells["C9"].RowHeight * (13 - Convert.ToInt32(workbookView1.ActiveWorkbook.Worksheets[0].Cells["_VijekProjekta"].Value));
                workbookView1.ActiveWorkbook.Worksheets[7].Shapes[6].Top = 630.8 - workbookView1.ActiveWorkbook.Worksheets[4].Cells["C9"].RowHeight * (13 - Convert.ToInt32(workbookView1.ActiveWorkbook.Worksheets[0].Cells["_VijekProjekta"].Value));
                workbookView1.ActiveWorkbook.Worksheets[7].Shapes[3].Top = 980.5 - workbookView1.ActiveWorkbook.Worksheets[4].Cells["C9"].RowHeight * (15 - Convert.ToInt32(workbookView1.ActiveWorkbook.Worksheets[0].Cells["_VijekProjekta"].Value));
                // Repeats the manual-mode branch and adds a lock range after the used rows. With
                // _VijekProjekta 12, H8:H30 is unlocked and H31:H33 is locked.
                if (Convert.ToInt32(workbookView1.ActiveWorkbook.Worksheets[0].Cells["_NacinUnosa"].Value) == 1)
                {
                    workbookView1.ActiveWorkbook.Worksheets[1].Cells[7, 7, 31, 7].FormulaR1C1 = "=IF(RC[-1] > R7C5; 'Pomocni sheet1'!R1C2; IF(R10C5 = 'Pomocni sheet1'!R9C2; 'Pomocni sheet1'!RC8; IF(R10C5 ='Pomocni sheet1'!R10C2; 'Pomocni sheet1'!RC9; 'Pomocni sheet1'!RC10 ) ))";
                    otkljucajCelije = "H8:H" + (Convert.ToInt32(workbookView1.ActiveWorkbook.Worksheets[0].Cells["_VijekProjekta"].Value)+18).ToString(); 
                    zakljucajCelije = "H" + (Convert.ToInt32(workbookView1.ActiveWorkbook.Worksheets[0].Cells["_VijekProjekta"].Value)+19).ToString() + ":H33";
                   
                }

                try
                {
                    // The blocks are pasted whole, formulas and formats; their formulas name their
                    // sheets, so the placed tables compute the same and refer to nothing in the
                    // helper sheet. A failure of either paste is ignored and the rest of the
                    // rebuild still runs.
                    workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["FinTablica2"].Copy(workbookView1.ActiveWorkbook.Worksheets[7].Cells[kopirajB], PasteType.All, PasteOperation.None, false, false);
                    workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["FinTablica"].Copy(workbookView1.ActiveWorkbook.Worksheets[4].Cells[kopirajC], PasteType.All, PasteOperation.None, false, false);
                }
                catch
                { }
                // Recorded only when everything above succeeded. modelPrije is what the next Drop
                // Down 4 change checks.
                najamZemljistaPrije = workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet1"].Cells["_NajamZemljista"].Value.ToString();
                trajanjePrije = Convert.ToInt32(workbookView1.ActiveWorkbook.Worksheets[0].Cells["_VijekProjekta"].Value) + 11;
                modelPrije = Convert.ToInt32(workbookView1.ActiveWorkbook.Worksheets[0].Cells["_NacinUnosa"].Value);

                // Zakljucaj runs first, and the range calls after it adjust column H of
                // Worksheets[1]. In manual mode the lifetime rows are unlocked; otherwise H8:H32
                // is locked. When zakljucajCelije is set, the rows after the lifetime are locked
                // as well.
                Klasa_Zakljucavanje.Zakljucaj(workbookView1);

                if ((Convert.ToInt32(workbookView1.ActiveWorkbook.Worksheets[0].Cells["_NacinUnosa"].Value)==1)&&(otkljucajCelije != "")) Klasa_Zakljucavanje.OtkljucajCelije(workbookView1, 1, otkljucajCelije);
                else
                    Klasa_Zakljucavanje.ZakljucajCelije(workbookView1, 1, "H8:H32");
                if (zakljucajCelije != "") Klasa_Zakljucavanje.ZakljucajCelije(workbookView1, 1, zakljucajCelije);
                

            }
          catch
            {
                Klasa_Zakljucavanje.Zakljucaj(workbookView1);
                if (Klasa_Eventi.jezik == 0) MessageBox.Show("Neodgovarajući dokument!");
                if (Klasa_Eventi.jezik == 1) MessageBox.Show("Improper document!");
            }
            // Released after both the success path and the catch.
            workbookView1.ReleaseLock();

        }
        /// <summary>
        /// While a modifier key is held, keeps zumiranje, ZoomTxtBx and the zoom buttons in step
        /// with the view's own zoom; with no modifier it does nothing. A wheel turn up below 400,
        /// or down at 10 or more, copies ActiveWorksheetWindowInfo.Zoom. Any other case re-applies
        /// zumiranje through RefreshPogled.
        /// </summary>
        private void FormaAnalizaProjekta_MouseWheel(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (Control.ModifierKeys != Keys.None)
            {
                IWorksheetWindowInfo isheetwinf = workbookView1.ActiveWorksheetWindowInfo;
                if (e.Delta > 0 && zumiranje < 400)
                {
                    zumiranje = isheetwinf.Zoom;
                    ZoomTxtBx.Text = "Zoom: " + zumiranje.ToString() + "%";
                    if (zumiranje > 10 && zumiranje < 400)
                    {
                        zoomINbtn.Enabled = true;
                        zoomOUTbtn.Enabled = true;
                    }
                    // At the edges one button is disabled: a read of 400 disables zoomINbtn and a
                    // read of 10 disables zoomOUTbtn. Values strictly between enable both.
                    if (zumiranje == 400)
                    {
                        zoomINbtn.Enabled = false;
                    }
                    else if (zumiranje == 10)
                    {
                        zoomOUTbtn.Enabled = false;
                    }
                }
                else if (e.Delta < 0 && zumiranje >= 10)
                {
                    zumiranje = isheetwinf.Zoom;
                    ZoomTxtBx.Text = "Zoom: " + zumiranje.ToString() + "%";
                    if (zumiranje > 10 && zumiranje < 400)
                    {
                        zoomINbtn.Enabled = true;
                        zoomOUTbtn.Enabled = true;
                    }
                    if (zumiranje == 400)
                    {
                        zoomINbtn.Enabled = false;
                    }
                    else if (zumiranje == 10)
                    {
                        zoomOUTbtn.Enabled = false;
                    }

                }
                else
                {
                    Klasa_Upravljanje.RefreshPogled(workbookView1, zumiranje);
                }
            }
        }
        #endregion
        #region INFO,IZLAZ,LOGO
        /// <summary>
        /// Shows FormaPomoc modally, centred on screen, and disposes it when it closes.
        /// </summary>
        public void infoBtn_Click(object sender, EventArgs e)
        {
            using (FormaPomoc pomoc = new FormaPomoc())
            {
                pomoc.StartPosition = FormStartPosition.CenterScreen;
                pomoc.ShowDialog();
            }
        }
        /// <summary>
        /// Opens a web page through the shell, with a different address when jezik is 0. Any
        /// failure to start it is ignored. The status-strip, label and picture handlers below share
        /// this body.
        /// </summary>
        private void logobtn_Click(object sender, EventArgs e)
        {
            try
            {
                if (Klasa_Eventi.jezik == 0)System.Diagnostics.Process.Start("http://www.example-company.example/index-hr.html");
                else System.Diagnostics.Process.Start("http://www.example-company.example/");
                
            }
            catch { }
        }
        private void workbookView1_RangeSelectionChanged(object sender, RangeSelectionChangedEventArgs e)
        {
        }
        /// <summary>
        /// Closes the form; the context-menu item toolStripMenuItem5 does the same.
        /// </summary>
        private void izlazBtn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void izlazToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
#region Izbornik
        private void printPreviewToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void ispisToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The context-menu items forward to the toolbar buttons through PerformClick, so each
        /// action has one implementation.
        /// </summary>
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            SaveBtn.PerformClick();
        }

        /// <summary>
        /// otvoriToolStripMenuItem is the "Otvori"/"Load" item; it forwards to
        /// OpeNbtn.
        /// </summary>
        private void otvoriToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpeNbtn.PerformClick();
        }

        private void pomoćToolStripMenuItem_Click(object sender, EventArgs e)
        {
            infoBtn.PerformClick();
        }

        /// <summary>
        /// Context-menu item that opens the language-specific web page, like logobtn_Click.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                if (Klasa_Eventi.jezik == 0) System.Diagnostics.Process.Start("http://www.example-company.example/index-hr.html");
                else System.Diagnostics.Process.Start("http://www.example-company.example/");
            }
            catch { }
        }

        /// <summary>
        /// Undo through the view's command manager while holding the lock; any exception from it is
        /// swallowed.
        /// </summary>
        private void undoctrlZToolStripMenuItem_Click(object sender, EventArgs e)
        {
            workbookView1.GetLock(); try
            {
                workbookView1.ActiveCommandManager.Undo();
            }
            catch
            { }
            finally
            { workbookView1.ReleaseLock(); }
        }

        private void redoctrlYToolStripMenuItem_Click(object sender, EventArgs e)
        {
            workbookView1.GetLock(); try
            {
                workbookView1.ActiveCommandManager.Redo();
            }
            catch
            { }
            finally
            { workbookView1.ReleaseLock(); }
        }
        /// <summary>
        /// Runs when a cell edit is committed. It records manual entries into RucniUnos and keeps
        /// the three E10 variants in the helper sheet consistent. It also caps the E18 and E8 year
        /// entries by assigning e.Entry before they are stored.
        /// </summary>
        private void workbookView1_CellEndEdit(object sender, SpreadsheetGear.Windows.Forms.CellEndEditEventArgs e)
        {
            SpreadsheetGear.IRange target = e.RangeSelection;
            // IRange.Row and Column are zero-based: column 7 is H and rows 7 to 31 are H8:H32. So
            // H8 maps to RucniUnos[0] and H32 to RucniUnos[24].
            if ((workbookView1.ActiveWorkbook.ActiveSheet == workbookView1.ActiveWorkbook.Worksheets[1]) && target.Column == 7 && target.Row > 6 && target.Row < 32)
            {
                try
                {
                    // The entry is parsed with the current culture. A non-numeric entry shows the
                    // message and leaves RucniUnos unchanged, while the cell still takes the typed
                    // text.
                    RucniUnos[(target.Row - 7)] = Convert.ToDouble(e.Entry);
                }
                catch
                {
                    MessageBox.Show("Unos mora biti brojčana vrijednost!", "Krivi unos");
                }
            }
            // A typed E10 goes into row 27 of the column chosen by _DropDownOpciSheet. Row 27 of
            // the other two columns takes the chosen column's rows 28 and 29 as plain values.
            // Example for option "2": G27 gets the entry, F27 gets G28, and H27 gets G29.
            if ((target.Address == workbookView1.ActiveWorkbook.Worksheets[0].Cells["E10"].Address) && (workbookView1.ActiveWorkbook.ActiveSheet == workbookView1.ActiveWorkbook.Worksheets[0]))
            {
                        if ((workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["_DropDownOpciSheet"].Value).ToString() == "1")
                        {
                            workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["F27"].Value = e.Entry;
                             workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G27"].Value = workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["F28"].Value;
                             workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["H27"].Value = workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["F29"].Value;
                        }
                        else if ((workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["_DropDownOpciSheet"].Value).ToString() == "2")
                        {
                            workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G27"].Value = e.Entry;
                            workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["F27"].Value = workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G28"].Value;
                            workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["H27"].Value = workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G29"].Value;
                        }
                        else if ((workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["_DropDownOpciSheet"].Value).ToString() == "3")
                        {
                            workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["H27"].Value = e.Entry;
                            workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["F27"].Value = workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["H28"].Value;
                            workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G27"].Value = workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["H29"].Value;
                        }
            }

            // After an E8 edit, the two non-chosen row-27 cells are turned back into formulas on
            // the chosen column's rows 28 and 29. For example, option "1" sets G27 to =F28 and H27
            // to =F29, so they follow the new value instead of keeping values copied earlier.
            if ((target.Address == workbookView1.ActiveWorkbook.Worksheets[0].Cells["E8"].Address) && (workbookView1.ActiveWorkbook.ActiveSheet == workbookView1.ActiveWorkbook.Worksheets[0]))
            {
                    if ((workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["_DropDownOpciSheet"].Value).ToString() == "1")
                    {
                        workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G27"].Formula = "=F28";
                        workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["H27"].Formula = "=F29";
                    }
                    else if ((workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["_DropDownOpciSheet"].Value).ToString() == "2")
                    {
                        workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["F27"].Formula = "=G28";
                        workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["H27"].Formula = "=G29";
                    }
                    else if ((workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["_DropDownOpciSheet"].Value).ToString() == "3")
                    {
                       workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["F27"].Formula = "=H28";
                       workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G27"].Formula = "=H29";
                    }
            }
            if ((workbookView1.ActiveWorkbook.ActiveSheet == workbookView1.ActiveWorkbook.Worksheets[0]) && (target.Address == workbookView1.ActiveWorkbook.Worksheets[0].Cells["E18"].Address))
            {
                try
                {
                    if (target.Address == workbookView1.ActiveWorkbook.Worksheets[0].Cells["E18"].Address)
                    {
                        // An entry at or above _VijekProjekta + 11 is reported and replaced by
                        // _VijekProjekta + 10 before it reaches the cell, since assigning e.Entry
                        // changes what is committed. A non-numeric entry throws in Convert.ToInt32
                        // and passes without this check.
                        if (Convert.ToInt32(e.Entry) >= (Convert.ToInt32(workbookView1.ActiveWorkbook.Worksheets[1].Cells["_VijekProjekta"].Value) +11))
                        {
                            MessageBox.Show("Vrijednost vremena otplate kredita mora biti manja od " + (Convert.ToInt32(workbookView1.ActiveWorkbook.Worksheets[1].Cells["_VijekProjekta"].Value)+11));
                           e.Entry = (Convert.ToInt32(workbookView1.ActiveWorkbook.Worksheets[1].Cells["_VijekProjekta"].Value) + 10).ToString();
                        }
                    }

                }
                catch
                {
                }
            
            }
            // The same cap applies to the inverter-replacement year in E8 of Worksheets[3], with
            // its own message. With _VijekProjekta 12, an entry of 23 becomes "22".
            if ((workbookView1.ActiveWorkbook.ActiveSheet == workbookView1.ActiveWorkbook.Worksheets[3])) 
            {
                try
                {
                    if (target.Address == workbookView1.ActiveWorkbook.Worksheets[3].Cells["E8"].Address)
                    {
                        if (Convert.ToInt32(e.Entry) >= (Convert.ToInt32(workbookView1.ActiveWorkbook.Worksheets[1].Cells["_VijekProjekta"].Value) + 11))
                        {
                            MessageBox.Show("Godina zamjene invertera mora biti manja od " + (Convert.ToInt32(workbookView1.ActiveWorkbook.Worksheets[1].Cells["_VijekProjekta"].Value)+11));
                            e.Entry = (Convert.ToInt32(workbookView1.ActiveWorkbook.Worksheets[1].Cells["_VijekProjekta"].Value) + 10).ToString();
                        }
                    }
                }
                catch
                {
                }
            }
            // Any committed edit enables the undo and redo menu items.
            redoctrlYToolStripMenuItem.Enabled = true;
            undoctrlZToolStripMenuItem.Enabled = true;
        }

        /// <summary>
        /// Runs when a form-control shape in the workbook is used and rebuilds what depends on it,
        /// by shape name. Drop Down 1 rebuilds the E10 variant, Drop Down 2 the operating-cost
        /// table, Drop Down 4 the Income formulas, and Drop Down 3 the financial tables. Before and
        /// after that work it applies the same E18/E8 caps and final lock steps as
        /// openFileDialog1_FileOk.
        /// </summary>
        private void workbookView1_ShapeAction(object sender, SpreadsheetGear.Windows.Forms.ShapeActionEventArgs e)
        {
            Klasa_Zakljucavanje.Otkljucaj(workbookView1);

            workbookView1.GetLock();
            string otkljucajCelije="";
            string zakljucajCelije = "";
            // The caps run on every shape action, outside the try, with the same rule as on load.
            if (Convert.ToInt32(workbookView1.ActiveWorkbook.Worksheets[0].Cells["E18"].Value) >= Convert.ToInt32(workbookView1.ActiveWorkbook.Worksheets[0].Cells["_VijekProjekta"].Value) + 11)
            {
                workbookView1.ActiveWorkbook.Worksheets[0].Cells["E18"].Value = (Convert.ToInt32(workbookView1.ActiveWorkbook.Worksheets[1].Cells["_VijekProjekta"].Value) + 10).ToString();
            }
            if (Convert.ToInt32(workbookView1.ActiveWorkbook.Worksheets[3].Cells["E8"].Value) >= Convert.ToInt32(workbookView1.ActiveWorkbook.Worksheets[0].Cells["_VijekProjekta"].Value) + 11)
            {
                workbookView1.ActiveWorkbook.Worksheets[3].Cells["E8"].Value = (Convert.ToInt32(workbookView1.ActiveWorkbook.Worksheets[1].Cells["_VijekProjekta"].Value)+10).ToString();
            }
            try
            {
                // Same E10 variant copy as in openFileDialog1_FileOk, followed by the format copy
                // to Worksheets[5].
                if ((e.Shape.Name == "Drop Down 1"))
                {
                        if ((workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["_DropDownOpciSheet"].Value).ToString() == "1")
                        {
                            workbookView1.ActiveWorkbook.Worksheets[0].Cells["E10"].Value = workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["F27"].Value;
                            workbookView1.ActiveWorkbook.Worksheets[0].Cells["E10"].NumberFormat = workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["F27"].NumberFormat;
                            workbookView1.ActiveWorkbook.Worksheets[0].Cells["E11"].NumberFormat = workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["F28"].NumberFormat;
                            workbookView1.ActiveWorkbook.Worksheets[0].Cells["E12"].NumberFormat = workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["F29"].NumberFormat;
                        }
                        else if ((workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["_DropDownOpciSheet"].Value).ToString() == "2")
                        {
                            workbookView1.ActiveWorkbook.Worksheets[0].Cells["E10"].Value = workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G27"].Value;
                            workbookView1.ActiveWorkbook.Worksheets[0].Cells["E10"].NumberFormat = workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G27"].NumberFormat;
                            workbookView1.ActiveWorkbook.Worksheets[0].Cells["E11"].NumberFormat = workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G28"].NumberFormat;
                            workbookView1.ActiveWorkbook.Worksheets[0].Cells["E12"].NumberFormat = workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G29"].NumberFormat;
                        }
                        else
                        {
                            workbookView1.ActiveWorkbook.Worksheets[0].Cells["E10"].Value = workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["H27"].Value;
                            workbookView1.ActiveWorkbook.Worksheets[0].Cells["E10"].NumberFormat = workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["H27"].NumberFormat;
                            workbookView1.ActiveWorkbook.Worksheets[0].Cells["E11"].NumberFormat = workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["H28"].NumberFormat;
                            workbookView1.ActiveWorkbook.Worksheets[0].Cells["E12"].NumberFormat = workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["H29"].NumberFormat;
                        }

                    workbookView1.ActiveWorkbook.Worksheets[5].Cells["F13"].NumberFormat = workbookView1.ActiveWorkbook.Worksheets[0].Cells["E10"].NumberFormat;
                    workbookView1.ActiveWorkbook.Worksheets[5].Cells["F14"].NumberFormat = workbookView1.ActiveWorkbook.Worksheets[0].Cells["E11"].NumberFormat;
                    workbookView1.ActiveWorkbook.Worksheets[5].Cells["F15"].NumberFormat = workbookView1.ActiveWorkbook.Worksheets[0].Cells["E12"].NumberFormat;
                }

                // Both language blocks below freeze the link cells and rebuild the table as in
                // openFileDialog1_FileOk. They differ only in the sheet name written into the
                // formulas.
                if ((e.Shape.Name == "Drop Down 2"))
                {
                    if (Klasa_Eventi.jezik == 0)
                    {
                        workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G63"].Formula = "=" + workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G63"].Value.ToString();
                        workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G64"].Formula = "=" + workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G64"].Value.ToString();
                        workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G65"].Formula = "=" + workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G65"].Value.ToString();
                        workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G66"].Formula = "=" + workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G66"].Value.ToString();
                        workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G57"].Formula = "=" + workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G57"].Value.ToString();
                        workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G58"].Formula = "=" + workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G58"].Value.ToString();
                        workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G59"].Formula = "=" + workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G59"].Value.ToString();
                        workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G52"].Formula = "=" + workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G52"].Value.ToString();
                        workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G53"].Formula = "=" + workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G53"].Value.ToString();

                        if ((workbookView1.ActiveWorkbook.Worksheets[3].Cells["_NajamZemljista"].Value).ToString()== "1")
                        {
                            workbookView1.ActiveWorkbook.Worksheets[3].Cells["C12:E21"].Delete(DeleteShiftDirection.Up);
                            workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["TablicaOperativni"].Copy(workbookView1.ActiveWorkbook.Worksheets[3].Cells["C13:E17"], PasteType.Formulas, PasteOperation.None, false, false);
                            workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["TablicaOperativni"].Copy(workbookView1.ActiveWorkbook.Worksheets[3].Cells["C13:E17"], PasteType.NumberFormats, PasteOperation.None, false, false);

                            if (Klasa_Eventi.jezik == 0)
                            {
                                workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G63"].Formula = "='Operativni troškovi'!E14";
                                workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G64"].Formula = "='Operativni troškovi'!E15";
                                workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G65"].Formula = "='Operativni troškovi'!E16";
                                workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G66"].Formula = "='Operativni troškovi'!E17";
                            }
                            else
                            {
                                workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G63"].Formula = "='Operating costs'!E14";
                                workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G64"].Formula = "='Operating costs'!E15";
                                workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G65"].Formula = "='Operating costs'!E16";
                                workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G66"].Formula = "='Operating costs'!E17";
                            }
                            workbookView1.ActiveWorkbook.Worksheets[3].Shapes[0].Top = 280;
                        }
                        else if ((workbookView1.ActiveWorkbook.Worksheets[3].Cells["_NajamZemljista"].Value).ToString() == "2")
                        {
                            workbookView1.ActiveWorkbook.Worksheets[3].Cells["C12:E21"].Delete(DeleteShiftDirection.Up);
                            workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["E52:G53"].Copy(workbookView1.ActiveWorkbook.Worksheets[3].Cells["C12:E13"], PasteType.Values, PasteOperation.None, false, false);
                            workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["TablicaOperativni"].Copy(workbookView1.ActiveWorkbook.Worksheets[3].Cells["C15:E19"], PasteType.NumberFormats, PasteOperation.None, false, false);
                            workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["TablicaOperativni"].Copy(workbookView1.ActiveWorkbook.Worksheets[3].Cells["C15:E19"], PasteType.Formulas, PasteOperation.None, false, false);

                            workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G52"].Formula = "='Operativni troškovi'!E12";
                            workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G53"].Formula = "='Operativni troškovi'!E13";
                            if (Klasa_Eventi.jezik == 0)
                            {
                                workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G63"].Formula = "='Operativni troškovi'!E16";
                                workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G64"].Formula = "='Operativni troškovi'!E17";
                                workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G65"].Formula = "='Operativni troškovi'!E18";
                                workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G66"].Formula = "='Operativni troškovi'!E19";
                            }
                            else
                            {
                                workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G63"].Formula = "='Operating costs'!E16";
                                workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G64"].Formula = "='Operating costs'!E17";
                                workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G65"].Formula = "='Operating costs'!E18";
                                workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G66"].Formula = "='Operating costs'!E19";
                            }

                            workbookView1.ActiveWorkbook.Worksheets[3].Shapes[0].Top = 300;
                        }
                        else
                        {
                            workbookView1.ActiveWorkbook.Worksheets[3].Cells["C12:E21"].Delete(DeleteShiftDirection.Up);
                            workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["E57:G59"].Copy(workbookView1.ActiveWorkbook.Worksheets[3].Cells["C12:E13"], PasteType.Values, PasteOperation.None, false, false);
                            workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["TablicaOperativni"].Copy(workbookView1.ActiveWorkbook.Worksheets[3].Cells["C16:E20"], PasteType.Formulas, PasteOperation.None, false, false);
                            workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["TablicaOperativni"].Copy(workbookView1.ActiveWorkbook.Worksheets[3].Cells["C16:E20"], PasteType.NumberFormats, PasteOperation.None, false, false);
                            if (Klasa_Eventi.jezik == 0)
                            {
                                workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G57"].Formula = "='Operativni troškovi'!E12";
                                workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G58"].Formula = "='Operativni troškovi'!E13";
                                workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G59"].Formula = "='Operativni troškovi'!E14";
                                workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G63"].Formula = "='Operativni troškovi'!E17";
                                workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G64"].Formula = "='Operativni troškovi'!E18";
                                workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G65"].Formula = "='Operativni troškovi'!E19";
                                workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G66"].Formula = "='Operativni troškovi'!E20";
                            }
                            else
                            {
                                workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G57"].Formula = "='Operating costs'!E12";
                                workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G58"].Formula = "='Operating costs'!E13";
                                workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G59"].Formula = "='Operating costs'!E14";
                                workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G63"].Formula = "='Operating costs'!E17";
                                workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G64"].Formula = "='Operating costs'!E18";
                                workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G65"].Formula = "='Operating costs'!E19";
                                workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G66"].Formula = "='Operating costs'!E20";
                            }
                            workbookView1.ActiveWorkbook.Worksheets[3].Shapes[0].Top = 330;
                        }
                    }
                    // The jezik 1 block repeats the rebuild with English sheet names. Its option
                    // "2" branch writes 'Operating costs' directly.
                    if (Klasa_Eventi.jezik == 1)
                    {
                        workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G63"].Formula = "=" + workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G63"].Value.ToString();
                        workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G64"].Formula = "=" + workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G64"].Value.ToString();
                        workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G65"].Formula = "=" + workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G65"].Value.ToString();
                        workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G66"].Formula = "=" + workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G66"].Value.ToString();
                        workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G57"].Formula = "=" + workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G57"].Value.ToString();
                        workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G58"].Formula = "=" + workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G58"].Value.ToString();
                        workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G59"].Formula = "=" + workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G59"].Value.ToString();
                        workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G52"].Formula = "=" + workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G52"].Value.ToString();
                        workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G53"].Formula = "=" + workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G53"].Value.ToString();

                        if ((workbookView1.ActiveWorkbook.Worksheets[3].Cells["_NajamZemljista"].Value).ToString() == "1")
                        {
                            workbookView1.ActiveWorkbook.Worksheets[3].Cells["C12:E21"].Delete(DeleteShiftDirection.Up);
                            workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["TablicaOperativni"].Copy(workbookView1.ActiveWorkbook.Worksheets[3].Cells["C13:E17"], PasteType.Formulas, PasteOperation.None, false, false);
                            workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["TablicaOperativni"].Copy(workbookView1.ActiveWorkbook.Worksheets[3].Cells["C13:E17"], PasteType.NumberFormats, PasteOperation.None, false, false);
                            if (Klasa_Eventi.jezik == 0)
                            {
                                workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G63"].Formula = "='Operativni troškovi'!E14";
                                workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G64"].Formula = "='Operativni troškovi'!E15";
                                workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G65"].Formula = "='Operativni troškovi'!E16";
                                workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G66"].Formula = "='Operativni troškovi'!E17";
                            }
                            else
                            {
                                workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G63"].Formula = "='Operating costs'!E14";
                                workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G64"].Formula = "='Operating costs'!E15";
                                workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G65"].Formula = "='Operating costs'!E16";
                                workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G66"].Formula = "='Operating costs'!E17";
                            }
                            workbookView1.ActiveWorkbook.Worksheets[3].Shapes[0].Top = 280;
                        }
                        else if ((workbookView1.ActiveWorkbook.Worksheets[3].Cells["_NajamZemljista"].Value).ToString() == "2")
                        {
                            workbookView1.ActiveWorkbook.Worksheets[3].Cells["C12:E21"].Delete(DeleteShiftDirection.Up);
                            workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["E52:G53"].Copy(workbookView1.ActiveWorkbook.Worksheets[3].Cells["C12:E13"], PasteType.Values, PasteOperation.None, false, false);
                            workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["TablicaOperativni"].Copy(workbookView1.ActiveWorkbook.Worksheets[3].Cells["C15:E19"], PasteType.NumberFormats, PasteOperation.None, false, false);
                            workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["TablicaOperativni"].Copy(workbookView1.ActiveWorkbook.Worksheets[3].Cells["C15:E19"], PasteType.Formulas, PasteOperation.None, false, false);

                            workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G52"].Formula = "='Operating costs'!E12";
                            workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G53"].Formula = "='Operating costs'!E13";
                            workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G63"].Formula = "='Operating costs'!E16";
                            workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G64"].Formula = "='Operating costs'!E17";
                            workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G65"].Formula = "='Operating costs'!E18";
                            workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G66"].Formula = "='Operating costs'!E19";

                            workbookView1.ActiveWorkbook.Worksheets[3].Shapes[0].Top = 300;
                        }
                        else
                        {
                            workbookView1.ActiveWorkbook.Worksheets[3].Cells["C12:E21"].Delete(DeleteShiftDirection.Up);
                            workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["E57:G59"].Copy(workbookView1.ActiveWorkbook.Worksheets[3].Cells["C12:E13"], PasteType.Values, PasteOperation.None, false, false);
                            workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["TablicaOperativni"].Copy(workbookView1.ActiveWorkbook.Worksheets[3].Cells["C16:E20"], PasteType.Formulas, PasteOperation.None, false, false);
                            workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["TablicaOperativni"].Copy(workbookView1.ActiveWorkbook.Worksheets[3].Cells["C16:E20"], PasteType.NumberFormats, PasteOperation.None, false, false);
                            workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G57"].Formula = "='Operating costs'!E12";
                            workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G58"].Formula = "='Operating costs'!E13";
                            workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G59"].Formula = "='Operating costs'!E14";
                            workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G63"].Formula = "='Operating costs'!E17";
                            workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G64"].Formula = "='Operating costs'!E18";
                            workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G65"].Formula = "='Operating costs'!E19";
                            workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["G66"].Formula = "='Operating costs'!E20";
                            workbookView1.ActiveWorkbook.Worksheets[3].Shapes[0].Top = 330;
                        }
                    }
                }
                // Switches the input mode. If the mode before this change was manual (modelPrije
                // 1), RucniUnos is first written back to H8:H32 of the helper sheet, so the
                // entries are there when manual mode is picked again.
                if ((e.Shape.Name == "Drop Down 4"))
                {
                    if (modelPrije == 1)
                    {
                        for (int i = 0; i < RucniUnos.Length; i++)
                        {
                            workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet1"].Cells[7 + i, 7].Value = Convert.ToString(RucniUnos[i]);
                        }
                    }

                    if (Convert.ToInt32(workbookView1.ActiveWorkbook.Worksheets[0].Cells["_NacinUnosa"].Value) == 1)
                    {

                        // In manual mode the unlock range is set here. The Income H8:H32 formula
                        // is also rewritten on the next line whatever the mode.
                        workbookView1.ActiveWorkbook.Worksheets[1].Cells[7, 7, 31, 7].FormulaR1C1 = "=IF(RC[-1] > R7C5; 'Pomocni sheet1'!R1C2; IF(R10C5 = 'Pomocni sheet1'!R9C2; 'Pomocni sheet1'!RC8; IF(R10C5 ='Pomocni sheet1'!R10C2; 'Pomocni sheet1'!RC9; 'Pomocni sheet1'!RC10 ) ))";
                        otkljucajCelije = "H8:H" + (Convert.ToInt32(workbookView1.ActiveWorkbook.Worksheets[0].Cells["_VijekProjekta"].Value) + 18).ToString();
                    }

                    workbookView1.ActiveWorkbook.Worksheets[1].Cells[7, 7, 31, 7].FormulaR1C1 = "=IF(RC[-1] > R7C5; 'Pomocni sheet1'!R1C2; IF(R10C5 = 'Pomocni sheet1'!R9C2; 'Pomocni sheet1'!RC8; IF(R10C5 ='Pomocni sheet1'!R10C2; 'Pomocni sheet1'!RC9; 'Pomocni sheet1'!RC10 ) ))";
                }

                // Rebuild that depends on the lifetime: runs Bojaj, places the financial tables
                // again at row 40 + _VijekProjekta as on load, writes RucniUnos back in manual
                // mode, and sets both lock ranges.
                if ((e.Shape.Name == "Drop Down 3"))
                {
                    Klasa_Upravljanje.Bojaj(workbookView1, 0);

                    try
                    {
                        // Same placement arithmetic as on load. The inner try lets a failed paste
                        // pass, while any earlier failure ends this branch in the outer empty
                        // catch.
                        int redFinTablice = 40 + Convert.ToInt32(workbookView1.ActiveWorkbook.Worksheets[0].Cells["_VijekProjekta"].Value);
                        string kopirajC = "C" + redFinTablice.ToString();
                        string kopirajB = "B" + (redFinTablice + 6).ToString();
                        workbookView1.ActiveWorkbook.Worksheets[4].Shapes[0].Top = workbookView1.ActiveWorkbook.Worksheets[4].Cells["C9"].RowHeight * (Convert.ToInt32(workbookView1.ActiveWorkbook.Worksheets[0].Cells["_VijekProjekta"].Value) + 11) + 130;

                        workbookView1.ActiveWorkbook.Worksheets[4].Cells[38, 1, 60, 8].Delete(DeleteShiftDirection.Up);
                        workbookView1.ActiveWorkbook.Worksheets[7].Cells[38, 1, 71, 8].Delete(DeleteShiftDirection.Left);

                        workbookView1.ActiveWorkbook.Worksheets[7].Shapes[0].Top = 675.3 - workbookView1.ActiveWorkbook.Worksheets[4].Cells["C9"].RowHeight * (13 - Convert.ToInt32(workbookView1.ActiveWorkbook.Worksheets[0].Cells["_VijekProjekta"].Value));
                        workbookView1.ActiveWorkbook.Worksheets[7].Shapes[2].Top = 628 - workbookView1.ActiveWorkbook.Worksheets[4].Cells["C9"].RowHeight * (13 - Convert.ToInt32(workbookView1.ActiveWorkbook.Worksheets[0].Cells["_VijekProjekta"].Value));
                        workbookView1.ActiveWorkbook.Worksheets[7].Shapes[6].Top = 630.8 - workbookView1.ActiveWorkbook.Worksheets[4].Cells["C9"].RowHeight * (13 - Convert.ToInt32(workbookView1.ActiveWorkbook.Worksheets[0].Cells["_VijekProjekta"].Value));
                        workbookView1.ActiveWorkbook.Worksheets[7].Shapes[3].Top = 980.5 - workbookView1.ActiveWorkbook.Worksheets[4].Cells["C9"].RowHeight * (15 - Convert.ToInt32(workbookView1.ActiveWorkbook.Worksheets[0].Cells["_VijekProjekta"].Value));
                        if(Convert.ToInt32(workbookView1.ActiveWorkbook.Worksheets[0].Cells["_NacinUnosa"].Value)==1)
                        {
                        for (int i = 0; i < RucniUnos.Length; i++)
                        {
                            workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet1"].Cells[7 + i, 7].Value = Convert.ToString(RucniUnos[i]);
                        }
                        workbookView1.ActiveWorkbook.Worksheets[1].Cells[7, 7, 31, 7].FormulaR1C1 = "=IF(RC[-1] > R7C5; 'Pomocni sheet1'!R1C2; IF(R10C5 = 'Pomocni sheet1'!R9C2; 'Pomocni sheet1'!RC8; IF(R10C5 ='Pomocni sheet1'!R10C2; 'Pomocni sheet1'!RC9; 'Pomocni sheet1'!RC10 ) ))";
                        }
                        if (Convert.ToInt32(workbookView1.ActiveWorkbook.Worksheets[0].Cells["_NacinUnosa"].Value) == 1)
                        {
                        workbookView1.ActiveWorkbook.Worksheets[1].Cells[7, 7, 31, 7].FormulaR1C1 = "=IF(RC[-1] > R7C5; 'Pomocni sheet1'!R1C2; IF(R10C5 = 'Pomocni sheet1'!R9C2; 'Pomocni sheet1'!RC8; IF(R10C5 ='Pomocni sheet1'!R10C2; 'Pomocni sheet1'!RC9; 'Pomocni sheet1'!RC10 ) ))";
                        otkljucajCelije = "H8:H" + (Convert.ToInt32(workbookView1.ActiveWorkbook.Worksheets[0].Cells["_VijekProjekta"].Value) + 18).ToString();
                        zakljucajCelije = "H" + (Convert.ToInt32(workbookView1.ActiveWorkbook.Worksheets[0].Cells["_VijekProjekta"].Value) + 19).ToString() + ":H33";
                        }

                        try
                        {
                            workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["FinTablica2"].Copy(workbookView1.ActiveWorkbook.Worksheets[7].Cells[kopirajB], PasteType.All, PasteOperation.None, false, false);
                            workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet za Opci"].Cells["FinTablica"].Copy(workbookView1.ActiveWorkbook.Worksheets[4].Cells[kopirajC], PasteType.All, PasteOperation.None, false, false);
                        }
                        catch
                        { }
                    }
                    catch { }
                }
            }
            catch
            { }
            finally
            { workbookView1.ReleaseLock(); }

            // Runs for every shape action after the lock is released, so a shape other than the
            // four drop-downs still goes through the caps above and these final steps.
            najamZemljistaPrije = workbookView1.ActiveWorkbook.Worksheets["Pomocni sheet1"].Cells["_NajamZemljista"].Value.ToString();
            trajanjePrije = Convert.ToInt32(workbookView1.ActiveWorkbook.Worksheets[0].Cells["_VijekProjekta"].Value) + 11;
            modelPrije = Convert.ToInt32(workbookView1.ActiveWorkbook.Worksheets[0].Cells["_NacinUnosa"].Value);

            Klasa_Zakljucavanje.Zakljucaj(workbookView1);

            if ((Convert.ToInt32(workbookView1.ActiveWorkbook.Worksheets[0].Cells["_NacinUnosa"].Value) == 1) && (otkljucajCelije != "")) Klasa_Zakljucavanje.OtkljucajCelije(workbookView1, 1, otkljucajCelije);
            else
                Klasa_Zakljucavanje.ZakljucajCelije(workbookView1, 1, "H8:H32");
            if (zakljucajCelije != "") Klasa_Zakljucavanje.ZakljucajCelije(workbookView1, 1, zakljucajCelije);
        }

        private void spliterLinija_Enter(object sender, EventArgs e)
        {
            
        }

        private void workbookView1_CellBeginEdit(object sender, CellBeginEditEventArgs e)
        {

        }
#endregion

        /// <summary>
        /// Runs for every key pressed while the form has focus. It first restores the captured
        /// clipboard text, then handles F5, Ctrl+X, Ctrl+C and print-screen.
        /// </summary>
        private void FormaAnalizaProjekta_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Clearing and resetting the clipboard on each key replaces anything copied
                // elsewhere with clipbrd while the form has focus. Clipboard errors are swallowed.
                Clipboard.Clear();
                if (clipbrd.Length > 0) Clipboard.SetText(clipbrd);
                else Clipboard.SetText(" ");
            }
            catch
            {
            }
            // F5 is answered with a synthetic Escape key sent to the active window.
            if (e.KeyCode == Keys.F5)
            {
                System.Windows.Forms.SendKeys.Send("{ESC}");
            }
            if (e.KeyCode == Keys.X && e.Control)
            {

                // SuppressKeyPress marks the key as handled and keeps its KeyPress from being
                // raised.
                e.SuppressKeyPress = true;
               
            }
            if (e.KeyCode == Keys.C && e.Control)
            {
                
                e.SuppressKeyPress = true;
            }
            if (e.Modifiers == Keys.Snapshot || e.KeyData == Keys.Snapshot)
            {
                
                e.SuppressKeyPress = true;
            }
        }

        private void printLbl_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Shows the preview through AdvancedPrinting.CustomPrintPreview while holding the lock.
        /// There is no catch, so an exception from it reaches the caller after the lock is
        /// released.
        /// </summary>
        private void Pretpregled_Click(object sender, EventArgs e)
        {
            workbookView1.GetLock();

            try
            {

                AdvancedPrinting.CustomPrintPreview(workbookView1);
            }
            finally
            { workbookView1.ReleaseLock(); }
        }

        /// <summary>
        /// Sets the open dialog's title for the language and clears the designer's default file
        /// name. The file is read in openFileDialog1_FileOk only when the user confirms a file.
        /// </summary>
        private void OpeNbtn_Click(object sender, EventArgs e)
        {
            if (Klasa_Eventi.jezik == 0)
                openFileDialog1.Title = "Učitavanje parametara (*.xml)";
            else
                openFileDialog1.Title = "Load parameters (*.xml)";
            openFileDialog1.FileName = "";
            openFileDialog1.Filter = "*.xml|*.xml";
            openFileDialog1.ShowDialog();
        }

        private void PretpregledBtn_MouseEnter(object sender, EventArgs e)
        {
            PretpregledBtn.Size = new Size((int)(PretpregledBtn.Width + faktor), (int)(PretpregledBtn.Height + faktor));
        }

        private void PretpregledBtn_MouseLeave(object sender, EventArgs e)
        {
            PretpregledBtn.Size = new Size((int)(PretpregledBtn.Width - faktor), (int)(PretpregledBtn.Height - faktor));
        }

        /// <summary>
        /// button3 is the undo button.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            workbookView1.GetLock(); try
            {
                workbookView1.ActiveCommandManager.Undo();
            }
            catch
            { }
            finally
            { workbookView1.ReleaseLock(); }
        }

        /// <summary>
        /// Redo counterpart of button3_Click.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            workbookView1.GetLock(); try
            {
                workbookView1.ActiveCommandManager.Redo();
            }
            catch
            { }
            finally
            { workbookView1.ReleaseLock(); }
        }

        /// <summary>
        /// Hover growth for the undo and redo buttons: 35 by 40 becomes 40 by 45.
        /// </summary>
        private void button3_MouseEnter(object sender, EventArgs e)
        {
            button3.Size = new Size((int)(button3.Width + faktor), (int)(button3.Height + faktor));
        }

        private void button3_MouseLeave(object sender, EventArgs e)
        {
            button3.Size = new Size((int)(button3.Width - faktor), (int)(button3.Height - faktor));

        }

        private void button4_MouseEnter(object sender, EventArgs e)
        {
            button4.Size = new Size((int)(button4.Width + faktor), (int)(button4.Height + faktor));

        }

        private void button4_MouseLeave(object sender, EventArgs e)
        {
            button4.Size = new Size((int)(button4.Width - faktor), (int)(button4.Height - faktor));
        }

        /// <summary>
        /// A click on a status-strip item opens the language-specific web page.
        /// </summary>
        private void statusStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                if (Klasa_Eventi.jezik == 0) System.Diagnostics.Process.Start("http://www.example-company.example/index-hr.html");
                else System.Diagnostics.Process.Start("http://www.example-company.example/");
            }
            catch { }
        }

        private void label1_Click(object sender, EventArgs e)
        {
            try
            {
                if (Klasa_Eventi.jezik == 0) System.Diagnostics.Process.Start("http://www.example-company.example/index-hr.html");
                else System.Diagnostics.Process.Start("http://www.example-company.example/");
            }
            catch { }
        }

        private void pictureBox2_Click(object sender, EventArgs e)
        {
            try
            {
                if (Klasa_Eventi.jezik == 0) System.Diagnostics.Process.Start("http://www.example-company.example/index-hr.html");
                else System.Diagnostics.Process.Start("http://www.example-company.example/");

            }
            catch { }
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            try
            {
                if (Klasa_Eventi.jezik == 0) System.Diagnostics.Process.Start("http://www.example-company.example/index-hr.html");
                else System.Diagnostics.Process.Start("http://www.example-company.example/");
            }
            catch { }
        }

        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            printBtn.PerformClick();
        }

        /// <summary>
        /// pretpregledToolStripMenuItem is the print preview item.
        /// </summary>
        private void pretpregledToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PretpregledBtn.PerformClick();
        }

        private void FormaAnalizaProjekta_Activated(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Calls Klasa_Zakljucavanje.Otkljucaj directly, without the lock and without the Zakljucaj
        /// that the rebuild paths pair with it.
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e)
        {
            Klasa_Zakljucavanje.Otkljucaj(workbookView1);
        }

        private void groupBox2_Enter(object sender, EventArgs e)
        {

        }

        private void FormaAnalizaProjekta_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Key-release handler. It restores the captured clipboard text again, then for
        /// print-screen, Ctrl+C or Ctrl+X shows poruka and sets SuppressKeyPress. For print-screen
        /// the clipboard is then cleared, dropping even the restored text.
        /// </summary>
        private void FormaAnalizaProjekta_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                Clipboard.Clear();
                if (clipbrd.Length > 0) Clipboard.SetText(clipbrd);
                else Clipboard.SetText(" ");
            }
            catch
            {
            }
            if (e.KeyCode == Keys.Snapshot)
            {
                MessageBox.Show(poruka);
                e.SuppressKeyPress = true;
                Clipboard.Clear();
            }
            if (e.KeyCode == Keys.C && e.Control)
            {
                MessageBox.Show(poruka);
                e.SuppressKeyPress = true;
            }
            if (e.KeyCode == Keys.X && e.Control)
            {
                MessageBox.Show(poruka);
                e.SuppressKeyPress = true;
            }
        }

        private void FormaAnalizaProjekta_Deactivate(object sender, EventArgs e)
        {
            
        }

        private void FormaAnalizaProjekta_Leave(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Every error the view reports through ShowError gets the locked-cell message in the
        /// form's language, and then timer2 is started.
        /// </summary>
        private void workbookView1_ShowError(object sender, SpreadsheetGear.Windows.Forms.ShowErrorEventArgs e)
        {
            try
            {
                if (Klasa_Eventi.jezik == 0)
                    MessageBox.Show("Odabrane ćelije su zaključane, te ih nije moguće uređivati!", "Example Company", MessageBoxButtons.OK, MessageBoxIcon.Error);
                else MessageBox.Show("Locked cells can not be edited!", "Example Company", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // timer2 has a 1 ms interval from the designer, and its Tick runs once control
                // returns to the message loop.
                timer2.Start();
            }
            catch
            { }

        }

        /// <summary>
        /// Sends one Enter keystroke to the active window and stops, so the timer fires once per
        /// ShowError.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            try
            {
                SendKeys.Send("{ENTER}");
                timer2.Stop();
            }
            catch
            { }
        }

        private void pictureBox2_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                if (Klasa_Eventi.jezik == 0)
                    Process.Start("http://www.example-company.example/index-hr.html");
                else Process.Start("http://www.example-company.example/");

            }
            catch
            { }
        }

        private void label1_Click_1(object sender, EventArgs e)
        {
            try
            {
                if (Klasa_Eventi.jezik == 0)
                    Process.Start("http://www.example-company.example/index-hr.html");
                else Process.Start("http://www.example-company.example/");

            }
            catch
            { }
        }

        private void pictureBox1_Click_1(object sender, EventArgs e)
        {
            try
            {
                if (Klasa_Eventi.jezik == 0)
                    Process.Start("http://www.example-company.example/index-hr.html");
                else Process.Start("http://www.example-company.example/");

            }
            catch
            { }

        }

        /// <summary>
        /// Exit item of the context menu; it closes the form like izlazBtn_Click.
        /// </summary>
        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void workbookView1_RangeSelectionChanging(object sender, RangeSelectionChangingEventArgs e)
        {
            
        }
     
    }
}
