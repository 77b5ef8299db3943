/*
 * Five static service classes each keep one process-wide cached DataTable of reference rows and
 * bind it to lookup editors and grid columns. The Table getter loads rows from its data object on
 * first use, or whenever HaveNewData is true. It then inserts an empty row at index 0 and clears
 * the flag. The Init methods either pass that shared table straight to the control or, given a
 * filter condition, pass a filtered copy that still keeps the empty row. Callers that change the
 * stored rows set HaveNewData so the next Table read reloads.
 */
using System.Data;
using AccountObject;
using Control;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;

namespace AccountService
{
    /// <summary>
    /// Caches the rows returned by ACC_Account.Search and binds them to UGridLookUpEdit controls
    /// and lookup repository items; the same caching pattern is repeated by every class below.
    /// </summary>
    public class ACC_AccountService    
    {
        /// <summary>
        /// When true, the next read of Table discards the cache and reloads. The getter sets it
        /// back to false only after a load finishes, so a load that throws leaves it set and the
        /// following read tries again.
        /// </summary>
        private static bool bolHaveNewData = false;
        /// <summary>
        /// Shared by every caller in the process; null until the first read of Table or an
        /// assignment through the setter.
        /// </summary>
        private static DataTable dtbTable = null;

        public static DataTable Table
        {
            get
            {
                // Either condition forces a reload, so a table assigned through the setter
                // survives only while HaveNewData is false.
                if (dtbTable == null || bolHaveNewData)
                {
                    ACC_Account objService = new ACC_Account();
                    dtbTable = objService.Search();

                    // NewRow sets no values here, so the row placed at position 0 holds nulls
                    // except in columns with a default or auto-increment value. The filtered Init
                    // overloads rely on its null ID to keep it visible. Because it is added to the
                    // freshly loaded table, each reload carries exactly one such row.
                    DataRow row = dtbTable.NewRow();
                    dtbTable.Rows.InsertAt(row, 0);
                    bolHaveNewData = false;
                }

                return dtbTable;
            }
            // Replaces the cache as given, without adding the leading empty row and without
            // clearing HaveNewData.
            set { dtbTable = value; }
        }
        /// <summary>
        /// Set this to true after changing the stored rows; only the Table getter reads and clears
        /// the flag, so nothing reloads until Table is next read.
        /// </summary>
        public static bool HaveNewData
        {
            get { return bolHaveNewData; }
            set { bolHaveNewData = value; }
        }

        public static void InitLookUpEdit(UGridLookUpEdit lookup)
        {
            // Passes an empty condition, which the overload below treats the same as null, so the
            // control gets the shared, unfiltered table.
            InitLookUpEdit(lookup, "");
        }
        public static void InitLookUpEdit(UGridLookUpEdit lookup, string condition)
        {
            DataTable dtbTableCopy = null;
            // Null and empty conditions both skip filtering.
            if (condition != "" && condition != null)
            {
                // The filter goes on the DefaultView of a copy because the unfiltered branch binds
                // the shared cached table itself. Filtering that table's view would narrow the
                // list in every other control bound to it. Table is read first, so a pending
                // HaveNewData reload happens before the copy is made.
                dtbTableCopy = Table.Copy();
                // The caller's expression is wrapped in parentheses so its own and/or operators
                // stay grouped, and the null-ID clause keeps the leading empty row. For example,
                // condition "AccountCode like '1%'" becomes "(AccountCode like '1%') or AccountID
                // is null", which shows the matching accounts plus the empty row.
                dtbTableCopy.DefaultView.RowFilter = "(" + condition + ") or AccountID is null";
            }
            else
                dtbTableCopy = Table;

            #region Init Lookup
            // The chosen table and the AccountID, AccountName and AccountCode columns with their
            // captions go to the control's InitData. With no condition, the control holds the
            // cache object itself rather than a copy.
            lookup.InitData(dtbTableCopy, "--Chọn--", "AccountID", "AccountName", "AccountCode", "Mã", "AccountName", "Tên");            
            #endregion
        }

