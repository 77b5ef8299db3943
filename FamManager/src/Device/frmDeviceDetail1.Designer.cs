namespace FamManager.Device
{
    partial class frmDeviceDetail1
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
            this.lblCmdResult = new Control.DgLabel();
            this.txtDeviceCode = new Control.UTextEdit();
            this.dtmInputVoucherDate = new Control.UDateEdit();
            this.chkAddMore = new Control.DgCheckEdit();
            this.btnReset = new Control.DgButton();
            this.btnCancel = new Control.DgButton();
            this.btnSave = new Control.DgButton();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.txtQuantity = new Control.UCalcEdit();
            this.txtUsingFor = new Control.UTextEdit();
            this.lookupUsingEmployeeID = new Control.UGridLookUpEdit();
            this.dtmUsingDate = new Control.UDateEdit();
            this.dtmWarrantyExpired = new Control.UDateEdit();
            this.txtMadeIn = new Control.UTextEdit();
            this.lookupDeviceStatusID = new Control.UGridLookUpEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.txtTechInfo = new Control.UTextEdit();
            this.txtDeviceCode2 = new Control.UTextEdit();
            this.txtDeviceName = new Control.UTextEdit();
            this.dgLabel3 = new Control.DgLabel();
            this.txtDescription = new Control.DgRichTextEdit();
            this.txtPrice = new Control.UCalcEdit();
            this.lookupUnitID = new Control.UGridLookUpEdit();
            this.uUsingRoom = new DeclarationManager.School.URoom2();
            ((System.ComponentModel.ISupportInitialize)(this.chkAddMore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblCmdResult
            // 
            this.lblCmdResult.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblCmdResult.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblCmdResult.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblCmdResult.Location = new System.Drawing.Point(399, 309);
            this.lblCmdResult.Name = "lblCmdResult";
            this.lblCmdResult.Size = new System.Drawing.Size(70, 14);
            this.lblCmdResult.TabIndex = 18;
            this.lblCmdResult.Text = "Đã lưu xong!";
            this.lblCmdResult.Visible = false;
            // 
            // txtDeviceCode
            // 
            this.txtDeviceCode.AllowNull = true;
            this.txtDeviceCode.Caption = "Mã tài sản:";
            this.txtDeviceCode.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtDeviceCode.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtDeviceCode.EditorLeft = 100;
            this.txtDeviceCode.EditValue = null;
            this.txtDeviceCode.EditValueDouble = null;
            this.txtDeviceCode.EditValueInt32 = null;
            this.txtDeviceCode.EnterMoveNext = false;
            this.txtDeviceCode.FontSize = 9F;
            this.txtDeviceCode.Location = new System.Drawing.Point(14, 5);
            this.txtDeviceCode.MaxLength = 0;
            this.txtDeviceCode.Name = "txtDeviceCode";
            this.txtDeviceCode.PasswordChar = '\0';
            this.txtDeviceCode.ReadOnly = false;
            this.txtDeviceCode.Size = new System.Drawing.Size(252, 21);
            this.txtDeviceCode.TabIndex = 1;
            this.txtDeviceCode.TextTrim = "";
            // 
            // dtmInputVoucherDate
            // 
            this.dtmInputVoucherDate.Caption = "Ngày mua:";
            this.dtmInputVoucherDate.EditorLeft = 140;
            this.dtmInputVoucherDate.EditValue = null;
            this.dtmInputVoucherDate.EditValueDate = null;
            this.dtmInputVoucherDate.EditValueDateTime = null;
            this.dtmInputVoucherDate.FormatString = "d";
            this.dtmInputVoucherDate.Location = new System.Drawing.Point(281, 86);
            this.dtmInputVoucherDate.Name = "dtmInputVoucherDate";
            this.dtmInputVoucherDate.ReadOnly = false;
            this.dtmInputVoucherDate.Size = new System.Drawing.Size(248, 21);
            this.dtmInputVoucherDate.TabIndex = 2;
            // 
            // chkAddMore
            // 
            this.chkAddMore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkAddMore.EnterMoveNextControl = true;
            this.chkAddMore.Location = new System.Drawing.Point(256, 307);
            this.chkAddMore.Name = "chkAddMore";
            this.chkAddMore.Properties.Caption = "Thêm liên tục";
            this.chkAddMore.Size = new System.Drawing.Size(121, 19);
            this.chkAddMore.TabIndex = 13;
            // 
            // btnReset
            // 
            this.btnReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnReset.Image = global::FamManager.Properties.Resources.Refresh;
            this.btnReset.Location = new System.Drawing.Point(5, 303);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(106, 23);
            this.btnReset.TabIndex = 16;
            this.btnReset.Text = "Làm lại";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Image = global::FamManager.Properties.Resources.Undo;
            this.btnCancel.Location = new System.Drawing.Point(729, 303);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(97, 23);
            this.btnCancel.TabIndex = 15;
            this.btnCancel.Text = "Trở về";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSave.Image = global::FamManager.Properties.Resources.Save;
            this.btnSave.Location = new System.Drawing.Point(117, 303);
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
            this.groupControl1.Controls.Add(this.uUsingRoom);
            this.groupControl1.Controls.Add(this.txtQuantity);
            this.groupControl1.Controls.Add(this.txtUsingFor);
            this.groupControl1.Controls.Add(this.lookupUsingEmployeeID);
            this.groupControl1.Controls.Add(this.dtmUsingDate);
            this.groupControl1.Controls.Add(this.dtmWarrantyExpired);
            this.groupControl1.Controls.Add(this.txtMadeIn);
            this.groupControl1.Controls.Add(this.lookupDeviceStatusID);
            this.groupControl1.Controls.Add(this.label1);
            this.groupControl1.Controls.Add(this.txtTechInfo);
            this.groupControl1.Controls.Add(this.txtDeviceCode2);
            this.groupControl1.Controls.Add(this.txtDeviceName);
            this.groupControl1.Controls.Add(this.dgLabel3);
            this.groupControl1.Controls.Add(this.txtDescription);
            this.groupControl1.Controls.Add(this.txtPrice);
            this.groupControl1.Controls.Add(this.lookupUnitID);
            this.groupControl1.Controls.Add(this.txtDeviceCode);
            this.groupControl1.Controls.Add(this.dtmInputVoucherDate);
            this.groupControl1.Location = new System.Drawing.Point(6, 7);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.ShowCaption = false;
            this.groupControl1.Size = new System.Drawing.Size(820, 286);
            this.groupControl1.TabIndex = 11;
            // 
            // txtQuantity
            // 
            this.txtQuantity.Caption = "Số lượng:";
            this.txtQuantity.DisplayMask = "#,##0.##";
            this.txtQuantity.EditMask = "";
            this.txtQuantity.EditorLeft = 105;
            this.txtQuantity.EditValue = 0L;
            this.txtQuantity.EditValueDouble = 0D;
            this.txtQuantity.EditValueInt32 = 0;
            this.txtQuantity.EditValueInt64 = 0L;
            this.txtQuantity.Location = new System.Drawing.Point(551, 190);
            this.txtQuantity.MaxLength = 0;
            this.txtQuantity.Name = "txtQuantity";
            this.txtQuantity.ReadOnly = false;
            this.txtQuantity.Size = new System.Drawing.Size(261, 21);
            this.txtQuantity.TabIndex = 145;
            // 
            // txtUsingFor
            // 
            this.txtUsingFor.AllowNull = true;
            this.txtUsingFor.Caption = "Mục đính sử dụng:";
            this.txtUsingFor.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtUsingFor.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtUsingFor.EditorLeft = 105;
            this.txtUsingFor.EditValue = null;
            this.txtUsingFor.EditValueDouble = null;
            this.txtUsingFor.EditValueInt32 = null;
            this.txtUsingFor.EnterMoveNext = true;
            this.txtUsingFor.FontSize = 9F;
            this.txtUsingFor.Location = new System.Drawing.Point(14, 193);
            this.txtUsingFor.MaxLength = 0;
            this.txtUsingFor.Name = "txtUsingFor";
            this.txtUsingFor.PasswordChar = '\0';
            this.txtUsingFor.ReadOnly = false;
            this.txtUsingFor.Size = new System.Drawing.Size(515, 22);
            this.txtUsingFor.TabIndex = 144;
            this.txtUsingFor.TextTrim = "";
            // 
            // lookupUsingEmployeeID
            // 
            this.lookupUsingEmployeeID.AllowNull = true;
            this.lookupUsingEmployeeID.Caption = "Người sử dụng:";
            this.lookupUsingEmployeeID.DataSource = null;
            this.lookupUsingEmployeeID.EditorLeft = 105;
            this.lookupUsingEmployeeID.EditValue = null;
            this.lookupUsingEmployeeID.EditValueInt32 = null;
            this.lookupUsingEmployeeID.EditValueInt64 = null;
            this.lookupUsingEmployeeID.EditValueString = null;
            this.lookupUsingEmployeeID.EditValueText = "";
            this.lookupUsingEmployeeID.FontSize = 9F;
            this.lookupUsingEmployeeID.Location = new System.Drawing.Point(551, 163);
            this.lookupUsingEmployeeID.Name = "lookupUsingEmployeeID";
            this.lookupUsingEmployeeID.ReadOnly = false;
            this.lookupUsingEmployeeID.RowFilter = "";
            this.lookupUsingEmployeeID.Size = new System.Drawing.Size(262, 22);
            this.lookupUsingEmployeeID.TabIndex = 141;
            this.lookupUsingEmployeeID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // 
            // dtmUsingDate
            // 
            this.dtmUsingDate.Caption = "Ngày bắt đầu sử dụng:";
            this.dtmUsingDate.EditorLeft = 140;
            this.dtmUsingDate.EditValue = null;
            this.dtmUsingDate.EditValueDate = null;
            this.dtmUsingDate.EditValueDateTime = null;
            this.dtmUsingDate.FormatString = "d";
            this.dtmUsingDate.Location = new System.Drawing.Point(281, 112);
            this.dtmUsingDate.Name = "dtmUsingDate";
            this.dtmUsingDate.ReadOnly = false;
            this.dtmUsingDate.Size = new System.Drawing.Size(248, 22);
            this.dtmUsingDate.TabIndex = 140;
            // 
            // dtmWarrantyExpired
            // 
            this.dtmWarrantyExpired.Caption = "Ngày hết hạn bảo hành:";
            this.dtmWarrantyExpired.EditorLeft = 140;
            this.dtmWarrantyExpired.EditValue = null;
            this.dtmWarrantyExpired.EditValueDate = null;
            this.dtmWarrantyExpired.EditValueDateTime = null;
            this.dtmWarrantyExpired.FormatString = "d";
            this.dtmWarrantyExpired.Location = new System.Drawing.Point(281, 140);
            this.dtmWarrantyExpired.Name = "dtmWarrantyExpired";
            this.dtmWarrantyExpired.ReadOnly = false;
            this.dtmWarrantyExpired.Size = new System.Drawing.Size(248, 22);
            this.dtmWarrantyExpired.TabIndex = 142;
            // 
            // txtMadeIn
            // 
            this.txtMadeIn.AllowNull = true;
            this.txtMadeIn.Caption = "Xuất sứ:";
            this.txtMadeIn.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtMadeIn.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtMadeIn.EditorLeft = 105;
            this.txtMadeIn.EditValue = null;
            this.txtMadeIn.EditValueDouble = null;
            this.txtMadeIn.EditValueInt32 = null;
            this.txtMadeIn.EnterMoveNext = true;
            this.txtMadeIn.FontSize = 9F;
            this.txtMadeIn.Location = new System.Drawing.Point(14, 167);
            this.txtMadeIn.MaxLength = 0;
            this.txtMadeIn.Name = "txtMadeIn";
            this.txtMadeIn.PasswordChar = '\0';
            this.txtMadeIn.ReadOnly = false;
            this.txtMadeIn.Size = new System.Drawing.Size(515, 21);
            this.txtMadeIn.TabIndex = 139;
            this.txtMadeIn.TextTrim = "";
            // 
            // lookupDeviceStatusID
            // 
            this.lookupDeviceStatusID.AllowNull = true;
            this.lookupDeviceStatusID.Caption = "Trạng thái:";
            this.lookupDeviceStatusID.DataSource = null;
            this.lookupDeviceStatusID.EditorLeft = 100;
            this.lookupDeviceStatusID.EditValue = null;
            this.lookupDeviceStatusID.EditValueInt32 = null;
            this.lookupDeviceStatusID.EditValueInt64 = null;
            this.lookupDeviceStatusID.EditValueString = null;
            this.lookupDeviceStatusID.EditValueText = "";
            this.lookupDeviceStatusID.FontSize = 9F;
            this.lookupDeviceStatusID.Location = new System.Drawing.Point(14, 116);
            this.lookupDeviceStatusID.Name = "lookupDeviceStatusID";
            this.lookupDeviceStatusID.ReadOnly = false;
            this.lookupDeviceStatusID.RowFilter = "";
            this.lookupDeviceStatusID.Size = new System.Drawing.Size(252, 21);
            this.lookupDeviceStatusID.TabIndex = 137;
            this.lookupDeviceStatusID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(11, 67);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(94, 13);
            this.label1.TabIndex = 136;
            this.label1.Text = "Đặc tính kỹ thuật:";
            // 
            // txtTechInfo
            // 
            this.txtTechInfo.AllowNull = true;
            this.txtTechInfo.Caption = "";
            this.txtTechInfo.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtTechInfo.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtTechInfo.EditorLeft = 0;
            this.txtTechInfo.EditValue = null;
            this.txtTechInfo.EditValueDouble = null;
            this.txtTechInfo.EditValueInt32 = null;
            this.txtTechInfo.EnterMoveNext = true;
            this.txtTechInfo.FontSize = 9F;
            this.txtTechInfo.Location = new System.Drawing.Point(114, 59);
            this.txtTechInfo.MaxLength = 0;
            this.txtTechInfo.Name = "txtTechInfo";
            this.txtTechInfo.PasswordChar = '\0';
            this.txtTechInfo.ReadOnly = false;
            this.txtTechInfo.Size = new System.Drawing.Size(699, 21);
            this.txtTechInfo.TabIndex = 64;
            this.txtTechInfo.TextTrim = "";
            // 
            // txtDeviceCode2
            // 
            this.txtDeviceCode2.AllowNull = true;
            this.txtDeviceCode2.Caption = "Ký hiệu khác:";
            this.txtDeviceCode2.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtDeviceCode2.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtDeviceCode2.EditorLeft = 90;
            this.txtDeviceCode2.EditValue = null;
            this.txtDeviceCode2.EditValueDouble = null;
            this.txtDeviceCode2.EditValueInt32 = null;
            this.txtDeviceCode2.EnterMoveNext = true;
            this.txtDeviceCode2.FontSize = 9F;
            this.txtDeviceCode2.Location = new System.Drawing.Point(281, 5);
            this.txtDeviceCode2.MaxLength = 0;
            this.txtDeviceCode2.Name = "txtDeviceCode2";
            this.txtDeviceCode2.PasswordChar = '\0';
            this.txtDeviceCode2.ReadOnly = false;
            this.txtDeviceCode2.Size = new System.Drawing.Size(532, 21);
            this.txtDeviceCode2.TabIndex = 63;
            this.txtDeviceCode2.TextTrim = "";
            // 
            // txtDeviceName
            // 
            this.txtDeviceName.AllowNull = true;
            this.txtDeviceName.Caption = "Tên tài sản:";
            this.txtDeviceName.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtDeviceName.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtDeviceName.EditorLeft = 100;
            this.txtDeviceName.EditValue = null;
            this.txtDeviceName.EditValueDouble = null;
            this.txtDeviceName.EditValueInt32 = null;
            this.txtDeviceName.EnterMoveNext = true;
            this.txtDeviceName.FontSize = 9F;
            this.txtDeviceName.Location = new System.Drawing.Point(14, 32);
            this.txtDeviceName.MaxLength = 0;
            this.txtDeviceName.Name = "txtDeviceName";
            this.txtDeviceName.PasswordChar = '\0';
            this.txtDeviceName.ReadOnly = false;
            this.txtDeviceName.Size = new System.Drawing.Size(798, 21);
            this.txtDeviceName.TabIndex = 62;
            this.txtDeviceName.TextTrim = "";
            // 
            // dgLabel3
            // 
            this.dgLabel3.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dgLabel3.Location = new System.Drawing.Point(14, 223);
            this.dgLabel3.Name = "dgLabel3";
            this.dgLabel3.Size = new System.Drawing.Size(45, 14);
            this.dgLabel3.TabIndex = 61;
            this.dgLabel3.Text = "Ghi chú:";
            // 
            // txtDescription
            // 
            this.txtDescription.EnterMoveNext = false;
            this.txtDescription.Location = new System.Drawing.Point(119, 221);
            this.txtDescription.MaxLength = 0;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(693, 48);
            this.txtDescription.TabIndex = 15;
            this.txtDescription.TextTrim = "";
            // 
            // txtPrice
            // 
            this.txtPrice.Caption = "Giá mua:";
            this.txtPrice.DisplayMask = "#,##0.##";
            this.txtPrice.EditMask = "";
            this.txtPrice.EditorLeft = 105;
            this.txtPrice.EditValue = 0L;
            this.txtPrice.EditValueDouble = 0D;
            this.txtPrice.EditValueInt32 = 0;
            this.txtPrice.EditValueInt64 = 0L;
            this.txtPrice.Location = new System.Drawing.Point(551, 86);
            this.txtPrice.MaxLength = 0;
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.ReadOnly = false;
            this.txtPrice.Size = new System.Drawing.Size(262, 21);
            this.txtPrice.TabIndex = 7;
            // 
            // lookupUnitID
            // 
            this.lookupUnitID.AllowNull = true;
            this.lookupUnitID.Caption = "Đơn vị tính:";
            this.lookupUnitID.DataSource = null;
            this.lookupUnitID.EditorLeft = 100;
            this.lookupUnitID.EditValue = null;
            this.lookupUnitID.EditValueInt32 = null;
            this.lookupUnitID.EditValueInt64 = null;
            this.lookupUnitID.EditValueString = null;
            this.lookupUnitID.EditValueText = "";
            this.lookupUnitID.FontSize = 9F;
            this.lookupUnitID.Location = new System.Drawing.Point(14, 88);
            this.lookupUnitID.Name = "lookupUnitID";
            this.lookupUnitID.ReadOnly = false;
            this.lookupUnitID.RowFilter = "";
            this.lookupUnitID.Size = new System.Drawing.Size(252, 21);
            this.lookupUnitID.TabIndex = 3;
            this.lookupUnitID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // 
            // uUsingRoom
            // 
            this.uUsingRoom.DepartmentCaption = "Bộ phận sử dụng:";
            this.uUsingRoom.EditorLeft = 105;
            this.uUsingRoom.Location = new System.Drawing.Point(551, 113);
            this.uUsingRoom.Name = "uUsingRoom";
            this.uUsingRoom.ReadOnly = false;
            this.uUsingRoom.RoomCaption = "Địa điểm sử dụng:";
            this.uUsingRoom.RoomID = null;
            this.uUsingRoom.Size = new System.Drawing.Size(262, 46);
            this.uUsingRoom.TabIndex = 154;
            // 
            // frmDeviceDetail1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(831, 333);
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
            this.Name = "frmDeviceDetail1";
            this.ShowIcon = false;
            this.Text = "Chi tiết tài sản";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmDeviceDetail1_FormClosing);
            this.Load += new System.EventHandler(this.frmDeviceDetail1_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmDeviceDetail1_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.chkAddMore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private Control.DgButton btnCancel;
        private Control.DgButton btnSave;
        private Control.DgButton btnReset;
        private Control.UDateEdit dtmInputVoucherDate;
        private Control.UTextEdit txtDeviceCode;
        private Control.DgCheckEdit chkAddMore;
        private Control.DgLabel lblCmdResult;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private Control.DgRichTextEdit txtDescription;
        private Control.DgLabel dgLabel3;
        private Control.UGridLookUpEdit lookupUnitID;
        private Control.UCalcEdit txtPrice;
        private Control.UTextEdit txtDeviceName;
        private Control.UTextEdit txtDeviceCode2;
        private Control.UTextEdit txtTechInfo;
        private System.Windows.Forms.Label label1;
        private Control.UTextEdit txtMadeIn;
        private Control.UGridLookUpEdit lookupDeviceStatusID;
        private Control.UGridLookUpEdit lookupUsingEmployeeID;
        private Control.UDateEdit dtmUsingDate;
        private Control.UDateEdit dtmWarrantyExpired;
        private Control.UTextEdit txtUsingFor;
        private Control.UCalcEdit txtQuantity;
        private DeclarationManager.School.URoom2 uUsingRoom;
    }
}
