/*
 * Builds the document tree nodes for a certification and creates the print controls that compose
 * each print as RTF. LoadProduzioni adds group and child nodes by certification type. The Genera
 * methods pick an RTFManagerBase subclass from the print type, the certification type and the
 * model type, then hand it to a CtrlStampaDocumento or CtrlStampaModello for composition. Those
 * controls are kept in the ctrlStampaDocumento and ctrlStampaModello fields and reused across
 * calls. FixNameStampaDocumento must run before composing, because later steps depend on
 * FullFileName. The event handlers keep node texts in sync when drawings or panel names change,
 * and GetCertificazionePadre climbs the tree to find the owning certification.
 */
using Praticus.Biz;
using Praticus.Common;
using System;
using System.IO;
using System.Collections.Generic;
using System.Windows.Forms;
using Praticus.RTF;
using Praticus.QuadroElettrico.NetworkElements;
using Praticus.UserControls.ArchivioModelli;
using App.Forms;


namespace Praticus.UserControls
{
    public partial class CtrlDati : UserControl
    {
        #region LoadData

        /// <summary>
        /// Adds the production nodes under nodeImpianto, in this order: panels with their
        /// conformity, INAIL transmissions, drawings, then gas modules and reports. Which groups
        /// appear depends on the runtime type and TipoCertificazione of impianto.
        /// </summary>
        private void LoadProduzioni(CertificazioneImpianto impianto, BaseTreeNode nodeImpianto)
        {
            // The ProgressManager values rise through the method (46, 49, 75, 80, 85) as
            // checkpoints. The attachment list is seeded from the standard list only when it is
            // empty, so an existing list is never overwritten or extended.
            ProgressManager.UpdateState(46);

            ////////////////////// QUADRI ELETTRICI  /////////////

            if (impianto.AllegatiETavole.Allegati.ListaAllegati.Count == 0)
                foreach (var item in DataStoreManager.AllegatiStandard.ListaAllegati)
                    impianto.AllegatiETavole.Allegati.ListaAllegati.Add((Allegato)item.Clone());

            ProgressManager.UpdateState(49);

            // Panels are built only for an electric certification whose type is IMPIANTO_ELETTRICO
            // or IMPIANTO_FOTOVOLTAICO. Other electric types get no panel nodes.
            if (impianto is Common.Elettrico.CertificazioneImpiantoElettrico)
            {
                Common.Elettrico.CertificazioneImpiantoElettrico certificazione = impianto as Common.Elettrico.CertificazioneImpiantoElettrico;
                if (impianto.TipoCertificazione == Enums.TipoCertificazione.IMPIANTO_ELETTRICO || impianto.TipoCertificazione == Enums.TipoCertificazione.IMPIANTO_FOTOVOLTAICO)
                {
                    var nodeQuadri = treeViewManager.AddNode(nodeImpianto, certificazione.Quadri);
                    foreach (var quadro in certificazione.Quadri)
                    {
                        var nodeQuadro = treeViewManager.AddNode(nodeQuadri, quadro);

                        //PREVEDE SOLO UN CERTIFICATO FORFETARIO
                        var conformita = certificazione.ConformitaQuadri.Find(item => item.Quadro == quadro);
                        // Find returns the first conformity whose Quadro == quadro. If several
                        // match, only the first gets a node; if none matches, Find yields null and
                        // that null is what AddNode receives.
                        var nodeConformita = treeViewManager.AddNode(nodeQuadro, conformita);
                    }
                    //////////////// TRASMISSIONI INAIL 462 //////////////////////

                    if (impianto.TipoCertificazione == Enums.TipoCertificazione.IMPIANTO_ELETTRICO)
                    {
                        // Transmission nodes are added only for IMPIANTO_ELETTRICO. A photovoltaic
                        // certification gets panels but no transmission group.
                        var nodeTrasmissioniINAIL462 = treeViewManager.AddNode(nodeImpianto, certificazione.TrasmissioniINAIL);

                        foreach (Common.Elettrico.TrasmissioneINAIL462 item in certificazione.TrasmissioniINAIL)
                        {
                            var nodeTrasmissioneINAIL462 = treeViewManager.AddNode(nodeTrasmissioniINAIL462, item);
                        }
                    }
                }
                // Checkpoint 75 is reached only on the electric path; every other certification
                // goes from 49 straight to 80.
                ProgressManager.UpdateState(75);
            }

            // The drawings group is added for every certification type, with one child node per
            // drawing.
            var nodeTavole = treeViewManager.AddNode(nodeImpianto, impianto.AllegatiETavole.Tavole);
            foreach (var item in impianto.AllegatiETavole.Tavole)
                treeViewManager.AddNode(nodeTavole, item);
            ProgressManager.UpdateState(80);


            // Gas certifications get three groups (A12 modules, B12 modules, RTV reports), each
            // with one child node per item. The group node is keyed on the collection object,
            // which later FindNode lookups rely on.
            if (impianto is Common.Termoidraulico.CertificazioneImpiantoGAS)
            {
                var nodeModuliA12 = treeViewManager.AddNode(nodeImpianto, ((Common.Termoidraulico.CertificazioneImpiantoTermoidraulico)impianto).ModuliA12);

                foreach (Common.Termoidraulico.ModuloA12 item in ((Common.Termoidraulico.CertificazioneImpiantoGAS)impianto).ModuliA12)
                {
                    var nodeModuloA12 = treeViewManager.AddNode(nodeModuliA12, item);
                }

                var nodeModuliB12 = treeViewManager.AddNode(nodeImpianto, ((Common.Termoidraulico.CertificazioneImpiantoTermoidraulico)impianto).ModuliB12);

                foreach (Common.Termoidraulico.ModuloB12 item in ((Common.Termoidraulico.CertificazioneImpiantoGAS)impianto).ModuliB12)
                {
                    var nodeModuloB12 = treeViewManager.AddNode(nodeModuliB12, item);
                }

                var nodeRapportiRTV = treeViewManager.AddNode(nodeImpianto, ((Common.Termoidraulico.CertificazioneImpiantoTermoidraulico)impianto).RapportiRTV);
                foreach (Common.Termoidraulico.RTV.RapportoTecnicoVerifica item in ((Common.Termoidraulico.CertificazioneImpiantoGAS)impianto).RapportiRTV)
                {
                    var nodeRapportoTecnicoVerifica = treeViewManager.AddNode(nodeRapportiRTV, item);
                }
            }
            // Final checkpoint of the loading sequence.
            ProgressManager.UpdateState(85);



        }
        #endregion

