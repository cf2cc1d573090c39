/*
 * Fills a shared materials list from price-list and bill-of-quantities XML that is dragged onto a
 * DevExpress grid, label or panel. DragEnter accepts the two custom clipboard formats and empties
 * the list, then DragDrop writes the dropped bytes to a temporary file and parses it. Price-list
 * drops go through ImportVoceElencoPrezzi and AddVoceElencoPrezzi. Bill drops go through
 * AddVoceComputo, which resolves each entry against the price list by Id. Every new material
 * passes through AggiornaListaMateriali, which appends it, drops Guid.Empty-Id entries and
 * refreshes the grid. A separate method starts an external executable whose folder is read from
 * the current user's registry.
 */
#define FullVersion

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Microsoft.Win32;

using Praticus.Common;

using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;


namespace Praticus.Biz
{
    /// <summary>
    /// Holds no data of its own: the caller supplies both the list that receives materials and,
    /// optionally, the grid that displays it.
    /// </summary>
    public class DCFHelper
    {
        #region Variabili

        /// <summary>
        /// Optional; when it is null, materials are still added but no grid is refreshed.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridCtrl;
        /// <summary>
        /// Starts null and is shared with the caller. It must be assigned before any drag event,
        /// because DragEnter clears it.
        /// </summary>
        private List<MaterialePratica> materialiPratica;

        /// <summary>
        /// Leaves both fields null, so GridCtrl and MaterialiPratica have to be set through the
        /// properties afterwards.
        /// </summary>
        public DCFHelper()
        {
        }

        #endregion

        #region Proprietà

        public DevExpress.XtraGrid.GridControl GridCtrl
        {
            get { return this.gridCtrl; }
            set { this.gridCtrl = value; }
        }

        public List<MaterialePratica> MaterialiPratica
        {
            get
            {
                return this.materialiPratica;
            }

            set
            {
                this.materialiPratica = value;
            }
        }

        #endregion

        #region Metodi

        #region Eventi

        /// <summary>
        /// Runs as each drag enters the control and decides whether the drop is accepted.
        /// </summary>
        public void DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
        {
            // Verifica se la caption scelta per il drag and drop è presente negli oggetti in transito 
            bool IsEP = false;
            bool IsVC = false;

            // GetFormats returns every format the drag source offers, so a source may advertise
            // both custom formats at once.
            string[] formats = e.Data.GetFormats();
            foreach (string format in formats)
            {
                if (format.Equals("XMLPwe_EP")) IsEP = true;
                else if (format.Equals("XMLPwe_VC")) IsVC = true;
            }

            // Either custom format is enough to allow Copy or Link; anything else shows the
            // no-drop cursor.
            if (IsVC || IsEP)
            {
                e.Effect = System.Windows.Forms.DragDropEffects.Copy | System.Windows.Forms.DragDropEffects.Link;
            }
            else
                e.Effect = System.Windows.Forms.DragDropEffects.None;

            //svuotiamo la lista di materiali, perch è proprio in fase di drag and drop che vengono aggiunti
            this.MaterialiPratica.Clear();
        }

