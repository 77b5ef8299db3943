/*
 * A composite editor that pairs a subject picker and a year/semester picker with an exam-schema
 * lookup. Changes in either picker rebuild the lookup's row filter from whichever values are set,
 * combined with an outer filter. Validating the lookup loads the chosen schema record and copies
 * its subject, year and semester back into the pickers. Picker changes and lookup edits are both
 * forwarded to subscribers of EditValueChanged, and F12 or F5 on a child resets or refreshes
 * everything.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Libs;


namespace ExamManager.Declaration.ExamSchema
{
    public partial class UExamSchema : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Signature shared by the public EditValueChanged event and the handlers that forward
        /// child editor changes.
        /// </summary>
        public delegate void EditValueChangedDelegate(object sender, EventArgs arg);

        private string strSubjectGroupFilter = "";
        private string strSubjectFilter = "";
        /// <summary>
        /// Backing delegate for EditValueChanged; it is null when nobody subscribes, so each raise
        /// site checks it first.
        /// </summary>
        private EditValueChangedDelegate EditValueChangedMethod = null;


        public UExamSchema()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The setter also overwrites SubjectFilter's backing value with the same string, so
        /// uSubject_EditValueChanged later combines this value with the picker conditions.
        /// </summary>
        public string SubjectGroupFilter
        {
            get { return this.strSubjectGroupFilter; }
            set
            {
                this.strSubjectGroupFilter = value;
                this.strSubjectFilter = value;

                this.uSubject.SubjectGroupFilter = this.strSubjectGroupFilter;
                this.lookupExamSchemaID.RowFilter = this.strSubjectFilter;
            }
        }

        /// <summary>
        /// Outer filter that uSubject_EditValueChanged combines with the picker conditions; it is
        /// also handed to the subject picker.
        /// </summary>
        public string SubjectFilter
        {
            get { return this.strSubjectFilter; }
            set
            {
                this.strSubjectFilter = value;

                this.uSubject.SubjectFilter = this.strSubjectFilter;
                this.lookupExamSchemaID.RowFilter = this.strSubjectFilter;
            }
        }

        public event EditValueChangedDelegate EditValueChanged
        {
            add
            {
                // Lock-free add: if another thread swapped EditValueChangedMethod between the read and
                // CompareExchange, the returned value differs from a and the combine is retried on the
                // newer list.
                EditValueChangedDelegate tmp = EditValueChangedMethod;
                EditValueChangedDelegate a;
                do
                {
                    a = tmp;
                    EditValueChangedDelegate b = (EditValueChangedDelegate)System.Delegate.Combine(a, value);
                    tmp = System.Threading.Interlocked.CompareExchange(ref EditValueChangedMethod, b, a);
                }
                while ((object)tmp != (object)a);
            }
            // Same compare-and-swap loop as add, using Delegate.Remove; removing a handler that
            // was never added leaves the list unchanged.
            remove
            {
                EditValueChangedDelegate tmp = EditValueChangedMethod;
                EditValueChangedDelegate a;
                do
                {
                    a = tmp;
                    EditValueChangedDelegate b = (EditValueChangedDelegate)System.Delegate.Remove(a, value);
                    tmp = System.Threading.Interlocked.CompareExchange(ref EditValueChangedMethod, b, a);
                }
                while ((object)tmp != (object)a);
            }
        }

        public int EditorLeft
        {
            get { return this.lookupExamSchemaID.EditorLeft; }
            // The chained assignment keeps all three editors' label widths aligned, while the
            // getter reads only the lookup.
            set { this.lookupExamSchemaID.EditorLeft = this.uSubject.EditorLeft = this.uYearSemester.EditorLeft = value; }
        }

        public bool ReadOnly
        {
            get { return this.lookupExamSchemaID.ReadOnly; }
            set { this.lookupExamSchemaID.ReadOnly = this.uSubject.ReadOnly = this.uYearSemester.ReadOnly = value; }
        }

        public USubject SubjectEditor
        {
            get { return this.uSubject; }
        }

        /// <summary>
        /// The setter calls the validated handler directly, so the pickers follow a schema assigned
        /// in code without any focus change.
        /// </summary>
        public long? ExamSchemaID
        {
            get { return this.lookupExamSchemaID.EditValueInt64; }
            set
            {
                this.lookupExamSchemaID.EditValue = value;
                lookupExamSchemaID_Validated(null, null);
            }
        }

        public string ExamSchemaName
        {
            get { return this.lookupExamSchemaID.Text; }
        }

        /// <summary>
        /// Only tests whether the lookup's DataSource is non-null.
        /// </summary>
        public bool IsInit
        {
            get { return (this.lookupExamSchemaID.DataSource != null); }
        }

        public void InitData()
        {
            this.uSubject.InitData();
            this.uYearSemester.InitData(true);
            ExamService.EXM_ExamSchemaService.InitLookUpEdit(this.lookupExamSchemaID);
        }


        /// <summary>
        /// Flags the schema service as having new data, then reruns the filter rebuild with null
        /// arguments, which also raises EditValueChanged with nulls.
        /// </summary>
        public void RefrehData()
        {
            this.uSubject.RefrehData();
            this.uYearSemester.RefrehData();

            ExamService.EXM_ExamSchemaService.HaveNewData = true;

            uSubject_EditValueChanged(null, null);
        }

        public void Reset()
        {
            this.lookupExamSchemaID.EditValue = null;
            this.uSubject.Reset();
            this.uYearSemester.Reset();
        }

        /// <summary>
        /// The child pickers are checked first and short-circuit, so their own checks run before
        /// the schema warning.
        /// </summary>
        public bool IsValidData()
        {
            if (!(this.uSubject.IsValidData() && this.uYearSemester.IsValidData())) return false;

            if (this.lookupExamSchemaID.EditValue == null)
            {
                MessageManager.Warning("Bạn phải chọn ngân hàng câu hỏi!");
                this.lookupExamSchemaID.Focus();
                return false;
            }

            return true;
        }

        private void control_Key_Down(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F12)
            {
                Reset();
            }
            else if (e.KeyCode == Keys.F5)
            {
                RefrehData();
            }
        }

        /// <summary>
        /// Shared handler for both the subject picker and the year/semester picker.
        /// </summary>
        private void uSubject_EditValueChanged(object sender, System.EventArgs arg)
        {
            // Each set value appends " and Field = 'value'"; SubjectID 7 plus Semester 2 gives "
            // and SubjectID = '7' and Semester = '2'", which Substring(4) trims to " SubjectID =
            // '7' and Semester = '2'".
            string str = "";

            if (this.uSubject.SubjectGroupEditor.ScienceEditValue != null)
            {
                str += " and ScienceID = '" + this.uSubject.SubjectGroupEditor.ScienceEditValue + "'";
            }

            if (this.uSubject.SubjectGroupEditor.SubjectGroupEditValue != null)
            {
                str += " and SubjectGroupID = '" + this.uSubject.SubjectGroupEditor.SubjectGroupEditValue + "'";
            }

            if (this.uSubject.SubjectID != null)
            {
                str += " and SubjectID = '" + this.uSubject.SubjectID + "'";
            }

            if (this.uYearSemester.YearIDEditValue != null)
            {
                str += " and YearID = '" + this.uYearSemester.YearIDEditValue + "'";
            }

            if (this.uYearSemester.SemesterEditValue != null)
            {
                str += " and Semester = '" + this.uYearSemester.SemesterEditValue + "'";
            }

            // With no picker values, the current selection is cleared and only the outer filter
            // applies.
            if (str == "")
            {
                this.lookupExamSchemaID.EditValue = null;
                str = this.strSubjectFilter;
            }
            else
            {
                str = str.Substring(4);

                // For example, with an outer filter of "Active = 1" the result becomes "(
                // SubjectID = '7') and (Active = 1)".
                if (this.strSubjectFilter != "")
                {
                    str = "(" + str + ") and (" + this.strSubjectFilter + ")";                    
                }
            }

            this.lookupExamSchemaID.RowFilter = str;

            // Raised only after the row filter is applied, so subscribers see the narrowed lookup.
            if (EditValueChangedMethod != null) EditValueChangedMethod(sender, arg);
        }

        private void lookupExamSchemaID_EditValueChanged(object sender, System.EventArgs arg)
        {
            if (EditValueChangedMethod != null) EditValueChangedMethod(sender, arg);
        }

        /// <summary>
        /// Works in the opposite direction to the filter rebuild: it fills the pickers from the
        /// selected schema record. Any exception is swallowed silently.
        /// </summary>
        private void lookupExamSchemaID_Validated(object sender, EventArgs e)
        {
            try
            {
                // Nothing is loaded when the lookup text is empty.
                if (this.lookupExamSchemaID.EditValueText != "")
                {
                    ExamObject.EXM_ExamSchema objData = new ExamObject.EXM_ExamSchema();
                    objData.ExamSchemaID = this.lookupExamSchemaID.EditValueInt64;

                    // The pickers are updated only when Get reports that the record was found.
                    if (objData.Get())
                    {
                        this.uSubject.SubjectID = objData.SubjectID;
                        this.uYearSemester.YearIDEditValue = objData.YearID;
                        this.uYearSemester.SemesterEditValue = objData.Semester;
                    }
                }
            }
            catch
            {
            }
        }
    }
}
