/*
 * Writes a flat XML list of the template variables defined by a certification's input sections,
 * groups and fields into a VariabiliTE folder under the document folder, and later removes that
 * folder. GetTempVariabiliName rebuilds the file from scratch on every call, names it by the
 * certification type and returns its path. ClearTempFileForVariabiles deletes the whole folder,
 * removing the files for every certification type at once. Both methods rely on
 * DocManager.FolderPathDocumento pointing to the same place between calls.
 */
using System;
using System.Drawing.Imaging;
using System.IO;
using System.Xml;

using Praticus.Common;
using Praticus.DAL;

namespace Praticus.Biz
{
    /// <summary>
    /// Builds the temporary XML list of template variables for a certification.
    /// </summary>
    public class GestoreVariabili
    {
        // ***************************************************************************** //
        public GestoreVariabili()
        {

        }

        // ***************************************************************************** //
        public static string GetTempVariabiliName(CertificazioneImpianto impianto, DocManager docManager)
        {
            string cartellaPathDoc = Path.Combine(docManager.FolderPathDocumento, "VariabiliTE");
            if (!Directory.Exists(cartellaPathDoc))
            {
                DirectoryInfo dir = Directory.CreateDirectory(cartellaPathDoc);
            }

            // The file name carries the integer value of TipoCertificazione, giving one file per
            // certification type. For example, a type with value 3 maps to VariabiliTE3.xml.
            string filePath = Path.Combine(cartellaPathDoc, string.Format("VariabiliTE{0}.xml", (int)impianto.TipoCertificazione));

            // An existing file is deleted first so each call starts empty. File.Delete throws if
            // the file is in use, and that exception is not caught here.
            if (File.Exists(filePath))
            {
                File.Delete(filePath);
            }

            XmlDocument dom = new XmlDocument();
            // Passing an empty standalone argument leaves the standalone attribute out of the
            // declaration.
            XmlDeclaration newNode = dom.CreateXmlDeclaration("1.0", "utf-8", "");
            XmlNode rootNode = dom.AppendChild(newNode);

            // DSVariabili is the single root element, and every Var row becomes its direct child.
            XmlNode nodoGruppo = dom.CreateNode(XmlNodeType.Element, "DSVariabili", "");
            dom.AppendChild(nodoGruppo);

            // Sections are top-level rows, marked by ParentID "0". Groups point to their section's
            // GUID, and inputs point to their group's GUID.
            string idPadre = "0";

            foreach (SezioneInput sezioneInput in impianto.SezioniInput)
            {
                // INSERIMENTO DELLA SEZIONE //
                string idSezione = System.Guid.NewGuid().ToString();
                // IDs are new GUIDs on every call, so the same section gets a different ID each
                // time the file is rebuilt.
                XmlNode nodoSezione = dom.CreateNode(XmlNodeType.Element, "Var", string.Empty);
                XmlHelper.AddNode(nodoSezione, "ID", idSezione);
                XmlHelper.AddNode(nodoSezione, "ParentID", idPadre);
                XmlHelper.AddNode(nodoSezione, "Nome", sezioneInput.NomeSezione);
                // Section and group rows carry an empty Variabile. Only input rows hold a
                // placeholder.
                XmlHelper.AddNode(nodoSezione, "Variabile", string.Empty);

                foreach (GruppoInput gruppoInput in sezioneInput.Gruppi)
                {
                    // INSERIMENTO DEL GRUPPO//
                    string idGruppo = System.Guid.NewGuid().ToString();
                    XmlNode nodoFiglio = dom.CreateNode(XmlNodeType.Element, "Var", string.Empty);
                    XmlHelper.AddNode(nodoFiglio, "ID", idGruppo);
                    XmlHelper.AddNode(nodoFiglio, "ParentID", idSezione);
                    XmlHelper.AddNode(nodoFiglio, "Nome", gruppoInput.Nome);
                    XmlHelper.AddNode(nodoFiglio, "Variabile", string.Empty);

                    foreach (Input input in gruppoInput.CampiDiInput)
                    {
                        // INSERIMENTO DELL'INPUT//
                        string idInput = System.Guid.NewGuid().ToString();
                        XmlNode nodoInput = dom.CreateNode(XmlNodeType.Element, "Var", string.Empty);
                        XmlHelper.AddNode(nodoInput, "ID", idInput);
                        XmlHelper.AddNode(nodoInput, "ParentID", idGruppo);

                        if (input is InputBloccoRTF)
                        {
                            XmlHelper.AddNode(nodoInput, "Nome", ((InputBloccoRTF)input).Name);
                            // RTF blocks get a start/end marker pair built around the input name.
                            // Other inputs get the form $Name$.
                            XmlHelper.AddNode(nodoInput, "Variabile", string.Format("#BLK_START_{0}# #BLK_END_{0}#", input.Name));
                        }
                        else
                        {
                            // Plain inputs show Label as Nome and wrap Name, so an input named
                            // Totale yields $Totale$. An RTF block named Note yields
                            // #BLK_START_Note# #BLK_END_Note#, with Name also used as Nome.
                            XmlHelper.AddNode(nodoInput, "Nome", input.Label);
                            XmlHelper.AddNode(nodoInput, "Variabile", string.Format("${0}$", input.Name));
                        }


                        // Every Var is appended flat under DSVariabili. The hierarchy exists only
                        // through ID/ParentID, and children are written before their parent.
                        XmlNode figlio = nodoGruppo.AppendChild(nodoInput);
                    }

                    XmlNode figlio2 = nodoGruppo.AppendChild(nodoFiglio);
                }

                // A section with no groups, or a group with no inputs, still gets its own row.
                XmlNode figlio3 = nodoGruppo.AppendChild(nodoSezione);
            }

            dom.Save(filePath);

            return filePath;
        }

        // ***************************************************************************** //
        public static void ClearTempFileForVariabiles(DocManager docManager)
        {
            string cartellaPathDoc = Path.Combine(docManager.FolderPathDocumento, "VariabiliTE");
            if (Directory.Exists(cartellaPathDoc))
            {
                // Any failure to delete, such as a file still open, is swallowed silently and
                // leaves the folder partly or fully in place.
                try
                {
                    Directory.Delete(cartellaPathDoc, true);
                }
                catch
                {
                }
            }
        }
    }
}
