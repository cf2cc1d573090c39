namespace Praticus.Common
{
    /// <summary>
    /// Descrizione: Questa classe definisce una sorta di combobox "interno" da attribuire ad una determinata variabile al fine
    /// di definire meglio una serie di termini utilizzabili all'interno dei documenti oppure all'interno dell'applicazione.
    /// 
    /// La classe ha quindi un enumeratore che può essere facilmente integrato con nuove voci e in questo caso verranno gestite in automatico.
    /// </summary>
    public class Tipologia
    {
        /// <summary>
        /// Values from 1 onward are implicit, so inserting a member mid-list shifts every later
        /// number and the Tip_ resource key derived from it; append new members at the end.
        /// </summary>
        public enum EnumTipologia : int
        { DaSelezionare = -1,
            //
            // Definisce l'impianto di tipo distribuzione del gas
            //
            ImpiantoDistribuzioneGas = 0,
            //
            // Definisce l'impianto di tipo utilizzazione del gas
            //
            ImpiantoUtilizzazioneGas = 1, TubiFlessibili, TubiAcciaio,
            // Quadro XG riquadro F
            Installati, NonInstallati,
            // Quadro XG
            NuovoImpianto,
            //
            // Definisce il tipo come Trasformazione
            //
            Trasformazione,
            //
            // Definisce il tipo come ampliamento
            //
            Ampliamento,
            //
            // Definisce il tipo come Manutenzione Straordinaria
            //
            ManutenzioneStraordinaria,
            //
            // Definisce il tipo come Altro
            //
            Altro,
            // Definisce la dotazione/normadotazione come modulo
            ApparecchiComponenti,
            // Definisce la dotazione/normadotazione come modulo
            TipoTubazione,
            // Definisce la dotazione/normadotazione come modulo
            PezziSpeciali,
            //
            // Definisce la tipologia di canna fumaria collettiva
            //
            CannaFumariaCollettiva,
            //
            // Definisce la tipologia di canna fumaria collettiva ramificata
            //
            CannaFumariaCollettivaRamificata,
            //
            // Definisce la canna fumaria di tipo singola
            //
            CannaFumariaSingola,
            //
            // Definisce la tipologia apertura aerazione
            //
            Aerazione,
            CannaFumaria,
            // Definisce il tipo di impianto antincendio
            ImpiantoAntincendio,

            /// <summary>
            /// Definisce il tipo di impianto come Rivelatori Gas (ex order by deprecato) almeno permette differenziare l'analisi della normativa in base al tipo di impianto corrente
            /// e non attraverso la visualizzazione del tipo dotazione a video
            /// </summary>
            ImpiantoRivelatoriGas,
            ImpiantoRivelatoriFumoECalore,


            // Definisce il tipo di impianto come elettrico
            ImpiantoElettrico,

            // Definisce la dotazione/normaDotazione come modulo.
            ConduttoriCavi,
        };

        private int id;

        public Tipologia()
        {

        }

        public int ID
        {
            get { return id; }
            set { id = value; }
        }

        public string Descrizione
        {
            get
            {
                // The description comes from the Tip_{id} resource, e.g. id 8 reads "Tip_8";
                // DaSelezionare gives an empty string and an id with no resource gives whatever
                // the resource manager returns for a missing key.
                if (id != (int)EnumTipologia.DaSelezionare)
                    return ResTipologie.ResourceManager.GetString(string.Format("Tip_{0}", id));
                else
                    return string.Empty;
            }
        }
    }
}
