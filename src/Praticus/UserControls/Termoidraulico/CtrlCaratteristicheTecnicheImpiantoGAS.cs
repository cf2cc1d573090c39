/*
 * Edits the gas-installation part of a thermo-hydraulic certification's technical characteristics:
 * three lookup editors, three read-only RTF descriptions changed through a modal editor dialog,
 * and a materials grid that can be exported to Excel. SetData picks the certification, and
 * LoadData pushes its CaratteristicheTecniche into the editors, enabling or clearing the chimney
 * and ventilation tabs according to the interventions in DatiGenerali. Each EditValueChanged
 * handler writes the selection straight back to CaratteristicheTecniche, so the model changes as
 * the user edits. The lookup lists are built by InitCmb in the constructor and must be bound
 * before LoadData sets any EditValue.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Praticus.Biz;
using Praticus.Common.Termoidraulico;
using Praticus.Forms;
using Praticus.Common.Enums;
using Praticus.Common.RelazioneTipologica;
using Solrozo.Stampa;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Praticus.Common;

namespace Praticus.UserControls.Termoidraulico
{
	public partial class CtrlCaratteristicheTecnicheImpiantoGAS : CtrlBasePraticus
	{       

	    /// <summary>
	    /// Set only by the CertificazioneImpiantoGAS branch of SetData; LoadMaterialiEComponenti
	    /// passes it to every GetRighe call.
	    /// </summary>
	    protected CertificazioneImpiantoGAS certificazioneImpiantoGAS;

	    protected List<Tipologia> tipoImpiantoGas;
		protected List<Tipologia> collegamentiApparecchi;
		protected List<Tipologia> apparecchiGas;
		protected List<Tipologia> tipoCannaFumaria;

        /// <summary>
        /// Source of both CaratteristicheTecniche and DatiGenerali; each branch of SetData assigns
        /// it.
        /// </summary>
        protected CertificazioneImpiantoTermoidraulico certificazioneImpiantoTermoidraulico;


        /// <summary>
        /// InitializeComponent must run first so the lookup editors exist when InitCmb binds their
        /// data sources.
        /// </summary>
        public CtrlCaratteristicheTecnicheImpiantoGAS()
		{
			InitializeComponent();
            InitCmb();
        }

        #region Proprietà

        /// <summary>
        /// RTF shown by the compilation guide button; the control only reads it.
        /// </summary>
        public string HelpRTF { get; set; }

       
        /// <summary>
        /// Uses an as cast, so it yields null when the characteristics are of another type; every
        /// member that reads it dereferences the result.
        /// </summary>
        private CaratteristicheTecnicheTermoidraulico CaratteristicheTecniche
        {
            get
            {
                return certificazioneImpiantoTermoidraulico.CaratteristicheTecniche as CaratteristicheTecnicheTermoidraulico;
            }
        }


        #endregion

        #region Metodi Overridati

        /// <summary>
        /// LoadData reads CaratteristicheTecniche through certificazioneImpiantoTermoidraulico: the
        /// Documento branch sets the first thermo-hydraulic installation, the CertificazioneImpiantoGAS
        /// branch the gas installation shown. Other object types are ignored.
        /// </summary>
        public override void SetData(object obj)
        {
            if (obj is Documento)
            {
                po = obj as Documento;
                // Find returns the first certification of that type in the list, or null if there
                // is none.
                certificazioneImpiantoTermoidraulico = (CertificazioneImpiantoTermoidraulico)po.Certificazioni.Find(x => x is CertificazioneImpiantoTermoidraulico);
            }
            //RelazioneTipologica
            if (obj is CertificazioneImpiantoGAS)
            {
                // The chained assignment makes both fields point at the same object; only this
                // branch reloads the editors.
                certificazioneImpiantoTermoidraulico = certificazioneImpiantoGAS = obj as CertificazioneImpiantoGAS;
                LoadData();
            }
        }

        public override void LoadData()
		{
			base.LoadData();
            
			// When a value is null the editor is not reset and keeps whatever it showed before.
			if(CaratteristicheTecniche.ApparecchiGas != null)
				leApparecchiGas.EditValue = CaratteristicheTecniche.ApparecchiGas.ID;

			if (CaratteristicheTecniche.CollegamentoApparecchiGas != null)
                leCollegApparecchi.EditValue = CaratteristicheTecniche.CollegamentoApparecchiGas.ID;

            // The connection editor is usable only when the selected appliance has ID 4, the same
            // rule applied in leApparecchiGas_EditValueChanged.
            leCollegApparecchi.Enabled = CaratteristicheTecniche.ApparecchiGas != null && CaratteristicheTecniche.ApparecchiGas.ID == 4;

			if (CaratteristicheTecniche.TipoCannaFumaria != null)
				leTipoCannaFumaria.EditValue = CaratteristicheTecniche.TipoCannaFumaria.ID;           

			rtbDescrizioneAerazioneVentilazione.RtfText = CaratteristicheTecniche.DescrizioneAerazioneVentilazione;
			rtbDescrizioneCannaFumariaCamino.RtfText = CaratteristicheTecniche.DescrizioneCannaFumaria;
			rtbDescrizioneImpiantoGas.RtfText = CaratteristicheTecniche.DescrizioneImpiantoGas;

            DatiGeneraliImpiantoTermoidraulico datiGeneraliCanna = certificazioneImpiantoTermoidraulico.DatiGenerali as DatiGeneraliImpiantoTermoidraulico;
            // The chimney tab is enabled only if DatiGenerali lists CaminoSingolo, CannaCollettiva
            // or CannaCollettivaRamificata; otherwise the chimney type and description are cleared
            // in the model.
            if (datiGeneraliCanna != null
                && datiGeneraliCanna.Interventi.Exists(x => x.ID == (int)Intervento.Enum.CaminoSingolo || x.ID == (int)Intervento.Enum.CannaCollettiva || x.ID == (int)Intervento.Enum.CannaCollettivaRamificata))
            {
                tabCannFumariaCamino.PageEnabled = true;
            }
            else
            {
                CaratteristicheTecniche.TipoCannaFumaria = null;
                CaratteristicheTecniche.DescrizioneCannaFumaria = string.Empty;
                tabCannFumariaCamino.PageEnabled = false;
            }

            DatiGeneraliImpiantoTermoidraulico datiGeneraliAerazione = certificazioneImpiantoTermoidraulico.DatiGenerali as DatiGeneraliImpiantoTermoidraulico;
            // Same pattern for ventilation: without an aeration or ventilation opening
            // intervention the description is emptied and the tab disabled.
            if (datiGeneraliAerazione != null
                && datiGeneraliAerazione.Interventi.Exists(x => x.ID == (int)Intervento.Enum.RealizzazioneApertureAerazione || x.ID == (int)Intervento.Enum.RealizzazioneApertureVentilazione))
            {
                tabAerazioneVentilazione.PageEnabled = true;
            }
            else
            {
                CaratteristicheTecniche.DescrizioneAerazioneVentilazione = string.Empty;
                tabAerazioneVentilazione.PageEnabled = false;
            }

			// The grid is rebuilt last, after any model values cleared above.
			LoadMaterialiEComponenti();
		}

		#endregion

		#region Inizializzazioni

		/// <summary>
		/// ValueMember is ID, so each EditValue holds one of these integers and the handlers map it
		/// back to the same Tipologia instance with Find.
		/// </summary>
		private void InitCmb()
		{
			collegamentiApparecchi = new List<Tipologia>
			{
				new Tipologia { ID = 2 },
                new Tipologia { ID = 3 }
			};
            leCollegApparecchi.Properties.DataSource = collegamentiApparecchi;

			apparecchiGas = new List<Tipologia>
			{
                new Tipologia { ID = 4 },
                new Tipologia { ID = 5 }
            };
            leApparecchiGas.Properties.DataSource = apparecchiGas;
            
            // Choosing the -1 entry is treated as no selection: the handler stores null.
            tipoCannaFumaria = new List<Tipologia>
			{
				new Tipologia { ID = -1 },
				new Tipologia { ID = 14 },
				new Tipologia { ID = 15 },
				new Tipologia { ID = 16 }
			};
            leTipoCannaFumaria.Properties.DataSource = tipoCannaFumaria;
        }

        #endregion

        /// <summary>
        /// Rows from the five GetRighe calls are appended in this order, which is the grid's row
        /// order; a new list replaces the DataSource on every call.
        /// </summary>
        private void LoadMaterialiEComponenti()
		{
			List<RiferimentoMaterialeUM> righe = new List<RiferimentoMaterialeUM>();

			righe.AddRange(CaratteristicheTecniche.GetRighe(certificazioneImpiantoGAS, 11));
			righe.AddRange(CaratteristicheTecniche.GetRighe(certificazioneImpiantoGAS, 12));
			righe.AddRange(CaratteristicheTecniche.GetRighe(certificazioneImpiantoGAS, 13));
			righe.AddRange(CaratteristicheTecniche.GetRighe(certificazioneImpiantoGAS, 17));
			righe.AddRange(CaratteristicheTecniche.GetRighe(certificazioneImpiantoGAS, 18));


            gridCtrlMaterialiEComponenti.DataSource = righe;
		}


		#region Metodi Eventi
		/// <summary>
		/// The dialog starts from the current RTF; on OK both the viewer and the model receive the
		/// edited text, while cancelling leaves both unchanged.
		/// </summary>
		private void btnDescrizioneImpiantoGas_Click(object sender, EventArgs e)
		{
			using (FrmRTFEditor dialog = new FrmRTFEditor())
			{
				dialog.ctrlTextEditor.SetRtf(rtbDescrizioneImpiantoGas.RtfText);

				DialogResult DR = dialog.ShowDialog();
				if (dialog.DialogResult == DialogResult.OK)
				{

					rtbDescrizioneImpiantoGas.RtfText = dialog.GetContent();
					CaratteristicheTecniche.DescrizioneImpiantoGas = dialog.GetContent();
				}
			}
		}
		private void btnDescrizioneCannaFum_Click(object sender, EventArgs e)
		{
			using (FrmRTFEditor dialog = new FrmRTFEditor())
			{
				dialog.ctrlTextEditor.SetRtf(rtbDescrizioneCannaFumariaCamino.RtfText);

				DialogResult DR = dialog.ShowDialog();
				if (dialog.DialogResult == DialogResult.OK)
				{

					rtbDescrizioneCannaFumariaCamino.RtfText = dialog.GetContent();
					CaratteristicheTecniche.DescrizioneCannaFumaria = dialog.GetContent();
				}
			}
		}
		private void btnDescrizioneAerazioneVentilazione_Click(object sender, EventArgs e)
		{
			using (FrmRTFEditor dialog = new FrmRTFEditor())
			{
				dialog.ctrlTextEditor.SetRtf(rtbDescrizioneAerazioneVentilazione.RtfText);

				DialogResult DR = dialog.ShowDialog();
				if (dialog.DialogResult == DialogResult.OK)
				{

					rtbDescrizioneAerazioneVentilazione.RtfText = dialog.GetContent();
					CaratteristicheTecniche.DescrizioneAerazioneVentilazione = dialog.GetContent();
				}
			}
		}

		private void leCollegApparecchi_EditValueChanged(object sender, EventArgs e)
		{
            // A null or -1 value clears the model; any other value is looked up in
            // collegamentiApparecchi, and Find gives null when no ID matches.
            if (leCollegApparecchi.EditValue == null || (int)leCollegApparecchi.EditValue == -1)
                CaratteristicheTecniche.CollegamentoApparecchiGas = null;
            else
                CaratteristicheTecniche.CollegamentoApparecchiGas = collegamentiApparecchi.Find(x => x.ID == (int)leCollegApparecchi.EditValue);
        }
		private void leApparecchiGas_EditValueChanged(object sender, EventArgs e)
		{
            if (leApparecchiGas.EditValue == null || (int)leApparecchiGas.EditValue == -1)
                CaratteristicheTecniche.ApparecchiGas = null;
            else
                CaratteristicheTecniche.ApparecchiGas = apparecchiGas.Find(x => x.ID == (int)leApparecchiGas.EditValue);
            

            // Example: picking ID 5 disables the connection editor, nulls
            // CollegamentoApparecchiGas and sets the editor to -1, which raises
            // leCollegApparecchi_EditValueChanged and stores null again.
            leCollegApparecchi.Enabled = CaratteristicheTecniche.ApparecchiGas != null && CaratteristicheTecniche.ApparecchiGas.ID == 4;

            if (CaratteristicheTecniche.ApparecchiGas == null || (CaratteristicheTecniche.ApparecchiGas != null && CaratteristicheTecniche.ApparecchiGas.ID != 4))
            {
                CaratteristicheTecniche.CollegamentoApparecchiGas = null;
                leCollegApparecchi.EditValue = -1;
            }
        }

		private void leTipoCannaFumaria_EditValueChanged(object sender, EventArgs e)
		{
            if (leTipoCannaFumaria.EditValue == null || (int)leTipoCannaFumaria.EditValue == -1)
                CaratteristicheTecniche.TipoCannaFumaria = null;
            else
                CaratteristicheTecniche.TipoCannaFumaria = tipoCannaFumaria.Find(x => x.ID == (int)leTipoCannaFumaria.EditValue);
        }

		#region Eventi btnHelp
		private void btnHelpTipoImpiantoGas_Click(object sender, EventArgs e)
		{
			// The help form returned is kept in frmRifCorrente.
			frmRifCorrente = PraticusHelpManager.ShowHelpNormativo(HelpNormativi.CaratteristicheTecnicheImpiantoGas);
		}

		#endregion

		private void btnIndicazioniCompilazione_Click(object sender, EventArgs e)
		{
			// The shared Instance is reconfigured with title, text and header on every click
			// before ShowHint.
			FrmHelpNormativo frm = FrmHelpNormativo.Instance;
			frm.Text = "Indicazioni di compilazione";
			frm.RtfSource = HelpRTF;
			frm.Intestazione = "Relazione tecnico-descrittiva";
			frm.ShowHint();
		}

		#endregion
		/// <summary>
		/// Rebuilds the grid from the current model whenever the selected tab changes.
		/// </summary>
		private void tabControl_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
		{
			LoadMaterialiEComponenti();
		}

		/// <summary>
		/// The filter restricts the dialog to .xls, and the export runs only on OK with a non-blank
		/// file name.
		/// </summary>
		private void btnExportXLS_Click(object sender, EventArgs e)
		{
			using (SaveFileDialog sfd = saveFileDialog)
			{
				sfd.Filter = "Microsoft Excel (*.xls)|*.xls";

				DialogResult dr = sfd.ShowDialog();
				string nomeFile = sfd.FileName;

				if (dr == DialogResult.OK && !string.IsNullOrWhiteSpace(nomeFile))
					gridViewMaterialiEComponenti.ExportToXls(nomeFile);
			}
		}

		private void lblHelp_Click(object sender, EventArgs e)
		{
			// The help control is hosted in the base dialog; both are disposed when the modal
			// dialog closes.
			using (CtrlHelpModificaMateriale ctrl = new CtrlHelpModificaMateriale())
			using (FrmBaseDialogCtrlADFPraticus frmHelp = new FrmBaseDialogCtrlADFPraticus())
			{
				frmHelp.SetCtrl(ctrl);
				frmHelp.Text = "Consulta l'Help normativo";
				frmHelp.ShowDialog();
				frmHelp.ShowInTaskbar = true;
			}
		}
	}
}
