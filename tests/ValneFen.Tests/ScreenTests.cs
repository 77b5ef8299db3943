using System;
using System.Data;
using System.Windows.Forms;
using Control;
using Xunit;
using Screen = TestHelpers.Screen;

namespace ValneFen.Tests
{
    /// <summary>
    /// One test a ribbon job of ValneFen (the HR screen opened by Global.FormManager, a row saved through
    /// its own buttons and read back from MariaDB), the refusal of a missing required field, and the
    /// salary-history rule of Theo dõi nâng lương.
    /// </summary>
    public class ScreenTests
    {
        private static long Employee(string code)
        {
            return Convert.ToInt64(Screen.Sql("INSERT INTO HRS_Employee (EmployeeCode, CardNo, FirstName, LastName, Fullname, Gender) " +
                "VALUES (@p0, @p0, 'Nguyễn Văn', @p0, CONCAT('Nguyễn Văn ', @p0), 1); SELECT LAST_INSERT_ID()", code));
        }

        private static int ContractType(string code)
        {
            return Convert.ToInt32(Screen.Sql("INSERT INTO HRS_ContractType (ContractTypeCode, ContractTypeName, IsActived) VALUES (@p0, @p0, 1); SELECT LAST_INSERT_ID()", code));
        }

        private static int SalaryQuota(string code)
        {
            return Convert.ToInt32(Screen.Sql("INSERT INTO HRS_SalaryQuota (SalaryQuotaCode, SalaryQuotaName, UpLevelMonth, LevelCount, B1, B2, B3, IsActived) " +
                "VALUES (@p0, @p0, 36, 3, 2.34, 2.67, 3.00, 1); SELECT LAST_INSERT_ID()", code));
        }

        private static void Clean(string prefix)
        {
            string like = prefix + "%";
            foreach (string table in new[] { "HRS_Contract", "HRS_Training", "HRS_Task", "HRS_Reward", "HRS_Sanction", "HRS_PersonalRelation", "HRS_EmployeeFile" })
                Screen.Sql("DELETE t FROM " + table + " t JOIN HRS_Employee e ON e.EmployeeID = t.EmployeeID WHERE e.EmployeeCode LIKE @p0", like);
            Screen.Sql("DELETE FROM HRS_Employee WHERE EmployeeCode LIKE @p0", like);
            Screen.Sql("DELETE FROM HRS_ContractType WHERE ContractTypeCode LIKE @p0", like);
            Screen.Sql("DELETE FROM HRS_SalaryQuota WHERE SalaryQuotaCode LIKE @p0", like);
        }

