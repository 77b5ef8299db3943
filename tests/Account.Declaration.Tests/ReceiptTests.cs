/*
 * Tests for the Account.Declaration screens that work as a user would. A Fixture writes a course,
 * level, branch, class, student, receipt item and receipt book, all keyed by one unique prefix. A
 * test opens a screen through Global.FormManager and, using TestHelpers.Screen, sets its controls,
 * calls its handlers by name and answers its message boxes. It then checks the rows saved in the
 * database or the parameters of the printed report. The Fixture must be created before any screen
 * opens so the screen can list its rows, and disposing it removes every row it and the screens
 * wrote for its student.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using Xunit;
using Screen = TestHelpers.Screen;

namespace Account.Declaration.Tests
{
    /// <summary>
    /// One test a ribbon job of Account.Declaration (the screen opened by Global.FormManager, a student looked up,
    /// items ticked, the receipt saved and printed through the screen's own buttons, read back
    /// from MariaDB), the refusal of an empty receipt book, and the rules of plans, discounts and
    /// debts that the receipts rest on.
    /// </summary>
    public class ReceiptTests
    {
        /// <summary>A class with one student, a receipt item of the group and a receipt book of it.</summary>
        private sealed class Fixture : IDisposable
        {
            /// <summary>
            /// Every key and code the fixture writes is built from this prefix: P is the student
            /// code and book code, and P+"K", P+"B", P+"N", P+"L" and P+"S" are the course, level,
            /// branch, class and item. Dispose finds its rows the same way, and the tests look the
            /// student up by P.
            /// </summary>
            public readonly string P = Screen.Unique("R");
            /// <summary>
            /// The auto-increment ID of the inserted student, returned by the SELECT
            /// LAST_INSERT_ID() that runs in the same Sql call.
            /// </summary>
            public readonly long StudentID;
            /// <summary>
            /// The auto-increment ID of the fixture's receipt book. OpenReceipt picks this book on
            /// the screen.
            /// </summary>
            public readonly int BookID;
            public string Segment { get { return P + "S"; } }

            /// <summary>
            /// group is the receipt item group the item and the book belong to. status is the
            /// student's Status column, 0 in the test where a new student becomes a studying one.
            /// </summary>
            public Fixture(int group, int status = 1)
            {
                // Only group IDs above 100 get a new group row here, marked IsOtherReceipt and
                // coded P so Dispose can find it. Lower IDs are used as given and no group row is
                // written for them.
                if (group > 100)
                    Screen.Sql("INSERT INTO ACC_ReceiptSegmentGroup (ReceiptSegmentGroupID, ReceiptSegmentGroupCode, ReceiptSegmentGroupName, IsOtherReceipt, IsSystem, IsRequired) " +
                        "VALUES (@p0, @p1, 'Thu khác', 1, 0, 0)", group, P);
                // The course, level and branch must exist before the class that points at them.
                // They are deleted in reverse order at the end of Dispose.
                Screen.Sql("INSERT INTO SIM_Course (CourseID, CourseName) VALUES (@p0, @p1)", P + "K", "Khóa " + P);
                Screen.Sql("INSERT INTO SIM_TrainingLevel (TrainingLevelID, TrainingLevelName, LearningLevel) VALUES (@p0, 'Cao đẳng', 1)", P + "B");
                Screen.Sql("INSERT INTO SIM_SpecialBranch (SpecialBranchID, SpecialBranchName, LearningLevel) VALUES (@p0, 'Kế toán', 1)", P + "N");
                // The class's course, level, branch and training type 'Chính quy' are the same
                // four values that an ACC_ReceiptPlan row has to carry to apply to this class.
                Screen.Sql("INSERT INTO SIM_Class (ClassID, ClassName, ClassShortName, CourseID, TrainingLevelID, SpecialBranchID, TrainingType, IsActived) " +
                    "VALUES (@p0, @p1, @p0, @p2, @p3, @p4, 'Chính quy', 1)", P + "L", "Lớp " + P, P + "K", P + "B", P + "N");
                // The first name 'Trần Văn' and last name 'An' show on the screen as "Trần Văn
                // An", which the student picker test checks.
                StudentID = Convert.ToInt64(Screen.Sql("INSERT INTO SIM_Student (StudentCode, StudentFirstName, StudentLastName, FullNameEn, ClassID, Status, Gender, BirthDateText, Tel) " +
                    "VALUES (@p0, 'Trần Văn', 'An', 'tran van an', @p1, @p2, 1, '01/02/2005', '0909'); SELECT LAST_INSERT_ID()", P, P + "L", status));
                // The item is for year 2026, semester 1, at 1,000,000. The credit test adds its
                // class subject in that same year and semester.
                Screen.Sql("INSERT INTO ACC_ReceiptSegment (ReceiptSegmentID, ReceiptSegmentName, Year, Semester, Money, ReceiptSegmentGroupID) " +
                    "VALUES (@p0, @p1, 2026, 1, 1000000, @p2)", Segment, "Học phí HK1 " + P, group);
                // The book starts at receipt number '1' and holds 50 receipts, so a new receipt in
                // it shows "1" as its number.
                BookID = Convert.ToInt32(Screen.Sql("INSERT INTO ACC_ReceiptBook (ReceiptBookCode, ReceiptBookCode2, StartReceiptNo, TotalReceiptNo, ReceiptSegmentGroupID, YearID, IsActived) " +
                    "VALUES (@p0, 'AA/26', '1', 50, @p1, 2026, 1); SELECT LAST_INSERT_ID()", P, group));
                // Both flags are raised only after the book and item rows exist, since the tests
                // go on to pick them on screens.
                AccountService.ACC_ReceiptBookService.HaveNewData = true;
                AccountService.ACC_ReceiptSegmentService.HaveNewData = true;
            }

            /// <summary>A plan row of the student in the item.</summary>
            public void Plan(decimal money, int subjectCount, decimal discountPercent)
            {
                // TotalMoney is computed in SQL as money × count × (100 − discount) / 100. For
                // example, 500,000 × 2 at 0 % gives 1,000,000. CreatedDate is set to NOW(), unlike
                // the imported plan in the discount-clearing test.
                Screen.Sql("INSERT INTO ACC_StudentReceiptPlan (StudentID, ReceiptSegmentID, Money, SubjectCount, DiscountPercent, TotalMoney, CreatedUser, CreatedDate) " +
                    "VALUES (@p0, @p1, @p2, @p3, @p4, @p2 * @p3 * (100 - @p4) / 100, 'administrator', NOW())", StudentID, Segment, money, subjectCount, discountPercent);
            }

            /// <summary>
            /// Writes a saved receipt in the fixture's book, numbered '1' with group 2, and one
            /// ACC_ReceiptDetail row paying the same money on the item. It returns the receipt ID,
            /// and a cancelled receipt is written with IsCanceled set.
            /// </summary>
            public long Receipt(decimal money, bool canceled = false)
            {
                long id = Convert.ToInt64(Screen.Sql("INSERT INTO ACC_Receipt (ReceiptBookID, ReceiptNo, StudentID, ReceiptDate, TotalMoney, IsCanceled, IsDeleted, ReceiptSegmentGroupID) " +
                    "VALUES (@p0, '1', @p1, NOW(), @p2, @p3, 0, 2); SELECT LAST_INSERT_ID()", BookID, StudentID, money, canceled));
                Screen.Sql("INSERT INTO ACC_ReceiptDetail (ReceiptID, ReceiptSegmentID, Money) VALUES (@p0, @p1, @p2)", id, Segment, money);
                return id;
            }

            public object Value(string sql)
            {
                return Screen.Sql(sql, StudentID, Segment);
            }

            /// <summary>
            /// Deletes child rows before their parents: receipt details, then receipts, plans, fee
            /// source rows, subject, book, item and group, and last the student and the class
            /// chain.
            /// </summary>
            public void Dispose()
            {
                // These deletes reach the detail tables through a join on the student's receipts,
                // so they must run before the receipts themselves are deleted.
                foreach (string detail in new[] { "ACC_ReceiptDetail", "ACC_ReceiptDetail2", "ACC_ReceiptDetail3", "ACC_ReceiptDetail4", "ACC_Receipt_SubjectMark" })
                    Screen.Sql("DELETE d FROM " + detail + " d JOIN ACC_Receipt r ON r.ReceiptID = d.ReceiptID WHERE r.StudentID = @p0", StudentID);
                // Matching on ReceiptBookID as well also removes receipts that were saved in the
                // fixture's book for any student.
                Screen.Sql("DELETE FROM ACC_Receipt WHERE StudentID = @p0 OR ReceiptBookID = @p1", StudentID, BookID);
                Screen.Sql("DELETE FROM ACC_StudentReceiptPlan WHERE StudentID = @p0", StudentID);
                // Removes the class receipt plans that tests add for the fixture's course.
                Screen.Sql("DELETE FROM ACC_ReceiptPlan WHERE CourseID = @p0", P + "K");
                // Removes the re-registrations, graduation results, practice registrations and
                // subject marks the tests insert for the student.
                foreach (string source in new[] { "SIM_ReRegister", "SIM_GraduationResult", "SIM_RegisterGraduationPractice", "SIM_SubjectMark" })
                    Screen.Sql("DELETE FROM " + source + " WHERE StudentID = @p0", StudentID);
                // Tests that need a subject give it the ID P, so this removes at most that one
                // subject.
                Screen.Sql("DELETE FROM SIM_Subject WHERE SubjectID = @p0", P);
                // The LIKE on the prefix also removes any book whose code starts with P.
                Screen.Sql("DELETE FROM ACC_ReceiptBook WHERE ReceiptBookID = @p0 OR ReceiptBookCode LIKE @p1", BookID, P + "%");
                Screen.Sql("DELETE FROM ACC_ReceiptSegment WHERE ReceiptSegmentID = @p0", Segment);
                // A group coded P exists only when the fixture was built with a group above 100.
                // Otherwise this delete matches nothing.
                Screen.Sql("DELETE FROM ACC_ReceiptSegmentGroup WHERE ReceiptSegmentGroupCode = @p0", P);
                AccountService.ACC_ReceiptSegmentGroupService.HaveNewData = true;
                // The student goes after every row that refers to it, and the class goes after the
                // student.
                Screen.Sql("DELETE FROM SIM_Student WHERE StudentID = @p0", StudentID);
                Screen.Sql("DELETE FROM SIM_Class WHERE ClassID = @p0", P + "L");
                Screen.Sql("DELETE FROM SIM_SpecialBranch WHERE SpecialBranchID = @p0", P + "N");
                Screen.Sql("DELETE FROM SIM_TrainingLevel WHERE TrainingLevelID = @p0", P + "B");
                Screen.Sql("DELETE FROM SIM_Course WHERE CourseID = @p0", P + "K");
            }
        }

        /// <summary>
        /// Pumps messages until a frmReportView form is open, reads its private "report" field,
        /// closes the preview and returns the report so a test can read its Parameters.
        /// </summary>
        private static XtraReport Printed()
        {
            Form preview = null;
            // The lambda stores the form it finds in preview as a side effect and returns whether
            // one was found.
            Screen.Pump(() => (preview = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f is SystemManager.Report.frmReportView)) != null);
            XtraReport report = Screen.Get<XtraReport>(preview, "report");
            preview.Close();
            return report;
        }

        /// <summary>Clears a screen's static instance when an earlier test closed (disposed) it.</summary>
        private static void Forget(Type type)
        {
            // Reads the screen's private static _instance field by reflection. A type without that
            // field is left alone.
            var instance = type.GetField("_instance", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static);
            // The field is cleared only when it holds a disposed form, so a screen that is still
            // open keeps its instance.
            if (instance != null && instance.GetValue(null) is Form old && old.IsDisposed) instance.SetValue(null, null);
        }

        /// <summary>Opens a screen through Global.FormManager and lets it load its lists (a receipt
        /// screen fills its grid only once a student is looked up).</summary>
        private static Form Open(string typeName)
        {
            // Forget runs before Load, so the static field is already cleared when the screen is
            // loaded.
            Type type = Global.FormManager.FindType(typeName);
            Forget(type);
            Global.FormManager.Load(typeName, false);
            // Pumps messages so the screen's loading can finish before the test touches its
            // controls.
            Screen.Pump(1500);
            // The form is read from the type's static Instance property and not from anything Load
            // returns.
            return (Form)type.GetProperty("Instance").GetValue(null, null);
        }

        /// <summary>Opens a receipt screen, picks the book and looks the student up by code.</summary>
        private static Form OpenReceipt(string typeName, Fixture f)
        {
            Form form = Open(typeName);
            // The book is chosen before the lookup. ReceiptWithoutBookIsRefused skips this helper
            // and calls LoadStudentInfo itself.
            Screen.Set(form, "lookupReceiptBookID", f.BookID);
            // The third argument is the student code, f.P. This call is what fills the receipt
            // grid.
            Screen.Call(form, "LoadStudentInfo", null, "", f.P, null, false);
            return form;
        }

        /// <summary>
        /// Phiếu thu học phí: a new student (status 0) gets the plan of the class's receipt plan,
        /// the item shows the full debt, part of it is paid and printed. The receipt is saved with
        /// its detail row, the student becomes a studying one, and the printout holds the receipt.
        /// </summary>
        [Fact]
        public void TuitionReceiptIsSavedWithItsDetailRowsAndPrinted()
        {
            // Status 0 makes the student a new one, and the test checks at the end that it has
            // become 1.
            using (Fixture f = new Fixture(AccountObject.ReceiptSegmentGroup.HocPhi, status: 0))
            {
                // The fixture writes no student plan here, so the 1,000,000 owed on the item must
                // come from this class plan. The plan matches the class on course, level, 'Chính
                // quy' and branch.
                Screen.Sql("INSERT INTO ACC_ReceiptPlan (ReceiptSegmentID, CourseID, TrainingLevelID, TrainingType, SpecialBranchID, Money) VALUES (@p0, @p1, @p2, 'Chính quy', @p3, 1000000)",
                    f.Segment, f.P + "K", f.P + "B", f.P + "N");
                Form form = OpenReceipt("Account.Declaration.frmReceipt", f);
                // Screen.Table returns the data table behind the form's grid. Row 0 is the
                // fixture's item.
                DataTable items = Screen.Table(form);
                Assert.Equal(1000000m, Convert.ToDecimal(items.Rows[0]["RemainMoney"]));
                // "1" is the book's StartReceiptNo, because no receipt has been written in it yet.
                Assert.Equal("1", Screen.Get<Control.UTextEdit>(form, "txtReceiptNo").Text);

                // Entering 400,000 on the item updates the total box. Its thousands separators are
                // stripped before comparing.
                Screen.Get<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gvData").SetRowCellValue(0, "Money", 400000m);
                Assert.Equal("400000", Screen.Get<Control.UTextEdit>(form, "txtTotalMoney").Text.Replace(",", ""));
                // The print handler asks a question, and Yes lets it save the receipt before
                // printing.
                Screen.Answering(DialogResult.Yes, () => Screen.Click(form, "btnPrint_Click"));

                XtraReport report = Printed();
                // pTotalMoney holds a decimal, while pRemainMoney is converted first. The
                // remainder 600,000 is 1,000,000 − 400,000.
                Assert.Equal(400000m, report.Parameters["pTotalMoney"].Value);
                Assert.Equal(600000L, Convert.ToInt64(report.Parameters["pRemainMoney"].Value));
                Assert.Equal(f.P, report.Parameters["pStudentCode"].Value);
                Assert.Equal("Khóa " + f.P, report.Parameters["pCourse"].Value);

                // The WHERE clause also requires receipt number '1' and a total of 400,000, so
                // only the receipt from this print matches.
                Assert.Equal(400000m, Convert.ToDecimal(f.Value("SELECT d.Money FROM ACC_Receipt r JOIN ACC_ReceiptDetail d ON d.ReceiptID = r.ReceiptID WHERE r.StudentID = @p0 AND d.ReceiptSegmentID = @p1 AND r.ReceiptNo = '1' AND r.TotalMoney = 400000")));
                Assert.Equal(1, Convert.ToInt32(f.Value("SELECT Status FROM SIM_Student WHERE StudentID = @p0")));
                // The form may already be disposed after the save and print, so it is closed only
                // if still open.
                if (!form.IsDisposed) form.Close();
            }
        }

        /// <summary>
        /// Phiếu thu học phí on a plan imported from Excel (it has no creation date) whose
        /// % miễn giảm is cleared: the receipt is saved, the plan keeps a discount of 0.
        /// </summary>
        [Fact]
        public void TuitionReceiptIsSavedWithTheDiscountCleared()
        {
            using (Fixture f = new Fixture(AccountObject.ReceiptSegmentGroup.HocPhi))
            {
                // The insert gives no CreatedDate, as a plan imported from Excel has none. Its 10
                // % discount makes a total of 900,000.
                Screen.Sql("INSERT INTO ACC_StudentReceiptPlan (StudentID, ReceiptSegmentID, Money, SubjectCount, DiscountPercent, TotalMoney, CreatedUser) " +
                    "VALUES (@p0, @p1, 1000000, 1, 10, 900000, 'administrator')", f.StudentID, f.Segment);
                Form form = OpenReceipt("Account.Declaration.frmReceipt", f);
                var gvData = Screen.Get<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gvData");
                // The discount cell of row 0 is focused before the validating handler runs, since
                // the handler acts on the focused cell.
                gvData.FocusedRowHandle = 0;
                gvData.FocusedColumn = gvData.Columns["DiscountPercent"];
                // An empty editor value is what the grid passes when the user clears the cell. The
                // row's value is then set to DBNull to match.
                Screen.Call(form, "gvData_ValidatingEditor", gvData, new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs(""));
                gvData.SetRowCellValue(0, "DiscountPercent", DBNull.Value);
                gvData.SetRowCellValue(0, "Money", 400000m);
                // Answering returns the texts of the message boxes shown during the save. An empty
                // list means the save raised no message.
                var texts = Screen.Answering(DialogResult.OK, () => Screen.Click(form, "btnSave_Click"));
                // The form is closed before the asserts, so a failing assertion does not leave it
                // open.
                if (!form.IsDisposed) form.Close();
                Assert.Empty(texts);
                Assert.Equal(400000m, Convert.ToDecimal(f.Value("SELECT d.Money FROM ACC_Receipt r JOIN ACC_ReceiptDetail d ON d.ReceiptID = r.ReceiptID WHERE r.StudentID = @p0 AND d.ReceiptSegmentID = @p1")));
                // The cleared discount is stored as 0, not left at 10 and not written as null.
                Assert.Equal(0m, Convert.ToDecimal(f.Value("SELECT DiscountPercent FROM ACC_StudentReceiptPlan WHERE StudentID = @p0 AND ReceiptSegmentID = @p1")));
            }
        }

        /// <summary>Saving with no receipt book chosen is refused with a message, and nothing is stored.</summary>
        [Fact]
        public void ReceiptWithoutBookIsRefused()
        {
            using (Fixture f = new Fixture(AccountObject.ReceiptSegmentGroup.HocPhi))
            {
                // The plan gives the grid a row 0 to put money on, so the save fails only for the
                // missing book.
                f.Plan(1000000, 1, 0);
                Form form = Open("Account.Declaration.frmReceipt");
                Screen.Call(form, "LoadStudentInfo", null, "", f.P, null, false);
                Screen.Get<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gvData").SetRowCellValue(0, "Money", 100000m);
                // The book lookup is emptied after the money is entered, just before saving.
                Screen.Set(form, "lookupReceiptBookID", null);
                var texts = Screen.Answering(DialogResult.OK, () => Screen.Click(form, "btnSave_Click"));
                form.Close();
                Assert.Contains("Bạn phải chọn quyển sổ!", texts);
                // The refusal must leave no receipt at all for the student.
                Assert.Equal(0L, Convert.ToInt64(f.Value("SELECT COUNT(*) FROM ACC_Receipt WHERE StudentID = @p0")));
            }
        }

        /// <summary>
        /// Debts: what a student owes on an item is its total less what other receipts, not
        /// cancelled, paid; the receipt being edited lists its own amount as chosen, NoHocPhi
        /// tells that something is still owed, and the class's debt sums it.
        /// </summary>
        [Fact]
        public void DebtIsTheTotalLessWhatOtherReceiptsPaid()
        {
            using (Fixture f = new Fixture(AccountObject.ReceiptSegmentGroup.HocPhi))
            {
                f.Plan(500000, 3, 10); // 1,500,000 less 10 % = 1,350,000
                // Receipt of 300,000 still in force; it counts as paid.
                long paid = f.Receipt(300000);
                // Cancelled receipt of 200,000; none of the totals below include it.
                f.Receipt(200000, canceled: true);
                AccountObject.ACC_ReceiptDetail detail = new AccountObject.ACC_ReceiptDetail();

                // -1 is passed as the receipt ID for a receipt not yet saved. DiscountMoney is 10
                // % of 1,500,000 = 150,000, and RemainMoney is 1,350,000 − 300,000 = 1,050,000.
                DataRow forNew = detail.GetList(f.StudentID, -1).Rows[0];
                Assert.Equal(150000m, Convert.ToDecimal(forNew["DiscountMoney"]));
                Assert.Equal(1350000m, Convert.ToDecimal(forNew["TotalMoney"]));
                Assert.Equal(300000m, Convert.ToDecimal(forNew["TotalMoneyReceptOther"]));
                Assert.Equal(1050000m, Convert.ToDecimal(forNew["RemainMoney"]));
                Assert.False((bool)forNew["IsSelected"]);

                // For the receipt's own ID its 300,000 is not counted as paid by another receipt,
                // so 1,350,000 remains and the row comes back ticked with that amount.
                DataRow forPaid = detail.GetList(f.StudentID, paid).Rows[0];
                Assert.Equal(1350000m, Convert.ToDecimal(forPaid["RemainMoney"]));
                Assert.True((bool)forPaid["IsSelected"]);
                Assert.Equal(300000m, Convert.ToDecimal(forPaid["Money"]));
                Assert.True(detail.NoHocPhi(f.StudentID));
                // The class debt here has only the fixture's student, so it equals that student's
                // 1,050,000.
                DataRow classDebt = new AccountObject.ACC_StudentReceiptPlan().SearchClassTrackingDebt(f.P + "L", null, null, null, null, null, null, null, null).Rows[0];
                Assert.Equal(1050000m, Convert.ToDecimal(classDebt["RemainMoney"]));

                // Paying exactly the 1,050,000 still owed leaves 0, so NoHocPhi turns false.
                f.Receipt(1050000);
                Assert.False(detail.NoHocPhi(f.StudentID));
            }
        }

        /// <summary>
        /// Phiếu thu thi lại (frmRMain sets group 4): the student's re-exam registrations are
        /// listed, not the re-learn ones; one is paid and saved as a detail row of the receipt.
        /// </summary>
        [Fact]
        public void ReExamReceiptPaysTheReExamRegistrations()
        {
            using (Fixture f = new Fixture(AccountObject.ReceiptSegmentGroup.ThiLai))
            {
                Screen.Sql("INSERT INTO SIM_Subject (SubjectID, SubjectName, SubjectShortName) VALUES (@p0, 'Toán', @p0)", f.P);
                // The re-exam registration (IsExamRegister 1, 200,000) should be listed. The
                // re-learn one below (IsExamRegister 0, 700,000) should not.
                long exam = Convert.ToInt64(Screen.Sql("INSERT INTO SIM_ReRegister (StudentID, SubjectID, YearID, Semester, Money, IsExamRegister) VALUES (@p0, @p1, 2026, 1, 200000, 1); SELECT LAST_INSERT_ID()", f.StudentID, f.P));
                Screen.Sql("INSERT INTO SIM_ReRegister (StudentID, SubjectID, YearID, Semester, Money, IsExamRegister) VALUES (@p0, @p1, 2026, 1, 700000, 0)", f.StudentID, f.P);
                // The group is set on the screen's instance before it opens, so the lists it loads
                // are for group 4.
                frmReceipt2.Instance.ReceiptSegmentGroupID = 4;
                Form form = OpenReceipt("Account.Declaration.frmReceipt2", f);
                DataTable items = Screen.Table(form);
                Assert.Equal(1, items.Rows.Count);
                Assert.Equal("Toán", items.Rows[0]["ReasonName"]);

                Screen.Get<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gvData").SetRowCellValue(0, "IsSelected", true);
                Screen.Answering(DialogResult.OK, () => Screen.Click(form, "btnSave_Click"));
                if (!form.IsDisposed) form.Close();

                // Re-exam payments go to ACC_ReceiptDetail2, keyed by the registration. The
                // receipt must carry group 4 and a total of exactly 200,000.
                Assert.Equal(200000m, Convert.ToDecimal(Screen.Sql("SELECT d.Money FROM ACC_ReceiptDetail2 d JOIN ACC_Receipt r ON r.ReceiptID = d.ReceiptID " +
                    "WHERE d.ReRegisterID = @p0 AND r.ReceiptSegmentGroupID = 4 AND r.TotalMoney = 200000", exam)));
            }
        }

        /// <summary>Phiếu thu thi lại printed before any registration is ticked prints a total of 0.</summary>
        [Fact]
        public void ReExamReceiptWithNothingTickedIsPrinted()
        {
            using (Fixture f = new Fixture(AccountObject.ReceiptSegmentGroup.ThiLai))
            {
                frmReceipt2.Instance.ReceiptSegmentGroupID = 4;
                Form form = OpenReceipt("Account.Declaration.frmReceipt2", f);
                // The print needs no message answered here. The empty selection prints a total of
                // 0 instead of raising an error.
                Screen.Click(form, "btnPrint_Click");
                Assert.Equal(0m, Printed().Parameters["pTotalMoney"].Value);
                if (!form.IsDisposed) form.Close();
            }
        }

        /// <summary>Phiếu thu khác: an item of a group marked as other receipts is ticked and saved.</summary>
        [Fact]
        public void OtherReceiptIsSavedWithTheTickedItem()
        {
            // A random group ID from 900,000 to 989,999 is above 100, so the Fixture creates it as
            // an other-receipt group.
            int group = 900000 + new Random().Next(90000);
            using (Fixture f = new Fixture(group))
            {
                // The preset group is cleared so that the group chosen on the screen is the one
                // used.
                frmOtherReceipt.Instance.ReceiptSegmentGroupID = null;
                Form form = OpenReceipt("Account.Declaration.frmOtherReceipt", f);
                Screen.Set(form, "lookupReceiptSegmentGroupID", group);
                // The screen may list items other than the fixture's, so the row is found by item
                // ID. Its index in the table is then used as the grid row.
                DataRow item = Screen.Table(form).Rows.Cast<DataRow>().Single(r => (string)r["ReceiptSegmentID"] == f.Segment);
                var grid = Screen.Get<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gvData");
                grid.SetRowCellValue(Screen.Table(form).Rows.IndexOf(item), "IsSelected", true);
                Screen.Answering(DialogResult.OK, () => Screen.Click(form, "btnSave_Click"));
                if (!form.IsDisposed) form.Close();

                // The ticked item is saved at its full price of 1,000,000.
                Assert.Equal(1000000m, Convert.ToDecimal(f.Value("SELECT d.Money FROM ACC_Receipt r JOIN ACC_ReceiptDetail d ON d.ReceiptID = r.ReceiptID WHERE r.StudentID = @p0 AND d.ReceiptSegmentID = @p1")));
            }
        }

        /// <summary>Sổ thu: a receipt book is added through the detail tab and listed, then deleted.</summary>
        [Fact]
        public void ReceiptBookIsAddedAndDeleted()
        {
            // The finally block deletes this code whether the test passes or fails.
            string code = Screen.Unique("Q");
            try
            {
                Form form = Open("Account.Declaration.frmReceiptBook");
                // Add mode opens the detail tab. The fields below are the ones the save reads.
                Screen.Click(form, "btnAdd_Click");
                Screen.Set(form, "txtReceiptBookCode", code);
                Screen.Set(form, "txtReceiptBookCode2", "AA/26");
                Screen.Set(form, "txtStartReceiptNo", "1");
                Screen.Set(form, "caclTotalReceiptNo", 50);
                Screen.Set(form, "calcYear", 2026);
                Screen.Set(form, "lookupReceiptSegmentGroupID", AccountObject.ReceiptSegmentGroup.HocPhi);
                Screen.Answering(DialogResult.OK, () => Screen.Click(form, "btnSaveEdit_Click"));
                // Waits until the grid shows the saved book, then returns its row.
                DataRow row = Screen.WaitForRow(form, "ReceiptBookCode", code);
                Assert.Equal(50, Convert.ToInt32(row["TotalReceiptNo"]));

                var grid = Screen.Get<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gvData");
                grid.FocusedRowHandle = Screen.Table(form).Rows.IndexOf(row);
                // Yes answers the delete confirmation.
                Screen.Answering(DialogResult.Yes, () => Screen.Click(form, "btnDelete_Click"));
                form.Close();
                Assert.Equal(0L, Convert.ToInt64(Screen.Sql("SELECT COUNT(*) FROM ACC_ReceiptBook WHERE ReceiptBookCode = @p0", code)));
            }
            finally { Screen.Sql("DELETE FROM ACC_ReceiptBook WHERE ReceiptBookCode = @p0", code); }
        }

        /// <summary>
        /// Miễn giảm học phí: the class's plans in the item are listed, a discount is set on the
        /// chosen rows and saved; the plan's total drops by the discount.
        /// </summary>
        [Fact]
        public void DiscountIsSavedOnThePlan()
        {
            using (Fixture f = new Fixture(AccountObject.ReceiptSegmentGroup.HocPhi))
            {
                // Plan of 500,000 × 2 at 0 %, a total of 1,000,000. With 25 % off it becomes
                // 750,000.
                f.Plan(500000, 2, 0);
                Form form = Open("Account.Declaration.frmDiscountReceipt");
                Screen.Get<TrainingPlan.FramePlan.UClass1>(form, "uClass").CourseIDEditValue = f.P + "K";
                Screen.Set(form, "lookupReceiptSegmentID", f.Segment);
                Screen.Click(form, "btnSearch_Click");
                // The search fills the grid, and the rows must be there before they can be
                // selected.
                Screen.WaitForRow(form, "StudentID", f.StudentID);
                Screen.Get<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gvData").SelectAll();
                Screen.Set(form, "txtPercent", 25);
                Screen.Click(form, "btnSetPercent_Click");
                Screen.Answering(DialogResult.Yes, () => Screen.Click(form, "btnSave_Click"));
                form.Close();

                Assert.Equal(750000m, Convert.ToDecimal(f.Value("SELECT TotalMoney FROM ACC_StudentReceiptPlan WHERE StudentID = @p0 AND ReceiptSegmentID = @p1")));
                // The save also records the user in DiscountUser.
                Assert.Equal("administrator", f.Value("SELECT DiscountUser FROM ACC_StudentReceiptPlan WHERE StudentID = @p0 AND ReceiptSegmentID = @p1"));
            }
        }

        /// <summary>Dự kiến thu: the class's students are listed in the item and a new unit price is saved on their plans.</summary>
        [Fact]
        public void StudentPlanMoneyIsSaved()
        {
            using (Fixture f = new Fixture(AccountObject.ReceiptSegmentGroup.HocPhi))
            {
                // Plan of 500,000 × 2 at 10 %. The new price of 600,000 gives 600,000 × 2 × 90 % =
                // 1,080,000.
                f.Plan(500000, 2, 10);
                Form form = Open("Account.Declaration.frmStudentReceiptPlan");
                Screen.Get<TrainingPlan.FramePlan.UClass1>(form, "uClass").CourseIDEditValue = f.P + "K";
                Screen.Set(form, "lookReceiptSegmentID", f.Segment);
                Screen.Click(form, "btnSearch_Click");
                Screen.WaitForRow(form, "StudentID", f.StudentID);
                Screen.Get<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gvData").SelectAll();
                Screen.Set(form, "txtMoney", 600000);
                Screen.Click(form, "btnSetMoney_Click");
                Screen.Answering(DialogResult.Yes, () => Screen.Click(form, "btnSave_Click"));
                form.Close();

                Assert.Equal(1080000m, Convert.ToDecimal(f.Value("SELECT TotalMoney FROM ACC_StudentReceiptPlan WHERE StudentID = @p0 AND ReceiptSegmentID = @p1")));
            }
        }

        /// <summary>
        /// Phiếu thu thi TN: the graduation exam fee is ticked, saved as a detail row of the
        /// receipt, and printed on the other-receipt layout.
        /// </summary>
        [Fact]
        public void GraduationExamReceiptIsSavedAndPrinted()
        {
            using (Fixture f = new Fixture(AccountObject.ReceiptSegmentGroup.ThiTotNghiep))
            {
                // Graduation result for exam 1 at 300,000. The number 1 shows up in the printed
                // reason.
                long result = Convert.ToInt64(Screen.Sql("INSERT INTO SIM_GraduationResult (StudentID, OrderExam, Money) VALUES (@p0, 1, 300000); SELECT LAST_INSERT_ID()", f.StudentID));
                Form form = OpenReceipt("Account.Declaration.frmReceipt3", f);
                Screen.Get<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gvData").SetRowCellValue(0, "IsSelected", true);
                Screen.Click(form, "btnPrint_Click");
                XtraReport report = Printed();
                Assert.Equal(300000m, report.Parameters["pTotalMoney"].Value);
                Assert.Equal("Thi tốt nghiệp lần 1", report.Parameters["pReason"].Value);
                // The receipt is saved after printing, from the same ticked row.
                Screen.Answering(DialogResult.OK, () => Screen.Click(form, "btnSave_Click"));
                if (!form.IsDisposed) form.Close();

                // Graduation exam payments go to ACC_ReceiptDetail3, keyed by the result, on a
                // receipt of group 7.
                Assert.Equal(300000m, Convert.ToDecimal(Screen.Sql("SELECT d.Money FROM ACC_ReceiptDetail3 d JOIN ACC_Receipt r ON r.ReceiptID = d.ReceiptID " +
                    "WHERE d.GraduationResultID = @p0 AND r.ReceiptSegmentGroupID = 7", result)));
            }
        }

        /// <summary>Phiếu thu thực tập TN: the graduation practice fee is ticked and saved as a detail row.</summary>
        [Fact]
        public void GraduationPracticeReceiptIsSaved()
        {
            using (Fixture f = new Fixture(AccountObject.ReceiptSegmentGroup.ThucTapTotNghiep))
            {
                // Practice registration of 400,000 in 2026, semester 2.
                long practice = Convert.ToInt64(Screen.Sql("INSERT INTO SIM_RegisterGraduationPractice (StudentID, YearID, Semester, Money) VALUES (@p0, 2026, 2, 400000); SELECT LAST_INSERT_ID()", f.StudentID));
                Form form = OpenReceipt("Account.Declaration.frmReceipt4", f);
                Screen.Get<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gvData").SetRowCellValue(0, "IsSelected", true);
                Screen.Answering(DialogResult.OK, () => Screen.Click(form, "btnSave_Click"));
                if (!form.IsDisposed) form.Close();

                // Practice payments go to ACC_ReceiptDetail4, keyed by the registration, on a
                // receipt of group 6.
                Assert.Equal(400000m, Convert.ToDecimal(Screen.Sql("SELECT d.Money FROM ACC_ReceiptDetail4 d JOIN ACC_Receipt r ON r.ReceiptID = d.ReceiptID " +
                    "WHERE d.RegisterGraduationPracticeID = @p0 AND r.ReceiptSegmentGroupID = 6", practice)));
            }
        }

        /// <summary>
        /// Phiếu thu học phí tín chỉ: a credit (subject mark) fee and a tuition item are ticked;
        /// the receipt is saved as a credit receipt with both kinds of detail rows (its total is
        /// the tuition items' and the subjects' money).
        /// </summary>
        [Fact]
        public void CreditReceiptIsSavedWithItemAndSubjectRows()
        {
            using (Fixture f = new Fixture(AccountObject.ReceiptSegmentGroup.HocPhi))
            {
                f.Plan(1000000, 1, 0);
                Screen.Sql("INSERT INTO SIM_Subject (SubjectID, SubjectName, SubjectShortName) VALUES (@p0, 'Kế toán 1', @p0)", f.P);
                // Subject mark carrying a fee of 250,000, listed in the subject grid.
                long mark = Convert.ToInt64(Screen.Sql("INSERT INTO SIM_SubjectMark (StudentID, SubjectID, Money) VALUES (@p0, @p1, 250000); SELECT LAST_INSERT_ID()", f.StudentID, f.P));
                Form form = OpenReceipt("Account.Declaration.frmReceiptFor43", f);
                Screen.Get<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gvSubjectMark").SetRowCellValue(0, "IsSelected", true);
                Screen.Get<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gvData").SetRowCellValue(0, "Money", 100000m);
                Screen.Answering(DialogResult.OK, () => Screen.Click(form, "btnSave_Click"));
                if (!form.IsDisposed) form.Close();

                // The total 350,000 is the subject's 250,000 plus the 100,000 entered on the
                // tuition item.
                Assert.Equal(250000m, Convert.ToDecimal(Screen.Sql("SELECT d.Money FROM ACC_Receipt_SubjectMark d JOIN ACC_Receipt r ON r.ReceiptID = d.ReceiptID " +
                    "WHERE d.SubjectMarkID = @p0 AND r.IsReceiptFor43 = 1 AND r.TotalMoney = 350000", mark)));
                Assert.Equal(100000m, Convert.ToDecimal(f.Value("SELECT d.Money FROM ACC_Receipt r JOIN ACC_ReceiptDetail d ON d.ReceiptID = r.ReceiptID WHERE r.StudentID = @p0 AND d.ReceiptSegmentID = @p1")));
            }
        }

        /// <summary>
        /// Dự kiến thu, "Lấy từ tín chỉ": the plan's count becomes the credits the student's
        /// subjects hold in the item's year and semester, and saving gives the plan its new total.
        /// </summary>
        [Fact]
        public void StudentPlanCountIsTakenFromCredits()
        {
            using (Fixture f = new Fixture(AccountObject.ReceiptSegmentGroup.HocPhi))
            {
                // Plan of 300,000 × 1. Once the count becomes 3, the total becomes 900,000.
                f.Plan(300000, 1, 0);
                Screen.Sql("INSERT INTO SIM_Subject (SubjectID, SubjectName, SubjectShortName, UnitText) VALUES (@p0, 'Kế toán 1', @p0, 3)", f.P);
                // The class subject is in year 2026, semester 1, the item's own, and carries 3
                // units. Dispose does not delete SIM_Class_Subject, so the finally below does.
                long classSubject = Convert.ToInt64(Screen.Sql("INSERT INTO SIM_Class_Subject (YearID, Semester, ClassID, SubjectID, UnitText) VALUES (2026, 1, @p0, @p1, 3); SELECT LAST_INSERT_ID()", f.P + "L", f.P));
                try
                {
                    // The subject mark ties the student to the class subject whose units are
                    // counted.
                    Screen.Sql("INSERT INTO SIM_SubjectMark (StudentID, SubjectID, ClassSubjectID) VALUES (@p0, @p1, @p2)", f.StudentID, f.P, classSubject);
                    Form form = Open("Account.Declaration.frmStudentReceiptPlan");
                    Screen.Get<TrainingPlan.FramePlan.UClass1>(form, "uClass").CourseIDEditValue = f.P + "K";
                    Screen.Set(form, "lookReceiptSegmentID", f.Segment);
                    // Taking the counts from the subject marks also runs the search, so the rows
                    // are waited for afterwards.
                    Screen.Click(form, "btnGetFromSubjectMark_Click");
                    Screen.WaitForRow(form, "StudentID", f.StudentID);
                    Screen.Answering(DialogResult.Yes, () => Screen.Click(form, "btnSave_Click"));
                    form.Close();
                    // Requiring SubjectCount = 3 checks the count and the total together.
                    Assert.Equal(900000m, Convert.ToDecimal(f.Value("SELECT TotalMoney FROM ACC_StudentReceiptPlan WHERE StudentID = @p0 AND ReceiptSegmentID = @p1 AND SubjectCount = 3")));
                }
                finally { Screen.Sql("DELETE FROM SIM_Class_Subject WHERE ClassSubjectID = @p0", classSubject); }
            }
        }

        /// <summary>
        /// Receipt plan (frmReceiptPlanEdit): a plan of the course, level and training type is
        /// saved; opened again, making the students' plans gives the class's student a plan row
        /// of its money.
        /// </summary>
        [Fact]
        public void ReceiptPlanIsSavedAndGivenToTheStudents()
        {
            using (Fixture f = new Fixture(AccountObject.ReceiptSegmentGroup.HocPhi))
            {
                // The fixture's course is new, so the course service is flagged before the screen
                // lists courses.
                SimsService.SIM_CourseService.HaveNewData = true;
                Form form = Open("Account.Declaration.frmReceiptPlanEdit");
                var level = Screen.Get<DeclarationManager.Education.UCourseTypeLevel>(form, "uCourseTypeLevel");
                level.CourseIDEditValue = f.P + "K";
                level.TrainingLevelIDEditValue = f.P + "B";
                level.TrainingTypeEditValue = "Chính quy";
                Screen.Set(form, "lookupReceiptSegmentID", f.Segment);
                Screen.Set(form, "txtMoney", 1500000);
                Screen.Answering(DialogResult.OK, () => Screen.Click(form, "btnSave_Click"));
                // Reads the saved plan back by course, level and money. The result is null when
                // nothing was saved.
                object plan = Screen.Sql("SELECT ReceiptPlanID FROM ACC_ReceiptPlan WHERE CourseID = @p0 AND TrainingLevelID = @p1 AND Money = 1500000", f.P + "K", f.P + "B");
                Assert.NotNull(plan);

                // The screen is opened again, and LoadData then shows the saved plan on it.
                form = Open("Account.Declaration.frmReceiptPlanEdit");
                Screen.Call(form, "LoadData", Convert.ToInt32(plan));
                // Yes answers the confirmation before the student plans are made.
                Screen.Answering(DialogResult.Yes, () => Screen.Click(form, "btnMakeStudentReceiptPlan_Click"));
                if (!form.IsDisposed) form.Close();
                // The class's one student gets a plan row at the plan's full 1,500,000.
                Assert.Equal(1500000m, Convert.ToDecimal(f.Value("SELECT TotalMoney FROM ACC_StudentReceiptPlan WHERE StudentID = @p0 AND ReceiptSegmentID = @p1")));
            }
        }

        /// <summary>A plan whose ID is set on the screen before it opens is shown with its money.</summary>
        [Fact]
        public void ReceiptPlanSetBeforeOpeningIsShown()
        {
            using (Fixture f = new Fixture(AccountObject.ReceiptSegmentGroup.HocPhi))
            {
                int plan = Convert.ToInt32(Screen.Sql("INSERT INTO ACC_ReceiptPlan (ReceiptSegmentID, CourseID, TrainingLevelID, TrainingType, SpecialBranchID, Money) " +
                    "VALUES (@p0, @p1, @p2, 'Chính quy', @p3, 1200000); SELECT LAST_INSERT_ID()", f.Segment, f.P + "K", f.P + "B", f.P + "N"));
                // Forget comes before Instance is touched, so the ID is set on a live instance and
                // not on one disposed by an earlier test.
                Forget(typeof(frmReceiptPlanEdit));
                // The ID is set before the screen opens, so loading shows the plan.
                frmReceiptPlanEdit.Instance.ReceiptPlanID = plan;
                Form form = Open("Account.Declaration.frmReceiptPlanEdit");
                // Separators are stripped. An empty box is read as "0", so the assert below fails
                // on the amount instead of the conversion throwing.
                string money = Screen.Get<Control.UCalcEdit>(form, "txtMoney").Text.Replace(",", "");
                form.Close();
                Assert.Equal(1200000m, Convert.ToDecimal(money == "" ? "0" : money, System.Globalization.CultureInfo.InvariantCulture));
            }
        }

        /// <summary>
        /// The search button of a receipt opens the student picker on the students found; the
        /// one picked is loaded with its items.
        /// </summary>
        [Fact]
        public void SearchedStudentIsPickedInTheSelectForm()
        {
            using (Fixture f = new Fixture(AccountObject.ReceiptSegmentGroup.HocPhi))
            {
                // Plan of 800,000, which the picked student's grid row shows as still owed.
                f.Plan(800000, 1, 0);
                Form form = Open("Account.Declaration.frmReceipt");
                Screen.Set(form, "txtStudentCode", f.P);
                // The picker opens during the search click, so this timer is started beforehand.
                // It waits for the picker to become visible, then picks row 0 and calls Choose.
                Timer pick = new Timer { Interval = 100 };
                pick.Tick += (s, e) =>
                {
                    StudentManager.Student.frmSelectStudent select = StudentManager.Student.frmSelectStudent.Instance;
                    if (!select.Visible) return;
                    pick.Stop();
                    DataGridView grid = Screen.Get<DataGridView>(select, "dgvData");
                    grid.CurrentCell = grid.Rows[0].Cells["StudentCode"];
                    Screen.Call(select, "Choose");
                };
                pick.Start();
                Screen.Click(form, "btSearch_Click");
                // The timer is disposed once the search click has returned.
                pick.Dispose();
                // The name is the fixture's first and last name joined, and it is shown only after
                // the pick has loaded the student.
                Assert.Equal("Trần Văn An", Screen.Get<Control.UTextEdit>(form, "txtStudentName").Text);
                Assert.Equal(800000m, Convert.ToDecimal(Screen.Table(form).Rows[0]["RemainMoney"]));
                form.Close();
            }
        }
    }
}
