/*
 * Turns the variables of an RTF print template into RTF text, taking values from the document's
 * form inputs, its repeated input groups and the fixed records of the document, its company and
 * one certification. SetVariable receives each variable and tries, in this order, a repeated
 * group, a form input and a fixed list of names; a repeated group is expanded into one filled copy
 * of an RTF block per instance. Inputs go through ReplaceValueInRTF, which hands each input kind
 * to a renderer for simple values, choice lists, checkboxes, tables, RTF blocks or attachments.
 * Choice texts may hold further $NAME$ placeholders, which ReplaceOtherValueInRTF resolves by
 * calling back into the same renderers, so rendering can recurse through several inputs. Every
 * lookup by name relies on the event factory initialised in the constructor, and skipTitolare is
 * state shared between block rendering and the TXT_TITOLARE variable.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Globalization;
using Solrozo.Stampa;
using Solrozo.Stampa.RTF;
using Praticus.Biz;
using Praticus.Common;
using Praticus.Common.DataElements;
using System.ComponentModel.DataAnnotations;
using Praticus.Common.Enums;
using VectorDraw.Globals;

namespace Praticus.RTF
{
    /// <summary>
    /// Builds on RTFManagerBase, which supplies documento, listaBlocchi, RowColor, FilePath, the
    /// flags set in the constructor and the helpers ComponiBlocco, ComponiRTF and InserisciImmagine
    /// used below. SetVariable is the only override here; every other method is a helper reached
    /// from it, either directly or through the placeholder resolver.
    /// </summary>
    public class RTFManagerBandaUltraLarga : RTFManagerBase
    {

        /// <summary>
        /// Print context passed in by the caller. Only its presence is tested: while it is null,
        /// SetVariable makes no lookup at all and every variable comes back with an empty buffer.
        /// </summary>
        protected StampaDocumento stampaDocumento = null;
        /// <summary>
        /// Owner of the document. It provides documento, the folders for attachments and drawings,
        /// and the event factory through which inputs and repeated groups are looked up by name.
        /// </summary>
        protected DocManager docManager = null;
        /// <summary>
        /// Certification whose data is printed: protocol number and date, general notes, drawings
        /// used as attachments, the technical manager and the instances of repeated groups. It is
        /// set only in the constructor and never replaced afterwards.
        /// </summary>
        protected CertificazioneImpianto certificazioneImpianto = null;
        /// <summary>
        /// Starts false and only ever becomes true, when ReplaceValueInRTF prints a BLOCCO_RTF
        /// input; SetVariable reads it for TXT_TITOLARE. The output therefore depends on the order
        /// in which the template's variables are resolved: a TXT_TITOLARE met before the first
        /// block prints its block, one met after prints nothing.
        /// </summary>
        protected bool skipTitolare = false;

        /// <summary>
        /// Stores the collaborators, picks the certification and prepares the event factory. No
        /// text is produced here; printing happens later, one variable at a time, through
        /// SetVariable.
        /// </summary>
        public RTFManagerBandaUltraLarga(DocManager docManager, CertificazioneImpianto certificazioneImpianto, StampaDocumento stampaDocumento)
        {
            // docManager has to be assigned before the next line, which reads the document from
            // it.
            this.docManager = docManager;
            // The document is always taken from the manager, so the two always agree.
            this.documento = this.docManager.Documento;
            // No output file is chosen by this manager; FilePath is left empty.
            this.FilePath = string.Empty;

            this.stampaDocumento = stampaDocumento;

            this.showCompilationError = true;
            // IsComposizioneChiamata starts false and is switched to true by SetVariable on each
            // call made with a print context.
            this.IsComposizioneChiamata = false;

            // A certification passed in by the caller wins over the document's own list; the
            // fallback below applies only when null was passed. If the document has no
            // certifications either, the field stays null.
            this.certificazioneImpianto = certificazioneImpianto;
            // With no certification given, the document's first certification is used.
            if (this.certificazioneImpianto == null && documento.Certificazioni != null && documento.Certificazioni.Count > 0)
                this.certificazioneImpianto = documento.Certificazioni[0];

           
                // The event factory must be set up with this certification before any input or
                // group can be looked up by name during printing.
                this.docManager.Documento.GetEventFactory().Init(this.certificazioneImpianto,documento);
           

        }

        /// <summary>
        /// Renders one input into sb according to its kind. It is reached from SetVariable for a
        /// template variable and from ReplaceOtherValueInRTF for a $NAME$ placeholder inside a
        /// choice text, and it can reach that resolver again through the simple, combo and list
        /// renderers, so rendering one input may render several others. The suffix matters only to
        /// LISTA_OGGETTI and TABELLA_EXCEL; every other kind ignores it.
        /// </summary>
        protected void ReplaceValueInRTF(Input inp, string suffix, StringBuilder sb)
        {
            // A disabled input prints nothing, so its placeholder turns into an empty string. With
            // no control bound, the disabled state is read from State instead.
            bool isAble = true;
            // When a control is bound and enabled, State is not consulted at all, even if it reads
            // DISABLED.
            if (inp.Control != null && !inp.Control.Enabled) isAble = false;
            // State is compared with the exact, case-sensitive text DISABLED, and it must not be
            // null when no control is bound, since Equals is called on it.
            if (isAble && inp.Control == null && inp.State.Equals("DISABLED")) isAble = false;
             if (isAble)
            {
                // Kinds with no case here append nothing, and so does a checkbox whose print mode
                // matches none of the three tested below.
                switch (inp.Tipo)
                {
                    
                    // All these kinds print either their raw value or the first choice's template
                    // with their value filled in; see ReplaceSimpleValueInRTF.
                    case Input.TipoInput.TESTO:
                    case Input.TipoInput.NUMERO_INTERO:
                    case Input.TipoInput.NUMERO_DECIMAL:
                    case Input.TipoInput.MULTILINEA:
                    case Input.TipoInput.DATA_ORA:
                    case Input.TipoInput.TESTO_RTF:
                    case Input.TipoInput.FORMULA_INTERO:
                    case Input.TipoInput.FORMULA_DECIMALE:
                       this.ReplaceSimpleValueInRTF(inp, sb);
                       break;
                    case Input.TipoInput.BLOCCO_RTF:
                        // The cast requires every BLOCCO_RTF input to be an InputBloccoRTF
                        // instance.
                        this.ReplaceBlockRtf((InputBloccoRTF)inp,sb);
                        // Once an RTF block input has been printed, the TXT_TITOLARE placeholder
                        // prints nothing for the rest of this manager's life. Nothing in this
                        // class resets the flag.
                        this.skipTitolare = true;
                        break;
                    case Input.TipoInput.CHECKBOX:
                        // In text mode the printed words come from the choice list, chosen by the
                        // boolean value in ReplaceCompositeValueInRTF.
                        if (((InputCheckBox)inp).StampaComeCheck == Input.TipoStampaCheckBox.STRINGA_SI_NO)
                        {
                            this.ReplaceCompositeValueInRTF(inp, string.Empty, sb);
                        }
                        else if (((InputCheckBox)inp).StampaComeCheck == Input.TipoStampaCheckBox.CHECK_SEMPLICE)
                        {
                            // The same rule holds in every check mode here: only a DatoBoolean
                            // value can tick the box.
                            bool val = false;
                            // A missing value, or a value that is not a DatoBoolean, is printed as
                            // an unticked box.
                            if (inp.GetDataElement() != null && inp.GetDataElement() as DatoBoolean != null)
                                val = (inp.GetDataElement() as DatoBoolean).Valore;
                            // Only the check field is written, with no label text around it.
                            sb.Append(RTFComposerBase.CheckField(inp.Name, val));
                        }
                        else if (((InputCheckBox)inp).StampaComeCheck == Input.TipoStampaCheckBox.CHECK_DOPPIO_SI_NO)
                        {
                            bool val = false;
                            if (inp.GetDataElement() != null && inp.GetDataElement() as DatoBoolean != null)
                                val = (inp.GetDataElement() as DatoBoolean).Valore;
                            // The double checkbox is two fields. The second field is named after
                            // the input with "_bis" and holds the opposite value, so exactly one
                            // of SI and NO is ticked.
                            sb.Append(RTFComposerBase.CheckField(inp.Name, val) + " SI'\\tab " + RTFComposerBase.CheckField(inp.Name + "_bis", !val) + " NO");
                        }
                        break;
                    // A combo prints the text of the choice matching its value; any suffix is
                    // dropped.
                    case Input.TipoInput.COMBO:
                        this.ReplaceCompositeValueInRTF(inp, string.Empty, sb);
                        break;
                    // Object lists are one of the two kinds that receive the suffix, so TOT can
                    // print the number of their values.
                    case Input.TipoInput.LISTA_OGGETTI:
                        this.ReplaceCompositeValueInRTF(inp, suffix, sb);
                        break;
                    case Input.TipoInput.LISTA_STRINGHE_COSTANTI:
                        this.ReplaceCompositeValueInRTF(inp, string.Empty, sb);
                        break;
                    // Tables are the other kind that honours the suffix: empty prints the whole
                    // table, TOT prints the row count, anything else prints nothing.
                    case Input.TipoInput.TABELLA_EXCEL:
                        this.ReplaceTabellaExcelInRTF((InputTabellaExcel)inp, suffix, sb);
                        break;
                    // An attachment with no value prints nothing.
                    case Input.TipoInput.ALLEGATO:
                        if (inp.GetDataElement() != null)
                        {
                            // The value must be a DatoAllegatoInput; the as cast yields null for
                            // any other type.
                            var dato = inp.GetDataElement() as DatoAllegatoInput;
                            string path = string.Empty;
                            // An attachment is either a file in the attachments folder or a
                            // drawing of this certification. A drawing is found by its Guid in the
                            // drawing list.
                            if (!dato.IsTavolaDocumento)
                            {
                                // Valore holds the file name, joined with the attachments folder.
                                // Path.Combine returns Valore unchanged when it is already a
                                // rooted path.
                                path = Path.Combine(this.docManager.FolderPathAllegati, inp.GetDataElement().Valore);
                            }
                            else
                            {
                                // The drawing is searched in this manager's certification. When no
                                // drawing has that Guid, break leaves the switch at once and
                                // nothing is printed for the attachment.
                                var tavola = certificazioneImpianto.AllegatiETavole.Tavole.Find(tv => tv.Guid == dato.IdTavola);
                                if (tavola == null)
                                    break;
                                // Drawings live in their own folder under the name held in
                                // FileVDCL.
                                path = Path.Combine(this.docManager.FolderPathTavole, tavola.FileVDCL);
                            }
                            // Image files are inserted directly. Any other file is first rendered
                            // to an image through the drawing loader.
                            if (ImageManager.IsImageFile(path))
                            {
                                // Both paths pass the same arguments 80 and false to
                                // InserisciImmagine, so an image file and a rendered drawing are
                                // inserted the same way.
                                this.InserisciImmagine(sb, path, 80, false);
                            }
                            else
                            {
                                // Every conversion reuses the same temporary file. Deleting it
                                // first stops an older image from being inserted if the new save
                                // fails.
                                string imageTemp = Path.Combine(System.IO.Path.GetTempPath(), "tmp.jpg");
                                // Any exception from deleting, loading, saving or inserting is
                                // swallowed; printing then carries on with the next variable and
                                // this step adds no image.
                                try
                                {
                                    // File.Delete raises no error when the file does not exist, so
                                    // the first conversion needs no special case.
                                    File.Delete(imageTemp);
                                    // The loader form is created for this one conversion and
                                    // disposed when the block ends.
                                    using (var vdLoad = new Praticus.Forms.FrmLoadVD())
                                    {
                                        // The file at path is rendered and written to the
                                        // temporary JPG, which is then inserted like any other
                                        // image.
                                        vdLoad.LoadAndSaveImmagine(path, imageTemp);
                                        this.InserisciImmagine(sb, imageTemp, 80, false);
                                    }
                                }
                                catch { }
                            }
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// A disabled block prints nothing. Otherwise the RTF block with the same name as the input
        /// is composed.
        /// </summary>
        protected void ReplaceBlockRtf(InputBloccoRTF inp, StringBuilder sb)
        {
            // This is only reached from ReplaceValueInRTF, which has already checked the control
            // or State, so a block passes two disabled checks. The block is looked up by the
            // input's name exactly as given, without upper-casing.
            if(!inp.GetState().Equals("DISABLED"))            
                sb.Append(this.ComponiBlocco(inp.Name));
        }

        /// <summary>
        /// Without a suffix the whole table is printed. With the suffix "TOT" only the number of
        /// rows is printed. Any other suffix prints nothing.
        /// </summary>
        protected void ReplaceTabellaExcelInRTF(InputTabellaExcel inputTabellaExcel, string suffix, StringBuilder sb)
        {
            // The suffix is compared by value; only the exact, case-sensitive text TOT prints the
            // row count.
            if (suffix == string.Empty)
            {
                DatoTabellaExcel dato = inputTabellaExcel.GetDataElement() as DatoTabellaExcel;
                // Data of any other type, or no data, prints nothing at all, not even the title.
                if (dato != null)
                {
                    // calcolo la larghezza in proporzione dello spazio di stampa che rimane al netto del margine e della colonna dei numeri
                    int maxWidth = inputTabellaExcel.StampaOrizzontale ? 14565 : 9630;
                    // total is a double, so maxWidth / total below is a floating-point division
                    // rather than an integer one; every column's PrintWidth contributes to it.
                    double total = 0;
                    inputTabellaExcel.Colonne.ForEach(x => total += x.PrintWidth);
                    // Column widths are scaled so the table fills the printable width: 14565 in
                    // landscape, 9630 in portrait. For example, columns of 100, 200 and 300 give a
                    // factor of 9630 / 600 = 16.05 and widths of 1605, 3210 and 4815.
                    double proporzione = maxWidth / total;

                    // The title row is a single cell, bold, centred and with all borders off,
                    // holding the table's title.
                    var titolo = new RTFTableRow(1);
                    titolo.CellsText(inputTabellaExcel.Titolo);
                    titolo.RowBold = true;
                    titolo.SetAllBorderOff();
                    titolo.RowAlignment = Solrozo.Stampa.HorizontalAlignment.Center;
                    titolo.Alignment = Solrozo.Stampa.HorizontalAlignment.Center;
                    titolo.ResizeToFitAllCell();

                    // The header row has one cell for each configured column, labelled with the
                    // column's Label.
                    var cells = new RTFTableRow(inputTabellaExcel.Colonne.Count);
                    int width = 0;
                    for (int j = 0; j < inputTabellaExcel.Colonne.Count; j++)
                    {
                        cells.Cell(j).Text = inputTabellaExcel.Colonne[j].Label;
                        // The cast truncates, so the sum of the column widths can fall slightly
                        // short of the maximum width.
                        cells.Cell(j).Width = (int)(inputTabellaExcel.Colonne[j].PrintWidth * proporzione);
                        // width collects the truncated cell widths, so it is the real width of the
                        // table that the title cell is set to match.
                        width += cells.Cell(j).Width;
                    }
                    // The title row is one cell as wide as all the columns together, so it spans
                    // the whole table.
                    int allWidth = titolo.CellsWidth(new int[] { width });

                    // The header is bold, centred and coloured with the base RowColor.
                    cells.RowBold = true;
                    cells.RowAlignment = Solrozo.Stampa.HorizontalAlignment.Center;
                    cells.RowColor = this.RowColor;
                    cells.Alignment = Solrozo.Stampa.HorizontalAlignment.Center;

                    // Landscape is switched on before anything of the table is written and
                    // switched back after the last row. A portrait table is wrapped in its own
                    // brace group instead.
                    if (inputTabellaExcel.StampaOrizzontale)
                        RTFComposerBase.Landscape(sb);

                    // \par ends the paragraph in progress, so the table begins on a line of its
                    // own.
                    sb.Append("\\par ");
                    // This brace opens a group that the closing brace after the last row ends; the
                    // two must stay paired or the RTF becomes unbalanced.
                    if(!inputTabellaExcel.StampaOrizzontale)
                         sb.Append("{");

                    // An empty title prints no title row. The header row is always printed.
                    if (!string.IsNullOrEmpty(inputTabellaExcel.Titolo))
                        sb.Append(titolo);

                    // The header row follows the optional title and comes before any data row.
                    sb.Append(cells);

                    // The header row object is reused for the data rows. StringBuilder.Append
                    // takes the row's text at once, so changing the row afterwards does not change
                    // what was already written.
                    cells.RowBold = false;
                    // RowColor is assigned again, with the same base colour, before the data rows
                    // are written.
                    cells.RowColor = this.RowColor;
                    // Data rows are written in their stored order, one RTF row each; an empty row
                    // list leaves only the title and the header.
                    for (int i = 0; i < dato.Righe.Count; i++)
                    {
                        // The inner loop runs over the data row's own column count and uses the
                        // same index on the configured columns for alignment, so a data row must
                        // not hold more values than there are configured columns.
                        for (int j = 0; j < dato.Righe[i].Colonne.Count; j++)
                        {
                            // Appending "" prints a null cell as an empty string.
                            cells.Cell(j).Text = dato.Righe[i].Colonne[j] + "";
                            // Cells are reused from row to row. A column whose alignment matches
                            // none of the three values keeps the alignment it already had.
                            if (inputTabellaExcel.Colonne[j].Allineamento == AllineamentoColonna.CENTRATO)
                                cells.Cell(j).TextAlignment = Solrozo.Stampa.HorizontalAlignment.Center;
                            else if (inputTabellaExcel.Colonne[j].Allineamento == AllineamentoColonna.DESTRA)
                                cells.Cell(j).TextAlignment = Solrozo.Stampa.HorizontalAlignment.Right;
                            else if (inputTabellaExcel.Colonne[j].Allineamento == AllineamentoColonna.SINISTRA)
                                cells.Cell(j).TextAlignment = Solrozo.Stampa.HorizontalAlignment.Left;
                        }
                        // Each data row is written as soon as its cells are filled, before the
                        // next row changes them.
                        sb.Append(cells);
                    }

                    // The paragraph reset closes the table, so the text that follows starts as a
                    // plain left-aligned paragraph.
                    sb.Append("\\pard\\s0\\ql ");
                    // Orientation is restored the same way it was chosen above, so these two
                    // branches must stay in step with the ones before the table.
                    if (inputTabellaExcel.StampaOrizzontale)
                        RTFComposerBase.Portrait(sb);
                    else
                        sb.Append("}");
                }
            }
            else if (suffix.Equals("TOT"))
            {
                DatoTabellaExcel dato = inputTabellaExcel.GetDataElement() as DatoTabellaExcel;
                // For the count, the row list itself must also be present; otherwise nothing is
                // printed.
                if (dato != null && dato.Righe != null)
                {
                    // "TOT" prints the number of rows held in the data.
                    sb.Append(dato.GetCardinalita());
                }
            }
        }

        /// <summary>
        /// Prints inputs that hold a single value. Its only caller is ReplaceValueInRTF, which has
        /// already checked that the input is enabled.
        /// </summary>
        protected void ReplaceSimpleValueInRTF(Input inp, StringBuilder sb)
        {
            // When choices exist, the first choice's text is a template. The input's own
            // placeholder is replaced with its value, then the other placeholders are resolved.
            // Without choices, the raw value is appended.
            if (inp.ListaScelteRTF != null && inp.ListaScelteRTF.Count > 0)
            {
                // Only the first choice is used; any further choices are ignored for these kinds.
                var testoRtf = inp.ListaScelteRTF[0].TestoRelazione;
                // When a control is bound, this branch also requires it to be enabled.
                if ((inp.Control == null || inp.Control.Enabled) && inp.GetDataElement() != null)
                {
                    // The input's own placeholder is replaced before the text is resolved. If it
                    // were left for the resolver, rendering it would reach this same template
                    // again. For an input Q with value 10 and the choice text "Q = $Q$ kW", the
                    // text becomes "Q = 10 kW" and has nothing left to resolve.
                    testoRtf = testoRtf.Replace("$" + inp.Name + "$", inp.GetDataElement() + "");
                    // What comes back from the resolver is appended as it is, so a choice text is
                    // printed as RTF, not as escaped text.
                    sb.Append(this.ReplaceOtherValueInRTF(testoRtf));
                }
            }
            else
            {
                // A null value prints nothing.
                if (inp.GetDataElement()!=null)
                    sb.Append(inp.GetDataElement());
            }
        }


        /// <summary>
        /// Resolves every $NAME$ placeholder in a choice text and returns the new text. Each name
        /// is first looked up as a form input and rendered through ReplaceValueInRTF, which may
        /// bring its own choice texts and call back here; otherwise it is matched against a fixed
        /// list of document and certification fields. For example, "CAP $ED_CAP$", with no input
        /// named ED_CAP, becomes "CAP " followed by the building's CAP.
        /// </summary>
        protected string ReplaceOtherValueInRTF(string rtfTestoRelazione)
        {
            // An empty template has nothing to resolve and is returned as it is.
            if (rtfTestoRelazione.Equals(string.Empty) || rtfTestoRelazione.Length == 0)
                return rtfTestoRelazione;

            // pos always points at the first dollar sign still left in the text.
            int pos = rtfTestoRelazione.IndexOf("$");
            while (pos != -1)
            {
                // Each placeholder is a pair of dollar signs. After every replacement the scan
                // starts again from the first dollar sign left. This is only safe because a
                // resolved placeholder always disappears from the text, even an unknown one, which
                // becomes an "Error_" marker.
                int pos2 = rtfTestoRelazione.IndexOf("$", pos + 1);
                // The closing sign is the next dollar sign after pos, so a name can never contain
                // a dollar sign.
                if(pos2 != -1)
                {
                    // The name is the text between the two dollar signs. For "Via $ED_INDIRIZZO$,
                    // $ED_CAP$" the first name read is "ED_INDIRIZZO".
                    string name = rtfTestoRelazione.Substring(pos + 1, (pos2 - pos) - 1);
                    // Filled by the lookup below and passed on unchanged to the renderer.
                    string suffix = string.Empty;
                    // Form inputs take precedence over the fixed names below. An input called
                    // "PRO_NOME" would hide the technician's name.
                    Input inp = this.docManager.Documento.GetEventFactory().GetInputFromName(name, false, out suffix);
                    if (inp != null)
                    {
                        // A separate buffer collects the rendered input so that it can serve as
                        // the replacement text.
                        StringBuilder sb = new StringBuilder();
                        ReplaceValueInRTF(inp, suffix, sb);
                        // String.Replace changes every occurrence of the same placeholder in one
                        // pass. A name used three times in the text is looked up and rendered
                        // once.
                        rtfTestoRelazione = rtfTestoRelazione.Replace("$"+name+"$", sb.ToString());
                        // The rendered input is rescanned as well, so any dollar sign inside it is
                        // read as the start of another placeholder.
                        pos = rtfTestoRelazione.IndexOf("$");

                    } else
                    {
                        // The name is uppercased here so that the fixed names match regardless of
                        // case. An unmatched name such as "$foo$" is printed as "Error_FOO", which
                        // makes a misspelt placeholder visible in the report.
                        string risultato = name.ToUpper();
                        // Matching ignores case only through ToUpper; the replacement below uses
                        // the spelling found, so "$ed_cap$" is recognised as ED_CAP and then
                        // replaced as written.
                        switch (name.ToUpper())
                        {
                            // Dati dell'impianto
                            case "NR_PROTOCOLLO":
                                // A null field leaves risultato null, and String.Replace with a
                                // null replacement simply removes the placeholder.
                                risultato = certificazioneImpianto.NumeroProtocollo;
                                break;
                            case "DATA_PROTOCOLLO":
                                // A missing protocol date prints as empty text; a present one
                                // prints as day/month/year.
                                if (certificazioneImpianto.DataProtocollo.HasValue)
                                    risultato = certificazioneImpianto.DataProtocollo.Value.ToString("dd/MM/yyyy");
                                else
                                    risultato = string.Empty;
                                break;
                            case "DGEN_IMPIANTO":
                                risultato = certificazioneImpianto.DatiGenerali.Note;
                                break;

                            // dati del progettista
                            case "PRO_ALBO":
                                // PRO_ names read from the document's technician record.
                                risultato = documento.Tecnico.Albo;
                                break;
                            case "PRO_QUALIFICA":
                                risultato = documento.Tecnico.Qualifica;
                                break;
                            case "PRO_NRISCRIZIONE":
                                risultato = documento.Tecnico.NumeroIscrizione;
                                break;
                            case "PRO_PV_ALBO":
                                risultato = documento.Tecnico.ProvinciaAlbo;
                                break;
                            case "PRO_RAGIONESOCIALE":
                                risultato = documento.Tecnico.RagioneSociale;
                                break;
                            case "PRO_NOME":
                                risultato = documento.Tecnico.Nome;
                                break;
                            case "PRO_COGNOME":
                                risultato = documento.Tecnico.Cognome;
                                break;
                            case "PRO_CAP":
                                risultato = documento.Tecnico.CAP;
                                break;
                            case "PRO_PROVINCIA":
                                risultato = documento.Tecnico.Provincia;
                                break;
                            case "PRO_COMUNE":
                                risultato = documento.Tecnico.Comune;
                                break;
                            case "PRO_CODICEFISCALE":
                                risultato = documento.Tecnico.CodiceFiscale;
                                break;
                            case "PRO_PARTITAIVA":
                                risultato = documento.Tecnico.PartitaIva;
                                break;
                            case "PRO_TELEFONO":
                                risultato = documento.Tecnico.Telefono;
                                break;
                            case "PRO_FAX":
                                risultato = documento.Tecnico.Fax;
                                break;
                            case "PRO_EMAIL":
                                risultato = documento.Tecnico.Email;
                                break;
                            case "PRO_INDIRIZZO":
                                risultato = documento.Tecnico.Indirizzo;
                                break; 

                            //   dati del proprietario
                            case "PROP_NOME":
                                // PROP_ names read from the owner record.
                                risultato = documento.Proprietario.Nome;
                                break;
                            case "PROP_COGNOME":
                                risultato = documento.Proprietario.Cognome;
                                break;

                            case "PROP_INDIRIZZO":
                                risultato = documento.Proprietario.Indirizzo;
                                break;
                            case "PROP_CAP":
                                risultato = documento.Proprietario.CAP;
                                break;
                            case "PROP_PROVINCIA":
                                risultato = documento.Proprietario.Provincia;
                                break;
                            case "PROP_COMUNE":
                                risultato = documento.Proprietario.Comune;
                                break;
                            case "PROP_CODICEFISCALE":
                                risultato = documento.Proprietario.CodiceFiscale;
                                break;
                            case "PROP_PARTITAIVA":
                                risultato = documento.Proprietario.PartitaIva;
                                break;
                            case "PROP_TELEFONO":
                                risultato = documento.Proprietario.Telefono;
                                break;
                            case "PROP_FAX":
                                risultato = documento.Proprietario.Fax;
                                break;
                            case "PROP_EMAIL":
                                risultato = documento.Proprietario.Email;
                                break;

                            //   dati del committente:
                            case "COMMNOME":
                                // COMM names, written with no underscore after the prefix, read
                                // from the client record.
                                risultato = documento.Committente.Nome;
                                break;
                            case "COMMCOGNOME":
                                risultato = documento.Committente.Cognome;
                                break;
                            case "COMMINDIRIZZO":
                                risultato = documento.Committente.Indirizzo;
                                // The street address is extended only with the parts that are
                                // filled. With street number 12 and piano 3 but no interno, it
                                // reads "Via X, N° 12, piano 3".
                                if (!String.IsNullOrEmpty(documento.Committente.NumeriCivico)) risultato += ", N° " + documento.Committente.NumeriCivico;
                                if (!String.IsNullOrEmpty(documento.Committente.Piano)) risultato += ", piano " + documento.Committente.Piano;
                                if (!String.IsNullOrEmpty(documento.Committente.Interno)) risultato += ", int " + documento.Committente.Interno;
                                break;
                            case "COMMCAP":
                                risultato = documento.Committente.CAP;
                                break;
                            case "COMMPROVINCIA":
                                risultato = documento.Committente.Provincia;
                                break;
                            case "COMMCOMUNE":
                                risultato = documento.Committente.Comune;
                                break;
                            case "COMMCODICEFISCALE":
                                risultato = documento.Committente.CodiceFiscale;
                                break;
                            case "COMMPARTITAIVA":
                                risultato = documento.Committente.PartitaIva;
                                break;
                            case "COMMTELEFONO":
                                risultato = documento.Committente.Telefono;
                                break;
                            case "COMMFAX":
                                risultato = documento.Committente.Fax;
                                break;
                            case "COMMEMAIL":
                                risultato = documento.Committente.Email;
                                break;

                            //   dati dell'Edificio:

                            case "ED_DESCR_IMPIANTO":
                                // ED_ names read from the building record.
                                risultato = documento.Edificio.DescrizioneImpianto;
                                break;
                            case "ED_USOEDIFICIO":
                                risultato = documento.Edificio.UsoEdificio;
                                break;
                            case "ED_INDIRIZZO":
                                risultato = documento.Edificio.Indirizzo;
                                break;
                            case "ED_CAP":
                                risultato = documento.Edificio.CAP;
                                break;
                            case "ED_PROVINCIA":
                                risultato = documento.Edificio.Provincia;
                                break;
                            case "ED_COMUNE":
                                risultato = documento.Edificio.Comune;
                                break;

                            //   dati del Titolare della Ditta
                            case "RUOLOTIT":
                                // Title holder fields come from the company record.
                                risultato = documento.Impresa.RuoloTitolare;
                                break;
                            case "NOMETIT":
                                risultato = documento.Impresa.NomeTitolare;
                                break;
                            case "COGNOMETIT":
                                risultato = documento.Impresa.CognomeTitolare;
                                break;
                            case "CODFISCTIT":
                                risultato = documento.Impresa.CodiceFiscaleTitolare;
                                break;

                            //   dati della Ditta
                            case "R_SOCIALEDTA":
                                // Company fields also come from the company record, mostly from
                                // properties ending in Ditta.
                                risultato = documento.Impresa.RagioneSocialeDitta;
                                break;
                            case "SETTORE":
                                risultato = documento.Impresa.Settore;
                                break;
                            case "INDIRIZZODTA":
                                risultato = documento.Impresa.IndirizzoDitta;
                                break;
                            case "COMUNEDTA":
                                risultato = documento.Impresa.ComuneDitta;
                                break;
                            case "CAPDTA":
                                risultato = documento.Impresa.CAPDitta;
                                break;
                            case "PIVADTA":
                                risultato = documento.Impresa.PartitaIvaDitta;
                                break;
                            case "TELEFONODTA":
                                // TELEFONODTA reads Impresa.Telefono, the same property that
                                // SetVariable prints for TEL and TELEFONO_DITTA.
                                risultato = documento.Impresa.Telefono;
                                break;
                            case "FAXDTA":
                                risultato = documento.Impresa.FaxDitta;
                                break;
                            case "EMAILDTA":
                                risultato = documento.Impresa.EmailDitta;
                                break;
                            case "PV_DTA":
                                // Appending "" turns a null value into an empty string, so
                                // String.Replace still gets a non-null replacement.
                                risultato = documento.Impresa.ProvinciaDitta + "";
                                break;
                            case "PV_CCIAADTA":
                                risultato = documento.Impresa.ProvinciaCCIAADitta;
                                break;
                            case "NISCRDTA":
                                risultato = documento.Impresa.NIscrizioneCCIAA;
                                break;
                            case "PV_IMPARTIGIANE":
                                // Same null-to-empty conversion as PV_DTA.
                                risultato = documento.Impresa.ProvinciaImpreseArtigiane + "";
                                break;
                            case "NISCRARTIGIANE":
                                risultato = documento.Impresa.NIscrizioneImpreseArtigiane;
                                break;

                            //   dati del Responsabile Tecnico di Ditta
                            case "RUOLORT":
                                // Here the RT names come from the company record; SetVariable
                                // reads NOMERT and COGNOMERT from another source.
                                risultato = documento.Impresa.RuoloRT;
                                break;
                            case "NOMERT":
                                risultato = documento.Impresa.NomeRT;
                                break;
                            case "COGNOMERT":
                                risultato = documento.Impresa.CognomeRT;
                                break;
                            case "INDIRIZZORT":
                                risultato = documento.Impresa.IndirizzoRT;
                                break;
                            case "COMUNERT":
                                risultato = documento.Impresa.ComuneRT;
                                break;
                            case "PVRT":
                                risultato = documento.Impresa.ProvinciaRT;
                                break;
                            case "CAPRT":
                                risultato = documento.Impresa.CAPRT;
                                break;
                            case "TELEFONORT":
                                risultato = documento.Impresa.TelefonoRT;
                                break;
                            case "FAXRT":
                                risultato = documento.Impresa.FaxRT;
                                break;
                            case "EMAILRT":
                                risultato = documento.Impresa.EmailRT;
                                break;
                            case "CODFISRT":
                                risultato = documento.Impresa.CodiceFiscaleRT;
                                break;
                            case "PARTITAIVART":
                                risultato = documento.Impresa.PartitaIvaRT;
                                break;

                            // The Error_ text is built from the upper-cased name already held in
                            // risultato.
                            default:
                                risultato = "Error_" + risultato;
                                break;
                        }

                        // Only the spelling found is replaced, and all of its occurrences go at
                        // once.
                        rtfTestoRelazione = rtfTestoRelazione.Replace("$" + name + "$", risultato);
                        // A field value that contains a dollar sign is rescanned like any other
                        // text and can start a new placeholder.
                        pos = rtfTestoRelazione.IndexOf("$");
                    }
                  
                }else
                {
                    // With an odd dollar sign and no closing partner, the scan stops. The rest of
                    // the text is returned untouched.
                    pos = -1;
                }
            }

            // With no dollar sign left, or an unpaired one, the text built so far is the result.
            return rtfTestoRelazione;

        }

        /// <summary>
        /// Renders inputs whose printed text comes from their configured choices rather than from
        /// the raw value. The result is appended to the buffer once, at the end.
        /// </summary>
        protected void ReplaceCompositeValueInRTF(Input inp, string suffix, StringBuilder sb)
        {
            // Rendered text is collected here and appended once at the end; a kind with no case
            // below appends an empty string.
            string testo = string.Empty;
            switch (inp.Tipo)
            {
                case Input.TipoInput.COMBO:
                    // The cast assumes every COMBO input is an InputComboBox.
                    InputComboBox tmpComboBox = (InputComboBox)inp;
                    if(tmpComboBox.GetDataElement() != null)
                    {
                        // Choices are compared without regard to case. With no matching choice,
                        // the combo prints nothing.
                        string val = tmpComboBox.GetDataElement() + "";
                        // The first matching choice wins; a later choice with the same value is
                        // never used.
                        for (int i = 0; i < tmpComboBox.ListaScelteRTF.Count; i++)
                        {
                            if (tmpComboBox.ListaScelteRTF[i].Valore.Equals(val, StringComparison.OrdinalIgnoreCase))
                            {
                                testo = tmpComboBox.ListaScelteRTF[i].TestoRelazione;
                                break;
                            }
                        }
                        // A value with no matching choice skips resolution and prints nothing.
                        if (!testo.Equals(string.Empty))
                        {
                            // The combo's own placeholder inside the chosen text is replaced by
                            // the raw value first. Then any other placeholders in it are resolved.
                            testo = testo.Replace("$" + inp.Name + "$", val);
                            testo = this.ReplaceOtherValueInRTF(testo);
                        }
                    }
                    break;

                case Input.TipoInput.CHECKBOX:
                    InputCheckBox tmpCheckBoxCheck = (InputCheckBox)inp;

                    // A checkbox with no value prints nothing in any mode.
                    if(tmpCheckBoxCheck.GetDataElement() !=null)
                    {
                        // The value is read with an as cast, so it must be a DatoBoolean here.
                        bool val = (tmpCheckBoxCheck.GetDataElement() as DatoBoolean).Valore;
                        if (tmpCheckBoxCheck.StampaComeCheck == Input.TipoStampaCheckBox.STRINGA_SI_NO)
                        {
                            // In text mode, a true value picks the choice whose value is "0" and a
                            // false value picks the one whose value is "1".
                            if (val)
                            {
                                for (int i = 0; i < tmpCheckBoxCheck.ListaScelteRTF.Count; i++)
                                {
                                    if (tmpCheckBoxCheck.ListaScelteRTF[i].Valore.Equals("0", StringComparison.OrdinalIgnoreCase))
                                    {
                                        testo = tmpCheckBoxCheck.ListaScelteRTF[i].TestoRelazione;
                                        break;
                                    }
                                }
                            }
                            else
                            {
                                for (int i = 0; i < tmpCheckBoxCheck.ListaScelteRTF.Count; i++)
                                {
                                    if (tmpCheckBoxCheck.ListaScelteRTF[i].Valore.Equals("1", StringComparison.OrdinalIgnoreCase))
                                    {
                                        testo = tmpCheckBoxCheck.ListaScelteRTF[i].TestoRelazione;
                                        break;
                                    }
                                }
                            }
                            // The chosen text may itself contain placeholders, so it is resolved
                            // before it is printed.
                            testo = ReplaceOtherValueInRTF(testo);
                        }else
                        {
                            // In any other checkbox mode, a single check field is printed.
                            testo = RTFComposerBase.CheckField(tmpCheckBoxCheck.Name,val);
                        }
                    }
                    break;

                // Constant string lists. A print style other than the four tested below prints
                // nothing, and so does an empty list in every style.
                case Input.TipoInput.LISTA_STRINGHE_COSTANTI:
                    InputListaStringheCostanti tmpList = (InputListaStringheCostanti)inp;
                    // The value must be a DatoListaStringhe; the loops below read its ListaValori.
                    var lista = (tmpList.GetDataElement() as DatoListaStringhe);
                    // Each print style builds one text from all the selected values. A selected
                    // value with no matching choice is printed as it is.
                    if (tmpList.TipoDiStampa == Input.TipoStampa.CLASSICO)
                    {
                        // The punctuation mark carries over from one value to the next unless one
                        // of the branches below changes it.
                        Char punteggiatura = ';';
                        for (int i = 0; i < lista.ListaValori.Count; i++)
                        {
                            var sel = lista.ListaValori[i];
                            // Every line ends with ";" except the last, which ends with ".". A
                            // single value therefore ends with ".". Three values A, B and C with
                            // no matching choices give " - A;\par  - B;\par  - C.".
                            if (i == 0 && lista.ListaValori.Count > 1)
                            {
                                // The first value keeps ";" when more follow, and middle values
                                // keep the ";" they inherit.
                                punteggiatura = ';';
                            }
                            else if (i == lista.ListaValori.Count - 1)
                            {
                                //chiusura senso compiuto.
                                punteggiatura = '.';
                            }

                            // trovato tells whether a usable choice text was printed for this
                            // value.
                            bool trovato = false;
                            // Choices are compared with the selected value ignoring case, and the
                            // search stops at the first match even when its text is rejected
                            // below.
                            foreach (var item in tmpList.ListaScelteRTF)
                            {
                                if (item.Valore.Equals(sel.Valore, StringComparison.OrdinalIgnoreCase))
                                {
                                    // A choice whose text contains this list's own placeholder is
                                    // not used, and the raw value is printed in its place. This
                                    // keeps a list from inserting its own placeholder back into
                                    // the text.
                                    if (!item.TestoRelazione.Contains("$" + tmpList.Name + "$"))
                                    {
                                        testo += " - " + item.TestoRelazione + punteggiatura;
                                        if (i < lista.ListaValori.Count - 1)
                                            testo += "\\par ";
                                        trovato = true;
                                    }
                                    break;
                                }
                            }
                            // A value with no usable choice text prints its raw value with the
                            // same dash and punctuation.
                            if (!trovato)
                                testo += " - " + sel.Valore + punteggiatura;
                            if (i < lista.ListaValori.Count - 1)
                                testo += "\\par ";
                            // Placeholders are resolved on all the text built so far, after every
                            // value, so placeholders carried by the choice texts are filled in as
                            // the list grows.
                            testo = ReplaceOtherValueInRTF(testo);
                        }
                    }
                    else if (tmpList.TipoDiStampa == Input.TipoStampa.ALLIENATI)
                    {
                        // The aligned style prints the values on one line, each followed by ", ",
                        // the last one included.
                        for (int i = 0; i < lista.ListaValori.Count; i++)
                        {
                            var sel = lista.ListaValori[i];

                            bool trovato = false;
                            foreach (var item in tmpList.ListaScelteRTF)
                            {
                                if (item.Valore.Equals(sel.Valore, StringComparison.OrdinalIgnoreCase))
                                {
                                    if (!item.TestoRelazione.Contains("$" + tmpList.Name + "$"))
                                    {
                                        // Three values A, B and C with no matching choices give
                                        // "A, B, C, ".
                                        testo = testo + item.TestoRelazione + ", ";
                                        trovato = true;
                                    }
                                    break;
                                }
                            }
                            if (!trovato)
                                testo = testo + sel.Valore + ", ";
                            // As in the classic style, placeholders are resolved after each value
                            // on all the text built so far.
                            testo = ReplaceOtherValueInRTF(testo);
                        }
                    }
                    else if (tmpList.TipoDiStampa == Input.TipoStampa.CLASSICO_NO_PUNTEGGIATURA)
                    {
                        // Same as the classic style without the leading punctuation: each value
                        // gets a " - " prefix and no ";" or ".".
                        for (int i = 0; i < lista.ListaValori.Count; i++)
                        {
                            var sel = lista.ListaValori[i];
                            bool trovato = false;
                            foreach (var item in tmpList.ListaScelteRTF)
                            {
                                if (item.Valore.Equals(sel.Valore, StringComparison.OrdinalIgnoreCase))
                                {
                                    if (!item.TestoRelazione.Contains("$" + tmpList.Name + "$"))
                                    {
                                        testo = testo + " - " + item.TestoRelazione;
                                        if (i < lista.ListaValori.Count - 1)
                                            testo += "\\par ";
                                        trovato = true;
                                    }
                                    break;
                                }
                            }
                            // Three values A, B and C with no matching choices give " - A\par  -
                            // B\par  - C".
                            if (!trovato)
                                testo = testo + " - " + sel.Valore;

                            if (i < lista.ListaValori.Count - 1)
                                testo += "\\par ";

                            testo = ReplaceOtherValueInRTF(testo);
                        }
                    }
                    else if (tmpList.TipoDiStampa == Input.TipoStampa.ELENCATI)
                    {
                        // The listed style prints each value on its own line with no prefix or
                        // punctuation.
                        for (int i = 0; i < lista.ListaValori.Count; i++)
                        {
                            var sel = lista.ListaValori[i];
                            bool trovato = false;
                            foreach (var item in tmpList.ListaScelteRTF)
                            {
                                if (item.Valore.Equals(sel.Valore, StringComparison.OrdinalIgnoreCase))
                                {
                                    if (!item.TestoRelazione.Contains("$" + tmpList.Name + "$"))
                                    {
                                        testo += item.TestoRelazione;
                                        if (i < lista.ListaValori.Count - 1)
                                            testo += "\\par ";
                                        trovato = true;
                                    }
                                    break;
                                }
                            }
                            // Three values A, B and C with no matching choices give "A\par B\par
                            // C".
                            if (!trovato)
                                testo += sel.Valore;

                            if (i < lista.ListaValori.Count - 1)
                                testo += "\\par ";

                            testo = ReplaceOtherValueInRTF(testo);
                        }
                    }
                    break;

                 // Object lists read only the suffix handed over by the lookup.
                 case Input.TipoInput.LISTA_OGGETTI:
                    InputListaOggetti tmpListObject = (InputListaOggetti)inp;
                    switch (tmpListObject.TipoOggetti)
                    {
                        // Only check lists print anything. With no suffix they print a
                        // dash-prefixed line per value, ending with ";" or, for the last, ".";
                        // with "TOT" they print the number of values. Other object kinds print
                        // nothing.
                        case Input.TipoOggetti.STRINGHE:
                            // The value is read with an as cast and must be a DatoListaStringhe
                            // for the loop below.
                            DatoListaStringhe lista2 = tmpListObject.GetDataElement() as DatoListaStringhe;
                            if (suffix.Equals(string.Empty))
                            {
                                Char punteggiatura = ';';
                                for (int i = 0; i < lista2.ListaValori.Count; i++)
                                {
                                    // Here the mark is chosen from the position alone: ";" before
                                    // the last value and "." on it.
                                    if (i < lista2.ListaValori.Count - 1)
                                        punteggiatura = ';';
                                    else
                                        punteggiatura = '.';
                                    // Every line, the last included, ends with \par. Values X and
                                    // Y give " - X;\par  - Y.\par ", unlike the constant list,
                                    // whose last line has no \par.
                                    testo += " - " + lista2.ListaValori[i].Valore + punteggiatura + "\\par ";
                                }
                            }
                            else if (suffix.Equals("TOT"))
                            {
                                // With TOT the number of values is printed instead of the values
                                // themselves.
                                testo += lista2.GetCardinalita();
                            }
                            break;
                        default:
                            break;
                    }
                    break;
            }
            // Appending once at the end means every branch above only has to build testo.
            sb.Append(testo);
        }

        /// <summary>
        /// Prints one copy of the group's RTF block for each instance of the repeated group, with
        /// the instance's values filled in. The copies are appended to the buffer one after the
        /// other.
        /// </summary>
        protected void ReplaceValueInGruppoXReplica(GruppoInput grp, StringBuilder buffer)
        {
            // Replico il blocco rtf per ogni istanza del gruppo
            RTFBlocco blocco = this.listaBlocchi.Find(its => grp.HaBloccoPerReplica(its.NomeBlocco));

            // One copy of the block is made for each entry of this list, in list order; an empty
            // list appends nothing.
            List<GruppoInput> gruppi = this.certificazioneImpianto.GetBlocchiInReplica(grp);

            foreach (GruppoInput g in gruppi)
            {
                // Each instance starts from a fresh copy of the template, so values from one
                // instance never leak into the next.
                StringBuilder sb = new StringBuilder(blocco.ContenutoRTF.ToString());
                // Only the inputs of this instance are replaced in its copy; placeholders with
                // other names stay as the template has them.
                foreach (Input input in g.CampiDiInput)
                {
                    // An input with no value clears its placeholder through the else branch below.
                    if (input.GetDataElement() != null)
                    {
                        switch (input.Tipo)
                        {
                            // Only these four kinds print their raw value here. Date, formula and
                            // RTF text inputs, which ReplaceValueInRTF prints, fall to the default
                            // case and clear their placeholder inside a repeated group.
                            case Input.TipoInput.TESTO:
                            case Input.TipoInput.NUMERO_INTERO:
                            case Input.TipoInput.NUMERO_DECIMAL:
                            case Input.TipoInput.MULTILINEA:
                                // StringBuilder.Replace changes the copy in place and replaces
                                // every occurrence; the assignment keeps the same builder.
                                sb = sb.Replace("$" + input.Name + "$", input.GetDataElement() + "");
                                break;
                            // List styles are built as in ReplaceCompositeValueInRTF, but the text
                            // is not passed through ReplaceOtherValueInRTF, so placeholders inside
                            // choice texts are not resolved at this step.
                            case Input.TipoInput.LISTA_STRINGHE_COSTANTI:
                                string testo = string.Empty;
                                InputListaStringheCostanti tmpList = (InputListaStringheCostanti)input;
                                DatoListaStringhe lista = (tmpList.GetDataElement() as DatoListaStringhe);

                                if (tmpList.TipoDiStampa == Input.TipoStampa.CLASSICO)
                                {
                                    Char punteggiatura = ';';
                                    for (int i = 0; i < lista.ListaValori.Count; i++)
                                    {
                                        var sel = lista.ListaValori[i];
                                        if (i == 0 && lista.ListaValori.Count > 1)
                                        {
                                            punteggiatura = ';';
                                        }
                                        else if (i == lista.ListaValori.Count - 1)
                                        {
                                            //chiusura senso compiuto.
                                            punteggiatura = '.';
                                        }

                                        bool trovato = false;
                                        foreach (var item in tmpList.ListaScelteRTF)
                                        {
                                            if (item.Valore.Equals(sel.Valore, StringComparison.OrdinalIgnoreCase))
                                            {
                                                if (!item.TestoRelazione.Contains("$" + tmpList.Name + "$"))
                                                {
                                                    testo += " - " + item.TestoRelazione + punteggiatura;
                                                    if (i < lista.ListaValori.Count - 1)
                                                        testo += "\\par ";
                                                    trovato = true;
                                                }
                                                break;
                                            }
                                        }
                                        if (!trovato)
                                            testo += " - " + sel.Valore + punteggiatura;
                                        if (i < lista.ListaValori.Count - 1)
                                            testo += "\\par ";
                                    }
                                }
                                else if (tmpList.TipoDiStampa == Input.TipoStampa.ALLIENATI)
                                {
                                    for (int i = 0; i < lista.ListaValori.Count; i++)
                                    {
                                        var sel = lista.ListaValori[i];

                                        bool trovato = false;
                                        foreach (var item in tmpList.ListaScelteRTF)
                                        {
                                            if (item.Valore.Equals(sel.Valore, StringComparison.OrdinalIgnoreCase))
                                            {
                                                if (!item.TestoRelazione.Contains("$" + tmpList.Name + "$"))
                                                {
                                                    testo = testo + item.TestoRelazione + ", ";
                                                    trovato = true;
                                                }
                                                break;
                                            }
                                        }
                                        if (!trovato)
                                            testo = testo + sel.Valore + ", ";
                                    }
                                }
                                else if (tmpList.TipoDiStampa == Input.TipoStampa.CLASSICO_NO_PUNTEGGIATURA)
                                {
                                    for (int i = 0; i < lista.ListaValori.Count; i++)
                                    {
                                        var sel = lista.ListaValori[i];
                                        bool trovato = false;
                                        foreach (var item in tmpList.ListaScelteRTF)
                                        {
                                            if (item.Valore.Equals(sel.Valore, StringComparison.OrdinalIgnoreCase))
                                            {
                                                if (!item.TestoRelazione.Contains("$" + tmpList.Name + "$"))
                                                {
                                                    testo = testo + " - " + item.TestoRelazione;
                                                    if (i < lista.ListaValori.Count - 1)
                                                        testo += "\\par ";
                                                    trovato = true;
                                                }
                                                break;
                                            }
                                        }
                                        if (!trovato)
                                            testo = testo + " - " + sel.Valore;

                                        if (i < lista.ListaValori.Count - 1)
                                            testo += "\\par ";
                                    }
                                }
                                else if (tmpList.TipoDiStampa == Input.TipoStampa.ELENCATI)
                                {
                                    for (int i = 0; i < lista.ListaValori.Count; i++)
                                    {
                                        var sel = lista.ListaValori[i];
                                        bool trovato = false;
                                        foreach (var item in tmpList.ListaScelteRTF)
                                        {
                                            if (item.Valore.Equals(sel.Valore, StringComparison.OrdinalIgnoreCase))
                                            {
                                                if (!item.TestoRelazione.Contains("$" + tmpList.Name + "$"))
                                                {
                                                    testo += item.TestoRelazione;
                                                    if (i < lista.ListaValori.Count - 1)
                                                        testo += "\\par ";
                                                    trovato = true;
                                                }
                                                break;
                                            }
                                        }
                                        if (!trovato)
                                            testo += sel.Valore;

                                        if (i < lista.ListaValori.Count - 1)
                                            testo += "\\par ";
                                    }
                                }
                                // The assembled text replaces every occurrence of the list's
                                // placeholder in this copy.
                                sb = sb.Replace("$" + input.Name + "$", testo);
                                break;
                            case Input.TipoInput.COMBO:
                                string testo2 = string.Empty;
                                InputComboBox tmpCombo = (InputComboBox)input;
                                // The value is turned into text by concatenation and compared with
                                // the choices ignoring case; the first match wins.
                                string val = tmpCombo.GetDataElement() + "";
                                for (int i = 0; i < tmpCombo.ListaScelteRTF.Count; i++)
                                {
                                    if (tmpCombo.ListaScelteRTF[i].Valore.Equals(val, StringComparison.OrdinalIgnoreCase))
                                    {
                                        testo2 = tmpCombo.ListaScelteRTF[i].TestoRelazione;
                                        break;
                                    }
                                }
                                // Here the combo prints its choice text as it is, without
                                // replacing its own placeholder with the value. With no match it
                                // prints nothing.
                                sb = sb.Replace("$" + input.Name + "$", testo2);
                                break;
                            // Checkbox modes mirror the single-value path, but each result
                            // replaces the placeholder in the copy instead of being appended.
                            case Input.TipoInput.CHECKBOX:
                                if (((InputCheckBox)input).StampaComeCheck == Input.TipoStampaCheckBox.STRINGA_SI_NO)
                                {
                                    // In text mode the value is read with an as cast, so it must
                                    // be a DatoBoolean.
                                    bool tmpVal = (input.GetDataElement() as DatoBoolean).Valore;
                                    string testo3 = string.Empty;
                                    // As in the single-value path, true selects the choice with
                                    // value "0" and false the one with value "1".
                                    if (tmpVal)
                                    {
                                        for (int i = 0; i < input.ListaScelteRTF.Count; i++)
                                        {
                                            if (input.ListaScelteRTF[i].Valore.Equals("0", StringComparison.OrdinalIgnoreCase))
                                            {
                                                testo3 = input.ListaScelteRTF[i].TestoRelazione;
                                                break;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        for (int i = 0; i < input.ListaScelteRTF.Count; i++)
                                        {
                                            if (input.ListaScelteRTF[i].Valore.Equals("1", StringComparison.OrdinalIgnoreCase))
                                            {
                                                testo3 = input.ListaScelteRTF[i].TestoRelazione;
                                                break;
                                            }
                                        }
                                    }
                                    // With no choice of the wanted value, testo3 stays empty and
                                    // the placeholder is cleared.
                                    sb = sb.Replace("$" + input.Name + "$", testo3);
                                }
                                else if (((InputCheckBox)input).StampaComeCheck == Input.TipoStampaCheckBox.CHECK_SEMPLICE)
                                {
                                    bool val2 = false;
                                    if (input.GetDataElement() != null && input.GetDataElement() as DatoBoolean != null)
                                        val2 = (input.GetDataElement() as DatoBoolean).Valore;
                                    // A simple check here does not look at the disabled state;
                                    // only the double form below does.
                                    sb = sb.Replace("$" + input.Name + "$", RTFComposerBase.CheckField(input.Name, val2));
                                }else if (((InputCheckBox)input).StampaComeCheck == Input.TipoStampaCheckBox.CHECK_DOPPIO_SI_NO)
                                {
                                    bool val2 = false;
                                    if (input.GetDataElement() != null && input.GetDataElement() as DatoBoolean != null)
                                        val2 = (input.GetDataElement() as DatoBoolean).Valore;
                                    string testo4;
                                    // A disabled double checkbox prints both boxes unticked,
                                    // whatever its stored value.
                                    if (!input.GetState().Equals("DISABLED"))
                                    {
                                        // The SI label here is written without the apostrophe used
                                        // by ReplaceValueInRTF, so the two paths print slightly
                                        // different text.
                                        testo4 = RTFComposerBase.CheckField(input.Name, val2) + " SI\\tab " + RTFComposerBase.CheckField(input.Name + "_bis", !val2) + " NO";
                                    }
                                    else
                                    {
                                        testo4 = RTFComposerBase.CheckField(input.Name, false) + " SI\\tab " + RTFComposerBase.CheckField(input.Name + "_bis", false) + " NO";
                                    }                                        
                                        sb = sb.Replace("$" + input.Name + "$", testo4);
                                }

                                break;
                            default:
                                // Input kinds not handled here, and inputs with no value, clear
                                // their placeholder, so no dollar-sign placeholder is left in the
                                // copy.
                                sb = sb.Replace("$" + input.Name + "$", string.Empty);
                                break;
                        }
                    }
                    else
                        sb = sb.Replace("$" + input.Name + "$", string.Empty);

                }
                // The finished copy is added to the output before the next instance starts from
                // the template again.
                Solrozo.Stampa.RTF.Helper.AppendAnother(buffer, sb);
            }
        }

        /// <summary>
        /// Called for each template variable. It always returns false, so the caller inserts the
        /// buffer as RTF without escaping it: inputs and groups are printed as RTF (check fields,
        /// tables, blocks, paragraph marks).
        /// </summary>
        protected override bool SetVariable(string variable, out StringBuilder buffer)
        {
      
            // A new buffer is made on every call, so nothing from an earlier variable is carried
            // over.
            buffer = new StringBuilder();

            // Variable names are matched in upper case, so templates may use any case.
            variable = variable.ToUpper();
            // Without a print context no lookup is made and the buffer stays empty.
            if (stampaDocumento != null)
            {
                // These flags are set on every call made while printing, before any lookup runs.
                this.allowEmptyString = true;
                this.IsComposizioneChiamata = true;
                string suffix = string.Empty;
                // This lookup passes true where ReplaceOtherValueInRTF passes false, and it fills
                // suffix for the renderer. Both lookups here run on every call, even when the
                // group is the one used.
                Input inp = this.docManager.Documento.GetEventFactory().GetInputFromName(variable, true, out suffix);
                // A repeated group is checked before a plain input, so a name that matches both is
                // printed as a group.
                GruppoInput grxReplica = this.docManager.Documento.GetEventFactory().GetGruppoDatiForReplica(variable);

                if (grxReplica != null)
                {
                    // The group's copies are first written into this buffer, which the composed
                    // result then replaces.
                    this.ReplaceValueInGruppoXReplica(grxReplica, buffer);
                    // The joined copies of a repeated group are composed as RTF once more before
                    // they are returned.
                    buffer = this.ComponiRTF(buffer.ToString());
                    return false;
                }
                else if (inp != null)
                {
                    // The suffix found by the lookup is passed on unchanged to the renderer.
                    this.ReplaceValueInRTF(inp, suffix, buffer);
                    return false;
                }
                else
                {
                  
                    // Any exception while reading the document data makes the variable count as
                    // unknown, with an empty buffer.
                    try
                    {
                        // The fixed names below are matched against the upper-cased variable; many
                        // fields can be reached under several aliases.
                        switch (variable)
                        {
                            #region Titolo
                            // The ?? operator turns a null field into empty text, so nothing is
                            // printed for an unset field.
                            case "ACCESSI_BANDA_ULTRA_LARGA":
                                buffer.Append(this.documento.DescrizioneAccessiBandaUltraLarga??string.Empty);
                                break;
                            case "INFRASTRUTTURA_FISICA_MULTISERVIZI":
                                buffer.Append(this.documento.DescrizioneInfrastrutturaBandaUltraLarga ?? string.Empty);
                                break;
                            // Three aliases print the company's Settore.
                            case "DITTA_OPERANTE_SETTORE":
                            case "DITTA_SETTORE_BUL":
                            case "BUL_DITTA_SETTORE":
                                buffer.Append(this.documento.Impresa.Settore ?? string.Empty);
                                break;
                            case "RIFERIMENTO_PDC":
                            case "PDC_BUL":
                            case "BUL_PDC":
                                buffer.Append(this.documento.RiferimentoPdCBUL ?? string.Empty);
                                break;
                            case "PRATICA_EDILIZIA":
                            case "PRATICA_EDILIZIA_BUL":
                            case "BUL_PRATICA_EDILIZIA":
                                buffer.Append(this.documento.PraticaEdiliziaBUL ?? string.Empty);
                                break;
                            // Both names print the document technician's full name, not the
                            // company's title holder or technical manager. A surname Y and name X
                            // give "Y X".
                            case "ANAGRAFICA_TITOLARE":
                            case "ANAGRAFICA_RESPONSABILE":
                                // Surname and name are joined and trimmed, so a missing name
                                // leaves no trailing space. A null part joins as empty.
                                buffer.Append((this.documento.Tecnico.Cognome + " " + this.documento.Tecnico.Nome).Trim());
                                break;
                            case "DITTAS":
                            case "RAGIONE_SOCIALE":
                                buffer.Append(this.documento.Impresa.RagioneSocialeDitta ?? string.Empty);
                                break;
                            case "INDIRIZZO_DITTA":
                                buffer.Append(this.documento.Impresa.IndirizzoDitta ?? string.Empty);
                                break;
                            case "COMUNE_DITTA":
                                buffer.Append(this.documento.Impresa.ComuneDitta ?? string.Empty);
                                break;
                            // TEL and TELEFONO_DITTA print Impresa.Telefono, the field TELEFONODTA
                            // uses inside choice texts.
                            case "TEL":
                            case "TELEFONO_DITTA":
                                buffer.Append(this.documento.Impresa.Telefono ?? string.Empty);
                                break;
                            case "PROVINCIA_CCIAA":
                                buffer.Append(this.documento.Impresa.ProvinciaCCIAADitta ?? string.Empty);
                                break;
                            case "NUM_ISCRIZIONE_CCIA":
                            case "N_ISCRIZIONE_CCIAA":
                                buffer.Append(this.documento.Impresa.NIscrizioneCCIAA ?? string.Empty);
                                break;
                            case "NUMERO_ALBO_IMPRESE":
                            case "N_ALBO_IMPRESE":
                                buffer.Append(this.documento.Impresa.NIscrizioneImpreseArtigiane ?? string.Empty);
                                break;
                            // The building's town is printed under these two names and also under
                            // EDIFICIO_COMUNE below.
                            case "COMUNE_IMPIANTO":
                            case "COMUNE_EDIFICIO":
                                buffer.Append(this.documento.Edificio.Comune ?? string.Empty);
                                break;
                            case "VIA_IMPIANTO":
                            case "INDIRIZZO_EDIFICIO":
                            case "INDIRIZZO_IMPIANTO":
                                // Reusing variable as a temporary does not affect matching,
                                // because the switch has already chosen its case.
                                variable = this.documento.Edificio.Indirizzo;
                                buffer.Append(variable ?? string.Empty);
                                break;
                            case "PROVINCIA_IMPIANTO":
                            case "PROVINCIA_EDIFICIO":
                                buffer.Append(this.documento.Edificio.Provincia ?? string.Empty);
                                break;
                            case "CAP_EDIFICIO":
                            case "CAP_IMPIANTO":
                                buffer.Append(this.documento.Edificio.CAP ?? string.Empty);
                                break;
                            case "NUMERO_CIVICO_EDIFICIO":
                            case "CIVICO_EDIFICIO":
                                buffer.Append(this.documento.Edificio.NumeroCivico ?? string.Empty);
                                break;
                            case "EDIFICIO_INDIRIZZO":
                                variable = this.documento.Edificio.Indirizzo;
                                buffer.Append(variable ?? string.Empty);
                                break;
                            case "EDIFICIO_COMUNE":
                                buffer.Append(this.documento.Edificio.Comune ?? string.Empty);
                                break;
                            case "EDIFICIO_PROVINCIA":
                                variable = this.documento.Edificio.Provincia;
                                buffer.Append(variable ?? string.Empty);
                                break;
                            case "EDIFICIO_CAP":
                                variable = this.documento.Edificio.CAP;
                                buffer.Append(variable ?? string.Empty);
                                break;
                            case "EDIFICIO_CIVICO":
                            case "EDIFICIO_NUMERO_CIVICO":
                                variable = this.documento.Edificio.NumeroCivico;
                                buffer.Append(variable ?? string.Empty);
                                break;
                            case "EDIFICIO_PIANO":
                                variable = this.documento.Edificio.Piano;
                                buffer.Append(variable ?? string.Empty);
                                break;
                            case "EDIFICIO_INTERNO":
                                variable = this.documento.Edificio.Interno;
                                buffer.Append(variable ?? string.Empty);
                                break;
                            case "EDIFICIO_DENOMINAZIONE":
                                variable = this.documento.Edificio.Denominazione;
                                buffer.Append(variable ?? string.Empty);
                                break;
                            case "COMMITTENTE_COGNOME":
                                variable = this.documento.Committente.Cognome;
                                buffer.Append(variable ?? string.Empty);
                                break;
                            case "COMMITTENTE_NOME":
                                variable = this.documento.Committente.Nome;
                                buffer.Append(variable ?? string.Empty);
                                break;
                            case "COMMITTENTE_NOME_COMPLETO":
                            case "COMMITTENTE":
                                // The full name is surname first; when both parts are null, " " is
                                // left and Trim turns it into empty text.
                                variable = (this.documento.Committente.Cognome + " " + this.documento.Committente.Nome).Trim();
                                buffer.Append(variable ?? string.Empty);
                                break;
                            case "COMMITTENTE_CODFIS":
                            case "COMMITTENTE_CF":
                                variable = this.documento.Committente.CodiceFiscale;
                                buffer.Append(variable ?? string.Empty);
                                break;
                            case "COMMITTENTE_PIVA":
                                variable = this.documento.Committente.PartitaIva;
                                buffer.Append(variable ?? string.Empty);
                                break;
                            case "COMMITTENTE_INDIRIZZO":
                                variable = this.documento.Committente.Indirizzo;
                                buffer.Append(variable ?? string.Empty);
                                break;
                            case "COMMITTENTE_COMUNE":
                                variable = this.documento.Committente.Comune;
                                buffer.Append(variable ?? string.Empty);
                                break;
                            case "COMMITTENTE_PROVINCIA":
                                variable = this.documento.Committente.Provincia;
                                buffer.Append(variable ?? string.Empty);
                                break;
                            case "COMMITTENTE_CAP":
                                variable = this.documento.Committente.CAP;
                                buffer.Append(variable ?? string.Empty);
                                break;
                            case "TECNICO_COGNOME":
                                variable = this.documento.Tecnico.Cognome;
                                buffer.Append(variable ?? string.Empty);
                                break;
                            case "TECNICO_NOME":
                                variable = this.documento.Tecnico.Nome;
                                buffer.Append(variable ?? string.Empty);
                                break;
                            case "TECNICO_NOME_COMPLETO":
                            case "TECNICO":
                                // Same surname-first joining and trimming as for the client,
                                // applied to the technician.
                                variable = (this.documento.Tecnico.Cognome + " " + this.documento.Tecnico.Nome).Trim();
                                buffer.Append(variable ?? string.Empty);
                                break;
                            case "TECNICO_ALBO":
                                variable = this.documento.Tecnico.Albo;
                                buffer.Append(variable ?? string.Empty);
                                break;
                            case "TECNICO_CF":
                            case "TECNICO_CODFIS":
                                variable = this.documento.Tecnico.CodiceFiscale;
                                buffer.Append(variable ?? string.Empty);
                                break;
                            case "TECNICO_PIVA":
                                variable = this.documento.Tecnico.PartitaIva;
                                buffer.Append(variable ?? string.Empty);
                                break;
                            case "TECNICO_INDIRIZZO":
                                variable = this.documento.Tecnico.Indirizzo;
                                buffer.Append(variable ?? string.Empty);
                                break;
                            case "TECNICO_COMUNE":
                                variable = this.documento.Tecnico.Comune;
                                buffer.Append(variable ?? string.Empty);
                                break;
                            case "TECNICO_PROVINCIA":
                                variable = this.documento.Tecnico.Provincia;
                                buffer.Append(variable ?? string.Empty);
                                break;
                            case "TECNICO_TELEFONO":
                                variable = this.documento.Tecnico.Telefono;
                                buffer.Append(variable ?? string.Empty);
                                break;
                            case "TECNICO_EMAIL":
                                variable = this.documento.Tecnico.Email;
                                buffer.Append(variable ?? string.Empty);
                                break;
                            case "TECNICO_PEC":
                                variable = this.documento.Tecnico.Pec;
                                buffer.Append(variable ?? string.Empty);
                                break;
                            // The block composed is the one found under the upper-cased variable,
                            // TXT_TITOLARE.
                            case "TXT_TITOLARE":
                                // This prints nothing after an RTF block input has set
                                // skipTitolare.
                                if(!this.skipTitolare)
                                    buffer.Append(this.ComponiBlocco(variable));
                                break;
                            // RUOLOTIT, NOMETIT, COGNOMETIT and CODFISCTIT read the same company
                            // fields as inside choice texts.
                            case "RUOLOTIT":
                                variable = this.documento.Impresa.RuoloTitolare;
                                buffer.Append(variable ?? string.Empty);
                                break;
                            case "NOMETIT":
                                variable = this.documento.Impresa.NomeTitolare;
                                buffer.Append(variable ?? string.Empty);
                                break;
                            case "COGNOMETIT":
                                variable = this.documento.Impresa.CognomeTitolare;
                                buffer.Append(variable ?? string.Empty);
                                break;
                            case "CODFISCTIT":
                                variable = this.documento.Impresa.CodiceFiscaleTitolare;
                                buffer.Append(variable ?? string.Empty);
                                break;
                            case "NOMERT":
                                // Here the technical manager's name comes from the certification's
                                // general data. Inside choice texts, NOMERT and COGNOMERT come
                                // from the company record instead. The same name can therefore
                                // print different people in the two places.
                                if (certificazioneImpianto.DatiGenerali.ResponsabileTecnico != null)
                                    buffer.Append(certificazioneImpianto.DatiGenerali.ResponsabileTecnico.Nome);
                                break;
                            // With no technical manager, NOMERT and COGNOMERT print nothing; a
                            // null name appends nothing either, as StringBuilder.Append ignores a
                            // null string.
                            case "COGNOMERT":
                                if (certificazioneImpianto.DatiGenerali.ResponsabileTecnico != null)
                                    buffer.Append(certificazioneImpianto.DatiGenerali.ResponsabileTecnico.Cognome);
                                break;
                            case "IMPRESA_RAGIONE_SOCIALE":
                            case "IMPRESA_DITTA":
                                buffer.Append(this.documento.Impresa.RagioneSocialeDitta ?? string.Empty);
                                break;
                            // IMPRESA_CF prints the title holder's tax code, the same field as
                            // IMPRESA_CF_TITOLARE and CODFISCTIT.
                            case "IMPRESA_CF":
                            case "IMPRESA_CF_TITOLARE":
                                variable = this.documento.Impresa.CodiceFiscaleTitolare;
                                buffer.Append(variable ?? string.Empty);
                                break;
                            case "IMPRESA_PIVA":
                                // IMPRESA_PIVA prints the company's VAT field, PartitaIvaDitta,
                                // the same one as PIVADTA inside choice texts.
                                variable = this.documento.Impresa.PartitaIvaDitta;
                                buffer.Append(variable ?? string.Empty);
                                break;
                            case "IMPRESA_INDIRIZZO":
                                variable = this.documento.Impresa.IndirizzoDitta;
                                buffer.Append(variable ?? string.Empty);
                                break;
                            case "IMPRESA_COMUNE":
                                variable = this.documento.Impresa.ComuneDitta;
                                buffer.Append(variable ?? string.Empty);
                                break;
                            case "IMPRESA_PROVINCIA":
                                variable = this.documento.Impresa.ProvinciaDitta;
                                buffer.Append(variable ?? string.Empty);
                                break;
                            case "IMPRESA_CAP":
                                variable = this.documento.Impresa.CAPDitta;
                                buffer.Append(variable ?? string.Empty);
                                break;
                            case "IMPRESA_CCIAA":
                                variable = this.documento.Impresa.NIscrizioneCCIAA;
                                buffer.Append(variable ?? string.Empty);
                                break;
                            case "IMPRESA_PROVINCIA_CCIAA":
                                variable = this.documento.Impresa.ProvinciaCCIAADitta;
                                buffer.Append(variable ?? string.Empty);
                                break;
                            case "PROVINCIA_ALBO_IMPRESE":
                                buffer.Append(this.documento.Impresa.ProvinciaImpreseArtigiane ?? string.Empty);
                                break;
                            case "IMPRESA_ALBO_ARTIGIANI":
                                variable = this.documento.Impresa.NIscrizioneImpreseArtigiane;
                                buffer.Append(variable ?? string.Empty);
                                break;
                            // Title holder's full name, surname first, trimmed like the other full
                            // names.
                            case "IMPRESA_TITOLARE":
                            case "IMPRESA_NOME_TITOLARE":
                                buffer.Append((this.documento.Impresa.CognomeTitolare + " " + this.documento.Impresa.NomeTitolare).Trim());
                                break;
                            // Technical manager's full name from the company record, unlike NOMERT
                            // and COGNOMERT above, which read the certification.
                            case "IMPRESA_RT_NOME":
                            case "IMPRESA_RESPONSABILE_TECNICO":
                                buffer.Append((this.documento.Impresa.CognomeRT + " " + this.documento.Impresa.NomeRT).Trim());
                                break;
                            case "IMPRESA_TELEFONO":
                                buffer.Append(this.documento.Impresa.Telefono ?? string.Empty);
                                break;
                            case "IMPRESA_EMAIL":
                                buffer.Append(this.documento.Impresa.EmailDitta ?? string.Empty);
                                break;
                            case "IMPRESA_PEC":
                                buffer.Append(this.documento.Impresa.PECDitta ?? string.Empty);
                                break;
                            // With no protocol date, reading Value throws
                            // InvalidOperationException, which the catch below turns into an empty
                            // result.
                            case "DATA_CORRENTE":
                            case "DATA":
                                // DATA and DATA_CORRENTE print the protocol date in day/month/year
                                // form, not today's date.
                                buffer.Append(this.certificazioneImpianto.DataProtocollo.Value.ToString("dd/MM/yyyy"));
                                break;
                            // Unlike DATA, this reads the machine's clock at the moment of
                            // printing.
                            case "DATA_ESTESA":
                                // DATA_ESTESA prints today's date in the Italian long date format,
                                // whatever the machine's culture.
                                buffer.Append(System.DateTime.Now.ToString("D", new System.Globalization.CultureInfo("it-IT")));
                                break;
                            default:
                                // An unknown name returns false, so the variable is left for other
                                // handling.
                                return false;
                                #endregion
                        }


                     
                    }
                    catch (Exception)
                    {
                        // Appending an empty string adds nothing; any text appended before the
                        // exception stays in the buffer.
                        buffer.Append(string.Empty);
                        return false;
                    }
                }

            }
            // Reached after a fixed name has been printed and when there is no print context.
            return false;
        }
    }
}
