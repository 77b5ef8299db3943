namespace StockManager.Declaration
{
    partial class UItemList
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnSearch = new Control.DgButton();
            this.gcData = new Control.DgGridControl();
            this.mnuPopupGrid = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuItemSelect = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemUnSelect = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemOk = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.gvData = new Control.DgGridView();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RetailPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lookupItemGroupID = new Control.UGridLookUpEdit();
            this.txtKeyword = new Control.UTextEdit();
            this.uStore = new UStore();
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).BeginInit();
            this.mnuPopupGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.Image = global::StockManager.Properties.Resources.Search;
            this.btnSearch.Location = new System.Drawing.Point(837, 0);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(40, 46);
            this.btnSearch.TabIndex = 74;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // gcData
            // 
            this.gcData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gcData.ContextMenuStrip = this.mnuPopupGrid;
            this.gcData.EnterMoveNextControl = true;
            this.gcData.Location = new System.Drawing.Point(0, 56);
            this.gcData.MainView = this.gvData;
            this.gcData.Name = "gcData";
            this.gcData.Size = new System.Drawing.Size(875, 319);
            this.gcData.TabIndex = 71;
            this.gcData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvData});
            this.gcData.DoubleClick += new System.EventHandler(this.gcData_DoubleClick);
            // 
            // mnuPopupGrid
            // 
            this.mnuPopupGrid.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuItemSelect,
            this.mnuItemUnSelect,
            this.mnuItemOk,
            this.mnuItemRefresh});
            this.mnuPopupGrid.Name = "mnuPopupGrid";
            this.mnuPopupGrid.Size = new System.Drawing.Size(151, 92);
            // 
            // mnuItemSelect
            // 
            this.mnuItemSelect.Name = "mnuItemSelect";
            this.mnuItemSelect.Size = new System.Drawing.Size(150, 22);
            this.mnuItemSelect.Text = "Chọn tất cả";
            this.mnuItemSelect.Click += new System.EventHandler(this.mnuItemSelect_Click);
            // 
            // mnuItemUnSelect
            // 
            this.mnuItemUnSelect.Name = "mnuItemUnSelect";
            this.mnuItemUnSelect.Size = new System.Drawing.Size(150, 22);
            this.mnuItemUnSelect.Text = "Bỏ chọn tất cả";
            this.mnuItemUnSelect.Click += new System.EventHandler(this.mnuItemUnSelect_Click);
            // 
            // mnuItemOk
            // 
            this.mnuItemOk.Image = global::StockManager.Properties.Resources.arrow_down;
            this.mnuItemOk.Name = "mnuItemOk";
            this.mnuItemOk.Size = new System.Drawing.Size(150, 22);
            this.mnuItemOk.Text = "Đồng ý";
            this.mnuItemOk.Click += new System.EventHandler(this.gcData_DoubleClick);
            // 
            // mnuItemRefresh
            // 
            this.mnuItemRefresh.Image = global::StockManager.Properties.Resources.icon_refresh;
            this.mnuItemRefresh.Name = "mnuItemRefresh";
            this.mnuItemRefresh.Size = new System.Drawing.Size(150, 22);
            this.mnuItemRefresh.Text = "Nạp lại";
            this.mnuItemRefresh.Click += new System.EventHandler(this.mnuItemRefresh_Click);
            // 
            // gvData
            // 
            this.gvData.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn5,
            this.gridColumn1,
            this.gridColumn2,
            this.RetailPrice,
            this.gridColumn3,
            this.gridColumn4});
            this.gvData.GridControl = this.gcData;
            this.gvData.IndicatorWidth = 35;
            this.gvData.IsSelecting = false;
            this.gvData.LanguageID = 1;
            this.gvData.Name = "gvData";
            this.gvData.OptionsSelection.MultiSelect = true;
            this.gvData.OptionsView.ShowAutoFilterRow = true;
            this.gvData.OptionsView.ShowGroupPanel = false;
            this.gvData.ResetGridColumn = true;
            this.gvData.RowFilter = "";
            this.gvData.SummaryCollection = "";
            this.gvData.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvData_RowCellStyle);
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Chọn";
            this.gridColumn5.FieldName = "IsSelected";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 0;
            this.gridColumn5.Width = 62;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Mã sản phẩm";
            this.gridColumn1.FieldName = "ItemCode";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 1;
            this.gridColumn1.Width = 101;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Tên sản phẩm";
            this.gridColumn2.FieldName = "ItemName";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 2;
            this.gridColumn2.Width = 272;
            // 
            // RetailPrice
            // 
            this.RetailPrice.Caption = "Giá xuất";
            this.RetailPrice.DisplayFormat.FormatString = "#,###";
            this.RetailPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.RetailPrice.FieldName = "WholePrice";
            this.RetailPrice.Name = "RetailPrice";
            this.RetailPrice.Visible = true;
            this.RetailPrice.VisibleIndex = 4;
            this.RetailPrice.Width = 111;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Số lượng tồn";
            this.gridColumn3.DisplayFormat.FormatString = "#,###";
            this.gridColumn3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn3.FieldName = "InStockQuantity";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 5;
            this.gridColumn3.Width = 108;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Tên viết tắt";
            this.gridColumn4.FieldName = "ItemShortName";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            this.gridColumn4.Width = 184;
            // 
            // lookupItemGroupID
            // 
            this.lookupItemGroupID.AllowNull = true;
            this.lookupItemGroupID.Caption = "Loại sản phẩm:";
            this.lookupItemGroupID.DataSource = null;
            this.lookupItemGroupID.EditorLeft = 100;
            this.lookupItemGroupID.EditValue = null;
            this.lookupItemGroupID.EditValueInt32 = null;
            this.lookupItemGroupID.EditValueInt64 = null;
            this.lookupItemGroupID.EditValueString = null;
            this.lookupItemGroupID.EditValueText = "";
            this.lookupItemGroupID.FontSize = 9F;
            this.lookupItemGroupID.Location = new System.Drawing.Point(0, 25);
            this.lookupItemGroupID.Name = "lookupItemGroupID";
            this.lookupItemGroupID.ReadOnly = false;
            this.lookupItemGroupID.RowFilter = "";
            this.lookupItemGroupID.Size = new System.Drawing.Size(428, 21);
            this.lookupItemGroupID.TabIndex = 80;
            this.lookupItemGroupID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // 
            // txtKeyword
            // 
            this.txtKeyword.AllowNull = true;
            this.txtKeyword.Caption = "Từ khóa:";
            this.txtKeyword.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtKeyword.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtKeyword.EditorLeft = 100;
            this.txtKeyword.EditValue = null;
            this.txtKeyword.EditValueDouble = null;
            this.txtKeyword.EditValueInt32 = null;
            this.txtKeyword.EnterMoveNext = true;
            this.txtKeyword.FontSize = 9F;
            this.txtKeyword.Location = new System.Drawing.Point(0, 0);
            this.txtKeyword.MaxLength = 0;
            this.txtKeyword.Name = "txtKeyword";
            this.txtKeyword.PasswordChar = '\0';
            this.txtKeyword.ReadOnly = false;
            this.txtKeyword.Size = new System.Drawing.Size(428, 21);
            this.txtKeyword.TabIndex = 81;
            this.txtKeyword.TextTrim = "";
            // 
            // uStore
            // 
            this.uStore.AllowNull = true;
            this.uStore.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.uStore.EditorLeft = 100;
            this.uStore.Location = new System.Drawing.Point(464, 0);
            this.uStore.Name = "uStore";
            this.uStore.OfficeCaption2 = "Chi nhánh:";
            this.uStore.OfficeFilter = "";
            this.uStore.OfficeID = null;
            this.uStore.ReadOnly = false;
            this.uStore.Size = new System.Drawing.Size(371, 46);
            this.uStore.StoreCaption2 = "Kho hàng:";
            this.uStore.StoreFilter = "";
            this.uStore.StoreID = null;
            this.uStore.TabIndex = 82;
            // 
            // UItemList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.uStore);
            this.Controls.Add(this.txtKeyword);
            this.Controls.Add(this.lookupItemGroupID);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.gcData);
            this.Name = "UItemList";
            this.Size = new System.Drawing.Size(880, 378);
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).EndInit();
            this.mnuPopupGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Control.DgButton btnSearch;
        private Control.DgGridControl gcData;
        private Control.DgGridView gvData;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private System.Windows.Forms.ContextMenuStrip mnuPopupGrid;
        private System.Windows.Forms.ToolStripMenuItem mnuItemSelect;
        private System.Windows.Forms.ToolStripMenuItem mnuItemUnSelect;
        private System.Windows.Forms.ToolStripMenuItem mnuItemOk;
        private System.Windows.Forms.ToolStripMenuItem mnuItemRefresh;
        private Control.UGridLookUpEdit lookupItemGroupID;
        private Control.UTextEdit txtKeyword;
        private DevExpress.XtraGrid.Columns.GridColumn RetailPrice;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private UStore uStore;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
    }
}
