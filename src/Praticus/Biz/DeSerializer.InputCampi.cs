/*
 * Turns XML field-definition nodes into input-field objects and adds each one to the CampiDiInput
 * list of the group passed in, with one static loader per field kind. Each loader reads its scalar
 * settings through XmlHelper and builds the value object for SetDataElement. It fills shared parts
 * through LoadBreak, LoadScelteRTF or LoadColonneListaOggetti, then clears Modified just before
 * adding the field. A separate routine extends a constant-string list with the norm titles that
 * the program and user archives hold for a certification type, pairing each new entry with an RTF
 * choice.
 */
using System;
using System.Xml;
using System.Data;
using System.Collections.Generic;

using Praticus.DAL;
using Praticus.Common;
using Praticus.Common.Enums;
using Praticus.Common.DataElements;
using Praticus.Common.ArchivioNorme;

namespace Praticus.Biz
{
    public partial class DeSerializer
    {
        /// <summary>
        /// Merges the program norms and the user norms for the certification's TipoCertificazione.
        /// Each title missing from ListaVociDisponibili is added as a new voce plus a matching
        /// SceltaRTF, so the two lists grow in step.
        /// </summary>
        public static void LoadNormeAggiuntive(CertificazioneImpianto certificazione, InputListaStringheCostanti listaStringheCostanti)
        {
            List<NormativaApplicabile> ListaNorme = DataStoreManager.ArchivioNormeProgramma.FindAll(certificazione.TipoCertificazione);

            // Program norms come first, so when both archives hold the same title, the program
            // entry is the one that gets added and the later duplicate is skipped by the check
            // below.
            ListaNorme.AddRange(DataStoreManager.ArchivioNormeUtente.FindAll(certificazione.TipoCertificazione));

            foreach (NormativaApplicabile norma in ListaNorme)
            {
                // The match is exact equality between Valore and the title. Items are added inside
                // the loop, so a repeated title is added only once; for example, titles A, B, A in
                // ListaNorme give two new voci, not three.
                if (listaStringheCostanti.ListaVociDisponibili.Find(x => x.Valore == norma.Titolo) == null)
                {
                    StringaElencoConstanti ComboItem = new StringaElencoConstanti(norma.Titolo);
                    listaStringheCostanti.ListaVociDisponibili.Add(ComboItem);

                    SceltaRTF scelta = new SceltaRTF();
                    // GetNextValoreScelteRTF is called on the same list once per added title, so
                    // each new choice gets its value in order of addition.
                    scelta.Valore = listaStringheCostanti.GetNextValoreScelteRTF();
                    // The relation text is built from the list's Name, not from the norm title, so
                    // every choice added here carries the same "$Name$" text.
                    scelta.TestoRelazione = "$" + listaStringheCostanti.Name + "$";
                    listaStringheCostanti.ListaScelteRTF.Add(scelta);
                }
            }
        }

