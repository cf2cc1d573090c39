namespace Praticus.Common
{
    /// <summary>
    /// Base of the configuration data: the identifier each datum is saved and found by, empty
    /// until the datum sets or loads one.
    /// </summary>
    public class TextImpianto
    {
        protected string id = string.Empty;

        public string Id
        {
            get { return id; }
            set { id = value; }
        }
    }
}
