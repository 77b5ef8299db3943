/*
 * Provides the Windows Forms detail screen for a single employee: basic and CV fields, insurance
 * and bank data, and seven child grids for training, tasks, sanctions, rewards, personal
 * relations, contracts and employee files. One shared form is created on first use of Instance and
 * shown through FormManager.Run. The employee ID field decides between add and edit mode.
 * CheckPermission reads that ID to set the save button and the child-grid menu items, and
 * ResetData sets it back to -1 while clearing every input and grid. LoadReferenceData moves onto
 * the UI thread if needed and fills each lookup from its service. When the refresh flag is set, it
 * first refreshes the address controls and raises HaveNewData on thirteen services.
 */
using Libs;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.BandedGrid;
using General;
using Global;
using JalvoZo;
using SystemObject;
using GeneralObject;
using TelmeNix;
using TalmeMex;
using GeneralService;
using SystemService;

namespace ValneFen.HR.Employee
{
    public partial class frmEmployeeDetail : FormBase, IForm
    {
        /// <summary>
        /// Permission keys for UserSession.HasPermission, grouped by record type with Add, Delete
        /// and Edit for each type, plus a View key and a Read key for employee files. In
        /// CheckPermission, the Add keys and the file Read key enable menu items, while the Edit
        /// keys only choose the Edit item's caption.
        /// </summary>
        public const string PERMISSION_ADD = "HRS_Employee_Add";
        public const string PERMISSION_DELETE = "HRS_Employee_Delete";
        public const string PERMISSION_EDIT = "HRS_Employee_Edit";
        public const string PERMISSION_VIEW = "HRS_Employee_View";
        public const string PERMISSION_TRAINING_ADD = "HRS_Training_Add";
        public const string PERMISSION_TRAINING_DELETE = "HRS_Training_Delete";
        public const string PERMISSION_TRAINING_EDIT = "HRS_Training_Edit";
        public const string PERMISSION_TASK_ADD = "HRS_Task_Add";
        public const string PERMISSION_TASK_DELETE = "HRS_Task_Delete";
        public const string PERMISSION_TASK_EDIT = "HRS_Task_Edit";
        public const string PERMISSION_SANCTION_ADD = "HRS_Sanction_Add";
        public const string PERMISSION_SANCTION_DELETE = "HRS_Sanction_Delete";
        public const string PERMISSION_SANCTION_EDIT = "HRS_Sanction_Edit";
        public const string PERMISSION_REWARD_ADD = "HRS_Reward_Add";
        public const string PERMISSION_REWARD_DELETE = "HRS_Reward_Delete";
        public const string PERMISSION_REWARD_EDIT = "HRS_Reward_Edit";
        public const string PERMISSION_PERSONALRELATION_ADD = "HRS_PersonalRelation_Add";
        public const string PERMISSION_PERSONALRELATION_DELETE = "HRS_PersonalRelation_Delete";
        public const string PERMISSION_PERSONALRELATION_EDIT = "HRS_PersonalRelation_Edit";
        public const string PERMISSION_CONTRACT_ADD = "HRS_Contract_Add";
        public const string PERMISSION_CONTRACT_DELETE = "HRS_Contract_Delete";
        public const string PERMISSION_CONTRACT_EDIT = "HRS_Contract_Edit";
        public const string PERMISSION_EMPLOYEEFILE_ADD = "HRS_EmployeeFile_Add";
        public const string PERMISSION_EMPLOYEEFILE_DELETE = "HRS_EmployeeFile_Delete";
        public const string PERMISSION_EMPLOYEEFILE_EDIT = "HRS_EmployeeFile_Edit";
        public const string PERMISSION_EMPLOYEEFILE_READ = "HRS_EmployeeFile_Read";
        private string strGetFileName;
        private string strFileName;

