// Stand-in for DevExpress types that FamManager's screens use and no other file holds: the image
// list of an ImageCollection (DevExpress.Utils), whose names the designer sets.
namespace DevExpress.Utils
{
    public class ImageCollectionImages
    {
        /// <summary>Names the image at the index; the names are look and feel, not kept.</summary>
        public void SetKeyName(int index, string name) { }
    }
}
