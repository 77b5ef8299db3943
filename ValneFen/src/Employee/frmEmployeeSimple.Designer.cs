namespace ValneFen.HR.Employee
{
    partial class frmEmployeeSimple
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.pnItemBasic = new System.Windows.Forms.Panel();
            this.txtAddress = new Control.UTextEdit();
            this.txtEmail = new Control.UTextEdit();
            this.txtTel = new Control.UTextEdit();
            this.txtDescription = new Control.UTextEdit();
            this.dgCkIsCustomer = new Control.DgCheckEdit();
            this.lookupDepartmentID = new Control.UGridLookUpEdit();
            this.txtFirstName = new Control.UTextEdit();
            this.txtLastName = new Control.UTextEdit();
            this.txtCostPrice = new Control.UCalcEdit();
            this.txtEmployeeCode = new Control.UTextEdit();
            this.pnProcess = new System.Windows.Forms.Panel();
            this.btnReset = new Control.DgButton();
            this.btnCancel = new Control.DgButton();
            this.btnSave = new Control.DgButton();
            this.chkAddMore = new Control.DgCheckEdit();
            this.lblCmdResult = new Control.DgLabel();
            this.uOffice = new SystemManager.Declaration.UOffice();
            this.pnItemBasic.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgCkIsCustomer.Properties)).BeginInit();
            this.pnProcess.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkAddMore.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnItemBasic
            // 
            this.pnItemBasic.Controls.Add(this.uOffice);
            this.pnItemBasic.Controls.Add(this.txtAddress);
            this.pnItemBasic.Controls.Add(this.txtEmail);
            this.pnItemBasic.Controls.Add(this.txtTel);
            this.pnItemBasic.Controls.Add(this.txtDescription);
            this.pnItemBasic.Controls.Add(this.dgCkIsCustomer);
            this.pnItemBasic.Controls.Add(this.lookupDepartmentID);
            this.pnItemBasic.Controls.Add(this.txtFirstName);
            this.pnItemBasic.Controls.Add(this.txtLastName);
            this.pnItemBasic.Controls.Add(this.txtCostPrice);
            this.pnItemBasic.Controls.Add(this.txtEmployeeCode);
            this.pnItemBasic.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnItemBasic.Location = new System.Drawing.Point(0, 0);
            this.pnItemBasic.Name = "pnItemBasic";
            this.pnItemBasic.Size = new System.Drawing.Size(645, 148);
            this.pnItemBasic.TabIndex = 0;
            // 
            // txtAddress
            // 
            this.txtAddress.AllowNull = true;
            this.txtAddress.Caption = "Địa chỉ:";
            this.txtAddress.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtAddress.EditorForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.txtAddress.EditorLeft = 90;
            this.txtAddress.EditValue = null;
            this.txtAddress.EditValueDouble = null;
            this.txtAddress.EditValueInt32 = null;
            this.txtAddress.EnterMoveNext = true;
            this.txtAddress.FontSize = 9F;
            this.txtAddress.Location = new System.Drawing.Point(19, 92);
            this.txtAddress.MaxLength = 0;
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.PasswordChar = '\0';
            this.txtAddress.ReadOnly = false;
            this.txtAddress.Size = new System.Drawing.Size(618, 21);
            this.txtAddress.TabIndex = 6;
            this.txtAddress.TextTrim = "";
            // 
            // txtEmail
            // 
            this.txtEmail.AllowNull = true;
            this.txtEmail.Caption = "Email:";
            this.txtEmail.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtEmail.EditorForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.txtEmail.EditorLeft = 90;
            this.txtEmail.EditValue = null;
            this.txtEmail.EditValueDouble = null;
            this.txtEmail.EditValueInt32 = null;
            this.txtEmail.EnterMoveNext = true;
            this.txtEmail.FontSize = 9F;
            this.txtEmail.Location = new System.Drawing.Point(358, 65);
            this.txtEmail.MaxLength = 0;
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.PasswordChar = '\0';
            this.txtEmail.ReadOnly = false;
            this.txtEmail.Size = new System.Drawing.Size(279, 21);
            this.txtEmail.TabIndex = 5;
            this.txtEmail.TextTrim = "";
            // 
            // txtTel
            // 
            this.txtTel.AllowNull = true;
            this.txtTel.Caption = "Điện thoại:";
            this.txtTel.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtTel.EditorForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.txtTel.EditorLeft = 90;
            this.txtTel.EditValue = null;
            this.txtTel.EditValueDouble = null;
            this.txtTel.EditValueInt32 = null;
            this.txtTel.EnterMoveNext = true;
            this.txtTel.FontSize = 9F;
            this.txtTel.Location = new System.Drawing.Point(19, 66);
            this.txtTel.MaxLength = 0;
            this.txtTel.Name = "txtTel";
            this.txtTel.PasswordChar = '\0';
            this.txtTel.ReadOnly = false;
            this.txtTel.Size = new System.Drawing.Size(332, 21);
            this.txtTel.TabIndex = 4;
            this.txtTel.TextTrim = "";
            // 
            // txtDescription
            // 
            this.txtDescription.AllowNull = true;
            this.txtDescription.Caption = "Ghi chú:";
            this.txtDescription.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtDescription.EditorForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.txtDescription.EditorLeft = 90;
            this.txtDescription.EditValue = null;
            this.txtDescription.EditValueDouble = null;
            this.txtDescription.EditValueInt32 = null;
            this.txtDescription.EnterMoveNext = true;
            this.txtDescription.FontSize = 9F;
            this.txtDescription.Location = new System.Drawing.Point(19, 119);
            this.txtDescription.MaxLength = 0;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.PasswordChar = '\0';
            this.txtDescription.ReadOnly = false;
            this.txtDescription.Size = new System.Drawing.Size(618, 21);
            this.txtDescription.TabIndex = 7;
            this.txtDescription.TextTrim = "";
            // 
            // dgCkIsCustomer
            // 
            this.dgCkIsCustomer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.dgCkIsCustomer.EnterMoveNextControl = true;
            this.dgCkIsCustomer.Location = new System.Drawing.Point(730, -129);
            this.dgCkIsCustomer.Name = "dgCkIsCustomer";
            this.dgCkIsCustomer.Properties.Caption = "Là khách hàng:";
            this.dgCkIsCustomer.Size = new System.Drawing.Size(121, 19);
            this.dgCkIsCustomer.TabIndex = 22;
            // 
            // lookupDepartmentID
            // 
            this.lookupDepartmentID.AllowNull = true;
            this.lookupDepartmentID.Caption = "Phòng ban:";
            this.lookupDepartmentID.DataSource = null;
            this.lookupDepartmentID.EditorLeft = 90;
            this.lookupDepartmentID.EditValue = null;
            this.lookupDepartmentID.EditValueInt32 = null;
            this.lookupDepartmentID.EditValueInt64 = null;
            this.lookupDepartmentID.EditValueString = null;
            this.lookupDepartmentID.EditValueText = "";
            this.lookupDepartmentID.FontSize = 9F;
            this.lookupDepartmentID.Location = new System.Drawing.Point(359, 38);
            this.lookupDepartmentID.Name = "lookupDepartmentID";
            this.lookupDepartmentID.ReadOnly = false;
            this.lookupDepartmentID.RowFilter = "";
            this.lookupDepartmentID.Size = new System.Drawing.Size(279, 21);
            this.lookupDepartmentID.TabIndex = 3;
            this.lookupDepartmentID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // 
            // txtFirstName
            // 
            this.txtFirstName.AllowNull = true;
            this.txtFirstName.Caption = "Họ tên:";
            this.txtFirstName.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtFirstName.EditorForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.txtFirstName.EditorLeft = 90;
            this.txtFirstName.EditValue = null;
            this.txtFirstName.EditValueDouble = null;
            this.txtFirstName.EditValueInt32 = null;
            this.txtFirstName.EnterMoveNext = true;
            this.txtFirstName.FontSize = 9F;
            this.txtFirstName.Location = new System.Drawing.Point(19, 39);
            this.txtFirstName.MaxLength = 0;
            this.txtFirstName.Name = "txtFirstName";
            this.txtFirstName.PasswordChar = '\0';
            this.txtFirstName.ReadOnly = false;
            this.txtFirstName.Size = new System.Drawing.Size(254, 21);
            this.txtFirstName.TabIndex = 1;
            this.txtFirstName.TextTrim = "";
            // 
            // txtLastName
            // 
            this.txtLastName.AllowNull = true;
            this.txtLastName.Caption = "";
            this.txtLastName.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtLastName.EditorForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.txtLastName.EditorLeft = 0;
            this.txtLastName.EditValue = null;
            this.txtLastName.EditValueDouble = null;
            this.txtLastName.EditValueInt32 = null;
            this.txtLastName.EnterMoveNext = true;
            this.txtLastName.FontSize = 9F;
            this.txtLastName.Location = new System.Drawing.Point(273, 39);
            this.txtLastName.MaxLength = 0;
            this.txtLastName.Name = "txtLastName";
            this.txtLastName.PasswordChar = '\0';
            this.txtLastName.ReadOnly = false;
            this.txtLastName.Size = new System.Drawing.Size(78, 21);
            this.txtLastName.TabIndex = 2;
            this.txtLastName.TextTrim = "";
            // 
            // txtCostPrice
            // 
            this.txtCostPrice.Caption = "Giá vốn:";
            this.txtCostPrice.DisplayMask = "#,###";
            this.txtCostPrice.EditMask = "";
            this.txtCostPrice.EditorLeft = 90;
            this.txtCostPrice.EditValue = ((object)(0L));
            this.txtCostPrice.EditValueDouble = 0D;
            this.txtCostPrice.EditValueInt32 = 0;
            this.txtCostPrice.EditValueInt64 = 0L;
            this.txtCostPrice.Location = new System.Drawing.Point(175, 224);
            this.txtCostPrice.MaxLength = 0;
            this.txtCostPrice.Name = "txtCostPrice";
            this.txtCostPrice.ReadOnly = false;
            this.txtCostPrice.Size = new System.Drawing.Size(216, 21);
            this.txtCostPrice.TabIndex = 6;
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
            this.txtEmployeeCode.Location = new System.Drawing.Point(19, 12);
            this.txtEmployeeCode.MaxLength = 0;
            this.txtEmployeeCode.Name = "txtEmployeeCode";
            this.txtEmployeeCode.PasswordChar = '\0';
            this.txtEmployeeCode.ReadOnly = false;
            this.txtEmployeeCode.Size = new System.Drawing.Size(333, 21);
            this.txtEmployeeCode.TabIndex = 0;
            this.txtEmployeeCode.TextTrim = "";
            // 
            // pnProcess
            // 
            this.pnProcess.Controls.Add(this.btnReset);
            this.pnProcess.Controls.Add(this.btnCancel);
            this.pnProcess.Controls.Add(this.btnSave);
            this.pnProcess.Controls.Add(this.chkAddMore);
            this.pnProcess.Controls.Add(this.lblCmdResult);
            this.pnProcess.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnProcess.Location = new System.Drawing.Point(0, 147);
            this.pnProcess.Name = "pnProcess";
            this.pnProcess.Size = new System.Drawing.Size(645, 29);
            this.pnProcess.TabIndex = 1;
            // 
            // btnReset
            // 
            this.btnReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnReset.Image = ValneFen.Properties.Resources.icon_refresh;
            this.btnReset.Location = new System.Drawing.Point(5, 3);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(106, 23);
            this.btnReset.TabIndex = 2;
            this.btnReset.Text = "Làm lại";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Image = ValneFen.Properties.Resources.Undo;
            this.btnCancel.Location = new System.Drawing.Point(540, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(97, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Trở về";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSave.Image = ValneFen.Properties.Resources.Save;
            this.btnSave.Location = new System.Drawing.Point(118, 3);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(106, 23);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "Cập nhật";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // chkAddMore
            // 
            this.chkAddMore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkAddMore.EnterMoveNextControl = true;
            this.chkAddMore.Location = new System.Drawing.Point(248, 5);
            this.chkAddMore.Name = "chkAddMore";
            this.chkAddMore.Properties.Caption = "Thêm liên tục";
            this.chkAddMore.Size = new System.Drawing.Size(121, 19);
            this.chkAddMore.TabIndex = 0;
            this.chkAddMore.Visible = false;
            // 
            // lblCmdResult
            // 
            this.lblCmdResult.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblCmdResult.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblCmdResult.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblCmdResult.Location = new System.Drawing.Point(568, 7);
            this.lblCmdResult.Name = "lblCmdResult";
            this.lblCmdResult.Size = new System.Drawing.Size(70, 14);
            this.lblCmdResult.TabIndex = 3;
            this.lblCmdResult.Text = "Đã lưu xong!";
            this.lblCmdResult.Visible = false;
            // 
            // uOffice
            // 
            this.uOffice.Caption = "Chi nhánh:";
            this.uOffice.EditorLeft = 90;
            this.uOffice.EditValue = null;
            this.uOffice.EditValueInt32 = null;
            this.uOffice.FontSize = 9F;
            this.uOffice.Location = new System.Drawing.Point(359, 11);
            this.uOffice.Name = "uOffice";
            this.uOffice.OfficeFilter = "";
            this.uOffice.ReadOnly = false;
            this.uOffice.Size = new System.Drawing.Size(278, 22);
            this.uOffice.TabIndex = 83;
            // 
            // frmEmployeeSimple
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(645, 176);
            this.Controls.Add(this.pnProcess);
            this.Controls.Add(this.pnItemBasic);
            this.Name = "frmEmployeeSimple";
            this.Text = "Hồ sơ nhân viên";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmEmployeeSimple_FormClosing);
            this.Load += new System.EventHandler(this.frmEmployeeSimple_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmEmployeeSimple_KeyDown);
            this.pnItemBasic.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgCkIsCustomer.Properties)).EndInit();
            this.pnProcess.ResumeLayout(false);
            this.pnProcess.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkAddMore.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnItemBasic;
        private System.Windows.Forms.Panel pnProcess;
        private Control.DgCheckEdit chkAddMore;
        private Control.DgLabel lblCmdResult;
        private Control.DgButton btnReset;
        private Control.DgButton btnSave;
        private Control.DgButton btnCancel;
        private Control.UTextEdit txtEmployeeCode;
        private Control.UTextEdit txtLastName;
        private Control.DgCheckEdit dgCkIsCustomer;
        private Control.UTextEdit txtDescription;
        private Control.UGridLookUpEdit lookupDepartmentID;
        private Control.UCalcEdit txtCostPrice;
        private Control.UTextEdit txtAddress;
        private Control.UTextEdit txtEmail;
        private Control.UTextEdit txtTel;
        private Control.UTextEdit txtFirstName;
        private SystemManager.Declaration.UOffice uOffice;
    }
}
