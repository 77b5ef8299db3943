namespace ValneFen.HR.Training
{
    partial class frmTrainingDetail
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblCmdResult = new Control.DgLabel();
            this.txtDecidedNo = new Control.UTextEdit();
            this.dtmTrainingFrom = new Control.UDateEdit();
            this.chkAddMore = new Control.DgCheckEdit();
            this.btnReset = new Control.DgButton();
            this.btnCancel = new Control.DgButton();
            this.btnSave = new Control.DgButton();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.chkIsFromYearToYear = new Control.DgCheckEdit();
            this.chkIsSigned = new Control.DgCheckEdit();
            this.uGridLookUpEdit1 = new Control.UGridLookUpEdit();
            this.lookupTrainingCountryID = new Control.UGridLookUpEdit();
            this.lookupTrainingFormID = new Control.UGridLookUpEdit();
            this.lookupFeeTypeID = new Control.UGridLookUpEdit();
            this.lookupTrainingLevelID = new Control.UGridLookUpEdit();
            this.lookupDecidedUser = new Control.UGridLookUpEdit();
            this.dgLabel2 = new Control.DgLabel();
            this.txtDescription = new Control.DgRichTextEdit();
            this.txtTrainingToYear = new Control.UCalcEdit();
            this.txtTrainingFromYear = new Control.UCalcEdit();
            this.txtFee = new Control.UCalcEdit();
            this.dtmDecidedDate = new Control.UDateEdit();
            this.dtmTrainingTo = new Control.UDateEdit();
            this.txtTrainingLen = new Control.UTextEdit();
            this.txtTrainingContent = new Control.UTextEdit();
            this.txtTrainingSchool = new Control.UTextEdit();
            this.uEmployee = new ValneFen.HR.Employee.UEmployee();
            ((System.ComponentModel.ISupportInitialize)(this.chkAddMore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsFromYearToYear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsSigned.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblCmdResult
            // 
            this.lblCmdResult.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblCmdResult.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblCmdResult.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblCmdResult.Location = new System.Drawing.Point(399, 348);
            this.lblCmdResult.Name = "lblCmdResult";
            this.lblCmdResult.Size = new System.Drawing.Size(70, 14);
            this.lblCmdResult.TabIndex = 18;
            this.lblCmdResult.Text = "Đã lưu xong!";
            this.lblCmdResult.Visible = false;
            // 
            // txtDecidedNo
            // 
            this.txtDecidedNo.AllowNull = true;
            this.txtDecidedNo.Caption = "Số QĐ:";
            this.txtDecidedNo.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtDecidedNo.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtDecidedNo.EditorLeft = 80;
            this.txtDecidedNo.EditValue = null;
            this.txtDecidedNo.EditValueDouble = null;
            this.txtDecidedNo.EditValueInt32 = null;
            this.txtDecidedNo.Location = new System.Drawing.Point(10, 70);
            this.txtDecidedNo.MaxLength = 0;
            this.txtDecidedNo.Name = "txtDecidedNo";
            this.txtDecidedNo.PasswordChar = '\0';
            this.txtDecidedNo.ReadOnly = false;
            this.txtDecidedNo.Size = new System.Drawing.Size(222, 21);
            this.txtDecidedNo.TabIndex = 1;
            this.txtDecidedNo.TextTrim = "";
            // 
            // dtmTrainingFrom
            // 
            this.dtmTrainingFrom.Caption = "Từ ngày:";
            this.dtmTrainingFrom.EditorLeft = 80;
            this.dtmTrainingFrom.EditValue = null;
            this.dtmTrainingFrom.EditValueDate = null;
            this.dtmTrainingFrom.EditValueDateTime = null;
            this.dtmTrainingFrom.Location = new System.Drawing.Point(525, 145);
            this.dtmTrainingFrom.Name = "dtmTrainingFrom";
            this.dtmTrainingFrom.ReadOnly = true;
            this.dtmTrainingFrom.Size = new System.Drawing.Size(211, 21);
            this.dtmTrainingFrom.TabIndex = 17;
            // 
            // chkAddMore
            // 
            this.chkAddMore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkAddMore.Location = new System.Drawing.Point(256, 346);
            this.chkAddMore.Name = "chkAddMore";
            this.chkAddMore.Properties.Caption = "Thêm liên tục";
            this.chkAddMore.Size = new System.Drawing.Size(121, 19);
            this.chkAddMore.TabIndex = 13;
            // 
            // btnReset
            // 
            this.btnReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnReset.Image = global::ValneFen.Properties.Resources.Refresh;
            this.btnReset.Location = new System.Drawing.Point(5, 342);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(106, 23);
            this.btnReset.TabIndex = 16;
            this.btnReset.Text = "Làm lại";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Image = global::ValneFen.Properties.Resources.Undo;
            this.btnCancel.Location = new System.Drawing.Point(653, 342);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(97, 23);
            this.btnCancel.TabIndex = 15;
            this.btnCancel.Text = "Trở về";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSave.Image = global::ValneFen.Properties.Resources.Save;
            this.btnSave.Location = new System.Drawing.Point(117, 342);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(106, 23);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "Cập nhật";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // groupControl1
            // 
            this.groupControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl1.Controls.Add(this.chkIsFromYearToYear);
            this.groupControl1.Controls.Add(this.chkIsSigned);
            this.groupControl1.Controls.Add(this.uGridLookUpEdit1);
            this.groupControl1.Controls.Add(this.lookupTrainingCountryID);
            this.groupControl1.Controls.Add(this.lookupTrainingFormID);
            this.groupControl1.Controls.Add(this.lookupFeeTypeID);
            this.groupControl1.Controls.Add(this.lookupTrainingLevelID);
            this.groupControl1.Controls.Add(this.lookupDecidedUser);
            this.groupControl1.Controls.Add(this.dgLabel2);
            this.groupControl1.Controls.Add(this.txtDescription);
            this.groupControl1.Controls.Add(this.uEmployee);
            this.groupControl1.Controls.Add(this.txtTrainingToYear);
            this.groupControl1.Controls.Add(this.txtTrainingFromYear);
            this.groupControl1.Controls.Add(this.txtFee);
            this.groupControl1.Controls.Add(this.dtmDecidedDate);
            this.groupControl1.Controls.Add(this.dtmTrainingTo);
            this.groupControl1.Controls.Add(this.txtTrainingLen);
            this.groupControl1.Controls.Add(this.txtTrainingContent);
            this.groupControl1.Controls.Add(this.txtTrainingSchool);
            this.groupControl1.Controls.Add(this.txtDecidedNo);
            this.groupControl1.Controls.Add(this.dtmTrainingFrom);
            this.groupControl1.Location = new System.Drawing.Point(6, 7);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.ShowCaption = false;
            this.groupControl1.Size = new System.Drawing.Size(744, 329);
            this.groupControl1.TabIndex = 11;
            // 
            // chkIsFromYearToYear
            // 
            this.chkIsFromYearToYear.EditValue = true;
            this.chkIsFromYearToYear.Location = new System.Drawing.Point(261, 119);
            this.chkIsFromYearToYear.Name = "chkIsFromYearToYear";
            this.chkIsFromYearToYear.Properties.Caption = "đào tạo theo năm";
            this.chkIsFromYearToYear.Size = new System.Drawing.Size(107, 19);
            this.chkIsFromYearToYear.TabIndex = 9;
            this.chkIsFromYearToYear.CheckedChanged += new System.EventHandler(this.chkIsFromYearToYear_CheckedChanged);
            // 
            // chkIsSigned
            // 
            this.chkIsSigned.Location = new System.Drawing.Point(187, 97);
            this.chkIsSigned.Name = "chkIsSigned";
            this.chkIsSigned.Properties.Caption = "Đã ký:";
            this.chkIsSigned.Size = new System.Drawing.Size(57, 19);
            this.chkIsSigned.TabIndex = 13;
            // 
            // uGridLookUpEdit1
            // 
            this.uGridLookUpEdit1.AllowNull = true;
            this.uGridLookUpEdit1.Caption = "Tỉnh/TP:";
            this.uGridLookUpEdit1.DataSource = null;
            this.uGridLookUpEdit1.EditorLeft = 80;
            this.uGridLookUpEdit1.EditValue = null;
            this.uGridLookUpEdit1.EditValueInt32 = null;
            this.uGridLookUpEdit1.EditValueInt64 = null;
            this.uGridLookUpEdit1.EditValueString = null;
            this.uGridLookUpEdit1.EditValueText = "";
            this.uGridLookUpEdit1.Location = new System.Drawing.Point(525, 97);
            this.uGridLookUpEdit1.Name = "uGridLookUpEdit1";
            this.uGridLookUpEdit1.ReadOnly = false;
            this.uGridLookUpEdit1.RowFilter = "";
            this.uGridLookUpEdit1.Size = new System.Drawing.Size(211, 21);
            this.uGridLookUpEdit1.TabIndex = 7;
            this.uGridLookUpEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // 
            // lookupTrainingCountryID
            // 
            this.lookupTrainingCountryID.AllowNull = true;
            this.lookupTrainingCountryID.Caption = "Quốc gia:";
            this.lookupTrainingCountryID.DataSource = null;
            this.lookupTrainingCountryID.EditorLeft = 80;
            this.lookupTrainingCountryID.EditValue = null;
            this.lookupTrainingCountryID.EditValueInt32 = null;
            this.lookupTrainingCountryID.EditValueInt64 = null;
            this.lookupTrainingCountryID.EditValueString = null;
            this.lookupTrainingCountryID.EditValueText = "";
            this.lookupTrainingCountryID.Location = new System.Drawing.Point(525, 70);
            this.lookupTrainingCountryID.Name = "lookupTrainingCountryID";
            this.lookupTrainingCountryID.ReadOnly = false;
            this.lookupTrainingCountryID.RowFilter = "";
            this.lookupTrainingCountryID.Size = new System.Drawing.Size(211, 21);
            this.lookupTrainingCountryID.TabIndex = 6;
            this.lookupTrainingCountryID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // 
            // lookupTrainingFormID
            // 
            this.lookupTrainingFormID.AllowNull = true;
            this.lookupTrainingFormID.Caption = "Hình thức đào tạo:";
            this.lookupTrainingFormID.DataSource = null;
            this.lookupTrainingFormID.EditorLeft = 100;
            this.lookupTrainingFormID.EditValue = null;
            this.lookupTrainingFormID.EditValueInt32 = null;
            this.lookupTrainingFormID.EditValueInt64 = null;
            this.lookupTrainingFormID.EditValueString = null;
            this.lookupTrainingFormID.EditValueText = "";
            this.lookupTrainingFormID.Location = new System.Drawing.Point(263, 70);
            this.lookupTrainingFormID.Name = "lookupTrainingFormID";
            this.lookupTrainingFormID.ReadOnly = false;
            this.lookupTrainingFormID.RowFilter = "";
            this.lookupTrainingFormID.Size = new System.Drawing.Size(238, 21);
            this.lookupTrainingFormID.TabIndex = 4;
            this.lookupTrainingFormID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // 
            // lookupFeeTypeID
            // 
            this.lookupFeeTypeID.AllowNull = true;
            this.lookupFeeTypeID.Caption = "Loại phí:";
            this.lookupFeeTypeID.DataSource = null;
            this.lookupFeeTypeID.EditorLeft = 80;
            this.lookupFeeTypeID.EditValue = null;
            this.lookupFeeTypeID.EditValueInt32 = null;
            this.lookupFeeTypeID.EditValueInt64 = null;
            this.lookupFeeTypeID.EditValueString = null;
            this.lookupFeeTypeID.EditValueText = "";
            this.lookupFeeTypeID.Location = new System.Drawing.Point(10, 172);
            this.lookupFeeTypeID.Name = "lookupFeeTypeID";
            this.lookupFeeTypeID.ReadOnly = false;
            this.lookupFeeTypeID.RowFilter = "";
            this.lookupFeeTypeID.Size = new System.Drawing.Size(222, 21);
            this.lookupFeeTypeID.TabIndex = 19;
            this.lookupFeeTypeID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // 
            // lookupTrainingLevelID
            // 
            this.lookupTrainingLevelID.AllowNull = true;
            this.lookupTrainingLevelID.Caption = "Văn bằng/Chứng chỉ:";
            this.lookupTrainingLevelID.DataSource = null;
            this.lookupTrainingLevelID.EditorLeft = 120;
            this.lookupTrainingLevelID.EditValue = null;
            this.lookupTrainingLevelID.EditValueInt32 = null;
            this.lookupTrainingLevelID.EditValueInt64 = null;
            this.lookupTrainingLevelID.EditValueString = null;
            this.lookupTrainingLevelID.EditValueText = "";
            this.lookupTrainingLevelID.Location = new System.Drawing.Point(263, 97);
            this.lookupTrainingLevelID.Name = "lookupTrainingLevelID";
            this.lookupTrainingLevelID.ReadOnly = false;
            this.lookupTrainingLevelID.RowFilter = "";
            this.lookupTrainingLevelID.Size = new System.Drawing.Size(238, 21);
            this.lookupTrainingLevelID.TabIndex = 5;
            this.lookupTrainingLevelID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // 
            // lookupDecidedUser
            // 
            this.lookupDecidedUser.AllowNull = true;
            this.lookupDecidedUser.Caption = "Người ký QĐ:";
            this.lookupDecidedUser.DataSource = null;
            this.lookupDecidedUser.EditorLeft = 80;
            this.lookupDecidedUser.EditValue = null;
            this.lookupDecidedUser.EditValueInt32 = null;
            this.lookupDecidedUser.EditValueInt64 = null;
            this.lookupDecidedUser.EditValueString = null;
            this.lookupDecidedUser.EditValueText = "";
            this.lookupDecidedUser.Location = new System.Drawing.Point(10, 121);
            this.lookupDecidedUser.Name = "lookupDecidedUser";
            this.lookupDecidedUser.ReadOnly = false;
            this.lookupDecidedUser.RowFilter = "";
            this.lookupDecidedUser.Size = new System.Drawing.Size(222, 21);
            this.lookupDecidedUser.TabIndex = 3;
            this.lookupDecidedUser.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // 
            // dgLabel2
            // 
            this.dgLabel2.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dgLabel2.Location = new System.Drawing.Point(10, 267);
            this.dgLabel2.Name = "dgLabel2";
            this.dgLabel2.Size = new System.Drawing.Size(45, 14);
            this.dgLabel2.TabIndex = 61;
            this.dgLabel2.Text = "Ghi chú:";
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(90, 265);
            this.txtDescription.MaxLength = 0;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(646, 59);
            this.txtDescription.TabIndex = 1;
            this.txtDescription.TextTrim = "";
            // 
            // txtTrainingToYear
            // 
            this.txtTrainingToYear.Caption = "Đến năm:";
            this.txtTrainingToYear.DisplayMask = "#,###";
            this.txtTrainingToYear.EditMask = "";
            this.txtTrainingToYear.EditorLeft = 100;
            this.txtTrainingToYear.EditValue = ((object)(0L));
            this.txtTrainingToYear.EditValueDouble = ((double?)(0D));
            this.txtTrainingToYear.EditValueInt32 = ((int?)(0));
            this.txtTrainingToYear.EditValueInt64 = ((long?)(0L));
            this.txtTrainingToYear.Location = new System.Drawing.Point(263, 172);
            this.txtTrainingToYear.MaxLength = 0;
            this.txtTrainingToYear.Name = "txtTrainingToYear";
            this.txtTrainingToYear.ReadOnly = false;
            this.txtTrainingToYear.Size = new System.Drawing.Size(238, 21);
            this.txtTrainingToYear.TabIndex = 16;
            // 
            // txtTrainingFromYear
            // 
            this.txtTrainingFromYear.Caption = "Từ năm:";
            this.txtTrainingFromYear.DisplayMask = "#,###";
            this.txtTrainingFromYear.EditMask = "";
            this.txtTrainingFromYear.EditorLeft = 100;
            this.txtTrainingFromYear.EditValue = ((object)(0L));
            this.txtTrainingFromYear.EditValueDouble = ((double?)(0D));
            this.txtTrainingFromYear.EditValueInt32 = ((int?)(0));
            this.txtTrainingFromYear.EditValueInt64 = ((long?)(0L));
            this.txtTrainingFromYear.Location = new System.Drawing.Point(263, 148);
            this.txtTrainingFromYear.MaxLength = 0;
            this.txtTrainingFromYear.Name = "txtTrainingFromYear";
            this.txtTrainingFromYear.ReadOnly = false;
            this.txtTrainingFromYear.Size = new System.Drawing.Size(238, 21);
            this.txtTrainingFromYear.TabIndex = 15;
            // 
            // txtFee
            // 
            this.txtFee.Caption = "Nguồn kinh phí:";
            this.txtFee.DisplayMask = "#,###";
            this.txtFee.EditMask = "";
            this.txtFee.EditorLeft = 90;
            this.txtFee.EditValue = ((object)(0L));
            this.txtFee.EditValueDouble = ((double?)(0D));
            this.txtFee.EditValueInt32 = ((int?)(0));
            this.txtFee.EditValueInt64 = ((long?)(0L));
            this.txtFee.Location = new System.Drawing.Point(10, 148);
            this.txtFee.MaxLength = 0;
            this.txtFee.Name = "txtFee";
            this.txtFee.ReadOnly = false;
            this.txtFee.Size = new System.Drawing.Size(222, 21);
            this.txtFee.TabIndex = 8;
            // 
            // dtmDecidedDate
            // 
            this.dtmDecidedDate.Caption = "Ngày ký QĐ:";
            this.dtmDecidedDate.EditorLeft = 80;
            this.dtmDecidedDate.EditValue = null;
            this.dtmDecidedDate.EditValueDate = null;
            this.dtmDecidedDate.EditValueDateTime = null;
            this.dtmDecidedDate.Location = new System.Drawing.Point(10, 95);
            this.dtmDecidedDate.Name = "dtmDecidedDate";
            this.dtmDecidedDate.ReadOnly = false;
            this.dtmDecidedDate.Size = new System.Drawing.Size(171, 21);
            this.dtmDecidedDate.TabIndex = 2;
            // 
            // dtmTrainingTo
            // 
            this.dtmTrainingTo.Caption = "Đến ngày:";
            this.dtmTrainingTo.EditorLeft = 80;
            this.dtmTrainingTo.EditValue = null;
            this.dtmTrainingTo.EditValueDate = null;
            this.dtmTrainingTo.EditValueDateTime = null;
            this.dtmTrainingTo.Location = new System.Drawing.Point(525, 172);
            this.dtmTrainingTo.Name = "dtmTrainingTo";
            this.dtmTrainingTo.ReadOnly = true;
            this.dtmTrainingTo.Size = new System.Drawing.Size(211, 21);
            this.dtmTrainingTo.TabIndex = 18;
            // 
            // txtTrainingLen
            // 
            this.txtTrainingLen.AllowNull = true;
            this.txtTrainingLen.Caption = "Thời gian:";
            this.txtTrainingLen.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtTrainingLen.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtTrainingLen.EditorLeft = 80;
            this.txtTrainingLen.EditValue = null;
            this.txtTrainingLen.EditValueDouble = null;
            this.txtTrainingLen.EditValueInt32 = null;
            this.txtTrainingLen.Location = new System.Drawing.Point(525, 121);
            this.txtTrainingLen.MaxLength = 0;
            this.txtTrainingLen.Name = "txtTrainingLen";
            this.txtTrainingLen.PasswordChar = '\0';
            this.txtTrainingLen.ReadOnly = false;
            this.txtTrainingLen.Size = new System.Drawing.Size(211, 21);
            this.txtTrainingLen.TabIndex = 14;
            this.txtTrainingLen.TextTrim = "";
            // 
            // txtTrainingContent
            // 
            this.txtTrainingContent.AllowNull = true;
            this.txtTrainingContent.Caption = "Nội dung đào tạo:";
            this.txtTrainingContent.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtTrainingContent.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtTrainingContent.EditorLeft = 100;
            this.txtTrainingContent.EditValue = null;
            this.txtTrainingContent.EditValueDouble = null;
            this.txtTrainingContent.EditValueInt32 = null;
            this.txtTrainingContent.Location = new System.Drawing.Point(10, 235);
            this.txtTrainingContent.MaxLength = 0;
            this.txtTrainingContent.Name = "txtTrainingContent";
            this.txtTrainingContent.PasswordChar = '\0';
            this.txtTrainingContent.ReadOnly = false;
            this.txtTrainingContent.Size = new System.Drawing.Size(726, 21);
            this.txtTrainingContent.TabIndex = 0;
            this.txtTrainingContent.TextTrim = "";
            // 
            // txtTrainingSchool
            // 
            this.txtTrainingSchool.AllowNull = true;
            this.txtTrainingSchool.Caption = "Nơi đào tạo:";
            this.txtTrainingSchool.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtTrainingSchool.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtTrainingSchool.EditorLeft = 100;
            this.txtTrainingSchool.EditValue = null;
            this.txtTrainingSchool.EditValueDouble = null;
            this.txtTrainingSchool.EditValueInt32 = null;
            this.txtTrainingSchool.Location = new System.Drawing.Point(10, 208);
            this.txtTrainingSchool.MaxLength = 0;
            this.txtTrainingSchool.Name = "txtTrainingSchool";
            this.txtTrainingSchool.PasswordChar = '\0';
            this.txtTrainingSchool.ReadOnly = false;
            this.txtTrainingSchool.Size = new System.Drawing.Size(726, 21);
            this.txtTrainingSchool.TabIndex = 20;
            this.txtTrainingSchool.TextTrim = "";
            // 
            // uEmployee
            // 
            this.uEmployee.EmployeeID = null;
            this.uEmployee.Location = new System.Drawing.Point(10, 15);
            this.uEmployee.Name = "uEmployee";
            this.uEmployee.Size = new System.Drawing.Size(726, 48);
            this.uEmployee.TabIndex = 0;
            // 
            // frmTrainingDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(755, 367);
            this.Controls.Add(this.chkAddMore);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.lblCmdResult);
            this.Controls.Add(this.btnReset);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTrainingDetail";
            this.ShowIcon = false;
            this.Text = "Chi tiết đào tạo nhân viên";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmTrainingDetail_FormClosing);
            this.Load += new System.EventHandler(this.frmTrainingDetail_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmTrainingDetail_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.chkAddMore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsFromYearToYear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsSigned.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Control.DgButton btnCancel;
        private Control.DgButton btnSave;
        private Control.DgButton btnReset;
        private Control.UDateEdit dtmTrainingFrom;
        private Control.UTextEdit txtDecidedNo;
        private Control.DgCheckEdit chkAddMore;
        private Control.DgLabel lblCmdResult;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private Control.UDateEdit dtmTrainingTo;
        private Control.UCalcEdit txtFee;
        private ValneFen.HR.Employee.UEmployee uEmployee;
        private Control.DgLabel dgLabel2;
        private Control.DgRichTextEdit txtDescription;
        private Control.UTextEdit txtTrainingSchool;
        private Control.UDateEdit dtmDecidedDate;
        private Control.UGridLookUpEdit lookupDecidedUser;
        private Control.DgCheckEdit chkIsSigned;
        private Control.UGridLookUpEdit lookupTrainingCountryID;
        private Control.UGridLookUpEdit lookupTrainingFormID;
        private Control.UGridLookUpEdit lookupFeeTypeID;
        private Control.UGridLookUpEdit lookupTrainingLevelID;
        private Control.UTextEdit txtTrainingLen;
        private Control.UTextEdit txtTrainingContent;
        private Control.DgCheckEdit chkIsFromYearToYear;
        private Control.UGridLookUpEdit uGridLookUpEdit1;
        private Control.UCalcEdit txtTrainingToYear;
        private Control.UCalcEdit txtTrainingFromYear;
    }
}
