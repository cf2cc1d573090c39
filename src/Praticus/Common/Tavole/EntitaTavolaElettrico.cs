/*
 * A drawing-table entity for electrical cable. It fixes the entity type and legend label, and
 * shows the top and bottom panels while hiding the centre one. Its colour methods read and write
 * the electrical-specific sheath and joint colours held in the document's DefaultManager.
 * SetOpzioniVisualizzazioneDefault writes the same panel layout into the document defaults that
 * the constructor applies to the entity.
 */
namespace Praticus.Common.Tavole
{
    using Praticus.Language;
    using System.Drawing;

    public class EntitaTavolaElettrico : EntitaTavola
    {
        public EntitaTavolaElettrico() : base()
        {
            TipoEntita = Enums.EnumTipoEntitaTavola.Elettrico;

            EtichettaLegenda = "Cavo elettrico";

            // Called from the constructor, so every new instance, clones included, starts with
            // this panel layout.
            SetOpzioniVisualizazzione();
        }

        public override string LayerName => StringheLayer.LayerElettrico;

        public override EntitaTavola Clone()
        {
            // Id is set in the initializer and then Copy runs. If Copy also assigns Id, its value
            // is the one kept.
            var clone = new EntitaTavolaElettrico()
            {
                Id = this.Id,
            };

            clone.Copy(this);

            return clone;
        }

        /// <summary>
        /// Despite the Get prefix, this returns nothing. It assigns the document's default
        /// electrical sheath colour to this entity.
        /// </summary>
        public override void GetColorGuaineDefault(Documento documento)
        {
            ColoreGuaina = documento.DefaultManager.ColoreGuaineElettrico;
        }

        /// <summary>
        /// Changes the document-wide default, not this entity's colour.
        /// </summary>
        public override void SetColorGuaineDefault(Documento documento, Color color)
        {
            documento.DefaultManager.ColoreGuaineElettrico = color;
        }


        public override void GetColorGiuntiDefault(Documento documento)
        {
            ColoreGiunti = documento.DefaultManager.ColoreGiuntiElettrico;
        }

        public override void SetColorGiuntiDefault(Documento documento, Color color)
        {
            documento.DefaultManager.ColoreGiuntiElettrico = color;
        }

        protected override void SetOpzioniVisualizazzione()
        {
            OpzioniVisualizzazione.VisualizzaPanelTop = true;
            OpzioniVisualizzazione.VisualizzaPanelCenter = false;
            OpzioniVisualizzazione.VisualizzaPanelBottom = true;
        }


        /// <summary>
        /// Mirrors SetOpzioniVisualizazzione, so entities created later and the document defaults
        /// agree on the layout.
        /// </summary>
        public override void SetOpzioniVisualizzazioneDefault(Documento documento)
        {
            documento.DefaultManager.OpzioniVisualizzazione.VisualizzaPanelTop = true;
            documento.DefaultManager.OpzioniVisualizzazione.VisualizzaPanelCenter = false;
            documento.DefaultManager.OpzioniVisualizzazione.VisualizzaPanelBottom = true;
        }


    }
}
