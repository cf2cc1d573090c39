using System;
using System.Text;
using System.IO;
#if !NET6_0_OR_GREATER
using System.Web;
#endif
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;


using Solrozo.Stampa.RTF;

using Praticus.Biz;
using Praticus.Common;
using Praticus.Common.Elettrico;
using Praticus.Common.Termoidraulico;
using Praticus.Common.Termoidraulico.TabelleGas;
using Praticus.Common.Enums;
using Praticus.Forms;
using TabelleGas = Praticus.Common.Termoidraulico.TabelleGas;
using Elettrico = Praticus.Common.Elettrico;

namespace Praticus.RTF.Termoidraulico
{
    public partial class RTFManagerAllegatiCIG : RTFManagerBase
    {
        protected StampaDocumento stampaDocumento = null;
        protected DocManager docManager = null;
        protected CertificazioneImpiantoGAS certificazione = null;

        protected RigaQuadroG rigaTabella6Current = null;

        protected int contatoreElemento = 0;

        private DatoConfiguratore datoConfiguratore = null;

        public RTFManagerAllegatiCIG(DocManager docManager, 
            DatoConfiguratore datoConfiguratore,
            StampaDocumento stampaDocumento)
        {
            this.docManager = docManager;
            this.documento = this.docManager.Documento;
            this.certificazione = datoConfiguratore as CertificazioneImpiantoGAS;

            this.stampaDocumento = stampaDocumento;

            this.showCompilationError = true;

            this.datoConfiguratore = datoConfiguratore;

            TableRowDefaultValues.IntestazioneRowBackColor = Color.LightGray;
        }

