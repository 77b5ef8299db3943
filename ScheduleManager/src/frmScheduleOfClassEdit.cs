/*
 * Edits a run of consecutive lessons of one class on one day, stored as one SIM_Schedule row per
 * period. Callers take the shared form from Instance, set ClassReadOnly, call one ShowEditForm
 * overload (a new run, or an existing schedule plus the list of its lesson IDs) and then read
 * IsOk. Both overloads end in Fill, which sets intYearID and intSemester for LoadClassSubject and
 * shows the week, day and periods counted from 1. SaveData validates, computes the date from the
 * year's start and checks for clashes. Then, in one transaction, it deletes the listed lessons and
 * adds one row per period by reusing objSchedule.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Control;
using DataAccess;
using Libs;

namespace ScheduleManager
{
    /// <summary>
    /// The edit dialog of a run of lessons of a class (SIM_Schedule rows, one per lesson).
    /// No file of the part held it: written in its plainest form from what its callers set
    /// (ClassReadOnly, the ShowEditForm arguments) and read (IsOk). Saving checks the teacher,
    /// class, school holidays and room as the week schedule's moves do
    /// (SIM_ScheduleDAO.CheckFreeTime), then replaces the run's lessons by one a period.
    /// </summary>
    public partial class frmScheduleOfClassEdit : DevExpress.XtraEditors.XtraForm
    {
        private static frmScheduleOfClassEdit _instance;
        public static frmScheduleOfClassEdit Instance
        {
            get
            {
                // A form that was disposed is rebuilt; otherwise the same form is reused, so both
                // ShowEditForm overloads reset IsOk and refill every control.
                if (_instance == null || _instance.IsDisposed) _instance = new frmScheduleOfClassEdit();
                return _instance;
            }
        }

        /// <summary>
        /// The index in this array is the stored Day value, 0 to 6.
        /// </summary>
        private static readonly string[] arrDay = { "Thứ 2", "Thứ 3", "Thứ 4", "Thứ 5", "Thứ 6", "Thứ 7", "Chủ nhật" };
        private readonly TextBox txtClassID = new TextBox();
        private readonly ULookUpEdit lookupClassSubjectID = new ULookUpEdit();
        private readonly ULookUpEdit lookupTeacherID = new ULookUpEdit();
        private readonly ULookUpEdit lookupRoomID = new ULookUpEdit();
        /// <summary>
        /// Weeks are shown from 1 to 54, and the stored Week is the shown value minus 1, so 0 to
        /// 53.
        /// </summary>
        private readonly NumericUpDown numWeek = new NumericUpDown { Minimum = 1, Maximum = 54 };
        private readonly ComboBox cboDay = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly NumericUpDown numFrom = new NumericUpDown();
        private readonly NumericUpDown numTo = new NumericUpDown();
        private readonly CheckBox chkIsPractice = new CheckBox { Text = "Thực hành" };
        private readonly TextBox txtContent = new TextBox();
        private readonly Button btnSave = new Button { Text = "Lưu" };
        private readonly Button btnClose = new Button { Text = "Đóng", DialogResult = DialogResult.Cancel };
        /// <summary>
        /// The last subject search result; ClassSubject looks up the chosen row in it.
        /// </summary>
        private DataTable dtbClassSubject;
        private BO.SIM_Schedule objSchedule;
        /// <summary>
        /// The comma list of lesson IDs that the save deletes and excludes from the clash check; it
        /// is null for a new run.
        /// </summary>
        private string strListScheduleID;
        private int intYearID;
        private int? intSemester;

        public frmScheduleOfClassEdit()
        {
            Text = "Lịch học";
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ClientSize = new System.Drawing.Size(460, 330);
            cboDay.Items.AddRange(arrDay);
            // Row moves y down by 28 per line and the lookups by 30, so the order of these calls
            // is the order on screen.
            int y = 12;
            Row("Lớp:", txtClassID, ref y);
            lookupClassSubjectID.Caption = "Môn học:";
            lookupTeacherID.Caption = "Giảng viên:";
            lookupRoomID.Caption = "Phòng:";
            foreach (ULookUpEdit lookup in new[] { lookupClassSubjectID, lookupTeacherID, lookupRoomID })
            {
                lookup.EditorLeft = 100;
                lookup.SetBounds(12, y, 430, 21);
                Controls.Add(lookup);
                y += 30;
            }
            Row("Tuần:", numWeek, ref y);
            Row("Thứ:", cboDay, ref y);
            Row("Từ tiết:", numFrom, ref y);
            Row("Đến tiết:", numTo, ref y);
            chkIsPractice.SetBounds(112, y, 200, 21);
            Controls.Add(chkIsPractice);
            y += 28;
            Row("Nội dung:", txtContent, ref y);
            btnSave.SetBounds(270, y + 4, 80, 25);
            btnClose.SetBounds(360, y + 4, 80, 25);
            Controls.Add(btnSave);
            Controls.Add(btnClose);
            CancelButton = btnClose;
            // Leaving the class box reloads the subject list for the typed class.
            txtClassID.Leave += (s, e) => LoadClassSubject();
            lookupClassSubjectID.EditValueChanged += lookupClassSubjectID_EditValueChanged;
            btnSave.Click += btnSave_Click;
        }

        /// <summary>
        /// Puts a 95-wide caption at x 12 and the editor at x 112 on line y, then moves y down by
        /// 28 for the next row.
        /// </summary>
        private void Row(string caption, System.Windows.Forms.Control editor, ref int y)
        {
            Controls.Add(new Label { Text = caption, Left = 12, Top = y + 3, Width = 95 });
            editor.SetBounds(112, y, 200, 21);
            Controls.Add(editor);
            y += 28;
        }

        /// <summary>True when the class can't be changed.</summary>
        public bool ClassReadOnly { get; set; }

        /// <summary>True after a save.</summary>
        public bool IsOk { get; set; }

        /// <summary>A new run of lessons.</summary>
        public void ShowEditForm(int yearID, int? semester, int? week = null, int? day = null, string classID = null,
            string subjectID = null, long? classSubjectID = null, string teacherID = null, string roomID = null,
            int? learningSession = null, DateTime? date = null, int lessionFrom = 0, int lessionTo = 5,
            int minLessionFrom = 0, int minLessionTo = 17, string description = null, bool? isPractice = null)
        {
            IsOk = false;
            // A new run starts with every flag false and AddLession 0; SaveData later fills in the
            // week, day, date and period.
            objSchedule = new BO.SIM_Schedule { YearID = yearID, Semester = semester, ClassID = classID, SubjectID = subjectID,
                ClassSubjectID = classSubjectID, TeacherID = teacherID, RoomID = roomID, LearningSession = learningSession,
                Description = description, IsPractice = isPractice ?? false, Done = false, IsTemplate = false, IsOff = false,
                IsReplace = false, AddLession = 0 };
            // A date without a week (the semester schedule's free choice) gives its week and day.
            if (date != null && week == null)
            {
                // For example, a date 10 days after the year's start gives week 1, day 3.
                int days = (date.Value.Date - YearStart(yearID)).Days;
                week = days / 7;
                day = days % 7;
            }
            strListScheduleID = null;
            // A missing week or day counts as 0, which Fill shows as week 1, Thứ 2.
            Fill(week ?? 0, day ?? 0, lessionFrom, lessionTo, minLessionFrom, minLessionTo);
        }

        /// <summary>An existing run: the schedule whose fields are shown and the IDs of all its lessons.</summary>
        public void ShowEditForm(long scheduleID, string listScheduleID, int lessionFrom, int lessionTo,
            int minLessionFrom, int minLessionTo)
        {
            IsOk = false;
            objSchedule = new SIM_ScheduleDAO().Get(scheduleID);
            strListScheduleID = listScheduleID;
            // The shown schedule's LessionTime becomes the first period, and the span of the run
            // is kept. For example, LessionTime 2 with lessionFrom 1 and lessionTo 3 gives periods
            // 2 to 4, shown as 3 to 5.
            int first = objSchedule.LessionTime ?? lessionFrom;
            Fill(objSchedule.Week ?? 0, objSchedule.Day ?? 0, first, first + lessionTo - lessionFrom, minLessionFrom, minLessionTo);
        }

        private static DateTime YearStart(int yearID)
        {
            BO.SIM_Year year = new SIM_YearDAO().Get(yearID);
            // Uses only the date part of StartAt, and falls back to today when the year or its
            // start is missing.
            return year != null && year.StartAt != null ? year.StartAt.Value.Date : DateTime.Today;
        }

        /// <summary>Shows the schedule's fields; periods are shown 1..18 within the free span min..max.</summary>
        private void Fill(int week, int day, int from, int to, int min, int max)
        {
            intYearID = objSchedule.YearID ?? 0;
            intSemester = objSchedule.Semester;
            txtClassID.Text = objSchedule.ClassID ?? "";
            // The class is locked only when ClassReadOnly is set and the schedule already has a
            // class, so a new run with no class stays editable.
            txtClassID.ReadOnly = ClassReadOnly && !string.IsNullOrEmpty(objSchedule.ClassID);
            Service.SIM_TeacherService.InitLookUpEdit(lookupTeacherID);
            Service.SIM_RoomService.InitLookUpEdit(lookupRoomID);
            // The subject list is loaded before its EditValue is set, so the value can match a row
            // of the current class.
            LoadClassSubject();
            lookupClassSubjectID.EditValue = objSchedule.ClassSubjectID;
            lookupTeacherID.EditValue = string.IsNullOrEmpty(objSchedule.TeacherID) ? null : objSchedule.TeacherID;
            lookupRoomID.EditValue = string.IsNullOrEmpty(objSchedule.RoomID) ? null : objSchedule.RoomID;
            // The 0-based stored week is shown with 1 added and capped at 54, and the day is
            // clamped into 0 to 6.
            numWeek.Value = Math.Min(54, week + 1);
            cboDay.SelectedIndex = Math.Max(0, Math.Min(6, day));
            // The range is widened to include the run, and it is set before Value, which
            // NumericUpDown rejects outside its bounds. For example, min 0 and max 17 with a run
            // of 16 to 19 gives 1 to 20.
            numFrom.Minimum = numTo.Minimum = Math.Min(min, from) + 1;
            numFrom.Maximum = numTo.Maximum = Math.Max(max, to) + 1;
            numFrom.Value = from + 1;
            // A to that is below from is shown as equal to from.
            numTo.Value = Math.Max(from, to) + 1;
            chkIsPractice.Checked = objSchedule.IsPractice == true;
            txtContent.Text = objSchedule.ScheduleContent ?? "";
        }

        /// <summary>The class subjects of the class in the year and semester.</summary>
        private void LoadClassSubject()
        {
            // A semester of 0 or null is passed as null.
            object semester = intSemester == null || intSemester == 0 ? null : (object)intSemester;
            // An empty class box is searched with "-" as the class.
            dtbClassSubject = new SIM_Class_SubjectDAO().Search("@YearID", intYearID, "@Semester", semester,
                "@ClassID", txtClassID.Text.Trim() == "" ? "-" : txtClassID.Text.Trim());
            // The lookup gets a "--Chọn--" entry, stores ClassSubjectID, displays SubjectName and
            // shows the code and name columns.
            lookupClassSubjectID.InitData(dtbClassSubject, "--Chọn--", "ClassSubjectID", "SubjectName", "SubjectID", "Mã môn", "SubjectName", "Tên môn");
        }

        /// <summary>The chosen subject gives its teacher and room (practice room for practice) when none is chosen.</summary>
        private void lookupClassSubjectID_EditValueChanged(object sender, EventArgs e)
        {
            // Copies the subject's teacher and room only into fields that are still empty. The
            // practice box, as it is at that moment, picks the practice room column; ticking the
            // box afterwards does not rerun this.
            DataRow row = ClassSubject();
            if (row == null) return;
            if (lookupTeacherID.EditValue == null && row["TeachingBy"].ToString() != "")
                lookupTeacherID.EditValue = row["TeachingBy"].ToString();
            string room = row[chkIsPractice.Checked ? "TeachingAtRoomPractice" : "TeachingAtRoom"].ToString();
            if (lookupRoomID.EditValue == null && room != "") lookupRoomID.EditValue = room;
        }

        private DataRow ClassSubject()
        {
            if (dtbClassSubject == null || lookupClassSubjectID.EditValue == null) return null;
            // Builds the filter from the lookup's Int64 value and takes the first matching row, or
            // returns null when nothing matches.
            DataRow[] rows = dtbClassSubject.Select("ClassSubjectID = " + lookupClassSubjectID.EditValueInt64);
            return rows.Length == 0 ? null : rows[0];
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (SaveData())
            {
                IsOk = true;
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        /// <summary>
        /// Checks the run and replaces its lessons (those of the list given, if any) by one lesson a
        /// period from Từ tiết to Đến tiết, in one transaction.
        /// </summary>
        private bool SaveData()
        {
            DataRow subject = ClassSubject();
            string classID = txtClassID.Text.Trim();
            if (classID == "")
            {
                MessageManager.Warning("Bạn phải nhập lớp!");
                return false;
            }
            // A run may have no subject, but only if it has content text.
            if (subject == null && txtContent.Text.Trim() == "")
            {
                MessageManager.Warning("Bạn phải chọn môn học hoặc nhập nội dung!");
                return false;
            }
            // The shown periods are counted from 1, and the stored ones from 0.
            int from = (int)numFrom.Value - 1, to = (int)numTo.Value - 1;
            if (from > to)
            {
                MessageManager.Warning("Tiết bắt đầu phải nhỏ hơn hoặc bằng tiết kết thúc!");
                return false;
            }
            int week = (int)numWeek.Value - 1, day = cboDay.SelectedIndex;
            // For example, week 3 and Thứ 4 (index 2) are stored as week 2, day 2, which gives the
            // year's start plus 16 days.
            DateTime date = YearStart(intYearID).AddDays(week * 7 + day);
            string teacherID = lookupTeacherID.EditValueString, roomID = lookupRoomID.EditValueString;
            // A room marked AllowDuplicateScheduling is passed on, so the clash check can allow it
            // to be shared.
            bool allowDuplicateRoom = false;
            if (!string.IsNullOrEmpty(roomID))
            {
                BO.SIM_Room room = new SIM_RoomDAO().Get(roomID);
                allowDuplicateRoom = room != null && room.AllowDuplicateScheduling == true;
            }
            bool confirm;
            // strListScheduleID keeps the run's own lessons from counting as clashes, and the
            // display texts are passed to be used in the message. Any non-empty message stops the
            // save.
            string msg = SIM_ScheduleDAO.CheckFreeTime(date, from, to, strListScheduleID, null,
                string.IsNullOrEmpty(teacherID) ? null : teacherID, lookupTeacherID.EditValueText, roomID, lookupRoomID.EditValueText,
                classID, classID, out confirm, allowDuplicateRoom, true);
            if (msg != "")
            {
                MessageManager.Warning(msg);
                return false;
            }
            // The DAO shares this factory's connection, so the deletes and adds commit or roll
            // back together.
            Core.DataFactory f = new Core.DataFactory();
            SIM_ScheduleDAO dao = new SIM_ScheduleDAO(f);
            f.Connect();
            f.BeginTransaction();
            try
            {
                // An existing run is replaced rather than updated: its lessons are deleted and new
                // rows are added.
                if (!string.IsNullOrEmpty(strListScheduleID)) dao.DeleteList(strListScheduleID);
                for (int lession = from; lession <= to; lession++)
                {
                    // The one objSchedule object is reused for every period. Clearing ScheduleID
                    // makes each Add insert a new row.
                    objSchedule.ScheduleID = null;
                    objSchedule.YearID = intYearID;
                    objSchedule.Week = week;
                    objSchedule.Day = day;
                    objSchedule.Date = date;
                    objSchedule.LessionTime = lession;
                    objSchedule.ClassID = classID;
                    objSchedule.ClassSubjectID = subject == null ? (long?)null : Convert.ToInt64(subject["ClassSubjectID"]);
                    objSchedule.SubjectID = subject == null ? null : subject["SubjectID"].ToString();
                    // The semester is taken from the subject only when the schedule has none.
                    if (subject != null && objSchedule.Semester == null) objSchedule.Semester = Convert.ToInt32(subject["Semester"]);
                    objSchedule.TeacherID = teacherID;
                    objSchedule.RoomID = roomID;
                    objSchedule.IsPractice = chkIsPractice.Checked;
                    // Integer division groups the periods by six: indexes 0 to 5 give 0, 6 to 11
                    // give 1 and 12 to 17 give 2.
                    objSchedule.LearningSession = lession / 6;
                    objSchedule.ScheduleContent = txtContent.Text.Trim();
                    objSchedule.AddLession = 0;
                    objSchedule.CreatedBy = UserSession.Username;
                    dao.Add(objSchedule);
                }
                f.CommitTransaction();
                return true;
            }
            catch (Exception ex)
            {
                // A rollback also undoes the deletion of the old lessons. objSchedule keeps the
                // values from the last pass, and the dialog stays open.
                f.RollbackTransaction();
                ErrorManager.Error(ex);
                return false;
            }
            finally
            {
                // The connection is closed on every path, whether the transaction was committed or
                // rolled back.
                f.Disconnect();
            }
        }
    }
}
