/*
 * Lets a group of selected drawing figures be viewed and edited as one object in a property grid,
 * showing their color, line weight and line style together. AddFigures replaces the current
 * selection and builds a wrapper for each figure, matching polylines and inserts to entries of the
 * given Tavola and, through a stored ID, to material references of the CertificazioneImpianto. It
 * then works out which of the three properties hold one value across every figure. Setting Colore,
 * Spessore or Stile writes that value to every selected figure, redraws the document and raises
 * PropertyUpdated with the old and new values. If AddFigures has not supplied a document, a setter
 * still stores the value and raises the event but changes no figure.
 */
using Praticus.Common;
using Praticus.Common.Enums;
using Praticus.Common.Tavole;
using Praticus.Event;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;

namespace Praticus.Disegno.PersonalizzazioniDisegno
{
    public class MultipleSelectionWrapper
    {
        /// <summary>
        /// The figures in the order given to AddFigures; the property analysis and every Apply
        /// method read this list, never the wrappers.
        /// </summary>
        private List<vdFigure> selectedFigures = new List<vdFigure>();
        /// <summary>
        /// Holds at most one wrapper per figure, so it can be shorter than selectedFigures: a
        /// figure of another type, or an insert not matched to a symbol in the Tavola, adds nothing
        /// here but is still recoloured and restyled.
        /// </summary>
        private List<object> selectedWrappers = new List<object>();
        private vdDocument vdDoc = null;
        private Tavola tavola = null;
        private CertificazioneImpianto impianto = null;

        /// <summary>
        /// Each of these is null when the figures disagree on that property, which the grid shows
        /// as an empty field.
        /// </summary>
        private Color? commonColor = null;
        private EnumSpessori? commonSpessore = null;
        private EnumStili? commonStile = null;
        private string selectionType = string.Empty;

