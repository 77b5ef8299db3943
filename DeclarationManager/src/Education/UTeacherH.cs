/*
 * Combines a subject-group and science picker with a teacher lookup into one editor, and most
 * properties forward straight to one of those two child controls. Changing the subject group or
 * science narrows the teacher lookup through its RowFilter. Picking a teacher copies that
 * teacher's SubjectGroupID back into the picker and then raises this control's EditValueChanged.
 * InitData has to run before the lookups hold any rows.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Libs;
using Service;

namespace DeclarationManager.Education
{
    public partial class UTeacherH : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Raised only from the teacher lookup's change handler, passing that lookup's sender and
        /// arguments through; a change in the subject-group picker alone does not raise it.
        /// </summary>
        public event EditValueChangedDelegate EditValueChanged;
        public delegate void EditValueChangedDelegate(object sender, EventArgs arg);

        public UTeacherH()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Vị trí Combobox
        /// </summary>
        public int EditorLeft
        {
            set { uSubjectGroup.EditorLeft = value; }
            get { return uSubjectGroup.EditorLeft; }
        }

        /// <summary>
        /// Vị trí Combobox
        /// </summary>
        public int EditorLeft2
        {
            set { uSubjectGroup.EditorLeft2 = value; }
            get { return uSubjectGroup.EditorLeft2; }
        }

        /// <summary>
        /// Vị trí Combobox
        /// </summary>
        public int EditorLeft3
        {
            set { lookupTeacherID.EditorLeft = value; }
            get { return lookupTeacherID.EditorLeft; }
        }

        /// <summary>
        /// Vị trí nhãn
        /// </summary>
        public int LabelLeft2
        {
            set { uSubjectGroup.LabelLeft2 = value; }
            get { return uSubjectGroup.LabelLeft2; }
        }

        /// <summary>
        /// Vị trí nhãn
        /// </summary>
        public int LabelLeft3
        {
            set
            {
                // Moves the teacher lookup and stretches it to this control's right edge. For
                // example, a Width of 822 and a value of 523 give a width of 299, which matches
                // the designer layout. It uses the current Width, so set the control's size first.
                lookupTeacherID.Left = value;
                lookupTeacherID.Width = this.Width - value;
            }
            get { return lookupTeacherID.Left; }
        }

        /// <summary>
        /// Độ dài Combobox 1
        /// </summary>
        public int EditorWidth1
        {
            set { uSubjectGroup.EditorWidth1 = value; }
            get { return uSubjectGroup.EditorWidth1; }
        }

        /// <summary>
        /// Độ dài Combobox 2
        /// </summary>
        public int EditorWidth2
        {
            // The second combo's width is not stored anywhere; it is set by resizing the whole
            // picker and read back by subtraction. For example, Width 500, LabelLeft2 250 and
            // EditorLeft2 60 give 190.
            set { uSubjectGroup.Width = uSubjectGroup.LabelLeft2 + uSubjectGroup.EditorLeft2 + value; }
            get { return uSubjectGroup.Width - uSubjectGroup.LabelLeft2 - uSubjectGroup.EditorLeft2; }
        }

        /// <summary>
        /// Chỉ đọc
        /// </summary>
        public bool ReadOnly
        {
            // Setting applies to both child controls, but reading reports only the teacher
            // lookup's state.
            set { lookupTeacherID.ReadOnly = uSubjectGroup.ReadOnly = value; }
            get { return lookupTeacherID.ReadOnly; }
        }

        /// <summary>
        /// Giá trị combo SubjectGroup
        /// </summary>
        public string SubjectGroupEditValue
        {
            set { uSubjectGroup.SubjectGroupEditValue = value; }
            get { return uSubjectGroup.SubjectGroupEditValue; }
        }

        /// <summary>
        /// Giá trị combo Science
        /// </summary>
        public string ScienceEditValue
        {
            set { uSubjectGroup.ScienceEditValue = value; }
            get { return uSubjectGroup.ScienceEditValue; }
        }

        /// <summary>
        /// Giá trị combo Teacher
        /// </summary>
        public string TeacherIDEditValue
        {
            set { lookupTeacherID.EditValue = value; }
            get { return lookupTeacherID.EditValueString; }
        }

        public string TeacherName
        {
            get
            {
                // Returns the display text only while a teacher is selected, and an empty string
                // otherwise.
                return lookupTeacherID.EditValue != null ? lookupTeacherID.Text : "";
            }
        }

        public string ScienceName
        {
            get
            {
                return uSubjectGroup.ScienceName;
            }
        }

        public string SubjectGroupName
        {
            get
            {
                return uSubjectGroup.SubjectGroupName;
            }
        }

        /// <summary>
        /// Khởi gán dữ liệu
        /// </summary>
        public void InitData()
        {
            uSubjectGroup.InitData();
            SIM_TeacherService.InitLookUpEdit(lookupTeacherID);
        }

        /// <summary>
        /// Tải lại dữ liệu
        /// </summary>
        public void RefrehData()
        {
            // All three HaveNewData flags are set before InitData runs, so the calls inside it
            // already see them.
            SIM_ScienceService.HaveNewData = true;
            SIM_SubjectGroupService.HaveNewData = true;
            SIM_TeacherService.HaveNewData = true;
            this.InitData();
        }

        /// <summary>
        /// Gán giá trị mặc định
        /// </summary>
        public void Reset()
        {
            uSubjectGroup.Reset();
            lookupTeacherID.EditValue = null;
        }

        /// <summary>
        /// Kiểm tra dữ liệu hợp lệ
        /// </summary>
        public bool IsValidData()
        {
            // The subject group is checked first; if it fails, the teacher is not checked and no
            // teacher warning is shown.
            if (!uSubjectGroup.IsValidData())
                return false;

            // A missing teacher shows a warning, focuses the lookup and fails validation.
            if (lookupTeacherID.EditValue == null)
            {
                MessageManager.Warning("Bạn phải chọn giảng viên!");
                lookupTeacherID.Focus();
                return false;
            }

            return true;
        }

        private void uSubjectGroup_EditValueChanged(object sender, EventArgs arg)
        {
            // Single quotes are doubled for the filter expression. When both values are set, the
            // SubjectGroupID clause replaces the ScienceID one, and when neither is set the filter
            // stays empty.
            string filter = "";
            if (uSubjectGroup.ScienceEditValue != null)
                filter = "and ScienceID = '" + uSubjectGroup.ScienceEditValue.ToString().Replace("'", "''") + "'";
            if (uSubjectGroup.SubjectGroupEditValue != null)
                filter = "and SubjectGroupID = '" + uSubjectGroup.SubjectGroupEditValue.ToString().Replace("'", "''") + "'";
            // Strips the leading "and ", so "and ScienceID = 'X'" becomes "ScienceID = 'X'".
            if (filter != "") filter = filter.Substring(4);

            lookupTeacherID.RowFilter = filter;
        }

        private void lookupTeacherID_EditValueChanged(object sender, EventArgs arg)
        {
            if (lookupTeacherID.EditValue != null)
            {
                // Finds the chosen teacher's row in the service's table with the ID quote-escaped.
                // When a row matches, the first row's SubjectGroupID is copied into the picker;
                // when none matches, the picker is left alone.
                DataRow[] drArray = SIM_TeacherService.Table.Select("TeacherID = '" + lookupTeacherID.EditValue.ToString().Replace("'", "''") + "'");
                if (drArray != null && drArray.Length > 0)
                    uSubjectGroup.SubjectGroupEditValue = drArray[0]["SubjectGroupID"].ToString();
            }

            // Subscribers are notified only after the subject group has been synced to the chosen
            // teacher.
            if (EditValueChanged != null)
                EditValueChanged(sender, arg);
        }
    }
}
