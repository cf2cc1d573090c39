/*
 * Fills newly constructed form objects with their default checklist content: option lists for the
 * A12 and B12 leak-test forms, the inspection sections of an appliance under verification, and the
 * appliance list and numbered control sections of an RTV report. Each public static method
 * receives a model that already exists. It only appends to that model's collections or assigns
 * section codes and titles, so it expects empty lists and is meant to run once per object; a
 * second call duplicates every entry. The two private factories, CreaApparecchio and CreaVoce,
 * build the list items. Notes for some items come from the ResNoteRTV resource class, looked up in
 * the culture that class holds.
 */
using Praticus.Common.Termoidraulico.RTV;
using Praticus.Common.Termoidraulico;
using System;


namespace Praticus.Biz.Termoidraulico
{
#pragma warning disable CS0618 // Il tipo o il membro è obsoleto
    /// <summary>
    /// Stateless holder of static fill methods. The CS0618 suppression before it silences compiler
    /// warnings for any member used here that is marked [Obsolete], and the matching restore after
    /// the class limits that to this type.
    /// </summary>
    internal sealed class ModulisticaHelper
    {
        /// <summary>
        /// Appends eight reasons for the tightness test and three positive-outcome options to the
        /// A12 form, then attaches test pressure and duration properties to the third outcome
        /// option. Both lists must be non-null, because Add on a null list throws
        /// NullReferenceException.
        /// </summary>
        static public void SetModuloA12Default(ModuloA12 modulo) {
            // The order of these Add calls is the order of the options in the list, so inserting
            // or moving one shifts the position of every later entry, including the indexed one
            // used below.
            modulo.OpzioniProvaTenutaASeguito.Add(new OpzioneModello() {
                Descrizione = "realizzazione di un nuovo impianto"
            });
            modulo.OpzioniProvaTenutaASeguito.Add(new OpzioneModello() {
                Descrizione = "modifica/trasformazione di impianto esistente"
            });
            modulo.OpzioniProvaTenutaASeguito.Add(new OpzioneModello() {
                Descrizione = "richiesta di verifica di tenuta su impianto esistente non modificato"
            });
            modulo.OpzioniProvaTenutaASeguito.Add(new OpzioneModello() { 
                Descrizione = "negata attivazione della fornitura per anomalia riscontrata dal Distributore sull'impianto" 
            });
            modulo.OpzioniProvaTenutaASeguito.Add(new OpzioneModello() {
                Descrizione = "sospensione della fornitura per dispersione di gas rilevata dal servizio di Pronto Intervento"
            });
            modulo.OpzioniProvaTenutaASeguito.Add(new OpzioneModello() {
                Descrizione = "riattivazione della fornitura a seguito di sospensione della stessa richiesta dal cliente finale"
            });
            modulo.OpzioniProvaTenutaASeguito.Add(new OpzioneModello() {
                Descrizione = "sospensione della fornitura per situazione di pericolo"
            });
            modulo.OpzioniProvaTenutaASeguito.Add(new OpzioneModello() {
                Descrizione = "sospensione su disposizione delle Autorità competenti"
            });

            // OpzioniEsitoPositoOttenuto
            modulo.OpzioniEsitoPositoOttenuto.Add(new OpzioneModello() {
                Descrizione = "Verifica della \"tenuta idonea al funzionamento\" senza ulteriori limitazioni (ai sensi della UNI 11137)"
            });
            modulo.OpzioniEsitoPositoOttenuto.Add(new OpzioneModello() {
                Descrizione = "Collaudo positivo dell’impianto ai sensi della norma tecnica applicata di cui al precedente punto a) (UNI 7129-1, UNI 8723, UNI 11528 etc.)"
            });
            // This third outcome option ends in a colon because its details follow as child
            // properties, added right after it.
            modulo.OpzioniEsitoPositoOttenuto.Add(new OpzioneModello() { 
                Descrizione = "assenza di dispersioni (∆P = 0) per impianto con pressione di fornitura > 0,5 bar con le seguenti modalita:" 
            });
            // Index 2 addresses the third entry of OpzioniEsitoPositoOttenuto. That is the
            // 'assenza di dispersioni' option only when the list was empty before this method ran;
            // with two entries already present, it would be the first option added here that
            // receives these properties. Adding or reordering the outcome options above requires
            // updating this index.
            modulo.OpzioniEsitoPositoOttenuto[2].Proprieta.Add(new ProprietaOpzioneModello() { 
                Descrizione="Pressione di prova", Valore="0 bar"
            });
            // Valore holds text with the unit written inside it, here 0 bar and 0 min, rather than
            // a numeric value. The pressure property is added before the duration one, so that is
            // their order in Proprieta.
            modulo.OpzioniEsitoPositoOttenuto[2].Proprieta.Add(new ProprietaOpzioneModello() { 
                Descrizione= "Durata della prova", Valore="0 min" 
            });

        }
        /// <summary>
        /// Builds the B12 option lists the same way as the A12 ones: three positive outcomes, then
        /// four negative outcomes. The last option of each group gets pressure and duration
        /// properties.
        /// </summary>
        static public void SetModuloB12Default(ModuloB12 modulo) {
            // OpzioniEsitoPosito
            modulo.OpzioniEsitoPosito.Add(new OpzioneModello() {
                Descrizione = "\"tenuta idonea al funzionamento\" (UNI 11137)"
            });
            modulo.OpzioniEsitoPosito.Add(new OpzioneModello() {
                Descrizione = "Collaudo positivo dell’impianto ai sensi della norma tecnica applicata ( UNI 7129-1, UNI 8723, UNI 11528 ecc.)"
            });
            modulo.OpzioniEsitoPosito.Add(new OpzioneModello() {
                Descrizione = "assenza di dispersioni (∆P = 0) per impianto con pressione di fornitura > 0,5 bar con le seguenti modalità:"
            });
            // Index 2 is the third positive option only if OpzioniEsitoPosito was empty on entry.
            // The same positional rule as in SetModuloA12Default applies.
            modulo.OpzioniEsitoPosito[2].Proprieta.Add(new ProprietaOpzioneModello() { 
                Descrizione="Pressione di prova", 
                Valore="0 bar" 
            });
            modulo.OpzioniEsitoPosito[2].Proprieta.Add(new ProprietaOpzioneModello() { 
                Descrizione="Durata della prova", 
                Valore="0 min" 
            });
            // OpzioniEsitoNegativo
            modulo.OpzioniEsitoNegativo.Add(new OpzioneModello() {
                Descrizione = "\"tenuta non idonea al funzionamento\" (UNI 11137)"
            });
            modulo.OpzioniEsitoNegativo.Add(new OpzioneModello() {
                Descrizione = "\"tenuta idonea al funzionamento temporaneo\" (UNI 11137)"
            });
            modulo.OpzioniEsitoNegativo.Add(new OpzioneModello() {
                Descrizione = "Collaudo negativo dell’impianto ai sensi della norma tecnica applicata ( UNI 7129-1, UNI 8723, UNI 11528 ecc.)"
            });
            modulo.OpzioniEsitoNegativo.Add(new OpzioneModello() {
                Descrizione = "assenza di tenuta (∆P ≠ 0 oppure Qdisp ≠ 0) per impianto con pressione di fornitura > 0,5 bar con le seguenti modalità:"
            });
            // Index 3 targets the fourth negative option, the 'assenza di tenuta' entry, again
            // assuming the list started empty. The index differs from the positive group because
            // there the detailed option is preceded by two entries, while here it is preceded by
            // three.
            modulo.OpzioniEsitoNegativo[3].Proprieta.Add(new ProprietaOpzioneModello() { 
                Descrizione="Pressione di prova", 
                Valore="0 bar" 
            });
            modulo.OpzioniEsitoNegativo[3].Proprieta.Add(new ProprietaOpzioneModello() { 
                Descrizione="Durata della prova", 
                Valore="0 min" 
            });


        }


