/*
 * Drives a DevExpress grid input that edits a table of component rows. Four default columns hold
 * code, description, marking and quantity. SetDataElement stores a DatoTabellaExcel and loads its
 * rows into the grid's DataTable. It then rebuilds the grid columns, setting widths, visibility
 * and an editor for each column type. When the table is for archives, a hidden trailing column
 * carries each row's Id. The action buttons passed to SetBtnLista follow the control's enabled
 * state through SetState. GetListaComponenti turns the stored rows into code/description elements
 * with an id.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Praticus.Common.DataElements;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Praticus.Common
{
    /// <summary>
    /// Interfaccia per il caricamento dei campi di scelta nel configuratore
    /// </summary>
    public class InputGrigliaPriMus : Input
    {
        /// <summary>
        /// Column definitions in display order. SetStardardColumnWidth reads index 3, so the list
        /// needs at least four entries whenever that method runs.
        /// </summary>
        private List<ColonnaTabellaExcel> colonne = new List<ColonnaTabellaExcel>();

        private SimpleButton btnAggiungi = null;
        private SimpleButton btnModifica = null;
        private SimpleButton btnRimuovi = null;
        private SimpleButton btnRimuoviTutti = null;
        private SimpleButton btnPriMus = null;
        private SimpleButton btnModificaDescrizione = null;
        private SimpleButton btnEsporta = null;
        private SimpleButton btnDuplica = null;
        /// <summary>
        /// The height and the row-header flag are stored and carried over by Clone; nothing else in
        /// this class reads them.
        /// </summary>
        private int altezzaPixel = 432;
        private Boolean rowHeader = false;
        private ListaConstraintColonnaExcel lista = new ListaConstraintColonnaExcel();
        /// <summary>
        /// Both constraint lists are deep-copied by Clone; this class does not evaluate them.
        /// </summary>
        private ListaConstraintEsternoColonnaExcel listaDaEsterno = new ListaConstraintEsternoColonnaExcel();

        /// <summary>
        /// When true, every grid row gets one extra value after the defined columns holding the row
        /// Id, and that grid column is hidden.
        /// </summary>
        private bool isTabellaPerArchivio = false;


        public InputGrigliaPriMus()
        {
            tipo = Input.TipoInput.GRIGLIA_PRIMUS;
            // Building the four default columns here keeps the four-column precondition of
            // SetStardardColumnWidth true for a new instance.
            CreaColonne();
        }

        /// <summary>
        /// Per il primus a 700 deve Aggiornare le largehzze delle colonne
        /// </summary>
        public void AggiornaColonneA700()
        {
            // Brings a two- or three-column list up to four columns. With two columns it appends
            // Marchiatura and a hidden Q.ta of width 0. With three it inserts Marchiatura at index
            // 2. With any other count the columns are left alone and only the widths are reset.
            if (colonne.Count == 2)
            {
                ColonnaTabellaExcel col2 = new ColonnaTabellaExcel();
                col2.Label = "Marchiatura";
                col2.ColumnType = Enums.TipoColonna.TESTO;
                col2.MinValue = 0.0;
                col2.Width = 80;
                col2.VisibileInGriglia = true;
                colonne.Add(col2);
                ColonnaTabellaExcel col3 = new ColonnaTabellaExcel();
                col3.Label = "Q.ta";
                col3.ColumnType = Enums.TipoColonna.DECIMALE;
                col3.MinValue = 0.0;
                col3.Width = 0;
                col3.VisibileInGriglia = false;
                colonne.Add(col3);
            }
            else if (colonne.Count == 3)
            {
                ColonnaTabellaExcel col2 = new ColonnaTabellaExcel();
                col2.Label = "Marchiatura";
                col2.ColumnType = Enums.TipoColonna.TESTO;
                col2.MinValue = 0.0;
                col2.Width = 80;
                col2.VisibileInGriglia = true;
                colonne.Insert(2, col2);
            }
            // After the two-column path Q.ta has width 0, so the wide layout is chosen: 100, 237,
            // 107 and 0, with Q.ta hidden.
            SetStardardColumnWidth();
        }

        /// <summary>
        /// Oggetto per gestire i constraint da esterno del producat
        /// </summary>
        public ListaConstraintEsternoColonnaExcel ListaConstraintDaEsterno
        {
            get { return listaDaEsterno; }
            set { listaDaEsterno = value; }
        }

        /// <summary>
        /// Oggetto per gestire i constraint interni
        /// </summary>
        public ListaConstraintColonnaExcel ListaConstraintColonne
        {
            get { return lista; }
            set { lista = value; }
        }

        /// <summary>
        /// Elenco delle colonne della griglia
        /// </summary>
        public List<ColonnaTabellaExcel> Colonne
        {
            get { return this.colonne; }
            // A replacement list with fewer than four columns makes the next
            // SetStardardColumnWidth call, and so the next SetDataElement, throw
            // ArgumentOutOfRangeException.
            set { this.colonne = value; }
        }

        /// <summary>
        /// Altezza in pixel della griglia
        /// </summary>
        public int AltezzaPixel
        {
            get { return this.altezzaPixel; }
            set { this.altezzaPixel = value; }
        }

        /// <summary>
        /// Mostra o meno la lista delle righe.
        /// </summary>
        public Boolean RowHeader
        {
            get { return this.rowHeader; }
            set { this.rowHeader = value; }
        }

        /// <summary>
        /// Per capire se è una tabella per archivi
        /// </summary>
        public bool IsTabellaPerArchivio
        {
            get
            {
                return isTabellaPerArchivio;
            }

            set
            {
                isTabellaPerArchivio = value;
            }
        }

        public override void SetDataElement(DatoConfiguratore valore, bool clone)
        {
            // Runs first so that the widths the loops below copy onto the grid columns come from
            // the normalized layout.
            SetStardardColumnWidth();
            // The soft cast sends a value of any other type into the same branch as null, so the
            // stored data is cleared.
            DatoTabellaExcel dato = valore as DatoTabellaExcel;
            if (dato != null)
            {

                // With clone set, the grid works on its own copy of the table; otherwise it shares
                // the caller's object.
                if (clone) data = (DatoTabellaExcel)dato.Clone();
                else data = dato;

                if (control != null)
                {
                    GridControl griglia = control as GridControl;
                    // Assumes the control is a GridControl bound to a DataTable; another kind of
                    // control or data source throws here.
                    DataTable table = griglia.DataSource as DataTable;

                    // The reload path runs when either side has rows. When both are empty, the
                    // else branch below only sets up the columns.
                    if (table.Rows.Count > 0 || dato.Righe.Count > 0)
                    {
                        // Existing rows are dropped so that the grid shows exactly the rows of the
                        // new value.
                        table.Rows.Clear();

                        for (int i = 0; i < dato.Righe.Count; i++)
                        {
                            // Each row is cut to the shorter of its own values and the defined
                            // columns. For example, a row with 5 values and 4 columns copies 4,
                            // and in archive mode the Id goes into slot 4.
                            int numeroColonneMinimo = Math.Min(dato.Righe[i].Colonne.Count, colonne.Count);
                            object[] obj = new object[numeroColonneMinimo];
                            if (isTabellaPerArchivio) obj = new object[numeroColonneMinimo + 1];

                            for (int j = 0; j < numeroColonneMinimo; j++)
                            {
                                obj[j] = new object();
                                // Every cell is loaded as its string form, whatever the column
                                // type.
                                obj[j] = dato.Righe[i].Colonne[j].ToString();
                            }

                            if (isTabellaPerArchivio)
                            {
                                obj[numeroColonneMinimo] = new object();
                                obj[numeroColonneMinimo] = dato.Righe[i].Id;
                            }
                                
                            // Rows are added in the same order as dato.Righe, so grid row i
                            // matches Righe[i].
                            DataRow row = table.Rows.Add(obj);
                        }

                        griglia.RefreshDataSource();

                        ((GridView)griglia.DefaultView).PopulateColumns(table);
                        // The loop stops at the shorter of the grid columns and the defined
                        // columns, so the extra Id column is not styled here.
                        for (int i = 0; i < ((GridView)griglia.DefaultView).Columns.Count && i < Colonne.Count; i++)
                        {
                            // Hidden columns keep their previous width; only their visibility
                            // changes.
                            if (Colonne[i].VisibileInGriglia)
                                ((GridView)griglia.DefaultView).Columns[i].Width = Colonne[i].Width;
                            else
                                ((GridView)griglia.DefaultView).Columns[i].Visible = false;

                            // The grid's repository items are expected in a fixed order: 0 for
                            // integers, 1 for decimals and 2 for text. The control needs at least
                            // as many items as the highest index used.
                            if (Colonne[i].ColumnType == Enums.TipoColonna.INTERO)
                                ((GridView)griglia.DefaultView).Columns[i].ColumnEdit = griglia.RepositoryItems[0];
                            else if (Colonne[i].ColumnType == Enums.TipoColonna.DECIMALE)
                                ((GridView)griglia.DefaultView).Columns[i].ColumnEdit = griglia.RepositoryItems[1];
                            else if (Colonne[i].ColumnType == Enums.TipoColonna.TESTO)
                                ((GridView)griglia.DefaultView).Columns[i].ColumnEdit = griglia.RepositoryItems[2];
                        }
                        // The Id column comes right after the defined columns, at index
                        // Colonne.Count, and is hidden so that users never see or edit it.
                        if (isTabellaPerArchivio)
                        {
                            ((GridView)griglia.DefaultView).Columns[Colonne.Count].Visible = false;
                        }
                    }
                    else
                    {
                        // With no rows on either side, a placeholder row of typed defaults is
                        // built: 0 for integer, 0.0 for decimal and an empty string for other
                        // columns.
                        object[] obj = new object[Colonne.Count];
                        if (isTabellaPerArchivio) obj = new object[Colonne.Count + 1];

                        for (int j = 0; j < Colonne.Count; j++)
                        {
                            obj[j] = new object();
                            if (Colonne[j].ColumnType == Enums.TipoColonna.INTERO)
                            {
                                int aux = 0;
                                obj[j] = aux;
                            }
                            else if (Colonne[j].ColumnType == Enums.TipoColonna.DECIMALE)
                            {
                                double aux = 0;
                                obj[j] = aux;
                            }
                            else
                            {
                                String aux = string.Empty;
                                obj[j] = aux;
                            }
                        }
                        // The placeholder row gets a new Guid string in the Id slot.
                        if (isTabellaPerArchivio) obj[Colonne.Count] = System.Guid.NewGuid().ToString();

                        // The row is added and the columns are then set up in the same way as in
                        // the reload path.
                        DataRow row2 = table.Rows.Add(obj);

                        griglia.RefreshDataSource();

                        ((GridView)griglia.DefaultView).PopulateColumns(table);
                        for (int i = 0; i < ((GridView)griglia.DefaultView).Columns.Count && i < Colonne.Count; i++)
                        {
                            if (Colonne[i].VisibileInGriglia)
                                ((GridView)griglia.DefaultView).Columns[i].Width = Colonne[i].Width;
                            else
                                ((GridView)griglia.DefaultView).Columns[i].Visible = false;

                            if (Colonne[i].ColumnType == Enums.TipoColonna.INTERO)
                                ((GridView)griglia.DefaultView).Columns[i].ColumnEdit = griglia.RepositoryItems[0];
                            else if (Colonne[i].ColumnType == Enums.TipoColonna.DECIMALE)
                                ((GridView)griglia.DefaultView).Columns[i].ColumnEdit = griglia.RepositoryItems[1];
                            else if (Colonne[i].ColumnType == Enums.TipoColonna.TESTO)
                                ((GridView)griglia.DefaultView).Columns[i].ColumnEdit = griglia.RepositoryItems[2];
                        }
                        if (isTabellaPerArchivio) ((GridView)griglia.DefaultView).Columns[Colonne.Count].Visible = false;

                        // The placeholder is removed again, so the grid ends empty but with its
                        // columns sized and their editors set.
                        table.Rows.Clear();
                        griglia.RefreshDataSource();
                    }
                }
            }
            else
            {
                // Also reached for a value of the wrong type, because of the soft cast above. The
                // grid is reset to an empty table with configured columns.
                data = null;
                if (control != null)
                {
                    GridControl griglia = control as GridControl;
                    DataTable table = griglia.DataSource as DataTable;

                    object[] obj = new object[Colonne.Count];
                    if (isTabellaPerArchivio) obj = new object[Colonne.Count + 1];
                    for (int j = 0; j < Colonne.Count; j++)
                    {
                        obj[j] = new object();
                        if (Colonne[j].ColumnType == Enums.TipoColonna.INTERO)
                        {
                            int aux = 0;
                            obj[j] = aux;
                        }
                        else if (Colonne[j].ColumnType == Enums.TipoColonna.DECIMALE)
                        {
                            double aux = 0;
                            obj[j] = aux;
                        }
                        else
                        {
                            String aux = string.Empty;
                            obj[j] = aux;
                        }
                    }
                    if (isTabellaPerArchivio) obj[Colonne.Count] = System.Guid.NewGuid().ToString();

                    DataRow row = table.Rows.Add(obj);

                    griglia.RefreshDataSource();

                    ((GridView)griglia.DefaultView).PopulateColumns(table);
                    for (int i = 0; i < ((GridView)griglia.DefaultView).Columns.Count && i < Colonne.Count; i++)
                    {
                        if (Colonne[i].VisibileInGriglia)
                            ((GridView)griglia.DefaultView).Columns[i].Width = Colonne[i].Width;
                        else
                            ((GridView)griglia.DefaultView).Columns[i].Visible = false;

                        // In this branch integer and decimal columns get an editor, while text
                        // columns receive none.
                        if (Colonne[i].ColumnType == Enums.TipoColonna.INTERO)
                            ((GridView)griglia.DefaultView).Columns[i].ColumnEdit = griglia.RepositoryItems[0];
                        else if (Colonne[i].ColumnType == Enums.TipoColonna.DECIMALE)
                            ((GridView)griglia.DefaultView).Columns[i].ColumnEdit = griglia.RepositoryItems[1];
                    }

                    if (isTabellaPerArchivio) ((GridView)griglia.DefaultView).Columns[Colonne.Count].Visible = false;

                    // The placeholder row is cleared, so after a null value the grid has no rows.
                    table.Rows.Clear();
                    griglia.RefreshDataSource();
                }

            }
            return;
        }

        public override void SetState(String stato)
        {
            // The base class applies the state first, and the buttons then copy the control's
            // resulting Enabled value.
            base.SetState(stato);
            if(control != null)
            {
                // Buttons that were never assigned are skipped. Without a control, no button
                // changes.
                if (btnAggiungi  != null ) btnAggiungi.Enabled  = control.Enabled;
                if (btnModifica  != null ) btnModifica.Enabled  = control.Enabled;
                if (btnRimuovi   != null ) btnRimuovi.Enabled   = control.Enabled;
                if (btnRimuoviTutti != null)    btnRimuoviTutti.Enabled = control.Enabled;
                if (btnPriMus    != null ) btnPriMus.Enabled    = control.Enabled;
                if (btnModificaDescrizione != null) btnModificaDescrizione.Enabled = control.Enabled;
                if (btnEsporta != null)         btnEsporta.Enabled = control.Enabled;
                if (btnDuplica != null) btnDuplica.Enabled = control.Enabled;
            }
        }

        /// <summary>
        /// Parameters are taken by position and stored in the order add, edit, remove, remove all,
        /// the PriMus button, edit description, export and duplicate.
        /// </summary>
        public void SetBtnLista(SimpleButton btnA, SimpleButton btnM, SimpleButton btnR, SimpleButton btnRAll, SimpleButton btnPriMus, SimpleButton btnModificaDescrizione, SimpleButton btnEsporta, SimpleButton btnDuplica)
        {
            this.btnAggiungi  = btnA;
            this.btnModifica  = btnM;
            this.btnRimuovi   = btnR;
            this.btnRimuoviTutti = btnRAll;
            this.btnPriMus    = btnPriMus;
            this.btnModificaDescrizione = btnModificaDescrizione;
            this.btnEsporta = btnEsporta;
            this.btnDuplica = btnDuplica;
        }

        public override Object Clone()
        {
            // The new instance already has the four default columns from its constructor.
            InputGrigliaPriMus cell = new InputGrigliaPriMus();
            cell.Guid = this.guid;
            cell.ToolTip = this.tooltip;
            cell.Label = this.Label;
            cell.Width = this.Width;
            cell.AltezzaPixel = this.altezzaPixel;
            cell.RowHeader = this.rowHeader;
            cell.Name = this.name;
            cell.AllowNull = this.allowNull;
            cell.Tipo = this.tipo;
            cell.HelpInPopup = this.helpInPopup;
            cell.State = this.state;
            cell.Breaker = (InputBreak)this.breaker.Clone();
            cell.IsTabellaPerArchivio = isTabellaPerArchivio;
            // The data is set while the copy still has its default columns and before its own
            // definitions are copied below. The clone flag gives the copy its own table object.
            cell.SetDataElement(this.data, true);

            foreach (SceltaRTF s in listaScelteRTF)
            {
                cell.ListaScelteRTF.Add((SceltaRTF)s.Clone());
            }

            // The default columns are removed so that the copy ends with exactly the source's
            // columns, each one cloned.
            cell.colonne.Clear();
            foreach (ColonnaTabellaExcel s in this.colonne)
            {
                cell.Colonne.Add((ColonnaTabellaExcel)s.Clone());
            }

            cell.ListaConstraintColonne = (ListaConstraintColonnaExcel)lista.Clone();
            cell.ListaConstraintDaEsterno = (ListaConstraintEsternoColonnaExcel)listaDaEsterno.Clone();

            cell.Modified = cell.modified;

            return cell;
        }

        /// <summary>
        /// Restituisce la lista dei dataElement da inserire in distinta componenti.
        /// </summary>
        /// <returns></returns>
        public List<Praticus.Common.DataElements.DataElement> GetListaComponenti()
        {
            // Returns an empty list when there is no stored table.
            List<DataElements.DataElement> listaDistinta = new List<Praticus.Common.DataElements.DataElement>();
            DatoTabellaExcel dato = GetDataElement() as DatoTabellaExcel;
            if (dato != null)
            {
                foreach (DatoRigaTabellaExcel riga in dato.Righe)
                {
                    // Rows without an Id get a new Guid that is written into the stored row
                    // itself, so later calls return the same Id.
                    if (string.IsNullOrEmpty(riga.Id)) riga.Id = System.Guid.NewGuid().ToString();
                    DataElements.DataElement elemento = new Praticus.Common.DataElements.DataElement();
                    elemento.Id = riga.Id;
                    // Reads column 0 as the code and column 1 as the description, so every row
                    // needs at least two values.
                    elemento.Codice = riga.Colonne[0].Valore;
                    elemento.Descrizione = riga.Colonne[1].Valore;
                    listaDistinta.Add(elemento);
                }
            }
            return listaDistinta;
        }

        /// <summary>
        /// Sets the four columns in the fixed order code, description, marking, quantity.
        /// SetStardardColumnWidth and GetListaComponenti rely on that order.
        /// </summary>
        private void CreaColonne()
        {
            ColonnaTabellaExcel col1 = new ColonnaTabellaExcel();
            col1.Label = "Codice";
            col1.ColumnType = Enums.TipoColonna.TESTO;
            col1.Width = 60;
            col1.VisibileInGriglia = true;
            colonne.Add(col1);
            ColonnaTabellaExcel col2 = new ColonnaTabellaExcel();
            col2.Label = "Descrizione";
            col2.ColumnType = Enums.TipoColonna.TESTO;
            col2.Width = 185;
            col2.VisibileInGriglia = true;
            colonne.Add(col2);
            ColonnaTabellaExcel col3 = new ColonnaTabellaExcel();
            col3.Label = "Marchiatura";
            col3.ColumnType = Enums.TipoColonna.TESTO;
            col3.MinValue = 0.0;
            col3.Width = 80;
            col3.VisibileInGriglia = true;
            colonne.Add(col3);
            ColonnaTabellaExcel col4 = new ColonnaTabellaExcel();
            col4.Label = "Q.ta";
            col4.ColumnType = Enums.TipoColonna.DECIMALE;
            col4.MinValue = 0.0;
            col4.Width = 55;
            col4.VisibileInGriglia = true;
            colonne.Add(col4);
        }

        private void SetStardardColumnWidth()
        {
            // A visible quantity column, meaning width above 0, gives 80, 222, 87 and 55.
            // Otherwise the widths become 100, 237 and 107, and quantity is hidden with width 0.
            if (colonne[3].Width > 0)
            {
                colonne[0].Width = 80;
                colonne[1].Width = 222;
                colonne[2].Width = 87;
                colonne[3].Width = 55;
            }
            else
            {
                colonne[0].Width = 100;
                colonne[1].Width = 237;
                colonne[2].Width = 107;
                colonne[3].Width = 0;
                colonne[3].VisibileInGriglia = false;
            }
        }
    }
}
