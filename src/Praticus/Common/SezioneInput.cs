using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Praticus.Common
{
    /// <summary>
    /// Formalizza il concetto di Sezione all’interno delle Attività esulcian sui Quadri.
    /// Una Sezione os caratterizza in quanto:
    /// 1. ha un Nome
    /// 2. ha un HELP in formato HTML
    /// 3. è un container di gruppi.
    /// 
    /// Un Gruppo è un container di Campi di input. In modo gerarchico, raccoglie tutti i campi di input 
    /// di una Attività. Ciascuna Sezione in esecuzione sarà caratterizzata nel Quadro da una specifica xtratatabcontrolpage,
    /// mentre ciascun gruppo definito al suo interno sarà caratterizzato da un gruppocontrol.
    /// 
    /// </summary>
    public class SezioneInput : DatoConfiguratore
    {
        /// <summary>
        /// Tipi di sezione speciale; Generica (0) è il valore di default, quindi una sezione non
        /// configurata non attiva alcuna gestione speciale.
        /// </summary>
        public enum TipoSpecialeSezioneInput
        {
            Generica = 0,
            MaterialiUtilizzati,
            RelazioneTipologica,
            CaratteristicheTecniche,
            DatiAllegatiCIG,
            DatiAllegatiAEEG,
            BandaUltraLarga,
        }


        /// <summary>
        /// Nome della sezione
        /// </summary>
        protected string nomeSezione = String.Empty;

        /// <summary>
        /// Testo dell'help ( archiviato in RTF )
        /// </summary>
        protected string rtfHelp = String.Empty;

        /// <summary>
        /// Lista dei gruppi di input contenuti nella sezione
        /// </summary>
        protected List<GruppoInput> listaGruppi = new List<GruppoInput>();
        private string messaggioSeGruppiNonVisibili = string.Empty;
        /// <summary>
        /// Riferimento al controllo visivo associato alla sezione; il Clone non lo copia, per cui
        /// una sezione clonata parte sempre senza controllo.
        /// </summary>
        private Control control = null;
        private TipoSpecialeSezioneInput tipoSpeciale = TipoSpecialeSezioneInput.Generica;

        /// <summary>
        /// Costruttore di default
        /// </summary>
        public SezioneInput()
        {
        }
        
        /// <summary>
        /// Costruttore
        /// </summary>
        /// <param name="nome">Nome Sezione</param>
        public SezioneInput( string nome )
        {
            nomeSezione = nome;
        }
        /// <summary>
        /// Nome della Sezione
        /// </summary>
        public string NomeSezione
        {
            get { return nomeSezione; }
            set { nomeSezione = value; }
        }

        /// <summary>
        /// Help in formato RTF
        /// </summary>
        public string HelpRTF
        {
            get { return rtfHelp; }
            set { rtfHelp = value; }
        }

        /// <summary>
        /// Lista dei Gruppi di una Sezione
        /// </summary>
        public List<GruppoInput> Gruppi
        {
            get { return listaGruppi; }
            set { listaGruppi = value; }
        }

        /// <summary>
        /// Check se la sezione è una di quelle speciali previste
        /// </summary>
        public bool MaterialiUtilizzati
        {
            get { return tipoSpeciale == TipoSpecialeSezioneInput.MaterialiUtilizzati; }
        }

        /// <summary>
        /// Check se la sezione è una di quelle speciali previste
        /// </summary>
        public bool DatiAllegatiCIG
        {
            get { return tipoSpeciale == TipoSpecialeSezioneInput.DatiAllegatiCIG; }
        }

        /// <summary>
        /// Check se la sezione è una di quelle speciali previste
        /// </summary>
        public bool DatiAllegatiAEEG
        {
            get { return tipoSpeciale == TipoSpecialeSezioneInput.DatiAllegatiAEEG; }
        }

        /// <summary>
        /// Check se la sezione è una di quelle speciali previste
        /// </summary>
        public bool IsRelazioneTipologica
        {
            get { return tipoSpeciale == TipoSpecialeSezioneInput.RelazioneTipologica; }
        }


        /// <summary>
        /// Check se la sezione è una di quelle speciali previste
        /// </summary>
        public bool IsCaratteristicheTecniche
        {
            get { return tipoSpeciale == TipoSpecialeSezioneInput.CaratteristicheTecniche; }
        }


        public Control Control
        {
            get => control;
            set => control = value;
        }

        public string MessaggioSeGruppiNonVisibili
        {
            get => messaggioSeGruppiNonVisibili;
            set => messaggioSeGruppiNonVisibili = value;
        }

        public TipoSpecialeSezioneInput TipoSpeciale
        {
            get => tipoSpeciale;
            set => tipoSpeciale = value;
        }

        /// <summary>
        /// Implementa il clone di tutta la sezione, dei gruppi e dei campi al suo interno.
        /// E’ necessario clonare le strutture che non vanno modificate 'a vita', altrimenti
        /// non sarà possibile annullare
        /// </summary>
        /// <returns></returns>
        public override object Clone()
        {
            // Il clone copia nome, help, tipo speciale e messaggio, ma non Control: la copia non
            // resta legata all'interfaccia della sezione di partenza.
            SezioneInput newObj = new SezioneInput
            {
                NomeSezione = nomeSezione,
                rtfHelp = rtfHelp,
                TipoSpeciale = TipoSpeciale,
                MessaggioSeGruppiNonVisibili = MessaggioSeGruppiNonVisibili
            };

            // Ogni gruppo viene clonato a sua volta, così annullare una modifica non tocca i
            // gruppi dell'originale.
            foreach ( GruppoInput grp in listaGruppi )
            {
                newObj.Gruppi.Add( (GruppoInput) grp.Clone() );
            }

            return newObj;
        }


        /// <summary>
        /// Sostituzione del metodo Clone() e della getSezioneFromAttivita().
        /// Va in itterazione fra le sezioni dei campi dati tra la SezioneInput passata
        /// come argomento e la sua copia locale: la struttura dei Quadri attualmente in uso.
        /// Il concetto di sostituzione non ha senso dal nostro punto di vista se non si prende in 
        /// considerazione tutta la gerarchia: i quadri, che ne sono un valore aggiunto, devono 
        /// continuare a "visualizzare" senza alcuna obiezione i cambiamenti che avvengono a livello di dati.            
        /// </summary>
        /// <param name="categoriaDatiBackup"></param>
        public void Copy(SezioneInput categoriaDatiBackup)
        {
            // Copy non ricrea la struttura: aggiorna sul posto i campi esistenti, così i controlli
            // già collegati a questi oggetti vedono i nuovi valori.
            TipoSpeciale = categoriaDatiBackup.TipoSpeciale;
            // Gruppi e campi si abbinano per indice, quindi la sezione di backup deve avere almeno
            // gli stessi gruppi e, in ciascuno, gli stessi campi nello stesso ordine; altrimenti
            // l'indicizzazione lancia ArgumentOutOfRangeException.
            for (int i = 0; i < Gruppi.Count; i++)
            {
                for (int j = 0; j < Gruppi[i].CampiDiInput.Count; j++)
                {
                    // Prima si copia il dato, poi lo stato, perché lo stato copiato dal backup
                    // deve restare quello finale.
                    Gruppi[i].CampiDiInput[j].SetDataElement(categoriaDatiBackup.Gruppi[i].CampiDiInput[j].GetDataElement(), true);

                    Gruppi[i].CampiDiInput[j].SetState(categoriaDatiBackup.Gruppi[i].CampiDiInput[j].State);
                }
            }
        }



        
        /// <summary>
        /// Metodo che cerca un campo di input per nome all'interno della Sezione
        /// </summary>
        /// <param name="inputName"></param>
        /// <returns>Input</returns>
        internal Input FindInput( string inputName )
        {
            // Restituisce il primo campo trovato, scorrendo i gruppi in ordine; con nomi duplicati
            // vince il gruppo che viene prima. Se non trova nulla restituisce null.
            Input campo = null;
            foreach ( GruppoInput gr in Gruppi )
            {
                // Il confronto del nome non distingue maiuscole e minuscole: "Altezza" e "ALTEZZA"
                // indicano lo stesso campo.
                campo = gr.CampiDiInput.Find( x => x.Name.Equals( inputName, StringComparison.OrdinalIgnoreCase ) );
                if ( campo != null ) return campo;
            }
            return campo;
        }

        /// <summary>
        /// Raccoglie da tutti i gruppi i campi che hanno lo stesso IdCampoRiferimentoSeReplica; se
        /// nessuno corrisponde restituisce una lista vuota, mai null.
        /// </summary>
        internal IEnumerable<Input> GetInputGemelli( string idCampoRiferimentoSeReplica )
        {
            List<Input> listaInput = new List<Input>();

            foreach (GruppoInput gr  in Gruppi)
            {
                listaInput.AddRange( gr.CampiDiInput.FindAll( its=> its.IdCampoRiferimentoSeReplica  == idCampoRiferimentoSeReplica ));
            }

            return listaInput;
        }

        /// <summary>
        /// Vero se almeno un gruppo contiene un campo di tipo InputInteroXGruppi.
        /// </summary>
        internal bool HaCampiDiInputPerGruppiPerReplica()
        {
            return Gruppi.Find(grp => grp.CampiDiInput.Find(inp => inp as InputInteroXGruppi != null) != null) != null;
        }
    }

}
