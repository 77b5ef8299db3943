/*
 * Part of the student form: it saves the group small-class order from every grid row to the
 * student records in one transaction, and fills the discount percent field from the chosen
 * promotion.
 */
using System;
using System.Windows.Forms;
using Global;
using Libs;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using DevExpress.XtraCharts;

using Control;


namespace StudentManager.Student
{
    public partial class frmStudent : FormBase, IForm
    {
                     
        private void mnuItemSave_GroupSmallClassRegister_Click(object sender, EventArgs e)
        {
            // A single object and transaction serve all rows; only the ID and order value change
            // per row.
            SimsObject.SIM_Student bo = new SimsObject.SIM_Student();
            bo.BeginTransaction();
            for (int i = 0; i < gvData.RowCount ; i++)
            {
                // Cập nhật bảng nguồn
                bo.StudentID = Convert.ToInt64(gvData.GetDataRow(i)["StudentID"]);
                bo.GroupSmallClassRegister = MyConvert.ToInt32(gvData.GetDataRow(i)["GroupSmallClassRegister"]);
                // A blank or unconvertible cell is stored as 0.
                if (!bo.GroupSmallClassRegister.HasValue) bo.GroupSmallClassRegister = 0;
                if (!bo.UpdateGroupSmallClassRegister())
                {
                    ErrorManager.Error("Việc cập nhật thông tin bị lỗi!");
                    // Leaves at the first failed row without committing, so later rows are not
                    // tried.
                    return;
                }
            }

            bo.CommitTransaction();
            MessageManager.Info("Đã cập nhật thứ tự nhóm lớp!");

        }

        void lookupPromotionID_EditValueChanged(object sender, EventArgs arg)
        {
            // No reaction while bolIsPostBack is set.
            if (bolIsPostBack) return;
            // Reset first so clearing the promotion leaves the discount at 0.
            txtDiscountPercentFee.EditValue = 0;
            if (lookupPromotionID.EditValue == null) return;
            SimsObject.SIM_Promotion bo = new SimsObject.SIM_Promotion(lookupPromotionID.EditValueInt32);
            if (bo != null)            
            {                
                txtDiscountPercentFee.EditValue = bo.DiscountPercentFee;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }      
}
