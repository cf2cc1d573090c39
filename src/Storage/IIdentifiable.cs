/*
 * Contract for comparable, named items with a settable string Id and an Attach hook.
 */
using System;

namespace Storage
{
    public interface IIdentifiable : IComparable, INamed
    {
        string Id
        {
            get;
            set;
        }

        void Attach(EmptyEventArgs args);
    }
}
