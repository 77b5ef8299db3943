/*
 * Drives the Learning screens of StudentManager through the Screen helpers against the live
 * database, and checks the mark rules of SIM_SubjectMarkService without it. Most UI tests build a
 * Book, a throwaway year, class of two students, subject and class subject keyed by a unique
 * prefix, inside a using block so Dispose deletes those rows even when an assertion fails; rows a
 * test adds under other keys are removed in that test's own finally block. Each screen is opened
 * by type name, driven through its named controls and handlers, and judged by SQL reads of what
 * its save wrote. The last three tests build a DataRow with MarkRow and let TotalRow fill it.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using SimsService;
using Xunit;
using Screen = TestHelpers.Screen;

namespace StudentManager.Tests
{
    /// <summary>
    /// The Learning side of StudentManager: a mark entered and saved through frmSubjectMark, opened as the
    /// ribbon opens it; then the mark rules the book rests on (SIM_SubjectMarkService, the
    /// screen's check of a typed mark).
    /// </summary>
    public class LearningTests
    {
        /// <summary>
        /// One Random serves every Book and the tests that draw keys for the old database, so the
        /// year and keys differ from run to run.
        /// </summary>
        private static readonly Random Numbers = new Random();

        /// <summary>A year, a class of two students, a subject and its class subject (regulation 9, 2 HS1 and 1 HS2 columns).</summary>
        private sealed class Book : IDisposable
        {
            /// <summary>
            /// Year is drawn from 900000 to 989999 and keys the SIM_Year row, the class subject and
            /// the exam dates the tests insert; Dispose deletes by it.
            /// </summary>
            public readonly int Year = 900000 + Numbers.Next(90000);
            /// <summary>
            /// Every other code the Book and the tests make comes from Prefix: ClassID adds C,
            /// SubjectID S, the room R, the training level T, the logic class V and a second class
            /// A.
            /// </summary>
            public readonly string Prefix = Screen.Unique("L");
            /// <summary>
            /// Set once in the constructor from LAST_INSERT_ID() after each insert, so they hold
            /// the generated keys.
            /// </summary>
            public readonly long ClassSubjectID, Student1, Student2;
            public string ClassID { get { return Prefix + "C"; } }
            public string SubjectID { get { return Prefix + "S"; } }

            /// <summary>
            /// Inserts follow the references: year, class and subject first, then the students into
            /// the class, then the class subject that ties year, class and subject together.
            /// </summary>
            public Book()
            {
                // StartAt is the date from which StudentsPlacedInExamRoomAndSaved expects the week
                // of its sitting to be counted.
                Screen.Sql("INSERT INTO SIM_Year (YearID, YearName, StartAt) VALUES (@p0, @p1, '2026-09-07')", Year, "Năm " + Year);
                // The class carries RegulationID 9, the regulation the mark screen's score sheet
                // is printed under in MarkEnteredAndSaved.
                Screen.Sql("INSERT INTO SIM_Class (ClassID, ClassName, ClassShortName, ClassType, IsCollecting, IsTempClass, IsActived, RegulationID) VALUES (@p0, @p1, @p0, 0, 0, 0, 1, 9)", ClassID, "Lớp " + ClassID);
                Screen.Sql("INSERT INTO SIM_Subject (SubjectID, SubjectName, SubjectShortName, SpecialType, IsTextMark, IsPractice, TheoryRatio, PracticeRatio, Mark1Number, Mark2Number) VALUES (@p0, @p1, @p0, 0, 0, 0, 1, 1, 2, 1)", SubjectID, "Môn " + SubjectID);
                Student1 = Student("An");
                Student2 = Student("Bình");
                // TotalFee 500000 is set here; ClassSubject43WithoutAFeeRegistersNothing inserts a
                // second class subject that leaves this column out, so that its registration
                // fails.
                ClassSubjectID = Convert.ToInt64(Screen.Sql("INSERT INTO SIM_Class_Subject (Semester, YearID, ClassID, SubjectID, TheoryQuantity, PracticeQuantity, TestQuantity, UnitText, Mark1Number, Mark2Number, IsLocked, IsOldData, TeachingBy, TotalFee) " +
                    "VALUES (1, @p0, @p1, @p2, 30, 0, 2, 2, 2, 1, 0, 0, '', 500000); SELECT LAST_INSERT_ID()", Year, ClassID, SubjectID));
            }

            /// <summary>
            /// Each student gets its own Screen.Unique code and the given name as StudentLastName;
            /// the ClassID link is what lets Dispose delete the students by class.
            /// </summary>
            private long Student(string name)
            {
                return Convert.ToInt64(Screen.Sql("INSERT INTO SIM_Student (StudentCode, StudentFirstName, StudentLastName, ClassID) VALUES (@p0, 'Nguyễn', @p1, @p2); SELECT LAST_INSERT_ID()",
                    Screen.Unique("SV"), name, ClassID));
            }

            /// <summary>Both students learn the class subject and may sit its exam.</summary>
            public void Register()
            {
                // One SIM_SubjectMark row per student, with OrderLearning 1 and AllowExam 1. The
                // exam and transfer tests call Register first; the mark screen tests do not, so
                // their book starts without these rows.
                foreach (long student in new[] { Student1, Student2 })
                    Screen.Sql("INSERT INTO SIM_SubjectMark (StudentID, SubjectID, ClassSubjectID, OrderLearning, AllowExam, HaveExamRegister, IsIgnore) VALUES (@p0, @p1, @p2, 1, 1, 0, 0)", student, SubjectID, ClassSubjectID);
            }

            /// <summary>
            /// Deletes in an order that starts with the rows pointing at others: exam placements
            /// through their test schedules, then the schedules, exam dates, room, marks, class
            /// subjects, students, subject, class and year. The teaching-log rows are deleted by
            /// their tests before Dispose runs.
            /// </summary>
            public void Dispose()
            {
                // The multi-table DELETE with an alias removes only the es rows, found through the
                // test schedules of the book's subject.
                Screen.Sql("DELETE es FROM SIM_ExamSchedule es JOIN SIM_TestSchedule ts ON ts.ScheduleID = es.TestScheduleID WHERE ts.SubjectID = @p0", SubjectID);
                Screen.Sql("DELETE FROM SIM_TestSchedule WHERE SubjectID = @p0", SubjectID);
                Screen.Sql("DELETE FROM SIM_ExamDate WHERE YearID = @p0", Year);
                Screen.Sql("DELETE FROM SIM_Room WHERE RoomID = @p0", Prefix + "R");
                Screen.Sql("DELETE FROM SIM_SubjectMark WHERE SubjectID = @p0", SubjectID);
                Screen.Sql("DELETE FROM SIM_Class_Subject WHERE SubjectID = @p0", SubjectID);
                Screen.Sql("DELETE FROM SIM_Student WHERE ClassID = @p0", ClassID);
                Screen.Sql("DELETE FROM SIM_Subject WHERE SubjectID = @p0", SubjectID);
                Screen.Sql("DELETE FROM SIM_Class WHERE ClassID = @p0", ClassID);
                Screen.Sql("DELETE FROM SIM_Year WHERE YearID = @p0", Year);
            }
        }

        /// <summary>Picks the book's term, class and class subject in the screen's UClass1.</summary>
        private static void PickClassSubject(Form form, Book book)
        {
            TrainingPlan.FramePlan.UClass1 uClass = Screen.Get<TrainingPlan.FramePlan.UClass1>(form, "uClass");
            // Year and term go in before the class; lookupClassID_Validated is then called by
            // hand, since setting the value does not raise Validated the way leaving the control
            // does.
            uClass.UYearSemester.YearIDEditValue = book.Year;
            uClass.UYearSemester.SemesterEditValue = 1;
            Screen.Set(uClass, "lookupClassID", book.ClassID);
            Screen.Call(uClass, "lookupClassID_Validated", null, EventArgs.Empty);
            // Pumps messages until UClass1's ClassSubject table holds exactly one row with the
            // book's ClassSubjectID; setting ClassSubjectIDEditValue before that row is loaded
            // would find nothing to select.
            Screen.Pump(() => uClass.ClassSubject != null && uClass.ClassSubject.Select("ClassSubjectID = " + book.ClassSubjectID).Length == 1);
            uClass.ClassSubjectIDEditValue = book.ClassSubjectID;
        }

        /// <summary>Two entries of the book's teaching log, in September.</summary>
        private static void Log(Book book)
        {
            // Two entries a week apart, each of 4 theory periods with one student off; the list
            // test's date range takes only the first, the summary test loads both.
            foreach (int day in new[] { 8, 15 })
                Screen.Sql("INSERT INTO SIM_ScheduleChecking (ClassSubjectID, Date, Session, TheoryQuantity, PracticeQuantity, TestQuantity, LearningContent, OffStudentCount, IsReviewed) " +
                    "VALUES (@p0, @p1, 1, 4, 0, 0, 'Bài mở đầu', 1, 0)", book.ClassSubjectID, new DateTime(2026, 9, day));
        }

        [Fact]
        public void TeachingLogListedAndPrinted()
        {
            using (Book book = new Book())
            {
                Log(book);
                Form form = Screen.Open("StudentManager.ScheduleChecking.frmScheduleCheckingList");
                try
                {
                    PickClassSubject(form, book);
                    // The search range ends between the two entries, the 8th and the 15th, so
                    // exactly one row is expected.
                    Screen.Set(form, "dtmFromDate", new DateTime(2026, 9, 1));
                    Screen.Set(form, "dtmToDate", new DateTime(2026, 9, 10));
                    Screen.Click(form, "btnSearch_Click");
                    Assert.Equal(1, Screen.Table(form).Rows.Count);
                    Screen.Click(form, "btnPrint_Click");
                    // Printing opens a report preview as a separate form; finding it among
                    // Application.OpenForms shows the print ran, and closing it keeps it from
                    // outliving the test.
                    Form preview = Application.OpenForms.Cast<Form>().First(f => f is SystemManager.Report.frmReportView);
                    preview.Close();
                }
                finally { form.Close(); Screen.Sql("DELETE FROM SIM_ScheduleChecking WHERE ClassSubjectID = @p0", book.ClassSubjectID); }
            }
        }

        [Fact]
        public void TeachingLogReviewedAndSaved()
        {
            using (Book book = new Book())
            {
                Log(book);
                Form form = Screen.Open("StudentManager.ScheduleChecking.frmScheduleCheckingSummary");
                try
                {
                    PickClassSubject(form, book);
                    Screen.Click(form, "btnSearch_Click");
                    // Both entries must be in the table before FocusedRowHandle 1 picks the second
                    // row as the grid shows it.
                    Screen.Pump(() => Screen.Table(form) != null && Screen.Table(form).Rows.Count == 2);
                    Screen.Get<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gvData").FocusedRowHandle = 1;
                    Screen.Click(form, "mnuItemCheck_Review_Click");
                    Screen.Click(form, "btnSaveReview_Click");
                    // Only the focused entry is marked reviewed, so exactly one row must have
                    // IsReviewed 1 and administrator as ReviewUser.
                    Assert.Equal(1L, Convert.ToInt64(Screen.Sql("SELECT COUNT(*) FROM SIM_ScheduleChecking WHERE ClassSubjectID = @p0 AND IsReviewed = 1 AND ReviewUser = 'administrator'", book.ClassSubjectID)));
                }
                finally { form.Close(); Screen.Sql("DELETE FROM SIM_ScheduleChecking WHERE ClassSubjectID = @p0", book.ClassSubjectID); }
            }
        }

        [Fact]
        public void MarkEnteredAndSaved()
        {
            using (Book book = new Book())
            {
                Form form = Screen.Open("StudentManager.Learning.frmSubjectMark");
                try
                {
                    // Picking the class subject loads its book: a blank row for each student of the class.
                    PickClassSubject(form, book);
                    // WaitForRow returns the table's row for Student1 once it appears; the two-row
                    // count then shows Student2 gets a blank row too, though neither student was
                    // registered.
                    DataRow row = Screen.WaitForRow(form, "StudentID", book.Student1);
                    Assert.Equal(2, Screen.Table(form).Rows.Count);

                    DevExpress.XtraGrid.Views.Grid.GridView view = Screen.Get<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gvData");
                    // A grid row handle follows DefaultView, which may be sorted unlike the table,
                    // so the row's index is looked up in DefaultView rather than in Rows.
                    view.FocusedRowHandle = Screen.Table(form).DefaultView.Cast<DataRowView>().ToList().FindIndex(r => r.Row == row);
                    // A typed mark above 10 is refused; a comma is read as the decimal point.
                    DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs typed = new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs("11");
                    // The handler is called by name with a hand-built args object, as the grid
                    // would call it when an editor is left; Valid and Value are read back from
                    // that object.
                    Screen.Call(form, "gvData_ValidatingEditor", view, typed);
                    Assert.False(typed.Valid);
                    typed = new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs("7,5");
                    Screen.Call(form, "gvData_ValidatingEditor", view, typed);
                    Assert.True(typed.Valid);
                    // The accepted text comes back with the comma turned into a point.
                    Assert.Equal("7.5", typed.Value);

                    // Marks are written into the bound row, then gvData_ValidateRow is called with
                    // the focused handle so the screen finishes the row before the save.
                    row["Mark11"] = 7; row["Mark21"] = 8; row["Exam1"] = 8;
                    Screen.Call(form, "gvData_ValidateRow", view, new DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs(view.FocusedRowHandle, row));
                    // The save asks a Yes/No question, which Answering answers with Yes.
                    Screen.Answering(DialogResult.Yes, () => Screen.Click(form, "btnSave_Click"));

                    // (7 + 8 x 2) / 3 = 7.7 for the tests, then (7.7 x 4 + 8 x 6) / 10 = 7.9 with the exam.
                    Assert.Equal(7.9, Convert.ToDouble(Screen.Sql("SELECT FinalSummary FROM SIM_SubjectMark WHERE StudentID = @p0 AND ClassSubjectID = @p1", book.Student1, book.ClassSubjectID)));
                    // 7.9 clears the default minimum of 5 seen in
                    // BestAttemptCountsAndMinimumMarkDecidesPass, and the saved row is flagged as
                    // the student's last attempt.
                    Assert.Equal(1L, Convert.ToInt64(Screen.Sql("SELECT COUNT(*) FROM SIM_SubjectMark WHERE StudentID = @p0 AND IsLast = 1 AND Passed = 1", book.Student1)));
                    // The first save writes the whole book, the student without marks too.
                    Assert.Equal(1L, Convert.ToInt64(Screen.Sql("SELECT COUNT(*) FROM SIM_SubjectMark WHERE StudentID = @p0 AND ClassSubjectID = @p1", book.Student2, book.ClassSubjectID)));
                    // Its score sheet (regulation 9) previews the book's rows.
                    Screen.Click(form, "btnPrint_Click");
                    Form preview = Application.OpenForms.Cast<Form>().First(f => f is SystemManager.Report.frmReportView);
                    // The preview's report field, read by name, is an XtraReport whose DataSource
                    // is the printed DataTable; its two rows are the two students.
                    Assert.Equal(2, ((DataTable)((DevExpress.XtraReports.UI.XtraReport)Screen.Get(preview, "report")).DataSource).Rows.Count);
                    preview.Close();
                }
                finally { form.Close(); }
            }
        }

        /// <summary>In Tổ chức thi, Thêm, then the book's year, term 1, the exam date and the book's subject.</summary>
        private static void NewExamSchedule(Form form, Book book, long examDate)
        {
            // Waits until UExamDate reports IsInit before Thêm is clicked and its fields are
            // filled.
            ExamManager.Declaration.UExamDate uExamDate = Screen.Get<ExamManager.Declaration.UExamDate>(form, "uExamDate");
            Screen.Pump(() => uExamDate.IsInit);
            Screen.Click(form, "btnAdd_Click");
            uExamDate.YearSemesterEditor.YearIDEditValue = book.Year;
            uExamDate.YearSemesterEditor.SemesterEditValue = 1;
            // The long key from LAST_INSERT_ID is cast to the int the property takes.
            uExamDate.ExamDateID = (int)examDate;
            // The subject is chosen last, after year, term and exam date are set.
            Screen.Set(form, "lookupSubjectID", book.SubjectID);
        }

        /// <summary>Answers the room dialog that the screen opens: picks the room and closes it.</summary>
        private static void PickRoom(string roomID, Action open)
        {
            // A WinForms timer ticks on the UI thread, including inside the message loop of a
            // dialog shown modally, so it can answer the room dialog while open has not yet
            // returned.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // Each tick reads Instance and does nothing until the dialog is visible.
                DeclarationManager.School.frmSelectRoom dialog = DeclarationManager.School.frmSelectRoom.Instance;
                if (!dialog.Visible) return;
                DevExpress.XtraGrid.Views.Grid.GridView rooms = Screen.Get<DevExpress.XtraGrid.Views.Grid.GridView>(dialog, "gvData");
                // The focused handle is taken as the index of the room's row in the dialog's
                // DataTable; Select(...)[0] throws IndexOutOfRangeException when the room is not
                // listed.
                int handle = ((DataTable)Screen.Get<DevExpress.XtraGrid.GridControl>(dialog, "gcData").DataSource).Rows.IndexOf(
                    ((DataTable)Screen.Get<DevExpress.XtraGrid.GridControl>(dialog, "gcData").DataSource).Select("RoomID = '" + roomID + "'")[0]);
                rooms.FocusedRowHandle = handle;
                Screen.Call(dialog, "Choose");
            };
            timer.Start();
            // The timer is stopped and disposed even when open throws.
            try { open(); } finally { timer.Stop(); timer.Dispose(); }
        }

        [Fact]
        public void StudentsPlacedInExamRoomAndSaved()
        {
            using (Book book = new Book())
            {
                book.Register();
                string room = book.Prefix + "R";
                // SizeForTesting 40 gives the room space for both students.
                Screen.Sql("INSERT INTO SIM_Room (RoomID, RoomName, IsActived, SizeForTesting) VALUES (@p0, @p1, 1, 40)", room, "Phòng " + room);
                long examDate = Convert.ToInt64(Screen.Sql("INSERT INTO SIM_ExamDate (ExamDateName, YearID, Semester, IsActived) VALUES ('Đợt thi', @p0, 1, 1); SELECT LAST_INSERT_ID()", book.Year));
                // Takes the lowest existing TestSessionID; on an empty table MIN gives DBNull, the
                // pattern does not match, and a session is inserted and its new key used.
                long session = Convert.ToInt64(Screen.Sql("SELECT MIN(TestSessionID) FROM SIM_TestSession") is long id ? id
                    : Screen.Sql("INSERT INTO SIM_TestSession (TestSessionName, StartLession, FinishLession, StartTime, FinishTime) VALUES ('Ca 1', 0, 2, '2000-01-01 07:00', '2000-01-01 09:00'); SELECT LAST_INSERT_ID()"));
                // Both flags are raised before the form opens, after the room and exam date exist.
                Service.SIM_RoomService.HaveNewData = true;
                SimsService.SIM_ExamDateService.HaveNewData = true;
                Form form = Screen.Open("StudentManager.Learning.frmMakeExamSchedule");
                try
                {
                    NewExamSchedule(form, book, examDate);
                    DataTable classes = (DataTable)Screen.Get<DevExpress.XtraGrid.GridControl>(form, "gcClass").DataSource;
                    // Setting the cell in the table raises no grid event, so FilterStudent is
                    // called by name to list the ticked class's students.
                    classes.Select("ClassID = '" + book.ClassID + "'")[0]["IsSelected"] = true;
                    Screen.Call(form, "FilterStudent");

                    // A room added through the room dialog, given its date and sitting.
                    PickRoom(room, () => Screen.Click(form, "mnuItemAddRoom_Click"));
                    // The room dialog adds a row for the room to the test schedule table; it is
                    // found by RoomID and focused for the row checks.
                    DataTable rooms = (DataTable)Screen.Get<DevExpress.XtraGrid.GridControl>(form, "gcTestSchedule").DataSource;
                    DataRow schedule = rooms.Select("RoomID = '" + room + "'")[0];
                    DevExpress.XtraGrid.Views.Grid.GridView roomView = Screen.Get<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gvTestSchedule");
                    roomView.FocusedRowHandle = rooms.Rows.IndexOf(schedule);
                    // A room without its date is refused.
                    DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs check = new DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs(roomView.FocusedRowHandle, schedule);
                    // With no Date the row is refused, and the message the screen shows is
                    // answered with OK.
                    Screen.Answering(DialogResult.OK, () => Screen.Call(form, "gvTestSchedule_ValidateRow", roomView, check));
                    Assert.False(check.Valid);
                    schedule["Date"] = new DateTime(2026, 9, 23);
                    schedule["TestSessionID"] = session;
                    check = new DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs(roomView.FocusedRowHandle, schedule);
                    // A new args object is built so its Valid reflects only this second check.
                    Screen.Call(form, "gvTestSchedule_ValidateRow", roomView, check);
                    Assert.True(check.Valid);

                    // All listed students go into the focused room; codes are then built from
                    // prefix T and start 005, so the two students become T005 and T006, as the
                    // last assertion reads.
                    Screen.Click(form, "btnAddAll_Click");
                    Screen.Set(form, "txtPrefixExamCode", "T");
                    Screen.Set(form, "txtStartExamCode", "005");
                    Screen.Click(form, "btnCreateExamCode_Click");
                    // The save's Yes/No question is answered Yes; the saved Week counts from 0,
                    // which is why the query below adds 1 to it.
                    Screen.Answering(DialogResult.Yes, () => Screen.Click(form, "btnSave_Click"));

                    // The 23rd of September is in the third week from the year's start (the 7th), a Wednesday.
                    Assert.Equal("3 3", Convert.ToString(Screen.Sql("SELECT CONCAT(Week + 1, ' ', Day) FROM SIM_TestSchedule WHERE SubjectID = @p0 AND RoomID = @p1 AND TestOrder = 1", book.SubjectID, room)));
                    // The exam list previews the students of the room.
                    Screen.Click(form, "mnuItemPrint1_Click");
                    // Two rows in the exam list's data are the two students placed in the room.
                    Form preview = Application.OpenForms.Cast<Form>().First(f => f is SystemManager.Report.frmReportView);
                    Assert.Equal(2, ((DataTable)((DevExpress.XtraReports.UI.XtraReport)Screen.Get(preview, "report")).DataSource).Rows.Count);
                    preview.Close();
                    // GROUP_CONCAT with ORDER BY joins the codes in order with commas, giving one
                    // string to compare.
                    Assert.Equal("T005,T006", Convert.ToString(Screen.Sql("SELECT GROUP_CONCAT(es.ExamCode ORDER BY es.ExamCode) FROM SIM_ExamSchedule es JOIN SIM_TestSchedule ts ON ts.ScheduleID = es.TestScheduleID WHERE ts.SubjectID = @p0", book.SubjectID)));
                }
                finally { form.Close(); }
            }
        }

        [Fact]
        public void RoomsSortedByWeekKeepTheFocusedRoomsStudents()
        {
            using (Book book = new Book())
            {
                book.Register();
                string room = book.Prefix + "R";
                Screen.Sql("INSERT INTO SIM_Room (RoomID, RoomName, IsActived, SizeForTesting) VALUES (@p0, @p1, 1, 40)", room, "Phòng " + room);
                long examDate = Convert.ToInt64(Screen.Sql("INSERT INTO SIM_ExamDate (ExamDateName, YearID, Semester, IsActived) VALUES ('Đợt thi', @p0, 1, 1); SELECT LAST_INSERT_ID()", book.Year));
                Service.SIM_RoomService.HaveNewData = true;
                SimsService.SIM_ExamDateService.HaveNewData = true;
                Form form = Screen.Open("StudentManager.Learning.frmMakeExamSchedule");
                try
                {
                    NewExamSchedule(form, book, examDate);
                    ((DataTable)Screen.Get<DevExpress.XtraGrid.GridControl>(form, "gcClass").DataSource).Select("ClassID = '" + book.ClassID + "'")[0]["IsSelected"] = true;
                    // FilterStudent is called by name because ticking the cell in the table raises
                    // no grid event.
                    Screen.Call(form, "FilterStudent");

                    // Two sittings, the second in an earlier week and focused: sorted by Tuần, it goes first.
                    PickRoom(room, () => Screen.Click(form, "mnuItemAddRoom_Click"));
                    // Adding the same room twice gives two sittings, rows 0 and 1 of the schedule
                    // table.
                    PickRoom(room, () => Screen.Click(form, "mnuItemAddRoom_Click"));
                    DataTable rooms = (DataTable)Screen.Get<DevExpress.XtraGrid.GridControl>(form, "gcTestSchedule").DataSource;
                    rooms.Rows[0]["Week"] = 3;
                    // Week 3 then 1 makes a sort by Week swap the two rows in the view while the
                    // table keeps its order.
                    rooms.Rows[1]["Week"] = 1;
                    DevExpress.XtraGrid.Views.Grid.GridView roomView = Screen.Get<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gvTestSchedule");
                    // Handle 1 focuses the second row, the one in week 1.
                    roomView.FocusedRowHandle = 1;
                    // Clicking row -1 of the Week column clicks its header, as a user sorts; after
                    // the sort the week-1 row is shown first.
                    Screen.ClickCell(Screen.Get<DevExpress.XtraGrid.GridControl>(form, "gcTestSchedule").Controls.OfType<DataGridView>().Single(), -1, "Week");
                    // Assert.Same compares references, so the focused DataRow must be that very
                    // table row, not one equal in value.
                    Assert.Same(rooms.Rows[1], roomView.GetFocusedDataRow());

                    // ">>" puts the students into the focused room, whose list shows them.
                    Screen.Click(form, "btnAddAll_Click");
                    // Both registered students show in the list of the focused room.
                    Assert.Equal(2, Screen.Get<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gvData").RowCount);
                }
                finally { form.Close(); }
            }
        }

        [Fact]
        public void ClassTickedWithOneClickListsItsStudents()
        {
            using (Book book = new Book())
            {
                book.Register();
                // Another class of the subject, listed first: the book's class is not the current row.
                string other = book.Prefix + "A";
                Screen.Sql("INSERT INTO SIM_Class (ClassID, ClassName, ClassShortName, ClassType, IsCollecting, IsTempClass, IsActived, RegulationID) VALUES (@p0, @p1, @p0, 0, 0, 0, 1, 9)", other, "Lớp " + other);
                // Dispose removes this class subject too, as it deletes class subjects by
                // SubjectID; only the class row itself is deleted in this test's finally.
                Screen.Sql("INSERT INTO SIM_Class_Subject (Semester, YearID, ClassID, SubjectID, TheoryQuantity, PracticeQuantity, TestQuantity, UnitText, Mark1Number, Mark2Number, IsLocked, IsOldData, TeachingBy, TotalFee) " +
                    "VALUES (1, @p0, @p1, @p2, 30, 0, 2, 2, 2, 1, 0, 0, '', 500000)", book.Year, other, book.SubjectID);
                long examDate = Convert.ToInt64(Screen.Sql("INSERT INTO SIM_ExamDate (ExamDateName, YearID, Semester, IsActived) VALUES ('Đợt thi', @p0, 1, 1); SELECT LAST_INSERT_ID()", book.Year));
                SimsService.SIM_ExamDateService.HaveNewData = true;
                Form form = Screen.Open("StudentManager.Learning.frmMakeExamSchedule");
                try
                {
                    NewExamSchedule(form, book, examDate);
                    // A fixed 300 ms pump lets the class grid fill before it is read.
                    Screen.Pump(300);
                    DataGridView classes = Screen.Get<DevExpress.XtraGrid.GridControl>(form, "gcClass").Controls.OfType<DataGridView>().Single();
                    DataView students = ((DataTable)Screen.Get<DevExpress.XtraGrid.GridControl>(form, "gcStudent").DataSource).DefaultView;
                    // No class is ticked yet, so the list is empty; row 1 clicked below is the
                    // book's class.
                    Assert.Equal(0, students.Count);

                    // One click on the class's box lists its students; they stay as the grid's empty area and other cells are clicked and the grid is left.
                    Screen.ClickCell(classes, 1, "IsSelected");
                    Assert.Equal(2, students.Count);
                    // A click 200 pixels in and 5 above the bottom edge lands in the grid's empty
                    // area under the rows.
                    Screen.ClickAt(classes, 200, classes.Height - 5);
                    Screen.ClickCell(classes, 1, "ClassName");
                    Screen.ClickCell(classes, 0, "ClassName");
                    // Focus moves to the test order box, leaving the grid, which ends any edit it
                    // still holds; the list and the tick must both survive.
                    Screen.Get<System.Windows.Forms.Control>(form, "cbxTestOrder").Focus();
                    Screen.Pump(100);
                    Assert.Equal(2, students.Count);
                    // Assert.Equal(true, ...) compares the boxed cell value, so IsSelected must
                    // hold the boolean true.
                    Assert.Equal(true, ((DataTable)Screen.Get<DevExpress.XtraGrid.GridControl>(form, "gcClass").DataSource).Select("ClassID = '" + book.ClassID + "'")[0]["IsSelected"]);
                }
                finally
                {
                    form.Close();
                    Screen.Sql("DELETE FROM SIM_Class WHERE ClassID = @p0", other);
                }
            }
        }

        [Fact]
        public void OnlyTheTickedStudentLeavesTheRoom()
        {
            using (Book book = new Book())
            {
                book.Register();
                long examDate = Convert.ToInt64(Screen.Sql("INSERT INTO SIM_ExamDate (ExamDateName, YearID, Semester, IsActived) VALUES ('Đợt thi', @p0, 1, 1); SELECT LAST_INSERT_ID()", book.Year));
                // A test schedule inserted directly, in the prefix's R room with no SIM_Room row,
                // gives the screen a sitting to place students in without the room dialog.
                Screen.Sql("INSERT INTO SIM_TestSchedule (Date, Week, Day, TestSessionID, SubjectID, YearID, Semester, RoomID, TestOrder, ExamDateID) VALUES ('2026-09-23', 2, 3, 1, @p0, @p1, 1, @p2, 1, @p3)", book.SubjectID, book.Year, book.Prefix + "R", examDate);
                SimsService.SIM_ExamDateService.HaveNewData = true;
                Form form = Screen.Open("StudentManager.Learning.frmMakeExamSchedule");
                try
                {
                    NewExamSchedule(form, book, examDate);
                    ((DataTable)Screen.Get<DevExpress.XtraGrid.GridControl>(form, "gcClass").DataSource).Rows[0]["IsSelected"] = true;
                    // Rows[0] of the class table is the book's class, the only class of the
                    // subject.
                    Screen.Call(form, "FilterStudent");
                    // Both registered students go into that sitting.
                    Screen.Click(form, "btnAddAll_Click");

                    // The last student of the room ticked with a click, then "<": the row the grid moves to stays.
                    Screen.ClickCell(Screen.Shown(form), 1, "IsSelected");
                    // The click on row 1 ticked the room's last student, Student2; "<" must remove
                    // only it, even though the grid then moves to the other row.
                    Screen.Click(form, "btnDeleteStudent_Click");
                    Screen.Answering(DialogResult.Yes, () => Screen.Click(form, "btnSave_Click"));
                    // With one placement left GROUP_CONCAT yields a single StudentID, so comparing
                    // it as text with Student1 checks both count and identity.
                    Assert.Equal(Convert.ToString(book.Student1), Convert.ToString(Screen.Sql("SELECT GROUP_CONCAT(sm.StudentID) FROM SIM_ExamSchedule es JOIN SIM_SubjectMark sm ON sm.SubjectMarkID = es.SubjectMarkID WHERE sm.SubjectID = @p0", book.SubjectID)));
                }
                finally { form.Close(); }
            }
        }

        [Fact]
        public void StudentsRegisteredToClassSubject43()
        {
            using (Book book = new Book())
            {
                string level = book.Prefix + "T";
                // RegulationID 43 on the level and IsRegulation43 on the class mark both for
                // regulation 43, the rule this screen registers under.
                Screen.Sql("INSERT INTO SIM_TrainingLevel (TrainingLevelID, TrainingLevelName, RegulationID) VALUES (@p0, 'Cao đẳng', 43)", level);
                // TrainingType CQ matches the kind picked on the screen below.
                Screen.Sql("UPDATE SIM_Class SET IsRegulation43 = 1, TrainingLevelID = @p1, TrainingType = 'CQ' WHERE ClassID = @p0", book.ClassID, level);
                Form form = Screen.Open("StudentManager.Learning.frmRegisterClassSubject43");
                try
                {
                    DeclarationManager.Education.UScienceCourseTypeLevelV kind = Screen.Get<DeclarationManager.Education.UScienceCourseTypeLevelV>(form, "uScienceCourseTypeLevel");
                    kind.TrainingLevelIDEditValue = level;
                    kind.TrainingTypeEditValue = "CQ";
                    DeclarationManager.Education.UYearSemester term = Screen.Get<DeclarationManager.Education.UYearSemester>(form, "uYearSemester");
                    term.YearIDEditValue = book.Year;
                    term.SemesterEditValue = 1;
                    Screen.Click(form, "btnSearch_Click");
                    // The class's students, all ticked classes, beside the term's class subjects.
                    Assert.Equal(2, ((DataTable)Screen.Get<DevExpress.XtraGrid.GridControl>(form, "gcStudent").DataSource).DefaultView.Count);
                    // The book's class subject is ticked in the table, then ">>" adds the listed
                    // students to it.
                    DataTable subjects = (DataTable)Screen.Get<DevExpress.XtraGrid.GridControl>(form, "gcClassSubject").DataSource;
                    subjects.Select("ClassSubjectID = " + book.ClassSubjectID)[0]["IsSelected"] = true;
                    Screen.Click(form, "btnAddAll_Click");
                    Screen.Answering(DialogResult.Yes, () => Screen.Click(form, "btnSave_Click"));
                    // Registration writes one SIM_SubjectMark row per student with OrderLearning
                    // 1, so two rows are expected.
                    Assert.Equal(2L, Convert.ToInt64(Screen.Sql("SELECT COUNT(*) FROM SIM_SubjectMark WHERE ClassSubjectID = @p0 AND OrderLearning = 1", book.ClassSubjectID)));
                }
                finally
                {
                    form.Close();
                    Screen.Sql("DELETE FROM SIM_TrainingLevel WHERE TrainingLevelID = @p0", level);
                }
            }
        }

        /// <summary>
        /// Đăng ký học phần (43), both students added to the book's class subject and to a second one
        /// whose fee was never set: the save reports the fault, keeps nothing and leaves no
        /// transaction open.
        /// </summary>
        [Fact]
        public void ClassSubject43WithoutAFeeRegistersNothing()
        {
            using (Book book = new Book())
            {
                // The second subject's ID is the book's SubjectID plus 2, which Dispose does not
                // delete, so this test's finally removes it.
                string level = book.Prefix + "T", subject = book.SubjectID + "2";
                Screen.Sql("INSERT INTO SIM_TrainingLevel (TrainingLevelID, TrainingLevelName, RegulationID) VALUES (@p0, 'Cao đẳng', 43)", level);
                Screen.Sql("UPDATE SIM_Class SET IsRegulation43 = 1, TrainingLevelID = @p1, TrainingType = 'CQ' WHERE ClassID = @p0", book.ClassID, level);
                Screen.Sql("INSERT INTO SIM_Subject (SubjectID, SubjectName, SubjectShortName, SpecialType, IsTextMark, IsPractice, TheoryRatio, PracticeRatio, Mark1Number, Mark2Number) VALUES (@p0, @p1, @p0, 0, 0, 0, 1, 1, 2, 1)", subject, "Môn " + subject);
                // This class subject leaves out TotalFee, the fee the summary says was never set.
                Screen.Sql("INSERT INTO SIM_Class_Subject (Semester, YearID, ClassID, SubjectID, TheoryQuantity, PracticeQuantity, TestQuantity, UnitText, Mark1Number, Mark2Number, IsLocked, IsOldData, TeachingBy) " +
                    "VALUES (1, @p0, @p1, @p2, 30, 0, 2, 2, 2, 1, 0, 0, '')", book.Year, book.ClassID, subject);
                Form form = Screen.Open("StudentManager.Learning.frmRegisterClassSubject43");
                try
                {
                    DeclarationManager.Education.UScienceCourseTypeLevelV kind = Screen.Get<DeclarationManager.Education.UScienceCourseTypeLevelV>(form, "uScienceCourseTypeLevel");
                    kind.TrainingLevelIDEditValue = level;
                    kind.TrainingTypeEditValue = "CQ";
                    DeclarationManager.Education.UYearSemester term = Screen.Get<DeclarationManager.Education.UYearSemester>(form, "uYearSemester");
                    term.YearIDEditValue = book.Year;
                    term.SemesterEditValue = 1;
                    Screen.Click(form, "btnSearch_Click");
                    DataTable subjects = (DataTable)Screen.Get<DevExpress.XtraGrid.GridControl>(form, "gcClassSubject").DataSource;
                    // Both class subjects are ticked, so the save must register the students to
                    // both and meets the one without a fee.
                    foreach (DataRow row in subjects.Rows) row["IsSelected"] = true;
                    Screen.Click(form, "btnAddAll_Click");
                    var texts = Screen.Answering(DialogResult.Yes, () => Screen.Click(form, "btnSave_Click"));
                    // Answering clicks Yes on each message and returns their texts; the failure
                    // message must be among them.
                    Assert.Contains("Việc đăng ký học phần bị lỗi!", texts);
                    // A save left open would hold the rows written first, and this delete would wait for them.
                    Screen.Sql("SET SESSION innodb_lock_wait_timeout = 2; DELETE FROM SIM_SubjectMark WHERE SubjectID = @p0", book.SubjectID);
                    Assert.Equal(0L, Convert.ToInt64(Screen.Sql("SELECT COUNT(*) FROM SIM_SubjectMark WHERE SubjectID IN (@p0, @p1)", book.SubjectID, subject)));
                }
                finally
                {
                    form.Close();
                    Screen.Sql("DELETE FROM SIM_SubjectMark WHERE SubjectID = @p0", subject);
                    Screen.Sql("DELETE FROM SIM_Class_Subject WHERE SubjectID = @p0", subject);
                    Screen.Sql("DELETE FROM SIM_Subject WHERE SubjectID = @p0", subject);
                    Screen.Sql("DELETE FROM SIM_TrainingLevel WHERE TrainingLevelID = @p0", level);
                }
            }
        }

        [Fact]
        public void StudentsRegisteredToLogicClass()
        {
            using (Book book = new Book())
            {
                string level = book.Prefix + "T", logic = book.Prefix + "V";
                // This level has no RegulationID, unlike the regulation 43 tests.
                Screen.Sql("INSERT INTO SIM_TrainingLevel (TrainingLevelID, TrainingLevelName) VALUES (@p0, 'Trung cấp')", level);
                Screen.Sql("UPDATE SIM_Class SET TrainingLevelID = @p1, TrainingType = 'CQ' WHERE ClassID = @p0", book.ClassID, level);
                // The logic class is inserted with ClassType 1 and IsLogicClass 1 and has no
                // students of its own.
                Screen.Sql("INSERT INTO SIM_Class (ClassID, ClassName, ClassType, IsLogicClass, IsActived) VALUES (@p0, 'Lớp ảo', 1, 1, 1)", logic);
                Form form = Screen.Open("StudentManager.Learning.frmRegisterLogicClass");
                try
                {
                    // Searching without the training level and kind is refused.
                    Assert.Contains("Bạn phải chọn bậc - loại đào tạo!", Screen.Answering(DialogResult.OK, () => Screen.Click(form, "btnSearch_Click")));
                    DeclarationManager.Education.UScienceCourseTypeLevelV kind = Screen.Get<DeclarationManager.Education.UScienceCourseTypeLevelV>(form, "uScienceCourseTypeLevel");
                    kind.TrainingLevelIDEditValue = level;
                    kind.TrainingTypeEditValue = "CQ";
                    DeclarationManager.Education.UYearSemester term = Screen.Get<DeclarationManager.Education.UYearSemester>(form, "uYearSemester");
                    term.YearIDEditValue = book.Year;
                    term.SemesterEditValue = 1;
                    Screen.Click(form, "btnSearch_Click");
                    DataTable logics = (DataTable)Screen.Get<DevExpress.XtraGrid.GridControl>(form, "gcLogicClass").DataSource;
                    // The focused handle is the logic class's index in DefaultView, the order the
                    // grid shows, so ">>" adds the students to that class.
                    Screen.Get<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gvLogicClass").FocusedRowHandle = logics.DefaultView.Cast<DataRowView>().ToList().FindIndex(r => (string)r["ClassID"] == logic);
                    Screen.Click(form, "btnAddAll_Click");
                    Screen.Answering(DialogResult.Yes, () => Screen.Click(form, "btnSave_Click"));
                    // One SIM_RegisterLogicClass row per student for that class, the book's year
                    // and term 1.
                    Assert.Equal(2L, Convert.ToInt64(Screen.Sql("SELECT COUNT(*) FROM SIM_RegisterLogicClass WHERE ClassID = @p0 AND YearID = @p1 AND Semester = 1", logic, book.Year)));
                }
                finally
                {
                    form.Close();
                    Screen.Sql("DELETE FROM SIM_RegisterLogicClass WHERE ClassID = @p0", logic);
                    Screen.Sql("DELETE FROM SIM_Class WHERE ClassID = @p0", logic);
                    Screen.Sql("DELETE FROM SIM_TrainingLevel WHERE TrainingLevelID = @p0", level);
                }
            }
        }

        /// <summary>Types this machine's old mark database into a transfer screen and tests the connection.</summary>
        private static void ConnectOld(Form form)
        {
            // The old database is reached on the local server; the Old helper reaches its tables
            // by database-qualified names.
            Screen.Set(form, "txtServerName", "localhost");
            Screen.Set(form, "txtLoginName", "school");
            Screen.Set(form, "txtPassword", "school");
            Screen.Set(form, "txtDBName", "B_OldSchoolData");
            // The connect button answers with a message, clicked OK by Answering, whose texts must
            // include the success text.
            Assert.Contains("Kết nối thành công!", Screen.Answering(DialogResult.OK, () => Screen.Click(form, "btnConnect_Click")));
        }

        private static object Old(string sql, params object[] values)
        {
            // Prefixes each FROM and INTO with B_OldSchoolData., so "DELETE FROM DM_LopHoc"
            // becomes "DELETE FROM B_OldSchoolData.DM_LopHoc"; tables named after any other
            // keyword, such as JOIN, keep their names.
            return Screen.Sql(sql.Replace("FROM ", "FROM B_OldSchoolData.").Replace("INTO ", "INTO B_OldSchoolData."), values);
        }

        [Fact]
        public void PartMarkTransferListsTheOldClasses()
        {
            using (Book book = new Book())
            {
                // The old class's code MaLopHoc is the book's ClassID, which is how the assertion
                // finds it in the lookup.
                Old("INSERT INTO DM_LopHoc (MaLopHoc, TenLopHoc) VALUES (@p0, 'Lớp cũ')", book.ClassID);
                Form form = Screen.Open("StudentManager.Learning.frmSyncSubjectMark1");
                try
                {
                    ConnectOld(form);
                    TrainingPlan.FramePlan.UClass1 uClass = Screen.Get<TrainingPlan.FramePlan.UClass1>(form, "uClass");
                    Screen.Set(uClass, "lookupClassID", book.ClassID);
                    // Validated is raised by hand as in PickClassSubject; with the connection made
                    // first, the old classes are in lookClaasOld afterwards.
                    Screen.Call(uClass, "lookupClassID_Validated", null, EventArgs.Empty);
                    DataTable old = (DataTable)Screen.Get<Control.ULookUpEdit>(form, "lookClaasOld").DataSource;
                    Assert.Equal("Lớp cũ", old.Select("MaLopHoc = '" + book.ClassID + "'")[0]["TenLopHoc"]);
                }
                finally { form.Close(); Old("DELETE FROM DM_LopHoc WHERE MaLopHoc = @p0", book.ClassID); }
            }
        }

        [Fact]
        public void PartMarkTransferPicksAClassBeforeAnOldConnection()
        {
            using (Book book = new Book())
            {
                Form form = Screen.Open("StudentManager.Learning.frmSyncSubjectMark1");
                try
                {
                    TrainingPlan.FramePlan.UClass1 uClass = Screen.Get<TrainingPlan.FramePlan.UClass1>(form, "uClass");
                    Screen.Set(uClass, "lookupClassID", book.ClassID);
                    // No connection is made first; the test has no assertion, so it passes when
                    // picking the class raises no exception.
                    Screen.Call(uClass, "lookupClassID_Validated", null, EventArgs.Empty);
                }
                finally { form.Close(); }
            }
        }

        [Fact]
        public void GraduationMarkTransferListsTheOldSubjects()
        {
            using (Book book = new Book())
            {
                // One key drawn from 900000000 to 989999999 serves as the old class, subject and
                // graduation subject IDs alike.
                long key = 900000000 + Numbers.Next(90000000);
                // The subject is turned into SpecialType 2 before the screen opens; the assertion
                // then expects it in lookupClassSubjectID.
                Screen.Sql("UPDATE SIM_Subject SET SpecialType = 2 WHERE SubjectID = @p0", book.SubjectID);
                Old("INSERT INTO LopHoc (LopHoc, Ma) VALUES (@p0, @p1)", key, book.ClassID);
                Old("INSERT INTO MonHoc (MonHoc, Ten) VALUES (@p0, 'Thi tốt nghiệp')", key);
                // MonTN ties the old graduation subject to the old class, all three rows sharing
                // the key.
                Old("INSERT INTO MonTN (montn, MonHoc, LopHoc) VALUES (@p0, @p0, @p0)", key);
                Form form = Screen.Open("StudentManager.Learning.frmSyncSubjectMark");
                try
                {
                    ConnectOld(form);
                    TrainingPlan.FramePlan.UClass1 uClass = Screen.Get<TrainingPlan.FramePlan.UClass1>(form, "uClass");
                    Screen.Set(uClass, "lookupClassID", book.ClassID);
                    Screen.Call(uClass, "lookupClassID_Validated", null, EventArgs.Empty);
                    // The class's graduation subject beside the old database's.
                    Assert.Single(((DataTable)Screen.Get<Control.ULookUpEdit>(form, "lookupClassSubjectID").DataSource).Select("SubjectID = '" + book.SubjectID + "'"));
                    DataTable old = (DataTable)Screen.Get<Control.ULookUpEdit>(form, "lookupOldClassSubjectID").DataSource;
                    // The last row of the old lookup must carry the key as MHLop.
                    Assert.Equal(key, Convert.ToInt64(old.Rows[old.Rows.Count - 1]["MHLop"]));
                }
                finally
                {
                    form.Close();
                    Old("DELETE FROM MonTN WHERE montn = @p0", key);
                    Old("DELETE FROM MonHoc WHERE MonHoc = @p0", key);
                    Old("DELETE FROM LopHoc WHERE LopHoc = @p0", key);
                }
            }
        }

        [Fact]
        public void GraduationExamListedOpenedAndDeleted()
        {
            using (Book book = new Book())
            {
                Screen.Sql("UPDATE SIM_Subject SET SpecialType = 2 WHERE SubjectID = @p0", book.SubjectID);
                book.Register();
                // IsGraduation 1 marks this exam date as a graduation one.
                long examDate = Convert.ToInt64(Screen.Sql("INSERT INTO SIM_ExamDate (ExamDateName, YearID, Semester, IsActived, IsGraduation) VALUES ('Thi tốt nghiệp', @p0, 1, 1, 1); SELECT LAST_INSERT_ID()", book.Year));
                // The sitting is in room P1, for which no SIM_Room row is made; Dispose deletes it
                // and its placements through the subject.
                long schedule = Convert.ToInt64(Screen.Sql("INSERT INTO SIM_TestSchedule (SubjectID, YearID, Semester, TestOrder, ExamDateID, RoomID, Date, Week, Day) VALUES (@p0, @p1, 1, 1, @p2, 'P1', '2026-12-01', 12, 2); SELECT LAST_INSERT_ID()", book.SubjectID, book.Year, examDate));
                // INSERT ... SELECT places each mark row of the subject, one per registered
                // student, into the sitting with code TN followed by the StudentID.
                Screen.Sql("INSERT INTO SIM_ExamSchedule (SubjectMarkID, TestScheduleID, ExamCode, OrderIndex) SELECT SubjectMarkID, @p0, CONCAT('TN', StudentID), 1 FROM SIM_SubjectMark WHERE SubjectID = @p1", schedule, book.SubjectID);
                SimsService.SIM_ExamDateService.HaveNewData = true;
                SimsService.SIM_SubjectService.HaveNewData = true;
                Form form = Screen.Open("StudentManager.Graduation.frmMakeGraduationExamSchedule");
                try
                {
                    DeclarationManager.Education.UYearSemester term = Screen.Get<DeclarationManager.Education.UYearSemester>(form, "uYearSemesterSearch");
                    // Waits for the subject lookup to be bound before the term is set.
                    Screen.Pump(() => Screen.Get<Control.ULookUpEdit>(form, "lookupSubjectID").DataSource != null);
                    term.YearIDEditValue = book.Year;
                    term.SemesterEditValue = 1;
                    Screen.Click(form, "btnSearch_Click");
                    DataTable list = (DataTable)Screen.Get<DevExpress.XtraGrid.GridControl>(form, "gcList").DataSource;
                    // The search lists the subject's sitting with its two placed students counted.
                    Assert.Equal(2L, Convert.ToInt64(list.Select("SubjectID = '" + book.SubjectID + "'")[0]["StudentCount"]));
                    // Opened, the sitting shows its room and the two students placed in it.
                    Screen.Click(form, "btnEdit_Click");
                    Assert.Equal(2, ((DataTable)Screen.Get<DevExpress.XtraGrid.GridControl>(form, "gcData").DataSource).Select("TestScheduleID = " + schedule).Length);
                    Screen.Click(form, "btnCancel_Click");
                    // Cancel leaves edit mode before the delete, whose Yes/No question is answered
                    // Yes.
                    Screen.Answering(DialogResult.Yes, () => Screen.Click(form, "btnDelete_Click"));
                    Assert.Equal(0L, Convert.ToInt64(Screen.Sql("SELECT COUNT(*) FROM SIM_TestSchedule WHERE ScheduleID = @p0", schedule)));
                }
                finally { form.Close(); }
            }
        }

        [Fact]
        public void PracticeBandHiddenForASubjectThatIsNotPractice()
        {
            using (Book book = new Book())
            {
                Form form = Screen.Open("StudentManager.Learning.frmSubjectMark");
                try
                {
                    PickClassSubject(form, book);
                    Screen.WaitForRow(form, "StudentID", book.Student1);
                    // The subject is not practice: the screen hides THI LT - TH after binding, and its TH and LT columns go with it.
                    DataGridViewColumn[] shown = Screen.Shown(form).Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).ToArray();
                    Assert.DoesNotContain(shown, c => c.DataPropertyName.StartsWith("PracticeExam") || c.DataPropertyName.StartsWith("TheoryExam"));
                    // The first HS1 column is shown with the header HS 11.
                    Assert.Equal("HS 11", shown.Single(c => c.DataPropertyName == "Mark11").HeaderText);
                }
                finally { form.Close(); }
            }
        }

        [Fact]
        public void PartMarkTransferLoadsTheNewBookScrolledRight()
        {
            using (Book book = new Book())
            {
                book.Register();
                // Student1 gets Mark11 7, which the book must still show after the scroll and
                // reload.
                Screen.Sql("UPDATE SIM_SubjectMark SET Mark11 = 7 WHERE StudentID = @p0", book.Student1);
                Form form = Screen.Open("StudentManager.Learning.frmSyncSubjectMark1");
                try
                {
                    ConnectOld(form);
                    PickClassSubject(form, book);
                    Screen.Set(form, "lookupClassSubjectID", book.ClassSubjectID);
                    Screen.Set(form, "lookupOldClassSubjectID", book.Prefix); // an old class subject without marks
                    Screen.Click(form, "btnSearch_Click");
                    // A fixed 300 ms pump lets the grids fill.
                    Screen.Pump(300);
                    // "Điểm mới" dragged to its right end by its scroll bar, then Tải điểm again.
                    DataGridView grid = Screen.Shown(form);
                    // DataGridView keeps its horizontal scroll bar in a non-public property, read
                    // here by reflection.
                    ScrollBar bar = (ScrollBar)typeof(DataGridView).GetProperty("HorizontalScrollBar", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(grid, null);
                    // Maximum − LargeChange + 1 is the highest value a drag of the thumb reaches:
                    // with Maximum 500 and LargeChange 200, 301.
                    bar.Value = bar.Maximum - bar.LargeChange + 1;
                    // Setting Value raises no Scroll event, so OnScroll is called with
                    // ThumbPosition to scroll the grid as a drag would.
                    Screen.Call(bar, "OnScroll", new ScrollEventArgs(ScrollEventType.ThumbPosition, bar.Value));
                    Screen.Click(form, "btnSearch_Click");
                    // The book paints (it was a red X) and shows its marks.
                    using (System.Drawing.Bitmap picture = new System.Drawing.Bitmap(grid.Width, grid.Height)) grid.DrawToBitmap(picture, grid.ClientRectangle);
                    // The grid was just painted into a bitmap, disposed at once; Student1's row is
                    // found through its bound DataRowView.
                    DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt64(((DataRowView)r.DataBoundItem)["StudentID"]) == book.Student1);
                    // FormattedValue is the text the cell shows, 7 without decimals.
                    Assert.Equal("7", row.Cells.Cast<DataGridViewCell>().Single(c => c.OwningColumn.DataPropertyName == "Mark11").FormattedValue);
                }
                finally { form.Close(); }
            }
        }

        [Fact]
        public void PartMarkTransferLeavesOutAStudentUnticked()
        {
            using (Book book = new Book())
            {
                book.Register();
                // Each old student's SinhVien is this key plus the new StudentID, so the two old
                // rows get different IDs.
                long key = 900000000 + Numbers.Next(90000000);
                string unticked = null;
                foreach (long student in new[] { book.Student1, book.Student2 })
                {
                    // When the loop ends unticked holds the second student's code, the last one
                    // read.
                    unticked = (string)Screen.Sql("SELECT StudentCode FROM SIM_Student WHERE StudentID = @p0", student);
                    Old("INSERT INTO EM_HS_SinhVien (SinhVien, MaSinhVien, HoDem, Ten) VALUES (@p0, @p1, 'Nguyễn', 'An')", key + student, unticked);
                    // Both old rows give HS11 8 under the old class subject coded with the book's
                    // Prefix, so both students would get 8 unless one is left out.
                    Old("INSERT INTO EM_DT_SoDiem (SinhVien, MaLopHocPhan, TinhDiem, HS11) VALUES (@p0, @p1, 1, 8)", key + student, book.Prefix);
                }
                // This old class subject's code is the Prefix, which lookupOldClassSubjectID is
                // set to below.
                Old("INSERT INTO EM_DT_LopHocPhan (MaLopHocPhan) VALUES (@p0)", book.Prefix);
                Form form = Screen.Open("StudentManager.Learning.frmSyncSubjectMark1");
                try
                {
                    ConnectOld(form);
                    PickClassSubject(form, book);
                    Screen.Set(form, "lookupClassSubjectID", book.ClassSubjectID);
                    Screen.Set(form, "lookupOldClassSubjectID", book.Prefix);
                    Screen.Click(form, "btnSearch_Click");
                    Screen.Pump(300);
                    // Chọn is SQL Server's bit, a ticked check box on each old row; one click unticks the second student.
                    DataGridView grid = Screen.Get<DevExpress.XtraGrid.GridControl>(form, "gcOldData").Controls.OfType<DataGridView>().Single();
                    Assert.IsType<DataGridViewCheckBoxColumn>(grid.Columns.Cast<DataGridViewColumn>().Single(c => c.DataPropertyName == "IsSelected"));
                    // Every old row starts ticked, as the comment above says.
                    Assert.All(grid.Rows.Cast<DataGridViewRow>(), r => Assert.Equal(true, ((DataRowView)r.DataBoundItem)["IsSelected"]));
                    // The click goes to the IsSelected cell of the row whose MaSinhVien is the
                    // second student's code, unticking it.
                    Screen.ClickCell(grid, grid.Rows.Cast<DataGridViewRow>().Single(r => (string)((DataRowView)r.DataBoundItem)["MaSinhVien"] == unticked).Index, "IsSelected");
                    Screen.Answering(DialogResult.Yes, () => Screen.Click(form, "btnSave_Click"));
                    // Only Student1 may have Mark11 8 after the save; a GROUP_CONCAT of one ID
                    // equals it as text.
                    Assert.Equal(Convert.ToString(book.Student1), Convert.ToString(Screen.Sql("SELECT GROUP_CONCAT(StudentID) FROM SIM_SubjectMark WHERE SubjectID = @p0 AND Mark11 = 8", book.SubjectID)));
                }
                finally
                {
                    form.Close();
                    Old("DELETE FROM EM_DT_SoDiem WHERE MaLopHocPhan = @p0", book.Prefix);
                    Old("DELETE FROM EM_DT_LopHocPhan WHERE MaLopHocPhan = @p0", book.Prefix);
                    Old("DELETE FROM EM_HS_SinhVien WHERE SinhVien IN (@p0, @p1)", key + book.Student1, key + book.Student2);
                }
            }
        }

        /// <summary>A mark-book row as SearchForEdit gives it: regulation 9, one HS1 and one HS2 column, no practice.</summary>
        private static DataRow MarkRow(params object[] values)
        {
            // Columns are added without a type, so each value is stored as a string and the tests
            // compare ToString() results, 5.2 as "5.2".
            DataTable table = new DataTable();
            foreach (string column in ("SpecialType IsTextMark IsOldData RegulationID RequestMinMark Mark1Number Mark2Number IsPractice TheoryRatio PracticeRatio " +
                "OrderLearning Mark11 Mark21 TestAverage Exam1 Exam2 Exam3 Summary1 Summary2 Summary3 FinalSummary Passed LearningLevel OtherFinalSummary NotAllowExam").Split(' '))
                table.Columns.Add(column);
            DataRow row = table.NewRow();
            // Defaults give regulation 9, one HS1 and one HS2 column, no practice, equal ratios
            // and a minimum of 0; the pairs passed in override them.
            row["SpecialType"] = 0; row["IsTextMark"] = false; row["IsOldData"] = false; row["RegulationID"] = 9; row["RequestMinMark"] = 0;
            row["Mark1Number"] = 1; row["Mark2Number"] = 1; row["IsPractice"] = false; row["TheoryRatio"] = 1; row["PracticeRatio"] = 1;
            // values alternate column and value, so ("Mark11", 4, "Exam1", 4) sets both to 4; an
            // odd count throws on values[i + 1].
            for (int i = 0; i < values.Length; i += 2) row[(string)values[i]] = values[i + 1];
            // The row is added to its table before it is returned, so it is not detached.
            table.Rows.Add(row);
            return row;
        }

        [Fact]
        public void BestAttemptCountsAndMinimumMarkDecidesPass()
        {
            // Tests average 4; exams 4 and 6 give (4 x 4 + 4 x 6) / 10 = 4.0 and 5.2: the better one counts.
            DataRow row = MarkRow("Mark11", 4, "Exam1", 4, "Exam2", 6);
            // TotalRow fills Summary1, Summary2, FinalSummary, Passed and OrderLearning in the row
            // itself.
            SIM_SubjectMarkService.TotalRow(row);
            Assert.Equal("4", row["Summary1"].ToString());
            Assert.Equal("5.2", row["FinalSummary"].ToString());
            Assert.Equal("1", row["Passed"].ToString());
            Assert.Equal("1", row["OrderLearning"].ToString());
            // The subject's own minimum replaces 5.
            row = MarkRow("Mark11", 4, "Exam1", 4, "Exam2", 6, "RequestMinMark", 6);
            SIM_SubjectMarkService.TotalRow(row);
            // The best result 5.2 is below the subject's minimum of 6, so the same marks now fail.
            Assert.Equal("0", row["Passed"].ToString());
        }

        [Fact]
        public void ExamAloneWithoutTestMarksAndNoExamNoResult()
        {
            DataRow row = MarkRow("Exam1", 7);
            SIM_SubjectMarkService.TotalRow(row);
            // With no test marks the exam alone gives the final mark, 7.
            Assert.Equal("7", row["FinalSummary"].ToString());
            row = MarkRow("Mark11", 9);
            SIM_SubjectMarkService.TotalRow(row);
            Assert.Equal("9", row["TestAverage"].ToString());
            // With no exam the test average 9 is kept but there is no result: FinalSummary and
            // Passed stay DBNull.
            Assert.Equal(DBNull.Value, row["FinalSummary"]);
            Assert.Equal(DBNull.Value, row["Passed"]);
        }

        [Fact]
        public void TextMarkPassesOnlyWithD()
        {
            // Text marks are stored as 110 (Đ) and 100 (CĐ); the best attempt counts.
            DataRow row = MarkRow("IsTextMark", true, "Summary1", 100, "Summary2", 110);
            SIM_SubjectMarkService.TotalRow(row);
            // Of the two attempts the higher stored value, 110, becomes final and passes.
            Assert.Equal("110", row["FinalSummary"].ToString());
            Assert.Equal("1", row["Passed"].ToString());
            row = MarkRow("IsTextMark", true, "Summary1", 100);
            SIM_SubjectMarkService.TotalRow(row);
            // A single attempt of 100 fails.
            Assert.Equal("0", row["Passed"].ToString());
        }
    }
}
