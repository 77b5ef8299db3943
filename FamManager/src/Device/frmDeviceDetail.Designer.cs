namespace FamManager.Device
{
    partial class frmDeviceDetail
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDeviceDetail));
            this.pnProcess = new System.Windows.Forms.Panel();
            this.btnPrint = new global::Control.DgButton();
            this.btnReset = new global::Control.DgButton();
            this.btnCancel = new global::Control.DgButton();
            this.btnSave = new global::Control.DgButton();
            this.chkAddMore = new global::Control.DgCheckEdit();
            this.lblCmdResult = new global::Control.DgLabel();
            this.mnuPopupReward = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuItemRewardAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemRewardDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemRewardEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuItemRewardExportToExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemRewardRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuPopupSanction = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuItemSanctionAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemSanctionDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemSanctionEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuItemSanctionExportToExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemSanctionRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuPopupDetail = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuItemAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuItemAdd_Children = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemCopyMulti = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuItemRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemExportToExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuPopupDeviceFile = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuItemDeviceFileAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemDeviceFileDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemDeviceFileEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuItemDeviceFileRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemDeviceFileExportToExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuItemDeviceFileRead = new System.Windows.Forms.ToolStripMenuItem();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.tabQuaTrinhSC = new DevExpress.XtraTab.XtraTabPage();
            this.gcDeviceFile = new global::Control.DgGridControl();
            this.gvDeviceFile = new global::Control.DgAdvBandedGridView();
            this.tabQuaTrinhKH = new DevExpress.XtraTab.XtraTabPage();
            this.gcTraining = new global::Control.DgGridControl();
            this.gvTraining = new global::Control.DgAdvBandedGridView();
            this.tabLuanChuyen = new DevExpress.XtraTab.XtraTabPage();
            this.gcSanction = new global::Control.DgGridControl();
            this.gvSanction = new global::Control.DgAdvBandedGridView();
            this.tabChiTietTS = new DevExpress.XtraTab.XtraTabPage();
            this.tvData = new DevExpress.XtraTreeList.TreeList();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.tpCV = new DevExpress.XtraTab.XtraTabPage();
            this.lookupCostSourceID = new global::Control.UGridLookUpEdit();
            this.uUsingRoom = new global::DeclarationManager.School.URoom2();
            this.dgLabel3 = new global::Control.DgLabel();
            this.txtDescription = new global::Control.DgRichTextEdit();
            this.txtDeviceCode2 = new global::Control.UTextEdit();
            this.txtDeviceKindID = new global::Control.UTextEdit();
            this.txtTechInfo = new global::Control.UTextEdit();
            this.uUsingLength = new global::Control.UCalcEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.txtInputVoucherCode = new global::Control.UTextEdit();
            this.lookupUnitID = new global::Control.UGridLookUpEdit();
            this.txtUsingFor = new global::Control.UTextEdit();
            this.txtSupplier = new global::Control.UTextEdit();
            this.txtMadeIn = new global::Control.UTextEdit();
            this.lookupUsingEmployeeID = new global::Control.UGridLookUpEdit();
            this.txtLabelNo = new global::Control.UTextEdit();
            this.dtmUsingDate = new global::Control.UDateEdit();
            this.dtmWarrantyExpired = new global::Control.UDateEdit();
            this.lookupParentDeviceID = new global::Control.UGridLookUpEdit();
            this.txtDepPercent = new global::Control.UCalcEdit();
            this.txtDepValue = new global::Control.UCalcEdit();
            this.txtPrice = new global::Control.UCalcEdit();
            this.txtQuantity = new global::Control.UCalcEdit();
            this.lookupDeviceKindID = new global::Control.UGridLookUpEdit();
            this.dtmInputVoucherDate = new global::Control.UDateEdit();
            this.lookupDeviceStatusID = new global::Control.UGridLookUpEdit();
            this.uImage = new global::SystemManager.Image.UImage();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.rdoIsNotLineDep = new global::Control.DgRatioButton();
            this.txtDeviceCode = new global::Control.UTextEdit();
            this.rdoIsLineDep = new global::Control.DgRatioButton();
            this.txtDeviceName = new global::Control.UTextEdit();
            this.TabInformation = new DevExpress.XtraTab.XtraTabControl();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.pnProcess.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkAddMore.Properties)).BeginInit();
            this.mnuPopupReward.SuspendLayout();
            this.mnuPopupSanction.SuspendLayout();
            this.mnuPopupDetail.SuspendLayout();
            this.mnuPopupDeviceFile.SuspendLayout();
            this.tabQuaTrinhSC.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcDeviceFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDeviceFile)).BeginInit();
            this.tabQuaTrinhKH.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcTraining)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTraining)).BeginInit();
            this.tabLuanChuyen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcSanction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSanction)).BeginInit();
            this.tabChiTietTS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tvData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            this.tpCV.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TabInformation)).BeginInit();
            this.TabInformation.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnProcess
            // 
            this.pnProcess.Controls.Add(this.btnPrint);
            this.pnProcess.Controls.Add(this.btnReset);
            this.pnProcess.Controls.Add(this.btnCancel);
            this.pnProcess.Controls.Add(this.btnSave);
            this.pnProcess.Controls.Add(this.chkAddMore);
            this.pnProcess.Controls.Add(this.lblCmdResult);
            this.pnProcess.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnProcess.Location = new System.Drawing.Point(0, 364);
            this.pnProcess.Name = "pnProcess";
            this.pnProcess.Size = new System.Drawing.Size(1040, 29);
            this.pnProcess.TabIndex = 1;
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.Image = global::FamManager.Properties.Resources.print;
            this.btnPrint.Location = new System.Drawing.Point(828, 3);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(106, 23);
            this.btnPrint.TabIndex = 4;
            this.btnPrint.Text = "In Lý lịch";
            this.btnPrint.Visible = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnReset
            // 
            this.btnReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnReset.Image = global::FamManager.Properties.Resources.icon_refresh;
            this.btnReset.Location = new System.Drawing.Point(5, 3);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(106, 23);
            this.btnReset.TabIndex = 5;
            this.btnReset.Text = "Làm lại";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Image = global::FamManager.Properties.Resources.Undo;
            this.btnCancel.Location = new System.Drawing.Point(940, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(97, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Trở về";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSave.Image = global::FamManager.Properties.Resources.Save;
            this.btnSave.Location = new System.Drawing.Point(131, 3);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(106, 23);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "Cập nhật";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // chkAddMore
            // 
            this.chkAddMore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkAddMore.EnterMoveNextControl = true;
            this.chkAddMore.Location = new System.Drawing.Point(248, 5);
            this.chkAddMore.Name = "chkAddMore";
            this.chkAddMore.Properties.Caption = "Thêm liên tục";
            this.chkAddMore.Size = new System.Drawing.Size(121, 19);
            this.chkAddMore.TabIndex = 5;
            // 
            // lblCmdResult
            // 
            this.lblCmdResult.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblCmdResult.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblCmdResult.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblCmdResult.Location = new System.Drawing.Point(568, 7);
            this.lblCmdResult.Name = "lblCmdResult";
            this.lblCmdResult.Size = new System.Drawing.Size(70, 14);
            this.lblCmdResult.TabIndex = 5;
            this.lblCmdResult.Text = "Đã lưu xong!";
            this.lblCmdResult.Visible = false;
            // 
            // mnuPopupReward
            // 
            this.mnuPopupReward.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuItemRewardAdd,
            this.mnuItemRewardDelete,
            this.mnuItemRewardEdit,
            this.toolStripSeparator2,
            this.mnuItemRewardExportToExcel,
            this.mnuItemRewardRefresh,
            this.toolStripSeparator6});
            this.mnuPopupReward.Name = "mnuPopupGrid";
            this.mnuPopupReward.Size = new System.Drawing.Size(168, 126);
            // 
            // mnuItemRewardAdd
            // 
            this.mnuItemRewardAdd.Image = global::FamManager.Properties.Resources.Add;
            this.mnuItemRewardAdd.Name = "mnuItemRewardAdd";
            this.mnuItemRewardAdd.ShortcutKeys = System.Windows.Forms.Keys.F8;
            this.mnuItemRewardAdd.Size = new System.Drawing.Size(167, 22);
            this.mnuItemRewardAdd.Text = "Thêm";
            this.mnuItemRewardAdd.Click += new System.EventHandler(this.mnuItemRewardAdd_Click);
            // 
            // mnuItemRewardDelete
            // 
            this.mnuItemRewardDelete.Enabled = false;
            this.mnuItemRewardDelete.Image = global::FamManager.Properties.Resources.Delete;
            this.mnuItemRewardDelete.Name = "mnuItemRewardDelete";
            this.mnuItemRewardDelete.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.mnuItemRewardDelete.Size = new System.Drawing.Size(167, 22);
            this.mnuItemRewardDelete.Text = "Xóa";
            this.mnuItemRewardDelete.Click += new System.EventHandler(this.mnuItemRewardDelete_Click);
            // 
            // mnuItemRewardEdit
            // 
            this.mnuItemRewardEdit.Enabled = false;
            this.mnuItemRewardEdit.Image = global::FamManager.Properties.Resources.Edit;
            this.mnuItemRewardEdit.Name = "mnuItemRewardEdit";
            this.mnuItemRewardEdit.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.mnuItemRewardEdit.Size = new System.Drawing.Size(167, 22);
            this.mnuItemRewardEdit.Text = "Sửa";
            this.mnuItemRewardEdit.Click += new System.EventHandler(this.mnuItemRewardEdit_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(164, 6);
            // 
            // mnuItemRewardExportToExcel
            // 
            this.mnuItemRewardExportToExcel.Enabled = false;
            this.mnuItemRewardExportToExcel.Image = global::FamManager.Properties.Resources.excel;
            this.mnuItemRewardExportToExcel.Name = "mnuItemRewardExportToExcel";
            this.mnuItemRewardExportToExcel.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E)));
            this.mnuItemRewardExportToExcel.Size = new System.Drawing.Size(167, 22);
            this.mnuItemRewardExportToExcel.Text = "Xuất excel";
            this.mnuItemRewardExportToExcel.Click += new System.EventHandler(this.mnuItemRewardExportToExcel_Click);
            // 
            // mnuItemRewardRefresh
            // 
            this.mnuItemRewardRefresh.Image = ((System.Drawing.Image)(resources.GetObject("mnuItemRewardRefresh.Image")));
            this.mnuItemRewardRefresh.Name = "mnuItemRewardRefresh";
            this.mnuItemRewardRefresh.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.mnuItemRewardRefresh.Size = new System.Drawing.Size(167, 22);
            this.mnuItemRewardRefresh.Text = "Nạp lại";
            this.mnuItemRewardRefresh.Click += new System.EventHandler(this.mnuItemRewardRefresh_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(164, 6);
            // 
            // mnuPopupSanction
            // 
            this.mnuPopupSanction.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuItemSanctionAdd,
            this.mnuItemSanctionDelete,
            this.mnuItemSanctionEdit,
            this.toolStripSeparator7,
            this.mnuItemSanctionExportToExcel,
            this.mnuItemSanctionRefresh,
            this.toolStripSeparator9});
            this.mnuPopupSanction.Name = "mnuPopupGrid";
            this.mnuPopupSanction.Size = new System.Drawing.Size(168, 126);
            // 
            // mnuItemSanctionAdd
            // 
            this.mnuItemSanctionAdd.Image = global::FamManager.Properties.Resources.Add;
            this.mnuItemSanctionAdd.Name = "mnuItemSanctionAdd";
            this.mnuItemSanctionAdd.ShortcutKeys = System.Windows.Forms.Keys.F8;
            this.mnuItemSanctionAdd.Size = new System.Drawing.Size(167, 22);
            this.mnuItemSanctionAdd.Text = "Thêm";
            this.mnuItemSanctionAdd.Click += new System.EventHandler(this.mnuItemSanctionAdd_Click);
            // 
            // mnuItemSanctionDelete
            // 
            this.mnuItemSanctionDelete.Enabled = false;
            this.mnuItemSanctionDelete.Image = global::FamManager.Properties.Resources.Delete;
            this.mnuItemSanctionDelete.Name = "mnuItemSanctionDelete";
            this.mnuItemSanctionDelete.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.mnuItemSanctionDelete.Size = new System.Drawing.Size(167, 22);
            this.mnuItemSanctionDelete.Text = "Xóa";
            this.mnuItemSanctionDelete.Click += new System.EventHandler(this.mnuItemSanctionDelete_Click);
            // 
            // mnuItemSanctionEdit
            // 
            this.mnuItemSanctionEdit.Enabled = false;
            this.mnuItemSanctionEdit.Image = global::FamManager.Properties.Resources.Edit;
            this.mnuItemSanctionEdit.Name = "mnuItemSanctionEdit";
            this.mnuItemSanctionEdit.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.mnuItemSanctionEdit.Size = new System.Drawing.Size(167, 22);
            this.mnuItemSanctionEdit.Text = "Sửa";
            this.mnuItemSanctionEdit.Click += new System.EventHandler(this.mnuItemSanctionEdit_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(164, 6);
            // 
            // mnuItemSanctionExportToExcel
            // 
            this.mnuItemSanctionExportToExcel.Enabled = false;
            this.mnuItemSanctionExportToExcel.Image = global::FamManager.Properties.Resources.excel;
            this.mnuItemSanctionExportToExcel.Name = "mnuItemSanctionExportToExcel";
            this.mnuItemSanctionExportToExcel.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E)));
            this.mnuItemSanctionExportToExcel.Size = new System.Drawing.Size(167, 22);
            this.mnuItemSanctionExportToExcel.Text = "Xuất excel";
            this.mnuItemSanctionExportToExcel.Click += new System.EventHandler(this.mnuItemSanctionExportToExcel_Click);
            // 
            // mnuItemSanctionRefresh
            // 
            this.mnuItemSanctionRefresh.Image = ((System.Drawing.Image)(resources.GetObject("mnuItemSanctionRefresh.Image")));
            this.mnuItemSanctionRefresh.Name = "mnuItemSanctionRefresh";
            this.mnuItemSanctionRefresh.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.mnuItemSanctionRefresh.Size = new System.Drawing.Size(167, 22);
            this.mnuItemSanctionRefresh.Text = "Nạp lại";
            this.mnuItemSanctionRefresh.Click += new System.EventHandler(this.mnuItemSanctionRefresh_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(164, 6);
            // 
            // mnuPopupDetail
            // 
            this.mnuPopupDetail.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuItemAdd,
            this.mnuItemDelete,
            this.mnuItemEdit,
            this.toolStripSeparator3,
            this.mnuItemAdd_Children,
            this.mnuItemCopyMulti,
            this.toolStripSeparator1,
            this.mnuItemRefresh,
            this.mnuItemExportToExcel,
            this.toolStripSeparator4,
            this.toolStripMenuItem2});
            this.mnuPopupDetail.Name = "mnuPopupGrid";
            this.mnuPopupDetail.Size = new System.Drawing.Size(297, 220);
            // 
            // mnuItemAdd
            // 
            this.mnuItemAdd.Image = global::FamManager.Properties.Resources.Add;
            this.mnuItemAdd.Name = "mnuItemAdd";
            this.mnuItemAdd.ShortcutKeys = System.Windows.Forms.Keys.F8;
            this.mnuItemAdd.Size = new System.Drawing.Size(296, 22);
            this.mnuItemAdd.Text = "Thêm";
            this.mnuItemAdd.Click += new System.EventHandler(this.mnuItemAdd_Click);
            // 
            // mnuItemDelete
            // 
            this.mnuItemDelete.Enabled = false;
            this.mnuItemDelete.Image = global::FamManager.Properties.Resources.Delete;
            this.mnuItemDelete.Name = "mnuItemDelete";
            this.mnuItemDelete.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.mnuItemDelete.Size = new System.Drawing.Size(296, 22);
            this.mnuItemDelete.Text = "Xóa";
            this.mnuItemDelete.Click += new System.EventHandler(this.mnuItemDelete_Click);
            // 
            // mnuItemEdit
            // 
            this.mnuItemEdit.Enabled = false;
            this.mnuItemEdit.Image = global::FamManager.Properties.Resources.Edit;
            this.mnuItemEdit.Name = "mnuItemEdit";
            this.mnuItemEdit.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.mnuItemEdit.Size = new System.Drawing.Size(296, 22);
            this.mnuItemEdit.Text = "Sửa";
            this.mnuItemEdit.Click += new System.EventHandler(this.mnuItemEdit_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(293, 6);
            // 
            // mnuItemAdd_Children
            // 
            this.mnuItemAdd_Children.Enabled = false;
            this.mnuItemAdd_Children.Image = global::FamManager.Properties.Resources.AddEvent;
            this.mnuItemAdd_Children.Name = "mnuItemAdd_Children";
            this.mnuItemAdd_Children.Size = new System.Drawing.Size(296, 22);
            this.mnuItemAdd_Children.Text = "Thêm chi tiết";
            this.mnuItemAdd_Children.Click += new System.EventHandler(this.mnuItemAdd_Children_Click);
            // 
            // mnuItemCopyMulti
            // 
            this.mnuItemCopyMulti.Enabled = false;
            this.mnuItemCopyMulti.Image = global::FamManager.Properties.Resources._16x16_copy;
            this.mnuItemCopyMulti.Name = "mnuItemCopyMulti";
            this.mnuItemCopyMulti.Size = new System.Drawing.Size(296, 22);
            this.mnuItemCopyMulti.Text = "Nhân bản";
            this.mnuItemCopyMulti.Click += new System.EventHandler(this.mnuItemCopyMulti_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(293, 6);
            // 
            // mnuItemRefresh
            // 
            this.mnuItemRefresh.Image = global::FamManager.Properties.Resources.Refresh;
            this.mnuItemRefresh.Name = "mnuItemRefresh";
            this.mnuItemRefresh.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.mnuItemRefresh.Size = new System.Drawing.Size(296, 22);
            this.mnuItemRefresh.Text = "Nạp lại";
            this.mnuItemRefresh.Click += new System.EventHandler(this.mnuItemRefresh_Click);
            // 
            // mnuItemExportToExcel
            // 
            this.mnuItemExportToExcel.Enabled = false;
            this.mnuItemExportToExcel.Image = global::FamManager.Properties.Resources.excel;
            this.mnuItemExportToExcel.Name = "mnuItemExportToExcel";
            this.mnuItemExportToExcel.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E)));
            this.mnuItemExportToExcel.Size = new System.Drawing.Size(296, 22);
            this.mnuItemExportToExcel.Text = "Xuất excel";
            this.mnuItemExportToExcel.Click += new System.EventHandler(this.mnuItemExportToExcel_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(293, 6);
            // 
            // mnuPopupDeviceFile
            // 
            this.mnuPopupDeviceFile.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuItemDeviceFileAdd,
            this.mnuItemDeviceFileDelete,
            this.mnuItemDeviceFileEdit,
            this.toolStripSeparator13,
            this.mnuItemDeviceFileRefresh,
            this.mnuItemDeviceFileExportToExcel,
            this.toolStripSeparator14,
            this.mnuItemDeviceFileRead});
            this.mnuPopupDeviceFile.Name = "mnuPopupGrid";
            this.mnuPopupDeviceFile.Size = new System.Drawing.Size(168, 148);
            // 
            // mnuItemDeviceFileAdd
            // 
            this.mnuItemDeviceFileAdd.Image = global::FamManager.Properties.Resources.Add;
            this.mnuItemDeviceFileAdd.Name = "mnuItemDeviceFileAdd";
            this.mnuItemDeviceFileAdd.ShortcutKeys = System.Windows.Forms.Keys.F8;
            this.mnuItemDeviceFileAdd.Size = new System.Drawing.Size(167, 22);
            this.mnuItemDeviceFileAdd.Text = "Thêm";
            this.mnuItemDeviceFileAdd.Click += new System.EventHandler(this.mnuItemDeviceFileAdd_Click);
            // 
            // mnuItemDeviceFileDelete
            // 
            this.mnuItemDeviceFileDelete.Enabled = false;
            this.mnuItemDeviceFileDelete.Image = global::FamManager.Properties.Resources.Delete;
            this.mnuItemDeviceFileDelete.Name = "mnuItemDeviceFileDelete";
            this.mnuItemDeviceFileDelete.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.mnuItemDeviceFileDelete.Size = new System.Drawing.Size(167, 22);
            this.mnuItemDeviceFileDelete.Text = "Xóa";
            this.mnuItemDeviceFileDelete.Click += new System.EventHandler(this.mnuItemDeviceFileDelete_Click);
            // 
            // mnuItemDeviceFileEdit
            // 
            this.mnuItemDeviceFileEdit.Enabled = false;
            this.mnuItemDeviceFileEdit.Image = global::FamManager.Properties.Resources.Edit;
            this.mnuItemDeviceFileEdit.Name = "mnuItemDeviceFileEdit";
            this.mnuItemDeviceFileEdit.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.mnuItemDeviceFileEdit.Size = new System.Drawing.Size(167, 22);
            this.mnuItemDeviceFileEdit.Text = "Sửa";
            this.mnuItemDeviceFileEdit.Click += new System.EventHandler(this.mnuItemDeviceFileEdit_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(164, 6);
            // 
            // mnuItemDeviceFileRefresh
            // 
            this.mnuItemDeviceFileRefresh.Image = global::FamManager.Properties.Resources.Refresh;
            this.mnuItemDeviceFileRefresh.Name = "mnuItemDeviceFileRefresh";
            this.mnuItemDeviceFileRefresh.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.mnuItemDeviceFileRefresh.Size = new System.Drawing.Size(167, 22);
            this.mnuItemDeviceFileRefresh.Text = "Nạp lại";
            this.mnuItemDeviceFileRefresh.Click += new System.EventHandler(this.mnuItemDeviceFileRefresh_Click);
            // 
            // mnuItemDeviceFileExportToExcel
            // 
            this.mnuItemDeviceFileExportToExcel.Enabled = false;
            this.mnuItemDeviceFileExportToExcel.Image = global::FamManager.Properties.Resources.excel;
            this.mnuItemDeviceFileExportToExcel.Name = "mnuItemDeviceFileExportToExcel";
            this.mnuItemDeviceFileExportToExcel.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E)));
            this.mnuItemDeviceFileExportToExcel.Size = new System.Drawing.Size(167, 22);
            this.mnuItemDeviceFileExportToExcel.Text = "Xuất excel";
            this.mnuItemDeviceFileExportToExcel.Click += new System.EventHandler(this.mnuItemDeviceFileExportToExcel_Click);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new System.Drawing.Size(164, 6);
            // 
            // mnuItemDeviceFileRead
            // 
            this.mnuItemDeviceFileRead.Image = global::FamManager.Properties.Resources.Search;
            this.mnuItemDeviceFileRead.Name = "mnuItemDeviceFileRead";
            this.mnuItemDeviceFileRead.Size = new System.Drawing.Size(167, 22);
            this.mnuItemDeviceFileRead.Text = "Xem hồ sơ";
            this.mnuItemDeviceFileRead.Click += new System.EventHandler(this.mnuItemDeviceFileRead_Click);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.PageVisible = false;
            this.xtraTabPage1.Size = new System.Drawing.Size(1034, 338);
            this.xtraTabPage1.Text = "xtraTabPage1";
            // 
            // tabQuaTrinhSC
            // 
            this.tabQuaTrinhSC.Controls.Add(this.gcDeviceFile);
            this.tabQuaTrinhSC.Name = "tabQuaTrinhSC";
            this.tabQuaTrinhSC.Size = new System.Drawing.Size(1034, 338);
            this.tabQuaTrinhSC.Text = "Quá trình sửa chữa";
            // 
            // gcDeviceFile
            // 
            this.gcDeviceFile.ContextMenuStrip = this.mnuPopupDeviceFile;
            this.gcDeviceFile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDeviceFile.EnterMoveNextControl = true;
            this.gcDeviceFile.Location = new System.Drawing.Point(0, 0);
            this.gcDeviceFile.MainView = this.gvDeviceFile;
            this.gcDeviceFile.Name = "gcDeviceFile";
            this.gcDeviceFile.Size = new System.Drawing.Size(1034, 338);
            this.gcDeviceFile.TabIndex = 15;
            this.gcDeviceFile.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDeviceFile});
            // 
            // gvDeviceFile
            // 
            this.gvDeviceFile.Appearance.FocusedCell.BackColor = System.Drawing.Color.Transparent;
            this.gvDeviceFile.Appearance.FocusedCell.BackColor2 = System.Drawing.Color.Transparent;
            this.gvDeviceFile.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gvDeviceFile.Appearance.RowSeparator.BackColor = System.Drawing.SystemColors.ControlDark;
            this.gvDeviceFile.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gvDeviceFile.CustomizationFormBounds = new System.Drawing.Rectangle(1048, 450, 223, 215);
            this.gvDeviceFile.GridControl = this.gcDeviceFile;
            this.gvDeviceFile.IndicatorWidth = 35;
            this.gvDeviceFile.IsSelecting = false;
            this.gvDeviceFile.LanguageID = 1;
            this.gvDeviceFile.Name = "gvDeviceFile";
            this.gvDeviceFile.OptionsCustomization.AllowBandMoving = false;
            this.gvDeviceFile.OptionsCustomization.AllowColumnMoving = false;
            this.gvDeviceFile.OptionsCustomization.AllowQuickHideColumns = false;
            this.gvDeviceFile.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gvDeviceFile.OptionsSelection.InvertSelection = true;
            this.gvDeviceFile.OptionsSelection.MultiSelect = true;
            this.gvDeviceFile.OptionsView.ShowAutoFilterRow = true;
            this.gvDeviceFile.OptionsView.ShowFooter = true;
            this.gvDeviceFile.OptionsView.ShowGroupPanel = false;
            this.gvDeviceFile.ResetGridColumn = true;
            this.gvDeviceFile.RowFilter = "";
            this.gvDeviceFile.SummaryCollection = "TotalQuantity,TotalGoodMoney,TotalTaxMoney,TotalDiscountMoney,TotalPaymentMoney";
            this.gvDeviceFile.DoubleClick += new System.EventHandler(this.gvDeviceFile_DoubleClick);
            // 
            // tabQuaTrinhKH
            // 
            this.tabQuaTrinhKH.Controls.Add(this.gcTraining);
            this.tabQuaTrinhKH.Name = "tabQuaTrinhKH";
            this.tabQuaTrinhKH.Size = new System.Drawing.Size(1034, 338);
            this.tabQuaTrinhKH.Text = "Quá trình khấu hao";
            // 
            // gcTraining
            // 
            this.gcTraining.ContextMenuStrip = this.mnuPopupDetail;
            this.gcTraining.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcTraining.EnterMoveNextControl = true;
            this.gcTraining.Location = new System.Drawing.Point(0, 0);
            this.gcTraining.MainView = this.gvTraining;
            this.gcTraining.Name = "gcTraining";
            this.gcTraining.Size = new System.Drawing.Size(1034, 338);
            this.gcTraining.TabIndex = 14;
            this.gcTraining.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvTraining});
            // 
            // gvTraining
            // 
            this.gvTraining.Appearance.FocusedCell.BackColor = System.Drawing.Color.Transparent;
            this.gvTraining.Appearance.FocusedCell.BackColor2 = System.Drawing.Color.Transparent;
            this.gvTraining.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gvTraining.Appearance.RowSeparator.BackColor = System.Drawing.SystemColors.ControlDark;
            this.gvTraining.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gvTraining.CustomizationFormBounds = new System.Drawing.Rectangle(1048, 450, 223, 215);
            this.gvTraining.GridControl = this.gcTraining;
            this.gvTraining.IndicatorWidth = 35;
            this.gvTraining.IsSelecting = false;
            this.gvTraining.LanguageID = 1;
            this.gvTraining.Name = "gvTraining";
            this.gvTraining.OptionsCustomization.AllowBandMoving = false;
            this.gvTraining.OptionsCustomization.AllowColumnMoving = false;
            this.gvTraining.OptionsCustomization.AllowQuickHideColumns = false;
            this.gvTraining.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gvTraining.OptionsSelection.InvertSelection = true;
            this.gvTraining.OptionsSelection.MultiSelect = true;
            this.gvTraining.OptionsView.ShowAutoFilterRow = true;
            this.gvTraining.OptionsView.ShowFooter = true;
            this.gvTraining.OptionsView.ShowGroupPanel = false;
            this.gvTraining.ResetGridColumn = true;
            this.gvTraining.RowFilter = "";
            this.gvTraining.SummaryCollection = "TotalQuantity,TotalGoodMoney,TotalTaxMoney,TotalDiscountMoney,TotalPaymentMoney";
            // 
            // tabLuanChuyen
            // 
            this.tabLuanChuyen.Controls.Add(this.gcSanction);
            this.tabLuanChuyen.Name = "tabLuanChuyen";
            this.tabLuanChuyen.Size = new System.Drawing.Size(1034, 338);
            this.tabLuanChuyen.Text = "Quán trình luân chuyển";
            // 
            // gcSanction
            // 
            this.gcSanction.ContextMenuStrip = this.mnuPopupSanction;
            this.gcSanction.Dock = System.Windows.Forms.DockStyle.Top;
            this.gcSanction.EnterMoveNextControl = true;
            this.gcSanction.Location = new System.Drawing.Point(0, 0);
            this.gcSanction.MainView = this.gvSanction;
            this.gcSanction.Name = "gcSanction";
            this.gcSanction.Size = new System.Drawing.Size(1034, 377);
            this.gcSanction.TabIndex = 19;
            this.gcSanction.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSanction});
            // 
            // gvSanction
            // 
            this.gvSanction.Appearance.FocusedCell.BackColor = System.Drawing.Color.Transparent;
            this.gvSanction.Appearance.FocusedCell.BackColor2 = System.Drawing.Color.Transparent;
            this.gvSanction.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gvSanction.Appearance.RowSeparator.BackColor = System.Drawing.SystemColors.ControlDark;
            this.gvSanction.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gvSanction.CustomizationFormBounds = new System.Drawing.Rectangle(1048, 450, 223, 215);
            this.gvSanction.GridControl = this.gcSanction;
            this.gvSanction.IndicatorWidth = 35;
            this.gvSanction.IsSelecting = false;
            this.gvSanction.LanguageID = 1;
            this.gvSanction.Name = "gvSanction";
            this.gvSanction.OptionsCustomization.AllowBandMoving = false;
            this.gvSanction.OptionsCustomization.AllowColumnMoving = false;
            this.gvSanction.OptionsCustomization.AllowQuickHideColumns = false;
            this.gvSanction.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gvSanction.OptionsSelection.InvertSelection = true;
            this.gvSanction.OptionsSelection.MultiSelect = true;
            this.gvSanction.OptionsView.ShowAutoFilterRow = true;
            this.gvSanction.OptionsView.ShowFooter = true;
            this.gvSanction.OptionsView.ShowGroupPanel = false;
            this.gvSanction.ResetGridColumn = true;
            this.gvSanction.RowFilter = "";
            this.gvSanction.SummaryCollection = "TotalQuantity,TotalGoodMoney,TotalTaxMoney,TotalDiscountMoney,TotalPaymentMoney";
            this.gvSanction.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gvSanction_SelectionChanged);
            this.gvSanction.DoubleClick += new System.EventHandler(this.gvSanction_DoubleClick);
            // 
            // tabChiTietTS
            // 
            this.tabChiTietTS.Controls.Add(this.tvData);
            this.tabChiTietTS.Name = "tabChiTietTS";
            this.tabChiTietTS.Size = new System.Drawing.Size(1034, 338);
            this.tabChiTietTS.Text = "Chi tiết TS";
            // 
            // tvData
            // 
            this.tvData.ContextMenuStrip = this.mnuPopupDetail;
            this.tvData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvData.Location = new System.Drawing.Point(0, 0);
            this.tvData.Name = "tvData";
            this.tvData.OptionsBehavior.Editable = false;
            this.tvData.OptionsView.AutoWidth = false;
            this.tvData.OptionsView.EnableAppearanceEvenRow = true;
            this.tvData.Size = new System.Drawing.Size(1034, 338);
            this.tvData.StateImageList = this.imageCollection1;
            this.tvData.TabIndex = 4;
            this.tvData.GetStateImage += new DevExpress.XtraTreeList.GetStateImageEventHandler(this.tvData_GetStateImage);
            this.tvData.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.tvData_FocusedNodeChanged);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "Next.png");
            this.imageCollection1.Images.SetKeyName(1, "Info (2).png");
            // 
            // tpCV
            // 
            this.tpCV.Controls.Add(this.lookupCostSourceID);
            this.tpCV.Controls.Add(this.uUsingRoom);
            this.tpCV.Controls.Add(this.dgLabel3);
            this.tpCV.Controls.Add(this.txtDescription);
            this.tpCV.Controls.Add(this.txtDeviceCode2);
            this.tpCV.Controls.Add(this.txtDeviceKindID);
            this.tpCV.Controls.Add(this.txtTechInfo);
            this.tpCV.Controls.Add(this.uUsingLength);
            this.tpCV.Controls.Add(this.label1);
            this.tpCV.Controls.Add(this.txtInputVoucherCode);
            this.tpCV.Controls.Add(this.lookupUnitID);
            this.tpCV.Controls.Add(this.txtUsingFor);
            this.tpCV.Controls.Add(this.txtSupplier);
            this.tpCV.Controls.Add(this.txtMadeIn);
            this.tpCV.Controls.Add(this.lookupUsingEmployeeID);
            this.tpCV.Controls.Add(this.txtLabelNo);
            this.tpCV.Controls.Add(this.dtmUsingDate);
            this.tpCV.Controls.Add(this.dtmWarrantyExpired);
            this.tpCV.Controls.Add(this.lookupParentDeviceID);
            this.tpCV.Controls.Add(this.txtDepPercent);
            this.tpCV.Controls.Add(this.txtDepValue);
            this.tpCV.Controls.Add(this.txtPrice);
            this.tpCV.Controls.Add(this.txtQuantity);
            this.tpCV.Controls.Add(this.lookupDeviceKindID);
            this.tpCV.Controls.Add(this.dtmInputVoucherDate);
            this.tpCV.Controls.Add(this.lookupDeviceStatusID);
            this.tpCV.Controls.Add(this.uImage);
            this.tpCV.Controls.Add(this.labelControl1);
            this.tpCV.Controls.Add(this.rdoIsNotLineDep);
            this.tpCV.Controls.Add(this.txtDeviceCode);
            this.tpCV.Controls.Add(this.rdoIsLineDep);
            this.tpCV.Controls.Add(this.txtDeviceName);
            this.tpCV.Name = "tpCV";
            this.tpCV.Size = new System.Drawing.Size(1034, 338);
            this.tpCV.Text = "Hồ sơ tài sản";
            // 
            // lookupCostSourceID
            // 
            this.lookupCostSourceID.AllowNull = true;
            this.lookupCostSourceID.Caption = "Nguồn kinh phí:";
            this.lookupCostSourceID.DataSource = null;
            this.lookupCostSourceID.EditorLeft = 100;
            this.lookupCostSourceID.EditValue = null;
            this.lookupCostSourceID.EditValueInt32 = null;
            this.lookupCostSourceID.EditValueInt64 = null;
            this.lookupCostSourceID.EditValueString = null;
            this.lookupCostSourceID.EditValueText = "";
            this.lookupCostSourceID.FontSize = 9F;
            this.lookupCostSourceID.Location = new System.Drawing.Point(209, 179);
            this.lookupCostSourceID.Name = "lookupCostSourceID";
            this.lookupCostSourceID.ReadOnly = false;
            this.lookupCostSourceID.RowFilter = "";
            this.lookupCostSourceID.Size = new System.Drawing.Size(265, 21);
            this.lookupCostSourceID.TabIndex = 154;
            this.lookupCostSourceID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // 
            // uUsingRoom
            // 
            this.uUsingRoom.DepartmentCaption = "Bộ phận sử dụng:";
            this.uUsingRoom.DepartmentID = null;
            this.uUsingRoom.EditorLeft = 100;
            this.uUsingRoom.Location = new System.Drawing.Point(765, 126);
            this.uUsingRoom.Name = "uUsingRoom";
            this.uUsingRoom.ReadOnly = false;
            this.uUsingRoom.RoomCaption = "Địa điểm sử dụng:";
            this.uUsingRoom.RoomID = null;
            this.uUsingRoom.Size = new System.Drawing.Size(262, 46);
            this.uUsingRoom.TabIndex = 153;
            // 
            // dgLabel3
            // 
            this.dgLabel3.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dgLabel3.Location = new System.Drawing.Point(14, 309);
            this.dgLabel3.Name = "dgLabel3";
            this.dgLabel3.Size = new System.Drawing.Size(45, 14);
            this.dgLabel3.TabIndex = 152;
            this.dgLabel3.Text = "Ghi chú:";
            // 
            // txtDescription
            // 
            this.txtDescription.EnterMoveNext = false;
            this.txtDescription.EnterMoveNextControl = true;
            this.txtDescription.Location = new System.Drawing.Point(101, 292);
            this.txtDescription.MaxLength = 0;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(926, 36);
            this.txtDescription.TabIndex = 151;
            this.txtDescription.TextTrim = "";
            // 
            // txtDeviceCode2
            // 
            this.txtDeviceCode2.AllowNull = true;
            this.txtDeviceCode2.Caption = "Ký hiệu khác:";
            this.txtDeviceCode2.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtDeviceCode2.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtDeviceCode2.EditorLeft = 90;
            this.txtDeviceCode2.EditValue = null;
            this.txtDeviceCode2.EditValueDouble = null;
            this.txtDeviceCode2.EditValueInt32 = null;
            this.txtDeviceCode2.EnterMoveNext = true;
            this.txtDeviceCode2.FontSize = 9F;
            this.txtDeviceCode2.Location = new System.Drawing.Point(493, 17);
            this.txtDeviceCode2.MaxLength = 0;
            this.txtDeviceCode2.Name = "txtDeviceCode2";
            this.txtDeviceCode2.PasswordChar = '\0';
            this.txtDeviceCode2.ReadOnly = false;
            this.txtDeviceCode2.Size = new System.Drawing.Size(534, 21);
            this.txtDeviceCode2.TabIndex = 1;
            this.txtDeviceCode2.TextTrim = "";
            // 
            // txtDeviceKindID
            // 
            this.txtDeviceKindID.AllowNull = true;
            this.txtDeviceKindID.Caption = "Mã chủng loại:";
            this.txtDeviceKindID.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtDeviceKindID.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtDeviceKindID.EditorLeft = 90;
            this.txtDeviceKindID.EditValue = null;
            this.txtDeviceKindID.EditValueDouble = null;
            this.txtDeviceKindID.EditValueInt32 = null;
            this.txtDeviceKindID.EnterMoveNext = true;
            this.txtDeviceKindID.FontSize = 9F;
            this.txtDeviceKindID.Location = new System.Drawing.Point(763, 17);
            this.txtDeviceKindID.MaxLength = 0;
            this.txtDeviceKindID.Name = "txtDeviceKindID";
            this.txtDeviceKindID.PasswordChar = '\0';
            this.txtDeviceKindID.ReadOnly = false;
            this.txtDeviceKindID.Size = new System.Drawing.Size(233, 21);
            this.txtDeviceKindID.TabIndex = 2;
            this.txtDeviceKindID.TextTrim = "";
            // 
            // txtTechInfo
            // 
            this.txtTechInfo.AllowNull = true;
            this.txtTechInfo.Caption = "";
            this.txtTechInfo.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtTechInfo.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtTechInfo.EditorLeft = 0;
            this.txtTechInfo.EditValue = null;
            this.txtTechInfo.EditValueDouble = null;
            this.txtTechInfo.EditValueInt32 = null;
            this.txtTechInfo.EnterMoveNext = true;
            this.txtTechInfo.FontSize = 9F;
            this.txtTechInfo.Location = new System.Drawing.Point(307, 71);
            this.txtTechInfo.MaxLength = 0;
            this.txtTechInfo.Name = "txtTechInfo";
            this.txtTechInfo.PasswordChar = '\0';
            this.txtTechInfo.ReadOnly = false;
            this.txtTechInfo.Size = new System.Drawing.Size(720, 21);
            this.txtTechInfo.TabIndex = 4;
            this.txtTechInfo.TextTrim = "";
            // 
            // uUsingLength
            // 
            this.uUsingLength.Caption = "Số năm sử dụng:";
            this.uUsingLength.DisplayMask = "";
            this.uUsingLength.EditMask = "";
            this.uUsingLength.EditorLeft = 140;
            this.uUsingLength.EditValue = ((long)(0));
            this.uUsingLength.EditValueDouble = 0D;
            this.uUsingLength.EditValueInt32 = 0;
            this.uUsingLength.EditValueInt64 = ((long)(0));
            this.uUsingLength.Location = new System.Drawing.Point(493, 154);
            this.uUsingLength.MaxLength = 0;
            this.uUsingLength.Name = "uUsingLength";
            this.uUsingLength.ReadOnly = false;
            this.uUsingLength.Size = new System.Drawing.Size(252, 21);
            this.uUsingLength.TabIndex = 13;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(206, 77);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(94, 13);
            this.label1.TabIndex = 135;
            this.label1.Text = "Đặc tính kỹ thuật:";
            // 
            // txtInputVoucherCode
            // 
            this.txtInputVoucherCode.AllowNull = true;
            this.txtInputVoucherCode.Caption = "Mã chứng từ:";
            this.txtInputVoucherCode.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtInputVoucherCode.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtInputVoucherCode.EditorLeft = 100;
            this.txtInputVoucherCode.EditValue = null;
            this.txtInputVoucherCode.EditValueDouble = null;
            this.txtInputVoucherCode.EditValueInt32 = null;
            this.txtInputVoucherCode.EnterMoveNext = true;
            this.txtInputVoucherCode.FontSize = 9F;
            this.txtInputVoucherCode.Location = new System.Drawing.Point(765, 206);
            this.txtInputVoucherCode.MaxLength = 0;
            this.txtInputVoucherCode.Name = "txtInputVoucherCode";
            this.txtInputVoucherCode.PasswordChar = '\0';
            this.txtInputVoucherCode.ReadOnly = false;
            this.txtInputVoucherCode.Size = new System.Drawing.Size(262, 22);
            this.txtInputVoucherCode.TabIndex = 16;
            this.txtInputVoucherCode.TextTrim = "";
            // 
            // lookupUnitID
            // 
            this.lookupUnitID.AllowNull = true;
            this.lookupUnitID.Caption = "Đơn vị tính:";
            this.lookupUnitID.DataSource = null;
            this.lookupUnitID.EditorLeft = 100;
            this.lookupUnitID.EditValue = null;
            this.lookupUnitID.EditValueInt32 = null;
            this.lookupUnitID.EditValueInt64 = null;
            this.lookupUnitID.EditValueString = null;
            this.lookupUnitID.EditValueText = "";
            this.lookupUnitID.FontSize = 9F;
            this.lookupUnitID.Location = new System.Drawing.Point(209, 99);
            this.lookupUnitID.Name = "lookupUnitID";
            this.lookupUnitID.ReadOnly = false;
            this.lookupUnitID.RowFilter = "";
            this.lookupUnitID.Size = new System.Drawing.Size(265, 21);
            this.lookupUnitID.TabIndex = 5;
            this.lookupUnitID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // 
            // txtUsingFor
            // 
            this.txtUsingFor.AllowNull = true;
            this.txtUsingFor.Caption = "Mục đính sử dụng:";
            this.txtUsingFor.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtUsingFor.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtUsingFor.EditorLeft = 140;
            this.txtUsingFor.EditValue = null;
            this.txtUsingFor.EditValueDouble = null;
            this.txtUsingFor.EditValueInt32 = null;
            this.txtUsingFor.EnterMoveNext = true;
            this.txtUsingFor.FontSize = 9F;
            this.txtUsingFor.Location = new System.Drawing.Point(493, 239);
            this.txtUsingFor.MaxLength = 0;
            this.txtUsingFor.Name = "txtUsingFor";
            this.txtUsingFor.PasswordChar = '\0';
            this.txtUsingFor.ReadOnly = false;
            this.txtUsingFor.Size = new System.Drawing.Size(534, 22);
            this.txtUsingFor.TabIndex = 19;
            this.txtUsingFor.TextTrim = "";
            // 
            // txtSupplier
            // 
            this.txtSupplier.AllowNull = true;
            this.txtSupplier.Caption = "Nhà cung cấp:";
            this.txtSupplier.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtSupplier.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtSupplier.EditorLeft = 100;
            this.txtSupplier.EditValue = null;
            this.txtSupplier.EditValueDouble = null;
            this.txtSupplier.EditValueInt32 = null;
            this.txtSupplier.EnterMoveNext = true;
            this.txtSupplier.FontSize = 9F;
            this.txtSupplier.Location = new System.Drawing.Point(209, 206);
            this.txtSupplier.MaxLength = 0;
            this.txtSupplier.Name = "txtSupplier";
            this.txtSupplier.PasswordChar = '\0';
            this.txtSupplier.ReadOnly = false;
            this.txtSupplier.Size = new System.Drawing.Size(536, 21);
            this.txtSupplier.TabIndex = 17;
            this.txtSupplier.TextTrim = "";
            // 
            // txtMadeIn
            // 
            this.txtMadeIn.AllowNull = true;
            this.txtMadeIn.Caption = "Xuất sứ:";
            this.txtMadeIn.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtMadeIn.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtMadeIn.EditorLeft = 100;
            this.txtMadeIn.EditValue = null;
            this.txtMadeIn.EditValueDouble = null;
            this.txtMadeIn.EditValueInt32 = null;
            this.txtMadeIn.EnterMoveNext = true;
            this.txtMadeIn.FontSize = 9F;
            this.txtMadeIn.Location = new System.Drawing.Point(209, 152);
            this.txtMadeIn.MaxLength = 0;
            this.txtMadeIn.Name = "txtMadeIn";
            this.txtMadeIn.PasswordChar = '\0';
            this.txtMadeIn.ReadOnly = false;
            this.txtMadeIn.Size = new System.Drawing.Size(265, 21);
            this.txtMadeIn.TabIndex = 14;
            this.txtMadeIn.TextTrim = "";
            // 
            // lookupUsingEmployeeID
            // 
            this.lookupUsingEmployeeID.AllowNull = true;
            this.lookupUsingEmployeeID.Caption = "Người sử dụng:";
            this.lookupUsingEmployeeID.DataSource = null;
            this.lookupUsingEmployeeID.EditorLeft = 100;
            this.lookupUsingEmployeeID.EditValue = null;
            this.lookupUsingEmployeeID.EditValueInt32 = null;
            this.lookupUsingEmployeeID.EditValueInt64 = null;
            this.lookupUsingEmployeeID.EditValueString = null;
            this.lookupUsingEmployeeID.EditValueText = "";
            this.lookupUsingEmployeeID.FontSize = 9F;
            this.lookupUsingEmployeeID.Location = new System.Drawing.Point(765, 178);
            this.lookupUsingEmployeeID.Name = "lookupUsingEmployeeID";
            this.lookupUsingEmployeeID.ReadOnly = false;
            this.lookupUsingEmployeeID.RowFilter = "";
            this.lookupUsingEmployeeID.Size = new System.Drawing.Size(262, 22);
            this.lookupUsingEmployeeID.TabIndex = 12;
            this.lookupUsingEmployeeID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // 
            // txtLabelNo
            // 
            this.txtLabelNo.AllowNull = true;
            this.txtLabelNo.Caption = "Nhãn hiệu:";
            this.txtLabelNo.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtLabelNo.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtLabelNo.EditorLeft = 90;
            this.txtLabelNo.EditValue = null;
            this.txtLabelNo.EditValueDouble = null;
            this.txtLabelNo.EditValueInt32 = null;
            this.txtLabelNo.EnterMoveNext = true;
            this.txtLabelNo.FontSize = 9F;
            this.txtLabelNo.Location = new System.Drawing.Point(11, 266);
            this.txtLabelNo.MaxLength = 0;
            this.txtLabelNo.Name = "txtLabelNo";
            this.txtLabelNo.PasswordChar = '\0';
            this.txtLabelNo.ReadOnly = false;
            this.txtLabelNo.Size = new System.Drawing.Size(463, 21);
            this.txtLabelNo.TabIndex = 20;
            this.txtLabelNo.TextTrim = "";
            // 
            // dtmUsingDate
            // 
            this.dtmUsingDate.Caption = "Ngày bắt đầu sử dụng:";
            this.dtmUsingDate.EditorLeft = 140;
            this.dtmUsingDate.EditValue = null;
            this.dtmUsingDate.EditValueDate = null;
            this.dtmUsingDate.EditValueDateTime = null;
            this.dtmUsingDate.FormatString = "d";
            this.dtmUsingDate.Location = new System.Drawing.Point(493, 127);
            this.dtmUsingDate.Name = "dtmUsingDate";
            this.dtmUsingDate.ReadOnly = false;
            this.dtmUsingDate.Size = new System.Drawing.Size(252, 22);
            this.dtmUsingDate.TabIndex = 9;
            // 
            // dtmWarrantyExpired
            // 
            this.dtmWarrantyExpired.Caption = "Ngày hết hạn bảo hành:";
            this.dtmWarrantyExpired.EditorLeft = 140;
            this.dtmWarrantyExpired.EditValue = null;
            this.dtmWarrantyExpired.EditValueDate = null;
            this.dtmWarrantyExpired.EditValueDateTime = null;
            this.dtmWarrantyExpired.FormatString = "d";
            this.dtmWarrantyExpired.Location = new System.Drawing.Point(493, 179);
            this.dtmWarrantyExpired.Name = "dtmWarrantyExpired";
            this.dtmWarrantyExpired.ReadOnly = false;
            this.dtmWarrantyExpired.Size = new System.Drawing.Size(252, 22);
            this.dtmWarrantyExpired.TabIndex = 15;
            // 
            // lookupParentDeviceID
            // 
            this.lookupParentDeviceID.AllowNull = true;
            this.lookupParentDeviceID.Caption = "Thuộc tài sản:";
            this.lookupParentDeviceID.DataSource = null;
            this.lookupParentDeviceID.EditorLeft = 100;
            this.lookupParentDeviceID.EditValue = null;
            this.lookupParentDeviceID.EditValueInt32 = null;
            this.lookupParentDeviceID.EditValueInt64 = null;
            this.lookupParentDeviceID.EditValueString = null;
            this.lookupParentDeviceID.EditValueText = "";
            this.lookupParentDeviceID.FontSize = 9F;
            this.lookupParentDeviceID.Location = new System.Drawing.Point(11, 338);
            this.lookupParentDeviceID.Name = "lookupParentDeviceID";
            this.lookupParentDeviceID.ReadOnly = false;
            this.lookupParentDeviceID.RowFilter = "";
            this.lookupParentDeviceID.Size = new System.Drawing.Size(240, 21);
            this.lookupParentDeviceID.TabIndex = 107;
            this.lookupParentDeviceID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // 
            // txtDepPercent
            // 
            this.txtDepPercent.Caption = "= (%):";
            this.txtDepPercent.DisplayMask = "";
            this.txtDepPercent.EditMask = "";
            this.txtDepPercent.EditorLeft = 45;
            this.txtDepPercent.EditValue = ((long)(0));
            this.txtDepPercent.EditValueDouble = 0D;
            this.txtDepPercent.EditValueInt32 = 0;
            this.txtDepPercent.EditValueInt64 = ((long)(0));
            this.txtDepPercent.Location = new System.Drawing.Point(897, 266);
            this.txtDepPercent.MaxLength = 0;
            this.txtDepPercent.Name = "txtDepPercent";
            this.txtDepPercent.ReadOnly = false;
            this.txtDepPercent.Size = new System.Drawing.Size(130, 21);
            this.txtDepPercent.TabIndex = 24;
            // 
            // txtDepValue
            // 
            this.txtDepValue.Caption = "Khấu hao:";
            this.txtDepValue.DisplayMask = "";
            this.txtDepValue.EditMask = "";
            this.txtDepValue.EditorLeft = 90;
            this.txtDepValue.EditValue = ((long)(0));
            this.txtDepValue.EditValueDouble = 0D;
            this.txtDepValue.EditValueInt32 = 0;
            this.txtDepValue.EditValueInt64 = ((long)(0));
            this.txtDepValue.Location = new System.Drawing.Point(771, 266);
            this.txtDepValue.MaxLength = 0;
            this.txtDepValue.Name = "txtDepValue";
            this.txtDepValue.ReadOnly = false;
            this.txtDepValue.Size = new System.Drawing.Size(124, 21);
            this.txtDepValue.TabIndex = 23;
            // 
            // txtPrice
            // 
            this.txtPrice.Caption = "Giá mua:";
            this.txtPrice.DisplayMask = "";
            this.txtPrice.EditMask = "";
            this.txtPrice.EditorLeft = 100;
            this.txtPrice.EditValue = ((long)(0));
            this.txtPrice.EditValueDouble = 0D;
            this.txtPrice.EditValueInt32 = 0;
            this.txtPrice.EditValueInt64 = ((long)(0));
            this.txtPrice.Location = new System.Drawing.Point(765, 99);
            this.txtPrice.MaxLength = 0;
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.ReadOnly = false;
            this.txtPrice.Size = new System.Drawing.Size(262, 21);
            this.txtPrice.TabIndex = 7;
            // 
            // txtQuantity
            // 
            this.txtQuantity.Caption = "Số lượng:";
            this.txtQuantity.DisplayMask = "";
            this.txtQuantity.EditMask = "";
            this.txtQuantity.EditorLeft = 90;
            this.txtQuantity.EditValue = ((long)(0));
            this.txtQuantity.EditValueDouble = 0D;
            this.txtQuantity.EditValueInt32 = 0;
            this.txtQuantity.EditValueInt64 = ((long)(0));
            this.txtQuantity.Location = new System.Drawing.Point(14, 360);
            this.txtQuantity.MaxLength = 0;
            this.txtQuantity.Name = "txtQuantity";
            this.txtQuantity.ReadOnly = false;
            this.txtQuantity.Size = new System.Drawing.Size(237, 21);
            this.txtQuantity.TabIndex = 150;
            // 
            // lookupDeviceKindID
            // 
            this.lookupDeviceKindID.AllowNull = true;
            this.lookupDeviceKindID.Caption = "Chủng loại:";
            this.lookupDeviceKindID.DataSource = null;
            this.lookupDeviceKindID.EditorLeft = 90;
            this.lookupDeviceKindID.EditValue = null;
            this.lookupDeviceKindID.EditValueInt32 = null;
            this.lookupDeviceKindID.EditValueInt64 = null;
            this.lookupDeviceKindID.EditValueString = null;
            this.lookupDeviceKindID.EditValueText = "";
            this.lookupDeviceKindID.FontSize = 9F;
            this.lookupDeviceKindID.Location = new System.Drawing.Point(11, 238);
            this.lookupDeviceKindID.Name = "lookupDeviceKindID";
            this.lookupDeviceKindID.ReadOnly = false;
            this.lookupDeviceKindID.RowFilter = "";
            this.lookupDeviceKindID.Size = new System.Drawing.Size(463, 21);
            this.lookupDeviceKindID.TabIndex = 18;
            this.lookupDeviceKindID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // 
            // dtmInputVoucherDate
            // 
            this.dtmInputVoucherDate.Caption = "Ngày mua:";
            this.dtmInputVoucherDate.EditorLeft = 140;
            this.dtmInputVoucherDate.EditValue = null;
            this.dtmInputVoucherDate.EditValueDate = null;
            this.dtmInputVoucherDate.EditValueDateTime = null;
            this.dtmInputVoucherDate.FormatString = "d";
            this.dtmInputVoucherDate.Location = new System.Drawing.Point(493, 100);
            this.dtmInputVoucherDate.Name = "dtmInputVoucherDate";
            this.dtmInputVoucherDate.ReadOnly = false;
            this.dtmInputVoucherDate.Size = new System.Drawing.Size(252, 21);
            this.dtmInputVoucherDate.TabIndex = 6;
            // 
            // lookupDeviceStatusID
            // 
            this.lookupDeviceStatusID.AllowNull = true;
            this.lookupDeviceStatusID.Caption = "Trạng thái:";
            this.lookupDeviceStatusID.DataSource = null;
            this.lookupDeviceStatusID.EditorLeft = 100;
            this.lookupDeviceStatusID.EditValue = null;
            this.lookupDeviceStatusID.EditValueInt32 = null;
            this.lookupDeviceStatusID.EditValueInt64 = null;
            this.lookupDeviceStatusID.EditValueString = null;
            this.lookupDeviceStatusID.EditValueText = "";
            this.lookupDeviceStatusID.FontSize = 9F;
            this.lookupDeviceStatusID.Location = new System.Drawing.Point(209, 126);
            this.lookupDeviceStatusID.Name = "lookupDeviceStatusID";
            this.lookupDeviceStatusID.ReadOnly = false;
            this.lookupDeviceStatusID.RowFilter = "";
            this.lookupDeviceStatusID.Size = new System.Drawing.Size(265, 21);
            this.lookupDeviceStatusID.TabIndex = 8;
            this.lookupDeviceStatusID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // 
            // uImage
            // 
            this.uImage.AllowDelete = true;
            this.uImage.Image = null;
            this.uImage.ImageData = null;
            this.uImage.ImageDataID = null;
            this.uImage.Location = new System.Drawing.Point(11, 17);
            this.uImage.Name = "uImage";
            this.uImage.ObjectID = null;
            this.uImage.Size = new System.Drawing.Size(189, 188);
            this.uImage.TabIndex = 82;
            this.uImage.TypeObject = null;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl1.Location = new System.Drawing.Point(493, 270);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(79, 14);
            this.labelControl1.TabIndex = 100;
            this.labelControl1.Text = "Loại khấu hao:";
            // 
            // rdoIsNotLineDep
            // 
            this.rdoIsNotLineDep.AutoSize = true;
            this.rdoIsNotLineDep.EnterMoveNextControl = true;
            this.rdoIsNotLineDep.Location = new System.Drawing.Point(692, 270);
            this.rdoIsNotLineDep.Name = "rdoIsNotLineDep";
            this.rdoIsNotLineDep.Size = new System.Drawing.Size(73, 17);
            this.rdoIsNotLineDep.TabIndex = 22;
            this.rdoIsNotLineDep.TabStop = true;
            this.rdoIsNotLineDep.Text = "Tương đối";
            this.rdoIsNotLineDep.UseVisualStyleBackColor = true;
            // 
            // txtDeviceCode
            // 
            this.txtDeviceCode.AllowNull = true;
            this.txtDeviceCode.Caption = "Mã tài sản:";
            this.txtDeviceCode.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtDeviceCode.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtDeviceCode.EditorLeft = 100;
            this.txtDeviceCode.EditValue = null;
            this.txtDeviceCode.EditValueDouble = null;
            this.txtDeviceCode.EditValueInt32 = null;
            this.txtDeviceCode.EnterMoveNext = true;
            this.txtDeviceCode.FontSize = 9F;
            this.txtDeviceCode.Location = new System.Drawing.Point(209, 17);
            this.txtDeviceCode.MaxLength = 0;
            this.txtDeviceCode.Name = "txtDeviceCode";
            this.txtDeviceCode.PasswordChar = '\0';
            this.txtDeviceCode.ReadOnly = false;
            this.txtDeviceCode.Size = new System.Drawing.Size(265, 21);
            this.txtDeviceCode.TabIndex = 0;
            this.txtDeviceCode.TextTrim = "";
            // 
            // rdoIsLineDep
            // 
            this.rdoIsLineDep.AutoSize = true;
            this.rdoIsLineDep.EnterMoveNextControl = true;
            this.rdoIsLineDep.Location = new System.Drawing.Point(585, 270);
            this.rdoIsLineDep.Name = "rdoIsLineDep";
            this.rdoIsLineDep.Size = new System.Drawing.Size(89, 17);
            this.rdoIsLineDep.TabIndex = 21;
            this.rdoIsLineDep.TabStop = true;
            this.rdoIsLineDep.Text = "Đường thẳng";
            this.rdoIsLineDep.UseVisualStyleBackColor = true;
            // 
            // txtDeviceName
            // 
            this.txtDeviceName.AllowNull = true;
            this.txtDeviceName.Caption = "Tên tài sản:";
            this.txtDeviceName.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtDeviceName.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtDeviceName.EditorLeft = 100;
            this.txtDeviceName.EditValue = null;
            this.txtDeviceName.EditValueDouble = null;
            this.txtDeviceName.EditValueInt32 = null;
            this.txtDeviceName.EnterMoveNext = true;
            this.txtDeviceName.FontSize = 9F;
            this.txtDeviceName.Location = new System.Drawing.Point(209, 44);
            this.txtDeviceName.MaxLength = 0;
            this.txtDeviceName.Name = "txtDeviceName";
            this.txtDeviceName.PasswordChar = '\0';
            this.txtDeviceName.ReadOnly = false;
            this.txtDeviceName.Size = new System.Drawing.Size(818, 21);
            this.txtDeviceName.TabIndex = 3;
            this.txtDeviceName.TextTrim = "";
            // 
            // TabInformation
            // 
            this.TabInformation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabInformation.Location = new System.Drawing.Point(0, 0);
            this.TabInformation.Name = "TabInformation";
            this.TabInformation.SelectedTabPage = this.xtraTabPage1;
            this.TabInformation.Size = new System.Drawing.Size(1040, 364);
            this.TabInformation.TabIndex = 0;
            this.TabInformation.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpCV,
            this.tabChiTietTS,
            this.tabLuanChuyen,
            this.tabQuaTrinhKH,
            this.tabQuaTrinhSC,
            this.xtraTabPage1});
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(296, 22);
            this.toolStripMenuItem2.Text = "                                                                          ";
            // 
            // frmDeviceDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1040, 393);
            this.Controls.Add(this.TabInformation);
            this.Controls.Add(this.pnProcess);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDeviceDetail";
            this.Text = "                                                                     ";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmDeviceDetail_FormClosing);
            this.Load += new System.EventHandler(this.frmDeviceDetail_Load);
            this.pnProcess.ResumeLayout(false);
            this.pnProcess.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkAddMore.Properties)).EndInit();
            this.mnuPopupReward.ResumeLayout(false);
            this.mnuPopupSanction.ResumeLayout(false);
            this.mnuPopupDetail.ResumeLayout(false);
            this.mnuPopupDeviceFile.ResumeLayout(false);
            this.tabQuaTrinhSC.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcDeviceFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDeviceFile)).EndInit();
            this.tabQuaTrinhKH.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcTraining)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTraining)).EndInit();
            this.tabLuanChuyen.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcSanction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSanction)).EndInit();
            this.tabChiTietTS.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tvData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            this.tpCV.ResumeLayout(false);
            this.tpCV.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TabInformation)).EndInit();
            this.TabInformation.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnProcess;
        private global::Control.DgButton btnPrint;
        private global::Control.DgCheckEdit chkAddMore;
        private global::Control.DgLabel lblCmdResult;
        private global::Control.DgButton btnReset;
        private global::Control.DgButton btnSave;
        private global::Control.DgButton btnCancel;
        private System.Windows.Forms.ContextMenuStrip mnuPopupDetail;
        private System.Windows.Forms.ToolStripMenuItem mnuItemAdd;
        private System.Windows.Forms.ToolStripMenuItem mnuItemDelete;
        private System.Windows.Forms.ToolStripMenuItem mnuItemEdit;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem mnuItemExportToExcel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem mnuItemRefresh;
        private System.Windows.Forms.ContextMenuStrip mnuPopupSanction;
        private System.Windows.Forms.ToolStripMenuItem mnuItemSanctionAdd;
        private System.Windows.Forms.ToolStripMenuItem mnuItemSanctionDelete;
        private System.Windows.Forms.ToolStripMenuItem mnuItemSanctionEdit;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripMenuItem mnuItemSanctionExportToExcel;
        private System.Windows.Forms.ToolStripMenuItem mnuItemSanctionRefresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ContextMenuStrip mnuPopupReward;
        private System.Windows.Forms.ToolStripMenuItem mnuItemRewardAdd;
        private System.Windows.Forms.ToolStripMenuItem mnuItemRewardDelete;
        private System.Windows.Forms.ToolStripMenuItem mnuItemRewardEdit;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem mnuItemRewardExportToExcel;
        private System.Windows.Forms.ToolStripMenuItem mnuItemRewardRefresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ContextMenuStrip mnuPopupDeviceFile;
        private System.Windows.Forms.ToolStripMenuItem mnuItemDeviceFileAdd;
        private System.Windows.Forms.ToolStripMenuItem mnuItemDeviceFileDelete;
        private System.Windows.Forms.ToolStripMenuItem mnuItemDeviceFileEdit;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
        private System.Windows.Forms.ToolStripMenuItem mnuItemDeviceFileRefresh;
        private System.Windows.Forms.ToolStripMenuItem mnuItemDeviceFileExportToExcel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator14;
        private System.Windows.Forms.ToolStripMenuItem mnuItemDeviceFileRead;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage tabQuaTrinhSC;
        private global::Control.DgGridControl gcDeviceFile;
        private global::Control.DgAdvBandedGridView gvDeviceFile;
        private DevExpress.XtraTab.XtraTabPage tabQuaTrinhKH;
        private global::Control.DgGridControl gcTraining;
        private global::Control.DgAdvBandedGridView gvTraining;
        private DevExpress.XtraTab.XtraTabPage tabLuanChuyen;
        private global::Control.DgGridControl gcSanction;
        private global::Control.DgAdvBandedGridView gvSanction;
        private DevExpress.XtraTab.XtraTabPage tabChiTietTS;
        private DevExpress.XtraTab.XtraTabPage tpCV;
        private global::Control.UTextEdit txtTechInfo;
        private global::Control.UCalcEdit uUsingLength;
        private System.Windows.Forms.Label label1;
        private global::Control.UTextEdit txtInputVoucherCode;
        private global::Control.UGridLookUpEdit lookupUnitID;
        private global::Control.UTextEdit txtUsingFor;
        private global::Control.UTextEdit txtSupplier;
        private global::Control.UTextEdit txtMadeIn;
        private global::Control.UGridLookUpEdit lookupUsingEmployeeID;
        private global::Control.UTextEdit txtLabelNo;
        private global::Control.UDateEdit dtmUsingDate;
        private global::Control.UDateEdit dtmWarrantyExpired;
        private global::Control.UGridLookUpEdit lookupParentDeviceID;
        private global::Control.UCalcEdit txtDepPercent;
        private global::Control.UCalcEdit txtDepValue;
        private global::Control.UCalcEdit txtPrice;
        private global::Control.UCalcEdit txtQuantity;
        private global::Control.UGridLookUpEdit lookupDeviceKindID;
        private global::Control.UDateEdit dtmInputVoucherDate;
        private global::Control.UGridLookUpEdit lookupDeviceStatusID;
        private global::SystemManager.Image.UImage uImage;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private global::Control.DgRatioButton rdoIsNotLineDep;
        private global::Control.UTextEdit txtDeviceCode;
        private global::Control.DgRatioButton rdoIsLineDep;
        private global::Control.UTextEdit txtDeviceCode2;
        private global::Control.UTextEdit txtDeviceName;
        private DevExpress.XtraTab.XtraTabControl TabInformation;
        private DevExpress.XtraTreeList.TreeList tvData;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private global::Control.UTextEdit txtDeviceKindID;
        private global::Control.DgLabel dgLabel3;
        private global::Control.DgRichTextEdit txtDescription;
        private System.Windows.Forms.ToolStripMenuItem mnuItemAdd_Children;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem mnuItemCopyMulti;
        private global::DeclarationManager.School.URoom2 uUsingRoom;
        private global::Control.UGridLookUpEdit lookupCostSourceID;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
    }
}
