/*
 * Sets captions, icons, ids and styles of the main form's ribbon items and connects each item's
 * click handler.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Core;
using Account;
using DevExpress.XtraBars;
using SystemObject;
using DevExpress.XtraEditors;
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace MainManager
{
    public partial class frmRMain : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Icons are loaded from frmRMain's resource file or the project resources, and items set
        /// to Visibility.Never stay hidden.
        /// </summary>
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRMain));
            this.bbiStudentReceiptPlan.Name = "bbiStudentReceiptPlan";
            this.bbiStudentReceiptPlan.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiStudentReceiptPlan_ItemClick);
            this.bbiDiscountReceipt.Caption = "Miễn giảm học phí";
            this.bbiDiscountReceipt.Glyph = ((System.Drawing.Image)(resources.GetObject("bbiDiscountReceipt.Glyph")));
            this.bbiDiscountReceipt.Id = 158;
            this.bbiDiscountReceipt.Name = "bbiDiscountReceipt";
            this.bbiDiscountReceipt.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiDiscountReceipt_ItemClick);
            this.bbiReceipt0.Caption = "Phiếu thu học phí";
            this.bbiReceipt0.Id = 159;
            this.bbiReceipt0.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("bbiReceipt0.LargeGlyph")));
            this.bbiReceipt0.Name = "bbiReceipt0";
            this.bbiReceipt0.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiReceipt0_ItemClick);
            this.bbiReceipt1.Caption = "Phiếu thu thi lại";
            this.bbiReceipt1.Glyph = global::MainManager.Properties.Resources.ThuThiLai__1_;
            this.bbiReceipt1.Id = 160;
            this.bbiReceipt1.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("bbiReceipt1.LargeGlyph")));
            this.bbiReceipt1.Name = "bbiReceipt1";
            this.bbiReceipt1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.bbiReceipt1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiReceipt1_ItemClick);
            this.bbiReceipt2.Caption = "Phiếu thu học lại";
            this.bbiReceipt2.Glyph = global::MainManager.Properties.Resources.ThuThiLai__2_;
            this.bbiReceipt2.Id = 161;
            this.bbiReceipt2.Name = "bbiReceipt2";
            this.bbiReceipt2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiReceipt2_ItemClick);
            this.bbiReceipt3.Caption = "Phiếu thu thi TN";
            this.bbiReceipt3.Glyph = ((System.Drawing.Image)(resources.GetObject("bbiReceipt3.Glyph")));
            this.bbiReceipt3.Id = 162;
            this.bbiReceipt3.Name = "bbiReceipt3";
            this.bbiReceipt3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiReceipt3_ItemClick);
            this.bbiPaymentBill.Caption = "Phiếu chi";
            this.bbiPaymentBill.Id = 163;
            this.bbiPaymentBill.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("bbiPaymentBill.LargeGlyph")));
            this.bbiPaymentBill.Name = "bbiPaymentBill";
            this.bbiPaymentBill.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.bbiPaymentBill.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiPaymentBill_ItemClick);
            this.bbiReceiptMoneySummary.AccessibleDescription = "";
            this.bbiReceiptMoneySummary.Caption = "Danh sách nộp học phí";
            this.bbiReceiptMoneySummary.Glyph = ((System.Drawing.Image)(resources.GetObject("bbiReceiptMoneySummary.Glyph")));
            this.bbiReceiptMoneySummary.Id = 164;
            this.bbiReceiptMoneySummary.Name = "bbiReceiptMoneySummary";
            this.bbiReceiptMoneySummary.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiReceiptMoneySummary_ItemClick);
            this.bbiReceiptList.Caption = "Tổng hợp thu";
            this.bbiReceiptList.Id = 165;
            this.bbiReceiptList.LargeGlyph = global::MainManager.Properties.Resources.TongHopThu;
            this.bbiReceiptList.Name = "bbiReceiptList";
            this.bbiReceiptList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiReceiptList_ItemClick);
            this.bbiPaymentBillList.Caption = "Tổng hợp chi";
            this.bbiPaymentBillList.Glyph = ((System.Drawing.Image)(resources.GetObject("bbiPaymentBillList.Glyph")));
            this.bbiPaymentBillList.Id = 166;
            this.bbiPaymentBillList.Name = "bbiPaymentBillList";
            this.bbiPaymentBillList.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.bbiPaymentBillList.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.bbiReceiptPaymentSummary.Caption = "Tổng hợp thu chi";
            this.bbiReceiptPaymentSummary.Id = 167;
            this.bbiReceiptPaymentSummary.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("bbiReceiptPaymentSummary.LargeGlyph")));
            this.bbiReceiptPaymentSummary.Name = "bbiReceiptPaymentSummary";
            this.bbiReceiptPaymentSummary.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.bbiReceiptPaymentSummary.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiReceiptPaymentSummary_ItemClick);
            this.bbiTrackingDebt.Caption = "Công nợ học sinh";
            this.bbiTrackingDebt.Glyph = ((System.Drawing.Image)(resources.GetObject("bbiTrackingDebt.Glyph")));
            this.bbiTrackingDebt.Id = 168;
            this.bbiTrackingDebt.Name = "bbiTrackingDebt";
            this.bbiTrackingDebt.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiTrackingDebt_ItemClick);
            //
            // bbiScheduleOfTeacher
            // 
            this.bbiScheduleOfTeacher.Caption = "Lịch của giảng viên";
            this.bbiScheduleOfTeacher.Glyph = ((System.Drawing.Image)(resources.GetObject("bbiScheduleOfTeacher.Glyph")));
            this.bbiScheduleOfTeacher.Id = 170;
            this.bbiScheduleOfTeacher.Name = "bbiScheduleOfTeacher";
            this.bbiScheduleOfTeacher.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiScheduleOfTeacher_ItemClick);
            //
            // bbiTeachingTimeCoefficient
            // 
            this.bbiTeachingTimeCoefficient.Caption = "Giờ giảng quy đổi";
            this.bbiTeachingTimeCoefficient.Glyph = global::MainManager.Properties.Resources.QuyDoi;
            this.bbiTeachingTimeCoefficient.Id = 171;
            this.bbiTeachingTimeCoefficient.Name = "bbiTeachingTimeCoefficient";
            this.bbiTeachingTimeCoefficient.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiTeachingTimeCoefficient_ItemClick);
            //
            // bbiTeachingTimeCoefficientDetail
            // 
            this.bbiTeachingTimeCoefficientDetail.Caption = "Hệ số giảng viên";
            this.bbiTeachingTimeCoefficientDetail.Glyph = global::MainManager.Properties.Resources.HeSo1;
            this.bbiTeachingTimeCoefficientDetail.Id = 172;
            this.bbiTeachingTimeCoefficientDetail.Name = "bbiTeachingTimeCoefficientDetail";
            this.bbiTeachingTimeCoefficientDetail.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiTeachingTimeCoefficientDetail_ItemClick);
            // 
            // sttFormName
            // 
            this.sttFormName.Caption = "Start";
            this.sttFormName.Id = 173;
            this.sttFormName.Name = "sttFormName";
            this.sttFormName.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItem2
            // 
            this.barStaticItem2.Caption = "   |   ";
            this.barStaticItem2.Id = 177;
            this.barStaticItem2.Name = "barStaticItem2";
            this.barStaticItem2.TextAlignment = System.Drawing.StringAlignment.Near;
            //
            // bbiTeachingTimeAdded
            // 
            this.bbiTeachingTimeAdded.Caption = "Công việc khác";
            this.bbiTeachingTimeAdded.Glyph = global::MainManager.Properties.Resources.Khac;
            this.bbiTeachingTimeAdded.Id = 178;
            this.bbiTeachingTimeAdded.Name = "bbiTeachingTimeAdded";
            this.bbiTeachingTimeAdded.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiTeachingTimeAdded_ItemClick);
            //
            // bbiTestScheduleOfClass
            // 
            this.bbiTestScheduleOfClass.Caption = "Lịch thi chi tiết";
            this.bbiTestScheduleOfClass.Glyph = global::MainManager.Properties.Resources.App_kedit;
            this.bbiTestScheduleOfClass.Id = 179;
            this.bbiTestScheduleOfClass.Name = "bbiTestScheduleOfClass";
            this.bbiTestScheduleOfClass.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiTestScheduleOfClass_ItemClick);
            //
            // bbiTestSession
            // 
            this.bbiTestSession.Caption = "Ca thi";
            this.bbiTestSession.Id = 180;
            this.bbiTestSession.Name = "bbiTestSession";
            this.bbiTestSession.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiTestSession_ItemClick);
            //
            // bbiRatioPosition
            // 
            this.bbiRatioPosition.Caption = "Hệ số chức vụ";
            this.bbiRatioPosition.Id = 181;
            this.bbiRatioPosition.Name = "bbiRatioPosition";
            this.bbiRatioPosition.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiRatioPosition_ItemClick);
            //
            // bbiRepairDataForScheduling
            // 
            this.bbiRepairDataForScheduling.Caption = "Chuẩn bị dữ liệu để sắp lịch";
            this.bbiRepairDataForScheduling.Glyph = global::MainManager.Properties.Resources.icon_run;
            this.bbiRepairDataForScheduling.Id = 182;
            this.bbiRepairDataForScheduling.Name = "bbiRepairDataForScheduling";
            this.bbiRepairDataForScheduling.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiRepairDataForScheduling_ItemClick);
            // 
            // bbiSummaryScheduleOfRoom
            // 
            this.bbiSummaryScheduleOfRoom.Caption = "TKB học kì của phòng";
            this.bbiSummaryScheduleOfRoom.Glyph = ((System.Drawing.Image)(resources.GetObject("bbiSummaryScheduleOfRoom.Glyph")));
            this.bbiSummaryScheduleOfRoom.Id = 183;
            this.bbiSummaryScheduleOfRoom.Name = "bbiSummaryScheduleOfRoom";
            this.bbiSummaryScheduleOfRoom.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.bbiSummaryScheduleOfRoom.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiSummaryScheduleOfRoom_ItemClick);
            // 
            // bbiUsedScheduleOfRoom
            // 
            this.bbiUsedScheduleOfRoom.Caption = "Lịch sử dụng phòng";
            this.bbiUsedScheduleOfRoom.Glyph = global::MainManager.Properties.Resources.App_date;
            this.bbiUsedScheduleOfRoom.Id = 184;
            this.bbiUsedScheduleOfRoom.Name = "bbiUsedScheduleOfRoom";
            this.bbiUsedScheduleOfRoom.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiUsedScheduleOfRoom_ItemClick);
            //
            // bbiUsedScheduleOfTeacher
            // 
            this.bbiUsedScheduleOfTeacher.Caption = "Lịch bố trí giảng viên dạy";
            this.bbiUsedScheduleOfTeacher.Glyph = global::MainManager.Properties.Resources.TietNghiGiangVien;
            this.bbiUsedScheduleOfTeacher.Id = 188;
            this.bbiUsedScheduleOfTeacher.Name = "bbiUsedScheduleOfTeacher";
            this.bbiUsedScheduleOfTeacher.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiUsedScheduleOfTeacher_ItemClick);
            //
            // bbiUsedScheduleOfClass
            // 
            this.bbiUsedScheduleOfClass.Caption = "Lịch bố trí lớp học";
            this.bbiUsedScheduleOfClass.Glyph = global::MainManager.Properties.Resources.ChuongTrinhDaoTao;
            this.bbiUsedScheduleOfClass.Id = 189;
            this.bbiUsedScheduleOfClass.Name = "bbiUsedScheduleOfClass";
            this.bbiUsedScheduleOfClass.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiUsedScheduleOfClass_ItemClick);
            //
            // ribbonGallery
            // 
            this.ribbonGallery.Caption = "Skins";
            this.ribbonGallery.Gallery.ItemClick += new DevExpress.XtraBars.Ribbon.GalleryItemClickEventHandler(this.ribbonGallery_Gallery_ItemClick);
            this.ribbonGallery.Id = 190;
            this.ribbonGallery.Name = "ribbonGallery";
            // 
            // bbiSummaryScheduleOfTeacher
            // 
            this.bbiSummaryScheduleOfTeacher.Caption = "TKB học kì của giảng viên";
            this.bbiSummaryScheduleOfTeacher.Glyph = global::MainManager.Properties.Resources.schedule2;
            this.bbiSummaryScheduleOfTeacher.Id = 192;
            this.bbiSummaryScheduleOfTeacher.Name = "bbiSummaryScheduleOfTeacher";
            this.bbiSummaryScheduleOfTeacher.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.bbiSummaryScheduleOfTeacher.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiSummaryScheduleOfTeacher_ItemClick);
            //
            // bbiRole
            // 
            this.bbiRole.Caption = "Khối quyền";
            this.bbiRole.Glyph = global::MainManager.Properties.Resources.icon_rule;
            this.bbiRole.Id = 193;
            this.bbiRole.Name = "bbiRole";
            this.bbiRole.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.bbiRole.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiRole_ItemClick);
            //
            // bbiPublishData
            // 
            this.bbiPublishData.Caption = "Chuyển dữ liệu lên web";
            this.bbiPublishData.Glyph = global::MainManager.Properties.Resources.icon_Publish;
            this.bbiPublishData.Id = 194;
            this.bbiPublishData.Name = "bbiPublishData";
            this.bbiPublishData.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiPublishData_ItemClick);
            // 
            // bbiDepartment
            // 
            this.bbiDepartment.Caption = "Phòng ban";
            this.bbiDepartment.Id = 195;
            this.bbiDepartment.Name = "bbiDepartment";
            this.bbiDepartment.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiDepartment_ItemClick);
            //
            // bbiUser
            // 
            this.bbiUser.Caption = "Người dùng      ";
            this.bbiUser.Glyph = global::MainManager.Properties.Resources.user_manager1;
            this.bbiUser.Id = 196;
            this.bbiUser.Name = "bbiUser";
            this.bbiUser.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.bbiUser.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiUser_ItemClick);
            //
            // bbiSubjectCheckingStatistic
            // 
            this.bbiSubjectCheckingStatistic.Caption = "T.Kê điểm danh môn";
            this.bbiSubjectCheckingStatistic.Glyph = ((System.Drawing.Image)(resources.GetObject("bbiSubjectCheckingStatistic.Glyph")));
            this.bbiSubjectCheckingStatistic.Id = 199;
            this.bbiSubjectCheckingStatistic.Name = "bbiSubjectCheckingStatistic";
            this.bbiSubjectCheckingStatistic.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.bbiSubjectCheckingStatistic.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiSubjectCheckingStatistic_ItemClick);
            // 
            // bbiRewardStatistic
            // 
            this.bbiRewardStatistic.Caption = "Danh sách khen thưởng";
            this.bbiRewardStatistic.Glyph = ((System.Drawing.Image)(resources.GetObject("bbiRewardStatistic.Glyph")));
            this.bbiRewardStatistic.Id = 200;
            this.bbiRewardStatistic.Name = "bbiRewardStatistic";
            this.bbiRewardStatistic.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.bbiRewardStatistic.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiRewardStatistic_ItemClick);
            // 
            // bbiSanctionStatistic
            // 
            this.bbiSanctionStatistic.Caption = "Danh sách SV bị kỷ luật";
            this.bbiSanctionStatistic.Glyph = ((System.Drawing.Image)(resources.GetObject("bbiSanctionStatistic.Glyph")));
            this.bbiSanctionStatistic.Id = 201;
            this.bbiSanctionStatistic.Name = "bbiSanctionStatistic";
            this.bbiSanctionStatistic.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiSanctionStatistic_ItemClick);
            //
            // bbiMySetting
            // 
            this.bbiMySetting.Caption = "Thiết lập cá nhân";
            this.bbiMySetting.Id = 202;
            this.bbiMySetting.Name = "bbiMySetting";
            //
            // bbiTestScheduleOfTeacher
            // 
            this.bbiTestScheduleOfTeacher.Caption = "Lịch giám thị";
            this.bbiTestScheduleOfTeacher.Glyph = ((System.Drawing.Image)(resources.GetObject("bbiTestScheduleOfTeacher.Glyph")));
            this.bbiTestScheduleOfTeacher.Id = 203;
            this.bbiTestScheduleOfTeacher.Name = "bbiTestScheduleOfTeacher";
            this.bbiTestScheduleOfTeacher.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.bbiTestScheduleOfTeacher.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiTestScheduleOfTeacher_ItemClick);
            // 
            // bbiClassTestDetailPlan
            // 
            this.bbiClassTestDetailPlan.Caption = "Kế hoạch thi";
            this.bbiClassTestDetailPlan.Glyph = global::MainManager.Properties.Resources.Writen;
            this.bbiClassTestDetailPlan.Id = 204;
            this.bbiClassTestDetailPlan.Name = "bbiClassTestDetailPlan";
            this.bbiClassTestDetailPlan.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.bbiClassTestDetailPlan.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiClassTestDetailPlan_ItemClick);
            // 
            // bbiTestScheduleEdit
            // 
            this.bbiTestScheduleEdit.Caption = "Lịch thi toàn trường";
            this.bbiTestScheduleEdit.Glyph = ((System.Drawing.Image)(resources.GetObject("bbiTestScheduleEdit.Glyph")));
            this.bbiTestScheduleEdit.Id = 206;
            this.bbiTestScheduleEdit.Name = "bbiTestScheduleEdit";
            this.bbiTestScheduleEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiTestScheduleEdit_ItemClick);
            // 
            // bbiUpdateProgram
            // 
            this.bbiUpdateProgram.Caption = "Cập nhật chương trình";
            this.bbiUpdateProgram.Glyph = global::MainManager.Properties.Resources.App;
            this.bbiUpdateProgram.Id = 207;
            this.bbiUpdateProgram.Name = "bbiUpdateProgram";
            this.bbiUpdateProgram.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.bbiUpdateProgram.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiUpdateProgram_ItemClick);
            // 
            // bbiScheduleBackup
            // 
            this.bbiScheduleBackup.Caption = "Sao lưu - Phục hồi   lịch học     ";
            this.bbiScheduleBackup.Glyph = global::MainManager.Properties.Resources.icon_BackupRestore;
            this.bbiScheduleBackup.Id = 208;
            this.bbiScheduleBackup.Name = "bbiScheduleBackup";
            this.bbiScheduleBackup.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.bbiScheduleBackup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiScheduleBackup_ItemClick);
            // 
            // bbiEthicStatistic
            // 
            this.bbiEthicStatistic.Caption = "Thống kê rèn luyện";
            this.bbiEthicStatistic.Glyph = ((System.Drawing.Image)(resources.GetObject("bbiEthicStatistic.Glyph")));
            this.bbiEthicStatistic.Id = 209;
            this.bbiEthicStatistic.Name = "bbiEthicStatistic";
            this.bbiEthicStatistic.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiEthicStatistic_ItemClick);
            //
            // bbiDecision58Statistic
            // 
            this.bbiDecision58Statistic.Caption = "Quyết định 58";
            this.bbiDecision58Statistic.Id = 210;
            this.bbiDecision58Statistic.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("bbiDecision58Statistic.LargeGlyph")));
            this.bbiDecision58Statistic.Name = "bbiDecision58Statistic";
            this.bbiDecision58Statistic.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiDecision58Statistic_ItemClick);
            // 
            // bbiDateCheckingStatistic
            // 
            this.bbiDateCheckingStatistic.Caption = "T.Kê điểm danh ca";
            this.bbiDateCheckingStatistic.Glyph = ((System.Drawing.Image)(resources.GetObject("bbiDateCheckingStatistic.Glyph")));
            this.bbiDateCheckingStatistic.Id = 211;
            this.bbiDateCheckingStatistic.Name = "bbiDateCheckingStatistic";
            this.bbiDateCheckingStatistic.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.bbiDateCheckingStatistic.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiDateCheckingStatistic_ItemClick);
            // 
            // bbiImportData
            // 
            this.bbiImportData.Caption = "Nhập dữ liệu từ excel";
            this.bbiImportData.Glyph = global::MainManager.Properties.Resources.DuKienThu;
            this.bbiImportData.Id = 212;
            this.bbiImportData.Name = "bbiImportData";
            this.bbiImportData.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.bbiImportData.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiImportData_ItemClick);
            // 
            // bbiWeekTeachingPlan
            // 
            this.bbiWeekTeachingPlan.Caption = "Chi tiết kế hoạch GV";
            this.bbiWeekTeachingPlan.Description = "Kế hoạch theo tuần của giảng viên, được lấy từ kế hoạch theo tuần của lớp";
            this.bbiWeekTeachingPlan.Glyph = ((System.Drawing.Image)(resources.GetObject("bbiWeekTeachingPlan.Glyph")));
            this.bbiWeekTeachingPlan.Id = 213;
            this.bbiWeekTeachingPlan.Name = "bbiWeekTeachingPlan";
            this.bbiWeekTeachingPlan.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiWeekTeachingPlan_ItemClick);
            //
            // bbiPlanStatus
            // 
            this.bbiPlanStatus.Caption = "Trạng thái KH";
            this.bbiPlanStatus.Id = 214;
            this.bbiPlanStatus.Name = "bbiPlanStatus";
            this.bbiPlanStatus.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiPlanStatus_ItemClick);
            //
            // barButtonGroup17
            // 
            this.barButtonGroup17.Caption = "barButtonGroup17";
            this.barButtonGroup17.Id = 214;
            this.barButtonGroup17.Name = "barButtonGroup17";
            //
            // bbiLearningSession
            // 
            this.bbiLearningSession.Caption = "Ca học";
            this.bbiLearningSession.Id = 2;
            this.bbiLearningSession.Name = "bbiLearningSession";
            this.bbiLearningSession.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiLearningSession_ItemClick);
            //
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "barButtonItem1";
            this.barButtonItem1.Id = 3;
            this.barButtonItem1.Name = "barButtonItem1";
            //
            // bbiStudentCollectionPeriod
            // 
            this.bbiStudentCollectionPeriod.Caption = "Đợt tuyển sinh";
            this.bbiStudentCollectionPeriod.Glyph = ((System.Drawing.Image)(resources.GetObject("bbiStudentCollectionPeriod.Glyph")));
            this.bbiStudentCollectionPeriod.Id = 4;
            this.bbiStudentCollectionPeriod.Name = "bbiStudentCollectionPeriod";
            this.bbiStudentCollectionPeriod.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiStudentCollectionPeriod_ItemClick);
            //
            // bbiStudentCollectionDetail
            // 
            this.bbiStudentCollectionDetail.Caption = "Hồ sơ dự tuyển";
            this.bbiStudentCollectionDetail.Id = 5;
            this.bbiStudentCollectionDetail.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("bbiStudentCollectionDetail.LargeGlyph")));
            this.bbiStudentCollectionDetail.Name = "bbiStudentCollectionDetail";
            this.bbiStudentCollectionDetail.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiStudentCollectionDetail_ItemClick);
            //
            // bbiStudentCollection
            // 
            this.bbiStudentCollection.Caption = "Danh sách hồ sơ";
            this.bbiStudentCollection.Glyph = ((System.Drawing.Image)(resources.GetObject("bbiStudentCollection.Glyph")));
            this.bbiStudentCollection.Id = 6;
            this.bbiStudentCollection.Name = "bbiStudentCollection";
            this.bbiStudentCollection.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiStudentCollection_ItemClick);
            //
            // bbiReviewStudentCollection
            // 
            this.bbiReviewStudentCollection.Caption = "Xét tuyển";
            this.bbiReviewStudentCollection.Id = 7;
            this.bbiReviewStudentCollection.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("bbiReviewStudentCollection.LargeGlyph")));
            this.bbiReviewStudentCollection.Name = "bbiReviewStudentCollection";
            this.bbiReviewStudentCollection.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiReviewStudentCollection_ItemClick);
            //
            // bbiStudentCollectionResult
            // 
            this.bbiStudentCollectionResult.Caption = "Kết quả xét tuyển";
            this.bbiStudentCollectionResult.Id = 8;
            this.bbiStudentCollectionResult.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("bbiStudentCollectionResult.LargeGlyph")));
            this.bbiStudentCollectionResult.Name = "bbiStudentCollectionResult";
            this.bbiStudentCollectionResult.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiStudentCollectionResult_ItemClick);
            //
            // bbiStudentCollectionStatistic
            // 
            this.bbiStudentCollectionStatistic.Caption = "Thống kê tuyển sinh";
            this.bbiStudentCollectionStatistic.Glyph = ((System.Drawing.Image)(resources.GetObject("bbiStudentCollectionStatistic.Glyph")));
            this.bbiStudentCollectionStatistic.Id = 9;
            this.bbiStudentCollectionStatistic.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("bbiStudentCollectionStatistic.LargeGlyph")));
            this.bbiStudentCollectionStatistic.Name = "bbiStudentCollectionStatistic";
            this.bbiStudentCollectionStatistic.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiStudentCollectionStatistic_ItemClick);
            //
            // bbiOtherReceipt
            // 
            this.bbiOtherReceipt.Caption = "Phiếu thu khác";
            this.bbiOtherReceipt.Glyph = global::MainManager.Properties.Resources.ThuThiLai__1_;
            this.bbiOtherReceipt.Id = 10;
            this.bbiOtherReceipt.Name = "bbiOtherReceipt";
            this.bbiOtherReceipt.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiOtherReceipt_ItemClick);
            //
            // bbiReceiptList4
            // 
            this.bbiReceiptList4.Caption = "Danh sách phiếu thu";
            this.bbiReceiptList4.Id = 11;
            this.bbiReceiptList4.Name = "bbiReceiptList4";
            //
            // bbiClass_Subject43
            // 
            this.bbiClass_Subject43.Caption = "Học phần tín chỉ";
            this.bbiClass_Subject43.Glyph = global::MainManager.Properties.Resources.SoDiem;
            this.bbiClass_Subject43.Id = 12;
            this.bbiClass_Subject43.Name = "bbiClass_Subject43";
            this.bbiClass_Subject43.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiClass_Subject43_ItemClick);
            //
            // bbiScanMark
            // 
            this.bbiScanMark.Caption = "Scan điểm";
            this.bbiScanMark.Glyph = global::MainManager.Properties.Resources.icon_print;
            this.bbiScanMark.Id = 13;
            this.bbiScanMark.Name = "bbiScanMark";
            this.bbiScanMark.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            this.bbiScanMark.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.bbiScanMark.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiScanMark_ItemClick);
            //
            // bbiScanMarkFile
            // 
            this.bbiScanMarkFile.Caption = "Lịch sử scan điểm";
            this.bbiScanMarkFile.Glyph = global::MainManager.Properties.Resources.icon_file_manager___Copy;
            this.bbiScanMarkFile.Id = 14;
            this.bbiScanMarkFile.Name = "bbiScanMarkFile";
            this.bbiScanMarkFile.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.bbiScanMarkFile.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.bbiScanMarkFile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiScanMarkFile_ItemClick);
            //
            // bbiImportSubjectMark
            // 
            this.bbiImportSubjectMark.Caption = "Nhập điểm từ excel";
            this.bbiImportSubjectMark.Glyph = global::MainManager.Properties.Resources.excel;
            this.bbiImportSubjectMark.Id = 15;
            this.bbiImportSubjectMark.Name = "bbiImportSubjectMark";
            this.bbiImportSubjectMark.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.bbiImportSubjectMark.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiImportSubjectMark_ItemClick);
            //
            // bbiDetailTeachingPlanDone
            // 
            this.bbiDetailTeachingPlanDone.Caption = "Bảng tính giờ thực giảng";
            this.bbiDetailTeachingPlanDone.Glyph = global::MainManager.Properties.Resources.NoMon;
            this.bbiDetailTeachingPlanDone.Id = 16;
            this.bbiDetailTeachingPlanDone.Name = "bbiDetailTeachingPlanDone";
            this.bbiDetailTeachingPlanDone.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.bbiDetailTeachingPlanDone.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiDetailTeachingPlanDone_ItemClick);
            //
            // bbiDorm
            // 
            this.bbiDorm.Caption = "Phòng";
            this.bbiDorm.Id = 17;
            this.bbiDorm.Name = "bbiDorm";
            this.bbiDorm.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiDorm_ItemClick);
            //
            // bbiDormBedView
            // 
            this.bbiDormBedView.Caption = "Quản lý phòng";
            this.bbiDormBedView.Id = 18;
            this.bbiDormBedView.Name = "bbiDormBedView";
            this.bbiDormBedView.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiDormBedView_ItemClick);
            //
            // bbiRegisterDorm
            // 
            this.bbiRegisterDorm.Caption = "Lịch sử đăng ký      ";
            this.bbiRegisterDorm.Id = 19;
            this.bbiRegisterDorm.Name = "bbiRegisterDorm";
            this.bbiRegisterDorm.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiRegisterDorm_ItemClick);
            //
            // bbiDormBed
            // 
            this.bbiDormBed.Caption = "Giường";
			this.bbiDormBed.Id = 20;
            this.bbiDormBed.Name = "bbiDormBed";
            this.bbiDormBed.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiDormBed_ItemClick);
            //
            // barButtonItem13
            // 
            this.barButtonItem13.Caption = "Thu phí";
            this.barButtonItem13.Id = 21;
            this.barButtonItem13.Name = "barButtonItem13";
			//
            // barButtonItem15
            // 
            this.barButtonItem15.Caption = "Thống kê thu         ";
            this.barButtonItem15.Id = 22;
            this.barButtonItem15.Name = "barButtonItem15";
            //
            // bbiVillage
            // 
            this.bbiVillage.Caption = "Thôn ấp";
            this.bbiVillage.Id = 23;
            this.bbiVillage.Name = "bbiVillage";
            this.bbiVillage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiVillage_ItemClick);
            //
            // bbiStudentStatistic
            // 
            this.bbiStudentStatistic.Caption = "TK sinh viên theo dân tộc";
            this.bbiStudentStatistic.Glyph = global::MainManager.Properties.Resources.NoMon;
            this.bbiStudentStatistic.Id = 97;
            this.bbiStudentStatistic.Name = "bbiStudentStatistic";
            this.bbiStudentStatistic.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiStudentStatistic_ItemClick);
            //
            // bbiHistoryPrintCer
            // 
            this.bbiHistoryPrintCer.Caption = "Lịch sử cấp giấy";
            this.bbiHistoryPrintCer.Glyph = global::MainManager.Properties.Resources.icon_file_manager___Copy;
            this.bbiHistoryPrintCer.Id = 98;
            this.bbiHistoryPrintCer.Name = "bbiHistoryPrintCer";
            this.bbiHistoryPrintCer.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.bbiHistoryPrintCer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiHistoryPrintCer_ItemClick);
            //
            // bbiClass_SubjectDetail
            // 
            this.bbiClass_SubjectDetail.Caption = "Chương trình toàn khóa của lớp";
            this.bbiClass_SubjectDetail.Glyph = global::MainManager.Properties.Resources.LopHocPhan;
            this.bbiClass_SubjectDetail.Id = 99;
            this.bbiClass_SubjectDetail.Name = "bbiClass_SubjectDetail";
            this.bbiClass_SubjectDetail.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.bbiClass_SubjectDetail.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiClass_SubjectDetail_ItemClick);
            //
            // bbiConfig
            // 
            this.bbiConfig.Caption = "Thay đổi cấu hình kết nối";
            this.bbiConfig.Glyph = global::MainManager.Properties.Resources.DangKyLHP;
            this.bbiConfig.Id = 100;
            this.bbiConfig.Name = "bbiConfig";
            this.bbiConfig.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.bbiConfig.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiConfig_ItemClick);
            //
            // bbiSessionChecking
            // 
            this.bbiSessionChecking.Caption = "Điểm danh ca";
            this.bbiSessionChecking.Glyph = global::MainManager.Properties.Resources.App_korganizer;
            this.bbiSessionChecking.Id = 101;
            this.bbiSessionChecking.Name = "bbiSessionChecking";
            this.bbiSessionChecking.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.bbiSessionChecking.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiSessionChecking_ItemClick);
            //
            // bbiSessionCheckingStatistic
            // 
            this.bbiSessionCheckingStatistic.Caption = "Xét hội đồng";
            this.bbiSessionCheckingStatistic.Glyph = global::MainManager.Properties.Resources.NhapDiem;
            this.bbiSessionCheckingStatistic.Id = 102;
            this.bbiSessionCheckingStatistic.Name = "bbiSessionCheckingStatistic";
            this.bbiSessionCheckingStatistic.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.bbiSessionCheckingStatistic.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiSessionCheckingStatistic_ItemClick);
            //
            // bbiMealChecking
            // 
            this.bbiMealChecking.Caption = "Chấm cơm";
            this.bbiMealChecking.Id = 103;
            this.bbiMealChecking.Name = "bbiMealChecking";
            this.bbiMealChecking.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiMealChecking_ItemClick);
            //
            // bbiMealCheckingPayment
            // 
            this.bbiMealCheckingPayment.Caption = "Thanh toán chế độ tháng";
            this.bbiMealCheckingPayment.Id = 104;
            this.bbiMealCheckingPayment.Name = "bbiMealCheckingPayment";
            this.bbiMealCheckingPayment.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiMealCheckingPayment_ItemClick);
            //
            // bbiSubjectMarkDetailOfCourse
            // 
            this.bbiSubjectMarkDetailOfCourse.Caption = "Tổng kết điểm toàn khóa";
            this.bbiSubjectMarkDetailOfCourse.Glyph = global::MainManager.Properties.Resources.TongKetDiem;
            this.bbiSubjectMarkDetailOfCourse.Id = 105;
            this.bbiSubjectMarkDetailOfCourse.Name = "bbiSubjectMarkDetailOfCourse";
            this.bbiSubjectMarkDetailOfCourse.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiSubjectMarkDetailOfCourse_ItemClick);
            //
            // bbiPreferentialObject
            // 
            this.bbiPreferentialObject.Caption = "Đối tượng ưu đãi";
            this.bbiPreferentialObject.Id = 106;
            this.bbiPreferentialObject.Name = "bbiPreferentialObject";
            this.bbiPreferentialObject.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiPreferentialObject_ItemClick);
            //
            // bbiExamDate
            // 
            this.bbiExamDate.Caption = "Kì thi TN";
            this.bbiExamDate.Glyph = global::MainManager.Properties.Resources.schedule;
            this.bbiExamDate.Id = 107;
            this.bbiExamDate.Name = "bbiExamDate";
            this.bbiExamDate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiExamDate_ItemClick);
            //
            // bbiClass_MonthInfo
            // 
            this.bbiClass_MonthInfo.Caption = "Thống kê số liệu lớp";
            this.bbiClass_MonthInfo.Glyph = global::MainManager.Properties.Resources.NoMon;
            this.bbiClass_MonthInfo.Id = 160;
            this.bbiClass_MonthInfo.Name = "bbiClass_MonthInfo";
            this.bbiClass_MonthInfo.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.bbiClass_MonthInfo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiClass_MonthInfo_ItemClick);
            //
            // bbiMonthEthicMark
            // 
            this.bbiMonthEthicMark.Caption = "Rèn luyện tháng";
            this.bbiMonthEthicMark.Glyph = global::MainManager.Properties.Resources.Writen;
            this.bbiMonthEthicMark.Id = 161;
            this.bbiMonthEthicMark.Name = "bbiMonthEthicMark";
            this.bbiMonthEthicMark.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiMonthEthicMark_ItemClick);
            //
            // bbiGraduationStatistics
            // 
            this.bbiGraduationStatistics.Caption = "Thống kê tốt nghiệp";
            this.bbiGraduationStatistics.Glyph = ((System.Drawing.Image)(resources.GetObject("bbiGraduationStatistics.Glyph")));
            this.bbiGraduationStatistics.Id = 162;
            this.bbiGraduationStatistics.Name = "bbiGraduationStatistics";
            this.bbiGraduationStatistics.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiGraduationStatistics_ItemClick);
            //
            // bbiMakeGraduationExamSchedule
            // 
            this.bbiMakeGraduationExamSchedule.Caption = "Tổ chức thi TN";
            this.bbiMakeGraduationExamSchedule.Glyph = global::MainManager.Properties.Resources.KeHoachDay;
            this.bbiMakeGraduationExamSchedule.Id = 163;
            this.bbiMakeGraduationExamSchedule.Name = "bbiMakeGraduationExamSchedule";
            this.bbiMakeGraduationExamSchedule.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiMakeGraduationExamSchedule_ItemClick);
            // 
            // bbiDateCheckingMulti
            //
            this.bbiDateCheckingMulti.Caption = "Điểm danh ngày";
            this.bbiDateCheckingMulti.Glyph = global::MainManager.Properties.Resources.a6;
            this.bbiDateCheckingMulti.Id = 164;
            this.bbiDateCheckingMulti.Name = "bbiDateCheckingMulti";
            this.bbiDateCheckingMulti.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.bbiDateCheckingMulti.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiDateCheckingMulti_ItemClick);
            //
            // bbiActionLog
            //
            this.bbiActionLog.Caption = "Nhật ký người dùng";
            this.bbiActionLog.Glyph = global::MainManager.Properties.Resources.NoMon;
            this.bbiActionLog.Id = 165;
            this.bbiActionLog.Name = "bbiActionLog";
            this.bbiActionLog.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.bbiActionLog.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiActionLog_ItemClick);
            //
            // bbiMakeStudentList
            // 
            this.bbiMakeStudentList.Caption = "Tạo danh sách SV";
            this.bbiMakeStudentList.Glyph = global::MainManager.Properties.Resources.DuKienThu;
            this.bbiMakeStudentList.Id = 166;
            this.bbiMakeStudentList.Name = "bbiMakeStudentList";
            this.bbiMakeStudentList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiMakeStudentList_ItemClick);
            //
            // bbiSanctionReview
            // 
            this.bbiSanctionReview.Caption = "Xét kỷ luật";
            this.bbiSanctionReview.Glyph = global::MainManager.Properties.Resources._79;
            this.bbiSanctionReview.Id = 167;
            this.bbiSanctionReview.Name = "bbiSanctionReview";
            this.bbiSanctionReview.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.bbiSanctionReview.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiSanctionReview_ItemClick);
            // 
            // bbiWeekTeachingPlanSummary
            // 
            this.bbiWeekTeachingPlanSummary.Caption = "Tổng hợp kế hoạch GV";
            this.bbiWeekTeachingPlanSummary.Glyph = global::MainManager.Properties.Resources.DuyetGioDayGV;
            this.bbiWeekTeachingPlanSummary.Id = 168;
            this.bbiWeekTeachingPlanSummary.Name = "bbiWeekTeachingPlanSummary";
            this.bbiWeekTeachingPlanSummary.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiWeekTeachingPlanSummary_ItemClick);
            //
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "barButtonItem2";
            this.barButtonItem2.Glyph = global::MainManager.Properties.Resources.ThuThiLai__1_;
            this.barButtonItem2.Id = 169;
            this.barButtonItem2.Name = "barButtonItem2";
            //
            // bbiSyncSubjectMark
            // 
            this.bbiSyncSubjectMark.Caption = "Chuyển điểm TN cũ";
            this.bbiSyncSubjectMark.Glyph = global::MainManager.Properties.Resources.KeHoachTongThe;
            this.bbiSyncSubjectMark.Id = 170;
            this.bbiSyncSubjectMark.Name = "bbiSyncSubjectMark";
            this.bbiSyncSubjectMark.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiSyncSubjectMark_ItemClick);
            //
            // bbiSyncGraduationResult
            // 
            this.bbiSyncGraduationResult.Caption = "Chuyển KQ TN cũ";
            this.bbiSyncGraduationResult.Glyph = global::MainManager.Properties.Resources.XetTN;
            this.bbiSyncGraduationResult.Id = 171;
            this.bbiSyncGraduationResult.Name = "bbiSyncGraduationResult";
            this.bbiSyncGraduationResult.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiSyncGraduationResult_ItemClick);
            //
            // bbiStudentForCollection
            // 
            this.bbiStudentForCollection.Caption = "Hồ sơ tuyển sinh";
            this.bbiStudentForCollection.Id = 172;
            this.bbiStudentForCollection.LargeGlyph = global::MainManager.Properties.Resources._1153;
            this.bbiStudentForCollection.Name = "bbiStudentForCollection";
            this.bbiStudentForCollection.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.bbiStudentForCollection.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.bbiStudentForCollection.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiStudentForCollection_ItemClick);
            //
            // bbiReLearningSummary
            // 
            this.bbiReLearningSummary.Caption = "Tổng hợp SV học lại";
            this.bbiReLearningSummary.Glyph = global::MainManager.Properties.Resources.DuKienThu;
            this.bbiReLearningSummary.Id = 173;
            this.bbiReLearningSummary.Name = "bbiReLearningSummary";
            this.bbiReLearningSummary.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiReLearningSummary_ItemClick);
            //
            // bbiRegisterGraduationPractice
            //
            this.bbiRegisterGraduationPractice.Caption = "Đăng ký thực tập TN";
            this.bbiRegisterGraduationPractice.Glyph = global::MainManager.Properties.Resources.ThuThiLai__2_;
            this.bbiRegisterGraduationPractice.Id = 175;
            this.bbiRegisterGraduationPractice.Name = "bbiRegisterGraduationPractice";
            this.bbiRegisterGraduationPractice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiRegisterGraduationPractice_ItemClick);
            //
            // bbiReceipt5
            //
            this.bbiReceipt5.Caption = "Phiếu thu thực tập TN";
            this.bbiReceipt5.Glyph = global::MainManager.Properties.Resources.ThuThiLai__2_;
            this.bbiReceipt5.Id = 176;
            this.bbiReceipt5.Name = "bbiReceipt5";
            this.bbiReceipt5.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiReceipt5_ItemClick);
            // 
            // bbiCerType
            // 
            this.bbiCerType.Caption = "Loại giấy tờ SV";
            this.bbiCerType.Id = 177;
            this.bbiCerType.Name = "bbiCerType";
            this.bbiCerType.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiCerType_ItemClick);
        }
    }
}