        /// <summary>
        /// The form's controls. ResetData reads and clears them, and LoadReferenceData fills their
        /// lookups, so they must already exist when either method runs.
        /// </summary>
        private System.Windows.Forms.Panel pnEmployeeBasic;
        private System.Windows.Forms.Panel pnProcess;
        private Control.DgButton btnPrint;
        private Control.DgCheckEdit chkAddMore;
        private Control.DgLabel lblCmdResult;
        private Control.DgButton btnReset;
        private Control.DgButton btnSave;
        private Control.DgButton btnCancel;
        private Control.UTextEdit txtEmployeeCode;
        private Control.UGridLookUpEdit lookupDepartmentID;
        private Control.UTextEdit txtEmployeeLastName;
        private Control.UTextEdit txtEmployeeFistName;
        private DevExpress.XtraTab.XtraTabControl TabInformation;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraTab.XtraTabPage tpCV;
        private Control.UTextEdit txtContactAddress;
        private Control.UTextEdit txtLiveAddress;
        private Control.UTextEdit txtEmail;
        private Control.UTextEdit txtTel;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage6;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage7;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage8;
        private Control.UTextEdit txtMobi;
        private Control.UDateEdit dtmWorkingDate;
        private Control.UTextEdit txtPersonIDPlace;
        private Control.UTextEdit txtPartyPlace;
        private Control.UTextEdit txtJoinGroupContent;
        private Control.UDateEdit dtmPartyDate;
        private Control.UDateEdit dtmJoinPartyDate;
        private Control.DgRatioButton rdoGender0;
        private Control.DgRatioButton rdoGender1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        /// <summary>
        /// The birth date is held as three nullable parts, Day, Month and Year, and each one is set
        /// separately. ResetData clears all three rather than one combined date value.
        /// </summary>
        private Control.UMyDateEditor uBirthDate;
        private Control.DgGridControl gcTraining;
        private Control.DgAdvBandedGridView gvTraining;
        private Control.UTextEdit txtPersonID;
        private System.Windows.Forms.ContextMenuStrip mnuPopupTraining;
        private System.Windows.Forms.ToolStripMenuItem mnuItemTrainingAdd;
        private System.Windows.Forms.ToolStripMenuItem mnuItemTrainingDelete;
        private System.Windows.Forms.ToolStripMenuItem mnuItemTrainingEdit;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem mnuItemTrainingExportToExcel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem mnuItemTrainingRefresh;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private Control.UDateEdit dtmBHXHDate;
        private Control.UTextEdit txtBHYTNumber;
        private Control.UTextEdit txtBHXHNumber;
        private Control.UDateEdit dtmBHYTDateTo;
        private Control.UDateEdit dtmBHYTDateFrom;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private Control.DgGridControl gcPersonalRelation;
        private Control.DgAdvBandedGridView gvPersonalRelation;
        private Control.DgGridControl gcReward;
        private Control.DgAdvBandedGridView gvReward;
        private Control.DgGridControl gcSanction;
        private Control.DgAdvBandedGridView gvSanction;
        private Control.DgGridControl gcTask;
        private Control.DgAdvBandedGridView gvTask;
        private System.Windows.Forms.ContextMenuStrip mnuPopupTask;
        private System.Windows.Forms.ToolStripMenuItem mnuItemTaskAdd;
        private System.Windows.Forms.ToolStripMenuItem mnuItemTaskDelete;
        private System.Windows.Forms.ToolStripMenuItem mnuItemTaskEdit;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem mnuItemTaskExportToExcel;
        private System.Windows.Forms.ToolStripMenuItem mnuItemTaskRefresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ContextMenuStrip mnuPopupSanction;
        private System.Windows.Forms.ToolStripMenuItem mnuItemSanctionAdd;
        private System.Windows.Forms.ToolStripMenuItem mnuItemSanctionDelete;
        private System.Windows.Forms.ToolStripMenuItem mnuItemSanctionEdit;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripMenuItem mnuItemSanctionExportToExcel;
        private System.Windows.Forms.ToolStripMenuItem mnuItemSanctionRefresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ContextMenuStrip mnuPopupReward;
        private System.Windows.Forms.ToolStripMenuItem mnuItemRewardAdd;
        private System.Windows.Forms.ToolStripMenuItem mnuItemRewardDelete;
        private System.Windows.Forms.ToolStripMenuItem mnuItemRewardEdit;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem mnuItemRewardExportToExcel;
        private System.Windows.Forms.ToolStripMenuItem mnuItemRewardRefresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ContextMenuStrip mnuPopupPersonalRelation;
        private System.Windows.Forms.ToolStripMenuItem mnuItemPersonalRelationAdd;
        private System.Windows.Forms.ToolStripMenuItem mnuItemPersonalRelationDelete;
        private System.Windows.Forms.ToolStripMenuItem mnuItemPersonalRelationEdit;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripMenuItem mnuItemPersonalRelationExportToExcel;
        private System.Windows.Forms.ToolStripMenuItem mnuItemPersonalRelationRefresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private Control.DgGridControl gcContract;
        private Control.DgAdvBandedGridView gvContract;
        private System.Windows.Forms.ContextMenuStrip mnuPopupContract;
        private System.Windows.Forms.ToolStripMenuItem mnuItemContractAdd;
        private System.Windows.Forms.ToolStripMenuItem mnuItemContractDelete;
        private System.Windows.Forms.ToolStripMenuItem mnuItemContractEdit;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripMenuItem mnuItemContractExportToExcel;
        private System.Windows.Forms.ToolStripMenuItem mnuItemContractRefresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private Control.DgGridControl gcEmployeeFile;
        private System.Windows.Forms.ContextMenuStrip mnuPopupEmployeeFile;
        private System.Windows.Forms.ToolStripMenuItem mnuItemEmployeeFileAdd;
        private System.Windows.Forms.ToolStripMenuItem mnuItemEmployeeFileDelete;
        private System.Windows.Forms.ToolStripMenuItem mnuItemEmployeeFileEdit;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
        private System.Windows.Forms.ToolStripMenuItem mnuItemEmployeeFileRefresh;
        private System.Windows.Forms.ToolStripMenuItem mnuItemEmployeeFileExportToExcel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator14;
        private Control.DgAdvBandedGridView gvEmployeeFile;
        private System.Windows.Forms.ToolStripMenuItem mnuItemEmployeeFileRead;
        private Control.UGridLookUpEdit lookupBHXHProvinceID;
        private SystemManager.Image.UImage uImage;
        private Control.UTextEdit txtOtherName;
        private Control.UGridLookUpEdit lookupReligionID;
        private Control.UGridLookUpEdit lookupEthnicityID;
        /// <summary>
        /// Ward, district and province pickers. ResetData nulls their three edit values one by one,
        /// and LoadReferenceData calls InitData on both pickers, after RefrehData when a refresh is
        /// requested.
        /// </summary>
        private General.UWardH uWardH_QueQuan;
        private General.UWardH uWardH_BirthDay_Place;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private Control.UTextEdit txtBeforeJob;
        private Control.UTextEdit txtBeforePosition;
        private Control.UGridLookUpEdit lookupPositionID;
        private Control.UGridLookUpEdit lookupSpecialJobID;
        private Control.UGridLookUpEdit lookupSpecialJobLevelID;
        private Control.UGridLookUpEdit lookupEduTrainingFormID;
        private Control.UGridLookUpEdit lookupStateManagementLevelID;
        private Control.UGridLookUpEdit lookupComputerLevelID;
        private Control.UGridLookUpEdit lookupForeignLanguageID;
        private Control.UGridLookUpEdit lookupPoliticLevelID;
        private Control.UDateEdit dtmArmyDateForm;
        private Control.UDateEdit dtmArmyTo;
        private Control.UGridLookUpEdit lookupEmployeeStatusID;
        private Control.UGridLookUpEdit lookupTeachingLevelID;
        private Control.UTextEdit txtGeniusAbout;
        private Control.UTextEdit txtArmyLevel;
        private Control.UTextEdit txtBlood;
        private Control.UTextEdit txtHealthNote;
        private Control.UGridLookUpEdit lookupPersonTitleID;
        private Control.UGridLookUpEdit lookupForeignLanguageLevelID;
        private Control.UGridLookUpEdit lookupComponentFamilyID;
        private Control.UGridLookUpEdit lookupBHYTHospitalID;
        private Control.DgCheckEdit chkIsParty;
        private Control.UGridLookUpEdit lookupJobLevelID;
        private Control.UTextEdit txtBankAccount;
        private Control.UTextEdit txtBankName;
        private Control.UGridLookUpEdit lookupEmployeeTypeID;
        private Control.UDateEdit dtmPersonIDDate;
        private Control.UGridLookUpEdit lookupEmployeeObjectID;
        private Control.UTextEdit uTextEdit1;
        private Control.UNumberEdit txtWeight;
        private Control.UNumberEdit txtHeight;
        private Control.UNumberEdit txtLenWorking;
        private Control.UNumberEdit txtVeteranLevel;
        /// <summary>
        /// A second position lookup, filled from the same GEN_PositionService list as
        /// lookupPositionID in LoadReferenceData.
        /// </summary>
        private Control.UGridLookUpEdit lookupPositionID2;
        private Control.UNumberEdit txtEduLevelMax;
        private Control.UNumberEdit txtEduLevel;
        private Control.UDateEdit dtmTryWorkingDate;
        /// <summary>
        /// Component container, kept at null until the form's components are created.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Starts false. IsOk reads and writes it without any check.
        /// </summary>
        private bool bolIsOk = false;
        public bool IsOk
        {
            get { return bolIsOk; }
            set { bolIsOk = value; }
        }