        protected override bool SetVariable(string variable, out StringBuilder buffer)
        {
            bool res = false;
            this.allowEmptyString = true;

            buffer = new StringBuilder();

            variable = variable.ToUpper();

            try
            {
                switch (variable)
                {
                    case "IMPRESA":
                        buffer.Append(this.documento.Impresa.RagioneSocialeDitta ?? string.Empty);
                        break;


                    case "PIVADTA":
                        buffer.Append(this.documento.Impresa.PartitaIvaDitta ?? string.Empty);
                        break;

                    case "RESPONSABILETECNICO":
                        buffer.Append(String.Format("{0} {1}", documento.Impresa.GetResponsabileTecnico().Cognome, documento.Impresa.GetResponsabileTecnico().Nome));
                        break;

                    case "PROP_NOME":
                        buffer.Append(documento.Proprietario.Nome);
                        break;

                    case "PROP_COGNOME":
                        buffer.Append(documento.Proprietario.Cognome);
                        break;

                    case "PROP_INDIRIZZO_SEMPLICE":
                        buffer.Append(documento.Proprietario.Indirizzo);
                        break;

                    case "PROP_INDIRIZZO":
                        buffer.Append(documento.Proprietario.Indirizzo);
                        if (!String.IsNullOrEmpty(documento.Proprietario.NumeriCivico))
                            buffer.Append(", N° " + documento.Proprietario.NumeriCivico);
                        if (!String.IsNullOrEmpty(documento.Proprietario.Piano))
                            buffer.Append(", piano " + documento.Proprietario.Piano);
                        if (!String.IsNullOrEmpty(documento.Proprietario.Interno))
                            buffer.Append(", interno " + documento.Proprietario.Interno);
                        break;

                    case "PROP_CAP":
                        buffer.Append(documento.Proprietario.CAP);
                        break;

                    case "PROP_PROVINCIA":
                        buffer.Append(documento.Proprietario.Provincia);
                        break;

                    case "PROP_COMUNE":
                        buffer.Append(documento.Proprietario.Comune);
                        break;

                    case "PROP_CODICEFISCALE":
                        buffer.Append(documento.Proprietario.CodiceFiscale);
                        break;

                    case "PROP_PARTITAIVA":
                        buffer.Append(documento.Proprietario.PartitaIva);
                        break;

                    case "PROP_TELEFONO":
                        buffer.Append(documento.Proprietario.Telefono);
                        break;

                    case "PROP_FAX":
                        buffer.Append(documento.Proprietario.Fax);
                        break;

                    case "PROP_EMAIL":
                        buffer.Append(documento.Proprietario.Email);
                        break;
                    case "PROP_CELLULARE":
                        buffer.Append(documento.Proprietario.TelefonoPortatile);
                        break;

                    case "PROP_PIANO":
                        buffer.Append(documento.Proprietario.Piano);
                        break;

                    case "PROP_INTERNO":
                        buffer.Append(documento.Proprietario.Interno);
                        break;

                    case "ED_DESCR_IMPIANTO":
                        buffer.Append(documento.Edificio.DescrizioneImpianto);
                        break;

                    case "ED_USOEDIFICIO":
                        buffer.Append(documento.Edificio.UsoEdificio);
                        break;

                    case "ED_INDIRIZZO":
                        buffer.Append(documento.Edificio.Indirizzo);
                        if (!String.IsNullOrEmpty(documento.Edificio.NumeroCivico))
                            buffer.Append(", N° " + documento.Edificio.NumeroCivico);
                        break;

                    case "ED_CAP":
                        buffer.Append(documento.Edificio.CAP);
                        break;

                    case "ED_PROVINCIA":
                        buffer.Append(documento.Edificio.Provincia);
                        break;

                    case "ED_COMUNE":
                        buffer.Append(documento.Edificio.Comune);
                        break;

                    case "ED_INT":
                        buffer.Append(documento.Edificio.Interno);
                        break;

                    case "ED_PIANO":
                        buffer.Append(documento.Edificio.Piano);
                        break;


                    case "DICHNUMERO":
                        buffer.Append(certificazione.NumeroProtocollo);
                        break;

                    case "PUNTORICONSEGNA":
                        buffer.Append(((DatiGeneraliImpiantoTermoidraulico)this.certificazione.DatiGenerali).CodicePuntoRiconsegna);
                        break;

                    case "CHKPROGAS":
                        buffer.Append(!String.IsNullOrEmpty(this.DatiAllegatiCIG.NominativoProgettistaImpiantoGas) ? "[{\\b X}]" : "[  ]");
                        res = false;
                        break;

                    case "PROGIMPGAS":
                        buffer.Append(this.DatiAllegatiCIG.NominativoProgettistaImpiantoGas);
                        break;

                    case "PROGNGAS":
                        buffer.Append(this.DatiAllegatiCIG.NumeroProgettoImpiantoGas);
                        break;

                    case "PROGNCAM":
                        buffer.Append(this.DatiAllegatiCIG.NumeroProgettoImpiantoCamino);
                        break;

                    case "NIGAS":
                        buffer.Append(this.DatiAllegatiCIG.NumeroIscrizioneProgettistaImpianto);
                        break;

                    case "DATAGAS":
                        buffer.Append(this.DatiAllegatiCIG.DataEsecuzioneImpiantoGas);
                        break;

                    case "CHKPROCAM":
                        buffer.Append(!String.IsNullOrEmpty(this.DatiAllegatiCIG.NominativoProgettistaImpiantoCamino) ? "[{\\b X}]" : "[  ]");
                        res = false;
                        break;

                    case "CHKPRONOCAM":
                        buffer.Append(this.DatiAllegatiCIG.CannaFumariaEsistente ? "[{\\b X}]" : "[  ]");
                        res = false;
                        break;

                    case "CHKCAPPAFLUSSONATURALE":
                        if (this.DatiAllegatiCIG.QuadroF.PresenteCappaFlussoNaturale)
                        {
                            buffer.Append("[{\\b X}]");
                        }
                        else
                            buffer.Append("[  ]");
                        res = false;
                        break;

                    case "PROGIMPCAM":
                        buffer.Append(this.DatiAllegatiCIG.NominativoProgettistaImpiantoCamino);
                        break;

                    case "NICAMINO":
                        buffer.Append(this.DatiAllegatiCIG.NumeroIscrizioneProgettistaCamino);
                        break;

                    case "DATACAMINO":
                        buffer.Append(this.DatiAllegatiCIG.DataEsecuzioneImpiantoCamino);
                        break;


                    case "CHKCONFPRECGAS":
                        buffer.Append(!String.IsNullOrEmpty(this.DatiAllegatiCIG.RiferimentoDichiarazionePrecedenteImpiantoGas) ? "[{\\b X}]" : "[  ]");
                        res = false;
                        break;

                    case "NCONFGAS":
                        buffer.Append(this.DatiAllegatiCIG.RiferimentoDichiarazionePrecedenteImpiantoGas);
                        break;

                    case "DATACONFGAS":
                        buffer.Append(this.DatiAllegatiCIG.DataDichiarazionePrecedenteImpiantoGas);
                        break;

                    case "IMPRESACONFGAS":
                        buffer.Append(this.DatiAllegatiCIG.DittaRilascioDichiarazionePrecedenteImpiantoGas);
                        break;

                    case "CHKCONFPRECCAMINO":
                        buffer.Append(!String.IsNullOrEmpty(this.DatiAllegatiCIG.RiferimentoDichiarazionePrecedenteImpiantoCamino) ? "[{\\b X}]" : "[  ]");
                        res = false;
                        break;

                    case "NCONFCAMINO":
                        buffer.Append(this.DatiAllegatiCIG.RiferimentoDichiarazionePrecedenteImpiantoCamino);
                        break;

                    case "DATACONFCAMINO":
                        buffer.Append(this.DatiAllegatiCIG.DataDichiarazionePrecedenteImpiantoCamino);
                        break;

                    case "IMPRESACONFCAMINO":
                        buffer.Append(this.DatiAllegatiCIG.DittaRilascioDichiarazionePrecedenteImpiantoCamino);
                        break;

                    case "CHKIMPDOMESTICO":
                        buffer.Append(this.DatiAllegatiCIG.ImpiantoDomesticoOSimilare ? "[{\\b X}]" : "[  ]");
                        res = false;
                        break;

                    case "CHKCENTRALETERMICA":
                        buffer.Append(this.DatiAllegatiCIG.ECentraleTermica ? "[{\\b X}]" : "[  ]");
                        res = false;
                        break;

                    case "POTTERTOTALE":
                        buffer.Append(this.DatiAllegatiCIG.PortataTermicaComplessiva.ToString("N2"));
                        break;

                    case "CHKALTRO":
                        buffer.Append(!String.IsNullOrEmpty(this.DatiAllegatiCIG.DescrizioneAltroImpianto) ? "[{\\b X}]" : "[  ]");
                        res = false;
                        break;

                    case "CHKGASNATURALE":
                        buffer.Append(this.DatiAllegatiCIG.TipoGas == EnumTipoGas.GASNATURALE ? "[{\\b X}]" : "[  ]");
                        res = false;
                        break;

                    case "CHKGPL":
                        buffer.Append(this.DatiAllegatiCIG.TipoGas == EnumTipoGas.GPL ? "[{\\b X}]" : "[  ]");
                        res = false;
                        break;

                    case "CHKALTROGAS":
                        buffer.Append(this.DatiAllegatiCIG.TipoGas == EnumTipoGas.ALTRO ? "[{\\b X}]" : "[  ]");
                        res = false;
                        break;

                    case "DESCRIALTROGAS":
                        buffer.Append(this.DatiAllegatiCIG.DescrizioneAltroGas);
                        break;

                    case "DESCRIALTRO":
                        buffer.Append(this.DatiAllegatiCIG.DescrizioneAltroImpianto);
                        break;

                    case "CHKGASNUOVO":
                        buffer.Append(this.DatiAllegatiCIG.ImpiantoGas == EnumImpiantoGas.NUOVO ? "[{\\b X}]" : "[  ]");
                        res = false;
                        break;

                    case "CHKGASMOD":
                        buffer.Append(this.DatiAllegatiCIG.ImpiantoGas == EnumImpiantoGas.MODIFICATO ? "[{\\b X}]" : "[  ]");
                        res = false;
                        break;

                    case "CHKGASTRASF":
                        buffer.Append(this.DatiAllegatiCIG.ImpiantoGas == EnumImpiantoGas.TRASFORMATO ? "[{\\b X}]" : "[  ]");
                        res = false;
                        break;

                    case "CHKDOMSIM":
                        buffer.Append(this.DatiAllegatiCIG.DiTipo == EnumDiTipo.DOMESTICO ? "[{\\b X}]" : "[  ]");
                        res = false;
                        break;

                    case "CHKCIVEX":
                        buffer.Append(this.DatiAllegatiCIG.DiTipo == EnumDiTipo.EXTRADOMESTICO ? "[{\\b X}]" : "[  ]");
                        res = false;
                        break;

                    case "CHKOSPPROF":
                        buffer.Append(this.DatiAllegatiCIG.DiTipo == EnumDiTipo.OSPITALITAPROFESSIONALE ? "[{\\b X}]" : "[  ]");
                        res = false;
                        break;

                    case "SCHEMAIMPIANTO":
                        foreach (Allegato schemaImpianto in this.DatiAllegatiCIG.SchemiImpianto.FindAll(x => x.Selezionato))
                        {
                            string fullPath = Path.Combine(this.docManager.FolderPathAllegati, schemaImpianto.FileName);

                            if (File.Exists(fullPath) && ImageManager.IsImageFile(fullPath))
                            {
                                InserisciImmagine(buffer, fullPath, 100, false);
                            }

                            else if (File.Exists(fullPath) && ImageManager.IsCADFile(fullPath))
                            {
                                using (FrmLoadVD frm = new FrmLoadVD())
                                {
                                    string outFileName = Path.Combine(Path.GetTempPath(), "tmp.jpg");

                                    try
                                    {
                                        File.Delete(outFileName);

                                        frm.LoadAndSaveImmagine(fullPath, outFileName);

                                        InserisciImmagine(buffer, outFileName, 100, false);

                                        File.Delete(outFileName);
                                    }
                                    catch (Exception)
                                    { }
                                }
                            }

                            else if (Path.GetExtension(fullPath).ToLower() == ".pdf")
                            {
                                using (FrmLoadVD frm = new FrmLoadVD())
                                {
                                    string fileName = frm.ImportaFileComePDF(this.docManager.FolderPathTavole, fullPath);

                                    try
                                    {
                                        InserisciImmagine(buffer, fileName, 100, false);

                                        File.Delete(fileName);
                                    }
                                    catch (Exception)
                                    { }
                                }
                            }

                            buffer.Append("\\page ");
                        }
                        res = false;
                        break;

                    case "CHKRUBSI":
                        buffer.Append(this.DatiAllegatiCIG.RubinettoPuntoInizio ? "[{\\b X}]" : "[  ]");
                        res = false;
                        break;

                    case "CHKRUBNO":
                        buffer.Append(!this.DatiAllegatiCIG.RubinettoPuntoInizio ? "[{\\b X}]" : "[  ]");
                        res = false;
                        break;

                    case "CHKDISPBKSI":
                        buffer.Append(this.DatiAllegatiCIG.DispositivoBlocco ? "[{\\b X}]" : "[  ]");
                        res = false;
                        break;

                    case "CHKDISPBKNO":
                        buffer.Append(!this.DatiAllegatiCIG.DispositivoBlocco ? "[{\\b X}]" : "[  ]");
                        res = false;
                        break;

                    case "CHKPRESSI":
                        buffer.Append(this.DatiAllegatiCIG.PresaPressioneValle ? "[{\\b X}]" : "[  ]");
                        res = false;
                        break;

                    case "CHKPRESNO":
                        buffer.Append(!this.DatiAllegatiCIG.PresaPressioneValle ? "[{\\b X}]" : "[  ]");
                        res = false;
                        break;

                    case "CHKINTRUBSI":
                        buffer.Append(this.DatiAllegatiCIG.IntegrataRubinetto ? "[{\\b X}]" : "[  ]");
                        res = false;
                        break;

                    case "CHKINTRUBNO":
                        buffer.Append(!this.DatiAllegatiCIG.IntegrataRubinetto ? "[{\\b X}]" : "[  ]");
                        res = false;
                        break;

                    case "MOTRUB":
                        buffer.Append(this.DatiAllegatiCIG.MotivazioneNoRubinetto);
                        res = false;
                        break;

                    case "CHKINTALL":
                        buffer.Append(this.DatiAllegatiCIG.UbicazioneContatore == EnumUbicazioneContatore.INTERNAALLOGGIO ? "[{\\b X}]" : "[  ]");
                        res = false;
                        break;

                    case "CHKPERESC":
                        buffer.Append(this.DatiAllegatiCIG.UbicazioneContatore == EnumUbicazioneContatore.ZONAPERTINENZAESCLUSIVA ? "[{\\b X}]" : "[  ]");
                        res = false;
                        break;

                    case "CHKINBATT":
                        buffer.Append(this.DatiAllegatiCIG.UbicazioneContatore == EnumUbicazioneContatore.INBATTERIA ? "[{\\b X}]" : "[  ]");
                        res = false;
                        break;

                    case "CHKALTROUBI":
                        buffer.Append(this.DatiAllegatiCIG.UbicazioneContatore == EnumUbicazioneContatore.ALTRO ? "[{\\b X}]" : "[  ]");
                        res = false;
                        break;

                    case "CHKVINTGENSI":
                        buffer.Append(this.DatiAllegatiCIG.ValvolaIntercettazione ? "[{\\b X}]" : "[  ]");
                        res = false;
                        break;

                    case "CHKVINTGENNO":
                        buffer.Append(!this.DatiAllegatiCIG.ValvolaIntercettazione ? "[{\\b X}]" : "[  ]");
                        res = false;
                        break;

                    case "CHKVMLE":
                        buffer.Append(this.DatiAllegatiCIG.Valvola == EnumValvola.VALVOLAMANUALE ? "[{\\b X}]" : "[  ]");
                        res = false;
                        break;

                    case "CHKELETTRV":
                        buffer.Append(this.DatiAllegatiCIG.Valvola == EnumValvola.ELETTROVALVOLA ? "[{\\b X}]" : "[  ]");
                        res = false;
                        break;

                    case "CHKALTROV":
                        buffer.Append(this.DatiAllegatiCIG.Valvola == EnumValvola.ALTRO ? "[{\\b X}]" : "[  ]");
                        res = false;
                        break;

                    case "DESCRALTROUB":
                        buffer.Append(this.DatiAllegatiCIG.DescrAltroUbicazione);
                        break;

                    case "DESCRALTROELETTRV":
                        buffer.Append(this.DatiAllegatiCIG.DescrAltroValvola);
                        res = false;
                        break;

                    case "NOTEQC":
                        buffer.Append(this.DatiAllegatiCIG.Note);
                        res = false;
                        break;

                    case "COMMITTENTE":
                        buffer.Append(String.Format("{0} {1}", 
                            this.documento.Committente.Cognome, this.documento.Committente.Nome));
                        break;

                    case "COMMNOME":
                        buffer.Append(this.documento.Committente.Nome);
                        break;

                    case "COMMCOGNOME":
                        if (this.documento.Committente.TipoCommittente == TipoCommittente.PERSONA)
                            buffer.Append(this.documento.Committente.Cognome);
                        break;

                    case "COMMINDIRIZZO":
                        buffer.Append(this.documento.Committente.Indirizzo);
                        if (!String.IsNullOrEmpty(this.documento.Committente.NumeriCivico))
                            buffer.Append(", N° " + this.documento.Committente.NumeriCivico);
                        if (!String.IsNullOrEmpty(this.documento.Committente.Piano))
                            buffer.Append(", piano " + this.documento.Committente.Piano);
                        if (!String.IsNullOrEmpty(this.documento.Committente.Interno))
                            buffer.Append(", int " + this.documento.Committente.Interno);
                        break;

                    case "COMMCAP":
                        buffer.Append(this.documento.Committente.CAP);
                        break;

                    case "COMMPROVINCIA":
                        buffer.Append(this.documento.Committente.Provincia);
                        break;

                    case "COMMCOMUNE":
                        buffer.Append(this.documento.Committente.Comune);
                        break;

                    case "COMMCODICEFISCALE":
                        buffer.Append(this.documento.Committente.CodiceFiscale);
                        break;

                    case "COMMPARTITAIVA":
                        buffer.Append(this.documento.Committente.PartitaIva);
                        break;

                    case "COMMTELEFONO":
                        buffer.Append(this.documento.Committente.Telefono);
                        break;

                    case "COMMFAX":
                        buffer.Append(this.documento.Committente.Fax);
                        break;

                    case "COMMEMAIL":
                        buffer.Append(this.documento.Committente.Email);
                        break;

                    case "TABELLA2MATERIALI":
                        ComponiSez2QuadroD(buffer);
                        res = false;
                        break;

                    case "NOTETABELLA2":
                        buffer.Append(DatiAllegatiCIG.QuadroD.Note);
                        break;

                    case "CHKTAB2UNI7129":
                        if (DatiAllegatiCIG.QuadroD.NormativaMateriali == QuadroD.EnumNormativaMaterialiETubazioni.UNI7129)
                            buffer.Append("[{\\b X}]");
                        else
                            buffer.Append("[  ]");
                        res = false;
                        break;
                    case "CHKTAB2UNI11528":
                        if (DatiAllegatiCIG.QuadroD.NormativaMateriali == QuadroD.EnumNormativaMaterialiETubazioni.UNI11528)
                            buffer.Append("[{\\b X}]");
                        else
                            buffer.Append("[  ]");
                        res = false;
                        break;
                    case "CHKTAB212041996":
                        if (DatiAllegatiCIG.QuadroD.NormativaMateriali == QuadroD.EnumNormativaMaterialiETubazioni.DECRETO_1996)
                            buffer.Append("[{\\b X}]");
                        else
                            buffer.Append("[  ]");
                        res = false;
                        break;

                    case "CHKTAB2UNI8723":
                        if (DatiAllegatiCIG.QuadroD.NormativaMateriali == QuadroD.EnumNormativaMaterialiETubazioni.UNI8723)
                            buffer.Append("[{\\b X}]");
                        else
                            buffer.Append("[  ]");
                        res = false;
                        break;

                  case "CHKALTRANORMATIVAMATERIALI":
                        if (DatiAllegatiCIG.QuadroD.NormativaMateriali == QuadroD.EnumNormativaMaterialiETubazioni.ALTRO)
                            buffer.Append("[{\\b X}]");
                        else
                            buffer.Append("[  ]");
                        res = false;
                        break;

                    case "ALTRANORMATIVAMATERIALI":
                        buffer.Append(DatiAllegatiCIG.QuadroD.AltraNormativaMateriali);
                        res = false;
                        break;

                 case "CHKNORMAUNITS11343":
                        if (DatiAllegatiCIG.QuadroD.SistemiTubazioneNonPrevisti)
                            buffer.Append("[{\\b X}]");
                        else
                            buffer.Append("[  ]");
                        break;

                    case "CHKNORMAUNITS11340":
                        if (DatiAllegatiCIG.QuadroD.TubiCorrugatiNonPrevisti)
                            buffer.Append("[{\\b X}]");
                        else
                            buffer.Append("[  ]");
                        break;

                    case "CHKALTRANORMATIVATUBAZIONI":
                        if (DatiAllegatiCIG.QuadroD.AltroNonPrevisto)
                            buffer.Append("[{\\b X}]");
                        else
                            buffer.Append("[  ]");
                        break;

                    case "ALTRANORMATIVATUBAZIONI":
                        if (DatiAllegatiCIG.QuadroD.AltroNonPrevisto)
                            buffer.Append(DatiAllegatiCIG.QuadroD.DescrizioneAltroNonPrevisto);
                        else
                            buffer.Append(String.Empty);
                        break;

                    case "CHKALTROEVCFUMI":
                        if (rigaTabella6Current != null)
                        {
                            if (rigaTabella6Current.ScaricoFumi == TipoScaricoFumi.ALTRO)
                                buffer.Append("[{\\b X}]");
                            else
                                buffer.Append("[  ]");
                        }
                        break;

                    case "DESCRALTOSCFUMO":
                        buffer.Append(rigaTabella6Current.RiferimentoMaterialePratica.DescrAltroEvacFumi);
                        break;


                    case "QUADROHNORMATIVATENUTA":
                        buffer.Append((this.DatiAllegatiCIG.QuadroH.TipoNormativa == TabelleGas.QuadroH.EnumNormativa.UNI7129) ? "[{\\b X}]" : "[  ]");
                        buffer.Append(" UNI 7129, ");

                        buffer.Append((this.DatiAllegatiCIG.QuadroH.TipoNormativa == TabelleGas.QuadroH.EnumNormativa.UNI11528) ? "[{\\b X}]" : "[  ]");
                        buffer.Append(" UNI 11528, ");

                        buffer.Append((this.DatiAllegatiCIG.QuadroH.TipoNormativa == TabelleGas.QuadroH.EnumNormativa.DECRETO_1996) ? "[{\\b X}]" : "[  ]");
                        buffer.Append("DM 08/11/2019, ");

                        buffer.Append((this.DatiAllegatiCIG.QuadroH.TipoNormativa == TabelleGas.QuadroH.EnumNormativa.UNI8723) ? "[{\\b X}]" : "[  ]");
                        buffer.Append(" UNI 8723, ");

                        buffer.Append((this.DatiAllegatiCIG.QuadroH.TipoNormativa == TabelleGas.QuadroH.EnumNormativa.ALTRO) ? "[{\\b X}]" : "[  ]");
                        buffer.Append((this.DatiAllegatiCIG.QuadroH.TipoNormativa == TabelleGas.QuadroH.EnumNormativa.ALTRO) ? this.DatiAllegatiCIG.QuadroH.NormativaAltro : string.Empty);
                        break;


                    case "CHKTENUTAUNI7129":
                        buffer.Append((this.DatiAllegatiCIG.QuadroH.TipoNormativa == TabelleGas.QuadroH.EnumNormativa.UNI7129) ? "[{\\b X}]" : "[  ]");
                        break;

                    case "CHKTENUTAUNI11528":
                        buffer.Append((this.DatiAllegatiCIG.QuadroH.TipoNormativa == TabelleGas.QuadroH.EnumNormativa.UNI11528) ? "[{\\b X}]" : "[  ]");
                        break;

                    case "CHKTENUTADM96":
                        buffer.Append((this.DatiAllegatiCIG.QuadroH.TipoNormativa == TabelleGas.QuadroH.EnumNormativa.DECRETO_1996) ? "[{\\b X}]" : "[  ]");
                        break;

                    case "CHKTENUTAUNI8723":
                        buffer.Append((this.DatiAllegatiCIG.QuadroH.TipoNormativa == TabelleGas.QuadroH.EnumNormativa.UNI8723) ? "[{\\b X}]" : "[  ]");
                        break;

                    case "CHKTENUTAUNI11137":
                        buffer.Append(this.DatiAllegatiCIG.QuadroH.TenutaIdonea ? "[{\\b X}]" : "[  ]");
                        break;

                    case "CHKTENUTANODISP":
                        buffer.Append(this.DatiAllegatiCIG.QuadroH.AssenzaDispersioni ? "[{\\b X}]" : "[  ]");
                        break;

                    case "PRESSIONEPROVATENUTA":
                        buffer.Append(this.DatiAllegatiCIG.QuadroH.PressioneTenuta);
                        break;

                    case "DURATAPROVATENUTA":
                        buffer.Append(this.DatiAllegatiCIG.QuadroH.Minuti);
                        break;

                    case "UNITAMISURA":
                        buffer.Append(this.DatiAllegatiCIG.QuadroH.UnitaMisura);
                        break;

                    case "PRESSIONEPROVATENUTADISP":
                        if (DatiAllegatiCIG.QuadroH.AssenzaDispersioni)
                            buffer.Append(this.DatiAllegatiCIG.QuadroH.PressioneTenutaDisp);
                        else
                            buffer.Append("......");
                        break;

                    case "DURATAPROVATENUTADISP":
                        if (DatiAllegatiCIG.QuadroH.AssenzaDispersioni)
                            buffer.Append(this.DatiAllegatiCIG.QuadroH.MinutiDisp);
                        else
                            buffer.Append("......");
                        break;

                    case "UNITAMISURADISP":
                        if (DatiAllegatiCIG.QuadroH.AssenzaDispersioni)
                            buffer.Append(this.DatiAllegatiCIG.QuadroH.UnitaMisuraDisp);
                        else
                            buffer.Append("......");
                        break;

                    case "NOTETABELLA3":
                        buffer.Append(this.DatiAllegatiCIG.QuadroH.Note);
                        break;


                    case "TABELLA4PREDISPOSIZIONI":
                        ComponiSez3QuadroE(buffer);
                        res = false;
                        break;

                    case "TABELLA5APPARECCHI":
                        ComponiSez3QuadroF(buffer);
                        res = false;
                        break;

                    case "LOCAERABILITIPOC":
                        if (DatiAllegatiCIG.QuadroF.LocaliAerabiliC)
                            buffer.Append("[{\\b X}]");
                        else
                            buffer.Append("[  ]");
                        break;

                    case "APPARECCHIATURECE":
                        if (DatiAllegatiCIG.QuadroF.ApparecchiatureCE)
                            buffer.Append("[{\\b X}]");
                        else
                            buffer.Append("[  ]");
                        break;

                    case "TUTTIPIANICONTROLLOFIAMMA":
                        if (this.DatiAllegatiCIG.QuadroF.PianiCotturaPosatiDispositivoControllo)
                            buffer.Append("[{\\b X}]");
                        else
                            buffer.Append("[  ]");
                        break;

                    case "CHKAPVENTILAZIONE":
                        if (DatiAllegatiCIG.QuadroF.VMCCotturaPresente)
                        {
                            buffer.Append("[{\\b X}]");
                        }
                        else
                        {
                            buffer.Append("[  ]");
                        }
                        break;

                    case "SUPAPVENTILAZIONE":
                        if (DatiAllegatiCIG.QuadroF.VMCCotturaPresente)
                        {
                            buffer.Append(DatiAllegatiCIG.QuadroF.VMCCottura.ToString("N2"));
                        }
                        break;

                    case "TABTOT_APERTURE":
                        ComponiTabellaTotaliAerazioneEVentilazioneTab5(buffer);
                        res = false;
                        break;

                        
                    case "PIANICOTTPOSATI":
                        buffer.Append(this.DatiAllegatiCIG.QuadroF.PianiCotturaPosatiDispositivoControllo ? "[{\\b X}]" : "[  ]");
                        break;

                    case "PIANICOTTPREESIST":
                        buffer.Append(this.DatiAllegatiCIG.QuadroF.PianiCotturaEsistentiDispositivoControllo ? "[{\\b X}]" : "[  ]");
                        break;

                    case "CHKAPVENTILAZIONENONNEC":
                        buffer.Append(this.DatiAllegatiCIG.QuadroF.AperturaVentilazioneNonNecessaria ? "[{\\b X}]" : "[  ]");
                        break;
                    case "CHKCAPPAFLUSSOFORZATO":
                        buffer.Append(this.DatiAllegatiCIG.QuadroF.PresenteCappaFlussoForzato ? "[{\\b X}]" : "[  ]");
                        break;
                    case "CHKCAMINOSINGOLOFF":
                        buffer.Append(this.DatiAllegatiCIG.QuadroF.PresenteCappaFlussoForzato && this.DatiAllegatiCIG.QuadroF.TipoCappaFlussoForzato == TabelleGas.QuadroF.TipoEspulsioneSingolo.CAMINO_SINGOLO ? "[{\\b X}]" : "[  ]");
                        break;
                    case "CHKDIRETTAESTERNOFF":
                        buffer.Append(this.DatiAllegatiCIG.QuadroF.PresenteCappaFlussoForzato && this.DatiAllegatiCIG.QuadroF.TipoCappaFlussoForzato == TabelleGas.QuadroF.TipoEspulsioneSingolo.DIRETTO_ESTERNO ? "[{\\b X}]" : "[  ]");
                        break;

                    case "CHKCAPPFLUSSONATURALE":
                        buffer.Append(this.DatiAllegatiCIG.QuadroF.PresenteCappaFlussoNaturale ? "[{\\b X}]" : "[  ]");
                        break;
                    case "CHKCANNACOLLETTIVAFN":
                        buffer.Append(this.DatiAllegatiCIG.QuadroF.PresenteCappaFlussoNaturale && this.DatiAllegatiCIG.QuadroF.TipoCappaFlussoNaturale == TabelleGas.QuadroF.TipoEspulsioneCollettivo.CANNA_COLLETTIVA ? "[{\\b X}]" : "[  ]");
                        break;
                    case "CHKDIRETTOESTERNOFN":
                        buffer.Append(this.DatiAllegatiCIG.QuadroF.PresenteCappaFlussoNaturale && this.DatiAllegatiCIG.QuadroF.TipoCappaFlussoNaturale == TabelleGas.QuadroF.TipoEspulsioneCollettivo.DIRETTO_ESTERNO ? "[{\\b X}]" : "[  ]");
                        break;

                    case "CHKAPAERAZIONEVE":
                        buffer.Append(this.DatiAllegatiCIG.QuadroF.AperturaAerazioneVersoEsternoCotturaPresente ? "[{\\b X}]" : "[  ]");
                        break;

                    case "APAERAZIONEVE":
                        buffer.Append(this.DatiAllegatiCIG.QuadroF.AperturaAerazioneVersoEsternoCottura);
                        break;

                    case "POSBASSO":
                        buffer.Append(this.DatiAllegatiCIG.QuadroF.AperturaAerazioneEsternoInAlto == TabelleGas.QuadroF.TipoPosizionamentoApAerazione.BASSO ? "[{\\b X}]" : "[  ]");
                        break;

                    case "POSALTO":
                        buffer.Append(this.DatiAllegatiCIG.QuadroF.AperturaAerazioneEsternoInAlto == TabelleGas.QuadroF.TipoPosizionamentoApAerazione.ALTO ? "[{\\b X}]" : "[  ]");
                        break;
                   

                    case "CHKAPVENTILAZIONEVMC":
                        buffer.Append(this.DatiAllegatiCIG.QuadroF.VMCCotturaPresente ? "[{\\b X}]" : "[  ]");
                        break;

                    case "CHKALTROAPPCOTT":
                        buffer.Append(!String.IsNullOrEmpty(this.DatiAllegatiCIG.QuadroF.AltroApparecchiCottura) ? "[{\\b X}]" : "[  ]");
                        break;

                    case "DESCALTROAPPCOTT":
                        buffer.Append(this.DatiAllegatiCIG.QuadroF.AltroApparecchiCottura);
                        break;

                        
                    case "CHKAPAERAZIONEPRE":
                        buffer.Append(this.DatiAllegatiCIG.QuadroF.AperturaVentilazioneTipoAPresente ? "[{\\b X}]" : "[  ]");
                        break;

                    case "APAERAZIONEPRE":
                        buffer.Append(this.DatiAllegatiCIG.QuadroF.AperturaVentilazioneTipoA);
                        break;


                    case "CHKAPAERAZIONEESPRE":
                        buffer.Append(this.DatiAllegatiCIG.QuadroF.AperturaAerazioneVersoEsternoTipoAPresente ? "[{\\b X}]" : "[  ]");
                        break;

                    case "APAERAZIONEESPRE":
                        buffer.Append(this.DatiAllegatiCIG.QuadroF.AperturaAerazioneVersoEsternoTipoA);
                        break;


                    case "APP_6":
                        ComponiSez3QuadroG(buffer);
                        res = false;
                        break;

                    case "DATA_DOCUMENTO":
                        if (this.certificazione.DataProtocollo != null)
                        {
                            buffer.Append(((DateTime)this.certificazione.DataProtocollo).ToString("dd/MM/yyyy"));
                        }
                        else
                        {
                            buffer.Append(string.Empty);
                        }
                        break;
                    case "POT_TERM":
                        buffer.Append(DatiAllegatiCIG.PortataTermicaComplessiva.ToString("N2"));
                        break;
                    case "NUMAPP":
                        buffer.Append(contatoreElemento.ToString());
                        break;
                    case "DESCRAPPARECCHIOAP6":
                        if (rigaTabella6Current != null)
                            buffer.Append(rigaTabella6Current.RiferimentoMaterialePratica.Materiale.Descrizione);
                        break;
                    case "CHKTIPOAAP6":
                        if (rigaTabella6Current != null)
                        {
                            buffer.Append((rigaTabella6Current.Tipo == TipoApparecchio.A) ? "[{\\b X}]" : "[  ]");
                        }
                        break;
                    case "CHKTIPOBAP6":
                        if (rigaTabella6Current != null)
                        {
                            if (rigaTabella6Current.Tipo == TipoApparecchio.B)
                                buffer.Append("[{\\b X}]");
                            else
                                buffer.Append("[  ]");
                        }
                        break;
                    case "CHKTIPOCAP6":
                        if (rigaTabella6Current != null)
                        {
                            if (rigaTabella6Current.Tipo == TipoApparecchio.C)
                                buffer.Append("[{\\b X}]");
                            else
                                buffer.Append("[  ]");
                        }
                        break;
                    case "RIFAP6":
                        if (rigaTabella6Current != null)
                        {
                            buffer.Append(rigaTabella6Current.RiferimentoMaterialePratica.Riferimento);
                        }
                        break;
                    case "CHKCAMSINGOLO":
                        if (rigaTabella6Current != null)
                        {
                            if (rigaTabella6Current.ScaricoFumi == TipoScaricoFumi.CAMINO_SINGOLO)
                                buffer.Append("[{\\b X}]");
                            else
                                buffer.Append("[  ]");
                        }
                        break;
                    case "CHKCANCOLL":
                        if (rigaTabella6Current != null)
                        {
                            if (rigaTabella6Current.ScaricoFumi == TipoScaricoFumi.CANNA_COLLETTIVO)
                                buffer.Append("[{\\b X}]");
                            else
                                buffer.Append("[  ]");
                        }
                        break;
                    case "CHKCANCOLRAM":
                        if (rigaTabella6Current != null)
                        {
                            if (rigaTabella6Current.ScaricoFumi == TipoScaricoFumi.CANNA_COLLETTIVA_RAMIFICATA)
                                buffer.Append("[{\\b X}]");
                            else
                                buffer.Append("[  ]");
                        }
                        break;
                    case "CHKSISINTUBATO":
                        if (rigaTabella6Current != null)
                        {
                            if (rigaTabella6Current.ScaricoFumi == TipoScaricoFumi.SISTEMA_INTUBATO_SINGOLO || 
                                rigaTabella6Current.ScaricoFumi == TipoScaricoFumi.SISTEMA_INTUBATO_MULTIPLO)
                                buffer.Append("[{\\b X}]");
                            else
                                buffer.Append("[  ]");
                        }
                        break;

                    case "CHKSISMULTIPLO":
                        if (rigaTabella6Current != null)
                        {
                            if (rigaTabella6Current.ScaricoFumi == TipoScaricoFumi.SISTEMA_INTUBATO_MULTIPLO)
                                buffer.Append("[{\\b X}]");
                            else
                                buffer.Append("[  ]");
                        }
                        break;
                    case "CHKDIRETTOAPARETE":
                        if (rigaTabella6Current != null)
                        {
                            if (rigaTabella6Current.ScaricoFumi == TipoScaricoFumi.DIRETTO_APARETE)
                                buffer.Append("[{\\b X}]");
                            else
                                buffer.Append("[  ]");
                        }
                        break;
                    case "CHKDIRETTOATETTO":    
                        if (rigaTabella6Current != null)
                        {
                            if (rigaTabella6Current.ScaricoFumi == TipoScaricoFumi.DIRETTO_ATETTO)
                                buffer.Append("[{\\b X}]");
                            else
                                buffer.Append("[  ]");
                        }
                        break;
                    case "CHKSISCONTEMPORANEOIMPIANTO":
                        if (rigaTabella6Current != null)
                        {
                            if (rigaTabella6Current.SistemaScaricoFumi == TipoSistemaScarico.CONTEMPORANEA_IMPIANTO)
                                buffer.Append("[{\\b X}]");
                            else
                                buffer.Append("[  ]");
                        }
                        break;
                    case "CHKSISPREESISTENTE":
                        if (rigaTabella6Current != null)
                        {
                            if (rigaTabella6Current.SistemaScaricoFumi == TipoSistemaScarico.PREESISTENTE)
                                buffer.Append("[{\\b X}]");
                            else
                                buffer.Append("[  ]");
                        }
                        break;
                    case "CHKTNAP6":
                        if (rigaTabella6Current != null)
                        {
                            if (rigaTabella6Current.ModalitaEspulsione == TipoTiraggio.TIRAGGIO_NATURALE)
                                buffer.Append("[{\\b X}]");
                            else
                                buffer.Append("[  ]");
                        }
                        break;
                    case "DIAMETRO":
                        if (rigaTabella6Current != null)
                        {
                            if (rigaTabella6Current.DiametroCanaleFumo > 0)
                                buffer.Append(rigaTabella6Current.DiametroCanaleFumo.ToString("N0"));
                            else
                                buffer.Append(string.Empty);
                        }
                        break;
                    case "LUNGHEZZAI":
                        if (rigaTabella6Current != null)
                        {
                            if (rigaTabella6Current.LunghezzaVerticalePrimoTratto > 0)
                                buffer.Append(rigaTabella6Current.LunghezzaVerticalePrimoTratto.ToString("N2"));
                            else
                                buffer.Append(string.Empty);
                        }
                        break;
                    case "LUNGORIZZONTALE":
                        if (rigaTabella6Current != null)
                        {
                            if (rigaTabella6Current.LunghezzaSubOrizzontale > 0)
                                buffer.Append(rigaTabella6Current.LunghezzaSubOrizzontale.ToString("N2"));
                            else
                                buffer.Append(string.Empty);
                        }
                        break;
                    case "NUMCURVE":
                        if (rigaTabella6Current != null)
                        {
                            if (rigaTabella6Current.NumeroCurve > 0)
                                buffer.Append(rigaTabella6Current.NumeroCurve.ToString("N0"));
                            else
                                buffer.Append(string.Empty);
                        }
                        break;
                    case "CHKMODSTNCOMPATIBILINATURALE":
                        if (rigaTabella6Current != null)
                        {
                            if (rigaTabella6Current.ModalitaCompatibiliTiraggio)
                                buffer.Append("[{\\b X}]");
                            else
                                buffer.Append("[  ]");
                        }
                        break;
                    case "CHKRISPETTATEPRESCRIZIONI":
                        if (rigaTabella6Current != null)
                        {
                            if (rigaTabella6Current.ModalitaEspulsione == TipoTiraggio.TIRAGGIO_FORZATO &&
                                rigaTabella6Current.RispettatePrescrizioniFabbricante)
                                buffer.Append("[{\\b X}]");
                            else
                                buffer.Append("[  ]");
                        }
                        break;
                    case "CHKTFAP6":
                        if (rigaTabella6Current != null)
                        {
                            if (rigaTabella6Current.ModalitaEspulsione == TipoTiraggio.TIRAGGIO_FORZATO)
                                buffer.Append("[{\\b X}]");
                            else
                                buffer.Append("[  ]");
                        }
                        break;

                    case "ANNOTAZIONICIG":
                        buffer.Append(this.DatiAllegatiCIG.AnnotazioniCIG);
                        break;

                    case "DATACHIUSURALAVORI":
                        buffer.Append(DatiAllegatiCIG.DataChiusuraLavori);
                        break;

                    case "DGEN_IMPIANTO":
                        CertificazioneImpiantoTermoidraulico certTh = this.datoConfiguratore as CertificazioneImpiantoTermoidraulico;
                        if (certTh != null)
                        {
                            DatiGeneraliImpiantoTermoidraulico datiGenTh = certTh.DatiGenerali as DatiGeneraliImpiantoTermoidraulico;
                            if (datiGenTh != null && !String.IsNullOrEmpty(datiGenTh.DescrizioneAltroTipoDiIntervento))
                            {
                                buffer.Append(datiGenTh.DescrizioneAltroTipoDiIntervento);
                            }
                            else
                            {
                                buffer.Append(certTh.DatiGenerali.Note);
                            }
                        }
                        else
                        {
                            CertificazioneImpiantoElettrico certEl = this.datoConfiguratore as CertificazioneImpiantoElettrico;
                            if (certEl != null)
                            {
                                Common.Elettrico.CaratteristicheTecnicheElettrico carEl = certEl.CaratteristicheTecniche as Common.Elettrico.CaratteristicheTecnicheElettrico;
                                if (carEl != null && !String.IsNullOrEmpty(carEl.CriterioServizioAltro))
                                {
                                    buffer.Append(carEl.CriterioServizioAltro);
                                }
                                else
                                {
                                    buffer.Append(certEl.DatiGenerali.Note);
                                }
                            }
                            else
                            {
                                CertificazioneImpianto certImpianto = this.datoConfiguratore as CertificazioneImpianto;
                                if (certImpianto != null)
                                {
                                    buffer.Append(certImpianto.DatiGenerali.Note);
                                }
                            }
                        }
                        res = true;
                        break;
                    default:
                        buffer.Append(variable);
                        break;
                }
            }
            catch
            { }

            return res;

        }
        private void ComponiSez3QuadroG(StringBuilder sb)
        {
            contatoreElemento = 1;
            foreach (RigaQuadroG riga in DatiAllegatiCIG.QuadroG.GetRighe(certificazione))
            {
                rigaTabella6Current = riga;
                sb.Append(this.ComponiBlocco("APP_6"));
                rigaTabella6Current = null;
                contatoreElemento++;
            }
        }
        protected DatiAllegatiCIG DatiAllegatiCIG
        {
            get { return certificazione.DatiAllegatiCIG; }
        }
    }
}
