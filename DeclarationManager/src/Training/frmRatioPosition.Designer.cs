namespace DeclarationManager.Training
{
    partial class frmRatioPosition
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRatioPosition));
            this.gcData = new Control.DgGridControl();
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
            this.gvData = new Control.DgGridView();
            this.tcData = new Control.DgTabControl();
            this.tpList = new Control.DgTabPage();
            this.btnClose = new Control.DgButton();
            this.btnEdit = new Control.DgButton();
            this.btnDelete = new Control.DgButton();
            this.btnAdd = new Control.DgButton();
            this.tpDetail = new Control.DgTabPage();
            this.dgLabel2 = new Control.DgLabel();
            this.txtRatio = new Control.DgCalcEdit();
            this.dgLabel1 = new Control.DgLabel();
            this.txtDescription = new Control.URichTextEdit();
            this.btnCancel = new Control.DgButton();
            this.btnSaveEdit = new Control.DgButton();
            this.txtPositionName = new Control.UTextEdit();
            this.txtRatioPositionID = new Control.UTextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).BeginInit();
            this.mnuPopupGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tcData)).BeginInit();
            this.tcData.SuspendLayout();
            this.tpList.SuspendLayout();
            this.tpDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRatio.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gcData
            // 
            this.gcData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcData.ContextMenuStrip = this.mnuPopupGrid;
            this.gcData.Location = new System.Drawing.Point(-1, -1);
            this.gcData.MainView = this.gvData;
            this.gcData.Name = "gcData";
            this.gcData.Size = new System.Drawing.Size(794, 296);
            this.gcData.TabIndex = 0;
            this.gcData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvData});
            this.gcData.DoubleClick += new System.EventHandler(this.btnEdit_Click);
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
            this.mnuItemAdd.Image = global::DeclarationManager.Properties.Resources.Add;
            this.mnuItemAdd.Name = "mnuItemAdd";
            this.mnuItemAdd.ShortcutKeys = System.Windows.Forms.Keys.F8;
            this.mnuItemAdd.Size = new System.Drawing.Size(167, 22);
            this.mnuItemAdd.Text = "Thêm";
            this.mnuItemAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // mnuItemDelete
            // 
            this.mnuItemDelete.Image = global::DeclarationManager.Properties.Resources.Delete;
            this.mnuItemDelete.Name = "mnuItemDelete";
            this.mnuItemDelete.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.mnuItemDelete.Size = new System.Drawing.Size(167, 22);
            this.mnuItemDelete.Text = "Xóa";
            this.mnuItemDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // mnuItemEdit
            // 
            this.mnuItemEdit.Image = global::DeclarationManager.Properties.Resources.Edit;
            this.mnuItemEdit.Name = "mnuItemEdit";
            this.mnuItemEdit.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.mnuItemEdit.Size = new System.Drawing.Size(167, 22);
            this.mnuItemEdit.Text = "Sửa";
            this.mnuItemEdit.Click += new System.EventHandler(this.btnEdit_Click);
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
            this.mnuItemSave.Click += new System.EventHandler(this.btnSaveEdit_Click);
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
            this.mnuItemExportToExcel.Image = global::DeclarationManager.Properties.Resources.excel;
            this.mnuItemExportToExcel.Name = "mnuItemExportToExcel";
            this.mnuItemExportToExcel.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.E | System.Windows.Forms.Keys.Control)));
            this.mnuItemExportToExcel.Size = new System.Drawing.Size(167, 22);
            this.mnuItemExportToExcel.Text = "Xuất excel";
            this.mnuItemExportToExcel.Click += new System.EventHandler(this.mnuItemExportToExcel_Click);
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
            this.mnuItemClose.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.X | System.Windows.Forms.Keys.Control)));
            this.mnuItemClose.Size = new System.Drawing.Size(167, 22);
            this.mnuItemClose.Text = "Đóng";
            this.mnuItemClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // gvData
            // 
            this.gvData.GridControl = this.gcData;
            this.gvData.Name = "gvData";
            this.gvData.OptionsSelection.MultiSelect = true;
            this.gvData.OptionsView.ShowGroupPanel = false;
            this.gvData.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gvData_SelectionChanged);
            // 
            // tcData
            // 
            this.tcData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcData.Location = new System.Drawing.Point(0, 0);
            this.tcData.Name = "tcData";
            this.tcData.SelectedTabPage = this.tpList;
            this.tcData.SelectIndex = 1;
            this.tcData.Size = new System.Drawing.Size(799, 356);
            this.tcData.TabIndex = 1;
            this.tcData.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpList,
            this.tpDetail});
            this.tcData.SelectedPageChanging += new DevExpress.XtraTab.TabPageChangingEventHandler(this.tcData_SelectedPageChanging);
            // 
            // tpList
            // 
            this.tpList.Controls.Add(this.btnClose);
            this.tpList.Controls.Add(this.btnEdit);
            this.tpList.Controls.Add(this.btnDelete);
            this.tpList.Controls.Add(this.btnAdd);
            this.tpList.Controls.Add(this.gcData);
            this.tpList.Name = "tpList";
            this.tpList.Size = new System.Drawing.Size(792, 327);
            this.tpList.Text = "Danh sách";
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Image = global::DeclarationManager.Properties.Resources.Cancel;
            this.btnClose.Location = new System.Drawing.Point(712, 301);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "Đóng";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnEdit.Image = global::DeclarationManager.Properties.Resources.Edit;
            this.btnEdit.Location = new System.Drawing.Point(167, 301);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(75, 23);
            this.btnEdit.TabIndex = 3;
            this.btnEdit.Text = "Sửa  ";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDelete.Image = global::DeclarationManager.Properties.Resources.Delete;
            this.btnDelete.Location = new System.Drawing.Point(86, 301);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 2;
            this.btnDelete.Text = "Xoá  ";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAdd.Image = global::DeclarationManager.Properties.Resources.Add;
            this.btnAdd.Location = new System.Drawing.Point(5, 301);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 1;
            this.btnAdd.Text = "Thêm  ";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // tpDetail
            // 
            this.tpDetail.Controls.Add(this.dgLabel2);
            this.tpDetail.Controls.Add(this.txtRatio);
            this.tpDetail.Controls.Add(this.dgLabel1);
            this.tpDetail.Controls.Add(this.txtDescription);
            this.tpDetail.Controls.Add(this.btnCancel);
            this.tpDetail.Controls.Add(this.btnSaveEdit);
            this.tpDetail.Controls.Add(this.txtPositionName);
            this.tpDetail.Controls.Add(this.txtRatioPositionID);
            this.tpDetail.Name = "tpDetail";
            this.tpDetail.Size = new System.Drawing.Size(792, 327);
            this.tpDetail.Text = "Chi tiết";
            // 
            // dgLabel2
            // 
            this.dgLabel2.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dgLabel2.Appearance.Options.UseFont = true;
            this.dgLabel2.Location = new System.Drawing.Point(28, 59);
            this.dgLabel2.Name = "dgLabel2";
            this.dgLabel2.Size = new System.Drawing.Size(35, 14);
            this.dgLabel2.TabIndex = 8;
            this.dgLabel2.Text = "Hệ số:";
            // 
            // txtRatio
            // 
            this.txtRatio.EditValue = 0;
            this.txtRatio.EditValueInt32 = 0;
            this.txtRatio.Location = new System.Drawing.Point(127, 55);
            this.txtRatio.MaxLength = 0;
            this.txtRatio.Name = "txtRatio";
            this.txtRatio.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.txtRatio.Properties.Appearance.Options.UseBackColor = true;
            this.txtRatio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtRatio.Properties.Mask.EditMask = "##";
            this.txtRatio.ReadOnly = false;
            this.txtRatio.Size = new System.Drawing.Size(156, 20);
            this.txtRatio.TabIndex = 1;
            // 
            // dgLabel1
            // 
            this.dgLabel1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dgLabel1.Appearance.Options.UseFont = true;
            this.dgLabel1.Location = new System.Drawing.Point(290, 57);
            this.dgLabel1.Name = "dgLabel1";
            this.dgLabel1.Size = new System.Drawing.Size(22, 14);
            this.dgLabel1.TabIndex = 6;
            this.dgLabel1.Text = "(%)";
            // 
            // txtDescription
            // 
            this.txtDescription.Caption = "Ghi chú:";
            this.txtDescription.EditorLeft = 100;
            this.txtDescription.EditValue = null;
            this.txtDescription.Location = new System.Drawing.Point(28, 81);
            this.txtDescription.MaxLength = 0;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(563, 107);
            this.txtDescription.TabIndex = 2;
            this.txtDescription.TextTrim = "";
            // 
            // btnCancel
            // 
            this.btnCancel.Image = global::DeclarationManager.Properties.Resources.Undo;
            this.btnCancel.Location = new System.Drawing.Point(208, 205);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Trở về";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSaveEdit
            // 
            this.btnSaveEdit.Image = global::DeclarationManager.Properties.Resources.Save;
            this.btnSaveEdit.Location = new System.Drawing.Point(127, 205);
            this.btnSaveEdit.Name = "btnSaveEdit";
            this.btnSaveEdit.Size = new System.Drawing.Size(75, 23);
            this.btnSaveEdit.TabIndex = 3;
            this.btnSaveEdit.Text = "Cập nhật";
            this.btnSaveEdit.Click += new System.EventHandler(this.btnSaveEdit_Click);
            // 
            // txtPositionName
            // 
            this.txtPositionName.Caption = "Chức vụ:";
            this.txtPositionName.EditorLeft = 100;
            this.txtPositionName.EditValue = null;
            this.txtPositionName.EditValueInt32 = null;
            this.txtPositionName.Location = new System.Drawing.Point(28, 27);
            this.txtPositionName.MaxLength = 0;
            this.txtPositionName.Name = "txtPositionName";
            this.txtPositionName.PasswordChar = '\0';
            this.txtPositionName.ReadOnly = false;
            this.txtPositionName.Size = new System.Drawing.Size(563, 21);
            this.txtPositionName.TabIndex = 0;
            this.txtPositionName.TextTrim = "";
            // 
            // txtRatioPositionID
            // 
            this.txtRatioPositionID.Caption = "Mã:";
            this.txtRatioPositionID.EditorLeft = 100;
            this.txtRatioPositionID.EditValue = null;
            this.txtRatioPositionID.EditValueInt32 = null;
            this.txtRatioPositionID.Location = new System.Drawing.Point(28, 0);
            this.txtRatioPositionID.MaxLength = 0;
            this.txtRatioPositionID.Name = "txtRatioPositionID";
            this.txtRatioPositionID.PasswordChar = '\0';
            this.txtRatioPositionID.ReadOnly = false;
            this.txtRatioPositionID.Size = new System.Drawing.Size(202, 21);
            this.txtRatioPositionID.TabIndex = 0;
            this.txtRatioPositionID.TextTrim = "";
            this.txtRatioPositionID.Visible = false;
            // 
            // frmRatioPosition
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(799, 356);
            this.Controls.Add(this.tcData);
            this.HelpButton = true;
            this.KeyPreview = true;
            this.Name = "frmRatioPosition";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Hệ số chức vụ giảng viên";
            this.Load += new System.EventHandler(this.frmRatioPosition_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmRatioPosition_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).EndInit();
            this.mnuPopupGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tcData)).EndInit();
            this.tcData.ResumeLayout(false);
            this.tpList.ResumeLayout(false);
            this.tpDetail.ResumeLayout(false);
            this.tpDetail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRatio.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Control.DgGridControl gcData;
        private Control.DgGridView gvData;
        private Control.DgTabControl tcData;
        private Control.DgTabPage tpList;
        private Control.DgTabPage tpDetail;
        private Control.DgButton btnAdd;
        private Control.DgButton btnDelete;
        private Control.DgButton btnEdit;
        private Control.DgButton btnClose;
        private Control.DgButton btnCancel;
        private Control.DgButton btnSaveEdit;
        private Control.UTextEdit txtPositionName;
        private Control.UTextEdit txtRatioPositionID;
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
        private Control.URichTextEdit txtDescription;
        private Control.DgLabel dgLabel2;
        private Control.DgCalcEdit txtRatio;
        private Control.DgLabel dgLabel1;
    }
}
