using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraVerticalGrid.Rows;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

#nullable disable
namespace Praticus.UserControls.Proprieta
{
  public partial class CtrlProprietaDrawableElement : CtrlBaseADFPraticus
  {
    private void InitializeComponentPart5()
    {
      this.repY.AutoHeight = false;
      this.repY.Buttons.AddRange(new EditorButton[1]
      {
        new EditorButton()
      });
      this.repY.Mask.EditMask = "N1";
      this.repY.Mask.UseMaskAsDisplayFormat = true;
      this.repY.Name = "repY";
      this.repScalaOrientamento.AutoHeight = false;
      this.repScalaOrientamento.Buttons.AddRange(new EditorButton[1]
      {
        new EditorButton()
      });
      this.repScalaOrientamento.Name = "repScalaOrientamento";
      this.repAngolo.AutoHeight = false;
      this.repAngolo.Buttons.AddRange(new EditorButton[1]
      {
        new EditorButton()
      });
      this.repAngolo.Name = "repAngolo";
      this.repColoreSfondoCerchio.AutoHeight = false;
      this.repColoreSfondoCerchio.Name = "repColoreSfondoCerchio";
      this.catOrientamento.ChildRows.AddRange(new BaseRow[4]
      {
        (BaseRow) this.erX,
        (BaseRow) this.erY,
        (BaseRow) this.erScalaOrdinamento,
        (BaseRow) this.erAngolo
      });
      this.catOrientamento.Height = 22;
      this.catOrientamento.Name = "catOrientamento";
      this.catOrientamento.Properties.Caption = "Orientamento";
      this.erX.Height = 19;
      this.erX.Name = "erX";
      this.erX.Properties.Caption = "X";
      this.erX.Properties.FieldName = "X";
      this.erX.Properties.RowEdit = (RepositoryItem) this.repX;
      this.erY.Height = 19;
      this.erY.Name = "erY";
      this.erY.Properties.Caption = "Y";
      this.erY.Properties.FieldName = "Y";
      this.erY.Properties.RowEdit = (RepositoryItem) this.repY;
      this.erScalaOrdinamento.Height = 19;
      this.erScalaOrdinamento.Name = "erScalaOrdinamento";
      this.erScalaOrdinamento.Properties.Caption = "Scala";
      this.erScalaOrdinamento.Properties.FieldName = "Scala";
      this.erScalaOrdinamento.Properties.RowEdit = (RepositoryItem) this.repScalaOrientamento;
      this.erAngolo.Height = 19;
      this.erAngolo.Name = "erAngolo";
      this.erAngolo.Properties.Caption = "Angolo (°)";
      this.erAngolo.Properties.FieldName = "Rotazione";
      this.erAngolo.Properties.RowEdit = (RepositoryItem) this.repAngolo;
      this.repCodice.AutoHeight = false;
      this.repCodice.Buttons.AddRange(new EditorButton[1]
      {
        new EditorButton(ButtonPredefines.Combo)
      });
      this.repCodice.DisplayMember = "Codice";
      this.repCodice.Name = "repCodice";
      this.repCodice.NullText = "selezionare...";
      this.repCodice.PopupFormMinSize = new Size(200, 100);
      this.repCodice.ValueMember = "Id";
      this.repTipiPosa.AutoHeight = false;
      this.repTipiPosa.Buttons.AddRange(new EditorButton[1]
      {
        new EditorButton(ButtonPredefines.Combo)
      });
      this.repTipiPosa.Name = "repTipiPosa";
      this.repTipiPosa.TextEditStyle = TextEditStyles.DisableTextEditor;
      this.repSigle.AutoHeight = false;
      this.repSigle.Buttons.AddRange(new EditorButton[1]
      {
        new EditorButton(ButtonPredefines.Combo)
      });
      this.repSigle.Name = "repSigle";
      this.repSigle.TextEditStyle = TextEditStyles.DisableTextEditor;
      this.repVisibilitaQuota.AutoHeight = false;
      this.repVisibilitaQuota.Name = "repVisibilitaQuota";
      this.crProprieta.ChildRows.AddRange(new BaseRow[5]
      {
        (BaseRow) this.erCodice,
        (BaseRow) this.erDescrizione,
        (BaseRow) this.erTipoPosa,
        (BaseRow) this.erSigla,
        (BaseRow) this.erQuota
      });
      this.crProprieta.Height = 21;
      this.crProprieta.Name = "crProprieta";
      this.crProprieta.Properties.Caption = "Simbolo";
      this.erCodice.Height = 19;
      this.erCodice.Name = "erCodice";
      this.erCodice.Properties.Caption = "Codice";
      this.erCodice.Properties.FieldName = "IdDataElement";
      this.erCodice.Properties.RowEdit = (RepositoryItem) this.repCodice;
      this.erDescrizione.Height = 19;
      this.erDescrizione.Name = "erDescrizione";
      this.erDescrizione.OptionsRow.AllowFocus = false;
      this.erDescrizione.Properties.Caption = "Descrizione";
      this.erDescrizione.Properties.FieldName = "Descrizione";
      this.erTipoPosa.Name = "erTipoPosa";
      this.erTipoPosa.Properties.Caption = "Tipo di posa";
      this.erTipoPosa.Properties.FieldName = "TipoPosa";
      this.erTipoPosa.Properties.RowEdit = (RepositoryItem) this.repTipiPosa;
      this.erSigla.Name = "erSigla";
      this.erSigla.Properties.Caption = "Sigla";
      this.erSigla.Properties.FieldName = "Sigla";
      this.erSigla.Properties.RowEdit = (RepositoryItem) this.repSigle;
      this.erQuota.Name = "erQuota";
      this.erQuota.Properties.Caption = "Quota";
      this.erQuota.Properties.FieldName = "MostraQuote";
      this.erQuota.Properties.RowEdit = (RepositoryItem) this.repVisibilitaQuota;
      this.pnlLabel.BorderStyle = BorderStyles.NoBorder;
      this.pnlLabel.Controls.Add((Control) this.lblProp);
      this.pnlLabel.Dock = DockStyle.Top;
      this.pnlLabel.Location = new Point(0, 0);
      this.pnlLabel.Name = "pnlLabel";
      this.pnlLabel.Size = new Size(280, 24);
      this.pnlLabel.TabIndex = 4;
      this.lblProp.Appearance.FontStyleDelta = FontStyle.Bold;
      this.lblProp.Appearance.ForeColor = Color.FromArgb(0, 114, 198);
      this.lblProp.Appearance.Options.UseFont = true;
      this.lblProp.Appearance.Options.UseForeColor = true;
      this.lblProp.AutoSizeMode = LabelAutoSizeMode.None;
      this.lblProp.BorderStyle = BorderStyles.NoBorder;
      this.lblProp.Dock = DockStyle.Fill;
      this.lblProp.Location = new Point(0, 0);
      this.lblProp.Name = "lblProp";
      this.lblProp.Padding = new Padding(4, 0, 0, 0);
      this.lblProp.Size = new Size(280, 24);
      this.lblProp.StyleController = (IStyleController) null;
      this.lblProp.TabIndex = 0;
      this.lblProp.Text = "Proprietà";
      this.Appearance.Font = new Font("Tahoma", 11f, FontStyle.Regular, GraphicsUnit.Pixel);
      this.Appearance.Options.UseFont = true;
      this.AutoScaleMode = AutoScaleMode.None;
      this.AutoScrollMinSize = new Size(0, 0);
      this.HeaderVisible = false;
      this.Name = nameof (CtrlProprietaDrawableElement);
      this.Size = new Size(280, 510);
      ((System.ComponentModel.ISupportInitialize) this.pnlMain).EndInit();
      this.pnlMain.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize) this.pnlContainer).EndInit();
      this.pnlContainer.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize) this.propEntitaElettrico).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.repAngolazioneElettrico).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.repColoreEntitaElettrica).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.repDimTestoElettrico).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.repSpessoreEntitaElettrica).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.repEntitaElettrica).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.repTxtMatEle).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.repLunghezzaEntitaElettrica).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.repItemCheckEdit).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.repChkCavo).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.repOpzioniVisualizzazioneE).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.propImmagine).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.repdimensioneImmagine).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.repSelezionaImmagine).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.propRettangolo).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.repColoreRettangolo).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.repSpessoreRettangolo).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.repStileRettangolo).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.repRiempimento).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.repColoreSfondo).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.repMotivo).EndInit();
      this.scrollableControl.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize) this.pnlPropSimboli).EndInit();
      this.pnlPropSimboli.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize) this.propSimboli).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.repScala).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.repAngoloSimbolo).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.repNomeBlocco).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.repTxt).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.repPosizioneInsert).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.repChk).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.propTesto).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.repColoreTesto).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.repDimensione).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.repContenutoTesto).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.repFontFamily).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.propEntitaIdroGas).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.repColoreTubazione).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.repDimensioneTestoPercorsi).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.repMateriali).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.repSpessoreTubazione).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.repStileTubazioneGas).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.repDN).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.repN2).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.repTxtMat).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.repLunghezza).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.repCheckEdit).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.repChkGas).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.repOpzioniVisualizzazioniIG).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.pnlEntitaTavola).EndInit();
      this.pnlEntitaTavola.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize) this.pnlElencoFasciCavo).EndInit();
      this.pnlElencoFasciCavo.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize) this.gridFasciCavo).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.gridViewFasciCavo).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.repFasci).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.propQuote).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.repAltezzaTesto).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.repTesto).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.propEntitaMessaATerra).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.repTestoMessaATerra).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.repSpinMessaATerra).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.repItemCheckEditCond).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.repItemColorEdit).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.repSpessoreCond).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.repStileCond).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.repChkMessaATerra).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.repOpzioniVisualizzazioneMA).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.propCurva).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.repColore).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.repSpessore).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.repStile).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.propFormaGenerica).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.repColoreFormaGenerica).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.repSpessoreFormaGenerica).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.repStileFormaGenerica).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.repColoreSfondoFormaGenerica).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.repMotivoFormaGenerica).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.repRiempimentoFormaGenerica).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.repTestoFormaGenerica).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.repPerimetro).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.repDimenisoneTesto).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.repChkMostraQuote).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.propLeader).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.repColoreLeader).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.repSpessoreLeader).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.repStileLeader).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.repSpin).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.propCerchio).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.repColoreCerchio).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.repSpessoreCerchio).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.repStileCerchio).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.repRiempimentoCerchio).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.repSfondoCerchio).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.repMotivoCerchio).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.propOrientamento).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.repX).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.repY).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.repScalaOrientamento).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.repAngolo).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.repColoreSfondoCerchio).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.repCodice).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.repTipiPosa).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.repSigle).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.repVisibilitaQuota).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.pnlLabel).EndInit();
      this.pnlLabel.ResumeLayout(false);
      this.ResumeLayout(false);
    }
  }
}