        /// <summary>
        /// Binds the shared Table with no filter option, using the same columns and captions as
        /// InitLookUpEdit.
        /// </summary>
        public static void InitRepositoryLookUpEdit(RepositoryItemLookUpEdit repository)
        {
            #region Init Lookup
            DgGridView.InitRepositoryLookUpEdit(repository, Table, "--Chọn--",
                    "AccountID",
                    "AccountName", "AccountCode", "Mã", "AccountName", "Tên");
            #endregion
        }
    }

    /// <summary>
    /// Caches rows from ACC_ReceiptSegmentGroup.GetAll and offers filtered or unfiltered binding
    /// for DgLookUpEdit, ULookUpEdit, DgGridLookUpEdit and UGridLookUpEdit controls. Each overload
    /// repeats the copy-and-filter logic, with ReceiptSegmentGroupID as the key whose null value
    /// keeps the empty row.
    /// </summary>
    public class ACC_ReceiptSegmentGroupService
    {
        private static bool bolHaveNewData = false;
        private static DataTable dtbTable = null;

        public static DataTable Table
        {
            get
            {
                if (dtbTable == null || bolHaveNewData)
                {
                    ACC_ReceiptSegmentGroup objService = new ACC_ReceiptSegmentGroup();
                    dtbTable = objService.GetAll();

                    DataRow row = dtbTable.NewRow();
                    dtbTable.Rows.InsertAt(row, 0);
                    bolHaveNewData = false;
                }

                return dtbTable;
            }
            set { dtbTable = value; }
        }
        public static bool HaveNewData
        {
            get { return bolHaveNewData; }
            set { bolHaveNewData = value; }
        }

        public static void InitLookUpEdit(DgLookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }
        /// <summary>
        /// Same rule as ACC_AccountService.InitLookUpEdit: a non-empty condition yields a filtered
        /// copy that keeps rows with a null ReceiptSegmentGroupID; otherwise the shared table is
        /// bound.
        /// </summary>
        public static void InitLookUpEdit(DgLookUpEdit lookup, string condition)
        {
            DataTable dtbTableCopy = null;
            if (condition != "" && condition != null)
            {
                dtbTableCopy = Table.Copy();
                dtbTableCopy.DefaultView.RowFilter = "(" + condition + ") or ReceiptSegmentGroupID is null";
            }
            else
                dtbTableCopy = Table;

            #region Init Lookup
            // ReceiptSegmentGroupID appears twice, as the key column and as the first captioned
            // column, so the ID itself fills the code column.
            lookup.InitData(dtbTableCopy, "--Chọn--", "ReceiptSegmentGroupID", "ReceiptSegmentGroupName", "ReceiptSegmentGroupID", "Mã nhóm khoản thu", "ReceiptSegmentGroupName", "Tên nhóm khoản thu");
            #endregion
        }

        public static void InitLookUpEdit(ULookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }
        /// <summary>
        /// Identical to the DgLookUpEdit overload apart from the control type it receives.
        /// </summary>
        public static void InitLookUpEdit(ULookUpEdit lookup, string condition)
        {
            DataTable dtbTableCopy = null;
            if (condition != "" && condition != null)
            {
                dtbTableCopy = Table.Copy();
                dtbTableCopy.DefaultView.RowFilter = "(" + condition + ") or ReceiptSegmentGroupID is null";
            }
            else
                dtbTableCopy = Table;

            #region Init Lookup
            lookup.InitData(dtbTableCopy, "--Chọn--", "ReceiptSegmentGroupID", "ReceiptSegmentGroupName", "ReceiptSegmentGroupID", "Mã nhóm khoản thu", "ReceiptSegmentGroupName", "Tên nhóm khoản thu");
            #endregion
        }

        /// <summary>
        /// Unlike the editor overloads, this passes its own placeholder text, and it binds the
        /// shared table with no filter.
        /// </summary>
        public static void InitRepositoryLookUpEdit(RepositoryItemLookUpEdit repository)
        {
            #region Init Lookup
            DgGridView.InitRepositoryLookUpEdit(repository, Table, "--Chọn nhóm khoản thu--",
                    "ReceiptSegmentGroupID", "ReceiptSegmentGroupName",
                    "ReceiptSegmentGroupID", "Mã nhóm khoản thu", "ReceiptSegmentGroupName", "Tên nhóm khoản thu");
            #endregion
        }

