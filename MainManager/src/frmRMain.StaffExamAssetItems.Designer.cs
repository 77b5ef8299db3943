using System.Windows.Forms;
using DevExpress.XtraBars;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraEditors;

namespace MainManager
{
  public partial class frmRMain : DevExpress.XtraBars.Ribbon.RibbonForm 
    {
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainManager.frmRMain));
            this.bbiTrackingDebtSummary.Caption = "Công nợ lớp theo khoản thu";
            this.bbiTrackingDebtSummary.Glyph = MainManager.Properties.Resources.TongHopThu;
            this.bbiTrackingDebtSummary.Id = 178;
            this.bbiTrackingDebtSummary.Name = "bbiTrackingDebtSummary";
            this.bbiTrackingDebtSummary.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiTrackingDebtSummary_ItemClick);
            // 
            // bbiSourceInfo
            // 
            this.bbiSourceInfo.Caption = "Nguồn tin";
            this.bbiSourceInfo.Id = 179;
            this.bbiSourceInfo.Name = "bbiSourceInfo";
            this.bbiSourceInfo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiSourceInfo_ItemClick);
            // 
            // bbiStudentDebtSummary
            // 
            this.bbiStudentDebtSummary.Caption = "Tổng hợp công nợ học sinh";
            this.bbiStudentDebtSummary.Glyph = MainManager.Properties.Resources.TongHopThu;
            this.bbiStudentDebtSummary.Id = 180;
            this.bbiStudentDebtSummary.Name = "bbiStudentDebtSummary";
            this.bbiStudentDebtSummary.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiStudentDebtSummary_ItemClick);
            // 
            // bbiClassDebtSummary
            // 
            this.bbiClassDebtSummary.Caption = "Tổng hợp công nợ lớp";
            this.bbiClassDebtSummary.Glyph = MainManager.Properties.Resources.TongHopThu;
            this.bbiClassDebtSummary.Id = 181;
            this.bbiClassDebtSummary.Name = "bbiClassDebtSummary";
            this.bbiClassDebtSummary.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiClassDebtSummary_ItemClick);
            // 
            // bbiClassTrackingDebt
            // 
            this.bbiClassTrackingDebt.Caption = "Công nợ lớp";
            this.bbiClassTrackingDebt.Glyph = MainManager.Properties.Resources.TongHopThu;
            this.bbiClassTrackingDebt.Id = 182;
            this.bbiClassTrackingDebt.Name = "bbiClassTrackingDebt";
            this.bbiClassTrackingDebt.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiClassTrackingDebt_ItemClick);
            // 
            // bbiReceiptFor43
            // 
            this.bbiReceiptFor43.Caption = "Phiếu thu học phí tín chỉ";
            this.bbiReceiptFor43.Glyph = MainManager.Properties.Resources.TongHopThu;
            this.bbiReceiptFor43.Id = 183;
            this.bbiReceiptFor43.Name = "bbiReceiptFor43";
            this.bbiReceiptFor43.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.bbiReceiptFor43.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiReceiptFor43_ItemClick);
            // 
            // bbiLearningSummary
            // 
            this.bbiLearningSummary.Caption = "Tổng hợp sổ điểm";
            this.bbiLearningSummary.Glyph = MainManager.Properties.Resources.KeHoachChiTietLop;
            this.bbiLearningSummary.Id = 184;
            this.bbiLearningSummary.Name = "bbiLearningSummary";
            this.bbiLearningSummary.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiLearningSummary_ItemClick);
            // 
            // bbiClass43
            // 
            this.bbiClass43.Caption = "Tổng hợp học phần tín chỉ";
            this.bbiClass43.Glyph = MainManager.Properties.Resources.SoDiem;
            this.bbiClass43.Id = 185;
            this.bbiClass43.Name = "bbiClass43";
            this.bbiClass43.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.bbiClass43.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiClass43_ItemClick);
            // 
            // bbiSemesterEthicMark
            // 
            this.bbiSemesterEthicMark.Caption = "Rèn luyện học kỳ";
            this.bbiSemesterEthicMark.Glyph = MainManager.Properties.Resources.DangKyHL;
            this.bbiSemesterEthicMark.Id = 186;
            this.bbiSemesterEthicMark.Name = "bbiSemesterEthicMark";
            this.bbiSemesterEthicMark.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.bbiSemesterEthicMark.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiSemesterEthicMark_ItemClick);
            // 
            // bbiGridColumn
            // 
            this.bbiGridColumn.Caption = "Định dạng lưới";
            this.bbiGridColumn.Glyph = MainManager.Properties.Resources.icon_run;
            this.bbiGridColumn.Id = 187;
            this.bbiGridColumn.Name = "bbiGridColumn";
            this.bbiGridColumn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiGridColumn_ItemClick);
            // 
            // bbiThongKeKetQuaTotNghiep
            // 
            this.bbiThongKeKetQuaTotNghiep.Caption = "Kết quả tốt nghiệp";
            this.bbiThongKeKetQuaTotNghiep.Glyph = MainManager.Properties.Resources.App_korganizer;
            this.bbiThongKeKetQuaTotNghiep.Id = 190;
            this.bbiThongKeKetQuaTotNghiep.Name = "bbiThongKeKetQuaTotNghiep";
            this.bbiThongKeKetQuaTotNghiep.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.bbiThongKeKetQuaTotNghiep.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiThongKeKetQuaTotNghiep_ItemClick);
            // 
            // bbiEmployeeDetail
            // 
            this.bbiEmployeeDetail.Caption = "Hồ sơ nhân sự";
            this.bbiEmployeeDetail.Glyph = MainManager.Properties.Resources.add_Employee;
            this.bbiEmployeeDetail.Id = 191;
            this.bbiEmployeeDetail.Name = "bbiEmployeeDetail";
            this.bbiEmployeeDetail.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.bbiEmployeeDetail.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiEmployeeDetail_ItemClick);
            // 
            // bbiEmployeeList
            // 
            this.bbiEmployeeList.Caption = "Tổng hợp nhân sự";
            this.bbiEmployeeList.Glyph = MainManager.Properties.Resources.list_Employee;
            this.bbiEmployeeList.Id = 193;
            this.bbiEmployeeList.Name = "bbiEmployeeList";
            this.bbiEmployeeList.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.bbiEmployeeList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiEmployeeList_ItemClick);
            // 
            // bbiPersonalRelationDetail
            // 
            this.bbiPersonalRelationDetail.Caption = "Quan hệ nhân thân";
            this.bbiPersonalRelationDetail.Glyph = MainManager.Properties.Resources.nhan_than;
            this.bbiPersonalRelationDetail.Id = 194;
            this.bbiPersonalRelationDetail.Name = "bbiPersonalRelationDetail";
            this.bbiPersonalRelationDetail.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.bbiPersonalRelationDetail.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiPersonalRelationDetail_ItemClick);
            // 
            // bbiEmployeeFileDetail
            // 
            this.bbiEmployeeFileDetail.Caption = "Hồ sơ đính kèm";
            this.bbiEmployeeFileDetail.Glyph = MainManager.Properties.Resources.task;
            this.bbiEmployeeFileDetail.Id = 195;
            this.bbiEmployeeFileDetail.Name = "bbiEmployeeFileDetail";
            this.bbiEmployeeFileDetail.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.bbiEmployeeFileDetail.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiEmployeeFileDetail_ItemClick);
            // 
            // bbiPersonalRelationList
            // 
            this.bbiPersonalRelationList.Caption = "Tổng hợp nhân thân";
            this.bbiPersonalRelationList.Glyph = MainManager.Properties.Resources.statistic_human;
            this.bbiPersonalRelationList.Id = 196;
            this.bbiPersonalRelationList.Name = "bbiPersonalRelationList";
            this.bbiPersonalRelationList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiPersonalRelationList_ItemClick);
            // 
            // bbiEmployeeFileList
            // 
            this.bbiEmployeeFileList.Caption = "Tổng hợp hồ sơ";
            this.bbiEmployeeFileList.Glyph = MainManager.Properties.Resources.task1;
            this.bbiEmployeeFileList.Id = 197;
            this.bbiEmployeeFileList.Name = "bbiEmployeeFileList";
            this.bbiEmployeeFileList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiEmployeeFileList_ItemClick);
            // 
            // bbiBankAccount
            // 
            this.bbiBankAccount.Caption = "Cập nhật tài khoản";
            this.bbiBankAccount.Glyph = MainManager.Properties.Resources.human;
            this.bbiBankAccount.Id = 198;
            this.bbiBankAccount.Name = "bbiBankAccount";
            this.bbiBankAccount.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiBankAccount_ItemClick);
            // 
            // bbiContractDetail
            // 
            this.bbiContractDetail.Caption = "Quá trình lương";
            this.bbiContractDetail.Glyph = MainManager.Properties.Resources.salary_contract;
            this.bbiContractDetail.Id = 199;
            this.bbiContractDetail.Name = "bbiContractDetail";
            this.bbiContractDetail.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.bbiContractDetail.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiContractDetail_ItemClick);
            // 
            // bbiTrainingDetail
            // 
            this.bbiTrainingDetail.Caption = "Đào tạo";
            this.bbiTrainingDetail.Glyph = MainManager.Properties.Resources.training;
            this.bbiTrainingDetail.Id = 200;
            this.bbiTrainingDetail.Name = "bbiTrainingDetail";
            this.bbiTrainingDetail.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.bbiTrainingDetail.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiTrainingDetail_ItemClick);
            // 
            // bbiTaskDetail
            // 
            this.bbiTaskDetail.Caption = "Quá trình công tác";
            this.bbiTaskDetail.Glyph = MainManager.Properties.Resources.task_schedule;
            this.bbiTaskDetail.Id = 201;
            this.bbiTaskDetail.Name = "bbiTaskDetail";
            this.bbiTaskDetail.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.bbiTaskDetail.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiTaskDetail_ItemClick);
            // 
            // bbiContractList
            // 
            this.bbiContractList.Caption = "Tổng hợp quá trình lương";
            this.bbiContractList.Glyph = MainManager.Properties.Resources.salary_contract1;
            this.bbiContractList.Id = 202;
            this.bbiContractList.Name = "bbiContractList";
            this.bbiContractList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiContractList_ItemClick);
            // 
            // biiTrainingList
            // 
            this.biiTrainingList.Caption = "Tổng hợp đào tạo";
            this.biiTrainingList.Glyph = MainManager.Properties.Resources.training1;
            this.biiTrainingList.Id = 203;
            this.biiTrainingList.Name = "biiTrainingList";
            this.biiTrainingList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biiTrainingList_ItemClick);
            // 
            // bbiTaskList
            // 
            this.bbiTaskList.Caption = "Tổng hợp công tác";
            this.bbiTaskList.Glyph = MainManager.Properties.Resources.task_schedule1;
            this.bbiTaskList.Id = 204;
            this.bbiTaskList.Name = "bbiTaskList";
            this.bbiTaskList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiTaskList_ItemClick);
            // 
            // bbiRewardDetail
            // 
            this.bbiRewardDetail.Caption = "Khen thưởng";
            this.bbiRewardDetail.Glyph = MainManager.Properties.Resources.reward_icon_3;
            this.bbiRewardDetail.Id = 205;
            this.bbiRewardDetail.Name = "bbiRewardDetail";
            this.bbiRewardDetail.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.bbiRewardDetail.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiRewardDetail_ItemClick);
            // 
            // bbiSanctionDetail
            // 
            this.bbiSanctionDetail.Caption = "Kỷ luật";
            this.bbiSanctionDetail.Glyph = MainManager.Properties.Resources.sanction_icon2;
            this.bbiSanctionDetail.Id = 206;
            this.bbiSanctionDetail.Name = "bbiSanctionDetail";
            this.bbiSanctionDetail.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiSanctionDetail_ItemClick);
            // 
            // bbiRewardList
            // 
            this.bbiRewardList.Caption = "Tổng hợp khen thưởng";
            this.bbiRewardList.Glyph = MainManager.Properties.Resources.reward_icon_31;
            this.bbiRewardList.Id = 207;
            this.bbiRewardList.Name = "bbiRewardList";
            this.bbiRewardList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiRewardList_ItemClick);
            // 
            // bbiSanctionList
            // 
            this.bbiSanctionList.Caption = "Tổng hợp kỷ luật";
            this.bbiSanctionList.Glyph = MainManager.Properties.Resources.sanction_icon21;
            this.bbiSanctionList.Id = 208;
            this.bbiSanctionList.Name = "bbiSanctionList";
            this.bbiSanctionList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiSanctionList_ItemClick);
            // 
            // bbiUpSalaryReview
            // 
            this.bbiUpSalaryReview.Caption = "Xét tăng lương";
            this.bbiUpSalaryReview.Glyph = MainManager.Properties.Resources.add_money;
            this.bbiUpSalaryReview.Id = 209;
            this.bbiUpSalaryReview.Name = "bbiUpSalaryReview";
            this.bbiUpSalaryReview.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.bbiUpSalaryReview.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiUpSalaryReview_ItemClick);
            // 
            // bbiMonthSub
            // 
            this.bbiMonthSub.Caption = "Phụ cấp tháng";
            this.bbiMonthSub.Glyph = ((System.Drawing.Image)(resources.GetObject("bbiMonthSub.Glyph")));
            this.bbiMonthSub.Id = 210;
            this.bbiMonthSub.Name = "bbiMonthSub";
            this.bbiMonthSub.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiMonthSub_ItemClick);
            // 
            // bbiYearSalary
            // 
            this.bbiYearSalary.Caption = "Tiền lương năm";
            this.bbiYearSalary.Glyph = ((System.Drawing.Image)(resources.GetObject("bbiYearSalary.Glyph")));
            this.bbiYearSalary.Id = 211;
            this.bbiYearSalary.Name = "bbiYearSalary";
            this.bbiYearSalary.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiYearSalary_ItemClick);
            // 
            // bbiMonthSalary
            // 
            this.bbiMonthSalary.Caption = "Tiền lương tháng";
            this.bbiMonthSalary.Glyph = MainManager.Properties.Resources.App_korganizer1;
            this.bbiMonthSalary.Id = 212;
            this.bbiMonthSalary.Name = "bbiMonthSalary";
            this.bbiMonthSalary.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiMonthSalary_ItemClick);
            // 
            // bbiHRSummaryReport
            // 
            this.bbiHRSummaryReport.Caption = "Tổng hợp báo cáo nhân sự";
            this.bbiHRSummaryReport.Glyph = MainManager.Properties.Resources.statistic_human_2;
            this.bbiHRSummaryReport.Id = 213;
            this.bbiHRSummaryReport.Name = "bbiHRSummaryReport";
            this.bbiHRSummaryReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiHRSummaryReport_ItemClick);
            // 
            // bbiSeniorityAllowances
            // 
            this.bbiSeniorityAllowances.Caption = "Phụ cấp tăng thêm";
            this.bbiSeniorityAllowances.Glyph = MainManager.Properties.Resources.App_kedit1;
            this.bbiSeniorityAllowances.Id = 214;
            this.bbiSeniorityAllowances.Name = "bbiSeniorityAllowances";
            this.bbiSeniorityAllowances.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiSeniorityAllowances_ItemClick);
            // 
            // bbiQuestionGroupList
            // 
            this.bbiQuestionGroupList.Caption = "Nhóm câu hỏi";
            this.bbiQuestionGroupList.Glyph = MainManager.Properties.Resources.ExamList1;
            this.bbiQuestionGroupList.Id = 215;
            this.bbiQuestionGroupList.Name = "bbiQuestionGroupList";
            this.bbiQuestionGroupList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiQuestionGroupList_ItemClick);
            // 
            // bbiLessonList
            // 
            this.bbiLessonList.Caption = "Chương mục";
            this.bbiLessonList.Glyph = MainManager.Properties.Resources.ExamList;
            this.bbiLessonList.Id = 216;
            this.bbiLessonList.Name = "bbiLessonList";
            this.bbiLessonList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiLessonList_ItemClick);
            // 
            // bbiQuestionBankList
            // 
            this.bbiQuestionBankList.Caption = "Ngân hàng đề thi";
            this.bbiQuestionBankList.Glyph = MainManager.Properties.Resources.question_List;
            this.bbiQuestionBankList.Id = 217;
            this.bbiQuestionBankList.Name = "bbiQuestionBankList";
            this.bbiQuestionBankList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiQuestionBankList_ItemClick);
            // 
            // bbiLoreMatrix
            // 
            this.bbiLoreMatrix.Caption = "Ma trận tri thức";
            this.bbiLoreMatrix.Glyph = MainManager.Properties.Resources.App_katomic;
            this.bbiLoreMatrix.Id = 256;
            this.bbiLoreMatrix.Name = "bbiLoreMatrix";
            this.bbiLoreMatrix.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiLoreMatrix_ItemClick);
            // 
            // bbiQuestionDetail
            // 
            this.bbiQuestionDetail.Caption = "Câu hỏi";
            this.bbiQuestionDetail.Glyph = MainManager.Properties.Resources.question;
            this.bbiQuestionDetail.Id = 219;
            this.bbiQuestionDetail.Name = "bbiQuestionDetail";
            this.bbiQuestionDetail.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiQuestionDetail_ItemClick);
            // 
            // bbiQuestionReview
            // 
            this.bbiQuestionReview.Caption = "Duyệt câu hỏi";
            this.bbiQuestionReview.Glyph = MainManager.Properties.Resources.XetLenLop;
            this.bbiQuestionReview.Id = 220;
            this.bbiQuestionReview.Name = "bbiQuestionReview";
            this.bbiQuestionReview.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiQuestionReview_ItemClick);
            // 
            // bbiQuestionList
            // 
            this.bbiQuestionList.Caption = "Tổng hợp câu hỏi";
            this.bbiQuestionList.Glyph = MainManager.Properties.Resources.question_List1;
            this.bbiQuestionList.Id = 221;
            this.bbiQuestionList.Name = "bbiQuestionList";
            this.bbiQuestionList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiQuestionList_ItemClick);
            // 
            // bbiQuestionPlan
            // 
            this.bbiQuestionPlan.Caption = "Tiến độ soạn câu hỏi";
            this.bbiQuestionPlan.Glyph = MainManager.Properties.Resources.plan;
            this.bbiQuestionPlan.Id = 222;
            this.bbiQuestionPlan.Name = "bbiQuestionPlan";
            this.bbiQuestionPlan.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiQuestionPlan_ItemClick);
            // 
            // bbiImportQuestion
            // 
            this.bbiImportQuestion.Caption = "Nhập câu hỏi từ word";
            this.bbiImportQuestion.Glyph = MainManager.Properties.Resources.word;
            this.bbiImportQuestion.Id = 223;
            this.bbiImportQuestion.Name = "bbiImportQuestion";
            this.bbiImportQuestion.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiImportQuestion_ItemClick);
            // 
            // bbiExamSchemaDetail
            // 
            this.bbiExamSchemaDetail.Caption = "Cấu trúc đề thi";
            this.bbiExamSchemaDetail.Glyph = MainManager.Properties.Resources.tree_structure;
            this.bbiExamSchemaDetail.Id = 224;
            this.bbiExamSchemaDetail.Name = "bbiExamSchemaDetail";
            this.bbiExamSchemaDetail.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.bbiExamSchemaDetail.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiExamSchemaDetail_ItemClick);
            // 
            // bbiExamDetail
            // 
            this.bbiExamDetail.Caption = "Đề thi gốc";
            this.bbiExamDetail.Glyph = MainManager.Properties.Resources.Exam;
            this.bbiExamDetail.Id = 225;
            this.bbiExamDetail.Name = "bbiExamDetail";
            this.bbiExamDetail.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.bbiExamDetail.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiExamDetail_ItemClick);
            // 
            // bbiExamSchemaList
            // 
            this.bbiExamSchemaList.Caption = "Tổng hợp cấu trúc đề thi";
            this.bbiExamSchemaList.Glyph = MainManager.Properties.Resources.tree_structure;
            this.bbiExamSchemaList.Id = 226;
            this.bbiExamSchemaList.Name = "bbiExamSchemaList";
            this.bbiExamSchemaList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiExamSchemaList_ItemClick);
            // 
            // bbiExamList
            // 
            this.bbiExamList.Caption = "Tổng hợp đề thi gốc";
            this.bbiExamList.Glyph = MainManager.Properties.Resources.Exam;
            this.bbiExamList.Id = 227;
            this.bbiExamList.Name = "bbiExamList";
            this.bbiExamList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiExamList_ItemClick);
            // 
            // bbiSameExamList
            // 
            this.bbiSameExamList.Caption = "Tổng hợp đề thi tương đương";
            this.bbiSameExamList.Glyph = MainManager.Properties.Resources.Exam;
            this.bbiSameExamList.Id = 228;
            this.bbiSameExamList.Name = "bbiSameExamList";
            this.bbiSameExamList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiSameExamList_ItemClick);
            // 
            // bbiShareExamTestSchedule
            // 
            this.bbiShareExamTestSchedule.Caption = "Phân đề gốc cho ca thi";
            this.bbiShareExamTestSchedule.Id = 229;
            this.bbiShareExamTestSchedule.Name = "bbiShareExamTestSchedule";
            this.bbiShareExamTestSchedule.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiShareExamTestSchedule_ItemClick);
            // 
            // bbiShareSameExamTestSchedule
            // 
            this.bbiShareSameExamTestSchedule.Caption = "Phân đề tương đương cho ca thi";
            this.bbiShareSameExamTestSchedule.Id = 230;
            this.bbiShareSameExamTestSchedule.Name = "bbiShareSameExamTestSchedule";
            this.bbiShareSameExamTestSchedule.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiShareSameExamTestSchedule_ItemClick);
            // 
            // bbiShareExamStudent
            // 
            this.bbiShareExamStudent.Caption = "Phân đề cho thí sinh";
            this.bbiShareExamStudent.Id = 231;
            this.bbiShareExamStudent.Name = "bbiShareExamStudent";
            this.bbiShareExamStudent.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.bbiShareExamStudent.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiShareExamStudent_ItemClick);
            // 
            // bbiDoneExam
            // 
            this.bbiDoneExam.Caption = "Quản lý thi trực tuyến";
            this.bbiDoneExam.Glyph = MainManager.Properties.Resources.tree_structure;
            this.bbiDoneExam.Id = 232;
            this.bbiDoneExam.Name = "bbiDoneExam";
            this.bbiDoneExam.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.bbiDoneExam.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiDoneExam_ItemClick);
            // 
            // bbiDoneExamOnlineList
            // 
            this.bbiDoneExamOnlineList.Caption = "Tổng hợp bài thi trực tuyến";
            this.bbiDoneExamOnlineList.Id = 233;
            this.bbiDoneExamOnlineList.Name = "bbiDoneExamOnlineList";
            this.bbiDoneExamOnlineList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiDoneExamOnlineList_ItemClick);
            // 
            // bbiSummaryForTestSchedule
            // 
            this.bbiSummaryForTestSchedule.Caption = "Thống kê trạng thái bài thi theo ca";
            this.bbiSummaryForTestSchedule.Id = 234;
            this.bbiSummaryForTestSchedule.Name = "bbiSummaryForTestSchedule";
            this.bbiSummaryForTestSchedule.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiSummaryForTestSchedule_ItemClick);
            // 
            // frmQuestionStatistic_TrueFalse
            // 
            this.frmQuestionStatistic_TrueFalse.Caption = "Thống kê độ khó câu hỏi";
            this.frmQuestionStatistic_TrueFalse.Id = 235;
            this.frmQuestionStatistic_TrueFalse.Name = "frmQuestionStatistic_TrueFalse";
            this.frmQuestionStatistic_TrueFalse.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.frmQuestionStatistic_TrueFalse_ItemClick);
            // 
            // bbiExamStatistic_Quality
            // 
            this.bbiExamStatistic_Quality.Caption = "Đánh giá đề thi";
            this.bbiExamStatistic_Quality.Id = 236;
            this.bbiExamStatistic_Quality.Name = "bbiExamStatistic_Quality";
            this.bbiExamStatistic_Quality.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiExamStatistic_Quality_ItemClick);
            // 
            // bbiTheSalary
            // 
            this.bbiTheSalary.Caption = "Theo dõi nâng lương";
            this.bbiTheSalary.Id = 237;
            this.bbiTheSalary.Name = "bbiTheSalary";
            this.bbiTheSalary.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiTheSalary_ItemClick);
            // 
            // bbiRegisterClass
            // 
            this.bbiRegisterClass.Caption = "Phân lớp sinh viên";
            this.bbiRegisterClass.Glyph = MainManager.Properties.Resources.App_kbackgammon1;
            this.bbiRegisterClass.Id = 239;
            this.bbiRegisterClass.Name = "bbiRegisterClass";
            this.bbiRegisterClass.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.bbiRegisterClass.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiRegisterClass_ItemClick);
            // 
            // bbiImportStudentImage
            // 
            this.bbiImportStudentImage.Caption = "Import ảnh sinh viên";
            this.bbiImportStudentImage.Glyph = MainManager.Properties.Resources.add_Employee;
            this.bbiImportStudentImage.Id = 239;
            this.bbiImportStudentImage.Name = "bbiImportStudentImage";
            this.bbiImportStudentImage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiImportStudentImage_ItemClick);
            // 
            // bbiSubjectCheckingMulti
            // 
            this.bbiSubjectCheckingMulti.Caption = "Điểm danh môn";
            this.bbiSubjectCheckingMulti.Glyph = MainManager.Properties.Resources.App_kedit1;
            this.bbiSubjectCheckingMulti.Id = 240;
            this.bbiSubjectCheckingMulti.Name = "bbiSubjectCheckingMulti";
            this.bbiSubjectCheckingMulti.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiSubjectCheckingMulti_ItemClick);
            // 
            // bbiDSTangGiamHocSinh
            // 
            this.bbiDSTangGiamHocSinh.Caption = "DS SV tăng/giảm";
            this.bbiDSTangGiamHocSinh.Glyph = MainManager.Properties.Resources.list_Employee;
            this.bbiDSTangGiamHocSinh.Id = 241;
            this.bbiDSTangGiamHocSinh.Name = "bbiDSTangGiamHocSinh";
            this.bbiDSTangGiamHocSinh.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.bbiDSTangGiamHocSinh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiDSTangGiamHocSinh_ItemClick);
            // 
            // bbiBaoCaoThongKeHocSinh
            // 
            this.bbiBaoCaoThongKeHocSinh.Caption = "Báo cáo-thống kê";
            this.bbiBaoCaoThongKeHocSinh.Id = 242;
            this.bbiBaoCaoThongKeHocSinh.Name = "bbiBaoCaoThongKeHocSinh";
            this.bbiBaoCaoThongKeHocSinh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiBaoCaoThongKeHocSinh_ItemClick);
            // 
            // bbiCongNoSinhVien_TheoNam
            // 
            this.bbiCongNoSinhVien_TheoNam.Caption = "Công nợ theo năm";
            this.bbiCongNoSinhVien_TheoNam.Glyph = MainManager.Properties.Resources.salary_contract;
            this.bbiCongNoSinhVien_TheoNam.Id = 243;
            this.bbiCongNoSinhVien_TheoNam.Name = "bbiCongNoSinhVien_TheoNam";
            this.bbiCongNoSinhVien_TheoNam.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiCongNoSinhVien_TheoNam_ItemClick);
            // 
            // bbiCongNoSinhVien_ToanKhoa
            // 
            this.bbiCongNoSinhVien_ToanKhoa.Caption = "Công nợ toàn khóa";
            this.bbiCongNoSinhVien_ToanKhoa.Glyph = MainManager.Properties.Resources.salary_contract;
            this.bbiCongNoSinhVien_ToanKhoa.Id = 244;
            this.bbiCongNoSinhVien_ToanKhoa.Name = "bbiCongNoSinhVien_ToanKhoa";
            this.bbiCongNoSinhVien_ToanKhoa.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiCongNoSinhVien_ToanKhoa_ItemClick);
            // 
            // bbiRatingMark
            // 
            this.bbiRatingMark.Caption = "Thang điểm";
            this.bbiRatingMark.Id = 245;
            this.bbiRatingMark.Name = "bbiRatingMark";
            this.bbiRatingMark.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiRatingMark_ItemClick);
            // 
            // bbiLoreLevel
            // 
            this.bbiLoreLevel.Caption = "Mức tri thức";
            this.bbiLoreLevel.Id = 247;
            this.bbiLoreLevel.Name = "bbiLoreLevel";
            this.bbiLoreLevel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiLoreLevel_ItemClick);
            // 
            // bbiCheckingTeachingStatistics
            // 
            this.bbiCheckingTeachingStatistics.Caption = "Thống kê điểm danh giảng viên vắng";
            this.bbiCheckingTeachingStatistics.Glyph = MainManager.Properties.Resources.QuyDoi;
            this.bbiCheckingTeachingStatistics.Id = 248;
            this.bbiCheckingTeachingStatistics.Name = "bbiCheckingTeachingStatistics";
            this.bbiCheckingTeachingStatistics.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.bbiCheckingTeachingStatistics.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiCheckingTeachingStatistics_ItemClick);
            // 
            // bbiSchool
            // 
            this.bbiSchool.Caption = "Trường phổ thông";
            this.bbiSchool.Id = 249;
            this.bbiSchool.Name = "bbiSchool";
            this.bbiSchool.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiSchool_ItemClick);
            // 
            // bbiStudent_ModifyReferenceID
            // 
            this.bbiStudent_ModifyReferenceID.Caption = "Xử lý mã dữ liệu SV";
            this.bbiStudent_ModifyReferenceID.Id = 250;
            this.bbiStudent_ModifyReferenceID.Name = "bbiStudent_ModifyReferenceID";
            this.bbiStudent_ModifyReferenceID.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiStudent_ModifyReferenceID_ItemClick);
            // 
            // bbiSyncSubjectMark1
            // 
            this.bbiSyncSubjectMark1.Caption = "Chuyển điểm TP";
            this.bbiSyncSubjectMark1.Id = 251;
            this.bbiSyncSubjectMark1.Name = "bbiSyncSubjectMark1";
            this.bbiSyncSubjectMark1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiSyncSubjectMark1_ItemClick_1);
            // 
            // bbiStandardOutput
            // 
            this.bbiStandardOutput.Caption = "Chuẩn đầu ra";
            this.bbiStandardOutput.Glyph = ((System.Drawing.Image)(resources.GetObject("bbiStandardOutput.Glyph")));
            this.bbiStandardOutput.Id = 252;
            this.bbiStandardOutput.Name = "bbiStandardOutput";
            this.bbiStandardOutput.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.bbiStandardOutput.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiStandardOutput_ItemClick);
            // 
            // bbiStudentSkills
            // 
            this.bbiStudentSkills.Caption = "Kỹ Năng sống";
            this.bbiStudentSkills.Glyph = ((System.Drawing.Image)(resources.GetObject("bbiStudentSkills.Glyph")));
            this.bbiStudentSkills.Id = 253;
            this.bbiStudentSkills.Name = "bbiStudentSkills";
            this.bbiStudentSkills.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.bbiStudentSkills.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiStudentSkills_ItemClick);
            // 
            // bbiAttendanceStatistics
            // 
            this.bbiAttendanceStatistics.Caption = "Thống kê điểm danh -Tháng";
            this.bbiAttendanceStatistics.Glyph = ((System.Drawing.Image)(resources.GetObject("bbiAttendanceStatistics.Glyph")));
            this.bbiAttendanceStatistics.Id = 254;
            this.bbiAttendanceStatistics.Name = "bbiAttendanceStatistics";
            this.bbiAttendanceStatistics.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.bbiAttendanceStatistics.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiAttendanceStatistics_ItemClick);
            // 
            // bbiScheduleCheckingList
            // 
            this.bbiScheduleCheckingList.Caption = "Sổ đầu bài của lớp";
            this.bbiScheduleCheckingList.Glyph = MainManager.Properties.Resources.LichGiangChiTiet;
            this.bbiScheduleCheckingList.Id = 255;
            this.bbiScheduleCheckingList.Name = "bbiScheduleCheckingList";
            this.bbiScheduleCheckingList.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.bbiScheduleCheckingList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiScheduleCheckingList_ItemClick);
            // 
            // bbiDeviceDetail
            // 
            this.bbiDeviceDetail.Caption = "Thêm tài sản";
            this.bbiDeviceDetail.Glyph = MainManager.Properties.Resources.PhieuThu;
            this.bbiDeviceDetail.Id = 260;
            this.bbiDeviceDetail.Name = "bbiDeviceDetail";
            this.bbiDeviceDetail.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.bbiDeviceDetail.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiDeviceDetail_ItemClick);
            // 
            // bbiDeviceList
            // 
            this.bbiDeviceList.Caption = "Danh sách tài sản";
            this.bbiDeviceList.Glyph = MainManager.Properties.Resources.PhanPhongTuDong;
            this.bbiDeviceList.Id = 261;
            this.bbiDeviceList.Name = "bbiDeviceList";
            this.bbiDeviceList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiDeviceList_ItemClick);
            // 
            // bbiDeviceTree
            // 
            this.bbiDeviceTree.Caption = "Tổng hợp tài sản";
            this.bbiDeviceTree.Glyph = MainManager.Properties.Resources.plan;
            this.bbiDeviceTree.Id = 262;
            this.bbiDeviceTree.Name = "bbiDeviceTree";
            this.bbiDeviceTree.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiDeviceTree_ItemClick);
            // 
            // bbiDeviceChecking
            // 
            this.bbiDeviceChecking.Caption = "Kiểm kê tài sản";
            this.bbiDeviceChecking.Glyph = MainManager.Properties.Resources.question;
            this.bbiDeviceChecking.Id = 263;
            this.bbiDeviceChecking.Name = "bbiDeviceChecking";
            this.bbiDeviceChecking.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.bbiDeviceChecking.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiDeviceChecking_ItemClick);
            // 
            // bbiDeviceDep
            // 
            this.bbiDeviceDep.Caption = "Khấu hao tài sản";
            this.bbiDeviceDep.Glyph = MainManager.Properties.Resources.salary_contract;
            this.bbiDeviceDep.Id = 264;
            this.bbiDeviceDep.Name = "bbiDeviceDep";
            this.bbiDeviceDep.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.bbiDeviceDep.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiDeviceDep_ItemClick);
            // 
            // bbiRepairVoucherDetail
            // 
            this.bbiRepairVoucherDetail.Caption = "Phiếu sửa chữa";
            this.bbiRepairVoucherDetail.Glyph = MainManager.Properties.Resources.ThuThiLai__2_;
            this.bbiRepairVoucherDetail.Id = 265;
            this.bbiRepairVoucherDetail.Name = "bbiRepairVoucherDetail";
            this.bbiRepairVoucherDetail.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiRepairVoucherDetail_ItemClick);
            // 
            // bbiRemoveVoucherDetail
            // 
            this.bbiRemoveVoucherDetail.Caption = "Phiếu thanh lý";
            this.bbiRemoveVoucherDetail.Glyph = MainManager.Properties.Resources.Cancel;
            this.bbiRemoveVoucherDetail.Id = 266;
            this.bbiRemoveVoucherDetail.Name = "bbiRemoveVoucherDetail";
            this.bbiRemoveVoucherDetail.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiRemoveVoucherDetail_ItemClick);
            // 
            // bbiRepairVoucherList
            // 
            this.bbiRepairVoucherList.Caption = "Tổng hợp sửa chữa";
            this.bbiRepairVoucherList.Glyph = MainManager.Properties.Resources.TongKetDiem;
            this.bbiRepairVoucherList.Id = 267;
            this.bbiRepairVoucherList.Name = "bbiRepairVoucherList";
            this.bbiRepairVoucherList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiRepairVoucherList_ItemClick);
            // 
            // bbiRemoveVoucherList
            // 
            this.bbiRemoveVoucherList.Caption = "Tổng hợp thanh lý";
            this.bbiRemoveVoucherList.Glyph = MainManager.Properties.Resources.ExamList;
            this.bbiRemoveVoucherList.Id = 268;
            this.bbiRemoveVoucherList.Name = "bbiRemoveVoucherList";
            this.bbiRemoveVoucherList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiRemoveVoucherList_ItemClick);
            // 
            // bbiInputOrderDetail
            // 
            this.bbiInputOrderDetail.Caption = "Đề nghị nhập";
            this.bbiInputOrderDetail.Id = 269;
            this.bbiInputOrderDetail.Name = "bbiInputOrderDetail";
            this.bbiInputOrderDetail.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiInputOrderDetail_ItemClick);
            // 
            // bbiOutputOrderDetail
            // 
            this.bbiOutputOrderDetail.Caption = "Đề nghị xuất";
            this.bbiOutputOrderDetail.Id = 270;
            this.bbiOutputOrderDetail.Name = "bbiOutputOrderDetail";
            this.bbiOutputOrderDetail.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiOutputOrderDetail_ItemClick);
            // 
            // bbiInputVoucherDetail
            // 
            this.bbiInputVoucherDetail.Caption = "Phiếu nhập";
            this.bbiInputVoucherDetail.Glyph = MainManager.Properties.Resources.LapLichThi;
            this.bbiInputVoucherDetail.Id = 271;
            this.bbiInputVoucherDetail.Name = "bbiInputVoucherDetail";
            this.bbiInputVoucherDetail.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.bbiInputVoucherDetail.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiInputVoucherDetail_ItemClick);
            // 
            // bbiOutputVoucherDetail
            // 
            this.bbiOutputVoucherDetail.Caption = "Phiếu xuất";
            this.bbiOutputVoucherDetail.Glyph = MainManager.Properties.Resources.insert;
            this.bbiOutputVoucherDetail.Id = 272;
            this.bbiOutputVoucherDetail.Name = "bbiOutputVoucherDetail";
            this.bbiOutputVoucherDetail.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.bbiOutputVoucherDetail.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiOutputVoucherDetail_ItemClick);
            // 
            // bbiTransferVoucherDetail
            // 
            this.bbiTransferVoucherDetail.Caption = "Phiếu chuyển";
            this.bbiTransferVoucherDetail.Glyph = MainManager.Properties.Resources.PhanCongTuDong;
            this.bbiTransferVoucherDetail.Id = 273;
            this.bbiTransferVoucherDetail.Name = "bbiTransferVoucherDetail";
            this.bbiTransferVoucherDetail.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.bbiTransferVoucherDetail.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiTransferVoucherDetail_ItemClick);
            // 
            // bbiInputOrderList
            // 
            this.bbiInputOrderList.Caption = "Tổng hợp đề nghị nhập";
            this.bbiInputOrderList.Id = 274;
            this.bbiInputOrderList.Name = "bbiInputOrderList";
            this.bbiInputOrderList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiInputOrderList_ItemClick);
            // 
            // bbiOutputOrderList
            // 
            this.bbiOutputOrderList.Caption = "Tổng hợp đề nghị xuất";
            this.bbiOutputOrderList.Id = 275;
            this.bbiOutputOrderList.Name = "bbiOutputOrderList";
            this.bbiOutputOrderList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiOutputOrderList_ItemClick);
            // 
            // bbiInputVoucherList
            // 
            this.bbiInputVoucherList.Caption = "Tổng hợp nhập kho";
            this.bbiInputVoucherList.Glyph = MainManager.Properties.Resources.HeSo;
            this.bbiInputVoucherList.Id = 276;
            this.bbiInputVoucherList.Name = "bbiInputVoucherList";
            this.bbiInputVoucherList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiInputVoucherList_ItemClick);
            // 
            // bbiOutputVoucherList
            // 
            this.bbiOutputVoucherList.Caption = "Tổng hợp xuất kho";
            this.bbiOutputVoucherList.Glyph = MainManager.Properties.Resources.icon_Publish;
            this.bbiOutputVoucherList.Id = 277;
            this.bbiOutputVoucherList.Name = "bbiOutputVoucherList";
            this.bbiOutputVoucherList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiOutputVoucherList_ItemClick);
            // 
            // bbiTransferVoucherList
            // 
            this.bbiTransferVoucherList.Caption = "Tổng hợp chuyển kho";
            this.bbiTransferVoucherList.Glyph = MainManager.Properties.Resources.icon_refresh;
            this.bbiTransferVoucherList.Id = 278;
            this.bbiTransferVoucherList.Name = "bbiTransferVoucherList";
            this.bbiTransferVoucherList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiTransferVoucherList_ItemClick);
            // 
            // bbiInternalExpenseReport
            // 
            this.bbiInternalExpenseReport.Caption = "Báo cáo chi tiêu  nội bộ";
            this.bbiInternalExpenseReport.Id = 279;
            this.bbiInternalExpenseReport.Name = "bbiInternalExpenseReport";
            this.bbiInternalExpenseReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiInternalExpenseReport_ItemClick);
            // 
            // bbiDinhMucNhienLieu
            // 
            this.bbiDinhMucNhienLieu.Caption = "Báo cáo định mức nhiên liệu";
            this.bbiDinhMucNhienLieu.Id = 280;
            this.bbiDinhMucNhienLieu.Name = "bbiDinhMucNhienLieu";
            this.bbiDinhMucNhienLieu.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiDinhMucNhienLieu_ItemClick);
            // 
            // bbiDeviceBranch
            // 
            this.bbiDeviceBranch.Caption = "Ngành tài sản";
            this.bbiDeviceBranch.Id = 281;
            this.bbiDeviceBranch.Name = "bbiDeviceBranch";
            this.bbiDeviceBranch.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiDeviceBranch_ItemClick);
            // 
            // bbiDeviceCategory
            // 
            this.bbiDeviceCategory.Caption = "Loại tài sản";
            this.bbiDeviceCategory.Id = 282;
            this.bbiDeviceCategory.Name = "bbiDeviceCategory";
            this.bbiDeviceCategory.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiDeviceCategory_ItemClick);
            // 
            // bbiDeviceGroup
            // 
            this.bbiDeviceGroup.Caption = "Nhóm tài sản";
            this.bbiDeviceGroup.Id = 283;
            this.bbiDeviceGroup.Name = "bbiDeviceGroup";
            this.bbiDeviceGroup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiDeviceGroup_ItemClick);
            // 
            // bbiDeviceKind
            // 
            this.bbiDeviceKind.Caption = "Chủng loại";
            this.bbiDeviceKind.Id = 284;
            this.bbiDeviceKind.Name = "bbiDeviceKind";
        }
    }
}
