/*
 * Event data describing a changed property by name, old value and new value, all settable after
 * construction. The fields start as string.Empty, but the constructor always overwrites them, so
 * null may be stored.
 */
namespace Praticus.Event
{
    public class PropertyUpdatedEventArgs : System.EventArgs
    {
        private string property = string.Empty;
        /// <summary>
        /// Typed as object, so handlers must cast old and new values to the property's real type.
        /// </summary>
        private object oldObj = string.Empty;
        private object newObj = string.Empty;

        public PropertyUpdatedEventArgs(string property, object oldObj, object newObj)
        {
            this.property = property;
            this.oldObj = oldObj;
            this.newObj = newObj;
        }

        public string Property
        {
            get
            {
                return property;
            }
            set
            {
                property = value;
            }
        }

        public object OldObj
        {
            get
            {
                return oldObj;
            }
            set
            {
                oldObj = value;
            }
        }

        public object NewObj
        {

            get
            {
                return newObj;
            }
            set
            {
                newObj = value;
            }
        }
    }
}
