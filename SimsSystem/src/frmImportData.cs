/*
 * Loads an Excel workbook, shows one chosen sheet, lets the user map sheet columns to the columns
 * of a chosen database table, and inserts every sheet row into that table inside one transaction.
 * Browsing fills dsExcel and the sheet lookup. Picking a sheet binds gcData and builds
 * dtbExcelColumns. Picking a table loads dtbColumns. Once both exist, columns are auto-mapped by
 * name and the mapping and save buttons are enabled. Saving runs InitColumnParams, which builds
 * strInsertSQL and three hashtables keyed by table column name, and then ImportData, which reads
 * that shared state for each row, so the two must run in that order.
 */
#region System
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
#endregion

#region Global
using Global;
#endregion

#region Local
using Service;
using JalvoZo;
using Libs;
using Control;
#endregion

namespace SimsSystem
{
    public partial class frmImportData : FormBase,IForm
    {
        #region Static Variables
        public const string PERMISSION_VIEW = "SYS_ImportData_View";
        #endregion

        #region Variables
        /// <summary>
        /// Created on first read of Instance and reused after that; Run hands this shared instance
        /// to FormManager.
        /// </summary>
        private static frmImportData _instance = null;
        /// <summary>
        /// The whole workbook, one DataTable per sheet; the sheet lookup's item index, minus one
        /// for its blank first row, selects a table here.
        /// </summary>
        private DataSet dsExcel;
        private DataTable dtbData;
        private DataTable dtbTables;
        /// <summary>
        /// One row per column of the chosen table; the code reads and writes an ExcelColumnName
        /// field on these rows, so the stored procedure's result must carry it, and an empty value
        /// there means the column is unmapped.
        /// </summary>
        private DataTable dtbColumns;
        /// <summary>
        /// Choices for the grid lookup editor in the mapping grid; the blank first row lets the
        /// user clear a mapping back to an empty string.
        /// </summary>
        private DataTable dtbExcelColumns;
        /// <summary>
        /// Maps table column name to the sheet column to read; when only a default applies, the
        /// value is the table column's own name.
        /// </summary>
        Hashtable hstColumnParams;
        Hashtable hstDefaultValues;
        /// <summary>
        /// Maps table column name to its SQL parameter name, numbered in the order the columns are
        /// added.
        /// </summary>
        Hashtable hstParamNames;
        /// <summary>
        /// Insert statement with parameter placeholders; ImportData works on a copy for each row so
        /// that inlined GETDATE() calls never reach this shared text.
        /// </summary>
        string strInsertSQL = "";
        #endregion

        #region Properties
        public static frmImportData Instance
        {
            get
            {
                if (_instance == null) _instance = new frmImportData();
                return _instance;
            }
        }
        #endregion

        #region Constructors
        public frmImportData()
        {
            InitializeComponent();
        }
        #endregion

        #region Methods
        public void Run(bool isShowDialog)
        {
            FormManager.Run(Instance, isShowDialog);
        }
        #region Private method

        private void CheckPermission()
        {
        }

        /// <summary>
        /// Brackets an identifier and doubles any closing bracket, so "a]b" becomes "[a]]b]"; null
        /// becomes "[]".
        /// </summary>
        private static string QuoteName(string name)
        {
            return "[" + (name ?? "").Replace("]", "]]") + "]";
        }

        private void LoadTables()
        {
            // Lists user tables by name; the lookup uses "name" as both its value and its display
            // field.
            string sql = "Select name From sys.tables Order by Name";
            IData db = Data.CreateData();
            if (db.Connect())
            {
                dtbTables = db.ExecQueryToDataTable(sql);
                db.Disconnect();

                lookupTable.InitData(dtbTables, "--Chọn bảng dữ liệu---", "name", "name", new string[] { "name", "Tên bảng dữ liệu" });
            }
            else ErrorManager.Error("Không kết nối được dữ liệu!");
        }

