/*
 * Caches the training-form list in a static DataTable and feeds it to lookup editors, repository
 * items and grid columns. The Table getter loads rows through GEN_TrainingForm.GetAll the first
 * time, or again after HaveNewData is set to true, then inserts an empty row at index 0 and clears
 * the flag. Conditional InitLookUpEdit overloads filter a copy of that table, while the repository
 * and grid-column paths always bind the full cached table. Each grid-column overload builds its
 * own RepositoryItemGridLookUpEdit and configures it through the matching repository overload
 * before assigning it.
 */
using System.Data;
using DevExpress.XtraEditors.Repository;
using Control;
using GeneralObject;

namespace GeneralService
{
    public class GEN_TrainingFormService
    {
        /// <summary>
        /// Static, so one reload request affects every caller of this class.
        /// </summary>
        private static bool bolHaveNewData = false;
        /// <summary>
        /// Null until the first Table read; assigning null through the setter forces a reload on
        /// the next read.
        /// </summary>
        private static DataTable dtbTable = null;
        public static DataTable Table
        {
            get
            {
                if (dtbTable == null || bolHaveNewData)
                {
                    GEN_TrainingForm objTrainingForm = new GEN_TrainingForm();
                    dtbTable = objTrainingForm.GetAll();
                    // Its TrainingFormID is null unless the column has a default value, which lets
                    // it pass the "TrainingFormID is null" filters below.
                    DataRow NewRowFirst = dtbTable.NewRow();
                    dtbTable.Rows.InsertAt(NewRowFirst, 0);
                    bolHaveNewData = false;
                }
                return dtbTable;
            }
            set { dtbTable = value; }
        }

        public static bool HaveNewData
        {
            get { return GEN_TrainingFormService.bolHaveNewData; }
            set { GEN_TrainingFormService.bolHaveNewData = value; }
        }

        public static void InitLookUpEdit(DgLookUpEdit lookup)
        {
            GEN_TrainingFormService.InitLookUpEdit(lookup, "");
        }

        public static void InitLookUpEdit(DgLookUpEdit lookup, string condition)
        {
            DataTable tblTrainingForm;
            // With no condition the shared cached table is passed as is; otherwise a copy gets the
            // row filter, so the cache's DefaultView stays unfiltered.
            if (condition != "" && condition != null)
            {
                tblTrainingForm = GEN_TrainingFormService.Table.Copy();
                tblTrainingForm.DefaultView.RowFilter = "(" + condition + ") or TrainingFormID is null";
            }
            else
                tblTrainingForm = GEN_TrainingFormService.Table;

            lookup.InitData(tblTrainingForm, "--Chọn--", "TrainingFormID", "TrainingFormName",
                "TrainingFormID", "Mã", "TrainingFormName", "Tên");
        }

        public static void InitLookUpEdit(ULookUpEdit lookup)
        {
            GEN_TrainingFormService.InitLookUpEdit(lookup, "");
        }

        public static void InitLookUpEdit(ULookUpEdit lookup, string condition)
        {
            DataTable tblTrainingForm;
            if (condition != "" && condition != null)
            {
                tblTrainingForm = GEN_TrainingFormService.Table.Copy();
                tblTrainingForm.DefaultView.RowFilter = "(" + condition + ") or TrainingFormID is null";
            }
            else
                tblTrainingForm = GEN_TrainingFormService.Table;

            lookup.InitData(tblTrainingForm, "--Chọn--", "TrainingFormID",
                "TrainingFormName", "TrainingFormID", "Mã", "TrainingFormName", "Tên");
        }

        public static void InitLookUpEdit(UGridLookUpEdit lookup)
        {
            GEN_TrainingFormService.InitLookUpEdit(lookup, "");
        }

        public static void InitLookUpEdit(UGridLookUpEdit lookup, string condition)
        {
            // Always works on a copy; with a condition, ToTable turns the filtered view into a
            // separate table of the kept rows.
            DataTable tblTrainingForm = GEN_TrainingFormService.Table.Copy();
            if (condition != "" && condition != null)
            {
                tblTrainingForm.DefaultView.RowFilter = "(" + condition + ") or TrainingFormID is null";
                tblTrainingForm = tblTrainingForm.DefaultView.ToTable();
            }

            lookup.InitData(tblTrainingForm, "--Chọn--", "TrainingFormID",
                "TrainingFormName",
                "TrainingFormID", "Mã", "TrainingFormName", "Tên");
        }

        public static void InitRepositoryLookUpEdit(RepositoryItemLookUpEdit repository)
        {
            // Binds the full cached table, empty first row included, to a plain lookup repository
            // item.
            Control.DgGridView.InitRepositoryLookUpEdit(repository, GEN_TrainingFormService.Table,
                "--Chọn--", "TrainingFormID", "TrainingFormName",
                new string[] { "TrainingFormID", "Mã", "TrainingFormName", "Tên" });
        }

        public static void InitRepositoryLookUpEdit(RepositoryItemGridLookUpEdit repository)
        {
            Control.DgGridView.InitRepositoryLookUpEdit(repository, GEN_TrainingFormService.Table,
                "--Chọn--", "TrainingFormID", "TrainingFormName",
                new string[] { "TrainingFormID", "Mã",
                "TrainingFormName", "Tên" });
        }

        public static void InitRepositoryLookUpEdit(DgAdvBandedGridView gvData, string fieldName)
        {
            DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repItem = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            repItem.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            GEN_TrainingFormService.InitRepositoryLookUpEdit(repItem);
            gvData.Columns[fieldName].ColumnEdit = repItem;
        }

        public static void InitRepositoryLookUpEdit(DgGridView gvData, string fieldName)
        {
            // Standard style allows typing in the cell editor; fieldName must be a column of
            // gvData.
            DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repItem = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            repItem.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            GEN_TrainingFormService.InitRepositoryLookUpEdit(repItem);
            gvData.Columns[fieldName].ColumnEdit = repItem;
        }
    }
}
