/*
 * Copies graduation exam marks from an older database into the current system's subject mark
 * records for one class. On load, the form reads an encrypted connection file into strOldConn, and
 * a worker thread fills the class selector. Each class change refreshes two lookups: new subjects
 * come from SIM_Class_Subject and old subjects from the old database. A search checks the
 * selections, rebuilds gvData and loads the current marks into dtbData, then loads the old marks
 * into dtbOldData. Saving matches the selected old rows to current rows by student code and writes
 * DL1..DL3 into Exam1..Exam3 inside a single transaction. Every query to the old database depends
 * on strOldConn, so a connection must be loaded, tested or saved first.
 */
using System.Windows.Forms;

namespace StudentManager.Learning
{
    #region Using
    using System;
    using System.Data;
    using System.Threading;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.Utils;
    using DevExpress.XtraGrid.Views.BandedGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Repository;
    using Libs;
    using Global;
    using Core.Security;
    #endregion

    /// <summary>
    /// Opened through the shared Instance. Every handler below reads and writes the same form-level
    /// tables and lookup values, so a search must finish before a save.
    /// </summary>
    public class frmSyncSubjectMark : FormBase, IForm
    {
        #region Constants

        public const string PERMISSION_EDIT = "SYS_SubjectMark_Sync";

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel2;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel2_Container;
        private Control.DgButton btnSearch;
        private Control.DgButton btnSave;
        private Control.DgButton btnClose;
        private TrainingPlan.FramePlan.UClass1 uClass;
        /// <summary>
        /// Its EditValue is the new system's ClassSubjectID. LoadData, SaveData and the action log
        /// all read it.
        /// </summary>
        private Control.ULookUpEdit lookupClassSubjectID;
        private Control.DgGridControl gcOldData;
        /// <summary>
        /// Its bands and columns are set at design time and bind by name to the columns that
        /// LoadOldData's query returns: Order, MaSinhVien, Hodem, Ten, DL1..DL3 and IsSelected.
        /// </summary>
        private Control.DgAdvBandedGridView gvOldData;
        private GroupBox groupBox1;
        private Control.UTextEdit txtDBName;
        private Control.UTextEdit txtServerName;
        private Control.UTextEdit txtPassword;
        private Control.UTextEdit txtLoginName;
        private Control.DgButton btnConnect;
        private Control.DgButton btnSaveConfig;
        /// <summary>
        /// Its EditValue is the old database's montn key, taken from the MHLop column that
        /// LoadSubjectSearch loads. LoadOldData uses it to filter DiemTN.
        /// </summary>
        private Control.ULookUpEdit lookupOldClassSubjectID;
        private DevExpress.XtraBars.Docking.DockPanel panelContainer1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel3;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel3_Container;
        private Control.DgGridControl gcData;
        /// <summary>
        /// Has no design-time columns. RepairGrid rebuilds all of its bands and columns before
        /// every load.
        /// </summary>
        private Control.DgAdvBandedGridView gvData;
        private GridBand gridBand1;
        private BandedGridColumn bandedGridColumn8;
        private BandedGridColumn bandedGridColumn2;
        private BandedGridColumn bandedGridColumn3;
        private BandedGridColumn bandedGridColumn4;
        private GridBand gridBand2;
        private BandedGridColumn bandedGridColumn5;
        private BandedGridColumn bandedGridColumn6;
        private BandedGridColumn bandedGridColumn7;
        private GridBand gridBand3;
        private BandedGridColumn bandedGridColumn1;
        private Control.DgButton btnModifyOldData;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.lookupOldClassSubjectID = new Control.ULookUpEdit();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnSaveConfig = new Control.DgButton();
            this.btnConnect = new Control.DgButton();
            this.txtDBName = new Control.UTextEdit();
            this.txtServerName = new Control.UTextEdit();
            this.txtPassword = new Control.UTextEdit();
            this.txtLoginName = new Control.UTextEdit();
            this.uClass = new TrainingPlan.FramePlan.UClass1();
            this.btnClose = new Control.DgButton();
            this.btnSearch = new Control.DgButton();
            this.btnSave = new Control.DgButton();
            this.lookupClassSubjectID = new Control.ULookUpEdit();
            this.panelContainer1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel2 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel2_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.gcOldData = new Control.DgGridControl();
            this.gvOldData = new Control.DgAdvBandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn8 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn3 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn4 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn5 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn6 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn7 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.dockPanel3 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel3_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.gcData = new Control.DgGridControl();
            this.gvData = new Control.DgAdvBandedGridView();
            this.btnModifyOldData = new Control.DgButton();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panelContainer1.SuspendLayout();
            this.dockPanel2.SuspendLayout();
            this.dockPanel2_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcOldData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOldData)).BeginInit();
            this.dockPanel3.SuspendLayout();
            this.dockPanel3_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).BeginInit();
            this.SuspendLayout();
            // 
            // dockManager1
            // 
            this.dockManager1.Form = this;
            this.dockManager1.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dockPanel1,
            this.panelContainer1});
            this.dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
            // 
            // dockPanel1
            // 
            this.dockPanel1.Controls.Add(this.dockPanel1_Container);
            this.dockPanel1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.dockPanel1.ID = new System.Guid("02219bdd-a6dc-4a42-8ac7-960bcb8240ce");
            this.dockPanel1.Location = new System.Drawing.Point(0, 0);
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.OriginalSize = new System.Drawing.Size(247, 200);
            this.dockPanel1.Size = new System.Drawing.Size(247, 538);
            this.dockPanel1.Text = "THÔNG TIN TÌM KIẾM";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.btnModifyOldData);
            this.dockPanel1_Container.Controls.Add(this.lookupOldClassSubjectID);
            this.dockPanel1_Container.Controls.Add(this.groupBox1);
            this.dockPanel1_Container.Controls.Add(this.uClass);
            this.dockPanel1_Container.Controls.Add(this.btnClose);
            this.dockPanel1_Container.Controls.Add(this.btnSearch);
            this.dockPanel1_Container.Controls.Add(this.btnSave);
            this.dockPanel1_Container.Controls.Add(this.lookupClassSubjectID);
            this.dockPanel1_Container.Location = new System.Drawing.Point(4, 23);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(239, 511);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // lookupOldClassSubjectID
            // 
            this.lookupOldClassSubjectID.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Top;
            this.lookupOldClassSubjectID.Caption = "Môn học cũ:";
            this.lookupOldClassSubjectID.DataSource = null;
            this.lookupOldClassSubjectID.EditorLeft = 90;
            this.lookupOldClassSubjectID.EditValue = null;
            this.lookupOldClassSubjectID.Location = new System.Drawing.Point(3, 204);
            this.lookupOldClassSubjectID.Name = "lookupOldClassSubjectID";
            this.lookupOldClassSubjectID.ReadOnly = false;
            this.lookupOldClassSubjectID.RowFilter = "";
            this.lookupOldClassSubjectID.Size = new System.Drawing.Size(232, 21);
            this.lookupOldClassSubjectID.TabIndex = 39;
            this.lookupOldClassSubjectID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnSaveConfig);
            this.groupBox1.Controls.Add(this.btnConnect);
            this.groupBox1.Controls.Add(this.txtDBName);
            this.groupBox1.Controls.Add(this.txtServerName);
            this.groupBox1.Controls.Add(this.txtPassword);
            this.groupBox1.Controls.Add(this.txtLoginName);
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.groupBox1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.groupBox1.Location = new System.Drawing.Point(2, 332);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(235, 157);
            this.groupBox1.TabIndex = 58;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Server cũ";
            // 
            // btnSaveConfig
            // 
            this.btnSaveConfig.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveConfig.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSaveConfig.Appearance.Options.UseFont = true;
            this.btnSaveConfig.Image = global::StudentManager.Properties.Resources.Save;
            this.btnSaveConfig.Location = new System.Drawing.Point(27, 122);
            this.btnSaveConfig.Name = "btnSaveConfig";
            this.btnSaveConfig.Size = new System.Drawing.Size(98, 22);
            this.btnSaveConfig.TabIndex = 9;
            this.btnSaveConfig.Text = "Lưu cấu hình";
            this.btnSaveConfig.Click += new System.EventHandler(this.btnSaveConfig_Click);
            // 
            // btnConnect
            // 
            this.btnConnect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnConnect.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConnect.Appearance.Options.UseFont = true;
            this.btnConnect.Image = global::StudentManager.Properties.Resources.Process3;
            this.btnConnect.Location = new System.Drawing.Point(131, 122);
            this.btnConnect.Name = "btnConnect";
            this.btnConnect.Size = new System.Drawing.Size(98, 22);
            this.btnConnect.TabIndex = 8;
            this.btnConnect.Text = "Kết nối thử";
            this.btnConnect.Click += new System.EventHandler(this.btnConnect_Click);
            // 
            // txtDBName
            // 
            this.txtDBName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDBName.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtDBName.Appearance.Options.UseForeColor = true;
            this.txtDBName.Caption = "Tên dữ liệu:";
            this.txtDBName.EditorLeft = 70;
            this.txtDBName.EditValue = null;
            this.txtDBName.EditValueDouble = null;
            this.txtDBName.EditValueInt32 = null;
            this.txtDBName.Location = new System.Drawing.Point(6, 95);
            this.txtDBName.MaxLength = 200;
            this.txtDBName.Name = "txtDBName";
            this.txtDBName.PasswordChar = '\0';
            this.txtDBName.ReadOnly = false;
            this.txtDBName.Size = new System.Drawing.Size(223, 21);
            this.txtDBName.TabIndex = 7;
            this.txtDBName.TextTrim = "";
            // 
            // txtServerName
            // 
            this.txtServerName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Top)));
            this.txtServerName.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtServerName.Appearance.Options.UseForeColor = true;
            this.txtServerName.Caption = "Máy chủ:";
            this.txtServerName.EditorLeft = 70;
            this.txtServerName.EditValue = null;
            this.txtServerName.EditValueDouble = null;
            this.txtServerName.EditValueInt32 = null;
            this.txtServerName.Location = new System.Drawing.Point(6, 19);
            this.txtServerName.MaxLength = 200;
            this.txtServerName.Name = "txtServerName";
            this.txtServerName.PasswordChar = '\0';
            this.txtServerName.ReadOnly = false;
            this.txtServerName.Size = new System.Drawing.Size(223, 21);
            this.txtServerName.TabIndex = 4;
            this.txtServerName.TextTrim = "";
            // 
            // txtPassword
            // 
            this.txtPassword.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPassword.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtPassword.Appearance.Options.UseForeColor = true;
            this.txtPassword.Caption = "Mật khẩu:";
            this.txtPassword.EditorLeft = 70;
            this.txtPassword.EditValue = null;
            this.txtPassword.EditValueDouble = null;
            this.txtPassword.EditValueInt32 = null;
            this.txtPassword.Location = new System.Drawing.Point(6, 69);
            this.txtPassword.MaxLength = 200;
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.ReadOnly = false;
            this.txtPassword.Size = new System.Drawing.Size(223, 21);
            this.txtPassword.TabIndex = 6;
            this.txtPassword.TextTrim = "";
            // 
            // txtLoginName
            // 
            this.txtLoginName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtLoginName.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtLoginName.Appearance.Options.UseForeColor = true;
            this.txtLoginName.Caption = "Tài khoản:";
            this.txtLoginName.EditorLeft = 70;
            this.txtLoginName.EditValue = null;
            this.txtLoginName.EditValueDouble = null;
            this.txtLoginName.EditValueInt32 = null;
            this.txtLoginName.Location = new System.Drawing.Point(6, 44);
            this.txtLoginName.MaxLength = 200;
            this.txtLoginName.Name = "txtLoginName";
            this.txtLoginName.PasswordChar = '\0';
            this.txtLoginName.ReadOnly = false;
            this.txtLoginName.Size = new System.Drawing.Size(223, 21);
            this.txtLoginName.TabIndex = 5;
            this.txtLoginName.TextTrim = "";
            // 
            // uClass
            // 
            this.uClass.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uClass.BranchEditValue = null;
            this.uClass.ClassFilter = "";
            this.uClass.ClassIDEditValue = null;
            this.uClass.CourseIDEditValue = null;
            this.uClass.EditorLeft = 90;
            this.uClass.IsRegulation43 = false;
            this.uClass.Location = new System.Drawing.Point(4, 3);
            this.uClass.Name = "uClass";
            this.uClass.ReadOnly = false;
            this.uClass.ScienceFilter = "";
            this.uClass.ScienceIDEditValue = null;
            this.uClass.Semester = null;
            this.uClass.Size = new System.Drawing.Size(232, 195);
            this.uClass.SpecialBranchIDEditValue = null;
            this.uClass.SpecialBranchSubjectIDEditValue = null;
            this.uClass.TabIndex = 56;
            this.uClass.TrainingLevelIDEditValue = null;
            this.uClass.TrainingTypeEditValue = null;
            this.uClass.YearID = null;
            this.uClass.EditValueChanged += new TrainingPlan.FramePlan.UClass1.EditValueChangedDelegate(this.uClass_EditValueChanged);
            this.uClass.SpecialBranchSubjectChanged += new TrainingPlan.FramePlan.UClass1.SpecialBranchSubjectChangedDelegate(this.uClass_SpecialBranchSubjectChanged);
            this.uClass.Regulation43CheckChanged += new TrainingPlan.FramePlan.UClass1.Regulation43CheckChangedDelegate(this.chkIsRegulation43_CheckedChanged);
            // 
            // btnClose
            // 
            this.btnClose.Image = global::StudentManager.Properties.Resources.Cancel;
            this.btnClose.Location = new System.Drawing.Point(165, 264);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(70, 23);
            this.btnClose.TabIndex = 27;
            this.btnClose.Text = "Đóng";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Image = global::StudentManager.Properties.Resources.Search;
            this.btnSearch.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnSearch.Location = new System.Drawing.Point(4, 264);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 23;
            this.btnSearch.Text = "Tải điểm";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnSave
            // 
            this.btnSave.Enabled = false;
            this.btnSave.Image = global::StudentManager.Properties.Resources.insert;
            this.btnSave.Location = new System.Drawing.Point(85, 264);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(74, 23);
            this.btnSave.TabIndex = 17;
            this.btnSave.Text = "Chuyển";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // lookupClassSubjectID
            // 
            this.lookupClassSubjectID.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Top;
            this.lookupClassSubjectID.Caption = "Môn học mới:";
            this.lookupClassSubjectID.DataSource = null;
            this.lookupClassSubjectID.EditorLeft = 90;
            this.lookupClassSubjectID.EditValue = null;
            this.lookupClassSubjectID.Location = new System.Drawing.Point(3, 231);
            this.lookupClassSubjectID.Name = "lookupClassSubjectID";
            this.lookupClassSubjectID.ReadOnly = false;
            this.lookupClassSubjectID.RowFilter = "";
            this.lookupClassSubjectID.Size = new System.Drawing.Size(232, 21);
            this.lookupClassSubjectID.TabIndex = 38;
            this.lookupClassSubjectID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // panelContainer1
            // 
            this.panelContainer1.Controls.Add(this.dockPanel2);
            this.panelContainer1.Controls.Add(this.dockPanel3);
            this.panelContainer1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.panelContainer1.ID = new System.Guid("01f48ec3-91d2-4c25-b00a-016ef1660495");
            this.panelContainer1.Location = new System.Drawing.Point(247, 0);
            this.panelContainer1.Name = "panelContainer1";
            this.panelContainer1.OriginalSize = new System.Drawing.Size(682, 200);
            this.panelContainer1.Size = new System.Drawing.Size(682, 538);
            this.panelContainer1.Text = "panelContainer1";
            // 
            // dockPanel2
            // 
            this.dockPanel2.Controls.Add(this.dockPanel2_Container);
            this.dockPanel2.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.dockPanel2.ID = new System.Guid("5702986f-33f0-4dca-8fbc-e2d48a1e6fbd");
            this.dockPanel2.Location = new System.Drawing.Point(0, 0);
            this.dockPanel2.Name = "dockPanel2";
            this.dockPanel2.Options.ShowAutoHideButton = false;
            this.dockPanel2.Options.ShowCloseButton = false;
            this.dockPanel2.OriginalSize = new System.Drawing.Size(200, 200);
            this.dockPanel2.Size = new System.Drawing.Size(682, 264);
            this.dockPanel2.Text = "Điểm cũ";
            // 
            // dockPanel2_Container
            // 
            this.dockPanel2_Container.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dockPanel2_Container.Controls.Add(this.gcOldData);
            this.dockPanel2_Container.Location = new System.Drawing.Point(4, 23);
            this.dockPanel2_Container.Name = "dockPanel2_Container";
            this.dockPanel2_Container.Size = new System.Drawing.Size(674, 237);
            this.dockPanel2_Container.TabIndex = 0;
            // 
            // gcOldData
            // 
            this.gcOldData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcOldData.Location = new System.Drawing.Point(-5, 0);
            this.gcOldData.MainView = this.gvOldData;
            this.gcOldData.Name = "gcOldData";
            this.gcOldData.Size = new System.Drawing.Size(680, 241);
            this.gcOldData.TabIndex = 23;
            this.gcOldData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvOldData});
            // 
            // gvOldData
            // 
            this.gvOldData.Appearance.FocusedCell.BackColor = System.Drawing.Color.Transparent;
            this.gvOldData.Appearance.FocusedCell.BackColor2 = System.Drawing.Color.Transparent;
            this.gvOldData.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gvOldData.Appearance.RowSeparator.BackColor = System.Drawing.SystemColors.ControlDark;
            this.gvOldData.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gvOldData.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1,
            this.gridBand2,
            this.gridBand3});
            this.gvOldData.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.bandedGridColumn2,
            this.bandedGridColumn3,
            this.bandedGridColumn4,
            this.bandedGridColumn5,
            this.bandedGridColumn6,
            this.bandedGridColumn7,
            this.bandedGridColumn8,
            this.bandedGridColumn1});
            this.gvOldData.CustomizationFormBounds = new System.Drawing.Rectangle(1048, 450, 223, 215);
            this.gvOldData.GridControl = this.gcOldData;
            this.gvOldData.IsSelecting = false;
            this.gvOldData.Name = "gvOldData";
            this.gvOldData.OptionsCustomization.AllowBandMoving = false;
            this.gvOldData.OptionsCustomization.AllowColumnMoving = false;
            this.gvOldData.OptionsCustomization.AllowGroup = false;
            this.gvOldData.OptionsCustomization.AllowQuickHideColumns = false;
            this.gvOldData.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gvOldData.OptionsSelection.InvertSelection = true;
            this.gvOldData.OptionsSelection.MultiSelect = true;
            this.gvOldData.OptionsView.ShowGroupPanel = false;
            this.gvOldData.ResetGridColumn = true;
            this.gvOldData.RowFilter = "";
            this.gvOldData.RowSeparatorHeight = 1;
            // 
            // gridBand1
            // 
            this.gridBand1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand1.Caption = "Sinh Viên";
            this.gridBand1.Columns.Add(this.bandedGridColumn8);
            this.gridBand1.Columns.Add(this.bandedGridColumn2);
            this.gridBand1.Columns.Add(this.bandedGridColumn3);
            this.gridBand1.Columns.Add(this.bandedGridColumn4);
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.Width = 320;
            // 
            // bandedGridColumn8
            // 
            this.bandedGridColumn8.Caption = "STT";
            this.bandedGridColumn8.FieldName = "Order";
            this.bandedGridColumn8.Name = "bandedGridColumn8";
            this.bandedGridColumn8.Visible = true;
            this.bandedGridColumn8.Width = 32;
            // 
            // bandedGridColumn2
            // 
            this.bandedGridColumn2.Caption = "Mã SV";
            this.bandedGridColumn2.FieldName = "MaSinhVien";
            this.bandedGridColumn2.Name = "bandedGridColumn2";
            this.bandedGridColumn2.Visible = true;
            this.bandedGridColumn2.Width = 71;
            // 
            // bandedGridColumn3
            // 
            this.bandedGridColumn3.Caption = "Họ đệm";
            this.bandedGridColumn3.FieldName = "Hodem";
            this.bandedGridColumn3.Name = "bandedGridColumn3";
            this.bandedGridColumn3.Visible = true;
            this.bandedGridColumn3.Width = 164;
            // 
            // bandedGridColumn4
            // 
            this.bandedGridColumn4.Caption = "Tên";
            this.bandedGridColumn4.FieldName = "Ten";
            this.bandedGridColumn4.Name = "bandedGridColumn4";
            this.bandedGridColumn4.Visible = true;
            this.bandedGridColumn4.Width = 53;
            // 
            // gridBand2
            // 
            this.gridBand2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand2.Caption = "Điểm";
            this.gridBand2.Columns.Add(this.bandedGridColumn5);
            this.gridBand2.Columns.Add(this.bandedGridColumn6);
            this.gridBand2.Columns.Add(this.bandedGridColumn7);
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.Width = 257;
            // 
            // bandedGridColumn5
            // 
            this.bandedGridColumn5.Caption = "Điểm lần 1";
            this.bandedGridColumn5.FieldName = "DL1";
            this.bandedGridColumn5.Name = "bandedGridColumn5";
            this.bandedGridColumn5.Visible = true;
            this.bandedGridColumn5.Width = 85;
            // 
            // bandedGridColumn6
            // 
            this.bandedGridColumn6.Caption = "Điểm lần 2";
            this.bandedGridColumn6.FieldName = "DL2";
            this.bandedGridColumn6.Name = "bandedGridColumn6";
            this.bandedGridColumn6.Visible = true;
            this.bandedGridColumn6.Width = 85;
            // 
            // bandedGridColumn7
            // 
            this.bandedGridColumn7.Caption = "Điểm lần 3";
            this.bandedGridColumn7.FieldName = "DL3";
            this.bandedGridColumn7.Name = "bandedGridColumn7";
            this.bandedGridColumn7.Visible = true;
            this.bandedGridColumn7.Width = 87;
            // 
            // gridBand3
            // 
            this.gridBand3.Caption = "Chọn";
            this.gridBand3.Columns.Add(this.bandedGridColumn1);
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.Width = 51;
            // 
            // bandedGridColumn1
            // 
            this.bandedGridColumn1.Caption = "Chọn";
            this.bandedGridColumn1.FieldName = "IsSelected";
            this.bandedGridColumn1.Name = "bandedGridColumn1";
            this.bandedGridColumn1.Visible = true;
            this.bandedGridColumn1.Width = 51;
            // 
            // dockPanel3
            // 
            this.dockPanel3.Controls.Add(this.dockPanel3_Container);
            this.dockPanel3.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.dockPanel3.ID = new System.Guid("f72da74f-4ce5-4584-97e5-4dd051c69dbd");
            this.dockPanel3.Location = new System.Drawing.Point(0, 264);
            this.dockPanel3.Name = "dockPanel3";
            this.dockPanel3.OriginalSize = new System.Drawing.Size(682, 274);
            this.dockPanel3.Size = new System.Drawing.Size(682, 274);
            this.dockPanel3.Text = "Điểm mới";
            // 
            // dockPanel3_Container
            // 
            this.dockPanel3_Container.Controls.Add(this.gcData);
            this.dockPanel3_Container.Location = new System.Drawing.Point(4, 23);
            this.dockPanel3_Container.Name = "dockPanel3_Container";
            this.dockPanel3_Container.Size = new System.Drawing.Size(674, 247);
            this.dockPanel3_Container.TabIndex = 0;
            // 
            // gcData
            // 
            this.gcData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcData.Location = new System.Drawing.Point(-2, 0);
            this.gcData.MainView = this.gvData;
            this.gcData.Name = "gcData";
            this.gcData.Size = new System.Drawing.Size(677, 248);
            this.gcData.TabIndex = 24;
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
            this.gvData.IsSelecting = false;
            this.gvData.Name = "gvData";
            this.gvData.OptionsCustomization.AllowBandMoving = false;
            this.gvData.OptionsCustomization.AllowColumnMoving = false;
            this.gvData.OptionsCustomization.AllowGroup = false;
            this.gvData.OptionsCustomization.AllowQuickHideColumns = false;
            this.gvData.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gvData.OptionsSelection.InvertSelection = true;
            this.gvData.OptionsSelection.MultiSelect = true;
            this.gvData.OptionsView.ShowGroupPanel = false;
            this.gvData.ResetGridColumn = true;
            this.gvData.RowFilter = "";
            this.gvData.RowSeparatorHeight = 1;
            // 
            // btnModifyOldData
            // 
            this.btnModifyOldData.Image = global::StudentManager.Properties.Resources.sao;
            this.btnModifyOldData.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnModifyOldData.Location = new System.Drawing.Point(4, 303);
            this.btnModifyOldData.Name = "btnModifyOldData";
            this.btnModifyOldData.Size = new System.Drawing.Size(227, 23);
            this.btnModifyOldData.TabIndex = 24;
            this.btnModifyOldData.Text = "Hiệu chỉnh mã lớp trên dữ liệu cũ";
            this.btnModifyOldData.Click += new System.EventHandler(this.btnModifyOldData_Click);
            // 
            // frmSyncSubjectMark
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(929, 538);
            this.Controls.Add(this.panelContainer1);
            this.Controls.Add(this.dockPanel1);
            this.Name = "frmSyncSubjectMark";
            this.ShowIcon = false;
            this.Text = "Chuyển điểm TN từ hệ thống cũ";
            this.Load += new System.EventHandler(this.frmSyncSubjectMark_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.panelContainer1.ResumeLayout(false);
            this.dockPanel2.ResumeLayout(false);
            this.dockPanel2_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcOldData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOldData)).EndInit();
            this.dockPanel3.ResumeLayout(false);
            this.dockPanel3_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #region Ctor

        public frmSyncSubjectMark()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        #endregion

        #region Instance

        /// <summary>
        /// Created lazily on the first read of Instance and then reused. Run always passes this
        /// same object to FormManager.
        /// </summary>
        private static frmSyncSubjectMark _instance = null;
        public static frmSyncSubjectMark Instance
        {
            get
            {
                if (_instance == null) _instance = new frmSyncSubjectMark();
                return frmSyncSubjectMark._instance;
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Filled in the order server, login, password, database. For example, ("srv", "u", "p",
        /// "db") yields Data Source=srv;Initial Catalog=db;…;User ID=u;Password=p;.
        /// </summary>
        private string strTemplageConnection = "Data Source={0};Initial Catalog={3};Persist Security Info=True;User ID={1};Password={2};";

        /// <summary>
        /// Holds one encrypted line of server;login;password;database. btnSaveConfig_Click writes
        /// it and frmSyncSubjectMark_Load reads it back.
        /// </summary>
        private string strFileConfig = "config-old-data.txt";

        /// <summary>
        /// Replaced in LoadData by the chosen new class subject. SaveData takes SubjectID from it.
        /// LoadSubjectSearch calls SearchSubject_Graduation on whichever instance the field
        /// currently holds.
        /// </summary>
        private SimsObject.SIM_Class_Subject objClassSubject = new SimsObject.SIM_Class_Subject();

        /// <summary>
        /// Nothing in this class reassigns it. ModifyGrid therefore always takes the graduation
        /// branch, and SearchForEdit always receives true.
        /// </summary>
        private bool bolIsGraduationSubject = true;

        /// <summary>
        /// Empty until load, a successful connection test or a config save sets it. Until then,
        /// old-database calls fail inside their catch blocks and only show an error.
        /// </summary>
        private string strOldConn = "";

        /// <summary>
        /// Current-system marks returned by SearchForEdit. gcData binds to it, and SaveData writes
        /// the copied exam marks into its rows.
        /// </summary>
        private DataTable dtbData = null;

        /// <summary>
        /// Lookup source for lookupClassSubjectID. LoadSubjectSearch puts a blank row at index 0 to
        /// act as the "--Chọn--" choice.
        /// </summary>
        private DataTable dtbClassSubject = null;

        /// <summary>
        /// Old marks loaded by LoadOldData. Its IsSelected flags decide which rows SaveData copies.
        /// </summary>
        private DataTable dtbOldData = null;

        #endregion

        #region Method

        #region Control

        private void CheckPermission()
        {
        }

        /// <summary>
        /// Started on a worker thread from frmSyncSubjectMark_Load. When called off the UI thread,
        /// it re-invokes itself through Invoke, so the else branch always runs on the UI thread.
        /// </summary>
        public void LoadReferenceData()
        {
            if (this.InvokeRequired)
                this.Invoke(new MethodInvoker(LoadReferenceData));
            else
            {
                // The filter must be set before InitData so that the class list loads with only
                // ClassType 0 rows.
                this.uClass.ClassFilter = "ClassType = 0";
                this.uClass.InitData();
            }
        }

        /// <summary>
        /// Checks run in a fixed order: class selector, old subject, new subject. The first failure
        /// focuses the offending control and shows a warning, so only one message ever appears.
        /// </summary>
        private bool IsValidData()
        {
            if (!uClass.IsValidData()) return false;
            if (this.lookupOldClassSubjectID.EditValue == null)
            {
                this.lookupOldClassSubjectID.Focus();
                MessageManager.Warning("Bạn phải chọn môn học cũ!");
                return false;
            }
            if (this.lookupClassSubjectID.EditValue == null)
            {
                this.lookupClassSubjectID.Focus();
                MessageManager.Warning("Bạn phải chọn môn học mới!");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Opens its own connection with strOldConn and reads every DiemTN row for the chosen old
        /// subject, joined to SinhVien. The query sets Order to 0 and IsSelected to true, so every
        /// old row starts selected. Any failure is caught and reported. In that case dtbOldData
        /// keeps whatever it held before the call.
        /// </summary>
        public void LoadOldData()
        {
            try
            {
                JalvoZo.IData Conn = JalvoZo.Data.CreateData(strOldConn);
                Conn.Connect();
                // Convert.ToInt64 requires a numeric montn value. A value that cannot convert
                // throws inside the try block and ends in the error message.
                string sql = "select 0 as \"Order\", convert(bit,1) IsSelected, DiemTN.SinhVien,SinhVien.Ma as MaSinhVien,SinhVien.Hodem, SinhVien.Ten, DL1, DL2, DL3 FROM DiemTN, SinhVien  Where DiemTN.SinhVien = SinhVien.SinhVien  and  DiemTN.montn = " + Convert.ToInt64(this.lookupOldClassSubjectID.EditValue);
                dtbOldData = Conn.ExecQueryToDataTable(sql);
                // The code and name columns are converted from VNI text to Unicode. SaveData
                // compares MaSinhVien with the current system's StudentCode, so without this
                // conversion codes with accented characters would not match.
                foreach (DataRow dr in dtbOldData.Rows)
                {
                    dr["MaSinhVien"] = MyConvert.ConvertVNIToUnicode(dr["MaSinhVien"]);
                    dr["Hodem"] = MyConvert.ConvertVNIToUnicode(dr["Hodem"]);
                    dr["Ten"] = MyConvert.ConvertVNIToUnicode(dr["Ten"]);
                }
                this.gcOldData.DataSource = dtbOldData;
                this.gvOldData.SetOrder("Order");
                Conn.Disconnect();
            }
            catch
            {
                ErrorManager.Error("Không thể tải điểm môn học cũ");
            }
        }

        /// <summary>
        /// RepairGrid runs first, so the bands and columns that ModifyGrid looks up by name exist
        /// before binding. The class subject is fetched next because its SubjectID, IsOldData and
        /// IsLocked values drive the query, the layout and the Save button.
        /// </summary>
        public void LoadData()
        {
            this.RepairGrid();
            this.objClassSubject = new SimsObject.SIM_Class_Subject();
            this.objClassSubject.ClassSubjectID = this.lookupClassSubjectID.EditValueInt64;
            // On failure the method returns with the grid rebuilt but dtbData still bound to the
            // previous result.
            if (!this.objClassSubject.Get())
            {
                ErrorManager.Error("Việc lấy thông tin môn học bị lỗi!");
                return;
            }
            // Arguments are name/value pairs. Under regulation 43 the class is passed as null, so
            // rows are found by class subject and subject only.
            this.dtbData = new SimsObject.SIM_SubjectMark().SearchForEdit("@ClassID", (this.uClass.IsRegulation43 ? null : this.uClass.ClassIDEditValue),
                "@ClassSubjectID", this.lookupClassSubjectID.EditValue,
                "@IsGraduationSubject", this.bolIsGraduationSubject, "@SubjectID", this.objClassSubject.SubjectID);
            if (dtbData != null)
            {
                this.gcData.DataSource = dtbData;
                this.gvData.SetOrder("Order");
                this.ModifyGrid();
                this.gvData.BestFitColumns();
                // btnSearch_Click recomputes this flag right after LoadOldData, so this value only
                // lasts while other callers are running.
                this.btnSave.Enabled = true;
            }
            else
            {
                ErrorManager.Error("Việc lấy thông tin sổ điểm bị lỗi!");
                return;
            }
        }

        /// <summary>
        /// Expects dtbOldData and dtbData to be loaded, which btnSearch_Click guarantees before it
        /// enables Save. Every add and update shares objIDB's IDB, so they all belong to one
        /// transaction. Any failed parse, add or update rolls back the whole batch and returns
        /// false. Either every selected match is stored or none is.
        /// </summary>
        private bool SaveData()
        {
            SimsObject.SIM_SubjectMark objIDB = new SimsObject.SIM_SubjectMark();
            objIDB.BeginTransaction();
            for (int i = 0; i < dtbOldData.Rows.Count; i++)
            {
                DataRow drOld = dtbOldData.Rows[i];
                // Rows the user has unticked in the old grid are skipped entirely.
                if (Convert.ToBoolean(drOld["IsSelected"]))
                {
                    // Matches by student code. Old rows with no current row are skipped without a
                    // message. If several rows match, only the first is written.
                    DataRow[] drs = dtbData.Select("StudentCode = '" + drOld["MaSinhVien"].ToString() + "'");
                    if (drs.Length > 0)
                    {
                        // DL1..DL3 map to Exam1..Exam3 in order. For example, an old row A1 with
                        // DL1 = 6 and DL2 = 8 sets Exam1 = 6 and Exam2 = 8 on the dtbData row
                        // whose StudentCode is A1. This also changes the data shown in gcData.
                        drs[0]["Exam1"] = drOld["DL1"];
                        drs[0]["Exam2"] = drOld["DL2"];
                        drs[0]["Exam3"] = drOld["DL3"];
                        SimsObject.SIM_SubjectMark obj = new SimsObject.SIM_SubjectMark();
                        obj.IDB = objIDB.IDB;
                        if (obj.Parse(drs[0]))
                        {
                            // Every record saved here is marked as having no exam registration.
                            obj.HaveExamRegister = false;
                            // Without a SubjectMarkID the student has no mark record yet. A new
                            // one is created for this class subject as the first learning attempt,
                            // with OrderLearning = 1.
                            if (!obj.SubjectMarkID.HasValue)
                            {
                                obj.CreatedUser = UserSession.Username;
                                obj.ClassSubjectID = this.lookupClassSubjectID.EditValueInt64;
                                obj.SubjectID = objClassSubject.SubjectID;
                                obj.OrderLearning = 1;
                                if (!obj.Add())
                                {
                                    ErrorManager.Error("Việc thêm sổ điểm bị lỗi!");
                                    objIDB.RollBackTransaction();
                                    return false;
                                }
                            }
                            else
                            {
                                obj.UpdatedUser = UserSession.Username;
                                if (!obj.Update())
                                {
                                    ErrorManager.Error("Việc cập nhật sổ điểm bị lỗi!");
                                    objIDB.RollBackTransaction();
                                    return false;
                                }
                            }
                        }
                        else
                        {
                            ErrorManager.Error("Việc chuyển dữ liệu từ lưới để lưu bị lỗi!");
                            objIDB.RollBackTransaction();
                            return false;
                        }
                    }
                }
            }
            // Committed only after every row succeeds. The action log is written after the commit,
            // so a rolled-back batch leaves no log entry.
            objIDB.CommitTransaction();
            string strContent = "Môn học: " + this.lookupClassSubjectID.Text +
                "\r\nLớp học: " + this.uClass.ClassName + "\r\n";
            new SystemObject.SYS_ActionLog().WriteActionLog("Cập nhật sổ điểm từ điểm cũ", strContent,
                SystemObject.ActionLogType.EDIT, 1, UserSession.Username);
            return true;
        }

        /// <summary>
        /// Runs whenever the class selector changes. In regulation 43 mode, it lists class sections
        /// for the chosen special branch subject. Otherwise it lists the class's graduation
        /// subjects and also loads that class's old subjects from the old database. Old subjects
        /// are matched where LopHoc.Ma equals the current class code. The old-subject lookup is not
        /// refreshed in regulation 43 mode.
        /// </summary>
        private void LoadSubjectSearch()
        {
            if (this.uClass.IsRegulation43)
            {
                this.lookupClassSubjectID.Caption = "Lớp học phần:";
                if (this.uClass.SpecialBranchSubjectIDEditValue != null)
                {
                    // This local variable hides the field of the same name, so the field is left
                    // unchanged here.
                    SimsObject.SIM_Class_Subject objClassSubject = new SimsObject.SIM_Class_Subject();
                    this.dtbClassSubject = objClassSubject.SearchList43("@SpecialBranchSubjectID",
                        this.uClass.SpecialBranchSubjectIDEditValue);
                    // An empty row at index 0 gives the lookup a "--Chọn--" entry with no
                    // ClassSubjectID.
                    DataRow drNew = this.dtbClassSubject.NewRow();
                    this.dtbClassSubject.Rows.InsertAt(drNew, 0);
                    this.lookupClassSubjectID.InitData(this.dtbClassSubject, "--Chọn--", "ClassSubjectID",
                        "ClassName", "ClassName", "Tên nhóm", "ClassShortName", "Tên viết tắt",
                        "GroupSmallClass", "Thứ tự nhóm", "UnitText", "ĐVHT", "TheoryQuantity", "LT", "PracticeQuantity", "TH");
                }
                else
                    this.lookupClassSubjectID.DataSource = null;
            }
            else
            {
                this.lookupClassSubjectID.Caption = "Môn học:";
                if (this.uClass.ClassIDEditValue == null)
                {
                    // Clearing the shared table empties the lookup's list without rebinding it.
                    if (this.dtbClassSubject != null) this.dtbClassSubject.Clear();
                }
                else
                {
                    this.dtbClassSubject = this.objClassSubject.SearchSubject_Graduation("@ClassID", this.uClass.ClassIDEditValue);
                    DataRow drNew = this.dtbClassSubject.NewRow();
                    this.dtbClassSubject.Rows.InsertAt(drNew, 0);
                    this.lookupClassSubjectID.InitData(this.dtbClassSubject, "--Chọn--", "ClassSubjectID",
                       "SubjectName", "SubjectID", "Mã môn", "SubjectName", "Tên môn");
                    try
                    {
                        JalvoZo.IData Conn = JalvoZo.Data.CreateData(strOldConn);
                        Conn.Connect();
                        // Apostrophes in the class code are doubled before being placed inside the
                        // N'…' literal. For example, A'1 becomes A''1.
                        string sql = "Select montn as MHLop , MonHoc.MonHoc, MonHoc.Ten,LopHoc.Ma From MonTN, MonHoc,LopHoc Where MonTN.MonHoc = MonHoc.MonHoc and MonTN.LopHoc = LopHoc.LopHoc  and LopHoc.Ma = N'" + this.uClass.ClassIDEditValue.Replace("'", "''") + "'";
                        DataTable dt = Conn.ExecQueryToDataTable(sql);
                        // Only Ten is converted from VNI, because that column is the only text the
                        // lookup shows.
                        foreach (DataRow dr in dt.Rows)
                            dr["Ten"] = MyConvert.ConvertVNIToUnicode(dr["Ten"]);
                        this.lookupOldClassSubjectID.InitData(dt, "--Chọn--", "MHLop",
                           "Ten", "MonHoc", "Mã môn", "Ten", "Tên môn");
                        Conn.Disconnect();
                    }
                    catch
                    {
                        ErrorManager.Error("Không thể tải môn học cũ");
                    }
                }
            }
        }

        /// <summary>
        /// Discards and rebuilds the whole gvData layout so that each load starts from the full set
        /// of bands. ModifyGrid* then hides or renames bands by the Name values set here. Field
        /// names must match the columns of the table SearchForEdit returns, and SaveData relies on
        /// the Exam1..Exam3 fields.
        /// </summary>
        private void RepairGrid()
        {
            this.gvData.Bands.Clear();
            this.gvData.Columns.Clear();
            GridBand gbStudent = new GridBand();
            gbStudent.Caption = "SINH VIÊN";
            gbStudent.AppearanceHeader.Options.UseFont = true;
            gbStudent.AppearanceHeader.Options.UseTextOptions = true;
            gbStudent.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gbStudent.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            gbStudent.Name = "gbStudent";
            // Fixing the student band on the left keeps student identity visible while the mark
            // bands scroll.
            gbStudent.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            BandedGridColumn gcolOrder = new BandedGridColumn();
            gcolOrder.Caption = "STT";
            gcolOrder.FieldName = "Order";
            gcolOrder.Name = "gcolOrder";
            gcolOrder.Visible = true;
            gcolOrder.AppearanceHeader.Options.UseFont = true;
            gcolOrder.AppearanceHeader.Options.UseTextOptions = true;
            gcolOrder.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gcolOrder.AppearanceCell.Options.UseTextOptions = true;
            gcolOrder.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            BandedGridColumn gcolStudentCode = new BandedGridColumn();
            gcolStudentCode.Caption = "Mã SV";
            gcolStudentCode.FieldName = "StudentCode";
            gcolStudentCode.Name = "gcolStudentCode";
            gcolStudentCode.Visible = true;
            gcolStudentCode.AppearanceHeader.Options.UseTextOptions = true;
            gcolStudentCode.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            BandedGridColumn gcolStudentFirstName = new BandedGridColumn();
            gcolStudentFirstName.Caption = "Họ đệm";
            gcolStudentFirstName.FieldName = "StudentFirstName";
            gcolStudentFirstName.Name = "gcolStudentFirstName";
            gcolStudentFirstName.Visible = true;
            gcolStudentFirstName.AppearanceHeader.Options.UseTextOptions = true;
            gcolStudentFirstName.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            BandedGridColumn gcolStudentLastName = new BandedGridColumn();
            gcolStudentLastName.Caption = "Tên";
            gcolStudentLastName.FieldName = "StudentLastName";
            gcolStudentLastName.Name = "gcolStudentLastName";
            gcolStudentLastName.Visible = true;
            gcolStudentLastName.AppearanceHeader.Options.UseTextOptions = true;
            gcolStudentLastName.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            BandedGridColumn gcolBirthday = new BandedGridColumn();
            gcolBirthday.Caption = "Ngày sinh";
            gcolBirthday.FieldName = "BirthDateText";
            gcolBirthday.Name = "gcolBirthday";
            gcolBirthday.Visible = true;
            gcolBirthday.AppearanceHeader.Options.UseTextOptions = true;
            gcolBirthday.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gcolBirthday.AppearanceCell.Options.UseTextOptions = true;
            gcolBirthday.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
            this.gvData.Bands.Add(gbStudent);
            gvData.Columns.AddRange(new BandedGridColumn[] { gcolOrder, gcolStudentCode, gcolStudentFirstName, gcolStudentLastName, gcolBirthday });
            gbStudent.Columns.Add(gcolOrder);
            gbStudent.Columns.Add(gcolStudentCode);
            gbStudent.Columns.Add(gcolStudentFirstName);
            gbStudent.Columns.Add(gcolStudentLastName);
            gbStudent.Columns.Add(gcolBirthday);
            // Regulation 25 gets no gbMark1 or gbMark2. Later lookups of those bands must
            // therefore allow them to be missing.
            if (this.uClass.RegulationID != 25)
            {
                // i = 1 and i = 2 produce the two mark bands, gbMark1 and gbMark2.
                for (int i = 1; i < 3; i++)
                {
                    GridBand gbMark = new GridBand();
                    if (i == 1) gbMark.Caption = "KIỂM TRA THƯỜNG XUYÊN (HS1)";
                    else gbMark.Caption = "KIỂM TRA ĐỊNH KÌ (HS2)";
                    gbMark.AppearanceHeader.Options.UseFont = true;
                    gbMark.AppearanceHeader.Options.UseTextOptions = true;
                    gbMark.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                    gbMark.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
                    gbMark.Name = "gbMark" + i.ToString();
                    this.gvData.Bands.Add(gbMark);
                    // Columns are added from j = 7 down to 1. Field names join i and j, so i = 2,
                    // j = 3 gives field Mark23 with caption HS 23. Each band ends up with seven
                    // 40-pixel columns.
                    for (int j = 7; j > 0; j--)
                    {
                        BandedGridColumn gcolMark = new BandedGridColumn();
                        string text = i.ToString() + Convert.ToString(j);
                        gcolMark.Caption = "HS " + text;
                        gcolMark.FieldName = "Mark" + text;
                        gcolMark.Name = "gcolMark" + text;
                        gcolMark.OptionsColumn.AllowMove = false;
                        gcolMark.OptionsColumn.AllowSize = false;
                        gcolMark.Width = 40;
                        gcolMark.OptionsColumn.FixedWidth = true;
                        gcolMark.Visible = true;
                        gcolMark.AppearanceHeader.Options.UseFont = true;
                        gcolMark.AppearanceHeader.Options.UseTextOptions = true;
                        gcolMark.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                        gcolMark.AppearanceCell.Options.UseTextOptions = true;
                        gcolMark.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                        // The "#0.#" format shows at most one decimal place and drops a trailing
                        // zero. For example, 7.0 shows as 7 and 6.5 shows as 6.5.
                        gcolMark.DisplayFormat.FormatString = "#0.#";
                        gcolMark.DisplayFormat.FormatType = FormatType.Numeric;
                        gbMark.Columns.Add(gcolMark);
                        this.gvData.Columns.Add(gcolMark);
                    }
                }

            }
            GridBand gbTestAverage = new GridBand();
            gbTestAverage.Caption = "TBKT";
            gbTestAverage.AppearanceHeader.Options.UseFont = true;
            gbTestAverage.AppearanceHeader.Options.UseTextOptions = true;
            gbTestAverage.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gbTestAverage.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            gbTestAverage.Name = "gbTestAverage";
            BandedGridColumn gcolTestAverage = new BandedGridColumn();
            gcolTestAverage.Caption = "TBKT";
            gcolTestAverage.FieldName = "TestAverage";
            gcolTestAverage.Name = "gcolTestAverage";
            gcolTestAverage.OptionsColumn.AllowMove = false;
            gcolTestAverage.OptionsColumn.AllowSize = false;
            gcolTestAverage.OptionsColumn.FixedWidth = true;
            gcolTestAverage.Visible = true;
            gcolTestAverage.Width = 60;
            gcolTestAverage.AppearanceHeader.Options.UseFont = true;
            gcolTestAverage.AppearanceHeader.Options.UseTextOptions = true;
            gcolTestAverage.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gcolTestAverage.AppearanceCell.Options.UseTextOptions = true;
            gcolTestAverage.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            gcolTestAverage.DisplayFormat.FormatString = "#0.#";
            gcolTestAverage.DisplayFormat.FormatType = FormatType.Numeric;
            gcolTestAverage.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            gcolTestAverage.AppearanceCell.Options.UseFont = true;
            this.gvData.Bands.Add(gbTestAverage);
            gbTestAverage.Columns.Add(gcolTestAverage);
            this.gvData.Columns.Add(gcolTestAverage);
            GridBand gbExam = new GridBand();
            gbExam.Caption = "KIỂM TRA HẾT MÔN";
            gbExam.AppearanceHeader.Options.UseFont = true;
            gbExam.AppearanceHeader.Options.UseTextOptions = true;
            gbExam.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gbExam.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            gbExam.Name = "gbExam";
            this.gvData.Bands.Add(gbExam);
            // Creates Exam3, Exam2 and Exam1 in that order. These are the fields SaveData fills
            // from DL1..DL3.
            for (int i = 3; i > 0; i--)
            {
                BandedGridColumn gcolExam = new BandedGridColumn();
                gcolExam.Caption = "Thi " + i.ToString();
                gcolExam.FieldName = "Exam" + i.ToString();
                gcolExam.Name = "gcolExam" + i.ToString();
                gcolExam.OptionsColumn.AllowMove = false;
                gcolExam.OptionsColumn.AllowSize = false;
                gcolExam.OptionsColumn.FixedWidth = true;
                gcolExam.Width = 60;
                gcolExam.Visible = true;
                gcolExam.AppearanceHeader.Options.UseFont = true;
                gcolExam.AppearanceHeader.Options.UseTextOptions = true;
                gcolExam.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                gcolExam.AppearanceCell.Options.UseTextOptions = true;
                gcolExam.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                gcolExam.DisplayFormat.FormatString = "#0.#";
                gcolExam.DisplayFormat.FormatType = FormatType.Numeric;
                gbExam.Columns.Add(gcolExam);
                this.gvData.Columns.Add(gcolExam);
            }
            GridBand gbSummary = new GridBand();
            gbSummary.Caption = "TKM";
            gbSummary.AppearanceHeader.Options.UseFont = true;
            gbSummary.AppearanceHeader.Options.UseTextOptions = true;
            gbSummary.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gbSummary.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            gbSummary.Name = "gbSummary";
            this.gvData.Bands.Add(gbSummary);
            // The Summary1..Summary3 columns are added in the same descending order as the exam
            // columns.
            for (int i = 3; i > 0; i--)
            {
                BandedGridColumn gcolSummary = new BandedGridColumn();
                gcolSummary.Caption = "Lần " + i.ToString();
                gcolSummary.FieldName = "Summary" + i.ToString();
                gcolSummary.Name = "gcolSummary" + i.ToString();
                gcolSummary.OptionsColumn.AllowMove = false;
                gcolSummary.OptionsColumn.AllowSize = false;
                gcolSummary.OptionsColumn.FixedWidth = true;
                gcolSummary.Visible = true;
                gcolSummary.Width = 60;
                gcolSummary.AppearanceHeader.Options.UseFont = true;
                gcolSummary.AppearanceHeader.Options.UseTextOptions = true;
                gcolSummary.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                gcolSummary.AppearanceCell.Options.UseTextOptions = true;
                gcolSummary.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                gcolSummary.DisplayFormat.FormatString = "#0.#";
                gcolSummary.DisplayFormat.FormatType = FormatType.Numeric;
                gcolSummary.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
                gcolSummary.AppearanceCell.Options.UseFont = true;
                gbSummary.Columns.Add(gcolSummary);
                this.gvData.Columns.Add(gcolSummary);
            }
            GridBand gbOrderLearning = new GridBand();
            gbOrderLearning.Caption = "Lần học";
            gbOrderLearning.AppearanceHeader.Options.UseFont = true;
            gbOrderLearning.AppearanceHeader.Options.UseTextOptions = true;
            gbOrderLearning.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gbOrderLearning.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            gbOrderLearning.Name = "gbOrderLearning";
            BandedGridColumn gcolOrderLearning = new BandedGridColumn();
            gcolOrderLearning.Caption = "Lần học";
            gcolOrderLearning.FieldName = "OrderLearning";
            gcolOrderLearning.Name = "gcolOrderLearning";
            gcolOrderLearning.OptionsColumn.AllowMove = false;
            gcolOrderLearning.OptionsColumn.AllowSize = false;
            gcolOrderLearning.OptionsColumn.FixedWidth = true;
            gcolOrderLearning.Visible = true;
            gcolOrderLearning.Width = 60;
            gcolOrderLearning.AppearanceHeader.Options.UseFont = true;
            gcolOrderLearning.AppearanceHeader.Options.UseTextOptions = true;
            gcolOrderLearning.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gcolOrderLearning.AppearanceCell.Options.UseTextOptions = true;
            gcolOrderLearning.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            gcolOrderLearning.DisplayFormat.FormatType = FormatType.Numeric;
            gcolOrderLearning.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            gcolOrderLearning.AppearanceCell.Options.UseFont = true;
            this.gvData.Bands.Add(gbOrderLearning);
            gbOrderLearning.Columns.Add(gcolOrderLearning);
            this.gvData.Columns.Add(gcolOrderLearning);
            GridBand gbIsIgnore = new GridBand();
            gbIsIgnore.Caption = "Miễn học";
            gbIsIgnore.AppearanceHeader.Options.UseFont = true;
            gbIsIgnore.AppearanceHeader.Options.UseTextOptions = true;
            gbIsIgnore.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gbIsIgnore.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            gbIsIgnore.Name = "gbIsIgnore";
            BandedGridColumn gcolIsIgnore = new BandedGridColumn();
            gcolIsIgnore.Caption = "Miễn học";
            gcolIsIgnore.FieldName = "IsIgnore";
            gcolIsIgnore.Name = "gcolIsIgnore";
            gcolIsIgnore.OptionsColumn.AllowMove = false;
            gcolIsIgnore.OptionsColumn.AllowSize = false;
            gcolIsIgnore.OptionsColumn.FixedWidth = true;
            gcolIsIgnore.Visible = true;
            gcolIsIgnore.Width = 60;
            gcolIsIgnore.AppearanceHeader.Options.UseFont = true;
            gcolIsIgnore.AppearanceHeader.Options.UseTextOptions = true;
            gcolIsIgnore.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gcolIsIgnore.AppearanceCell.Options.UseTextOptions = true;
            gcolIsIgnore.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            gcolIsIgnore.DisplayFormat.FormatType = FormatType.Numeric;
            gcolIsIgnore.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            gcolIsIgnore.AppearanceCell.Options.UseFont = true;
            this.gvData.Bands.Add(gbIsIgnore);
            gbIsIgnore.Columns.Add(gcolIsIgnore);
            this.gvData.Columns.Add(gcolIsIgnore);
            // Regulation 43 gets an extra band for the letter mark and the converted number mark.
            if (this.uClass.IsRegulation43)
            {
                GridBand gbSummary43 = new GridBand();
                gbSummary43.Caption = "ĐIỂM QUY ĐỔI";
                gbSummary43.AppearanceHeader.Options.UseFont = true;
                gbSummary43.AppearanceHeader.Options.UseTextOptions = true;
                gbSummary43.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                gbSummary43.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
                gbSummary43.Name = "gbSummary43";
                BandedGridColumn gcolLearningLevel = new BandedGridColumn();
                gcolLearningLevel.Caption = "Đ Chữ";
                gcolLearningLevel.FieldName = "LearningLevel";
                gcolLearningLevel.Name = "gcolLearningLevel";
                gcolLearningLevel.Width = 60;
                gcolLearningLevel.Visible = true;
                gcolLearningLevel.AppearanceHeader.Options.UseFont = true;
                gcolLearningLevel.AppearanceHeader.Options.UseTextOptions = true;
                gcolLearningLevel.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                gcolLearningLevel.AppearanceCell.Options.UseTextOptions = true;
                gcolLearningLevel.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                BandedGridColumn gcolOtherFinalSummary = new BandedGridColumn();
                gcolOtherFinalSummary.Caption = "Đ. Số";
                gcolOtherFinalSummary.FieldName = "OtherFinalSummary";
                gcolOtherFinalSummary.Name = "gcolOtherFinalSummary";
                gcolOtherFinalSummary.Width = 60;
                gcolOtherFinalSummary.Visible = true;
                gcolOtherFinalSummary.AppearanceHeader.Options.UseTextOptions = true;
                gcolOtherFinalSummary.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                this.gvData.Bands.Add(gbSummary43);
                this.gvData.Columns.AddRange(new BandedGridColumn[] { gcolLearningLevel, gcolOtherFinalSummary });
                gbSummary43.Columns.Add(gcolLearningLevel);
                gbSummary43.Columns.Add(gcolOtherFinalSummary);
            }
        }

        /// <summary>
        /// Applies the layout rules on top of the full grid from RepairGrid. Branches are checked
        /// in order: graduation subject, then old-data subject, then regulation 43, then
        /// RegulationID. Because bolIsGraduationSubject is never changed, only the first branch
        /// runs here. In the switch, any other RegulationID keeps the full layout.
        /// </summary>
        private void ModifyGrid()
        {
            if (this.bolIsGraduationSubject)
                ModifyGrid_GraduationSubject();
            else if (this.objClassSubject.IsOldData)
            {
                // Hides everything except the student, summary and ignore bands, and the
                // regulation 43 band when it exists.
                this.gvData.Bands["gbMark1"].Visible = false;
                this.gvData.Bands["gbMark2"].Visible = false;
                this.gvData.Bands["gbTestAverage"].Visible = false;
                this.gvData.Bands["gbExam"].Visible = false;
                this.gvData.Bands["gbOrderLearning"].Visible = false;
            }
            else if (this.uClass.IsRegulation43)
                ModifyGrid43();
            else
                switch (this.uClass.RegulationID)
                {
                    case 14:
                        ModifyGrid14();
                        break;
                    case 40:
                        ModifyGrid40();
                        break;
                    case 46:
                        ModifyGrid46();
                        break;
                    case 25:
                        ModifyGrid25();
                        break;
                }
        }

        /// <summary>
        /// For RegulationID 14, hides the first mark band and the third exam and summary attempts.
        /// </summary>
        private void ModifyGrid14()
        {
            this.gvData.Bands["gbMark1"].Visible = false;
            this.gvData.Columns["Exam3"].Visible = false;
            this.gvData.Columns["Summary3"].Visible = false;
            this.gvData.Bands["gbExam"].Caption = "KIỂM TRA HẾT MÔN";
        }

        /// <summary>
        /// RegulationID 40 only resets the exam band caption.
        /// </summary>
        private void ModifyGrid40()
        {
            this.gvData.Bands["gbExam"].Caption = "KIỂM TRA HẾT MÔN";
        }

        /// <summary>
        /// RegulationID 46 only resets the exam band caption.
        /// </summary>
        private void ModifyGrid46()
        {
            this.gvData.Bands["gbExam"].Caption = "KIỂM TRA HẾT MÔN";
        }

        /// <summary>
        /// Regulation 43 keeps only the first two columns of each mark band and renames them. In
        /// the first band they become N.T. and C.Cần. In the second they become (1) and (2).
        /// </summary>
        private void ModifyGrid43()
        {

            // Hides i = 3..7 in both bands, for example Mark13 and Mark23 up to Mark17 and Mark27.
            // Mark11, Mark12, Mark21 and Mark22 stay visible.
            for (int i = 3; i <= 7; i++)
            {
                this.gvData.Columns["Mark1" + i.ToString()].Visible = false;
                this.gvData.Columns["Mark2" + i.ToString()].Visible = false;
            }
            this.gvData.Columns["Mark11"].Caption = "N.T.";
            this.gvData.Columns["Mark12"].Caption = "C.Cần";
            for (int i = 1; i <= 2; i++)
                this.gvData.Columns["Mark2" + i.ToString()].Caption = "(" + i.ToString() + ")";
            this.gvData.Bands["gbMark1"].Caption = "Đ.Q.TRÌNH";
            this.gvData.Bands["gbMark2"].Caption = "Đ. GIỮA KỲ";
            this.gvData.Bands["gbExam"].Caption = "KIỂM TRA HẾT MÔN";
        }

        /// <summary>
        /// RegulationID 25 has no mark bands from RepairGrid. It relabels the test-average and exam
        /// bands and hides the third attempt.
        /// </summary>
        private void ModifyGrid25()
        {
            this.gvData.Columns["TestAverage"].Caption = "Giữa kỳ ";
            this.gvData.Bands["gbTestAverage"].Caption = "ĐIỂM GK";
            this.gvData.Bands["gbExam"].Caption = "ĐIỂM THI";
            this.gvData.Columns["Exam3"].Visible = false;
            this.gvData.Columns["Summary3"].Visible = false;
        }

        /// <summary>
        /// The null checks cover RegulationID 25, where RepairGrid creates no mark bands. The exam
        /// band stays visible under the graduation caption, because SaveData fills exactly those
        /// columns.
        /// </summary>
        private void ModifyGrid_GraduationSubject()
        {
            if (this.gvData.Bands["gbMark1"] != null) this.gvData.Bands["gbMark1"].Visible = false;
            if (this.gvData.Bands["gbMark2"] != null) this.gvData.Bands["gbMark2"].Visible = false;
            this.gvData.Bands["gbTestAverage"].Visible = false;
            this.gvData.Bands["gbSummary"].Visible = false;
            this.gvData.Bands["gbExam"].Caption = "THI TỐT NGHIỆP";
        }

        #endregion

        #region Operator

        /// <summary>
        /// Always opens the shared Instance, so repeated calls reuse one form object.
        /// </summary>
        public void Run(bool isShowDialog)
        {
            FormManager.Run(Instance, isShowDialog);
        }

        #endregion

        #endregion

        #region Event

        /// <summary>
        /// Threading detection is turned off because reference data starts on a worker thread. The
        /// saved connection is then read, decrypted with the machine ID as the key, and split on
        /// ';'. Any missing file or failed decryption is swallowed, leaving the fields blank and
        /// strOldConn empty.
        /// </summary>
        private void frmSyncSubjectMark_Load(object sender, EventArgs e)
        {
            DevExpress.Data.CurrencyDataController.DisableThreadingProblemsDetection = true;
            CheckPermission();
            this.SetToolTip();
            Thread thrdLoadData = new Thread(new ThreadStart(this.LoadReferenceData));
            thrdLoadData.Start();
            try
            {
                string read = Libs.Files.ReadFile(this.strFileConfig);
                string decrypt = Secure.DecryptRijndael(read, MachineIdentify.MachineID);
                string[] arrConn = decrypt.Split(';');
                // Exactly four parts are required. For example, srv;u;p;db fills all four fields.
                // A password containing ';' yields five parts, and the saved values are ignored.
                if (arrConn.Length == 4)
                {
                    this.txtServerName.Text = arrConn[0];
                    this.txtLoginName.Text = arrConn[1];
                    this.txtPassword.Text = arrConn[2];
                    this.txtDBName.Text = arrConn[3];
                    // Server, login and database are trimmed, but the password is used exactly as
                    // typed, so any spaces in it are kept.
                    this.strOldConn = string.Format(this.strTemplageConnection, this.txtServerName.TextTrim, this.txtLoginName.TextTrim, this.txtPassword.Text, this.txtDBName.TextTrim);
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Both buttons are disabled while loading. Current marks load before old marks. Save is
        /// enabled only when both tables have rows and the chosen class subject is not locked.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            if (!IsValidData()) return;
            this.btnSave.Enabled = this.btnSearch.Enabled = false;
            this.LoadData();
            this.LoadOldData();
            this.btnSave.Enabled = dtbOldData != null && dtbData != null && dtbOldData.Rows.Count > 0 && dtbData.Rows.Count > 0 && !this.objClassSubject.IsLocked;
            this.btnSearch.Enabled = true;
        }

        /// <summary>
        /// After a successful save, LoadData reloads the stored marks into gcData, and Save stays
        /// disabled until the next search.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (MessageManager.Confirm("Bạn có thực sự muốn chuyển điểm của những dòng sinh viên đã chọn?") != System.Windows.Forms.DialogResult.Yes) return;
            if (this.SaveData())
            {
                this.LoadData();
                this.btnSave.Enabled = false;
                MessageManager.Info("Chuyển điểm thành công!");
            }
        }

        /// <summary>
        /// All three class-selector events lead to LoadSubjectSearch, so any change refreshes the
        /// subject lookups.
        /// </summary>
        private void chkIsRegulation43_CheckedChanged(object sender, EventArgs e)
        {
            this.LoadSubjectSearch();
        }

        private void uClass_SpecialBranchSubjectChanged(object sender, EventArgs arg)
        {
            this.LoadSubjectSearch();
        }

        private void uClass_EditValueChanged(object sender, EventArgs arg)
        {
            this.LoadSubjectSearch();
        }

        private void btnClose_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Builds a connection string from the current fields and tries to connect. strOldConn is
        /// replaced only after a successful connection, so a failed attempt keeps the previous
        /// value.
        /// </summary>
        private void btnConnect_Click(object sender, EventArgs e)
        {
            string strConn = string.Format(this.strTemplageConnection, this.txtServerName.TextTrim, this.txtLoginName.TextTrim, this.txtPassword.Text, this.txtDBName.TextTrim);
            JalvoZo.IData Conn = JalvoZo.Data.CreateData(strConn);
            try
            {
                Conn.Connect();
                MessageManager.Info("Kết nối thành công!");
                this.strOldConn = strConn;
            }
            catch (Exception ex)
            {
                MessageManager.Error("Kết nối thất bại! " + ex.Message);
            }
        }

        /// <summary>
        /// Saves the raw, untrimmed field text in the same server;login;password;database order
        /// that frmSyncSubjectMark_Load splits. strOldConn is rebuilt only after the write
        /// succeeds. A failure shows an error and leaves the previous value in place.
        /// </summary>
        private void btnSaveConfig_Click(object sender, EventArgs e)
        {
            try
            {
                string strconfig = this.txtServerName.Text + ";" + this.txtLoginName.Text + ";" + this.txtPassword.Text + ";" + this.txtDBName.Text;
                string encrypt = Secure.EncryptRijndael(strconfig, MachineIdentify.MachineID);
                Files.WriteFile(this.strFileConfig, encrypt);
                MessageManager.Info("Đã lưu kết nối thành công!");
                this.strOldConn = string.Format(this.strTemplageConnection, this.txtServerName.TextTrim, this.txtLoginName.TextTrim, this.txtPassword.Text, this.txtDBName.TextTrim);
            }
            catch
            {
                ErrorManager.Error("Việc lưu cấu hình bị lỗi!");
            }
        }

        private void btnSaveGraduationResult_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Rewrites every LopHoc.Ma in the old database, replacing "Ð" with "D". For example, ÐT01
        /// becomes DT01. This changes which old classes LoadSubjectSearch's code comparison can
        /// find. Each row gets its own UPDATE, so an exception partway through leaves the earlier
        /// rows already changed.
        /// </summary>
        private void btnModifyOldData_Click(object sender, EventArgs e)
        {
            JalvoZo.IData myconn = JalvoZo.Data.CreateData(strOldConn);
            try
            {
                myconn.Connect();
                string strSQL = "Select LopHoc,Ma From LopHoc";
                DataTable dt = myconn.ExecQueryToDataTable(strSQL);
                foreach (DataRow dr in dt.Rows)
                {
                    // Apostrophes are doubled before the code is placed inside N'…'. The row key
                    // is inserted as its plain text value.
                    strSQL = " Update LopHoc Set Ma = N'" + dr["Ma"].ToString().Replace("Ð","D").Replace("'", "''") + "' Where LopHoc =" + dr["LopHoc"].ToString();
                    myconn.ExecQueryToString(strSQL);
                }
                myconn.Disconnect();
                MessageManager.Info("Hiệu chỉnh dữ liệu thành công!");
            }
            catch
            {
                ErrorManager.Error("Không thể hiểu chỉnh!");
            }
        }

        #endregion
    }
}
