/*
 * Lets the user pick a source exam whose list is narrowed by the subject editor and the
 * year/semester editor. Per the designer wiring, a change in either child editor runs
 * uSubject_EditValueChanged, which rebuilds the exam lookup's row filter and then raises this
 * control's EditValueChanged. A change in the lookup raises EditValueChanged directly. F12 and F5
 * pressed in any child editor reset or refresh all three editors.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using ExamObject;
using ExamService;

namespace ExamManager.Declaration.SameExam
{
    public partial class UExam : DevExpress.XtraEditors.XtraUserControl
    {
        #region Controls
        /// <summary>
        /// Delegate thay đổi giá trị
        /// </summary>
        public delegate void EditValueChangedDelegate(Object sender, EventArgs arg);

        /// <summary>
        /// Funtions thay đổi giá trị
        /// </summary>
        public event EditValueChangedDelegate EditValueChanged = null;
        #endregion

        #region Properties
        /// <summary>
        /// Độ rộng của trường dữ liệu
        /// </summary>
        public int EditorLeft
        {
            get { return lookupExamID.EditorLeft; }
            set
            {
                // The same offset goes to all three child editors so their input boxes line up;
                // the getter reads only the lookup's value.
                lookupExamID.EditorLeft = value;
                uSubject.EditorLeft = uYearSemester.EditorLeft = uSubject.EditorLeft = value;
            }
        }

        /// <summary>
        /// Kiểm soát bộ đề là chỉ được đọc hay cho phép cập nhật
        /// </summary>
        public bool ReadOnly
        {
            get { return lookupExamID.ReadOnly; }
            set
            {
                // The chained assignment gives all three editors the same value, while the getter
                // reports only the lookup's state.
                lookupExamID.ReadOnly = uSubject.ReadOnly = uYearSemester.ReadOnly = value;
            }
        }
        /// <summary>
        /// Control nhóm môn
        /// </summary>
        public USubject SubjectEditor { get { return uSubject; } }

        /// <summary>
        /// Mã ngân hàng đề thi
        /// </summary>
        public Int64? ExamID
        {
            get { return lookupExamID.EditValueInt64; }
            set
            {
                // After the value is assigned, the Validated handler runs by hand, so a value set
                // in code takes the same path as one confirmed by the user.
                lookupExamID.EditValue = value;
                lookupExamID_Validated(null, null);
            }
        }
        /// <summary>
        /// Tên đề gốc
        /// </summary>
        public string ExamName { get { return lookupExamID.Text; } }

        /// <summary>
        /// Trả lại mã ngân hàng câu hỏi
        /// </summary>
        /// <returns></returns>
        public bool IsInit
        {
            get
            {
                // This only tests whether the lookup has a DataSource set; an empty source still
                // counts as initialised.
                return (lookupExamID.DataSource != null);
            }
        }
        #endregion

        #region Init data
        /// <summary>
        /// Nạp dữ liệu khi khởi động
        /// </summary>
        public void InitData()
        {
            uSubject.InitData();
            uYearSemester.InitData(true);
            EXM_ExamService.InitLookUpEdit(lookupExamID);
        }

        /// <summary>
        /// Nạp dữ liệu làm mới
        /// </summary>
        public void RefrehData()
        {
            uSubject.RefrehData();
            uYearSemester.RefrehData();
            // The service is flagged before the filter is rebuilt. The handler is called with null
            // sender and args, so subscribers to EditValueChanged receive nulls from a refresh.
            EXM_ExamService.HaveNewData = true;
            uSubject_EditValueChanged(null, null);
        }
        #endregion
        #region Methods
        /// <summary>
        /// Reset dũ liệu
        /// </summary>
        public void Reset()
        {
            lookupExamID.EditValue = null;
            uSubject.Reset();
            uYearSemester.Reset();
        }

        /// <summary>
        /// Kiểm tra dữ liệu hợp lệ
        /// </summary>
        /// <returns></returns>
        public bool IsValidData()
        {
            // Both child editors are checked first, and the lookup is examined only when both
            // pass.
            if (!uSubject.IsValidData()
                || !this.uYearSemester.IsValidData()
                ) return false;

            if (lookupExamID.EditValue == null)
            {
                Libs.MessageManager.Warning("Bạn phải chọn ngân hàng câu hỏi!");
                lookupExamID.Focus();
                return false;
            }

            return true;
        }
        #endregion

        #region Events
        private void control_Key_Down(object sender, KeyEventArgs e)
        {
            // The two key checks are independent, but a single key can match at most one of them.
            if (e.KeyCode == System.Windows.Forms.Keys.F12) this.Reset();
            if (e.KeyCode == System.Windows.Forms.Keys.F5) this.RefrehData();
        }

        private void uSubject_EditValueChanged(object sender, EventArgs arg)
        {
            // Each selected value adds " and Column = 'value'". For example, SubjectID 5 and
            // YearID 2 give " and SubjectID = '5' and YearID = '2'". Substring(4) then drops the
            // leading " and", which leaves " SubjectID = '5' and YearID = '2'".
            string filter = "";
            if (uSubject.SubjectGroupEditor.ScienceEditValue != null)
            {
                filter += " and ScienceID = '" + uSubject.SubjectGroupEditor.ScienceEditValue + "'";
            }
            if (uSubject.SubjectGroupEditor.SubjectGroupEditValue != null)
            {
                filter += " and SubjectGroupID = '" + uSubject.SubjectGroupEditor.SubjectGroupEditValue + "'";
            }
            if (uSubject.SubjectID != null)
            {
                filter += " and SubjectID = '" + uSubject.SubjectID + "'";
            }
            if (uYearSemester.YearIDEditValue != null)
            {
                filter += " and YearID = '" + uYearSemester.YearIDEditValue + "'";
            }
            if (uYearSemester.SemesterEditValue != null)
            {
                filter += " and Semester = '" + uYearSemester.SemesterEditValue + "'";
            }
            // When no criterion is set, the current exam choice is cleared and the subject
            // control's own SubjectFilter is used instead.
            if (filter == "")
            {
                lookupExamID.EditValue = null;
                filter = uSubject.SubjectFilter;
            }
            else
            {
                filter = filter.Substring(4);
            }

            lookupExamID.RowFilter = filter;

            // The original sender is passed on. It may be a child editor, or null when the call
            // comes from RefrehData.
            if (EditValueChanged != null)
                EditValueChanged(sender, arg);
        }

        private void lookupExamID_EditValueChanged(object sender, EventArgs arg)
        {
            if (EditValueChanged != null)
                EditValueChanged(sender, arg);
        }
        private void lookupExamID_Validated(object sender, EventArgs e)
        {
            try
            {
                EXM_Exam s;
                // A lookup is tried only when the editor shows text, and any exception it throws
                // is swallowed by the empty catch.
                if ((this.lookupExamID.EditValueText != ""))
                {
                    s = new EXM_Exam();
                    s.ExamID = this.lookupExamID.EditValueInt64;
                    if (s.Get())
                    {
                    }
                }
            }
            catch { }
        }
        #endregion
    }
}
