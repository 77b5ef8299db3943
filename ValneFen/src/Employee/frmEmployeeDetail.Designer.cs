using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using GeneralObject;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.BandedGrid;
using Control;
using Global;
using SystemManager.Image;
using JalvoZo;
using GeneralService;
using DevExpress.XtraGrid.Views.Base;
using TelmeNix;
using System.Transactions;
using System.Drawing;
using DevExpress.Utils;
using System.Net.Mail;
namespace ValneFen.HR.Employee
{
    public partial class frmEmployeeDetail : FormBase, IForm
    {
        /// <summary>
        /// Designer-built layout: child controls are created first, layout is suspended and grids
        /// begin init, properties are set, then everything resumes in the same order so nothing
        /// lays out half-configured.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEmployeeDetail));
            this.pnEmployeeBasic = new System.Windows.Forms.Panel();
            this.lookupEmployeeObjectID = new Control.UGridLookUpEdit();
            this.lookupEmployeeTypeID = new Control.UGridLookUpEdit();
            this.lookupEmployeeStatusID = new Control.UGridLookUpEdit();
            this.lookupReligionID = new Control.UGridLookUpEdit();
            this.lookupEthnicityID = new Control.UGridLookUpEdit();
            this.uWardH_QueQuan = new General.UWardH();
            this.uWardH_BirthDay_Place = new General.UWardH();
            this.uImage = new SystemManager.Image.UImage();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.uBirthDate = new Control.UMyDateEditor();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.rdoGender0 = new Control.DgRatioButton();
            this.rdoGender1 = new Control.DgRatioButton();
            this.txtEmployeeLastName = new Control.UTextEdit();
            this.txtEmployeeFistName = new Control.UTextEdit();
            this.txtOtherName = new Control.UTextEdit();
            this.txtEmployeeCode = new Control.UTextEdit();
            this.txtLiveAddress = new Control.UTextEdit();
            this.txtContactAddress = new Control.UTextEdit();
            this.lookupDepartmentID = new Control.UGridLookUpEdit();
            this.txtPersonID = new Control.UTextEdit();
            this.pnProcess = new System.Windows.Forms.Panel();
            this.btnPrint = new Control.DgButton();
            this.btnReset = new Control.DgButton();
            this.btnCancel = new Control.DgButton();
            this.btnSave = new Control.DgButton();
            this.chkAddMore = new Control.DgCheckEdit();
            this.lblCmdResult = new Control.DgLabel();
            this.TabInformation = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.gcContract = new Control.DgGridControl();
            this.mnuPopupContract = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuItemContractAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemContractDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemContractEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuItemContractExportToExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemContractRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.gvContract = new Control.DgAdvBandedGridView();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.lookupBHYTHospitalID = new Control.UGridLookUpEdit();
            this.lookupBHXHProvinceID = new Control.UGridLookUpEdit();
            this.dtmBHYTDateTo = new Control.UDateEdit();
            this.dtmBHYTDateFrom = new Control.UDateEdit();
            this.dtmBHXHDate = new Control.UDateEdit();
            this.txtBHYTNumber = new Control.UTextEdit();
            this.txtBHXHNumber = new Control.UTextEdit();
            this.tpCV = new DevExpress.XtraTab.XtraTabPage();
            this.txtHeight = new Control.UNumberEdit();
            this.txtEduLevelMax = new Control.UNumberEdit();
            this.txtEduLevel = new Control.UNumberEdit();
            this.txtVeteranLevel = new Control.UNumberEdit();
            this.txtLenWorking = new Control.UNumberEdit();
            this.txtWeight = new Control.UNumberEdit();
            this.lookupComponentFamilyID = new Control.UGridLookUpEdit();
            this.lookupJobLevelID = new Control.UGridLookUpEdit();
            this.txtMobi = new Control.UTextEdit();
            this.lookupTeachingLevelID = new Control.UGridLookUpEdit();
            this.chkIsParty = new Control.DgCheckEdit();
            this.dtmTryWorkingDate = new Control.UDateEdit();
            this.dtmWorkingDate = new Control.UDateEdit();
            this.txtGeniusAbout = new Control.UTextEdit();
            this.txtArmyLevel = new Control.UTextEdit();
            this.txtBlood = new Control.UTextEdit();
            this.txtHealthNote = new Control.UTextEdit();
            this.txtPartyPlace = new Control.UTextEdit();
            this.txtJoinGroupContent = new Control.UTextEdit();
            this.dtmPersonIDDate = new Control.UDateEdit();
            this.dtmPartyDate = new Control.UDateEdit();
            this.dtmArmyDateForm = new Control.UDateEdit();
            this.dtmArmyTo = new Control.UDateEdit();
            this.txtEmail = new Control.UTextEdit();
            this.dtmJoinPartyDate = new Control.UDateEdit();
            this.uTextEdit1 = new Control.UTextEdit();
            this.txtTel = new Control.UTextEdit();
            this.txtBeforePosition = new Control.UTextEdit();
            this.txtBeforeJob = new Control.UTextEdit();
            this.lookupPositionID2 = new Control.UGridLookUpEdit();
            this.lookupPositionID = new Control.UGridLookUpEdit();
            this.lookupSpecialJobID = new Control.UGridLookUpEdit();
            this.lookupStateManagementLevelID = new Control.UGridLookUpEdit();
            this.lookupComputerLevelID = new Control.UGridLookUpEdit();
            this.lookupPersonTitleID = new Control.UGridLookUpEdit();
            this.lookupForeignLanguageLevelID = new Control.UGridLookUpEdit();
            this.lookupForeignLanguageID = new Control.UGridLookUpEdit();
            this.txtBankAccount = new Control.UTextEdit();
            this.txtBankName = new Control.UTextEdit();
            this.txtPersonIDPlace = new Control.UTextEdit();
            this.lookupPoliticLevelID = new Control.UGridLookUpEdit();
            this.lookupSpecialJobLevelID = new Control.UGridLookUpEdit();
            this.lookupEduTrainingFormID = new Control.UGridLookUpEdit();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.gcPersonalRelation = new Control.DgGridControl();
            this.mnuPopupPersonalRelation = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuItemPersonalRelationAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemPersonalRelationDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemPersonalRelationEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuItemPersonalRelationExportToExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemPersonalRelationRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.gvPersonalRelation = new Control.DgAdvBandedGridView();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.gcTask = new Control.DgGridControl();
            this.mnuPopupTask = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuItemTaskAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemTaskDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemTaskEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuItemTaskExportToExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemTaskRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.gvTask = new Control.DgAdvBandedGridView();
            this.xtraTabPage5 = new DevExpress.XtraTab.XtraTabPage();
            this.gcReward = new Control.DgGridControl();
            this.mnuPopupReward = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuItemRewardAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemRewardDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemRewardEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuItemRewardExportToExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemRewardRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.gvReward = new Control.DgAdvBandedGridView();
            this.xtraTabPage6 = new DevExpress.XtraTab.XtraTabPage();
            this.gcSanction = new Control.DgGridControl();
            this.mnuPopupSanction = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuItemSanctionAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemSanctionDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemSanctionEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuItemSanctionExportToExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemSanctionRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.gvSanction = new Control.DgAdvBandedGridView();
            this.xtraTabPage7 = new DevExpress.XtraTab.XtraTabPage();
            this.gcTraining = new Control.DgGridControl();
            this.mnuPopupTraining = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuItemTrainingAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemTrainingDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemTrainingEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuItemTrainingRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemTrainingExportToExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.gvTraining = new Control.DgAdvBandedGridView();
            this.xtraTabPage8 = new DevExpress.XtraTab.XtraTabPage();
            this.gcEmployeeFile = new Control.DgGridControl();
            this.mnuPopupEmployeeFile = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuItemEmployeeFileAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemEmployeeFileDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemEmployeeFileEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuItemEmployeeFileRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemEmployeeFileExportToExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuItemEmployeeFileRead = new System.Windows.Forms.ToolStripMenuItem();
            this.gvEmployeeFile = new Control.DgAdvBandedGridView();
            this.pnEmployeeBasic.SuspendLayout();
            this.pnProcess.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkAddMore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TabInformation)).BeginInit();
            this.TabInformation.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcContract)).BeginInit();
            this.mnuPopupContract.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvContract)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.tpCV.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsParty.Properties)).BeginInit();
            this.xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcPersonalRelation)).BeginInit();
            this.mnuPopupPersonalRelation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvPersonalRelation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.xtraTabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcTask)).BeginInit();
            this.mnuPopupTask.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvTask)).BeginInit();
            this.xtraTabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcReward)).BeginInit();
            this.mnuPopupReward.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvReward)).BeginInit();
            this.xtraTabPage6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcSanction)).BeginInit();
            this.mnuPopupSanction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvSanction)).BeginInit();
            this.xtraTabPage7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcTraining)).BeginInit();
            this.mnuPopupTraining.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvTraining)).BeginInit();
            this.xtraTabPage8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcEmployeeFile)).BeginInit();
            this.mnuPopupEmployeeFile.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvEmployeeFile)).BeginInit();
            this.SuspendLayout();
            // 
            // pnEmployeeBasic
            // 
            this.pnEmployeeBasic.Controls.Add(this.lookupEmployeeObjectID);
            this.pnEmployeeBasic.Controls.Add(this.lookupEmployeeTypeID);
            this.pnEmployeeBasic.Controls.Add(this.lookupEmployeeStatusID);
            this.pnEmployeeBasic.Controls.Add(this.lookupReligionID);
            this.pnEmployeeBasic.Controls.Add(this.lookupEthnicityID);
            this.pnEmployeeBasic.Controls.Add(this.uWardH_QueQuan);
            this.pnEmployeeBasic.Controls.Add(this.uWardH_BirthDay_Place);
            this.pnEmployeeBasic.Controls.Add(this.uImage);
            this.pnEmployeeBasic.Controls.Add(this.labelControl4);
            this.pnEmployeeBasic.Controls.Add(this.labelControl3);
            this.pnEmployeeBasic.Controls.Add(this.labelControl2);
            this.pnEmployeeBasic.Controls.Add(this.uBirthDate);
            this.pnEmployeeBasic.Controls.Add(this.labelControl1);
            this.pnEmployeeBasic.Controls.Add(this.rdoGender0);
            this.pnEmployeeBasic.Controls.Add(this.rdoGender1);
            this.pnEmployeeBasic.Controls.Add(this.txtEmployeeLastName);
            this.pnEmployeeBasic.Controls.Add(this.txtEmployeeFistName);
            this.pnEmployeeBasic.Controls.Add(this.txtOtherName);
            this.pnEmployeeBasic.Controls.Add(this.txtEmployeeCode);
            this.pnEmployeeBasic.Controls.Add(this.txtLiveAddress);
            this.pnEmployeeBasic.Controls.Add(this.txtContactAddress);
            this.pnEmployeeBasic.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnEmployeeBasic.Location = new System.Drawing.Point(0, 0);
            this.pnEmployeeBasic.Name = "pnEmployeeBasic";
            this.pnEmployeeBasic.Size = new System.Drawing.Size(1011, 176);
            this.pnEmployeeBasic.TabIndex = 0;
            // 
            // lookupEmployeeObjectID
            // 
            this.lookupEmployeeObjectID.AllowNull = true;
            this.lookupEmployeeObjectID.Caption = "Đối tượng:";
            this.lookupEmployeeObjectID.DataSource = null;
            this.lookupEmployeeObjectID.EditorLeft = 100;
            this.lookupEmployeeObjectID.EditValue = null;
            this.lookupEmployeeObjectID.EditValueInt32 = null;
            this.lookupEmployeeObjectID.EditValueInt64 = null;
            this.lookupEmployeeObjectID.EditValueString = null;
            this.lookupEmployeeObjectID.EditValueText = "";
            this.lookupEmployeeObjectID.FontSize = 9F;
            this.lookupEmployeeObjectID.Location = new System.Drawing.Point(776, 102);
            this.lookupEmployeeObjectID.Name = "lookupEmployeeObjectID";
            this.lookupEmployeeObjectID.ReadOnly = false;
            this.lookupEmployeeObjectID.RowFilter = "";
            this.lookupEmployeeObjectID.Size = new System.Drawing.Size(223, 21);
            this.lookupEmployeeObjectID.TabIndex = 14;
            this.lookupEmployeeObjectID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // 
            // lookupEmployeeTypeID
            // 
            this.lookupEmployeeTypeID.AllowNull = true;
            this.lookupEmployeeTypeID.Caption = "Loại nhân viên:";
            this.lookupEmployeeTypeID.DataSource = null;
            this.lookupEmployeeTypeID.EditorLeft = 100;
            this.lookupEmployeeTypeID.EditValue = null;
            this.lookupEmployeeTypeID.EditValueInt32 = null;
            this.lookupEmployeeTypeID.EditValueInt64 = null;
            this.lookupEmployeeTypeID.EditValueString = null;
            this.lookupEmployeeTypeID.EditValueText = "";
            this.lookupEmployeeTypeID.FontSize = 9F;
            this.lookupEmployeeTypeID.Location = new System.Drawing.Point(776, 124);
            this.lookupEmployeeTypeID.Name = "lookupEmployeeTypeID";
            this.lookupEmployeeTypeID.ReadOnly = false;
            this.lookupEmployeeTypeID.RowFilter = "";
            this.lookupEmployeeTypeID.Size = new System.Drawing.Size(223, 21);
            this.lookupEmployeeTypeID.TabIndex = 15;
            this.lookupEmployeeTypeID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // 
            // lookupEmployeeStatusID
            // 
            this.lookupEmployeeStatusID.AllowNull = true;
            this.lookupEmployeeStatusID.Caption = "Trạng thái:";
            this.lookupEmployeeStatusID.DataSource = null;
            this.lookupEmployeeStatusID.EditorLeft = 100;
            this.lookupEmployeeStatusID.EditValue = null;
            this.lookupEmployeeStatusID.EditValueInt32 = null;
            this.lookupEmployeeStatusID.EditValueInt64 = null;
            this.lookupEmployeeStatusID.EditValueString = null;
            this.lookupEmployeeStatusID.EditValueText = "";
            this.lookupEmployeeStatusID.FontSize = 9F;
            this.lookupEmployeeStatusID.Location = new System.Drawing.Point(776, 149);
            this.lookupEmployeeStatusID.Name = "lookupEmployeeStatusID";
            this.lookupEmployeeStatusID.ReadOnly = false;
            this.lookupEmployeeStatusID.RowFilter = "";
            this.lookupEmployeeStatusID.Size = new System.Drawing.Size(223, 21);
            this.lookupEmployeeStatusID.TabIndex = 16;
            this.lookupEmployeeStatusID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // 
            // lookupReligionID
            // 
            this.lookupReligionID.AllowNull = true;
            this.lookupReligionID.Caption = "Tôn giáo:";
            this.lookupReligionID.DataSource = null;
            this.lookupReligionID.EditorLeft = 90;
            this.lookupReligionID.EditValue = null;
            this.lookupReligionID.EditValueInt32 = null;
            this.lookupReligionID.EditValueInt64 = null;
            this.lookupReligionID.EditValueString = null;
            this.lookupReligionID.EditValueText = "";
            this.lookupReligionID.FontSize = 9F;
            this.lookupReligionID.Location = new System.Drawing.Point(459, 102);
            this.lookupReligionID.Name = "lookupReligionID";
            this.lookupReligionID.ReadOnly = false;
            this.lookupReligionID.RowFilter = "";
            this.lookupReligionID.Size = new System.Drawing.Size(230, 21);
            this.lookupReligionID.TabIndex = 11;
            this.lookupReligionID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // 
            // lookupEthnicityID
            // 
            this.lookupEthnicityID.AllowNull = true;
            this.lookupEthnicityID.Caption = "Dân tộc:";
            this.lookupEthnicityID.DataSource = null;
            this.lookupEthnicityID.EditorLeft = 90;
            this.lookupEthnicityID.EditValue = null;
            this.lookupEthnicityID.EditValueInt32 = null;
            this.lookupEthnicityID.EditValueInt64 = null;
            this.lookupEthnicityID.EditValueString = null;
            this.lookupEthnicityID.EditValueText = "";
            this.lookupEthnicityID.FontSize = 9F;
            this.lookupEthnicityID.Location = new System.Drawing.Point(125, 102);
            this.lookupEthnicityID.Name = "lookupEthnicityID";
            this.lookupEthnicityID.ReadOnly = false;
            this.lookupEthnicityID.RowFilter = "";
            this.lookupEthnicityID.Size = new System.Drawing.Size(313, 21);
            this.lookupEthnicityID.TabIndex = 10;
            this.lookupEthnicityID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // 
            // uWardH_QueQuan
            // 
            this.uWardH_QueQuan.DistrictEditValue = null;
            this.uWardH_QueQuan.EditorLeft = 90;
            this.uWardH_QueQuan.EditorLeft2 = 90;
            this.uWardH_QueQuan.EditorLeft3 = 90;
            this.uWardH_QueQuan.EditorWidth1 = 250;
            this.uWardH_QueQuan.EditorWidth2 = 500;
            this.uWardH_QueQuan.LabelLeft2 = 270;
            this.uWardH_QueQuan.LabelLeft3 = 520;
            this.uWardH_QueQuan.Location = new System.Drawing.Point(187, 78);
            this.uWardH_QueQuan.Name = "uWardH_QueQuan";
            this.uWardH_QueQuan.ProvinceEditValue = null;
            this.uWardH_QueQuan.ReadOnly = false;
            this.uWardH_QueQuan.Size = new System.Drawing.Size(742, 24);
            this.uWardH_QueQuan.TabIndex = 9;
            this.uWardH_QueQuan.WardEditValue = null;
            // 
            // uWardH_BirthDay_Place
            // 
            this.uWardH_BirthDay_Place.DistrictEditValue = null;
            this.uWardH_BirthDay_Place.EditorLeft = 90;
            this.uWardH_BirthDay_Place.EditorLeft2 = 90;
            this.uWardH_BirthDay_Place.EditorLeft3 = 90;
            this.uWardH_BirthDay_Place.EditorWidth1 = 250;
            this.uWardH_BirthDay_Place.EditorWidth2 = 500;
            this.uWardH_BirthDay_Place.LabelLeft2 = 270;
            this.uWardH_BirthDay_Place.LabelLeft3 = 520;
            this.uWardH_BirthDay_Place.Location = new System.Drawing.Point(187, 51);
            this.uWardH_BirthDay_Place.Name = "uWardH_BirthDay_Place";
            this.uWardH_BirthDay_Place.ProvinceEditValue = null;
            this.uWardH_BirthDay_Place.ReadOnly = false;
            this.uWardH_BirthDay_Place.Size = new System.Drawing.Size(741, 24);
            this.uWardH_BirthDay_Place.TabIndex = 8;
            this.uWardH_BirthDay_Place.WardEditValue = null;
            // 
            // uImage
            // 
            this.uImage.AllowDelete = true;
            this.uImage.Image = null;
            this.uImage.ImageData = null;
            this.uImage.ImageDataID = null;
            this.uImage.Location = new System.Drawing.Point(3, 3);
            this.uImage.Name = "uImage";
            this.uImage.ObjectID = null;
            this.uImage.Size = new System.Drawing.Size(116, 147);
            this.uImage.TabIndex = 82;
            this.uImage.TypeObject = null;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl4.Location = new System.Drawing.Point(125, 81);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(58, 14);
            this.labelControl4.TabIndex = 81;
            this.labelControl4.Text = "Quê quán:";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl3.Location = new System.Drawing.Point(125, 54);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(46, 14);
            this.labelControl3.TabIndex = 81;
            this.labelControl3.Text = "Nơi sinh:";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl2.Location = new System.Drawing.Point(368, 29);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(57, 14);
            this.labelControl2.TabIndex = 4;
            this.labelControl2.Text = "Sinh ngày:";
            // 
            // uBirthDate
            // 
            this.uBirthDate.Day = null;
            this.uBirthDate.DayInt32 = null;
            this.uBirthDate.EditorBackColor = System.Drawing.Color.White;
            this.uBirthDate.EditorForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.uBirthDate.Location = new System.Drawing.Point(459, 27);
            this.uBirthDate.MaxYear = 2020;
            this.uBirthDate.MinYear = 1900;
            this.uBirthDate.Month = null;
            this.uBirthDate.MonthInt32 = null;
            this.uBirthDate.Name = "uBirthDate";
            this.uBirthDate.ReadOnly = false;
            this.uBirthDate.Size = new System.Drawing.Size(153, 21);
            this.uBirthDate.TabIndex = 5;
            this.uBirthDate.Year = null;
            this.uBirthDate.YearInt32 = null;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl1.Location = new System.Drawing.Point(710, 27);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 100;
            this.labelControl1.Text = "Giới tính:";
            // 
            // rdoGender0
            // 
            this.rdoGender0.AutoSize = true;
            this.rdoGender0.EnterMoveNextControl = true;
            this.rdoGender0.Location = new System.Drawing.Point(818, 25);
            this.rdoGender0.Name = "rdoGender0";
            this.rdoGender0.Size = new System.Drawing.Size(39, 17);
            this.rdoGender0.TabIndex = 7;
            this.rdoGender0.TabStop = true;
            this.rdoGender0.Text = "Nữ";
            this.rdoGender0.UseVisualStyleBackColor = true;
            // 
            // rdoGender1
            // 
            this.rdoGender1.AutoSize = true;
            this.rdoGender1.EnterMoveNextControl = true;
            this.rdoGender1.Location = new System.Drawing.Point(768, 25);
            this.rdoGender1.Name = "rdoGender1";
            this.rdoGender1.Size = new System.Drawing.Size(46, 17);
            this.rdoGender1.TabIndex = 6;
            this.rdoGender1.TabStop = true;
            this.rdoGender1.Text = "Nam";
            this.rdoGender1.UseVisualStyleBackColor = true;
            // 
            // txtEmployeeLastName
            // 
            this.txtEmployeeLastName.AllowNull = true;
            this.txtEmployeeLastName.Caption = "";
            this.txtEmployeeLastName.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtEmployeeLastName.EditorForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.txtEmployeeLastName.EditorLeft = 0;
            this.txtEmployeeLastName.EditValue = null;
            this.txtEmployeeLastName.EditValueDouble = null;
            this.txtEmployeeLastName.EditValueInt32 = null;
            this.txtEmployeeLastName.EnterMoveNext = true;
            this.txtEmployeeLastName.FontSize = 9F;
            this.txtEmployeeLastName.Location = new System.Drawing.Point(613, 4);
            this.txtEmployeeLastName.MaxLength = 0;
            this.txtEmployeeLastName.Name = "txtEmployeeLastName";
            this.txtEmployeeLastName.PasswordChar = '\0';
            this.txtEmployeeLastName.ReadOnly = false;
            this.txtEmployeeLastName.Size = new System.Drawing.Size(63, 21);
            this.txtEmployeeLastName.TabIndex = 2;
            this.txtEmployeeLastName.TextTrim = "";
            // 
            // txtEmployeeFistName
            // 
            this.txtEmployeeFistName.AllowNull = true;
            this.txtEmployeeFistName.Caption = "Họ tên:";
            this.txtEmployeeFistName.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtEmployeeFistName.EditorForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.txtEmployeeFistName.EditorLeft = 90;
            this.txtEmployeeFistName.EditValue = null;
            this.txtEmployeeFistName.EditValueDouble = null;
            this.txtEmployeeFistName.EditValueInt32 = null;
            this.txtEmployeeFistName.EnterMoveNext = true;
            this.txtEmployeeFistName.FontSize = 9F;
            this.txtEmployeeFistName.Location = new System.Drawing.Point(368, 4);
            this.txtEmployeeFistName.MaxLength = 0;
            this.txtEmployeeFistName.Name = "txtEmployeeFistName";
            this.txtEmployeeFistName.PasswordChar = '\0';
            this.txtEmployeeFistName.ReadOnly = false;
            this.txtEmployeeFistName.Size = new System.Drawing.Size(244, 21);
            this.txtEmployeeFistName.TabIndex = 1;
            this.txtEmployeeFistName.TextTrim = "";
            // 
            // txtOtherName
            // 
            this.txtOtherName.AllowNull = true;
            this.txtOtherName.Caption = "Tên gọi khác:";
            this.txtOtherName.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtOtherName.EditorForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.txtOtherName.EditorLeft = 90;
            this.txtOtherName.EditValue = null;
            this.txtOtherName.EditValueDouble = null;
            this.txtOtherName.EditValueInt32 = null;
            this.txtOtherName.EnterMoveNext = true;
            this.txtOtherName.FontSize = 9F;
            this.txtOtherName.Location = new System.Drawing.Point(125, 27);
            this.txtOtherName.MaxLength = 0;
            this.txtOtherName.Name = "txtOtherName";
            this.txtOtherName.PasswordChar = '\0';
            this.txtOtherName.ReadOnly = false;
            this.txtOtherName.Size = new System.Drawing.Size(231, 21);
            this.txtOtherName.TabIndex = 3;
            this.txtOtherName.TextTrim = "";
            // 
            // txtEmployeeCode
            // 
            this.txtEmployeeCode.AllowNull = true;
            this.txtEmployeeCode.Caption = "Mã nhân viên:";
            this.txtEmployeeCode.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtEmployeeCode.EditorForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.txtEmployeeCode.EditorLeft = 90;
            this.txtEmployeeCode.EditValue = null;
            this.txtEmployeeCode.EditValueDouble = null;
            this.txtEmployeeCode.EditValueInt32 = null;
            this.txtEmployeeCode.EnterMoveNext = true;
            this.txtEmployeeCode.FontSize = 9F;
            this.txtEmployeeCode.Location = new System.Drawing.Point(125, 4);
            this.txtEmployeeCode.MaxLength = 0;
            this.txtEmployeeCode.Name = "txtEmployeeCode";
            this.txtEmployeeCode.PasswordChar = '\0';
            this.txtEmployeeCode.ReadOnly = false;
            this.txtEmployeeCode.Size = new System.Drawing.Size(231, 21);
            this.txtEmployeeCode.TabIndex = 0;
            this.txtEmployeeCode.TextTrim = "";
            // 
            // txtLiveAddress
            // 
            this.txtLiveAddress.AllowNull = true;
            this.txtLiveAddress.Caption = "ĐC thường trú:";
            this.txtLiveAddress.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtLiveAddress.EditorForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.txtLiveAddress.EditorLeft = 90;
            this.txtLiveAddress.EditValue = null;
            this.txtLiveAddress.EditValueDouble = null;
            this.txtLiveAddress.EditValueInt32 = null;
            this.txtLiveAddress.EnterMoveNext = true;
            this.txtLiveAddress.FontSize = 9F;
            this.txtLiveAddress.Location = new System.Drawing.Point(125, 126);
            this.txtLiveAddress.MaxLength = 0;
            this.txtLiveAddress.Name = "txtLiveAddress";
            this.txtLiveAddress.PasswordChar = '\0';
            this.txtLiveAddress.ReadOnly = false;
            this.txtLiveAddress.Size = new System.Drawing.Size(645, 21);
            this.txtLiveAddress.TabIndex = 12;
            this.txtLiveAddress.TextTrim = "";
            // 
            // txtContactAddress
            // 
            this.txtContactAddress.AllowNull = true;
            this.txtContactAddress.Caption = "Nơi ở hiện nay:";
            this.txtContactAddress.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtContactAddress.EditorForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.txtContactAddress.EditorLeft = 90;
            this.txtContactAddress.EditValue = null;
            this.txtContactAddress.EditValueDouble = null;
            this.txtContactAddress.EditValueInt32 = null;
            this.txtContactAddress.EnterMoveNext = true;
            this.txtContactAddress.FontSize = 9F;
            this.txtContactAddress.Location = new System.Drawing.Point(125, 151);
            this.txtContactAddress.MaxLength = 0;
            this.txtContactAddress.Name = "txtContactAddress";
            this.txtContactAddress.PasswordChar = '\0';
            this.txtContactAddress.ReadOnly = false;
            this.txtContactAddress.Size = new System.Drawing.Size(645, 21);
            this.txtContactAddress.TabIndex = 13;
            this.txtContactAddress.TextTrim = "";
            // 
            // lookupDepartmentID
            // 
            this.lookupDepartmentID.AllowNull = true;
            this.lookupDepartmentID.Caption = "Đơn vị:";
            this.lookupDepartmentID.DataSource = null;
            this.lookupDepartmentID.EditorLeft = 80;
            this.lookupDepartmentID.EditValue = null;
            this.lookupDepartmentID.EditValueInt32 = null;
            this.lookupDepartmentID.EditValueInt64 = null;
            this.lookupDepartmentID.EditValueString = null;
            this.lookupDepartmentID.EditValueText = "";
            this.lookupDepartmentID.FontSize = 9F;
            this.lookupDepartmentID.Location = new System.Drawing.Point(505, 71);
            this.lookupDepartmentID.Name = "lookupDepartmentID";
            this.lookupDepartmentID.ReadOnly = false;
            this.lookupDepartmentID.RowFilter = "";
            this.lookupDepartmentID.Size = new System.Drawing.Size(204, 21);
            this.lookupDepartmentID.TabIndex = 5;
            this.lookupDepartmentID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // 
            // txtPersonID
            // 
            this.txtPersonID.AllowNull = true;
            this.txtPersonID.Caption = "CMND:";
            this.txtPersonID.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtPersonID.EditorForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.txtPersonID.EditorLeft = 100;
            this.txtPersonID.EditValue = null;
            this.txtPersonID.EditValueDouble = null;
            this.txtPersonID.EditValueInt32 = null;
            this.txtPersonID.EnterMoveNext = true;
            this.txtPersonID.FontSize = 9F;
            this.txtPersonID.Location = new System.Drawing.Point(715, 71);
            this.txtPersonID.MaxLength = 0;
            this.txtPersonID.Name = "txtPersonID";
            this.txtPersonID.PasswordChar = '\0';
            this.txtPersonID.ReadOnly = false;
            this.txtPersonID.Size = new System.Drawing.Size(283, 21);
            this.txtPersonID.TabIndex = 31;
            this.txtPersonID.TextTrim = "";
            // 
            // pnProcess
            // 
            this.pnProcess.Controls.Add(this.btnPrint);
            this.pnProcess.Controls.Add(this.btnReset);
            this.pnProcess.Controls.Add(this.btnCancel);
            this.pnProcess.Controls.Add(this.btnSave);
            this.pnProcess.Controls.Add(this.chkAddMore);
            this.pnProcess.Controls.Add(this.lblCmdResult);
            this.pnProcess.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnProcess.Location = new System.Drawing.Point(0, 538);
            this.pnProcess.Name = "pnProcess";
            this.pnProcess.Size = new System.Drawing.Size(1011, 29);
            this.pnProcess.TabIndex = 1;
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnPrint.Image = global::ValneFen.Properties.Resources.print;
            this.btnPrint.Location = new System.Drawing.Point(799, 3);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(106, 23);
            this.btnPrint.TabIndex = 4;
            this.btnPrint.Text = "In Lý lịch";
            this.btnPrint.Visible = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnReset
            // 
            this.btnReset.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.btnReset.Image = global::ValneFen.Properties.Resources.icon_refresh;
            this.btnReset.Location = new System.Drawing.Point(5, 3);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(106, 23);
            this.btnReset.TabIndex = 5;
            this.btnReset.Text = "Làm lại";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnCancel.Image = global::ValneFen.Properties.Resources.Undo;
            this.btnCancel.Location = new System.Drawing.Point(911, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(97, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Trở về";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.btnSave.Image = global::ValneFen.Properties.Resources.Save;
            this.btnSave.Location = new System.Drawing.Point(131, 3);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(106, 23);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "Cập nhật";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // chkAddMore
            // 
            this.chkAddMore.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.chkAddMore.EnterMoveNextControl = true;
            this.chkAddMore.Location = new System.Drawing.Point(248, 5);
            this.chkAddMore.Name = "chkAddMore";
            this.chkAddMore.Properties.Caption = "Thêm liên tục";
            this.chkAddMore.Size = new System.Drawing.Size(121, 19);
            this.chkAddMore.TabIndex = 5;
            // 
            // lblCmdResult
            // 
            this.lblCmdResult.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.lblCmdResult.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblCmdResult.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblCmdResult.Location = new System.Drawing.Point(568, 7);
            this.lblCmdResult.Name = "lblCmdResult";
            this.lblCmdResult.Size = new System.Drawing.Size(70, 14);
            this.lblCmdResult.TabIndex = 5;
            this.lblCmdResult.Text = "Đã lưu xong!";
            this.lblCmdResult.Visible = false;
            // 
            // TabInformation
            // 
            this.TabInformation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabInformation.Location = new System.Drawing.Point(0, 176);
            this.TabInformation.Name = "TabInformation";
            this.TabInformation.SelectedTabPage = this.xtraTabPage2;
            this.TabInformation.Size = new System.Drawing.Size(1011, 362);
            this.TabInformation.TabIndex = 0;
            this.TabInformation.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpCV,
            this.xtraTabPage2,
            this.xtraTabPage3,
            this.xtraTabPage4,
            this.xtraTabPage5,
            this.xtraTabPage6,
            this.xtraTabPage7,
            this.xtraTabPage8});
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.gcContract);
            this.xtraTabPage2.Controls.Add(this.groupControl1);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(1005, 336);
            this.xtraTabPage2.Text = "Quá trình lương";
            // 
            // gcContract
            // 
            this.gcContract.ContextMenuStrip = this.mnuPopupContract;
            this.gcContract.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcContract.EnterMoveNextControl = true;
            this.gcContract.Location = new System.Drawing.Point(0, 78);
            this.gcContract.MainView = this.gvContract;
            this.gcContract.Name = "gcContract";
            this.gcContract.Size = new System.Drawing.Size(1005, 258);
            this.gcContract.TabIndex = 15;
            this.gcContract.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvContract});
            // 
            // mnuPopupContract
            // 
            this.mnuPopupContract.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuItemContractAdd,
            this.mnuItemContractDelete,
            this.mnuItemContractEdit,
            this.toolStripSeparator11,
            this.mnuItemContractExportToExcel,
            this.mnuItemContractRefresh,
            this.toolStripSeparator12});
            this.mnuPopupContract.Name = "mnuPopupGrid";
            this.mnuPopupContract.Size = new System.Drawing.Size(168, 126);
            // 
            // mnuItemContractAdd
            // 
            this.mnuItemContractAdd.Image = global::ValneFen.Properties.Resources.Add;
            this.mnuItemContractAdd.Name = "mnuItemContractAdd";
            this.mnuItemContractAdd.ShortcutKeys = System.Windows.Forms.Keys.F8;
            this.mnuItemContractAdd.Size = new System.Drawing.Size(167, 22);
            this.mnuItemContractAdd.Text = "Thêm";
            this.mnuItemContractAdd.Click += new System.EventHandler(this.mnuItemContractAdd_Click);
            // 
            // mnuItemContractDelete
            // 
            this.mnuItemContractDelete.Enabled = false;
            this.mnuItemContractDelete.Image = global::ValneFen.Properties.Resources.Delete;
            this.mnuItemContractDelete.Name = "mnuItemContractDelete";
            this.mnuItemContractDelete.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.mnuItemContractDelete.Size = new System.Drawing.Size(167, 22);
            this.mnuItemContractDelete.Text = "Xóa";
            this.mnuItemContractDelete.Click += new System.EventHandler(this.mnuItemContractDelete_Click);
            // 
            // mnuItemContractEdit
            // 
            this.mnuItemContractEdit.Enabled = false;
            this.mnuItemContractEdit.Image = global::ValneFen.Properties.Resources.Edit;
            this.mnuItemContractEdit.Name = "mnuItemContractEdit";
            this.mnuItemContractEdit.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.mnuItemContractEdit.Size = new System.Drawing.Size(167, 22);
            this.mnuItemContractEdit.Text = "Sửa";
            this.mnuItemContractEdit.Click += new System.EventHandler(this.mnuItemContractEdit_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(164, 6);
            // 
            // mnuItemContractExportToExcel
            // 
            this.mnuItemContractExportToExcel.Enabled = false;
            this.mnuItemContractExportToExcel.Image = global::ValneFen.Properties.Resources.excel;
            this.mnuItemContractExportToExcel.Name = "mnuItemContractExportToExcel";
            this.mnuItemContractExportToExcel.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E;
            this.mnuItemContractExportToExcel.Size = new System.Drawing.Size(167, 22);
            this.mnuItemContractExportToExcel.Text = "Xuất excel";
            this.mnuItemContractExportToExcel.Click += new System.EventHandler(this.mnuItemContractExportToExcel_Click);
            // 
            // mnuItemContractRefresh
            // 
            this.mnuItemContractRefresh.Image = ((System.Drawing.Image)(resources.GetObject("mnuItemContractRefresh.Image")));
            this.mnuItemContractRefresh.Name = "mnuItemContractRefresh";
            this.mnuItemContractRefresh.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.mnuItemContractRefresh.Size = new System.Drawing.Size(167, 22);
            this.mnuItemContractRefresh.Text = "Nạp lại";
            this.mnuItemContractRefresh.Click += new System.EventHandler(this.mnuItemContractRefresh_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(164, 6);
            // 
            // gvContract
            // 
            this.gvContract.Appearance.FocusedCell.BackColor = System.Drawing.Color.Transparent;
            this.gvContract.Appearance.FocusedCell.BackColor2 = System.Drawing.Color.Transparent;
            this.gvContract.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gvContract.Appearance.RowSeparator.BackColor = System.Drawing.SystemColors.ControlDark;
            this.gvContract.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gvContract.CustomizationFormBounds = new System.Drawing.Rectangle(1048, 450, 223, 215);
            this.gvContract.GridControl = this.gcContract;
            this.gvContract.IndicatorWidth = 35;
            this.gvContract.IsSelecting = false;
            this.gvContract.LanguageID = 1;
            this.gvContract.Name = "gvContract";
            this.gvContract.OptionsCustomization.AllowBandMoving = false;
            this.gvContract.OptionsCustomization.AllowColumnMoving = false;
            this.gvContract.OptionsCustomization.AllowQuickHideColumns = false;
            this.gvContract.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gvContract.OptionsSelection.InvertSelection = true;
            this.gvContract.OptionsSelection.MultiSelect = true;
            this.gvContract.OptionsView.ShowAutoFilterRow = true;
            this.gvContract.OptionsView.ShowFooter = true;
            this.gvContract.OptionsView.ShowGroupPanel = false;
            this.gvContract.ResetGridColumn = true;
            this.gvContract.RowFilter = "";
            this.gvContract.SummaryCollection = "TotalQuantity,TotalGoodMoney,TotalTaxMoney,TotalDiscountMoney,TotalPaymentMoney";
            this.gvContract.DoubleClick += new System.EventHandler(this.gvContract_DoubleClick);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.lookupBHYTHospitalID);
            this.groupControl1.Controls.Add(this.lookupBHXHProvinceID);
            this.groupControl1.Controls.Add(this.dtmBHYTDateTo);
            this.groupControl1.Controls.Add(this.dtmBHYTDateFrom);
            this.groupControl1.Controls.Add(this.dtmBHXHDate);
            this.groupControl1.Controls.Add(this.txtBHYTNumber);
            this.groupControl1.Controls.Add(this.txtBHXHNumber);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1005, 78);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Thông tin bảo hiểm";
            // 
            // lookupBHYTHospitalID
            // 
            this.lookupBHYTHospitalID.AllowNull = true;
            this.lookupBHYTHospitalID.Caption = "Nơi ĐK.BHXH:";
            this.lookupBHYTHospitalID.DataSource = null;
            this.lookupBHYTHospitalID.EditorLeft = 80;
            this.lookupBHYTHospitalID.EditValue = null;
            this.lookupBHYTHospitalID.EditValueInt32 = null;
            this.lookupBHYTHospitalID.EditValueInt64 = null;
            this.lookupBHYTHospitalID.EditValueString = null;
            this.lookupBHYTHospitalID.EditValueText = "";
            this.lookupBHYTHospitalID.FontSize = 9F;
            this.lookupBHYTHospitalID.Location = new System.Drawing.Point(718, 49);
            this.lookupBHYTHospitalID.Name = "lookupBHYTHospitalID";
            this.lookupBHYTHospitalID.ReadOnly = false;
            this.lookupBHYTHospitalID.RowFilter = "";
            this.lookupBHYTHospitalID.Size = new System.Drawing.Size(210, 21);
            this.lookupBHYTHospitalID.TabIndex = 24;
            this.lookupBHYTHospitalID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // 
            // lookupBHXHProvinceID
            // 
            this.lookupBHXHProvinceID.AllowNull = true;
            this.lookupBHXHProvinceID.Caption = "Nơi ĐK.BHXH:";
            this.lookupBHXHProvinceID.DataSource = null;
            this.lookupBHXHProvinceID.EditorLeft = 80;
            this.lookupBHXHProvinceID.EditValue = null;
            this.lookupBHXHProvinceID.EditValueInt32 = null;
            this.lookupBHXHProvinceID.EditValueInt64 = null;
            this.lookupBHXHProvinceID.EditValueString = null;
            this.lookupBHXHProvinceID.EditValueText = "";
            this.lookupBHXHProvinceID.FontSize = 9F;
            this.lookupBHXHProvinceID.Location = new System.Drawing.Point(249, 25);
            this.lookupBHXHProvinceID.Name = "lookupBHXHProvinceID";
            this.lookupBHXHProvinceID.ReadOnly = false;
            this.lookupBHXHProvinceID.RowFilter = "";
            this.lookupBHXHProvinceID.Size = new System.Drawing.Size(210, 21);
            this.lookupBHXHProvinceID.TabIndex = 24;
            this.lookupBHXHProvinceID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // 
            // dtmBHYTDateTo
            // 
            this.dtmBHYTDateTo.Caption = "Ngày hết hiệu lực:";
            this.dtmBHYTDateTo.EditorLeft = 100;
            this.dtmBHYTDateTo.EditValue = null;
            this.dtmBHYTDateTo.EditValueDate = null;
            this.dtmBHYTDateTo.EditValueDateTime = null;
            this.dtmBHYTDateTo.FormatString = "d";
            this.dtmBHYTDateTo.Location = new System.Drawing.Point(494, 49);
            this.dtmBHYTDateTo.Name = "dtmBHYTDateTo";
            this.dtmBHYTDateTo.ReadOnly = false;
            this.dtmBHYTDateTo.Size = new System.Drawing.Size(211, 21);
            this.dtmBHYTDateTo.TabIndex = 22;
            // 
            // dtmBHYTDateFrom
            // 
            this.dtmBHYTDateFrom.Caption = "Ngày hiệu lực:";
            this.dtmBHYTDateFrom.EditorLeft = 80;
            this.dtmBHYTDateFrom.EditValue = null;
            this.dtmBHYTDateFrom.EditValueDate = null;
            this.dtmBHYTDateFrom.EditValueDateTime = null;
            this.dtmBHYTDateFrom.FormatString = "d";
            this.dtmBHYTDateFrom.Location = new System.Drawing.Point(248, 49);
            this.dtmBHYTDateFrom.Name = "dtmBHYTDateFrom";
            this.dtmBHYTDateFrom.ReadOnly = false;
            this.dtmBHYTDateFrom.Size = new System.Drawing.Size(211, 21);
            this.dtmBHYTDateFrom.TabIndex = 22;
            // 
            // dtmBHXHDate
            // 
            this.dtmBHXHDate.Caption = "Ngày tham gia:";
            this.dtmBHXHDate.EditorLeft = 100;
            this.dtmBHXHDate.EditValue = null;
            this.dtmBHXHDate.EditValueDate = null;
            this.dtmBHXHDate.EditValueDateTime = null;
            this.dtmBHXHDate.FormatString = "d";
            this.dtmBHXHDate.Location = new System.Drawing.Point(494, 25);
            this.dtmBHXHDate.Name = "dtmBHXHDate";
            this.dtmBHXHDate.ReadOnly = false;
            this.dtmBHXHDate.Size = new System.Drawing.Size(211, 21);
            this.dtmBHXHDate.TabIndex = 22;
            // 
            // txtBHYTNumber
            // 
            this.txtBHYTNumber.AllowNull = true;
            this.txtBHYTNumber.Caption = "Số thẻ BHYT:";
            this.txtBHYTNumber.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtBHYTNumber.EditorForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.txtBHYTNumber.EditorLeft = 100;
            this.txtBHYTNumber.EditValue = null;
            this.txtBHYTNumber.EditValueDouble = null;
            this.txtBHYTNumber.EditValueInt32 = null;
            this.txtBHYTNumber.EnterMoveNext = true;
            this.txtBHYTNumber.FontSize = 9F;
            this.txtBHYTNumber.Location = new System.Drawing.Point(4, 49);
            this.txtBHYTNumber.MaxLength = 0;
            this.txtBHYTNumber.Name = "txtBHYTNumber";
            this.txtBHYTNumber.PasswordChar = '\0';
            this.txtBHYTNumber.ReadOnly = false;
            this.txtBHYTNumber.Size = new System.Drawing.Size(216, 21);
            this.txtBHYTNumber.TabIndex = 6;
            this.txtBHYTNumber.TextTrim = "";
            // 
            // txtBHXHNumber
            // 
            this.txtBHXHNumber.AllowNull = true;
            this.txtBHXHNumber.Caption = "Số sổ BHXH:";
            this.txtBHXHNumber.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtBHXHNumber.EditorForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.txtBHXHNumber.EditorLeft = 100;
            this.txtBHXHNumber.EditValue = null;
            this.txtBHXHNumber.EditValueDouble = null;
            this.txtBHXHNumber.EditValueInt32 = null;
            this.txtBHXHNumber.EnterMoveNext = true;
            this.txtBHXHNumber.FontSize = 9F;
            this.txtBHXHNumber.Location = new System.Drawing.Point(4, 25);
            this.txtBHXHNumber.MaxLength = 0;
            this.txtBHXHNumber.Name = "txtBHXHNumber";
            this.txtBHXHNumber.PasswordChar = '\0';
            this.txtBHXHNumber.ReadOnly = false;
            this.txtBHXHNumber.Size = new System.Drawing.Size(216, 21);
            this.txtBHXHNumber.TabIndex = 6;
            this.txtBHXHNumber.TextTrim = "";
            // 
            // tpCV
            // 
            this.tpCV.Controls.Add(this.txtHeight);
            this.tpCV.Controls.Add(this.txtEduLevelMax);
            this.tpCV.Controls.Add(this.txtEduLevel);
            this.tpCV.Controls.Add(this.txtVeteranLevel);
            this.tpCV.Controls.Add(this.txtLenWorking);
            this.tpCV.Controls.Add(this.txtWeight);
            this.tpCV.Controls.Add(this.lookupComponentFamilyID);
            this.tpCV.Controls.Add(this.lookupJobLevelID);
            this.tpCV.Controls.Add(this.txtMobi);
            this.tpCV.Controls.Add(this.lookupTeachingLevelID);
            this.tpCV.Controls.Add(this.chkIsParty);
            this.tpCV.Controls.Add(this.dtmTryWorkingDate);
            this.tpCV.Controls.Add(this.dtmWorkingDate);
            this.tpCV.Controls.Add(this.txtGeniusAbout);
            this.tpCV.Controls.Add(this.txtArmyLevel);
            this.tpCV.Controls.Add(this.txtBlood);
            this.tpCV.Controls.Add(this.txtHealthNote);
            this.tpCV.Controls.Add(this.txtPartyPlace);
            this.tpCV.Controls.Add(this.txtJoinGroupContent);
            this.tpCV.Controls.Add(this.dtmPersonIDDate);
            this.tpCV.Controls.Add(this.dtmPartyDate);
            this.tpCV.Controls.Add(this.dtmArmyDateForm);
            this.tpCV.Controls.Add(this.dtmArmyTo);
            this.tpCV.Controls.Add(this.txtEmail);
            this.tpCV.Controls.Add(this.dtmJoinPartyDate);
            this.tpCV.Controls.Add(this.uTextEdit1);
            this.tpCV.Controls.Add(this.txtTel);
            this.tpCV.Controls.Add(this.txtBeforePosition);
            this.tpCV.Controls.Add(this.txtBeforeJob);
            this.tpCV.Controls.Add(this.lookupPositionID2);
            this.tpCV.Controls.Add(this.lookupPositionID);
            this.tpCV.Controls.Add(this.txtPersonID);
            this.tpCV.Controls.Add(this.lookupSpecialJobID);
            this.tpCV.Controls.Add(this.lookupStateManagementLevelID);
            this.tpCV.Controls.Add(this.lookupComputerLevelID);
            this.tpCV.Controls.Add(this.lookupPersonTitleID);
            this.tpCV.Controls.Add(this.lookupForeignLanguageLevelID);
            this.tpCV.Controls.Add(this.lookupForeignLanguageID);
            this.tpCV.Controls.Add(this.txtBankAccount);
            this.tpCV.Controls.Add(this.txtBankName);
            this.tpCV.Controls.Add(this.txtPersonIDPlace);
            this.tpCV.Controls.Add(this.lookupPoliticLevelID);
            this.tpCV.Controls.Add(this.lookupSpecialJobLevelID);
            this.tpCV.Controls.Add(this.lookupEduTrainingFormID);
            this.tpCV.Controls.Add(this.lookupDepartmentID);
            this.tpCV.Name = "tpCV";
            this.tpCV.Size = new System.Drawing.Size(1005, 336);
            this.tpCV.Text = "Lý lịch";
            // 
            // txtHeight
            // 
            this.txtHeight.Caption = "Chiều cao:";
            this.txtHeight.DisplayMask = "#,###";
            this.txtHeight.EditMask = "";
            this.txtHeight.EditorLeft = 60;
            this.txtHeight.EditValue = 0;
            this.txtHeight.EditValueDouble = 0D;
            this.txtHeight.EditValueInt32 = 0;
            this.txtHeight.Location = new System.Drawing.Point(329, 312);
            this.txtHeight.MaxLength = 0;
            this.txtHeight.Name = "txtHeight";
            this.txtHeight.ReadOnly = false;
            this.txtHeight.Size = new System.Drawing.Size(108, 21);
            this.txtHeight.TabIndex = 26;
            // 
            // txtEduLevelMax
            // 
            this.txtEduLevelMax.Caption = "/";
            this.txtEduLevelMax.DisplayMask = "#,###";
            this.txtEduLevelMax.EditMask = "";
            this.txtEduLevelMax.EditorLeft = 10;
            this.txtEduLevelMax.EditValue = 12;
            this.txtEduLevelMax.EditValueDouble = 12D;
            this.txtEduLevelMax.EditValueInt32 = 12;
            this.txtEduLevelMax.Location = new System.Drawing.Point(286, 98);
            this.txtEduLevelMax.MaxLength = 0;
            this.txtEduLevelMax.Name = "txtEduLevelMax";
            this.txtEduLevelMax.ReadOnly = false;
            this.txtEduLevelMax.Size = new System.Drawing.Size(69, 21);
            this.txtEduLevelMax.TabIndex = 29;
            this.txtEduLevelMax.Load += new System.EventHandler(this.txtLevel_Load);
            // 
            // txtEduLevel
            // 
            this.txtEduLevel.Caption = "Trình độ văn hóa:";
            this.txtEduLevel.DisplayMask = "#,###";
            this.txtEduLevel.EditMask = "";
            this.txtEduLevel.EditorLeft = 140;
            this.txtEduLevel.EditValue = 12;
            this.txtEduLevel.EditValueDouble = 12D;
            this.txtEduLevel.EditValueInt32 = 12;
            this.txtEduLevel.Location = new System.Drawing.Point(8, 98);
            this.txtEduLevel.MaxLength = 0;
            this.txtEduLevel.Name = "txtEduLevel";
            this.txtEduLevel.ReadOnly = false;
            this.txtEduLevel.Size = new System.Drawing.Size(272, 21);
            this.txtEduLevel.TabIndex = 29;
            this.txtEduLevel.Load += new System.EventHandler(this.txtLevel_Load);
            // 
            // txtVeteranLevel
            // 
            this.txtVeteranLevel.Caption = "Thương binh:";
            this.txtVeteranLevel.DisplayMask = "#,###";
            this.txtVeteranLevel.EditMask = "";
            this.txtVeteranLevel.EditorLeft = 100;
            this.txtVeteranLevel.EditValue = 0;
            this.txtVeteranLevel.EditValueDouble = 0D;
            this.txtVeteranLevel.EditValueInt32 = 0;
            this.txtVeteranLevel.Location = new System.Drawing.Point(715, 18);
            this.txtVeteranLevel.MaxLength = 0;
            this.txtVeteranLevel.Name = "txtVeteranLevel";
            this.txtVeteranLevel.ReadOnly = false;
            this.txtVeteranLevel.Size = new System.Drawing.Size(283, 21);
            this.txtVeteranLevel.TabIndex = 29;
            this.txtVeteranLevel.Load += new System.EventHandler(this.txtLevel_Load);
            // 
            // txtLenWorking
            // 
            this.txtLenWorking.Caption = "Kinh nghiệm trước tuyển dụng:";
            this.txtLenWorking.DisplayMask = "#,###";
            this.txtLenWorking.EditMask = "";
            this.txtLenWorking.EditorLeft = 180;
            this.txtLenWorking.EditValue = 0;
            this.txtLenWorking.EditValueDouble = 0D;
            this.txtLenWorking.EditValueInt32 = 0;
            this.txtLenWorking.Location = new System.Drawing.Point(715, 311);
            this.txtLenWorking.MaxLength = 0;
            this.txtLenWorking.Name = "txtLenWorking";
            this.txtLenWorking.ReadOnly = false;
            this.txtLenWorking.Size = new System.Drawing.Size(283, 21);
            this.txtLenWorking.TabIndex = 41;
            // 
            // txtWeight
            // 
            this.txtWeight.Caption = "Cân nặng:";
            this.txtWeight.DisplayMask = "#,###";
            this.txtWeight.EditMask = "";
            this.txtWeight.EditorLeft = 60;
            this.txtWeight.EditValue = 0;
            this.txtWeight.EditValueDouble = 0D;
            this.txtWeight.EditValueInt32 = 0;
            this.txtWeight.Location = new System.Drawing.Point(458, 312);
            this.txtWeight.MaxLength = 0;
            this.txtWeight.Name = "txtWeight";
            this.txtWeight.ReadOnly = false;
            this.txtWeight.Size = new System.Drawing.Size(108, 21);
            this.txtWeight.TabIndex = 27;
            // 
            // lookupComponentFamilyID
            // 
            this.lookupComponentFamilyID.AllowNull = true;
            this.lookupComponentFamilyID.Caption = "T.phần gia đình:";
            this.lookupComponentFamilyID.DataSource = null;
            this.lookupComponentFamilyID.EditorLeft = 100;
            this.lookupComponentFamilyID.EditValue = null;
            this.lookupComponentFamilyID.EditValueInt32 = null;
            this.lookupComponentFamilyID.EditValueInt64 = null;
            this.lookupComponentFamilyID.EditValueString = null;
            this.lookupComponentFamilyID.EditValueText = "";
            this.lookupComponentFamilyID.FontSize = 9F;
            this.lookupComponentFamilyID.Location = new System.Drawing.Point(715, 45);
            this.lookupComponentFamilyID.Name = "lookupComponentFamilyID";
            this.lookupComponentFamilyID.ReadOnly = false;
            this.lookupComponentFamilyID.RowFilter = "";
            this.lookupComponentFamilyID.Size = new System.Drawing.Size(283, 21);
            this.lookupComponentFamilyID.TabIndex = 30;
            this.lookupComponentFamilyID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // 
            // lookupJobLevelID
            // 
            this.lookupJobLevelID.AllowNull = true;
            this.lookupJobLevelID.Caption = "Kĩ năng nghề:";
            this.lookupJobLevelID.DataSource = null;
            this.lookupJobLevelID.EditorLeft = 100;
            this.lookupJobLevelID.EditValue = null;
            this.lookupJobLevelID.EditValueInt32 = null;
            this.lookupJobLevelID.EditValueInt64 = null;
            this.lookupJobLevelID.EditValueString = null;
            this.lookupJobLevelID.EditValueText = "";
            this.lookupJobLevelID.FontSize = 9F;
            this.lookupJobLevelID.Location = new System.Drawing.Point(715, 178);
            this.lookupJobLevelID.Name = "lookupJobLevelID";
            this.lookupJobLevelID.ReadOnly = false;
            this.lookupJobLevelID.RowFilter = "";
            this.lookupJobLevelID.Size = new System.Drawing.Size(283, 21);
            this.lookupJobLevelID.TabIndex = 35;
            this.lookupJobLevelID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // 
            // txtMobi
            // 
            this.txtMobi.AllowNull = true;
            this.txtMobi.Caption = "Di động:";
            this.txtMobi.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtMobi.EditorForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.txtMobi.EditorLeft = 100;
            this.txtMobi.EditValue = null;
            this.txtMobi.EditValueDouble = null;
            this.txtMobi.EditValueInt32 = null;
            this.txtMobi.EnterMoveNext = true;
            this.txtMobi.FontSize = 9F;
            this.txtMobi.Location = new System.Drawing.Point(715, 257);
            this.txtMobi.MaxLength = 0;
            this.txtMobi.Name = "txtMobi";
            this.txtMobi.PasswordChar = '\0';
            this.txtMobi.ReadOnly = false;
            this.txtMobi.Size = new System.Drawing.Size(283, 21);
            this.txtMobi.TabIndex = 39;
            this.txtMobi.TextTrim = "";
            // 
            // lookupTeachingLevelID
            // 
            this.lookupTeachingLevelID.AllowNull = true;
            this.lookupTeachingLevelID.Caption = "Nghiệp vụ sư phạm:";
            this.lookupTeachingLevelID.DataSource = null;
            this.lookupTeachingLevelID.EditorLeft = 110;
            this.lookupTeachingLevelID.EditValue = null;
            this.lookupTeachingLevelID.EditValueInt32 = null;
            this.lookupTeachingLevelID.EditValueInt64 = null;
            this.lookupTeachingLevelID.EditValueString = null;
            this.lookupTeachingLevelID.EditValueText = "";
            this.lookupTeachingLevelID.FontSize = 9F;
            this.lookupTeachingLevelID.Location = new System.Drawing.Point(715, 151);
            this.lookupTeachingLevelID.Name = "lookupTeachingLevelID";
            this.lookupTeachingLevelID.ReadOnly = false;
            this.lookupTeachingLevelID.RowFilter = "";
            this.lookupTeachingLevelID.Size = new System.Drawing.Size(283, 21);
            this.lookupTeachingLevelID.TabIndex = 34;
            this.lookupTeachingLevelID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // 
            // chkIsParty
            // 
            this.chkIsParty.EnterMoveNextControl = true;
            this.chkIsParty.Location = new System.Drawing.Point(662, 205);
            this.chkIsParty.Name = "chkIsParty";
            this.chkIsParty.Properties.Caption = "Đảng";
            this.chkIsParty.Size = new System.Drawing.Size(47, 19);
            this.chkIsParty.TabIndex = 18;
            // 
            // dtmTryWorkingDate
            // 
            this.dtmTryWorkingDate.Caption = "Ngày thử việc:";
            this.dtmTryWorkingDate.EditorLeft = 140;
            this.dtmTryWorkingDate.EditValue = null;
            this.dtmTryWorkingDate.EditValueDate = null;
            this.dtmTryWorkingDate.EditValueDateTime = null;
            this.dtmTryWorkingDate.FormatString = "d";
            this.dtmTryWorkingDate.Location = new System.Drawing.Point(8, 44);
            this.dtmTryWorkingDate.Name = "dtmTryWorkingDate";
            this.dtmTryWorkingDate.ReadOnly = false;
            this.dtmTryWorkingDate.Size = new System.Drawing.Size(256, 21);
            this.dtmTryWorkingDate.TabIndex = 2;
            // 
            // dtmWorkingDate
            // 
            this.dtmWorkingDate.Caption = "Ngày làm chính thức:";
            this.dtmWorkingDate.EditorLeft = 130;
            this.dtmWorkingDate.EditValue = null;
            this.dtmWorkingDate.EditValueDate = null;
            this.dtmWorkingDate.EditValueDateTime = null;
            this.dtmWorkingDate.FormatString = "d";
            this.dtmWorkingDate.Location = new System.Drawing.Point(270, 44);
            this.dtmWorkingDate.Name = "dtmWorkingDate";
            this.dtmWorkingDate.ReadOnly = false;
            this.dtmWorkingDate.Size = new System.Drawing.Size(229, 21);
            this.dtmWorkingDate.TabIndex = 2;
            // 
            // txtGeniusAbout
            // 
            this.txtGeniusAbout.AllowNull = true;
            this.txtGeniusAbout.Caption = "Sở trường:";
            this.txtGeniusAbout.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtGeniusAbout.EditorForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.txtGeniusAbout.EditorLeft = 80;
            this.txtGeniusAbout.EditValue = null;
            this.txtGeniusAbout.EditValueDouble = null;
            this.txtGeniusAbout.EditValueInt32 = null;
            this.txtGeniusAbout.EnterMoveNext = true;
            this.txtGeniusAbout.FontSize = 9F;
            this.txtGeniusAbout.Location = new System.Drawing.Point(364, 284);
            this.txtGeniusAbout.MaxLength = 0;
            this.txtGeniusAbout.Name = "txtGeniusAbout";
            this.txtGeniusAbout.PasswordChar = '\0';
            this.txtGeniusAbout.ReadOnly = false;
            this.txtGeniusAbout.Size = new System.Drawing.Size(345, 21);
            this.txtGeniusAbout.TabIndex = 24;
            this.txtGeniusAbout.TextTrim = "";
            // 
            // txtArmyLevel
            // 
            this.txtArmyLevel.AllowNull = true;
            this.txtArmyLevel.Caption = "Quân hàm:";
            this.txtArmyLevel.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtArmyLevel.EditorForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.txtArmyLevel.EditorLeft = 80;
            this.txtArmyLevel.EditValue = null;
            this.txtArmyLevel.EditValueDouble = null;
            this.txtArmyLevel.EditValueInt32 = null;
            this.txtArmyLevel.EnterMoveNext = true;
            this.txtArmyLevel.FontSize = 9F;
            this.txtArmyLevel.Location = new System.Drawing.Point(458, 257);
            this.txtArmyLevel.MaxLength = 0;
            this.txtArmyLevel.Name = "txtArmyLevel";
            this.txtArmyLevel.PasswordChar = '\0';
            this.txtArmyLevel.ReadOnly = false;
            this.txtArmyLevel.Size = new System.Drawing.Size(251, 21);
            this.txtArmyLevel.TabIndex = 22;
            this.txtArmyLevel.TextTrim = "";
            // 
            // txtBlood
            // 
            this.txtBlood.AllowNull = true;
            this.txtBlood.Caption = "Nhóm máu:";
            this.txtBlood.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtBlood.EditorForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.txtBlood.EditorLeft = 80;
            this.txtBlood.EditValue = null;
            this.txtBlood.EditValueDouble = null;
            this.txtBlood.EditValueInt32 = null;
            this.txtBlood.EnterMoveNext = true;
            this.txtBlood.FontSize = 9F;
            this.txtBlood.Location = new System.Drawing.Point(586, 311);
            this.txtBlood.MaxLength = 0;
            this.txtBlood.Name = "txtBlood";
            this.txtBlood.PasswordChar = '\0';
            this.txtBlood.ReadOnly = false;
            this.txtBlood.Size = new System.Drawing.Size(123, 21);
            this.txtBlood.TabIndex = 28;
            this.txtBlood.TextTrim = "";
            // 
            // txtHealthNote
            // 
            this.txtHealthNote.AllowNull = true;
            this.txtHealthNote.Caption = "Sức khỏe:";
            this.txtHealthNote.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtHealthNote.EditorForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.txtHealthNote.EditorLeft = 140;
            this.txtHealthNote.EditValue = null;
            this.txtHealthNote.EditValueDouble = null;
            this.txtHealthNote.EditValueInt32 = null;
            this.txtHealthNote.EnterMoveNext = true;
            this.txtHealthNote.FontSize = 9F;
            this.txtHealthNote.Location = new System.Drawing.Point(8, 311);
            this.txtHealthNote.MaxLength = 0;
            this.txtHealthNote.Name = "txtHealthNote";
            this.txtHealthNote.PasswordChar = '\0';
            this.txtHealthNote.ReadOnly = false;
            this.txtHealthNote.Size = new System.Drawing.Size(295, 21);
            this.txtHealthNote.TabIndex = 25;
            this.txtHealthNote.TextTrim = "";
            // 
            // txtPartyPlace
            // 
            this.txtPartyPlace.AllowNull = true;
            this.txtPartyPlace.Caption = "Nơi kết nạp:";
            this.txtPartyPlace.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtPartyPlace.EditorForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.txtPartyPlace.EditorLeft = 80;
            this.txtPartyPlace.EditValue = null;
            this.txtPartyPlace.EditValueDouble = null;
            this.txtPartyPlace.EditValueInt32 = null;
            this.txtPartyPlace.EnterMoveNext = true;
            this.txtPartyPlace.FontSize = 9F;
            this.txtPartyPlace.Location = new System.Drawing.Point(458, 205);
            this.txtPartyPlace.MaxLength = 0;
            this.txtPartyPlace.Name = "txtPartyPlace";
            this.txtPartyPlace.PasswordChar = '\0';
            this.txtPartyPlace.ReadOnly = false;
            this.txtPartyPlace.Size = new System.Drawing.Size(189, 21);
            this.txtPartyPlace.TabIndex = 17;
            this.txtPartyPlace.TextTrim = "";
            // 
            // txtJoinGroupContent
            // 
            this.txtJoinGroupContent.AllowNull = true;
            this.txtJoinGroupContent.Caption = "Tham gia tổ chức CT-XH:";
            this.txtJoinGroupContent.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtJoinGroupContent.EditorForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.txtJoinGroupContent.EditorLeft = 140;
            this.txtJoinGroupContent.EditValue = null;
            this.txtJoinGroupContent.EditValueDouble = null;
            this.txtJoinGroupContent.EditValueInt32 = null;
            this.txtJoinGroupContent.EnterMoveNext = true;
            this.txtJoinGroupContent.FontSize = 9F;
            this.txtJoinGroupContent.Location = new System.Drawing.Point(8, 230);
            this.txtJoinGroupContent.MaxLength = 0;
            this.txtJoinGroupContent.Name = "txtJoinGroupContent";
            this.txtJoinGroupContent.PasswordChar = '\0';
            this.txtJoinGroupContent.ReadOnly = false;
            this.txtJoinGroupContent.Size = new System.Drawing.Size(701, 21);
            this.txtJoinGroupContent.TabIndex = 19;
            this.txtJoinGroupContent.TextTrim = "";
            // 
            // dtmPersonIDDate
            // 
            this.dtmPersonIDDate.Caption = "Ngày cấp:";
            this.dtmPersonIDDate.EditorLeft = 100;
            this.dtmPersonIDDate.EditValue = null;
            this.dtmPersonIDDate.EditValueDate = null;
            this.dtmPersonIDDate.EditValueDateTime = null;
            this.dtmPersonIDDate.FormatString = "d";
            this.dtmPersonIDDate.Location = new System.Drawing.Point(715, 98);
            this.dtmPersonIDDate.Name = "dtmPersonIDDate";
            this.dtmPersonIDDate.ReadOnly = false;
            this.dtmPersonIDDate.Size = new System.Drawing.Size(283, 21);
            this.dtmPersonIDDate.TabIndex = 32;
            // 
            // dtmPartyDate
            // 
            this.dtmPartyDate.Caption = "Ngày chính thức:";
            this.dtmPartyDate.EditorLeft = 100;
            this.dtmPartyDate.EditValue = null;
            this.dtmPartyDate.EditValueDate = null;
            this.dtmPartyDate.EditValueDateTime = null;
            this.dtmPartyDate.FormatString = "d";
            this.dtmPartyDate.Location = new System.Drawing.Point(254, 205);
            this.dtmPartyDate.Name = "dtmPartyDate";
            this.dtmPartyDate.ReadOnly = false;
            this.dtmPartyDate.Size = new System.Drawing.Size(198, 21);
            this.dtmPartyDate.TabIndex = 16;
            // 
            // dtmArmyDateForm
            // 
            this.dtmArmyDateForm.Caption = "Ngày nhập ngũ:";
            this.dtmArmyDateForm.EditorLeft = 140;
            this.dtmArmyDateForm.EditValue = null;
            this.dtmArmyDateForm.EditValueDate = null;
            this.dtmArmyDateForm.EditValueDateTime = null;
            this.dtmArmyDateForm.FormatString = "d";
            this.dtmArmyDateForm.Location = new System.Drawing.Point(8, 257);
            this.dtmArmyDateForm.Name = "dtmArmyDateForm";
            this.dtmArmyDateForm.ReadOnly = false;
            this.dtmArmyDateForm.Size = new System.Drawing.Size(240, 21);
            this.dtmArmyDateForm.TabIndex = 20;
            // 
            // dtmArmyTo
            // 
            this.dtmArmyTo.Caption = "Ngày xuất ngủ:";
            this.dtmArmyTo.EditorLeft = 100;
            this.dtmArmyTo.EditValue = null;
            this.dtmArmyTo.EditValueDate = null;
            this.dtmArmyTo.EditValueDateTime = null;
            this.dtmArmyTo.FormatString = "d";
            this.dtmArmyTo.Location = new System.Drawing.Point(254, 257);
            this.dtmArmyTo.Name = "dtmArmyTo";
            this.dtmArmyTo.ReadOnly = false;
            this.dtmArmyTo.Size = new System.Drawing.Size(198, 21);
            this.dtmArmyTo.TabIndex = 21;
            // 
            // txtEmail
            // 
            this.txtEmail.AllowNull = true;
            this.txtEmail.Caption = "Email:";
            this.txtEmail.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtEmail.EditorForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.txtEmail.EditorLeft = 100;
            this.txtEmail.EditValue = null;
            this.txtEmail.EditValueDouble = null;
            this.txtEmail.EditValueInt32 = null;
            this.txtEmail.EnterMoveNext = true;
            this.txtEmail.FontSize = 9F;
            this.txtEmail.Location = new System.Drawing.Point(715, 284);
            this.txtEmail.MaxLength = 0;
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.PasswordChar = '\0';
            this.txtEmail.ReadOnly = false;
            this.txtEmail.Size = new System.Drawing.Size(283, 21);
            this.txtEmail.TabIndex = 40;
            this.txtEmail.TextTrim = "";
            // 
            // dtmJoinPartyDate
            // 
            this.dtmJoinPartyDate.Caption = "Ngày vào đảng:";
            this.dtmJoinPartyDate.EditorLeft = 140;
            this.dtmJoinPartyDate.EditValue = null;
            this.dtmJoinPartyDate.EditValueDate = null;
            this.dtmJoinPartyDate.EditValueDateTime = null;
            this.dtmJoinPartyDate.FormatString = "d";
            this.dtmJoinPartyDate.Location = new System.Drawing.Point(8, 205);
            this.dtmJoinPartyDate.Name = "dtmJoinPartyDate";
            this.dtmJoinPartyDate.ReadOnly = false;
            this.dtmJoinPartyDate.Size = new System.Drawing.Size(240, 21);
            this.dtmJoinPartyDate.TabIndex = 15;
            // 
            // uTextEdit1
            // 
            this.uTextEdit1.AllowNull = true;
            this.uTextEdit1.Caption = "Cơ quan tuyển dụng:";
            this.uTextEdit1.EditorBackColor = System.Drawing.SystemColors.Window;
            this.uTextEdit1.EditorForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.uTextEdit1.EditorLeft = 140;
            this.uTextEdit1.EditValue = "Trường Cao Đẳng Mẫu";
            this.uTextEdit1.EditValueDouble = null;
            this.uTextEdit1.EditValueInt32 = null;
            this.uTextEdit1.EnterMoveNext = true;
            this.uTextEdit1.FontSize = 9F;
            this.uTextEdit1.Location = new System.Drawing.Point(364, 45);
            this.uTextEdit1.MaxLength = 0;
            this.uTextEdit1.Name = "uTextEdit1";
            this.uTextEdit1.PasswordChar = '\0';
            this.uTextEdit1.ReadOnly = false;
            this.uTextEdit1.Size = new System.Drawing.Size(345, 21);
            this.uTextEdit1.TabIndex = 3;
            this.uTextEdit1.TextTrim = "Trường Cao Đẳng Mẫu";
            // 
            // txtTel
            // 
            this.txtTel.AllowNull = true;
            this.txtTel.Caption = "Điện thoại:";
            this.txtTel.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtTel.EditorForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.txtTel.EditorLeft = 100;
            this.txtTel.EditValue = null;
            this.txtTel.EditValueDouble = null;
            this.txtTel.EditValueInt32 = null;
            this.txtTel.EnterMoveNext = true;
            this.txtTel.FontSize = 9F;
            this.txtTel.Location = new System.Drawing.Point(715, 230);
            this.txtTel.MaxLength = 0;
            this.txtTel.Name = "txtTel";
            this.txtTel.PasswordChar = '\0';
            this.txtTel.ReadOnly = false;
            this.txtTel.Size = new System.Drawing.Size(283, 21);
            this.txtTel.TabIndex = 38;
            this.txtTel.TextTrim = "";
            // 
            // txtBeforePosition
            // 
            this.txtBeforePosition.AllowNull = true;
            this.txtBeforePosition.Caption = "Chức vụ hiện tại:";
            this.txtBeforePosition.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtBeforePosition.EditorForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.txtBeforePosition.EditorLeft = 140;
            this.txtBeforePosition.EditValue = null;
            this.txtBeforePosition.EditValueDouble = null;
            this.txtBeforePosition.EditValueInt32 = null;
            this.txtBeforePosition.EnterMoveNext = true;
            this.txtBeforePosition.FontSize = 9F;
            this.txtBeforePosition.Location = new System.Drawing.Point(364, 18);
            this.txtBeforePosition.MaxLength = 0;
            this.txtBeforePosition.Name = "txtBeforePosition";
            this.txtBeforePosition.PasswordChar = '\0';
            this.txtBeforePosition.ReadOnly = false;
            this.txtBeforePosition.Size = new System.Drawing.Size(345, 21);
            this.txtBeforePosition.TabIndex = 1;
            this.txtBeforePosition.TextTrim = "";
            // 
            // txtBeforeJob
            // 
            this.txtBeforeJob.AllowNull = true;
            this.txtBeforeJob.Caption = "NN khi được tuyển dụng:";
            this.txtBeforeJob.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtBeforeJob.EditorForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.txtBeforeJob.EditorLeft = 140;
            this.txtBeforeJob.EditValue = null;
            this.txtBeforeJob.EditValueDouble = null;
            this.txtBeforeJob.EditValueInt32 = null;
            this.txtBeforeJob.EnterMoveNext = true;
            this.txtBeforeJob.FontSize = 9F;
            this.txtBeforeJob.Location = new System.Drawing.Point(8, 18);
            this.txtBeforeJob.MaxLength = 0;
            this.txtBeforeJob.Name = "txtBeforeJob";
            this.txtBeforeJob.PasswordChar = '\0';
            this.txtBeforeJob.ReadOnly = false;
            this.txtBeforeJob.Size = new System.Drawing.Size(347, 21);
            this.txtBeforeJob.TabIndex = 0;
            this.txtBeforeJob.TextTrim = "";
            // 
            // lookupPositionID2
            // 
            this.lookupPositionID2.AllowNull = true;
            this.lookupPositionID2.Caption = "Kiêm nhiệm:";
            this.lookupPositionID2.DataSource = null;
            this.lookupPositionID2.EditorLeft = 80;
            this.lookupPositionID2.EditValue = null;
            this.lookupPositionID2.EditValueInt32 = null;
            this.lookupPositionID2.EditValueInt64 = null;
            this.lookupPositionID2.EditValueString = null;
            this.lookupPositionID2.EditValueText = "";
            this.lookupPositionID2.FontSize = 9F;
            this.lookupPositionID2.Location = new System.Drawing.Point(286, 70);
            this.lookupPositionID2.Name = "lookupPositionID2";
            this.lookupPositionID2.ReadOnly = false;
            this.lookupPositionID2.RowFilter = "";
            this.lookupPositionID2.Size = new System.Drawing.Size(213, 21);
            this.lookupPositionID2.TabIndex = 4;
            this.lookupPositionID2.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // 
            // lookupPositionID
            // 
            this.lookupPositionID.AllowNull = true;
            this.lookupPositionID.Caption = "Công việc được giao:";
            this.lookupPositionID.DataSource = null;
            this.lookupPositionID.EditorLeft = 140;
            this.lookupPositionID.EditValue = null;
            this.lookupPositionID.EditValueInt32 = null;
            this.lookupPositionID.EditValueInt64 = null;
            this.lookupPositionID.EditValueString = null;
            this.lookupPositionID.EditValueText = "";
            this.lookupPositionID.FontSize = 9F;
            this.lookupPositionID.Location = new System.Drawing.Point(8, 71);
            this.lookupPositionID.Name = "lookupPositionID";
            this.lookupPositionID.ReadOnly = false;
            this.lookupPositionID.RowFilter = "";
            this.lookupPositionID.Size = new System.Drawing.Size(272, 21);
            this.lookupPositionID.TabIndex = 4;
            this.lookupPositionID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // 
            // lookupSpecialJobID
            // 
            this.lookupSpecialJobID.AllowNull = true;
            this.lookupSpecialJobID.Caption = "";
            this.lookupSpecialJobID.DataSource = null;
            this.lookupSpecialJobID.EditorLeft = 0;
            this.lookupSpecialJobID.EditValue = null;
            this.lookupSpecialJobID.EditValueInt32 = null;
            this.lookupSpecialJobID.EditValueInt64 = null;
            this.lookupSpecialJobID.EditValueString = null;
            this.lookupSpecialJobID.EditValueText = "";
            this.lookupSpecialJobID.FontSize = 9F;
            this.lookupSpecialJobID.Location = new System.Drawing.Point(364, 124);
            this.lookupSpecialJobID.Name = "lookupSpecialJobID";
            this.lookupSpecialJobID.ReadOnly = false;
            this.lookupSpecialJobID.RowFilter = "";
            this.lookupSpecialJobID.Size = new System.Drawing.Size(345, 21);
            this.lookupSpecialJobID.TabIndex = 9;
            this.lookupSpecialJobID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // 
            // lookupStateManagementLevelID
            // 
            this.lookupStateManagementLevelID.AllowNull = true;
            this.lookupStateManagementLevelID.Caption = "Quản lý nhà nước:";
            this.lookupStateManagementLevelID.DataSource = null;
            this.lookupStateManagementLevelID.EditorLeft = 140;
            this.lookupStateManagementLevelID.EditValue = null;
            this.lookupStateManagementLevelID.EditValueInt32 = null;
            this.lookupStateManagementLevelID.EditValueInt64 = null;
            this.lookupStateManagementLevelID.EditValueString = null;
            this.lookupStateManagementLevelID.EditValueText = "";
            this.lookupStateManagementLevelID.FontSize = 9F;
            this.lookupStateManagementLevelID.Location = new System.Drawing.Point(364, 151);
            this.lookupStateManagementLevelID.Name = "lookupStateManagementLevelID";
            this.lookupStateManagementLevelID.ReadOnly = false;
            this.lookupStateManagementLevelID.RowFilter = "";
            this.lookupStateManagementLevelID.Size = new System.Drawing.Size(345, 21);
            this.lookupStateManagementLevelID.TabIndex = 11;
            this.lookupStateManagementLevelID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // 
            // lookupComputerLevelID
            // 
            this.lookupComputerLevelID.AllowNull = true;
            this.lookupComputerLevelID.Caption = "Tin học:";
            this.lookupComputerLevelID.DataSource = null;
            this.lookupComputerLevelID.EditorLeft = 140;
            this.lookupComputerLevelID.EditValue = null;
            this.lookupComputerLevelID.EditValueInt32 = null;
            this.lookupComputerLevelID.EditValueInt64 = null;
            this.lookupComputerLevelID.EditValueString = null;
            this.lookupComputerLevelID.EditValueText = "";
            this.lookupComputerLevelID.FontSize = 9F;
            this.lookupComputerLevelID.Location = new System.Drawing.Point(364, 178);
            this.lookupComputerLevelID.Name = "lookupComputerLevelID";
            this.lookupComputerLevelID.ReadOnly = false;
            this.lookupComputerLevelID.RowFilter = "";
            this.lookupComputerLevelID.Size = new System.Drawing.Size(345, 21);
            this.lookupComputerLevelID.TabIndex = 14;
            this.lookupComputerLevelID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // 
            // lookupPersonTitleID
            // 
            this.lookupPersonTitleID.AllowNull = true;
            this.lookupPersonTitleID.Caption = "Danh hiệu:";
            this.lookupPersonTitleID.DataSource = null;
            this.lookupPersonTitleID.EditorLeft = 140;
            this.lookupPersonTitleID.EditValue = null;
            this.lookupPersonTitleID.EditValueInt32 = null;
            this.lookupPersonTitleID.EditValueInt64 = null;
            this.lookupPersonTitleID.EditValueString = null;
            this.lookupPersonTitleID.EditValueText = "";
            this.lookupPersonTitleID.FontSize = 9F;
            this.lookupPersonTitleID.Location = new System.Drawing.Point(8, 284);
            this.lookupPersonTitleID.Name = "lookupPersonTitleID";
            this.lookupPersonTitleID.ReadOnly = false;
            this.lookupPersonTitleID.RowFilter = "";
            this.lookupPersonTitleID.Size = new System.Drawing.Size(347, 21);
            this.lookupPersonTitleID.TabIndex = 23;
            this.lookupPersonTitleID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // 
            // lookupForeignLanguageLevelID
            // 
            this.lookupForeignLanguageLevelID.AllowNull = true;
            this.lookupForeignLanguageLevelID.Caption = "";
            this.lookupForeignLanguageLevelID.DataSource = null;
            this.lookupForeignLanguageLevelID.EditorLeft = 0;
            this.lookupForeignLanguageLevelID.EditValue = null;
            this.lookupForeignLanguageLevelID.EditValueInt32 = null;
            this.lookupForeignLanguageLevelID.EditValueInt64 = null;
            this.lookupForeignLanguageLevelID.EditValueString = null;
            this.lookupForeignLanguageLevelID.EditValueText = "";
            this.lookupForeignLanguageLevelID.FontSize = 9F;
            this.lookupForeignLanguageLevelID.Location = new System.Drawing.Point(270, 178);
            this.lookupForeignLanguageLevelID.Name = "lookupForeignLanguageLevelID";
            this.lookupForeignLanguageLevelID.ReadOnly = false;
            this.lookupForeignLanguageLevelID.RowFilter = "";
            this.lookupForeignLanguageLevelID.Size = new System.Drawing.Size(85, 21);
            this.lookupForeignLanguageLevelID.TabIndex = 13;
            this.lookupForeignLanguageLevelID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // 
            // lookupForeignLanguageID
            // 
            this.lookupForeignLanguageID.AllowNull = true;
            this.lookupForeignLanguageID.Caption = "Ngoại ngữ:";
            this.lookupForeignLanguageID.DataSource = null;
            this.lookupForeignLanguageID.EditorLeft = 140;
            this.lookupForeignLanguageID.EditValue = null;
            this.lookupForeignLanguageID.EditValueInt32 = null;
            this.lookupForeignLanguageID.EditValueInt64 = null;
            this.lookupForeignLanguageID.EditValueString = null;
            this.lookupForeignLanguageID.EditValueText = "";
            this.lookupForeignLanguageID.FontSize = 9F;
            this.lookupForeignLanguageID.Location = new System.Drawing.Point(8, 178);
            this.lookupForeignLanguageID.Name = "lookupForeignLanguageID";
            this.lookupForeignLanguageID.ReadOnly = false;
            this.lookupForeignLanguageID.RowFilter = "";
            this.lookupForeignLanguageID.Size = new System.Drawing.Size(256, 21);
            this.lookupForeignLanguageID.TabIndex = 12;
            this.lookupForeignLanguageID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // 
            // txtBankAccount
            // 
            this.txtBankAccount.AllowNull = true;
            this.txtBankAccount.Caption = "Số TK:";
            this.txtBankAccount.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtBankAccount.EditorForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.txtBankAccount.EditorLeft = 100;
            this.txtBankAccount.EditValue = null;
            this.txtBankAccount.EditValueDouble = null;
            this.txtBankAccount.EditValueInt32 = null;
            this.txtBankAccount.EnterMoveNext = true;
            this.txtBankAccount.FontSize = 9F;
            this.txtBankAccount.Location = new System.Drawing.Point(664, 320);
            this.txtBankAccount.MaxLength = 0;
            this.txtBankAccount.Name = "txtBankAccount";
            this.txtBankAccount.PasswordChar = '\0';
            this.txtBankAccount.ReadOnly = false;
            this.txtBankAccount.Size = new System.Drawing.Size(283, 21);
            this.txtBankAccount.TabIndex = 37;
            this.txtBankAccount.TextTrim = "";
            this.txtBankAccount.Visible = false;
            // 
            // txtBankName
            // 
            this.txtBankName.AllowNull = true;
            this.txtBankName.Caption = "Ngân hàng:";
            this.txtBankName.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtBankName.EditorForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.txtBankName.EditorLeft = 100;
            this.txtBankName.EditValue = null;
            this.txtBankName.EditValueDouble = null;
            this.txtBankName.EditValueInt32 = null;
            this.txtBankName.EnterMoveNext = true;
            this.txtBankName.FontSize = 9F;
            this.txtBankName.Location = new System.Drawing.Point(715, 203);
            this.txtBankName.MaxLength = 0;
            this.txtBankName.Name = "txtBankName";
            this.txtBankName.PasswordChar = '\0';
            this.txtBankName.ReadOnly = false;
            this.txtBankName.Size = new System.Drawing.Size(283, 21);
            this.txtBankName.TabIndex = 36;
            this.txtBankName.TextTrim = "";
            // 
            // txtPersonIDPlace
            // 
            this.txtPersonIDPlace.AllowNull = true;
            this.txtPersonIDPlace.Caption = "Nơi cấp:";
            this.txtPersonIDPlace.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtPersonIDPlace.EditorForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.txtPersonIDPlace.EditorLeft = 100;
            this.txtPersonIDPlace.EditValue = null;
            this.txtPersonIDPlace.EditValueDouble = null;
            this.txtPersonIDPlace.EditValueInt32 = null;
            this.txtPersonIDPlace.EnterMoveNext = true;
            this.txtPersonIDPlace.FontSize = 9F;
            this.txtPersonIDPlace.Location = new System.Drawing.Point(715, 124);
            this.txtPersonIDPlace.MaxLength = 0;
            this.txtPersonIDPlace.Name = "txtPersonIDPlace";
            this.txtPersonIDPlace.PasswordChar = '\0';
            this.txtPersonIDPlace.ReadOnly = false;
            this.txtPersonIDPlace.Size = new System.Drawing.Size(283, 21);
            this.txtPersonIDPlace.TabIndex = 33;
            this.txtPersonIDPlace.TextTrim = "";
            // 
            // lookupPoliticLevelID
            // 
            this.lookupPoliticLevelID.AllowNull = true;
            this.lookupPoliticLevelID.Caption = "Trình độ lý luận chính trị:";
            this.lookupPoliticLevelID.DataSource = null;
            this.lookupPoliticLevelID.EditorLeft = 140;
            this.lookupPoliticLevelID.EditValue = null;
            this.lookupPoliticLevelID.EditValueInt32 = null;
            this.lookupPoliticLevelID.EditValueInt64 = null;
            this.lookupPoliticLevelID.EditValueString = null;
            this.lookupPoliticLevelID.EditValueText = "";
            this.lookupPoliticLevelID.FontSize = 9F;
            this.lookupPoliticLevelID.Location = new System.Drawing.Point(8, 151);
            this.lookupPoliticLevelID.Name = "lookupPoliticLevelID";
            this.lookupPoliticLevelID.ReadOnly = false;
            this.lookupPoliticLevelID.RowFilter = "";
            this.lookupPoliticLevelID.Size = new System.Drawing.Size(347, 21);
            this.lookupPoliticLevelID.TabIndex = 10;
            this.lookupPoliticLevelID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // 
            // lookupSpecialJobLevelID
            // 
            this.lookupSpecialJobLevelID.AllowNull = true;
            this.lookupSpecialJobLevelID.Caption = "Trình độ chuyên môn:";
            this.lookupSpecialJobLevelID.DataSource = null;
            this.lookupSpecialJobLevelID.EditorLeft = 140;
            this.lookupSpecialJobLevelID.EditValue = null;
            this.lookupSpecialJobLevelID.EditValueInt32 = null;
            this.lookupSpecialJobLevelID.EditValueInt64 = null;
            this.lookupSpecialJobLevelID.EditValueString = null;
            this.lookupSpecialJobLevelID.EditValueText = "";
            this.lookupSpecialJobLevelID.FontSize = 9F;
            this.lookupSpecialJobLevelID.Location = new System.Drawing.Point(8, 124);
            this.lookupSpecialJobLevelID.Name = "lookupSpecialJobLevelID";
            this.lookupSpecialJobLevelID.ReadOnly = false;
            this.lookupSpecialJobLevelID.RowFilter = "";
            this.lookupSpecialJobLevelID.Size = new System.Drawing.Size(347, 21);
            this.lookupSpecialJobLevelID.TabIndex = 8;
            this.lookupSpecialJobLevelID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // 
            // lookupEduTrainingFormID
            // 
            this.lookupEduTrainingFormID.AllowNull = true;
            this.lookupEduTrainingFormID.Caption = "Hình thức đào tạo:";
            this.lookupEduTrainingFormID.DataSource = null;
            this.lookupEduTrainingFormID.EditorLeft = 140;
            this.lookupEduTrainingFormID.EditValue = null;
            this.lookupEduTrainingFormID.EditValueInt32 = null;
            this.lookupEduTrainingFormID.EditValueInt64 = null;
            this.lookupEduTrainingFormID.EditValueString = null;
            this.lookupEduTrainingFormID.EditValueText = "";
            this.lookupEduTrainingFormID.FontSize = 9F;
            this.lookupEduTrainingFormID.Location = new System.Drawing.Point(364, 97);
            this.lookupEduTrainingFormID.Name = "lookupEduTrainingFormID";
            this.lookupEduTrainingFormID.ReadOnly = false;
            this.lookupEduTrainingFormID.RowFilter = "";
            this.lookupEduTrainingFormID.Size = new System.Drawing.Size(345, 21);
            this.lookupEduTrainingFormID.TabIndex = 7;
            this.lookupEduTrainingFormID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.gcPersonalRelation);
            this.xtraTabPage3.Controls.Add(this.groupControl3);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(1005, 336);
            this.xtraTabPage3.Text = "Quan hệ gia đình";
            // 
            // gcPersonalRelation
            // 
            this.gcPersonalRelation.ContextMenuStrip = this.mnuPopupPersonalRelation;
            this.gcPersonalRelation.Dock = System.Windows.Forms.DockStyle.Top;
            this.gcPersonalRelation.EnterMoveNextControl = true;
            this.gcPersonalRelation.Location = new System.Drawing.Point(0, 23);
            this.gcPersonalRelation.MainView = this.gvPersonalRelation;
            this.gcPersonalRelation.Name = "gcPersonalRelation";
            this.gcPersonalRelation.Size = new System.Drawing.Size(1005, 377);
            this.gcPersonalRelation.TabIndex = 16;
            this.gcPersonalRelation.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPersonalRelation});
            // 
            // mnuPopupPersonalRelation
            // 
            this.mnuPopupPersonalRelation.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuItemPersonalRelationAdd,
            this.mnuItemPersonalRelationDelete,
            this.mnuItemPersonalRelationEdit,
            this.toolStripSeparator8,
            this.mnuItemPersonalRelationExportToExcel,
            this.mnuItemPersonalRelationRefresh,
            this.toolStripSeparator10});
            this.mnuPopupPersonalRelation.Name = "mnuPopupGrid";
            this.mnuPopupPersonalRelation.Size = new System.Drawing.Size(168, 126);
            // 
            // mnuItemPersonalRelationAdd
            // 
            this.mnuItemPersonalRelationAdd.Image = global::ValneFen.Properties.Resources.Add;
            this.mnuItemPersonalRelationAdd.Name = "mnuItemPersonalRelationAdd";
            this.mnuItemPersonalRelationAdd.ShortcutKeys = System.Windows.Forms.Keys.F8;
            this.mnuItemPersonalRelationAdd.Size = new System.Drawing.Size(167, 22);
            this.mnuItemPersonalRelationAdd.Text = "Thêm";
            this.mnuItemPersonalRelationAdd.Click += new System.EventHandler(this.mnuItemPersonalRelationAdd_Click);
            // 
            // mnuItemPersonalRelationDelete
            // 
            this.mnuItemPersonalRelationDelete.Enabled = false;
            this.mnuItemPersonalRelationDelete.Image = global::ValneFen.Properties.Resources.Delete;
            this.mnuItemPersonalRelationDelete.Name = "mnuItemPersonalRelationDelete";
            this.mnuItemPersonalRelationDelete.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.mnuItemPersonalRelationDelete.Size = new System.Drawing.Size(167, 22);
            this.mnuItemPersonalRelationDelete.Text = "Xóa";
            this.mnuItemPersonalRelationDelete.Click += new System.EventHandler(this.mnuItemPersonalRelationDelete_Click);
            // 
            // mnuItemPersonalRelationEdit
            // 
            this.mnuItemPersonalRelationEdit.Enabled = false;
            this.mnuItemPersonalRelationEdit.Image = global::ValneFen.Properties.Resources.Edit;
            this.mnuItemPersonalRelationEdit.Name = "mnuItemPersonalRelationEdit";
            this.mnuItemPersonalRelationEdit.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.mnuItemPersonalRelationEdit.Size = new System.Drawing.Size(167, 22);
            this.mnuItemPersonalRelationEdit.Text = "Sửa";
            this.mnuItemPersonalRelationEdit.Click += new System.EventHandler(this.mnuItemPersonalRelationEdit_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(164, 6);
            // 
            // mnuItemPersonalRelationExportToExcel
            // 
            this.mnuItemPersonalRelationExportToExcel.Enabled = false;
            this.mnuItemPersonalRelationExportToExcel.Image = global::ValneFen.Properties.Resources.excel;
            this.mnuItemPersonalRelationExportToExcel.Name = "mnuItemPersonalRelationExportToExcel";
            this.mnuItemPersonalRelationExportToExcel.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E;
            this.mnuItemPersonalRelationExportToExcel.Size = new System.Drawing.Size(167, 22);
            this.mnuItemPersonalRelationExportToExcel.Text = "Xuất excel";
            this.mnuItemPersonalRelationExportToExcel.Click += new System.EventHandler(this.mnuItemPersonalRelationExportToExcel_Click);
            // 
            // mnuItemPersonalRelationRefresh
            // 
            this.mnuItemPersonalRelationRefresh.Image = ((System.Drawing.Image)(resources.GetObject("mnuItemPersonalRelationRefresh.Image")));
            this.mnuItemPersonalRelationRefresh.Name = "mnuItemPersonalRelationRefresh";
            this.mnuItemPersonalRelationRefresh.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.mnuItemPersonalRelationRefresh.Size = new System.Drawing.Size(167, 22);
            this.mnuItemPersonalRelationRefresh.Text = "Nạp lại";
            this.mnuItemPersonalRelationRefresh.Click += new System.EventHandler(this.mnuItemPersonalRelationRefresh_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(164, 6);
            // 
            // gvPersonalRelation
            // 
            this.gvPersonalRelation.Appearance.FocusedCell.BackColor = System.Drawing.Color.Transparent;
            this.gvPersonalRelation.Appearance.FocusedCell.BackColor2 = System.Drawing.Color.Transparent;
            this.gvPersonalRelation.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gvPersonalRelation.Appearance.RowSeparator.BackColor = System.Drawing.SystemColors.ControlDark;
            this.gvPersonalRelation.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gvPersonalRelation.CustomizationFormBounds = new System.Drawing.Rectangle(1048, 450, 223, 215);
            this.gvPersonalRelation.GridControl = this.gcPersonalRelation;
            this.gvPersonalRelation.IndicatorWidth = 35;
            this.gvPersonalRelation.IsSelecting = false;
            this.gvPersonalRelation.LanguageID = 1;
            this.gvPersonalRelation.Name = "gvPersonalRelation";
            this.gvPersonalRelation.OptionsCustomization.AllowBandMoving = false;
            this.gvPersonalRelation.OptionsCustomization.AllowColumnMoving = false;
            this.gvPersonalRelation.OptionsCustomization.AllowQuickHideColumns = false;
            this.gvPersonalRelation.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gvPersonalRelation.OptionsSelection.InvertSelection = true;
            this.gvPersonalRelation.OptionsSelection.MultiSelect = true;
            this.gvPersonalRelation.OptionsView.ShowAutoFilterRow = true;
            this.gvPersonalRelation.OptionsView.ShowFooter = true;
            this.gvPersonalRelation.OptionsView.ShowGroupPanel = false;
            this.gvPersonalRelation.ResetGridColumn = true;
            this.gvPersonalRelation.RowFilter = "";
            this.gvPersonalRelation.SummaryCollection = "TotalQuantity,TotalGoodMoney,TotalTaxMoney,TotalDiscountMoney,TotalPaymentMoney";
            this.gvPersonalRelation.DoubleClick += new System.EventHandler(this.gvPersonalRelation_DoubleClick);
            // 
            // groupControl3
            // 
            this.groupControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl3.Location = new System.Drawing.Point(0, 0);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(1005, 23);
            this.groupControl3.TabIndex = 0;
            this.groupControl3.Text = "Thông tin cơ bản";
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Controls.Add(this.gcTask);
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.Size = new System.Drawing.Size(1005, 336);
            this.xtraTabPage4.Text = "Quá trình công tác";
            // 
            // gcTask
            // 
            this.gcTask.ContextMenuStrip = this.mnuPopupTask;
            this.gcTask.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcTask.EnterMoveNextControl = true;
            this.gcTask.Location = new System.Drawing.Point(0, 0);
            this.gcTask.MainView = this.gvTask;
            this.gcTask.Name = "gcTask";
            this.gcTask.Size = new System.Drawing.Size(1005, 336);
            this.gcTask.TabIndex = 14;
            this.gcTask.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvTask});
            // 
            // mnuPopupTask
            // 
            this.mnuPopupTask.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuItemTaskAdd,
            this.mnuItemTaskDelete,
            this.mnuItemTaskEdit,
            this.toolStripSeparator1,
            this.mnuItemTaskExportToExcel,
            this.mnuItemTaskRefresh,
            this.toolStripSeparator5});
            this.mnuPopupTask.Name = "mnuPopupGrid";
            this.mnuPopupTask.Size = new System.Drawing.Size(168, 126);
            // 
            // mnuItemTaskAdd
            // 
            this.mnuItemTaskAdd.Image = global::ValneFen.Properties.Resources.Add;
            this.mnuItemTaskAdd.Name = "mnuItemTaskAdd";
            this.mnuItemTaskAdd.ShortcutKeys = System.Windows.Forms.Keys.F8;
            this.mnuItemTaskAdd.Size = new System.Drawing.Size(167, 22);
            this.mnuItemTaskAdd.Text = "Thêm";
            this.mnuItemTaskAdd.Click += new System.EventHandler(this.mnuItemTaskAdd_Click);
            // 
            // mnuItemTaskDelete
            // 
            this.mnuItemTaskDelete.Enabled = false;
            this.mnuItemTaskDelete.Image = global::ValneFen.Properties.Resources.Delete;
            this.mnuItemTaskDelete.Name = "mnuItemTaskDelete";
            this.mnuItemTaskDelete.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.mnuItemTaskDelete.Size = new System.Drawing.Size(167, 22);
            this.mnuItemTaskDelete.Text = "Xóa";
            this.mnuItemTaskDelete.Click += new System.EventHandler(this.mnuItemTaskDelete_Click);
            // 
            // mnuItemTaskEdit
            // 
            this.mnuItemTaskEdit.Enabled = false;
            this.mnuItemTaskEdit.Image = global::ValneFen.Properties.Resources.Edit;
            this.mnuItemTaskEdit.Name = "mnuItemTaskEdit";
            this.mnuItemTaskEdit.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.mnuItemTaskEdit.Size = new System.Drawing.Size(167, 22);
            this.mnuItemTaskEdit.Text = "Sửa";
            this.mnuItemTaskEdit.Click += new System.EventHandler(this.mnuItemTaskEdit_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(164, 6);
            // 
            // mnuItemTaskExportToExcel
            // 
            this.mnuItemTaskExportToExcel.Enabled = false;
            this.mnuItemTaskExportToExcel.Image = global::ValneFen.Properties.Resources.excel;
            this.mnuItemTaskExportToExcel.Name = "mnuItemTaskExportToExcel";
            this.mnuItemTaskExportToExcel.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E;
            this.mnuItemTaskExportToExcel.Size = new System.Drawing.Size(167, 22);
            this.mnuItemTaskExportToExcel.Text = "Xuất excel";
            this.mnuItemTaskExportToExcel.Click += new System.EventHandler(this.mnuItemTaskExportToExcel_Click);
            // 
            // mnuItemTaskRefresh
            // 
            this.mnuItemTaskRefresh.Image = ((System.Drawing.Image)(resources.GetObject("mnuItemTaskRefresh.Image")));
            this.mnuItemTaskRefresh.Name = "mnuItemTaskRefresh";
            this.mnuItemTaskRefresh.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.mnuItemTaskRefresh.Size = new System.Drawing.Size(167, 22);
            this.mnuItemTaskRefresh.Text = "Nạp lại";
            this.mnuItemTaskRefresh.Click += new System.EventHandler(this.mnuItemTaskRefresh_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(164, 6);
            // 
            // gvTask
            // 
            this.gvTask.Appearance.FocusedCell.BackColor = System.Drawing.Color.Transparent;
            this.gvTask.Appearance.FocusedCell.BackColor2 = System.Drawing.Color.Transparent;
            this.gvTask.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gvTask.Appearance.RowSeparator.BackColor = System.Drawing.SystemColors.ControlDark;
            this.gvTask.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gvTask.CustomizationFormBounds = new System.Drawing.Rectangle(1048, 450, 223, 215);
            this.gvTask.GridControl = this.gcTask;
            this.gvTask.IndicatorWidth = 35;
            this.gvTask.IsSelecting = false;
            this.gvTask.LanguageID = 1;
            this.gvTask.Name = "gvTask";
            this.gvTask.OptionsCustomization.AllowBandMoving = false;
            this.gvTask.OptionsCustomization.AllowColumnMoving = false;
            this.gvTask.OptionsCustomization.AllowQuickHideColumns = false;
            this.gvTask.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gvTask.OptionsSelection.InvertSelection = true;
            this.gvTask.OptionsSelection.MultiSelect = true;
            this.gvTask.OptionsView.ShowAutoFilterRow = true;
            this.gvTask.OptionsView.ShowFooter = true;
            this.gvTask.OptionsView.ShowGroupPanel = false;
            this.gvTask.ResetGridColumn = true;
            this.gvTask.RowFilter = "";
            this.gvTask.SummaryCollection = "TotalQuantity,TotalGoodMoney,TotalTaxMoney,TotalDiscountMoney,TotalPaymentMoney";
            this.gvTask.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gvTask_SelectionChanged);
            this.gvTask.DoubleClick += new System.EventHandler(this.gvTask_DoubleClick);
            // 
            // xtraTabPage5
            // 
            this.xtraTabPage5.Controls.Add(this.gcReward);
            this.xtraTabPage5.Name = "xtraTabPage5";
            this.xtraTabPage5.Size = new System.Drawing.Size(1005, 336);
            this.xtraTabPage5.Text = "Khen thưởng";
            // 
            // gcReward
            // 
            this.gcReward.ContextMenuStrip = this.mnuPopupReward;
            this.gcReward.Dock = System.Windows.Forms.DockStyle.Top;
            this.gcReward.EnterMoveNextControl = true;
            this.gcReward.Location = new System.Drawing.Point(0, 0);
            this.gcReward.MainView = this.gvReward;
            this.gcReward.Name = "gcReward";
            this.gcReward.Size = new System.Drawing.Size(1005, 377);
            this.gcReward.TabIndex = 18;
            this.gcReward.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvReward});
            // 
            // mnuPopupReward
            // 
            this.mnuPopupReward.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuItemRewardAdd,
            this.mnuItemRewardDelete,
            this.mnuItemRewardEdit,
            this.toolStripSeparator2,
            this.mnuItemRewardExportToExcel,
            this.mnuItemRewardRefresh,
            this.toolStripSeparator6});
            this.mnuPopupReward.Name = "mnuPopupGrid";
            this.mnuPopupReward.Size = new System.Drawing.Size(168, 126);
            // 
            // mnuItemRewardAdd
            // 
            this.mnuItemRewardAdd.Image = global::ValneFen.Properties.Resources.Add;
            this.mnuItemRewardAdd.Name = "mnuItemRewardAdd";
            this.mnuItemRewardAdd.ShortcutKeys = System.Windows.Forms.Keys.F8;
            this.mnuItemRewardAdd.Size = new System.Drawing.Size(167, 22);
            this.mnuItemRewardAdd.Text = "Thêm";
            this.mnuItemRewardAdd.Click += new System.EventHandler(this.mnuItemRewardAdd_Click);
            // 
            // mnuItemRewardDelete
            // 
            this.mnuItemRewardDelete.Enabled = false;
            this.mnuItemRewardDelete.Image = global::ValneFen.Properties.Resources.Delete;
            this.mnuItemRewardDelete.Name = "mnuItemRewardDelete";
            this.mnuItemRewardDelete.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.mnuItemRewardDelete.Size = new System.Drawing.Size(167, 22);
            this.mnuItemRewardDelete.Text = "Xóa";
            this.mnuItemRewardDelete.Click += new System.EventHandler(this.mnuItemRewardDelete_Click);
            // 
            // mnuItemRewardEdit
            // 
            this.mnuItemRewardEdit.Enabled = false;
            this.mnuItemRewardEdit.Image = global::ValneFen.Properties.Resources.Edit;
            this.mnuItemRewardEdit.Name = "mnuItemRewardEdit";
            this.mnuItemRewardEdit.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.mnuItemRewardEdit.Size = new System.Drawing.Size(167, 22);
            this.mnuItemRewardEdit.Text = "Sửa";
            this.mnuItemRewardEdit.Click += new System.EventHandler(this.mnuItemRewardEdit_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(164, 6);
            // 
            // mnuItemRewardExportToExcel
            // 
            this.mnuItemRewardExportToExcel.Enabled = false;
            this.mnuItemRewardExportToExcel.Image = global::ValneFen.Properties.Resources.excel;
            this.mnuItemRewardExportToExcel.Name = "mnuItemRewardExportToExcel";
            this.mnuItemRewardExportToExcel.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E;
            this.mnuItemRewardExportToExcel.Size = new System.Drawing.Size(167, 22);
            this.mnuItemRewardExportToExcel.Text = "Xuất excel";
            this.mnuItemRewardExportToExcel.Click += new System.EventHandler(this.mnuItemRewardExportToExcel_Click);
            // 
            // mnuItemRewardRefresh
            // 
            this.mnuItemRewardRefresh.Image = ((System.Drawing.Image)(resources.GetObject("mnuItemRewardRefresh.Image")));
            this.mnuItemRewardRefresh.Name = "mnuItemRewardRefresh";
            this.mnuItemRewardRefresh.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.mnuItemRewardRefresh.Size = new System.Drawing.Size(167, 22);
            this.mnuItemRewardRefresh.Text = "Nạp lại";
            this.mnuItemRewardRefresh.Click += new System.EventHandler(this.mnuItemRewardRefresh_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(164, 6);
            // 
            // gvReward
            // 
            this.gvReward.Appearance.FocusedCell.BackColor = System.Drawing.Color.Transparent;
            this.gvReward.Appearance.FocusedCell.BackColor2 = System.Drawing.Color.Transparent;
            this.gvReward.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gvReward.Appearance.RowSeparator.BackColor = System.Drawing.SystemColors.ControlDark;
            this.gvReward.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gvReward.CustomizationFormBounds = new System.Drawing.Rectangle(1048, 450, 223, 215);
            this.gvReward.GridControl = this.gcReward;
            this.gvReward.IndicatorWidth = 35;
            this.gvReward.IsSelecting = false;
            this.gvReward.LanguageID = 1;
            this.gvReward.Name = "gvReward";
            this.gvReward.OptionsCustomization.AllowBandMoving = false;
            this.gvReward.OptionsCustomization.AllowColumnMoving = false;
            this.gvReward.OptionsCustomization.AllowQuickHideColumns = false;
            this.gvReward.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gvReward.OptionsSelection.InvertSelection = true;
            this.gvReward.OptionsSelection.MultiSelect = true;
            this.gvReward.OptionsView.ShowAutoFilterRow = true;
            this.gvReward.OptionsView.ShowFooter = true;
            this.gvReward.OptionsView.ShowGroupPanel = false;
            this.gvReward.ResetGridColumn = true;
            this.gvReward.RowFilter = "";
            this.gvReward.SummaryCollection = "TotalQuantity,TotalGoodMoney,TotalTaxMoney,TotalDiscountMoney,TotalPaymentMoney";
            this.gvReward.DoubleClick += new System.EventHandler(this.gvReward_DoubleClick);
            // 
            // xtraTabPage6
            // 
            this.xtraTabPage6.Controls.Add(this.gcSanction);
            this.xtraTabPage6.Name = "xtraTabPage6";
            this.xtraTabPage6.Size = new System.Drawing.Size(1005, 336);
            this.xtraTabPage6.Text = "Kỷ luật";
            // 
            // gcSanction
            // 
            this.gcSanction.ContextMenuStrip = this.mnuPopupSanction;
            this.gcSanction.Dock = System.Windows.Forms.DockStyle.Top;
            this.gcSanction.EnterMoveNextControl = true;
            this.gcSanction.Location = new System.Drawing.Point(0, 0);
            this.gcSanction.MainView = this.gvSanction;
            this.gcSanction.Name = "gcSanction";
            this.gcSanction.Size = new System.Drawing.Size(1005, 377);
            this.gcSanction.TabIndex = 19;
            this.gcSanction.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSanction});
            // 
            // mnuPopupSanction
            // 
            this.mnuPopupSanction.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuItemSanctionAdd,
            this.mnuItemSanctionDelete,
            this.mnuItemSanctionEdit,
            this.toolStripSeparator7,
            this.mnuItemSanctionExportToExcel,
            this.mnuItemSanctionRefresh,
            this.toolStripSeparator9});
            this.mnuPopupSanction.Name = "mnuPopupGrid";
            this.mnuPopupSanction.Size = new System.Drawing.Size(168, 126);
            // 
            // mnuItemSanctionAdd
            // 
            this.mnuItemSanctionAdd.Image = global::ValneFen.Properties.Resources.Add;
            this.mnuItemSanctionAdd.Name = "mnuItemSanctionAdd";
            this.mnuItemSanctionAdd.ShortcutKeys = System.Windows.Forms.Keys.F8;
            this.mnuItemSanctionAdd.Size = new System.Drawing.Size(167, 22);
            this.mnuItemSanctionAdd.Text = "Thêm";
            this.mnuItemSanctionAdd.Click += new System.EventHandler(this.mnuItemSanctionAdd_Click);
            // 
            // mnuItemSanctionDelete
            // 
            this.mnuItemSanctionDelete.Enabled = false;
            this.mnuItemSanctionDelete.Image = global::ValneFen.Properties.Resources.Delete;
            this.mnuItemSanctionDelete.Name = "mnuItemSanctionDelete";
            this.mnuItemSanctionDelete.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.mnuItemSanctionDelete.Size = new System.Drawing.Size(167, 22);
            this.mnuItemSanctionDelete.Text = "Xóa";
            this.mnuItemSanctionDelete.Click += new System.EventHandler(this.mnuItemSanctionDelete_Click);
            // 
            // mnuItemSanctionEdit
            // 
            this.mnuItemSanctionEdit.Enabled = false;
            this.mnuItemSanctionEdit.Image = global::ValneFen.Properties.Resources.Edit;
            this.mnuItemSanctionEdit.Name = "mnuItemSanctionEdit";
            this.mnuItemSanctionEdit.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.mnuItemSanctionEdit.Size = new System.Drawing.Size(167, 22);
            this.mnuItemSanctionEdit.Text = "Sửa";
            this.mnuItemSanctionEdit.Click += new System.EventHandler(this.mnuItemSanctionEdit_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(164, 6);
            // 
            // mnuItemSanctionExportToExcel
            // 
            this.mnuItemSanctionExportToExcel.Enabled = false;
            this.mnuItemSanctionExportToExcel.Image = global::ValneFen.Properties.Resources.excel;
            this.mnuItemSanctionExportToExcel.Name = "mnuItemSanctionExportToExcel";
            this.mnuItemSanctionExportToExcel.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E;
            this.mnuItemSanctionExportToExcel.Size = new System.Drawing.Size(167, 22);
            this.mnuItemSanctionExportToExcel.Text = "Xuất excel";
            this.mnuItemSanctionExportToExcel.Click += new System.EventHandler(this.mnuItemSanctionExportToExcel_Click);
            // 
            // mnuItemSanctionRefresh
            // 
            this.mnuItemSanctionRefresh.Image = ((System.Drawing.Image)(resources.GetObject("mnuItemSanctionRefresh.Image")));
            this.mnuItemSanctionRefresh.Name = "mnuItemSanctionRefresh";
            this.mnuItemSanctionRefresh.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.mnuItemSanctionRefresh.Size = new System.Drawing.Size(167, 22);
            this.mnuItemSanctionRefresh.Text = "Nạp lại";
            this.mnuItemSanctionRefresh.Click += new System.EventHandler(this.mnuItemSanctionRefresh_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(164, 6);
            // 
            // gvSanction
            // 
            this.gvSanction.Appearance.FocusedCell.BackColor = System.Drawing.Color.Transparent;
            this.gvSanction.Appearance.FocusedCell.BackColor2 = System.Drawing.Color.Transparent;
            this.gvSanction.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gvSanction.Appearance.RowSeparator.BackColor = System.Drawing.SystemColors.ControlDark;
            this.gvSanction.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gvSanction.CustomizationFormBounds = new System.Drawing.Rectangle(1048, 450, 223, 215);
            this.gvSanction.GridControl = this.gcSanction;
            this.gvSanction.IndicatorWidth = 35;
            this.gvSanction.IsSelecting = false;
            this.gvSanction.LanguageID = 1;
            this.gvSanction.Name = "gvSanction";
            this.gvSanction.OptionsCustomization.AllowBandMoving = false;
            this.gvSanction.OptionsCustomization.AllowColumnMoving = false;
            this.gvSanction.OptionsCustomization.AllowQuickHideColumns = false;
            this.gvSanction.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gvSanction.OptionsSelection.InvertSelection = true;
            this.gvSanction.OptionsSelection.MultiSelect = true;
            this.gvSanction.OptionsView.ShowAutoFilterRow = true;
            this.gvSanction.OptionsView.ShowFooter = true;
            this.gvSanction.OptionsView.ShowGroupPanel = false;
            this.gvSanction.ResetGridColumn = true;
            this.gvSanction.RowFilter = "";
            this.gvSanction.SummaryCollection = "TotalQuantity,TotalGoodMoney,TotalTaxMoney,TotalDiscountMoney,TotalPaymentMoney";
            this.gvSanction.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gvSanction_SelectionChanged);
            this.gvSanction.DoubleClick += new System.EventHandler(this.gvSanction_DoubleClick);
            // 
            // xtraTabPage7
            // 
            this.xtraTabPage7.Controls.Add(this.gcTraining);
            this.xtraTabPage7.Name = "xtraTabPage7";
            this.xtraTabPage7.Size = new System.Drawing.Size(1005, 336);
            this.xtraTabPage7.Text = "Quá trình đào tạo";
            // 
            // gcTraining
            // 
            this.gcTraining.ContextMenuStrip = this.mnuPopupTraining;
            this.gcTraining.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcTraining.EnterMoveNextControl = true;
            this.gcTraining.Location = new System.Drawing.Point(0, 0);
            this.gcTraining.MainView = this.gvTraining;
            this.gcTraining.Name = "gcTraining";
            this.gcTraining.Size = new System.Drawing.Size(1005, 336);
            this.gcTraining.TabIndex = 14;
            this.gcTraining.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvTraining});
            // 
            // mnuPopupTraining
            // 
            this.mnuPopupTraining.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuItemTrainingAdd,
            this.mnuItemTrainingDelete,
            this.mnuItemTrainingEdit,
            this.toolStripSeparator3,
            this.mnuItemTrainingRefresh,
            this.mnuItemTrainingExportToExcel,
            this.toolStripSeparator4});
            this.mnuPopupTraining.Name = "mnuPopupGrid";
            this.mnuPopupTraining.Size = new System.Drawing.Size(168, 126);
            // 
            // mnuItemTrainingAdd
            // 
            this.mnuItemTrainingAdd.Image = global::ValneFen.Properties.Resources.Add;
            this.mnuItemTrainingAdd.Name = "mnuItemTrainingAdd";
            this.mnuItemTrainingAdd.ShortcutKeys = System.Windows.Forms.Keys.F8;
            this.mnuItemTrainingAdd.Size = new System.Drawing.Size(167, 22);
            this.mnuItemTrainingAdd.Text = "Thêm";
            this.mnuItemTrainingAdd.Click += new System.EventHandler(this.mnuItemTrainingAdd_Click);
            // 
            // mnuItemTrainingDelete
            // 
            this.mnuItemTrainingDelete.Enabled = false;
            this.mnuItemTrainingDelete.Image = global::ValneFen.Properties.Resources.Delete;
            this.mnuItemTrainingDelete.Name = "mnuItemTrainingDelete";
            this.mnuItemTrainingDelete.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.mnuItemTrainingDelete.Size = new System.Drawing.Size(167, 22);
            this.mnuItemTrainingDelete.Text = "Xóa";
            this.mnuItemTrainingDelete.Click += new System.EventHandler(this.mnuItemTrainingDelete_Click);
            // 
            // mnuItemTrainingEdit
            // 
            this.mnuItemTrainingEdit.Enabled = false;
            this.mnuItemTrainingEdit.Image = global::ValneFen.Properties.Resources.Edit;
            this.mnuItemTrainingEdit.Name = "mnuItemTrainingEdit";
            this.mnuItemTrainingEdit.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.mnuItemTrainingEdit.Size = new System.Drawing.Size(167, 22);
            this.mnuItemTrainingEdit.Text = "Sửa";
            this.mnuItemTrainingEdit.Click += new System.EventHandler(this.mnuItemTrainingEdit_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(164, 6);
            // 
            // mnuItemTrainingRefresh
            // 
            this.mnuItemTrainingRefresh.Image = global::ValneFen.Properties.Resources.Refresh;
            this.mnuItemTrainingRefresh.Name = "mnuItemTrainingRefresh";
            this.mnuItemTrainingRefresh.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.mnuItemTrainingRefresh.Size = new System.Drawing.Size(167, 22);
            this.mnuItemTrainingRefresh.Text = "Nạp lại";
            this.mnuItemTrainingRefresh.Click += new System.EventHandler(this.mnuItemTrainingRefresh_Click);
            // 
            // mnuItemTrainingExportToExcel
            // 
            this.mnuItemTrainingExportToExcel.Enabled = false;
            this.mnuItemTrainingExportToExcel.Image = global::ValneFen.Properties.Resources.excel;
            this.mnuItemTrainingExportToExcel.Name = "mnuItemTrainingExportToExcel";
            this.mnuItemTrainingExportToExcel.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E;
            this.mnuItemTrainingExportToExcel.Size = new System.Drawing.Size(167, 22);
            this.mnuItemTrainingExportToExcel.Text = "Xuất excel";
            this.mnuItemTrainingExportToExcel.Click += new System.EventHandler(this.mnuItemTrainingExportToExcel_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(164, 6);
            // 
            // gvTraining
            // 
            this.gvTraining.Appearance.FocusedCell.BackColor = System.Drawing.Color.Transparent;
            this.gvTraining.Appearance.FocusedCell.BackColor2 = System.Drawing.Color.Transparent;
            this.gvTraining.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gvTraining.Appearance.RowSeparator.BackColor = System.Drawing.SystemColors.ControlDark;
            this.gvTraining.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gvTraining.CustomizationFormBounds = new System.Drawing.Rectangle(1048, 450, 223, 215);
            this.gvTraining.GridControl = this.gcTraining;
            this.gvTraining.IndicatorWidth = 35;
            this.gvTraining.IsSelecting = false;
            this.gvTraining.LanguageID = 1;
            this.gvTraining.Name = "gvTraining";
            this.gvTraining.OptionsCustomization.AllowBandMoving = false;
            this.gvTraining.OptionsCustomization.AllowColumnMoving = false;
            this.gvTraining.OptionsCustomization.AllowQuickHideColumns = false;
            this.gvTraining.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gvTraining.OptionsSelection.InvertSelection = true;
            this.gvTraining.OptionsSelection.MultiSelect = true;
            this.gvTraining.OptionsView.ShowAutoFilterRow = true;
            this.gvTraining.OptionsView.ShowFooter = true;
            this.gvTraining.OptionsView.ShowGroupPanel = false;
            this.gvTraining.ResetGridColumn = true;
            this.gvTraining.RowFilter = "";
            this.gvTraining.SummaryCollection = "TotalQuantity,TotalGoodMoney,TotalTaxMoney,TotalDiscountMoney,TotalPaymentMoney";
            this.gvTraining.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gvTraining_SelectionChanged);
            this.gvTraining.DoubleClick += new System.EventHandler(this.gvTraining_DoubleClick);
            // 
            // xtraTabPage8
            // 
            this.xtraTabPage8.Controls.Add(this.gcEmployeeFile);
            this.xtraTabPage8.Name = "xtraTabPage8";
            this.xtraTabPage8.Size = new System.Drawing.Size(1005, 336);
            this.xtraTabPage8.Text = "Hồ sơ đính kèm";
            // 
            // gcEmployeeFile
            // 
            this.gcEmployeeFile.ContextMenuStrip = this.mnuPopupEmployeeFile;
            this.gcEmployeeFile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcEmployeeFile.EnterMoveNextControl = true;
            this.gcEmployeeFile.Location = new System.Drawing.Point(0, 0);
            this.gcEmployeeFile.MainView = this.gvEmployeeFile;
            this.gcEmployeeFile.Name = "gcEmployeeFile";
            this.gcEmployeeFile.Size = new System.Drawing.Size(1005, 336);
            this.gcEmployeeFile.TabIndex = 15;
            this.gcEmployeeFile.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvEmployeeFile});
            // 
            // mnuPopupEmployeeFile
            // 
            this.mnuPopupEmployeeFile.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuItemEmployeeFileAdd,
            this.mnuItemEmployeeFileDelete,
            this.mnuItemEmployeeFileEdit,
            this.toolStripSeparator13,
            this.mnuItemEmployeeFileRefresh,
            this.mnuItemEmployeeFileExportToExcel,
            this.toolStripSeparator14,
            this.mnuItemEmployeeFileRead});
            this.mnuPopupEmployeeFile.Name = "mnuPopupGrid";
            this.mnuPopupEmployeeFile.Size = new System.Drawing.Size(168, 148);
            // 
            // mnuItemEmployeeFileAdd
            // 
            this.mnuItemEmployeeFileAdd.Image = global::ValneFen.Properties.Resources.Add;
            this.mnuItemEmployeeFileAdd.Name = "mnuItemEmployeeFileAdd";
            this.mnuItemEmployeeFileAdd.ShortcutKeys = System.Windows.Forms.Keys.F8;
            this.mnuItemEmployeeFileAdd.Size = new System.Drawing.Size(167, 22);
            this.mnuItemEmployeeFileAdd.Text = "Thêm";
            this.mnuItemEmployeeFileAdd.Click += new System.EventHandler(this.mnuItemEmployeeFileAdd_Click);
            // 
            // mnuItemEmployeeFileDelete
            // 
            this.mnuItemEmployeeFileDelete.Enabled = false;
            this.mnuItemEmployeeFileDelete.Image = global::ValneFen.Properties.Resources.Delete;
            this.mnuItemEmployeeFileDelete.Name = "mnuItemEmployeeFileDelete";
            this.mnuItemEmployeeFileDelete.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.mnuItemEmployeeFileDelete.Size = new System.Drawing.Size(167, 22);
            this.mnuItemEmployeeFileDelete.Text = "Xóa";
            this.mnuItemEmployeeFileDelete.Click += new System.EventHandler(this.mnuItemEmployeeFileDelete_Click);
            // 
            // mnuItemEmployeeFileEdit
            // 
            this.mnuItemEmployeeFileEdit.Enabled = false;
            this.mnuItemEmployeeFileEdit.Image = global::ValneFen.Properties.Resources.Edit;
            this.mnuItemEmployeeFileEdit.Name = "mnuItemEmployeeFileEdit";
            this.mnuItemEmployeeFileEdit.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.mnuItemEmployeeFileEdit.Size = new System.Drawing.Size(167, 22);
            this.mnuItemEmployeeFileEdit.Text = "Sửa";
            this.mnuItemEmployeeFileEdit.Click += new System.EventHandler(this.mnuItemEmployeeFileEdit_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(164, 6);
            // 
            // mnuItemEmployeeFileRefresh
            // 
            this.mnuItemEmployeeFileRefresh.Image = global::ValneFen.Properties.Resources.Refresh;
            this.mnuItemEmployeeFileRefresh.Name = "mnuItemEmployeeFileRefresh";
            this.mnuItemEmployeeFileRefresh.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.mnuItemEmployeeFileRefresh.Size = new System.Drawing.Size(167, 22);
            this.mnuItemEmployeeFileRefresh.Text = "Nạp lại";
            this.mnuItemEmployeeFileRefresh.Click += new System.EventHandler(this.mnuItemEmployeeFileRefresh_Click);
            // 
            // mnuItemEmployeeFileExportToExcel
            // 
            this.mnuItemEmployeeFileExportToExcel.Enabled = false;
            this.mnuItemEmployeeFileExportToExcel.Image = global::ValneFen.Properties.Resources.excel;
            this.mnuItemEmployeeFileExportToExcel.Name = "mnuItemEmployeeFileExportToExcel";
            this.mnuItemEmployeeFileExportToExcel.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E;
            this.mnuItemEmployeeFileExportToExcel.Size = new System.Drawing.Size(167, 22);
            this.mnuItemEmployeeFileExportToExcel.Text = "Xuất excel";
            this.mnuItemEmployeeFileExportToExcel.Click += new System.EventHandler(this.mnuItemEmployeeFileExportToExcel_Click);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new System.Drawing.Size(164, 6);
            // 
            // mnuItemEmployeeFileRead
            // 
            this.mnuItemEmployeeFileRead.Image = global::ValneFen.Properties.Resources.Search;
            this.mnuItemEmployeeFileRead.Name = "mnuItemEmployeeFileRead";
            this.mnuItemEmployeeFileRead.Size = new System.Drawing.Size(167, 22);
            this.mnuItemEmployeeFileRead.Text = "Xem hồ sơ";
            this.mnuItemEmployeeFileRead.Click += new System.EventHandler(this.mnuItemEmployeeFileRead_Click);
            // 
            // gvEmployeeFile
            // 
            this.gvEmployeeFile.Appearance.FocusedCell.BackColor = System.Drawing.Color.Transparent;
            this.gvEmployeeFile.Appearance.FocusedCell.BackColor2 = System.Drawing.Color.Transparent;
            this.gvEmployeeFile.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gvEmployeeFile.Appearance.RowSeparator.BackColor = System.Drawing.SystemColors.ControlDark;
            this.gvEmployeeFile.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gvEmployeeFile.CustomizationFormBounds = new System.Drawing.Rectangle(1048, 450, 223, 215);
            this.gvEmployeeFile.GridControl = this.gcEmployeeFile;
            this.gvEmployeeFile.IndicatorWidth = 35;
            this.gvEmployeeFile.IsSelecting = false;
            this.gvEmployeeFile.LanguageID = 1;
            this.gvEmployeeFile.Name = "gvEmployeeFile";
            this.gvEmployeeFile.OptionsCustomization.AllowBandMoving = false;
            this.gvEmployeeFile.OptionsCustomization.AllowColumnMoving = false;
            this.gvEmployeeFile.OptionsCustomization.AllowQuickHideColumns = false;
            this.gvEmployeeFile.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gvEmployeeFile.OptionsSelection.InvertSelection = true;
            this.gvEmployeeFile.OptionsSelection.MultiSelect = true;
            this.gvEmployeeFile.OptionsView.ShowAutoFilterRow = true;
            this.gvEmployeeFile.OptionsView.ShowFooter = true;
            this.gvEmployeeFile.OptionsView.ShowGroupPanel = false;
            this.gvEmployeeFile.ResetGridColumn = true;
            this.gvEmployeeFile.RowFilter = "";
            this.gvEmployeeFile.SummaryCollection = "TotalQuantity,TotalGoodMoney,TotalTaxMoney,TotalDiscountMoney,TotalPaymentMoney";
            this.gvEmployeeFile.DoubleClick += new System.EventHandler(this.gvEmployeeFile_DoubleClick);
            // 
            // frmEmployeeDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1011, 567);
            this.Controls.Add(this.TabInformation);
            this.Controls.Add(this.pnProcess);
            this.Controls.Add(this.pnEmployeeBasic);
            this.Name = "frmEmployeeDetail";
            this.Text = "Thông tin nhân viên";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmEmployeeDetail_FormClosing);
            this.Load += new System.EventHandler(this.frmEmployeeDetail_Load);
            this.pnEmployeeBasic.ResumeLayout(false);
            this.pnEmployeeBasic.PerformLayout();
            this.pnProcess.ResumeLayout(false);
            this.pnProcess.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkAddMore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TabInformation)).EndInit();
            this.TabInformation.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcContract)).EndInit();
            this.mnuPopupContract.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvContract)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.tpCV.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkIsParty.Properties)).EndInit();
            this.xtraTabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcPersonalRelation)).EndInit();
            this.mnuPopupPersonalRelation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvPersonalRelation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.xtraTabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcTask)).EndInit();
            this.mnuPopupTask.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvTask)).EndInit();
            this.xtraTabPage5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcReward)).EndInit();
            this.mnuPopupReward.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvReward)).EndInit();
            this.xtraTabPage6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcSanction)).EndInit();
            this.mnuPopupSanction.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvSanction)).EndInit();
            this.xtraTabPage7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcTraining)).EndInit();
            this.mnuPopupTraining.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvTraining)).EndInit();
            this.xtraTabPage8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcEmployeeFile)).EndInit();
            this.mnuPopupEmployeeFile.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvEmployeeFile)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
