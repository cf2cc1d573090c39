/*
 * Helpers that add entities to a VectorDraw document's active layout and copy block definitions
 * between documents. DrawBlocco places a plain insert of a named block. DrawBloccoInSize builds a
 * square tile of side width: a centred label, the block scaled to fit beneath it, and a frame
 * around both. CopyBlock clones a block into a destination document. On a name clash it asks the
 * user how to proceed, and it saves the destination file whenever it adds a block. Each method
 * returns null when the source block name is not found.
 */
using Praticus.Common;
using Praticus.Common.Enums;
using Praticus.Language;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using VectorDraw.Geometry;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdPrimaries;

namespace Praticus.EditorArchivioSimboli
{
    internal static class UtilityDrawer
    {
        #region public

        /// <summary>
        /// Returns null when nomeBlocco is not a block of the document. The layer is looked up by
        /// name only when one is given; otherwise the document defaults apply.
        /// </summary>
        internal static vdInsert DrawBlocco(VectorDraw.Professional.vdObjects.vdDocument vDrawDocument, gPoint insPoint, string nomeBlocco, string layer = null)
        {
            vdBlock vdBlockToInsert = vDrawDocument.Blocks.FindName(nomeBlocco);
            if (vdBlockToInsert != null)
            {
                vdInsert insert = new vdInsert();
                insert.SetUnRegisterDocument(vDrawDocument);
                insert.setDocumentDefaults();
                insert.Block = vdBlockToInsert;
                insert.CreateDefaultAttributes();
                insert.InsertionPoint = insPoint;
                if(layer != null) insert.Layer = vDrawDocument.Layers.FindName(layer);
                vDrawDocument.ActiveLayOut.Entities.AddItem(insert);
                return insert;
            }
            return null;
        }
        /// <summary>
        /// The tile hangs down from insPoint: label first, then the scaled block, all inside a
        /// frame. Returns the insert, or null when the block is unknown.
        /// </summary>
        internal static vdInsert DrawBloccoInSize(VectorDraw.Professional.vdObjects.vdDocument vDrawDocument, gPoint insPoint, Blocco bloccoDescrittivo, double width)
        {
            vdBlock vdBlockToInsert = vDrawDocument.Blocks.FindName(bloccoDescrittivo.NomeBlocco);
            if (vdBlockToInsert != null)
            {

                vdMText mtext = new vdMText();
                mtext.SetUnRegisterDocument(vDrawDocument);
                mtext.setDocumentDefaults();
                mtext.InsertionPoint = new gPoint(insPoint.x + width / 2d, insPoint.y);
                mtext.HorJustify = VdConstHorJust.VdTextHorJCenter;
                mtext.VerJustify = VdConstVerJust.VdTextVerBaseLine;
                mtext.Height = 0.5d;
                mtext.BoxWidth = 8;
                string text = String.Empty;
                // A space goes in after the characters at indices 20, 40 and so on. A 45-character
                // name therefore gets spaces after its 21st and 41st characters, letting long
                // unbroken names wrap inside the 8-unit box.
                for (int i = 0; i < bloccoDescrittivo.NomeVisualizzato.Length; i++)
                {
                    text += bloccoDescrittivo.NomeVisualizzato[i];
                    if (i % 20 == 0 && i > 0)
                    {
                        text += " ";
                    }
                }
                mtext.TextString = text;
                vDrawDocument.ActiveLayOut.Entities.AddItem(mtext);

                vdInsert insert = new vdInsert();
                insert.SetUnRegisterDocument(vDrawDocument);
                insert.setDocumentDefaults();
                insert.Block = vdBlockToInsert;
                insert.InsertionPoint = insPoint;
                // Refreshes the bounding box so it reflects the unscaled block before the scale
                // factors are computed.
                insert.Update();

                // Free space is the side minus the label height and a 0.5 gap. The smaller factor
                // keeps proportions. With width 10 and label height 1, the free space is 8.5; a 4
                // by 2 block gives factors 2.125 and 4.25, so both scales become 2.125.
                double heightLibero = width - mtext.BoundingBox.Height - 0.5d;
                double xFactor = heightLibero / insert.BoundingBox.Width;
                double yFactor = heightLibero / insert.BoundingBox.Height;
                double factor = Math.Min(xFactor, yFactor);
                insert.Xscale = factor;
                insert.Yscale = factor;
                insert.Update();
                // Moves the scaled block so its left edge sits (width − block width)/2 right of
                // insPoint.x. Vertically, its centre lands halfway down the free space that starts
                // label height + 0.5 below insPoint.y.
                insert.InsertionPoint += new gPoint(insert.InsertionPoint.x - insert.BoundingBox.Left + (width - insert.BoundingBox.Width) / 2d, insert.InsertionPoint.y - insert.BoundingBox.Top -mtext.BoundingBox.Height - 0.5d - heightLibero/2d + insert.BoundingBox.Height / 2d);
                insert.Update();
                insert.CreateDefaultAttributes();
                vDrawDocument.ActiveLayOut.Entities.AddItem(insert);

                vdRect rect = new vdRect();
                rect.SetUnRegisterDocument(vDrawDocument);
                rect.setDocumentDefaults();
                // The negative height makes the frame extend downward from 0.5 above and left of
                // insPoint, leaving a 0.5 margin around the square.
                rect.InsertionPoint = new gPoint(insPoint.x - 0.5, insPoint.y + 0.5);
                rect.Width = width + 1d;
                rect.Height = -(width + 1d);
                vDrawDocument.ActiveLayOut.Entities.AddItem(rect);


                return insert;
            }
            return null;
        }

