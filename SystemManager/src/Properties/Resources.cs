namespace SystemManager.Properties
{
    /// <summary>
    /// The screens' button images. The original art is not in the repository, so each is a blank
    /// placeholder of the usual button-icon size.
    /// </summary>
    internal class Resources
    {
        private static System.Drawing.Bitmap Blank() { return new System.Drawing.Bitmap(16, 16); }
        internal static System.Drawing.Bitmap Add { get { return Blank(); } }
        internal static System.Drawing.Bitmap Cancel { get { return Blank(); } }
        internal static System.Drawing.Bitmap CheckIcon { get { return Blank(); } }
        internal static System.Drawing.Bitmap Delete { get { return Blank(); } }
        internal static System.Drawing.Bitmap Edit { get { return Blank(); } }
        internal static System.Drawing.Bitmap Save { get { return Blank(); } }
        internal static System.Drawing.Bitmap Search { get { return Blank(); } }
        internal static System.Drawing.Bitmap UnCheckIcon { get { return Blank(); } }
        internal static System.Drawing.Bitmap Undo { get { return Blank(); } }
        internal static System.Drawing.Bitmap excel { get { return Blank(); } }
    }
}
