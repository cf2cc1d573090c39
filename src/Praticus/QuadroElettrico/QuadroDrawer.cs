using System;
using System.Collections.Generic;
using System.Linq;
using Praticus.Disegno;
using Praticus.Language;
using Praticus.QuadroElettrico.NetworkElements;
using Praticus.Utility;
using VectorDraw.Geometry;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;
using Praticus.Stampa.Formati;
using Praticus.Stampa;
using Praticus.Common;
using VectorDraw.Professional.vdUtilities;
using System.Drawing;
using System.IO;
using Praticus.Biz;
using VectorDraw.Professional.Routine;

namespace Praticus.QuadroElettrico
{
    public class QuadroDrawer
    {
        /* costanti per disegnare la tabella e i simboli */
        private static readonly double ALTEZZA_RETTANGOLI_VIEW = 18;
        private static readonly double DIMENSIONE_TESTO = 3.5;
        private static readonly double DIMENSIONE_TESTO_STAMPA_VALORI = 0.25;
        private static readonly double OFFSET_LINEA_STAMPA = 0.3;
        private static readonly double FATTORE_SCALA_VIEW = 3.5;
        private static readonly double FATTORE_SCALA_STAMPA = 1;
        private static readonly int ALTEZZA_BLOCCO_INGRESSO = 3;
        private static readonly int OFFSET_INSERIMENTO_CARTIGLIO = -80;
        private static readonly int NUMERO_MINIMO_ENTITA_CARTIGLIO = 3;
        private static readonly int ALTEZZA_CARTIGLIO = 90;

        private static readonly double ALTEZZA_RETTANGOLI_STAMPA = 0.5;
        private static readonly double LARGHEZZA_PRIMA_COLONNA_STAMPA = 4;
        private static readonly double SPAZIO_VARTICALE_POST_TITOLO_CARTIGLIO = 0.2;
        private static readonly double SPAZIO_VARTICALE_POST_VALORE_CARTIGLIO = 0.7;
        private static readonly double FATTORE_INTERLINEA_TESTO_COMPONENTE = 1.35;

        private Documento documento = null;

        private vdDocument vDrawDocument = null;

        private int numeroEntitaCartiglio = 0;

        private int contatoreIngressi = 1;

        private int entitaInserite = 0;

        private string idSelezionato = string.Empty;

        private gPoint puntoInserimentoEntita = new gPoint();

        private List<CoordinataConnessioneProtezione> coordinateConnessioniProtezioni = new List<CoordinataConnessioneProtezione>();

        private CoordinataConnessioneProtezione coordinataConnessioneIniziale = null;
        public List<CoordinataConnessioneProtezione> CoordinateConnessioniProtezioni { get => coordinateConnessioniProtezioni; set => coordinateConnessioniProtezioni = value; }
        public CoordinataConnessioneProtezione CoordinataConnessioneIniziale { get => coordinataConnessioneIniziale; set => coordinataConnessioneIniziale = value; }

        /// <summary>
        /// Metodo che cicla tutti i componenti di un elemento del quadro,se ha dei figli, disegna quei figli;
        /// </summary>
        /// <param name="vDrawDocument">Il documento utilizzato</param> 
        /// <param name="quadro">Il quadro di cui disegnare i simboli e la tabella di riferimento</param>
        public void Draw(vdDocument vDrawDocument, Documento documento, Quadro quadro)
        {

            this.vDrawDocument = vDrawDocument;

            this.documento = documento;

            this.numeroEntitaCartiglio = 0;

            this.entitaInserite = 0;

            // Print coordinates are rebuilt on every view redraw, because DrawProtezione appends
            // to this list.
            this.CoordinateConnessioniProtezioni.Clear();

            // Clears the layout and the erased items, so each call rebuilds the whole view from
            // quadro.
            this.vDrawDocument.ActiveLayOut.Entities.RemoveAll();
            this.vDrawDocument.ClearEraseItems();

            if (quadro != null)
            {
                // The table starts half a column left of the origin, so the first column sits
                // under the first symbol.
                gPoint puntoInserimentoCartiglio = new gPoint(-(quadro.LarghezzaRigaCartiglioView / 2), 0);

                contatoreIngressi = 1;

                List<ComponenteQuadro> componenti = quadro.Componenti;

                gPoint puntoInizialeDrawIngresso = new gPoint(0, 0);

                foreach (ComponenteQuadro componenteQuadro in componenti)
                {
                    // Every component of the top level starts at the point returned by the
                    // previous one's DrawElemento, so the top-level branches run left to right.
                    gPoint puntoInserimentoSuperioreDiSinistra = new gPoint(puntoInizialeDrawIngresso.x, puntoInizialeDrawIngresso.y);
                    gPoint puntoIniziale = new gPoint(puntoInserimentoSuperioreDiSinistra.x, puntoInizialeDrawIngresso.y);

                    /* Disegno il simbolo del quadro. */
                    if (contatoreIngressi == 1)
                        DrawSimboloQuadro(new gPoint(0, 0));

                    /* Disegno il blocco iniziale tutto attaccato al blocco del QUADRO */
                    if (contatoreIngressi == 1)
                        puntoInizialeDrawIngresso = DrawBloccoIniziale(quadro, new gPoint(puntoInserimentoSuperioreDiSinistra.x, puntoIniziale.y), componenteQuadro);

                    /* Disegno il primo elemento. */
                    puntoInizialeDrawIngresso = DrawElemento(quadro, puntoInizialeDrawIngresso, puntoInserimentoCartiglio, 0d, componenteQuadro);


                    contatoreIngressi++;
                }

                /* Se il punto di inserimento del cartiglio è maggiore di -300 allora è troppo all'interno
                 * del disegno, e quindi sovrascriverebbe eventuali simboli del quadro, quindi devo spostarlo
                 * in basso di tot unità, altrimenti lo disegno partendo dal punto dell'ultima entità inserita nel quadro. */
                puntoInserimentoCartiglio.y = puntoInserimentoCartiglio.y > -300 ? -300 : puntoInserimentoCartiglio.y - 40;
                // A header column of labels one column further left, then five empty columns to
                // the right of it.
                puntoInserimentoCartiglio.x = DrawRectangleCartiglio(
                                                quadro,
                                                new gPoint(puntoInserimentoCartiglio.x - quadro.LarghezzaRigaCartiglioView, puntoInserimentoCartiglio.y),
                                                new string[] { "Descrizione", "Fasi", "Rigo 2°", "Rigo 3°", "Rigo 4°" }
                                              );
                for (int j = 0; j < 5; j++)
                    puntoInserimentoCartiglio.x = DrawRectangleCartiglio(
                                                    quadro,
                                                    new gPoint(puntoInserimentoCartiglio.x, puntoInserimentoCartiglio.y),
                                                    new string[] { string.Empty, string.Empty, string.Empty, string.Empty, string.Empty }
                                                  );

                // The component columns start again at half a column left of the origin, the same
                // x the header row began from.
                puntoInserimentoCartiglio.x = -quadro.LarghezzaRigaCartiglioView / 2;

                foreach (ComponenteQuadro componenteQuadro in componenti)
                {
                    /* Disegno il cartiglio. Questo metodo è ricorsivo nel caso il componente del
                     * quadro abbia dei figli. */
                    if (componenteQuadro.Figli.Count > 0)
                    {
                        DrawCartiglio(puntoInserimentoCartiglio, quadro, componenteQuadro);
                    }
                    else
                    {
                        double result = DrawRectangleCartiglio(
                                            quadro,
                                            puntoInserimentoCartiglio,
                                            new string[] { componenteQuadro.DescrizioneComponente, componenteQuadro.Fasi.ToString(), componenteQuadro.Riga2DescrizioneComponente, componenteQuadro.Riga3DescrizioneComponente, componenteQuadro.Riga4DescrizioneComponente }
                                        );

                        // x is advanced here by hand, because the return value of
                        // DrawRectangleCartiglio is kept but not used.
                        puntoInserimentoCartiglio.x += quadro.LarghezzaRigaCartiglioView;
                    }
                }

                /* Conservo una lista degli attributi sul banco per poterli reinserire
                 * dopo aver calcolato il bounding del disegno. */
                var textEntities = new List<vdFigure>();

                // Texts are marked deleted and then purged by ClearEraseItems, so the bounding box
                // below covers only geometry.
                foreach (var entity in this.vDrawDocument.ActiveLayOut.Entities)
                {
                    if (entity is vdText || entity is vdMText)
                    {
                        textEntities.Add(entity);
                        (entity as vdPrimary).Deleted = true;
                    }
                }

                vDrawDocument.ClearEraseItems();

                Box boundingBoxDisegno = vDrawDocument.ActiveLayOut.Entities.GetBoundingBox(true, true);

                // The frame top is 10 above the drawing, and never lower than y = 10.
                double topYcornice = Math.Max(boundingBoxDisegno.Top + 10, 10);
                double bottomycornice = puntoInserimentoCartiglio.y;

                // The frame's left edge sits one and a half columns left of the origin, at the
                // outer edge of the header column.
                gPoint startpointXCartiglioSinistra = new gPoint(-(quadro.LarghezzaRigaCartiglioView + (quadro.LarghezzaRigaCartiglioView / 2)), bottomycornice);
                gPoint endPointXCartiglioSinistra = new gPoint(-(quadro.LarghezzaRigaCartiglioView + (quadro.LarghezzaRigaCartiglioView / 2)), topYcornice);
                gPoint startPointXCorniceDestra = new gPoint(boundingBoxDisegno.Right, topYcornice);

                gPoint endPointXCorniceDestra = new gPoint(startPointXCorniceDestra.x, bottomycornice);

                /* Insieme delle 3 linee che vanno a formare la
                 * cornice a sinistra del cartiglio. */
                DrawLineContorno(startpointXCartiglioSinistra, endPointXCartiglioSinistra, null, true);
                DrawLineContorno(endPointXCartiglioSinistra, startPointXCorniceDestra, null, true);
                DrawLineContorno(startPointXCorniceDestra, endPointXCorniceDestra, null, true);

                /* A disegno terminato, prendo in sequenza tutti i testi salvati all'inizio del metodo e 
                 * li reinserisco nel documento in modo da averli in primo piano rispetto ai rettangoli. */
                foreach (var text in textEntities)
                {
                    (text as vdPrimary).Deleted = false;

                    // Clones are re-added after the frame, so the texts draw on top of the
                    // rectangles and lines.
                    this.vDrawDocument.ActiveLayOut.Entities.AddItem((text as vdPrimary).Clone(this.vDrawDocument));
                }

                this.vDrawDocument.Invalidate();
            }

            this.vDrawDocument.Redraw(true);
        }

        /// <summary>
        /// Metodo di judo, sette il componente del quadro identificato 
        /// dalla stringa passata come selezionato.
        /// </summary>
        /// <param name="id"> L'id del componente del quadro da impostare come selezionato. </param>
        public void SetIdEntitaSelezionata(string id)
        {
            // Stores the id only. Nothing in this class reads it back while drawing.
            idSelezionato = id;
        }

