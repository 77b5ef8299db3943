/*
 * Checks that a student in a class, who has no plan yet for a tuition receipt segment, gets one
 * when the screen is opened as the ribbon opens it. The test seeds a class, a student in it and a
 * segment, then filters the screen by course and segment. It sets a unit price on every grid row
 * and saves. It then checks the saved total and removes the seeded rows in the finally block.
 */
using System;
using System.Windows.Forms;
using Xunit;
using Screen = TestHelpers.Screen;

namespace Account.Declaration.Tests
{
    /// <summary>
    /// Dự kiến thu (frmStudentReceiptPlan) opened as the ribbon opens it, on a class whose student
    /// has no plan in the receipt item yet.
    /// </summary>
    public class StudentReceiptPlanTests
    {
        /// <summary>The unit price set on the listed student and saved gives the student a plan in the item.</summary>
        [Fact]
        public void PlanIsAddedForAStudentWhoHasNone()
        {
            string p = Screen.Unique("D");
            // Starting at 0 gives the cleanup a value to use even when an insert throws before the
            // student exists.
            long student = 0;
            try
            {
                // The class's CourseID is the same value given to the course selector below, so
                // the search can find this class.
                Screen.Sql("INSERT INTO SIM_Class (ClassID, ClassName, ClassShortName, CourseID, IsActived) VALUES (@p0, @p1, @p0, @p2, 1)", p + "L", "Lớp " + p, p + "K");
                student = Convert.ToInt64(Screen.Sql("INSERT INTO SIM_Student (StudentCode, StudentFirstName, StudentLastName, ClassID, Status, Gender) " +
                    "VALUES (@p0, 'Trần Văn', 'An', @p1, 1, 1); SELECT LAST_INSERT_ID()", p, p + "L"));
                Screen.Sql("INSERT INTO ACC_ReceiptSegment (ReceiptSegmentID, ReceiptSegmentName, Year, Semester, Money, ReceiptSegmentGroupID) " +
                    "VALUES (@p0, @p1, 2026, 1, 1000000, @p2)", p + "S", "Học phí " + p, AccountObject.ReceiptSegmentGroup.HocPhi);
                // The form is loaded through the form manager, and the test then takes the shared
                // instance instead of constructing the form itself.
                Global.FormManager.Load("Account.Declaration.frmStudentReceiptPlan", false);
                Screen.Pump(1500);
                Form form = frmStudentReceiptPlan.Instance;
                Screen.Get<TrainingPlan.FramePlan.UClass1>(form, "uClass").CourseIDEditValue = p + "K";
                Screen.Set(form, "lookReceiptSegmentID", p + "S");
                Screen.Click(form, "btnSearch_Click");
                // Selecting and pricing must wait until the search has put this student's row in
                // the grid.
                Screen.WaitForRow(form, "StudentID", student);
                Screen.Get<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gvData").SelectAll();
                Screen.Set(form, "txtMoney", 700000);
                Screen.Click(form, "btnSetMoney_Click");
                // Save asks for confirmation, and Yes lets the write go ahead.
                Screen.Answering(DialogResult.Yes, () => Screen.Click(form, "btnSave_Click"));
                form.Close();

                // The saved total is the 700,000 set on screen, not the segment's 1,000,000
                // default.
                Assert.Equal(700000m, Convert.ToDecimal(Screen.Sql("SELECT TotalMoney FROM ACC_StudentReceiptPlan WHERE StudentID = @p0 AND ReceiptSegmentID = @p1", student, p + "S")));
            }
            finally
            {
                Screen.Sql("DELETE FROM ACC_StudentReceiptPlan WHERE StudentID = @p0", student);
                Screen.Sql("DELETE FROM ACC_ReceiptSegment WHERE ReceiptSegmentID = @p0", p + "S");
                // Deleting by class also removes the student if the insert succeeded but the
                // returned ID was never assigned.
                Screen.Sql("DELETE FROM SIM_Student WHERE ClassID = @p0", p + "L");
                Screen.Sql("DELETE FROM SIM_Class WHERE ClassID = @p0", p + "L");
            }
        }
    }
}
