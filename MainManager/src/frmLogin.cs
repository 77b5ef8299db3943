/*
 * Collects a login name and password, passes them to SYS_User.Login, and maps the integer result.
 * A result of 1 stores the user's FullName for the caller and closes the form; any other code
 * shows a red message in lblMessage. The controls sit on one filling panel, and Enter and Escape
 * are bound to the two buttons.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SystemObject;

namespace MainManager
{
    /// <summary>
    /// The login: login name and password, checked by SYS_User.Login. A good account closes the
    /// form with OK; any other result shows its message and keeps the form open.
    /// </summary>
    public class frmLogin : Form
    {
        public Panel pnStation = new Panel { Dock = DockStyle.Fill };
        public TextEdit txtUserName = new TextEdit { Name = "txtUserName", Location = new Point(110, 15), Width = 180 };
        public TextEdit txtPassWord = new TextEdit { Name = "txtPassWord", Location = new Point(110, 45), Width = 180 };
        public Label lblMessage = new Label { Location = new Point(15, 75), Size = new Size(280, 20) };
        public string FullName;

        public frmLogin()
        {
            Text = "Đăng nhập";
            ClientSize = new Size(310, 140);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = MinimizeBox = false;
            txtPassWord.Properties.PasswordChar = '*';
            Button btnOK = new Button { Text = "Đăng nhập", Location = new Point(110, 100), Width = 85 };
            Button btnCancel = new Button { Text = "Thoát", Location = new Point(205, 100), Width = 85, DialogResult = DialogResult.Cancel };
            btnOK.Click += btnOK_Click;
            pnStation.Controls.AddRange(new System.Windows.Forms.Control[] {
                new Label { Text = "Tên đăng nhập", Location = new Point(15, 18), AutoSize = true }, txtUserName,
                new Label { Text = "Mật khẩu", Location = new Point(15, 48), AutoSize = true }, txtPassWord,
                lblMessage, btnOK, btnCancel });
            Controls.Add(pnStation);
            // Enter starts the login and Escape cancels it.
            AcceptButton = btnOK;
            CancelButton = btnCancel;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            SYS_User user = new SYS_User();
            // Convert.ToString turns a null EditValue into an empty string, so empty boxes still
            // reach Login as strings.
            int result = user.Login(Convert.ToString(txtUserName.EditValue), Convert.ToString(txtPassWord.EditValue));
            if (result == 1)
            {
                // FullName is set only on success and stays null after a failed attempt.
                FullName = user.FullName;
                DialogResult = DialogResult.OK;
                return;
            }
            lblMessage.ForeColor = Color.Red;
            // A result of -2 means an unknown login name and -1 a wrong password. Every other code
            // that isn't 1 falls through to the not-activated message. The form stays open, so the
            // user can try again.
            lblMessage.Text = result == -2 ? "Tên đăng nhập không đúng." : result == -1 ? "Mật khẩu không đúng." : "Tài khoản chưa được kích hoạt.";
        }
    }
}