        /// <summary>
        /// Recupero il componente selezionato.
        /// </summary>
        public string GetIdEntitaSelezionata()
        {
            return idSelezionato;
        }

        /// <summary>
        /// Metodo privato che disegna l'elemento e il suo cartiglio. 
        /// </summary>
        /// <param name="puntoInserimentoSuperiore">Il punto di inserimento nel comp. quadro superiore</param>
        /// <param name="puntoInserimentoCartiglio"> il punto di inserimento del cartiglio </param>
        /// <param name="offSetPadre"> l'offset del padre </param>
        /// <param name="componenteQuadro"> Il componente da disegnare, </param>
        /// <returns></returns>
        private gPoint DrawElemento(Quadro quadro, gPoint puntoInserimentoSuperiore, gPoint puntoInserimentoCartiglio, double offSetPadre, ComponenteQuadro componenteQuadro)
        {
            gPoint puntoInserimentoRetuned = new gPoint();

            /* Determino se l'elemento ha una protezione a valle */
            bool disegnaUscita = componenteQuadro.IsUscitaQuadro && componenteQuadro.CategoriaProtezione.HasUscita;
            string nomeBlocco = componenteQuadro.CategoriaProtezione.NomeBlocco;

            /* Set del punto superiore di inserimento. */
            puntoInserimentoRetuned.x = puntoInserimentoSuperiore.x;
            puntoInserimentoRetuned.y = puntoInserimentoSuperiore.y;

            /* Disegno la protezione se appartiene ad una categoria valida ovvero
             * se l'elemento del quadro disegnato è un elemento attivo. */
            puntoInserimentoEntita = DrawProtezione(quadro, componenteQuadro, puntoInserimentoSuperiore, nomeBlocco, offSetPadre, disegnaUscita);

            /* Disegno i figli. Lavoro con una copia del padre. */
            foreach (ComponenteQuadro figlio in componenteQuadro.Figli)
            {
                ComponenteQuadro componenteFiglio = figlio;
                /* Disegno il cartiglio. */
                gPoint puntoInserimentoFiglio = DrawElemento(quadro, puntoInserimentoEntita, puntoInserimentoCartiglio, puntoInserimentoSuperiore.x, componenteFiglio);
            }

            /* Tengo l'ultimo punto di inserimento del cartiglio.*/
            puntoInserimentoCartiglio.y = Math.Min(puntoInserimentoCartiglio.y, puntoInserimentoEntita.y);

            // Keeps the table at least 30 units below the origin, even when the tree is flat and
            // every symbol sits near y = 0.
            if (puntoInserimentoCartiglio.y > -30)
                puntoInserimentoCartiglio.y = -30;

            /* Riassegno il punto finale di inserimento. */
            puntoInserimentoEntita.y = puntoInserimentoRetuned.y;

            return puntoInserimentoEntita;

        }

        /// <summary>
        /// Metodo di inserimento del cartiglio.
        /// </summary>
        /// <param name="puntoInserimentoCartiglio"> Il punto di inserimento del cartiglio </param>
        /// <param name="componenteQuadro"> Il componente relativo al cartiglio </param>
        private void DrawCartiglio(gPoint puntoInserimentoCartiglio, Quadro quadro, ComponenteQuadro componenteQuadro)
        {
            // Returns the next x into the shared point, so recursive calls write each child's
            // column to the right of its parent.
            puntoInserimentoCartiglio.x = DrawRectangleCartiglio(
                                            quadro,
                                            puntoInserimentoCartiglio,
                                            new string[] {
                                                                        componenteQuadro.DescrizioneComponente, componenteQuadro.Fasi.ToString(),
                                                                componenteQuadro.Riga2DescrizioneComponente, componenteQuadro.Riga3DescrizioneComponente,
                                                                componenteQuadro.Riga4DescrizioneComponente
                                                        }
                                          );

            foreach (ComponenteQuadro figlio in componenteQuadro.Figli)
            {
                ComponenteQuadro componenteFiglio = figlio;
                DrawCartiglio(puntoInserimentoCartiglio, quadro, componenteFiglio);
            }
        }

        /// <summary>
        /// Metodo privato per disegnare le singole protezioni. Viene identificata la precisa protezione
        /// a seconda delle categorie e dei parametri del componente del quadro.
        /// </summary>
        /// <param name="quadro"> Il quadro di riferimento. </param>
        /// <param name="componenteQuadro"> Il componente quadro da disegnare. </param>
        /// <param name="puntoInserimento"> Il punto di inserimento dell'entità come base da cui far partire l'inserimento. </param>
        /// <param name="nomeBlocco"> Il nome del blocco per j'identificazione. </param>
        /// <param name="disegnaUscita"> Se si deve disegnare la freccia a valle della protezione dell'elemento. </param>
        /// <returns></returns>
        private gPoint DrawProtezione(Quadro quadro, ComponenteQuadro componenteQuadro, gPoint puntoInserimento, string nomeBlocco, double offSetPadre, bool disegnaUscita)
        {
            // When the block is missing, this aliases the caller's point, so the caller gets back
            // the very object it passed in, unmoved.
            gPoint puntoInserimentoReturned = puntoInserimento;
            ComponenteQuadro nodoPadre = (componenteQuadro.Padre != null) ? componenteQuadro.Padre : componenteQuadro;
            gPoint puntoValoriBase = new gPoint(0, 0);
            vdBlock blockProtezione = null;

            // Block names come from the protection category. A category with no block in the
            // document draws nothing here.
            blockProtezione = vDrawDocument.Blocks.FindName(nomeBlocco);

            if (blockProtezione == null)
            {
                // With no block for the category, the component gets no print coordinate. It is
                // only recorded as the initial connection.
                this.coordinataConnessioneIniziale = new CoordinataConnessioneProtezione(puntoValoriBase, nodoPadre, componenteQuadro);
            }

            if (blockProtezione != null)
            {
                /* viene stabilito il primo punto dell'entità attuale in considerazione dei punti di inserimento memorizzati precedentemente.
                 * Finché non si raggiunge il numero di entità per riga, la x si ricava dal numero di coordinate già inserite
                 * moltiplicato per "LarghezzaRigaCartiglioDraw". Altrimenti si prende in considerazione
                 * il punto di inserimento dell'entità precedente e si assegna all'entità corrente*/
                if (CoordinateConnessioniProtezioni.Count < quadro.NumeroEntita)
                    puntoValoriBase.x = CoordinateConnessioniProtezioni.Count * quadro.LarghezzaRigaCartiglioDraw;
                else
                    puntoValoriBase.x = CoordinateConnessioniProtezioni[entitaInserite].P.x;

                // Converts the view y to print scale by the same 0.08 that DrawProtezioneStampa
                // applies to the block scale. Example: a symbol at view y -50 prints at y -4.
                puntoValoriBase.y = (puntoInserimento.y / 1) * 0.08d;

                CoordinataConnessioneProtezione coordinataConnessioneProtezione = new CoordinataConnessioneProtezione(puntoValoriBase, nodoPadre, componenteQuadro);

                CoordinateConnessioniProtezioni.Add(coordinataConnessioneProtezione);

                /* Tengo il conto della numerazione delle entità inserite per resettare il conteggio a 0 non appena
                 * raggiungo il numero totale di entità inserite per riga */
                entitaInserite++;
                // Wraps the row counter back to 0 after every NumeroEntita inserts, so the else
                // branch above cycles through the first row's x values.
                if (entitaInserite % quadro.NumeroEntita == 0)
                    entitaInserite = 0;

                vdInsert vDrawBlock = new vdInsert();
                vDrawBlock.SetUnRegisterDocument(vDrawDocument);
                vDrawBlock.setDocumentDefaults();
                vDrawBlock.Block = blockProtezione;
                vDrawBlock.PenColor.ByLayer = true;
                vDrawBlock.Layer = vDrawDocument.Layers.FindName(StringheLayer.LayerDisegnoQuadro);
                gPoint valoriBaseInserimentoRect = new gPoint(puntoInserimento.x, puntoInserimento.y);
                gPoint endValoriBaseInserimentoRect = new gPoint(offSetPadre, puntoInserimento.y);
                // The horizontal link from this symbol back to the parent's x (offSetPadre) is
                // drawn only after the first connection. The first symbol has no parent line.
                if (CoordinateConnessioniProtezioni.Count > 1)
                    DrawLine(valoriBaseInserimentoRect, endValoriBaseInserimentoRect, null);
                vDrawBlock.InsertionPoint = puntoInserimento;
                vDrawBlock.Xscale = 1d;
                vDrawBlock.Yscale = 1d;
                vDrawBlock.Zscale = 1d;

                /* Assegno l'ID del componente del quadro per poterlo "riaprire", crearlo o cancellarlo */
                vDrawBlock.XProperties.Add(StringheDisegno.ID).PropValue = componenteQuadro.Id;

                // Added to the entities before DisegnaProprietaComponente reads its BoundingBox to
                // place the texts.
                vDrawDocument.ActiveLayOut.Entities.AddItem(vDrawBlock);

                /* (the conter for the entities in the document (for calculating the cartiglio position) */
                numeroEntitaCartiglio++;
                vDrawBlock.Invalidate();

                DisegnaProprietaComponente(componenteQuadro, vDrawBlock, 3.5, 3, 5);

                // Changes the caller's point in place: puntoInserimento moves down by the block
                // height. The downward arrow and the caller's later reads both start from the
                // symbol's bottom.
                puntoInserimento.y -= vDrawBlock.BoundingBox.Height;

                // The returned point is one view column to the right of this symbol's bottom.
                // Children are laid out there.
                puntoInserimentoReturned = new gPoint(puntoInserimento.x + quadro.LarghezzaRigaCartiglioView, puntoInserimento.y);

                if (disegnaUscita)
                {
                    vdColor colorPenElettrico = new vdColor();
                    // Without LineaAccesa, the pen keeps its default vdColor.
                    if (componenteQuadro.LineaAccesa)
                        colorPenElettrico = new vdColor(componenteQuadro.ColoreLineaAccesa);

                    /* Alla protezione, disegno la freccia che viene congiunta
                     * successivamente alla cella a valle but above the
                     * bounding box */
                    gPoint posInserimentoLinea = new gPoint(valoriBaseInserimentoRect.x, puntoInserimento.y);
                    gPoint endFrecciaRepresent = new gPoint(valoriBaseInserimentoRect.x, puntoInserimento.y - 2);
                    DrawLine(posInserimentoLinea, endFrecciaRepresent, colorPenElettrico);

                    DrawBloccoUscita(componenteQuadro, endFrecciaRepresent, colorPenElettrico, 1);
                }
            }

            return puntoInserimentoReturned;
        }


