namespace Praticus.PrestazioniCEI648 {
    /// <summary>
    ///   Classe di risorse fortemente tipizzata per la ricerca di stringhe localizzate e così via.
    /// </summary>
    // Questa classe è stata generata automaticamente dalla classe StronglyTypedResourceBuilder
    // mediante uno strumento quale ResGen o Visual Studio.
    // Per aggiungere o rimuovere un membro, modificare il file con estensione ResX ed eseguire nuovamente ResGen
    // con l'opzione /str oppure ricompilare il progetto VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed class StringhePrestazioni {
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal StringhePrestazioni() {
        }
        
        /// <summary>
        ///   Restituisce l'istanza di ResourceManager nella cache utilizzata da questa classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Praticus.PrestazioniCEI648.StringhePrestazioni", typeof(StringhePrestazioni).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Esegue l'override della proprietà CurrentUICulture del thread corrente per tutte le
        ///   ricerche di risorse eseguite da questa classe di risorse fortemente tipizzata.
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
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a %1 UA che ha già associata una Fonte alimentazione &apos;%2&apos; -.
        /// </summary>
        internal static string AlimentazioneGiaAssociataUnitaAbitativa {
            get {
                return ResourceManager.GetString("AlimentazioneGiaAssociataUnitaAbitativa", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Allarme Intrusione.
        /// </summary>
        internal static string AllarmeIntrusione {
            get {
                return ResourceManager.GetString("AllarmeIntrusione", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Altre Verifiche.
        /// </summary>
        internal static string AltreVerifiche {
            get {
                return ResourceManager.GetString("AltreVerifiche", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Ancora Albero.
        /// </summary>
        internal static string AncoraAlbero {
            get {
                return ResourceManager.GetString("AncoraAlbero", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Antiallagamento fughe gas.
        /// </summary>
        internal static string AntiallagamentoFugheGas {
            get {
                return ResourceManager.GetString("AntiallagamentoFugheGas", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Antintrusione.
        /// </summary>
        internal static string Antintrusione {
            get {
                return ResourceManager.GetString("Antintrusione", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Area.
        /// </summary>
        internal static string Area {
            get {
                return ResourceManager.GetString("Area", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Campanello ingresso.
        /// </summary>
        internal static string CampanelloIngresso {
            get {
                return ResourceManager.GetString("CampanelloIngresso", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Circuiti.
        /// </summary>
        internal static string Circuiti {
            get {
                return ResourceManager.GetString("Circuiti", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Citofono.
        /// </summary>
        internal static string Citofono {
            get {
                return ResourceManager.GetString("Citofono", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Controllo accessi.
        /// </summary>
        internal static string ControlloAccessi {
            get {
                return ResourceManager.GetString("ControlloAccessi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Controllo carichi.
        /// </summary>
        internal static string ControlloCarichi {
            get {
                return ResourceManager.GetString("ControlloCarichi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Controllo carichi per autoconsumo.
        /// </summary>
        internal static string ControlloCarichiAutoconsumo {
            get {
                return ResourceManager.GetString("ControlloCarichiAutoconsumo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Controllo carichi e limitazione potenza disponibile.
        /// </summary>
        internal static string ControlloCarichiLimitazionePotenza {
            get {
                return ResourceManager.GetString("ControlloCarichiLimitazionePotenza", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Controllo remoto.
        /// </summary>
        internal static string ControlloRemoto {
            get {
                return ResourceManager.GetString("ControlloRemoto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Descrizione.
        /// </summary>
        internal static string Descrizione {
            get {
                return ResourceManager.GetString("Descrizione", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Descrizione.
        /// </summary>
        internal static string DescrizioneDispositivo {
            get {
                return ResourceManager.GetString("DescrizioneDispositivo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Diffusione sonora.
        /// </summary>
        internal static string DiffusioneSonora {
            get {
                return ResourceManager.GetString("DiffusioneSonora", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Dimensionamento interruttore generale.
        /// </summary>
        internal static string DimensionamentoInterruttoreGenerale {
            get {
                return ResourceManager.GetString("DimensionamentoInterruttoreGenerale", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Dotazioni.
        /// </summary>
        internal static string Dotazioni {
            get {
                return ResourceManager.GetString("Dotazioni", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Dotazioni domotiche.
        /// </summary>
        internal static string DotazioniDomotiche {
            get {
                return ResourceManager.GetString("DotazioniDomotiche", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Dotazioni Domotiche - Inserisci dotazioni Domotiche per:.
        /// </summary>
        internal static string DotazioniDomoticheIntroduzioneLista {
            get {
                return ResourceManager.GetString("DotazioniDomoticheIntroduzioneLista", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Dotazioni - Inserisci dotazioni per:.
        /// </summary>
        internal static string DotazioniPresentiIntroduzioneLista {
            get {
                return ResourceManager.GetString("DotazioniPresentiIntroduzioneLista", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a m²—.
        /// </summary>
        internal static string FormatM2 {
            get {
                return ResourceManager.GetString("FormatM2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a  ({0}).
        /// </summary>
        internal static string FormattazioneDifferenza {
            get {
                return ResourceManager.GetString("FormattazioneDifferenza", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Gestione comando luci.
        /// </summary>
        internal static string GestioneComandoLuci {
            get {
                return ResourceManager.GetString("GestioneComandoLuci", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Gestione illuminazione e comandi.
        /// </summary>
        internal static string GestioneIlluminazioneComandi {
            get {
                return ResourceManager.GetString("GestioneIlluminazioneComandi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Gestione ricarica veicoli.
        /// </summary>
        internal static string GestioneRicaricaVeicoli {
            get {
                return ResourceManager.GetString("GestioneRicaricaVeicoli", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Gestione scenari.
        /// </summary>
        internal static string GestioneScenari {
            get {
                return ResourceManager.GetString("GestioneScenari", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Gestione temperatura.
        /// </summary>
        internal static string GestioneTemperatura {
            get {
                return ResourceManager.GetString("GestioneTemperatura", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Impianto bloccato: nessuno degli apparecchi di misura del consumo dell&apos;UA è nella situazione attuale. Quindi non è possibile aggiungere una nuova Unità Abitativa..
        /// </summary>
        internal static string ImpiantoBloccatoNoAggiuntaUA {
            get {
                return ResourceManager.GetString("ImpiantoBloccatoNoAggiuntaUA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Impianto bloccato: nessuno degli apparecchi di misura del consumo dell&apos;UA è nella situazione attuale. Quindi non è possibile clonare la Unità Abitativa selezionata..
        /// </summary>
        internal static string ImpiantoBloccatoNoCloneUA {
            get {
                return ResourceManager.GetString("ImpiantoBloccatoNoCloneUA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Impianto bloccato: nessuno degli apparecchi di misura del consumo dell&apos;UA è nella situazione attuale. Quindi non è possibile cancellare la Unità Abitativa selezionata..
        /// </summary>
        internal static string ImpiantoBloccatoNoDeleteUA {
            get {
                return ResourceManager.GetString("ImpiantoBloccatoNoDeleteUA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Irrigazione.
        /// </summary>
        internal static string Irrigazione {
            get {
                return ResourceManager.GetString("Irrigazione", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a kW.
        /// </summary>
        internal static string KW {
            get {
                return ResourceManager.GetString("KW", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Lampade di emergenza.
        /// </summary>
        internal static string LampadeEmergenza {
            get {
                return ResourceManager.GetString("LampadeEmergenza", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a LampEm.
        /// </summary>
        internal static string LampEm {
            get {
                return ResourceManager.GetString("LampEm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Dotazioni Base.
        /// </summary>
        internal static string Livello0 {
            get {
                return ResourceManager.GetString("Livello0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Dotazioni Domotica Livello 1.
        /// </summary>
        internal static string Livello1 {
            get {
                return ResourceManager.GetString("Livello1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Dotazioni Domotica Livello 2.
        /// </summary>
        internal static string Livello2 {
            get {
                return ResourceManager.GetString("Livello2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Dotazioni Domotica Livello 3.
        /// </summary>
        internal static string Livello3 {
            get {
                return ResourceManager.GetString("Livello3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Monitoraggio flussi energetici.
        /// </summary>
        internal static string MonitoraggioFlussiEnergetici {
            get {
                return ResourceManager.GetString("MonitoraggioFlussiEnergetici", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Ci dichiara che non ci sono Circuiti di Utilizzazione..
        /// </summary>
        internal static string NoCircuitoPresente {
            get {
                return ResourceManager.GetString("NoCircuitoPresente", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Ci dichiara che non ci sono impianti di Domotica..
        /// </summary>
        internal static string NoDomoticaPresente {
            get {
                return ResourceManager.GetString("NoDomoticaPresente", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Ci dichiara che non ci sono Dotazioni Presenti..
        /// </summary>
        internal static string NoDotazioniPresenti {
            get {
                return ResourceManager.GetString("NoDotazioniPresenti", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Nome Quadro.
        /// </summary>
        internal static string Nome {
            get {
                return ResourceManager.GetString("Nome", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Non Presente.
        /// </summary>
        internal static string NonPresente {
            get {
                return ResourceManager.GetString("NonPresente", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Non Presenti.
        /// </summary>
        internal static string NonPresenti {
            get {
                return ResourceManager.GetString("NonPresenti", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Non Richieste.
        /// </summary>
        internal static string NonRichieste {
            get {
                return ResourceManager.GetString("NonRichieste", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Non Richiesto.
        /// </summary>
        internal static string NonRichiesto {
            get {
                return ResourceManager.GetString("NonRichiesto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a N° Presenti.
        /// </summary>
        internal static string NPresenti {
            get {
                return ResourceManager.GetString("NPresenti", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a N° Quadri.
        /// </summary>
        internal static string NQuadriDiDistribuzione {
            get {
                return ResourceManager.GetString("NQuadriDiDistribuzione", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a N° Quadro.
        /// </summary>
        internal static string NQuadroDiDistribuzione {
            get {
                return ResourceManager.GetString("NQuadroDiDistribuzione", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a N° Differenziali.
        /// </summary>
        internal static string NumDifferenziali {
            get {
                return ResourceManager.GetString("NumDifferenziali", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a N. totale di prese presenti o previste.
        /// </summary>
        internal static string NumeroTotalePrese {
            get {
                return ResourceManager.GetString("NumeroTotalePrese", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Nuova Unità Abitativa.
        /// </summary>
        internal static string NuovaUnitaAbitativa {
            get {
                return ResourceManager.GetString("NuovaUnitaAbitativa", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Potenza.
        /// </summary>
        internal static string Potenza {
            get {
                return ResourceManager.GetString("Potenza", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Presente.
        /// </summary>
        internal static string Presente {
            get {
                return ResourceManager.GetString("Presente", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Interruttore generale.
        /// </summary>
        internal static string PresenzaInterruttoreGenerale {
            get {
                return ResourceManager.GetString("PresenzaInterruttoreGenerale", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a QDSA.
        /// </summary>
        internal static string PresenzaQDSA {
            get {
                return ResourceManager.GetString("PresenzaQDSA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Scaricatore Di Protezione.
        /// </summary>
        internal static string PresenzaSPD {
            get {
                return ResourceManager.GetString("PresenzaSPD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Sistema trasmissione optovoltaica.
        /// </summary>
        internal static string PresenzaSTOA {
            get {
                return ResourceManager.GetString("PresenzaSTOA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Prese telefono.
        /// </summary>
        internal static string PreseTelefono {
            get {
                return ResourceManager.GetString("PreseTelefono", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Prese TV (RJ11,RG-6U).
        /// </summary>
        internal static string PreseTV {
            get {
                return ResourceManager.GetString("PreseTV", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Protezione.
        /// </summary>
        internal static string Protezione {
            get {
                return ResourceManager.GetString("Protezione", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Protezione contro le sovratensioni.
        /// </summary>
        internal static string ProtezioneControLeSovratensioniSPD {
            get {
                return ResourceManager.GetString("ProtezioneControLeSovratensioniSPD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Prese radio/TV multimediali R-V &gt;= 2.
        /// </summary>
        internal static string PrRadioTv {
            get {
                return ResourceManager.GetString("PrRadioTv", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Prese telefono dati rete fissa multimediali TD &gt;= 2.
        /// </summary>
        internal static string PrTelDati {
            get {
                return ResourceManager.GetString("PrTelDati", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Punti luce.
        /// </summary>
        internal static string PuntiLuce {
            get {
                return ResourceManager.GetString("PuntiLuce", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Punti presa.
        /// </summary>
        internal static string PuntiPresa {
            get {
                return ResourceManager.GetString("PuntiPresa", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Cancellando questa analisi non sarà possibile recuperare i dati. \n\nProcedere comunque con la cancellazione?.
        /// </summary>
        internal static string QEliminareAnalisiPrestazioni {
            get {
                return ResourceManager.GetString("QEliminareAnalisiPrestazioni", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Sei sicuro di voler eliminare l&apos;apparecchiatura selezionata?.
        /// </summary>
        internal static string QEliminareApparecchiatura {
            get {
                return ResourceManager.GetString("QEliminareApparecchiatura", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Quadro.
        /// </summary>
        internal static string Quadro {
            get {
                return ResourceManager.GetString("Quadro", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Questa operazione eliminerà definitivamente l&apos;Unità Abitativa selezionata. Procedere comunque con la cancellazione?.
        /// </summary>
        internal static string QuestionEliminareUA {
            get {
                return ResourceManager.GetString("QuestionEliminareUA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Richiesta.
        /// </summary>
        internal static string Richiesta {
            get {
                return ResourceManager.GetString("Richiesta", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Richieste 2.
        /// </summary>
        internal static string Richieste2 {
            get {
                return ResourceManager.GetString("Richieste2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Richieste 4.
        /// </summary>
        internal static string Richieste4 {
            get {
                return ResourceManager.GetString("Richieste4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Richiesto.
        /// </summary>
        internal static string Richiesto {
            get {
                return ResourceManager.GetString("Richiesto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Rilevazione Incendio.
        /// </summary>
        internal static string RilevazioneIncendio {
            get {
                return ResourceManager.GetString("RilevazioneIncendio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Rivelazione Di Allarme Incendio.
        /// </summary>
        internal static string RivelazioneAllarmeIncendio {
            get {
                return ResourceManager.GetString("RivelazioneAllarmeIncendio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Scenari programmabili.
        /// </summary>
        internal static string ScenariProgrammabili {
            get {
                return ResourceManager.GetString("ScenariProgrammabili", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Serramenti motorizzati.
        /// </summary>
        internal static string SerramentiMotorizzati {
            get {
                return ResourceManager.GetString("SerramentiMotorizzati", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a {0} con sezione {1} mm².
        /// </summary>
        internal static string SezioneConValore {
            get {
                return ResourceManager.GetString("SezioneConValore", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Sezione linea Montante.
        /// </summary>
        internal static string SezioneMontante {
            get {
                return ResourceManager.GetString("SezioneMontante", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Sezione superiore a 6 mm².
        /// </summary>
        internal static string SezioneSuperiore6mmq {
            get {
                return ResourceManager.GetString("SezioneSuperiore6mmq", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Sistema antincendio e allagamento.
        /// </summary>
        internal static string SistemaAntincendioAllagamento {
            get {
                return ResourceManager.GetString("SistemaAntincendioAllagamento", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Sistema diffusione sonora.
        /// </summary>
        internal static string SistemaDiffusioneSonora {
            get {
                return ResourceManager.GetString("SistemaDiffusioneSonora", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Sistemi Accumulo energetici.
        /// </summary>
        internal static string SistemiAccumuloEnergetici {
            get {
                return ResourceManager.GetString("SistemiAccumuloEnergetici", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Situazione attuale.
        /// </summary>
        internal static string SituazioneAttuale {
            get {
                return ResourceManager.GetString("SituazioneAttuale", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Situazione prevista.
        /// </summary>
        internal static string SituazionePrevista {
            get {
                return ResourceManager.GetString("SituazionePrevista", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Unità Abitativa - Fonte Alimentazione - Nome Alimentazione.
        /// </summary>
        internal static string StringaDescrizioneAlimentazione {
            get {
                return ResourceManager.GetString("StringaDescrizioneAlimentazione", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Specifica il Livello previsto per:.
        /// </summary>
        internal static string StringaIntroduzioneLivello {
            get {
                return ResourceManager.GetString("StringaIntroduzioneLivello", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Inserisci il livello prestazionale: &lt;B&gt;Livello 0, 1, 2 o 3&lt;/B&gt;?.
        /// </summary>
        internal static string StringaNoLivello {
            get {
                return ResourceManager.GetString("StringaNoLivello", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Superiore a 2.
        /// </summary>
        internal static string Superiore2 {
            get {
                return ResourceManager.GetString("Superiore2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Superiore a {0}.
        /// </summary>
        internal static string SuperioreFormat {
            get {
                return ResourceManager.GetString("SuperioreFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Tapparelle tende motorizzate.
        /// </summary>
        internal static string TapparelleTendeMotorizzate {
            get {
                return ResourceManager.GetString("TapparelleTendeMotorizzate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Termoregolazione multizona.
        /// </summary>
        internal static string TermoregolazioneMultizona {
            get {
                return ResourceManager.GetString("TermoregolazioneMultizona", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Tipo.
        /// </summary>
        internal static string Tipo {
            get {
                return ResourceManager.GetString("Tipo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Uno Presente.
        /// </summary>
        internal static string UnoPresente {
            get {
                return ResourceManager.GetString("UnoPresente", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Ventilazione meccanica.
        /// </summary>
        internal static string VentilazioneMeccanica {
            get {
                return ResourceManager.GetString("VentilazioneMeccanica", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Verifiche Vani.
        /// </summary>
        internal static string VerificheVani {
            get {
                return ResourceManager.GetString("VerificheVani", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Videocitofono.
        /// </summary>
        internal static string Videocitofono {
            get {
                return ResourceManager.GetString("Videocitofono", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Videosorveglianza.
        /// </summary>
        internal static string Videosorveglianza {
            get {
                return ResourceManager.GetString("Videosorveglianza", resourceCulture);
            }
        }
    }
}