        #region Drag&Drop

        /// <summary>
        /// Each call adds one more subscription of CtrlDati_DropTreeNode, because no -= precedes
        /// the +=.
        /// </summary>
        private void InitializeEvents()
        {
            this.DropTreeNodeEvent += new Event.DropNodeEventHandler(CtrlDati_DropTreeNode);
        }
        #endregion

        #region AGGIUNGI
        /// <summary>
        /// The sign node is added at the top level of tvDocumento. RimuoviCartelloInformativo
        /// searches only that level when removing it.
        /// </summary>
        private void AggiungiCartelloInformativo()
        {
            treeViewManager.AddNode(tvDocumento, docManager.Documento.CartelloInformativo);
        }

        #endregion
        #region RIMUOVI

        /// <summary>
        /// Only top-level nodes are scanned. If several carry a CartelloInformativo, the last one
        /// found is removed and the others stay.
        /// </summary>
        private void RimuoviCartelloInformativo()
        {
            BaseTreeNode nodeStampaEliminare = null;
            foreach (BaseTreeNode item in tvDocumento.Nodes)
            {
                if (item.Data is CartelloInformativo)
                    nodeStampaEliminare = item;
            }
            if (nodeStampaEliminare != null)
            {
                tvDocumento.Nodes.Remove(nodeStampaEliminare);

                // The copy of the model composed in the prints folder is deleted together with the
                // node. If the delete fails the error is swallowed, so the node is removed even
                // when the file stays.
                var fileCartelloModelloPresente = Path.Combine(docManager.FolderPathStampe, Path.GetFileName(Global.PathManagerZendaro.FileModelloCartelloInforamtivo));
                if (File.Exists(fileCartelloModelloPresente))
                    try { File.Delete(fileCartelloModelloPresente); } catch { }

            }

        }


        #endregion

        #region Stampa

