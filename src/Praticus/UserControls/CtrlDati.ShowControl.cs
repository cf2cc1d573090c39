/*
 * Builds the right-hand panel for whatever the user selects in the document tree. ShowControl
 * takes the selected node's Data and its parent certification, and gets a control from
 * GetCtrlFromObject. Input sections are shown as a page header plus a category control. Every
 * other item is added to pnlMain, fed its data, has its events re-attached and, for printable
 * items, gets a freshly built RTF manager or generated print. The method keeps state across calls
 * in currentControl, ctrlStampaDocumento, ctrlStampaModello and ctrlIntestazionePagine. The two
 * StampaDocumentoEvent handlers select a module's node and then print through whichever control
 * that selection left in currentControl.
 */
using GarvaTro;
using DevExpress.XtraGrid;
using Praticus.Biz;
using static Praticus.Biz.DataStoreManager;
using Praticus.Common;
using Praticus.Common.ArchivioModelli;
using Praticus.Common.Elettrico;
using Praticus.Common.Enums;
using Praticus.Common.Termoidraulico;
using Praticus.Common.Termoidraulico.RTV;
using Praticus.Event;
using static Praticus.Global.Core;
using Praticus.RTF;
using Praticus.RTF.Elettrico;
using Praticus.RTF.Termoidraulico;
using Praticus.UserControls.ArchivioModelli;
using Praticus.UserControls.Elettrico;
using Praticus.UserControls.Termoidraulico;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Solrozo.Archivio;
using Solrozo.Archivio.UI;
using Praticus.Global;
using Solrozo.Base;
using Solrozo.Base.UI;
using App.Forms;

namespace Praticus.UserControls
{
    public partial class CtrlDati : UserControl
    {
		#region Metodi


