/*
 * Builds a read-only grid showing which classes have lessons in a chosen week: one row per class
 * and one "X" cell per lesson, laid out as 7 day bands of 18 periods. On Load the ScienceID and
 * CourseID lookups are filled, and choosing both year and semester loads the weeks. The search
 * button validates the inputs, disables the buttons and runs Process, which reads colours, loads
 * classes and lessons, maps lessons to rows through a ClassIndex column, binds the table, rebuilds
 * the bands, then numbers the rows. The form exists once, through Instance, and Run shows that
 * same object each time.
 */
using System;
using System.Data;
using System.Drawing;

using DevExpress.XtraGrid.Views.BandedGrid;

using DataAccess;

using Global;
using Libs;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;

namespace ScheduleManager
{
    public class frmUsedScheduleOfClass : FormBase, IForm
    {
        #region Define
        public const string PERMISSION = "SIM_Class_Subject_AutoClassDivision";
        private DeclarationManager.Education.UYearSemester uYearSemester1;
        private Control.DgButton btnClose;
        private Control.DgButton btnProcess;
        private Control.ULookUpEdit lookupWeek;
        private Control.DgCheckEdit chkMorning;
        private Control.DgCheckEdit chkAfternoon;
        private Control.DgCheckEdit chkEvening;
        private Control.DgLabel dgLabel1;
        private Control.DgGridControl gcData;
        private Control.DgAdvBandedGridView gvData;
        private Control.ULookUpEdit lookupScienceID;
        private Control.ULookUpEdit lookupCourseID;
        private Control.DgButton btnExportExcel;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Session colours indexed 0 to 2 (morning, afternoon, evening) by RepairGrid through j /
        /// 6. These defaults only last until GetSetting first runs, because the first search always
        /// overwrites them.
        /// </summary>
        private Color[] arrBackColor = { Color.White, Color.FromArgb(250, 247, 240), Color.FromArgb(246, 238, 197) };
        /// <summary>
        /// Background and text colour that gvData_RowCellStyle gives to "X" cells. Like
        /// arrBackColor, GetSetting replaces the default on the first search.
        /// </summary>
        private Color bgColorData = Color.FromArgb(193, 216, 243);
        private Color foreColorData = Color.FromArgb(0, 0, 0);

        /// <summary>
        /// dtbClassList holds the classes matching the ScienceID and CourseID filters.
        /// dtbOldSchedule holds the lessons in the week and period range. dtbClass is the grid's
        /// data source, built from both. dtbWeek feeds the week lookup.
        /// </summary>
        DataTable dtbClass = null, dtbClassList = null, dtbOldSchedule = null, dtbWeek = null;

        private string strListClassID;
        /// <summary>
        /// Set only when uYearSemester1 has both year and semester. intYearID filters the schedule
        /// query in ReadData, and both values select the weeks list.
        /// </summary>
        private int intYearID, intSemester;
        /// <summary>
        /// Stays true until the first Process finishes, so GetSetting reads the colours at least
        /// once even if the settings service reports nothing new.
        /// </summary>
        bool bolFirstSearch = true;
        #endregion

        #region Constructor
        public frmUsedScheduleOfClass()
        {
            InitializeComponent();
        }
        #endregion

        #region Dispose
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Process
        private void Process()
        {
            // When called from a non-UI thread, the whole process is re-run on the UI thread,
            // because it touches controls.
            if (this.InvokeRequired)
            {
                Invoke(new System.Windows.Forms.MethodInvoker(Process));
                return;
            }
            // GetSetting has to run before RepairGrid, which reads arrBackColor for the cell
            // colours.
            GetSetting();
            ReadData();
            ModifyData();
            // FillData reads the ClassIndex values that ModifyData wrote into dtbOldSchedule, so
            // these two calls cannot swap.
            FillData();
            RepairGrid();

            this.gvData.BestFitColumns();
            // Binding new data does not raise EndSorting, so the row numbers are filled in here by
            // hand.
            gvData_EndSorting(null, null);
            bolFirstSearch = false;

            // Re-enables the buttons that BeginProcess disabled in btnProcess_Click. If an earlier
            // step throws, this call is skipped and both buttons stay disabled.
            EndProcess();
        }