        /// <summary>
        /// Creazione controllo di stampa NG
        /// </summary>
        /// <param name="stampaDocumento"></param>
        /// <param name="datoConfiguratore"></param>
        /// <param name="creaSeNonEsiste"></param>
        /// <returns></returns>
        private RTFManagerBase GeneraStampa(StampaDocumento stampaDocumento, DatoConfiguratore datoConfiguratore, bool creaSeNonEsiste = true)
        {
            // The document control is created once and then reused by later calls. The handler is
            // detached before it is attached, here and at the end, so it stays subscribed exactly
            // once; removing a handler that is not attached does nothing.
            if (this.ctrlStampaDocumento == null)
            {
                this.ctrlStampaDocumento = new CtrlStampaDocumento();
                this.ctrlStampaDocumento.StampaDocumentoEvent -= new Event.StampaDocumentoEventHandler(CtrlStampaDocumento_StampaDocumentEvent);
                this.ctrlStampaDocumento.StampaDocumentoEvent += new Event.StampaDocumentoEventHandler(CtrlStampaDocumento_StampaDocumentEvent);
            }

            // Gives the print a file name if it has none, and sets FullFileName inside the prints
            // folder before composition.
            this.FixNameStampaDocumento(stampaDocumento);

            RTFManagerBase manager = null;

            // The print type is checked first. Three types map straight to a manager and skip the
            // text-editor setup below, so TestoCorrente is not reset for them.
            if (stampaDocumento.TipoStampa == Enums.TipoStampaCertificazione.ELETTRICO_PRESTAZIONI_V3)
            {
                manager = new RTF.Elettrico.RTFManagerPrestazioni64_8V3(this.docManager, datoConfiguratore, stampaDocumento);
            }
            else if (stampaDocumento.TipoStampa == Enums.TipoStampaCertificazione.CONFORMITA_QUADRO)
            {
                manager = new RTF.Elettrico.RTFManagerConformitaQuadro(this.docManager, datoConfiguratore, stampaDocumento);
            }
            else if (stampaDocumento.TipoStampa == Enums.TipoStampaCertificazione.CARTELLO_INFORMATIVO)
            {
                // The sign manager receives only docManager, with no certification data or print
                // record.
                manager = new RTFManagerCartelloInformativo(this.docManager);
            }
            else
            {
                if (stampaDocumento.TipoStampa == Enums.TipoStampaCertificazione.RACCOLTA_R_MODELLO_RR_CIRCUITI)
                    manager = new RTF.Termoidraulico.RTFManagerRaccoltaR_RRCircuiti(this.docManager, datoConfiguratore, stampaDocumento);
                else
                {
                    // This branch expects a CertificazioneImpianto. Any other data gives null from
                    // as, and the next line then throws NullReferenceException.
                    var certificazione = datoConfiguratore as CertificazioneImpianto;
                    // Example: an IMPIANTO_ANTINCENDIO certification with a RelazioneTecnica model
                    // gets the fire-protection technical manager, and with any other model type
                    // gets RTFManagerImpianto. Here the electric group is electric, TV antennas,
                    // gates/barriers and photovoltaic. Lifting and video surveillance fall to the
                    // default, whereas GeneraStampaModelli treats them as electric.
                    if (certificazione.TipoCertificazione == Enums.TipoCertificazione.IMPIANTO_ANTINCENDIO || certificazione.TipoCertificazione == Enums.TipoCertificazione.IMPIANTO_RIVELATORI)
                    {
                        if (stampaDocumento.ModelloPerStampa.Proprieta.TipoModello == Enums.SottoCategoriaModelloPerStampa.RelazioneTecnica)
                            manager = new RTF.Antincendio.RTFManagerCaratteristicheTecnicheAntincendio(this.docManager, datoConfiguratore, stampaDocumento);
                        else
                            manager = new RTFManagerImpianto(this.docManager, datoConfiguratore, stampaDocumento);
                    }
                    else if (certificazione.TipoCertificazione == Enums.TipoCertificazione.IMPIANTO_ELETTRICO ||
                             certificazione.TipoCertificazione == Enums.TipoCertificazione.IMPIANTO_ANTENNE_TV ||
                             certificazione.TipoCertificazione == Enums.TipoCertificazione.IMPIANTO_CANCELLO_BARRIERE ||
                             certificazione.TipoCertificazione == Enums.TipoCertificazione.IMPIANTO_FOTOVOLTAICO)
                    {
                        if (stampaDocumento.ModelloPerStampa.Proprieta.TipoModello == Enums.SottoCategoriaModelloPerStampa.RelazioneTecnica)
                            manager = new RTF.Elettrico.RTFManagerCaratteristicheTecnicheElettrico(this.docManager, datoConfiguratore, stampaDocumento);
                        else
                            manager = new RTFManagerImpianto(this.docManager, datoConfiguratore, stampaDocumento);
                    }
                    else
                    {
                        manager = new RTFManagerImpianto(this.docManager, datoConfiguratore, stampaDocumento);
                    }
                }

                // Only on this path is the editor hidden, the warning hidden and the model RTF
                // loaded as current text before ComponiRTF runs.
                this.ctrlStampaDocumento.ShowTextEditor(false);
                this.ctrlStampaDocumento.ShowWarning(false);
                this.ctrlStampaDocumento.TestoCorrente = stampaDocumento.ModelloPerStampa.Rtf;
            }
            // The last argument is null here, while GeneraStampaModelli passes the model RTF on
            // its document-control path.
            this.ctrlStampaDocumento.ComponiRTF(this.docManager, stampaDocumento, manager, creaSeNonEsiste, datoConfiguratore, null);

            // Detaches and reattaches the handler, so the control keeps a single subscription even
            // after earlier calls.
            this.ctrlStampaDocumento.StampaDocumentoEvent -= new Event.StampaDocumentoEventHandler(CtrlStampaDocumento_StampaDocumentEvent);
            this.ctrlStampaDocumento.StampaDocumentoEvent += new Event.StampaDocumentoEventHandler(CtrlStampaDocumento_StampaDocumentEvent);

            return manager;
        }

