/*
 * Gives each node of the model-archive tree a label and an image index, based on the object stored
 * in the node's Data. The one override, SetNode, tests that object against several certification,
 * category and model types in turn. Within the matching branch it reads a type or category enum to
 * pick the text and the image. Text comes from the ResArchivioModelli resources, and each image is
 * an ImageIndexes member cast to int. No state is kept between calls: each call only reads the
 * node's data and writes its Text and image index.
 */
using App.Forms;
using Praticus.Biz;
using System.Windows.Forms;
using Praticus.Common;
using Praticus.Common.Antincendio;
using Praticus.Common.ArchivioModelli;
using Praticus.Common.Elettrico;
using Praticus.Common.Enums;
using Praticus.Common.Termoidraulico;
using Praticus.Common.Termoidraulico.RTV;
using Praticus.Common.Termoidraulico.TabelleGas;
using Praticus.Language;
using Praticus.QuadroElettrico.NetworkElements;

namespace Praticus.Draw
{
    /// <summary>
    /// Adds no fields of its own. All of its behaviour beyond the base class lies in the SetNode
    /// override and the ImageIndexes numbering.
    /// </summary>
    public class TreeViewManagerArchivioModelli : TreeViewManagerBase
    {
        public TreeViewManagerArchivioModelli() : base()
        {
        }

