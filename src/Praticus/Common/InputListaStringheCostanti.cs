/*
 * Describes a list input of strings backed by a DatoListaStringhe, with a list of available
 * constant entries, shown in a grid whose single default column is editable text. It also carries
 * print settings, add/edit/remove flags, a pixel height and a search lookup repository held by
 * reference. SetDataElement adopts or copies the data and rebinds an attached grid. Clone copies
 * settings and lists, then passes the data through SetDataElement with cloning on. SetBtnLista
 * hands over the buttons that SetState and FocusBtn later act on.
 */
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using Praticus.Common.DataElements;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Praticus.UserControls;
using DevExpress.XtraGrid;

namespace Praticus.Common
{
    public class InputListaStringheCostanti : Input
    {
        private bool aggiungi = true;
        private bool elimina = true;
        private bool modifica = true;
        private bool altroInLista = false;

        /// <summary>
        /// Available constant entries. Clone rebuilds each one from its Valore, so only that value
        /// carries over to the copy.
        /// </summary>
        private List<StringaElencoConstanti> listaVociDisponibili = new List<StringaElencoConstanti>();
        private List<ColonnaListaInput> colonne = new List<ColonnaListaInput>();

        private SimpleButton btnAggiungi = null;
        private SimpleButton btnModifica = null;
        private SimpleButton btnRimuovi = null;
        private SimpleButton btnRimuoviTutti = null;

        /// <summary>
        /// Lookup editor for the grid column. Clone gives the copy this same instance rather than a
        /// new one.
        /// </summary>
        private RepositoryItemSearchLookUpEdit columnRepository = null;

        private int altezzaPixel = 100;

        private TipoStampa tipoDiStampa = TipoStampa.CLASSICO;
        private string titolo = string.Empty;

        private bool daArchivioNorme = false;

        public InputListaStringheCostanti()
        {
            tipo = TipoInput.LISTA_STRINGHE_COSTANTI;
            // Each new instance starts with one column: caption Descrizione, bound to the Valore
            // field, editable text, with Width -1.
            colonne.Add(new ColonnaListaInput());
            colonne[0].Caption = "Descrizione";
            colonne[0].FieldName = "Valore";
            colonne[0].Width = -1;
            colonne[0].Editable = true;
            colonne[0].ColumnType = Enums.TipoColonna.TESTO;
        }

        public RepositoryItemSearchLookUpEdit ColumnRepository
        {
            get
            {
                return columnRepository;
            }
            set
            {
                columnRepository = value;
            }
        }

        public string Titolo
        {
            get
            {
                return titolo;
            }
            set
            {
                titolo = value;
            }
        }

        /// <summary>
        /// Clone does not copy this list, so a copy keeps the single default column its own
        /// constructor built.
        /// </summary>
        public List<ColonnaListaInput> Colonne
        {
            get
            {
                return colonne;
            }
            set
            {
                colonne = value;
            }
        }


        public List<StringaElencoConstanti> ListaVociDisponibili
        {
            get
            {
                return listaVociDisponibili;
            }
            set
            {
                listaVociDisponibili = value;
            }
        }

        public TipoStampa TipoDiStampa
        {
            get
            {
                return tipoDiStampa;
            }
            set
            {
                tipoDiStampa = value;
            }
        }

        public bool Aggiungi
        {
            get
            {
                return this.aggiungi;
            }
            set
            {
                this.aggiungi = value;
            }
        }

        public bool Elimina
        {
            get
            {
                return this.elimina;
            }
            set
            {
                this.elimina = value;
            }
        }

        public bool Modifica
        {
            get
            {
                return this.modifica;
            }
            set
            {
                this.modifica = value;
            }
        }

        public bool AltroInLista
        {
            get
            {
                return this.altroInLista;
            }
            set
            {
                this.altroInLista = value;
            }
        }

        public bool DaArchivioNorme
        {
            get
            {
                return this.daArchivioNorme;
            }
            set
            {
                this.daArchivioNorme = value;
            }
        }

        /// <summary>
        /// Unlike the pixel height in InputListaOggetti, assigning here does not flag modified.
        /// </summary>
        public int AltezzaPixel
        {
            get
            {
                return this.altezzaPixel;
            }
            set
            {
                this.altezzaPixel = value;
            }
        }


