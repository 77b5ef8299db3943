namespace DeclarationManager.Education
{
    partial class frmSpecialBranch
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSpecialBranch));
            this.tcData = new Control.DgTabControl();
            this.tpList = new Control.DgTabPage();
            this.btnClose = new Control.DgButton();
            this.btnEdit = new Control.DgButton();
            this.btnDelete = new Control.DgButton();
            this.btnAdd = new Control.DgButton();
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
            this.tpDetail = new Control.DgTabPage();
            this.dgLabel1 = new Control.DgLabel();
            this.cbxLearningLevel = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtSpecialBranchShortName = new Control.UTextEdit();
            this.lookupBranchID = new Control.ULookUpEdit();
            this.btnCancel = new Control.DgButton();
            this.btnSaveEdit = new Control.DgButton();
            this.txtSpecialBrachName = new Control.UTextEdit();
            this.txtSpecialBrachID = new Control.UTextEdit();
            this.txtSpecialBranchNameEn = new Control.UTextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.tcData)).BeginInit();
            this.tcData.SuspendLayout();
            this.tpList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).BeginInit();
            this.mnuPopupGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).BeginInit();
            this.tpDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxLearningLevel.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tcData
            // 
            this.tcData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcData.Location = new System.Drawing.Point(0, 0);
            this.tcData.Name = "tcData";
            this.tcData.SelectedTabPage = this.tpList;
            this.tcData.SelectIndex = 1;
            this.tcData.Size = new System.Drawing.Size(698, 378);
            this.tcData.TabIndex = 2;
            this.tcData.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpList,
            this.tpDetail});
            this.tcData.SelectedPageChanging += new DevExpress.XtraTab.TabPageChangingEventHandler(this.tcData_SelectedPageChanging);
            this.tcData.Click += new System.EventHandler(this.tcData_Click);
            // 
            // tpList
            // 
            this.tpList.Controls.Add(this.btnClose);
            this.tpList.Controls.Add(this.btnEdit);
            this.tpList.Controls.Add(this.btnDelete);
            this.tpList.Controls.Add(this.btnAdd);
            this.tpList.Controls.Add(this.gcData);
            this.tpList.Name = "tpList";
            this.tpList.Size = new System.Drawing.Size(692, 352);
            this.tpList.Text = "Danh sách chuyên ngành";
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Image = global::DeclarationManager.Properties.Resources.Cancel;
            this.btnClose.Location = new System.Drawing.Point(611, 323);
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
            this.btnEdit.Location = new System.Drawing.Point(167, 323);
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
            this.btnDelete.Location = new System.Drawing.Point(86, 323);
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
            this.btnAdd.Location = new System.Drawing.Point(5, 323);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 1;
            this.btnAdd.Text = "Thêm  ";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // gcData
            // 
            this.gcData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcData.ContextMenuStrip = this.mnuPopupGrid;
            this.gcData.EnterMoveNextControl = true;
            this.gcData.Location = new System.Drawing.Point(-1, -1);
            this.gcData.MainView = this.gvData;
            this.gcData.Name = "gcData";
            this.gcData.Size = new System.Drawing.Size(693, 318);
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
            this.mnuItemExportToExcel.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E)));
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
            this.mnuItemClose.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X)));
            this.mnuItemClose.Size = new System.Drawing.Size(167, 22);
            this.mnuItemClose.Text = "Đóng";
            // 
            // gvData
            // 
            this.gvData.GridControl = this.gcData;
            this.gvData.IndicatorWidth = 35;
            this.gvData.IsSelecting = false;
            this.gvData.LanguageID = 1;
            this.gvData.Name = "gvData";
            this.gvData.OptionsSelection.MultiSelect = true;
            this.gvData.OptionsView.ShowGroupPanel = false;
            this.gvData.ResetGridColumn = true;
            this.gvData.RowFilter = "";
            this.gvData.SummaryCollection = "";
            this.gvData.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gvData_SelectionChanged);
            // 
            // tpDetail
            // 
            this.tpDetail.Controls.Add(this.txtSpecialBranchNameEn);
            this.tpDetail.Controls.Add(this.dgLabel1);
            this.tpDetail.Controls.Add(this.cbxLearningLevel);
            this.tpDetail.Controls.Add(this.txtSpecialBranchShortName);
            this.tpDetail.Controls.Add(this.lookupBranchID);
            this.tpDetail.Controls.Add(this.btnCancel);
            this.tpDetail.Controls.Add(this.btnSaveEdit);
            this.tpDetail.Controls.Add(this.txtSpecialBrachName);
            this.tpDetail.Controls.Add(this.txtSpecialBrachID);
            this.tpDetail.Name = "tpDetail";
            this.tpDetail.Size = new System.Drawing.Size(692, 352);
            this.tpDetail.Text = "Chi tiết chuyên ngành";
            // 
            // dgLabel1
            // 
            this.dgLabel1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dgLabel1.Location = new System.Drawing.Point(29, 155);
            this.dgLabel1.Name = "dgLabel1";
            this.dgLabel1.Size = new System.Drawing.Size(50, 14);
            this.dgLabel1.TabIndex = 16;
            this.dgLabel1.Text = "Trình độ:";
            // 
            // cbxLearningLevel
            // 
            this.cbxLearningLevel.EditValue = "3. Cao đẳng";
            this.cbxLearningLevel.Location = new System.Drawing.Point(149, 152);
            this.cbxLearningLevel.Name = "cbxLearningLevel";
            this.cbxLearningLevel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxLearningLevel.Properties.Items.AddRange(new object[] {
            "1. Sơ cấp",
            "2. Trung cấp",
            "3. Cao đẳng"});
            this.cbxLearningLevel.Size = new System.Drawing.Size(153, 20);
            this.cbxLearningLevel.TabIndex = 5;
            // 
            // txtSpecialBranchShortName
            // 
            this.txtSpecialBranchShortName.AllowNull = true;
            this.txtSpecialBranchShortName.Caption = "Tên viết tắt:";
            this.txtSpecialBranchShortName.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtSpecialBranchShortName.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtSpecialBranchShortName.EditorLeft = 120;
            this.txtSpecialBranchShortName.EditValue = null;
            this.txtSpecialBranchShortName.EditValueDouble = null;
            this.txtSpecialBranchShortName.EditValueInt32 = null;
            this.txtSpecialBranchShortName.EnterMoveNext = true;
            this.txtSpecialBranchShortName.FontSize = 9F;
            this.txtSpecialBranchShortName.Location = new System.Drawing.Point(29, 70);
            this.txtSpecialBranchShortName.MaxLength = 0;
            this.txtSpecialBranchShortName.Name = "txtSpecialBranchShortName";
            this.txtSpecialBranchShortName.PasswordChar = '\0';
            this.txtSpecialBranchShortName.ReadOnly = false;
            this.txtSpecialBranchShortName.Size = new System.Drawing.Size(482, 21);
            this.txtSpecialBranchShortName.TabIndex = 2;
            this.txtSpecialBranchShortName.TextTrim = "";
            // 
            // lookupBranchID
            // 
            this.lookupBranchID.AllowNull = true;
            this.lookupBranchID.Caption = "Ngành học:";
            this.lookupBranchID.DataSource = null;
            this.lookupBranchID.EditorLeft = 120;
            this.lookupBranchID.EditValue = null;
            this.lookupBranchID.Location = new System.Drawing.Point(29, 125);
            this.lookupBranchID.Name = "lookupBranchID";
            this.lookupBranchID.ReadOnly = false;
            this.lookupBranchID.RowFilter = "";
            this.lookupBranchID.Size = new System.Drawing.Size(482, 21);
            this.lookupBranchID.TabIndex = 4;
            this.lookupBranchID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // 
            // btnCancel
            // 
            this.btnCancel.Image = global::DeclarationManager.Properties.Resources.Undo;
            this.btnCancel.Location = new System.Drawing.Point(227, 186);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "Trở về";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSaveEdit
            // 
            this.btnSaveEdit.Image = global::DeclarationManager.Properties.Resources.Save;
            this.btnSaveEdit.Location = new System.Drawing.Point(146, 186);
            this.btnSaveEdit.Name = "btnSaveEdit";
            this.btnSaveEdit.Size = new System.Drawing.Size(75, 23);
            this.btnSaveEdit.TabIndex = 6;
            this.btnSaveEdit.Text = "Cập nhật";
            this.btnSaveEdit.Click += new System.EventHandler(this.btnSaveEdit_Click);
            // 
            // txtSpecialBrachName
            // 
            this.txtSpecialBrachName.AllowNull = true;
            this.txtSpecialBrachName.Caption = "Tên chuyên ngành:";
            this.txtSpecialBrachName.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtSpecialBrachName.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtSpecialBrachName.EditorLeft = 120;
            this.txtSpecialBrachName.EditValue = null;
            this.txtSpecialBrachName.EditValueDouble = null;
            this.txtSpecialBrachName.EditValueInt32 = null;
            this.txtSpecialBrachName.EnterMoveNext = true;
            this.txtSpecialBrachName.FontSize = 9F;
            this.txtSpecialBrachName.Location = new System.Drawing.Point(29, 43);
            this.txtSpecialBrachName.MaxLength = 0;
            this.txtSpecialBrachName.Name = "txtSpecialBrachName";
            this.txtSpecialBrachName.PasswordChar = '\0';
            this.txtSpecialBrachName.ReadOnly = false;
            this.txtSpecialBrachName.Size = new System.Drawing.Size(482, 21);
            this.txtSpecialBrachName.TabIndex = 1;
            this.txtSpecialBrachName.TextTrim = "";
            // 
            // txtSpecialBrachID
            // 
            this.txtSpecialBrachID.AllowNull = true;
            this.txtSpecialBrachID.Caption = "Mã chuyên ngành:";
            this.txtSpecialBrachID.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtSpecialBrachID.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtSpecialBrachID.EditorLeft = 120;
            this.txtSpecialBrachID.EditValue = null;
            this.txtSpecialBrachID.EditValueDouble = null;
            this.txtSpecialBrachID.EditValueInt32 = null;
            this.txtSpecialBrachID.EnterMoveNext = true;
            this.txtSpecialBrachID.FontSize = 9F;
            this.txtSpecialBrachID.Location = new System.Drawing.Point(29, 18);
            this.txtSpecialBrachID.MaxLength = 0;
            this.txtSpecialBrachID.Name = "txtSpecialBrachID";
            this.txtSpecialBrachID.PasswordChar = '\0';
            this.txtSpecialBrachID.ReadOnly = false;
            this.txtSpecialBrachID.Size = new System.Drawing.Size(482, 21);
            this.txtSpecialBrachID.TabIndex = 0;
            this.txtSpecialBrachID.TextTrim = "";
            this.txtSpecialBrachID.Load += new System.EventHandler(this.txtSpecialBranchID_Load);
            // 
            // txtSpecialBranchNameEn
            // 
            this.txtSpecialBranchNameEn.AllowNull = true;
            this.txtSpecialBranchNameEn.Caption = "Tên tiếng anh:";
            this.txtSpecialBranchNameEn.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtSpecialBranchNameEn.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtSpecialBranchNameEn.EditorLeft = 120;
            this.txtSpecialBranchNameEn.EditValue = null;
            this.txtSpecialBranchNameEn.EditValueDouble = null;
            this.txtSpecialBranchNameEn.EditValueInt32 = null;
            this.txtSpecialBranchNameEn.EnterMoveNext = true;
            this.txtSpecialBranchNameEn.FontSize = 9F;
            this.txtSpecialBranchNameEn.Location = new System.Drawing.Point(29, 97);
            this.txtSpecialBranchNameEn.MaxLength = 0;
            this.txtSpecialBranchNameEn.Name = "txtSpecialBranchNameEn";
            this.txtSpecialBranchNameEn.PasswordChar = '\0';
            this.txtSpecialBranchNameEn.ReadOnly = false;
            this.txtSpecialBranchNameEn.Size = new System.Drawing.Size(482, 21);
            this.txtSpecialBranchNameEn.TabIndex = 3;
            this.txtSpecialBranchNameEn.TextTrim = "";
            // 
            // frmSpecialBranch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(698, 378);
            this.Controls.Add(this.tcData);
            this.KeyPreview = true;
            this.Name = "frmSpecialBranch";
            this.ShowIcon = false;
            this.Text = "Chuyên ngành";
            this.Load += new System.EventHandler(this.frmSpecialBranch_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmSpecialBranch_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.tcData)).EndInit();
            this.tcData.ResumeLayout(false);
            this.tpList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).EndInit();
            this.mnuPopupGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).EndInit();
            this.tpDetail.ResumeLayout(false);
            this.tpDetail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxLearningLevel.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Control.DgTabControl tcData;
        private Control.DgTabPage tpDetail;
        private Control.DgButton btnCancel;
        private Control.DgButton btnSaveEdit;
        private Control.UTextEdit txtSpecialBrachName;
        private Control.UTextEdit txtSpecialBrachID;
        private Control.DgTabPage tpList;
        private Control.DgButton btnClose;
        private Control.DgButton btnEdit;
        private Control.DgButton btnDelete;
        private Control.DgButton btnAdd;
        private Control.DgGridControl gcData;
        private Control.DgGridView gvData;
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
        private Control.ULookUpEdit lookupBranchID;
        private Control.UTextEdit txtSpecialBranchShortName;
        private Control.DgLabel dgLabel1;
        private DevExpress.XtraEditors.ComboBoxEdit cbxLearningLevel;
        private Control.UTextEdit txtSpecialBranchNameEn;
    }
}
