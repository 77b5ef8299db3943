namespace ValneFen.HR.Reward
{
    partial class frmRewardDetail
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">bool</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblCmdResult = new Control.DgLabel();
            this.txtDecidedNo = new Control.UTextEdit();
            this.chkAddMore = new Control.DgCheckEdit();
            this.btnReset = new Control.DgButton();
            this.btnCancel = new Control.DgButton();
            this.btnSave = new Control.DgButton();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.lookupUnitRewarID = new Control.UGridLookUpEdit();
            this.lookupRewardTitleID = new Control.UGridLookUpEdit();
            this.lookupRewardFormID = new Control.UGridLookUpEdit();
            this.chkIsSigned = new Control.DgCheckEdit();
            this.txtRewardMoney = new Control.UCalcEdit();
            this.dtmEffectDate = new Control.UDateEdit();
            this.dtmDecidedDate = new Control.UDateEdit();
            this.dgLabel2 = new Control.DgLabel();
            this.txtDescription = new Control.DgRichTextEdit();
            this.uEmployee = new ValneFen.HR.Employee.UEmployee();
            this.txtRewardContent = new Control.UTextEdit();
            this.txtDecidedFullName = new Control.UTextEdit();
            this.txtDecidedDepartmentName = new Control.UTextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAddMore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsSigned.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblCmdResult
            // 
            this.lblCmdResult.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblCmdResult.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblCmdResult.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblCmdResult.Location = new System.Drawing.Point(399, 350);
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
            this.txtDecidedNo.EditorLeft = 110;
            this.txtDecidedNo.EditValue = null;
            this.txtDecidedNo.EditValueDouble = null;
            this.txtDecidedNo.EditValueInt32 = null;
            this.txtDecidedNo.EnterMoveNext = true;
            this.txtDecidedNo.FontSize = 9F;
            this.txtDecidedNo.Location = new System.Drawing.Point(10, 79);
            this.txtDecidedNo.MaxLength = 0;
            this.txtDecidedNo.Name = "txtDecidedNo";
            this.txtDecidedNo.PasswordChar = '\0';
            this.txtDecidedNo.ReadOnly = false;
            this.txtDecidedNo.Size = new System.Drawing.Size(222, 21);
            this.txtDecidedNo.TabIndex = 2;
            this.txtDecidedNo.TextTrim = "";
            // 
            // chkAddMore
            // 
            this.chkAddMore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkAddMore.EnterMoveNextControl = true;
            this.chkAddMore.Location = new System.Drawing.Point(256, 348);
            this.chkAddMore.Name = "chkAddMore";
            this.chkAddMore.Properties.Caption = "Thêm liên tục";
            this.chkAddMore.Size = new System.Drawing.Size(121, 19);
            this.chkAddMore.TabIndex = 15;
            // 
            // btnReset
            // 
            this.btnReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnReset.Image = global::ValneFen.Properties.Resources.Refresh;
            this.btnReset.Location = new System.Drawing.Point(5, 344);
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
            this.btnCancel.Location = new System.Drawing.Point(756, 344);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(97, 23);
            this.btnCancel.TabIndex = 17;
            this.btnCancel.Text = "Trở về";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSave.Image = global::ValneFen.Properties.Resources.Save;
            this.btnSave.Location = new System.Drawing.Point(117, 344);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(106, 23);
            this.btnSave.TabIndex = 14;
            this.btnSave.Text = "Cập nhật";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // groupControl1
            // 
            this.groupControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl1.Controls.Add(this.txtRewardContent);
            this.groupControl1.Controls.Add(this.txtDecidedFullName);
            this.groupControl1.Controls.Add(this.txtDecidedDepartmentName);
            this.groupControl1.Controls.Add(this.lookupUnitRewarID);
            this.groupControl1.Controls.Add(this.lookupRewardTitleID);
            this.groupControl1.Controls.Add(this.lookupRewardFormID);
            this.groupControl1.Controls.Add(this.chkIsSigned);
            this.groupControl1.Controls.Add(this.txtRewardMoney);
            this.groupControl1.Controls.Add(this.dtmEffectDate);
            this.groupControl1.Controls.Add(this.dtmDecidedDate);
            this.groupControl1.Controls.Add(this.dgLabel2);
            this.groupControl1.Controls.Add(this.txtDescription);
            this.groupControl1.Controls.Add(this.uEmployee);
            this.groupControl1.Controls.Add(this.txtDecidedNo);
            this.groupControl1.Location = new System.Drawing.Point(6, 7);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.ShowCaption = false;
            this.groupControl1.Size = new System.Drawing.Size(847, 334);
            this.groupControl1.TabIndex = 11;
            // 
            // lookupUnitRewarID
            // 
            this.lookupUnitRewarID.AllowNull = true;
            this.lookupUnitRewarID.Caption = "Cấp Khen thưởng:";
            this.lookupUnitRewarID.DataSource = null;
            this.lookupUnitRewarID.EditorLeft = 110;
            this.lookupUnitRewarID.EditValue = null;
            this.lookupUnitRewarID.EditValueInt32 = null;
            this.lookupUnitRewarID.EditValueInt64 = null;
            this.lookupUnitRewarID.EditValueString = null;
            this.lookupUnitRewarID.EditValueText = "";
            this.lookupUnitRewarID.FontSize = 9F;
            this.lookupUnitRewarID.Location = new System.Drawing.Point(526, 79);
            this.lookupUnitRewarID.Name = "lookupUnitRewarID";
            this.lookupUnitRewarID.ReadOnly = false;
            this.lookupUnitRewarID.RowFilter = "";
            this.lookupUnitRewarID.Size = new System.Drawing.Size(311, 21);
            this.lookupUnitRewarID.TabIndex = 8;
            this.lookupUnitRewarID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // 
            // lookupRewardTitleID
            // 
            this.lookupRewardTitleID.AllowNull = true;
            this.lookupRewardTitleID.Caption = "Danh hiệu:";
            this.lookupRewardTitleID.DataSource = null;
            this.lookupRewardTitleID.EditorLeft = 110;
            this.lookupRewardTitleID.EditValue = null;
            this.lookupRewardTitleID.EditValueInt32 = null;
            this.lookupRewardTitleID.EditValueInt64 = null;
            this.lookupRewardTitleID.EditValueString = null;
            this.lookupRewardTitleID.EditValueText = "";
            this.lookupRewardTitleID.FontSize = 9F;
            this.lookupRewardTitleID.Location = new System.Drawing.Point(250, 103);
            this.lookupRewardTitleID.Name = "lookupRewardTitleID";
            this.lookupRewardTitleID.ReadOnly = false;
            this.lookupRewardTitleID.RowFilter = "";
            this.lookupRewardTitleID.Size = new System.Drawing.Size(265, 21);
            this.lookupRewardTitleID.TabIndex = 6;
            this.lookupRewardTitleID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // 
            // lookupRewardFormID
            // 
            this.lookupRewardFormID.AllowNull = true;
            this.lookupRewardFormID.Caption = "Hình thức khen:";
            this.lookupRewardFormID.DataSource = null;
            this.lookupRewardFormID.EditorLeft = 110;
            this.lookupRewardFormID.EditValue = null;
            this.lookupRewardFormID.EditValueInt32 = null;
            this.lookupRewardFormID.EditValueInt64 = null;
            this.lookupRewardFormID.EditValueString = null;
            this.lookupRewardFormID.EditValueText = "";
            this.lookupRewardFormID.FontSize = 9F;
            this.lookupRewardFormID.Location = new System.Drawing.Point(250, 79);
            this.lookupRewardFormID.Name = "lookupRewardFormID";
            this.lookupRewardFormID.ReadOnly = false;
            this.lookupRewardFormID.RowFilter = "";
            this.lookupRewardFormID.Size = new System.Drawing.Size(265, 21);
            this.lookupRewardFormID.TabIndex = 5;
            this.lookupRewardFormID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // 
            // chkIsSigned
            // 
            this.chkIsSigned.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkIsSigned.EnterMoveNextControl = true;
            this.chkIsSigned.Location = new System.Drawing.Point(725, 155);
            this.chkIsSigned.Name = "chkIsSigned";
            this.chkIsSigned.Properties.Caption = "Đã ký";
            this.chkIsSigned.Size = new System.Drawing.Size(56, 19);
            this.chkIsSigned.TabIndex = 12;
            // 
            // txtRewardMoney
            // 
            this.txtRewardMoney.Caption = "Tiền khen thưởng:";
            this.txtRewardMoney.DisplayMask = "#,###";
            this.txtRewardMoney.EditMask = "";
            this.txtRewardMoney.EditorLeft = 110;
            this.txtRewardMoney.EditValue = ((long) (0));
            this.txtRewardMoney.EditValueDouble = 0;
            this.txtRewardMoney.EditValueInt32 = 0;
            this.txtRewardMoney.EditValueInt64 = ((long) (0));
            this.txtRewardMoney.Location = new System.Drawing.Point(250, 130);
            this.txtRewardMoney.MaxLength = 0;
            this.txtRewardMoney.Name = "txtRewardMoney";
            this.txtRewardMoney.ReadOnly = false;
            this.txtRewardMoney.Size = new System.Drawing.Size(265, 21);
            this.txtRewardMoney.TabIndex = 7;
            // 
            // dtmEffectDate
            // 
            this.dtmEffectDate.Caption = "Ngày có hiệu lực:";
            this.dtmEffectDate.EditorLeft = 110;
            this.dtmEffectDate.EditValue = null;
            this.dtmEffectDate.EditValueDate = null;
            this.dtmEffectDate.EditValueDateTime = null;
            this.dtmEffectDate.FormatString = "d";
            this.dtmEffectDate.Location = new System.Drawing.Point(10, 127);
            this.dtmEffectDate.Name = "dtmEffectDate";
            this.dtmEffectDate.ReadOnly = false;
            this.dtmEffectDate.Size = new System.Drawing.Size(222, 21);
            this.dtmEffectDate.TabIndex = 4;
            // 
            // dtmDecidedDate
            // 
            this.dtmDecidedDate.Caption = "Ngày quyết định:";
            this.dtmDecidedDate.EditorLeft = 110;
            this.dtmDecidedDate.EditValue = null;
            this.dtmDecidedDate.EditValueDate = null;
            this.dtmDecidedDate.EditValueDateTime = null;
            this.dtmDecidedDate.FormatString = "d";
            this.dtmDecidedDate.Location = new System.Drawing.Point(10, 103);
            this.dtmDecidedDate.Name = "dtmDecidedDate";
            this.dtmDecidedDate.ReadOnly = false;
            this.dtmDecidedDate.Size = new System.Drawing.Size(222, 21);
            this.dtmDecidedDate.TabIndex = 3;
            // 
            // dgLabel2
            // 
            this.dgLabel2.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dgLabel2.Location = new System.Drawing.Point(10, 210);
            this.dgLabel2.Name = "dgLabel2";
            this.dgLabel2.Size = new System.Drawing.Size(45, 14);
            this.dgLabel2.TabIndex = 61;
            this.dgLabel2.Text = "Ghi chú:";
            // 
            // txtDescription
            // 
            this.txtDescription.EnterMoveNext = false;
            this.txtDescription.EnterMoveNextControl = true;
            this.txtDescription.Location = new System.Drawing.Point(145, 180);
            this.txtDescription.MaxLength = 0;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(692, 132);
            this.txtDescription.TabIndex = 13;
            this.txtDescription.TextTrim = "";
            // 
            // uEmployee
            // 
            this.uEmployee.EmployeeID = null;
            this.uEmployee.Location = new System.Drawing.Point(10, 15);
            this.uEmployee.Name = "uEmployee";
            this.uEmployee.Size = new System.Drawing.Size(827, 48);
            this.uEmployee.TabIndex = 1;
            // 
            // txtRewardContent
            // 
            this.txtRewardContent.AllowNull = true;
            this.txtRewardContent.Caption = "Nội dung khen thưởng:";
            this.txtRewardContent.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtRewardContent.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtRewardContent.EditorLeft = 135;
            this.txtRewardContent.EditValue = null;
            this.txtRewardContent.EditValueDouble = null;
            this.txtRewardContent.EditValueInt32 = null;
            this.txtRewardContent.EnterMoveNext = true;
            this.txtRewardContent.FontSize = 9F;
            this.txtRewardContent.Location = new System.Drawing.Point(10, 153);
            this.txtRewardContent.MaxLength = 0;
            this.txtRewardContent.Name = "txtRewardContent";
            this.txtRewardContent.PasswordChar = '\0';
            this.txtRewardContent.ReadOnly = false;
            this.txtRewardContent.Size = new System.Drawing.Size(709, 21);
            this.txtRewardContent.TabIndex = 11;
            this.txtRewardContent.TextTrim = "";
            // 
            // txtDecidedFullName
            // 
            this.txtDecidedFullName.AllowNull = true;
            this.txtDecidedFullName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDecidedFullName.Caption = "Người quyết định:";
            this.txtDecidedFullName.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtDecidedFullName.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtDecidedFullName.EditorLeft = 110;
            this.txtDecidedFullName.EditValue = null;
            this.txtDecidedFullName.EditValueDouble = null;
            this.txtDecidedFullName.EditValueInt32 = null;
            this.txtDecidedFullName.EnterMoveNext = true;
            this.txtDecidedFullName.FontSize = 9F;
            this.txtDecidedFullName.Location = new System.Drawing.Point(526, 130);
            this.txtDecidedFullName.MaxLength = 0;
            this.txtDecidedFullName.Name = "txtDecidedFullName";
            this.txtDecidedFullName.PasswordChar = '\0';
            this.txtDecidedFullName.ReadOnly = false;
            this.txtDecidedFullName.Size = new System.Drawing.Size(311, 21);
            this.txtDecidedFullName.TabIndex = 10;
            this.txtDecidedFullName.TextTrim = "";
            // 
            // txtDecidedDepartmentName
            // 
            this.txtDecidedDepartmentName.AllowNull = true;
            this.txtDecidedDepartmentName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDecidedDepartmentName.Caption = "Nơi quyết định:";
            this.txtDecidedDepartmentName.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtDecidedDepartmentName.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtDecidedDepartmentName.EditorLeft = 110;
            this.txtDecidedDepartmentName.EditValue = null;
            this.txtDecidedDepartmentName.EditValueDouble = null;
            this.txtDecidedDepartmentName.EditValueInt32 = null;
            this.txtDecidedDepartmentName.EnterMoveNext = true;
            this.txtDecidedDepartmentName.FontSize = 9F;
            this.txtDecidedDepartmentName.Location = new System.Drawing.Point(526, 103);
            this.txtDecidedDepartmentName.MaxLength = 0;
            this.txtDecidedDepartmentName.Name = "txtDecidedDepartmentName";
            this.txtDecidedDepartmentName.PasswordChar = '\0';
            this.txtDecidedDepartmentName.ReadOnly = false;
            this.txtDecidedDepartmentName.Size = new System.Drawing.Size(311, 21);
            this.txtDecidedDepartmentName.TabIndex = 9;
            this.txtDecidedDepartmentName.TextTrim = "";
            // 
            // frmRewardDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(858, 369);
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
            this.Name = "frmRewardDetail";
            this.ShowIcon = false;
            this.Text = "Chi tiết khen thưởng";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmRewardDetail_FormClosing);
            this.Load += new System.EventHandler(this.frmRewardDetail_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmRewardDetail_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.chkAddMore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsSigned.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private Control.DgButton btnCancel;
        private Control.DgButton btnSave;
        private Control.DgButton btnReset;
        private Control.UTextEdit txtDecidedNo;
        private Control.DgCheckEdit chkAddMore;
        private Control.DgLabel lblCmdResult;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private ValneFen.HR.Employee.UEmployee uEmployee;
        private Control.DgLabel dgLabel2;
        private Control.DgRichTextEdit txtDescription;
        private Control.UDateEdit dtmDecidedDate;
        private Control.UCalcEdit txtRewardMoney;
        private Control.UTextEdit txtRewardContent;
        private Control.UDateEdit dtmEffectDate;
        private Control.DgCheckEdit chkIsSigned;
        private Control.UGridLookUpEdit lookupRewardTitleID;
        private Control.UGridLookUpEdit lookupRewardFormID;
        private Control.UGridLookUpEdit lookupUnitRewarID;
        private Control.UTextEdit txtDecidedFullName;
        private Control.UTextEdit txtDecidedDepartmentName;
    }
}
