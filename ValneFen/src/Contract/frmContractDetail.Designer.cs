namespace ValneFen.HR.Contract
{
    partial class frmContractDetail
    {
        private static frmContractDetail _instance = null;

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
            this.lblCmdResult = new Control.DgLabel();
            this.txtContractNo = new Control.UTextEdit();
            this.dtmContractDate = new Control.UDateEdit();
            this.chkAddMore = new Control.DgCheckEdit();
            this.btnReset = new Control.DgButton();
            this.btnCancel = new Control.DgButton();
            this.btnSave = new Control.DgButton();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.dtmExtensionDate = new Control.UDateEdit();
            this.cbxSalaryLevel = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chkIsSigned = new Control.DgCheckEdit();
            this.chkIsActive = new Control.DgCheckEdit();
            this.txtPositionSub = new Control.UCalcEdit();
            this.txtToxicSub = new Control.UCalcEdit();
            this.txtSalaryRatio = new Control.UCalcEdit();
            this.dgLabel3 = new Control.DgLabel();
            this.txtDescription = new Control.DgRichTextEdit();
            this.txtOtherSub = new Control.UCalcEdit();
            this.dgLabel1 = new Control.DgLabel();
            this.txtOverFrameSub = new Control.UCalcEdit();
            this.uEmployee = new ValneFen.HR.Employee.UEmployee();
            this.txtTaskSub = new Control.UCalcEdit();
            this.txtSalary = new Control.UCalcEdit();
            this.dtmExpiredDate = new Control.UDateEdit();
            this.lookupContractTypeID = new Control.UGridLookUpEdit();
            this.lookupSalaryQuotaID = new Control.UGridLookUpEdit();
            this.txtSalaryLevelOld = new Control.UTextEdit();
            this.txtSalaryQuotaOld = new Control.UTextEdit();
            this.txtSpecialSub = new Control.UCalcEdit();
            this.txtYearsoldSub = new Control.UCalcEdit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAddMore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxSalaryLevel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsSigned.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsActive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblCmdResult
            // 
            this.lblCmdResult.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblCmdResult.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblCmdResult.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblCmdResult.BadWordColor = System.Drawing.Color.Red;
            this.lblCmdResult.Location = new System.Drawing.Point(399, 344);
            this.lblCmdResult.LookAndFeel.UseDefaultLookAndFeel = false;
            this.lblCmdResult.Name = "lblCmdResult";
            this.lblCmdResult.ShowBadWord = false;
            this.lblCmdResult.ShowUnderline = false;
            this.lblCmdResult.Size = new System.Drawing.Size(70, 14);
            this.lblCmdResult.TabIndex = 18;
            this.lblCmdResult.Text = "Đã lưu xong!";
            this.lblCmdResult.Visible = false;
            // 
            // txtContractNo
            // 
            this.txtContractNo.AllowNull = true;
            this.txtContractNo.Caption = "Số quyết định:";
            this.txtContractNo.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtContractNo.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtContractNo.EditorLeft = 90;
            this.txtContractNo.EditValue = null;
            this.txtContractNo.EditValueDouble = null;
            this.txtContractNo.EditValueInt32 = null;
            this.txtContractNo.EnterMoveNext = true;
            this.txtContractNo.FontSize = 9F;
            this.txtContractNo.Location = new System.Drawing.Point(10, 79);
            this.txtContractNo.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txtContractNo.MaxLength = 0;
            this.txtContractNo.Name = "txtContractNo";
            this.txtContractNo.PasswordChar = '\0';
            this.txtContractNo.ReadOnly = false;
            this.txtContractNo.Size = new System.Drawing.Size(224, 21);
            this.txtContractNo.TabIndex = 1;
            this.txtContractNo.TextTrim = "";
            // 
            // dtmContractDate
            // 
            this.dtmContractDate.Caption = "Ngày quyết định:";
            this.dtmContractDate.EditorLeft = 90;
            this.dtmContractDate.EditValue = null;
            this.dtmContractDate.EditValueDate = null;
            this.dtmContractDate.EditValueDateTime = null;
            this.dtmContractDate.FormatString = "d";
            this.dtmContractDate.Location = new System.Drawing.Point(255, 79);
            this.dtmContractDate.LookAndFeel.UseDefaultLookAndFeel = false;
            this.dtmContractDate.Name = "dtmContractDate";
            this.dtmContractDate.ReadOnly = false;
            this.dtmContractDate.Size = new System.Drawing.Size(210, 21);
            this.dtmContractDate.TabIndex = 3;
            // 
            // chkAddMore
            // 
            this.chkAddMore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkAddMore.EnterMoveNextControl = true;
            this.chkAddMore.Location = new System.Drawing.Point(256, 342);
            this.chkAddMore.LookAndFeel.UseDefaultLookAndFeel = false;
            this.chkAddMore.Name = "chkAddMore";
            this.chkAddMore.Properties.Caption = "Thêm liên tục";
            this.chkAddMore.Size = new System.Drawing.Size(121, 19);
            this.chkAddMore.TabIndex = 13;
            // 
            // btnReset
            // 
            this.btnReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnReset.Image = global::ValneFen.Properties.Resources.Refresh;
            this.btnReset.Location = new System.Drawing.Point(5, 338);
            this.btnReset.LookAndFeel.UseDefaultLookAndFeel = false;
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
            this.btnCancel.Location = new System.Drawing.Point(653, 338);
            this.btnCancel.LookAndFeel.UseDefaultLookAndFeel = false;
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
            this.btnSave.Location = new System.Drawing.Point(117, 338);
            this.btnSave.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(106, 23);
            this.btnSave.TabIndex = 12;
            this.btnSave.Text = "Cập nhật";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // groupControl1
            // 
            this.groupControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl1.Controls.Add(this.txtYearsoldSub);
            this.groupControl1.Controls.Add(this.txtSpecialSub);
            this.groupControl1.Controls.Add(this.dtmExtensionDate);
            this.groupControl1.Controls.Add(this.cbxSalaryLevel);
            this.groupControl1.Controls.Add(this.chkIsSigned);
            this.groupControl1.Controls.Add(this.chkIsActive);
            this.groupControl1.Controls.Add(this.txtPositionSub);
            this.groupControl1.Controls.Add(this.txtToxicSub);
            this.groupControl1.Controls.Add(this.txtSalaryRatio);
            this.groupControl1.Controls.Add(this.dgLabel3);
            this.groupControl1.Controls.Add(this.txtDescription);
            this.groupControl1.Controls.Add(this.txtOtherSub);
            this.groupControl1.Controls.Add(this.dgLabel1);
            this.groupControl1.Controls.Add(this.txtOverFrameSub);
            this.groupControl1.Controls.Add(this.uEmployee);
            this.groupControl1.Controls.Add(this.txtTaskSub);
            this.groupControl1.Controls.Add(this.txtSalary);
            this.groupControl1.Controls.Add(this.dtmExpiredDate);
            this.groupControl1.Controls.Add(this.lookupContractTypeID);
            this.groupControl1.Controls.Add(this.lookupSalaryQuotaID);
            this.groupControl1.Controls.Add(this.txtSalaryLevelOld);
            this.groupControl1.Controls.Add(this.txtSalaryQuotaOld);
            this.groupControl1.Controls.Add(this.txtContractNo);
            this.groupControl1.Controls.Add(this.dtmContractDate);
            this.groupControl1.Location = new System.Drawing.Point(6, 7);
            this.groupControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.ShowCaption = false;
            this.groupControl1.Size = new System.Drawing.Size(744, 325);
            this.groupControl1.TabIndex = 11;
            // 
            // dtmExtensionDate
            // 
            this.dtmExtensionDate.Caption = "Ngày gia hạn:";
            this.dtmExtensionDate.EditorLeft = 90;
            this.dtmExtensionDate.EditValue = null;
            this.dtmExtensionDate.EditValueDate = null;
            this.dtmExtensionDate.EditValueDateTime = null;
            this.dtmExtensionDate.FormatString = "d";
            this.dtmExtensionDate.Location = new System.Drawing.Point(484, 184);
            this.dtmExtensionDate.LookAndFeel.UseDefaultLookAndFeel = false;
            this.dtmExtensionDate.Name = "dtmExtensionDate";
            this.dtmExtensionDate.ReadOnly = false;
            this.dtmExtensionDate.Size = new System.Drawing.Size(248, 21);
            this.dtmExtensionDate.TabIndex = 68;
            // 
            // cbxSalaryLevel
            // 
            this.cbxSalaryLevel.EditValue = "--Chọn--";
            this.cbxSalaryLevel.Location = new System.Drawing.Point(565, 107);
            this.cbxSalaryLevel.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cbxSalaryLevel.Name = "cbxSalaryLevel";
            this.cbxSalaryLevel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxSalaryLevel.Properties.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16"});
            this.cbxSalaryLevel.Properties.NullText = "--Chọn--";
            this.cbxSalaryLevel.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbxSalaryLevel.Size = new System.Drawing.Size(57, 20);
            this.cbxSalaryLevel.TabIndex = 67;
            this.cbxSalaryLevel.SelectedIndexChanged += new System.EventHandler(this.cbxSalaryLevel_SelectedIndexChanged);
            // 
            // chkIsSigned
            // 
            this.chkIsSigned.EditValue = true;
            this.chkIsSigned.EnterMoveNextControl = true;
            this.chkIsSigned.Location = new System.Drawing.Point(601, 211);
            this.chkIsSigned.LookAndFeel.UseDefaultLookAndFeel = false;
            this.chkIsSigned.Name = "chkIsSigned";
            this.chkIsSigned.Properties.Caption = "Đã ký";
            this.chkIsSigned.Size = new System.Drawing.Size(97, 19);
            this.chkIsSigned.TabIndex = 19;
            // 
            // chkIsActive
            // 
            this.chkIsActive.EditValue = true;
            this.chkIsActive.EnterMoveNextControl = true;
            this.chkIsActive.Location = new System.Drawing.Point(482, 211);
            this.chkIsActive.LookAndFeel.UseDefaultLookAndFeel = false;
            this.chkIsActive.Name = "chkIsActive";
            this.chkIsActive.Properties.Caption = "Có hiệu lực";
            this.chkIsActive.Size = new System.Drawing.Size(113, 19);
            this.chkIsActive.TabIndex = 19;
            // 
            // txtPositionSub
            // 
            this.txtPositionSub.Caption = "PC chức vụ:";
            this.txtPositionSub.DisplayMask = "#,##0.##";
            this.txtPositionSub.EditMask = "";
            this.txtPositionSub.EditorLeft = 90;
            this.txtPositionSub.EditValue = ((long)(0));
            this.txtPositionSub.EditValueDouble = ((double)(0));
            this.txtPositionSub.EditValueInt32 = 0;
            this.txtPositionSub.EditValueInt64 = ((long)(0));
            this.txtPositionSub.Location = new System.Drawing.Point(10, 160);
            this.txtPositionSub.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txtPositionSub.MaxLength = 0;
            this.txtPositionSub.Name = "txtPositionSub";
            this.txtPositionSub.ReadOnly = false;
            this.txtPositionSub.Size = new System.Drawing.Size(224, 21);
            this.txtPositionSub.TabIndex = 65;
            // 
            // txtToxicSub
            // 
            this.txtToxicSub.Caption = "PC độc hại:";
            this.txtToxicSub.DisplayMask = "#,##0.##";
            this.txtToxicSub.EditMask = "";
            this.txtToxicSub.EditorLeft = 90;
            this.txtToxicSub.EditValue = ((long)(0));
            this.txtToxicSub.EditValueDouble = ((double)(0));
            this.txtToxicSub.EditValueInt32 = 0;
            this.txtToxicSub.EditValueInt64 = ((long)(0));
            this.txtToxicSub.Location = new System.Drawing.Point(10, 184);
            this.txtToxicSub.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txtToxicSub.MaxLength = 0;
            this.txtToxicSub.Name = "txtToxicSub";
            this.txtToxicSub.ReadOnly = false;
            this.txtToxicSub.Size = new System.Drawing.Size(224, 21);
            this.txtToxicSub.TabIndex = 64;
            // 
            // txtSalaryRatio
            // 
            this.txtSalaryRatio.Caption = "Hệ số:";
            this.txtSalaryRatio.DisplayMask = "#,##0.##";
            this.txtSalaryRatio.EditMask = "";
            this.txtSalaryRatio.EditorLeft = 50;
            this.txtSalaryRatio.EditValue = ((long)(0));
            this.txtSalaryRatio.EditValueDouble = ((double)(0));
            this.txtSalaryRatio.EditValueInt32 = 0;
            this.txtSalaryRatio.EditValueInt64 = ((long)(0));
            this.txtSalaryRatio.Location = new System.Drawing.Point(628, 106);
            this.txtSalaryRatio.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txtSalaryRatio.MaxLength = 0;
            this.txtSalaryRatio.Name = "txtSalaryRatio";
            this.txtSalaryRatio.ReadOnly = false;
            this.txtSalaryRatio.Size = new System.Drawing.Size(104, 21);
            this.txtSalaryRatio.TabIndex = 62;
            // 
            // dgLabel3
            // 
            this.dgLabel3.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dgLabel3.Location = new System.Drawing.Point(10, 238);
            this.dgLabel3.Name = "dgLabel3";
            this.dgLabel3.Size = new System.Drawing.Size(45, 14);
            this.dgLabel3.TabIndex = 61;
            this.dgLabel3.Text = "Ghi chú:";
            // 
            // txtDescription
            // 
            this.txtDescription.EnterMoveNext = false;
            this.txtDescription.Location = new System.Drawing.Point(68, 236);
            this.txtDescription.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txtDescription.MaxLength = 0;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(664, 63);
            this.txtDescription.TabIndex = 60;
            this.txtDescription.TextTrim = "";
            // 
            // txtOtherSub
            // 
            this.txtOtherSub.Caption = "PC khác:";
            this.txtOtherSub.DisplayMask = "#,##0.##";
            this.txtOtherSub.EditMask = "";
            this.txtOtherSub.EditorLeft = 90;
            this.txtOtherSub.EditValue = ((long)(0));
            this.txtOtherSub.EditValueDouble = ((double)(0));
            this.txtOtherSub.EditValueInt32 = 0;
            this.txtOtherSub.EditValueInt64 = ((long)(0));
            this.txtOtherSub.Location = new System.Drawing.Point(255, 209);
            this.txtOtherSub.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txtOtherSub.MaxLength = 0;
            this.txtOtherSub.Name = "txtOtherSub";
            this.txtOtherSub.ReadOnly = false;
            this.txtOtherSub.Size = new System.Drawing.Size(210, 21);
            this.txtOtherSub.TabIndex = 58;
            // 
            // dgLabel1
            // 
            this.dgLabel1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dgLabel1.Location = new System.Drawing.Point(484, 108);
            this.dgLabel1.Name = "dgLabel1";
            this.dgLabel1.Size = new System.Drawing.Size(58, 14);
            this.dgLabel1.TabIndex = 50;
            this.dgLabel1.Text = "Bậc lương:";
            // 
            // txtOverFrameSub
            // 
            this.txtOverFrameSub.Caption = "PC vượt khung:";
            this.txtOverFrameSub.DisplayMask = "#,##0.##";
            this.txtOverFrameSub.EditMask = "";
            this.txtOverFrameSub.EditorLeft = 90;
            this.txtOverFrameSub.EditValue = ((long)(0));
            this.txtOverFrameSub.EditValueDouble = ((double)(0));
            this.txtOverFrameSub.EditValueInt32 = 0;
            this.txtOverFrameSub.EditValueInt64 = ((long)(0));
            this.txtOverFrameSub.Location = new System.Drawing.Point(10, 133);
            this.txtOverFrameSub.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txtOverFrameSub.MaxLength = 0;
            this.txtOverFrameSub.Name = "txtOverFrameSub";
            this.txtOverFrameSub.ReadOnly = false;
            this.txtOverFrameSub.Size = new System.Drawing.Size(224, 21);
            this.txtOverFrameSub.TabIndex = 22;
            // 
            // uEmployee
            // 
            this.uEmployee.EmployeeID = null;
            this.uEmployee.Location = new System.Drawing.Point(10, 15);
            this.uEmployee.Name = "uEmployee";
            this.uEmployee.Size = new System.Drawing.Size(726, 48);
            this.uEmployee.TabIndex = 20;
            this.uEmployee.EditValueChanged += new ValneFen.HR.Employee.UEmployee.EditValueChangedDelegate(this.uEmployee_EditValueChanged);
            // 
            // txtTaskSub
            // 
            this.txtTaskSub.Caption = "PC trách nhiệm:";
            this.txtTaskSub.DisplayMask = "#,##0.##";
            this.txtTaskSub.EditMask = "";
            this.txtTaskSub.EditorLeft = 90;
            this.txtTaskSub.EditValue = ((long)(0));
            this.txtTaskSub.EditValueDouble = ((double)(0));
            this.txtTaskSub.EditValueInt32 = 0;
            this.txtTaskSub.EditValueInt64 = ((long)(0));
            this.txtTaskSub.Location = new System.Drawing.Point(255, 160);
            this.txtTaskSub.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txtTaskSub.MaxLength = 0;
            this.txtTaskSub.Name = "txtTaskSub";
            this.txtTaskSub.ReadOnly = false;
            this.txtTaskSub.Size = new System.Drawing.Size(210, 21);
            this.txtTaskSub.TabIndex = 9;
            // 
            // txtSalary
            // 
            this.txtSalary.Caption = "Đơn vị lương:";
            this.txtSalary.DisplayMask = "#,###";
            this.txtSalary.EditMask = "";
            this.txtSalary.EditorLeft = 90;
            this.txtSalary.EditValue = ((long)(1210000));
            this.txtSalary.EditValueDouble = ((double)(1210000));
            this.txtSalary.EditValueInt32 = 1210000;
            this.txtSalary.EditValueInt64 = ((long)(1210000));
            this.txtSalary.Location = new System.Drawing.Point(255, 133);
            this.txtSalary.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txtSalary.MaxLength = 0;
            this.txtSalary.Name = "txtSalary";
            this.txtSalary.ReadOnly = false;
            this.txtSalary.Size = new System.Drawing.Size(210, 21);
            this.txtSalary.TabIndex = 9;
            // 
            // dtmExpiredDate
            // 
            this.dtmExpiredDate.Caption = "Ngày hết hạn:";
            this.dtmExpiredDate.EditorLeft = 90;
            this.dtmExpiredDate.EditValue = null;
            this.dtmExpiredDate.EditValueDate = null;
            this.dtmExpiredDate.EditValueDateTime = null;
            this.dtmExpiredDate.FormatString = "d";
            this.dtmExpiredDate.Location = new System.Drawing.Point(255, 106);
            this.dtmExpiredDate.LookAndFeel.UseDefaultLookAndFeel = false;
            this.dtmExpiredDate.Name = "dtmExpiredDate";
            this.dtmExpiredDate.ReadOnly = false;
            this.dtmExpiredDate.Size = new System.Drawing.Size(210, 21);
            this.dtmExpiredDate.TabIndex = 8;
            // 
            // lookupContractTypeID
            // 
            this.lookupContractTypeID.AllowNull = true;
            this.lookupContractTypeID.Caption = "Loại Hợp Đồng:";
            this.lookupContractTypeID.DataSource = null;
            this.lookupContractTypeID.EditorLeft = 90;
            this.lookupContractTypeID.EditValue = null;
            this.lookupContractTypeID.EditValueInt32 = null;
            this.lookupContractTypeID.EditValueInt64 = null;
            this.lookupContractTypeID.EditValueString = null;
            this.lookupContractTypeID.EditValueText = "";
            this.lookupContractTypeID.FontSize = 9F;
            this.lookupContractTypeID.Location = new System.Drawing.Point(10, 106);
            this.lookupContractTypeID.Name = "lookupContractTypeID";
            this.lookupContractTypeID.ReadOnly = false;
            this.lookupContractTypeID.RowFilter = "";
            this.lookupContractTypeID.Size = new System.Drawing.Size(224, 21);
            this.lookupContractTypeID.TabIndex = 2;
            this.lookupContractTypeID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lookupContractTypeID.Load += new System.EventHandler(this.lookupContractTypeID_Load);
            // 
            // lookupSalaryQuotaID
            // 
            this.lookupSalaryQuotaID.AllowNull = true;
            this.lookupSalaryQuotaID.Caption = "Ngạch lương:";
            this.lookupSalaryQuotaID.DataSource = null;
            this.lookupSalaryQuotaID.EditorLeft = 80;
            this.lookupSalaryQuotaID.EditValue = null;
            this.lookupSalaryQuotaID.EditValueInt32 = null;
            this.lookupSalaryQuotaID.EditValueInt64 = null;
            this.lookupSalaryQuotaID.EditValueString = null;
            this.lookupSalaryQuotaID.EditValueText = "";
            this.lookupSalaryQuotaID.FontSize = 9F;
            this.lookupSalaryQuotaID.Location = new System.Drawing.Point(484, 79);
            this.lookupSalaryQuotaID.Name = "lookupSalaryQuotaID";
            this.lookupSalaryQuotaID.ReadOnly = false;
            this.lookupSalaryQuotaID.RowFilter = "";
            this.lookupSalaryQuotaID.Size = new System.Drawing.Size(248, 21);
            this.lookupSalaryQuotaID.TabIndex = 2;
            this.lookupSalaryQuotaID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lookupSalaryQuotaID.EditValueChanged += new Control.UGridLookUpEdit.EditValueChangedDelegate(this.lookupSalaryQuotaID_EditValueChanged);
            // 
            // txtSalaryLevelOld
            // 
            this.txtSalaryLevelOld.AllowNull = true;
            this.txtSalaryLevelOld.Caption = "Bậc lương cũ:";
            this.txtSalaryLevelOld.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtSalaryLevelOld.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtSalaryLevelOld.EditorLeft = 90;
            this.txtSalaryLevelOld.EditValue = null;
            this.txtSalaryLevelOld.EditValueDouble = null;
            this.txtSalaryLevelOld.EditValueInt32 = null;
            this.txtSalaryLevelOld.EnterMoveNext = true;
            this.txtSalaryLevelOld.FontSize = 9F;
            this.txtSalaryLevelOld.Location = new System.Drawing.Point(484, 160);
            this.txtSalaryLevelOld.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txtSalaryLevelOld.MaxLength = 0;
            this.txtSalaryLevelOld.Name = "txtSalaryLevelOld";
            this.txtSalaryLevelOld.PasswordChar = '\0';
            this.txtSalaryLevelOld.ReadOnly = false;
            this.txtSalaryLevelOld.Size = new System.Drawing.Size(248, 21);
            this.txtSalaryLevelOld.TabIndex = 1;
            this.txtSalaryLevelOld.TextTrim = "";
            // 
            // txtSalaryQuotaOld
            // 
            this.txtSalaryQuotaOld.AllowNull = true;
            this.txtSalaryQuotaOld.Caption = "Ngạch lương cũ:";
            this.txtSalaryQuotaOld.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtSalaryQuotaOld.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtSalaryQuotaOld.EditorLeft = 90;
            this.txtSalaryQuotaOld.EditValue = null;
            this.txtSalaryQuotaOld.EditValueDouble = null;
            this.txtSalaryQuotaOld.EditValueInt32 = null;
            this.txtSalaryQuotaOld.EnterMoveNext = true;
            this.txtSalaryQuotaOld.FontSize = 9F;
            this.txtSalaryQuotaOld.Location = new System.Drawing.Point(484, 133);
            this.txtSalaryQuotaOld.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txtSalaryQuotaOld.MaxLength = 0;
            this.txtSalaryQuotaOld.Name = "txtSalaryQuotaOld";
            this.txtSalaryQuotaOld.PasswordChar = '\0';
            this.txtSalaryQuotaOld.ReadOnly = false;
            this.txtSalaryQuotaOld.Size = new System.Drawing.Size(248, 21);
            this.txtSalaryQuotaOld.TabIndex = 1;
            this.txtSalaryQuotaOld.TextTrim = "";
            // 
            // txtSpecialSub
            // 
            this.txtSpecialSub.Caption = "PC ưu đãi:";
            this.txtSpecialSub.DisplayMask = "#,##0.##";
            this.txtSpecialSub.EditMask = "";
            this.txtSpecialSub.EditorLeft = 90;
            this.txtSpecialSub.EditValue = ((long)(0));
            this.txtSpecialSub.EditValueDouble = ((double)(0));
            this.txtSpecialSub.EditValueInt32 = 0;
            this.txtSpecialSub.EditValueInt64 = ((long)(0));
            this.txtSpecialSub.Location = new System.Drawing.Point(255, 184);
            this.txtSpecialSub.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txtSpecialSub.MaxLength = 0;
            this.txtSpecialSub.Name = "txtSpecialSub";
            this.txtSpecialSub.ReadOnly = false;
            this.txtSpecialSub.Size = new System.Drawing.Size(210, 21);
            this.txtSpecialSub.TabIndex = 69;
            // 
            // txtYearsoldSub
            // 
            this.txtYearsoldSub.Caption = "PC thâm niên:";
            this.txtYearsoldSub.DisplayMask = "#,##0.##";
            this.txtYearsoldSub.EditMask = "";
            this.txtYearsoldSub.EditorLeft = 90;
            this.txtYearsoldSub.EditValue = ((long)(0));
            this.txtYearsoldSub.EditValueDouble = ((double)(0));
            this.txtYearsoldSub.EditValueInt32 = 0;
            this.txtYearsoldSub.EditValueInt64 = ((long)(0));
            this.txtYearsoldSub.Location = new System.Drawing.Point(10, 209);
            this.txtYearsoldSub.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txtYearsoldSub.MaxLength = 0;
            this.txtYearsoldSub.Name = "txtYearsoldSub";
            this.txtYearsoldSub.ReadOnly = false;
            this.txtYearsoldSub.Size = new System.Drawing.Size(224, 21);
            this.txtYearsoldSub.TabIndex = 70;
            // 
            // frmContractDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(755, 363);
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
            this.Name = "frmContractDetail";
            this.ShowIcon = false;
            this.Text = "Chi tiết hợp đồng nhân sự";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmContractDetail_FormClosing);
            this.Load += new System.EventHandler(this.frmContractDetail_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmContractDetail_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.chkAddMore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxSalaryLevel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsSigned.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsActive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Control.DgLabel lblCmdResult;
        private Control.DgButton btnCancel;
        private Control.DgButton btnSave;
        private Control.DgButton btnReset;
        private Control.UDateEdit dtmContractDate;
        private Control.UTextEdit txtContractNo;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private Control.UDateEdit dtmExpiredDate;
        private Control.UCalcEdit txtSalary;
        private HR.Employee.UEmployee uEmployee;
        private Control.UGridLookUpEdit lookupSalaryQuotaID;
        private Control.DgLabel dgLabel1;
        private Control.UCalcEdit txtOverFrameSub;
        private Control.UCalcEdit txtTaskSub;
        private Control.DgRichTextEdit txtDescription;
        private Control.UCalcEdit txtOtherSub;
        private Control.UCalcEdit txtPositionSub;
        private Control.UCalcEdit txtToxicSub;
        private Control.DgCheckEdit chkIsActive;
        private Control.DgLabel dgLabel3;
        private Control.UGridLookUpEdit lookupContractTypeID;
        private Control.UCalcEdit txtSalaryRatio;
        private Control.DgCheckEdit chkIsSigned;
        private Control.DgCheckEdit chkAddMore;
        private Control.UTextEdit txtSalaryLevelOld;
        private Control.UTextEdit txtSalaryQuotaOld;
        private DevExpress.XtraEditors.ComboBoxEdit cbxSalaryLevel;
        private Control.UDateEdit dtmExtensionDate;
        private Control.UCalcEdit txtSpecialSub;
        private Control.UCalcEdit txtYearsoldSub;

    }
}
