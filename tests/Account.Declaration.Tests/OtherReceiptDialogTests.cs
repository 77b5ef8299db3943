/*
 * Drives the other-receipt screen end to end, opened as a modal dialog. The test writes its own
 * group, course, level, branch, class, student, item and receipt book to the database, then runs
 * Fill twice. Inside the dialog's message loop a timer picks the book and the student, ticks the
 * item and clicks either the print button or the save button. The print run is checked through the
 * preview report's parameters and the save run through the stored detail row. Every row the test
 * wrote is then deleted.
 */
using System;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using Xunit;
using Screen = TestHelpers.Screen;

namespace Account.Declaration.Tests
{
    /// <summary>
    /// Phiếu thu khác opened as the ribbon opens it, a dialog (Global.FormManager.Load(..., true)):
    /// its In phiếu and Lưu buttons, which close the dialog, print and save what it holds.
    /// </summary>
    public class OtherReceiptDialogTests
    {
        /// <summary>Shows the dialog; once it has loaded, the book and student are chosen, the item ticked and the button clicked.</summary>
        private static void Fill(int bookID, string studentCode, string segment, string button)
        {
            // An exception thrown in the Tick handler would surface inside the dialog's message
            // loop. It is kept here instead and rethrown with its original stack once Load
            // returns.
            Exception fault = null;
            int shownTicks = 0;
            // A WinForms timer ticks on the UI thread, so it keeps running while Load below blocks
            // in the modal dialog. shownTicks grows only while the form is visible, so at 100 ms
            // the tenth visible tick comes about one second after the form is shown.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // The dialog fills its lookups through a worker thread as it loads: a second passes first.
                Form form = frmOtherReceipt.Instance;
                if (!form.Visible || ++shownTicks < 10) return;
                timer.Stop();
                try
                {
                    Screen.Set(form, "lookupReceiptBookID", bookID);
                    Screen.Call(form, "LoadStudentInfo", null, "", studentCode, null, false);
                    System.Data.DataTable items = Screen.Table(form);
                    // Select finds the grid row of the item by its ID. If the item is not listed,
                    // indexing [0] throws, and that fault fails the test.
                    Screen.Get<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gvData").SetRowCellValue(items.Rows.IndexOf(items.Select("ReceiptSegmentID = '" + segment + "'")[0]), "IsSelected", true);
                    Screen.Get<Button>(form, button).PerformClick();
                }
                catch (Exception ex) { fault = ex; }
                // Closing a dialog that is still open ends Load's modal loop even when a step
                // failed, so the test cannot hang.
                if (form.Visible) form.Close();
            };
            timer.Start();
            // Instance is shared across runs, so any group left on it is cleared before the dialog
            // loads.
            frmOtherReceipt.Instance.ReceiptSegmentGroupID = null;
            Global.FormManager.Load("Account.Declaration.frmOtherReceipt", true);
            timer.Dispose();
            if (fault != null) ExceptionDispatchInfo.Capture(fault).Throw();
        }

