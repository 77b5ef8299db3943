/*
 * UI tests that drive the student screens against the database through the TestHelpers Screen
 * helper. Each test seeds its own rows under a key from Screen.Unique and sets HaveNewData on the
 * lookup services it touched before opening a form. It then fires the form's handlers by name,
 * answers dialogs through Screen.Answering, and checks the grid and the tables. A finally block
 * deletes what was seeded, children before the rows they refer to. CollectionFile and
 * CleanCollection build and remove the admission-file rows shared by two tests, Run executes SQL
 * inside a transaction held on a second connection, and UClassSearch sets the list's office and
 * course filter.
 */
using System;
using System.Data;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using MySqlConnector;
using Xunit;
using Screen = TestHelpers.Screen;

namespace StudentManager.Tests
{
    public class StudentEditTests
    {
        /// <summary>
        /// Hồ sơ học viên (frmStudentEdit): a student added on the detail tab takes the class's next
        /// code, is saved with the record's own fields, and is found again by office, course and code.
        /// </summary>
        [Fact]
        public void StudentEdit_SavedAndFoundAgain()
        {
            // The office and course keys are random numbers rendered as text (six and seven
            // digits, e.g. "482913"); the class and trade keys are p with "L" and "H" appended.
            string p = Screen.Unique("HV"), office = new Random().Next(100000, 999999).ToString(), course = new Random().Next(1000000, 9999999).ToString();
            // Everything the test inserts is removed in the finally block even when an assertion
            // fails, so a failed run leaves no rows behind.
            try
            {
                Screen.Sql("INSERT INTO SIM_Office (OfficeID, OfficeName, IsActived) VALUES (@p0, @p1, 1)", office, "Cơ sở " + p);
                Screen.Sql("INSERT INTO SIM_Course (CourseID, CourseName, StartAt, IsActived) VALUES (@p0, @p1, '2024-03-01', 1)", course, "Khoá " + p);
                Screen.Sql("INSERT INTO SIM_SpecialBranch (SpecialBranchID, SpecialBranchName) VALUES (@p0, @p0)", p + "H");
                // The class ties the course, trade and office seeded above together, so searching
                // by office and course later reaches it.
                Screen.Sql("INSERT INTO SIM_Class (ClassID, ClassName, CourseID, SpecialBranchID, OfficeID, ClassType, IsCollecting, IsTempClass, IsActived) " +
                    "VALUES (@p0, @p0, @p1, @p2, @p3, 0, 0, 0, 1)", p + "L", course, p + "H", office);
                // The chained assignment sets all three flags to true; they are set after the
                // inserts and before the form opens.
                Service.SIM_CourseService.HaveNewData = Service.SIM_OfficeService.HaveNewData = Service.SIM_SpecialBranchService.HaveNewData = true;
                Form form = Screen.Open("StudentManager.Student.frmStudentEdit");

                // Adding first and then choosing the class fills the code: with no students yet in
                // class p + "L", the expected code is the class ID followed by ".001".
                Screen.Click(form, "btnAdd_Click");
                Screen.Get<TrainingPlan.FramePlan.UClass2>(form, "uClass21").ClassIDEditValue = p + "L";
                Assert.Equal(p + "L.001", Screen.Get<Control.UTextEdit>(form, "txtStudentCode").Text);
                Screen.Set(form, "txtStudentFirstName", "Lê Văn");
                Screen.Set(form, "txtStudentLastName", "Hải");
                Screen.Set(form, "txtBirthYear", "1990");
                Screen.Set(form, "txtLiveAddress", "Hải Phòng");
                Screen.Set(form, "txtPersonID", "031090001234");
                Screen.Get<Control.UDateEdit>(form, "dtmPersionIDDate").EditValue = new DateTime(2015, 5, 4);
                Screen.Set(form, "txtPersionIDPlace", "Hải Phòng");
                Screen.Set(form, "txtPublicServiceCode", p + "DVC");
                Screen.Set(form, "txtRank", "Thuyền trưởng");
                // Screen.Pump compares by reference, so the wait ends once the form has put a new
                // DataTable in place of this one after the save.
                DataTable before = Screen.Table(form);
                // Answering gives Yes to the dialogs raised by the click and returns their texts;
                // the assertion expects that list to be empty.
                Assert.Empty(Screen.Answering(DialogResult.Yes, () => Screen.Click(form, "btnSaveEdit_Click")));
                Screen.Pump(() => Screen.Table(form) != before);

                // The list is narrowed to the seeded office and course before the code is typed,
                // so the search runs on this class only.
                UClassSearch(form, office, course);
                Screen.Set(form, "txtStudentCode_Search", p + "L.001");
                before = Screen.Table(form);
                Screen.Click(form, "btnSearch_Click");
                Screen.Pump(() => Screen.Table(form) != before);
                // WaitForRow returns the row whose StudentCode matches, and the asserts that
                // follow read fields that were typed on the detail tab.
                DataRow row = Screen.WaitForRow(form, "StudentCode", p + "L.001");
                Assert.Equal("Lê Văn", row["StudentFirstName"]);
                Assert.Equal("Thuyền trưởng", row["Rank"]);
                Assert.Equal(p + "DVC", row["PublicServiceCode"]);
                form.Close();
            }
            finally
            {
                // Students go first because they carry the class ID; the class follows and then
                // the rows it refers to.
                Screen.Sql("DELETE FROM SIM_Student WHERE ClassID = @p0", p + "L");
                Screen.Sql("DELETE FROM SIM_Class WHERE ClassID = @p0", p + "L");
                Screen.Sql("DELETE FROM SIM_SpecialBranch WHERE SpecialBranchID = @p0", p + "H");
                Screen.Sql("DELETE FROM SIM_Course WHERE CourseID = @p0", course);
                Screen.Sql("DELETE FROM SIM_Office WHERE OfficeID = @p0", office);
            }
        }

