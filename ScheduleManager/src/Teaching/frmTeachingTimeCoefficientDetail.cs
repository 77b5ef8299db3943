using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraReports.UI;
using SimsService;
using SystemService;
using DevExpress.XtraGrid.Repository;
using DevExpress.XtraEditors.Repository;
using System.Threading;
using Service;
using DevExpress.XtraGrid.Views.Grid;
using System.Drawing;
using DevExpress.Utils;
using Global;
using DevExpress.XtraEditors.Controls;
using Libs;
using Libs.Enums;
using DevExpress.XtraEditors;
using SYS_GridColumnService = Service.SYS_GridColumnService;
using SYS_ErrorLogService = Service.SYS_ErrorLogService;
using SIM_TeacherService = Service.SIM_TeacherService;

namespace ScheduleManager.Teaching
{
    public partial class frmTeachingTimeCoefficientDetail : FormBase, IForm
    {
        #region Constant variable defination

        public const string PERMISSION_EDIT = "SIM_TeachingTimeCoefficientDetail_Edit";
        public const string PERMISSION_VIEW = "SIM_TeachingTimeCoefficientDetail_Edit";

        #endregion    

        #region Field variable defination

        /// <summary>
        /// Component container
        /// </summary>
        private IContainer components = null;

        /// <summary>
        ///biến instance của form này trong chế độ chỉ cho phép có duy nhất một instance tồn tại tại một thời điểm
        /// </summary>
        private static frmTeachingTimeCoefficientDetail _instance = null;

        private DataTable dtbData;

        private int intYearID = 0;
        private int intSemester = 0;
        private string strScienceName = "";

        private Boolean bolIsFirstModifyGrid = true;

        private string strTeacherID = null;
        private Nullable<int> intYearIDFilter;
        private Nullable<int> intSemesterFilter;
        private Nullable<Boolean> boolDone = true;
        private bool bolIsSaved = false;
        #endregion

        #region Property defination

        /// <summary>
        /// Mã giảng viên dùng để lọc dữ liệu
        /// </summary>
        public string TeacherID
        {
            // The setters below also push the value into the matching filter editor, so LoadData
            // reads it from there.
            get { return strTeacherID; }
            set
            {
                strTeacherID = value;
                lookupTeacherID.EditValue = value;
            }
        }

        /// <summary>
        /// Năm học dùng để lọc dữ liệu
        /// </summary>
        public Nullable<int> YearID
        {
            get { return intYearIDFilter; }
            set
            {
                intYearIDFilter = value;
                uYearSemester.YearIDEditValue = value;
            }
        }

        /// <summary>
        /// Học kỳ dùng để lọc dữ liệu
        /// </summary>
        public Nullable<int> Semester
        {
            get { return intSemesterFilter; }
            set
            {
                intSemesterFilter = value;
                uYearSemester.SemesterEditValue = value;
            }
        }

        /// <summary>
        /// Trạng thái hoàn tất dùng để lọc dữ liệu
        /// </summary>
        public Nullable<Boolean> Done
        {
            get { return boolDone; }
            set { boolDone = value; }
        }

        /// <summary>
        /// Cho biết dữ liệu đã được lưu hay chưa
        /// </summary>
        public bool IsSaved
        {
            get { return bolIsSaved; }
            set { bolIsSaved = value; }
        }

        /// <summary>
        /// Instance duy nhất của form này
        /// </summary>
        public static frmTeachingTimeCoefficientDetail Instance
        {
            get
            {
                // Lazily created single instance shared by Run.
                if (_instance == null)
                    _instance = new frmTeachingTimeCoefficientDetail();
                return _instance;
            }
        }

        #endregion

        #region Public method defination
        public frmTeachingTimeCoefficientDetail()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Hiển thị màn hình
        /// </summary>
        /// <param name="isShowDialog">True: Hiển thị dạng Dialog - khi đóng màn hình, lệnh được gọi sau lệnh hiển thị sẽ thực thi
        /// False: Hiển thị dạng không Dialog - khi đóng màn hình, lệnh được gọi sau lệnh hiển thị cũng được thực thi</param>
        public void Run(bool isShowDialog)
        {
            FormManager.Run(Instance, isShowDialog);
        }

        #endregion

        #region Private method defination

        /// <summary>
        /// Kiểm tra và xử lý bảo mật cho form hiện hành
        /// </summary>
        private void CheckPermission()
        {            
            // The grid is editable only for users with the edit permission. Without it, no row can
            // be flagged for saving.
            gvData.OptionsBehavior.Editable = UserSession.HasPermission(PERMISSION_EDIT);
        }

