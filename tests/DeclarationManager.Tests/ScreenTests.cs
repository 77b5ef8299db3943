/*
 * Drives the DeclarationManager screens end to end through TestHelpers.Screen. It opens forms by
 * type name, calls their click handlers by name, sets editors, answers message boxes and waits for
 * the reloaded list. References is a class fixture that adds an office, a faculty, a major and a
 * building before the tests and deletes them afterwards, so the screens' lookups have rows to
 * pick. The theory adds, shows and deletes a row on each of thirteen screens, using a compact
 * field string that Fill expands. The facts cover single rules: required fields, resets on Thêm,
 * stored flags and colours, printing and Excel export.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using BO;
using DataAccess;
using Xunit;
using Screen = TestHelpers.Screen;

namespace DeclarationManager.Tests
{
    /// <summary>Rows that the screens pick from their lookups (office, faculty, major, building).</summary>
    public class References : IDisposable
    {
        /// <summary>
        /// Each key is made once per fixture instance, and that one instance is shared by every
        /// test in ScreenTests.
        /// </summary>
        public readonly string Office = Screen.Unique("O"), Science = Screen.Unique("K"), Branch = Screen.Unique("N"), Area = Screen.Unique("D");

        /// <summary>
        /// Adds parents first: the major names its faculty and the building names its office.
        /// </summary>
        public References()
        {
            new SIM_OfficeDAO().Add(new SIM_Office { OfficeID = Office, OfficeName = "Cơ sở " + Office });
            new SIM_ScienceDAO().Add(new SIM_Science { ScienceID = Science, ScienceName = "Khoa " + Science });
            new SIM_BranchDAO().Add(new SIM_Branch { BranchID = Branch, BranchName = "Ngành " + Branch, ScienceID = Science });
            new SIM_AreaDAO().Add(new SIM_Area { AreaID = Area, AreaName = "Dãy " + Area, OfficeID = Office });
        }

        /// <summary>
        /// Deletes in the reverse order of the constructor, so no parent row is removed while a row
        /// that names it remains.
        /// </summary>
        public void Dispose()
        {
            new SIM_AreaDAO().Delete(Area);
            new SIM_BranchDAO().Delete(Branch);
            new SIM_ScienceDAO().Delete(Science);
            new SIM_OfficeDAO().Delete(Office);
        }
    }

    /// <summary>
    /// The ribbon's DeclarationManager screens: each loads its list from MariaDB, adds a row through its own add
    /// and save handlers, shows it after the reload, and deletes it through its delete button.
    /// </summary>
    public class ScreenTests : IClassFixture<References>
    {
        private readonly References refs;
        /// <summary>
        /// xUnit builds one References for the class and passes it to this constructor for every
        /// test.
        /// </summary>
        public ScreenTests(References refs) { this.refs = refs; }

        /// <summary>
        /// Fills the editors named in "editor=value;..." ({id}, {name}, {office}, {science},
        /// {branch}, {area}, {year} stand for this run's values; #n is a number, @... a date).
        /// </summary>
        private void Fill(Form form, string fields, string id, int year)
        {
            // For example, "txtRoomID={id};calcSizeForLearning=#40" with id X sets txtRoomID to
            // the string "X" and calcSizeForLearning to the int 40. Values cannot contain ';'
            // because the pairs are split on it first.
            foreach (string pair in fields.Split(';'))
            {
                // The limit of 2 keeps any later '=' inside the value.
                string[] kv = pair.Split(new[] { '=' }, 2);
                // {name} becomes "Tên " plus the id, the same text the theory builds for keys that
                // are names, so a row saved by name can be found again.
                string text = kv[1].Replace("{id}", id).Replace("{name}", "Tên " + id).Replace("{office}", refs.Office)
                    .Replace("{science}", refs.Science).Replace("{branch}", refs.Branch).Replace("{area}", refs.Area).Replace("{year}", year.ToString());
                object value = text;
                // "#" gives an int and "@" gives a DateTime read in the invariant culture, so
                // "@2000-01-01 07:00" parses the same under any machine culture. Any other text
                // stays a string.
                if (text.StartsWith("#")) value = int.Parse(text.Substring(1));
                else if (text.StartsWith("@")) value = DateTime.Parse(text.Substring(1), CultureInfo.InvariantCulture);
                Screen.Set(form, kv[0], value);
            }
        }

        [Theory]
        [InlineData("School.frmOffice", "txtOfficeID={id};txtOfficeName={name}", "OfficeID", "{id}")]
        [InlineData("Training.frmScience", "txtScienceID={id};txtScienceName={name}", "ScienceID", "{id}")]
        [InlineData("Education.frmTrainingLevel", "txtTrainingLevelID={id};txtTrainingLevelName={name}", "TrainingLevelID", "{id}")]
        [InlineData("Education.frmBranch", "txtBrachID={id};txtBrachName={name};lookupScienceID={science}", "BranchID", "{id}")]
        [InlineData("Training.frmSubjectGroup", "lookupScienceID={science};txtSubjectGroupID={id};txtSubjectGroupName={name}", "SubjectGroupID", "{id}")]
        [InlineData("School.frmArea", "txtAreaID={id};txtAreaName={name};lookupOfficeID={office}", "AreaID", "{id}")]
        [InlineData("Education.frmSpecialBranch", "lookupBranchID={branch};txtSpecialBrachID={id};txtSpecialBrachName={name};cbxLearningLevel=#0", "SpecialBranchID", "{id}")]
        [InlineData("Education.frmCourse", "txtCourseID={id};txtCourseName={name};calcStartYear=#2024;calcFinishYear=#2027", "CourseID", "{id}")]
        [InlineData("School.frmRoom", "lookupAreaID={area};txtRoomID={id};txtRoomName={name};calcSizeForLearning=#40;calcSizeForTesting=#30", "RoomID", "{id}")]
        [InlineData("Training.frmRatioPosition", "txtPositionName={name};txtRatio=#120", "PositionName", "{name}")]
        [InlineData("Education.frmLearningSession", "txtLearningSessionName={name};calcStartLession=#1;calcFinishLession=#5;dtmStartTime=@2000-01-01 07:00;dtmFinishTime=@2000-01-01 11:00", "LearningSessionName", "{name}")]
        [InlineData("Education.frmTestSession", "txtTestSessionName={name};calcStartLession=#1;calcFinishLession=#3;dtmStartTime=@2000-01-01 07:00;dtmFinishTime=@2000-01-01 09:00", "TestSessionName", "{name}")]
        [InlineData("Education.frmYear", "calYearID=#{year};dtmStartAt=@2029-09-03;dtmFinishAt=@2030-06-30;txtStartWeekOfSemester2=#20", "YearID", "{year}")]
        public void Screen_AddsARowThroughItsSave_AndDeletesIt(string screen, string fields, string keyColumn, string key)
        {
            // The data rows give only the Folder.formName part, and the common DeclarationManager
            // namespace is added here.
            Form form = Screen.Open("DeclarationManager." + screen);
            string id = Screen.Unique("T");
            // Next has an exclusive upper bound, so the year is 5000 to 8999. That keeps it apart
            // from the 4999 used by Year_RefusesAStartThatIsNotAMonday.
            int year = new Random().Next(5000, 9000);
            // The expected key is expanded with the same id, name and year that Fill writes, so it
            // matches the saved row.
            key = key.Replace("{id}", id).Replace("{name}", "Tên " + id).Replace("{year}", year.ToString());

            // Add mode is entered before Fill writes into the editors.
            Screen.Click(form, "btnAdd_Click");
            Fill(form, fields, id, year);
            // The table is held by reference: Pump is given the condition that Screen.Table no
            // longer returns this instance, which marks the reload after the save.
            DataTable before = Screen.Table(form);
            // An empty list of message texts means the save showed no message box at all.
            Assert.Empty(Screen.Answering(DialogResult.OK, () => Screen.Click(form, "btnSaveEdit_Click")));
            Screen.Pump(() => Screen.Table(form) != before);
            Assert.NotNull(Screen.WaitForRow(form, keyColumn, key));
            DataGridView shown = Screen.Shown(form);
            // The grid must show every row of the table's DefaultView, and the key column must be
            // visible.
            Assert.Equal(Screen.Table(form).DefaultView.Count, shown.Rows.Count);
            Assert.True(shown.Columns[keyColumn].Visible);

            // Delete must show only its confirmation, and answering Yes lets it go ahead.
            Assert.Equal(new[] { "Bạn thực sự muốn xóa những dữ liệu này?" }, Screen.Answering(DialogResult.Yes, () => Screen.Click(form, "btnDelete_Click")));
            before = Screen.Table(form);
            // The refresh reloads the list, again detected by a new table instance. WaitForRow
            // with false must then return null because the row is gone.
            Screen.Click(form, "mnuItemRefresh_Click");
            Screen.Pump(() => Screen.Table(form) != before);
            Assert.Null(Screen.WaitForRow(form, keyColumn, key, false));
        }

        [Fact]
        public void Room_SavesTheSubjectsOfItsGrid_AndShowsThemWhenEdited()
        {
            // The test adds its own subject, so the room's subject grid holds a SubjectID that
            // exists.
            string subject = Screen.Unique("M"), id = Screen.Unique("P");
            new SIM_SubjectDAO().Add(new SIM_Subject { SubjectID = subject, SubjectName = "Môn " + subject });
            try
            {
                Form form = Screen.Open("DeclarationManager.School.frmRoom");
                Screen.Click(form, "btnAdd_Click");
                Fill(form, "lookupAreaID={area};txtRoomID={id};txtRoomName={name};calcSizeForLearning=#40;calcSizeForTesting=#30", id, 0);
                // As the add-subject menu does: a row in the subject grid's table.
                DevExpress.XtraGrid.Views.Base.ColumnView subjects = (DevExpress.XtraGrid.Views.Base.ColumnView)Screen.Get(form, "gvSubject");
                ((DataView)subjects.DataSource).Table.Rows.Add(((DataView)subjects.DataSource).Table.NewRow().ItemArray);
                // The grid's data source is a DataView over the subject table. The blank row added
                // above is row 0 and receives the subject here.
                subjects.SetRowCellValue(0, "SubjectID", subject);
                DataTable before = Screen.Table(form);
                Assert.Empty(Screen.Answering(DialogResult.OK, () => Screen.Click(form, "btnSaveEdit_Click")));
                Screen.Pump(() => Screen.Table(form) != before);
                // Waiting for the room row makes sure the save and reload are done before Edit
                // loads the room back.
                Screen.WaitForRow(form, "RoomID", id);

                Screen.Click(form, "btnEdit_Click");
                // Edit must bring back exactly the one saved subject.
                Assert.Equal(new[] { subject }, new[] { Convert.ToString(subjects.GetRowCellValue(0, "SubjectID")) });
                Assert.Equal(1, subjects.RowCount);
                Screen.Click(form, "btnCancel_Click");
            }
            finally
            {
                // Cleanup deletes the room's subject links first, then the room, then the subject.
                new SIM_Subject_RoomDAO().DeleteOfRoom(id);
                new SIM_RoomDAO().Delete(id);
                new SIM_SubjectDAO().Delete(subject);
            }
        }

        /// <summary>
        /// Thêm on the room's subject grid opens Chọn môn học: its Chọn column is a check box that one
        /// click ticks, and Chọn puts the ticked subject in the room's grid.
        /// </summary>
        [Fact]
        public void Room_AddSubject_TicksTheSubjectInChonWithOneClick()
        {
            string subject = Screen.Unique("M");
            // The test adds its own subject, so the dialog's list has a known row to tick.
            new SIM_SubjectDAO().Add(new SIM_Subject { SubjectID = subject, SubjectName = "Môn " + subject });
            Exception fault = null;
            // The add-subject click does not return while the dialog is open, so a 100 ms Timer
            // polls for the dialog and works it from inside the message loop.
            Timer timer = new Timer { Interval = 100 };
            try
            {
                Form form = Screen.Open("DeclarationManager.School.frmRoom");
                Screen.Click(form, "btnAdd_Click");
                timer.Tick += (s, e) =>
                {
                    Education.frmSubjectSelect dialog = Education.frmSubjectSelect.Instance;
                    // Ticks do nothing until the dialog is visible. The timer is stopped first so
                    // that a later tick cannot repeat the steps.
                    if (!dialog.Visible) return;
                    timer.Stop();
                    try
                    {
                        // The grid is the only DataGridView among the child controls of gcData
                        // inside uSubjectList.
                        DataGridView grid = Screen.Get<System.Windows.Forms.Control>(Screen.Get(dialog, "uSubjectList"), "gcData").Controls.OfType<DataGridView>().Single();
                        DataGridViewColumn key = grid.Columns.Cast<DataGridViewColumn>().First(c => c.DataPropertyName == "SubjectID");
                        // The IsSelected column must be a check box column, and the SubjectID
                        // column is used to find the test's row.
                        Assert.IsType<DataGridViewCheckBoxColumn>(grid.Columns.Cast<DataGridViewColumn>().First(c => c.DataPropertyName == "IsSelected"));
                        Func<DataGridViewRow> row = () => grid.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => Convert.ToString(r.Cells[key.Index].Value) == subject);
                        Screen.Pump(() => row() != null);
                        // A single ClickCell on IsSelected must tick the box. Chọn then puts the
                        // ticked subject into the room's grid.
                        Screen.ClickCell(grid, row().Index, "IsSelected");
                        Screen.Click(dialog, "btnSelect_Click");
                    }
                    catch (Exception ex) { fault = ex; dialog.Close(); }
                };
                timer.Start();
                Screen.Click(form, "mnuItemAddSubject_Click");
                // An exception in Tick would be lost in the message loop. So it is stored in
                // fault, the dialog is closed so the click can return, and the exception is
                // rethrown here.
                if (fault != null) throw fault;
                DevExpress.XtraGrid.Views.Base.ColumnView subjects = (DevExpress.XtraGrid.Views.Base.ColumnView)Screen.Get(form, "gvSubject");
                Assert.Equal(subject, Convert.ToString(subjects.GetRowCellValue(0, "SubjectID")));
                Screen.Click(form, "btnCancel_Click");
            }
            finally
            {
                // The timer is disposed in every case, so no tick outlives the test.
                timer.Dispose();
                new SIM_SubjectDAO().Delete(subject);
            }
        }

        /// <summary>Thêm after a room was opened and left starts from an empty area and unticked boxes.</summary>
        [Fact]
        public void Room_AddAfterAnEdit_StartsWithoutTheEditedRoomsValues()
        {
            string id = Screen.Unique("P");
            // The room is inserted with every flag set to 1. Any values left over from editing it
            // would then show as a set area and ticked boxes.
            Screen.Sql("INSERT INTO SIM_Room (RoomID, RoomName, AreaID, SizeForLearning, SizeForTesting, IsPracticeRoom, AllowScheduling, AllowTestScheduling, AllowDuplicateScheduling) VALUES (@p0, @p0, @p1, 40, 30, 1, 1, 1, 1)", id, refs.Area);
            try
            {
                Form form = Screen.Open("DeclarationManager.School.frmRoom");
                Screen.Click(form, "mnuItemRefresh_Click");
                Screen.WaitForRow(form, "RoomID", id);
                // The row must be focused before btnEdit_Click, which loads the focused room.
                Screen.Get<Control.DgGridView>(form, "gvData").SearchAndSelectRow("RoomID", id);
                Screen.Click(form, "btnEdit_Click");
                Screen.Click(form, "btnCancel_Click");
                Screen.Click(form, "btnAdd_Click");
                // Thêm, right after the edit is cancelled, must show no area and unticked boxes.
                Assert.Null(Screen.Get<Control.ULookUpEdit>(form, "lookupAreaID").EditValue);
                Assert.False(Screen.Get<DevExpress.XtraEditors.CheckEdit>(form, "chkIsPracticeRoom").Checked);
                Assert.False(Screen.Get<DevExpress.XtraEditors.CheckEdit>(form, "chkAllowScheduling").Checked);
                Screen.Click(form, "btnCancel_Click");
            }
            finally { Screen.Sql("DELETE FROM SIM_Room WHERE RoomID = @p0", id); }
        }

        [Fact]
        public void Room_PrintsItsListInAPreview()
        {
            Form form = Screen.Open("DeclarationManager.School.frmRoom");
            Screen.Click(form, "btnPrint_Click");
            Form preview = null;
            // The preview is found among Application.OpenForms by its type. If there are several,
            // the last match is kept.
            foreach (Form open in Application.OpenForms) if (open is SystemManager.Report.frmReportView) preview = open;
            Assert.Equal("DANH SÁCH PHÒNG HỌC", preview.Text);
            preview.Close();
        }

        /// <summary>A new row saved without a colour keeps no colour, beside one saved with a colour.</summary>
        [Fact]
        public void PlanStatus_SavesNewRowsWithAndWithoutAColour()
        {
            Form form = Screen.Open("DeclarationManager.School.frmPlanStatus");
            string coloured = Screen.Unique("TT"), plain = Screen.Unique("TT");
            // New rows go straight into the grid's table, and one btnSave_Click then saves all of
            // them.
            DataTable table = Screen.Table(form);
            foreach (string name in new[] { coloured, plain })
            {
                DataRow row = table.NewRow();
                // The short name is the unique key without its first two characters.
                row["PlanStatusShortName"] = name.Substring(2);
                row["PlanStatusName"] = name;
                // Only the first row gets a BackColor, and the second leaves it DBNull.
                if (name == coloured) row["BackColor"] = -65536;
                table.Rows.Add(row);
            }
            Assert.Empty(Screen.Answering(DialogResult.OK, () => Screen.Click(form, "btnSave_Click")));
            Screen.Pump(() => Screen.Table(form) != table);
            DataRow savedColoured = Screen.WaitForRow(form, "PlanStatusName", coloured), savedPlain = Screen.WaitForRow(form, "PlanStatusName", plain);
            Assert.Equal(-65536, Convert.ToInt32(savedColoured["BackColor"]));
            // The plain row must come back DBNull, not 0 or any other colour.
            Assert.Equal(DBNull.Value, savedPlain["BackColor"]);
            new SIM_PlanStatusDAO().Delete(Convert.ToInt32(savedColoured["PlanStatusID"]));
            new SIM_PlanStatusDAO().Delete(Convert.ToInt32(savedPlain["PlanStatusID"]));
        }

        [Fact]
        public void Area_RefusesAnEmptyCode_WithItsOwnMessage()
        {
            Form form = Screen.Open("DeclarationManager.School.frmArea");
            Screen.Click(form, "btnAdd_Click");
            // Only the name is set, so the failing rule is the missing code, and its message is
            // the only one shown.
            Screen.Set(form, "txtAreaName", "Tên");
            Assert.Equal(new[] { "Bạn phải nhập mã dãy nhà!" }, Screen.Answering(DialogResult.OK, () => Screen.Click(form, "btnSaveEdit_Click")));
            Screen.Click(form, "btnCancel_Click");
        }

        [Fact]
        public void Area_RefusesAMissingOffice_WithItsOwnMessage()
        {
            Form form = Screen.Open("DeclarationManager.School.frmArea");
            Screen.Click(form, "btnAdd_Click");
            // A code and a name are given but no office, so the office message is the one
            // expected.
            Screen.Set(form, "txtAreaID", Screen.Unique("T"));
            Screen.Set(form, "txtAreaName", "Tên");
            Assert.Equal(new[] { "Bạn phải chọn cơ sở!" }, Screen.Answering(DialogResult.OK, () => Screen.Click(form, "btnSaveEdit_Click")));
            Screen.Click(form, "btnCancel_Click");
        }

        [Fact]
        public void Area_ExportsItsListToAnExcelFile()
        {
            Form form = Screen.Open("DeclarationManager.School.frmArea");
            Screen.WaitForRow(form, "AreaID", refs.Area);
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Screen.Unique("area") + ".xls");
            try
            {
                // Answering gets the temp path and a wait condition that is met as soon as any
                // message text has arrived. The success text must be the only message.
                Assert.Equal(new[] { "Đã xuất excel thành công!" }, Screen.Answering(DialogResult.OK, () => Screen.Click(form, "mnuItemExportToExcel_Click"), texts => texts.Count > 0, file));
                using (System.IO.FileStream stream = System.IO.File.OpenRead(file))
                {
                    NPOI.SS.UserModel.ISheet sheet = NPOI.SS.UserModel.WorkbookFactory.Create(stream).GetSheetAt(0);
                    List<string> cells = new List<string>();
                    // Every cell of every row on the first sheet is read as text, and the
                    // fixture's building name must be among them.
                    for (int r = 0; r <= sheet.LastRowNum; r++)
                        foreach (NPOI.SS.UserModel.ICell cell in sheet.GetRow(r)) cells.Add(cell.ToString());
                    Assert.Contains("Dãy " + refs.Area, cells);
                }
            }
            finally { System.IO.File.Delete(file); }
        }

        /// <summary>
        /// An office saved on Cơ sở (which sends no IsActived) is in Dãy nhà's Cơ sở list, which
        /// lists only active rows.
        /// </summary>
        [Fact]
        public void Office_SavedInCoSo_IsListedInAreasOfficePicker()
        {
            string id = Screen.Unique("O");
            try
            {
                Form office = Screen.Open("DeclarationManager.School.frmOffice");
                Screen.Click(office, "btnAdd_Click");
                Fill(office, "txtOfficeID={id};txtOfficeName={name}", id, 0);
                Assert.Empty(Screen.Answering(DialogResult.OK, () => Screen.Click(office, "btnSaveEdit_Click")));
                Screen.WaitForRow(office, "OfficeID", id);

                Form area = Screen.Open("DeclarationManager.School.frmArea");
                // The area screen is refreshed so that its office lookup is reloaded after the new
                // office was saved.
                Screen.Click(area, "mnuItemRefresh_Click");
                Screen.Click(area, "btnAdd_Click");
                DataTable offices = (DataTable)Screen.Get<Control.ULookUpEdit>(area, "lookupOfficeID").DataSource;
                // The first check finds the office in the lookup's table. The second checks the
                // same table through its DefaultView, which the summary says lists only active
                // rows.
                Assert.Equal(1, offices.Select("OfficeID = '" + id + "'").Length);
                Assert.Equal(1, offices.DefaultView.ToTable().Select("OfficeID = '" + id + "'").Length);
                Screen.Click(area, "btnCancel_Click");
            }
            finally { new SIM_OfficeDAO().Delete(id); }
        }

        /// <summary>An office whose main-office flag is empty opens on Sửa, with the box unticked.</summary>
        [Fact]
        public void Office_WithoutAMainOfficeFlag_OpensForEditing()
        {
            string id = Screen.Unique("O");
            // Only the ID and name are inserted, so the main-office flag is NULL.
            Screen.Sql("INSERT INTO SIM_Office (OfficeID, OfficeName) VALUES (@p0, @p0)", id);
            try
            {
                Form form = Screen.Open("DeclarationManager.School.frmOffice");
                Screen.Click(form, "mnuItemRefresh_Click");
                Screen.WaitForRow(form, "OfficeID", id);
                Screen.Get<Control.DgGridView>(form, "gvData").SearchAndSelectRow("OfficeID", id);
                // Edit must open with no message box despite the NULL flag and must show the
                // office's ID.
                Assert.Empty(Screen.Answering(DialogResult.OK, () => Screen.Click(form, "btnEdit_Click")));
                Assert.Equal(id, Screen.Get<Control.UTextEdit>(form, "txtOfficeID").Text);
                Screen.Click(form, "btnCancel_Click");
            }
            finally { new SIM_OfficeDAO().Delete(id); }
        }

        /// <summary>Thêm after a major was opened and left asks for the faculty again.</summary>
        [Fact]
        public void Branch_AddAfterAnEdit_AsksForTheFaculty()
        {
            string id = Screen.Unique("T");
            try
            {
                Form form = Screen.Open("DeclarationManager.Education.frmBranch");
                Screen.WaitForRow(form, "BranchID", refs.Branch);
                // Editing the fixture's major fills in its faculty, which must not carry over to
                // the Thêm that follows.
                Screen.Get<Control.DgGridView>(form, "gvData").SearchAndSelectRow("BranchID", refs.Branch);
                Screen.Click(form, "btnEdit_Click");
                Screen.Click(form, "btnCancel_Click");
                Screen.Click(form, "btnAdd_Click");
                Fill(form, "txtBrachID={id};txtBrachName={name}", id, 0);
                // With only an ID and a name filled in, the save must stop with the
                // missing-faculty message. The finally block deletes the ID in case the save went
                // through anyway.
                Assert.Equal(new[] { "Bạn phải chọn khoa!" }, Screen.Answering(DialogResult.OK, () => Screen.Click(form, "btnSaveEdit_Click")));
                Screen.Click(form, "btnCancel_Click");
            }
            finally { new SIM_BranchDAO().Delete(id); }
        }

        [Fact]
        public void TrainingLevel_SavesTheChosenLearningLevel()
        {
            Form form = Screen.Open("DeclarationManager.Education.frmTrainingLevel");
            string id = Screen.Unique("T");
            Screen.Click(form, "btnAdd_Click");
            Fill(form, "txtTrainingLevelID={id};txtTrainingLevelName={name}", id, 0);
            try
            {
                Assert.Empty(Screen.Answering(DialogResult.OK, () => Screen.Click(form, "btnSaveEdit_Click")));
                // Fill does not touch the learning level, so the stored 1 is the level the screen
                // had chosen on Thêm.
                Assert.Equal(1, Convert.ToInt32(Screen.Sql("SELECT LearningLevel FROM SIM_TrainingLevel WHERE TrainingLevelID = @p0", id)));
            }
            finally { Screen.Sql("DELETE FROM SIM_TrainingLevel WHERE TrainingLevelID = @p0", id); }
        }

        [Fact]
        public void TestSession_OpenedForEditing_ShowsItsLessons()
        {
            string name = Screen.Unique("CA");
            // The lessons are stored as 0 and 2.
            Screen.Sql("INSERT INTO SIM_TestSession (TestSessionName, StartTime, FinishTime, StartLession, FinishLession) VALUES (@p0, '2000-01-01 07:00', '2000-01-01 09:00', 0, 2)", name);
            try
            {
                Form form = Screen.Open("DeclarationManager.Education.frmTestSession");
                Screen.Click(form, "mnuItemRefresh_Click");
                Screen.WaitForRow(form, "TestSessionName", name);
                Screen.Get<Control.DgGridView>(form, "gvData").SearchAndSelectRow("TestSessionName", name);
                Screen.Click(form, "btnEdit_Click");
                // The editors must show the stored lessons one higher, as 1 and 3.
                Assert.Equal(1, Convert.ToInt32(Screen.Get<Control.UCalcEdit>(form, "calcStartLession").EditValue));
                Assert.Equal(3, Convert.ToInt32(Screen.Get<Control.UCalcEdit>(form, "calcFinishLession").EditValue));
                Screen.Click(form, "btnCancel_Click");
            }
            finally { Screen.Sql("DELETE FROM SIM_TestSession WHERE TestSessionName = @p0", name); }
        }

        [Fact]
        public void SubjectAndBranch_KeepTheSubjectFilterSetFirst()
        {
            Education.USubjectH subject = new Education.USubjectH();
            // Setting BranchFilter after SubjectFilter must leave SubjectFilter unchanged, on both
            // USubjectH and USubject.
            subject.SubjectFilter = "SubjectID = 'A'";
            subject.BranchFilter = "BranchID = 'B'";
            Assert.Equal("SubjectID = 'A'", subject.SubjectFilter);
            Education.USubject subjectOfTrade = new Education.USubject();
            subjectOfTrade.SubjectFilter = "SubjectID = 'A'";
            subjectOfTrade.BranchFilter = "BranchID = 'B'";
            Assert.Equal("SubjectID = 'A'", subjectOfTrade.SubjectFilter);
        }

        [Fact]
        public void Year_RefusesAStartThatIsNotAMonday()
        {
            Form form = Screen.Open("DeclarationManager.Education.frmYear");
            Screen.Click(form, "btnAdd_Click");
            // 4999 sits outside the theory's random range of years.
            Screen.Set(form, "calYearID", 4999);
            // 4 September 2029 is a Tuesday (the theory's 3 September is the Monday), so the
            // start-date rule must reject it with its own message.
            Screen.Set(form, "dtmStartAt", new DateTime(2029, 9, 4));
            Screen.Set(form, "dtmFinishAt", new DateTime(2030, 6, 30));
            Assert.Equal(new[] { "Bạn phải chọn ngày bắt đầu là ngày thứ 2!" }, Screen.Answering(DialogResult.OK, () => Screen.Click(form, "btnSaveEdit_Click")));
            Screen.Click(form, "btnCancel_Click");
        }
    }
}
