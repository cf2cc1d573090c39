/*
 * Event arguments carrying a fixed object plus two settable slots, a cancel flag and a data value,
 * that handlers fill in for the raiser to read back.
 */
using System;

namespace Storage
{
    public sealed class CancelableEventArgs : EventArgs
    {
        private readonly Object obj;
        /// <summary>
        /// Starts false and is never reset by this class.
        /// </summary>
        private bool canceled;
        private Object data;
        public CancelableEventArgs(Object o)
        {
            obj = o;
        }

        public Object Obj
        {
            get
            {
                return obj;
            }
        }

        public bool Canceled
        {
            get
            {
                return canceled;
            }
            set
            {
                canceled = value;
            }
        }

        public Object Data
        {
            get
            {
                return data;
            }
            set
            {
                data = value;
            }
        }
    }
}
