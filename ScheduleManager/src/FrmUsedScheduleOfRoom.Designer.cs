namespace ScheduleManager
{
    partial class frmUsedScheduleOfRoom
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
            this.uYearSemester1 = new DeclarationManager.Education.UYearSemester();
            this.btnProcess = new Control.DgButton();
            this.btnClose = new Control.DgButton();
            this.lookupWeek = new Control.ULookUpEdit();
            this.uArea = new DeclarationManager.School.UArea();
            this.chkMorning = new Control.DgCheckEdit();
            this.chkAfternoon = new Control.DgCheckEdit();
            this.chkEvening = new Control.DgCheckEdit();
            this.dgLabel1 = new Control.DgLabel();
            this.gcData = new Control.DgGridControl();
            this.gvData = new Control.DgAdvBandedGridView();
            this.btnExportExcel = new Control.DgButton();
            ((System.ComponentModel.ISupportInitialize)(this.chkMorning.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAfternoon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEvening.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).BeginInit();
            this.SuspendLayout();
            // 
            // uYearSemester1
            // 
            this.uYearSemester1.EditorLeft = 70;
            this.uYearSemester1.Location = new System.Drawing.Point(267, 10);
            this.uYearSemester1.Name = "uYearSemester1";
            this.uYearSemester1.ReadOnly = false;
            this.uYearSemester1.SemesterEditValue = ((object)(0));
            this.uYearSemester1.Size = new System.Drawing.Size(200, 46);
            this.uYearSemester1.TabIndex = 1;
            this.uYearSemester1.EditValueChanged += new DeclarationManager.Education.UYearSemester.EditValueChangedDelegate(this.uYearSemester1_EditValueChanged);
            // 
            // btnProcess
            // 
            this.btnProcess.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnProcess.Image = global::ScheduleManager.Properties.Resources.Search;
            this.btnProcess.Location = new System.Drawing.Point(723, 33);
            this.btnProcess.Name = "btnProcess";
            this.btnProcess.Size = new System.Drawing.Size(84, 23);
            this.btnProcess.TabIndex = 6;
            this.btnProcess.Text = "Tìm kiếm";
            this.btnProcess.Click += new System.EventHandler(this.btnProcess_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Image = global::ScheduleManager.Properties.Resources.Cancel;
            this.btnClose.Location = new System.Drawing.Point(903, 33);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(84, 23);
            this.btnClose.TabIndex = 8;
            this.btnClose.Text = "Đóng";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lookupWeek
            // 
            this.lookupWeek.Caption = "Tuần học:";
            this.lookupWeek.DataSource = null;
            this.lookupWeek.EditorLeft = 70;
            this.lookupWeek.Location = new System.Drawing.Point(489, 10);
            this.lookupWeek.Name = "lookupWeek";
            this.lookupWeek.ReadOnly = false;
            this.lookupWeek.Size = new System.Drawing.Size(228, 21);
            this.lookupWeek.TabIndex = 2;
            this.lookupWeek.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // 
            // uArea
            // 
            this.uArea.EditorLeft = 80;
            this.uArea.Location = new System.Drawing.Point(12, 10);
            this.uArea.Name = "uArea";
            this.uArea.ReadOnly = false;
            this.uArea.Size = new System.Drawing.Size(236, 46);
            this.uArea.TabIndex = 0;
            // 
            // chkMorning
            // 
            this.chkMorning.EditValue = true;
            this.chkMorning.Location = new System.Drawing.Point(558, 37);
            this.chkMorning.Name = "chkMorning";
            this.chkMorning.Properties.Caption = "Sáng";
            this.chkMorning.Size = new System.Drawing.Size(54, 19);
            this.chkMorning.TabIndex = 3;
            // 
            // chkAfternoon
            // 
            this.chkAfternoon.EditValue = true;
            this.chkAfternoon.Location = new System.Drawing.Point(618, 37);
            this.chkAfternoon.Name = "chkAfternoon";
            this.chkAfternoon.Properties.Caption = "Chiều";
            this.chkAfternoon.Size = new System.Drawing.Size(54, 19);
            this.chkAfternoon.TabIndex = 4;
            // 
            // chkEvening
            // 
            this.chkEvening.Location = new System.Drawing.Point(678, 37);
            this.chkEvening.Name = "chkEvening";
            this.chkEvening.Properties.Caption = "Tối";
            this.chkEvening.Size = new System.Drawing.Size(39, 19);
            this.chkEvening.TabIndex = 5;
            // 
            // dgLabel1
            // 
            this.dgLabel1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dgLabel1.Location = new System.Drawing.Point(489, 39);
            this.dgLabel1.Name = "dgLabel1";
            this.dgLabel1.Size = new System.Drawing.Size(51, 14);
            this.dgLabel1.TabIndex = 20;
            this.dgLabel1.Text = "Buổi học:";
            // 
            // gcData
            // 
            this.gcData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcData.Location = new System.Drawing.Point(10, 68);
            this.gcData.MainView = this.gvData;
            this.gcData.Name = "gcData";
            this.gcData.Size = new System.Drawing.Size(982, 461);
            this.gcData.TabIndex = 9;
            this.gcData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvData});
            // 
            // gvData
            // 
            this.gvData.Appearance.FocusedCell.BackColor = System.Drawing.Color.Transparent;
            this.gvData.Appearance.FocusedCell.BackColor2 = System.Drawing.Color.Transparent;
            this.gvData.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gvData.Appearance.RowSeparator.BackColor = System.Drawing.SystemColors.ControlDark;
            this.gvData.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gvData.CustomizationFormBounds = new System.Drawing.Rectangle(1048, 450, 223, 215);
            this.gvData.GridControl = this.gcData;
            this.gvData.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Custom, "Order", null, "")});
            this.gvData.Name = "gvData";
            this.gvData.OptionsBehavior.Editable = false;
            this.gvData.OptionsCustomization.AllowBandMoving = false;
            this.gvData.OptionsCustomization.AllowColumnMoving = false;
            this.gvData.OptionsCustomization.AllowGroup = false;
            this.gvData.OptionsCustomization.AllowQuickHideColumns = false;
            this.gvData.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gvData.OptionsSelection.InvertSelection = true;
            this.gvData.OptionsSelection.MultiSelect = true;
            this.gvData.OptionsView.ShowGroupPanel = false;
            this.gvData.RowSeparatorHeight = 1;
            this.gvData.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvData_RowCellStyle);
            this.gvData.EndSorting += new System.EventHandler(this.gvData_EndSorting);
            // 
            // btnExportExcel
            // 
            this.btnExportExcel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnExportExcel.Image = global::ScheduleManager.Properties.Resources.excel;
            this.btnExportExcel.Location = new System.Drawing.Point(813, 33);
            this.btnExportExcel.Name = "btnExportExcel";
            this.btnExportExcel.Size = new System.Drawing.Size(84, 23);
            this.btnExportExcel.TabIndex = 7;
            this.btnExportExcel.Text = "Xuất excel";
            this.btnExportExcel.Click += new System.EventHandler(this.btnExportExcel_Click);
            // 
            // frmUsedScheduleOfRoom
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1003, 538);
            this.Controls.Add(this.btnExportExcel);
            this.Controls.Add(this.gcData);
            this.Controls.Add(this.dgLabel1);
            this.Controls.Add(this.chkEvening);
            this.Controls.Add(this.chkAfternoon);
            this.Controls.Add(this.chkMorning);
            this.Controls.Add(this.uArea);
            this.Controls.Add(this.lookupWeek);
            this.Controls.Add(this.btnProcess);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.uYearSemester1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmUsedScheduleOfRoom";
            this.ShowIcon = false;
            this.Text = "Lịch sử dụng phòng học";
            this.Load += new System.EventHandler(this.frmUsedScheduleOfRoom_Load);
            ((System.ComponentModel.ISupportInitialize)(this.chkMorning.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAfternoon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEvening.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
