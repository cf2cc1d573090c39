/*
 * Runs the interactive placement of archive symbols on a drawing. When the state is entered with
 * an archive block, it prepares a copy of that block in the document and moves the copy's origin
 * to the chosen anchor of the block bounds. It then repeats CmdInsert so the user can place one
 * symbol after another. vdraw_AfterAddItem finishes each placed insert: it tags the insert with
 * extended properties, links a material reference, adds a label and raises the modification
 * events. Between placements, edits to the Simbolo shown in the property panel change the pending
 * insert and are written back to the document defaults, which seed the next symbol. A right click
 * cancels and leaves the state.
 */
using Praticus.Common;
using Praticus.Common.Enums;
using Praticus.Disegno.PersonalizzazioniDisegno;
using Praticus.Event;
using Praticus.Language;
using Praticus.Disegno;
using System;
using System.Windows.Forms;
using VectorDraw.Geometry;
using VectorDraw.Actions;
using VectorDraw.Professional.Control;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.Constants;
using DevExpress.XtraEditors;
using Praticus.DrawState.Disegno;

namespace Praticus.DrawState.Disegno
{
    /// <summary>
    /// Stato di inserimento dei simboli editabili. I simboli editabili sono quei blocchi aventi dei particolari parametri tali da poterli gestire ed erediare
    /// le SUPER proprietà.
    /// </summary>
    public class DrawStateSimboliGrafici : BaseDrawStatePraticus
    {
        /// <summary>
        /// Insert wrapped by the current simbolo; simboli_PropertyUpdated applies scale and
        /// rotation edits to it.
        /// </summary>
        vdInsert currentInsert = null;
        /// <summary>
        /// clone del blocco archivio per mantenere le componenti default di un vdBlock
        /// </summary>
        vdBlock currentBlockClone = null;
        /// <summary>
        /// contiene le informazioni del blocco
        /// </summary>
        EditorArchivioSimboli.Blocco bloccoArchivio = null;

        /// <summary>
        /// Set when the insertion anchor changes and cleared by any key press or a right click;
        /// while true, RestartCmdInsert keeps retrying a cancelled insert.
        /// </summary>
        bool restartInsert = false;

        /// <summary>
        /// Symbol being prepared for the next placement; it is replaced after each one and is what
        /// the property panel shows.
        /// </summary>
        Simbolo simbolo = null;

        /// <summary>
        /// Chooses the target layer through GetLayerName and whether GeneraNuovoSimbolo assigns a
        /// default Riferimento.
        /// </summary>
        private TipoArchivio tipoArchivio = TipoArchivio.ARCHITETTONICO;

        /// <summary>
        /// COSTRUTTORE
        /// </summary>
        public DrawStateSimboliGrafici(Praticus.Common.Documento documento, Praticus.Common.Tavola tavola, Praticus.Common.CertificazioneImpianto impianto, VectorDraw.Professional.Control.VectorDrawBaseControl vdraw, Praticus.UserControls.IDrawableContainer iControl, VectorDraw.Professional.vdPrimaries.vdBlock blocco, Praticus.EditorArchivioSimboli.Blocco bloccoArchivio, TipoArchivio tipoArchivio)
            : base(documento, vdraw, iControl)
        {
            // Only stores the arguments; all document work waits for EnterState, and ReStart can
            // later replace blocco, bloccoArchivio and tipoArchivio.
            this.bloccoArchivio = bloccoArchivio;
            this.tipoArchivio = tipoArchivio;
            this.tavola = tavola;
            this.impianto = impianto;
            this.blocco = blocco;
        }