        /// <summary>
        /// Hồ sơ nhân sự and Quá trình lương: an employee saved by the employee screen, a contract
        /// saved for him by the contract screen (its level giving the ratio of the quota), and the
        /// employee opened again showing his fields and the contract in his salary tab.
        /// </summary>
        [Fact]
        public void EmployeeSavedWithAContractIsFoundAgain()
        {
            string p = Screen.Unique("E");
            try
            {
                int type = ContractType(p + "T");
                int quota = SalaryQuota(p + "Q");
                TelmeNix.HRS_ContractTypeService.HaveNewData = TelmeNix.HRS_SalaryQuotaService.HaveNewData = true;

                Form employee = Screen.Open("ValneFen.HR.Employee.frmEmployeeDetail");
                Screen.Set(employee, "txtEmployeeCode", p);
                Screen.Set(employee, "txtEmployeeFistName", "Trần Thị");
                Screen.Set(employee, "txtEmployeeLastName", "Lan");
                Screen.Answering(DialogResult.OK, () => Screen.Click(employee, "btnSave_Click"));
                long id = Convert.ToInt64(Screen.Sql("SELECT EmployeeID FROM HRS_Employee WHERE EmployeeCode = @p0", p));
                Assert.Equal("Trần Thị Lan", Convert.ToString(Screen.Sql("SELECT Fullname FROM HRS_Employee WHERE EmployeeID = @p0", id)));

                Form contract = Screen.Open("ValneFen.HR.Contract.frmContractDetail");
                Screen.Pump(() => Screen.Get<UGridLookUpEdit>(contract, "lookupSalaryQuotaID").DataSource != null);
                ((ValneFen.HR.Contract.frmContractDetail)contract).EmployeeID = id;
                Screen.Set(contract, "txtContractNo", p + "HD");
                Screen.Set(contract, "lookupContractTypeID", type);
                Screen.Set(contract, "lookupSalaryQuotaID", quota);
                Screen.Get<DevExpress.XtraEditors.ComboBoxEdit>(contract, "cbxSalaryLevel").SelectedIndex = 1;
                Screen.Answering(DialogResult.OK, () => Screen.Click(contract, "btnSave_Click"));
                Assert.Equal(2.67m, Convert.ToDecimal(Screen.Sql("SELECT SalaryRatio FROM HRS_Contract WHERE ContractNo = @p0 AND EmployeeID = @p1", p + "HD", id)));

                employee = Screen.Open("ValneFen.HR.Employee.frmEmployeeDetail");
                Screen.Call(employee, "LoadData", (long?)id);
                Assert.Equal(p, Screen.Get<UTextEdit>(employee, "txtEmployeeCode").Text);
                DataTable contracts = (DataTable)Screen.Get<DgGridControl>(employee, "gcContract").DataSource;
                Assert.Equal(p + "HD", Convert.ToString(contracts.Rows[0]["ContractNo"]));
                // Xoá on the salary tab deletes the focused contract, once confirmed.
                Screen.Answering(DialogResult.Yes, () => Screen.Click(employee, "mnuItemContractDelete_Click"));
                employee.Close();
                Assert.Equal(1, Convert.ToInt32(Screen.Sql("SELECT IsDeleted FROM HRS_Contract WHERE ContractNo = @p0", p + "HD")));
            }
            finally { Clean(p); }
        }

        /// <summary>
        /// Opens a detail screen for the employee, puts the values in its editors and saves it
        /// with its own button; returns the messages it showed.
        /// </summary>
        private static System.Collections.Generic.List<string> SaveFor(string screen, long employee, params object[] fieldsAndValues)
        {
            Form form = Screen.Open(screen);
            Screen.Get<ValneFen.HR.Employee.UEmployee>(form, "uEmployee").EmployeeID = employee;
            for (int i = 0; i < fieldsAndValues.Length; i += 2)
                Screen.Set(form, (string)fieldsAndValues[i], fieldsAndValues[i + 1]);
            var messages = Screen.Answering(DialogResult.OK, () => Screen.Click(form, "btnSave_Click"));
            form.Close();
            return messages;
        }

        /// <summary>
        /// Đào tạo, Quá trình công tác, Khen thưởng, Kỷ luật, Quan hệ nhân thân and Hồ sơ đính kèm:
        /// each screen saves its row for the employee, which his own screen lists again.
        /// </summary>
        [Fact]
        public void DetailScreensSaveTheirRowsForTheEmployee()
        {
            string p = Screen.Unique("E");
            try
            {
                long id = Employee(p);
                DateTime day = new DateTime(2015, 6, 1);
                Assert.Empty(SaveFor("ValneFen.HR.Training.frmTrainingDetail", id, "txtDecidedNo", p + "DT"));
                Assert.Empty(SaveFor("ValneFen.HR.Task.frmTaskDetail", id, "txtDecidedNo", p + "CT"));
                Assert.Empty(SaveFor("ValneFen.HR.Reward.frmRewardDetail", id, "txtDecidedNo", p + "KT", "dtmDecidedDate", day));
                Assert.Empty(SaveFor("ValneFen.HR.Sanction.frmSanctionDetail", id, "txtDecidedNo", p + "KL", "dtmDecidedDate", day));
                Assert.Empty(SaveFor("ValneFen.HR.PersonalRelation.frmPersonalRelationDetail", id, "txtFullName", "Trần Văn Bình"));
                Assert.Empty(SaveFor("ValneFen.HR.File.frmEmployeeFileDetail", id, "txtFileName", p + "HS"));

                Form employee = Screen.Open("ValneFen.HR.Employee.frmEmployeeDetail");
                Screen.Call(employee, "LoadData", (long?)id);
                Func<string, DataTable> rows = grid => (DataTable)Screen.Get<DgGridControl>(employee, grid).DataSource;
                Assert.Equal(p + "DT", rows("gcTraining").Rows[0]["DecidedNo"]);
                Assert.Equal(p + "CT", rows("gcTask").Rows[0]["DecidedNo"]);
                Assert.Equal(p + "KT", rows("gcReward").Rows[0]["DecidedNo"]);
                Assert.Equal(p + "KL", rows("gcSanction").Rows[0]["DecidedNo"]);
                Assert.Equal("Trần Văn Bình", rows("gcPersonalRelation").Rows[0]["FullName"]);
                Assert.Equal(p + "HS", rows("gcEmployeeFile").Rows[0]["FileName"]);
                employee.Close();
            }
            finally { Clean(p); }
        }

