/*
 * Loads one employee record into the detail form's controls and copies the controls back into that
 * record on save. It also fills the grids of related history records and deletes rows from them.
 * LoadData fills the lookups on first use, stores the requested id and applies permissions. For a
 * positive id it reads the record into itemEmployeeEditing, fills every control, loads the photo
 * and then calls LoadDetail to fill the grids from that same object. SaveData writes the controls
 * into itemEmployeeEditing inside a transaction opened on it, adds or updates depending on
 * lngInputEmployeeID, then runs the photo update and SaveDetail on the same IDB before committing.
 * The grid loaders query by the current employee id, and each delete method removes the focused
 * row in its own transaction and then writes an action-log entry.
 */
using System;
using System.Data;
using System.Windows.Forms;
using JalvoZo;
using Global;
using Libs;
using SystemControl;
using SystemObject;
using SystemRes;
using SystemService;
using TalmeMex;
using System.Threading;

namespace ValneFen.HR.Employee
{
    public partial class frmEmployeeDetail : FormBase, IForm
    {
        #region Interface methods

        /// <summary>
        /// Nạp thông tin nhân viên.
        /// Nếu EmployeeID > 0 thì lấy thông tin nhân viên đó để sửa.
        /// </summary>
        /// <param name="lngEmployeeID"></param>
        public new void LoadData(long? lngEmployeeID)
        {
              //Load các cbbox
            if (lookupDepartmentID.DataSource == null)
                LoadReferenceData();

            // The id is kept in a field because SaveData reads it later to choose between Add and
            // Update. After a successful Add, SaveData overwrites it with the new id.
            lngInputEmployeeID = lngEmployeeID;
            // The menus and Save follow the add or edit permission of the ID now loaded.
            CheckPermission();

            // A null id makes this comparison false, as does 0 or a negative id. In that case
            // nothing below runs, the controls keep what they hold, and this method does not
            // create itemEmployeeEditing.
            if (lngInputEmployeeID > 0)
            {
                #region Nếu là nhân viên cũ

                // A new HRS_Employee is created on every load, so fields from an employee loaded
                // earlier are not carried into this one.
                itemEmployeeEditing = new HRS_Employee();
                itemEmployeeEditing.EmployeeID = lngInputEmployeeID;
                // Get reads the row keyed by EmployeeID. On failure the method shows an error and
                // returns before any control, bolIsEditing, the photo or the detail grids are
                // changed.
                if (!itemEmployeeEditing.Get())
                {
                    ErrorManager.Error("Việc lấy thông tin phiếu nhập bị lỗi!");
                    return;
                }

                txtEmployeeCode.Text = itemEmployeeEditing.EmployeeCode;
                txtEmployeeFistName.Text = itemEmployeeEditing.FirstName;
                txtEmployeeLastName.Text = itemEmployeeEditing.LastName;
                // Gender is a bool, and true is shown by checking rdoGender1. SaveData reads it
                // back from the same radio button.
                rdoGender1.Checked = itemEmployeeEditing.Gender;

                lookupDepartmentID.EditValue = itemEmployeeEditing.DepartmentID;
                txtOtherName.Text = itemEmployeeEditing.OtherName;

                // The birth date is kept as three separate parts rather than one date value.
                // SaveData reads them back as DayInt32, MonthInt32 and YearInt32 and also stores
                // the control's DateText.
                uBirthDate.Day = itemEmployeeEditing.BirthDay;
                uBirthDate.Month = itemEmployeeEditing.BirthMonth;
                uBirthDate.Year = itemEmployeeEditing.BirthYear;

                // Birthplace and hometown each use a ward control set at ward, district and
                // province level. SaveData reads these back as strings and joins them into an
                // address text.
                uWardH_BirthDay_Place.WardEditValue = itemEmployeeEditing.BirthWardID;
                uWardH_BirthDay_Place.DistrictEditValue = itemEmployeeEditing.BirthDistrictID;
                uWardH_BirthDay_Place.ProvinceEditValue = itemEmployeeEditing.BirthProvinceID;

                uWardH_QueQuan.WardEditValue = itemEmployeeEditing.OriginWardID;
                uWardH_QueQuan.DistrictEditValue = itemEmployeeEditing.OriginDistrictID;
                uWardH_QueQuan.ProvinceEditValue = itemEmployeeEditing.OriginProvinceID;

                txtLiveAddress.Text = itemEmployeeEditing.LiveAddress;
                txtContactAddress.Text = itemEmployeeEditing.ContactAddress;

                txtPersonID.Text = itemEmployeeEditing.PersonID;
                dtmPersonIDDate.EditValueDate = itemEmployeeEditing.PersionIDDate;
                txtPersonIDPlace.Text = itemEmployeeEditing.PersionIDPlace;

                txtTel.Text = itemEmployeeEditing.Tel;
                txtEmail.Text = itemEmployeeEditing.Email;
                txtMobi.Text = itemEmployeeEditing.Mobi;

                lookupDepartmentID.EditValue = itemEmployeeEditing.DepartmentID;
                lookupEmployeeTypeID.EditValue = itemEmployeeEditing.EmployeeTypeID;
                lookupPositionID.EditValue = itemEmployeeEditing.PositionID;
                lookupPositionID2.EditValue = itemEmployeeEditing.PositionID2;
                lookupEmployeeStatusID.EditValue = itemEmployeeEditing.EmployeeStatusID;

                lookupEthnicityID.EditValue = itemEmployeeEditing.EthnicityID;
                lookupReligionID.EditValue = itemEmployeeEditing.ReligionID;

                txtBeforeJob.Text = itemEmployeeEditing.BeforeJob;
                txtBeforePosition.Text = itemEmployeeEditing.BeforePosition;

                dtmTryWorkingDate.EditValue = itemEmployeeEditing.TryWorkingDate;
                dtmWorkingDate.EditValue = itemEmployeeEditing.WorkingDate;

                txtEduLevel.EditValue = itemEmployeeEditing.EduLevel;
                txtEduLevelMax.EditValue = itemEmployeeEditing.EduLevelMax;

                lookupEduTrainingFormID.EditValue = itemEmployeeEditing.EduTrainingFormID;
                lookupSpecialJobID.EditValue = itemEmployeeEditing.SpecialJobID;
                lookupSpecialJobLevelID.EditValue = itemEmployeeEditing.SpecialJobLevelID;

                lookupForeignLanguageID.EditValue = itemEmployeeEditing.ForeignLanguageID;
                // This lookup and lookupBHYTHospitalID are set through EditValueInt32, and
                // lookupBHXHProvinceID through EditValueString. The others take EditValue
                // directly, matching how SaveData reads each one back.
                lookupForeignLanguageLevelID.EditValueInt32 = itemEmployeeEditing.ForeignLanguageLevelID;

                lookupComputerLevelID.EditValue = itemEmployeeEditing.ComputerLevelID;
                lookupPoliticLevelID.EditValue = itemEmployeeEditing.PoliticLevelID;
                lookupStateManagementLevelID.EditValue = itemEmployeeEditing.StateManagementLevelID;
                lookupTeachingLevelID.EditValue = itemEmployeeEditing.TeachingLevelID;
                lookupJobLevelID.EditValue = itemEmployeeEditing.JobLevelID;

                chkIsParty.Checked = itemEmployeeEditing.IsParty;
                dtmJoinPartyDate.EditValueDate = itemEmployeeEditing.JoinPartyDate;
                dtmPartyDate.EditValueDate = itemEmployeeEditing.PartyDate;
                txtPartyPlace.Text = itemEmployeeEditing.PartyPlace;
                txtJoinGroupContent.Text = itemEmployeeEditing.JoinGroupContent;

                dtmArmyDateForm.EditValueDate = itemEmployeeEditing.ArmyDateFrom;
                dtmArmyTo.EditValueDate = itemEmployeeEditing.ArmyDateTo;
                txtArmyLevel.Text = itemEmployeeEditing.ArmyLevel;
                lookupPersonTitleID.EditValue = itemEmployeeEditing.PersonTitleID;

                txtGeniusAbout.Text = itemEmployeeEditing.GeniusAbout;
                txtHealthNote.Text = itemEmployeeEditing.HealthNote;
                txtHeight.EditValue = itemEmployeeEditing.Height;
                txtWeight.EditValue = itemEmployeeEditing.Weight;

                lookupEmployeeObjectID.EditValue = itemEmployeeEditing.EmployeeObjectID;

                lookupComponentFamilyID.EditValue = itemEmployeeEditing.ComponentFamilyID;
                txtVeteranLevel.EditValue = itemEmployeeEditing.VeteranLevel;

                txtBankName.Text = itemEmployeeEditing.BankName;
                txtBankAccount.Text = itemEmployeeEditing.BankAccount;

                txtLenWorking.EditValue = itemEmployeeEditing.LenWorking;
                txtBHXHNumber.Text = itemEmployeeEditing.BHXHNumber;
                txtBHYTNumber.Text = itemEmployeeEditing.BHYTNumber;
                dtmBHXHDate.EditValueDate = itemEmployeeEditing.BHXHDate;
                dtmBHYTDateFrom.EditValueDate = itemEmployeeEditing.BHYTDateFrom;
                dtmBHYTDateTo.EditValueDate = itemEmployeeEditing.BHYTDateTo;
                lookupBHYTHospitalID.EditValueInt32 = itemEmployeeEditing.BHYTHospitalID;

                lookupBHXHProvinceID.EditValueString = itemEmployeeEditing.BHXHProvinceID;                

                // bolIsEditing is set only after a successful Get and after every control has been
                // filled.
                bolIsEditing = true;

                txtEmployeeCode.Focus();

                // The photo control is keyed by the employee id and loaded here. SaveData later
                // re-keys it with UpdateObjectID inside the save transaction.
                uImage.ObjectID = lngEmployeeID;
                uImage.LoadData();

                // LoadDetail runs last because every grid loader reads
                // itemEmployeeEditing.EmployeeID, which is only set once the record has been
                // loaded above.
                LoadDetail();

                #endregion
            }
        }

