namespace StudentManager.Student
{
    partial class frmStudentInfor
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmStudentInfor));
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode3 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode4 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode5 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode6 = new DevExpress.XtraGrid.GridLevelNode();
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
            this.btnCancel = new Control.DgButton();
            this.picStudent = new DevExpress.XtraEditors.PictureEdit();
            this.txtBirthYear = new Control.DgTextEdit();
            this.txtBirthMonth = new Control.DgTextEdit();
            this.txtBirthDay = new Control.UTextEdit();
            this.txtStudentCode = new Control.UTextEdit();
            this.rdoFemale = new Control.DgRatioButton();
            this.rdoMale = new Control.DgRatioButton();
            this.txtStudentLastName = new Control.UTextEdit();
            this.txtStudentFirstName = new Control.UTextEdit();
            this.lookupReligionID = new Control.ULookUpEdit();
            this.lookupEthnicityID = new Control.ULookUpEdit();
            this.txtLiveAddress = new Control.UTextEdit();
            this.txtBirthPlace = new Control.UTextEdit();
            this.dgtabThongTin = new Control.DgTabControl();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.gcData1 = new Control.DgGridControl();
            this.gvData1 = new Control.DgAdvBandedGridView();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.gcData2 = new Control.DgGridControl();
            this.gvData2 = new Control.DgGridView();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.gcData3 = new Control.DgGridControl();
            this.gvData3 = new Control.DgGridView();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.gcData4 = new Control.DgGridControl();
            this.gvData4 = new Control.DgGridView();
            this.txtXL = new Control.UTextEdit();
            this.txtTBC = new Control.UTextEdit();
            this.txtUnitText = new Control.UTextEdit();
            this.txtLopHoc = new Control.UTextEdit();
            this.mnuPopupGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picStudent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBirthYear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBirthMonth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgtabThongTin)).BeginInit();
            this.dgtabThongTin.SuspendLayout();
            this.xtraTabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcData1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvData1)).BeginInit();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcData2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvData2)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcData3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvData3)).BeginInit();
            this.xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcData4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvData4)).BeginInit();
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
            this.mnuPopupGrid.Size = new System.Drawing.Size(168, 198);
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
            this.mnuItemExportToExcel.Click += new System.EventHandler(this.mnuItemExportToExcel_Click);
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
            // btnCancel
            // 
            this.btnCancel.Image = global::StudentManager.Properties.Resources.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(672, 79);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(123, 23);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "Trở về";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // picStudent
            // 
            this.picStudent.Location = new System.Drawing.Point(6, 2);
            this.picStudent.Name = "picStudent";
            this.picStudent.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.picStudent.Size = new System.Drawing.Size(90, 100);
            this.picStudent.TabIndex = 54;
            // 
            // txtBirthYear
            // 
            this.txtBirthYear.EditValueDouble = null;
            this.txtBirthYear.EditValueInt32 = null;
            this.txtBirthYear.EnterMoveNext = true;
            this.txtBirthYear.EnterMoveNextControl = true;
            this.txtBirthYear.Location = new System.Drawing.Point(419, 6);
            this.txtBirthYear.MaxLength = 0;
            this.txtBirthYear.Name = "txtBirthYear";
            this.txtBirthYear.PasswordChar = '\0';
            this.txtBirthYear.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.txtBirthYear.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtBirthYear.Properties.Appearance.Options.UseBackColor = true;
            this.txtBirthYear.Properties.Appearance.Options.UseFont = true;
            this.txtBirthYear.ReadOnly = false;
            this.txtBirthYear.Size = new System.Drawing.Size(47, 21);
            this.txtBirthYear.TabIndex = 58;
            this.txtBirthYear.TextTrim = "";
            // 
            // txtBirthMonth
            // 
            this.txtBirthMonth.EditValueDouble = null;
            this.txtBirthMonth.EditValueInt32 = null;
            this.txtBirthMonth.EnterMoveNext = true;
            this.txtBirthMonth.EnterMoveNextControl = true;
            this.txtBirthMonth.Location = new System.Drawing.Point(391, 6);
            this.txtBirthMonth.MaxLength = 0;
            this.txtBirthMonth.Name = "txtBirthMonth";
            this.txtBirthMonth.PasswordChar = '\0';
            this.txtBirthMonth.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.txtBirthMonth.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtBirthMonth.Properties.Appearance.Options.UseBackColor = true;
            this.txtBirthMonth.Properties.Appearance.Options.UseFont = true;
            this.txtBirthMonth.ReadOnly = false;
            this.txtBirthMonth.Size = new System.Drawing.Size(27, 21);
            this.txtBirthMonth.TabIndex = 57;
            this.txtBirthMonth.TextTrim = "";
            // 
            // txtBirthDay
            // 
            this.txtBirthDay.AllowNull = true;
            this.txtBirthDay.Caption = "Ngày sinh:";
            this.txtBirthDay.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtBirthDay.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtBirthDay.EditorLeft = 60;
            this.txtBirthDay.EditValue = null;
            this.txtBirthDay.EditValueDouble = null;
            this.txtBirthDay.EditValueInt32 = null;
            this.txtBirthDay.EnterMoveNext = true;
            this.txtBirthDay.FontSize = 9F;
            this.txtBirthDay.Location = new System.Drawing.Point(298, 6);
            this.txtBirthDay.MaxLength = 0;
            this.txtBirthDay.Name = "txtBirthDay";
            this.txtBirthDay.PasswordChar = '\0';
            this.txtBirthDay.ReadOnly = false;
            this.txtBirthDay.Size = new System.Drawing.Size(92, 21);
            this.txtBirthDay.TabIndex = 56;
            this.txtBirthDay.TextTrim = "";
            // 
            // txtStudentCode
            // 
            this.txtStudentCode.AllowNull = true;
            this.txtStudentCode.Caption = "Mã sinh viên:";
            this.txtStudentCode.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtStudentCode.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtStudentCode.EditorLeft = 80;
            this.txtStudentCode.EditValue = null;
            this.txtStudentCode.EditValueDouble = null;
            this.txtStudentCode.EditValueInt32 = null;
            this.txtStudentCode.EnterMoveNext = true;
            this.txtStudentCode.FontSize = 9F;
            this.txtStudentCode.Location = new System.Drawing.Point(112, 6);
            this.txtStudentCode.MaxLength = 0;
            this.txtStudentCode.Name = "txtStudentCode";
            this.txtStudentCode.PasswordChar = '\0';
            this.txtStudentCode.ReadOnly = false;
            this.txtStudentCode.Size = new System.Drawing.Size(180, 21);
            this.txtStudentCode.TabIndex = 55;
            this.txtStudentCode.TextTrim = "";
            // 
            // rdoFemale
            // 
            this.rdoFemale.AutoSize = true;
            this.rdoFemale.EnterMoveNextControl = true;
            this.rdoFemale.Location = new System.Drawing.Point(429, 35);
            this.rdoFemale.Name = "rdoFemale";
            this.rdoFemale.Size = new System.Drawing.Size(39, 17);
            this.rdoFemale.TabIndex = 62;
            this.rdoFemale.Text = "Nữ";
            this.rdoFemale.UseVisualStyleBackColor = true;
            // 
            // rdoMale
            // 
            this.rdoMale.AutoSize = true;
            this.rdoMale.Checked = true;
            this.rdoMale.EnterMoveNextControl = true;
            this.rdoMale.Location = new System.Drawing.Point(382, 35);
            this.rdoMale.Name = "rdoMale";
            this.rdoMale.Size = new System.Drawing.Size(46, 17);
            this.rdoMale.TabIndex = 61;
            this.rdoMale.TabStop = true;
            this.rdoMale.Text = "Nam";
            this.rdoMale.UseVisualStyleBackColor = true;
            // 
            // txtStudentLastName
            // 
            this.txtStudentLastName.AllowNull = true;
            this.txtStudentLastName.Caption = "";
            this.txtStudentLastName.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtStudentLastName.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtStudentLastName.EditorLeft = 1;
            this.txtStudentLastName.EditValue = null;
            this.txtStudentLastName.EditValueDouble = null;
            this.txtStudentLastName.EditValueInt32 = null;
            this.txtStudentLastName.EnterMoveNext = true;
            this.txtStudentLastName.FontSize = 9F;
            this.txtStudentLastName.Location = new System.Drawing.Point(317, 31);
            this.txtStudentLastName.MaxLength = 0;
            this.txtStudentLastName.Name = "txtStudentLastName";
            this.txtStudentLastName.PasswordChar = '\0';
            this.txtStudentLastName.ReadOnly = false;
            this.txtStudentLastName.Size = new System.Drawing.Size(63, 21);
            this.txtStudentLastName.TabIndex = 60;
            this.txtStudentLastName.TextTrim = "";
            // 
            // txtStudentFirstName
            // 
            this.txtStudentFirstName.AllowNull = true;
            this.txtStudentFirstName.Caption = "Họ và tên:";
            this.txtStudentFirstName.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtStudentFirstName.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtStudentFirstName.EditorLeft = 80;
            this.txtStudentFirstName.EditValue = null;
            this.txtStudentFirstName.EditValueDouble = null;
            this.txtStudentFirstName.EditValueInt32 = null;
            this.txtStudentFirstName.EnterMoveNext = true;
            this.txtStudentFirstName.FontSize = 9F;
            this.txtStudentFirstName.Location = new System.Drawing.Point(112, 31);
            this.txtStudentFirstName.MaxLength = 0;
            this.txtStudentFirstName.Name = "txtStudentFirstName";
            this.txtStudentFirstName.PasswordChar = '\0';
            this.txtStudentFirstName.ReadOnly = false;
            this.txtStudentFirstName.Size = new System.Drawing.Size(208, 21);
            this.txtStudentFirstName.TabIndex = 59;
            this.txtStudentFirstName.TextTrim = "";
            // 
            // lookupReligionID
            // 
            this.lookupReligionID.AllowNull = true;
            this.lookupReligionID.Caption = "Tôn giáo:";
            this.lookupReligionID.DataSource = null;
            this.lookupReligionID.EditorLeft = 60;
            this.lookupReligionID.EditValue = null;
            this.lookupReligionID.Location = new System.Drawing.Point(474, 31);
            this.lookupReligionID.Name = "lookupReligionID";
            this.lookupReligionID.ReadOnly = false;
            this.lookupReligionID.RowFilter = "";
            this.lookupReligionID.Size = new System.Drawing.Size(180, 21);
            this.lookupReligionID.TabIndex = 65;
            this.lookupReligionID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // lookupEthnicityID
            // 
            this.lookupEthnicityID.AllowNull = true;
            this.lookupEthnicityID.Caption = "Dân tộc:";
            this.lookupEthnicityID.DataSource = null;
            this.lookupEthnicityID.EditorLeft = 60;
            this.lookupEthnicityID.EditValue = null;
            this.lookupEthnicityID.Location = new System.Drawing.Point(474, 6);
            this.lookupEthnicityID.Name = "lookupEthnicityID";
            this.lookupEthnicityID.ReadOnly = false;
            this.lookupEthnicityID.RowFilter = "";
            this.lookupEthnicityID.Size = new System.Drawing.Size(180, 21);
            this.lookupEthnicityID.TabIndex = 64;
            this.lookupEthnicityID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // txtLiveAddress
            // 
            this.txtLiveAddress.AllowNull = true;
            this.txtLiveAddress.Caption = "Hộ khẩu:";
            this.txtLiveAddress.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtLiveAddress.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtLiveAddress.EditorLeft = 80;
            this.txtLiveAddress.EditValue = null;
            this.txtLiveAddress.EditValueDouble = null;
            this.txtLiveAddress.EditValueInt32 = null;
            this.txtLiveAddress.EnterMoveNext = true;
            this.txtLiveAddress.FontSize = 9F;
            this.txtLiveAddress.Location = new System.Drawing.Point(112, 81);
            this.txtLiveAddress.MaxLength = 0;
            this.txtLiveAddress.Name = "txtLiveAddress";
            this.txtLiveAddress.PasswordChar = '\0';
            this.txtLiveAddress.ReadOnly = false;
            this.txtLiveAddress.Size = new System.Drawing.Size(542, 21);
            this.txtLiveAddress.TabIndex = 66;
            this.txtLiveAddress.TextTrim = "";
            // 
            // txtBirthPlace
            // 
            this.txtBirthPlace.AllowNull = true;
            this.txtBirthPlace.Caption = "Nơi sinh:";
            this.txtBirthPlace.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtBirthPlace.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtBirthPlace.EditorLeft = 80;
            this.txtBirthPlace.EditValue = null;
            this.txtBirthPlace.EditValueDouble = null;
            this.txtBirthPlace.EditValueInt32 = null;
            this.txtBirthPlace.EnterMoveNext = true;
            this.txtBirthPlace.FontSize = 9F;
            this.txtBirthPlace.Location = new System.Drawing.Point(112, 55);
            this.txtBirthPlace.MaxLength = 0;
            this.txtBirthPlace.Name = "txtBirthPlace";
            this.txtBirthPlace.PasswordChar = '\0';
            this.txtBirthPlace.ReadOnly = false;
            this.txtBirthPlace.Size = new System.Drawing.Size(354, 21);
            this.txtBirthPlace.TabIndex = 63;
            this.txtBirthPlace.TextTrim = "";
            // 
            // dgtabThongTin
            // 
            this.dgtabThongTin.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.dgtabThongTin.Location = new System.Drawing.Point(1, 108);
            this.dgtabThongTin.Name = "dgtabThongTin";
            this.dgtabThongTin.SelectedTabPage = this.xtraTabPage4;
            this.dgtabThongTin.SelectIndex = 3;
            this.dgtabThongTin.Size = new System.Drawing.Size(1038, 409);
            this.dgtabThongTin.TabIndex = 68;
            this.dgtabThongTin.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage3,
            this.xtraTabPage4});
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Controls.Add(this.gcData1);
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.Size = new System.Drawing.Size(1032, 383);
            this.xtraTabPage4.Text = "Kết quản học tập";
            // 
            // gcData1
            // 
            this.gcData1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcData1.ContextMenuStrip = this.mnuPopupGrid;
            this.gcData1.EnterMoveNextControl = true;
            this.gcData1.Location = new System.Drawing.Point(3, 9);
            this.gcData1.MainView = this.gvData1;
            this.gcData1.Name = "gcData1";
            this.gcData1.Size = new System.Drawing.Size(1018, 369);
            this.gcData1.TabIndex = 25;
            this.gcData1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvData1});
            // 
            // gvData1
            // 
            this.gvData1.Appearance.FocusedCell.BackColor = System.Drawing.Color.Transparent;
            this.gvData1.Appearance.FocusedCell.BackColor2 = System.Drawing.Color.Transparent;
            this.gvData1.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gvData1.Appearance.RowSeparator.BackColor = System.Drawing.SystemColors.ControlDark;
            this.gvData1.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gvData1.CustomizationFormBounds = new System.Drawing.Rectangle(1048, 450, 223, 215);
            this.gvData1.GridControl = this.gcData1;
            this.gvData1.IndicatorWidth = 35;
            this.gvData1.IsSelecting = false;
            this.gvData1.LanguageID = 1;
            this.gvData1.Name = "gvData1";
            this.gvData1.OptionsCustomization.AllowBandMoving = false;
            this.gvData1.OptionsCustomization.AllowColumnMoving = false;
            this.gvData1.OptionsCustomization.AllowGroup = false;
            this.gvData1.OptionsCustomization.AllowQuickHideColumns = false;
            this.gvData1.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gvData1.OptionsSelection.InvertSelection = true;
            this.gvData1.OptionsSelection.MultiSelect = true;
            this.gvData1.OptionsView.ShowGroupPanel = false;
            this.gvData1.ResetGridColumn = true;
            this.gvData1.RowFilter = "";
            this.gvData1.RowSeparatorHeight = 1;
            this.gvData1.SummaryCollection = "";
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.gcData2);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(1032, 383);
            this.xtraTabPage1.Text = "Rèn luyện";
            // 
            // gcData2
            // 
            this.gcData2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcData2.EnterMoveNextControl = true;
            gridLevelNode1.RelationName = "Level1";
            gridLevelNode2.RelationName = "Level2";
            this.gcData2.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1,
            gridLevelNode2});
            this.gcData2.Location = new System.Drawing.Point(3, 3);
            this.gcData2.MainView = this.gvData2;
            this.gcData2.Name = "gcData2";
            this.gcData2.Size = new System.Drawing.Size(1026, 375);
            this.gcData2.TabIndex = 34;
            this.gcData2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvData2});
            // 
            // gvData2
            // 
            this.gvData2.GridControl = this.gcData2;
            this.gvData2.IndicatorWidth = 35;
            this.gvData2.IsSelecting = false;
            this.gvData2.LanguageID = 1;
            this.gvData2.Name = "gvData2";
            this.gvData2.OptionsSelection.MultiSelect = true;
            this.gvData2.OptionsView.ColumnAutoWidth = false;
            this.gvData2.OptionsView.ShowGroupPanel = false;
            this.gvData2.ResetGridColumn = true;
            this.gvData2.RowFilter = "";
            this.gvData2.SummaryCollection = "";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.gcData3);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(1032, 383);
            this.xtraTabPage2.Text = "Học phí - Lệ phí";
            // 
            // gcData3
            // 
            this.gcData3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcData3.EnterMoveNextControl = true;
            gridLevelNode3.RelationName = "Level1";
            gridLevelNode4.RelationName = "Level2";
            this.gcData3.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode3,
            gridLevelNode4});
            this.gcData3.Location = new System.Drawing.Point(8, 6);
            this.gcData3.MainView = this.gvData3;
            this.gcData3.Name = "gcData3";
            this.gcData3.Size = new System.Drawing.Size(1018, 372);
            this.gcData3.TabIndex = 35;
            this.gcData3.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvData3});
            // 
            // gvData3
            // 
            this.gvData3.GridControl = this.gcData3;
            this.gvData3.IndicatorWidth = 35;
            this.gvData3.IsSelecting = false;
            this.gvData3.LanguageID = 1;
            this.gvData3.Name = "gvData3";
            this.gvData3.OptionsSelection.MultiSelect = true;
            this.gvData3.OptionsView.ColumnAutoWidth = false;
            this.gvData3.OptionsView.ShowGroupPanel = false;
            this.gvData3.ResetGridColumn = true;
            this.gvData3.RowFilter = "";
            this.gvData3.SummaryCollection = "";
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.gcData4);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(1032, 383);
            this.xtraTabPage3.Text = "Khen thưởng - Kỷ Luật";
            // 
            // gcData4
            // 
            this.gcData4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcData4.EnterMoveNextControl = true;
            gridLevelNode5.RelationName = "Level1";
            gridLevelNode6.RelationName = "Level2";
            this.gcData4.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode5,
            gridLevelNode6});
            this.gcData4.Location = new System.Drawing.Point(7, 5);
            this.gcData4.MainView = this.gvData4;
            this.gcData4.Name = "gcData4";
            this.gcData4.Size = new System.Drawing.Size(1018, 373);
            this.gcData4.TabIndex = 36;
            this.gcData4.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvData4});
            // 
            // gvData4
            // 
            this.gvData4.GridControl = this.gcData4;
            this.gvData4.IndicatorWidth = 35;
            this.gvData4.IsSelecting = false;
            this.gvData4.LanguageID = 1;
            this.gvData4.Name = "gvData4";
            this.gvData4.OptionsSelection.MultiSelect = true;
            this.gvData4.OptionsView.ColumnAutoWidth = false;
            this.gvData4.OptionsView.ShowGroupPanel = false;
            this.gvData4.ResetGridColumn = true;
            this.gvData4.RowFilter = "";
            this.gvData4.SummaryCollection = "";
            // 
            // txtXL
            // 
            this.txtXL.AllowNull = true;
            this.txtXL.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            this.txtXL.Appearance.Options.UseFont = true;
            this.txtXL.Caption = "Xếp loại:";
            this.txtXL.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtXL.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtXL.EditorLeft = 60;
            this.txtXL.EditValue = null;
            this.txtXL.EditValueDouble = null;
            this.txtXL.EditValueInt32 = null;
            this.txtXL.EnterMoveNext = true;
            this.txtXL.FontSize = 9F;
            this.txtXL.Location = new System.Drawing.Point(814, 81);
            this.txtXL.MaxLength = 0;
            this.txtXL.Name = "txtXL";
            this.txtXL.PasswordChar = '\0';
            this.txtXL.ReadOnly = false;
            this.txtXL.Size = new System.Drawing.Size(220, 21);
            this.txtXL.TabIndex = 71;
            this.txtXL.TextTrim = "";
            // 
            // txtTBC
            // 
            this.txtTBC.AllowNull = true;
            this.txtTBC.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            this.txtTBC.Appearance.Options.UseFont = true;
            this.txtTBC.Caption = "TBC:";
            this.txtTBC.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtTBC.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtTBC.EditorLeft = 60;
            this.txtTBC.EditValue = null;
            this.txtTBC.EditValueDouble = null;
            this.txtTBC.EditValueInt32 = null;
            this.txtTBC.EnterMoveNext = true;
            this.txtTBC.FontSize = 9F;
            this.txtTBC.Location = new System.Drawing.Point(814, 54);
            this.txtTBC.MaxLength = 0;
            this.txtTBC.Name = "txtTBC";
            this.txtTBC.PasswordChar = '\0';
            this.txtTBC.ReadOnly = false;
            this.txtTBC.Size = new System.Drawing.Size(102, 21);
            this.txtTBC.TabIndex = 70;
            this.txtTBC.TextTrim = "";
            // 
            // txtUnitText
            // 
            this.txtUnitText.AllowNull = true;
            this.txtUnitText.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            this.txtUnitText.Appearance.Options.UseFont = true;
            this.txtUnitText.Caption = "Số ĐVHT:";
            this.txtUnitText.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtUnitText.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtUnitText.EditorLeft = 60;
            this.txtUnitText.EditValue = null;
            this.txtUnitText.EditValueDouble = null;
            this.txtUnitText.EditValueInt32 = null;
            this.txtUnitText.EnterMoveNext = true;
            this.txtUnitText.FontSize = 9F;
            this.txtUnitText.Location = new System.Drawing.Point(931, 54);
            this.txtUnitText.MaxLength = 0;
            this.txtUnitText.Name = "txtUnitText";
            this.txtUnitText.PasswordChar = '\0';
            this.txtUnitText.ReadOnly = false;
            this.txtUnitText.Size = new System.Drawing.Size(103, 21);
            this.txtUnitText.TabIndex = 69;
            this.txtUnitText.TextTrim = "";
            // 
            // txtLopHoc
            // 
            this.txtLopHoc.AllowNull = true;
            this.txtLopHoc.Caption = "Lớp học:";
            this.txtLopHoc.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtLopHoc.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtLopHoc.EditorLeft = 60;
            this.txtLopHoc.EditValue = null;
            this.txtLopHoc.EditValueDouble = null;
            this.txtLopHoc.EditValueInt32 = null;
            this.txtLopHoc.EnterMoveNext = true;
            this.txtLopHoc.FontSize = 9F;
            this.txtLopHoc.Location = new System.Drawing.Point(474, 55);
            this.txtLopHoc.MaxLength = 0;
            this.txtLopHoc.Name = "txtLopHoc";
            this.txtLopHoc.PasswordChar = '\0';
            this.txtLopHoc.ReadOnly = false;
            this.txtLopHoc.Size = new System.Drawing.Size(180, 21);
            this.txtLopHoc.TabIndex = 72;
            this.txtLopHoc.TextTrim = "";
            // 
            // frmStudentInfor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1044, 519);
            this.Controls.Add(this.txtLopHoc);
            this.Controls.Add(this.dgtabThongTin);
            this.Controls.Add(this.lookupReligionID);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.txtUnitText);
            this.Controls.Add(this.txtXL);
            this.Controls.Add(this.txtLiveAddress);
            this.Controls.Add(this.txtBirthPlace);
            this.Controls.Add(this.rdoFemale);
            this.Controls.Add(this.txtTBC);
            this.Controls.Add(this.lookupEthnicityID);
            this.Controls.Add(this.rdoMale);
            this.Controls.Add(this.txtStudentLastName);
            this.Controls.Add(this.txtStudentFirstName);
            this.Controls.Add(this.txtBirthYear);
            this.Controls.Add(this.txtBirthMonth);
            this.Controls.Add(this.txtBirthDay);
            this.Controls.Add(this.txtStudentCode);
            this.Controls.Add(this.picStudent);
            this.KeyPreview = true;
            this.Name = "frmStudentInfor";
            this.ShowIcon = false;
            this.Text = "THÔNG TIN SINH VIÊN";
            this.Load += new System.EventHandler(this.frmStudentInfor_Load);
            this.mnuPopupGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picStudent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBirthYear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBirthMonth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgtabThongTin)).EndInit();
            this.dgtabThongTin.ResumeLayout(false);
            this.xtraTabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcData1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvData1)).EndInit();
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcData2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvData2)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcData3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvData3)).EndInit();
            this.xtraTabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcData4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvData4)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ContextMenuStrip mnuPopupGrid;
        private System.Windows.Forms.ToolStripMenuItem mnuItemAdd;
        private System.Windows.Forms.ToolStripMenuItem mnuItemDelete;
        private System.Windows.Forms.ToolStripMenuItem mnuItemEdit;
        private System.Windows.Forms.ToolStripMenuItem mnuItemSave;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem mnuItemRefresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem mnuItemExportToExcel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem mnuItemClose;
        private Control.DgButton btnCancel;
        private DevExpress.XtraEditors.PictureEdit picStudent;
        private Control.DgTextEdit txtBirthYear;
        private Control.DgTextEdit txtBirthMonth;
        private Control.UTextEdit txtBirthDay;
        private Control.UTextEdit txtStudentCode;
        private Control.DgRatioButton rdoFemale;
        private Control.DgRatioButton rdoMale;
        private Control.UTextEdit txtStudentLastName;
        private Control.UTextEdit txtStudentFirstName;
        private Control.ULookUpEdit lookupReligionID;
        private Control.ULookUpEdit lookupEthnicityID;
        private Control.UTextEdit txtLiveAddress;
        private Control.UTextEdit txtBirthPlace;
        private Control.DgTabControl dgtabThongTin;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private Control.DgGridControl gcData2;
        private Control.DgGridView gvData2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private Control.DgGridControl gcData3;
        private Control.DgGridView gvData3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private Control.DgGridControl gcData4;
        private Control.DgGridView gvData4;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private Control.DgGridControl gcData1;
        private Control.DgAdvBandedGridView gvData1;
        private Control.UTextEdit txtXL;
        private Control.UTextEdit txtTBC;
        private Control.UTextEdit txtUnitText;
        private Control.UTextEdit txtLopHoc;
    }
}
