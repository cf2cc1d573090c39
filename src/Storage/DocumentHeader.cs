namespace Storage
{
    public sealed class DocumentHeader
    {
        private string copyRight;
        private string applicationVersion;
        /// <summary>
        /// Decimal rather than floating point, so a value such as 1.10 keeps its exact digits.
        /// </summary>
        private decimal fileVersion;
        public DocumentHeader()
        {

        }

        public string CopyRight
        {
            get
            {
                return copyRight;
            }
            set
            {
                copyRight = value;
            }
        }

        public string ApplicationVersion
        {
            get
            {
                return applicationVersion;
            }
            set
            {
                applicationVersion = value;
            }
        }

        public decimal FileVersion
        {
            get
            {
                return fileVersion;
            }
            set
            {
                fileVersion = value;
            }
        }
    }
}