        /// <summary>
        /// Anything that is not a DatoListaStringhe, including null, becomes a new empty list. With
        /// clone true, the element is copied and its ListaValori is then replaced by
        /// d.ListaValoriClone(). With clone false, the caller's object is shared.
        /// </summary>
        public override void SetDataElement(DatoConfiguratore valore, bool clone)
        {
            DatoListaStringhe d = valore as DatoListaStringhe;
            if (d is not null)
            {
                if (clone)
                {
                    data = (DatoListaStringhe)d.Clone();
                    ((DatoListaStringhe)data).ListaValori = d.ListaValoriClone();
                }
                else
                    data = d;
            }
            else
            {
                data = new DatoListaStringhe();
            }

            if (control != null)
            {
                // Rebinds the grid directly, without first clearing DataSource. The control is
                // expected to be a GridControl with at least one view.
                GridControl grid = control as GridControl;
                grid.DataSource = ((DatoListaStringhe)data).ListaValori;
                grid.RefreshDataSource();
                grid.ViewCollection[0].RefreshData();
            }

            modified = true;
        }

        public override object Clone()
        {
            // SetDataElement sets modified to true, so Modified is copied back last to give the
            // clone the source's flag.
            InputListaStringheCostanti iln = new InputListaStringheCostanti();
            iln.Guid = guid;
            iln.ToolTip = tooltip;
            iln.Label = Label;
            iln.Width = Width;
            iln.Name = Name;

            iln.AllowNull = allowNull;
            iln.Tipo = tipo;
            iln.HelpInPopup = helpInPopup;
            iln.AltezzaPixel = altezzaPixel;

            iln.TipoDiStampa = TipoDiStampa;
            iln.Titolo = titolo;
            iln.DaArchivioNorme = daArchivioNorme;

            iln.Aggiungi = aggiungi;
            iln.Elimina = elimina;
            iln.Modifica = modifica;
            iln.AltroInLista = altroInLista;
            iln.State = State;
            // Gets its own Breaker copy rather than a shared reference.
            iln.Breaker = (InputBreak)this.Breaker.Clone();

            foreach (SceltaRTF scelta in listaScelteRTF)
                iln.ListaScelteRTF.Add((SceltaRTF)scelta.Clone());

            foreach (StringaElencoConstanti s in listaVociDisponibili)
                iln.listaVociDisponibili.Add(new StringaElencoConstanti(s.Valore));

            // Called after the settings above, so the copy's grid, if any, is bound to its own
            // element.
            iln.SetDataElement(data, true);

            iln.ColumnRepository = ColumnRepository;
            iln.Modified = Modified;
            return iln;
        }

        /// <summary>
        /// After the base class applies the state, supplied buttons take the control's Enabled
        /// value. btnRimuoviTutti follows btnRimuovi under the same check. This class has no
        /// duplicate button.
        /// </summary>
        public override void SetState(string stato)
        {
            base.SetState(stato);
            if (control != null)
            {
                if (btnAggiungi != null)
                {
                    btnAggiungi.Enabled = control.Enabled;
                }
                if (btnModifica != null)
                {
                    btnModifica.Enabled = control.Enabled;
                }
                if (btnRimuovi != null)
                {
                    btnRimuovi.Enabled = control.Enabled;
                    btnRimuoviTutti.Enabled = control.Enabled;
                }
            }
        }

        /// <summary>
        /// Until this is called, SetState and FocusBtn find no buttons and do nothing to them.
        /// </summary>
        public void SetBtnLista(SimpleButton btnA, SimpleButton btnM, SimpleButton btnR, SimpleButton btnRAll)
        {
            btnAggiungi = btnA;
            btnModifica = btnM;
            btnRimuovi = btnR;
            btnRimuoviTutti = btnRAll;
        }

        /// <summary>
        /// Moves keyboard focus to the add button when one has been supplied; otherwise it does
        /// nothing.
        /// </summary>
        public void FocusBtn()
        {
            if (btnAggiungi != null)
            {
                btnAggiungi.Focus();
            }
        }

    }

}
