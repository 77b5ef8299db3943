namespace MainManager
{
    public partial class frmRMain : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">if the managed resources should be disposed.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.applicationMenu1 = new DevExpress.XtraBars.Ribbon.ApplicationMenu(this.components);
            this.bbiSetting = new DevExpress.XtraBars.BarButtonItem();
            this.bbiSchoolFreeDate = new DevExpress.XtraBars.BarButtonItem();
            this.bbiSchoolTimeStatus = new DevExpress.XtraBars.BarButtonItem();
            this.bbiChangeAccount = new DevExpress.XtraBars.BarButtonItem();
            this.bbiLogout = new DevExpress.XtraBars.BarButtonItem();
            this.bbiAbout = new DevExpress.XtraBars.BarButtonItem();
            this.bbiExit = new DevExpress.XtraBars.BarButtonItem();
            this.bbiScheduleOfClass = new DevExpress.XtraBars.BarButtonItem();
            this.bbiScheduleOfRoom = new DevExpress.XtraBars.BarButtonItem();
            this.bbiAutoTestSchedule = new DevExpress.XtraBars.BarButtonItem();
            this.bbiArea = new DevExpress.XtraBars.BarButtonItem();
            this.bbiRoom = new DevExpress.XtraBars.BarButtonItem();
            this.bbiCourse = new DevExpress.XtraBars.BarButtonItem();
            this.bbiTrainingLevel = new DevExpress.XtraBars.BarButtonItem();
            this.bbiYear = new DevExpress.XtraBars.BarButtonItem();
            this.bbiBranch = new DevExpress.XtraBars.BarButtonItem();
            this.bbiSpecialBranch = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem9 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem10 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem2 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem11 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem22 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem19 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem20 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem21 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem23 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem24 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem25 = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.barMdiChildrenListItem1 = new DevExpress.XtraBars.BarMdiChildrenListItem();
            this.barMdiChildrenListItem2 = new DevExpress.XtraBars.BarMdiChildrenListItem();
            this.barLinkContainerItem1 = new DevExpress.XtraBars.BarLinkContainerItem();
            this.barButtonItem26 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem27 = new DevExpress.XtraBars.BarButtonItem();
            this.bbiDeclarationManagerTest = new DevExpress.XtraBars.BarButtonItem();
            this.bbiOffice = new DevExpress.XtraBars.BarButtonItem();
            this.bbiScience = new DevExpress.XtraBars.BarButtonItem();
            this.bbiSubjectGroup = new DevExpress.XtraBars.BarButtonItem();
            this.bbiSubject = new DevExpress.XtraBars.BarButtonItem();
            this.bbiTeacher = new DevExpress.XtraBars.BarButtonItem();
            this.bbiSpecialBranch_SubjectDetail = new DevExpress.XtraBars.BarButtonItem();
            this.bbiClass = new DevExpress.XtraBars.BarButtonItem();
            this.bbiClass_Subject = new DevExpress.XtraBars.BarButtonItem();
            this.bbiSmallClass = new DevExpress.XtraBars.BarButtonItem();
            this.bbiBigClass = new DevExpress.XtraBars.BarButtonItem();
            this.bbiWeekTeachingPlan_SelectTeacher = new DevExpress.XtraBars.BarButtonItem();
            this.bbiTeacherTimeStatus = new DevExpress.XtraBars.BarButtonItem();
            this.bbiSummaryPlan = new DevExpress.XtraBars.BarButtonItem();
            this.bbiClassDetailPlan = new DevExpress.XtraBars.BarButtonItem();
            this.bbiWeekDetailPlan = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.bbiQuickChangeSchedule = new DevExpress.XtraBars.BarButtonItem();
            this.bbiScheduleTemplate = new DevExpress.XtraBars.BarButtonItem();
            this.bbiAutoScheduling = new DevExpress.XtraBars.BarButtonItem();
            this.bbiSpecialBranch_Subject = new DevExpress.XtraBars.BarButtonItem();
            this.bbiAutoTeacherDivision = new DevExpress.XtraBars.BarButtonItem();
            this.bbiSummaryTestScheduleOfClass = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.bbiTeachingPlan = new DevExpress.XtraBars.BarButtonItem();
            this.bbiDetailTeachingPlan = new DevExpress.XtraBars.BarButtonItem();
            this.bbiDetailTeachingSchedule = new DevExpress.XtraBars.BarButtonItem();
            this.bbiCheckingTeachingTime = new DevExpress.XtraBars.BarButtonItem();
            this.bbiTeachingTimeStatistic = new DevExpress.XtraBars.BarButtonItem();
            this.bbiSummaryTeachingSchedule = new DevExpress.XtraBars.BarButtonItem();
            this.bbiTeachingProcessOfTeacher = new DevExpress.XtraBars.BarButtonItem();
            this.bbiCompareRealTeachingAndPlan = new DevExpress.XtraBars.BarButtonItem();
            this.sttConnectionInfo = new DevExpress.XtraBars.BarStaticItem();
            this.bbiApproveTeacher_Subject = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
            this.bbiSummaryScheduleOfClass = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonGroup1 = new DevExpress.XtraBars.BarButtonGroup();
            this.barButtonGroup2 = new DevExpress.XtraBars.BarButtonGroup();
            this.barButtonItem7 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem8 = new DevExpress.XtraBars.BarButtonItem();
            this.bbiProvince = new DevExpress.XtraBars.BarButtonItem();
            this.bbiDistrict = new DevExpress.XtraBars.BarButtonItem();
            this.bbiWard = new DevExpress.XtraBars.BarButtonItem();
            this.bbiGen_Area = new DevExpress.XtraBars.BarButtonItem();
            this.bbiReligion = new DevExpress.XtraBars.BarButtonItem();
            this.bbiEthnicity = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonGroup3 = new DevExpress.XtraBars.BarButtonGroup();
            this.barButtonGroup4 = new DevExpress.XtraBars.BarButtonGroup();
            this.barButtonGroup5 = new DevExpress.XtraBars.BarButtonGroup();
            this.barButtonGroup6 = new DevExpress.XtraBars.BarButtonGroup();
            this.barButtonGroup7 = new DevExpress.XtraBars.BarButtonGroup();
            this.barButtonGroup8 = new DevExpress.XtraBars.BarButtonGroup();
            this.barButtonGroup9 = new DevExpress.XtraBars.BarButtonGroup();
            this.barButtonGroup10 = new DevExpress.XtraBars.BarButtonGroup();
            this.barButtonGroup11 = new DevExpress.XtraBars.BarButtonGroup();
            this.barButtonGroup12 = new DevExpress.XtraBars.BarButtonGroup();
            this.barButtonGroup13 = new DevExpress.XtraBars.BarButtonGroup();
            this.barButtonGroup14 = new DevExpress.XtraBars.BarButtonGroup();
            this.barButtonGroup15 = new DevExpress.XtraBars.BarButtonGroup();
            this.barButtonGroup16 = new DevExpress.XtraBars.BarButtonGroup();
            this.bbiRewardForm = new DevExpress.XtraBars.BarButtonItem();
            this.bbiViolationType = new DevExpress.XtraBars.BarButtonItem();
            this.bbiSanctionForm = new DevExpress.XtraBars.BarButtonItem();
            this.bbiReceiptSegmentGroup = new DevExpress.XtraBars.BarButtonItem();
            this.bbiReceiptSegment = new DevExpress.XtraBars.BarButtonItem();
            this.bbiReceiptBook = new DevExpress.XtraBars.BarButtonItem();
            this.bbiStudent = new DevExpress.XtraBars.BarButtonItem();
            this.bbiMakeStudentCode = new DevExpress.XtraBars.BarButtonItem();
            this.bbiConfirmStudent = new DevExpress.XtraBars.BarButtonItem();
            this.bbiMoveStudent = new DevExpress.XtraBars.BarButtonItem();
            this.bbiSummaryEthicMark = new DevExpress.XtraBars.BarButtonItem();
            this.frmEthicMark = new DevExpress.XtraBars.BarButtonItem();
            this.bbiReward = new DevExpress.XtraBars.BarButtonItem();
            this.bbiSanction = new DevExpress.XtraBars.BarButtonItem();
            this.bbiCheckingSubjectStatistic = new DevExpress.XtraBars.BarButtonItem();
            this.bbiMovingClassOfStudentStatistic = new DevExpress.XtraBars.BarButtonItem();
            this.bbiDecision_58 = new DevExpress.XtraBars.BarButtonItem();
            this.bbiRegisterClassSubject43 = new DevExpress.XtraBars.BarButtonItem();
            this.bbiLearningReRegister = new DevExpress.XtraBars.BarButtonItem();
            this.bbiSubjectMark = new DevExpress.XtraBars.BarButtonItem();
            this.bbiExamStudentList = new DevExpress.XtraBars.BarButtonItem();
            this.bbiMakeExamSchedule = new DevExpress.XtraBars.BarButtonItem();
            this.bbiSaveExamMarkOfRoom = new DevExpress.XtraBars.BarButtonItem();
            this.bbiSubjectMarkDetail = new DevExpress.XtraBars.BarButtonItem();
            this.bbiReRegister = new DevExpress.XtraBars.BarButtonItem();
            this.bbiReviewScholarship = new DevExpress.XtraBars.BarButtonItem();
            this.bbiReviewContinueLearning = new DevExpress.XtraBars.BarButtonItem();
            this.bbiReviewGraduationExam = new DevExpress.XtraBars.BarButtonItem();
            this.bbiGraduationExamRegister = new DevExpress.XtraBars.BarButtonItem();
            this.bbiStudentMarkSummary = new DevExpress.XtraBars.BarButtonItem();
            this.bbiGraduationSummary = new DevExpress.XtraBars.BarButtonItem();
            this.bbiQuantityTraining = new DevExpress.XtraBars.BarButtonItem();
            this.bbiReceiptPlan = new DevExpress.XtraBars.BarButtonItem();
            this.bbiStudentReceiptPlan = new DevExpress.XtraBars.BarButtonItem();
            this.bbiDiscountReceipt = new DevExpress.XtraBars.BarButtonItem();
            this.bbiReceipt0 = new DevExpress.XtraBars.BarButtonItem();
            this.bbiReceipt1 = new DevExpress.XtraBars.BarButtonItem();
            this.bbiReceipt2 = new DevExpress.XtraBars.BarButtonItem();
            this.bbiReceipt3 = new DevExpress.XtraBars.BarButtonItem();
            this.bbiPaymentBill = new DevExpress.XtraBars.BarButtonItem();
            this.bbiReceiptMoneySummary = new DevExpress.XtraBars.BarButtonItem();
            this.bbiReceiptList = new DevExpress.XtraBars.BarButtonItem();
            this.bbiPaymentBillList = new DevExpress.XtraBars.BarButtonItem();
            this.bbiReceiptPaymentSummary = new DevExpress.XtraBars.BarButtonItem();
            this.bbiTrackingDebt = new DevExpress.XtraBars.BarButtonItem();
            this.bbiScheduleOfTeacher = new DevExpress.XtraBars.BarButtonItem();
            this.bbiTeachingTimeCoefficient = new DevExpress.XtraBars.BarButtonItem();
            this.bbiTeachingTimeCoefficientDetail = new DevExpress.XtraBars.BarButtonItem();
            this.sttFormName = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem2 = new DevExpress.XtraBars.BarStaticItem();
            this.bbiTeachingTimeAdded = new DevExpress.XtraBars.BarButtonItem();
            this.bbiTestScheduleOfClass = new DevExpress.XtraBars.BarButtonItem();
            this.bbiTestSession = new DevExpress.XtraBars.BarButtonItem();
            this.bbiRatioPosition = new DevExpress.XtraBars.BarButtonItem();
            this.bbiRepairDataForScheduling = new DevExpress.XtraBars.BarButtonItem();
            this.bbiSummaryScheduleOfRoom = new DevExpress.XtraBars.BarButtonItem();
            this.bbiUsedScheduleOfRoom = new DevExpress.XtraBars.BarButtonItem();
            this.bbiUsedScheduleOfTeacher = new DevExpress.XtraBars.BarButtonItem();
            this.bbiUsedScheduleOfClass = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonGallery = new DevExpress.XtraBars.RibbonGalleryBarItem();
            this.bbiSummaryScheduleOfTeacher = new DevExpress.XtraBars.BarButtonItem();
            this.bbiRole = new DevExpress.XtraBars.BarButtonItem();
            this.bbiPublishData = new DevExpress.XtraBars.BarButtonItem();
            this.bbiDepartment = new DevExpress.XtraBars.BarButtonItem();
            this.bbiUser = new DevExpress.XtraBars.BarButtonItem();
            this.bbiSubjectCheckingStatistic = new DevExpress.XtraBars.BarButtonItem();
            this.bbiRewardStatistic = new DevExpress.XtraBars.BarButtonItem();
            this.bbiSanctionStatistic = new DevExpress.XtraBars.BarButtonItem();
            this.bbiMySetting = new DevExpress.XtraBars.BarButtonItem();
            this.bbiTestScheduleOfTeacher = new DevExpress.XtraBars.BarButtonItem();
            this.bbiClassTestDetailPlan = new DevExpress.XtraBars.BarButtonItem();
            this.bbiTestScheduleEdit = new DevExpress.XtraBars.BarButtonItem();
            this.bbiUpdateProgram = new DevExpress.XtraBars.BarButtonItem();
            this.bbiScheduleBackup = new DevExpress.XtraBars.BarButtonItem();
            this.bbiEthicStatistic = new DevExpress.XtraBars.BarButtonItem();
            this.bbiDecision58Statistic = new DevExpress.XtraBars.BarButtonItem();
            this.bbiDateCheckingStatistic = new DevExpress.XtraBars.BarButtonItem();
            this.bbiImportData = new DevExpress.XtraBars.BarButtonItem();
            this.bbiWeekTeachingPlan = new DevExpress.XtraBars.BarButtonItem();
            this.bbiPlanStatus = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonGroup17 = new DevExpress.XtraBars.BarButtonGroup();
            this.bbiLearningSession = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.bbiStudentCollectionPeriod = new DevExpress.XtraBars.BarButtonItem();
            this.bbiStudentCollectionDetail = new DevExpress.XtraBars.BarButtonItem();
            this.bbiStudentCollection = new DevExpress.XtraBars.BarButtonItem();
            this.bbiReviewStudentCollection = new DevExpress.XtraBars.BarButtonItem();
            this.bbiStudentCollectionResult = new DevExpress.XtraBars.BarButtonItem();
            this.bbiStudentCollectionStatistic = new DevExpress.XtraBars.BarButtonItem();
            this.bbiOtherReceipt = new DevExpress.XtraBars.BarButtonItem();
            this.bbiReceiptList4 = new DevExpress.XtraBars.BarButtonItem();
            this.bbiClass_Subject43 = new DevExpress.XtraBars.BarButtonItem();
            this.bbiScanMark = new DevExpress.XtraBars.BarButtonItem();
            this.bbiScanMarkFile = new DevExpress.XtraBars.BarButtonItem();
            this.bbiImportSubjectMark = new DevExpress.XtraBars.BarButtonItem();
            this.bbiDetailTeachingPlanDone = new DevExpress.XtraBars.BarButtonItem();
            this.bbiDorm = new DevExpress.XtraBars.BarButtonItem();
            this.bbiDormBedView = new DevExpress.XtraBars.BarButtonItem();
            this.bbiRegisterDorm = new DevExpress.XtraBars.BarButtonItem();
            this.bbiDormBed = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem13 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem15 = new DevExpress.XtraBars.BarButtonItem();
            this.bbiVillage = new DevExpress.XtraBars.BarButtonItem();
            this.bbiStudentStatistic = new DevExpress.XtraBars.BarButtonItem();
            this.bbiHistoryPrintCer = new DevExpress.XtraBars.BarButtonItem();
            this.bbiClass_SubjectDetail = new DevExpress.XtraBars.BarButtonItem();
            this.bbiConfig = new DevExpress.XtraBars.BarButtonItem();
            this.bbiSessionChecking = new DevExpress.XtraBars.BarButtonItem();
            this.bbiSessionCheckingStatistic = new DevExpress.XtraBars.BarButtonItem();
            this.bbiMealChecking = new DevExpress.XtraBars.BarButtonItem();
            this.bbiMealCheckingPayment = new DevExpress.XtraBars.BarButtonItem();
            this.bbiSubjectMarkDetailOfCourse = new DevExpress.XtraBars.BarButtonItem();
            this.bbiPreferentialObject = new DevExpress.XtraBars.BarButtonItem();
            this.bbiExamDate = new DevExpress.XtraBars.BarButtonItem();
            this.bbiClass_MonthInfo = new DevExpress.XtraBars.BarButtonItem();
            this.bbiMonthEthicMark = new DevExpress.XtraBars.BarButtonItem();
            this.bbiGraduationStatistics = new DevExpress.XtraBars.BarButtonItem();
            this.bbiMakeGraduationExamSchedule = new DevExpress.XtraBars.BarButtonItem();
            this.bbiDateCheckingMulti = new DevExpress.XtraBars.BarButtonItem();
            this.bbiActionLog = new DevExpress.XtraBars.BarButtonItem();
            this.bbiMakeStudentList = new DevExpress.XtraBars.BarButtonItem();
            this.bbiSanctionReview = new DevExpress.XtraBars.BarButtonItem();
            this.bbiWeekTeachingPlanSummary = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.bbiSyncSubjectMark = new DevExpress.XtraBars.BarButtonItem();
            this.bbiSyncGraduationResult = new DevExpress.XtraBars.BarButtonItem();
            this.bbiStudentForCollection = new DevExpress.XtraBars.BarButtonItem();
            this.bbiReLearningSummary = new DevExpress.XtraBars.BarButtonItem();
            this.bbiRegisterGraduationPractice = new DevExpress.XtraBars.BarButtonItem();
            this.bbiReceipt5 = new DevExpress.XtraBars.BarButtonItem();
            this.bbiCerType = new DevExpress.XtraBars.BarButtonItem();
            this.bbiTrackingDebtSummary = new DevExpress.XtraBars.BarButtonItem();
            this.bbiSourceInfo = new DevExpress.XtraBars.BarButtonItem();
            this.bbiStudentDebtSummary = new DevExpress.XtraBars.BarButtonItem();
            this.bbiClassDebtSummary = new DevExpress.XtraBars.BarButtonItem();
            this.bbiClassTrackingDebt = new DevExpress.XtraBars.BarButtonItem();
            this.bbiReceiptFor43 = new DevExpress.XtraBars.BarButtonItem();
            this.bbiLearningSummary = new DevExpress.XtraBars.BarButtonItem();
            this.bbiClass43 = new DevExpress.XtraBars.BarButtonItem();
            this.bbiSemesterEthicMark = new DevExpress.XtraBars.BarButtonItem();
            this.bbiGridColumn = new DevExpress.XtraBars.BarButtonItem();
            this.bbiThongKeKetQuaTotNghiep = new DevExpress.XtraBars.BarButtonItem();
            this.bbiEmployeeDetail = new DevExpress.XtraBars.BarButtonItem();
            this.bbiEmployeeList = new DevExpress.XtraBars.BarButtonItem();
            this.bbiPersonalRelationDetail = new DevExpress.XtraBars.BarButtonItem();
            this.bbiEmployeeFileDetail = new DevExpress.XtraBars.BarButtonItem();
            this.bbiPersonalRelationList = new DevExpress.XtraBars.BarButtonItem();
            this.bbiEmployeeFileList = new DevExpress.XtraBars.BarButtonItem();
            this.bbiBankAccount = new DevExpress.XtraBars.BarButtonItem();
            this.bbiContractDetail = new DevExpress.XtraBars.BarButtonItem();
            this.bbiTrainingDetail = new DevExpress.XtraBars.BarButtonItem();
            this.bbiTaskDetail = new DevExpress.XtraBars.BarButtonItem();
            this.bbiContractList = new DevExpress.XtraBars.BarButtonItem();
            this.biiTrainingList = new DevExpress.XtraBars.BarButtonItem();
            this.bbiTaskList = new DevExpress.XtraBars.BarButtonItem();
            this.bbiRewardDetail = new DevExpress.XtraBars.BarButtonItem();
            this.bbiSanctionDetail = new DevExpress.XtraBars.BarButtonItem();
            this.bbiRewardList = new DevExpress.XtraBars.BarButtonItem();
            this.bbiSanctionList = new DevExpress.XtraBars.BarButtonItem();
            this.bbiUpSalaryReview = new DevExpress.XtraBars.BarButtonItem();
            this.bbiMonthSub = new DevExpress.XtraBars.BarButtonItem();
            this.bbiYearSalary = new DevExpress.XtraBars.BarButtonItem();
            this.bbiMonthSalary = new DevExpress.XtraBars.BarButtonItem();
            this.bbiHRSummaryReport = new DevExpress.XtraBars.BarButtonItem();
            this.bbiSeniorityAllowances = new DevExpress.XtraBars.BarButtonItem();
            this.bbiQuestionGroupList = new DevExpress.XtraBars.BarButtonItem();
            this.bbiLessonList = new DevExpress.XtraBars.BarButtonItem();
            this.bbiQuestionBankList = new DevExpress.XtraBars.BarButtonItem();
            this.bbiLoreMatrix = new DevExpress.XtraBars.BarButtonItem();
            this.bbiQuestionDetail = new DevExpress.XtraBars.BarButtonItem();
            this.bbiQuestionReview = new DevExpress.XtraBars.BarButtonItem();
            this.bbiQuestionList = new DevExpress.XtraBars.BarButtonItem();
            this.bbiQuestionPlan = new DevExpress.XtraBars.BarButtonItem();
            this.bbiImportQuestion = new DevExpress.XtraBars.BarButtonItem();
            this.bbiExamSchemaDetail = new DevExpress.XtraBars.BarButtonItem();
            this.bbiExamDetail = new DevExpress.XtraBars.BarButtonItem();
            this.bbiExamSchemaList = new DevExpress.XtraBars.BarButtonItem();
            this.bbiExamList = new DevExpress.XtraBars.BarButtonItem();
            this.bbiSameExamList = new DevExpress.XtraBars.BarButtonItem();
            this.bbiShareExamTestSchedule = new DevExpress.XtraBars.BarButtonItem();
            this.bbiShareSameExamTestSchedule = new DevExpress.XtraBars.BarButtonItem();
            this.bbiShareExamStudent = new DevExpress.XtraBars.BarButtonItem();
            this.bbiDoneExam = new DevExpress.XtraBars.BarButtonItem();
            this.bbiDoneExamOnlineList = new DevExpress.XtraBars.BarButtonItem();
            this.bbiSummaryForTestSchedule = new DevExpress.XtraBars.BarButtonItem();
            this.frmQuestionStatistic_TrueFalse = new DevExpress.XtraBars.BarButtonItem();
            this.bbiExamStatistic_Quality = new DevExpress.XtraBars.BarButtonItem();
            this.bbiTheSalary = new DevExpress.XtraBars.BarButtonItem();
            this.bbiRegisterClass = new DevExpress.XtraBars.BarButtonItem();
            this.bbiImportStudentImage = new DevExpress.XtraBars.BarButtonItem();
            this.bbiSubjectCheckingMulti = new DevExpress.XtraBars.BarButtonItem();
            this.bbiDSTangGiamHocSinh = new DevExpress.XtraBars.BarButtonItem();
            this.bbiBaoCaoThongKeHocSinh = new DevExpress.XtraBars.BarButtonItem();
            this.bbiCongNoSinhVien_TheoNam = new DevExpress.XtraBars.BarButtonItem();
            this.bbiCongNoSinhVien_ToanKhoa = new DevExpress.XtraBars.BarButtonItem();
            this.bbiRatingMark = new DevExpress.XtraBars.BarButtonItem();
            this.bbiLoreLevel = new DevExpress.XtraBars.BarButtonItem();
            this.bbiCheckingTeachingStatistics = new DevExpress.XtraBars.BarButtonItem();
            this.bbiSchool = new DevExpress.XtraBars.BarButtonItem();
            this.bbiStudent_ModifyReferenceID = new DevExpress.XtraBars.BarButtonItem();
            this.bbiSyncSubjectMark1 = new DevExpress.XtraBars.BarButtonItem();
            this.bbiStandardOutput = new DevExpress.XtraBars.BarButtonItem();
            this.bbiStudentSkills = new DevExpress.XtraBars.BarButtonItem();
            this.bbiAttendanceStatistics = new DevExpress.XtraBars.BarButtonItem();
            this.bbiScheduleCheckingList = new DevExpress.XtraBars.BarButtonItem();
            this.bbiDeviceDetail = new DevExpress.XtraBars.BarButtonItem();
            this.bbiDeviceList = new DevExpress.XtraBars.BarButtonItem();
            this.bbiDeviceTree = new DevExpress.XtraBars.BarButtonItem();
            this.bbiDeviceChecking = new DevExpress.XtraBars.BarButtonItem();
            this.bbiDeviceDep = new DevExpress.XtraBars.BarButtonItem();
            this.bbiRepairVoucherDetail = new DevExpress.XtraBars.BarButtonItem();
            this.bbiRemoveVoucherDetail = new DevExpress.XtraBars.BarButtonItem();
            this.bbiRepairVoucherList = new DevExpress.XtraBars.BarButtonItem();
            this.bbiRemoveVoucherList = new DevExpress.XtraBars.BarButtonItem();
            this.bbiInputOrderDetail = new DevExpress.XtraBars.BarButtonItem();
            this.bbiOutputOrderDetail = new DevExpress.XtraBars.BarButtonItem();
            this.bbiInputVoucherDetail = new DevExpress.XtraBars.BarButtonItem();
            this.bbiOutputVoucherDetail = new DevExpress.XtraBars.BarButtonItem();
            this.bbiTransferVoucherDetail = new DevExpress.XtraBars.BarButtonItem();
            this.bbiInputOrderList = new DevExpress.XtraBars.BarButtonItem();
            this.bbiOutputOrderList = new DevExpress.XtraBars.BarButtonItem();
            this.bbiInputVoucherList = new DevExpress.XtraBars.BarButtonItem();
            this.bbiOutputVoucherList = new DevExpress.XtraBars.BarButtonItem();
            this.bbiTransferVoucherList = new DevExpress.XtraBars.BarButtonItem();
            this.bbiInternalExpenseReport = new DevExpress.XtraBars.BarButtonItem();
            this.bbiDinhMucNhienLieu = new DevExpress.XtraBars.BarButtonItem();
            this.bbiDeviceBranch = new DevExpress.XtraBars.BarButtonItem();
            this.bbiDeviceCategory = new DevExpress.XtraBars.BarButtonItem();
            this.bbiDeviceGroup = new DevExpress.XtraBars.BarButtonItem();
            this.bbiDeviceKind = new DevExpress.XtraBars.BarButtonItem();
            this.bbiDeviceStatus = new DevExpress.XtraBars.BarButtonItem();
            this.bbiPartner = new DevExpress.XtraBars.BarButtonItem();
            this.bbiInStockSummary = new DevExpress.XtraBars.BarButtonItem();
            this.bbiInOutSummaryDetail = new DevExpress.XtraBars.BarButtonItem();
            this.bbiCountry = new DevExpress.XtraBars.BarButtonItem();
            this.bbiEmployeeObject = new DevExpress.XtraBars.BarButtonItem();
            this.bbiEmployeeType = new DevExpress.XtraBars.BarButtonItem();
            this.bbiSpecialJob = new DevExpress.XtraBars.BarButtonItem();
            this.bbiEmployeeStatus = new DevExpress.XtraBars.BarButtonItem();
            this.bbiStore = new DevExpress.XtraBars.BarButtonItem();
            this.bbiItemCategory = new DevExpress.XtraBars.BarButtonItem();
            this.bbiItemGroup = new DevExpress.XtraBars.BarButtonItem();
            this.bbiUnit = new DevExpress.XtraBars.BarButtonItem();
            this.bbiStyle = new DevExpress.XtraBars.BarButtonItem();
            this.bbiItem = new DevExpress.XtraBars.BarButtonItem();
            this.bbiInputType = new DevExpress.XtraBars.BarButtonItem();
            this.bbiOutputType = new DevExpress.XtraBars.BarButtonItem();
            this.bbiTransferType = new DevExpress.XtraBars.BarButtonItem();
            this.bbiStudentMember = new DevExpress.XtraBars.BarButtonItem();
            this.bbiScheduleCheckingSummary = new DevExpress.XtraBars.BarButtonItem();
            this.bbiTongHopLich = new DevExpress.XtraBars.BarButtonItem();
            this.bbiTongHopLichLop = new DevExpress.XtraBars.BarButtonItem();
            this.bbiRegisterLogicClass = new DevExpress.XtraBars.BarButtonItem();
            this.bbiWeekTeachingPlan2 = new DevExpress.XtraBars.BarButtonItem();
            this.bbiStudentCollectionQuota = new DevExpress.XtraBars.BarButtonItem();
            this.bbiWeekRoomPlan = new DevExpress.XtraBars.BarButtonItem();
            this.bbiGraduationResult = new DevExpress.XtraBars.BarButtonItem();
            this.bbiDailySanctionMulti = new DevExpress.XtraBars.BarButtonItem();
            this.bbiDailySanctionList = new DevExpress.XtraBars.BarButtonItem();
            this.bbiRewardTitle = new DevExpress.XtraBars.BarButtonItem();
            this.bbiRelationType = new DevExpress.XtraBars.BarButtonItem();
            this.bbiWebStudentCollectionList = new DevExpress.XtraBars.BarButtonItem();
            this.bbiSalaryQuotaGroup = new DevExpress.XtraBars.BarButtonItem();
            this.bbiSalaryQuota = new DevExpress.XtraBars.BarButtonItem();
            this.bbiEmployeeObjectGroup = new DevExpress.XtraBars.BarButtonItem();
            this.bbiPosition = new DevExpress.XtraBars.BarButtonItem();
            this.bbiHRSSanctionForm = new DevExpress.XtraBars.BarButtonItem();
            this.pageDeclaration = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.grpHuman = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.grpStockDeclaration = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.pgGeneral2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup32 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgGeneral = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.pageStudent = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.grpStudent = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.grpChecking = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.grpEthic = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.grpRewardSanction = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.pageSummaryStudent = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.papeDecision58Statistic = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.pageTrainingPlan = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup7 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup11 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup12 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup9 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup8 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.pageLearning = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.grpLearning = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.grpExam = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.grpSemesterSummary = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.grpReviewTraining = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.grpGraduation = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.grpTrainingSummary = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.pageAccount = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.pgpgACC = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.grpAccPlan = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.grpAccReceiptPayment = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.grpAccReport = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.pageSchedule = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup10 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup18 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup17 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.pageTeachingTime = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup13 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup14 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup15 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup16 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.pageStudentCollection = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup19 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup20 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup21 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup22 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup33 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.pageHRM = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup5 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup27 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup28 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup29 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.pageFam = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.grpFamDeclaration = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.grpFam = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.grpStock = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.grpFamSummary = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.pageExam = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.grpQuestion = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgExam = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup30 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup31 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.pagReport = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.pgpReport = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.pageSystem = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup23 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.groupSystem = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.groupUser = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.pageUtility = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.groupProgram = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.pageDormManager = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup24 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup25 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup26 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.clientPanel = new DevExpress.XtraEditors.PanelControl();
            this.xtraTabbedMdiManager1 = new DevExpress.XtraTabbedMdi.XtraTabbedMdiManager(this.components);
            this.bbiCheckingDateStatistic = new DevExpress.XtraBars.BarButtonItem();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.trayMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.trayMenuShowForm = new System.Windows.Forms.ToolStripMenuItem();
            this.trayMenuClose = new System.Windows.Forms.ToolStripMenuItem();
            this.bbiImportStudent = new DevExpress.XtraBars.BarButtonItem();
            this.bbiImportDevice = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.applicationMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabbedMdiManager1)).BeginInit();
            this.trayMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ApplicationButtonDropDownControl = this.applicationMenu1;
            this.ribbon.ApplicationButtonText = null;
            this.ribbon.ApplicationIcon = global::MainManager.Properties.Resources.MainManager;
            this.ribbon.AutoSizeItems = true;
            this.ribbon.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            // 
            // 
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.ExpandCollapseItem.Name = "";
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.bbiScheduleOfClass,
            this.bbiScheduleOfRoom,
            this.bbiAutoTestSchedule,
            this.bbiArea,
            this.bbiRoom,
            this.bbiCourse,
            this.bbiTrainingLevel,
            this.bbiYear,
            this.bbiBranch,
            this.bbiSpecialBranch,
            this.barButtonItem9,
            this.barButtonItem10,
            this.barSubItem2,
            this.barButtonItem11,
            this.barButtonItem19,
            this.barButtonItem20,
            this.barButtonItem21,
            this.barButtonItem22,
            this.barMdiChildrenListItem1,
            this.barButtonItem23,
            this.barButtonItem24,
            this.barButtonItem25,
            this.barStaticItem1,
            this.barMdiChildrenListItem2,
            this.barLinkContainerItem1,
            this.barButtonItem26,
            this.barButtonItem27,
            this.bbiDeclarationManagerTest,
            this.bbiSetting,
            this.bbiSchoolTimeStatus,
            this.bbiExit,
            this.bbiSchoolFreeDate,
            this.bbiOffice,
            this.bbiScience,
            this.bbiSubjectGroup,
            this.bbiSubject,
            this.bbiTeacher,
            this.bbiSpecialBranch_SubjectDetail,
            this.bbiClass,
            this.bbiClass_Subject,
            this.bbiSmallClass,
            this.bbiBigClass,
            this.bbiWeekTeachingPlan_SelectTeacher,
            this.bbiTeacherTimeStatus,
            this.bbiSummaryPlan,
            this.bbiClassDetailPlan,
            this.bbiWeekDetailPlan,
            this.barButtonItem3,
            this.bbiQuickChangeSchedule,
            this.bbiScheduleTemplate,
            this.bbiAutoScheduling,
            this.bbiSpecialBranch_Subject,
            this.bbiAutoTeacherDivision,
            this.bbiSummaryTestScheduleOfClass,
            this.barButtonItem4,
            this.bbiTeachingPlan,
            this.bbiDetailTeachingPlan,
            this.bbiDetailTeachingSchedule,
            this.bbiCheckingTeachingTime,
            this.bbiTeachingTimeStatistic,
            this.bbiSummaryTeachingSchedule,
            this.bbiTeachingProcessOfTeacher,
            this.bbiCompareRealTeachingAndPlan,
            this.sttConnectionInfo,
            this.bbiApproveTeacher_Subject,
            this.barButtonItem5,
            this.barButtonItem6,
            this.bbiSummaryScheduleOfClass,
            this.barButtonGroup1,
            this.barButtonGroup2,
            this.barButtonItem7,
            this.barButtonItem8,
            this.bbiProvince,
            this.bbiDistrict,
            this.bbiWard,
            this.bbiGen_Area,
            this.bbiReligion,
            this.bbiEthnicity,
            this.barButtonGroup3,
            this.barButtonGroup4,
            this.barButtonGroup5,
            this.barButtonGroup6,
            this.barButtonGroup7,
            this.barButtonGroup8,
            this.barButtonGroup9,
            this.barButtonGroup10,
            this.barButtonGroup11,
            this.barButtonGroup12,
            this.barButtonGroup13,
            this.barButtonGroup14,
            this.barButtonGroup15,
            this.barButtonGroup16,
            this.bbiRewardForm,
            this.bbiViolationType,
            this.bbiSanctionForm,
            this.bbiReceiptSegmentGroup,
            this.bbiReceiptSegment,
            this.bbiReceiptBook,
            this.bbiStudent,
            this.bbiMakeStudentCode,
            this.bbiConfirmStudent,
            this.bbiMoveStudent,
            this.bbiSummaryEthicMark,
            this.frmEthicMark,
            this.bbiReward,
            this.bbiSanction,
            this.bbiCheckingSubjectStatistic,
            this.bbiMovingClassOfStudentStatistic,
            this.bbiDecision_58,
            this.bbiRegisterClassSubject43,
            this.bbiLearningReRegister,
            this.bbiSubjectMark,
            this.bbiExamStudentList,
            this.bbiMakeExamSchedule,
            this.bbiSaveExamMarkOfRoom,
            this.bbiSubjectMarkDetail,
            this.bbiReRegister,
            this.bbiReviewScholarship,
            this.bbiReviewContinueLearning,
            this.bbiReviewGraduationExam,
            this.bbiGraduationExamRegister,
            this.bbiStudentMarkSummary,
            this.bbiGraduationSummary,
            this.bbiQuantityTraining,
            this.bbiReceiptPlan,
            this.bbiStudentReceiptPlan,
            this.bbiDiscountReceipt,
            this.bbiReceipt0,
            this.bbiReceipt1,
            this.bbiReceipt2,
            this.bbiReceipt3,
            this.bbiPaymentBill,
            this.bbiReceiptMoneySummary,
            this.bbiReceiptList,
            this.bbiPaymentBillList,
            this.bbiReceiptPaymentSummary,
            this.bbiTrackingDebt,
            this.bbiScheduleOfTeacher,
            this.bbiTeachingTimeCoefficient,
            this.bbiTeachingTimeCoefficientDetail,
            this.sttFormName,
            this.barStaticItem2,
            this.bbiTeachingTimeAdded,
            this.bbiTestScheduleOfClass,
            this.bbiTestSession,
            this.bbiRatioPosition,
            this.bbiRepairDataForScheduling,
            this.bbiSummaryScheduleOfRoom,
            this.bbiUsedScheduleOfRoom,
            this.bbiUsedScheduleOfTeacher,
            this.bbiUsedScheduleOfClass,
            this.ribbonGallery,
            this.bbiSummaryScheduleOfTeacher,
            this.bbiRole,
            this.bbiPublishData,
            this.bbiDepartment,
            this.bbiUser,
            this.bbiChangeAccount,
            this.bbiLogout,
            this.bbiSubjectCheckingStatistic,
            this.bbiRewardStatistic,
            this.bbiSanctionStatistic,
            this.bbiMySetting,
            this.bbiTestScheduleOfTeacher,
            this.bbiClassTestDetailPlan,
            this.bbiTestScheduleEdit,
            this.bbiUpdateProgram,
            this.bbiScheduleBackup,
            this.bbiEthicStatistic,
            this.bbiDecision58Statistic,
            this.bbiDateCheckingStatistic,
            this.bbiImportData,
            this.bbiWeekTeachingPlan,
            this.bbiPlanStatus,
            this.barButtonGroup17,
            this.bbiLearningSession,
            this.barButtonItem1,
            this.bbiStudentCollectionPeriod,
            this.bbiStudentCollectionDetail,
            this.bbiStudentCollection,
            this.bbiReviewStudentCollection,
            this.bbiStudentCollectionResult,
            this.bbiStudentCollectionStatistic,
            this.bbiOtherReceipt,
            this.bbiReceiptList4,
            this.bbiClass_Subject43,
            this.bbiScanMark,
            this.bbiScanMarkFile,
            this.bbiImportSubjectMark,
            this.bbiDetailTeachingPlanDone,
            this.bbiDorm,
            this.bbiDormBedView,
            this.bbiRegisterDorm,
            this.bbiDormBed,
            this.barButtonItem13,
            this.barButtonItem15,
            this.bbiVillage,
            this.bbiStudentStatistic,
            this.bbiHistoryPrintCer,
            this.bbiClass_SubjectDetail,
            this.bbiConfig,
            this.bbiSessionChecking,
            this.bbiSessionCheckingStatistic,
            this.bbiMealChecking,
            this.bbiMealCheckingPayment,
            this.bbiSubjectMarkDetailOfCourse,
            this.bbiPreferentialObject,
            this.bbiExamDate,
            this.bbiClass_MonthInfo,
            this.bbiMonthEthicMark,
            this.bbiGraduationStatistics,
            this.bbiMakeGraduationExamSchedule,
            this.bbiDateCheckingMulti,
            this.bbiActionLog,
            this.bbiMakeStudentList,
            this.bbiSanctionReview,
            this.bbiWeekTeachingPlanSummary,
            this.barButtonItem2,
            this.bbiSyncSubjectMark,
            this.bbiSyncGraduationResult,
            this.bbiStudentForCollection,
            this.bbiReLearningSummary,
            this.bbiAbout,
            this.bbiRegisterGraduationPractice,
            this.bbiReceipt5,
            this.bbiCerType,
            this.bbiTrackingDebtSummary,
            this.bbiSourceInfo,
            this.bbiStudentDebtSummary,
            this.bbiClassDebtSummary,
            this.bbiClassTrackingDebt,
            this.bbiReceiptFor43,
            this.bbiLearningSummary,
            this.bbiClass43,
            this.bbiSemesterEthicMark,
            this.bbiGridColumn,
            this.bbiThongKeKetQuaTotNghiep,
            this.bbiEmployeeDetail,
            this.bbiEmployeeList,
            this.bbiPersonalRelationDetail,
            this.bbiEmployeeFileDetail,
            this.bbiPersonalRelationList,
            this.bbiEmployeeFileList,
            this.bbiBankAccount,
            this.bbiContractDetail,
            this.bbiTrainingDetail,
            this.bbiTaskDetail,
            this.bbiContractList,
            this.biiTrainingList,
            this.bbiTaskList,
            this.bbiRewardDetail,
            this.bbiSanctionDetail,
            this.bbiRewardList,
            this.bbiSanctionList,
            this.bbiUpSalaryReview,
            this.bbiMonthSub,
            this.bbiYearSalary,
            this.bbiMonthSalary,
            this.bbiHRSummaryReport,
            this.bbiSeniorityAllowances,
            this.bbiQuestionGroupList,
            this.bbiLessonList,
            this.bbiQuestionBankList,
            this.bbiLoreMatrix,
            this.bbiQuestionDetail,
            this.bbiQuestionReview,
            this.bbiQuestionList,
            this.bbiQuestionPlan,
            this.bbiImportQuestion,
            this.bbiExamSchemaDetail,
            this.bbiExamDetail,
            this.bbiExamSchemaList,
            this.bbiExamList,
            this.bbiSameExamList,
            this.bbiShareExamTestSchedule,
            this.bbiShareSameExamTestSchedule,
            this.bbiShareExamStudent,
            this.bbiDoneExam,
            this.bbiDoneExamOnlineList,
            this.bbiSummaryForTestSchedule,
            this.frmQuestionStatistic_TrueFalse,
            this.bbiExamStatistic_Quality,
            this.bbiTheSalary,
            this.bbiRegisterClass,
            this.bbiImportStudentImage,
            this.bbiSubjectCheckingMulti,
            this.bbiDSTangGiamHocSinh,
            this.bbiBaoCaoThongKeHocSinh,
            this.bbiCongNoSinhVien_TheoNam,
            this.bbiCongNoSinhVien_ToanKhoa,
            this.bbiRatingMark,
            this.bbiLoreLevel,
            this.bbiCheckingTeachingStatistics,
            this.bbiSchool,
            this.bbiStudent_ModifyReferenceID,
            this.bbiSyncSubjectMark1,
            this.bbiStandardOutput,
            this.bbiStudentSkills,
            this.bbiAttendanceStatistics,
            this.bbiScheduleCheckingList,
            this.bbiDeviceDetail,
            this.bbiDeviceList,
            this.bbiDeviceTree,
            this.bbiDeviceChecking,
            this.bbiDeviceDep,
            this.bbiRepairVoucherDetail,
            this.bbiRemoveVoucherDetail,
            this.bbiRepairVoucherList,
            this.bbiRemoveVoucherList,
            this.bbiInputOrderDetail,
            this.bbiOutputOrderDetail,
            this.bbiInputVoucherDetail,
            this.bbiOutputVoucherDetail,
            this.bbiTransferVoucherDetail,
            this.bbiInputOrderList,
            this.bbiOutputOrderList,
            this.bbiInputVoucherList,
            this.bbiOutputVoucherList,
            this.bbiTransferVoucherList,
            this.bbiInternalExpenseReport,
            this.bbiDinhMucNhienLieu,
            this.bbiDeviceBranch,
            this.bbiDeviceCategory,
            this.bbiDeviceGroup,
            this.bbiDeviceKind,
            this.bbiDeviceStatus,
            this.bbiPartner,
            this.bbiInStockSummary,
            this.bbiInOutSummaryDetail,
            this.bbiCountry,
            this.bbiEmployeeObject,
            this.bbiEmployeeType,
            this.bbiSpecialJob,
            this.bbiEmployeeStatus,
            this.bbiStore,
            this.bbiItemCategory,
            this.bbiItemGroup,
            this.bbiUnit,
            this.bbiStyle,
            this.bbiItem,
            this.bbiInputType,
            this.bbiOutputType,
            this.bbiTransferType,
            this.bbiStudentMember,
            this.bbiScheduleCheckingSummary,
            this.bbiTongHopLich,
            this.bbiTongHopLichLop,
            this.bbiRegisterLogicClass,
            this.bbiWeekTeachingPlan2,
            this.bbiStudentCollectionQuota,
            this.bbiWeekRoomPlan,
            this.bbiGraduationResult,
            this.bbiDailySanctionMulti,
            this.bbiDailySanctionList,
            this.bbiRewardTitle,
            this.bbiRelationType,
            this.bbiWebStudentCollectionList,
            this.bbiSalaryQuotaGroup,
            this.bbiSalaryQuota,
            this.bbiEmployeeObjectGroup,
            this.bbiPosition,
            this.bbiHRSSanctionForm,
            this.bbiImportStudent,
            this.bbiImportDevice});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.Margin = new System.Windows.Forms.Padding(0);
            this.ribbon.MaxItemId = 326;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.pageDeclaration,
            this.pageStudent,
            this.pageTrainingPlan,
            this.pageLearning,
            this.pageAccount,
            this.pageSchedule,
            this.pageTeachingTime,
            this.pageStudentCollection,
            this.pageHRM,
            this.pageFam,
            this.pageExam,
            this.pagReport,
            this.pageSystem,
            this.pageUtility,
            this.pageDormManager});
            this.ribbon.SelectedPage = this.pageFam;
            this.ribbon.Size = new System.Drawing.Size(1368, 147);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            // 
            // applicationMenu1
            // 
            this.applicationMenu1.ItemLinks.Add(this.bbiSetting);
            this.applicationMenu1.ItemLinks.Add(this.bbiSchoolFreeDate);
            this.applicationMenu1.ItemLinks.Add(this.bbiSchoolTimeStatus);
            this.applicationMenu1.ItemLinks.Add(this.bbiChangeAccount, true);
            this.applicationMenu1.ItemLinks.Add(this.bbiLogout);
            this.applicationMenu1.ItemLinks.Add(this.bbiAbout, true);
            this.applicationMenu1.ItemLinks.Add(this.bbiExit);
            this.applicationMenu1.Name = "applicationMenu1";
            this.applicationMenu1.Ribbon = this.ribbon;
            // 
            // bbiSetting
            // 
            this.bbiSetting.Caption = "Cấu hình hệ thống";
            this.bbiSetting.Id = 47;
            this.bbiSetting.Name = "bbiSetting";
            this.bbiSetting.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiSetting_ItemClick);
            // 
            // bbiSchoolFreeDate
            // 
            this.bbiSchoolFreeDate.Caption = "Ngày nghỉ trong năm";
            this.bbiSchoolFreeDate.Id = 50;
            this.bbiSchoolFreeDate.Name = "bbiSchoolFreeDate";
            this.bbiSchoolFreeDate.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.bbiSchoolFreeDate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiSchoolFreeDate_ItemClick);
            // 
            // bbiSchoolTimeStatus
            // 
            this.bbiSchoolTimeStatus.Caption = "Tiết nghỉ trong tuần";
            this.bbiSchoolTimeStatus.Id = 48;
            this.bbiSchoolTimeStatus.Name = "bbiSchoolTimeStatus";
            this.bbiSchoolTimeStatus.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiSchoolTimeStatus_ItemClick);
            // 
            // bbiChangeAccount
            // 
            this.bbiChangeAccount.Caption = "Đổi mật khẩu";
            this.bbiChangeAccount.Id = 197;
            this.bbiChangeAccount.Name = "bbiChangeAccount";
            this.bbiChangeAccount.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiChangeAccount_ItemClick);
            // 
            // bbiLogout
            // 
            this.bbiLogout.Caption = "Đăng nhập lại";
            this.bbiLogout.Id = 198;
            this.bbiLogout.Name = "bbiLogout";
            this.bbiLogout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiLogout_ItemClick);
            // 
            // bbiAbout
            // 
            this.bbiAbout.Caption = "Giới thiệu";
            this.bbiAbout.Id = 174;
            this.bbiAbout.Name = "bbiAbout";
            this.bbiAbout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiAbout_ItemClick);
            // 
            // bbiExit
            // 
            this.bbiExit.Caption = "Thoát";
            this.bbiExit.Id = 49;
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
        }

        #endregion
    }
}