        /// <summary>
        /// Creazione controllo di stampa NG
        /// </summary>
        /// <param name="stampaDocumento"></param>
        /// <param name="trasmissioneINAIL462"></param>
        /// <param name="creaSeNonEsiste"></param>
        /// <returns></returns>
        private RTFManagerBase GeneraStampaTrasmissioneINAIL462(StampaDocumento stampaDocumento, Common.Elettrico.TrasmissioneINAIL462 trasmissioneINAIL462, bool creaSeNonEsiste)
        {
            // Same lazy creation and single subscription as GeneraStampa, but the data passed to
            // composition is the transmission itself, not a certification.
            if (this.ctrlStampaDocumento == null)
            {
                this.ctrlStampaDocumento = new CtrlStampaDocumento();
                this.ctrlStampaDocumento.StampaDocumentoEvent -= new Event.StampaDocumentoEventHandler(CtrlStampaDocumento_StampaDocumentEvent);
                this.ctrlStampaDocumento.StampaDocumentoEvent += new Event.StampaDocumentoEventHandler(CtrlStampaDocumento_StampaDocumentEvent);
            }

            this.FixNameStampaDocumento(stampaDocumento);

            RTFManagerBase manager = null;
            // A manager is built only for TRASMISSIONE_CONFORMITA_INAIL. With any other print
            // type, ComponiRTF receives a null manager.
            if (stampaDocumento.TipoStampa == Enums.TipoStampaCertificazione.TRASMISSIONE_CONFORMITA_INAIL)
            {
                manager = new Praticus.RTF.Elettrico.RTFManagerTrasmissioneINAIL462(this.docManager, trasmissioneINAIL462, stampaDocumento);
                
            }
            // Unlike GeneraStampa, the editor and warning are hidden and the template text is
            // loaded for every print type.
            this.ctrlStampaDocumento.ShowTextEditor(false);
            this.ctrlStampaDocumento.ShowWarning(false);
            this.ctrlStampaDocumento.TestoCorrente = stampaDocumento.ModelloPerStampa.Rtf;
            this.ctrlStampaDocumento.ComponiRTF(this.docManager, stampaDocumento, manager, creaSeNonEsiste, trasmissioneINAIL462, null);

            this.ctrlStampaDocumento.StampaDocumentoEvent -= new Event.StampaDocumentoEventHandler(CtrlStampaDocumento_StampaDocumentEvent);
            this.ctrlStampaDocumento.StampaDocumentoEvent += new Event.StampaDocumentoEventHandler(CtrlStampaDocumento_StampaDocumentEvent);

            return manager;
        }


        /// <summary>
        /// FileName must not be null, because Equals is called on it. An empty name becomes a new
        /// GUID plus ".rtf", for example a 36-character GUID string followed by ".rtf". It is
        /// stored on the record, so later calls reuse the same file. FullFileName is recomputed on
        /// each call from the current FolderPathStampe.
        /// </summary>
        private void FixNameStampaDocumento(StampaDocumento stampaDocumento)
        {
            if (stampaDocumento.FileName.Equals(string.Empty))
                stampaDocumento.FileName = Guid.NewGuid().ToString() + ".rtf";

            stampaDocumento.FullFileName = Path.Combine(this.docManager.FolderPathStampe, stampaDocumento.FileName);
        }