        /// <summary>
        /// Metodo per inserire le prorietà del componente quadro statiche nel disegno del simbolo.
        /// Si tratta delle proprietà "Protezione_x", dove x va da 1 a 4, e di quella relativa alla descrizione del componente.
        /// </summary>
        /// <param name="componenteQuadro"> Il componente del quadro. </param>
        /// <param name="insert"> L'insert vdrawdocument. </param>
        /// <param name="dimTesto"> il valore della dimensione del testo. </param>
        /// <param name="offsetTesto"> L'offset del testo rispetto al rettangolo racchiudente il blocco. </param>
        /// <param name="offsetTestoTop"> L'offset del testo dall'alto rispetto al rettangolo racchiudente. </param>
        private void DisegnaProprietaComponente(ComponenteQuadro componenteQuadro, vdInsert insert, double dimTesto, double offsetTesto, double offsetTestoTop)
        {
            // Nothing is written unless the main description is set. Empty extra descriptions are
            // skipped, so lines close up with no blank gaps.
            if (!string.IsNullOrEmpty(componenteQuadro.DescrizioneComponente))
            {
                Box bbox = insert.BoundingBox;
                List<string> descrizioni = new List<string>();
                descrizioni.Add(componenteQuadro.DescrizioneComponente);

                for (int i = 0; i < componenteQuadro.GetNumeroDescrizioni(); i++)
                {
                    string descrizione = componenteQuadro.GetDescrizioneAt(i);
                    if (!string.IsNullOrEmpty(descrizione))
                        descrizioni.Add(descrizione);
                }

                /* Calcolo il fattore di interlinea. */
                double interlinea = Math.Max(dimTesto * 1.35, dimTesto + offsetTesto);
                double x = bbox.Right + offsetTesto;
                double y = bbox.Top - offsetTestoTop;

                /* Le descrizioni vengono scritte una sotto l'altra a destra del blocco, partendo dall'alto. */
                for (int i = 0; i < descrizioni.Count; i++)
                {
                    vdText ingresso = DrawTesto(new gPoint(x, y), dimTesto, descrizioni[i], false);
                    y = y - interlinea;
                }
            }
        }

        internal void DrawStampa(vdDocument vDrawDocument, Quadro quadro, int numeroPagina)
        {

            double offset = 1.5;
            this.vDrawDocument = vDrawDocument;
            // Placeholder with a zero point and no nodes. It is replaced by the next coordinate
            // inside the loop.
            CoordinataConnessioneProtezione cordComAvalle = new CoordinataConnessioneProtezione(new gPoint(0, 0), null, null);


            this.numeroEntitaCartiglio = 0;
            int numeroEntPagina = quadro.NumeroEntita;
            this.vDrawDocument.ActiveLayOut.Entities.RemoveAll();

            if (quadro != null)
            {

                contatoreIngressi = 1;

                // Also sets LarghezzaRigaCartiglioDraw on quadro, which every print column below
                // depends on.
                OutParameterFormato param = this.SelezioneFormato(quadro);

                double dyInizialeRiferimentoSelezionato = param.DyInizialeRiferimento;

                bool prima = true;
                // Page window: indices from (numeroPagina - 1) * NumeroEntita up to the smaller of
                // the coordinate count and numeroPagina * NumeroEntita, exclusive. Example: with 4
                // per page, page 2 covers indices 4 to 7.
                for (int i = (numeroPagina * numeroEntPagina) - numeroEntPagina; i < Math.Min(CoordinateConnessioniProtezioni.Count, numeroPagina * numeroEntPagina); i++)
                {
                    quadro.NumeroPagina = numeroPagina;
                    // The input block is drawn only once, above the first element of page 1. Later
                    // pages start straight from connection lines.
                    if (prima && numeroPagina == 1)
                    {
                        gPoint puntoInizialeDrawIngresso = new gPoint(CoordinateConnessioniProtezioni[i].P.x, -1.1);

                        this.DrawBloccoInizialeStampa(puntoInizialeDrawIngresso, CoordinateConnessioniProtezioni[i].PuntoConnAMonte);
                        prima = false;
                    }

                    this.DrawElementoStampa(CoordinateConnessioniProtezioni[i].P, CoordinateConnessioniProtezioni[i].PuntoConnProtezione, i);

                    /* Unisco i punti di connessione. */


                    gPoint pStart = new gPoint(0, 0);
                    gPoint pEnd = new gPoint(0, 0);

                    // On any page after the first, each element gets a 0.4-unit stub to its left,
                    // marking that it continues from the previous sheet.
                    if (i > numeroEntPagina - 1)
                    {
                        pStart = new gPoint(coordinateConnessioniProtezioni[i].P.x - 0.4, coordinateConnessioniProtezioni[i].P.y);
                        pEnd = new gPoint(coordinateConnessioniProtezioni[i].P.x, coordinateConnessioniProtezioni[i].P.y);
                        vdLine lineCongiungenti = DrawLine(pStart, pEnd, null);
                    }

                    // An element at print y 0 on a later page is a top-level branch. It is tied
                    // back to x = 0, where the page starts.
                    if (coordinateConnessioniProtezioni[i].P.y == 0 && numeroPagina > 1)
                    {
                        pStart = new gPoint(coordinateConnessioniProtezioni[i].P.x, coordinateConnessioniProtezioni[i].P.y);
                        pEnd = new gPoint(0, coordinateConnessioniProtezioni[i].P.y);
                        DrawLine(pStart, pEnd, null);
                    }

                    // Joins this element to the next connection in drawing order. If the next one
                    // is at the same height or lower, one horizontal segment is drawn at the next
                    // one's y. At x = 0 this shrinks to a 0.4 stub.
                    if (i + 1 < coordinateConnessioniProtezioni.Count)
                    {
                        cordComAvalle = coordinateConnessioniProtezioni[i + 1];
                        if (coordinateConnessioniProtezioni[i].P.y >= cordComAvalle.P.y)
                        {
                            if (cordComAvalle.P.x != 0)
                            {
                                pStart = new gPoint(cordComAvalle.P.x, cordComAvalle.P.y);
                                pEnd = new gPoint(coordinateConnessioniProtezioni[i].P.x, cordComAvalle.P.y);
                            }
                            else
                            {
                                pStart = new gPoint(coordinateConnessioniProtezioni[i].P.x + 0.4, cordComAvalle.P.y);
                                pEnd = new gPoint(coordinateConnessioniProtezioni[i].P.x, cordComAvalle.P.y);
                            }
                            vdLine aval = DrawLine(pStart, pEnd, null);

                        }
                        else
                        {
                            // When the next connection is higher, a segment is drawn at its y for
                            // every earlier index up to i. The inner condition decides whether
                            // each segment ends on that element's x or runs to x = 0.
                            for (int j = 0; j < i + 1; j++)
                            {
                                if (cordComAvalle.P.x != 0)
                                {
                                    pStart = new gPoint(cordComAvalle.P.x, cordComAvalle.P.y);
                                    if ((i + 1 - j) < numeroEntPagina && j > (numeroPagina * numeroEntPagina) - numeroEntPagina)
                                        pEnd = new gPoint(coordinateConnessioniProtezioni[j].P.x, cordComAvalle.P.y);
                                    else
                                        pEnd = new gPoint(0, cordComAvalle.P.y);
                                }
                                else
                                {
                                    pStart = new gPoint(coordinateConnessioniProtezioni[j].P.x + 0.4, cordComAvalle.P.y);
                                    pEnd = new gPoint(coordinateConnessioniProtezioni[j].P.x, cordComAvalle.P.y);
                                }
                                DrawLine(pStart, pEnd, null);
                            }
                        }

                    }


                    /* Questo if è quello in cui entro quando sono su una pagina maggiore di 1 quindi in continuazione del quadro */
                    if (coordinateConnessioniProtezioni.Count > numeroPagina * numeroEntPagina)
                        for (int i2 = (numeroPagina * numeroEntPagina); i2 < coordinateConnessioniProtezioni.Count; i2++)
                        {
                            if (coordinateConnessioniProtezioni[i].PuntoConnAMonte == coordinateConnessioniProtezioni[i2].PuntoConnAMonte)
                            {
                                if (coordinateConnessioniProtezioni[i].PuntoConnProtezione != coordinateConnessioniProtezioni[i2].PuntoConnProtezione)
                                {
                                    pStart = new gPoint(coordinateConnessioniProtezioni[i].P.x, coordinateConnessioniProtezioni[i].P.y);
                                    pEnd = new gPoint(coordinateConnessioniProtezioni[numeroEntPagina - 1].P.x + 0.4, coordinateConnessioniProtezioni[i].P.y);
                                    vdLine lInc = DrawLine(pStart, pEnd, null);
                                }
                            }
                        }
                }




                // The five here is the divisor that sets the left margin of the table to one fifth
                // of a column width, to the left of x = 0.
                int divStampaColonneCartiglio = 5;

                // The table top comes from the available sheet height: offset + 0.5 units above
                // the bottom reference (-DyIniziale).
                gPoint puntoInserimentoCartiglio2 = new gPoint((-(quadro.LarghezzaRigaCartiglioDraw / divStampaColonneCartiglio)), -(dyInizialeRiferimentoSelezionato) + offset + 0.5);

                // First pass: an empty grid of NumeroEntita columns on every page, so a
                // part-filled last page still shows all its cells.
                for (int i = 0; i < numeroEntPagina; i++)
                {
                    puntoInserimentoCartiglio2.x = this.DrawRectangleCartiglioStampaNoTesto(quadro, puntoInserimentoCartiglio2, true);
                }
                puntoInserimentoCartiglio2.x = -(quadro.LarghezzaRigaCartiglioDraw / divStampaColonneCartiglio);

                // Second pass over the same page window writes the component values onto the grid.
                // The x restarts at the same left edge so the texts land on the empty cells.
                for (int i = (numeroPagina * numeroEntPagina) - numeroEntPagina; i < Math.Min(coordinateConnessioniProtezioni.Count, numeroPagina * numeroEntPagina); i++)
                {
                    puntoInserimentoCartiglio2.x = this.DrawRectangleCartiglioStampa(quadro, puntoInserimentoCartiglio2, true, coordinateConnessioniProtezioni[i].PuntoConnProtezione);
                }

                /* Disegno la prima colonna del cartiglio a sx. */
                puntoInserimentoCartiglio2.x = (-(quadro.LarghezzaRigaCartiglioDraw / divStampaColonneCartiglio)) - 4;
                puntoInserimentoCartiglio2.y = -(dyInizialeRiferimentoSelezionato) + offset + 0.5;
                this.DrawPrimaColonnaCartiglioStampa(puntoInserimentoCartiglio2);

                double rigoIntestazioneY = offset;

                /* Faccio partire il punto di inserimento della prima entità a 0.7 unità a sinistra della linea più a sinistra del cartiglio */
                gPoint puntoDisegnoIntestazione = new gPoint((-(quadro.LarghezzaRigaCartiglioDraw / divStampaColonneCartiglio)) - 0.7, rigoIntestazioneY);
                gPoint endPointLinea = new gPoint((-(quadro.LarghezzaRigaCartiglioDraw / divStampaColonneCartiglio)) - 0.7, -(dyInizialeRiferimentoSelezionato) + offset + 2.5);

                DrawLine(puntoDisegnoIntestazione, endPointLinea, null);

                puntoDisegnoIntestazione.x = (-(quadro.LarghezzaRigaCartiglioDraw / divStampaColonneCartiglio)) - 4;

                gPoint puntoDisegnoIntestazione2 = new gPoint(puntoDisegnoIntestazione.x + 0.2, puntoDisegnoIntestazione.y);
                gPoint startPointSchemaUnifilare = new gPoint(puntoDisegnoIntestazione2.x, puntoDisegnoIntestazione2.y - 1);

                /* Disegno il titolo "Schema unifilare" */
                vdMText schemaText = this.DrawTextMultiLine(
                                  startPointSchemaUnifilare,
                                  0.2,
                                  "SCHEMA UNIFILARE",
                                  VdConstVerJust.VdTextVerBase,
                                  VdConstHorJust.VdTextHorLeft,
                                  3
                                  );

                /* ripongo il punto di inserimento del testo nella posizione successiva con un offset di 0.2 uinità. */
                startPointSchemaUnifilare.y = schemaText.BoundingBox.Bottom - 0.2 - 1;

                /* Disegno le restanti cose presenti nel cartiglio a sx rtelative ai dati della pagina */
                List<string> valoriCartigli = GetDatiCartiglioTitoli();

                List<string> valori = this.GetDatiCartiglioValori(quadro);

                /* Assegno le coordinate dei 2 testi */
                for (int i = 0; i < valoriCartigli.Count; i++)
                {
                    /* Disegno il titolo */
                    vdText testoTitolo = DrawTesto(
                                          startPointSchemaUnifilare,
                                          0.2,
                                          valoriCartigli[i],
                                          true);

                    startPointSchemaUnifilare.y = testoTitolo.BoundingBox.Bottom - 0.2;

                    /* Disegno il valore del determinato titolo  */
                    vdMText valoreTesto = DrawTextMultiLine(
                                          startPointSchemaUnifilare,
                                          0.2,
                                          valori[i],
                                          VdConstVerJust.VdTextVerTop,
                                          VdConstHorJust.VdTextHorLeft,
                                          3
                                       );

                    /* Setto il nuovo valore del punto di posizionamento del testo */
                    if (valori[i].Trim() != string.Empty)
                        startPointSchemaUnifilare.y = valoreTesto.BoundingBox.Bottom - 0.7;
                    else
                        startPointSchemaUnifilare.y = startPointSchemaUnifilare.y - 0.7;
                }

                /* Aggiungo al documento l'immagine per la stampa del logo personalizzato */
                vdImage image = AggiungiLogo(this.vDrawDocument, this.documento, startPointSchemaUnifilare, 2);

                // Without a logo, the y is left where the last value ended.
                if (image != null)
                    startPointSchemaUnifilare.y = image.BoundingBox.Bottom - 0.2;

                // Must come last: it moves everything drawn so far into the "Quadro" block, then
                // adds the sheet frame.
                this.DrawBloccoCorniceCartiglio(quadro, param.DyInizialeRiferimento, param.DxFinaleRiferimento);
            }

            /* Fine metodo. */
            this.vDrawDocument.Invalidate();
            this.vDrawDocument.ActiveLayOut.ZoomExtents();
        }
        /// <summary>
        /// Adds the company logo with its top-left corner at insertPointImmagine. Returns null when
        /// the company has no image or the temp folder does not exist.
        /// </summary>
        public static vdImage AggiungiLogo(vdDocument vdDoc, Documento documento, gPoint insertPointImmagine, double scala)
        {
            vdImage image = null;
            if (documento.Impresa.Immagine != null)
            {
                string pathDelPrintFile = documento.TempFolderPath;

                if (System.IO.Directory.Exists(pathDelPrintFile))
                {
                    string logoImpresaDaImportarePath = pathDelPrintFile + "\\" + documento.Impresa.Logo;
                    string pathLogoTemporaneoDellaStampa = pathDelPrintFile + "\\" + "logoImpresa.png";
                    // Copies the logo into the temp folder as logoImpresa.png, overwriting any
                    // earlier copy. The image definition below still loads from the original file
                    // name.
                    File.Copy(logoImpresaDaImportarePath, pathLogoTemporaneoDellaStampa, true);

                    vdImageDef imageDef = new vdImageDef();
                    imageDef.Image.Image = ImageManager.LoadImage(logoImpresaDaImportarePath);
                    imageDef.Name = documento.Impresa.Logo;
                    imageDef.FileName = logoImpresaDaImportarePath;

                    image = new vdImage();
                    vdDoc.Images.AddItem(imageDef);
                    image.SetUnRegisterDocument(vdDoc);
                    image.setDocumentDefaults();
                    image.ImageDefinition = imageDef;
                    image.InsertionPoint = insertPointImmagine;
                    image.ImageScale = scala;
                    image.Update();
                    // The first Update gives the bounding box at the chosen scale. Lowering the
                    // insertion point by its height makes the image hang below the given point
                    // instead of rising above it.
                    image.InsertionPoint.y -= image.BoundingBox.Height;
                    image.ShowGrips = false;
                    image.Display = VdConstImg.VdRedefined | VdConstImg.VdDraw;



                    /* Update dello stato */
                    image.Update();
                    image.Invalidate();

                    vdDoc.ActionLayout.Entities.AddItem(image);
                }
            }
            return image;
        }