        /// <summary>
        /// Calls the grid loaders one after another for the current employee. Each loader reads
        /// itemEmployeeEditing.EmployeeID, so itemEmployeeEditing must exist before this runs. A
        /// loader that fails shows its own error, and the next loaders still run.
        /// </summary>
        public void LoadDetail()
        {
            LoadTraining();
            LoadTask();
            LoadSanction();
            LoadReward();
            LoadPersonalRelation();
            LoadContract();
            LoadEmployeeFile();
        }

        #endregion

        #region Support methods

        /// <summary>
        /// Checks the required fields in a fixed order: code, first name, last name. It stops at
        /// the first missing one, shows a warning, moves focus to that control and returns false.
        /// </summary>
        private bool IsValidEditForm()
        {
            // The code is trimmed first, so a code of only spaces counts as empty.
            if (txtEmployeeCode.Text.Trim() == "")
            {
                MessageManager.Warning("Bạn phải nhập mã Nhân viên!");
                txtEmployeeCode.Focus();
                return false;
            }
            
            // The two name fields fail only when EditValue is null. Unlike the code, they are not
            // trimmed here.
            if (txtEmployeeFistName.EditValue == null)
            {
                MessageManager.Warning("Bạn phải nhập họ nhân viên!");
                txtEmployeeFistName.Focus();
                return false;
            }

            if (txtEmployeeLastName.EditValue == null)
            {
                MessageManager.Warning("Bạn phải nhập tên nhân viên!");
                txtEmployeeLastName.Focus();
                return false;
            }          

            return true;
        }