        /// <summary>
        /// entrata nello stato
        /// </summary>
        public override void EnterState()
        {
            base.EnterState();
            // Marks the state active so that ExitState does its cleanup exactly once.
            automaValido = true;
            vdraw.ActiveDocument.Selections[0].RemoveAll();
            AddEvents();
            vdraw.SetCustomMousePointer(null);

            if (bloccoArchivio != null)
            {
                GeneraNuovoSimbolo();
                ImpostaDefault();
                iControl.NotifyAction(EnumNotifableAction.ShowProperties, simbolo);
                iControl.UpdateOsnapMode();
                // A block already in the document under the archive name is reused; otherwise a
                // clone of blocco is added, so CmdInsert can refer to it by name.
                currentBlockClone = vdraw.ActiveDocument.Blocks.FindName(bloccoArchivio.NomeBlocco);
                if (currentBlockClone == null)
                {

                    currentBlockClone = blocco.Clone(vdraw.ActiveDocument) as vdBlock;
                    // When the block's own origin lies outside its drawing, the clone takes the
                    // lower-left corner of the bounds, e.g. bounds (10,20)-(14,22) give origin
                    // (10,20).
                    if (!blocco.BoundingBox().PointInBox(blocco.Origin))
                    {
                        currentBlockClone.Origin.x = blocco.BoundingBox().Left;
                        currentBlockClone.Origin.y = blocco.BoundingBox().Bottom;
                        currentBlockClone.Update();
                    }
                    vdraw.ActiveDocument.Blocks.AddItem(currentBlockClone);
                }
                // Runs for both found and new blocks and moves the origin to the anchor chosen in
                // the symbol's PosizioneInsert.
                DeterminaPuntoInserimento();

                // Any running command is cancelled before the first insert command starts.
                vdraw.ActiveDocument.CommandAction.Cancel();
                // Each successful placement creates a fresh symbol with the remembered material
                // and starts another insert; the loop ends when RestartCmdInsert returns false,
                // e.g. after a cancel.
                bool repeat = RestartCmdInsert();
                while (repeat)
                {
                    NuovoSimboloConIdMateriale();
                    repeat = RestartCmdInsert();
                }
            }
            else
            {
                // Without an archive block, only a placeholder symbol fills the property panel and
                // grip editing is switched off.
                AddSimboloFake();
                vdraw.ActiveDocument.EnableAutoGripOn = false;
            }
        }

        /// <summary>
        /// uscita dallo stato
        /// </summary>
        public override void ExitState()
        {
            // The automaValido guard makes repeated calls harmless, e.g. the call from the
            // right-click handler followed by one from outside.
            if (automaValido)
            {
                base.ExitState();
                bloccoArchivio = null;
                automaValido = false;
                RemoveEvents();
                // Detaches the handler so that later edits to the last prepared symbol no longer
                // reach the insert or the defaults.
                if (simbolo != null)
                    simbolo.PropertyUpdated -= simboli_PropertyUpdated;
                vdraw.ActiveDocument.CommandAction.Cancel();
                iControl.UpdateOsnapMode();
                iControl.NotifyAction(Common.Enums.EnumNotifableAction.ExitState, null);
            }
        }


        /// <summary>
        /// necessario modificare gli oggetti 
        /// </summary>
        public override void ReStart(params object[] list)
        {
            // When arguments are given, they must be exactly in this order: vdBlock, archive
            // Blocco, archive type as an int. With an empty list the current block is entered
            // again.
            if (list.GetLength(0) > 0)
            {
                this.bloccoArchivio = list[1] as EditorArchivioSimboli.Blocco;
                this.blocco = list[0] as vdBlock;
                this.tipoArchivio = (TipoArchivio)(int)list[2];
            }

            EnterState();
        }

