namespace MainManager
{
    partial class frmRMain
    {
        private void InitializeComponentPart5()
        {
            this.bbiDeviceKind.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiDeviceKind_ItemClick);
            // 
            // bbiDeviceStatus
            // 
            this.bbiDeviceStatus.Caption = "Trạng thái TS";
            this.bbiDeviceStatus.Id = 285;
            this.bbiDeviceStatus.Name = "bbiDeviceStatus";
            this.bbiDeviceStatus.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiDeviceStatus_ItemClick);
            // 
            // bbiPartner
            // 
            this.bbiPartner.Caption = "Đối tác";
            this.bbiPartner.Id = 286;
            this.bbiPartner.Name = "bbiPartner";
            this.bbiPartner.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiPartner_ItemClick);
            // 
            // bbiInStockSummary
            // 
            this.bbiInStockSummary.Caption = "Tổng hợp nhập xuất tồn";
            this.bbiInStockSummary.Glyph = global::MainManager.Properties.Resources.tree_structure;
            this.bbiInStockSummary.Id = 287;
            this.bbiInStockSummary.Name = "bbiInStockSummary";
            this.bbiInStockSummary.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.bbiInStockSummary.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiInStockSummary_ItemClick);
            // 
            // bbiInOutSummaryDetail
            // 
            this.bbiInOutSummaryDetail.Caption = "Chi tiết xuất nhập";
            this.bbiInOutSummaryDetail.Id = 288;
            this.bbiInOutSummaryDetail.Name = "bbiInOutSummaryDetail";
            this.bbiInOutSummaryDetail.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiInOutSummaryDetail_ItemClick);
            // 
            // bbiCountry
            // 
            this.bbiCountry.Caption = "Quốc gia";
            this.bbiCountry.Id = 289;
            this.bbiCountry.Name = "bbiCountry";
            this.bbiCountry.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiCountry_ItemClick);
            // 
            // bbiEmployeeObject
            // 
            this.bbiEmployeeObject.Caption = "Đối tượng NV";
            this.bbiEmployeeObject.Id = 290;
            this.bbiEmployeeObject.Name = "bbiEmployeeObject";
            this.bbiEmployeeObject.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiEmployeeObject_ItemClick);
            // 
            // bbiEmployeeType
            // 
            this.bbiEmployeeType.Caption = "Loại nhân viên";
            this.bbiEmployeeType.Id = 291;
            this.bbiEmployeeType.Name = "bbiEmployeeType";
            this.bbiEmployeeType.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiEmployeeType_ItemClick);
            // 
            // bbiSpecialJob
            // 
            this.bbiSpecialJob.Caption = "Chuyên môn";
            this.bbiSpecialJob.Id = 293;
            this.bbiSpecialJob.Name = "bbiSpecialJob";
            this.bbiSpecialJob.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiSpecialJob_ItemClick);
            // 
            // bbiEmployeeStatus
            // 
            this.bbiEmployeeStatus.Caption = "Trạng thái NV";
            this.bbiEmployeeStatus.Id = 294;
            this.bbiEmployeeStatus.Name = "bbiEmployeeStatus";
            this.bbiEmployeeStatus.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiEmployeeStatus_ItemClick);
            // 
            // bbiStore
            // 
            this.bbiStore.Caption = "Kho hàng";
            this.bbiStore.Id = 295;
            this.bbiStore.Name = "bbiStore";
            this.bbiStore.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiStore_ItemClick);
            // 
            // bbiItemCategory
            // 
            this.bbiItemCategory.Caption = "Ngành hàng";
            this.bbiItemCategory.Id = 296;
            this.bbiItemCategory.Name = "bbiItemCategory";
            this.bbiItemCategory.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiItemCategory_ItemClick);
            // 
            // bbiItemGroup
            // 
            this.bbiItemGroup.Caption = "Loại hàng";
            this.bbiItemGroup.Id = 297;
            this.bbiItemGroup.Name = "bbiItemGroup";
            this.bbiItemGroup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiItemGroup_ItemClick);
            // 
            // bbiUnit
            // 
            this.bbiUnit.Caption = "Đơn vị tính";
            this.bbiUnit.Id = 298;
            this.bbiUnit.Name = "bbiUnit";
            this.bbiUnit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiUnit_ItemClick);
            // 
            // bbiStyle
            // 
            this.bbiStyle.Caption = "Quy cách";
            this.bbiStyle.Id = 299;
            this.bbiStyle.Name = "bbiStyle";
            this.bbiStyle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiStyle_ItemClick);
            // 
            // bbiItem
            // 
            this.bbiItem.Caption = "Vật tư";
            this.bbiItem.Id = 300;
            this.bbiItem.Name = "bbiItem";
            this.bbiItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiItem_ItemClick);
            // 
            // bbiInputType
            // 
            this.bbiInputType.Caption = "Hình thức nhập";
            this.bbiInputType.Id = 301;
            this.bbiInputType.Name = "bbiInputType";
            this.bbiInputType.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiInputType_ItemClick);
            // 
            // bbiOutputType
            // 
            this.bbiOutputType.Caption = "Hình thức xuất";
            this.bbiOutputType.Id = 302;
            this.bbiOutputType.Name = "bbiOutputType";
            this.bbiOutputType.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiOutputType_ItemClick);
            // 
            // bbiTransferType
            // 
            this.bbiTransferType.Caption = "Hình thức chuyển";
            this.bbiTransferType.Id = 303;
            this.bbiTransferType.Name = "bbiTransferType";
            this.bbiTransferType.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiTransferType_ItemClick);
            // 
            // bbiStudentMember
            // 
            this.bbiStudentMember.Caption = "Tài khoản học viên";
            this.bbiStudentMember.Glyph = global::MainManager.Properties.Resources.user_manager1;
            this.bbiStudentMember.Id = 304;
            this.bbiStudentMember.Name = "bbiStudentMember";
            this.bbiStudentMember.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiStudentMember_ItemClick);
            // 
            // bbiScheduleCheckingSummary
            // 
            this.bbiScheduleCheckingSummary.Caption = "Tổng hợp sổ đầu bài";
            this.bbiScheduleCheckingSummary.Glyph = global::MainManager.Properties.Resources.SoDiem;
            this.bbiScheduleCheckingSummary.Id = 305;
            this.bbiScheduleCheckingSummary.Name = "bbiScheduleCheckingSummary";
            this.bbiScheduleCheckingSummary.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.bbiScheduleCheckingSummary.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiScheduleCheckingSummary_ItemClick);
            // 
            // bbiTongHopLich
            // 
            this.bbiTongHopLich.Caption = "Tổng hợp lịch học";
            this.bbiTongHopLich.Glyph = global::MainManager.Properties.Resources.schedule;
            this.bbiTongHopLich.Id = 306;
            this.bbiTongHopLich.Name = "bbiTongHopLich";
            this.bbiTongHopLich.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiTongHopLich_ItemClick);
            // 
            // bbiTongHopLichLop
            // 
            this.bbiTongHopLichLop.Caption = "TKB tháng của lớp";
            this.bbiTongHopLichLop.Glyph = global::MainManager.Properties.Resources.schedule2;
            this.bbiTongHopLichLop.Id = 307;
            this.bbiTongHopLichLop.Name = "bbiTongHopLichLop";
            this.bbiTongHopLichLop.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiTongHopLichLop_ItemClick);
            // 
            // bbiRegisterLogicClass
            // 
            this.bbiRegisterLogicClass.Caption = "Đăng ký lớp ảo";
            this.bbiRegisterLogicClass.Glyph = global::MainManager.Properties.Resources.NhapDiem;
            this.bbiRegisterLogicClass.Id = 309;
            this.bbiRegisterLogicClass.Name = "bbiRegisterLogicClass";
            this.bbiRegisterLogicClass.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiRegisterLogicClass_ItemClick);
            // 
            // bbiWeekTeachingPlan2
            // 
            this.bbiWeekTeachingPlan2.Caption = "Tổng hợp kế hoạch GV theo HK";
            this.bbiWeekTeachingPlan2.Glyph = global::MainManager.Properties.Resources.NoMon;
            this.bbiWeekTeachingPlan2.Id = 310;
            this.bbiWeekTeachingPlan2.Name = "bbiWeekTeachingPlan2";
            this.bbiWeekTeachingPlan2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiWeekTeachingPlan2_ItemClick);
            // 
            // bbiStudentCollectionQuota
            // 
            this.bbiStudentCollectionQuota.Caption = "Chỉ tiêu tuyển sinh";
            this.bbiStudentCollectionQuota.Glyph = global::MainManager.Properties.Resources.a6;
            this.bbiStudentCollectionQuota.Id = 311;
            this.bbiStudentCollectionQuota.Name = "bbiStudentCollectionQuota";
            this.bbiStudentCollectionQuota.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiStudentCollectionQuota_ItemClick);
            // 
            // bbiWeekRoomPlan
            // 
            this.bbiWeekRoomPlan.Caption = "Tổng hợp kế hoạch phòng";
            this.bbiWeekRoomPlan.Glyph = global::MainManager.Properties.Resources.ChuongTrinhDaoTao;
            this.bbiWeekRoomPlan.Id = 312;
            this.bbiWeekRoomPlan.Name = "bbiWeekRoomPlan";
            this.bbiWeekRoomPlan.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiWeekRoomPlan_ItemClick);
            // 
            // bbiGraduationResult
            // 
            this.bbiGraduationResult.Caption = "Kết quả thi tốt nghiệp";
            this.bbiGraduationResult.Glyph = global::MainManager.Properties.Resources._1153;
            this.bbiGraduationResult.Id = 313;
            this.bbiGraduationResult.Name = "bbiGraduationResult";
            this.bbiGraduationResult.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiGraduationResult_ItemClick);
            // 
            // bbiDailySanctionMulti
            // 
            this.bbiDailySanctionMulti.Caption = "Vi phạm";
            this.bbiDailySanctionMulti.Id = 314;
            this.bbiDailySanctionMulti.Name = "bbiDailySanctionMulti";
            this.bbiDailySanctionMulti.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiDailySanctionMulti_ItemClick);
            // 
            // bbiDailySanctionList
            // 
            this.bbiDailySanctionList.Caption = "Danh sách vi phạm";
            this.bbiDailySanctionList.Glyph = global::MainManager.Properties.Resources.DuyetGioDayGV;
            this.bbiDailySanctionList.Id = 315;
            this.bbiDailySanctionList.Name = "bbiDailySanctionList";
            this.bbiDailySanctionList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiDailySanctionList_ItemClick);
            // 
            // bbiRewardTitle
            // 
            this.bbiRewardTitle.Caption = "Danh hiệu k.thưởng";
            this.bbiRewardTitle.Id = 316;
            this.bbiRewardTitle.Name = "bbiRewardTitle";
            this.bbiRewardTitle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiRewardTitle_ItemClick);
            // 
            // bbiRelationType
            // 
            this.bbiRelationType.Caption = "Loại quan hệ";
            this.bbiRelationType.Id = 317;
            this.bbiRelationType.Name = "bbiRelationType";
            this.bbiRelationType.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiRelationType_ItemClick);
            // 
            // bbiWebStudentCollectionList
            // 
            this.bbiWebStudentCollectionList.Caption = "Tổng hợp hồ sơ đăng ký online";
            this.bbiWebStudentCollectionList.Glyph = global::MainManager.Properties.Resources.KeHoachChiTietLop;
            this.bbiWebStudentCollectionList.Id = 318;
            this.bbiWebStudentCollectionList.Name = "bbiWebStudentCollectionList";
            this.bbiWebStudentCollectionList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiWebStudentCollectionList_ItemClick);
            // 
            // bbiSalaryQuotaGroup
            // 
            this.bbiSalaryQuotaGroup.Caption = "Nhóm ngạch lương";
            this.bbiSalaryQuotaGroup.Id = 319;
            this.bbiSalaryQuotaGroup.Name = "bbiSalaryQuotaGroup";
            this.bbiSalaryQuotaGroup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiSalaryQuotaGroup_ItemClick);
            // 
            // bbiSalaryQuota
            // 
            this.bbiSalaryQuota.Caption = "Ngạch lương";
            this.bbiSalaryQuota.Id = 320;
            this.bbiSalaryQuota.Name = "bbiSalaryQuota";
            this.bbiSalaryQuota.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiSalaryQuota_ItemClick);
            // 
            // bbiEmployeeObjectGroup
            // 
            this.bbiEmployeeObjectGroup.Caption = "Nhóm đối tượng NV";
            this.bbiEmployeeObjectGroup.Id = 321;
            this.bbiEmployeeObjectGroup.Name = "bbiEmployeeObjectGroup";
            this.bbiEmployeeObjectGroup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiEmployeeObjectGroup_ItemClick);
            // 
            // bbiPosition
            // 
            this.bbiPosition.Caption = "Công việc được giao";
            this.bbiPosition.Id = 322;
            this.bbiPosition.Name = "bbiPosition";
            this.bbiPosition.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiPosition_ItemClick);
            // 
            // bbiHRSSanctionForm
            // 
            this.bbiHRSSanctionForm.Caption = "Hình thức kỷ luật";
            this.bbiHRSSanctionForm.Id = 323;
            this.bbiHRSSanctionForm.Name = "bbiHRSSanctionForm";
            this.bbiHRSSanctionForm.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiHRSSanctionForm_ItemClick);
            // 
            // pageDeclaration
            // 
            this.pageDeclaration.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup3,
            this.ribbonPageGroup4,
            this.grpHuman,
            this.grpStockDeclaration,
            this.pgGeneral2,
            this.ribbonPageGroup32,
            this.rpgGeneral});
            this.pageDeclaration.Name = "pageDeclaration";
            this.pageDeclaration.Text = "Danh mục chung";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.bbiOffice);
            this.ribbonPageGroup3.ItemLinks.Add(this.bbiArea);
            this.ribbonPageGroup3.ItemLinks.Add(this.bbiRoom);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.Text = "Thông tin trường";
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.ItemLinks.Add(this.bbiScience);
            this.ribbonPageGroup4.ItemLinks.Add(this.bbiSubjectGroup);
            this.ribbonPageGroup4.ItemLinks.Add(this.bbiTeacher);
            this.ribbonPageGroup4.ItemLinks.Add(this.bbiCourse);
            this.ribbonPageGroup4.ItemLinks.Add(this.bbiTrainingLevel);
            this.ribbonPageGroup4.ItemLinks.Add(this.bbiYear);
            this.ribbonPageGroup4.ItemLinks.Add(this.bbiBranch, true);
            this.ribbonPageGroup4.ItemLinks.Add(this.bbiSpecialBranch);
            this.ribbonPageGroup4.ItemLinks.Add(this.bbiSubject);
            this.ribbonPageGroup4.ItemLinks.Add(this.bbiLearningSession, true);
            this.ribbonPageGroup4.ItemLinks.Add(this.bbiTestSession);
            this.ribbonPageGroup4.ItemLinks.Add(this.bbiRatioPosition);
            this.ribbonPageGroup4.ItemLinks.Add(this.bbiPlanStatus);
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            this.ribbonPageGroup4.Text = "Giáo dục";
            // 
            // grpHuman
            // 
            this.grpHuman.ItemLinks.Add(this.bbiEmployeeObjectGroup);
            this.grpHuman.ItemLinks.Add(this.bbiEmployeeObject);
            this.grpHuman.ItemLinks.Add(this.bbiEmployeeType);
            this.grpHuman.ItemLinks.Add(this.bbiEmployeeStatus);
            this.grpHuman.ItemLinks.Add(this.bbiRewardTitle);
            this.grpHuman.ItemLinks.Add(this.bbiSpecialJob);
            this.grpHuman.ItemLinks.Add(this.bbiSalaryQuotaGroup);
            this.grpHuman.ItemLinks.Add(this.bbiSalaryQuota);
            this.grpHuman.ItemLinks.Add(this.bbiPosition);
            this.grpHuman.ItemLinks.Add(this.bbiHRSSanctionForm);
            this.grpHuman.Name = "grpHuman";
            this.grpHuman.Text = "Nhân sự";
            // 
            // grpStockDeclaration
            // 
            this.grpStockDeclaration.ItemLinks.Add(this.bbiStore);
            this.grpStockDeclaration.ItemLinks.Add(this.bbiItemCategory);
            this.grpStockDeclaration.ItemLinks.Add(this.bbiItemGroup);
            this.grpStockDeclaration.ItemLinks.Add(this.bbiUnit);
            this.grpStockDeclaration.ItemLinks.Add(this.bbiStyle);
            this.grpStockDeclaration.ItemLinks.Add(this.bbiItem);
            this.grpStockDeclaration.ItemLinks.Add(this.bbiInputType);
            this.grpStockDeclaration.ItemLinks.Add(this.bbiOutputType);
            this.grpStockDeclaration.ItemLinks.Add(this.bbiTransferType);
            this.grpStockDeclaration.Name = "grpStockDeclaration";
            this.grpStockDeclaration.Text = "Vật tư";
            // 
            // pgGeneral2
            // 
            this.pgGeneral2.ItemLinks.Add(this.bbiRewardForm);
            this.pgGeneral2.ItemLinks.Add(this.bbiSanctionForm);
            this.pgGeneral2.ItemLinks.Add(this.bbiViolationType, true);
            this.pgGeneral2.ItemLinks.Add(this.bbiCerType);
            this.pgGeneral2.Name = "pgGeneral2";
            this.pgGeneral2.Text = "Học sinh/Sinh viên";
            // 
            // ribbonPageGroup32
            // 
            this.ribbonPageGroup32.ItemLinks.Add(this.bbiRatingMark);
            this.ribbonPageGroup32.ItemLinks.Add(this.bbiLoreLevel);
            this.ribbonPageGroup32.Name = "ribbonPageGroup32";
            this.ribbonPageGroup32.Text = "Đề thi";
            this.ribbonPageGroup32.Visible = false;
            // 
            // rpgGeneral
            // 
            this.rpgGeneral.ItemLinks.Add(this.bbiCountry);
            this.rpgGeneral.ItemLinks.Add(this.bbiProvince);
            this.rpgGeneral.ItemLinks.Add(this.bbiDistrict);
            this.rpgGeneral.ItemLinks.Add(this.bbiWard);
            this.rpgGeneral.ItemLinks.Add(this.bbiVillage);
            this.rpgGeneral.ItemLinks.Add(this.bbiGen_Area);
            this.rpgGeneral.ItemLinks.Add(this.bbiPreferentialObject);
            this.rpgGeneral.ItemLinks.Add(this.bbiRelationType);
            this.rpgGeneral.ItemLinks.Add(this.bbiEthnicity, true);
            this.rpgGeneral.ItemLinks.Add(this.bbiReligion);
            this.rpgGeneral.ItemLinks.Add(this.bbiSourceInfo, true);
            this.rpgGeneral.ItemLinks.Add(this.bbiSchool);
            this.rpgGeneral.Name = "rpgGeneral";
            this.rpgGeneral.Text = "Chung";
            // 
            // pageStudent
            // 
            this.pageStudent.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.grpStudent,
            this.grpChecking,
            this.grpEthic,
            this.grpRewardSanction,
            this.pageSummaryStudent,
            this.papeDecision58Statistic});
            this.pageStudent.Name = "pageStudent";
            this.pageStudent.Text = "HS - SV";
            // 
            // grpStudent
            // 
            this.grpStudent.AllowMinimize = false;
            this.grpStudent.ItemLinks.Add(this.bbiStudent);
            this.grpStudent.ItemLinks.Add(this.bbiConfirmStudent);
            this.grpStudent.ItemLinks.Add(this.bbiMakeStudentCode);
            this.grpStudent.ItemLinks.Add(this.bbiMoveStudent);
            this.grpStudent.ItemLinks.Add(this.bbiImportStudentImage);
            this.grpStudent.ItemLinks.Add(this.bbiImportStudent);
            this.grpStudent.ItemLinks.Add(this.bbiRegisterClass, true);
            this.grpStudent.ItemLinks.Add(this.bbiMakeStudentList);
            this.grpStudent.ItemLinks.Add(this.bbiDSTangGiamHocSinh);
            this.grpStudent.ItemLinks.Add(this.bbiBaoCaoThongKeHocSinh);
            this.grpStudent.ItemLinks.Add(this.bbiStudent_ModifyReferenceID);
            this.grpStudent.ItemLinks.Add(this.bbiStudentMember);
            this.grpStudent.ItemLinks.Add(this.bbiScheduleCheckingList);
            this.grpStudent.ItemLinks.Add(this.bbiScheduleCheckingSummary);
            this.grpStudent.Name = "grpStudent";
            this.grpStudent.Text = "Sinh viên";
            // 
            // grpChecking
            // 
            this.grpChecking.AllowMinimize = false;
            this.grpChecking.ItemLinks.Add(this.bbiSessionChecking);
            this.grpChecking.ItemLinks.Add(this.bbiDateCheckingMulti);
            this.grpChecking.ItemLinks.Add(this.bbiSubjectCheckingMulti);
            this.grpChecking.Name = "grpChecking";
            this.grpChecking.Text = "Điểm danh";
            // 
            // grpEthic
            // 
            this.grpEthic.AllowMinimize = false;
            this.grpEthic.ItemLinks.Add(this.bbiMonthEthicMark);
            this.grpEthic.ItemLinks.Add(this.bbiSemesterEthicMark);
            this.grpEthic.ItemLinks.Add(this.bbiSummaryEthicMark);
            this.grpEthic.ItemLinks.Add(this.frmEthicMark);
            this.grpEthic.ItemLinks.Add(this.bbiStudentSkills);
            this.grpEthic.ItemLinks.Add(this.bbiAttendanceStatistics);
            this.grpEthic.Name = "grpEthic";
            this.grpEthic.Text = "Rèn luyện";
            // 
            // grpRewardSanction
            // 
            this.grpRewardSanction.AllowMinimize = false;
            this.grpRewardSanction.ItemLinks.Add(this.bbiReward);
            this.grpRewardSanction.ItemLinks.Add(this.bbiSanction);
            this.grpRewardSanction.ItemLinks.Add(this.bbiDailySanctionMulti);
            this.grpRewardSanction.Name = "grpRewardSanction";
            this.grpRewardSanction.Text = "K.thưởng-K.luật";
            // 
            // pageSummaryStudent
            // 
            this.pageSummaryStudent.AllowMinimize = false;
            this.pageSummaryStudent.ItemLinks.Add(this.bbiRewardStatistic);
            this.pageSummaryStudent.ItemLinks.Add(this.bbiSanctionStatistic);
            this.pageSummaryStudent.ItemLinks.Add(this.bbiDailySanctionList);
            this.pageSummaryStudent.ItemLinks.Add(this.bbiEthicStatistic);
            this.pageSummaryStudent.ItemLinks.Add(this.bbiSubjectCheckingStatistic);
            this.pageSummaryStudent.ItemLinks.Add(this.bbiDateCheckingStatistic);
            this.pageSummaryStudent.ItemLinks.Add(this.bbiClass_MonthInfo);
            this.pageSummaryStudent.ItemLinks.Add(this.bbiSessionCheckingStatistic);
            this.pageSummaryStudent.ItemLinks.Add(this.bbiSanctionReview);
            this.pageSummaryStudent.ItemLinks.Add(this.bbiHistoryPrintCer);
            this.pageSummaryStudent.Name = "pageSummaryStudent";
            this.pageSummaryStudent.Text = "Thống kê";
            // 
            // papeDecision58Statistic
            // 
            this.papeDecision58Statistic.AllowMinimize = false;
            this.papeDecision58Statistic.ItemLinks.Add(this.bbiDecision58Statistic);
            this.papeDecision58Statistic.ItemLinks.Add(this.bbiStudentStatistic);
            this.papeDecision58Statistic.Name = "papeDecision58Statistic";
            this.papeDecision58Statistic.Text = "Báo cáo gởi bộ";
            // 
            // pageTrainingPlan
            // 
            this.pageTrainingPlan.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup7,
            this.ribbonPageGroup11,
            this.ribbonPageGroup12,
            this.ribbonPageGroup9,
            this.ribbonPageGroup8});
            this.pageTrainingPlan.Name = "pageTrainingPlan";
            this.pageTrainingPlan.Text = "Kế hoạch đào tạo";
            // 
            // ribbonPageGroup7
            // 
            this.ribbonPageGroup7.ItemLinks.Add(this.bbiSpecialBranch_Subject);
            this.ribbonPageGroup7.ItemLinks.Add(this.bbiSpecialBranch_SubjectDetail);
            this.ribbonPageGroup7.ItemLinks.Add(this.bbiTeacherTimeStatus);
            this.ribbonPageGroup7.ItemLinks.Add(this.bbiApproveTeacher_Subject);
            this.ribbonPageGroup7.Name = "ribbonPageGroup7";
            this.ribbonPageGroup7.Text = "Chương trình đào tạo";
            // 
            // ribbonPageGroup11
            // 
            this.ribbonPageGroup11.ItemLinks.Add(this.bbiClass);
            this.ribbonPageGroup11.ItemLinks.Add(this.bbiClass_Subject);
            this.ribbonPageGroup11.ItemLinks.Add(this.bbiClass_Subject43);
            this.ribbonPageGroup11.ItemLinks.Add(this.bbiClass_SubjectDetail);
            this.ribbonPageGroup11.ItemLinks.Add(this.bbiClass43);
            this.ribbonPageGroup11.Name = "ribbonPageGroup11";
            this.ribbonPageGroup11.Text = "Lớp học";
            // 
            // ribbonPageGroup12
            // 
            this.ribbonPageGroup12.ItemLinks.Add(this.bbiSmallClass);
            this.ribbonPageGroup12.ItemLinks.Add(this.bbiBigClass);
            this.ribbonPageGroup12.Name = "ribbonPageGroup12";
            this.ribbonPageGroup12.Text = "Ghép tách lớp";
            // 
            // ribbonPageGroup9
            // 
            this.ribbonPageGroup9.ItemLinks.Add(this.bbiSummaryPlan);
            this.ribbonPageGroup9.ItemLinks.Add(this.bbiClassDetailPlan);
            this.ribbonPageGroup9.ItemLinks.Add(this.bbiWeekDetailPlan);
            this.ribbonPageGroup9.ItemLinks.Add(this.bbiWeekTeachingPlanSummary);
            this.ribbonPageGroup9.ItemLinks.Add(this.bbiWeekTeachingPlan);
            this.ribbonPageGroup9.ItemLinks.Add(this.bbiWeekTeachingPlan2, true);
            this.ribbonPageGroup9.ItemLinks.Add(this.bbiWeekRoomPlan);
            this.ribbonPageGroup9.ItemLinks.Add(this.bbiClassTestDetailPlan);
            this.ribbonPageGroup9.Name = "ribbonPageGroup9";
            this.ribbonPageGroup9.Text = "Kế hoạch giảng dạy";
            // 
            // ribbonPageGroup8
            // 
            this.ribbonPageGroup8.ItemLinks.Add(this.bbiAutoTeacherDivision);
            this.ribbonPageGroup8.ItemLinks.Add(this.bbiWeekTeachingPlan_SelectTeacher);
            this.ribbonPageGroup8.Name = "ribbonPageGroup8";
            this.ribbonPageGroup8.Text = "Sắp lịch";
            // 
            // pageLearning
            // 
            this.pageLearning.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.grpLearning,
            this.grpExam,
            this.grpSemesterSummary,
            this.grpReviewTraining,
            this.grpGraduation,
            this.grpTrainingSummary});
            this.pageLearning.Name = "pageLearning";
            this.pageLearning.Text = "Đào tạo";
            // 
            // grpLearning
            // 
            this.grpLearning.ItemLinks.Add(this.bbiRegisterClassSubject43);
            this.grpLearning.ItemLinks.Add(this.bbiLearningReRegister);
            this.grpLearning.ItemLinks.Add(this.bbiRegisterLogicClass);
            this.grpLearning.ItemLinks.Add(this.bbiReLearningSummary, true);
            this.grpLearning.ItemLinks.Add(this.bbiLearningSummary);
            this.grpLearning.ItemLinks.Add(this.bbiSubjectMark);
            this.grpLearning.Name = "grpLearning";
            this.grpLearning.Text = "Học tập";
            // 
            // grpExam
            // 
            this.grpExam.ItemLinks.Add(this.bbiExamStudentList);
            this.grpExam.ItemLinks.Add(this.bbiMakeExamSchedule);
            this.grpExam.ItemLinks.Add(this.bbiMakeGraduationExamSchedule);
            this.grpExam.ItemLinks.Add(this.bbiSaveExamMarkOfRoom);
            this.grpExam.Name = "grpExam";
            this.grpExam.Text = "Tổ chức thi";
            // 
            // grpSemesterSummary
            // 
            this.grpSemesterSummary.ItemLinks.Add(this.bbiSubjectMarkDetail);
            this.grpSemesterSummary.ItemLinks.Add(this.bbiSubjectMarkDetailOfCourse);
            this.grpSemesterSummary.ItemLinks.Add(this.bbiReRegister);
            this.grpSemesterSummary.Name = "grpSemesterSummary";
            this.grpSemesterSummary.Text = "Tổng kết kỳ";
            // 
            // grpReviewTraining
            // 
            this.grpReviewTraining.ItemLinks.Add(this.bbiReviewContinueLearning);
            this.grpReviewTraining.ItemLinks.Add(this.bbiReviewScholarship);
            this.grpReviewTraining.ItemLinks.Add(this.bbiStandardOutput);
            this.grpReviewTraining.ItemLinks.Add(this.bbiReviewGraduationExam);
            this.grpReviewTraining.Name = "grpReviewTraining";
            this.grpReviewTraining.Text = "Xét duyệt";
            // 
            // grpGraduation
            // 
            this.grpGraduation.ItemLinks.Add(this.bbiRegisterGraduationPractice);
            this.grpGraduation.ItemLinks.Add(this.bbiExamDate);
            this.grpGraduation.ItemLinks.Add(this.bbiGraduationExamRegister);
            this.grpGraduation.ItemLinks.Add(this.bbiGraduationSummary);
            this.grpGraduation.Name = "grpGraduation";
            this.grpGraduation.Text = "Tốt nghiệp";
            // 
            // grpTrainingSummary
            // 
            this.grpTrainingSummary.ItemLinks.Add(this.bbiStudentMarkSummary);
            this.grpTrainingSummary.ItemLinks.Add(this.bbiGraduationStatistics);
            this.grpTrainingSummary.ItemLinks.Add(this.bbiQuantityTraining);
            this.grpTrainingSummary.ItemLinks.Add(this.bbiGraduationResult);
            this.grpTrainingSummary.Name = "grpTrainingSummary";
            this.grpTrainingSummary.Text = "Tổng kết";
            // 
            // pageAccount
            // 
            this.pageAccount.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.pgpgACC,
            this.grpAccPlan,
            this.grpAccReceiptPayment,
            this.grpAccReport});
            this.pageAccount.Name = "pageAccount";
            this.pageAccount.Text = "Tài chính";
            // 
            // pgpgACC
            // 
            this.pgpgACC.ItemLinks.Add(this.bbiReceiptSegmentGroup);
            this.pgpgACC.ItemLinks.Add(this.bbiReceiptSegment);
            this.pgpgACC.ItemLinks.Add(this.bbiReceiptBook);
            this.pgpgACC.Name = "pgpgACC";
            this.pgpgACC.Text = "Danh mục";
            // 
            // grpAccPlan
            // 
            this.grpAccPlan.ItemLinks.Add(this.bbiReceiptPlan);
            this.grpAccPlan.ItemLinks.Add(this.bbiStudentReceiptPlan);
            this.grpAccPlan.ItemLinks.Add(this.bbiDiscountReceipt);
            this.grpAccPlan.Name = "grpAccPlan";
            this.grpAccPlan.Text = "Kế hoạch";
            // 
            // grpAccReceiptPayment
            // 
            this.grpAccReceiptPayment.ItemLinks.Add(this.bbiReceipt0);
            this.grpAccReceiptPayment.ItemLinks.Add(this.bbiReceiptFor43);
            this.grpAccReceiptPayment.ItemLinks.Add(this.bbiReceipt1);
            this.grpAccReceiptPayment.ItemLinks.Add(this.bbiReceipt2);
            this.grpAccReceiptPayment.ItemLinks.Add(this.bbiReceipt5, true);
            this.grpAccReceiptPayment.ItemLinks.Add(this.bbiReceipt3);
            this.grpAccReceiptPayment.ItemLinks.Add(this.bbiOtherReceipt);
            this.grpAccReceiptPayment.ItemLinks.Add(this.bbiPaymentBill, true);
            this.grpAccReceiptPayment.Name = "grpAccReceiptPayment";
            this.grpAccReceiptPayment.Text = "Thu chi";
            // 
            // grpAccReport
            // 
            this.grpAccReport.ItemLinks.Add(this.bbiReceiptList);
            this.grpAccReport.ItemLinks.Add(this.bbiPaymentBillList);
            this.grpAccReport.ItemLinks.Add(this.bbiReceiptMoneySummary, true);
            this.grpAccReport.ItemLinks.Add(this.bbiClassTrackingDebt);
            this.grpAccReport.ItemLinks.Add(this.bbiClassDebtSummary);
            this.grpAccReport.ItemLinks.Add(this.bbiTrackingDebtSummary);
            this.grpAccReport.ItemLinks.Add(this.bbiTrackingDebt);
            this.grpAccReport.ItemLinks.Add(this.bbiStudentDebtSummary);
            this.grpAccReport.ItemLinks.Add(this.bbiCongNoSinhVien_TheoNam);
            this.grpAccReport.ItemLinks.Add(this.bbiCongNoSinhVien_ToanKhoa);
            this.grpAccReport.ItemLinks.Add(this.bbiReceiptPaymentSummary);
            this.grpAccReport.Name = "grpAccReport";
            this.grpAccReport.Text = "Báo cáo";
            // 
            // pageSchedule
            // 
            this.pageSchedule.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup10,
            this.ribbonPageGroup18,
            this.ribbonPageGroup2,
            this.ribbonPageGroup17,
            this.ribbonPageGroup1});
            this.pageSchedule.Name = "pageSchedule";
            this.pageSchedule.Text = "Thời khóa biểu";
            // 
            // ribbonPageGroup10
            // 
            this.ribbonPageGroup10.ItemLinks.Add(this.bbiAutoScheduling);
            this.ribbonPageGroup10.ItemLinks.Add(this.bbiScheduleTemplate);
            this.ribbonPageGroup10.ItemLinks.Add(this.bbiQuickChangeSchedule);
            this.ribbonPageGroup10.ItemLinks.Add(this.bbiTongHopLich);
            this.ribbonPageGroup10.Name = "ribbonPageGroup10";
            this.ribbonPageGroup10.Text = "Lập thời khóa biểu";
            // 
            // ribbonPageGroup18
            // 
            this.ribbonPageGroup18.ItemLinks.Add(this.bbiSummaryScheduleOfClass);
            this.ribbonPageGroup18.ItemLinks.Add(this.bbiScheduleOfClass);
            this.ribbonPageGroup18.ItemLinks.Add(this.bbiTongHopLichLop);
            this.ribbonPageGroup18.ItemLinks.Add(this.bbiUsedScheduleOfClass);
            this.ribbonPageGroup18.Name = "ribbonPageGroup18";
            this.ribbonPageGroup18.Text = "Thời khóa biểu lớp";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.bbiSummaryScheduleOfRoom);
            this.ribbonPageGroup2.ItemLinks.Add(this.bbiScheduleOfRoom);
            this.ribbonPageGroup2.ItemLinks.Add(this.bbiUsedScheduleOfRoom);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "Thời khóa biểu phòng";
            // 
            // ribbonPageGroup17
            // 
            this.ribbonPageGroup17.ItemLinks.Add(this.bbiSummaryScheduleOfTeacher);
            this.ribbonPageGroup17.ItemLinks.Add(this.bbiScheduleOfTeacher);
            this.ribbonPageGroup17.ItemLinks.Add(this.bbiUsedScheduleOfTeacher);
            this.ribbonPageGroup17.Name = "ribbonPageGroup17";
            this.ribbonPageGroup17.Text = "Thời khóa biểu giảng viên";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.bbiAutoTestSchedule);
            this.ribbonPageGroup1.ItemLinks.Add(this.bbiTestScheduleOfTeacher, true);
            this.ribbonPageGroup1.ItemLinks.Add(this.bbiTestScheduleOfClass);
            this.ribbonPageGroup1.ItemLinks.Add(this.bbiSummaryTestScheduleOfClass);
            this.ribbonPageGroup1.ItemLinks.Add(this.bbiTestScheduleEdit);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Lịch thi";
            // 
            // pageTeachingTime
            // 
            this.pageTeachingTime.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup13,
            this.ribbonPageGroup14,
            this.ribbonPageGroup15,
            this.ribbonPageGroup16});
            this.pageTeachingTime.Name = "pageTeachingTime";
            this.pageTeachingTime.Text = "Giờ dạy giảng viên";
            // 
            // ribbonPageGroup13
            // 
            this.ribbonPageGroup13.ItemLinks.Add(this.bbiTeachingPlan);
            this.ribbonPageGroup13.ItemLinks.Add(this.bbiTeachingTimeCoefficientDetail);
            this.ribbonPageGroup13.ItemLinks.Add(this.bbiDetailTeachingPlan);
            this.ribbonPageGroup13.Name = "ribbonPageGroup13";
            this.ribbonPageGroup13.Text = "Kế hoạch";
            // 
            // ribbonPageGroup14
            // 
            this.ribbonPageGroup14.ItemLinks.Add(this.bbiDetailTeachingSchedule);
            this.ribbonPageGroup14.ItemLinks.Add(this.bbiSummaryTeachingSchedule);
            this.ribbonPageGroup14.ItemLinks.Add(this.bbiCheckingTeachingTime);
            this.ribbonPageGroup14.ItemLinks.Add(this.bbiCheckingTeachingStatistics);
            this.ribbonPageGroup14.Name = "ribbonPageGroup14";
            this.ribbonPageGroup14.Text = "Lịch giảng";
            // 
            // ribbonPageGroup15
            // 
            this.ribbonPageGroup15.ItemLinks.Add(this.bbiDetailTeachingPlanDone);
            this.ribbonPageGroup15.ItemLinks.Add(this.bbiTeachingTimeStatistic);
            this.ribbonPageGroup15.ItemLinks.Add(this.bbiTeachingTimeAdded);
            this.ribbonPageGroup15.ItemLinks.Add(this.bbiTeachingTimeCoefficient);
            this.ribbonPageGroup15.Name = "ribbonPageGroup15";
            this.ribbonPageGroup15.Text = "Thống kê";
            // 
            // ribbonPageGroup16
            // 
            this.ribbonPageGroup16.ItemLinks.Add(this.bbiTeachingProcessOfTeacher);
            this.ribbonPageGroup16.ItemLinks.Add(this.bbiCompareRealTeachingAndPlan);
            this.ribbonPageGroup16.Name = "ribbonPageGroup16";
            this.ribbonPageGroup16.Text = "Phân tích";
            // 
            // pageStudentCollection
            // 
            this.pageStudentCollection.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup19,
            this.ribbonPageGroup20,
            this.ribbonPageGroup21,
            this.ribbonPageGroup22,
            this.ribbonPageGroup33});
            this.pageStudentCollection.Name = "pageStudentCollection";
            this.pageStudentCollection.Text = "Tuyển sinh";
            // 
            // ribbonPageGroup19
            // 
            this.ribbonPageGroup19.ItemLinks.Add(this.bbiStudentForCollection);
            this.ribbonPageGroup19.ItemLinks.Add(this.bbiStudentCollectionDetail);
            this.ribbonPageGroup19.ItemLinks.Add(this.bbiStudentCollectionQuota);
            this.ribbonPageGroup19.ItemLinks.Add(this.bbiStudentCollectionPeriod);
            this.ribbonPageGroup19.ItemLinks.Add(this.bbiStudentCollection);
            this.ribbonPageGroup19.Name = "ribbonPageGroup19";
            this.ribbonPageGroup19.Text = "Hồ sơ";
            // 
            // ribbonPageGroup20
            // 
            this.ribbonPageGroup20.ItemLinks.Add(this.bbiReviewStudentCollection);
            this.ribbonPageGroup20.ItemLinks.Add(this.bbiStudentCollectionResult);
            this.ribbonPageGroup20.Name = "ribbonPageGroup20";
            this.ribbonPageGroup20.Text = "Xét tuyển";
            // 
            // ribbonPageGroup21
            // 
            this.ribbonPageGroup21.ItemLinks.Add(this.bbiOtherReceipt);
            this.ribbonPageGroup21.ItemLinks.Add(this.bbiReceiptList4);
            this.ribbonPageGroup21.Name = "ribbonPageGroup21";
            this.ribbonPageGroup21.Text = "Thu phí";
            this.ribbonPageGroup21.Visible = false;
            // 
            // ribbonPageGroup22
            // 
            this.ribbonPageGroup22.ItemLinks.Add(this.bbiStudentCollectionStatistic);
            this.ribbonPageGroup22.Name = "ribbonPageGroup22";
            this.ribbonPageGroup22.Text = "Thống kê";
            // 
            // ribbonPageGroup33
            // 
            this.ribbonPageGroup33.ItemLinks.Add(this.bbiWebStudentCollectionList);
            this.ribbonPageGroup33.Name = "ribbonPageGroup33";
            this.ribbonPageGroup33.Text = "Tuyển sinh online";
            // 
            // pageHRM
            // 
            this.pageHRM.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup5,
            this.ribbonPageGroup27,
            this.ribbonPageGroup28,
            this.ribbonPageGroup29});
            this.pageHRM.Name = "pageHRM";
            this.pageHRM.Text = "Nhân sự - Tiền lương";
            // 
            // ribbonPageGroup5
            // 
            this.ribbonPageGroup5.ItemLinks.Add(this.bbiEmployeeDetail);
            this.ribbonPageGroup5.ItemLinks.Add(this.bbiEmployeeList);
            this.ribbonPageGroup5.ItemLinks.Add(this.bbiPersonalRelationDetail, true);
        }
    }
}
