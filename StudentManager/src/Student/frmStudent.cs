/*
 * Lists, searches, adds, edits, deletes, reorders and prints student records on one two-tab form:
 * a grid list and a detail page. On load, permissions are applied first. Reference lookups are
 * then filled on a worker thread that hands the control work back to the UI thread through Invoke;
 * searches use the same pattern. Add and Edit go through ShowEditForm, which fills the detail page
 * from itemStudentEditing. Save runs IsValidEditForm, then SaveEditForm inside a transaction the
 * button handler owns, then reloads the list. The shared flag bolIsEditing decides which tab may
 * be shown and which shortcut keys act.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using JalvoZo;
using Global;
using Libs;
using SimsObject;
using SimsService;

namespace StudentManager.Student
{
    public partial class frmStudent : FormBase, IForm
    {
        #region Declaration

        /// <summary>
        /// Backing field for Instance; it stays null until the first read and then holds the one
        /// form object.
        /// </summary>
        private static frmStudent _instance;
        /// <summary>
        /// Created on first read and reused after that; Run passes this same object to FormManager,
        /// so every caller shares the form's state.
        /// </summary>
        public static frmStudent Instance
        {
            get { if (_instance == null) _instance = new frmStudent(); return frmStudent._instance; }
        }

        /// <summary>
        /// True only while ShowEditForm is copying a record into the detail controls, and false
        /// again once that fill ends.
        /// </summary>
        private bool bolIsPostBack = false;

        /// <summary>
        /// True while the detail page is open for an add or an edit. tcData_SelectedPageChanging
        /// reads it to lock the tabs, and frmStudent_KeyDown reads it to decide which shortcuts
        /// act.
        /// </summary>
        private bool bolIsEditing = false;
        private System.Data.DataTable dtbClassSubject;
        /// <summary>
        /// Result of the last successful search, bound to the grid. The print handlers copy it, and
        /// they return early while it is still null before any search has succeeded.
        /// </summary>
        private System.Data.DataTable dtbData;
        /// <summary>
        /// Record shown on the detail page. After a reload, LoadData uses its StudentID to reselect
        /// the row. DeleteData replaces it with a blank object that it uses to carry deletes, so
        /// the previous record is dropped.
        /// </summary>
        private SimsObject.SIM_Student itemStudentEditing = new SimsObject.SIM_Student();
        /// <summary>
        /// Filled from the "ServerPath_StudentImage" setting each time LoadReferenceData runs.
        /// </summary>
        private string strServerPath_StudentImage = "";
        private string strLocalFilePath_StudentImage = "";
        /// <summary>
        /// Set by CheckPermission; LoadData combines it with "the list has rows" to enable saving
        /// the order and the group small class register.
        /// </summary>
        private bool bolAllowSaveOrderIndex = false;
        /// <summary>
        /// Set by CheckPermission; controls whether the status picker is editable when an existing
        /// record is opened. New records can always have their status chosen.
        /// </summary>
        private bool bolAllowEditStatus = false;
        /// <summary>
        /// Set only by the refresh menu. LoadData passes it once to InitGridColumn and then clears
        /// it, so ordinary searches pass false.
        /// </summary>
        private bool bolIsRefresh = false;

        /// <summary>
        /// Permission keys passed to UserSession. Delete and edit are also checked against a row's
        /// ScienceID, and add and view also produce science filters.
        /// </summary>
        public const string PERMISSION_ADD = "SIM_Student_Add";
        public const string PERMISSION_DELETE = "SIM_Student_Delete";
        public const string PERMISSION_EDIT = "SIM_Student_Edit";
        public const string PERMISSION_VIEW = "SIM_Student_View";
        public const string PERMISSION_ORDERINDEX_EDIT = "SIM_Student_OrderIndex_Edit";
        public const string PERMISSION_EDIT_STATUS = "SIM_Student_EditStatus";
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
        private Control.DgButton btnSaveEdit;
        private System.Windows.Forms.ContextMenuStrip mnuPopupGrid;
        private System.Windows.Forms.ToolStripMenuItem mnuItemAdd;
        private System.Windows.Forms.ToolStripMenuItem mnuItemDelete;
        private System.Windows.Forms.ToolStripMenuItem mnuItemEdit;
        private System.Windows.Forms.ToolStripMenuItem mnuItemSaveOrderIndex;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem mnuItemRefresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem mnuItemExportToExcel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem mnuItemClose;
        private Control.UTextEdit txtFullName_Search;
        private Control.UTextEdit txtStudentCode_Search;
        private Control.DgButton btnSearch;
        private Control.DgButton btnPrint;
        private UStudentStatus uStudentStatus1;
        private TrainingPlan.FramePlan.UClass3 uClassID_Search;
        private UStudentStatus uStudentStatus2;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private System.Windows.Forms.ToolStripMenuItem mnuItemList;
        private System.Windows.Forms.ToolStripMenuItem mnuItem1;
        private System.Windows.Forms.ToolStripMenuItem mnuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem mnuItemAddHistoryPrintCer;
        private System.Windows.Forms.ToolStripMenuItem mnuItemViewHistoryPrintCer;
        private Control.DgLabel dgLabel1;
        private DevExpress.XtraEditors.ComboBoxEdit cbxSubType;
        private Control.DgCheckEdit chkIsInDorm;
        private Control.UDateEdit dtmLiveToDate;
        private Control.UDateEdit dtmLiveFromDate;
        private Control.DgLabel dgLabel3;
        private DevExpress.XtraEditors.ComboBoxEdit cbxSubTypeSearch;
        private System.Windows.Forms.ToolStripMenuItem mnuItemPrintInDorm;
        private Control.DgLabel lblCheckResult;
        private System.Windows.Forms.ToolStripMenuItem mnuItemView;
        private System.Windows.Forms.ToolStripMenuItem mnuItemCheckAll;
        private System.Windows.Forms.ToolStripMenuItem mnuItemUnCheckAll;
        private Control.UTextEdit txtTel;
        private Control.UGridLookUpEdit lookupPreferentialObjectID;
        private TrainingPlan.FramePlan.UClass2 uClass21;
        private Control.UGridLookUpEdit lookupComponentFamilyID;
        private Control.UTextEdit txtEmail;
        private System.Windows.Forms.GroupBox groupBox1;
        private Control.DgCheckEdit chkIsReceiveImage;
        private Control.DgCheckEdit chkIsReceived;
        private Control.DgCheckEdit chkIsReceiveWorkingCer;
        private Control.UTextEdit txtDescription;
        private Control.DgCheckEdit chkIsReceiveSubjectMark;
        private Control.DgCheckEdit chkIsReceiveDiploma;
        private Control.DgCheckEdit chkIsReceivePersonCer;
        private Control.DgCheckEdit chkIsReceiveCandidateForm;
        private Control.UCalcEdit calcMark3;
        private Control.UCalcEdit calcMark2;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private Control.UCalcEdit calcMark1;
        private Control.UTextEdit txtGraduationSchool;
        private Control.UTextEdit txtExamStudentNumber;
        private Control.DgCheckEdit chkIsReceiveLearningForm;
        private Control.DgCheckEdit chkIsReceiveHealthCer;
        private Control.DgCheckEdit chkIsReceiveNotifyCopy;
        private Control.UTextEdit txtTotalMark;
        private Control.UTextEdit txtGraduationYear;
        private Control.DgCheckEdit chkIsReceiveTranscripts;
        private Control.UTextEdit txtMortherAddress;
        private Control.UTextEdit txtMortherJob;
        private Control.UTextEdit txtFatherAddress;
        private Control.UTextEdit txtFatherJob;
        private Control.UTextEdit txtMortherName;
        private Control.UTextEdit txtFatherName;
        private Control.UTextEdit txtContactAddress;
        private Control.UGridLookUpEdit lookupReligionID;
        private Control.UGridLookUpEdit lookupEthnicityID;
        private Control.DgTextEdit txtBirthYear;
        private Control.DgTextEdit txtBirthMonth;
        private Control.UTextEdit txtPersionIDPlace;
        private Control.UDateEdit dtmPersionIDDate;
        private Control.UTextEdit txtPersonID;
        private Control.UTextEdit txtLiveAddress;
        private Control.UTextEdit txtBirthPlace;
        private Control.DgRatioButton rdoFemale;
        private Control.DgRatioButton rdoMale;
        private Control.UTextEdit txtBirthDay;
        private Control.UTextEdit txtStudentLastName;
        private Control.UGridLookUpEdit lookupAreaID;
        private Control.UTextEdit txtStudentFirstName;
        private Control.UTextEdit txtStudentCode;
        private General.UVillageH uVillageH;
        private Control.DgCheckEdit chkIsReceiveTempDiploma;
        private Control.DgCheckEdit chkIsReceiveMoney;
        private System.Windows.Forms.ToolStripMenuItem mnuItemCopyStudent;
        private Control.UDateEdit dtmRealLearningDate;
        private System.Windows.Forms.ToolStripMenuItem mau09ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mau10ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mau13ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mau14ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mau3ToolStripMenuItem;
        private Control.UCalcEdit txtBudget;
        private Control.UCalcEdit txtFunds;
        private Control.DgDateEdit dtmMonth;
        private Control.DgLabel dgLabel5;
        private System.Windows.Forms.ToolStripMenuItem mnuItemEditData;
        private DeclarationManager.Image.UImage uImage;
        private Control.UDateEdit dtmReceivedDate;
        private Control.UTextEdit txtTempClass3;
        private Control.UTextEdit txtTempClass2;
        private Control.UTextEdit txtTempClass1;
        private Control.UTextEdit txtOriginPlace;
        private Control.DgCheckEdit chkIsOnlyShow_IsDiscountWard;
        private Control.DgCheckEdit chkIsReceiveHousehold;
        private Control.DgCheckEdit chkIsReceiveAssure;
        private Control.DgCheckEdit chkIsReceivePreferentialObjectCer;
        private Control.DgCheckEdit chkIsUnionBook;
        private Control.DgCheckEdit chkIsUnionCard;
        private DevExpress.XtraEditors.ComboBoxEdit cbxSystem;
        private Control.DgLabel dgLabel6;
        private Control.DgLabel dgLabel7;
        private DevExpress.XtraEditors.ComboBoxEdit cbxLevelClass;
        private System.Windows.Forms.ToolStripMenuItem mnuItemRegisterLearning;
        private DevExpress.XtraEditors.GroupControl grcYear;
        private Control.DgButton btnPrintRegisterLearning;
        private DeclarationManager.Education.UYearSemester uYearSemester;
        private Control.DgButton btnCloseRegisterLearning;
        private System.Windows.Forms.ToolStripMenuItem mnuItemCheck;
        private System.Windows.Forms.ToolStripMenuItem mnuItemUncheck;
        private Control.UGridLookUpEdit lookupLevelStudentID;
        private System.Windows.Forms.ToolStripMenuItem mnuItemPrintIn4;
        private Control.UGridLookUpEdit lookupStudentPositionID;
        private Control.DgCheckEdit chkIsReturnMoney;
        private Control.UGridLookUpEdit lookupShoesSizeID;
        private Control.UGridLookUpEdit lookupShirtSizeID;
        private System.Windows.Forms.ToolStripMenuItem mnuItemSave_GroupSmallClassRegister;
        private Control.UGridLookUpEdit lookupPromotionID;
        private Control.UTextEdit txtPromotionOtherName;
        private Control.UNumberEdit txtDiscountPercentFee;
        private Control.UGridLookUpEdit lookupPromotionID_Search;
        #endregion

        #region Constructor

        /// <summary>
        /// Builds the controls from the designer part of the class; data is loaded only later, in
        /// frmStudent_Load.
        /// </summary>
        public frmStudent()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the shared Instance through FormManager, as a dialog when isShowDialog is true,
        /// rather than this object.
        /// </summary>
        public void Run(bool isShowDialog)
        {
            FormManager.Run(Instance, isShowDialog);
        }
        #region Permission
        /// <summary>
        /// Applied once on load. The edit button stays enabled without edit permission; only its
        /// caption changes to a view wording. Saving is gated later, per record, in ShowEditForm.
        /// </summary>
        private void CheckPermission()
        {
            mnuItemAdd.Enabled = btnAdd.Enabled = UserSession.HasPermission(PERMISSION_ADD);
            mnuItemEdit.Text = btnEdit.Text = UserSession.HasPermission(PERMISSION_EDIT) ? "Sửa" : "Xem";
            // The view filter is set on both the class picker and the grid's RowFilter, so rows
            // outside the user's sciences stay hidden even when the search returns them.
            uClassID_Search.ScienceFilter = UserSession.GetScienceFilter(PERMISSION_VIEW);
            gvData.RowFilter = uClassID_Search.ScienceFilter;
            // Both flags are read later: the first by LoadData when it enables menu items, the
            // second by ShowEditForm for the status picker.
            bolAllowSaveOrderIndex = UserSession.HasPermission(PERMISSION_ORDERINDEX_EDIT);
            bolAllowEditStatus = UserSession.HasPermission(PERMISSION_EDIT_STATUS);
        }

        #endregion

        #endregion

        #region Interface IForm

        /// <summary>
        /// Started on a worker thread by frmStudent_Load. When called off the UI thread, it
        /// re-enters itself through Invoke, which waits until the UI thread has run the else
        /// branch, so every control below is touched on the UI thread.
        /// </summary>
        public void LoadReferenceData()
        {
            if (InvokeRequired)
                Invoke(new MethodInvoker(LoadReferenceData));
            else
            {
                // Read here so the path follows the current setting after each refresh.
                strServerPath_StudentImage = SystemService.SYS_SettingService.GetStringValue("ServerPath_StudentImage");

                // Binds each lookup editor to its reference list, so that values assigned later in
                // ShowEditForm can display.
                GeneralService.GEN_EthnicityService.InitLookUpEdit(lookupEthnicityID);
                GeneralService.GEN_ReligionService.InitLookUpEdit(lookupReligionID);
                GeneralService.GEN_AreaService.InitLookUpEdit(lookupAreaID);
                GeneralService.GEN_PreferentialObjectService.InitLookUpEdit(lookupPreferentialObjectID);
                SimsService.SIM_LevelStudentService.InitLookUpEdit(lookupLevelStudentID);
                SimsService.SIM_StudentPositionService.InitLookUpEdit(lookupStudentPositionID);
                GeneralService.GEN_ShirtSizeService.InitLookUpEdit(lookupShirtSizeID);
                GeneralService.GEN_ShoesSizeService.InitLookUpEdit(lookupShoesSizeID);
                SIM_PromotionService.InitLookUpEdit(lookupPromotionID_Search);
                SIM_PromotionService.InitLookUpEdit(lookupPromotionID);

                uVillageH.InitData();
                // The class filters are set before InitData, so both class pickers load only
                // classes whose ClassType is 0.
                uClass21.ClassFilter = "ClassType = 0";
                uClassID_Search.ClassFilter = "ClassType = 0";
                uClassID_Search.InitData();
                uClass21.InitData();
                // The year and semester picker serves only the register-learning print panel.
                uYearSemester.InitData(true);
                // Marks the image control's attachments as student images; ShowEditForm later sets
                // which student through ObjectID.
                uImage.TypeObject = (int)DeclarationManager.Image.eTypeObject.Student;
            }
        }

        /// <summary>
        /// Called from the refresh menu on the UI thread, so LoadReferenceData takes its direct
        /// branch there and finishes before the list reload starts.
        /// </summary>
        public void RefreshReferenceData()
        {
            LoadReferenceData();
        }

        /// <summary>
        /// Runs on a worker thread from search, refresh and save, and marshals to the UI thread the
        /// same way LoadReferenceData does. It rebuilds dtbData from the search controls and then
        /// updates which actions are enabled.
        /// </summary>
        public void LoadData()
        {
            if (InvokeRequired)
                Invoke(new MethodInvoker(LoadData));
            else
            {
                bool? isIsDiscountWard = null;
                if (chkIsOnlyShow_IsDiscountWard.Checked) isIsDiscountWard = true;

                bool? isInDorm = null;

                int? subType = null;
                // Index 0 of the search combo means any subtype, and index n means subtype n - 1.
                // Index 2 searches SubType 1, which the detail combo stores at its index 1.
                if (cbxSubTypeSearch.SelectedIndex > 0)
                    subType = cbxSubTypeSearch.SelectedIndex - 1;

                DateTime? month = null;
                // Only the month matters; the chosen day is replaced with 1. A value on the 17th
                // becomes the 1st of the same month and year before it is passed as @StartAt.
                if (dtmMonth.EditValueDateTime != null)
                {
                    month = dtmMonth.EditValueDateTime;
                    month = new DateTime(month.Value.Year, month.Value.Month, 1);
                }

                // Search takes alternating parameter names and values. The full name is sent
                // twice: trimmed as @Fullname, and the untrimmed text passed through
                // Filter.FilterVietkey as @FullNameEn.
                dtbData = new SIM_Student().Search(
                    new object[]
                {
                    "@CourseIDList",uClassID_Search.CourseIDEditValue,
                    "@BranchID",uClassID_Search.BranchEditValue,
                    "@TrainingLevelID",uClassID_Search.TrainingLevelIDEditValue,
                    "@TrainingType",uClassID_Search.TrainingTypeEditValue,
                    "@ScienceID",uClassID_Search.ScienceIDEditValue,
                    "@ClassID",uClassID_Search.ClassIDEditValue,
                    "@StudentCode", txtStudentCode_Search.Text,
                    "@Fullname",txtFullName_Search.TextTrim,
                    "@FullNameEn",Filter.FilterVietkey(txtFullName_Search.Text),
                    "@Status",uStudentStatus2.EditValueInt32,
                    "@IsInDorm",isInDorm,
                    "@StartAt",month,
                    "@SubType",subType,
                    "@PromotionID",lookupPromotionID_Search.EditValue
                    
                });
                // A null table is treated as a failed search and leaves the grid and dtbData as
                // they were; an empty table is still bound.
                if (dtbData != null)
                {
                    gcData.DataSource = dtbData;
                    // Columns are set up after binding. bolIsRefresh is handed over here and then
                    // cleared, so only the first load after a refresh passes true.
                    SystemService.SYS_GridColumnService.InitGridColumn(gvData, "SIM_Student", bolIsRefresh);
                    // Reselects the student last opened or saved, so after a save the grid lands
                    // on that row.
                    gvData.SearchAndSelectRow("StudentID", itemStudentEditing.StudentID);
                    bolIsRefresh = false;
                    // Edit needs a focused row. Export and print need at least one row. Saving the
                    // order also needs the order permission. The group register follows the order
                    // item, and copying needs rows plus add permission, read through
                    // btnAdd.Enabled.
                    mnuItemEdit.Enabled = btnEdit.Enabled = gvData.GetFocusedDataRow() != null;
                    mnuItemExportToExcel.Enabled = btnPrint.Enabled = dtbData.Rows.Count > 0;
                    mnuItemSaveOrderIndex.Enabled = btnPrint.Enabled && bolAllowSaveOrderIndex;
                    mnuItemSave_GroupSmallClassRegister.Enabled = mnuItemSaveOrderIndex.Enabled;
                    mnuItemCopyStudent.Enabled = btnPrint.Enabled && btnAdd.Enabled;
                }
                else
                {
                    ErrorManager.Error("Việc lấy thông tin bị lỗi!");
                }
            }

        }

        #endregion

        #region Private function
        /// <summary>
        /// Deletes the selected rows that the user may delete, each checked against its own
        /// science, inside one transaction carried by a fresh SIM_Student.
        /// </summary>
        private bool DeleteData()
        {
            // A blank object used only to carry the transaction and the deleting user. Assigning
            // it here also discards the record previously held for the detail page.
            itemStudentEditing = new SimsObject.SIM_Student();
            itemStudentEditing.BeginTransaction();
            itemStudentEditing.DeletedUser = UserSession.Username;
            int[] arrIndex = gvData.GetSelectedRows();
            // Handles are sorted and walked from the highest down, so removing a row never shifts
            // the handles still to be visited. Selected handles 2, 7 and 5 are processed as 7, 5,
            // 2.
            Array.Sort(arrIndex);
            for (int i = arrIndex.Length - 1; i >= 0; i--)
            {
                DataRow dr = gvData.GetDataRow(arrIndex[i]);
                // Permission is checked per row using that row's ScienceID. A row without
                // permission gets a warning naming its ClassID and is skipped, and the loop goes
                // on.
                if (UserSession.HasPermission(PERMISSION_DELETE, dr["ScienceID"].ToString()))
                {
                    // The same object is reused for every row; only StudentID changes before each
                    // Delete.
                    itemStudentEditing.StudentID = Convert.ToInt64(dr["StudentID"]);
                    if (itemStudentEditing.Delete())
                    {
                        gvData.DeleteRow(arrIndex[i]);
                    }
                    else
                    {
                        ErrorManager.Error("Việc xoá thông tin bị lỗi!");
                        // The loop stops at the first failed delete. Rows already removed from the
                        // grid stay removed.
                        break;
                    }
                }
                else MessageManager.Warning("Bạn không có quyền xóa lớp '" + dr["ClassID"].ToString() + "'!");
            }
            // Reached after the loop in every case, including the break above, and the method
            // returns true in every path.
            itemStudentEditing.CommitTransaction();
            return true;
        }
        /// <summary>
        /// A null studentID opens a blank record for adding; a value loads that student through
        /// Get. Either way the detail controls are filled from itemStudentEditing and the detail
        /// tab is shown.
        /// </summary>
        private void ShowEditForm(long? studentID)
        {
            if (studentID != null)
            {
                // The class picker's science filter is cleared so it can show the student's class
                // whatever filter an earlier add left on it.
                uClass21.ScienceFilter = "";
                itemStudentEditing = new SimsObject.SIM_Student();
                itemStudentEditing.StudentID = studentID;
                // If Get fails, the method returns before any control, bolIsEditing or the tab
                // changes, so the list stays in front.
                if (!itemStudentEditing.Get())
                {
                    ErrorManager.Error("Việc lấy thông tin chỉnh sửa bị lỗi!");
                    return;
                }
                // The class picker is filled from the loaded record first, because the permission
                // check below reads ScienceIDEditValue from this picker.
                uClass21.SpecialBranchIDEditValue = itemStudentEditing.SpecialBranchID;
                uClass21.CourseIDEditValue = itemStudentEditing.CourseID;
                uClass21.ClassIDEditValue = itemStudentEditing.ClassID;

                // Save is enabled only with edit permission for this student's science. The class
                // is locked on edit, and the status stays locked unless the status permission was
                // granted.
                btnSaveEdit.Enabled = UserSession.HasPermission(PERMISSION_EDIT, uClass21.ScienceIDEditValue);
                uClass21.ReadOnly = true;
                uStudentStatus1.ReadOnly = !bolAllowEditStatus;
            }
            else
            {
                // A new record may be placed only in classes of sciences where the user has add
                // permission; save and status are open.
                uClass21.ScienceFilter = UserSession.GetScienceFilter(PERMISSION_ADD);
                itemStudentEditing = new SimsObject.SIM_Student();
                btnSaveEdit.Enabled = true;
                uClass21.ReadOnly = false;
                uStudentStatus1.ReadOnly = false;
            }
            bolIsPostBack = true;
                
            txtStudentCode.Text = itemStudentEditing.StudentCode;
            txtStudentFirstName.Text = itemStudentEditing.StudentFirstName;
            txtStudentLastName.Text = itemStudentEditing.StudentLastName;
                
            // Gender true is shown as male and false as female; SaveEditForm writes it back from
            // rdoMale.
            if (itemStudentEditing.Gender)
                rdoMale.Checked = true;
            else
                rdoFemale.Checked = true;
                
            string strBirthDay;
            string strBirthMonth;
            if (itemStudentEditing.BirthDay != null)
            {
                // Pads to two digits by prefixing "00" and keeping the last two characters: 7
                // gives "007", shown as "07"; 12 gives "0012", shown as "12".
                strBirthDay = "00" + itemStudentEditing.BirthDay.ToString();
                txtBirthDay.Text = strBirthDay.Substring(strBirthDay.Length - 2, 2);
            }
            else
                txtBirthDay.Text = "";
                
            if (itemStudentEditing.BirthMonth != null)
            {
                strBirthMonth = "00" + itemStudentEditing.BirthMonth.ToString();
                txtBirthMonth.Text = strBirthMonth.Substring(strBirthMonth.Length - 2, 2);
            }
            else
                txtBirthMonth.Text = "";
                
            txtBirthPlace.Text = itemStudentEditing.BirthPlace;
            // Convert.ToString turns a null year into an empty string, so no null check is needed
            // here, unlike for day and month.
            txtBirthYear.Text = Convert.ToString(itemStudentEditing.BirthYear);
            txtPersonID.Text = itemStudentEditing.PersonID;
            txtPersionIDPlace.Text = itemStudentEditing.PersionIDPlace;
            dtmPersionIDDate.EditValue = itemStudentEditing.PersionIDDate;
            txtBudget.EditValue = itemStudentEditing.Budget;
            txtFunds.EditValue = itemStudentEditing.Funds;
            lookupEthnicityID.EditValue = itemStudentEditing.EthnicityID;
            lookupReligionID.EditValue = itemStudentEditing.ReligionID;
            txtLiveAddress.Text = itemStudentEditing.LiveAddress;
            uVillageH.ProvinceEditValue = itemStudentEditing.LiveProvinceID;
            uVillageH.DistrictEditValue = itemStudentEditing.LiveDistrictID;
            uVillageH.WardEditValue = itemStudentEditing.LiveWardID;
            uVillageH.VillageEditValue = itemStudentEditing.LiveVillageID;
            lookupAreaID.EditValue = itemStudentEditing.AreaID;
            cbxSystem.Text = itemStudentEditing.System;
            lookupPreferentialObjectID.EditValue = itemStudentEditing.PreferentialObjectID;
            lookupComponentFamilyID.EditValue = itemStudentEditing.ComponentFamilyID;
            txtContactAddress.Text = itemStudentEditing.ContactAddress;
            txtTel.Text = itemStudentEditing.Tel;
            txtEmail.Text = itemStudentEditing.Email;
            txtFatherAddress.Text = itemStudentEditing.FatherAddress;
            txtFatherJob.Text = itemStudentEditing.FatherJob;
            txtFatherName.Text = itemStudentEditing.FatherName;
            txtOriginPlace.Text = itemStudentEditing.OriginPlace;
            txtMortherAddress.Text = itemStudentEditing.MortherAddress;
            txtMortherJob.Text = itemStudentEditing.MortherJob;
            txtMortherName.Text = itemStudentEditing.MortherName;
            txtGraduationSchool.Text = itemStudentEditing.GraduationSchool;
            if (itemStudentEditing.GraduationYear != null)
                txtGraduationYear.Text = itemStudentEditing.GraduationYear.ToString();
            else
                txtGraduationYear.Text = "";
            calcMark1.EditValue = itemStudentEditing.Mark1;
            calcMark2.EditValue = itemStudentEditing.Mark2;
            calcMark3.EditValue = itemStudentEditing.Mark3;
            txtExamStudentNumber.Text = itemStudentEditing.ExamStudentNumber;
            lookupLevelStudentID.EditValue = itemStudentEditing.LevelStudentID;
            // Stored levels start at 8 above the combo index: LevelClass 10 selects index 2. Null
            // or 0 selects index 0, which SaveEditForm maps back to null.
            if ((itemStudentEditing.LevelClass ?? 0) > 0)
                cbxLevelClass.SelectedIndex = Convert.ToInt16(itemStudentEditing.LevelClass) - 8;
            else
            {
                cbxLevelClass.SelectedIndex = 0;
            }

            chkIsReceived.Checked = itemStudentEditing.IsReceived;
            chkIsReceiveCandidateForm.Checked = itemStudentEditing.IsReceiveCandidateForm;
            chkIsReceiveDiploma.Checked = itemStudentEditing.IsReceiveDiploma;
            chkIsReceiveHealthCer.Checked = itemStudentEditing.IsReceiveHealthCer;
            chkIsReceiveImage.Checked = itemStudentEditing.IsReceiveImage;
            chkIsReceiveLearningForm.Checked = itemStudentEditing.IsReceiveLearningForm;
            chkIsReceiveNotifyCopy.Checked = itemStudentEditing.IsReceiveNotifyCopy;
            chkIsReceivePersonCer.Checked = itemStudentEditing.IsReceivePersonCer;
            chkIsReceiveSubjectMark.Checked = itemStudentEditing.IsReceiveSubjectMark;
            chkIsReceiveTempDiploma.Checked = itemStudentEditing.IsReceiveTempDiploma;
            chkIsReceiveTranscripts.Checked = itemStudentEditing.IsReceiveTranscripts;
            chkIsReceiveWorkingCer.Checked = itemStudentEditing.IsReceiveWorkingCer;
            chkIsReceiveMoney.Checked = itemStudentEditing.IsReceiveMoney;
            chkIsReceiveHousehold.Checked = itemStudentEditing.IsReceiveHousehold;
            chkIsUnionCard.Checked = itemStudentEditing.IsUnionCard;
            chkIsUnionBook.Checked = itemStudentEditing.IsUnionBook;
            chkIsReceivePreferentialObjectCer.Checked = itemStudentEditing.IsReceivePreferentialObjectCer;
            chkIsReceiveAssure.Checked = itemStudentEditing.IsReceiveAssure;

            txtDescription.Text = itemStudentEditing.Description;
            dtmRealLearningDate.EditValue = itemStudentEditing.RealLearningDate;
            dtmReceivedDate.EditValueDate = itemStudentEditing.ReceivedDate;
            txtTempClass1.Text = itemStudentEditing.TempClass1;
            txtTempClass2.Text = itemStudentEditing.TempClass2;
            txtTempClass3.Text = itemStudentEditing.TempClass3;
            uStudentStatus1.EditValue = itemStudentEditing.Status;

            // SubType is used directly as the combo index; null clears the selection with -1,
            // which SaveEditForm saves back as null.
            if (itemStudentEditing.SubType != null)
                cbxSubType.SelectedIndex = (int)itemStudentEditing.SubType;
            else
                cbxSubType.SelectedIndex = -1;

            chkIsInDorm.Checked = itemStudentEditing.IsInDorm;
            dtmLiveFromDate.EditValue = itemStudentEditing.LiveFromDate;
            dtmLiveToDate.EditValue = itemStudentEditing.LiveToDate;

            lookupStudentPositionID.EditValue = itemStudentEditing.StudentPositionID;
            lookupShirtSizeID.EditValue = itemStudentEditing.ShirtSize;
            lookupShoesSizeID.EditValue = itemStudentEditing.ShoesSize;
            chkIsReturnMoney.Checked = itemStudentEditing.IsReturnMoney;

            lookupPromotionID.EditValue = itemStudentEditing.PromotionID;
            txtDiscountPercentFee.EditValue = itemStudentEditing.DiscountPercentFee;
            txtPromotionOtherName.Text = itemStudentEditing.PromotionOtherName;

            // For a new record this passes null, so the image control loads with no owner until
            // SaveEditForm assigns the new StudentID.
            uImage.ObjectID = studentID;
            uImage.LoadData();
            // Set before the tab switch, because tcData_SelectedPageChanging cancels any move to
            // the detail page while this flag is false.
            bolIsEditing = true;
            tcData.SelectedTabPage = tpDetail;
            txtStudentCode.Focus();

            bolIsPostBack = false;

        }
        /// <summary>
        /// Checks in order: student code, birth year, first name, class and status. The first gap
        /// warns, focuses that field and returns false. Only a form that passes all five reaches
        /// the duplicate check.
        /// </summary>
        private bool IsValidEditForm()
        {
            if (txtStudentCode.Text.Trim() == "")
            {
                MessageManager.Warning("Bạn phải nhập mã sinh viên!");
                txtStudentCode.Focus();
                return false;
            }
            else
                if (txtBirthYear.TextTrim == "")
                {
                    MessageManager.Warning("Bạn phải nhập năm sinh!");
                    txtBirthYear.Focus();
                    return false;
                }
                else
                    if (txtStudentFirstName.Text.Trim() == "")
                    {
                        MessageManager.Warning("Bạn phải nhập tên sinh viên!");
                        txtStudentFirstName.Focus();
                        return false;
                    }
                    else
                        if (uClass21.ClassIDEditValue == null)
                        {
                            MessageManager.Warning("Bạn phải chọn lớp học!");
                            uClass21.Focus();
                            return false;
                        }
                        else
                            if (uStudentStatus1.EditValue == null)
                            {
                                MessageManager.Warning("Sinh viên chưa chọn trạng thái");
                                uStudentStatus1.Focus();
                                return false;
                            }

            // Runs the server check and then reads its result from the label. A duplicate code is
            // refused outright by an exact text match; any other red result only asks for
            // confirmation.
            CheckStudent();
            // The comparison is on exact label text, so a CheckForEdit message worded differently
            // falls through to the confirmation below instead of being refused.
            if (lblCheckResult.Text == "Mã sinh viên đã tồn tại!")
            {
                MessageManager.Warning("Mã sinh viên đã tồn tại!");
                txtStudentCode.Focus();
                return false;
            }
            // Red means CheckForEdit returned non-empty text. Answering anything but Yes cancels
            // the save.
            if (lblCheckResult.ForeColor == Color.Red)
            {
                if (MessageManager.Confirm("Bạn vẫn muốn lưu hồ sơ này?") != System.Windows.Forms.DialogResult.Yes)
                    return false;
            }

            return true;
        }


        #endregion

        #region Save
        /// <summary>
        /// Shows in lblCheckResult whether the entered name, birth date and code clash with an
        /// existing record (the same check as frmStudentEdit's); IsValidEditForm reads the label.
        /// </summary>
        private void CheckStudent()
        {
            // The name is sent as first name, a space, then last name. The birth parts are sent as
            // typed text. OldStudentCode is the code the record had when opened, which is empty
            // for a new student.
            string iOut = new SIM_Student().CheckForEdit("@FullName", txtStudentFirstName.TextTrim + " " + txtStudentLastName.TextTrim, "@BirthDay",
                txtBirthDay.Text, "@BirthMonth", txtBirthMonth.Text, "@BirthYear", txtBirthYear.Text, "@StudentCode", txtStudentCode.TextTrim, "@OldStudentCode", itemStudentEditing.StudentCode);
            // An empty result counts as valid and is shown in blue; any returned text is shown as
            // it is, in red.
            lblCheckResult.Text = iOut != "" ? iOut : "Hợp lệ!";
            lblCheckResult.ForeColor = iOut != "" ? Color.Red : Color.Blue;
        }

        /// <summary>
        /// Copies the detail tab back into itemStudentEditing (the fields ShowEditForm fills) and
        /// adds or updates it, with its image, inside the caller's transaction.
        /// </summary>
        private bool SaveEditForm(IData objDB)
        {
            itemStudentEditing.StudentCode = txtStudentCode.TextTrim;
            itemStudentEditing.StudentFirstName = txtStudentFirstName.TextTrim;
            itemStudentEditing.StudentLastName = txtStudentLastName.TextTrim;
            itemStudentEditing.Gender = rdoMale.Checked;
            // The EditValueInt32 reads give nullable numbers, so empty day, month or year fields
            // are saved as null.
            itemStudentEditing.BirthDay = txtBirthDay.EditValueInt32;
            itemStudentEditing.BirthMonth = txtBirthMonth.EditValueInt32;
            itemStudentEditing.BirthYear = txtBirthYear.EditValueInt32;
            // The shown date, built from the parts as frmStudentEdit's save does: "07/03/1990", "03/1990" or "1990".
            itemStudentEditing.BirthDateText = !itemStudentEditing.BirthYear.HasValue ? "" : (!itemStudentEditing.BirthMonth.HasValue ? "" :
                (itemStudentEditing.BirthDay.HasValue ? itemStudentEditing.BirthDay.Value.ToString("00") + "/" : "") + itemStudentEditing.BirthMonth.Value.ToString("00") + "/") + itemStudentEditing.BirthYear;
            itemStudentEditing.BirthPlace = txtBirthPlace.Text;
            itemStudentEditing.PersonID = txtPersonID.TextTrim;
            itemStudentEditing.PersionIDPlace = txtPersionIDPlace.TextTrim;
            itemStudentEditing.PersionIDDate = dtmPersionIDDate.EditValueDateTime;
            // Budget and funds are stored as whole numbers through MyConvert.ToInt64.
            itemStudentEditing.Budget = MyConvert.ToInt64(txtBudget.EditValue);
            itemStudentEditing.Funds = MyConvert.ToInt64(txtFunds.EditValue);
            itemStudentEditing.EthnicityID = lookupEthnicityID.EditValueString;
            itemStudentEditing.ReligionID = lookupReligionID.EditValueString;
            itemStudentEditing.LiveAddress = txtLiveAddress.Text;
            itemStudentEditing.LiveProvinceID = uVillageH.ProvinceEditValueString;
            itemStudentEditing.LiveDistrictID = uVillageH.DistrictEditValueString;
            itemStudentEditing.LiveWardID = uVillageH.WardEditValueString;
            itemStudentEditing.LiveVillageID = uVillageH.VillageEditValueString;
            itemStudentEditing.AreaID = lookupAreaID.EditValueString;
            itemStudentEditing.System = cbxSystem.Text;
            itemStudentEditing.PreferentialObjectID = lookupPreferentialObjectID.EditValueString;
            itemStudentEditing.ComponentFamilyID = lookupComponentFamilyID.EditValueString;
            itemStudentEditing.ContactAddress = txtContactAddress.Text;
            itemStudentEditing.Tel = txtTel.Text;
            itemStudentEditing.Email = txtEmail.Text;
            itemStudentEditing.FatherAddress = txtFatherAddress.Text;
            itemStudentEditing.FatherJob = txtFatherJob.Text;
            itemStudentEditing.FatherName = txtFatherName.Text;
            itemStudentEditing.OriginPlace = txtOriginPlace.Text;
            itemStudentEditing.MortherAddress = txtMortherAddress.Text;
            itemStudentEditing.MortherJob = txtMortherJob.Text;
            itemStudentEditing.MortherName = txtMortherName.Text;
            itemStudentEditing.GraduationSchool = txtGraduationSchool.Text;
            itemStudentEditing.GraduationYear = txtGraduationYear.EditValueInt32;
            itemStudentEditing.Mark1 = calcMark1.EditValueDouble;
            itemStudentEditing.Mark2 = calcMark2.EditValueDouble;
            itemStudentEditing.Mark3 = calcMark3.EditValueDouble;
            itemStudentEditing.ExamStudentNumber = txtExamStudentNumber.Text;
            itemStudentEditing.LevelStudentID = lookupLevelStudentID.EditValueInt32;
            // The reverse of ShowEditForm: index i stands for level i + 8, index 0 for none.
            itemStudentEditing.LevelClass = cbxLevelClass.SelectedIndex > 0 ? cbxLevelClass.SelectedIndex + 8 : (int?)null;
            itemStudentEditing.IsReceived = chkIsReceived.Checked;
            itemStudentEditing.IsReceiveCandidateForm = chkIsReceiveCandidateForm.Checked;
            itemStudentEditing.IsReceiveDiploma = chkIsReceiveDiploma.Checked;
            itemStudentEditing.IsReceiveHealthCer = chkIsReceiveHealthCer.Checked;
            itemStudentEditing.IsReceiveImage = chkIsReceiveImage.Checked;
            itemStudentEditing.IsReceiveLearningForm = chkIsReceiveLearningForm.Checked;
            itemStudentEditing.IsReceiveNotifyCopy = chkIsReceiveNotifyCopy.Checked;
            itemStudentEditing.IsReceivePersonCer = chkIsReceivePersonCer.Checked;
            itemStudentEditing.IsReceiveSubjectMark = chkIsReceiveSubjectMark.Checked;
            itemStudentEditing.IsReceiveTempDiploma = chkIsReceiveTempDiploma.Checked;
            itemStudentEditing.IsReceiveTranscripts = chkIsReceiveTranscripts.Checked;
            itemStudentEditing.IsReceiveWorkingCer = chkIsReceiveWorkingCer.Checked;
            itemStudentEditing.IsReceiveMoney = chkIsReceiveMoney.Checked;
            itemStudentEditing.IsReceiveHousehold = chkIsReceiveHousehold.Checked;
            itemStudentEditing.IsUnionCard = chkIsUnionCard.Checked;
            itemStudentEditing.IsUnionBook = chkIsUnionBook.Checked;
            itemStudentEditing.IsReceivePreferentialObjectCer = chkIsReceivePreferentialObjectCer.Checked;
            itemStudentEditing.IsReceiveAssure = chkIsReceiveAssure.Checked;
            itemStudentEditing.Description = txtDescription.Text;
            itemStudentEditing.RealLearningDate = dtmRealLearningDate.EditValueDateTime;
            itemStudentEditing.ReceivedDate = dtmReceivedDate.EditValueDate;
            itemStudentEditing.TempClass1 = txtTempClass1.Text;
            itemStudentEditing.TempClass2 = txtTempClass2.Text;
            itemStudentEditing.TempClass3 = txtTempClass3.Text;
            itemStudentEditing.Status = uStudentStatus1.EditValueInt32;
            // An unselected combo (-1) saves SubType as null; otherwise the index is stored
            // directly, matching ShowEditForm.
            itemStudentEditing.SubType = cbxSubType.SelectedIndex >= 0 ? cbxSubType.SelectedIndex : (int?)null;
            itemStudentEditing.IsInDorm = chkIsInDorm.Checked;
            itemStudentEditing.LiveFromDate = dtmLiveFromDate.EditValueDateTime;
            itemStudentEditing.LiveToDate = dtmLiveToDate.EditValueDateTime;
            itemStudentEditing.StudentPositionID = lookupStudentPositionID.EditValueInt32;
            itemStudentEditing.ShirtSize = lookupShirtSizeID.EditValueString;
            itemStudentEditing.ShoesSize = lookupShoesSizeID.EditValueInt32;
            itemStudentEditing.IsReturnMoney = chkIsReturnMoney.Checked;
            itemStudentEditing.PromotionID = lookupPromotionID.EditValueInt32;
            itemStudentEditing.DiscountPercentFee = txtDiscountPercentFee.EditValueDouble;
            itemStudentEditing.PromotionOtherName = txtPromotionOtherName.Text;
            // On edit the picker is read-only, so this keeps the class that was loaded; on add it
            // is the class the user chose.
            itemStudentEditing.ClassID = uClass21.ClassIDEditValue;
            // Attaching the caller's IData puts Add or Update in the same transaction as the image
            // update below, so btnSaveEdit_Click can commit or roll back both together.
            itemStudentEditing.IDB = objDB;
            // A null StudentID means the record came from ShowEditForm(null). New rows are saved
            // with the creating user and OrderIndex 0; existing ones record the updating user.
            if (itemStudentEditing.StudentID == null)
            {
                itemStudentEditing.CreatedUser = UserSession.Username;
                itemStudentEditing.OrderIndex = 0;
                if (!itemStudentEditing.Add())
                {
                    ErrorManager.Error("Việc cập nhật dữ liệu bị lỗi!");
                    return false;
                }
            }
            else
            {
                itemStudentEditing.UpdatedUser = UserSession.Username;
                if (!itemStudentEditing.Update())
                {
                    ErrorManager.Error("Việc cập nhật dữ liệu bị lỗi!");
                    return false;
                }
            }
            // Runs after Add or Update and links the images to itemStudentEditing.StudentID within
            // objDB. A failure returns false so the caller rolls everything back.
            if (!uImage.UpdateObjectID(itemStudentEditing.StudentID, objDB))
            {
                ErrorManager.Error("Việc cập nhật hình bị lỗi!");
                return false;
            }
            return true;
        }
        #endregion

        #region Event
        /// <summary>
        /// Permissions are applied synchronously first. Then reference data loads on a worker
        /// thread, which keeps the form responsive while the lookups fill.
        /// </summary>
        private void frmStudent_Load(object sender, EventArgs e)
        {
            CheckPermission();
            new System.Threading.Thread(LoadReferenceData).Start();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // The search runs off the UI thread; LoadData marshals its control work back itself.
            new System.Threading.Thread(LoadData).Start();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            ShowEditForm(null);
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            DataRow row = gvData.GetFocusedDataRow();
            // Opens the focused row. Without a focus nothing happens, which also covers the F2
            // path, since it passes no check of its own.
            if (row != null) ShowEditForm(Convert.ToInt64(row["StudentID"]));
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // After a confirmed delete, edit availability is refreshed for the new focus, and
            // SIM_StudentService.HaveNewData is raised whatever DeleteData did.
            if (MessageManager.Confirm("Bạn thực sự muốn xóa những dữ liệu này?") == DialogResult.Yes)
            {
                DeleteData();
                mnuItemEdit.Enabled = btnEdit.Enabled = gvData.GetFocusedDataRow() != null;
                SIM_StudentService.HaveNewData = true;
            }
        }

        private void btnSaveEdit_Click(object sender, EventArgs e)
        {
            if (!IsValidEditForm()) return;
            // This handler owns the transaction: it commits only when SaveEditForm succeeds and
            // rolls back otherwise, and the detail page stays open on failure.
            IData edb = Data.CreateData();
            edb.BeginTransaction();
            if (SaveEditForm(edb))
            {
                edb.CommitTransaction();
                // Cleared before the tab switch, which tcData_SelectedPageChanging refuses while editing.
                bolIsEditing = false;
                // itemStudentEditing still holds the saved student, so the reload reselects its
                // row.
                new System.Threading.Thread(LoadData).Start();
                tcData.SelectedTabPage = tpList;
                SIM_StudentService.HaveNewData = true;
            }
            else edb.RollBackTransaction();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Cleared before the tab switch for the same reason as in save; the unsaved values are
            // simply left in the detail controls.
            bolIsEditing = false;
            tcData.SelectedTabPage = tpList;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Tabs can only be changed by the code: the detail page is refused unless editing, and the
        /// list page is refused while editing, so users move between them through the buttons.
        /// </summary>
        private void tcData_SelectedPageChanging(object sender, DevExpress.XtraTab.TabPageChangingEventArgs e)
        {
            if ((!bolIsEditing && e.Page == tpDetail) || (bolIsEditing && e.Page == tpList)) e.Cancel = true;
        }

        /// <summary>
        /// Shortcuts: F2 edit, F4 delete, F5 refresh, F6 save, F8 add and Escape cancel. Each is
        /// allowed only in the matching editing state, and most also require its button to be
        /// enabled.
        /// </summary>
        private void frmStudent_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyData)
            {
                case Keys.F2: if (!bolIsEditing) btnEdit_Click(sender, null); break;
                case Keys.F4: if (btnDelete.Enabled && !bolIsEditing) btnDelete_Click(sender, null); break;
                case Keys.F5: if (!bolIsEditing) mnuItemRefresh_Click(sender, null); break;
                case Keys.F6: if (btnSaveEdit.Enabled && bolIsEditing) btnSaveEdit_Click(sender, null); break;
                case Keys.F8: if (btnAdd.Enabled && !bolIsEditing) btnAdd_Click(sender, null); break;
                case Keys.Escape: if (bolIsEditing) btnCancel_Click(sender, null); break;
            }
        }

        private void gvData_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            // Delete needs a selection and the general delete permission; the per-science check
            // happens row by row in DeleteData.
            mnuItemDelete.Enabled = btnDelete.Enabled = gvData.SelectedRowsCount > 0 && UserSession.HasPermission(PERMISSION_DELETE);
        }

        private void mnuItemRefresh_Click(object sender, EventArgs e)
        {
            // The flag makes the next LoadData pass true to InitGridColumn. Reference data reloads
            // on the UI thread before the list reload starts on a worker.
            bolIsRefresh = true;
            RefreshReferenceData();
            new System.Threading.Thread(LoadData).Start();
        }

        private void mnuItemExportToExcel_Click(object sender, EventArgs e)
        {
            gvData.QuickExportToExcel();
        }

        private void mnuItemCheckAll_Click(object sender, EventArgs e) { gvData.CheckAll(); }
        private void mnuItemUnCheckAll_Click(object sender, EventArgs e) { gvData.UnCheckAll(); }
        private void mnuItemCheck_Click(object sender, EventArgs e) { gvData.CheckSelected(); }
        private void mnuItemUncheck_Click(object sender, EventArgs e) { gvData.UnCheckSelected(); }

        /// <summary>
        /// Writes each visible grid row's position as its OrderIndex, so the current sort and
        /// filter decide the stored order: the third row shown gets 2. A failure shows an error and
        /// returns without reaching the commit or the success message.
        /// </summary>
        private void mnuItemSaveOrderIndex_Click(object sender, EventArgs e)
        {
            SIM_Student item = new SIM_Student();
            item.BeginTransaction();
            for (int i = 0; i < gvData.RowCount; i++)
            {
                item.StudentID = Convert.ToInt64(gvData.GetDataRow(i)["StudentID"]);
                item.OrderIndex = i;
                if (!item.UpdateOrderIndex())
                {
                    ErrorManager.Error("Việc cập nhật thông tin bị lỗi!");
                    return;
                }
            }
            item.CommitTransaction();
            MessageManager.Info("Đã cập nhật thứ tự sinh viên!");
        }

        /// <summary>Previews the checked rows that pass filter with the layout given.</summary>
        private void PrintChecked(string filter, string reportFile)
        {
            if (dtbData == null) return;
            // Filters a copy, so the grid's own view of dtbData is left untouched. ToTable then
            // builds a new table holding only the matching rows.
            DataTable dtSelected = dtbData.Copy();
            dtSelected.DefaultView.RowFilter = filter;
            SystemManager.Report.frmReportView frm = new SystemManager.Report.frmReportView(dtSelected.DefaultView.ToTable(), reportFile, false);
            // The print date parameter is today's date in day/month/year form.
            frm.SetParameter("pDatePrint", DateTime.Now.ToString("dd/MM/yyyy"));
            frm.Show();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Same rows and layout as mnuItem1.
            PrintChecked("IsSelected = 1", "Report/StudentManager/Student/Student_InDanhSachSinhVien.repx");
        }

        private void mnuItem1_Click(object sender, EventArgs e)
        {
            PrintChecked("IsSelected = 1", "Report/StudentManager/Student/Student_InDanhSachSinhVien.repx");
        }

        private void mnuItem2_Click(object sender, EventArgs e)
        {
            PrintChecked("IsSelected = 1", "Report/StudentManager/Student/Student_InDanhSachSinhVien2.repx");
        }

        private void mnuItemPrintInDorm_Click(object sender, EventArgs e)
        {
            // The dorm list keeps only the checked rows that are also marked IsInDorm.
            PrintChecked("IsInDorm = 1 and IsSelected = 1", "Report/StudentManager/Student/Student_DanhSachNoiTru.repx");
        }

        private void mnuItemView_Click(object sender, EventArgs e)
        {
            // Opens the read-only info dialog for the focused row; without a focused row nothing
            // happens.
            DataRow row = gvData.GetFocusedDataRow();
            if (row == null) return;
            frmStudentInfor.Instance.LoadData(null, Convert.ToInt64(row["StudentID"]));
            frmStudentInfor.Instance.ShowDialog();
        }

        // The printed lists of the menu (each titled as its item): the checked rows.
        private void mau3ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PrintChecked("IsSelected = 1", "Report/StudentManager/Student/Student_Mau03.repx");
        }

        private void mau09ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PrintChecked("IsSelected = 1", "Report/StudentManager/Student/Student_Mau09.repx");
        }

        private void mau10ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PrintChecked("IsSelected = 1", "Report/StudentManager/Student/Student_Mau10.repx");
        }

        private void mau13ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PrintChecked("IsSelected = 1", "Report/StudentManager/Student/Student_Mau13.repx");
        }

        private void mau14ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PrintChecked("IsSelected = 1", "Report/StudentManager/Student/Student_Mau14.repx");
        }

        private void mnuItemPrintIn4_Click(object sender, EventArgs e)
        {
            PrintChecked("IsSelected = 1", "Report/StudentManager/Student/Student_DanhSachVanHoa.repx");
        }

        // Phiếu đăng ký học tập: the panel asks the year and semester, then prints the checked rows.
        private void mnuItemRegisterLearning_Click(object sender, EventArgs e)
        {
            // The panel is brought to the front of the form; printing waits for
            // btnPrintRegisterLearning.
            grcYear.Visible = true;
            grcYear.BringToFront();
        }

        private void btnCloseRegisterLearning_Click(object sender, EventArgs e)
        {
            grcYear.Visible = false;
        }

        private void btnPrintRegisterLearning_Click(object sender, EventArgs e)
        {
            // Both the year and the semester are required, because they become report parameters
            // below.
            if (uYearSemester.YearIDEditValue == null || uYearSemester.SemesterEditValue == null)
            {
                MessageManager.Warning("Bạn phải chọn niên học và học kỳ!");
                return;
            }
            // Built inline rather than through PrintChecked because this layout takes the year and
            // semester parameters instead of a print date.
            if (dtbData == null) return;
            DataTable dtSelected = dtbData.Copy();
            dtSelected.DefaultView.RowFilter = "IsSelected = 1";
            SystemManager.Report.frmReportView frm = new SystemManager.Report.frmReportView(dtSelected.DefaultView.ToTable(), "Report/StudentManager/Student/Student_PhieuDangKyHocTap.repx", false);
            frm.SetParameter("pYear", uYearSemester.YearIDEditValue.ToString());
            frm.SetParameter("pSemester", uYearSemester.SemesterEditValue.ToString());
            frm.Show();
            // The panel is hidden only after a successful print; the early returns above leave it
            // open.
            grcYear.Visible = false;
        }

        private void mnuItemCopyStudent_Click(object sender, EventArgs e)
        {
            // An empty list means no row was chosen; the copy dialog is not opened in that case.
            string idList = gvData.GetIDListSelected("StudentID");
            if (idList == "") { MessageManager.Warning("Bạn chưa check chọn học viên!"); return; }
            frmCopyStudent.Instance.LoadData(idList);
            frmCopyStudent.Instance.ShowDialog();
        }

        // Left: the certificate history and the data correction that these items opened are not in
        // the repository.
        private void mnuItemAddHistoryPrintCer_Click(object sender, EventArgs e) { }
        private void mnuItemViewHistoryPrintCer_Click(object sender, EventArgs e) { }
        private void mnuItemEditData_Click(object sender, EventArgs e) { }
        #endregion
    }
}
