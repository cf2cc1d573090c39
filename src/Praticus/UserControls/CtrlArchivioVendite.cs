/*
 * Shows a caller-supplied list of ComunicazioneIntervento items in a checkbox multi-select grid
 * and changes that same list in place. Add, modify, remove and duplicate each change the list,
 * directly or through a dialog, and then refresh the grid. The SelectionChanged handler copies the
 * grid selection into each item's Selezionato flag. The XML export reads only those flags. SetData
 * must run first, because every operation uses the list field, which stays null until then.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Praticus.FGas.Common;
using Praticus.FGas.UserControls;
using System.Xml;

namespace Praticus.UserControls
{
    public partial class CtrlArchivioVendite : CtrlBasePraticus
    {
        /// <summary>
        /// This holds the caller's list itself, not a copy, and it is also the grid's DataSource,
        /// so Add or Remove on it followed by RefreshDataSource is how changes reach both the grid
        /// and the caller.
        /// </summary>
        List<ComunicazioneIntervento> comunicazioneInterventi;

        public CtrlArchivioVendite()
        {
            InitializeComponent();
        }
        #region CtrlBasePraticus Members

        public override void SetData(object obj)
        {
            // Any other type, or null, fails this test and leaves both the field and the grid
            // unchanged.
            if (obj is List<ComunicazioneIntervento>)
            {
                this.comunicazioneInterventi = obj as List<ComunicazioneIntervento>;
                LoadData();
            }

        }

        public override void LoadData()
        {
            gridCtrlComunicazioneInterventi.DataSource = comunicazioneInterventi;
            gridCtrlComunicazioneInterventi.RefreshDataSource();
        }
        /// <summary>
        /// Restituisce l'oggetto selezionato nel campo della lista.
        /// </summary>
        public ComunicazioneIntervento GetSelectedData()
        {
            // This reads the focused row, not the checkbox selection, and returns null when that
            // row does not give a ComunicazioneIntervento.
            return gridViewComunicazioneInterventi.GetRow(gridViewComunicazioneInterventi.FocusedRowHandle) as ComunicazioneIntervento;
        }

        public override bool ValidateData()
        {
            // This is true only when a focused row gives an item, regardless of how many
            // checkboxes are ticked.
            return GetSelectedData() != null;
        }
        #endregion

        private void btnAddComunicazioneIntervento_Click(object sender, EventArgs e)
        {

            AggiungiInterventoFGas();

        }

        public void AggiungiInterventoFGas()
        {
            // The new item enters the list only when the dialog returns OK; on Cancel it is
            // dropped along with whatever was entered in it.
            using (Praticus.Forms.FrmBase dlg = new Praticus.Forms.FrmBase(Praticus.Forms.FrmBase.ButtonsVisibility.OkCancel))
            {
                ComunicazioneIntervento comunicazioneIntervento = new ComunicazioneIntervento();
                CtrlOperatoreInterventi ctrlOperatoreInterventi = new CtrlOperatoreInterventi();
                dlg.Text = "Comunicazione intervento F-Gas";
                ctrlOperatoreInterventi.SetData(comunicazioneIntervento);
                dlg.AddControl(ctrlOperatoreInterventi, null, FormBorderStyle.FixedSingle, false);
                DialogResult dialogResult = dlg.ShowDialog();
                if (dialogResult == DialogResult.OK)
                {
                    comunicazioneInterventi.Add(comunicazioneIntervento);
                    gridCtrlComunicazioneInterventi.RefreshDataSource();
                }
            }
        }

        private void btnEliminaComunicazioneInterventoFGas_Click(object sender, EventArgs e)
        {
            RimuoviInterventoFGas();
        }
        public void RimuoviInterventoFGas()
        {


            DialogResult dialogResult = MessageBox.Show("Sei sicuro di cancellare l'intervento selezionato?", "", MessageBoxButtons.YesNo);
            if (dialogResult == DialogResult.Yes)
            {
                // This deletes the focused row, not the checked rows. The confirmation comes
                // before the row is looked up, so with no focused item a Yes answer does nothing.
                ComunicazioneIntervento comunicazioneIntervento = gridViewComunicazioneInterventi.GetFocusedRow() as ComunicazioneIntervento;
                if (comunicazioneIntervento != null)
                {
                    // List.Remove takes out only the first element that compares equal to the
                    // focused item.
                    bool isRemoved = comunicazioneInterventi.Remove(comunicazioneIntervento);
                    gridCtrlComunicazioneInterventi.RefreshDataSource();
                }
            }

        }

        public void DuplicaInterventoFGas()
        {
            ComunicazioneIntervento comunicazioneIntervento = gridViewComunicazioneInterventi.GetFocusedRow() as ComunicazioneIntervento;

            if (comunicazioneIntervento != null)
            {
                // Copy fills a fresh instance from the focused item, and the copy is appended at
                // the end of the list.
                ComunicazioneIntervento nouovoComunicazioneIntervento = new ComunicazioneIntervento();
                nouovoComunicazioneIntervento.Copy(comunicazioneIntervento);
                comunicazioneInterventi.Add(nouovoComunicazioneIntervento);
                gridCtrlComunicazioneInterventi.RefreshDataSource();
            }
        }

        private void btnModificaComunicazioneInterventoFgas_Click(object sender, EventArgs e)
        {
            ModificaInterventoFGas();
        }

        public void ModificaInterventoFGas()
        {
            using (Praticus.Forms.FrmBase dlg = new Praticus.Forms.FrmBase(Praticus.Forms.FrmBase.ButtonsVisibility.OkCancel))
            {
                // The focused item is edited in place through CtrlOperatoreInterventi, and the
                // list itself is not touched, so on OK only a grid refresh is needed.
                ComunicazioneIntervento comunicazioneIntervento = gridViewComunicazioneInterventi.GetFocusedRow() as ComunicazioneIntervento;
                CtrlOperatoreInterventi ctrlOperatoreInterventi = new CtrlOperatoreInterventi();
                dlg.Text = "Comunicazione intervento F-Gas";
                ctrlOperatoreInterventi.SetData(comunicazioneIntervento);
                dlg.AddControl(ctrlOperatoreInterventi, null, FormBorderStyle.FixedSingle, false);
                DialogResult dialogResult = dlg.ShowDialog();
                if (dialogResult == DialogResult.OK)
                {
                    gridCtrlComunicazioneInterventi.RefreshDataSource();
                }
            }
        }

        private void btnEsportaXml_Click(object sender, EventArgs e)
        {
            EsportaInterventoFGas();
        }

        public void EsportaInterventoFGas()
        {
            // The user picks a folder, not a file. The output always goes to exported_data.xml
            // inside it, and XmlDocument.Save overwrites any file already there.
            using (FolderBrowserDialog saveFileDialog = new FolderBrowserDialog())
            {
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    string fileSavePath = saveFileDialog.SelectedPath;

                    XmlDocument doc = new XmlDocument();

                    // This local element shadows the list field, so inside this method the bare
                    // name is the root element and this.comunicazioneInterventi is the list.
                    XmlElement comunicazioneInterventi = doc.CreateElement("comunicazione_interventi");
                    comunicazioneInterventi.SetAttribute("xmlns:xsi", "http://www.w3.org/2001/XMLSchema-instance");
                    comunicazioneInterventi.SetAttribute("versione", "FGAS-IT-01.02.00");
                    // DateTime.Now is read once so the date and time attributes describe the same
                    // instant. The invariant culture keeps the fixed formats such as yyyy-MM-dd
                    // and HH:mm:ss independent of regional settings.
                    DateTime dataCreazioneFile = DateTime.Now;
                    comunicazioneInterventi.SetAttribute("data_creazione_file", dataCreazioneFile.ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture));
                    comunicazioneInterventi.SetAttribute("ora_creazione_file", dataCreazioneFile.ToString("HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture));
                    comunicazioneInterventi.SetAttribute("xsi:noNamespaceSchemaLocation", "FGAS-ComunicazioneInterventi.xsd");


                    // When no item is flagged, a message is shown and the method returns before
                    // any file is written.
                    if (this.comunicazioneInterventi.Exists(x => x.Selezionato == true))
                    {
                        foreach (ComunicazioneIntervento comunicazioneIntervento in this.comunicazioneInterventi)
                        {
                            if (comunicazioneIntervento.Selezionato)
                            {
                                // The root element is handed to each flagged item's own Save, in
                                // list order.
                                var xmlComunicazioneIntervento = comunicazioneIntervento.Save(comunicazioneInterventi, false);
                            }

                        }
                    }
                    else
                    {
                        var result = MessageBox.Show("Selezionare almeno un intervento");
                        return;
                    }

                    // After the root is attached, every occurrence of the text
                    // noNamespaceSchemaLocation in the serialized document is rewritten with the
                    // xsi: prefix. The result is then parsed back into doc, so the saved file is
                    // exactly this rewritten text.
                    var appendChild = doc.AppendChild(comunicazioneInterventi);
                    var bodyXml = doc.InnerXml.ToString();
                    bodyXml = bodyXml.Replace("noNamespaceSchemaLocation", "xsi:noNamespaceSchemaLocation");
                    doc.LoadXml(bodyXml);

                    var xmlInterventiExportedPath = Path.Combine(fileSavePath, "exported_data.xml");

                    doc.Save(xmlInterventiExportedPath);
                }

            }
        }


        private void gridViewComunicazioneInterventi_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            ApplicaSelezioneOggettoAssociato();
        }

        private void ApplicaSelezioneOggettoAssociato()
        {
            // Every flag is cleared first and then only the currently selected rows are set, so
            // the flags always match the grid. For example, select rows 0 and 2, then untick 0:
            // only the item at row 2 stays flagged.
            if (gridViewComunicazioneInterventi.SelectedRowsCount > 0)
            {
                this.comunicazioneInterventi.ForEach(x => x.Selezionato = false);
                for (int i = 0; i < gridViewComunicazioneInterventi.SelectedRowsCount; i++)
                {
                    // The null check skips any selected handle that does not give an item.
                    ComunicazioneIntervento comunicazioneIntervento = gridViewComunicazioneInterventi.GetRow(gridViewComunicazioneInterventi.GetSelectedRows()[i]) as ComunicazioneIntervento;
                    if (comunicazioneIntervento != null)
                    {
                        comunicazioneIntervento.Selezionato = true;
                    }

                }
            }
            else
            {
                // With nothing selected, all flags are cleared, so a later export stops with the
                // "Selezionare almeno un intervento" message.
                this.comunicazioneInterventi.ForEach(x => x.Selezionato = false);
            }
        }

        private void gridViewComunicazioneInterventi_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            // Only a left double-click opens the edit dialog, and that dialog works on the focused
            // row. The grid is set as not editable, so clicks never start in-cell editing.
            if (e.Clicks == 2)
            {
                if (e.Button == System.Windows.Forms.MouseButtons.Left)
                {
                    ModificaInterventoFGas();
                }
            }
        }
    }
}
