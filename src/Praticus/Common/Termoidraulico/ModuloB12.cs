/*
 * Extends the base inspection module with a TipologiaImpianto string and two lists of selectable
 * options, one reached through OpzioniEsitoPosito and one through OpzioniEsitoNegativo. Save first
 * lets the base build its element, then adds Id, TipologiaImpianto and one container element per
 * list holding each option's own element; Load reads the same names back in that shape. Copy and
 * Clone duplicate every option, so a copy can be edited without touching the original. The Is and
 * Reset methods query or clear the Selezionato flags within one list at a time.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using Praticus.DAL;

namespace Praticus.Common.Termoidraulico
{
    public class ModuloB12 : ModuloLineeGuidaCIG12
    {
        private string tipologiaImpianto = string.Empty;
        /// <summary>
        /// Both lists are created here and exposed only through getters, so callers fill or clear
        /// them in place and never replace the instances.
        /// </summary>
        private List<OpzioneModello> opzioniEsitoNegativo = new List<OpzioneModello>();
        private List<OpzioneModello> opzioniEsitoPosito = new List<OpzioneModello>();

        public ModuloB12()
        { }

        public string TipologiaImpianto
        {
            get { return tipologiaImpianto; }
            set { tipologiaImpianto = value; }
        }

        internal List<OpzioneModello> OpzioniEsitoNegativo
        {
            get { return opzioniEsitoNegativo; }
        }

        internal List<OpzioneModello> OpzioniEsitoPosito
        {
            get { return opzioniEsitoPosito; }
        }

        public override object Clone()
        {
            ModuloB12 objModulo = new ModuloB12();
            objModulo.Copy(this);
            // Id is assigned here because neither this Copy nor the base Copy transfers it.
            objModulo.Id = Id;
            return objModulo;
        }

        public override void Copy(ModuloLineeGuidaCIG12 m)
        {
            // The base call copies the four shared fields; the cast below then reaches the fields
            // this class adds.
            base.Copy(m);
            ModuloB12 objModuloB12 = m as ModuloB12;

            this.TipologiaImpianto = objModuloB12.TipologiaImpianto;

            // Clearing first and adding clones leaves the target with exactly the source's
            // options, each a separate instance, so changing Selezionato on one module leaves the
            // other unchanged.
            this.OpzioniEsitoPosito.Clear();
            foreach (OpzioneModello opzione in objModuloB12.OpzioniEsitoPosito)
            {
                OpzioneModello objOpzione = (opzione.Clone() as OpzioneModello);
                this.OpzioniEsitoPosito.Add(objOpzione);
            }

            this.OpzioniEsitoNegativo.Clear();
            foreach (OpzioneModello opzione in objModuloB12.OpzioniEsitoNegativo)
            {
                OpzioneModello objOpzione = (opzione.Clone() as OpzioneModello);
                this.OpzioniEsitoNegativo.Add(objOpzione);
            }
        }

        public override void Load(XmlNode node)
        {
            base.Load(node);

            // The base Load does not read Id, so this class reads it from the same node.
            Id = XmlHelper.GetString(node, "Id", Id);
            TipologiaImpianto = XmlHelper.GetString(node, "TipologiaImpianto");

            // Both container elements must be present, because the XmlNode indexer returns null
            // for a missing child and reading ChildNodes on null throws.
            XmlNode xmlOpzioni = node["OpzioniEsitoPosito"];
            foreach (XmlNode nodeOpzione in xmlOpzioni.ChildNodes)
            {
                OpzioneModello objOpzione = new OpzioneModello();
                objOpzione.Load(nodeOpzione);
                OpzioniEsitoPosito.Add(objOpzione);
            }
            XmlNode xmlOpzioniEsitoNegativo = node["OpzioniEsitoNegativo"];
            foreach (XmlNode nodeOpzione in xmlOpzioniEsitoNegativo.ChildNodes)
            {
                OpzioneModello objOpzione = new OpzioneModello();
                objOpzione.Load(nodeOpzione);
                OpzioniEsitoNegativo.Add(objOpzione);
            }
        }

        public override XmlNode Save(XmlDocument document)
        {
            XmlNode objNodo = base.Save(document);
            XmlHelper.AddNode(objNodo, "Id", Id);
            XmlHelper.AddNode(objNodo, "TipologiaImpianto", TipologiaImpianto);

            // Each list gets its own container even when it is empty, so Load always finds the
            // element it requires.
            XmlNode nodoOpzioni = document.CreateNode(XmlNodeType.Element, "OpzioniEsitoPosito", string.Empty);
            foreach (OpzioneModello objOpzione in OpzioniEsitoPosito)
            {
                XmlNode nodoOpzione = objOpzione.Save(document);
                nodoOpzioni.AppendChild(nodoOpzione);
            }
            XmlNode nodoDocOpzioni = objNodo.AppendChild(nodoOpzioni);

            XmlNode nodoOpzioniEsitoNegativo = document.CreateNode(XmlNodeType.Element, "OpzioniEsitoNegativo", string.Empty);
            foreach (OpzioneModello objOpzione in OpzioniEsitoNegativo)
            {
                XmlNode nodoOpzione = objOpzione.Save(document);
                nodoOpzioniEsitoNegativo.AppendChild(nodoOpzione);
            }
            objNodo.AppendChild(nodoOpzioniEsitoNegativo);

            return objNodo;
        }

        public bool IsEsitoPositivo()
        {
          // True when at least one option in the list has Selezionato set; an empty list gives
          // false.
          return opzioniEsitoPosito.Find(its => its.Selezionato) != null;
        }

        public bool IsEsitoNegativo()
        {
            return opzioniEsitoNegativo.Find(its => its.Selezionato) != null;
        }

        public void ResetEsitoNegativo()
        {
            // Clears only the negative list and leaves the positive one as it is.
            opzioniEsitoNegativo.ForEach(its => its.Selezionato = false);
        }

        public void ResetEsitoPositivo()
        {
            opzioniEsitoPosito.ForEach(its => its.Selezionato = false);
        }
    }
}
