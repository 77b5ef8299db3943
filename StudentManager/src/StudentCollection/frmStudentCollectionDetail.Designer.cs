using StudentManager.Properties;
namespace StudentManager.StudentCollection
{
    partial class frmStudentCollectionDetail
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmStudentCollectionDetail));
            this.mnuPopupGrid = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuItemAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemSave = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuItemRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuItemExportToExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuItemClose = new System.Windows.Forms.ToolStripMenuItem();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.dgLabel5 = new Control.DgLabel();
            this.mskPersonIDDate = new System.Windows.Forms.MaskedTextBox();
            this.lookupPromotionID = new Control.UGridLookUpEdit();
            this.btnAddSchool = new DevExpress.XtraEditors.SimpleButton();
            this.chkIsShowAllSchool = new Control.DgCheckEdit();
            this.chkIsReturnMoney = new Control.DgCheckEdit();
            this.lookupShoesSizeID = new Control.UGridLookUpEdit();
            this.lookupShirtSizeID = new Control.UGridLookUpEdit();
            this.txtGraduationYear = new Control.UTextEdit();
            this.uWard = new General.UWard();
            this.txtPersonIDPlace = new Control.UTextEdit();
            this.txtFee = new Control.UNumberEdit();
            this.txtPersonID = new Control.UTextEdit();
            this.lookupComponentFamilyID = new Control.UGridLookUpEdit();
            this.lookupSchoolID = new Control.UGridLookUpEdit();
            this.txtContactTel = new Control.UTextEdit();
            this.txtContactEmail = new Control.UTextEdit();
            this.lookupSpecialBranchID2 = new Control.UGridLookUpEdit();
            this.txtBirthPlace = new Control.UGridLookUpEdit();
            this.dgLabel3 = new Control.DgLabel();
            this.mskNS = new System.Windows.Forms.MaskedTextBox();
            this.chkIsDeptDiploma = new Control.DgCheckEdit();
            this.txtRegisterPerson = new Control.UTextEdit();
            this.txtFatherName = new Control.UTextEdit();
            this.txtUnits = new Control.UTextEdit();
            this.txtContactName = new Control.UTextEdit();
            this.txtMortherName = new Control.UTextEdit();
            this.cbxResult = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chkIsReceiveCandidateForm = new Control.DgCheckEdit();
            this.txtEmail = new Control.UTextEdit();
            this.chkIsSendNotice = new Control.DgCheckEdit();
            this.chkIsReceived = new Control.DgCheckEdit();
            this.chkIsReceivePersonCer = new Control.DgCheckEdit();
            this.chkIsReceiveImage = new Control.DgCheckEdit();
            this.chkIsReceiveAssure = new Control.DgCheckEdit();
            this.txtFatherJob = new Control.UTextEdit();
            this.chkIsReceiveHousehold = new Control.DgCheckEdit();
            this.chkIsReceiveDiploma = new Control.DgCheckEdit();
            this.chkIsReceivePersonInfo = new Control.DgCheckEdit();
            this.chkIsReceiveHealthCer = new Control.DgCheckEdit();
            this.txtFatherAddress = new Control.UTextEdit();
            this.chkIsReceiveTranscripts = new Control.DgCheckEdit();
            this.chkIsReceiveNotifyCopy = new Control.DgCheckEdit();
            this.txtMortherJob = new Control.UTextEdit();
            this.txtMortherAddress = new Control.UTextEdit();
            this.txtCerNo = new Control.UTextEdit();
            this.chkIsReceiveTempDiploma = new Control.DgCheckEdit();
            this.lookupEthnicityID = new Control.UGridLookUpEdit();
            this.dgLabel1 = new Control.DgLabel();
            this.lblCheckResult = new Control.DgLabel();
            this.txtLiveAddress = new Control.UTextEdit();
            this.grpMark = new DevExpress.XtraEditors.GroupControl();
            this.lookupClassID = new Control.UGridLookUpEdit();
            this.chkAcademicRecords = new Control.DgCheckEdit();
            this.txtMark3 = new Control.UNumberEdit();
            this.dgLabel4 = new Control.DgLabel();
            this.cbxLevelClass = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbxEthicLevel4 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbxEthicLevel3 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbxEthicLevel2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblEthicLevel1 = new Control.DgLabel();
            this.cbxEthicLevel1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbxExperience = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbxGraduationLevel = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtMark7 = new Control.UNumberEdit();
            this.txtMark6 = new Control.UNumberEdit();
            this.lblGraduationLevel = new Control.DgLabel();
            this.txtMark2 = new Control.UNumberEdit();
            this.lblExperience = new Control.DgLabel();
            this.txtMark5 = new Control.UNumberEdit();
            this.txtMark1 = new Control.UNumberEdit();
            this.txtSummaryMark = new Control.UTextEdit();
            this.lookupLevelStudentID = new Control.UGridLookUpEdit();
            this.dtmReceiveDate = new Control.UDateEdit();
            this.txtGroupNumber = new Control.UNumberEdit();
            this.lookupReligionID = new Control.UGridLookUpEdit();
            this.txtTel = new Control.UTextEdit();
            this.txtDescription = new Control.UTextEdit();
            this.btnTest = new Control.DgButton();
            this.lookupSpecialBranchID3 = new Control.UGridLookUpEdit();
            this.lookupStudentCollectionPeriodID = new Control.UGridLookUpEdit();
            this.lookupPreferentialObjectID = new Control.UGridLookUpEdit();
            this.lookupAreaID = new Control.UGridLookUpEdit();
            this.lookupSpecialBranchID = new Control.UGridLookUpEdit();
            this.txtStudentLastName = new Control.UTextEdit();
            this.txtContactAddress = new Control.UTextEdit();
            this.rdoFemale = new Control.DgRatioButton();
            this.rdoMale = new Control.DgRatioButton();
            this.txtStudentCollectionCode = new Control.UTextEdit();
            this.txtStudentFirstName = new Control.UTextEdit();
            this.txtExamStudentNumber = new Control.UTextEdit();
            this.txtPromotionOtherName = new Control.UTextEdit();
            this.txtDiscountPercentFee = new Control.UNumberEdit();
            this.btnStudentReceiptPlan = new Control.DgButton();
            this.txtMark4 = new Control.UNumberEdit();
            this.lookupPreferentialObjectID3 = new Control.UGridLookUpEdit();
            this.chkIsReceivePreferentialObjectCer = new Control.DgCheckEdit();
            this.dtmLiveDate = new Control.UDateEdit();
            this.dgLabel2 = new Control.DgLabel();
            this.cbxSystem = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chkAddMore = new Control.DgCheckEdit();
            this.lblCmdResult = new Control.DgLabel();
            this.btnSaveAndPrint = new Control.DgButton();
            this.btnPrint = new Control.DgButton();
            this.btnReset = new Control.DgButton();
            this.btnSave = new Control.DgButton();
            this.btnCancel = new Control.DgButton();
            this.uImage = new DeclarationManager.Image.UImage();
            this.mnuPopupGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsShowAllSchool.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsReturnMoney.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsDeptDiploma.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxResult.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsReceiveCandidateForm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsSendNotice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsReceived.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsReceivePersonCer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsReceiveImage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsReceiveAssure.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsReceiveHousehold.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsReceiveDiploma.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsReceivePersonInfo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsReceiveHealthCer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsReceiveTranscripts.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsReceiveNotifyCopy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsReceiveTempDiploma.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpMark)).BeginInit();
            this.grpMark.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkAcademicRecords.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxLevelClass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxEthicLevel4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxEthicLevel3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxEthicLevel2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxEthicLevel1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxExperience.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxGraduationLevel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsReceivePreferentialObjectCer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxSystem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAddMore.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // mnuPopupGrid
            // 
            this.mnuPopupGrid.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuItemAdd,
            this.mnuItemDelete,
            this.mnuItemEdit,
            this.mnuItemSave,
            this.toolStripSeparator3,
            this.mnuItemRefresh,
            this.toolStripSeparator1,
            this.mnuItemExportToExcel,
            this.toolStripSeparator2,
            this.mnuItemClose});
            this.mnuPopupGrid.Name = "mnuPopupGrid";
            this.mnuPopupGrid.Size = new System.Drawing.Size(168, 176);
            // 
            // mnuItemAdd
            // 
            this.mnuItemAdd.Name = "mnuItemAdd";
            this.mnuItemAdd.ShortcutKeys = System.Windows.Forms.Keys.F8;
            this.mnuItemAdd.Size = new System.Drawing.Size(167, 22);
            this.mnuItemAdd.Text = "Thêm";
            // 
            // mnuItemDelete
            // 
            this.mnuItemDelete.Name = "mnuItemDelete";
            this.mnuItemDelete.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.mnuItemDelete.Size = new System.Drawing.Size(167, 22);
            this.mnuItemDelete.Text = "Xóa";
            // 
            // mnuItemEdit
            // 
            this.mnuItemEdit.Name = "mnuItemEdit";
            this.mnuItemEdit.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.mnuItemEdit.Size = new System.Drawing.Size(167, 22);
            this.mnuItemEdit.Text = "Sửa";
            // 
            // mnuItemSave
            // 
            this.mnuItemSave.Image = ((System.Drawing.Image)(resources.GetObject("mnuItemSave.Image")));
            this.mnuItemSave.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuItemSave.Name = "mnuItemSave";
            this.mnuItemSave.ShortcutKeys = System.Windows.Forms.Keys.F6;
            this.mnuItemSave.Size = new System.Drawing.Size(167, 22);
            this.mnuItemSave.Text = "Lưu";
            this.mnuItemSave.Visible = false;
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(164, 6);
            // 
            // mnuItemRefresh
            // 
            this.mnuItemRefresh.Image = ((System.Drawing.Image)(resources.GetObject("mnuItemRefresh.Image")));
            this.mnuItemRefresh.Name = "mnuItemRefresh";
            this.mnuItemRefresh.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.mnuItemRefresh.Size = new System.Drawing.Size(167, 22);
            this.mnuItemRefresh.Text = "Nạp lại";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(164, 6);
            // 
            // mnuItemExportToExcel
            // 
            this.mnuItemExportToExcel.Name = "mnuItemExportToExcel";
            this.mnuItemExportToExcel.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.E | System.Windows.Forms.Keys.Control)));
            this.mnuItemExportToExcel.Size = new System.Drawing.Size(167, 22);
            this.mnuItemExportToExcel.Text = "Xuất excel";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(164, 6);
            // 
            // mnuItemClose
            // 
            this.mnuItemClose.Image = ((System.Drawing.Image)(resources.GetObject("mnuItemClose.Image")));
            this.mnuItemClose.Name = "mnuItemClose";
            this.mnuItemClose.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.X | System.Windows.Forms.Keys.Control)));
            this.mnuItemClose.Size = new System.Drawing.Size(167, 22);
            this.mnuItemClose.Text = "Đóng";
            // 
            // groupControl1
            // 
            this.groupControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl1.Controls.Add(this.dgLabel5);
            this.groupControl1.Controls.Add(this.mskPersonIDDate);
            this.groupControl1.Controls.Add(this.lookupPromotionID);
            this.groupControl1.Controls.Add(this.btnAddSchool);
            this.groupControl1.Controls.Add(this.chkIsShowAllSchool);
            this.groupControl1.Controls.Add(this.chkIsReturnMoney);
            this.groupControl1.Controls.Add(this.lookupShoesSizeID);
            this.groupControl1.Controls.Add(this.lookupShirtSizeID);
            this.groupControl1.Controls.Add(this.txtGraduationYear);
            this.groupControl1.Controls.Add(this.uWard);
            this.groupControl1.Controls.Add(this.txtPersonIDPlace);
            this.groupControl1.Controls.Add(this.txtFee);
            this.groupControl1.Controls.Add(this.txtPersonID);
            this.groupControl1.Controls.Add(this.lookupComponentFamilyID);
            this.groupControl1.Controls.Add(this.lookupSchoolID);
            this.groupControl1.Controls.Add(this.txtContactTel);
            this.groupControl1.Controls.Add(this.txtContactEmail);
            this.groupControl1.Controls.Add(this.lookupSpecialBranchID2);
            this.groupControl1.Controls.Add(this.txtBirthPlace);
            this.groupControl1.Controls.Add(this.dgLabel3);
            this.groupControl1.Controls.Add(this.mskNS);
            this.groupControl1.Controls.Add(this.chkIsDeptDiploma);
            this.groupControl1.Controls.Add(this.txtRegisterPerson);
            this.groupControl1.Controls.Add(this.txtFatherName);
            this.groupControl1.Controls.Add(this.txtUnits);
            this.groupControl1.Controls.Add(this.txtContactName);
            this.groupControl1.Controls.Add(this.txtMortherName);
            this.groupControl1.Controls.Add(this.cbxResult);
            this.groupControl1.Controls.Add(this.uImage);
            this.groupControl1.Controls.Add(this.chkIsReceiveCandidateForm);
            this.groupControl1.Controls.Add(this.txtEmail);
            this.groupControl1.Controls.Add(this.chkIsSendNotice);
            this.groupControl1.Controls.Add(this.chkIsReceived);
            this.groupControl1.Controls.Add(this.chkIsReceivePersonCer);
            this.groupControl1.Controls.Add(this.chkIsReceiveImage);
            this.groupControl1.Controls.Add(this.chkIsReceiveAssure);
            this.groupControl1.Controls.Add(this.txtFatherJob);
            this.groupControl1.Controls.Add(this.chkIsReceiveHousehold);
            this.groupControl1.Controls.Add(this.chkIsReceiveDiploma);
            this.groupControl1.Controls.Add(this.chkIsReceivePersonInfo);
            this.groupControl1.Controls.Add(this.chkIsReceiveHealthCer);
            this.groupControl1.Controls.Add(this.txtFatherAddress);
            this.groupControl1.Controls.Add(this.chkIsReceiveTranscripts);
            this.groupControl1.Controls.Add(this.chkIsReceiveNotifyCopy);
            this.groupControl1.Controls.Add(this.txtMortherJob);
            this.groupControl1.Controls.Add(this.txtMortherAddress);
            this.groupControl1.Controls.Add(this.txtCerNo);
            this.groupControl1.Controls.Add(this.chkIsReceiveTempDiploma);
            this.groupControl1.Controls.Add(this.lookupEthnicityID);
            this.groupControl1.Controls.Add(this.dgLabel1);
            this.groupControl1.Controls.Add(this.lblCheckResult);
            this.groupControl1.Controls.Add(this.txtLiveAddress);
            this.groupControl1.Controls.Add(this.grpMark);
            this.groupControl1.Controls.Add(this.lookupReligionID);
            this.groupControl1.Controls.Add(this.txtTel);
            this.groupControl1.Controls.Add(this.txtDescription);
            this.groupControl1.Controls.Add(this.btnTest);
            this.groupControl1.Controls.Add(this.lookupSpecialBranchID3);
            this.groupControl1.Controls.Add(this.lookupStudentCollectionPeriodID);
            this.groupControl1.Controls.Add(this.lookupPreferentialObjectID);
            this.groupControl1.Controls.Add(this.lookupAreaID);
            this.groupControl1.Controls.Add(this.lookupSpecialBranchID);
            this.groupControl1.Controls.Add(this.txtStudentLastName);
            this.groupControl1.Controls.Add(this.txtContactAddress);
            this.groupControl1.Controls.Add(this.rdoFemale);
            this.groupControl1.Controls.Add(this.rdoMale);
            this.groupControl1.Controls.Add(this.txtStudentCollectionCode);
            this.groupControl1.Controls.Add(this.txtStudentFirstName);
            this.groupControl1.Controls.Add(this.txtExamStudentNumber);
            this.groupControl1.Controls.Add(this.txtPromotionOtherName);
            this.groupControl1.Controls.Add(this.txtDiscountPercentFee);
            this.groupControl1.Controls.Add(this.btnStudentReceiptPlan);
            this.groupControl1.Location = new System.Drawing.Point(12, 4);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(943, 530);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "THÔNG TIN SINH VIÊN";
            // 
            // dgLabel5
            // 
            this.dgLabel5.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dgLabel5.Location = new System.Drawing.Point(281, 204);
            this.dgLabel5.Name = "dgLabel5";
            this.dgLabel5.Size = new System.Drawing.Size(54, 14);
            this.dgLabel5.TabIndex = 160;
            this.dgLabel5.Text = "Ngày cấp:";
            // 
            // mskPersonIDDate
            // 
            this.mskPersonIDDate.Location = new System.Drawing.Point(349, 200);
            this.mskPersonIDDate.Mask = "00/00/0000";
            this.mskPersonIDDate.Name = "mskPersonIDDate";
            this.mskPersonIDDate.Size = new System.Drawing.Size(100, 21);
            this.mskPersonIDDate.TabIndex = 24;
            this.mskPersonIDDate.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.mskPersonIDDate_PreviewKeyDown);
            this.mskPersonIDDate.Validating += new System.ComponentModel.CancelEventHandler(this.mskPersonIDDate_Validating);
            this.mskPersonIDDate.Validated += new System.EventHandler(this.mskPersonIDDate_Validated);
            // 
            // lookupPromotionID
            // 
            this.lookupPromotionID.AllowNull = true;
            this.lookupPromotionID.Caption = "Đối tượng MG:";
            this.lookupPromotionID.DataSource = null;
            this.lookupPromotionID.EditorLeft = 100;
            this.lookupPromotionID.EditValue = null;
            this.lookupPromotionID.EditValueInt32 = null;
            this.lookupPromotionID.EditValueInt64 = null;
            this.lookupPromotionID.EditValueString = null;
            this.lookupPromotionID.EditValueText = "";
            this.lookupPromotionID.FontSize = 9F;
            this.lookupPromotionID.Location = new System.Drawing.Point(215, 174);
            this.lookupPromotionID.Name = "lookupPromotionID";
            this.lookupPromotionID.ReadOnly = false;
            this.lookupPromotionID.RowFilter = "";
            this.lookupPromotionID.Size = new System.Drawing.Size(234, 21);
            this.lookupPromotionID.TabIndex = 21;
            this.lookupPromotionID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lookupPromotionID.EditValueChanged += new Control.UGridLookUpEdit.EditValueChangedDelegate(this.lookupPromotionID_EditValueChanged);
            this.lookupPromotionID.Click += new System.EventHandler(this.lookupPromotionID_EditValueChanged);
            // 
            // btnAddSchool
            // 
            this.btnAddSchool.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddSchool.Image = global::StudentManager.Properties.Resources.AddEvent;
            this.btnAddSchool.Location = new System.Drawing.Point(538, 148);
            this.btnAddSchool.Name = "btnAddSchool";
            this.btnAddSchool.Size = new System.Drawing.Size(22, 23);
            this.btnAddSchool.TabIndex = 18;
            this.btnAddSchool.Click += new System.EventHandler(this.btnAddSchool_Click);
            // 
            // chkIsShowAllSchool
            // 
            this.chkIsShowAllSchool.EnterMoveNextControl = true;
            this.chkIsShowAllSchool.Location = new System.Drawing.Point(564, 150);
            this.chkIsShowAllSchool.Name = "chkIsShowAllSchool";
            this.chkIsShowAllSchool.Properties.Caption = "Tất cả trường";
            this.chkIsShowAllSchool.Size = new System.Drawing.Size(92, 19);
            this.chkIsShowAllSchool.TabIndex = 19;
            this.chkIsShowAllSchool.CheckedChanged += new System.EventHandler(this.chkIsShowAllSchool_CheckedChanged);
            // 
            // chkIsReturnMoney
            // 
            this.chkIsReturnMoney.EnterMoveNextControl = true;
            this.chkIsReturnMoney.Location = new System.Drawing.Point(554, 475);
            this.chkIsReturnMoney.Name = "chkIsReturnMoney";
            this.chkIsReturnMoney.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.chkIsReturnMoney.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.chkIsReturnMoney.Properties.Appearance.Options.UseFont = true;
            this.chkIsReturnMoney.Properties.Appearance.Options.UseForeColor = true;
            this.chkIsReturnMoney.Properties.Caption = "Đã rút tiền HP";
            this.chkIsReturnMoney.Size = new System.Drawing.Size(117, 19);
            this.chkIsReturnMoney.TabIndex = 59;
            // 
            // lookupShoesSizeID
            // 
            this.lookupShoesSizeID.AllowNull = true;
            this.lookupShoesSizeID.Caption = "Cỡ giày:";
            this.lookupShoesSizeID.DataSource = null;
            this.lookupShoesSizeID.EditorLeft = 50;
            this.lookupShoesSizeID.EditValue = null;
            this.lookupShoesSizeID.EditValueInt32 = null;
            this.lookupShoesSizeID.EditValueInt64 = null;
            this.lookupShoesSizeID.EditValueString = null;
            this.lookupShoesSizeID.EditValueText = "";
            this.lookupShoesSizeID.FontSize = 9F;
            this.lookupShoesSizeID.Location = new System.Drawing.Point(710, 426);
            this.lookupShoesSizeID.Name = "lookupShoesSizeID";
            this.lookupShoesSizeID.ReadOnly = false;
            this.lookupShoesSizeID.RowFilter = "";
            this.lookupShoesSizeID.Size = new System.Drawing.Size(220, 21);
            this.lookupShoesSizeID.TabIndex = 60;
            this.lookupShoesSizeID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // 
            // lookupShirtSizeID
            // 
            this.lookupShirtSizeID.AllowNull = true;
            this.lookupShirtSizeID.Caption = "Cỡ áo:";
            this.lookupShirtSizeID.DataSource = null;
            this.lookupShirtSizeID.EditorLeft = 50;
            this.lookupShirtSizeID.EditValue = null;
            this.lookupShirtSizeID.EditValueInt32 = null;
            this.lookupShirtSizeID.EditValueInt64 = null;
            this.lookupShirtSizeID.EditValueString = null;
            this.lookupShirtSizeID.EditValueText = "";
            this.lookupShirtSizeID.FontSize = 9F;
            this.lookupShirtSizeID.Location = new System.Drawing.Point(710, 452);
            this.lookupShirtSizeID.Name = "lookupShirtSizeID";
            this.lookupShirtSizeID.ReadOnly = false;
            this.lookupShirtSizeID.RowFilter = "";
            this.lookupShirtSizeID.Size = new System.Drawing.Size(219, 21);
            this.lookupShirtSizeID.TabIndex = 61;
            this.lookupShirtSizeID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // 
            // txtGraduationYear
            // 
            this.txtGraduationYear.AllowNull = true;
            this.txtGraduationYear.Caption = "Năm TN:";
            this.txtGraduationYear.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtGraduationYear.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtGraduationYear.EditorLeft = 90;
            this.txtGraduationYear.EditValue = null;
            this.txtGraduationYear.EditValueDouble = null;
            this.txtGraduationYear.EditValueInt32 = null;
            this.txtGraduationYear.EnterMoveNext = true;
            this.txtGraduationYear.FontSize = 9F;
            this.txtGraduationYear.Location = new System.Drawing.Point(18, 150);
            this.txtGraduationYear.MaxLength = 0;
            this.txtGraduationYear.Name = "txtGraduationYear";
            this.txtGraduationYear.PasswordChar = '\0';
            this.txtGraduationYear.ReadOnly = false;
            this.txtGraduationYear.Size = new System.Drawing.Size(191, 21);
            this.txtGraduationYear.TabIndex = 16;
            this.txtGraduationYear.TextTrim = "";
            // 
            // uWard
            // 
            this.uWard.DistrictEditValue = null;
            this.uWard.EditorLeft = 90;
            this.uWard.IsShowAddNewButton = true;
            this.uWard.Location = new System.Drawing.Point(678, 125);
            this.uWard.Name = "uWard";
            this.uWard.ProvinceEditValue = null;
            this.uWard.ReadOnly = false;
            this.uWard.Size = new System.Drawing.Size(252, 70);
            this.uWard.TabIndex = 15;
            this.uWard.WardEditValue = null;
            this.uWard.EditValueChanged += new General.UWard.EditValueChangedDelegate(this.uWard_EditValueChanged);
            this.uWard.ProvinceEditValueChanged += new General.UWard.ProvinceEditValueChangedDelegate(this.uWard_ProvinceEditValueChanged);
            // 
            // txtPersonIDPlace
            // 
            this.txtPersonIDPlace.AllowNull = true;
            this.txtPersonIDPlace.Caption = "Nơi cấp:";
            this.txtPersonIDPlace.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtPersonIDPlace.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtPersonIDPlace.EditorLeft = 90;
            this.txtPersonIDPlace.EditValue = null;
            this.txtPersonIDPlace.EditValueDouble = null;
            this.txtPersonIDPlace.EditValueInt32 = null;
            this.txtPersonIDPlace.EnterMoveNext = true;
            this.txtPersonIDPlace.FontSize = 9F;
            this.txtPersonIDPlace.Location = new System.Drawing.Point(460, 201);
            this.txtPersonIDPlace.MaxLength = 0;
            this.txtPersonIDPlace.Name = "txtPersonIDPlace";
            this.txtPersonIDPlace.PasswordChar = '\0';
            this.txtPersonIDPlace.ReadOnly = false;
            this.txtPersonIDPlace.Size = new System.Drawing.Size(263, 21);
            this.txtPersonIDPlace.TabIndex = 25;
            this.txtPersonIDPlace.TextTrim = "";
            // 
            // txtFee
            // 
            this.txtFee.Caption = "Học phí:";
            this.txtFee.DisplayMask = "#,###";
            this.txtFee.EditMask = "";
            this.txtFee.EditorLeft = 66;
            this.txtFee.EditValue = ((object)(0));
            this.txtFee.EditValueDouble = ((double?)(0.0));
            this.txtFee.EditValueInt32 = ((int?)(0));
            this.txtFee.Location = new System.Drawing.Point(711, 500);
            this.txtFee.MaxLength = 0;
            this.txtFee.Name = "txtFee";
            this.txtFee.ReadOnly = false;
            this.txtFee.Size = new System.Drawing.Size(218, 21);
            this.txtFee.TabIndex = 63;
            // 
            // txtPersonID
            // 
            this.txtPersonID.AllowNull = true;
            this.txtPersonID.Caption = "CMND:";
            this.txtPersonID.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtPersonID.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtPersonID.EditorLeft = 90;
            this.txtPersonID.EditValue = null;
            this.txtPersonID.EditValueDouble = null;
            this.txtPersonID.EditValueInt32 = null;
            this.txtPersonID.EnterMoveNext = true;
            this.txtPersonID.FontSize = 9F;
            this.txtPersonID.Location = new System.Drawing.Point(18, 201);
            this.txtPersonID.MaxLength = 0;
            this.txtPersonID.Name = "txtPersonID";
            this.txtPersonID.PasswordChar = '\0';
            this.txtPersonID.ReadOnly = false;
            this.txtPersonID.Size = new System.Drawing.Size(257, 21);
            this.txtPersonID.TabIndex = 23;
            this.txtPersonID.TextTrim = "";
            // 
            // lookupComponentFamilyID
            // 
            this.lookupComponentFamilyID.AllowNull = true;
            this.lookupComponentFamilyID.Caption = "TP gia đình:";
            this.lookupComponentFamilyID.DataSource = null;
            this.lookupComponentFamilyID.EditorLeft = 75;
            this.lookupComponentFamilyID.EditValue = null;
            this.lookupComponentFamilyID.EditValueInt32 = null;
            this.lookupComponentFamilyID.EditValueInt64 = null;
            this.lookupComponentFamilyID.EditValueString = null;
            this.lookupComponentFamilyID.EditValueText = "";
            this.lookupComponentFamilyID.FontSize = 9F;
            this.lookupComponentFamilyID.Location = new System.Drawing.Point(747, 514);
            this.lookupComponentFamilyID.Name = "lookupComponentFamilyID";
            this.lookupComponentFamilyID.ReadOnly = false;
            this.lookupComponentFamilyID.RowFilter = "";
            this.lookupComponentFamilyID.Size = new System.Drawing.Size(144, 21);
            this.lookupComponentFamilyID.TabIndex = 116;
            this.lookupComponentFamilyID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lookupComponentFamilyID.Visible = false;
            // 
            // lookupSchoolID
            // 
            this.lookupSchoolID.AllowNull = true;
            this.lookupSchoolID.Caption = "Học sinh trường:";
            this.lookupSchoolID.DataSource = null;
            this.lookupSchoolID.EditorLeft = 100;
            this.lookupSchoolID.EditValue = null;
            this.lookupSchoolID.EditValueInt32 = null;
            this.lookupSchoolID.EditValueInt64 = null;
            this.lookupSchoolID.EditValueString = null;
            this.lookupSchoolID.EditValueText = "";
            this.lookupSchoolID.FontSize = 9F;
            this.lookupSchoolID.Location = new System.Drawing.Point(215, 150);
            this.lookupSchoolID.Name = "lookupSchoolID";
            this.lookupSchoolID.ReadOnly = false;
            this.lookupSchoolID.RowFilter = "";
            this.lookupSchoolID.Size = new System.Drawing.Size(322, 21);
            this.lookupSchoolID.TabIndex = 17;
            this.lookupSchoolID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // 
            // txtContactTel
            // 
            this.txtContactTel.AllowNull = true;
            this.txtContactTel.Caption = "Điện thoại cha:";
            this.txtContactTel.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtContactTel.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtContactTel.EditorLeft = 90;
            this.txtContactTel.EditValue = null;
            this.txtContactTel.EditValueDouble = null;
            this.txtContactTel.EditValueInt32 = null;
            this.txtContactTel.EnterMoveNext = true;
            this.txtContactTel.FontSize = 9F;
            this.txtContactTel.Location = new System.Drawing.Point(18, 303);
            this.txtContactTel.MaxLength = 0;
            this.txtContactTel.Name = "txtContactTel";
            this.txtContactTel.PasswordChar = '\0';
            this.txtContactTel.ReadOnly = false;
            this.txtContactTel.Size = new System.Drawing.Size(257, 21);
            this.txtContactTel.TabIndex = 34;
            this.txtContactTel.TextTrim = "";
            // 
            // txtContactEmail
            // 
            this.txtContactEmail.AllowNull = true;
            this.txtContactEmail.Caption = "ĐT mẹ:";
            this.txtContactEmail.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtContactEmail.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtContactEmail.EditorLeft = 60;
            this.txtContactEmail.EditValue = null;
            this.txtContactEmail.EditValueDouble = null;
            this.txtContactEmail.EditValueInt32 = null;
            this.txtContactEmail.EnterMoveNext = true;
            this.txtContactEmail.FontSize = 9F;
            this.txtContactEmail.Location = new System.Drawing.Point(293, 303);
            this.txtContactEmail.MaxLength = 0;
            this.txtContactEmail.Name = "txtContactEmail";
            this.txtContactEmail.PasswordChar = '\0';
            this.txtContactEmail.ReadOnly = false;
            this.txtContactEmail.Size = new System.Drawing.Size(156, 21);
            this.txtContactEmail.TabIndex = 35;
            this.txtContactEmail.TextTrim = "";
            // 
            // lookupSpecialBranchID2
            // 
            this.lookupSpecialBranchID2.AllowNull = true;
            this.lookupSpecialBranchID2.Caption = "NV2:";
            this.lookupSpecialBranchID2.DataSource = null;
            this.lookupSpecialBranchID2.EditorLeft = 35;
            this.lookupSpecialBranchID2.EditValue = null;
            this.lookupSpecialBranchID2.EditValueInt32 = null;
            this.lookupSpecialBranchID2.EditValueInt64 = null;
            this.lookupSpecialBranchID2.EditValueString = null;
            this.lookupSpecialBranchID2.EditValueText = "";
            this.lookupSpecialBranchID2.FontSize = 9F;
            this.lookupSpecialBranchID2.Location = new System.Drawing.Point(563, 52);
            this.lookupSpecialBranchID2.Name = "lookupSpecialBranchID2";
            this.lookupSpecialBranchID2.ReadOnly = false;
            this.lookupSpecialBranchID2.RowFilter = "";
            this.lookupSpecialBranchID2.Size = new System.Drawing.Size(367, 21);
            this.lookupSpecialBranchID2.TabIndex = 5;
            this.lookupSpecialBranchID2.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // 
            // txtBirthPlace
            // 
            this.txtBirthPlace.AllowNull = true;
            this.txtBirthPlace.Caption = "Nơi sinh:";
            this.txtBirthPlace.DataSource = null;
            this.txtBirthPlace.EditorLeft = 70;
            this.txtBirthPlace.EditValue = null;
            this.txtBirthPlace.EditValueInt32 = null;
            this.txtBirthPlace.EditValueInt64 = null;
            this.txtBirthPlace.EditValueString = null;
            this.txtBirthPlace.EditValueText = "";
            this.txtBirthPlace.FontSize = 9F;
            this.txtBirthPlace.Location = new System.Drawing.Point(136, 102);
            this.txtBirthPlace.Name = "txtBirthPlace";
            this.txtBirthPlace.ReadOnly = false;
            this.txtBirthPlace.RowFilter = "";
            this.txtBirthPlace.Size = new System.Drawing.Size(401, 21);
            this.txtBirthPlace.TabIndex = 11;
            this.txtBirthPlace.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // 
            // dgLabel3
            // 
            this.dgLabel3.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dgLabel3.Location = new System.Drawing.Point(678, 81);
            this.dgLabel3.Name = "dgLabel3";
            this.dgLabel3.Size = new System.Drawing.Size(56, 14);
            this.dgLabel3.TabIndex = 104;
            this.dgLabel3.Text = "Ngày sinh:";
            // 
            // mskNS
            // 
            this.mskNS.Location = new System.Drawing.Point(758, 79);
            this.mskNS.Mask = "00/00/0000";
            this.mskNS.Name = "mskNS";
            this.mskNS.Size = new System.Drawing.Size(136, 21);
            this.mskNS.TabIndex = 9;
            this.mskNS.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.mskNS_PreviewKeyDown);
            this.mskNS.Validating += new System.ComponentModel.CancelEventHandler(this.mskNS_Validating);
            this.mskNS.Validated += new System.EventHandler(this.mskNS_Validated);
            // 
            // chkIsDeptDiploma
            // 
            this.chkIsDeptDiploma.EnterMoveNextControl = true;
            this.chkIsDeptDiploma.Location = new System.Drawing.Point(347, 510);
            this.chkIsDeptDiploma.Name = "chkIsDeptDiploma";
            this.chkIsDeptDiploma.Properties.Caption = "Chưa tốt nghiệp PT";
            this.chkIsDeptDiploma.Size = new System.Drawing.Size(121, 19);
            this.chkIsDeptDiploma.TabIndex = 37;
            this.chkIsDeptDiploma.Visible = false;
            // 
            // txtRegisterPerson
            // 
            this.txtRegisterPerson.AllowNull = true;
            this.txtRegisterPerson.Caption = "Người nộp:";
            this.txtRegisterPerson.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtRegisterPerson.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtRegisterPerson.EditorLeft = 65;
            this.txtRegisterPerson.EditValue = null;
            this.txtRegisterPerson.EditValueDouble = null;
            this.txtRegisterPerson.EditValueInt32 = null;
            this.txtRegisterPerson.EnterMoveNext = true;
            this.txtRegisterPerson.FontSize = 9F;
            this.txtRegisterPerson.Location = new System.Drawing.Point(740, 514);
            this.txtRegisterPerson.MaxLength = 0;
            this.txtRegisterPerson.Name = "txtRegisterPerson";
            this.txtRegisterPerson.PasswordChar = '\0';
            this.txtRegisterPerson.ReadOnly = false;
            this.txtRegisterPerson.Size = new System.Drawing.Size(201, 21);
            this.txtRegisterPerson.TabIndex = 123;
            this.txtRegisterPerson.TextTrim = "";
            this.txtRegisterPerson.Visible = false;
            // 
            // txtFatherName
            // 
            this.txtFatherName.AllowNull = true;
            this.txtFatherName.Caption = "Họ và tên cha:";
            this.txtFatherName.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtFatherName.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtFatherName.EditorLeft = 90;
            this.txtFatherName.EditValue = null;
            this.txtFatherName.EditValueDouble = null;
            this.txtFatherName.EditValueInt32 = null;
            this.txtFatherName.EnterMoveNext = true;
            this.txtFatherName.FontSize = 9F;
            this.txtFatherName.Location = new System.Drawing.Point(18, 251);
            this.txtFatherName.MaxLength = 0;
            this.txtFatherName.Name = "txtFatherName";
            this.txtFatherName.PasswordChar = '\0';
            this.txtFatherName.ReadOnly = false;
            this.txtFatherName.Size = new System.Drawing.Size(257, 21);
            this.txtFatherName.TabIndex = 28;
            this.txtFatherName.TextTrim = "";
            // 
            // txtUnits
            // 
            this.txtUnits.AllowNull = true;
            this.txtUnits.Caption = "Nơi nộp:";
            this.txtUnits.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtUnits.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtUnits.EditorLeft = 70;
            this.txtUnits.EditValue = null;
            this.txtUnits.EditValueDouble = null;
            this.txtUnits.EditValueInt32 = null;
            this.txtUnits.EnterMoveNext = true;
            this.txtUnits.FontSize = 9F;
            this.txtUnits.Location = new System.Drawing.Point(711, 476);
            this.txtUnits.MaxLength = 0;
            this.txtUnits.Name = "txtUnits";
            this.txtUnits.PasswordChar = '\0';
            this.txtUnits.ReadOnly = false;
            this.txtUnits.Size = new System.Drawing.Size(219, 19);
            this.txtUnits.TabIndex = 62;
            this.txtUnits.TextTrim = "";
            // 
            // txtContactName
            // 
            this.txtContactName.AllowNull = true;
            this.txtContactName.Caption = "Người liên lạc:";
            this.txtContactName.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtContactName.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtContactName.EditorLeft = 90;
            this.txtContactName.EditValue = null;
            this.txtContactName.EditValueDouble = null;
            this.txtContactName.EditValueInt32 = null;
            this.txtContactName.EnterMoveNext = true;
            this.txtContactName.FontSize = 9F;
            this.txtContactName.Location = new System.Drawing.Point(740, 514);
            this.txtContactName.MaxLength = 0;
            this.txtContactName.Name = "txtContactName";
            this.txtContactName.PasswordChar = '\0';
            this.txtContactName.ReadOnly = false;
            this.txtContactName.Size = new System.Drawing.Size(156, 21);
            this.txtContactName.TabIndex = 122;
            this.txtContactName.TextTrim = "";
            this.txtContactName.Visible = false;
            // 
            // txtMortherName
            // 
            this.txtMortherName.AllowNull = true;
            this.txtMortherName.Caption = "Họ và tên mẹ:";
            this.txtMortherName.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtMortherName.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtMortherName.EditorLeft = 90;
            this.txtMortherName.EditValue = null;
            this.txtMortherName.EditValueDouble = null;
            this.txtMortherName.EditValueInt32 = null;
            this.txtMortherName.EnterMoveNext = true;
            this.txtMortherName.FontSize = 9F;
            this.txtMortherName.Location = new System.Drawing.Point(18, 276);
            this.txtMortherName.MaxLength = 0;
            this.txtMortherName.Name = "txtMortherName";
            this.txtMortherName.PasswordChar = '\0';
            this.txtMortherName.ReadOnly = false;
            this.txtMortherName.Size = new System.Drawing.Size(257, 21);
            this.txtMortherName.TabIndex = 31;
            this.txtMortherName.TextTrim = "";
            // 
            // cbxResult
            // 
            this.cbxResult.EditValue = "0. Chờ xét";
            this.cbxResult.Location = new System.Drawing.Point(835, 202);
            this.cbxResult.Name = "cbxResult";
            this.cbxResult.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxResult.Properties.Items.AddRange(new object[] {
            "0. Chờ xét",
            "1. Trúng tuyển NV1",
            "2. Trúng tuyển NV2",
            "3. Trúng tuyển NV3",
            "4. Hủy hồ sơ",
            "5. Rút hồ sơ"});
            this.cbxResult.Size = new System.Drawing.Size(94, 20);
            this.cbxResult.TabIndex = 26;
            // 
            // chkIsReceiveCandidateForm
            // 
            this.chkIsReceiveCandidateForm.EditValue = true;
            this.chkIsReceiveCandidateForm.EnterMoveNextControl = true;
            this.chkIsReceiveCandidateForm.Location = new System.Drawing.Point(5, 425);
            this.chkIsReceiveCandidateForm.Name = "chkIsReceiveCandidateForm";
            this.chkIsReceiveCandidateForm.Properties.Caption = "Phiếu ĐK học nghề";
            this.chkIsReceiveCandidateForm.Size = new System.Drawing.Size(115, 19);
            this.chkIsReceiveCandidateForm.TabIndex = 48;
            // 
            // txtEmail
            // 
            this.txtEmail.AllowNull = true;
            this.txtEmail.Caption = "Email:";
            this.txtEmail.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtEmail.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtEmail.EditorLeft = 90;
            this.txtEmail.EditValue = null;
            this.txtEmail.EditValueDouble = null;
            this.txtEmail.EditValueInt32 = null;
            this.txtEmail.EnterMoveNext = true;
            this.txtEmail.FontSize = 9F;
            this.txtEmail.Location = new System.Drawing.Point(740, 303);
            this.txtEmail.MaxLength = 0;
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.PasswordChar = '\0';
            this.txtEmail.ReadOnly = false;
            this.txtEmail.Size = new System.Drawing.Size(190, 21);
            this.txtEmail.TabIndex = 37;
            this.txtEmail.TextTrim = "";
            // 
            // chkIsSendNotice
            // 
            this.chkIsSendNotice.EnterMoveNextControl = true;
            this.chkIsSendNotice.Location = new System.Drawing.Point(554, 450);
            this.chkIsSendNotice.Name = "chkIsSendNotice";
            this.chkIsSendNotice.Properties.Caption = "Đã gởi giấy báo";
            this.chkIsSendNotice.Size = new System.Drawing.Size(97, 19);
            this.chkIsSendNotice.TabIndex = 58;
            // 
            // chkIsReceived
            // 
            this.chkIsReceived.EditValue = true;
            this.chkIsReceived.EnterMoveNextControl = true;
            this.chkIsReceived.Location = new System.Drawing.Point(582, 516);
            this.chkIsReceived.Name = "chkIsReceived";
            this.chkIsReceived.Properties.Caption = "Nộp hồ sơ";
            this.chkIsReceived.Size = new System.Drawing.Size(91, 19);
            this.chkIsReceived.TabIndex = 101;
            this.chkIsReceived.Visible = false;
            // 
            // chkIsReceivePersonCer
            // 
            this.chkIsReceivePersonCer.EditValue = true;
            this.chkIsReceivePersonCer.EnterMoveNextControl = true;
            this.chkIsReceivePersonCer.Location = new System.Drawing.Point(382, 475);
            this.chkIsReceivePersonCer.Name = "chkIsReceivePersonCer";
            this.chkIsReceivePersonCer.Properties.Caption = "Chứng minh nhân dân";
            this.chkIsReceivePersonCer.Size = new System.Drawing.Size(139, 19);
            this.chkIsReceivePersonCer.TabIndex = 56;
            // 
            // chkIsReceiveImage
            // 
            this.chkIsReceiveImage.EditValue = true;
            this.chkIsReceiveImage.EnterMoveNextControl = true;
            this.chkIsReceiveImage.Location = new System.Drawing.Point(382, 450);
            this.chkIsReceiveImage.Name = "chkIsReceiveImage";
            this.chkIsReceiveImage.Properties.Caption = "4 Ảnh thẻ  3x4";
            this.chkIsReceiveImage.Size = new System.Drawing.Size(118, 19);
            this.chkIsReceiveImage.TabIndex = 55;
            // 
            // chkIsReceiveAssure
            // 
            this.chkIsReceiveAssure.EditValue = true;
            this.chkIsReceiveAssure.EnterMoveNextControl = true;
            this.chkIsReceiveAssure.Location = new System.Drawing.Point(554, 426);
            this.chkIsReceiveAssure.Name = "chkIsReceiveAssure";
            this.chkIsReceiveAssure.Properties.Caption = "Đơn xin miễn giảm HP";
            this.chkIsReceiveAssure.Size = new System.Drawing.Size(130, 19);
            this.chkIsReceiveAssure.TabIndex = 57;
            // 
            // txtFatherJob
            // 
            this.txtFatherJob.AllowNull = true;
            this.txtFatherJob.Caption = "Nghề nghiệp:";
            this.txtFatherJob.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtFatherJob.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtFatherJob.EditorLeft = 90;
            this.txtFatherJob.EditValue = null;
            this.txtFatherJob.EditValueDouble = null;
            this.txtFatherJob.EditValueInt32 = null;
            this.txtFatherJob.EnterMoveNext = true;
            this.txtFatherJob.FontSize = 9F;
            this.txtFatherJob.Location = new System.Drawing.Point(459, 251);
            this.txtFatherJob.MaxLength = 0;
            this.txtFatherJob.Name = "txtFatherJob";
            this.txtFatherJob.PasswordChar = '\0';
            this.txtFatherJob.ReadOnly = false;
            this.txtFatherJob.Size = new System.Drawing.Size(471, 21);
            this.txtFatherJob.TabIndex = 30;
            this.txtFatherJob.TextTrim = "";
            // 
            // chkIsReceiveHousehold
            // 
            this.chkIsReceiveHousehold.EnterMoveNextControl = true;
            this.chkIsReceiveHousehold.Location = new System.Drawing.Point(147, 475);
            this.chkIsReceiveHousehold.Name = "chkIsReceiveHousehold";
            this.chkIsReceiveHousehold.Properties.Caption = "Hộ khẩu thường trú";
            this.chkIsReceiveHousehold.Size = new System.Drawing.Size(132, 19);
            this.chkIsReceiveHousehold.TabIndex = 53;
            // 
            // chkIsReceiveDiploma
            // 
            this.chkIsReceiveDiploma.EditValue = true;
            this.chkIsReceiveDiploma.EnterMoveNextControl = true;
            this.chkIsReceiveDiploma.Location = new System.Drawing.Point(5, 450);
            this.chkIsReceiveDiploma.Name = "chkIsReceiveDiploma";
            this.chkIsReceiveDiploma.Properties.Caption = "Bằng tốt nghiệp";
            this.chkIsReceiveDiploma.Size = new System.Drawing.Size(118, 19);
            this.chkIsReceiveDiploma.TabIndex = 49;
            // 
            // chkIsReceivePersonInfo
            // 
            this.chkIsReceivePersonInfo.EditValue = true;
            this.chkIsReceivePersonInfo.EnterMoveNextControl = true;
            this.chkIsReceivePersonInfo.Location = new System.Drawing.Point(613, 514);
            this.chkIsReceivePersonInfo.Name = "chkIsReceivePersonInfo";
            this.chkIsReceivePersonInfo.Properties.Caption = "Sơ yếu lý lịch";
            this.chkIsReceivePersonInfo.Size = new System.Drawing.Size(107, 19);
            this.chkIsReceivePersonInfo.TabIndex = 29;
            this.chkIsReceivePersonInfo.Visible = false;
            // 
            // chkIsReceiveHealthCer
            // 
            this.chkIsReceiveHealthCer.EnterMoveNextControl = true;
            this.chkIsReceiveHealthCer.Location = new System.Drawing.Point(382, 426);
            this.chkIsReceiveHealthCer.Name = "chkIsReceiveHealthCer";
            this.chkIsReceiveHealthCer.Properties.Caption = "Giấy khám sức khỏe";
            this.chkIsReceiveHealthCer.Size = new System.Drawing.Size(131, 19);
            this.chkIsReceiveHealthCer.TabIndex = 54;
            // 
            // txtFatherAddress
            // 
            this.txtFatherAddress.AllowNull = true;
            this.txtFatherAddress.Caption = "Năm sinh:";
            this.txtFatherAddress.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtFatherAddress.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtFatherAddress.EditorLeft = 60;
            this.txtFatherAddress.EditValue = null;
            this.txtFatherAddress.EditValueDouble = null;
            this.txtFatherAddress.EditValueInt32 = null;
            this.txtFatherAddress.EnterMoveNext = true;
            this.txtFatherAddress.FontSize = 9F;
            this.txtFatherAddress.Location = new System.Drawing.Point(293, 251);
            this.txtFatherAddress.MaxLength = 0;
            this.txtFatherAddress.Name = "txtFatherAddress";
            this.txtFatherAddress.PasswordChar = '\0';
            this.txtFatherAddress.ReadOnly = false;
            this.txtFatherAddress.Size = new System.Drawing.Size(157, 21);
            this.txtFatherAddress.TabIndex = 29;
            this.txtFatherAddress.TextTrim = "";
            // 
            // chkIsReceiveTranscripts
            // 
            this.chkIsReceiveTranscripts.EditValue = true;
            this.chkIsReceiveTranscripts.EnterMoveNextControl = true;
            this.chkIsReceiveTranscripts.Location = new System.Drawing.Point(147, 426);
            this.chkIsReceiveTranscripts.Name = "chkIsReceiveTranscripts";
            this.chkIsReceiveTranscripts.Properties.Caption = "Học bạ (photo,công chứng)";
            this.chkIsReceiveTranscripts.Size = new System.Drawing.Size(154, 19);
            this.chkIsReceiveTranscripts.TabIndex = 51;
            // 
            // chkIsReceiveNotifyCopy
            // 
            this.chkIsReceiveNotifyCopy.EditValue = true;
            this.chkIsReceiveNotifyCopy.EnterMoveNextControl = true;
            this.chkIsReceiveNotifyCopy.Location = new System.Drawing.Point(147, 450);
            this.chkIsReceiveNotifyCopy.Name = "chkIsReceiveNotifyCopy";
            this.chkIsReceiveNotifyCopy.Properties.Caption = "Giấy khai sinh(bản sao, công chứng)";
            this.chkIsReceiveNotifyCopy.Size = new System.Drawing.Size(211, 19);
            this.chkIsReceiveNotifyCopy.TabIndex = 52;
            // 
            // txtMortherJob
            // 
            this.txtMortherJob.AllowNull = true;
            this.txtMortherJob.Caption = "Nghề nghiệp:";
            this.txtMortherJob.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtMortherJob.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtMortherJob.EditorLeft = 90;
            this.txtMortherJob.EditValue = null;
            this.txtMortherJob.EditValueDouble = null;
            this.txtMortherJob.EditValueInt32 = null;
            this.txtMortherJob.EnterMoveNext = true;
            this.txtMortherJob.FontSize = 9F;
            this.txtMortherJob.Location = new System.Drawing.Point(459, 276);
            this.txtMortherJob.MaxLength = 0;
            this.txtMortherJob.Name = "txtMortherJob";
            this.txtMortherJob.PasswordChar = '\0';
            this.txtMortherJob.ReadOnly = false;
            this.txtMortherJob.Size = new System.Drawing.Size(471, 21);
            this.txtMortherJob.TabIndex = 33;
            this.txtMortherJob.TextTrim = "";
            // 
            // txtMortherAddress
            // 
            this.txtMortherAddress.AllowNull = true;
            this.txtMortherAddress.Caption = "Năm sinh:";
            this.txtMortherAddress.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtMortherAddress.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtMortherAddress.EditorLeft = 60;
            this.txtMortherAddress.EditValue = null;
            this.txtMortherAddress.EditValueDouble = null;
            this.txtMortherAddress.EditValueInt32 = null;
            this.txtMortherAddress.EnterMoveNext = true;
            this.txtMortherAddress.FontSize = 9F;
            this.txtMortherAddress.Location = new System.Drawing.Point(293, 276);
            this.txtMortherAddress.MaxLength = 0;
            this.txtMortherAddress.Name = "txtMortherAddress";
            this.txtMortherAddress.PasswordChar = '\0';
            this.txtMortherAddress.ReadOnly = false;
            this.txtMortherAddress.Size = new System.Drawing.Size(156, 21);
            this.txtMortherAddress.TabIndex = 32;
            this.txtMortherAddress.TextTrim = "";
            // 
            // txtCerNo
            // 
            this.txtCerNo.AllowNull = true;
            this.txtCerNo.Caption = "Số TT:";
            this.txtCerNo.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtCerNo.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtCerNo.EditorLeft = 45;
            this.txtCerNo.EditValue = null;
            this.txtCerNo.EditValueDouble = null;
            this.txtCerNo.EditValueInt32 = null;
            this.txtCerNo.EnterMoveNext = true;
            this.txtCerNo.FontSize = 9F;
            this.txtCerNo.Location = new System.Drawing.Point(811, 26);
            this.txtCerNo.MaxLength = 0;
            this.txtCerNo.Name = "txtCerNo";
            this.txtCerNo.PasswordChar = '\0';
            this.txtCerNo.ReadOnly = false;
            this.txtCerNo.Size = new System.Drawing.Size(119, 21);
            this.txtCerNo.TabIndex = 2;
            this.txtCerNo.TextTrim = "";
            // 
            // chkIsReceiveTempDiploma
            // 
            this.chkIsReceiveTempDiploma.EditValue = true;
            this.chkIsReceiveTempDiploma.EnterMoveNextControl = true;
            this.chkIsReceiveTempDiploma.Location = new System.Drawing.Point(5, 475);
            this.chkIsReceiveTempDiploma.Name = "chkIsReceiveTempDiploma";
            this.chkIsReceiveTempDiploma.Properties.Caption = "Giấy CNTNTT";
            this.chkIsReceiveTempDiploma.Size = new System.Drawing.Size(91, 19);
            this.chkIsReceiveTempDiploma.TabIndex = 50;
            // 
            // lookupEthnicityID
            // 
            this.lookupEthnicityID.AllowNull = true;
            this.lookupEthnicityID.Caption = "Dân tộc:";
            this.lookupEthnicityID.DataSource = null;
            this.lookupEthnicityID.EditorLeft = 80;
            this.lookupEthnicityID.EditValue = null;
            this.lookupEthnicityID.EditValueInt32 = null;
            this.lookupEthnicityID.EditValueInt64 = null;
            this.lookupEthnicityID.EditValueString = null;
            this.lookupEthnicityID.EditValueText = "";
            this.lookupEthnicityID.FontSize = 9F;
            this.lookupEthnicityID.Location = new System.Drawing.Point(566, 102);
            this.lookupEthnicityID.Name = "lookupEthnicityID";
            this.lookupEthnicityID.ReadOnly = false;
            this.lookupEthnicityID.RowFilter = "";
            this.lookupEthnicityID.Size = new System.Drawing.Size(179, 21);
            this.lookupEthnicityID.TabIndex = 12;
            this.lookupEthnicityID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // 
            // dgLabel1
            // 
            this.dgLabel1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dgLabel1.Location = new System.Drawing.Point(740, 204);
            this.dgLabel1.Name = "dgLabel1";
            this.dgLabel1.Size = new System.Drawing.Size(60, 14);
            this.dgLabel1.TabIndex = 125;
            this.dgLabel1.Text = "Trạng thái:";
            // 
            // lblCheckResult
            // 
            this.lblCheckResult.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblCheckResult.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblCheckResult.Location = new System.Drawing.Point(514, 6);
            this.lblCheckResult.Name = "lblCheckResult";
            this.lblCheckResult.Size = new System.Drawing.Size(12, 14);
            this.lblCheckResult.TabIndex = 101;
            this.lblCheckResult.Text = "...";
            // 
            // txtLiveAddress
            // 
            this.txtLiveAddress.AllowNull = true;
            this.txtLiveAddress.Caption = "Hộ khẩu:";
            this.txtLiveAddress.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtLiveAddress.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtLiveAddress.EditorLeft = 70;
            this.txtLiveAddress.EditValue = null;
            this.txtLiveAddress.EditValueDouble = null;
            this.txtLiveAddress.EditValueInt32 = null;
            this.txtLiveAddress.EnterMoveNext = true;
            this.txtLiveAddress.FontSize = 9F;
            this.txtLiveAddress.Location = new System.Drawing.Point(136, 125);
            this.txtLiveAddress.MaxLength = 0;
            this.txtLiveAddress.Name = "txtLiveAddress";
            this.txtLiveAddress.PasswordChar = '\0';
            this.txtLiveAddress.ReadOnly = false;
            this.txtLiveAddress.Size = new System.Drawing.Size(522, 21);
            this.txtLiveAddress.TabIndex = 14;
            this.txtLiveAddress.TextTrim = "";
            this.txtLiveAddress.EditValueChanged += new Control.UTextEdit.EditValueChangedDelegate(this.txtLiveAddress_EditValueChanged);
            // 
            // grpMark
            // 
            this.grpMark.Controls.Add(this.lookupClassID);
            this.grpMark.Controls.Add(this.chkAcademicRecords);
            this.grpMark.Controls.Add(this.txtMark3);
            this.grpMark.Controls.Add(this.dgLabel4);
            this.grpMark.Controls.Add(this.cbxLevelClass);
            this.grpMark.Controls.Add(this.cbxEthicLevel4);
            this.grpMark.Controls.Add(this.cbxEthicLevel3);
            this.grpMark.Controls.Add(this.cbxEthicLevel2);
            this.grpMark.Controls.Add(this.lblEthicLevel1);
            this.grpMark.Controls.Add(this.cbxEthicLevel1);
            this.grpMark.Controls.Add(this.cbxExperience);
            this.grpMark.Controls.Add(this.cbxGraduationLevel);
            this.grpMark.Controls.Add(this.txtMark7);
            this.grpMark.Controls.Add(this.txtMark6);
            this.grpMark.Controls.Add(this.lblGraduationLevel);
            this.grpMark.Controls.Add(this.txtMark2);
            this.grpMark.Controls.Add(this.lblExperience);
            this.grpMark.Controls.Add(this.txtMark5);
            this.grpMark.Controls.Add(this.txtMark1);
            this.grpMark.Controls.Add(this.txtSummaryMark);
            this.grpMark.Controls.Add(this.lookupLevelStudentID);
            this.grpMark.Controls.Add(this.dtmReceiveDate);
            this.grpMark.Controls.Add(this.txtGroupNumber);
            this.grpMark.Location = new System.Drawing.Point(7, 331);
            this.grpMark.Name = "grpMark";
            this.grpMark.Size = new System.Drawing.Size(925, 81);
            this.grpMark.TabIndex = 38;
            this.grpMark.Text = "Điểm TB cuối năm và đạo đức trong học bạ của 3 năm học THPT hoặc tương đương";
            // 
            // lookupClassID
            // 
            this.lookupClassID.AllowNull = true;
            this.lookupClassID.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lookupClassID.Caption = "Lớp học:";
            this.lookupClassID.DataSource = null;
            this.lookupClassID.EditorLeft = 68;
            this.lookupClassID.EditValue = null;
            this.lookupClassID.EditValueInt32 = null;
            this.lookupClassID.EditValueInt64 = null;
            this.lookupClassID.EditValueString = null;
            this.lookupClassID.EditValueText = "";
            this.lookupClassID.FontSize = 9F;
            this.lookupClassID.Location = new System.Drawing.Point(703, 27);
            this.lookupClassID.Name = "lookupClassID";
            this.lookupClassID.ReadOnly = false;
            this.lookupClassID.RowFilter = "";
            this.lookupClassID.Size = new System.Drawing.Size(208, 21);
            this.lookupClassID.TabIndex = 42;
            this.lookupClassID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lookupClassID.Validated += new System.EventHandler(this.lookupClassID_Validated);
            // 
            // chkAcademicRecords
            // 
            this.chkAcademicRecords.EnterMoveNextControl = true;
            this.chkAcademicRecords.Location = new System.Drawing.Point(272, 28);
            this.chkAcademicRecords.Name = "chkAcademicRecords";
            this.chkAcademicRecords.Properties.Caption = "Xét theo HB";
            this.chkAcademicRecords.Size = new System.Drawing.Size(91, 19);
            this.chkAcademicRecords.TabIndex = 40;
            // 
            // txtMark3
            // 
            this.txtMark3.Caption = "Môn 3:";
            this.txtMark3.DisplayMask = "";
            this.txtMark3.EditMask = "";
            this.txtMark3.EditorLeft = 55;
            this.txtMark3.EditValue = ((object)(0));
            this.txtMark3.EditValueDouble = ((double?)(0.0));
            this.txtMark3.EditValueInt32 = ((int?)(0));
            this.txtMark3.Location = new System.Drawing.Point(318, 54);
            this.txtMark3.MaxLength = 10;
            this.txtMark3.Name = "txtMark3";
            this.txtMark3.ReadOnly = false;
            this.txtMark3.Size = new System.Drawing.Size(115, 21);
            this.txtMark3.TabIndex = 45;
            this.txtMark3.KeyUp += this.txtMark1_KeyUp;
            this.txtMark3.Leave += new System.EventHandler(this.txtMark1_Leave);
            // 
            // dgLabel4
            // 
            this.dgLabel4.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dgLabel4.Location = new System.Drawing.Point(423, 30);
            this.dgLabel4.Name = "dgLabel4";
            this.dgLabel4.Size = new System.Drawing.Size(122, 14);
            this.dgLabel4.TabIndex = 89;
            this.dgLabel4.Text = "Lớp văn hóa(10->12):";
            // 
            // cbxLevelClass
            // 
            this.cbxLevelClass.EditValue = "-- Chọn lớp --";
            this.cbxLevelClass.Location = new System.Drawing.Point(556, 28);
            this.cbxLevelClass.Name = "cbxLevelClass";
            this.cbxLevelClass.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxLevelClass.Properties.Items.AddRange(new object[] {
            "--Chọn lớp--",
            "9",
            "10",
            "11",
            "12"});
            this.cbxLevelClass.Size = new System.Drawing.Size(121, 20);
            this.cbxLevelClass.TabIndex = 41;
            // 
            // cbxEthicLevel4
            // 
            this.cbxEthicLevel4.EditValue = "Xuất sắc";
            this.cbxEthicLevel4.Location = new System.Drawing.Point(396, 113);
            this.cbxEthicLevel4.Name = "cbxEthicLevel4";
            this.cbxEthicLevel4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxEthicLevel4.Properties.Items.AddRange(new object[] {
            "Xuất sắc",
            "Tốt",
            "Khá",
            "TB Khá",
            "Trung bình",
            "Yếu",
            "Kém"});
            this.cbxEthicLevel4.Size = new System.Drawing.Size(74, 20);
            this.cbxEthicLevel4.TabIndex = 14;
            this.cbxEthicLevel4.TabStop = false;
            // 
            // cbxEthicLevel3
            // 
            this.cbxEthicLevel3.EditValue = "Xuất sắc";
            this.cbxEthicLevel3.Location = new System.Drawing.Point(274, 113);
            this.cbxEthicLevel3.Name = "cbxEthicLevel3";
            this.cbxEthicLevel3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxEthicLevel3.Properties.Items.AddRange(new object[] {
            "Xuất sắc",
            "Tốt",
            "Khá",
            "TB Khá",
            "Trung bình",
            "Yếu",
            "Kém"});
            this.cbxEthicLevel3.Size = new System.Drawing.Size(73, 20);
            this.cbxEthicLevel3.TabIndex = 13;
            this.cbxEthicLevel3.TabStop = false;
            // 
            // cbxEthicLevel2
            // 
            this.cbxEthicLevel2.EditValue = "Xuất sắc";
            this.cbxEthicLevel2.Location = new System.Drawing.Point(177, 113);
            this.cbxEthicLevel2.Name = "cbxEthicLevel2";
            this.cbxEthicLevel2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxEthicLevel2.Properties.Items.AddRange(new object[] {
            "Xuất sắc",
            "Tốt",
            "Khá",
            "TB Khá",
            "Trung bình",
            "Yếu",
            "Kém"});
            this.cbxEthicLevel2.Size = new System.Drawing.Size(67, 20);
            this.cbxEthicLevel2.TabIndex = 12;
            this.cbxEthicLevel2.TabStop = false;
            // 
            // lblEthicLevel1
            // 
            this.lblEthicLevel1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblEthicLevel1.Location = new System.Drawing.Point(13, 115);
            this.lblEthicLevel1.Name = "lblEthicLevel1";
            this.lblEthicLevel1.Size = new System.Drawing.Size(50, 14);
            this.lblEthicLevel1.TabIndex = 87;
            this.lblEthicLevel1.Text = "Đạo đức:";
            // 
            // cbxEthicLevel1
            // 
            this.cbxEthicLevel1.EditValue = "Xuất sắc";
            this.cbxEthicLevel1.Location = new System.Drawing.Point(77, 111);
            this.cbxEthicLevel1.Name = "cbxEthicLevel1";
            this.cbxEthicLevel1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxEthicLevel1.Properties.Items.AddRange(new object[] {
            "Xuất sắc",
            "Tốt",
            "Khá",
            "TB Khá",
            "Trung bình",
            "Yếu",
            "Kém"});
            this.cbxEthicLevel1.Size = new System.Drawing.Size(64, 20);
            this.cbxEthicLevel1.TabIndex = 11;
            this.cbxEthicLevel1.TabStop = false;
            // 
            // cbxExperience
            // 
            this.cbxExperience.EditValue = "0";
            this.cbxExperience.Location = new System.Drawing.Point(863, 108);
            this.cbxExperience.Name = "cbxExperience";
            this.cbxExperience.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxExperience.Properties.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            ">5"});
            this.cbxExperience.Size = new System.Drawing.Size(56, 20);
            this.cbxExperience.TabIndex = 15;
            this.cbxExperience.TabStop = false;
            this.cbxExperience.Visible = false;
            // 
            // cbxGraduationLevel
            // 
            this.cbxGraduationLevel.EditValue = "1. Xuất sắc";
            this.cbxGraduationLevel.Location = new System.Drawing.Point(823, 28);
            this.cbxGraduationLevel.Name = "cbxGraduationLevel";
            this.cbxGraduationLevel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxGraduationLevel.Properties.Items.AddRange(new object[] {
            "1. Xuất sắc",
            "2. Gỏi",
            "3. Khá",
            "4. TB khá",
            "5. TB"});
            this.cbxGraduationLevel.Size = new System.Drawing.Size(83, 20);
            this.cbxGraduationLevel.TabIndex = 3;
            this.cbxGraduationLevel.TabStop = false;
            this.cbxGraduationLevel.Visible = false;
            // 
            // txtMark7
            // 
            this.txtMark7.Caption = "Địa:";
            this.txtMark7.DisplayMask = "#,###";
            this.txtMark7.EditMask = "";
            this.txtMark7.EditorLeft = 30;
            this.txtMark7.EditValue = ((object)(0));
            this.txtMark7.EditValueDouble = ((double?)(0.0));
            this.txtMark7.EditValueInt32 = ((int?)(0));
            this.txtMark7.Location = new System.Drawing.Point(660, 83);
            this.txtMark7.MaxLength = 0;
            this.txtMark7.Name = "txtMark7";
            this.txtMark7.ReadOnly = false;
            this.txtMark7.Size = new System.Drawing.Size(90, 21);
            this.txtMark7.TabIndex = 9;
            this.txtMark7.TabStop = false;
            this.txtMark7.Visible = false;
            this.txtMark7.Leave += new System.EventHandler(this.txtMark1_Leave);
            // 
            // txtMark6
            // 
            this.txtMark6.Caption = "Sử:";
            this.txtMark6.DisplayMask = "#,###";
            this.txtMark6.EditMask = "";
            this.txtMark6.EditorLeft = 20;
            this.txtMark6.EditValue = ((object)(0));
            this.txtMark6.EditValueDouble = ((double?)(0.0));
            this.txtMark6.EditValueInt32 = ((int?)(0));
            this.txtMark6.Location = new System.Drawing.Point(480, 85);
            this.txtMark6.MaxLength = 0;
            this.txtMark6.Name = "txtMark6";
            this.txtMark6.ReadOnly = false;
            this.txtMark6.Size = new System.Drawing.Size(77, 21);
            this.txtMark6.TabIndex = 119;
            this.txtMark6.TabStop = false;
            this.txtMark6.Visible = false;
            this.txtMark6.Leave += new System.EventHandler(this.txtMark1_Leave);
            // 
            // lblGraduationLevel
            // 
            this.lblGraduationLevel.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblGraduationLevel.Location = new System.Drawing.Point(740, 31);
            this.lblGraduationLevel.Name = "lblGraduationLevel";
            this.lblGraduationLevel.Size = new System.Drawing.Size(77, 14);
            this.lblGraduationLevel.TabIndex = 83;
            this.lblGraduationLevel.Text = "Loại TN nghề:";
            this.lblGraduationLevel.Visible = false;
            // 
            // txtMark2
            // 
            this.txtMark2.Caption = "Môn 2:";
            this.txtMark2.DisplayMask = "";
            this.txtMark2.EditMask = "";
            this.txtMark2.EditorLeft = 55;
            this.txtMark2.EditValue = ((object)(0));
            this.txtMark2.EditValueDouble = ((double?)(0.0));
            this.txtMark2.EditValueInt32 = ((int?)(0));
            this.txtMark2.Location = new System.Drawing.Point(163, 53);
            this.txtMark2.MaxLength = 10;
            this.txtMark2.Name = "txtMark2";
            this.txtMark2.ReadOnly = false;
            this.txtMark2.Size = new System.Drawing.Size(131, 21);
            this.txtMark2.TabIndex = 44;
            this.txtMark2.KeyUp += this.txtMark1_KeyUp;
            this.txtMark2.Leave += new System.EventHandler(this.txtMark1_Leave);
            // 
            // lblExperience
            // 
            this.lblExperience.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblExperience.Location = new System.Drawing.Point(756, 111);
            this.lblExperience.Name = "lblExperience";
            this.lblExperience.Size = new System.Drawing.Size(99, 14);
            this.lblExperience.TabIndex = 15;
            this.lblExperience.Text = "Số năm k.nghiệm:";
            this.lblExperience.Visible = false;
            // 
            // txtMark5
            // 
            this.txtMark5.Caption = "Văn:";
            this.txtMark5.DisplayMask = "#,###";
            this.txtMark5.EditMask = "";
            this.txtMark5.EditorLeft = 30;
            this.txtMark5.EditValue = ((object)(0));
            this.txtMark5.EditValueDouble = ((double?)(0.0));
            this.txtMark5.EditValueInt32 = ((int?)(0));
            this.txtMark5.Location = new System.Drawing.Point(563, 83);
            this.txtMark5.MaxLength = 0;
            this.txtMark5.Name = "txtMark5";
            this.txtMark5.ReadOnly = false;
            this.txtMark5.Size = new System.Drawing.Size(90, 21);
            this.txtMark5.TabIndex = 127;
            this.txtMark5.TabStop = false;
            this.txtMark5.Visible = false;
            this.txtMark5.Leave += new System.EventHandler(this.txtMark1_Leave);
            // 
            // txtMark1
            // 
            this.txtMark1.Caption = "Môn 1:";
            this.txtMark1.DisplayMask = "";
            this.txtMark1.EditMask = "";
            this.txtMark1.EditorLeft = 60;
            this.txtMark1.EditValue = ((object)(0));
            this.txtMark1.EditValueDouble = ((double?)(0.0));
            this.txtMark1.EditValueInt32 = ((int?)(0));
            this.txtMark1.Location = new System.Drawing.Point(11, 53);
            this.txtMark1.MaxLength = 10;
            this.txtMark1.Name = "txtMark1";
            this.txtMark1.ReadOnly = false;
            this.txtMark1.Size = new System.Drawing.Size(136, 21);
            this.txtMark1.TabIndex = 43;
            this.txtMark1.KeyUp += this.txtMark1_KeyUp;
            this.txtMark1.Leave += new System.EventHandler(this.txtMark1_Leave);
            // 
            // txtSummaryMark
            // 
            this.txtSummaryMark.AllowNull = true;
            this.txtSummaryMark.Caption = "Tổng điểm:";
            this.txtSummaryMark.EditorBackColor = System.Drawing.SystemColors.Info;
            this.txtSummaryMark.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtSummaryMark.EditorLeft = 100;
            this.txtSummaryMark.EditValue = "0";
            this.txtSummaryMark.EditValueDouble = ((double?)(0.0));
            this.txtSummaryMark.EditValueInt32 = ((int?)(0));
            this.txtSummaryMark.EnterMoveNext = true;
            this.txtSummaryMark.FontSize = 9F;
            this.txtSummaryMark.Location = new System.Drawing.Point(452, 54);
            this.txtSummaryMark.MaxLength = 0;
            this.txtSummaryMark.Name = "txtSummaryMark";
            this.txtSummaryMark.PasswordChar = '\0';
            this.txtSummaryMark.ReadOnly = true;
            this.txtSummaryMark.Size = new System.Drawing.Size(225, 21);
            this.txtSummaryMark.TabIndex = 46;
            this.txtSummaryMark.TextTrim = "0";
            // 
            // lookupLevelStudentID
            // 
            this.lookupLevelStudentID.AllowNull = false;
            this.lookupLevelStudentID.Caption = "Trình độ học vấn:";
            this.lookupLevelStudentID.DataSource = null;
            this.lookupLevelStudentID.EditorLeft = 130;
            this.lookupLevelStudentID.EditValue = null;
            this.lookupLevelStudentID.EditValueInt32 = null;
            this.lookupLevelStudentID.EditValueInt64 = null;
            this.lookupLevelStudentID.EditValueString = null;
            this.lookupLevelStudentID.EditValueText = "";
            this.lookupLevelStudentID.FontSize = 9F;
            this.lookupLevelStudentID.Location = new System.Drawing.Point(12, 30);
            this.lookupLevelStudentID.Name = "lookupLevelStudentID";
            this.lookupLevelStudentID.ReadOnly = false;
            this.lookupLevelStudentID.RowFilter = "";
            this.lookupLevelStudentID.Size = new System.Drawing.Size(251, 21);
            this.lookupLevelStudentID.TabIndex = 39;
            this.lookupLevelStudentID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lookupLevelStudentID.EditValueChanged += new Control.UGridLookUpEdit.EditValueChangedDelegate(this.lookupLevelStudentID_EditValueChanged);
            // 
            // dtmReceiveDate
            // 
            this.dtmReceiveDate.Caption = "Ngày nộp HS:";
            this.dtmReceiveDate.EditorLeft = 100;
            this.dtmReceiveDate.EditValue = null;
            this.dtmReceiveDate.EditValueDate = null;
            this.dtmReceiveDate.EditValueDateTime = null;
            this.dtmReceiveDate.FormatString = "d";
            this.dtmReceiveDate.Location = new System.Drawing.Point(703, 53);
            this.dtmReceiveDate.Name = "dtmReceiveDate";
            this.dtmReceiveDate.ReadOnly = false;
            this.dtmReceiveDate.Size = new System.Drawing.Size(208, 21);
            this.dtmReceiveDate.TabIndex = 47;
            // 
            // txtGroupNumber
            // 
            this.txtGroupNumber.Caption = "Nhóm xét:";
            this.txtGroupNumber.DisplayMask = "#,###";
            this.txtGroupNumber.EditMask = "";
            this.txtGroupNumber.EditorLeft = 70;
            this.txtGroupNumber.EditValue = ((object)(0));
            this.txtGroupNumber.EditValueDouble = ((double?)(0.0));
            this.txtGroupNumber.EditValueInt32 = ((int?)(0));
            this.txtGroupNumber.Location = new System.Drawing.Point(406, 27);
            this.txtGroupNumber.MaxLength = 10;
            this.txtGroupNumber.Name = "txtGroupNumber";
            this.txtGroupNumber.ReadOnly = false;
            this.txtGroupNumber.Size = new System.Drawing.Size(135, 21);
            this.txtGroupNumber.TabIndex = 138;
            this.txtGroupNumber.TabStop = false;
            this.txtGroupNumber.Visible = false;
            // 
            // lookupReligionID
            // 
            this.lookupReligionID.AllowNull = true;
            this.lookupReligionID.Caption = "Tôn giáo:";
            this.lookupReligionID.DataSource = null;
            this.lookupReligionID.EditorLeft = 80;
            this.lookupReligionID.EditValue = null;
            this.lookupReligionID.EditValueInt32 = null;
            this.lookupReligionID.EditValueInt64 = null;
            this.lookupReligionID.EditValueString = null;
            this.lookupReligionID.EditValueText = "";
            this.lookupReligionID.FontSize = 9F;
            this.lookupReligionID.Location = new System.Drawing.Point(758, 102);
            this.lookupReligionID.Name = "lookupReligionID";
            this.lookupReligionID.ReadOnly = false;
            this.lookupReligionID.RowFilter = "";
            this.lookupReligionID.Size = new System.Drawing.Size(172, 21);
            this.lookupReligionID.TabIndex = 13;
            this.lookupReligionID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // 
            // txtTel
            // 
            this.txtTel.AllowNull = true;
            this.txtTel.Caption = "Điện thoại SV:";
            this.txtTel.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtTel.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtTel.EditorLeft = 90;
            this.txtTel.EditValue = null;
            this.txtTel.EditValueDouble = null;
            this.txtTel.EditValueInt32 = null;
            this.txtTel.EnterMoveNext = true;
            this.txtTel.FontSize = 9F;
            this.txtTel.Location = new System.Drawing.Point(460, 303);
            this.txtTel.MaxLength = 0;
            this.txtTel.Name = "txtTel";
            this.txtTel.PasswordChar = '\0';
            this.txtTel.ReadOnly = false;
            this.txtTel.Size = new System.Drawing.Size(263, 21);
            this.txtTel.TabIndex = 36;
            this.txtTel.TextTrim = "";
            // 
            // txtDescription
            // 
            this.txtDescription.AllowNull = true;
            this.txtDescription.Caption = "Ghi chú:";
            this.txtDescription.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtDescription.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtDescription.EditorLeft = 90;
            this.txtDescription.EditValue = null;
            this.txtDescription.EditValueDouble = null;
            this.txtDescription.EditValueInt32 = null;
            this.txtDescription.EnterMoveNext = true;
            this.txtDescription.FontSize = 9F;
            this.txtDescription.Location = new System.Drawing.Point(7, 500);
            this.txtDescription.MaxLength = 0;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.PasswordChar = '\0';
            this.txtDescription.ReadOnly = false;
            this.txtDescription.Size = new System.Drawing.Size(680, 21);
            this.txtDescription.TabIndex = 51;
            this.txtDescription.TextTrim = "";
            // 
            // btnTest
            // 
            this.btnTest.Image = global::StudentManager.Properties.Resources.icon_refresh;
            this.btnTest.Location = new System.Drawing.Point(900, 77);
            this.btnTest.Name = "btnTest";
            this.btnTest.Size = new System.Drawing.Size(30, 23);
            this.btnTest.TabIndex = 10;
            this.btnTest.Click += new System.EventHandler(this.btnTest_Click);
            // 
            // lookupSpecialBranchID3
            // 
            this.lookupSpecialBranchID3.AllowNull = true;
            this.lookupSpecialBranchID3.Caption = "NV3:";
            this.lookupSpecialBranchID3.DataSource = null;
            this.lookupSpecialBranchID3.EditorLeft = 35;
            this.lookupSpecialBranchID3.EditValue = null;
            this.lookupSpecialBranchID3.EditValueInt32 = null;
            this.lookupSpecialBranchID3.EditValueInt64 = null;
            this.lookupSpecialBranchID3.EditValueString = null;
            this.lookupSpecialBranchID3.EditValueText = "";
            this.lookupSpecialBranchID3.FontSize = 9F;
            this.lookupSpecialBranchID3.Location = new System.Drawing.Point(751, 52);
            this.lookupSpecialBranchID3.Name = "lookupSpecialBranchID3";
            this.lookupSpecialBranchID3.ReadOnly = false;
            this.lookupSpecialBranchID3.RowFilter = "";
            this.lookupSpecialBranchID3.Size = new System.Drawing.Size(179, 21);
            this.lookupSpecialBranchID3.TabIndex = 6;
            this.lookupSpecialBranchID3.TabStop = false;
            this.lookupSpecialBranchID3.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lookupSpecialBranchID3.Visible = false;
            // 
            // lookupStudentCollectionPeriodID
            // 
            this.lookupStudentCollectionPeriodID.AllowNull = false;
            this.lookupStudentCollectionPeriodID.Caption = "Đợt TS:";
            this.lookupStudentCollectionPeriodID.DataSource = null;
            this.lookupStudentCollectionPeriodID.EditorLeft = 70;
            this.lookupStudentCollectionPeriodID.EditValue = null;
            this.lookupStudentCollectionPeriodID.EditValueInt32 = null;
            this.lookupStudentCollectionPeriodID.EditValueInt64 = null;
            this.lookupStudentCollectionPeriodID.EditValueString = null;
            this.lookupStudentCollectionPeriodID.EditValueText = "";
            this.lookupStudentCollectionPeriodID.FontSize = 9F;
            this.lookupStudentCollectionPeriodID.Location = new System.Drawing.Point(136, 26);
            this.lookupStudentCollectionPeriodID.Name = "lookupStudentCollectionPeriodID";
            this.lookupStudentCollectionPeriodID.ReadOnly = false;
            this.lookupStudentCollectionPeriodID.RowFilter = "";
            this.lookupStudentCollectionPeriodID.Size = new System.Drawing.Size(459, 21);
            this.lookupStudentCollectionPeriodID.TabIndex = 0;
            this.lookupStudentCollectionPeriodID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lookupStudentCollectionPeriodID.EditValueChanged += new Control.UGridLookUpEdit.EditValueChangedDelegate(this.lookupStudentCollectionPeriodID_EditValueChanged);
            this.lookupStudentCollectionPeriodID.Validated += new System.EventHandler(this.lookupStudentCollectionPeriodID_Validated);
            // 
            // lookupPreferentialObjectID
            // 
            this.lookupPreferentialObjectID.AllowNull = true;
            this.lookupPreferentialObjectID.Caption = "Đối tượng Ư.T:";
            this.lookupPreferentialObjectID.DataSource = null;
            this.lookupPreferentialObjectID.EditorLeft = 90;
            this.lookupPreferentialObjectID.EditValue = null;
            this.lookupPreferentialObjectID.EditValueInt32 = null;
            this.lookupPreferentialObjectID.EditValueInt64 = null;
            this.lookupPreferentialObjectID.EditValueString = null;
            this.lookupPreferentialObjectID.EditValueText = "";
            this.lookupPreferentialObjectID.FontSize = 9F;
            this.lookupPreferentialObjectID.Location = new System.Drawing.Point(460, 174);
            this.lookupPreferentialObjectID.Name = "lookupPreferentialObjectID";
            this.lookupPreferentialObjectID.ReadOnly = false;
            this.lookupPreferentialObjectID.RowFilter = "";
            this.lookupPreferentialObjectID.Size = new System.Drawing.Size(196, 21);
            this.lookupPreferentialObjectID.TabIndex = 22;
            this.lookupPreferentialObjectID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // 
            // lookupAreaID
            // 
            this.lookupAreaID.AllowNull = true;
            this.lookupAreaID.Caption = "Khu vực:";
            this.lookupAreaID.DataSource = null;
            this.lookupAreaID.EditorLeft = 90;
            this.lookupAreaID.EditValue = null;
            this.lookupAreaID.EditValueInt32 = null;
            this.lookupAreaID.EditValueInt64 = null;
            this.lookupAreaID.EditValueString = null;
            this.lookupAreaID.EditValueText = "";
            this.lookupAreaID.FontSize = 9F;
            this.lookupAreaID.Location = new System.Drawing.Point(18, 174);
            this.lookupAreaID.Name = "lookupAreaID";
            this.lookupAreaID.ReadOnly = false;
            this.lookupAreaID.RowFilter = "";
            this.lookupAreaID.Size = new System.Drawing.Size(191, 21);
            this.lookupAreaID.TabIndex = 20;
            this.lookupAreaID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // 
            // lookupSpecialBranchID
            // 
            this.lookupSpecialBranchID.AllowNull = false;
            this.lookupSpecialBranchID.Caption = "Nguyện vọng 1:";
            this.lookupSpecialBranchID.DataSource = null;
            this.lookupSpecialBranchID.EditorLeft = 100;
            this.lookupSpecialBranchID.EditValue = null;
            this.lookupSpecialBranchID.EditValueInt32 = null;
            this.lookupSpecialBranchID.EditValueInt64 = null;
            this.lookupSpecialBranchID.EditValueString = null;
            this.lookupSpecialBranchID.EditValueText = "";
            this.lookupSpecialBranchID.FontSize = 9F;
            this.lookupSpecialBranchID.Location = new System.Drawing.Point(136, 52);
            this.lookupSpecialBranchID.Name = "lookupSpecialBranchID";
            this.lookupSpecialBranchID.ReadOnly = false;
            this.lookupSpecialBranchID.RowFilter = "";
            this.lookupSpecialBranchID.Size = new System.Drawing.Size(401, 21);
            this.lookupSpecialBranchID.TabIndex = 3;
            this.lookupSpecialBranchID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lookupSpecialBranchID.EditValueChanged += new Control.UGridLookUpEdit.EditValueChangedDelegate(this.lookupSpecialBranchID_EditValueChanged);
            this.lookupSpecialBranchID.Validated += new System.EventHandler(this.lookupSpecialBranchID_Validated);
            // 
            // txtStudentLastName
            // 
            this.txtStudentLastName.AllowNull = false;
            this.txtStudentLastName.Caption = "";
            this.txtStudentLastName.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtStudentLastName.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtStudentLastName.EditorLeft = 1;
            this.txtStudentLastName.EditValue = null;
            this.txtStudentLastName.EditValueDouble = null;
            this.txtStudentLastName.EditValueInt32 = null;
            this.txtStudentLastName.EnterMoveNext = true;
            this.txtStudentLastName.FontSize = 9F;
            this.txtStudentLastName.Location = new System.Drawing.Point(450, 79);
            this.txtStudentLastName.MaxLength = 0;
            this.txtStudentLastName.Name = "txtStudentLastName";
            this.txtStudentLastName.PasswordChar = '\0';
            this.txtStudentLastName.ReadOnly = false;
            this.txtStudentLastName.Size = new System.Drawing.Size(87, 21);
            this.txtStudentLastName.TabIndex = 7;
            this.txtStudentLastName.TextTrim = "";
            this.txtStudentLastName.Leave += new System.EventHandler(this.btnTest_Click);
            // 
            // txtContactAddress
            // 
            this.txtContactAddress.AllowNull = true;
            this.txtContactAddress.Caption = "Địa chi liên lạc:";
            this.txtContactAddress.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtContactAddress.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtContactAddress.EditorLeft = 90;
            this.txtContactAddress.EditValue = null;
            this.txtContactAddress.EditValueDouble = null;
            this.txtContactAddress.EditValueInt32 = null;
            this.txtContactAddress.EnterMoveNext = true;
            this.txtContactAddress.FontSize = 9F;
            this.txtContactAddress.Location = new System.Drawing.Point(18, 224);
            this.txtContactAddress.MaxLength = 0;
            this.txtContactAddress.Name = "txtContactAddress";
            this.txtContactAddress.PasswordChar = '\0';
            this.txtContactAddress.ReadOnly = false;
            this.txtContactAddress.Size = new System.Drawing.Size(912, 21);
            this.txtContactAddress.TabIndex = 27;
            this.txtContactAddress.TextTrim = "";
            // 
            // rdoFemale
            // 
            this.rdoFemale.AutoSize = true;
            this.rdoFemale.EnterMoveNextControl = true;
            this.rdoFemale.Location = new System.Drawing.Point(615, 81);
            this.rdoFemale.Name = "rdoFemale";
            this.rdoFemale.Size = new System.Drawing.Size(39, 17);
            this.rdoFemale.TabIndex = 8;
            this.rdoFemale.TabStop = true;
            this.rdoFemale.Text = "Nữ";
            this.rdoFemale.UseVisualStyleBackColor = true;
            // 
            // rdoMale
            // 
            this.rdoMale.AutoSize = true;
            this.rdoMale.Checked = true;
            this.rdoMale.EnterMoveNextControl = true;
            this.rdoMale.Location = new System.Drawing.Point(563, 81);
            this.rdoMale.Name = "rdoMale";
            this.rdoMale.Size = new System.Drawing.Size(46, 17);
            this.rdoMale.TabIndex = 7;
            this.rdoMale.TabStop = true;
            this.rdoMale.Text = "Nam";
            this.rdoMale.UseVisualStyleBackColor = true;
            // 
            // txtStudentCollectionCode
            // 
            this.txtStudentCollectionCode.AllowNull = false;
            this.txtStudentCollectionCode.Caption = "Số hồ sơ:";
            this.txtStudentCollectionCode.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtStudentCollectionCode.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtStudentCollectionCode.EditorLeft = 68;
            this.txtStudentCollectionCode.EditValue = null;
            this.txtStudentCollectionCode.EditValueDouble = null;
            this.txtStudentCollectionCode.EditValueInt32 = null;
            this.txtStudentCollectionCode.EnterMoveNext = true;
            this.txtStudentCollectionCode.FontSize = 9F;
            this.txtStudentCollectionCode.Location = new System.Drawing.Point(607, 26);
            this.txtStudentCollectionCode.MaxLength = 0;
            this.txtStudentCollectionCode.Name = "txtStudentCollectionCode";
            this.txtStudentCollectionCode.PasswordChar = '\0';
            this.txtStudentCollectionCode.ReadOnly = false;
            this.txtStudentCollectionCode.Size = new System.Drawing.Size(183, 21);
            this.txtStudentCollectionCode.TabIndex = 1;
            this.txtStudentCollectionCode.TextTrim = "";
            this.txtStudentCollectionCode.Leave += new System.EventHandler(this.btnTest_Click);
            // 
            // txtStudentFirstName
            // 
            this.txtStudentFirstName.AllowNull = false;
            this.txtStudentFirstName.Caption = "Họ và tên:";
            this.txtStudentFirstName.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtStudentFirstName.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtStudentFirstName.EditorLeft = 70;
            this.txtStudentFirstName.EditValue = null;
            this.txtStudentFirstName.EditValueDouble = null;
            this.txtStudentFirstName.EditValueInt32 = null;
            this.txtStudentFirstName.EnterMoveNext = true;
            this.txtStudentFirstName.FontSize = 9F;
            this.txtStudentFirstName.Location = new System.Drawing.Point(136, 79);
            this.txtStudentFirstName.MaxLength = 0;
            this.txtStudentFirstName.Name = "txtStudentFirstName";
            this.txtStudentFirstName.PasswordChar = '\0';
            this.txtStudentFirstName.ReadOnly = false;
            this.txtStudentFirstName.Size = new System.Drawing.Size(314, 21);
            this.txtStudentFirstName.TabIndex = 6;
            this.txtStudentFirstName.TextTrim = "";
            this.txtStudentFirstName.Leave += new System.EventHandler(this.btnTest_Click);
            // 
            // txtExamStudentNumber
            // 
            this.txtExamStudentNumber.AllowNull = true;
            this.txtExamStudentNumber.Caption = "SBD:";
            this.txtExamStudentNumber.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtExamStudentNumber.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtExamStudentNumber.EditorLeft = 60;
            this.txtExamStudentNumber.EditValue = null;
            this.txtExamStudentNumber.EditValueDouble = null;
            this.txtExamStudentNumber.EditValueInt32 = null;
            this.txtExamStudentNumber.EnterMoveNext = true;
            this.txtExamStudentNumber.FontSize = 9F;
            this.txtExamStudentNumber.Location = new System.Drawing.Point(632, 26);
            this.txtExamStudentNumber.MaxLength = 0;
            this.txtExamStudentNumber.Name = "txtExamStudentNumber";
            this.txtExamStudentNumber.PasswordChar = '\0';
            this.txtExamStudentNumber.ReadOnly = false;
            this.txtExamStudentNumber.Size = new System.Drawing.Size(132, 21);
            this.txtExamStudentNumber.TabIndex = 2;
            this.txtExamStudentNumber.TextTrim = "";
            this.txtExamStudentNumber.Visible = false;
            // 
            // txtPromotionOtherName
            // 
            this.txtPromotionOtherName.AllowNull = true;
            this.txtPromotionOtherName.Caption = "Miễn giảm khác (nếu có):";
            this.txtPromotionOtherName.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtPromotionOtherName.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtPromotionOtherName.EditorLeft = 150;
            this.txtPromotionOtherName.EditValue = null;
            this.txtPromotionOtherName.EditValueDouble = null;
            this.txtPromotionOtherName.EditValueInt32 = null;
            this.txtPromotionOtherName.EnterMoveNext = true;
            this.txtPromotionOtherName.FontSize = 9F;
            this.txtPromotionOtherName.Location = new System.Drawing.Point(310, 174);
            this.txtPromotionOtherName.MaxLength = 0;
            this.txtPromotionOtherName.Name = "txtPromotionOtherName";
            this.txtPromotionOtherName.PasswordChar = '\0';
            this.txtPromotionOtherName.ReadOnly = false;
            this.txtPromotionOtherName.Size = new System.Drawing.Size(194, 21);
            this.txtPromotionOtherName.TabIndex = 125;
            this.txtPromotionOtherName.TextTrim = "";
            this.txtPromotionOtherName.Visible = false;
            // 
            // txtDiscountPercentFee
            // 
            this.txtDiscountPercentFee.Caption = "% miễn giảm:";
            this.txtDiscountPercentFee.DisplayMask = "";
            this.txtDiscountPercentFee.EditMask = "";
            this.txtDiscountPercentFee.EditorLeft = 80;
            this.txtDiscountPercentFee.EditValue = ((object)(0));
            this.txtDiscountPercentFee.EditValueDouble = ((double?)(0.0));
            this.txtDiscountPercentFee.EditValueInt32 = ((int?)(0));
            this.txtDiscountPercentFee.Location = new System.Drawing.Point(338, 177);
            this.txtDiscountPercentFee.MaxLength = 10;
            this.txtDiscountPercentFee.Name = "txtDiscountPercentFee";
            this.txtDiscountPercentFee.ReadOnly = false;
            this.txtDiscountPercentFee.Size = new System.Drawing.Size(111, 21);
            this.txtDiscountPercentFee.TabIndex = 126;
            this.txtDiscountPercentFee.Visible = false;
            // 
            // btnStudentReceiptPlan
            // 
            this.btnStudentReceiptPlan.Image = global::StudentManager.Properties.Resources.Edit;
            this.btnStudentReceiptPlan.Location = new System.Drawing.Point(825, 498);
            this.btnStudentReceiptPlan.Name = "btnStudentReceiptPlan";
            this.btnStudentReceiptPlan.Size = new System.Drawing.Size(104, 23);
            this.btnStudentReceiptPlan.TabIndex = 138;
            this.btnStudentReceiptPlan.Text = "Dự kiến thu";
            this.btnStudentReceiptPlan.Visible = false;
            // 
            // txtMark4
            // 
            this.txtMark4.Caption = "Môn 4:";
            this.txtMark4.DisplayMask = "";
            this.txtMark4.EditMask = "";
            this.txtMark4.EditorLeft = 55;
            this.txtMark4.EditValue = ((object)(0));
            this.txtMark4.EditValueDouble = ((double?)(0.0));
            this.txtMark4.EditValueInt32 = ((int?)(0));
            this.txtMark4.Location = new System.Drawing.Point(570, 545);
            this.txtMark4.MaxLength = 10;
            this.txtMark4.Name = "txtMark4";
            this.txtMark4.ReadOnly = false;
            this.txtMark4.Size = new System.Drawing.Size(113, 21);
            this.txtMark4.TabIndex = 137;
            this.txtMark4.Visible = false;
            // 
            // lookupPreferentialObjectID3
            // 
            this.lookupPreferentialObjectID3.AllowNull = true;
            this.lookupPreferentialObjectID3.Caption = "Đối tượng:";
            this.lookupPreferentialObjectID3.DataSource = null;
            this.lookupPreferentialObjectID3.EditorLeft = 80;
            this.lookupPreferentialObjectID3.EditValue = null;
            this.lookupPreferentialObjectID3.EditValueInt32 = null;
            this.lookupPreferentialObjectID3.EditValueInt64 = null;
            this.lookupPreferentialObjectID3.EditValueString = null;
            this.lookupPreferentialObjectID3.EditValueText = "";
            this.lookupPreferentialObjectID3.FontSize = 9F;
            this.lookupPreferentialObjectID3.Location = new System.Drawing.Point(691, 518);
            this.lookupPreferentialObjectID3.Name = "lookupPreferentialObjectID3";
            this.lookupPreferentialObjectID3.ReadOnly = false;
            this.lookupPreferentialObjectID3.RowFilter = "";
            this.lookupPreferentialObjectID3.Size = new System.Drawing.Size(186, 21);
            this.lookupPreferentialObjectID3.TabIndex = 78;
            this.lookupPreferentialObjectID3.TabStop = false;
            this.lookupPreferentialObjectID3.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lookupPreferentialObjectID3.Visible = false;
            // 
            // chkIsReceivePreferentialObjectCer
            // 
            this.chkIsReceivePreferentialObjectCer.EditValue = true;
            this.chkIsReceivePreferentialObjectCer.EnterMoveNextControl = true;
            this.chkIsReceivePreferentialObjectCer.Location = new System.Drawing.Point(667, 520);
            this.chkIsReceivePreferentialObjectCer.Name = "chkIsReceivePreferentialObjectCer";
            this.chkIsReceivePreferentialObjectCer.Properties.Caption = "Giấy tờ ưu tiên";
            this.chkIsReceivePreferentialObjectCer.Size = new System.Drawing.Size(109, 19);
            this.chkIsReceivePreferentialObjectCer.TabIndex = 32;
            this.chkIsReceivePreferentialObjectCer.Visible = false;
            // 
            // dtmLiveDate
            // 
            this.dtmLiveDate.Caption = "Ngày nhập khẩu:";
            this.dtmLiveDate.EditorLeft = 100;
            this.dtmLiveDate.EditValue = null;
            this.dtmLiveDate.EditValueDate = null;
            this.dtmLiveDate.EditValueDateTime = null;
            this.dtmLiveDate.FormatString = "d";
            this.dtmLiveDate.Location = new System.Drawing.Point(746, 565);
            this.dtmLiveDate.Name = "dtmLiveDate";
            this.dtmLiveDate.ReadOnly = false;
            this.dtmLiveDate.Size = new System.Drawing.Size(220, 21);
            this.dtmLiveDate.TabIndex = 110;
            this.dtmLiveDate.Visible = false;
            // 
            // dgLabel2
            // 
            this.dgLabel2.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dgLabel2.Location = new System.Drawing.Point(442, 504);
            this.dgLabel2.Name = "dgLabel2";
            this.dgLabel2.Size = new System.Drawing.Size(53, 14);
            this.dgLabel2.TabIndex = 25;
            this.dgLabel2.Text = "Hệ hồ sơ:";
            // 
            // cbxSystem
            // 
            this.cbxSystem.EditValue = "Trong tỉnh";
            this.cbxSystem.Location = new System.Drawing.Point(501, 501);
            this.cbxSystem.Name = "cbxSystem";
            this.cbxSystem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxSystem.Properties.Items.AddRange(new object[] {
            "Trong tỉnh",
            "Ngoài tỉnh"});
            this.cbxSystem.Size = new System.Drawing.Size(130, 20);
            this.cbxSystem.TabIndex = 22;
            this.cbxSystem.Visible = false;
            // 
            // chkAddMore
            // 
            this.chkAddMore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkAddMore.EnterMoveNextControl = true;
            this.chkAddMore.Location = new System.Drawing.Point(662, 543);
            this.chkAddMore.Name = "chkAddMore";
            this.chkAddMore.Properties.Caption = "Thêm liên tục";
            this.chkAddMore.Size = new System.Drawing.Size(95, 19);
            this.chkAddMore.TabIndex = 114;
            // 
            // lblCmdResult
            // 
            this.lblCmdResult.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblCmdResult.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblCmdResult.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblCmdResult.Location = new System.Drawing.Point(763, 545);
            this.lblCmdResult.Name = "lblCmdResult";
            this.lblCmdResult.Size = new System.Drawing.Size(70, 14);
            this.lblCmdResult.TabIndex = 18;
            this.lblCmdResult.Text = "Đã lưu xong!";
            this.lblCmdResult.Visible = false;
            // 
            // btnSaveAndPrint
            // 
            this.btnSaveAndPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSaveAndPrint.Image = global::StudentManager.Properties.Resources.print1;
            this.btnSaveAndPrint.Location = new System.Drawing.Point(315, 539);
            this.btnSaveAndPrint.Name = "btnSaveAndPrint";
            this.btnSaveAndPrint.Size = new System.Drawing.Size(180, 23);
            this.btnSaveAndPrint.TabIndex = 66;
            this.btnSaveAndPrint.Text = "Lưu và In giấy báo trúng tuyển";
            this.btnSaveAndPrint.Click += new System.EventHandler(this.btnSaveAndPrint_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnPrint.Image = global::StudentManager.Properties.Resources.print1;
            this.btnPrint.Location = new System.Drawing.Point(510, 539);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(128, 23);
            this.btnPrint.TabIndex = 67;
            this.btnPrint.Text = "Phiếu nhận hồ sơ";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnReset
            // 
            this.btnReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnReset.Image = global::StudentManager.Properties.Resources.icon_refresh;
            this.btnReset.Location = new System.Drawing.Point(12, 539);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(91, 23);
            this.btnReset.TabIndex = 64;
            this.btnReset.Text = "Làm lại";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSave.Image = global::StudentManager.Properties.Resources.Save;
            this.btnSave.Location = new System.Drawing.Point(109, 539);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(104, 23);
            this.btnSave.TabIndex = 65;
            this.btnSave.Text = "Cập nhật";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCancel.Image = global::StudentManager.Properties.Resources.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(849, 539);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(101, 23);
            this.btnCancel.TabIndex = 68;
            this.btnCancel.Text = "Trở về";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // uImage
            // 
            this.uImage.AllowDelete = true;
            this.uImage.ImageData = null;
            this.uImage.ImageDataID = null;
            this.uImage.Location = new System.Drawing.Point(14, 28);
            this.uImage.Name = "uImage";
            this.uImage.ObjectID = null;
            this.uImage.Size = new System.Drawing.Size(102, 118);
            this.uImage.TabIndex = 0;
            this.uImage.TypeObject = null;
            // 
            // frmStudentCollectionDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(967, 569);
            this.Controls.Add(this.btnSaveAndPrint);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.txtMark4);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.chkAddMore);
            this.Controls.Add(this.btnReset);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.lookupPreferentialObjectID3);
            this.Controls.Add(this.lblCmdResult);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.dgLabel2);
            this.Controls.Add(this.cbxSystem);
            this.Controls.Add(this.dtmLiveDate);
            this.Controls.Add(this.chkIsReceivePreferentialObjectCer);
            this.KeyPreview = true;
            this.Name = "frmStudentCollectionDetail";
            this.ShowIcon = false;
            this.Text = "Hồ sơ dự tuyển";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmStudentCollectionDetail_FormClosing);
            this.Load += new System.EventHandler(this.frmStudentCollectionDetail_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmStudentCollectionDetail_KeyDown);
            this.mnuPopupGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsShowAllSchool.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsReturnMoney.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsDeptDiploma.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxResult.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsReceiveCandidateForm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsSendNotice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsReceived.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsReceivePersonCer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsReceiveImage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsReceiveAssure.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsReceiveHousehold.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsReceiveDiploma.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsReceivePersonInfo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsReceiveHealthCer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsReceiveTranscripts.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsReceiveNotifyCopy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsReceiveTempDiploma.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpMark)).EndInit();
            this.grpMark.ResumeLayout(false);
            this.grpMark.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkAcademicRecords.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxLevelClass.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxEthicLevel4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxEthicLevel3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxEthicLevel2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxEthicLevel1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxExperience.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxGraduationLevel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsReceivePreferentialObjectCer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxSystem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAddMore.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
