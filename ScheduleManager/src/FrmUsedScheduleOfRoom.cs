/*
 * Shows which rooms are in use during a chosen school week, as a grid with one row per room and an
 * X in each occupied day and period. The search button validates the filters, disables the buttons
 * and starts a thread that at once hands Process back to the UI thread. Process then loads the
 * colour settings, reads the room list and the week's schedule rows, builds one table row per room
 * that has lessons, marks the lessons, rebuilds the banded columns and numbers the rows. Changing
 * the year or semester reloads the week list, and the year and week chosen there feed ReadData.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using Global;
using Control;
using Libs;
using System.Threading;
using Core;
using BusinessObject.RowObject;
using SystemObject;
using SystemService;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.BandedGrid;
using DataAccess;

namespace ScheduleManager
{
    /// <summary>
    /// Lịch sử dụng phòng học
    /// </summary>
    public partial class frmUsedScheduleOfRoom : FormBase, IForm
    {
        #region Constants and Fields

        // Define the permission of this form.
        public const string PERMISSION = "SIM_Room_Subject_AutoTeacherDivision";

        #endregion

        private DeclarationManager.Education.UYearSemester uYearSemester1;

        private DgButton btnClose;

        private DgButton btnProcess;

        private ULookUpEdit lookupWeek;

        private DeclarationManager.School.UArea uArea;

        private DgCheckEdit chkMorning;

        private DgCheckEdit chkAfternoon;

        private DgCheckEdit chkEvening;

        private DgLabel dgLabel1;

        private DgGridControl gcData;

        private DgAdvBandedGridView gvData;

        private DgButton btnExportExcel;

        #region DataTable

        /// <summary>
        /// Grid data source: one row per room that has lessons in the selected week, with Order,
        /// RoomIndex, RoomID, RoomName and 126 lesson columns LessionTime0 to LessionTime125.
        /// </summary>
        private DataTable dtbNewbSchedule;

        private DataTable dtbTeacher;

        private DataTable dtbRoom;

        private DataTable dtbClass;

        private DataTable dtbRoomSubject;

        private DataTable dtbTeacherSubject;

        private DataTable dtbSubjectClass;

        private DataTable dtbTeacherList;

        private DataTable dtbLimitTeacher;

        /// <summary>
        /// Schedule rows for the selected year and week; ModifyData adds a RoomIndex column that
        /// points each row at its room's row in dtbRoom.
        /// </summary>
        private DataTable dtbOldSchedule;

        /// <summary>
        /// Rooms returned by SearchForAutoScheduling; only these rooms can appear in the grid.
        /// </summary>
        private DataTable dtbRoomList;

        private DataTable dtbClassList;

        /// <summary>
        /// Weeks for the chosen year and semester, bound to lookupWeek with "Week" as value and
        /// "WeekTitle" as display text.
        /// </summary>
        private DataTable dtbWeek;

        #endregion

        #region UI

        /// <summary>
        /// Per-session column background, indexed by period / 6: index 0 for periods 0 to 5, 1 for
        /// 6 to 11, 2 for 12 to 17. GetSetting replaces these defaults with configured colours.
        /// </summary>
        private System.Drawing.Color[] arrBackColor = new Color[] { Color.White, Color.FromArgb(250, 247, 240), Color.FromArgb(246, 238, 197) };

        /// <summary>
        /// Background and text colour for cells marked "X", applied in gvData_RowCellStyle.
        /// </summary>
        private System.Drawing.Color bgColorData = Color.FromArgb(193, 216, 243);

        private System.Drawing.Color foreColorData = Color.FromArgb(0, 0, 0);

        #endregion

        #region Constructors and Destructors

        private string strListTeacherID;
        /// <summary>
        /// Reset to null when the year or semester changes and then passed to GetListWeek as the
        /// room filter.
        /// </summary>
        private string strListRoomID;
        private int intYearID;
        private int intSemester;

        /// <summary>
        /// Forces GetSetting to load colours on the first search even when the settings service
        /// reports no new data.
        /// </summary>
        private bool bolFirstSearch = true;

        /// <summary>
        /// Khởi tạo instance mới của lớp frmUsedScheduleOfRoom
        /// </summary>
        public frmUsedScheduleOfRoom()
        {
            InitializeComponent();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Started on a worker thread by btnProcess_Click; because InvokeRequired is then true, the
        /// method re-enters itself through Invoke, which blocks the worker until it returns, so all
        /// loading and grid work runs on the UI thread.
        /// </summary>
        private void Process()
        {
            if (this.InvokeRequired)
                this.Invoke(new MethodInvoker(new ThreadStart(Process)));
            else
            {
                try
                {
                    // Colours must be loaded before RepairGrid, which copies arrBackColor into
                    // each lesson column's appearance.
                    GetSetting();
                    ReadData();
                    ModifyData();
                    FillData();
                    // Runs after the data source is set because it clears the view's columns and
                    // bands and builds them again from scratch.
                    RepairGrid();
                    gvData.BestFitColumns();
                    // Fills the Order column, which ModifyData leaves empty, with 1-based row
                    // positions.
                    gvData_EndSorting(null, null);
                    bolFirstSearch = false;
                }
                catch (Exception ex)
                {
                    ErrorManager.Error(ex);
                }
                finally
                {
                    // Re-enables the buttons even when a step throws, so the form stays usable
                    // after an error.
                    EndProcess();
                }
            }
        }


        private void GetSetting()
        {
            // Colours are re-read only when the settings service reports new data or on the first
            // search; otherwise the previous values are kept.
            if (SYS_SettingService.HaveNewData || bolFirstSearch)
            {
                bgColorData = SYS_SettingService.GetColorValue("Schedule_Data_BgColor");
                foreColorData = SYS_SettingService.GetColorValue("Schedule_Data_ForeColor");

                arrBackColor[0] = SYS_SettingService.GetColorValue("Schedule_Grid_BgColor_Morning"); // Sáng
                arrBackColor[1] = SYS_SettingService.GetColorValue("Schedule_Grid_BgColor_Afternoon"); // Chiều
                arrBackColor[2] = SYS_SettingService.GetColorValue("Schedule_Grid_BgColor_Evening"); // Tối
            }
        }

        private void ModifyData()
        {
            // DataColumnCollection.Add throws on a duplicate name, so this step needs
            // dtbOldSchedule to arrive from ReadData without a RoomIndex column.
            dtbOldSchedule.Columns.Add("RoomIndex", typeof(int));
            // The room table and its 126 columns are created once; later searches only clear its
            // rows, so the column layout must stay in step with RepairGrid.
            if (dtbRoom == null)
            {
                dtbRoom = new DataTable();
                dtbRoom.Columns.Add("Order", typeof(int));
                dtbRoom.Columns.Add("RoomIndex", typeof(int));
                dtbRoom.Columns.Add("RoomID", typeof(string));
                dtbRoom.Columns.Add("RoomName", typeof(string));
                // 126 columns = 7 days × 18 periods, named so that the column for day d and period
                // p is LessionTime(d*18+p).
                for (int i = 0; i < 126; i++)
                    dtbRoom.Columns.Add("LessionTime" + i.ToString(), typeof(string));
            }
            else
                dtbRoom.Rows.Clear();
            // Counts only the rooms actually added, so it equals the position of the new row in
            // dtbRoom.
            int rowIndex = 0;
            for (int i = 0; i < dtbRoomList.Rows.Count; i++)
            {
                // Rooms with no schedule row in the selected week are skipped and get no grid row.
                if (dtbOldSchedule.Select("RoomID='" + dtbRoomList.Rows[i]["RoomID"].ToString() + "'").Length>0)
                {
                    DataRow myRow = dtbRoomList.Rows[i];

                    DataRow newRow = dtbRoom.NewRow();

                    newRow["RoomID"] = myRow["RoomID"];
                    newRow["RoomName"] = myRow["RoomName"];

                    for (int j = 0; j < 126; j++)
                        newRow["LessionTime" + j.ToString()] = "";

                    dtbRoom.Rows.Add(newRow);
                    // Tags every schedule row of this room with the room's row position, which
                    // FillData uses to locate the row without searching.
                    foreach (DataRow r in dtbOldSchedule.Select("RoomID ='" + myRow["RoomID"].ToString() + "'"))
                        r["RoomIndex"] = rowIndex;
                    rowIndex++;
                }

            }
        }

        private void FillData()
        {
            foreach (DataRow item in dtbOldSchedule.Rows)
            {
                // Schedule rows whose room is not in dtbRoomList never received a RoomIndex in
                // ModifyData, so they are filtered out here before their index is read.
                if (dtbRoomList.Select("RoomID='" + item["RoomID"].ToString() + "'").Length > 0)
                {
                    int i = Convert.ToInt32(item["Day"]);
                    int j = Convert.ToInt32(item["LessionTime"]);
                    int index = Convert.ToInt32(item["RoomIndex"]);
                    // The cell index matches RepairGrid's naming: Day picks band i and LessionTime
                    // picks column j. Example: Day 2 and LessionTime 7 give 2*18+7 = 43, so
                    // LessionTime43 in the third day band, whose header shows 8.
                    dtbRoom.Rows[index]["LessionTime" + (i * 18 + j).ToString()] = "X";
                }
            }
            gcData.DataSource = dtbRoom;
        }

        private void RepairGrid()
        {
            // Bands and columns are rebuilt on every search so that column visibility follows the
            // current session checkboxes.
            gvData.Bands.Clear();
            gvData.Columns.Clear();
            GridBand gbRoom = new GridBand();
            gbRoom.Caption = "Phòng học";
            gbRoom.AppearanceHeader.Options.UseFont = true;
            gbRoom.AppearanceHeader.Options.UseTextOptions = true;
            gbRoom.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gbRoom.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            gbRoom.Name = "gbRoom";
            
            BandedGridColumn gcolOrder = new BandedGridColumn();
            gcolOrder.Caption = "STT";
            gcolOrder.FieldName = "Order";
            gcolOrder.Name = "gcolOrder";
            gcolOrder.Width = 50;
            gcolOrder.Visible = true;
            gcolOrder.AppearanceHeader.Options.UseFont = true;
            gcolOrder.AppearanceHeader.Options.UseTextOptions = true;
            gcolOrder.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gcolOrder.OptionsColumn.AllowEdit = false;
            gcolOrder.OptionsColumn.FixedWidth = true;
            
            BandedGridColumn gcolRoomID = new BandedGridColumn();
            gcolRoomID.Caption = "Mã phòng";
            gcolRoomID.FieldName = "RoomID";
            gcolRoomID.Name = "gcolRoomID";
            gcolRoomID.Width = 80;
            // RoomID is bound but hidden; only the order number and room name show in the room
            // band.
            gcolRoomID.Visible = false;
            gcolRoomID.AppearanceHeader.Options.UseTextOptions = true;
            gcolRoomID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gcolRoomID.OptionsColumn.AllowEdit = false;
            gcolRoomID.OptionsColumn.FixedWidth = true;

            BandedGridColumn gcolRoomName = new BandedGridColumn();
            gcolRoomName.Caption = "Tên phòng";
            gcolRoomName.FieldName = "RoomName";
            gcolRoomName.Name = "gcolRoomName";
            gcolRoomName.Width = 100;
            gcolRoomName.Visible = true;
            gcolRoomName.AppearanceHeader.Options.UseTextOptions = true;
            gcolRoomName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gcolRoomName.OptionsColumn.AllowEdit = false;
            gcolRoomName.OptionsColumn.FixedWidth = true;
            gcolRoomName.Visible = true;
            gvData.Bands.Add(gbRoom);
            gvData.Columns.AddRange(new BandedGridColumn[] { gcolOrder, gcolRoomID, gcolRoomName });
            
            gbRoom.Columns.Add(gcolOrder);
            gbRoom.Columns.Add(gcolRoomID);
            gbRoom.Columns.Add(gcolRoomName);



            // Bands 0 to 5 are captioned "Thứ 2" to "Thứ 7" and band 6 "Chủ nhật", one band per
            // day index used in FillData.
            for (int i = 0; i < 7; i++)
            {
                GridBand gbDay = new GridBand();
                if (i != 6)
                    gbDay.Caption = "Thứ " + (i + 2).ToString();
                else
                    gbDay.Caption = "Chủ nhật";
                gbDay.AppearanceHeader.Options.UseFont = true;
                gbDay.AppearanceHeader.Options.UseTextOptions = true;
                gbDay.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                gbDay.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
                gbDay.Name = "gbDay" + i.ToString();
                for (int j = 0; j < 18; j++)
                {
                  BandedGridColumn gcol = new BandedGridColumn();
                    // Header shows the 1-based period number, while the field name uses the
                    // 0-based index.
                    gcol.Caption = (j + 1).ToString();
                    gcol.FieldName = "LessionTime" + (i * 18 + j).ToString();
                    gcol.Name = "gbLessionTime" + (i * 18 + j).ToString();
                    gcol.Visible = true;
                    gcol.DisplayFormat.FormatString = "#,###";
                    gcol.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;

                    gcol.AppearanceHeader.Options.UseTextOptions = true;
                    gcol.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

                    // Integer division groups the 18 periods into three sessions of six; for
                    // example j = 13 gives 13 / 6 = 2, the evening colour.
                    gcol.AppearanceCell.BackColor = arrBackColor[(j / 6)];
                    gcol.AppearanceCell.Options.UseBackColor = true;

                    gcol.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    gcol.AppearanceCell.Options.UseFont = true;
                    gcol.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    gcol.AppearanceHeader.Options.UseFont = true;

                    gcol.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    gcol.AppearanceCell.Options.UseTextOptions = true;


                    gvData.Columns.AddRange(new BandedGridColumn[] { gcol});
                    gbDay.Columns.Add(gcol);
                    // Hides a column when its session is unchecked: periods 0 to 5 follow
                    // chkMorning, 6 to 11 chkAfternoon and 12 to 17 chkEvening. IsValidData
                    // requires at least one of them, so at least one session stays visible.
                    if ((j < 6) && (!chkMorning.Checked))
                        gcol.Visible = false;
                    else
                        if ((j >= 6) && (j < 12) && (!chkAfternoon.Checked))
                        gcol.Visible = false;
                    else
                        if ((j >= 12) && (!chkEvening.Checked))
                        gcol.Visible = false;
                }
                gvData.Bands.Add(gbDay);

            }
        }

        private bool IsValidData()
        {
            // Checks run in order and stop at the first failure, which shows its own message and
            // focuses the offending control.
            if (!uYearSemester1.IsValidData()) return false;
            if (lookupWeek.EditValue == null)
            {
                MessageManager.Warning("Bạn chưa chọn tuần học!");
                lookupWeek.Focus();
                return false;
            }
            if (!chkEvening.Checked && !chkMorning.Checked && !chkAfternoon.Checked)
            {
                MessageManager.Warning("Bạn phải chọn buổi để xem lịch");
                chkMorning.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Bắt đầu tiến trình thu thập dữ liệu
        /// Cấm  Active trên form
        /// </summary>
        private void BeginProcess()
        {
            // Process re-enables both buttons in its finally block, so a search cannot start again
            // or the form be closed until the current one ends.
            btnProcess.Enabled = btnClose.Enabled = false;
        }

        /// <summary>
        /// Kết thúc tiến trình thu thập dữ liệu
        /// Cho phép Active trên form
        /// </summary>
        private void EndProcess()
        {
            btnProcess.Enabled = btnClose.Enabled = true;
        }
        #endregion

        #region Event handlers

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnProcess_Click(object sender, EventArgs e)
        {
            if (IsValidData())
            {
                BeginProcess();
                new Thread(Process).Start();
            }
        }

        private void frmUsedScheduleOfRoom_Load(object sender, EventArgs e)
        {
            uYearSemester1.InitData(true);
            uArea.InitData();
        }

        private void uYearSemester1_EditValueChanged(object sender, EventArgs arg)
        {
            // Both values must be present because the Int32 accessors are read with .Value just
            // below.
            if (uYearSemester1.YearIDEditValue != null && uYearSemester1.SemesterEditValue != null)
            {
                strListTeacherID = null;
                strListRoomID = null;                
                intYearID = uYearSemester1.YearIDEditValueInt32.Value;
                intSemester = uYearSemester1.SemesterEditValueInt32.Value;

                // strListRoomID was just set to null, so the week list is requested without a room
                // filter.
                dtbWeek = new SIM_WeekDetailPlanDAO().GetListWeek(intYearID, intSemester, strListRoomID);
                lookupWeek.InitData(dtbWeek, "--Chọn--", "Week", "WeekTitle", new string[] { "WeekTitle", "Tuần" });
            }
        }

        private void gvData_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            // Cells holding "X" take the data colours; other cells in odd row handles (1, 3, 5,
            // ...) get a light tint that overrides the column's session colour.
            if (e.CellValue == null) return;
            if (e.CellValue.ToString() == "X")
            {
                e.Appearance.BackColor = bgColorData;
                e.Appearance.ForeColor = foreColorData;

            }
            else
                if (e.RowHandle%2 ==1)
                    e.Appearance.BackColor = Color.FromArgb(238, 238, 252);
        }

        /// <summary>
        /// Rewrites Order from the current view position after each sort, so numbering always runs
        /// 1, 2, 3 down the visible rows; called with null arguments after a search.
        /// </summary>
        private void gvData_EndSorting(object sender, EventArgs e)
        {
            for (int i = 0; i < gvData.RowCount; i++)
            {
                DataRow r = gvData.GetDataRow(i);
                // GetDataRow can return null for handles that are not data rows, which are
                // skipped.
                if (r != null)
                    r["Order"] = i + 1;
            }
        }

        private void dgButton1_Click(object sender, EventArgs e)
        {
            gvData.QuickExportToExcel();
        }

        private void btnExportExcel_Click(object sender, EventArgs e)
        {
            gvData.QuickExportToExcel();
        }
        #endregion

        #region singleton

        private static readonly string[] arrSession = new string[] { "", "Sáng", "Chiều", "Tối" };

        private static frmUsedScheduleOfRoom _instance = null;

        /// <summary>
        /// Created on first access and reused afterwards, so Run always shows the same form object.
        /// </summary>
        public static frmUsedScheduleOfRoom Instance
        {
            get
            {
                if (_instance == null)
                    _instance = new frmUsedScheduleOfRoom();
                return _instance;
            }
        }

        public void Run(bool isShowDialog)
        {
            Global.FormManager.Run(Instance, isShowDialog);
        }
        #endregion

        /// <summary>
        /// The rooms that allow scheduling and the week's lessons of the year, which the grid marks
        /// per room, day and period.
        /// </summary>
        private void ReadData()
        {
            dtbRoomList = new SIM_RoomDAO().SearchForAutoScheduling();
            // Only the year and the week chosen in lookupWeek are passed; the semester filters
            // just the week list.
            dtbOldSchedule = new SIM_ScheduleDAO().Search("@YearID", intYearID, "@Week", lookupWeek.EditValue);
        }
    }
}
