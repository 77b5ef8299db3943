using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Helpers;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Ribbon.ViewInfo;
using Global;
using Account.Declaration;

namespace MainManager
{
    public partial class frmRMain : RibbonForm
    {
        private void bbiGraduationSummary_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("StudentManager.Graduation.frmGraduationSummary");
        }
        

        private void bbiStudentMarkSummary_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("StudentManager.Learning.frmStudentMarkSummary");
        }

       

        private void bbiLearningReRegister_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("StudentManager.Learning.frmLearningReRegister");
        }

        private void bbiMakeExamSchedule_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("StudentManager.Learning.frmMakeExamSchedule");
        }

        private void bbiLearningSession_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("DeclarationManager.Education.frmLearningSession");
        }

        private void bbiStudentCollectionDetail_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("StudentManager.StudentCollection.frmStudentCollectionDetail", true);
        }

        private void bbiStudentCollection_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("StudentManager.StudentCollection.frmStudentCollection");
        }

        private void bbiReviewStudentCollection_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("StudentManager.StudentCollection.frmReviewStudentCollection");
        }

        private void bbiStudentCollectionResult_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("StudentManager.StudentCollection.frmStudentCollectionResult");
        }

        private void bbiClass_Subject43_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("TrainingPlan.FramePlan.frmClass_Subject43");
        }

        private void bbiRegisterClassSubject43_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("StudentManager.Learning.frmRegisterClassSubject43");
        }
        
        private void bbiReviewContinueLearning_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("StudentManager.Learning.frmReviewContinueLearning");
        }

        private void bbiQuantityTraining_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("StudentManager.Student.frmQuantityTraining");
        }

        private void bbiScanMark_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("ScanMark.frmScanMark");
        }

        private void bbiScanMarkFile_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("ScanMark.frmScanMarkFile");
        }

        private void bbiImportSubjectMark_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("StudentManager.Learning.frmImportSubjectMark");
        }

        private void bbiDetailTeachingPlanDone_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("ScheduleManager.Teaching.frmDetailTeachingPlanDone");
        }

        private void bbiDormBedView_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("DormManager.frmDormBedView");
        }

        private void bbiRegisterDorm_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("DormManager.frmRegisterDorm");
        }

        private void bbiStudentCollectionPeriod_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("StudentManager.StudentCollection.frmStudentCollectionPeriod");
        }

        private void bbiVillage_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("General.frmVillage");
        }

        private void bbiStudentStatistic_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("StudentManager.Student.frmStudentStatistic");
        }

        private void bbiHistoryPrintCer_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("StudentManager.HistoryPrintCer.frmHistoryPrintCer");
        }

        private void bbiClass_SubjectDetail_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("TrainingPlan.FramePlan.frmClass_SubjectDetail");
        }

        private void bbiConfig_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmConfig.Instance.ShowDialog();
        }

        private void bbiSessionChecking_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("StudentManager.Checking.frmSessionChecking");
        }

        private void bbiSessionCheckingStatistic_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("StudentManager.Checking.frmSessionCheckingStatistic");

        }

        private void bbiMealChecking_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("DormManager.frmMealChecking");
        }

        private void bbiDorm_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("DormManager.Declaration.frmDorm");
        }

        private void bbiDormBed_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("DormManager.Declaration.frmDormBed");
        }

        private void bbiMealCheckingPayment_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("DormManager.frmMealCheckingPayment");
        }

        private void bbiStudentCollectionStatistic_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("StudentManager.StudentCollection.frmStudentCollectionStatistic");
        }

        private void bbiSubjectMarkDetailOfCourse_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("StudentManager.Learning.frmSubjectMarkDetailOfCourse");
        }

        private void bbiPreferentialObject_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("General.frmPreferentialObject");
        }

        private void bbiExamDate_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("StudentManager.Graduation.frmExamDate");
        }

        private void bbiReceipt1_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmReceipt2.Instance.ReceiptSegmentGroupID = AccountObject.ReceiptSegmentGroup.ThiLai;
            FormManager.Load("Account.Declaration.frmReceipt2", true);
        }

        private void bbiReceipt2_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmReceipt2.Instance.ReceiptSegmentGroupID = AccountObject.ReceiptSegmentGroup.HocLai;
            FormManager.Load("Account.Declaration.frmReceipt2", true);
        }
        private void bbiClass_MonthInfo_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("TrainingPlan.FramePlan.frmClass_MonthInfo");
        }

        private void bbiMonthEthicMark_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("StudentManager.Ethic.frmMonthEthicMark");
        }

        private void bbiGraduationStatistics_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("StudentManager.Graduation.frmGraduationStatistics");
        }

        private void  bbiMakeGraduationExamSchedule_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("StudentManager.Graduation.frmMakeGraduationExamSchedule");
        }

        private void bbiReceiptPaymentSummary_ItemClick(object sender, ItemClickEventArgs e)
        {
            
        }

        private void bbiPaymentBill_ItemClick(object sender, ItemClickEventArgs e)
        {
         
        }

        private void bbiReceiptPlan_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("Account.Declaration.frmReceiptPlan");
        }

        private void bbiDateCheckingMulti_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("StudentManager.Checking.frmDateCheckingMulti");
        }

        private void bbiActionLog_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("SystemManager.frmActionLog");
        }

        private void bbiMakeStudentList_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("StudentManager.Student.frmMakeStudentList");
        }

        private void bbiMoveStudent_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("StudentManager.Student.frmMoveStudent");
        }

         private void bbiSanctionReview_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("StudentManager.RewardSanction.frmSanctionReview");

        }

        private void bbiWeekTeachingPlan_SelectTeacher_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("TrainingPlan.ReportPlan.frmWeekTeachingPlan_SelectTeacher");
        }

        private void bbiWeekTeachingPlanSummary_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("TrainingPlan.ReportPlan.frmWeekTeachingPlanSummary");
        }

        private void bbiReceipt3_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("Account.Declaration.frmReceipt3", true);
        }

        private void bbiOtherReceipt_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmOtherReceipt.Instance.ReceiptSegmentGroupID = null;
            FormManager.Load("Account.Declaration.frmOtherReceipt", true);
        }

        private void bbiSyncSubjectMark_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("StudentManager.Learning.frmSyncSubjectMark");
        }

         private void bbiSyncGraduationResult_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("StudentManager.Graduation.frmSyncGraduationResult");
        }

        private void bbiStudentForCollection_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("StudentManager.Student.frmStudentForCollection");
        }

        private void bbiReLearningSummary_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("StudentManager.Learning.frmReLearningSummary");
        }

        private void bbiLearningSummary_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("StudentManager.Learning.frmLearningSummary");
        }

        private void bbiAbout_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmAbout.Instance.ShowDialog();
        }

        private void bbiRegisterGraduationPractice_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("StudentManager.Graduation.frmRegisterGraduationPractice");
        }

        private void bbiReceipt5_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("Account.Declaration.frmReceipt4", true);
        }

        private void bbiCerType_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("General.frmCerType");
        }

        private void bbiTrackingDebtSummary_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("Account.Declaration.frmTrackingDebtSummary");
        }

        private void bbiSourceInfo_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("General.frmSourceInfo");
        }

        private void bbiStudentDebtSummary_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("Account.Declaration.frmStudentDebtSummary");

        }

        private void bbiClassDebtSummary_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("Account.Declaration.frmClassDebtSummary");
        }

        

        private void bbiClassTrackingDebt_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("Account.Declaration.frmClassTrackingDebt");
        }

        private void bbiReceiptFor43_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("Account.Declaration.frmReceiptFor43",true);
        }

        private void bbiClass43_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("TrainingPlan.FramePlan.frmClass43");
        }

        private void bbiSemesterEthicMark_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("StudentManager.Ethic.frmSemesterEthicMark");
        }

        private void bbiGridColumn_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("SystemManager.frmGridColumn");
        }

        private void bbiThongKeKetQuaTotNghiep_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("StudentManager.Report.frmThongKeKetQuaTotNghiep");
        }

        private void bbiRewardDetail_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("ValneFen.HR.Reward.frmRewardDetail", true);
        }

        private void bbiEmployeeDetail_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("ValneFen.HR.Employee.frmEmployeeDetail", true);
        }

        private void bbiEmployeeList_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("ValneFen.HR.Employee.frmEmployeeList");
        }

        private void bbiPersonalRelationDetail_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("ValneFen.HR.PersonalRelation.frmPersonalRelationDetail", true);
        }

        private void bbiEmployeeFileDetail_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("ValneFen.HR.File.frmEmployeeFileDetail", true);
        }

        private void bbiPersonalRelationList_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("ValneFen.HR.PersonalRelation.frmPersonalRelationList");
        }

        private void bbiEmployeeFileList_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("ValneFen.HR.File.frmEmployeeFileList");
        }

        private void bbiBankAccount_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("ValneFen.HR.Employee.frmBankAccount");
        }

        private void bbiContractDetail_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("ValneFen.HR.Contract.frmContractDetail", true);
        }

        private void bbiTrainingDetail_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("ValneFen.HR.Training.frmTrainingDetail", true);
        }

        private void bbiTaskDetail_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("ValneFen.HR.Task.frmTaskDetail", true);
        }

        private void bbiContractList_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("ValneFen.HR.Contract.frmContractList");
        }

        private void biiTrainingList_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("ValneFen.HR.Training.frmTrainingList");
        }

        private void bbiTaskList_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("ValneFen.HR.Task.frmTaskList");
        }

        private void bbiSanctionDetail_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("ValneFen.HR.Sanction.frmSanctionDetail", true);
        }

        private void bbiRewardList_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("ValneFen.HR.Reward.frmRewardList");
        }

        private void bbiSanctionList_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("ValneFen.HR.Sanction.frmSanctionList");
        }

        private void bbiUpSalaryReview_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("ValneFen.HR.frmUpSalaryReview");
        }

        private void bbiMonthSub_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("ValneFen.Salary.frmMonthSub");
        }

        private void bbiYearSalary_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("ValneFen.Salary.frmYearSalary");
        }

        private void bbiMonthSalary_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("ValneFen.Salary.frmMonthSalary");
        }

        private void bbiHRSummaryReport_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("ValneFen.HRReport.frmHRSummaryReport");
        }

        private void bbiSeniorityAllowances_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("ValneFen.Salary.frmSeniorityAllowances");
        }

        private void bbiQuestionGroupList_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("ExamManager.Declaration.QuestionGroup.frmQuestionGroupList");
        }

        private void bbiLessonList_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("ExamManager.Declaration.Lesson.frmLessonList");
        }

        private void bbiQuestionBankList_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("ExamManager.Declaration.QuestionBank.frmQuestionBankList");
        }

        private void bbiLoreMatrix_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("ExamManager.Declaration.LoreMatrix.frmLoreMatrix");
        }

        private void bbiQuestionDetail_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("ExamManager.Declaration.Question.frmQuestionDetail", true);
        }

        private void bbiQuestionReview_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("ExamManager.Declaration.Question.frmQuestionReview");
        }

        private void bbiQuestionList_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("ExamManager.Declaration.Question.frmQuestionList");
        }

        private void bbiQuestionPlan_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("ExamManager.Declaration.Question.frmQuestionPlan");
        }

        private void bbiImportQuestion_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("ExamManager.Declaration.Question.frmImportQuestion");
        }

        private void bbiExamSchemaDetail_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("ExamManager.Declaration.ExamSchema.frmExamSchemaDetail", true);
        }

        private void bbiExamDetail_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("ExamManager.Declaration.Exam.frmExamDetail", true);
        }

        private void bbiExamSchemaList_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("ExamManager.Declaration.ExamSchema.frmExamSchemaList");
        }

        private void bbiExamList_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("ExamManager.Declaration.Exam.frmExamList");
        }

        private void bbiSameExamList_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("ExamManager.Declaration.SameExam.frmSameExamList");
        }

        private void bbiShareExamTestSchedule_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("ExamManager.ShareExam.frmShareExamTestSchedule");
        }

        private void bbiShareSameExamTestSchedule_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("ExamManager.ShareExam.frmShareSameExamTestSchedule");
        }

        private void bbiShareExamStudent_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("ExamManager.ShareExam.frmShareExamStudent");
        }

        private void bbiDoneExam_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("ExamManager.Online.frmDoneExam");
        }

        private void bbiDoneExamOnlineList_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("ExamManager.Online.frmDoneExamOnlineList");
        }

        private void bbiSummaryForTestSchedule_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("ExamManager.Online.frmSummaryForTestSchedule");
        }

        private void frmQuestionStatistic_TrueFalse_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("ExamManager.Statistic.frmQuestionStatistic_TrueFalse");
        }

        private void bbiExamStatistic_Quality_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("ExamManager.Statistic.frmExamStatistic_Quality");
        }

        private void bbiTheSalary_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("ValneFen.Salary.frmTheSalary");
        }

        private void bbiSyncSubjectMark1_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("StudentManager.Learning.frmSyncSubjectMark1");
        }

        private void bbiRegisterClass_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("StudentManager.Student.frmRegisterClass");
        }

        private void bbiImportStudentImage_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("StudentManager.Student.frmImportStudentImage");
        }

        private void bbiSubjectCheckingMulti_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("StudentManager.Checking.frmSubjectCheckingMulti");
        }

        private void bbiDSTangGiamHocSinh_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("StudentManager.Student.frmDSTangGiamHocSinh");
        }

        private void bbiBaoCaoThongKeHocSinh_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("StudentManager.Student.frmBaoCaoThongKeHocSinh");
        }

        private void bbiCongNoSinhVien_TheoNam_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("Account.Declaration.frmCongNoSinhVien_TheoNam");
        }

        private void bbiCongNoSinhVien_ToanKhoa_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("Account.Declaration.frmCongNoSinhVien_ToanKhoa");
        }

        private void bbiRatingMark_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("ExamManager.Declaration.frmRatingMark");
        }

        private void bbiLoreLevel_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("ExamManager.Declaration.frmLoreLevel");
        }

        private void bbiCheckingTeachingStatistics_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("ScheduleManager.frmCheckingTeachingStatistics");
        }

        private void bbiSchool_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("DeclarationManager.School.frmSchool");
        }

        private void bbiStudent_ModifyReferenceID_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("StudentManager.Student.frmStudent_ModifyReferenceID");
        }

        private void bbiSyncSubjectMark1_ItemClick_1(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("StudentManager.Learning.frmSyncSubjectMark1");
        }

        private void bbiStandardOutput_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("StudentManager.Student.frmStandardOutput");
        }

        private void bbiStudentSkills_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("StudentManager.Student.frmStudentSkills");
        }

        private void bbiAttendanceStatistics_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("StudentManager.Checking.frmMonthlyStatistics");
        }

        private void bbiScheduleCheckingList_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("StudentManager.ScheduleChecking.frmScheduleCheckingList");
        }

        private void bbiDeviceBranch_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("FamManager.Declaration.frmDeviceBranch");
        }

        private void bbiDeviceCategory_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("FamManager.Declaration.frmDeviceCategory");
        }

        private void bbiDeviceGroup_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("FamManager.Declaration.frmDeviceGroup");
        }

        private void bbiDeviceKind_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("FamManager.Declaration.frmDeviceKind");
        }

        private void bbiDeviceStatus_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("FamManager.Declaration.frmDeviceStatus");
        }

        private void bbiPartner_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("CRMManager.Partner.frmPartner");
        }

        private void bbiDeviceDetail_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("FamManager.Device.frmDeviceDetail", true);
        }

        private void bbiDeviceList_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("FamManager.Device.frmDeviceList");
        }

        private void bbiDeviceTree_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("FamManager.Device.frmDeviceTree");
        }

        private void bbiDeviceChecking_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormManager.Load("FamManager.Device.frmDeviceChecking");
        }

    }
}
