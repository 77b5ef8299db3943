/*
 * Imports the rows of one Excel sheet into a SQL Server table the user picks. Loading lists the
 * tables; browsing opens a workbook into dsExcel and fills the sheet lookup; choosing a sheet
 * binds it to gcData and builds dtbExcelColumns, while choosing a table loads dtbColumns. Whenever
 * both sides are present, same-named columns are paired and the mapping buttons unlock, and the
 * user can adjust the ExcelColumnName of each table column. Saving turns the mapping into an
 * insert template and runs it once per sheet row inside one transaction. A student-only check then
 * queries SIM_Student for duplicates and writes ErrorText, which turns the offending rows
 * orange-red.
 */
#region Using
using System;
using System.Collections;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using System.Data;
using System.Drawing;


using Control;
using Global;
using Libs;
using Libs.Enums;
using Service;

using JalvoZo;
#endregion

namespace SystemManager
{
    public partial class frmImportData : Global.FormBase, Global.IForm
    {        
        #region Contructor & Member
        public const string PERMISSION_VIEW = "SYS_ImportData_View";
        private static frmImportData _instance = null;

        /// <summary>
        /// Lazily creates the single form on first access and hands back the same object on every
        /// later call.
        /// </summary>
        public static frmImportData Instance
        {
            get
            {
                if (_instance == null) _instance = new frmImportData();
                return _instance;
            }
        }

        public void Run(bool isShowDialog)
        {
            FormManager.Run(Instance, isShowDialog);
        }

        private string strInsertSQL = "";

        /// <summary>
        /// Whole workbook, one DataTable per sheet, indexed by the sheet lookup position minus one.
        /// </summary>
        private DataSet dsExcel;
        /// <summary>
        /// The grid's sheet table as captured at import time; mnuItemCheckValidData refuses to run
        /// while it is still null.
        /// </summary>
        private DataTable dtbData;
        // Set when the sheet's rows were committed, so each of them now matches itself once.
        private bool bolImported = false;
        private DataTable dtbTables;
        private DataTable dtbColumns;
        private DataTable dtbExcelColumns;
        /// <summary>
        /// Table column name to the sheet column whose value feeds it; for a column that has only a
        /// default, the table column name itself is stored.
        /// </summary>
        private Hashtable hstColumnParams;
        /// <summary>
        /// Table column name to its COLUMN_DEFAULT text, used when the sheet value is empty.
        /// </summary>
        private Hashtable hstDefaultValues;
        private Hashtable hstParamNames;

        public frmImportData()
        {
            InitializeComponent();
        }
        #endregion

        #region Private method
        private void CheckPermission()
        {
        }

        /// <summary>
        /// Brackets an identifier and doubles any closing bracket so it cannot end the name early,
        /// e.g. a]b becomes [a]]b].
        /// </summary>
        private static string QuoteName(string name)
        {
            if (name == null) return null;
            return "[" + name.Replace("]", "]]") + "]";
        }

        /// <summary>
        /// Lists user tables by name for the table lookup; if the connection fails, dtbTables and
        /// the lookup keep their previous contents.
        /// </summary>
        private void LoadTables()
        {
            string query = "Select name From sys.tables Order by Name";
            IData objIData = Data.CreateData();
            if (objIData.Connect())
            {
                dtbTables = objIData.ExecQueryToDataTable(query);
                objIData.Disconnect();
                lookupTable.InitData(dtbTables
                    , "--Chọn bảng dữ liệu---", "name", "name", "name", "Tên bảng dữ liệu");
            }
            else ErrorManager.Error("Không kết nối được dữ liệu!");
        }

        /// <summary>
        /// The procedure's result is bound to gcColumn and written by the mapping code, so it must
        /// carry COLUMN_NAME, COLUMN_DEFAULT, IS_NULLABLE, Description and ExcelColumnName. On a
        /// failed connection dtbColumns keeps whatever it held before the call.
        /// </summary>
        private void LoadColumns(string tableName)
        {
            IData objIData = Data.CreateData();
            if (objIData.Connect())
            {
                objIData.CreateNewStoredProcedure("SYS_GetColumnsOfTable");
                objIData.AddParameter("@TableName", tableName);
                dtbColumns = objIData.ExecStoreToDataTable();
                objIData.Disconnect();
            }
            else ErrorManager.Error("Không kết nối được dữ liệu!");
        }

