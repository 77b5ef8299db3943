using System;
using System.Data;
using System.Windows.Forms;
using Control;
using Libs;
using SimsService;

namespace DeclarationManager.School
{
    /// <summary>
    /// Phòng học
    /// </summary>
    public partial class URoom : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public URoom()
        {
            InitializeComponent();
        }
        #region --------------------- Properties ---------------------------

        /// <summary>
        /// Độ rộng của ô điền đùng khóa (EditorLeft)
        /// </summary>
        public int EditorLeft
        {
            get
            {
                return lookupRoomID.EditorLeft;
            }
            set
            {
                lookupRoomID.EditorLeft = uArea.EditorLeft = value;
            }
        }

        /// <summary>
        /// Điều khiển được phép nhập hay không
        /// </summary>
        new public bool ReadOnly
        {
            get
            {
                return lookupRoomID.ReadOnly;
            }
            set
            {
                lookupRoomID.ReadOnly = uArea.ReadOnly = value;
            }
        }
        /// <summary>
        /// Thuộc tính khu vực
        /// </summary>
        public UArea AreaEditor
        {
            get
            {
                return uArea;
            }
        }
        /// <summary>
        /// Mã phòng
        /// </summary>
        public int? RoomID
        {
            get
            {
                return lookupRoomID.EditValueInt32;
            }
            set
            {
                lookupRoomID.EditValue = value;
                // Runs the validation logic so that the area follows a room set in code.
                lookupRoomID_Validated(null, null);
            }
        }

        /// <summary>
        /// Thuộc tính tên phòng trong lookupRoom
        /// </summary>
        public string RoomName
        {
            get
            {
                return lookupRoomID.Text;
            }
        }

        #endregion

        #region ---------------- Init and Refresh combobox ---------------

        /// <summary>
        /// Khởi tạo ban đầu
        /// </summary>
        public void InitData()
        {
            uArea.InitData();
            SIM_RoomService.InitLookUpEdit(lookupRoomID);
        }

        /// <summary>
        /// Khởi tạo lại dữ liệu của các control chứa dữ liệu
        /// </summary>
        public void RefrehData()
        {
            uArea.RefrehData();
            SIM_RoomService.HaveNewData = true;
            // The flag makes the room service load fresh data before the lookup is initialised
            // again.
            SIM_RoomService.InitLookUpEdit(lookupRoomID);

        }
        #endregion

        #region --------------------- Methods Functions ---------------------
        /// <summary>
        /// Reset dữ liệu của một điều khiển
        /// </summary>
        public void Reset()
        {
            lookupRoomID.EditValue = null;
            uArea.Reset();
        }

        /// <summary>
        /// Kiểm tra có lỗi dữ liệu không
        /// </summary>
        /// <returns>Kết quả kiểm tra</returns>
        public bool IsValidData()
        {
            //Nếu lỗi dữ liệu khu vực
            if (!uArea.IsValidData()) return false;
            //Nếu chưa chọn phòng
            if (lookupRoomID.EditValue == null)
            {
                // Reached only after the area checks pass, so area errors are reported first.
                MessageManager.Warning("Bạn phải chọn phòng học!");
                lookupRoomID.Focus();
                return false;
            }

            return true;
        }
        #endregion

        #region ------------------- Event Process -----------------------
        /// <summary>
        /// Xử lý sự kiện xóa dữ liệu, nhấn F5
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void control_Key_Down(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F12) Reset();
            else if (e.KeyCode == Keys.F5) RefrehData();
        }

        private void uArea_EditValueChanged(object sender, EventArgs arg)
        {
            // "1 = 1" lets each optional clause start with "and". For example, office 2 and area 5
            // give "1 = 1  and OfficeID = '2' and AreaID = '5'".
            string strFilter = "1 = 1 ";
            if (uArea.OfficeEditValueInt32.HasValue)
            {
                // The number is written as a quoted string, so the DataTable compares it after
                // conversion to the column's type.
                strFilter += " and OfficeID = '" + uArea.OfficeEditValueInt32.ToString() + "'";
            }

            if (uArea.AreaEditValueInt32.HasValue)
            {
                strFilter += " and AreaID = '" + uArea.AreaEditValueInt32.ToString() + "'";
            }

            lookupRoomID.RowFilter = strFilter;
        }

        private void lookupRoomID_EditValueChanged(object sender, EventArgs arg)
        {
            if (EditValueChanged != null) EditValueChanged(sender, arg);
        }

        private void lookupRoomID_Validated(object sender, EventArgs e)
        {
            //Lay thong tin ioc tu data
            try
            {
                if (lookupRoomID.EditValueText != "")
                {
                    // Finds the chosen room's row so that its area can be copied into the area
                    // editor.
                    DataRow[] arrDR = SIM_RoomService.Table.Select("RoomID = '" + (lookupRoomID.EditValueText ?? "").Replace("'", "''") + "'");
                    // Convert.ToInt32 throws on a DBNull area. The catch below swallows that, and
                    // the area is left unchanged.
                    if (arrDR != null && arrDR.Length > 0) uArea.AreaEditValue = Convert.ToInt32(arrDR[0]["AreaID"]);
                }
            }
            catch
            {
            }
        }
        #endregion
        public delegate void EditValueChangedDelegate(object sender, EventArgs arg);
        public event EditValueChangedDelegate EditValueChanged;
    }
}