        /// <summary>
        /// Creazione controllo di stampa modelli GAS
        /// </summary>
        /// <param name="stampaDocumento"></param>
        /// <param name="datoDiStampa"></param>
        /// <param name="creaSeNonEsiste"></param>
        /// <param name="showProgressComposizione"></param>
        /// <returns></returns>
        private RTFManagerBase GeneraStampaModelliGAS(StampaDocumento stampaDocumento, DatoConfiguratore datoDiStampa, bool creaSeNonEsiste, bool showProgressComposizione = true)
        {
            // The model RTF is handed over as a template only when no composed file exists at
            // FullFileName; otherwise templateRTF stays empty.
            this.FixNameStampaDocumento(stampaDocumento);

            string templateRTF = string.Empty;
            if (!File.Exists(stampaDocumento.FullFileName))
                templateRTF = stampaDocumento.ModelloPerStampa.Rtf;

            RTFManagerBase manager = null;
            // The manager is built on the parent certification found through the tree, not on
            // datoDiStampa. Only the two allegati print types get a manager; any other leaves it
            // null.
            Common.DatoConfiguratore padre = GetCertificazionePadre(datoDiStampa);

            if (stampaDocumento.TipoStampa == Enums.TipoStampaCertificazione.ALLEGATI_TECNICI_OBBLIGATORI)
                manager = new RTF.Termoidraulico.RTFManagerAllegatiCIG(this.docManager, padre, stampaDocumento);
            else if (stampaDocumento.TipoStampa == Enums.TipoStampaCertificazione.ALLEGATI_H_E_I)
                manager = new RTF.Termoidraulico.RTFManagerAllegatiAEEG(this.docManager, padre, stampaDocumento);

            // The model control is fetched only the first time and reused afterwards, even for a
            // different print. If GetCtrlFromObject returns something that is not a
            // CtrlStampaModello, as gives null and the next line throws.
            if (this.ctrlStampaModello == null)
            {
                this.ctrlStampaModello = this.GetCtrlFromObject(stampaDocumento, padre) as CtrlStampaModello;
            }
            // The caller's progress setting applies only to this composition. It is set back to
            // true afterwards, so the next use starts from true.
            this.ctrlStampaModello.ShowProgressComposizione = showProgressComposizione;
            this.ctrlStampaModello.SetData(this.docManager);
            this.ctrlStampaModello.SetData(this.docManager.Documento);
            this.ctrlStampaModello.SetData(stampaDocumento);

            this.ctrlStampaModello.ComponiRTF(manager, creaSeNonEsiste, templateRTF);
            this.ctrlStampaModello.ShowProgressComposizione = true;

            // Detaches and reattaches the handler to keep a single subscription on the reused
            // control.
            this.ctrlStampaModello.StampaDocumentoEvent -= new Event.StampaDocumentoEventHandler(CtrlStampaModello_StampaDocumentoEvent);
            this.ctrlStampaModello.StampaDocumentoEvent += new Event.StampaDocumentoEventHandler(CtrlStampaModello_StampaDocumentoEvent);

            return manager;
        }