        /// <summary>
        /// Callers reset dtbColumns to null first, so when the connection fails it stays null and
        /// the caller skips binding the grid.
        /// </summary>
        private void LoadColumns(string tableName)
        {
            IData db = Data.CreateData();
            if (db.Connect())
            {
                db.CreateNewStoredProcedure("SYS_GetColumnsOfTable");
                db.AddParameter("@TableName", tableName);
                dtbColumns = db.ExecStoreToDataTable();
                db.Disconnect();
            }
            else ErrorManager.Error("Không kết nối được dữ liệu!");
        }

        /// <summary>
        /// Only acts when gcData is bound to a single sheet's DataTable; when the whole DataSet is
        /// bound, dtbExcelColumns keeps the null its caller gave it.
        /// </summary>
        private void InitExcelColumns()
        {
            DataTable dbtSheet = gcData.DataSource as DataTable;
            if (dbtSheet != null)
            {
                dtbExcelColumns = new DataTable();
                dtbExcelColumns.Columns.Add("ExcelColumnName", typeof(string));
                dtbExcelColumns.Rows.Add(dtbExcelColumns.NewRow());
                foreach (DataColumn dbcSheet in dbtSheet.Columns)
                {
                    DataRow dr = dtbExcelColumns.NewRow();
                    dr["ExcelColumnName"] = dbcSheet.ColumnName;
                    dtbExcelColumns.Rows.Add(dr);
                }
            }
        }

        /// <summary>
        /// Exact, case-sensitive name match. Table columns whose names match a sheet column are
        /// overwritten, even if mapped by hand, while all other rows keep their mapping. Each pair
        /// is compared, so the cost is sheet columns times table columns.
        /// </summary>
        private void AutoMapColumns()
        {
            foreach (DataRow rowSheet in dtbExcelColumns.Rows)
            {
                foreach (DataRow rowTable in dtbColumns.Rows)
                {
                    if (rowTable["COLUMN_NAME"].ToString() == rowSheet["ExcelColumnName"].ToString())
                        rowTable["ExcelColumnName"] = rowSheet["ExcelColumnName"].ToString();
                }
            }
        }

        private bool InitColumnParams()
        {
            hstColumnParams = new Hashtable();
            hstDefaultValues = new Hashtable();
            hstParamNames = new Hashtable();
            string _strColumnNames = "", _strParams = "";
            foreach (DataRow _row in dtbColumns.Rows)
            {
                if (_row["COLUMN_NAME"].ToString().ToUpper() == "CREATEDUSER")
                {
                    _strColumnNames += ",CreatedUser";
                    _strParams += ",N'" + (UserSession.Username ?? "").Replace("'", "''") + "'";
                }
                else
                {
                    if (_row["ExcelColumnName"].ToString() != "" || _row["COLUMN_DEFAULT"].ToString() != "")
                    {
                        string _strColumn = _row["COLUMN_NAME"].ToString();
                        string _strExcelColumn = _row["ExcelColumnName"].ToString();
                        string _strDefaultValue = _row["COLUMN_DEFAULT"].ToString();
                        string _strPathValue = _strExcelColumn;
                        // With no mapping, ImportData looks up a sheet column named after the
                        // table column; when none exists, the lookup throws and the default value
                        // is used.
                        if (_strExcelColumn == "") _strPathValue = _strColumn;
                        string _strParamName;
                        if (hstParamNames.ContainsKey(_strColumn))
                            _strParamName = hstParamNames[_strColumn].ToString();
                        else
                        {
                            // The trailing underscore stops "@p1_" from being a prefix of "@p10_",
                            // which matters because ImportData inlines GETDATE() by plain string
                            // replacement.
                            _strParamName = "@p" + hstParamNames.Count.ToString() + "_";
                            hstParamNames.Add(_strColumn, _strParamName);
                        }
                        _strColumnNames += "," + QuoteName(_strColumn);
                        _strParams += "," + _strParamName;
                        if (!hstColumnParams.ContainsKey(_strColumn))
                            hstColumnParams.Add(_strColumn, _strPathValue);
                        if (_strDefaultValue != "" && !hstDefaultValues.ContainsKey(_strColumn))
                            hstDefaultValues.Add(_strColumn, _strDefaultValue);
                    }
                }
            }
            if (_strColumnNames != "")
            {
                // Drops the leading comma that every append added.
                _strColumnNames = _strColumnNames.Substring(1);
                _strParams = _strParams.Substring(1);
                strInsertSQL = "Insert into " + QuoteName(lookupTable.EditValueString) + " (" + _strColumnNames + ") values(" + _strParams + ")";
                return true;
            }
            return false;
        }

