/*
 * Dialog that adds one active ward under the district picked in uDistrict and reports the outcome
 * through IsOk and WardIDSaved. Each showing clears the text inputs and IsOk. Save validates
 * through frmWard.IsValidWard, stores a GEN_Ward stamped with the session user, raises
 * GEN_WardService.HaveNewData and closes, while a failed Add shows an error and keeps the dialog
 * open.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Control;
using GeneralObject;
using GeneralService;
using Libs;

namespace General
{
    /// <summary>
    /// Adds one ward from UWard's "add new" button: the caller fills in the province and district
    /// through DistrictEditor, shows the dialog, then reads IsOk and WardIDSaved.
    /// </summary>
    public class frmWardEdit : Global.FormBase
    {
        private static frmWardEdit _instance = null;
        public static frmWardEdit Instance
        {
            get
            {
                // A disposed form cannot be shown again, so a fresh one is built then; otherwise
                // the same form, with its district choice, is reused.
                if (_instance == null || _instance.IsDisposed) _instance = new frmWardEdit();
                return _instance;
            }
        }

        private UDistrict uDistrict;
        private UTextEdit txtWardID;
        private UTextEdit txtWardName;
        private DgButton btnSave;
        private DgButton btnCancel;

        public frmWardEdit()
        {
            InitializeComponent();
        }

        public UDistrict DistrictEditor { get { return uDistrict; } }
        public bool IsOk { get; private set; }
        public string WardIDSaved { get; private set; }

        public void LoadReferenceData()
        {
            uDistrict.InitData();
        }

        private bool IsValidData()
        {
            return frmWard.IsValidWard(txtWardID, txtWardName, uDistrict);
        }

        private void frmWardEdit_Shown(object sender, EventArgs e)
        {
            // Reset on every show because Instance reuses the form; WardIDSaved is not cleared
            // here, so read it only when IsOk is true.
            IsOk = false;
            txtWardID.Text = txtWardName.Text = "";
            txtWardID.Focus();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!IsValidData()) return;
            GEN_Ward item = new GEN_Ward();
            item.WardID = txtWardID.TextTrim;
            item.WardName = txtWardName.TextTrim;
            item.DistrictID = uDistrict.DistrictEditValue.ToString();
            item.IsActived = true;
            item.CreatedUser = UserSession.Username;
            // On failure IsOk stays false and the form stays open for another try.
            if (!item.Add())
            {
                ErrorManager.Error("Việc cập nhật dữ liệu bị lỗi!");
                return;
            }
            GEN_WardService.HaveNewData = true;
            WardIDSaved = item.WardID;
            IsOk = true;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            uDistrict = new UDistrict { Location = new Point(12, 12), Size = new Size(360, 46), EditorLeft = 100 };
            txtWardID = new UTextEdit { Caption = "Mã phường xã:", EditorLeft = 100, Location = new Point(12, 64), Size = new Size(360, 21) };
            txtWardName = new UTextEdit { Caption = "Tên phường xã:", EditorLeft = 100, Location = new Point(12, 91), Size = new Size(360, 21) };
            btnSave = new DgButton { Text = "Cập nhật", Image = Properties.Resources.Save, Location = new Point(186, 124), Size = new Size(90, 23) };
            btnCancel = new DgButton { Text = "Bỏ qua", Image = Properties.Resources.Cancel, Location = new Point(282, 124), Size = new Size(90, 23) };
            btnSave.Click += btnSave_Click;
            btnCancel.Click += btnCancel_Click;
            Controls.AddRange(new System.Windows.Forms.Control[] { uDistrict, txtWardID, txtWardName, btnSave, btnCancel });
            ClientSize = new Size(384, 159);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            Name = "frmWardEdit";
            Text = "Thêm phường xã";
            Shown += frmWardEdit_Shown;
        }
    }
}