        /// <summary>
        /// Builds the form's controls. Every other method here touches those controls, so they need
        /// this constructor to have run first. Instance uses this same constructor to create the
        /// shared form.
        /// </summary>
        public frmEmployeeDetail()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Sets the save button and the child-record menus according to mode and user permissions.
        /// In add mode, save depends on the Add key, and only the two training items are disabled;
        /// the other grids' menu items keep whatever state they already had. In edit mode, save
        /// depends on the Edit key, and each Add item is enabled only when its Add key passes. Each
        /// Edit item stays enabled but takes one of two captions depending on its Edit key. For
        /// example, with ID 42, Task_Add granted and Task_Edit denied, Add Task is enabled and the
        /// Edit Task caption becomes "Xem".
        /// </summary>
        private void CheckPermission()
        {
            // A null ID or one below 1, such as the -1 the field starts with and that ResetData
            // writes back, selects the add branch. A loaded ID takes the edit branch.
            if (!lngInputEmployeeID.HasValue || lngInputEmployeeID < 1)
            {
                // A new employee can be saved only when the user holds the Add key.
                btnSave.Enabled = UserSession.HasPermission(PERMISSION_ADD);
                // Chained assignment that disables both training items at once.
                mnuItemTrainingAdd.Enabled = mnuItemTrainingEdit.Enabled = false;
            }
            else
            {
                btnSave.Enabled = UserSession.HasPermission(PERMISSION_EDIT);
                mnuItemTrainingAdd.Enabled = UserSession.HasPermission(PERMISSION_TRAINING_ADD);
                // The Edit item is not disabled here. The Edit permission only switches its
                // caption, so users without that permission still reach the item under the other
                // text.
                mnuItemTrainingEdit.Text = UserSession.HasPermission(PERMISSION_TRAINING_EDIT) ? "Sửa" : "Xem";
                mnuItemContractAdd.Enabled = UserSession.HasPermission(PERMISSION_CONTRACT_ADD);
                mnuItemContractEdit.Text = UserSession.HasPermission(PERMISSION_CONTRACT_EDIT) ? "Sửa" : "Xem";
                mnuItemTaskAdd.Enabled = UserSession.HasPermission(PERMISSION_TASK_ADD);
                mnuItemTaskEdit.Text = UserSession.HasPermission(PERMISSION_TASK_EDIT) ? "Sửa" : "Xem";
                mnuItemPersonalRelationAdd.Enabled = UserSession.HasPermission(PERMISSION_PERSONALRELATION_ADD);
                mnuItemPersonalRelationEdit.Text = UserSession.HasPermission(PERMISSION_PERSONALRELATION_EDIT) ? "Sửa" : "Xem";
                mnuItemSanctionAdd.Enabled = UserSession.HasPermission(PERMISSION_SANCTION_ADD);
                mnuItemSanctionEdit.Text = UserSession.HasPermission(PERMISSION_SANCTION_EDIT) ? "Sửa" : "Xem";
                mnuItemRewardAdd.Enabled = UserSession.HasPermission(PERMISSION_REWARD_ADD);
                mnuItemRewardEdit.Text = UserSession.HasPermission(PERMISSION_REWARD_EDIT) ? "Sửa" : "Xem";
                mnuItemEmployeeFileAdd.Enabled = UserSession.HasPermission(PERMISSION_EMPLOYEEFILE_ADD);
                mnuItemEmployeeFileEdit.Text = UserSession.HasPermission(PERMISSION_EMPLOYEEFILE_EDIT) ? "Sửa" : "Xem";
                // Unlike the other grids, employee files have a separate Read item, enabled only
                // when the Read key passes.
                mnuItemEmployeeFileRead.Enabled = UserSession.HasPermission(PERMISSION_EMPLOYEEFILE_READ);
            }
        }
        /// <summary>
        /// ID nhan vien can sua. bang null thi them moi
        /// </summary>
        private long? lngInputEmployeeID = -1;
        /// <summary>
        /// Set this before CheckPermission runs. A null value or one below 1 puts the form in add
        /// mode, and ResetData writes -1 back.
        /// </summary>
        public long? InputEmployeeID
        {
            get { return lngInputEmployeeID; }
            set { lngInputEmployeeID = value; }
        }
        /// <summary>
        /// ID nhan vien sau khi da update, de dung moi khi luu them moi de chuyen sang truong hop sua
        /// </summary>
        private long? lngEmployeeIDSaved = -1;
        /// <summary>
        /// Starts at -1. ResetData does not change it, so it keeps its value across resets, unlike
        /// lngInputEmployeeID.
        /// </summary>
        public long? EmployeeIDSaved
        {
            get { return lngEmployeeIDSaved; }
            set { lngEmployeeIDSaved = value; }
        }