        private void GetSetting()
        {
            // Colours are re-read from settings only on the first search, or when the settings
            // service reports new data. Otherwise the previous values are kept.
            if (SystemService.SYS_SettingService.HaveNewData || bolFirstSearch)
            {
                bgColorData = SystemService.SYS_SettingService.GetColorValue("Schedule_Data_BgColor");
                foreColorData = SystemService.SYS_SettingService.GetColorValue("Schedule_Data_ForeColor");

                arrBackColor[0] = SystemService.SYS_SettingService.GetColorValue("Schedule_Grid_BgColor_Morning");
                arrBackColor[1] = SystemService.SYS_SettingService.GetColorValue("Schedule_Grid_BgColor_Afternoon");
                arrBackColor[2] = SystemService.SYS_SettingService.GetColorValue("Schedule_Grid_BgColor_Evening");
            }
        }

        /// <summary>
        /// Lay du lieu
        /// </summary>
        private void ReadData()
        {
            // The class list is narrowed only by the ScienceID and CourseID lookups, not by year
            // or week. Classes without lessons in the week are dropped later, in ModifyData.
            dtbClassList = new SIM_ClassDAO().Search("@ScienceID", lookupScienceID.EditValue, "@CourseID", lookupCourseID.EditValue);
            // The query range runs from the start of the first checked session to the end of the
            // last one. With morning and evening checked, the range is 0..17, so afternoon lessons
            // are loaded too, and only the hidden columns keep them off screen.
            int? intSesionFrom = null, intSesionTo = null;
            if (chkMorning.Checked)
            {
                intSesionFrom = 0;
                intSesionTo = 5;
            }
            if (chkAfternoon.Checked)
            {
                if (intSesionFrom == null)
                    intSesionFrom = 6;

                intSesionTo = 11;
            }
            if (chkEvening.Checked)
            {
                if (intSesionFrom == null)
                    intSesionFrom = 12;

                intSesionTo = 17;
            }
            // Lessons are fetched for the chosen year and week value within the session-derived
            // period range, and narrowed by the same ScienceID and CourseID as the class list.
            dtbOldSchedule = new SIM_ScheduleDAO().Search("@YearID", intYearID, "@Week", lookupWeek.EditValue, "@LessionTimeFrom", intSesionFrom, "@LessionTimeTo", intSesionTo, "@ScienceID", lookupScienceID.EditValue, "@CourseID", lookupCourseID.EditValue);
        }

        /// <summary>
        /// Sua du lieu
        /// </summary>
        private void ModifyData()
        {
            int i;
            // ReadData builds a new dtbOldSchedule on every search, so this column is added once
            // per table. ModifyData must run after ReadData.
            dtbOldSchedule.Columns.Add("ClassIndex", typeof(int));
            // dtbClass is reused across searches. Its 4 fixed columns plus 7 * 18 = 126 period
            // columns are created only once, and after that only the rows are cleared.
            if (dtbClass == null)
            {
                dtbClass = new DataTable();
                dtbClass.Columns.Add("Order", typeof(int));
                dtbClass.Columns.Add("ClassIndex", typeof(int));
                dtbClass.Columns.Add("ClassID", typeof(string));
                dtbClass.Columns.Add("ClassShortName", typeof(string));
                for (i = 0; i < 7 * 18; i++)
                    dtbClass.Columns.Add("LessionTime" + i.ToString(), typeof(string));
            }
            else
                dtbClass.Rows.Clear();

            int intClassIndex = 0;
            DataRow dr;
            DataRow drNew;
            for (i = 0; i < dtbClassList.Rows.Count; i++)
            {
                // Looks up this class's lessons in the loaded schedule. An empty result means the
                // class has no lesson in the chosen week and sessions.
                DataRow[] arrDr = dtbOldSchedule.Select("ClassID='" + dtbClassList.Rows[i]["ClassID"].ToString() + "'");
                // Only classes with at least one lesson in the loaded range get a row in the grid.
                if (arrDr.Length > 0)
                {
                    dr = dtbClassList.Rows[i];
                    // "Order" is left unset here. gvData_EndSorting fills it after binding, using
                    // display positions.
                    drNew = dtbClass.NewRow();
                    drNew["ClassID"] = dr["ClassID"];
                    drNew["ClassShortName"] = dr["ClassShortName"];
                    // Every period cell starts as an empty string, so "X" marks the only lesson
                    // cells.
                    for (int j = 0; j < 7 * 18; j++)
                        drNew["LessionTime" + j.ToString()] = "";
                    dtbClass.Rows.Add(drNew);
                    DataRow[] drClass = dtbOldSchedule.Select("ClassID ='" + dr["ClassID"].ToString() + "'");
                    foreach (DataRow drInsert in drClass)
                    {
                        // Every schedule row of this class records the dtbClass row it fills,
                        // which is the index of the row just added.
                        drInsert["ClassIndex"] = intClassIndex;
                    }
                    // The counter advances only when a row is added, so it always equals the
                    // position of the next dtbClass row. For example, with classes A (no lessons),
                    // B and C, B gets 0 and C gets 1.
                    intClassIndex = intClassIndex + 1;
                }
            }
        }

