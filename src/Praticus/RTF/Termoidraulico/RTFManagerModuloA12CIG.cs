/*
 * Fills the placeholders of the A12 template with RTF fragments built from a ModuloA12. The
 * constructor points FilePath at that template. SetVariable is then called once per placeholder
 * name: it handles five names itself and passes any other name to the base class. The helpers
 * append to the buffer that SetVariable created. Two of them render option lists as checkbox lines
 * followed by indented property lines, and one renders appliance counts, choosing the tab padding
 * from the length of each label. Each helper casts the shared moduloCIG with as, so a module of
 * another type leads to an exception that SetVariable's catch absorbs.
 */
using Solrozo.Stampa.RTF;
using Praticus;
using Praticus.Biz;
using Praticus.Common;
using Praticus.Common.Termoidraulico;
using Praticus.Global;
using System;
using System.Linq;
using System.Text;

namespace Praticus.RTF.Termoidraulico
{
    public class RTFManagerModuloA12CIG : RTFManagerModuloLineeGuidaCIG12
    {
        public RTFManagerModuloA12CIG(DocManager docManager, CertificazioneImpianto impianto, ModuloLineeGuidaCIG12 moduloA12, StampaDocumento stampaDocumento) : base(docManager, impianto, moduloA12, stampaDocumento)
        {
            FilePath = PathManagerTermoIdraulico.FileModelloModuloA12;
        }

        protected override bool SetVariable(string variable, out StringBuilder buffer)
        {
            bool error = false;
            allowEmptyString = true;
            buffer = new StringBuilder();

            // Upper-casing makes placeholder matching case-insensitive, and the upper-cased name
            // is also what the base class receives.
            variable = variable.ToUpper();

            // If a helper throws, the exception is swallowed here. The buffer then keeps whatever
            // was appended before the throw, and for the five names handled in this class the
            // method still returns false.
            try
            {
                switch (variable)
                {
                    case "OPZIONI_PROVA_TENUTA":
                        ComponiProvaTenuta(buffer);
                        break;
                    case "OPZIONI_ESITO_POSITIVO":
                        ComponiEsitoPositivo(buffer);
                        break;
                    case "PORTATA_TERMICA":
                        // N1 gives one decimal with group separators in the current culture, so
                        // 1234.56 prints as "1,234.6" under en-US and "1.234,6" under it-IT.
                        buffer.Append(((ModuloA12)moduloCIG).PortataTermicaComplessiva.ToString("N1"));
                        break;
                    case "NUMERO_APPARECCHI":
                        buffer.Append(((ModuloA12)moduloCIG).NumeroDiApparecchi.ToString("N0"));
                        break;
                    case "TABELLA_APPARECCHI":
                        ComponiTabellaApparecchi(buffer);
                        break;

                    default:
                        // The base call assigns buffer itself through the out parameter, so the
                        // StringBuilder created above is not what is returned for names not
                        // handled here.
                        error = base.SetVariable(variable, out buffer);
                        break;
                }
            }
            catch
            {
            }
            return error;
        }