        /// <summary>
        /// Current IDs for the seven child record types. Each starts at -1, the same start value as
        /// the employee IDs, and ResetData leaves all of them unchanged.
        /// </summary>
        private long? lngTrainingID = -1;
        private long? lngTaskID = -1;
        private long? lngSanctionID = -1;
        private long? lngRewardID = -1;
        private long? lngContractID = -1;
        private long? lngPersonalRelationID = -1;
        private long? lngEmployeeFileID = -1;

        /// <summary>
        /// The base folder for employee images, built once when the form is constructed. It ends in
        /// a backslash, so a file name can be appended directly, giving for example &lt;startup
        /// folder&gt;\Image\Employee\photo.jpg. The FilePath setter replaces the whole path.
        /// </summary>
        private string strFilePath = Application.StartupPath + @"\Image\Employee\";
        public string FilePath
        {
            get { return strFilePath; }
            set { strFilePath = value; }
        }

        /// <summary>
        /// Editing flag and the employee object being edited. ResetData replaces the object with a
        /// fresh HRS_Employee but leaves the flag unchanged.
        /// </summary>
        private bool bolIsEditing = false;
        private HRS_Employee itemEmployeeEditing = new HRS_Employee();

        #region Static
        /// <summary>
        /// Created on the first read of Instance and returned on every later read, so all callers
        /// of Instance share one form.
        /// </summary>
        static frmEmployeeDetail _instance;
        public static frmEmployeeDetail Instance
        {
            get
            {
                if (_instance == null)
                    _instance = new frmEmployeeDetail();
                return _instance;
            }
        }
        /// <summary>
        /// Passes the shared Instance to FormManager.Run rather than this object. Calling Run on a
        /// separately constructed form therefore shows the shared form.
        /// </summary>
        public void Run(bool isShowDialog)
        {
            FormManager.Run(frmEmployeeDetail.Instance, isShowDialog);
        }