        /// <summary>
        /// Scans the formats again. When both are present the price-list branch runs and the bill
        /// branch is skipped.
        /// </summary>
        public void DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {
            string[] formats = e.Data.GetFormats();
            bool IsVC = false;
            bool IsEP = false;
            foreach (string format in formats)
            {
                if (format.Equals("XMLPwe_EP")) IsEP = true;
                else if (format.Equals("XMLPwe_VC")) IsVC = true;
            }

            //sono stati trascianti alcuni XML in formato XMLPwe_EP
            if (IsEP)
            {
                //Prendere nome di un file temporaneo
                string fileName = System.IO.Path.GetTempFileName();
                //cancella file temporaneo
                try { System.IO.File.Delete(fileName); }
                catch { }

                // Any failure in this branch is swallowed, including a bad cast, missing data or
                // malformed text, and the drop then simply adds nothing.
                try
                {
                    // Per il drop effettuato su GridControl 
                    if (sender is DevExpress.XtraGrid.GridControl || sender is LabelControl || sender is PanelControl)
                    {
                        // memorizza gli oggetti nel file temporaneo
                        System.IO.FileStream temporaryFileStream = new System.IO.FileStream(fileName, System.IO.FileMode.Create, System.IO.FileAccess.Write);
                        // The dropped data is expected to be a MemoryStream; any other type throws
                        // and lands in the catch above.
                        System.IO.MemoryStream memoryStream = (System.IO.MemoryStream)e.Data.GetData("XMLPwe_EP");
                        byte[] b = memoryStream.ToArray();

                        // Each byte is widened to one char, so byte 0xE0 becomes U+00E0.
                        // Multi-byte sequences are not decoded.
                        char[] d = new char[b.Length];
                        for (int i = 0; i < b.Length; ++i)
                            d[i] = Convert.ToChar(b[i]);

                        // Rimuove i dati delle singole analisi
                        string allText = new string(d);
                        // Strips every analysis block, restarting the search from the beginning
                        // after each cut. For "a<PweEPAnalisi>x</PweEPAnalisi>b", start is 1 and
                        // end is 16; 16 plus 15, the length of the closing tag, gives 31, so the
                        // text becomes "ab".
                        int start = allText.IndexOf("<PweEPAnalisi>");
                        while (start != -1)
                        {
                            int end = allText.IndexOf("</PweEPAnalisi>", start);
                            allText = allText.Substring(0, start) + allText.Substring(end + 15);
                            start = allText.IndexOf("<PweEPAnalisi>");
                        }
                        // Encoding.Unicode.GetBytes writes UTF-16 little-endian without a
                        // byte-order mark. ImportVoceElencoPrezzi detects this from the zero
                        // second byte.
                        b = Encoding.Unicode.GetBytes(allText.ToCharArray());

                        temporaryFileStream.Write(b, 0, b.Length);
                        temporaryFileStream.Close(); temporaryFileStream = null;


                        // Parses the file just written; the temporary file is deleted only after
                        // the import returns.
                        ImportVoceElencoPrezzi(fileName);

                        // Cancllae il file temporaneo
                        try
                        {
                            try
                            {
                                System.IO.File.Delete(fileName);
                            }
                            catch
                            {
                            }
                        }
                        finally
                        {
                        }

                    }
                }
                catch
                {
                }
            }
            else if (IsVC)
            {
                //Prendere nome di un file temporaneo
                string fileName = System.IO.Path.GetTempFileName();
                //cancella file temporaneo
                try { System.IO.File.Delete(fileName); }
                catch { }
                // Unlike the price-list branch, this branch does not check the sender before
                // writing the file. The sender type is only checked after parsing.
                try
                {
                    // memorizza gli oggetti nel file temporaneo
                    System.IO.FileStream temporaryFileStream = new System.IO.FileStream(fileName, System.IO.FileMode.Create, System.IO.FileAccess.Write);
                    System.IO.MemoryStream memoryStream = (System.IO.MemoryStream)e.Data.GetData("XMLPwe_VC");
                    byte[] b = memoryStream.ToArray();

                    char[] d = new char[b.Length];
                    for (int i = 0; i < b.Length; ++i)
                        d[i] = Convert.ToChar(b[i]);

                    // Produces the same BOM-less UTF-16 layout as the price-list branch before
                    // XmlDocument.Load reads it back.
                    byte[] bytes = Encoding.Unicode.GetBytes(d);

                    temporaryFileStream.Write(bytes, 0, bytes.Length);
                    temporaryFileStream.Close(); 

                    XmlDocument document = new XmlDocument();
                    document.Load(fileName);
                    try
                    {
                        try
                        {
                            // The bill entries and the price list live under the same
                            // PweMisurazioni parent. A missing intermediate element makes the
                            // chain throw, which the inner catch swallows.
                            XmlNode vociComputoNode = document.SelectSingleNode("PweDocumento").SelectSingleNode("PweMisurazioni").SelectSingleNode("PweVociComputo");
                            XmlNode vociElencoPrezzi = document.SelectSingleNode("PweDocumento").SelectSingleNode("PweMisurazioni").SelectSingleNode("PweElencoPrezzi");
                            DevExpress.XtraGrid.GridControl gridControl = sender as DevExpress.XtraGrid.GridControl;
                            // Only a grid target adds bill entries; a drop on a label or panel
                            // still parses the file but adds nothing.
                            if (gridControl != null)
                            {
                                AddVoceComputo(vociComputoNode, vociElencoPrezzi);
                            }
                        }
                        catch
                        {
                        }
                    }
                    finally
                    {
                        // Cancella il file temporaneo
                        try
                        {
                            System.IO.File.Delete(fileName);
                        }
                        catch
                        {
                        }
                    }
                }
                catch
                {
                }
            }
            else
                e.Effect = System.Windows.Forms.DragDropEffects.None;
        }

        #endregion

