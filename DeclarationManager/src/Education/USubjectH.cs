/*
 * A branch lookup and a subject lookup work as a pair. Picking a branch narrows the subject rows
 * to that branch through a row filter. Picking or assigning a subject finds its row in
 * SIM_SubjectService.Table and selects that row's BranchID in the branch lookup. InitData binds
 * both lookups and must run before values are set. The two stored filter strings are the shared
 * state that the branch handler merges into the subject filter. Changes in either editor reach
 * callers through the single EditValueChanged event.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Libs;
using SimsService;

namespace DeclarationManager.Education
{
    /// <summary>
    /// User control xem thông tin môn học (của ban)
    /// </summary>
    public partial class USubjectH : DevExpress.XtraEditors.XtraUserControl
    {
        #region ------------------------- Members --------------------------
        private bool bolIsTextMark = false;
        /// <summary>
        /// Extra row filters set by callers. Both start as "", so the subject filter follows the
        /// branch filter from the start.
        /// </summary>
        private string strBranchFilter = "";
        private string strSubjectFilter = "";
        private bool bolIsPostBack = false;
        #endregion

        #region ------------------------ Constructor -----------------------

        /// <summary>
        /// Constructor
        /// </summary>
        public USubjectH()
        {
            InitializeComponent();
        }
        #endregion

        #region --------------------- Properties ---------------------------
        /// <summary>
        /// Có nhớ chọn hay không
        /// </summary>
        public bool IsTextMark
        {
            get
            {
                return bolIsTextMark;
            }
        }

        /// <summary>
        /// Độ rộng của ô điền đùng ban (EditorLeft)
        /// </summary>
        public int EditorLeft
        {
            get
            {
                return lookupBranchID.EditorLeft;
            }
            set
            {
                lookupBranchID.EditorLeft = value;
            }
        }

        /// <summary>
        /// Độ rộng của ô điền đùng môn học (EditorLeft)
        /// </summary>
        public int EditorLeft2
        {
            get
            {
                return lookupSubjectID.EditorLeft;
            }
            set
            {
                lookupSubjectID.EditorLeft = value;
            }
        }

        /// <summary>
        /// Xác định thuộc tính LabelLeft2. Thuoc tinh duoc add just 24/11/2012
        /// </summary>
        public int LabelLeft2
        {
            get
            {
                return lookupSubjectID.Left;
            }
            set
            {
                lookupSubjectID.Left = value;
                // Stretches the subject editor to the control's right edge. For example, with
                // Width 638 and value 338, the width becomes 638 - 338 = 300.
                lookupSubjectID.Width = this.Width - value;
            }
        }

        /// <summary>
        /// Độ rộng của ô điền đùng ban (EditorLeft)
        /// </summary>
        public int EditorWidth
        {
            get
            {
                return lookupBranchID.Width;
            }
            set
            {
                lookupBranchID.Width = value;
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
                lookupSubjectID.ReadOnly = lookupBranchID.ReadOnly = value;
            }
        }

        public string BranchID
        {
            get
            {
                return lookupBranchID.EditValueString;
            }
            set
            {
                // Unlike SubjectID, this only assigns the value and does no row lookup.
                lookupBranchID.EditValue = value;
            }
        }

        public string BranchName
        {
            get
            {
                return lookupBranchID.Text;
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
                // Runs the same branch sync as leaving the editor, so assigning a subject in code
                // also selects its branch.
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
                // Looks only at the subject editor's DataSource, so a bound branch lookup alone
                // does not count.
                return (lookupSubjectID.DataSource != null);
            }
        }

        public string BranchFilter
        {
            get { return strBranchFilter; }
            set 
            { 
                // The subject filter follows the branch filter until SubjectFilter gives it its own.
                if (strSubjectFilter == strBranchFilter) strSubjectFilter = value;
                // For example, from the start, setting BranchFilter to "A" also makes the subject
                // filter "A". After SubjectFilter is set to "B", setting BranchFilter to "C"
                // leaves it as "B".
                strBranchFilter = value; 
                lookupBranchID.RowFilter = strBranchFilter;
                // This replaces any subject filter built by lookupBranchID_EditValueChanged,
                // including its BranchID clause, until the branch value changes again.
                lookupSubjectID.RowFilter = strSubjectFilter;
            }
        }

        public string SubjectFilter
        {
            get { return strSubjectFilter; }
            set 
            { 
                strSubjectFilter = value;

                // Same replacement as in BranchFilter: the branch restriction is dropped until the
                // next branch change.
                lookupSubjectID.RowFilter = strSubjectFilter;
            }
        }
        #endregion

        #region ---------------- Init and Refresh combobox ---------------

        /// <summary>
        /// Khởi tạo ban đầu
        /// </summary>
        public void InitData()
        {
            SIM_BranchService.InitLookUpEdit(lookupBranchID);
            SIM_SubjectService.InitLookUpEdit(lookupSubjectID);
        }

        /// <summary>
        /// Khởi tạo lại dữ liệu của các control chứa dữ liệu
        /// </summary>
        public void RefrehData()
        {
            // The flags are raised before the InitLookUpEdit calls below so that those calls see
            // them.
            SIM_BranchService.HaveNewData = true;
            SIM_SubjectService.HaveNewData = true;
            SIM_BranchService.InitLookUpEdit(lookupBranchID);
            SIM_SubjectService.InitLookUpEdit(lookupSubjectID);
        }
        #endregion

        #region --------------------- Methods Functions ---------------------
        /// <summary>
        /// Reset dữ liệu của một điều khiển
        /// </summary>
        public void Reset()
        {
            // Clears the branch before the subject, matching the branch handler, which also clears
            // the subject when the branch becomes null.
            lookupBranchID.EditValue = null;
            lookupSubjectID.EditValue = null;
        }

        /// <summary>
        /// Kiểm tra có lỗi dữ liệu không
        /// </summary>
        /// <returns>Kết quả kiểm tra</returns>
        public bool IsValidData()
        {
            //Nếu chưa chọn ban
            if (lookupBranchID.EditValue == null)
            {
                // Checks run in editor order. Only the first empty editor is reported and focused,
                // and the method returns false.
                MessageManager.Warning("Bạn phải chọn nghề!");
                lookupBranchID.Focus();
                return false;
            }
            //Nếu chưa chọn môn học
            if (lookupSubjectID.EditValue == null)
            {
                MessageManager.Warning("Bạn phải chọn môn học!");
                lookupSubjectID.Focus();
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
            // These keys are wired to both lookups and to the control itself, so they work
            // wherever focus sits.
            if (e.KeyCode == Keys.F12) Reset();
            else if (e.KeyCode == Keys.F5) RefrehData();
        }

        private void lookupBranchID_EditValueChanged(object sender, EventArgs arg)
        {
            if (lookupBranchID.EditValue == null)
            {
                // A subject from another branch can't stay selected once the branch is cleared.
                lookupSubjectID.EditValue = null; 
            }
            string strFilter = strSubjectFilter;
            if (strBranchFilter != "")
            { 
                if(strFilter != "")
                {
                    // For example, subject filter "S" and branch filter "B" give "(S) And (B)". If
                    // only one of them is non-empty, that one is used alone.
                    strFilter = "(" + strFilter + ") And (" +strBranchFilter + ")";
                }
                else strFilter = strBranchFilter;
            }
            
            // "1 = 1 " lets every later clause start with "and". With branch K1 the result is "1 =
            // 1  and ((S) And (B))  and BranchID = 'K1'".
            string strSubjectFilterTmp = "1 = 1 ";
            if (strFilter != null && strFilter != "") strSubjectFilterTmp += " and (" + strFilter + ") ";
            if (lookupBranchID.EditValue != null)
            {
                // Doubling single quotes keeps the branch value a literal inside the filter
                // expression.
                strSubjectFilterTmp += " and BranchID = '" + (lookupBranchID.EditValueString ?? "").Replace("'", "''") + "'";
            }
            lookupSubjectID.RowFilter = strSubjectFilterTmp;
            // Raised after the new filter is in place, so handlers see the narrowed subject list.
            if (EditValueChanged != null) EditValueChanged(sender, arg);
        }

        private void lookupSubjectID_EditValueChanged(object sender, EventArgs arg)
        {
            // The inner editor's sender is passed on unchanged, so handlers can tell which lookup
            // changed.
            if (EditValueChanged != null) EditValueChanged(sender, arg);
        }

        private void lookupSubjectID_Validated(object sender, EventArgs e)
        {
            //Lay thong tin ioc tu data
            try
            {
                if (lookupSubjectID.EditValueText != "")
                {
                    // Quotes are doubled so the subject code stays a literal inside the
                    // DataTable.Select expression.
                    DataRow[] arrDR = SIM_SubjectService.Table.Select("SubjectID = '" + (lookupSubjectID.EditValueText ?? "").Replace("'", "''") + "'");
                    // Only the first matching row is used. If nothing matches, the branch keeps
                    // its current value.
                    if (arrDR != null && arrDR.Length > 0) lookupBranchID.EditValue = arrDR[0]["BranchID"];
                }
            }
            catch
            { 
            }
        }
        #endregion
        /// <summary>
        /// Shared by both editors. Callers get one notification whichever of them changed.
        /// </summary>
        public delegate void EditValueChangedDelegate(object sender, EventArgs arg);
        public event EditValueChangedDelegate EditValueChanged;
    }
}
