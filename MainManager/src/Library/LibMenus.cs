/*
 * Maps every ribbon item of the main form to a screen and decides its visibility from the user's
 * permissions, with all the work done by the private Open helper. Each public method passes Open
 * three constants: the item name, which alone decides the permission group, the full type name of
 * the screen, and whether to open it with isDialog set. Because the visibility depends only on the
 * item name, the load pass and the click pass always agree. A few receipt methods first set
 * ReceiptSegmentGroupID on a form's Instance so that one screen serves several items. Names are
 * matched as plain strings, so renaming an item, a permission group or a screen class means
 * editing the constant here as well.
 */
using System.Windows.Forms;
using DevExpress.XtraBars;
using Libs;

namespace Library
{
    /// <summary>
    /// One method for each ribbon item of frmRMain. frmRMain_Load calls it with nulls for the
    /// item's Visibility; bbi_ItemClick calls it with the main form, and then it also opens the
    /// item's screen through Global.FormManager, as the item's own click handler does.
    /// The rule, the one LoadPermissionForMenu applies to the ribbon's links: an item shows
    /// (Always) when the user may open the permission group named after the item, its name with
    /// "bbi" replaced by "frm" (bbiRoom: "frmRoom"); otherwise it is hidden (Never) and opens
    /// nothing. UserSession.AllowAccessForm answers it: the administrator may open every group,
    /// another user the groups in which a role of theirs holds a permission.
    /// A screen that no part holds is named as its item and caption point to; FormManager then
    /// says that it is not found.
    /// </summary>
    public static class LibMenus
    {
        /// <summary>
        /// Works in three steps: derive the group name, ask UserSession.AllowAccessForm, and, only
        /// when access is allowed and both a main form and a screen name are given, call
        /// Global.FormManager.Load. Replace changes every "bbi" in the item and leaves a name
        /// without "bbi" unchanged, so such a name is checked exactly as given. A null formName
        /// turns the method into a pure visibility check.
        /// </summary>
        private static BarItemVisibility Open(Form frmMain, string item, string formName, bool isDialog)
        {
            // Example: "bbiReceiptSegmentGroup" becomes "frmReceiptSegmentGroup". The check runs
            // on both passes, so a denied item is hidden at load and opens nothing on click.
            bool allowed = UserSession.AllowAccessForm(item.Replace("bbi", "frm"));
            // frmMain is only tested for null and is never passed on; any non-null form turns the
            // call into an open. isDialog reaches Load unchanged.
            if (allowed && frmMain != null && formName != null) Global.FormManager.Load(formName, isDialog);
            // Only Always or Never is ever returned, whether or not Load ran.
            return allowed ? BarItemVisibility.Always : BarItemVisibility.Never;
        }