        /// <summary>
        /// Builds an InputListaOggetti from its node in a fixed order: scalar settings, column
        /// definitions, popup help texts, properties and finally the stored value. After that the
        /// field is refreshed, marked unmodified and added.
        /// </summary>
        public static void LoadListaOggetti(GruppoInput gruppoDati, XmlNode nodoInput)
        {
            InputListaOggetti campo = new InputListaOggetti();

            campo.Name = XmlHelper.GetString(nodoInput, XMLConstants.NodoNome);
            campo.Guid = XmlHelper.GetString(nodoInput, XMLConstants.NodoGuid);
            campo.Label = XmlHelper.GetString(nodoInput, XMLConstants.NodoLabel);
            campo.ToolTip = XmlHelper.GetString(nodoInput, XMLConstants.NodoTooltip);
            campo.Width = XmlHelper.GetInt(nodoInput, XMLConstants.NodoWidth, 0);
            campo.AltezzaPixel =  XmlHelper.GetInt(nodoInput, XMLConstants.NodoAltezza, 100);
            campo.State = XmlHelper.GetString(nodoInput, XMLConstants.NodoState);
            campo.HelpInPopup = XmlHelper.GetString(nodoInput, XMLConstants.NodoHelpInPopup);
            // The integer read is cast straight to Input.TipoOggetti without a range check, with 0
            // passed as the default.
            campo.TipoOggetti = (Input.TipoOggetti)XmlHelper.GetInt(nodoInput, XMLConstants.NodoListaTipoOggetto, 0);
            campo.Aggiungi = XmlHelper.GetBool(nodoInput, XMLConstants.NodoListaAzioneAggiungi, false);
            campo.Elimina = XmlHelper.GetBool(nodoInput, XMLConstants.NodoListaAzioneElimina, false);
            campo.Modifica = XmlHelper.GetBool(nodoInput, XMLConstants.NodoListaAzioneModifica, false);

            // Carivo Definizione Colonne
            XmlNode NodoColonne = nodoInput[XMLConstants.NodoListaColonne];
            // This call runs even when the columns node is missing. LoadColonneListaOggetti clears
            // the list before it checks for null, so campo.Colonne then ends up empty.
            DeSerializer.LoadColonneListaOggetti(campo.Colonne, NodoColonne);


            XmlNode NodoRtfHelp = nodoInput[XMLConstants.NodoListaHelpInPopup];
            if (NodoRtfHelp != null)
            {
                // Reads 11 help texts, for indices 0 to 10. Each one is looked up under a child
                // tag named after the Input.IndiciHelp member for that index; Enum.ToString gives
                // the digits for an index with no named member.
                for (int i = 0; i < 11; i++)
                {
                    campo.RtfHelp[i] = XmlHelper.GetString(NodoRtfHelp, ((Input.IndiciHelp)i).ToString());
                }
            }


            // Read properties
            XmlNode NodoProprieta = nodoInput[XMLConstants.NodoListaProprieta];

            // When the properties node is absent, the Proprieta slots keep whatever the new object
            // holds. Otherwise ten entries, indices 0 to 9, are read by the names of
            // Input.IndiciProprieta.
            if (NodoProprieta != null)
            {
                for (int i = 0; i < 10; i++) campo.Proprieta[i] = XmlHelper.GetString(NodoProprieta, ((Input.IndiciProprieta)i).ToString());
            }
            
            XmlNode xmlDatoNode = nodoInput[XMLConstants.NodoValue];

            if (xmlDatoNode != null)
            {
                // The stored value is loaded into the data element the field already owns, instead
                // of a new element being passed to SetDataElement as the other loaders do.
                campo.GetDataElement().Load(xmlDatoNode);
            } 
            // Refresh runs after the value is loaded so it sees the final data. Clearing Modified
            // afterwards means the field starts unmodified, whatever the steps above did to the
            // flag.
            campo.Refresh();
            campo.Modified = false;
            // Adding to the group is the last step, so a field whose loading throws partway never
            // reaches CampiDiInput.
            gruppoDati.CampiDiInput.Add(campo);
        }

        /// <summary>
        /// Replaces the contents of the given list with one ColonnaListaInput per child of
        /// nodoColonne. A null node leaves the list empty rather than untouched.
        /// </summary>
        public static void LoadColonneListaOggetti(List<ColonnaListaInput> list, XmlNode nodoColonne)
        {
            list.Clear();

            if (nodoColonne != null)
            {
                // Every child node becomes a column, with no filter on node name or node type.
                foreach (XmlNode xmlColonn in nodoColonne.ChildNodes)
                {
                    ColonnaListaInput Colonn = new ColonnaListaInput();

                    Colonn.Caption = XmlHelper.GetString(xmlColonn, XMLConstants.NodoListaColonnaCaption);
                    // The values passed as defaults are a width of 60 and editable set to true.
                    Colonn.Width = XmlHelper.GetInt(xmlColonn, XMLConstants.NodoListaColonnaWidth, 60);
                    Colonn.FieldName = XmlHelper.GetString(xmlColonn, XMLConstants.NodoListaColonnaFieldName);
                    Colonn.Editable = XmlHelper.GetBool(xmlColonn, XMLConstants.NodoListaColonnaEditable, true);

                    // -1 is passed as the default, so a column with no type tag lands in the else
                    // branch below.
                    int tipoColonna = XmlHelper.GetInt(xmlColonn, XMLConstants.NodoTipo, -1);

                    // Only 0 to 4 are cast to TipoColonna. Any other value, such as 7 or the -1
                    // default, becomes TESTO.
                    if (tipoColonna >= 0 && tipoColonna < 5)
                        Colonn.ColumnType = (TipoColonna)tipoColonna;
                    else
                        Colonn.ColumnType = TipoColonna.TESTO;

                    list.Add(Colonn);
                }
            }
        }

