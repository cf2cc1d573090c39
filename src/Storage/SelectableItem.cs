/*
 * Mutable holder of a selection flag, an integer and a description, all set by the constructor and
 * changed afterwards through plain properties.
 */
namespace Storage
{
    public sealed class SelectableItem
    {
        private bool selected;

        private int number;

        private string description;

        public SelectableItem(bool selected, int number, string description)
        {
            // Assigns through the properties rather than the fields, so any logic later added to
            // the setters also runs at construction.
            this.Selezionato = selected;
            this.Number = number;
            this.Description = description;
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

        public int Number
        {
            get
            {
                return this.number;
            }
            set
            {
                this.number = value;
            }
        }

        public string Description
        {
            get
            {
                return this.description;
            }
            set
            {
                this.description = value;
            }
        }
    }
}