        /// <summary>
        /// Public, so it also accepts files that do not come from a drop. Only XmlException is
        /// handled here; other exceptions, such as a missing PweDocumento chain, reach the caller.
        /// </summary>
        public void ImportVoceElencoPrezzi(string tempFileName)
        {
            try
            {
                XmlDocument document = new XmlDocument();
                // A dropped price list is written as UTF-16 with no byte-order mark. Any other
                // file, such as a converted xpwe, is read by its byte-order mark, or else as UTF-8.
                byte[] bytes = File.ReadAllBytes(tempFileName);
                // In UTF-16 little-endian, ASCII markup has a zero second byte; "<" is 3C 00.
                // UTF-8 text such as "<P" gives 3C 50, so it falls to UTF-8. A single-byte or
                // empty file is also read as UTF-8.
                Encoding encoding = bytes.Length > 1 && bytes[1] == 0 ? Encoding.Unicode : Encoding.UTF8;
                string validDocument;
                // With detection enabled, a byte-order mark at the start of the bytes overrides
                // the encoding guessed above.
                using (StreamReader reader = new StreamReader(new MemoryStream(bytes), encoding, true))
                {
                    // Removing non-XML characters before LoadXml keeps stray control characters
                    // from failing the whole parse.
                    validDocument = RemoveInvalidCharacters(reader.ReadToEnd());
                }
                document.LoadXml(validDocument);
                XmlNode vociElencoPrezzi = document.SelectSingleNode("PweDocumento").SelectSingleNode("PweMisurazioni").SelectSingleNode("PweElencoPrezzi");
                AddVoceElencoPrezzi(vociElencoPrezzi);
            }
            catch (XmlException e)
            {
                Console.WriteLine("Error loading XML file: " + e.Message);
            }
        }


        /// <summary>
        /// Keeps each char that XmlConvert.IsXmlChar accepts. A surrogate half fails that check on
        /// its own, so characters outside the basic plane are dropped as well. Empty input returns
        /// an empty string.
        /// </summary>
        private static string RemoveInvalidCharacters(string input)
        {
            StringBuilder validCharacters = new StringBuilder();
            string text = input;
            int i = 0;
            while (i < text.Length)
            {
                char c = text[i];
                if (XmlConvert.IsXmlChar(c))
                {
                    validCharacters.Append(c);
                }
                i++;
            }
            return validCharacters.ToString();
        }

        /// <summary>
        /// Reads the installation folder of an external program from the current user's registry
        /// and starts its executable; every failure ends in a message box.
        /// </summary>
        public void AvviaPrimusDCF()
        {
            RegistryKey primusDCFHKEY_CURRENT_USER = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\ACCA\PriMus-DCF");
            if (primusDCFHKEY_CURRENT_USER != null)
            {
                string primusDCFEXEName = @"PriMus-DCF.EXE";

                //Primus DCF presenta nel registri 2 tipologie di percorso:
                //1. percorso dei programmi di sistema (64 o 32 bit)
                //2. percorso dei programmi di sistema + versione
                //Quello che verrà utilizzato è quello di sistema + versione, al cui interno è presente il "DirProgramma"

                var primusDCFKeyPath = primusDCFHKEY_CURRENT_USER.OpenSubKey("4700");

                //Nel caso del DCF 4800
                if (primusDCFKeyPath == null)
                {
                    // Used only when the fixed subkey is absent. This value names the subkey to
                    // open instead.
                    string versioneregistry = primusDCFHKEY_CURRENT_USER.GetValue("VersioneRegistry") as string;
                    if (!string.IsNullOrEmpty(versioneregistry))
                        primusDCFKeyPath = primusDCFHKEY_CURRENT_USER.OpenSubKey(versioneregistry);
                }

                // Reached with a null key when neither the fixed subkey nor the one named by
                // VersioneRegistry exists, which shows the installation message below.
                if (primusDCFKeyPath != null)
                {
                    string primusDCFPath = primusDCFKeyPath.GetValue("DirProgramma") as string;
                    
                    string primusDCFEXEPath = Path.Combine(primusDCFPath, primusDCFEXEName);
                    
                    // Only the process start is guarded. This catch covers a wrong or missing
                    // executable in the folder read from DirProgramma.
                    try
                    {
                        var process = System.Diagnostics.Process.Start(primusDCFEXEPath);
                    }
                    catch
                    {
                        MessageHelper.ShowMessage("Impossibile avviare Acca PriMus-DCF.", false);
                    }
                }
                else
                {
                    MessageHelper.ShowMessage("Impossibile avviare ACCA PriMus-DCF.\n Verificare che il programma sia correttamente installato.", false);
                }
            }
            else
            {
                MessageHelper.ShowMessage("Impossibile avviare ACCA PriMus-DCF.\n Verificare che il programma sia correttamente installato.", false);
            }
        }

