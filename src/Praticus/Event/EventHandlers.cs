/*
 * Declares the delegate types used by the program's events, plus two event-argument classes.
 * ModifiedDataEventArgs carries one flag telling listeners whether data changed, and
 * FocusDatoEventArg carries no data.
 */
namespace Praticus.Event
{
    // The delegates of the Praticus events: each hands its sender and its own event args.
    public delegate void PropertyUpdatedHandler(object sender, PropertyUpdatedEventArgs e);
    public delegate void NavigatoreEventHandler(object sender, NavigatoreEventArgs e);
    public delegate void EntitaDisegnoSelectedEventHandler(object sender, EntitaDisegnoSelectedEventArgs e);
    public delegate void ContextMenuEventHandler(object sender, ContextMenuEventArgs e);
    public delegate void CADHistoryEventHandler(object sender, CADHistoryEventArgs e);
    public delegate void GruppoPerReplicaSelectedTabEventHandler(object sender, GruppoPerReplicaSelectedTabEventArgs e);
    public delegate void AggiornaComandiFGasEventHandler(object sender, AggiornaComandiFGasEventArgs e);
    public delegate void UpdateProtocolEventHandler(object sender, UpdateProtocolEventArgs e);
    public delegate void FocusDatoEventHandler(object sender, FocusDatoEventArg e);
    public delegate void AggiuntoSimboloATavolaEventHandler(object sender, AggiuntoSimboloATavolaEventArgs e);
    /// <summary>
    /// Entering and leaving the new floor plan state share one args type from the Disegno
    /// namespace, so one method can handle both.
    /// </summary>
    public delegate void NuovaPlanimetriaEnterStateEventHandler(object sender, Disegno.NuovaPlanimetriaEventArgs e);
    public delegate void NuovaPlanimetriaExitStateEventHandler(object sender, Disegno.NuovaPlanimetriaEventArgs e);

    /// <summary>Tells whether the data were modified.</summary>
    public class ModifiedDataEventArgs : System.EventArgs
    {
        public ModifiedDataEventArgs(bool modified)
        {
            Modified = modified;
        }

        /// <summary>
        /// This has a public setter, but ChangePerformed copies it into isModified before invoking
        /// handlers. A handler that changes it therefore leaves the panel's modified state
        /// untouched.
        /// </summary>
        public bool Modified { get; set; }
    }

    /// <summary>Asks the form to focus a datum.</summary>
    public class FocusDatoEventArg : System.EventArgs
    {
    }
}
