namespace StudentManager.Student
{
    partial class frmMoveStudentEdit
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMoveStudentEdit));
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
            this.uStudent = new UStudent();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.rdoTypeAction4 = new Control.DgRatioButton();
            this.dgLabel2 = new Control.DgLabel();
            this.dgLabel1 = new Control.DgLabel();
            this.rdoTypeAction3 = new Control.DgRatioButton();
            this.rdoTypeAction2 = new Control.DgRatioButton();
            this.rdoTypeAction1 = new Control.DgRatioButton();
            this.txtDescription = new Control.UTextEdit();
            this.dtmMoveDate = new Control.UDateEdit();
            this.uClass = new TrainingPlan.FramePlan.UClass2();
            this.lblCmdResult = new Control.DgLabel();
            this.chkAddMore = new Control.DgCheckEdit();
            this.btnReset = new Control.DgButton();
            this.btnCancel = new Control.DgButton();
            this.btnSave = new Control.DgButton();
            this.mnuPopupGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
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
            this.mnuItemExportToExcel.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E)));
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
            this.mnuItemClose.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X)));
            this.mnuItemClose.Size = new System.Drawing.Size(167, 22);
            this.mnuItemClose.Text = "Đóng";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.uStudent);
            this.groupControl1.Location = new System.Drawing.Point(12, 5);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(709, 130);
            this.groupControl1.TabIndex = 11;
            this.groupControl1.Text = "THÔNG TIN SINH VIÊN";
            // 
            // uStudent
            // 
            this.uStudent.Location = new System.Drawing.Point(14, 25);
            this.uStudent.Name = "uStudent";
            this.uStudent.Size = new System.Drawing.Size(680, 104);
            this.uStudent.StudentID = null;
            this.uStudent.TabIndex = 2;
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.rdoTypeAction4);
            this.groupControl2.Controls.Add(this.dgLabel2);
            this.groupControl2.Controls.Add(this.dgLabel1);
            this.groupControl2.Controls.Add(this.rdoTypeAction3);
            this.groupControl2.Controls.Add(this.rdoTypeAction2);
            this.groupControl2.Controls.Add(this.rdoTypeAction1);
            this.groupControl2.Controls.Add(this.txtDescription);
            this.groupControl2.Controls.Add(this.dtmMoveDate);
            this.groupControl2.Controls.Add(this.uClass);
            this.groupControl2.Location = new System.Drawing.Point(12, 144);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(709, 238);
            this.groupControl2.TabIndex = 12;
            this.groupControl2.Text = "THÔNG TIN CHUYỂN LỚP";
            // 
            // rdoTypeAction4
            // 
            this.rdoTypeAction4.AutoSize = true;
            this.rdoTypeAction4.Location = new System.Drawing.Point(464, 39);
            this.rdoTypeAction4.Name = "rdoTypeAction4";
            this.rdoTypeAction4.Size = new System.Drawing.Size(71, 17);
            this.rdoTypeAction4.TabIndex = 6;
            this.rdoTypeAction4.Text = "Đang học";
            this.rdoTypeAction4.UseVisualStyleBackColor = true;
            this.rdoTypeAction4.CheckedChanged += new System.EventHandler(this.rdoTypeAction4_CheckedChanged);
            // 
            // dgLabel2
            // 
            this.dgLabel2.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dgLabel2.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.dgLabel2.Location = new System.Drawing.Point(14, 217);
            this.dgLabel2.Name = "dgLabel2";
            this.dgLabel2.Size = new System.Drawing.Size(403, 14);
            this.dgLabel2.TabIndex = 28;
            this.dgLabel2.Text = "Sinh viên sẽ được thay đổi trạng thái tương ứng khi không chọn lớp đến.";
            // 
            // dgLabel1
            // 
            this.dgLabel1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dgLabel1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.dgLabel1.Location = new System.Drawing.Point(14, 198);
            this.dgLabel1.Name = "dgLabel1";
            this.dgLabel1.Size = new System.Drawing.Size(326, 14);
            this.dgLabel1.TabIndex = 27;
            this.dgLabel1.Text = "Sinh viên sẽ được bật thành đang học khi có chọn lớp đến.";
            // 
            // rdoTypeAction3
            // 
            this.rdoTypeAction3.AutoSize = true;
            this.rdoTypeAction3.Location = new System.Drawing.Point(394, 39);
            this.rdoTypeAction3.Name = "rdoTypeAction3";
            this.rdoTypeAction3.Size = new System.Drawing.Size(64, 17);
            this.rdoTypeAction3.TabIndex = 5;
            this.rdoTypeAction3.Text = "Lưu ban";
            this.rdoTypeAction3.UseVisualStyleBackColor = true;
            // 
            // rdoTypeAction2
            // 
            this.rdoTypeAction2.AutoSize = true;
            this.rdoTypeAction2.Checked = true;
            this.rdoTypeAction2.Location = new System.Drawing.Point(327, 39);
            this.rdoTypeAction2.Name = "rdoTypeAction2";
            this.rdoTypeAction2.Size = new System.Drawing.Size(61, 17);
            this.rdoTypeAction2.TabIndex = 4;
            this.rdoTypeAction2.TabStop = true;
            this.rdoTypeAction2.Text = "Bảo lưu";
            this.rdoTypeAction2.UseVisualStyleBackColor = true;
            // 
            // rdoTypeAction1
            // 
            this.rdoTypeAction1.AutoSize = true;
            this.rdoTypeAction1.Location = new System.Drawing.Point(548, 39);
            this.rdoTypeAction1.Name = "rdoTypeAction1";
            this.rdoTypeAction1.Size = new System.Drawing.Size(79, 17);
            this.rdoTypeAction1.TabIndex = 7;
            this.rdoTypeAction1.Text = "Chuyển lớp";
            this.rdoTypeAction1.UseVisualStyleBackColor = true;
            // 
            // txtDescription
            // 
            this.txtDescription.AllowNull = true;
            this.txtDescription.Caption = "Ghi chú:";
            this.txtDescription.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtDescription.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtDescription.EditorLeft = 100;
            this.txtDescription.EditValue = null;
            this.txtDescription.EditValueDouble = null;
            this.txtDescription.EditValueInt32 = null;
            this.txtDescription.Location = new System.Drawing.Point(14, 62);
            this.txtDescription.MaxLength = 0;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.PasswordChar = '\0';
            this.txtDescription.ReadOnly = false;
            this.txtDescription.Size = new System.Drawing.Size(680, 25);
            this.txtDescription.TabIndex = 8;
            this.txtDescription.TextTrim = "";
            // 
            // dtmMoveDate
            // 
            this.dtmMoveDate.Caption = "Ngày quyết định:";
            this.dtmMoveDate.EditorLeft = 100;
            this.dtmMoveDate.EditValue = null;
            this.dtmMoveDate.EditValueDate = null;
            this.dtmMoveDate.EditValueDateTime = null;
            this.dtmMoveDate.Location = new System.Drawing.Point(14, 35);
            this.dtmMoveDate.Name = "dtmMoveDate";
            this.dtmMoveDate.ReadOnly = false;
            this.dtmMoveDate.Size = new System.Drawing.Size(295, 21);
            this.dtmMoveDate.TabIndex = 3;
            // 
            // uClass
            // 
            this.uClass.BranchEditValue = null;
            this.uClass.ClassEdit = null;
            this.uClass.ClassFilter = "";
            this.uClass.ClassIDEditValue = null;
            this.uClass.CourseIDEditValue = null;
            this.uClass.EditorLeft = 100;
            this.uClass.EditorLeft2 = 90;
            this.uClass.EditorWidth = 299;
            this.uClass.LabelLeft2 = 318;
            this.uClass.Location = new System.Drawing.Point(14, 90);
            this.uClass.Name = "uClass";
            this.uClass.ReadOnly = false;
            this.uClass.ScienceFilter = "";
            this.uClass.ScienceIDEditValue = null;
            this.uClass.Semester = null;
            this.uClass.Size = new System.Drawing.Size(680, 99);
            this.uClass.SpecialBranchIDEditValue = null;
            this.uClass.TabIndex = 9;
            this.uClass.TrainingLevelIDEditValue = null;
            this.uClass.TrainingTypeEditValue = null;
            this.uClass.YearID = null;
            // 
            // lblCmdResult
            // 
            this.lblCmdResult.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblCmdResult.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblCmdResult.Location = new System.Drawing.Point(384, 396);
            this.lblCmdResult.Name = "lblCmdResult";
            this.lblCmdResult.Size = new System.Drawing.Size(70, 14);
            this.lblCmdResult.TabIndex = 18;
            this.lblCmdResult.Text = "Đã lưu xong!";
            this.lblCmdResult.Visible = false;
            // 
            // chkAddMore
            // 
            this.chkAddMore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkAddMore.Location = new System.Drawing.Point(284, 394);
            this.chkAddMore.Name = "chkAddMore";
            this.chkAddMore.Properties.Caption = "Thêm liên tục";
            this.chkAddMore.Size = new System.Drawing.Size(94, 19);
            this.chkAddMore.TabIndex = 11;
            // 
            // btnReset
            // 
            this.btnReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnReset.Image = global::StudentManager.Properties.Resources.icon_refresh;
            this.btnReset.Location = new System.Drawing.Point(12, 390);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(130, 23);
            this.btnReset.TabIndex = 12;
            this.btnReset.Text = "Làm lại";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCancel.Image = global::StudentManager.Properties.Resources.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(600, 390);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(121, 23);
            this.btnCancel.TabIndex = 13;
            this.btnCancel.Text = "Trở về";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSave.Image = global::StudentManager.Properties.Resources.Save;
            this.btnSave.Location = new System.Drawing.Point(148, 390);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(130, 23);
            this.btnSave.TabIndex = 10;
            this.btnSave.Text = "Cập nhật chuyển";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // frmMoveStudentEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(736, 417);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.btnReset);
            this.Controls.Add(this.chkAddMore);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.lblCmdResult);
            this.KeyPreview = true;
            this.Name = "frmMoveStudentEdit";
            this.ShowIcon = false;
            this.Text = "Chuyển lớp/Bảo lưu/Lưu ban sinh viên";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMoveStudentEdit_FormClosing);
            this.Load += new System.EventHandler(this.frmMoveStudentEdit_Load);
            this.mnuPopupGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkAddMore.Properties)).EndInit();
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
        private Control.DgButton btnSave;
        private Control.DgButton btnReset;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private Control.UDateEdit dtmMoveDate;
        private Control.UTextEdit txtDescription;
        private Control.DgCheckEdit chkAddMore;
        private Control.DgLabel lblCmdResult;
        private TrainingPlan.FramePlan.UClass2 uClass;
        private Control.DgRatioButton rdoTypeAction3;
        private Control.DgRatioButton rdoTypeAction2;
        private Control.DgRatioButton rdoTypeAction1;
        private Control.DgLabel dgLabel2;
        private Control.DgLabel dgLabel1;
        private Control.DgRatioButton rdoTypeAction4;
        private UStudent uStudent;
    }
}
