namespace Praticus.Resources {
    /// <summary>
    ///   Classe di risorse fortemente tipizzata per la ricerca di stringhe localizzate e così via.
    /// </summary>
    // Questa classe è stata generata automaticamente dalla classe StronglyTypedResourceBuilder.
    // tramite uno strumento quale ResGen o Visual Studio.
    // Per aggiungere o rimuovere un membro, modificare il file con estensione ResX ed eseguire nuovamente ResGen
    // con l'opzione /str oppure ricompilare il progetto VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal sealed class HelpFiles {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal HelpFiles() {
        }
        
        /// <summary>
        ///   Restituisce la cache di ResourceManager utilizzata da questa classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Praticus.Resources.HelpFiles", typeof(HelpFiles).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Esegue l'override della proprietà CurrentUICulture del thread corrente per tutte le
        ///   ricerche di risorse eseguite utilizzando questa classe di risorse fortemente tipizzata.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string AggiungiImpianto {
            get {
                return ResourceManager.GetString("AggiungiImpianto", resourceCulture);
            }
        }
        
        internal static string AggiungiTavola {
            get {
                return ResourceManager.GetString("AggiungiTavola", resourceCulture);
            }
        }
        
        internal static string ApriArchivio {
            get {
                return ResourceManager.GetString("ApriArchivio", resourceCulture);
            }
        }
        
        internal static string ApriDocumento {
            get {
                return ResourceManager.GetString("ApriDocumento", resourceCulture);
            }
        }
        
        internal static string ArchivioElettricoRicercaArticolo {
            get {
                return ResourceManager.GetString("ArchivioElettricoRicercaArticolo", resourceCulture);
            }
        }
        
        internal static string ArchivioMaterialiComponenti {
            get {
                return ResourceManager.GetString("ArchivioMaterialiComponenti", resourceCulture);
            }
        }
        
        internal static string ArchivioRicercaArticolo {
            get {
                return ResourceManager.GetString("ArchivioRicercaArticolo", resourceCulture);
            }
        }
        
        internal static string Benvenuto {
            get {
                return ResourceManager.GetString("Benvenuto", resourceCulture);
            }
        }
        
        internal static string ChiudiDocumento {
            get {
                return ResourceManager.GetString("ChiudiDocumento", resourceCulture);
            }
        }
        
        internal static string ChiudiProgramma {
            get {
                return ResourceManager.GetString("ChiudiProgramma", resourceCulture);
            }
        }
        
        internal static string CtrlAllegati {
            get {
                return ResourceManager.GetString("CtrlAllegati", resourceCulture);
            }
        }
        
        internal static string CtrlAllegato {
            get {
                return ResourceManager.GetString("CtrlAllegato", resourceCulture);
            }
        }
        
        internal static string CtrlArchivioCommittenti {
            get {
                return ResourceManager.GetString("CtrlArchivioCommittenti", resourceCulture);
            }
        }
        
        internal static string CtrlArchivioImprese {
            get {
                return ResourceManager.GetString("CtrlArchivioImprese", resourceCulture);
            }
        }
        
        internal static string CtrlArchivioModelli {
            get {
                return ResourceManager.GetString("CtrlArchivioModelli", resourceCulture);
            }
        }
        
        internal static string CtrlArchivioSimboli {
            get {
                return ResourceManager.GetString("CtrlArchivioSimboli", resourceCulture);
            }
        }
        
        internal static string CtrlCEI648Passo1 {
            get {
                return ResourceManager.GetString("CtrlCEI648Passo1", resourceCulture);
            }
        }
        
        internal static string CtrlCEI648Passo2 {
            get {
                return ResourceManager.GetString("CtrlCEI648Passo2", resourceCulture);
            }
        }
        
        internal static string CtrlCEI648Passo3 {
            get {
                return ResourceManager.GetString("CtrlCEI648Passo3", resourceCulture);
            }
        }
        
        internal static string CtrlCEI648Passo4 {
            get {
                return ResourceManager.GetString("CtrlCEI648Passo4", resourceCulture);
            }
        }
        
        internal static string CtrlCommittenteProprietario {
            get {
                return ResourceManager.GetString("CtrlCommittenteProprietario", resourceCulture);
            }
        }
        
        internal static string CtrlDatiArchivio {
            get {
                return ResourceManager.GetString("CtrlDatiArchivio", resourceCulture);
            }
        }
        
        internal static string CtrlDatiEdificio {
            get {
                return ResourceManager.GetString("CtrlDatiEdificio", resourceCulture);
            }
        }
        
        internal static string CtrlDatiGenerali {
            get {
                return ResourceManager.GetString("CtrlDatiGenerali", resourceCulture);
            }
        }
        
        internal static string CtrlDatiGeneraliImpianto {
            get {
                return ResourceManager.GetString("CtrlDatiGeneraliImpianto", resourceCulture);
            }
        }
        
        internal static string CtrlDatiModelloA12 {
            get {
                return ResourceManager.GetString("CtrlDatiModelloA12", resourceCulture);
            }
        }
        
        internal static string CtrlDatiQuadro {
            get {
                return ResourceManager.GetString("CtrlDatiQuadro", resourceCulture);
            }
        }
        
        internal static string CtrlDatiTavola {
            get {
                return ResourceManager.GetString("CtrlDatiTavola", resourceCulture);
            }
        }
        
        internal static string CtrlElencoImpianti {
            get {
                return ResourceManager.GetString("CtrlElencoImpianti", resourceCulture);
            }
        }
        
        internal static string CtrlElencoTavolePerSelezione {
            get {
                return ResourceManager.GetString("CtrlElencoTavolePerSelezione", resourceCulture);
            }
        }
        
        internal static string CtrlHelpNormativo {
            get {
                return ResourceManager.GetString("CtrlHelpNormativo", resourceCulture);
            }
        }
        
        internal static string CtrlImpresa {
            get {
                return ResourceManager.GetString("CtrlImpresa", resourceCulture);
            }
        }
        
        internal static string CtrlLayers {
            get {
                return ResourceManager.GetString("CtrlLayers", resourceCulture);
            }
        }
        
        internal static string CtrlMaterialeGenerico {
            get {
                return ResourceManager.GetString("CtrlMaterialeGenerico", resourceCulture);
            }
        }
        
        internal static string CtrlModelli {
            get {
                return ResourceManager.GetString("CtrlModelli", resourceCulture);
            }
        }
        
        internal static string CtrlNormativa {
            get {
                return ResourceManager.GetString("CtrlNormativa", resourceCulture);
            }
        }
        
        internal static string CtrlProfessionista {
            get {
                return ResourceManager.GetString("CtrlProfessionista", resourceCulture);
            }
        }
        
        internal static string CtrlQuadri {
            get {
                return ResourceManager.GetString("CtrlQuadri", resourceCulture);
            }
        }
        
        internal static string CtrlQuadro {
            get {
                return ResourceManager.GetString("CtrlQuadro", resourceCulture);
            }
        }
        
        internal static string CtrlSchedaArchivi {
            get {
                return ResourceManager.GetString("CtrlSchedaArchivi", resourceCulture);
            }
        }
        
        internal static string CtrlStampaDocumento {
            get {
                return ResourceManager.GetString("CtrlStampaDocumento", resourceCulture);
            }
        }
        
        internal static string CtrlStampaQuadro {
            get {
                return ResourceManager.GetString("CtrlStampaQuadro", resourceCulture);
            }
        }
        
        internal static string CtrlStampe {
            get {
                return ResourceManager.GetString("CtrlStampe", resourceCulture);
            }
        }
        
        internal static string CtrlStampePerFascicolo {
            get {
                return ResourceManager.GetString("CtrlStampePerFascicolo", resourceCulture);
            }
        }
        
        internal static string CtrlTavole {
            get {
                return ResourceManager.GetString("CtrlTavole", resourceCulture);
            }
        }
        
        internal static string CtrlUnitaAbitativa {
            get {
                return ResourceManager.GetString("CtrlUnitaAbitativa", resourceCulture);
            }
        }
        
        internal static string CtrlVectorDraw {
            get {
                return ResourceManager.GetString("CtrlVectorDraw", resourceCulture);
            }
        }
        
        internal static string CtrlVerifiche {
            get {
                return ResourceManager.GetString("CtrlVerifiche", resourceCulture);
            }
        }
        
        internal static string DatiAllegatiCIGAEEG {
            get {
                return ResourceManager.GetString("DatiAllegatiCIGAEEG", resourceCulture);
            }
        }
        
        internal static string ElementiProgramma {
            get {
                return ResourceManager.GetString("ElementiProgramma", resourceCulture);
            }
        }
        
        internal static string ElencoArchivioElettrico {
            get {
                return ResourceManager.GetString("ElencoArchivioElettrico", resourceCulture);
            }
        }
        
        internal static string ElencoMaterialiComponenti {
            get {
                return ResourceManager.GetString("ElencoMaterialiComponenti", resourceCulture);
            }
        }
        
        internal static string ErroreInput {
            get {
                return ResourceManager.GetString("ErroreInput", resourceCulture);
            }
        }
        
        internal static string EsempioImpianto {
            get {
                return ResourceManager.GetString("EsempioImpianto", resourceCulture);
            }
        }
        
        internal static string FinestraDocumento {
            get {
                return ResourceManager.GetString("FinestraDocumento", resourceCulture);
            }
        }
        
        internal static string FinestraProgramma {
            get {
                return ResourceManager.GetString("FinestraProgramma", resourceCulture);
            }
        }
        
        internal static string FrmDatiDaImportare {
            get {
                return ResourceManager.GetString("FrmDatiDaImportare", resourceCulture);
            }
        }
        
        internal static string FrmDiagnosticaImpianto {
            get {
                return ResourceManager.GetString("FrmDiagnosticaImpianto", resourceCulture);
            }
        }
        
        internal static string FrmOpzioni {
            get {
                return ResourceManager.GetString("FrmOpzioni", resourceCulture);
            }
        }
        
        internal static string FrmStampa {
            get {
                return ResourceManager.GetString("FrmStampa", resourceCulture);
            }
        }
        
        internal static string ImpiantoGas {
            get {
                return ResourceManager.GetString("ImpiantoGas", resourceCulture);
            }
        }
        
        internal static string ImportaDatiDaAltriProgrammi {
            get {
                return ResourceManager.GetString("ImportaDatiDaAltriProgrammi", resourceCulture);
            }
        }
        
        internal static string ModelloRelazione {
            get {
                return ResourceManager.GetString("ModelloRelazione", resourceCulture);
            }
        }
        
        internal static string ModuliA12Gas {
            get {
                return ResourceManager.GetString("ModuliA12Gas", resourceCulture);
            }
        }
        
        internal static string ModuliB12Gas {
            get {
                return ResourceManager.GetString("ModuliB12Gas", resourceCulture);
            }
        }
        
        internal static string ModuliRTVGas {
            get {
                return ResourceManager.GetString("ModuliRTVGas", resourceCulture);
            }
        }
        
        internal static string NomeUnitaAbitativa {
            get {
                return ResourceManager.GetString("NomeUnitaAbitativa", resourceCulture);
            }
        }
        
        internal static string NuovoDocumento {
            get {
                return ResourceManager.GetString("NuovoDocumento", resourceCulture);
            }
        }
        
        internal static string NuovoMateriale {
            get {
                return ResourceManager.GetString("NuovoMateriale", resourceCulture);
            }
        }
        
        internal static string ProgettiEsecutivi {
            get {
                return ResourceManager.GetString("ProgettiEsecutivi", resourceCulture);
            }
        }
        
        internal static string RelazionePrestazioniV3Elettrico {
            get {
                return ResourceManager.GetString("RelazionePrestazioniV3Elettrico", resourceCulture);
            }
        }
        
        internal static string SalvaConNome {
            get {
                return ResourceManager.GetString("SalvaConNome", resourceCulture);
            }
        }
        
        internal static string SalvaDocumento {
            get {
                return ResourceManager.GetString("SalvaDocumento", resourceCulture);
            }
        }
        
        internal static string TabellaGenerica {
            get {
                return ResourceManager.GetString("TabellaGenerica", resourceCulture);
            }
        }
        
        internal static string TrasmissioniInail {
            get {
                return ResourceManager.GetString("TrasmissioniInail", resourceCulture);
            }
        }
        
        internal static string Treeview {
            get {
                return ResourceManager.GetString("Treeview", resourceCulture);
            }
        }
    }
}