        static public void SetDefaultApparecchioAVerifica(ApparecchioAVerifica app) { 
            app.InstallazioneEsterno.CodiceSezione = "2.2.1";
            app.InstallazioneEsterno.DescrizioneSezione = "INSTALLAZIONE ALL'ESTERNO DELL'EDIFICIO";
            // Items are added in display order, so each item's position in VociInSezione matches
            // the last number of its reference.
            app.InstallazioneEsterno.VociInSezione.Add(CreaVoce("2.2.1.1", "Apparecchio adatto", String.Empty, true));
            app.InstallazioneEsterno.VociInSezione.Add(CreaVoce("2.2.1.2", "Apparecchio non adatto", String.Empty, true));

            app.DestinazioneUsoLocale.CodiceSezione = "2.2.1";
            app.DestinazioneUsoLocale.DescrizioneSezione = "CARATTERISTICHE LOCALE INSTALLAZIONE";
            app.DestinazioneUsoLocale.VociInSezione.Add(CreaVoce("2.2.1.3", "Destinazione d'uso del locale", "", false));
            app.DestinazioneUsoLocale.VociInSezione.Add(CreaVoce("2.2.1.4", "Caratteristiche del locale", "", false));

            app.ControlloCollegamentoApparecchi.CodiceSezione = "2.2.3";
            app.ControlloCollegamentoApparecchi.DescrizioneSezione = "CONTROLLO COLLEGAMENTO APPARECCHI";
            app.ControlloCollegamentoApparecchi.VociInSezione.Add(CreaVoce("2.2.3.1", "Tubo rigido in acciaio", "", false));
            app.ControlloCollegamentoApparecchi.VociInSezione.Add(CreaVoce("2.2.3.2", "Tubo rigido in rame", "", false));
            app.ControlloCollegamentoApparecchi.VociInSezione.Add(CreaVoce("2.2.3.3", "Tubo flessibile in acciaio", "", false));
            // Only the rubber flexible hose item carries a note. The note is read from ResNoteRTV
            // at this moment, in the culture set on ResNoteRTV.Culture, or in the current UI
            // culture when that is null. ResourceManager.GetString returns null when the key is
            // not found.
            app.ControlloCollegamentoApparecchi.VociInSezione.Add(CreaVoce("2.2.3.4", "Tubo flessibile in gomma", 
                ResNoteRTV.NotaControlloCollegamentoApparecchi1, false));

        }



