/*
 * Lets the user navigate a certificate document through the tree tvDocumento and keeps the editor
 * pane in step with it. Before a node is selected, tvDocumento_BeforeSelect validates and commits
 * the editor in view (currentControl). If that passes, it raises the selection notification and
 * shows the node's control. GetCtrlFromObject maps a node's data object to an editor obtained from
 * ucFactory by assembly-qualified type name, with the first matching branch winning.
 * Right-clicking a node opens the context menu for its data type and enables the items that fit a
 * list node or a single item. Menu clicks and child-control events are forwarded to this control's
 * listeners as ContextMenuEventArgs or other event args.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Microsoft.EntityFrameworkCore.Metadata.Internal;
using Praticus.Biz;
using Praticus.Common;
using Praticus.Common.ArchivioModelli;
using Praticus.Common.DataElements;
using Praticus.Common.Elettrico;
using Praticus.Common.Enums;
using Praticus.Common.Termoidraulico;
using Praticus.Common.Termoidraulico.RTV;
using Praticus.Common.Termoidraulico.TabelleGas;
using Praticus.Event;
using Praticus.Global;
using Praticus.Interfaces;
using Praticus.QuadroElettrico.NetworkElements;
using Praticus.PrestazioniCEI648;
using Praticus.UserControls.ArchivioModelli;
using Praticus.UserControls.Elettrico;
using Praticus.UserControls.Termoidraulico;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Praticus.Customs.Lanrovel.UserControls;
using System.Runtime;
using Praticus.UserControls.Antincendio;
using App.Forms;

namespace Praticus.UserControls
{
    /// <summary>
    /// Controllo per la navigazione e la visualizzazione dei dati contenuti all'interno dello strumento Certificato.
    /// </summary>
    public partial class CtrlDati : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Evento richiesto per la stampa dell'elemento selezionato.
        /// </summary>
        private void CtrlRTVs_StampaDocumentoEvent(object sender, StampaDocumentoEventArgs e)
        {
            // Selecting the report's node goes through the tree's select events, so the report's
            // editor becomes currentControl when the switch succeeds. If validation of the
            // previous editor cancels the selection, currentControl keeps its old value.
            var rtv = e.RapportoRTV;
            var node = treeViewManager.FindNode(rtv, tvDocumento.Nodes);
            tvDocumento.SelectedNode = node;
            // The document is generated only when the editor in view is a CtrlRapportoRTV;
            // otherwise the print request ends here without effect.
            if (currentControl is CtrlRapportoRTV r)
                r.GeneraDocumentoDiStampa();
        }

        private void CtrlQuadro_ContextMenuEvent(object sender, ContextMenuEventArgs e)
        {
            // Context-menu requests from a quadro editor reach this control's listeners unchanged,
            // the same path the tree's own menu items use.
            OnContextMenuEventHandler(e);
        }

        private void CtrlRTV_ModifyElencoTavoleEvent(object sender, ModifyElencoTavoleEventArgs e)
        {
            // Change notifications about the tables list are passed on unchanged to this control's
            // listeners.
            OnModifiedElencoTavole(e);
        }

        /// <summary>
        /// Fornisce la referenza del controllo relativo all'aggetto passato come parametro.
        /// </summary>
        private UserControl GetCtrlFromObject(object data, object parent = null)
        {
            // The branches are tested in order and the first match decides. For example, a
            // CertificazioneImpianto of type IMPIANTO_GAS gets
            // CtrlDatiGeneraliImpiantoTermoidraulico, RACCOLTA_R gets CtrlDatiGeneraliRaccoltaR,
            // and IMPIANTO_ELETTRICO falls through to CtrlDatiGeneraliImpianto. parent is used
            // only by the SezioneInput branches, and only when it is a CertificazioneImpianto.
            UserControl? ctrl = null;
            var parentCert = parent as CertificazioneImpianto;
            var cert = data as CertificazioneImpianto;

            // Certificates are split by their TipoCertificazione before the plain type check
            // below, which catches every remaining certificate type.
            if (cert is not null
                && (cert.TipoCertificazione == TipoCertificazione.IMPIANTO_TERMOIDRAULICO
                || cert.TipoCertificazione == TipoCertificazione.IMPIANTO_IDROSANITARIO
                || cert.TipoCertificazione == TipoCertificazione.IMPIANTO_GAS
                || cert.TipoCertificazione == TipoCertificazione.IMPIANTO_VENTILAZIONE
                || cert.TipoCertificazione == TipoCertificazione.IMPIANTO_CLIMATIZZAZIONE
                ))
                ctrl = ucFactory.GetControl(typeof(CtrlDatiGeneraliImpiantoTermoidraulico).AssemblyQualifiedName);
            else if (cert is not null && cert.TipoCertificazione == TipoCertificazione.RACCOLTA_R)
                ctrl = ucFactory.GetControl(typeof(CtrlDatiGeneraliRaccoltaR).AssemblyQualifiedName);
            else if (data is CertificazioneImpianto)
                ctrl = ucFactory.GetControl(typeof(CtrlDatiGeneraliImpianto).AssemblyQualifiedName);
            else if (data is DatiGenerali)
            {
                // The general-data editor depends on the application's custom version. Only
                // STANDARD and LANROVEL_SPA are handled, so any other value leaves ctrl null and
                // returns null without reaching the final else.
                switch (Core.ApplicationData.CustomVersion)
                {
                    case ApplicationData.CustomVersions.STANDARD:
                        ctrl = ucFactory.GetControl(typeof(CtrlDatiGenerali).AssemblyQualifiedName);
                        break;
                    case ApplicationData.CustomVersions.LANROVEL_SPA:
                        ctrl = ucFactory.GetControl(typeof(CtrlDatiGeneraliLanrovel).AssemblyQualifiedName);
                        break;
                }
            }
            else if (data is CommittenteEProprietario)
                ctrl = ucFactory.GetControl(typeof(CtrlCommittenteProprietario).AssemblyQualifiedName);
            else if (data is Tecnico)
                ctrl = ucFactory.GetControl(typeof(CtrlProfessionista).AssemblyQualifiedName);
            else if (data is Impresa)
                ctrl = ucFactory.GetControl(typeof(CtrlImpresa).AssemblyQualifiedName);
            else if (data is EdificioECartelloInformativo)
                ctrl = ucFactory.GetControl(typeof(CtrlDatiEdificio).AssemblyQualifiedName);
            else if (data is List<CertificazioneImpianto>)
                ctrl = ucFactory.GetControl(typeof(CtrlElencoImpiantiECertificazioni).AssemblyQualifiedName);
            else if (data is List<Tavola>)
                ctrl = ucFactory.GetControl(typeof(CtrlTavole).AssemblyQualifiedName);
            else if (data is Tavola)
                ctrl = ucFactory.GetControl(typeof(CtrlTavola).AssemblyQualifiedName);
            else if (data is List<Quadro>)
                ctrl = ucFactory.GetControl(typeof(CtrlQuadri).AssemblyQualifiedName);
            else if (data is Quadro qdr)
                ctrl = ucFactory.GetControl(typeof(CtrlQuadro).AssemblyQualifiedName);
            else if (data is List<TrasmissioneINAIL462>)
                ctrl = ucFactory.GetControl(typeof(CtrlTrasmissioniINAIL).AssemblyQualifiedName);
            else if (data is ConformitaQuadro)
                ctrl = ucFactory.GetControl(typeof(CtrlStampaDocumento).AssemblyQualifiedName);
            else if (data is Allegati)
                ctrl = ucFactory.GetControl(typeof(CtrlAllegati).AssemblyQualifiedName);
            else if (data is Allegato)
                ctrl = ucFactory.GetControl(typeof(CtrlAllegato).AssemblyQualifiedName);
            else if (data is UnitaAbitativa)
                ctrl = ucFactory.GetControl(typeof(CtrlUnitaAbitativa).AssemblyQualifiedName);
            else if (data is StampaV3)
                ctrl = ucFactory.GetControl(typeof(CtrlStampaDocumento).AssemblyQualifiedName);
            else if (data is DatoListaStringhe)
                ctrl = ucFactory.GetControl(typeof(CtrlModelli).AssemblyQualifiedName);
            else if (data is List<ModuloA12>)
                ctrl = ucFactory.GetControl(typeof(CtrlModuliA12).AssemblyQualifiedName);
            else if (data is ModuloA12)
                ctrl = ucFactory.GetControl(typeof(CtrlModuloA12).AssemblyQualifiedName);
            else if (data is List<ModuloB12>)
                ctrl = ucFactory.GetControl(typeof(CtrlModuliB12).AssemblyQualifiedName);
            else if (data is ModuloB12)
                ctrl = ucFactory.GetControl(typeof(CtrlModuloB12).AssemblyQualifiedName);
            else if (data is List<RapportoTecnicoVerifica>)
                ctrl = ucFactory.GetControl(typeof(CtrlRapportiTecniciVerifica).AssemblyQualifiedName);
            else if (data is NormativaAttivita)
                ctrl = ucFactory.GetControl(typeof(CtrlNormativa).AssemblyQualifiedName);
            else if (data is DatoListaStringhe)
                ctrl = ucFactory.GetControl(typeof(CtrlStampe).AssemblyQualifiedName);
            else if (data is Stampe)
                ctrl = ucFactory.GetControl(typeof(CtrlStampe).AssemblyQualifiedName);
            else if (data is StampaDocumento stampaDoc)
            {
                // Print documents whose model is of type RACCOLTA_R use the plain document
                // control, and all others use the model editor. This reads
                // ModelloPerStampa.Proprieta, so both must be set.
                if (stampaDoc.ModelloPerStampa.Proprieta.TipoCertificazione == TipoCertificazione.RACCOLTA_R)
                    ctrl = ucFactory.GetControl(typeof(CtrlStampaDocumento).AssemblyQualifiedName);
                else
                    ctrl = ucFactory.GetControl(typeof(CtrlStampaModello).AssemblyQualifiedName);

            }
            else if (data is IndiceStampeDocumento indiceStampe)
                ctrl = ucFactory.GetControl(typeof(CtrlStampaDocumento).AssemblyQualifiedName);
            else if (data is RapportoTecnicoVerifica)
                ctrl = ucFactory.GetControl(typeof(CtrlRapportoRTV).AssemblyQualifiedName);
            else if (data is TrasmissioneINAIL462)
                ctrl = ucFactory.GetControl(typeof(CtrlTrasmissioneINAIL).AssemblyQualifiedName);
            else if (data is ModelloPerStampa)
                ctrl = ucFactory.GetControl(typeof(CtrlModelloPerStampa).AssemblyQualifiedName);
            else if (data is DatiAllegatiCIG)
            {
                // These editors also need the help text carried by the data object, copied right
                // after retrieval. The cast assumes the factory returns an instance of the
                // requested type.
                ctrl = ucFactory.GetControl(typeof(CtrlDatiAllegatiCIG).AssemblyQualifiedName);
                ((CtrlDatiAllegatiCIG)ctrl).HelpRTF = ((DatiAllegatiCIG)data).HelpRTF;
            }
            else if (data is DatiAllegatiAEEG)
            {
                ctrl = ucFactory.GetControl(typeof(CtrlDatiAllegatiAEEG).AssemblyQualifiedName);
                ((CtrlDatiAllegatiAEEG)ctrl).HelpRTF = ((DatiAllegatiAEEG)data).HelpRTF;
            }
            else if (data is CartelloInformativo)
                ctrl = ucFactory.GetControl(typeof(CtrlStampaDocumento).AssemblyQualifiedName);
            else if (data is SezioneInput && ((SezioneInput)data).MaterialiUtilizzati)
            {
                // A section flagged MaterialiUtilizzati gets the materials editor whatever its
                // TipoSpeciale or parent, because this test comes before the
                // technical-characteristics ones.
                ctrl = ucFactory.GetControl(typeof(CtrlMaterialiUtilizzati).AssemblyQualifiedName);
                ((CtrlMaterialiUtilizzati)ctrl).HelpRTF = ((SezioneInput)data).HelpRTF;
            }
            else if (data is SezioneInput && ((SezioneInput)data).TipoSpeciale == SezioneInput.TipoSpecialeSezioneInput.CaratteristicheTecniche &&
                    parentCert is not null && parentCert.TipoCertificazione == TipoCertificazione.IMPIANTO_GAS)
            {
                // Technical-characteristics sections are routed by the parent certificate's type.
                // With a null parent, or one that is not a CertificazioneImpianto, none of these
                // branches match.
                ctrl = ucFactory.GetControl(typeof(CtrlCaratteristicheTecnicheImpiantoGAS).AssemblyQualifiedName);
                ((CtrlCaratteristicheTecnicheImpiantoGAS)ctrl).HelpRTF = ((SezioneInput)data).HelpRTF;
            }
            else if (data is SezioneInput && ((SezioneInput)data).TipoSpeciale == SezioneInput.TipoSpecialeSezioneInput.CaratteristicheTecniche &&
                    parentCert is not null && (parentCert.TipoCertificazione == TipoCertificazione.IMPIANTO_IDROSANITARIO))
            {
                ctrl = ucFactory.GetControl(typeof(CtrlCaratteristicheTecnicheImpiantoIDRO).AssemblyQualifiedName);
                ((CtrlCaratteristicheTecnicheImpiantoIDRO)ctrl).HelpRTF = ((SezioneInput)data).HelpRTF;
            }
            else if (data is SezioneInput && ((SezioneInput)data).TipoSpeciale == SezioneInput.TipoSpecialeSezioneInput.CaratteristicheTecniche &&
                    parentCert is not null && (parentCert.TipoCertificazione == TipoCertificazione.IMPIANTO_ANTINCENDIO))
            {
                ctrl = ucFactory.GetControl(typeof(CtrlCaratteristicheTecnicheImpiantoAntincendio).AssemblyQualifiedName);
                ((CtrlCaratteristicheTecnicheImpiantoAntincendio)ctrl).HelpRTF = ((SezioneInput)data).HelpRTF;
            }
            else if (data is SezioneInput && ((SezioneInput)data).TipoSpeciale == SezioneInput.TipoSpecialeSezioneInput.CaratteristicheTecniche &&
                    parentCert is not null && (parentCert.TipoCertificazione == TipoCertificazione.IMPIANTO_RIVELATORI))
            {
                // IMPIANTO_RIVELATORI shares the fire-protection editor with IMPIANTO_ANTINCENDIO,
                // and HelpRTF is set on it the same way.
                ctrl = ucFactory.GetControl(typeof(CtrlCaratteristicheTecnicheImpiantoAntincendio).AssemblyQualifiedName);
                ((CtrlCaratteristicheTecnicheImpiantoAntincendio)ctrl).HelpRTF = ((SezioneInput)data).HelpRTF;
            }
            else if (data is SezioneInput && ((SezioneInput)data).TipoSpeciale == SezioneInput.TipoSpecialeSezioneInput.CaratteristicheTecniche &&
                    parentCert is not null && (parentCert.TipoCertificazione == TipoCertificazione.IMPIANTO_TERMOIDRAULICO))
            {
                ctrl = ucFactory.GetControl(typeof(CtrlCaratteristicheTecnicheImpiantoTermotecnico).AssemblyQualifiedName);
                ((CtrlCaratteristicheTecnicheImpiantoTermotecnico)ctrl).HelpRTF = ((SezioneInput)data).HelpRTF;
            }
            else if (data is SezioneInput && ((SezioneInput)data).TipoSpeciale == SezioneInput.TipoSpecialeSezioneInput.CaratteristicheTecniche &&
                    parentCert is not null && (parentCert.TipoCertificazione == TipoCertificazione.IMPIANTO_VENTILAZIONE))
            {
                ctrl = ucFactory.GetControl(typeof(CtrlCaratteristicheTecnicheImpiantoVentilazione).AssemblyQualifiedName);
                ((CtrlCaratteristicheTecnicheImpiantoVentilazione)ctrl).HelpRTF = ((SezioneInput)data).HelpRTF;
            }
            else if (data is SezioneInput && ((SezioneInput)data).TipoSpeciale == SezioneInput.TipoSpecialeSezioneInput.CaratteristicheTecniche &&
                    parentCert is not null && (parentCert.TipoCertificazione == TipoCertificazione.IMPIANTO_CLIMATIZZAZIONE))
            {
                ctrl = ucFactory.GetControl(typeof(CtrlCaratteristicheTecnicheImpiantoClimatizzazione).AssemblyQualifiedName);
                ((CtrlCaratteristicheTecnicheImpiantoClimatizzazione)ctrl).HelpRTF = ((SezioneInput)data).HelpRTF;
            }
            else if (data is SezioneInput && ((SezioneInput)data).TipoSpeciale == SezioneInput.TipoSpecialeSezioneInput.CaratteristicheTecniche &&
                    parentCert is not null && (parentCert.TipoCertificazione == TipoCertificazione.IMPIANTO_ELETTRICO ||
                    parentCert.TipoCertificazione == TipoCertificazione.IMPIANTO_CANCELLO_BARRIERE))
            {
                // IMPIANTO_ELETTRICO and IMPIANTO_CANCELLO_BARRIERE both get the electrical
                // editor.
                ctrl = ucFactory.GetControl(typeof(CtrlCaratteristicheTecnicheImpiantoElettrico).AssemblyQualifiedName);
                ((CtrlCaratteristicheTecnicheImpiantoElettrico)ctrl).HelpRTF = ((SezioneInput)data).HelpRTF;
            }
            else if (data is SezioneInput && ((SezioneInput)data).TipoSpeciale == SezioneInput.TipoSpecialeSezioneInput.CaratteristicheTecniche &&
                    parentCert is not null && (parentCert.TipoCertificazione == TipoCertificazione.IMPIANTO_FOTOVOLTAICO))
            {
                ctrl = ucFactory.GetControl(typeof(CtrlCaratteristicheTecnicheImpiantoFotovoltaico).AssemblyQualifiedName);
                ((CtrlCaratteristicheTecnicheImpiantoFotovoltaico)ctrl).HelpRTF = ((SezioneInput)data).HelpRTF;
            }
            else if (data is SezioneInput && ((SezioneInput)data).TipoSpeciale == SezioneInput.TipoSpecialeSezioneInput.CaratteristicheTecniche &&
                    parentCert is not null && (parentCert.TipoCertificazione == TipoCertificazione.IMPIANTO_SOLLEVAMENTO))
            {
                ctrl = ucFactory.GetControl(typeof(CtrlCaratteristicheTecnicheImpiantoSollevamento).AssemblyQualifiedName);
                ((CtrlCaratteristicheTecnicheImpiantoSollevamento)ctrl).HelpRTF = ((SezioneInput)data).HelpRTF;
            }
            else if (data is SezioneInput && ((SezioneInput)data).TipoSpeciale == SezioneInput.TipoSpecialeSezioneInput.CaratteristicheTecniche &&
                    parentCert is not null && (parentCert.TipoCertificazione == TipoCertificazione.IMPIANTO_ANTENNE_TV))
            {
                ctrl = ucFactory.GetControl(typeof(CtrlCaratteristicheTecnicheImpiantoAntenneTV).AssemblyQualifiedName);
                ((CtrlCaratteristicheTecnicheImpiantoAntenneTV)ctrl).HelpRTF = ((SezioneInput)data).HelpRTF;
            }
            else if (data is SezioneInput && ((SezioneInput)data).TipoSpeciale == SezioneInput.TipoSpecialeSezioneInput.CaratteristicheTecniche &&
                    parentCert is not null && (parentCert.TipoCertificazione == TipoCertificazione.IMPIANTO_VIDEOSORVEGLIAZA))
            {
                ctrl = ucFactory.GetControl(typeof(CtrlCaratteristicheTecnicheImpiantoVideoSorvegliaza).AssemblyQualifiedName);
                ((CtrlCaratteristicheTecnicheImpiantoVideoSorvegliaza)ctrl).HelpRTF = ((SezioneInput)data).HelpRTF;
            }
            else if (data is SezioneInput && ((SezioneInput)data).TipoSpeciale == SezioneInput.TipoSpecialeSezioneInput.BandaUltraLarga &&
                    parentCert is not null && ((parentCert.TipoCertificazione == TipoCertificazione.IMPIANTO_ELETTRICO ||
                    parentCert.TipoCertificazione == TipoCertificazione.IMPIANTO_VIDEOSORVEGLIAZA ||
                    parentCert.TipoCertificazione == TipoCertificazione.IMPIANTO_ANTENNE_TV)))
            {
                // Ultra-broadband sections get their own editor, but only under electrical,
                // video-surveillance or TV-antenna certificates; under any other parent they fall
                // through.
                ctrl = ucFactory.GetControl(typeof(CtrlCaratteristicheTecnicheImpiantoBandaUltraLarga).AssemblyQualifiedName);
                ((CtrlCaratteristicheTecnicheImpiantoBandaUltraLarga)ctrl).HelpRTF = ((SezioneInput)data).HelpRTF;
            }
            else if (data is IRelazioneTipologica)
            {
                // The interface check comes last, so any object matched by an earlier type branch
                // never reaches it.
                ctrl = ucFactory.GetControl(typeof(CtrlRelazioneTipologica).AssemblyQualifiedName);
            }
            else
            {
                // When no editor matches, the BeforeSelect handler is removed and then added
                // again. This leaves exactly one subscription whether or not it was attached
                // before, and null is returned.
                tvDocumento.BeforeSelect -= tvDocumento_BeforeSelect;
                tvDocumento.BeforeSelect += tvDocumento_BeforeSelect;
            }

            return ctrl;
        }

        private void tvDocumento_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            // res decides whether the selection is announced and the new editor shown. When
            // selectNodeEnabled is false, res stays false and e.Cancel is untouched, so the tree
            // still moves but nothing else happens here.
            bool res = false;
            if (selectNodeEnabled)
            {
                // Only editors deriving from ADFMainViewCls are validated. Any other editor, or none,
                // lets the selection go ahead.
                var ctrlPadre = currentControl as ADFMainViewCls;
                // Only editors deriving from ADFMainViewCls are validated. Any other editor, or
                // none, lets the selection go ahead.
                if (ctrlPadre != null)
                {
                    // Il controllo valida i dati del controllo padre quando cambia il nodo e ridisegna i dati del nodo corrente
                    if (ctrlPadre.ValidateData())
                    {
                        // A quadro editor exports its quadro to the table before committing, so
                        // the export runs only on data that has passed validation.
                        if (ctrlPadre is CtrlQuadro) ((CtrlQuadro)ctrlPadre).EsportaQuadroSuTavola();
                        ctrlPadre.Commit();
                        res = true;
                    }
                    else
                    {
                        // Invalid data cancels the selection, so the tree stays on the current
                        // node and the editor keeps the user's input.
                        e.Cancel = true;
                    }
                }
                else
                    res = true;
            }
            if (res)
            {
                // A node no longer attached to a tree is neither announced nor shown.
                if (e.Node.TreeView != null)
                {
                    // Cleared so that tvDocumento_AfterSelect, which raises OnSelectedNode only
                    // while this flag is set, does not announce this selection a second time.
                    effectSelection = false;

                    e.Node.Text = e.Node.Text;
                    // Listeners are notified before the editor switch. The as-cast yields null for
                    // a node that is not a BaseTreeNode.
                    OnSelectedNode(new SelectedTreeNodeEventArgs(e.Node as BaseTreeNode));
                    ShowControl(e.Node as BaseTreeNode);
                }
            }
        }

        /// <summary>
        /// Evento TreeView AfterSelect. Notifica la selezione del nodo.
        /// </summary>
        private void tvDocumento_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // With selection disabled, or with no node, nothing is announced, but the form is
            // still activated below.
            if (e.Node != null && selectNodeEnabled)
            {
                BaseTreeNode node = (BaseTreeNode)e.Node;
                // isSwitching is true only for the duration of the notification, so code reading
                // it can tell it runs inside a selection change.
                isSwitching = true;
                if (effectSelection)
                    OnSelectedNode(new SelectedTreeNodeEventArgs(node));
                isSwitching = false;
            }

            // Runs after every selection, even when nothing was announced, and activates the form
            // that hosts this control.
            FindForm().Activate();
        }

        private void tvDocumento_MouseUp(object sender, MouseEventArgs e)
        {
            // Releases outside the tree's client area are ignored before any hit test.
            if (!tvDocumento.ClientRectangle.Contains(e.X, e.Y))
                return;
            TreeNode nodo = tvDocumento.GetNodeAt(e.X, e.Y);
            if (nodo == null)
                return;
            // Button is a flags value, so the right button is tested with a mask. Left-button
            // releases do nothing here.
            if ((e.Button & MouseButtons.Right) > 0)
            {
                // Setting SelectedNode runs the select events first. If validation cancels,
                // SelectedNode stays on the previous node and the menu below is chosen for that
                // node's data.
                tvDocumento.SelectedNode = nodo;
                // The cast assumes every node in the tree is a BaseTreeNode. Nodes whose data
                // matches none of the branches get no menu.
                Object node = ((BaseTreeNode)tvDocumento.SelectedNode).Data;
                if (node is List<CertificazioneImpianto> || node is CertificazioneImpianto)
                {
                    // A list node and its items share one menu, and delete is enabled only for a
                    // single item. For example, right-clicking the certificates list disables
                    // delete, while a single certificate enables it.
                    menuImpianti.ShowPopup(System.Windows.Forms.Control.MousePosition);
                    tbEliminaNodo.Enabled = node is CertificazioneImpianto;
                }
                else if (node is List<Tavola> || node is Tavola)
                {
                    menuTavole.ShowPopup(System.Windows.Forms.Control.MousePosition);
                    tbEliminaNodo.Enabled = node is Tavola;
                }
                else if (node is List<Quadro> || node is Quadro)
                {
                    // On a single Quadro, delete, create-table and duplicate are all enabled. On
                    // the List<Quadro> node all three are disabled.
                    menuQuadri.ShowPopup(System.Windows.Forms.Control.MousePosition);
                    tbEliminaNodo.Enabled = node is Quadro;
                    tbCreaTavolaDaQuadro.Enabled = node is Quadro;
                    tbDuplicaQuadro.Enabled = node is Quadro;
                }
                else if (node is Allegati || node is Allegato)
                {
                    menuAllegati.ShowPopup(System.Windows.Forms.Control.MousePosition);
                    tbEliminaNodo.Enabled = node is Allegato;
                }
                else if (node is List<ModuloA12> || node is ModuloA12)
                {
                    menuModuli.ShowPopup(System.Windows.Forms.Control.MousePosition);
                    // In this branch node is never a List<ModuloB12>, so tbModuliBCIG ends up
                    // disabled. tbModuliACIG is enabled only on the A12 list node.
                    tbModuliACIG.Enabled = node is List<ModuloA12>;
                    tbModuliBCIG.Enabled = node is List<ModuloB12>;
                    tbEliminaNodo.Enabled = node is ModuloA12;
                }
                else if (node is List<ModuloB12> || node is ModuloB12)
                {
                    menuModuli.ShowPopup(System.Windows.Forms.Control.MousePosition);
                    // Mirror of the A12 branch: here tbModuliACIG ends up disabled and
                    // tbModuliBCIG is enabled only on the B12 list node.
                    tbModuliACIG.Enabled = node is List<ModuloA12>;
                    tbModuliBCIG.Enabled = node is List<ModuloB12>;
                    tbEliminaNodo.Enabled = node is ModuloB12;
                }
                else if (node is List<RapportoTecnicoVerifica> || node is RapportoTecnicoVerifica)
                {
                    menuRappotiRTV.ShowPopup(System.Windows.Forms.Control.MousePosition);
                    // Adding reports is enabled only on the list node, and deleting only on a
                    // single report.
                    btnRapportiRTV.Enabled = node is List<RapportoTecnicoVerifica>;
                    tbEliminaNodo.Enabled = node is RapportoTecnicoVerifica;
                }
                else if (node is List<TrasmissioneINAIL462> || node is TrasmissioneINAIL462)
                {
                    menuTrasmissioniInail.ShowPopup(System.Windows.Forms.Control.MousePosition);
                    // Adding transmissions is enabled only on the list node, and deleting only on
                    // a single transmission.
                    btnTrasmissioniInail.Enabled = node is List<TrasmissioneINAIL462>;
                    tbEliminaNodo.Enabled = node is TrasmissioneINAIL462;
                }
            }
        }

        private void tbAggiungiImpianto_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The clicked item's Tag is passed as the event payload, and the action tells
            // listeners what to add.
            OnContextMenuEventHandler(new ContextMenuEventArgs(ContextMenuEventArgs.ContextMenuAction.AGGIUNGI_IMPIANTO, e.Item.Tag));
        }

        private void tbAggiungiTavola_ItemClick(object sender, ItemClickEventArgs e)
        {
            OnContextMenuEventHandler(new ContextMenuEventArgs(ContextMenuEventArgs.ContextMenuAction.AGGIUNGI_TAVOLA, e.Item.Tag));
        }

        private void tbAggiungiQuadro_ItemClick(object sender, ItemClickEventArgs e)
        {
            OnContextMenuEventHandler(new ContextMenuEventArgs(ContextMenuEventArgs.ContextMenuAction.AGGIUNGI_QUADRO, e.Item.Tag));
        }

        private void tbCreaTavolaDaQuadro_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Works on the currently selected node, which the right-click in tvDocumento_MouseUp
            // set. Nodes that do not hold a Quadro are ignored.
            BaseTreeNode node = tvDocumento.SelectedNode as BaseTreeNode;
            if (node != null && node.Data is Quadro quadro)
            {
                Quadro SelectedQuadro = node.Data as Quadro;
                // The user confirms with the quadro's description shown, and only a Yes answer
                // raises the request. The dialog's second argument is passed as false.
                if (Core.ManageMessage.Question("Creare una tavola dal quadro '" + SelectedQuadro.Descrizione + "'?", false) == DialogResult.Yes)
                {
                    // The selected Quadro itself travels as the payload, so listeners build the
                    // table from that instance.
                    OnContextMenuEventHandler(new ContextMenuEventArgs(ContextMenuEventArgs.ContextMenuAction.AGGIUNGI_TAVOLA_DA_QUADRO, SelectedQuadro));
                }

            }
        }
    }
}
