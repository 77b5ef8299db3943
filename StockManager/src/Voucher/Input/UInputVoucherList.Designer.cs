namespace StockManager.Voucher.Input {
    partial class UInputVoucherList {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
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
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dtmFromDate = new Control.UDateEdit2();
            this.dtmToDate = new Control.UDateEdit2();
            this.uStore = new StockManager.Declaration.UStore();
            this.lookupInputTypeID = new Control.UGridLookUpEdit();
            this.uPartner = new CRMManager.Partner.UPartner();
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).BeginInit();
            this.mnuPopupGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.Image = global::StockManager.Properties.Resources.Search;
            this.btnSearch.Location = new System.Drawing.Point(760, 52);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(26, 23);
            this.btnSearch.TabIndex = 5;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // gcData
            // 
            this.gcData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gcData.ContextMenuStrip = this.mnuPopupGrid;
            this.gcData.Location = new System.Drawing.Point(0, 82);
            this.gcData.MainView = this.gvData;
            this.gcData.Name = "gcData";
            this.gcData.Size = new System.Drawing.Size(789, 219);
            this.gcData.TabIndex = 6;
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
            this.gridColumn3,
            this.gridColumn4});
            this.gvData.GridControl = this.gcData;
            this.gvData.IndicatorWidth = 35;
            this.gvData.IsSelecting = false;
            this.gvData.Name = "gvData";
            this.gvData.OptionsSelection.MultiSelect = true;
            this.gvData.OptionsView.ShowGroupPanel = false;
            this.gvData.ResetGridColumn = true;
            this.gvData.RowFilter = "";
            this.gvData.SummaryCollection = "";
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Chọn";
            this.gridColumn5.FieldName = "IsSelected";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 0;
            this.gridColumn5.Width = 38;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Mã nhập hàng";
            this.gridColumn1.FieldName = "InputVoucherCode";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 1;
            this.gridColumn1.Width = 61;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Họ tên";
            this.gridColumn2.FieldName = "PartnerName";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 2;
            this.gridColumn2.Width = 235;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Kho";
            this.gridColumn3.FieldName = "InputStoreName";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 3;
            this.gridColumn3.Width = 235;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Loại nhập hàng";
            this.gridColumn4.FieldName = "InputTypeName";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 4;
            this.gridColumn4.Width = 244;
            // 
            // dtmFromDate
            // 
            this.dtmFromDate.Caption = "Từ ngày:";
            this.dtmFromDate.EditorLeft = 80;
            this.dtmFromDate.EditValue = null;
            this.dtmFromDate.EditValueDate = null;
            this.dtmFromDate.EditValueDateTime = null;
            this.dtmFromDate.Location = new System.Drawing.Point(13, 28);
            this.dtmFromDate.Name = "dtmFromDate";
            this.dtmFromDate.ReadOnly = false;
            this.dtmFromDate.Size = new System.Drawing.Size(231, 21);
            this.dtmFromDate.TabIndex = 1;
            // 
            // dtmToDate
            // 
            this.dtmToDate.Caption = "Đến ngày:";
            this.dtmToDate.EditorLeft = 80;
            this.dtmToDate.EditValue = null;
            this.dtmToDate.EditValueDate = null;
            this.dtmToDate.EditValueDateTime = null;
            this.dtmToDate.Location = new System.Drawing.Point(13, 55);
            this.dtmToDate.Name = "dtmToDate";
            this.dtmToDate.ReadOnly = false;
            this.dtmToDate.Size = new System.Drawing.Size(231, 21);
            this.dtmToDate.TabIndex = 2;
            // 
            // uStore
            // 
            this.uStore.EditorLeft = 80;
            this.uStore.Location = new System.Drawing.Point(264, 3);
            this.uStore.Name = "uStore";
            this.uStore.OfficeCaption2 = "Chi nhánh:";
            this.uStore.OfficeFilter = "";
            this.uStore.OfficeID = null;
            this.uStore.ReadOnly = false;
            this.uStore.Size = new System.Drawing.Size(219, 46);
            this.uStore.StoreCaption2 = "Kho hàng:";
            this.uStore.StoreFilter = "";
            this.uStore.StoreID = null;
            this.uStore.TabIndex = 3;
            // 
            // lookupInputTypeID
            // 
            this.lookupInputTypeID.AllowNull = true;
            this.lookupInputTypeID.Caption = "H. thức nhập:";
            this.lookupInputTypeID.DataSource = null;
            this.lookupInputTypeID.EditorLeft = 80;
            this.lookupInputTypeID.EditValue = null;
            this.lookupInputTypeID.EditValueInt32 = null;
            this.lookupInputTypeID.EditValueInt64 = null;
            this.lookupInputTypeID.EditValueString = null;
            this.lookupInputTypeID.EditValueText = "";
            this.lookupInputTypeID.FontSize = 9F;
            this.lookupInputTypeID.Location = new System.Drawing.Point(13, 3);
            this.lookupInputTypeID.Name = "lookupInputTypeID";
            this.lookupInputTypeID.ReadOnly = false;
            this.lookupInputTypeID.RowFilter = "";
            this.lookupInputTypeID.Size = new System.Drawing.Size(231, 21);
            this.lookupInputTypeID.TabIndex = 0;
            this.lookupInputTypeID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // 
            // uPartner
            // 
            this.uPartner.EditorLeft = 85;
            this.uPartner.Location = new System.Drawing.Point(492, 0);
            this.uPartner.Name = "uPartner";
            this.uPartner.PartnerCaption = "Đối tác:";
            this.uPartner.PartnerID = null;
            this.uPartner.PartnerTypeCaption = "Loại đối tác:";
            this.uPartner.PartnerTypeID = null;
            this.uPartner.ReadOnly = false;
            this.uPartner.Size = new System.Drawing.Size(294, 46);
            this.uPartner.TabIndex = 4;
            // 
            // UInputVoucherList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lookupInputTypeID);
            this.Controls.Add(this.uStore);
            this.Controls.Add(this.uPartner);
            this.Controls.Add(this.dtmToDate);
            this.Controls.Add(this.dtmFromDate);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.gcData);
            this.Name = "UInputVoucherList";
            this.Size = new System.Drawing.Size(789, 301);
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
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private System.Windows.Forms.ContextMenuStrip mnuPopupGrid;
        private System.Windows.Forms.ToolStripMenuItem mnuItemSelect;
        private System.Windows.Forms.ToolStripMenuItem mnuItemUnSelect;
        private System.Windows.Forms.ToolStripMenuItem mnuItemOk;
        private System.Windows.Forms.ToolStripMenuItem mnuItemRefresh;
        private Control.UDateEdit2 dtmFromDate;
        private Control.UDateEdit2 dtmToDate;
        private StockManager.Declaration.UStore uStore;
        private Control.UGridLookUpEdit lookupInputTypeID;
        private CRMManager.Partner.UPartner uPartner;
    }
}