        /// <summary>
        /// Builds the choice list for the Excel column editor from the bound sheet's columns,
        /// including the ErrorText column added on sheet selection.
        /// </summary>
        private void InitExcelColumns()
        {
            DataTable dtb = gcData.DataSource as DataTable;
            if (dtb != null)
            {
                dtbExcelColumns = new DataTable();
                dtbExcelColumns.Columns.Add("ExcelColumnName", typeof(string));
                // A leading empty row lets the user pick "no column", which InitColumnParams
                // treats as unmapped.
                dtbExcelColumns.Rows.Add(dtbExcelColumns.NewRow());
                foreach (DataColumn dtc in dtb.Columns)
                {
                    DataRow dtr = dtbExcelColumns.NewRow();
                    dtr["ExcelColumnName"] = dtc.ColumnName;
                    dtbExcelColumns.Rows.Add(dtr);
                }
            }
        }

        /// <summary>
        /// Pairs every table column whose name equals a sheet column name exactly (case-sensitive).
        /// It only sets matches, so earlier manual mappings of unmatched columns survive.
        /// </summary>
        private void AutoMapColumns()
        {
            foreach (DataRow dtrEC in dtbExcelColumns.Rows)
            {
                foreach (DataRow dtrC in dtbColumns.Rows)
                {
                    if (dtrC["COLUMN_NAME"].ToString() == dtrEC["ExcelColumnName"].ToString())
                        dtrC["ExcelColumnName"] = dtrEC["ExcelColumnName"].ToString();
                }
            }
        }

        /// <summary>
        /// Kiểm tra cột dữ liệu và cột excel tương ứng hợp lệ
        /// nst <insert tableName/> ( <cac column name/>) values ( <cac gia tri/>)
        /// </summary>
        /// <returns></returns>
        private bool InitColumnParams()
        {
            // Walks the table columns and keeps CreatedUser plus those with a mapped sheet column
            // or a default. Example: CreatedUser, FullName mapped to Name, Status with default
            // only, Note with neither gives columns CreatedUser,[FullName],[Status] and values
            // N'user',{@p0},{@p1}; Note is left out.
            hstColumnParams = new Hashtable();
            hstDefaultValues = new Hashtable();
            hstParamNames = new Hashtable();

            string columns = "";
            string values = "";
            
            foreach (DataRow dtr in dtbColumns.Rows)
            {
                if (dtr["COLUMN_NAME"].ToString().ToUpper() == "CREATEDUSER")
                {
                    columns += ",CreatedUser";
                    // CreatedUser always receives the logged-in user name as a literal, whatever
                    // the sheet holds or maps.
                    values += ",N'" + Convert.ToString(UserSession.Username).Replace("'", "''") + "'";
                }
                else if (dtr["ExcelColumnName"].ToString() != "" || dtr["COLUMN_DEFAULT"].ToString() != "")
                {
                    string colName = dtr["COLUMN_NAME"].ToString();
                    string excelColName = dtr["ExcelColumnName"].ToString();
                    string columnDefault = dtr["COLUMN_DEFAULT"].ToString();
                    string strExcelValue = excelColName;
                    // With no mapped sheet column, the table column name is used as the sheet
                    // column to read, so a sheet column of that name still supplies values.
                    if (excelColName == "") strExcelValue = colName;

                    columns += "," + QuoteName(colName);

                    // A repeated column name reuses the parameter assigned the first time.
                    if (!hstColumnParams.ContainsKey(colName))
                    {
                        hstParamNames.Add(colName, "@p" + hstParamNames.Count);
                        hstColumnParams.Add(colName, strExcelValue);
                    }

                    values += ",{" + hstParamNames[colName].ToString() + "}";

                    if (columnDefault != "" && !hstDefaultValues.ContainsKey(colName))
                        hstDefaultValues.Add(colName, columnDefault);
                }
            }

            // Both strings start with a comma per column, so the first character is dropped; an
            // empty list means nothing qualified and the save is refused.
            if (columns != "")
            {
                columns = columns.Substring(1);
                values = values.Substring(1);

                strInsertSQL = "Insert into " + QuoteName(lookupTable.EditValueString)
                    + " (" + columns + ") values(" + values + ")";
                return true;
            }
            return false;
        }