        /// <summary>
        /// Puts the NewID column of the first row returned by HRS_Employee_GetForAdd into the code
        /// box. On a null or empty result the box keeps its current text. The query runs through
        /// itemEmployeeEditing, so that object must exist before the call.
        /// </summary>
        private void CreateNewCode()
        {
            DataTable dtbNew = itemEmployeeEditing.GetDataTable("HRS_Employee_GetForAdd");
            if (dtbNew != null && dtbNew.Rows.Count > 0)
            {
                DataRow drNew = dtbNew.Rows[0];
                txtEmployeeCode.Text = drNew["NewID"].ToString();
            }
        }

        /// <summary>
        /// Phai xac dinh xem do la info HRS_Employee cu hay info moi.
        /// If EmployeeID = Nothing Or EmployeeID = "" then
        ///   => Đây là info HRS_Employee mới.
        /// Else
        ///   => Đây là cập nhật info HRS_Employee.
        /// </summary>
        /// <returns></returns>
        private bool SaveData()
        {
            HRS_Employee itemTemp = new HRS_Employee();

            // The transaction is opened on itemEmployeeEditing before any write. Its IDB is handed
            // to the photo update and to SaveDetail so their work joins the same transaction.
            itemEmployeeEditing.BeginTransaction();

            itemTemp.IDB = itemEmployeeEditing.IDB;

            itemEmployeeEditing.EmployeeCode = txtEmployeeCode.TextTrim;
            // CardNo is always set to a copy of the employee code just read.
            itemEmployeeEditing.CardNo = itemEmployeeEditing.EmployeeCode;
            itemEmployeeEditing.FirstName = txtEmployeeFistName.TextTrim;
            itemEmployeeEditing.LastName = txtEmployeeLastName.TextTrim;
            // Fullname is the first name, one space, then the last name. For example, first "A B"
            // and last "C" give "A B C". FullnameNotVietkey holds that same text after passing
            // through Filter.FilterVietkey.
            itemEmployeeEditing.Fullname = txtEmployeeFistName.TextTrim + " " + txtEmployeeLastName.TextTrim;
            itemEmployeeEditing.FullnameNotVietkey = JalvoZo.Filter.FilterVietkey(itemEmployeeEditing.Fullname);
            itemEmployeeEditing.OtherName = txtOtherName.TextTrim;

            itemEmployeeEditing.Gender = rdoGender1.Checked;

            itemEmployeeEditing.BirthDay = uBirthDate.DayInt32;
            itemEmployeeEditing.BirthMonth = uBirthDate.MonthInt32;
            itemEmployeeEditing.BirthYear = uBirthDate.YearInt32;
            // The three numeric parts and the text form of the birth date are all stored, each
            // taken from the same control.
            itemEmployeeEditing.BirthDateText = uBirthDate.DateText;

            itemEmployeeEditing.BirthWardID = uWardH_BirthDay_Place.WardEditValueString;
            itemEmployeeEditing.BirthDistrictID = uWardH_BirthDay_Place.DistrictEditValueString;
            itemEmployeeEditing.BirthProvinceID = uWardH_BirthDay_Place.ProvinceEditValueString;
            // BirthAddress joins the ward, district and province strings with ", ". For example,
            // "W1", "D1" and "P1" give "W1, D1, P1". An empty part still keeps its separator, so
            // three empty parts give ", , ".
            itemEmployeeEditing.BirthAddress = uWardH_BirthDay_Place.WardEditValueString + ", " + uWardH_BirthDay_Place.DistrictEditValueString + ", " + uWardH_BirthDay_Place.ProvinceEditValueString;

            itemEmployeeEditing.OriginWardID = uWardH_QueQuan.WardEditValueString;
            itemEmployeeEditing.OriginDistrictID = uWardH_QueQuan.DistrictEditValueString;
            itemEmployeeEditing.OriginProvinceID = uWardH_QueQuan.ProvinceEditValueString;
            // OriginAddress is built from the hometown control the same way as BirthAddress.
            itemEmployeeEditing.OriginAddress = uWardH_QueQuan.WardEditValueString + ", " + uWardH_QueQuan.DistrictEditValueString + ", " + uWardH_QueQuan.ProvinceEditValueString;

            itemEmployeeEditing.LiveAddress = txtLiveAddress.TextTrim;
            itemEmployeeEditing.ContactAddress = txtContactAddress.TextTrim;

            itemEmployeeEditing.PersonID = txtPersonID.TextTrim;
            itemEmployeeEditing.PersionIDDate = dtmPersonIDDate.EditValueDate;
            itemEmployeeEditing.PersionIDPlace = txtPersonIDPlace.TextTrim;

            itemEmployeeEditing.Tel = txtTel.TextTrim;
            itemEmployeeEditing.Email = txtEmail.Text.Trim();
            itemEmployeeEditing.Mobi = txtMobi.TextTrim;

            // Each lookup is read as an int or as a string to match the property it fills. This
            // mirrors the conversions LoadData uses in the other direction.
            itemEmployeeEditing.DepartmentID = lookupDepartmentID.EditValueInt32;
            itemEmployeeEditing.EmployeeTypeID = lookupEmployeeTypeID.EditValueInt32;
            itemEmployeeEditing.PositionID = lookupPositionID.EditValueString;
            itemEmployeeEditing.PositionID2 = lookupPositionID2.EditValueString;
            itemEmployeeEditing.EmployeeStatusID = lookupEmployeeStatusID.EditValueInt32;
            
            itemEmployeeEditing.EthnicityID = lookupEthnicityID.EditValueString;
            itemEmployeeEditing.ReligionID = lookupReligionID.EditValueString;

            itemEmployeeEditing.BeforeJob = txtBeforeJob.TextTrim;
            itemEmployeeEditing.BeforePosition = txtBeforePosition.TextTrim;

            itemEmployeeEditing.TryWorkingDate = dtmTryWorkingDate.EditValueDate;
            itemEmployeeEditing.WorkingDate = dtmWorkingDate.EditValueDate;

            itemEmployeeEditing.EduLevel = txtEduLevel.EditValueInt32;
            itemEmployeeEditing.EduLevelMax = txtEduLevelMax.EditValueInt32;
            itemEmployeeEditing.EduTrainingFormID = lookupEduTrainingFormID.EditValueInt32;
            itemEmployeeEditing.SpecialJobID = lookupSpecialJobID.EditValueInt32;
            itemEmployeeEditing.SpecialJobLevelID = lookupSpecialJobLevelID.EditValueInt32;

            itemEmployeeEditing.ForeignLanguageID = lookupForeignLanguageID.EditValueInt32;
            itemEmployeeEditing.ForeignLanguageLevelID = lookupForeignLanguageLevelID.EditValueInt32;

            itemEmployeeEditing.ComputerLevelID = lookupComputerLevelID.EditValueInt32;
            itemEmployeeEditing.PoliticLevelID = lookupPoliticLevelID.EditValueInt32;
            itemEmployeeEditing.StateManagementLevelID = lookupStateManagementLevelID.EditValueInt32;
            itemEmployeeEditing.TeachingLevelID = lookupTeachingLevelID.EditValueInt32;
            itemEmployeeEditing.JobLevelID = lookupJobLevelID.EditValueInt32;

            itemEmployeeEditing.IsParty = chkIsParty.Checked;
            itemEmployeeEditing.JoinPartyDate = dtmJoinPartyDate.EditValueDate;
            itemEmployeeEditing.PartyDate = dtmPartyDate.EditValueDate;
            itemEmployeeEditing.PartyPlace = txtPartyPlace.Text.Trim();
            itemEmployeeEditing.JoinGroupContent = txtJoinGroupContent.Text.Trim();

            itemEmployeeEditing.ArmyDateFrom = dtmArmyDateForm.EditValueDate;
            itemEmployeeEditing.ArmyDateTo = dtmArmyTo.EditValueDate;
            itemEmployeeEditing.ArmyLevel = txtArmyLevel.TextTrim;
            itemEmployeeEditing.PersonTitleID = lookupPersonTitleID.EditValueInt32;

            itemEmployeeEditing.GeniusAbout = txtGeniusAbout.Text.Trim();
            itemEmployeeEditing.HealthNote = txtHealthNote.TextTrim;
            itemEmployeeEditing.Height = txtHeight.EditValueInt32;
            itemEmployeeEditing.Weight = txtWeight.EditValueInt32;

            itemEmployeeEditing.EmployeeObjectID = lookupEmployeeObjectID.EditValueInt32;

            itemEmployeeEditing.ComponentFamilyID = lookupComponentFamilyID.EditValueString;
            itemEmployeeEditing.VeteranLevel = txtVeteranLevel.EditValueInt32;

            itemEmployeeEditing.BankName = txtBankName.TextTrim;
            itemEmployeeEditing.BankAccount = txtBankAccount.Text.Trim();

            itemEmployeeEditing.LenWorking = txtLenWorking.EditValueInt32;
            itemEmployeeEditing.BHXHNumber = txtBHXHNumber.Text.Trim();
            itemEmployeeEditing.BHYTNumber = txtBHYTNumber.Text.Trim();
            itemEmployeeEditing.BHXHDate = dtmBHXHDate.EditValueDate;
            itemEmployeeEditing.BHYTDateFrom = dtmBHYTDateFrom.EditValueDate;
            itemEmployeeEditing.BHYTDateTo = dtmBHYTDateTo.EditValueDate;
            itemEmployeeEditing.BHYTHospitalID = lookupBHYTHospitalID.EditValueInt32;
            itemEmployeeEditing.BHXHProvinceID = lookupBHXHProvinceID.EditValueString;

            #region Kiểm tra tồn tại số mã

            // A null id or one below 1 means a new record. Audit users are kept separate:
            // CreatedUser is set only on Add and UpdatedUser only on Update.
            if (!lngInputEmployeeID.HasValue || lngInputEmployeeID < 1)
            {
                itemEmployeeEditing.CreatedUser = UserSession.Username;
                if (!itemEmployeeEditing.Add())
                {
                    // After a failed Add, the exception message is searched for "PRIMARY KEY" to
                    // report a duplicate code. Any other failure gets the generic message, and the
                    // method returns false at once.
                    if (itemEmployeeEditing.ErrorException.Message.Contains("PRIMARY KEY"))
                        ErrorManager.Error("Trùng lắp mã số nhân viên!");
                    else
                        ErrorManager.Error("Việc thêm thông tin bị lỗi!");
                    return false;
                }

                // The id created by Add is copied back into lngInputEmployeeID. A second save from
                // the same form then takes the Update branch instead of adding again.
                lngInputEmployeeID = itemEmployeeEditing.EmployeeID;
            }
            else
            {
                itemEmployeeEditing.UpdatedUser = UserSession.Username;
                if (!itemEmployeeEditing.Update())
                {
                    // On Update, the duplicate-code check looks for the constraint name
                    // uq_EmployeeCode in the error message instead of "PRIMARY KEY".
                    if (itemEmployeeEditing.ErrorException.Message.Contains("uq_EmployeeCode"))
                        ErrorManager.Error("Trùng lắp mã số nhân viên!");
                    else
                        ErrorManager.Error("Việc thêm thông tin bị lỗi!");
                    return false;
                }
            }

            #endregion

            // The photo is re-keyed to the saved EmployeeID on the same IDB. This matters after an
            // Add, where the id has only just been created.
            if (!uImage.UpdateObjectID(itemEmployeeEditing.EmployeeID, itemEmployeeEditing.IDB))
            {
                ErrorManager.Error("Việc cập nhật hình bị lỗi!");
                return false;
            }

            // SaveDetail gets the same IDB. If it returns false, the whole transaction, employee
            // row included, is rolled back and SaveData returns false.
            if (!SaveDetail(itemEmployeeEditing.IDB))
            {
                itemEmployeeEditing.RollBackTransaction();
                return false;
            }

            // The commit happens only after the record, the photo and SaveDetail have all
            // succeeded.
            itemEmployeeEditing.CommitTransaction();

            // bolIsOk is set only on this path, after the commit.
            bolIsOk = true;

            return true;
        }

