/*
 * Fills the variables of an RTF print template for a "CertificazioneImpianto" record, including a
 * circuit table that repeats a template block with two circuits per block. The constructor stores
 * the document manager and the record, then initializes the document's event factory with them.
 * SetVariable is called with one variable name at a time. Plain variables are read through the
 * event factory by input name, while "CIRCUITO.LISTA" copies a block from listaBlocchi and
 * replaces its "$_..1$" and "$_..2$" tokens using the two helper lookups. Exceptions raised inside
 * SetVariable are caught and discarded, and it returns false on every path.
 */
using System;
using System.Text;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using Solrozo.Stampa.RTF;
using Praticus.Biz;
using Praticus.Common;
using Solrozo.Stampa;

namespace Praticus.RTF.Termoidraulico
{
    /// <summary>
    /// Manager RTF per la stampa di raccolta "R" (Con riepilogo circuiti).
    /// </summary>
    internal sealed class RTFManagerRaccoltaR_RRCircuiti : RTFManagerBase
    {
        /// <summary>
        /// The stampa documento
        /// </summary>
        protected StampaDocumento stampaDocumento = null;

        /// <summary>
        /// The doc manager
        /// </summary>
        protected DocManager docManager = null;
        /// <summary>
        /// The raccolta r
        /// </summary>
        protected CertificazioneImpianto raccoltaR = null;

        /// <summary>
        /// Initializes a new instance of the <see cref="RTFManagerRaccoltaR_RRCircuiti"/> class.
        /// </summary>
        /// <param name="docManager">The doc manager.</param>
        /// <param name="datoConfiguratore">The dato configuratore.</param>
        /// <param name="stampaDocumento">The stampa documento.</param>
        public RTFManagerRaccoltaR_RRCircuiti(DocManager docManager, DatoConfiguratore datoConfiguratore, StampaDocumento stampaDocumento)
        {
            // The manager is kept for the lookups in SetVariable, which reach the event factory
            // through docManager.Documento again and do not use the inherited documento field.
            this.docManager = docManager;
            // documento must be assigned before the Init call below, which receives it.
            this.documento = this.docManager.Documento;
            // The "as" cast gives null when the configuration data is not a
            // CertificazioneImpianto. The CIRCUITO.LISTA case would then throw at
            // GetBlocchiInReplica, and the catch in SetVariable hides that exception.
            this.raccoltaR = datoConfiguratore as CertificazioneImpianto;
            this.stampaDocumento = stampaDocumento;
            this.showCompilationError = true;
            // Init receives raccoltaR and documento, so it has to come after the assignments
            // above. Every later GetInputFromName and GetGruppoDatiForReplica call goes through
            // this same event factory.
            this.docManager.Documento.GetEventFactory().Init(raccoltaR, documento);

            // Sets the header row background to light gray through TableRowDefaultValues, as part
            // of building this manager.
            TableRowDefaultValues.IntestazioneRowBackColor = Color.LightGray;

        }

        /// <summary>
        /// Recupera il valore di un campo o di una lista-campi di un circuito usando il nome del campo.
        /// Restituisce stringa vuota se non si trova.
        /// </summary>
        /// <param name="gruppo">Gruppo di campi del circuito che cercare</param>
        /// <param name="nomeCampo">Nome del campo da estrarre</param>
        /// <returns>Una stringa che rappresenta il valore</returns>
        private string GetFieldOnCircuito(GruppoInput gruppo, string nomeCampo)
        {
            // Empty string is the result when the field is absent or has no data element, so a
            // token replaced with it simply disappears from the RTF.
            string risultato = string.Empty;
            // Names are matched case-insensitively, and Find returns the first match in
            // CampiDiInput. For example, "nomecircuito" finds a field named "NomeCircuito".
            Input campoDiInput = gruppo.CampiDiInput.Find(x => x.Name.Equals(nomeCampo, StringComparison.OrdinalIgnoreCase));
            // Unlike GetValoreOnCircuito, this returns the data element's ToString() text, not its
            // Valore.
            if (campoDiInput != null && campoDiInput.GetDataElement() != null)
                risultato = campoDiInput.GetDataElement().ToString();
            return risultato;
        }

