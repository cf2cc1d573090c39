/*
 * Handles copying items by drag and drop between the document trees of two open document forms,
 * plus the toolbar, mouse, keyboard and tab events of this control. A drag starts in ItemDrag,
 * which puts the dragged BaseTreeNode on the drag data. DragEnter accepts only that kind of data
 * and clears effectSelection, so DragOver can move the tree's selection to the node under the
 * pointer. DragDrop then reads that selected node as the drop target and branches on the type of
 * the dragged node's Data. Some branches copy objects and their files between the two documents'
 * folders; the others raise OnDropNode. The fields effectSelection, selectNodeEnabled and
 * currentControl are shared across these handlers, and the toolbar handlers either raise a
 * context-menu event or call into the panel held in currentControl.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Praticus.Biz;
using Praticus.Common;
using Praticus.Common.Termoidraulico;
using Praticus.Common.Termoidraulico.TabelleGas;
using Praticus.Customs.Lanrovel;
using Praticus.Event;
using Praticus.Forms;
using static Praticus.Global.Core;
using Praticus.UserControls.Elettrico;
using Praticus.UserControls.Termoidraulico;
using App.Forms;

namespace Praticus.UserControls;

public partial class CtrlDati : UserControl
{
    /// <summary>
    /// Acts only when the selected node carries a Quadro, and only after the user confirms. The
    /// copy itself is done by whoever handles the DUPLICA_QUADRO context-menu event.
    /// </summary>
    private void TbDuplicaQuadro_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        BaseTreeNode docTreeNode = tvDocumento.SelectedNode as BaseTreeNode;
        if (docTreeNode != null)
        {
            if (docTreeNode.Data is Praticus.QuadroElettrico.NetworkElements.Quadro)
            {
                Praticus.QuadroElettrico.NetworkElements.Quadro quadro = docTreeNode.Data as Praticus.QuadroElettrico.NetworkElements.Quadro;
                if (MessageHelper.AskQuestion("Duplicare il quadro '" + quadro.Descrizione + "'?", enableYesNoCancel: false) == DialogResult.Yes)
                {
                    OnContextMenuEventHandler(new ContextMenuEventArgs(ContextMenuEventArgs.ContextMenuAction.DUPLICA_QUADRO, quadro));
                }
            }
        }
    }

    private void tbAggiungiAllegato_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        // The item's Tag is passed unchanged as the event payload, so each toolbar item decides
        // what the attachment is added to.
        OnContextMenuEventHandler(new ContextMenuEventArgs(ContextMenuEventArgs.ContextMenuAction.AGGIUNGI_ALLEGATO, e.Item.Tag));
    }

    /// <summary>
    /// This handler and the next three assume currentControl is the matching panel type. The cast
    /// throws InvalidCastException if another panel is open, so these buttons must be shown only
    /// while that panel is current.
    /// </summary>
    private void btnRapportiRTV_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        ((CtrlRapportiTecniciVerifica)currentControl).AggiungiRapporto();
    }

    private void tbModuliACIG_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        ((CtrlModuliA12)currentControl).AggiungiModulo();
    }

    private void tbModuliBCig_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        ((CtrlModuliB12)currentControl).AggiungiModulo();
    }

    private void btnTrasmissioniInail_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        ((CtrlTrasmissioniINAIL)currentControl).AggiungiTrasmissione();
    }

    private void tbEliminaNodo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        // Deleting the selected node is left entirely to EliminaNodo.
        EliminaNodo();
    }

    /// <summary>
    /// Handles a drop from another document's tree. The target is whatever node DragOver last
    /// selected, and the dragged node's Data type picks the branch. Setting effectSelection first
    /// stops DragOver from moving the selection while the drop runs.
    /// </summary>
    private void tvDocumento_DragDrop(object sender, DragEventArgs e)
    {
        effectSelection = true;
        // Captured before any branch adds nodes, so it is the node the pointer was over at drop
        // time. It can be null if nothing was hovered.
        TreeNode selectedNode = tvDocumento.SelectedNode;
        TreeNode selectedTreeNode = null;
        // Returns null when the drag data holds no usable node, and the drop is then ignored.
        BaseTreeNode nodeFrom = GetNodeFrom(e);
        if (nodeFrom == null)
        {
            return;
        }
        // A drop back onto the same tree is ignored. Only copies between different documents are
        // handled.
        if (nodeFrom.TreeView != null && nodeFrom.TreeView == tvDocumento)
        {
            return;
        }
        // Both the wait cursor and the blocked node selection are reset at the end of the method.
        // Early returns after this point must restore them as well, as the duplicate-refusal path
        // below does.
        base.Cursor = Cursors.WaitCursor;
        selectNodeEnabled = false;
        // frmDoc is the source document's form. Its DocManager gives the source folders and is
        // passed on to OnDropNode.
        FrmDoc frmDoc = nodeFrom.TreeView.FindForm() as FrmDoc;
        if (nodeFrom.Data is CertificazioneImpianto)
        {
            // The target form is this control's form, so a drop with no node selected is taken too.
            FrmDoc frmDoc2 = FindForm() as FrmDoc;
            bool controlPressed = frmDoc2.ControlPressed;
            bool flag = true;
            bool flag2 = false;
            CertificazioneImpianto certificazioneImpianto = nodeFrom.Data as CertificazioneImpianto;
            CertificazioneImpianto certificazioneImpianto2 = null;
            List<CertificazioneImpianto> list = ((FrmDoc)FindForm()).DocManager.Documento.Certificazioni;
            // Finds the first certification in this document with the same short description and
            // model code. Only that first match is used.
            for (int i = 0; i < list.Count; i++)
            {
                if (certificazioneImpianto.DescrizioneBreve.Equals(list[i].DescrizioneBreve) && certificazioneImpianto.CodiceModello.Equals(list[i].CodiceModello))
                {
                    flag2 = true;
                    certificazioneImpianto2 = list[i];
                    // With Ctrl held the warning is skipped and the duplicate is added without
                    // asking.
                    if (!controlPressed)
                    {
                        if (MessageHelper.AskWarning("Attenzione!!!\r\nIl documento ha già un impianto di tipo " + certificazioneImpianto.DescrizioneBreve + ".\nAggiungere comunque il nuovo impianto?", enableCancel: false) == DialogResult.Yes)
                        {
                            flag = true;
                        }
                        else
                        {
                            flag = false;
                        }
                    }
                    break;
                }
            }
            // Only a "No" answer to the duplicate warning gets here. The cursor and selection flag
            // are restored by hand because this return skips the reset at the end.
            if (!flag)
            {
                selectNodeEnabled = true;
                base.Cursor = Cursors.Default;
                return;
            }
            if (frmDoc2 != null)
            {
                if (!flag2 || flag)
                {
                    // A clone of the dragged certification is added, not the source object itself,
                    // so the two documents do not hold the same instance.
                    CertificazioneImpianto certificazioneImpianto3 = ((CertificazioneImpianto)nodeFrom.Data).Clone() as CertificazioneImpianto;
                    // The certification is added only if the license enables its certification
                    // type. Otherwise the purchase prompt is shown and nothing is added.
                    if (License.GetModuloAttivo(certificazioneImpianto3.TipoCertificazione))
                    {
                        frmDoc2.DocManager.Documento.Certificazioni.Add(certificazioneImpianto3);
                        // The new node goes under nodeImpianti whatever node was hovered, and it
                        // is reselected after the drop.
                        selectedTreeNode = treeViewManager.AddNode(nodeImpianti, certificazioneImpianto3);
                        // No DocManager is passed here. FullPathNormativa of the copy goes as the
                        // path argument, and the dragged node as the last argument.
                        OnDropNode(new DropNodeEventArgs(null, (BaseTreeNode)selectedTreeNode, certificazioneImpianto3, certificazioneImpianto3.FullPathNormativa, nodeFrom));
                    }
                    else
                    {
                        License.ShowAcquistaVersioneCompleta("Praticus-37/08");
                    }
                }
                else if (License.GetModuloAttivo(certificazioneImpianto.TipoCertificazione))
                {
                    foreach (SezioneInput sezioneInput in certificazioneImpianto.SezioniInput)
                    {
                        bool flag3 = certificazioneImpianto2.CopyCategory(sezioneInput);
                    }
                }
                else
                {
                    License.ShowAcquistaVersioneCompleta("Praticus-37/08");
                }
            }
        }
        else if (nodeFrom.Data is SezioneInput && ((BaseTreeNode)nodeFrom.Parent).Data is CertificazioneImpianto)
        {
            if (selectedNode == null || (!(((BaseTreeNode)selectedNode).Data is CertificazioneImpianto) && !(((BaseTreeNode)selectedNode).Data is SezioneInput)))
            {
                MessageHelper.ShowInfo("Per copiare il nodo selezionato, trascinarlo sul nodo dell'impianto associato.", showAppLogo: false);
            }
            else
            {
                bool flag4 = false;
                SezioneInput sezioneInput2 = nodeFrom.Data as SezioneInput;
                // This is null when the target node is the certification itself rather than one of
                // its sections.
                SezioneInput sezioneInput3 = ((BaseTreeNode)selectedNode).Data as SezioneInput;
                selectedTreeNode = selectedNode;
                CertificazioneImpianto certificazioneImpianto4 = ((BaseTreeNode)nodeFrom.Parent).Data as CertificazioneImpianto;
                CertificazioneImpianto certificazioneImpianto5 = null;
                if (((BaseTreeNode)selectedNode).Data is CertificazioneImpianto)
                {
                    certificazioneImpianto5 = ((BaseTreeNode)selectedNode).Data as CertificazioneImpianto;
                }
                else if (((BaseTreeNode)selectedNode).Data is SezioneInput)
                {
                    // For a section target, the owning certification is the section's parent node.
                    certificazioneImpianto5 = ((BaseTreeNode)selectedNode.Parent).Data as CertificazioneImpianto;
                }
                // Copying is allowed only between certifications of the same TipoModuloPraticus.
                // Otherwise an error names the required kind.
                if (certificazioneImpianto5.TipoModuloPraticus == certificazioneImpianto4.TipoModuloPraticus)
                {
                    flag4 = true;
                }
                if (!flag4)
                {
                    MessageHelper.ShowError("Il nodo selezionato può essere copiato solo su di un impianto '" + certificazioneImpianto4.DescrizioneBreve.ToUpper() + "'", showAppLogo: false);
                }
                else
                {
                    bool flag5 = false;
                    // The materials section is recognised either by its flag or by its display
                    // name. In that case the source certification's whole materials list is
                    // copied, rather than the section's fields.
                    if (sezioneInput2.MaterialiUtilizzati || sezioneInput2.NomeSezione == "Materiali utilizzati")
                    {
                        flag5 = certificazioneImpianto5.CopiaMaterialiDaDragAndDrop(certificazioneImpianto4.MaterialiUtilizzati);
                    }
                    else
                    {
                        flag5 = certificazioneImpianto5.CopyCategory(sezioneInput2);
                    }
                    // The document is marked modified and the target panel refreshed only when the
                    // copy reports success.
                    if (flag5)
                    {
                        docManager.Documento.IsModified = true;
                        FrmDoc frmDoc3 = selectedNode.TreeView.FindForm() as FrmDoc;
                        frmDoc3.ControlloDocumento.RefreshCategoria(sezioneInput3);
                        // Replicated groups are reported after the copy, and at most one of these
                        // two messages is shown. The check for input fields tied to replicated
                        // groups takes precedence over the check for any replicated group.
                        if (sezioneInput2.HaCampiDiInputPerGruppiPerReplica())
                        {
                            MessageHelper.ShowInfo("Non è stato possibile completare la funzione 'COPIA' per i campi numerici associati a gruppi di dati replicati.", showAppLogo: false);
                        }
                        else if (sezioneInput2.Gruppi.Find((GruppoInput x) => x.IsGruppoPerReplica) != null)
                        {
                            MessageHelper.ShowInfo("Non è stato possibile completare la funzione 'COPIA' per i gruppi di dati replicati.", showAppLogo: false);
                        }
                    }
                    else
                    {
                        MessageHelper.ShowError("Impossibile copiare il nodo selezionato.", showAppLogo: false);
                    }
                }
            }
        }
        else if (nodeFrom.Data is Allegato)
        {
            // Attachments must be dropped on an Allegati node. Any other target only shows a hint.
            if (selectedNode == null || !(((BaseTreeNode)selectedNode).Data is Allegati))
            {
                MessageHelper.ShowInfo("Per effettuare il Drag&Drop di un allegato, trascinare il nodo dell'allegato sul nodo Allegati dell'impianto desiderato.", showAppLogo: false);
            }
            else
            {
                Allegato allegato = nodeFrom.Data as Allegato;
                // The copy is a new Allegato filled from the source, so the source document's
                // object is left untouched.
                Allegato allegato2 = new Allegato();
                allegato2.Copy(allegato);
                if (allegato.Inserito)
                {
                    // The file is read from frmDoc's folder, the source document's, and copied into
                    // this document's folder.
                    string text = Path.Combine(frmDoc.DocManager.FolderPathAllegati, allegato.FileName);
                    // If the source file is missing, no file is copied and the file name set by
                    // Copy is kept.
                    if (File.Exists(text))
                    {
                        // The file gets a new GUID name that keeps the original extension, for
                        // example "<guid>.pdf", so it cannot clash with files already in the
                        // target folder.
                        string text2 = Guid.NewGuid().ToString() + Path.GetExtension(text);
                        string destFileName = Path.Combine(docManager.FolderPathAllegati, text2);
                        File.Copy(text, destFileName, overwrite: true);
                        allegato2.FileName = text2;
                    }
                }
                else
                {
                    // An attachment that is not Inserito is copied with no file name.
                    allegato2.FileName = string.Empty;
                }
                // The selection flag is restored before the attachment is added, ahead of the
                // general reset at the end of the method.
                selectNodeEnabled = true;
                ((FrmDoc)Parent.FindForm()).ControlloDocumento.AggiungiAllegato(allegato2, true);
                docManager.Documento.IsModified = true;
            }
        }
        else if (nodeFrom.Data is Tavola)
        {
            // Drawings must be dropped on a node whose Data is the List<Tavola>.
            if (selectedNode == null || !(((BaseTreeNode)selectedNode).Data is List<Tavola>))
            {
                MessageHelper.ShowInfo("Per effettuare il Drag&Drop di una tavola, trascinare il nodo della tavola sul nodo Tavole dell'impianto desiderato.", showAppLogo: false);
            }
            else
            {
                TavolaDropContext tavolaDropContext = new TavolaDropContext();
                Tavola tavola = nodeFrom.Data as Tavola;
                Tavola tavola2 = new Tavola();
                tavola2.Copy(tavola);
                // Only a drawing with a file name has a file copied. It is stored under a new GUID
                // name in the target document's drawings folder.
                if (tavola.FileVDCL.Length > 0)
                {
                    string fileName = Path.Combine(((FrmDoc)nodeFrom.TreeView.FindForm()).DocManager.FolderPathTavole, tavola.FileVDCL);
                    if (File.Exists(fileName))
                    {
                        string text3 = Guid.NewGuid().ToString() + Path.GetExtension(fileName);
                        string destinationFileName = Path.Combine(((FrmDoc)FindForm()).DocManager.FolderPathTavole, text3);
                        File.Copy(fileName, destinationFileName);
                        tavola2.FileVDCL = text3;
                        // Every image file in the source drawings folder is copied, not only the
                        // ones this drawing uses. A file with the same name already in the target
                        // folder is kept as it is. For example, if both folders hold logo.png, the
                        // target's logo.png is not replaced.
                        string[] files = Directory.GetFiles(((FrmDoc)nodeFrom.TreeView.FindForm()).DocManager.FolderPathTavole);
                        foreach (string text4 in files)
                        {
                            if (DrawConstants.IsImageFile(text4))
                            {
                                string destFileName2 = Path.Combine(((FrmDoc)FindForm()).DocManager.FolderPathTavole, Path.GetFileName(text4));
                                if (!File.Exists(destFileName2))
                                {
                                    File.Copy(text4, destFileName2);
                                }
                            }
                        }
                    }
                }
                else
                {
                    tavola2.FileVDCL = string.Empty;
                }
                selectNodeEnabled = true;
                // The drawing is added first so GetCertificazionePadre can find the certification
                // it now belongs to in this document.
                AggiungiTavola(tavola2, true, true);
                tavolaDropContext.certificazione = GetCertificazionePadre(tavola2) as CertificazioneImpianto;
                // Each material reference of the copied drawing is relinked to a material owned by
                // the target certification.
                foreach (RiferimentoMaterialePratica item in tavola2.GetRiferimentiMaterialiUtilizzatiTavola())
                {
                    RiferimentoContext riferimentoContext = new RiferimentoContext();
                    riferimentoContext.riferimentoMaterialePratica = item;
                    // When no matching material exists, the referenced material is cloned and the
                    // clone's reference list is cleared. The clone then carries only this one
                    // reference and is added to the target's materials. The continue skips the
                    // lookup below.
                    if (tavolaDropContext.certificazione.MaterialiUtilizzati.Find(riferimentoContext.IsStessoMateriale) == null)
                    {
                        MaterialePratica materialePratica = riferimentoContext.riferimentoMaterialePratica.Materiale.Clone();
                        materialePratica.RiferimentiAlMateriale.Clear();
                        riferimentoContext.riferimentoMaterialePratica.Materiale = materialePratica;
                        materialePratica.RiferimentiAlMateriale.Add(riferimentoContext.riferimentoMaterialePratica);
                        tavolaDropContext.certificazione.MaterialiUtilizzati.Add(materialePratica);
                        continue;
                    }
                    // Otherwise the reference is attached to the existing material found with
                    // IsMaterialeCorrispondente, which is a different test from IsStessoMateriale
                    // above.
                    MaterialePratica materialePratica2 = tavolaDropContext.certificazione.MaterialiUtilizzati.Find(riferimentoContext.IsMaterialeCorrispondente);
                    riferimentoContext.riferimentoMaterialePratica.Materiale = materialePratica2;
                    materialePratica2.RiferimentiAlMateriale.Add(riferimentoContext.riferimentoMaterialePratica);
                }
                // Runs after all references have been relinked, with the certification stored in
                // the context.
                tavola2.GetRiferimentiMaterialiUtilizzatiTavola().ForEach(tavolaDropContext.AggiornaRiferimento);
            }
        }
        else if (nodeFrom.Data is Praticus.QuadroElettrico.NetworkElements.Quadro)
        {
            // Panels must be dropped on a node whose Data is the list of Quadro objects.
            if (selectedNode == null || !(((BaseTreeNode)selectedNode).Data is List<Praticus.QuadroElettrico.NetworkElements.Quadro>))
            {
                MessageHelper.ShowInfo("Per effettuare il Drag&Drop di un quadro, trascinare il nodo del quadro sul nodo Quadri dell'impianto desiderato.", showAppLogo: false);
            }
            else
            {
                Praticus.QuadroElettrico.NetworkElements.Quadro quadro = nodeFrom.Data as Praticus.QuadroElettrico.NetworkElements.Quadro;
                Praticus.QuadroElettrico.NetworkElements.Quadro quadro2 = new Praticus.QuadroElettrico.NetworkElements.Quadro();
                quadro2.Copy(quadro);
                // The panel's file and the source folder's image files are copied just as for
                // drawings. Panel files also live in FolderPathTavole.
                if (quadro.FileVDCL.Length > 0)
                {
                    string fileName2 = Path.Combine(((FrmDoc)nodeFrom.TreeView.FindForm()).DocManager.FolderPathTavole, quadro.FileVDCL);
                    if (File.Exists(fileName2))
                    {
                        string text5 = Guid.NewGuid().ToString() + Path.GetExtension(fileName2);
                        string destinationFileName3 = Path.Combine(((FrmDoc)FindForm()).DocManager.FolderPathTavole, text5);
                        File.Copy(fileName2, destinationFileName3);
                        quadro2.FileVDCL = text5;
                        string[] files2 = Directory.GetFiles(((FrmDoc)nodeFrom.TreeView.FindForm()).DocManager.FolderPathTavole);
                        foreach (string text6 in files2)
                        {
                            if (DrawConstants.IsImageFile(text6))
                            {
                                string destFileName3 = Path.Combine(((FrmDoc)FindForm()).DocManager.FolderPathTavole, Path.GetFileName(text6));
                                if (!File.Exists(destFileName3))
                                {
                                    File.Copy(text6, destFileName3);
                                }
                            }
                        }
                    }
                }
                else
                {
                    quadro2.FileVDCL = string.Empty;
                }
                selectNodeEnabled = true;
                ((FrmDoc)Parent.FindForm()).ControlloDocumento.AggiungiQuadro(quadro2, true);
            }
        }
        else if (nodeFrom.Data is DatiGenerali)
        {
            // General data always goes to the root node whatever was hovered. The source
            // DocManager and the dragged node are passed with it.
            BaseTreeNode rootNode = (BaseTreeNode)tvDocumento.Nodes[0];
            selectedTreeNode = rootNode;
            OnDropNode(new DropNodeEventArgs(frmDoc.DocManager, (BaseTreeNode)selectedTreeNode, nodeFrom.Data, string.Empty, nodeFrom));
        }
        else if (nodeFrom.Data is CommittenteEProprietario)
        {
            // The fixed child indexes here and below rely on the order of the root's children: 0
            // is the client or owner, 1 the technician, 2 the company, 3 the building, and 4 the
            // declaration type. Reordering those nodes breaks this mapping. In these branches the
            // target node is used only for reselecting, and the dragged node itself is passed to
            // OnDropNode.
            BaseTreeNode committenteNode = (BaseTreeNode)tvDocumento.Nodes[0].Nodes[0];
            selectedTreeNode = committenteNode;
            OnDropNode(new DropNodeEventArgs(frmDoc.DocManager, nodeFrom, nodeFrom.Data, string.Empty, null));
        }
        else if (nodeFrom.Data is Committente)
        {
            BaseTreeNode committenteNode = (BaseTreeNode)tvDocumento.Nodes[0].Nodes[0];
            selectedTreeNode = committenteNode;
            OnDropNode(new DropNodeEventArgs(frmDoc.DocManager, nodeFrom, nodeFrom.Data, string.Empty, null));
        }
        else if (nodeFrom.Data is Proprietario)
        {
            BaseTreeNode proprietarioNode = (BaseTreeNode)tvDocumento.Nodes[0].Nodes[0];
            selectedTreeNode = proprietarioNode;
            OnDropNode(new DropNodeEventArgs(frmDoc.DocManager, nodeFrom, nodeFrom.Data, string.Empty, null));
        }
        else if (nodeFrom.Data is Tecnico)
        {
            BaseTreeNode tecnicoNode = (BaseTreeNode)tvDocumento.Nodes[0].Nodes[1];
            selectedTreeNode = tecnicoNode;
            OnDropNode(new DropNodeEventArgs(frmDoc.DocManager, nodeFrom, nodeFrom.Data, string.Empty, null));
        }
        else if (nodeFrom.Data is Impresa)
        {
            BaseTreeNode impresaNode = (BaseTreeNode)tvDocumento.Nodes[0].Nodes[2];
            selectedTreeNode = impresaNode;
            OnDropNode(new DropNodeEventArgs(frmDoc.DocManager, nodeFrom, nodeFrom.Data, string.Empty, null));
        }
        else if (nodeFrom.Data is EdificioECartelloInformativo)
        {
            BaseTreeNode edificioNode = (BaseTreeNode)tvDocumento.Nodes[0].Nodes[3];
            selectedTreeNode = edificioNode;
            OnDropNode(new DropNodeEventArgs(frmDoc.DocManager, nodeFrom, nodeFrom.Data, string.Empty, null));
        }
        else if (nodeFrom.Data is TipoDichiarazione)
        {
            BaseTreeNode dichiarazioneNode = (BaseTreeNode)tvDocumento.Nodes[0].Nodes[4];
            selectedTreeNode = dichiarazioneNode;
            OnDropNode(new DropNodeEventArgs(frmDoc.DocManager, nodeFrom, nodeFrom.Data, string.Empty, null));
        }
        else if (nodeFrom.Data is DatiAllegatiCIG)
        {
            // Forms data is applied only when dropped on a node of the same type. Any other target
            // does nothing.
            BaseTreeNode targetNode = (BaseTreeNode)tvDocumento.SelectedNode;
            if (targetNode.Data is DatiAllegatiCIG)
            {
                selectedTreeNode = targetNode;
                OnDropNode(new DropNodeEventArgs(frmDoc.DocManager, nodeFrom, nodeFrom.Data, string.Empty, null));
            }
        }
        else if (nodeFrom.Data is List<ModuloA12>)
        {
            // The lists of forms and single forms are passed with whatever node is selected as the
            // target, with no type check.
            BaseTreeNode targetNode = (BaseTreeNode)tvDocumento.SelectedNode;
            selectedTreeNode = targetNode;
            OnDropNode(new DropNodeEventArgs(frmDoc.DocManager, nodeFrom, nodeFrom.Data, string.Empty, null));
        }
        else if (nodeFrom.Data is ModuloA12)
        {
            BaseTreeNode targetNode = (BaseTreeNode)tvDocumento.SelectedNode;
            selectedTreeNode = targetNode;
            OnDropNode(new DropNodeEventArgs(frmDoc.DocManager, nodeFrom, nodeFrom.Data, string.Empty, null));
        }
        else if (nodeFrom.Data is List<ModuloB12>)
        {
            BaseTreeNode targetNode = (BaseTreeNode)tvDocumento.SelectedNode;
            selectedTreeNode = targetNode;
            OnDropNode(new DropNodeEventArgs(frmDoc.DocManager, nodeFrom, nodeFrom.Data, string.Empty, null));
        }
        else if (nodeFrom.Data is ModuloB12)
        {
            BaseTreeNode targetNode = (BaseTreeNode)tvDocumento.SelectedNode;
            selectedTreeNode = targetNode;
            OnDropNode(new DropNodeEventArgs(frmDoc.DocManager, nodeFrom, nodeFrom.Data, string.Empty, null));
        }
        // This reset is reached by every path that did not return early.
        selectNodeEnabled = true;
        base.Cursor = Cursors.Default;
        if (selectedTreeNode != null)
        {
            // Clearing the selection first makes the tree treat the assignment as a new selection,
            // even when selectedTreeNode is already selected, so the selection handlers run again.
            tvDocumento.SelectedNode = null;
            tvDocumento.SelectedNode = selectedTreeNode;
        }
    }

    private void tvDocumento_DragEnter(object sender, DragEventArgs e)
    {
        // Activating the form under the pointer lets a drag coming from another document window
        // bring this one to the front.
        base.FindForm().Activate();
        if (e.Data.GetDataPresent(typeof(BaseTreeNode).ToString(), true))
        {
            // Only a dragged BaseTreeNode is accepted, and it is shown as a move even though
            // ItemDrag allows both copy and move.
            e.Effect = DragDropEffects.Move;
            // Clearing effectSelection lets DragOver select nodes while a BaseTreeNode is being
            // dragged.
            effectSelection = false;
        }
        else
        {
            e.Effect = DragDropEffects.None;
        }
    }

    private void tvDocumento_DragLeave(object sender, EventArgs e)
    {
        // Stops DragOver from changing the selection once the pointer is outside the tree.
        effectSelection = true;
        // When the drag leaves the tree, the open panel's edits are committed. The current control
        // must implement ICommit.
        if (currentControl != null)
        {
            ((ICommit)currentControl).Commit();
        }
    }

    private void tvDocumento_DragOver(object sender, DragEventArgs e)
    {
        // Selection follows the pointer only between DragEnter and the drop or leave, and only for
        // a BaseTreeNode drag.
        if (effectSelection || !e.Data.GetDataPresent(typeof(BaseTreeNode).ToString(), true))
        {
            return;
        }
        BaseTreeNode draggedNode = (BaseTreeNode)e.Data.GetData(typeof(BaseTreeNode).ToString());
        // Hovering during a drag within the same tree does not change the selection, matching
        // DragDrop, which ignores such drops.
        if (draggedNode.TreeView == tvDocumento)
        {
            return;
        }
        // The drag coordinates are screen coordinates and must be converted before hit-testing the
        // tree.
        Point point = tvDocumento.PointToClient(new Point(e.X, e.Y));
        TreeNode nodeAt = tvDocumento.GetNodeAt(point);
        if (nodeAt is BaseTreeNode)
        {
            // The hovered node becomes the selection that DragDrop later reads as the target. It
            // is expanded so its children can be reached during the same drag.
            tvDocumento.SelectedNode = nodeAt;
            nodeAt.Expand();
        }
    }

    private void tvDocumento_KeyUp(object sender, KeyEventArgs e)
    {
        // Only Up and Down key-ups are left unhandled. Every other key-up on the tree is marked
        // handled.
        if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
        {
            e.Handled = false;
        }
        else
        {
            e.Handled = true;
        }
    }

    private void tvDocumento_MouseClick(object sender, MouseEventArgs e)
    {
        // Clicking the tree brings its document form to the front and gives it focus.
        base.FindForm().Activate();
        bool flag = base.FindForm().Focus();
        if (e.Button == MouseButtons.Right)
        {
            // A right click selects the node under the pointer, so context-menu actions apply to
            // that node rather than to the previous selection.
            TreeNode nodeAt = tvDocumento.GetNodeAt(e.X, e.Y);
            if (nodeAt != null)
            {
                tvDocumento.SelectedNode = nodeAt;
            }
        }
    }

    private void tvDocumento_ItemDrag(object sender, ItemDragEventArgs e)
    {
        // Items that are not BaseTreeNode never start a drag.
        BaseTreeNode currentNode = e.Item as BaseTreeNode;
        if (currentNode == null)
        {
            return;
        }
        // Only these data types start a drag. The same types are handled in DragDrop. Forms are
        // not listed here.
        if (currentNode.Data is CertificazioneImpianto)
        {
            // DoDragDrop does not return until the drag ends, and the effect it returns is not
            // used by any branch.
            DragDropEffects dragDropEffects = DoDragDrop(e.Item, DragDropEffects.Copy | DragDropEffects.Move);
        }
        else if (currentNode.Data is DatiGenerali)
        {
            DoDragDrop(e.Item, DragDropEffects.Copy | DragDropEffects.Move);
        }
        else if (currentNode.Data is Impresa || currentNode.Data is Edificio || currentNode.Data is EdificioECartelloInformativo)
        {
            DragDropEffects dragDropEffects2 = DoDragDrop(e.Item, DragDropEffects.Copy | DragDropEffects.Move);
        }
        else if (currentNode.Data is Tecnico || currentNode.Data is Committente || currentNode.Data is Proprietario || currentNode.Data is CommittenteEProprietario)
        {
            DragDropEffects dragDropEffects3 = DoDragDrop(e.Item, DragDropEffects.Copy | DragDropEffects.Move);
        }
        else if (currentNode.Data is Praticus.QuadroElettrico.NetworkElements.Quadro || currentNode.Data is Tavola)
        {
            DragDropEffects dragDropEffects4 = DoDragDrop(e.Item, DragDropEffects.Copy | DragDropEffects.Move);
        }
        else if (currentNode.Data is SezioneInput)
        {
            DoDragDrop(e.Item, DragDropEffects.Copy | DragDropEffects.Move);
        }
        else if (currentNode.Data is DatiAllegatiCIG || currentNode.Data is Allegato)
        {
            DragDropEffects dragDropEffects5 = DoDragDrop(e.Item, DragDropEffects.Copy | DragDropEffects.Move);
        }
    }

    private void tvDocumento_Enter(object sender, EventArgs e)
    {
        base.FindForm().Activate();
    }

    private void pictureEditOnDemand_Click(object sender, EventArgs e)
    {
        // Opens the address stored in the resources by handing it to Process.Start.
        ProcessStartInfo startInfo = new ProcessStartInfo(ResLanrovel.SitoLanrovelOnDemand);
        System.Diagnostics.Process.Start(startInfo);
    }

    private void xtraTabControl_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
    {
        // Raises the tab event with the new page's text, or an empty string when no page is
        // selected. Nothing happens when there are no subscribers.
        gruppoPerReplicaSelectedTabEvent?.Invoke(this, new GruppoPerReplicaSelectedTabEventArgs(e.Page != null ? e.Page.Text : ""));
    }

    protected override void Dispose(bool disposing)
    {
        // Owned components are disposed only on an explicit Dispose, not when called from the
        // finalizer.
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
}
