/*
 * Enumerations for fire-protection data: sprinkler hazard level, hydrant risk level, water supply,
 * control panel, and network and terminal kinds. The global alias lets any file write
 * EnumsAntincendio.X. Networks save these as integer positions, so inserting or reordering members
 * changes how saved files load.
 */
global using EnumsAntincendio = Praticus.Common.Antincendio.EnumsAntincendio;
namespace Praticus.Common.Antincendio
{
    namespace EnumsAntincendio
    {
        public enum EnumLivelloPericolositaSprinkler
        {
            LH,
            OH,
            HH
        }

        public enum EnumLivelloRischioIdranti
        {
            I,
            II,
            III
        }

        public enum EnumTipoAlimentazione
        {
            Acquedotto,
            GruppoPressurizzazione,
            SerbatorioPressione,
            SerbatoioGravita,
            SorgenteInesauribile
        }

        public enum EnumTipoCentrale
        {
            Analogica,
            Digitale
        }

        public enum EnumTipoRete
        {
            NaspiIdrantiInterna,
            IdrantiEsterna,
            Sprinkler,
            Watermist
        }

        /// <summary>
        /// ReteAntincendio.TipoTerminaleTxt maps these members to Italian labels.
        /// </summary>
        public enum EnumTipoTerminale
        {
            Naspo,
            IdranteInterno,
            IdranteEsternoSoprasuolo,
            IdranteEsternoSottosuolo,
            Sprinkler,
            Nozzle
        }
    }
}
