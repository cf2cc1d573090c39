/*
 * Keeps the document tree view in step with edits to two lists: technical verification reports of
 * a thermo-hydraulic certification and INAIL transmissions of an electrical certification. Each
 * list handler finds the tree node bound to the list object, then renames, removes or adds one of
 * its child nodes, depending on the action type. A context-menu handler adds a drawing from a
 * schema.
 */
using Solrozo.Base;
using Praticus.Biz;
using Praticus.Common;
using Praticus.Common.Elettrico;
using Praticus.Common.Termoidraulico;
using Praticus.Common.Termoidraulico.RTV;
using Praticus.Common.Enums;
using Praticus.Event;
using Praticus.Properties;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Praticus.UserControls {
    public partial class CtrlDati : UserControl {
        #region Rapporti tecnici
        private void CtrlRapportiTecniciVerifica_ModifyElencoEvent(object sender, ModifyElencoModuliEventArgs e) {
            CertificazioneImpiantoTermoidraulico ci = e.CertificazioneImpianto as CertificazioneImpiantoTermoidraulico;
            // The parent is the node bound to the certification's report list, so child lookups
            // below search only its direct children, not the whole tree.
            TreeNode parent = treeViewManager.FindNode(ci.RapportiRTV, tvDocumento.Nodes);

            if (e.TipoAzione == Common.Enums.TipoAzioneElenco.Rinomina) {
                TreeNode tn = treeViewManager.FindNode(e.DataModified, parent.Nodes);
                // Renaming copies the report's short description into the node text, so the tree
                // shows the new name.
                tn.Text = ((RapportoTecnicoVerifica)e.DataModified).DescrizioneSintetica;
            }
            else if (e.TipoAzione == Common.Enums.TipoAzioneElenco.Elimina) {
                TreeNode tn = treeViewManager.FindNode(e.DataModified, parent.Nodes);
                parent.Nodes.Remove(tn);
            }
            else if (e.TipoAzione == Common.Enums.TipoAzioneElenco.Aggiungi) {
                // Adding appends a node for the new report under the list node.
                treeViewManager.AddNode(parent, e.DataModified);
            }
        }
        #endregion
        #region Elettrico
        private void CtrlTrasmissioniINAIL_ModifyElencoEvent(object sender, ModifyElencoModuliEventArgs e) {
            CertificazioneImpiantoElettrico ci = e.CertificazioneImpianto as CertificazioneImpiantoElettrico;
            // Follows the same pattern as the report handler, using the certification's INAIL
            // transmission list as the parent node.
            TreeNode parent = treeViewManager.FindNode(ci.TrasmissioniINAIL, tvDocumento.Nodes);

            if (e.TipoAzione == Common.Enums.TipoAzioneElenco.Rinomina) {
                TreeNode tn = treeViewManager.FindNode(e.DataModified, parent.Nodes);
                tn.Text = ((TrasmissioneINAIL462)e.DataModified).DescrizioneSintetica;
            }
            else if (e.TipoAzione == Common.Enums.TipoAzioneElenco.Elimina) {
                TreeNode tn = treeViewManager.FindNode(e.DataModified, parent.Nodes);
                parent.Nodes.Remove(tn);
            }
            else if (e.TipoAzione == Common.Enums.TipoAzioneElenco.Aggiungi) {
                treeViewManager.AddNode(parent, e.DataModified);
            }
        }
        #endregion

        #region MenuContestuale
        /// <summary>
        /// Runs the same routine that adds a drawing from a schema.
        /// </summary>
        private void TbAggiungiTavolaDaSchema_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            AggiungiTavolaDaSchema();
        }
        #endregion
    }
}