        private void NuovoSimboloConIdMateriale()
        {
            // Stays empty when no material is remembered for the block name, which selects the
            // plain-defaults branch.
            string idMateriale = string.Empty;
            GeneraNuovoSimbolo();
            // The general defaults are reapplied; a material remembered for this block name is
            // then linked directly.
            if (impianto.DictionaryMaterialiDefault.ContainsKey(bloccoArchivio.NomeBlocco))
                idMateriale = impianto.DictionaryMaterialiDefault[bloccoArchivio.NomeBlocco];

            if (!string.IsNullOrEmpty(idMateriale) && simbolo.RiferimentoMaterialePratica != null)
            {
                ImpostaDefault();
                // Find returns null when the remembered id is no longer among the used materials,
                // leaving the symbol without a material.
                simbolo.RiferimentoMaterialePratica.Materiale = impianto.MaterialiUtilizzati.Find((item) => item.Id == idMateriale);
                simbolo.RiferimentoMaterialePratica.Riferimento = simbolo.Riferimento;
            }
            else
            {
                ImpostaDefault();
            }
            iControl.NotifyAction(EnumNotifableAction.ShowProperties, simbolo);
        }

        private void GeneraNuovoSimbolo()
        {
            // The new insert has no rotation yet, so the conversion below from radians to degrees
            // starts the angle from that value.
            currentInsert = new vdInsert();
            simbolo = new Simbolo(currentInsert, vdraw.ActiveDocument);
            simbolo.NomeBlocco = bloccoArchivio.NomeDescrittivo;
            simbolo.NomeVdBlock = bloccoArchivio.NomeBlocco;
            simbolo.Angolo = currentInsert.Rotation * 180 / Math.PI;
            simbolo.TipoArchivio = tipoArchivio;
            simbolo.PosizioneInsert = documento.DefaultManager.PosizioniInsert;
            simbolo.EtichettaLegenda = bloccoArchivio.NomeDescrittivo;
            // Non-architectural symbols get a numbered reference one past the symbols already on
            // the board, e.g. 4 placed symbols give number 5.
            if (string.IsNullOrEmpty(simbolo.Riferimento) && !(simbolo.TipoArchivio == TipoArchivio.ARCHITETTONICO))
            {
                simbolo.Riferimento = string.Format(StringheDisegno.RiferimentoSimboloDefault, tavola.SimboliInTavola.Count + 1);
            }
            // From here on, property-panel edits on this symbol reach simboli_PropertyUpdated.
            simbolo.PropertyUpdated += simboli_PropertyUpdated;
        }

        private string GetLayerName(TipoArchivio tipoArchivio)
        {
            // Maps each archive type to its layer name; any other type falls back to layer "0".
            switch (tipoArchivio)
            {
                case TipoArchivio.ELETTRICO:
                    return StringheLayer.LayerElettrico;
                case TipoArchivio.GAS:
                    return StringheLayer.LayerGas;
                case TipoArchivio.IDRAULICO:
                    return StringheLayer.LayerIdraulico;
                case TipoArchivio.ARCHITETTONICO:
                    return StringheLayer.LayerArchitettonico;
                case TipoArchivio.ANTINCENDIO:
                    return StringheLayer.LayerAntincendio;
                default:
                    return "0";
            }
        }

        /// <summary>
        /// imposta i valori di defaul di inserimento
        /// </summary>
        private void ImpostaDefault()
        {
            // The handler is detached while defaults are applied and reattached at the end. Any
            // PropertyUpdated raised by these assignments is therefore not handled as a user edit,
            // which would write the values back to DefaultManager.
            simbolo.PropertyUpdated -= simboli_PropertyUpdated;
            // Copies the default material reference but clears its material, so a material is
            // linked only where a caller sets it afterwards.
            simbolo.RiferimentoMaterialePratica.Copy(documento.DefaultManager.RiferimentoMaterialePraticaDefault);
            simbolo.RiferimentoMaterialePratica.Materiale = null;
            simbolo.RiferimentoMaterialePratica.Riferimento = simbolo.Riferimento;
            if (string.IsNullOrEmpty(simbolo.EtichettaLegenda) && bloccoArchivio != null)
            {
                simbolo.EtichettaLegenda = bloccoArchivio.NomeDescrittivo;
            }
            simbolo.Angolo = documento.DefaultManager.AngoloDiDefault;
            simbolo.Scale = documento.DefaultManager.ZoomDiDefault;
            simbolo.PosizioneInsert = documento.DefaultManager.PosizioniInsert;
            // The layer is looked up by the name GetLayerName gives for the archive type.
            simbolo.Layer = vdraw.ActiveDocument.Layers.FindName(GetLayerName(tipoArchivio)).Name;
            simbolo.EtichettaVisibile = documento.DefaultManager.VisibilitaEtichettaLegenda;
            simbolo.PropertyUpdated += simboli_PropertyUpdated;

        }

