/*
 * Derives the rows of QuadroE from a CertificazioneImpiantoGAS: one RigaQuadroE for each material
 * reference flagged InSez3EAllegatiCIG. Rows follow the order of the used materials, then the
 * order of each material's references. The class keeps no state of its own: Copy and Load do
 * nothing and Save emits an empty element, named Tabella4 by default. Rows are therefore rebuilt
 * on every call.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace Praticus.Common.Termoidraulico.TabelleGas
{
    public class QuadroE : DatoConfiguratore
    {
        public QuadroE()
        {
        }

        /// <summary>
        /// The outer filter keeps materials that have at least one flagged reference, and the inner
        /// one takes every flagged reference of each. A material with two flagged references yields
        /// two rows, and a certificate with none yields an empty list.
        /// </summary>
        public List<RigaQuadroE> GetRighe(CertificazioneImpiantoGAS certificazioneImpianto)
        {
            List<RigaQuadroE> retVal = new List<RigaQuadroE>();

            List<MaterialePratica> materialiConRegIG = certificazioneImpianto.MaterialiUtilizzati.FindAll(x =>
            x.GetRiferimentiAlMateriale().Find(y => y.InSez3EAllegatiCIG) != null);

            foreach (MaterialePratica materialePratica in materialiConRegIG)
            {
                List<RiferimentoMaterialePratica> riferimentiMaterialePratica = materialePratica.GetRiferimentiAlMateriale().FindAll(x => x.InSez3EAllegatiCIG);

                foreach (RiferimentoMaterialePratica riferimentoMaterialeGenerico in riferimentiMaterialePratica)
                {
                    RigaQuadroE riga = new RigaQuadroE();
                    riga.RiferimentoMateriale = riferimentoMaterialeGenerico;

                    retVal.Add(riga);
                }
            }

            return retVal;
        }

        /// <summary>
        /// The clone receives a fresh Guid Id, so it stays distinct from the source.
        /// </summary>
        public override object Clone()
            {
            QuadroE retVal = new QuadroE();
            retVal.Copy(this);
            retVal.Id = Guid.NewGuid().ToString();
            return retVal;
        }

        public void Copy(QuadroE tabella)
        {
        }

        public override XmlNode Save(XmlDocument document)
        {
            return Save(document, "Tabella4");
        }

        public override XmlNode Save(XmlDocument document, string nodeName)
        {
            XmlNode mainNode = document.CreateElement(nodeName, string.Empty);
                        
            return mainNode;
        }

        public override void Load(XmlNode node)
        {
        }
    }
}
