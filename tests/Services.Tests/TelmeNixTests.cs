/*
 * Checks the HR lookup services that fill the pickers. Each test adds rows with unique codes and
 * names through the HRS_ classes and sets HaveNewData so the service reloads its cached table. It
 * then binds a picker through the service, checks what the picker shows for an ID, and deletes the
 * rows. Each cached list opens with a blank row whose ID is DBNull, which lets a picker show no
 * choice.
 */
using System;
using System.Data;
using Control;
using TalmeMex;
using TelmeNix;
using Xunit;

namespace Services.Tests
{
    /// <summary>The staff lists (employees, training levels, sanction forms, statuses) that the HR
    /// screens' pickers show.</summary>
    public class TelmeNixTests
    {
        /// <summary>
        /// Prefix plus eight hex digits of a new GUID. It makes codes and names unique, so a lookup
        /// by text cannot hit a seeded row.
        /// </summary>
        private static string Unique(string prefix)
        {
            return prefix + Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        /// <summary>UEmployee2: the picker shows the employee's full name, the list gives the
        /// employee's department, and a deleted employee drops out once the list is reloaded.</summary>
        [Fact]
        public void EmployeePicker_ShowsNameAndDepartment_DropsDeleted()
        {
            // Department 77 is read back from the cached list below.
            HRS_Employee employee = new HRS_Employee { EmployeeCode = Unique("NV"), Fullname = Unique("Nguyễn Văn "), DepartmentID = 77, CreatedUser = "test" };
            Assert.True(employee.Add(), Convert.ToString(employee.ErrorException));
            try
            {
                HRS_EmployeeService.HaveNewData = true;
                // The first cached row is the blank choice, with a DBNull ID.
                Assert.Equal(DBNull.Value, HRS_EmployeeService.Table.Rows[0]["EmployeeID"]);
                UGridLookUpEdit lookup = new UGridLookUpEdit();
                HRS_EmployeeService.InitLookUpEdit(lookup);
                // Setting EditValue to the new ID must make the picker's Text the employee's full
                // name.
                lookup.EditValue = employee.EmployeeID;
                Assert.Equal(employee.Fullname, lookup.Text);
                // The filter matches the quoted ID, and the row found must carry department 77.
                DataRow[] rows = HRS_EmployeeService.Table.Select("EmployeeID = '" + employee.EmployeeID + "'");
                Assert.Equal(77, Convert.ToInt32(rows[0]["DepartmentID"]));
            }
            finally
            {
                // Delete takes the ID and the acting user. It has to succeed for the check after
                // the block to mean anything.
                Assert.True(employee.Delete(employee.EmployeeID, "test"), Convert.ToString(employee.ErrorException));
            }
            // After the delete and a reload, no row with that ID is left.
            HRS_EmployeeService.HaveNewData = true;
            Assert.Empty(HRS_EmployeeService.Table.Select("EmployeeID = '" + employee.EmployeeID + "'"));
        }

        /// <summary>frmEmployeeDetail: each level picker lists only the levels of its training
        /// program, under the blank row.</summary>
        [Fact]
        public void TrainingLevelPicker_ListsOnlyLevelsOfTheProgram()
        {
            // A random number from 100000 to 899999 serves as both program and level ID, and
            // program + 1 is used for the other level, so clashes with existing rows are unlikely.
            int program = new Random().Next(100000, 900000);
            HRS_TrainingLevel mine = new HRS_TrainingLevel { TrainingLevelID = program, TrainingLevelCode = Unique("L"), TrainingLevelName = Unique("Cử nhân "), TrainingProgramID = program, IsActived = true, CreatedUser = "test" };
            HRS_TrainingLevel other = new HRS_TrainingLevel { TrainingLevelID = program + 1, TrainingLevelCode = Unique("L"), TrainingLevelName = Unique("Thạc sĩ "), TrainingProgramID = program + 1, IsActived = true, CreatedUser = "test" };
            Assert.True(mine.Add(), Convert.ToString(mine.ErrorException));
            Assert.True(other.Add(), Convert.ToString(other.ErrorException));
            try
            {
                HRS_TrainingLevelService.HaveNewData = true;
                UGridLookUpEdit lookup = new UGridLookUpEdit();
                // Filtered by program, the source holds the blank row and this program's level
                // only; the level of program + 1 is left out.
                HRS_TrainingLevelService.InitLookUpEdit(lookup, program);
                DataTable shown = (DataTable)lookup.DataSource;
                Assert.Equal(2, shown.Rows.Count);
                Assert.Equal(DBNull.Value, shown.Rows[0]["TrainingLevelID"]);
                Assert.Equal(mine.TrainingLevelName, shown.Rows[1]["TrainingLevelName"]);
            }
            finally
            {
                mine.Delete();
                other.Delete();
            }
        }

        /// <summary>frmSanctionDetail picks the sanction form; the employee grids show a status
        /// by its name.</summary>
        [Fact]
        public void Pickers_ShowSavedSanctionFormAndStatus()
        {
            HRS_SanctionForm form = new HRS_SanctionForm { SanctionFormCode = Unique("K"), SanctionFormName = Unique("Khiển trách "), IsActived = true, CreatedUser = "test" };
            HRS_EmployeeStatus status = new HRS_EmployeeStatus { EmployeeStatusCode = Unique("S"), EmployeeStatusName = Unique("Đang làm "), IsActived = true, CreatedUser = "test" };
            Assert.True(form.Add(), Convert.ToString(form.ErrorException));
            Assert.True(status.Add(), Convert.ToString(status.ErrorException));
            try
            {
                HRS_SanctionFormService.HaveNewData = true;
                UGridLookUpEdit lookup = new UGridLookUpEdit();
                HRS_SanctionFormService.InitLookUpEdit(lookup);
                // The picker must display the saved form's name for its ID.
                lookup.EditValue = form.SanctionFormID;
                Assert.Equal(form.SanctionFormName, lookup.Text);

                HRS_EmployeeStatusService.HaveNewData = true;
                DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repository = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
                // GetDisplayText maps the status ID to its name, as a grid cell bound to the
                // repository item would show it.
                HRS_EmployeeStatusService.InitRepositoryLookUpEdit(repository);
                Assert.Equal(status.EmployeeStatusName, repository.GetDisplayText(status.EmployeeStatusID));
            }
            finally
            {
                form.Delete();
                status.Delete();
            }
        }
    }
}
