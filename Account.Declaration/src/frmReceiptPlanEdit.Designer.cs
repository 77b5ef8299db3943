namespace Account.Declaration
{
    partial class frmReceiptPlanEdit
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReceiptPlanEdit));
            this.mnuPopupGrid = new System.Windows.Forms.ContextMenuStrip();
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
            this.lookupReceiptSegmentID = new Control.ULookUpEdit();
            this.dtmBeginDate = new Control.UDateEdit();
            this.dtmEndDate = new Control.UDateEdit();
            this.txtDescription = new Control.UTextEdit();
            this.lblCmdResult = new Control.DgLabel();
            this.btnMakeStudentReceiptPlan = new Control.DgButton();
            this.btnReset = new Control.DgButton();
            this.btnCancel = new Control.DgButton();
            this.btnSave = new Control.DgButton();
            this.btnDeleteStudentReceiptPlan = new Control.DgButton();
            this.txtMoney = new Control.UCalcEdit();
            this.uSpecialBranch = new DeclarationManager.Education.USpecialBranch();
            this.uYearSemester = new DeclarationManager.Education.UYearSemester();
            this.uCourseTypeLevel = new DeclarationManager.Education.UCourseTypeLevel();
            this.mnuPopupGrid.SuspendLayout();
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
            this.mnuItemAdd.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.A)));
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
            this.mnuItemRefresh.Click += new System.EventHandler(this.mnuItemRefresh_Click);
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
            this.mnuItemClose.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X)));
            this.mnuItemClose.Size = new System.Drawing.Size(167, 22);
            this.mnuItemClose.Text = "Đóng";
            // 
            // lookupReceiptSegmentID
            // 
            this.lookupReceiptSegmentID.AllowNull = true;
            this.lookupReceiptSegmentID.Caption = "Khoản thu:";
            this.lookupReceiptSegmentID.DataSource = null;
            this.lookupReceiptSegmentID.EditorLeft = 90;
            this.lookupReceiptSegmentID.EditValue = null;
            this.lookupReceiptSegmentID.Location = new System.Drawing.Point(12, 147);
            this.lookupReceiptSegmentID.Name = "lookupReceiptSegmentID";
            this.lookupReceiptSegmentID.ReadOnly = false;
            this.lookupReceiptSegmentID.RowFilter = "";
            this.lookupReceiptSegmentID.Size = new System.Drawing.Size(325, 21);
            this.lookupReceiptSegmentID.TabIndex = 6;
            this.lookupReceiptSegmentID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lookupReceiptSegmentID.EditValueChanged += new Control.ULookUpEdit.EditValueChangedDelegate(this.lookupReceiptSegmentID_EditValueChanged);
            // 
            // dtmBeginDate
            // 
            this.dtmBeginDate.Caption = "Từ ngày:";
            this.dtmBeginDate.EditorLeft = 80;
            this.dtmBeginDate.EditValue = null;
            this.dtmBeginDate.EditValueDate = null;
            this.dtmBeginDate.EditValueDateTime = null;
            this.dtmBeginDate.Location = new System.Drawing.Point(358, 66);
            this.dtmBeginDate.Name = "dtmBeginDate";
            this.dtmBeginDate.ReadOnly = false;
            this.dtmBeginDate.Size = new System.Drawing.Size(210, 21);
            this.dtmBeginDate.TabIndex = 4;
            // 
            // dtmEndDate
            // 
            this.dtmEndDate.Caption = "Đến ngày:";
            this.dtmEndDate.EditorLeft = 80;
            this.dtmEndDate.EditValue = null;
            this.dtmEndDate.EditValueDate = null;
            this.dtmEndDate.EditValueDateTime = null;
            this.dtmEndDate.Location = new System.Drawing.Point(358, 93);
            this.dtmEndDate.Name = "dtmEndDate";
            this.dtmEndDate.ReadOnly = false;
            this.dtmEndDate.Size = new System.Drawing.Size(210, 21);
            this.dtmEndDate.TabIndex = 5;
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
            this.txtDescription.Location = new System.Drawing.Point(12, 174);
            this.txtDescription.MaxLength = 0;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.PasswordChar = '\0';
            this.txtDescription.ReadOnly = false;
            this.txtDescription.Size = new System.Drawing.Size(556, 21);
            this.txtDescription.TabIndex = 8;
            this.txtDescription.TextTrim = "";
            // 
            // lblCmdResult
            // 
            this.lblCmdResult.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblCmdResult.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblCmdResult.Location = new System.Drawing.Point(94, 201);
            this.lblCmdResult.Name = "lblCmdResult";
            this.lblCmdResult.Size = new System.Drawing.Size(70, 14);
            this.lblCmdResult.TabIndex = 26;
            this.lblCmdResult.Text = "Đã lưu xong!";
            this.lblCmdResult.Visible = false;
            // 
            // btnMakeStudentReceiptPlan
            // 
            this.btnMakeStudentReceiptPlan.Enabled = false;
            this.btnMakeStudentReceiptPlan.Image = global::Account.Properties.Resources.sao;
            this.btnMakeStudentReceiptPlan.Location = new System.Drawing.Point(210, 221);
            this.btnMakeStudentReceiptPlan.Name = "btnMakeStudentReceiptPlan";
            this.btnMakeStudentReceiptPlan.Size = new System.Drawing.Size(155, 23);
            this.btnMakeStudentReceiptPlan.TabIndex = 11;
            this.btnMakeStudentReceiptPlan.Text = "Tạo dự kiến thu tự động";
            this.btnMakeStudentReceiptPlan.Click += new System.EventHandler(this.btnMakeStudentReceiptPlan_Click);
            // 
            // btnReset
            // 
            this.btnReset.Image = global::Account.Properties.Resources.icon_refresh;
            this.btnReset.Location = new System.Drawing.Point(14, 221);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(87, 23);
            this.btnReset.TabIndex = 9;
            this.btnReset.Text = "Làm lại";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Image = global::Account.Properties.Resources.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(493, 221);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(77, 23);
            this.btnCancel.TabIndex = 13;
            this.btnCancel.Text = "Trở về";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Image = global::Account.Properties.Resources.Save;
            this.btnSave.Location = new System.Drawing.Point(107, 221);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(84, 23);
            this.btnSave.TabIndex = 10;
            this.btnSave.Text = "Cập nhật";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDeleteStudentReceiptPlan
            // 
            this.btnDeleteStudentReceiptPlan.Enabled = false;
            this.btnDeleteStudentReceiptPlan.Image = global::Account.Properties.Resources.Delete;
            this.btnDeleteStudentReceiptPlan.Location = new System.Drawing.Point(371, 221);
            this.btnDeleteStudentReceiptPlan.Name = "btnDeleteStudentReceiptPlan";
            this.btnDeleteStudentReceiptPlan.Size = new System.Drawing.Size(116, 23);
            this.btnDeleteStudentReceiptPlan.TabIndex = 12;
            this.btnDeleteStudentReceiptPlan.Text = "Xóa dự kiến thu";
            this.btnDeleteStudentReceiptPlan.Click += new System.EventHandler(this.btnDeleteStudentReceiptPlan_Click);
            // 
            // txtMoney
            // 
            this.txtMoney.Caption = "Số tiền:";
            this.txtMoney.DisplayMask = "#,###";
            this.txtMoney.EditMask = "";
            this.txtMoney.EditorLeft = 80;
            this.txtMoney.EditValue = 0;
            this.txtMoney.EditValueDouble = 0;
            this.txtMoney.EditValueInt32 = 0;
            this.txtMoney.EditValueInt64 = 0;
            this.txtMoney.Location = new System.Drawing.Point(358, 147);
            this.txtMoney.MaxLength = 0;
            this.txtMoney.Name = "txtMoney";
            this.txtMoney.ReadOnly = false;
            this.txtMoney.Size = new System.Drawing.Size(210, 21);
            this.txtMoney.TabIndex = 7;
            // 
            // uSpecialBranch
            // 
            this.uSpecialBranch.BranchEditValue = null;
            this.uSpecialBranch.BranchFilter = "";
            this.uSpecialBranch.EditorLeft = 90;
            this.uSpecialBranch.Location = new System.Drawing.Point(12, 95);
            this.uSpecialBranch.Name = "uSpecialBranch";
            this.uSpecialBranch.ReadOnly = false;
            this.uSpecialBranch.Size = new System.Drawing.Size(325, 46);
            this.uSpecialBranch.SpecialBranchEditValue = null;
            this.uSpecialBranch.SpecialBranchFilter = "";
            this.uSpecialBranch.TabIndex = 2;
            // 
            // uYearSemester
            // 
            this.uYearSemester.EditorLeft = 80;
            this.uYearSemester.Location = new System.Drawing.Point(358, 12);
            this.uYearSemester.Name = "uYearSemester";
            this.uYearSemester.ReadOnly = false;
            this.uYearSemester.SemesterEditValue = null;
            this.uYearSemester.Size = new System.Drawing.Size(213, 46);
            this.uYearSemester.TabIndex = 3;
            this.uYearSemester.YearIDEditValue = null;
            this.uYearSemester.EditValueChanged += new DeclarationManager.Education.UYearSemester.EditValueChangedDelegate(this.uYearSemester_EditValueChanged);
            // 
            // uCourseTypeLevel
            // 
            this.uCourseTypeLevel.CourseIDEditValue = null;
            this.uCourseTypeLevel.EditorLeft = 90;
            this.uCourseTypeLevel.Location = new System.Drawing.Point(12, 12);
            this.uCourseTypeLevel.Name = "uCourseTypeLevel";
            this.uCourseTypeLevel.ReadOnly = false;
            this.uCourseTypeLevel.ScienceFilter = "";
            this.uCourseTypeLevel.Size = new System.Drawing.Size(325, 75);
            this.uCourseTypeLevel.TabIndex = 1;
            this.uCourseTypeLevel.TrainingLevelIDEditValue = null;
            this.uCourseTypeLevel.TrainingTypeEditValue = null;
            this.uCourseTypeLevel.EditValueChanged += new DeclarationManager.Education.UCourseTypeLevel.EditValueChangedDelegate(this.uCourseTypeLevel_EditValueChanged);
            // 
            // frmReceiptPlanEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(583, 257);
            this.Controls.Add(this.uCourseTypeLevel);
            this.Controls.Add(this.uYearSemester);
            this.Controls.Add(this.btnDeleteStudentReceiptPlan);
            this.Controls.Add(this.uSpecialBranch);
            this.Controls.Add(this.btnMakeStudentReceiptPlan);
            this.Controls.Add(this.txtMoney);
            this.Controls.Add(this.lblCmdResult);
            this.Controls.Add(this.btnReset);
            this.Controls.Add(this.lookupReceiptSegmentID);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.dtmEndDate);
            this.Controls.Add(this.dtmBeginDate);
            this.Controls.Add(this.btnSave);
            this.KeyPreview = true;
            this.Name = "frmReceiptPlanEdit";
            this.ShowIcon = false;
            this.Text = "KẾ HOẠCH THU HỌC PHÍ";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmReceiptPlanEdit_FormClosing);
            this.Load += new System.EventHandler(this.frmReceiptPlanEdit_Load);
            this.mnuPopupGrid.ResumeLayout(false);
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
        private Control.ULookUpEdit lookupReceiptSegmentID;
        private Control.UDateEdit dtmBeginDate;
        private Control.UDateEdit dtmEndDate;
        private Control.UTextEdit txtDescription;
        private Control.DgLabel lblCmdResult;
        private Control.DgButton btnMakeStudentReceiptPlan;
        private Control.DgButton btnDeleteStudentReceiptPlan;
        private Control.UCalcEdit txtMoney;
        private DeclarationManager.Education.USpecialBranch uSpecialBranch;
        private DeclarationManager.Education.UYearSemester uYearSemester;
        private DeclarationManager.Education.UCourseTypeLevel uCourseTypeLevel;
    }
}
