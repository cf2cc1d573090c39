/*
 * Stores and restores application settings, general parameters, technician, company and operator
 * details under keys built from BaseKey and ParametriGeneraliKey. Initialise runs the base setup
 * and then loads application data and general parameters into Global.Core.ApplicationData.
 * Closedown runs the base closedown and then saves the same two groups. The static helpers save or
 * load a Tecnico, an Impresa or a report's operator fields on demand. The load helpers fill the
 * object they are given in place instead of returning a new one.
 */
using A;
using Praticus.Common;
using Praticus.Global;
using Praticus.Common.Termoidraulico.RTV;
using ApplicationInfo = Storage.ApplicationInfo;

namespace Praticus.Biz
{
    public class RegistryManager : BaseRegistryManager
    {
        #region Construction

        public RegistryManager() : base()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Built again on every get as BaseKey, then "Operatore", then a trailing backslash, so it
        /// gives a sub-key under BaseKey.
        /// </summary>
        public static string OperatoreRTVKey
        {
            get { return string.Format("{0}{1}\\", BaseKey, "Operatore"); }
        }

        #endregion

        #region Methods

        /// <summary>
        /// base.Initialise runs before the two loads, which then overwrite the fields of the shared
        /// Global.Core.ApplicationData object.
        /// </summary>
        public override void Initialise(ApplicationInfo baseApplicationInfo, string executablePath)
        {
            base.Initialise(baseApplicationInfo, executablePath);
            LoadApplicationData();
            LoadParametriGenerali();
        }

        /// <summary>
        /// The saves run after base.Closedown, in the same order as the loads in Initialise:
        /// application data first, then general parameters.
        /// </summary>
        public override void Closedown()
        {
            base.Closedown();
            SaveApplicationData();
            SaveParametriGenerali();
        }

        /// <summary>
        /// Unlike LoadTecnico, there is no null check; the object is written under the NodoTecnico
        /// node of ParametriGeneraliKey.
        /// </summary>
        public static void SaveTecnico(Tecnico tecnico)
        {
            My.Registry.WriteSerializableObject(ParametriGeneraliKey, XMLConstants.NodoTecnico, tecnico);
        }

        /// <summary>
        /// A null tecnico is skipped silently. Otherwise the read fills the existing instance, so
        /// callers must pass an already created object.
        /// </summary>
        public static void LoadTecnico(Tecnico tecnico)
        {
            if (tecnico != null)
            {
                My.Registry.ReadSerializableObject(ParametriGeneraliKey, XMLConstants.NodoTecnico, tecnico);
            }
        }

        /// <summary>
        /// Uses the same ParametriGeneraliKey as SaveTecnico, kept apart only by the NodoImpresa
        /// node name.
        /// </summary>
        public static void SaveImpresa(Impresa impresa)
        {
            My.Registry.WriteSerializableObject(ParametriGeneraliKey, XMLConstants.NodoImpresa, impresa);
        }

        /// <summary>
        /// Same in-place pattern as LoadTecnico: null is ignored, and the given instance is filled.
        /// </summary>
        public static void LoadImpresa(Impresa impresa)
        {
            if (impresa != null)
            {
                My.Registry.ReadSerializableObject(ParametriGeneraliKey, XMLConstants.NodoImpresa, impresa);
            }
        }

        private void LoadApplicationData()
        {
            base.LoadApplicationData(Global.Core.ApplicationData);
        }

        private void SaveApplicationData()
        {
            base.SaveApplicationData(Global.Core.ApplicationData);
        }

        /// <summary>
        /// The base class loads the shared parameters first. MaxSimboliRecentiNumber is then read
        /// on its own, passing the value already held as the third argument, the same place where
        /// LoadOperatore passes string.Empty.
        /// </summary>
        private void LoadParametriGenerali()
        {
            base.LoadParametriGenerali(Global.Core.ApplicationData.ParametriGenerali);
            Global.Core.ApplicationData.ParametriGenerali.MaxSimboliRecentiNumber = My.Registry.ReadIntValue(ParametriGeneraliKey, "MaxSimboliRecentiNumber", Praticus.Global.Core.ApplicationData.ParametriGenerali.MaxSimboliRecentiNumber);
        }

        /// <summary>
        /// The value name "MaxSimboliRecentiNumber" must stay identical to the one read in
        /// LoadParametriGenerali, or saved values will not be found.
        /// </summary>
        private void SaveParametriGenerali()
        {
            base.SaveParametriGenerali(Global.Core.ApplicationData.ParametriGenerali);
            My.Registry.WriteIntValue(ParametriGeneraliKey, "MaxSimboliRecentiNumber", Praticus.Global.Core.ApplicationData.ParametriGenerali.MaxSimboliRecentiNumber);
        }