        public static void InitGridLookUpEdit(DgGridLookUpEdit lookup)
        {
            InitGridLookUpEdit(lookup, "");
        }

        /// <summary>
        /// Grid-style counterpart of InitLookUpEdit; filtering a copy keeps the shared cache
        /// unfiltered for the other controls bound to it.
        /// </summary>
        public static void InitGridLookUpEdit(DgGridLookUpEdit lookup, string condition)
        {
            DataTable dtbTableCopy = null;
            if (condition != "" && condition != null)
            {
                dtbTableCopy = Table.Copy();
                dtbTableCopy.DefaultView.RowFilter = "(" + condition + ") or ReceiptSegmentGroupID is null";
            }
            else
                dtbTableCopy = Table;

            #region Init Lookup
            lookup.InitData(dtbTableCopy, "--Chọn--", "ReceiptSegmentGroupID", "ReceiptSegmentGroupName",
                "ReceiptSegmentGroupID", "Mã nhóm khoản thu", "ReceiptSegmentGroupName", "Tên nhóm khoản thu");
            #endregion
        }

        public static void InitGridLookUpEdit(UGridLookUpEdit lookup)
        {
            InitGridLookUpEdit(lookup, "");
        }

        /// <summary>
        /// Same copy-and-filter steps as the DgGridLookUpEdit overload, for a UGridLookUpEdit.
        /// </summary>
        public static void InitGridLookUpEdit(UGridLookUpEdit lookup, string condition)
        {
            DataTable dtbTableCopy = null;
            if (condition != "" && condition != null)
            {
                dtbTableCopy = Table.Copy();
                dtbTableCopy.DefaultView.RowFilter = "(" + condition + ") or ReceiptSegmentGroupID is null";
            }
            else
                dtbTableCopy = Table;

            #region Init Lookup
            lookup.InitData(dtbTableCopy, "--Chọn--", "ReceiptSegmentGroupID", "ReceiptSegmentGroupName",
                "ReceiptSegmentGroupID", "Mã nhóm khoản thu", "ReceiptSegmentGroupName", "Tên nhóm khoản thu");
            #endregion
        }




        public static void InitRepositoryGridLookUpEdit(RepositoryItemGridLookUpEdit repository)
        {
        }
    }


    /// <summary>
    /// Caches rows from ACC_PaymentMethod.Search. Besides a filtered UGridLookUpEdit binding, it
    /// can attach a new grid lookup repository item to a named column of a banded or plain grid
    /// view.
    /// </summary>
    public class ACC_PaymentMethodService
    {
        private static bool bolHaveNewData = false;
        private static DataTable dtbTable = null;

        public static DataTable Table
        {
            get
            {
                if (dtbTable == null || bolHaveNewData)
                {
                    ACC_PaymentMethod objHospital = new ACC_PaymentMethod();
                    dtbTable = objHospital.Search();

                    DataRow row = dtbTable.NewRow();
                    dtbTable.Rows.InsertAt(row, 0);
                    bolHaveNewData = false;
                }

                return dtbTable;
            }
            set { dtbTable = value; }
        }
        public static bool HaveNewData
        {
            get { return bolHaveNewData; }
            set { bolHaveNewData = value; }
        }

        public static void InitLookUpEdit(UGridLookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }
        public static void InitLookUpEdit(UGridLookUpEdit lookup, string condition)
        {
            DataTable dtbTableCopy = null;
            if (condition != "" && condition != null)
            {
                dtbTableCopy = Table.Copy();
                // A condition such as "PaymentMethodName like 'C%'" becomes "(PaymentMethodName
                // like 'C%') or PaymentMethodID is null" on a copy of the cache.
                dtbTableCopy.DefaultView.RowFilter = "(" + condition + ") or PaymentMethodID is null";
            }
            else
                dtbTableCopy = Table;

            #region Init Lookup
            lookup.InitData(dtbTableCopy, "--Chọn--", "PaymentMethodID", "PaymentMethodName", "PaymentMethodCode", "Mã", "PaymentMethodName", "Nhóm khoản chi");
            #endregion
        }