        /// <summary>
        /// Blocks the calling thread for four seconds, then hides lblCmdResult through BeginInvoke.
        /// BeginInvoke queues the change on the thread that owns the control. Run on the UI thread,
        /// the sleep would freeze the form for those four seconds. The InvalidOperationException
        /// that BeginInvoke throws when the form has no handle is caught and ignored.
        /// </summary>
        public void HideCmdResult()
        {
            Thread.Sleep(4000);
            try
            {
                BeginInvoke(new MethodInvoker(delegate { lblCmdResult.Visible = false; }));
            }
            catch (InvalidOperationException)
            {
            }
        }

        /// <summary>
        /// Receives the IDB that SaveData shares and returns true without using it. With this body,
        /// SaveData never reaches its rollback branch.
        /// </summary>
        public bool SaveDetail(IData objIDB)
        {
            return true;
        }

        #endregion

        #region so daotao

        private void LoadTraining()
        {
            // -1 is passed as @EmployeeID when EmployeeID is null, so the search always gets a
            // value.
            DataTable dtbTraining = new HRS_Training().Search("@EmployeeID", itemEmployeeEditing.EmployeeID == null ? -1 : itemEmployeeEditing.EmployeeID);
            if (dtbTraining != null)
            {
                gcTraining.DataSource = dtbTraining;
                // Column layout comes from the saved grid setup keyed
                // "HRS_EmployeeDetail_Training", with bolIsRefresh passed through.
                SYS_GridColumnService.InitGridColumn(gvTraining, "HRS_EmployeeDetail_Training", bolIsRefresh);
                // After the rebind, the row whose TrainingID equals lngTrainingID is selected
                // again, so a reload keeps the user's place.
                gvTraining.SearchAndSelectRow("TrainingID", lngTrainingID);
                // Export and Edit are enabled only when the grid has at least one row, and both
                // are disabled on an empty result. Add keeps the state CheckPermission gave it.
                mnuItemTrainingExportToExcel.Enabled
                        = mnuItemTrainingEdit.Enabled = dtbTraining.Rows.Count > 0;
            }
            else
            {
                // When the search returns null, the grid keeps its old data and the menu states
                // stay as they were.
                ErrorManager.Error("Việc tải thông tin đào tạo bị lỗi!");
            }
        }

