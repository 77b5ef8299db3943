/*
 * A composite editor for picking one test schedule: subject and exam-date sub-editors, a
 * test-order combo and a date range narrow the rows that the schedule lookup offers. Each change
 * in a narrowing control rebuilds the lookup's row filter in FilterTestSchedule and then raises
 * this control's EditValueChanged. Validating a chosen schedule runs the other way: its row is
 * read from the shared service table and its exam date, subject, test order and lock flag are
 * written back into the editors while bolIsPostBack is set. IsInit reports whether the lookup has
 * a data source.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors;

using Libs;

namespace ExamManager.Declaration
{
    public partial class UTestSchedule : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// strSubjectFilter is ANDed onto every filter FilterTestSchedule builds, and it is used
        /// alone when no selection narrows the list.
        /// </summary>
        String strSubjectGroupFilter = "";
        String strSubjectFilter = "";

        /// <summary>
        /// bolIsLocked comes from the IsLocked column of the last validated schedule row;
        /// bolIsPostBack is true only while lookupTestScheduleID_Validated writes into the editors.
        /// </summary>
        bool bolIsLocked = false;
        bool bolIsPostBack = false;

        public bool IsTextMark
        {
            get
            {
                return uSubject.IsTextMark;
            }
        }

        public UTestSchedule()
        {
            InitializeComponent();
        }

        #region Filter

        public String SubjectGroupFilter
        {
            get { return strSubjectGroupFilter; }
            set
            {
                // The group filter also overwrites strSubjectFilter, so the schedule lookup is
                // filtered by the same expression until SubjectFilter is set on its own.
                strSubjectGroupFilter = value;
                strSubjectFilter = value;
                uSubject.SubjectGroupFilter = strSubjectGroupFilter;
                lookupTestScheduleID.RowFilter = strSubjectFilter;
            }
        }

        public String SubjectFilter
        {
            get { return strSubjectFilter; }
            set
            {
                strSubjectFilter = value;
                uSubject.SubjectFilter = strSubjectFilter;
                // This replaces the lookup's filter outright; the combined filter returns on the
                // next FilterTestSchedule call.
                lookupTestScheduleID.RowFilter = strSubjectFilter;
            }
        }

        #endregion

        #region Properties

        public bool IsLocked
        {
            get { return bolIsLocked; }
            set { bolIsLocked = value; }
        }

        public bool IsDateReadOnly
        {
            // Only the from-date flag is read, since the setter keeps both date editors equal.
            get { return dtmFromDate.ReadOnly; }
            set { dtmFromDate.ReadOnly = dtmToDate.ReadOnly = value; }
        }

        /// <summary>
        /// Đặt hoặc lấy tọa độ X của ô chứa giá trị
        /// </summary>
        public int EditorLeft
        {
            get { return lookupTestScheduleID.EditorLeft; }
            set
            {
                // The combo has no caption offset of its own, so it is moved and stretched by
                // hand: with a width of 300 and value 100 it sits at x=100 and is 200 wide.
                dtmFromDate.EditorLeft = dtmToDate.EditorLeft = lookupTestScheduleID.EditorLeft = uExamDate.EditorLeft = uSubject.EditorLeft = value;
                cbxTestOrder.Left = value;
                cbxTestOrder.Width = this.Width - value;
            }
        }

        public bool ReadOnly
        {
            get { return lookupTestScheduleID.ReadOnly; }
            // The date editors and test-order combo are not covered here; IsDateReadOnly handles
            // the dates.
            set { lookupTestScheduleID.ReadOnly = uExamDate.ReadOnly = uSubject.ReadOnly = value; }
        }

        public UExamDate ExamDateEditor
        {
            get { return uExamDate; }
        }

        public USubject SubjectEditor
        {
            get { return uSubject; }
        }

        public long? TestScheduleID
        {
            get { return lookupTestScheduleID.EditValueInt64; }
            set
            {
                lookupTestScheduleID.EditValue = value;
                // Running the validation handler at once copies the schedule's exam date, subject
                // and test order into the other editors and raises Validated with a null sender
                // and args.
                lookupTestScheduleID_Validated(null, null);
            }
        }

        public String TestScheduleName
        {
            get { return lookupTestScheduleID.Text; }
        }

        public DateTime? FromDate
        {
            get { return dtmFromDate.EditValueDate; }
            set { dtmFromDate.EditValue = value; }
        }

        public DateTime? ToDate
        {
            get { return dtmToDate.EditValueDate; }
            set { dtmToDate.EditValue = value; }
        }

        public Int32? TestOrder
        {
            get 
            {
                // Index 0 is the placeholder item and items 1 to 3 are the numbers, so the index
                // equals the test order: index 2 gives 2, index 0 gives null.
                return (cbxTestOrder.SelectedIndex > 0) ? (Int32?)cbxTestOrder.SelectedIndex : null; 
            }
            set
            {
                // The value is used directly as an index, so 1 selects the item "1" and null falls
                // back to the placeholder.
                if (value != null)
                    cbxTestOrder.SelectedIndex = (Int32)value;
                else
                    cbxTestOrder.SelectedIndex = 0;
            }
        }

        public bool IsInit
        {
            get { return (lookupTestScheduleID.DataSource != null); }
        }

        #endregion

        #region Methods

        public void InitData()
        {
            uExamDate.InitData();
            uSubject.InitData();

            SimsService.SIM_TestScheduleService.InitLookUpEdit(lookupTestScheduleID);
        }

        public void RefrehData()
        {
            uExamDate.RefrehData();
            uSubject.RefrehData();

            // The service's HaveNewData flag is set before the lookup is initialised again;
            // InitData does not set it.
            SimsService.SIM_TestScheduleService.HaveNewData = true;
            SimsService.SIM_TestScheduleService.InitLookUpEdit(lookupTestScheduleID);
        }

        public void Reset()
        {
            // The test-order combo is left as it is.
            lookupTestScheduleID.EditValue = null;
            dtmFromDate.EditValue = null;
            dtmToDate.EditValue = null;
            uExamDate.Reset();
            uSubject.Reset();
        }

        public bool IsValidData()
        {
            // Sub-editors are checked first and the first failure stops the chain, so only the
            // schedule check here shows its own warning and focus.
            if (!uExamDate.IsValidData())
                return false;

            if (!uSubject.IsValidData())
                return false;

            if (lookupTestScheduleID.EditValue == null)
            {
                MessageManager.Warning("Bạn phải ca thi!");
                lookupTestScheduleID.Focus();

                return false;
            }

            return true;
        }

        /// <summary>
        /// Each present value appends a clause that starts with " and ", and each missing one among
        /// the first seven clears the selected schedule. For example, year Y1 and semester 2 alone
        /// give " and YearID = 'Y1' and Semester = '2'", and the step below turns this into "
        /// YearID = 'Y1' and Semester = '2'".
        /// </summary>
        void FilterTestSchedule()
        {
            String strFilter = "";

            if (uExamDate.YearSemesterEditor.YearIDEditValue != null)
                strFilter += " and YearID = '" + uExamDate.YearSemesterEditor.YearIDEditValue + "'";
            else
                lookupTestScheduleID.EditValue = null;

            if (uExamDate.YearSemesterEditor.SemesterEditValue != null)
                strFilter += " and Semester = '" + uExamDate.YearSemesterEditor.SemesterEditValue + "'";
            else
                lookupTestScheduleID.EditValue = null;

            if (uExamDate.ExamDateID != null)
                strFilter += " and ExamDateID = " + uExamDate.ExamDateID;
            else
                lookupTestScheduleID.EditValue = null;

            if (uSubject.SubjectGroupEditor.ScienceEditValue != null)
                strFilter += " and ScienceID = '" + uSubject.SubjectGroupEditor.ScienceEditValue + "'";
            else
                lookupTestScheduleID.EditValue = null;

            if (uSubject.SubjectGroupEditor.SubjectGroupEditValue != null)
                strFilter += " and SubjectGroupID = '" + uSubject.SubjectGroupEditor.SubjectGroupEditValue + "'";
            else
                lookupTestScheduleID.EditValue = null;

            if (uSubject.SubjectID != null)
                strFilter += " and SubjectID = '" + uSubject.SubjectID + "'";
            else
                lookupTestScheduleID.EditValue = null;

            // The combo text is inserted unquoted, since the test order is compared as a number.
            if (cbxTestOrder.SelectedIndex > 0)
                strFilter += " and TestOrder = " + cbxTestOrder.Text;
            else
                lookupTestScheduleID.EditValue = null;

            // Dates are written as quoted yyyy/MM/dd text; an empty date widens the range but does
            // not clear the selection.
            if (dtmFromDate.EditValueDate != null)
                strFilter += " and Date >= '" + dtmFromDate.EditValueDate.Value.ToString("yyyy/MM/dd") + "'";

            if (dtmToDate.EditValueDate != null)
                strFilter += " and Date <= '" + dtmToDate.EditValueDate.Value.ToString("yyyy/MM/dd") + "'";

            if (strFilter != "")
            {
                // Substring(4) drops the leading " and"; an outside subject filter is then
                // bracketed beside it, e.g. "( YearID = 'Y1') and (F)".
                strFilter = strFilter.Substring(4);
                if (strSubjectFilter != "")
                    strFilter = "(" + strFilter + ") and (" + strSubjectFilter + ")";
            }
            else
                strFilter = strSubjectFilter;

            lookupTestScheduleID.RowFilter = strFilter;
        }

        #endregion



        #region Event Listener

        /// <summary>
        /// F12 clears and F5 reloads; this handler is attached to each sub-editor and to the
        /// control itself.
        /// </summary>
        void control_Key_Down(object sender, KeyEventArgs e)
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

        private void uExamDate_EditValueChanged(object sender, EventArgs arg)
        {
            // Skipped while bolIsPostBack is set, so values written during validation neither
            // rebuild the filter one by one nor reach subscribers. The handlers below follow the
            // same pattern.
            if (!bolIsPostBack)
            {
                FilterTestSchedule();
                if (editValueChangedHandler != null)
                    editValueChangedHandler(sender, arg);
            }
        }

        private void uSubject_EditValueChanged(object sender, EventArgs arg)
        {
            if (!bolIsPostBack)
            {
                FilterTestSchedule();
                if (editValueChangedHandler != null)
                    editValueChangedHandler(sender, arg);
            }
        }

        private void cbxTestOrder_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!bolIsPostBack)
            {
                FilterTestSchedule();
                if (editValueChangedHandler != null)
                    editValueChangedHandler(sender, e);
            }
        }

        private void dtmFromDate_EditValueChanged(object sender, EventArgs arg)
        {
            if (!bolIsPostBack)
            {
                FilterTestSchedule();
                if (editValueChangedHandler != null)
                    editValueChangedHandler(sender, arg);
            }
        }

        private void dtmToDate_EditValueChanged(object sender, EventArgs arg)
        {
            if (!bolIsPostBack)
            {
                FilterTestSchedule();
                if (editValueChangedHandler != null)
                    editValueChangedHandler(sender, arg);
            }
        }

        private void lookupTestScheduleID_EditValueChanged(object sender, EventArgs arg)
        {
            // There is no bolIsPostBack check here, so a selection that FilterTestSchedule clears
            // during validation is still reported.
            if (editValueChangedHandler != null)
                editValueChangedHandler(sender, arg);
        }

        private void lookupTestScheduleID_Validated(object sender, EventArgs e)
        {
            if (lookupTestScheduleID.EditValue != null)
            {
                // The schedule is found by ScheduleID in the service table and only the first
                // matching row is used; if there is no match, the editors stay as they are.
                DataRow[] arrRow = SimsService.SIM_TestScheduleService.Table.Select("ScheduleID = " + lookupTestScheduleID.EditValueString);
                if (arrRow.Length > 0)
                {
                    // The flag covers all four writes so that the filter is rebuilt once, below,
                    // with every new value in place.
                    bolIsPostBack = true;
                    uExamDate.ExamDateID = Convert.ToInt32(arrRow[0]["ExamDateID"]);
                    uSubject.SubjectID = arrRow[0]["SubjectID"].ToString();
                    cbxTestOrder.Text = arrRow[0]["TestOrder"].ToString();
                    bolIsLocked = Convert.ToBoolean(arrRow[0]["IsLocked"]);

                    FilterTestSchedule();
                    bolIsPostBack = false;
                }
            }

            // This is raised whether or not a schedule was found or selected.
            if (validatedHandler != null)
                validatedHandler(sender, e);
        }

        #endregion

        public delegate void EditValueChangedDelegate(object sender, EventArgs arg);
        /// <summary>
        /// The public accessors only forward to this private event, which the handlers above invoke
        /// after a null check.
        /// </summary>
        private event EditValueChangedDelegate editValueChangedHandler = null;
        public event EditValueChangedDelegate EditValueChanged
        {
            add
            {
                editValueChangedHandler += value;
            }
            remove
            {
                editValueChangedHandler -= value;
            }
        }

        public delegate void ValidatedChangedDelegate(object sender, EventArgs arg);
        private event ValidatedChangedDelegate validatedHandler = null;
        /// <summary>
        /// This hides the base Validated event, so subscribers are notified only from
        /// lookupTestScheduleID_Validated, which includes TestScheduleID assignments; code holding
        /// a base Control reference subscribes to the base event instead.
        /// </summary>
        public new event ValidatedChangedDelegate Validated
        {
            add
            {
                validatedHandler += value;
            }
            remove
            {
                validatedHandler -= value;
            }
        }
    }
}