        /// <summary>
        /// Creazione controllo di stampa modelli
        /// </summary>
        /// <param name="stampaDocumento"></param>
        /// <param name="datoConfiguratore"></param>
        /// <param name="creaSeNonEsiste"></param>
        /// <param name="showProgressComposizione"></param>
        /// <returns></returns>
        private RTFManagerBase GeneraStampaModelli(StampaDocumento stampaDocumento, DatoConfiguratore datoConfiguratore, bool creaSeNonEsiste, bool showProgressComposizione = true)
        {
            // Same template rule as the gas method: the model RTF is passed only when the composed
            // file does not yet exist.
            this.FixNameStampaDocumento(stampaDocumento);

            string templateRTF = string.Empty;
            if (!File.Exists(stampaDocumento.FullFileName))
                templateRTF = stampaDocumento.ModelloPerStampa.Rtf;

            RTFManagerBase manager = null;
            // ci is null when the data is not a CertificazioneImpianto. Later steps check for that
            // before reading TipoCertificazione.
            var ci = datoConfiguratore as Common.CertificazioneImpianto;

            // The model is aligned before it is tested for ultra-broadband, because the test below
            // reads the aligned model. When the data is not a CertificazioneImpianto, IMPIANTO_ELETTRICO is
            // used as the certification type.
            DataStoreManager.AllineaModelloAttestazioneBandaUltraLarga(
                stampaDocumento.ModelloPerStampa,
                ci != null ? ci.TipoCertificazione : Enums.TipoCertificazione.IMPIANTO_ELETTRICO,
                false);

            // Ultra-broadband is detected first by DataStoreManager, then by the model description
            // when that says no. The description falls back to Proprieta.Descrizione when it is
            // blank. Example: Descrizione empty and Proprieta.Descrizione "Attestazione Banda
            // Ultralarga" gives "attestazione banda ultralarga", which contains "banda
            // ultralarga", so the result is true. Any description containing "bul" also counts.
            bool isBandaUltraLarga = DataStoreManager.IsModelloAttestazioneBandaUltraLarga(stampaDocumento.ModelloPerStampa);
            if (!isBandaUltraLarga && stampaDocumento.ModelloPerStampa != null)
            {
                string descrizione = stampaDocumento.ModelloPerStampa.Descrizione;
                if (string.IsNullOrWhiteSpace(descrizione) && stampaDocumento.ModelloPerStampa.Proprieta != null)
                    descrizione = stampaDocumento.ModelloPerStampa.Proprieta.Descrizione;
                if (!string.IsNullOrWhiteSpace(descrizione))
                {
                    descrizione = descrizione.ToLowerInvariant();
                    isBandaUltraLarga = descrizione.Contains("banda ultra larga") || descrizione.Contains("banda ultralarga") || descrizione.Contains("bul");
                }
            }

            if (isBandaUltraLarga)
            {
                // The ultra-broadband manager receives ci, which is null when the data is not a
                // CertificazioneImpianto.
                manager = new Praticus.RTF.RTFManagerBandaUltraLarga(this.docManager, ci, stampaDocumento);
            }
            else
            {
                // RTFManagerImpianto is the default; the branches below replace it only for a
                // technical report, or for a typological descriptive report on gas. This path
                // reads ci.TipoCertificazione only when the data is a CertificazioneImpianto.
                manager = new RTFManagerImpianto(this.docManager, datoConfiguratore, stampaDocumento);

                if (ci == null)
                {
                    // Data that is not a certification keeps the default manager.
                }
                else if (ci.TipoCertificazione == Enums.TipoCertificazione.IMPIANTO_ANTINCENDIO || ci.TipoCertificazione == Enums.TipoCertificazione.IMPIANTO_RIVELATORI)
                {
                    if (stampaDocumento.ModelloPerStampa.Proprieta.TipoModello == Enums.SottoCategoriaModelloPerStampa.RelazioneTecnica)
                        manager = new RTF.Antincendio.RTFManagerCaratteristicheTecnicheAntincendio(this.docManager, datoConfiguratore, stampaDocumento);
                }
                else if (ci.TipoCertificazione == Enums.TipoCertificazione.IMPIANTO_ELETTRICO ||
                         ci.TipoCertificazione == Enums.TipoCertificazione.IMPIANTO_ANTENNE_TV ||
                         ci.TipoCertificazione == Enums.TipoCertificazione.IMPIANTO_CANCELLO_BARRIERE ||
                         ci.TipoCertificazione == Enums.TipoCertificazione.IMPIANTO_SOLLEVAMENTO ||
                         ci.TipoCertificazione == Enums.TipoCertificazione.IMPIANTO_VIDEOSORVEGLIAZA ||
                         ci.TipoCertificazione == Enums.TipoCertificazione.IMPIANTO_FOTOVOLTAICO)
                {
                    // This electric group also includes lifting and video surveillance. For all of
                    // them, only a RelazioneTecnica model switches to the electric technical
                    // manager.
                    if (stampaDocumento.ModelloPerStampa.Proprieta.TipoModello == Enums.SottoCategoriaModelloPerStampa.RelazioneTecnica)
                        manager = new RTF.Elettrico.RTFManagerCaratteristicheTecnicheElettrico(this.docManager, datoConfiguratore, stampaDocumento);
                }
                else if(ci.TipoCertificazione == Enums.TipoCertificazione.IMPIANTO_GAS)
                {
                    // For gas, only a RelazioneTipologicaDescrittiva model changes the manager. A
                    // gas RelazioneTecnica keeps RTFManagerImpianto.
                    if(stampaDocumento.ModelloPerStampa.Proprieta.TipoModello == Enums.SottoCategoriaModelloPerStampa.RelazioneTipologicaDescrittiva)
                    {
                        manager = new RTF.Termoidraulico.RTFManagerRelazioneTipologicaDescrittiva(this.docManager, datoConfiguratore, stampaDocumento);
                    }
                }
            }

            // The control for this print is first tried as a model control and, failing that,
            // looked up again as a document control. If it is neither, nothing is composed and the
            // chosen manager is still returned. Unlike the gas method, ctrlStampaModello is
            // replaced on every successful lookup.
            var ctrl = this.GetCtrlFromObject(stampaDocumento, datoConfiguratore) as CtrlStampaModello;
            if (ctrl != null)
            {
                this.ctrlStampaModello = ctrl;
                this.ctrlStampaModello.SetData(this.docManager);
                this.ctrlStampaModello.SetData(this.docManager.Documento);
                this.ctrlStampaModello.SetData(stampaDocumento);
                this.ctrlStampaModello.ShowProgressComposizione = showProgressComposizione;

                this.ctrlStampaModello.ComponiRTF(manager, creaSeNonEsiste, templateRTF);
                this.ctrlStampaModello.ShowProgressComposizione = true;


                this.ctrlStampaModello.StampaDocumentoEvent -= new Event.StampaDocumentoEventHandler(CtrlStampaModello_StampaDocumentoEvent);
                this.ctrlStampaModello.StampaDocumentoEvent += new Event.StampaDocumentoEventHandler(CtrlStampaModello_StampaDocumentoEvent);
            }
            else
            {
                var ctrl2 = this.GetCtrlFromObject(stampaDocumento, datoConfiguratore) as CtrlStampaDocumento;
                if (ctrl2 != null)
                {
                    this.ctrlStampaDocumento = ctrl2;
                    // The data-loss message flag is saved, turned off for this composition and
                    // restored after it. The progress flag is handled the same way, but is reset
                    // to true rather than to its earlier value.
                    var backupMess = this.ctrlStampaDocumento.ShowMessaggioPerditaDatiPresentiComposizione;
                    this.ctrlStampaDocumento.ShowMessaggioPerditaDatiPresentiComposizione = false;
                    this.ctrlStampaDocumento.ShowProgressComposizione = showProgressComposizione;

                    // On the document-control path a RACCOLTA_R_MODELLO_RR_CIRCUITI print always
                    // gets the circuits manager, replacing whatever the checks above chose,
                    // including the ultra-broadband one.
                    manager = stampaDocumento.TipoStampa == Enums.TipoStampaCertificazione.RACCOLTA_R_MODELLO_RR_CIRCUITI ? new RTF.Termoidraulico.RTFManagerRaccoltaR_RRCircuiti(docManager, datoConfiguratore, stampaDocumento) : manager;


                    // Here the model RTF is passed whether or not the composed file exists, unlike
                    // templateRTF on the model-control path.
                    this.ctrlStampaDocumento.ComponiRTF(this.docManager, stampaDocumento, manager, creaSeNonEsiste, datoConfiguratore, stampaDocumento.ModelloPerStampa.Rtf);
                    this.ctrlStampaDocumento.ShowProgressComposizione = true;
                    this.ctrlStampaDocumento.ShowMessaggioPerditaDatiPresentiComposizione = backupMess;

                    this.ctrlStampaDocumento.StampaDocumentoEvent -= new Event.StampaDocumentoEventHandler(CtrlStampaDocumento_StampaDocumentEvent);
                    this.ctrlStampaDocumento.StampaDocumentoEvent += new Event.StampaDocumentoEventHandler(CtrlStampaDocumento_StampaDocumentEvent);
                }
            }           

            return manager;
        }