        /// <summary>
        /// Deletes the focused training row from the database and the grid. It returns true when no
        /// row is focused, and returns false only when Delete fails.
        /// </summary>
        private bool DeleteTraining()
        {
            DataRow drToDelete = gvTraining.GetFocusedDataRow();
            if (drToDelete != null)
            {

                HRS_Training itemTraining = new HRS_Training();
                // The key is read from the grid's data row. Convert.ToInt64 accepts the column
                // whether it arrives as an int or a long.
                itemTraining.TrainingID = Convert.ToInt64(drToDelete["TrainingID"]);
                itemTraining.DeletedUser = UserSession.Username;
                itemTraining.BeginTransaction();
                if (!itemTraining.Delete())
                {
                    MessageManager.Error("Xóa thông tin thất bại");
                    return false;
                }
                // The log entry is written only after the commit. It records the DecidedNo of the
                // deleted row along with the current user.
                itemTraining.CommitTransaction();

                string strMessage = "Số đào tạo: " + drToDelete["DecidedNo"].ToString() + "\r\n";

                new SYS_ActionLog().WriteActionLog("Xoá đào tạo", strMessage,
                    (int)ActionLogType.DEL, (int)ActionLogStatus.Successful, UserSession.Username);

                // The row is removed from the grid only after the database delete has succeeded,
                // so a failed delete leaves it visible.
                gvTraining.DeleteRow(gvTraining.FocusedRowHandle);
            }
            return true;
        }