        /// <summary>
        /// Fills a verification technical report with twelve numbered appliance types, then the
        /// control sections numbered under 2.1, 2.2 and 2.3, each with its code, title and items in
        /// reference order. Item notes come from ResNoteRTV where a call passes one; otherwise
        /// CreaVoce's default applies. ApparecchiInstallati and every section object must already
        /// exist on rtv; the method never creates them.
        /// </summary>
        static public void SetRTVDefault(RapportoTecnicoVerifica rtv) {


            // progressivo++ passes the current value and then increments. The first appliance
            // therefore receives 1 and the twelfth receives 12, so the identifiers run "1" to
            // "12", each equal to its list position plus one.
            Int32 progressivo = 1;
            rtv.ApparecchiInstallati.Add(CreaApparecchio(progressivo++, "Apparecchi di tipo A"));
            rtv.ApparecchiInstallati.Add(CreaApparecchio(progressivo++, "Piano di cottura con dispositivo di sorveglianza fiamma"));
            rtv.ApparecchiInstallati.Add(CreaApparecchio(progressivo++, "Piano di cottura senza dispositivo di sorveglianza fiamma"));
            rtv.ApparecchiInstallati.Add(CreaApparecchio(progressivo++, "Piano di cottura (con dispositivo di sorveglianza fiamma) e forno a gas"));
            rtv.ApparecchiInstallati.Add(CreaApparecchio(progressivo++, "Piano di cottura (senza dispositivo di sorveglianza fiamma) e forno a gas"));
            rtv.ApparecchiInstallati.Add(CreaApparecchio(progressivo++, "Apparecchi di tipo B"));
            rtv.ApparecchiInstallati.Add(CreaApparecchio(progressivo++, "Apparecchi di tipo C"));
            rtv.ApparecchiInstallati.Add(CreaApparecchio(progressivo++, "Apparecchi di tipo ad effetto decorativo della combustione (ad es. caminetti a gas)"));
            rtv.ApparecchiInstallati.Add(CreaApparecchio(progressivo++, "Lavatrici/Asciugatrici a gas"));
            rtv.ApparecchiInstallati.Add(CreaApparecchio(progressivo++, "Altri apparecchi alimentati a combustibile liquido e/o solido (stufe a kerosene, caminetti a legna/pellets)"));
            // The two '(Altro)' rows, identifiers 11 and 12, are the only ones created with
            // isModificabile true. Their identical text is told apart only by the identifier.
            rtv.ApparecchiInstallati.Add(CreaApparecchio(progressivo++, "(Altro)", true)); // campo modificabile
            rtv.ApparecchiInstallati.Add(CreaApparecchio(progressivo++, "(Altro)", true)); // campo modificabile


            rtv.ControlloDelPercorso.CodiceSezione = "2.1.1";
            rtv.ControlloDelPercorso.DescrizioneSezione = "CONTROLLO DEL PERCORSO";
            rtv.ControlloDelPercorso.VociInSezione.Add(CreaVoce("2.1.1.1", "Tubazioni a vista/ispezionabili all'esterno dell'edificio", "", false));
            rtv.ControlloDelPercorso.VociInSezione.Add(CreaVoce("2.1.1.2", "Tubazioni a vista/ispezionabili all'interno dell'edificio", "", false));
            // The joint and sheath items share NotaControlloPercorso1, and each reads it
            // separately through the resource manager.
            rtv.ControlloDelPercorso.VociInSezione.Add(CreaVoce("2.1.1.3", "Giunzioni", ResNoteRTV.NotaControlloPercorso1));
            rtv.ControlloDelPercorso.VociInSezione.Add(CreaVoce("2.1.1.4", "Guaine", ResNoteRTV.NotaControlloPercorso1));

            rtv.ControlloDeiMateriali.CodiceSezione = "2.1.2";
            rtv.ControlloDeiMateriali.DescrizioneSezione = "CONTROLLO DEI MATERIALI";            
            rtv.ControlloDeiMateriali.VociInSezione.Add(CreaVoce("2.1.2.1", "Tubazioni rigide", "", false));
            rtv.ControlloDeiMateriali.VociInSezione.Add(CreaVoce("2.1.2.2", "Tubazioni flessibili", "", false));
            rtv.ControlloDeiMateriali.VociInSezione.Add(CreaVoce("2.1.2.3", "Raccordi/curve/gomiti", "", false));
            rtv.ControlloDeiMateriali.VociInSezione.Add(CreaVoce("2.1.2.4", "Pezzi speciali", "", false));
            rtv.ControlloDeiMateriali.VociInSezione.Add(CreaVoce("2.1.2.5", "Giunzioni", "", false));
            rtv.ControlloDeiMateriali.VociInSezione.Add(CreaVoce("2.1.2.6", "Rubinetto generale", "", false));
            rtv.ControlloDeiMateriali.VociInSezione.Add(CreaVoce("2.1.2.7", "Punto d'inizio", "", false));
            rtv.ControlloDeiMateriali.VociInSezione.Add(CreaVoce("2.1.2.8", "Presa pressione", "", false));
            rtv.ControlloDeiMateriali.VociInSezione.Add(CreaVoce("2.1.2.9", "Rubinetti di utenza", "", false));
            rtv.ControlloDeiMateriali.VociInSezione.Add(CreaVoce("2.1.2.10", "Tappi ciechi terminali", "", false));

            rtv.ControlloStatoConservazioneMateriali.CodiceSezione = "2.1.3";
            rtv.ControlloStatoConservazioneMateriali.DescrizioneSezione = "CONTROLLO DELLO STATO DI CONSERVAZIONE DEI MATERIALI";
            rtv.ControlloStatoConservazioneMateriali.VociInSezione.Add(CreaVoce("2.1.3.1", "Tubazioni rigide", "", false));
            rtv.ControlloStatoConservazioneMateriali.VociInSezione.Add(CreaVoce("2.1.3.2", "Tubazioni flessibili", "", false));
            rtv.ControlloStatoConservazioneMateriali.VociInSezione.Add(CreaVoce("2.1.3.3", "Raccordi/curve/gomiti", "", false));
            rtv.ControlloStatoConservazioneMateriali.VociInSezione.Add(CreaVoce("2.1.3.4", "Pezzi speciali", "", false));
            rtv.ControlloStatoConservazioneMateriali.VociInSezione.Add(CreaVoce("2.1.3.5", "Accessibilità/manovrabilità rubinetti", "", false));
            rtv.ControlloStatoConservazioneMateriali.VociInSezione.Add(CreaVoce("2.1.3.6", "Giunzioni", "", false));
            rtv.ControlloStatoConservazioneMateriali.VociInSezione.Add(CreaVoce("2.1.3.7", "Tappi ciechi", "", false));
            rtv.ControlloStatoConservazioneMateriali.VociInSezione.Add(CreaVoce("2.1.3.8", "Ancoraggi", "", false));

            rtv.ControlloDellaTenutaImpianto.CodiceSezione = "2.1.4";
            rtv.ControlloDellaTenutaImpianto.DescrizioneSezione = "CONTROLLO DELLA TENUTA DELL'IMPIANTO INTERNO";
            rtv.ControlloDellaTenutaImpianto.VociInSezione.Add(CreaVoce("2.1.4.1", "Impianto interno", "", false));
            
            rtv.ControlloVentilazione.CodiceSezione = "2.2.4";
            rtv.ControlloVentilazione.DescrizioneSezione = "CONTROLLO DELLA VENTILAZIONE";
            // Ventilation is the only section here given a section-level NotaCompilazione, in
            // addition to the item note on 2.2.4.4.
            rtv.ControlloVentilazione.NotaCompilazione = "Non necessaria per apparecchi di tipo C e/o apparecchi di cottura se rispondendi a specifici requisiti prescritti";
            // Calls with only a reference and a text take CreaVoce's default note argument.
            rtv.ControlloVentilazione.VociInSezione.Add(CreaVoce("2.2.4.1", "Ventilazione diretta con apertura"));
            rtv.ControlloVentilazione.VociInSezione.Add(CreaVoce("2.2.4.2", "Ventilazione diretta con condotti"));
            rtv.ControlloVentilazione.VociInSezione.Add(CreaVoce("2.2.4.3", "Ventilazione indiretta"));
            rtv.ControlloVentilazione.VociInSezione.Add(CreaVoce("2.2.4.4", "Controllo strumentale", ResNoteRTV.NotaControlloVentilazione1));

            rtv.ControlloAerazione.CodiceSezione = "2.2.5";
            rtv.ControlloAerazione.DescrizioneSezione = "CONTROLLO DELL'AERAZIONE";
            // The aeration items share three notes: NotaControlloAerazione1 for the direct opening
            // and duct, NotaControlloAerazione2 for room aerability and both hoods, and
            // NotaControlloAerazione3 for the mechanical extractor.
            rtv.ControlloAerazione.VociInSezione.Add(CreaVoce("2.2.5.1", "Apertura di aerazione diretta", ResNoteRTV.NotaControlloAerazione1));
            rtv.ControlloAerazione.VociInSezione.Add(CreaVoce("2.2.5.2", "Condotto di aerazione diretta", ResNoteRTV.NotaControlloAerazione1));
            rtv.ControlloAerazione.VociInSezione.Add(CreaVoce("2.2.5.3", "Aerabilità locale", ResNoteRTV.NotaControlloAerazione2));
            rtv.ControlloAerazione.VociInSezione.Add(CreaVoce("2.2.5.4", "Cappa a tiraggio naturale", ResNoteRTV.NotaControlloAerazione2));
            rtv.ControlloAerazione.VociInSezione.Add(CreaVoce("2.2.5.5", "Cappa a tiraggio forzato", ResNoteRTV.NotaControlloAerazione2));
            rtv.ControlloAerazione.VociInSezione.Add(CreaVoce("2.2.5.6", "Aspiratore meccanico", ResNoteRTV.NotaControlloAerazione3));

            rtv.StatoConservazioneApparecchio.CodiceSezione = "2.2.6";
            rtv.StatoConservazioneApparecchio.DescrizioneSezione = "STATO DI CONSERVAZIONE DELL'APPARECCHIO";
            rtv.StatoConservazioneApparecchio.VociInSezione.Add(CreaVoce("2.2.6.1", "Integrità strutturale"));
            rtv.StatoConservazioneApparecchio.VociInSezione.Add(CreaVoce("2.2.6.2", "Ancoraggio/installazione"));
            rtv.StatoConservazioneApparecchio.VociInSezione.Add(CreaVoce("2.2.6.3", "Dispositivi di accensione/regolazione"));
            rtv.StatoConservazioneApparecchio.VociInSezione.Add(CreaVoce("2.2.6.4", "Segni di degrado/deterioramento"));

            rtv.FunzionamentoApparecchio.CodiceSezione = "2.2.7";
            rtv.FunzionamentoApparecchio.DescrizioneSezione = "FUNZIONAMENTO DELL'APPARECCHIO";
            rtv.FunzionamentoApparecchio.VociInSezione.Add(CreaVoce("2.2.7.1", "Manovrabilità dispositivi accensione/regolazione"));
            rtv.FunzionamentoApparecchio.VociInSezione.Add(CreaVoce("2.2.7.2", "Funzionalità dispositivi sorveglianza di fiamma"));
            rtv.FunzionamentoApparecchio.VociInSezione.Add(CreaVoce("2.2.7.3", "Conform.ne/color.ne fiamma"));

            // Sezione 2.3.1: Materiali per canali/condotti
            rtv.MaterialiPerCanali.CodiceSezione = "2.3.1";
            rtv.MaterialiPerCanali.DescrizioneSezione = "MATERIALI PER CANALI/CONDOTTI";
            rtv.MaterialiPerCanali.VociInSezione.Add(CreaVoce("2.3.1.1", "Resistenza alla temperatura"));
            rtv.MaterialiPerCanali.VociInSezione.Add(CreaVoce("2.3.1.2", "Resistenza meccanica"));
            rtv.MaterialiPerCanali.VociInSezione.Add(CreaVoce("2.3.1.3", "Resistenza alle eventuali condense"));
            rtv.MaterialiPerCanali.VociInSezione.Add(CreaVoce("2.3.1.4", "Tenuta"));

            // Sezione 2.3.2: Compatibilità con i locali d'installazione
            rtv.CompatibilitaLocaliInstallazione.CodiceSezione = "2.3.2";
            rtv.CompatibilitaLocaliInstallazione.DescrizioneSezione = "COMPATIBILITA' CON LOCALI D'INSTALLAZIONE";
            rtv.CompatibilitaLocaliInstallazione.VociInSezione.Add(CreaVoce("2.3.2.1", "Destinazione d'uso del locale"));

            // Sezione 2.3.4: Posizionamento dei terminali
            rtv.PosizionamentoTerminali.CodiceSezione = "2.3.4";
            rtv.PosizionamentoTerminali.DescrizioneSezione = "POSIZIONAMENTO DEI TERMINALI";
            // Each of the two terminal-position items gets its own note,
            // NotaPosizionamentoTerminali1 and NotaPosizionamentoTerminali2.
            rtv.PosizionamentoTerminali.VociInSezione.Add(CreaVoce("2.3.4.1", "Distanze prospetto 4a", ResNoteRTV.NotaPosizionamentoTerminali1));
            rtv.PosizionamentoTerminali.VociInSezione.Add(CreaVoce("2.3.4.2", "Distanze prospetto 4b", ResNoteRTV.NotaPosizionamentoTerminali2));

            // Sezione 2.3.5: Stato di conservazione - sistema di evacuazione
            rtv.StatoConservazioneSistemaEvacuazione.CodiceSezione = "2.3.5";
            rtv.StatoConservazioneSistemaEvacuazione.DescrizioneSezione = "STATO DI CONSERVAZIONE - SISTEMA DI EVACUAZIONE";
            rtv.StatoConservazioneSistemaEvacuazione.VociInSezione.Add(CreaVoce("2.3.5.1", "Fissaggio all'apparecchio"));
            rtv.StatoConservazioneSistemaEvacuazione.VociInSezione.Add(CreaVoce("2.3.5.2", "Fissaggio all'imbocco camino"));
            rtv.StatoConservazioneSistemaEvacuazione.VociInSezione.Add(CreaVoce("2.3.5.3", "Ancoraggio"));
            rtv.StatoConservazioneSistemaEvacuazione.VociInSezione.Add(CreaVoce("2.3.5.4", "Segni di degrado/deterioramento"));
            rtv.StatoConservazioneSistemaEvacuazione.VociInSezione.Add(CreaVoce("2.3.5.5", "Macchie di condensa"));
            rtv.StatoConservazioneSistemaEvacuazione.VociInSezione.Add(CreaVoce("2.3.5.6", "Presenza camera di raccolta"));
            rtv.StatoConservazioneSistemaEvacuazione.VociInSezione.Add(CreaVoce("2.3.5.7", "Tenuta idonea"));

            // Sezione 2.3.6: Compatibilità apparecchi - sistemi di evacuazione
            rtv.CompatibilitaApparecchiEvacuazione.CodiceSezione = "2.3.6";
            rtv.CompatibilitaApparecchiEvacuazione.DescrizioneSezione = "COMPATIBILITA' APPARECCHI - SISTEMI DI EVACUAZIONE";
            rtv.CompatibilitaApparecchiEvacuazione.VociInSezione.Add(CreaVoce("2.3.6.1", "Cappa a tiraggio naturale"));
            rtv.CompatibilitaApparecchiEvacuazione.VociInSezione.Add(CreaVoce("2.3.6.2", "Cappa a tiraggio forzato"));
            rtv.CompatibilitaApparecchiEvacuazione.VociInSezione.Add(CreaVoce("2.3.6.3", "Apparecchio di tipo B a tiraggio naturale"));
            rtv.CompatibilitaApparecchiEvacuazione.VociInSezione.Add(CreaVoce("2.3.6.4", "Apparecchio di tipo B a tiraggio forzato"));
            rtv.CompatibilitaApparecchiEvacuazione.VociInSezione.Add(CreaVoce("2.3.6.5", "Apparecchio di tipo C"));

            // Sezione 2.3.7: Controllo dell'evacuazione
            rtv.ControlloEvacuazione.CodiceSezione = "2.3.7";
            rtv.ControlloEvacuazione.DescrizioneSezione = "CONTROLLO EVACUAZIONE";
            rtv.ControlloEvacuazione.VociInSezione.Add(CreaVoce("2.3.7.1", "Assenza riflusso"));
            rtv.ControlloEvacuazione.VociInSezione.Add(CreaVoce("2.3.7.2", "Valore tiraggio"));

            // Sezione 2.3.8: Controllo del sistema di scarico della condensa
            rtv.ControlloSistemaScaricoCondensa.CodiceSezione = "2.3.8";
            rtv.ControlloSistemaScaricoCondensa.DescrizioneSezione = "CONTROLLO SISTEMA DI SCARICO DELLA CONDENSA";
            rtv.ControlloSistemaScaricoCondensa.VociInSezione.Add(CreaVoce("2.3.8.1", "Materiale"));
            rtv.ControlloSistemaScaricoCondensa.VociInSezione.Add(CreaVoce("2.3.8.2", "Caratteristiche dei sistema di scarico della condensa"));
            rtv.ControlloSistemaScaricoCondensa.VociInSezione.Add(CreaVoce("2.3.8.3", "Funzionalità del sistema di scarico condense"));

            // Apparecchi di tipo B a tiraggio naturale
            rtv.ApparecchiTipoBTiraggioNaturale.DescrizioneSezione = "APPARECCHI DI TIPO B A TIRAGGIO NATURALE";
            rtv.ApparecchiTipoBTiraggioNaturale.CodiceSezione = "2.3.3";
            rtv.ApparecchiTipoBTiraggioNaturale.VociInSezione.Add(CreaVoce("2.3.3.1", "A vista/ispezionabili"));
            rtv.ApparecchiTipoBTiraggioNaturale.VociInSezione.Add(CreaVoce("2.3.3.2", "Ancoraggio"));
            rtv.ApparecchiTipoBTiraggioNaturale.VociInSezione.Add(CreaVoce("2.3.3.3", "Pendenza"));
            rtv.ApparecchiTipoBTiraggioNaturale.VociInSezione.Add(CreaVoce("2.3.3.4", "Sezione"));
            rtv.ApparecchiTipoBTiraggioNaturale.VociInSezione.Add(CreaVoce("2.3.3.5", "Serrande"));

            // Apparecchi di tipo B/C muniti di ventilatore
            rtv.ApparecchiTipoBCVentilatore.DescrizioneSezione = "APPARECCHI DI TIPO B/C MUNITI DI VENTILATORE";
            // Same code as the section above; only the item suffixes tell the two apart.
            rtv.ApparecchiTipoBCVentilatore.CodiceSezione = "2.3.3";
            rtv.ApparecchiTipoBCVentilatore.VociInSezione.Add(CreaVoce("2.3.3.6", "A vista/ispezionabili"));
            rtv.ApparecchiTipoBCVentilatore.VociInSezione.Add(CreaVoce("2.3.3.7", "Ancoraggio"));
            rtv.ApparecchiTipoBCVentilatore.VociInSezione.Add(CreaVoce("2.3.3.8", "Pendenza"));
            rtv.ApparecchiTipoBCVentilatore.VociInSezione.Add(CreaVoce("2.3.3.9", "Sezione"));
            rtv.ApparecchiTipoBCVentilatore.VociInSezione.Add(CreaVoce("2.3.3.10", "Serrande"));
        }

