/*
 * Fills the placeholders of the B12 template from a ModuloB12. The constructor sets FilePath to
 * that template. SetVariable then resolves one placeholder name per call: it writes checkboxes for
 * the outcome and installation-type names, writes option lists for the two test-result names, and
 * passes any other name to the base class. Both outcome lists print each option as a checkbox line
 * followed by its property lines, with values shown in bold only for selected options.
 */
using Solrozo.Stampa.RTF;
using Praticus;
using Praticus.Biz;
using Praticus.Common;
using Praticus.Common.Termoidraulico;
using Praticus.Global;
using System;
using System.Text;

namespace Praticus.RTF.Termoidraulico
{
    public class RTFManagerModuloB12CIG : RTFManagerModuloLineeGuidaCIG12
    {
        public RTFManagerModuloB12CIG(DocManager docManager, CertificazioneImpianto impianto, ModuloLineeGuidaCIG12 modulo, StampaDocumento stampaDocumento) : base(docManager, impianto, modulo, stampaDocumento)
        {
            FilePath = PathManagerTermoIdraulico.FileModelloModuloB12;
        }

        protected override bool SetVariable(string variable, out StringBuilder buffer)
        {
            // error starts as true, and each case clears it only after its write returns. If a
            // write throws, the swallowed exception leaves true as the result.
            bool error = true;
            allowEmptyString = true;
            buffer = new StringBuilder();

            // Upper-casing lets template placeholders match in any letter case, and the base class
            // receives the upper-cased name.
            variable = variable.ToUpper();

            // The cast happens once, before the switch. If moduloCIG is not a ModuloB12, modulo is
            // null and any case that uses it throws inside the try.
            ModuloB12 modulo = moduloCIG as ModuloB12;
            try
            {
                switch (variable)
                {

                    case "EPOSITIVO":
                        WriteCheck(buffer, modulo.IsEsitoPositivo());
                        error = false;
                        break;
                    case "ENEGATIVO":
                        WriteCheck(buffer, modulo.IsEsitoNegativo());
                        error = false;
                        break;
                    case "PROVE_ESITO_POSITIVO":
                        ComponiProveEsitoPositivo(buffer);
                        error = false;
                        break;
                    case "PROVE_ESITO_NEGATIVO":
                        ComponiProveEsitoNegativo(buffer);
                        error = false;
                        break;
                    // string.Equals is an ordinal, case-sensitive comparison, so "Nuovo" would not
                    // tick N. A null TipologiaImpianto throws and makes the method return true.
                    case "N":
                        WriteCheck(buffer, modulo.TipologiaImpianto.Equals("nuovo"));
                        error = false;
                        break;
                    case "M":
                        WriteCheck(buffer, modulo.TipologiaImpianto.Equals("modificato"));
                        error = false;
                        break;
                    case "T":
                        WriteCheck(buffer, modulo.TipologiaImpianto.Equals("trasformato"));
                        error = false;
                        break;
                    case "NM":
                        // Because matching is exact, "non modificato" ticks only NM and not M,
                        // even though it contains "modificato".
                        WriteCheck(buffer, modulo.TipologiaImpianto.Equals("non modificato"));
                        error = false;
                        break;

                    default:
                        // For names not listed above, both buffer and the result come from the
                        // base implementation.
                        error = base.SetVariable(variable, out buffer);
                        break;
                }
            }
            catch
            {
            }
            return error;
        }

        private void ComponiProveEsitoPositivo(StringBuilder sb)
        {
            ModuloB12 modulo = moduloCIG as ModuloB12;

            // Options are written in list order. Each option line is the checkbox, a space, the
            // description, then a line end.
            foreach (OpzioneModello opzione in modulo.OpzioniEsitoPosito)
            {
                StringBuilder tmp = sb.AppendFormat("{0} {1}{2}", WriteCheck(opzione.Selezionato), opzione.Descrizione, RTFComposerBase.Endl);

                if (opzione.Selezionato)
                {
                    foreach (ProprietaOpzioneModello prop in opzione.Proprieta)
                    {
                        // The property value is placed after a single Tab(1) and printed in bold,
                        // because this option is the one selected.
                        tmp = sb.AppendFormat("{0}{1}: {2}{3}{4}", "\\tab ", prop.Descrizione, RTFComposerBase.Tab(1), RTFComposerBase.Bold(prop.Valore), RTFComposerBase.Endl);
                    }
                }
                else
                {
                    foreach (ProprietaOpzioneModello prop in opzione.Proprieta)
                    {
                        // Unselected options keep their "label:" lines with no value, so the
                        // layout does not change with the selection.
                        tmp = sb.AppendFormat("{0}{1}: {2}{3}{4}", "\\tab ", prop.Descrizione, RTFComposerBase.Tab(1), string.Empty, RTFComposerBase.Endl);
                    }
                }
            }
        }

        private void ComponiProveEsitoNegativo(StringBuilder sb)
        {
            ModuloB12 modulo = moduloCIG as ModuloB12;

            foreach (OpzioneModello opzione in modulo.OpzioniEsitoNegativo)
            {
                StringBuilder tmp = sb.AppendFormat("{0} {1}{2}", WriteCheck(opzione.Selezionato), opzione.Descrizione, RTFComposerBase.Endl);

                if (opzione.Selezionato)
                {
                    foreach (ProprietaOpzioneModello prop in opzione.Proprieta)
                    {
                        // Unlike the positive list, this one separates label and value with a
                        // literal RTF tab control rather than Tab(1).
                        tmp = sb.AppendFormat("{0}{1}: {2}{3}{4}", "\\tab ", prop.Descrizione, "\\tab ", RTFComposerBase.Bold(prop.Valore), RTFComposerBase.Endl);
                    }
                }
                else
                {
                    foreach (ProprietaOpzioneModello prop in opzione.Proprieta)
                    {
                        // This keeps the same empty-value layout for unselected negative-outcome
                        // options.
                        tmp = sb.AppendFormat("{0}{1}: {2}{3}{4}", "\\tab ", prop.Descrizione, "\\tab ", string.Empty, RTFComposerBase.Endl);
                    }
                }
            }
        }
    }
}
