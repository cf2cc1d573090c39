/*
 * Mutable pair of a selection flag and a text, the text-only counterpart of SelectableItem, with
 * no checks on either value.
 */
namespace Storage
{
    public sealed class SelectableText
    {
        private bool selected;

        private string text;

        public SelectableText(bool selected, string text)
        {
            // Goes through the setters, as SelectableItem's constructor does.
            this.Selezionato = selected;
            this.Text = text;
        }

        public bool Selezionato
        {
            get
            {
                return this.selected;
            }
            set
            {
                this.selected = value;
            }
        }

        public string Text
        {
            get
            {
                return this.text;
            }
            set
            {
                this.text = value;
            }
        }
    }
}