        /// <summary>
        /// Relies on FullFileName having been set by an earlier FixNameStampaDocumento. Errors from
        /// File.Delete are not caught here, unlike the sign removal.
        /// </summary>
        private void AnnullaStampaInSequenza(StampaDocumento stampaDocumento)
        {
            if (File.Exists(stampaDocumento.FullFileName))
                File.Delete(stampaDocumento.FullFileName);
        }

        /// <summary>
        /// Creazione controllo di stampa dell'indice impianto
        /// </summary>
        /// <param name="impianto"></param>
        /// <param name="creaSeNonEsiste"></param>
        private void GeneraIndice(CertificazioneImpianto impianto, bool creaSeNonEsiste)
        {
            // The index print is looked up by its fixed file name. When none exists, a new record
            // is built but is not added to StampeDocumento here.
            StampaDocumento stampaIndice = impianto.StampeImpianto.StampeDocumento.Find(item => item.FileName == Resources.FileZendaro.File_IndiceStampeDocumento);
            if (stampaIndice == null)
            {
                stampaIndice = new StampaDocumento() { Descrizione = "Indice documenti allegati", FileName = Resources.FileZendaro.File_IndiceStampeDocumento, TipoStampa = Enums.TipoStampaCertificazione.INDICE_STAMPE_IMPIANTO };
            }
            // Type and description are reset even on a found record, so an existing entry always
            // ends up as the index type. FullFileName is built directly, and the name is never
            // replaced by a GUID.
            stampaIndice.TipoStampa = Enums.TipoStampaCertificazione.INDICE_STAMPE_IMPIANTO;
            stampaIndice.Descrizione = "Indice documenti allegati";
            stampaIndice.FullFileName = Path.Combine(this.docManager.FolderPathStampe, stampaIndice.FileName);

            // The manager writes to the same path that the record points at.
            RTFManagerIndice manager = new RTFManagerIndice(this.docManager, impianto);
            manager.FileDocumento = stampaIndice.FullFileName;

            // A new document control is created on every call, replacing the cached one used by
            // GeneraStampa. On this fresh control the -= below has nothing to remove.
            this.ctrlStampaDocumento = new CtrlStampaDocumento();

            this.ctrlStampaDocumento.ComponiRTF(this.docManager, stampaIndice, manager, creaSeNonEsiste, impianto, null);

            this.ctrlStampaDocumento.StampaDocumentoEvent -= new Event.StampaDocumentoEventHandler(CtrlStampaDocumento_StampaDocumentEvent);
            this.ctrlStampaDocumento.StampaDocumentoEvent += new Event.StampaDocumentoEventHandler(CtrlStampaDocumento_StampaDocumentEvent);

        }
        #endregion

