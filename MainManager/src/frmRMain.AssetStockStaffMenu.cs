/*
 * Opens screens from the main window's ribbon. Each handler ignores its sender and event arguments
 * and makes one call to Global.FormManager.Load with a namespace-qualified form type name and a
 * flag. The handlers keep no state and call nothing else, so none depends on another having run.
 * The first segment of each string groups the screens by module: FamManager, StockManager,
 * General, StudentManager, ScheduleManager, TrainingPlan, DeclarationManager and ValneFen.
 */
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraBars.Ribbon;

namespace MainManager
{
    public partial class frmRMain : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// The FamManager handlers come first: this one, then the repair and remove voucher detail
        /// and list pairs.
        /// </summary>
        private void bbiDeviceDep_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The screen is named by a namespace-qualified form type string, so the compiler does
            // not check it. Renaming or moving a form class must be matched here, or the button
            // stops opening that screen. The same applies to every handler below.
            Global.FormManager.Load("FamManager.Device.frmDeviceDep", false);
        }
        /// <summary>
        /// Repair vouchers live under FamManager.Voucher.Repair, and the list handler further down
        /// uses the same namespace, so moving that namespace means editing both strings.
        /// </summary>
        private void bbiRepairVoucherDetail_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // This detail screen passes true, while the matching list handler passes false. Only
            // three handlers in this window pass true, so keep the flag as it is when copying or
            // moving this call.
            Global.FormManager.Load("FamManager.Voucher.Repair.frmRepairVoucherDetail", true);
        }
        /// <summary>
        /// Remove vouchers mirror the repair pair, with both detail and list under
        /// FamManager.Voucher.Remove.
        /// </summary>
        private void bbiRemoveVoucherDetail_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Like the repair detail above, this passes true rather than the false used by its
            // list handler.
            Global.FormManager.Load("FamManager.Voucher.Remove.frmRemoveVoucherDetail", true);
        }
        private void bbiRepairVoucherList_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // List screen for the repair detail above; only the class part of the name and the
            // flag differ between the two calls.
            Global.FormManager.Load("FamManager.Voucher.Repair.frmRepairVoucherList", false);
        }
        private void bbiRemoveVoucherList_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Shares FamManager.Voucher.Remove with the remove detail screen, so renaming that
            // namespace means editing both strings.
            Global.FormManager.Load("FamManager.Voucher.Remove.frmRemoveVoucherList", false);
        }
        /// <summary>
        /// Stock detail screens pass false, unlike the repair and remove voucher details above, so
        /// the flag goes with each screen and not with the Detail suffix.
        /// </summary>
        private void bbiInputOrderDetail_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Global.FormManager.Load("StockManager.Order.Input.frmInputOrderDetail", false);
        }
        /// <summary>
        /// Output orders sit in StockManager.Order.Output, beside the input namespace above.
        /// </summary>
        private void bbiOutputOrderDetail_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Global.FormManager.Load("StockManager.Order.Output.frmOutputOrderDetail", false);
        }
        /// <summary>
        /// Vouchers, unlike orders, are under StockManager.Voucher, with one sub-namespace per
        /// direction: Input, Output and Transfer.
        /// </summary>
        private void bbiInputVoucherDetail_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Global.FormManager.Load("StockManager.Voucher.Input.frmInputVoucherDetail", false);
        }
        private void bbiOutputVoucherDetail_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Global.FormManager.Load("StockManager.Voucher.Output.frmOutputVoucherDetail", false);
        }
        /// <summary>
        /// Transfer vouchers use StockManager.Voucher.Transfer for both this detail screen and its
        /// list further down.
        /// </summary>
        private void bbiTransferVoucherDetail_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Global.FormManager.Load("StockManager.Voucher.Transfer.frmTransferVoucherDetail", false);
        }
        /// <summary>
        /// The list handlers that follow repeat the five detail namespaces above, each with List in
        /// place of Detail in the class name.
        /// </summary>
        private void bbiInputOrderList_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Global.FormManager.Load("StockManager.Order.Input.frmInputOrderList", false);
        }
        private void bbiOutputOrderList_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Global.FormManager.Load("StockManager.Order.Output.frmOutputOrderList", false);
        }
        private void bbiInputVoucherList_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Global.FormManager.Load("StockManager.Voucher.Input.frmInputVoucherList", false);
        }
        private void bbiOutputVoucherList_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Global.FormManager.Load("StockManager.Voucher.Output.frmOutputVoucherList", false);
        }
        private void bbiTransferVoucherList_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Global.FormManager.Load("StockManager.Voucher.Transfer.frmTransferVoucherList", false);
        }
        /// <summary>
        /// Stock reports are gathered in StockManager.Statistic, in four handlers in a row starting
        /// here.
        /// </summary>
        private void bbiInternalExpenseReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Global.FormManager.Load("StockManager.Statistic.frmInternalExpenseReport", false);
        }
        private void bbiInStockSummary_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Global.FormManager.Load("StockManager.Statistic.frmInStockSummary", false);
        }
        /// <summary>
        /// Despite the Detail suffix this is a report in StockManager.Statistic, not a voucher
        /// namespace, and it passes false.
        /// </summary>
        private void bbiInOutSummaryDetail_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Global.FormManager.Load("StockManager.Statistic.frmInOutSummaryDetail", false);
        }
        /// <summary>
        /// Last of the StockManager.Statistic reports; the lookup lists after it switch between
        /// General and StockManager.Declaration.
        /// </summary>
        private void bbiDinhMucNhienLieu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Global.FormManager.Load("StockManager.Statistic.frmDinhMucNhienLieu", false);
        }
        private void bbiCountry_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Shared lookup lists such as countries, units, relation types and reward titles load
            // from the General namespace rather than from a module namespace.
            Global.FormManager.Load("General.frmCountry", false);
        }
        private void bbiStore_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Stores and item categories are declared under StockManager.Declaration, while units
            // and countries come from General. Copy the prefix from the right neighbour.
            Global.FormManager.Load("StockManager.Declaration.frmStore", false);
        }
        /// <summary>
        /// Item categories and groups, and the input, output and transfer types below, all sit in
        /// StockManager.Declaration.
        /// </summary>
        private void bbiItemCategory_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Global.FormManager.Load("StockManager.Declaration.frmItemCategory", false);
        }
        private void bbiItemGroup_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Global.FormManager.Load("StockManager.Declaration.frmItemGroup", false);
        }
        /// <summary>
        /// Units come from General, so this prefix differs from that of the item group handler just
        /// above.
        /// </summary>
        private void bbiUnit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Global.FormManager.Load("General.frmUnit", false);
        }
        private void bbiStyle_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The string is spelled as the form class stands, not after this handler's name. A
            // rename on either side must keep the string matching the class.
            Global.FormManager.Load("General.frmStype", false);
        }
        /// <summary>
        /// Items themselves are under StockManager.Item, not StockManager.Declaration like the item
        /// categories and groups.
        /// </summary>
        private void bbiItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Global.FormManager.Load("StockManager.Item.frmItem", false);
        }
        /// <summary>
        /// The three movement types, input, output and transfer, match the three voucher
        /// sub-namespaces under StockManager.Voucher.
        /// </summary>
        private void bbiInputType_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Global.FormManager.Load("StockManager.Declaration.frmInputType", false);
        }
        private void bbiOutputType_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Global.FormManager.Load("StockManager.Declaration.frmOutputType", false);
        }
        private void bbiTransferType_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Global.FormManager.Load("StockManager.Declaration.frmTransferType", false);
        }
        /// <summary>
        /// Student screens use StudentManager with a sub-namespace per area, such as Student,
        /// Learning, Graduation and DailySanction.
        /// </summary>
        private void bbiStudentMember_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Global.FormManager.Load("StudentManager.Student.frmStudentMember", false);
        }
        /// <summary>
        /// The schedule checking summary is under StudentManager.ScheduleChecking, not under
        /// ScheduleManager like the two handlers after it.
        /// </summary>
        private void bbiScheduleCheckingSummary_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Global.FormManager.Load("StudentManager.ScheduleChecking.frmScheduleCheckingSummary", false);
        }
        /// <summary>
        /// ScheduleManager screens sit directly in that namespace with no sub-namespace, and each
        /// handler name matches its class name.
        /// </summary>
        private void bbiTongHopLich_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Global.FormManager.Load("ScheduleManager.frmTongHopLich", false);
        }
        private void bbiTongHopLichLop_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Global.FormManager.Load("ScheduleManager.frmTongHopLichLop", false);
        }
        /// <summary>
        /// This registration screen is under StudentManager.Learning, although the handlers around
        /// it load from ScheduleManager and TrainingPlan.
        /// </summary>
        private void bbiRegisterLogicClass_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Global.FormManager.Load("StudentManager.Learning.frmRegisterLogicClass", false);
        }
        /// <summary>
        /// The 2 is part of the form class name, so dropping it from the string would name a
        /// different type.
        /// </summary>
        private void bbiWeekTeachingPlan2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Global.FormManager.Load("TrainingPlan.ReportPlan.frmWeekTeachingPlan2", false);
        }
        /// <summary>
        /// Collection quotas are under StudentManager.StudentCollection, apart from the web
        /// collection list in StudentManager.WebStudentCollection.
        /// </summary>
        private void bbiStudentCollectionQuota_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Global.FormManager.Load("StudentManager.StudentCollection.frmStudentCollectionQuota", false);
        }
        /// <summary>
        /// Shares TrainingPlan.ReportPlan with the week teaching plan handler above.
        /// </summary>
        private void bbiWeekRoomPlan_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Global.FormManager.Load("TrainingPlan.ReportPlan.frmWeekRoomPlan", false);
        }
        private void bbiGraduationResult_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Global.FormManager.Load("StudentManager.Graduation.frmGraduationResult", false);
        }
        /// <summary>
        /// The sanction list and the multi-entry screen below share StudentManager.DailySanction
        /// but pass different flags.
        /// </summary>
        private void bbiDailySanctionList_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Global.FormManager.Load("StudentManager.DailySanction.frmDailySanctionList", false);
        }
        private void bbiDailySanctionMulti_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The multi-entry sanction screen passes true, unlike the sanction list above it.
            Global.FormManager.Load("StudentManager.DailySanction.frmDailySanctionMulti", true);
        }
        /// <summary>
        /// Relation types and reward titles return to General, the same prefix as countries and
        /// units.
        /// </summary>
        private void bbiRelationType_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Global.FormManager.Load("General.frmRelationType", false);
        }
        private void bbiRewardTitle_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Global.FormManager.Load("General.frmRewardTitle", false);
        }
        /// <summary>
        /// The web collection list keeps its own sub-namespace, WebStudentCollection, separate from
        /// StudentCollection.
        /// </summary>
        private void bbiWebStudentCollectionList_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Global.FormManager.Load("StudentManager.WebStudentCollection.frmWebStudentCollectionList", false);
        }
        private void bbiSpecialJob_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // This form lives under DeclarationManager.HR, unlike the ValneFen.Declaration staff
            // screens beside it. Copying a neighbour's prefix would name a type that does not
            // exist.
            Global.FormManager.Load("DeclarationManager.HR.Employee.frmSpecialJob", false);
        }
        private void bbiEmployeeType_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The staff and salary setting screens from here through the sanction form all share
            // the ValneFen.Declaration prefix.
            Global.FormManager.Load("ValneFen.Declaration.frmEmployeeType", false);
        }
        /// <summary>
        /// Object groups and objects both live in ValneFen.Declaration, and each has its own form
        /// class.
        /// </summary>
        private void bbiEmployeeObjectGroup_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Global.FormManager.Load("ValneFen.Declaration.frmEmployeeObjectGroup", false);
        }
        private void bbiEmployeeObject_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Global.FormManager.Load("ValneFen.Declaration.frmEmployeeObject", false);
        }
        private void bbiEmployeeStatus_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Global.FormManager.Load("ValneFen.Declaration.frmEmployeeStatus", false);
        }
        
        /// <summary>
        /// Salary quota groups and quotas keep the same ValneFen.Declaration prefix as the employee
        /// screens above.
        /// </summary>
        private void bbiSalaryQuotaGroup_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Global.FormManager.Load("ValneFen.Declaration.frmSalaryQuotaGroup", false);
        }
        private void bbiSalaryQuota_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Global.FormManager.Load("ValneFen.Declaration.frmSalaryQuota", false);
        }
        /// <summary>
        /// Positions and the sanction form end the ValneFen.Declaration run; the import handlers
        /// after them return to StudentManager and FamManager.
        /// </summary>
        private void bbiPosition_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Global.FormManager.Load("ValneFen.Declaration.frmPosition", false);
        }
        private void bbiHRSSanctionForm_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Global.FormManager.Load("ValneFen.Declaration.frmHRSSanctionForm", false);
        }
        private void bbiImportStudent_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The student import screen lives beside the student member screen in
            // StudentManager.Student.
            Global.FormManager.Load("StudentManager.Student.frmImportStudent", false);
        }
        private void bbiImportDevice_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Device import shares FamManager.Device with the device screen loaded at the top of
            // this class.
            Global.FormManager.Load("FamManager.Device.frmImportDevice", false);
        }
    }
}
