/*
 * Builds a legend for a drawing as a single block insert. BuildListaLegenda turns a table of drawn
 * items into a list of DescrizioneLegenda entries, one per distinct description. DrawLegenda sets
 * up the legend layer and hands the list to DrawLegendaSimboli, which refreshes and sorts the
 * descriptions and draws one row block per entry. Each row holds a text container, the text, a
 * symbol container and a scaled symbol, and rows are stacked downward inside a block named Legenda
 * that is inserted at the given point. VdDocument must be set before any drawing method runs,
 * because every one of them writes blocks and entities into it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Praticus.Stampa;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.ComponentModel;
using VectorDraw.Professional;

namespace Praticus.Stampa.Formati
{
    internal sealed class DrawerLegenda
    {
        static private double larghezzaBlocchiLegenda;
        static private double altezzaBlocchiLegenda;

        /// <summary>
        /// Target document for every block, insert and text this class creates; it stays null until
        /// the VdDocument setter runs.
        /// </summary>
        VectorDraw.Professional.vdObjects.vdDocument vdDocument = null;

        public DrawerLegenda()
        {;}

        #region Property Public

        public VectorDraw.Professional.vdObjects.vdDocument VdDocument
        {
            get { return vdDocument; }
            set { vdDocument = value; }
        }

        #endregion

        #region metodi publici
        /// <summary>
        /// Utility.CreateLayer runs before drawing because DrawLegendaSimboli only looks the legend
        /// layer up by name. The document is updated once, after the legend insert has been added
        /// to the active layout.
        /// </summary>
        public VectorDraw.Professional.vdFigures.vdInsert DrawLegenda(List<DescrizioneLegenda> lista, gPoint puntoLegenda, ParametriLegenda parametri)
        {
            vdLayer layer = Utility.CreateLayer(vdDocument, ResStampa.LayerLegenda, (System.Drawing.Color.Black));

            VectorDraw.Professional.vdFigures.vdInsert insertLegenda = DrawLegendaSimboli(puntoLegenda, lista, parametri);
            vdDocument.Update();
            return insertLegenda;
        }

        /// <summary>
        /// A hashtable value is kept when it is a vdFigure on a layer that is not frozen and
        /// carries a Descrizione extended property, or when it is a DescrizioneLegenda with a
        /// non-empty Descrizione; any other value is skipped. Entries are deduplicated by
        /// description and the first one met is kept. Hashtable enumeration order is not defined,
        /// so which of several same-described items survives is not fixed. A null table gives an
        /// empty list.
        /// </summary>
        public List<DescrizioneLegenda> BuildListaLegenda(Hashtable elementiDisegnati)
        {
            List<DescrizioneLegenda> listaElementi = new List<DescrizioneLegenda>();

            if (elementiDisegnati != null)
            {
                foreach (DictionaryEntry elementiDisegnatiPair in elementiDisegnati)
                {
                    bool cAggiungiAllaLegenda = false;
                    string valoreProprieta = string.Empty;
                    DescrizioneLegenda daAggiungere = new DescrizioneLegenda();

                    VectorDraw.Professional.vdPrimaries.vdFigure figura = elementiDisegnatiPair.Value as VectorDraw.Professional.vdPrimaries.vdFigure;

                    if (figura != null)
                    {
                        cAggiungiAllaLegenda = !figura.Layer.Frozen;

                        // A figure on a layer that is not frozen still needs this property to
                        // enter the legend; the property value, turned to a string, becomes the
                        // row text.
                        VectorDraw.Professional.vdObjects.vdXProperty xp = figura.XProperties.FindName("Descrizione");
                        if (xp != null)
                            valoreProprieta = xp.PropValue.ToString();
                        else
                            cAggiungiAllaLegenda = false;

                        daAggiungere.VdFigure = figura;
                        daAggiungere.Descrizione = valoreProprieta;
                    }
                    else
                    {
                        // A value already wrapped as a DescrizioneLegenda is added as that same
                        // object and enters only when its description is non-empty.
                        DescrizioneLegenda descrizioneLegenda = elementiDisegnatiPair.Value as DescrizioneLegenda;
                        if (descrizioneLegenda != null)
                        {
                            valoreProprieta = descrizioneLegenda.Descrizione;
                            cAggiungiAllaLegenda = valoreProprieta != string.Empty;
                            daAggiungere = descrizioneLegenda;
                        }
                    }

                    // The check compares description text alone, so two different figures with the
                    // same description produce a single legend row.
                    bool trovato = CercaElementoCorrente(listaElementi, daAggiungere, valoreProprieta);

                    if ( !trovato & cAggiungiAllaLegenda )
                    {
                        listaElementi.Add(daAggiungere);
                    }
                }
            }
            return listaElementi;
        }

        #endregion

        #region metodi privati

        /// <summary>
        /// Returns true when any entry already in the list has exactly the given description, using
        /// ordinal string equality.
        /// </summary>
        private bool CercaElementoCorrente(List<DescrizioneLegenda> listaDaEsaminare, DescrizioneLegenda elementoDaCercare, string descrizioneDaCercare)
        {
            return listaDaEsaminare.Find(x => x.Descrizione == descrizioneDaCercare) != null;
        }


        /// <summary>
        /// Rows are built in a local frame that starts at the origin. Each row is placed at
        /// currentInser, which then moves down by that row's bounding-box height, so rows stack top
        /// to bottom with no gap. For example, two rows each 40 high land at y 0 and y -40.
        /// </summary>
        private VectorDraw.Professional.vdFigures.vdInsert DrawLegendaSimboli(gPoint insPoint, List<DescrizioneLegenda> listaElementi, ParametriLegenda parametri)
        {
            // Both container drawings are loaded into the document before any row is drawn,
            // because rows insert blocks named ContenitoreTesto and ContenitoreSimbolo.
            Utility.MakeBlockFromFile(vdDocument, parametri.pathContenitoreSimbolo);
            Utility.MakeBlockFromFile(vdDocument, parametri.pathContenitoreTesto);
            VectorDraw.Professional.vdPrimaries.vdBlock block = new VectorDraw.Professional.vdPrimaries.vdBlock(); ;
            block.SetUnRegisterDocument(vdDocument);
            block.setDocumentDefaults();
            VectorDraw.Professional.vdPrimaries.vdLayer layer = vdDocument.Layers.FindName(ResStampa.LayerLegenda);
            gPoint currentPoint = new gPoint(insPoint);
            VectorDraw.Professional.vdFigures.vdInsert insertLegenda;
            if (listaElementi != null)
            {
                // Descriptions are refreshed from the figures' current properties before sorting,
                // so the order follows the text that will be printed.
                AggiornaDescrizioniLegendaDaProperties(listaElementi);
                OrdinaLegendaBubbleSort(vdDocument, listaElementi);
                int indiceRigaLegenda = 0;
                gPoint currentInser = new gPoint();
                foreach (DescrizioneLegenda elementoLegenda in listaElementi)
                {
                    VectorDraw.Professional.vdFigures.vdInsert riga;
                    DrawRigaLegendaWithOutAdd(vdDocument, currentInser, elementoLegenda, layer, indiceRigaLegenda, out riga);
                    if ( riga != null)
                    {
                        block.Entities.AddItem(riga);
                        currentInser.y -= riga.BoundingBox.Height;
                        currentPoint.y -= riga.BoundingBox.Height;
                    }
                    indiceRigaLegenda++;
                }
            }
            block.Name = "Legenda";
            // La Legenda del formato prendeva come base di riferimento il basso a sx, con questi switch case si decide se ancorarla a dx
            switch (parametri.posizioneLegenda)
            {
                // The chosen bounding-box corner becomes the block's base point. With pinToFormato
                // the corner matches the requested position, for example right and top for top
                // right. Without it the horizontal side flips, so top right uses left and top and
                // bottom left uses right and bottom, while the vertical side is kept. Any other
                // position leaves Origin at its default.
                case OpzioniStampa.TipiPosizioni.TOP_RIGHT:
                    if (parametri.pinToFormato)
                        block.Origin = new gPoint(block.BoundingBox().Right, block.BoundingBox().Top);
                    else
                        block.Origin = new gPoint(block.BoundingBox().Left, block.BoundingBox().Top);                        
                    break;
                case OpzioniStampa.TipiPosizioni.BOTTOM_RIGHT:
                    if (parametri.pinToFormato)
                        block.Origin = new gPoint(block.BoundingBox().Right, block.BoundingBox().Bottom);
                    else
                        block.Origin = new gPoint(block.BoundingBox().Left, block.BoundingBox().Bottom);
                    break;
                case OpzioniStampa.TipiPosizioni.BOTTOM_LEFT:
                    if (parametri.pinToFormato)
                        block.Origin = new gPoint(block.BoundingBox().Left, block.BoundingBox().Bottom);
                    else
                        block.Origin = new gPoint(block.BoundingBox().Right, block.BoundingBox().Bottom);
                    break;
                case OpzioniStampa.TipiPosizioni.TOP_LEFT:
                    if (parametri.pinToFormato)
                        block.Origin = new gPoint(block.BoundingBox().Left, block.BoundingBox().Top);
                    else
                        block.Origin = new gPoint(block.BoundingBox().Right, block.BoundingBox().Top);
                    break;
            }

            vdDocument.Blocks.AddItem(block);
            insertLegenda = Utility.CreateInsert(vdDocument, insPoint, layer, block);
            insertLegenda.Xscale = parametri.fattoreScalaLegenda;
            insertLegenda.Yscale = parametri.fattoreScalaLegenda;
            insertLegenda.PenColor.IsForGround = true;
            Utility.AddXPropertyToInsert(insertLegenda, "Id", "LEGENDA");
            vdDocument.ActiveLayOut.Entities.AddItem(insertLegenda);
            return insertLegenda;
        }
        
        /// <summary>
        /// An entry whose figure has a Descrizione property takes its current value. Entries
        /// without a figure or without the property keep their description, and null entries are
        /// passed over.
        /// </summary>
        private void AggiornaDescrizioniLegendaDaProperties(List<DescrizioneLegenda> listaElementi)
        {
            foreach (DescrizioneLegenda elemento in listaElementi)
            {
                vdFigure f = elemento?.VdFigure;
                vdXProperty xp = f?.XProperties.FindName("Descrizione");
                if (xp != null)
                    elemento.Descrizione = xp.PropValue.ToString();
            }
        }

        /// <summary>
        /// A bubble sort of Count passes. Each pass compares every adjacent pair and swaps them
        /// when the left one compares greater, using CompareTo, or CompareToArticolo when
        /// indicatoreArticolo is true. Equal items are never swapped. Example, assuming a CompareTo
        /// that orders C, A, B alphabetically: the first pass swaps C with A and then C with B,
        /// giving A, B, C.
        /// </summary>
        private void OrdinaLegendaBubbleSort(VectorDraw.Professional.vdObjects.vdDocument vdDocument, List<DescrizioneLegenda> listaElementi, bool indicatoreArticolo = false)
        {
            for (var i = 0; i < listaElementi.Count; i++)
            {
                for (var j = 0; j < listaElementi.Count - 1; j++)
                {
                    var firstStringToCompare = string.Empty;
                    var secondStringToCompare = string.Empty;

                    DescrizioneLegenda descrizioneLegenda1 = listaElementi[j];
                    firstStringToCompare = descrizioneLegenda1.Descrizione;

                    DescrizioneLegenda descrizioneLegenda2 = listaElementi[j + 1];
                    secondStringToCompare = descrizioneLegenda2.Descrizione;

                    bool daScrivere = true;
                    if (indicatoreArticolo)
                        daScrivere = descrizioneLegenda1.CompareToArticolo(descrizioneLegenda2) > 0;
                    else
                        daScrivere = descrizioneLegenda1.CompareTo(descrizioneLegenda2) > 0;
                    if (daScrivere)
                    {
                        DescrizioneLegenda temp = descrizioneLegenda1.Clone(vdDocument);
                        listaElementi[j] = descrizioneLegenda2;
                        listaElementi[j + 1] = descrizioneLegenda1;
                   }
                }
            }
        }

        /// <summary>
        /// Builds one row as a block named Riga_ followed by the index. The text container sits at
        /// the row origin with the description inside it, and the symbol container holds the
        /// entry's figure centred within it. The row insert is returned through insertRiga at a
        /// copy of pCorr and is not added to any layout. When the entry has no figure, insertRiga
        /// is an empty insert with no block and no row block is registered.
        /// </summary>
        private void DrawRigaLegendaWithOutAdd(VectorDraw.Professional.vdObjects.vdDocument vdDoc,
                                VectorDraw.Geometry.gPoint pCorr,
                                DescrizioneLegenda descrizioneLegenda,
                                VectorDraw.Professional.vdPrimaries.vdLayer layer,
                                int indiceRigaLegenda,
                                out VectorDraw.Professional.vdFigures.vdInsert insertRiga)
        {
            gPoint corrente = new gPoint();
            insertRiga = new vdInsert();

            vdInsert insertContenitoreDescrizione = new vdInsert();
            vdInsert insertContenitoreSimbolo = new vdInsert();
            vdInsert insertSimbolo = null;
            vdBlock blockRiga = new vdBlock();

            blockRiga.SetUnRegisterDocument(vdDoc);
            blockRiga.setDocumentDefaults();

            vdFigure figureToClone = descrizioneLegenda.VdFigure as VectorDraw.Professional.vdPrimaries.vdFigure;

            if (figureToClone != null)
            {
                // An existing insert is reused as it is. Any other figure is cloned and wrapped in
                // a new block of its own by CreateLegendBlock.
                if ( figureToClone is VectorDraw.Professional.vdFigures.vdInsert)
                {
                    insertSimbolo = figureToClone as VectorDraw.Professional.vdFigures.vdInsert;
                }
                else
                {
                    VectorDraw.Professional.vdPrimaries.vdFigure figureClone = figureToClone.Clone(vdDoc) as VectorDraw.Professional.vdPrimaries.vdFigure;

                    insertSimbolo = CreateLegendBlock(vdDoc, figureToClone, figureClone);

                    double valMassimo;
                    // This scale fits the larger side into 30 units, and a zero side falls back to
                    // 1. Example: a 60 by 15 symbol gives 0.5 and 2; the minimum, 0.5, makes it 30
                    // by 7.5.
                    if (insertSimbolo.BoundingBox.Height > 0) valMassimo = 30.0 / insertSimbolo.BoundingBox.Height; else valMassimo = 1;
                    double altValMassimo;
                    if (insertSimbolo.BoundingBox.Width > 0) altValMassimo = 30.0 / insertSimbolo.BoundingBox.Width; else altValMassimo = 1;
                    var scale = Math.Min(valMassimo, altValMassimo);
                    insertSimbolo.Xscale = scale;
                    insertSimbolo.Yscale = scale;
                }
            }

            if (insertSimbolo != null )
            {
                gPoint pCorrenteDescrizione = new gPoint();
                insertContenitoreDescrizione = Utility.DrawBloccoWithOutAdd(vdDoc, corrente, "ContenitoreTesto");
                if (insertContenitoreDescrizione != null)
                {
                    // The text container is updated before the text is placed, because the text
                    // position and the fit test both read its bounding box.
                    insertContenitoreDescrizione.Yscale = 0.8;
                    insertContenitoreDescrizione.Layer = layer;
                    insertContenitoreDescrizione.Update();
                    string descrizioneFigura = descrizioneLegenda.Descrizione;
                    InsertRowLengendText(vdDoc, layer, insertContenitoreDescrizione, blockRiga, descrizioneFigura);
                    // The symbol container's insertion point is one text-container width left of
                    // the row origin. If the text container is missing, it falls back to the
                    // origin.
                    pCorrenteDescrizione = new gPoint(corrente.x - insertContenitoreDescrizione.BoundingBox.Width, corrente.y);
                    blockRiga.Entities.AddItem(insertContenitoreDescrizione);
                }
                insertContenitoreSimbolo = Utility.DrawBloccoWithOutAdd(vdDoc, pCorrenteDescrizione, "ContenitoreSimbolo");
                if (insertContenitoreSimbolo != null)
                {
                    insertContenitoreSimbolo.Yscale = 0.8;
                    insertContenitoreSimbolo.Layer = layer;
                    blockRiga.Entities.AddItem(insertContenitoreSimbolo);
                    insertContenitoreSimbolo.Update();
                    if (insertSimbolo != null)
                    {
                        VectorDraw.Professional.vdPrimaries.vdBlock localBlock = insertSimbolo.Block;
                        var midPointContenitoreSimbolo = insertContenitoreSimbolo.BoundingBox.MidPoint;
                        VectorDraw.Professional.vdFigures.vdInsert insertSimboloToAdd = new vdInsert();
                        insertSimboloToAdd.SetUnRegisterDocument(vdDoc);
                        insertSimboloToAdd.setDocumentDefaults();
                        insertSimboloToAdd.Block = localBlock;
                        insertSimboloToAdd.InsertionPoint = midPointContenitoreSimbolo;
                        insertSimboloToAdd.Layer = layer;
                        insertSimboloToAdd.PenColor = figureToClone.PenColor;
                        insertSimboloToAdd.PenColor.IsForGround = true;

                        double valMassimo = insertSimboloToAdd.BoundingBox.Height;
                        double altValMassimo = insertSimboloToAdd.BoundingBox.Width;
                        double dimensioneMassima = Math.Max(valMassimo, altValMassimo);
                        double valCorretto;
                        // Scales the symbol so its larger side becomes 70 units (35 doubled),
                        // measured before the scale is applied; a zero size falls back to scale 2.
                        // Example: a 10 by 5 block gives 3.5, doubled to 7, so it is drawn 70 by
                        // 35.
                        if (dimensioneMassima > 0) valCorretto = 35.0 / dimensioneMassima; else valCorretto = 1;
                        insertSimboloToAdd.Xscale = valCorretto * 2;
                        insertSimboloToAdd.Yscale = valCorretto * 2;

                        insertSimboloToAdd.Update();
                        // The block's base point need not be its geometric centre. After scaling,
                        // the insert is shifted by the gap between its bounding-box centre and the
                        // container's, so the two centres meet.
                        double deltaX = insertSimboloToAdd.BoundingBox.MidPoint.x - insertContenitoreSimbolo.BoundingBox.MidPoint.x;
                        double deltaY = insertSimboloToAdd.BoundingBox.MidPoint.y - insertContenitoreSimbolo.BoundingBox.MidPoint.y;
                        insertSimboloToAdd.InsertionPoint.x -= deltaX;
                        insertSimboloToAdd.InsertionPoint.y -= deltaY;
                        insertSimboloToAdd.Update();
                        blockRiga.Entities.AddItem(insertSimboloToAdd);
                    }
                }

                blockRiga.Name = "Riga_" + indiceRigaLegenda.ToString();
                vdDoc.Blocks.AddItem(blockRiga);
                insertRiga = new vdInsert();
                insertRiga.SetUnRegisterDocument(vdDoc);
                insertRiga.setDocumentDefaults();
                insertRiga.Block = blockRiga;
                // Copied because the caller keeps lowering the y of the point it passed for the
                // next row, and sharing that point would move this row too.
                insertRiga.InsertionPoint = (VectorDraw.Geometry.gPoint)pCorr.Clone();
                insertRiga.Update();
                insertRiga.Layer = layer;
                insertRiga.Update();
            }
        }

        /// <summary>
        /// Adds the description as multi-line text inside the row block. The text starts 30 units
        /// right of the text container's left edge and its middle line sits half the container's
        /// height below the container's insertion point. The text is split on underscores and each
        /// piece is prefixed with a space, so A_B becomes " A B". An empty description adds
        /// nothing.
        /// </summary>
        public void InsertRowLengendText(VectorDraw.Professional.vdObjects.vdDocument vdDoc, 
                                         VectorDraw.Professional.vdPrimaries.vdLayer layer,
                                         vdInsert insertContenitoreDescrizione, 
                                         vdBlock bloccoRiga, 
                                         string descrizione)
        {
            if (descrizione != string.Empty)
            {
                VectorDraw.Professional.vdFigures.vdMText mtext = new vdMText();
                mtext.SetUnRegisterDocument(vdDoc);
                mtext.setDocumentDefaults();
                mtext.BoxWidth = 340;
                mtext.Height = 16;
                string[] descrizioneSplittata = descrizione.Split('_');
                if( descrizioneSplittata.Length > 1)
                {
                    descrizione = string.Empty;
                    foreach(string frammento in descrizioneSplittata)
                    {
                        descrizione += " " + frammento;
                    }
                }
                mtext.TextString = descrizione;
                mtext.InsertionPoint = new gPoint(insertContenitoreDescrizione.BoundingBox.Left + 30, insertContenitoreDescrizione.InsertionPoint.y - insertContenitoreDescrizione.BoundingBox.Height / 2);
                mtext.VerJustify = VectorDraw.Professional.Constants.VdConstVerJust.VdMidLine;
                mtext.Layer = layer;
                mtext.PenColor.IsForGround = true;
                // Starting from 16, the text height drops by 1 until the text's bounding box is no
                // taller than the container's, so a description that wraps at the 340 box width
                // shrinks to fit.
                while (mtext.BoundingBox.Height > insertContenitoreDescrizione.BoundingBox.Height)
                {
                    mtext.Height -= 1;
                    mtext.Update();
                }
                bloccoRiga.Entities.AddItem(mtext);
            }
        }

        /// <summary>
        /// Wraps the cloned figure in a new registered block, named after the original figure's
        /// Descrizione property when it has one. Returns an insert of that block that carries
        /// copies of the clone's extended properties. The insert is not added to any layout and
        /// keeps its default insertion point.
        /// </summary>
        private vdInsert CreateLegendBlock(VectorDraw.Professional.vdObjects.vdDocument vdDoc, 
                                           VectorDraw.Professional.vdPrimaries.vdFigure figure,
                                           VectorDraw.Professional.vdPrimaries.vdFigure figureClone)
        {
            VectorDraw.Professional.vdPrimaries.vdBlock newBlock = new vdBlock();
            newBlock.SetUnRegisterDocument(vdDoc);
            newBlock.setDocumentDefaults();
            newBlock.Entities.AddItem(figureClone);
            VectorDraw.Professional.vdObjects.vdXProperty nameProp = figure.XProperties.FindName("Descrizione");
            if( nameProp != null)
            {
                newBlock.Name = nameProp.PropValue.ToString();
            }
            
            vdDoc.Blocks.AddItem(newBlock);
            VectorDraw.Professional.vdFigures.vdInsert newLegenda = new vdInsert();
            newLegenda.SetUnRegisterDocument(vdDoc);
            newLegenda.setDocumentDefaults();
            newLegenda.Block = newBlock;

            foreach (VectorDraw.Professional.vdObjects.vdXProperty xProperty in figureClone.XProperties)
            {
                newLegenda.XProperties.AddItem((VectorDraw.Professional.vdObjects.vdXProperty)xProperty.Clone());
            }
            return newLegenda;
        }

        #endregion
    }
}
