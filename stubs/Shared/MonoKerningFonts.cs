// Compiled into the stand-ins whose rich text control is a Windows Forms RichTextBox (TE, DevExpress).
// Mono's RichTextBox notes the fonts that kern in one static Hashtable (System.Windows.Forms.Line's
// kerning_fonts): Line.RecalculateLine looks up the font of the line's first tag when it starts and
// Adds the first tag's font when it ends. A line whose leading empty tag is dropped on the way
// (wrapped lines combined again) Adds another font, which may be noted already: Hashtable.Add throws
// "Item has already been added" from the window's creation, and Mono, with no ThreadException
// handler, ends the application (Application.Exit closes and disposes every form). The table is
// given an Add that keeps the first entry. Other runtimes have no such type: nothing is done.
using System.Collections;
using System.Reflection;
using System.Windows.Forms;

namespace StandIns
{
    static class MonoKerningFonts
    {
        sealed class Tolerant : Hashtable
        {
            public Tolerant(IDictionary entries) : base(entries) { }
            public override void Add(object key, object value) { if (!ContainsKey(key)) base.Add(key, value); }
        }

        /// <summary>Called by each stand-in's static constructor, before its first RichTextBox.</summary>
        internal static void Tolerate()
        {
            var field = typeof(Control).Assembly.GetType("System.Windows.Forms.Line")?.GetField("kerning_fonts", BindingFlags.NonPublic | BindingFlags.Static);
            if (field?.GetValue(null) is Hashtable table && !(table is Tolerant))
                field.SetValue(null, new Tolerant(table));
        }
    }
}