        /// <summary>
        /// Builds an InputDateTime whose date is parsed from text. When parsing is skipped or
        /// fails, the date stays at the value DatoDateTime is constructed with.
        /// </summary>
        public static void LoadDateTime(GruppoInput gruppoDati, XmlNode nodoInput)
        {
            InputDateTime campo = new InputDateTime();

            campo.Breaker = LoadBreak(nodoInput);
            campo.AllowNull = XmlHelper.GetBool(nodoInput, XMLConstants.NodoNull, false);
            campo.Name = XmlHelper.GetString(nodoInput, XMLConstants.NodoNome);
            campo.Guid = XmlHelper.GetString(nodoInput, XMLConstants.NodoGuid);
            campo.Label = XmlHelper.GetString(nodoInput, XMLConstants.NodoLabel);
            campo.ToolTip = XmlHelper.GetString(nodoInput, XMLConstants.NodoTooltip);
            DatoDateTime dato = new DatoDateTime();

            string data = XmlHelper.GetString(nodoInput, XMLConstants.NodoValue);
            DateTime result;
            // Text containing "1900" anywhere is not parsed at all. Otherwise DateTime.TryParse
            // uses the current culture, so the same text may read differently under different
            // regional settings.
            if (!data.Contains("1900") && DateTime.TryParse(data, out result))
            {
                dato.Valore = result;
            }

            campo.SetDataElement(dato, false);

            campo.Width = XmlHelper.GetInt(nodoInput, XMLConstants.NodoWidth, 0);
            campo.State = XmlHelper.GetString(nodoInput, XMLConstants.NodoState);
            campo.HelpInPopup = XmlHelper.GetString(nodoInput, XMLConstants.NodoHelpInPopup);

            XmlNode NodoScelteRTF = nodoInput[XMLConstants.NodoScelteRTF];
            // campo.Name is passed as the default text, so Name must already be set here. With no
            // choices node, the field gets a single choice whose text is "$" + Name + "$".
            LoadScelteRTF(campo.ListaScelteRTF, NodoScelteRTF, campo.Name);

            campo.Modified = false;

            gruppoDati.CampiDiInput.Add(campo);
        }

        /// <summary>
        /// Builds an InputText, including an optional bookmark and an optional reference id used
        /// for replication.
        /// </summary>
        public static void LoadText(GruppoInput gruppoDati, XmlNode nodoInput)
        {
            InputText campo = new InputText();
            campo.Breaker = LoadBreak(nodoInput);
            // Upper-casing before the comparison makes "true", "True" and "TRUE" all allow nulls.
            // Any other text, an empty one included, leaves nulls disallowed.
            campo.AllowNull = XmlHelper.GetString(nodoInput, XMLConstants.NodoNull).ToUpper().Equals("TRUE");
            campo.Name = XmlHelper.GetString(nodoInput, XMLConstants.NodoNome);
            campo.Guid = XmlHelper.GetString(nodoInput, XMLConstants.NodoGuid);
            campo.Label = XmlHelper.GetString(nodoInput, XMLConstants.NodoLabel);
            campo.ToolTip = XmlHelper.GetString(nodoInput, XMLConstants.NodoTooltip);

            campo.SetDataElement(new DatoStringa(XmlHelper.GetString(nodoInput, XMLConstants.NodoValue), true), false);

            campo.Width = XmlHelper.GetInt(nodoInput, XMLConstants.NodoWidth, 0);
            // 1024 is passed as the default maximum length, against 0 for the width.
            campo.MaxLength = XmlHelper.GetInt(nodoInput, XMLConstants.NodoMaxLength, 1024);
            campo.State = XmlHelper.GetString(nodoInput, XMLConstants.NodoState);
            campo.HelpInPopup = XmlHelper.GetString(nodoInput, XMLConstants.NodoHelpInPopup);
            campo.Bookmark = XmlHelper.GetString(nodoInput, "Bookmark", string.Empty);

            XmlNode NodoScelteRTF = nodoInput[XMLConstants.NodoScelteRTF];
            LoadScelteRTF(campo.ListaScelteRTF, NodoScelteRTF, campo.Name);
            // Indexing an XmlNode by name returns its first child element with that name, or null.
            // So the property is set only when the tag exists; otherwise it keeps the value the
            // new object starts with.
            var idCampoRiferimentoSeReplica = nodoInput["IdCampoRiferimentoSeReplica"];
            if (idCampoRiferimentoSeReplica != null)
            {
                campo.IdCampoRiferimentoSeReplica = idCampoRiferimentoSeReplica.InnerText;
            }

            campo.Modified = false;

            gruppoDati.CampiDiInput.Add(campo);
        }

