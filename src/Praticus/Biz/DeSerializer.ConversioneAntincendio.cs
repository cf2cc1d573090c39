/*
 * Copies the values a user entered in one input section into the fire-protection technical
 * characteristics of a certification. Each input is looked up by key and cast with `as` to the
 * expected input type, so a missing key or an input of another type skips that block and leaves
 * the target field as it was. Combo boxes carry the chosen option as a string index that maps to
 * an enum value. Decimals, integers, text and lists are copied across, and table rows build zones
 * and the rooms inside them. Zone tables are read before their room tables because rooms attach to
 * zones by name. For two certification types, the section's groups are cleared at the very end,
 * after every read is done.
 */
using System;
using System.Linq;
using Praticus.Common.DataElements;
using Praticus.Common;
using Praticus.Common.Antincendio;
using Praticus.Common.Antincendio.EnumsAntincendio;
using Praticus.Common.Enums;
using System.ComponentModel.DataAnnotations;

namespace Praticus.Biz
{
    public partial class DeSerializer
    {
        /// <summary>
        /// Fills ctAntincendio in place from cat. impianto is consulted only at the end, to decide
        /// whether the section's groups are emptied. Blocks run from top to bottom, and where two
        /// inputs write the same field, the later one wins when both have data.
        /// </summary>
        private static void ConvertiCaratteristicheTecnicheAntincendio(CertificazioneImpianto impianto, SezioneInput cat, CaratteristicheTecnicheAntincendio ctAntincendio)
        {
            // The three network flags are set whenever this input exists, to true or false, by a
            // case-sensitive substring search of each selected string. For example, the selections
            // "Rete a protezione interna" and "Impianto sprinkler" give internal true, external
            // false and sprinkler true.
            InputListaStringheCostanti iLSC = cat.FindInput("ListaImpianti") as InputListaStringheCostanti;
            if (iLSC != null)
            {
                DatoListaStringhe valori = iLSC.GetDataElement() as DatoListaStringhe;
                ctAntincendio.ReteInterna.EAttiva = valori.ListaValori.Find(x => x.Valore.Contains("a protezione interna")) != null;
                ctAntincendio.ReteEsterna.EAttiva = valori.ListaValori.Find(x => x.Valore.Contains("a protezione esterna")) != null;
                ctAntincendio.ReteSprinkler.EAttiva = valori.ListaValori.Find(x => x.Valore.Contains("sprinkler")) != null;
            }
            // The combo value is the index of the chosen option as text. "0" is an internal
            // hydrant, "1" is a hose reel, and any other value keeps the current terminal type.
            InputComboBox iCB = cat.FindInput("TipoTerminaleAI") as InputComboBox;
            if (iCB != null)
            {
                DatoStringa tipoInt = iCB.GetDataElement() as DatoStringa;
                if (tipoInt.Valore == "0")
                {
                    ctAntincendio.ReteInterna.TipoTerminale = EnumTipoTerminale.IdranteInterno;
                }
                else if (tipoInt.Valore == "1")
                {
                    ctAntincendio.ReteInterna.TipoTerminale = EnumTipoTerminale.Naspo;
                }
            }
            // Maps "0", "1" and "2" to risk levels I, II and III. For example, "2" sets III, and
            // an unlisted value changes nothing.
            iCB = cat.FindInput("LivelloUNI10779") as InputComboBox;
            if (iCB != null)
            {
                DatoStringa liv = iCB.GetDataElement() as DatoStringa;
                if (liv.Valore == "0") ctAntincendio.ReteInterna.LivelloRischio = EnumLivelloRischioIdranti.I;
                else if (liv.Valore == "1") ctAntincendio.ReteInterna.LivelloRischio = EnumLivelloRischioIdranti.II;
                else if (liv.Valore == "2") ctAntincendio.ReteInterna.LivelloRischio = EnumLivelloRischioIdranti.III;
            }
            InputDecimal iD = cat.FindInput("PresErogazioneInt") as InputDecimal;
            if (iD != null)
            {
                // Like the sprinkler fields below, the value is copied only when a data element
                // exists, so an empty input keeps the previous value.
                if ((DatoDecimal)iD.GetDataElement() != null) ctAntincendio.ReteInterna.PressioneMinima = Convert.ToDouble(((DatoDecimal)iD.GetDataElement()).Valore);
            }
            iD = cat.FindInput("PortErogazioneInt") as InputDecimal;
            if (iD != null)
            {
                if ((DatoDecimal)iD.GetDataElement() != null) ctAntincendio.ReteInterna.PortataMinima = Convert.ToDouble(((DatoDecimal)iD.GetDataElement()).Valore);
            }
            // Uses the same index scheme as the internal terminal, but for external hydrants: "0"
            // is above ground and "1" is below ground.
            iCB = cat.FindInput("TipoTerminaleAE") as InputComboBox;
            if (iCB != null)
            {
                DatoStringa tipoInt = iCB.GetDataElement() as DatoStringa;
                if (tipoInt.Valore == "0")
                {
                    ctAntincendio.ReteEsterna.TipoTerminale = EnumTipoTerminale.IdranteEsternoSoprasuolo;
                }
                else if (tipoInt.Valore == "1")
                {
                    ctAntincendio.ReteEsterna.TipoTerminale = EnumTipoTerminale.IdranteEsternoSottosuolo;
                }
            }
            iD = cat.FindInput("PresErogazioneEst") as InputDecimal;
            if (iD != null)
            {
                if ((DatoDecimal)iD.GetDataElement() != null) ctAntincendio.ReteEsterna.PressioneMinima = Convert.ToDouble(((DatoDecimal)iD.GetDataElement()).Valore);
            }
            iD = cat.FindInput("PortErogazioneEst") as InputDecimal;
            if (iD != null)
            {
                if ((DatoDecimal)iD.GetDataElement() != null) ctAntincendio.ReteEsterna.PortataMinima = Convert.ToDouble(((DatoDecimal)iD.GetDataElement()).Valore);
            }
            // Sprinkler hazard level: "0" is LH, "1" is OH and "2" is HH. Any other value leaves
            // the level unchanged.
            iCB = cat.FindInput("LivelloPericolo") as InputComboBox;
            if (iCB != null)
            {
                DatoStringa liv = iCB.GetDataElement() as DatoStringa;
                if (liv.Valore == "0") ctAntincendio.ReteSprinkler.LivelloPericolosita = EnumLivelloPericolositaSprinkler.LH;
                else if (liv.Valore == "1") ctAntincendio.ReteSprinkler.LivelloPericolosita = EnumLivelloPericolositaSprinkler.OH;
                else if (liv.Valore == "2") ctAntincendio.ReteSprinkler.LivelloPericolosita = EnumLivelloPericolositaSprinkler.HH;
            }
            iD = cat.FindInput("PresErogazioneSpr") as InputDecimal;
            if (iD != null)
            {
                if ((DatoDecimal)iD.GetDataElement() != null) ctAntincendio.ReteSprinkler.PressioneMinima = Convert.ToDouble(((DatoDecimal)iD.GetDataElement()).Valore);
            }
            // Minimum discharge density and the design area size are read the same way as the
            // pressures above, converted from the stored decimal to double.
            iD = cat.FindInput("DensScarica") as InputDecimal;
            if (iD != null)
            {
                if ((DatoDecimal)iD.GetDataElement() != null) ctAntincendio.ReteSprinkler.DensitaScaricaMinima = Convert.ToDouble(((DatoDecimal)iD.GetDataElement()).Valore);
            }
            iD = cat.FindInput("DimArea") as InputDecimal;
            if (iD != null)
            {
                if ((DatoDecimal)iD.GetDataElement() != null) ctAntincendio.ReteSprinkler.DimensioneAreaCalcolo = Convert.ToDouble(((DatoDecimal)iD.GetDataElement()).Valore);
            }
            // The five supply sources map by index from "0" to "4". For example, "3" selects the
            // pressure tank, while "5" leaves the supply type as it was.
            iCB = cat.FindInput("TipoAlimentazione") as InputComboBox;
            if (iCB != null)
            {
                DatoStringa tipoAlim = iCB.GetDataElement() as DatoStringa;
                if (tipoAlim.Valore == "0") ctAntincendio.Alimentazione.TipoAlimentazione = EnumTipoAlimentazione.Acquedotto;
                else if (tipoAlim.Valore == "1") ctAntincendio.Alimentazione.TipoAlimentazione = EnumTipoAlimentazione.GruppoPressurizzazione;
                else if (tipoAlim.Valore == "2") ctAntincendio.Alimentazione.TipoAlimentazione = EnumTipoAlimentazione.SerbatoioGravita;
                else if (tipoAlim.Valore == "3") ctAntincendio.Alimentazione.TipoAlimentazione = EnumTipoAlimentazione.SerbatorioPressione;
                else if (tipoAlim.Valore == "4") ctAntincendio.Alimentazione.TipoAlimentazione = EnumTipoAlimentazione.SorgenteInesauribile;
            }
            // The duration is an integer number of minutes, copied only when a data element
            // exists.
            InputIntero iInt = cat.FindInput("DurataAlimentazione") as InputIntero;
            if (iInt != null)
            {
                DatoIntero durata = iInt.GetDataElement() as DatoIntero;
                if (durata != null) ctAntincendio.Alimentazione.DurataInMinuti = durata.Valore;
            }
            // The supply notes come from the rich-text input and replace any earlier value when a
            // string is present.
            InputRTF iRTF = cat.FindInput("RTF_AI") as InputRTF;
            if (iRTF != null)
            {
                DatoStringa stringa = iRTF.GetDataElement() as DatoStringa;
                if (stringa != null)
                {
                    ctAntincendio.Alimentazione.NoteDescrittive = stringa.Valore;
                }
            }
            // Gas-detection notes are first taken from this memo. The RTF_GAS block further down
            // writes the same field, so when both have data the rich text replaces the memo text.
            InputMemo iMemo = cat.FindInput("CarCentGAS") as InputMemo;
            if (iMemo != null)
            {
                DatoStringa stringa = iMemo.GetDataElement() as DatoStringa;
                if (stringa != null)
                {
                    ctAntincendio.RivelazioneGas.NoteDescrittive = stringa.Valore;
                }
            }
            // Each selected gas is appended as a new list entry. Entries already in the list
            // remain, so the list grows by the number of selections.
            InputListaStringheCostanti iLSCs = cat.FindInput("ListaGAS") as InputListaStringheCostanti;
            if (iLSCs != null)
            {
                DatoListaStringhe valori = iLSCs.GetDataElement() as DatoListaStringhe;
                foreach (var item in valori.ListaValori)
                {
                    ctAntincendio.RivelazioneGas.GasRivelati.Add(new ElementoInElenco() { Descrizione = item.Valore });
                }
            }
            // Zone rows use column 0 as the name and column 1 as the description. These zones must
            // exist before the room table below is read, since each room finds its zone by this
            // name.
            InputTabellaExcel iTE = cat.FindInput("ZoneGAS") as InputTabellaExcel;
            if (iTE != null)
            {
                DatoTabellaExcel valori = iTE.GetDataElement() as DatoTabellaExcel;
                if (valori != null)
                {
                    foreach (var riga in valori.Righe)
                    {
                        ZonaProtetta zona = new ZonaProtetta();
                        zona.Nome = ((DatoStringa)riga.Colonne[0]).Valore;
                        zona.Descrizione = ((DatoStringa)riga.Colonne[1]).Valore;
                        ctAntincendio.RivelazioneGas.Zone.Add(zona);
                    }
                }

            }
            // Room rows hold the name in column 0, the zone name in column 1 and the height as a
            // decimal in column 2. A room whose zone name matches no zone is dropped, and if
            // several zones share a name, Find picks the first. For example, a row "Locale A",
            // "Z1", 3.5 adds a room 3.5 high to zone Z1.
            InputTabellaExcel iTEL = cat.FindInput("LocaliSorvegliatiGAS") as InputTabellaExcel;
            if (iTEL != null)
            {
                DatoTabellaExcel valori = iTEL.GetDataElement() as DatoTabellaExcel;
                if (valori != null)
                {
                    foreach (var riga in valori.Righe)
                    {
                        LocaleProtetto locale = new LocaleProtetto();
                        locale.Nome = ((DatoStringa)riga.Colonne[0]).Valore;
                        locale.Altezza = Convert.ToDouble(((DatoDecimal)riga.Colonne[2]).Valore);
                        ZonaProtetta zona = ctAntincendio.RivelazioneGas.Zone.Find(x => x.Nome == ((DatoStringa)riga.Colonne[1]).Valore);
                        if (zona != null) zona.Locali.Add(locale);
                    }
                }
            }

            iRTF = cat.FindInput("RTF_GAS") as InputRTF;
            if (iRTF != null)
            {
                DatoStringa stringa = iRTF.GetDataElement() as DatoStringa;
                if (stringa != null)
                {
                    ctAntincendio.RivelazioneGas.NoteDescrittive = stringa.Valore;
                }
            }

            // RIVELATORI FUMO E CALORE

            InputText iText = cat.FindInput("InstCentrale") as InputText;
            // The control-panel text set here is overwritten by the Rtf_FumiCalore block below
            // when that input has data.
            if (iText != null)
            {
                DatoStringa stringa = iText.GetDataElement() as DatoStringa;
                ctAntincendio.RivelazioneFumoECalore.CaratteristicheCentraleControllo = stringa.Valore;
            }
            // Panel type: "0" is analogue and "1" is digital. The null check lets an empty combo
            // leave the type unchanged.
            iCB = cat.FindInput("TipoCentrale") as InputComboBox;
            if (iCB != null)
            {
                DatoStringa stringa = iCB.GetDataElement() as DatoStringa;
                if (stringa != null && stringa.Valore == "0") ctAntincendio.RivelazioneFumoECalore.TipoCentrale = EnumTipoCentrale.Analogica;
                else if (stringa != null && stringa.Valore == "1") ctAntincendio.RivelazioneFumoECalore.TipoCentrale = EnumTipoCentrale.Digitale;
            }
            // Connected elements are appended one per selection, like the gas list above, so
            // existing entries stay.
            iLSCs = cat.FindInput("ElemiCollCentrale") as InputListaStringheCostanti;
            if (iLSCs != null)
            {
                DatoListaStringhe valori = iLSCs.GetDataElement() as DatoListaStringhe;
                foreach (var item in valori.ListaValori)
                {
                    ctAntincendio.RivelazioneFumoECalore.ElementiCollegatiAllaCentrale.Add(new ElementoInElenco() { Descrizione = item.Valore });
                }
            }
            // Smoke and heat zones use the same column layout as the gas zones. They are likewise
            // read before their rooms so that the name lookup below can find them.
            iTE = cat.FindInput("Zone") as InputTabellaExcel;
            if (iTE != null)
            {
                DatoTabellaExcel valori = iTE.GetDataElement() as DatoTabellaExcel;
                if (valori != null)
                {
                    foreach (var riga in valori.Righe)
                    {
                        ZonaProtetta zona = new ZonaProtetta();
                        zona.Nome = ((DatoStringa)riga.Colonne[0]).Valore;
                        zona.Descrizione = ((DatoStringa)riga.Colonne[1]).Valore;
                        ctAntincendio.RivelazioneFumoECalore.Zone.Add(zona);
                    }
                }
            }
            // Rooms attach to smoke and heat zones by matching column 1 against zone names.
            // Unmatched rows are discarded, and the height again comes from column 2.
            iTEL = cat.FindInput("LocaliSorvegliati") as InputTabellaExcel;
            if (iTEL != null)
            {
                DatoTabellaExcel valori = iTEL.GetDataElement() as DatoTabellaExcel;
                if (valori != null)
                {
                    foreach (var riga in valori.Righe)
                    {
                        LocaleProtetto locale = new LocaleProtetto();
                        locale.Nome = ((DatoStringa)riga.Colonne[0]).Valore;
                        locale.Altezza = Convert.ToDouble(((DatoDecimal)riga.Colonne[2]).Valore);
                        ZonaProtetta zona = ctAntincendio.RivelazioneFumoECalore.Zone.Find(x => x.Nome == ((DatoStringa)riga.Colonne[1]).Valore);
                        if (zona != null) zona.Locali.Add(locale);
                    }
                }
            }
            // The checkbox value is copied directly as the monitored-ducts flag.
            InputCheckBox iCheck = cat.FindInput("CondottoSorvegliate") as InputCheckBox;
            if (iCheck != null)
            {
                ctAntincendio.RivelazioneFumoECalore.CondotteSorvegliate = ((DatoBoolean)iCheck.GetDataElement()).Valore;
            }
            // Writes the same control-panel field as InstCentrale, so this rich text takes
            // precedence whenever it holds a string.
            iRTF = cat.FindInput("Rtf_FumiCalore") as InputRTF;
            if (iRTF != null)
            {
                DatoStringa stringa = iRTF.GetDataElement() as DatoStringa;
                if (stringa != null)
                {
                    ctAntincendio.RivelazioneFumoECalore.CaratteristicheCentraleControllo = stringa.Valore;
                }
            }
            // The power supply description for the detection system is copied when the memo holds
            // a string.
            iMemo = cat.FindInput("AlimenRF") as InputMemo;
            if (iMemo != null)
            {
                DatoStringa stringa = iMemo.GetDataElement() as DatoStringa;
                if (stringa != null)
                {
                    ctAntincendio.RivelazioneFumoECalore.CaratteristicaAlimentazione = stringa.Valore;
                }
            }

            // Clearing the groups must stay last, because every FindInput above reads from them.
            // For detector and fire-protection certifications, the section is emptied once its
            // data has been moved into the technical characteristics.
            if (impianto.TipoCertificazione == TipoCertificazione.IMPIANTO_RIVELATORI || impianto.TipoCertificazione == TipoCertificazione.IMPIANTO_ANTINCENDIO) cat.Gruppi.Clear(); // I dati sui rivelatori sono già riporati nelle caratteristiche tecniche
        }

    }
}