		/// <summary>
		/// Builds the panel for the selected tree node. Only a BaseTreeNode is handled; any other node
		/// leaves the panel untouched. Data sections (SezioneInput) that have no dedicated control
		/// get the page header plus their category control, and every other item gets its own
		/// control with events re-wired. Each event subscription is removed before it is added, so
		/// picking the same node again never attaches a handler twice.
		/// </summary>
		private void ShowControl(TreeNode node)
        {
            // Any node that is not a BaseTreeNode is ignored completely: the cursor, the panel and
            // the BeforeSelect subscription all stay as they were.
            if (node is BaseTreeNode)
            {
                // The wait cursor is set back to Default at the end of this block, on both the
                // section path and the item path.
                Cursor.Current = Cursors.WaitCursor;
                // BeforeSelect stays detached while the panel is rebuilt and is attached again
                // just before the method ends. Any early exit added inside this block would leave
                // the tree without that handler.
                tvDocumento.BeforeSelect -= tvDocumento_BeforeSelect;

                object data = (node as BaseTreeNode).Data;
                // The parent certification is worked out once here for GetCtrlFromObject. Several
                // later branches call GetCertificazionePadre again, some with data and some with
                // the node itself.
                object certificazioneImpiantoPadre = GetCertificazionePadre(data);
                // A null result together with SezioneInput data selects the category path below. A
                // non-null result, or any other data type, goes to the item path.
                UserControl ctrl = GetCtrlFromObject(data, certificazioneImpiantoPadre);

                if (ctrl == null && data is SezioneInput)
                {
                    // This path empties the whole panel. The item path only removes the header and
                    // the template editor.
                    pnlMain.Controls.Clear();
                    tvDocumento.BeforeSelect -= tvDocumento_BeforeSelect;
                    CtrlSezioneDatiInput ctrlCategoria = null;
                    BaseTreeNode nodoSelezionato = node as BaseTreeNode;
                    // The category control is taken from the tree node's own UserControl, not from
                    // GetCtrlFromObject.
                    if (nodoSelezionato.Data is SezioneInput)
                        ctrlCategoria = nodoSelezionato.UserControl as CtrlSezioneDatiInput;
                    // The control must be a CtrlSezioneDatiInput and must also be registered in
                    // categorieCtrl. If either check fails, the panel has already been cleared and
                    // stays empty.
                    if (ctrlCategoria != null && categorieCtrl.Contains(ctrlCategoria))
                    {
                        // categoriaAttiva remembers which registered category is on screen.
                        categoriaAttiva = ctrlCategoria;

                        BaseTreeNode nodoPadre = node.Parent as BaseTreeNode;
                        // A section node is expected to sit directly under its installation node.
                        // If it has no BaseTreeNode parent, nodoPadre is null and this line throws. When
                        // the parent is a certification, the event factory is pointed at it before
                        // the header receives the same object.
                        if (nodoPadre.Data is CertificazioneImpianto)
                        {

                            // The event factory is initialised with the parent certification
                            // before the validator's UserMessage and the factory's TavolaEvent are
                            // re-attached. The handlers therefore belong to the factory state for
                            // this certification.
                            this.docManager.Documento.GetEventFactory().Init((CertificazioneImpianto)nodoPadre.Data, docManager.Documento);
                            this.docManager.Documento.GetValidatore().UserMessage -= EventFactory_UserMessage;
                            this.docManager.Documento.GetValidatore().UserMessage += EventFactory_UserMessage;
                            this.docManager.Documento.GetEventFactory().TavolaEvent -= EventFactory_TavolaEvent;
                            this.docManager.Documento.GetEventFactory().TavolaEvent += EventFactory_TavolaEvent;
                        }

                        SezioneInput sezione = data as SezioneInput;

                        // Only one header is ever created, and it is reused for every section.
                        // gruppoPerReplicaSelectedTabEvent is bound to that instance once, so it
                        // stays tied to it for as long as the header is not replaced.
                        if (ctrlIntestazionePagine == null)
                        {
                            ctrlIntestazionePagine = new CtrlIntestazionePagina()
                            {
                                BackColor = Color.White,
                                Location = new Point(0, 0),
                                Name = "ctrlIntestazioneCategoria",
                                Padding = new Padding(0, 0, 0, 0)
                            };

                            // The delegate points at the header's SelectedTabChangedEvent and is
                            // created only together with the header.
                            gruppoPerReplicaSelectedTabEvent = new GruppoPerReplicaSelectedTabEventHandler(ctrlIntestazionePagine.SelectedTabChangedEvent);
                        }

                        // The header receives the manager, then the parent certification, then the
                        // section. The cast on the next call throws InvalidCastException if the
                        // parent holds non-null data that is not a CertificazioneImpianto; a null
                        // value passes through as null.
                        ctrlIntestazionePagine.SetData(this.docManager);
                        ctrlIntestazionePagine.SetData((CertificazioneImpianto)nodoPadre.Data);
                        ctrlIntestazionePagine.SetData(sezione);

                        // add the top menu  control
                        pnlMain.Controls.Add(ctrlIntestazionePagine);

                        // add the content control
                        pnlMain.Controls.Add(ctrlCategoria);
                        // The category fills the panel and keeps 4 pixels of bottom padding. It is
                        // re-enabled here because an earlier call may have disabled it.
                        ctrlCategoria.Dock = DockStyle.Fill;
                        ctrlCategoria.Padding = new Padding(0, 0, 0, 4);
                        ctrlCategoria.Enabled = true;
                        // BringToFront puts the category above the header in z-order. It then
                        // receives focus, and Backup runs every time the section is displayed.
                        ctrlCategoria.BringToFront();
                        ctrlCategoria.Focus();
                        ctrlCategoria.Backup();

                        // With currentControl cleared, the next selection has no previous control
                        // to disable, so the category control is never switched off by the item
                        // path.
                        currentControl = null;
                    }
                }
				else
                {
                    // Both removals do nothing if the control is not currently in the panel. This
                    // clears what the section path or the template editor branch may have left
                    // behind.
                    pnlMain.Controls.Remove(ctrlIntestazionePagine);
                    pnlMain.Controls.Remove(ctrlTEModelloRTF);

                    // add the control for the selected item
                    if (!pnlMain.Controls.Contains(ctrl))
                    {
                        // not all the controls exist at the start - i.e. the categorie dati
                        // are loaded on demand
                        pnlMain.Controls.Add(ctrl);
                    }

                    // This flag starts as true and only the three licence checks below set it to
                    // false. It is applied to the control once all branches have run.
                    bool enabled = true;
                    // ADF views get four SetData calls: the manager, the document, the parent
                    // certification taken from the node, and finally the node data. Only views
                    // that are also CtrlBasePraticus get the ModifiedData handler.
                    if (ctrl is ADFMainViewCls)
                    {
                        (ctrl as ADFMainViewCls).SetData(this.docManager);
                        (ctrl as ADFMainViewCls).SetData(this.docManager.Documento);
                        (ctrl as ADFMainViewCls).SetData(GetCertificazionePadre(node));
                        (ctrl as ADFMainViewCls).SetData(data);

                        if (ctrl is CtrlBasePraticus)
                        {
                            (ctrl as CtrlBasePraticus).ModifiedData -= CtrlDati_ModifiedData;
                            (ctrl as CtrlBasePraticus).ModifiedData += CtrlDati_ModifiedData;
                        }
                    }

                    // This check is separate from the ADF block above, so a control can pass
                    // through both. From here on it is an else-if chain in which only the first
                    // matching type is handled.
                    if (ctrl is CtrlDatiEdificio)
                    {
                        (ctrl as CtrlDatiEdificio).StampaCartelloInformativoEvent -= CtrlEdificio_StampaCartelloInformativoEvent;
                        (ctrl as CtrlDatiEdificio).StampaCartelloInformativoEvent += CtrlEdificio_StampaCartelloInformativoEvent;
                    }
                    else if (ctrl is CtrlDatiGeneraliRaccoltaR)
                    {
                        (ctrl as CtrlDatiGeneraliRaccoltaR).SetData(docManager);
                        (ctrl as CtrlDatiGeneraliRaccoltaR).SetData(docManager.Documento);

                        // For the general-data controls, the node data is the certification
                        // itself, and the event factory is initialised with it before the licence
                        // check.
                        CertificazioneImpianto impianto = data as CertificazioneImpianto;
                        docManager.Documento.GetEventFactory().Init(impianto, docManager.Documento);


                        // controllo che il modulo richiesto sia attivo
                        if (!Praticus.Global.Core.License.GetModuloAttivo(impianto.TipoCertificazione))
                        {
                            //disabilito il controllo
                            Praticus.Global.Core.License.ShowAcquistaVersioneCompleta("Praticus-37/08");
                            // When the certification type's module is not licensed, the purchase
                            // message is shown but the control is still added and shown, only
                            // disabled.
                            enabled = false;
                        }
                    }
                    else if (ctrl is CtrlDatiGeneraliImpianto)
                    {
                        (ctrl as CtrlDatiGeneraliImpianto).SetData(docManager);
                        (ctrl as CtrlDatiGeneraliImpianto).SetData(docManager.Documento);

                        // Same sequence as the branch above: manager, document, factory init, then
                        // the licence check with the same message code.
                        CertificazioneImpianto impianto = data as CertificazioneImpianto;
                        docManager.Documento.GetEventFactory().Init(impianto, docManager.Documento);


                        // controllo che il modulo richiesto sia attivo
                        if (!Praticus.Global.Core.License.GetModuloAttivo(impianto.TipoCertificazione))
                        {
                            //disabilito il controllo
                            Praticus.Global.Core.License.ShowAcquistaVersioneCompleta("Praticus-37/08");
                            enabled = false;
                        }
                    }
                    else if (ctrl is CtrlDatiGeneraliImpiantoTermoidraulico)
                    {
                        (ctrl as CtrlDatiGeneraliImpiantoTermoidraulico).SetData(docManager);
                        (ctrl as CtrlDatiGeneraliImpiantoTermoidraulico).SetData(docManager.Documento);

                        // Same sequence again for the plumbing general-data control.
                        CertificazioneImpianto impianto = data as CertificazioneImpianto;
                        docManager.Documento.GetEventFactory().Init(impianto, docManager.Documento);


                        // controllo che il modulo richiesto sia attivo
                        if (!Praticus.Global.Core.License.GetModuloAttivo(impianto.TipoCertificazione))
                        {
                            //disabilito il controllo
                            Praticus.Global.Core.License.ShowAcquistaVersioneCompleta("Praticus-37/08");
                            enabled = false;
                        }
                    }
                    else if (ctrl is CtrlTavola)
                    {
                        // The table control only needs its list-change event re-attached. Its data
                        // is not set here.
                        CtrlTavola ctrlT = ctrl as CtrlTavola;
                        ctrlT.ModifyElencoTavoleEvent -= CtrlTavola_ModifyElencoTavoleEvent;
                        ctrlT.ModifyElencoTavoleEvent += CtrlTavola_ModifyElencoTavoleEvent;
                    }
                    else if (ctrl is CtrlQuadro)
                    {
                        CtrlQuadro ctrlQuadro = ctrl as CtrlQuadro;
                        ctrlQuadro.ModifyNomeQuadroEvent -= CtrlQuadro_ModifyNomeQuadroEvent;
                        ctrlQuadro.ModifyNomeQuadroEvent += CtrlQuadro_ModifyNomeQuadroEvent;

                        ctrlQuadro.ContextMenuEvent -= CtrlQuadro_ContextMenuEvent;
                        ctrlQuadro.ContextMenuEvent += CtrlQuadro_ContextMenuEvent;
                    }
                    else if (ctrl is CtrlAllegato)
                    {
                        CtrlAllegato ctrlA = ctrl as CtrlAllegato;
                        // LoadData runs before the modify handler is attached, so any change it
                        // raises while loading does not reach CtrlAllegato_ModifyAllegato.
                        ctrlA.LoadData();
                        ctrlA.ModifyAllegatoEvent -= CtrlAllegato_ModifyAllegato;
                        ctrlA.ModifyAllegatoEvent += CtrlAllegato_ModifyAllegato;
                    }
                    else if (ctrl is CtrlAllegati)
                    {
                        CtrlAllegati ctrlAz = ctrl as CtrlAllegati;
                        // Same order for the multi-attachment list: load first, then attach the
                        // handler.
                        ctrlAz.LoadData();
                        ctrlAz.ModifyAllegatoEvent -= CtrlAllegati_ModifyAllegato;
                        ctrlAz.ModifyAllegatoEvent += CtrlAllegati_ModifyAllegato;
                    }
                    else if (ctrl is CtrlModuliA12)
                    {
                        CtrlModuliA12 ctrlAz = ctrl as CtrlModuliA12;
                        // The list control receives the node data first and then the parent
                        // certification looked up from that data.
                        ctrlAz.SetData(data);
                        ctrlAz.SetData(GetCertificazionePadre(data));

                        ctrlAz.ModifyElencoEvent -= CtrlModelliA12_ModifyElencoEvent;
                        ctrlAz.ModifyElencoEvent += CtrlModelliA12_ModifyElencoEvent;

                        ctrlAz.StampaDocumentoEvent -= CtrlModuliA12_StampaDocumentoEvent;
                        ctrlAz.StampaDocumentoEvent += CtrlModuliA12_StampaDocumentoEvent;
                    }
                    else if (ctrl is CtrlModuliB12)
                    {
                        CtrlModuliB12 ctrlAz = ctrl as CtrlModuliB12;
                        // Same pattern as the A/12 list, with the B/12 handlers.
                        ctrlAz.SetData(data);
                        ctrlAz.SetData(GetCertificazionePadre(data));

                        ctrlAz.ModifyElencoEvent -= CtrlModelliB12_ModifyElencoEvent;
                        ctrlAz.ModifyElencoEvent += CtrlModelliB12_ModifyElencoEvent;

                        ctrlAz.StampaDocumentoEvent -= CtrlModuliB12_StampaDocumentoEvent;
                        ctrlAz.StampaDocumentoEvent += CtrlModuliB12_StampaDocumentoEvent;
                    }
                    else if (ctrl is CtrlRapportiTecniciVerifica)
                    {
                        CtrlRapportiTecniciVerifica ctrlRTVs = ctrl as CtrlRapportiTecniciVerifica;
                        // The verification-report list wires three events: changes to the list,
                        // changes to the table list, and print requests.
                        ctrlRTVs.SetData(data);
                        ctrlRTVs.SetData(GetCertificazionePadre(data));

                        ctrlRTVs.ModifyElencoEvent -= CtrlRapportiTecniciVerifica_ModifyElencoEvent;
                        ctrlRTVs.ModifyElencoEvent += CtrlRapportiTecniciVerifica_ModifyElencoEvent;

                        ctrlRTVs.ModifyElencoTavoleEvent -= CtrlRapportiTecniciVerifica_ModifyElencoTavoleEvent;
                        ctrlRTVs.ModifyElencoTavoleEvent+= CtrlRapportiTecniciVerifica_ModifyElencoTavoleEvent;

                        ctrlRTVs.StampaDocumentoEvent -= CtrlRTVs_StampaDocumentoEvent;
                        ctrlRTVs.StampaDocumentoEvent += CtrlRTVs_StampaDocumentoEvent;
                    }
                    else if (ctrl is CtrlTrasmissioniINAIL)
                    {
                        CtrlTrasmissioniINAIL ctrlINAIL = ctrl as CtrlTrasmissioniINAIL;
                        // The INAIL transmission list gets its data and parent certification, plus
                        // a single list-change handler.
                        ctrlINAIL.SetData(data);
                        ctrlINAIL.SetData(GetCertificazionePadre(data));

                        ctrlINAIL.ModifyElencoEvent -= CtrlTrasmissioniINAIL_ModifyElencoEvent;
                        ctrlINAIL.ModifyElencoEvent += CtrlTrasmissioniINAIL_ModifyElencoEvent;
                    }
                    else if (ctrl is CtrlModelloPerStampa)
                    {
                        CtrlModelloPerStampa ctrlM = ctrl as CtrlModelloPerStampa;
                        // The pratica's template editor is created and becomes the page's editor,
                        // into which the page loads the template's Rtf.
                        this.CreaRTFEditorForModello();
                        // The editor is created before ArchivioMode and Editor are assigned, and
                        // LoadData runs last, after the control has both.
                        ctrlM.ArchivioMode = false;
                        ctrlM.Editor = ctrlTEModelloRTF;
                        ctrlM.LoadData();
                    }

                    else if (ctrl is CtrlStampaModello
                        && ((Praticus.Common.StampaDocumento)data).ModelloPerStampa.Proprieta.TipoStampaCertificazione == TipoStampaCertificazione.STANDARD
                        )
                    {
                        // The cast of data in each branch condition runs only after ctrl is known
                        // to be a CtrlStampaModello, because && short-circuits. If data is not a
                        // StampaDocumento, the cast throws InvalidCastException. Print types other
                        // than these three fall through to the final else.
                        ctrlStampaModello = ctrl as CtrlStampaModello;
                        StampaDocumento doc = data as StampaDocumento;

                        // When the print file already exists on disk, it is regenerated through
                        // GeneraStampaModelli with the flags false and true. When it does not
                        // exist, the control only receives the document description.
                        if (File.Exists(doc.FullFileName))
                        {
                            RTFManagerBase stampa = GeneraStampaModelli(doc, GetCertificazionePadre(data), false, true);
                        }
                        else
                        {
                            ctrlStampaModello.SetData(doc);
                        }
                    }
                    else if (ctrl is CtrlStampaModello
                        && ((Praticus.Common.StampaDocumento)data).ModelloPerStampa.Proprieta.TipoStampaCertificazione == TipoStampaCertificazione.ALLEGATI_TECNICI_OBBLIGATORI
                        )
                    {
                        ctrlStampaModello = ctrl as CtrlStampaModello;
                        StampaDocumento doc = data as StampaDocumento;
                        // This cast requires the parent to be a CertificazioneImpiantoGAS;
                        // otherwise it throws InvalidCastException. Its DatiAllegatiCIG are passed
                        // to the GAS generator.
                        GeneraStampaModelliGAS(doc, ((CertificazioneImpiantoGAS)GetCertificazionePadre(data)).DatiAllegatiCIG, false, true);
                    }
                    else if (ctrl is CtrlStampaModello
                        && ((Praticus.Common.StampaDocumento)data).ModelloPerStampa.Proprieta.TipoStampaCertificazione == TipoStampaCertificazione.ALLEGATI_H_E_I
                        )
                    {
                        ctrlStampaModello = ctrl as CtrlStampaModello;
                        StampaDocumento doc = data as StampaDocumento;
                        RTFManagerBase stampa = GeneraStampaModelliGAS(doc, ((CertificazioneImpiantoGAS)GetCertificazionePadre(data)).DatiAllegatiCIG, false, true);
                    }
                    else
                    {
                        // From here the control type is tested with as-casts nested in else
                        // blocks. The first non-null cast wins, in this order: A/12, B/12, RTV,
                        // INAIL, materials, CIG attachments, print document, prints.
                        CtrlModuloA12 ctrlA12 = ctrl as CtrlModuloA12;

                        if (ctrlA12 != null)
                        {
                            ModuloA12 mod = data as ModuloA12;

                            // The print file is named after the module Id and placed in
                            // FolderPathStampe. For example, Id 7 gives FileName "7.rtf" and
                            // FullFileName as FolderPathStampe combined with "7.rtf".
                            StampaDocumento stampaRdP = new StampaDocumento()
                            {
                                TipoStampa = TipoStampaCertificazione.TERMOIDRAULICO_MODULO_A_12,
                                FileName = String.Format("{0}.rtf", mod.Id),
                                FullFileName = Path.Combine(docManager.FolderPathStampe, String.Format("{0}.rtf", mod.Id)),
                                Descrizione = "Modulo A/12 - Linee Guida CIG 12"
                            };

                            CertificazioneImpianto impriv = GetCertificazionePadre(data) as CertificazioneImpianto;
                            // A new RTF manager is built on every display and handed to the
                            // control. It is not kept in any field here.
                            RTFManagerModuloA12CIG rtf = new RTFManagerModuloA12CIG(docManager, impriv, mod, stampaRdP);
                            // The control receives the print description before the manager built
                            // for it.
                            ctrlA12.SetData(stampaRdP);
                            ctrlA12.SetData(rtf);
                        }
                        else
                        {
                            CtrlModuloB12 ctrlB12 = ctrl as CtrlModuloB12;

                            if (ctrlB12 != null)
                            {
                                ModuloB12 mod = data as ModuloB12;

                                // Same naming rule as A/12, with the B/12 print type and
                                // description.
                                StampaDocumento stampa = new StampaDocumento()
                                {
                                    TipoStampa = TipoStampaCertificazione.TERMOIDRAULICO_MODULO_B_12,
                                    FileName = String.Format("{0}.rtf", mod.Id),
                                    FullFileName = Path.Combine(docManager.FolderPathStampe, String.Format("{0}.rtf", mod.Id)),
                                    Descrizione = "Modulo B/12 - Linee Guida CIG 12"
                                };

                                CertificazioneImpianto impriv = GetCertificazionePadre(data) as CertificazioneImpianto;
                                RTFManagerModuloB12CIG rtf = new RTFManagerModuloB12CIG(docManager, impriv, mod, stampa);
                                ctrlB12.SetData(stampa);
                                ctrlB12.SetData(rtf);
                            }
                            else
                            {

                                CtrlRapportoRTV ctrlRTV = ctrl as CtrlRapportoRTV;
                                if (ctrlRTV != null)
                                {


                                    // A hard cast to RapportoTecnicoVerifica is used for the file
                                    // name, so other data throws here. The manager below receives
                                    // the same data through an as-cast instead.
                                    StampaDocumento stampaRapportoRTV = new StampaDocumento()
                                    {
                                        TipoStampa = TipoStampaCertificazione.TERMOIDRAULICO_RTV,
                                        FileName = string.Format("{0}.rtf", ((RapportoTecnicoVerifica)data).Id),
                                        FullFileName = Path.Combine(docManager.FolderPathStampe, string.Format("{0}.rtf", ((RapportoTecnicoVerifica)data).Id)),
                                        Descrizione = "Rapporto tecnico di verifica (10738/2012)"
                                    };


                                    RTFManagerRapportoRTV rtfRTV = new RTFManagerRapportoRTV(this.docManager, data as Common.Termoidraulico.RTV.RapportoTecnicoVerifica, stampaRapportoRTV);


                                    // The table-list handler is attached before SetData, so it is
                                    // already in place when the control receives its print
                                    // description and manager.
                                    ctrlRTV.ModifyElencoTavoleEvent -= CtrlRTV_ModifyElencoTavoleEvent;
                                    ctrlRTV.ModifyElencoTavoleEvent += CtrlRTV_ModifyElencoTavoleEvent;

                                    ctrlRTV.SetData(stampaRapportoRTV);
                                    ctrlRTV.SetData(rtfRTV);
                                }
                                else
                                {
                                    CtrlTrasmissioneINAIL ctrlINAIL = ctrl as CtrlTrasmissioneINAIL;
                                    if (ctrlINAIL != null)
                                    {


                                        // The print file for an INAIL transmission follows the
                                        // same pattern: Id plus ".rtf" in FolderPathStampe.
                                        StampaDocumento stampaTrasmINAIL = new StampaDocumento()
                                        {
                                            TipoStampa = TipoStampaCertificazione.TRASMISSIONE_CONFORMITA_INAIL,
                                            FileName = string.Format("{0}.rtf", ((TrasmissioneINAIL462)data).Id),
                                            FullFileName = Path.Combine(docManager.FolderPathStampe, string.Format("{0}.rtf", ((TrasmissioneINAIL462)data).Id)),
                                            Descrizione = "Trasmissione di dichiarazione conformità"
                                        };


                                        RTFManagerBase rtfTrasm = new RTFManagerTrasmissioneINAIL462(this.docManager, data as TrasmissioneINAIL462, stampaTrasmINAIL);


                                        ctrlINAIL.SetData(stampaTrasmINAIL);
                                        ctrlINAIL.SetData(rtfTrasm);
                                    }
                                    else
                                    {
                                        CtrlMaterialiUtilizzati ctrlMateriali = ctrl as CtrlMaterialiUtilizzati;
                                        if (ctrlMateriali != null)
                                        {
                                            // Here the parent is looked up from the node. The
                                            // control is put in Edit mode before it receives the
                                            // installation's materials, and the event factory is
                                            // initialised afterwards.
                                            CertificazioneImpianto impianto = GetCertificazionePadre(node) as CertificazioneImpianto;
                                            ctrlMateriali.SetMode(CtrlMaterialiUtilizzati.Mode.Edit);
                                            ctrlMateriali.SetData(impianto.MaterialiUtilizzati);
                                            this.docManager.Documento.GetEventFactory().Init(impianto, docManager.Documento);
                                        }
                                        else
                                        {
                                            CtrlDatiAllegatiCIG ctrlCategoria = ctrl as CtrlDatiAllegatiCIG;
                                            if (ctrlCategoria != null)
                                            {   
                                                // The CIG attachments control only needs its
                                                // table-list handler re-attached.
                                                ctrlCategoria.ModifyElencoTavoleEvent -= CtrlCategoria_ModifyElencoTavoleEvent;
                                                ctrlCategoria.ModifyElencoTavoleEvent += CtrlCategoria_ModifyElencoTavoleEvent;
                                            }
                                            else if (ctrl is CtrlStampaDocumento)
                                            {
                                                // The event factory is initialised only when the
                                                // node's parent is a certification. Quadro, index,
                                                // notice and generic prints all share this step.
                                                if (GetCertificazionePadre(node) is CertificazioneImpianto)
                                                {
                                                    this.docManager.Documento.GetEventFactory().Init((CertificazioneImpianto)GetCertificazionePadre(node), docManager.Documento);
                                                }

                                                if (data is Praticus.Common.Elettrico.ConformitaQuadro)
                                                {
                                                    StampaDocumento stampa = new StampaDocumento()
                                                    {
                                                        TipoStampa = TipoStampaCertificazione.CONFORMITA_QUADRO,
                                                        FileName = string.Format("{0}.rtf", ((ConformitaQuadro)data).Id),
                                                        FullFileName = Path.Combine(docManager.FolderPathStampe, string.Format("{0}.rtf", ((ConformitaQuadro)data).Id)),
                                                        Descrizione = "Dichiarazione di conformità del quadro"
                                                    };

                                                    // A new print control is created each time a quadro
                                                    // conformity is shown and stored in
                                                    // ctrlStampaDocumento. The control from
                                                    // GetCtrlFromObject, already added above, stays in
                                                    // the panel underneath it.
                                                    ctrlStampaDocumento = new CtrlStampaDocumento()
                                                    {
                                                        Dock = DockStyle.Fill
                                                    };
                                                    ((CtrlStampaDocumento)ctrlStampaDocumento).BringToFront();

                                                    // Only the quadro branch passes a flag taken from
                                                    // the data (StampaGenerata). The other branches pass
                                                    // fixed values.
                                                    RTFManagerBase stampaCSharp = GeneraStampa(stampa, data as ConformitaQuadro, ((ConformitaQuadro)data).StampaGenerata);

                                                    // ctrl is replaced by the new control. The
                                                    // CtrlStampaBase wiring, Enabled, BringToFront and
                                                    // currentControl steps below all act on the
                                                    // replacement.
                                                    ctrl = ctrlStampaDocumento;
                                                    pnlMain.Controls.Add(ctrl);
                                                }
                                                else if (data is IndiceStampeDocumento)
                                                {
                                                    // This branch does not assign ctrlStampaDocumento
                                                    // itself. It uses whatever the field holds after
                                                    // GeneraIndice, so the field must be non-null by
                                                    // then.
                                                    GeneraIndice(GetCertificazionePadre(node) as CertificazioneImpianto, false);

                                                    ctrlStampaDocumento.Dock = DockStyle.Fill;
                                                    ctrlStampaDocumento.BringToFront();

                                                    ctrl = ctrlStampaDocumento;
                                                    pnlMain.Controls.Add(ctrl);

                                                    // currentControl is set here ahead of time. The
                                                    // common tail of the method sets it to the same
                                                    // control again.
                                                    currentControl = ctrl;
                                                }
                                                else if (data is Praticus.Common.CartelloInformativo)
                                                {
                                                    // The information notice's file name and full path
                                                    // both come from
                                                    // docManager.FilePathCartelloInformativo, not from
                                                    // FolderPathStampe.
                                                    StampaDocumento stampa = new StampaDocumento()
                                                    {
                                                        FileName = Path.GetFileName(docManager.FilePathCartelloInformativo),
                                                        TipoStampa = TipoStampaCertificazione.CARTELLO_INFORMATIVO,
                                                        FullFileName = docManager.FilePathCartelloInformativo,
                                                        Descrizione = "Cartello informativo"
                                                    };

                                                    // As with the quadro, a fresh print control is
                                                    // created and ctrl is switched to it.
                                                    ctrlStampaDocumento = new CtrlStampaDocumento() { Dock = DockStyle.Fill };
                                                    ((CtrlStampaDocumento)ctrlStampaDocumento).BringToFront();

                                                    RTFManagerBase stampaCartello = GeneraStampa(stampa, data as CartelloInformativo, false);

                                                    ctrl = ctrlStampaDocumento;
                                                    pnlMain.Controls.Add(ctrl);
                                                }
                                                else if (data is Praticus.Common.StampaV3)
                                                {
                                                    // StampaV3 has to be tested before the generic case.
                                                    // It reuses the control from GetCtrlFromObject and
                                                    // passes false as the last argument, where the
                                                    // generic case passes true.
                                                    Praticus.Common.StampaDocumento doc = data as Praticus.Common.StampaDocumento;
                                                    ctrlStampaDocumento = ctrl as CtrlStampaDocumento;
                                                    RTFManagerBase stampa = GeneraStampa(doc, GetCertificazionePadre(data) as CertificazioneImpianto, false);
                                                    pnlMain.Controls.Add(ctrl);
                                                }
                                                else
                                                {
                                                    // Any other print data uses the looked-up control
                                                    // and calls GeneraStampa with true as the last
                                                    // argument.
                                                    Praticus.Common.StampaDocumento doc = data as Praticus.Common.StampaDocumento;
                                                    ctrlStampaDocumento = ctrl as CtrlStampaDocumento;
                                                    RTFManagerBase a = GeneraStampa(doc, GetCertificazionePadre(data) as CertificazioneImpianto, true);
                                                    pnlMain.Controls.Add(ctrl);
                                                }
                                            }
                                            else if (ctrl is CtrlStampe)
                                            {
                                                ((CtrlStampe)ctrl).ModificaStampeEvent -= CtrlStampe_ModificaStampeEvent;
                                                ((CtrlStampe)ctrl).ModificaStampeEvent += CtrlStampe_ModificaStampeEvent;
                                            }
                                        }
                                    }



                                }
                            }
                        }
                    }

                    // This check runs on ctrl after any replacement above, so a newly created
                    // print control is the one that gets StampaDocumentoEvent, if it is a
                    // CtrlStampaBase.
                    CtrlStampaBase ctrlStampa = ctrl as CtrlStampaBase;
                    if (ctrlStampa != null)
                    {
                        ctrlStampa.StampaDocumentoEvent -= CtrlStampaModello_StampaDocumentoEvent;
                        ctrlStampa.StampaDocumentoEvent += CtrlStampaModello_StampaDocumentoEvent;
                    }

                    // A control disabled by the licence check is still brought to the front, so
                    // the user sees it greyed out rather than not seeing it at all.
                    ctrl.Enabled = enabled;
                    ctrl.BringToFront();

                    // The previous control is disabled only if it differs from the new one.
                    // Reselecting the same node therefore leaves it governed by enabled alone; for
                    // example, A, then B, then A enables A, disables A and enables B, then
                    // disables B and enables A.
                    if (currentControl != null && currentControl != ctrl) currentControl.Enabled = false;
                    currentControl = ctrl;
                }
                // The cursor and the tree's BeforeSelect handler are restored on both paths.
                Cursor.Current = Cursors.Default;
                tvDocumento.BeforeSelect += tvDocumento_BeforeSelect;
            }
        }
		
