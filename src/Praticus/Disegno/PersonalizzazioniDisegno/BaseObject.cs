using System;

namespace Praticus.Disegno.PersonalizzazioniDisegno
{
    /// <summary>
    /// Base of the drawing objects saved with the sheet: a text identifier, new for each object
    /// until it is set or loaded.
    /// </summary>
    public class BaseObject
    {
        protected string id = Guid.NewGuid().ToString();

        public string Id
        {
            get { return id; }
            set { id = value; }
        }
    }
}
