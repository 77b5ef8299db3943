/*
 * Checks the Service layer's cached SIM lists, the subject lesson conversions, the previous-course
 * lookup, grid column settings, the action and error logs, and the class grouping used by the
 * scheduler. Most tests write rows with the DataAccess DAOs, raise the matching service's static
 * HaveNewData flag, then read the static Table or bind an editor and compare the shown text. The
 * constructor points the DAOs at their database factory before any test body runs, and tests
 * delete the rows they write. GetGroupClass is tested on an in-memory table with no database.
 */
using System;
using System.Collections;
using System.Data;
using BO;
using Control;
using DataAccess;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using Libs;
using Libs.Enums;
using Service;
using Xunit;

namespace Services.Tests
{
    /// <summary>
    /// Service: the cached lists that fill the screens' pickers, the grid column settings, the
    /// action/error logs and the class grouping of the scheduler, on MariaDB through the DAOs of
    /// DataAccess.
    /// </summary>
    public class ServiceTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so this setting is applied before each one.
        /// </summary>
        public ServiceTests()
        {
            // The DAOs' default constructors find their IDB through this setting.
            SettingHelper.ClassSettings["IDB"] = "Core.DataFactory";
        }

        private static string Unique(string prefix)
        {
            return prefix + Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        /// <summary>
        /// Sets the key, then reads Text. This lets one editor be rebound to several services in
        /// turn and checked after each binding.
        /// </summary>
        private static string Shown(DgLookUpEdit lookup, object value)
        {
            lookup.EditValue = value;
            return lookup.Text;
        }

        [Fact]
        public void Lookups_ShowRowsAddedThroughTheObjects_OnceHaveNewDataIsSet()
        {
            string strScienceID = Unique("K");
            string strBranchID = Unique("N");
            string strGroupID = Unique("G");
            string strSubjectID = Unique("M");
            string strRoomID = Unique("P");
            string strTeacherID = Unique("GV");
            string strCourseID = Unique("KH");
            // Years are keyed by an int, so a random number from 100000 to 899999 takes the place
            // of a GUID-based code.
            int intYearID = new Random().Next(100000, 900000);
            SIM_ScienceDAO scienceDao = new SIM_ScienceDAO();
            SIM_Class_SubjectDAO classSubjectDao = new SIM_Class_SubjectDAO();
            // This stays 0 unless the class-subject Add returns an ID. The finally block deletes
            // the class-subject only when the value is positive.
            long lngClassSubjectID = 0;
            try
            {
                // Reading Table first fills the cache, so the asserts below can tell whether Add
                // alone changes it.
                DataTable cached = SIM_ScienceService.Table;
                scienceDao.Add(new SIM_Science { ScienceID = strScienceID, ScienceName = "Khoa Công nghệ" });
                // A DAO Add leaves the cached instance in place. Only raising the flag makes the
                // next read return a new table, whose first row is the blank entry with a null
                // key.
                Assert.Same(cached, SIM_ScienceService.Table);
                SIM_ScienceService.HaveNewData = true;
                Assert.NotSame(cached, SIM_ScienceService.Table);
                Assert.True(SIM_ScienceService.Table.Rows[0].IsNull("ScienceID"));

                // Branches and subject groups point at the new science, the subject at the new
                // group, and the class-subject at the subject and year. The deletes below
                // therefore run in reverse.
                new SIM_BranchDAO().Add(new SIM_Branch { BranchID = strBranchID, BranchName = "Ngành Điện", ScienceID = strScienceID });
                new SIM_SubjectGroupDAO().Add(new SIM_SubjectGroup { SubjectGroupID = strGroupID, SubjectGroupName = "Tổ Toán", ScienceID = strScienceID });
                new SIM_SubjectDAO().Add(new SIM_Subject { SubjectID = strSubjectID, SubjectName = "Giải tích", SubjectGroupID = strGroupID, MinuteOfLession = 45 });
                new SIM_RoomDAO().Add(new SIM_Room { RoomID = strRoomID, RoomName = "Phòng 101" });
                new SIM_TeacherDAO().Add(new SIM_Teacher { TeacherID = strTeacherID, TeacherFirstName = "Nguyễn Văn", TeacherLastName = "An", TeacherShortName = "An" });
                new SIM_CourseDAO().Add(new SIM_Course { CourseID = strCourseID, CourseName = "Khóa 30", IsActived = true });
                new SIM_YearDAO().Add(new SIM_Year { YearID = intYearID, YearName = "2030-2031" });
                // Add returns the new ID as an object. It is converted to long for the Select and
                // the delete.
                lngClassSubjectID = Convert.ToInt64(classSubjectDao.Add(new SIM_Class_Subject { ClassID = Unique("L"), SubjectID = strSubjectID, YearID = intYearID, Semester = 1 }));
                // In a chained assignment every flag gets true, so each of these lists reloads on
                // its next read.
                SIM_BranchService.HaveNewData = SIM_SubjectGroupService.HaveNewData = SIM_SubjectService.HaveNewData = true;
                SIM_RoomService.HaveNewData = SIM_TeacherService.HaveNewData = SIM_CourseService.HaveNewData = true;
                SIM_YearService.HaveNewData = SIM_Class_SubjectService.HaveNewData = true;

                // The one DgLookUpEdit is rebound by each InitLookUpEdit call; the subject group
                // uses a ULookUpEdit instead.
                DgLookUpEdit lookup = new DgLookUpEdit();
                SIM_ScienceService.InitLookUpEdit(lookup);
                Assert.Equal("Khoa Công nghệ", Shown(lookup, strScienceID));
                SIM_BranchService.InitLookUpEdit(lookup);
                Assert.Equal("Ngành Điện", Shown(lookup, strBranchID));
                ULookUpEdit ulookup = new ULookUpEdit();
                SIM_SubjectGroupService.InitLookUpEdit(ulookup);
                ulookup.EditValue = strGroupID;
                Assert.Equal("Tổ Toán", ulookup.Text);
                SIM_RoomService.InitLookUpEdit(lookup);
                Assert.Equal("Phòng 101", Shown(lookup, strRoomID));
                SIM_TeacherService.InitLookUpEdit(lookup);
                // The teacher is shown as first and last name joined by a space.
                Assert.Equal("Nguyễn Văn An", Shown(lookup, strTeacherID));
                SIM_CourseService.InitLookUpEdit(lookup);
                Assert.Equal("Khóa 30", Shown(lookup, strCourseID));
                SIM_YearService.InitLookUpEdit(lookup);
                Assert.Equal("2030-2031", Shown(lookup, intYearID));
                // Sessions are not written by the test: key 2 must already show Chiều.
                SIM_SessionService.InitLookUpEdit(lookup);
                Assert.Equal("Chiều", Shown(lookup, 2));
                // The class-subject table carries the subject's name beside its keys. Selecting by
                // the returned ID finds the row.
                DataRow[] rows = SIM_Class_SubjectService.Table.Select("ClassSubjectID = " + lngClassSubjectID);
                Assert.Equal("Giải tích", rows[0]["SubjectName"]);
            }
            finally
            {
                // Deletes run child to parent, the reverse of the adds.
                if (lngClassSubjectID > 0) classSubjectDao.Delete(lngClassSubjectID);
                new SIM_YearDAO().Delete(intYearID);
                new SIM_CourseDAO().Delete(strCourseID);
                new SIM_TeacherDAO().Delete(strTeacherID);
                new SIM_RoomDAO().Delete(strRoomID);
                new SIM_SubjectDAO().Delete(strSubjectID);
                new SIM_SubjectGroupDAO().Delete(strGroupID);
                new SIM_BranchDAO().Delete(strBranchID);
                scienceDao.Delete(strScienceID);
            }
        }

        [Fact]
        public void Subject_LessionAndQuantity_ConvertByTheSubjectsLessonMinutes()
        {
            string strSubjectID = Unique("M");
            SIM_SubjectDAO dao = new SIM_SubjectDAO();
            try
            {
                // The subject stores 50 as MinuteOfLession. The expected results turn 10 into 9
                // one way and 9 back into 10 the other. The overload that takes a number in place
                // of a subject ID turns 9 into 3 with 15. An empty subject ID leaves 10 unchanged.
                dao.Add(new SIM_Subject { SubjectID = strSubjectID, SubjectName = "Thực hành", MinuteOfLession = 50 });
                Assert.Equal(9, SIM_SubjectService.LessionToQuantity(10, strSubjectID));
                Assert.Equal(10, SIM_SubjectService.QuantityToLession(9, strSubjectID));
                Assert.Equal(3, SIM_SubjectService.QuantityToLession(9, 15));
                Assert.Equal(10, SIM_SubjectService.LessionToQuantity(10, ""));
            }
            finally
            {
                dao.Delete(strSubjectID);
            }
        }

        [Fact]
        public void Course_GetPreviousCourseID_GivesTheCodeJustBelow()
        {
            string strPrefix = Unique("Q");
            SIM_CourseDAO dao = new SIM_CourseDAO();
            try
            {
                // The two codes share the unique prefix and differ only in the last character.
                // HaveNewData is raised before the call so the course cache holds both.
                dao.Add(new SIM_Course { CourseID = strPrefix + "1", CourseName = "Khóa 1", IsActived = true });
                dao.Add(new SIM_Course { CourseID = strPrefix + "2", CourseName = "Khóa 2", IsActived = true });
                SIM_CourseService.HaveNewData = true;
                Assert.Equal(strPrefix + "1", SIM_CourseService.GetPreviousCourseID(strPrefix + "2"));
            }
            finally
            {
                dao.Delete(strPrefix + "1");
                dao.Delete(strPrefix + "2");
            }
        }

        [Fact]
        public void GridColumn_InitGridColumn_AppliesTheSavedSettingsAndHidesTheRest()
        {
            string strQuery = Unique("frmTest");
            // Saved as the settings screen saves them, through SystemObject's SYS_GridColumn.
            SystemObject.SYS_GridColumn saved = new SystemObject.SYS_GridColumn { QueryName = strQuery, FieldName = "Fee", Caption = "Học phí", Width = 120, Editable = true, Visible = true, HAlignment = 3, FormatString = "#,##0" };
            // A saved row with Visible false hides its column. The Other column, which has no
            // saved row, must end up hidden as well.
            SystemObject.SYS_GridColumn hidden = new SystemObject.SYS_GridColumn { QueryName = strQuery, FieldName = "Note", Caption = "Ghi chú", Editable = false, Visible = false, FormatString = "" };
            try
            {
                // Because of &&, hidden.Add runs only if saved.Add succeeded.
                Assert.True(saved.Add() && hidden.Add());
                SYS_GridColumnService.HaveNewData = true;

                DgGridView view = new DgGridView();
                GridColumn fee = view.Columns.AddVisible("Fee", "Fee");
                GridColumn note = view.Columns.AddVisible("Note", "Note");
                GridColumn other = view.Columns.AddVisible("Other", "Other");
                // Columns are matched by FieldName under the query name. The stored HAlignment 3
                // is expected to become HorzAlignment.Far, the format string to set a numeric
                // display format, and Editable to set AllowEdit.
                SYS_GridColumnService.InitGridColumn(view, strQuery);

                Assert.True(fee.Visible);
                Assert.Equal("Học phí", fee.Caption);
                Assert.Equal(120, fee.Width);
                Assert.True(fee.OptionsColumn.AllowEdit);
                Assert.Equal("#,##0", fee.DisplayFormat.FormatString);
                Assert.Equal(FormatType.Numeric, fee.DisplayFormat.FormatType);
                Assert.Equal(HorzAlignment.Far, fee.AppearanceCell.TextOptions.HAlignment);
                Assert.False(note.Visible);
                Assert.False(other.Visible);
            }
            finally
            {
                saved.Delete();
                hidden.Delete();
            }
        }

        [Fact]
        public void ActionAndErrorLog_Write_StoreTheEntryUnderTheSessionUser()
        {
            string strTitle = Unique("Xóa lớp ");
            // The static session user is what both Write calls are expected to record as ActionBy.
            UserSession.Username = "tester";
            SYS_ActionLogService.Write(ActionType.Delete, strTitle, "Lớp L1", 0);
            // The error log is expected to keep the exception's message in its detail text.
            SYS_ErrorLogService.Write(ActionType.Edit, strTitle, new InvalidOperationException("Lỗi lưu"));

            // The unique title picks these entries back out of the full lists.
            SYS_ActionLog action = new SYS_ActionLogDAO().GetAllList().Find(x => x.ActionLogTitle == strTitle);
            Assert.NotNull(action);
            Assert.Equal("tester", action.ActionBy);
            Assert.Equal((int)ActionType.Delete, action.ActionLogType);
            SYS_ErrorLog error = new SYS_ErrorLogDAO().GetAllList().Find(x => x.ErrorLogTitle == strTitle);
            Assert.NotNull(error);
            Assert.Contains("Lỗi lưu", error.ErrorLogDetail);
            Assert.Equal("tester", error.ActionBy);

            // ActionLogID and ErrorLogID are nullable; Value is read only after the NotNull
            // checks.
            new SYS_ActionLogDAO().Delete(action.ActionLogID.Value);
            new SYS_ErrorLogDAO().Delete(error.ErrorLogID.Value);
        }

        [Fact]
        public void GetGroupClass_CollectsTheClassesThatStudyTogether()
        {
            // The columns give each class's origin class, its own index, the index of its origin,
            // and its small-class group.
            DataTable dtb = new DataTable();
            dtb.Columns.Add("ClassID", typeof(string));
            dtb.Columns.Add("OriginClassID", typeof(string));
            dtb.Columns.Add("ClassIndex", typeof(int));
            dtb.Columns.Add("OriginClassIndex", typeof(int));
            dtb.Columns.Add("GroupSmallClass", typeof(int));
            // Big class B (index 0) split into S1, S2 (group 1), S3 (group 2); C is shared by all (group 0).
            dtb.Rows.Add("S1", "B", 1, 0, 1);
            dtb.Rows.Add("S2", "B", 2, 0, 1);
            dtb.Rows.Add("S3", "B", 3, 0, 2);
            dtb.Rows.Add("C", "B", 4, 0, 0);
            // X has ClassIndex -1 and appears in none of the results below.
            dtb.Rows.Add("X", "B", -1, 0, 1);

            // Starting from the big class, every class of B comes back, B included.
            Hashtable big = SIM_ClassService.GetGroupClass(dtb, "B", 0, 0);
            Assert.Equal(new[] { "B", "C", "S1", "S2", "S3" }, Keys(big));

            // Starting from S1, the result holds B, C and S2 but not S3, which sits in group 2.
            // The value stored under S2 is 2, its ClassIndex.
            Hashtable small = SIM_ClassService.GetGroupClass(dtb, "S1", 1, 2);
            Assert.Equal(new[] { "B", "C", "S1", "S2" }, Keys(small));
            Assert.Equal(2, small["S2"]);

            // Starting from C, the class shared by all groups, every class of B comes back again.
            Hashtable shared = SIM_ClassService.GetGroupClass(dtb, "C", 4, 1);
            Assert.Equal(new[] { "B", "C", "S1", "S2", "S3" }, Keys(shared));
        }

        /// <summary>
        /// Hashtable keys come in no fixed order, so they are sorted ordinally before being
        /// compared with the expected arrays.
        /// </summary>
        private static string[] Keys(Hashtable ht)
        {
            string[] keys = new string[ht.Count];
            ht.Keys.CopyTo(keys, 0);
            Array.Sort(keys, StringComparer.Ordinal);
            return keys;
        }
    }
}
