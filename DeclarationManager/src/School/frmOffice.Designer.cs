using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DeclarationManager.Properties;
using Control;
using Libs; 
namespace DeclarationManager.School
{
    partial class frmOffice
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

        #region ------------- Windows Form Designer generated code ---------------

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOffice));
            this.gcData = new DgGridControl();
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
            this.gvData = new DgGridView();
            this.tcData = new DgTabControl();
            this.tpList = new DgTabPage();
            this.btnClose = new DgButton();
            this.btnEdit = new DgButton();
            this.btnDelete = new DgButton();
            this.btnAdd = new DgButton();
            this.tpDetail = new DgTabPage();
            this.txtDescription = new UTextEdit();
            this.ChkIsMainOffice = new DgCheckEdit();
            this.btnCancel = new DgButton();
            this.btnSaveEdit = new DgButton();
            this.txtOfficeName = new UTextEdit();
            this.txtOfficeID = new UTextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).BeginInit();
            this.mnuPopupGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tcData)).BeginInit();
            this.tcData.SuspendLayout();
            this.tpList.SuspendLayout();
            this.tpDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChkIsMainOffice.Properties)).BeginInit();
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
            this.gcData.Size = new System.Drawing.Size(614, 275);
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
            this.mnuPopupGrid.Size = new System.Drawing.Size(180, 176);
            // 
            // mnuItemAdd
            // 
            this.mnuItemAdd.Image = global::DeclarationManager.Properties.Resources.Add;
            this.mnuItemAdd.Name = "mnuItemAdd";
            this.mnuItemAdd.ShortcutKeys = System.Windows.Forms.Keys.F8;
            this.mnuItemAdd.Size = new System.Drawing.Size(179, 22);
            this.mnuItemAdd.Text = "Thêm";
            this.mnuItemAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // mnuItemDelete
            // 
            this.mnuItemDelete.Image = global::DeclarationManager.Properties.Resources.Delete;
            this.mnuItemDelete.Name = "mnuItemDelete";
            this.mnuItemDelete.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.mnuItemDelete.Size = new System.Drawing.Size(179, 22);
            this.mnuItemDelete.Text = "Xóa";
            this.mnuItemDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // mnuItemEdit
            // 
            this.mnuItemEdit.Image = global::DeclarationManager.Properties.Resources.Edit;
            this.mnuItemEdit.Name = "mnuItemEdit";
            this.mnuItemEdit.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.mnuItemEdit.Size = new System.Drawing.Size(179, 22);
            this.mnuItemEdit.Text = "Sửa";
            this.mnuItemEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // mnuItemSave
            // 
            this.mnuItemSave.Image = ((System.Drawing.Image)(resources.GetObject("mnuItemSave.Image")));
            this.mnuItemSave.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuItemSave.Name = "mnuItemSave";
            this.mnuItemSave.ShortcutKeys = System.Windows.Forms.Keys.F6;
            this.mnuItemSave.Size = new System.Drawing.Size(179, 22);
            this.mnuItemSave.Text = "Lưu";
            this.mnuItemSave.Visible = false;
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(176, 6);
            // 
            // mnuItemRefresh
            // 
            this.mnuItemRefresh.Image = ((System.Drawing.Image)(resources.GetObject("mnuItemRefresh.Image")));
            this.mnuItemRefresh.Name = "mnuItemRefresh";
            this.mnuItemRefresh.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.mnuItemRefresh.Size = new System.Drawing.Size(179, 22);
            this.mnuItemRefresh.Text = "Nạp lại";
            this.mnuItemRefresh.Click += new System.EventHandler(this.mnuItemRefresh_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(176, 6);
            // 
            // mnuItemExportToExcel
            // 
            this.mnuItemExportToExcel.Image = global::DeclarationManager.Properties.Resources.excel;
            this.mnuItemExportToExcel.Name = "mnuItemExportToExcel";
            this.mnuItemExportToExcel.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.E | System.Windows.Forms.Keys.Control)));
            this.mnuItemExportToExcel.Size = new System.Drawing.Size(179, 22);
            this.mnuItemExportToExcel.Text = "Xuất excel";
            this.mnuItemExportToExcel.Click += new System.EventHandler(this.mnuItemExportToExcel_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(176, 6);
            // 
            // mnuItemClose
            // 
            this.mnuItemClose.Image = ((System.Drawing.Image)(resources.GetObject("mnuItemClose.Image")));
            this.mnuItemClose.Name = "mnuItemClose";
            this.mnuItemClose.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.X | System.Windows.Forms.Keys.Control)));
            this.mnuItemClose.Size = new System.Drawing.Size(179, 22);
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
            this.tcData.SelectIndex = -1;
            this.tcData.Size = new System.Drawing.Size(619, 335);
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
            this.tpList.Size = new System.Drawing.Size(612, 306);
            this.tpList.Text = "Danh sách Cơ sở";
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Image = global::DeclarationManager.Properties.Resources.Cancel;
            this.btnClose.Location = new System.Drawing.Point(532, 280);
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
            this.btnEdit.Location = new System.Drawing.Point(167, 280);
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
            this.btnDelete.Location = new System.Drawing.Point(86, 280);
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
            this.btnAdd.Location = new System.Drawing.Point(5, 280);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 1;
            this.btnAdd.Text = "Thêm  ";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // tpDetail
            // 
            this.tpDetail.Controls.Add(this.txtDescription);
            this.tpDetail.Controls.Add(this.ChkIsMainOffice);
            this.tpDetail.Controls.Add(this.btnCancel);
            this.tpDetail.Controls.Add(this.btnSaveEdit);
            this.tpDetail.Controls.Add(this.txtOfficeName);
            this.tpDetail.Controls.Add(this.txtOfficeID);
            this.tpDetail.Name = "tpDetail";
            this.tpDetail.Size = new System.Drawing.Size(612, 306);
            this.tpDetail.Text = "Chi tiết Cơ sở";
            // 
            // txtDescription
            // 
            this.txtDescription.Caption = "Ghi chú";
            this.txtDescription.EditorLeft = 100;
            this.txtDescription.EditValue = null;
            this.txtDescription.EditValueInt32 = null;
            this.txtDescription.Location = new System.Drawing.Point(28, 76);
            this.txtDescription.MaxLength = 0;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.PasswordChar = '\0';
            this.txtDescription.ReadOnly = false;
            this.txtDescription.Size = new System.Drawing.Size(320, 23);
            this.txtDescription.TabIndex = 5;
            this.txtDescription.TextTrim = "";
            // 
            // ChkIsMainOffice
            // 
            this.ChkIsMainOffice.Location = new System.Drawing.Point(125, 105);
            this.ChkIsMainOffice.Name = "ChkIsMainOffice";
            this.ChkIsMainOffice.Properties.Caption = "Cơ sở cính";
            this.ChkIsMainOffice.Size = new System.Drawing.Size(223, 19);
            this.ChkIsMainOffice.TabIndex = 4;
            // 
            // btnCancel
            // 
            this.btnCancel.Image = global::DeclarationManager.Properties.Resources.Undo;
            this.btnCancel.Location = new System.Drawing.Point(211, 130);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Trở về";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSaveEdit
            // 
            this.btnSaveEdit.Image = global::DeclarationManager.Properties.Resources.Save;
            this.btnSaveEdit.Location = new System.Drawing.Point(130, 130);
            this.btnSaveEdit.Name = "btnSaveEdit";
            this.btnSaveEdit.Size = new System.Drawing.Size(75, 23);
            this.btnSaveEdit.TabIndex = 2;
            this.btnSaveEdit.Text = "Cập nhật";
            this.btnSaveEdit.Click += new System.EventHandler(this.btnSaveEdit_Click);
            // 
            // txtOfficeName
            // 
            this.txtOfficeName.Caption = "Tên Cơ sở:";
            this.txtOfficeName.EditorLeft = 100;
            this.txtOfficeName.EditValue = null;
            this.txtOfficeName.EditValueInt32 = null;
            this.txtOfficeName.Location = new System.Drawing.Point(28, 50);
            this.txtOfficeName.MaxLength = 0;
            this.txtOfficeName.Name = "txtOfficeName";
            this.txtOfficeName.PasswordChar = '\0';
            this.txtOfficeName.ReadOnly = false;
            this.txtOfficeName.Size = new System.Drawing.Size(320, 23);
            this.txtOfficeName.TabIndex = 1;
            this.txtOfficeName.TextTrim = "";
            // 
            // txtOfficeID
            // 
            this.txtOfficeID.Caption = "Mã Cơ sở:";
            this.txtOfficeID.EditorLeft = 100;
            this.txtOfficeID.EditValue = null;
            this.txtOfficeID.EditValueInt32 = null;
            this.txtOfficeID.Location = new System.Drawing.Point(28, 24);
            this.txtOfficeID.MaxLength = 0;
            this.txtOfficeID.Name = "txtOfficeID";
            this.txtOfficeID.PasswordChar = '\0';
            this.txtOfficeID.ReadOnly = false;
            this.txtOfficeID.Size = new System.Drawing.Size(320, 23);
            this.txtOfficeID.TabIndex = 0;
            this.txtOfficeID.TextTrim = "";
            // 
            // frmOffice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(619, 335);
            this.Controls.Add(this.tcData);
            this.HelpButton = true;
            this.KeyPreview = true;
            this.Name = "frmOffice";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Quản lý Cơ sở";
            this.Load += new System.EventHandler(this.frmOffice_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmOffice_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).EndInit();
            this.mnuPopupGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tcData)).EndInit();
            this.tcData.ResumeLayout(false);
            this.tpList.ResumeLayout(false);
            this.tpDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ChkIsMainOffice.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DgGridControl gcData;
        private DgGridView gvData;
        private DgTabControl tcData;
        private DgTabPage tpList;
        private DgTabPage tpDetail;
        private DgButton btnAdd;
        private DgButton btnDelete;
        private DgButton btnEdit;
        private DgButton btnClose;
        private DgButton btnCancel;
        private DgButton btnSaveEdit;
        private UTextEdit txtOfficeName;
        private UTextEdit txtOfficeID;
        private ContextMenuStrip mnuPopupGrid;
        private ToolStripMenuItem mnuItemAdd;
        private ToolStripMenuItem mnuItemDelete;
        private ToolStripMenuItem mnuItemEdit;
        private ToolStripMenuItem mnuItemSave;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem mnuItemRefresh;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem mnuItemExportToExcel;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem mnuItemClose;
        private UTextEdit txtDescription;
        private DgCheckEdit ChkIsMainOffice;
    }
}
