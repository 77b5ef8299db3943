namespace StudentManager.DailySanction
{
    partial class frmDailySanctionDetail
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDailySanctionDetail));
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
            this.lblCmdResult = new Control.DgLabel();
            this.chkAddMore = new Control.DgCheckEdit();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.dgLabel4 = new Control.DgLabel();
            this.txtDescription = new Control.DgRichTextEdit();
            this.uYearSemester1 = new DeclarationManager.Education.UYearSemester();
            this.txtSigner = new Control.UTextEdit();
            this.lookupSanctionFormID = new Control.ULookUpEdit();
            this.dtmSigningdate = new Control.UDateEdit();
            this.lookupViolationTypeID = new Control.ULookUpEdit();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.uStudent = new StudentManager.Student.UStudent();
            this.btnReset = new Control.DgButton();
            this.btnSave = new Control.DgButton();
            this.btnCancel = new Control.DgButton();
            this.mnuPopupGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkAddMore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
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
            this.mnuItemExportToExcel.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E;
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
            this.mnuItemClose.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X;
            this.mnuItemClose.Size = new System.Drawing.Size(167, 22);
            this.mnuItemClose.Text = "Đóng";
            // 
            // lblCmdResult
            // 
            this.lblCmdResult.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblCmdResult.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblCmdResult.Location = new System.Drawing.Point(388, 324);
            this.lblCmdResult.Name = "lblCmdResult";
            this.lblCmdResult.Size = new System.Drawing.Size(70, 14);
            this.lblCmdResult.TabIndex = 18;
            this.lblCmdResult.Text = "Đã lưu xong!";
            this.lblCmdResult.Visible = false;
            // 
            // chkAddMore
            // 
            this.chkAddMore.EnterMoveNextControl = true;
            this.chkAddMore.Location = new System.Drawing.Point(292, 322);
            this.chkAddMore.Name = "chkAddMore";
            this.chkAddMore.Properties.Caption = "Thêm liên tục";
            this.chkAddMore.Size = new System.Drawing.Size(90, 19);
            this.chkAddMore.TabIndex = 14;
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.dgLabel4);
            this.groupControl2.Controls.Add(this.txtDescription);
            this.groupControl2.Controls.Add(this.uYearSemester1);
            this.groupControl2.Controls.Add(this.txtSigner);
            this.groupControl2.Controls.Add(this.lookupSanctionFormID);
            this.groupControl2.Controls.Add(this.dtmSigningdate);
            this.groupControl2.Controls.Add(this.lookupViolationTypeID);
            this.groupControl2.Location = new System.Drawing.Point(12, 140);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(706, 172);
            this.groupControl2.TabIndex = 12;
            this.groupControl2.Text = "THÔNG TIN VI PHẠM";
            // 
            // dgLabel4
            // 
            this.dgLabel4.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dgLabel4.Location = new System.Drawing.Point(14, 111);
            this.dgLabel4.Name = "dgLabel4";
            this.dgLabel4.Size = new System.Drawing.Size(45, 14);
            this.dgLabel4.TabIndex = 62;
            this.dgLabel4.Text = "Ghi chú:";
            // 
            // txtDescription
            // 
            this.txtDescription.EnterMoveNext = false;
            this.txtDescription.Location = new System.Drawing.Point(112, 110);
            this.txtDescription.MaxLength = 0;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(579, 47);
            this.txtDescription.TabIndex = 7;
            this.txtDescription.TextTrim = "";
            // 
            // uYearSemester1
            // 
            this.uYearSemester1.EditorLeft = 100;
            this.uYearSemester1.Location = new System.Drawing.Point(14, 59);
            this.uYearSemester1.Name = "uYearSemester1";
            this.uYearSemester1.ReadOnly = false;
            this.uYearSemester1.SemesterEditValue = null;
            this.uYearSemester1.Size = new System.Drawing.Size(228, 46);
            this.uYearSemester1.TabIndex = 3;
            this.uYearSemester1.YearIDEditValue = null;
            // 
            // txtSigner
            // 
            this.txtSigner.AllowNull = true;
            this.txtSigner.Caption = "Người kiểm tra:";
            this.txtSigner.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtSigner.EditorForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.txtSigner.EditorLeft = 120;
            this.txtSigner.EditValue = null;
            this.txtSigner.EditValueDouble = null;
            this.txtSigner.EditValueInt32 = null;
            this.txtSigner.EnterMoveNext = true;
            this.txtSigner.FontSize = 9F;
            this.txtSigner.Location = new System.Drawing.Point(282, 84);
            this.txtSigner.MaxLength = 0;
            this.txtSigner.Name = "txtSigner";
            this.txtSigner.PasswordChar = '\0';
            this.txtSigner.ReadOnly = false;
            this.txtSigner.Size = new System.Drawing.Size(409, 21);
            this.txtSigner.TabIndex = 6;
            this.txtSigner.TextTrim = "";
            // 
            // lookupSanctionFormID
            // 
            this.lookupSanctionFormID.AllowNull = true;
            this.lookupSanctionFormID.Caption = "Hình thức xử lý:";
            this.lookupSanctionFormID.DataSource = null;
            this.lookupSanctionFormID.EditorLeft = 120;
            this.lookupSanctionFormID.EditValue = null;
            this.lookupSanctionFormID.Location = new System.Drawing.Point(282, 57);
            this.lookupSanctionFormID.Name = "lookupSanctionFormID";
            this.lookupSanctionFormID.ReadOnly = false;
            this.lookupSanctionFormID.RowFilter = "";
            this.lookupSanctionFormID.Size = new System.Drawing.Size(409, 21);
            this.lookupSanctionFormID.TabIndex = 5;
            this.lookupSanctionFormID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // 
            // dtmSigningdate
            // 
            this.dtmSigningdate.Caption = "Ngày vi phạm:";
            this.dtmSigningdate.EditorLeft = 100;
            this.dtmSigningdate.EditValue = null;
            this.dtmSigningdate.EditValueDate = null;
            this.dtmSigningdate.EditValueDateTime = null;
            this.dtmSigningdate.FormatString = "d";
            this.dtmSigningdate.Location = new System.Drawing.Point(14, 30);
            this.dtmSigningdate.Name = "dtmSigningdate";
            this.dtmSigningdate.ReadOnly = false;
            this.dtmSigningdate.Size = new System.Drawing.Size(228, 21);
            this.dtmSigningdate.TabIndex = 2;
            // 
            // lookupViolationTypeID
            // 
            this.lookupViolationTypeID.AllowNull = true;
            this.lookupViolationTypeID.Caption = "Lỗi vi phạm:";
            this.lookupViolationTypeID.DataSource = null;
            this.lookupViolationTypeID.EditorLeft = 120;
            this.lookupViolationTypeID.EditValue = null;
            this.lookupViolationTypeID.Location = new System.Drawing.Point(282, 30);
            this.lookupViolationTypeID.Name = "lookupViolationTypeID";
            this.lookupViolationTypeID.ReadOnly = false;
            this.lookupViolationTypeID.RowFilter = "";
            this.lookupViolationTypeID.Size = new System.Drawing.Size(409, 21);
            this.lookupViolationTypeID.TabIndex = 4;
            this.lookupViolationTypeID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.uStudent);
            this.groupControl1.Location = new System.Drawing.Point(12, 5);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(706, 129);
            this.groupControl1.TabIndex = 11;
            this.groupControl1.Text = "THÔNG TIN SINH VIÊN";
            // 
            // uStudent
            // 
            this.uStudent.Location = new System.Drawing.Point(14, 25);
            this.uStudent.Name = "uStudent";
            this.uStudent.Size = new System.Drawing.Size(683, 101);
            this.uStudent.StudentID = null;
            this.uStudent.TabIndex = 0;
            // 
            // btnReset
            // 
            this.btnReset.Image = global::StudentManager.Properties.Resources.icon_refresh;
            this.btnReset.Location = new System.Drawing.Point(12, 318);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(130, 23);
            this.btnReset.TabIndex = 12;
            this.btnReset.Text = "Làm lại";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnSave
            // 
            this.btnSave.Image = global::StudentManager.Properties.Resources.Save;
            this.btnSave.Location = new System.Drawing.Point(148, 318);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(130, 23);
            this.btnSave.TabIndex = 13;
            this.btnSave.Text = "Cập nhật";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Image = global::StudentManager.Properties.Resources.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(606, 318);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(110, 23);
            this.btnCancel.TabIndex = 15;
            this.btnCancel.Text = "Trở về";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmDailySanctionDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(728, 348);
            this.Controls.Add(this.lblCmdResult);
            this.Controls.Add(this.chkAddMore);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.btnReset);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDailySanctionDetail";
            this.ShowIcon = false;
            this.Text = "Sinh viên vi phạm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmDailySanctionDetail_FormClosing);
            this.Load += new System.EventHandler(this.frmDailySanctionDetail_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmDailySanctionDetail_KeyDown);
            this.mnuPopupGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkAddMore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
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
        private Control.ULookUpEdit lookupViolationTypeID;
        private Control.DgButton btnCancel;
        private Control.DgButton btnSave;
        private Control.DgButton btnReset;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private Control.UDateEdit dtmSigningdate;
        private Control.ULookUpEdit lookupSanctionFormID;
        private Control.UTextEdit txtSigner;
        private Control.DgCheckEdit chkAddMore;
        private Control.DgLabel lblCmdResult;
        private DeclarationManager.Education.UYearSemester uYearSemester1;
        private StudentManager.Student.UStudent uStudent;
        private Control.DgLabel dgLabel4;
        private Control.DgRichTextEdit txtDescription;
    }
}