        /// <summary>
        /// Restituisce la listta dei valori dei titoli ddel cartiglio da stampare in sequenza.
        /// </summary>
        /// <returns></returns>
        private static List<string> GetDatiCartiglioTitoli()
        {
            // Label order is fixed. GetDatiCartiglioValori supplies the values in this same order,
            // one for each label.
            List<string> titoli = new List<string> {
                                                        "Quadro:",
                                                        "Indirizzo edificio:",
                                                        "Comune edificio:",
                                                        "Committente:",
                                                        "Indirizzo committente:",
                                                        "Tecnico:",
                                                        "Indirizzo tecnico:",
                                                        "Partita iva tecnico:",
                                                        "Data stampa:",
                                                        "Pagina:"
                                                    };

            return titoli;
        }

        /// <summary>
        /// Restituisce la lista dei valori da associare ai titoli del cartiglio.
        /// </summary>
        /// <param name="quadro"> Il quadro di riferimento. </param>
        /// <returns></returns>
        private List<string> GetDatiCartiglioValori(Quadro quadro)
        {
            // Ten values in label order. Name parts are joined with a space, so missing parts
            // leave a stray space. The date is always formatted as dd/MM/yyyy, whatever the
            // culture.
            List<string> valori = new List<string> { quadro.Descrizione };

            valori.Add(documento.Edificio.Indirizzo);

            valori.Add(documento.Edificio.Comune);

            valori.Add(documento.Committente.Nome + " " + documento.Committente.Cognome);

            valori.Add(documento.Committente.Indirizzo);

            valori.Add(documento.Tecnico.Nome + " " + documento.Tecnico.Cognome);

            valori.Add(documento.Tecnico.Indirizzo);

            valori.Add(documento.Tecnico.PartitaIva);

            valori.Add(quadro.Data.ToString("dd/MM/yyyy"));

            // NumeroPagina is set by DrawStampa inside the page loop before this list is built.
            valori.Add(quadro.NumeroPagina.ToString());

            return valori;
        }

        /// <summary>
        /// Metodo per disegnare il rettangolo nella prima colonna al passaggio di ogni pagina.
        /// </summary>
        /// <param name="pRectPrimaColonna"> Il punto di inserimento del rettangolo iniziale in alto a sx. </param>
        public void DrawPrimaColonnaCartiglioStampa(gPoint pRectPrimaColonna)
        {
            // Builds the header column from the bottom up: the first rectangle starts 0.5 below
            // the given top, and each row adds 0.5. The labels are read in reverse, so
            // "Descrizione" ends up in the top row.
            gPoint pStampaTitoliPrimaColonna = new gPoint(pRectPrimaColonna.x, pRectPrimaColonna.y - 0.5);
            /* Costrusco la prima colonna del cartiglio sulla stampa */
            List<string> intestazioni = new List<string> { "Descrizione", "Fasi", "Rigo 2°", "Rigo 3°", "Rigo 4°" };

            //rect sx
            for (int i = intestazioni.Count - 1; i > -1; i--)
            {
                double offset = 0.5;
                this.DrawRectangle(pStampaTitoliPrimaColonna, 4, offset );

                string descrizione = intestazioni[i];
                // Text sits 0.1 in from the left and 0.1 below the row's top edge, top-justified.
                gPoint pDrawTextSx = new gPoint((pStampaTitoliPrimaColonna.x + 0.1), pStampaTitoliPrimaColonna.y + offset - 0.1);

                vdMText testo1ss = this.DrawTextMultiLine(
                                    pDrawTextSx,
                                    0.25,
                                    descrizione,
                                    VdConstVerJust.VdTextVerTop,
                                    VdConstHorJust.VdTextHorLeft,
                                    3.8
                                  );

                pStampaTitoliPrimaColonna.y += offset;
            }
        }

