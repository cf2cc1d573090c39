/*
 * Describes a change to one attachment for subscribers of ModifyAllegatoEventHandler. It holds the
 * action, the attachment object and its file name on disk, all fixed at construction and exposed
 * through getter-only properties.
 */
using Praticus.Common;

namespace Praticus.Event
{
    /// <summary>
    /// FileNameOnDisk travels with the attachment so that handlers can add, update or delete the
    /// file on disk.
    /// </summary>
    public class ModifyAllegatoEventArgs : System.EventArgs
    {
        public enum ModifyAllegatoAction
        {
            AGGIUNGI,
            AGGIORNA,
            ELIMINA
        }

        private ModifyAllegatoAction action;
        private Allegato allegato = null;
        private string fileNameOnDisk = string.Empty;

        /// <summary>
        /// No argument is validated. allegato and fileNameOnDisk are stored as passed, so either
        /// may be null despite the field initialisers.
        /// </summary>
        public ModifyAllegatoEventArgs(ModifyAllegatoAction action, Allegato allegato, string fileNameOnDisk)
        {
            this.action = action;
            this.allegato = allegato;
            this.fileNameOnDisk = fileNameOnDisk;
        }

        public ModifyAllegatoAction Action
        {
            get { return action; }
        }

        public Allegato Allegato
        {
            get { return allegato; }
        }

        public string FileNameOnDisk
        {
            get { return fileNameOnDisk; }
        }
    }

    public delegate void ModifyAllegatoEventHandler(object sender, ModifyAllegatoEventArgs e);
}
