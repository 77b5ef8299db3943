/*
 * Runs the ribbon menu of the main MDI window. A lazily created shared instance is exposed through
 * Instance. LoadPermissionForMenu needs UserSession.PermissionGroup filled before it runs, because
 * it reads that table straight away; it hides ribbon pages, groups and buttons that the table does
 * not list. Most click handlers then pass a namespace-qualified form type name to
 * FormManager.Load. The remaining handlers keep the MDI client panel and status caption in step
 * with the selected tab, save the chosen skin caption to a file, hand over to helper executables,
 * and run a tray icon: F10/F11 set its balloon and menu caption, and that caption later decides
 * which form the tray menu opens.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.Utils;
using JalvoZo;
using Libs;
using Global;
using Control;
using DevExpress.XtraBars.Helpers;

namespace MainManager
{
    public partial class frmRMain : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Backing field for Instance; it stays null until Instance is first read.
        /// </summary>
        private static frmRMain _instance;
        public static frmRMain Instance
        {
            get
            {
                // The form is built on the first read of Instance, and every later read returns
                // that same object, because nothing here sets the field back to null.
                if (_instance == null) _instance = new frmRMain();
                return _instance;
            }
        }

        #region Global Variable
        /// <summary>
        /// A relative path, so where it lands depends on how Libs.Files.WriteFile resolves it. The
        /// skin gallery handler overwrites it with the caption of the skin the user picks.
        /// </summary>
        private String strFileIni = "Setting/Setting_Skin.txt";
        #endregion

        /// <summary>
        /// Disposes every open MDI child form. MdiChildren hands back an array of the children, so
        /// disposing them one by one does not disturb the loop.
        /// </summary>
        public void ReLoadProgram()
        {
            foreach (Form frm in MdiChildren)
            {
                frm.Dispose();
            }
        }

        /// <summary>
        /// Visibility is matched by name against the permission table. A page is shown when its
        /// Name, with every "page" substring removed, equals some PermissionCategoryID; for
        /// example, "pageSchedule" gives "Schedule". Inside a shown page, each button is shown when
        /// its item Name, with "bbi" replaced by "frm", equals some PermissionGroupID.
        /// </summary>
        private void LoadPermissionForMenu()
        {
            // Each Select call below filters this whole table with an expression built from a
            // control name. A non-empty result array is all the code checks.
            DataTable tblPermission = Libs.UserSession.PermissionGroup;

            foreach (DevExpress.XtraBars.Ribbon.RibbonPage rPage in ribbon.Pages)
            {
                // Nếu quyền không TƯỜNG MINH thì ẩn Page
                if (tblPermission.Select("PermissionCategoryID ='" + rPage.Name.Replace("page", "") + "'").Length > 0)
                {
                    // Only shown pages have their groups and items reworked. The else branch hides
                    // the page and leaves its contents as they were.
                    rPage.Visible = true;
                    // chạy từng nhóm để ẩn
                    foreach (DevExpress.XtraBars.Ribbon.RibbonPageGroup group in rPage.Groups)
                    {
                        // Nếu group trong 1 page không hiện item thì ẩn group
                        bool _group = false;
                        // ItemLinks are the placements of the buttons inside this group. The same
                        // BarItem placed in two groups is therefore tested once per placement,
                        // with the same result each time.
                        foreach (BarItemLink item in group.ItemLinks)
                        {
                            // For example, item "bbiRoom" becomes "frmRoom". That matches the
                            // class name that bbiRoom_ItemClick opens
                            // (DeclarationManager.School.frmRoom), so a permission row is keyed by
                            // the form's short class name.
                            if (tblPermission.Select("PermissionGroupID = '" + item.Item.Name.Replace("bbi", "frm") + "'").Length > 0)
                            {
                                // The link is shown and the group is marked as having at least one
                                // visible button.
                                item.Visible = true;
                                _group = true;
                            }
                            else
                            {
                                // Hiding the link, rather than the BarItem, affects only this
                                // placement of the button.
                                item.Visible = false;
                            }

                        }
                        // A group with no permitted links, including a group with no links at all,
                        // ends up hidden, so the ribbon shows no empty group boxes.
                        group.Visible = _group;
                    }
                }
                else
                {
                    // Hidden pages take their groups and buttons with them, whatever those were
                    // set to before.
                    rPage.Visible = false;
                }
            }

            // Cấu hình chấm giờ giáo viên
            bbiSchoolTimeStatus.Visibility = UserSession.HasPermission("SIM_SchoolTimeStatus_View") ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            // These two buttons are set after the loop through BarItemVisibility, which acts on
            // the BarItem itself and not on its links. Never therefore hides them even if the
            // table loop showed their links, and Always does not undo a link the loop hid. They
            // are checked through UserSession.HasPermission with fixed keys rather than through
            // the table. The line after this one shows pageUtility for every user, because it runs
            // after the page loop has hidden it or not.
            bbiSchoolFreeDate.Visibility = UserSession.HasPermission("SIM_SchoolFreeDate_View") ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;

            // Cấu hình nhóm tiện ích
            pageUtility.Visible = true;
        }

        #region Form Event

        #endregion

        #region Menu Event

        // Menu Tiện ích
        private void bbiScience_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Every handler of this form follows this pattern: a namespace-qualified form type
            // name as a string, plus a flag. Because the form is named only by text, renaming or
            // moving a form class is not caught at compile time here. The string must be edited by
            // hand.
            FormManager.Load("DeclarationManager.Training.frmScience", false);
        }

        // Menu Khai báo
        private void xtraTabbedMdiManager1_SelectedPageChanged(object sender, EventArgs e)
        {
            // With no MDI tab selected, clientPanel fills the client area at the full form width,
            // so it covers the empty space.
            if (xtraTabbedMdiManager1.SelectedPage == null)
            {
                clientPanel.Dock = DockStyle.Fill;
                clientPanel.Width = this.Width;
            }
            else
            {
                // Once a tab is selected, the panel is undocked and shrunk to zero width so it no
                // longer covers the child form.
                clientPanel.Dock = DockStyle.None;
                clientPanel.Width = 0;
            }

            // The status bar shows the active child's Name, not its Text. It is cleared when the
            // last child closes.
            if (ActiveMdiChild != null)
                sttFormName.Caption = "Form: " + ActiveMdiChild.Name;
            else
                sttFormName.Caption = "";

        }

        private void bbiArea_ItemClick(object sender, ItemClickEventArgs e)
        {
            // This opens the school-level area form. bbiGen_Area_ItemClick opens a different
            // class, General.frmArea, under the same short name.
            FormManager.Load("DeclarationManager.School.frmArea", false);
        }

        private void bbiRoom_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("DeclarationManager.School.frmRoom", false);
        }

        private void bbiDeclarationManagerTest_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("DeclarationManager.frmTest", false);
        }

        private void bbiSetting_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("SystemManager.frmSetting", false);
        }

        private void bbiSchoolFreeDate_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("SimsSystem.frmSchoolFreeDate", false);
        }

        private void bbiSchoolTimeStatus_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("SimsSystem.frmSchoolTimeStatus", false);
        }

        private void bbiBranch_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("DeclarationManager.Education.frmBranch", false);
        }

        private void bbiAutoTeacherDivision_ItemClick(object sender, ItemClickEventArgs e)
        {
            // One of a few handlers that pass true as the second argument. Most pass false.
            FormManager.Load("TrainingPlan.DetailPlan.frmAutoTeacherDivision", true);
        }

        private void bbiCourse_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("DeclarationManager.Education.frmCourse", false);
        }

        private void bbiSpecialBranch_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("DeclarationManager.Education.frmSpecialBranch", false);
        }

        private void bbiTrainingLevel_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("DeclarationManager.Education.frmTrainingLevel", false);
        }

        private void bbiSubjectGroup_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("DeclarationManager.Training.frmSubjectGroup", false);
        }

        private void bbiOffice_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("DeclarationManager.School.frmOffice", false);
        }

        private void bbiTeacher_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("DeclarationManager.Training.frmTeacher", false);
        }

        // Menu Kế hoạch
        private void bbiSummaryPlan_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("TrainingPlan.ReportPlan.frmSummaryPlan", false);
        }

        private void bbiWeekDetailPlan_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("TrainingPlan.ReportPlan.frmWeekDetailPlan", false);
        }

        private void bbiSubject_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("DeclarationManager.Training.frmSubject", false);
        }

        private void bbiClass_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("TrainingPlan.FramePlan.frmClass", false);
        }

        private void bbiClassDetailPlan_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("TrainingPlan.ReportPlan.frmClassDetailPlan", false);
        }

        private void bbiBigClass_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("TrainingPlan.DetailPlan.frmBigClass", false);
        }

        private void bbiSmallClass_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("TrainingPlan.DetailPlan.frmSmallClass", false);
        }

        private void bbiSpecialBranch_Subject_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("TrainingPlan.FramePlan.frmSpecialBranch_Subject", false);
        }

        private void bbiSpecialBranch_SubjectDetail_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("TrainingPlan.FramePlan.frmSpecialBranch_SubjectDetail", false);
        }

        private void bbiClass_Subject_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("TrainingPlan.FramePlan.frmClass_Subject", false);
        }

        // Menu Thời khóa biểu
        private void bbiAutoScheduling_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("ScheduleManager.Scheduling.frmAutoScheduling", false);
        }

        // Menu Kế hoạch giảng dạy
        private void bbiTeacherTimeStatus_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("DeclarationManager.Training.frmTeacherTimeStatus", false);
        }

        private void bbiYear_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("DeclarationManager.Education.frmYear", false);
        }

        private void bbiExit_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Application.Exit closes every open form, including MDI children, and ends the
            // message loop.
            Application.Exit();
        }

        private void bbiTeachingPlan_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("ScheduleManager.Teaching.frmTeachingPlan", false);
        }

        private void bbiScheduleTemplate_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("ScheduleManager.Scheduling.frmScheduleTemplate", false);
        }

        private void bbiApproveTeacher_Subject_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("TrainingPlan.FramePlan.frmApproveTeacher_Subject", false);
        }

        private void bbiScheduleOfClass_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("ScheduleManager.frmScheduleOfClass", false);
        }

        private void bbiScheduleOfTeacher_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("ScheduleManager.frmScheduleOfTeacher", false);
        }

        private void bbiScheduleOfRoom_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("ScheduleManager.frmScheduleOfRoom", false);
        }

        private void bbiDetailTeachingPlan_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("ScheduleManager.Teaching.frmDetailTeachingPlan", false);
        }

        private void bbiDetailTeachingSchedule_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("ScheduleManager.Teaching.frmDetailTeachingSchedule", false);
        }

        private void bbiSummaryTeachingSchedule_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("ScheduleManager.Teaching.frmSummaryTeachingSchedule", false);
        }

        private void bbiTeachingTimeStatistic_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("ScheduleManager.Teaching.frmTeachingTimeStatistic", false);
        }

        private void bbiCheckingTeachingTime_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("ScheduleManager.Teaching.frmCheckingTeachingTime", false);
        }

        private void bbiTeachingProcessOfTeacher_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("ScheduleManager.Teaching.frmTeachingProcessOfTeacher", false);
        }

        private void bbiSummaryScheduleOfClass_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("ScheduleManager.frmSummaryScheduleOfClass", false);
        }

        private void bbiProvince_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The General.* forms below are opened the same way as the other handlers. Only the
            // namespace part of the string differs.
            FormManager.Load("General.frmProvince", false);
        }

        private void bbiDistrict_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("General.frmDistrict", false);
        }

        private void bbiWard_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("General.frmWard", false);
        }

        private void bbiGen_Area_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The short name "frmArea" is also used by DeclarationManager.School.frmArea. The
            // namespace prefix is what tells the two apart when the form is loaded.
            FormManager.Load("General.frmArea", false);
        }

        private void bbiReligion_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("General.frmReligion", false);
        }

        private void bbiEthnicity_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("General.frmEthnicity", false);
        }

        private void bbiViolationType_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("General.frmViolationType", false);
        }

        private void bbiRewardForm_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("General.frmRewardForm", false);
        }

        private void bbiSanctionForm_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("General.frmSanctionForm", false);
        }

        private void clientPanel_Paint(object sender, PaintEventArgs e)
        {
        }

        private void bbiStudent_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("StudentManager.Student.frmStudent", false);
        }

        private void bbiTeachingTimeCoefficient_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("ScheduleManager.Teaching.frmTeachingTimeCoefficient", false);
        }

        private void bbiTeachingTimeCoefficientDetail_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("ScheduleManager.Teaching.frmTeachingTimeCoefficientDetail", false);
        }

        private void bbiTeachingTimeAdded_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("ScheduleManager.Teaching.frmTeachingTimeAdded", false);
        }

        private void bbiSummaryTestScheduleOfClass_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("ScheduleManager.TestScheduling.frmSummaryTestScheduleOfClass", false);
        }

        private void bbiTestScheduleOfClass_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("ScheduleManager.TestScheduling.frmTestScheduleOfClass", false);
        }

        private void bbiAutoTestSchedule_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("ScheduleManager.TestScheduling.frmAutoTestSchedule", false);
        }

        private void bbiRatioPosition_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("DeclarationManager.Training.frmRatioPosition", false);
        }

        private void bbiSummaryEthicMark_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("StudentManager.Ethic.frmSummaryEthicMark", false);
        }

        private void bbiRepairDataForScheduling_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Passes true, like the other handlers that open system-repair or entry forms in this
            // file.
            FormManager.Load("ScheduleManager.Sys.frmRepairDataForScheduling", true);
        }

        private void bbiSummaryScheduleOfRoom_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("ScheduleManager.frmSummaryScheduleOfRoom", false);
        }

        private void bbiSanction_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Passes true, as bbiReward_ItemClick does for its sibling form in the same namespace.
            FormManager.Load("StudentManager.RewardSanction.frmSanction", true);
        }


        private void bbiUsedScheduleOfRoom_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("ScheduleManager.frmUsedScheduleOfRoom", false);
        }

        private void bbiEthicYear_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("StudentManager.Ethic.frmYearEthicMark", false);
        }

        private void bbiQuickChangeSchedule_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("ScheduleManager.frmQuickChangeSchedule", false);
        }

        private void bbiUsedScheduleOfTeacher_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("ScheduleManager.frmUsedScheduleOfTeacher", false);
        }

        private void bbiUsedScheduleOfClass_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("ScheduleManager.frmUsedScheduleOfClass", false);
        }

        private void frmEthicMark_ItemClick(object sender, ItemClickEventArgs e)
        {
            // This handler's name starts with "frm" rather than "bbi". The permission lookup in
            // LoadPermissionForMenu uses the button's item Name, not the handler name, so the
            // handler name has no effect there.
            FormManager.Load("StudentManager.Ethic.frmEthicMark", false);
        }

        private void bbiMakeStudentCode_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("StudentManager.Student.frmMakeStudentCode", false);
        }

        private void ribbonGallery_Gallery_ItemClick(object sender, DevExpress.XtraBars.Ribbon.GalleryItemClickEventArgs e)
        {
            // The gallery item's caption is the value saved. Later reads of the file therefore get
            // skin caption text, not an index.
            String strCaption = e.Item.Caption;
            try
            {
                // Any exception from the write is swallowed. If the file cannot be written, the
                // previous saved value stays and the user sees nothing.
                Libs.Files.WriteFile(strFileIni, strCaption);
            }
            catch { }
        }

        private void bbiSubjectChecking_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("StudentManager.Checking.frmSubjectChecking", false);
        }

        private void bbiSummaryScheduleOfTeacher_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("ScheduleManager.frmSummaryScheduleOfTeacher", false);
        }

        private void bbiPublishData_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("SimsSystem.frmPublishData", false);
        }

        private void bbiRole_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("SystemManager.frmRole", false);
        }

        private void bbiDepartment_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("SystemManager.frmDepartment", false);
        }

        private void bbiUser_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("SystemManager.frmUser", false);
        }

        private void bbiChangeAccount_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("SystemManager.frmChangeAccount", true);
        }

        private void bbiLogout_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The helper executable is looked up next to the running program. It is started before
            // Exit, so if Process.Start throws (for example, when the file is absent), Exit is not
            // reached and the program stays open.
            Process.Start(System.IO.Path.Combine(Application.StartupPath, "Relogin.exe"));
            Application.Exit();
        }

        private void bbiTestSession_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("DeclarationManager.Education.frmTestSession", false);
        }

        private void frmRMain_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // F10 and F11 each fill the tray balloon and rename trayMenuShowForm. That menu
            // caption is what trayMenuShowForm_Click later compares to pick a form, so the two
            // captions here and the string there must match exactly.
            if (e.KeyData == Keys.F10)
            {
                notifyIcon1.BalloonTipTitle = "Thông báo";
                notifyIcon1.BalloonTipText = "Bạn chưa chấm giờ dạy giảng viên hôm nay!";
                trayMenuShowForm.Text = "Chấm giờ giảng";
                notifyIcon1.Visible = true;
                // The balloon is asked to stay for 3000 ms. The tray icon is made visible first,
                // because a balloon needs a visible icon.
                notifyIcon1.ShowBalloonTip(3000);
            }
            else if (e.KeyData == Keys.F11)
            {
                notifyIcon1.BalloonTipTitle = "Thông báo";
                notifyIcon1.BalloonTipText = "Đã có một số môn kết thúc nhưng chưa sắp lịch thi!";
                // This exact caption is the one trayMenuShowForm_Click tests for.
                trayMenuShowForm.Text = "Xem tiến độ đào tạo";
                notifyIcon1.Visible = true;
                notifyIcon1.ShowBalloonTip(3000);
            }
        }

        private void trayMenuClose_Click(object sender, EventArgs e)
        {
            // Only hides the icon. Its balloon title, text and menu caption stay as they were, and
            // the next F10/F11 shows the icon again.
            notifyIcon1.Visible = false;
        }

        private void trayMenuShowForm_Click(object sender, EventArgs e)
        {
            // The test is an ordinal string compare on the menu caption. After F11 the class
            // detail plan opens. Any other caption, including the one F10 sets or whatever the
            // designer gave the item before any key press, falls through to the teaching-time
            // checking form.
            if (trayMenuShowForm.Text =="Xem tiến độ đào tạo")
                FormManager.Load("TrainingPlan.ReportPlan.frmClassDetailPlan", false);
            else
                FormManager.Load("ScheduleManager.Teaching.frmCheckingTeachingTime", false);
        }

        private void notifyIcon1_Click(object sender, EventArgs e)
        {
            
        }

        private void notifyIcon1_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // A right click opens trayMenu. Any other button shows the balloon again with whatever
            // text the last F10/F11 left.
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
                trayMenu.Show();
            else
                notifyIcon1.ShowBalloonTip(3000);
        }

        private void bbiReceiptSegmentGroup_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("Account.Declaration.frmReceiptSegmentGroup", false);
        }

        private void bbiReceiptSegment_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("Account.Declaration.frmReceiptSegment", false);
        }

        private void bbiTestScheduleOfTeacher_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("ScheduleManager.TestScheduling.frmTestScheduleOfTeacher", false);
        }

        private void bbiClassTestDetailPlan_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("TrainingPlan.ReportPlan.frmClassTestDetailPlan", false);
        }

        private void bbiTestScheduleEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("ScheduleManager.TestScheduling.frmTestScheduleEdit", false);
        }

        private void bbiUpdateProgram_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Only a Yes answer starts the updater and exits. Any other result leaves the program
            // running and does nothing.
            if (MessageManager.Confirm("Chương trình sẽ phải đóng lại để bắt đầu cập nhật! Bạn có muốn đóng chương trình?") == DialogResult.Yes)
            {
                // Same hand-over order as bbiLogout_ItemClick: the updater is started from the
                // program's folder before this process exits.
                Process.Start(System.IO.Path.Combine(Application.StartupPath, "UpdateVersion.exe"));
                Application.Exit();
            }
        }

        private void bbiScheduleBackup_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("ScheduleManager.Sys.frmScheduleBackup", false);
        }

        private void bbiSanctionStatistic_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("StudentManager.RewardSanction.frmSanctionStatistic", false);
        }

        private void bbiReward_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("StudentManager.RewardSanction.frmReward", true);
        }

        private void bbiRewardStatistic_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("StudentManager.RewardSanction.frmRewardStatistic", false);
        }

        private void bbiConfirmStudent_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("StudentManager.Student.frmConfirmStudent", false);
        }

        private void bbiSubjectCheckingStatistic_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("StudentManager.Checking.frmSubjectCheckingStatistic", false);
        }

        private void bbiDateCheckingStatistic_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("StudentManager.Checking.frmDateCheckingStatistic", false);
        }

        private void bbiDateChecking_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("StudentManager.Checking.frmDateChecking", false);
        }

        private void bbiEthicStatistic_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("StudentManager.Ethic.frmEthicStatistic", false);
        }

        private void bbiDecision58Statistic_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("StudentManager.Student.frmDecision58Statistic", false);
        }

        private void bbiStudentReceiptPlan_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("Account.Declaration.frmStudentReceiptPlan", false);
        }

        private void bbiDiscountReceipt_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("Account.Declaration.frmDiscountReceipt", false);
        }

        /// <summary>
        /// The "0" in the handler name is part of the button's item name. Through the "bbi" to
        /// "frm" rule, the permission key for this button becomes "frmReceipt0", not "frmReceipt".
        /// </summary>
        private void bbiReceipt0_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("Account.Declaration.frmReceipt", true);
        }

        private void bbiImportData_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("SystemManager.frmImportData", false);
        }

        private void bbiReceiptBook_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("Account.Declaration.frmReceiptBook", false);
        }

        private void bbiReceiptList_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("Account.Declaration.frmReceiptList", false);
        }

        private void bbiWeekTeachingPlan_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("TrainingPlan.ReportPlan.frmWeekTeachingPlan", false);
        }

        private void bbiReceiptMoneySummary_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("Account.Declaration.frmReceiptMoneySummary", false);
        }

        private void bbiTrackingDebt_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("Account.Declaration.frmTrackingDebt", false);
        }

        private void bbiPlanStatus_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("DeclarationManager.School.frmPlanStatus", false);
        }

        private void bbiSubjectMark_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The StudentManager.Learning forms below use the same string-named load. Each
            // string's namespace segment must match where the form class actually sits.
            FormManager.Load("StudentManager.Learning.frmSubjectMark", false);
        }

        private void bbiExamStudentList_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("StudentManager.Learning.frmExamStudentList", false);
        }

        private void bbiReRegister_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("StudentManager.Learning.frmReRegister", false);
        }

        private void bbiSubjectMarkDetail_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("StudentManager.Learning.frmSubjectMarkDetail", false);
        }

        private void bbiReviewScholarship_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("StudentManager.Learning.frmReviewScholarship", false);
        }

        private void bbiReviewGraduationExam_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("StudentManager.Graduation.frmReviewGraduationExam", false);
        }

        private void bbiGraduationExamRegister_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Last of the menu handlers. A new ribbon button needs both a handler like these and a
            // permission row named after its item ("bbiX" becomes "frmX"); otherwise
            // LoadPermissionForMenu hides it.
            FormManager.Load("StudentManager.Graduation.frmGraduationExamRegister", false);
        }

        #endregion
    }
}
