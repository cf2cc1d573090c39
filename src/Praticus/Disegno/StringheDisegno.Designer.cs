namespace Praticus.Disegno {
    /// <summary>
    ///   Classe di risorse fortemente tipizzata per la ricerca di stringhe localizzate e così via.
    /// </summary>
    // Questa classe è stata generata automaticamente dalla classe StronglyTypedResourceBuilder
    // tramite uno strumento quale ResGen o Visual Studio.
    // Per aggiungere o rimuovere un membro, modificare il file con estensione ResX ed eseguire nuovamente ResGen
    // con l'opzione /str oppure ricompilare il progetto VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class StringheDisegno {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal StringheDisegno() {
        }
        
        /// <summary>
        ///   Restituisce l'istanza di ResourceManager nella cache utilizzata da questa classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Praticus.Disegno.StringheDisegno", typeof(StringheDisegno).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Esegue l&apos;override della proprietà CurrentUICulture del thread corrente per tutte le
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
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a AggiornaVistaSecondoVisibilitaEtichetta.
        /// </summary>
        internal static string AggiornaVisibilitaEtichetta {
            get {
                return ResourceManager.GetString("AggiornaVisibilitaEtichetta", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Altezza Testo.
        /// </summary>
        internal static string AltezzaTesto {
            get {
                return ResourceManager.GetString("AltezzaTesto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Angolo Etichette.
        /// </summary>
        internal static string AngolazioneEtichette {
            get {
                return ResourceManager.GetString("AngolazioneEtichette", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Arco.
        /// </summary>
        internal static string CaptionArco {
            get {
                return ResourceManager.GetString("CaptionArco", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Cerchio.
        /// </summary>
        internal static string CaptionCerchio {
            get {
                return ResourceManager.GetString("CaptionCerchio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Conduttura.
        /// </summary>
        internal static string CaptionConduttura {
            get {
                return ResourceManager.GetString("CaptionConduttura", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Corpo di fabbrica.
        /// </summary>
        internal static string CaptionCorpoDiFabbrica {
            get {
                return ResourceManager.GetString("CaptionCorpoDiFabbrica", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Disegno CAD.
        /// </summary>
        internal static string CaptionDisegnoDxf {
            get {
                return ResourceManager.GetString("CaptionDisegnoDxf", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Poly Line.
        /// </summary>
        internal static string CaptionFormaGenerica {
            get {
                return ResourceManager.GetString("CaptionFormaGenerica", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Immagine.
        /// </summary>
        internal static string CaptionImmagini {
            get {
                return ResourceManager.GetString("CaptionImmagini", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Linea.
        /// </summary>
        internal static string CaptionLinea {
            get {
                return ResourceManager.GetString("CaptionLinea", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Conduttura Terra.
        /// </summary>
        internal static string CaptionMessaATerra {
            get {
                return ResourceManager.GetString("CaptionMessaATerra", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Nord.
        /// </summary>
        internal static string CaptionOrientamento {
            get {
                return ResourceManager.GetString("CaptionOrientamento", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Particolare.
        /// </summary>
        internal static string CaptionParticolare {
            get {
                return ResourceManager.GetString("CaptionParticolare", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Quota Allineata.
        /// </summary>
        internal static string CaptionQuotaAllineata {
            get {
                return ResourceManager.GetString("CaptionQuotaAllineata", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Quota Angolare.
        /// </summary>
        internal static string CaptionQuotaAngolare {
            get {
                return ResourceManager.GetString("CaptionQuotaAngolare", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Elemento Separativo.
        /// </summary>
        internal static string CaptionRecinzione {
            get {
                return ResourceManager.GetString("CaptionRecinzione", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Rettangolo.
        /// </summary>
        internal static string CaptionRettangolo {
            get {
                return ResourceManager.GetString("CaptionRettangolo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Testo.
        /// </summary>
        internal static string CaptionTesto {
            get {
                return ResourceManager.GetString("CaptionTesto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Zona di Stoccaggio.
        /// </summary>
        internal static string CaptionZonaDiStoccaggio {
            get {
                return ResourceManager.GetString("CaptionZonaDiStoccaggio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Zona di Tiro.
        /// </summary>
        internal static string CaptionZonaDiTiro {
            get {
                return ResourceManager.GetString("CaptionZonaDiTiro", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Colore.
        /// </summary>
        internal static string Colore {
            get {
                return ResourceManager.GetString("Colore", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Colore Giunti.
        /// </summary>
        internal static string ColoreGiunti {
            get {
                return ResourceManager.GetString("ColoreGiunti", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Colore Guaina.
        /// </summary>
        internal static string ColoreGuaina {
            get {
                return ResourceManager.GetString("ColoreGuaina", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Colore Messa a Terra.
        /// </summary>
        internal static string ColoreMessaATerra {
            get {
                return ResourceManager.GetString("ColoreMessaATerra", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Colore Sfondo.
        /// </summary>
        internal static string ColoreSfondo {
            get {
                return ResourceManager.GetString("ColoreSfondo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Colore Testo.
        /// </summary>
        internal static string ColoreTesto {
            get {
                return ResourceManager.GetString("ColoreTesto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Contenuto Testo.
        /// </summary>
        internal static string ContenutoTesto {
            get {
                return ResourceManager.GetString("ContenutoTesto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Descrizione Personalizzata.
        /// </summary>
        internal static string DescrizionePersonalizzata {
            get {
                return ResourceManager.GetString("DescrizionePersonalizzata", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Quota.
        /// </summary>
        internal static string Dimension {
            get {
                return ResourceManager.GetString("Dimension", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Dimensioni.
        /// </summary>
        internal static string Dimensione {
            get {
                return ResourceManager.GetString("Dimensione", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Dimensione Freccia.
        /// </summary>
        internal static string DimensioneFreccia {
            get {
                return ResourceManager.GetString("DimensioneFreccia", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Dimensione Testo.
        /// </summary>
        internal static string DimensioneTesto {
            get {
                return ResourceManager.GetString("DimensioneTesto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Altezza Testo Percorso.
        /// </summary>
        internal static string DimensioneTestoTubazioniGas {
            get {
                return ResourceManager.GetString("DimensioneTestoTubazioniGas", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a DN.
        /// </summary>
        internal static string DN {
            get {
                return ResourceManager.GetString("DN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Entita Tavola.
        /// </summary>
        internal static string EntitaTavola {
            get {
                return ResourceManager.GetString("EntitaTavola", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Etichetta in Legenda.
        /// </summary>
        internal static string EtichettaLegenda {
            get {
                return ResourceManager.GetString("EtichettaLegenda", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Compatibili con AutoCAD|.
        /// </summary>
        internal static string FiltroCADFile {
            get {
                return ResourceManager.GetString("FiltroCADFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a FontFamily.
        /// </summary>
        internal static string FontFamily {
            get {
                return ResourceManager.GetString("FontFamily", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Forma Generica.
        /// </summary>
        internal static string FormaGenerica {
            get {
                return ResourceManager.GetString("FormaGenerica", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Formazione.
        /// </summary>
        internal static string Formazione {
            get {
                return ResourceManager.GetString("Formazione", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Ha Guaina.
        /// </summary>
        internal static string HaGuaina {
            get {
                return ResourceManager.GetString("HaGuaina", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a ID.
        /// </summary>
        internal static string ID {
            get {
                return ResourceManager.GetString("ID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a ID Associato.
        /// </summary>
        internal static string IDAssociato {
            get {
                return ResourceManager.GetString("IDAssociato", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a ID Riferimento Materiale.
        /// </summary>
        internal static string IDRiferimentoMateriale {
            get {
                return ResourceManager.GetString("IDRiferimentoMateriale", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Immagine.
        /// </summary>
        internal static string Image {
            get {
                return ResourceManager.GetString("Image", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Leader.
        /// </summary>
        internal static string Leader {
            get {
                return ResourceManager.GetString("Leader", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Lunghezza Percorsi.
        /// </summary>
        internal static string LunghezzaPercorsi {
            get {
                return ResourceManager.GetString("LunghezzaPercorsi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Manigla Rotazione Rettangolo.
        /// </summary>
        internal static string ManigliaRotazioneRettangolo {
            get {
                return ResourceManager.GetString("ManigliaRotazioneRettangolo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Mostra Giunti.
        /// </summary>
        internal static string MostraGiunti {
            get {
                return ResourceManager.GetString("MostraGiunti", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Mostra Quote.
        /// </summary>
        internal static string MostraQuote {
            get {
                return ResourceManager.GetString("MostraQuote", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Motivo.
        /// </summary>
        internal static string Motivo {
            get {
                return ResourceManager.GetString("Motivo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Nome.
        /// </summary>
        internal static string Nome {
            get {
                return ResourceManager.GetString("Nome", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Praticus_Legenda.
        /// </summary>
        internal static string NomeBloccoLegenda {
            get {
                return ResourceManager.GetString("NomeBloccoLegenda", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Praticus_Prospetto.
        /// </summary>
        internal static string NomeBloccoProspetto {
            get {
                return ResourceManager.GetString("NomeBloccoProspetto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a POSITIONX.
        /// </summary>
        internal static string NomeProprietaBloccoXLegenda {
            get {
                return ResourceManager.GetString("NomeProprietaBloccoXLegenda", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Aggiungi o Crea Riferimenti Predefiniti in Base.
        /// </summary>
        internal static string NuovoMateriale {
            get {
                return ResourceManager.GetString("NuovoMateriale", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Opzioni di visualizzazione.
        /// </summary>
        internal static string OpzioniVisualizzazione {
            get {
                return ResourceManager.GetString("OpzioniVisualizzazione", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a PHI.
        /// </summary>
        internal static string PHI {
            get {
                return ResourceManager.GetString("PHI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Punto di Riferimento.
        /// </summary>
        internal static string PuntoDiRiferimento {
            get {
                return ResourceManager.GetString("PuntoDiRiferimento", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Raggio Giunti.
        /// </summary>
        internal static string RaggioGiunti {
            get {
                return ResourceManager.GetString("RaggioGiunti", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Riempimento.
        /// </summary>
        internal static string Riempimento {
            get {
                return ResourceManager.GetString("Riempimento", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Riferimento.
        /// </summary>
        internal static string Riferimento {
            get {
                return ResourceManager.GetString("Riferimento", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Riferimento Default per Simbolo.
        /// </summary>
        internal static string RiferimentoSimboloDefault {
            get {
                return ResourceManager.GetString("RiferimentoSimboloDefault", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Riferimento Default per Tubazione.
        /// </summary>
        internal static string RiferimentoTubazioneDefault {
            get {
                return ResourceManager.GetString("RiferimentoTubazioneDefault", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Rotazione.
        /// </summary>
        internal static string Rotazione {
            get {
                return ResourceManager.GetString("Rotazione", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Scala.
        /// </summary>
        internal static string Scala {
            get {
                return ResourceManager.GetString("Scala", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Seleziona Materiale Pratica.
        /// </summary>
        internal static string SelezionaMaterialePratica {
            get {
                return ResourceManager.GetString("SelezionaMaterialePratica", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Seleziona.
        /// </summary>
        internal static string Selezionare {
            get {
                return ResourceManager.GetString("Selezionare", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Sfondo PDF.
        /// </summary>
        internal static string SfondoPDF {
            get {
                return ResourceManager.GetString("SfondoPDF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Spessore.
        /// </summary>
        internal static string Spessore {
            get {
                return ResourceManager.GetString("Spessore", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Spessore Guaina.
        /// </summary>
        internal static string SpessoreGuaina {
            get {
                return ResourceManager.GetString("SpessoreGuaina", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Stile.
        /// </summary>
        internal static string Stile {
            get {
                return ResourceManager.GetString("Stile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Stile Guaina.
        /// </summary>
        internal static string StileGuaina {
            get {
                return ResourceManager.GetString("StileGuaina", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Testo.
        /// </summary>
        internal static string Testo {
            get {
                return ResourceManager.GetString("Testo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Tipo Materiale.
        /// </summary>
        internal static string TipoMateriale {
            get {
                return ResourceManager.GetString("TipoMateriale", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Fattore di Zoom.
        /// </summary>
        internal static string ZoomFactor {
            get {
                return ResourceManager.GetString("ZoomFactor", resourceCulture);
            }
        }
    }
}
