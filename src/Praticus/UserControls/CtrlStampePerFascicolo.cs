/*
 * Lets the user choose which generated prints, drawings and attachments of a certification go into
 * the PDF bundle, and whether to export it as PDF/A. SetData must receive both a DocManager and a
 * CertificazioneImpianto before LoadData runs, because LoadData reads from both. LoadData fills
 * three lists and binds each to its grid, so the grid check columns and the select-all buttons
 * change the Selezionato flag on the same objects. ValidateData and the three Get methods then
 * read those flags.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Praticus.Common;
using System.IO;
using Praticus.Common.Elettrico;
using Praticus.Biz;
using Praticus.Resources;

namespace Praticus.UserControls
{
    public partial class CtrlStampePerFascicolo : CtrlBasePraticus
    {
        /// <summary>
        /// The three lists are cleared and refilled, never replaced, so each grid's DataSource
        /// keeps pointing at the same list instance across reloads.
        /// </summary>
        List<StampaDocumento> stampeDisponibili = new List<StampaDocumento>();
        List<DatoConfiguratoreConDisegno> disegniDisponibili = new List<DatoConfiguratoreConDisegno>();
        List<Allegato> allegatiDisponibili = new List<Allegato>();
        bool dalFillerFitto;

        public CtrlStampePerFascicolo()
        {
            InitializeComponent();

            HelpFile = HelpFiles.CtrlStampePerFascicolo;
        }

        /// <summary>
        /// Called once per object: a DocManager or a CertificazioneImpianto sets the matching
        /// field, and any other type is ignored.
        /// </summary>
        public override void SetData(object obj)
        {
            if (obj is DocManager)
                docManager = obj as DocManager;
            else if (obj is CertificazioneImpianto)
                certificazione = obj as CertificazioneImpianto;

            dalFillerFitto = false;
        }

        public override void LoadData()
        {
            // Clearing first keeps a repeated LoadData from appending duplicates.
            stampeDisponibili.Clear();
            disegniDisponibili.Clear();
            allegatiDisponibili.Clear();


            allegatiDisponibili.AddRange(certificazione.AllegatiETavole.Allegati.ListaAllegati);
            // Only prints that are both marked to generate and already generated are offered.
            certificazione.StampeImpianto.StampeDocumento.FindAll(s => s.DaGenerare && s.IsGenerata).ForEach(x => stampeDisponibili.Add(x));

            certificazione.ListaTavole.ForEach(x => disegniDisponibili.Add(x));
            // For electrical certifications the panels (Quadri) are appended after the tables, so
            // one grid lists both kinds of drawing.
            if (certificazione is CertificazioneImpiantoElettrico)
                (certificazione as CertificazioneImpiantoElettrico).Quadri.ForEach(x => disegniDisponibili.Add(x));
            // Prints start all selected and drawings all deselected. Attachments keep whatever
            // Selezionato value they already carry.
            stampeDisponibili.ForEach(x => x.Selezionato = true);
            gridCtrlDocumenti.DataSource = stampeDisponibili;
            gridCtrlDocumenti.RefreshDataSource();

            disegniDisponibili.ForEach(x => x.Selezionato = false);
            gridCtrlTavoleEQuadri.DataSource = disegniDisponibili;
            gridCtrlTavoleEQuadri.RefreshDataSource();
            // se elettrico abitativo aggiunge la stampa v3
            if (certificazione is CertificazioneImpiantoElettrico && (certificazione as CertificazioneImpiantoElettrico).UnitaAbitativa != null)
            {
                var cert = (certificazione as CertificazioneImpiantoElettrico);
                var stampaV3 = cert.UnitaAbitativa.StampaV3;
                // The V3 print is matched by description, so an existing attachment with the same
                // Descrizione is reused instead of duplicated. In both cases its path is pointed
                // at the V3 print file.
                var allegato = allegatiDisponibili.Find(x => x.Descrizione == stampaV3.Descrizione);
                if (allegato == null)
                {
                    allegato = new Allegato()
                    {
                        Descrizione = stampaV3.Descrizione,
                    };
                    allegatiDisponibili.Add(allegato);
                }
                allegato.FullFileName = stampaV3.FullFileName;

                // Each INAIL transmission adds a new attachment on every load, with no description
                // match, taking its path from the transmission's print.
                foreach (TrasmissioneINAIL462 trasmissione in cert.TrasmissioniINAIL)
                {
                    allegato = new Allegato()
                    {
                        Descrizione = trasmissione.DescrizioneSintetica,
                    };
                    allegatiDisponibili.Add(allegato);
                    allegato.FullFileName = trasmissione.StampaDocumento.FullFileName;
                }
            }
            // se elettrico aggiunge la conformità per quadro elettrico
            if (certificazione is CertificazioneImpiantoElettrico && (certificazione as CertificazioneImpiantoElettrico).ConformitaQuadri != null)
            {
                var cert = (certificazione as CertificazioneImpiantoElettrico);
                foreach (ConformitaQuadro conformita in cert.ConformitaQuadri)
                {
                    // The conformity print path is FolderPathStampe plus the conformity Id and
                    // ".rtf". For example, Id 7 gives "<FolderPathStampe>\7.rtf". The
                    // StampaDocumento only carries that path.
                    StampaDocumento documento = new StampaDocumento() { FullFileName = Path.Combine(docManager.FolderPathStampe, string.Format("{0}.rtf", conformita.Id)) };
                    var allegato = new Allegato()
                    {
                        Descrizione = "Conformità per quadro " + conformita.Quadro.Descrizione,
                    };
                    allegatiDisponibili.Add(allegato);
                    allegato.FullFileName = documento.FullFileName;
                }
            }
            gridCtrlAllegati.DataSource = allegatiDisponibili;
            // This runs after all additions, so when a file named by FileName exists in the
            // attachments folder it overrides any path set above, including the V3 and conformity
            // ones.
            foreach (Allegato allegato in allegatiDisponibili)
            {
                if (File.Exists(Path.Combine(docManager.FolderPathAllegati, allegato.FileName)))
                {
                    allegato.FullFileName = Path.Combine(docManager.FolderPathAllegati, allegato.FileName);
                }
            }
            gridCtrlAllegati.RefreshDataSource();
        }

        private void CtrlStampePerFascicolo_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
        {
            ShowHelp();
        }

        public override bool ValidateData()
        {
            // Passes when at least one item in any of the three lists is selected. It shows a
            // message and returns false otherwise.
            bool isOk = stampeDisponibili.Exists(x => x.Selezionato) || disegniDisponibili.Exists(x => x.Selezionato) || allegatiDisponibili.Exists(x => x.Selezionato);
            if (!isOk)
                MessageBox.Show("Nessun documento selezionato per la creazione del fascicolo!");
            return isOk;
        }

        /// <summary>
        /// Each call filters at that moment and returns a new list, so later checkbox changes are
        /// not reflected in a list already returned.
        /// </summary>
        public List<StampaDocumento> GetStampeSelezionate()
        {
            return stampeDisponibili.FindAll(x => x.Selezionato);
        }
        public List<DatoConfiguratoreConDisegno> GetDisegniSelezionati()
        {
            return disegniDisponibili.FindAll(x => x.Selezionato);
        }
        public List<Allegato> GetAllegatiSelezionati()
        {
            return allegatiDisponibili.FindAll(x => x.Selezionato);
        }

        public bool EsportaComePdfA
        {
            get
            {
                return chkEsportaPdfA.Checked;
            }
        }

        /// <summary>
        /// The flags change on the bound objects, and RefreshDataSource is needed for the grid to
        /// repaint the check column.
        /// </summary>
        private void btnSelezionaTuttiAllegatiGrafici_Click(object sender, EventArgs e)
        {
            disegniDisponibili.ForEach(x => x.Selezionato = true);
            gridCtrlTavoleEQuadri.RefreshDataSource();
        }
        private void btnDeselezionaTuttiAllegatiGrafici_Click(object sender, EventArgs e)
        {
            disegniDisponibili.ForEach(x => x.Selezionato = false);
            gridCtrlTavoleEQuadri.RefreshDataSource();
        }

        /// <summary>
        /// Same pattern as the drawing buttons, applied to the attachment list and its grid.
        /// </summary>
        private void btnSelezionaTuttiAllegati_Click(object sender, EventArgs e)
        {
            allegatiDisponibili.ForEach(x => x.Selezionato = true);
            gridCtrlAllegati.RefreshDataSource();
        }

        private void btnDeselezionaTuttiAllegati_Click(object sender, EventArgs e)
        {
            allegatiDisponibili.ForEach(x => x.Selezionato = false);
            gridCtrlAllegati.RefreshDataSource();
        }
    }
}
