using System;
using System.Collections.Generic;

namespace Praticus.Common
{
    /// <summary>
    /// Formalizza il concetto di Gruppo. I gruppi rappresentano i raggruppamenti omogeneo di campi di input, da rappresentare 
    /// quindi all'utente in termini unitari. Si crea così un criterio di aggregazione nello stile "Elemento bilaterale", "Altezza trave" e cosi via.
    /// Ogni gruppo è contraddistinto da una lista di CampiInput. Questi ultimi sono la struttura di memoria configurabile e vicina alla libreria
    /// EdiCAD in termini di corrispondenza.
    /// 
    /// Inoltre estendendo la classe oggetto possiamo scrivere ed interpretare lo stream di input dell'utente come DatoConfiguratore.
    /// </summary>
    public class GruppoInput : DatoConfiguratore
    {
        private string nome = String.Empty;
        protected List<Input> inputs = new List<Input>();
        private string riferimentoNormativo = string.Empty;
        /// <summary>
        /// Ogni nuovo gruppo riceve un GUID; il clone invece lo sovrascrive con quello
        /// dell'originale.
        /// </summary>
        protected string guid = System.Guid.NewGuid().ToString();
        private string labelTab = string.Empty;     //Nome eventuale tab da creare e associare al gruppo
        private bool isGruppoPerReplica = false;
        private bool isGruppoPerReplicaVisibile = false;
        private string nomeBloccoPerReplica = string.Empty;
        private string nomeCampoIteratore = string.Empty;

        public GruppoInput( string nome )
        {
            this.nome = nome;
        }

        //Nome eventuale tab da creare e associare al gruppo
        public string LabelTab
        {
            get { return labelTab; }
            set { labelTab = value; }
        }
        public string RiferimentoNormativo
        {
            get { return riferimentoNormativo; }
            set
            {
                // Un valore null nel setter non è accettato: Equals lo respinge, ma poi lo assegna
                // e il confronto successivo lancerebbe un'eccezione.
                if (!riferimentoNormativo.Equals(value))
                {
                    riferimentoNormativo = value;
                }
            }
        }

        public string Guid
        {
            get { return guid; }
            set { guid = value; }
        }

        public string Nome
        {
            get { return nome; }
            set { nome = value; }
        }

        /// <summary>
        /// Lista dei campi di input specifici per il gruppo
        /// </summary>
        public List<Input> CampiDiInput
        {
            get { return inputs; }
            set { inputs = value; }
        }

        public bool IsGruppoPerReplica
        {
            get => isGruppoPerReplica;
            set => isGruppoPerReplica = value;
        }

        public bool IsGruppoPerReplicaVisibile
        {
            get => isGruppoPerReplicaVisibile;
            set => isGruppoPerReplicaVisibile = value;
        }

        public string NomeCampoIteratore
        {
            get => nomeCampoIteratore;
            set => nomeCampoIteratore = value;
        }

        public string NomeBloccoPerReplica
        {
            get => nomeBloccoPerReplica;
            set => nomeBloccoPerReplica = value;
        }

        public bool IsGruppoVisibile
        {
            // Un gruppo normale è sempre visibile; un gruppo per replica è visibile solo se
            // IsGruppoPerReplicaVisibile è vero.
            get { return !isGruppoPerReplica || ( isGruppoPerReplica && isGruppoPerReplicaVisibile ); }
        }

        #region ICloneable Members

        public override object Clone()
        {
            GruppoInput newGruppo = new GruppoInput( nome );
            newGruppo.RiferimentoNormativo = this.riferimentoNormativo;
            newGruppo.LabelTab = this.labelTab;         //Nome eventuale tab da creare e associare al gruppo

            foreach ( Input inputClone in inputs )
            {
                newGruppo.CampiDiInput.Add( ( Input )inputClone.Clone() );
            }

            // Il GUID è l'identità del gruppo: il clone lo mantiene, così i riferimenti restano
            // validi dopo un annullamento.
            newGruppo.Guid = this.guid;// Non generare mai un nuovo Guid: il clone deve mantenere lo stesso identificativo
            newGruppo.isGruppoPerReplica = isGruppoPerReplica;
            newGruppo.IsGruppoPerReplicaVisibile = isGruppoPerReplicaVisibile;
            newGruppo.NomeBloccoPerReplica = nomeBloccoPerReplica;
            newGruppo.NomeCampoIteratore = nomeCampoIteratore;            
            return newGruppo;
        }
                
        #endregion

        /// <summary>
        /// Azzera il dato di ogni campo, passando false come secondo argomento, a differenza di
        /// Copy che passa true.
        /// </summary>
        public void NullInput()
        {
            foreach ( Input input in inputs )
            {
                input.SetDataElement( null, false );
            }
        }

        /// <summary>
        /// NomeBloccoPerReplica contiene più nomi separati da "|". Per esempio "A|B" ha il blocco
        /// "b" perché il confronto ignora le maiuscole. Non si tolgono spazi, quindi " B" non
        /// corrisponde a "B".
        /// </summary>
        internal bool HaBloccoPerReplica(string nomeBlocco)
        {
            string[] blocchi = nomeBloccoPerReplica.Split('|');
            if (Array.FindIndex(blocchi, its => its.Equals(nomeBlocco, StringComparison.OrdinalIgnoreCase)) != -1) return true;            

            return false;
        }
    }
}
