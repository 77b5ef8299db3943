namespace SystemManager
{
    partial class frmImportData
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmImportData));
            this.mnuPopupGrid = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuItemExportToExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemExportDataToExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuItemClose = new System.Windows.Forms.ToolStripMenuItem();
            this.btnClose = new Control.DgButton();
            this.gcColumn = new Control.DgGridControl();
            this.gvColumn = new Control.DgGridView();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryExcelColumnName = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.repositoryItemGridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnSave = new Control.DgButton();
            this.txtFile = new Control.UTextEdit();
            this.btnBrowse = new Control.DgButton();
            this.gcData = new Control.DgGridControl();
            this.gvData = new Control.DgGridView();
            this.lookupTable = new Control.UGridLookUpEdit();
            this.lookupSheet = new Control.ULookUpEdit();
            this.btnMapAll = new Control.DgButton();
            this.btnMap = new Control.DgButton();
            this.btnUnMap = new Control.DgButton();
            this.btnUnMapAll = new Control.DgButton();
            this.progressBar = new DevExpress.XtraEditors.ProgressBarControl();
            this.lblPercent = new Control.DgLabel();
            this.gcDataTable = new Control.DgGridControl();
            this.gvDataTable = new Control.DgGridView();
            this.mnuItemCheckValidData = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPopupGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcColumn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvColumn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryExcelColumnName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDataTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDataTable)).BeginInit();
            this.SuspendLayout();
            // 
            // mnuPopupGrid
            // 
            this.mnuPopupGrid.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuItemCheckValidData,
            this.mnuItemExportToExcel,
            this.mnuItemExportDataToExcel,
            this.toolStripSeparator2,
            this.mnuItemClose});
            this.mnuPopupGrid.Name = "mnuPopupGrid";
            this.mnuPopupGrid.Size = new System.Drawing.Size(215, 98);
            // 
            // mnuItemExportToExcel
            // 
            this.mnuItemExportToExcel.Image = global::SystemManager.Properties.Resources.excel;
            this.mnuItemExportToExcel.Name = "mnuItemExportToExcel";
            this.mnuItemExportToExcel.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E;
            this.mnuItemExportToExcel.Size = new System.Drawing.Size(214, 22);
            this.mnuItemExportToExcel.Text = "Xuất cấu trúc bảng";
            this.mnuItemExportToExcel.Click += new System.EventHandler(this.mnuItemExportToExcel_Click);
            // 
            // mnuItemExportDataToExcel
            // 
            this.mnuItemExportDataToExcel.Image = global::SystemManager.Properties.Resources.excel;
            this.mnuItemExportDataToExcel.Name = "mnuItemExportDataToExcel";
            this.mnuItemExportDataToExcel.Size = new System.Drawing.Size(214, 22);
            this.mnuItemExportDataToExcel.Text = "Xuất dữ liệu ra excel";
            this.mnuItemExportDataToExcel.Click += new System.EventHandler(this.mnuItemExportDataToExcel_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(211, 6);
            // 
            // mnuItemClose
            // 
            this.mnuItemClose.Image = ((System.Drawing.Image)(resources.GetObject("mnuItemClose.Image")));
            this.mnuItemClose.Name = "mnuItemClose";
            this.mnuItemClose.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X;
            this.mnuItemClose.Size = new System.Drawing.Size(214, 22);
            this.mnuItemClose.Text = "Đóng";
            this.mnuItemClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Image = global::SystemManager.Properties.Resources.Cancel;
            this.btnClose.Location = new System.Drawing.Point(825, 12);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 7;
            this.btnClose.Text = "Đóng";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // gcColumn
            // 
            this.gcColumn.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gcColumn.ContextMenuStrip = this.mnuPopupGrid;
            this.gcColumn.EnterMoveNextControl = true;
            this.gcColumn.Location = new System.Drawing.Point(400, 39);
            this.gcColumn.MainView = this.gvColumn;
            this.gcColumn.Name = "gcColumn";
            this.gcColumn.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryExcelColumnName});
            this.gcColumn.Size = new System.Drawing.Size(500, 428);
            this.gcColumn.TabIndex = 5;
            this.gcColumn.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvColumn});
            // 
            // gvColumn
            // 
            this.gvColumn.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn1});
            this.gvColumn.GridControl = this.gcColumn;
            this.gvColumn.IndicatorWidth = 35;
            this.gvColumn.IsSelecting = false;
            this.gvColumn.LanguageID = 1;
            this.gvColumn.Name = "gvColumn";
            this.gvColumn.NewItemRowText = "Thêm mới";
            this.gvColumn.OptionsSelection.MultiSelect = true;
            this.gvColumn.OptionsView.ShowGroupPanel = false;
            this.gvColumn.ResetGridColumn = true;
            this.gvColumn.RowFilter = "";
            this.gvColumn.SummaryCollection = "";
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Tên cột dữ liệu";
            this.gridColumn2.FieldName = "COLUMN_NAME";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.OptionsColumn.ReadOnly = true;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            this.gridColumn2.Width = 138;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Cột excel";
            this.gridColumn3.ColumnEdit = this.repositoryExcelColumnName;
            this.gridColumn3.FieldName = "ExcelColumnName";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 3;
            this.gridColumn3.Width = 73;
            // 
            // repositoryExcelColumnName
            // 
            this.repositoryExcelColumnName.AutoHeight = false;
            this.repositoryExcelColumnName.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryExcelColumnName.DisplayMember = "ExcelColumnName";
            this.repositoryExcelColumnName.Name = "repositoryExcelColumnName";
            this.repositoryExcelColumnName.NullText = "";
            this.repositoryExcelColumnName.ValueMember = "ExcelColumnName";
            this.repositoryExcelColumnName.View = this.repositoryItemGridLookUpEdit1View;
            // 
            // repositoryItemGridLookUpEdit1View
            // 
            this.repositoryItemGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.repositoryItemGridLookUpEdit1View.Name = "repositoryItemGridLookUpEdit1View";
            this.repositoryItemGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repositoryItemGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Giá trị mặc định";
            this.gridColumn4.FieldName = "COLUMN_DEFAULT";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 2;
            this.gridColumn4.Width = 77;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Cho phép null";
            this.gridColumn5.FieldName = "IS_NULLABLE";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.OptionsColumn.ReadOnly = true;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 1;
            this.gridColumn5.Width = 70;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Mô tả";
            this.gridColumn1.FieldName = "Description";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 4;
            this.gridColumn1.Width = 124;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Enabled = false;
            this.btnSave.Image = global::SystemManager.Properties.Resources.Save;
            this.btnSave.Location = new System.Drawing.Point(712, 12);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(107, 23);
            this.btnSave.TabIndex = 8;
            this.btnSave.Text = "Chuyển dữ liệu";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // txtFile
            // 
            this.txtFile.AllowNull = true;
            this.txtFile.Caption = "Tập tin:";
            this.txtFile.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtFile.EditorForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.txtFile.EditorLeft = 80;
            this.txtFile.EditValue = null;
            this.txtFile.EditValueDouble = null;
            this.txtFile.EditValueInt32 = null;
            this.txtFile.EnterMoveNext = true;
            this.txtFile.FontSize = 9F;
            this.txtFile.Location = new System.Drawing.Point(12, 12);
            this.txtFile.MaxLength = 0;
            this.txtFile.Name = "txtFile";
            this.txtFile.PasswordChar = '\0';
            this.txtFile.ReadOnly = false;
            this.txtFile.Size = new System.Drawing.Size(300, 21);
            this.txtFile.TabIndex = 9;
            this.txtFile.TextTrim = "";
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new System.Drawing.Point(318, 12);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(43, 23);
            this.btnBrowse.TabIndex = 10;
            this.btnBrowse.Text = "...";
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // gcData
            // 
            this.gcData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gcData.ContextMenuStrip = this.mnuPopupGrid;
            this.gcData.EnterMoveNextControl = true;
            this.gcData.Location = new System.Drawing.Point(12, 66);
            this.gcData.MainView = this.gvData;
            this.gcData.Name = "gcData";
            this.gcData.Size = new System.Drawing.Size(349, 401);
            this.gcData.TabIndex = 13;
            this.gcData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvData});
            // 
            // gvData
            // 
            this.gvData.GridControl = this.gcData;
            this.gvData.IndicatorWidth = 35;
            this.gvData.IsSelecting = false;
            this.gvData.LanguageID = 1;
            this.gvData.Name = "gvData";
            this.gvData.NewItemRowText = "Thêm mới";
            this.gvData.OptionsSelection.MultiSelect = true;
            this.gvData.OptionsView.ColumnAutoWidth = false;
            this.gvData.OptionsView.ShowGroupPanel = false;
            this.gvData.ResetGridColumn = true;
            this.gvData.RowFilter = "";
            this.gvData.SummaryCollection = "";
            this.gvData.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvData_RowCellStyle);
            // 
            // lookupTable
            // 
            this.lookupTable.AllowNull = true;
            this.lookupTable.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lookupTable.Caption = "Bảng dữ liệu:";
            this.lookupTable.DataSource = null;
            this.lookupTable.EditorLeft = 80;
            this.lookupTable.EditValue = null;
            this.lookupTable.EditValueInt32 = null;
            this.lookupTable.EditValueInt64 = null;
            this.lookupTable.EditValueString = null;
            this.lookupTable.EditValueText = "";
            this.lookupTable.FontSize = 9F;
            this.lookupTable.Location = new System.Drawing.Point(400, 12);
            this.lookupTable.Name = "lookupTable";
            this.lookupTable.ReadOnly = false;
            this.lookupTable.RowFilter = "";
            this.lookupTable.Size = new System.Drawing.Size(300, 21);
            this.lookupTable.TabIndex = 16;
            this.lookupTable.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lookupTable.EditValueChanged += new Control.UGridLookUpEdit.EditValueChangedDelegate(this.lookupTable_EditValueChanged);
            // 
            // lookupSheet
            // 
            this.lookupSheet.AllowNull = true;
            this.lookupSheet.Caption = "Bảng tính:";
            this.lookupSheet.DataSource = null;
            this.lookupSheet.EditorLeft = 80;
            this.lookupSheet.EditValue = null;
            this.lookupSheet.Location = new System.Drawing.Point(12, 39);
            this.lookupSheet.Name = "lookupSheet";
            this.lookupSheet.ReadOnly = false;
            this.lookupSheet.RowFilter = "";
            this.lookupSheet.Size = new System.Drawing.Size(300, 21);
            this.lookupSheet.TabIndex = 12;
            this.lookupSheet.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lookupSheet.EditValueChanged += new Control.ULookUpEdit.EditValueChangedDelegate(this.lookupSheet_EditValueChanged);
            // 
            // btnMapAll
            // 
            this.btnMapAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMapAll.Enabled = false;
            this.btnMapAll.Location = new System.Drawing.Point(367, 122);
            this.btnMapAll.Name = "btnMapAll";
            this.btnMapAll.Size = new System.Drawing.Size(27, 23);
            this.btnMapAll.TabIndex = 17;
            this.btnMapAll.Text = ">>";
            this.btnMapAll.ToolTip = "Tự động gán các cột tương ứng qua";
            this.btnMapAll.Click += new System.EventHandler(this.btnMapAll_Click);
            // 
            // btnMap
            // 
            this.btnMap.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMap.Enabled = false;
            this.btnMap.Location = new System.Drawing.Point(367, 151);
            this.btnMap.Name = "btnMap";
            this.btnMap.Size = new System.Drawing.Size(27, 23);
            this.btnMap.TabIndex = 18;
            this.btnMap.Text = ">";
            this.btnMap.ToolTip = "Gắn cột đang chọn qua";
            this.btnMap.Click += new System.EventHandler(this.btnMap_Click);
            // 
            // btnUnMap
            // 
            this.btnUnMap.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUnMap.Enabled = false;
            this.btnUnMap.Location = new System.Drawing.Point(367, 191);
            this.btnUnMap.Name = "btnUnMap";
            this.btnUnMap.Size = new System.Drawing.Size(27, 23);
            this.btnUnMap.TabIndex = 20;
            this.btnUnMap.Text = "<";
            this.btnUnMap.ToolTip = "Bỏ gắn tất cả";
            this.btnUnMap.Click += new System.EventHandler(this.btnUnMap_Click);
            // 
            // btnUnMapAll
            // 
            this.btnUnMapAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUnMapAll.Enabled = false;
            this.btnUnMapAll.Location = new System.Drawing.Point(367, 220);
            this.btnUnMapAll.Name = "btnUnMapAll";
            this.btnUnMapAll.Size = new System.Drawing.Size(27, 23);
            this.btnUnMapAll.TabIndex = 19;
            this.btnUnMapAll.Text = "<<";
            this.btnUnMapAll.ToolTip = "Bỏ gắn dòng đang chọn";
            this.btnUnMapAll.Click += new System.EventHandler(this.btnUnMapAll_Click);
            // 
            // progressBar
            // 
            this.progressBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBar.Location = new System.Drawing.Point(12, 473);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(849, 18);
            this.progressBar.TabIndex = 21;
            // 
            // lblPercent
            // 
            this.lblPercent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPercent.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblPercent.Location = new System.Drawing.Point(867, 474);
            this.lblPercent.Name = "lblPercent";
            this.lblPercent.Size = new System.Drawing.Size(12, 14);
            this.lblPercent.TabIndex = 22;
            this.lblPercent.Text = "%";
            // 
            // gcDataTable
            // 
            this.gcDataTable.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gcDataTable.ContextMenuStrip = this.mnuPopupGrid;
            this.gcDataTable.EnterMoveNextControl = true;
            this.gcDataTable.Location = new System.Drawing.Point(767, 176);
            this.gcDataTable.MainView = this.gvDataTable;
            this.gcDataTable.Name = "gcDataTable";
            this.gcDataTable.Size = new System.Drawing.Size(176, 96);
            this.gcDataTable.TabIndex = 23;
            this.gcDataTable.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDataTable});
            this.gcDataTable.Visible = false;
            // 
            // gvDataTable
            // 
            this.gvDataTable.GridControl = this.gcDataTable;
            this.gvDataTable.IndicatorWidth = 35;
            this.gvDataTable.IsSelecting = false;
            this.gvDataTable.LanguageID = 1;
            this.gvDataTable.Name = "gvDataTable";
            this.gvDataTable.NewItemRowText = "Thêm mới";
            this.gvDataTable.OptionsSelection.MultiSelect = true;
            this.gvDataTable.OptionsView.ShowGroupPanel = false;
            this.gvDataTable.ResetGridColumn = true;
            this.gvDataTable.RowFilter = "";
            this.gvDataTable.SummaryCollection = "";
            // 
            // mnuItemCheckValidData
            // 
            this.mnuItemCheckValidData.Name = "mnuItemCheckValidData";
            this.mnuItemCheckValidData.Size = new System.Drawing.Size(214, 22);
            this.mnuItemCheckValidData.Text = "Kiểm tra dữ liệu";
            this.mnuItemCheckValidData.Click += new System.EventHandler(this.mnuItemCheckValidData_Click);
            // 
            // frmImportData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(912, 498);
            this.Controls.Add(this.gcDataTable);
            this.Controls.Add(this.lblPercent);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.lookupTable);
            this.Controls.Add(this.btnUnMap);
            this.Controls.Add(this.btnMap);
            this.Controls.Add(this.btnUnMapAll);
            this.Controls.Add(this.lookupSheet);
            this.Controls.Add(this.btnMapAll);
            this.Controls.Add(this.gcData);
            this.Controls.Add(this.btnBrowse);
            this.Controls.Add(this.txtFile);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.gcColumn);
            this.Controls.Add(this.btnSave);
            this.HelpButton = true;
            this.KeyPreview = true;
            this.Name = "frmImportData";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Nhập dữ liệu từ excel";
            this.Load += new System.EventHandler(this.frmImportData_Load);
            this.mnuPopupGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcColumn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvColumn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryExcelColumnName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDataTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDataTable)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ContextMenuStrip mnuPopupGrid;
        private System.Windows.Forms.ToolStripMenuItem mnuItemExportToExcel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem mnuItemClose;
        private Control.DgButton btnClose;
        private Control.DgGridControl gcColumn;
        private Control.DgGridView gvColumn;
        private Control.DgButton btnSave;
        private Control.UTextEdit txtFile;
        private Control.DgButton btnBrowse;
        private Control.DgGridControl gcData;
        private Control.DgGridView gvData;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private Control.UGridLookUpEdit lookupTable;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private Control.ULookUpEdit lookupSheet;
        private Control.DgButton btnMapAll;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repositoryExcelColumnName;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemGridLookUpEdit1View;
        private Control.DgButton btnMap;
        private Control.DgButton btnUnMap;
        private Control.DgButton btnUnMapAll;
        private DevExpress.XtraEditors.ProgressBarControl progressBar;
        private Control.DgLabel lblPercent;
        private System.Windows.Forms.ToolStripMenuItem mnuItemExportDataToExcel;
        private Control.DgGridControl gcDataTable;
        private Control.DgGridView gvDataTable;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private System.Windows.Forms.ToolStripMenuItem mnuItemCheckValidData;
    }
}