        /// <summary>
        /// Hồ sơ đính kèm: a file chosen with "..." that is gone when Cập nhật is pressed is refused
        /// with a message, and the row written before the copy is undone, not left locked.
        /// </summary>
        [Fact]
        public void FileThatCannotBeCopiedLeavesNoRowBehind()
        {
            string p = Screen.Unique("E");
            try
            {
                long id = Employee(p);
                Form form = Screen.Open("ValneFen.HR.File.frmEmployeeFileDetail");
                Screen.Get<ValneFen.HR.Employee.UEmployee>(form, "uEmployee").EmployeeID = id;
                // What "..." leaves once the file is chosen; the file is no longer there.
                form.GetType().GetField("fileName", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .SetValue(form, System.IO.Path.Combine(System.IO.Path.GetTempPath(), p + ".doc"));
                Screen.Set(form, "txtFileName", p + ".doc");
                Screen.Set(form, "txtFilePath", ((ValneFen.HR.File.frmEmployeeFileDetail)form).FilePath + "\\" + p + ".doc");
                var messages = Screen.Answering(DialogResult.OK, () => Screen.Click(form, "btnSave_Click"), texts => texts.Count > 0);
                form.Close();
                Assert.Contains(messages, m => m.StartsWith("Việc lưu file bị lỗi!"));
                // A transaction left open would hold the row, and this delete would wait for it.
                Screen.Sql("SET SESSION innodb_lock_wait_timeout = 2; DELETE FROM HRS_EmployeeFile WHERE EmployeeID = @p0", id);
                Assert.Equal(0L, Convert.ToInt64(Screen.Sql("SELECT COUNT(*) FROM HRS_EmployeeFile WHERE EmployeeID = @p0", id)));
            }
            finally { Clean(p); }
        }

        /// <summary>
        /// Hồ sơ nhân viên, the quick add of an employee picker: the branch chosen is saved with the
        /// employee and shown again when he is opened.
        /// </summary>
        [Fact]
        public void QuickEmployeeKeepsHisBranch()
        {
            string p = Screen.Unique("E");
            try
            {
                Form form = Screen.Open(new ValneFen.HR.Employee.frmEmployeeSimple());
                Screen.Set(form, "txtEmployeeCode", p);
                Screen.Set(form, "txtLastName", "Bình");
                Screen.Set(form, "lookupDepartmentID", 1);
                Screen.Set(form, "uOffice", "1");
                Assert.Empty(Screen.Answering(DialogResult.OK, () => Screen.Click(form, "btnSave_Click")));
                Assert.Equal("1", Convert.ToString(Screen.Sql("SELECT OfficeID FROM HRS_Employee WHERE EmployeeCode = @p0", p)));

                form = Screen.Open(new ValneFen.HR.Employee.frmEmployeeSimple());
                SystemManager.Declaration.UOffice uOffice = Screen.Get<SystemManager.Declaration.UOffice>(form, "uOffice");
                uOffice.EditValue = null;
                Screen.Call(form, "LoadData", (long?)Convert.ToInt64(Screen.Sql("SELECT EmployeeID FROM HRS_Employee WHERE EmployeeCode = @p0", p)));
                string shown = Convert.ToString(uOffice.EditValue);
                form.Close();
                Assert.Equal("1", shown);
            }
            finally { Clean(p); }
        }

        /// <summary>Điều động công tác: the employee loaded shows his department, whose ID the control gives.</summary>
        [Fact]
        public void EmployeeLoadedShowsHisDepartment()
        {
            string p = Screen.Unique("E");
            try
            {
                long id = Employee(p);
                Screen.Sql("UPDATE HRS_Employee SET DepartmentID = 1 WHERE EmployeeID = @p0", id);
                Form form = Screen.Open("ValneFen.HR.Task.frmTaskDetail");
                ValneFen.HR.Employee.UEmployee uEmployee = Screen.Get<ValneFen.HR.Employee.UEmployee>(form, "uEmployee");
                uEmployee.EmployeeID = id;
                string name = uEmployee.DepartmentName, department = uEmployee.DepartmentID;
                form.Close();
                Assert.Equal("Văn phòng", name);
                Assert.Equal("1", department);
            }
            finally { Clean(p); }
        }

        /// <summary>
        /// Quan hệ nhân thân with "add more" ticked: the next person saved takes none of the
        /// previous person's job or phone.
        /// </summary>
        [Fact]
        public void NextRelationSavedAfterAddMoreTakesNothingOfThePrevious()
        {
            string p = Screen.Unique("E");
            try
            {
                long id = Employee(p);
                Form form = Screen.Open("ValneFen.HR.PersonalRelation.frmPersonalRelationDetail");
                Screen.Get<DevExpress.XtraEditors.CheckEdit>(form, "chkAddMore").Checked = true;
                Screen.Get<ValneFen.HR.Employee.UEmployee>(form, "uEmployee").EmployeeID = id;
                Screen.Set(form, "txtFullName", p + "A");
                Screen.Set(form, "txtJob", "Kỹ sư");
                Screen.Set(form, "txtTel", "0901234567");
                Assert.Empty(Screen.Answering(DialogResult.OK, () => Screen.Click(form, "btnSave_Click")));
                Screen.Get<ValneFen.HR.Employee.UEmployee>(form, "uEmployee").EmployeeID = id;
                Screen.Set(form, "txtFullName", p + "B");
                Assert.Empty(Screen.Answering(DialogResult.OK, () => Screen.Click(form, "btnSave_Click")));
                Screen.Get<DevExpress.XtraEditors.CheckEdit>(form, "chkAddMore").Checked = false;
                form.Close();
                Assert.Equal("", Convert.ToString(Screen.Sql("SELECT Job FROM HRS_PersonalRelation WHERE FullName = @p0", p + "B")));
                Assert.Equal("", Convert.ToString(Screen.Sql("SELECT Tel FROM HRS_PersonalRelation WHERE FullName = @p0", p + "B")));
            }
            finally { Clean(p); }
        }

        /// <summary>A user holding only the add right may save a new training.</summary>
        [Fact]
        public void UserWithOnlyTheAddRightCanSaveANewTraining()
        {
            string user = Libs.UserSession.Username;
            DataTable rights = Libs.UserSession.Permission;
            try
            {
                DataTable only = new DataTable();
                only.Columns.Add("PermissionID");
                only.Rows.Add(ValneFen.HR.Training.frmTrainingDetail.PERMISSION_ADD);
                Libs.UserSession.Username = "nhanvien";
                Libs.UserSession.Permission = only;
                Form form = Screen.Open("ValneFen.HR.Training.frmTrainingDetail");
                bool canSave = Screen.Get<System.Windows.Forms.Control>(form, "btnSave").Enabled;
                form.Close();
                Assert.True(canSave);
            }
            finally
            {
                Libs.UserSession.Username = user;
                Libs.UserSession.Permission = rights;
            }
        }

        /// <summary>
        /// An employee with no training yet: Thêm on his training tab is enabled, and a double-click
        /// on the empty grid opens nothing.
        /// </summary>
        [Fact]
        public void EmployeeWithoutTrainingCanAddHisFirst()
        {
            string p = Screen.Unique("E");
            try
            {
                long id = Employee(p);
                Form employee = Screen.Open("ValneFen.HR.Employee.frmEmployeeDetail");
                Screen.Call(employee, "LoadData", (long?)id);
                bool canAdd = Screen.Get<ToolStripMenuItem>(employee, "mnuItemTrainingAdd").Enabled;
                Screen.Click(employee, "gvTraining_DoubleClick");
                employee.Close();
                Assert.True(canAdd);
            }
            finally { Clean(p); }
        }

        private static void Contract(long employee, string no, DateTime date, int quota, int level, decimal ratio, bool active)
        {
            Screen.Sql("INSERT INTO HRS_Contract (EmployeeID, ContractNo, ContractDate, SalaryQuotaID, SalaryLevel, SalaryRatio, IsActived, IsSigned) " +
                "VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, 1)", employee, no, date, quota, level, ratio, active);
        }

        /// <summary>
        /// Theo dõi nâng lương: each employee found shows, under each year's columns, the ratio,
        /// level and month of his last contract of that year (a year without one stays empty), and
        /// the quota of his contract in force with his birth date under his gender.
        /// </summary>
        [Fact]
        public void SalaryHistoryShowsTheLastContractOfEachYear()
        {
            string p = Screen.Unique("E");
            try
            {
                long id = Employee(p);
                Screen.Sql("UPDATE HRS_Employee SET BirthDateText = '01/02/1980' WHERE EmployeeID = @p0", id);
                int quota = SalaryQuota(p + "Q");
                Contract(id, p + "1", new DateTime(2013, 3, 1), quota, 1, 2.34m, false);
                Contract(id, p + "2", new DateTime(2016, 2, 1), quota, 2, 2.67m, false);
                Contract(id, p + "3", new DateTime(2016, 9, 1), quota, 3, 3.00m, true);
                long other = Employee(p + "B");
                Contract(other, p + "4", new DateTime(2014, 5, 1), quota, 1, 2.34m, true);

                Form form = Screen.Open("ValneFen.Salary.frmTheSalary");
                Screen.Set(form, "txtKeyWork", p);
                Screen.Click(form, "btnSearch_Click");
                DataTable years = Screen.Get<DataTable>(form, "dtbYear");
                Func<int, string> index = year => Convert.ToString(years.Select("YearID = " + year)[0]["YearIndex"]);
                DataRow row = Screen.Table(form).Select("EmployeeCode = '" + p + "'")[0];
                form.Close();

                Assert.Equal(2.34, Convert.ToDouble(row["SalaryRatio" + index(2013)]));
                Assert.Equal(3.00, Convert.ToDouble(row["SalaryRatio" + index(2016)]));
                Assert.Equal("3", row["SalaryLevel" + index(2016)]);
                Assert.Equal(9, row["ContractDate" + index(2016)]);
                Assert.Equal(DBNull.Value, row["SalaryRatio" + index(2014)]);
                Assert.Equal(p + "Q", row["SalaryQuotaCode"]);
                Assert.Equal("01/02/1980", row["GenderText1"]);
                Assert.Equal(DBNull.Value, row["GenderText2"]);
            }
            finally { Clean(p); }
        }

        /// <summary>A contract without its type is refused with the screen's own message, and nothing is saved.</summary>
        [Fact]
        public void ContractWithoutATypeIsRefused()
        {
            string p = Screen.Unique("E");
            try
            {
                long id = Employee(p);
                Form contract = Screen.Open("ValneFen.HR.Contract.frmContractDetail");
                ((ValneFen.HR.Contract.frmContractDetail)contract).EmployeeID = id;
                Screen.Set(contract, "lookupContractTypeID", null);
                var messages = Screen.Answering(DialogResult.OK, () => Screen.Click(contract, "btnSave_Click"), texts => texts.Count > 0);
                contract.Close();
                Assert.Contains("Bạn phải chọn loại hợp đồng!", messages);
                Assert.Equal(0L, Convert.ToInt64(Screen.Sql("SELECT COUNT(*) FROM HRS_Contract WHERE EmployeeID = @p0", id)));
            }
            finally { Clean(p); }
        }
    }
}