        /// <summary>
        /// Builds an InputRTF. Unlike the plain text loader, it reads a height (with 300 passed as
        /// default) and loads no RTF choices, bookmark or replication reference.
        /// </summary>
        public static void LoadTextRTF(GruppoInput gruppoDati, XmlNode nodoInput)
        {
            InputRTF campo = new InputRTF
            {
                Breaker = LoadBreak(nodoInput),
                AllowNull = XmlHelper.GetString(nodoInput, XMLConstants.NodoNull).ToUpper().Equals("TRUE"),
                Name = XmlHelper.GetString(nodoInput, XMLConstants.NodoNome),
                Guid = XmlHelper.GetString(nodoInput, XMLConstants.NodoGuid),
                Label = XmlHelper.GetString(nodoInput, XMLConstants.NodoLabel),
                ToolTip = XmlHelper.GetString(nodoInput, XMLConstants.NodoTooltip)
            };

            campo.SetDataElement(new DatoStringa(XmlHelper.GetString(nodoInput, XMLConstants.NodoValue), true), false);

            campo.Width = XmlHelper.GetInt(nodoInput, XMLConstants.NodoWidth, 0);
            campo.Altezza = XmlHelper.GetInt(nodoInput, XMLConstants.NodoAltezza, 300);
            campo.State = XmlHelper.GetString(nodoInput, XMLConstants.NodoState);
            campo.HelpInPopup = XmlHelper.GetString(nodoInput, XMLConstants.NodoHelpInPopup);
            campo.Modified = false;

            gruppoDati.CampiDiInput.Add(campo);
        }

        /// <summary>
        /// Rebuilds listaScelteRTF from the node after clearing it. A null node yields exactly one
        /// default entry, while a node with no children leaves the list empty.
        /// </summary>
        public static void LoadScelteRTF(List<SceltaRTF> listaScelteRTF, XmlNode nodoScelteRTF, string defaultText)
        {
            listaScelteRTF.Clear();
            if (nodoScelteRTF == null)
            {
                SceltaRTF defaultScelta = new SceltaRTF();
                defaultScelta.Valore = string.Empty;
                // For a field named Potenza, the default choice has an empty Valore and the
                // TestoRelazione "$Potenza$".
                defaultScelta.TestoRelazione = "$" + defaultText + "$";
                listaScelteRTF.Add(defaultScelta);
            }
            else
            {
                // Each child becomes one choice in document order, with its text and value read
                // from the child's own tags.
                foreach (XmlNode xmlScelta in nodoScelteRTF.ChildNodes)
                {
                    SceltaRTF scelta = new SceltaRTF();
                    scelta.TestoRelazione = XmlHelper.GetString(xmlScelta, XMLConstants.NodoSceltaRTFTesto);
                    scelta.Valore = XmlHelper.GetString(xmlScelta, XMLConstants.NodoSceltaRTFValore);
                    listaScelteRTF.Add(scelta);
                }
            }
        } 

