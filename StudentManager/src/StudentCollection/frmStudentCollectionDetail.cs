/*
 * Edits one student-collection record in a WinForms dialog built from DevExpress editors. LoadData
 * reads the record by StudentCollectionID through SimsObject.SIM_StudentCollection.Get, or starts
 * a new one in the period held by StudentCollectionPeriodID, and copies each stored field into its
 * control. ResetData clears the controls for a fresh entry and asks the selected period for the
 * next code. Setting WebStudentCollectionID pre-fills name, contact, birth date, level and period
 * from a web registration. Because the form is shared through the lazily created Instance, the
 * record id, the editing object and the flags persist between uses until LoadData or ResetData
 * replaces them.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;

namespace StudentManager.StudentCollection
{
    public partial class frmStudentCollectionDetail : Global.FormBase, Global.IForm
    {
        #region Constant.

        /// <summary>
        /// Permission keys passed to Libs.UserSession.HasPermission: the add key decides whether
        /// Save is enabled while no record id is set, and the edit key decides it once one is.
        /// </summary>
        public const string PERMISSION_ADD = "SIM_StudentCollectionDetail_Add";
        public const string PERMISSION_EDIT = "SIM_StudentCollectionDetail_Edit";
        public const string PERMISSION_VIEW = "SIM_StudentCollectionDetail_View";

        #endregion

        #region Controls

        private System.Windows.Forms.ContextMenuStrip mnuPopupGrid;
        private System.Windows.Forms.ToolStripMenuItem mnuItemAdd;
        private System.Windows.Forms.ToolStripMenuItem mnuItemDelete;
        private System.Windows.Forms.ToolStripMenuItem mnuItemEdit;
        private System.Windows.Forms.ToolStripMenuItem mnuItemSave;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem mnuItemRefresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem mnuItemExportToExcel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem mnuItemClose;
        private Control.DgButton btnCancel;
        private Control.DgButton btnSave;
        private Control.UTextEdit txtStudentFirstName;
        private Control.DgButton btnReset;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private Control.UTextEdit txtStudentCollectionCode;
        private Control.UTextEdit txtExamStudentNumber;
        private DevExpress.XtraEditors.GroupControl grpMark;
        private Control.UDateEdit dtmReceiveDate;
        private Control.DgCheckEdit chkIsReceived;
        private Control.DgCheckEdit chkAddMore;
        private Control.DgLabel lblCmdResult;
        private Control.UGridLookUpEdit lookupReligionID;
        private Control.UTextEdit txtEmail;
        private Control.UTextEdit txtTel;
        private Control.DgRatioButton rdoFemale;
        private Control.DgRatioButton rdoMale;
        private Control.UTextEdit txtContactAddress;
        private Control.UTextEdit txtStudentLastName;
        private Control.UGridLookUpEdit lookupSpecialBranchID;
        private Control.UGridLookUpEdit lookupSpecialBranchID2;
        private Control.DgCheckEdit chkIsReceiveHousehold;
        private Control.DgCheckEdit chkIsReceiveTranscripts;
        private Control.DgCheckEdit chkIsReceiveCandidateForm;
        private Control.DgCheckEdit chkIsReceiveTempDiploma;
        private Control.DgCheckEdit chkIsReceiveImage;
        private Control.DgCheckEdit chkIsReceiveDiploma;
        private Control.UGridLookUpEdit lookupLevelStudentID;
        private Control.UGridLookUpEdit lookupAreaID;
        private Control.UGridLookUpEdit lookupPreferentialObjectID;
        private Control.UGridLookUpEdit lookupComponentFamilyID;
        private Control.DgCheckEdit chkIsSendNotice;
        private Control.UTextEdit txtDescription;
        private Control.UTextEdit txtSummaryMark;
        private Control.UNumberEdit txtMark2;
        private Control.UNumberEdit txtMark1;
        private Control.UGridLookUpEdit lookupStudentCollectionPeriodID;
        private Control.UGridLookUpEdit lookupSpecialBranchID3;
        private Control.UTextEdit txtMortherAddress;
        private Control.UTextEdit txtMortherJob;
        private Control.UTextEdit txtFatherAddress;
        private Control.UTextEdit txtFatherJob;
        private Control.UTextEdit txtMortherName;
        private Control.UTextEdit txtFatherName;
        private Control.DgLabel dgLabel1;
        private Control.UNumberEdit txtMark6;
        private Control.UNumberEdit txtMark5;
        private Control.DgLabel lblGraduationLevel;
        private DevExpress.XtraEditors.ComboBoxEdit cbxGraduationLevel;
        private Control.DgLabel lblExperience;
        private DevExpress.XtraEditors.ComboBoxEdit cbxExperience;
        private Control.DgCheckEdit chkIsReceiveHealthCer;
        private Control.DgCheckEdit chkIsReceiveAssure;
        private Control.DgCheckEdit chkIsReceiveNotifyCopy;
        private Control.DgCheckEdit chkIsReceivePreferentialObjectCer;
        private Control.UNumberEdit txtMark7;
        private Control.UGridLookUpEdit lookupPreferentialObjectID3;
        private Control.DgCheckEdit chkIsReceivePersonInfo;
        private Control.DgCheckEdit chkIsReceivePersonCer;
        private Control.DgLabel lblEthicLevel1;
        private DevExpress.XtraEditors.ComboBoxEdit cbxEthicLevel1;
        private DevExpress.XtraEditors.ComboBoxEdit cbxEthicLevel4;
        private DevExpress.XtraEditors.ComboBoxEdit cbxEthicLevel3;
        private DevExpress.XtraEditors.ComboBoxEdit cbxEthicLevel2;
        private Control.UTextEdit txtContactEmail;
        private Control.UTextEdit txtContactTel;
        private Control.UTextEdit txtContactName;
        private Control.UTextEdit txtLiveAddress;
        private DevExpress.XtraEditors.ComboBoxEdit cbxResult;
        private Control.DgLabel lblCheckResult;
        private Control.DgCheckEdit chkIsDeptDiploma;
        private Control.UGridLookUpEdit lookupEthnicityID;
        private Control.DgButton btnSaveAndPrint;
        private Control.DgLabel dgLabel2;
        private DevExpress.XtraEditors.ComboBoxEdit cbxSystem;
        private Control.UTextEdit txtCerNo;
        private Control.UDateEdit dtmLiveDate;
        private Control.UTextEdit txtGraduationYear;
        private Control.DgButton btnPrint;
        private Control.UTextEdit txtUnits;
        private Control.UTextEdit txtRegisterPerson;
        /// <summary>
        /// Image panel tied to the record: LoadData sets its ObjectID to the current record id,
        /// which is null for a new record, and reloads it.
        /// </summary>
        private DeclarationManager.Image.UImage uImage;
        private Control.UGridLookUpEdit lookupClassID;
        private Control.UNumberEdit txtFee;
        private Control.DgButton btnTest;
        /// <summary>
        /// Masked birth-date box; the text "  /  /    " is its blank state, and a year-only value
        /// is written as "  /  /" followed by the four digits.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox mskNS;
        private Control.DgLabel dgLabel3;
        private Control.UGridLookUpEdit txtBirthPlace;
        private Control.DgLabel dgLabel4;
        private DevExpress.XtraEditors.ComboBoxEdit cbxLevelClass;
        private Control.UGridLookUpEdit lookupSchoolID;
        private Control.UTextEdit txtPersonIDPlace;
        private Control.UTextEdit txtPersonID;
        private Control.UNumberEdit txtMark3;
        /// <summary>
        /// Address picker holding province, district and ward; LoadData fills all three from the
        /// record's Live fields, and ResetData clears them through Reset.
        /// </summary>
        private General.UWard uWard;
        private Control.DgCheckEdit chkAcademicRecords;
        private Control.UNumberEdit txtMark4;
        private Control.UNumberEdit txtGroupNumber;
        private Control.UGridLookUpEdit lookupShoesSizeID;
        private Control.UGridLookUpEdit lookupShirtSizeID;
        private Control.DgCheckEdit chkIsReturnMoney;
        private Control.DgCheckEdit chkIsShowAllSchool;
        private DevExpress.XtraEditors.SimpleButton btnAddSchool;
        private Control.UTextEdit txtPromotionOtherName;
        private Control.UNumberEdit txtDiscountPercentFee;
        private Control.UGridLookUpEdit lookupPromotionID;
        private Control.DgButton btnStudentReceiptPlan;
        private System.Windows.Forms.MaskedTextBox mskPersonIDDate;
        private Control.DgLabel dgLabel5;
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Properties

        /// <summary>
        /// Period used for a new record: LoadData copies it into the editing object only when
        /// StudentCollectionID has no value.
        /// </summary>
        string strStudentCollectionPeriodID = null;
        public string StudentCollectionPeriodID
        {
            get { return strStudentCollectionPeriodID; }
            set { strStudentCollectionPeriodID = value; }
        }

        /// <summary>
        /// Id of the record being edited; null means a new record. LoadData(long?) sets it,
        /// ResetData clears it, and CheckPermission reads it to choose between the add and edit
        /// permissions.
        /// </summary>
        long? lngStudentCollectionID = null;
        public long? StudentCollectionID
        {
            get { return lngStudentCollectionID; }
            set { lngStudentCollectionID = value; }
        }

        long? lngStudentCollectionIDNew = null;
        public long? StudentCollectionIDNew
        {
            get
            {
                return lngStudentCollectionIDNew;
            }
            set
            {
                lngStudentCollectionIDNew = value;
            }
        }

        /// <summary>
        /// Cleared to false at the end of each LoadData.
        /// </summary>
        bool bolIsOk = false;
        public bool IsOk
        {
            get { return bolIsOk; }
            set { bolIsOk = value; }
        }

        /// <summary>
        /// Id of a web registration used to pre-fill the form.
        /// </summary>
        long? lngWebStudentCollectionID = null;
        public long? WebStudentCollectionID
        {
            get { return lngWebStudentCollectionID; }
            // Assigning a value triggers an immediate load of the web registration into the
            // controls, while assigning null only stores it. ResetData writes the backing field
            // directly, so clearing it there never triggers a load.
            set
            {
                lngWebStudentCollectionID = value;
                if (value.HasValue) LoadWebStudentCollectionInfo();
            }
        }

        /// <summary>
        /// Copies a web registration into the form's controls. It reads
        /// SimsObject.WEB_StudentCollection by the stored id, and on a failed Get it only shows an
        /// error, leaving the controls as they were.
        /// </summary>
        private void LoadWebStudentCollectionInfo()
        {
            // The period filter below casts the lookup's DataSource to DataTable, so reference
            // data must be bound first; this loads it when the form has not done so yet.
            if (lookupStudentCollectionPeriodID.DataSource == null) LoadReferenceData();
            var item = new SimsObject.WEB_StudentCollection();
            item.StudentCollectionID = lngWebStudentCollectionID;
            if (item.Get())
            {
                string FirstName = "", LastName = "";
                // Global.MyLibs.TachHoTen takes the full name and returns the first and last parts
                // through out parameters, which go to their own boxes.
                Global.MyLibs.TachHoTen(item.FullName, out FirstName, out LastName);
                txtStudentFirstName.Text = FirstName;
                txtStudentLastName.Text = LastName;
                txtContactAddress.Text = item.Address;
                txtTel.Text = item.Tel;
                txtEmail.Text = item.Email;
                lookupLevelStudentID.EditValue = item.LearningLevelID;

                if (item.BirthDateText != null)
                {
                    // A four-character value is treated as a year only. For example, "1998"
                    // becomes "  /  /1998" with day and month left blank in the mask. Any other
                    // non-null text is assigned unchanged, and null gives the blank mask.
                    if (item.BirthDateText.Trim().Length == 4)
                        mskNS.Text = "  /  /" + item.BirthDateText.ToString().Trim();
                    else
                        mskNS.Text = item.BirthDateText;
                }
                else
                    mskNS.Text = "  /  /    ";
                // A null TrainingLevelID passes this test, and the ?? below then turns it into a
                // filter on an empty level. Single quotes are doubled for the RowFilter syntax, so
                // a value such as "A'B" becomes 'A''B'.
                if (item.TrainingLevelID != "")
                {
                    lookupStudentCollectionPeriodID.RowFilter = "TrainingLevelID = '" + (item.TrainingLevelID ?? "").Replace("'", "''") + "'";
                    // DefaultView.ToTable copies only the rows the filter leaves, so the row count
                    // here counts the periods of that training level.
                    DataTable dtbData = (lookupStudentCollectionPeriodID.DataSource as DataTable).DefaultView.ToTable();
                    // The period is chosen only when at least two rows remain, and then it is the
                    // second one (index 1). With three matching rows the middle one is picked;
                    // with one row the period stays unchanged.
                    if (dtbData != null && dtbData.Rows.Count > 1)
                    {
                        lookupStudentCollectionPeriodID.EditValue = dtbData.Rows[1]["StudentCollectionPeriodID"];
                        // Setting EditValue in code is followed by explicit calls to the change
                        // and validation handlers with null event arguments, so the dependent
                        // updates run as if the user had picked the period. Both handlers
                        // therefore have to accept a null argument.
                        lookupStudentCollectionPeriodID_EditValueChanged(lookupStudentCollectionPeriodID, null);
                        lookupStudentCollectionPeriodID_Validated(lookupStudentCollectionPeriodID, null);
                    }
                }

                else lookupStudentCollectionPeriodID.RowFilter = "";
                lookupSpecialBranchID.EditValue = item.SpecialBranchID1;

                // Add More is turned off after a web pre-fill.
                chkAddMore.Checked = false;
            }
            else Libs.ErrorManager.Error("Việc tải thông tin bị lỗi!");
        }

        #endregion

        #region Instance

        /// <summary>
        /// Shared form instance, created on the first read of Instance and returned on every later
        /// read.
        /// </summary>
        static frmStudentCollectionDetail _instance = null;
        public static frmStudentCollectionDetail Instance
        {
            get
            {
                if (_instance == null) _instance = new frmStudentCollectionDetail();
                return _instance;
            }
        }

        /// <summary>
        /// Hands the shared instance, not this object, to Global.FormManager, either as a modal
        /// dialog or not, depending on isShowDialog.
        /// </summary>
        public void Run(bool isShowDialog)
        {
            Global.FormManager.Run(Instance, isShowDialog);
        }
        #endregion

        /// <summary>
        /// The record the controls are bound to; LoadData and ResetData each replace it with a
        /// fresh object before filling or clearing the controls.
        /// </summary>
        SimsObject.SIM_StudentCollection itemStudentCollectionEditing = new SimsObject.SIM_StudentCollection();
        int intCollectionType = 0;
        string strTrainingLevelID = "";
        string day = "";
        string month = "";
        string year = "";
        string day1 = "";
        string month1 = "";
        string year1 = "";
        decimal decFee = 0;
        decimal decOtherFee = 0;
        /// <summary>
        /// True only while LoadData is copying the record into the controls, and cleared on both of
        /// its exit paths, so event handlers can tell code-driven changes from user edits.
        /// </summary>
        bool bolIsPostBack = false;
        bool bolIsReloadForm = false;

        public frmStudentCollectionDetail()
        {
            InitializeComponent();
            // The flag is still false when the constructor runs, so each new instance checks
            // permissions, loads the lookup data and sets tooltips once, and then marks itself as
            // set up.
            if (!bolIsReloadForm)
            {
                // At construction no record id is set yet, so this enables Save according to the
                // add permission only.
                CheckPermission();
                LoadReferenceData();// Goi ham load du lieu tham chieu
                SetToolTip();
                bolIsReloadForm = true;
            }           
        }

        /// <summary>
        /// Enables Save for the add permission when no record id is set, and for the edit
        /// permission otherwise. It is called only from the constructor here, so a later change of
        /// id does not re-check it.
        /// </summary>
        private void CheckPermission()
        {
            if (!lngStudentCollectionID.HasValue) btnSave.Enabled = Libs.UserSession.HasPermission(PERMISSION_ADD);
            else btnSave.Enabled = Libs.UserSession.HasPermission(PERMISSION_EDIT);
        }

        /// <summary>
        /// Stores the id, where null means a new record, then fills the form through the
        /// parameterless overload.
        /// </summary>
        public void LoadData(long? StudentCollectionID)
        {
            this.lngStudentCollectionID = StudentCollectionID;
            LoadData();
        }

        /// <summary>
        /// Fills every control from the record. With an id it fetches the record and closes the
        /// form on failure; without one it starts an empty record in StudentCollectionPeriodID.
        /// Lookups that depend on other lookups, such as the class and school, are filtered before
        /// or after their values are set.
        /// </summary>
        public void LoadData()
        {
            bolIsPostBack = true;
            this.itemStudentCollectionEditing = new SimsObject.SIM_StudentCollection();
            if (lngStudentCollectionID.HasValue)
            {
                this.itemStudentCollectionEditing.StudentCollectionID = lngStudentCollectionID;
                // On failure the form closes and the post-back flag is cleared before returning,
                // so no control is filled from the empty record.
                if (!itemStudentCollectionEditing.Get())
                {
                    Libs.ErrorManager.Error("Việc lấy thông tin bị lỗi!");
                    this.Close();
                    bolIsPostBack = false;
                    return;
                }
            }
            else
            {
                itemStudentCollectionEditing.StudentCollectionPeriodID = strStudentCollectionPeriodID;
            }
            this.txtStudentCollectionCode.EditValue = itemStudentCollectionEditing.StudentCollectionCode;
            this.lookupStudentCollectionPeriodID.EditValue = itemStudentCollectionEditing.StudentCollectionPeriodID;
            this.lookupSpecialBranchID3.EditValue = itemStudentCollectionEditing.SpecialBranchID3;
            this.lookupSpecialBranchID2.EditValue = itemStudentCollectionEditing.SpecialBranchID2;
            this.lookupSpecialBranchID.EditValue = itemStudentCollectionEditing.SpecialBranchID;
            // Result is used directly as the combo index, for example 2 selects the third item. A
            // missing result selects the first item.
            if (itemStudentCollectionEditing.Result.HasValue) cbxResult.SelectedIndex = itemStudentCollectionEditing.Result.Value;
            else cbxResult.SelectedIndex = 0;
            this.uWard.ProvinceEditValue = this.itemStudentCollectionEditing.LiveProvinceID;
            this.uWard.DistrictEditValue = this.itemStudentCollectionEditing.LiveDistrictID;
            this.uWard.WardEditValue = this.itemStudentCollectionEditing.LiveWardID;
            this.txtLiveAddress.Text = itemStudentCollectionEditing.LiveAddress;
            this.dtmLiveDate.EditValue = itemStudentCollectionEditing.LiveDate;

            this.txtContactName.Text = itemStudentCollectionEditing.ContactName;
            this.txtContactAddress.Text = itemStudentCollectionEditing.ContactAddress;
            this.txtContactEmail.Text = itemStudentCollectionEditing.ContactEmail;
            this.txtContactTel.Text = itemStudentCollectionEditing.ContactTel;

            this.txtExamStudentNumber.Text = itemStudentCollectionEditing.ExamStudentNumber;
            this.txtStudentFirstName.Text = itemStudentCollectionEditing.StudentFirstName;
            this.txtStudentLastName.Text = itemStudentCollectionEditing.StudentLastName;
            // Birth place is stored as a province name and shown as a province id: the name is
            // matched in the province table with its quotes doubled, the first match supplies
            // ProvinceID, and no match clears the lookup.
            DataRow[] rows = GeneralService.GEN_ProvinceService.Table.Select("ProvinceName='" + (itemStudentCollectionEditing.BirthPlace ?? "").Replace("'", "''") + "'");
            if (rows.Length > 0) txtBirthPlace.EditValue = rows[0]["ProvinceID"]; else txtBirthPlace.EditValue = null;

            if (itemStudentCollectionEditing.BirthDateText != null)
            {
                if (itemStudentCollectionEditing.BirthDateText.Trim().Length == 4)
                    mskNS.Text = "  /  /" + itemStudentCollectionEditing.BirthDateText.ToString().Trim();
                else
                    mskNS.Text = itemStudentCollectionEditing.BirthDateText;
            }
            else
                mskNS.Text = "  /  /    ";

            this.txtTel.Text = itemStudentCollectionEditing.Tel;
            this.txtEmail.Text = itemStudentCollectionEditing.Email;
            this.txtRegisterPerson.Text = itemStudentCollectionEditing.RegisterPerson;
            this.txtUnits.Text = itemStudentCollectionEditing.Units;
            this.txtPersonID.Text = itemStudentCollectionEditing.PersonID;
            // A date that has a value is normally written as dd/MM/yyyy, for example 5 March 2001
            // becomes "05/03/2001". A four-character string form would instead be placed after "
            // /  /", and a missing date gives the blank mask.
            if (itemStudentCollectionEditing.PersionIDDate.HasValue)
            {
                if (itemStudentCollectionEditing.PersionIDDate.ToString().Trim().Length == 4)
                    mskPersonIDDate.Text = "  /  /" + itemStudentCollectionEditing.PersionIDDate.ToString().Trim();
                else
                    mskPersonIDDate.Text = itemStudentCollectionEditing.PersionIDDate.Value.ToString("dd/MM/yyyy");
            }
            else
                mskPersonIDDate.Text = "  /  /    ";
            this.txtPersonIDPlace.Text = itemStudentCollectionEditing.PersionIDPlace;
            this.txtFatherName.Text = itemStudentCollectionEditing.FatherName;
            this.txtFatherJob.Text = itemStudentCollectionEditing.FatherJob;
            this.txtFatherAddress.Text = itemStudentCollectionEditing.FatherAddress;
            this.txtMortherName.Text = itemStudentCollectionEditing.MortherName;
            this.txtMortherJob.Text = itemStudentCollectionEditing.MortherJob;
            this.txtMortherAddress.Text = itemStudentCollectionEditing.MortherAddress;
                      
            // The class lookup is filtered before ClassID is assigned, so the value is set against
            // the filtered list. The validation handler is then called with null arguments to run
            // its follow-up for the loaded class.
            FilterClass();
            lookupClassID.EditValue = itemStudentCollectionEditing.ClassID;
            lookupClassID_Validated(null, null);
            this.txtFee.EditValue = itemStudentCollectionEditing.Fee;
            // Gender is a boolean: true ticks Male and false ticks Female, so one of the two radio
            // buttons is always set.
            if (itemStudentCollectionEditing.Gender) rdoMale.Checked = true; else rdoFemale.Checked = true;
            this.txtMark1.EditValue = itemStudentCollectionEditing.Mark1;
            this.txtMark2.EditValue = itemStudentCollectionEditing.Mark2;
            this.txtMark3.EditValue = itemStudentCollectionEditing.Mark3;
            this.txtMark4.EditValue = itemStudentCollectionEditing.Mark4;
            this.txtMark5.EditValue = itemStudentCollectionEditing.Mark5;
            this.txtMark6.EditValue = itemStudentCollectionEditing.Mark6;
            this.txtMark7.EditValue = itemStudentCollectionEditing.Mark7;
            this.txtSummaryMark.EditValue = itemStudentCollectionEditing.SummaryMark;
            this.txtGroupNumber.EditValue = itemStudentCollectionEditing.GroupNumber;
            this.cbxEthicLevel1.Text = itemStudentCollectionEditing.EthicLevel1;
            this.cbxEthicLevel2.Text = itemStudentCollectionEditing.EthicLevel2;
            this.cbxEthicLevel3.Text = itemStudentCollectionEditing.EthicLevel3;
            this.cbxEthicLevel4.Text = itemStudentCollectionEditing.EthicLevel4;
            this.lookupLevelStudentID.EditValue = itemStudentCollectionEditing.LevelStudentID;
            // The class-level combo starts at level 8, so a stored LevelClass of 10 selects index
            // 2; a value of zero or less selects index 0.
            if (itemStudentCollectionEditing.LevelClass > 0) cbxLevelClass.SelectedIndex = Convert.ToInt16(itemStudentCollectionEditing.LevelClass) - 8; else cbxLevelClass.SelectedIndex = 0;
            // Experience and graduation level are stored starting at 1, so each index is the value
            // minus one, for example Experience 3 gives index 2. A missing or non-positive value
            // selects the first item.
            if (itemStudentCollectionEditing.Experience > 0) cbxExperience.SelectedIndex = (int)(itemStudentCollectionEditing.Experience) - 1; else cbxExperience.SelectedIndex = 0;
            if (itemStudentCollectionEditing.GraduationLevel.HasValue) cbxGraduationLevel.SelectedIndex = (int)itemStudentCollectionEditing.GraduationLevel - 1;
            else cbxGraduationLevel.SelectedIndex = 0;

            // An existing record shows its own document flags. A new record starts with every
            // received-document box and Academic Records ticked, and Send Notice unticked.
            if (lngStudentCollectionID.HasValue)
            {
                this.chkIsReceived.Checked = itemStudentCollectionEditing.IsReceived;
                chkIsReceiveDiploma.Checked = itemStudentCollectionEditing.IsReceiveDiploma;
                chkIsReceiveHousehold.Checked = itemStudentCollectionEditing.IsReceiveHousehold;
                chkIsReceiveImage.Checked = itemStudentCollectionEditing.IsReceiveImage;
                chkIsReceiveTranscripts.Checked = itemStudentCollectionEditing.IsReceiveTranscripts;
                chkIsReceiveCandidateForm.Checked = itemStudentCollectionEditing.IsReceiveCandidateForm;
                chkIsReceiveTempDiploma.Checked = itemStudentCollectionEditing.IsReceiveTempDiploma;
                chkIsReceiveAssure.Checked = itemStudentCollectionEditing.IsReceiveAssure;
                chkIsReceiveHealthCer.Checked = itemStudentCollectionEditing.IsReceiveHealthCer;
                chkIsReceiveNotifyCopy.Checked = itemStudentCollectionEditing.IsReceiveNotifyCopy;
                chkIsReceivePreferentialObjectCer.Checked = itemStudentCollectionEditing.IsReceivePreferentialObjectCer;
                chkIsDeptDiploma.Checked = itemStudentCollectionEditing.IsDeptDiploma;
                chkIsReceivePersonCer.Checked = itemStudentCollectionEditing.IsReceivePersonCer;
                chkIsReceivePersonInfo.Checked = itemStudentCollectionEditing.IsReceivePersonInfo;

                this.chkIsSendNotice.Checked = itemStudentCollectionEditing.IsSendNotice;
                this.chkAcademicRecords.Checked = itemStudentCollectionEditing.AcademicRecords;
            }
            else
            {
                chkIsReceived.Checked = true;
                chkIsReceiveDiploma.Checked = true;
                chkIsReceiveHousehold.Checked = true;
                chkIsReceiveImage.Checked = true;
                chkIsReceiveTranscripts.Checked = true;
                chkIsReceiveCandidateForm.Checked = true;
                chkIsReceiveTempDiploma.Checked = true;
                chkIsReceiveAssure.Checked = true;
                chkIsReceiveHealthCer.Checked = true;
                chkIsReceiveNotifyCopy.Checked = true;
                chkIsReceivePreferentialObjectCer.Checked = true;
                chkIsDeptDiploma.Checked = true;
                chkIsReceivePersonCer.Checked = true;
                chkIsReceivePersonInfo.Checked = true;
                chkAcademicRecords.Checked = true;
                chkIsSendNotice.Checked = false;
            }            
            lookupReligionID.EditValue = itemStudentCollectionEditing.ReligionID;
            lookupAreaID.EditValue = itemStudentCollectionEditing.AreaID;
            lookupComponentFamilyID.EditValue = itemStudentCollectionEditing.ComponentFamilyID;
            lookupEthnicityID.EditValue = itemStudentCollectionEditing.EthnicityID;
            lookupPreferentialObjectID.EditValue = itemStudentCollectionEditing.PreferentialObjectID;
            lookupPreferentialObjectID3.EditValue = itemStudentCollectionEditing.PreferentialObjectID3;
            dtmReceiveDate.EditValue = itemStudentCollectionEditing.ReceiveDate;
            txtDescription.Text = itemStudentCollectionEditing.Description;
            cbxSystem.Text = itemStudentCollectionEditing.System;
            lookupSchoolID.EditValue = itemStudentCollectionEditing.SchoolID;
            txtGraduationYear.EditValue = itemStudentCollectionEditing.GraduationYear;
            txtCerNo.Text = itemStudentCollectionEditing.CerNo;
            lookupShirtSizeID.EditValue = itemStudentCollectionEditing.ShirtSize;
            lookupShoesSizeID.EditValue = itemStudentCollectionEditing.ShoesSize;
            chkIsReturnMoney.Checked = itemStudentCollectionEditing.IsReturnMoney;
            lookupPromotionID.EditValue = itemStudentCollectionEditing.PromotionID;
            txtDiscountPercentFee.EditValue = itemStudentCollectionEditing.DiscountPercentFee;
            txtPromotionOtherName.Text = itemStudentCollectionEditing.PromotionOtherName;
            uImage.ObjectID = lngStudentCollectionID;
            uImage.LoadData();
            bolIsOk = false;
            //////////Hiển thị kết quả tuyển sinh
            lblCheckResult.ForeColor = System.Drawing.Color.Blue;
            lblCheckResult.Text = "...";
            // If the stored school lies in a different province from the live address, Show All
            // School is ticked before FilterSchool runs, so the school list is not narrowed to the
            // address's province. The SchoolID value is put into the select expression without
            // quotes, so it is compared as a number.
            if(lookupSchoolID.EditValue != null && uWard.ProvinceEditValue != null)
            {
                DataRow[] rowsSchool = SimsService.SIM_SchoolService.Table.Select("SchoolID=" + lookupSchoolID.EditValueString);
                if (rowsSchool.Length > 0 && rowsSchool[0]["ProvinceID"].ToString() != uWard.ProvinceEditValue.ToString())
                {
                    chkIsShowAllSchool.Checked = true;
                }
            }
            FilterSchool();
            // The flag is cleared only after FilterSchool, so every change made during loading is
            // still seen as code-driven.
            bolIsPostBack = false;
        }

        /// <summary>
        /// Clears the form for a new entry in the currently selected period and special branch. The
        /// id and editing object are reset, the controls get blank or default values, the next code
        /// is fetched from the period, and the web link and period filter are dropped.
        /// </summary>
        public void ResetData()
        {
            this.lngStudentCollectionID = null;
            this.itemStudentCollectionEditing = new SimsObject.SIM_StudentCollection();
            this.lookupEthnicityID.EditValue = null;
            this.lookupSpecialBranchID2.EditValue = null;
            this.lookupSpecialBranchID3.EditValue = null;
            this.cbxResult.SelectedIndex = 0;
            this.uWard.Reset();
            this.dtmLiveDate.EditValue = null;
            this.txtLiveAddress.Text = "";

            this.txtContactName.Text = "";
            this.txtContactAddress.Text = "";
            this.txtContactEmail.Text = "";
            this.txtContactTel.Text = "";

            this.txtExamStudentNumber.Text = "";
            this.txtStudentFirstName.Text = "";
            this.txtStudentLastName.Text = "";
            this.txtBirthPlace.EditValue = null;
            this.mskNS.Text = "  /  /    ";
            this.txtTel.Text = "";
            this.txtEmail.Text = "";
            this.txtPersonID.Text = "";
            this.mskPersonIDDate.Text = "  /  /    ";
            this.txtPersonIDPlace.Text = "";
            this.txtFatherAddress.Text = "";
            this.txtFatherJob.Text = "";
            this.txtFatherName.Text = "";
            this.txtMortherAddress.Text = "";
            this.txtMortherJob.Text = "";
            this.txtMortherName.Text = "";
            rdoMale.Checked = true;
            this.txtMark1.EditValue = null;
            this.txtMark2.EditValue = null;
            this.txtMark3.EditValue = null;
            this.txtMark5.EditValue = null;
            this.txtMark6.EditValue = null;
            this.txtMark7.EditValue = null;
            this.txtSummaryMark.EditValue = null;
            this.cbxEthicLevel1.Text = "";
            this.cbxEthicLevel2.Text = "";
            this.cbxEthicLevel3.Text = "";
            this.cbxEthicLevel4.Text = "";
            this.cbxExperience.SelectedIndex = 0;
            this.cbxGraduationLevel.SelectedIndex = 0;
            this.lookupSchoolID.EditValue = null;
            txtGraduationYear.EditValue = null;
            // These defaults differ from LoadData's new-record defaults: Diploma and Temp Diploma
            // start unticked here, and Academic Records is not changed.
            chkIsReceived.Checked = true;
            chkIsReceiveDiploma.Checked = false;
            chkIsReceiveHousehold.Checked = true;
            chkIsReceiveImage.Checked = true;
            chkIsReceiveTranscripts.Checked = true;
            chkIsReceiveCandidateForm.Checked = true;
            chkIsReceiveTempDiploma.Checked = false;
            chkIsReceiveAssure.Checked = true;
            chkIsReceiveHealthCer.Checked = true;
            chkIsReceiveNotifyCopy.Checked = true;
            chkIsReceivePreferentialObjectCer.Checked = true;
            chkIsDeptDiploma.Checked = true;
            chkIsReceivePersonCer.Checked = true;
            chkIsReceivePersonInfo.Checked = true;
            this.chkIsSendNotice.Checked = false;
            this.lookupReligionID.EditValue = null;
            this.lookupAreaID.EditValue = null;
            this.lookupComponentFamilyID.EditValue = null;
            this.lookupEthnicityID.EditValue = null;
            this.lookupPreferentialObjectID.EditValue = null;
            this.lookupPromotionID.EditValue = null;
            this.lookupPreferentialObjectID3.EditValue = null;    
            this.txtDescription.Text = "";
            this.txtCerNo.Text = "";
            this.lookupShirtSizeID.EditValue = null;
            this.lookupShoesSizeID.EditValue = null;
            chkIsReturnMoney.Checked = false;
            lookupPromotionID.EditValue = null;
            txtDiscountPercentFee.EditValue = 0;
            txtPromotionOtherName.Text = "";
            // GetInfo is given the selected period and special branch, and the first returned
            // row's NewStudentCollectionID becomes the code shown. If no row comes back, the code
            // box keeps its previous text.
            DataTable dtbData = new SimsObject.SIM_StudentCollectionPeriod()
                .GetInfo(lookupStudentCollectionPeriodID.EditValueString, lookupSpecialBranchID.EditValueString);
            if (dtbData != null && dtbData.Rows.Count > 0)
            {
                DataRow rowData = dtbData.Rows[0];
                this.txtStudentCollectionCode.Text = rowData["NewStudentCollectionID"].ToString();
            }
            this.lookupLevelStudentID.EditValue = null;
            this.cbxLevelClass.SelectedIndex = 0;
            //////////Hiển thị kết quả tuyển sinh
            lblCheckResult.ForeColor = System.Drawing.Color.Blue;
            lblCheckResult.Text = "...";
            // Writing the field rather than the property avoids reloading a web registration, and
            // clearing RowFilter restores the full period list after a web pre-fill narrowed it.
            lngWebStudentCollectionID = null;
            lookupStudentCollectionPeriodID.RowFilter = "";
        }

       
    }
}
