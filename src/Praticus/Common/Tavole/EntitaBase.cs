using System;
using Praticus.Event;

namespace Praticus.Common.Tavole
{
    /// <summary>
    /// Base of the entities placed on a drawing: each one carries a string Id, fresh for a new
    /// entity and replaced by the saved one when it is loaded or copied.
    /// </summary>
    public abstract class EntitaBase
    {
        public string Id { get; set; } = Guid.NewGuid().ToString();
    }

    /// <summary>An object that reports a changed property through PropertyUpdated.</summary>
    public interface INotifyPropertyUpdate
    {
        event PropertyUpdatedHandler PropertyUpdated;
    }
}