        /// <summary>
        /// aggiungi testo rif simbolo
        /// </summary>
        private void AggiungiEtichetta(vdInsert ins)
        {
            vdText text = new vdText();
            // The text is bound to the document before setDocumentDefaults, so it takes that
            // document's text defaults.
            bool regen = text.SetUnRegisterDocument(vdraw.ActiveDocument);

            text.setDocumentDefaults();
            text.TextString = simbolo.Riferimento;
            // Label visibility follows the document default that the EtichettaLegenda edit stores.
            if (documento.DefaultManager.VisibilitaEtichettaLegenda)
                text.visibility = vdFigure.VisibilityEnum.Visible;
            else text.visibility = vdFigure.VisibilityEnum.Invisible;
            text.Layer = vdraw.ActiveDocument.Layers.FindName(StringheLayer.LayerTesto);
            text.Height = 0.3;
            // Places the label under the insert: insert x 10 with bounding-box bottom 5 puts the
            // text baseline at (10, 4.9).
            text.InsertionPoint = new gPoint(ins.InsertionPoint.x, ins.BoundingBox.Bottom - 0.1);
            text.VerJustify = VdConstVerJust.VdTextVerBaseLine;

            // Riferimento and ID extended properties tie the label text to its symbol.
            text.XProperties.Add(StringheDisegno.Riferimento).PropValue = simbolo.Riferimento;
            text.XProperties.Add(StringheDisegno.ID).PropValue = simbolo.Id;

            // The label is appended after the insert, which is why RestartCmdInsert reads the
            // insert at Count - 2.
            vdraw.ActiveDocument.ActiveLayOut.Entities.AddItem(text);
        }


        /// <summary>
        /// determina il punto di inserimento
        /// </summary>
        private void DeterminaPuntoInserimento()
        {
            // On boards created from a panel, an electrical symbol anchored bottom-left is
            // switched to top-centre, and the property panel is refreshed to show it.
            if (simbolo != null
                && simbolo.PosizioneInsert == Simbolo.EnumPosizioniInsert.BASSOSINISTRO
                && simbolo.Layer == StringheLayer.LayerElettrico
                && tavola.CreataDaQuadro)
            {
                simbolo.PosizioneInsert = Simbolo.EnumPosizioniInsert.ALTOCENTRO;
                iControl.NotifyAction(EnumNotifableAction.ShowProperties, simbolo);
            }

            // The clone's origin is the insert base point, so the cursor holds the symbol at this
            // anchor. With bounds Left 0, Right 4, Bottom 0, Top 2, ALTOCENTRO gives (2,2) and
            // CENTRODESTRO gives (4,1).
            if (currentBlockClone != null)
            {
                switch (simbolo.PosizioneInsert)
                {
                    case Simbolo.EnumPosizioniInsert.ALTOSINISTRO:
                        currentBlockClone.Origin = blocco.BoundingBox().UpperLeft;
                        currentBlockClone.Update();
                        break;
                    case Simbolo.EnumPosizioniInsert.ALTOCENTRO:
                        currentBlockClone.Origin = new gPoint(blocco.BoundingBox().MidPoint.x, blocco.BoundingBox().Top);
                        currentBlockClone.Update();
                        break;
                    case Simbolo.EnumPosizioniInsert.ALTODESTRO:
                        currentBlockClone.Origin = new gPoint(blocco.BoundingBox().Right, blocco.BoundingBox().Top);
                        currentBlockClone.Update();
                        break;

                    case Simbolo.EnumPosizioniInsert.CENTROSINISTRO:
                        currentBlockClone.Origin = new gPoint(blocco.BoundingBox().Left, blocco.BoundingBox().MidPoint.y);
                        currentBlockClone.Update();
                        break;
                    case Simbolo.EnumPosizioniInsert.CENTROCENTRO:
                        currentBlockClone.Origin = blocco.BoundingBox().MidPoint;
                        currentBlockClone.Update();
                        break;
                    case Simbolo.EnumPosizioniInsert.CENTRODESTRO:
                        currentBlockClone.Origin = new gPoint(blocco.BoundingBox().Right, blocco.BoundingBox().MidPoint.y);
                        currentBlockClone.Update();
                        break;

                    case Simbolo.EnumPosizioniInsert.BASSOSINISTRO:
                        currentBlockClone.Origin = new gPoint(blocco.BoundingBox().Left, blocco.BoundingBox().Bottom);
                        currentBlockClone.Update();
                        break;
                    case Simbolo.EnumPosizioniInsert.BASSOCENTRO:
                        currentBlockClone.Origin = new gPoint(blocco.BoundingBox().MidPoint.x, blocco.BoundingBox().Bottom);
                        currentBlockClone.Update();
                        break;
                    case Simbolo.EnumPosizioniInsert.BASSODESTRO:
                        currentBlockClone.Origin = new gPoint(blocco.BoundingBox().Right, blocco.BoundingBox().Bottom);
                        currentBlockClone.Update();
                        break;

                    // Positions without a case of their own use the upper-left corner.
                    default:
                        currentBlockClone.Origin = blocco.BoundingBox().UpperLeft;
                        currentBlockClone.Update();
                        break;
                }
            }
        }

