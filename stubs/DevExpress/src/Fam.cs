// Stand-in for DevExpress types that 014_FamManager's screens use and no other file holds: the image
// list of an ImageCollection (DevExpress.Utils), by index and with the names the designer gives.
using System.Collections.Generic;
using System.Drawing;

namespace DevExpress.Utils
{
    public class ImageCollectionImages
    {
        private readonly List<Image> images;
        private readonly Dictionary<int, string> keys;
        internal ImageCollectionImages(List<Image> images, Dictionary<int, string> keys) { this.images = images; this.keys = keys; }
        public int Count { get { return images.Count; } }
        public Image this[int index] { get { return images[index]; } }
        /// <summary>Names the image at the index (kept even when the stream held no image there).</summary>
        public void SetKeyName(int index, string name) { keys[index] = name; }
    }
}
