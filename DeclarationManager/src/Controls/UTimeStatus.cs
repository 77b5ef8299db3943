/*
 * Shows an 18-lesson by 7-day grid of status text and converts it to and from a flat table of
 * LessionTime, Day and Status rows. SetData(DataTable) writes status text into a template table
 * bound to the grid, and GetData reads that text back into status numbers. The context-menu
 * handlers fill ranges of cells through the private SetData overload. Which range they fill
 * depends on the focused cell and on whether the last mouse press landed in the header band, which
 * gvData_MouseDown records. InitGrid must run before any cells are filled; the Load handler and
 * SetData(DataTable) both call it first.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;

namespace DeclarationManager.Controls
{
    public partial class UTimeStatus : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// The index of each entry is the stored Status number; index 0 is the empty text meaning
        /// no entry for that cell.
        /// </summary>
        static string[] arrStatus = new string[] { "", "Họp", "Bận", "Nghỉ" };
        static string[] arrSession = new string[] { "", "Sáng", "Chiều", "Tối" };

        /// <summary>
        /// One-letter forms written by SetData(DataTable) when ShowShortHeader is set; GetData
        /// matches by substring, so "B" still maps back to index 2.
        /// </summary>
        static string[] arrStatus2 = new string[] { "", "H", "B", "N" };
        /// <summary>
        /// Indexed by session number 1 to 3; lessons 0–5 get index 1, 6–11 get 2 and 12–17 get 3.
        /// </summary>
        static string[] arrSession2 = new string[] { "", "S", "C", "T" };

        /// <summary>
        /// Day index of the header last pressed, set by gvData_MouseDown; null after a press below
        /// the header, and negative for the Session and lesson headers.
        /// </summary>
        int? intDayColumnClick = null;

        bool bolShowShortHeader = false;
        bool bolReadOnly = false;

        /// <summary>
        /// One row per lesson, whose Day0 to Day6 cells hold the status text shown in the grid.
        /// </summary>
        DataTable dtbDataTemplate = null;

        public bool ShowShortHeader
        {
            get { return bolShowShortHeader; }
            set { bolShowShortHeader = value; }
        }

        public bool ReadOnly
        {
            get { return bolReadOnly; }
            set { bolReadOnly = value; }
        }

        public UTimeStatus()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Binds the template to the grid and gives each listed column a combo box of the full
        /// status texts; a new combo box is created on every call.
        /// </summary>
        void InitGrid()
        {
            // The template table is built once for each instance of the control; ShowShortHeader
            // is read only on that first build, when session labels are written.
            if (dtbDataTemplate == null)
            {
                dtbDataTemplate = new DataTable();
                dtbDataTemplate.Columns.Add("Session", typeof(string));
                dtbDataTemplate.Columns.Add("LessionTime", typeof(Int16));
                dtbDataTemplate.Columns.Add("LessionTimeText", typeof(Int16));
                for (int day = 0; day < 7; day++)
                    dtbDataTemplate.Columns.Add("Day" + day.ToString(), typeof(string));

                for (int lession = 0; lession < 18; lession++)
                {
                    DataRow row = dtbDataTemplate.NewRow();
                    if (bolShowShortHeader)
                        row["Session"] = arrSession2[Convert.ToInt16(lession / 6 + 1)];
                    else
                        row["Session"] = arrSession[Convert.ToInt16(lession / 6 + 1)];

                    row["LessionTime"] = lession;
                    // LessionTime stays 0-based for lookups, while this display value is 1-based.
                    row["LessionTimeText"] = lession + 1;
                    dtbDataTemplate.Rows.Add(row);
                }
            }

            gcData.DataSource = dtbDataTemplate;

            foreach (DevExpress.XtraGrid.Columns.GridColumn col in gvData.Columns)
            {
                if (col.FieldName != "LessionTime")
                {
                    RepositoryItemComboBox cmb = new RepositoryItemComboBox();
                    foreach (string status in arrStatus)
                        cmb.Items.Add(status);

                    col.ColumnEdit = cmb;
                }
            }
        }

        /// <summary>
        /// A null table clears every cell; otherwise each of the 126 cells takes the status of the
        /// first matching row in dtb, or empty when none matches.
        /// </summary>
        public void SetData(DataTable dtb)
        {
            InitGrid();

            if (dtb == null)
            {
                for (int lession = 0; lession < 18; lession++)
                    for (int day = 0; day < 7; day++)
                        dtbDataTemplate.Rows[lession]["Day" + day.ToString()] = "";

                return;
            }

            for (int lession = 0; lession < 18; lession++)
            {
                for (int day = 0; day < 7; day++)
                {
                    // A lesson 3, day 5 cell runs the filter "LessionTime=3 and Day = 5"; any rows
                    // past the first are ignored.
                    DataRow[] rows = dtb.Select("LessionTime=" + lession.ToString() + " and Day = " + day.ToString());
                    if (rows.Length > 0)
                    {
                        if (bolShowShortHeader)
                            dtbDataTemplate.Rows[lession]["Day" + day.ToString()] = arrStatus2[Convert.ToInt16(rows[0]["status"])];
                        else
                            dtbDataTemplate.Rows[lession]["Day" + day.ToString()] = arrStatus[Convert.ToInt16(rows[0]["status"])];
                    }
                    else
                        dtbDataTemplate.Rows[lession]["Day" + day.ToString()] = "";
                }
            }
        }

        /// <summary>
        /// Cells are trimmed and skipped when empty; a non-empty cell becomes the first status
        /// index from 1 whose text contains it, and text that matches none adds no row.
        /// </summary>
        public DataTable GetData()
        {
            DataTable dtb = new DataTable();
            dtb.Columns.Add("LessionTime", typeof(Int16));
            dtb.Columns.Add("Day", typeof(Int16));
            dtb.Columns.Add("Status", typeof(Int16));

            for (int lession = 0; lession < 18; lession++)
            {
                for (int day = 0; day < 7; day++)
                {
                    string status = dtbDataTemplate.Rows[lession]["Day" + day.ToString()].ToString().Trim();
                    if (status == "")
                        continue;
                    for (int i = 1; i < arrStatus.Length; i++)
                        if (arrStatus[i].Contains(status))
                        {
                            DataRow row = dtb.NewRow();
                            row["LessionTime"] = lession;
                            row["Day"] = day;
                            row["Status"] = i;
                            dtb.Rows.Add(row);
                            break;
                        }
                }
            }

            return dtb;
        }

        /// <summary>
        /// Chooses the cells to fill: one cell, a whole lesson row, a whole day column, a
        /// six-lesson session, or the entire grid when all three are null.
        /// </summary>
        void SetData(int value, int? lession, int? day, int? session)
        {
            int iLessionFrom, iLessionTo, iDayFrom, iDayTo;
            if (lession != null && day != null)
            {
                iLessionFrom = iLessionTo = (int)lession;
                iDayFrom = iDayTo = (int)day;
            }
            else if (lession != null && day == null)
            {
                iLessionFrom = iLessionTo = (int)lession;
                iDayFrom = 0;
                iDayTo = 6;
            }
            else if (lession == null && day != null)
            {
                iLessionFrom = 0;
                iLessionTo = 17;
                iDayFrom = iDayTo = (int)day;
            }
            else if (session != null)
            {
                // Session 2 gives lessons 6 to 11 across all seven days.
                iLessionFrom = ((int)session - 1) * 6;
                iLessionTo = iLessionFrom + 5;
                iDayFrom = 0;
                iDayTo = 6;
            }
            else
            {
                iLessionFrom = 0;
                iLessionTo = 17;
                iDayFrom = 0;
                iDayTo = 6;
            }
            for (int iLession = iLessionFrom; iLession <= iLessionTo; iLession++)
                for (int iDay = iDayFrom; iDay <= iDayTo; iDay++)
                    dtbDataTemplate.Rows[iLession]["Day" + iDay.ToString()] = arrStatus[value];
        }

        /// <summary>
        /// ShowShortHeader and ReadOnly take effect here, so changing them after Load leaves the
        /// grid as it was.
        /// </summary>
        private void UTimeStatus_Load(object sender, EventArgs e)
        {
            InitGrid();
            if (bolShowShortHeader)
            {
                gvData.Appearance.Row.Font = new Font("Tahoma", 7);
                gvData.Appearance.Row.Options.UseFont = true;
                gvData.Appearance.HeaderPanel.Font = new Font("Tahoma", 7);
                gvData.Appearance.HeaderPanel.Options.UseFont = true;
                gvData.OptionsView.ShowIndicator = false;

                gvData.ReplaceHeader("Thứ", "T");
                gvData.ReplaceHeader("Tiết học", "Tiết");
                gvData.ReplaceHeader("Buổi", "B");
            }

            gvData.OptionsBehavior.Editable = !bolReadOnly;
        }

        private void gvData_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            // An edit is accepted when it is a substring of some status; the empty string is a
            // substring of every entry, so clearing a cell passes.
            foreach (string status in arrStatus)
                if (status.Contains(e.Value.ToString()))
                    return;
            e.ErrorText = "Giá trị không hợp lệ";
            e.Valid = false;
        }

        private void mnuItemSet_Click(object sender, EventArgs e)
        {
            string fieldName = gvData.FocusedColumn.FieldName;
            DataRow dr = gvData.GetFocusedDataRow();
            ToolStripMenuItem mnu = sender as ToolStripMenuItem;
            // The status number comes from the menu item name, for example mnuItemSet2 gives 2.
            int status = Convert.ToInt32(mnu.Name.Replace("mnuItemSet", ""));

            // After a day header press the whole day column is filled, whatever cell has focus.
            if (intDayColumnClick != null && (int)intDayColumnClick >= 0)
            {
                SetData(status, null, intDayColumnClick, null);
            }
            else
            {
                int? lession = null;
                int? day = null;
                int? session = null;
                if (fieldName == "LessionTimeText")
                    lession = gvData.FocusedRowHandle;
                else if (fieldName == "Session")
                    session = (int)Convert.ToInt16(gvData.FocusedRowHandle / 6 + 1);
                else
                {
                    day = Convert.ToInt32(fieldName.Replace("Day", ""));
                    lession = gvData.FocusedRowHandle;
                }
                SetData(status, lession, day, session);
            }
        }

        private void mnuItemSetAll_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem mnu = sender as ToolStripMenuItem;
            // mnuItemSetAll3 gives 3, and passing no lesson, day or session fills all 126 cells.
            int status = Convert.ToInt32(mnu.Name.Replace("mnuItemSetAll", ""));
            SetData(status, null, null, null);
        }

        private void mnuItemExportExcel_Click(object sender, EventArgs e)
        {
            gvData.QuickExportToExcel();
        }

        private void gvData_MouseDown(object sender, MouseEventArgs e)
        {
            // Presses more than 21 pixels down count as cell presses and clear the remembered
            // header day.
            if (e.Y > 21)
            {
                intDayColumnClick = null;
                return;
            }

            // The column is estimated from equal widths after a 20-pixel indicator; at width 487
            // with 9 columns each is 467 / 9 = 51, so x = 200 gives 180 / 51 = 3 and day 1 after
            // subtracting the two leading columns.
            int column = Convert.ToInt32((e.X - 20) / ((gcData.Width - 20) / gvData.Columns.Count));
            intDayColumnClick = column - 2;
        }
    }
}
