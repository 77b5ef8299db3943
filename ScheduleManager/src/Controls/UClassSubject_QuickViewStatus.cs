using System;
using System.Data;
using System.Windows.Forms;

namespace ScheduleManager.Controls
{
    /// <summary>
    /// The side panel of the semester schedule that lists the subjects of the selected class with
    /// their planned lessons and the lessons scheduled up to the clicked week
    /// (SIM_Class_Subject_QuickViewStatus); the clicked subject is selected. Written in its
    /// plainest form from what frmSummaryScheduleOfClass sets and calls: no file of the part held it.
    /// </summary>
    public class UClassSubject_QuickViewStatus : UserControl
    {
        private readonly DataGridView grdData = new DataGridView();
        private string strSubjectIDSelected;

        public UClassSubject_QuickViewStatus()
        {
            grdData.Dock = DockStyle.Fill;
            grdData.ReadOnly = true;
            grdData.AllowUserToAddRows = false;
            grdData.RowHeadersVisible = false;
            grdData.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grdData.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            Controls.Add(grdData);
        }

        public int? YearID { get; set; }
        public int? Semester { get; set; }
        public int? Week { get; set; }
        public string ClassID { get; set; }
        public string ListClassID { get; set; }

        /// <summary>The subject whose row is selected.</summary>
        public string SubjectIDSelected
        {
            get { return strSubjectIDSelected; }
            set
            {
                strSubjectIDSelected = value;
                DataTable dtb = grdData.DataSource as DataTable;
                if (dtb == null || value == null || !dtb.Columns.Contains("SubjectID")) return;
                grdData.ClearSelection();
                foreach (DataGridViewRow row in grdData.Rows)
                    if (Convert.ToString(((DataRowView)row.DataBoundItem)["SubjectID"]) == value)
                    {
                        row.Selected = true;
                        grdData.FirstDisplayedScrollingRowIndex = row.Index;
                    }
            }
        }

        public void LoadData(int yearID, int? semester, string classID, string listClassID, int week)
        {
            YearID = yearID;
            Semester = semester;
            ClassID = classID;
            ListClassID = listClassID;
            Week = week;
            Core.DataFactory db = new Core.DataFactory();
            try
            {
                db.PrepairSP("SIM_Class_Subject_QuickViewStatus");
                db.AddParameter("@YearID", yearID);
                db.AddParameter("@Semester", semester);
                db.AddParameter("@ClassID", classID);
                db.AddParameter("@ListClassID", listClassID);
                db.AddParameter("@Week", week);
                grdData.DataSource = db.ExecToDataTable();
            }
            finally
            {
                db.Disconnect();
            }
        }
    }
}