        #endregion

        /// <summary>
        /// Returns the form to add mode. It sets the ID to -1 and swaps in a new HRS_Employee, then
        /// clears each input through its own value property: Text for text boxes, EditValue or
        /// EditValueDate for dates and numbers, and EditValueInt32 or EditValueString for some
        /// lookups. It ends by clearing the grids. It does not call CheckPermission, so button and
        /// menu states stay as they were until that method runs again.
        /// </summary>
        public void ResetData()
        {
            // -1 is below 1, so the next CheckPermission takes the add branch.
            lngInputEmployeeID = -1;
            itemEmployeeEditing = new HRS_Employee();
            txtEmployeeCode.Text = null;
            txtEmployeeFistName.Text = null;
            txtEmployeeLastName.Text = null;
            rdoGender1.Checked = false;
            lookupDepartmentID.EditValue = null;
            txtOtherName.Text = null;

            // All three date parts are cleared together, so no stale day or month carries over to
            // the next employee.
            uBirthDate.Day = null;
            uBirthDate.Month = null;
            uBirthDate.Year = null;

            uWardH_BirthDay_Place.WardEditValue = null;
            uWardH_BirthDay_Place.DistrictEditValue = null;
            uWardH_BirthDay_Place.ProvinceEditValue = null;

            uWardH_QueQuan.WardEditValue = null;
            uWardH_QueQuan.DistrictEditValue = null;
            uWardH_QueQuan.ProvinceEditValue = null;

            txtLiveAddress.Text = null;
            txtContactAddress.Text = null;

            txtPersonID.Text = null;
            dtmPersonIDDate.EditValueDate = null;
            txtPersonIDPlace.Text = null;

            txtTel.Text = null;
            txtEmail.Text = null;
            txtMobi.Text = null;

            lookupDepartmentID.EditValue = null;
            lookupEmployeeTypeID.EditValue = null;
            lookupPositionID.EditValueString = null;
            lookupEmployeeStatusID.EditValue = null;
            lookupEthnicityID.EditValue = null;
            lookupReligionID.EditValue = null;

            txtBeforeJob.Text = null;
            txtBeforePosition.Text = null;
            dtmTryWorkingDate.EditValue = null;
            dtmWorkingDate.EditValue = null;

            txtEduLevel.EditValue = null;
            lookupEduTrainingFormID.EditValue = null;
            lookupSpecialJobID.EditValue = null;
            lookupSpecialJobLevelID.EditValue = null;
            lookupForeignLanguageID.EditValue = null;
            lookupForeignLanguageLevelID.EditValue = null;
            lookupComputerLevelID.EditValue = null;
            // The level lookups filled per training program are cleared through EditValueInt32.
            // lookupEduTrainingFormID and the other plain lookups above use EditValue.
            lookupPoliticLevelID.EditValueInt32 = null;
            lookupStateManagementLevelID.EditValueInt32 = null;
            lookupTeachingLevelID.EditValueInt32 = null;
            lookupJobLevelID.EditValueInt32 = null;

            chkIsParty.Checked = false;
            dtmJoinPartyDate.EditValueDate = null;
            dtmPartyDate.EditValueDate = null;
            txtPartyPlace.Text = null;
            txtJoinGroupContent.Text = null;


            dtmArmyDateForm.EditValueDate = null;
            dtmArmyTo.EditValueDate = null;
            txtArmyLevel.Text = null;

            lookupPersonTitleID.EditValueInt32 = null;

            txtGeniusAbout.Text = null;
            txtHealthNote.Text = null;
            txtHeight.EditValue = null;
            txtWeight.EditValue = null;
            lookupEmployeeObjectID.EditValueInt32 = null;

            txtVeteranLevel.EditValue = null;

            txtBankName.Text = null;
            txtBankAccount.Text = null;
            txtLenWorking.EditValue = null;
            txtBHXHNumber.Text = null;
            txtBHYTNumber.Text = null;

            dtmBHXHDate.EditValueDate = null;
            dtmBHYTDateFrom.EditValueDate = null;
            dtmBHYTDateTo.EditValueDate = null;
            lookupBHYTHospitalID.EditValueInt32 = null;
            lookupBHXHProvinceID.EditValueString = null;

            // Called last, so the child grids are emptied along with the header fields.
            ResetDataDetail();
        }

