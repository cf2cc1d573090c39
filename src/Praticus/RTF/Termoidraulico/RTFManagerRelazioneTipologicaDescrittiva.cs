/*
 * Fills the placeholders of an RTF report template with data from the current document and its
 * gas-system certification. For each placeholder, SetVariable first tries a replicated input
 * group, then a single input, then a fixed set of names. The fixed names read the company owner,
 * the technical manager, the building, the client and the selected plant diagrams. The private row
 * builders share one four-column layout whose widths add up to 9630. That is the same total as the
 * one-cell title row and the two-cell note row, so all these tables line up. The certification is
 * cast once in the constructor and read later by SetVariable and by the attachment property.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using Praticus.Common;
using Praticus.Forms;
using Solrozo.Stampa;
using Solrozo.Stampa.RTF;
using Praticus.Common.Enums;
using Praticus.Common.Termoidraulico;
using Praticus.Common.Termoidraulico.TabelleGas;
using Praticus.Biz;

namespace Praticus.RTF.Termoidraulico
{
    public partial class RTFManagerRelazioneTipologicaDescrittiva : RTFManagerImpianto
    {
        /// <summary>
        /// Set in the constructor with an `as` cast, so it stays null when the configurator object
        /// is not a CertificazioneImpiantoGAS.
        /// </summary>
        protected CertificazioneImpiantoGAS certificazione = null;
        #region Costruttori

        public RTFManagerRelazioneTipologicaDescrittiva(Biz.DocManager docManager, DatoConfiguratore datoConfiguratore, StampaDocumento stampaDocumento)
            : base(docManager, datoConfiguratore, stampaDocumento)
        {
            this.docManager = docManager;
            this.documento = docManager.Documento;
            // An `as` cast yields null rather than throwing on a wrong type. Any later dereference
            // of certificazione then fails inside SetVariable's catch-all.
            this.certificazione = datoConfiguratore as CertificazioneImpiantoGAS;
            this.stampaDocumento = stampaDocumento;
            // Turns on reporting of template compilation errors for this report.
            showCompilationError = true;

            // Makes header rows built through TableRowDefaultValues light gray. The grey title
            // rows below set their own colour explicitly instead.
            TableRowDefaultValues.IntestazioneRowBackColor = System.Drawing.Color.LightGray;
        }
               
        #endregion

        #region Metodi Protetti

        /// <summary>
        /// Returns false on every path, including after a swallowed exception. Callers therefore
        /// learn nothing about failures from the return value, only from what the buffer holds.
        /// </summary>
        protected override bool SetVariable(string variable, out System.Text.StringBuilder buffer)
        {
            bool error = false;
            // Lets empty replacements count as valid output, so placeholders whose data is missing
            // vanish instead of being flagged.
            allowEmptyString = true;
            buffer = new StringBuilder();
            string nome = string.Empty;
            // Upper-cases the name before every lookup, so the group, input and switch matching
            // ignore case. This is also why the default case echoes the name in capitals.
            variable = variable.ToUpper();
            Input input = documento.GetEventFactory().GetInputFromName(variable, true, out nome);
            GruppoInput gruppoDati = documento.GetEventFactory().GetGruppoDatiForReplica(variable);
            error = false;

            // A replicated group wins over a single input with the same name. Its expanded text is
            // passed through ComponiRTF, which replaces the buffer object itself.
            if (gruppoDati != null)
            {
                ReplaceValueInGruppoXReplica(gruppoDati, buffer);
                buffer = ComponiRTF(buffer.ToString());
            }
            else if (input != null)
            {
                ReplaceValueInRTF(input, nome, buffer);
            }
            else
            {
                // Any exception thrown in the switch is swallowed. Whatever was appended before
                // the failure stays in the buffer and is printed.
                try
                {
                    switch (variable)
                    {
                        case "TXT_TITOLARE":
                            buffer.Append(ComponiBlocco(variable));
                            break;
                        // Only the four listed roles produce text; any other value of
                        // RuoloTitolare appends nothing. "Titolare" matches the first test, fails
                        // the second and every else branch, so it is still written exactly once.
                        case "TIT_IMPRESA":
                            if (documento.Impresa.RuoloTitolare == "Titolare")
                                buffer.Append("Il titolare dell'impresa");
                            if (documento.Impresa.RuoloTitolare == "Titolare dell'impresa")
                                buffer.Append("Il titolare dell'impresa");
                            else
                                if (documento.Impresa.RuoloTitolare == "Legale rappresentante")
                                    buffer.Append("Il legale rappresentante dell'impresa");
                                else
                                    if (documento.Impresa.RuoloTitolare == "Procuratore")
                                        buffer.Append("Il procuratore dell'impresa");
                            break;
                        case "RUOLOTIT":
                            buffer.Append(documento.Impresa.RuoloTitolare);
                            break;
                        case "NOMETIT":
                            buffer.Append(documento.Impresa.NomeTitolare);
                            break;
                        case "COGNOMETIT":
                            buffer.Append(documento.Impresa.CognomeTitolare);
                            break;
                        case "CODFISCTIT":
                            buffer.Append(documento.Impresa.CodiceFiscaleTitolare);
                            break;
                        case "RUOLORT":
                            // Each technical-manager field checks only ResponsabileTecnico for
                            // null. With no manager set, the placeholder becomes empty.
                            if (certificazione.DatiGenerali.ResponsabileTecnico != null)
                                buffer.Append(certificazione.DatiGenerali.ResponsabileTecnico.Ruolo);
                            break;
                        case "NOMERT":
                            if (certificazione.DatiGenerali.ResponsabileTecnico != null)
                                buffer.Append(certificazione.DatiGenerali.ResponsabileTecnico.Nome);
                            break;
                        case "COGNOMERT":
                            if (certificazione.DatiGenerali.ResponsabileTecnico != null)
                                buffer.Append(certificazione.DatiGenerali.ResponsabileTecnico.Cognome);
                            break;
                        case "INDIRIZZORT":
                            if (certificazione.DatiGenerali.ResponsabileTecnico != null)
                                buffer.Append(certificazione.DatiGenerali.ResponsabileTecnico.Indirizzo);
                            break;
                        case "COMUNERT":
                            if (certificazione.DatiGenerali.ResponsabileTecnico != null)
                                buffer.Append(certificazione.DatiGenerali.ResponsabileTecnico.Comune);
                            break;
                        case "PVRT":
                            if (certificazione.DatiGenerali.ResponsabileTecnico != null)
                                buffer.Append(certificazione.DatiGenerali.ResponsabileTecnico.Provincia);
                            break;
                        case "CAPRT":
                            if (certificazione.DatiGenerali.ResponsabileTecnico != null)
                                buffer.Append(certificazione.DatiGenerali.ResponsabileTecnico.CAP);
                            break;
                        case "PRO_NOME":
                            buffer.Append(documento.Tecnico.Nome);
                            break;
                        case "PRO_COGNOME":
                            buffer.Append(documento.Tecnico.Cognome);
                            break;
                        case "ED_COMUNE":
                            buffer.Append(documento.Edificio.Comune);
                            break;
                        case "ED_PROVINCIA":
                            buffer.Append(documento.Edificio.Provincia);
                            break;
                        // For example, Indirizzo "Via Roma" with NumeroCivico "5" gives "Via Roma,
                        // N° 5". With no civic number it gives just "Via Roma".
                        case "ED_INDIRIZZO":
                            buffer.Append(documento.Edificio.Indirizzo);
                            if (!String.IsNullOrEmpty(documento.Edificio.NumeroCivico))
                                buffer.Append(", N° " + documento.Edificio.NumeroCivico);
                            break;
                        // Adds each optional part only when it is non-empty. For example, number
                        // "5", Piano "2" and an empty Interno give "Via Roma, N° 5, piano 2".
                        case "ED_INDIRIZZO_COMPLETO":
                            buffer.Append(documento.Edificio.Indirizzo);
                            if (!String.IsNullOrEmpty(documento.Edificio.NumeroCivico))
                                buffer.Append(", N° " + documento.Edificio.NumeroCivico);
                            if (!String.IsNullOrEmpty(documento.Edificio.Piano))
                                buffer.Append(", piano " + documento.Edificio.Piano);
                            if (!String.IsNullOrEmpty(documento.Edificio.Interno))
                                buffer.Append(", interno " + documento.Edificio.Interno);
                            break;
                        case "ED_PIANO":
                            buffer.Append(documento.Edificio.Piano);
                            break;
                        case "ED_INT":
                            buffer.Append(documento.Edificio.Interno);
                            break;
                        case "PUNTORICONSEGNA":
                            // Uses an `as` cast to the thermo-hydraulic general data type. If the
                            // data is of another type the access throws, and the catch leaves the
                            // placeholder empty.
                            buffer.Append((certificazione.DatiGenerali as DatiGeneraliImpiantoTermoidraulico).CodicePuntoRiconsegna);
                            break;
                        // Opens with one page break only when at least one diagram is selected.
                        // Each diagram is then followed by its own break, so two selected diagrams
                        // give: break, first, break, second, break.
                        case "SCHEMAIMPIANTO":
                            if (DatiAllegatiTecniciObbligatori.SchemiImpianto.FindAll(x => x.Selezionato).Count > 0)
                                buffer.Append(@"\page ");
                            foreach (Allegato allegato in DatiAllegatiTecniciObbligatori.SchemiImpianto.FindAll(x => x.Selezionato == true))
                            {
                                // Attachment file names are resolved against the document's
                                // attachment folder.
                                string tavolaPath = Path.Combine(docManager.FolderPathAllegati, allegato.FileName);
                                // The tests run in order: image first, then CAD, then PDF by
                                // extension. An image or CAD file must exist on disk, while the
                                // PDF branch does not check for the file.
                                if (File.Exists(tavolaPath) && ImageManager.IsImageFile(tavolaPath))
                                {
                                    InserisciImmagine(buffer, tavolaPath, 100);
                                }
                                else if (File.Exists(tavolaPath) && ImageManager.IsCADFile(tavolaPath))
                                {
                                    using (FrmLoadVD f = new FrmLoadVD())
                                    {
                                        // Uses one fixed temporary name for every CAD conversion.
                                        // The file is deleted first so that a leftover from an
                                        // earlier run is never inserted in place of a failed
                                        // conversion.
                                        string tmpPath = Path.Combine(Path.GetTempPath(), "tmp.jpg");
                                        try
                                        {
                                            File.Delete(tmpPath);
                                            f.LoadAndSaveImmagine(tavolaPath, tmpPath);
                                            InserisciImmagine(buffer, tmpPath, 100);
                                            File.Delete(tmpPath);
                                        }
                                        catch (Exception) { }
                                    }
                                }
                                else if (Path.GetExtension(tavolaPath).ToLower() == ".pdf")
                                {
                                    // The extension is compared in lower case, so ".PDF" also
                                    // matches. The converted copy is deleted after insertion, and
                                    // any failure in that step is ignored.
                                    using (FrmLoadVD f = new FrmLoadVD())

                                    {
                                        string tmpPdfPath = f.ImportaFileComePDF(this.docManager.FolderPathTavole, tavolaPath);
                                        try
                                        {
                                            InserisciImmagine(buffer, tmpPdfPath, 100);
                                            File.Delete(tmpPdfPath);
                                        }
                                        catch (Exception) { }
                                    }
                                }
                                // Appended for every selected attachment, even one that was
                                // missing or failed to convert. In that case a blank page is left
                                // in the output.
                                buffer.Append(@"\page ");
                            }
                            error = false;
                            break;

                        case "COMMNOME":
                            buffer.Append(documento.Committente.Nome);
                            break;
                        case "COMMCOGNOME":
                            // The surname is written only for a person client. For other client
                            // types only COMMNOME carries the name.
                            if (documento.Committente.TipoCommittente == TipoCommittente.PERSONA)
                                buffer.Append(documento.Committente.Cognome);
                            break;
                        case "DESCRIZIONEOPERA":
                            { buffer.Append(certificazione.DatiGenerali.Note); break; }

                        case "SCHEDAMATERIALICOMPONENTI":
                            { CreaSchedaMaterialiComponenti(buffer);
                                break;
                            }

                        // DataProtocollo is nullable. When set, it is printed with two-digit day
                        // and month and a four-digit year, separated by slashes. When unset, the
                        // placeholder becomes empty.
                        case "DATA_PROTOCOLLO":
                            { if(certificazione.DataProtocollo != null)
                                    buffer.Append(certificazione.DataProtocollo.Value.ToString("dd/MM/yyyy")); 
                                else buffer.Append(string.Empty);
                                break;
                            }

                        // Unknown names are written back as their upper-cased text. A misspelled
                        // placeholder therefore shows up visibly in the printed document.
                        default:
                            {
                                buffer.Append(variable); break;
                            }
                    }
                }
                catch
                { }
            }
            return error;
        }

        /// <summary>
        /// Builds one 400-high data row with a centred second column. Its widths 1917 + 960 + 4853
        /// + 1900 = 9630 match the full width of the title and note rows.
        /// </summary>
        private void CreateRowDati(StringBuilder buffer, string text1, string text2, string text3, string text4)
        {
            RTFTableRow _row = new RTFTableRow(4) { Height = 400 };
            _row.CellsWidth(1917, 960, 4853, 1900);
            _row.CellsText(text1, text2, text3, text4);
            _row.CellsTextAlignment(HorizontalAlignment.Left, HorizontalAlignment.Center, HorizontalAlignment.Left, HorizontalAlignment.Left);
            // Turning default values off makes the row use the height, widths and alignment set
            // here. CreateRowEmpty leaves this unset and keeps the defaults.
            _row.UseDefaultValue = false;
            buffer.Append(_row);
        }

        //Brutta copia di msg sopra
        private void CreateRowDatiRelazioneTipologica(StringBuilder buffer, string text1, string text2, DatoRelazioneTipologica dato, string nullValue = "")
        {
            // Same layout as CreateRowDati, but the third and fourth cells come from a
            // DatoRelazioneTipologica.
            RTFTableRow _row = new RTFTableRow(4) { Height = 400 };
            _row.CellsWidth(1917, 960, 4853, 1900);

            string descrizioneRTF = nullValue;
            string riferimento = String.Empty;

            // With no data object, the description cell shows nullValue (empty unless the caller
            // passes one) and the reference cell stays empty.
            if (dato != null)
            {
                descrizioneRTF = dato.DescrizioneRTF;
                riferimento = dato.Riferimento;
            }
            _row.CellsText(text1, text2, descrizioneRTF, riferimento);
            _row.CellsTextAlignment(HorizontalAlignment.Left, HorizontalAlignment.Center, HorizontalAlignment.Left, HorizontalAlignment.Left);
            _row.UseDefaultValue = false;
            buffer.Append(_row);
        }

        /// <summary>
        /// Keeps the four-column widths so an empty spacer row lines up with the data rows. Height
        /// and other properties come from the row defaults.
        /// </summary>
        private void CreateRowEmpty(StringBuilder buffer)
        {
            RTFTableRow _row = new RTFTableRow(4);
            _row.CellsWidth(1917, 960, 4853, 1900);
            buffer.Append(_row);
        }

        private void CreateRowTitolone(StringBuilder buffer, string titolo)
        {
            // The font is switched to 12 only around the title row and then set to 10. Text that
            // follows is at 10 whatever size was in effect before the call.
            RTFComposerBase.FontSize(buffer, 12);
            RTFTableRow _row = new RTFTableRow(1) { Height = 400 };
            _row.CellsWidth(9630);
            _row.RowBold = true;
            _row.CellsText(titolo);
            _row.UseDefaultValue = false;
            // The grey (191,191,191) matches the reference heading rows, so section titles and
            // headings share one colour.
            _row.RowColor = Color.FromArgb(191, 191, 191);
            buffer.Append(_row);
            RTFComposerBase.FontSize(buffer, 10);
        }

        private void CreateRowTitoliRiferimenti(StringBuilder buffer, string riferimento, string titolo)
        {
            RTFTableRow _row = new RTFTableRow(4) { Height = 400 };
            _row.CellsWidth(1917, 960, 4853, 1900);
            _row.RowBold = true;
            // The reference text goes into both the second and the fourth cell, the title into the
            // centred third cell, and the first cell stays empty.
            _row.CellsText("", riferimento, titolo, riferimento);
            _row.CellsTextAlignment(HorizontalAlignment.Left, HorizontalAlignment.Center, HorizontalAlignment.Center, HorizontalAlignment.Left);
            _row.UseDefaultValue = false;
            _row.RowColor = Color.FromArgb(191, 191, 191);
            // Zeroes every inner border while keeping the outer left and right edges. The grey
            // heading therefore reads as one continuous band across the four cells.
            _row.Cell(0).RightBorderSize = BorderWidth.Length0;
            _row.Cell(1).LeftBorderSize = BorderWidth.Length0;
            _row.Cell(1).RightBorderSize = BorderWidth.Length0;
            _row.Cell(2).LeftBorderSize = BorderWidth.Length0;
            _row.Cell(2).RightBorderSize = BorderWidth.Length0;
            _row.Cell(3).LeftBorderSize = BorderWidth.Length0;
            buffer.Append(_row);
        }

        private void CreateRowNote(StringBuilder buffer)
        {
            // Twice the 400 height of the data rows, to leave room for handwritten notes. The
            // widths 1917 + 7713 again total 9630.
            RTFTableRow _row = new RTFTableRow(2) { Height = 800 };
            _row.CellsWidth(1917, 7713);
            _row.CellsText("Note", "");
            _row.VerticalRowAlignment = VerticalAlignment.Length0;
            _row.UseDefaultValue = false;

            buffer.Append(_row);
        }

        #endregion

        #region Metodi Pubblici
        #endregion

        #region Proprietà Private

        /// <summary>
        /// Reads straight through to the certification, so it throws when certificazione is null.
        /// In SetVariable that throw is absorbed by the catch.
        /// </summary>
        protected DatiAllegatiCIG DatiAllegatiTecniciObbligatori
        {
            get { return certificazione.DatiAllegatiCIG; }
        }

        /// <summary>
        /// Static, so one value is shared by all instances. Neither field is given a value here, so
        /// both keep the default of zero.
        /// </summary>
        private static int STANDARD_HEIGHT;
        private static int NOTE_HEIGHT;


        #endregion
    }
}
