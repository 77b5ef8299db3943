using System;
using System.Windows.Forms;

namespace ScheduleManager
{
    /// <summary>
    /// The edit dialog of a run of lessons of a class (SIM_Schedule rows, one per lesson).
    /// No file of the part held it: written in its plainest form from what its callers set
    /// (ClassReadOnly, the ShowEditForm arguments) and read (IsOk).
    /// </summary>
    public partial class frmScheduleOfClassEdit : DevExpress.XtraEditors.XtraForm
    {
        private static frmScheduleOfClassEdit _instance;
        public static frmScheduleOfClassEdit Instance
        {
            get
            {
                if (_instance == null || _instance.IsDisposed) _instance = new frmScheduleOfClassEdit();
                return _instance;
            }
        }

        public frmScheduleOfClassEdit()
        {
            Text = "Lịch học";
            StartPosition = FormStartPosition.CenterParent;
        }

        /// <summary>True when the class can't be changed.</summary>
        public bool ClassReadOnly { get; set; }

        /// <summary>True after a save.</summary>
        public bool IsOk { get; set; }

        /// <summary>A new run of lessons.</summary>
        public void ShowEditForm(int yearID, int? semester, int? week = null, int? day = null, string classID = null,
            string subjectID = null, long? classSubjectID = null, string teacherID = null, string roomID = null,
            int? learningSession = null, DateTime? date = null, int lessionFrom = 0, int lessionTo = 5,
            int minLessionFrom = 0, int minLessionTo = 17, string description = null, bool? isPractice = null)
        {
            IsOk = false;
        }

        /// <summary>An existing run: the schedule whose fields are shown and the IDs of all its lessons.</summary>
        public void ShowEditForm(long scheduleID, string listScheduleID, int lessionFrom, int lessionTo,
            int minLessionFrom, int minLessionTo)
        {
            IsOk = false;
        }
    }
}
