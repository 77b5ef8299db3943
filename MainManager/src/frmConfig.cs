/*
 * Loads the connection string named DefaultConnectionString from the executable's config file into
 * a text box, and on Save writes the trimmed text back to that file. One Configuration object is
 * opened per form and shared by the constructor and the click handler, so both work on the same
 * in-memory copy.
 */
using System;
using System.Configuration;
using System.Drawing;
using System.Windows.Forms;

namespace MainManager
{
    /// <summary>
    /// Edits and saves the DefaultConnectionString of the program's config file; the program
    /// reads it at its next start.
    /// </summary>
    public class frmConfig : Form
    {
        private static frmConfig _instance;
        public static frmConfig Instance
        {
            get
            {
                if (_instance == null || _instance.IsDisposed) _instance = new frmConfig();
                return _instance;
            }
        }

        /// <summary>
        /// Opened during field initialization, so it is ready before the constructor body reads
        /// from it.
        /// </summary>
        private Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
        public TextBox txtConnectionString = new TextBox { Location = new Point(15, 35), Width = 560 };

        public frmConfig()
        {
            Text = "Cấu hình kết nối";
            ClientSize = new Size(590, 110);
            StartPosition = FormStartPosition.CenterScreen;
            Button btnSave = new Button { Text = "Lưu", Location = new Point(410, 70), Width = 80 };
            Button btnClose = new Button { Text = "Đóng", Location = new Point(495, 70), Width = 80, DialogResult = DialogResult.Cancel };
            btnSave.Click += btnSave_Click;
            Controls.AddRange(new System.Windows.Forms.Control[] { new Label { Text = "Chuỗi kết nối", Location = new Point(15, 12), AutoSize = true }, txtConnectionString, btnSave, btnClose });
            ConnectionStringSettings setting = config.ConnectionStrings.ConnectionStrings["DefaultConnectionString"];
            // With no entry, the box stays empty.
            if (setting != null) txtConnectionString.Text = setting.ConnectionString;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            ConnectionStringSettings setting = config.ConnectionStrings.ConnectionStrings["DefaultConnectionString"];
            // The first save creates the entry with an empty string and the MySqlConnector
            // provider name, and then fills it on the next line.
            if (setting == null)
                config.ConnectionStrings.ConnectionStrings.Add(setting = new ConnectionStringSettings("DefaultConnectionString", "", "MySqlConnector"));
            setting.ConnectionString = txtConnectionString.Text.Trim();
            // Modified mode writes only the sections that changed back to the file.
            config.Save(ConfigurationSaveMode.Modified);
            MessageBox.Show("Đã lưu. Chuỗi kết nối mới có hiệu lực khi chương trình khởi động lại.", "Thông báo");
            // Setting DialogResult closes a modally shown form with OK; btnClose returns Cancel
            // instead.
            DialogResult = DialogResult.OK;
        }
    }
}
