using System;
using System.Data;
using BO;
using Core;
using DataAccess;
using Xunit;

// Mono can crash when test classes load assemblies on parallel threads, so they run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Data.Tests
{
    /// <summary>
    /// The DAOs of DataAccess on MariaDB through Core.DataFactory, on the procedures of
    /// Database/009_DataAccess.sql.
    /// </summary>
    public class DataAccessTests
    {
        [Fact]
        public void PlanStatusDAO_AddGetGetAllDelete_RoundTrip()
        {
            string strName = "Thi lại " + Guid.NewGuid().ToString("N");
            IDB db = new DataFactory();
            try
            {
                SIM_PlanStatusDAO dao = new SIM_PlanStatusDAO(db);
                SIM_PlanStatus item = new SIM_PlanStatus();
                item.PlanStatusName = strName;
                item.PlanStatusShortName = "TL";
                item.BackColor = 255;
                item.CreatedBy = "test";
                int intID = Convert.ToInt32(dao.Add(item));

                SIM_PlanStatus found = dao.Get(intID);
                Assert.Equal(strName, found.PlanStatusName);
                Assert.Equal(255L, found.BackColor);
                Assert.Equal("test", found.CreatedBy);
                Assert.Contains(dao.GetAllList(), x => x.PlanStatusID == intID);

                dao.Delete(intID);
                Assert.Null(dao.Get(intID));
            }
            finally
            {
                db.Disconnect();
            }
        }

        /// <summary>
        /// frmSummaryScheduleOfClass pastes a lesson only when the teacher has no other lesson in
        /// that range that day; the lessons being moved (ListScheduleID) do not count.
        /// </summary>
        [Fact]
        public void TeacherCheckFreeTime_ReportsClashExceptForMovedLessons()
        {
            string strTeacherID = "GV" + Guid.NewGuid().ToString("N").Substring(0, 8);
            DateTime dtmDate = new DateTime(2030, 3, 4);
            IDB db = new DataFactory();
            try
            {
                SIM_ScheduleDAO scheduleDao = new SIM_ScheduleDAO(db);
                SIM_Schedule schedule = new SIM_Schedule();
                schedule.TeacherID = strTeacherID;
                schedule.ClassID = "L1";
                schedule.Date = dtmDate;
                schedule.LessionTime = 3;
                long lngID = Convert.ToInt64(scheduleDao.Add(schedule));
                string strList = "," + lngID + ",";

                SIM_TeacherDAO teacherDao = new SIM_TeacherDAO(db);
                Assert.Contains("Nguyễn Văn A", teacherDao.CheckFreeTime(strTeacherID, "Nguyễn Văn A", dtmDate, 1, 4, null, null));
                Assert.Equal("", teacherDao.CheckFreeTime(strTeacherID, "Nguyễn Văn A", dtmDate, 4, 6, null, null));
                Assert.Equal("", teacherDao.CheckFreeTime(strTeacherID, "Nguyễn Văn A", dtmDate, 1, 4, strList, null));

                scheduleDao.DeleteList(strList);
                Assert.Null(scheduleDao.Get(lngID));
            }
            finally
            {
                db.Disconnect();
            }
        }
    }
}