        /// <summary>
        /// prestazione cambio angolo simboli
        /// </summary>
        private bool RestartCmdInsert()
        {
            iControl.NotifyAction(EnumNotifableAction.ShowProperties, simbolo);
            // The angle is kept in degrees on the symbol and converted for the command, e.g. 90
            // becomes π/2.
            bool newInsert = vdraw.ActiveDocument.CommandAction.CmdInsert(currentBlockClone.Name, null, simbolo.Scale, simbolo.Scale, simbolo.Angolo / 180 * Math.PI);

            // A failed insert after an anchor change comes from the Cancel in
            // simboli_PropertyUpdated. The command is retried, cancelling between attempts, until
            // one succeeds or a key press or right click clears restartInsert.
            if (restartInsert && !newInsert)
            {
                newInsert = vdraw.ActiveDocument.CommandAction.CmdInsert(currentBlockClone.Name, null, simbolo.Scale, simbolo.Scale, simbolo.Angolo / 180 * Math.PI);
                while (!newInsert && restartInsert)
                {
                    vdraw.ActiveDocument.CommandAction.Cancel();
                    newInsert = vdraw.ActiveDocument.CommandAction.CmdInsert(currentBlockClone.Name, null, simbolo.Scale, simbolo.Scale, simbolo.Angolo / 180 * Math.PI);
                }
            }
            else if (newInsert)
            {
                // After a successful placement the insert is the second-to-last entity, because
                // vdraw_AfterAddItem appends its label text after it. The current scale and
                // rotation are reapplied to that insert.
                if (vdraw.ActiveDocument.ActiveLayOut.Entities.Count > 1)
                {
                    vdInsert ins = (vdraw.ActiveDocument.ActiveLayOut.Entities[vdraw.ActiveDocument.ActiveLayOut.Entities.Count - 2]) as vdInsert;
                    if (ins != null)
                    {
                        ins.Xscale = simbolo.Scale;
                        ins.Yscale = simbolo.Scale;
                        ins.Rotation = simbolo.Angolo / 180 * Math.PI;
                        ins.Invalidate();
                        ins.Update();
                        vdraw.ActiveDocument.Invalidate();
                    }
                }
            }

            // A true result makes EnterState prepare another symbol and start another insert.
            return newInsert;
        }