        /// <summary>
        /// Nhận tham số truyền từ bên tab thông tin tính giờ giảng, Sau đó nạp dữ liệu theo tham số
        /// </summary>
        /// <param name="teacherID">Mã giảng viên</param>
        /// <param name="yearID">Năm học</param>
        /// <param name="semester">Học kỳ</param>
        /// <param name="done">Trạng thái hoàn tất</param>
        public void FilterData(string teacherID, int yearID, int semester, bool done)
        {
            // Cleared before loading so a caller can tell whether this session saved anything.
            bolIsSaved = false;
            // The Load handler is run by hand so permissions and the lookup lists are filled
            // before the filter values below are put into those editors.
            this.frmTeachingTimeCoefficientDetail_Load(null, null);
            this.YearID = yearID;
            this.Semester = semester;
            this.TeacherID = teacherID;
            this.Done = done;
            // Runs synchronously, unlike btnSearch, and does not go through IsValidData.
            this.LoadData();
        }

        /// <summary>
        /// Nạp dữ liệu chi tiết hệ số giờ giảng
        /// </summary>
        public void LoadData()
        {
            // Callers may run this on a worker thread (btnSearch starts one). The whole body,
            // including the database query, is marshalled back to the UI thread, because it
            // touches controls and the grid.
            if (this.InvokeRequired)
                this.Invoke(new MethodInvoker(LoadData));
            else
            {
                try
                {
                    // Arguments are passed as name/value pairs. A null editor value is passed
                    // through as it stands, so an empty teacher or subject group choice reaches
                    // the query unchanged.
                    dtbData = new SimsObject.SIM_TeachingTimeCoefficient().GetTeachingTimeDetail(
                                                "@SubjectGroupID", uSubjectGroup.SubjectGroupEditValue,
                                                "@ScienceID", uSubjectGroup.ScienceEditValue, 
                                                "@YearID", uYearSemester.YearIDEditValueInt32,
                                                "@Semester", uYearSemester.SemesterEditValue,
                                                "@TeacherID", lookupTeacherID.EditValue,
                                                "@Done", boolDone);
                    
                    // Fills RealTotalQuantity before the table is bound, so the grid never shows a
                    // row without it. If a row has a non-numeric Coefficient or TotalQuantity this
                    // throws, the catch below reports it, and gcData keeps its previous data
                    // source.
                    this.ModifyData();
                    btnPrint.Enabled = dtbData.Rows.Count > 0;
                    gcData.DataSource = dtbData;
                    // Column layout comes from the stored grid settings, so it must run after
                    // DataSource is set. ModifyGrid must run after this, once the columns exist.
                    SYS_GridColumnService.InitGridColumn(gvData, "SIM_TeachingTimeCoefficient_TeachingTimeDetail");
                    gvData.SetOrder("Order");
                    // The flag belongs to each instance, so formatting is applied on the first
                    // successful load of each form.
                    if (bolIsFirstModifyGrid)
                    {                        
                        this.ModifyGrid();
                        this.ModifyGrid();
                        bolIsFirstModifyGrid = false;
                    }
                    // The year, semester and science name are captured here, at load time.
                    // SaveData and the printed report use these values, not whatever the pickers
                    // show later.
                    intYearID = uYearSemester.YearIDEditValueInt32.Value;
                    intSemester = uYearSemester.SemesterEditValueInt32.Value;
                    strScienceName = uSubjectGroup.ScienceName;
                    // Save is enabled after every load, so btnSearch and btnClose ask to save even
                    // when nothing has been edited.
                    mnuItemSave.Enabled = btnSave.Enabled = true;
                    btnPrint.Enabled = dtbData.Rows.Count > 0;
                    btnSearch.Enabled = true;
                }
                catch (Exception ex)
                {
                    ErrorManager.Error(ex);
                    SYS_ErrorLogService.Write(ActionType.Error, "frmTeachingTimeCoefficientDetail->LoadData", ex);
                    btnSearch.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Nạp dữ liệu cho các combobox
        /// </summary>
        public void LoadReferenceData()
        {
            if (this.InvokeRequired)
                this.Invoke(new MethodInvoker(LoadReferenceData));
            else
            {
                this.uSubjectGroup.InitData();
                this.uYearSemester.InitData(true);
                SIM_TeacherService.InitLookUpEdit(lookupTeacherID);
            }
        }

        public void RefreshReferenceData()
        {
            uSubjectGroup.RefrehData();
            uYearSemester.RefrehData();
            SIM_TeacherService.HaveNewData = true;
            SIM_TeacherService.InitLookUpEdit(lookupTeacherID);

        }

        /// <summary>
        /// Kiểm tra hợp lệ form hiện hành
        /// </summary>
        /// <returns>Trạng thái hợp lệ</returns>
        private bool IsValidData()
        {            
            if (!uYearSemester.IsValidData())
                return false;

            return true;
        }

        /// <summary>
        /// Lưu dữ liệu
        /// </summary>
        /// <returns>Trạng thái lưu dữ liệu (True: Thành công, False: Thất bại)</returns>
        private bool SaveData()
        {
            string strError = "";
            SimsObject.SIM_TeachingTimeCoefficient objNew = new SimsObject.SIM_TeachingTimeCoefficient();
            objNew.YearID = intYearID;
            objNew.Semester = intSemester;
            objNew.BeginTransaction();
            try
            {
                for (int i = 0; i < gvData.RowCount; i++)
                {
                    DataRow row = gvData.GetDataRow(i);
                    // Only rows flagged by gvData_ValidateRow are written. Unchanged rows are never
                    // sent.
                    if (row["IsEdit"].ToString() == "1")
                    {
                    
                        // One object is reused for every row. YearID and Semester are set once above,
                        // and the key and audit fields are overwritten on each pass.
                        objNew.TeacherID = row["TeacherID"].ToString();
                        objNew.SubjectID = row["SubjectID"].ToString();
                        objNew.ClassID = row["ClassID"].ToString();
                    
                        objNew.TeachingTimeCoefficient = Convert.ToDecimal(row["Coefficient"]);

                        // An empty TeachingTimeCoefficient means no record is stored yet, so the row
                        // is added. Otherwise the original creator and creation date are carried over
                        // and only the updater changes.
                        if (row["TeachingTimeCoefficient"].ToString() == "")
                        {
                            objNew.CreatedUser = UserSession.Username;
                            if (!objNew.Add())
                            {
                                ErrorManager.Error("Cập nhật hệ số giờ giảng bị lỗi!");
                                // Returns before CommitTransaction, so nothing in this batch is
                                // committed when any row fails.
                                return false;
                            }
                        }
                        else
                        {
                            objNew.CreatedUser = row["CreatedUser"].ToString();
                            objNew.CreatedDate = Convert.ToDateTime(row["CreatedDate"]);
                            objNew.UpdatedUser = UserSession.Username;
                            if (!objNew.Update())
                            {
                                ErrorManager.Error("Cập nhật hệ số giờ giảng bị lỗi!");
                                return false;
                            }                        
                        }
                    }
                }
            }
            catch
            {
                // A row whose values cannot be read (e.g. a cleared Hệ số) ends the batch: the
                // rows written so far are rolled back and the connection is released.
                objNew.RollBackTransaction();
                ErrorManager.Error("Cập nhật hệ số giờ giảng bị lỗi!");
                return false;
            }
            objNew.CommitTransaction();
            // The flags are cleared only after the whole batch is committed.
            for (int i = 0; i < gvData.RowCount; i++)
            {
                DataRow row = gvData.GetDataRow(i);
                if (row["IsEdit"].ToString() == "1")
                    row["IsEdit"] = 0;
            }
            return true;
            
        }

        /// <summary>
        /// Recomputes actual hours for every loaded row as TotalQuantity × Coefficient and keeps
        /// the fraction. For example, 45 × 1.5 stores 67.5.
        /// </summary>
        private void ModifyData()
        {
            double dCoefficient;
            int iTotalQuantity;
            foreach (DataRow row in dtbData.Rows)
            {
                dCoefficient = Convert.ToDouble(row["Coefficient"]);
                iTotalQuantity = Convert.ToInt32(row["TotalQuantity"]);
                // Displayed with "#,###.#", so 67.5 shows as 67.5 and 1234.56 shows as 1,234.6.
                row["RealTotalQuantity"] = iTotalQuantity * dCoefficient;
            }
        }


        /// <summary>
        /// Only FullName cells merge. Every other column turns merging off, so the same value in
        /// adjacent rows still shows in each row while AllowCellMerge is on for the view.
        /// </summary>
        private void ModifyGrid()
        {
            foreach (GridColumn column in gvData.Columns)
            {
                switch (column.FieldName)
                {
                    case "FullName":
                        column.OptionsColumn.AllowMerge = DefaultBoolean.True;
                        break;
                    case "SubjectKindText":
                    case "SubjectSetText":
                        column.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                        column.AppearanceCell.Options.UseTextOptions = true;
                        column.OptionsColumn.AllowMerge = DefaultBoolean.False;
                        break;
                    case "TotalQuantity":                        
                        column.DisplayFormat.FormatString = "#,###";
                        column.DisplayFormat.FormatType = FormatType.Numeric;                        
                        column.OptionsColumn.AllowMerge = DefaultBoolean.False;
                        break;
                    case "RealTotalQuantity":
                        column.DisplayFormat.FormatString = "#,###.#";
                        column.DisplayFormat.FormatType = FormatType.Numeric;
                        column.OptionsColumn.AllowMerge = DefaultBoolean.False;
                        break;
                    case "Coefficient":
                        column.DisplayFormat.FormatString = "#.#";
                        column.DisplayFormat.FormatType = FormatType.Numeric;                        
                        column.OptionsColumn.AllowMerge = DefaultBoolean.False;
                        column.ColumnEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit(); 

                        // This editor replaces the one assigned just above. The mask limits edits
                        // to one decimal place.
                        DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit riCalcEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
                        riCalcEdit.EditMask = "#.#";
                        riCalcEdit.EditFormat.FormatString = "#.#";
                        riCalcEdit.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                        column.ColumnEdit = riCalcEdit;
                        break;
                    default:                        
                        column.OptionsColumn.AllowMerge = DefaultBoolean.False;
                        break;
                }

                
            }
        }

        private void WriteLog(SimsObject.SIM_TeachingTimeCoefficient itemOld, SimsObject.SIM_TeachingTimeCoefficient itemNew)
        {
             
        }
        #endregion

        #region Event defination

   
        /// <summary>
        /// Nạp dữ liệu khi nạp form
        /// </summary>
        /// <param name="sender">Đối tượng nắm giữ form hiện hành</param>
        /// <param name="data">The parameter does not use in this method</param>
        private void frmTeachingTimeCoefficientDetail_Load(object sender, EventArgs data)
        {
            this.CheckPermission();
            this.SetToolTip();
            this.LoadReferenceData();
        }

        /// <summary>
        /// Bắt sự kiện phím tương ứng với các chức năng trên biểu mẫu
        /// </summary>
        /// <param name="sender">Đối tượng nắm giữ form hiện hành</param>
        /// <param name="e">Tham số nắm giữ ký kiện Key down</param>
        private void frmTeachingTimeCoefficientDetail_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyData)
            {
                case Keys.F1:
                    this.ShowToolTip();
                    break;
                case Keys.F3:
                    this.btnSearch_Click(sender, null);
                    break;
                case Keys.F5:
                    this.mnuItemRefresh_Click(sender, null);
                    break;
                case Keys.F6:
                    // F6 goes through the same enabled check as the button, so it cannot save when
                    // Save is off.
                    if (this.btnSave.Enabled)
                        this.btnSave_Click(sender, null);
                    break;
                case Keys.F7:
                    break;

            }
        }

        /// <summary>
        /// Thực thi yêu cầu "Nạp dữ liệu" theo điều kiện nhập, Nếu có dữ liệu đang chỉnh sửa thì trước khi nạp dữ liệu mới, hệ thống sẽ lưu lại chúng
        /// </summary>
        /// <param name="sender">Đối tượng nắm giữ form hiện hành</param>
        /// <param name="data">The parameter does not use in this method</param>
        private void btnSearch_Click(object sender, EventArgs data)
        {
            if (this.IsValidData())
            {
                // An enabled Save button is treated as "unsaved changes". Cancel aborts the
                // reload, No discards the edits, and Yes saves and stops if the save fails.
                if (this.btnSave.Enabled)
                {
                    DialogResult answer = MessageManager.Confirm("Bạn có muốn lưu lại thông tin thay đổi trước khi nạp lại dữ liệu?");
                    if (answer == DialogResult.Cancel)
                        return;

                    if (answer == DialogResult.Yes)
                        if (!this.SaveData())
                            return;
                }
                // Disabled until LoadData finishes, so repeated clicks cannot start overlapping
                // loads. LoadData enables it again when it finishes, even if it fails.
                this.btnSearch.Enabled = false;
                new Thread(this.LoadData).Start();
            }
        }

        /// <summary>
        /// Lưu dữ liệu khi người dùng nhấn button
        /// </summary>
        /// <param name="sender">Đối tượng nắm giữ form hiện hành</param>
        /// <param name="data">The parameter does not use in this method</param>
        private void btnSave_Click(object sender, EventArgs data)
        {
            if (MessageManager.Confirm("Bạn có thực sự muốn lưu những thay đổi dữ liệu này?") == DialogResult.Yes)
            {
                if (SaveData())
                {
                    // Disabling Save stops btnSearch and btnClose from prompting again until the
                    // next edit or load.
                    this.btnSave.Enabled = this.mnuItemSave.Enabled = false;
                    bolIsSaved = true;
                }
            }

        }

        /// <summary>
        /// Bắt sự kiện button Đóng
        /// </summary>
        /// <param name="sender">Đối tượng nắm giữ form hiện tại</param>
        /// <param name="data">The parameter does not use in this method</param>
        private void btnClose_Click(object sender, EventArgs data)
        {
            if (this.btnSave.Enabled)
            {
                DialogResult answer = MessageManager.Confirm("Bạn muốn lưu lại thông tin thay đổi trước khi đóng màn hình?");
                if (answer == DialogResult.Cancel)
                    return;

                if (answer == DialogResult.Yes)
                {
                    if (!this.SaveData())
                        return;
                }
            }

            this.Close();
        }

        /// <summary>
        /// Nạp lại các dữ liệu combobox
        /// </summary>
        /// <param name="sender">Đối tượng nắm giữ form hiện hành</param>
        /// <param name="data">The parameter does not use in this method</param>
        private void mnuItemRefresh_Click(object sender, EventArgs data)
        {
            this.RefreshReferenceData();
            this.btnSearch_Click(sender, data);
        }

        private void mnuItemExportToExcel_Click(object sender, EventArgs data)
        {
            gvData.QuickExportToExcel();
        }

        private void gvData_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {

        }


        /// <summary>
        /// Event không bắt buộc nhập giá trị vào RepositoryItemComboBox (trường hợp được chọn là dòng trống)
        /// </summary>
        /// <param name="sender">Đối tượng nắm giữ form hiện hành</param>
        /// <param name="e">Tham số nắm giữ ký kiện InvalidRowException</param>
        private void gvData_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
        {
            // Suppresses the grid's own error dialog and lets the row stay as it is.
            e.ExceptionMode = ExceptionMode.NoAction;
        }

        /// <summary>
        /// Bắt event valid dòng theo phương thức của devexpress trong gridcontrol
        /// </summary>
        /// <param name="sender">Đối tượng nắm giữ form hiện tại</param>
        /// <param name="e">Tham số nắm giữ ký kiện validation</param>
        private void gvData_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            DataRow focusRow = this.gvData.GetFocusedDataRow();
            if (focusRow != null)
            {
                try
                {
                    Double dCoefficient = Convert.ToDouble(focusRow["Coefficient"]);
                    // Here the product is rounded to a whole number with Convert.ToInt32, which
                    // rounds halves to even. So 45 × 1.5 gives 68 here, while ModifyData stores
                    // 67.5.
                    focusRow["RealTotalQuantity"] = Convert.ToInt32(Convert.ToInt32(focusRow["TotalQuantity"]) * dCoefficient);
                    // Marks the row for SaveData and turns Save on. A conversion failure is
                    // swallowed by the empty catch below, so that row is neither recalculated nor
                    // flagged.
                    focusRow["IsEdit"] = 1;
                    btnSave.Enabled = mnuItemSave.Enabled = true;                 
                }
                catch
                { }
            }
        }

