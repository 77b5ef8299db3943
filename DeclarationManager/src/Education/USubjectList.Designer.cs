using System;
using System.Windows.Forms;

namespace DeclarationManager.Education
{
    public class USubjectList : DevExpress.XtraEditors.XtraUserControl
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnSearch = new Control.DgButton();
            this.gcData = new Control.DgGridControl();
            this.mnuPopupGrid = new System.Windows.Forms.ContextMenuStrip();
            this.mnuItemSelect = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemUnSelect = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemOk = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.gvData = new Control.DgGridView();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BranchName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lookupBranchID = new Control.UGridLookUpEdit();
            this.rdoInDeclaration = new Control.DgRatioButton();
            this.rdoInTraining = new Control.DgRatioButton();
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).BeginInit();
            this.mnuPopupGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.Image = global::DeclarationManager.Properties.Resources.Search;
            this.btnSearch.Location = new System.Drawing.Point(768, 0);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(21, 23);
            this.btnSearch.TabIndex = 74;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // gcData
            // 
            this.gcData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gcData.ContextMenuStrip = this.mnuPopupGrid;
            this.gcData.Location = new System.Drawing.Point(0, 29);
            this.gcData.MainView = this.gvData;
            this.gcData.Name = "gcData";
            this.gcData.Size = new System.Drawing.Size(789, 272);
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
            this.mnuPopupGrid.Size = new System.Drawing.Size(119, 92);
            // 
            // mnuItemSelect
            // 
            this.mnuItemSelect.Image = global::DeclarationManager.Properties.Resources.CheckIcon;
            this.mnuItemSelect.Name = "mnuItemSelect";
            this.mnuItemSelect.Size = new System.Drawing.Size(118, 22);
            this.mnuItemSelect.Text = "Chọn";
            this.mnuItemSelect.Click += new System.EventHandler(this.mnuItemSelect_Click);
            // 
            // mnuItemUnSelect
            // 
            this.mnuItemUnSelect.Image = global::DeclarationManager.Properties.Resources.UnCheckIcon;
            this.mnuItemUnSelect.Name = "mnuItemUnSelect";
            this.mnuItemUnSelect.Size = new System.Drawing.Size(118, 22);
            this.mnuItemUnSelect.Text = "Bỏ chọn";
            this.mnuItemUnSelect.Click += new System.EventHandler(this.mnuItemUnSelect_Click);
            // 
            // mnuItemOk
            // 
            this.mnuItemOk.Image = global::DeclarationManager.Properties.Resources.arrow_down;
            this.mnuItemOk.Name = "mnuItemOk";
            this.mnuItemOk.Size = new System.Drawing.Size(118, 22);
            this.mnuItemOk.Text = "Đồng ý";
            this.mnuItemOk.Click += new System.EventHandler(this.gcData_DoubleClick);
            // 
            // mnuItemRefresh
            // 
            this.mnuItemRefresh.Image = global::DeclarationManager.Properties.Resources.icon_refresh;
            this.mnuItemRefresh.Name = "mnuItemRefresh";
            this.mnuItemRefresh.Size = new System.Drawing.Size(118, 22);
            this.mnuItemRefresh.Text = "Nạp lại";
            this.mnuItemRefresh.Click += new System.EventHandler(this.mnuItemRefresh_Click);
            // 
            // gvData
            // 
            this.gvData.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn5,
            this.gridColumn3,
            this.gridColumn2,
            this.BranchName});
            this.gvData.GridControl = this.gcData;
            this.gvData.IndicatorWidth = 35;
            this.gvData.IsSelecting = false;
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
            this.gridColumn5.Width = 49;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Mã môn";
            this.gridColumn3.FieldName = "SubjectID";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 1;
            this.gridColumn3.Width = 108;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Môn";
            this.gridColumn2.FieldName = "SubjectName";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 2;
            this.gridColumn2.Width = 408;
            // 
            // BranchName
            // 
            this.BranchName.Caption = "Nghề";
            this.BranchName.Name = "BranchName";
            this.BranchName.Visible = true;
            this.BranchName.VisibleIndex = 3;
            this.BranchName.Width = 187;
            // 
            // lookupBranchID
            // 
            this.lookupBranchID.AllowNull = true;
            this.lookupBranchID.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lookupBranchID.Caption = "Nghề:";
            this.lookupBranchID.DataSource = null;
            this.lookupBranchID.EditorLeft = 100;
            this.lookupBranchID.EditValue = null;
            this.lookupBranchID.EditValueInt32 = null;
            this.lookupBranchID.EditValueInt64 = null;
            this.lookupBranchID.EditValueString = null;
            this.lookupBranchID.EditValueText = "";
            this.lookupBranchID.Location = new System.Drawing.Point(0, 0);
            this.lookupBranchID.Name = "lookupBranchID";
            this.lookupBranchID.ReadOnly = false;
            this.lookupBranchID.RowFilter = "";
            this.lookupBranchID.Size = new System.Drawing.Size(509, 21);
            this.lookupBranchID.TabIndex = 75;
            this.lookupBranchID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lookupBranchID.EditValueChanged += new Control.UGridLookUpEdit.EditValueChangedDelegate(this.lookupBranchID_EditValueChanged);
            // 
            // rdoInDeclaration
            // 
            this.rdoInDeclaration.AutoSize = true;
            this.rdoInDeclaration.Checked = true;
            this.rdoInDeclaration.Location = new System.Drawing.Point(528, 4);
            this.rdoInDeclaration.Name = "rdoInDeclaration";
            this.rdoInDeclaration.Size = new System.Drawing.Size(72, 17);
            this.rdoInDeclaration.TabIndex = 76;
            this.rdoInDeclaration.TabStop = true;
            this.rdoInDeclaration.Text = "Danh mục";
            this.rdoInDeclaration.UseVisualStyleBackColor = true;
            this.rdoInDeclaration.CheckedChanged += new System.EventHandler(this.rdoInDeclaration_CheckedChanged);
            // 
            // rdoInTraining
            // 
            this.rdoInTraining.AutoSize = true;
            this.rdoInTraining.Location = new System.Drawing.Point(619, 3);
            this.rdoInTraining.Name = "rdoInTraining";
            this.rdoInTraining.Size = new System.Drawing.Size(128, 17);
            this.rdoInTraining.TabIndex = 76;
            this.rdoInTraining.Text = "Chương trình đào tạo";
            this.rdoInTraining.UseVisualStyleBackColor = true;
            this.rdoInTraining.CheckedChanged += new System.EventHandler(this.rdoInDeclaration_CheckedChanged);
            // 
            // USubjectList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.rdoInTraining);
            this.Controls.Add(this.rdoInDeclaration);
            this.Controls.Add(this.lookupBranchID);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.gcData);
            this.Name = "USubjectList";
            this.Size = new System.Drawing.Size(789, 301);
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).EndInit();
            this.mnuPopupGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Control.DgButton btnSearch;
        private Control.DgGridControl gcData;
        private Control.DgGridView gvData;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private System.Windows.Forms.ContextMenuStrip mnuPopupGrid;
        private System.Windows.Forms.ToolStripMenuItem mnuItemSelect;
        private System.Windows.Forms.ToolStripMenuItem mnuItemUnSelect;
        private System.Windows.Forms.ToolStripMenuItem mnuItemOk;
        private System.Windows.Forms.ToolStripMenuItem mnuItemRefresh;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn BranchName;
        private Control.UGridLookUpEdit lookupBranchID;
        private Control.DgRatioButton rdoInDeclaration;
        private Control.DgRatioButton rdoInTraining;

        #region Property

        /// <summary>
        /// Chọn chế độ nhiều hoặc chọn 1 dòng
        /// </summary>
        public bool ISMultiSelect
        {
            get { return bolISMultiSelect; }
            set
            {
                bolISMultiSelect = value;
                gvData.OptionsSelection.MultiSelect = value;
            }
        }

        /// <summary>
        /// Danh mục entity
        /// </summary>
        public System.Data.DataTable Data
        {
            get { return dtbData; }
            set { dtbData = value; }
        }

        /// <summary>
        /// Chỉ số về Môn học cho phép view, mặc định là rỗng
        /// </summary>
        public string SubjectID
        {
            get { return strSubjectID; }
            set { strSubjectID = value; }
        }

        /// <summary>
        /// Nghề
        /// </summary>
        public string SpecialBranchID
        {
            get { return strSpecialBranchID; }
            set { strSpecialBranchID = value; }
        }

        /// <summary>
        /// Khóa
        /// </summary>
        public Nullable<int> CourseID
        {
            get { return intCourseID; }
            set { intCourseID = value; }
        }

        /// <summary>
        /// Danh MÃ hồ sơ lưu.
        /// </summary>
        public string ListIDSelected
        {
            get
            {
                GetSelected();
                return strListIDSelected;
            }
        }

        /// <summary>
        /// Danh sách các tên.
        /// </summary>
        public string ListCaptionSelected
        {
            get
            {
                GetSelected();
                return strListCaptionSelected;
            }
        }

        /// <summary>
        /// Entity được chọn
        /// </summary>
        public SimsObject.SIM_Subject ItemSelected
        {
            get
            {
                GetSelected();
                return itemSelected;
            }
            set { itemSelected = value; }
        }

        /// <summary>
        /// Row Filter
        /// </summary>
        public string RowFilter
        {
            get { return strRowFilter; }
            set { strRowFilter = value; }
        }
        #endregion

        #region Variable
        bool bolISMultiSelect = false;
        System.Data.DataTable dtbData = null;
        string strSubjectID = "";
        string strSpecialBranchID = "";
        int? intCourseID = null;
        string strListIDSelected = null;
        string strListCaptionSelected = null;
        SimsObject.SIM_Subject itemSelected = null;

        bool bolIsRefresh = false;  //true: nạp nghề ở form control mới nhất
        string strRowFilter = "";   //From: 26/10/2011 Thiết lập filter dữ liệu
        #endregion

        Double_ClickDelegate Double_ClickEvent = null;

        public USubjectList()
        {
            InitializeComponent();
        }

        #region Method
        /// <summary>
        /// Nạp dữ liệu tham chiếu
        /// </summary>
        public void LoadReferenceData()
        {
            if (this.InvokeRequired)
            { this.Invoke(new MethodInvoker(LoadReferenceData)); return; }
            if (bolIsRefresh) SimsService.SIM_BranchService.HaveNewData = true;
            SimsService.SIM_BranchService.InitLookUpEdit(lookupBranchID);
        }

        /// <summary>
        /// Show form
        /// </summary>
        public void InitData()
        {
            LoadReferenceData();
            LoadData();
        }

        /// <summary>
        /// Hàm nạp dữ liệu vào datagrid view
        /// </summary>
        public void LoadData(bool bolReload = false)
        {
            if (bolReload || dtbData == null)
            {

                SimsObject.SIM_Subject objEntity = new SimsObject.SIM_Subject();
                if (rdoInDeclaration.Checked)
                    dtbData = objEntity.GetDataTable("SIM_Subject_SearchForSelect",
                                                     "@BranchID", lookupBranchID.EditValue);
                else
                    dtbData = objEntity.GetDataTable("SIM_Subject_SearchForSelect_Traininig",
                                                     "@SpecialBranchID", strSpecialBranchID,
                                                     "@CourseID", intCourseID);
            }
            if (dtbData != null)
            {
                gcData.DataSource = dtbData;
                if (strRowFilter != "") gvData.RowFilter = strRowFilter;
                bolIsRefresh = false;

                gvData.Columns["IsSelected"].Visible = bolISMultiSelect;
            }
            else
            {
                Libs.ErrorManager.Error("Việc lấy thông tin bị lỗi!");
                return;
            }
        }
        /// <summary>
        /// Lấy giá trị đã chọn
        /// </summary>
        private void GetSelected()
        {
            if (bolISMultiSelect)
            {
                strListIDSelected = "";
                strListCaptionSelected = "";

                for (int i = 0; i < gvData.RowCount; i++)
                {
                    System.Data.DataRow row = gvData.GetDataRow(i);
                    if (Convert.ToBoolean(row["IsSelected"]))
                    {
                        strListIDSelected += "," + row["SubjectID"].ToString();
                        strListCaptionSelected += "," + row["SubjectName"].ToString();
                    }
                }
                if (strListIDSelected != "")
                {
                    strListIDSelected = strListIDSelected.Substring(1);
                    strListCaptionSelected = strListCaptionSelected.Substring(1);
                }
                else
                {
                    strListIDSelected = null;
                    strListCaptionSelected = null;
                }
            }
            else
            {
                itemSelected = null;
                if (gvData.GetFocusedDataRow() != null)
                {
                    itemSelected = new SimsObject.SIM_Subject().Get(gvData.GetFocusedDataRow()["SubjectID"].ToString());
                }
            }

        }
        #endregion

        #region Event
        private void btnSearch_Click(object sender, EventArgs e)
        {
            LoadData(true);
        }

        private void mnuItemSelect_Click(object sender, EventArgs e)
        {
            gvData.CheckSelected();
        }

        private void mnuItemUnSelect_Click(object sender, EventArgs e)
        {
            gvData.UnCheckSelected();
        }

        private void gcData_DoubleClick(object sender, EventArgs e)
        {
            if (Double_ClickEvent != null)
                Double_ClickEvent(sender, e);
        }

        public delegate void Double_ClickDelegate(object sender, EventArgs e);
        public event Double_ClickDelegate Double_Click
        {
            add
            {
                Double_ClickEvent += value;
            }
            remove
            {
                Double_ClickEvent -= value;
            }
        }

        private void mnuItemRefresh_Click(object sender, EventArgs e)
        {
            bolIsRefresh = true;
            LoadReferenceData();
            LoadData(true);
        }

        private void rdoInDeclaration_CheckedChanged(object sender, EventArgs e)
        { this.btnSearch_Click(sender, e); }

        private void lookupBranchID_EditValueChanged(object sender, EventArgs arg)
        { this.btnSearch_Click(sender, arg); }
        #endregion

        
    }
}
