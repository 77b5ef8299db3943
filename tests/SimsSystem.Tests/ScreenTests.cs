using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Control;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using Xunit;
using Screen = TestHelpers.Screen;

namespace SimsSystem.Tests
{
    /// <summary>
    /// One test a ribbon job of SimsSystem (the screen opened by Global.FormManager, its rows worked through
    /// its own buttons, read back from MariaDB), then the rules they rest on: an import is all or
    /// nothing, a free date holds every year, a blocked period of the week is not free.
    /// </summary>
    public class ScreenTests
    {
        private const string Web = "school_web";

        private static Form Load(string typeName)
        {
            Global.FormManager.Load(typeName, false);
            Form form = (Form)Global.FormManager.FindType(typeName).GetProperty("Instance").GetValue(null, null);
            Screen.Pump(500);
            return form;
        }

        /// <summary>A workbook of one sheet, "Khu vực", its first row the column names.</summary>
        private static string Workbook(params string[][] rows)
        {
            string path = Path.Combine(Path.GetTempPath(), Screen.Unique("import") + ".xlsx");
            IWorkbook book = new XSSFWorkbook();
            ISheet sheet = book.CreateSheet("Khu vực");
            for (int r = 0; r < rows.Length; r++)
            {
                IRow row = sheet.CreateRow(r);
                for (int c = 0; c < rows[r].Length; c++) row.CreateCell(c).SetCellValue(rows[r][c]);
            }
            using (FileStream stream = File.Create(path)) book.Write(stream);
            return path;
        }