        /// <summary>
        /// Writes twelve SintesiRisultati fields under OperatoreRTVKey. Stored names do not always
        /// match property names (for example TelefonoPortatile holds TelefonoCellulareDitta), so
        /// any rename must be made here and in LoadOperatore. A null rapporto throws at the first
        /// access.
        /// </summary>
        public static void SaveOperatore(RapportoTecnicoVerifica rapporto)
        {
            My.Registry.WriteValue(OperatoreRTVKey, "Cognome", rapporto.SintesiRisultati.CognomeOperatore);
            My.Registry.WriteValue(OperatoreRTVKey, "Nome", rapporto.SintesiRisultati.NomeOperatore);
            My.Registry.WriteValue(OperatoreRTVKey, "CodiceFiscale", rapporto.SintesiRisultati.CodiceFiscaleOperatore);
            My.Registry.WriteValue(OperatoreRTVKey, "RagioneSociale", rapporto.SintesiRisultati.RagioneSocialeDitta);
            My.Registry.WriteValue(OperatoreRTVKey, "PartitaIva", rapporto.SintesiRisultati.PartitaIvaDitta);
            My.Registry.WriteValue(OperatoreRTVKey, "Indirizzo", rapporto.SintesiRisultati.IndirizzoDitta);
            My.Registry.WriteValue(OperatoreRTVKey, "CodiceComune", rapporto.SintesiRisultati.CodiceComuneDitta);
            My.Registry.WriteValue(OperatoreRTVKey, "Provincia", rapporto.SintesiRisultati.ProvinciaDitta);
            My.Registry.WriteValue(OperatoreRTVKey, "Telefono", rapporto.SintesiRisultati.TelefonoDitta);
            My.Registry.WriteValue(OperatoreRTVKey, "TelefonoPortatile", rapporto.SintesiRisultati.TelefonoCellulareDitta);
            My.Registry.WriteValue(OperatoreRTVKey, "NumeroCivico", rapporto.SintesiRisultati.NumeroCivicoDitta);
            My.Registry.WriteValue(OperatoreRTVKey, "Fax", rapporto.SintesiRisultati.FaxDitta);
        }

        /// <summary>
        /// Overwrites all twelve fields, each read with string.Empty as the third argument, using
        /// the same value names SaveOperatore writes.
        /// </summary>
        public static void LoadOperatore(RapportoTecnicoVerifica rapporto)
        {
            rapporto.SintesiRisultati.CognomeOperatore = My.Registry.ReadValue(OperatoreRTVKey, "Cognome", string.Empty);
            rapporto.SintesiRisultati.NomeOperatore = My.Registry.ReadValue(OperatoreRTVKey, "Nome", string.Empty);
            rapporto.SintesiRisultati.CodiceFiscaleOperatore = My.Registry.ReadValue(OperatoreRTVKey, "CodiceFiscale", string.Empty);
            rapporto.SintesiRisultati.RagioneSocialeDitta = My.Registry.ReadValue(OperatoreRTVKey, "RagioneSociale", string.Empty);
            rapporto.SintesiRisultati.PartitaIvaDitta = My.Registry.ReadValue(OperatoreRTVKey, "PartitaIva", string.Empty);
            rapporto.SintesiRisultati.IndirizzoDitta = My.Registry.ReadValue(OperatoreRTVKey, "Indirizzo", string.Empty);
            rapporto.SintesiRisultati.CodiceComuneDitta = My.Registry.ReadValue(OperatoreRTVKey, "CodiceComune", string.Empty);
            rapporto.SintesiRisultati.ProvinciaDitta = My.Registry.ReadValue(OperatoreRTVKey, "Provincia", string.Empty);
            rapporto.SintesiRisultati.TelefonoDitta = My.Registry.ReadValue(OperatoreRTVKey, "Telefono", string.Empty);
            rapporto.SintesiRisultati.TelefonoCellulareDitta = My.Registry.ReadValue(OperatoreRTVKey, "TelefonoPortatile", string.Empty);
            rapporto.SintesiRisultati.NumeroCivicoDitta = My.Registry.ReadValue(OperatoreRTVKey, "NumeroCivico", string.Empty);
            rapporto.SintesiRisultati.FaxDitta = My.Registry.ReadValue(OperatoreRTVKey, "Fax", string.Empty);
        }
        #endregion
    }
}