        /// <summary>
        /// Clones the source block and renames it. If the destination already has a block with that
        /// name: for DOCUMENTO the user may reuse the existing block, which is returned without
        /// saving. Otherwise, or for UTENTE, a naming dialog decides. OK adds the renamed clone and
        /// saves the file; cancel returns null. For any other origin, a clashing clone is returned
        /// without being added or saved.
        /// </summary>
        internal static vdBlock CopyBlock(VectorDraw.Professional.vdObjects.vdDocument vDrawDocumentSource, VectorDraw.Professional.vdObjects.vdDocument vDrawDocumentDest, string nomeBlocco, string nuovoNomeBlocco, Blocco bloccoCorrente, List<Blocco> listaBlocchi, ArchivioOrigine archivioToAdd, ref string nomeDescrittivoAssegnato)
        {         
            vdBlock vdBlockToInsert = null;
            vdBlock bloccoSource = vDrawDocumentSource.Blocks.FindName(nomeBlocco);
            nomeDescrittivoAssegnato = nomeDescrittivoAssegnato;
            if (bloccoSource != null)
            {
                vdBlockToInsert = (vdBlock)bloccoSource.Clone(vDrawDocumentDest);
                vdBlockToInsert.Name = nuovoNomeBlocco;

                bool isPresente = false;
                vdBlock newProposedBlock = null;
                bool isSelectPopup = false;
                // The clash test is an exact, case-sensitive string comparison.
                foreach (vdBlock bloccoDest in vDrawDocumentDest.Blocks)
                {
                    if (vdBlockToInsert.Name == bloccoDest.Name)
                    {
                        newProposedBlock = bloccoDest;
                        isPresente = true;
                        break;
                    }
                }
                if (isPresente)
                {
                    if (archivioToAdd == ArchivioOrigine.DOCUMENTO)
                    {
                        if (Global.Core.ManageMessage.Question(StringheArchivioSimboli.NomeBloccoPresenteDocumentoUsareStesso, false) == DialogResult.Yes)
                        {
                            vdBlockToInsert = newProposedBlock;
                        }
                        else isSelectPopup = true;
                    }
                    else if (archivioToAdd == ArchivioOrigine.UTENTE)
                    {
                        Global.Core.ManageMessage.Show(StringheArchivioSimboli.NomeBloccoPresenteUtente, false);
                        isSelectPopup = true;
                    }
                    if (isSelectPopup)
                    {
                        FrmNomeBlocco frmNomeBlocco = new FrmNomeBlocco();
                        frmNomeBlocco.StartPosition = FormStartPosition.CenterScreen;
                        frmNomeBlocco.SetDati(bloccoCorrente.NomeVisualizzato, bloccoCorrente.NomeDescrittivo, listaBlocchi, archivioToAdd, false, String.Empty, bloccoCorrente.ID, false);
                        DialogResult dialogResult = frmNomeBlocco.ShowDialog();
                        if (dialogResult == DialogResult.OK)
                        {
                            vdBlockToInsert.Name = frmNomeBlocco.NomeBlocco;
                            // nomeDescrittivoAssegnato changes only here, when the dialog is
                            // confirmed.
                            nomeDescrittivoAssegnato = frmNomeBlocco.NomeDescrittivo;
                            vDrawDocumentDest.Blocks.AddItem(vdBlockToInsert);
                            // Saves the destination to its own current file name.
                            bool saved = vDrawDocumentDest.SaveAs(vDrawDocumentDest.FileName);
                        }
                        else
                        {
                            vdBlockToInsert = null;
                        }
                    }
                }
                else
                {
                    // No clash: the clone keeps nuovoNomeBlocco and is added and saved straight
                    // away.
                    vDrawDocumentDest.Blocks.AddItem(vdBlockToInsert);
                    bool saved = vDrawDocumentDest.SaveAs(vDrawDocumentDest.FileName);
                }
            }
            return vdBlockToInsert;
        }
        #endregion
    }
}