        /// <summary>
        /// Seleziona del formato del foglio a seconda dell'impostazioneo della stampa scelte dall'Utnte.
        /// </summary>
        /// <returns>Un oggetto di tipo OutParameterFormato con la larghezza e l'altezza disponibili del formato selezionato</returns>
        internal OutParameterFormato SelezioneFormato(Quadro quadro)
        {
            // Both stay 0 for a format not listed in the switch. The column width below then turns
            // negative.
            double larghezzaRect = 0;
            double altezzaRect = 0;


            OutParameterFormato param = new OutParameterFormato();

            switch (quadro.DatiStampa.GetFormato())
            {
                case DatiFormatoFogli.FormatiFoglio.A4_Orizzontale:
                    // Format sizes are divided by 100 to get drawing units. The print layout is
                    // built at 1/100 of the sheet size and scaled back up in
                    // DrawBloccoCorniceCartiglio.
                    larghezzaRect = DatiFormatoFogli.a4_Orizzontale_LarghezzaDisponibile / 100;
                    altezzaRect = DatiFormatoFogli.a4_Orizzontale_AltezzaDisponibile / 100;
                    break;
                case DatiFormatoFogli.FormatiFoglio.A4_Verticale:
                    larghezzaRect = DatiFormatoFogli.a4_Verticale_LarghezzaDisponibile / 100;
                    altezzaRect = DatiFormatoFogli.a4_Verticale_AltezzaDisponibile / 100;

                    break;
                case DatiFormatoFogli.FormatiFoglio.A3_Orizzontale:
                    larghezzaRect = DatiFormatoFogli.a3_Orizzontale_LarghezzaDisponibile / 100;
                    altezzaRect = DatiFormatoFogli.a3_Orizzontale_AltezzaDisponibile / 100;

                    break;
                case DatiFormatoFogli.FormatiFoglio.A3_Verticale:
                    larghezzaRect = DatiFormatoFogli.a3_Verticale_LarghezzaDisponibile / 100;
                    altezzaRect = DatiFormatoFogli.a3_Verticale_AltezzaDisponibile / 100;

                    break;
                case DatiFormatoFogli.FormatiFoglio.A2_Orizzontale:
                    larghezzaRect = DatiFormatoFogli.a2_Orizzontale_LarghezzaDisponibile / 100;
                    altezzaRect = DatiFormatoFogli.a2_Orizzontale_AltezzaDisponibile / 100;

                    break;
                case DatiFormatoFogli.FormatiFoglio.A2_Verticale:
                    larghezzaRect = DatiFormatoFogli.a2_Verticale_LarghezzaDisponibile / 100;
                    altezzaRect = DatiFormatoFogli.a2_Verticale_AltezzaDisponibile / 100;

                    break;
                case DatiFormatoFogli.FormatiFoglio.A1_Orizzontale:
                    larghezzaRect = DatiFormatoFogli.a1_Orizzontale_LarghezzaDisponibile / 100;
                    altezzaRect = DatiFormatoFogli.a1_Orizzontale_AltezzaDisponibile / 100;

                    break;
                case DatiFormatoFogli.FormatiFoglio.A1_Verticale:
                    larghezzaRect = DatiFormatoFogli.a1_Verticale_LarghezzaDisponibile / 100;
                    altezzaRect = DatiFormatoFogli.a1_Verticale_AltezzaDisponibile / 100;

                    break;
                case DatiFormatoFogli.FormatiFoglio.A0_Orizzontale:
                    larghezzaRect = DatiFormatoFogli.a0_Orizzontale_LarghezzaDisponibile / 100;
                    altezzaRect = DatiFormatoFogli.a0_Orizzontale_AltezzaDisponibile / 100;

                    break;
                case DatiFormatoFogli.FormatiFoglio.A0_Verticale:
                    larghezzaRect = DatiFormatoFogli.a0_Verticale_LarghezzaDisponibile / 100;
                    altezzaRect = DatiFormatoFogli.a0_Verticale_AltezzaDisponibile / 100;

                    break;
            }

            // Writes the print column width onto quadro as a side effect. This must run before any
            // print rows are drawn. The 4 units are the header column. Example: available width 28
            // and 6 components per page give (28 - 4) / 6 = 4 per column.
            quadro.LarghezzaRigaCartiglioDraw = (larghezzaRect - 4) / quadro.NumeroEntita;

            param.DxFinaleRiferimento = larghezzaRect;
            param.DyInizialeRiferimento = altezzaRect;

            return param;
        }


        /// <summary>
        /// Raccoglie le entità disegnate in un blocco "Quadro", lo inserisce scalato secondo il formato selezionato
        /// e vi aggiunge la cornice del foglio.
        /// </summary>
        private void DrawBloccoCorniceCartiglio(Quadro quadro, double altezzaBlocco, double larghezzaBlocco)
        {
            // Gathers every non-text entity on the page into a block named "Quadro", so the whole
            // layout can be scaled as one insert.
            vdBlock bcornice = new vdBlock();
            bcornice.Name = "Quadro";
            bcornice.Origin = new gPoint(0, 0, 0);
            bcornice.SetUnRegisterDocument(vDrawDocument);
            bcornice.setDocumentDefaults();

            /* List text entity */
            List<vdFigure> cloneTextEntity = new List<vdFigure>();

            /* Vado a manipolare tutte le entità text */
            foreach (vdFigure cloneEntity in vDrawDocument.ActiveLayOut.Entities)
            {
                // Texts are held back and added to the block only after the insert, so they come
                // after the geometry in the block's entity order.
                if (!(cloneEntity is vdText) && !(cloneEntity is vdMText))
                    bcornice.Entities.AddItem(cloneEntity.Clone(vDrawDocument));
                else
                    cloneTextEntity.Add(cloneEntity);
            }

            vDrawDocument.ActionLayout.Entities.RemoveAll();
            vDrawDocument.Update();

            // Any "Quadro" block from an earlier page is removed first, so each page's drawing
            // replaces the previous one under the same name.
            if (vDrawDocument.Blocks.FindName("Quadro") != null)
                vDrawDocument.Blocks.RemoveItem(vDrawDocument.Blocks.FindName("Quadro"));

            vDrawDocument.Blocks.AddItem(bcornice);

            vdInsert bdiInsertBlocco = new vdInsert();
            bdiInsertBlocco.SetUnRegisterDocument(vDrawDocument);
            bdiInsertBlocco.setDocumentDefaults();
            bdiInsertBlocco.Block = bcornice;
            bdiInsertBlocco.CreateDefaultAttributes();

            // Calls SelezioneFormato again, which sets LarghezzaRigaCartiglioDraw on quadro again
            // with the same result.
            OutParameterFormato param = SelezioneFormato(quadro);


            // Scale back from the 1/100 layout to sheet size. DrawStampa passes the same /100
            // height and width, so both terms give 100.
            double fattore = Math.Max(((param.DyInizialeRiferimento * 100) / altezzaBlocco), ((param.DxFinaleRiferimento * 100) / larghezzaBlocco));

            /* Assegno il fattore di scala al blocco inserito. */
            bdiInsertBlocco.Xscale = fattore;
            bdiInsertBlocco.Yscale = fattore;
            bdiInsertBlocco.Update();


            /* Aggiungo il block insert. */
            vDrawDocument.ActiveLayOut.Entities.AddItem(bdiInsertBlocco);

            // The frame is placed from the bounding box of the scaled insert, so it must come
            // after the insert is added.
            param = DrawFormato(quadro);

            /* Aggiungo al documento la cornice con le relative proprietà cloanate */
            foreach (vdFigure cloneText in cloneTextEntity)
            {
                if (cloneText is vdText || cloneText is vdMText)
                    bcornice.Entities.AddItem((cloneText as vdPrimary).Clone(vDrawDocument));
            }
        }

        /// <summary>
        /// Metodo per disegnare tutti i componenti del quadro secondo i criteri scelti dall'utente per l'anteprima di stampa.
        /// </summary>
        private void DrawElementoStampa(gPoint puntoInserimentoSuperiore, ComponenteQuadro componenteQuadro, int i)
        {

            /* Determino se l'elemento ha una protezione a valle */
            bool disegnaUscita = componenteQuadro.IsUscitaQuadro;
            string nomeBlocco = componenteQuadro.CategoriaProtezione.NomeBlocco;

            this.DrawProtezioneStampa(nomeBlocco, puntoInserimentoSuperiore, disegnaUscita, componenteQuadro, i);
        }

        /// <summary>
        /// Metodo per inserire nel modello da stampare il blocco di inserimento blocchi con la stessa logica che
        /// il disegno di essi si una volta raggiunto il limite di blocchi per foglio (calcolo sulla base dell'area del foglio).
        /// </summary>
        /// <param name="nomeBlocco"> Il valore della protezione del blocco da disegnare. </param>
        /// <param name="puntoInserimento"> Il punto di inserimento del blocco. </param>
        /// <param name="disegnaUscita"> Se bisogna disegnare la linea uscente del blocco corrente. </param>
        /// <param name="componenteQuadro"> Il componente disegnato. </param>
        /// <param name="i"> L'indice dell'entità da disegnare. </param>
        private void DrawProtezioneStampa(string nomeBlocco, gPoint puntoInserimento, bool disegnaUscita, ComponenteQuadro componenteQuadro, int i)
        {
            vdBlock blockProtezione = null;

            blockProtezione = vDrawDocument.Blocks.FindName(nomeBlocco);

            if (blockProtezione != null)
            {
                vdInsert vDrawBlock = new vdInsert();
                vDrawBlock.SetUnRegisterDocument(vDrawDocument);
                vDrawBlock.setDocumentDefaults();
                vDrawBlock.Block = blockProtezione;
                vDrawBlock.InsertionPoint = puntoInserimento;
                // 0.08 is the print scale, the same factor DrawProtezione applies to y when
                // storing the coordinate.
                vDrawBlock.Xscale = 0.08;
                vDrawBlock.Yscale = 0.08;
                vDrawBlock.XProperties.Add(StringheDisegno.ID).PropValue = componenteQuadro.Id;
                vDrawBlock.PenColor.ByLayer = true;
                vDrawDocument.ActiveLayOut.Entities.AddItem(vDrawBlock);

                /* (the conter for the entities in the document (for calculating the cartiglio position) */
                numeroEntitaCartiglio++;
                vDrawBlock.Invalidate();

                DisegnaProprietaComponente(componenteQuadro, vDrawBlock, 0.25, 0.1, 0.2);

                if (disegnaUscita)
                {
                    /* La linea di uscita parte dal fondo del blocco scalato e scende di 0.8 unità. */
                    gPoint posInserimentoLinea = new gPoint(coordinateConnessioniProtezioni[i].P.x, coordinateConnessioniProtezioni[i].P.y - vDrawBlock.BoundingBox.Height);
                    gPoint endFrecciaRepresent = new gPoint(coordinateConnessioniProtezioni[i].P.x, coordinateConnessioniProtezioni[i].P.y - vDrawBlock.BoundingBox.Height - 0.8);

                    /* Unisco il blocco della protezione con la freccia rappresentante lo spino della protezione */
                    DrawLine(posInserimentoLinea, endFrecciaRepresent, null);
                    blockProtezione = vDrawDocument.Blocks.FindName(nomeBlocco);
                    DrawBloccoUscita(componenteQuadro, endFrecciaRepresent, new vdColor(Color.Black), 0.07);
                }

            }

        }

        /// <summary>
        /// Inserisco il il block del relativo formato che rappresenta un insert nel vdrawdocument nella sua modalità plan, mi ricavo i valori di
        /// inserimento del blocco per costruire l'effettiva cornice del foglio da stampoare.
        /// </summary>
        /// <returns></returns>
        public OutParameterFormato DrawFormato(Quadro quadro)
        {
            gPoint pointInsBlock = new gPoint();

            // Takes the bounding box of everything already on the page, including the scaled
            // "Quadro" insert, and centres the sheet frame on it.
            Box boxGlobal = vDrawDocument.ActiveLayOut.Entities.GetBoundingBox(true, true);

            gPoint pCentroBox = new gPoint(boxGlobal.Left + (boxGlobal.Width / 2), boxGlobal.Bottom + (boxGlobal.Height / 2));

            OutParameterFormato param = GetParameterFormato(quadro.DatiStampa.GetFormato());

            pointInsBlock = new gPoint(pCentroBox.x - (param.LarghezzaRiferimento / 2), pCentroBox.y - (param.AltezzaRiferimento / 2));

            /* Aggiungo lo spessore del bordo per ottenere il corretto risultato di stampa. */
            pointInsBlock.x -= DatiFormatoFogli.spessoreBordo;
            pointInsBlock.y -= DatiFormatoFogli.spessoreBordo;

            vdInsert insert = new vdInsert();
            vdBlock blockFormato = vDrawDocument.Blocks.FindName(param.NomeBloccoFormato);

            if (blockFormato != null)
            {
                insert.SetUnRegisterDocument(vDrawDocument);
                insert.setDocumentDefaults();
                insert.Block = blockFormato;
                insert.CreateDefaultAttributes();
                insert.InsertionPoint = pointInsBlock;
                vDrawDocument.ActiveLayOut.Entities.AddItem(insert);
            }

            if (insert != null)
            {
                vdXProperty prop = insert.XProperties.Add("Id");
                prop.PropValue = "FORMATO";
                insert.Xscale = 1;
                insert.Yscale = 1;
                insert.Update();
                param.BasePoint = pointInsBlock;
                // Output fields are rewritten for the caller: the final dx becomes the usable
                // width (final - initial), and the initial dy becomes the border thickness.
                param.DxFinaleRiferimento = (param.DxFinaleRiferimento - param.DxInizialeRiferimento);
                param.DyInizialeRiferimento = DatiFormatoFogli.spessoreBordo;
                param.InsertFormato = insert;
            }

            return param;
        }