        /// <summary>
        /// aggiungo gli eventi
        /// </summary>
        private void AddEvents()
        {
            // Paired with RemoveEvents in ExitState; the handlers depend on the fields of this
            // state instance.
            vdraw.ActionDraw += vdraw_ActionDraw;
            vdraw.KeyDown += vdraw_KeyDown;
            vdraw.MouseClick += vdraw_MouseClick;
            vdraw.AfterAddItem += vdraw_AfterAddItem;
        }

        /// <summary>
        /// rimuovo gli eventi
        /// </summary>
        private void RemoveEvents()
        {
            vdraw.ActionDraw -= vdraw_ActionDraw;
            vdraw.KeyDown -= vdraw_KeyDown;
            vdraw.MouseClick -= vdraw_MouseClick;
            vdraw.AfterAddItem -= vdraw_AfterAddItem;
        }

        /// <summary>
        /// aggiunge un simbolo "finto" per il ridisegna
        /// </summary>
        private void AddSimboloFake()
        {
            currentInsert = new vdInsert();
            simbolo = new Simbolo(currentInsert, vdraw.ActiveDocument);
            // Marks the symbol as a placeholder that is never placed; it only makes the property
            // panel editable before a block is chosen.
            simbolo.IsFake = true;
            ImpostaDefault();
            iControl.NotifyAction(EnumNotifableAction.ShowProperties, simbolo);
            simbolo.PropertyUpdated += simboli_PropertyUpdated;
        }

        #region Eventi
        void vdraw_MouseClick(object sender, MouseEventArgs e)
        {
            // A left click with no archive block chosen only shows a hint.
            if (e.Button == MouseButtons.Left && bloccoArchivio == null)
            {
                App.Forms.MessageDialogs.ShowInfo("Selezionare prima il simbolo dall'elenco a destra.", false);
            }
            else if (e.Button == MouseButtons.Right)
            {
                // Clearing restartInsert stops the retry loop in RestartCmdInsert before the state
                // exits.
                vdraw.ActiveDocument.CommandAction.Cancel();
                restartInsert = false;
                ExitState();
            }
        }

