/*
 * A WinForms user control that wraps one ULookUpEdit and lists nine special-type codes, 1 to 9,
 * each with a text label, after a blank row. The list is built once from two parallel arrays into
 * a static DataTable, then bound to the lookup by InitData, which the Load handler calls. The
 * properties forward the editor position, read-only state and value to the inner lookup.
 * IsValidData rejects an empty choice or 0, and the inner value-change event is passed on through
 * EditValueChanged.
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
    /// Description: Control chọn đặc trưng môn
    /// </summary>
    public partial class USubjectSpecialType : XtraUserControl
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public USubjectSpecialType()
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
                // Reads the inner lookup's EditValueInt32 conversion. A null assignment clears the
                // choice as Reset does.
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
                // Stores the raw string as the lookup value without converting it to an int.
                lookupValue.EditValue = value;
            }
        }
        /// <summary>
        /// Shared by all instances: the first InitData call fills it, and later controls reuse the
        /// same table object.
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
                dtbData.Columns.Add("SpecialType", typeof(int));
                dtbData.Columns.Add("SpecialTypeText", typeof(string));
                // The two arrays are parallel: index i pairs values[i] with texts[i]. For example,
                // i = 0 gives code 1 with the first text. Both arrays have nine entries.
                int[] values = new int[] { 1, 2, 3, 4, 5, 6, 7, 8, 9 };
                string[] texts = new string[] {
                    "Bình thường",
                    "Tốt nghiệp LT",
                    "Tốt nghiệp TH",
                    "CT tốt nghiệp",
                    "Tốt nghiệp văn hoá",
                    "GD thể chất",
                    "GD quốc phòng",
                    "Văn hoá",
                    "Chính trị"
                };

               
                // Added before the loop with no values assigned, so the first list entry is DBNull
                // in both columns.
                newRow = dtbData.NewRow();
                dtbData.Rows.Add(newRow);
                for (int i = 0; i < values.Length; i++)
                {
                    newRow = dtbData.NewRow();
                    newRow["SpecialType"] = values[i];
                    newRow["SpecialTypeText"] = texts[i];
                    dtbData.Rows.Add(newRow);

                    newRow = dtbData.NewRow();
                }
                #endregion
            }
            // This runs on every call, so a repeated InitData rebinds the shared table. Codes come
            // from SpecialType and labels from SpecialTypeText.
            lookupValue.InitData(dtbData, "--Chọn đặc trưng môn--", "SpecialType", "SpecialTypeText", new string[] { "SpecialTypeText", "Đặc trưng môn" });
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
            // Null, empty text or 0 means no choice. On failure it warns, focuses the lookup and
            // returns false.
            if (lookupValue.EditValue == null || lookupValue.EditValue.ToString() == "" || lookupValue.EditValue.ToString() == "0")
            {
                // The designer's initial value 0 lands here, and so does the blank row, whose
                // DBNull value prints as empty text.
                Libs.MessageManager.Warning("Bạn phải chọn đặc trưng môn!");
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
           // Passes on the inner lookup's sender and arguments as received. Nothing is raised when
           // no handler is attached.
           if (EditValueChanged != null)
                EditValueChanged(sender, e);
        }

        /// <summary>
        /// Binds the list when the control first loads, so the host does not need to call InitData
        /// itself.
        /// </summary>
        private void USubjectSpecialType_Load(object sender, EventArgs e)
        {
            InitData();
        }

        #endregion
    }
}