        [Fact]
        public void OtherReceiptIsPrintedAndSavedFromItsButtons()
        {
            string p = Screen.Unique("O");
            // Random.Next(90000) keeps the group ID between 900000 and 989999, away from existing
            // IDs. The prefix p makes every code unique.
            int group = 900000 + new Random().Next(90000);
            Screen.Sql("INSERT INTO ACC_ReceiptSegmentGroup (ReceiptSegmentGroupID, ReceiptSegmentGroupCode, ReceiptSegmentGroupName, IsOtherReceipt, IsSystem, IsRequired) VALUES (@p0, @p1, 'Thu khác', 1, 0, 0)", group, p);
            Screen.Sql("INSERT INTO SIM_Course (CourseID, CourseName) VALUES (@p0, 'Khóa')", p + "K");
            Screen.Sql("INSERT INTO SIM_TrainingLevel (TrainingLevelID, TrainingLevelName, LearningLevel) VALUES (@p0, 'Cao đẳng', 1)", p + "B");
            Screen.Sql("INSERT INTO SIM_SpecialBranch (SpecialBranchID, SpecialBranchName, LearningLevel) VALUES (@p0, 'Kế toán', 1)", p + "N");
            Screen.Sql("INSERT INTO SIM_Class (ClassID, ClassName, ClassShortName, CourseID, TrainingLevelID, SpecialBranchID, TrainingType, IsActived) VALUES (@p0, 'Lớp', @p0, @p1, @p2, @p3, 'Chính quy', 1)",
                p + "L", p + "K", p + "B", p + "N");
            long studentID = Convert.ToInt64(Screen.Sql("INSERT INTO SIM_Student (StudentCode, StudentFirstName, StudentLastName, ClassID, Status, Gender) VALUES (@p0, 'Trần Văn', 'An', @p1, 1, 1); SELECT LAST_INSERT_ID()", p, p + "L"));
            Screen.Sql("INSERT INTO ACC_ReceiptSegment (ReceiptSegmentID, ReceiptSegmentName, Year, Semester, Money, ReceiptSegmentGroupID) VALUES (@p0, 'Phí thẻ', 2026, 1, 50000, @p1)", p + "S", group);
            int bookID = Convert.ToInt32(Screen.Sql("INSERT INTO ACC_ReceiptBook (ReceiptBookCode, ReceiptBookCode2, StartReceiptNo, TotalReceiptNo, ReceiptSegmentGroupID, YearID, IsActived) VALUES (@p0, 'AA/26', '1', 50, @p1, 2026, 1); SELECT LAST_INSERT_ID()", p, group));
            AccountService.ACC_ReceiptBookService.HaveNewData = true;
            AccountService.ACC_ReceiptSegmentService.HaveNewData = true;
            try
            {
                // Answering answers each message box with OK and returns the texts shown. An empty
                // list means the button raised no message.
                Assert.Empty(Screen.Answering(DialogResult.OK, () => Fill(bookID, p, p + "S", "btnPrint")));
                Form preview = Application.OpenForms.Cast<Form>().Single(f => f is SystemManager.Report.frmReportView);
                XtraReport report = Screen.Get<XtraReport>(preview, "report");
                preview.Close();
                Assert.Equal(50000m, report.Parameters["pTotalMoney"].Value);
                Assert.Equal(p, report.Parameters["pStudentCode"].Value);

                Assert.Empty(Screen.Answering(DialogResult.OK, () => Fill(bookID, p, p + "S", "btnSave")));
                Assert.Equal(50000m, Convert.ToDecimal(Screen.Sql("SELECT d.Money FROM ACC_Receipt r JOIN ACC_ReceiptDetail d ON d.ReceiptID = r.ReceiptID WHERE r.StudentID = @p0 AND d.ReceiptSegmentID = @p1", studentID, p + "S")));
            }
            finally
            {
                // Rows that point at others are deleted before the rows they point at: details
                // before receipts, receipts before the book, the item before its group, and the
                // student before its class.
                Screen.Sql("DELETE d FROM ACC_ReceiptDetail d JOIN ACC_Receipt r ON r.ReceiptID = d.ReceiptID WHERE r.StudentID = @p0", studentID);
                Screen.Sql("DELETE FROM ACC_Receipt WHERE StudentID = @p0", studentID);
                Screen.Sql("DELETE FROM ACC_ReceiptBook WHERE ReceiptBookID = @p0", bookID);
                Screen.Sql("DELETE FROM ACC_ReceiptSegment WHERE ReceiptSegmentID = @p0", p + "S");
                Screen.Sql("DELETE FROM ACC_ReceiptSegmentGroup WHERE ReceiptSegmentGroupID = @p0", group);
                AccountService.ACC_ReceiptSegmentGroupService.HaveNewData = true;
                Screen.Sql("DELETE FROM SIM_Student WHERE StudentID = @p0", studentID);
                Screen.Sql("DELETE FROM SIM_Class WHERE ClassID = @p0", p + "L");
                Screen.Sql("DELETE FROM SIM_SpecialBranch WHERE SpecialBranchID = @p0", p + "N");
                Screen.Sql("DELETE FROM SIM_TrainingLevel WHERE TrainingLevelID = @p0", p + "B");
                Screen.Sql("DELETE FROM SIM_Course WHERE CourseID = @p0", p + "K");
            }
        }
    }
}