        #endregion

        #region so cong tac

        /// <summary>
        /// Follows the same steps as LoadTraining for HRS_Task. It uses grid setup
        /// "HRS_EmployeeDetail_Task" and reselects by TaskID using lngTaskID.
        /// </summary>
        private void LoadTask()
        {
            DataTable dtbTask = new HRS_Task().Search("@EmployeeID", itemEmployeeEditing.EmployeeID == null ? -1 : itemEmployeeEditing.EmployeeID);
            if (dtbTask != null)
            {
                gcTask.DataSource = dtbTask;
                SYS_GridColumnService.InitGridColumn(gvTask, "HRS_EmployeeDetail_Task", bolIsRefresh);
                gvTask.SearchAndSelectRow("TaskID", lngTaskID);
                // As with training, Export and Edit are enabled only when at least one task row
                // exists.
                mnuItemTaskExportToExcel.Enabled
                        = mnuItemTaskEdit.Enabled = dtbTask.Rows.Count > 0;
            }
            else
            {
                ErrorManager.Error("Việc tải thông tin đào tạo bị lỗi!");
            }
        }

        /// <summary>
        /// Follows the same steps as DeleteTraining for the focused task row. It logs that row's
        /// DecidedNo and returns true when nothing is focused.
        /// </summary>
        private bool DeleteTask()
        {
            DataRow drToDelete = gvTask.GetFocusedDataRow();
            if (drToDelete != null)
            {

                HRS_Task itemTask = new HRS_Task();
                itemTask.TaskID = Convert.ToInt64(drToDelete["TaskID"]);
                itemTask.DeletedUser = UserSession.Username;
                itemTask.BeginTransaction();
                if (!itemTask.Delete())
                {
                    MessageManager.Error("Xóa thông tin thất bại");
                    return false;
                }
                itemTask.CommitTransaction();

                string strMessage = "Số công tác: " + drToDelete["DecidedNo"].ToString() + "\r\n";

                new SYS_ActionLog().WriteActionLog("Xoá công tác", strMessage,
                    (int)ActionLogType.DEL, (int)ActionLogStatus.Successful, UserSession.Username);

                // The grid row goes only after commit and logging, keeping the grid in step with
                // the database.
                gvTask.DeleteRow(gvTask.FocusedRowHandle);
            }
            return true;
        }

