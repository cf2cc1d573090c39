/*
 * Holds the materials-and-piping section of a gas installation certificate: the chosen standard
 * with a free-text alternative, notes, three "not foreseen" flags and a description for the last
 * one. Rows are not stored. GetRighe rebuilds them on every call from the certificate's used
 * materials, wrapping each reference flagged for section 2 of the attachments in a RigaQuadroD.
 * Save writes each scalar field as a child element of one node, named Tabella2 by default, and
 * Load reads the same element names back, so the two must change together. Clone builds a new
 * instance, fills it through Copy and then carries over the identifier.
 */
using Praticus.DAL;
using System.Collections.Generic;
using System.Text;

namespace Praticus.Common.Termoidraulico.TabelleGas
{
    public class QuadroD : DatoConfiguratore
    {
        #region ENUM
        /// <summary>
        /// Save stores the member as its integer position (UNI7129 = 0 up to ALTRO = 4) and Load
        /// casts it back. Inserting or reordering members would therefore change how existing saved
        /// data is read.
        /// </summary>
        public enum EnumNormativaMaterialiETubazioni
        {
            UNI7129,
            UNI11528,
            DECRETO_1996,
            UNI8723,
            ALTRO
        }
        #endregion
        #region ATTRIBUTI
        /// <summary>
        /// Defaults to UNI7129, the same member Load produces from the fallback 0 it passes to
        /// GetInt.
        /// </summary>
        private EnumNormativaMaterialiETubazioni normativaMateriali = EnumNormativaMaterialiETubazioni.UNI7129;
        private string altraNormativaMateriali = string.Empty;
        private string note = string.Empty;
        private bool sistemiTubazioneNonPrevisti = false;
        private bool tubiCorrugatiNonPrevisti = false;
        private bool altroNonPrevisto = false;
        private string descrizioneAltroNonPrevisto = string.Empty;
        #endregion
        #region PROPRIETA'
        /// <summary>
        /// A null certificate throws on the first access. Row order follows MaterialiUtilizzati,
        /// then each material's references. For example, a material whose references are flagged,
        /// not flagged, flagged yields two rows, and a material with no flagged reference yields
        /// none. Each call returns new RigaQuadroD objects that point to the existing reference
        /// objects, so later edits to a reference show through the rows.
        /// </summary>
        public List<RigaQuadroD> GetRighe(CertificazioneImpiantoGAS certificazioneImpianto)
        {
            List<RigaQuadroD> righe = new List<RigaQuadroD>();

            // Keeps only materials with at least one reference flagged InSez2AllegatiCIG. Find
            // returns null when nothing matches, which the comparison turns into false.
            List<MaterialePratica> lstMaterialiConRifInSez2 = certificazioneImpianto.MaterialiUtilizzati.FindAll(
                delegate (MaterialePratica x)
                {
                    return x.GetRiferimentiAlMateriale().Find(delegate (RiferimentoMaterialePratica y)
                        {
                            return y.InSez2AllegatiCIG;
                        }) != null;
                }
            );

            foreach (MaterialePratica item in lstMaterialiConRifInSez2)
            {
                // The references are filtered again for each material, because the first pass only
                // tells whether a material has any flagged reference, not which ones.
                List<RiferimentoMaterialePratica> lst = item.GetRiferimentiAlMateriale().FindAll(delegate (RiferimentoMaterialePratica x)
                {
                    return x.InSez2AllegatiCIG;
                });

                foreach (RiferimentoMaterialePratica riferimento in lst)
                {
                    RigaQuadroD riga = new RigaQuadroD();

                    riga.RiferimentoMaterialePratica = riferimento;

                    righe.Add(riga);
                }
            }

            return righe;
        }

        /// <summary>
        /// Recupera/Imposta la normativa sui materiali/tubazioni
        /// </summary>
        public EnumNormativaMaterialiETubazioni NormativaMateriali
        {
            get { return normativaMateriali; }
            set { normativaMateriali = value; }
        }

        /// <summary>
        /// Recupera/Imposta il campo testuale in caso di altra normativa
        /// </summary>
        public string AltraNormativaMateriali
        {
            get { return altraNormativaMateriali; }
            set { altraNormativaMateriali = value; }
        }

        /// <summary>
        /// Recupera/Imposta la segnalazione di note aggiuntive generiche
        /// </summary>
        public string Note
        {
            get { return note; }
            set { note = value; }
        }

        /// <summary>
        /// Recupera/Imposta la segnalazione dei sistemi di tubazione non previsti
        /// </summary>
        public bool SistemiTubazioneNonPrevisti
        {
            get { return sistemiTubazioneNonPrevisti; }
            set { sistemiTubazioneNonPrevisti = value; }
        }