        /// <summary>
        /// Hồ sơ học viên: when the delete of one of two selected students fails (another user's
        /// transaction holds its row), the delete is undone as a whole: neither student is marked
        /// deleted and both stay in the list.
        /// </summary>
        [Fact]
        public void StudentEdit_FailedMultiDeleteKeepsAll()
        {
            string p = Screen.Unique("HV"), office = new Random().Next(100000, 999999).ToString(), course = new Random().Next(1000000, 9999999).ToString();
            try
            {
                Screen.Sql("INSERT INTO SIM_Office (OfficeID, OfficeName, IsActived) VALUES (@p0, @p1, 1)", office, "Cơ sở " + p);
                Screen.Sql("INSERT INTO SIM_Course (CourseID, CourseName, StartAt, IsActived) VALUES (@p0, @p1, '2024-03-01', 1)", course, "Khoá " + p);
                // Unlike the first test, no trade is given, so only course and office are
                // refreshed below.
                Screen.Sql("INSERT INTO SIM_Class (ClassID, ClassName, CourseID, OfficeID, ClassType, IsCollecting, IsTempClass, IsActived) " +
                    "VALUES (@p0, @p0, @p1, @p2, 0, 0, 0, 1)", p + "L", course, office);
                // The loop produces codes p + "L.001" and p + "L.002", both with status 0.
                for (int i = 1; i <= 2; i++)
                    Screen.Sql("INSERT INTO SIM_Student (StudentCode, StudentFirstName, StudentLastName, ClassID, Status) VALUES (@p0, 'Lê Văn', 'Hải', @p1, 0)", p + "L.00" + i, p + "L");
                Service.SIM_CourseService.HaveNewData = Service.SIM_OfficeService.HaveNewData = true;
                Form form = Screen.Open("StudentManager.Student.frmStudentEdit");
                UClassSearch(form, office, course);
                DataTable before = Screen.Table(form);
                Screen.Click(form, "btnSearch_Click");
                // The wait needs both a new table and its two rows before the grid is read.
                Screen.Pump(() => Screen.Table(form) != before && Screen.Table(form).Rows.Count == 2);
                DevExpress.XtraGrid.Views.Grid.GridView gv = Screen.Get<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gvData");
                // Selecting every row makes the delete cover both seeded students.
                gv.SelectAll();
                // Another user's open transaction changes the student deleted last and, once the
                // delete waits for it, asks for the one deleted first: the server ends the smaller
                // transaction, the delete's, as a deadlock.
                object last = gv.GetDataRow(0)["StudentID"], first = gv.GetDataRow(1)["StudentID"];
                // A second connection built from DefaultConnectionString gives the blocking
                // transaction its own session, separate from the form's.
                using (MySqlConnection other = new MySqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["DefaultConnectionString"].ConnectionString))
                {
                    other.Open();
                    // The transaction is never committed, so disposing it rolls back its update
                    // and inserts; the three rows with ClassID p + "T" need no cleanup.
                    using (MySqlTransaction hold = other.BeginTransaction())
                    {
                        // The update locks the row deleted last; the three extra inserts make this
                        // transaction larger than the delete's, so the server picks the delete as
                        // the deadlock victim.
                        Run(hold, "UPDATE SIM_Student SET Tel = 'x' WHERE StudentID = @p0; INSERT INTO SIM_Student (ClassID) VALUES (@p1), (@p1), (@p1)", last, p + "T");
                        // After three seconds the delete is already waiting on the locked row;
                        // asking for the first row FOR UPDATE then closes the wait cycle.
                        Task ask = Task.Run(() => { Thread.Sleep(3000); Run(hold, "SELECT * FROM SIM_Student WHERE StudentID = @p0 FOR UPDATE", first); });
                        // The delete's error message is expected among the dialog texts once the
                        // server ends its transaction.
                        Assert.Contains("Việc xoá thông tin bị lỗi!", Screen.Answering(DialogResult.Yes, () => Screen.Click(form, "btnDelete_Click")));
                        // The background query must finish before the transaction is disposed, or
                        // the rollback would run while it is still in flight.
                        ask.Wait();
                    }
                }
                // No row of the class marked deleted shows the whole delete was undone, including
                // the student whose delete had gone through.
                Assert.Equal(0L, Convert.ToInt64(Screen.Sql("SELECT COUNT(*) FROM SIM_Student WHERE ClassID = @p0 AND IsDeleted = 1", p + "L")));
                // DataTable.Select() with no arguments skips rows in the Deleted state, so a count
                // of 2 means neither grid row was removed.
                Assert.Equal(2, Screen.Table(form).Select().Length);
                form.Close();
            }
            finally
            {
                Screen.Sql("DELETE FROM SIM_Student WHERE ClassID = @p0", p + "L");
                Screen.Sql("DELETE FROM SIM_Class WHERE ClassID = @p0", p + "L");
                Screen.Sql("DELETE FROM SIM_Course WHERE CourseID = @p0", course);
                Screen.Sql("DELETE FROM SIM_Office WHERE OfficeID = @p0", office);
            }
        }

