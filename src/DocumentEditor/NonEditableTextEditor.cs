/*
 * A ribbon-based document editor control for read-only documents: it shows buttons for delete,
 * modify, export, PDF export, print, find and zoom. It forwards base-class settings to those
 * ribbon items. The constructor builds the designer controls, then calls InitializeEditor, then
 * selects the home page. AttachEventHandlers connects button clicks and zoom changes to their
 * handlers, while the modify button and the Load event are wired in the designer. Zoom is held as
 * text such as "100%" in tbiZoom and is reset or forced back to that value by several overrides.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraBars;

namespace DocumentEditor
{
    public sealed partial class NonEditableTextEditor : DocumentEditorBase
    {
        #region Public

        public NonEditableTextEditor()
        {
            InitializeComponent();
            InitializeEditor();
            ribbonControl1.SelectedPage = rpHome;
        }

        public override bool ShowToolbar
        {
            get => base.ShowToolbar;

            set
            {
                base.ShowToolbar = value;
                // Only the ribbon is hidden, so the rest of the control stays visible.
                ribbonControl1.Visible = value;
            }
        }

        public override bool ReadOnly
        {
            get => base.ReadOnly;

            set
            {
                base.ReadOnly = value;
                // UpdateButtons runs after the base flag changes, so anything it reads from
                // ReadOnly sees the new value.
                UpdateButtons();
            }
        }

        public override bool ShowBtnEliminaDocumento
        {
            get => base.ShowBtnEliminaDocumento;

            set
            {
                base.ShowBtnEliminaDocumento = value;

                // Visibility Never removes the button from the ribbon rather than greying it out.
                if (value)
                {
                    tbiEliminaDocumento.Visibility = BarItemVisibility.Always;
                }
                else
                {
                    tbiEliminaDocumento.Visibility = BarItemVisibility.Never;
                }
            }
        }

        public override bool EnableEsportaRTFButton
        {
            get => base.EnableEsportaRTFButton;

            set
            {
                base.EnableEsportaRTFButton = value;
                tbiEsporta.Enabled = value;
            }
        }

        public override bool EnableEsportaPDFButton
        {
            get => base.EnableEsportaPDFButton;

            set
            {
                base.EnableEsportaPDFButton = value;
                tbiEsportaPDF.Enabled = value;
            }
        }

        public override bool EnableStampaButton
        {
            get => base.EnableStampaButton;
            set
            {
                base.EnableStampaButton = value;
                tbiStampa.Enabled = value;
            }
        }

        public bool EnableModificaRelazioneButton
        {
            get => tbiModificaDocumento.Enabled;

            // This writes the same Enabled flag as SetDocumentLocked, so whichever is called last
            // decides the state.
            set => tbiModificaDocumento.Enabled = value;
        }
        #endregion

        #region protected
        private void ImpostaVisibilitaBottone(ButtonKind arg, bool stato)
        {
            // Only Print and DeleteDocument are handled; any other ButtonKind changes nothing.
            switch (arg)
            {
                case ButtonKind.Print:
                    AbilitaSalva(tbiStampa, stato);
                    break;
                case ButtonKind.DeleteDocument:
                    AbilitaSalva(tbiEliminaDocumento, stato);
                    break;
            }

            // This sets visibility, not Enabled, so a hidden button also keeps its enabled state.
            void AbilitaSalva(DevExpress.XtraBars.BarButtonItem b, bool c)
            {
                if (c)
                {
                    b.Visibility = BarItemVisibility.Always;
                }
                else
                {
                    b.Visibility = BarItemVisibility.Never;
                }
            }
        }

        public bool MostraBarra
        {
            set
            {
                // This sets the ribbon directly without updating base.ShowToolbar, so the
                // ShowToolbar getter can differ from what is shown.
                ribbonControl1.Visible = value;
            }
        }

        /// <summary>
        /// abilita o disabilita i bottoni in base allo stato di modifica del documento
        /// </summary>
        /// <param name="b"></param>
        public void SetDocumentLocked(bool b)
        {
            // Passing true disables both delete and modify; passing false enables both.
            tbiEliminaDocumento.Enabled = !b;
            tbiModificaDocumento.Enabled = !b;
        }


        protected override void AttachEventHandlers()
        {
            tbiEsportaPDF.ItemClick += new ItemClickEventHandler(EsportaPDFClick);
            this.tbiStampa.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Stampa);
            this.tbiEsporta.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.salvaDocumentoClick);
            tbiEliminaDocumento.ItemClick += new ItemClickEventHandler(EliminaClick);
            tbiTrova.ItemClick += new ItemClickEventHandler(TrovaClick);
            tbiZoom100.ItemClick += new ItemClickEventHandler(Zoom100);
            // Zoom reacts to every change of the edit value, including changes made in code.
            tbiZoom.EditValueChanged += new EventHandler(Zoom);
        }

        /// <summary>
        /// Resetta i dati del documento
        /// </summary>
        public override void ResetDefaults()
        {
            // The Zoom handler stays attached here, so setting this value raises Zoom once
            // handlers are attached.
            tbiZoom.EditValue = "100%";
            ImpostaVisibilitaBottone(ButtonKind.DeleteDocument, ShowBtnEliminaDocumento);
            UpdateButtons();
        }

        protected override void LoadPageInfo()
        {
            int pagina = 0;
            int totalePagine = 0;
            var risultato = tern.TerGetPageCount(out pagina, out totalePagine);
            var posizione = tern.GetTerCursorPos(out rigaCursore, ref colonnaCursore);
        }


        protected override string GetZoomValue()
        {
            // A direct cast: a null value returns null, while a non-string value would throw,
            // unlike the Convert.ToString used in ValidateZoomValue.
            return (string)tbiZoom.EditValue;
        }

        protected override void ValidateZoomValue()
        {
            string testoZoom = Convert.ToString(tbiZoom.EditValue);
            // An empty zoom text is left as it is.
            if (testoZoom.Length != 0)
            {
                // Strips "%" and parses the rest, so "150%" gives 150. Text that is not an integer
                // after stripping counts as a value other than 100%.
                int valoreZoom;
                if (!Int32.TryParse(testoZoom.Replace("%", string.Empty), out valoreZoom) || valoreZoom != 100)
                {
                    // The handler is detached while "100%" is written so this correction does not
                    // raise Zoom, and it is attached again afterwards. For example, "150%" is
                    // reset and "100%" is kept.
                    tbiZoom.EditValueChanged -= Zoom;
                    tbiZoom.EditValue = "100%";
                    tbiZoom.EditValueChanged += new EventHandler(Zoom);
                }
            }
        }

        protected override void ResetZoomValue()
        {
            this.tbiZoom.EditValue = "100%";
        }

        #endregion


        #region eventi

        private void NonEditableTextEditor_Load(object sender, EventArgs e)
        {
            // Runs when the control loads, through the Load handler set in InitializeComponent.
            SvuotaDatiComposizione();
        }

        private void tbiModifica_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Called only from the modify button, which is wired in the designer rather than in
            // AttachEventHandlers.
            RichiestaModificaDocumento(new EventArgs());
        }
        #endregion

    }
}
