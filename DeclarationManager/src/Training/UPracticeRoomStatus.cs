using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace DeclarationManager.Training
{
    public partial class UPracticeRoomStatus : DevExpress.XtraEditors.XtraUserControl
    {
        public UPracticeRoomStatus()
        {
            InitializeComponent();
        }
        /// <summary>
        /// [Get/Set] Toa do ben trai LookupEdit
        /// </summary>
        public int EditorLeft
        {
            get { return this.uPracticeRoom.EditorLeft; }
            set { this.uPracticeRoom.EditorLeft = value; }
        }
        /// <summary>
        /// [Get/Set] Set ReadOnly
        /// </summary>
        public bool ReadOnly
        {
            get { return this.uPracticeRoom.ReadOnly; }
            set { this.uPracticeRoom.ReadOnly = value; }
        }
        /// <summary>
        /// [Get/Set] Gia tri trang thai phong thuc hanh
        /// </summary>
        public object EditValue
        {
            get { return this.uPracticeRoom.EditValue; }
            set { this.uPracticeRoom.EditValue = value; }
        }
        /// <summary>
        /// [Get] Gia tri trang thai dang so nguyen
        /// </summary>
        public int? EditValueInt32
        {
            get { return this.uPracticeRoom.EditValueInt32; }
        }
        /// <summary>
        /// Khởi tạo giá trị cho control
        /// </summary>
        public void InitData()
        {
            // The first row is left blank (both columns DBNull) so the list offers an empty
            // choice, which IsValidData rejects.
            DataTable nTable = new DataTable();
            nTable.Columns.Add("StatusID", typeof(int));
            nTable.Columns.Add("Status", typeof(string));
            DataRow nrow;
            nrow = nTable.NewRow();
            nTable.Rows.Add(nrow);
			
            nrow = nTable.NewRow();
            // Codes 0 to 3 are the values EditValue and EditValueInt32 return for each status.
            nrow["StatusID"] = 0;
            nrow["Status"] = "Không cần phòng";
            nTable.Rows.Add(nrow);
			
            nrow = nTable.NewRow();
            nrow["StatusID"] = 1;
            nrow["Status"] = "Bất cứ phòng nào";
            nTable.Rows.Add(nrow);
			
            nrow = nTable.NewRow();
            nrow["StatusID"] = 2;
            nrow["Status"] = "Bất cứ phòng thực hành nào";
            nTable.Rows.Add(nrow);
			
            nrow = nTable.NewRow();
            nrow["StatusID"] = 3;
            nrow["Status"] = "Theo danh sách được chọn";
            nTable.Rows.Add(nrow);
			
            this.uPracticeRoom.InitData(nTable, "--Chọn--", "StatusID", "Status", new string[] { "Status", "Trạng thái" });
        }
        /// <summary>
        /// Dat gia tri mac dinh
        /// </summary>
        public void Reset()
        {
            this.uPracticeRoom.EditValue = null;
        }
        /// <summary>
        /// Kiểm tra tính hợp lệ dữ liệu
        /// </summary>
        public bool IsValidData() 
        {
            // The blank row yields DBNull, whose ToString() is an empty string, so the second test
            // catches it alongside null.
            if (this.uPracticeRoom.EditValue == null || this.uPracticeRoom.EditValue.ToString() == "")
            {
                Libs.MessageManager.Warning("Bạn phải chọn trạng thái!");
                this.uPracticeRoom.Focus();
                return false;
            }
            return true;
        }
        /// <summary>
        /// Khai báo sự kiện EditValueChanged
        /// </summary>
        public event EditValueChangedDelegate EditValueChanged;
        /// <summary>
        /// khai bao delegate
        /// </summary>
        public delegate void EditValueChangedDelegate(object sender, EventArgs arg) ;
        /// <summary>
        /// bat su kien thay doi gia tri
        /// </summary>
        private void lookup_EditValueChanged(object sender, EventArgs e)
        {
            // The sender is the inner editor, not this control.
            if (EditValueChanged != null)
                EditValueChanged(sender, e);
        }

        /// <summary>
        /// The list is built when the inner editor loads. Each later InitData call builds and
        /// passes in a new table.
        /// </summary>
        private void uPracticeRoom_Load(object sender, EventArgs e)
        {
            InitData();
        }
    }
}
