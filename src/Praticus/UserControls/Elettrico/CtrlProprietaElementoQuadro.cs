/*
 * Shows a ComponenteQuadro in the property grid propTesto and turns user edits into notifications
 * for the host. SetData sorts incoming objects by type: a vdDocument or a CertificazioneImpianto
 * is only stored, a ComponenteQuadro becomes the grid's selected object, and null hides the grid.
 * Each edit handler first posts the active editor, so the bound property already holds the new
 * value, then raises ModifiedDataEvent, and for text edits also PropertyUpdated. Dispose also
 * disposes the stored vdDocument.
 */
using DevExpress.Utils;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Events;
using DevExpress.XtraVerticalGrid.Rows;
using DevExpress.XtraWizard;
using Praticus.Common;
using Praticus.Event;
using Praticus.Properties;
using Praticus.QuadroElettrico;
using Praticus.QuadroElettrico.NetworkElements;
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using VectorDraw.Professional.vdObjects;

namespace Praticus.UserControls.Elettrico
{
    [SuppressMessage("ReSharper", "LocalizableElement")]
    [SuppressMessage("ReSharper", "MemberCanBePrivate.Global")]
    public partial class CtrlProprietaElementoQuadro : CtrlBaseADFPraticus
    {
        #region Variabili

        vdDocument vdDoc = null;

        Common.CertificazioneImpianto certificazioneImpianto;

        ComponenteQuadro componenteQuadro = null;
        #endregion

        #region Costruttori

        public CtrlProprietaElementoQuadro()
        {
            InitializeComponent();
            // Replaces the label colour set in InitializeComponent, so this value is the one
            // shown.
            lblProp.Appearance.ForeColor = Color.FromArgb(0, 126, 131);
        }
        #endregion

        #region Eventi
        public event PropertyUpdatedHandler PropertyUpdated;
        public void OnPropertyUpdated(PropertyUpdatedEventArgs e)
        {
            PropertyUpdated?.Invoke(this, e);
        }
        public event EventHandler<ModifiedDataEventArgs> ModifiedDataEvent;
        public void OnModifiedDataEvent(ModifiedDataEventArgs e)
        {
            ModifiedDataEvent?.Invoke(this, e);
        }
        #endregion

        #region Metodi

        public override void SetData(object obj)
        {
            // An object of any other type is ignored. Null clears only the component, not a stored
            // document or CertificazioneImpianto.
            if (obj is vdDocument)
            {
                vdDoc = obj as vdDocument;
            }
            else if (obj is CertificazioneImpianto)
            {
                certificazioneImpianto = obj as CertificazioneImpianto;
            }
            else if (obj is ComponenteQuadro)
            {
                componenteQuadro = obj as ComponenteQuadro;
                propTesto.Visible = true;
                propTesto.SelectedObject = componenteQuadro;
                // Recomputed on every component, so a lock set for a "Bus" or "Alimentatore"
                // category is lifted when the next component has another category.
                erUscita.Properties.ReadOnly = (componenteQuadro.CategoriaProtezione.Descrizione == "Bus" || componenteQuadro.CategoriaProtezione.Descrizione == "Alimentatore");
            }
            else if (obj == null)
            {
                componenteQuadro = null;
                propTesto.Visible = false;
            }
        }

        #region Disposing

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }

                // The vdDocument handed in through SetData is disposed together with this control.
                if (vdDoc != null)
                {
                    vdDoc.Dispose();
                    vdDoc = null;
                }
            }
            base.Dispose(disposing);
        }
        #endregion

        #endregion

        #region Eventi
        private void propTesto_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Commits the in-place editor value to the component before listeners read it.
            propTesto.PostEditor();
            // Reports "DescrizioneComponente", with the same component as both arguments,
            // whichever row changed.
            OnPropertyUpdated(new PropertyUpdatedEventArgs("DescrizioneComponente", componenteQuadro, componenteQuadro));
            OnModifiedDataEvent(new ModifiedDataEventArgs(true));
        }

        private void repFasi_EditValueChanged(object sender, EventArgs e)
        {
            propTesto.PostEditor();
            // A phase change raises only ModifiedDataEvent, not PropertyUpdated.
            OnModifiedDataEvent(new ModifiedDataEventArgs(true));
        }

        private void repTestoAggiuntivo_EditValueChanged(object sender, EventArgs e)
        {
            // Shared by the Rigo 2°, 3° and 4° rows, so any of them reports the same property name
            // as the main description.
            propTesto.PostEditor();
            OnPropertyUpdated(new PropertyUpdatedEventArgs("DescrizioneComponente", componenteQuadro, componenteQuadro));
            OnModifiedDataEvent(new ModifiedDataEventArgs(true));
        }
        #endregion
    }
}
