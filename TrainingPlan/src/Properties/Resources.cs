using System.Drawing;

namespace TrainingPlan.Properties
{
    /// <summary>
    /// The screens' button images. The original art is not in the repository, so each is a blank
    /// placeholder of the usual button-icon size.
    /// </summary>
    internal class Resources
    {
        internal static Bitmap Add { get { return new Bitmap(16, 16); } }
        internal static Bitmap Cancel { get { return new Bitmap(16, 16); } }
        internal static Bitmap Delete { get { return new Bitmap(16, 16); } }
        internal static Bitmap excel { get { return new Bitmap(16, 16); } }
        internal static Bitmap print1 { get { return new Bitmap(16, 16); } }
        internal static Bitmap Process { get { return new Bitmap(16, 16); } }
        internal static Bitmap Refresh { get { return new Bitmap(16, 16); } }
        internal static Bitmap Save { get { return new Bitmap(16, 16); } }
        internal static Bitmap Search { get { return new Bitmap(16, 16); } }
        internal static Bitmap Undo { get { return new Bitmap(16, 16); } }
    }
}
