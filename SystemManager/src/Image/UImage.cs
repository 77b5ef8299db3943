using System.Linq;

namespace SystemManager.Image
{
    /// <summary>
    /// The image box that frmDeviceDetail (FamManager) and frmEmployeeDetail (ValneFen) name under this namespace is DeclarationManager's
    /// DeclarationManager.Image.UImage, with all its members; Image is the picture it shows.
    /// </summary>
    public class UImage : DeclarationManager.Image.UImage
    {
        public System.Drawing.Image Image
        {
            get { return Picture == null ? null : Picture.Image; }
            set { if (Picture != null) Picture.Image = value; }
        }

        private DevExpress.XtraEditors.PictureEdit Picture
        {
            get { return Controls.OfType<DevExpress.XtraEditors.PictureEdit>().FirstOrDefault(); }
        }
    }
}