        /// <summary>
        /// Metodo per ricavari tutti i parametri del formato da stampa selezionato dall'utente.
        /// </summary>
        /// <param name="iFormato">il formato selezionato dall'utente</param>
        /// <returns></returns>
        public OutParameterFormato GetParameterFormato(DatiFormatoFogli.FormatiFoglio iFormato)
        {
            // Returns an empty OutParameterFormato, with no block name, for a format not in the
            // switch. DrawFormato then finds no block and adds no frame.
            OutParameterFormato formato = new OutParameterFormato();

            switch (iFormato)
            {
                case DatiFormatoFogli.FormatiFoglio.A4_Orizzontale:
                    formato.NomeBloccoFormato = "FoglioA4_Oriz_Numerato";
                    formato.LarghezzaRiferimento = DatiFormatoFogli.a4_Orizzontale_LarghezzaDisponibile;
                    formato.AltezzaRiferimento = DatiFormatoFogli.a4_Orizzontale_AltezzaDisponibile;
                    formato.DxInizialeRiferimento = DatiFormatoFogli.a4_Orizzontale_dxIniziale;
                    formato.DyInizialeRiferimento = DatiFormatoFogli.a4_Orizzontale_dyIniziale;
                    formato.DxFinaleRiferimento = DatiFormatoFogli.a4_Orizzontale_dxFinale;
                    formato.DyFinaleRiferimento = DatiFormatoFogli.a4_Orizzontale_dyFinale;
                    break;
                case DatiFormatoFogli.FormatiFoglio.A4_Verticale:
                    formato.NomeBloccoFormato = "FoglioA4_Vert_Numerato";
                    formato.LarghezzaRiferimento = DatiFormatoFogli.a4_Verticale_LarghezzaDisponibile;
                    formato.AltezzaRiferimento = DatiFormatoFogli.a4_Verticale_AltezzaDisponibile;
                    formato.DxInizialeRiferimento = DatiFormatoFogli.a4_Verticale_dxIniziale;
                    formato.DyInizialeRiferimento = DatiFormatoFogli.a4_Verticale_dyIniziale;
                    formato.DxFinaleRiferimento = DatiFormatoFogli.a4_Verticale_dxFinale;
                    formato.DyFinaleRiferimento = DatiFormatoFogli.a4_Verticale_dyFinale;
                    break;
                case DatiFormatoFogli.FormatiFoglio.A3_Orizzontale:
                    formato.NomeBloccoFormato = "FoglioA3_Oriz_Numerato";
                    formato.LarghezzaRiferimento = DatiFormatoFogli.a3_Orizzontale_LarghezzaDisponibile;
                    formato.AltezzaRiferimento = DatiFormatoFogli.a3_Orizzontale_AltezzaDisponibile;
                    formato.DxInizialeRiferimento = DatiFormatoFogli.a3_Orizzontale_dxIniziale;
                    formato.DyInizialeRiferimento = DatiFormatoFogli.a3_Orizzontale_dyIniziale;
                    formato.DxFinaleRiferimento = DatiFormatoFogli.a3_Orizzontale_dxFinale;
                    formato.DyFinaleRiferimento = DatiFormatoFogli.a3_Orizzontale_dyFinale;
                    break;
                case DatiFormatoFogli.FormatiFoglio.A3_Verticale:
                    formato.NomeBloccoFormato = "FoglioA3_Vert_Numerato";
                    formato.LarghezzaRiferimento = DatiFormatoFogli.a3_Verticale_LarghezzaDisponibile;
                    formato.AltezzaRiferimento = DatiFormatoFogli.a3_Verticale_AltezzaDisponibile;
                    formato.DxInizialeRiferimento = DatiFormatoFogli.a3_Verticale_dxIniziale;
                    formato.DyInizialeRiferimento = DatiFormatoFogli.a3_Verticale_dyIniziale;
                    formato.DxFinaleRiferimento = DatiFormatoFogli.a3_Verticale_dxFinale;
                    formato.DyFinaleRiferimento = DatiFormatoFogli.a3_Verticale_dyFinale;
                    break;
                case DatiFormatoFogli.FormatiFoglio.A2_Orizzontale:
                    formato.NomeBloccoFormato = "FoglioA2_Oriz_Numerato";
                    formato.LarghezzaRiferimento = DatiFormatoFogli.a2_Orizzontale_LarghezzaDisponibile;
                    formato.AltezzaRiferimento = DatiFormatoFogli.a2_Orizzontale_AltezzaDisponibile;
                    formato.DxInizialeRiferimento = DatiFormatoFogli.a2_Orizzontale_dxIniziale;
                    formato.DyInizialeRiferimento = DatiFormatoFogli.a2_Orizzontale_dyIniziale;
                    formato.DxFinaleRiferimento = DatiFormatoFogli.a2_Orizzontale_dxFinale;
                    formato.DyFinaleRiferimento = DatiFormatoFogli.a2_Orizzontale_dyFinale;
                    break;
                case DatiFormatoFogli.FormatiFoglio.A2_Verticale:
                    formato.NomeBloccoFormato = "FoglioA2_Vert_Numerato";
                    formato.LarghezzaRiferimento = DatiFormatoFogli.a2_Verticale_LarghezzaDisponibile;
                    formato.AltezzaRiferimento = DatiFormatoFogli.a2_Verticale_AltezzaDisponibile;
                    formato.DxInizialeRiferimento = DatiFormatoFogli.a2_Verticale_dxIniziale;
                    formato.DyInizialeRiferimento = DatiFormatoFogli.a2_Verticale_dyIniziale;
                    formato.DxFinaleRiferimento = DatiFormatoFogli.a2_Verticale_dxFinale;
                    formato.DyFinaleRiferimento = DatiFormatoFogli.a2_Verticale_dyFinale;
                    break;
                case DatiFormatoFogli.FormatiFoglio.A1_Orizzontale:
                    formato.NomeBloccoFormato = "FoglioA1_Oriz_Numerato";
                    formato.LarghezzaRiferimento = DatiFormatoFogli.a1_Orizzontale_LarghezzaDisponibile;
                    formato.AltezzaRiferimento = DatiFormatoFogli.a1_Orizzontale_AltezzaDisponibile;
                    formato.DxInizialeRiferimento = DatiFormatoFogli.a1_Orizzontale_dxIniziale;
                    formato.DyInizialeRiferimento = DatiFormatoFogli.a1_Orizzontale_dyIniziale;
                    formato.DxFinaleRiferimento = DatiFormatoFogli.a1_Orizzontale_dxFinale;
                    formato.DyFinaleRiferimento = DatiFormatoFogli.a1_Orizzontale_dyFinale;

                    break;
                case DatiFormatoFogli.FormatiFoglio.A1_Verticale:
                    formato.NomeBloccoFormato = "FoglioA1_Vert_Numerato";
                    formato.LarghezzaRiferimento = DatiFormatoFogli.a1_Verticale_LarghezzaDisponibile;
                    formato.AltezzaRiferimento = DatiFormatoFogli.a1_Verticale_AltezzaDisponibile;
                    formato.DxInizialeRiferimento = DatiFormatoFogli.a1_Verticale_dxIniziale;
                    formato.DyInizialeRiferimento = DatiFormatoFogli.a1_Verticale_dyIniziale;
                    formato.DxFinaleRiferimento = DatiFormatoFogli.a1_Verticale_dxFinale;
                    formato.DyFinaleRiferimento = DatiFormatoFogli.a1_Verticale_dyFinale;
                    break;
                case DatiFormatoFogli.FormatiFoglio.A0_Orizzontale:
                    formato.NomeBloccoFormato = "FoglioA0_Oriz_Numerato";
                    formato.LarghezzaRiferimento = DatiFormatoFogli.a0_Orizzontale_LarghezzaDisponibile;
                    formato.AltezzaRiferimento = DatiFormatoFogli.a0_Orizzontale_AltezzaDisponibile;
                    formato.DxInizialeRiferimento = DatiFormatoFogli.a0_Orizzontale_dxIniziale;
                    formato.DyInizialeRiferimento = DatiFormatoFogli.a0_Orizzontale_dyIniziale;
                    formato.DxFinaleRiferimento = DatiFormatoFogli.a0_Orizzontale_dxFinale;
                    formato.DyFinaleRiferimento = DatiFormatoFogli.a0_Orizzontale_dyFinale;
                    break;
                case DatiFormatoFogli.FormatiFoglio.A0_Verticale:
                    formato.NomeBloccoFormato = "FoglioA0_Vert_Numerato";
                    formato.LarghezzaRiferimento = DatiFormatoFogli.a0_Verticale_LarghezzaDisponibile;
                    formato.AltezzaRiferimento = DatiFormatoFogli.a0_Verticale_AltezzaDisponibile;
                    formato.DxInizialeRiferimento = DatiFormatoFogli.a0_Verticale_dxIniziale;
                    formato.DyInizialeRiferimento = DatiFormatoFogli.a0_Verticale_dyIniziale;
                    formato.DxFinaleRiferimento = DatiFormatoFogli.a0_Verticale_dxFinale;
                    formato.DyFinaleRiferimento = DatiFormatoFogli.a0_Verticale_dyFinale;
                    break;
            }

            return formato;
        }