        /// <summary>
        /// Recupera/Imposta la segnalazione dei tubi corrugati non previsti
        /// </summary>
        public bool TubiCorrugatiNonPrevisti
        {
            get { return tubiCorrugatiNonPrevisti; }
            set { tubiCorrugatiNonPrevisti = value; }
        }

        /// <summary>
        /// Recupera/Imposta la segnalzione di altri prodotti non previsti
        /// </summary>
        public bool AltroNonPrevisto
        {
            get { return altroNonPrevisto; }
            set { altroNonPrevisto = value; }
        }

        /// <summary>
        /// Recupera/Imposta il campo testuale della specifica di quali altri prodotti non previsti
        /// </summary>
        public string DescrizioneAltroNonPrevisto
        {
            get { return descrizioneAltroNonPrevisto; }
            set { descrizioneAltroNonPrevisto = value; }
        }
        #endregion
        #region METODI PUBBLICI
        /// <summary>
        /// Effettua la clonazione superficiale della tabella
        /// </summary>
        /// <returns>Un oggetto di tipo di <see cref="QuadroD"/> clonato in modo superficiale</returns>
        public override object Clone()
        {
            // Copy fills only the scalar fields, so the identifier is set separately afterwards.
            QuadroD Clonazione = new QuadroD();
            Clonazione.Copy(this);
            Clonazione.Id = this.id;
            return Clonazione;
        }

        /// <summary>
        /// Esegue la copia della tabella corrente
        /// </summary>
        /// <param name="tabella">La tabella da copiare</param>
        public void Copy(QuadroD tabella)
        {
            // Copies all seven fields by assignment. The strings end up shared, which is harmless
            // because strings are immutable.
            this.SistemiTubazioneNonPrevisti = tabella.SistemiTubazioneNonPrevisti;
            this.TubiCorrugatiNonPrevisti = tabella.TubiCorrugatiNonPrevisti;
            this.Note = tabella.Note;
            this.NormativaMateriali = tabella.NormativaMateriali;
            this.DescrizioneAltroNonPrevisto = tabella.DescrizioneAltroNonPrevisto;
            this.AltroNonPrevisto = tabella.AltroNonPrevisto;
            this.AltraNormativaMateriali = tabella.AltraNormativaMateriali;
        }

        public override System.Xml.XmlNode Save(System.Xml.XmlDocument document)
        {
            // The default element name is Tabella2. Callers that need another name use the
            // overload below.
            return Save(document, "Tabella2");
        }

        public override System.Xml.XmlNode Save(System.Xml.XmlDocument document, string nodeName)
        {
            System.Xml.XmlNode nodo = document.CreateElement(nodeName, string.Empty);

            XmlHelper.AddNode(nodo, "SistemiTubazioneNonPrevisti", SistemiTubazioneNonPrevisti);
            XmlHelper.AddNode(nodo, "TubiCorrugatiNonPrevisti", TubiCorrugatiNonPrevisti);
            XmlHelper.AddNode(nodo, "Note", Note);
            // The enum is written as its integer value, matching the GetInt cast in Load.
            XmlHelper.AddNode(nodo, "NormativaMateriali", (int)NormativaMateriali);
            XmlHelper.AddNode(nodo, "DescrizioneAltroNonPrevisto", DescrizioneAltroNonPrevisto);
            XmlHelper.AddNode(nodo, "AltroNonPrevisto", AltroNonPrevisto);
            XmlHelper.AddNode(nodo, "AltraNormativaMateriali", AltraNormativaMateriali);

            return nodo;
        }

        public override void Load(System.Xml.XmlNode node)
        {
            SistemiTubazioneNonPrevisti = XmlHelper.GetBool(node, "SistemiTubazioneNonPrevisti", false);
            TubiCorrugatiNonPrevisti = XmlHelper.GetBool(node, "TubiCorrugatiNonPrevisti", false);
            Note = XmlHelper.GetString(node, "Note");

            // Casting an int to the enum does not check the range. A stored number outside 0–4
            // becomes an unnamed enum value instead of failing.
            NormativaMateriali = (EnumNormativaMaterialiETubazioni)XmlHelper.GetInt(node, "NormativaMateriali", 0);

            DescrizioneAltroNonPrevisto = XmlHelper.GetString(node, "DescrizioneAltroNonPrevisto");
            AltroNonPrevisto = XmlHelper.GetBool(node, "AltroNonPrevisto", false);
            AltraNormativaMateriali = XmlHelper.GetString(node, "AltraNormativaMateriali");
        }
        #endregion
    }
}