        /// <summary>
        /// Group frmTrackingDebt; the AccountClass part of the method name plays no part in the
        /// check.
        /// </summary>
        public static BarItemVisibility Account_AccountClassTrackingDebt(Form frmMain, object args) { return Open(frmMain, "bbiTrackingDebt", "Account.Declaration.frmTrackingDebt", false); }
        /// <summary>
        /// Group frmCongNoSinhVien_TheoNam; the underscore stays, as Replace touches only the "bbi"
        /// text.
        /// </summary>
        public static BarItemVisibility Account_AccountCongNoSinhVienTheoNam(Form frmMain, object args) { return Open(frmMain, "bbiCongNoSinhVien_TheoNam", "Account.Declaration.frmCongNoSinhVien_TheoNam", false); }
        /// <summary>
        /// Group frmCongNoSinhVien_ToanKhoa, opened without isDialog like the yearly one above.
        /// </summary>
        public static BarItemVisibility Account_AccountCongNoSinhVienToanKhoa(Form frmMain, object args) { return Open(frmMain, "bbiCongNoSinhVien_ToanKhoa", "Account.Declaration.frmCongNoSinhVien_ToanKhoa", false); }
        /// <summary>
        /// Filed under Account but opens a StudentManager.Student screen; the group is
        /// frmDSTangGiamHocSinh.
        /// </summary>
        public static BarItemVisibility Account_AccountDSTangGiamHocSinh(Form frmMain, object args) { return Open(frmMain, "bbiDSTangGiamHocSinh", "StudentManager.Student.frmDSTangGiamHocSinh", false); }
        /// <summary>
        /// The method says ReceiptBook but the item is bbiPaymentBill, so the group is
        /// frmPaymentBill; the screen is opened with isDialog true.
        /// </summary>
        public static BarItemVisibility Account_AccountReceiptBook(Form frmMain, object args) { return Open(frmMain, "bbiPaymentBill", "Account.Declaration.frmPaymentBill", true); }
        /// <summary>
        /// Group frmPaymentBillList; the list goes without isDialog, unlike the single bill above.
        /// </summary>
        public static BarItemVisibility Account_AccountReceiptBookList(Form frmMain, object args) { return Open(frmMain, "bbiPaymentBillList", "Account.Declaration.frmPaymentBillList", false); }
        /// <summary>
        /// Group frmReceiptPaymentSummary.
        /// </summary>
        public static BarItemVisibility Account_AccountReceiptPaymentSummary(Form frmMain, object args) { return Open(frmMain, "bbiReceiptPaymentSummary", "Account.Declaration.frmReceiptPaymentSummary", false); }
        public static BarItemVisibility Account_AccountReceiptPlan(Form frmMain, object args) { return Open(frmMain, "bbiReceiptPlan", "Account.Declaration.frmReceiptPlan", false); }
        /// <summary>
        /// The words are swapped against the method name: item bbiStudentReceiptPlan, group
        /// frmStudentReceiptPlan.
        /// </summary>
        public static BarItemVisibility Account_AccountReceiptStudentPlan(Form frmMain, object args) { return Open(frmMain, "bbiStudentReceiptPlan", "Account.Declaration.frmStudentReceiptPlan", false); }
        /// <summary>
        /// Method says ReceiptSummaryMoney, item says bbiReceiptMoneySummary; the group follows the
        /// item: frmReceiptMoneySummary.
        /// </summary>
        public static BarItemVisibility Account_AccountReceiptSummaryMoney(Form frmMain, object args) { return Open(frmMain, "bbiReceiptMoneySummary", "Account.Declaration.frmReceiptMoneySummary", false); }
        /// <summary>
        /// Not the same as Account_AccountReceiptBook, which checks frmPaymentBill; this one checks
        /// frmReceiptBook.
        /// </summary>
        public static BarItemVisibility Account_ReceiptBook(Form frmMain, object args) { return Open(frmMain, "bbiReceiptBook", "Account.Declaration.frmReceiptBook", false); }
        /// <summary>
        /// Group frmDiscountReceipt, opened without isDialog.
        /// </summary>
        public static BarItemVisibility Accounting_DiscountReceipt(Form frmMain, object args) { return Open(frmMain, "bbiDiscountReceipt", "Account.Declaration.frmDiscountReceipt", false); }
        public static BarItemVisibility Accounting_OtherReceipt(Form frmMain, object args)
        {
            // Runs whenever frmMain is given, before Open's permission check, clearing
            // ReceiptSegmentGroupID on the shared frmOtherReceipt instance so the screen opens
            // with no segment group preset. On the load pass frmMain is null and the form is not
            // touched.
            if (frmMain != null) Account.Declaration.frmOtherReceipt.Instance.ReceiptSegmentGroupID = null;
            // Group frmOtherReceipt, opened with isDialog true.
            return Open(frmMain, "bbiOtherReceipt", "Account.Declaration.frmOtherReceipt", true);
        }
        /// <summary>
        /// Group frmReceipt; opens frmReceipt with isDialog true and sets no segment group, unlike
        /// the frmReceipt2 items below.
        /// </summary>
        public static BarItemVisibility Accounting_Receipt(Form frmMain, object args) { return Open(frmMain, "bbiReceipt", "Account.Declaration.frmReceipt", true); }
        /// <summary>
        /// Second item on the same screen: the group is frmReceipt0, so it is granted apart from
        /// bbiReceipt although both open Account.Declaration.frmReceipt.
        /// </summary>
        public static BarItemVisibility Accounting_Receipt0(Form frmMain, object args) { return Open(frmMain, "bbiReceipt0", "Account.Declaration.frmReceipt", true); }
        public static BarItemVisibility Accounting_Receipt1(Form frmMain, object args)
        {
            // Presets ThiLai on frmReceipt2's shared instance before the open; this item and
            // bbiReceipt2 share one screen and differ only by this value, so the last click
            // decides which value the instance holds.
            if (frmMain != null) Account.Declaration.frmReceipt2.Instance.ReceiptSegmentGroupID = AccountObject.ReceiptSegmentGroup.ThiLai;
            // Group frmReceipt1, distinct from frmReceipt2, so each segment group can be granted
            // on its own.
            return Open(frmMain, "bbiReceipt1", "Account.Declaration.frmReceipt2", true);
        }
        public static BarItemVisibility Accounting_Receipt2(Form frmMain, object args)
        {
            // Same screen as Accounting_Receipt1 with HocLai preset instead; the assignment must
            // stay before Open so the value is in place by the time Load runs.
            if (frmMain != null) Account.Declaration.frmReceipt2.Instance.ReceiptSegmentGroupID = AccountObject.ReceiptSegmentGroup.HocLai;
            // Group frmReceipt2, which matches the screen's own class name.
            return Open(frmMain, "bbiReceipt2", "Account.Declaration.frmReceipt2", true);
        }
        /// <summary>
        /// Group frmReceipt3, opened with isDialog true.
        /// </summary>
        public static BarItemVisibility Accounting_Receipt3(Form frmMain, object args) { return Open(frmMain, "bbiReceipt3", "Account.Declaration.frmReceipt3", true); }
        /// <summary>
        /// Item and screen numbers differ: bbiReceipt5 checks group frmReceipt5 but opens
        /// frmReceipt4.
        /// </summary>
        public static BarItemVisibility Accounting_Receipt5(Form frmMain, object args) { return Open(frmMain, "bbiReceipt5", "Account.Declaration.frmReceipt4", true); }
        /// <summary>
        /// Group frmReceiptList; the list is opened without isDialog.
        /// </summary>
        public static BarItemVisibility Accounting_ReceiptList(Form frmMain, object args) { return Open(frmMain, "bbiReceiptList", "Account.Declaration.frmReceiptList", false); }
        /// <summary>
        /// Group frmReceiptSegment.
        /// </summary>
        public static BarItemVisibility Accounting_ReceiptSegment(Form frmMain, object args) { return Open(frmMain, "bbiReceiptSegment", "Account.Declaration.frmReceiptSegment", false); }
        /// <summary>
        /// Group frmReceiptSegmentGroup, the catalogue whose values the receipt methods above
        /// preset.
        /// </summary>
        public static BarItemVisibility Accounting_ReceiptSegmentGroup(Form frmMain, object args) { return Open(frmMain, "bbiReceiptSegmentGroup", "Account.Declaration.frmReceiptSegmentGroup", false); }
        /// <summary>
        /// An Accounting item that opens a ValneFen.Declaration screen; group frmSalaryQuota.
        /// </summary>
        public static BarItemVisibility Accounting_SalaryQuota(Form frmMain, object args) { return Open(frmMain, "bbiSalaryQuota", "ValneFen.Declaration.frmSalaryQuota", false); }
        /// <summary>
        /// Group frmSalaryQuotaGroup, also under ValneFen.Declaration.
        /// </summary>
        public static BarItemVisibility Accounting_SalaryQuotaGroup(Form frmMain, object args) { return Open(frmMain, "bbiSalaryQuotaGroup", "ValneFen.Declaration.frmSalaryQuotaGroup", false); }
        /// <summary>
        /// Group frmSanctionReceipt; the entry screen is opened with isDialog true.
        /// </summary>
        public static BarItemVisibility Accounting_SanctionReceipt(Form frmMain, object args) { return Open(frmMain, "bbiSanctionReceipt", "Account.Declaration.frmSanctionReceipt", true); }
        /// <summary>
        /// Group frmSanctionReceiptList, the list opened without isDialog.
        /// </summary>
        public static BarItemVisibility Accounting_SanctionReceiptList(Form frmMain, object args) { return Open(frmMain, "bbiSanctionReceiptList", "Account.Declaration.frmSanctionReceiptList", false); }
        /// <summary>
        /// Group frmTheSalary, from ValneFen.Salary.
        /// </summary>
        public static BarItemVisibility Accounting_TheSalary(Form frmMain, object args) { return Open(frmMain, "bbiTheSalary", "ValneFen.Salary.frmTheSalary", false); }
        /// <summary>
        /// Same item as System_CheckingTeachingStatus below: both check group
        /// frmCheckingTeachingStatus and open the same screen, so they always show or hide
        /// together.
        /// </summary>
        public static BarItemVisibility CheckingTeaching_CheckingTeachingStatus(Form frmMain, object args) { return Open(frmMain, "bbiCheckingTeachingStatus", "ScheduleManager.frmCheckingTeachingStatus", false); }
        /// <summary>
        /// Group frmStandardOutput, opening a StudentManager.Student screen from the
        /// checking-teaching menu.
        /// </summary>
        public static BarItemVisibility CheckingTeaching_StandardOutput(Form frmMain, object args) { return Open(frmMain, "bbiStandardOutput", "StudentManager.Student.frmStandardOutput", false); }
        /// <summary>
        /// Group frmBigClass; the TrainingPlan.DetailPlan namespace is part of the name FormManager
        /// receives.
        /// </summary>
        public static BarItemVisibility Course_BigClass(Form frmMain, object args) { return Open(frmMain, "bbiBigClass", "TrainingPlan.DetailPlan.frmBigClass", false); }
        /// <summary>
        /// Group frmClass; the screen sits in TrainingPlan.FramePlan, not DetailPlan.
        /// </summary>
        public static BarItemVisibility Course_Class(Form frmMain, object args) { return Open(frmMain, "bbiClass", "TrainingPlan.FramePlan.frmClass", false); }
        /// <summary>
        /// Group frmClass_MonthInfo.
        /// </summary>
        public static BarItemVisibility Course_Class_MonthInfo(Form frmMain, object args) { return Open(frmMain, "bbiClass_MonthInfo", "TrainingPlan.FramePlan.frmClass_MonthInfo", false); }
        /// <summary>
        /// Group frmClass_Subject, granted apart from the 43 variant below.
        /// </summary>
        public static BarItemVisibility Course_Class_Subject(Form frmMain, object args) { return Open(frmMain, "bbiClass_Subject", "TrainingPlan.FramePlan.frmClass_Subject", false); }
        /// <summary>
        /// Group frmClass_Subject43; digits and underscores pass through Replace unchanged.
        /// </summary>
        public static BarItemVisibility Course_Class_Subject43(Form frmMain, object args) { return Open(frmMain, "bbiClass_Subject43", "TrainingPlan.FramePlan.frmClass_Subject43", false); }
        /// <summary>
        /// Group frmClass_SubjectDetail, opened without isDialog.
        /// </summary>
        public static BarItemVisibility Course_Class_SubjectDetail(Form frmMain, object args) { return Open(frmMain, "bbiClass_SubjectDetail", "TrainingPlan.FramePlan.frmClass_SubjectDetail", false); }
        /// <summary>
        /// Group frmOffice; the Course prefix of the method name is not used by the check.
        /// </summary>
        public static BarItemVisibility Course_Office(Form frmMain, object args) { return Open(frmMain, "bbiOffice", "DeclarationManager.School.frmOffice", false); }
        /// <summary>
        /// Group frmScience, under DeclarationManager.Training.
        /// </summary>
        public static BarItemVisibility Course_Science(Form frmMain, object args) { return Open(frmMain, "bbiScience", "DeclarationManager.Training.frmScience", false); }
        /// <summary>
        /// Group frmSmallClass, next to frmBigClass in TrainingPlan.DetailPlan.
        /// </summary>
        public static BarItemVisibility Course_SmallClass(Form frmMain, object args) { return Open(frmMain, "bbiSmallClass", "TrainingPlan.DetailPlan.frmSmallClass", false); }
        /// <summary>
        /// Group frmSpecialBranch, under DeclarationManager.Education.
        /// </summary>
        public static BarItemVisibility Course_SpecialBranch(Form frmMain, object args) { return Open(frmMain, "bbiSpecialBranch", "DeclarationManager.Education.frmSpecialBranch", false); }
        /// <summary>
        /// Group frmSpecialBranch_SubjectDetail, a TrainingPlan.FramePlan screen.
        /// </summary>
        public static BarItemVisibility Course_SpecialBranch_SubjectDetail(Form frmMain, object args) { return Open(frmMain, "bbiSpecialBranch_SubjectDetail", "TrainingPlan.FramePlan.frmSpecialBranch_SubjectDetail", false); }
        /// <summary>
        /// Group frmSubject.
        /// </summary>
        public static BarItemVisibility Course_Subject(Form frmMain, object args) { return Open(frmMain, "bbiSubject", "DeclarationManager.Training.frmSubject", false); }
        /// <summary>
        /// Group frmSubjectGroup.
        /// </summary>
        public static BarItemVisibility Course_SubjectGroup(Form frmMain, object args) { return Open(frmMain, "bbiSubjectGroup", "DeclarationManager.Training.frmSubjectGroup", false); }
        /// <summary>
        /// Group frmTeacher.
        /// </summary>
        public static BarItemVisibility Course_Teacher(Form frmMain, object args) { return Open(frmMain, "bbiTeacher", "DeclarationManager.Training.frmTeacher", false); }
        /// <summary>
        /// Group frmMealChecking, a DormManager screen.
        /// </summary>
        public static BarItemVisibility Dorm_MealChecking(Form frmMain, object args) { return Open(frmMain, "bbiMealChecking", "DormManager.frmMealChecking", false); }
        /// <summary>
        /// Group frmMealCheckingPayment, granted apart from the meal checking above.
        /// </summary>
        public static BarItemVisibility Dorm_MealCheckingPayment(Form frmMain, object args) { return Open(frmMain, "bbiMealCheckingPayment", "DormManager.frmMealCheckingPayment", false); }
        /// <summary>
        /// Group frmDailySanctionList.
        /// </summary>
        public static BarItemVisibility EthicMark_DailySanctionList(Form frmMain, object args) { return Open(frmMain, "bbiDailySanctionList", "StudentManager.DailySanction.frmDailySanctionList", false); }
        /// <summary>
        /// Group frmDailySanctionMulti; unlike the list beside it, this screen is opened with
        /// isDialog true.
        /// </summary>
        public static BarItemVisibility EthicMark_DailySanctionMulti(Form frmMain, object args) { return Open(frmMain, "bbiDailySanctionMulti", "StudentManager.DailySanction.frmDailySanctionMulti", true); }
        /// <summary>
        /// Method says EthicMarkSummary but the item is bbiSummaryEthicMark, so the group is
        /// frmSummaryEthicMark.
        /// </summary>
        public static BarItemVisibility EthicMark_EthicMarkSummary(Form frmMain, object args) { return Open(frmMain, "bbiSummaryEthicMark", "StudentManager.Ethic.frmSummaryEthicMark", false); }
        /// <summary>
        /// Group frmMonthEthicMark.
        /// </summary>
        public static BarItemVisibility EthicMark_MonthEthicMark(Form frmMain, object args) { return Open(frmMain, "bbiMonthEthicMark", "StudentManager.Ethic.frmMonthEthicMark", false); }
        /// <summary>
        /// Group frmReward, the student reward entry opened with isDialog true; it differs from the
        /// HR frmRewardDetail and the General frmRewardForm groups.
        /// </summary>
        public static BarItemVisibility EthicMark_Reward(Form frmMain, object args) { return Open(frmMain, "bbiReward", "StudentManager.RewardSanction.frmReward", true); }
        /// <summary>
        /// Group frmSanction, opened with isDialog true; it differs from HR's frmSanctionList and
        /// frmSanctionDetail.
        /// </summary>
        public static BarItemVisibility EthicMark_Sanction(Form frmMain, object args) { return Open(frmMain, "bbiSanction", "StudentManager.RewardSanction.frmSanction", true); }
        /// <summary>
        /// Group frmSemesterEthicMark.
        /// </summary>
        public static BarItemVisibility EthicMark_SemesterEthicMark(Form frmMain, object args) { return Open(frmMain, "bbiSemesterEthicMark", "StudentManager.Ethic.frmSemesterEthicMark", false); }
        /// <summary>
        /// Group frmDoneExam, under ExamManager.Online.
        /// </summary>
        public static BarItemVisibility Exam_DoneExam(Form frmMain, object args) { return Open(frmMain, "bbiDoneExam", "ExamManager.Online.frmDoneExam", false); }
        /// <summary>
        /// Group frmDoneExamOnlineList.
        /// </summary>
        public static BarItemVisibility Exam_DoneExamOnlineList(Form frmMain, object args) { return Open(frmMain, "bbiDoneExamOnlineList", "ExamManager.Online.frmDoneExamOnlineList", false); }
        /// <summary>
        /// Group frmExamDetail; detail screens in the exam set open with isDialog true, the lists
        /// beside them without.
        /// </summary>
        public static BarItemVisibility Exam_ExamDetail(Form frmMain, object args) { return Open(frmMain, "bbiExamDetail", "ExamManager.Declaration.Exam.frmExamDetail", true); }
        /// <summary>
        /// Group frmExamList.
        /// </summary>
        public static BarItemVisibility Exam_ExamList(Form frmMain, object args) { return Open(frmMain, "bbiExamList", "ExamManager.Declaration.Exam.frmExamList", false); }
        /// <summary>
        /// Group frmExamSchemaDetail, opened with isDialog true.
        /// </summary>
        public static BarItemVisibility Exam_ExamSchemaDetail(Form frmMain, object args) { return Open(frmMain, "bbiExamSchemaDetail", "ExamManager.Declaration.ExamSchema.frmExamSchemaDetail", true); }
        /// <summary>
        /// Group frmExamSchemaList.
        /// </summary>
        public static BarItemVisibility Exam_ExamSchemaList(Form frmMain, object args) { return Open(frmMain, "bbiExamSchemaList", "ExamManager.Declaration.ExamSchema.frmExamSchemaList", false); }
        /// <summary>
        /// Group frmExamStatistic_Quality, under ExamManager.Statistic.
        /// </summary>
        public static BarItemVisibility Exam_ExamStatistic_Quality(Form frmMain, object args) { return Open(frmMain, "bbiExamStatistic_Quality", "ExamManager.Statistic.frmExamStatistic_Quality", false); }
        /// <summary>
        /// Group frmImportQuestion.
        /// </summary>
        public static BarItemVisibility Exam_ImportQuestion(Form frmMain, object args) { return Open(frmMain, "bbiImportQuestion", "ExamManager.Declaration.Question.frmImportQuestion", false); }
        /// <summary>
        /// Group frmLessonList.
        /// </summary>
        public static BarItemVisibility Exam_LessonList(Form frmMain, object args) { return Open(frmMain, "bbiLessonList", "ExamManager.Declaration.Lesson.frmLessonList", false); }
        /// <summary>
        /// Group frmLoreMatrix.
        /// </summary>
        public static BarItemVisibility Exam_LoreMatrix(Form frmMain, object args) { return Open(frmMain, "bbiLoreMatrix", "ExamManager.Declaration.LoreMatrix.frmLoreMatrix", false); }
        /// <summary>
        /// Group frmQuestionBankList.
        /// </summary>
        public static BarItemVisibility Exam_QuestionBankList(Form frmMain, object args) { return Open(frmMain, "bbiQuestionBankList", "ExamManager.Declaration.QuestionBank.frmQuestionBankList", false); }
        /// <summary>
        /// Group frmQuestionDetail, opened with isDialog true.
        /// </summary>
        public static BarItemVisibility Exam_QuestionDetail(Form frmMain, object args) { return Open(frmMain, "bbiQuestionDetail", "ExamManager.Declaration.Question.frmQuestionDetail", true); }
        /// <summary>
        /// Group frmQuestionGroupList.
        /// </summary>
        public static BarItemVisibility Exam_QuestionGroupList(Form frmMain, object args) { return Open(frmMain, "bbiQuestionGroupList", "ExamManager.Declaration.QuestionGroup.frmQuestionGroupList", false); }
        /// <summary>
        /// Group frmQuestionList.
        /// </summary>
        public static BarItemVisibility Exam_QuestionList(Form frmMain, object args) { return Open(frmMain, "bbiQuestionList", "ExamManager.Declaration.Question.frmQuestionList", false); }
        /// <summary>
        /// Group frmQuestionPlan.
        /// </summary>
        public static BarItemVisibility Exam_QuestionPlan(Form frmMain, object args) { return Open(frmMain, "bbiQuestionPlan", "ExamManager.Declaration.Question.frmQuestionPlan", false); }
        /// <summary>
        /// Group frmQuestionReview.
        /// </summary>
        public static BarItemVisibility Exam_QuestionReview(Form frmMain, object args) { return Open(frmMain, "bbiQuestionReview", "ExamManager.Declaration.Question.frmQuestionReview", false); }
        /// <summary>
        /// The item name holds no "bbi", so Replace leaves it as is and the checked group is
        /// frmQuestionStatistic_TrueFalse, the same text as the screen's class name.
        /// </summary>
        public static BarItemVisibility Exam_QuestionStatistic_TrueFalse(Form frmMain, object args) { return Open(frmMain, "frmQuestionStatistic_TrueFalse", "ExamManager.Statistic.frmQuestionStatistic_TrueFalse", false); }
        /// <summary>
        /// Group frmSameExamList.
        /// </summary>
        public static BarItemVisibility Exam_SameExamList(Form frmMain, object args) { return Open(frmMain, "bbiSameExamList", "ExamManager.Declaration.SameExam.frmSameExamList", false); }
        /// <summary>
        /// Group frmShareExamStudent, under ExamManager.ShareExam.
        /// </summary>
        public static BarItemVisibility Exam_ShareExamStudent(Form frmMain, object args) { return Open(frmMain, "bbiShareExamStudent", "ExamManager.ShareExam.frmShareExamStudent", false); }
        /// <summary>
        /// Group frmShareExamTestSchedule.
        /// </summary>
        public static BarItemVisibility Exam_ShareExamTestSchedule(Form frmMain, object args) { return Open(frmMain, "bbiShareExamTestSchedule", "ExamManager.ShareExam.frmShareExamTestSchedule", false); }
        /// <summary>
        /// Group frmShareSameExamTestSchedule, granted apart from the one above.
        /// </summary>
        public static BarItemVisibility Exam_ShareSameExamTestSchedule(Form frmMain, object args) { return Open(frmMain, "bbiShareSameExamTestSchedule", "ExamManager.ShareExam.frmShareSameExamTestSchedule", false); }
        /// <summary>
        /// Group frmSummaryForTestSchedule, an ExamManager.Online screen.
        /// </summary>
        public static BarItemVisibility Exam_SummaryForTestSchedule(Form frmMain, object args) { return Open(frmMain, "bbiSummaryForTestSchedule", "ExamManager.Online.frmSummaryForTestSchedule", false); }
        /// <summary>
        /// Method FrmClass43 has item bbiClass43, so the group is frmClass43.
        /// </summary>
        public static BarItemVisibility FrmClass43(Form frmMain, object args) { return Open(frmMain, "bbiClass43", "TrainingPlan.FramePlan.frmClass43", false); }
        /// <summary>
        /// Group frmReceiptFor43, opened with isDialog true like the other receipt entry screens.
        /// </summary>
        public static BarItemVisibility FrmReceiptFor43(Form frmMain, object args) { return Open(frmMain, "bbiReceiptFor43", "Account.Declaration.frmReceiptFor43", true); }
        /// <summary>
        /// Group frmGen_Area while the screen is General.frmArea; System_Area checks frmArea and
        /// opens a different frmArea in DeclarationManager.School, so the two are granted apart.
        /// </summary>
        public static BarItemVisibility General_Area(Form frmMain, object args) { return Open(frmMain, "bbiGen_Area", "General.frmArea", false); }
        /// <summary>
        /// Group frmDistrict.
        /// </summary>
        public static BarItemVisibility General_District(Form frmMain, object args) { return Open(frmMain, "bbiDistrict", "General.frmDistrict", false); }
        /// <summary>
        /// Group frmEthnicity.
        /// </summary>
        public static BarItemVisibility General_Ethnicity(Form frmMain, object args) { return Open(frmMain, "bbiEthnicity", "General.frmEthnicity", false); }
        /// <summary>
        /// Group frmProvince.
        /// </summary>
        public static BarItemVisibility General_Province(Form frmMain, object args) { return Open(frmMain, "bbiProvince", "General.frmProvince", false); }
        /// <summary>
        /// Group frmReligion.
        /// </summary>
        public static BarItemVisibility General_Religion(Form frmMain, object args) { return Open(frmMain, "bbiReligion", "General.frmReligion", false); }
        /// <summary>
        /// Group frmVillage.
        /// </summary>
        public static BarItemVisibility General_Village(Form frmMain, object args) { return Open(frmMain, "bbiVillage", "General.frmVillage", false); }
        /// <summary>
        /// Group frmWard, the list screen behind the General ward editing.
        /// </summary>
        public static BarItemVisibility General_Ward(Form frmMain, object args) { return Open(frmMain, "bbiWard", "General.frmWard", false); }
        /// <summary>
        /// Group frmBankAccount, from ValneFen.HR.Employee.
        /// </summary>
        public static BarItemVisibility HumanManager_BankAccount(Form frmMain, object args) { return Open(frmMain, "bbiBankAccount", "ValneFen.HR.Employee.frmBankAccount", false); }
        /// <summary>
        /// Group frmContractDetail. The HR detail screens in this run open with isDialog true,
        /// their lists without.
        /// </summary>
        public static BarItemVisibility HumanManager_ContractDetail(Form frmMain, object args) { return Open(frmMain, "bbiContractDetail", "ValneFen.HR.Contract.frmContractDetail", true); }
        /// <summary>
        /// Group frmContractList.
        /// </summary>
        public static BarItemVisibility HumanManager_ContractList(Form frmMain, object args) { return Open(frmMain, "bbiContractList", "ValneFen.HR.Contract.frmContractList", false); }
        /// <summary>
        /// Group frmEmployeeDetail, opened with isDialog true.
        /// </summary>
        public static BarItemVisibility HumanManager_EmployeeDetail(Form frmMain, object args) { return Open(frmMain, "bbiEmployeeDetail", "ValneFen.HR.Employee.frmEmployeeDetail", true); }
        /// <summary>
        /// Group frmEmployeeFileDetail, opened with isDialog true.
        /// </summary>
        public static BarItemVisibility HumanManager_EmployeeFileDetail(Form frmMain, object args) { return Open(frmMain, "bbiEmployeeFileDetail", "ValneFen.HR.File.frmEmployeeFileDetail", true); }
        /// <summary>
        /// Group frmEmployeeFileList.
        /// </summary>
        public static BarItemVisibility HumanManager_EmployeeFileList(Form frmMain, object args) { return Open(frmMain, "bbiEmployeeFileList", "ValneFen.HR.File.frmEmployeeFileList", false); }
        /// <summary>
        /// Group frmEmployeeList.
        /// </summary>
        public static BarItemVisibility HumanManager_EmployeeList(Form frmMain, object args) { return Open(frmMain, "bbiEmployeeList", "ValneFen.HR.Employee.frmEmployeeList", false); }
        /// <summary>
        /// Group frmEmployeeObjectGroup.
        /// </summary>
        public static BarItemVisibility HumanManager_EmployeeObjectGroup(Form frmMain, object args) { return Open(frmMain, "bbiEmployeeObjectGroup", "ValneFen.Declaration.frmEmployeeObjectGroup", false); }
        /// <summary>
        /// Method says EmployeeReward but the item is bbiRewardTitle: group frmRewardTitle, screen
        /// General.frmRewardTitle.
        /// </summary>
        public static BarItemVisibility HumanManager_EmployeeReward(Form frmMain, object args) { return Open(frmMain, "bbiRewardTitle", "General.frmRewardTitle", false); }
        /// <summary>
        /// Method says EmployeeSanctionType; the item bbiHRSSanctionForm gives group
        /// frmHRSSanctionForm.
        /// </summary>
        public static BarItemVisibility HumanManager_EmployeeSanctionType(Form frmMain, object args) { return Open(frmMain, "bbiHRSSanctionForm", "ValneFen.Declaration.frmHRSSanctionForm", false); }
        /// <summary>
        /// Group frmEmployeeStatus.
        /// </summary>
        public static BarItemVisibility HumanManager_EmployeeStatus(Form frmMain, object args) { return Open(frmMain, "bbiEmployeeStatus", "ValneFen.Declaration.frmEmployeeStatus", false); }
        /// <summary>
        /// Group frmHRSummaryReport, under ValneFen.HRReport.
        /// </summary>
        public static BarItemVisibility HumanManager_HRSummaryReport(Form frmMain, object args) { return Open(frmMain, "bbiHRSummaryReport", "ValneFen.HRReport.frmHRSummaryReport", false); }
        /// <summary>
        /// Group frmMonthSalary.
        /// </summary>
        public static BarItemVisibility HumanManager_MonthSalary(Form frmMain, object args) { return Open(frmMain, "bbiMonthSalary", "ValneFen.Salary.frmMonthSalary", false); }
        /// <summary>
        /// Group frmMonthSalaryDetail, opened with isDialog true.
        /// </summary>
        public static BarItemVisibility HumanManager_MonthSalaryDetail(Form frmMain, object args) { return Open(frmMain, "bbiMonthSalaryDetail", "ValneFen.Salary.frmMonthSalaryDetail", true); }
        /// <summary>
        /// Group frmMonthSub.
        /// </summary>
        public static BarItemVisibility HumanManager_MonthSub(Form frmMain, object args) { return Open(frmMain, "bbiMonthSub", "ValneFen.Salary.frmMonthSub", false); }
        /// <summary>
        /// Group frmPersonalRelationDetail, opened with isDialog true.
        /// </summary>
        public static BarItemVisibility HumanManager_PersonalRelationDetail(Form frmMain, object args) { return Open(frmMain, "bbiPersonalRelationDetail", "ValneFen.HR.PersonalRelation.frmPersonalRelationDetail", true); }
        /// <summary>
        /// Group frmPersonalRelationList.
        /// </summary>
        public static BarItemVisibility HumanManager_PersonalRelationList(Form frmMain, object args) { return Open(frmMain, "bbiPersonalRelationList", "ValneFen.HR.PersonalRelation.frmPersonalRelationList", false); }
        /// <summary>
        /// Group frmPosition.
        /// </summary>
        public static BarItemVisibility HumanManager_Position(Form frmMain, object args) { return Open(frmMain, "bbiPosition", "ValneFen.Declaration.frmPosition", false); }
        /// <summary>
        /// Group frmRewardDetail, opened with isDialog true.
        /// </summary>
        public static BarItemVisibility HumanManager_RewardDetail(Form frmMain, object args) { return Open(frmMain, "bbiRewardDetail", "ValneFen.HR.Reward.frmRewardDetail", true); }
        /// <summary>
        /// Group frmRewardList.
        /// </summary>
        public static BarItemVisibility HumanManager_RewardList(Form frmMain, object args) { return Open(frmMain, "bbiRewardList", "ValneFen.HR.Reward.frmRewardList", false); }
        /// <summary>
        /// Group frmSanctionDetail, opened with isDialog true.
        /// </summary>
        public static BarItemVisibility HumanManager_SanctionDetail(Form frmMain, object args) { return Open(frmMain, "bbiSanctionDetail", "ValneFen.HR.Sanction.frmSanctionDetail", true); }
        /// <summary>
        /// Group frmSanctionList.
        /// </summary>
        public static BarItemVisibility HumanManager_SanctionList(Form frmMain, object args) { return Open(frmMain, "bbiSanctionList", "ValneFen.HR.Sanction.frmSanctionList", false); }
        /// <summary>
        /// Group frmSeniorityAllowances.
        /// </summary>
        public static BarItemVisibility HumanManager_SeniorityAllowances(Form frmMain, object args) { return Open(frmMain, "bbiSeniorityAllowances", "ValneFen.Salary.frmSeniorityAllowances", false); }
        /// <summary>
        /// Group frmSeniorityBonus.
        /// </summary>
        public static BarItemVisibility HumanManager_SeniorityBonus(Form frmMain, object args) { return Open(frmMain, "bbiSeniorityBonus", "ValneFen.Salary.frmSeniorityBonus", false); }
        /// <summary>
        /// Group frmSeniorityScale.
        /// </summary>
        public static BarItemVisibility HumanManager_SeniorityScale(Form frmMain, object args) { return Open(frmMain, "bbiSeniorityScale", "ValneFen.Salary.frmSeniorityScale", false); }
        /// <summary>
        /// Group frmTaskDetail, opened with isDialog true.
        /// </summary>
        public static BarItemVisibility HumanManager_TaskDetail(Form frmMain, object args) { return Open(frmMain, "bbiTaskDetail", "ValneFen.HR.Task.frmTaskDetail", true); }
        /// <summary>
        /// Group frmTaskList.
        /// </summary>
        public static BarItemVisibility HumanManager_TaskList(Form frmMain, object args) { return Open(frmMain, "bbiTaskList", "ValneFen.HR.Task.frmTaskList", false); }
        /// <summary>
        /// Group frmTrainingDetail, opened with isDialog true.
        /// </summary>
        public static BarItemVisibility HumanManager_TrainingDetail(Form frmMain, object args) { return Open(frmMain, "bbiTrainingDetail", "ValneFen.HR.Training.frmTrainingDetail", true); }
        /// <summary>
        /// The item is spelled biiTrainingList, which holds no "bbi", so Replace changes nothing
        /// and the checked group is biiTrainingList itself, not frmTrainingList; a permission group
        /// of exactly that name decides whether the item shows.
        /// </summary>
        public static BarItemVisibility HumanManager_TrainingList(Form frmMain, object args) { return Open(frmMain, "biiTrainingList", "ValneFen.HR.Training.frmTrainingList", false); }
        /// <summary>
        /// Group frmUpSalaryReview, under ValneFen.HR.
        /// </summary>
        public static BarItemVisibility HumanManager_UpSalaryReview(Form frmMain, object args) { return Open(frmMain, "bbiUpSalaryReview", "ValneFen.HR.frmUpSalaryReview", false); }
        /// <summary>
        /// Group frmYearSalary.
        /// </summary>
        public static BarItemVisibility HumanManager_YearSalary(Form frmMain, object args) { return Open(frmMain, "bbiYearSalary", "ValneFen.Salary.frmYearSalary", false); }
        /// <summary>
        /// Group frmImportData, a SystemManager screen.
        /// </summary>
        public static BarItemVisibility ImportData(Form frmMain, object args) { return Open(frmMain, "bbiImportData", "SystemManager.frmImportData", false); }
        /// <summary>
        /// Method ImportData_Device checks bbiImportDevice, group frmImportDevice.
        /// </summary>
        public static BarItemVisibility ImportData_Device(Form frmMain, object args) { return Open(frmMain, "bbiImportDevice", "FamManager.Device.frmImportDevice", false); }
        /// <summary>
        /// The item spelled bbiMenuPermistion gives group frmMenuPermistion, while the screen is
        /// SystemManager.frmMenuPermission; the group follows the item's spelling.
        /// </summary>
        public static BarItemVisibility ImportData_MenuPermission(Form frmMain, object args) { return Open(frmMain, "bbiMenuPermistion", "SystemManager.frmMenuPermission", false); }
        /// <summary>
        /// Group frmImportStudent.
        /// </summary>
        public static BarItemVisibility ImportData_Student(Form frmMain, object args) { return Open(frmMain, "bbiImportStudent", "StudentManager.Student.frmImportStudent", false); }
        /// <summary>
        /// Group frmImportStudentImage.
        /// </summary>
        public static BarItemVisibility ImportData_StudentImage(Form frmMain, object args) { return Open(frmMain, "bbiImportStudentImage", "StudentManager.Student.frmImportStudentImage", false); }
        /// <summary>
        /// Group frmStudentMember.
        /// </summary>
        public static BarItemVisibility ImportData_StudentMember(Form frmMain, object args) { return Open(frmMain, "bbiStudentMember", "StudentManager.Student.frmStudentMember", false); }
        /// <summary>
        /// Group frmStudentSkills.
        /// </summary>
        public static BarItemVisibility ImportData_StudentSkills(Form frmMain, object args) { return Open(frmMain, "bbiStudentSkills", "StudentManager.Student.frmStudentSkills", false); }
        /// <summary>
        /// Group frmScheduleTemplate; the method has no category prefix.
        /// </summary>
        public static BarItemVisibility ScheduleTemplate(Form frmMain, object args) { return Open(frmMain, "bbiScheduleTemplate", "ScheduleManager.Scheduling.frmScheduleTemplate", false); }
        /// <summary>
        /// The method name splits Auto_Scheduling but the item does not: group frmAutoScheduling.
        /// </summary>
        public static BarItemVisibility Schedule_Auto_Scheduling(Form frmMain, object args) { return Open(frmMain, "bbiAutoScheduling", "ScheduleManager.Scheduling.frmAutoScheduling", false); }
        /// <summary>
        /// Group frmAutoTeacherDivision, a TrainingPlan screen opened with isDialog true from the
        /// schedule menu.
        /// </summary>
        public static BarItemVisibility Schedule_Auto_TeacherDivision(Form frmMain, object args) { return Open(frmMain, "bbiAutoTeacherDivision", "TrainingPlan.DetailPlan.frmAutoTeacherDivision", true); }
        /// <summary>
        /// Group frmClassTestDetailPlan.
        /// </summary>
        public static BarItemVisibility Schedule_ClassTestDetailPlan(Form frmMain, object args) { return Open(frmMain, "bbiClassTestDetailPlan", "TrainingPlan.ReportPlan.frmClassTestDetailPlan", false); }
        /// <summary>
        /// Group frmExamDate, a StudentManager.Graduation screen.
        /// </summary>
        public static BarItemVisibility Schedule_ExamDate(Form frmMain, object args) { return Open(frmMain, "bbiExamDate", "StudentManager.Graduation.frmExamDate", false); }
        /// <summary>
        /// Group frmLearningSession.
        /// </summary>
        public static BarItemVisibility Schedule_LearningSession(Form frmMain, object args) { return Open(frmMain, "bbiLearningSession", "DeclarationManager.Education.frmLearningSession", false); }
        /// <summary>
        /// Group frmPlanStatus.
        /// </summary>
        public static BarItemVisibility Schedule_PlanStatus(Form frmMain, object args) { return Open(frmMain, "bbiPlanStatus", "DeclarationManager.School.frmPlanStatus", false); }
        /// <summary>
        /// Group frmRatioPosition.
        /// </summary>
        public static BarItemVisibility Schedule_RatioPosition(Form frmMain, object args) { return Open(frmMain, "bbiRatioPosition", "DeclarationManager.Training.frmRatioPosition", false); }
        /// <summary>
        /// Group frmSchedule.
        /// </summary>
        public static BarItemVisibility Schedule_Schedule(Form frmMain, object args) { return Open(frmMain, "bbiSchedule", "ScheduleManager.frmSchedule", false); }
        /// <summary>
        /// Group frmScheduleBackup, under ScheduleManager.Sys.
        /// </summary>
        public static BarItemVisibility Schedule_ScheduleBackup(Form frmMain, object args) { return Open(frmMain, "bbiScheduleBackup", "ScheduleManager.Sys.frmScheduleBackup", false); }
        /// <summary>
        /// Method ScheduleChanging uses item bbiQuickChangeSchedule, group frmQuickChangeSchedule.
        /// </summary>
        public static BarItemVisibility Schedule_ScheduleChanging(Form frmMain, object args) { return Open(frmMain, "bbiQuickChangeSchedule", "ScheduleManager.frmQuickChangeSchedule", false); }
        /// <summary>
        /// Group frmScheduleCheckingList.
        /// </summary>
        public static BarItemVisibility Schedule_ScheduleCheckingList(Form frmMain, object args) { return Open(frmMain, "bbiScheduleCheckingList", "StudentManager.ScheduleChecking.frmScheduleCheckingList", false); }
        /// <summary>
        /// Group frmScheduleCollection.
        /// </summary>
        public static BarItemVisibility Schedule_ScheduleCollection(Form frmMain, object args) { return Open(frmMain, "bbiScheduleCollection", "ScheduleManager.frmScheduleCollection", false); }
        /// <summary>
        /// Group frmScheduleOfClass; the room and teacher views below are granted separately.
        /// </summary>
        public static BarItemVisibility Schedule_ScheduleOfClass(Form frmMain, object args) { return Open(frmMain, "bbiScheduleOfClass", "ScheduleManager.frmScheduleOfClass", false); }
        /// <summary>
        /// Group frmScheduleOfRoom.
        /// </summary>
        public static BarItemVisibility Schedule_ScheduleOfRoom(Form frmMain, object args) { return Open(frmMain, "bbiScheduleOfRoom", "ScheduleManager.frmScheduleOfRoom", false); }
        /// <summary>
        /// Group frmScheduleOfTeacher.
        /// </summary>
        public static BarItemVisibility Schedule_ScheduleOfTeacher(Form frmMain, object args) { return Open(frmMain, "bbiScheduleOfTeacher", "ScheduleManager.frmScheduleOfTeacher", false); }
        /// <summary>
        /// Group frmSchoolTime, a SimsSystem screen.
        /// </summary>
        public static BarItemVisibility Schedule_SchoolTime(Form frmMain, object args) { return Open(frmMain, "bbiSchoolTime", "SimsSystem.frmSchoolTime", false); }
        public static BarItemVisibility Schedule_SummaryScheduleOfClass(Form frmMain, object args) { return Open(frmMain, "bbiSummaryScheduleOfClass", "ScheduleManager.frmSummaryScheduleOfClass", false); }
        public static BarItemVisibility Schedule_SummaryScheduleOfRoom(Form frmMain, object args) { return Open(frmMain, "bbiSummaryScheduleOfRoom", "ScheduleManager.frmSummaryScheduleOfRoom", false); }
        public static BarItemVisibility Schedule_SummaryScheduleOfTeacher(Form frmMain, object args) { return Open(frmMain, "bbiSummaryScheduleOfTeacher", "ScheduleManager.frmSummaryScheduleOfTeacher", false); }
        /// <summary>
        /// Group frmSummaryTestScheduleOfClass, under ScheduleManager.TestScheduling.
        /// </summary>
        public static BarItemVisibility Schedule_SummaryTestScheduleOfClass(Form frmMain, object args) { return Open(frmMain, "bbiSummaryTestScheduleOfClass", "ScheduleManager.TestScheduling.frmSummaryTestScheduleOfClass", false); }
        /// <summary>
        /// Group frmTestScheduleEdit, opened without isDialog.
        /// </summary>
        public static BarItemVisibility Schedule_TestScheduleEdit(Form frmMain, object args) { return Open(frmMain, "bbiTestScheduleEdit", "ScheduleManager.TestScheduling.frmTestScheduleEdit", false); }
        public static BarItemVisibility Schedule_TestScheduleOfClass(Form frmMain, object args) { return Open(frmMain, "bbiTestScheduleOfClass", "ScheduleManager.TestScheduling.frmTestScheduleOfClass", false); }
        public static BarItemVisibility Schedule_TestScheduleOfTeacher(Form frmMain, object args) { return Open(frmMain, "bbiTestScheduleOfTeacher", "ScheduleManager.TestScheduling.frmTestScheduleOfTeacher", false); }
        /// <summary>
        /// Group frmTongHopLich.
        /// </summary>
        public static BarItemVisibility Schedule_TongHopLich(Form frmMain, object args) { return Open(frmMain, "bbiTongHopLich", "ScheduleManager.frmTongHopLich", false); }
        /// <summary>
        /// Group frmTongHopLichLop, granted apart from frmTongHopLich.
        /// </summary>
        public static BarItemVisibility Schedule_TongHopLichLop(Form frmMain, object args) { return Open(frmMain, "bbiTongHopLichLop", "ScheduleManager.frmTongHopLichLop", false); }
        /// <summary>
        /// Group frmUsedScheduleOfClass.
        /// </summary>
        public static BarItemVisibility Schedule_UsedScheduleOfClass(Form frmMain, object args) { return Open(frmMain, "bbiUsedScheduleOfClass", "ScheduleManager.frmUsedScheduleOfClass", false); }
        public static BarItemVisibility Schedule_UsedScheduleOfRoom(Form frmMain, object args) { return Open(frmMain, "bbiUsedScheduleOfRoom", "ScheduleManager.frmUsedScheduleOfRoom", false); }
        public static BarItemVisibility Schedule_UsedScheduleOfTeacher(Form frmMain, object args) { return Open(frmMain, "bbiUsedScheduleOfTeacher", "ScheduleManager.frmUsedScheduleOfTeacher", false); }
        /// <summary>
        /// Group frmSchoolFreeDate, under SimsSystem.
        /// </summary>
        public static BarItemVisibility SchoolFreeDate(Form frmMain, object args) { return Open(frmMain, "bbiSchoolFreeDate", "SimsSystem.frmSchoolFreeDate", false); }
        /// <summary>
        /// Group frmReviewStudentCollection.
        /// </summary>
        public static BarItemVisibility StudentCollection_ReviewStudentCollection(Form frmMain, object args) { return Open(frmMain, "bbiReviewStudentCollection", "StudentManager.StudentCollection.frmReviewStudentCollection", false); }
        /// <summary>
        /// Group frmStudentCollection.
        /// </summary>
        public static BarItemVisibility StudentCollection_StudentCollection(Form frmMain, object args) { return Open(frmMain, "bbiStudentCollection", "StudentManager.StudentCollection.frmStudentCollection", false); }
        /// <summary>
        /// Group frmStudentCollectionDetail, the one collection screen opened with isDialog true.
        /// </summary>
        public static BarItemVisibility StudentCollection_StudentCollectionDetail(Form frmMain, object args) { return Open(frmMain, "bbiStudentCollectionDetail", "StudentManager.StudentCollection.frmStudentCollectionDetail", true); }
        public static BarItemVisibility StudentCollection_StudentCollectionPeriod(Form frmMain, object args) { return Open(frmMain, "bbiStudentCollectionPeriod", "StudentManager.StudentCollection.frmStudentCollectionPeriod", false); }
        public static BarItemVisibility StudentCollection_StudentCollectionQuota(Form frmMain, object args) { return Open(frmMain, "bbiStudentCollectionQuota", "StudentManager.StudentCollection.frmStudentCollectionQuota", false); }
        public static BarItemVisibility StudentCollection_StudentCollectionResult(Form frmMain, object args) { return Open(frmMain, "bbiStudentCollectionResult", "StudentManager.StudentCollection.frmStudentCollectionResult", false); }
        /// <summary>
        /// Item bbiSanctionReview checks group frmSanctionReview and opens a RewardSanction screen
        /// from the collection menu.
        /// </summary>
        public static BarItemVisibility StudentCollection_StudentCollectionSanctionReview(Form frmMain, object args) { return Open(frmMain, "bbiSanctionReview", "StudentManager.RewardSanction.frmSanctionReview", false); }
        public static BarItemVisibility StudentCollection_StudentCollectionStatistic(Form frmMain, object args) { return Open(frmMain, "bbiStudentCollectionStatistic", "StudentManager.StudentCollection.frmStudentCollectionStatistic", false); }
        /// <summary>
        /// Group frmStudentForCollection, a StudentManager.Student screen.
        /// </summary>
        public static BarItemVisibility StudentCollection_StudentForCollection(Form frmMain, object args) { return Open(frmMain, "bbiStudentForCollection", "StudentManager.Student.frmStudentForCollection", false); }
        /// <summary>
        /// Group frmWebStudentCollectionList.
        /// </summary>
        public static BarItemVisibility StudentCollection_WebStudentCollectionList(Form frmMain, object args) { return Open(frmMain, "bbiWebStudentCollectionList", "StudentManager.WebStudentCollection.frmWebStudentCollectionList", false); }
        /// <summary>
        /// Item bbiAttendanceStatistics checks group frmAttendanceStatistics but opens
        /// StudentManager.Checking.frmMonthlyStatistics.
        /// </summary>
        public static BarItemVisibility StudentManager_AttendanceStatistics(Form frmMain, object args) { return Open(frmMain, "bbiAttendanceStatistics", "StudentManager.Checking.frmMonthlyStatistics", false); }
        /// <summary>
        /// Item order is swapped against the method name: bbiDateCheckingMulti, group
        /// frmDateCheckingMulti.
        /// </summary>
        public static BarItemVisibility StudentManager_CheckingDateMulti(Form frmMain, object args) { return Open(frmMain, "bbiDateCheckingMulti", "StudentManager.Checking.frmDateCheckingMulti", false); }
        /// <summary>
        /// Likewise bbiDateCheckingStatistic, group frmDateCheckingStatistic.
        /// </summary>
        public static BarItemVisibility StudentManager_CheckingDateStatistic(Form frmMain, object args) { return Open(frmMain, "bbiDateCheckingStatistic", "StudentManager.Checking.frmDateCheckingStatistic", false); }
        /// <summary>
        /// Same item and screen as TeachingTime_CheckingTeachingStatistics; one grant covers both.
        /// </summary>
        public static BarItemVisibility StudentManager_CheckingTeachingStatistics(Form frmMain, object args) { return Open(frmMain, "bbiCheckingTeachingStatistics", "ScheduleManager.frmCheckingTeachingStatistics", false); }
        /// <summary>
        /// Item bbiDecision_58 keeps its underscore, so the group is frmDecision_58 while the
        /// screen is frmDecision58.
        /// </summary>
        public static BarItemVisibility StudentManager_Decision58(Form frmMain, object args) { return Open(frmMain, "bbiDecision_58", "StudentManager.Student.frmDecision58", false); }
        /// <summary>
        /// Group frmDecision58Statistic, without the underscore of the item above.
        /// </summary>
        public static BarItemVisibility StudentManager_Decision58Statistic(Form frmMain, object args) { return Open(frmMain, "bbiDecision58Statistic", "StudentManager.Student.frmDecision58Statistic", false); }
        /// <summary>
        /// Group frmDecision58Summary.
        /// </summary>
        public static BarItemVisibility StudentManager_Decision58Summary(Form frmMain, object args) { return Open(frmMain, "bbiDecision58Summary", "StudentManager.Student.frmDecision58Summary", false); }
        /// <summary>
        /// DormList checks item bbiRegisterDorm, group frmRegisterDorm.
        /// </summary>
        public static BarItemVisibility StudentManager_DormList(Form frmMain, object args) { return Open(frmMain, "bbiRegisterDorm", "DormManager.frmRegisterDorm", false); }
        /// <summary>
        /// Method says EthicMarkStatistic; item bbiEthicStatistic gives group frmEthicStatistic.
        /// </summary>
        public static BarItemVisibility StudentManager_EthicMarkStatistic(Form frmMain, object args) { return Open(frmMain, "bbiEthicStatistic", "StudentManager.Ethic.frmEthicStatistic", false); }
        /// <summary>
        /// Group frmGraduationExamRegister.
        /// </summary>
        public static BarItemVisibility StudentManager_GraduationExamRegister(Form frmMain, object args) { return Open(frmMain, "bbiGraduationExamRegister", "StudentManager.Graduation.frmGraduationExamRegister", false); }
        /// <summary>
        /// Group frmGraduationResult.
        /// </summary>
        public static BarItemVisibility StudentManager_GraduationResult(Form frmMain, object args) { return Open(frmMain, "bbiGraduationResult", "StudentManager.Graduation.frmGraduationResult", false); }
        public static BarItemVisibility StudentManager_GraduationStatistics(Form frmMain, object args) { return Open(frmMain, "bbiGraduationStatistics", "StudentManager.Graduation.frmGraduationStatistics", false); }
        public static BarItemVisibility StudentManager_GraduationSummary(Form frmMain, object args) { return Open(frmMain, "bbiGraduationSummary", "StudentManager.Graduation.frmGraduationSummary", false); }
        /// <summary>
        /// Item bbiLearningReRegister, group frmLearningReRegister; the List suffix of the method
        /// name is not part of it.
        /// </summary>
        public static BarItemVisibility StudentManager_LearningReRegisterList(Form frmMain, object args) { return Open(frmMain, "bbiLearningReRegister", "StudentManager.Learning.frmLearningReRegister", false); }
        public static BarItemVisibility StudentManager_LearningSummary(Form frmMain, object args) { return Open(frmMain, "bbiLearningSummary", "StudentManager.Learning.frmLearningSummary", false); }
        /// <summary>
        /// Group frmMakeGraduationExamSchedule.
        /// </summary>
        public static BarItemVisibility StudentManager_MakeGraduationExamSchedule(Form frmMain, object args) { return Open(frmMain, "bbiMakeGraduationExamSchedule", "StudentManager.Graduation.frmMakeGraduationExamSchedule", false); }
        public static BarItemVisibility StudentManager_MakeStudentList(Form frmMain, object args) { return Open(frmMain, "bbiMakeStudentList", "StudentManager.Student.frmMakeStudentList", false); }
        /// <summary>
        /// MoveClassList checks bbiMovingClass, group frmMovingClass.
        /// </summary>
        public static BarItemVisibility StudentManager_MoveClassList(Form frmMain, object args) { return Open(frmMain, "bbiMovingClass", "StudentManager.Student.frmMovingClass", false); }
        /// <summary>
        /// Group frmMovingClassOfStudentStatistic.
        /// </summary>
        public static BarItemVisibility StudentManager_MovingClassOfStudentStatistic(Form frmMain, object args) { return Open(frmMain, "bbiMovingClassOfStudentStatistic", "StudentManager.Student.frmMovingClassOfStudentStatistic", false); }
        public static BarItemVisibility StudentManager_ReLearningSummary(Form frmMain, object args) { return Open(frmMain, "bbiReLearningSummary", "StudentManager.Learning.frmReLearningSummary", false); }
        /// <summary>
        /// ReRegisterList checks bbiReRegister, group frmReRegister.
        /// </summary>
        public static BarItemVisibility StudentManager_ReRegisterList(Form frmMain, object args) { return Open(frmMain, "bbiReRegister", "StudentManager.Learning.frmReRegister", false); }
        /// <summary>
        /// Group frmRegisterClass.
        /// </summary>
        public static BarItemVisibility StudentManager_RegisterClass(Form frmMain, object args) { return Open(frmMain, "bbiRegisterClass", "StudentManager.Student.frmRegisterClass", false); }
        /// <summary>
        /// Method RegisterClassSubject uses the 43 item: group frmRegisterClassSubject43.
        /// </summary>
        public static BarItemVisibility StudentManager_RegisterClassSubject(Form frmMain, object args) { return Open(frmMain, "bbiRegisterClassSubject43", "StudentManager.Learning.frmRegisterClassSubject43", false); }
        public static BarItemVisibility StudentManager_RegisterGraduationPractice(Form frmMain, object args) { return Open(frmMain, "bbiRegisterGraduationPractice", "StudentManager.Graduation.frmRegisterGraduationPractice", false); }
        /// <summary>
        /// Group frmRegisterLogicClass.
        /// </summary>
        public static BarItemVisibility StudentManager_RegisterLogicClass(Form frmMain, object args) { return Open(frmMain, "bbiRegisterLogicClass", "StudentManager.Learning.frmRegisterLogicClass", false); }
        public static BarItemVisibility StudentManager_ReviewContinueLearning(Form frmMain, object args) { return Open(frmMain, "bbiReviewContinueLearning", "StudentManager.Learning.frmReviewContinueLearning", false); }
        public static BarItemVisibility StudentManager_ReviewGraduationExam(Form frmMain, object args) { return Open(frmMain, "bbiReviewGraduationExam", "StudentManager.Graduation.frmReviewGraduationExam", false); }
        /// <summary>
        /// Group frmReviewScholarship.
        /// </summary>
        public static BarItemVisibility StudentManager_ReviewScholarship(Form frmMain, object args) { return Open(frmMain, "bbiReviewScholarship", "StudentManager.Learning.frmReviewScholarship", false); }
        public static BarItemVisibility StudentManager_RewardStatistic(Form frmMain, object args) { return Open(frmMain, "bbiRewardStatistic", "StudentManager.RewardSanction.frmRewardStatistic", false); }
        public static BarItemVisibility StudentManager_SanctionStatistic(Form frmMain, object args) { return Open(frmMain, "bbiSanctionStatistic", "StudentManager.RewardSanction.frmSanctionStatistic", false); }
        /// <summary>
        /// Group frmScheduleCheckingSummary.
        /// </summary>
        public static BarItemVisibility StudentManager_ScheduleCheckingSummary(Form frmMain, object args) { return Open(frmMain, "bbiScheduleCheckingSummary", "StudentManager.ScheduleChecking.frmScheduleCheckingSummary", false); }
        /// <summary>
        /// Item bbiHistoryPrintCer, group frmHistoryPrintCer.
        /// </summary>
        public static BarItemVisibility StudentManager_StudentHistoryPrintCer(Form frmMain, object args) { return Open(frmMain, "bbiHistoryPrintCer", "StudentManager.HistoryPrintCer.frmHistoryPrintCer", false); }
        /// <summary>
        /// StudentMove checks bbiMoveStudent, group frmMoveStudent.
        /// </summary>
        public static BarItemVisibility StudentManager_StudentMove(Form frmMain, object args) { return Open(frmMain, "bbiMoveStudent", "StudentManager.Student.frmMoveStudent", false); }
        public static BarItemVisibility StudentManager_SubjectCheckingMulti(Form frmMain, object args) { return Open(frmMain, "bbiSubjectCheckingMulti", "StudentManager.Checking.frmSubjectCheckingMulti", false); }
        public static BarItemVisibility StudentManager_SubjectCheckingStatistic(Form frmMain, object args) { return Open(frmMain, "bbiSubjectCheckingStatistic", "StudentManager.Checking.frmSubjectCheckingStatistic", false); }
        /// <summary>
        /// SubjectResultSummary checks bbiStudentMarkSummary, group frmStudentMarkSummary.
        /// </summary>
        public static BarItemVisibility StudentManager_SubjectResultSummary(Form frmMain, object args) { return Open(frmMain, "bbiStudentMarkSummary", "StudentManager.Learning.frmStudentMarkSummary", false); }
        /// <summary>
        /// Group frmThongKeKetQuaTotNghiep, a StudentManager.Report screen.
        /// </summary>
        public static BarItemVisibility StudentManager_ThongKeKetQuaTotNghiep(Form frmMain, object args) { return Open(frmMain, "bbiThongKeKetQuaTotNghiep", "StudentManager.Report.frmThongKeKetQuaTotNghiep", false); }
        /// <summary>
        /// Group frmConfirmStudent.
        /// </summary>
        public static BarItemVisibility Student_ConfirmStudent(Form frmMain, object args) { return Open(frmMain, "bbiConfirmStudent", "StudentManager.Student.frmConfirmStudent", false); }
        /// <summary>
        /// Group frmMakeStudentCode.
        /// </summary>
        public static BarItemVisibility Student_MakeStudentCode(Form frmMain, object args) { return Open(frmMain, "bbiMakeStudentCode", "StudentManager.Student.frmMakeStudentCode", false); }
        /// <summary>
        /// Item bbiStudent_ModifyReferenceID gives group frmStudent_ModifyReferenceID, whereas the
        /// method name says ReferenceNumber.
        /// </summary>
        public static BarItemVisibility Student_ModifyReferenceNumber(Form frmMain, object args) { return Open(frmMain, "bbiStudent_ModifyReferenceID", "StudentManager.Student.frmStudent_ModifyReferenceID", false); }
        /// <summary>
        /// Group frmQuantityTraining.
        /// </summary>
        public static BarItemVisibility Student_QuantityTraining(Form frmMain, object args) { return Open(frmMain, "bbiQuantityTraining", "StudentManager.Student.frmQuantityTraining", false); }
        /// <summary>
        /// Student_Reward checks bbiRewardForm, group frmRewardForm, and opens
        /// General.frmRewardForm.
        /// </summary>
        public static BarItemVisibility Student_Reward(Form frmMain, object args) { return Open(frmMain, "bbiRewardForm", "General.frmRewardForm", false); }
        /// <summary>
        /// Student_Sanction checks bbiSanctionForm, group frmSanctionForm.
        /// </summary>
        public static BarItemVisibility Student_Sanction(Form frmMain, object args) { return Open(frmMain, "bbiSanctionForm", "General.frmSanctionForm", false); }
        /// <summary>
        /// Group frmStudent.
        /// </summary>
        public static BarItemVisibility Student_Student(Form frmMain, object args) { return Open(frmMain, "bbiStudent", "StudentManager.Student.frmStudent", false); }
        /// <summary>
        /// Group frmStudentStatistic.
        /// </summary>
        public static BarItemVisibility Student_StudentStatistic(Form frmMain, object args) { return Open(frmMain, "bbiStudentStatistic", "StudentManager.Student.frmStudentStatistic", false); }
        /// <summary>
        /// Student_Violation checks bbiViolationType, group frmViolationType.
        /// </summary>
        public static BarItemVisibility Student_Violation(Form frmMain, object args) { return Open(frmMain, "bbiViolationType", "General.frmViolationType", false); }
        /// <summary>
        /// Group frmImportSubjectMark.
        /// </summary>
        public static BarItemVisibility SubjectMark_ImportSubjectMark(Form frmMain, object args) { return Open(frmMain, "bbiImportSubjectMark", "StudentManager.Learning.frmImportSubjectMark", false); }
        /// <summary>
        /// Item bbiRepairMarkDetailByClass, group frmRepairMarkDetailByClass; the underscores of
        /// the method name are not in it.
        /// </summary>
        public static BarItemVisibility SubjectMark_MarkDetail_Repair_ByClass(Form frmMain, object args) { return Open(frmMain, "bbiRepairMarkDetailByClass", "StudentManager.Learning.frmRepairMarkDetailByClass", false); }
        /// <summary>
        /// Group frmScanMark; the screen lives in the ScanMark namespace.
        /// </summary>
        public static BarItemVisibility SubjectMark_ScanMark(Form frmMain, object args) { return Open(frmMain, "bbiScanMark", "ScanMark.frmScanMark", false); }
        /// <summary>
        /// Group frmScanMarkFile.
        /// </summary>
        public static BarItemVisibility SubjectMark_ScanMarkFile(Form frmMain, object args) { return Open(frmMain, "bbiScanMarkFile", "ScanMark.frmScanMarkFile", false); }
        /// <summary>
        /// Group frmSubjectMarkDetail.
        /// </summary>
        public static BarItemVisibility SubjectMark_SubjectMarkDetail(Form frmMain, object args) { return Open(frmMain, "bbiSubjectMarkDetail", "StudentManager.Learning.frmSubjectMarkDetail", false); }
        /// <summary>
        /// Group frmSubjectMarkDetailOfCourse.
        /// </summary>
        public static BarItemVisibility SubjectMark_SubjectMarkDetailOfCourse(Form frmMain, object args) { return Open(frmMain, "bbiSubjectMarkDetailOfCourse", "StudentManager.Learning.frmSubjectMarkDetailOfCourse", false); }
        /// <summary>
        /// SubjectMarkInput checks bbiSubjectMark, group frmSubjectMark.
        /// </summary>
        public static BarItemVisibility SubjectMark_SubjectMarkInput(Form frmMain, object args) { return Open(frmMain, "bbiSubjectMark", "StudentManager.Learning.frmSubjectMark", false); }
        /// <summary>
        /// Group frmSyncSubjectMark.
        /// </summary>
        public static BarItemVisibility SubjectMark_SyncSubjectMark(Form frmMain, object args) { return Open(frmMain, "bbiSyncSubjectMark", "StudentManager.Learning.frmSyncSubjectMark", false); }
        /// <summary>
        /// Group frmSyncSubjectMark1, granted apart from frmSyncSubjectMark.
        /// </summary>
        public static BarItemVisibility SubjectMark_SyncSubjectMark1(Form frmMain, object args) { return Open(frmMain, "bbiSyncSubjectMark1", "StudentManager.Learning.frmSyncSubjectMark1", false); }
        /// <summary>
        /// Group frmActionLog.
        /// </summary>
        public static BarItemVisibility System_ActionLog(Form frmMain, object args) { return Open(frmMain, "bbiActionLog", "SystemManager.frmActionLog", false); }
        /// <summary>
        /// Group frmArea for the DeclarationManager.School screen; General_Area checks frmGen_Area
        /// for the other frmArea.
        /// </summary>
        public static BarItemVisibility System_Area(Form frmMain, object args) { return Open(frmMain, "bbiArea", "DeclarationManager.School.frmArea", false); }
        /// <summary>
        /// Group frmBranch.
        /// </summary>
        public static BarItemVisibility System_Branch(Form frmMain, object args) { return Open(frmMain, "bbiBranch", "DeclarationManager.Education.frmBranch", false); }
        /// <summary>
        /// Group frmCerType.
        /// </summary>
        public static BarItemVisibility System_CerType(Form frmMain, object args) { return Open(frmMain, "bbiCerType", "General.frmCerType", false); }
        /// <summary>
        /// ChangeAccount checks item bbiUser, group frmUser.
        /// </summary>
        public static BarItemVisibility System_ChangeAccount(Form frmMain, object args) { return Open(frmMain, "bbiUser", "SystemManager.frmUser", false); }
        /// <summary>
        /// Repeats CheckingTeaching_CheckingTeachingStatus exactly: same group
        /// frmCheckingTeachingStatus, same screen.
        /// </summary>
        public static BarItemVisibility System_CheckingTeachingStatus(Form frmMain, object args) { return Open(frmMain, "bbiCheckingTeachingStatus", "ScheduleManager.frmCheckingTeachingStatus", false); }
        /// <summary>
        /// Group frmConfig, a MainManager screen opened with isDialog true.
        /// </summary>
        public static BarItemVisibility System_Config(Form frmMain, object args) { return Open(frmMain, "bbiConfig", "MainManager.frmConfig", true); }
        /// <summary>
        /// Group frmCourse.
        /// </summary>
        public static BarItemVisibility System_Course(Form frmMain, object args) { return Open(frmMain, "bbiCourse", "DeclarationManager.Education.frmCourse", false); }
        /// <summary>
        /// Group frmDepartment.
        /// </summary>
        public static BarItemVisibility System_Department(Form frmMain, object args) { return Open(frmMain, "bbiDepartment", "SystemManager.frmDepartment", false); }
        /// <summary>
        /// Group frmLoreLevel, an ExamManager.Declaration screen.
        /// </summary>
        public static BarItemVisibility System_LoreLevel(Form frmMain, object args) { return Open(frmMain, "bbiLoreLevel", "ExamManager.Declaration.frmLoreLevel", false); }
        /// <summary>
        /// Group frmPreferentialObject.
        /// </summary>
        public static BarItemVisibility System_PreferentialObject(Form frmMain, object args) { return Open(frmMain, "bbiPreferentialObject", "General.frmPreferentialObject", false); }
        /// <summary>
        /// Group frmPublishData.
        /// </summary>
        public static BarItemVisibility System_PublishData(Form frmMain, object args) { return Open(frmMain, "bbiPublishData", "SimsSystem.frmPublishData", false); }
        /// <summary>
        /// Group frmRatingMark.
        /// </summary>
        public static BarItemVisibility System_RatingMark(Form frmMain, object args) { return Open(frmMain, "bbiRatingMark", "ExamManager.Declaration.frmRatingMark", false); }
        /// <summary>
        /// Group frmRepairDataForScheduling, opened with isDialog true.
        /// </summary>
        public static BarItemVisibility System_RepairDataForScheduling(Form frmMain, object args) { return Open(frmMain, "bbiRepairDataForScheduling", "ScheduleManager.Sys.frmRepairDataForScheduling", true); }
        /// <summary>
        /// Group frmRole.
        /// </summary>
        public static BarItemVisibility System_Role(Form frmMain, object args) { return Open(frmMain, "bbiRole", "SystemManager.frmRole", false); }
        /// <summary>
        /// Group frmRoom.
        /// </summary>
        public static BarItemVisibility System_Room(Form frmMain, object args) { return Open(frmMain, "bbiRoom", "DeclarationManager.School.frmRoom", false); }
        /// <summary>
        /// Group frmSchool.
        /// </summary>
        public static BarItemVisibility System_School(Form frmMain, object args) { return Open(frmMain, "bbiSchool", "DeclarationManager.School.frmSchool", false); }
        /// <summary>
        /// Group frmSchoolTimeStatus.
        /// </summary>
        public static BarItemVisibility System_SchoolTimeStatus(Form frmMain, object args) { return Open(frmMain, "bbiSchoolTimeStatus", "SimsSystem.frmSchoolTimeStatus", false); }
        /// <summary>
        /// System_Setting checks bbiMySetting, group frmMySetting.
        /// </summary>
        public static BarItemVisibility System_Setting(Form frmMain, object args) { return Open(frmMain, "bbiMySetting", "SystemManager.frmMySetting", false); }
        /// <summary>
        /// Group frmTestSession.
        /// </summary>
        public static BarItemVisibility System_TestSession(Form frmMain, object args) { return Open(frmMain, "bbiTestSession", "DeclarationManager.Education.frmTestSession", false); }
        /// <summary>
        /// Group frmTrainingLevel.
        /// </summary>
        public static BarItemVisibility System_TrainingLevel(Form frmMain, object args) { return Open(frmMain, "bbiTrainingLevel", "DeclarationManager.Education.frmTrainingLevel", false); }
        /// <summary>
        /// formName is null, so Open only checks group frmUpdateProgram and returns its visibility;
        /// even a click on an allowed item loads nothing through this method.
        /// </summary>
        public static BarItemVisibility System_UpdateProgram(Form frmMain, object args) { return Open(frmMain, "bbiUpdateProgram", null, false); }
        /// <summary>
        /// Group frmYear.
        /// </summary>
        public static BarItemVisibility System_Year(Form frmMain, object args) { return Open(frmMain, "bbiYear", "DeclarationManager.Education.frmYear", false); }
        /// <summary>
        /// Group frmApproveTeacher_Subject.
        /// </summary>
        public static BarItemVisibility TeachingTime_ApproveTeacher_Subject(Form frmMain, object args) { return Open(frmMain, "bbiApproveTeacher_Subject", "TrainingPlan.FramePlan.frmApproveTeacher_Subject", false); }
        /// <summary>
        /// Same item and screen as StudentManager_CheckingTeachingStatistics.
        /// </summary>
        public static BarItemVisibility TeachingTime_CheckingTeachingStatistics(Form frmMain, object args) { return Open(frmMain, "bbiCheckingTeachingStatistics", "ScheduleManager.frmCheckingTeachingStatistics", false); }
        /// <summary>
        /// Group frmCheckingTeachingTime.
        /// </summary>
        public static BarItemVisibility TeachingTime_CheckingTeachingTime(Form frmMain, object args) { return Open(frmMain, "bbiCheckingTeachingTime", "ScheduleManager.Teaching.frmCheckingTeachingTime", false); }
        /// <summary>
        /// Group frmCompareRealTeachingAndPlan.
        /// </summary>
        public static BarItemVisibility TeachingTime_CompareRealTeachingAndPlan(Form frmMain, object args) { return Open(frmMain, "bbiCompareRealTeachingAndPlan", "ScheduleManager.Teaching.frmCompareRealTeachingAndPlan", false); }
        /// <summary>
        /// Group frmDetailTeachingPlan.
        /// </summary>
        public static BarItemVisibility TeachingTime_DetailTeachingPlan(Form frmMain, object args) { return Open(frmMain, "bbiDetailTeachingPlan", "ScheduleManager.Teaching.frmDetailTeachingPlan", false); }
        /// <summary>
        /// Group frmDetailTeachingSchedule.
        /// </summary>
        public static BarItemVisibility TeachingTime_DetailTeachingSchedule(Form frmMain, object args) { return Open(frmMain, "bbiDetailTeachingSchedule", "ScheduleManager.Teaching.frmDetailTeachingSchedule", false); }
        /// <summary>
        /// Group frmScheduleTemplateDetail, granted apart from frmScheduleTemplate.
        /// </summary>
        public static BarItemVisibility TeachingTime_ScheduleTemplateDetail(Form frmMain, object args) { return Open(frmMain, "bbiScheduleTemplateDetail", "ScheduleManager.Scheduling.frmScheduleTemplateDetail", false); }
        /// <summary>
        /// SummaryRoomWeekPlan checks bbiWeekRoomPlan, group frmWeekRoomPlan.
        /// </summary>
        public static BarItemVisibility TeachingTime_SummaryRoomWeekPlan(Form frmMain, object args) { return Open(frmMain, "bbiWeekRoomPlan", "TrainingPlan.ReportPlan.frmWeekRoomPlan", false); }
        /// <summary>
        /// Group frmSummaryTeachingSchedule.
        /// </summary>
        public static BarItemVisibility TeachingTime_SummaryTeachingSchedule(Form frmMain, object args) { return Open(frmMain, "bbiSummaryTeachingSchedule", "ScheduleManager.Teaching.frmSummaryTeachingSchedule", false); }
        /// <summary>
        /// Item bbiTeachingTimeCoefficientDetail gives group frmTeachingTimeCoefficientDetail,
        /// while the method says TeacherTime.
        /// </summary>
        public static BarItemVisibility TeachingTime_TeacherTimeCoefficientDetail(Form frmMain, object args) { return Open(frmMain, "bbiTeachingTimeCoefficientDetail", "ScheduleManager.Teaching.frmTeachingTimeCoefficientDetail", false); }
        /// <summary>
        /// TeacherTimeCoefficientSetting checks bbiTeacherCoefficientTime, group
        /// frmTeacherCoefficientTime.
        /// </summary>
        public static BarItemVisibility TeachingTime_TeacherTimeCoefficientSetting(Form frmMain, object args) { return Open(frmMain, "bbiTeacherCoefficientTime", "ScheduleManager.Teaching.frmTeacherCoefficientTime", false); }
        /// <summary>
        /// Group frmTeacherTimeStatus, under DeclarationManager.Training.
        /// </summary>
        public static BarItemVisibility TeachingTime_TeacherTimeStatus(Form frmMain, object args) { return Open(frmMain, "bbiTeacherTimeStatus", "DeclarationManager.Training.frmTeacherTimeStatus", false); }
        /// <summary>
        /// Group frmTeachingPlan.
        /// </summary>
        public static BarItemVisibility TeachingTime_TeachingPlan(Form frmMain, object args) { return Open(frmMain, "bbiTeachingPlan", "ScheduleManager.Teaching.frmTeachingPlan", false); }
        /// <summary>
        /// Group frmTeachingProcessOfTeacher.
        /// </summary>
        public static BarItemVisibility TeachingTime_TeachingProcessOfTeacher(Form frmMain, object args) { return Open(frmMain, "bbiTeachingProcessOfTeacher", "ScheduleManager.Teaching.frmTeachingProcessOfTeacher", false); }
        /// <summary>
        /// Group frmTeachingTime.
        /// </summary>
        public static BarItemVisibility TeachingTime_TeachingTime(Form frmMain, object args) { return Open(frmMain, "bbiTeachingTime", "ScheduleManager.Teaching.frmTeachingTime", false); }
        /// <summary>
        /// Group frmTeachingTimeAdded.
        /// </summary>
        public static BarItemVisibility TeachingTime_TeachingTimeAdded(Form frmMain, object args) { return Open(frmMain, "bbiTeachingTimeAdded", "ScheduleManager.Teaching.frmTeachingTimeAdded", false); }
        /// <summary>
        /// Group frmTeachingTimeCoefficient.
        /// </summary>
        public static BarItemVisibility TeachingTime_TeachingTimeCoefficient(Form frmMain, object args) { return Open(frmMain, "bbiTeachingTimeCoefficient", "ScheduleManager.Teaching.frmTeachingTimeCoefficient", false); }
        /// <summary>
        /// Group frmTeachingTimeStatistic.
        /// </summary>
        public static BarItemVisibility TeachingTime_TeachingTimeStatistic(Form frmMain, object args) { return Open(frmMain, "bbiTeachingTimeStatistic", "ScheduleManager.Teaching.frmTeachingTimeStatistic", false); }
        /// <summary>
        /// WeekPlan checks bbiWeekTeachingPlan2, group frmWeekTeachingPlan2.
        /// </summary>
        public static BarItemVisibility TeachingTime_WeekPlan(Form frmMain, object args) { return Open(frmMain, "bbiWeekTeachingPlan2", "TrainingPlan.ReportPlan.frmWeekTeachingPlan2", false); }
        /// <summary>
        /// Item bbiWeekTeachingPlan, group frmWeekTeachingPlan; the _BackUp method below checks the
        /// same item but opens a different screen.
        /// </summary>
        public static BarItemVisibility TeachingTime_WeekTeachingPlan(Form frmMain, object args) { return Open(frmMain, "bbiWeekTeachingPlan", "TrainingPlan.ReportPlan.frmWeekTeachingPlan", false); }
        /// <summary>
        /// Group frmWeekTeachingPlanSummary.
        /// </summary>
        public static BarItemVisibility TeachingTime_WeekTeachingPlanSummary(Form frmMain, object args) { return Open(frmMain, "bbiWeekTeachingPlanSummary", "TrainingPlan.ReportPlan.frmWeekTeachingPlanSummary", false); }
        /// <summary>
        /// Shares item bbiWeekTeachingPlan with TeachingTime_WeekTeachingPlan, so both show or hide
        /// together and only the screen opened differs.
        /// </summary>
        public static BarItemVisibility TeachingTime_WeekTeachingPlan_BackUp(Form frmMain, object args) { return Open(frmMain, "bbiWeekTeachingPlan", "TrainingPlan.ReportPlan.frmWeekTeachingPlan_BackUp", false); }
        /// <summary>
        /// Group frmWeekTeachingPlan_SelectTeacher.
        /// </summary>
        public static BarItemVisibility TeachingTime_WeekTeachingPlan_SelectTeacher(Form frmMain, object args) { return Open(frmMain, "bbiWeekTeachingPlan_SelectTeacher", "TrainingPlan.ReportPlan.frmWeekTeachingPlan_SelectTeacher", false); }
        /// <summary>
        /// Group frmClassDetailPlan.
        /// </summary>
        public static BarItemVisibility TrainingPlan_ClassDetailPlan(Form frmMain, object args) { return Open(frmMain, "bbiClassDetailPlan", "TrainingPlan.ReportPlan.frmClassDetailPlan", false); }
        /// <summary>
        /// Group frmSummaryPlan.
        /// </summary>
        public static BarItemVisibility TrainingPlan_SummaryPlan(Form frmMain, object args) { return Open(frmMain, "bbiSummaryPlan", "TrainingPlan.ReportPlan.frmSummaryPlan", false); }
        /// <summary>
        /// Group frmWeekDetailPlan.
        /// </summary>
        public static BarItemVisibility TrainingPlan_WeekDetailPlan(Form frmMain, object args) { return Open(frmMain, "bbiWeekDetailPlan", "TrainingPlan.ReportPlan.frmWeekDetailPlan", false); }
        /// <summary>
        /// Warehouse items open StockManager, FamManager, ValneFen, General, CRMManager and
        /// DeclarationManager screens alike; the group still comes from the item, here
        /// frmCheckingVoucher.
        /// </summary>
        public static BarItemVisibility Warehouse_CheckingVoucher(Form frmMain, object args) { return Open(frmMain, "bbiCheckingVoucher", "StockManager.Voucher.Checking.frmCheckingVoucher", false); }
        /// <summary>
        /// Group frmCountry.
        /// </summary>
        public static BarItemVisibility Warehouse_Country(Form frmMain, object args) { return Open(frmMain, "bbiCountry", "General.frmCountry", false); }
        /// <summary>
        /// Group frmDevice, a FamManager.Device screen.
        /// </summary>
        public static BarItemVisibility Warehouse_Device(Form frmMain, object args) { return Open(frmMain, "bbiDevice", "FamManager.Device.frmDevice", false); }
        /// <summary>
        /// Group frmDeviceBranch.
        /// </summary>
        public static BarItemVisibility Warehouse_DeviceBranch(Form frmMain, object args) { return Open(frmMain, "bbiDeviceBranch", "FamManager.Declaration.frmDeviceBranch", false); }
        /// <summary>
        /// Group frmDeviceCategory.
        /// </summary>
        public static BarItemVisibility Warehouse_DeviceCategory(Form frmMain, object args) { return Open(frmMain, "bbiDeviceCategory", "FamManager.Declaration.frmDeviceCategory", false); }
        /// <summary>
        /// Group frmDeviceGroup.
        /// </summary>
        public static BarItemVisibility Warehouse_DeviceGroup(Form frmMain, object args) { return Open(frmMain, "bbiDeviceGroup", "FamManager.Declaration.frmDeviceGroup", false); }
        /// <summary>
        /// Group frmDeviceKind.
        /// </summary>
        public static BarItemVisibility Warehouse_DeviceKind(Form frmMain, object args) { return Open(frmMain, "bbiDeviceKind", "FamManager.Declaration.frmDeviceKind", false); }
        /// <summary>
        /// Group frmDeviceStatus.
        /// </summary>
        public static BarItemVisibility Warehouse_DeviceStatus(Form frmMain, object args) { return Open(frmMain, "bbiDeviceStatus", "FamManager.Declaration.frmDeviceStatus", false); }
        /// <summary>
        /// Group frmDinhMucNhienLieu, under StockManager.Statistic.
        /// </summary>
        public static BarItemVisibility Warehouse_DinhMucNhienLieu(Form frmMain, object args) { return Open(frmMain, "bbiDinhMucNhienLieu", "StockManager.Statistic.frmDinhMucNhienLieu", false); }
        /// <summary>
        /// Group frmEmployeeObject, a ValneFen screen under the warehouse menu.
        /// </summary>
        public static BarItemVisibility Warehouse_EmployeeObject(Form frmMain, object args) { return Open(frmMain, "bbiEmployeeObject", "ValneFen.Declaration.frmEmployeeObject", false); }
        /// <summary>
        /// Group frmEmployeeType.
        /// </summary>
        public static BarItemVisibility Warehouse_EmployeeType(Form frmMain, object args) { return Open(frmMain, "bbiEmployeeType", "ValneFen.Declaration.frmEmployeeType", false); }
        /// <summary>
        /// Group frmInOutSummaryDetail.
        /// </summary>
        public static BarItemVisibility Warehouse_InOutSummaryDetail(Form frmMain, object args) { return Open(frmMain, "bbiInOutSummaryDetail", "StockManager.Statistic.frmInOutSummaryDetail", false); }
        /// <summary>
        /// Group frmInStockSummary.
        /// </summary>
        public static BarItemVisibility Warehouse_InStockSummary(Form frmMain, object args) { return Open(frmMain, "bbiInStockSummary", "StockManager.Statistic.frmInStockSummary", false); }
        /// <summary>
        /// Group frmInputOrderDetail; the stock order and voucher details open without isDialog.
        /// </summary>
        public static BarItemVisibility Warehouse_InputOrderDetail(Form frmMain, object args) { return Open(frmMain, "bbiInputOrderDetail", "StockManager.Order.Input.frmInputOrderDetail", false); }
        /// <summary>
        /// Group frmInputOrderList.
        /// </summary>
        public static BarItemVisibility Warehouse_InputOrderList(Form frmMain, object args) { return Open(frmMain, "bbiInputOrderList", "StockManager.Order.Input.frmInputOrderList", false); }
        /// <summary>
        /// Group frmInputType.
        /// </summary>
        public static BarItemVisibility Warehouse_InputType(Form frmMain, object args) { return Open(frmMain, "bbiInputType", "StockManager.Declaration.frmInputType", false); }
        /// <summary>
        /// Group frmInputVoucherDetail.
        /// </summary>
        public static BarItemVisibility Warehouse_InputVoucherDetail(Form frmMain, object args) { return Open(frmMain, "bbiInputVoucherDetail", "StockManager.Voucher.Input.frmInputVoucherDetail", false); }
        /// <summary>
        /// Group frmInputVoucherList.
        /// </summary>
        public static BarItemVisibility Warehouse_InputVoucherList(Form frmMain, object args) { return Open(frmMain, "bbiInputVoucherList", "StockManager.Voucher.Input.frmInputVoucherList", false); }
        /// <summary>
        /// Group frmInternalExpenseReport.
        /// </summary>
        public static BarItemVisibility Warehouse_InternalExpenseReport(Form frmMain, object args) { return Open(frmMain, "bbiInternalExpenseReport", "StockManager.Statistic.frmInternalExpenseReport", false); }
        /// <summary>
        /// Group frmItem.
        /// </summary>
        public static BarItemVisibility Warehouse_Item(Form frmMain, object args) { return Open(frmMain, "bbiItem", "StockManager.Item.frmItem", false); }
        /// <summary>
        /// Group frmItemCategory.
        /// </summary>
        public static BarItemVisibility Warehouse_ItemCategory(Form frmMain, object args) { return Open(frmMain, "bbiItemCategory", "StockManager.Declaration.frmItemCategory", false); }
        /// <summary>
        /// Group frmItemGroup.
        /// </summary>
        public static BarItemVisibility Warehouse_ItemGroup(Form frmMain, object args) { return Open(frmMain, "bbiItemGroup", "StockManager.Declaration.frmItemGroup", false); }
        /// <summary>
        /// Group frmOutputOrderDetail.
        /// </summary>
        public static BarItemVisibility Warehouse_OutputOrderDetail(Form frmMain, object args) { return Open(frmMain, "bbiOutputOrderDetail", "StockManager.Order.Output.frmOutputOrderDetail", false); }
        /// <summary>
        /// Group frmOutputOrderList.
        /// </summary>
        public static BarItemVisibility Warehouse_OutputOrderList(Form frmMain, object args) { return Open(frmMain, "bbiOutputOrderList", "StockManager.Order.Output.frmOutputOrderList", false); }
        /// <summary>
        /// Group frmOutputType.
        /// </summary>
        public static BarItemVisibility Warehouse_OutputType(Form frmMain, object args) { return Open(frmMain, "bbiOutputType", "StockManager.Declaration.frmOutputType", false); }
        /// <summary>
        /// Group frmOutputVoucherDetail.
        /// </summary>
        public static BarItemVisibility Warehouse_OutputVoucherDetail(Form frmMain, object args) { return Open(frmMain, "bbiOutputVoucherDetail", "StockManager.Voucher.Output.frmOutputVoucherDetail", false); }
        /// <summary>
        /// Group frmOutputVoucherList.
        /// </summary>
        public static BarItemVisibility Warehouse_OutputVoucherList(Form frmMain, object args) { return Open(frmMain, "bbiOutputVoucherList", "StockManager.Voucher.Output.frmOutputVoucherList", false); }
        /// <summary>
        /// Group frmPartner, a CRMManager.Partner screen.
        /// </summary>
        public static BarItemVisibility Warehouse_Partner(Form frmMain, object args) { return Open(frmMain, "bbiPartner", "CRMManager.Partner.frmPartner", false); }
        /// <summary>
        /// Group frmRemoveVoucherDetail; remove and repair voucher details open with isDialog true,
        /// unlike the stock voucher details above.
        /// </summary>
        public static BarItemVisibility Warehouse_RemoveVoucherDetail(Form frmMain, object args) { return Open(frmMain, "bbiRemoveVoucherDetail", "FamManager.Voucher.Remove.frmRemoveVoucherDetail", true); }
        /// <summary>
        /// Group frmRemoveVoucherList.
        /// </summary>
        public static BarItemVisibility Warehouse_RemoveVoucherList(Form frmMain, object args) { return Open(frmMain, "bbiRemoveVoucherList", "FamManager.Voucher.Remove.frmRemoveVoucherList", false); }
        /// <summary>
        /// Group frmRepairVoucherDetail, opened with isDialog true.
        /// </summary>
        public static BarItemVisibility Warehouse_RepairVoucherDetail(Form frmMain, object args) { return Open(frmMain, "bbiRepairVoucherDetail", "FamManager.Voucher.Repair.frmRepairVoucherDetail", true); }
        /// <summary>
        /// Group frmRepairVoucherList.
        /// </summary>
        public static BarItemVisibility Warehouse_RepairVoucherList(Form frmMain, object args) { return Open(frmMain, "bbiRepairVoucherList", "FamManager.Voucher.Repair.frmRepairVoucherList", false); }
        /// <summary>
        /// Group frmSpecialJob, under DeclarationManager.HR.Employee.
        /// </summary>
        public static BarItemVisibility Warehouse_SpecialJob(Form frmMain, object args) { return Open(frmMain, "bbiSpecialJob", "DeclarationManager.HR.Employee.frmSpecialJob", false); }
        /// <summary>
        /// Group frmStore.
        /// </summary>
        public static BarItemVisibility Warehouse_Store(Form frmMain, object args) { return Open(frmMain, "bbiStore", "StockManager.Declaration.frmStore", false); }
        /// <summary>
        /// Item bbiStyle checks group frmStyle, while FormManager receives the name
        /// General.frmStype exactly as written.
        /// </summary>
        public static BarItemVisibility Warehouse_Style(Form frmMain, object args) { return Open(frmMain, "bbiStyle", "General.frmStype", false); }
        /// <summary>
        /// Group frmTransferType.
        /// </summary>
        public static BarItemVisibility Warehouse_TransferType(Form frmMain, object args) { return Open(frmMain, "bbiTransferType", "StockManager.Declaration.frmTransferType", false); }
        /// <summary>
        /// Group frmTransferVoucherDetail, opened without isDialog.
        /// </summary>
        public static BarItemVisibility Warehouse_TransferVoucherDetail(Form frmMain, object args) { return Open(frmMain, "bbiTransferVoucherDetail", "StockManager.Voucher.Transfer.frmTransferVoucherDetail", false); }
        /// <summary>
        /// Group frmTransferVoucherList.
        /// </summary>
        public static BarItemVisibility Warehouse_TransferVoucherList(Form frmMain, object args) { return Open(frmMain, "bbiTransferVoucherList", "StockManager.Voucher.Transfer.frmTransferVoucherList", false); }
        /// <summary>
        /// Group frmUnit; the last entry, following the same rule as the rest.
        /// </summary>
        public static BarItemVisibility Warehouse_Unit(Form frmMain, object args) { return Open(frmMain, "bbiUnit", "General.frmUnit", false); }
    }
}