        /// <summary>
        /// The type tests run in order and only the first match is used. If Data matches none of
        /// the tested types, the node keeps whatever Text and image it already had.
        /// </summary>
        protected override void SetNode(BaseTreeNode node)
        {
            var dataNode = node.Data;
            // Inside each certification branch, a TipoCertificazione value that is not listed sets
            // neither the text nor the image, so the node keeps its previous values.
            if (dataNode is CertificazioneImpiantoTermoidraulico impianto)
            {
                // The thermo-hydraulic type is shown with the ImpiantoTermotecnico image (17), not
                // an image of the same name.
                if (impianto.TipoCertificazione == TipoCertificazione.IMPIANTO_TERMOIDRAULICO)
                {
                    node.Text = ResArchivioModelli.ImpiantoTermoidraulico;
                    node.SetImageIndex((int)ImageIndexes.ImpiantoTermotecnico);
                }
                else if (impianto.TipoCertificazione == TipoCertificazione.IMPIANTO_GAS)
                {
                    node.Text = ResArchivioModelli.ImpiantoGas;
                    node.SetImageIndex((int)ImageIndexes.ImpiantoGas);
                }
                else if (impianto.TipoCertificazione == TipoCertificazione.IMPIANTO_IDROSANITARIO)
                {
                    node.Text = ResArchivioModelli.ImpiantoIdraulico;
                    node.SetImageIndex((int)ImageIndexes.ImpiantoIdraulico);
                }
                else if (impianto.TipoCertificazione == TipoCertificazione.IMPIANTO_VENTILAZIONE)
                {
                    node.Text = ResArchivioModelli.ImpiantoVentilazione;
                    node.SetImageIndex((int)ImageIndexes.ImpiantoVentilazione);
                }
                else if (impianto.TipoCertificazione == TipoCertificazione.IMPIANTO_CLIMATIZZAZIONE)
                {
                    node.Text = ResArchivioModelli.ImpiantoClimatizzazione;
                    node.SetImageIndex((int)ImageIndexes.ImpiantoClimatizzazione);
                }
                else if (impianto.TipoCertificazione == TipoCertificazione.IMPIANTO_FOTOVOLTAICO)
                {
                    node.Text = ResArchivioModelli.ImpiantoFotovoltaico;
                    node.SetImageIndex((int)ImageIndexes.ImpiantoFotovoltaico);
                }
                else if (impianto.TipoCertificazione == TipoCertificazione.RACCOLTA_R)
                {
                    node.Text = ResArchivioModelli.RaccoltaR;
                    node.SetImageIndex((int)ImageIndexes.RaccoltaR);
                }
            }
            else if (dataNode is CertificazioneImpiantoAntincendio impiantoAntincendio)
            {
                // Only two fire-protection types are recognised here; any other value leaves the
                // node unchanged.
                if (impiantoAntincendio.TipoCertificazione == TipoCertificazione.IMPIANTO_RIVELATORI)
                {
                    node.Text = ResArchivioModelli.ImpiantoRivelatori;
                    node.SetImageIndex((int)ImageIndexes.ImpiantoRivelatori);
                }
                else if (impiantoAntincendio.TipoCertificazione == TipoCertificazione.IMPIANTO_ANTINCENDIO)
                {
                    node.Text = ResArchivioModelli.ImpiantoAntincendio;
                    node.SetImageIndex((int)ImageIndexes.ImpiantoAntincendio);
                }
            }
            else if (dataNode is CertificazioneImpiantoElettrico impiantoElettrico)
            {
                // For example, a CertificazioneImpiantoElettrico with IMPIANTO_SOLLEVAMENTO gets
                // the ImpiantoSollevamento text and image 9 (ImpiantoAscensori).
                if (impiantoElettrico.TipoCertificazione == TipoCertificazione.IMPIANTO_ANTENNE_TV)
                {
                    node.Text = ResArchivioModelli.ImpiantoAntennaTv;
                    node.SetImageIndex((int)ImageIndexes.ImpiantoAntennaTV);
                }
                else if (impiantoElettrico.TipoCertificazione == TipoCertificazione.IMPIANTO_ELETTRICO)
                {
                    node.Text = ResArchivioModelli.ImpiantoElettricoCivile;
                    node.SetImageIndex((int)ImageIndexes.ImpiantoElettrico);
                }
                else if (impiantoElettrico.TipoCertificazione == TipoCertificazione.IMPIANTO_CANCELLO_BARRIERE)
                {
                    node.Text = ResArchivioModelli.ImpiantoCencelliAutomatici;
                    node.SetImageIndex((int)ImageIndexes.ImpiantoCancelliAutomatici);
                }
                else if (impiantoElettrico.TipoCertificazione == TipoCertificazione.IMPIANTO_SOLLEVAMENTO)
                {
                    node.Text = ResArchivioModelli.ImpiantoSollevamento;
                    node.SetImageIndex((int)ImageIndexes.ImpiantoAscensori);
                }
                else if (impiantoElettrico.TipoCertificazione == TipoCertificazione.IMPIANTO_VIDEOSORVEGLIAZA)
                {
                    node.Text = ResArchivioModelli.ImpiantoVideoSorveglianza;
                    node.SetImageIndex((int)ImageIndexes.ImpiantoVideoSorveglianza);
                }
                else if (impiantoElettrico.TipoCertificazione == TipoCertificazione.IMPIANTO_FOTOVOLTAICO)
                {
                    node.Text = ResArchivioModelli.ImpiantoFotovoltaico;
                    node.SetImageIndex((int)ImageIndexes.ImpiantoFotovoltaico);
                }
            }
            else if (dataNode is SuperCategoriaModelli superCategoriaModelli)
            {
                // Only Default is tested here, so every other SuperCategoriaModelloPerStampa value
                // falls to the custom-models label and the Modelli image.
                if (superCategoriaModelli.TipoModello == SuperCategoriaModelloPerStampa.Default)
                {
                    node.Text = ResArchivioModelli.ModelliDefault;
                    node.SetImageIndex((int)ImageIndexes.FolderLock);
                }
                else
                {
                    node.Text = ResArchivioModelli.ModelliPersonalizzati;
                    node.SetImageIndex((int)ImageIndexes.Modelli);
                }
            }
            else if (dataNode is SottoCategoriaModello superCategoriaModello)
            {
                // The text and the image are chosen separately. A sub-category with no matching
                // text case still gets its image from the check below, but it keeps its old text.
                // The last case sets a fixed literal instead of a resource string.
                if (superCategoriaModello.SottoCategoriaModelloStampa == SottoCategoriaModelloPerStampa.DichiarazioneConformita)
                    node.Text = ResArchivioModelli.DichiarazioneConformita;
                else if (superCategoriaModello.SottoCategoriaModelloStampa == SottoCategoriaModelloPerStampa.RelazioneTipologica)
                    node.Text = ResArchivioModelli.RelazioneTipologica;
				else if (superCategoriaModello.SottoCategoriaModelloStampa == SottoCategoriaModelloPerStampa.RelazioneTipologicaDescrittiva)
                    node.Text = ResArchivioModelli.RelazioneTipologicaDescrittiva;
				else if (superCategoriaModello.SottoCategoriaModelloStampa == SottoCategoriaModelloPerStampa.RelazioneTecnica)
                    node.Text = ResArchivioModelli.RelazioneTecnica;
				else if (superCategoriaModello.SottoCategoriaModelloStampa == SottoCategoriaModelloPerStampa.VerificheEProve)
                    node.Text = ResArchivioModelli.VerificheEProve;
				else if (superCategoriaModello.SottoCategoriaModelloStampa == SottoCategoriaModelloPerStampa.AllegatiCIG)
                    node.Text = ResArchivioModelli.AllegatiCIG;
				else if (superCategoriaModello.SottoCategoriaModelloStampa == SottoCategoriaModelloPerStampa.DichiarazioneProgettista)
                    node.Text = ResArchivioModelli.DichiarazioneProgettista;
				else if (superCategoriaModello.SottoCategoriaModelloStampa == SottoCategoriaModelloPerStampa.RapportoTecnicaCompatibilita)
                    node.Text = ResArchivioModelli.RapportoTecnicoCompatibilità;
				else if (superCategoriaModello.SottoCategoriaModelloStampa == SottoCategoriaModelloPerStampa.AllegatiAEEG)
                    node.Text = ResArchivioModelli.AllegatiAEEG;
				else if (superCategoriaModello.SottoCategoriaModelloStampa == SottoCategoriaModelloPerStampa.RelazioneTecnica)
                    node.Text = ResArchivioModelli.RelazioneTecnica;
                else if (superCategoriaModello.SottoCategoriaModelloStampa == SottoCategoriaModelloPerStampa.LibrettoUsoManutenzione)
                    node.Text = ResArchivioModelli.LibrettoUsoManut;
                else if (superCategoriaModello.SottoCategoriaModelloStampa == SottoCategoriaModelloPerStampa.LibrettoImpianto)
                    node.Text = ResArchivioModelli.LibrettoImpianto;
                else if (superCategoriaModello.SottoCategoriaModelloStampa == SottoCategoriaModelloPerStampa.RaccoltaR)
                    node.Text = ResArchivioModelli.RaccoltaR;
                else if (superCategoriaModello.SottoCategoriaModelloStampa == SottoCategoriaModelloPerStampa.AttestazioneBandaUltraLarga)
                    node.Text = "Attestazione banda ultra larga";

                // The image depends on the parent category stored in the sub-category, not on the
                // sub-category itself. Under Default the image is FolderLock (3), and under any
                // other value it is Modelli (1).
                if (superCategoriaModello.SuperCategoriaModelloStampa == SuperCategoriaModelloPerStampa.Default)
                    node.SetImageIndex((int)ImageIndexes.FolderLock);
                else
                    node.SetImageIndex((int)ImageIndexes.Modelli);
            }
            else if (dataNode is ModelloPerStampa mps)
            {
                // The label comes from the model's own description rather than from the resource
                // table, so it shows whatever text the model carries.
                node.Text = mps.Proprieta.Descrizione;
                // An IsDefault model gets DocumentoLock (2), the document counterpart of the
                // FolderLock used for default folders. Any other model gets Modello (0).
                if (mps.Proprieta.IsDefault)
                    node.SetImageIndex((int)ImageIndexes.DocumentoLock);
                else
                    node.SetImageIndex((int)ImageIndexes.Modello);
            }
        }

