/*
 * Holds the settings of a table input: column definitions, column constraints and external
 * constraints, add and delete flags, grid height, title and print orientation. When a DevExpress
 * grid is attached, it loads row data into that grid. SetDataElement stores a DatoTabellaExcel
 * (cloned or shared) and, if a control exists, rebuilds the rows of the grid's DataTable. It then
 * regenerates the grid columns from that table and styles each one from the Colonne entry at the
 * same index. The action buttons follow the grid's Enabled state in SetState only after
 * SetBtnLista has registered them. Clone copies the settings, the data and each list item by item,
 * and ApplicaNuoviId remaps ids in the conditions of the external constraints.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Praticus.Common.DataElements;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Praticus.Common.Enums;
using Praticus.Common;

namespace Praticus.Common
{
    public class InputTabellaExcel : Input
    {
        /// <summary>
        /// Column definitions, read by grid position: every grid column index must have an entry
        /// here, so this list needs at least as many items as the DataTable has columns.
        /// </summary>
        private List<ColonnaTabellaExcel> colonne = new List<ColonnaTabellaExcel>();
        /// <summary>
        /// In this class the add and delete flags are only stored and copied by Clone; no code here
        /// reads them to change the grid.
        /// </summary>
        private bool aggiungi = true;
        private bool elimina = true;
        /// <summary>
        /// The buttons stay null until SetBtnLista supplies them, and SetState skips any button
        /// that is still null.
        /// </summary>
        private SimpleButton btnAggiungi = null;
        private SimpleButton btnModifica = null;
        private SimpleButton btnRimuovi = null;
        private SimpleButton btnRimuoviTutti = null;
        private SimpleButton btnEsporta = null;
        private SimpleButton btnDuplica = null;
        /// <summary>
        /// Height of the table in pixels; defaults to 300.
        /// </summary>
        private int altezzaPixel = 300;
        private bool rowHeader = false;
        private bool stampaOrizzontale = false;

        private string titolo = string.Empty;

        private bool isTabellaDiRelazioneTipologica = false;

        private ListaConstraintColonnaExcel lista = new ListaConstraintColonnaExcel();
        /// <summary>
        /// Constraints that come from outside the table; ApplicaNuoviId walks the conditions of
        /// each one.
        /// </summary>
        private ListaConstraintEsternoColonnaExcel listaDaEsterno = new ListaConstraintEsternoColonnaExcel();

        public InputTabellaExcel()
            : base()
        {
            tipo = TipoInput.TABELLA_EXCEL;
        }

        public string Titolo
        {
            get { return titolo; }
            set
            {
                titolo = value;
            }
        }

        public bool StampaOrizzontale
        {
            get { return stampaOrizzontale; }
            set
            {
                stampaOrizzontale = value;
            }
        }

        public ListaConstraintEsternoColonnaExcel ListaConstraintDaEsterno
        {
            get { return listaDaEsterno; }
            set
            {
                listaDaEsterno = value;
            }
        }

        public ListaConstraintColonnaExcel ListaConstraintColonne
        {
            get { return lista; }
            set
            {
                lista = value;
            }
        }

        public List<ColonnaTabellaExcel> Colonne
        {
            get { return colonne; }
            set
            {
                colonne = value;
            }
        }

        public int AltezzaPixel
        {
            get { return altezzaPixel; }
            set
            {
                altezzaPixel = value;
            }
        }

        public bool Aggiungi
        {
            get { return aggiungi; }
            set
            {
                aggiungi = value;
            }
        }

        public bool Elimina
        {
            get { return elimina; }
            set
            {
                elimina = value;
            }
        }

        public bool RowHeader
        {
            get { return rowHeader; }
            set
            {
                rowHeader = value;
            }
        }

        public bool IsTabellaDiRelazioneTipologica
        {
            get { return isTabellaDiRelazioneTipologica; }
            set
            {
                isTabellaDiRelazioneTipologica = value;
            }
        }

        /// <summary>
        /// Any value that is not a DatoTabellaExcel, including null, clears the stored data. With a
        /// grid attached there are three outcomes: load the rows, or (when both the grid and the
        /// data are empty, or there is no data) set up the columns and finish with an empty table.
        /// </summary>
        public override void SetDataElement(DatoConfiguratore valore, bool clone)
        {
            DatoTabellaExcel data = valore as DatoTabellaExcel;
            if (data != null)
            {
                // With clone true the stored object is a separate copy from the one the caller
                // passed.
                if (clone)
                    this.data = (DatoTabellaExcel)data.Clone();
                else
                    this.data = data;

                if (this.control != null)
                {
                    // Expects the control to be a GridControl whose DataSource is a DataTable.
                    GridControl gridControl = control as GridControl;
                    DataTable dT = gridControl.DataSource as DataTable;

                    // Runs when either side has rows. For example, a grid holding 2 rows and data
                    // with 0 rows ends with 0 rows, and the columns are still restyled.
                    if (dT.Rows.Count > 0 || data.Righe.Count > 0)
                    {
                        // Clears first so rows from earlier data do not stay behind the new ones.
                        dT.Rows.Clear();
                        for (int i = 0; i < data.Righe.Count; i++)
                        {
                            // Every cell is stored as its ToString text whatever the column type,
                            // and Rows.Add fills the table columns in order from this array.
                            object[] items = new object[data.Righe[i].Colonne.Count];
                            for (int k = 0; k < data.Righe[i].Colonne.Count; k++)
                            {
                                items[k] = new object();
                                items[k] = data.Righe[i].Colonne[k].ToString();
                            }
                            DataRow row = dT.Rows.Add(items);
                        }
                        gridControl.RefreshDataSource();
                        GridView gV = gridControl.DefaultView as GridView;
                        // PopulateColumns regenerates the grid columns from the table and drops
                        // their earlier settings, so visibility, width and editor must be applied
                        // again after it.
                        gV.PopulateColumns(dT);

                        for (int i = 0; i < gV.Columns.Count; i++)
                        {
                            // A hidden column keeps its values in the table; only visible columns
                            // get the configured width.
                            if (Colonne[i].VisibileInGriglia)
                            {
                                gV.Columns[i].Visible = true;
                                gV.Columns[i].Width = Colonne[i].Width;
                            }
                            else
                                gV.Columns[i].Visible = false;

                            // Integer columns use repository item 0 and decimal columns use item
                            // 1, so the grid must have at least two repository items registered.
                            // Other types keep the default editor.
                            if (Colonne[i].ColumnType == TipoColonna.INTERO)
                                gV.Columns[i].ColumnEdit = gridControl.RepositoryItems[0];
                            else if (Colonne[i].ColumnType == TipoColonna.DECIMALE)
                                gV.Columns[i].ColumnEdit = gridControl.RepositoryItems[1];
                        }
                    }
                    else
                    {
                        // With no rows on either side, one row of typed defaults is built: 0 for
                        // integers, 0.0 for decimals and an empty string otherwise.
                        object[] items = new object[this.Colonne.Count];

                        for (int i = 0; i < this.Colonne.Count; i++)
                        {
                            items[i] = new object();
                            if (Colonne[i].ColumnType == TipoColonna.INTERO)
                            {
                                int n = 0;
                                items[i] = n;
                            }
                            else if (Colonne[i].ColumnType == TipoColonna.DECIMALE)
                            {
                                double n = 0;
                                items[i] = n;
                            }
                            else
                            {
                                string n = string.Empty;
                                items[i] = n;
                            }
                        }
                        DataRow row = dT.Rows.Add(items);
                        gridControl.RefreshDataSource();
                        GridView gV = gridControl.DefaultView as GridView;
                        gV.PopulateColumns(dT);

                        for (int i = 0; i < gV.Columns.Count; i++)
                        {
                            if (Colonne[i].VisibileInGriglia)
                            {
                                gV.Columns[i].Visible = true;
                                gV.Columns[i].Width = Colonne[i].Width;
                            }
                            else
                                gV.Columns[i].Visible = false;

                            if (Colonne[i].ColumnType == TipoColonna.INTERO)
                                gV.Columns[i].ColumnEdit = gridControl.RepositoryItems[0];
                            else if (Colonne[i].ColumnType == TipoColonna.DECIMALE)
                                gV.Columns[i].ColumnEdit = gridControl.RepositoryItems[1];
                        }
                        // Removes the default row again, leaving an empty table whose grid columns
                        // are already styled.
                        dT.Rows.Clear();
                        gridControl.RefreshDataSource();
                    }
                }
            }
            else
            {
                // Without table data the grid goes through the same default-row setup and ends
                // with no rows.
                this.data = null;
                if (this.control != null)
                {
                    GridControl gridControl = control as GridControl;
                    DataTable dT = gridControl.DataSource as DataTable;

                    object[] items = new object[this.Colonne.Count];

                    for (int i = 0; i < this.Colonne.Count; i++)
                    {
                        items[i] = new object();
                        if (Colonne[i].ColumnType == TipoColonna.INTERO)
                        {
                            int n = 0;
                            items[i] = n;
                        }
                        else if (Colonne[i].ColumnType == TipoColonna.DECIMALE)
                        {
                            double n = 0;
                            items[i] = n;
                        }
                        else
                        {
                            string n = string.Empty;
                            items[i] = n;
                        }
                    }
                    DataRow row = dT.Rows.Add(items);
                    gridControl.RefreshDataSource();
                    GridView gV = gridControl.DefaultView as GridView;
                    gV.PopulateColumns(dT);

                    for (int i = 0; i < gV.Columns.Count; i++)
                    {
                        if (Colonne[i].VisibileInGriglia)
                        {
                            gV.Columns[i].Visible = true;
                            gV.Columns[i].Width = Colonne[i].Width;
                        }
                        else
                            gV.Columns[i].Visible = false;

                        if (Colonne[i].ColumnType == TipoColonna.INTERO)
                            gV.Columns[i].ColumnEdit = gridControl.RepositoryItems[0];
                        else if (Colonne[i].ColumnType == TipoColonna.DECIMALE)
                            gV.Columns[i].ColumnEdit = gridControl.RepositoryItems[1];
                    }
                    dT.Rows.Clear();
                    gridControl.RefreshDataSource();
                }
            }
        }

        /// <summary>
        /// After the base call, each registered button copies the grid control's Enabled value as
        /// it stands at that point.
        /// </summary>
        public override void SetState(string stato)
        {
            base.SetState(stato);
            if (this.control != null)
            {
                if (btnAggiungi != null)
                    btnAggiungi.Enabled = control.Enabled;
                if (btnModifica != null)
                    btnModifica.Enabled = control.Enabled;
                if (btnDuplica != null)
                    btnDuplica.Enabled = control.Enabled;
                if (btnRimuovi != null)
                {
                    btnRimuovi.Enabled = control.Enabled;
                    // The two remove buttons are handled as a pair: when btnRimuovi is set,
                    // btnRimuoviTutti must be set too.
                    btnRimuoviTutti.Enabled = control.Enabled;
                }
                if (btnEsporta != null)
                {
                    btnEsporta.Enabled = control.Enabled;
                }
            }
        }

        /// <summary>
        /// Registers the grid's action buttons. Any of them may be null, and SetState only updates
        /// the ones that are not.
        /// </summary>
        public void SetBtnLista(SimpleButton btnA, SimpleButton btnM, SimpleButton btnR, SimpleButton btnRAll, SimpleButton btnExp, SimpleButton btnDuplica)
        {
            this.btnAggiungi = btnA;
            this.btnModifica = btnM;
            this.btnRimuovi = btnR;
            this.btnRimuoviTutti = btnRAll;
            this.btnEsporta = btnExp;
            this.btnDuplica = btnDuplica;
        }

        /// <summary>
        /// SetDataElement runs on the clone before it has a control, so it only stores a cloned
        /// copy of the data. Modified is copied last so the clone reports the source's flag.
        /// </summary>
        public override object Clone()
        {
            InputTabellaExcel clone = new InputTabellaExcel();
            clone.Guid = this.guid;
            clone.ToolTip = this.tooltip;
            clone.Label = this.Label;
            clone.Width = this.width;
            clone.Titolo = this.titolo;
            clone.StampaOrizzontale = this.stampaOrizzontale;
            clone.AltezzaPixel = this.altezzaPixel;
            clone.RowHeader = this.rowHeader;
            clone.Aggiungi = this.aggiungi;
            clone.Elimina = this.elimina;
            clone.Name = this.name;
            clone.AllowNull = this.allowNull;
            clone.Tipo = this.tipo;
            clone.HelpInPopup = this.helpInPopup;
            clone.State = this.state;
            clone.Breaker = (InputBreak)this.breaker.Clone();
            clone.IsTabellaDiRelazioneTipologica = this.IsTabellaDiRelazioneTipologica;
            // When the source has no table data, the clone's data stays null.
            clone.SetDataElement(this.data, true);
            foreach (SceltaRTF scelta in this.listaScelteRTF)
            {
                clone.ListaScelteRTF.Add((SceltaRTF)scelta.Clone());
            }

            foreach (ColonnaTabellaExcel colonna in this.colonne)
            {
                clone.Colonne.Add((ColonnaTabellaExcel)colonna.Clone());
            }

            clone.ListaConstraintColonne = (ListaConstraintColonnaExcel)this.lista.Clone();
            clone.ListaConstraintDaEsterno = (ListaConstraintEsternoColonnaExcel)this.listaDaEsterno.Clone();
            clone.Modified = this.modified;
            return clone;
        }

        /// <summary>
        /// Adds up the column widths and trims the last column by 4 pixels only when the total is
        /// exactly 300. For example, widths 100, 100, 100 become 100, 100, 96. Any other total,
        /// including 0 for an empty list, changes nothing.
        /// </summary>
        public void ColumnBestWidth()
        {
            int tot = 0;
            foreach (ColonnaTabellaExcel c in colonne)
            {
                tot += c.Width;
            }
            if (tot == 300)
            {
                colonne[colonne.Count - 1].Width -= 4;
            }
        }
        /// <summary>
        /// Passes the swap list to every condition of every external constraint; the column
        /// constraints in ListaConstraintColonne are not touched here.
        /// </summary>
        public override void ApplicaNuoviId(List<SwapIds> lista)
        {
            foreach (ConstraintDaEsternoColonnaExcel cEsternoColonna in this.ListaConstraintDaEsterno)
            {
                foreach (ConstraintCondition cc in cEsternoColonna.ListaCondizioni)
                {
                    cc.ApplicaNuoviId(lista);
                }
            }
        }
    }
}