        /// <summary>
        /// Builds an InputComboBox, including its item list, RTF choices, replication reference and
        /// the AltroInLista flag.
        /// </summary>
        public static void LoadComboBox(GruppoInput pagina, XmlNode xmlComboBoxNode)
        {
            InputComboBox combo = new InputComboBox();
            combo.Breaker = LoadBreak(xmlComboBoxNode);
            combo.Name = XmlHelper.GetString(xmlComboBoxNode, XMLConstants.NodoNome);
            combo.Guid = XmlHelper.GetString(xmlComboBoxNode, XMLConstants.NodoGuid);
            combo.SourceId = XmlHelper.GetString(xmlComboBoxNode, XMLConstants.NodoSourceId);
            // -1 is passed as the default source column index, and the stored value below also
            // defaults to "-1".
            combo.SourceColumnIndex = XmlHelper.GetInt(xmlComboBoxNode, XMLConstants.NodoSourceColumnIndex, -1);
            combo.Label = XmlHelper.GetString(xmlComboBoxNode, XMLConstants.NodoLabel);
            combo.ToolTip = XmlHelper.GetString(xmlComboBoxNode, XMLConstants.NodoTooltip);
            combo.Width = XmlHelper.GetInt(xmlComboBoxNode, XMLConstants.NodoWidth,120);

            // The selection is kept as a string rather than a number. When the tag is absent, the
            // "-1" default passed here is what gets stored.
            combo.SetDataElement(new DatoStringa(XmlHelper.GetString(xmlComboBoxNode, XMLConstants.NodoValue, "-1"),false), false);
            combo.AllowNull = XmlHelper.GetString(xmlComboBoxNode, XMLConstants.NodoNull).ToUpper().Equals("TRUE");
            combo.State = XmlHelper.GetString(xmlComboBoxNode, XMLConstants.NodoState);
            combo.HelpInPopup = XmlHelper.GetString(xmlComboBoxNode, XMLConstants.NodoHelpInPopup);

            // Definizione Items Combo
            XmlNode xmlItemsComboNode = xmlComboBoxNode[XMLConstants.NodoComboItems];
            LoadItemsCombo(combo,xmlItemsComboNode);

            XmlNode NodoScelteRTF = xmlComboBoxNode[XMLConstants.NodoScelteRTF];
            LoadScelteRTF(combo.ListaScelteRTF, NodoScelteRTF, combo.Name);
            var idCampoRiferimentoSeReplica = xmlComboBoxNode["IdCampoRiferimentoSeReplica"];
            if (idCampoRiferimentoSeReplica != null)
            {
                combo.IdCampoRiferimentoSeReplica = idCampoRiferimentoSeReplica.InnerText;
            }

            // An explicit AltroInLista tag wins even when it says false. Only a missing tag makes
            // the flag depend on the items.
            if (xmlComboBoxNode["AltroInLista"] != null)
            {
                combo.AltroInLista = XmlHelper.GetBool(xmlComboBoxNode, "AltroInLista", false);
            }
            else
            { // Se non è stata impostata la proprietà AltroInLista verifico se nella lista c'è l'opzione altro per impostarla
                // This runs after LoadItemsCombo has been given the items node, so it scans
                // whatever ListaStringheValori holds by then. string.Contains is an ordinal,
                // case-sensitive match, so "Altro..." would not count.
                if (combo.ListaStringheValori.Find(x => x.Testo.Contains("altro...")) != null)
                {
                    combo.AltroInLista = true;
                }
                else
                {
                    combo.AltroInLista = false;
                }
            }

            combo.Modified = false;
            pagina.CampiDiInput.Add(combo);
        }

