using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Solrozo.Stampa.RTF;
using Solrozo.Stampa.RTF.Attributes;
using Solrozo.Stampa.RTF.Table;
using Solrozo.Stampa.RtfFix;
using Xunit;

namespace Program.Tests
{
    // 002 Solrozo.Stampa: a printed document composed from an RTF template with
    // variables, a table and a heading (Testata).
    public class StampaTests
    {
        const string Template =
            @"{\rtf1\ansi\deff0{\fonttbl{\f0\fswiss Arial;}}{\colortbl;\red0\green0\blue0;}{\stylesheet{\s0 Normal;}}" + "\r\n" +
            @"\pard\plain\s0\f0 Committente: #COMMITTENTE#\par Materiali:\par #MATERIALI#\par}";

        public class Materiale
        {
            public string Codice { get; set; }
            public string Descrizione { get; set; }
        }

        class Relazione : RTFManagerBase
        {
            [RTFVariable(Variable = "COMMITTENTE")]
            public string Committente { get; set; }

            public List<object> Materiali = new List<object>();

            protected override bool SetVariable(string variable, out StringBuilder sb)
            {
                sb = new StringBuilder();
                if (variable == "MATERIALI")
                {
                    var table = new PrintingTableBase { Caption = "Materiali utilizzati", DataSource = Materiali };
                    table.PrintingTableConfiguration.CheckStartLandscape = false;
                    table.PrintingTableConfiguration.CheckEndLandscape = false;
                    table.Columns.Add(new PrintingColumn { Caption = "Codice", FieldName = "Codice", Width = 2000 });
                    table.Columns.Add(new PrintingColumn { Caption = "Descrizione", FieldName = "Descrizione" });
                    table.Print(sb);
                    return false;
                }
                DefaultSetVariableCase(sb, variable);
                return true;
            }
        }

        static void AssertOpens(string rtf)
        {
            Assert.Equal(0, new RtfTree().LoadRtfText(rtf));
            using (var box = new RichTextBox())
            {
                box.Rtf = rtf;
                Assert.NotEmpty(box.Text);
            }
        }

        [Fact]
        public void ComposingATemplate_FillsTheVariablesAndTheTable()
        {
            var relazione = new Relazione { Committente = "Rossi {Impianti}" };
            relazione.Materiali.Add(new Materiale { Codice = "CV-01", Descrizione = "Cavo FG16" });
            relazione.Materiali.Add(new Materiale { Codice = "IN-02", Descrizione = "Interruttore" });

            string rtf = relazione.ElaboraRTF(new StringBuilder(Template));

            Assert.Contains(@"Committente: Rossi \{Impianti\}", rtf);
            Assert.DoesNotContain("#", rtf);
            Assert.Contains("Materiali utilizzati", rtf);
            Assert.True(rtf.IndexOf("CV-01") < rtf.IndexOf("IN-02"));
            Assert.Equal(3, rtf.Split(new[] { @"\row" }, System.StringSplitOptions.None).Length - 2);
            // The heading row's grey (the composers' current default) comes into the document colour table and the cells point at it.
            var grigio = TableRowDefaultValues.IntestazioneRowBackColor;
            Assert.Contains($@"\red{grigio.R}\green{grigio.G}\blue{grigio.B};", rtf);
            Assert.Contains(@"\clcbpat2", rtf);
            Assert.False(relazione.ContainsError);
            AssertOpens(rtf);
        }

        [Fact]
        public void AnEmptyField_IsMarked_AndTheOtherVariablesAreStillFilled()
        {
            var relazione = new Relazione { Committente = null };
            relazione.Materiali.Add(new Materiale { Codice = "CV-01", Descrizione = "Cavo FG16" });

            string rtf = relazione.ElaboraRTF(new StringBuilder(Template));

            Assert.Contains("#Valore non presente per il tag: COMMITTENTE#", rtf);
            Assert.Contains("CV-01", rtf);
            Assert.DoesNotContain("#MATERIALI#", rtf);
        }

