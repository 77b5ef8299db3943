/*
 * Copies one class subject's marks from a separate old database into the new gradebook, driven
 * from the left-hand panel. Choosing a class in uClass refills the new subject list through
 * LoadSubjectSearch and, once strOldConn is set, the old class list through MaLopHoc. Choosing an
 * old class lists its old subjects, and choosing one of those loads its marks into dtbOldData
 * through LoadOldData. The load button rebuilds and fills the new grid through LoadData,
 * RepairGrid and ModifyGrid, then reloads the old marks; only after that can the transfer button
 * run SaveData, which pairs rows by student code. strOldConn, dtbData, dtbOldData and
 * objClassSubject are the state these steps share, so an old connection has to be set by the saved
 * config, a test connection or a config save before any old-data step can read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using DevExpress.Data;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using Control;
using Libs;
using SimsObject;
using JalvoZo;
using Core.Security;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.Utils;
using SystemObject;
using Global;
using MachineIdentify = Core.Security.MachineIdentify;

namespace StudentManager.Learning
{
    /// <summary>
    /// Copies marks from the old grading database into the current gradebook. It loads both mark
    /// sets for a chosen pair of class subjects, can compare them, and writes the selected students
    /// in one transaction.
    /// </summary>
    public class frmSyncSubjectMark1 : FormBase, IForm
    {
        public const string PERMISSION_EDIT = "SYS_SubjectMark_Sync1";

        /// <summary>
        /// Backing field for Instance, which is the only place that assigns it.
        /// </summary>
        private static frmSyncSubjectMark1 _instance = null;
        /// <summary>
        /// Designer component container; Dispose releases it together with what the designer
        /// registered in it, such as dockManager1.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Placeholders are {0} server, {1} login, {2} password and {3} database. Every
        /// string.Format call here passes the arguments in that order, even though Initial Catalog
        /// appears second in the text.
        /// </summary>
        private string strTemplageConnection = "Data Source={0};Initial Catalog={3};Persist Security Info=True;User ID={1};Password={2};";
        /// <summary>
        /// Holds the four connection fields encrypted. It is written by btnSaveConfig_Click and
        /// read in frmSyncSubjectMark1_Load.
        /// </summary>
        private string strFileConfig = "config-old-data.txt";
        /// <summary>
        /// The new class subject that LoadData fetched last. SaveData takes its SubjectID for
        /// inserted marks, btnSearch_Click reads IsLocked to decide whether transfer is allowed,
        /// and ModifyGrid reads IsOldData; LoadSubjectSearch also calls SearchSubject on whichever
        /// instance is current.
        /// </summary>
        SIM_Class_Subject objClassSubject = new SIM_Class_Subject();
        /// <summary>
        /// Passed to SearchForEdit; when true, ModifyGrid switches to the graduation layout.
        /// </summary>
        bool bolIsGraduationSubject = false;
        /// <summary>
        /// Connection string for the old database, used by every old-data query. It stays empty
        /// until the config file loads, a test connection succeeds, or the config is saved.
        /// </summary>
        private string strOldConn = "";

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
        /// Selects the new class subject. Its EditValue is the ClassSubjectID that LoadData
        /// searches with and that SaveData gives to inserted marks, and LoadSubjectSearch rebinds
        /// it whenever uClass changes.
        /// </summary>
        private Control.ULookUpEdit lookupClassSubjectID;
        /// <summary>
        /// Shows dtbOldData. Its columns come from the designer, so each FieldName (Order,
        /// IsSelected, MaSinhVien, Hodem, Ten, HS11..HS28, Thi1, Thi2, TKM1, TKM2) must match an
        /// alias in the LoadOldData query.
        /// </summary>
        private Control.DgGridControl gcOldData;
        private Control.DgAdvBandedGridView gvOldData;
        private System.Windows.Forms.GroupBox groupBox1;
        private Control.UTextEdit txtDBName;
        private Control.UTextEdit txtServerName;
        private Control.UTextEdit txtPassword;
        private Control.UTextEdit txtLoginName;
        private Control.DgButton btnConnect;
        private Control.DgButton btnSaveConfig;
        /// <summary>
        /// Selects the old class subject. Its value is the MaLopHocPhan code that LoadOldData
        /// filters EM_DT_SoDiem on, and changing it reloads the old marks straight away.
        /// </summary>
        private Control.ULookUpEdit lookupOldClassSubjectID;
        private DevExpress.XtraBars.Docking.DockPanel panelContainer1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel3;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel3_Container;
        /// <summary>
        /// Shows dtbData. Unlike gcOldData it starts with no bands or columns: RepairGrid builds
        /// them on every LoadData, and ModifyGrid then hides or relabels them.
        /// </summary>
        private Control.DgGridControl gcData;
        private Control.DgAdvBandedGridView gvData;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn8;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn4;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn HS21;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn HS22;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn1;
        private Control.DgButton btnModifyOldData;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn HS24;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn Thi1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn Thi2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn HS23;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn HS25;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn HS26;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn HS27;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn HS28;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn TKM1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn TKM2;
        /// <summary>
        /// Old class list, filled by MaLopHoc or btnModifyOldData_Click. Any change in it reloads
        /// the old subject list in lookClaasOld_EditValueChanged.
        /// </summary>
        private Control.ULookUpEdit lookClaasOld;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn HS12;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn HS13;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn HS14;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn HS15;
        private Control.DgButton btnCheck;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand7;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand5;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn HS11;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand6;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand4;

        #region Dispose
        /// <summary>
        /// Releases the designer container before the base form disposes its own resources; when
        /// disposing is false, only the base call runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Init
        #region InitializeComponent
        /// <summary>
        /// Designer-built layout. The left dock panel holds uClass, the three lookups, the buttons
        /// and the old-server box, and the right container stacks the old marks grid above the new
        /// marks grid. The old-server boxes start with designer values, which
        /// frmSyncSubjectMark1_Load replaces when a saved config decrypts. btnSave starts disabled.
        /// The handlers for uClass, the two old-data lookups and the buttons are attached here, so
        /// renaming a handler means renaming it in this method too.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.lookClaasOld = new Control.ULookUpEdit();
            this.btnModifyOldData = new Control.DgButton();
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
            this.btnCheck = new Control.DgButton();
            this.btnSave = new Control.DgButton();
            this.lookupClassSubjectID = new Control.ULookUpEdit();
            this.panelContainer1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel2 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel2_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.gcOldData = new Control.DgGridControl();
            this.gvOldData = new Control.DgAdvBandedGridView();
            this.gridBand7 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn8 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn3 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn4 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand5 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.HS11 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.HS12 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.HS13 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.HS14 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.HS15 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.HS21 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.HS22 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.HS23 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.HS24 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.HS25 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.HS26 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.HS27 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.HS28 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand6 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.Thi1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.Thi2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.TKM1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.TKM2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.dockPanel3 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel3_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.gcData = new Control.DgGridControl();
            this.gvData = new Control.DgAdvBandedGridView();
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
            this.dockPanel1.Size = new System.Drawing.Size(247, 552);
            this.dockPanel1.Text = "THÔNG TIN TÌM KIẾM";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.lookClaasOld);
            this.dockPanel1_Container.Controls.Add(this.btnModifyOldData);
            this.dockPanel1_Container.Controls.Add(this.lookupOldClassSubjectID);
            this.dockPanel1_Container.Controls.Add(this.groupBox1);
            this.dockPanel1_Container.Controls.Add(this.uClass);
            this.dockPanel1_Container.Controls.Add(this.btnClose);
            this.dockPanel1_Container.Controls.Add(this.btnSearch);
            this.dockPanel1_Container.Controls.Add(this.btnCheck);
            this.dockPanel1_Container.Controls.Add(this.btnSave);
            this.dockPanel1_Container.Controls.Add(this.lookupClassSubjectID);
            this.dockPanel1_Container.Location = new System.Drawing.Point(4, 23);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(239, 525);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // lookClaasOld
            // 
            this.lookClaasOld.AllowNull = true;
            this.lookClaasOld.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.lookClaasOld.Caption = "Lớp cũ";
            this.lookClaasOld.DataSource = null;
            this.lookClaasOld.EditorLeft = 90;
            this.lookClaasOld.EditValue = null;
            this.lookClaasOld.Location = new System.Drawing.Point(4, 256);
            this.lookClaasOld.Name = "lookClaasOld";
            this.lookClaasOld.ReadOnly = false;
            this.lookClaasOld.RowFilter = "";
            this.lookClaasOld.Size = new System.Drawing.Size(230, 21);
            this.lookClaasOld.TabIndex = 40;
            this.lookClaasOld.TextEditStyle = TextEditStyles.HideTextEditor;
            this.lookClaasOld.EditValueChanged += new Control.ULookUpEdit.EditValueChangedDelegate(this.lookClaasOld_EditValueChanged);
            // 
            // btnModifyOldData
            // 
            this.btnModifyOldData.Image = global::StudentManager.Properties.Resources.sao;
            this.btnModifyOldData.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnModifyOldData.Location = new System.Drawing.Point(4, 363);
            this.btnModifyOldData.Name = "btnModifyOldData";
            this.btnModifyOldData.Size = new System.Drawing.Size(227, 23);
            this.btnModifyOldData.TabIndex = 24;
            this.btnModifyOldData.Text = "Hiệu chỉnh mã lớp trên dữ liệu cũ";
            this.btnModifyOldData.Click += new System.EventHandler(this.btnModifyOldData_Click);
            // 
            // lookupOldClassSubjectID
            // 
            this.lookupOldClassSubjectID.AllowNull = true;
            this.lookupOldClassSubjectID.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.lookupOldClassSubjectID.Caption = "Môn học cũ:";
            this.lookupOldClassSubjectID.DataSource = null;
            this.lookupOldClassSubjectID.EditorLeft = 90;
            this.lookupOldClassSubjectID.EditValue = null;
            this.lookupOldClassSubjectID.Location = new System.Drawing.Point(4, 283);
            this.lookupOldClassSubjectID.Name = "lookupOldClassSubjectID";
            this.lookupOldClassSubjectID.ReadOnly = false;
            this.lookupOldClassSubjectID.RowFilter = "";
            this.lookupOldClassSubjectID.Size = new System.Drawing.Size(230, 21);
            this.lookupOldClassSubjectID.TabIndex = 39;
            this.lookupOldClassSubjectID.TextEditStyle = TextEditStyles.HideTextEditor;
            this.lookupOldClassSubjectID.EditValueChanged += new Control.ULookUpEdit.EditValueChangedDelegate(this.lookupOldClassSubjectID_EditValueChanged);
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
            this.groupBox1.Location = new System.Drawing.Point(2, 373);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(235, 149);
            this.groupBox1.TabIndex = 58;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Server cũ";
            // 
            // btnSaveConfig
            // 
            this.btnSaveConfig.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnSaveConfig.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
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
            this.btnConnect.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnConnect.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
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
            this.txtDBName.AllowNull = true;
            this.txtDBName.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.txtDBName.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtDBName.Appearance.Options.UseForeColor = true;
            this.txtDBName.Caption = "Tên dữ liệu:";
            this.txtDBName.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtDBName.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtDBName.EditorLeft = 70;
            this.txtDBName.EditValue = "B_OldSchoolData";
            this.txtDBName.EditValueDouble = null;
            this.txtDBName.EditValueInt32 = null;
            this.txtDBName.EnterMoveNext = true;
            this.txtDBName.FontSize = 9F;
            this.txtDBName.Location = new System.Drawing.Point(6, 95);
            this.txtDBName.MaxLength = 200;
            this.txtDBName.Name = "txtDBName";
            this.txtDBName.PasswordChar = '\0';
            this.txtDBName.ReadOnly = false;
            this.txtDBName.Size = new System.Drawing.Size(223, 21);
            this.txtDBName.TabIndex = 7;
            this.txtDBName.TextTrim = "B_OldSchoolData";
            // 
            // txtServerName
            // 
            this.txtServerName.AllowNull = true;
            this.txtServerName.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.txtServerName.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtServerName.Appearance.Options.UseForeColor = true;
            this.txtServerName.Caption = "Máy chủ:";
            this.txtServerName.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtServerName.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtServerName.EditorLeft = 70;
            this.txtServerName.EditValue = "203.0.113.10";
            this.txtServerName.EditValueDouble = null;
            this.txtServerName.EditValueInt32 = null;
            this.txtServerName.EnterMoveNext = true;
            this.txtServerName.FontSize = 9F;
            this.txtServerName.Location = new System.Drawing.Point(6, 19);
            this.txtServerName.MaxLength = 200;
            this.txtServerName.Name = "txtServerName";
            this.txtServerName.PasswordChar = '\0';
            this.txtServerName.ReadOnly = false;
            this.txtServerName.Size = new System.Drawing.Size(223, 21);
            this.txtServerName.TabIndex = 4;
            this.txtServerName.TextTrim = "203.0.113.10";
            // 
            // txtPassword
            // 
            this.txtPassword.AllowNull = true;
            this.txtPassword.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.txtPassword.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtPassword.Appearance.Options.UseForeColor = true;
            this.txtPassword.Caption = "Mật khẩu:";
            this.txtPassword.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtPassword.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtPassword.EditorLeft = 70;
            this.txtPassword.EditValue = "<password>";
            this.txtPassword.EditValueDouble = null;
            this.txtPassword.EditValueInt32 = null;
            this.txtPassword.EnterMoveNext = true;
            this.txtPassword.FontSize = 9F;
            this.txtPassword.Location = new System.Drawing.Point(6, 69);
            this.txtPassword.MaxLength = 200;
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.ReadOnly = false;
            this.txtPassword.Size = new System.Drawing.Size(223, 21);
            this.txtPassword.TabIndex = 6;
            this.txtPassword.TextTrim = "<password>";
            // 
            // txtLoginName
            // 
            this.txtLoginName.AllowNull = true;
            this.txtLoginName.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.txtLoginName.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtLoginName.Appearance.Options.UseForeColor = true;
            this.txtLoginName.Caption = "Tài khoản:";
            this.txtLoginName.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtLoginName.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtLoginName.EditorLeft = 70;
            this.txtLoginName.EditValue = "olddatauser";
            this.txtLoginName.EditValueDouble = null;
            this.txtLoginName.EditValueInt32 = null;
            this.txtLoginName.EnterMoveNext = true;
            this.txtLoginName.FontSize = 9F;
            this.txtLoginName.Location = new System.Drawing.Point(6, 44);
            this.txtLoginName.MaxLength = 200;
            this.txtLoginName.Name = "txtLoginName";
            this.txtLoginName.PasswordChar = '\0';
            this.txtLoginName.ReadOnly = false;
            this.txtLoginName.Size = new System.Drawing.Size(223, 21);
            this.txtLoginName.TabIndex = 5;
            this.txtLoginName.TextTrim = "olddatauser";
            // 
            // uClass
            // 
            this.uClass.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.uClass.BranchEditValue = null;
            this.uClass.ClassEdit = null;
            this.uClass.ClassFilter = "";
            this.uClass.ClassIDEditValue = null;
            this.uClass.ClassSubject = null;
            this.uClass.ClassSubjectFilter = "";
            this.uClass.ClassSubjectIDEditValue = null;
            this.uClass.CourseIDEditValue = null;
            this.uClass.EditorLeft = 90;
            this.uClass.IsRegulation43 = false;
            this.uClass.Location = new System.Drawing.Point(4, 3);
            this.uClass.Name = "uClass";
            this.uClass.OfficeIDEditValue = null;
            this.uClass.ReadOnly = false;
            this.uClass.ScienceFilter = "";
            this.uClass.ScienceIDEditValue = null;
            this.uClass.Semester = null;
            this.uClass.Size = new System.Drawing.Size(232, 225);
            this.uClass.SpecialBranchIDEditValue = null;
            this.uClass.SpecialBranchSubjectIDEditValue = null;
            this.uClass.TabIndex = 56;
            this.uClass.TrainingLevelIDEditValue = null;
            this.uClass.TrainingTypeEditValue = null;
            this.uClass.YearID = null;
            this.uClass.EditValueChanged += new TrainingPlan.FramePlan.UClass1.EditValueChangedDelegate(this.uClass_EditValueChanged);
            this.uClass.SpecialBranchSubjectChanged += new TrainingPlan.FramePlan.UClass1.SpecialBranchSubjectChangedDelegate(this.uClass_SpecialBranchSubjectChanged);
            this.uClass.Regulation43CheckChanged += new TrainingPlan.FramePlan.UClass1.Regulation43CheckChangedDelegate(this.chkIsRegulation43_CheckedChanged);
            this.uClass.OfficeChanged += new TrainingPlan.FramePlan.UClass1.OfficeChangedDelegate(this.uClass_OfficeChanged);
            this.uClass.ClassSubjectChanged += new TrainingPlan.FramePlan.UClass1.ClassSubjectChangedDelegate(this.uClass_ClassSubjectChanged);
            // 
            // btnClose
            // 
            this.btnClose.Image = global::StudentManager.Properties.Resources.Cancel;
            this.btnClose.Location = new System.Drawing.Point(4, 339);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(155, 23);
            this.btnClose.TabIndex = 27;
            this.btnClose.Text = "Đóng";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Image = global::StudentManager.Properties.Resources.Search;
            this.btnSearch.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnSearch.Location = new System.Drawing.Point(4, 313);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 23;
            this.btnSearch.Text = "Tải điểm";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnCheck
            // 
            this.btnCheck.Image = global::StudentManager.Properties.Resources.insert;
            this.btnCheck.Location = new System.Drawing.Point(160, 313);
            this.btnCheck.Name = "btnCheck";
            this.btnCheck.Size = new System.Drawing.Size(74, 23);
            this.btnCheck.TabIndex = 17;
            this.btnCheck.Text = "Kiểm tra";
            this.btnCheck.Click += new System.EventHandler(this.btnCheck_Click);
            // 
            // btnSave
            // 
            this.btnSave.Enabled = false;
            this.btnSave.Image = global::StudentManager.Properties.Resources.insert;
            this.btnSave.Location = new System.Drawing.Point(85, 313);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(74, 23);
            this.btnSave.TabIndex = 17;
            this.btnSave.Text = "Chuyển";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // lookupClassSubjectID
            // 
            this.lookupClassSubjectID.AllowNull = true;
            this.lookupClassSubjectID.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.lookupClassSubjectID.Caption = "Môn học mới:";
            this.lookupClassSubjectID.DataSource = null;
            this.lookupClassSubjectID.EditorLeft = 90;
            this.lookupClassSubjectID.EditValue = null;
            this.lookupClassSubjectID.Location = new System.Drawing.Point(4, 231);
            this.lookupClassSubjectID.Name = "lookupClassSubjectID";
            this.lookupClassSubjectID.ReadOnly = false;
            this.lookupClassSubjectID.RowFilter = "";
            this.lookupClassSubjectID.Size = new System.Drawing.Size(232, 21);
            this.lookupClassSubjectID.TabIndex = 38;
            this.lookupClassSubjectID.TextEditStyle = TextEditStyles.HideTextEditor;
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
            this.panelContainer1.Size = new System.Drawing.Size(820, 552);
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
            this.dockPanel2.OriginalSize = new System.Drawing.Size(820, 264);
            this.dockPanel2.Size = new System.Drawing.Size(820, 270);
            this.dockPanel2.Text = "Điểm cũ";
            // 
            // dockPanel2_Container
            // 
            this.dockPanel2_Container.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.dockPanel2_Container.Controls.Add(this.gcOldData);
            this.dockPanel2_Container.Location = new System.Drawing.Point(4, 23);
            this.dockPanel2_Container.Name = "dockPanel2_Container";
            this.dockPanel2_Container.Size = new System.Drawing.Size(812, 243);
            this.dockPanel2_Container.TabIndex = 0;
            // 
            // gcOldData
            // 
            this.gcOldData.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.gcOldData.EnterMoveNextControl = true;
            this.gcOldData.Location = new System.Drawing.Point(-5, 0);
            this.gcOldData.MainView = this.gvOldData;
            this.gcOldData.Name = "gcOldData";
            this.gcOldData.Size = new System.Drawing.Size(818, 247);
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
            this.gridBand7,
            this.gridBand5,
            this.gridBand6,
            this.gridBand4});
            this.gvOldData.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.bandedGridColumn2,
            this.bandedGridColumn3,
            this.bandedGridColumn4,
            this.HS11,
            this.HS12,
            this.HS13,
            this.HS14,
            this.HS15,
            this.HS21,
            this.HS22,
            this.HS23,
            this.HS24,
            this.HS25,
            this.HS26,
            this.HS27,
            this.HS28,
            this.Thi1,
            this.Thi2,
            this.TKM1,
            this.TKM2,
            this.bandedGridColumn8,
            this.bandedGridColumn1});
            this.gvOldData.CustomizationFormBounds = new System.Drawing.Rectangle(1048, 450, 223, 215);
            this.gvOldData.GridControl = this.gcOldData;
            this.gvOldData.IndicatorWidth = 35;
            this.gvOldData.IsSelecting = false;
            this.gvOldData.LanguageID = 1;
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
            this.gvOldData.SummaryCollection = "";
            // 
            // gridBand7
            // 
            this.gridBand7.Caption = "Họ đệm";
            this.gridBand7.Columns.Add(this.bandedGridColumn8);
            this.gridBand7.Columns.Add(this.bandedGridColumn1);
            this.gridBand7.Columns.Add(this.bandedGridColumn2);
            this.gridBand7.Columns.Add(this.bandedGridColumn3);
            this.gridBand7.Columns.Add(this.bandedGridColumn4);
            this.gridBand7.Name = "gridBand7";
            this.gridBand7.Width = 316;
            // 
            // bandedGridColumn8
            // 
            this.bandedGridColumn8.Caption = "STT";
            this.bandedGridColumn8.FieldName = "Order";
            this.bandedGridColumn8.Name = "bandedGridColumn8";
            this.bandedGridColumn8.Visible = true;
            this.bandedGridColumn8.Width = 28;
            // 
            // bandedGridColumn1
            // 
            this.bandedGridColumn1.Caption = "Chọn";
            this.bandedGridColumn1.FieldName = "IsSelected";
            this.bandedGridColumn1.Name = "bandedGridColumn1";
            this.bandedGridColumn1.Visible = true;
            this.bandedGridColumn1.Width = 35;
            // 
            // bandedGridColumn2
            // 
            this.bandedGridColumn2.Caption = "Mã SV";
            this.bandedGridColumn2.FieldName = "MaSinhVien";
            this.bandedGridColumn2.Name = "bandedGridColumn2";
            this.bandedGridColumn2.Visible = true;
            this.bandedGridColumn2.Width = 67;
            // 
            // bandedGridColumn3
            // 
            this.bandedGridColumn3.Caption = "Họ đệm";
            this.bandedGridColumn3.FieldName = "Hodem";
            this.bandedGridColumn3.Name = "bandedGridColumn3";
            this.bandedGridColumn3.Visible = true;
            this.bandedGridColumn3.Width = 137;
            // 
            // bandedGridColumn4
            // 
            this.bandedGridColumn4.Caption = "Tên";
            this.bandedGridColumn4.FieldName = "Ten";
            this.bandedGridColumn4.Name = "bandedGridColumn4";
            this.bandedGridColumn4.Visible = true;
            this.bandedGridColumn4.Width = 49;
            // 
            // gridBand5
            // 
            this.gridBand5.Caption = "Điểm quá trình";
            this.gridBand5.Columns.Add(this.HS11);
            this.gridBand5.Columns.Add(this.HS12);
            this.gridBand5.Columns.Add(this.HS13);
            this.gridBand5.Columns.Add(this.HS14);
            this.gridBand5.Columns.Add(this.HS15);
            this.gridBand5.Columns.Add(this.HS21);
            this.gridBand5.Columns.Add(this.HS22);
            this.gridBand5.Columns.Add(this.HS23);
            this.gridBand5.Columns.Add(this.HS24);
            this.gridBand5.Columns.Add(this.HS25);
            this.gridBand5.Columns.Add(this.HS26);
            this.gridBand5.Columns.Add(this.HS27);
            this.gridBand5.Columns.Add(this.HS28);
            this.gridBand5.Name = "gridBand5";
            this.gridBand5.Width = 526;
            // 
            // HS11
            // 
            this.HS11.Caption = "HS11";
            this.HS11.FieldName = "HS11";
            this.HS11.Name = "HS11";
            this.HS11.Visible = true;
            this.HS11.Width = 35;
            // 
            // HS12
            // 
            this.HS12.Caption = "HS12";
            this.HS12.FieldName = "HS12";
            this.HS12.Name = "HS12";
            this.HS12.Visible = true;
            this.HS12.Width = 32;
            // 
            // HS13
            // 
            this.HS13.Caption = "HS13";
            this.HS13.FieldName = "HS13";
            this.HS13.Name = "HS13";
            this.HS13.Visible = true;
            this.HS13.Width = 33;
            // 
            // HS14
            // 
            this.HS14.Caption = "HS14";
            this.HS14.FieldName = "HS14";
            this.HS14.Name = "HS14";
            this.HS14.Visible = true;
            this.HS14.Width = 32;
            // 
            // HS15
            // 
            this.HS15.Caption = "HS15";
            this.HS15.FieldName = "HS15";
            this.HS15.Name = "HS15";
            this.HS15.Visible = true;
            this.HS15.Width = 42;
            // 
            // HS21
            // 
            this.HS21.Caption = "HS21";
            this.HS21.FieldName = "HS21";
            this.HS21.Name = "HS21";
            this.HS21.Visible = true;
            this.HS21.Width = 33;
            // 
            // HS22
            // 
            this.HS22.Caption = "HS22";
            this.HS22.FieldName = "HS22";
            this.HS22.Name = "HS22";
            this.HS22.Visible = true;
            this.HS22.Width = 37;
            // 
            // HS23
            // 
            this.HS23.Caption = "HS23";
            this.HS23.FieldName = "HS23";
            this.HS23.Name = "HS23";
            this.HS23.Visible = true;
            this.HS23.Width = 34;
            // 
            // HS24
            // 
            this.HS24.Caption = "HS24";
            this.HS24.FieldName = "HS24";
            this.HS24.Name = "HS24";
            this.HS24.Visible = true;
            this.HS24.Width = 33;
            // 
            // HS25
            // 
            this.HS25.Caption = "HS25";
            this.HS25.FieldName = "HS25";
            this.HS25.Name = "HS25";
            this.HS25.Visible = true;
            this.HS25.Width = 39;
            // 
            // HS26
            // 
            this.HS26.Caption = "HS26";
            this.HS26.FieldName = "HS26";
            this.HS26.Name = "HS26";
            this.HS26.Visible = true;
            this.HS26.Width = 43;
            // 
            // HS27
            // 
            this.HS27.Caption = "HS27";
            this.HS27.FieldName = "HS27";
            this.HS27.Name = "HS27";
            this.HS27.Visible = true;
            this.HS27.Width = 34;
            // 
            // HS28
            // 
            this.HS28.Caption = "HS28";
            this.HS28.FieldName = "HS28";
            this.HS28.Name = "HS28";
            this.HS28.Visible = true;
            this.HS28.Width = 99;
            // 
            // gridBand6
            // 
            this.gridBand6.Caption = "Thi kết thúc";
            this.gridBand6.Columns.Add(this.Thi1);
            this.gridBand6.Columns.Add(this.Thi2);
            this.gridBand6.Name = "gridBand6";
            this.gridBand6.Width = 99;
            // 
            // Thi1
            // 
            this.Thi1.Caption = "Thi1";
            this.Thi1.FieldName = "Thi1";
            this.Thi1.Name = "Thi1";
            this.Thi1.Visible = true;
            this.Thi1.Width = 52;
            // 
            // Thi2
            // 
            this.Thi2.Caption = "Thi2";
            this.Thi2.FieldName = "Thi2";
            this.Thi2.Name = "Thi2";
            this.Thi2.Visible = true;
            this.Thi2.Width = 47;
            // 
            // gridBand4
            // 
            this.gridBand4.Caption = "TKM";
            this.gridBand4.Columns.Add(this.TKM1);
            this.gridBand4.Columns.Add(this.TKM2);
            this.gridBand4.Name = "gridBand4";
            this.gridBand4.Width = 93;
            // 
            // TKM1
            // 
            this.TKM1.Caption = "TKM1";
            this.TKM1.FieldName = "TKM1";
            this.TKM1.Name = "TKM1";
            this.TKM1.Visible = true;
            this.TKM1.Width = 46;
            // 
            // TKM2
            // 
            this.TKM2.Caption = "TKM2";
            this.TKM2.FieldName = "TKM2";
            this.TKM2.Name = "TKM2";
            this.TKM2.Visible = true;
            this.TKM2.Width = 47;
            // 
            // dockPanel3
            // 
            this.dockPanel3.Controls.Add(this.dockPanel3_Container);
            this.dockPanel3.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.dockPanel3.ID = new System.Guid("f72da74f-4ce5-4584-97e5-4dd051c69dbd");
            this.dockPanel3.Location = new System.Drawing.Point(0, 270);
            this.dockPanel3.Name = "dockPanel3";
            this.dockPanel3.OriginalSize = new System.Drawing.Size(820, 274);
            this.dockPanel3.Size = new System.Drawing.Size(820, 282);
            this.dockPanel3.Text = "Điểm mới";
            // 
            // dockPanel3_Container
            // 
            this.dockPanel3_Container.Controls.Add(this.gcData);
            this.dockPanel3_Container.Location = new System.Drawing.Point(4, 23);
            this.dockPanel3_Container.Name = "dockPanel3_Container";
            this.dockPanel3_Container.Size = new System.Drawing.Size(812, 255);
            this.dockPanel3_Container.TabIndex = 0;
            // 
            // gcData
            // 
            this.gcData.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.gcData.EnterMoveNextControl = true;
            this.gcData.Location = new System.Drawing.Point(-2, 0);
            this.gcData.MainView = this.gvData;
            this.gcData.Name = "gcData";
            this.gcData.Size = new System.Drawing.Size(815, 256);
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
            this.gvData.IndicatorWidth = 35;
            this.gvData.IsSelecting = false;
            this.gvData.LanguageID = 1;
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
            this.gvData.SummaryCollection = "";
            // 
            // frmSyncSubjectMark1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1067, 552);
            this.Controls.Add(this.panelContainer1);
            this.Controls.Add(this.dockPanel1);
            this.Name = "frmSyncSubjectMark1";
            this.ShowIcon = false;
            this.Text = "Chuyển điểm TN từ hệ thống cũ";
            this.Load += new System.EventHandler(this.frmSyncSubjectMark1_Load);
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
        #endregion

        /// <summary>
        /// Created on first use and then reused by Run.
        /// </summary>
        public static frmSyncSubjectMark1 Instance
        {
            get
            {
                if (_instance == null) _instance = new frmSyncSubjectMark1();
                return _instance;
            }
        }

        /// <summary>
        /// Shows the single shared instance through FormManager and passes isShowDialog through
        /// unchanged.
        /// </summary>
        public void Run(bool isShowDialog)
        {
            FormManager.Run(Instance, isShowDialog);
        }


        #region Constructor
        /// <summary>
        /// dtbData holds the new gradebook rows bound to gvData; SaveData writes the copied marks
        /// into these rows before saving them. dtbOldData holds the old rows bound to gvOldData.
        /// </summary>
        DataTable dtbData = null;
        /// <summary>
        /// Backing table for lookupClassSubjectID. LoadSubjectSearch replaces it on each refill and
        /// inserts an empty first row; when no class is chosen, it is cleared in place instead.
        /// </summary>
        DataTable dtbClassSubject = null;
        /// <summary>
        /// Bound to gvOldData, so ticking or unticking IsSelected in the grid edits these rows, and
        /// SaveData reads those ticks. Each LoadOldData call swaps in a new table.
        /// </summary>
        DataTable dtbOldData = null;

        /// <summary>
        /// Builds the controls only. No data is read until the Load event and the lookup handlers
        /// run.
        /// </summary>
        public frmSyncSubjectMark1()
        {
            InitializeComponent();
        }
        #endregion

        #region Function
        private void CheckPermission()
        {
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a '...' SQL literal, and turns null
        /// into an empty string. For example, a'b becomes a''b.
        /// </summary>
        private static string SqlText(string value)
        {
            // Every value pasted into an old-database query passes through this, except YearID,
            // which is inserted as a bare number.
            return value == null ? "" : value.Replace("'", "''");
        }

        #region LoadReferenceData
        /// <summary>
        /// Takes no parameters, so the same method can be the worker thread's entry point and also
        /// the MethodInvoker that brings it back to the UI thread.
        /// </summary>
        public void LoadReferenceData()
        {
            // Started on a worker thread from Load, so it re-enters itself on the UI thread before
            // touching uClass.
            if (InvokeRequired)
            {
                // Invoke waits until the UI thread has run the second call, so the worker thread
                // ends only after uClass has been filled.
                Invoke(new MethodInvoker(LoadReferenceData));
                return;
            }
            // Only classes with ClassType 0 are offered.
            this.uClass.ClassFilter = "ClassType = 0";            
            this.uClass.InitData();
        }
        #endregion

        #region IsValidData
        /// <summary>
        /// Checks uClass first, then the old subject, then the new subject. The first missing value
        /// gets focus and a warning.
        /// </summary>
        bool IsValidData()
        {
            // uClass checks its own selections first; if they fail, the two subject lookups are
            // not checked at all.
            if (!uClass.IsValidData()) return false;

            if (lookupOldClassSubjectID.EditValue == null)
            {
                lookupOldClassSubjectID.Focus();
                MessageManager.Warning("Bạn phải chọn môn học cũ!");
                return false;
            }
            if (lookupClassSubjectID.EditValue == null)
            {
                lookupClassSubjectID.Focus();
                MessageManager.Warning("Bạn phải chọn môn học mới!");
                return false;
            }
            return true;
        }   
        #endregion

        #region Kiểm tra điểm đầu vào đầu ra
        /// <summary>
        /// Warns with the student code wherever the new Summary1 or Exam1 differs from the old TKM1
        /// or Thi1, with both sides rounded to two decimals. Until both tables are loaded it does
        /// nothing, not even the closing message.
        /// </summary>
        private void CheckMark()
        {
            if (dtbData != null)
            {
                if (dtbOldData != null)
                {
                    string strMaSV;
                    // datum1 and datum2 hold the new and old summary, and datum3 and datum4 the
                    // new and old first exam, each rounded to two decimals before comparing.
                    double datum1;
                    double datum2;
                    double datum3;
                    double datum4;
                    // Walks the new rows, so warnings appear in dtbData order, not in the old
                    // grid's order.
                    foreach (DataRow datarow in dtbData.Rows)
                    {
                        // The new code is trimmed before it goes into the filter below; the old
                        // MaSinhVien side is compared as stored.
                        strMaSV = datarow["StudentCode"].ToString().Trim();
                        DataRow[] row;
                        // Students found only in the new gradebook are skipped, and only the first
                        // old row with the same code is compared.
                        row = dtbOldData.Select("MaSinhVien = '" + strMaSV + "'");
                        if (row.Length > 0)
                        {
                            // A null Summary1 counts as 0. So a student with no new summary and no
                            // old TKM1, which the old query also turns into 0, raises no warning.
                            datum1 =Convert.ToDouble(Math.Round(datarow["Summary1"] == DBNull.Value ? 0m : Convert.ToDecimal(datarow["Summary1"]), 2, MidpointRounding.AwayFromZero));
                            // The old query has already rounded TKM1 and Thi1 to one decimal and
                            // turned null into 0. So a new Summary1 of 7.25 is compared with 7.3
                            // and reported.
                            datum2 = Convert.ToDouble(Math.Round( Convert.ToDecimal(row[0]["TKM1"]), 2, MidpointRounding.AwayFromZero));
                            // Exam1 is handled the same way against Thi1. For example, a new Exam1
                            // of 6.45 can never equal an old Thi1 that is already rounded to one
                            // decimal, so it is always reported.
                            datum3 = Convert.ToDouble(Math.Round(datarow["Exam1"] == DBNull.Value ? 0m : Convert.ToDecimal(datarow["Exam1"]), 2, MidpointRounding.AwayFromZero));
                            datum4 = Convert.ToDouble(Math.Round(Convert.ToDecimal(row[0]["Thi1"]), 2, MidpointRounding.AwayFromZero));
                            // Each mismatch raises its own warning, so one student can produce two
                            // in a row.
                            if (!(datum1 == datum2))
                            {
                                // Only the student code is shown, so the message does not say
                                // which of the two marks differs.
                                MessageManager.Warning(datarow["StudentCode"].ToString());
                            }
                            if (!(datum3 == datum4))
                            {
                                MessageManager.Warning(datarow["StudentCode"].ToString());
                            }
                        }
                    }
                    // Shown once after the loop, whether or not any mismatch was found.
                    MessageManager.Warning("Kiểm tra xong");

                }

            }
        }
        #endregion

        #region LoadOldData
        /// <summary>
        /// Fills dtbOldData from the old database for the class subject chosen in
        /// lookupOldClassSubjectID, using strOldConn. On any failure it shows a message, and
        /// dtbOldData keeps its previous contents.
        /// </summary>
        public void LoadOldData()
        {
            try
            {
                // Each call makes a new connection object from strOldConn; with no config loaded,
                // that string is empty.
                IData oldData = Data.CreateData(strOldConn);
                oldData.Connect();
                // Order is a constant 0 and IsSelected a constant 1 on every row. TBKiemTra is
                // read a second time under the name TBM, which SaveData copies for regulations 22
                // and 9. Only rows with DinhChi = 0 and TinhDiem = 1 are read.
                string strOldSQL = "select 0 as \"Order\", convert(bit,1) IsSelected,  EM_DT_SoDiem.SinhVien,EM_HS_SinhVien.MaSinhVien as MaSinhVien,EM_HS_SinhVien.Hodem, EM_HS_SinhVien.Ten,   HS11,HS12,HS13,HS14,HS15, HS21,HS22,HS23,HS24,HS25,HS26,HS27,HS28,EM_DT_SoDiem.TBKiemTra,EM_DT_SoDiem.TBKiemTra TBM,";
                // Thi1 and TKM1 come back rounded to one decimal with null as 0; the other marks
                // keep their stored values. Rows are ordered by Ten, then Hodem, then TKM1.
                strOldSQL = strOldSQL + "   round(isnull(Thi1,0),1) as Thi1, Thi2, Thi3,round(isnull(TKM1,0),1) as TKM1,TKM2,TKM3,DiemLN,DiemThiLN  FROM EM_DT_SoDiem inner Join EM_DT_LopHocPhan On  EM_DT_LopHocPhan.MaLopHocPhan=EM_DT_SoDiem.MaLopHocPhan   inner Join EM_HS_SinhVien On EM_HS_SinhVien.SinhVien = EM_DT_SoDiem.SinhVien   where EM_HS_SinhVien.DinhChi=0 and isnull(TinhDiem,0)=1 and  EM_DT_SoDiem.MaLopHocPhan = '" + SqlText(lookupOldClassSubjectID.EditValueString) + "'order by EM_HS_SinhVien.Ten ASC  ,EM_HS_SinhVien.HoDem ASC ,TKM1 asc";

                // Replaces dtbOldData with a fresh table, so every row comes back with IsSelected
                // set to 1 and any earlier unticks are lost.
                dtbOldData = oldData.ExecQueryToDataTable(strOldSQL);

                // The designer columns bind to the matching field names. Fields the query returns
                // without a designer column, such as TBM, DiemLN and DiemThiLN, stay in the table
                // for SaveData.
                gcOldData.DataSource = dtbOldData;
                gvOldData.SetOrder("Order");
                oldData.Disconnect();
            }
            catch
            {
                // One message covers connect, query and binding failures alike; the exception
                // detail is not shown.
                ErrorManager.Error("Không thể tải điểm môn học cũ");
            }
        }
        #endregion

        #region LoadData()
        /// <summary>
        /// Load dữ liệu vào gvData
        /// </summary>
        public void LoadData()
        {
            // The bands and columns are rebuilt first, so they match the current regulation before
            // the new table is bound.
            RepairGrid();
            // Replaced on every load, so ModifyGrid, btnSearch_Click and SaveData all read the
            // subject that belongs to the rows now in dtbData.
            objClassSubject = new SIM_Class_Subject();
            objClassSubject.ClassSubjectID = lookupClassSubjectID.EditValueInt64;
            // When Get fails, the method returns after RepairGrid has already rebuilt the columns.
            // dtbData and the grid's data source still hold the previous result.
            if (!objClassSubject.Get())
            {
                ErrorManager.Error("Việc lấy thông tin môn học bị lỗi!");
                return;
            }
            // Under regulation 43 no class ID is passed, only the class subject, graduation flag
            // and subject.
            dtbData = new SIM_SubjectMark().SearchForEdit(
                "@ClassID", uClass.IsRegulation43 ? (object)null : uClass.ClassIDEditValue,
                "@ClassSubjectID", lookupClassSubjectID.EditValue,
                "@IsGraduationSubject", bolIsGraduationSubject,
                "@SubjectID", objClassSubject.SubjectID
                );
            // A null result counts as failure, and the grid then keeps its previous data source.
            if (dtbData != null)
            {
                gcData.DataSource = dtbData;
                // ModifyGrid runs after binding, on the bands that RepairGrid built at the start
                // of this call.
                ModifyGrid();
                gvData.BestFitColumns();
                // btnSearch_Click sets btnSave.Enabled again after this method returns, so its
                // stricter condition wins.
                btnSave.Enabled = true;
            }
            else
            {
                ErrorManager.Error("Việc lấy thông tin sổ điểm bị lỗi!");
            }
        }
        #endregion

        #region SaveData
        /// <summary>
        /// Copies the ticked old rows into matching dtbData rows and saves each one through
        /// SIM_SubjectMark. Both tables must be loaded before this runs, and btnSave is enabled
        /// only when both have rows. Returns true after the commit and the action log, and false
        /// after a rollback.
        /// </summary>
        private bool SaveData()
        {
            
            // Used only to own the transaction and its IDB; it is never added or updated itself.
            SIM_SubjectMark subjectmark = new SIM_SubjectMark();
            // Every add and update runs in one transaction. Any failure rolls back all students
            // written so far and returns false, and no action log is written.
            subjectmark.BeginTransaction();
            // A local double that holds the computed HS2 average. It is not the HS11 grid column
            // field.
            double HS11 = 0;
            // Running sum of the filled HS21..HS28 marks for the current student.
            double HS222 = 0;
            // The starting value of 1 is never used, because count is reset to 0 before each
            // student's sum.
            double count = 1;
            // Only rows whose IsSelected is still ticked are copied. The old query sets it to 1 on
            // every row, so all students start selected until the user unticks them.
            for (int i = 0; i < dtbOldData.Rows.Count; i++)
            {
                DataRow dr = dtbOldData.Rows[i];
                // IsSelected comes from the bit column that the old query creates, so it converts
                // straight to bool.
                if (Convert.ToBoolean(dr["IsSelected"]))
                {
                    // Old and new rows are paired by student code (MaSinhVien against
                    // StudentCode). Only the first match is used, and a selected old row with no
                    // match in the new gradebook is skipped without any message.
                    DataRow[] drNew =                    dtbData.Select("StudentCode = '" + dr["MaSinhVien"].ToString()+"'");
                  
                    // drNew[0] is a row of the table bound to gvData, so the copied values show in
                    // the new grid before anything is saved.
                    if (drNew.Length > 0)
                    {
                        HS222 = 0;
                        // count restarts at 0 for each matched student, so only the filled HS2
                        // columns go into the divisor.
                        count = 0;
                        // HS21..HS28 go to Mark21..Mark28 under every regulation, and a null old
                        // mark is copied as null.
                        drNew[0]["Mark21"] = dr["HS21"];
                        drNew[0]["Mark22"] = dr["HS22"];
                        drNew[0]["Mark23"] = dr["HS23"];
                        drNew[0]["Mark24"] = dr["HS24"];
                        drNew[0]["Mark25"] = dr["HS25"];
                        drNew[0]["Mark26"] = dr["HS26"];
                        drNew[0]["Mark27"] = dr["HS27"];
                        drNew[0]["Mark28"] = dr["HS28"];
                        // Regulations 22 and 9 copy the old HS1 marks, the old average (TBM) and
                        // the exam marks as they are. Every other regulation keeps the new HS1
                        // values and recomputes the average from the HS2 marks only.
                        if (uClass.RegulationID ==22 || uClass.RegulationID==9)
                        {
                            // Only regulations 22 and 9 overwrite Mark11..Mark15 with the old
                            // HS11..HS15.
                            drNew[0]["Mark11"] = dr["HS11"];
                            drNew[0]["Mark12"] = dr["HS12"];
                            drNew[0]["Mark13"] = dr["HS13"];
                            drNew[0]["Mark14"] = dr["HS14"];
                            drNew[0]["Mark15"] = dr["HS15"];
                            drNew[0]["TestAverage"] = dr["TBM"];
                            drNew[0]["Exam1"] = dr["Thi1"];
                            drNew[0]["Exam2"] = dr["Thi2"];
                            // DBNull.ToString() returns an empty string, so a null DiemThiLN skips
                            // the pass check entirely.
                            if (dr["DiemThiLN"].ToString() != "")
                            {
                                // Under 22 and 9, a pass needs DiemThiLN of at least 3 and DiemLN
                                // of at least 5. If DiemThiLN is empty or below that, Passed keeps
                                // whatever the new row already held.
                                if (Convert.ToDouble(dr["DiemThiLN"]) >= 3 && Convert.ToDouble(dr["DiemLN"]) >= 5)
                                {
                                    // For example, DiemThiLN 3.5 with DiemLN 5 sets Passed here,
                                    // while under the other regulations the same pair leaves
                                    // Passed unchanged.
                                    drNew[0]["Passed"] = 1;
                                }
                            }
                        }
                        else
                        {
                            if (dr["DiemThiLN"].ToString() != "")
                            {
                                // For the other regulations, both DiemThiLN and DiemLN must reach
                                // 5. Passed is only ever set to 1 here; it is never cleared.
                                if (Convert.ToDouble(dr["DiemThiLN"]) >= 5 && Convert.ToDouble(dr["DiemLN"]) >= 5)
                                {
                                    // For example, DiemThiLN 4.5 with DiemLN 6 fails this test, so
                                    // Passed keeps the new row's value.
                                    drNew[0]["Passed"] = 1;
                                }
                            }
                            // Each filled HS2 mark adds to both the sum and count. An empty mark
                            // adds nothing to the sum and does not enlarge the divisor.
                            if (dr["HS21"].ToString() != "")
                            {
                                HS222 = HS222 + Convert.ToDouble(dr["HS21"]);

                                count++;
                            }
                            if (dr["HS22"].ToString() != "")
                            {
                                HS222 = HS222 + Convert.ToDouble(dr["HS22"]);
                                count++;
                            }
                            if (dr["HS23"].ToString() != "")
                            {
                                HS222 = HS222 + Convert.ToDouble(dr["HS23"]);
                                count++;
                            }
                            if (dr["HS24"].ToString() != "")
                            {
                                HS222 = HS222 + Convert.ToDouble(dr["HS24"]);
                                count++;
                            }
                            if (dr["HS25"].ToString() != "")
                            {
                                HS222 = HS222 + Convert.ToDouble(dr["HS25"]);
                                count++;
                            }
                            if (dr["HS26"].ToString() != "")
                            {
                                HS222 = HS222 + Convert.ToDouble(dr["HS26"]);
                                count++;
                            }
                            if (dr["HS27"].ToString() != "")
                            {
                                HS222 = HS222 + Convert.ToDouble(dr["HS27"]);
                                count++;
                            }
                            if (dr["HS28"].ToString() != "")
                            {
                                HS222 = HS222 + Convert.ToDouble(dr["HS28"]);
                                count++;
                            }
                            // Average of the non-empty HS21..HS28 values, rounded to one decimal
                            // with halves away from zero. For example, HS21 = 6 and HS22 = 7.5
                            // with the rest empty gives 13.5 / 2 = 6.75, which is stored as 6.8.
                            HS11 = Math.Round(HS222 / count, 1, MidpointRounding.AwayFromZero);
                            // When no HS2 mark is filled, count stays 0 and 0 / 0 gives NaN, so
                            // TestAverage is stored as 0.
                            if (HS11.ToString().Trim() == "NaN")
                                drNew[0]["TestAverage"] = 0;
                            else
                                drNew[0]["TestAverage"] = HS11;
                            // Thi1 likewise arrives rounded to one decimal with null as 0, while
                            // Thi2 is copied raw.
                            drNew[0]["Exam1"] = dr["Thi1"];
                            drNew[0]["Exam2"] = dr["Thi2"];
                        }
                        // TKM1 arrives from the old query already rounded to one decimal, with
                        // null turned into 0, so an empty old summary is written as 0. TKM2 keeps
                        // its nulls.
                        drNew[0]["Summary1"] = dr["TKM1"];
                        drNew[0]["Summary2"] = dr["TKM2"];
                       
                        // A fresh mark object for each student, filled by Parse from the updated
                        // grid row.
                        SIM_SubjectMark mark = new SIM_SubjectMark();
                        // Sharing the IDB of subjectmark puts this mark inside the transaction
                        // opened above.
                        mark.IDB = subjectmark.IDB;
                        // Parse runs after the copies above, so the mark object carries the old
                        // marks along with whatever else the row held.
                        if (mark.Parse(drNew[0]))
                        {
                            // HaveExamRegister is forced to false on both insert and update.
                            mark.HaveExamRegister = false;
                            // A null SubjectMarkID means the student has no mark row for this
                            // class subject yet. One is inserted as the first learning attempt,
                            // with OrderLearning set to 1.
                            if (mark.SubjectMarkID == null)
                            {
                                // Creator, class subject, subject and attempt number are filled
                                // only when inserting.
                                mark.CreatedUser = UserSession.Username;
                                // ClassSubjectID comes from the lookup and SubjectID from
                                // objClassSubject, so both must still describe the subject that
                                // LoadData loaded.
                                mark.ClassSubjectID = lookupClassSubjectID.EditValueInt64;
                                mark.SubjectID = objClassSubject.SubjectID;
                                mark.OrderLearning = 1;

                                if (!mark.Add())
                                {
                                    ErrorManager.Error("Việc thêm sổ điểm bị lỗi!");
                                    subjectmark.RollBackTransaction();
                                    return false;
                                }
                            }
                            else
                            {
                                // On update, only UpdatedUser is set here; every other field is
                                // what Parse read from the row.
                                mark.UpdatedUser = UserSession.Username;
                                if (!mark.Update())
                                {
                                    ErrorManager.Error("Việc cập nhật sổ điểm bị lỗi!");
                                    subjectmark.RollBackTransaction();
                                    return false;
                                }
                            }
                        }
                        else
                        {
                            // A row that Parse cannot read also rolls back and stops, the same as
                            // a failed insert or update.
                            ErrorManager.Error("Việc chuyển dữ liệu từ lưới để lưu bị lỗi!");
                            subjectmark.RollBackTransaction();
                            return false;
                        }
                    }
                }
            }            
            // The action log below is written only after the commit.
            subjectmark.CommitTransaction();


            #region Ghi nhật ký
            // The text is taken from the lookup and from uClass as they stand at save time.
            string content = "Môn học: " + lookupClassSubjectID.Text +
                "\r\nLớp học: " + uClass.ClassName +
                "\r\n";
            SYS_ActionLog actionlog = new SYS_ActionLog();
            // This call sits after the commit, so nothing it does can undo the saved marks.
            actionlog.WriteActionLog("Cập nhật sổ điểm từ điểm cũ", content, ActionLogType.EDIT,
                1, UserSession.Username);
            #endregion
            return true;
        }
        #endregion

        #region LoadSubject
        /// <summary>
        /// Refills the new class subject lookup. Under regulation 43 it lists class subjects of the
        /// chosen special branch subject; otherwise it lists subjects of the chosen class and year.
        /// </summary>
        private void LoadSubjectSearch()
        {
            SIM_Class_Subject classsubject;
            DataRow dr;
            // Several uClass events trigger this method, so the branch is chosen again each time
            // from IsRegulation43.
            if (uClass.IsRegulation43)
            {
                // The caption follows what the list holds: class subject groups under regulation
                // 43, plain subjects otherwise.
                lookupClassSubjectID.Caption = "Lớp học phần:";

                // With no special branch subject, the lookup is unbound while dtbClassSubject
                // keeps its previous table.
                if (uClass.SpecialBranchSubjectIDEditValue != null)
                {
                    classsubject = new SIM_Class_Subject();
                    dtbClassSubject = classsubject.SearchList43("@SpecialBranchSubjectID", uClass.SpecialBranchSubjectIDEditValue);

                    // An empty row goes first, paired with the "--Chọn--" text passed to InitData.
                    // The old-data lookups follow the same pattern.
                    dr = dtbClassSubject.NewRow();
                    dtbClassSubject.Rows.InsertAt(dr, 0);
                    lookupClassSubjectID.InitData(dtbClassSubject, "--Chọn--", "ClassSubjectID", "ClassName",
                        "ClassName", "Tên nhóm",
                        "ClassShortName", "Tên viết tắt",
                        "GroupSmallClass", "Thứ tự nhóm",
                        "UnitText", "ĐVHT",
                        "TheoryQuantity", "LT",
                        "PracticeQuantity", "TH");
                }
                else
                    lookupClassSubjectID.DataSource = null;
            }
            else
            {
                lookupClassSubjectID.Caption = "Môn học:";
                if (uClass.ClassIDEditValue == null)
                {
                    // With no class chosen, the existing table is emptied in place, so the lookup
                    // still bound to it shows no items.
                    if (dtbClassSubject != null)
                        dtbClassSubject.Clear();
                    return;
                }

                // The result replaces dtbClassSubject, which is why InitData below binds the
                // lookup again.
                this.dtbClassSubject = objClassSubject.SearchSubject("@ClassID", uClass.ClassIDEditValue,
                    "@YearID", uClass.YearID);
                dr = dtbClassSubject.NewRow();
                dtbClassSubject.Rows.InsertAt(dr, 0);
                lookupClassSubjectID.InitData(dtbClassSubject, "--Chọn--", "ClassSubjectID", "SubjectName",
                    "SubjectID", "Mã môn",
                    "SubjectName", "Tên môn");
            }
        }
        #endregion

        #region RepairGrid
        /// <summary>
        /// Rebuilds every gvData band and column from scratch. The ModifyGrid methods look bands up
        /// by name (gbMark1, gbMark2, gbTestAverage, gbExam, gbSummary, gbOrderLearning), and each
        /// FieldName must match a dtbData column.
        /// </summary>
        private void RepairGrid()
        {
            // Clearing both collections removes the bands built for the previous subject or
            // regulation, including any columns that an earlier ModifyGrid call hid.
            gvData.Bands.Clear();
            gvData.Columns.Clear();

            // Bands are added in this order: student, HS1 and HS2 (skipped for regulation 25),
            // test average, exam, summary, learning attempt, exemption, system, and the regulation
            // 43 band last.
            DevExpress.XtraGrid.Views.BandedGrid.GridBand gbStudent = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            gbStudent.Caption = "SINH VIÊN";
            gbStudent.AppearanceHeader.Options.UseFont = true;
            gbStudent.AppearanceHeader.Options.UseTextOptions = true;
            gbStudent.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gbStudent.AppearanceHeader.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            gbStudent.Name = "gbStudent";
            // Pinned on the left so student identity stays in view while the mark columns scroll.
            gbStudent.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;

            DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcolOrder = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            gcolOrder.Caption = "STT";
            gcolOrder.FieldName = "Order";
            gcolOrder.Name = "gcolOrder";
            gcolOrder.Visible = true;
            gcolOrder.AppearanceHeader.Options.UseFont = true;
            gcolOrder.AppearanceHeader.Options.UseTextOptions = true;
            gcolOrder.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gcolOrder.AppearanceCell.Options.UseTextOptions = true;
            gcolOrder.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcolStudentCode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            gcolStudentCode.Caption = "Mã SV";
            gcolStudentCode.FieldName = "StudentCode";
            gcolStudentCode.Name = "gcolStudentCode";
            gcolStudentCode.Visible = true;
            gcolStudentCode.AppearanceHeader.Options.UseTextOptions = true;
            gcolStudentCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcolStudentFirstName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            gcolStudentFirstName.Caption = "Họ đệm";
            gcolStudentFirstName.FieldName = "StudentFirstName";
            gcolStudentFirstName.Name = "gcolStudentFirstName";
            gcolStudentFirstName.Visible = true;
            gcolStudentFirstName.AppearanceHeader.Options.UseTextOptions = true;
            gcolStudentFirstName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcolStudentLastName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            gcolStudentLastName.Caption = "Tên";
            gcolStudentLastName.FieldName = "StudentLastName";
            gcolStudentLastName.Name = "gcolStudentLastName";
            gcolStudentLastName.Visible = true;
            gcolStudentLastName.AppearanceHeader.Options.UseTextOptions = true;
            gcolStudentLastName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcolBirthday = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            gcolBirthday.Caption = "Ngày sinh";
            gcolBirthday.FieldName = "BirthDateText";
            gcolBirthday.Name = "gcolBirthday";
            gcolBirthday.Visible = true;
            gcolBirthday.AppearanceHeader.Options.UseTextOptions = true;
            gcolBirthday.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gcolBirthday.AppearanceCell.Options.UseTextOptions = true;
            gcolBirthday.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;

            // Each column goes into both gvData.Columns and its band; every band below follows the
            // same pattern.
            gvData.Bands.Add(gbStudent);

            gvData.Columns.AddRange(
                new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[]
                {
                gcolOrder,
                gcolStudentCode,
                gcolStudentFirstName,
                gcolStudentLastName,
                gcolBirthday
                });

            gbStudent.Columns.Add(gcolOrder);
            gbStudent.Columns.Add(gcolStudentCode);
            gbStudent.Columns.Add(gcolStudentFirstName);
            gbStudent.Columns.Add(gcolStudentLastName);
            gbStudent.Columns.Add(gcolBirthday);

            // Regulation 25 gets no HS1 or HS2 bands, so ModifyGrid25 must not reference gbMark1
            // or gbMark2.
            if (uClass.RegulationID != 25)
            {
                DevExpress.XtraGrid.Views.BandedGrid.GridBand gbMark1;
                DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcolMark1;
                // i = 1 builds gbMark1 and i = 2 builds gbMark2, with columns Mark11..Mark17 and
                // Mark21..Mark27.
                for (int i = 1; i < 3; i++)
                {
                    //Điểm
                    gbMark1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
                    if (i == 1)
                        gbMark1.Caption = "KIỂM TRA THƯỜNG XUYÊN (HS1)";
                    else
                        gbMark1.Caption = "KIỂM TRA ĐỊNH KÌ (HS2)";
                    gbMark1.AppearanceHeader.Options.UseFont = true;
                    gbMark1.AppearanceHeader.Options.UseTextOptions = true;
                    gbMark1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    gbMark1.AppearanceHeader.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
                    gbMark1.Name = "gbMark" + i.ToString();
                    gvData.Bands.Add(gbMark1);
                    // Columns are added from 7 down to 1, so each band shows its seventh mark
                    // first. For example, i = 2 and j = 3 give the caption "HS 23" and the field
                    // Mark23.
                    for (int j = 7; j > 0; j--)
                    {
                        gcolMark1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
                        string txt = i.ToString() + j.ToString();
                        gcolMark1.Caption = "HS " + txt;
                        gcolMark1.FieldName = "Mark" + txt;
                        gcolMark1.Name = "gcolMark" + txt;
                        gcolMark1.OptionsColumn.AllowMove = false;
                        gcolMark1.OptionsColumn.AllowSize = false;
                        gcolMark1.Width = 40;
                        // A fixed 40-pixel column that the user can neither resize nor move.
                        gcolMark1.OptionsColumn.FixedWidth = true;
                        gcolMark1.Visible = true;
                        gcolMark1.AppearanceHeader.Options.UseFont = true;
                        gcolMark1.AppearanceHeader.Options.UseTextOptions = true;
                        gcolMark1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                        gcolMark1.AppearanceCell.Options.UseTextOptions = true;
                        gcolMark1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                        // #0.# shows at most one decimal, so a stored 8.04 displays as 8.
                        gcolMark1.DisplayFormat.FormatString = "#0.#";
                        gcolMark1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                        gbMark1.Columns.Add(gcolMark1);
                        gvData.Columns.Add(gcolMark1);
                    }
                }
            }

            // Holds the single TestAverage column, which SaveData fills with the old TBM or with
            // the recomputed HS2 average.
            DevExpress.XtraGrid.Views.BandedGrid.GridBand gbTestAverage = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            gbTestAverage.Caption = "TBKT";
            gbTestAverage.AppearanceHeader.Options.UseFont = true;
            gbTestAverage.AppearanceHeader.Options.UseTextOptions = true;
            gbTestAverage.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gbTestAverage.AppearanceHeader.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            gbTestAverage.Name = "gbTestAverage";
            DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcolTestAverage = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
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
            gcolTestAverage.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gcolTestAverage.AppearanceCell.Options.UseTextOptions = true;
            gcolTestAverage.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gcolTestAverage.DisplayFormat.FormatString = "#0.#";
            gcolTestAverage.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gcolTestAverage.AppearanceCell.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            gcolTestAverage.AppearanceCell.Options.UseFont = true;
            gvData.Bands.Add(gbTestAverage);
            gbTestAverage.Columns.Add(gcolTestAverage);
            gvData.Columns.Add(gcolTestAverage);


            DevExpress.XtraGrid.Views.BandedGrid.GridBand gbExam;
            DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcolExam;
            gbExam = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            gbExam.Caption = "KIỂM TRA HẾT MÔN";
            gbExam.AppearanceHeader.Options.UseFont = true;
            gbExam.AppearanceHeader.Options.UseTextOptions = true;
            gbExam.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gbExam.AppearanceHeader.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            gbExam.Name = "gbExam";
            gvData.Bands.Add(gbExam);
            // Also counts down, so the band shows Thi 3, Thi 2, Thi 1 in that order.
            for (int j = 3; j > 0; j--)
            {
                gcolExam = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
                gcolExam.Caption = "Thi " + j.ToString();
                // Exam1..Exam3. SaveData writes only Exam1 and Exam2, so Exam3 keeps what the new
                // gradebook held.
                gcolExam.FieldName = "Exam" + j.ToString();
                gcolExam.Name = "gcolExam" + j.ToString();
                gcolExam.OptionsColumn.AllowMove = false;
                gcolExam.OptionsColumn.AllowSize = false;
                gcolExam.OptionsColumn.FixedWidth = true;
                gcolExam.Width = 60;
                gcolExam.Visible = true;
                gcolExam.AppearanceHeader.Options.UseFont = true;
                gcolExam.AppearanceHeader.Options.UseTextOptions = true;
                gcolExam.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                gcolExam.AppearanceCell.Options.UseTextOptions = true;
                gcolExam.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                gcolExam.DisplayFormat.FormatString = "#0.#";
                gcolExam.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                gbExam.Columns.Add(gcolExam);
                gvData.Columns.Add(gcolExam);
            }

            DevExpress.XtraGrid.Views.BandedGrid.GridBand gbSummary;
            DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcolSummary;
            gbSummary = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            gbSummary.Caption = "TKM";
            gbSummary.AppearanceHeader.Options.UseFont = true;
            gbSummary.AppearanceHeader.Options.UseTextOptions = true;
            gbSummary.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gbSummary.AppearanceHeader.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            gbSummary.Name = "gbSummary";
            gvData.Bands.Add(gbSummary);
            // Counts down the same way, giving Lần 3, Lần 2, Lần 1.
            for (int j = 3; j > 0; j--)
            {
                gcolSummary = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
                gcolSummary.Caption = "Lần " + j.ToString();
                // Summary1..Summary3. SaveData writes only Summary1 and Summary2.
                gcolSummary.FieldName = "Summary" + j.ToString();
                gcolSummary.Name = "gcolSummary" + j.ToString();
                gcolSummary.OptionsColumn.AllowMove = false;
                gcolSummary.OptionsColumn.AllowSize = false;
                gcolSummary.OptionsColumn.FixedWidth = true;
                gcolSummary.Visible = true;
                gcolSummary.Width = 60;
                gcolSummary.AppearanceHeader.Options.UseFont = true;
                gcolSummary.AppearanceHeader.Options.UseTextOptions = true;
                gcolSummary.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                gcolSummary.AppearanceCell.Options.UseTextOptions = true;
                gcolSummary.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                gcolSummary.DisplayFormat.FormatString = "#0.#";
                gcolSummary.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                gcolSummary.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
                gcolSummary.AppearanceCell.Options.UseFont = true;
                gbSummary.Columns.Add(gcolSummary);
                gvData.Columns.Add(gcolSummary);
            }

            DevExpress.XtraGrid.Views.BandedGrid.GridBand gbOrderLearning;
            DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcolOrderLearning;
            gbOrderLearning = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            gbOrderLearning.Caption = "Lần học";
            gbOrderLearning.AppearanceHeader.Options.UseFont = true;
            gbOrderLearning.AppearanceHeader.Options.UseTextOptions = true;
            gbOrderLearning.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gbOrderLearning.AppearanceHeader.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            gbOrderLearning.Name = "gbOrderLearning";
            gcolOrderLearning = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            gcolOrderLearning.Caption = "Lần học";
            // SaveData sets OrderLearning to 1, and only on the marks it inserts.
            gcolOrderLearning.FieldName = "OrderLearning";
            gcolOrderLearning.Name = "gcolOrderLearning";
            gcolOrderLearning.OptionsColumn.AllowMove = false;
            gcolOrderLearning.OptionsColumn.AllowSize = false;
            gcolOrderLearning.OptionsColumn.FixedWidth = true;
            gcolOrderLearning.Visible = true;
            gcolOrderLearning.Width = 60;
            gcolOrderLearning.AppearanceHeader.Options.UseFont = true;
            gcolOrderLearning.AppearanceHeader.Options.UseTextOptions = true;
            gcolOrderLearning.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gcolOrderLearning.AppearanceCell.Options.UseTextOptions = true;
            gcolOrderLearning.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gcolOrderLearning.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gcolOrderLearning.AppearanceCell.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            gcolOrderLearning.AppearanceCell.Options.UseFont = true;
            gvData.Bands.Add(gbOrderLearning);
            gbOrderLearning.Columns.Add(gcolOrderLearning);
            gvData.Columns.Add(gcolOrderLearning);

            DevExpress.XtraGrid.Views.BandedGrid.GridBand gbIsIgnore;
            DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcolIsIgnore;
            gbIsIgnore = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            gbIsIgnore.Caption = "Miễn học";
            gbIsIgnore.AppearanceHeader.Options.UseFont = true;
            gbIsIgnore.AppearanceHeader.Options.UseTextOptions = true;
            gbIsIgnore.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gbIsIgnore.AppearanceHeader.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            gbIsIgnore.Name = "gbIsIgnore";
            gcolIsIgnore = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            gcolIsIgnore.Caption = "Miễn học";
            // SaveData copies nothing into IsIgnore, so the column shows the value loaded from the
            // new gradebook.
            gcolIsIgnore.FieldName = "IsIgnore";
            gcolIsIgnore.Name = "gcolIsIgnore";
            gcolIsIgnore.OptionsColumn.AllowMove = false;
            gcolIsIgnore.OptionsColumn.AllowSize = false;
            gcolIsIgnore.OptionsColumn.FixedWidth = true;
            gcolIsIgnore.Visible = true;
            gcolIsIgnore.Width = 60;
            gcolIsIgnore.AppearanceHeader.Options.UseFont = true;
            gcolIsIgnore.AppearanceHeader.Options.UseTextOptions = true;
            gcolIsIgnore.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gcolIsIgnore.AppearanceCell.Options.UseTextOptions = true;
            gcolIsIgnore.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gcolIsIgnore.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gcolIsIgnore.AppearanceCell.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            gcolIsIgnore.AppearanceCell.Options.UseFont = true;
            gvData.Bands.Add(gbIsIgnore);
            gbIsIgnore.Columns.Add(gcolIsIgnore);
            gvData.Columns.Add(gcolIsIgnore);

            DevExpress.XtraGrid.Views.BandedGrid.GridBand gbSystem = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            gbSystem.Caption = "HỆ THỐNG";
            gbSystem.AppearanceHeader.Options.UseFont = true;
            gbSystem.AppearanceHeader.Options.UseTextOptions = true;
            gbSystem.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gbSystem.AppearanceHeader.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            gbSystem.Name = "gbSystem";
            // Pinned on the left like the student band.
            gbSystem.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;

            // Of these audit columns, SaveData sets CreatedUser on inserts and UpdatedUser on
            // updates; this class sets neither date.
            DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCreatedUser = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            colCreatedUser.Caption = "Người tạo";
            colCreatedUser.FieldName = "CreatedUser";
            colCreatedUser.Name = "gcolCreatedUser";
            colCreatedUser.Visible = true;
            colCreatedUser.AppearanceHeader.Options.UseFont = true;
            colCreatedUser.AppearanceHeader.Options.UseTextOptions = true;
            colCreatedUser.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colCreatedUser.AppearanceCell.Options.UseTextOptions = true;
            colCreatedUser.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCreatedDate = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            colCreatedDate.Caption = "Ngày tạo";
            colCreatedDate.FieldName = "CreatedDate";
            colCreatedDate.Name = "gcolCreatedDate";
            colCreatedDate.Visible = true;
            colCreatedDate.AppearanceHeader.Options.UseTextOptions = true;
            colCreatedDate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colUpdatedUser = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            colUpdatedUser.Caption = "Người sửa";
            colUpdatedUser.FieldName = "UpdatedUser";
            colUpdatedUser.Name = "gcolUpdatedUser";
            colUpdatedUser.Visible = true;
            colUpdatedUser.AppearanceHeader.Options.UseFont = true;
            colUpdatedUser.AppearanceHeader.Options.UseTextOptions = true;
            colUpdatedUser.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colUpdatedUser.AppearanceCell.Options.UseTextOptions = true;
            colUpdatedUser.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colUpdatedDate = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            colUpdatedDate.Caption = "Ngày sửa";
            colUpdatedDate.FieldName = "UpdatedDate";
            colUpdatedDate.Name = "gcolUpdatedDate";
            colUpdatedDate.Visible = true;
            colUpdatedDate.AppearanceHeader.Options.UseTextOptions = true;
            colUpdatedDate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gvData.Bands.Add(gbSystem);
            gvData.Columns.AddRange(
                new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[]
                {
                colCreatedUser,
                colCreatedDate,
                colUpdatedUser,
                colUpdatedDate                
                });

            gbSystem.Columns.Add(colCreatedUser);
            gbSystem.Columns.Add(colCreatedDate);
            gbSystem.Columns.Add(colUpdatedUser);
            gbSystem.Columns.Add(colUpdatedDate);

            //Quy định 43 bổ sung thêm điểm quy đổi như Đ. chữ và Đ. số
            if (uClass.IsRegulation43)
            {
                DevExpress.XtraGrid.Views.BandedGrid.GridBand gbSummary43;
                DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcolLearningLevel;
                DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcolOtherFinalSummary;

                gbSummary43 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
                gbSummary43.Caption = "ĐIỂM QUY ĐỔI";
                gbSummary43.AppearanceHeader.Options.UseFont = true;
                gbSummary43.AppearanceHeader.Options.UseTextOptions = true;
                gbSummary43.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                gbSummary43.AppearanceHeader.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
                gbSummary43.Name = "gbSummary43";


                gcolLearningLevel = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
                gcolLearningLevel.Caption = "Đ Chữ";
                // LearningLevel and OtherFinalSummary appear only under regulation 43, and
                // SaveData writes neither.
                gcolLearningLevel.FieldName = "LearningLevel";
                gcolLearningLevel.Name = "gcolLearningLevel";
                gcolLearningLevel.Width = 60;
                gcolLearningLevel.Visible = true;
                gcolLearningLevel.AppearanceHeader.Options.UseFont = true;
                gcolLearningLevel.AppearanceHeader.Options.UseTextOptions = true;
                gcolLearningLevel.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                gcolLearningLevel.AppearanceCell.Options.UseTextOptions = true;
                gcolLearningLevel.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;           
                
                gcolOtherFinalSummary = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
                gcolOtherFinalSummary.Caption = "Đ. Số";
                gcolOtherFinalSummary.FieldName = "OtherFinalSummary";
                gcolOtherFinalSummary.Name = "gcolOtherFinalSummary";
                gcolOtherFinalSummary.Width = 60;
                gcolOtherFinalSummary.Visible = true;
                gcolOtherFinalSummary.AppearanceHeader.Options.UseTextOptions = true;
                gcolOtherFinalSummary.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
              
                gvData.Bands.Add(gbSummary43);
                gvData.Columns.AddRange(
                    new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[]
                    {
                        gcolLearningLevel,
                        gcolOtherFinalSummary
                    });
                gbSummary43.Columns.Add(gcolLearningLevel);
                gbSummary43.Columns.Add(gcolOtherFinalSummary);
            }

           
        }
        #endregion

        #region ModifyGrid
        /// <summary>
        /// Hiệu chỉnh Grid
        /// </summary>
        private void ModifyGrid()
        {
            // Checked in this order: graduation subject, old-data class subject, regulation 43,
            // then RegulationID 14, 40, 46 or 25. Any other regulation keeps the RepairGrid layout
            // unchanged.
            if (bolIsGraduationSubject)
                ModifyGrid_GraduationSubject();
            //điểm cũ thì ẩn điểm
            else if (objClassSubject.IsOldData)
            {
                // The null checks matter for regulation 25, where RepairGrid builds no mark bands.
                if (gvData.Bands["gbMark1"] != null)
                    gvData.Bands["gbMark1"].Visible = false;
                if (gvData.Bands["gbMark2"] != null)
                    gvData.Bands["gbMark2"].Visible = false;
                // RepairGrid adds these bands under every regulation, so they are read without a
                // check.
                gvData.Bands["gbTestAverage"].Visible = false;
                gvData.Bands["gbExam"].Visible = false;
                gvData.Bands["gbOrderLearning"].Visible = false;
            }
            else if (uClass.IsRegulation43)
                ModifyGrid43();
            else
            {
                switch (uClass.RegulationID)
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
        }

        /// <summary>
        /// Reached only for RegulationID 14 outside regulation 43. gbMark1 exists because the
        /// regulation is not 25.
        /// </summary>
        private void ModifyGrid14()
        {
            // Regulation 14 hides the HS1 band and the third exam and summary attempts.
            gvData.Bands["gbMark1"].Visible = false;
            ((GridColumn)gvData.Columns["Exam3"]).Visible = false;
            ((GridColumn)gvData.Columns["Summary3"]).Visible = false;
            // The same caption that RepairGrid already gave gbExam, as in ModifyGrid40 and
            // ModifyGrid46.
            gvData.Bands["gbExam"].Caption = "KIỂM TRA HẾT MÔN";
        }

        private void ModifyGrid40()
        {
            gvData.Bands["gbExam"].Caption = "KIỂM TRA HẾT MÔN";
        }

        private void ModifyGrid46()
        {
            

            gvData.Bands["gbExam"].Caption = "KIỂM TRA HẾT MÔN";
        }

        /// <summary>
        /// Hiệu chỉnh grid cho quy định 43
        /// </summary>
        private void ModifyGrid43()
        {
            // Hides Mark13..Mark17 and Mark23..Mark27, leaving two columns in each mark band.
            for (int j = 3; j <= 7; j++)
            {
                ((GridColumn)gvData.Columns["Mark1" + j.ToString()]).Visible = false;
                ((GridColumn)gvData.Columns["Mark2" + j.ToString()]).Visible = false;
            }
            ((GridColumn)gvData.Columns["Mark11"]).Caption = "N.T.";
            ((GridColumn)gvData.Columns["Mark12"]).Caption = "C.Cần";
            // For example, j = 2 gives Mark22 the caption (2).
            for (int j = 1; j <= 2; j++)
                ((GridColumn)gvData.Columns["Mark2" + j.ToString()]).Caption = "(" + j.ToString() + ")";
            gvData.Bands["gbMark1"].Caption = "Đ.Q.TRÌNH";
            gvData.Bands["gbMark2"].Caption = "Đ. GIỮA KỲ";
            gvData.Bands["gbExam"].Caption = "KIỂM TRA HẾT MÔN";
        }

        /// <summary>
        /// Touches only TestAverage, the exam band, Exam3 and Summary3, all of which RepairGrid
        /// builds even for regulation 25.
        /// </summary>
        private void ModifyGrid25()
        {
            ((GridColumn)gvData.Columns["TestAverage"]).Caption = "Giữa kỳ ";
            gvData.Bands["gbTestAverage"].Caption = "ĐIỂM GK";
            gvData.Bands["gbExam"].Caption = "ĐIỂM THI";
            ((GridColumn)gvData.Columns["Exam3"]).Visible = false;
            ((GridColumn)gvData.Columns["Summary3"]).Visible = false;
        }

        /// <summary>
        /// Hiệu chỉnh grid cho môn học cấp bằng
        /// </summary>
        private void ModifyGrid_GraduationSubject()
        {
            // The graduation layout keeps only the exam band, relabelled as the graduation exam.
            gvData.Bands["gbMark1"].Visible = false;
            gvData.Bands["gbMark2"].Visible = false;
            gvData.Bands["gbTestAverage"].Visible = false;
            gvData.Bands["gbSummary"].Visible = false;
            gvData.Bands["gbExam"].Caption = "THI TỐT NGHIỆP";
        }
        #endregion
        #endregion End function
        #region Event
        private void frmSyncSubjectMark1_Load(object sender, EventArgs e)
        {
            // The flag is static, so it turns the check off for every DevExpress data controller
            // in the process, not just this form.
            DevExpress.Data.CurrencyDataController.DisableThreadingProblemsDetection = true;

            CheckPermission();
            base.SetToolTip();
            // LoadReferenceData hands itself back to the UI thread through Invoke, so starting it
            // this way lets Load return before the class lookup fills.
            new Thread(new ThreadStart(LoadReferenceData)).Start();
            //Đọc dữ liệu và gán vào Control
            try
            {
                // The file holds "server;login;password;database" encrypted with
                // MachineIdentify.MachineID as the key. Any read, decrypt or format failure is
                // swallowed, leaving the designer defaults in the boxes and strOldConn empty.
                string strContentFile = Files.ReadFile(strFileConfig);
                // The key is MachineIdentify.MachineID, so the file decrypts only where that value
                // matches the one used when it was saved; otherwise the saved values are not
                // applied.
                string connStr = Secure.DecryptRijndael(strContentFile, MachineIdentify.MachineID);
                // Split keeps empty parts, so an empty password still yields four fields.
                string[] strarrInfoServer = connStr.Split(';');
                // If any field contains ';', the text splits into more than four parts and the
                // saved values are ignored.
                if (strarrInfoServer.Length == 4)
                {
                    txtServerName.Text = strarrInfoServer[0];
                    txtLoginName.Text = strarrInfoServer[1];
                    txtPassword.Text = strarrInfoServer[2];
                    txtDBName.Text = strarrInfoServer[3];
                    // The password is used untrimmed, while the other fields are trimmed.
                    this.strOldConn = string.Format(this.strTemplageConnection, txtServerName.TextTrim, txtLoginName.TextTrim, txtPassword.Text, txtDBName.TextTrim);                   
                }
            }
            catch
            {

            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // IsValidData shows its own warning, so a failed check leaves both buttons as they
            // were.
            if (IsValidData())
            {
                // Both buttons stay disabled while both mark sets load.
                btnSave.Enabled = btnSearch.Enabled = false;
                // LoadData runs first. LoadOldData then reloads the old marks, which also resets
                // every IsSelected tick made since the old subject was picked.
                LoadData();
                LoadOldData();
                // Transfer is allowed only when both sides have rows and the new class subject is
                // not locked.
                btnSave.Enabled = (dtbOldData != null && dtbData != null && dtbOldData.Rows.Count > 0 && dtbData.Rows.Count > 0 && !objClassSubject.IsLocked);
                btnSearch.Enabled = true;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Nothing is written unless the user answers Yes.
            if (MessageManager.Confirm("Bạn có thực sự muốn chuyển điểm của những dòng sinh viên đã chọn?") == DialogResult.Yes)
            {
                if (SaveData())
                {
                    // Reloads the new marks from the database and disables transfer until the next
                    // load.
                    LoadData();
                    // Set after LoadData, because LoadData enables btnSave whenever it loads rows.
                    btnSave.Enabled = false;
                    MessageManager.Info("Chuyển điểm thành công!");
                }
            }
        }

        /// <summary>
        /// uClass raises this when its regulation 43 box changes, and LoadSubjectSearch switches
        /// the lookup between its two kinds of list.
        /// </summary>
        private void chkIsRegulation43_CheckedChanged(object sender, EventArgs e)
        {
            LoadSubjectSearch();
        }

        /// <summary>
        /// A new special branch subject changes the regulation 43 list, so the lookup is refilled.
        /// </summary>
        private void uClass_SpecialBranchSubjectChanged(object sender, EventArgs arg)
        {
            LoadSubjectSearch();
        }

        private void uClass_EditValueChanged(object sender, EventArgs arg)
        {
            this.LoadSubjectSearch();
            // A class change also refills the old class list, because old classes are matched by
            // code. Without an old connection there is no old list to read: an empty strOldConn
            // would query this program's own database. Mono validates every control when the
            // screen closes, so this runs then too.
            if (strOldConn != "") MaLopHoc();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        private void btnConnect_Click(object sender, EventArgs e)
        {
            // Built from the boxes as they are now, with the password left untrimmed, the same as
            // in frmSyncSubjectMark1_Load.
            string strConnectionCheck = string.Format(this.strTemplageConnection, txtServerName.TextTrim, txtLoginName.TextTrim, txtPassword.Text, txtDBName.TextTrim);
            IData olddata = Data.CreateData(strConnectionCheck);
            try
            {
                olddata.Connect();
                MessageManager.Info("Kết nối thành công!");
                // strOldConn changes only when the test connection opens; a failed test keeps the
                // previous value.
                strOldConn = strConnectionCheck;
            }
            catch (Exception ex)
            {
                // ex.Message is appended after the fixed text.
                MessageManager.Error("Kết nối thất bại! " + ex.Message);
            }
        }

        private void btnSaveConfig_Click(object sender, EventArgs e)
        {
            try
            {
                // The field order must match the split in frmSyncSubjectMark1_Load. The file
                // stores the untrimmed text, while the connection string below uses the trimmed
                // server, login and database.
                string strConfig = txtServerName.Text + ";" + txtLoginName.Text + ";" + txtPassword.Text + ";" + txtDBName.Text;
                // Uses the same machine ID key that frmSyncSubjectMark1_Load decrypts with.
                string strEncryptData = Secure.EncryptRijndael(strConfig, MachineIdentify.MachineID);
                Files.WriteFile(strFileConfig, strEncryptData);
                MessageManager.Info("Đã lưu kết nối thành công!");
                // Set only after the file is written, and without a test connection. A failed
                // write leaves strOldConn unchanged.
                this.strOldConn = string.Format(this.strTemplageConnection, txtServerName.TextTrim, txtLoginName.TextTrim, txtPassword.Text, txtDBName.TextTrim);
            }
            catch
            {
                ErrorManager.Error("Việc lưu cấu hình bị lỗi!");
            }
        }

        private void btnSaveGraduationResult_Click(object sender, EventArgs e)
        {

        }

        private void btnModifyOldData_Click(object sender, EventArgs e)
        {
            IData OldData = null;
            // Lets the finally block disconnect only a connection that actually opened.
            bool bolConnected = false;
            try
            {
                OldData = Data.CreateData(strOldConn);
                OldData.Connect();
                bolConnected = true;
                // Old classes are matched by a code equal to the new ClassIDEditValue; the N prefix
                // keeps the literal Unicode.
                string strOldSQL = "Select MaLopHoc as LopHoc,MaLopHoc , DM_LopHoc.TenLopHoc From DM_LopHoc  where   DM_LopHoc.MaLopHoC=N'" + SqlText(uClass.ClassIDEditValue) + "'";
                DataTable dtbOldDataSubject = OldData.ExecQueryToDataTable(strOldSQL);
                DataRow drOldDataSubject = dtbOldDataSubject.NewRow();
                dtbOldDataSubject.Rows.InsertAt(drOldDataSubject, 0);
                // lookClaasOld shows TenLopHoc and stores MaLopHoc as its value.
                lookClaasOld.InitData(dtbOldDataSubject, "--Chọn--", "MaLopHoc", "TenLopHoc",
                        "MaLopHoc", "Mã lớp học", "TenLopHoc", "Tên Lớp");
            }
            catch
            {
                ErrorManager.Error("Không thể tải lớp cũ");
            }
            finally
            {
                if (bolConnected)
                    OldData.Disconnect();
            }
        }
        /// <summary>
        /// Runs the same query as btnModifyOldData_Click on every class or class subject change and
        /// refills lookClaasOld. It has no try block, so connection or query errors propagate to
        /// the event handler.
        /// </summary>
        private void MaLopHoc()
        {
            // Returns without a message when no old connection is set. uClass_ClassSubjectChanged
            // depends on this, because it calls MaLopHoc without a check of its own.
            if (string.IsNullOrEmpty(strOldConn))
                return;
            IData OldData = Data.CreateData(strOldConn);
            OldData.Connect();
            string strOldSQL = "Select MaLopHoc as LopHoc,MaLopHoc , DM_LopHoc.TenLopHoc From DM_LopHoc  where   DM_LopHoc.MaLopHoC=N'" + SqlText(uClass.ClassIDEditValue) + "'";
            DataTable dtbOldDataSubject = OldData.ExecQueryToDataTable(strOldSQL);
            DataRow drOldDataSubject = dtbOldDataSubject.NewRow();
            dtbOldDataSubject.Rows.InsertAt(drOldDataSubject, 0);
            lookClaasOld.InitData(dtbOldDataSubject, "--Chọn--", "MaLopHoc", "TenLopHoc",
                    "MaLopHoc", "Mã lớp học", "TenLopHoc", "Tên Lớp");
            OldData.Disconnect();
        }

        private void lookClaasOld_EditValueChanged(object sender, EventArgs arg)
        {
            try
            {
                // The connection is opened before the empty-selection check below.
                IData OldData = Data.CreateData(strOldConn);
                OldData.Connect();
                // An empty selection loads no old subjects.
                if (lookClaasOld.EditValueText == "")
                    return;
                // Lists only subjects with TinhDiem = 1 and LopHocLai = 0 for the current new
                // class code and year. YearID is inserted unquoted, so it must be numeric.
                string strOldSQL = " Select Distinct  EM_DT_LopHocPhan.MaLopHocPhan , DM_MonHoc.MaMonHoc, DM_MonHoc.TenMonHoc,EM_DT_LopHocPhan.HocKy,EM_DT_LopHocPhan.NamHoc,EM_DT_LopHocPhan.LopHocLai   From EM_DT_LopHocPhan inner Join DM_MonHoc On DM_MonHoc.MaMonHoc =EM_DT_LopHocPhan.MaMonHoc   inner Join EM_DT_ChuongTrinhDaoTao On EM_DT_ChuongTrinhDaoTao.MaChuongTrinhDaoTao =EM_DT_LopHocPhan.MaChuongTrinhDaoTao   inner Join EM_DT_SoDiem  On  EM_DT_LopHocPhan.MaLopHocPhan=EM_DT_SoDiem.MaLopHocPhan  INNer Join EM_HS_SinhVien On EM_DT_SoDiem.SinhVien = EM_HS_SinhVien.SinhVien  where isnull(TinhDiem,0)=1 and LopHocLai =0  AND  MaLopHoc =N'" + SqlText(uClass.ClassIDEditValue) + "'  And EM_DT_LopHocPhan.NamHoc=" + uClass.YearID;
                // The query does not use the value picked in lookClaasOld. It filters by the new
                // class code from uClass and by the year, so the pick only triggers this reload.
                DataTable dtbOldDataSubject = OldData.ExecQueryToDataTable(strOldSQL);
                DataRow drOldDataSubject = dtbOldDataSubject.NewRow();
                dtbOldDataSubject.Rows.InsertAt(drOldDataSubject, 0);
                // Stores MaLopHocPhan as the value, which lookupOldClassSubjectID_EditValueChanged
                // passes on to LoadOldData through EditValueString.
                lookupOldClassSubjectID.InitData(dtbOldDataSubject, "--Chọn--", "MaLopHocPhan", "TenMonHoc",
        "MaLopHocPhan", "Mã LHP", "MaMonHoc", "Mã môn", "TenMonHoc", "Tên môn", "HocKy", "HocKy", "NamHoc", "Năm học", "LopHocLai", "HL");
                OldData.Disconnect();
            }
            catch
            {

                ErrorManager.Error("Không thể tải môn học cũ");
            }

        }

        private void lookupOldClassSubjectID_EditValueChanged(object sender, EventArgs arg)
        {
            // Choosing an old class subject loads its marks at once, before Tải điểm is pressed.
            LoadOldData();
        }


        private void uClass_ClassSubjectChanged(object sender, EventArgs arg)
        {
            LoadSubjectSearch();
            // Unlike uClass_EditValueChanged, this calls MaLopHoc without testing strOldConn and
            // relies on the check inside it.
            MaLopHoc();
        }

        private void btnCheck_Click(object sender, EventArgs e)
        {
            CheckMark();
        }
        private void uClass_OfficeChanged(object sender, EventArgs arg)
        {

        }
    }
}
