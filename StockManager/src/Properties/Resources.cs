/*
 * Supplies the images for StockManager's screens as static read-only properties of Resources, one
 * per button picture, such as Add, Search or print. Every getter returns a freshly made 16 by 16
 * Bitmap, so nothing is cached or shared between reads. Two reads of the same name give distinct
 * objects, and two different names, such as print and print1, also give distinct objects of the
 * same size. No property depends on another, and they can be read in any order.
 */
namespace StockManager.Properties
{
    /// <summary>
    /// The screens' images. The original art is not in the repository, so each is a blank
    /// placeholder of the usual button-icon size.
    /// </summary>
    internal class Resources
    {
        internal static System.Drawing.Bitmap Add { get { return new System.Drawing.Bitmap(16, 16); } }
        internal static System.Drawing.Bitmap arrow_down { get { return new System.Drawing.Bitmap(16, 16); } }
        internal static System.Drawing.Bitmap Cancel { get { return new System.Drawing.Bitmap(16, 16); } }
        /// <summary>
        /// CheckIcon and UnCheckIcon are separate getters that each build their own 16 by 16
        /// Bitmap, so a screen that toggles between them swaps one fresh object for another on
        /// every read.
        /// </summary>
        internal static System.Drawing.Bitmap CheckIcon { get { return new System.Drawing.Bitmap(16, 16); } }
        internal static System.Drawing.Bitmap Delete { get { return new System.Drawing.Bitmap(16, 16); } }
        internal static System.Drawing.Bitmap Edit { get { return new System.Drawing.Bitmap(16, 16); } }
        internal static System.Drawing.Bitmap excel { get { return new System.Drawing.Bitmap(16, 16); } }
        internal static System.Drawing.Bitmap icon_refresh { get { return new System.Drawing.Bitmap(16, 16); } }
        internal static System.Drawing.Bitmap insert { get { return new System.Drawing.Bitmap(16, 16); } }
        /// <summary>
        /// print and print1 are two independent getters, and neither refers to the other.
        /// </summary>
        internal static System.Drawing.Bitmap print { get { return new System.Drawing.Bitmap(16, 16); } }
        internal static System.Drawing.Bitmap print1 { get { return new System.Drawing.Bitmap(16, 16); } }
        internal static System.Drawing.Bitmap Refresh { get { return new System.Drawing.Bitmap(16, 16); } }
        internal static System.Drawing.Bitmap Save { get { return new System.Drawing.Bitmap(16, 16); } }
        internal static System.Drawing.Bitmap Search { get { return new System.Drawing.Bitmap(16, 16); } }
        internal static System.Drawing.Bitmap UnCheckIcon { get { return new System.Drawing.Bitmap(16, 16); } }
        internal static System.Drawing.Bitmap Undo { get { return new System.Drawing.Bitmap(16, 16); } }
    }
}