        private bool ImportData()
        {
            string _strInsertSQL = "";
            dtbData = gcData.DataSource as DataTable;
            IData db = Data.CreateData();
            // Denominator for the progress percentage, taken from the grid view's row count.
            int i = 0, nLenght = gvData.RowCount;
            if (db.Connect())
            {
                // Begin transaction
                db.BeginTransaction();
                foreach (DataRow _row in dtbData.Rows)
                {
                    // Đọc sql cần excute
                    _strInsertSQL = strInsertSQL;
                    Hashtable _hstValues = new Hashtable();
                    foreach (string _strColumn in hstColumnParams.Keys)
                    {
                        string _strParamName = hstParamNames[_strColumn].ToString();
                        string _strCell = "";
                        // Reads the cell by sheet column name; an unknown column throws, and the
                        // value falls back to empty.
                        try { _strCell = Convert.ToString(_row[hstColumnParams[_strColumn].ToString()]); }
                        catch { _strCell = ""; }
                        string _strValue = _strCell;
                        if (_strValue == "")
                        {
                            // A missing key makes the Hashtable return null, and Convert.ToString
                            // turns that into an empty string.
                            try { _strValue = Convert.ToString(hstDefaultValues[_strColumn]); }
                            catch { _strValue = ""; }
                        }
                        // Case-insensitive, so a "getdate()" value is inlined into this row's copy
                        // of the SQL and no parameter is added for it.
                        if (_strValue.ToUpper() == "GETDATE()")
                            _strInsertSQL = _strInsertSQL.Replace(_strParamName, "GETDATE()");
                        else if (_strColumn == "DepPercent" || _strColumn == "Price" || _strColumn == "RemainPrice")
                        {
                            // For these three columns the sheet's own cell is used, so no column
                            // default applies. A decimal comma becomes a dot ("1,5" gives "1.5")
                            // and an empty cell becomes "0".
                            _strValue = _strCell.Replace(",", ".");
                            if (_strValue == "") _hstValues[_strParamName] = "0";
                            else _hstValues[_strParamName] = _strValue;
                        }
                        else _hstValues[_strParamName] = _strValue;
                    }

                    // Each insert runs in the open transaction. On failure everything is rolled
                    // back, including earlier rows, the error is shown and logged, and the grid
                    // selects row index i (the count of rows already inserted) before returning
                    // false.
                    try
                    {
                        db.CreateNewSqlText(_strInsertSQL);
                        foreach (DictionaryEntry _entry in _hstValues)
                            db.AddParameter(_entry.Key.ToString(), (string)_entry.Value);
                        db.ExecNonQuery();
                    }
                    catch (Exception e)
                    {
                        db.RollBackTransaction();
                        ErrorManager.Error("Việc lưu trữ dữ liệu bị lỗi: " + _strInsertSQL + "\n\r" + e.ToString());
                        SYS_ErrorLogService.Write(Libs.Enums.ActionType.Write, "Việc import dữ liệu bị lỗi: frmImportData->ImportData()", e, 0);
                        gvData.SelectRow(i);
                        return false;
                    }
                    // Show phaần trăm hoàn thành
                    int _nPercent = Convert.ToInt32((++i + 0.0) / nLenght * 100);
                    lblPercent.Text = _nPercent.ToString() + "%";
                    progressBar.Position = _nPercent;
                }
                // Cập nhật transaction
                db.CommitTransaction();
                return true;
            }
            else
            {
                ErrorManager.Error("Không kết nối được dữ liệu!");
                return false;
            }
        }