        /// <summary>
        /// Set while a value is being applied, so any setter call made during that time, for
        /// example by a PropertyUpdated handler, is ignored instead of applying again.
        /// </summary>
        private bool isApplyingChanges = false;
        [field: DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public event PropertyUpdatedHandler PropertyUpdated;

        protected void OnPropertyUpdated(PropertyUpdatedEventArgs e)
        {
            // Copying the delegate to a local means that a subscriber removed between the null
            // check and the call cannot cause a null reference.
            PropertyUpdatedHandler handler = this.PropertyUpdated;
            if (handler != null)
                handler(this, e);
        }

        [Category("Informazioni")]
        [Description("Tipo e numero di oggetti selezionati")]
        [DisplayName("Selezione")]
        [ReadOnly(true)]
        public string SelectionInfo
        {
            get
            {
                if (selectedFigures.Count == 0)
                    return "Nessuna selezione";

                // For example, three selected lines give "3 oggetti selezionati (Linee)".
                return $"{selectedFigures.Count} oggetti selezionati ({selectionType})";
            }
        }

        [Category("Proprietà comuni")]
        [DisplayName("Colore")]
        [Description("Colore comune a tutti gli oggetti selezionati. Vuoto se diversi.")]
        [TypeConverter(typeof(NullableColorConverter))]
        public Color? Colore
        {
            get => commonColor;
            set
            {
                // Assigning null, as the grid does when the field is cleared, is ignored, so the
                // cached value and the figures stay as they were.
                if (!isApplyingChanges && value.HasValue)
                {
                    // When the figures had differing colors, the old value sent with the event is
                    // Color.Empty.
                    Color old = commonColor ?? Color.Empty;
                    commonColor = value;

                    isApplyingChanges = true;
                    try
                    {
                        ApplyColorToAll(value.Value);
                        OnPropertyUpdated(new PropertyUpdatedEventArgs(StringheDisegno.Colore, old, value.Value));
                    }
                    finally
                    {
                        isApplyingChanges = false;
                    }
                }
            }
        }

        [Category("Proprietà comuni")]
        [DisplayName("Spessore")]
        [Description("Spessore comune a tutti gli oggetti selezionati. Vuoto se diversi.")]
        [TypeConverter(typeof(SpessoreConverter))]
        public EnumSpessori? Spessore
        {
            get => commonSpessore;
            set
            {
                if (!isApplyingChanges && value.HasValue)
                {
                    // With mixed thicknesses the old value becomes the enum's zero value, so the
                    // event cannot tell "mixed" apart from that member.
                    EnumSpessori old = commonSpessore.GetValueOrDefault();
                    commonSpessore = value;

                    isApplyingChanges = true;
                    try
                    {
                        ApplySpessoreToAll(value.Value);
                        OnPropertyUpdated(new PropertyUpdatedEventArgs(StringheDisegno.Spessore, old, value.Value));
                    }
                    finally
                    {
                        isApplyingChanges = false;
                    }
                }
            }
        }

        [Category("Proprietà comuni")]
        [DisplayName("Stile")]
        [Description("Stile comune a tutti gli oggetti selezionati. Vuoto se diversi.")]
        [TypeConverter(typeof(StileConverter))]
        public EnumStili? Stile
        {
            get => commonStile;
            set
            {
                if (!isApplyingChanges && value.HasValue)
                {
                    // As with Spessore, a mixed selection reports the enum's zero value as the old
                    // style.
                    EnumStili old = commonStile.GetValueOrDefault();
                    commonStile = value;

                    isApplyingChanges = true;
                    try
                    {
                        ApplyStileToAll(value.Value);
                        OnPropertyUpdated(new PropertyUpdatedEventArgs(StringheDisegno.Stile, old, value.Value));
                    }
                    finally
                    {
                        isApplyingChanges = false;
                    }
                }
            }
        }

        /// <summary>
        /// Replaces the selection rather than adding to it, and copies the references from the
        /// caller's list, so later changes to that list have no effect here. Wrappers must be built
        /// before the analysis runs; tavola and impianto only enable the table and material
        /// matching for polylines and inserts.
        /// </summary>
        public void AddFigures(List<vdFigure> figures, vdDocument document, Tavola tavola = null, CertificazioneImpianto impianto = null)
        {
            selectedFigures.Clear();
            selectedWrappers.Clear();
            selectedFigures.AddRange(figures);
            vdDoc = document;
            this.tavola = tavola;
            this.impianto = impianto;

            ConvertFiguresToWrappers();
            AnalyzeCommonProperties();
        }

        /// <summary>
        /// Resets the selection and the document but leaves tavola and impianto as AddFigures set
        /// them.
        /// </summary>
        public void Clear()
        {
            selectedFigures.Clear();
            selectedWrappers.Clear();
            commonColor = null;
            commonSpessore = null;
            commonStile = null;
            selectionType = string.Empty;
            vdDoc = null;
        }

        public int GetSelectionCount()
        {
            return selectedFigures.Count;
        }

        /// <summary>
        /// Compares the runtime types of the wrappers, not of the figures, so two polylines count
        /// as different types when only one of them was matched to an EntitaTavola.
        /// </summary>
        public bool AllSameType()
        {
            if (selectedWrappers.Count == 0)
                return false;

            var types = selectedWrappers.Select(w => w.GetType()).Distinct().ToList();
            return types.Count == 1;
        }

        /// <summary>
        /// Returns the internal list itself, so callers see later changes and can modify it.
        /// </summary>
        public List<object> GetSelectedWrappers()
        {
            return selectedWrappers;
        }

        /// <summary>
        /// Builds one wrapper for each figure type that has a branch below; a figure of any other
        /// type produces no wrapper.
        /// </summary>
        private void ConvertFiguresToWrappers()
        {
            foreach(vdFigure figure in selectedFigures)
            {
                object wrapper = null;

                if (figure is vdLine line)
                {
                    wrapper = new Linea(line, vdDoc);
                    ((Linea)wrapper).CopiaProprietaCurva(line);
                }
                else if (figure is vdArc arc)
                {
                    wrapper = new Arco(arc, vdDoc);
                    ((Arco)wrapper).CopiaProprietaCurva(arc);
                }
                else if (figure is vdCircle circle)
                {
                    // Gives the circle hatch properties if it has none before the wrapper is built
                    // from it; this modifies the figure in the drawing itself.
                    if (circle.HatchProperties == null)
                        circle.HatchProperties = new vdHatchProperties();

                    wrapper = new Cerchio(circle, vdDoc);
                    ((Cerchio)wrapper).CopiaProprietavdCircle(circle);
                }
                else if (figure is vdRect rectangle)
                {
                    wrapper = new Rettangolo(rectangle, vdDoc);
                    if (rectangle.HatchProperties == null)
                        rectangle.HatchProperties = new vdHatchProperties();

                    ((Rettangolo)wrapper).CopiaProprietavdRect(rectangle);
                }
                else if (figure is vdPolyline polyline)
                {
                    if (polyline.HatchProperties == null)
                        polyline.HatchProperties = new vdHatchProperties();

                    // A polyline carrying an ID is matched against the table's entities, first by
                    // its full ID and then by the part after the last hyphen; for example "A-B-12"
                    // is tried as is and then as "12".
                    if(tavola != null && polyline.XProperties.FindName(StringheDisegno.ID) != null)
                    {
                        string idCompleto = polyline.XProperties.FindName(StringheDisegno.ID).PropValue.ToString();
                        EntitaTavola entitaTavola = tavola.EntitaTavola.Find(item => item.Id == idCompleto);
                        if (entitaTavola is null)
                        {
                            if (idCompleto.Contains("-"))
                            {
                                string localId = idCompleto.Substring(idCompleto.LastIndexOf("-") + 1);
                                entitaTavola = tavola.EntitaTavola.Find(item => item.Id == localId);
                            }
                        }

                        if(!(entitaTavola is null))
                        {
                            // Binds the live polyline and document to the existing entity, so the
                            // grid edits the table's own object rather than a new copy.
                            entitaTavola.Polyline = polyline;
                            entitaTavola.VdDoc = vdDoc;

                            // Searches the materials in order and keeps the first reference whose
                            // Id matches the stored one; if none matches, the entity keeps
                            // whatever reference it already held.
                            if(!(impianto is null))
                                if (!(polyline.XProperties.FindName(StringheDisegno.IDRiferimentoMateriale) is null))
                                    foreach (MaterialePratica createMaterialePraticaItem in impianto.MaterialiUtilizzati)
                                    {
                                        // Polylines, like symbols below, are matched to a material
                                        // reference through the stored reference ID.
                                        string idRiferimentoMateriale = polyline.XProperties.FindName(StringheDisegno.IDRiferimentoMateriale).PropValue.ToString();
                                        RiferimentoMaterialePratica riferimento = createMaterialePraticaItem.GetRiferimentiAlMateriale().Find(item => item.Id == idRiferimentoMateriale);

                                        if (riferimento != null)
                                        {
                                            entitaTavola.RiferimentoMaterialePratica = riferimento;

                                            break;
                                        }
                                    }

                            // Links the reference back to the entity by the entity's own Id, which
                            // may be the local form found by the hyphen fallback.
                            if (entitaTavola.RiferimentoMaterialePratica != null) entitaTavola.RiferimentoMaterialePratica.IDElementoInTavola = entitaTavola.Id;
                            wrapper = entitaTavola;
                        }
                        else
                        {
                            // An ID that matches no entity falls back to the same plain wrapper
                            // used for polylines without an ID.
                            wrapper = CreatePolylineWrapper(polyline);
                        }
                    }
                    else
                    {
                        wrapper = CreatePolylineWrapper(polyline);
                    }
                }
                else if (figure is vdInsert insert)
                {
                    // Inserts are wrapped only when a table, a plant and an ID are all present and
                    // the symbol is found; any other insert gets no wrapper at all.
                    if (tavola != null && impianto != null && insert.XProperties.FindName(StringheDisegno.ID) != null)
                    {
                        string idCompleto = insert.XProperties.FindName(StringheDisegno.ID).PropValue.ToString();
                        Simbolo simboloInTavola = tavola.SimboliInTavola.Find(item => item.Id == idCompleto);
                        if (simboloInTavola is null)
                        {
                            if (idCompleto.Contains("-"))
                            {
                                string localId = idCompleto.Substring(idCompleto.LastIndexOf("-") + 1);
                                simboloInTavola = tavola.SimboliInTavola.Find(item => item.Id == localId);
                            }
                        }

                        if (!(simboloInTavola is null))
                        {
                            simboloInTavola.Insert = insert;
                            simboloInTavola.VdDoc = vdDoc;

                            if (!(insert.XProperties.FindName(StringheDisegno.IDRiferimentoMateriale) is null))
                            {
                                // Unlike the polyline branch, the reference ID is read once before
                                // the loop; the first material with a matching reference wins.
                                string idRiferimentoMateriale = insert.XProperties.FindName(StringheDisegno.IDRiferimentoMateriale).PropValue.ToString();
                                foreach (MaterialePratica createMaterialePraticaItem in impianto.MaterialiUtilizzati)
                                {
                                    RiferimentoMaterialePratica riferimento = createMaterialePraticaItem.GetRiferimentiAlMateriale().Find(item => item.Id == idRiferimentoMateriale);

                                    if (riferimento != null)
                                    {
                                        simboloInTavola.RiferimentoMaterialePratica = riferimento;

                                        break;
                                    }
                                }
                            }

                            if (simboloInTavola.RiferimentoMaterialePratica != null) simboloInTavola.RiferimentoMaterialePratica.IDElementoInTavola = simboloInTavola.Id;
                            // The matched symbol is given View = false before it is exposed as the
                            // wrapper.
                            simboloInTavola.View = false;
                            wrapper = simboloInTavola;
                        }
                    }
                }

                if (wrapper != null)
                    selectedWrappers.Add(wrapper);
            }
        }

        /// <summary>
        /// A polyline marked with the FormaGenerica property becomes a generic shape whose
        /// perimeter is the polyline length; any other becomes a Polilinea, flagged as a flexible
        /// tube when its spline flag is SFlagFITTING.
        /// </summary>
        private object CreatePolylineWrapper(vdPolyline polyline)
        {
            if (polyline.XProperties.FindName(StringheDisegno.FormaGenerica) != null)
            {
                FormaGenerica formaGenerica = new FormaGenerica();
                formaGenerica.Polyline = polyline;
                formaGenerica.VdDoc = vdDoc;
                formaGenerica.Perimetro = polyline.Length();
                formaGenerica.CopiaProprietavdPolyline(polyline);

                return formaGenerica;
            }
            else
            {
                Polilinea polilinea = new Polilinea(polyline, vdDoc);
                polilinea.CopiaProprietaCurva(polyline);
                polilinea.TuboFlessibile = polyline.SPlineFlag == VdConstSplineFlag.SFlagFITTING;

                return polilinea;
            }
        }

        /// <summary>
        /// Each of the four steps reads selectedFigures on its own, so their order does not matter;
        /// with no figures the earlier common values are left untouched.
        /// </summary>
        private void AnalyzeCommonProperties()
        {
            if (selectedFigures.Count == 0)
                return;
            DetermineSelectionType();
            AnalyzeColorProperty();
            AnalyzeSpessoreProperty();
            AnalyzeStileProperty();
        }

        private void DetermineSelectionType()
        {
            if (selectedFigures.Count == 0)
            {
                selectionType = "Nessuno";
                return;
            }

            // Uses the runtime type name, so a line and an arc together give two names and the
            // label "Misto", while a subclass name reaches the default case of GetFriendlyTypeName
            // unchanged.
            var types = selectedFigures.Select(f => f.GetType().Name).Distinct().ToList();

            if (types.Count == 1)
            {
                selectionType = GetFriendlyTypeName(types[0]);
            }
            else
            {
                selectionType = "Misto";
            }
        }

        private string GetFriendlyTypeName(string typeName)
        {
            switch (typeName)
            {
                case "vdLine": return "Linee";
                case "vdArc": return "Archi";
                case "vdCircle": return "Cerchi";
                case "vdRect": return "Rettangoli";
                case "vdPolyline": return "Polilinee";
                case "vdInsert": return "Simboli";
                default: return typeName;
            }
        }

        /// <summary>
        /// Compares colors by their ARGB integer, so Color.Red and Color.FromArgb(255, 255, 0, 0)
        /// count as the same, which equality on Color itself would not.
        /// </summary>
        private void AnalyzeColorProperty()
        {
            Color? firstColor = null;
            bool allSame = true;

            foreach (vdFigure figure in selectedFigures)
            {
                Color figureColor = figure.PenColor.SystemColor;

                // firstColor can be null only before the first figure is read, because every
                // figure yields a non-null color.
                if (firstColor == null)
                {
                    firstColor = figureColor;
                }
                else if (firstColor.Value.ToArgb() != figureColor.ToArgb())
                {
                    allSame = false;
                    break;
                }
            }

            // A single figure yields its own color; the loop stops at the first mismatch.
            commonColor = allSame ? firstColor : null;
        }

        private void AnalyzeSpessoreProperty()
        {
            EnumSpessori? firstSpessore = null;
            bool allSame = true;

            foreach (vdFigure figure in selectedFigures)
            {
                // Every line weight not recognised maps to Minima, so a figure with such a weight
                // and one at VdLnWt015 appear to share a thickness.
                EnumSpessori figureSpessore = GetSpessoreFromLineWeight(figure.LineWeight);

                if (firstSpessore == null)
                {
                    firstSpessore = figureSpessore;
                }
                else if (firstSpessore.Value != figureSpessore)
                {
                    allSame = false;
                    break;
                }
            }

            commonSpessore = allSame ? firstSpessore : null;
        }

        private void AnalyzeStileProperty()
        {
            EnumStili? firstStile = null;
            bool allSame = true;

            foreach (vdFigure figure in selectedFigures)
            {
                EnumStili figureStile = GetStileFromLineType(figure.LineType);

                if (firstStile == null)
                {
                    firstStile = figureStile;
                }
                else if (firstStile.Value != figureStile)
                {
                    allSame = false;
                    break;
                }
            }

            commonStile = allSame ? firstStile : null;
        }

        /// <summary>
        /// Recognises only four line weights and is the inverse of the mapping in
        /// ApplySpessoreToAll; any other weight is reported as Minima.
        /// </summary>
        private EnumSpessori GetSpessoreFromLineWeight(VdConstLineWeight lineWeight)
        {
            switch (lineWeight)
            {
                case VdConstLineWeight.VdLnWt015:
                    return EnumSpessori.Minima;
                case VdConstLineWeight.VdLnWt080:
                    return EnumSpessori.Sottile;
                case VdConstLineWeight.VdLnWt120:
                    return EnumSpessori.Media;
                case VdConstLineWeight.VdLnWt211:
                    return EnumSpessori.Spessa;
                default:
                    return EnumSpessori.Minima;
            }
        }

        /// <summary>
        /// A missing document or line type counts as Continua. Matching is by the document's own
        /// line type object or by name, and the order matters: "DashDot" also contains "Dash" and
        /// "Dot", so it must be tested first, and a name such as "MyDot" with no "Dash" ends as
        /// Punti.
        /// </summary>
        private EnumStili GetStileFromLineType(vdLineType lineType)
        {
            if (vdDoc == null || lineType == null)
                return EnumStili.Continua;
            if (lineType == vdDoc.LineTypes.Solid || lineType.Name == "Solid" || lineType.Name == "Continuous")
                return EnumStili.Continua;
            if (lineType == vdDoc.LineTypes.DPIDashDot || lineType.Name.Contains("DashDot"))
                return EnumStili.TratteggiataPunto;
            if (lineType == vdDoc.LineTypes.DPIDash || lineType.Name.Contains("Dash"))
                return EnumStili.Tratteggiata;
            if (lineType == vdDoc.LineTypes.DPIDot || lineType.Name.Contains("Dot"))
                return EnumStili.Punti;
            return EnumStili.Continua;
        }

        /// <summary>
        /// Changes the figure's existing pen color in place, then updates and invalidates each
        /// figure, and redraws the document once after the loop.
        /// </summary>
        private void ApplyColorToAll(Color color)
        {
            if (vdDoc == null || selectedFigures.Count == 0)
                return;
            foreach (vdFigure figure in selectedFigures)
            {
                figure.PenColor.FromSystemColor(color);
                figure.Update();
                figure.Invalidate();
            }
            vdDoc.Redraw(true);
        }

        private void ApplySpessoreToAll(EnumSpessori spessore)
        {
            if (vdDoc == null || selectedFigures.Count == 0)
            {
                return;
            }
            // Starts at VdLnWt015 so that an enum value not listed below is applied as the
            // thinnest weight.
            VdConstLineWeight lineWeight = VdConstLineWeight.VdLnWt015;

            switch (spessore)
            {
                case EnumSpessori.Minima:
                    lineWeight = VdConstLineWeight.VdLnWt015;
                    break;
                case EnumSpessori.Sottile:
                    lineWeight = VdConstLineWeight.VdLnWt080;
                    break;
                case EnumSpessori.Media:
                    lineWeight = VdConstLineWeight.VdLnWt120;
                    break;
                case EnumSpessori.Spessa:
                    lineWeight = VdConstLineWeight.VdLnWt211;
                    break;
            }
            foreach (vdFigure figure in selectedFigures)
            {
                figure.LineWeight = lineWeight;
                figure.Update();
                figure.Invalidate();
            }
            vdDoc.Redraw(true);
        }

        private void ApplyStileToAll(EnumStili stile)
        {
            if (vdDoc == null || selectedFigures.Count == 0)
                return;

            // The line type stays null for an enum value not listed here, or when the document has
            // no such line type.
            vdLineType lineType = null;
            switch (stile)
            {
                case EnumStili.Continua:
                    lineType = vdDoc.LineTypes.Solid;
                    break;
                case EnumStili.Tratteggiata:
                    lineType = vdDoc.LineTypes.DPIDash;
                    break;
                case EnumStili.Punti:
                    lineType = vdDoc.LineTypes.DPIDot;
                    break;
                case EnumStili.TratteggiataPunto:
                    lineType = vdDoc.LineTypes.DPIDashDot;
                    break;
            }

            // In either case nothing is changed or redrawn, although the setter has already stored
            // the new style and will still raise the event.
            if (lineType == null)
                return;

            foreach (vdFigure figure in selectedFigures)
            {
                figure.LineType = lineType;
                figure.Update();
                figure.Invalidate();
            }
            vdDoc.Redraw(true);
        }
    }
}
