/*
 * Keeps a window's size and position and persists them as four integer child values of an XmlNode
 * through XmlNodeHelper. Load and Save use the same element names, so a node written by Save can
 * be read back by Load. Renaming a name on one side only breaks that round trip.
 */
using System.Drawing;

using System.Xml;

namespace Storage
{
    public class WindowState : IXmlPersistable
    {
        /// <summary>
        /// The size starts at -1 by -1 and the location at 0,0 until they are set or loaded.
        /// </summary>
        protected System.Drawing.Size windowSize = new System.Drawing.Size(-1, -1);

        protected System.Drawing.Point windowLocation = new System.Drawing.Point(0, 0);

        public WindowState()
        {
        }

        /// <summary>
        /// Size and Point are structs, so the getter returns a copy. To change the size, assign a
        /// whole new Size.
        /// </summary>
        public System.Drawing.Size WindowSize
        {
            get
            {
                return this.windowSize;
            }
            set
            {
                this.windowSize = value;
            }
        }

        public System.Drawing.Point WindowLocation
        {
            get
            {
                return this.windowLocation;
            }
            set
            {
                this.windowLocation = value;
            }
        }

        public void Load(XmlNode xmlNode)
        {
            // All four values are read before anything is assigned, then a new Point and Size are
            // built. What a missing element yields depends on XmlNodeHelper.ReadInt.
            int x = XmlNodeHelper.ReadInt(xmlNode, "WindowLocationX");
            int y = XmlNodeHelper.ReadInt(xmlNode, "WindowLocationY");
            int width = XmlNodeHelper.ReadInt(xmlNode, "WindowSizeW");
            int height = XmlNodeHelper.ReadInt(xmlNode, "WindowSizeH");
            this.WindowLocation = new System.Drawing.Point(x, y);
            this.WindowSize = new System.Drawing.Size(width, height);
        }

        public void Save(XmlNode xmlNode)
        {
            // Writes the location first, then the size, under the names Load expects.
            XmlNodeHelper.WriteElement(xmlNode, "WindowLocationX", this.WindowLocation.X);
            XmlNodeHelper.WriteElement(xmlNode, "WindowLocationY", this.WindowLocation.Y);
            XmlNodeHelper.WriteElement(xmlNode, "WindowSizeW", this.WindowSize.Width);
            XmlNodeHelper.WriteElement(xmlNode, "WindowSizeH", this.WindowSize.Height);
        }
    }
}