        /// <summary>
        /// Set lại giá trị SortOrder (mỗi lần thực hiện Filter hay Sort dữ liệu)
        /// </summary>
        /// <param name="sender">Đối tượng nắm giữ form hiện hành</param>
        /// <param name="data">The parameter does not use in this method</param>
        private void gvData_EndSorting(object sender, EventArgs data)
        {
            // Sorting or filtering resets the Order column, so it is set again after each sort.
            gvData.SetOrder("Order");
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {

            // The report gets a copy, so it works on a snapshot and not on the table bound to the
            // grid.
            DataTable dtbCopy = dtbData.Copy();
            XrtTeachingTimeCoefficientDetail rep = new XrtTeachingTimeCoefficientDetail();
            rep.Parameters["pScience"].Value = strScienceName;
            // Year is printed as a range: a YearID of N prints "N - N+1".
            rep.Parameters["pYear"].Value = intYearID.ToString() + " - " + (intYearID + 1).ToString();
            rep.Parameters["pSemester"].Value = intSemester.ToString();
            rep.DataSource = dtbCopy;
            rep.DataMember = dtbCopy.TableName;



            rep.ShowPreviewDialog();
        }


        #endregion

        private void gvData_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Stripes odd data rows and gives the editable Coefficient column its own colour.
            // Negative handles, such as group rows, give a remainder of -1 and stay unstyled.
            if (e.RowHandle % 2 == 1)
                if(e.Column.FieldName == "Coefficient")
                    e.Appearance.BackColor = System.Drawing.Color.LightBlue;
                else
                    e.Appearance.BackColor = System.Drawing.Color.Lavender;
        }
    }
}