        /// <summary>
        /// strInsertSQL là câu lệnh insert với các giá trị trong {} là tên tham số ứng với
        /// cột excel. Ví dụ: {@p0}
        /// Hash <string, string> hstColumnParams lưu trữ cận dữ liệu tương quan {columnName}
        /// ví dụ : trong hstColumnParams lưu
        /// FullName là key, {name} là giá trị cần thay vào
        /// 
        /// Hash <string, string> hstDefaultValues lưu trữ cận dữ liệu
        /// key là tên cột và giá trị là giá trị mặc định khi không có giá trị truyền vào
        /// </summary>
        /// <returns></returns>
        private bool ImportData()
        {
            // Runs the template once per row of the bound sheet table; all inserts share one
            // transaction, so either every row lands or the first failure rolls them all back.
            string query = "";
            dtbData = gcData.DataSource as DataTable;
            IData objIData = Data.CreateData();
            int row = 0, rowTotal = gvData.RowCount;

            if (objIData.Connect())
            {
                objIData.BeginTransaction(); //dùng transaction cho chuyệt lưu biến đổi dữ liệu
                foreach (DataRow dtr in dtbData.Rows)
                {
                    query = strInsertSQL;
                    // Parameter values are collected fresh for each row, because the template is
                    // copied anew at the top of the loop.
                    Hashtable hstValues = new Hashtable();

                    foreach (string colName in hstColumnParams.Keys)
                    {
                        string strValue = "";
                        try
                        {
                            // The DataRow indexer throws when the mapped sheet column does not
                            // exist; that case is treated like an empty cell.
                            strValue = Convert.ToString(dtr[hstColumnParams[colName].ToString()]);
                        }
                        catch
                        {
                            strValue = "";
                        }

                        if (strValue == "")
                        {
                            try
                            {
                                // A column with no default gives a null from the Hashtable
                                // indexer, which Convert.ToString turns into an empty string.
                                strValue = Convert.ToString(hstDefaultValues[colName]);
                            }
                            catch
                            {
                                strValue = "";
                            }
                        }

                        // trường hợp khác, cập nhật giá trị default
                        string paramName = hstParamNames[colName].ToString();
                        // Only the text GETDATE(), in any letter case, is written into the SQL as
                        // a function call; any other value, including other default text, is bound
                        // as a string parameter as it stands.
                        if (strValue.ToUpper() == "GETDATE()") //applied for datetime column
                            query = query.Replace("{" + paramName + "}", "GETDATE()");
                        else
                        {
                            // The braces keep {@p1} from matching inside {@p10}, so each
                            // placeholder is replaced exactly.
                            query = query.Replace("{" + paramName + "}", paramName);
                            hstValues[paramName] = strValue;
                        }
                    }

                    try
                    {
                        objIData.CreateNewSqlText(query);
                        foreach (DictionaryEntry entry in hstValues)
                            objIData.AddParameter(entry.Key.ToString(), (string)entry.Value);
                        objIData.ExecNonQuery();
                    }
                    catch (Exception ex)
                    {
                        // The failing row is selected; row counts the rows already inserted, which
                        // equals the index of the failing one.
                        objIData.RollBackTransaction();
                        ErrorManager.Error("Việc lưu trữ dữ liệu bị lỗi: " + query + "\n\r" + ex.ToString());
                        SYS_ErrorLogService.Write(ActionType.INSERT, "Việc import dữ liệu bị lỗi: frmImportData->ImportData()", ex, 0);
                        gvData.SelectRow(row);
                        return false;
                    }

                    // Percent of rows done, rounded by Convert.ToInt32 to the nearest even integer
                    // on a tie: 1 of 8 gives 12.5, shown as 12; 3 of 8 gives 37.5, shown as 38.
                    int percent = Convert.ToInt32((++row + 0.0) / rowTotal * 100.0);
                    lblPercent.Text = percent.ToString() + "%";
                    progressBar.Position = percent;
                }
                objIData.CommitTransaction(); //end -dùng transaction cho chuyệt lưu biến đổi dữ liệu
                bolImported = true;
                return true;
            }
            else
            {
                ErrorManager.Error("Không kết nối được dữ liệu!");
                return false;
            }



        }
        
