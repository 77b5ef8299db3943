/*
 * Supplies DevExpress lookup editors and grid-column editors with pick lists of branches, rooms,
 * areas, courses, special branches, teachers and offices, and every class follows one pattern.
 * Each class keeps its own static DataTable. It is loaded on the first read of Table through its
 * SIM_ entity's Search(), gets an empty row inserted at the top, and is reloaded on the next read
 * after HaveNewData is set to true. The InitLookUpEdit overloads pass that table, or a
 * row-filtered copy when a condition is given, to the control's InitData with value member,
 * display member and column captions. The InitRepositoryLookUpEdit overloads build a
 * RepositoryItemGridLookUpEdit from the same data and attach it as the cell editor of a named grid
 * column.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using System.Data;
using SimsObject;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using Control;

namespace SimsService
{
    /// <summary>
    /// Caches branch rows for the whole application and fills branch pickers from them. The cache
    /// is static, so every form that reads Table shares one DataTable instance until the next
    /// reload.
    /// </summary>
    public class SIM_BranchService
    {
        #region Property
        /// <summary>
        /// When true, the next read of Table queries the branches again and then clears this flag,
        /// so raising it once causes one reload.
        /// </summary>
        private static bool bolHaveNewData = false;
        /// <summary>
        /// The cached table. It is null until the first read of Table, and the setter can assign
        /// null, which makes the next read load it again.
        /// </summary>
        private static DataTable dtbTable = null;
        public static DataTable Table
        {
            // Loads lazily. The query runs only when nothing is cached or a reload was requested;
            // otherwise callers get back the same instance, including any edits made to it
            // elsewhere.
            get
            {
                if (dtbTable == null || bolHaveNewData)
                {
                    SIM_Branch BRANCH = new SIM_Branch();
                    dtbTable = BRANCH.Search();
                    // NewRow gives a detached row whose columns hold their default values, or
                    // DBNull where no default is set. Inserting it at index 0 puts an empty choice
                    // at the top of every list built from this table, and the "is null" part of
                    // the row filters below keeps it visible.
                    DataRow row = dtbTable.NewRow();
                    dtbTable.Rows.InsertAt(row, 0);
                    bolHaveNewData = false;
                }
                // The table is returned without a copy, so changes a caller makes to it affect
                // every later reader.
                return dtbTable;
            }
            // An assigned table replaces the cache as is, and no empty row is added to it.
            // Assigning null makes the next read reload through Search.
            set { dtbTable = value; }
        }

        /// <summary>
        /// Callers set this to true after branch data changes so the next read of Table fetches
        /// fresh rows. Reading it shows whether a reload is still pending.
        /// </summary>
        public static bool HaveNewData
        {
            get { return bolHaveNewData; }
            set { bolHaveNewData = value; }
        }
        #endregion

        /// <summary>
        /// Forwards an empty condition, so the whole cached table is bound without a filter.
        /// </summary>
        public static void InitLookUpEdit(DgGridLookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }
        /// <summary>
        /// Binds branches to a DgGridLookUpEdit with BranchID as the value and BranchName as the
        /// text, and shows both as columns. The condition is a DataView row-filter expression over
        /// the branch columns; null or empty means no filter.
        /// </summary>
        public static void InitLookUpEdit(DgGridLookUpEdit lookup, string condition)
        {
            DataTable dtbBranchTable = null;
            // A filter needs its own table. Table.Copy() duplicates schema and rows, so setting
            // RowFilter on the copy's DefaultView leaves the shared cache's view unfiltered for
            // other forms.
            if (condition != "" && condition != null)
            {
                dtbBranchTable = Table.Copy();
                // The parentheses keep the condition's own and/or grouping intact, and the added
                // clause keeps the empty top row. For example, "BranchID = 3" becomes "(BranchID =
                // 3) or BranchID is null", which lists branch 3 plus the empty row.
                dtbBranchTable.DefaultView.RowFilter = "(" + condition + ") or BranchID is null";
            }
            else
                dtbBranchTable = Table;

            //Default DgGridLookUpEdit
            #region Fill dữ liệu vào cbo
            lookup.InitData(dtbBranchTable, "--Chọn--", "BranchID", "BranchName",
                "BranchID", "Mã nghề", "BranchName", "Tên nghề");
            #endregion
        }

        /// <summary>
        /// Forwards an empty condition, so the full cached table is bound.
        /// </summary>
        public static void InitLookUpEdit(UGridLookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }
        /// <summary>
        /// Uses the same filtering rule as the DgGridLookUpEdit overload, for a UGridLookUpEdit.
        /// Without a condition the control receives the shared cached table itself, not a copy.
        /// </summary>
        public static void InitLookUpEdit(UGridLookUpEdit lookup, string condition)
        {
            DataTable dtbBranchTable = null;
            if (condition != "" && condition != null)
            {
                dtbBranchTable = Table.Copy();
                dtbBranchTable.DefaultView.RowFilter = "(" + condition + ") or BranchID is null";
            }
            else
                dtbBranchTable = Table;

            #region Fill dữ liệu vào cbo

            lookup.InitData(dtbBranchTable, "--Chọn--", "BranchID", "BranchName",
                "BranchID", "Mã nghề", "BranchName", "Tên nghề");
            #endregion
        }

        #region For RepositoryItemGridLookUpEdit
        /// <summary>
        /// Configures the repository editor with a copy of the branch table. Edits or filters later
        /// made on the cache do not reach this editor's list, and the list is not refreshed by a
        /// later reload either.
        /// </summary>
        public static void InitRepositoryLookUpEdit(RepositoryItemGridLookUpEdit repository)
        {
            DgGridView.InitRepositoryLookUpEdit(repository, Table.Copy(), "--Chọn nghề--", "BranchID", "BranchName", "BranchID", "Mã nghề", "BranchName", "Tên nghề");
        }

        /// <summary>
        /// Builds a new repository editor on each call and sets it as the ColumnEdit of the banded
        /// view's column named fieldName. fieldName must match a column in gvData, because the
        /// indexer result is used directly.
        /// </summary>
        public static void InitRepositoryLookUpEdit(DgAdvBandedGridView gvData, string fieldName)
        {
            RepositoryItemGridLookUpEdit repository = new RepositoryItemGridLookUpEdit();
            // The Standard text style lets the user type in the cell editor instead of only
            // picking from the dropdown.
            repository.TextEditStyle = TextEditStyles.Standard;
            InitRepositoryLookUpEdit(repository);
            gvData.Columns[fieldName].ColumnEdit = repository;
        }


        /// <summary>
        /// Performs the same steps as the banded-view overload, for a DgGridView.
        /// </summary>
        public static void InitRepositoryLookUpEdit(DgGridView gvData, string fieldName)
        {
            RepositoryItemGridLookUpEdit repository = new RepositoryItemGridLookUpEdit();
            repository.TextEditStyle = TextEditStyles.Standard;
            InitRepositoryLookUpEdit(repository);
            gvData.Columns[fieldName].ColumnEdit = repository;


        }
        #endregion
    }

    /// <summary>
    /// Room cache and pickers, with the same load, reload and filter rules as the branch class.
    /// Lists show RoomCode and RoomName, and RoomID is the stored value.
    /// </summary>
    public class SIM_RoomService
    {
        #region Property
        /// <summary>
        /// Callers raise this after room data changes; the next read of Table reloads the rows and
        /// clears it.
        /// </summary>
        private static bool bolHaveNewData = false;
        private static DataTable dtbTable = null;
        public static DataTable Table
        {
            get
            {
                // The query runs only when nothing is cached or a reload was requested.
                if (dtbTable == null || bolHaveNewData)
                {
                    SIM_Room ROOM = new SIM_Room();
                    dtbTable = ROOM.Search();
                    // The empty row at index 0 gives the pickers a blank choice, and the "RoomID
                    // is null" clause below keeps it in filtered lists.
                    DataRow row = dtbTable.NewRow();
                    dtbTable.Rows.InsertAt(row, 0);
                    bolHaveNewData = false;
                }
                return dtbTable;
            }
            // A table assigned here is used as is, without the blank first row; null forces a
            // reload on the next read.
            set { dtbTable = value; }
        }

        public static bool HaveNewData
        {
            get { return bolHaveNewData; }
            set { bolHaveNewData = value; }
        }
        #endregion

        public static void InitLookUpEdit(UGridLookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }
        /// <summary>
        /// Without a condition the shared room table is bound directly. With one, a copy carries
        /// the filter, so the cache's own DefaultView stays unfiltered.
        /// </summary>
        public static void InitLookUpEdit(UGridLookUpEdit lookup, string condition)
        {
            DataTable dtbRoomTable = null;
            if (condition != "" && condition != null)
            {
                dtbRoomTable = Table.Copy();
                // For example, "RoomCode like 'A%'" becomes "(RoomCode like 'A%') or RoomID is
                // null".
                dtbRoomTable.DefaultView.RowFilter = "(" + condition + ") or RoomID is null";
            }
            else
                dtbRoomTable = Table;

            #region Fill dữ liệu vào Gridcbo
            lookup.InitData(dtbRoomTable, "--Chọn--", "RoomID", "RoomName",
               "RoomCode", "Mã", "RoomName", "Tên phòng");
            #endregion
        }
        #region For RepositoryItemGridLookUpEdit
        /// <summary>
        /// Unlike the branch version, this passes the cached table itself, so the repository and
        /// the cache hold the same DataTable instance.
        /// </summary>
        public static void InitRepositoryLookUpEdit(RepositoryItemGridLookUpEdit repository)
        {
            DgGridView.InitRepositoryLookUpEdit(repository, Table, "--Chọn--", "RoomID", "RoomName",
               "RoomCode", "Mã", "RoomName", "Tên phòng");
        }

        /// <summary>
        /// Creates a new editor on each call with typing enabled and attaches it to the banded
        /// view's column named fieldName, which must exist.
        /// </summary>
        public static void InitRepositoryLookUpEdit(DgAdvBandedGridView gvData, string fieldName)
        {
            RepositoryItemGridLookUpEdit repository = new RepositoryItemGridLookUpEdit();
            repository.TextEditStyle = TextEditStyles.Standard;
            InitRepositoryLookUpEdit(repository);
            gvData.Columns[fieldName].ColumnEdit = repository;

        }


        /// <summary>
        /// Performs the same steps for a DgGridView.
        /// </summary>
        public static void InitRepositoryLookUpEdit(DgGridView gvData, string fieldName)
        {
            RepositoryItemGridLookUpEdit repository = new RepositoryItemGridLookUpEdit();
            repository.TextEditStyle = TextEditStyles.Standard;
            InitRepositoryLookUpEdit(repository);
            gvData.Columns[fieldName].ColumnEdit = repository;
        }
        #endregion
    }

    /// <summary>
    /// Area cache and pickers following the same pattern, keyed by AreaID and showing AreaCode and
    /// AreaName.
    /// </summary>
    public class SIM_AreaService
    {
        #region Property
        private static bool bolHaveNewData = false;
        private static DataTable dtbTable = null;
        public static DataTable Table
        {
            get
            {
                // Reloads when nothing is cached yet or HaveNewData was raised.
                if (dtbTable == null || bolHaveNewData)
                {
                    SIM_Area AREA = new SIM_Area();
                    dtbTable = AREA.Search();
                    // Inserts a blank first row, which "AreaID is null" keeps in filtered lists.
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
        #endregion

        public static void InitLookUpEdit(UGridLookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }
        /// <summary>
        /// Copies the table only when a filter is given; without one, the shared instance is bound.
        /// </summary>
        public static void InitLookUpEdit(UGridLookUpEdit lookup, string condition)
        {
            DataTable dtbAreaTable = null;
            if (condition != "" && condition != null)
            {
                dtbAreaTable = Table.Copy();
                // For example, "AreaCode = 'N'" becomes "(AreaCode = 'N') or AreaID is null".
                dtbAreaTable.DefaultView.RowFilter = "(" + condition + ") or AreaID is null";
            }
            else
                dtbAreaTable = Table;

            #region Fill dữ liệu vào Gridcbo
            lookup.InitData(dtbAreaTable, "--Chọn--", "AreaID", "AreaName",
               "AreaCode", "Mã", "AreaName", "Khu vực");
            #endregion
        }
        #region For RepositoryItemGridLookUpEdit
        /// <summary>
        /// Passes the shared area table itself, not a copy.
        /// </summary>
        public static void InitRepositoryLookUpEdit(RepositoryItemGridLookUpEdit repository)
        {
            DgGridView.InitRepositoryLookUpEdit(repository, Table, "--Chọn--", "AreaID", "AreaName",
               "AreaCode", "Mã", "AreaName", "Khu vực");
        }

        /// <summary>
        /// Attaches a new area editor with typing enabled to the banded view's column named
        /// fieldName.
        /// </summary>
        public static void InitRepositoryLookUpEdit(DgAdvBandedGridView gvData, string fieldName)
        {
            RepositoryItemGridLookUpEdit repository = new RepositoryItemGridLookUpEdit();
            repository.TextEditStyle = TextEditStyles.Standard;
            InitRepositoryLookUpEdit(repository);
            gvData.Columns[fieldName].ColumnEdit = repository;

        }


        /// <summary>
        /// Performs the same steps for a DgGridView.
        /// </summary>
        public static void InitRepositoryLookUpEdit(DgGridView gvData, string fieldName)
        {
            RepositoryItemGridLookUpEdit repository = new RepositoryItemGridLookUpEdit();
            repository.TextEditStyle = TextEditStyles.Standard;
            InitRepositoryLookUpEdit(repository);
            gvData.Columns[fieldName].ColumnEdit = repository;


        }
        #endregion
    }

    /// <summary>
    /// Course cache and pickers. Among these classes, only this one has overloads for DgLookUpEdit
    /// and ULookUpEdit and accepts a filter condition on its repository editors too.
    /// </summary>
    public class SIM_CourseService
    {
        #region Property
        private static bool bolHaveNewData = false;
        private static DataTable dtbTable = null;
        public static DataTable Table
        {
            get
            {
                // Reloads only when nothing is cached or a reload was requested.
                if (dtbTable == null || bolHaveNewData)
                {
                    SIM_Course BRANCH = new SIM_Course();
                    dtbTable = BRANCH.Search();
                    // Inserts a blank first row, which "CourseID is null" keeps after filtering.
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
        #endregion

        public static void InitLookUpEdit(DgLookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }
        /// <summary>
        /// Binds courses to a DgLookUpEdit with CourseID as the value and CourseName as the text,
        /// using the same copy-then-filter rule.
        /// </summary>
        public static void InitLookUpEdit(DgLookUpEdit lookup, string condition)
        {
            DataTable dtbBranchTable = null;
            if (condition != "" && condition != null)
            {
                dtbBranchTable = Table.Copy();
                dtbBranchTable.DefaultView.RowFilter = "(" + condition + ") or CourseID is null";
            }
            else
                dtbBranchTable = Table;

            #region Fill dữ liệu vào cbo
            lookup.InitData(dtbBranchTable, "--Chọn--", "CourseID", "CourseName",
                "CourseID", "Mã lớp", "CourseName", "Tên lớp");
            #endregion
        }

        public static void InitLookUpEdit(ULookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }
        /// <summary>
        /// Does the same for a ULookUpEdit; without a condition it passes the shared table.
        /// </summary>
        public static void InitLookUpEdit(ULookUpEdit lookup, string condition)
        {
            DataTable dtbBranchTable = null;
            if (condition != "" && condition != null)
            {
                dtbBranchTable = Table.Copy();
                dtbBranchTable.DefaultView.RowFilter = "(" + condition + ") or CourseID is null";
            }
            else
                dtbBranchTable = Table;

            #region Fill dữ liệu vào cbo

            lookup.InitData(dtbBranchTable, "--Chọn--", "CourseID", "CourseName",
                "CourseID", "Mã lớp", "CourseName", "Tên lớp");
            #endregion
        }

        public static void InitLookUpEdit(UGridLookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }
        /// <summary>
        /// For a UGridLookUpEdit, the table is copied even without a condition. InitData receives
        /// three caption pairs, so the list shows CourseID, CourseCode and CourseName columns
        /// instead of two.
        /// </summary>
        public static void InitLookUpEdit(UGridLookUpEdit lookup, string condition)
        {
            DataTable dtbBranchTable = null;
            if (condition != "" && condition != null)
            {
                dtbBranchTable = Table.Copy();
                dtbBranchTable.DefaultView.RowFilter = "(" + condition + ") or CourseID is null";
            }
            else
                dtbBranchTable = Table.Copy();

            #region Fill dữ liệu vào cbo

            lookup.InitData(dtbBranchTable, "--Chọn--", "CourseID", "CourseName",
                "CourseID", "ID", "CourseCode", "Mã", "CourseName", "Tên");
            #endregion
        }

        #region For RepositoryItemGridLookUpEdit
        /// <summary>
        /// The condition defaults to null, which means no filter. In both cases the repository gets
        /// a copy, so a filter set here never touches the shared cache.
        /// </summary>
        public static void InitRepositoryLookUpEdit(RepositoryItemGridLookUpEdit repository, string condition = null)
        {
            DataTable dtbBranchTable = null;
            if (condition != "" && condition != null)
            {
                dtbBranchTable = Table.Copy();
                // For example, "CourseName like '%K1%'" becomes "(CourseName like '%K1%') or
                // CourseID is null".
                dtbBranchTable.DefaultView.RowFilter = "(" + condition + ") or CourseID is null";
            }
            else
                dtbBranchTable = Table.Copy();
            DgGridView.InitRepositoryLookUpEdit(repository, dtbBranchTable, "--Chọn khóa--", "CourseID", "CourseName", "CourseID", "Mã khóa", "CourseName", "Tên khóa");
        }

        /// <summary>
        /// Passes the optional condition on to the repository overload, so a grid column can list a
        /// subset of courses plus the blank row.
        /// </summary>
        public static void InitRepositoryLookUpEdit(DgAdvBandedGridView gvData, string fieldName, string condition = null)
        {
            RepositoryItemGridLookUpEdit repository = new RepositoryItemGridLookUpEdit();
            repository.TextEditStyle = TextEditStyles.Standard;
            InitRepositoryLookUpEdit(repository, condition);
            gvData.Columns[fieldName].ColumnEdit = repository;
        }


        /// <summary>
        /// Performs the same steps for a DgGridView, also passing the condition on.
        /// </summary>
        public static void InitRepositoryLookUpEdit(DgGridView gvData, string fieldName, string condition = null)
        {
            RepositoryItemGridLookUpEdit repository = new RepositoryItemGridLookUpEdit();
            repository.TextEditStyle = TextEditStyles.Standard;
            InitRepositoryLookUpEdit(repository, condition);
            gvData.Columns[fieldName].ColumnEdit = repository;


        }
        #endregion
    }

    /// <summary>
    /// Special branch cache and pickers in the same pattern, keyed by SpecialBranchID and showing
    /// SpecialBranchName.
    /// </summary>
    public class SIM_SpecialBranchService
    {
        #region Property
        private static bool bolHaveNewData = false;
        private static DataTable dtbTable = null;
        public static DataTable Table
        {
            get
            {
                // Reloads when nothing is cached or HaveNewData is true, then clears the flag
                // below.
                if (dtbTable == null || bolHaveNewData)
                {
                    SIM_SpecialBranch BRANCH = new SIM_SpecialBranch();
                    dtbTable = BRANCH.Search();
                    // Inserts a blank row at the top, which "SpecialBranchID is null" keeps in
                    // filtered lists.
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
        #endregion

        public static void InitLookUpEdit(DgGridLookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }
        /// <summary>
        /// Uses the same rule as the other classes: a condition produces a filtered copy, and no
        /// condition binds the shared table.
        /// </summary>
        public static void InitLookUpEdit(DgGridLookUpEdit lookup, string condition)
        {
            DataTable dtbBranchTable = null;
            if (condition != "" && condition != null)
            {
                dtbBranchTable = Table.Copy();
                // For example, "SpecialBranchID = 2" becomes "(SpecialBranchID = 2) or
                // SpecialBranchID is null".
                dtbBranchTable.DefaultView.RowFilter = "(" + condition + ") or SpecialBranchID is null";
            }
            else
                dtbBranchTable = Table;

            //Default DgGridLookUpEdit
            #region Fill dữ liệu vào cbo
            lookup.InitData(dtbBranchTable, "--Chọn--", "SpecialBranchID", "SpecialBranchName",
                "SpecialBranchID", "Mã hạng", "SpecialBranchName", "Tên hạng");
            #endregion
        }

        public static void InitLookUpEdit(UGridLookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }
        /// <summary>
        /// Does the same for a UGridLookUpEdit.
        /// </summary>
        public static void InitLookUpEdit(UGridLookUpEdit lookup, string condition)
        {
            DataTable dtbBranchTable = null;
            if (condition != "" && condition != null)
            {
                dtbBranchTable = Table.Copy();
                dtbBranchTable.DefaultView.RowFilter = "(" + condition + ") or SpecialBranchID is null";
            }
            else
                dtbBranchTable = Table;

            #region Fill dữ liệu vào cbo

            lookup.InitData(dtbBranchTable, "--Chọn--", "SpecialBranchID", "SpecialBranchName",
                "SpecialBranchID", "Mã hạng", "SpecialBranchName", "Tên hạng");
            #endregion
        }

        #region For RepositoryItemGridLookUpEdit
        /// <summary>
        /// Gives the repository a copy of the special branch table, so its list is fixed when this
        /// runs.
        /// </summary>
        public static void InitRepositoryLookUpEdit(RepositoryItemGridLookUpEdit repository)
        {
            DgGridView.InitRepositoryLookUpEdit(repository, Table.Copy(), "--Chọn hạng--", "SpecialBranchID", "SpecialBranchName", "SpecialBranchID", "Mã hạng", "SpecialBranchName", "Tên hạng");
        }

        /// <summary>
        /// Attaches a new special branch editor with typing enabled to the banded view's column
        /// named fieldName.
        /// </summary>
        public static void InitRepositoryLookUpEdit(DgAdvBandedGridView gvData, string fieldName)
        {
            RepositoryItemGridLookUpEdit repository = new RepositoryItemGridLookUpEdit();
            repository.TextEditStyle = TextEditStyles.Standard;
            InitRepositoryLookUpEdit(repository);
            gvData.Columns[fieldName].ColumnEdit = repository;
        }

        /// <summary>
        /// Performs the same steps for a DgGridView.
        /// </summary>
        public static void InitRepositoryLookUpEdit(DgGridView gvData, string fieldName)
        {
            RepositoryItemGridLookUpEdit repository = new RepositoryItemGridLookUpEdit();
            repository.TextEditStyle = TextEditStyles.Standard;
            InitRepositoryLookUpEdit(repository);
            gvData.Columns[fieldName].ColumnEdit = repository;
        }
        #endregion
    }

    /// <summary>
    /// Teacher cache and pickers, with TeacherID as the value and FullName as the displayed text.
    /// </summary>
    public class SIM_TeacherService
    {
        #region Property
        private static bool bolHaveNewData = false;
        private static DataTable dtbTable = null;
        public static DataTable Table
        {
            get
            {
                // Reloads only when nothing is cached or a reload was requested.
                if (dtbTable == null || bolHaveNewData)
                {
                    SIM_Teacher BRANCH = new SIM_Teacher();
                    dtbTable = BRANCH.Search();
                    // Inserts a blank first row, which "TeacherID is null" keeps after filtering.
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
        #endregion

        public static void InitLookUpEdit(DgGridLookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }
        /// <summary>
        /// A condition produces a filtered copy; otherwise the shared teacher table is bound
        /// directly.
        /// </summary>
        public static void InitLookUpEdit(DgGridLookUpEdit lookup, string condition)
        {
            DataTable dtbBranchTable = null;
            if (condition != "" && condition != null)
            {
                dtbBranchTable = Table.Copy();
                dtbBranchTable.DefaultView.RowFilter = "(" + condition + ") or TeacherID is null";
            }
            else
                dtbBranchTable = Table;

            //Default DgGridLookUpEdit
            #region Fill dữ liệu vào cbo
            lookup.InitData(dtbBranchTable, "--Chọn--", "TeacherID", "FullName",
                "TeacherID", "Mã giảng viên", "FullName", "Tên giảng viên");
            #endregion
        }

        public static void InitLookUpEdit(UGridLookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }
        /// <summary>
        /// Does the same for a UGridLookUpEdit.
        /// </summary>
        public static void InitLookUpEdit(UGridLookUpEdit lookup, string condition)
        {
            DataTable dtbBranchTable = null;
            if (condition != "" && condition != null)
            {
                dtbBranchTable = Table.Copy();
                dtbBranchTable.DefaultView.RowFilter = "(" + condition + ") or TeacherID is null";
            }
            else
                dtbBranchTable = Table;

            #region Fill dữ liệu vào cbo

            lookup.InitData(dtbBranchTable, "--Chọn--", "TeacherID", "FullName",
                "TeacherID", "Mã giảng viên", "FullName", "Tên giảng viên");
            #endregion
        }

        #region For RepositoryItemGridLookUpEdit
        /// <summary>
        /// Passes the shared teacher table itself, so the repository and the cache hold one
        /// instance.
        /// </summary>
        public static void InitRepositoryLookUpEdit(RepositoryItemGridLookUpEdit repository)
        {
            DgGridView.InitRepositoryLookUpEdit(repository, Table, "--Chọn giảng viên--", "TeacherID", "FullName", "TeacherID", "Mã giảng viên", "FullName", "Tên giảng viên");
        }

        /// <summary>
        /// Attaches a new teacher editor with typing enabled to the banded view's column named
        /// fieldName.
        /// </summary>
        public static void InitRepositoryLookUpEdit(DgAdvBandedGridView gvData, string fieldName)
        {
            RepositoryItemGridLookUpEdit repository = new RepositoryItemGridLookUpEdit();
            repository.TextEditStyle = TextEditStyles.Standard;
            InitRepositoryLookUpEdit(repository);
            gvData.Columns[fieldName].ColumnEdit = repository;
        }

        /// <summary>
        /// Performs the same steps for a DgGridView.
        /// </summary>
        public static void InitRepositoryLookUpEdit(DgGridView gvData, string fieldName)
        {
            RepositoryItemGridLookUpEdit repository = new RepositoryItemGridLookUpEdit();
            repository.TextEditStyle = TextEditStyles.Standard;
            InitRepositoryLookUpEdit(repository);
            gvData.Columns[fieldName].ColumnEdit = repository;
        }
        #endregion
    }

    /// <summary>
    /// Office cache and pickers, keyed by OfficeID and showing OfficeCode and OfficeName.
    /// </summary>
    public class SIM_OfficeService
    {
        #region Property
        private static bool bolHaveNewData = false;
        private static DataTable dtbTable = null;
        public static DataTable Table
        {
            get
            {
                // Reloads when nothing is cached or HaveNewData was raised.
                if (dtbTable == null || bolHaveNewData)
                {
                    SIM_Office BRANCH = new SIM_Office();
                    dtbTable = BRANCH.Search();
                    // Inserts a blank first row, which "OfficeID is null" keeps in filtered lists.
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
        #endregion

        public static void InitLookUpEdit(UGridLookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }
        public static void InitLookUpEdit(UGridLookUpEdit lookup, string condition)
        {
            // Copies the table on every call, filtered or not, so each office picker has its own
            // DataTable and DefaultView.
            DataTable dtbBranchTable = Table.Copy();
            // The filter is set only on the copy's view. An empty or null condition leaves every
            // office plus the blank row.
            if (condition != "" && condition != null)
                dtbBranchTable.DefaultView.RowFilter = "(" + condition + ") or OfficeID is null";
            #region Fill dữ liệu vào cbo

            lookup.InitData(dtbBranchTable, "--Chọn--", "OfficeID", "OfficeName",
                "OfficeCode", "Mã", "OfficeName", "Chi nhánh");
            #endregion
        }
        #region For RepositoryItemGridLookUpEdit
        /// <summary>
        /// Gives the repository a copy of the office table.
        /// </summary>
        public static void InitRepositoryLookUpEdit(RepositoryItemGridLookUpEdit repository)
        {
            DgGridView.InitRepositoryLookUpEdit(repository, Table.Copy(), "--Chọn--", "OfficeID", "OfficeName", "OfficeCode", "Mã", "OfficeName", "Chi nhánh");
        }

        /// <summary>
        /// Attaches a new office editor with typing enabled to the banded view's column named
        /// fieldName.
        /// </summary>
        public static void InitRepositoryLookUpEdit(DgAdvBandedGridView gvData, string fieldName)
        {
            RepositoryItemGridLookUpEdit repository = new RepositoryItemGridLookUpEdit();
            repository.TextEditStyle = TextEditStyles.Standard;
            InitRepositoryLookUpEdit(repository);
            gvData.Columns[fieldName].ColumnEdit = repository;

        }

        /// <summary>
        /// Performs the same steps for a DgGridView.
        /// </summary>
        public static void InitRepositoryLookUpEdit(DgGridView gvData, string fieldName)
        {
            RepositoryItemGridLookUpEdit repository = new RepositoryItemGridLookUpEdit();
            repository.TextEditStyle = TextEditStyles.Standard;
            InitRepositoryLookUpEdit(repository);
            gvData.Columns[fieldName].ColumnEdit = repository;
        }
        #endregion
    }
}