        /// <summary>
        /// Save stays disabled after a successful import; it is enabled again here only after a
        /// failure or when nothing is mapped, or later by a lookup change.
        /// </summary>
        private void ProcessImportData()
        {
            // Khởi tạo giá trị progressbar
            progressBar.Position = 0;
            lblPercent.Text = "0%";
            btnSave.Enabled = false;
            // Khởi tạo params cho insert sql
            if (InitColumnParams()) // Nếu khởi tạo thành công
            {
                if (ImportData())
                {
                    MessageManager.Info("Đã nhập dữ liệu thành công!");
                    return;
                }
            }
            else MessageManager.Warning("Bạn chưa chọn cột tương ứng để import dữ liệu!");
            btnSave.Enabled = true;
        }
        #endregion
        #endregion

        #region Events
        private void frmImportData_Load(object sender, EventArgs e)
        {
            CheckPermission();
            LoadTables();
            SetToolTip();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Both the table columns and the sheet columns must be loaded before anything can be
            // mapped or imported.
            if (dtbColumns != null && dtbExcelColumns != null) ProcessImportData();
        }

        private void mnuItemRefresh_Click(object sender, EventArgs e)
        {
            frmImportData_Load(sender, e);
        }

        /// <summary>
        /// F1 shows tool tips and F5 reruns the load handler, which reloads the table list.
        /// </summary>
        private void frmArea_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyData)
            {
                case Keys.F1: ShowToolTip(); break;
                case Keys.F5: mnuItemRefresh_Click(sender, null); break;
                case Keys.Escape: break;
            }
        }

        /// <summary>
        /// The sheet list and the workbook are read separately; the code assumes both list the
        /// sheets in the same order. The blank row inserted at index 0 is why
        /// lookupSheet_EditValueChanged subtracts one from ItemIndex.
        /// </summary>
        private void btnBrowse_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog dlg = new OpenFileDialog();
                dlg.Filter = "*.xls|*.xls|*.*|*.*";            
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    if (dlg.FileName != "")
                    {
                        txtFile.Text = dlg.FileName;
                        // Đọc danh sách sheet
                        DataTable dtbSheet = Excel.GetSheetTable(txtFile.Text);
                        string[] Missing = null;
                        dsExcel = new Excel(txtFile.Text).OpenBook(Missing);

                        DataRow dr = dtbSheet.NewRow();
                        dtbSheet.Rows.InsertAt(dr, 0);
                        lookupSheet.InitData(dtbSheet, "---Chọn bảng tính---", "TABLE_NAME", "TABLE_NAME", new string[] { "TABLE_NAME", "Tên bảng tính" });
                    }
                }
            }
            catch (Exception _e)
            {
                ErrorManager.Error("Việc lấy dữ liệu từ file excel bị lỗi!: " + _e.ToString());
                SYS_ErrorLogService.Write(Libs.Enums.ActionType.Write, "Đọc thông tin excel cho import bị lỗi!", _e, 0);
            }
        }

        /// <summary>
        /// Clears the mapping state and disables the buttons first, then loads the new table's
        /// columns. The buttons come back only when a sheet's column list already exists, after
        /// auto-mapping.
        /// </summary>
        private void lookupTable_EditValueChanged(object sender, EventArgs arg)
        {
            Boolean blnEnabled;
            btnUnMapAll.Enabled = btnUnMap.Enabled = btnMapAll.Enabled = btnMap.Enabled = btnSave.Enabled = blnEnabled=false;
            dtbColumns = null;
            if (lookupTable.EditValue != null)
            {
                mnuItemExportToExcel.Enabled = mnuItemExportDataToExcel.Enabled = blnEnabled=true;
                LoadColumns(lookupTable.EditValueString);
                if (dtbColumns != null)
                {
                    gcColumn.DataSource = dtbColumns;
                    // Kiểm tra xem có bảng tính hay chưa, nếu rồi thì tự động map
                    if (dtbExcelColumns != null)
                    {
                        AutoMapColumns();
                        btnUnMapAll.Enabled = btnUnMap.Enabled = btnMapAll.Enabled = btnMap.Enabled = btnSave.Enabled = true;
                    }
                }
            }
            else
            {
                gcColumn.DataSource = null;
                mnuItemExportToExcel.Enabled = mnuItemExportDataToExcel.Enabled = blnEnabled=false;
            }
        }

        /// <summary>
        /// No selection binds the whole workbook without building column choices. A selection
        /// clears the old grid columns before binding so columns of the previous sheet do not
        /// linger, then rebuilds the column list for the mapping editor.
        /// </summary>
        private void lookupSheet_EditValueChanged(object sender, EventArgs arg)
        {
            btnUnMapAll.Enabled = btnUnMap.Enabled = btnMapAll.Enabled = btnMap.Enabled = btnSave.Enabled = false;
            dtbExcelColumns = null;
            if (dsExcel != null)
            {
                if (lookupSheet.EditValue == null)
                {
                    gcData.DataSource = dsExcel;
                }
                else
                {
                    gvData.Columns.Clear();
                    gcData.DataSource = dsExcel.Tables[lookupSheet.ItemIndex - 1];
                    InitExcelColumns();
                    repositoryExcelColumnName.DataSource = dtbExcelColumns;
                    if (dtbColumns != null)
                    {
                        AutoMapColumns();
                        btnUnMapAll.Enabled = btnUnMap.Enabled = btnMapAll.Enabled = btnMap.Enabled = btnSave.Enabled = true;
                    }
                }
            }

        }

        private void btnMapAll_Click(object sender, EventArgs e)
        {
            if (dtbExcelColumns != null && dtbColumns != null)
            {
                AutoMapColumns();
            }
        }

        /// <summary>
        /// Maps the focused table column to whichever sheet column is focused in the data grid.
        /// </summary>
        private void btnMap_Click(object sender, EventArgs e)
        {
            DataRow _row = gvColumn.GetFocusedDataRow();
            if (_row != null)
            {
                if (gvData.FocusedColumn != null)
                {
                    _row["ExcelColumnName"] = gvData.FocusedColumn.FieldName;
                }
            }
        }

        /// <summary>
        /// Empty strings are what InitColumnParams treats as unmapped.
        /// </summary>
        private void btnUnMapAll_Click(object sender, EventArgs e)
        {
            if (dtbColumns != null)
            {
                foreach (DataRow row in dtbColumns.Rows)
                {
                    row["ExcelColumnName"] = "";
                }
            }
        }

        private void btnUnMap_Click(object sender, EventArgs e)
        {
            DataRow _row = gvColumn.GetFocusedDataRow();
            if (_row != null)
            {
                _row["ExcelColumnName"] = "";
            }
        }

        private void mnuItemExportToExcel_Click(object sender, EventArgs e)
        {
            gvColumn.QuickExportToExcel();
        }

        /// <summary>
        /// Reads the whole table into the hidden grid only so the grid's export can be used, then
        /// unbinds it.
        /// </summary>
        private void mnuItemExportDataToExcel_Click(object sender, EventArgs e)
        {
            string _strSQL = "Select * From " + QuoteName(lookupTable.EditValueString);
            IData db = Data.CreateData();
            if (db.Connect())
            {
                DataTable dtbData = db.ExecQueryToDataTable(_strSQL);
                db.Disconnect();
                gvDataTable.Columns.Clear();
                gcDataTable.DataSource = dtbData;
                gvDataTable.QuickExportToExcel();
                gcDataTable.DataSource = null;
            }
            else ErrorManager.Error("Không kết nối được dữ liệu!");
        }
        #endregion
    }
}
