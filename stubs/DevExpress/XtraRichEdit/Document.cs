// Stand-in for DevExpress.XtraRichEdit.API.Native.Document, its sections, their margins and the
// default character properties: margins (hundredths of an inch) are kept for printing; the default
// font becomes the editor's font.
using System.Collections.ObjectModel;
using System.Drawing;

namespace DevExpress.XtraRichEdit.API.Native
{
    public class Document
    {
        internal Document(RichEditControl owner)
        {
            // This stub always has exactly one section, whatever the text holds, unlike
            // DevExpress, where section breaks add more.
            Sections = new ReadOnlyCollection<Section>(new[] { new Section() });
            DefaultCharacterProperties = new CharacterPropertiesBase(owner);
        }
        public ReadOnlyCollection<Section> Sections { get; }
        public CharacterPropertiesBase DefaultCharacterProperties { get; }
    }

    public class Section
    {
        public SectionMargins Margins { get; } = new SectionMargins();
    }

    public class SectionMargins
    {
        public float Left { get; set; } = 100;
        public float Top { get; set; } = 100;
        public float Right { get; set; } = 100;
        public float Bottom { get; set; } = 100;
    }

    public class CharacterPropertiesBase
    {
        readonly RichEditControl owner;
        internal CharacterPropertiesBase(RichEditControl owner) { this.owner = owner; }
        public string FontName
        {
            get => owner.Box.Font.Name;
            set => owner.Box.Font = new Font(value, owner.Box.Font.Size, owner.Box.Font.Style);
        }
        public float? FontSize
        {
            get => owner.Box.Font.Size;
            set { if (value > 0) owner.Box.Font = new Font(owner.Box.Font.FontFamily, value.Value, owner.Box.Font.Style); }
        }
    }
}
