namespace Control.Properties
{
    /// <summary>
    /// The control library's images. The original art is not in the repository, so each is a
    /// blank placeholder of the usual button-icon size.
    /// </summary>
    internal class Resources
    {
        internal static System.Drawing.Bitmap Cancel
        {
            get { return new System.Drawing.Bitmap(16, 16); }
        }
    }
}
