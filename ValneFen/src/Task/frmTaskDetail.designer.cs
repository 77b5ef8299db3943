namespace ValneFen.HR.Task
{
    partial class frmTaskDetail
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
            this.txtDecidedNo = new Control.UTextEdit();
            this.dtmTaskFrom = new Control.UDateEdit();
            this.chkAddMore = new Control.DgCheckEdit();
            this.btnReset = new Control.DgButton();
            this.btnCancel = new Control.DgButton();
            this.btnSave = new Control.DgButton();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.txtToDepartmentName = new Control.UTextEdit();
            this.txtToOfficeName = new Control.UTextEdit();
            this.txtDecidedFullName = new Control.UTextEdit();
            this.txtDecidedDepartmentName = new Control.UTextEdit();
            this.chkIsSigned = new Control.DgCheckEdit();
            this.lookupOtherPositionID = new Control.UGridLookUpEdit();
            this.lookupPositionID = new Control.UGridLookUpEdit();
            this.dtmDecidedDate = new Control.UDateEdit();
            this.uRequestUser = new ValneFen.HR.Employee.UEmployee2();
            this.uDecidedUser = new ValneFen.HR.Employee.UEmployee2();
            this.lookupFromDepartmentID = new Control.UGridLookUpEdit();
            this.lookupToDepartmentID = new Control.UGridLookUpEdit();
            this.dgLabel2 = new Control.DgLabel();
            this.txtDescription = new Control.DgRichTextEdit();
            this.uEmployee = new ValneFen.HR.Employee.UEmployee();
            this.dtmTaskTo = new Control.UDateEdit();
            this.txtWork = new Control.UTextEdit();
            this.uEmployee21 = new ValneFen.HR.Employee.UEmployee2();
            this.uTextEdit1 = new Control.UTextEdit();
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
            this.lblCmdResult.Location = new System.Drawing.Point(399, 371);
            this.lblCmdResult.Name = "lblCmdResult";
            this.lblCmdResult.Size = new System.Drawing.Size(70, 14);
            this.lblCmdResult.TabIndex = 18;
            this.lblCmdResult.Text = "Đã lưu xong!";
            this.lblCmdResult.Visible = false;
            // 
            // txtDecidedNo
            // 
            this.txtDecidedNo.AllowNull = true;
            this.txtDecidedNo.Caption = "QĐ công tác:";
            this.txtDecidedNo.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtDecidedNo.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtDecidedNo.EditorLeft = 80;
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
            this.txtDecidedNo.TabIndex = 1;
            this.txtDecidedNo.TextTrim = "";
            // 
            // dtmTaskFrom
            // 
            this.dtmTaskFrom.Caption = "Từ ngày:";
            this.dtmTaskFrom.EditorLeft = 80;
            this.dtmTaskFrom.EditValue = null;
            this.dtmTaskFrom.EditValueDate = null;
            this.dtmTaskFrom.EditValueDateTime = null;
            this.dtmTaskFrom.FormatString = "d";
            this.dtmTaskFrom.Location = new System.Drawing.Point(10, 106);
            this.dtmTaskFrom.Name = "dtmTaskFrom";
            this.dtmTaskFrom.ReadOnly = false;
            this.dtmTaskFrom.Size = new System.Drawing.Size(222, 21);
            this.dtmTaskFrom.TabIndex = 3;
            // 
            // chkAddMore
            // 
            this.chkAddMore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkAddMore.EnterMoveNextControl = true;
            this.chkAddMore.Location = new System.Drawing.Point(256, 369);
            this.chkAddMore.Name = "chkAddMore";
            this.chkAddMore.Properties.Caption = "Thêm liên tục";
            this.chkAddMore.Size = new System.Drawing.Size(121, 19);
            this.chkAddMore.TabIndex = 13;
            // 
            // btnReset
            // 
            this.btnReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnReset.Image = global::ValneFen.Properties.Resources.Refresh;
            this.btnReset.Location = new System.Drawing.Point(5, 365);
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
            this.btnCancel.Location = new System.Drawing.Point(653, 365);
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
            this.btnSave.Location = new System.Drawing.Point(117, 365);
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
            this.groupControl1.Controls.Add(this.txtToDepartmentName);
            this.groupControl1.Controls.Add(this.txtToOfficeName);
            this.groupControl1.Controls.Add(this.txtDecidedFullName);
            this.groupControl1.Controls.Add(this.txtDecidedDepartmentName);
            this.groupControl1.Controls.Add(this.chkIsSigned);
            this.groupControl1.Controls.Add(this.lookupOtherPositionID);
            this.groupControl1.Controls.Add(this.lookupPositionID);
            this.groupControl1.Controls.Add(this.dtmDecidedDate);
            this.groupControl1.Controls.Add(this.uRequestUser);
            this.groupControl1.Controls.Add(this.uDecidedUser);
            this.groupControl1.Controls.Add(this.lookupFromDepartmentID);
            this.groupControl1.Controls.Add(this.lookupToDepartmentID);
            this.groupControl1.Controls.Add(this.dgLabel2);
            this.groupControl1.Controls.Add(this.txtDescription);
            this.groupControl1.Controls.Add(this.uEmployee);
            this.groupControl1.Controls.Add(this.dtmTaskTo);
            this.groupControl1.Controls.Add(this.txtWork);
            this.groupControl1.Controls.Add(this.txtDecidedNo);
            this.groupControl1.Controls.Add(this.dtmTaskFrom);
            this.groupControl1.Location = new System.Drawing.Point(6, 7);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.ShowCaption = false;
            this.groupControl1.Size = new System.Drawing.Size(744, 352);
            this.groupControl1.TabIndex = 11;
            // 
            // txtToDepartmentName
            // 
            this.txtToDepartmentName.AllowNull = true;
            this.txtToDepartmentName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtToDepartmentName.Caption = "Đơn vị công tác:";
            this.txtToDepartmentName.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtToDepartmentName.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtToDepartmentName.EditorLeft = 110;
            this.txtToDepartmentName.EditValue = null;
            this.txtToDepartmentName.EditValueDouble = null;
            this.txtToDepartmentName.EditValueInt32 = null;
            this.txtToDepartmentName.EnterMoveNext = true;
            this.txtToDepartmentName.FontSize = 9F;
            this.txtToDepartmentName.Location = new System.Drawing.Point(270, 183);
            this.txtToDepartmentName.MaxLength = 0;
            this.txtToDepartmentName.Name = "txtToDepartmentName";
            this.txtToDepartmentName.PasswordChar = '\0';
            this.txtToDepartmentName.ReadOnly = false;
            this.txtToDepartmentName.Size = new System.Drawing.Size(463, 21);
            this.txtToDepartmentName.TabIndex = 8;
            this.txtToDepartmentName.TextTrim = "";
            // 
            // txtToOfficeName
            // 
            this.txtToOfficeName.AllowNull = true;
            this.txtToOfficeName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtToOfficeName.Caption = "Cơ quan công tác:";
            this.txtToOfficeName.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtToOfficeName.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtToOfficeName.EditorLeft = 110;
            this.txtToOfficeName.EditValue = null;
            this.txtToOfficeName.EditValueDouble = null;
            this.txtToOfficeName.EditValueInt32 = null;
            this.txtToOfficeName.EnterMoveNext = true;
            this.txtToOfficeName.FontSize = 9F;
            this.txtToOfficeName.Location = new System.Drawing.Point(270, 156);
            this.txtToOfficeName.MaxLength = 0;
            this.txtToOfficeName.Name = "txtToOfficeName";
            this.txtToOfficeName.PasswordChar = '\0';
            this.txtToOfficeName.ReadOnly = false;
            this.txtToOfficeName.Size = new System.Drawing.Size(463, 21);
            this.txtToOfficeName.TabIndex = 7;
            this.txtToOfficeName.TextTrim = "";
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
            this.txtDecidedFullName.Location = new System.Drawing.Point(270, 131);
            this.txtDecidedFullName.MaxLength = 0;
            this.txtDecidedFullName.Name = "txtDecidedFullName";
            this.txtDecidedFullName.PasswordChar = '\0';
            this.txtDecidedFullName.ReadOnly = false;
            this.txtDecidedFullName.Size = new System.Drawing.Size(463, 21);
            this.txtDecidedFullName.TabIndex = 6;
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
            this.txtDecidedDepartmentName.Location = new System.Drawing.Point(270, 104);
            this.txtDecidedDepartmentName.MaxLength = 0;
            this.txtDecidedDepartmentName.Name = "txtDecidedDepartmentName";
            this.txtDecidedDepartmentName.PasswordChar = '\0';
            this.txtDecidedDepartmentName.ReadOnly = false;
            this.txtDecidedDepartmentName.Size = new System.Drawing.Size(463, 21);
            this.txtDecidedDepartmentName.TabIndex = 5;
            this.txtDecidedDepartmentName.TextTrim = "";
            // 
            // chkIsSigned
            // 
            this.chkIsSigned.EnterMoveNextControl = true;
            this.chkIsSigned.Location = new System.Drawing.Point(88, 243);
            this.chkIsSigned.Name = "chkIsSigned";
            this.chkIsSigned.Properties.Caption = "Đã ký:";
            this.chkIsSigned.Size = new System.Drawing.Size(57, 19);
            this.chkIsSigned.TabIndex = 12;
            // 
            // lookupOtherPositionID
            // 
            this.lookupOtherPositionID.AllowNull = true;
            this.lookupOtherPositionID.Caption = "Kiêm nhiệm:";
            this.lookupOtherPositionID.DataSource = null;
            this.lookupOtherPositionID.EditorLeft = 80;
            this.lookupOtherPositionID.EditValue = null;
            this.lookupOtherPositionID.EditValueInt32 = null;
            this.lookupOtherPositionID.EditValueInt64 = null;
            this.lookupOtherPositionID.EditValueString = null;
            this.lookupOtherPositionID.EditValueText = "";
            this.lookupOtherPositionID.FontSize = 9F;
            this.lookupOtherPositionID.Location = new System.Drawing.Point(10, 183);
            this.lookupOtherPositionID.Name = "lookupOtherPositionID";
            this.lookupOtherPositionID.ReadOnly = false;
            this.lookupOtherPositionID.RowFilter = "";
            this.lookupOtherPositionID.Size = new System.Drawing.Size(222, 21);
            this.lookupOtherPositionID.TabIndex = 10;
            this.lookupOtherPositionID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // 
            // lookupPositionID
            // 
            this.lookupPositionID.AllowNull = true;
            this.lookupPositionID.Caption = "Chức vụ";
            this.lookupPositionID.DataSource = null;
            this.lookupPositionID.EditorLeft = 80;
            this.lookupPositionID.EditValue = null;
            this.lookupPositionID.EditValueInt32 = null;
            this.lookupPositionID.EditValueInt64 = null;
            this.lookupPositionID.EditValueString = null;
            this.lookupPositionID.EditValueText = "";
            this.lookupPositionID.FontSize = 9F;
            this.lookupPositionID.Location = new System.Drawing.Point(10, 156);
            this.lookupPositionID.Name = "lookupPositionID";
            this.lookupPositionID.ReadOnly = false;
            this.lookupPositionID.RowFilter = "";
            this.lookupPositionID.Size = new System.Drawing.Size(222, 21);
            this.lookupPositionID.TabIndex = 9;
            this.lookupPositionID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // 
            // dtmDecidedDate
            // 
            this.dtmDecidedDate.Caption = "Ngày quyết định:";
            this.dtmDecidedDate.EditorLeft = 110;
            this.dtmDecidedDate.EditValue = null;
            this.dtmDecidedDate.EditValueDate = null;
            this.dtmDecidedDate.EditValueDateTime = null;
            this.dtmDecidedDate.FormatString = "d";
            this.dtmDecidedDate.Location = new System.Drawing.Point(270, 79);
            this.dtmDecidedDate.Name = "dtmDecidedDate";
            this.dtmDecidedDate.ReadOnly = false;
            this.dtmDecidedDate.Size = new System.Drawing.Size(300, 21);
            this.dtmDecidedDate.TabIndex = 2;
            // 
            // uRequestUser
            // 
            this.uRequestUser.AllowNull = true;
            this.uRequestUser.Caption = "Người đề nghị:";
            this.uRequestUser.CaptionParent = "Phòng đề nghị:";
            this.uRequestUser.DepartmentID = null;
            this.uRequestUser.EditorLeft = 110;
            this.uRequestUser.EmployeeID = null;
            this.uRequestUser.IsShowAddNewButton = false;
            this.uRequestUser.IsShowDepartment = true;
            this.uRequestUser.Location = new System.Drawing.Point(576, 79);
            this.uRequestUser.Name = "uRequestUser";
            this.uRequestUser.ReadOnly = false;
            this.uRequestUser.Size = new System.Drawing.Size(157, 46);
            this.uRequestUser.TabIndex = 68;
            this.uRequestUser.TabStopDepartment = true;
            this.uRequestUser.TabStopEmployee = true;
            this.uRequestUser.Visible = false;
            // 
            // uDecidedUser
            // 
            this.uDecidedUser.AllowNull = true;
            this.uDecidedUser.Caption = "Người quyết định:";
            this.uDecidedUser.CaptionParent = "Đơn vị quyết định:";
            this.uDecidedUser.DepartmentID = null;
            this.uDecidedUser.EditorLeft = 110;
            this.uDecidedUser.EmployeeID = null;
            this.uDecidedUser.IsShowAddNewButton = false;
            this.uDecidedUser.IsShowDepartment = true;
            this.uDecidedUser.Location = new System.Drawing.Point(576, 131);
            this.uDecidedUser.Name = "uDecidedUser";
            this.uDecidedUser.ReadOnly = false;
            this.uDecidedUser.Size = new System.Drawing.Size(300, 46);
            this.uDecidedUser.TabIndex = 68;
            this.uDecidedUser.TabStopDepartment = true;
            this.uDecidedUser.TabStopEmployee = true;
            this.uDecidedUser.Visible = false;
            // 
            // lookupFromDepartmentID
            // 
            this.lookupFromDepartmentID.AllowNull = true;
            this.lookupFromDepartmentID.Caption = "Đơn vị công tác:";
            this.lookupFromDepartmentID.DataSource = null;
            this.lookupFromDepartmentID.EditorLeft = 110;
            this.lookupFromDepartmentID.EditValue = null;
            this.lookupFromDepartmentID.EditValueInt32 = null;
            this.lookupFromDepartmentID.EditValueInt64 = null;
            this.lookupFromDepartmentID.EditValueString = null;
            this.lookupFromDepartmentID.EditValueText = "";
            this.lookupFromDepartmentID.FontSize = 9F;
            this.lookupFromDepartmentID.Location = new System.Drawing.Point(576, 179);
            this.lookupFromDepartmentID.Name = "lookupFromDepartmentID";
            this.lookupFromDepartmentID.ReadOnly = false;
            this.lookupFromDepartmentID.RowFilter = "";
            this.lookupFromDepartmentID.Size = new System.Drawing.Size(300, 21);
            this.lookupFromDepartmentID.TabIndex = 65;
            this.lookupFromDepartmentID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lookupFromDepartmentID.Visible = false;
            // 
            // lookupToDepartmentID
            // 
            this.lookupToDepartmentID.AllowNull = true;
            this.lookupToDepartmentID.Caption = "Đơn vị điều đến:";
            this.lookupToDepartmentID.DataSource = null;
            this.lookupToDepartmentID.EditorLeft = 110;
            this.lookupToDepartmentID.EditValue = null;
            this.lookupToDepartmentID.EditValueInt32 = null;
            this.lookupToDepartmentID.EditValueInt64 = null;
            this.lookupToDepartmentID.EditValueString = null;
            this.lookupToDepartmentID.EditValueText = "";
            this.lookupToDepartmentID.FontSize = 9F;
            this.lookupToDepartmentID.Location = new System.Drawing.Point(576, 204);
            this.lookupToDepartmentID.Name = "lookupToDepartmentID";
            this.lookupToDepartmentID.ReadOnly = false;
            this.lookupToDepartmentID.RowFilter = "";
            this.lookupToDepartmentID.Size = new System.Drawing.Size(300, 21);
            this.lookupToDepartmentID.TabIndex = 65;
            this.lookupToDepartmentID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lookupToDepartmentID.Visible = false;
            // 
            // dgLabel2
            // 
            this.dgLabel2.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dgLabel2.Location = new System.Drawing.Point(10, 270);
            this.dgLabel2.Name = "dgLabel2";
            this.dgLabel2.Size = new System.Drawing.Size(45, 14);
            this.dgLabel2.TabIndex = 61;
            this.dgLabel2.Text = "Ghi chú:";
            // 
            // txtDescription
            // 
            this.txtDescription.EnterMoveNext = false;
            this.txtDescription.Location = new System.Drawing.Point(90, 268);
            this.txtDescription.MaxLength = 0;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(643, 70);
            this.txtDescription.TabIndex = 60;
            this.txtDescription.TextTrim = "";
            // 
            // uEmployee
            // 
            this.uEmployee.EmployeeID = null;
            this.uEmployee.Location = new System.Drawing.Point(10, 15);
            this.uEmployee.Name = "uEmployee";
            this.uEmployee.Size = new System.Drawing.Size(726, 48);
            this.uEmployee.TabIndex = 1;
            this.uEmployee.EditValueChanged += new ValneFen.HR.Employee.UEmployee.EditValueChangedDelegate(this.uEmployee_EditValueChanged);
            // 
            // dtmTaskTo
            // 
            this.dtmTaskTo.Caption = "Đến ngày:";
            this.dtmTaskTo.EditorLeft = 80;
            this.dtmTaskTo.EditValue = null;
            this.dtmTaskTo.EditValueDate = null;
            this.dtmTaskTo.EditValueDateTime = null;
            this.dtmTaskTo.FormatString = "d";
            this.dtmTaskTo.Location = new System.Drawing.Point(10, 131);
            this.dtmTaskTo.Name = "dtmTaskTo";
            this.dtmTaskTo.ReadOnly = false;
            this.dtmTaskTo.Size = new System.Drawing.Size(222, 21);
            this.dtmTaskTo.TabIndex = 4;
            // 
            // txtWork
            // 
            this.txtWork.AllowNull = true;
            this.txtWork.Caption = "Công việc:";
            this.txtWork.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtWork.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtWork.EditorLeft = 80;
            this.txtWork.EditValue = null;
            this.txtWork.EditValueDouble = null;
            this.txtWork.EditValueInt32 = null;
            this.txtWork.EnterMoveNext = true;
            this.txtWork.FontSize = 9F;
            this.txtWork.Location = new System.Drawing.Point(10, 210);
            this.txtWork.MaxLength = 0;
            this.txtWork.Name = "txtWork";
            this.txtWork.PasswordChar = '\0';
            this.txtWork.ReadOnly = false;
            this.txtWork.Size = new System.Drawing.Size(723, 21);
            this.txtWork.TabIndex = 11;
            this.txtWork.TextTrim = "";
            // 
            // uEmployee21
            // 
            this.uEmployee21.AllowNull = true;
            this.uEmployee21.Caption = "Người quyết định:";
            this.uEmployee21.CaptionParent = "Phòng quyết định:";
            this.uEmployee21.DepartmentID = null;
            this.uEmployee21.EditorLeft = 110;
            this.uEmployee21.EmployeeID = null;
            this.uEmployee21.IsShowAddNewButton = false;
            this.uEmployee21.IsShowDepartment = true;
            this.uEmployee21.Location = new System.Drawing.Point(414, 203);
            this.uEmployee21.Name = "uEmployee21";
            this.uEmployee21.ReadOnly = false;
            this.uEmployee21.Size = new System.Drawing.Size(300, 46);
            this.uEmployee21.TabIndex = 68;
            this.uEmployee21.TabStopDepartment = true;
            this.uEmployee21.TabStopEmployee = true;
            // 
            // uTextEdit1
            // 
            this.uTextEdit1.AllowNull = true;
            this.uTextEdit1.Caption = "Số công tác:";
            this.uTextEdit1.EditorBackColor = System.Drawing.SystemColors.Window;
            this.uTextEdit1.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.uTextEdit1.EditorLeft = 80;
            this.uTextEdit1.EditValue = null;
            this.uTextEdit1.EditValueDouble = null;
            this.uTextEdit1.EditValueInt32 = null;
            this.uTextEdit1.EnterMoveNext = true;
            this.uTextEdit1.FontSize = 9F;
            this.uTextEdit1.Location = new System.Drawing.Point(149, 160);
            this.uTextEdit1.MaxLength = 0;
            this.uTextEdit1.Name = "uTextEdit1";
            this.uTextEdit1.PasswordChar = '\0';
            this.uTextEdit1.ReadOnly = false;
            this.uTextEdit1.Size = new System.Drawing.Size(222, 21);
            this.uTextEdit1.TabIndex = 1;
            this.uTextEdit1.TextTrim = "";
            // 
            // frmTaskDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(755, 390);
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
            this.Name = "frmTaskDetail";
            this.ShowIcon = false;
            this.Text = "Chi tiết điều động công tác";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmTaskDetail_FormClosing);
            this.Load += new System.EventHandler(this.frmTaskDetail_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmTaskDetail_KeyDown);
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
        private Control.UDateEdit dtmTaskFrom;
        private Control.UTextEdit txtDecidedNo;
        private Control.DgCheckEdit chkAddMore;
        private Control.DgLabel lblCmdResult;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private Control.UDateEdit dtmTaskTo;
        private ValneFen.HR.Employee.UEmployee uEmployee;
        private Control.DgLabel dgLabel2;
        private Control.DgRichTextEdit txtDescription;
        private Control.UGridLookUpEdit lookupToDepartmentID;
        private Control.UDateEdit dtmDecidedDate;
        private ValneFen.HR.Employee.UEmployee2 uDecidedUser;
        private ValneFen.HR.Employee.UEmployee2 uRequestUser;
        private ValneFen.HR.Employee.UEmployee2 uEmployee21;
        private Control.UTextEdit txtWork;
        private Control.UTextEdit uTextEdit1;
        private Control.UGridLookUpEdit lookupOtherPositionID;
        private Control.UGridLookUpEdit lookupPositionID;
        private Control.DgCheckEdit chkIsSigned;
        private Control.UGridLookUpEdit lookupFromDepartmentID;
        private Control.UTextEdit txtDecidedFullName;
        private Control.UTextEdit txtDecidedDepartmentName;
        private Control.UTextEdit txtToDepartmentName;
        private Control.UTextEdit txtToOfficeName;
    }
}
