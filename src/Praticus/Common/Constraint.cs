using System;
using System.Collections.Generic;

namespace Praticus.Common
{
    /// <summary>
    /// Implementa tutti i concetti di Constraint ( vincolo di relazione tra campi di input ).
    /// Un constraint si configura in maniera generica come:
    /// IF ( condizioni di input,controllo, evento )
    ///      { ListaAzioni }
    /// ELSE { altreAzioni }
    /// 
    /// L'elemento vincolante si configura non per specificazione di terna, ma per lista di elementi...
    /// vi possono essere molteplici inputs che soddisfano la condizione.
    /// 
    /// Il problema è quindi quello di soddisfare l'HandledEvent( evento che scatena il vincolo )
    /// configurando un algoritmo che prenda in considerazione la lista di condizioni come un solo
    /// pezzo ed innesti la terna memorizzata in essa nei confronti di tutte le condizioni.
    /// Una volta soddisfatte viene eseguita la ListaAzioni, negli altri casi la ListaElse.
    /// </summary>
    public class Constraint : DatoConfiguratore
    {
        private List<ConstraintCondition> condizioni = new List<ConstraintCondition>();
        private List<ConstraintAction> azioni = new List<ConstraintAction>();        
        private List<ConstraintAction> azioniElse = new List<ConstraintAction>();
        private Enums.TipoEstensioneConstraintInReplica estensioniAzioni = Enums.TipoEstensioneConstraintInReplica.NESSUNA;
        private Enums.TipoEstensioneConstraintInReplica estensioniAzioniElse = Enums.TipoEstensioneConstraintInReplica.NESSUNA;
		private string idVincoloSorgente = String.Empty;

        public Constraint()
        {
        }        

        /// <summary>
        /// Le liste non hanno setter: si modificano solo tramite Add e Remove sull'istanza
        /// esistente.
        /// </summary>
        public List<ConstraintCondition> ListaCondizioni
        {
            get { return condizioni; }
        }

        public List<ConstraintAction> ListaAzioni
        {
            get { return azioni; }
        }        

        public List<ConstraintAction> ListaAzioniElse
        {
            get { return azioniElse; }
        }

        /// <summary>
        /// Esiste un ramo else solo se ci sono azioni else; una lista vuota equivale a nessun else.
        /// </summary>
        public bool HasElse
        {
            get { return azioniElse.Count > 0; }
        }

        public Enums.TipoEstensioneConstraintInReplica EstensioniAzioni
        {
            get => estensioniAzioni;
            set => estensioniAzioni = value;
        }

        public Enums.TipoEstensioneConstraintInReplica EstensioniAzioniElse
        {
            get => estensioniAzioniElse;
            set => estensioniAzioniElse = value;
        }

        public string IdVincoloSorgente
        {
			get => idVincoloSorgente;
			set => idVincoloSorgente = value;
        }


        public void ApplicaNuoviId( List<SwapIds> lista )
        {
            condizioni.ForEach( its=> its.ApplicaNuoviId( lista ) ); 
            azioni.ForEach( its => its.ApplicaNuoviId( lista ) ); 
            azioniElse.ForEach( its => its.ApplicaNuoviId( lista ) ); 
        }

        #region ICloneable Members

        /// <summary>
        /// Implementa il clone del constraint con tutto il suo contenuto. Ogni oggetto qui contenuto viene ri-clonato della libreria di proprietà.
        /// </summary>
        /// <returns></returns>
        public override object Clone()
        {
            // Il clone duplica ogni condizione e ogni azione. Una condizione con una classe base
            // senza Clone lancia un'eccezione.
            Constraint ncostrain = new Constraint();

            foreach ( ConstraintCondition condition in condizioni )
            {
                ncostrain.ListaCondizioni.Add( (ConstraintCondition)condition.Clone() );
            }

            foreach ( ConstraintAction action in azioni )
            {
                ncostrain.ListaAzioni.Add( (ConstraintAction)action.Clone() );
            }

            foreach ( ConstraintAction action in azioniElse )
            {
                ncostrain.ListaAzioniElse.Add( (ConstraintAction)action.Clone() );
            }
            

            ncostrain.EstensioniAzioni = this.EstensioniAzioni;
            ncostrain.EstensioniAzioniElse = this.EstensioniAzioniElse;

            // L'id del vincolo sorgente viene mantenuto, quindi la copia resta riconducibile allo
            // stesso vincolo di origine.
            ncostrain.IdVincoloSorgente = this.IdVincoloSorgente;

            return ncostrain;
        }

        #endregion

        internal string GetIdVincoloSorgente()
        {
            return idVincoloSorgente;
        }
    }
}