        /// <summary>
        /// Detaches all seven child grids from their data by setting DataSource to null. It is
        /// public, so the grids can be cleared without touching the employee fields.
        /// </summary>
        public void ResetDataDetail()
        {
            gcTraining.DataSource = null;
            gcTask.DataSource = null;
            gcSanction.DataSource = null;
            gcReward.DataSource = null;
            gcPersonalRelation.DataSource = null;
            gcContract.DataSource = null;
            gcEmployeeFile.DataSource = null;
        }

        /// <summary>
        /// Read by LoadReferenceData. While it is false, the refresh step is skipped and only the
        /// Init calls run.
        /// </summary>
        private bool bolIsRefresh = false;


        /// <summary>
        /// Fills every lookup and the two address pickers, then puts the form in its starting view.
        /// It can be called from any thread. Off the UI thread, Invoke runs this same method on the
        /// UI thread and waits for it, and that second call takes the else branch.
        /// </summary>
        public void LoadReferenceData()
        {
            if (InvokeRequired)
                Invoke(new MethodInvoker(LoadReferenceData));
            else
            {
                if (bolIsRefresh)
                {
                    // The address pickers are refreshed before InitData below, so the refreshed
                    // data is in place when they initialise.
                    uWardH_BirthDay_Place.RefrehData();
                    uWardH_QueQuan.RefrehData();

                    // Chained assignment that sets HaveNewData to true on thirteen services in one
                    // statement. It runs before the InitLookUpEdit calls below.
                    // GEN_ComponentFamilyService and GEN_PersonTitleService are not in this list.
                    HRS_EmployeeTypeService.HaveNewData =
                        SYS_DepartmentService.HaveNewData =
                        GEN_PositionService.HaveNewData =
                        HRS_EmployeeStatusService.HaveNewData =
                        GEN_EthnicityService.HaveNewData =
                        GEN_ReligionService.HaveNewData =
                        GEN_TrainingFormService.HaveNewData =
                        GEN_SpecialJobService.HaveNewData =
                        GEN_ForeignLanguageService.HaveNewData =
                        HRS_EmployeeObjectService.HaveNewData =
                        GEN_DistrictService.HaveNewData =
                        HRS_TrainingProgramService.HaveNewData =
                        HRS_TrainingLevelService.HaveNewData =
                        true;
                }
                // These run on every call, whether or not a refresh was requested.
                uWardH_BirthDay_Place.InitData();
                uWardH_QueQuan.InitData();

                // Each service fills its own lookup, except GEN_PositionService, which fills both
                // position lookups.
                HRS_EmployeeTypeService.InitLookUpEdit(lookupEmployeeTypeID);
                SYS_DepartmentService.InitLookUpEdit(lookupDepartmentID);
                GEN_PositionService.InitLookUpEdit(lookupPositionID);
                GEN_PositionService.InitLookUpEdit(lookupPositionID2);
                HRS_EmployeeStatusService.InitLookUpEdit(lookupEmployeeStatusID);
                GEN_EthnicityService.InitLookUpEdit(lookupEthnicityID);
                GEN_ReligionService.InitLookUpEdit(lookupReligionID);
                GEN_TrainingFormService.InitLookUpEdit(lookupEduTrainingFormID);
                GEN_SpecialJobService.InitLookUpEdit(lookupSpecialJobID);
                GEN_ForeignLanguageService.InitLookUpEdit(lookupForeignLanguageID);
                HRS_EmployeeObjectService.InitLookUpEdit(lookupEmployeeObjectID);
                GEN_DistrictService.InitLookUpEdit(lookupBHXHProvinceID);

                // The second argument is the training program whose levels the lookup lists, so
                // each one is filled with a different subset from the same service. Keep each
                // program paired with its lookup; swapping two of them swaps the lists the user sees.
                HRS_TrainingLevelService.InitLookUpEdit(lookupTeachingLevelID, HRS_TrainingProgram.TeachingLevel);
                HRS_TrainingLevelService.InitLookUpEdit(lookupJobLevelID, HRS_TrainingProgram.JobLevel);
                HRS_TrainingLevelService.InitLookUpEdit(lookupForeignLanguageLevelID, HRS_TrainingProgram.ForeignLanguageLevel);
                HRS_TrainingLevelService.InitLookUpEdit(lookupComputerLevelID, HRS_TrainingProgram.ComputerLevel);
                HRS_TrainingLevelService.InitLookUpEdit(lookupSpecialJobLevelID, HRS_TrainingProgram.SpecialJobLevel);
                HRS_TrainingLevelService.InitLookUpEdit(lookupPoliticLevelID, HRS_TrainingProgram.PoliticLevel);
                HRS_TrainingLevelService.InitLookUpEdit(lookupStateManagementLevelID, HRS_TrainingProgram.StateManagementLevel);

                // Both services here are outside the HaveNewData list above, so a refresh does not
                // set a flag on them before this call.
                GEN_ComponentFamilyService.InitLookUpEdit(lookupComponentFamilyID);

                GEN_PersonTitleService.InitLookUpEdit(lookupPersonTitleID);

                // Assigned after the teaching-level InitLookUpEdit call, so this is the last value
                // applied to that lookup's row filter.
                lookupTeachingLevelID.RowFilter = "";

                // Each load switches back to the CV tab, whatever tab was open before.
                TabInformation.SelectedTabPage = tpCV;

                // Marks the image control as holding an employee image. It is set again on every
                // load.
                uImage.TypeObject = SystemObject.TypeObject.Employee;
            }
        }
    }
}
