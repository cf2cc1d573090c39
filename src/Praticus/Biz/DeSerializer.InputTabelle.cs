/*
 * Builds input fields for a GruppoInput from XML nodes: attachments, separators, RTF blocks,
 * spreadsheet-style tables, a materials grid and lists of constant strings. Each field loader
 * creates the field and copies its attributes from child elements through XmlHelper. It then loads
 * any nested parts through the helper methods below and appends the field to
 * gruppoDati.CampiDiInput. Every field loader except LoadGrigliaPriMus clears Modified as its last
 * step before appending. LoadTabellaExcel calls the table helpers in a fixed order: columns,
 * column constraints, external constraints, RTF choices, then rows. LoadGrigliaPriMus turns its
 * stored rows into MaterialePratica entries on the certificazione instead of grid data.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Xml;

using Praticus.Common;
using Praticus.Common.DataElements;
using Praticus.DAL;

namespace Praticus.Biz
{
	public partial class DeSerializer
	{
        /// <summary>
        /// Creates an attachment field from nodoInput and appends it to gruppoDati. The text
        /// attributes are read with XmlHelper.GetString. How the data element is built depends on
        /// whether an IsTavola child element exists.
        /// </summary>
        public static void LoadAllegato(GruppoInput gruppoDati, XmlNode nodoInput)
        {
            Praticus.Common.InputAllegato inputAllegato = new Praticus.Common.InputAllegato();

            inputAllegato.Breaker = null;
            inputAllegato.AllowNull = true;

            inputAllegato.Name = XmlHelper.GetString(nodoInput, XMLConstants.NodoNome);
            inputAllegato.Guid = XmlHelper.GetString(nodoInput, XMLConstants.NodoGuid);
            inputAllegato.State = XmlHelper.GetString(nodoInput, XMLConstants.NodoState);
            inputAllegato.Label = XmlHelper.GetString(nodoInput, XMLConstants.NodoLabel);
            inputAllegato.HelpInPopup = XmlHelper.GetString(nodoInput, XMLConstants.NodoHelpInPopup);

            // Without an IsTavola element, the attachment is built with the table flag false. With
            // one, the flag is read from it, with false passed as the GetBool default, and
            // IdTavola is then read from the IdDataElement element, defaulting to an empty string.
            if (nodoInput[XMLConstants.NodoIsTavola] == null)
                inputAllegato.SetDataElement(new DatoAllegatoInput(XmlHelper.GetString(nodoInput, XMLConstants.NodoValue), false, true), false);
            else
            {
                inputAllegato.SetDataElement(new DatoAllegatoInput(XmlHelper.GetString(nodoInput, XMLConstants.NodoValue), XmlHelper.GetBool(nodoInput, XMLConstants.NodoIsTavola, false), true), false);
                // The as-cast expects GetDataElement to return a DatoAllegatoInput. If it returned
                // anything else, datiAllegato would be null and the next line would throw.
                DatoAllegatoInput datiAllegato = inputAllegato.GetDataElement() as DatoAllegatoInput;
                datiAllegato.IdTavola = XmlHelper.GetString(nodoInput, XMLConstants.NodoIdDataElement, string.Empty);
            }

            // This is cleared only after every property and the data element have been assigned,
            // so the freshly loaded field starts out unmodified whatever those setters record.
            inputAllegato.Modified = false;

            // Fields are appended, so their order in CampiDiInput follows the order in which the
            // loaders are called.
            gruppoDati.CampiDiInput.Add(inputAllegato);
        }

        /// <summary>
        /// Builds a separator field. Only the common attributes are read, no data element is set,
        /// and the field is appended unmodified.
        /// </summary>
        public static void LoadSeparatore(GruppoInput gruppoDati, XmlNode nodoInput)
        {
            Praticus.Common.InputNuovoSeparatore inputSeparatore = new Praticus.Common.InputNuovoSeparatore();

            inputSeparatore.Breaker = null;
            inputSeparatore.AllowNull = true;

            inputSeparatore.Name = XmlHelper.GetString(nodoInput, XMLConstants.NodoNome);
            inputSeparatore.Guid = XmlHelper.GetString(nodoInput, XMLConstants.NodoGuid);
            inputSeparatore.State = XmlHelper.GetString(nodoInput, XMLConstants.NodoState);
            inputSeparatore.Label = XmlHelper.GetString(nodoInput, XMLConstants.NodoLabel);
            inputSeparatore.HelpInPopup = XmlHelper.GetString(nodoInput, XMLConstants.NodoHelpInPopup);

            inputSeparatore.Modified = false;

            gruppoDati.CampiDiInput.Add(inputSeparatore);
        }

        /// <summary>
        /// This follows the separator pattern but reads no Label or HelpInPopup, so those keep
        /// whatever the InputBloccoRTF constructor gives them.
        /// </summary>
        public static void LoadBloccoRtf(GruppoInput gruppoDati, XmlNode nodoInput)
        {
            Praticus.Common.InputBloccoRTF inputBloccoRtf = new Praticus.Common.InputBloccoRTF();

            inputBloccoRtf.Breaker = null;
            inputBloccoRtf.AllowNull = true;

            inputBloccoRtf.Name = XmlHelper.GetString(nodoInput, XMLConstants.NodoNome);
            inputBloccoRtf.Guid = XmlHelper.GetString(nodoInput, XMLConstants.NodoGuid);
            inputBloccoRtf.State = XmlHelper.GetString(nodoInput, XMLConstants.NodoState);

            inputBloccoRtf.Modified = false;

            gruppoDati.CampiDiInput.Add(inputBloccoRtf);
        }

        /// <summary>
        /// Builds a table field. Scalar attributes are read first, then the columns, the optional
        /// constraint blocks, the RTF choices and finally the stored rows.
        /// </summary>
        public static void LoadTabellaExcel(CertificazioneImpianto attivita, GruppoInput gruppoDati, XmlNode nodoInput)
        {
            Praticus.Common.InputTabellaExcel inputTabellaExcel = new Praticus.Common.InputTabellaExcel();

            inputTabellaExcel.Name = XmlHelper.GetString(nodoInput, XMLConstants.NodoNome);
            inputTabellaExcel.Guid = XmlHelper.GetString(nodoInput, XMLConstants.NodoGuid);
            inputTabellaExcel.Label = XmlHelper.GetString(nodoInput, XMLConstants.NodoLabel);
            inputTabellaExcel.ToolTip = XmlHelper.GetString(nodoInput, XMLConstants.NodoTooltip);
            // 0 and 100 are the defaults passed for Width and AltezzaPixel, and every boolean flag
            // here defaults to false.
            inputTabellaExcel.Width = XmlHelper.GetInt(nodoInput, XMLConstants.NodoWidth, 0);
            inputTabellaExcel.State = XmlHelper.GetString(nodoInput, XMLConstants.NodoState);
            inputTabellaExcel.HelpInPopup = XmlHelper.GetString(nodoInput, XMLConstants.NodoHelpInPopup);

            inputTabellaExcel.Titolo = XmlHelper.GetString(nodoInput, XMLConstants.NodoTitoloInput);
            inputTabellaExcel.Aggiungi = XmlHelper.GetBool(nodoInput, XMLConstants.NodoListaAzioneAggiungi, false);
            inputTabellaExcel.Elimina = XmlHelper.GetBool(nodoInput, XMLConstants.NodoListaAzioneElimina, false);
            inputTabellaExcel.RowHeader = XmlHelper.GetBool(nodoInput, XMLConstants.NodoRowHeader, false);
            inputTabellaExcel.AltezzaPixel = XmlHelper.GetInt(nodoInput, XMLConstants.NodoHeight, 100);
            inputTabellaExcel.StampaOrizzontale = XmlHelper.GetBool(nodoInput, XMLConstants.NodoStampaOrizzontale, false);

            // Unlike its neighbours, this flag is read by a literal element name rather than an
            // XMLConstants entry.
            inputTabellaExcel.IsTabellaDiRelazioneTipologica = XmlHelper.GetBool(nodoInput, "IsTabellaDiRelazioneTipologica", false);

            // The columns element is passed on without a null check, and
            // LoadListaColonneTabellaExcel enumerates its ChildNodes. A table node without it
            // therefore fails with a NullReferenceException.
            XmlNode xmlColonne = nodoInput[XMLConstants.NodoColonneFoglio];
            LoadListaColonneTabellaExcel(inputTabellaExcel, xmlColonne);

            // Both constraint blocks are optional. When an element is missing, the matching list
            // property of the table is not assigned here.
            XmlNode xmlConstraintColonna = nodoInput[XMLConstants.NodoConstraintsColonna];
            if (xmlConstraintColonna != null)
                LoadListaConstraintsColonne(inputTabellaExcel, xmlConstraintColonna);

            XmlNode xmlConstraintEsterni = nodoInput[XMLConstants.NodoConstraints];
            if (xmlConstraintEsterni != null)
                LoadListaConstraintsEsterni(attivita, inputTabellaExcel, xmlConstraintEsterni);

            // Unlike the constraint blocks, the RTF choices node is passed even when it is null,
            // leaving that case to LoadScelteRTF.
            XmlNode xmlScelteRtf = nodoInput[XMLConstants.NodoScelteRTF];
            LoadScelteRTF(inputTabellaExcel.ListaScelteRTF, xmlScelteRtf, inputTabellaExcel.Name);

            // Rows are read last, after columns and constraints. The whole nodoInput is passed
            // because LoadRigheTabellaExcel looks up the Value element itself.
            LoadRigheTabellaExcel(inputTabellaExcel, nodoInput);
            
            inputTabellaExcel.Modified = false;
			
            gruppoDati.CampiDiInput.Add(inputTabellaExcel);
        }
		
		/// <summary>
		/// Reads a materials grid. The grid keeps only its Guid from the node: its columns are
		/// emptied and no other attribute or data element is set. Each child of the Value element
		/// becomes a MaterialePratica added to certificazione.MaterialiUtilizzati.
		/// </summary>
		public static void LoadGrigliaPriMus(Praticus.Common.CertificazioneImpianto certificazione, GruppoInput gruppoDati, XmlNode nodoInput)
		{
			Praticus.Common.InputGrigliaPriMus grigliaPriMus = new Praticus.Common.InputGrigliaPriMus();
			
			grigliaPriMus.Colonne.Clear();
			
			grigliaPriMus.Guid = XmlHelper.GetString(nodoInput, XMLConstants.NodoGuid);
			
			// The grid is added to the group before any row is read, so it is already in
			// CampiDiInput if reading a row throws afterwards.
			gruppoDati.CampiDiInput.Add(grigliaPriMus);
			
			XmlNode nodoCurrentValue = nodoInput[XMLConstants.NodoValue];

			if (nodoCurrentValue != null)
            {
                foreach (XmlNode _nodo in nodoCurrentValue.ChildNodes)
                {
                    DatoRigaTabellaExcel _dato = new DatoRigaTabellaExcel(null);
                    _dato.Load(_nodo);

                    Praticus.Common.MaterialePratica _materiale = new Praticus.Common.MaterialePratica(string.Empty);

                    // Every row must yield at least two columns, because indexes 0 and 1 are read
                    // unconditionally to give Codice and Descrizione. A third column, when
                    // present, gives Marchiatura, and any further columns are ignored.
                    _materiale.Codice = _dato.Colonne[0].Valore;
                    _materiale.Descrizione = _dato.Colonne[1].Valore;
                    if (_dato.Colonne.Count > 2)
                        _materiale.Marchiatura = _dato.Colonne[2].Valore;

                    // Every material gets a fresh GUID string as its Id, so the same row appearing
                    // twice yields two distinct materials.
                    _materiale.Id = Guid.NewGuid().ToString();

                    certificazione.MaterialiUtilizzati.Add(_materiale);
                }
            }
		}
		
        /// <summary>
        /// Replaces the table's column-constraint list with a new ListaConstraintColonnaExcel
        /// filled from the node. Any list already on the table is discarded, not merged.
        /// </summary>
        public static void LoadListaConstraintsColonne(Praticus.Common.InputTabellaExcel tabellaExcel, XmlNode nodoConstraintColonne)
        {
            XmlDocument doc = nodoConstraintColonne.OwnerDocument;

            ListaConstraintColonnaExcel lista = new ListaConstraintColonnaExcel();

            lista.Fill(nodoConstraintColonne);

            tabellaExcel.ListaConstraintColonne = lista;
        }

        /// <summary>
        /// Parses every child of nodoConstraintsEsterni into a ConstraintDaEsternoColonnaExcel that
        /// holds one condition tree and a list of actions. The resulting list is assigned to the
        /// table, replacing any earlier one. Each constraint is parsed inside its own try block.
        /// </summary>
        public static void LoadListaConstraintsEsterni(CertificazioneImpianto attivita, Praticus.Common.InputTabellaExcel tabellaExcel, XmlNode nodoConstraintsEsterni)
        {
            XmlDocument doc = nodoConstraintsEsterni.OwnerDocument;

            ListaConstraintEsternoColonnaExcel listaConstraintsEsterni = new ListaConstraintEsternoColonnaExcel();

            foreach (XmlNode nodoConstraintEsterno in nodoConstraintsEsterni)
            {
                try
                {
                    ConstraintDaEsternoColonnaExcel constraintEsterno = new ConstraintDaEsternoColonnaExcel();

                    // Condition and Action are looked up as child elements. If either is missing,
                    // reading its ChildNodes throws and the empty catch drops this constraint
                    // only.
                    XmlElement xmlCondizione = nodoConstraintEsterno[XMLConstants.NodoCondition];

                    // -----------------------------------------
                    // Caricamento delle condizioni 
                    // -----------------------------------------
                    ConstraintSimpleCondition conditionSimpleCurrent = new ConstraintSimpleCondition();
                    // conditionCurrent is the root of the tree built so far and starts as the
                    // simple condition. conditionSimpleCurrent keeps pointing at that first simple
                    // condition, which the CTRLCondition, Value, Equality and Nome elements fill
                    // in.
                    ConstraintCondition conditionCurrent = conditionSimpleCurrent;
                    foreach (XmlNode nodoXsdCondition in xmlCondizione.ChildNodes)
                    {
                        // CTRLCondition, Equality and Nome, like Value, only take effect while the
                        // root is still the simple condition. Once an Operator has been read, they
                        // are ignored here.
                        if (nodoXsdCondition.Name.Equals(XMLConstants.NodoCTRLCondition))
                        {
                            if (conditionCurrent is ConstraintSimpleCondition)
                            {
                                conditionSimpleCurrent.ControlGuid = nodoXsdCondition.InnerText;
                            }
                        }
                        else if (nodoXsdCondition.Name.Equals(XMLConstants.NodoValueCondition))
                        {
                            // Like the neighbouring branches, a Value node read after an Operator
                            // no longer writes to the first simple condition.
                            if (conditionCurrent is ConstraintSimpleCondition)
                                conditionSimpleCurrent.ControlValue = (new DatoStringa(nodoXsdCondition.InnerText, false));
                        }
                        else if (nodoXsdCondition.Name.Equals(XMLConstants.NodoEquality))
                        {
                            if (conditionCurrent is ConstraintSimpleCondition)
                                conditionSimpleCurrent.Initialize(nodoXsdCondition.InnerText);
                        }
                        else if (nodoXsdCondition.Name.Equals(XMLConstants.NodoNome))
                        {
                            if (conditionCurrent is ConstraintSimpleCondition)
                                conditionSimpleCurrent.ControlName = nodoXsdCondition.InnerText;
                        }
                        else if (nodoXsdCondition.Name.Equals(XMLConstants.NodoOperator))
                        {
                            // For the first Operator, LoadCondition builds the compound condition
                            // from the operator element, and the filled simple condition becomes
                            // its FirstCondition. For example, A followed by AND gives AND(A,
                            // ...).
                            if (conditionCurrent is ConstraintSimpleCondition)
                            {
                                conditionCurrent = LoadCondition(attivita, nodoXsdCondition);

                                if (conditionCurrent is ConstraintConditionAND)
                                    ((ConstraintConditionAND)conditionCurrent).FirstCondition = conditionSimpleCurrent;
                                else if (conditionCurrent is ConstraintConditionOR)
                                    ((ConstraintConditionOR)conditionCurrent).FirstCondition = conditionSimpleCurrent;
                            }
                            else
                            {
                                // Each further Operator takes the whole tree built so far as its
                                // left operand. A, AND B, OR C gives OR(AND(A, B), C).
                                ConstraintCondition conditionLoaded = LoadCondition(attivita, nodoXsdCondition);
                                // If LoadCondition returns something that is neither AND nor OR,
                                // this operator is skipped and the tree built so far stays the
                                // root.
                                if (conditionLoaded is ConstraintConditionAND)
                                {
                                    ((ConstraintConditionAND)conditionLoaded).FirstCondition = conditionCurrent;
                                    conditionCurrent = conditionLoaded;
                                }
                                else if (conditionLoaded is ConstraintConditionOR)
                                {
                                    ((ConstraintConditionOR)conditionLoaded).FirstCondition = conditionCurrent;
                                    conditionCurrent = conditionLoaded;
                                }
                            }
                        }
                    }

                    // Exactly one root condition is added per constraint. With no Operator
                    // element, that root is the simple condition alone.
                    constraintEsterno.ListaCondizioni.Add(conditionCurrent);

                    XmlElement elementAction = nodoConstraintEsterno[XMLConstants.NodoAction];
                    // Each child of the Action element becomes one action, in document order.
                    foreach (XmlNode nodoAction in elementAction.ChildNodes)
                    {
                        var azione = LoadActionColonnaExcel(attivita, tabellaExcel, nodoAction); 
                            constraintEsterno.ListaAzioni.Add(azione);
                    }

                    // This is reached only when the conditions and every action were read without
                    // an exception. Otherwise the catch skips this constraint and the loop moves
                    // on to the next child.
                    listaConstraintsEsterni.Add(constraintEsterno);
                }
                catch {}
            }

            // The list is assigned even when every constraint failed, in which case the table gets
            // an empty list.
            tabellaExcel.ListaConstraintDaEsterno = listaConstraintsEsterni;
        }
		
        /// <summary>
        /// Reads the stored rows. Without a Value element, the table's data element is left
        /// untouched. With one, a new DatoTabellaExcel replaces it, holding one row per child node
        /// in document order, and an empty Value element yields a table with no rows.
        /// </summary>
        public static void LoadRigheTabellaExcel(Praticus.Common.InputTabellaExcel tabellaExcel, XmlNode nodoInput)
        {
            XmlNode nodoCurrentValue = nodoInput[XMLConstants.NodoValue];

            if (nodoCurrentValue != null)
            {
                DatoTabellaExcel dato = new DatoTabellaExcel(tabellaExcel);

                foreach (XmlNode nodoRigaTabella in nodoCurrentValue.ChildNodes)
                {
                    // Each row is created bound to tabellaExcel, whose columns LoadTabellaExcel
                    // has already loaded by this point.
                    DatoRigaTabellaExcel rigaTabella = new DatoRigaTabellaExcel(tabellaExcel);
                    rigaTabella.Load(nodoRigaTabella);
                    dato.Righe.Add(rigaTabella);
                }

                tabellaExcel.SetDataElement(dato, false);
            }
        }


        /// <summary>
        /// Appends one ColonnaTabellaExcel per child of nodoColonne, which must not be null. It
        /// then makes sure Marca and Modello columns exist and calls ColumnBestWidth once all
        /// columns, the added ones included, are in place.
        /// </summary>
        public static void LoadListaColonneTabellaExcel(Praticus.Common.InputTabellaExcel tabellaExcel, XmlNode nodoColonne)
        {
            foreach (XmlNode xmlColonna in nodoColonne.ChildNodes)
            {
                ColonnaTabellaExcel colonna = new ColonnaTabellaExcel();

                colonna.Label = XmlHelper.GetString(xmlColonna, XMLConstants.NodoLabel, "");
                // -1 marks a missing width. It feeds both the print-width fallback and the
                // visibility rule below.
                colonna.Width = XmlHelper.GetInt(xmlColonna, XMLConstants.NodoWidthColonnaFoglio, -1);
                colonna.PrintWidth = XmlHelper.GetInt(xmlColonna, XMLConstants.NodoWidthColonnaFoglioPrint, -1);
                // A missing, zero or negative print width falls back to the grid width. For
                // example, Width 120 with no print-width element gives PrintWidth 120, and with
                // neither element present both stay -1.
                if (colonna.PrintWidth <= 0)
                {
                    colonna.PrintWidth = colonna.Width;
                }

                // Type and alignment are stored as integers and cast straight to their enums, so a
                // missing element gives enum value 0.
                colonna.ColumnType = (Common.Enums.TipoColonna)XmlHelper.GetInt(xmlColonna, XMLConstants.NodoTypeColonnaFoglio, 0);
                colonna.SourceId = XmlHelper.GetString(xmlColonna, XMLConstants.NodoSourceId, "");
                colonna.SourceIdColumnIndex = XmlHelper.GetInt(xmlColonna, XMLConstants.NodoSourceColumnIndex, -1);
                colonna.VoceAltroInCombo = XmlHelper.GetBool(xmlColonna, XMLConstants.NodoVoceAltroInCombo, false);
                colonna.Allineamento = (Common.Enums.AllineamentoColonna)XmlHelper.GetInt(xmlColonna, XMLConstants.NodoAllineamento, 0);
                colonna.DatoDaMaterialiUtilizzati = XmlHelper.GetBool(xmlColonna, "DatoDaMaterialiUtilizzati", false);

                // With no VisibileGriglia node, visibility is derived from the width: a positive
                // width gives true, while Width 0 or a missing width (-1) gives false.
                if (xmlColonna[XMLConstants.NodoVisibileGriglia] != null)
                    colonna.VisibileInGriglia = XmlHelper.GetBool(xmlColonna, XMLConstants.NodoVisibileGriglia, false);
                else
                {
                    colonna.VisibileInGriglia = colonna.Width > 0;
                }

                // VociCombo is replaced only when the combo element exists. Its entries are the
                // children's inner texts in order, and an empty element gives an empty list.
                XmlNode xmlCombo = xmlColonna[XMLConstants.NodoVociComboColonnaFoglio];
                if (xmlCombo != null)
                {
                    colonna.VociCombo = new List<string>();
                    foreach (XmlNode xmlVoceCombo in xmlCombo.ChildNodes)
                    {
                        colonna.VociCombo.Add(xmlVoceCombo.InnerText);
                    }
                }

                // A bound is set only when its element exists, and only for INTERO, COMBO and
                // DECIMALE columns; any other type forces it to null. The GetInt default doubles
                // as a sentinel, so a result equal to int.MinValue leaves MinValue null, and a
                // bound written as exactly int.MinValue is dropped too.
                var limiteMinimo = xmlColonna[XMLConstants.NodoValoreMinimo];
                if (limiteMinimo != null)
                {
                    switch (colonna.ColumnType)
                    {
                        case Praticus.Common.Enums.TipoColonna.INTERO:
                        case Praticus.Common.Enums.TipoColonna.COMBO:
                            colonna.MinValue = XmlHelper.GetInt(xmlColonna, XMLConstants.NodoValoreMinimo, int.MinValue);
                            if (Convert.ToInt32(colonna.MinValue) == int.MinValue)
                                colonna.MinValue = null;
                            break;
                        // For DECIMALE, the GetDouble default is compared back in the same way, so
                        // a result equal to it leaves MinValue null.
                        case Praticus.Common.Enums.TipoColonna.DECIMALE:
                            colonna.MinValue = XmlHelper.GetDouble(xmlColonna, XMLConstants.NodoValoreMinimo, -1111.2222);
                            if (Convert.ToDouble(colonna.MinValue) == -1111.2222)
                                colonna.MinValue = null;
                            break;
                        default:
                            colonna.MinValue = null;
                            break;
                    }
                }

                // The same rules apply as for the minimum, with int.MaxValue as the integer
                // sentinel, so a stored maximum of 2147483647 ends up null.
                var limiteMassimo = xmlColonna[XMLConstants.NodoValoreMassimo];
                if (limiteMassimo != null)
                {
                    switch (colonna.ColumnType)
                    {
                        case Praticus.Common.Enums.TipoColonna.INTERO:
                        case Praticus.Common.Enums.TipoColonna.COMBO:
                            colonna.MaxValue = XmlHelper.GetInt(xmlColonna, XMLConstants.NodoValoreMassimo, int.MaxValue);
                            if (Convert.ToInt32(colonna.MaxValue) == int.MaxValue)
                                colonna.MaxValue = null;
                            break;
                        case Praticus.Common.Enums.TipoColonna.DECIMALE:
                            colonna.MaxValue = XmlHelper.GetDouble(xmlColonna, XMLConstants.NodoValoreMassimo, -1111.2222);
                            if (Convert.ToDouble(colonna.MaxValue) == -1111.2222)
                                colonna.MaxValue = null;
                            break;
                        default:
                            colonna.MaxValue = null;
                            break;
                    }
                }

                tabellaExcel.Colonne.Add(colonna);
            }

            // The label match is exact and case-sensitive. A missing Marca or Modello column is
            // appended after the loaded columns with only its label set, Marca before Modello.
            if (tabellaExcel.Colonne.Find((item) => item.Label == "Marca") == null)
            {
                Common.ColonnaTabellaExcel colonnaMarca = new Common.ColonnaTabellaExcel();
                colonnaMarca.Label = "Marca";
                tabellaExcel.Colonne.Add(colonnaMarca);
            }

            if (tabellaExcel.Colonne.Find((item) => item.Label == "Modello") == null)
            {
                Common.ColonnaTabellaExcel colonnaModello = new Common.ColonnaTabellaExcel();
                colonnaModello.Label = "Modello";
                tabellaExcel.Colonne.Add(colonnaModello);
            }

            tabellaExcel.ColumnBestWidth();
        }

        /// <summary>
        /// Parses columns the same way as LoadListaColonneTabellaExcel, but with fewer properties.
        /// There is no print width, no explicit visibility and no DatoDaMaterialiUtilizzati,
        /// VoceAltroInCombo is always false, and no Marca or Modello columns are added. Columns are
        /// appended to whatever Colonne already holds.
        /// </summary>
        public static void LoadListaColonneGrigliaPriMus(Praticus.Common.InputGrigliaPriMus tabellaExcel, XmlNode nodoColonne)
        {
            foreach (XmlNode xmlColonna in nodoColonne.ChildNodes)
            {
                ColonnaTabellaExcel colonna = new ColonnaTabellaExcel();

                colonna.Label = XmlHelper.GetString(xmlColonna, XMLConstants.NodoLabel, "");
                colonna.Width = XmlHelper.GetInt(xmlColonna, XMLConstants.NodoWidthColonnaFoglio, -1);
                colonna.ColumnType = (Common.Enums.TipoColonna)XmlHelper.GetInt(xmlColonna, XMLConstants.NodoTypeColonnaFoglio, 0);
                colonna.SourceId = XmlHelper.GetString(xmlColonna, XMLConstants.NodoSourceId, "");
                colonna.SourceIdColumnIndex = XmlHelper.GetInt(xmlColonna, XMLConstants.NodoSourceColumnIndex, -1);
                colonna.VoceAltroInCombo = false;
                colonna.Allineamento = (Common.Enums.AllineamentoColonna)XmlHelper.GetInt(xmlColonna, XMLConstants.NodoAllineamento, 0);

                XmlNode xmlCombo = xmlColonna[XMLConstants.NodoVociComboColonnaFoglio];
                if (xmlCombo != null)
                {
                    colonna.VociCombo = new List<string>();
                    foreach (XmlNode xmlVoceCombo in xmlCombo.ChildNodes)
                    {
                        colonna.VociCombo.Add(xmlVoceCombo.InnerText);
                    }
                }

                var limiteMinimo = xmlColonna[XMLConstants.NodoValoreMinimo];
                if (limiteMinimo != null)
                {
                    switch (colonna.ColumnType)
                    {
                        case Praticus.Common.Enums.TipoColonna.INTERO:
                        case Praticus.Common.Enums.TipoColonna.COMBO:
                            colonna.MinValue = XmlHelper.GetInt(xmlColonna, XMLConstants.NodoValoreMinimo, int.MinValue);
                            if (Convert.ToInt32(colonna.MinValue) == int.MinValue)
                                colonna.MinValue = null;
                            break;
                        case Praticus.Common.Enums.TipoColonna.DECIMALE:
                            colonna.MinValue = XmlHelper.GetDouble(xmlColonna, XMLConstants.NodoValoreMinimo, -1111.2222);
                            if (Convert.ToDouble(colonna.MinValue) == -1111.2222)
                                colonna.MinValue = null;
                            break;
                        default:
                            colonna.MinValue = null;
                            break;
                    }
                }

                var limiteMassimo = xmlColonna[XMLConstants.NodoValoreMassimo];
                if (limiteMassimo != null)
                {
                    switch (colonna.ColumnType)
                    {
                        case Praticus.Common.Enums.TipoColonna.INTERO:
                        case Praticus.Common.Enums.TipoColonna.COMBO:
                            colonna.MaxValue = XmlHelper.GetInt(xmlColonna, XMLConstants.NodoValoreMassimo, int.MaxValue);
                            if (Convert.ToInt32(colonna.MaxValue) == int.MaxValue)
                                colonna.MaxValue = null;
                            break;
                        case Praticus.Common.Enums.TipoColonna.DECIMALE:
                            colonna.MaxValue = XmlHelper.GetDouble(xmlColonna, XMLConstants.NodoValoreMassimo, -1111.2222);
                            if (Convert.ToDouble(colonna.MaxValue) == -1111.2222)
                                colonna.MaxValue = null;
                            break;
                        default:
                            colonna.MaxValue = null;
                            break;
                    }
                }

                tabellaExcel.Colonne.Add(colonna);
            }

            // The count includes any columns present before the call. With two or fewer, none
            // included, AggiornaColonneA700 is called on the grid.
            if (tabellaExcel.Colonne.Count <= 2)
            {
                tabellaExcel.AggiornaColonneA700();
            }
        }

        /// <summary>
        /// Builds a list of constant strings. After the scalar attributes and the columns, the
        /// available items come from LoadNormeAggiuntive when DaArchivioNorme is set. Otherwise
        /// they come from the elenco element, read together with the RTF choices. The stored values
        /// are read in both cases, and the field is appended unmodified.
        /// </summary>
        public static void LoadListaStringheCostanti(CertificazioneImpianto certificazione, GruppoInput gruppoDati, XmlNode nodoInput)
        {
            Praticus.Common.InputListaStringheCostanti listaStringheCostanti = new Praticus.Common.InputListaStringheCostanti();

            listaStringheCostanti.Name = XmlHelper.GetString(nodoInput, XMLConstants.NodoNome);
            listaStringheCostanti.Guid = XmlHelper.GetString(nodoInput, XMLConstants.NodoGuid);
            listaStringheCostanti.Label = XmlHelper.GetString(nodoInput, XMLConstants.NodoLabel);
            listaStringheCostanti.ToolTip = XmlHelper.GetString(nodoInput, XMLConstants.NodoTooltip);
            listaStringheCostanti.Width = XmlHelper.GetInt(nodoInput, XMLConstants.NodoWidth, 0);
            listaStringheCostanti.State = XmlHelper.GetString(nodoInput, XMLConstants.NodoState);
            listaStringheCostanti.HelpInPopup = XmlHelper.GetString(nodoInput, XMLConstants.NodoHelpInPopup);

            listaStringheCostanti.Titolo = XmlHelper.GetString(nodoInput, XMLConstants.NodoTitoloInput);
            listaStringheCostanti.Aggiungi = XmlHelper.GetBool(nodoInput, XMLConstants.NodoListaAzioneAggiungi, false);
            listaStringheCostanti.Elimina = XmlHelper.GetBool(nodoInput, XMLConstants.NodoListaAzioneElimina, false);
            listaStringheCostanti.Modifica = XmlHelper.GetBool(nodoInput, XMLConstants.NodoListaAzioneModifica, false);
            listaStringheCostanti.AltroInLista = XmlHelper.GetBool(nodoInput, XMLConstants.NodoAltro, false);
            // Read by a literal element name, this flag decides which source fills the available
            // items below.
            listaStringheCostanti.DaArchivioNorme = XmlHelper.GetBool(nodoInput, "DaArchivioNorme", false);

            listaStringheCostanti.TipoDiStampa = (Praticus.Common.Input.TipoStampa)XmlHelper.GetInt(nodoInput, XMLConstants.NodoTipoStampa, 0);

            XmlNode xmlColonne = nodoInput[XMLConstants.NodoListaColonne];
            LoadColonneListaOggetti(listaStringheCostanti.Colonne, xmlColonne);
            
            // With DaArchivioNorme set, the elenco element and the RTF choices in the node are not
            // read at all.
            if (listaStringheCostanti.DaArchivioNorme)
            {
                LoadNormeAggiuntive(certificazione, listaStringheCostanti);
            }
            else
            {
                XmlNode nodoElencoVoci = nodoInput[XMLConstants.NodoListaStringheCostantiElenco];
                LoadListaStringheConstantiElencoVoci(certificazione, listaStringheCostanti, nodoElencoVoci);

                XmlNode xmlScelteRtf = nodoInput[XMLConstants.NodoScelteRTF];
                LoadScelteRTF(listaStringheCostanti.ListaScelteRTF, xmlScelteRtf, listaStringheCostanti.Name);

            }

            // Values are loaded after the available items, in both branches.
            XmlNode nodoCurrentValue = nodoInput[XMLConstants.NodoValue];
            LoadListaStringheValori(listaStringheCostanti, nodoCurrentValue);
			
			listaStringheCostanti.Modified = false;
			
            gruppoDati.CampiDiInput.Add(listaStringheCostanti);
        }

        /// <summary>
        /// Fills the field's value list from nodoValoreCorrente. An existing DatoListaStringhe is
        /// reused and the new strings are appended to it, so values already present are kept;
        /// otherwise a new list is created. With a null node nothing changes and SetDataElement is
        /// not called.
        /// </summary>
        public static void LoadListaStringheValori(Praticus.Common.InputListaStringheCostanti listaStringheCostanti, XmlNode nodoValoreCorrente)
        {
            DatoListaStringhe listaStringheCorrente = listaStringheCostanti.GetDataElement() as DatoListaStringhe;

            if (nodoValoreCorrente != null)
            {
                if (listaStringheCorrente == null)
                {
                    listaStringheCorrente = new DatoListaStringhe();
                }

                foreach (XmlNode nodoCorrente in nodoValoreCorrente.ChildNodes)
                {
                    // Each child node becomes one DatoStringa from its inner text, in document
                    // order, and duplicates are kept.
                    listaStringheCorrente.ListaValori.Add(new DatoStringa(nodoCorrente.InnerText, false));
                }

                listaStringheCostanti.SetDataElement(listaStringheCorrente, false);
            }
        }

        /// <summary>
        /// ListaVociDisponibili is cleared before reading, so a null node leaves the field with no
        /// available items rather than the earlier ones. Each child's inner text becomes one
        /// StringaElencoConstanti.
        /// </summary>
        public static void LoadListaStringheConstantiElencoVoci(CertificazioneImpianto certificazione, Praticus.Common.InputListaStringheCostanti listaStringheCostanti, XmlNode nodoElencoVoci)
        {
            listaStringheCostanti.ListaVociDisponibili.Clear();
            
            if (nodoElencoVoci != null)
            {
                foreach (XmlNode nodoCorrente in nodoElencoVoci.ChildNodes)
                {
                    listaStringheCostanti.ListaVociDisponibili.Add(new Praticus.Common.StringaElencoConstanti(nodoCorrente.InnerText));
                }
            }
        }
	}
}