        /// <summary>
        /// Takes the grid lookup repository type, unlike the plain lookup repository the other
        /// classes use, and binds the shared unfiltered table.
        /// </summary>
        public static void InitRepositoryLookUpEdit(RepositoryItemGridLookUpEdit repository)
        {
            #region Init Lookup
            DgGridView.InitRepositoryLookUpEdit(repository, Table, "--Chọn--",
                    "PaymentMethodID", "PaymentMethodName", "PaymentMethodCode", "Mã", "PaymentMethodName", "Hình thức chi trả");
            #endregion
        }

        /// <summary>
        /// Builds a fresh repository item on each call, switches it to Standard text-edit style and
        /// fills it through the overload above. It then assigns the item to the column named
        /// fieldName, so calling it twice for one column replaces the earlier item.
        /// </summary>
        public static void InitRepositoryLookUpEdit(DgAdvBandedGridView gvData, string fieldName)
        {
            RepositoryItemGridLookUpEdit rigla = new RepositoryItemGridLookUpEdit();
            rigla.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            InitRepositoryLookUpEdit(rigla);
            gvData.Columns[fieldName].ColumnEdit = rigla;
        }
        /// <summary>
        /// Same steps as the banded-grid overload, for a plain DgGridView.
        /// </summary>
        public static void InitRepositoryLookUpEdit(DgGridView gvData, string fieldName)
        {
            RepositoryItemGridLookUpEdit rigla = new RepositoryItemGridLookUpEdit();
            rigla.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            InitRepositoryLookUpEdit(rigla);
            gvData.Columns[fieldName].ColumnEdit = rigla;
        }

    }

    /// <summary>
    /// Caches rows from ACC_ReceiptBook.GetAll with the same lazy reload and leading empty row, and
    /// binds them to DgLookUpEdit, ULookUpEdit and lookup repository items. ReceiptBookCode is
    /// passed where the other classes pass a name column.
    /// </summary>
    public class ACC_ReceiptBookService
    {
        private static bool bolHaveNewData = false;
        private static DataTable dtbTable = null;

        public static DataTable Table
        {
            get
            {
                if (dtbTable == null || bolHaveNewData)
                {
                    ACC_ReceiptBook objService = new ACC_ReceiptBook();
                    dtbTable = objService.GetAll();

                    DataRow row = dtbTable.NewRow();
                    dtbTable.Rows.InsertAt(row, 0);
                    bolHaveNewData = false;
                }

                return dtbTable;
            }
            set { dtbTable = value; }
        }
        public static bool HaveNewData
        {
            get { return bolHaveNewData; }
            set { bolHaveNewData = value; }
        }

        public static void InitLookUpEdit(DgLookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }
        /// <summary>
        /// Filtering keeps rows with a null ReceiptBookID, which covers the empty row at index 0.
        /// </summary>
        public static void InitLookUpEdit(DgLookUpEdit lookup, string condition)
        {
            DataTable dtbTableCopy = null;
            if (condition != "" && condition != null)
            {
                dtbTableCopy = Table.Copy();
                dtbTableCopy.DefaultView.RowFilter = "(" + condition + ") or ReceiptBookID is null";
            }
            else
                dtbTableCopy = Table;

            #region Init Lookup
            lookup.InitData(dtbTableCopy, "--Chọn--", "ReceiptBookID", "ReceiptBookCode", "ReceiptBookID", "Mã khoản thu", "ReceiptBookCode", "Tên khoản thu");
            #endregion
        }

        public static void InitLookUpEdit(ULookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }
        public static void InitLookUpEdit(ULookUpEdit lookup, string condition)
        {
            DataTable dtbTableCopy = null;
            if (condition != "" && condition != null)
            {
                dtbTableCopy = Table.Copy();
                dtbTableCopy.DefaultView.RowFilter = "(" + condition + ") or ReceiptBookID is null";
            }
            else
                dtbTableCopy = Table;

            #region Init Lookup
            lookup.InitData(dtbTableCopy, "--Chọn--", "ReceiptBookID", "ReceiptBookCode", "ReceiptBookID", "Mã khoản thu", "ReceiptBookCode", "Tên khoản thu");
            #endregion
        }