        /// <summary>
        /// Hồ sơ dự tuyển: an ID card date typed after the birth date leaves the birth date as it
        /// was, so a file born 2005 and graduated 2023 is saved with its birth year.
        /// </summary>
        [Fact]
        public void CollectionFile_IdDateKeepsTheBirthDate()
        {
            // CollectionFile has already filled the graduation year 2023 with the code p, so only
            // the two dates are set here.
            string p = Screen.Unique("HS");
            try
            {
                Form form = CollectionFile(p);
                Screen.Set(form, "mskNS", "05/06/2005");
                // The Validated handlers are invoked directly, which is the order a user leaving
                // each box would trigger.
                Screen.Click(form, "mskNS_Validated");
                Screen.Set(form, "mskPersonIDDate", "05/05/2020");
                // Typing a valid ID date after the birth date is expected to raise no message.
                Assert.Empty(Screen.Answering(DialogResult.OK, () => Screen.Click(form, "mskPersonIDDate_Validated")));
                Screen.Answering(DialogResult.Yes, () => Screen.Click(form, "btnSave_Click"));
                // The save may leave the form open; closing it then answers any dialog with OK.
                if (!form.IsDisposed) Screen.Answering(DialogResult.OK, () => form.Close());
                // The stored year must remain 2005 after the ID date's handler has run.
                Assert.Equal(2005, Convert.ToInt32(Screen.Sql("SELECT BirthYear FROM SIM_StudentCollection WHERE StudentCollectionCode = @p0", p)));
            }
            finally { CleanCollection(p); }
        }

