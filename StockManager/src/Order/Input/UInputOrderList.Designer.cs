namespace StockManager.Order.Input
{
    partial class UInputOrderList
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
            this.btnSearch = new global::Control.DgButton();
            this.gcData = new global::Control.DgGridControl();
            this.mnuPopupGrid = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuItemSelect = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemUnSelect = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemOk = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.gvData = new global::Control.DgGridView();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dtmFromDate = new global::Control.UDateEdit2();
            this.dtmToDate = new global::Control.UDateEdit2();
            this.uPartner = new CRMManager.Partner.UPartner();
            this.uStore = new StockManager.Declaration.UStore();
            this.lookupInputTypeID = new global::Control.UGridLookUpEdit();
            this.uReceivedUser = new ValneFen.HR.Employee.UEmployee2();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).BeginInit();
            this.mnuPopupGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.Image = global::StockManager.Properties.Resources.Search;
            this.btnSearch.Location = new System.Drawing.Point(753, 0);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(26, 23);
            this.btnSearch.TabIndex = 6;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // gcData
            // 
            this.gcData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcData.ContextMenuStrip = this.mnuPopupGrid;
            this.gcData.EnterMoveNextControl = true;
            this.gcData.Location = new System.Drawing.Point(0, 82);
            this.gcData.MainView = this.gvData;
            this.gcData.Name = "gcData";
            this.gcData.Size = new System.Drawing.Size(789, 219);
            this.gcData.TabIndex = 7;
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
            this.mnuItemSelect.Image = global::StockManager.Properties.Resources.CheckIcon;
            this.mnuItemSelect.Name = "mnuItemSelect";
            this.mnuItemSelect.Size = new System.Drawing.Size(150, 22);
            this.mnuItemSelect.Text = "Chọn tất cả";
            this.mnuItemSelect.Click += new System.EventHandler(this.mnuItemSelect_Click);
            // 
            // mnuItemUnSelect
            // 
            this.mnuItemUnSelect.Image = global::StockManager.Properties.Resources.UnCheckIcon;
            this.mnuItemUnSelect.Name = "mnuItemUnSelect";
            this.mnuItemUnSelect.Size = new System.Drawing.Size(150, 22);
            this.mnuItemUnSelect.Text = "Bỏ chọn tất cả";
            this.mnuItemUnSelect.Click += new System.EventHandler(this.mnuItemUnSelect_Click);
            // 
            // mnuItemOk
            // 
            this.mnuItemOk.Image = global::StockManager.Properties.Resources.insert;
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
            this.mnuItemRefresh.Text = "Refresh";
            this.mnuItemRefresh.Click += new System.EventHandler(this.mnuItemRefresh_Click);
            // 
            // gvData
            // 
            this.gvData.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn5,
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn6});
            this.gvData.GridControl = this.gcData;
            this.gvData.IndicatorWidth = 35;
            this.gvData.IsSelecting = false;
            this.gvData.LanguageID = 1;
            this.gvData.Name = "gvData";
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
            this.gridColumn5.Width = 34;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Mã phiếu";
            this.gridColumn1.FieldName = "InputOrderCode";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 1;
            this.gridColumn1.Width = 107;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Đơn vị yêu cầu";
            this.gridColumn2.FieldName = "PartnerName";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 2;
            this.gridColumn2.Width = 178;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Kho hàng";
            this.gridColumn3.FieldName = "InputStoreName";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 3;
            this.gridColumn3.Width = 196;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Hình thức nhập";
            this.gridColumn4.FieldName = "InputTypeName";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 4;
            this.gridColumn4.Width = 173;
            // 
            // dtmFromDate
            // 
            this.dtmFromDate.Caption = "Từ ngày:";
            this.dtmFromDate.EditorLeft = 80;
            this.dtmFromDate.EditValue = null;
            this.dtmFromDate.EditValueDate = null;
            this.dtmFromDate.EditValueDateTime = null;
            this.dtmFromDate.Location = new System.Drawing.Point(13, 25);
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
            this.dtmToDate.Location = new System.Drawing.Point(13, 52);
            this.dtmToDate.Name = "dtmToDate";
            this.dtmToDate.ReadOnly = false;
            this.dtmToDate.Size = new System.Drawing.Size(231, 21);
            this.dtmToDate.TabIndex = 2;
            // 
            // uPartner
            // 
            this.uPartner.AllowNull = true;
            this.uPartner.EditorLeft = 85;
            this.uPartner.IsShowAddNewButton = true;
            this.uPartner.Location = new System.Drawing.Point(492, 0);
            this.uPartner.Name = "uPartner";
            this.uPartner.PartnerCaption = "Đối tác:";
            this.uPartner.PartnerID = null;
            this.uPartner.PartnerTypeCaption = "Loại đối tác:";
            this.uPartner.PartnerTypeID = null;
            this.uPartner.ReadOnly = false;
            this.uPartner.Size = new System.Drawing.Size(248, 46);
            this.uPartner.TabIndex = 5;
            // 
            // uStore
            // 
            this.uStore.AllowNull = true;
            this.uStore.EditorLeft = 80;
            this.uStore.Location = new System.Drawing.Point(264, 0);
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
            this.lookupInputTypeID.Location = new System.Drawing.Point(13, 0);
            this.lookupInputTypeID.Name = "lookupInputTypeID";
            this.lookupInputTypeID.ReadOnly = false;
            this.lookupInputTypeID.RowFilter = "";
            this.lookupInputTypeID.Size = new System.Drawing.Size(231, 21);
            this.lookupInputTypeID.TabIndex = 0;
            this.lookupInputTypeID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lookupInputTypeID.EditValueChanged += new global::Control.UGridLookUpEdit.EditValueChangedDelegate(this.lookupInputTypeID_EditValueChanged);
            // 
            // uReceivedUser
            // 
            this.uReceivedUser.AllowNull = true;
            this.uReceivedUser.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uReceivedUser.Caption = "Nhân viên:";
            this.uReceivedUser.CaptionParent = "Phòng ban:";
            this.uReceivedUser.DepartmentID = null;
            this.uReceivedUser.EditorLeft = 85;
            this.uReceivedUser.EmployeeID = null;
            this.uReceivedUser.IsShowAddNewButton = true;
            this.uReceivedUser.Location = new System.Drawing.Point(492, 0);
            this.uReceivedUser.Name = "uReceivedUser";
            this.uReceivedUser.ReadOnly = false;
            this.uReceivedUser.Size = new System.Drawing.Size(248, 46);
            this.uReceivedUser.TabIndex = 4;
            this.uReceivedUser.TabStopDepartment = true;
            this.uReceivedUser.TabStopEmployee = true;
            // 
            // gridColumn6
            // 
            this.gridColumn6.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn6.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn6.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn6.Caption = "Đã nhập";
            this.gridColumn6.FieldName = "IsDone";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 5;
            this.gridColumn6.Width = 64;
            // 
            // UInputOrderList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.uReceivedUser);
            this.Controls.Add(this.lookupInputTypeID);
            this.Controls.Add(this.uStore);
            this.Controls.Add(this.uPartner);
            this.Controls.Add(this.dtmToDate);
            this.Controls.Add(this.dtmFromDate);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.gcData);
            this.Name = "UInputOrderList";
            this.Size = new System.Drawing.Size(789, 301);
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).EndInit();
            this.mnuPopupGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private global::Control.DgButton btnSearch;
        private global::Control.DgGridControl gcData;
        private global::Control.DgGridView gvData;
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
        private global::Control.UDateEdit2 dtmFromDate;
        private global::Control.UDateEdit2 dtmToDate;
        private CRMManager.Partner.UPartner uPartner;
        private StockManager.Declaration.UStore uStore;
        private global::Control.UGridLookUpEdit lookupInputTypeID;
        private ValneFen.HR.Employee.UEmployee2 uReceivedUser;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
    }
}
