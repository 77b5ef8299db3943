/*
 * Wraps a lookup editor as a picker for teacher status and fills it on Load from a fixed in-memory
 * table of status ids 1 to 4, with a blank row at the top. The properties pass straight through to
 * the inner editor. Its value-change event is re-raised to subscribers with the inner editor as
 * the sender.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Libs;

namespace DeclarationManager.Training
{
    public partial class UTeacherStatus : DevExpress.XtraEditors.XtraUserControl
    {
        #region DataMembers

        #endregion

        #region Constructors
        
        public UTeacherStatus()
        {
            InitializeComponent();
        }

        #endregion

        #region Properties
        public int EditorLeft
        {
            get { return lookupStatus.EditorLeft; }
            set { lookupStatus.EditorLeft = value; }
        }

        public bool ReadOnly
        {
            get { return lookupStatus.ReadOnly; }
            set { lookupStatus.ReadOnly = value; }
        }

        public object EditValue
        {
            get { return lookupStatus.EditValue; }
            set { lookupStatus.EditValue = value; }
        }

        public int? EditValueInt32
        {
            get { return lookupStatus.EditValueInt32; }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Khởi tạo dữ liệu.
        /// </summary>
        public void InitData()
        {
            // Builds an int StatusID column and a string Status column, whose names are the ones
            // passed to the editor's InitData below.
            DataTable dtb = new DataTable();

            dtb.Columns.Add("StatusID", typeof(int));
            dtb.Columns.Add("Status", typeof(string));

            // This row is added with both columns DBNull and gives an empty first entry in the
            // list.
            DataRow rTale = dtb.NewRow();
            dtb.Rows.Add(rTale);

            rTale = dtb.NewRow();
            rTale["StatusID"] = 1;
            rTale["Status"] = "Đang dạy";
            dtb.Rows.Add(rTale);

            // NewRow only creates a detached row, so rows that never reach Rows.Add do not appear;
            // the table ends up with the blank row and ids 1 to 4.
            rTale = dtb.NewRow();           

            rTale = dtb.NewRow();
            rTale["StatusID"] = 2;
            rTale["Status"] = "Đã chuyển không còn dạy";
            dtb.Rows.Add(rTale);

            rTale = dtb.NewRow();

            rTale = dtb.NewRow();
            rTale["StatusID"] = 3;
            rTale["Status"] = "Nghỉ hưu";
            dtb.Rows.Add(rTale);

            rTale = dtb.NewRow();

            rTale = dtb.NewRow();
            rTale["StatusID"] = 4;
            rTale["Status"] = "Nghỉ dạy";
            dtb.Rows.Add(rTale);
            rTale = dtb.NewRow();
          


            lookupStatus.InitData(dtb, "--Chọn--", "StatusID", "Status", "Status", "Trạng thái");
        }

        /// <summary>
        /// Kiểm tra các dữ liệu nhập có hợp lệ hay không?
        /// </summary>
        /// <returns>true nếu hợp lệ.false nếu không hợp lệ</returns>
        public bool IsValidData()
        {
            // Null and empty-text values both count as no selection; a DBNull value also prints as
            // empty and is rejected.
            if (lookupStatus.EditValue == null || lookupStatus.EditValue.ToString()=="")
            {
                MessageManager.Warning("Bạn phải chọn trạng thái!");
                // Focus moves to the editor so the user lands on the field that needs a value.
                lookupStatus.Focus();
                return false;
            }
            return true;
        }
     

        /// <summary>
        /// Reset data
        /// </summary>
        public void Reset()
        {
            // A null value fails IsValidData until a status is chosen again.
            lookupStatus.EditValue = null;
        }
        #endregion

        #region Events
        public event EditValueChangedDelegate EditValueChanged = null;
        public delegate void EditValueChangedDelegate(object sender, EventArgs arg);
        private void lookup_EditValueChanged(object sender, EventArgs e)
        {
            // The null check covers the case with no subscribers; the sender passed on is the
            // inner editor, not this control.
            if (EditValueChanged != null)
                EditValueChanged(sender, e);
        }
        #endregion

        private void UTeacherStatus_Load(object sender, EventArgs e)
        {
            // Runs on each Load, rebuilding the table, so the list stays empty until the control
            // loads unless InitData is called directly.
            InitData();                    
        }
    }
}