        /// <summary>
        /// Builds one material per child of the price list, with Tariffa as the code and DesEstesa
        /// as the description. A null node adds nothing.
        /// </summary>
        private void AddVoceElencoPrezzi(XmlNode nodoVociElencoPrezzi)
        {
            if (nodoVociElencoPrezzi != null)
            {
                foreach (XmlNode currentNode in nodoVociElencoPrezzi.ChildNodes)
                {
                    MaterialePratica newMaterialePratica = new MaterialePratica(string.Empty)
                    {
                        Codice = currentNode.SelectSingleNode("Tariffa").InnerText,
                        Descrizione = currentNode.SelectSingleNode("DesEstesa").InnerText
                    };
                    // Marca, Modello and Marchiatura are optional and are searched at any depth
                    // under the entry. The first match is taken, and the field keeps its default
                    // when the element is absent.
                    if (currentNode.SelectSingleNode("descendant::Marca") != null)
                        newMaterialePratica.Marca = currentNode.SelectSingleNode("descendant::Marca").InnerText;
                    if (currentNode.SelectSingleNode("descendant::Modello") != null)
                        newMaterialePratica.Modello = currentNode.SelectSingleNode("descendant::Modello").InnerText;
                    if (currentNode.SelectSingleNode("descendant::Marchiatura") != null)
                        newMaterialePratica.Marchiatura = currentNode.SelectSingleNode("descendant::Marchiatura").InnerText;

                    AggiornaListaMateriali(newMaterialePratica);
                }
            }
        }

        /// <summary>
        /// Adds one material per bill entry, so a price item referenced by two entries appears
        /// twice. Each entry's IDEP value selects the matching price-list row.
        /// </summary>
        private void AddVoceComputo(XmlNode nodoVociComputo, XmlNode nodoVociElencoPrezzi)
        {
            if (nodoVociComputo != null)
            {
                foreach (XmlNode currentNode in nodoVociComputo.ChildNodes)
                {
                    MaterialePratica newMaterialePratica = new MaterialePratica(string.Empty)
                    {
                        Codice = GetCodiceElencoPrezzi(nodoVociElencoPrezzi, currentNode.SelectSingleNode("IDEP").InnerText),
                        Descrizione = GetDescrizioneElencoPrezzi(nodoVociElencoPrezzi, currentNode.SelectSingleNode("IDEP").InnerText)
                    };
                    AggiornaListaMateriali(newMaterialePratica);
                }
            }
        }

        /// <summary>
        /// Walks every price-list row without stopping early, so the last row whose Id matches
        /// wins. It returns an empty string when none match.
        /// </summary>
        private string GetDescrizioneElencoPrezzi(XmlNode nodoVociElencoPrezzi, string idep)
        {
            string ret = string.Empty;
            foreach (XmlNode currentNode in nodoVociElencoPrezzi.ChildNodes)
            {
                // Ids are compared ordinal and case-insensitive, so "EP1" matches "ep1". A row
                // without an Id attribute throws.
                if (currentNode.Attributes["Id"].Value.Equals(idep, StringComparison.OrdinalIgnoreCase))
                    ret = currentNode.SelectSingleNode("DesEstesa").InnerText;
            }
            return ret;
        }

        /// <summary>
        /// Same lookup as GetDescrizioneElencoPrezzi, but it returns Tariffa; with no match, the
        /// material's code is an empty string.
        /// </summary>
        private string GetCodiceElencoPrezzi(XmlNode nodoVociElencoPrezzi, string idep)
        {
            string ret = string.Empty;
            foreach (XmlNode currentNode in nodoVociElencoPrezzi.ChildNodes)
            {
                if (currentNode != null && currentNode.Attributes["Id"].Value.Equals(idep, StringComparison.OrdinalIgnoreCase)) ret = currentNode.SelectSingleNode("Tariffa").InnerText;
            }
            return ret;
        }

        /// <summary>
        /// The single point where materials enter the list, shared by both import paths.
        /// </summary>
        private void AggiornaListaMateriali(MaterialePratica materialePratica)
        {
            MaterialiPratica.Add(materialePratica);

            // Rimuove l'elemento Nil dalla lista se presente (viene rimosso per primo inderogabilmene)
            int itemsRemoved = MaterialiPratica.RemoveAll(item => item.Id == Guid.Empty.ToString());

            // RefreshDataSource makes a bound grid show the changed list, because List<T> raises
            // no change notifications.
            if (GridCtrl != null) GridCtrl.RefreshDataSource();
        }

        #endregion

    }
}
