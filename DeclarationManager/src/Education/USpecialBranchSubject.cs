using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Control;
using Libs;
using SimsService;

namespace DeclarationManager.Education
{
    /// <summary>
    /// Môn học thuộc Ngành nghề chuyên ngành
    /// </summary>
    public partial class USpecialBranchSubject : DevExpress.XtraEditors.XtraUserControl
    {
        #region ------------------------- Members --------------------------
        private string strBranchFilter = "";
        private string strSubjectFilter = "";
        /// <summary>
        /// Set while the subject's branch is being filled in, so that the branch control's change
        /// does not run FilterSubject again and clear the subject that was just chosen.
        /// </summary>
        private bool bolIsPostBack = false;
        #endregion

        #region ------------------------ Constructor -----------------------

        /// <summary>
        /// Constructor
        /// </summary>
        public USpecialBranchSubject()
        {
            InitializeComponent();
        }
        #endregion

        #region --------------------- Properties ---------------------------
        public string BranchFilter
        {
            get 
            { 
                return strBranchFilter; 
            }
            set 
            {
                strBranchFilter = value;
                // Setting BranchFilter keeps the subject filter set through SubjectFilter.
                uSpecialBranch.BranchFilter = strBranchFilter;
                lookupSubjectID.RowFilter = strSubjectFilter;
            }
        }

        public string SubjectFilter
        {
            get 
            { 
                return strSubjectFilter; 
            }
            set 
            { 
                strSubjectFilter = value;
                lookupSubjectID.RowFilter = strSubjectFilter;
            }
        }

        /// <summary>
        /// Độ rộng của ô điền đùng điền chuyên ngành(EditorLeft)
        /// </summary>
        public int EditorLeft
        {
            get
            {
                return lookupSubjectID.EditorLeft;
            }
            set
            {
                lookupSubjectID.EditorLeft = uSpecialBranch.EditorLeft = value;
            }
        }

        /// <summary>
        /// Điều khiển được phép nhập hay không
        /// </summary>
        new public bool ReadOnly
        {
            get
            {
                return lookupSubjectID.ReadOnly;
            }
            set
            {
                lookupSubjectID.ReadOnly = uSpecialBranch.ReadOnly = value;
            }
        }

        public USpecialBranch SpecialBranchEditor
        {
            get
            {
                return uSpecialBranch;
            }
        }

        public string SubjectID
        {
            get
            {
                return lookupSubjectID.EditValueString;
            }
            set
            {
                lookupSubjectID.EditValue = value;
                // Runs the validation logic so the branch editor follows the subject given in
                // code. Validated is then raised with a null sender.
                lookupSubjectID_Validated(null,null);
            }
        }

        public string SubjectName
        {
            get
            {
                return lookupSubjectID.Text;                
            }
        }

        public Boolean IsInit
        { 
            get
            {
                return (lookupSubjectID.DataSource != null);
            }
        }
        #endregion

        #region ---------------- Init and Refresh combobox ---------------

        /// <summary>
        /// Khởi tạo ban đầu
        /// </summary>
        public void InitData()
        {
            uSpecialBranch.InitData();
            SIM_SubjectService.InitLookUpEdit(lookupSubjectID);
        }

        /// <summary>
        /// Khởi tạo lại dữ liệu của các control chứa dữ liệu
        /// </summary>
        public void RefrehData()
        {
            uSpecialBranch.RefrehData();
            SIM_SubjectService.HaveNewData = true;
            // Calls the handler directly so the subject list is filtered again after the reload.
            // The subject lookup here is only marked as having new data, not initialised again.
            uSpecialBranch_EditValueChanged(null,null);
        }
        #endregion

        #region --------------------- Methods Functions ---------------------
        /// <summary>
        /// Reset dữ liệu của một điều khiển
        /// </summary>
        public void Reset()
        {
            lookupSubjectID.EditValue = null;
            uSpecialBranch.Reset();
        }

        /// <summary>
        /// Kiểm tra có lỗi dữ liệu không
        /// </summary>
        /// <returns>Kết quả kiểm tra</returns>
        public bool IsValidData()
        {
            //Nếu lỗi dữ liệu của ngành nghề chuyên ngành
            if (!uSpecialBranch.IsValidData()) return false;

            //Nếu chưa chọn môn học
            if (lookupSubjectID.EditValue == null)
            {
                MessageManager.Warning("Bạn phải chọn môn học!");
                lookupSubjectID.Focus();
                return false;
            }

            return true;
        }

        private void FilterSubject()
        {
            // "1=1" lets every later clause start with "and". For example, with BranchFilter "X",
            // SubjectFilter "S" and branch B1 the result is "1=1  and (X)  and (S)  and BranchID = 'B1'".
            string strFilter = "1=1 ";
            if (strBranchFilter != null && strBranchFilter != "") strFilter += " and (" + strBranchFilter + ") ";
            if (strSubjectFilter != null && strSubjectFilter != "") strFilter += " and (" + strSubjectFilter + ") ";
            // With no branch chosen, the subject is cleared and the list is not limited to one
            // branch.
            if (uSpecialBranch.BranchEditValue != null)
            {
                // Single quotes are doubled so that an ID containing ' stays a literal in
                // DataTable filter syntax.
                strFilter += " and BranchID = '" + uSpecialBranch.BranchEditValue.Replace("'", "''") + "'";
            }
            else lookupSubjectID.EditValue = null;

            lookupSubjectID.RowFilter = strFilter;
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
            // F12 clears both the subject and the branch, and F5 reloads both from the services.
            if (e.KeyCode == Keys.F12) Reset();
            else if (e.KeyCode == Keys.F5) RefrehData();
        }

        private void uSpecialBranch_EditValueChanged(object sender, EventArgs arg)
        {
            // Skipped while lookupSubjectID_Validated is setting BranchID, so that pass does not
            // filter twice or raise EditValueChanged from here.
            if (bolIsPostBack) return;
            FilterSubject();
            if (EditValueChanged != null) EditValueChanged(sender, arg);
        }

        private void lookupSubjectID_EditValueChanged(object sender, EventArgs arg)
        {
            if (EditValueChanged != null) EditValueChanged(sender, arg);
        }

        private void lookupSubjectID_Validated(object sender, EventArgs e)
        {
            bolIsPostBack = true;
            //Lay thong tin ioc tu data
            try
            {
                if (lookupSubjectID.EditValueText != "")
                {

                    // Finds the chosen subject's row so that its BranchID can be copied into the
                    // branch editor.
                    DataRow[] arrDR = SIM_SubjectService.Table.Select("SubjectID = '" + (lookupSubjectID.EditValueText ?? "").Replace("'", "''") + "'");
                    if (arrDR != null && arrDR.Length > 0)
                    {
                        uSpecialBranch.BranchEditValue = arrDR[0]["BranchID"].ToString();
                        FilterSubject();
                    }
                }
            }
            catch
            {
            }
            // Reset after the try/catch, which swallows every error, so the flag is always cleared
            // and Validated is still raised even when the lookup fails.
            bolIsPostBack = false;
            if (Validated != null) Validated(sender, e);
        }
        #endregion
        public delegate void EditValueChangedDelegate(object sender, EventArgs arg);
        public event EditValueChangedDelegate EditValueChanged;

        public delegate void ValidatedDelegate(object sender, EventArgs arg);
        public new event ValidatedDelegate Validated;
    }
}
