/*
 * Saves and loads the workbook's parameters as a flat XML file. SpremiXML writes a Parametri root
 * with one element for each workbook name starting with an underscore, holding the text of the
 * value in the range that name refers to. OtvoriXML reads element names and texts back into two
 * parallel arrays of up to 200 entries. It then writes each text into the range named by its
 * element. A failure on a single entry is swallowed, so that entry is skipped and the save or load
 * goes on.
 */
using System;
using SpreadsheetGear;
using System.Xml;

namespace Analiza_projekta
{
    static class Klasa_PovezivanjeXML
    {
        public static void SpremiXML(SpreadsheetGear.Windows.Forms.WorkbookView workbookView1, string filePath)
        {
            using (XmlWriter writer = XmlWriter.Create(filePath))
            {
                writer.WriteStartDocument();
                // The lock is taken only after the writer exists and is released in finally, so an
                // exception while walking the names still frees the view.
                workbookView1.GetLock();
                try
                {
                    writer.WriteStartElement("Parametri");
                    SpreadsheetGear.INames n = workbookView1.ActiveWorkbook.Names;
                    foreach (SpreadsheetGear.IName nobj in n)
                    {   
                        if (nobj.ToString()[0] == '_')
                        {
                            SpreadsheetGear.IRange rn = workbookView1.ActiveWorkbook.Names[nobj.ToString()].RefersToRange;
                            try
                            {
                                // WriteElementString throws on a name that is not a valid XML
                                // element name; the catch drops just that entry from the file.
                                writer.WriteElementString(nobj.ToString(), System.Convert.ToString(rn.Value));
                            }
                            catch
                            {
                            }
                        }
                    }
                    writer.WriteEndElement();
                    writer.WriteEndDocument();
                }
                finally
                {
                    workbookView1.ReleaseLock();
                }
            }
        }
        public static void OtvoriXML(SpreadsheetGear.Windows.Forms.WorkbookView workbookView1, string filePath)
        {
            Klasa_Eventi.fail = 0;
            String[] vrijednosti = new String[200]; String[] imena = new String[200];
            using (XmlReader reader = XmlReader.Create(filePath))
            {
                for (int i = 0; reader.Read(); )
                {
                    // The index only advances on text nodes and on empty elements, which stand
                    // for an empty value. So the root's name at index 0 is overwritten by the
                    // first parameter element. Past 200 entries the array write throws, the
                    // catch swallows it, and the extra entries are dropped.
                    try { switch (reader.NodeType) { case XmlNodeType.Element: imena[i] = reader.Name; if (reader.IsEmptyElement) vrijednosti[i++] = ""; break; case XmlNodeType.Text: vrijednosti[i++] = reader.Value; break; } }
                    catch { }
                }
                SpreadsheetGear.INames n = workbookView1.ActiveWorkbook.Names;
                // br counts the workbook's underscore names, not matches: the value goes to the
                // range named imena[br] from the file, so this loop only decides how many file
                // entries get applied. With 3 underscore names and 5 file entries, only the first
                // 3 entries are written.
                int br = 0;
                foreach (SpreadsheetGear.IName nobj in n)
                {
                    if (nobj.ToString()[0] == '_')
                    {
                        try
                        {
                            SpreadsheetGear.IRange rn = n[imena[br]].RefersToRange;
                            rn.Value = vrijednosti[br];
                        }
                        catch
                        {
                        }
                        br++;
                    }
                }
            }
        }
    }
}
