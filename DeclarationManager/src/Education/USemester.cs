using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
namespace DeclarationManager.Education
{
    /// <summary>
    /// Description: Control chọn học kỳ
    /// </summary>
    public partial class USemester : XtraUserControl
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public USemester()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Vị trí dữ liệu hiển thị trên Control
        /// </summary>
        public int EditorLeft
        {
            get 
            { 
                return lookupSemester.EditorLeft; 
            }
            set 
            { 
                lookupSemester.EditorLeft = value; 
            }
        }

        /// <summary>
        /// Thuộc tính chỉ cho phép chọn 
        /// </summary>
        public bool ReadOnly
        {
            get 
            {
                return lookupSemester.ReadOnly;
            }
            set 
            { 
                lookupSemester.ReadOnly = value;
            }
        }
        
        /// <summary>
        /// Giá trị 
        /// </summary>
        public object SemesterEditValue
        {
            get 
            {
                return lookupSemester.EditValue;
            }
            set 
            {
                lookupSemester.EditValue = value;
            }

        }

        /// <summary>
        /// Giá trị
        /// </summary>
        public int? SemesterEditValueInt32
        {
            // Read-only; set the value through SemesterEditValue.
            get 
            { 
                return lookupSemester.EditValueInt32;
            }
        }
        /// <summary>
        /// Khởi tạo dữ liệu
        /// </summary>
        public void InitData()
        {
            #region Dữ liệu

            // A new table is built on every call, so each InitData call rebinds the lookup to a
            // fresh copy.
            DataTable dtbData = new DataTable();
            dtbData.Columns.Add("Semester", typeof(int));
            // The first row leaves Semester as DBNull. This puts an entry with no semester ahead
            // of 1 and 2.
            DataRow newRow = dtbData.NewRow();
            newRow["Semester"] = DBNull.Value;
            dtbData.Rows.Add(newRow);
            newRow = dtbData.NewRow();
            newRow["Semester"] = 1;
            dtbData.Rows.Add(newRow);
            newRow = dtbData.NewRow();
            newRow["Semester"] = 2;
            dtbData.Rows.Add(newRow);
           
            #endregion

            // The key and display column are both "Semester", so the list shows the number itself.
            lookupSemester.InitData(dtbData, "--Chọn học kỳ--" , "Semester", "Semester", new string[] { "Semester", "Học kỳ" });
        }

        /// <summary>
        /// Reset dữ liệu
        /// </summary>
        public void Reset()
        {
            lookupSemester.EditValue = null;
        }

        /// <summary>
        /// Kiểm tra dữ liệu hợp lệ
        /// </summary>
        public bool IsValidData()
        {
            // Null or DBNull counts as no choice here. On failure it warns, moves focus to the lookup
            // and returns false.
            if (lookupSemester.EditValue == null || lookupSemester.EditValue == DBNull.Value)
            {
                Libs.MessageManager.Warning("Bạn phải chọn học kỳ!");
                lookupSemester.Focus();
                return false;
            }
            else
            {
                return true;
            }
        }

        #region APIs
        
        /// <summary>
        /// Event Value Changed
        /// </summary>
        public delegate void EditValueChangedDelegate(object sender, System.EventArgs arg);
        public event EditValueChangedDelegate EditValueChanged;
        #endregion

        #region Events

        /// <summary>
        /// Sự kiện EditValueChanged
        /// </summary>
        private void lookup_EditValueChanged(object sender, EventArgs e)
        {
            // Sender and args are passed on as received from the inner lookup, not replaced with
            // this control. Nothing is raised when no handler is attached.
            if (EditValueChanged != null)
                EditValueChanged(sender, e);
        }

        #endregion
    }
}
