/*
 * Offers three static entry points that open FrmBandaUltraLarga as a modal dialog: empty, loaded
 * from a given file path, or filled in with sample data. Each one wraps building the form and
 * running the dialog in a single try block. Any exception from the constructor, from filling in
 * the data or from inside the dialog therefore ends in an error message box and does not reach the
 * caller. The methods share no state, and each one builds its own form.
 */
using System;
using Praticus.Forms;
using Praticus.Common.BandaUltraLarga;

namespace Praticus.Test
{
    /// <summary>
    /// Classe di utilità per testare la funzionalità Banda Ultra Larga
    /// </summary>
    public static class TestBandaUltraLarga
    {
        /// <summary>
        /// Metodo per aprire il form BUL senza file
        /// </summary>
        public static void ApriForm()
        {
            try
            {
                // Apri il form BUL senza file
                var frm = new FrmBandaUltraLarga();
                // ShowDialog blocks until the user closes the form, so the method returns only
                // after that.
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(
                    "Errore durante l'apertura del form:\n" + ex.Message, 
                    "Errore Test", 
                    System.Windows.Forms.MessageBoxButtons.OK, 
                    System.Windows.Forms.MessageBoxIcon.Error);
            }
        }
        
        /// <summary>
        /// Metodo per aprire il form BUL con un file specifico
        /// </summary>
        public static void ApriFile(string percorsoFile)
        {
            try
            {
                // The path is passed to the form unchanged, and any exception the constructor
                // raises for it is reported by the catch below.
                var frm = new FrmBandaUltraLarga(percorsoFile);
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(
                    "Errore durante l'apertura del file:\n" + ex.Message, 
                    "Errore Test", 
                    System.Windows.Forms.MessageBoxButtons.OK, 
                    System.Windows.Forms.MessageBoxIcon.Error);
            }
        }
        
        /// <summary>
        /// Metodo per creare un documento di test
        /// </summary>
        public static void CreaDocumentoTest()
        {
            try
            {
                var frm = new FrmBandaUltraLarga();
                // The form's own Documento is filled in place, so these values are what the form
                // holds when the dialog opens.
                var doc = frm.Documento;
                
                // Dati Attestazione di Test
                doc.DatiAttestazione.NumeroAttestazione = "BUL-TEST-001";
                // DateTime.Now stamps the release date with the local clock, so each run gets a
                // different date.
                doc.DatiAttestazione.DataRilascio = DateTime.Now;
                doc.DatiAttestazione.ResponsabileTecnico = "Ing. Mario Rossi";
                doc.DatiAttestazione.SoggettoRichiedente = "Test S.r.l.";
                doc.DatiAttestazione.ConformeCEI306_2 = true;
                doc.DatiAttestazione.ConformeCEI64_100_1 = true;
                doc.DatiAttestazione.NoteConformita = "Documento di test";
                
                // Dati Edificio di Test
                doc.DatiEdificio.Indirizzo = "Via Roma 123";
                doc.DatiEdificio.Citta = "Milano";
                doc.DatiEdificio.Provincia = "MI";
                doc.DatiEdificio.CAP = "20100";
                doc.DatiEdificio.TipologiaEdificio = "Residenziale";
                // Unit count, floor count and year of construction are set as strings, to match
                // the string-typed properties.
                doc.DatiEdificio.NumeroUnita = "10";
                doc.DatiEdificio.NumeroPiani = "5";
                doc.DatiEdificio.AnnoCostruzione = "2024";
                
                // Accesso di Test
                var accesso = new AccessoBUL
                {
                    Ubicazione = "Piano terra - Locale tecnico",
                    Tipologia = "Accesso primario",
                    NumeroFibre = "12",
                    CategoriaMinimaCavo = "Cat.7",
                    Fibra = true,
                    Rame = false,
                    Note = "Accesso di test"
                };
                // A single access entry is added, with fibre set and copper cleared, so the
                // document holds one sample access.
                doc.AccessiBandaUltraLarga.Add(accesso);
                
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(
                    "Errore durante la creazione del documento di test:\n" + ex.Message, 
                    "Errore Test", 
                    System.Windows.Forms.MessageBoxButtons.OK, 
                    System.Windows.Forms.MessageBoxIcon.Error);
            }
        }
    }
}
