/*
 * Edits one test schedule (SIM_TestSchedule) in a fixed dialog whose controls are built in code.
 * Callers take the shared form from Instance, set ClassReadOnly, call ShowEditForm to load a
 * stored schedule or to seed a new one, show the dialog and then read IsOk. ShowEditForm sets
 * objTestSchedule and dtmStartOfYear, fills every combo through Bind and picks a default date;
 * every later handler reads those two fields, so ShowEditForm must run before the dialog is shown.
 * Saving copies the controls back into the schedule, turns the date into week and day offsets from
 * the year's start, checks for clashes and then updates or adds the schedule.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DataAccess;
using Libs;
using SimsObject;

namespace ScheduleManager.TestScheduling
{
    /// <summary>
    /// The edit dialog of one test schedule, opened from Lịch thi chi tiết (frmTestScheduleOfClass)
    /// and Lịch thi tổng hợp (frmSummaryTestScheduleOfClass). No file of the part held it: written
    /// in its plainest form from what its callers set (ClassReadOnly, the ShowEditForm arguments:
    /// a schedule to edit, or the year, semester, week, day, class and test session of a new one)
    /// and read (IsOk, true once a schedule was saved).
    /// </summary>
    public class frmTestScheduleOfClassEdit : DevExpress.XtraEditors.XtraForm
    {
        private static frmTestScheduleOfClassEdit _instance;
        public static frmTestScheduleOfClassEdit Instance
        {
            get
            {
                // A form that was closed after Show is disposed, so the next read builds a new
                // one. Otherwise the same form and its controls are reused, which is why
                // ShowEditForm resets IsOk and every control.
                if (_instance == null || _instance.IsDisposed) _instance = new frmTestScheduleOfClassEdit();
                return _instance;
            }
        }

        private readonly TextBox txtClassID = new TextBox();
        private readonly ComboBox cboClassSubject = new ComboBox();
        private readonly DateTimePicker dtpDate = new DateTimePicker();
        private readonly ComboBox cboTestSession = new ComboBox();
        private readonly ComboBox cboTeacher1 = new ComboBox();
        private readonly ComboBox cboTeacher2 = new ComboBox();
        private readonly ComboBox cboRoom = new ComboBox();
        private readonly ComboBox cboRoom2 = new ComboBox();
        private readonly CheckBox chkIsPractice = new CheckBox();
        private readonly CheckBox chkSecondTime = new CheckBox();
        private readonly Control.DgButton btnSave = new Control.DgButton();
        private readonly Control.DgButton btnClose = new Control.DgButton();
        /// <summary>
        /// The schedule being edited. ShowEditForm replaces it on every call, and btnSave_Click
        /// writes the control values into it before Update or Add.
        /// </summary>
        private SIM_TestSchedule objTestSchedule;
        /// <summary>
        /// Day 0 of week 0. It is the year's StartAt, or today when the year or its start is
        /// unknown. The default date and the saved Week and Day are counted from it, and
        /// IsValidData rejects any date before it.
        /// </summary>
        private DateTime dtmStartOfYear;

        public frmTestScheduleOfClassEdit()
        {
            Text = "Lịch thi";
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new Size(420, 330);
            string[] captions = { "Lớp:", "Môn thi:", "Ngày thi:", "Ca thi:", "Giám thị 1:", "Giám thị 2:", "Phòng thi 1:", "Phòng thi 2:" };
            System.Windows.Forms.Control[] editors = { txtClassID, cboClassSubject, dtpDate, cboTestSession, cboTeacher1, cboTeacher2, cboRoom, cboRoom2 };
            // The captions and editors arrays must keep the same length and order. Pair i puts its
            // label at y 15 + 30i and its editor at y 12 + 30i; for example, Ca thi (i = 3) has
            // its label at 105 and its editor at 102. Drop-down-list style lets the user pick only
            // bound rows, which are the values Selected reads back.
            for (int i = 0; i < editors.Length; i++)
            {
                Controls.Add(new Label { Text = captions[i], Location = new Point(12, 15 + i * 30), AutoSize = true });
                editors[i].Location = new Point(100, 12 + i * 30);
                editors[i].Width = 300;
                if (editors[i] is ComboBox) ((ComboBox)editors[i]).DropDownStyle = ComboBoxStyle.DropDownList;
                Controls.Add(editors[i]);
            }
            dtpDate.Format = DateTimePickerFormat.Custom;
            dtpDate.CustomFormat = "dd/MM/yyyy";
            // Leaving the class box reloads the subjects for the typed class and passes null, so
            // any earlier subject choice is cleared.
            txtClassID.Leave += (s, e) => LoadClassSubjects(txtClassID.Text, null);
            chkIsPractice.Text = "Thi thực hành";
            chkIsPractice.Location = new Point(100, 252);
            chkSecondTime.Text = "Thi lần 2";
            chkSecondTime.Location = new Point(250, 252);
            btnSave.Text = "Lưu";
            btnSave.Location = new Point(214, 290);
            btnSave.Click += btnSave_Click;
            btnClose.Text = "Đóng";
            btnClose.Location = new Point(310, 290);
            btnClose.Click += (s, e) => Close();
            Controls.AddRange(new System.Windows.Forms.Control[] { chkIsPractice, chkSecondTime, btnSave, btnClose });
            // Enter runs the save handler and Escape closes the dialog.
            AcceptButton = btnSave;
            CancelButton = btnClose;
        }

        /// <summary>True when the class can't be changed.</summary>
        public bool ClassReadOnly { get; set; }

        /// <summary>True after a save.</summary>
        public bool IsOk { get; set; }

        /// <summary>
        /// Opens the schedule scheduleID, or a new one of the class on the week and day (from 0,
        /// counted from the year's start) and test session given. The other arguments, which the
        /// callers pass empty, fill the new schedule when given.
        /// </summary>
        public void ShowEditForm(long? scheduleID = null, int? yearID = null, int? semester = null, int? week = null,
            int? day = null, string classID = null, string subjectID = null, long? classSubjectID = null,
            string roomID = null, string teacherID = null, DateTime? date = null, int? lessionFrom = null,
            int? lessionTo = null, int? testSessionID = null, int? minLessionFrom = null, int? minLessionTo = null,
            string description = null, string listScheduleID = null, string listTestScheduleID = null)
        {
            // The form instance is reused, so IsOk must be reset here or a previous save would
            // still read as true.
            IsOk = false;
            // The seeding block below runs only when no ID is given, so an existing schedule keeps
            // its own fields.
            objTestSchedule = scheduleID.HasValue ? new SIM_TestSchedule(scheduleID) : new SIM_TestSchedule();
            if (!scheduleID.HasValue)
            {
                objTestSchedule.YearID = yearID;
                objTestSchedule.Semester = semester;
                objTestSchedule.Week = week;
                objTestSchedule.Day = day;
                objTestSchedule.ClassID = classID;
                objTestSchedule.SubjectID = subjectID;
                objTestSchedule.ClassSubjectID = classSubjectID;
                objTestSchedule.RoomID = roomID;
                objTestSchedule.TeacherID1 = teacherID;
                objTestSchedule.TestSessionID = testSessionID;
                objTestSchedule.Date = date;
            }
            // Today is the fallback when the schedule has no year, the year is not found, or the
            // year has no StartAt.
            dtmStartOfYear = DateTime.Today;
            if (objTestSchedule.YearID.HasValue)
            {
                BO.SIM_Year year = new SIM_YearDAO().Get(objTestSchedule.YearID.Value);
                if (year != null && year.StartAt.HasValue) dtmStartOfYear = year.StartAt.Value;
            }

            DataTable teachers = new SIM_TeacherDAO().GetAll();
            Bind(cboTeacher1, teachers, "TeacherID", "TeacherShortName", objTestSchedule.TeacherID1);
            // Bind inserts a blank row into the table it receives, so each combo gets its own
            // copy; sharing one table would add two blank rows to it.
            Bind(cboTeacher2, teachers.Copy(), "TeacherID", "TeacherShortName", objTestSchedule.TeacherID2);
            DataTable rooms = new SIM_RoomDAO().GetAll();
            Bind(cboRoom, rooms, "RoomID", "RoomName", objTestSchedule.RoomID);
            Bind(cboRoom2, rooms.Copy(), "RoomID", "RoomName", objTestSchedule.RoomID2);
            // Copying leaves the service's Table untouched. The first row is dropped from the
            // copy, and then Bind inserts its own blank row at index 0. The table must hold at
            // least one row, or RemoveAt throws.
            DataTable sessions = SimsService.SIM_TestSessionService.Table.Copy();
            sessions.Rows.RemoveAt(0);
            Bind(cboTestSession, sessions, "TestSessionID", "TestSessionName", objTestSchedule.TestSessionID);

            txtClassID.Text = objTestSchedule.ClassID;
            // The class can be edited only for a new schedule, and only when the caller has not
            // set ClassReadOnly.
            txtClassID.ReadOnly = ClassReadOnly || scheduleID.HasValue;
            LoadClassSubjects(objTestSchedule.ClassID, objTestSchedule.ClassSubjectID);
            if (objTestSchedule.Date.HasValue) dtpDate.Value = objTestSchedule.Date.Value;
            else dtpDate.Value = dtmStartOfYear.AddDays((objTestSchedule.Week ?? 0) * 7 + (objTestSchedule.Day ?? 0));
            chkIsPractice.Checked = objTestSchedule.IsPractice;
            // Only a TestOrder of 2 ticks the box; any other value leaves it clear. Saving writes
            // back 2 or 1.
            chkSecondTime.Checked = objTestSchedule.TestOrder == 2;
            // For a locked schedule the fields can still be viewed, but Save is disabled.
            btnSave.Enabled = !objTestSchedule.IsLocked;
        }

        /// <summary>
        /// Changes the given table: it inserts a blank row at index 0, fills any empty display text
        /// with the row's value, binds the combo and then selects the value, falling back to the
        /// blank row.
        /// </summary>
        private static void Bind(ComboBox combo, DataTable table, string valueField, string textField, object value)
        {
            DataRow empty = table.NewRow();
            table.Rows.InsertAt(empty, 0);
            foreach (DataRow r in table.Rows)
                if (r[textField].ToString() == "") r[textField] = r[valueField];
            combo.DisplayMember = textField;
            combo.ValueMember = valueField;
            combo.DataSource = table;
            // A new BindingContext gives the combo its own currency manager, so its position is
            // not tied to other controls that use the form's context.
            combo.BindingContext = new BindingContext();
            // A null value selects the blank row through DBNull. A value that matches no row
            // leaves SelectedIndex at -1, and the next line then falls back to index 0.
            combo.SelectedValue = value ?? DBNull.Value;
            if (value == null || combo.SelectedIndex < 0) combo.SelectedIndex = 0;
        }

        /// <summary>The subjects of the class in the year and semester.</summary>
        private void LoadClassSubjects(string classID, long? classSubjectID)
        {
            // An empty class skips the search and yields an empty table. Search takes name and
            // value pairs, here filtered by the schedule's year and semester.
            DataTable subjects = string.IsNullOrEmpty(classID) ? new DataTable() :
                new SIM_Class_SubjectDAO().Search("@YearID", objTestSchedule.YearID, "@Semester", objTestSchedule.Semester, "@ClassID", classID);
            // Adds the two columns Bind reads whenever the result lacks them (always the case for
            // the empty table), so Bind still works and shows only the blank row.
            if (!subjects.Columns.Contains("ClassSubjectID"))
            {
                subjects.Columns.Add("ClassSubjectID", typeof(long));
                subjects.Columns.Add("SubjectName", typeof(string));
            }
            Bind(cboClassSubject, subjects, "ClassSubjectID", "SubjectName", classSubjectID);
        }

        /// <summary>
        /// Maps both "nothing selected" and the blank row (DBNull) to null, so validation and
        /// saving treat them the same way.
        /// </summary>
        private static object Selected(ComboBox combo)
        {
            return combo.SelectedValue == null || combo.SelectedValue == DBNull.Value ? null : combo.SelectedValue;
        }

        /// <summary>
        /// Checks the class, subject, session and date in that order. It stops at the first
        /// failure, with a warning and focus on that control. Teachers and rooms are optional.
        /// </summary>
        private bool IsValidData()
        {
            if (txtClassID.Text.Trim() == "")
            {
                MessageManager.Warning("Bạn phải nhập lớp!");
                txtClassID.Focus();
                return false;
            }
            if (Selected(cboClassSubject) == null)
            {
                MessageManager.Warning("Bạn phải chọn môn thi!");
                cboClassSubject.Focus();
                return false;
            }
            if (Selected(cboTestSession) == null)
            {
                MessageManager.Warning("Bạn phải chọn ca thi!");
                cboTestSession.Focus();
                return false;
            }
            // Only the date parts are compared. An earlier date would give a negative day count,
            // and so a negative Week in btnSave_Click.
            if (dtpDate.Value.Date < dtmStartOfYear.Date)
            {
                MessageManager.Warning("Ngày thi phải sau ngày bắt đầu năm học!");
                dtpDate.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// The class, invigilators and rooms must be free in the session's periods of that day, as
        /// Lịch thi tổng hợp checks a moved test (the schedule itself not counted); the first clash
        /// is shown.
        /// </summary>
        private bool IsFreeTime()
        {
            // Reads the session by ID. When the session is not found, or it lacks a start or
            // finish period, no clash check is made and the save goes ahead.
            SIM_TestSession session = new SIM_TestSession();
            session.TestSessionID = objTestSchedule.TestSessionID;
            if (!session.Get() || !session.StartLession.HasValue || !session.FinishLession.HasValue) return true;
            // Date.Value is set by btnSave_Click before this runs, so IsFreeTime must only be
            // called after the controls are copied.
            DateTime date = objTestSchedule.Date.Value;
            int from = session.StartLession.Value, to = session.FinishLession.Value;
            // The ID is wrapped in commas, so ID 57 gives ",57,", and the stored schedule is not
            // reported as clashing with itself. A new schedule passes null.
            string list = objTestSchedule.ScheduleID.HasValue ? "," + objTestSchedule.ScheduleID + "," : null;
            // The checks are chained: each later one runs only while every earlier one returned
            // "". Only the first clash is shown, and an empty teacher or room is skipped. The
            // combo Text is passed as the name that appears in the message.
            string message = new SIM_ClassDAO().CheckFreeTime(objTestSchedule.ClassID, objTestSchedule.ClassID, date, from, to, null, list);
            if (message == "" && !string.IsNullOrEmpty(objTestSchedule.TeacherID1))
                message = new SIM_TeacherDAO().CheckFreeTime(objTestSchedule.TeacherID1, cboTeacher1.Text, date, from, to, null, list);
            if (message == "" && !string.IsNullOrEmpty(objTestSchedule.TeacherID2))
                message = new SIM_TeacherDAO().CheckFreeTime(objTestSchedule.TeacherID2, cboTeacher2.Text, date, from, to, null, list);
            if (message == "" && !string.IsNullOrEmpty(objTestSchedule.RoomID))
                message = new SIM_RoomDAO().CheckFreeTime(objTestSchedule.RoomID, cboRoom.Text, date, from, to, null, list);
            if (message == "" && !string.IsNullOrEmpty(objTestSchedule.RoomID2))
                message = new SIM_RoomDAO().CheckFreeTime(objTestSchedule.RoomID2, cboRoom2.Text, date, from, to, null, list);
            if (message == "") return true;
            MessageManager.Warning(message);
            return false;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!IsValidData()) return;
            DataRowView subject = (DataRowView)cboClassSubject.SelectedItem;
            // Whole days from the year's start give Week and Day; a test 18 days after the start
            // is saved as Week 2, Day 4.
            int days = (dtpDate.Value.Date - dtmStartOfYear.Date).Days;
            objTestSchedule.ClassID = txtClassID.Text.Trim();
            objTestSchedule.ClassSubjectID = Convert.ToInt64(subject["ClassSubjectID"]);
            // The selected subject row must carry a SubjectID column from the Search result.
            objTestSchedule.SubjectID = subject["SubjectID"].ToString();
            objTestSchedule.Date = dtpDate.Value.Date;
            objTestSchedule.Week = days / 7;
            objTestSchedule.Day = days % 7;
            // IsValidData has already ensured a session is selected, so the conversion never sees
            // null. The string casts below assume the teacher and room IDs are strings, with null
            // for the blank row.
            objTestSchedule.TestSessionID = Convert.ToInt32(Selected(cboTestSession));
            objTestSchedule.TeacherID1 = (string)Selected(cboTeacher1);
            objTestSchedule.TeacherID2 = (string)Selected(cboTeacher2);
            objTestSchedule.RoomID = (string)Selected(cboRoom);
            objTestSchedule.RoomID2 = (string)Selected(cboRoom2);
            objTestSchedule.IsPractice = chkIsPractice.Checked;
            objTestSchedule.TestOrder = chkSecondTime.Checked ? 2 : 1;
            // On a clash, objTestSchedule already holds the edited values but nothing is stored.
            // The next save attempt copies the controls again.
            if (!IsFreeTime()) return;
            bool ok;
            if (objTestSchedule.ScheduleID.HasValue) ok = objTestSchedule.Update();
            else
            {
                // CreatedUser is set only when a schedule is added; Update leaves it as loaded.
                objTestSchedule.CreatedUser = UserSession.Username;
                ok = objTestSchedule.Add();
            }
            if (!ok)
            {
                // A failed write keeps the dialog open with IsOk still false.
                ErrorManager.Error(objTestSchedule.ErrorException);
                return;
            }
            IsOk = true;
            Close();
        }
    }
}