        [Fact]
        public void ATableFollowedByText_StaysOnTheSamePage()
        {
            var relazione = new Relazione { Committente = "Rossi" };
            relazione.Materiali.Add(new Materiale { Codice = "CV-01", Descrizione = "Cavo FG16" });

            string rtf = relazione.ElaboraRTF(new StringBuilder(Template));

            Assert.Contains("CV-01", rtf);
            Assert.DoesNotContain(@"\page", rtf);
        }

        [Fact]
        public void ASubscriptInAColumnCaption_IsWrittenAsSubscript()
        {
            // A table writes each column caption this way into its heading row.
            var sb = new StringBuilder();
            RTFComposerBase.HtmlToRTFTextSubscript(sb, "I<sub>n</sub> interruttore");

            Assert.Equal(@"I{\sub n} interruttore", sb.ToString());
            Assert.Equal(@"{\sub b}", RTFComposerBase.HtmlToRTFTextSubscript("<sub>b</sub>"));
        }

        [Fact]
        public void AMissingVariable_IsMarkedInTheText()
        {
            var relazione = new Relazione { Committente = "Rossi" };
            string rtf = relazione.ElaboraRTF(new StringBuilder(Template.Replace("#COMMITTENTE#", "#INDIRIZZO#")));

            Assert.True(relazione.ContainsError);
            Assert.Contains("#Tag non corretto: INDIRIZZO#", rtf);
        }

        [Fact]
        public void ABandaUltraLargaCheckbox_IsPrintedAsACheckField()
        {
            // A BUL template naming a checkbox of the installation, printed as a simple check.
            var impianto = new Praticus.Common.Elettrico.CertificazioneImpiantoElettrico();
            var presa = new Praticus.Common.InputCheckBox { Name = "PRESA", StampaComeCheck = Praticus.Common.Input.TipoStampaCheckBox.CHECK_SEMPLICE };
            presa.SetDataElement(new Praticus.Common.DataElements.DatoBoolean(true));
            impianto.SezioniInput.Add(new Praticus.Common.SezioneInput("Dati"));
            impianto.SezioniInput[0].Gruppi.Add(new Praticus.Common.GruppoInput("Prese"));
            impianto.SezioniInput[0].Gruppi[0].CampiDiInput.Add(presa);
            var bul = new Praticus.RTF.RTFManagerBandaUltraLarga(new Praticus.Biz.DocManager(), impianto, new Praticus.Common.StampaDocumento());

            string rtf = bul.ElaboraRTF(new StringBuilder(Template.Replace("#COMMITTENTE#", "#PRESA#")));

            Assert.Contains(@"Committente: {\field{\*\fldinst{ FORMCHECKBOX }}{\fldrslt\u9746?}}{\*\bkmkstart PRESA}\par", rtf);
        }

        [Fact]
        public void TheHeading_GoesBeforeTheBodyWithItsColours()
        {
            string heading = @"{\rtf1\ansi{\fonttbl{\f0\froman Times New Roman;}}{\colortbl;\red200\green0\blue0;}{\stylesheet{\s0 Normal;}}" +
                @"{\header\pard Intestazione pagina\par}\pard\plain\f0\cf1 Studio Tecnico Bianchi\par Via Roma 1\par}";
            string document = @"{\rtf1\ansi{\fonttbl{\f0\fswiss Arial;}}{\colortbl;\red0\green0\blue0;}{\stylesheet{\s0 Normal;}}\pard\plain\f0 Relazione tecnica\par}";

            string rtf = new RtfFixManager().UnisciTestata(document, heading);

            Assert.True(rtf.IndexOf("Studio Tecnico Bianchi") < rtf.IndexOf("Relazione tecnica"));
            Assert.DoesNotContain("Intestazione pagina", rtf);
            // Times New Roman becomes font 1 and the red colour 2 of the document.
            Assert.Contains(@"{\f1\froman Times New Roman;}", rtf);
            Assert.Contains(@"\red200\green0\blue0;", rtf);
            Assert.Contains(@"\f1\cf2 Studio Tecnico Bianchi", rtf);
            AssertOpens(rtf);
        }
    }
}