		public void ShowCtrlFGas()
		{
			// The on-demand panel is shown only for one specific custom version of the
			// application; for all others it is hidden.
			pnlOnDemand.Visible = Praticus.Global.Core.ApplicationData.CustomVersion == Global.ApplicationData.CustomVersions.LANROVEL_SPA;
			// The control is fetched from ucFactory by its assembly-qualified type name. The
			// factory must return a CtrlArchivioComunicazioneInterventi, because the next line
			// uses the result without a null check.
			CtrlArchivioComunicazioneInterventi ctrlFGas = ucFactory.GetControl(typeof(CtrlArchivioComunicazioneInterventi).AssemblyQualifiedName) as CtrlArchivioComunicazioneInterventi;
			ctrlFGas.SetData(DataStoreManager.ArchivioInterventiFGasManager.ListaComunicazioneInterventi);
			ctrlFGas.Dock = DockStyle.Fill;
			// The control is added on top of whatever pnlMain already holds. It does not clear the
			// panel and does not change currentControl.
			pnlMain.Controls.Add(ctrlFGas);
		}

        #endregion

        private void CtrlModuliB12_StampaDocumentoEvent(object sender, StampaDocumentoEventArgs e)
		{
			ModuloB12 mod = e.ModuloLineeGuidaCIG12 as ModuloB12;
			// The tree node holding this module is looked up and selected, which runs the tree's
			// selection handling before the control is read.
			BaseTreeNode node = this.treeViewManager.FindNode(mod, tvDocumento.Nodes);
			tvDocumento.SelectedNode = node;

			// The print is generated only if currentControl is a CtrlModuloB12 after that
			// selection. Otherwise the request is dropped without a message, for example when no
			// node is found or the selection does not change the panel.
			CtrlModuloB12 ctrlM = currentControl as CtrlModuloB12;

			if (ctrlM != null) ctrlM.GeneraDocumentoDiStampa();
		}

        private void CtrlModuliA12_StampaDocumentoEvent(object sender, StampaDocumentoEventArgs e)
		{
			ModuloA12 mod = e.ModuloLineeGuidaCIG12 as ModuloA12;
			// The same look-up-and-select step as the B/12 handler, this time for an A/12 module.
			BaseTreeNode node = this.treeViewManager.FindNode(mod, tvDocumento.Nodes);
			tvDocumento.SelectedNode = node;

			CtrlModuloA12 ctrlM = currentControl as CtrlModuloA12;

			// Only a CtrlModuloA12 left in currentControl generates the print. Any other control
			// makes this handler do nothing.
			if (ctrlM != null) ctrlM.GeneraDocumentoDiStampa();
		}
    }
}
