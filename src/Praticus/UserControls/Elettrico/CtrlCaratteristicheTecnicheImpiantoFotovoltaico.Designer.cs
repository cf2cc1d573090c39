using System;
using System.Linq;
using System.Windows.Forms;
using ModifiedDataEventArgs = Praticus.Event.ModifiedDataEventArgs;

namespace Praticus.UserControls.Elettrico
{
	partial class CtrlCaratteristicheTecnicheImpiantoFotovoltaico : Praticus.UserControls.CtrlBasePraticus
	{
        private bool HaveChanges;
		private void BtnEditRTFReteEquipotenziale_Click(object sender, EventArgs e)
		{
			using (Forms.FrmRTFEditor frmRTFEditor = new Forms.FrmRTFEditor())
			{
				frmRTFEditor.ctrlTextEditor.SetRtf(rtbDescrizioeReteEquipotenziale.RtfText);
				DialogResult dr = frmRTFEditor.ShowDialog();
				if (frmRTFEditor.DialogResult == DialogResult.OK)
				{
					rtbDescrizioeReteEquipotenziale.RtfText = frmRTFEditor.GetContent();
					caratteristicheTecnicheClone.DescrizioneReteEquipotenziale = rtbDescrizioeReteEquipotenziale.RtfText;
					FireCtrlHaveChanges(new ModifiedDataEventArgs(true));
				}
			}
		}

		private void BtnEditRTFImpiantoTerra_Click(object sender, EventArgs e)
		{
			using (Forms.FrmRTFEditor frmRTFEditor = new Forms.FrmRTFEditor())
			{
				frmRTFEditor.ctrlTextEditor.SetRtf(rtbDescrizioneImpiantoTerra.RtfText);
				DialogResult dr = frmRTFEditor.ShowDialog();
				if (frmRTFEditor.DialogResult == DialogResult.OK)
				{
					rtbDescrizioneImpiantoTerra.RtfText = frmRTFEditor.GetContent();
					caratteristicheTecnicheClone.DescrizioneImpiantoTerra = rtbDescrizioneImpiantoTerra.RtfText;
					FireCtrlHaveChanges(new ModifiedDataEventArgs(true));
				}
			}
		}

		private void BarBtnAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			if (!caratteristicheTecnicheClone.CriteriServizio.Any(i => i.ID == (int)e.Item.Tag))
			{
				Common.CriterioDiServizio criterio = new Common.CriterioDiServizio()
				{
					ID = (int)e.Item.Tag
				};
				caratteristicheTecnicheClone.CriteriServizio.Add(criterio);
				gridCtrlCriteriServizio.RefreshDataSource();

				Common.CriterioDiServizio item = caratteristicheTecnicheClone.CriteriServizio.Find(i => i.ID == 10000);
				if (item != null)
				{
					txtDescrizioneAltriInterventi.Enabled = true;
				}
				else
				{
					txtDescrizioneAltriInterventi.Text = "";
					txtDescrizioneAltriInterventi.Enabled = false;
				}
			}
			else
			{
				Praticus.Global.Core.ManageMessage.Warning(ResStringhe.AlertElementoEsistente, false);
			}
			HaveChanges = true;
		}

		private void ImgComboNaturaTerreno_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (imgComboNaturaTerreno.EditValue == null)
			{
				txtDescrizioneAltraNaturaTerreno.Text = string.Empty;
				txtDescrizioneAltraNaturaTerreno.Enabled = false;
				caratteristicheTecnicheClone.DescrizioneAltraNaturaTerreno = string.Empty;
			}
			else
			{
				caratteristicheTecnicheClone.NaturaTerreno = (Common.Elettrico.EnumsElettrico.EnumNaturaTerreno)imgComboNaturaTerreno.EditValue;

				txtDescrizioneAltraNaturaTerreno.Enabled = (caratteristicheTecnicheClone.NaturaTerreno == Common.Elettrico.EnumsElettrico.EnumNaturaTerreno.Altro);
				if (caratteristicheTecnicheClone.NaturaTerreno != Common.Elettrico.EnumsElettrico.EnumNaturaTerreno.Altro)
				{
					txtDescrizioneAltraNaturaTerreno.Text = string.Empty;
					caratteristicheTecnicheClone.DescrizioneAltraNaturaTerreno = string.Empty;
				}
			}
			HaveChanges = true;
		}

		private void txtDescrizioneAltraNaturaTerreno_EditValueChanged(object sender, EventArgs e)
		{
			if (txtDescrizioneAltraNaturaTerreno.EditValue != null)
				caratteristicheTecnicheClone.DescrizioneAltraNaturaTerreno = (string)txtDescrizioneAltraNaturaTerreno.EditValue;
			else
				caratteristicheTecnicheClone.DescrizioneAltraNaturaTerreno = string.Empty;

			HaveChanges = true;
		}

		private void txtDescrizioneAltriInterventi_EditValueChanged(object sender, EventArgs e)
		{
			caratteristicheTecnicheClone.CriterioServizioAltro = txtDescrizioneAltriInterventi.Text;
			HaveChanges = true;
		}

		private void richEditScaricheAtmosferiche_TextChanged(object sender, EventArgs e)
		{
			caratteristicheTecnicheClone.DescrizioneScaricheAtmosferiche = rtbScaricheAtmosferiche.RtfText;
			HaveChanges = true;
		}

		private void btnEditScaricheAtmosferiche_Click(object sender, EventArgs e)
		{
			using (Forms.FrmRTFEditor frmRTFEditor = new Forms.FrmRTFEditor())
			{
				frmRTFEditor.ctrlTextEditor.SetRtf(rtbScaricheAtmosferiche.RtfText);
				DialogResult dr = frmRTFEditor.ShowDialog();
				if (frmRTFEditor.DialogResult == DialogResult.OK)
				{
					rtbScaricheAtmosferiche.RtfText = frmRTFEditor.GetContent();
					caratteristicheTecnicheClone.DescrizioneScaricheAtmosferiche = rtbScaricheAtmosferiche.RtfText;
					FireCtrlHaveChanges(new ModifiedDataEventArgs(true));
				}
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
