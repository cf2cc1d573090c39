/*
 * Chooses the label and icon for each node of the project tree. SetNode overrides the base class
 * method: it reads the object held in the node's Data and runs one if-else chain of type tests.
 * The first test that matches writes node.Text and calls SetImageIndex with a value from the
 * nested ImageIndexes enum, cast to int. Containers and sections get fixed Italian strings, while
 * single items take their label from a description property of their data object. For certificate
 * nodes the icon also depends on License.GetModuloAttivo, so the same certificate can show a
 * different icon when the licence changes.
 */
using App.Forms;
using Praticus.Biz;
using Praticus.Common;
using Praticus.Common.DataElements;
using Praticus.Common.Elettrico;
using Praticus.Common.Enums;
using Praticus.Common.Termoidraulico;
using Praticus.Common.Termoidraulico.RTV;
using Praticus.Common.Termoidraulico.TabelleGas;
using static Praticus.Global.Core;
using Praticus.Interfaces;
using Praticus.Language;
using Praticus.PrestazioniCEI648;
using Praticus.QuadroElettrico.NetworkElements;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Praticus.Draw
{
    /// <summary>
    /// Sets the text and icon of nodes in the project tree by checking the runtime type of each
    /// node's data.
    /// </summary>
    public class TreeViewManager : TreeViewManagerBase
    {
        /// <summary>
        /// Adds no state of its own, so everything SetNode needs comes from the node passed to it.
        /// </summary>
        public TreeViewManager() : base()
        {
        }

        /// <summary>
        /// The first matching branch wins. Each collection node is tested before its element type,
        /// and the interface check comes last, so it catches only data that no concrete type above
        /// has matched. Data that matches nothing keeps its current text and icon.
        /// </summary>
        protected override void SetNode(BaseTreeNode node)
        {
            // Data is read once and every branch tests this local. If Data is null, every "is"
            // test is false, so a node with no data keeps its text and icon.
            var dataNode = node.Data;

            // "is" also matches subclasses, so an object derived from any listed type gets that
            // type's label and icon unless an earlier branch matches it first.
            if (dataNode is DatiGenerali)
            {
                node.Text = "Dati Generali";
                // DatiGenerali is value 0, the first image in the project tree's image list.
                node.SetImageIndex((int)ImageIndexes.DatiGenerali);
            }
            else if (dataNode is CommittenteEProprietario committente)
            {
                // The label is a fixed string, not read from the data, so every node of this type
                // shows the same text.
                node.Text = "Committente e Proprietario";
                node.SetImageIndex((int)ImageIndexes.Committente);
            }
            else if (dataNode is Tecnico)
            {
                node.Text = "Professionista";
                node.SetImageIndex((int)ImageIndexes.Tecnico);
            }
            else if (dataNode is Impresa)
            {
                node.Text = "Impresa";
                node.SetImageIndex((int)ImageIndexes.Impresa);
            }
            else if (dataNode is EdificioECartelloInformativo)
            {
                node.Text = "Edificio";
                node.SetImageIndex((int)ImageIndexes.Edificio);
            }
            else if (dataNode is List<CertificazioneImpianto>)
            {
                // Generic lists are invariant, so this branch matches a
                // List<CertificazioneImpianto> but not a list typed with a subclass of
                // CertificazioneImpianto.
                node.Text = "Impianti e Certificazioni";
                node.SetImageIndex((int)ImageIndexes.ImpiantoGenerico);
            }
            else if (dataNode is CertificazioneImpianto ci)
            {
                // The text is always set from the certificate. Only the icon reflects whether the
                // licence enables that module.
                node.Text = ci.DescrizioneBreve;
                // An inactive module gets the unavailable icon whatever the certificate type is.
                if (License.GetModuloAttivo(ci.TipoCertificazione))
                {
                    // The value is compared one case at a time and the first equal case sets the
                    // icon. For example, IMPIANTO_GAS with its module active gives
                    // ImageIndexes.ImpiantoGas, which is 7.
                    if (ci.TipoCertificazione == TipoCertificazione.IMPIANTO_ELETTRICO)
                    {
                        node.SetImageIndex((int)ImageIndexes.ImpiantoElettrico);
                    }
                    else if (ci.TipoCertificazione == TipoCertificazione.IMPIANTO_TERMOIDRAULICO)
                    {
                        node.SetImageIndex((int)ImageIndexes.ImpiantoTermotecnico);
                    }
                    else if (ci.TipoCertificazione == TipoCertificazione.IMPIANTO_GAS)
                    {
                        node.SetImageIndex((int)ImageIndexes.ImpiantoGas);
                    }
                    else if (ci.TipoCertificazione == TipoCertificazione.IMPIANTO_IDROSANITARIO)
                    {
                        node.SetImageIndex((int)ImageIndexes.ImpiantoIdrosanitario);
                    }
                    else if (ci.TipoCertificazione == TipoCertificazione.IMPIANTO_CLIMATIZZAZIONE)
                    {
                        node.SetImageIndex((int)ImageIndexes.ImpiantoClimatizzazione);
                    }
                    else if (ci.TipoCertificazione == TipoCertificazione.IMPIANTO_ANTINCENDIO)
                    {
                        node.SetImageIndex((int)ImageIndexes.ImpiantoAntincendio);
                    }
                    else if (ci.TipoCertificazione == TipoCertificazione.IMPIANTO_VENTILAZIONE)
                    {
                        node.SetImageIndex((int)ImageIndexes.ImpiantoVentilazione);
                    }
                    else if (ci.TipoCertificazione == TipoCertificazione.IMPIANTO_CANCELLO_BARRIERE)
                    {
                        node.SetImageIndex((int)ImageIndexes.ImpiantoCancelliAutomatici);
                    }
                    else if (ci.TipoCertificazione == TipoCertificazione.IMPIANTO_VIDEOSORVEGLIAZA)
                    {
                        node.SetImageIndex((int)ImageIndexes.ImpiantoVideoSorveglianza);
                    }
                    else if (ci.TipoCertificazione == TipoCertificazione.IMPIANTO_SOLLEVAMENTO)
                    {
                        node.SetImageIndex((int)ImageIndexes.ImpiantoSollevamento);
                    }
                    else if (ci.TipoCertificazione == TipoCertificazione.IMPIANTO_ANTENNE_TV)
                    {
                        node.SetImageIndex((int)ImageIndexes.ImpiantoAntenneTV);
                    }
                    else if (ci.TipoCertificazione == TipoCertificazione.IMPIANTO_FOTOVOLTAICO)
                    {
                        node.SetImageIndex((int)ImageIndexes.ImpiantoFotovoltaico);
                    }
                    else if (ci.TipoCertificazione == TipoCertificazione.IMPIANTO_RIVELATORI)
                    {
                        node.SetImageIndex((int)ImageIndexes.ImpiantoRivelatori);
                    }
                    else if (ci.TipoCertificazione == TipoCertificazione.RACCOLTA_R)
                    {
                        node.SetImageIndex((int)ImageIndexes.RaccoltaR);
                    }
                    else
                    {
                        // Any active type not listed above falls back to ImpiantoGenerico (5), the
                        // same icon as the certificate list node.
                        node.SetImageIndex((int)ImageIndexes.ImpiantoGenerico);
                    }
                }
                else
                {
                    // ImpiantoNonDisponibile is 32, so every certificate of an inactive module
                    // shows this one icon.
                    node.SetImageIndex((int)ImageIndexes.ImpiantoNonDisponibile);
                }
            }
            else if (dataNode is SezioneInput sezioneInput)
            {
                // MaterialiUtilizzati takes precedence when both flags are set, and sections with
                // neither flag show their own name.
                if (sezioneInput.MaterialiUtilizzati)
                    node.Text = "Materiali e componenti";
                else if(sezioneInput.IsCaratteristicheTecniche) 
                    node.Text = "Dati per relazione tecnico-descrittiva";
                else
                    node.Text = sezioneInput.NomeSezione;

                // The icon is the same for all three label cases, so only the text tells a
                // materials section from a technical-data or named section.
                node.SetImageIndex((int)ImageIndexes.SezioniDati);
            }
            else if (dataNode is List<Quadro> dataNodeQuadroList)
            {
                // The Quadro list and each single Quadro share icon 17 and differ only in their
                // label.
                node.Text = "Quadri";
                node.SetImageIndex((int)ImageIndexes.Quadri);
            }
            else if (dataNode is Quadro dataNodeQuadro)
            {
                node.Text = dataNodeQuadro.Descrizione;
                node.SetImageIndex((int)ImageIndexes.Quadri);
            }
            else if (dataNode is List<ConformitaQuadro> dataNodeConfQuadroList)
            {
                node.Text = "Conformità quadri";
                // Unlike the Quadro pair, the conformity list (18) and a single conformity (19)
                // have different icons.
                node.SetImageIndex((int)ImageIndexes.ConformitaQuadri);
            }
            else if (dataNode is ConformitaQuadro dataNodeConfQuadro)
            {
                // The linked Quadro must be set, because its description is quoted inside the
                // label.
                node.Text = string.Format("Conformità '{0}'", dataNodeConfQuadro.Quadro.Descrizione);
                node.SetImageIndex((int)ImageIndexes.ConformitaQuadro);
            }
            else if (dataNode is List<TrasmissioneINAIL462> dataListTrasInail)
            {
                node.Text = "Trasmissioni INAIL";
                node.SetImageIndex((int)ImageIndexes.TrasmissioniINAIL);
            }
            else if (dataNode is TrasmissioneINAIL462 dataNodeTrasInail)
            {
                // The label wraps DescrizioneSintetica in quotes. A description of ABC gives the
                // text: Trasmissione 'ABC'.
                node.Text = string.Format("Trasmissione '{0}'", dataNodeTrasInail.DescrizioneSintetica);
                node.SetImageIndex((int)ImageIndexes.TrasmissioneINAIL);
            }
            else if (dataNode is ListaGenerica<Tavola>)
            {
                // This branch tests ListaGenerica<Tavola> rather than a List<Tavola>, so a
                // drawings folder is recognised only when its data is that collection type or
                // derives from it.
                node.Text = "Tavole";
                // The folder icon (29) is separate from the icon for a single drawing (11).
                node.SetImageIndex((int)ImageIndexes.TavoleFolder);
            }
            else if (dataNode is Tavola tav)
            {
                node.Text = tav.Descrizione;
                node.SetImageIndex((int)ImageIndexes.Tavola);
            }
            else if (dataNode is Allegati)
            {
                node.Text = "Allegati e Certificati";
                node.SetImageIndex((int)ImageIndexes.Allegati);
            }
            else if (dataNode is Allegato all)
            {
                // A single attachment is labelled with its Titolo, while its container Allegati
                // gets a fixed label.
                node.Text = all.Titolo;
                node.SetImageIndex((int)ImageIndexes.Allegato);
            }

            else if (dataNode is UnitaAbitativa)
            {
                // Any UnitaAbitativa gets this fixed label, whatever unit it holds.
                node.Text = "Prestazioni CEI 64-8";
                node.SetImageIndex((int)ImageIndexes.PrestazioniV3);
            }
            else if (dataNode is DatoListaStringhe)
            {
                // Every DatoListaStringhe node in this tree is labelled "Modelli"; no other
                // property of the object is checked.
                node.Text = "Modelli";
                node.SetImageIndex((int)ImageIndexes.Modelli);
            }
            else if (dataNode is StampaV3 sv3)
            {
                // Both print node kinds read ModelloPerStampa.Descrizione, so a print object
                // without a template cannot be labelled here.
                node.Text = sv3.ModelloPerStampa.Descrizione;
                // RelazioneV3 (31) sets these print objects apart from StampaDocumento nodes,
                // which use Stampa (14).
                node.SetImageIndex((int)ImageIndexes.RelazioneV3);
            }
            else if (dataNode is Praticus.Common.StampaDocumento sd)
            {
                node.Text = sd.ModelloPerStampa.Descrizione;
                // Stampa (14) is shared by three branches: print documents, the document index and
                // the information sign.
                node.SetImageIndex((int)ImageIndexes.Stampa);
            }
            else if (dataNode is Praticus.Common.ArchivioModelli.ModelloPerStampa mp)
            {
                // The "Modello:" prefix tells a template node apart from a document node that
                // shows the same description.
                node.Text = string.Format("Modello: {0}", mp.Descrizione);
                // ModelloRTF is 12 and is used only for template nodes.
                node.SetImageIndex((int)ImageIndexes.ModelloRTF);
            }
            else if (dataNode is IndiceStampeDocumento dataIndici)
            {
                node.Text = "Indice documenti allegati";
                // The index shares the Stampa icon with print documents, so only its fixed label
                // sets it apart.
                node.SetImageIndex((int)ImageIndexes.Stampa);
            }
            else if (dataNode is Stampe dataStampe)
            {
                // The Documenti container has its own icon, 13, different from the Stampa icon of
                // the documents below it.
                node.Text = "Documenti";
                node.SetImageIndex((int)ImageIndexes.Documenti);
            }
            else if (dataNode is List<ModuloA12> dataListA12)
            {
                // The list and its single modules share one icon and differ only in the label,
                // which is fixed for the list and taken from DescrizioneSintetica for each module.
                node.Text = "Moduli A/12-CIG N°12";
                node.SetImageIndex((int)ImageIndexes.ModuliA12);
            }
            else if (dataNode is ModuloA12 dataNodeA12)
            {
                node.Text = dataNodeA12.DescrizioneSintetica;
                node.SetImageIndex((int)ImageIndexes.ModuliA12);
            }
            else if (dataNode is List<ModuloB12> dataListB12)
            {
                // The B/12 modules follow the same list and item pattern as the A/12 modules, with
                // their own icon, 34.
                node.Text = "Moduli B/12-CIG N°12";
                node.SetImageIndex((int)ImageIndexes.ModuliB12);
            }
            else if (dataNode is ModuloB12 dataNodeB12)
            {
                node.Text = dataNodeB12.DescrizioneSintetica;
                node.SetImageIndex((int)ImageIndexes.ModuliB12);
            }
            else if (dataNode is List<RapportoTecnicoVerifica> dataListRtv)
            {
                // Like the modules above, the collection and its items share the RTV icon.
                node.Text = "Rapporti R.T.V.";
                node.SetImageIndex((int)ImageIndexes.RTV);
            }
            else if (dataNode is RapportoTecnicoVerifica dataNodeRtv)
            {
                node.Text = dataNodeRtv.DescrizioneSintetica;
                node.SetImageIndex((int)ImageIndexes.RTV);
            }
            else if (dataNode is NormativaAttivita narr)
            {
                // The label is always the fixed decree reference, whatever the NormativaAttivita
                // object holds.
                node.Text = "D.M. 37/2008";
                node.SetImageIndex((int)ImageIndexes.Normativa);
            }
            else if (dataNode is CartelloInformativo cartello)
            {
                node.Text = "Cartello Informativo";
                // The information sign uses the print icon because it is printed as a document.
                node.SetImageIndex((int)ImageIndexes.Stampa);
            }
            else if (dataNode is DatiAllegatiCIG riqualificazione)
            {
                // Both attachment-data nodes and the typological-report data use the data-section
                // icon, the same as input sections.
                node.Text = "Dati Allegati CIG";
                node.SetImageIndex((int)ImageIndexes.SezioniDati);
            }
            else if (dataNode is DatiAllegatiAEEG riqualificazioneAEEG)
            {
                node.Text = "Dati Allegati AEEG";
                node.SetImageIndex((int)ImageIndexes.SezioniDati);
            }
            else if (dataNode is IRelazioneTipologica RelTip)
            {
                node.Text = "Dati per relazione tipologica";
                node.SetImageIndex((int)ImageIndexes.SezioniDati);
            }
        }

        /// <summary>
        /// Each value is a position in the project tree's image list. The same name in the archive
        /// tree's enum has a different number there, so values must not be copied between the two.
        /// Appending at the end keeps existing icons in place.
        /// </summary>
        public enum ImageIndexes : int
        {
            DatiGenerali = 0,
            Committente = 1,
            Tecnico = 2,
            Impresa = 3,
            Edificio = 4,
            /// <summary>
            /// ImpiantoGenerico is used both by the certificate list node and by certificates whose
            /// type has no icon of its own.
            /// </summary>
            ImpiantoGenerico = 5,
            ImpiantoElettrico = 6,
            ImpiantoGas = 7,
            ImpiantoTermotecnico = 8,
            /// <summary>
            /// SezioniDati is shared by four branches: input sections, CIG attachment data, AEEG
            /// attachment data and typological-report data.
            /// </summary>
            SezioniDati = 9,
            Allegato = 10,
            Tavola = 11,
            ModelloRTF = 12,
            Documenti = 13,
            Stampa = 14,
            Normativa = 15,
            PrestazioniV3 = 16,
            /// <summary>
            /// Quadri serves both the switchboard list and each single switchboard.
            /// </summary>
            Quadri = 17,
            ConformitaQuadri = 18,
            ConformitaQuadro = 19,
            TrasmissioniINAIL = 20,
            TrasmissioneINAIL = 21,
            Modelli = 22,
            ImpiantoAntincendio = 23,
            ImpiantoIdrosanitario = 24,
            ImpiantoVentilazione = 25,
            ImpiantoSollevamento = 26,
            ImpiantoCancelliAutomatici = 27,
            ImpiantoAntenneTV = 28,
            TavoleFolder = 29,
            Allegati = 30,
            RelazioneV3 = 31,
            /// <summary>
            /// Shown in place of the type icon whenever the licence check for a certificate's
            /// module fails.
            /// </summary>
            ImpiantoNonDisponibile = 32,
            ModuliA12 = 33,
            ModuliB12 = 34,
            RTV = 35,
            ImpiantoRivelatori = 36,
            RaccoltaR = 37,
            ImpiantoVideoSorveglianza = 38,
            ImpiantoClimatizzazione = 39,
            /// <summary>
            /// The last value is 40, so the next icon added to the end of the image list would be
            /// 41.
            /// </summary>
            ImpiantoFotovoltaico = 40,
        }
    }
}