        /// <summary>
        /// Chọn tập tin (btnBrowse) answers its open dialog with the file, then the table and the sheet
        /// are chosen and Cập nhật imports; returns the messages shown.
        /// </summary>
        private static System.Collections.Generic.List<string> Import(Form form, string file, string table)
        {
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!open.Visible || open.Text != "Open") continue;
                    System.Collections.Generic.List<System.Windows.Forms.Control> all = Descendants(open).ToList();
                    all.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
                    all.OfType<Button>().First(b => b.Text == "Open").PerformClick();
                }
            };
            timer.Start();
            try { Screen.Click(form, "btnBrowse_Click"); }
            finally { timer.Stop(); timer.Dispose(); }
            Screen.Get<ULookUpEdit>(form, "lookupSheet").EditValue = "Khu vực";
            Screen.Get<UGridLookUpEdit>(form, "lookupTable").EditValue = table;
            return Screen.Answering(DialogResult.OK, () => Screen.Click(form, "btnSave_Click"));
        }

        private static System.Collections.Generic.IEnumerable<System.Windows.Forms.Control> Descendants(System.Windows.Forms.Control parent)
        {
            foreach (System.Windows.Forms.Control child in parent.Controls)
            {
                yield return child;
                foreach (System.Windows.Forms.Control grandchild in Descendants(child)) yield return grandchild;
            }
        }

        private static long Count(string sql, params object[] values)
        {
            return Convert.ToInt64(Screen.Sql(sql, values));
        }

        /// <summary>
        /// Nhập dữ liệu từ excel: the sheet's columns are mapped by name onto the table's, and each row
        /// of the sheet becomes a row of the table, with the user as CreatedUser.
        /// </summary>
        [Fact]
        public void ImportDataInsertsTheSheetsRowsIntoTheTable()
        {
            string p = Screen.Unique("X");
            string file = Workbook(new[] { "AreaID", "AreaName", "Description" },
                new[] { p + "1", "Khu A", "Nhà A" }, new[] { p + "2", "Khu B", "" });
            try
            {
                Form form = Load("SystemManager.frmImportData");
                Assert.Contains("Đã nhập dữ liệu thành công!", Import(form, file, "SIM_Area"));
                form.Close();

                Assert.Equal("Khu B", Screen.Sql("SELECT AreaName FROM SIM_Area WHERE AreaID = @p0", p + "2"));
                Assert.Equal("administrator", Screen.Sql("SELECT CreatedUser FROM SIM_Area WHERE AreaID = @p0", p + "1"));
            }
            finally
            {
                Screen.Sql("DELETE FROM SIM_Area WHERE AreaID LIKE @p0", p + "%");
                File.Delete(file);
            }
        }

        /// <summary>The rows go in one transaction: one row that fails leaves none of the file's rows.</summary>
        [Fact]
        public void ImportDataAddsNothingWhenARowFails()
        {
            string p = Screen.Unique("X");
            string file = Workbook(new[] { "AreaID", "AreaName" }, new[] { p, "Khu A" }, new[] { p, "Khu A lần nữa" });
            try
            {
                Form form = Load("SystemManager.frmImportData");
                Assert.Contains(Import(form, file, "SIM_Area"), text => text.StartsWith("Việc lưu trữ dữ liệu bị lỗi"));
                form.Close();
                Assert.Equal(0, Count("SELECT COUNT(*) FROM SIM_Area WHERE AreaID = @p0", p));
            }
            finally
            {
                Screen.Sql("DELETE FROM SIM_Area WHERE AreaID = @p0", p);
                File.Delete(file);
            }
        }

        /// <summary>Ngày nghỉ trong năm: a day added and saved is listed (in the year 2000), then deleted.</summary>
        [Fact]
        public void SchoolFreeDateAddsAndDeletesADay()
        {
            DateTime day = new DateTime(2000, 2, 29);
            Screen.Sql("DELETE FROM SIM_SchoolFreeDate WHERE Date = @p0", day);
            try
            {
                Form form = Screen.Open("SimsSystem.frmSchoolFreeDate");
                Screen.Click(form, "btnAdd_Click");
                Screen.Get<DgDateEdit>(form, "dtmDate").EditValueDateTime = new DateTime(2028, 2, 29);
                Screen.Get<UTextEdit>(form, "txtDescription").Text = "Ngày nhuận";
                Screen.Click(form, "btnSaveEdit_Click");
                DataRow row = Screen.WaitForRow(form, "Description", "Ngày nhuận");
                Assert.Equal(day, Convert.ToDateTime(row["Date"]));

                DgGridView gvData = Screen.Get<DgGridView>(form, "gvData");
                gvData.ClearSelection();
                gvData.SelectRow(Screen.Table(form).Rows.IndexOf(row));
                Screen.Answer(DialogResult.Yes, () => Screen.Click(form, "btnDelete_Click"));
                form.Close();
                Assert.Equal(0, Count("SELECT COUNT(*) FROM SIM_SchoolFreeDate WHERE Date = @p0", day));
            }
            finally { Screen.Sql("DELETE FROM SIM_SchoolFreeDate WHERE Date = @p0", day); }
        }

        /// <summary>A free date stands for its day and month in every year, and only for that day.</summary>
        [Fact]
        public void AFreeDateIsOffInEveryYear()
        {
            DateTime day = new DateTime(2000, 2, 29);
            Screen.Sql("DELETE FROM SIM_SchoolFreeDate WHERE Date = @p0", day);
            Screen.Sql("INSERT INTO SIM_SchoolFreeDate (Date, Description) VALUES (@p0, 'Ngày nhuận')", day);
            try
            {
                Assert.Contains("Ngày nhuận", new DataAccess.SIM_SchoolFreeDateDAO().CheckFreeTime(new DateTime(2028, 2, 29)));
                Assert.Equal("", new DataAccess.SIM_SchoolFreeDateDAO().CheckFreeTime(new DateTime(2028, 3, 1)));
            }
            finally { Screen.Sql("DELETE FROM SIM_SchoolFreeDate WHERE Date = @p0", day); }
        }

        /// <summary>The stored week, as "LessionTime,Day,Status;..." ("" when empty).</summary>
        private static string TimeStatus()
        {
            return Convert.ToString(Screen.Sql("SELECT GROUP_CONCAT(CONCAT_WS(',', LessionTime, Day, Status) SEPARATOR ';') FROM SIM_SchoolTimeStatus"));
        }

        private static void Restore(string saved)
        {
            Screen.Sql("DELETE FROM SIM_SchoolTimeStatus");
            foreach (string row in saved.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
                Screen.Sql("INSERT INTO SIM_SchoolTimeStatus (LessionTime, Day, Status) VALUES (" + string.Join(",", row.Split(',').Select(int.Parse)) + ")");
        }

        /// <summary>Tiết nghỉ trong tuần: the week's grid, a period set to Nghỉ and saved, replaces the stored week.</summary>
        [Fact]
        public void SchoolTimeStatusSavesTheWeek()
        {
            string saved = TimeStatus();
            try
            {
                Screen.Sql("INSERT IGNORE INTO SIM_SchoolTimeStatus (LessionTime, Day, Status) VALUES (17, 6, 1)");
                Form form = Screen.Open("SimsSystem.frmSchoolTimeStatus");
                DeclarationManager.Controls.UTimeStatus week = Screen.Get<DeclarationManager.Controls.UTimeStatus>(form, "uTimeStatus1");
                DataTable grid = null;
                Screen.Pump(() => (grid = Screen.Get<DevExpress.XtraGrid.GridControl>(week, "gcData").DataSource as DataTable) != null
                    && Convert.ToString(grid.Rows[17]["Day6"]) == "Họp");
                grid.Rows[17]["Day6"] = "";
                // Thứ 2, tiết 3 set to Nghỉ through the grid's menu.
                DgGridView gvWeek = Screen.Get<DgGridView>(week, "gvData");
                gvWeek.FocusedRowHandle = 2;
                gvWeek.FocusedColumn = gvWeek.Columns["Day0"];
                Screen.Call(week, "mnuItemSet_Click", Screen.Get(week, "mnuItemSet3"), EventArgs.Empty);
                Assert.Contains("Cập nhật tiết nghỉ thành công!", Screen.Answering(DialogResult.OK, () => Screen.Click(form, "btnSaveEdit_Click")));
                form.Close();

                string stored = ";" + TimeStatus() + ";";
                Assert.Contains(";2,0,3;", stored);
                Assert.DoesNotContain(";17,6,", stored);
            }
            finally { Restore(saved); }
        }

        /// <summary>A period of the week with a status is not free: the check names it; the periods around it are free.</summary>
        [Fact]
        public void ABlockedPeriodOfTheWeekIsNotFree()
        {
            string saved = TimeStatus();
            try
            {
                Restore("");
                Screen.Sql("INSERT INTO SIM_SchoolTimeStatus (LessionTime, Day, Status) VALUES (3, 1, 3)");
                SimsObject.SIM_Schedule schedule = new SimsObject.SIM_Schedule();
                Assert.Equal("Thứ 3 tiết 4: trường nghỉ!", schedule.CheckFreeTime_SchoolTimeStatus(1, 2, 5));
                Assert.Equal("", schedule.CheckFreeTime_SchoolTimeStatus(1, 4, 5));
                Assert.Equal("", schedule.CheckFreeTime_SchoolTimeStatus(2, 0, 17));
            }
            finally { Restore(saved); }
        }

        /// <summary>
        /// Chuyển dữ liệu lên web: the ticked catalogue (Khoa) replaces the website's rows with the
        /// school's, in the website's own database.
        /// </summary>
        [Fact]
        public void PublishDataCopiesTheCatalogueToTheWebsite()
        {
            string p = Screen.Unique("W");
            int year = 900000 + new Random().Next(90000);
            Screen.Sql("INSERT INTO SIM_Year (YearID, YearName) VALUES (@p0, @p1)", year, "Năm " + year);
            Screen.Sql("INSERT INTO SIM_Science (ScienceID, ScienceName) VALUES (@p0, 'Khoa mới')", p + "N");
            Screen.Sql("INSERT INTO " + Web + ".SIM_Science (ScienceID, ScienceName) VALUES (@p0, 'Khoa cũ')", p + "O");
            try
            {
                Form form = Load("SimsSystem.frmPublishData");
                DeclarationManager.Education.UYearSemester uYearSemester = Screen.Get<DeclarationManager.Education.UYearSemester>(form, "uYearSemester1");
                uYearSemester.YearIDEditValue = year;
                uYearSemester.SemesterEditValue = 1;
                foreach (DgCheckEdit check in new[] { "chkScience", "chkSubjectGroup", "chkTeacher", "chkSubject", "chkRoom", "chkClass", "chkSummaryPlan",
                    "chkYear", "chkCourse", "chkSchedule", "chkClassSubject", "chkSetting", "chkArea" }.Select(name => Screen.Get<DgCheckEdit>(form, name)))
                    check.Checked = check.Name == "chkScience";
                Assert.Contains("Đã chuyển dữ liệu thành công!", Screen.Answering(DialogResult.OK, () => Screen.Click(form, "btnProcess_Click"),
                    texts => texts.Count > 0));
                form.Close();

                Assert.Equal("Khoa mới", Screen.Sql("SELECT ScienceName FROM " + Web + ".SIM_Science WHERE ScienceID = @p0", p + "N"));
                Assert.Equal(0, Count("SELECT COUNT(*) FROM " + Web + ".SIM_Science WHERE ScienceID = @p0", p + "O"));
            }
            finally
            {
                Screen.Sql("DELETE FROM SIM_Science WHERE ScienceID LIKE @p0", p + "%");
                Screen.Sql("DELETE FROM " + Web + ".SIM_Science WHERE ScienceID LIKE @p0", p + "%");
                Screen.Sql("DELETE FROM SIM_Year WHERE YearID = @p0", year);
            }
        }
        /// <summary>
        /// Khoá báo cáo (frmLockCourse, not on the ribbon): a course's report 1 is locked only once the
        /// box is ticked and the question answered, which opens report 2; Mở khoá (frmUnLockCourse)
        /// unlocks it again.
        /// </summary>
        [Fact]
        public void LockCourseLocksAReportOnlyWhenConfirmedAndUnlockCourseOpensIt()
        {
            int course = 980000 + new Random().Next(9999);
            Screen.Sql("INSERT INTO SIM_Course (CourseID, CourseName, IsActived) VALUES (@p0, @p1, 1)", course.ToString(), "Khoá " + course);
            try
            {
                Form form = Load("SimsSystem.frmLockCourse");
                Screen.Get<DeclarationManager.Education.UCourse>(form, "uCourse").CourseID = course;
                Assert.Contains("Bạn phải tick chọn xác nhận khoá báo cáo!", Screen.Answering(DialogResult.Yes, () => Screen.Click(form, "btnLock1_Click")));
                Assert.Equal(0, Count("SELECT COUNT(*) FROM SIM_Course WHERE CourseID = @p0 AND IsLocked1 = 1", course.ToString()));

                Screen.Get<DgCheckEdit>(form, "chkConfirm").Checked = true;
                Assert.Contains("Đã khoá báo cáo số 1 thành công!", Screen.Answering(DialogResult.Yes, () => Screen.Click(form, "btnLock1_Click")));
                Assert.True(Screen.Get<DgButton>(form, "btnLock2").Enabled);
                form.Close();
                Assert.Equal(1, Count("SELECT COUNT(*) FROM SIM_Course WHERE CourseID = @p0 AND IsLocked1 = 1", course.ToString()));

                form = Load("SimsSystem.frmUnLockCourse");
                Screen.Get<DeclarationManager.Education.UCourse>(form, "uCourse").CourseID = course;
                Assert.Contains("Đã mở khoá báo cáo số 1 thành công!", Screen.Answering(DialogResult.OK, () => Screen.Click(form, "btnLock1_Click")));
                form.Close();
                Assert.Equal(0, Count("SELECT COUNT(*) FROM SIM_Course WHERE CourseID = @p0 AND IsLocked1 = 1", course.ToString()));
            }
            finally { Screen.Sql("DELETE FROM SIM_Course WHERE CourseID = @p0", course.ToString()); }
        }

        /// <summary>
        /// Khoá báo cáo for a user whose edit right holds one campus: the default course of another
        /// campus is not chosen for him, so he cannot lock it.
        /// </summary>
        [Fact]
        public void LockCourseDoesNotChooseACourseOutsideTheUsersCampus()
        {
            int course = 980000 + new Random().Next(9999);
            Screen.Sql("INSERT INTO SIM_Course (CourseID, CourseName, OfficeID, IsDefault, IsActived) VALUES (@p0, @p1, 98765, 1, 1)", course.ToString(), "Khoá " + course);
            DataTable offices = Libs.UserSession.PermissionForOffice, branches = Libs.UserSession.PermissionForSpecialBranch;
            try
            {
                DataTable office = new DataTable(), branch = new DataTable();
                office.Columns.Add("PermissionID"); office.Columns.Add("OfficeID");
                branch.Columns.Add("PermissionID"); branch.Columns.Add("SpecialBranchID");
                office.Rows.Add(SimsSystem.frmLockCourse.PERMISSION_EDIT, "1");
                Libs.UserSession.Username = "nhanvien";
                Libs.UserSession.PermissionForOffice = office;
                Libs.UserSession.PermissionForSpecialBranch = branch;
                SimsService.SIM_CourseService.HaveNewData = true;
                Form form = Load("SimsSystem.frmLockCourse");
                int? chosen = Screen.Get<DeclarationManager.Education.UCourse>(form, "uCourse").CourseID;
                form.Close();
                Assert.NotEqual((int?)course, chosen);
            }
            finally
            {
                Libs.UserSession.Username = "administrator";
                Libs.UserSession.PermissionForOffice = offices;
                Libs.UserSession.PermissionForSpecialBranch = branches;
                Screen.Sql("DELETE FROM SIM_Course WHERE CourseID = @p0", course.ToString());
                SimsService.SIM_CourseService.HaveNewData = true;
            }
        }
    }
}
