/*
 * Base user control for Praticus editing panels. It holds the current document, its manager, an
 * optional certificate and the open help form. Undo discards edits by calling the virtual
 * LoadData, and Commit clears the modified flag after the base commit. The helper methods select a
 * Comune or Provincia in a DevExpress LookUpEdit by searching the list that editor is bound to.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Praticus.Forms;
using DevExpress.XtraEditors;
using System.Collections.Generic;
using Praticus.Common;
using Solrozo.Stampa;
using Praticus.Biz;

namespace Praticus.UserControls
{
    /// <summary>
    /// Summary description for CtrlBasePraticus.
    /// </summary>
    public class CtrlBasePraticus : CtrlBaseADFPraticus, ICommit
    {
        #region Variabili
        /// <summary>
        /// Help form currently on screen; HideHelp hides it and clears this reference, so a second
        /// call does nothing.
        /// </summary>
        protected FrmHelpNormativo frmRifCorrente = null;

        /// <summary>
        /// Set around LoadData; in this base implementation it is already false again when LoadData
        /// returns.
        /// </summary>
        protected bool loading = false;

        protected Documento po = null;
        protected DocManager docManager = null;

        protected CertificazioneImpianto certificazione = null; //Se non vuoto aggiorna le date e l'utente nella certificazione
        #endregion

        #region Controlli
        private System.ComponentModel.IContainer components = null;
        #endregion

        public CtrlBasePraticus()
        {
            InitializeComponent();
        }

        #region Metodi
        /// <summary>
        /// Annulla le modifiche
        /// </summary>
        public virtual void Undo()
        {
            // There is no saved copy of the old values, so edits are discarded by reloading
            // through the virtual LoadData, and each override decides what is restored.
            LoadData();
        }

        public virtual void LoadData()
        {
            loading = true;
            loading = false;
        }

        public virtual void HideHelp()
        {
            if (frmRifCorrente != null)
            {
                frmRifCorrente.Hide();
                frmRifCorrente = null;
            }
        }
        #endregion

        #region Eventi

        public override void Commit()
        {
            base.Commit();
            // Cleared only after base.Commit returns, so if that call throws, the pending-changes
            // flag keeps its value.
            modified = false;
        }

        #endregion

        #region Metodi
        /// <summary>
        /// Seleziona il comune partendo dal nome del comune, se nullo poi dal solo cap
        /// </summary>
        /// <param name="lookUpEdit"></param>
        /// <param name="nomeComune"></param>
        /// <param name="cap"></param>
        protected void SelectComune(LookUpEdit lookUpEdit, string nomeComune, string cap = null)
        {
            var comuni = lookUpEdit.Properties.DataSource as List<Comune>;
            // The search needs the editor to be bound to a List<Comune>; any other or null data
            // source just clears the selection.
            if (comuni == null)
            {
                lookUpEdit.EditValue = null;
                return;
            }
            Comune comuneFer = null;
            // The name match ignores case, so "roma" matches "Roma"; null entries are skipped, and
            // the first match wins when names repeat.
            if (!string.IsNullOrEmpty(nomeComune)) comuneFer = comuni.Find(item => item != null && item.Nome.Equals(nomeComune, StringComparison.OrdinalIgnoreCase));
            // The CAP is tried only when the name is empty or unmatched; if both fail, Find
            // returns null and the selection is cleared.
            if (comuneFer == null && !string.IsNullOrEmpty(cap)) comuneFer = comuni.Find(item => item != null && item.CAP != null && item.CAP.Equals(cap, StringComparison.OrdinalIgnoreCase));

            lookUpEdit.EditValue = comuneFer;
        }
        protected void SelectProvincia(LookUpEdit lookUpEdit, string nomeProvincia)
        {
            List<Provincia> comuni = lookUpEdit.Properties.DataSource as List<Provincia>;
            // The name comparison ignores case; if nothing matches, Find returns null and
            // EditValue is cleared.
            lookUpEdit.EditValue = comuni.Find(item => item.Nome.Equals(nomeProvincia, StringComparison.OrdinalIgnoreCase));
        }

        #endregion

        #region Dispose e Initialization

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // Always reached, so the inherited panel is released even when disposing is false.
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlMain.Appearance.Options.UseBackColor = true;
            // 
            // CtrlBasePraticus
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Name = "CtrlBasePraticus";
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
    }
}
