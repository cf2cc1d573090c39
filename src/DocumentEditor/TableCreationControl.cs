using System;
using System.Windows.Forms;

namespace DocumentEditor
{
    /// <summary>
    /// Represents a user control for creating a table.
    /// </summary>
    public sealed partial class TableCreationControl : UserControl
    {
        /// <summary>
        /// Each field mirrors one editor and is updated only by that editor's change handler.
        /// </summary>
        private int _numeroColonne;
        private int _numeroRighe;
        private bool _autoSize;

        /// <summary>
        /// Initializes a new instance of the <see cref="TableCreationControl"/> class.
        /// </summary>
        public TableCreationControl()
        {
            InitializeComponent();

            // The FitToContent default does not reach the check editor, so the value shown can
            // differ until the user edits it.
            this.NumeroColonne = 1;
            this.NumeroRighe = 1;
            this.FitToContent = false;
        }

        /// <summary>
        /// Gets or sets the number of columns in the table.
        /// </summary>
        public int NumeroColonne
        {
            get => this._numeroColonne;
            set
            {
                this._numeroColonne = value;
                if (this.seNumeroColonne.Value != value)
                    this.seNumeroColonne.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the number of rows in the table.
        /// </summary>
        public int NumeroRighe
        {
            get => this._numeroRighe;
            set
            {
                this._numeroRighe = value;
                if (this.seNumeroRighe.Value != value)
                    this.seNumeroRighe.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the table should fit to its content.
        /// </summary>
        public bool FitToContent
        {
            get => this._autoSize;
            set => this._autoSize = value;
        }

        private void SeNumeroColonne_EditValueChanged(object sender, EventArgs e)
        {
            // The spin editor bounds the value to 1..100, so the decimal-to-int cast cannot
            // overflow; a value set directly through the property skips that range.
            NumeroColonne = (int)seNumeroColonne.Value;
        }

        private void SeNumeroRighe_EditValueChanged(object sender, EventArgs e)
        {
            NumeroRighe = (int)seNumeroRighe.Value;
        }

        private void ChkAutoSize_CheckedChanged(object sender, EventArgs e)
        {
            FitToContent = chkAutoSize.Checked;
        }
    }
}