        /// <summary>
        /// Builds an InputIntero. Empty value text gives a null data element; anything else gives a
        /// DatoIntero.
        /// </summary>
        public static void LoadIntero(GruppoInput gruppoDati, XmlNode xmlInternoNode)
        {
            InputIntero InternoInput = new InputIntero();
            InternoInput.Breaker = LoadBreak(xmlInternoNode);
            InternoInput.Name = XmlHelper.GetString(xmlInternoNode, XMLConstants.NodoNome);
            InternoInput.Guid = XmlHelper.GetString(xmlInternoNode, XMLConstants.NodoGuid);
            InternoInput.Label = XmlHelper.GetString(xmlInternoNode, XMLConstants.NodoLabel);
            InternoInput.ToolTip = XmlHelper.GetString(xmlInternoNode, XMLConstants.NodoTooltip);
            InternoInput.Width = XmlHelper.GetInt(xmlInternoNode, XMLConstants.NodoWidth, 120);
            // The full int range is passed as the default bounds, so a missing minimum or maximum
            // leaves that side open.
            InternoInput.ValoreMinimo = XmlHelper.GetInt(xmlInternoNode, XMLConstants.NodoValoreMinimo, int.MinValue);
            InternoInput.ValoreMassimo = XmlHelper.GetInt(xmlInternoNode, XMLConstants.NodoValoreMassimo, int.MaxValue);
            InternoInput.AllowNull = XmlHelper.GetString(xmlInternoNode, XMLConstants.NodoNull).ToUpper().Equals("TRUE");
            InternoInput.HelpInPopup = XmlHelper.GetString(xmlInternoNode, XMLConstants.NodoHelpInPopup);
            InternoInput.State = XmlHelper.GetString(xmlInternoNode, XMLConstants.NodoState);

            string Value = XmlHelper.GetString(xmlInternoNode, XMLConstants.NodoValue);
            // The text is read first so that a missing value can be told apart from a stored 0.
            // GetInt with a 0 default could not separate the two.
            if (Value.Equals(string.Empty))
            {
                InternoInput.SetDataElement(null, false);
            }
            else
            {
                DatoIntero item = new DatoIntero(XmlHelper.GetInt(xmlInternoNode, XMLConstants.NodoValue, 0));
                InternoInput.SetDataElement(item, false);
            }
            InternoInput.UnitaMisura = XmlHelper.GetString(xmlInternoNode, XMLConstants.NodoUnitaMisura);

            XmlNode NodoScelteRTF = xmlInternoNode[XMLConstants.NodoScelteRTF];
            LoadScelteRTF(InternoInput.ListaScelteRTF, NodoScelteRTF, InternoInput.Name);

            var idCampoRiferimentoSeReplica = xmlInternoNode["IdCampoRiferimentoSeReplica"];
            if (idCampoRiferimentoSeReplica != null)
            {
                InternoInput.IdCampoRiferimentoSeReplica = idCampoRiferimentoSeReplica.InnerText;
            }

            InternoInput.Modified = false;

            gruppoDati.CampiDiInput.Add(InternoInput);
        }

        /// <summary>
        /// Reads the same settings as LoadIntero, plus IdGruppoDaReplicare with an empty-string
        /// default. No IdCampoRiferimentoSeReplica is read here.
        /// </summary>
        public static void LoadInteroXGruppi(GruppoInput gruppoDati, XmlNode xmlInternoNode)
        {
            InputInteroXGruppi InternoInput = new InputInteroXGruppi();
            InternoInput.Breaker = LoadBreak(xmlInternoNode);
            InternoInput.Name = XmlHelper.GetString(xmlInternoNode, XMLConstants.NodoNome);
            InternoInput.Guid = XmlHelper.GetString(xmlInternoNode, XMLConstants.NodoGuid);
            InternoInput.Label = XmlHelper.GetString(xmlInternoNode, XMLConstants.NodoLabel);
            InternoInput.ToolTip = XmlHelper.GetString(xmlInternoNode, XMLConstants.NodoTooltip);
            InternoInput.Width = XmlHelper.GetInt(xmlInternoNode, XMLConstants.NodoWidth, 120);
            InternoInput.ValoreMinimo = XmlHelper.GetInt(xmlInternoNode, XMLConstants.NodoValoreMinimo, int.MinValue);
            InternoInput.ValoreMassimo = XmlHelper.GetInt(xmlInternoNode, XMLConstants.NodoValoreMassimo, int.MaxValue);
            InternoInput.AllowNull = XmlHelper.GetString(xmlInternoNode, XMLConstants.NodoNull).ToUpper().Equals("TRUE");
            InternoInput.HelpInPopup = XmlHelper.GetString(xmlInternoNode, XMLConstants.NodoHelpInPopup);
            InternoInput.State = XmlHelper.GetString(xmlInternoNode, XMLConstants.NodoState);

            string Value = XmlHelper.GetString(xmlInternoNode, XMLConstants.NodoValue);
            if (Value.Equals(string.Empty))
            {
                InternoInput.SetDataElement(null, false);
            }
            else
            {
                DatoIntero Dato = new DatoIntero(XmlHelper.GetInt(xmlInternoNode, XMLConstants.NodoValue, 0));
                InternoInput.SetDataElement(Dato, false);
            }
            InternoInput.UnitaMisura = XmlHelper.GetString(xmlInternoNode, XMLConstants.NodoUnitaMisura);
            InternoInput.IdGruppoDaReplicare = XmlHelper.GetString(xmlInternoNode, "IdGruppoDaReplicare", string.Empty);

            XmlNode NodoScelteRTF = xmlInternoNode[XMLConstants.NodoScelteRTF];
            LoadScelteRTF(InternoInput.ListaScelteRTF, NodoScelteRTF, InternoInput.Name);

            InternoInput.Modified = false;

            gruppoDati.CampiDiInput.Add(InternoInput);
        }

