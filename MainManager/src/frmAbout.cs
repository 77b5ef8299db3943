/*
 * Shows a small dialog with the product name and version read through Application, reached through
 * a lazily created shared instance.
 */
using System.Drawing;
using System.Windows.Forms;

namespace MainManager
{
    /// <summary>
    /// The program's name and version.
    /// </summary>
    public class frmAbout : Form
    {
        private static frmAbout _instance;
        public static frmAbout Instance
        {
            get
            {
                // A disposed form can't be shown again, so a new one replaces it the next time
                // Instance is read.
                if (_instance == null || _instance.IsDisposed) _instance = new frmAbout();
                return _instance;
            }
        }

        public frmAbout()
        {
            Text = "Giới thiệu";
            ClientSize = new Size(320, 110);
            StartPosition = FormStartPosition.CenterScreen;
            Controls.Add(new Label { Text = Application.ProductName + "\nPhiên bản " + Application.ProductVersion, Location = new Point(15, 15), Size = new Size(290, 45) });
            // Because DialogResult is OK, this button closes the form when it is shown with
            // ShowDialog.
            Controls.Add(new Button { Text = "Đóng", Location = new Point(225, 70), DialogResult = DialogResult.OK });
        }
    }
}