        /// <summary>
        /// Binds the shared table unfiltered with a placeholder text distinct from the editor
        /// overloads.
        /// </summary>
        public static void InitRepositoryLookUpEdit(RepositoryItemLookUpEdit repository)
        {
            #region Init Lookup
            DgGridView.InitRepositoryLookUpEdit(repository, Table, "--Chọn khoản thu--",
                    "ReceiptBookID", "ReceiptBookCode", "ReceiptBookID", "Mã khoản thu", "ReceiptBookCode", "Tên khoản thu");
            #endregion
        }
    }

    /// <summary>
    /// Caches rows from ACC_ReceiptSegment.Search in the same way and binds them to DgLookUpEdit,
    /// ULookUpEdit and lookup repository items.
    /// </summary>
    public class ACC_ReceiptSegmentService
    {
        private static bool bolHaveNewData = false;
        private static DataTable dtbTable = null;

        public static DataTable Table
        {
            get
            {
                if (dtbTable == null || bolHaveNewData)
                {
                    ACC_ReceiptSegment objService = new ACC_ReceiptSegment();
                    dtbTable = objService.Search();

                    DataRow row = dtbTable.NewRow();
                    dtbTable.Rows.InsertAt(row, 0);
                    bolHaveNewData = false;
                }

                return dtbTable;
            }
            set { dtbTable = value; }
        }
        public static bool HaveNewData
        {
            get { return bolHaveNewData; }
            set { bolHaveNewData = value; }
        }

        public static void InitLookUpEdit(DgLookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }
        /// <summary>
        /// A condition such as "ReceiptSegmentName like 'A%'" becomes "(ReceiptSegmentName like
        /// 'A%') or ReceiptSegmentID is null" on a copy of the cache.
        /// </summary>
        public static void InitLookUpEdit(DgLookUpEdit lookup, string condition)
        {
            DataTable dtbTableCopy = null;
            if (condition != "" && condition != null)
            {
                dtbTableCopy = Table.Copy();
                dtbTableCopy.DefaultView.RowFilter = "(" + condition + ") or ReceiptSegmentID is null";
            }
            else
                dtbTableCopy = Table;

            #region Init Lookup
            lookup.InitData(dtbTableCopy, "--Chọn--", "ReceiptSegmentID", "ReceiptSegmentName", "ReceiptSegmentID", "Mã khoản thu", "ReceiptSegmentName", "Tên khoản thu");
            #endregion
        }

        public static void InitLookUpEdit(ULookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }
        public static void InitLookUpEdit(ULookUpEdit lookup, string condition)
        {
            DataTable dtbTableCopy = null;
            if (condition != "" && condition != null)
            {
                dtbTableCopy = Table.Copy();
                dtbTableCopy.DefaultView.RowFilter = "(" + condition + ") or ReceiptSegmentID is null";
            }
            else
                dtbTableCopy = Table;

            #region Init Lookup
            lookup.InitData(dtbTableCopy, "--Chọn--", "ReceiptSegmentID", "ReceiptSegmentName", "ReceiptSegmentID", "Mã khoản thu", "ReceiptSegmentName", "Tên khoản thu");
            #endregion
        }

        /// <summary>
        /// Binds the shared table unfiltered; in this class, the copy-and-filter path exists only
        /// in the InitLookUpEdit overloads.
        /// </summary>
        public static void InitRepositoryLookUpEdit(RepositoryItemLookUpEdit repository)
        {
            #region Init Lookup
            DgGridView.InitRepositoryLookUpEdit(repository, Table, "--Chọn khoản thu--",
                    "ReceiptSegmentID", "ReceiptSegmentName", "ReceiptSegmentID", "Mã khoản thu", "ReceiptSegmentName", "Tên khoản thu");
            #endregion
        }
    }
}
