/*
 * Shows a small dialog that adds one active school record in the province given by ProvinceID,
 * using the entered code, name and address and the current user as creator. One shared instance is
 * handed out and cleared on every showing. Save checks the name, calls Add, and on success sets
 * SchoolIDSaved and IsOk and closes; Cancel closes with IsOk left false.
 */
using System;
using System.Windows.Forms;
using Global;
using Libs;
using SimsObject;

namespace StudentManager.StudentCollection
{
    /// <summary>
    /// Adds a school in the province that the caller sets (ProvinceID). frmStudentCollectionDetail
    /// shows it, reads IsOk and selects SchoolIDSaved in its school list.
    /// </summary>
    public class frmSchoolEdit : FormBase
    {
        private static frmSchoolEdit _instance = null;
        public static frmSchoolEdit Instance
        {
            // A new form is built on first use or after the old one was disposed, so callers
            // always get a live instance.
            get { if (_instance == null || _instance.IsDisposed) _instance = new frmSchoolEdit(); return _instance; }
        }

        /// <summary>
        /// Must be set before saving; it is copied into the new school unchecked.
        /// </summary>
        public string ProvinceID { get; set; }
        public bool IsOk { get; private set; }
        public int? SchoolIDSaved { get; private set; }

        private TextBox txtSchoolCode = new TextBox();
        private TextBox txtSchoolName = new TextBox();
        private TextBox txtAddress = new TextBox();

        public frmSchoolEdit()
        {
            Text = "Thêm trường";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(380, 150);
            // Rows are 30 pixels apart: row i has its label at Top 14+i*30 and its box at 10+i*30,
            // so the address row sits at 74 and 70.
            string[] captions = { "Mã trường", "Tên trường", "Địa chỉ" };
            TextBox[] boxes = { txtSchoolCode, txtSchoolName, txtAddress };
            for (int i = 0; i < boxes.Length; i++)
            {
                Controls.Add(new Label { Text = captions[i], Left = 10, Top = 14 + i * 30, Width = 90 });
                boxes[i].SetBounds(100, 10 + i * 30, 265, 22);
                Controls.Add(boxes[i]);
            }
            Button btnSave = new Button { Text = "Lưu", Left = 200, Top = 110, Width = 80 };
            Button btnCancel = new Button { Text = "Đóng", Left = 285, Top = 110, Width = 80, DialogResult = DialogResult.Cancel };
            btnSave.Click += btnSave_Click;
            Controls.Add(btnSave);
            Controls.Add(btnCancel);
            CancelButton = btnCancel;
            // The instance is reused, so without this reset a cancelled dialog would still report
            // the previous save.
            Shown += delegate { IsOk = false; SchoolIDSaved = null; txtSchoolCode.Text = txtSchoolName.Text = txtAddress.Text = ""; };
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Only the name is required; code and address may be empty.
            if (txtSchoolName.Text.Trim() == "")
            {
                MessageManager.Warning("Bạn phải nhập tên trường!");
                txtSchoolName.Focus();
                return;
            }
            SIM_School item = new SIM_School();
            item.SchoolCode = txtSchoolCode.Text.Trim();
            item.SchoolName = txtSchoolName.Text.Trim();
            item.Address = txtAddress.Text.Trim();
            item.ProvinceID = ProvinceID;
            item.IsActived = true;
            item.CreatedUser = UserSession.Username;
            // On failure the dialog stays open and IsOk stays false.
            if (!item.Add())
            {
                ErrorManager.Error("Việc cập nhật dữ liệu bị lỗi!");
                return;
            }
            SimsService.SIM_SchoolService.HaveNewData = true;
            // SchoolID is read only after Add has succeeded.
            SchoolIDSaved = item.SchoolID;
            IsOk = true;
            Close();
        }
    }
}