        private void ComponiTabellaApparecchi(StringBuilder sb)
        {
            ModuloA12 modulo = moduloCIG as ModuloA12;

            // These are description-length thresholds that set how many tabs follow a label, so
            // that the "n." column lines up.
            int maxDescLen0 = 28;
            int maxDescLen1 = 21;
            int maxDescLen2 = 15;
            int maxDescLen3 = 7;

            // There are five fixed rows, one per standard appliance kind, and they are written
            // even when the count is zero. Each row is an RTF tab, the label, padding tabs, "n."
            // and the count in bold.
            var piano = sb.Append("\\tab Piano cottura" + RTFComposerBase.Tab(4) + "n. " + RTFComposerBase.Bold(modulo.NumeroPianiCottura.ToString()) + RTFComposerBase.Endl);
            var fornoAGas = sb.Append("\\tab Forno a gas" + RTFComposerBase.Tab(4) + "n. " + RTFComposerBase.Bold(modulo.NumeroFornoAGas.ToString()) + RTFComposerBase.Endl);
            var cucinaAGas = sb.Append("\\tab Cucina a gas" + RTFComposerBase.Tab(4) + "n. " + RTFComposerBase.Bold(modulo.NumeroCucinaAGas.ToString()) + RTFComposerBase.Endl);
            // This label is longer than the others, so it gets two padding tabs instead of four to
            // reach the same column.
            var caldaiaRA = sb.Append("\\tab Caldaia riscaldamento/ACS" + RTFComposerBase.Tab(2) + "n. " + RTFComposerBase.Bold(modulo.NumeroCaldaiaACS.ToString()) + RTFComposerBase.Endl);
            var scaldaAcqua = sb.Append("\\tab Scalda acqua" + RTFComposerBase.Tab(4) + "n. " + RTFComposerBase.Bold(modulo.NumeroScaldaAcqua.ToString()) + RTFComposerBase.Endl);

            // Extra appliances follow the fixed rows in list order, each with padding worked out
            // from its own description.
            foreach (ApparecchioModuloCIG12 apparecchio in modulo.ApparecchiAltri)
            {
                string tabs = RTFComposerBase.Tab(5).ToString();

                // With 5 tabs as the default, the ranges are: up to 7 characters gets 5, 8–15 gets
                // 4, 16–21 gets 3, 22–28 gets 2, and over 28 gets a single tab. For example,
                // "Stufa a gas" (11 characters) gets 4 tabs. A null Descrizione throws here.
                if (apparecchio.Descrizione.Length > maxDescLen3 && apparecchio.Descrizione.Length <= maxDescLen2)
                {
                    tabs = RTFComposerBase.Tab(4).ToString();
                }
                else if (apparecchio.Descrizione.Length > maxDescLen2 && apparecchio.Descrizione.Length <= maxDescLen1)
                {
                    tabs = RTFComposerBase.Tab(3).ToString();
                }
                else if (apparecchio.Descrizione.Length > maxDescLen1 && apparecchio.Descrizione.Length <= maxDescLen0)
                {
                    tabs = RTFComposerBase.Tab(2).ToString();
                }
                else if (apparecchio.Descrizione.Length > maxDescLen0)
                {
                    // Past 28 characters no padding can reach the column, so one tab is written
                    // simply to separate the label from the count.
                    tabs = "\\tab ";
                }

                var altri = sb.Append("\\tab " + apparecchio.Descrizione + tabs + "n. " + RTFComposerBase.Bold(apparecchio.Numero.ToString()) + RTFComposerBase.Endl);
            }
        }

        /// <summary>
        /// Writes each option as a checkbox line, then one indented "label: value" line per
        /// property. The value is bold for selected options and blank for unselected ones.
        /// </summary>
        private void ComponiEsitoPositivo(StringBuilder sb)
        {
            ModuloA12 modulo = moduloCIG as ModuloA12;

            foreach (OpzioneModello opzione in modulo.OpzioniEsitoPositoOttenuto)
            {
                StringBuilder tmp = sb.AppendFormat("{0} {1}{2}", WriteCheck(opzione.Selezionato), opzione.Descrizione, RTFComposerBase.Endl);

                if (opzione.Selezionato)
                {
                    foreach (ProprietaOpzioneModello prop in opzione.Proprieta)
                    {
                        tmp = sb.AppendFormat("{0}{1}: {2}{3}{4}", "\\tab ", prop.Descrizione, RTFComposerBase.Tab(1), RTFComposerBase.Bold(prop.Valore), RTFComposerBase.Endl);
                    }
                }
                else
                {
                    foreach (ProprietaOpzioneModello prop in opzione.Proprieta)
                    {
                        // Unselected options still list their property labels with an empty value,
                        // so the printed form shows the same lines whichever option is chosen.
                        tmp = sb.AppendFormat("{0}{1}: {2}{3}{4}", "\\tab ", prop.Descrizione, RTFComposerBase.Tab(1), string.Empty, RTFComposerBase.Endl);
                    }
                }
            }
        }

        /// <summary>
        /// This has the same structure as ComponiEsitoPositivo, except that property lines have no
        /// colon and no Tab(1) before the value, which comes straight after the label and a space.
        /// </summary>
        private void ComponiProvaTenuta(StringBuilder sb)
        {
            ModuloA12 modulo = moduloCIG as ModuloA12;

            foreach (OpzioneModello opzione in modulo.OpzioniProvaTenutaASeguito)
            {
                StringBuilder tmp = sb.AppendFormat("{0} {1}{2}", WriteCheck(opzione.Selezionato), opzione.Descrizione, RTFComposerBase.Endl);

                if (opzione.Selezionato)
                {
                    foreach (ProprietaOpzioneModello prop in opzione.Proprieta)
                    {
                        tmp = sb.AppendFormat("{0}{1} {2}{3}", "\\tab ", prop.Descrizione, RTFComposerBase.Bold(prop.Valore), RTFComposerBase.Endl);
                    }
                }
                else
                {
                    foreach (ProprietaOpzioneModello prop in opzione.Proprieta)
                    {
                        tmp = sb.AppendFormat("{0}{1} {2}{3}", "\\tab ", prop.Descrizione, string.Empty, RTFComposerBase.Endl);
                    }
                }
            }
        }
    }
}