        /// <summary>
        /// Do du lieu vao bang
        /// </summary>
        private void FillData()
        {
            foreach (DataRow dr in dtbOldSchedule.Rows)
            {
                // Only schedule rows whose class is in dtbClassList were given a ClassIndex in
                // ModifyData. This check keeps Convert.ToInt32 away from rows where ClassIndex was
                // never set.
                if (dtbClassList.Select("ClassID='" + dr["ClassID"].ToString() + "'").Length > 0)
                {
                    int intDay, intLession, intClassIndex;

                    // Day must be 0 to 6 and LessionTime 0 to 17. Any other pair builds a column
                    // name that dtbClass does not have, and the row indexer throws. Two lessons in
                    // the same cell just write "X" twice.
                    intDay = Convert.ToInt32(dr["Day"]);
                    intLession = Convert.ToInt32(dr["LessionTime"]);
                    intClassIndex = Convert.ToInt32(dr["ClassIndex"]);
                    // The column index is day * 18 + period, the same formula RepairGrid uses to
                    // name the columns. For example, day 2, period 7 writes to LessionTime43.
                    // ClassIndex is a row position in dtbClass, which holds because rows were
                    // added in the same order the indexes were handed out.
                    dtbClass.Rows[intClassIndex]["LessionTime" + ((intDay * 18) + intLession).ToString()] = "X";
                }
            }
            // After the first search this is the same DataTable object each time. Its columns were
            // kept and only its rows were cleared and refilled in ModifyData.
            gcData.DataSource = dtbClass;
        }