        /// <summary>
        /// Recupera il valore di una variabile su un circuito.
        /// Restituisce "1" se non si trova.
        /// </summary>
        /// <param name="gruppo">Gruppo di campi del circuito che cercare</param>
        /// <param name="nomeCampo">Nome del campo da estrarre</param>
        /// <returns>Una stringa che rappresenta il valore</returns>
        private string GetValoreOnCircuito(GruppoInput gruppo, string nomeCampo)
        {
            string resultValue = string.Empty;
            // Uses the same case-insensitive, first-match lookup as GetFieldOnCircuito, but reads
            // the raw Valore.
            Input campoDiInput = gruppo.CampiDiInput.Find(x => x.Name.Equals(nomeCampo, StringComparison.OrdinalIgnoreCase));
            // A missing field or data element yields "1", never empty. For TipoValvolaSicVaso this
            // means a missing value is not "0", so "$_cvp$" gets "[ ]" and "$_cvd$" gets "[X]".
            if (campoDiInput != null && campoDiInput.GetDataElement() != null)
                resultValue = campoDiInput.GetDataElement().Valore;
            else resultValue = "1";
            return resultValue;
        }


        /// <summary>
        /// set variable value
        /// </summary>
        /// <param name="variable">Name of the variable[in].</param>
        /// <param name="buffer">The content[out].</param>
        /// <returns></returns>
        protected override bool SetVariable(string variable, out StringBuilder buffer)
        {
            // Nothing below assigns retValue, so the method reports false whatever it wrote, and
            // callers can only use the buffer.
            bool retValue = false;
            this.allowEmptyString = true;
            // The buffer is created before the try, so it is never null when the method returns,
            // even if an exception is swallowed.
            buffer = new StringBuilder();
            // Upper-casing lets template variables match the case labels whatever their casing,
            // for example "circuito.lista" becomes "CIRCUITO.LISTA". The upper-cased name is also
            // what gets passed to the event factory lookups.
            variable = variable.ToUpper();
            // Any exception, such as a null input or a missing block, is discarded. The buffer
            // keeps whatever was appended before the failure.
            try
            {
                switch (variable)
                {
                    case "AIMT":
                    case "MTIMT":
                    case "SIMT":
                        {
                            string msgErrore = string.Empty;
                            // The input is looked up by the variable name itself, and the error
                            // message from the lookup is ignored. A null input or data element
                            // throws on the next line and ends in the empty catch.
                            Input input2 = docManager.Documento.GetEventFactory().GetInputFromName(variable, true, out msgErrore);
                            buffer.Append(input2.GetDataElement().Valore.ToString());
                        }
                        break;
                    case "CIRCUITO.LISTA":
                        {
                            // The group of circuit fields for replication is found by the variable
                            // name "CIRCUITO.LISTA".
                            GruppoInput gruppoCircuito = this.docManager.Documento.GetEventFactory().GetGruppoDatiForReplica(variable);
                            // The template is the first block in listaBlocchi that the group
                            // accepts for replication. If no block matches, blocco is null and its
                            // first use throws into the catch.
                            RTFBlocco blocco = listaBlocchi.Find(its => gruppoCircuito.HaBloccoPerReplica(its.NomeBlocco));
                            // Each element is one circuit instance, and its fields are read by
                            // name through the two helpers.
                            List<GruppoInput> circuitiInput = this.raccoltaR.GetBlocchiInReplica(gruppoCircuito);
                            GruppoInput circuito1 = null, circuito2 = null;
                            // With no circuits, three fully blank blocks are written. That is the
                            // same count the padding loop below produces when it starts from zero.
                            if (circuitiInput.Count == 0)
                            {
                                // caso NO_GRUPPO: inserisce blocchi bianchi.
                                for (int i = 0; i < 3; i++)
                                {
                                    // Each block starts from a fresh copy of the template text, so
                                    // replacements from one block never carry into the next.
                                    StringBuilder dettaglio = new StringBuilder(blocco.ContenutoRTF.ToString());
                                    dettaglio = dettaglio.Replace("$_nc1$", string.Empty);
                                    dettaglio = dettaglio.Replace("$_ac1$", string.Empty);
                                    dettaglio = dettaglio.Replace("$_acv1$", string.Empty);
                                    dettaglio = dettaglio.Replace("$_dA1$", string.Empty);
                                    dettaglio = dettaglio.Replace("$_dB1$", string.Empty);
                                    // The checkbox tokens become "[ ]" instead of empty text, so
                                    // blank rows still show unticked boxes.
                                    dettaglio = dettaglio.Replace("$_cvp1$", "[ ]");
                                    dettaglio = dettaglio.Replace("$_cvd1$", "[ ]");
                                    dettaglio = dettaglio.Replace("$_pini1$", string.Empty);
                                    dettaglio = dettaglio.Replace("$_ptar1$", string.Empty);
                                    dettaglio = dettaglio.Replace("$_di1$", string.Empty);
                                    
                                    dettaglio = dettaglio.Replace("$_nc2$", string.Empty);
                                    dettaglio = dettaglio.Replace("$_ac2$", string.Empty);
                                    dettaglio = dettaglio.Replace("$_acv2$", string.Empty);
                                    dettaglio = dettaglio.Replace("$_dA2$", string.Empty);
                                    dettaglio = dettaglio.Replace("$_dB2$", string.Empty);
                                    dettaglio = dettaglio.Replace("$_cvp2$", "[ ]");
                                    dettaglio = dettaglio.Replace("$_cvd2$", "[ ]");
                                    dettaglio = dettaglio.Replace("$_pini2$", string.Empty);
                                    dettaglio = dettaglio.Replace("$_ptar2$", string.Empty);
                                    dettaglio = dettaglio.Replace("$_di2$", string.Empty);

                                    buffer.AppendAnother(dettaglio);
                                }
                            }
                            else
                            {
                                // caso normale: scorro i circuiti di 2 in 2 e riempio i blocchi di conseguenza
                                int i1 = 0;
                                // Circuits are consumed in pairs, and i1 counts the blocks
                                // written. For example, with 5 circuits ind takes 0, 2 and 4, i1
                                // ends at 3, and the last block has no second circuit.
                                for (int ind = 0; ind < circuitiInput.Count; ind += 2)
                                {
                                    i1++;
                                    circuito1 = circuitiInput[ind];

                                    // A partner exists only if ind is not the last index. With 5
                                    // circuits, ind 4 equals Count - 1, so circuito2 is null.
                                    if (ind < circuitiInput.Count - 1)
                                        circuito2 = circuitiInput[ind + 1];
                                    else
                                        circuito2 = null;
                                    StringBuilder dettaglio = new StringBuilder(blocco.ContenutoRTF.ToString());
                                    dettaglio = dettaglio.Replace("$_nc1$", GetFieldOnCircuito(circuito1, "NomeCircuito"));
                                    dettaglio = dettaglio.Replace("$_ac1$", GetFieldOnCircuito(circuito1, "ContenutoAcqua"));
                                    dettaglio = dettaglio.Replace("$_acv1$", GetFieldOnCircuito(circuito1, "CapTotaleVasi"));
                                    dettaglio = dettaglio.Replace("$_dA1$", GetFieldOnCircuito(circuito1, "DisSommitaImpiantoVa"));
                                    dettaglio = dettaglio.Replace("$_dB1$", GetFieldOnCircuito(circuito1, "DisValSicuVaso"));
                                    // The two valve checkboxes are exclusive. A value of "0" ticks
                                    // cvp, and any other value, including the "1" returned for a
                                    // missing field, ticks cvd.
                                    dettaglio = dettaglio.Replace("$_cvp1$", (GetValoreOnCircuito(circuito1, "TipoValvolaSicVaso") == "0" ? "[X]" : "[ ]"));
                                    dettaglio = dettaglio.Replace("$_cvd1$", (GetValoreOnCircuito(circuito1, "TipoValvolaSicVaso") == "0" ? "[ ]" : "[X]"));
                                    dettaglio = dettaglio.Replace("$_pini1$", GetFieldOnCircuito(circuito1, "PressInizialeP1Rel"));
                                    dettaglio = dettaglio.Replace("$_ptar1$", GetFieldOnCircuito(circuito1, "PressioneTarga"));
                                    dettaglio = dettaglio.Replace("$_di1$", GetFieldOnCircuito(circuito1, "DiamIntTuboCollegame"));
                                    // The second half of the block is filled only when a second
                                    // circuit exists. Otherwise its tokens are blanked, with
                                    // unticked boxes.
                                    if (circuito2 != null)
                                    {
                                        dettaglio = dettaglio.Replace("$_nc2$", GetFieldOnCircuito(circuito2, "NomeCircuito"));
                                        dettaglio = dettaglio.Replace("$_ac2$", GetFieldOnCircuito(circuito2, "ContenutoAcqua"));
                                        dettaglio = dettaglio.Replace("$_acv2$", GetFieldOnCircuito(circuito2, "CapTotaleVasi"));
                                        dettaglio = dettaglio.Replace("$_dA2$", GetFieldOnCircuito(circuito2, "DisSommitaImpiantoVa"));
                                        dettaglio = dettaglio.Replace("$_dB2$", GetFieldOnCircuito(circuito2, "DisValSicuVaso"));
                                        dettaglio = dettaglio.Replace("$_cvp2$", (GetValoreOnCircuito(circuito2, "TipoValvolaSicVaso") == "0" ? "[X]" : "[ ]"));
                                        dettaglio = dettaglio.Replace("$_cvd2$", (GetValoreOnCircuito(circuito2, "TipoValvolaSicVaso") == "0" ? "[ ]" : "[X]"));
                                        dettaglio = dettaglio.Replace("$_pini2$", GetFieldOnCircuito(circuito2, "PressInizialeP1Rel"));
                                        dettaglio = dettaglio.Replace("$_ptar2$", GetFieldOnCircuito(circuito2, "PressioneTarga"));
                                        dettaglio = dettaglio.Replace("$_di2$", GetFieldOnCircuito(circuito2, "DiamIntTuboCollegame"));
                                    }
                                    else
                                    {
                                        dettaglio = dettaglio.Replace("$_nc2$", string.Empty);
                                        dettaglio = dettaglio.Replace("$_ac2$", string.Empty);
                                        dettaglio = dettaglio.Replace("$_acv2$", string.Empty);
                                        dettaglio = dettaglio.Replace("$_dA2$", string.Empty);
                                        dettaglio = dettaglio.Replace("$_dB2$", string.Empty);
                                        dettaglio = dettaglio.Replace("$_cvp2$", "[ ]");
                                        dettaglio = dettaglio.Replace("$_cvd2$", "[ ]");
                                        dettaglio = dettaglio.Replace("$_pini2$", string.Empty);
                                        dettaglio = dettaglio.Replace("$_ptar2$", string.Empty);
                                        dettaglio = dettaglio.Replace("$_di2$", string.Empty);
                                    }
                                    // A block is appended once both halves are replaced, so every
                                    // token in it is resolved before the next pair is processed.
                                    buffer.AppendAnother(dettaglio);
                                }

                                // completa con blocchi vuoti fino ad averne almeno tre
                                for (int i = i1; i < 3; i++)
                                {
                                    // Padding starts at i1, so the table has at least three
                                    // blocks. With 1 circuit, i1 is 1 and two blank blocks follow.
                                    // With 7 circuits, i1 is 4 and none are added.
                                    StringBuilder dettaglio = new StringBuilder(blocco.ContenutoRTF.ToString());
                                    dettaglio = dettaglio.Replace("$_nc1$", string.Empty);
                                    dettaglio = dettaglio.Replace("$_ac1$", string.Empty);
                                    dettaglio = dettaglio.Replace("$_acv1$", string.Empty);
                                    dettaglio = dettaglio.Replace("$_dA1$", string.Empty);
                                    dettaglio = dettaglio.Replace("$_dB1$", string.Empty);
                                    dettaglio = dettaglio.Replace("$_cvp1$", "[ ]");
                                    dettaglio = dettaglio.Replace("$_cvd1$", "[ ]");
                                    dettaglio = dettaglio.Replace("$_pini1$", string.Empty);
                                    dettaglio = dettaglio.Replace("$_ptar1$", string.Empty);
                                    dettaglio = dettaglio.Replace("$_di1$", string.Empty);

                                    dettaglio = dettaglio.Replace("$_nc2$", string.Empty);
                                    dettaglio = dettaglio.Replace("$_ac2$", string.Empty);
                                    dettaglio = dettaglio.Replace("$_acv2$", string.Empty);
                                    dettaglio = dettaglio.Replace("$_dA2$", string.Empty);
                                    dettaglio = dettaglio.Replace("$_dB2$", string.Empty);
                                    dettaglio = dettaglio.Replace("$_cvp2$", "[ ]");
                                    dettaglio = dettaglio.Replace("$_cvd2$", "[ ]");
                                    dettaglio = dettaglio.Replace("$_pini2$", string.Empty);
                                    dettaglio = dettaglio.Replace("$_ptar2$", string.Empty);
                                    dettaglio = dettaglio.Replace("$_di2$", string.Empty);

                                    buffer.AppendAnother(dettaglio);
                                }
                            }

                        }
                        break;
                    case "ALLEGATIRRCIRCUITI":
                    case "NOTERRCIRCUITI":
                        {
                            string msgErrore = string.Empty;
                            // This uses the same lookup as the AIMT group: the value comes from
                            // the input named by the upper-cased variable, and failures are
                            // swallowed by the catch.
                            Input input2 = docManager.Documento.GetEventFactory().GetInputFromName(variable, true, out msgErrore);
                            buffer.Append(input2.GetDataElement().Valore.ToString());
                        }
                        break;
                    default:
                        // Unrecognized variable names produce an empty buffer.
                        buffer.Append(string.Empty);
                        break;
                }

            }
            catch
            {

            }
            // The result is false for handled and unhandled variables alike. Only the buffer
            // content differs.
            return retValue;
        }

    }

}
