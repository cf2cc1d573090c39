/*
 * Edits a ZonaProtetta through a working clone. SetData clones the given zone, LoadData shows the
 * clone's name, description and room list, the edit handlers and buttons write into the clone, and
 * Commit copies the clone back onto the original. SetData must run first, since every other method
 * reads the fields it sets.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Praticus.Common.Antincendio;

namespace Praticus.UserControls.Antincendio
{
    public partial class CtrlZona : CtrlBasePraticus
    {
        #region Fields

        /// <summary>
        /// Object passed to SetData; only Commit changes it.
        /// </summary>
        ZonaProtetta zona;

        /// <summary>
        /// Working copy bound to the editors; edits reach zona only through Commit.
        /// </summary>
        ZonaProtetta zonaCloned;

        #endregion Fields

        #region Constructors

        public CtrlZona()
        {
            InitializeComponent();
        }

        #endregion Constructors

        #region Methods

        public override void SetData(object obj)
        {
            // Any other type, null included, is ignored and keeps the earlier state.
            if (obj is ZonaProtetta)
            {
                zona = obj as ZonaProtetta;

                zonaCloned = zona.Clone();

                LoadData();
            }
        }

        public override void LoadData()
        {
            txtNomeZona.Text = zonaCloned.Nome;

            txtDescrizioneZona.Text = zonaCloned.Descrizione;

            // The grid binds the clone's own list, so button adds and removes change that list
            // directly.
            gridCtrlLocali.DataSource = zonaCloned.Locali;
        }

        public override void Commit()
        {
            zona.Copy(zonaCloned);
        }

        public override bool ValidateData()
        {
            // Only null or empty fails; a whitespace-only name passes.
            if (string.IsNullOrEmpty(zonaCloned.Nome))
            {
                Praticus.Global.Core.ManageMessage.Warning("Inserire un nome per la zona.", false);

                return false;
            }

            return true;
        }

        #endregion Methods

        #region Events

        private void txtNomeZona_EditValueChanged(object sender, System.EventArgs e)
        {
            zonaCloned.Nome = txtNomeZona.Text;
        }

        private void txtDescrizioneZona_EditValueChanged(object sender, System.EventArgs e)
        {
            zonaCloned.Descrizione = txtDescrizioneZona.Text;
        }

        private void btnAddLocale_Click(object sender, System.EventArgs e)
        {
            var localeNuovo = new LocaleProtetto();

            zonaCloned.Locali.Add(localeNuovo);

            gridCtrlLocali.RefreshDataSource();

            // Focuses the appended last row and opens its Nome editor so the new room can be named
            // at once.
            gridViewLocali.MoveLast();

            gridViewLocali.FocusedColumn = colNome;

            gridViewLocali.ShowEditor();
        }

        private void btnRemLocale_Click(object sender, System.EventArgs e)
        {
            // With no focused row, or a row of another type, nothing is removed.
            if (gridViewLocali.GetFocusedRow() is LocaleProtetto localePrecedente)
            {
                var result = zonaCloned.Locali.Remove(localePrecedente);

                gridCtrlLocali.RefreshDataSource();
            }
        }

        #endregion Events
    }
}
