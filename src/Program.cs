/*
 * Starts the application: turns on visual styles and GDI+ text rendering, chooses English when
 * asked, then runs the main form until it closes.
 */
using System;
using System.Windows.Forms;

namespace Analiza_projekta
{
    static class Program
    {
        /// <summary>
        /// The start. The argument "en" chooses English (Klasa_Eventi.jezik = 1).
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Set before any form exists, since constructors such as the print preview's read it
            // for their titles.
            if (args.Length > 0 && args[0] == "en") Klasa_Eventi.jezik = 1;
            Application.Run(new FormaAnalizaProjekta());
        }
    }
}
