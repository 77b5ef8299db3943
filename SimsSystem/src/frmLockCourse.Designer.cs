#pragma warning disable 1591

namespace SimsSystem
{
    partial class frmLockCourse
    {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLockCourse));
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
            this.uCourse = new DeclarationManager.Education.UCourse();
            this.btnLock1 = new Control.DgButton();
            this.btnLock2 = new Control.DgButton();
            this.btnLock3 = new Control.DgButton();
            this.btnClose = new Control.DgButton();
            this.lblStatus = new Control.DgLabel();
            this.chkConfirm = new Control.DgCheckEdit();
            this.mnuPopupGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkConfirm.Properties)).BeginInit();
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
            this.mnuPopupGrid.Size = new System.Drawing.Size(167, 176);
            // 
            // mnuItemAdd
            // 
            this.mnuItemAdd.Image = global::SimsSystem.Properties.Resources.Add;
            this.mnuItemAdd.Name = "mnuItemAdd";
            this.mnuItemAdd.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F8)));
            this.mnuItemAdd.Size = new System.Drawing.Size(166, 22);
            this.mnuItemAdd.Text = "Thêm";
            // 
            // mnuItemDelete
            // 
            this.mnuItemDelete.Image = global::SimsSystem.Properties.Resources.Delete;
            this.mnuItemDelete.Name = "mnuItemDelete";
            this.mnuItemDelete.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F4)));
            this.mnuItemDelete.Size = new System.Drawing.Size(166, 22);
            this.mnuItemDelete.Text = "Xóa";
            // 
            // mnuItemEdit
            // 
            this.mnuItemEdit.Image = global::SimsSystem.Properties.Resources.Edit;
            this.mnuItemEdit.Name = "mnuItemEdit";
            this.mnuItemEdit.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F2)));
            this.mnuItemEdit.Size = new System.Drawing.Size(166, 22);
            this.mnuItemEdit.Text = "Sửa";
            // 
            // mnuItemSave
            // 
            this.mnuItemSave.Image = ((System.Drawing.Image)(resources.GetObject("mnuItemSave.Image")));
            this.mnuItemSave.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuItemSave.Name = "mnuItemSave";
            this.mnuItemSave.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F6)));
            this.mnuItemSave.Size = new System.Drawing.Size(166, 22);
            this.mnuItemSave.Text = "Lưu";
            this.mnuItemSave.Visible = false;
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(163, 6);
            // 
            // mnuItemRefresh
            // 
            this.mnuItemRefresh.Image = ((System.Drawing.Image)(resources.GetObject("mnuItemRefresh.Image")));
            this.mnuItemRefresh.Name = "mnuItemRefresh";
            this.mnuItemRefresh.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F5)));
            this.mnuItemRefresh.Size = new System.Drawing.Size(166, 22);
            this.mnuItemRefresh.Text = "Nạp lại";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(163, 6);
            // 
            // mnuItemExportToExcel
            // 
            this.mnuItemExportToExcel.Image = global::SimsSystem.Properties.Resources.excel;
            this.mnuItemExportToExcel.Name = "mnuItemExportToExcel";
            this.mnuItemExportToExcel.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.E | System.Windows.Forms.Keys.Control)));
            this.mnuItemExportToExcel.Size = new System.Drawing.Size(166, 22);
            this.mnuItemExportToExcel.Text = "Xuất excel";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(163, 6);
            // 
            // mnuItemClose
            // 
            this.mnuItemClose.Image = global::SimsSystem.Properties.Resources.OK;
            this.mnuItemClose.Name = "mnuItemClose";
            this.mnuItemClose.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X)));
            this.mnuItemClose.Size = new System.Drawing.Size(166, 22);
            this.mnuItemClose.Text = "Đóng";
            this.mnuItemClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // uCourse
            // 
            this.uCourse.CourseID = null;
            this.uCourse.EditorLeft = 100;
            this.uCourse.Location = new System.Drawing.Point(21, 12);
            this.uCourse.Name = "uCourse";
            this.uCourse.OfficeFilter = "";
            this.uCourse.OfficeID = null;
            this.uCourse.ReadOnly = false;
            this.uCourse.Size = new System.Drawing.Size(411, 100);
            this.uCourse.SpecialBranchFilter = "";
            this.uCourse.TabIndex = 12;
            this.uCourse.EditValueChanged += new DeclarationManager.Education.UCourse.EditValueChangedDelegate(this.uCourse_EditValueChanged);
            // 
            // btnLock1
            // 
            this.btnLock1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLock1.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLock1.Appearance.Options.UseFont = true;
            this.btnLock1.Enabled = false;
            this.btnLock1.Image = global::SimsSystem.Properties.Resources.locked;
            this.btnLock1.Location = new System.Drawing.Point(21, 170);
            this.btnLock1.Name = "btnLock1";
            this.btnLock1.Size = new System.Drawing.Size(411, 30);
            this.btnLock1.TabIndex = 10;
            this.btnLock1.Text = "Khoá báo cáo số 1";
            this.btnLock1.Click += new System.EventHandler(this.btnLock1_Click);
            // 
            // btnLock2
            // 
            this.btnLock2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLock2.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLock2.Appearance.Options.UseFont = true;
            this.btnLock2.Enabled = false;
            this.btnLock2.Image = global::SimsSystem.Properties.Resources.locked;
            this.btnLock2.Location = new System.Drawing.Point(21, 206);
            this.btnLock2.Name = "btnLock2";
            this.btnLock2.Size = new System.Drawing.Size(411, 30);
            this.btnLock2.TabIndex = 13;
            this.btnLock2.Text = "Khoá báo cáo số 2";
            this.btnLock2.Click += new System.EventHandler(this.btnLock2_Click);
            // 
            // btnLock3
            // 
            this.btnLock3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLock3.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLock3.Appearance.Options.UseFont = true;
            this.btnLock3.Enabled = false;
            this.btnLock3.Image = global::SimsSystem.Properties.Resources.locked;
            this.btnLock3.Location = new System.Drawing.Point(21, 242);
            this.btnLock3.Name = "btnLock3";
            this.btnLock3.Size = new System.Drawing.Size(411, 30);
            this.btnLock3.TabIndex = 13;
            this.btnLock3.Text = "Khoá báo cáo số 3";
            this.btnLock3.Click += new System.EventHandler(this.btnLock3_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.Appearance.Options.UseFont = true;
            this.btnClose.Image = global::SimsSystem.Properties.Resources.OK;
            this.btnClose.Location = new System.Drawing.Point(21, 278);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(411, 30);
            this.btnClose.TabIndex = 13;
            this.btnClose.Text = "Thoát";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lblStatus
            // 
            this.lblStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblStatus.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatus.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblStatus.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblStatus.Location = new System.Drawing.Point(21, 111);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(410, 26);
            this.lblStatus.TabIndex = 20;
            this.lblStatus.Text = "Chưa chọn khoá học!";
            // 
            // chkConfirm
            // 
            this.chkConfirm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkConfirm.Location = new System.Drawing.Point(19, 141);
            this.chkConfirm.Name = "chkConfirm";
            this.chkConfirm.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkConfirm.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.chkConfirm.Properties.Appearance.Options.UseFont = true;
            this.chkConfirm.Properties.Appearance.Options.UseForeColor = true;
            this.chkConfirm.Properties.Caption = "Tôi đã hiểu rõ sau khi khoá báo cáo, thì dữ liệu sẽ được khoá lại!";
            this.chkConfirm.Size = new System.Drawing.Size(411, 21);
            this.chkConfirm.TabIndex = 109;
            // 
            // frmLockCourse
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(453, 328);
            this.Controls.Add(this.chkConfirm);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnLock3);
            this.Controls.Add(this.btnLock2);
            this.Controls.Add(this.uCourse);
            this.Controls.Add(this.btnLock1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.HelpButton = true;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLockCourse";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Khoá hệ thống báo cáo 1,2,3";
            this.Load += new System.EventHandler(this.frmLockCourse_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmLockCourse_KeyDown);
            this.mnuPopupGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkConfirm.Properties)).EndInit();
            this.ResumeLayout(false);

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
        private Control.DgButton btnLock1;
        private DeclarationManager.Education.UCourse uCourse;
        private Control.DgButton btnLock2;
        private Control.DgButton btnLock3;
        private Control.DgButton btnClose;
        private Control.DgLabel lblStatus;
        private Control.DgCheckEdit chkConfirm;
    }
}