        #endregion

        #region so ky luat

        /// <summary>
        /// Loads sanctions for the current employee using -1 for a null id. It uses grid setup
        /// "HRS_EmployeeDetail_Sanction" and reselects by SanctionID using lngSanctionID.
        /// </summary>
        private void LoadSanction()
        {
            DataTable dtbSanction = new HRS_Sanction().Search("@EmployeeID", itemEmployeeEditing.EmployeeID == null ? -1 : itemEmployeeEditing.EmployeeID);
            if (dtbSanction != null)
            {
                gcSanction.DataSource = dtbSanction;
                SYS_GridColumnService.InitGridColumn(gvSanction, "HRS_EmployeeDetail_Sanction", bolIsRefresh);
                gvSanction.SearchAndSelectRow("SanctionID", lngSanctionID);
                // Export and Edit follow the row count, and both are disabled on an empty result.
                mnuItemSanctionExportToExcel.Enabled
                        = mnuItemSanctionEdit.Enabled = dtbSanction.Rows.Count > 0;
            }
            else
            {
                ErrorManager.Error("Việc tải thông tin đào tạo bị lỗi!");
            }
        }

        /// <summary>
        /// Deletes the focused sanction in its own transaction. It logs the DecidedNo only after
        /// the commit, then drops the grid row.
        /// </summary>
        private bool DeleteSanction()
        {
            DataRow drToDelete = gvSanction.GetFocusedDataRow();
            if (drToDelete != null)
            {
                HRS_Sanction itemSanction = new HRS_Sanction();
                itemSanction.SanctionID = Convert.ToInt64(drToDelete["SanctionID"]);
                itemSanction.DeletedUser = UserSession.Username;

                itemSanction.BeginTransaction();

                if (!itemSanction.Delete())
                {
                    MessageManager.Error("Xóa thông tin thất bại");
                    return false;
                }

                itemSanction.CommitTransaction();

                string strMessage = "Số kỷ luật: " + drToDelete["DecidedNo"].ToString() + "\r\n";

                new SYS_ActionLog().WriteActionLog("Xoá kỷ luật", strMessage,
                    (int)ActionLogType.DEL, (int)ActionLogStatus.Successful, UserSession.Username);


                // Removing the row last means a failed Delete returns before the grid changes.
                gvSanction.DeleteRow(gvSanction.FocusedRowHandle);
            }
            return true;
        }

        #endregion

        #region so khen thuong

        /// <summary>
        /// Loads rewards the same way as the other loaders. It uses grid setup
        /// "HRS_EmployeeDetail_Reward" and reselects by RewardID using lngRewardID.
        /// </summary>
        private void LoadReward()
        {
            DataTable dtbReward = new HRS_Reward().Search("@EmployeeID", itemEmployeeEditing.EmployeeID == null ? -1 : itemEmployeeEditing.EmployeeID);
            if (dtbReward != null)
            {
                gcReward.DataSource = dtbReward;
                SYS_GridColumnService.InitGridColumn(gvReward, "HRS_EmployeeDetail_Reward", bolIsRefresh);
                gvReward.SearchAndSelectRow("RewardID", lngRewardID);
                // Export and Edit are enabled only when the reward table has rows.
                mnuItemRewardExportToExcel.Enabled
                        = mnuItemRewardEdit.Enabled = dtbReward.Rows.Count > 0;
            }
            else
            {
                ErrorManager.Error("Việc tải thông tin đào tạo bị lỗi!");
            }
        }