        /// <summary>
        /// Hồ sơ dự tuyển: a file whose code is in the recycle bin and whose ID card date is typed
        /// only as day and month is refused with a message, and leaves no transaction open (the
        /// file taken out of the bin would stay locked).
        /// </summary>
        [Fact]
        public void CollectionFile_PartlyTypedIdDateLeavesNoTransactionOpen()
        {
            string p = Screen.Unique("HS");
            try
            {
                // A deleted file with the same code in the same period is seeded first, so the
                // save will find that code in the recycle bin.
                Screen.Sql("INSERT INTO SIM_StudentCollection (StudentCollectionPeriodID, StudentCollectionCode, StudentFirstName, StudentLastName, IsDeleted) VALUES (@p0, @p1, 'Trần', 'Cũ', 1)", p + "D", p);
                Form form = CollectionFile(p);
                // "31/12/" holds a day and month but no year.
                Screen.Set(form, "mskPersonIDDate", "31/12/");
                Screen.Answering(DialogResult.OK, () => Screen.Click(form, "mskPersonIDDate_Validated"));
                Screen.Set(form, "mskNS", "05/06/2005");
                Screen.Click(form, "mskNS_Validated");
                // The save must stop with the invalid-ID-date message.
                Assert.Contains("Ngày cấp chứng minh thư không hợp lệ!", Screen.Answering(DialogResult.Yes, () => Screen.Click(form, "btnSave_Click")));
                // Leaving the date box on close warns of its date once more.
                Screen.Answering(DialogResult.OK, () => form.Close());
                // A save left open would hold the file it took out of the bin, and this delete would wait for it.
                Screen.Sql("SET SESSION innodb_lock_wait_timeout = 2; DELETE FROM SIM_StudentCollection WHERE StudentCollectionCode = @p0", p);
                // A count of 0 shows the delete did not time out on a held lock and removed the
                // recycled row as well.
                Assert.Equal(0L, Convert.ToInt64(Screen.Sql("SELECT COUNT(*) FROM SIM_StudentCollection WHERE StudentCollectionCode = @p0", p)));
            }
            finally { CleanCollection(p); }
        }

        /// <summary>Hồ sơ dự tuyển opened as the ribbon opens it, a new file's period, trade, level, name and code filled.</summary>
        private static Form CollectionFile(string p)
        {
            // The training level and the trade share LearningLevel 2, and the period starts
            // numbering at 7001 under that level.
            Screen.Sql("INSERT INTO SIM_TrainingLevel (TrainingLevelID, TrainingLevelName, LearningLevel) VALUES (@p0, 'Trung cấp', 2)", p + "T");
            Screen.Sql("INSERT INTO SIM_StudentCollectionPeriod (StudentCollectionPeriodID, StudentCollectionPeriodName, StartNo, CollectionType, TrainingLevelID) VALUES (@p0, 'Đợt 1', 7001, 1, @p1)", p + "D", p + "T");
            Screen.Sql("INSERT INTO SIM_SpecialBranch (SpecialBranchID, SpecialBranchName, LearningLevel) VALUES (@p0, 'Nghề thử', 2)", p + "N");
            long level = Convert.ToInt64(Screen.Sql("INSERT INTO SIM_LevelStudent (LevelStudentName, IsActived, LevelValue) VALUES (@p0, 1, '3'); SELECT LAST_INSERT_ID()", p + "THPT"));
            SimsService.SIM_StudentCollectionPeriodService.HaveNewData = true;
            Service.SIM_SpecialBranchService.HaveNewData = true;
            SimsService.SIM_LevelStudentService.HaveNewData = true;
            // The three services are flagged after the rows exist and before the form is created.
            Form form = Screen.Open("StudentManager.StudentCollection.frmStudentCollectionDetail");
            Screen.Set(form, "lookupStudentCollectionPeriodID", p + "D");
            Screen.Set(form, "lookupSpecialBranchID", p + "N");
            // The lookup receives the key as an int, narrowed from the long that Convert.ToInt64
            // returned.
            Screen.Set(form, "lookupLevelStudentID", (int)level);
            Screen.Set(form, "txtStudentFirstName", "Lê Thị");
            Screen.Set(form, "txtStudentLastName", "Hoa " + p);
            Screen.Set(form, "txtGraduationYear", "2023");
            // The code is set to p last, in place of any number the period would assign, so the
            // tests and CleanCollection can find the file by p.
            Screen.Set(form, "txtStudentCollectionCode", p);
            return form;
        }

