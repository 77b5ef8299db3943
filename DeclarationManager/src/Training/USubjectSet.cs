/*
 * A WinForms user control that wraps a single ULookUpEdit and offers a fixed list of subject-set
 * codes 0 to 5, each with a text label, after one blank row. The list is built once into a static
 * DataTable and then bound to the lookup by InitData, which the Load handler calls. The properties
 * pass the editor position, read-only state and value through to the inner lookup. IsValidData
 * checks that a choice exists, and the lookup's value change is relayed through this control's own
 * EditValueChanged event.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
namespace DeclarationManager.Training
{
    /// <summary>
    /// Description: Control chọn khối môn
    /// </summary>
    public partial class USubjectSet : XtraUserControl
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public USubjectSet()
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
                return lookupValue.EditorLeft; 
            }
            set 
            { 
                lookupValue.EditorLeft = value; 
            }
        }

        /// <summary>
        /// Thuộc tính chỉ cho phép chọn 
        /// </summary>
        public bool ReadOnly
        {
            get 
            { 
                return lookupValue.ReadOnly; 
            }
            set 
            {
                lookupValue.ReadOnly = value; 
            }
        }
        
        /// <summary>
        /// Giá trị 
        /// </summary>
        public int? EditValue
        {
            get 
            { 
                // Reads the inner lookup's EditValueInt32 conversion. Setting null boxes to a null
                // reference, which has the same effect as Reset.
                return lookupValue.EditValueInt32;
            }
            set 
            {
                lookupValue.EditValue = value;
            }
        }     

        /// <summary>
        /// Giá trị
        /// </summary>
        public string EditValueString
        {
            get 
            { 
                return lookupValue.EditValueString;
            }
            set 
            {
                // The string itself is stored as the lookup value and is not converted to an int.
                lookupValue.EditValue = value;
            }
        }
        /// <summary>
        /// Static, so the table is built on the first InitData call in the process, and every later
        /// instance binds the same DataTable object.
        /// </summary>
        private static DataTable dtbData = null;
        /// <summary>
        /// Khởi tạo dữ liệu
        /// </summary>
        public void InitData()
        {
            DataRow newRow;
            if (dtbData == null)
            {
                #region Dữ liệu

                dtbData = new DataTable();
                dtbData.Columns.Add("SubjectSet", typeof(int));
                dtbData.Columns.Add("SubjectSetText", typeof(string));

                // A new row with nothing assigned holds DBNull in both columns, so the list opens
                // with an empty entry.
                newRow = dtbData.NewRow();
                dtbData.Rows.Add(newRow);
                newRow = dtbData.NewRow();
                newRow["SubjectSet"] = 0;
                newRow["SubjectSetText"] = "Môn chung";

                dtbData.Rows.Add(newRow);
                newRow = dtbData.NewRow();
                newRow = dtbData.NewRow();
                newRow["SubjectSet"] = 1;
                newRow["SubjectSetText"] = "Kỹ thuật";

                dtbData.Rows.Add(newRow);
                newRow = dtbData.NewRow();
                newRow["SubjectSet"] = 2;
                newRow["SubjectSetText"] = "Kinh tế";
                dtbData.Rows.Add(newRow);
               
                newRow = dtbData.NewRow();
                newRow["SubjectSet"] = 3;
                newRow["SubjectSetText"] = "Cơ sở ngành";
                dtbData.Rows.Add(newRow);

                newRow = dtbData.NewRow();
                newRow["SubjectSet"] = 4;
                newRow["SubjectSetText"] = "Chuyên ngành";
                dtbData.Rows.Add(newRow);

                newRow = dtbData.NewRow();
                newRow["SubjectSet"] = 5;
                newRow["SubjectSetText"] = "Thực tập";
                dtbData.Rows.Add(newRow);
                #endregion
            }
            // This runs on every call, not only when the table is first built, so a repeated
            // InitData rebinds the same shared table. Codes come from SubjectSet and labels from
            // SubjectSetText.
            lookupValue.InitData(dtbData, "--Chọn khối môn--", "SubjectSet", "SubjectSetText", new string[] { "SubjectSetText", "Khối môn" });
        }

        /// <summary>
        /// Reset dữ liệu
        /// </summary>
        public void Reset()
        {
            lookupValue.EditValue = null;
        }

        /// <summary>
        /// Kiểm tra dữ liệu hợp lệ
        /// </summary>
        public bool IsValidData()
        {
            // DBNull.Value.ToString() returns an empty string, so picking the blank row fails here
            // too. Code 0, which is also the designer's initial value, passes.
            if (lookupValue.EditValue == null || lookupValue.EditValue.ToString() == "")
            {
                Libs.MessageManager.Warning("Bạn phải chọn khối môn!");
                lookupValue.Focus();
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
           // Relays the inner event with the sender and arguments it received, unchanged. Nothing
           // is raised when no handler is attached.
           if (EditValueChanged != null)
                EditValueChanged(sender, e);
        }

        /// <summary>
        /// Binding happens on Load, so the list is filled the first time the control is shown
        /// without the host calling InitData.
        /// </summary>
        private void USubjectSet_Load(object sender, EventArgs e)
        {
            InitData();
        }

        #endregion
    }
}