        void vdraw_AfterAddItem(object obj)
        {
            // The handler detaches itself until its end, so the label text this method adds is
            // kept from re-entering it.
            vdraw.AfterAddItem -= vdraw_AfterAddItem;
            vdInsert ins = obj as vdInsert;
            // Only inserts are handled, and only while an archive block is active.
            if (ins != null && bloccoArchivio != null)
            {

                string idMateriale = string.Empty;
                if (impianto.DictionaryMaterialiDefault.ContainsKey(bloccoArchivio.NomeBlocco))
                    idMateriale = impianto.DictionaryMaterialiDefault[bloccoArchivio.NomeBlocco];

                if (!string.IsNullOrEmpty(idMateriale))
                {
                    // A material remembered for this block name is linked; the symbol then takes
                    // its reference text from the material reference.
                    simbolo.RiferimentoMaterialePratica.Materiale = impianto.MaterialiUtilizzati.Find((item) => item.Id == idMateriale);
                    if (simbolo.RiferimentoMaterialePratica != null && simbolo.RiferimentoMaterialePratica.Materiale != null)
                        simbolo.Riferimento = simbolo.RiferimentoMaterialePratica.Riferimento;
                }

                // The target layer is unfrozen when present so the new insert is visible; the pen
                // colour follows the layer.
                if (vdraw.ActiveDocument.Layers.FindName(GetLayerName(tipoArchivio)) != null)
                    vdraw.ActiveDocument.Layers.FindName(GetLayerName(tipoArchivio)).Frozen = false;
                ins.Layer = vdraw.ActiveDocument.Layers.FindName(GetLayerName(tipoArchivio));
                ins.PenColor.ByLayer = true;

                vdXProperty textRifSimbolo = ins.XProperties.Add(StringheDisegno.NomeProprietaBloccoXLegenda);

                ins.XProperties.Add(StringheDisegno.ID).PropValue = simbolo.Id;

                // Adding the symbol to the board raises the count that numbers the next default
                // reference.
                tavola.SimboliInTavola.Add(simbolo);
                // From here the placed symbol no longer drives currentInsert or the defaults.
                simbolo.PropertyUpdated -= simboli_PropertyUpdated;
                ins.XProperties.FindName(StringheDisegno.NomeProprietaBloccoXLegenda).PropValue = bloccoArchivio.NomeDescrittivo;
                // Find-or-add keeps a single extended property per name on the insert.
                if (ins.XProperties.FindName(StringheDisegno.EtichettaLegenda) != null)
                    ins.XProperties.FindName(StringheDisegno.EtichettaLegenda).PropValue = simbolo.EtichettaLegenda;
                else
                    ins.XProperties.Add(StringheDisegno.EtichettaLegenda).PropValue = simbolo.EtichettaLegenda;
                if (ins.XProperties.FindName(StringheDisegno.Riferimento) != null)
                {
                    ins.XProperties.FindName(StringheDisegno.Riferimento).PropValue = simbolo.Riferimento;
                }
                else
                {
                    ins.XProperties.Add(StringheDisegno.Riferimento).PropValue = simbolo.Riferimento;
                }

                // When the material does not yet list this reference, a new reference is built
                // from the defaults with a fresh GUID and linked to the symbol. Otherwise the
                // existing reference only gains the symbol's id if it has none.
                if (simbolo.RiferimentoMaterialePratica != null && simbolo.RiferimentoMaterialePratica.Materiale != null && simbolo.RiferimentoMaterialePratica.Materiale.RiferimentiAlMateriale.Find(item => item.Id == simbolo.RiferimentoMaterialePratica.Id) == null)
                {
                    RiferimentoMaterialePratica riferimento = documento.DefaultManager.RiferimentoMaterialePraticaDefault.Clone();
                    riferimento.Id = Guid.NewGuid().ToString();
                    riferimento.Riferimento = simbolo.Riferimento;
                    riferimento.Materiale = simbolo.RiferimentoMaterialePratica.Materiale;
                    simbolo.RiferimentoMaterialePratica = riferimento;
                    riferimento.IDElementoInTavola = simbolo.Id;
                    simbolo.RiferimentoMaterialePratica.Materiale.AddRiferimento(riferimento);
                }
                else if (simbolo.RiferimentoMaterialePratica != null && string.IsNullOrEmpty(simbolo.RiferimentoMaterialePratica.IDElementoInTavola))
                {
                    simbolo.RiferimentoMaterialePratica.IDElementoInTavola = simbolo.Id;
                }
                if (simbolo.RiferimentoMaterialePratica != null)
                {
                    // The material reference id is stored on the insert so the drawing entity can
                    // be matched to its reference.
                    if (ins.XProperties.FindName(StringheDisegno.IDRiferimentoMateriale) != null)
                        ins.XProperties.FindName(StringheDisegno.IDRiferimentoMateriale).PropValue = simbolo.RiferimentoMaterialePratica.Id;
                    else
                        ins.XProperties.Add(StringheDisegno.IDRiferimentoMateriale).PropValue = simbolo.RiferimentoMaterialePratica.Id;
                }

                AggiungiEtichetta(ins);
                iControl.UpdateOsnapMode();
                // Blocks picked from the recent list do not raise InserimentoSimbolo.
                if(!bloccoArchivio.DaRecenti)
                    iControl.NotifyAction(EnumNotifableAction.InserimentoSimbolo, bloccoArchivio);
                // Marks the data modified, records a history entry and announces the new symbol on
                // the board, in this order.
                OnModifiedDataEvent(new ModifiedDataEventArgs(true));

                OnCADHistoryEvent(new CADHistoryEventArgs("Inserimento simbolo"));
                OnAggiuntoSimboloATavola(new AggiuntoSimboloATavolaEventArgs(true));
            }
            vdraw.ActiveDocument.Invalidate();
            // The handler is reattached so that the next placement is handled.
            vdraw.AfterAddItem += vdraw_AfterAddItem;
        }