        /// <summary>
        /// Builds an InputFormulaIntero that refers to two other fields by the Guid1 and Guid2
        /// tags. Its operator code is cast to Input.TipoOperatore, with 0 passed as the default.
        /// </summary>
        public static void LoadFormulaIntero(GruppoInput gruppoDati, XmlNode xmlInternoNode)
        {
            InputFormulaIntero FormulaInput = new InputFormulaIntero();
            FormulaInput.Breaker = LoadBreak(xmlInternoNode);
            FormulaInput.Name = XmlHelper.GetString(xmlInternoNode, XMLConstants.NodoNome);
            FormulaInput.Guid = XmlHelper.GetString(xmlInternoNode, XMLConstants.NodoGuid);
            FormulaInput.GuidPrimoCampo = XmlHelper.GetString(xmlInternoNode, XMLConstants.NodoGuid1);
            FormulaInput.GuidSecondoCampo = XmlHelper.GetString(xmlInternoNode, XMLConstants.NodoGuid2);
            FormulaInput.Label = XmlHelper.GetString(xmlInternoNode, XMLConstants.NodoLabel);
            FormulaInput.ToolTip = XmlHelper.GetString(xmlInternoNode, XMLConstants.NodoTooltip);
            FormulaInput.Width = XmlHelper.GetInt(xmlInternoNode, XMLConstants.NodoWidth, 120);
            FormulaInput.TipoDiOperatore = (Input.TipoOperatore)XmlHelper.GetInt(xmlInternoNode, XMLConstants.NodoOperator, 0);
            FormulaInput.ValoreMinimo = XmlHelper.GetInt(xmlInternoNode, XMLConstants.NodoValoreMinimo, int.MinValue);
            FormulaInput.ValoreMassimo = XmlHelper.GetInt(xmlInternoNode, XMLConstants.NodoValoreMassimo, int.MaxValue);
            FormulaInput.AllowNull = XmlHelper.GetString(xmlInternoNode, XMLConstants.NodoNull).ToUpper().Equals("TRUE");
            FormulaInput.HelpInPopup = XmlHelper.GetString(xmlInternoNode, XMLConstants.NodoHelpInPopup);
            FormulaInput.State = XmlHelper.GetString(xmlInternoNode, XMLConstants.NodoState);

            // Unlike LoadIntero, there is no empty check here: a missing value still yields a
            // DatoIntero built from the 0 passed to GetInt.
            DatoIntero Dato = new DatoIntero(XmlHelper.GetInt(xmlInternoNode, XMLConstants.NodoValue,0));
            FormulaInput.SetDataElement(Dato, false);

            FormulaInput.UnitaMisura = XmlHelper.GetString(xmlInternoNode, XMLConstants.NodoUnitaMisura);

            XmlNode NodoScelteRTF = xmlInternoNode[XMLConstants.NodoScelteRTF];
            LoadScelteRTF(FormulaInput.ListaScelteRTF, NodoScelteRTF, FormulaInput.Name);

            FormulaInput.Modified = false;

            gruppoDati.CampiDiInput.Add(FormulaInput);
        }

