/*
 * Supplies the images that SimsSystem's screens put on their buttons, as static read-only
 * properties of Resources. Each getter builds a new 16 by 16 Bitmap on every read and keeps no
 * cached copy, so reading Save twice gives two separate objects. The properties share no state and
 * need no call order.
 */
namespace SimsSystem.Properties
{
    /// <summary>
    /// The screens' images. The original art is not in the repository, so each is a blank
    /// placeholder of the usual button-icon size.
    /// </summary>
    internal class Resources
    {
        /// <summary>
        /// Bitmap is disposable and is allocated anew on each read, so code that reads a property
        /// inside a repaint or loop makes a new image every time; take it once and keep it.
        /// </summary>
        internal static System.Drawing.Bitmap Add { get { return new System.Drawing.Bitmap(16, 16); } }
        internal static System.Drawing.Bitmap Cancel { get { return new System.Drawing.Bitmap(16, 16); } }
        internal static System.Drawing.Bitmap Delete { get { return new System.Drawing.Bitmap(16, 16); } }
        internal static System.Drawing.Bitmap Edit { get { return new System.Drawing.Bitmap(16, 16); } }
        internal static System.Drawing.Bitmap excel { get { return new System.Drawing.Bitmap(16, 16); } }
        internal static System.Drawing.Bitmap locked { get { return new System.Drawing.Bitmap(16, 16); } }
        internal static System.Drawing.Bitmap OK { get { return new System.Drawing.Bitmap(16, 16); } }
        internal static System.Drawing.Bitmap publish { get { return new System.Drawing.Bitmap(16, 16); } }
        internal static System.Drawing.Bitmap Save { get { return new System.Drawing.Bitmap(16, 16); } }
        internal static System.Drawing.Bitmap un_lock { get { return new System.Drawing.Bitmap(16, 16); } }
        internal static System.Drawing.Bitmap Undo { get { return new System.Drawing.Bitmap(16, 16); } }
    }
}