        private static void CleanCollection(string p)
        {
            // Matching either the period or the code also removes a file seeded under p before the
            // period existed.
            Screen.Sql("DELETE FROM SIM_StudentCollection WHERE StudentCollectionPeriodID = @p0 OR StudentCollectionCode = @p1", p + "D", p);
            Screen.Sql("DELETE FROM SIM_StudentCollectionPeriod WHERE StudentCollectionPeriodID = @p0", p + "D");
            Screen.Sql("DELETE FROM SIM_SpecialBranch WHERE SpecialBranchID = @p0", p + "N");
            Screen.Sql("DELETE FROM SIM_LevelStudent WHERE LevelStudentName = @p0", p + "THPT");
            Screen.Sql("DELETE FROM SIM_TrainingLevel WHERE TrainingLevelID = @p0", p + "T");
        }

        /// <summary>
        /// Chuyển sinh viên (frmMoveStudentEdit): a move edited and saved closes the form, and the
        /// caller then reads the saved student and move from it.
        /// </summary>
        [Fact]
        public void MoveStudentEdit_SavedIdsReadAfterClose()
        {
            string p = Screen.Unique("MV");
            // The id starts at 0 so the finally block compiles and runs even if the student insert
            // throws.
            long id = 0;
            try
            {
                foreach (string c in new[] { p + "A", p + "B" })
                    Screen.Sql("INSERT INTO SIM_Class (ClassID, ClassName, ClassShortName, ClassType, IsCollecting, IsTempClass, IsActived, TrainingType, ClassSize) " +
                        "VALUES (@p0, @p0, @p0, 0, 0, 0, 1, 'CQ', 30)", c);
                // The student starts in class A; the move row below records A as its source with
                // no destination yet.
                id = Convert.ToInt64(Screen.Sql("INSERT INTO SIM_Student (StudentCode, StudentFirstName, StudentLastName, ClassID, Status, Gender) " +
                    "VALUES (@p0, 'Trần', 'Bình', @p1, 1, 1); SELECT LAST_INSERT_ID()", p + "01", p + "A"));
                int move = Convert.ToInt32(Screen.Sql("INSERT INTO SIM_MoveStudent (StudentID, SourceClassID, MoveDate, TypeAction, IsDeleted) " +
                    "VALUES (@p0, @p1, '2024-01-05', 2, 0); SELECT LAST_INSERT_ID()", id, p + "A"));
                Service.SIM_ClassService.HaveNewData = true;
                // The form is built directly and LoadData receives the student and move keys
                // before it is shown.
                StudentManager.Student.frmMoveStudentEdit form = new StudentManager.Student.frmMoveStudentEdit();
                form.LoadData(id, move);
                Screen.Open(form);
                Screen.Get<TrainingPlan.FramePlan.UClass2>(form, "uClass").ClassIDEditValue = p + "B";
                // The save is expected to show no message; the form must close so that IsOk,
                // StudentID and MoveStudentID can be read afterwards.
                Assert.Empty(Screen.Answering(DialogResult.OK, () => Screen.Click(form, "btnSave_Click")));
                // The move row now names class B as its destination.
                Assert.Equal(p + "B", Screen.Sql("SELECT DesClassID FROM SIM_MoveStudent WHERE MoveStudentID = @p0", move));
                Assert.True(form.IsOk);
                Assert.Equal(id, form.StudentID);
                Assert.Equal(move, form.MoveStudentID);
            }
            finally
            {
                Screen.Sql("DELETE FROM SIM_MoveStudent WHERE StudentID = @p0", id);
                Screen.Sql("DELETE FROM SIM_Student WHERE StudentCode = @p0", p + "01");
                // LIKE with p + "%" removes both classes, A and B.
                Screen.Sql("DELETE FROM SIM_Class WHERE ClassID LIKE @p0", p + "%");
            }
        }

        private static void Run(MySqlTransaction transaction, string sql, params object[] values)
        {
            using (MySqlCommand command = new MySqlCommand(sql, transaction.Connection, transaction))
            {
                for (int i = 0; i < values.Length; i++) command.Parameters.AddWithValue("@p" + i, values[i]);
                command.ExecuteNonQuery();
            }
        }

        private static void UClassSearch(Form form, string office, string course)
        {
            // The office and course are set on the list's search control; btnSearch_Click then
            // filters by them.
            TrainingPlan.FramePlan.UClass1 search = Screen.Get<TrainingPlan.FramePlan.UClass1>(form, "uClassID_Search");
            search.OfficeIDEditValue = office;
            search.CourseIDEditValue = course;
        }
    }
}
