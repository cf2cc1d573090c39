/*
 * Lets the user edit the use and maintenance booklet of one material as four parallel lists:
 * Requisiti, Prestazioni, Controlli and Interventi, each bound to its own grid on its own tab.
 * SetData needs the certification before the material reference, because the second call loads the
 * booklet and binds the grids, and the new-row and import handlers read the certification. Each
 * list has the same actions: a popup with three ways to add rows (new manual row, import from the
 * user archive, import from the program archive), plus duplicate, remove, clear and
 * save-to-archive buttons. Each grid's check-box selection is copied into the rows' Selezionato
 * flags, and the save handlers read those flags. Removing, duplicating, clearing and adding a new
 * row all refresh the grid and call UpdateToolbarGrid.
 */
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using Praticus.Biz;
using Praticus.Common.Enums;
using Praticus.Common.LibrettoUsoManutenzione;
using Praticus.Common;
using Intervento = Praticus.Common.LibrettoUsoManutenzione.Intervento;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Praticus.UserControls.LibrettoUsoManutenzione
{
    public partial class CtrlLibrettoUMMateriale : CtrlBasePraticus
    {
        #region [ "proprietà" ]

        /// <summary>
        /// Booklet whose four lists are bound to the grids. Only SetData assigns it, from
        /// rif.LibrettoUMMateriale. Almost every handler below dereferences it, so none of them can
        /// run before a RiferimentoMaterialePratica has been passed in.
        /// </summary>
        LibrettoUMMateriale librettoUMMateriale = null;
        /// <summary>
        /// Material reference received in SetData. The new-row handlers read its Materiale to fill
        /// each new row's Materiale.
        /// </summary>
        RiferimentoMaterialePratica rif = null;
        #endregion

        #region [ "costruttore" ]

        public CtrlLibrettoUMMateriale() : base()
        {
            InitializeComponent();
        }

        #endregion

        #region [ "metodi" ]

        /// <summary>
        /// One call per object type. A CertificazioneImpianto is only stored in the inherited
        /// certificazione field. A RiferimentoMaterialePratica replaces the booklet and rebinds all
        /// four grids. Any other object is ignored. The certification must arrive before rows are
        /// created or an archive is opened, because those paths read
        /// certificazione.TipoCertificazione or hand it to the archive control.
        /// </summary>
        public override void SetData(object obj)
        {
            if(obj is CertificazioneImpianto)
                certificazione = (obj as CertificazioneImpianto);
            else if(obj is RiferimentoMaterialePratica)
            {
                rif = (obj as RiferimentoMaterialePratica);
                // LoadData reads all four lists of this booklet at once, so
                // rif.LibrettoUMMateriale must be non-null and its lists must exist when this
                // branch runs.
                librettoUMMateriale = rif.LibrettoUMMateriale;

                LoadData();
            }
        }

        public override void LoadData()
        {
            // The grids are bound to the booklet's own list objects, not to copies. Cell edits and
            // every handler below therefore change the booklet directly, and nothing has to be
            // written back later.
            gridCtrlRequisiti.DataSource = librettoUMMateriale.Requisiti;
            gridCtrlInterventi.DataSource = librettoUMMateriale.Interventi;
            gridCtrlControlli.DataSource = librettoUMMateriale.Controlli;  
            gridCtrlPrestazioni.DataSource = librettoUMMateriale.Prestazioni;

            // Puts the remove buttons in line with the row counts of the newly bound lists.
            UpdateToolbarGrid();
        }

        /// <summary>
        /// Enables each remove button only while its list holds at least one row. For example, an
        /// empty Controlli list disables btnRemControllo and leaves the other three buttons as
        /// their own counts dictate.
        /// </summary>
        private void UpdateToolbarGrid()
        {
            btnRemControllo.Enabled = librettoUMMateriale.Controlli.Count > 0;
            btnRemPrestazione.Enabled = librettoUMMateriale.Prestazioni.Count > 0;
            btnRemRequisito.Enabled = librettoUMMateriale.Requisiti.Count > 0;
            btnRemIntervento.Enabled = librettoUMMateriale.Interventi.Count > 0;
        }

        #region [ Importa da archivio ]
        /// <summary>
        /// Shows the user archive in a modal dialog and returns the items picked there. listaDato1
        /// is the archive list offered for picking. listaDato2 is only the container for the
        /// result, and it is emptied as soon as the dialog closes. Callers must therefore pass a
        /// throwaway copy, never a booklet list itself.
        /// </summary>
        private List<DatoLibretto> ImportaDaArchivioUtente(List<DatoLibretto> listaDato1, List<DatoLibretto> listaDato2)
        {
            using (InputDlg dlg = new InputDlg(InputDlgTypes.Ok))
            {
                using (CtrlArchivioDescrizioniLibrettoUM ctrl = new CtrlArchivioDescrizioniLibrettoUM())
                {
                    // The archive control receives both the certification and the list to show,
                    // through its two SetData overloads.
                    ctrl.SetData(certificazione);
                    ctrl.SetData(listaDato1);

                    dlg.InflateControl(ctrl, null, FormBorderStyle.FixedSingle, false);
                    // The value true selects the user-archive mode and shows the material column.
                    // ImportaDaArchivioProgramma passes false to both calls instead.
                    ctrl.SetArchivio(true);
                    ctrl.Titolo = "Archivio utente per libretto uso e manutenzione";
                    ctrl.SetColonnaMateriale(true);
                    // Blocks until the dialog is closed. The outcome is then read from
                    // dlg.DialogResult.
                    dlg.ShowDialog();

                    // The list is emptied before the OK check, so a cancelled dialog returns an
                    // empty list and the caller's AddRange adds nothing.
                    listaDato2.Clear();
                    if (dlg.DialogResult == DialogResult.OK)
                    {
                        List<DatoLibretto> lista = ctrl.GetElementiSelezionati();

                        foreach (DatoLibretto d in lista)
                        {
                            // Because the list was just cleared, this Codice test only compares
                            // the picked items with each other. For example, picks coded A, B, A
                            // give A, B, and the first A is kept.
                            if(listaDato2.Find (x=>x.Codice == d.Codice) == null)
                            {
                                listaDato2.Add(d);
                            }
                        }

                        UpdateToolbarGrid();
                    }
                }
            }

            return listaDato2;
        }

        /// <summary>
        /// Same flow as ImportaDaArchivioUtente, but against the program archive.
        /// SetArchivio(false) and SetColonnaMateriale(false) select the other mode of the archive
        /// control, and each accepted item has its Selezionato flag reset before it is returned.
        /// </summary>
        private List<DatoLibretto> ImportaDaArchivioProgramma(List<DatoLibretto> listaDato1, List<DatoLibretto> listaDato2)
        {
            using (InputDlg dlg = new InputDlg(InputDlgTypes.Ok))
            {
                // The control is created outside a using block, unlike in the user-archive
                // variant. It is handed to the dialog through InflateControl.
                CtrlArchivioDescrizioniLibrettoUM ctrl = new CtrlArchivioDescrizioniLibrettoUM();
                ctrl.SetData(certificazione);
                ctrl.SetData(listaDato1);

                dlg.InflateControl(ctrl, null, FormBorderStyle.FixedSingle, false);
                ctrl.SetArchivio(false);
                ctrl.Titolo = "Archivio programma per libretto uso e manutenzione";
                ctrl.SetColonnaMateriale(false);
                DialogResult r = dlg.ShowDialog();

                listaDato2.Clear();
                if (dlg.DialogResult == DialogResult.OK)
                {
                    List<DatoLibretto> lista = ctrl.GetElementiSelezionati();

                    foreach (DatoLibretto d in lista)
                    {
                        if (listaDato2.Find(x => x.Codice == d.Codice) == null)
                        {
                            // The flag is cleared before the item joins the result, so the save
                            // handlers will not copy it back to the user archive until the user
                            // ticks it in the grid.
                            d.Selezionato = false;
                            listaDato2.Add(d);
                        }
                    }

                    UpdateToolbarGrid();
                }
            }

            return listaDato2;
        }
        #endregion

        #region [ Metodi per ereditare ]

        /// <summary>
        /// Removes only the focused row, not the rows ticked with the check boxes, and only after a
        /// Yes to the confirmation. If the focused handle yields no Requisito, the as cast gives
        /// null and the click does nothing.
        /// </summary>
        private void BtnRemRequisito_Click(object sender, EventArgs e)
        {
            Requisito r = gridViewRequisiti.GetRow(gridViewRequisiti.FocusedRowHandle) as Requisito;
            if (r != null)
            {
                DialogResult res = Praticus.Global.Core.ManageMessage.Question("Eliminare il rigo selezionato?", false);
                if (res == DialogResult.Yes)
                {
                    bool ok = librettoUMMateriale.Requisiti.Remove(r);
                    // The list is changed directly, so the grid must re-read its data source.
                    // UpdateToolbarGrid then disables this button once the last row is gone.
                    gridCtrlRequisiti.RefreshDataSource();

                    UpdateToolbarGrid();
                }
            }
        }

        /// <summary>
        /// Same flow as BtnRemRequisito_Click for the Controlli list: the focused row is removed
        /// after a Yes, and the ticked rows are left alone.
        /// </summary>
        private void BtnRemControllo_Click(object sender, EventArgs e)
        {
            Controllo r = gridViewControlli.GetRow(gridViewControlli.FocusedRowHandle) as Controllo;
            if (r != null)
            {
                DialogResult res = Praticus.Global.Core.ManageMessage.Question("Eliminare il rigo selezionato?", false);
                if (res == DialogResult.Yes)
                {
                    bool ok = librettoUMMateriale.Controlli.Remove(r);
                    gridCtrlControlli.RefreshDataSource();

                    UpdateToolbarGrid();
                }
            }
        }

        /// <summary>
        /// Handler wired to btnRemIntervento in the designer. It applies the same focused-row
        /// removal to the Interventi list.
        /// </summary>
        private void BtnRemInvernto_Click(object sender, EventArgs e)
        {
            Intervento r = gridViewInterventi.GetRow(gridViewInterventi.FocusedRowHandle) as Intervento;
            if (r != null)
            {
                DialogResult res = Praticus.Global.Core.ManageMessage.Question("Eliminare il rigo selezionato?", false);
                if (res == DialogResult.Yes)
                {
                    librettoUMMateriale.Interventi.Remove(r);
                    gridCtrlInterventi.RefreshDataSource();

                    UpdateToolbarGrid();
                }
            }
        }

        /// <summary>
        /// Focused-row removal for the Prestazioni list, with the same confirmation and refresh
        /// steps.
        /// </summary>
        private void BtnRemPrestazione_Click(object sender, EventArgs e)
        {
            Prestazione r = gridViewPrestazioni.GetRow(gridViewPrestazioni.FocusedRowHandle) as Prestazione;
            if (r != null)
            {
                DialogResult res = Praticus.Global.Core.ManageMessage.Question("Eliminare il rigo selezionato?", false);
                if (res == DialogResult.Yes)
                {
                    librettoUMMateriale.Prestazioni.Remove(r);
                    gridCtrlPrestazioni.RefreshDataSource();

                    UpdateToolbarGrid();
                }
            }
        }

        /// <summary>
        /// Opens the popup with the three ways to add a requisito. The anchor is built from the
        /// button's Location plus its Height. With the designer's Location (724, 8) and height 23,
        /// the point (724, 31) is converted by this control's PointToScreen.
        /// </summary>
        private void BtnAddRequisito_Click(object sender, EventArgs e)
        {
            int posX = btnAddRequisito.Location.X;
            int posY = btnAddRequisito.Location.Y + btnAddRequisito.Height;
            System.Drawing.Point pt = this.PointToScreen(new System.Drawing.Point(posX, posY));

            popupMenuRequisito.ShowPopup(pt);
        }

        /// <summary>
        /// Same anchor computation for the Controlli popup, with the same designer numbers giving
        /// (724, 31).
        /// </summary>
        private void BtnAddControllo_Click(object sender, EventArgs e)
        {
            int posX = btnAddControllo.Location.X;
            int posY = btnAddControllo.Location.Y + btnAddControllo.Height;
            System.Drawing.Point pt = this.PointToScreen(new System.Drawing.Point(posX, posY));

            popupMenuControlli.ShowPopup(pt);
        }

        /// <summary>
        /// Same anchor computation for the Interventi popup.
        /// </summary>
        private void BtnAddIntervento_Click(object sender, EventArgs e)
        {
            int posX = btnAddIntervento.Location.X;
            int posY = btnAddIntervento.Location.Y + btnAddIntervento.Height;
            System.Drawing.Point pt = this.PointToScreen(new System.Drawing.Point(posX, posY));

            popupMenuInterventi.ShowPopup(pt);
        }

        /// <summary>
        /// Same anchor computation for the Prestazioni popup.
        /// </summary>
        private void BtnAddPrestazione_Click(object sender, EventArgs e)
        {
            int posX = btnAddPrestazione.Location.X;
            int posY = btnAddPrestazione.Location.Y + btnAddPrestazione.Height;
            System.Drawing.Point pt = this.PointToScreen(new System.Drawing.Point(posX, posY));

            popupMenuPrestazione.ShowPopup(pt);
        }

        /// <summary>
        /// Appends a clone of the focused row to the end of the list. The clone is marked MANUALE
        /// whatever the original's origin, so a row imported from an archive yields a manual copy.
        /// Both the data source and the view are refreshed so the new last row appears at once.
        /// Nothing happens when no Requisito is focused.
        /// </summary>
        private void BtnDuplicaRequisito_Click(object sender, EventArgs e)
        {
            Requisito r = gridViewRequisiti.GetRow(gridViewRequisiti.FocusedRowHandle) as Requisito;
            if (r != null)
            {
                Requisito r1 = r.Clone() as Requisito;
                r1.OrigineDa = EnumOrigineDatoLibretto.MANUALE;

                librettoUMMateriale.Requisiti.Add(r1);
                gridCtrlRequisiti.RefreshDataSource();
                gridViewRequisiti.RefreshData();

                UpdateToolbarGrid();
            }

        }

        /// <summary>
        /// Clone-and-append for the Controlli list. The copy is also forced to MANUALE origin.
        /// </summary>
        private void BtnDuplicaControllo_Click(object sender, EventArgs e)
        {
            Controllo r = gridViewControlli.GetRow(gridViewControlli.FocusedRowHandle) as Controllo;
            if (r != null)
            {
                Controllo r1 = r.Clone() as Controllo;
                r1.OrigineDa = EnumOrigineDatoLibretto.MANUALE;

                librettoUMMateriale.Controlli.Add(r1);
                gridCtrlControlli.RefreshDataSource();
                gridViewControlli.RefreshData();

                UpdateToolbarGrid();
            }
        }

        /// <summary>
        /// Clone-and-append for the Interventi list, with the same MANUALE marking and double
        /// refresh.
        /// </summary>
        private void BtnDuplicaIntervento_Click(object sender, EventArgs e)
        {
            Intervento r = gridViewInterventi.GetRow(gridViewInterventi.FocusedRowHandle) as Intervento;
            if (r != null)
            {
                Intervento r1 = r.Clone() as Intervento;
                r1.OrigineDa = EnumOrigineDatoLibretto.MANUALE;

                librettoUMMateriale.Interventi.Add(r1);
                gridCtrlInterventi.RefreshDataSource();
                gridViewInterventi.RefreshData();

                UpdateToolbarGrid();
            }
        }

        /// <summary>
        /// Clone-and-append for the Prestazioni list.
        /// </summary>
        private void BtnDuplicaPrestazione_Click(object sender, EventArgs e)
        {
            Prestazione r = gridViewPrestazioni.GetRow(gridViewPrestazioni.FocusedRowHandle) as Prestazione;
            if (r != null)
            {
                Prestazione r1 = r.Clone() as Prestazione;
                r1.OrigineDa = EnumOrigineDatoLibretto.MANUALE;

                librettoUMMateriale.Prestazioni.Add(r1);
                gridCtrlPrestazioni.RefreshDataSource();
                gridViewPrestazioni.RefreshData();

                UpdateToolbarGrid();
            }
        }

        /// <summary>
        /// After a Yes, empties the whole list, not just the ticked rows. Clear keeps the same list
        /// instance, so the grid binding stays valid. With zero rows left, UpdateToolbarGrid
        /// disables the remove button.
        /// </summary>
        private void BtnSvuotaRequisiti_Click(object sender, EventArgs e)
        {
            DialogResult ok = Praticus.Global.Core.ManageMessage.Question("Svuotare l'elenco dei requisiti?", false);
            if (ok == DialogResult.Yes)
            {
                librettoUMMateriale.Requisiti.Clear();
                gridCtrlRequisiti.RefreshDataSource();
                gridViewRequisiti.RefreshData();

                UpdateToolbarGrid();
            }
        }

        /// <summary>
        /// Clears the Controlli list after confirmation, with the same refresh and button update.
        /// </summary>
        private void BtnSvuotaControlli_Click(object sender, EventArgs e)
        {
            DialogResult ok = Praticus.Global.Core.ManageMessage.Question("Svuotare l'elenco dei controlli?", false);
            if (ok == DialogResult.Yes)
            {
                librettoUMMateriale.Controlli.Clear();
                gridCtrlControlli.RefreshDataSource();
                gridViewControlli.RefreshData();

                UpdateToolbarGrid();
            }
        }

        /// <summary>
        /// Clears the Interventi list after confirmation.
        /// </summary>
        private void BtnSvuotaInterventi_Click(object sender, EventArgs e)
        {
            DialogResult ok = Praticus.Global.Core.ManageMessage.Question("Svuotare l'elenco degli interventi?", false);
            if (ok == DialogResult.Yes)
            {
                librettoUMMateriale.Interventi.Clear();
                gridCtrlInterventi.RefreshDataSource();
                gridViewInterventi.RefreshData();

                UpdateToolbarGrid();
            }
        }

        /// <summary>
        /// Clears the Prestazioni list after confirmation.
        /// </summary>
        private void BtnSvuotaPrestazioni_Click(object sender, EventArgs e)
        {
            DialogResult ok = Praticus.Global.Core.ManageMessage.Question("Svuotare l'elenco delle prestazioni?", false);
            if (ok == DialogResult.Yes)
            {
                librettoUMMateriale.Prestazioni.Clear();
                gridCtrlPrestazioni.RefreshDataSource();
                gridViewPrestazioni.RefreshData();

                UpdateToolbarGrid();
            }
        }
        #endregion

        #endregion

        #region [ "eventi" ]

        #region [ Salva in archivio i dati selezionati ]
        /// <summary>
        /// Adds clones of the ticked requisiti to the user archive, then removes duplicates using
        /// the comparer that Requisito provides, and writes the result back into the same archive
        /// list. Because clones are stored, the archive entries are not the same objects as the
        /// booklet rows.
        /// </summary>
        private void btnSalvaRequisiti_Click(object sender, EventArgs e)
        {
            //Copio i dati selezionati nell'archivio utente
            List<Requisito> selezionati = librettoUMMateriale.Requisiti.Where(r => r.Selezionato).ToList();
            DataStoreManager.ArchivioDescrizioniLibrettoUtente.Requisiti.AddRange(selezionati.Select(r => r.Clone() as Requisito));

            //Elimino i duplicati
            List<DatoLibretto> listaClean = DataStoreManager.ArchivioDescrizioniLibrettoUtente.Requisiti.Distinct<DatoLibretto>(new Requisito()).ToList();

            //Reimposto l'archivio
            DataStoreManager.ArchivioDescrizioniLibrettoUtente.Requisiti.Clear();
            // listaClean was materialized with ToList before the Clear above. Distinct is lazy, so
            // without that step clearing the archive would empty the source before it is read.
            // Distinct keeps the first item of each equal group, and the old entries come before
            // the new clones. For example, archive [X] plus new [X', Y], with X' equal to X,
            // becomes [X, Y].
            DataStoreManager.ArchivioDescrizioniLibrettoUtente.Requisiti.AddRange(listaClean.Cast<Requisito>().ToList());

            // The archive holds copies (their Selezionato is false), so the message depends on the
            // rows ticked in this click.
            if (selezionati.Count > 0)
                Praticus.Global.Core.ManageMessage.Show("I dati selezionati sono stati copiati nell'archivio utente", false);
            else
                Praticus.Global.Core.ManageMessage.Warning("Nessun requisito selezionato", false);
        }

        /// <summary>
        /// Same copy, dedupe and rewrite sequence for Prestazioni, using the comparer that
        /// Prestazione provides.
        /// </summary>
        private void btnSalvaPrestazioni_Click(object sender, EventArgs e)
        {
            //Copio i dati selezionati nell'archivio utente
            List<Prestazione> selezionati = librettoUMMateriale.Prestazioni.Where(r => r.Selezionato).ToList();
            DataStoreManager.ArchivioDescrizioniLibrettoUtente.Prestazioni.AddRange(selezionati.Select(r => r.Clone() as Prestazione));

            //Elimino i duplicati
            List<DatoLibretto> listaClean = DataStoreManager.ArchivioDescrizioniLibrettoUtente.Prestazioni.Distinct<DatoLibretto>(new Prestazione()).ToList();

            //Reimposto l'archivio
            DataStoreManager.ArchivioDescrizioniLibrettoUtente.Prestazioni.Clear();
            DataStoreManager.ArchivioDescrizioniLibrettoUtente.Prestazioni.AddRange(listaClean.Cast<Prestazione>().ToList());

            // The success message depends only on whether rows were ticked. It still appears when
            // every ticked row was dropped as a duplicate.
            if (selezionati.Count > 0)
                Praticus.Global.Core.ManageMessage.Show("I dati selezionati sono stati copiati nell'archivio utente", false);
            else
                Praticus.Global.Core.ManageMessage.Warning("Nessun requisito selezionato", false);
        }

        /// <summary>
        /// Same copy, dedupe and rewrite sequence for Controlli, using the Controllo comparer.
        /// </summary>
        private void btnSalvaControlli_Click(object sender, EventArgs e)
        {
            //Copio i dati selezionati nell'archivio utente
            List<Controllo> selezionati = librettoUMMateriale.Controlli.Where(r => r.Selezionato).ToList();
            DataStoreManager.ArchivioDescrizioniLibrettoUtente.Controlli.AddRange(selezionati.Select(r => r.Clone() as Controllo));

            //Elimino i duplicati
            List<DatoLibretto> listaClean = DataStoreManager.ArchivioDescrizioniLibrettoUtente.Controlli.Distinct<DatoLibretto>(new Controllo()).ToList();

            //Reimposto l'archivio
            DataStoreManager.ArchivioDescrizioniLibrettoUtente.Controlli.Clear();
            DataStoreManager.ArchivioDescrizioniLibrettoUtente.Controlli.AddRange(listaClean.Cast<Controllo>().ToList());

            if (selezionati.Count > 0)
                Praticus.Global.Core.ManageMessage.Show("I dati selezionati sono stati copiati nell'archivio utente", false);
            else
                Praticus.Global.Core.ManageMessage.Warning("Nessun requisito selezionato", false);
        }

        /// <summary>
        /// Same copy, dedupe and rewrite sequence for Interventi, using the Intervento comparer.
        /// </summary>
        private void btnSalvaInterventi_Click(object sender, EventArgs e)
        {
            //Copio i dati selezionati nell'archivio utente
            List<Intervento> selezionati = librettoUMMateriale.Interventi.Where(r => r.Selezionato).ToList();
            DataStoreManager.ArchivioDescrizioniLibrettoUtente.Interventi.AddRange(selezionati.Select(r => r.Clone() as Intervento));

            //Elimino i duplicati
            List<DatoLibretto> listaClean = DataStoreManager.ArchivioDescrizioniLibrettoUtente.Interventi.Distinct<DatoLibretto>(new Intervento()).ToList();

            //Reimposto l'archivio
            DataStoreManager.ArchivioDescrizioniLibrettoUtente.Interventi.Clear();
            DataStoreManager.ArchivioDescrizioniLibrettoUtente.Interventi.AddRange(listaClean.Cast<Intervento>().ToList());

            if (selezionati.Count > 0)
                Praticus.Global.Core.ManageMessage.Show("I dati selezionati sono stati copiati nell'archivio utente", false);
            else
                Praticus.Global.Core.ManageMessage.Warning("Nessun requisito selezionato", false);

        }

        #endregion

        #region [ Estrazione dal grid ]
        /// <summary>
        /// In CheckBoxRowSelect mode, this copies the grid selection into each row's Selezionato
        /// flag, which the save buttons read. Flags are cleared for the whole list, then set to
        /// true for the rows currently selected.
        /// </summary>
        private void gridViewRequisiti_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            librettoUMMateriale.Requisiti.ForEach(x => x.Selezionato = false);
            if (gridViewRequisiti.SelectedRowsCount > 0)
            {
                for (int i = 0; i < gridViewRequisiti.SelectedRowsCount; i++)
                {
                    // GetSelectedRows returns row handles, and GetRow maps each handle back to the
                    // bound object. The array is rebuilt on every pass of the loop.
                    Requisito c = gridViewRequisiti.GetRow(gridViewRequisiti.GetSelectedRows()[i]) as Requisito;
                    if (c != null)
                        c.Selezionato = true;
                }
            }
            else
                librettoUMMateriale.Requisiti.ForEach(x => x.Selezionato = false);
        }

        /// <summary>
        /// Mirrors the Prestazioni grid selection into the Selezionato flags. With the rows at
        /// handles 0 and 2 ticked, every flag goes false and then those two rows get true.
        /// </summary>
        private void gridViewPrestazioni_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            librettoUMMateriale.Prestazioni.ForEach(x => x.Selezionato = false);
            if (gridViewPrestazioni.SelectedRowsCount > 0)
            {
                for (int i = 0; i < gridViewPrestazioni.SelectedRowsCount; i++)
                {
                    Prestazione c = gridViewPrestazioni.GetRow(gridViewPrestazioni.GetSelectedRows()[i]) as Prestazione;
                    if (c != null)
                        c.Selezionato = true;
                }
            }
            else
                librettoUMMateriale.Prestazioni.ForEach(x => x.Selezionato = false);
        }

        /// <summary>
        /// Same flag mirroring for Controlli. Unticking the last box leaves every Controllo with
        /// Selezionato false, so btnSalvaControlli then shows its warning.
        /// </summary>
        private void gridViewControlli_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            librettoUMMateriale.Controlli.ForEach(x => x.Selezionato = false);
            if (gridViewControlli.SelectedRowsCount > 0)
            {
                for (int i = 0; i < gridViewControlli.SelectedRowsCount; i++)
                {
                    Controllo c = gridViewControlli.GetRow(gridViewControlli.GetSelectedRows()[i]) as Controllo;
                    if (c != null)
                        c.Selezionato = true;
                }
            }
            else
                librettoUMMateriale.Controlli.ForEach(x => x.Selezionato = false);

        }

        /// <summary>
        /// Same flag mirroring for Interventi. The flags live on the row objects, so they survive
        /// switching tabs.
        /// </summary>
        private void gridViewInterventi_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            librettoUMMateriale.Interventi.ForEach(x => x.Selezionato = false);
            if (gridViewInterventi.SelectedRowsCount > 0)
            {
                for (int i = 0; i < gridViewInterventi.SelectedRowsCount; i++)
                {
                    Intervento r = gridViewInterventi.GetRow(gridViewInterventi.GetSelectedRows()[i]) as Intervento;
                    if (r != null)
                        r.Selezionato = true;
                }
            }
            else
                librettoUMMateriale.Interventi.ForEach(x => x.Selezionato = false);
        }
 
        #endregion

        #region [ Aggiungi da menu di scelta ]
        /// <summary>
        /// A new row gets a GUID as its Codice. That keeps it distinct from archive rows in the
        /// Codice-based duplicate checks used during import. Its Materiale is the description of
        /// the material the booklet belongs to (empty while none is chosen), which Save writes.
        /// </summary>
        private void btnNuovoRequisito_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Requisito r = new Requisito();

            r.OrigineDa = EnumOrigineDatoLibretto.MANUALE;
            r.Descrizione = "Nuovo requisito";
            r.Tipo = EnumTipoDiDatoLibretto.REQUISITO;
            // Dereferences certificazione, so a CertificazioneImpianto must already have been
            // passed to SetData.
            r.TipoImpianto = certificazione.TipoCertificazione;
            r.Codice = Guid.NewGuid().ToString();
            r.Materiale = rif.Materiale?.Descrizione ?? string.Empty;
            librettoUMMateriale.Requisiti.Add(r);
            gridCtrlRequisiti.RefreshDataSource();

            gridCtrlRequisiti.Focus();
            // The new row is the last list item, at index Count - 1. GetRowHandle turns that
            // data-source index into a grid row handle, which can differ from the index when the
            // view is sorted. ShowEditor then opens the in-place editor on the focused cell so the
            // default text can be typed over.
            gridViewRequisiti.FocusedRowHandle = gridViewRequisiti.GetRowHandle(librettoUMMateriale.Requisiti.Count - 1);
            gridViewRequisiti.ShowEditor();

            UpdateToolbarGrid();
        }

        /// <summary>
        /// Creates a manual Prestazione with a fresh GUID Codice, appends it, focuses it and opens
        /// its editor.
        /// </summary>
        private void btnNuovaPrestazione_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Prestazione r = new Prestazione();

            r.OrigineDa = EnumOrigineDatoLibretto.MANUALE;
            r.Descrizione = "Nuova prestazione";
            r.Tipo = EnumTipoDiDatoLibretto.PRESTAZIONE;
            // Needs certificazione to be set, as in btnNuovoRequisito_ItemClick.
            r.TipoImpianto = certificazione.TipoCertificazione;
            r.Codice = Guid.NewGuid().ToString();
            r.Materiale = rif.Materiale?.Descrizione ?? string.Empty;
            librettoUMMateriale.Prestazioni.Add(r);
            gridCtrlPrestazioni.RefreshDataSource();

            gridCtrlPrestazioni.Focus();
            gridViewPrestazioni.FocusedRowHandle = gridViewPrestazioni.GetRowHandle(librettoUMMateriale.Prestazioni.Count - 1);
            gridViewPrestazioni.ShowEditor();

            UpdateToolbarGrid();
        }

        /// <summary>
        /// Creates a manual Controllo in the same way. The description column uses a memo editor,
        /// so ShowEditor opens a multi-line field.
        /// </summary>
        private void btnNuovoControllo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Controllo r = new Controllo();

            r.OrigineDa = EnumOrigineDatoLibretto.MANUALE;
            r.Descrizione = "Nuovo controllo";
            r.Tipo = EnumTipoDiDatoLibretto.CONTROLLO;
            r.TipoImpianto = certificazione.TipoCertificazione;
            r.Codice = Guid.NewGuid().ToString();
            r.Materiale = rif.Materiale?.Descrizione ?? string.Empty;
            librettoUMMateriale.Controlli.Add(r);
            gridCtrlControlli.RefreshDataSource();

            gridCtrlControlli.Focus();
            gridViewControlli.FocusedRowHandle = gridViewControlli.GetRowHandle(librettoUMMateriale.Controlli.Count - 1);
            gridViewControlli.ShowEditor();

            UpdateToolbarGrid();
        }

        /// <summary>
        /// Creates a manual Intervento in the same way, with a GUID Codice and the material
        /// description.
        /// </summary>
        private void btnNuovoIntervento_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Intervento r = new Intervento();

            r.OrigineDa = EnumOrigineDatoLibretto.MANUALE;
            r.Descrizione = "Nuovo intervento";
            r.Tipo = EnumTipoDiDatoLibretto.INTERVENTO;
            r.TipoImpianto = certificazione.TipoCertificazione;
            r.Codice = Guid.NewGuid().ToString();
            r.Materiale = rif.Materiale?.Descrizione ?? string.Empty;
            librettoUMMateriale.Interventi.Add(r);
            gridCtrlInterventi.RefreshDataSource();

            gridCtrlInterventi.Focus();
            gridViewInterventi.FocusedRowHandle = gridViewInterventi.GetRowHandle(librettoUMMateriale.Interventi.Count - 1);
            gridViewInterventi.ShowEditor();

            UpdateToolbarGrid();
        }
        #endregion

        #region [ Importa da archivio programma ]

        /// <summary>
        /// The program archive's requisiti are offered for picking. A ToList copy of the booklet
        /// list is passed as the result container, because the helper clears that argument. Passing
        /// the booklet list itself would drop its existing rows. The returned picks are then
        /// appended to the real booklet list.
        /// </summary>
        private void btnArchivioProgramma_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            List<DatoLibretto> res = DataStoreManager.ArchivioDescrizioniLibrettoProgramma.GetRequisiti(string.Empty).Cast<DatoLibretto>().ToList();
            List<DatoLibretto> l = ImportaDaArchivioProgramma(res.ToList(), librettoUMMateriale.Requisiti.Cast<DatoLibretto>().ToList());
            // Cast<Requisito> throws if any pick is not a Requisito. The picks come from
            // GetRequisiti, so they are expected to be.
            librettoUMMateriale.Requisiti.AddRange(l.Cast<Requisito>().ToList());
            gridCtrlRequisiti.RefreshDataSource();
        }

        /// <summary>
        /// Program-archive import for Prestazioni, with the same copy-as-container rule.
        /// </summary>
        private void btnArchivoProgrammaPrestazioni_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            List<DatoLibretto> res = DataStoreManager.ArchivioDescrizioniLibrettoProgramma.GetPrestazioni(string.Empty).Cast<DatoLibretto>().ToList();
            List<DatoLibretto> l = ImportaDaArchivioProgramma(res.ToList(), librettoUMMateriale.Prestazioni.Cast<DatoLibretto>().ToList());
            librettoUMMateriale.Prestazioni.AddRange(l.Cast<Prestazione>().ToList());
            gridCtrlPrestazioni.RefreshDataSource();
        }

        /// <summary>
        /// Program-archive import for Controlli. The picks are appended after the existing rows.
        /// </summary>
        private void btnArchivioProgrammaControlli_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            List<DatoLibretto> res = DataStoreManager.ArchivioDescrizioniLibrettoProgramma.GetControlli(string.Empty).Cast<DatoLibretto>().ToList();
            List<DatoLibretto> l = ImportaDaArchivioProgramma(res.ToList(), librettoUMMateriale.Controlli.Cast<DatoLibretto>().ToList());
            librettoUMMateriale.Controlli.AddRange(l.Cast<Controllo>().ToList());
            gridCtrlControlli.RefreshDataSource();
        }

        /// <summary>
        /// Program-archive import for Interventi.
        /// </summary>
        private void btnArchivioProgrammaInterventi_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            List<DatoLibretto> res = DataStoreManager.ArchivioDescrizioniLibrettoProgramma.GetInterventi(string.Empty).Cast<DatoLibretto>().ToList();
            List<DatoLibretto> l = ImportaDaArchivioProgramma(res.ToList(), librettoUMMateriale.Interventi.Cast<DatoLibretto>().ToList());
            librettoUMMateriale.Interventi.AddRange(l.Cast<Intervento>().ToList());
            gridCtrlInterventi.RefreshDataSource();
        }
        #endregion

        #region [ Importa da archivio utente ]

        /// <summary>
        /// The current user-archive requisiti are offered for picking, and a copy of the booklet
        /// list serves as the result container, as in the program import. Picks are appended
        /// without resetting their Selezionato flags.
        /// </summary>
        private void btnArchivioUtenteRequisiti_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            List<DatoLibretto> l = ImportaDaArchivioUtente(DataStoreManager.ArchivioDescrizioniLibrettoUtente.Requisiti.Cast<DatoLibretto>().ToList(), librettoUMMateriale.Requisiti.Cast<DatoLibretto>().ToList());
            librettoUMMateriale.Requisiti.AddRange(l.Cast<Requisito>().ToList());
            gridCtrlRequisiti.RefreshDataSource();
        }

        /// <summary>
        /// User-archive import for Prestazioni. A cancelled dialog appends nothing.
        /// </summary>
        private void btnArchivioUtentePrestazioni_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            List<DatoLibretto> l = ImportaDaArchivioUtente(DataStoreManager.ArchivioDescrizioniLibrettoUtente.Prestazioni.Cast<DatoLibretto>().ToList(), librettoUMMateriale.Prestazioni.Cast<DatoLibretto>().ToList());
            librettoUMMateriale.Prestazioni.AddRange(l.Cast<Prestazione>().ToList());
            gridCtrlPrestazioni.RefreshDataSource();
        }

        /// <summary>
        /// User-archive import for Controlli.
        /// </summary>
        private void btnArchivioUtenteControlli_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            List<DatoLibretto> l = ImportaDaArchivioUtente(DataStoreManager.ArchivioDescrizioniLibrettoUtente.Controlli.Cast<DatoLibretto>().ToList(), librettoUMMateriale.Controlli.Cast<DatoLibretto>().ToList());
            librettoUMMateriale.Controlli.AddRange(l.Cast<Controllo>().ToList());
            gridCtrlControlli.RefreshDataSource();
        }

        /// <summary>
        /// User-archive import for Interventi. The grid is refreshed after the picks are appended.
        /// </summary>
        private void btnArchivioUtenteInterventi_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            List<DatoLibretto> l = ImportaDaArchivioUtente(DataStoreManager.ArchivioDescrizioniLibrettoUtente.Interventi.Cast<DatoLibretto>().ToList(), librettoUMMateriale.Interventi.Cast<DatoLibretto>().ToList());
            librettoUMMateriale.Interventi.AddRange(l.Cast<Intervento>().ToList());
            gridCtrlInterventi.RefreshDataSource();
        }

        #endregion

        #endregion
    }
}