        /// <summary>
        /// Disegno del blocco di inzio dell'elenco ingressi a partire dal punto di inserimento indicato.
        /// </summary>
        /// <param name="puntoInizialeDrawIngresso"> Il punto di inserimento iniziale dalla quale far iniziare l'inserimento del blocco. </param>
        private gPoint DrawBloccoIniziale(Quadro quadro, gPoint puntoInizialeDrawIngresso, ComponenteQuadro componenteQuadro)
        {

            /* Aggiungo alla selezione il blocco quadro */
            double dimBloccoHeight = 3;
            double DimBloccoWidth = 3;

            /* Recupero il blocco dell'ingresso */
            vdBlock vbl = vDrawDocument.Blocks.FindName(StringheQuadroDrawer.Ingresso);

            if (vbl != null)
            {
                // Input block of the view, labelled "IN" plus the input counter. The postfix ++
                // writes the current value and then advances it, so the first label is IN1 and the
                // counter becomes 2.
                vdInsert headerHMI = new vdInsert();
                headerHMI.SetUnRegisterDocument(vDrawDocument);
                headerHMI.setDocumentDefaults();
                headerHMI.Block = vbl;
                headerHMI.CreateDefaultAttributes();

                vdAttrib attPosLabel = headerHMI.Attributes.FindTagName(StringheQuadroDrawer.EtichettaIngresso);
                attPosLabel.PenColor.IsForGround = true;
                attPosLabel.ValueString = "IN" + contatoreIngressi++.ToString();

                // The label is placed 40 units right of the block and inserted 1 unit above the
                // given point.
                attPosLabel.Height = 100;
                attPosLabel.InsertionPoint.x = puntoInizialeDrawIngresso.x + 40;
                attPosLabel.InsertionPoint.y = puntoInizialeDrawIngresso.y;

                headerHMI.InsertionPoint.y = (puntoInizialeDrawIngresso.y) + 1;
                headerHMI.InsertionPoint.x = puntoInizialeDrawIngresso.x;

                double altezzaBloccoDisegnato = headerHMI.BoundingBox.Height; /* altezza new block */
                double larghezzaBloccoDisegnato = headerHMI.BoundingBox.Left - headerHMI.BoundingBox.Right;; /* larghezza new block */
                // The scale aims the input block at a target size of 3 by 3 units, taking the
                // larger of the two ratios.
                double fattoreDdiScala = Math.Max(dimBloccoHeight / altezzaBloccoDisegnato, DimBloccoWidth / larghezzaBloccoDisegnato);
                headerHMI.Xscale = fattoreDdiScala;
                headerHMI.Yscale = fattoreDdiScala;

                headerHMI.Update();

                /* Assegno l'ID del componente per le successive operazioni di apertura. */
                headerHMI.XProperties.Add(StringheDisegno.ID).PropValue = componenteQuadro.Id;

                /* Aggiungo la proprietà che identifica l'ingresso. */
                vdXProperty funzIngresso = headerHMI.XProperties.Add("Ingresso");

                /* aggiungo il blocco da inserire sulla lista delle entità */
                vDrawDocument.ActiveLayOut.Entities.AddItem(headerHMI);
            }
            // Returns the given point unchanged. Draw then starts the first element where the
            // input block was placed.
            return puntoInizialeDrawIngresso;
        }

        /// <summary>
        /// Disegno del blocco di inizio dell elenco ingressi, ho preso come punto di inserimento il new punto di inserimento in base
        /// alla stampa.
        /// </summary>
        /// <param name="puntoInizialeDrawIngresso"></param>
        private void DrawBloccoInizialeStampa(gPoint puntoInizialeDrawIngresso, ComponenteQuadro componenteQuadro)
        {

            /* Aggiungo alla selezione il blocco quadro */
            double dimBloccoHeight = 1;
            double DimBloccoWidth = 1;

            /* Recupero il blocco dell'ingresso */
            vdBlock vbl = null;
            vbl = vDrawDocument.Blocks.FindName(StringheQuadroDrawer.Ingresso);

            if (vbl != null)
            {

                // Print version of the input block. The label is 4 units to the right, the insert
                // 1.5 above the point, with a target size of 1 instead of 3.
                vdInsert headerHMI = new vdInsert();
                headerHMI.SetUnRegisterDocument(vDrawDocument);
                headerHMI.setDocumentDefaults();
                headerHMI.Block = vbl;
                headerHMI.CreateDefaultAttributes();

                vdAttrib attPosLabel = headerHMI.Attributes.FindTagName(StringheQuadroDrawer.EtichettaIngresso);
                // Shares contatoreIngressi with the view. DrawStampa resets it to 1 first, so each
                // page starts from IN1.
                attPosLabel.ValueString = "IN" + contatoreIngressi++.ToString();

                attPosLabel.InsertionPoint.x = puntoInizialeDrawIngresso.x + 4;
                attPosLabel.InsertionPoint.y = puntoInizialeDrawIngresso.y;

                headerHMI.InsertionPoint.y = (puntoInizialeDrawIngresso.y) + 1.5;
                headerHMI.InsertionPoint.x = puntoInizialeDrawIngresso.x;

                double altezzaBloccoDisegnato = headerHMI.BoundingBox.Height; /* altezza new block */
                double larghezzaBloccoDisegnato = headerHMI.BoundingBox.Left - headerHMI.BoundingBox.Right; /* larghezza new block */

                double fattoreDdiScala = Math.Max(dimBloccoHeight / altezzaBloccoDisegnato, DimBloccoWidth / larghezzaBloccoDisegnato);
                headerHMI.Xscale = fattoreDdiScala;
                headerHMI.Yscale = fattoreDdiScala;

                headerHMI.Update();

                /* Assegno la prop ID del componente. */
                headerHMI.XProperties.Add(StringheDisegno.ID).PropValue = componenteQuadro.Id;

                /* aggiungo il blocco da inserire sulla lista delle entità */
                vDrawDocument.ActiveLayOut.Entities.AddItem(headerHMI);
            }
        }

        /// <summary>
        /// Metodo di disegno del cartiglio in base ai campi forniti da utente e allo stadio del quadro.
        /// </summary>
        /// <param name="puntoInserimentoCartiglio"> Il punto di inserimento del cartiglio per il testo giusto </param>
        /// <param name="valori"> I campi da scrivere sul cartiglio. </param>
        private double DrawRectangleCartiglio(Quadro quadro, gPoint puntoInserimentoCartiglio, string[] valori)
        {


            /* Disegno i 5 rect per il cartiglio per ogni componente quadro */
            gPoint p = new gPoint(puntoInserimentoCartiglio.x, puntoInserimentoCartiglio.y + 18);

            for (int i = 0; i < 5; i++)
            {
                p.y -= 18;
                vdRect rect = DrawRectangle(p, quadro.LarghezzaRigaCartiglioView, 18);
                // Text is centred in the row, 1.5 below its top, and wraps within the column width
                // minus 2.
                vdMText testo = DrawTextMultiLine(
                    new gPoint(p.x + (quadro.LarghezzaRigaCartiglioView / 2), p.y + 18 - 1.5),
                    3.5,
                    valori[i],
                    VdConstVerJust.VdTextVerTop,
                    VdConstHorJust.VdTextHorMid,
                    quadro.LarghezzaRigaCartiglioView - 2
                    );
            }

            // Returns the right edge so calls can be chained one column after another.
            p.x += quadro.LarghezzaRigaCartiglioView;
            return p.x;
        }

        /// <summary>
        /// Disegna il rettangolo nella stampa non la scrittura, quindi rappresenta un cartiglio uguale non pieno.
        /// </summary>
        /// <param name="puntoInserimentoCartiglio"> Il punto di inserimento del relativo rect </param>
        /// <param name="disegnaRect"> Serve per disegnare rect tratteggiati, quindi doppio rect dentro qull'altro. </param>
        private double DrawRectangleCartiglioStampaNoTesto(Quadro quadro, gPoint puntoInserimentoCartiglio, bool disegnaRect)
        {
            double offset = 0;

            // The first rectangle has zero height and only marks the column's top line, 0.5 below
            // the given point. The rows are then stacked upward from there.
            gPoint p = new gPoint(puntoInserimentoCartiglio.x, puntoInserimentoCartiglio.y - 0.5);

            /* Disegno il rect piu esterno e piu grande */
            DrawRectangle(p, quadro.LarghezzaRigaCartiglioDraw, offset);

            /* Boolean per disegnare nella stampa il rect di "bordatura interno */
            if (disegnaRect)
            {

                gPoint pDraw = new gPoint((p.x + (quadro.LarghezzaRigaCartiglioDraw / 2)), puntoInserimentoCartiglio.y);

                for (int i = 0; i < 5; i++)
                {
                    offset = 0.5;
                    vdRect rect = DrawRectangle(p, quadro.LarghezzaRigaCartiglioDraw, offset);
                    p.y += offset;
                }
                // The x advances only when rows are drawn. With disegnaRect false, the same x
                // comes back.
                p.x += quadro.LarghezzaRigaCartiglioDraw;
            }

            return p.x;
        }

        /// <summary>
        /// Metodo di disegno del cartiglio in base ai campi forniti da utente e allo stadio del quadro.
        /// </summary>
        /// <param name="puntoInserimentoCartiglio"> Il punto di inserimento del cartiglio per il testo giusto </param>
        /// <param name="componenteQuadro"> Il componente i cui campi vengono scritti sul cartiglio. </param>
        private double DrawRectangleCartiglioStampa(Quadro quadro, gPoint puntoInserimentoCartiglio, bool disegnaRect, ComponenteQuadro componenteQuadro)
        {

            double offset = 0;

            gPoint p = new gPoint(puntoInserimentoCartiglio.x, puntoInserimentoCartiglio.y - 0.5);

            /* Disegno il rect piu esterno e piu grande */
            vdRect rect = DrawRectangle(p, quadro.LarghezzaRigaCartiglioDraw, offset);

            /* Boolean per disegnare nella stampa il rect di "bordatura interno */
            if (disegnaRect)
            {
                // pDraw is advanced with the rows but never used to place anything.
                gPoint pDraw = new gPoint((p.x + (quadro.LarghezzaRigaCartiglioDraw / 4)), puntoInserimentoCartiglio.y);

                List<string> contents = new List<string> { componenteQuadro.DescrizioneComponente, componenteQuadro.Fasi.ToString(), componenteQuadro.Riga2DescrizioneComponente, componenteQuadro.Riga3DescrizioneComponente, componenteQuadro.Riga4DescrizioneComponente };

                // Rows are filled bottom-up, so contents are read in reverse and "Descrizione"
                // lands in the top row, matching the header column.
                for (int i = contents.Count - 1; i > -1; i--)
                {
                    offset = 0.5;
                    vdRect rectSelectedFormat = DrawRectangle(p, quadro.LarghezzaRigaCartiglioDraw, offset);
                    // Text is centred in the column and 0.1 below the row top. It wraps within the
                    // column width minus 0.2.
                    gPoint posTestoCartiglio = new gPoint(p.x + (quadro.LarghezzaRigaCartiglioDraw / 2), p.y + offset - 0.1);

                    /* Visto che da gennaio 2018 mi assicurano che il cartiglio sara di una sola riga
                     * non mi faccio problemi dealla quantità di Text su multilinea to ingrasso il rect
                     */
                    vdMText testo = DrawTextMultiLine
                       (
                           posTestoCartiglio,
                           0.25,
                           contents[i],
                           VdConstVerJust.VdTextVerTop,
                           VdConstHorJust.VdTextHorMid,
                           quadro.LarghezzaRigaCartiglioDraw - 0.2
                        );

                    p.y += offset;
                    pDraw.y += offset;

                }
                p.x += quadro.LarghezzaRigaCartiglioDraw;
            }

            return p.x;
        }