        /// <summary>
        /// Deletes the focused reward. Returns false only when Delete fails, and true after a
        /// delete or when no row is focused.
        /// </summary>
        private bool DeleteReward()
        {
            DataRow drToDelete = gvReward.GetFocusedDataRow();
            if (drToDelete != null)
            {
                HRS_Reward item = new HRS_Reward();
                item.RewardID = Convert.ToInt64(drToDelete["RewardID"]);
                item.DeletedUser = UserSession.Username;


                item.BeginTransaction();

                if (!item.Delete())
                {
                    MessageManager.Error("Xóa thông tin thất bại");
                    return false;
                }

                // Commit comes before the log and the grid removal, so both happen only for a
                // delete that succeeded.
                item.CommitTransaction();

                string strMessage = "Số khen thưởng: " + drToDelete["DecidedNo"].ToString() + "\r\n";

                new SYS_ActionLog().WriteActionLog("Xoá khen thưởng", strMessage,
                    (int)ActionLogType.DEL, (int)ActionLogStatus.Successful, UserSession.Username);

                gvReward.DeleteRow(gvReward.FocusedRowHandle);
            }
            return true;
        }

        #endregion

        #region so nhan than

        /// <summary>
        /// Loads personal relations for the current employee. It uses grid setup
        /// "HRS_EmployeeDetail_PersonalRelation" and reselects by PersonalRelationID using
        /// lngPersonalRelationID.
        /// </summary>
        private void LoadPersonalRelation()
        {
            DataTable dtbPersonalRelation = new HRS_PersonalRelation().Search("@EmployeeID", itemEmployeeEditing.EmployeeID == null ? -1 : itemEmployeeEditing.EmployeeID);
            if (dtbPersonalRelation != null)
            {
                gcPersonalRelation.DataSource = dtbPersonalRelation;
                SYS_GridColumnService.InitGridColumn(gvPersonalRelation, "HRS_EmployeeDetail_PersonalRelation", bolIsRefresh);
                gvPersonalRelation.SearchAndSelectRow("PersonalRelationID", lngPersonalRelationID);
                // Export and Edit follow the relation row count.
                mnuItemPersonalRelationExportToExcel.Enabled
                        = mnuItemPersonalRelationEdit.Enabled = dtbPersonalRelation.Rows.Count > 0;
            }
            else
            {
                ErrorManager.Error("Việc tải thông tin đào tạo bị lỗi!");
            }
        }

        /// <summary>
        /// Deletes the focused personal-relation row with the same begin, delete and commit steps
        /// as the other delete methods.
        /// </summary>
        private bool DeletePersonalRelation()
        {
            DataRow drToDelete = gvPersonalRelation.GetFocusedDataRow();

            if (drToDelete != null)
            {
                HRS_PersonalRelation item = new HRS_PersonalRelation();
                item.PersonalRelationID = Convert.ToInt64(drToDelete["PersonalRelationID"]);
                item.DeletedUser = UserSession.Username;


                item.BeginTransaction();

                if (!item.Delete())
                {
                    MessageManager.Error("Xóa thông tin thất bại");
                    return false;
                }

                item.CommitTransaction();

                // Unlike the other delete methods, which log DecidedNo, this log message uses the
                // deleted row's PersonID column.
                string strMessage = "Số CMND: " + drToDelete["PersonID"].ToString() + "\r\n";

                new SYS_ActionLog().WriteActionLog("Xoá nhân thân", strMessage,
                    (int)ActionLogType.DEL, (int)ActionLogStatus.Successful, UserSession.Username);


                // The grid row is removed last, after the commit and the log entry.
                gvPersonalRelation.DeleteRow(gvPersonalRelation.FocusedRowHandle);
            }

            return true;
        }

        #endregion

        #region so hop dong

        /// <summary>
        /// Loads contracts for the current employee, passing -1 for a null id. It uses grid setup
        /// "HRS_EmployeeDetail_Contract" and reselects by ContractID using lngContractID.
        /// </summary>
        private void LoadContract()
        {
            DataTable dtbContract = new HRS_Contract().Search("@EmployeeID", itemEmployeeEditing.EmployeeID == null ? -1 : itemEmployeeEditing.EmployeeID);
            if (dtbContract != null)
            {
                gcContract.DataSource = dtbContract;
                SYS_GridColumnService.InitGridColumn(gvContract, "HRS_EmployeeDetail_Contract", bolIsRefresh);
                gvContract.SearchAndSelectRow("ContractID", lngContractID);
                // Export and Edit are enabled only when the contract table has at least one row,
                // and Add keeps its permission state.
                mnuItemContractExportToExcel.Enabled
                        = mnuItemContractEdit.Enabled = dtbContract.Rows.Count > 0;
            }
            else
            {
                ErrorManager.Error("Việc tải thông tin đào tạo bị lỗi!");
            }
        }

        #endregion
    }
}