        /// <summary>
        /// Sua lai grid
        /// </summary>
        private void RepairGrid()
        {
            int i, j;
            // Bands and columns are rebuilt on every search, so column visibility follows the
            // current session checkboxes.
            gvData.Bands.Clear();
            gvData.Columns.Clear();

            // The first band holds the three fixed class columns, Order, ClassID and
            // ClassShortName, to the left of the day bands.
            GridBand gbTmp = new GridBand();
            gbTmp.Caption = "Lợp học";
            gbTmp.AppearanceHeader.Options.UseFont = true;
            gbTmp.AppearanceHeader.Options.UseTextOptions = true;
            gbTmp.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gbTmp.AppearanceHeader.Font = new Font("Tahoma", 9f, FontStyle.Bold);
            gbTmp.Name = "gbClass";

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

            BandedGridColumn gcolClassID = new BandedGridColumn();
            gcolClassID.Caption = "Mã lớp";
            gcolClassID.FieldName = "ClassID";
            gcolClassID.Name = "gcolClassID";
            gcolClassID.Width = 80;
            gcolClassID.Visible = true;
            gcolClassID.AppearanceHeader.Options.UseTextOptions = true;
            gcolClassID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gcolClassID.OptionsColumn.AllowEdit = false;
            gcolClassID.OptionsColumn.FixedWidth = true;

            BandedGridColumn gcolClassShortName = new BandedGridColumn();
            gcolClassShortName.Caption = "Tên lớp";
            gcolClassShortName.FieldName = "ClassShortName";
            gcolClassShortName.Name = "gcolClassShortName";
            gcolClassShortName.Width = 250;
            gcolClassShortName.Visible = true;
            gcolClassShortName.AppearanceHeader.Options.UseTextOptions = true;
            gcolClassShortName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gcolClassShortName.OptionsColumn.AllowEdit = false;
            gcolClassShortName.OptionsColumn.FixedWidth = true;
            gcolClassShortName.Visible = true;

            gvData.Bands.Add(gbTmp);
            // Each column is added to the view's column collection and then placed in the band.
            // The order of gbTmp.Columns.Add sets their left-to-right order.
            gvData.Columns.AddRange(new BandedGridColumn[] { gcolOrder, gcolClassID, gcolClassShortName });
            gbTmp.Columns.Add(gcolOrder);
            gbTmp.Columns.Add(gcolClassID);
            gbTmp.Columns.Add(gcolClassShortName);

            // Bands 0-5 are captioned "Thứ 2" to "Thứ 7" and band 6 is "Chủ nhật". The day value
            // in the data uses the same 0-6 order.
            for (i = 0; i < 7; i++)
            {
                GridBand gb = new GridBand();
                if (i != 6)
                    gb.Caption = "Thứ " + (i + 2).ToString();
                else
                    gb.Caption = "Chủ nhật";
                gb.AppearanceHeader.Options.UseFont = true;
                gb.AppearanceHeader.Options.UseTextOptions = true;
                gb.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                gb.AppearanceHeader.Font = new Font("Tahoma", 9f, FontStyle.Bold);
                gb.Name = "gbDay" + i.ToString();

                for (j = 0; j < 18; j++)
                {
                    BandedGridColumn gcol = new BandedGridColumn();
                    gcol.Caption = (j + 1).ToString();
                    // FieldName must match the names ModifyData created. For example, band i = 5
                    // with j = 2 binds LessionTime92 (5 * 18 + 2). The caption shows j + 1, so
                    // period 0 appears as "1".
                    gcol.FieldName = "LessionTime" + ((i * 18) + j).ToString();
                    gcol.Name = "gbLessionTime" + ((i * 18) + j).ToString();
                    gcol.Visible = true;
                    gcol.DisplayFormat.FormatString = "#,###";
                    gcol.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    gcol.AppearanceHeader.Options.UseTextOptions = true;
                    gcol.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

                    // j / 6 maps a period to its session colour. Periods 0-5 give 0 (morning),
                    // 6-11 give 1 (afternoon) and 12-17 give 2 (evening).
                    gcol.AppearanceCell.BackColor = arrBackColor[j / 6];
                    gcol.AppearanceCell.Options.UseBackColor = true;
                    gcol.AppearanceCell.Font = new Font("Tahoma", 6.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                    gcol.AppearanceCell.Options.UseFont = true;
                    gcol.AppearanceHeader.Font = new Font("Tahoma", 6.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                    gcol.AppearanceHeader.Options.UseFont = true;
                    gcol.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    gcol.AppearanceCell.Options.UseTextOptions = true;

                    gvData.Columns.AddRange(new BandedGridColumn[] { gcol });
                    gb.Columns.Add(gcol);
                    // A column stays visible only when its session is checked. Morning is 0-5,
                    // afternoon 6-11 and evening 12-17.
                    if (j < 6 && !chkMorning.Checked)
                        gcol.Visible = false;
                    else
                        if (j >= 6 && j < 12 && !chkAfternoon.Checked)
                            gcol.Visible = false;
                        else
                            if (j >= 12 && !chkEvening.Checked)
                                gcol.Visible = false;
                }
                // Each day band is added after its 18 columns are attached, and bands are added in
                // day order 0 to 6, after the class band.
                gvData.Bands.Add(gb);
            }
        }

        #region ::  IsValidData  ::
        private bool IsValidData()
        {
            // Processing needs a year and semester, a week, and at least one session. Without a
            // checked session, ReadData would send a null period range.
            if (!uYearSemester1.IsValidData())
                return false;

            //Tuan
            if (lookupWeek.EditValue == null)
            {
                MessageManager.Warning("Bạn chưa chọn tuần học!");
                lookupWeek.Focus();
                return false;
            }

            //Buoi
            if (!chkEvening.Checked && !chkMorning.Checked && !chkAfternoon.Checked)
            {
                MessageManager.Warning("Bạn phải chọn buổi để xem lịch");
                chkMorning.Focus();
                return false;
            }
            //Tra ve
            return true;
        }
        #endregion


        #endregion

        #region ::  BeginProcess / EndProcess  ::

        private void BeginProcess()
        {
            // Both buttons stay disabled until EndProcess runs at the end of Process.
            btnProcess.Enabled = btnClose.Enabled = false;
        }


        /// <summary>
        /// End process
        /// </summary>
        private void EndProcess()
        {
            btnProcess.Enabled = btnClose.Enabled = true;
        }
        #endregion

        #region Private events
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Hien thi lich cac lop
        /// </summary>
        private void btnProcess_Click(object sender, EventArgs e)
        {
            // The click handler runs on the UI thread, so Process runs inline here and its
            // InvokeRequired branch is not taken.
            if (IsValidData())
            {
                BeginProcess();
                Process();
            }
        }

        #region ::  frmUsedScheduleOfClass_Load  ::
        /// <summary>
        /// Fills the year/semester control and the ScienceID and CourseID lookups. The week lookup
        /// stays empty until uYearSemester1 raises EditValueChanged with both a year and a
        /// semester.
        /// </summary>
        private void frmUsedScheduleOfClass_Load(object sender, EventArgs e)
        {
            uYearSemester1.InitData(true);
            Service.SIM_ScienceService.InitLookUpEdit(lookupScienceID);
            Service.SIM_CourseService.InitLookUpEdit(lookupCourseID);
        }
        #endregion

        #region ::  uYearSemester1_EditValueChanged  ::
        void uYearSemester1_EditValueChanged(object sender, EventArgs arg)
        {
            // Both values are null-checked here, which is what makes .Value below safe to read.
            if (uYearSemester1.YearIDEditValue != null && uYearSemester1.SemesterEditValue != null)
            {
                //Xoa du lieu
                strListClassID = null;
                intYearID = uYearSemester1.YearIDEditValueInt32.Value;
                intSemester = uYearSemester1.SemesterEditValueInt32.Value;

                //Lay tuan hoc
                dtbWeek = new SIM_WeekDetailPlanDAO().GetListWeek(intYearID, intSemester, strListClassID);

                //Do vao 
                lookupWeek.InitData(dtbWeek, "--Chọn--", "Week", "WeekTitle", "WeekTitle", "Tuần");
            }
        }
        #endregion


        #endregion

        #region Design
        /// <summary>
        /// Designer layout. Morning and afternoon start checked and evening does not, so a default
        /// search covers periods 0 to 11. It also wires RowCellStyle and EndSorting on gvData,
        /// which have no bands until the first RepairGrid.
        /// </summary>
        private void InitializeComponent()
        {
            this.uYearSemester1 = new DeclarationManager.Education.UYearSemester();
            this.btnProcess = new Control.DgButton();
            this.btnClose = new Control.DgButton();
            this.lookupWeek = new Control.ULookUpEdit();
            this.chkMorning = new Control.DgCheckEdit();
            this.chkAfternoon = new Control.DgCheckEdit();
            this.chkEvening = new Control.DgCheckEdit();
            this.dgLabel1 = new Control.DgLabel();
            this.gcData = new Control.DgGridControl();
            this.gvData = new Control.DgAdvBandedGridView();
            this.lookupScienceID = new Control.ULookUpEdit();
            this.lookupCourseID = new Control.ULookUpEdit();
            this.btnExportExcel = new Control.DgButton();
            ((System.ComponentModel.ISupportInitialize)(this.chkMorning.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAfternoon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEvening.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).BeginInit();
            this.SuspendLayout();
            // 
            // uYearSemester1
            // 
            this.uYearSemester1.EditorLeft = 65;
            this.uYearSemester1.Location = new System.Drawing.Point(294, 10);
            this.uYearSemester1.Name = "uYearSemester1";
            this.uYearSemester1.ReadOnly = false;
            this.uYearSemester1.Size = new System.Drawing.Size(186, 46);
            this.uYearSemester1.TabIndex = 1;
            this.uYearSemester1.EditValueChanged += new DeclarationManager.Education.UYearSemester.EditValueChangedDelegate(this.uYearSemester1_EditValueChanged);
            // 
            // btnProcess
            // 
            this.btnProcess.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnProcess.Image = global::ScheduleManager.Properties.Resources.Search;
            this.btnProcess.Location = new System.Drawing.Point(736, 30);
            this.btnProcess.Name = "btnProcess";
            this.btnProcess.Size = new System.Drawing.Size(84, 23);
            this.btnProcess.TabIndex = 6;
            this.btnProcess.Text = "Tìm kiếm";
            this.btnProcess.Click += new System.EventHandler(this.btnProcess_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Image = global::ScheduleManager.Properties.Resources.Cancel;
            this.btnClose.Location = new System.Drawing.Point(916, 30);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(84, 23);
            this.btnClose.TabIndex = 8;
            this.btnClose.Text = "Đóng";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lookupWeek
            // 
            this.lookupWeek.Caption = "Tuần học:";
            this.lookupWeek.DataSource = null;
            this.lookupWeek.EditorLeft = 70;
            this.lookupWeek.Location = new System.Drawing.Point(502, 10);
            this.lookupWeek.Name = "lookupWeek";
            this.lookupWeek.ReadOnly = false;
            this.lookupWeek.Size = new System.Drawing.Size(222, 21);
            this.lookupWeek.TabIndex = 2;
            this.lookupWeek.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // 
            // chkMorning
            // 
            this.chkMorning.EditValue = true;
            this.chkMorning.Location = new System.Drawing.Point(571, 37);
            this.chkMorning.Name = "chkMorning";
            this.chkMorning.Properties.Caption = "Sáng";
            this.chkMorning.Size = new System.Drawing.Size(54, 19);
            this.chkMorning.TabIndex = 3;
            // 
            // chkAfternoon
            // 
            this.chkAfternoon.EditValue = true;
            this.chkAfternoon.Location = new System.Drawing.Point(631, 37);
            this.chkAfternoon.Name = "chkAfternoon";
            this.chkAfternoon.Properties.Caption = "Chiều";
            this.chkAfternoon.Size = new System.Drawing.Size(54, 19);
            this.chkAfternoon.TabIndex = 4;
            // 
            // chkEvening
            // 
            this.chkEvening.Location = new System.Drawing.Point(691, 37);
            this.chkEvening.Name = "chkEvening";
            this.chkEvening.Properties.Caption = "Tối";
            this.chkEvening.Size = new System.Drawing.Size(36, 19);
            this.chkEvening.TabIndex = 5;
            // 
            // dgLabel1
            // 
            this.dgLabel1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dgLabel1.Location = new System.Drawing.Point(502, 39);
            this.dgLabel1.Name = "dgLabel1";
            this.dgLabel1.Size = new System.Drawing.Size(51, 14);
            this.dgLabel1.TabIndex = 20;
            this.dgLabel1.Text = "Buổi học:";
            // 
            // gcData
            // 
            this.gcData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcData.Location = new System.Drawing.Point(10, 68);
            this.gcData.MainView = this.gvData;
            this.gcData.Name = "gcData";
            this.gcData.QueryNewData = false;
            this.gcData.Size = new System.Drawing.Size(991, 461);
            this.gcData.TabIndex = 9;
            this.gcData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvData});
            // 
            // gvData
            // 
            this.gvData.Appearance.FocusedCell.BackColor = System.Drawing.Color.Transparent;
            this.gvData.Appearance.FocusedCell.BackColor2 = System.Drawing.Color.Transparent;
            this.gvData.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gvData.Appearance.RowSeparator.BackColor = System.Drawing.SystemColors.ControlDark;
            this.gvData.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gvData.CustomizationFormBounds = new System.Drawing.Rectangle(1048, 450, 223, 215);
            this.gvData.GridControl = this.gcData;
            this.gvData.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "Order", null, "")});
            this.gvData.Name = "gvData";
            this.gvData.OptionsBehavior.Editable = false;
            this.gvData.OptionsCustomization.AllowBandMoving = false;
            this.gvData.OptionsCustomization.AllowColumnMoving = false;
            this.gvData.OptionsCustomization.AllowGroup = false;
            this.gvData.OptionsCustomization.AllowQuickHideColumns = false;
            this.gvData.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gvData.OptionsSelection.InvertSelection = true;
            this.gvData.OptionsSelection.MultiSelect = true;
            this.gvData.OptionsView.ShowGroupPanel = false;
            this.gvData.RowSeparatorHeight = 1;
            this.gvData.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvData_RowCellStyle);
            this.gvData.EndSorting += new System.EventHandler(this.gvData_EndSorting);
            // 
            // lookupScienceID
            // 
            this.lookupScienceID.Caption = "Khoa:";
            this.lookupScienceID.DataSource = null;
            this.lookupScienceID.EditorLeft = 80;
            this.lookupScienceID.Location = new System.Drawing.Point(12, 10);
            this.lookupScienceID.Name = "lookupScienceID";
            this.lookupScienceID.ReadOnly = false;
            this.lookupScienceID.Size = new System.Drawing.Size(265, 21);
            this.lookupScienceID.TabIndex = 46;
            this.lookupScienceID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // 
            // lookupCourseID
            // 
            this.lookupCourseID.Caption = "Khoá học:";
            this.lookupCourseID.DataSource = null;
            this.lookupCourseID.EditorLeft = 80;
            this.lookupCourseID.Location = new System.Drawing.Point(12, 35);
            this.lookupCourseID.Name = "lookupCourseID";
            this.lookupCourseID.ReadOnly = false;
            this.lookupCourseID.Size = new System.Drawing.Size(265, 21);
            this.lookupCourseID.TabIndex = 47;
            this.lookupCourseID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // 
            // btnExportExcel
            // 
            this.btnExportExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExportExcel.Image = global::ScheduleManager.Properties.Resources.excel;
            this.btnExportExcel.Location = new System.Drawing.Point(826, 30);
            this.btnExportExcel.Name = "btnExportExcel";
            this.btnExportExcel.Size = new System.Drawing.Size(84, 23);
            this.btnExportExcel.TabIndex = 7;
            this.btnExportExcel.Text = "Xuất excel";
            this.btnExportExcel.Click += new System.EventHandler(this.btnExportExcel_Click);
            // 
            // frmUsedScheduleOfClass
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1012, 538);
            this.Controls.Add(this.btnExportExcel);
            this.Controls.Add(this.lookupCourseID);
            this.Controls.Add(this.lookupScienceID);
            this.Controls.Add(this.gcData);
            this.Controls.Add(this.dgLabel1);
            this.Controls.Add(this.chkEvening);
            this.Controls.Add(this.chkAfternoon);
            this.Controls.Add(this.chkMorning);
            this.Controls.Add(this.lookupWeek);
            this.Controls.Add(this.btnProcess);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.uYearSemester1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmUsedScheduleOfClass";
            this.ShowIcon = false;
            this.Text = "Lịch bố trí lớp học";
            this.Load += new System.EventHandler(this.frmUsedScheduleOfClass_Load);
            ((System.ComponentModel.ISupportInitialize)(this.chkMorning.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAfternoon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEvening.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #region Private static variables
        public static frmUsedScheduleOfClass Instance
        {
            get
            {
                // The form is created on first use, and every later Run shows this same object.
                if (_instance == null) _instance = new frmUsedScheduleOfClass();
                return frmUsedScheduleOfClass._instance;
            }
        }

        private static frmUsedScheduleOfClass _instance = null;

        #endregion

        /// <summary>
        /// Runs for each drawn cell. Cells with a null value keep their column appearance. For
        /// example, an empty period cell on row 3 takes the stripe colour instead of its session
        /// colour, while the same cell on row 2 keeps arrBackColor. The fixed class columns on odd
        /// rows are striped too.
        /// </summary>
        private void gvData_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (e.CellValue == null)
                return;

            // Lesson cells take the configured data colours. Other cells on odd rows get the
            // stripe colour over their session colour.
            if (e.CellValue.ToString() == "X")
            {
                e.Appearance.BackColor = bgColorData;
                e.Appearance.ForeColor = foreColorData;
            }
            else
                if (e.RowHandle % 2 == 1)
                    e.Appearance.BackColor = Color.FromArgb(238, 238, 252);
        }

        private static string[] arrSession = {"", "Sáng", "Chiều", "Tối" };

        #region IForm Members

        /// <summary>
        /// Passes the single Instance to FormManager with the dialog flag. Repeated Run calls reuse
        /// one form object, so its tables and checkbox states carry over between showings.
        /// </summary>
        public void Run(bool isShowDialog)
        {
            FormManager.Run(Instance, isShowDialog);
        }

        #endregion

        /// <summary>
        /// STT is renumbered in displayed order after each sort, so it follows the visible rows
        /// rather than the data table.
        /// </summary>
        private void gvData_EndSorting(object sender, EventArgs e)
        {
            for (int i = 0; i < gvData.RowCount; i++)
            {
                // The loop uses visible row handles, so "Order" is written to whichever data row
                // sits at each position.
                DataRow dr = gvData.GetDataRow(i);

                // Handles with no DataRow behind them are skipped and keep whatever Order they
                // already had.
                if (dr != null)
                    dr["Order"] = i + 1;
            }
        }

        private void btnExportExcel_Click(object sender, EventArgs e)
        {
            // Acts on whatever gvData currently holds. Before the first search, RepairGrid has not
            // run, so the view has no bands or columns from it.
            gvData.QuickExportToExcel();
        }
    }
}