        // chay thi update dữ lieu ___________
        private void ProcessImportData()
        {
            // Save stays disabled after a successful import and is re-enabled only on the failure
            // paths; reselecting a table or sheet enables it again.
            progressBar.Position = 0;
            lblPercent.Text = "0%";
            btnSave.Enabled = false;

            if (InitColumnParams())
            {
                if (ImportData())
                {
                    MessageManager.Info("Đã nhập dữ liệu thành công!");
                    return;
                }
            }
            else
                MessageManager.Warning("Bạn chưa chọn cột tương ứng để import dữ liệu!");

            btnSave.Enabled = true;
        }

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
            Close();
        }

        /// <summary>
        /// Saving needs both a loaded table structure and a sheet column list.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (dtbColumns != null && dtbExcelColumns != null)
                ProcessImportData();
        }

        private void mnuItemRefresh_Click(object sender, EventArgs e)
        {
            frmImportData_Load(sender, e);
        }

        /// <summary>
        /// F1 shows tooltips and F5 reruns the load, refreshing the table list.
        /// </summary>
        private void frmArea_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyData)
            {
                case Keys.F1:
                    ShowToolTip();
                    break;
                case Keys.F5:
                    mnuItemRefresh_Click(sender, null);
                    break;
                case Keys.Escape:
                    break;
                default:
                    break;
            }
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "*.xls|*.xls|*.*|*.*";
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                if (dialog.FileName != "")
                {
                    txtFile.Text = dialog.FileName;
                    // The sheet list from GetSheetTable and the DataSet from OpenBook must list
                    // sheets in the same order, since the selected position indexes
                    // dsExcel.Tables.
                    DataTable dtb = Excel.GetSheetTable(txtFile.Text);

                    //Open book bỏ cái này để lưu vào dataset thuận tiện sau này coi lại khi hiệu chỉnh quá trình lỗi
                    string[] filter = null;
                    dsExcel = new Excel(txtFile.Text).OpenBook(filter);

                    DataRow dtr = dtb.NewRow();
                    // Inserting a blank row at position 0 shifts every sheet down by one, which is
                    // why lookupSheet_EditValueChanged subtracts one from ItemIndex.
                    dtb.Rows.InsertAt(dtr, 0);
                    lookupSheet.InitData(dtb, "---Chọn bảng tính---", "TABLE_NAME", "TABLE_NAME", "TABLE_NAME", "Tên bảng tính");
                }
            }
        }

        private void lookupTable_EditValueChanged(object sender, EventArgs arg)
        {
            // Reloading the table structure drops all current mappings, so every mapping button
            // stays off until both sides are present again.
            btnSave.Enabled = btnMap.Enabled = btnMapAll.Enabled = btnUnMap.Enabled = btnUnMapAll.Enabled = false;
            dtbColumns = null;
            if (lookupTable.EditValue != null)
            {
                mnuItemExportToExcel.Enabled = mnuItemExportDataToExcel.Enabled = true;
                LoadColumns(lookupTable.EditValueString);
                if (dtbColumns != null)
                {
                    gcColumn.DataSource = dtbColumns;
                    if (dtbExcelColumns != null)
                    {
                        AutoMapColumns();
                        btnSave.Enabled = btnMap.Enabled = btnMapAll.Enabled = btnUnMap.Enabled = btnUnMapAll.Enabled = true;
                    }
                }
            }
            else
            {
                gcColumn.DataSource = null;
                mnuItemExportToExcel.Enabled = mnuItemExportDataToExcel.Enabled = false;
            }
        }

        private void lookupSheet_EditValueChanged(object sender, EventArgs arg)
        {
            // A newly selected sheet has not been imported, so its rows have no records of their
            // own in the database yet.
            bolImported = false;
            btnSave.Enabled = btnMap.Enabled = btnMapAll.Enabled = btnUnMap.Enabled = btnUnMapAll.Enabled = false;
            dtbExcelColumns = null;
            if (dsExcel != null)
            {
                if (lookupSheet.EditValue == null)
                {
                    gcData.DataSource = dsExcel;
                }
                else
                {
                    // Columns are cleared so the grid builds them from the new sheet rather than
                    // keeping the previous sheet's layout.
                    gvData.Columns.Clear();
                    DataTable dtb = dsExcel.Tables[lookupSheet.ItemIndex - 1];
                    // ErrorText is added once per sheet table and kept, so marks from an earlier
                    // check remain when the sheet is selected again.
                    if (!dtb.Columns.Contains("ErrorText"))
                        dtb.Columns.Add("ErrorText", typeof(System.String));
                    gcData.DataSource = dtb;
                    InitExcelColumns();
                    repositoryExcelColumnName.DataSource = dtbExcelColumns;
                    if (dtbColumns != null)
                    {
                        AutoMapColumns();
                        btnSave.Enabled = btnMap.Enabled = btnMapAll.Enabled = btnUnMap.Enabled = btnUnMapAll.Enabled = true;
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
        /// Maps the focused table column to whichever sheet column is focused in gcData.
        /// </summary>
        private void btnMap_Click(object sender, EventArgs e)
        {
            DataRow dtr = gvColumn.GetFocusedDataRow();
            if (dtr != null)
            {
                if (gvData.FocusedColumn != null)
                {
                    dtr["ExcelColumnName"] = gvData.FocusedColumn.FieldName;
                }
            }
        }

        private void btnUnMapAll_Click(object sender, EventArgs e)
        {
            if (dtbColumns != null)
            {
                foreach (DataRow dtr in dtbColumns.Rows)
                {
                    // An empty string reads as unmapped in InitColumnParams.
                    dtr["ExcelColumnName"] = "";
                }
            }
        }

        private void btnUnMap_Click(object sender, EventArgs e)
        {
            DataRow dtr = gvColumn.GetFocusedDataRow();
            if (dtr != null)
            {
                dtr["ExcelColumnName"] = "";
            }
        }

        /// <summary>
        /// Exports the column grid, including the chosen sheet column for each table column.
        /// </summary>
        private void mnuItemExportToExcel_Click(object sender, EventArgs e)
        {
            gvColumn.QuickExportToExcel();
        }

        private void mnuItemExportDataToExcel_Click(object sender, EventArgs e)
        {
            // The full table contents are loaded into the hidden gcDataTable only for the export
            // and unbound afterwards; its columns are cleared first so they match the chosen
            // table.
            string query = "Select * From " + QuoteName(lookupTable.EditValueString);
            IData objIData = Data.CreateData();
            if (objIData.Connect())
            {
                DataTable dtb = objIData.ExecQueryToDataTable(query);
                objIData.Disconnect();
                gvDataTable.Columns.Clear();
                gcDataTable.DataSource = dtb;
                gvDataTable.QuickExportToExcel();
                gcDataTable.DataSource = null;
            }
            else ErrorManager.Error("Không kết nối được dữ liệu!");
        }

        /// <summary>
        /// Kiểm tra ở mã sinh viên phai chưa tồn tại trong sql
        /// kiêm tra cặp tên + họ + ngày sinh
        ///                   
        /// </summary>
        private void mnuItemCheckValidData_Click(object sender, EventArgs e)
        {
            if (lookupTable.EditValueString != "SIM_Student")
            {
                MessageManager.Warning("Chỉ dùng chức năng này cho việc nhập hồ sơ sinh viên SIMS_Student!");
                return;
            }

            // dtbData is first assigned in ImportData, and hstColumnParams only in
            // InitColumnParams, so this check works only after a save has built the mapping.
            if (dtbData == null)
            {
                MessageManager.Warning("Chưa có dữ liệu để kiểm tra!");
                return;
            }

            if (hstColumnParams == null || !hstColumnParams.ContainsKey("StudentCode") || !hstColumnParams.ContainsKey("StudentFistName")
                || !hstColumnParams.ContainsKey("StudentLastName") || !hstColumnParams.ContainsKey("BirthDateText"))
            {
                MessageManager.Warning("Chưa chọn đủ cột StudentCode, StudentFistName, StudentLastName, BirthDateText để kiểm tra!");
                return;
            }

            string queryCheckStudentCode = "Select StudentID from SIM_Student Where IsDeleted = 0 and StudentCode = '{0}'";
            string queryCheckStudentName = "Select StudentCode from SIM_Student Where IsDeleted = 0 and StudentFistName = '{0}' and StudentLastName = '{1}' and BirthDateText = '{2}'";
            
            dtbData = gcData.DataSource as DataTable;
            IData objIData = Data.CreateData();
            
            int row = 0, rowTotal = gvData.RowCount;

            if (objIData.Connect())
            {
                foreach (DataRow dtr in dtbData.Rows)
                {
                    /*
                     * Kiem tra
                     * ma sinh vien tron excel khong duoc trung voi ma trong db
                     * ( ho + ten+ ngay sinh ) khong duoc trung voi ca sinh vien trong db
                     */

                    string strStudentCode = "";
                    string strStudentFirstName = "";
                    string strStudentLastName = "";
                    string strBirthDateText = "";

                    // Single quotes are doubled because each value is placed inside a quoted SQL
                    // literal.
                    strStudentCode = Convert.ToString(dtr[hstColumnParams["StudentCode"].ToString()]).Replace("'", "''");
                    strStudentFirstName = Convert.ToString(dtr[hstColumnParams["StudentFistName"].ToString()]).Replace("'", "''");
                    strStudentLastName = Convert.ToString(dtr[hstColumnParams["StudentLastName"].ToString()]).Replace("'", "''");
                    strBirthDateText = Convert.ToString(dtr[hstColumnParams["BirthDateText"].ToString()]).Replace("'", "''");

                    string queryStudentCode = string.Format(queryCheckStudentCode, strStudentCode);
                    string queryStudentName = string.Format(queryCheckStudentName, strStudentFirstName, strStudentLastName, strBirthDateText);


                    try
                    {
                        DataTable dtbCheckStudentCode = objIData.ExecQueryToDataTable(queryStudentCode);
                        // A row is marked when a record other than its own imported one matches.
                        int intOwnRecord = bolImported ? 1 : 0;
                        if (dtbCheckStudentCode != null && dtbCheckStudentCode.Rows.Count > intOwnRecord)
                            dtr["ErrorText"] = "Trùng mã sinh viên";


                        DataTable dtbCheckStudentName = objIData.ExecQueryToDataTable(queryStudentName);
                        // When both checks match, this message replaces the duplicate-code one. A
                        // mark set by an earlier run is not cleared when a later check finds no
                        // match.
                        if (dtbCheckStudentName != null && dtbCheckStudentName.Rows.Count > intOwnRecord)
                            dtr["ErrorText"] = "Sinh viên đã tồn tại, với mã sv là ''" + dtbCheckStudentName.Rows[0]["StudentCode"].ToString() + "''";


                    }
                    catch (Exception ex)
                    {
                        objIData.RollBackTransaction();
                        ErrorManager.Error("Việc kiểm tra bị lỗi: " + queryStudentCode + "\n\r" + ex.ToString());

                        dtr["ErrorText"] = "Việc kiểm tra bị lỗi: " + queryStudentCode + "\n\r" + queryStudentName;
                        gvData.SelectRow(row);
                        
                    }
                 
                }
              
            }
            else ErrorManager.Error("Không kết nối được dữ liệu!");
        }

        /// <summary>
        /// Paints every cell of a row orange-red once ErrorText holds any text; GetDataRow returns
        /// null for rows without a data row, which are skipped.
        /// </summary>
        private void gvData_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            DataRow dtr = gvData.GetDataRow(e.RowHandle);
            if (dtr != null)
            {
                if (dtr["ErrorText"].ToString() != "")
                    e.Appearance.BackColor = Color.OrangeRed;
            }
        }
        #endregion
    }
}
