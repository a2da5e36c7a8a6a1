using System;
using System.Reflection;
using System.Windows.Forms;
using Analiza_projekta;
using SpreadsheetGear;
using SpreadsheetGear.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Analiza_projekta.Tests
{
    /// <summary>
    /// Helpers: the forms' private parts, and the language each test starts in.
    /// </summary>
    static class Pomocnici
    {
        public static T Polje<T>(object forma, string ime)
        {
            return (T)forma.GetType().GetField(ime, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(forma);
        }

        public static void Pozovi(object forma, string ime, params object[] argumenti)
        {
            forma.GetType().GetMethod(ime, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(forma, argumenti);
        }

        /// <summary>The main form in the chosen language, as Program.Main makes it.</summary>
        public static FormaAnalizaProjekta Forma(int jezik = 0)
        {
            Klasa_Eventi.jezik = jezik;
            return new FormaAnalizaProjekta();
        }

        public static WorkbookView Pogled(Form forma)
        {
            return Polje<WorkbookView>(forma, "workbookView1");
        }

        /// <summary>Runs an action, closing the message boxes it shows; returns how many it showed.</summary>
        public static int ZatvaraPoruke(Action radnja)
        {
            int poruke = 0;
            using (var sat = new Timer { Interval = 200 })
            {
                sat.Tick += (s, e) =>
                {
                    foreach (Form f in new System.Collections.ArrayList(Application.OpenForms))
                        if (f.Modal) { poruke++; f.Close(); }
                };
                sat.Start();
                radnja();
            }
            return poruke;
        }

        /// <summary>A view on a workbook written in the text format of the embedded workbooks.</summary>
        public static IWorkbook Knjiga(string tekst)
        {
            return new WorkbookView { WorkbookSetState = tekst.Replace("|", "\t") }.ActiveWorkbook;
        }
    }
}