        #region EVENTI INTERNI OGGETTI
        /// <summary>
        /// For each drawing in the event, an existing node gets the drawing's Descrizione as its
        /// text, and a missing one is appended under the node of the drawings collection. Nodes of
        /// drawings no longer in the list are not removed here.
        /// </summary>
        private void OnModifiedElencoTavole(Event.ModifyElencoTavoleEventArgs e)
        {
            foreach (var item in e.Tavole)
            {
                var node = this.treeViewManager.FindNode(item, this.tvDocumento.Nodes);
                if (node == null)
                {
                    var ni = this.treeViewManager.FindNode(e.Tavole, this.tvDocumento.Nodes);
                    this.treeViewManager.AddNode(ni, item);
                }
                else
                {
                    node.Text = item.Descrizione;
                }

            }

        }

        /// <summary>
        /// Renames the panel node, then finds its conformity by panel Id across every electric
        /// certification; if several match, the last one wins. Example: NomeQuadro "QG" gives the
        /// conformity node text "Conformità 'QG'". With no match, FindNode is called with null.
        /// </summary>
        private void OnModifiedNomeQuadro(Event.ModifyNomeQuadroEventArgs e)
        {
            var nodeQuadro = treeViewManager.FindNode(e.Quadro, tvDocumento.Nodes);
            if (nodeQuadro != null)
            {
                nodeQuadro.Text = e.NomeQuadro;
            }

            Common.Elettrico.ConformitaQuadro conformita = null;
            foreach (var item1 in this.docManager.Documento.GetCertificazioniElettriche())
            {
                foreach (var item2 in item1.ConformitaQuadri)
                {
                    if (item2.Quadro.Id == e.Quadro.Id)
                        conformita = item2;
                }
            }

            var nodeConformita = treeViewManager.FindNode(conformita, tvDocumento.Nodes);
            if (nodeConformita != null)
            {
                nodeConformita.Text = string.Format("Conformità '{0}'", e.NomeQuadro);
            }


        }
        #endregion

        #region METODI DI SUPPORTO

        /// <summary>
        /// A certification passed in is returned as is. Otherwise the tree node for data is found,
        /// or data is used directly when it is a TreeNode. The search then climbs: a parent holding
        /// a CertificazioneImpianto is returned, else the method recurses on the parent's data.
        /// Example: a panel node's parent is the panels group; recursing on that collection finds
        /// its node, whose parent holds the certification, which is returned. A top-level node with
        /// no certification above it gives null.
        /// </summary>
        private DatoConfiguratore GetCertificazionePadre(object data)
        {
            Common.DatoConfiguratore datoCertificazione = null;
            if (data is Common.CertificazioneImpianto || data is Common.Elettrico.CertificazioneImpiantoElettrico
                || data is Common.Termoidraulico.CertificazioneImpiantoGAS || data is Praticus.Common.Antincendio.CertificazioneImpiantoRivelatori
                || data is Common.Termoidraulico.CertificazioneImpiantoTermoidraulico)
            {
                datoCertificazione = data as DatoConfiguratore;
            }
            else
            {
                TreeNode treeNodeSelected = null;
                if (data is TreeNode)
                    treeNodeSelected = data as TreeNode;
                else
                    treeNodeSelected = this.treeViewManager.FindNode(data, this.tvDocumento.Nodes);

                if (treeNodeSelected != null)
                {
                    // Parents are cast to BaseTreeNode, so any other TreeNode type as a parent
                    // throws InvalidCastException.
                    if (treeNodeSelected.Parent != null && ((BaseTreeNode)treeNodeSelected.Parent).Data is CertificazioneImpianto)
                        datoCertificazione = ((BaseTreeNode)treeNodeSelected.Parent).Data as DatoConfiguratore;
                    else if (treeNodeSelected.Parent != null)
                        datoCertificazione = this.GetCertificazionePadre(((BaseTreeNode)treeNodeSelected.Parent).Data);

                    // When the certification was reached by climbing the tree and is a
                    // fire-protection one, its technical-characteristics section is refreshed
                    // before it is returned. A certification passed in directly is not refreshed.
                    if (datoCertificazione is Common.Antincendio.CertificazioneImpiantoAntincendio)
                    {
                        Common.Antincendio.CertificazioneImpiantoAntincendio caratteristiche = datoCertificazione as Common.Antincendio.CertificazioneImpiantoAntincendio;
                        if (caratteristiche != null)
                        {
                            caratteristiche.AggiornaSezioneCaratteristicheTecniche();
                        }
                    }
                }
            }
            return datoCertificazione;
        }

        private BaseTreeNode GetNodeFrom(DragEventArgs e)
        {
            BaseTreeNode n = null;
            // The dragged data is looked up by the BaseTreeNode type name, with conversion
            // allowed; other drag payloads give null.
            if (e.Data.GetDataPresent(typeof(BaseTreeNode).ToString(), true))
                n = (BaseTreeNode)e.Data.GetData(typeof(BaseTreeNode).ToString());

            return n;
        }

        #endregion
    }
}