        /// <summary>
        /// These values reach SetImageIndex only as plain ints. Renumbering or reordering the
        /// members changes which index every node receives, even though the code that uses them
        /// stays the same.
        /// </summary>
        public enum ImageIndexes : int
        {
            /// <summary>
            /// Indices 0 to 3 are used for the archive structure: single models, model folders and
            /// their default variants.
            /// </summary>
            Modello = 0,
            Modelli = 1,
            DocumentoLock = 2,
            FolderLock = 3,
            ImpiantoAntincendio = 4,
            ImpiantoGas = 5,
            ImpiantoIdraulico = 6,
            ImpiantoElettrico = 7,
            ImpiantoAntennaTV = 8,
            /// <summary>
            /// Index 9 serves the IMPIANTO_SOLLEVAMENTO certification type, whose label differs
            /// from this member's name.
            /// </summary>
            ImpiantoAscensori = 9,
            ImpiantoVentilazione = 10,
            ImpiantoCancelliAutomatici = 11,
            ImpiantoRivelatori = 12,
            RaccoltaR = 13,
            ImpiantoVideoSorveglianza = 14,
            ImpiantoClimatizzazione = 15,
            ImpiantoFotovoltaico = 16,
            /// <summary>
            /// This is the highest index in use. It is assigned only to IMPIANTO_TERMOIDRAULICO
            /// certificates.
            /// </summary>
            ImpiantoTermotecnico = 17
        }
    }
}
