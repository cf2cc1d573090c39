namespace Praticus.Common
{
    /// <summary>
    /// Base of the configuration data: the identifier each datum is saved and found by, a new
    /// Guid for a new datum until it loads its own.
    /// </summary>
    public class TextImpianto
    {
        protected string id = System.Guid.NewGuid().ToString();

        public string Id
        {
            get { return id; }
            set { id = value; }
        }
    }
}