        /// <summary>
        /// Builds one appliance row. The counter becomes its text identifier through ToString, v
        /// becomes the description, and isModificabile, false unless given, is stored as
        /// IsDescrizioneModificabile. No check is made for duplicate identifiers; uniqueness comes
        /// from the caller's increasing counter.
        /// </summary>
        static private ApparecchioRTV CreaApparecchio(Int32 progressivo, string v, bool isModificabile = false) {
            ApparecchioRTV a = new ApparecchioRTV();
            a.Identificativo = progressivo.ToString();
            a.Descrizione = v;
            a.IsDescrizioneModificabile = isModificabile;
            return a;
        }

        /// <summary>
        /// Builds one control item from its dotted reference, the item text and an optional note.
        /// Callers pass "", String.Empty or a ResNoteRTV value as the note, and calls that omit it
        /// get the default.
        /// </summary>
        static private VoceDiControlloRTV CreaVoce(string riferimento, string controllo, string notaCompilazione = "", bool isVoceEsclusiva = false) {

            VoceDiControlloRTV v = new VoceDiControlloRTV() { 
                Riferimento = riferimento,
                Controllo = controllo,
                NotaCompilazione = notaCompilazione                
            };

            // Each call returns a new instance, so items added to different sections never share
            // an object.
            return v;
        }
    }
#pragma warning restore CS0618 // Il tipo o il membro è obsoleto

}
