/*
 * Shows one Intervento as two tabs, an equipment tab and an intervention tab, each holding its own
 * child control. SetData splits the object into its parts and hands them to the children. Commit
 * and ValidateData then pass the same request to both children in turn.
 */
using Praticus.FGas.Common;
using Praticus.UserControls;
using System.Windows.Forms;
using Praticus;
using System.Linq.Expressions;

namespace Praticus.FGas.UserControls
{
    public partial class CtrlComunicazioneIntervento : CtrlBasePraticus
    {
        #region Costruttore
        /// <summary>
        /// InitializeComponent creates both child controls, so SetData, Commit and ValidateData
        /// must not be called before the constructor has run.
        /// </summary>
        public CtrlComunicazioneIntervento()
        {
            InitializeComponent();
        }
        #endregion

        #region Properties

        /// <summary>
        /// Assigned only by SetData when it receives an Intervento.
        /// </summary>
        public Praticus.FGas.Common.Intervento Intervento { get; set; }

        #endregion

        #region Public Methods

        public override void SetData(object obj)
        {
            // Any other type, including null, fails the "is" test, so the control, its children
            // and Intervento all keep their previous state.
            if (obj is Praticus.FGas.Common.Intervento)
            {
                Intervento = obj as Praticus.FGas.Common.Intervento;

                // *********************
                // APPARECCHIATURA
                // *********************
                this.ctrlApparecchiatura.SetData(Intervento.Circuito);
                // The equipment control gets two separate calls, first the circuit and then the
                // equipment.
                this.ctrlApparecchiatura.SetData(Intervento.Apparecchiatura);

                // *********************
                // TIPO INTERVENTO
                // *********************

                this.ctrlIntervento.SetData(Intervento);
                // After the whole Intervento, the intervention control receives each of its five
                // sections in turn.
                this.ctrlIntervento.SetData(Intervento.Installazione);
                this.ctrlIntervento.SetData(Intervento.Controllo);
                this.ctrlIntervento.SetData(Intervento.Manutenzione);
                this.ctrlIntervento.SetData(Intervento.Riparazione);
                this.ctrlIntervento.SetData(Intervento.Smantellamento);
            }
        }

        public override void Commit()
        {
            // *********************
            // APPARECCHIATURA
            // *********************
            this.ctrlApparecchiatura.Commit();
            // *********************
            // TIPO INTERVENTO
            // *********************
            this.ctrlIntervento.Commit();
        }

        /// <summary>
        /// Equipment is checked first and a failure returns at once, so the intervention control is
        /// then not validated at all.
        /// </summary>
        public override bool ValidateData()
        {
            // *********************
            // APPARECCHIATURA
            // *********************
            if (!this.ctrlApparecchiatura.ValidateData())
                return false;
            // *********************
            // INTERVENTO
            // *********************
            if (!this.ctrlIntervento.ValidateData())
                return false;
            return true;
        }
        #endregion
    }
}
