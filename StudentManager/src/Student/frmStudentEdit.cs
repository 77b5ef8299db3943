/*
 * Windows Forms screen for searching, deleting and editing student records, with a list tab and a
 * detail tab. Run shows one shared instance. CheckPermission decides which buttons, menu items and
 * office filters the user gets, and LoadReferenceData fills the lookup editors. LoadData runs the
 * search with the list-tab filters; IsValidData can confirm first that an office and a course are
 * chosen. ShowEditForm copies one stored student, or a blank one, into the detail controls and
 * loads that student's certificate and working-history grids, and IsValidEditForm checks those
 * controls before a save. The field itemStudentEditing ties these steps together: it holds the
 * student shown in the detail tab, LoadData reselects its row, and DeleteData reuses it to carry
 * the delete transaction.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Libs;
using Word = Microsoft.Office.Interop.Word;

namespace StudentManager.Student
{
    public partial class frmStudentEdit : Global.FormBase, Global.IForm
    {
        /// <summary>
        /// Permission keys checked through UserSession. The add, edit and view keys also decide
        /// which offices the class pickers list, and the delete key is checked once per selected
        /// row against that row's ScienceID value.
        /// </summary>
        public const string PERMISSION_ADD = "SIM_StudentEdit_Add";
        public const string PERMISSION_DELETE = "SIM_StudentEdit_Delete";
        public const string PERMISSION_EDIT = "SIM_StudentEdit_Edit";
        public const string PERMISSION_VIEW = "SIM_StudentEdit_View";
        public const string PERMISSION_ORDERINDEX_EDIT = "SIM_Student_OrderIndex_Edit";
        public const string PERMISSION_STATUS_FOR_FAILED_EDIT = "SIM_Student_EditStatusForFailed";
        
        #region Properties
        /// <summary>
        /// Set to true once ShowEditForm has filled the detail tab and switched to it.
        /// </summary>
        private bool bolIsEditing = false;
        /// <summary>
        /// Result of the last search in LoadData, bound to gcData; DeleteData removes grid rows
        /// from it one by one as their records are deleted.
        /// </summary>
        private DataTable dtbData;
        /// <summary>
        /// Certificate rows of the student shown in the detail tab, queried again by ShowEditForm
        /// each time a student is opened.
        /// </summary>
        private DataTable dtbStudentCer;
        /// <summary>
        /// Working-history rows of the student shown in the detail tab, queried again by
        /// ShowEditForm each time a student is opened.
        /// </summary>
        private DataTable dtbHistoryWorking;
        /// <summary>
        /// The student currently loaded in the detail tab. LoadData uses its StudentID to refocus
        /// the matching grid row, and both ShowEditForm and DeleteData replace it with a new
        /// object.
        /// </summary>
        private SimsObject.SIM_Student itemStudentEditing = new SimsObject.SIM_Student();
        /// <summary>
        /// Copied from PERMISSION_ORDERINDEX_EDIT by CheckPermission; LoadData enables the
        /// save-order menu item only when this is true and the search returned at least one row.
        /// </summary>
        private bool bolAllowSaveOrderIndex = false;
        /// <summary>
        /// Copied from PERMISSION_STATUS_FOR_FAILED_EDIT by CheckPermission.
        /// </summary>
        private bool bolAllowEditStatusForFailed = false;
        private bool bolIsAddNew = false;
        #endregion

        #region Controls
        private System.ComponentModel.IContainer components = null;
        private Control.DgGridControl gcData;
        private Control.DgGridView gvData;
        private Control.DgTabControl tcData;
        private Control.DgTabPage tpList;
        private Control.DgTabPage tpDetail;
        private Control.DgButton btnAdd;
        private Control.DgButton btnDelete;
        private Control.DgButton btnEdit;
        private Control.DgButton btnClose;
        private Control.DgButton btnCancel;
        private Control.UTextEdit txtStudentFirstName;
        private Control.UTextEdit txtStudentCode;
        private ContextMenuStrip mnuPopupGrid;
        private ToolStripMenuItem mnuItemAdd;
        private ToolStripMenuItem mnuItemDelete;
        private ToolStripMenuItem mnuItemEdit;
        private ToolStripMenuItem mnuItemSaveOrderIndex;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem mnuItemRefresh;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem mnuItemExportToExcel;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem mnuItemClose;
        private Control.UTextEdit txtStudentLastName;
        private Control.UTextEdit txtBirthDay;
        private Control.DgRatioButton rdoFemale;
        private Control.DgRatioButton rdoMale;
        private Control.UTextEdit txtBirthPlace;
        private Control.UTextEdit txtLiveAddress;
        private Control.UTextEdit txtTel;
        private Control.UTextEdit txtEmail;
        private Control.UTextEdit txtPersonID;
        private Control.UDateEdit dtmPersionIDDate;
        private Control.UTextEdit txtPersionIDPlace;
        private Control.DgTextEdit txtBirthMonth;
        private Control.DgTextEdit txtBirthYear;
        private Control.ULookUpEdit lookupReligionID;
        private Control.ULookUpEdit lookupEthnicityID;
        private Control.UTextEdit txtFullName_Search;
        private Control.UTextEdit txtStudentCode_Search;
        private Control.DgButton btnSearch;
        private Control.DgButton btnPrint;
        private UStudentStatus uStudentStatus1;
        private TrainingPlan.FramePlan.UClass1 uClassID_Search;
        private UStudentStatus uStudentStatus2;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private ToolStripMenuItem mnuItemList;
        private ToolStripMenuItem mnuItem1;
        private ToolStripMenuItem mnuItem2;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem mnuItemAddHistoryPrintCer;
        private ToolStripMenuItem mnuItemViewHistoryPrintCer;
        private ToolStripMenuItem mnuItemPrintNotInDorm;
        private ToolStripMenuItem mnuItemPrintInDorm;
        private ToolStripMenuItem mnuItemView;
        private ToolStripMenuItem mnuItemCheckAll;
        private ToolStripMenuItem mnuItemUnCheckAll;
        private Control.DgTabControl dgTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private Control.UCalcEdit calcMark3;
        private Control.UCalcEdit calcMark2;
        private Control.UCalcEdit calcMark1;
        private Control.UTextEdit txtContactAddress;
        private Control.UTextEdit txtExamStudentNumber;
        private Control.UTextEdit txtContactTel;
        private Control.UTextEdit txtContactName;
        private Control.UTextEdit txtGraduationYear;
        private Control.UTextEdit txtMortherAddress;
        private Control.UTextEdit txtMortherJob;
        private Control.UTextEdit txtFatherAddress;
        private Control.UTextEdit txtFatherJob;
        private Control.UTextEdit txtMortherName;
        private Control.UTextEdit txtFatherName;
        private Control.UTextEdit txtDescription;
        private General.UWardH uWardH1;
        private Control.UTextEdit txtGraduationSystem;
        private Control.UTextEdit txtGraduationShool;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private Control.UTextEdit txtComputerLevel;
        private Control.UTextEdit txtForeignLanguageLevel;
        private Control.DgGridControl gcStudentCer;
        private Control.DgGridView gvStudentCer;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private Control.UCalcEdit calSeaWorkingExperience;
        private Control.UDateEdit dtmSeaServiceCommenced;
        private Control.UDateEdit dtmSeamanBookExpired;
        private Control.UTextEdit txtSeamanBookNo;
        private Control.UDateEdit dtmSeamanBookIssued;
        private Control.UDateEdit dtmPassportExpired;
        private Control.UTextEdit txtPassportNo;
        private Control.UDateEdit dtmPassportIssued;
        private Control.UDateEdit dtmSeamanPassportExpired;
        private Control.UTextEdit txtSeamanPassportNo;
        private Control.UDateEdit dtmSeamanPassportIssued;
        private Control.UCalcEdit calWeight;
        private Control.UCalcEdit calHeight;
        private Control.DgGridControl gcHistoryWorking;
        private Control.DgGridView gvHistoryWorking;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repositoryShipID;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemGridLookUpEdit1View;
        private Control.UGridLookUpEdit lookupSourceInfoID;
        private Control.DgButton btnSaveEdit;
        private Control.DgLabel lblCheckResult;
        private ContextMenuStrip mnuPoupHistoryWorking;
        private ToolStripMenuItem mnuItemDeleteHistoryWorking;
        private ToolStripMenuItem mnuItemExportHistoryWorking;
        private ToolStripMenuItem mnuItemAddShip;
        private ContextMenuStrip mnuPopupStudentCer;
        private ToolStripMenuItem mnuItemAddCerType;
        private ToolStripMenuItem mnuItemDeleteStudentCer;
        private ToolStripMenuItem mnuItemExportStudentCer;
        private Control.UGridLookUpEdit lookupCompanyID;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private Control.DgCheckEdit chkIsReceived_GCNKNCM;
        private Control.DgCheckEdit chkIsUnionBook;
        private Control.DgCheckEdit chkIsReceiveTempDiploma;
        private Control.DgCheckEdit chkIsReceiveImage;
        private Control.DgCheckEdit chkIsReceiveWorkingCer;
        private Control.DgCheckEdit chkIsReceiveDiploma;
        private Control.DgCheckEdit chkIsReceivePersonCer;
        private Control.DgCheckEdit chkIsReceiveLearningForm;
        private Control.DgCheckEdit chkIsReceiveHealthCer;
        private Control.DgCheckEdit chkIsReceiveNotifyCopy;
        private ToolStripMenuItem mnuItemExportTemplateExcel;
        private Control.UTextEdit txtDiploma;
        private ToolStripMenuItem mnuItemCopyStudent;
        private Control.UTextEdit txtPersonIDSearch;
        private ExamManager.Image.UImage uImageData;
        private Control.DgCheckEdit chkIsChangeCer;
        private Control.UDateEdit dtmGCNKNCMIssued;
        private Control.UTextEdit txtLenWorking;
        private Control.UTextEdit txtRank;
        private Control.UTextEdit txtGCNKNCM;
        private TrainingPlan.FramePlan.UClass2 uClass21;
        private Control.UTextEdit txtEduLevel;
        private Control.UTextEdit txtAddress;
        private Control.UTextEdit txtPublicServiceCode;
        private Control.UTextEdit txtPublicServiceCode_Search;
        #endregion

        #region Constructor
        public frmStudentEdit()
        {
            InitializeComponent();
        }
        private static frmStudentEdit _instance;

        /// <summary>
        /// Creates the form on first access and returns that same object on every later access, so
        /// every caller works with one shared screen.
        /// </summary>
        public static frmStudentEdit Instance
        {
            get
            {
                if (_instance == null) 
                    _instance = new frmStudentEdit();
                return _instance;
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Passes the shared Instance, not necessarily the object this is called on, to FormManager
        /// along with isShowDialog.
        /// </summary>
        public void Run(bool isShowDialog)
        {
            Global.FormManager.Run(frmStudentEdit.Instance, isShowDialog);
        }
        
        /// <summary>
        /// Applies the current user's rights to the controls. It must run before LoadData, because
        /// LoadData reads btnAdd.Enabled and bolAllowSaveOrderIndex when it enables the copy and
        /// save-order items.
        /// </summary>
        private void CheckPermission()
        {
            mnuItemAdd.Enabled = btnAdd.Enabled = UserSession.HasPermission(PERMISSION_ADD);
            // With edit permission the button and menu item read "Sửa"; without it they read
            // "Xem", so the same action opens the detail tab with a different label.
            mnuItemEdit.Text = btnEdit.Text = UserSession.HasPermission(PERMISSION_EDIT) ? "Sửa" : "Xem";
            // Both class pickers get the same office filter, taken from the view permission.
            // ShowEditForm later overrides the filter of uClass21 for each student.
            uClassID_Search.OfficeFilter = uClass21.OfficeFilter = UserSession.GetOfficeFilter(PERMISSION_VIEW);
            this.bolAllowSaveOrderIndex = UserSession.HasPermission(PERMISSION_ORDERINDEX_EDIT);
            this.bolAllowEditStatusForFailed = UserSession.HasPermission(PERMISSION_STATUS_FOR_FAILED_EDIT);
        }

        /// <summary>
        /// Fills the ethnicity, religion, source, company, ward and class lookups that the detail
        /// and search controls need.
        /// </summary>
        public void LoadReferenceData()
        {
            // When called from a worker thread, the method re-runs itself on the UI thread through
            // Invoke and then returns, because these controls may only be filled on the thread
            // that owns them.
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(LoadReferenceData));
                return;
            }
            GeneralService.GEN_EthnicityService.InitLookUpEdit(lookupEthnicityID);
            GeneralService.GEN_ReligionService.InitLookUpEdit(lookupReligionID);
            GeneralService.GEN_SourceInfoService.InitGridLookUpEdit(lookupSourceInfoID);
            GeneralService.GEN_CompanyService.InitLookUpEdit(lookupCompanyID);
            uWardH1.InitData();
            uClassID_Search.InitData();
            uClass21.InitData();
            // Marks the image control as holding student images; ShowEditForm supplies the
            // ObjectID of the student to show.
            uImageData.TypeObject = SystemObject.TypeObject.Student;
        }

        /// <summary>
        /// Reloads every lookup by running LoadReferenceData again; it has no separate refresh
        /// logic.
        /// </summary>
        public void RefreshReferenceData()
        {
            LoadReferenceData();
        }
        #endregion

        #region Event-handling methods
        /// <summary>
        /// Search precondition: an office and a course must both be chosen. On the first missing
        /// value it shows a warning, moves focus to the class picker and returns false.
        /// </summary>
        private bool IsValidData()
        {
            if (uClassID_Search.OfficeID == null)
            {
                MessageManager.Warning("Bạn phải chọn cơ sở!");
                uClassID_Search.Focus();
                return false;
            }
            if (uClassID_Search.CourseID == null)
            {
                MessageManager.Warning("Bạn phải chọn khoá học!");
                uClassID_Search.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Runs the student search and binds the result. Like LoadReferenceData, it re-invokes
        /// itself on the UI thread when called from another thread.
        /// </summary>
        public void LoadData()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(LoadData));
                return;
            }
            // A new SIM_Student is created only to run the search. Filters are passed as name and
            // value pairs taken straight from the search controls, so empty text boxes are sent as
            // empty strings.
            SimsObject.SIM_Student itemSearch = new SimsObject.SIM_Student();
            dtbData = itemSearch.Search(
                "@OfficeID", uClassID_Search.OfficeID,
                "@CourseID", uClassID_Search.CourseID,
                "@BranchID", uClassID_Search.BranchEditValue,
                "@SpecialBranchID", uClassID_Search.SpecialBranchIDEditValue,
                "@ClassID", uClassID_Search.ClassIDEditValue,
                "@PersonID", txtPersonIDSearch.Text,
                "@StudentCode", txtStudentCode_Search.Text,
                "@FullName", txtFullName_Search.Text,
                "@PublicServiceCode", txtPublicServiceCode_Search.TextTrim,
                "@Status", uStudentStatus2.EditValueInt32
                );
            // A null table means the search failed, so an error is shown and the grid keeps its
            // previous data.
            if (dtbData != null)
            {
                gcData.DataSource = dtbData;
                // Column layout is applied after binding, under the "SIM_Student_All" key, and the
                // rows are then sorted by the Order column.
                Service.SYS_GridColumnService.InitGridColumn(gvData, "SIM_Student_All");
                this.gvData.SetOrder("Order");
                // Refocuses the row of the last loaded or deleted student, so after a refresh the
                // cursor stays on the same record when it is still in the result.
                this.gvData.SearchAndSelectRow("StudentID", itemStudentEditing.StudentID);
                // Edit is allowed only when a row has focus, which is false for an empty result.
                mnuItemEdit.Enabled = btnEdit.Enabled = gvData.GetFocusedDataRow() != null;
                // btnPrint.Enabled becomes the has-rows flag that the next two lines read, so this
                // assignment must stay before them.
                mnuItemExportTemplateExcel.Enabled = mnuItemExportToExcel.Enabled = btnPrint.Enabled = dtbData.Rows.Count > 0;
                // Example: 5 rows but no order-index permission gives false; 0 rows gives false
                // whatever the permission.
                mnuItemSaveOrderIndex.Enabled = btnPrint.Enabled && bolAllowSaveOrderIndex;
                mnuItemCopyStudent.Enabled = btnPrint.Enabled && btnAdd.Enabled;
            }
            else
            {
                Libs.ErrorManager.Error("Việc lấy thông tin bị lỗi!");
            }
        }

        /// <summary>
        /// Deletes every selected student the user may delete, inside one transaction on a new
        /// SIM_Student object, and returns false as soon as one delete fails.
        /// </summary>
        private bool DeleteData()
        {
            itemStudentEditing = new SimsObject.SIM_Student();
            itemStudentEditing.BeginTransaction();
            itemStudentEditing.DeletedUser = UserSession.Username;
            // Row handles are sorted ascending and then walked from the last to the first.
            // Removing a grid row then cannot shift the handles of rows still waiting in the loop.
            int[] rows = gvData.GetSelectedRows();
            Array.Sort(rows);
            for (int i = rows.Length - 1; i >= 0; i--)
            {
                DataRow row = gvData.GetDataRow(rows[i]);
                // Rights are checked per row. A row without permission is skipped with a warning,
                // and the loop goes on with the other rows.
                if (UserSession.HasPermission(PERMISSION_DELETE, row["ScienceID"].ToString()))
                {
                    // The same object is reused for every row; only its StudentID changes before
                    // each Delete call.
                    itemStudentEditing.StudentID = System.Convert.ToInt64(row["StudentID"]);
                    if (itemStudentEditing.Delete())
                    {
                        // The grid row is removed only after its database delete succeeded.
                        gvData.DeleteRow(rows[i]);
                    }
                    else
                    {
                        Libs.ErrorManager.Error("Việc xoá thông tin bị lỗi!");
                        // Stops at the first failed delete: the failed Delete has rolled back the
                        // whole transaction, so nothing is committed and the list is loaded again
                        // to bring back the rows already removed in this loop.
                        LoadData();
                        return false;
                    }
                }
                else
                    MessageManager.Warning("Bạn không có quyền xóa lớp '" + row["ClassID"].ToString() + "'!");
            }
            // Reached only when every permitted row was deleted.
            itemStudentEditing.CommitTransaction();
            return true;
        }

        /// <summary>
        /// Fills the detail tab. A studentID loads that stored student, and null prepares a blank
        /// student for adding. It then shows the detail tab and loads that student's certificates
        /// and working history.
        /// </summary>
        private void ShowEditForm(long? studentID)
        {
            string strBirthdate;
            if (studentID != null)
            {
                // The class picker's office filter is cleared before the stored class is set, so
                // the student's class can be shown whatever office it belongs to.
                uClass21.OfficeFilter = "";
                itemStudentEditing = new SimsObject.SIM_Student();
                itemStudentEditing.StudentID = studentID;
                // If the student cannot be read, an error is shown and the method returns before
                // any control changes or the tab switches.
                if (itemStudentEditing.Get())
                {
                    uClass21.ClassIDEditValue = itemStudentEditing.ClassID;
                    // Saving an existing student needs edit permission for the office of its
                    // class. The student's Status must also be 0 or null, unless the logged-in
                    // user name is "administrator".
                    btnSaveEdit.Enabled = UserSession.HasPermissionForOffice(frmStudentEdit.PERMISSION_EDIT, uClass21.OfficeID.ToString())
                                        && (itemStudentEditing.Status == 0 || itemStudentEditing.Status == null || UserSession.Username=="administrator");
                    // For a stored student the class and status cannot be changed here.
                    uClass21.ReadOnly = true;
                    uStudentStatus1.ReadOnly = true;
                }
                else
                {
                    ErrorManager.Error("Việc lấy thông tin chỉnh sửa bị lỗi!");
                    return;
                }
            }
            else
            {
                // In add mode the class picker lists only offices with add permission. Saving is
                // always enabled, and class and status stay editable.
                uClass21.OfficeFilter = UserSession.GetOfficeFilter(PERMISSION_ADD);
                itemStudentEditing = new SimsObject.SIM_Student();
                btnSaveEdit.Enabled = true;
                uClass21.ReadOnly = false;
                uStudentStatus1.ReadOnly = false;
            }
            txtStudentCode.Text = itemStudentEditing.StudentCode;
            txtStudentFirstName.Text = itemStudentEditing.StudentFirstName;
            txtStudentLastName.Text = itemStudentEditing.StudentLastName;
            // Gender true checks the male option and false checks the female one, so one of the
            // two is always selected.
            if (itemStudentEditing.Gender)
                rdoMale.Checked = true;
            else
                rdoFemale.Checked = true;
            // When the day or month is null the text box is cleared.
            if (itemStudentEditing.BirthDay != null)
            {
                // Pads the day to two digits: day 5 gives "005" and keeps "05", and day 12 gives
                // "0012" and keeps "12". The month below is handled the same way.
                strBirthdate = "00" + itemStudentEditing.BirthDay.ToString();
                txtBirthDay.Text = strBirthdate.Substring(strBirthdate.Length - 2,2);
            }
            else
                txtBirthDay.Text = "";
            if (itemStudentEditing.BirthMonth != null)
            {
                strBirthdate = "00" + itemStudentEditing.BirthMonth.ToString();
                txtBirthMonth.Text = strBirthdate.Substring(strBirthdate.Length - 2, 2);
            }
            else
                txtBirthMonth.Text = "";
            // A null year turns into an empty text box, which IsValidEditForm then rejects.
            txtBirthYear.Text = Convert.ToString(itemStudentEditing.BirthYear);
            txtBirthPlace.Text = itemStudentEditing.BirthPlace;
            txtPersonID.Text = itemStudentEditing.PersonID;
            txtPersionIDPlace.Text = itemStudentEditing.PersionIDPlace;
            dtmPersionIDDate.EditValue = itemStudentEditing.PersionIDDate;
            txtAddress.Text = itemStudentEditing.Address;
            txtTel.Text = itemStudentEditing.Tel;
            txtEmail.Text = itemStudentEditing.Email;
            txtEduLevel.Text = itemStudentEditing.EduLevel;
            txtComputerLevel.Text = itemStudentEditing.ComputerLevel;
            txtForeignLanguageLevel.Text = itemStudentEditing.ForeignLanguageLevel;
            txtLiveAddress.Text = itemStudentEditing.LiveAddress;
            uWardH1.ProvinceEditValue = itemStudentEditing.LiveProvinceID;
            uWardH1.DistrictEditValue = itemStudentEditing.LiveDistrictID;
            uWardH1.WardEditValue = itemStudentEditing.LiveWardID;
            lookupEthnicityID.EditValue = itemStudentEditing.EthnicityID;
            lookupReligionID.EditValue = itemStudentEditing.ReligionID;
            uStudentStatus1.EditValue = itemStudentEditing.Status;
            txtDescription.Text = itemStudentEditing.Description;
            txtGCNKNCM.Text = itemStudentEditing.GCNKNCM;
            dtmGCNKNCMIssued.EditValue = itemStudentEditing.GCNKNCMIssued;
            txtRank.Text = itemStudentEditing.Rank;
            txtLenWorking.EditValue = itemStudentEditing.LenWorking;
            lookupCompanyID.EditValue = itemStudentEditing.CompanyID;
            chkIsReceived_GCNKNCM.Checked = itemStudentEditing.IsReceived_GCNKNCM;
            this.chkIsChangeCer.Checked = itemStudentEditing.IsChangeCer;
            chkIsReceiveDiploma.Checked = itemStudentEditing.IsReceiveDiploma;
            chkIsReceiveHealthCer.Checked = itemStudentEditing.IsReceiveHealthCer;
            chkIsReceiveImage.Checked = itemStudentEditing.IsReceiveImage;
            chkIsReceiveLearningForm.Checked = itemStudentEditing.IsReceiveLearningForm;
            chkIsReceiveNotifyCopy.Checked = itemStudentEditing.IsReceiveNotifyCopy;
            chkIsReceivePersonCer.Checked = itemStudentEditing.IsReceivePersonCer;
            chkIsReceiveTempDiploma.Checked = itemStudentEditing.IsReceiveTempDiploma;
            chkIsReceiveWorkingCer.Checked = itemStudentEditing.IsReceiveWorkingCer;
            // The image control gets the same studentID, which is null in add mode.
            this.uImageData.ObjectID = studentID;
            this.uImageData.LoadData();
            txtPublicServiceCode.Text = itemStudentEditing.PublicServiceCode;

            bolIsEditing = true;
            tcData.SelectedTabPage = tpDetail;

            //Load StudentCer
            dtbStudentCer = new SimsObject.SIM_StudentCer().GetDataTable("SIM_StudentCer_GetList"
                , "@StudentID", itemStudentEditing.StudentID);
            // Both grids are queried by itemStudentEditing.StudentID, which in add mode is the
            // value held by the blank object.
            gcStudentCer.DataSource = dtbStudentCer;

            //Load dtbHistoryWorking
            dtbHistoryWorking = new SimsObject.SIM_StudentHistoryWorking().GetDataTable("SIM_StudentHistoryWorking_GetList"
                , "@StudentID", itemStudentEditing.StudentID);
            gcHistoryWorking.DataSource = dtbHistoryWorking;
           
            // Focus starts on the student code, the first field IsValidEditForm checks.
            txtStudentCode.Focus();
        }

        /// <summary>
        /// Checks the detail controls in a fixed order. On the first failure it shows a warning,
        /// focuses the field at fault and returns false. Passing every check can still end in false
        /// if the user declines the confirmation at the end.
        /// </summary>
        private bool IsValidEditForm()
        {
            if (txtStudentCode.Text.Trim() == "")
            {
                MessageManager.Warning("Bạn phải nhập mã học viên!");
                txtStudentCode.Focus();
                return false;
            }
            if (txtBirthYear.TextTrim == "")
            {
                MessageManager.Warning("Bạn phải nhập năm sinh!");
                txtBirthYear.Focus();
                return false;
            }
            if (txtStudentFirstName.Text.Trim() == "")
            {
                MessageManager.Warning("Bạn phải nhập họ lót của học viên!");
                txtStudentFirstName.Focus();
                return false;
            }
            if (txtStudentLastName.Text.Trim() == "")
            {
                MessageManager.Warning("Bạn phải nhập tên học viên!");
                txtStudentLastName.Focus();
                return false;
            }
            if (uClass21.ClassIDEditValue == null)
            {
                MessageManager.Warning("Bạn phải chọn lớp học!");
                uClass21.Focus();
                return false;
            }
            if (txtBirthYear.Text.Trim() == "")
            {
                MessageManager.Warning("Bạn phải nhập năm sinh của học viên!");
                txtBirthYear.Focus();
                return false;
            }
            if (txtLiveAddress.Text.Trim() == "")
            {
                MessageManager.Warning("Bạn phải nhập hộ khẩu thường trú của học viên!");
                txtLiveAddress.Focus();
                return false;
            }
            if (txtPersonID.Text.Trim() == "")
            {
                MessageManager.Warning("Bạn phải nhập chứng minh nhân dân của học viên!");
                txtPersonID.Focus();
                return false;
            }
            if ((dtmPersionIDDate.EditValue == "") || (dtmPersionIDDate.EditValue == null))
            {
                MessageManager.Warning("Bạn phải nhập ngày cấp chứng minh nhân dân của học viên!");
                dtmPersionIDDate.Focus();
                return false;
            }
            if (txtPersionIDPlace.Text.Trim() == "")
            {
                MessageManager.Warning("Bạn phải nhập nơi cấp chứng minh nhân dân của học viên!");
                txtPersionIDPlace.Focus();
                return false;
            }
            // The public service code is required for every student, in add and edit mode alike.
            if (txtPublicServiceCode.TextTrim == "")
            {
                MessageManager.Warning("Bạn phải nhập mã dịch vụ công!");
                txtPublicServiceCode.Focus();
                return false;
            }
            // Further rules come from the specialty chosen in the class picker: an old certificate
            // number and date, a minimum age and a minimum working length.
            SimsObject.SIM_SpecialBranch itemSepcialBranch = new SimsObject.SIM_SpecialBranch();
            itemSepcialBranch.SpecialBranchID = uClass21.SpecialBranchIDEditValue;
            // If the specialty cannot be read, the form is rejected with an error, because none of
            // its rules can be checked.
            if (itemSepcialBranch.Get())
            {
                // When the specialty requires it, both the old certificate number and its issue
                // date must be filled in.
                if (itemSepcialBranch.IsRequestGCNKNCM)
                {
                    if( txtGCNKNCM.Text.Trim() == "")
                    {
                        MessageManager.Warning("Bạn phải nhập GCN/CCCM cũ!");
                        txtGCNKNCM.Focus();
                        return false;
                    }
                    if (dtmGCNKNCMIssued.EditValue == null)
                    {
                        MessageManager.Warning("Bạn phải nhập ngày cấp GCN/CCCM cũ!");
                        dtmGCNKNCMIssued.Focus();
                        return false;
                    }
                }
                // Age is counted as the course start year minus the birth year. Example: course
                // starting in 2020, birth year 2003 and a minimum of 18 gives 17, which is below
                // 18, so the student is rejected as too young.
                if (itemSepcialBranch.RequestMinYearsold != null && itemSepcialBranch.RequestMinYearsold > 0)
                    if ((uClass21.CourseEdit.StartAt.Value.Year - txtBirthYear.EditValueInt32) < itemSepcialBranch.RequestMinYearsold)
                    {
                        MessageManager.Warning("Học viên chưa đủ " + itemSepcialBranch.RequestMinYearsold.ToString() + " tuổi!");
                        txtBirthYear.Focus();
                        return false;
                    }
                // Working length is compared in months. An empty value is rejected first; then,
                // for example, 10 against a minimum of 12 is rejected.
                if (itemSepcialBranch.RequestMinLenWorking != null && itemSepcialBranch.RequestMinLenWorking > 0)
                {
                    if (txtLenWorking.EditValue == null)
                    {
                        MessageManager.Warning("Bạn phải nhập thời gian nghiệp vụ của học viên!");
                        txtLenWorking.Focus();
                        return false;
                    }
                    if (txtLenWorking.EditValueInt32 < itemSepcialBranch.RequestMinLenWorking)
                    {
                        MessageManager.Warning("Chưa đủ thăm niên " + itemSepcialBranch.RequestMinLenWorking.ToString() + " tháng");
                        txtLenWorking.Focus();
                        return false;
                    }
                }
            }
            else
            {
                ErrorManager.Error("Tải thông tin nghề hạng bị lỗi!");
                return false;
            }
            // The education level is required only when the class's branch value is "T" or "M".
            if (txtEduLevel.Text.Trim() == "" && (uClass21.BranchEditValue == "T" || uClass21.BranchEditValue == "M"))
            {
                MessageManager.Warning("Bạn phải nhập trình độ văn hóa học viên!");
                txtEduLevel.Focus();
                return false;
            }
            // The course is read again from the database before its lock flags are tested. A
            // course locked by any one of its three flags blocks the save.
            uClass21.CourseEdit.Get();
            if (uClass21.CourseEdit.IsLocked1 || uClass21.CourseEdit.IsLocked2 || uClass21.CourseEdit.IsLocked3)
            {
                MessageManager.Warning("Khoá học này đã khoá do đã lập báo cáo!");
                uClass21.Focus();
                return false;
            }
            // A missing status is written back into the control as 0 before the duplicate check,
            // so an empty status is treated as 0.
            if (uStudentStatus1.EditValue == null)
            {
                uStudentStatus1.EditValue = 0;
            }
            int result;
            // CheckStudent returns a negative value when the student code already exists, which
            // blocks the save, and 0 when the user must confirm the save. Any positive value
            // passes.
            result = CheckStudent();
            if (result < 0)
            {
                MessageManager.Warning("Mã học viên đã tồn tại!");
                txtStudentCode.Focus();
                return false;
            }
            if (result == 0)
            {
                // Only an explicit Yes lets the save continue; any other answer returns false.
                if (MessageManager.Confirm("Bạn vẫn muốn lưu hồ sơ này?") != DialogResult.Yes)
                {
                    return false;
                }
            }
            return true;
        }
        #endregion
    }
}
