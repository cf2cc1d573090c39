// Stand-in for DevExpress.Utils.ImageCollection and ImageCollectionStreamer: a list of images
// (backed by a Windows Forms ImageList) that controls take pictures from by index.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    [Serializable]
    public partial class ImageCollectionStreamer
    {
        public ImageList.ImageCollection Images { get; set; }
    }

    /// <summary>The images of an ImageCollection: Add gives the new image's index.</summary>
    public partial class ImageCollectionImages : System.Collections.IEnumerable
    {
        readonly ImageList.ImageCollection images;
        internal ImageCollectionImages(ImageList.ImageCollection images) { this.images = images; }
        public int Add(Image image) { images.Add(image); return images.Count - 1; }
        /// <summary>Names an image; the designers name the images of their blank resources too, which are absent here.</summary>
        public void SetKeyName(int index, string name) { if (index < images.Count) images.SetKeyName(index, name); }
        public Image this[int index] => images[index];
        public int Count => images.Count;
        public System.Collections.IEnumerator GetEnumerator() => images.GetEnumerator();
    }

    public partial class ImageCollection : Component, ISupportInitialize
    {
        readonly ImageList list = new ImageList { ColorDepth = ColorDepth.Depth32Bit };
        public ImageCollection() { }
        public ImageCollection(IContainer container) { container?.Add(this); }
        public ImageCollectionImages Images => new ImageCollectionImages(list.Images);
        public Size ImageSize { get => list.ImageSize; set => list.ImageSize = value; }
        public Color TransparentColor { get => list.TransparentColor; set => list.TransparentColor = value; }
        public ColorDepth ColorDepth { get => list.ColorDepth; set => list.ColorDepth = value; }
        /// <summary>Images from a designer resource; null (no resource) leaves the list as it is.</summary>
        public ImageCollectionStreamer ImageStream
        {
            get => new ImageCollectionStreamer { Images = list.Images };
            set { if (value?.Images != null) foreach (Image i in value.Images) list.Images.Add(i); }
        }
        public ImageList ImageList => list;
        public void AddImage(Image image) => list.Images.Add(image);
        public void AddImage(Image image, string name) => list.Images.Add(name, image);
        public void BeginInit() { }
        public void EndInit() { }
        protected override void Dispose(bool disposing) { if (disposing) list.Dispose(); base.Dispose(disposing); }
    }
}
