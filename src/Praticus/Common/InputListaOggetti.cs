/*
 * Describes a list-of-objects input: column definitions, add/edit/remove flags, a pixel height,
 * arrays of help texts and property strings, and a data element whose type follows TipoOggetti.
 * Setting TipoOggetti to STRINGHE creates an empty DatoListaStringhe. SetDataElement then adopts
 * or copies a given list and, once a grid control is attached, rebinds the grid to it. Clone
 * builds a fresh instance, copies settings and nested lists item by item, and passes the data
 * through SetDataElement with cloning on. SetBtnLista supplies the buttons that SetState later
 * enables or disables to match the control.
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
    public class InputListaOggetti : Input
    {
        /// <summary>
        /// Column definitions for the list. Clone copies each entry through its own Clone instead
        /// of sharing the list.
        /// </summary>
        private List<ColonnaListaInput> colonne = new List<ColonnaListaInput>();

        private bool aggiungi = true;
        private bool elimina = true;
        private bool modifica = true;

        /// <summary>
        /// Starts at MAX_OBJECT, which has no case in either switch below. SetDataElement therefore
        /// takes no value until the type is changed to STRINGHE, though it still sets modified.
        /// </summary>
        private TipoOggetti tipoOggetti = TipoOggetti.MAX_OBJECT;

        /// <summary>
        /// These stay null until SetBtnLista hands them over from the hosting form.
        /// </summary>
        private SimpleButton btnAggiungi = null;
        private SimpleButton btnModifica = null;
        private SimpleButton btnRimuovi = null;
        private SimpleButton btnDuplica = null;
        private SimpleButton btnRimuoviTutti = null;

        private int altezzaPixel = 100;

        //HELP
        private string[] rtfHelp = new string[11];

        private string[] proprieta = new string[10];

        public InputListaOggetti()
        {

            tipo = TipoInput.LISTA_OGGETTI;
            // Every slot starts as an empty string, so no help or property entry is null right
            // after construction. Clone copies by index over the same sizes, 11 and 10.
            for (int i = 0; i < 11; i++)
            {
                rtfHelp[i] = string.Empty;
            }

            for (int i = 0; i < 10; i++)
                proprieta[i] = string.Empty;
        }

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

        /// <summary>
        /// Duplication is reported as unavailable. There is no setter, and Clone has nothing to
        /// copy.
        /// </summary>
        public bool Duplica
        {
            get
            {
                return false;
            }
        }

        public TipoOggetti TipoOggetti
        {
            get
            {
                return this.tipoOggetti;
            }
            set
            {
                // Only a real change resets the data: the old element is dropped, and STRINGHE
                // gets a fresh empty DatoListaStringhe while any other type leaves data null.
                // Assigning the same value again keeps the existing rows and does not flag
                // modified.
                if (this.tipoOggetti != value)
                {
                    this.tipoOggetti = value;
                    modified = true;
                    if (data != null)
                    {
                        data = null;
                    }

                    switch (this.tipoOggetti)
                    {
                        case TipoOggetti.STRINGHE: data = new DatoListaStringhe(); break;
                    }
                }
            }
        }

        public int AltezzaPixel
        {
            get
            {
                return this.altezzaPixel;
            }
            set
            {
                // Modified is flagged only when the height actually changes, for example 100 to
                // 150, not 100 to 100.
                if (this.altezzaPixel != value)
                {
                    this.altezzaPixel = value;
                    modified = true;
                }
            }
        }

        /// <summary>
        /// Returns the live array, so editing an entry changes this instance directly. Assigning
        /// replaces the whole array.
        /// </summary>
        public string[] RtfHelp
        {
            get
            {
                return rtfHelp;
            }
            set
            {
                rtfHelp = value;
            }
        }

        public string[] Proprieta
        {
            get
            {
                return proprieta;
            }
            set
            {
                proprieta = value;
            }
        }

        /// <summary>
        /// For STRINGHE, anything that is not a DatoListaStringhe, including null, is replaced by a
        /// new empty list. The clone flag decides whether the caller's list is copied or shared.
        /// </summary>
        public override void SetDataElement(DatoConfiguratore valore, bool clone)
        {
            switch (this.tipoOggetti)
            {
                case TipoOggetti.STRINGHE:
                    DatoListaStringhe d = valore as DatoListaStringhe;
                    if (d is not null)
                    {
                        if (clone)
                            data = (DatoListaStringhe)d.Clone();
                        else
                            data = valore;
                    }
                    else
                    {
                        data = new DatoListaStringhe();
                    }
                    if (control != null)
                    {
                        // Detaching and refreshing first makes the grid let go of the previous
                        // list; the second refresh then shows the new ListaValori. The control is
                        // expected to be a GridControl with at least one view.
                        GridControl grid = control as GridControl;

                        grid.DataSource = null;
                        grid.RefreshDataSource();
                        grid.ViewCollection[0].RefreshData();
                        grid.DataSource = ((DatoListaStringhe)data).ListaValori;
                        grid.RefreshDataSource();
                        grid.ViewCollection[0].RefreshData();
                    }
                    break;
            }
            modified = true;
        }

        public override object Clone()
        {
            // SetDataElement sets modified to true, so Modified is copied back last to give the
            // clone the same flag as the source.
            InputListaOggetti iln = new InputListaOggetti();
            iln.Guid = guid;
            iln.ToolTip = tooltip;
            iln.Label = Label;
            iln.Width = Width;
            iln.Name = Name;

            iln.AllowNull = allowNull;
            iln.Tipo = tipo;
            iln.HelpInPopup = helpInPopup;
            iln.AltezzaPixel = altezzaPixel;

            iln.Aggiungi = aggiungi;
            iln.Elimina = elimina;
            iln.Modifica = modifica;
            // Assigned through the field, not the property, so the TipoOggetti setter does not run
            // and create an empty list before SetDataElement receives the source data.
            iln.tipoOggetti = tipoOggetti;
            iln.State = State;

            // Gets its own Breaker copy rather than a shared reference.
            iln.Breaker = (InputBreak)this.Breaker.Clone();

            foreach (ColonnaListaInput c in colonne)
                iln.Colonne.Add((ColonnaListaInput)c.Clone());

            foreach (SceltaRTF scelta in listaScelteRTF)
                iln.ListaScelteRTF.Add((SceltaRTF)scelta.Clone());

            for (int i = 0; i < 11; i++)
            {
                iln.rtfHelp[i] = rtfHelp[i];
            }
            for (int i = 0; i < 10; i++)
            {
                iln.proprieta[i] = proprieta[i];
            }

            // With clone true, the copy holds d.Clone() rather than the source's element.
            iln.SetDataElement(data, true);

            iln.Modified = Modified;
            return iln;
        }

        /// <summary>
        /// After the base class applies the state, each supplied button takes the control's Enabled
        /// value, so the buttons follow the grid. btnRimuoviTutti is updated together with
        /// btnRimuovi under the same check.
        /// </summary>
        public override void SetState(string stato)
        {
            base.SetState(stato);
            if (control != null)
            {

                if (btnAggiungi != null)
                    btnAggiungi.Enabled = control.Enabled;
                if (btnModifica != null)
                    btnModifica.Enabled = control.Enabled;
                if (btnRimuovi != null)
                {
                    btnRimuovi.Enabled = control.Enabled;
                    btnRimuoviTutti.Enabled = control.Enabled;
                }
                if (btnDuplica != null)
                {
                    btnDuplica.Enabled = control.Enabled;
                }

            }
        }

        /// <summary>
        /// No button is touched until this call. The next SetState then brings them in line with
        /// the control.
        /// </summary>
        public void SetBtnLista(SimpleButton btnA, SimpleButton btnM, SimpleButton btnR, SimpleButton btnRAll, SimpleButton btnD)
        {
            btnAggiungi = btnA;
            btnModifica = btnM;
            btnRimuovi = btnR;
            btnRimuoviTutti = btnRAll;
            btnDuplica = btnD;
        }

    }

}