        /// <summary>
        /// Builds an InputDecimal. Bounds and value are read as doubles and converted to decimal,
        /// with the decimal extremes as fallbacks.
        /// </summary>
        public static void LoadDecimal(GruppoInput pagina, XmlNode xmlInternoNode)
        {
            InputDecimal doubleInput = new InputDecimal();
            doubleInput.Breaker = LoadBreak(xmlInternoNode);
            doubleInput.Name = XmlHelper.GetString(xmlInternoNode, XMLConstants.NodoNome);
            doubleInput.Guid = XmlHelper.GetString(xmlInternoNode, XMLConstants.NodoGuid);
            doubleInput.Label = XmlHelper.GetString(xmlInternoNode, XMLConstants.NodoLabel);
            doubleInput.ToolTip = XmlHelper.GetString(xmlInternoNode, XMLConstants.NodoTooltip);
            doubleInput.Width = XmlHelper.GetInt(xmlInternoNode, XMLConstants.NodoWidth, 120);
            doubleInput.Precision = XmlHelper.GetInt(xmlInternoNode, XMLConstants.NodoPrecision, 0);
            double appo = 0;
            // Any exception from the read or the conversion drops to the catch and leaves the
            // bound at decimal.MinValue. For example, Convert.ToDecimal throws OverflowException
            // for a double such as -1e30 that lies beyond the decimal range.
            try
            {
                // The default passed is decimal.MinValue as a double, which after rounding can sit
                // just outside the decimal range. A read of 2.5 is greater and becomes 2.5m. The
                // default itself fails the strict comparison and maps straight to
                // decimal.MinValue, so it is never converted back.
                appo = XmlHelper.GetDouble(xmlInternoNode, XMLConstants.NodoValoreMinimo, Convert.ToDouble(decimal.MinValue));
                if (appo > Convert.ToDouble(decimal.MinValue)) doubleInput.ValoreMinimo = Convert.ToDecimal(appo);
                else doubleInput.ValoreMinimo = decimal.MinValue;
            }
            catch { doubleInput.ValoreMinimo = decimal.MinValue; }
            try
            {
                // Mirrors the minimum with the comparison reversed: a value below decimal.MaxValue
                // as a double is converted, and anything else, the default included, becomes
                // decimal.MaxValue.
                appo = XmlHelper.GetDouble(xmlInternoNode, XMLConstants.NodoValoreMassimo, Convert.ToDouble(decimal.MaxValue));
                if (appo < Convert.ToDouble(decimal.MaxValue)) doubleInput.ValoreMassimo = Convert.ToDecimal(appo);
                else doubleInput.ValoreMassimo = decimal.MaxValue;
            }
            catch { doubleInput.ValoreMassimo = decimal.MaxValue; }
            doubleInput.State = XmlHelper.GetString(xmlInternoNode, XMLConstants.NodoState);

            string Value = XmlHelper.GetString(xmlInternoNode, XMLConstants.NodoValue);
            // As in LoadIntero, an empty value text gives a null data element rather than zero.
            if (Value.Equals(string.Empty))
            {
                doubleInput.SetDataElement(null, false);
            }
            else
            {
                // The value passes through a double on its way to decimal, so it keeps only double
                // precision. Convert.ToDecimal(double) rounds to at most 15 significant digits.
                doubleInput.SetDataElement(new DatoDecimal(Convert.ToDecimal(XmlHelper.GetDouble(xmlInternoNode, XMLConstants.NodoValue, 0))), false);
            }

            doubleInput.AllowNull = XmlHelper.GetString(xmlInternoNode, XMLConstants.NodoNull).ToUpper().Equals("TRUE");
            doubleInput.HelpInPopup = XmlHelper.GetString(xmlInternoNode, XMLConstants.NodoHelpInPopup);
            doubleInput.UnitaMisura = XmlHelper.GetString(xmlInternoNode, XMLConstants.NodoUnitaMisura);

            XmlNode NodoScelteRTF = xmlInternoNode[XMLConstants.NodoScelteRTF];
            LoadScelteRTF(doubleInput.ListaScelteRTF, NodoScelteRTF, doubleInput.Name);

            var idCampoRiferimentoSeReplica = xmlInternoNode["IdCampoRiferimentoSeReplica"];
            if (idCampoRiferimentoSeReplica != null)
            {
                doubleInput.IdCampoRiferimentoSeReplica = idCampoRiferimentoSeReplica.InnerText;
            }

            doubleInput.Modified = false;

            pagina.CampiDiInput.Add(doubleInput);
        }

        /// <summary>
        /// Always returns a new InputBreak. With no break child, Tipo and Label keep their initial
        /// values. Otherwise the type code is cast to InputBreak.TipoSeparazione, and the label is
        /// read from the break child, not from the field node.
        /// </summary>
        public static InputBreak LoadBreak(XmlNode nodoInput)
        {
            InputBreak separazione = new InputBreak();

            XmlNode nodeBreak = nodoInput[XMLConstants.NodoBreak];
            if (nodeBreak != null)
            {
                separazione.Tipo = (InputBreak.TipoSeparazione)XmlHelper.GetInt(nodeBreak, XMLConstants.NodoTipoBreak, 0);
                separazione.Label = XmlHelper.GetString(nodeBreak, XMLConstants.NodoLabel);
            }

            return separazione;
        }

    }
}
