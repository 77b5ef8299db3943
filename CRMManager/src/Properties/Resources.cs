namespace CRMManager.Properties
{
    /// <summary>
    /// The partner screens' images. The original art is not in the repository, so each is a blank
    /// placeholder of the usual button-icon size.
    /// </summary>
    internal class Resources
    {
        internal static System.Drawing.Bitmap icon_refresh { get { return new System.Drawing.Bitmap(16, 16); } }
        internal static System.Drawing.Bitmap Save { get { return new System.Drawing.Bitmap(16, 16); } }
        internal static System.Drawing.Bitmap Search { get { return new System.Drawing.Bitmap(16, 16); } }
        internal static System.Drawing.Bitmap Undo { get { return new System.Drawing.Bitmap(16, 16); } }
    }
}
