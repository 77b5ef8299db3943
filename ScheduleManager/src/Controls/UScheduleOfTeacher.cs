using System;
using System.Data;
using System.Windows.Forms;

namespace ScheduleManager.Controls
{
    /// <summary>
    /// The side panel of the semester schedule that lists the lessons of one teacher in one week
    /// (SIM_Schedule_OfTeacher). Written in its plainest form from what frmSummaryScheduleOfClass
    /// sets and calls: no file of the part held it. A year or semester of 0 means any.
    /// </summary>
    public class UScheduleOfTeacher : UserControl
    {
        private readonly DataGridView grdData = new DataGridView();

        public UScheduleOfTeacher()
        {
            grdData.Dock = DockStyle.Fill;
            grdData.ReadOnly = true;
            grdData.AllowUserToAddRows = false;
            grdData.RowHeadersVisible = false;
            grdData.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            Controls.Add(grdData);
        }

        public int? YearID { get; set; }
        public int? Semester { get; set; }
        public int? Week { get; set; }
        public string TeacherID { get; set; }

        /// <summary>Shows the teacher's lessons of the week; no teacher clears the list.</summary>
        public void LoadData(int week, string teacherID)
        {
            Week = week;
            TeacherID = teacherID;
            if (string.IsNullOrEmpty(teacherID))
            {
                grdData.DataSource = null;
                return;
            }
            DataTable dtb = new DataAccess.SIM_ScheduleDAO().ScheduleOfTeacher(
                "@YearID", YearID == 0 ? null : YearID, "@Semester", Semester == 0 ? null : Semester,
                "@Week", week, "@TeacherID", teacherID);
            grdData.DataSource = dtb;
        }
    }
}