        void vdraw_ActionDraw(object sender, object action, bool isHideMode, ref bool cancel)
        {
            // While the command waits for a reference point, a construction line is drawn through
            // it and the snap mode is refreshed.
            ActionGetRefPoint getPoint = action as ActionGetRefPoint;
            if (getPoint != null)
            {
                DrawInfinityLine(getPoint);
                iControl.UpdateOsnapMode();
            }
        }

        void vdraw_KeyDown(object sender, KeyEventArgs e)
        {
            // Any key press ends the retry loop in RestartCmdInsert.
            restartInsert = false;
        }

        void simboli_PropertyUpdated(object sender, PropertyUpdatedEventArgs e)
        {
            // Each edit updates the pending insert where it applies and becomes the document
            // default for later symbols.
            if (e.Property == StringheDisegno.Scala)
            {
                currentInsert.Xscale = (double)e.NewObj;
                currentInsert.Yscale = (double)e.NewObj;
                currentInsert.Update();
                currentInsert.Invalidate();
                documento.DefaultManager.ZoomDiDefault = (double)currentInsert.Xscale;
            }
            else if (e.Property == StringheDisegno.Rotazione)
            {
                // The angle arrives in degrees and is stored in radians on the insert, e.g. 45
                // becomes π/4; the default keeps degrees.
                currentInsert.Rotation = (double)e.NewObj * Math.PI / 180;
                currentInsert.Update();
                currentInsert.Invalidate();
                documento.DefaultManager.AngoloDiDefault = (double)e.NewObj;
            }
            else if (e.Property == StringheDisegno.SelezionaMaterialePratica)
            {

                if (currentBlockClone != null)
                {
                    // The material remembered for the block name is added only when a real
                    // material is chosen. An existing entry is overwritten, or set to an empty
                    // string when the material is cleared. With no entry and no material, nothing
                    // is stored.
                    if (((RiferimentoMaterialePratica)e.NewObj).Materiale != null && !impianto.DictionaryMaterialiDefault.ContainsKey(currentBlockClone.Name) && ((RiferimentoMaterialePratica)e.NewObj).Materiale.Id != Guid.Empty.ToString())
                        impianto.DictionaryMaterialiDefault.Add(currentBlockClone.Name, ((RiferimentoMaterialePratica)e.NewObj).Materiale.Id);
                    else if (impianto.DictionaryMaterialiDefault.ContainsKey(currentBlockClone.Name))
                        impianto.DictionaryMaterialiDefault[currentBlockClone.Name] = ((RiferimentoMaterialePratica)e.NewObj).Materiale != null ? ((RiferimentoMaterialePratica)e.NewObj).Materiale.Id : string.Empty;
                }
                // The chosen reference is cloned into the defaults, so later edits to it do not
                // reach the default.
                documento.DefaultManager.RiferimentoMaterialePraticaDefault = ((RiferimentoMaterialePratica)e.NewObj).Clone();

            }
            else if (e.Property == StringheDisegno.PuntoDiRiferimento)
            {
                documento.DefaultManager.PosizioniInsert = (Simbolo.EnumPosizioniInsert)e.NewObj;
                // Cancelling makes the pending CmdInsert fail. The origin is moved to the new
                // anchor, and restartInsert makes RestartCmdInsert start the insert again.
                vdraw.ActiveDocument.CommandAction.Cancel();
                DeterminaPuntoInserimento();
                restartInsert = true;
            }
            else if (e.Property == StringheDisegno.EtichettaLegenda)
            {
                // This event carries the label visibility as a bool, which becomes the default
                // used by ImpostaDefault and AggiungiEtichetta.
                documento.DefaultManager.VisibilitaEtichettaLegenda = (bool)e.NewObj;
            }
        }

        #endregion
    }
}
