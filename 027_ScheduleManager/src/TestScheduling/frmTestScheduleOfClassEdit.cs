using System;
using System.Windows.Forms;

namespace ScheduleManager.TestScheduling
{
    /// <summary>
    /// The edit dialog of one test schedule, opened from the class's week schedule and the test
    /// schedules. No file of the part held it: written in its plainest form from what its callers
    /// set (ClassReadOnly, the ShowEditForm arguments) and read (IsOk).
    /// </summary>
    public class frmTestScheduleOfClassEdit : DevExpress.XtraEditors.XtraForm
    {
        private static frmTestScheduleOfClassEdit _instance;
        public static frmTestScheduleOfClassEdit Instance
        {
            get
            {
                if (_instance == null || _instance.IsDisposed) _instance = new frmTestScheduleOfClassEdit();
                return _instance;
            }
        }

        public frmTestScheduleOfClassEdit()
        {
            Text = "Lịch thi";
            StartPosition = FormStartPosition.CenterParent;
            Size = new System.Drawing.Size(480, 320);
        }

        /// <summary>True when the class can't be changed.</summary>
        public bool ClassReadOnly { get; set; }

        /// <summary>True after a save.</summary>
        public bool IsOk { get; set; }

        public long? ScheduleID { get; private set; }
        public int? YearID { get; private set; }
        public int? Semester { get; private set; }
        public int? Week { get; private set; }
        public int? Day { get; private set; }
        public string ClassID { get; private set; }
        public int? TestSessionID { get; private set; }

        public void ShowEditForm(long? scheduleID = null, int? yearID = null, int? semester = null, int? week = null,
            int? day = null, string classID = null, string subjectID = null, long? classSubjectID = null,
            string roomID = null, string teacherID = null, DateTime? date = null, int? lessionFrom = null,
            int? lessionTo = null, int? testSessionID = null, int? minLessionFrom = null, int? minLessionTo = null,
            string description = null, string listScheduleID = null, string listTestScheduleID = null)
        {
            IsOk = false;
            ScheduleID = scheduleID;
            YearID = yearID;
            Semester = semester;
            Week = week;
            Day = day;
            ClassID = classID;
            TestSessionID = testSessionID;
        }
    }
}