        /// <summary>
        /// Metodo di disegno delle singole linee connettenti gli eventuali blocchi.
        /// </summary>
        /// <param name="startPoint"> Il punto di inzio. </param>
        /// <param name="endPoint"> Il punto finale. </param>
        /// <param name="color"> Il colore. </param>
        /// <returns></returns>
        private vdLine DrawLine(gPoint startPoint, gPoint endPoint, vdColor color)
        {
            vdLine line = new vdLine();

            // A zero-length segment is not added to the document, but the bare vdLine is still
            // returned. Callers must not assume it belongs to the drawing.
            if (startPoint.Distance2D(endPoint) != 0)
            {
                line.SetUnRegisterDocument(vDrawDocument);
                line.setDocumentDefaults();
                line.PenColor = color;
                // ByLayer is set after the colour is assigned, so the layer colour wins over the
                // colour passed in.
                line.PenColor.ByLayer = true;
                line.PenColor.IsForGround = true;
                line.StartPoint = startPoint;
                line.EndPoint = endPoint;
                line.Layer = vDrawDocument.Layers.FindName(StringheLayer.LayerDisegnoQuadro);
                vDrawDocument.ActiveLayOut.Entities.AddItem(line);
            }
            return line;
        }

        /// <summary>
        /// Metodo di disegno della singola linea, cambia qualche detteglio grafico rispetto ala linea esterna.
        /// </summary>
        /// <param name="startPoint"> Il punto di inzio. </param>
        /// <param name="endPoint"> Il punto finale. </param>
        /// <param name="color"> Il colore. </param>
        /// <returns></returns>
        private vdLine DrawLineContorno(gPoint startPoint, gPoint endPoint, vdColor color, bool penColor)
        {
            // Unlike DrawLine, this always adds the line, even at zero length, and goes on the
            // electrical layer. penColor decides whether the colour follows the layer.
            vdLine line = new vdLine();
            line.SetUnRegisterDocument(vDrawDocument);

            line.setDocumentDefaults();
            line.PenColor = color;
            line.PenColor.ByLayer = penColor;
            line.StartPoint = startPoint;
            line.EndPoint = endPoint;
            line.Layer = vDrawDocument.Layers.FindName(StringheLayer.LayerElettrico);
            vDrawDocument.ActiveLayOut.Entities.AddItem(line);
            return line;
        }

        /// <summary>
        /// Metodo di disegno del singolo Rettangolo, viene utilizzato in piu posti all'interno della classe.
        /// </summary>
        /// <param name="puntoInserimentoCartiglio"> Il punto di inserimento del rettangolo </param>
        /// <param name="widthRect"> La larghezza del singolo rettangolo.</param>
        private vdRect DrawRectangle(gPoint puntoInserimentoCartiglio, double widthRect, double rectHeight)
        {
            // The height is used as given: DrawRectangleCartiglioStampaNoTesto and
            // DrawRectangleCartiglioStampa pass 0 for a plain top line.
            vdRect rect = new vdRect();

            rect.SetUnRegisterDocument(vDrawDocument);
            rect.setDocumentDefaults();
            rect.InsertionPoint = puntoInserimentoCartiglio;   /* punto di inserimento del cartiglio del rettangolo */
            rect.Width = widthRect;/* larghezza del singolo rettangolo. */
            rect.Height = rectHeight; /* Altezza del singolo rettangolo. */
            rect.PenColor.ByLayer = true;
            rect.Layer = vDrawDocument.Layers.FindName(StringheLayer.LayerElettrico);
            vDrawDocument.ActiveLayOut.Entities.AddItem(rect); /* inserimento nella lista delle entità */

            return rect;
        }

        /// <summary>
        /// Disegna il blocco per la rappresentazione grafica delle uscite dei moduli di prot.
        /// </summary>
        /// <param name="componenteQuadro"> Il componente che si sta disegnando. </param>
        /// <param name="puntoInsert"> Il punto in cui disegnare il blocco. </param>
        /// <param name="color"> Il colore. </param>
        /// <param name="fattoreDiScala"> Il fattore di scala. </param>
        private void DrawBloccoUscita(ComponenteQuadro componenteQuadro, gPoint puntoInsert, vdColor color, double fattoreDiScala)
        {
            // Arrow block by phase: L1L2L3N gives "Trifase", L1L2L3 gives "Trifase_senza_neutro",
            // and every other value falls back to "Monofase". With no block of that name, nothing
            // is drawn.
            string nomeBlocco = "Monofase";

            if (componenteQuadro.Fasi == EnumsElettrico.Fasi.L1L2L3N)
                nomeBlocco = "Trifase";
            else if (componenteQuadro.Fasi == EnumsElettrico.Fasi.L1L2L3)
                nomeBlocco = "Trifase_senza_neutro";

            vdBlock blockFrecciaProtezione = vDrawDocument.Blocks.FindName(nomeBlocco);

            vdInsert vDrawBlock = new vdInsert();

            if (blockFrecciaProtezione != null)
            {
                /* imposto il block di una freccia per indicare la protezione sull'entità. */
                vDrawBlock.SetUnRegisterDocument(vDrawDocument);
                vDrawBlock.setDocumentDefaults();
                vDrawBlock.Block = blockFrecciaProtezione;
                vDrawBlock.CreateDefaultAttributes();
                vDrawBlock.Xscale = fattoreDiScala;
                vDrawBlock.Yscale = fattoreDiScala;
                vDrawBlock.Zscale = fattoreDiScala;
                vDrawBlock.InsertionPoint.x = puntoInsert.x;
                vDrawBlock.InsertionPoint.y = puntoInsert.y;
                vDrawBlock.InsertionPoint.z = puntoInsert.z;
                vDrawBlock.Layer = vDrawBlock.Layer = vDrawDocument.Layers.FindName(StringheLayer.LayerDisegnoQuadro);

                /* Aggiungo l'xprop per la selezione future (gripping). */
                vDrawBlock.XProperties.Add(StringheDisegno.ID).PropValue = Guid.NewGuid().ToString();

                vDrawBlock.Invalidate();
                vDrawBlock.Update();
                vDrawDocument.ActiveLayOut.Entities.AddItem(vDrawBlock);
            }
        }

        /// <summary>
        /// Metodo di disegno del blocco informativo riguardante il simbolo del quadro elettrico, è inserito nel disegno
        /// del cartiglio non inteso con i campi editabili, è specificamente per la view in plan.
        /// </summary>
        /// <param name="puntoInBassoBloccoIngresso"> il punto di inserimento del blocco in questione. </param>
        private void DrawSimboloQuadro(gPoint puntoInBassoBloccoIngresso)
        {
            gPoint p = new gPoint(puntoInBassoBloccoIngresso.x, puntoInBassoBloccoIngresso.y);

            /* Recupero il blocco del simbolo del quadro dal documento. */
            vdBlock blockBody = vDrawDocument.Blocks.FindName("SimboloQuadro");

            if (blockBody != null)
            {
                /* Assegnazione delle proprietà. */
                vdInsert vDrawBlock = new vdInsert();
                vDrawBlock.SetUnRegisterDocument(vDrawDocument);
                vDrawBlock.setDocumentDefaults();
                vDrawBlock.Block = blockBody;

                // Black pen. When the palette foreground is also black, the foreground flag is set
                // so the symbol follows the foreground colour.
                vDrawBlock.PenColor.FromSystemColor(Color.Black);

                /* Se il colore di primo piano è nero uso il colore di primo piano. */
                if (vDrawDocument.Palette.Forground == Color.Black)
                    vDrawBlock.PenColor.IsForGround = true;

                vDrawBlock.InsertionPoint = p;
                // The switchboard symbol is scaled to 0.45 and tagged with the fixed id
                // "SimboloQuadro", not a component id.
                vDrawBlock.Xscale = 0.45;
                vDrawBlock.Yscale = 0.45;
                vDrawBlock.Layer = vDrawDocument.Layers.FindName(StringheLayer.LayerDisegnoQuadro);

                /* Assegno il Prop per la classificazione */
                vDrawBlock.XProperties.Add(StringheDisegno.ID).PropValue = "SimboloQuadro";

                vDrawDocument.ActiveLayOut.Entities.AddItem(vDrawBlock);

                vDrawBlock.Invalidate();
            }
        }

        /// <summary>
        /// Metodo per il disegno di un testo senza molti parametri, inserisce un text molto semplice
        /// per la rappresentazione del determinato text.
        /// </summary>
        /// <param name="insPoint">Il punto di insertimento del testo</param>
        /// <param name="dimensioneTesto">La dimensione del testo</param>
        /// <param name="testo">La stringa testo</param>
        /// <returns></returns>
        private vdText DrawTesto(gPoint insPoint, double dimensioneTesto, string testo, bool bold)
        {
            // Single-line text on the text layer. Update is called after it is added, so callers
            // can read BoundingBox straight away, as DrawStampa does.
            vdText vdText1 = new vdText();

            vdText1.SetUnRegisterDocument(vDrawDocument);
            vdText1.setDocumentDefaults();
            vdText1.Height = dimensioneTesto;
            vdText1.InsertionPoint = insPoint;
            vdText1.TextString = testo;
            vdText1.Bold = bold;
            vdText1.Layer = vDrawDocument.Layers.FindName(StringheLayer.LayerTesto);

            vDrawDocument.ActiveLayOut.Entities.AddItem(vdText1);

            vdText1.Update();

            return vdText1;
        }

        /// <summary>
        /// Metodo per il disegno di un testo con molti parametri, inserisce un text molto semplice per la rappresentazione del determinato text.
        /// </summary>
        /// <param name="textInsPoint"> Il punto di inserimento del testo. </param>
        /// <param name="textDimension"> La dimensione del testo. </param>
        /// <param name="textString"> String text. </param>
        /// <param name="vertJustify"> Justify text in vertical view. </param>
        /// <param name="horJustify"> Justify text in hor view.</param>
        /// <param name="boxWidth"> La larghezza del rettangolo.</param>
        /// <returns></returns>
        public vdMText DrawTextMultiLine(gPoint textInsPoint, double textDimension, string textString, VdConstVerJust vertJustify, VdConstHorJust horJustify, double boxWidth)
        {
            // Multi-line text on the electrical layer. BoxWidth sets the wrap width, and the
            // justification chooses which corner the insertion point anchors.
            vdMText vdMText1 = new vdMText();

            vdMText1.SetUnRegisterDocument(vDrawDocument);

            vdMText1.setDocumentDefaults();
            vdMText1.Height = textDimension;
            vdMText1.VerJustify = vertJustify;
            vdMText1.HorJustify = horJustify;
            vdMText1.InsertionPoint = textInsPoint;
            vdMText1.TextString = textString;
            vdMText1.BoxWidth = boxWidth;
            vdMText1.Layer = vDrawDocument.Layers.FindName(StringheLayer.LayerElettrico);
            vDrawDocument.ActiveLayOut.Entities.AddItem(vdMText1);

            return vdMText1;
        }
    }
}
