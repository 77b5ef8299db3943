/*
 * Finishes the designer setup of the main ribbon form. It links buttons into ribbon groups and
 * pages, then sets up the status bar, background panel, tabbed MDI manager, tray icon and menu,
 * and form properties. The EndInit and ResumeLayout calls close the batched initialization.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Account;
using MainManager;
using Core;
using System.Data.SqlClient;
using System.Data.OleDb;
using JalvoZo;
using JalvoZo.DBUtils;
using Control;
using Core.Utils;
using DevExpress.XtraGrid.Localization;
using Control.CommonLocalizer;
using Libs;
using DevExpress.XtraBars.Ribbon;
using Control.CommonLocalizer.Ribbon;
using DevExpress.XtraBars.Ribbon.ViewInfo;
using DevExpress.XtraTab;
using Control.CommonLocalizer.Forms;

namespace MainManager
{        
    public partial class frmRMain : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Makes its own resource manager to load the tray and window icons from the form's
        /// embedded resources.
        /// </summary>
        private void InitializeComponentPart6()
        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRMain));
			this.ribbonPageGroup5.ItemLinks.Add(this.bbiEmployeeFileDetail);
			this.ribbonPageGroup5.ItemLinks.Add(this.bbiPersonalRelationList);
			this.ribbonPageGroup5.ItemLinks.Add(this.bbiEmployeeFileList);
			this.ribbonPageGroup5.ItemLinks.Add(this.bbiBankAccount);
			this.ribbonPageGroup5.Name = "ribbonPageGroup5";
			this.ribbonPageGroup5.Text = "Nhân sự";
			this.ribbonPageGroup27.ItemLinks.Add(this.bbiContractDetail);
			this.ribbonPageGroup27.ItemLinks.Add(this.bbiTrainingDetail);
			this.ribbonPageGroup27.ItemLinks.Add(this.bbiTaskDetail);
			this.ribbonPageGroup27.ItemLinks.Add(this.bbiContractList);
			this.ribbonPageGroup27.ItemLinks.Add(this.biiTrainingList);
			this.ribbonPageGroup27.ItemLinks.Add(this.bbiTaskList);
			this.ribbonPageGroup27.ItemLinks.Add(this.bbiRewardDetail, true);
			this.ribbonPageGroup27.ItemLinks.Add(this.bbiSanctionDetail);
			this.ribbonPageGroup27.ItemLinks.Add(this.bbiRewardList);
			this.ribbonPageGroup27.ItemLinks.Add(this.bbiSanctionList);
			this.ribbonPageGroup27.Name = "ribbonPageGroup27";
			this.ribbonPageGroup27.Text = "Quyết định";
			this.ribbonPageGroup28.ItemLinks.Add(this.bbiUpSalaryReview);
			this.ribbonPageGroup28.ItemLinks.Add(this.bbiMonthSub);
			this.ribbonPageGroup28.ItemLinks.Add(this.bbiYearSalary);
			this.ribbonPageGroup28.ItemLinks.Add(this.bbiMonthSalary);
			this.ribbonPageGroup28.Name = "ribbonPageGroup28";
			this.ribbonPageGroup28.Text = "Xét duyệt";
			this.ribbonPageGroup29.ItemLinks.Add(this.bbiHRSummaryReport);
			this.ribbonPageGroup29.ItemLinks.Add(this.bbiSeniorityAllowances);
			this.ribbonPageGroup29.ItemLinks.Add(this.bbiTheSalary);
			this.ribbonPageGroup29.Name = "ribbonPageGroup29";
			this.ribbonPageGroup29.Text = "Báo cáo nhân sự";
			this.pageFam.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.grpFamDeclaration,
            this.grpFam,
            this.grpStock,
            this.grpFamSummary});
			this.pageFam.Name = "pageFam";
			this.pageFam.Text = "Tài sản";
			// 
			// grpFamDeclaration
			// 
			this.grpFamDeclaration.ItemLinks.Add(this.bbiDeviceBranch);
			this.grpFamDeclaration.ItemLinks.Add(this.bbiDeviceCategory);
			this.grpFamDeclaration.ItemLinks.Add(this.bbiDeviceGroup);
			this.grpFamDeclaration.ItemLinks.Add(this.bbiDeviceKind);
			this.grpFamDeclaration.ItemLinks.Add(this.bbiDeviceStatus);
			this.grpFamDeclaration.ItemLinks.Add(this.bbiPartner);
			this.grpFamDeclaration.Name = "grpFamDeclaration";
			this.grpFamDeclaration.Text = "Danh mục";
			// 
			// grpFam
			// 
			this.grpFam.ItemLinks.Add(this.bbiImportDevice);
			this.grpFam.ItemLinks.Add(this.bbiDeviceDetail);
			this.grpFam.ItemLinks.Add(this.bbiDeviceList);
			this.grpFam.ItemLinks.Add(this.bbiDeviceTree);
			this.grpFam.ItemLinks.Add(this.bbiDeviceChecking, true);
			this.grpFam.ItemLinks.Add(this.bbiDeviceDep);
			this.grpFam.ItemLinks.Add(this.bbiRepairVoucherDetail);
			this.grpFam.ItemLinks.Add(this.bbiRemoveVoucherDetail);
			this.grpFam.ItemLinks.Add(this.bbiRepairVoucherList, true);
			this.grpFam.ItemLinks.Add(this.bbiRemoveVoucherList);
			this.grpFam.Name = "grpFam";
			this.grpFam.Text = "Tài sản";
			// 
			// grpStock
			// 
			this.grpStock.AllowMinimize = false;
			this.grpStock.ItemLinks.Add(this.bbiInputOrderDetail);
			this.grpStock.ItemLinks.Add(this.bbiOutputOrderDetail);
			this.grpStock.ItemLinks.Add(this.bbiInputVoucherDetail);
			this.grpStock.ItemLinks.Add(this.bbiOutputVoucherDetail);
			this.grpStock.ItemLinks.Add(this.bbiTransferVoucherDetail);
			this.grpStock.ItemLinks.Add(this.bbiInputOrderList);
			this.grpStock.ItemLinks.Add(this.bbiOutputOrderList);
			this.grpStock.ItemLinks.Add(this.bbiInputVoucherList, true);
			this.grpStock.ItemLinks.Add(this.bbiOutputVoucherList);
			this.grpStock.ItemLinks.Add(this.bbiTransferVoucherList);
			this.grpStock.Name = "grpStock";
			this.grpStock.Text = "Kho vật tư";
			// 
			// grpFamSummary
			// 
			this.grpFamSummary.AllowMinimize = false;
			this.grpFamSummary.ItemLinks.Add(this.bbiInStockSummary);
			this.grpFamSummary.ItemLinks.Add(this.bbiInOutSummaryDetail);
			this.grpFamSummary.ItemLinks.Add(this.bbiInternalExpenseReport);
			this.grpFamSummary.ItemLinks.Add(this.bbiDinhMucNhienLieu);
			this.grpFamSummary.Name = "grpFamSummary";
			this.grpFamSummary.Text = "Tổng hợp";
			this.pageExam.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.grpQuestion,
            this.rpgExam,
            this.ribbonPageGroup30,
            this.ribbonPageGroup31});
			this.pageExam.Name = "pageExam";
			this.pageExam.Text = "Trắc nghiệm";
			this.grpQuestion.ItemLinks.Add(this.bbiLessonList);
			this.grpQuestion.ItemLinks.Add(this.bbiQuestionBankList);
			this.grpQuestion.ItemLinks.Add(this.bbiLoreMatrix);
			this.grpQuestion.ItemLinks.Add(this.bbiQuestionGroupList, true);
			this.grpQuestion.ItemLinks.Add(this.bbiQuestionDetail);
			this.grpQuestion.ItemLinks.Add(this.bbiQuestionReview);
			this.grpQuestion.ItemLinks.Add(this.bbiQuestionList, true);
			this.grpQuestion.ItemLinks.Add(this.bbiQuestionPlan);
			this.grpQuestion.ItemLinks.Add(this.bbiImportQuestion);
			this.grpQuestion.Name = "grpQuestion";
			this.grpQuestion.Text = "Câu hỏi";
			this.rpgExam.ItemLinks.Add(this.bbiExamSchemaDetail);
			this.rpgExam.ItemLinks.Add(this.bbiExamDetail);
			this.rpgExam.ItemLinks.Add(this.bbiExamSchemaList, true);
			this.rpgExam.ItemLinks.Add(this.bbiExamList);
			this.rpgExam.ItemLinks.Add(this.bbiSameExamList);
			this.rpgExam.Name = "rpgExam";
			this.rpgExam.Text = "Đề thi";
			this.ribbonPageGroup30.ItemLinks.Add(this.bbiShareExamTestSchedule);
			this.ribbonPageGroup30.ItemLinks.Add(this.bbiShareSameExamTestSchedule);
			this.ribbonPageGroup30.ItemLinks.Add(this.bbiShareExamStudent);
			this.ribbonPageGroup30.Name = "ribbonPageGroup30";
			this.ribbonPageGroup30.Text = "Phân đề";
			this.ribbonPageGroup31.ItemLinks.Add(this.bbiDoneExam);
			this.ribbonPageGroup31.ItemLinks.Add(this.bbiDoneExamOnlineList, true);
			this.ribbonPageGroup31.ItemLinks.Add(this.bbiSummaryForTestSchedule);
			this.ribbonPageGroup31.ItemLinks.Add(this.frmQuestionStatistic_TrueFalse, true);
			this.ribbonPageGroup31.ItemLinks.Add(this.bbiExamStatistic_Quality);
			this.ribbonPageGroup31.Name = "ribbonPageGroup31";
			this.ribbonPageGroup31.Text = "Thi trực tuyến";
			this.pagReport.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.pgpReport});
			this.pagReport.Name = "pagReport";
			this.pagReport.Text = "Báo cáo";
			this.pgpReport.ItemLinks.Add(this.bbiThongKeKetQuaTotNghiep);
			this.pgpReport.Name = "pgpReport";
			this.pgpReport.Text = "Tốt nghiệp";
			this.pageSystem.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup23,
            this.groupSystem,
            this.groupUser});
			this.pageSystem.Name = "pageSystem";
			this.pageSystem.Text = "Hệ thống";
			this.ribbonPageGroup23.ItemLinks.Add(this.bbiScanMark);
			this.ribbonPageGroup23.ItemLinks.Add(this.bbiScanMarkFile);
			this.ribbonPageGroup23.ItemLinks.Add(this.bbiImportSubjectMark, true);
			this.ribbonPageGroup23.ItemLinks.Add(this.bbiSyncSubjectMark);
			this.ribbonPageGroup23.ItemLinks.Add(this.bbiSyncGraduationResult);
			this.ribbonPageGroup23.ItemLinks.Add(this.bbiSyncSubjectMark1);
			this.ribbonPageGroup23.Name = "ribbonPageGroup23";
			this.ribbonPageGroup23.Text = "Nhập điểm";
			this.groupSystem.ItemLinks.Add(this.bbiImportData, true);
			this.groupSystem.ItemLinks.Add(this.bbiScheduleBackup, true);
			this.groupSystem.ItemLinks.Add(this.bbiRepairDataForScheduling);
			this.groupSystem.ItemLinks.Add(this.bbiPublishData);
			this.groupSystem.ItemLinks.Add(this.bbiGridColumn);
			this.groupSystem.Name = "groupSystem";
			this.groupSystem.Text = "Dữ liệu";
			this.groupUser.ItemLinks.Add(this.bbiRole, true);
			this.groupUser.ItemLinks.Add(this.bbiUser);
			this.groupUser.ItemLinks.Add(this.bbiActionLog);
			this.groupUser.ItemLinks.Add(this.bbiDepartment);
			this.groupUser.Name = "groupUser";
			this.groupUser.Text = "Người dùng";
			this.pageUtility.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.groupProgram});
			this.pageUtility.Name = "pageUtility";
			this.pageUtility.Text = "Tiện ích";
			this.groupProgram.ItemLinks.Add(this.bbiUpdateProgram);
			this.groupProgram.ItemLinks.Add(this.bbiConfig);
			this.groupProgram.ItemLinks.Add(this.ribbonGallery);
			this.groupProgram.Name = "groupProgram";
			this.groupProgram.Text = "Chương trình";
			this.pageDormManager.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup24,
            this.ribbonPageGroup25,
            this.ribbonPageGroup26});
			this.pageDormManager.Name = "pageDormManager";
			this.pageDormManager.Text = "KTX";
			this.pageDormManager.Visible = false;
			this.ribbonPageGroup24.ItemLinks.Add(this.bbiDorm);
			this.ribbonPageGroup24.ItemLinks.Add(this.bbiDormBed);
			this.ribbonPageGroup24.Name = "ribbonPageGroup24";
			this.ribbonPageGroup24.Text = "Danh mục";
			this.ribbonPageGroup25.ItemLinks.Add(this.bbiDormBedView);
			this.ribbonPageGroup25.ItemLinks.Add(this.bbiRegisterDorm);
			this.ribbonPageGroup25.ItemLinks.Add(this.bbiMealChecking, true);
			this.ribbonPageGroup25.ItemLinks.Add(this.bbiMealCheckingPayment);
			this.ribbonPageGroup25.Name = "ribbonPageGroup25";
			this.ribbonPageGroup25.Text = "Quản lý kí túc xá";
			this.ribbonPageGroup26.ItemLinks.Add(this.barButtonItem13);
			this.ribbonPageGroup26.ItemLinks.Add(this.barButtonItem15);
			this.ribbonPageGroup26.Name = "ribbonPageGroup26";
			this.ribbonPageGroup26.Text = "Thu phí";
			// 
			// ribbonStatusBar
			// 
			this.ribbonStatusBar.ItemLinks.Add(this.sttConnectionInfo);
			this.ribbonStatusBar.ItemLinks.Add(this.barStaticItem2);
			this.ribbonStatusBar.ItemLinks.Add(this.sttFormName);
			this.ribbonStatusBar.Location = new System.Drawing.Point(0, 700);
			this.ribbonStatusBar.Name = "ribbonStatusBar";
			this.ribbonStatusBar.Ribbon = this.ribbon;
			this.ribbonStatusBar.Size = new System.Drawing.Size(1368, 31);
			// 
			// clientPanel
			// 
			this.clientPanel.ContentImage = global::MainManager.Properties.Resources.background_main;
			this.clientPanel.ContentImageAlignment = System.Drawing.ContentAlignment.BottomCenter;
			this.clientPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.clientPanel.Location = new System.Drawing.Point(0, 147);
			this.clientPanel.Name = "clientPanel";
			this.clientPanel.Size = new System.Drawing.Size(1368, 553);
			this.clientPanel.TabIndex = 2;
			this.clientPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.clientPanel_Paint);
			// 
			// xtraTabbedMdiManager1
			// 
			this.xtraTabbedMdiManager1.AppearancePage.Header.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.xtraTabbedMdiManager1.AppearancePage.Header.Options.UseFont = true;
			this.xtraTabbedMdiManager1.ClosePageButtonShowMode = DevExpress.XtraTab.ClosePageButtonShowMode.InActiveTabPageAndTabControlHeader;
			this.xtraTabbedMdiManager1.FloatOnDoubleClick = DevExpress.Utils.DefaultBoolean.True;
			this.xtraTabbedMdiManager1.FloatOnDrag = DevExpress.Utils.DefaultBoolean.True;
			this.xtraTabbedMdiManager1.MdiParent = this;
			this.xtraTabbedMdiManager1.SelectedPageChanged += new System.EventHandler(this.xtraTabbedMdiManager1_SelectedPageChanged);
			// 
			// bbiCheckingDateStatistic
			// 
			this.bbiCheckingDateStatistic.Caption = "Thống kê điểm danh ngày";
			this.bbiCheckingDateStatistic.Id = 135;
			this.bbiCheckingDateStatistic.Name = "bbiCheckingDateStatistic";
			// 
			// notifyIcon1
			// 
			this.notifyIcon1.ContextMenuStrip = this.trayMenu;
			this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
			this.notifyIcon1.Text = "Giải pháp thời khoá biểu";
			this.notifyIcon1.BalloonTipClicked += new System.EventHandler(this.trayMenuShowForm_Click);
			this.notifyIcon1.Click += new System.EventHandler(this.notifyIcon1_Click);
			this.notifyIcon1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.notifyIcon1_MouseDown);
			// 
			// trayMenu
			// 
			this.trayMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.trayMenuShowForm,
            this.trayMenuClose});
			this.trayMenu.Name = "trayMenu";
			this.trayMenu.Size = new System.Drawing.Size(156, 48);
			// 
			// trayMenuShowForm
			// 
			this.trayMenuShowForm.Image = global::MainManager.Properties.Resources.go;
			this.trayMenuShowForm.Name = "trayMenuShowForm";
			this.trayMenuShowForm.Size = new System.Drawing.Size(155, 22);
			this.trayMenuShowForm.Text = "Mở chấm công";
			this.trayMenuShowForm.Click += new System.EventHandler(this.trayMenuShowForm_Click);
			// 
			// trayMenuClose
			// 
			this.trayMenuClose.Image = global::MainManager.Properties.Resources.close;
			this.trayMenuClose.Name = "trayMenuClose";
			this.trayMenuClose.Size = new System.Drawing.Size(155, 22);
			this.trayMenuClose.Text = "Đóng";
			this.trayMenuClose.Click += new System.EventHandler(this.trayMenuClose_Click);
			// 
			// bbiImportStudent
			// 
			this.bbiImportStudent.Caption = "Nhập sinh viên từ excel";
			this.bbiImportStudent.Glyph = global::MainManager.Properties.Resources.excel;
			this.bbiImportStudent.Id = 324;
			this.bbiImportStudent.Name = "bbiImportStudent";
			this.bbiImportStudent.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
			this.bbiImportStudent.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiImportStudent_ItemClick);
			// 
			// bbiImportDevice
			// 
			this.bbiImportDevice.Caption = "Nhập tài sản từ excel";
			this.bbiImportDevice.Glyph = global::MainManager.Properties.Resources.excel;
			this.bbiImportDevice.Id = 325;
			this.bbiImportDevice.Name = "bbiImportDevice";
			this.bbiImportDevice.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
			this.bbiImportDevice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiImportDevice_ItemClick);
			// 
			// frmRMain
			// 
			this.Appearance.BackColor = System.Drawing.SystemColors.Control;
			this.Appearance.Options.UseBackColor = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1368, 731);
			this.Controls.Add(this.clientPanel);
			this.Controls.Add(this.ribbonStatusBar);
			this.Controls.Add(this.ribbon);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.IsMdiContainer = true;
			this.KeyPreview = true;
			this.Name = "frmRMain";
			this.Ribbon = this.ribbon;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.StatusBar = this.ribbonStatusBar;
			this.Text = "SIMS.NET 2011";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmRMain_FormClosing);
			this.Load += new System.EventHandler(this.frmRMain_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmRMain_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.applicationMenu1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.clientPanel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xtraTabbedMdiManager1)).EndInit();
			this.trayMenu.ResumeLayout(false);
			this.ResumeLayout(false);

        }
    }
}
