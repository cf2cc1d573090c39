namespace Praticus.Resources {
    /// <summary>
    ///   Classe di risorse fortemente tipizzata per la ricerca di stringhe localizzate e così via.
    /// </summary>
    // Questa classe è stata generata automaticamente dalla classe StronglyTypedResourceBuilder.
    // tramite uno strumento quale ResGen o Visual Studio.
    // Per aggiungere o rimuovere un membro, modificare il file con estensione ResX ed eseguire nuovamente ResGen
    // con l'opzione /str oppure ricompilare il progetto VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal sealed class FileZendaro {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal FileZendaro() {
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Praticus.Resources.FileZendaro", typeof(FileZendaro).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        internal static string File_Allegati {
            get {
                return ResourceManager.GetString("File_Allegati", resourceCulture);
            }
        }
        internal static string File_CartelloInformativo {
            get {
                return ResourceManager.GetString("File_CartelloInformativo", resourceCulture);
            }
        }
        internal static string File_CertificazioniImpianto {
            get {
                return ResourceManager.GetString("File_CertificazioniImpianto", resourceCulture);
            }
        }
        internal static string File_Dati_Comuni {
            get {
                return ResourceManager.GetString("File_Dati_Comuni", resourceCulture);
            }
        }
        internal static string File_Dati_Comuni_Rimossi {
            get {
                return ResourceManager.GetString("File_Dati_Comuni_Rimossi", resourceCulture);
            }
        }
        internal static string File_Dati_Province {
            get {
                return ResourceManager.GetString("File_Dati_Province", resourceCulture);
            }
        }
        internal static string File_Dati_VariabiliAntenne {
            get {
                return ResourceManager.GetString("File_Dati_VariabiliAntenne", resourceCulture);
            }
        }
        internal static string File_Dati_VariabiliAntincendio {
            get {
                return ResourceManager.GetString("File_Dati_VariabiliAntincendio", resourceCulture);
            }
        }
        internal static string File_Dati_VariabiliApplicazione {
            get {
                return ResourceManager.GetString("File_Dati_VariabiliApplicazione", resourceCulture);
            }
        }
        internal static string File_Dati_VariabiliCancelli {
            get {
                return ResourceManager.GetString("File_Dati_VariabiliCancelli", resourceCulture);
            }
        }
        internal static string File_Dati_VariabiliClimatizzazione {
            get {
                return ResourceManager.GetString("File_Dati_VariabiliClimatizzazione", resourceCulture);
            }
        }
        internal static string File_Dati_VariabiliElettrico {
            get {
                return ResourceManager.GetString("File_Dati_VariabiliElettrico", resourceCulture);
            }
        }
        internal static string File_Dati_VariabiliFotovoltaico {
            get {
                return ResourceManager.GetString("File_Dati_VariabiliFotovoltaico", resourceCulture);
            }
        }
        internal static string File_Dati_VariabiliGAS {
            get {
                return ResourceManager.GetString("File_Dati_VariabiliGAS", resourceCulture);
            }
        }
        internal static string File_Dati_VariabiliIdrosanitario {
            get {
                return ResourceManager.GetString("File_Dati_VariabiliIdrosanitario", resourceCulture);
            }
        }
        internal static string File_Dati_VariabiliRaccoltaR {
            get {
                return ResourceManager.GetString("File_Dati_VariabiliRaccoltaR", resourceCulture);
            }
        }
        internal static string File_Dati_VariabiliSollevamento {
            get {
                return ResourceManager.GetString("File_Dati_VariabiliSollevamento", resourceCulture);
            }
        }
        internal static string File_Dati_VariabiliTermotecnico {
            get {
                return ResourceManager.GetString("File_Dati_VariabiliTermotecnico", resourceCulture);
            }
        }
        internal static string File_Dati_VariabiliVentilazione {
            get {
                return ResourceManager.GetString("File_Dati_VariabiliVentilazione", resourceCulture);
            }
        }
        internal static string File_Disegni_Quadri {
            get {
                return ResourceManager.GetString("File_Disegni_Quadri", resourceCulture);
            }
        }
        internal static string File_Elettrico_Conformita_Quadro {
            get {
                return ResourceManager.GetString("File_Elettrico_Conformita_Quadro", resourceCulture);
            }
        }
        internal static string File_Elettrico_Dati_DatiArchivio {
            get {
                return ResourceManager.GetString("File_Elettrico_Dati_DatiArchivio", resourceCulture);
            }
        }
        internal static string File_Elettrico_Disegni_ImmagineLivello1 {
            get {
                return ResourceManager.GetString("File_Elettrico_Disegni_ImmagineLivello1", resourceCulture);
            }
        }
        internal static string File_Elettrico_Disegni_ImmagineLivello2 {
            get {
                return ResourceManager.GetString("File_Elettrico_Disegni_ImmagineLivello2", resourceCulture);
            }
        }
        internal static string File_Elettrico_Disegni_ImmagineLivello3 {
            get {
                return ResourceManager.GetString("File_Elettrico_Disegni_ImmagineLivello3", resourceCulture);
            }
        }
        internal static string File_Elettrico_Modello_PrestazioneV3 {
            get {
                return ResourceManager.GetString("File_Elettrico_Modello_PrestazioneV3", resourceCulture);
            }
        }
        internal static string File_Elettrico_Modello_TrasmissioneINAIL_4462 {
            get {
                return ResourceManager.GetString("File_Elettrico_Modello_TrasmissioneINAIL_4462", resourceCulture);
            }
        }
        internal static string File_IndiceStampeDocumento {
            get {
                return ResourceManager.GetString("File_IndiceStampeDocumento", resourceCulture);
            }
        }
        internal static string File_LibreriaSimboli {
            get {
                return ResourceManager.GetString("File_LibreriaSimboli", resourceCulture);
            }
        }
        internal static string File_RTF_FoglioAnteprima {
            get {
                return ResourceManager.GetString("File_RTF_FoglioAnteprima", resourceCulture);
            }
        }
        internal static string File_Stampe {
            get {
                return ResourceManager.GetString("File_Stampe", resourceCulture);
            }
        }
        internal static string FileAllegatiHeI {
            get {
                return ResourceManager.GetString("FileAllegatiHeI", resourceCulture);
            }
        }
        internal static string FileAllegatiTecniciObbligatori {
            get {
                return ResourceManager.GetString("FileAllegatiTecniciObbligatori", resourceCulture);
            }
        }
        internal static string FileCartiglioMultilingua {
            get {
                return ResourceManager.GetString("FileCartiglioMultilingua", resourceCulture);
            }
        }
        internal static string FileEmpty {
            get {
                return ResourceManager.GetString("FileEmpty", resourceCulture);
            }
        }
        internal static string FileImmagineModelloBloccato {
            get {
                return ResourceManager.GetString("FileImmagineModelloBloccato", resourceCulture);
            }
        }
        internal static string FileLibreriaCartigli {
            get {
                return ResourceManager.GetString("FileLibreriaCartigli", resourceCulture);
            }
        }
        internal static string FileListaFGas {
            get {
                return ResourceManager.GetString("FileListaFGas", resourceCulture);
            }
        }
        internal static string FileModuloA12 {
            get {
                return ResourceManager.GetString("FileModuloA12", resourceCulture);
            }
        }
        internal static string FileModuloB12 {
            get {
                return ResourceManager.GetString("FileModuloB12", resourceCulture);
            }
        }
        internal static string FileNormativa {
            get {
                return ResourceManager.GetString("FileNormativa", resourceCulture);
            }
        }
        internal static string FileNormativaDM37_08 {
            get {
                return ResourceManager.GetString("FileNormativaDM37_08", resourceCulture);
            }
        }
        internal static string FileNormativaRaccoltaR {
            get {
                return ResourceManager.GetString("FileNormativaRaccoltaR", resourceCulture);
            }
        }
        internal static string FileRTV {
            get {
                return ResourceManager.GetString("FileRTV", resourceCulture);
            }
        }
        internal static string FileWatermarkPicture {
            get {
                return ResourceManager.GetString("FileWatermarkPicture", resourceCulture);
            }
        }
        internal static string Folder_Modelli_RTF {
            get {
                return ResourceManager.GetString("Folder_Modelli_RTF", resourceCulture);
            }
        }
        internal static string Folder_Modelli_XML {
            get {
                return ResourceManager.GetString("Folder_Modelli_XML", resourceCulture);
            }
        }
        internal static string Folder_Modulistica {
            get {
                return ResourceManager.GetString("Folder_Modulistica", resourceCulture);
            }
        }
        internal static string FolderModelliRTFElettrico {
            get {
                return ResourceManager.GetString("FolderModelliRTFElettrico", resourceCulture);
            }
        }
        internal static string FolderModelliRTFTermoIdraulico {
            get {
                return ResourceManager.GetString("FolderModelliRTFTermoIdraulico", resourceCulture);
            }
        }
        internal static string FolderNormativa {
            get {
                return ResourceManager.GetString("FolderNormativa", resourceCulture);
            }
        }
    }
}
