using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace DeclarationManager.School
{
    public partial class URoom2 : DevExpress.XtraEditors.XtraUserControl
    {
        public URoom2()
        {
            InitializeComponent();
        }
        /// <summary>
        /// [Get/Set] Toa do ben trai LookupEdit
        /// </summary>
        public int EditorLeft
        {
            get { return this.lookupRoomID.EditorLeft; }
            set { this.lookupRoomID.EditorLeft = this.lookupDepartmentID.EditorLeft = value; }
        }
        /// <summary>
        /// [Get/Set] Set ReadOnly
        /// </summary>
        public bool ReadOnly
        {
            get { return this.lookupRoomID.ReadOnly; }
            set { this.lookupRoomID.ReadOnly = lookupDepartmentID.ReadOnly = value; }
        }
        /// <summary>
        /// [Get/Set] Ma phong hoc
        /// </summary>
        public string RoomID
        {
            get { return this.lookupRoomID.EditValueString; }
            set { this.lookupRoomID.EditValue = value; }
        }
        /// <summary>
        /// [Get/Set] Ma bo phan
        /// </summary>
        public int? DepartmentID
        {
            get { return this.lookupDepartmentID.EditValueInt32; }
            set { this.lookupDepartmentID.EditValue = value; }
        }
        /// <summary>
        /// [Get] Ten phong hoc
        /// </summary>
        public string RoomName
        {
            get { return this.lookupRoomID.Text; }
        }
        /// <summary>
        /// [Get] Ten don vi to chuc
        /// </summary>
        public string DepartmentName
        {
            get { return this.lookupDepartmentID.Text; }
        }
        /// <summary>
        /// [Get/Set] Tieu de bo phan
        /// </summary>
        public string DepartmentCaption
        {
            get { return this.lookupDepartmentID.Caption; }
            set { this.lookupDepartmentID.Caption = value; }
        }
        /// <summary>
        /// [Get/Set] Tieu de phong hoc
        /// </summary>
        public string RoomCaption
        {
            get { return this.lookupRoomID.Caption; }
            set { this.lookupRoomID.Caption = value; }
        }
        /// <summary>
        /// Khởi tạo giá trị cho control
        /// </summary>
        public void InitData()
        {
            // Departments load before rooms, because room choices are filtered and synced by
            // department.
            SystemService.SYS_DepartmentService.InitLookUpEdit(this.lookupDepartmentID);
            Service.SIM_RoomService.InitLookUpEdit(this.lookupRoomID);
        }
        /// <summary>
        /// load giao dien ra va thay doi lai so lieu
        /// </summary>
        public void RefrehData()
        {
            SystemService.SYS_DepartmentService.HaveNewData = true;
            Service.SIM_RoomService.HaveNewData = true;
            this.InitData();
        }
        /// <summary>
        /// Khởi tạo lại giá trị mặc định cho control
        /// </summary>
        public void Reset()
        {
            // A chained assignment runs right to left, so the room is cleared before the
            // department.
            this.lookupDepartmentID.EditValue =
                 this.lookupRoomID.EditValue = null;
        }
        /// <summary>
        /// Kiểm tra tính hợp lệ dữ liệu
        /// </summary>
        public bool IsValidData()
        {
            // Department is checked before room. Only the first missing choice is warned about and
            // focused.
            if (this.lookupDepartmentID.EditValue == null)
            {
                Libs.MessageManager.Warning("Bạn phải chọn bộ phận!");
                this.lookupDepartmentID.Focus();
                return false;
            }
            if (this.lookupRoomID.EditValue == null)
            {
                Libs.MessageManager.Warning("Bạn phải chọn địa điểm!");
                this.lookupRoomID.Focus();
                return false;
            }
            return true;
        }
        /// <summary>
        /// A chosen department limits the room list to its rows. Clearing the department also
        /// clears the room and sets an empty filter so every room shows again.
        /// </summary>
        private void lookupDepartmentID_EditValueChanged(object sender, EventArgs arg)
        {
            string nFilter = "";
            if (this.lookupDepartmentID.EditValue != null)
            {
                nFilter = "DepartmentID = " + this.lookupDepartmentID.EditValueString;
            }
            else
                lookupRoomID.EditValue = null;
            this.lookupRoomID.RowFilter = nFilter;
        }
        public delegate void EditValueChangedDelegate(object sender, EventArgs arg);
        /// <summary>
        /// xây dựng sự kiện EditValueChanged
        /// </summary>
        public event EditValueChangedDelegate EditValueChanged;
        private void lookupRoomID_EditValueChanged(object sender, EventArgs arg)
        {
            // Picking a room sets the department to that room's own department from the room
            // table. Single quotes are doubled for the Select expression, and a null room ID is
            // looked up as an empty one.
            if (lookupRoomID.EditValueString != "")
            {
                DataRow[] nrow = Service.SIM_RoomService.Table.Select("RoomID = '" + (lookupRoomID.EditValueString ?? "").Replace("'", "''") + "'");
                if (nrow != null && nrow.Length > 0)
                    lookupDepartmentID.EditValue = nrow[0]["DepartmentID"];
            }
            // Raised only for room changes, after the department has been synced. A department
            // change on its own does not raise it.
            if (EditValueChanged != null)
                EditValueChanged(sender, arg);
        }
    }
}
