namespace ValneFen.HR.Employee
{
    partial class UEmployeeList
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtKeyword = new Control.UTextEdit();
            this.btnSearch = new Control.DgButton();
            this.lookupDepartmentID_Search = new Control.UGridLookUpEdit();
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
            this.lookupEmployeeTypeID = new Control.UGridLookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).BeginInit();
            this.mnuPopupGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).BeginInit();
            this.SuspendLayout();
            // 
            // txtKeyword
            // 
            this.txtKeyword.AllowNull = true;
            this.txtKeyword.Caption = "Chuỗi tìm:";
            this.txtKeyword.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtKeyword.EditorForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.txtKeyword.EditorLeft = 60;
            this.txtKeyword.EditValue = null;
            this.txtKeyword.EditValueDouble = null;
            this.txtKeyword.EditValueInt32 = null;
            this.txtKeyword.EnterMoveNext = true;
            this.txtKeyword.FontSize = 9F;
            this.txtKeyword.Location = new System.Drawing.Point(11, 0);
            this.txtKeyword.MaxLength = 0;
            this.txtKeyword.Name = "txtKeyword";
            this.txtKeyword.PasswordChar = '\0';
            this.txtKeyword.ReadOnly = false;
            this.txtKeyword.Size = new System.Drawing.Size(230, 21);
            this.txtKeyword.TabIndex = 75;
            this.txtKeyword.TextTrim = "";
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.Image = global::ValneFen.Properties.Resources.Search;
            this.btnSearch.Location = new System.Drawing.Point(753, 0);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(26, 23);
            this.btnSearch.TabIndex = 74;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // lookupDepartmentID_Search
            // 
            this.lookupDepartmentID_Search.AllowNull = true;
            this.lookupDepartmentID_Search.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lookupDepartmentID_Search.Caption = "Phòng ban:";
            this.lookupDepartmentID_Search.DataSource = null;
            this.lookupDepartmentID_Search.EditorLeft = 100;
            this.lookupDepartmentID_Search.EditValue = null;
            this.lookupDepartmentID_Search.EditValueInt32 = null;
            this.lookupDepartmentID_Search.EditValueInt64 = null;
            this.lookupDepartmentID_Search.EditValueString = null;
            this.lookupDepartmentID_Search.EditValueText = "";
            this.lookupDepartmentID_Search.FontSize = 9F;
            this.lookupDepartmentID_Search.Location = new System.Drawing.Point(515, 0);
            this.lookupDepartmentID_Search.Name = "lookupDepartmentID_Search";
            this.lookupDepartmentID_Search.ReadOnly = false;
            this.lookupDepartmentID_Search.RowFilter = "";
            this.lookupDepartmentID_Search.Size = new System.Drawing.Size(229, 21);
            this.lookupDepartmentID_Search.TabIndex = 72;
            this.lookupDepartmentID_Search.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // 
            // gcData
            // 
            this.gcData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gcData.ContextMenuStrip = this.mnuPopupGrid;
            this.gcData.EnterMoveNextControl = true;
            this.gcData.Location = new System.Drawing.Point(0, 27);
            this.gcData.MainView = this.gvData;
            this.gcData.Name = "gcData";
            this.gcData.Size = new System.Drawing.Size(789, 274);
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
            this.mnuItemOk.Image = global::ValneFen.Properties.Resources.arrow_down;
            this.mnuItemOk.Name = "mnuItemOk";
            this.mnuItemOk.Size = new System.Drawing.Size(150, 22);
            this.mnuItemOk.Text = "Đồng ý";
            this.mnuItemOk.Click += new System.EventHandler(this.gcData_DoubleClick);
            // 
            // mnuItemRefresh
            // 
            this.mnuItemRefresh.Image = global::ValneFen.Properties.Resources.icon_refresh;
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
            this.gvData.LanguageID = 1;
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
            this.gridColumn5.Width = 35;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Mã NV";
            this.gridColumn1.FieldName = "EmployeeCode";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 1;
            this.gridColumn1.Width = 90;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Họ tên";
            this.gridColumn2.FieldName = "Fullname";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 2;
            this.gridColumn2.Width = 312;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Phòng ban";
            this.gridColumn3.FieldName = "DepartmentName";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 3;
            this.gridColumn3.Width = 193;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Trạng thái";
            this.gridColumn4.FieldName = "EmployeeStatusName";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 4;
            this.gridColumn4.Width = 122;
            // 
            // lookupEmployeeTypeID
            // 
            this.lookupEmployeeTypeID.AllowNull = true;
            this.lookupEmployeeTypeID.Caption = "Loại nhân viên:";
            this.lookupEmployeeTypeID.DataSource = null;
            this.lookupEmployeeTypeID.EditorLeft = 100;
            this.lookupEmployeeTypeID.EditValue = null;
            this.lookupEmployeeTypeID.EditValueInt32 = null;
            this.lookupEmployeeTypeID.EditValueInt64 = null;
            this.lookupEmployeeTypeID.EditValueString = null;
            this.lookupEmployeeTypeID.EditValueText = "";
            this.lookupEmployeeTypeID.FontSize = 9F;
            this.lookupEmployeeTypeID.Location = new System.Drawing.Point(258, 0);
            this.lookupEmployeeTypeID.Name = "lookupEmployeeTypeID";
            this.lookupEmployeeTypeID.ReadOnly = false;
            this.lookupEmployeeTypeID.RowFilter = "";
            this.lookupEmployeeTypeID.Size = new System.Drawing.Size(236, 21);
            this.lookupEmployeeTypeID.TabIndex = 76;
            this.lookupEmployeeTypeID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // 
            // UEmployeeList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lookupEmployeeTypeID);
            this.Controls.Add(this.txtKeyword);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.lookupDepartmentID_Search);
            this.Controls.Add(this.gcData);
            this.Name = "UEmployeeList";
            this.Size = new System.Drawing.Size(789, 301);
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).EndInit();
            this.mnuPopupGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).EndInit();
            this.ResumeLayout(false);

        }

        private Control.UTextEdit txtKeyword;
        private Control.DgButton btnSearch;
        private Control.UGridLookUpEdit lookupDepartmentID_Search;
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
        private Control.UGridLookUpEdit lookupEmployeeTypeID;
    }
}
