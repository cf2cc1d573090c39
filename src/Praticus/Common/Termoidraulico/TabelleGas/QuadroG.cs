/*
 * Section G of a gas certificate carries no fields of its own. Its rows are derived on demand from
 * the certificate's materials: each reference flagged InSez3GAllegatiCIG is wrapped in a
 * RigaQuadroG. Save produces an empty element named Tabella6 by default, and Clone returns a fresh
 * instance that keeps only the identifier.
 */
using System.Collections.Generic;

namespace Praticus.Common.Termoidraulico.TabelleGas
{
    public class QuadroG : DatoConfiguratore
    {
        #region ATTRIBUTI

        #endregion
        #region PROPRIETA'
        /// <summary>
        /// Works like the section D version but tests InSez3GAllegatiCIG. Materials are kept in
        /// MaterialiUtilizzati order, and every flagged reference of each one becomes a new row
        /// that shares the reference object. An empty materials list, or one with no flagged
        /// reference, gives an empty list. A null certificate throws.
        /// </summary>
        public List<RigaQuadroG> GetRighe(CertificazioneImpiantoGAS certificazioneImpianto)
        {
            List<RigaQuadroG> righe = new List<RigaQuadroG>();

            List<MaterialePratica> lstMaterialiConRifInSez3 = certificazioneImpianto.MaterialiUtilizzati.FindAll(
                delegate (MaterialePratica x)
                {
                    // Find yields null when no reference of the material is flagged, which
                    // excludes that material.
                    return x.GetRiferimentiAlMateriale().Find(delegate (RiferimentoMaterialePratica y)
                        {
                            return y.InSez3GAllegatiCIG;
                        }) != null;
                }
            );

            foreach (MaterialePratica item in lstMaterialiConRifInSez3)
            {
                List<RiferimentoMaterialePratica> lst = item.GetRiferimentiAlMateriale().FindAll(delegate (RiferimentoMaterialePratica x)
                {
                    return x.InSez3GAllegatiCIG;
                });

                foreach (RiferimentoMaterialePratica riferimento in lst)
                {
                    RigaQuadroG riga = new RigaQuadroG();

                    riga.RiferimentoMaterialePratica = riferimento;

                    righe.Add(riga);
                }
            }
            
            return righe;
        }
        #endregion
        #region METODI PUBBLICI
        /// <summary>
        /// Effettua la clonazione superficiale della tabella
        /// </summary>
        /// <returns>Un oggetto di tipo di <see cref="QuadroG"/> clonato in modo superficiale</returns>
        public override object Clone()
        {
            QuadroG Clonazione = new QuadroG();
            // With no fields to copy, the identifier is the only state carried over.
            Clonazione.Id = this.id;
            return Clonazione;
        }

        /// <summary>
        /// Esegue la copia della tabella corrente
        /// </summary>
        /// <param name="tabella">La tabella da copiare</param>
        public void Copy(QuadroG tabella)
        {
        }

        public override System.Xml.XmlNode Save(System.Xml.XmlDocument document)
        {
            return Save(document, "Tabella6");
        }

        public override System.Xml.XmlNode Save(System.Xml.XmlDocument document, string nodeName)
        {
            // The node has no children because the section stores nothing. Its rows are not saved
            // here, since GetRighe rebuilds them from the materials.
            System.Xml.XmlNode nodo = document.CreateElement(nodeName, string.Empty);

            return nodo;
        }

        public override void Load(System.Xml.XmlNode node)
        {
        }
        #endregion
    }
}
