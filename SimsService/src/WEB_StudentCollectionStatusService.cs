/*
 * Caches student collection statuses in a static table and binds them to several lookup controls,
 * a checked combo box and a grid cell editor. The first read of Table, or a read after HaveNewData
 * is set to true, loads the data with Search and puts a blank row at index 0. Each InitLookUpEdit
 * overload optionally filters a copy of the table by a caller's condition. The blank row is always
 * kept, because its StudentCollectionStatusID is null.
 */
using System;
using System.Data;

namespace SimsService
{
    public class WEB_StudentCollectionStatusService
    {
        /// <summary>
        /// Set to true after statuses change so that the next read of Table reloads them. Table
        /// resets it to false.
        /// </summary>
        static bool bolHaveNewData = false;
        static DataTable dtbTable = null;

        public static DataTable Table
        {
            get
            {
                if (dtbTable == null || bolHaveNewData)
                {
                    SimsObject.WEB_StudentCollectionStatus WEB_StudentCollectionStatus = new SimsObject.WEB_StudentCollectionStatus();
                    // The result of Search must contain StudentCollectionStatusID and
                    // StudentCollectionStatusName for the bindings below to find their columns.
                    dtbTable = WEB_StudentCollectionStatus.Search();
                    // Every column of this row is unset. That is what lets the
                    // "StudentCollectionStatusID is null" clause keep it in filtered views.
                    DataRow dr = dtbTable.NewRow();
                    dtbTable.Rows.InsertAt(dr, 0);
                    bolHaveNewData = false;
                }
                return dtbTable;
            }
            set { dtbTable = value; }
        }
        public static bool HaveNewData
        {
            get { return WEB_StudentCollectionStatusService.bolHaveNewData; }
            set { WEB_StudentCollectionStatusService.bolHaveNewData = value; }
        }


        public static void InitLookUpEdit(Control.DgLookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }
        /// <summary>
        /// Copies the table before filtering so that the cached table's DefaultView stays
        /// unfiltered for other controls. A null or empty condition binds the shared table
        /// directly.
        /// </summary>
        public static void InitLookUpEdit(Control.DgLookUpEdit lookup, string condition)
        {
            DataTable dta = null;
            if (condition != "" && condition != null)
            {
                dta = Table.Copy();
                // For example, "StudentCollectionStatusID = 2" gives "(StudentCollectionStatusID =
                // 2) or StudentCollectionStatusID is null", which shows the blank row and status
                // 2.
                dta.DefaultView.RowFilter = "(" + condition + ") or StudentCollectionStatusID is null";

            }
            else
            {
                dta = Table;
            }
            // Only the name column is given a caption, so the ID is the bound key but has no
            // captioned column.
            lookup.InitData(dta, "--Chọn--", "StudentCollectionStatusID", "StudentCollectionStatusName",
                            new string[] { 
                                "StudentCollectionStatusName", "Trạng thái"
                            });
        }
        public static void InitLookUpEdit(Control.ULookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }
        public static void InitLookUpEdit(Control.ULookUpEdit lookup, string condition)
        {
            DataTable dta = null;
            if (condition != "" && condition != null)
            {
                dta = Table.Copy();
                dta.DefaultView.RowFilter = "(" + condition + ") or StudentCollectionStatusID is null";

            }
            else
            {
                dta = Table;
            }
            lookup.InitData(dta, "--Chọn--", "StudentCollectionStatusID", "StudentCollectionStatusName",
                            new string[] { 
                                "StudentCollectionStatusName", "Trạng thái"
                            });
        }
        public static void InitLookUpEdit(Control.UGridLookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }
        public static void InitLookUpEdit(Control.UGridLookUpEdit lookup, string condition)
        {
            DataTable dta = null;
            if (condition != "" && condition != null)
            {
                dta = Table.Copy();
                dta.DefaultView.RowFilter = "(" + condition + ") or StudentCollectionStatusID is null";

            }
            else
            {
                dta = Table;
            }
            lookup.InitData(dta, "--Chọn--", "StudentCollectionStatusID", "StudentCollectionStatusName",
                            new string[] { 
                                "StudentCollectionStatusName", "Trạng thái"
                            });
        }
        public static void InitLookUpEdit(Control.UCheckedComboBoxEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }
        /// <summary>
        /// Uses the same filtering as the other overloads, but InitData here gets no caption list,
        /// only the key and display columns.
        /// </summary>
        public static void InitLookUpEdit(Control.UCheckedComboBoxEdit lookup, string condition)
        {
            DataTable dta = null;
            if (condition != "" && condition != null)
            {
                dta = Table.Copy();
                dta.DefaultView.RowFilter = "(" + condition + ") or StudentCollectionStatusID is null";

            }
            else
            {
                dta = Table;
            }
            lookup.InitData(dta, "--Chọn--", "StudentCollectionStatusID", "StudentCollectionStatusName");
        }
        public static void InitRepositoryLookUpEdit(DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repository)
        {
            // Binds the grid cell editor to the whole cache with no filter, so the blank row is
            // always the first choice.
            Control.DgGridView.InitRepositoryLookUpEdit(repository, Table, "--Chọn--", "StudentCollectionStatusID", "StudentCollectionStatusName",
                        new String[] { 
                            "StudentCollectionStatusName", "Trạng thái"
                        });
        }
            
    }
}
