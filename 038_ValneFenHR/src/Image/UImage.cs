using System.Linq;

namespace SystemManager.Image
{
    /// <summary>
    /// The photo box that frmEmployeeDetail names under this namespace is 011's
    /// DeclarationManager.Image.UImage, with all its members; Image is the picture it shows
    /// (the one picture box that fills it), which the form's designer clears.
    /// </summary>
    public class UImage : DeclarationManager.Image.UImage
    {
        public System.Drawing.Image Image
        {
            get { return Picture.Image; }
            set { Picture.Image = value; }
        }

        private DevExpress.XtraEditors.PictureEdit Picture
        {
            get { return Controls.OfType<DevExpress.XtraEditors.PictureEdit>().First(); }
        }
    }
}
