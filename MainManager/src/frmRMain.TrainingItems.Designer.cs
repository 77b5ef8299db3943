namespace MainManager
{
    partial class frmRMain
    {
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRMain));
            this.bbiExit.Name = "bbiExit";
            this.bbiExit.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.bbiExit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiExit_ItemClick);
            // 
            // bbiScheduleOfClass
            // 
            this.bbiScheduleOfClass.Caption = "TKB tuần của lớp";
            this.bbiScheduleOfClass.Glyph = ((System.Drawing.Image)(resources.GetObject("bbiScheduleOfClass.Glyph")));
            this.bbiScheduleOfClass.Id = 11;
            this.bbiScheduleOfClass.Name = "bbiScheduleOfClass";
            this.bbiScheduleOfClass.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiScheduleOfClass_ItemClick);
            // 
            // bbiScheduleOfRoom
            // 
            this.bbiScheduleOfRoom.Caption = "TKB tuần của phòng";
            this.bbiScheduleOfRoom.Glyph = global::MainManager.Properties.Resources.LichPhong;
            this.bbiScheduleOfRoom.Id = 12;
            this.bbiScheduleOfRoom.Name = "bbiScheduleOfRoom";
            this.bbiScheduleOfRoom.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiScheduleOfRoom_ItemClick);
            // 
            // bbiAutoTestSchedule
            // 
            this.bbiAutoTestSchedule.Caption = "Lập lịch thi tự động  ";
            this.bbiAutoTestSchedule.Glyph = ((System.Drawing.Image)(resources.GetObject("bbiAutoTestSchedule.Glyph")));
            this.bbiAutoTestSchedule.Id = 13;
            this.bbiAutoTestSchedule.Name = "bbiAutoTestSchedule";
            this.bbiAutoTestSchedule.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.bbiAutoTestSchedule.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiAutoTestSchedule_ItemClick);
            // 
            // bbiArea
            // 
            this.bbiArea.Caption = "Dãy nhà";
            this.bbiArea.Id = 15;
            this.bbiArea.Name = "bbiArea";
            this.bbiArea.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiArea_ItemClick);
            // 
            // bbiRoom
            // 
            this.bbiRoom.Caption = "Phòng học";
            this.bbiRoom.Id = 16;
            this.bbiRoom.Name = "bbiRoom";
            this.bbiRoom.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiRoom_ItemClick);
            // 
            // bbiCourse
            // 
            this.bbiCourse.Caption = "Khóa học";
            this.bbiCourse.Id = 18;
            this.bbiCourse.Name = "bbiCourse";
            this.bbiCourse.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiCourse_ItemClick);
            // 
            // bbiTrainingLevel
            // 
            this.bbiTrainingLevel.Caption = "Bậc đào tạo";
            this.bbiTrainingLevel.Id = 19;
            this.bbiTrainingLevel.Name = "bbiTrainingLevel";
            this.bbiTrainingLevel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiTrainingLevel_ItemClick);
            // 
            // bbiYear
            // 
            this.bbiYear.Caption = "Niên học";
            this.bbiYear.Id = 20;
            this.bbiYear.Name = "bbiYear";
            this.bbiYear.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiYear_ItemClick);
            // 
            // bbiBranch
            // 
            this.bbiBranch.Caption = "Ngành";
            this.bbiBranch.Id = 21;
            this.bbiBranch.Name = "bbiBranch";
            this.bbiBranch.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiBranch_ItemClick);
            // 
            // bbiSpecialBranch
            // 
            this.bbiSpecialBranch.Caption = "Chuyên ngành";
            this.bbiSpecialBranch.Id = 22;
            this.bbiSpecialBranch.Name = "bbiSpecialBranch";
            this.bbiSpecialBranch.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiSpecialBranch_ItemClick);
            // 
            // barButtonItem9
            // 
            this.barButtonItem9.Caption = "Tỉnh thành";
            this.barButtonItem9.Id = 26;
            this.barButtonItem9.Name = "barButtonItem9";
            // 
            // barButtonItem10
            // 
            this.barButtonItem10.Caption = "Quận huyện";
            this.barButtonItem10.Id = 27;
            this.barButtonItem10.Name = "barButtonItem10";
            // 
            // barSubItem2
            // 
            this.barSubItem2.Caption = "Giáo dục";
            this.barSubItem2.Id = 28;
            this.barSubItem2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem11),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem22),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem19),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem20),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem21),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Caption, this.barButtonItem23, "-"),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem24),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem25),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Caption, this.barStaticItem1, "-")});
            this.barSubItem2.Name = "barSubItem2";
            // 
            // barButtonItem11
            // 
            this.barButtonItem11.Caption = "Niên học";
            this.barButtonItem11.Id = 29;
            this.barButtonItem11.Name = "barButtonItem11";
            // 
            // barButtonItem22
            // 
            this.barButtonItem22.Caption = "Khóa học";
            this.barButtonItem22.Id = 33;
            this.barButtonItem22.Name = "barButtonItem22";
            // 
            // barButtonItem19
            // 
            this.barButtonItem19.Caption = "Khoa";
            this.barButtonItem19.Id = 30;
            this.barButtonItem19.Name = "barButtonItem19";
            // 
            // barButtonItem20
            // 
            this.barButtonItem20.Caption = "Ngành";
            this.barButtonItem20.Id = 31;
            this.barButtonItem20.Name = "barButtonItem20";
            // 
            // barButtonItem21
            // 
            this.barButtonItem21.Caption = "Chuyên ngành";
            this.barButtonItem21.Id = 32;
            this.barButtonItem21.Name = "barButtonItem21";
            // 
            // barButtonItem23
            // 
            this.barButtonItem23.Caption = "barButtonItem23";
            this.barButtonItem23.Id = 35;
            this.barButtonItem23.Name = "barButtonItem23";
            // 
            // barButtonItem24
            // 
            this.barButtonItem24.Caption = "Hệ đào tạo";
            this.barButtonItem24.Id = 36;
            this.barButtonItem24.Name = "barButtonItem24";
            // 
            // barButtonItem25
            // 
            this.barButtonItem25.Caption = "Loại đào tạo";
            this.barButtonItem25.Id = 37;
            this.barButtonItem25.Name = "barButtonItem25";
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Caption = "-";
            this.barStaticItem1.Id = 38;
            this.barStaticItem1.Name = "barStaticItem1";
            this.barStaticItem1.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barMdiChildrenListItem1
            // 
            this.barMdiChildrenListItem1.Caption = "barMdiChildrenListItem1";
            this.barMdiChildrenListItem1.Id = 34;
            this.barMdiChildrenListItem1.Name = "barMdiChildrenListItem1";
            // 
            // barMdiChildrenListItem2
            // 
            this.barMdiChildrenListItem2.Caption = "barMdiChildrenListItem2";
            this.barMdiChildrenListItem2.Id = 39;
            this.barMdiChildrenListItem2.Name = "barMdiChildrenListItem2";
            // 
            // barLinkContainerItem1
            // 
            this.barLinkContainerItem1.Caption = "barLinkContainerItem1";
            this.barLinkContainerItem1.Id = 40;
            this.barLinkContainerItem1.Name = "barLinkContainerItem1";
            // 
            // barButtonItem26
            // 
            this.barButtonItem26.Caption = "barButtonItem26";
            this.barButtonItem26.Id = 42;
            this.barButtonItem26.Name = "barButtonItem26";
            // 
            // barButtonItem27
            // 
            this.barButtonItem27.Caption = "barButtonItem27";
            this.barButtonItem27.Id = 43;
            this.barButtonItem27.Name = "barButtonItem27";
            // 
            // bbiDeclarationManagerTest
            // 
            this.bbiDeclarationManagerTest.Caption = "Test module danh mục";
            this.bbiDeclarationManagerTest.Id = 44;
            this.bbiDeclarationManagerTest.Name = "bbiDeclarationManagerTest";
            this.bbiDeclarationManagerTest.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiDeclarationManagerTest_ItemClick);
            // 
            // bbiOffice
            // 
            this.bbiOffice.Caption = "Cơ sở";
            this.bbiOffice.Id = 51;
            this.bbiOffice.Name = "bbiOffice";
            this.bbiOffice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiOffice_ItemClick);
            // 
            // bbiScience
            // 
            this.bbiScience.Caption = "Khoa              ";
            this.bbiScience.Id = 52;
            this.bbiScience.Name = "bbiScience";
            this.bbiScience.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiScience_ItemClick);
            // 
            // bbiSubjectGroup
            // 
            this.bbiSubjectGroup.Caption = "Tổ - Bộ môn                ";
            this.bbiSubjectGroup.Id = 53;
            this.bbiSubjectGroup.Name = "bbiSubjectGroup";
            this.bbiSubjectGroup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiSubjectGroup_ItemClick);
            // 
            // bbiSubject
            // 
            this.bbiSubject.Caption = "Môn học";
            this.bbiSubject.Id = 54;
            this.bbiSubject.Name = "bbiSubject";
            this.bbiSubject.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiSubject_ItemClick);
            // 
            // bbiTeacher
            // 
            this.bbiTeacher.Caption = "Giảng viên";
            this.bbiTeacher.Id = 55;
            this.bbiTeacher.Name = "bbiTeacher";
            this.bbiTeacher.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiTeacher_ItemClick);
            // 
            // bbiSpecialBranch_SubjectDetail
            // 
            this.bbiSpecialBranch_SubjectDetail.Caption = "Chương trình đào tạo chi tiết";
            this.bbiSpecialBranch_SubjectDetail.Glyph = ((System.Drawing.Image)(resources.GetObject("bbiSpecialBranch_SubjectDetail.Glyph")));
            this.bbiSpecialBranch_SubjectDetail.Id = 56;
            this.bbiSpecialBranch_SubjectDetail.Name = "bbiSpecialBranch_SubjectDetail";
            this.bbiSpecialBranch_SubjectDetail.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiSpecialBranch_SubjectDetail_ItemClick);
            // 
            // bbiClass
            // 
            this.bbiClass.Caption = "Lớp học";
            this.bbiClass.Glyph = global::MainManager.Properties.Resources.Khac;
            this.bbiClass.Id = 57;
            this.bbiClass.Name = "bbiClass";
            this.bbiClass.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiClass_ItemClick);
            // 
            // bbiClass_Subject
            // 
            this.bbiClass_Subject.Caption = "Môn học lớp";
            this.bbiClass_Subject.Glyph = ((System.Drawing.Image)(resources.GetObject("bbiClass_Subject.Glyph")));
            this.bbiClass_Subject.Id = 58;
            this.bbiClass_Subject.Name = "bbiClass_Subject";
            this.bbiClass_Subject.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiClass_Subject_ItemClick);
            // 
            // bbiSmallClass
            // 
            this.bbiSmallClass.Caption = "Lớp tách";
            this.bbiSmallClass.Glyph = ((System.Drawing.Image)(resources.GetObject("bbiSmallClass.Glyph")));
            this.bbiSmallClass.Id = 59;
            this.bbiSmallClass.Name = "bbiSmallClass";
            this.bbiSmallClass.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.bbiSmallClass.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiSmallClass_ItemClick);
            // 
            // bbiBigClass
            // 
            this.bbiBigClass.Caption = "Lớp ghép             ";
            this.bbiBigClass.Glyph = ((System.Drawing.Image)(resources.GetObject("bbiBigClass.Glyph")));
            this.bbiBigClass.Id = 60;
            this.bbiBigClass.Name = "bbiBigClass";
            this.bbiBigClass.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.bbiBigClass.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiBigClass_ItemClick);
            // 
            // bbiWeekTeachingPlan_SelectTeacher
            // 
            this.bbiWeekTeachingPlan_SelectTeacher.Caption = "Phân công giảng viên";
            this.bbiWeekTeachingPlan_SelectTeacher.Glyph = global::MainManager.Properties.Resources._1153;
            this.bbiWeekTeachingPlan_SelectTeacher.Id = 61;
            this.bbiWeekTeachingPlan_SelectTeacher.Name = "bbiWeekTeachingPlan_SelectTeacher";
            this.bbiWeekTeachingPlan_SelectTeacher.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiWeekTeachingPlan_SelectTeacher_ItemClick);
            // 
            // bbiTeacherTimeStatus
            // 
            this.bbiTeacherTimeStatus.Caption = "Tiết nghỉ giảng viên";
            this.bbiTeacherTimeStatus.Glyph = ((System.Drawing.Image)(resources.GetObject("bbiTeacherTimeStatus.Glyph")));
            this.bbiTeacherTimeStatus.Id = 62;
            this.bbiTeacherTimeStatus.Name = "bbiTeacherTimeStatus";
            this.bbiTeacherTimeStatus.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.bbiTeacherTimeStatus.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiTeacherTimeStatus_ItemClick);
            // 
            // bbiSummaryPlan
            // 
            this.bbiSummaryPlan.Caption = "Tiến độ đào tạo";
            this.bbiSummaryPlan.Glyph = ((System.Drawing.Image)(resources.GetObject("bbiSummaryPlan.Glyph")));
            this.bbiSummaryPlan.Id = 63;
            this.bbiSummaryPlan.Name = "bbiSummaryPlan";
            this.bbiSummaryPlan.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.bbiSummaryPlan.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiSummaryPlan_ItemClick);
            // 
            // bbiClassDetailPlan
            // 
            this.bbiClassDetailPlan.Caption = "Kế hoạch sắp TKB";
            this.bbiClassDetailPlan.Glyph = ((System.Drawing.Image)(resources.GetObject("bbiClassDetailPlan.Glyph")));
            this.bbiClassDetailPlan.Id = 64;
            this.bbiClassDetailPlan.Name = "bbiClassDetailPlan";
            this.bbiClassDetailPlan.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.bbiClassDetailPlan.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiClassDetailPlan_ItemClick);
            // 
            // bbiWeekDetailPlan
            // 
            this.bbiWeekDetailPlan.Caption = "Kế hoạch theo tuần";
            this.bbiWeekDetailPlan.Glyph = ((System.Drawing.Image)(resources.GetObject("bbiWeekDetailPlan.Glyph")));
            this.bbiWeekDetailPlan.Id = 65;
            this.bbiWeekDetailPlan.Name = "bbiWeekDetailPlan";
            this.bbiWeekDetailPlan.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiWeekDetailPlan_ItemClick);
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "Cập nhật lịch mẫu";
            this.barButtonItem3.Id = 67;
            this.barButtonItem3.Name = "barButtonItem3";
            // 
            // bbiQuickChangeSchedule
            // 
            this.bbiQuickChangeSchedule.Caption = "Cập nhật nhanh lịch";
            this.bbiQuickChangeSchedule.Glyph = ((System.Drawing.Image)(resources.GetObject("bbiQuickChangeSchedule.Glyph")));
            this.bbiQuickChangeSchedule.Id = 68;
            this.bbiQuickChangeSchedule.Name = "bbiQuickChangeSchedule";
            this.bbiQuickChangeSchedule.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiQuickChangeSchedule_ItemClick);
            // 
            // bbiScheduleTemplate
            // 
            this.bbiScheduleTemplate.Caption = "Xếp TKB bán tự động";
            this.bbiScheduleTemplate.Glyph = ((System.Drawing.Image)(resources.GetObject("bbiScheduleTemplate.Glyph")));
            this.bbiScheduleTemplate.Id = 70;
            this.bbiScheduleTemplate.Name = "bbiScheduleTemplate";
            this.bbiScheduleTemplate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiScheduleTemplate_ItemClick);
            // 
            // bbiAutoScheduling
            // 
            this.bbiAutoScheduling.Caption = "Xếp TKB tự động       ";
            this.bbiAutoScheduling.Glyph = ((System.Drawing.Image)(resources.GetObject("bbiAutoScheduling.Glyph")));
            this.bbiAutoScheduling.Id = 71;
            this.bbiAutoScheduling.Name = "bbiAutoScheduling";
            this.bbiAutoScheduling.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.bbiAutoScheduling.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiAutoScheduling_ItemClick);
            // 
            // bbiSpecialBranch_Subject
            // 
            this.bbiSpecialBranch_Subject.Caption = "Chương trình đào tạo";
            this.bbiSpecialBranch_Subject.Glyph = ((System.Drawing.Image)(resources.GetObject("bbiSpecialBranch_Subject.Glyph")));
            this.bbiSpecialBranch_Subject.Id = 72;
            this.bbiSpecialBranch_Subject.Name = "bbiSpecialBranch_Subject";
            this.bbiSpecialBranch_Subject.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiSpecialBranch_Subject_ItemClick);
            // 
            // bbiAutoTeacherDivision
            // 
            this.bbiAutoTeacherDivision.Caption = "Phân công tự động";
            this.bbiAutoTeacherDivision.Glyph = ((System.Drawing.Image)(resources.GetObject("bbiAutoTeacherDivision.Glyph")));
            this.bbiAutoTeacherDivision.Id = 73;
            this.bbiAutoTeacherDivision.Name = "bbiAutoTeacherDivision";
            this.bbiAutoTeacherDivision.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiAutoTeacherDivision_ItemClick);
            // 
            // bbiSummaryTestScheduleOfClass
            // 
            this.bbiSummaryTestScheduleOfClass.Caption = "Lịch thi tổng hợp";
            this.bbiSummaryTestScheduleOfClass.Glyph = ((System.Drawing.Image)(resources.GetObject("bbiSummaryTestScheduleOfClass.Glyph")));
            this.bbiSummaryTestScheduleOfClass.Id = 74;
            this.bbiSummaryTestScheduleOfClass.Name = "bbiSummaryTestScheduleOfClass";
            this.bbiSummaryTestScheduleOfClass.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiSummaryTestScheduleOfClass_ItemClick);
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Caption = "barButtonItem4";
            this.barButtonItem4.Id = 75;
            this.barButtonItem4.Name = "barButtonItem4";
            // 
            // bbiTeachingPlan
            // 
            this.bbiTeachingPlan.Caption = "Kế hoạch giảng dạy";
            this.bbiTeachingPlan.Glyph = ((System.Drawing.Image)(resources.GetObject("bbiTeachingPlan.Glyph")));
            this.bbiTeachingPlan.Id = 76;
            this.bbiTeachingPlan.Name = "bbiTeachingPlan";
            this.bbiTeachingPlan.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiTeachingPlan_ItemClick);
            // 
            // bbiDetailTeachingPlan
            // 
            this.bbiDetailTeachingPlan.Caption = "Kế hoạch dạy theo tuần";
            this.bbiDetailTeachingPlan.Glyph = ((System.Drawing.Image)(resources.GetObject("bbiDetailTeachingPlan.Glyph")));
            this.bbiDetailTeachingPlan.Id = 77;
            this.bbiDetailTeachingPlan.Name = "bbiDetailTeachingPlan";
            this.bbiDetailTeachingPlan.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.bbiDetailTeachingPlan.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiDetailTeachingPlan_ItemClick);
            // 
            // bbiDetailTeachingSchedule
            // 
            this.bbiDetailTeachingSchedule.Caption = "Lịch giảng chi tiết";
            this.bbiDetailTeachingSchedule.Glyph = ((System.Drawing.Image)(resources.GetObject("bbiDetailTeachingSchedule.Glyph")));
            this.bbiDetailTeachingSchedule.Id = 78;
            this.bbiDetailTeachingSchedule.Name = "bbiDetailTeachingSchedule";
            this.bbiDetailTeachingSchedule.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiDetailTeachingSchedule_ItemClick);
            // 
            // bbiCheckingTeachingTime
            // 
            this.bbiCheckingTeachingTime.Caption = "Chấm giờ giảng";
            this.bbiCheckingTeachingTime.Glyph = ((System.Drawing.Image)(resources.GetObject("bbiCheckingTeachingTime.Glyph")));
            this.bbiCheckingTeachingTime.Id = 79;
            this.bbiCheckingTeachingTime.Name = "bbiCheckingTeachingTime";
            this.bbiCheckingTeachingTime.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.bbiCheckingTeachingTime.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiCheckingTeachingTime_ItemClick);
            // 
            // bbiTeachingTimeStatistic
            // 
            this.bbiTeachingTimeStatistic.Caption = "Tổng hợp giờ giảng";
            this.bbiTeachingTimeStatistic.Glyph = ((System.Drawing.Image)(resources.GetObject("bbiTeachingTimeStatistic.Glyph")));
            this.bbiTeachingTimeStatistic.Id = 80;
            this.bbiTeachingTimeStatistic.Name = "bbiTeachingTimeStatistic";
            this.bbiTeachingTimeStatistic.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.bbiTeachingTimeStatistic.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiTeachingTimeStatistic_ItemClick);
            // 
            // bbiSummaryTeachingSchedule
            // 
            this.bbiSummaryTeachingSchedule.Caption = "Lịch giảng tổng hợp";
            this.bbiSummaryTeachingSchedule.Glyph = ((System.Drawing.Image)(resources.GetObject("bbiSummaryTeachingSchedule.Glyph")));
            this.bbiSummaryTeachingSchedule.Id = 81;
            this.bbiSummaryTeachingSchedule.Name = "bbiSummaryTeachingSchedule";
            this.bbiSummaryTeachingSchedule.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiSummaryTeachingSchedule_ItemClick);
            // 
            // bbiTeachingProcessOfTeacher
            // 
            this.bbiTeachingProcessOfTeacher.Caption = "Tiến độ giảng dạy";
            this.bbiTeachingProcessOfTeacher.Glyph = ((System.Drawing.Image)(resources.GetObject("bbiTeachingProcessOfTeacher.Glyph")));
            this.bbiTeachingProcessOfTeacher.Id = 82;
            this.bbiTeachingProcessOfTeacher.Name = "bbiTeachingProcessOfTeacher";
            this.bbiTeachingProcessOfTeacher.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.bbiTeachingProcessOfTeacher.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiTeachingProcessOfTeacher_ItemClick);
            // 
            // bbiCompareRealTeachingAndPlan
            // 
            this.bbiCompareRealTeachingAndPlan.Caption = "So sánh thực giảng - kế hoạch";
            this.bbiCompareRealTeachingAndPlan.Enabled = false;
            this.bbiCompareRealTeachingAndPlan.Id = 83;
            this.bbiCompareRealTeachingAndPlan.Name = "bbiCompareRealTeachingAndPlan";
            this.bbiCompareRealTeachingAndPlan.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.bbiCompareRealTeachingAndPlan.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // sttConnectionInfo
            // 
            this.sttConnectionInfo.Caption = "Connecting...";
            this.sttConnectionInfo.Id = 84;
            this.sttConnectionInfo.Name = "sttConnectionInfo";
            this.sttConnectionInfo.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // bbiApproveTeacher_Subject
            // 
            this.bbiApproveTeacher_Subject.Caption = "Duyệt giảng viên";
            this.bbiApproveTeacher_Subject.Glyph = global::MainManager.Properties.Resources.DuyetGioDayGV;
            this.bbiApproveTeacher_Subject.Id = 86;
            this.bbiApproveTeacher_Subject.Name = "bbiApproveTeacher_Subject";
            this.bbiApproveTeacher_Subject.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.bbiApproveTeacher_Subject.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiApproveTeacher_Subject_ItemClick);
            // 
            // barButtonItem5
            // 
            this.barButtonItem5.Caption = "barButtonItem5";
            this.barButtonItem5.Id = 87;
            this.barButtonItem5.Name = "barButtonItem5";
            // 
            // barButtonItem6
            // 
            this.barButtonItem6.Caption = "barButtonItem6";
            this.barButtonItem6.Id = 88;
            this.barButtonItem6.Name = "barButtonItem6";
            // 
            // bbiSummaryScheduleOfClass
            // 
            this.bbiSummaryScheduleOfClass.Caption = "TKB học kì của lớp";
            this.bbiSummaryScheduleOfClass.Glyph = ((System.Drawing.Image)(resources.GetObject("bbiSummaryScheduleOfClass.Glyph")));
            this.bbiSummaryScheduleOfClass.Id = 89;
            this.bbiSummaryScheduleOfClass.Name = "bbiSummaryScheduleOfClass";
            this.bbiSummaryScheduleOfClass.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.bbiSummaryScheduleOfClass.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiSummaryScheduleOfClass_ItemClick);
            // 
            // barButtonGroup1
            // 
            this.barButtonGroup1.Caption = "barButtonGroup1";
            this.barButtonGroup1.Id = 90;
            this.barButtonGroup1.Name = "barButtonGroup1";
            // 
            // barButtonGroup2
            // 
            this.barButtonGroup2.Caption = "barButtonGroup2";
            this.barButtonGroup2.Id = 91;
            this.barButtonGroup2.Name = "barButtonGroup2";
            // 
            // barButtonItem7
            // 
            this.barButtonItem7.Caption = "barButtonItem7";
            this.barButtonItem7.Id = 92;
            this.barButtonItem7.Name = "barButtonItem7";
            // 
            // barButtonItem8
            // 
            this.barButtonItem8.Caption = "barButtonItem8";
            this.barButtonItem8.Id = 93;
            this.barButtonItem8.Name = "barButtonItem8";
            // 
            // bbiProvince
            // 
            this.bbiProvince.Caption = "Tỉnh thành";
            this.bbiProvince.Id = 94;
            this.bbiProvince.Name = "bbiProvince";
            this.bbiProvince.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiProvince_ItemClick);
            // 
            // bbiDistrict
            // 
            this.bbiDistrict.Caption = "Quận huyện   ";
            this.bbiDistrict.Id = 95;
            this.bbiDistrict.Name = "bbiDistrict";
            this.bbiDistrict.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiDistrict_ItemClick);
            // 
            // bbiWard
            // 
            this.bbiWard.Caption = "Phường xã";
            this.bbiWard.Id = 96;
            this.bbiWard.Name = "bbiWard";
            this.bbiWard.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiWard_ItemClick);
            // 
            // bbiGen_Area
            // 
            this.bbiGen_Area.Caption = "Khu vực    ";
            this.bbiGen_Area.Id = 97;
            this.bbiGen_Area.Name = "bbiGen_Area";
            this.bbiGen_Area.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiGen_Area_ItemClick);
            // 
            // bbiReligion
            // 
            this.bbiReligion.Caption = "Tôn giáo";
            this.bbiReligion.Id = 98;
            this.bbiReligion.Name = "bbiReligion";
            this.bbiReligion.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiReligion_ItemClick);
            // 
            // bbiEthnicity
            // 
            this.bbiEthnicity.Caption = "Dân tộc";
            this.bbiEthnicity.Id = 99;
            this.bbiEthnicity.Name = "bbiEthnicity";
            this.bbiEthnicity.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiEthnicity_ItemClick);
            // 
            // barButtonGroup3
            // 
            this.barButtonGroup3.Caption = "barButtonGroup3";
            this.barButtonGroup3.Id = 103;
            this.barButtonGroup3.Name = "barButtonGroup3";
            // 
            // barButtonGroup4
            // 
            this.barButtonGroup4.Caption = "barButtonGroup4";
            this.barButtonGroup4.Id = 104;
            this.barButtonGroup4.Name = "barButtonGroup4";
            // 
            // barButtonGroup5
            // 
            this.barButtonGroup5.Caption = "barButtonGroup5";
            this.barButtonGroup5.Id = 105;
            this.barButtonGroup5.Name = "barButtonGroup5";
            // 
            // barButtonGroup6
            // 
            this.barButtonGroup6.Caption = "barButtonGroup6";
            this.barButtonGroup6.Id = 106;
            this.barButtonGroup6.Name = "barButtonGroup6";
            // 
            // barButtonGroup7
            // 
            this.barButtonGroup7.Caption = "barButtonGroup7";
            this.barButtonGroup7.Id = 107;
            this.barButtonGroup7.Name = "barButtonGroup7";
            // 
            // barButtonGroup8
            // 
            this.barButtonGroup8.Caption = "barButtonGroup8";
            this.barButtonGroup8.Id = 108;
            this.barButtonGroup8.Name = "barButtonGroup8";
            // 
            // barButtonGroup9
            // 
            this.barButtonGroup9.Caption = "barButtonGroup9";
            this.barButtonGroup9.Id = 109;
            this.barButtonGroup9.Name = "barButtonGroup9";
            // 
            // barButtonGroup10
            // 
            this.barButtonGroup10.Caption = "barButtonGroup10";
            this.barButtonGroup10.Id = 110;
            this.barButtonGroup10.Name = "barButtonGroup10";
            // 
            // barButtonGroup11
            // 
            this.barButtonGroup11.Caption = "barButtonGroup11";
            this.barButtonGroup11.Id = 111;
            this.barButtonGroup11.Name = "barButtonGroup11";
            // 
            // barButtonGroup12
            // 
            this.barButtonGroup12.Caption = "barButtonGroup12";
            this.barButtonGroup12.Id = 112;
            this.barButtonGroup12.Name = "barButtonGroup12";
            // 
            // barButtonGroup13
            // 
            this.barButtonGroup13.Caption = "barButtonGroup13";
            this.barButtonGroup13.Id = 113;
            this.barButtonGroup13.Name = "barButtonGroup13";
            // 
            // barButtonGroup14
            // 
            this.barButtonGroup14.Caption = "barButtonGroup14";
            this.barButtonGroup14.Id = 114;
            this.barButtonGroup14.Name = "barButtonGroup14";
            // 
            // barButtonGroup15
            // 
            this.barButtonGroup15.Caption = "barButtonGroup15";
            this.barButtonGroup15.Id = 115;
            this.barButtonGroup15.Name = "barButtonGroup15";
            // 
            // barButtonGroup16
            // 
            this.barButtonGroup16.Caption = "barButtonGroup16";
            this.barButtonGroup16.Id = 116;
            this.barButtonGroup16.Name = "barButtonGroup16";
            // 
            // bbiRewardForm
            // 
            this.bbiRewardForm.Caption = "Hình thức khen thưởng  ";
            this.bbiRewardForm.Id = 117;
            this.bbiRewardForm.Name = "bbiRewardForm";
            this.bbiRewardForm.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiRewardForm_ItemClick);
            // 
            // bbiViolationType
            // 
            this.bbiViolationType.Caption = "Loại hình vi phạm";
            this.bbiViolationType.Id = 118;
            this.bbiViolationType.Name = "bbiViolationType";
            this.bbiViolationType.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiViolationType_ItemClick);
            // 
            // bbiSanctionForm
            // 
            this.bbiSanctionForm.Caption = "Hình thức kỷ luật";
            this.bbiSanctionForm.Id = 119;
            this.bbiSanctionForm.Name = "bbiSanctionForm";
            this.bbiSanctionForm.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiSanctionForm_ItemClick);
            // 
            // bbiReceiptSegmentGroup
            // 
            this.bbiReceiptSegmentGroup.Caption = "Nhóm khoản thu";
            this.bbiReceiptSegmentGroup.Id = 120;
            this.bbiReceiptSegmentGroup.Name = "bbiReceiptSegmentGroup";
            this.bbiReceiptSegmentGroup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiReceiptSegmentGroup_ItemClick);
            // 
            // bbiReceiptSegment
            // 
            this.bbiReceiptSegment.Caption = "Khoản thu";
            this.bbiReceiptSegment.Id = 121;
            this.bbiReceiptSegment.Name = "bbiReceiptSegment";
            this.bbiReceiptSegment.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiReceiptSegment_ItemClick);
            // 
            // bbiReceiptBook
            // 
            this.bbiReceiptBook.Caption = "Sổ thu";
            this.bbiReceiptBook.Id = 122;
            this.bbiReceiptBook.Name = "bbiReceiptBook";
            this.bbiReceiptBook.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiReceiptBook_ItemClick);
            // 
            // bbiStudent
            // 
            this.bbiStudent.Caption = "Hồ sơ sinh viên";
            this.bbiStudent.Glyph = global::MainManager.Properties.Resources._1153;
            this.bbiStudent.Id = 123;
            this.bbiStudent.Name = "bbiStudent";
            this.bbiStudent.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.bbiStudent.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiStudent_ItemClick);
            // 
            // bbiMakeStudentCode
            // 
            this.bbiMakeStudentCode.Caption = "Tạo mã số sinh viên";
            this.bbiMakeStudentCode.Glyph = global::MainManager.Properties.Resources.TaoMa;
            this.bbiMakeStudentCode.Id = 124;
            this.bbiMakeStudentCode.Name = "bbiMakeStudentCode";
            this.bbiMakeStudentCode.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiMakeStudentCode_ItemClick);
            // 
            // bbiConfirmStudent
            // 
            this.bbiConfirmStudent.Caption = "Giấy xác nhận sinh viên";
            this.bbiConfirmStudent.Glyph = ((System.Drawing.Image)(resources.GetObject("bbiConfirmStudent.Glyph")));
            this.bbiConfirmStudent.Id = 125;
            this.bbiConfirmStudent.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("bbiConfirmStudent.LargeGlyph")));
            this.bbiConfirmStudent.Name = "bbiConfirmStudent";
            this.bbiConfirmStudent.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiConfirmStudent_ItemClick);
            // 
            // bbiMoveStudent
            // 
            this.bbiMoveStudent.Caption = "Chuyển sinh viên";
            this.bbiMoveStudent.Glyph = global::MainManager.Properties.Resources.ChuyenLop;
            this.bbiMoveStudent.Id = 126;
            this.bbiMoveStudent.Name = "bbiMoveStudent";
            this.bbiMoveStudent.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.bbiMoveStudent.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiMoveStudent_ItemClick);
            // 
            // bbiSummaryEthicMark
            // 
            this.bbiSummaryEthicMark.Caption = "Rèn luyện HK, năm học";
            this.bbiSummaryEthicMark.Glyph = global::MainManager.Properties.Resources.Writen;
            this.bbiSummaryEthicMark.Id = 129;
            this.bbiSummaryEthicMark.Name = "bbiSummaryEthicMark";
            this.bbiSummaryEthicMark.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiSummaryEthicMark_ItemClick);
            // 
            // frmEthicMark
            // 
            this.frmEthicMark.Caption = "Rèn luyện tòan khóa";
            this.frmEthicMark.Glyph = ((System.Drawing.Image)(resources.GetObject("frmEthicMark.Glyph")));
            this.frmEthicMark.Id = 131;
            this.frmEthicMark.Name = "frmEthicMark";
            this.frmEthicMark.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.frmEthicMark.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.frmEthicMark_ItemClick);
            // 
            // bbiReward
            // 
            this.bbiReward.Caption = "Khen thưởng  ";
            this.bbiReward.Id = 132;
            this.bbiReward.LargeGlyph = global::MainManager.Properties.Resources.sao;
            this.bbiReward.Name = "bbiReward";
            this.bbiReward.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiReward_ItemClick);
            // 
            // bbiSanction
            // 
            this.bbiSanction.Caption = "Kỷ luật";
            this.bbiSanction.Id = 133;
            this.bbiSanction.LargeGlyph = global::MainManager.Properties.Resources._79;
            this.bbiSanction.Name = "bbiSanction";
            this.bbiSanction.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiSanction_ItemClick);
            // 
            // bbiCheckingSubjectStatistic
            // 
            this.bbiCheckingSubjectStatistic.Caption = "Thống kê điểm danh môn";
            this.bbiCheckingSubjectStatistic.Id = 134;
            this.bbiCheckingSubjectStatistic.Name = "bbiCheckingSubjectStatistic";
            // 
            // bbiMovingClassOfStudentStatistic
            // 
            this.bbiMovingClassOfStudentStatistic.Caption = "Thống kê chuyển lớp";
            this.bbiMovingClassOfStudentStatistic.Id = 137;
            this.bbiMovingClassOfStudentStatistic.Name = "bbiMovingClassOfStudentStatistic";
            // 
            // bbiDecision_58
            // 
            this.bbiDecision_58.Caption = "Quyết định 58";
            this.bbiDecision_58.Id = 139;
            this.bbiDecision_58.Name = "bbiDecision_58";
            // 
            // bbiRegisterClassSubject43
            // 
            this.bbiRegisterClassSubject43.Caption = "Đăng ký học phần";
            this.bbiRegisterClassSubject43.Glyph = global::MainManager.Properties.Resources.DangKyLHP;
            this.bbiRegisterClassSubject43.Id = 140;
            this.bbiRegisterClassSubject43.Name = "bbiRegisterClassSubject43";
            this.bbiRegisterClassSubject43.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiRegisterClassSubject43_ItemClick);
            // 
            // bbiLearningReRegister
            // 
            this.bbiLearningReRegister.Caption = "Tổ chức học lại";
            this.bbiLearningReRegister.Glyph = global::MainManager.Properties.Resources.DiemDanhMon;
            this.bbiLearningReRegister.Id = 141;
            this.bbiLearningReRegister.Name = "bbiLearningReRegister";
            this.bbiLearningReRegister.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiLearningReRegister_ItemClick);
            // 
            // bbiSubjectMark
            // 
            this.bbiSubjectMark.Caption = "Cập nhật điểm";
            this.bbiSubjectMark.Id = 142;
            this.bbiSubjectMark.LargeGlyph = global::MainManager.Properties.Resources.NhapDiem;
            this.bbiSubjectMark.Name = "bbiSubjectMark";
            this.bbiSubjectMark.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiSubjectMark_ItemClick);
            // 
            // bbiExamStudentList
            // 
            this.bbiExamStudentList.Caption = "Danh sách dự thi";
            this.bbiExamStudentList.Id = 143;
            this.bbiExamStudentList.LargeGlyph = global::MainManager.Properties.Resources.DSDuThi;
            this.bbiExamStudentList.Name = "bbiExamStudentList";
            this.bbiExamStudentList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiExamStudentList_ItemClick);
            // 
            // bbiMakeExamSchedule
            // 
            this.bbiMakeExamSchedule.Caption = "Tổ chức thi";
            this.bbiMakeExamSchedule.Glyph = ((System.Drawing.Image)(resources.GetObject("bbiMakeExamSchedule.Glyph")));
            this.bbiMakeExamSchedule.Id = 144;
            this.bbiMakeExamSchedule.Name = "bbiMakeExamSchedule";
            this.bbiMakeExamSchedule.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiMakeExamSchedule_ItemClick);
            // 
            // bbiSaveExamMarkOfRoom
            // 
            this.bbiSaveExamMarkOfRoom.Caption = "Chấm điểm theo phòng";
            this.bbiSaveExamMarkOfRoom.Glyph = ((System.Drawing.Image)(resources.GetObject("bbiSaveExamMarkOfRoom.Glyph")));
            this.bbiSaveExamMarkOfRoom.Id = 145;
            this.bbiSaveExamMarkOfRoom.Name = "bbiSaveExamMarkOfRoom";
            this.bbiSaveExamMarkOfRoom.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // bbiSubjectMarkDetail
            // 
            this.bbiSubjectMarkDetail.Caption = "Tổng kết học kì, niên học";
            this.bbiSubjectMarkDetail.Glyph = global::MainManager.Properties.Resources.TongKetDiem;
            this.bbiSubjectMarkDetail.Id = 146;
            this.bbiSubjectMarkDetail.Name = "bbiSubjectMarkDetail";
            this.bbiSubjectMarkDetail.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiSubjectMarkDetail_ItemClick);
            // 
            // bbiReRegister
            // 
            this.bbiReRegister.Caption = "Báo nợ học phần";
            this.bbiReRegister.Glyph = global::MainManager.Properties.Resources.NoMon;
            this.bbiReRegister.Id = 147;
            this.bbiReRegister.Name = "bbiReRegister";
            this.bbiReRegister.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiReRegister_ItemClick);
            // 
            // bbiReviewScholarship
            // 
            this.bbiReviewScholarship.Caption = "Xét học bổng";
            this.bbiReviewScholarship.Glyph = global::MainManager.Properties.Resources.XetHocBong;
            this.bbiReviewScholarship.Id = 148;
            this.bbiReviewScholarship.Name = "bbiReviewScholarship";
            this.bbiReviewScholarship.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiReviewScholarship_ItemClick);
            // 
            // bbiReviewContinueLearning
            // 
            this.bbiReviewContinueLearning.Caption = "Xét học tiếp";
            this.bbiReviewContinueLearning.Id = 149;
            this.bbiReviewContinueLearning.LargeGlyph = global::MainManager.Properties.Resources.XetLenLop;
            this.bbiReviewContinueLearning.Name = "bbiReviewContinueLearning";
            this.bbiReviewContinueLearning.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiReviewContinueLearning_ItemClick);
            // 
            // bbiReviewGraduationExam
            // 
            this.bbiReviewGraduationExam.Caption = "Xét dự thi tốt nghiệp";
            this.bbiReviewGraduationExam.Glyph = ((System.Drawing.Image)(resources.GetObject("bbiReviewGraduationExam.Glyph")));
            this.bbiReviewGraduationExam.Id = 150;
            this.bbiReviewGraduationExam.Name = "bbiReviewGraduationExam";
            this.bbiReviewGraduationExam.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiReviewGraduationExam_ItemClick);
            // 
            // bbiGraduationExamRegister
            // 
            this.bbiGraduationExamRegister.Caption = "Đăng ký học phần KLTN";
            this.bbiGraduationExamRegister.Glyph = ((System.Drawing.Image)(resources.GetObject("bbiGraduationExamRegister.Glyph")));
            this.bbiGraduationExamRegister.Id = 151;
            this.bbiGraduationExamRegister.Name = "bbiGraduationExamRegister";
            this.bbiGraduationExamRegister.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiGraduationExamRegister_ItemClick);
            // 
            // bbiStudentMarkSummary
            // 
            this.bbiStudentMarkSummary.Caption = "Sổ điểm học tập";
            this.bbiStudentMarkSummary.Id = 153;
            this.bbiStudentMarkSummary.LargeGlyph = global::MainManager.Properties.Resources.SoDiem;
            this.bbiStudentMarkSummary.Name = "bbiStudentMarkSummary";
            this.bbiStudentMarkSummary.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiStudentMarkSummary_ItemClick);
            // 
            // bbiGraduationSummary
            // 
            this.bbiGraduationSummary.Caption = "Xét tốt nghiệp";
            this.bbiGraduationSummary.Id = 154;
            this.bbiGraduationSummary.LargeGlyph = global::MainManager.Properties.Resources.XetTN;
            this.bbiGraduationSummary.Name = "bbiGraduationSummary";
            this.bbiGraduationSummary.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiGraduationSummary_ItemClick);
            // 
            // bbiQuantityTraining
            // 
            this.bbiQuantityTraining.Caption = "Chất lượng đào tạo";
            this.bbiQuantityTraining.Glyph = global::MainManager.Properties.Resources.ChatLDT;
            this.bbiQuantityTraining.Id = 155;
            this.bbiQuantityTraining.Name = "bbiQuantityTraining";
            this.bbiQuantityTraining.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiQuantityTraining_ItemClick);
            // 
            // bbiReceiptPlan
            // 
            this.bbiReceiptPlan.Caption = "Kế hoạch thu";
            this.bbiReceiptPlan.Id = 156;
            this.bbiReceiptPlan.LargeGlyph = global::MainManager.Properties.Resources.KeHoachThu;
            this.bbiReceiptPlan.Name = "bbiReceiptPlan";
            this.bbiReceiptPlan.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiReceiptPlan_ItemClick);
            // 
            // bbiStudentReceiptPlan
            // 
            this.bbiStudentReceiptPlan.AccessibleName = "";
            this.bbiStudentReceiptPlan.Caption = "Dự kiến thu";
            this.bbiStudentReceiptPlan.Glyph = ((System.Drawing.Image)(resources.GetObject("bbiStudentReceiptPlan.Glyph")));
            this.bbiStudentReceiptPlan.Id = 157;
        }
    }
}
