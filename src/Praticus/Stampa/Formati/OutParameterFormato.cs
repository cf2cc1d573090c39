/*
 * Holds geometry about a sheet format (a base point, reference sizes, start and end offsets and
 * reserved spaces) together with the format's insert and block name. It has no logic: each
 * property reads or writes its backing field directly, with no checks and no derived values.
 */
using VectorDraw.Geometry;
using VectorDraw.Professional.vdFigures;

namespace Praticus.Stampa.Formati
{
    public class OutParameterFormato
    {
        #region Attributi privati
        /// <summary>
        /// Until set, the point and the insert are null, every number is 0 and the block name is an
        /// empty string, so a caller cannot tell an unset number from a real 0.
        /// </summary>
        private gPoint basePoint = null;
        private double altezzaRiferimento = 0;
        private double larghezzaRiferimento = 0;
        private double dyInizialeRiferimento = 0;
        private double dyFinaleRiferimento = 0;
        private double dxInizialeRiferimento = 0;
        private double dxFinaleRiferimento = 0;
        private double spazioOrizzontaleLegenda = 0;
        private double spazioVerticaleCartiglio = 0;
        private double spazioOrizzontaleCartiglio = 0;
        private vdInsert insertFormato = null;       
        private string nomeBloccoFormato = string.Empty;
        #endregion

        public OutParameterFormato ()
        {}

        #region Property

        public gPoint BasePoint
        {
            get { return basePoint;}
            set { basePoint = value;}
        }

        public double AltezzaRiferimento
        {
            get { return altezzaRiferimento;}
            set { altezzaRiferimento = value;}
        }

        public double LarghezzaRiferimento
        {
            get { return larghezzaRiferimento; }
            set { larghezzaRiferimento = value; }
        }

        public double DyInizialeRiferimento
        {
            get { return dyInizialeRiferimento; }
            set { dyInizialeRiferimento = value; }
        }

        public double DyFinaleRiferimento
        {
            get { return dyFinaleRiferimento; }
            set { dyFinaleRiferimento = value; }
        }

        public double DxInizialeRiferimento
        {
            get { return dxInizialeRiferimento; }
            set { dxInizialeRiferimento = value; }
        }

        public double DxFinaleRiferimento
        {
            get { return dxFinaleRiferimento; }
            set { dxFinaleRiferimento = value; }
        }

        public double SpazioOrizzontaleLegenda
        {
            get { return spazioOrizzontaleLegenda; }
            set { spazioOrizzontaleLegenda = value; }
        }

        public double SpazioVerticaleCartiglio
        {
            get { return spazioVerticaleCartiglio; }
            set { spazioVerticaleCartiglio = value; }
        }

        public double SpazioOrizzontaleCartiglio
        {
            get { return spazioOrizzontaleCartiglio; }
            set { spazioOrizzontaleCartiglio = value; }
        }

        /// <summary>
        /// The insert is stored exactly as given; this class neither creates it nor adds it to a
        /// document.
        /// </summary>
        public vdInsert InsertFormato
        {
            get { return insertFormato; }
            set { insertFormato = value; }
        }

        public string NomeBloccoFormato
        {
            get { return nomeBloccoFormato; }
            set { nomeBloccoFormato = value; }
        }

        #endregion
    }
}
