/*
 * Builds, checks and saves one student admission record from this form's controls into
 * itemStudentCollectionEditing. LoadReferenceData fills the lookup editors, and
 * RefreshReferenceData raises each service's HaveNewData flag before calling it again. A save runs
 * btnSave_Click, then IsValidEditForm, then SaveData. IsValidEditForm calls
 * CheckStudentCollection, which writes its verdict into the text and colour of lblCheckResult;
 * later checks and SaveData read that label back, so the label is state shared between these
 * methods. SaveData copies the fields inside a transaction, adds or updates the record, links the
 * images and can place the record straight into a class, while the event handlers connect keys,
 * period changes and closing to these steps.
 */
namespace StudentManager.StudentCollection
{
    using JalvoZo;
    using Global;
    using Libs;
    using SimsObject;
    using Service;
    using SimsService;
    using GeneralService;
    using System;
    using System.Data;
    using System.Threading;
    using System.Windows.Forms;
    using SIM_ClassService = Service.SIM_ClassService;
    using SIM_SpecialBranchService = Service.SIM_SpecialBranchService;
    using DevExpress.XtraEditors;

    public partial class frmStudentCollectionDetail : FormBase, IForm
    {
        #region LoadReferenceData

        /// <summary>
        /// Nạp dữ liệu tham khảo.
        /// </summary>
        public void LoadReferenceData()
        {
            #region Hồ sơ sinh viên

            // Each InitLookUpEdit call fills one editor from its service. The three special-branch
            // editors share one source, and so do the two preferential-object editors, so each
            // pair of lists matches.
            SIM_StudentCollectionPeriodService.InitLookUpEdit(lookupStudentCollectionPeriodID);
            SIM_SpecialBranchService.InitLookUpEdit(lookupSpecialBranchID3);
            SIM_SpecialBranchService.InitLookUpEdit(lookupSpecialBranchID2);
            SIM_SpecialBranchService.InitLookUpEdit(lookupSpecialBranchID);
            SIM_LevelStudentService.InitLookUpEdit(lookupLevelStudentID);
            GEN_EthnicityService.InitLookUpEdit(lookupEthnicityID);
            GEN_ReligionService.InitLookUpEdit(lookupReligionID);
            GEN_ComponentFamilyService.InitLookUpEdit(lookupComponentFamilyID);
            GEN_PreferentialObjectService.InitLookUpEdit(lookupPreferentialObjectID);
            GEN_PreferentialObjectService.InitLookUpEdit(lookupPreferentialObjectID3);
            GEN_AreaService.InitLookUpEdit(lookupAreaID);
            // The birth-place editor is filled from the province list, so SaveData stores the
            // displayed province text as BirthPlace, or an empty string when nothing is chosen.
            GEN_ProvinceService.InitLookUpEdit(txtBirthPlace);

            SIM_SchoolService.InitLookUpEdit(lookupSchoolID);
            SIM_ClassService.InitLookUpEdit(lookupClassID);
            // Index 1 is the default result. SaveData sets SpecialBranchIDOk for indexes 1 to 3,
            // and IsValidEditForm allows a chosen class only while the index is 1.
            cbxResult.SelectedIndex = 1;
            GEN_ShirtSizeService.InitLookUpEdit(lookupShirtSizeID);
            GEN_ShoesSizeService.InitLookUpEdit(lookupShoesSizeID);
            SIM_PromotionService.InitLookUpEdit(lookupPromotionID);

            lookupStudentCollectionPeriodID.Focus();

            // TypeObject tells the image control which kind of record its images belong to;
            // SaveData later ties them to the saved record through uImage.UpdateObjectID.
            uImage.TypeObject = SystemObject.TypeObject.StudentCollection;
            // The province, district and ward that uWard holds are read back in SaveData as the
            // live address.
            uWard.InitData();

            #endregion
        }

        /// <summary>
        /// Làm tươi dữ liệu tham khảo.
        /// </summary>
        public void RefreshReferenceData()
        {
            #region Hồ sơ sinh viên

            // The flags are raised before the LoadReferenceData call at the end, so the
            // InitLookUpEdit calls made there run with every flag already set.
            SIM_StudentCollectionPeriodService.HaveNewData = true;
            SIM_SpecialBranchService.HaveNewData = true;
            SIM_SpecialBranchService.HaveNewData = true;
            SIM_SpecialBranchService.HaveNewData = true;            
            SIM_LevelStudentService.HaveNewData = true;
            GEN_EthnicityService.HaveNewData = true;
            GEN_ReligionService.HaveNewData = true;
            GEN_ComponentFamilyService.HaveNewData = true;
            GEN_PreferentialObjectService.HaveNewData = true;
            GEN_AreaService.HaveNewData = true;

            GEN_ProvinceService.HaveNewData = true;
            // No editor in LoadReferenceData is bound directly to the district, ward or village
            // services; their flags are still raised here.
            GEN_DistrictService.HaveNewData = true;
            GEN_WardService.HaveNewData = true;
            GEN_VillageService.HaveNewData = true;
            GEN_ProvinceService.HaveNewData = true;

            SIM_SchoolService.HaveNewData = true;
            SIM_ClassService.HaveNewData = true;

            SIM_PromotionService.HaveNewData = true;
            #endregion

            // Reloads every lookup and moves focus back to the period editor, as on first load.
            LoadReferenceData();
        }

        #endregion

        #region Methods

        #region IsValidEditForm
        /// <summary>
        /// Kiểm tra tính hợp lệ sau khi thêm, sửa.
        /// </summary>
        /// <returns>Trả về giá trị đúng nếu hợp lệ.</returns>
        private bool IsValidEditForm()
        {
            // The checks run in a fixed order and stop at the first failure, focusing the control
            // at fault. The method returns true only when all pass, and, if CheckStudentCollection
            // leaves the label red, only when the user also confirms.
            if (lookupStudentCollectionPeriodID.EditValue == null)
            {
                MessageManager.Warning("Bạn phải chọn đợt tuyển sinh!");
                lookupStudentCollectionPeriodID.Focus();
                return false;
            }

            if (lookupSpecialBranchID.EditValue == null)
            {
                MessageManager.Warning("Bạn phải chọn nghề!");
                lookupSpecialBranchID.Focus();
                return false;
            }

            if (txtStudentFirstName.Text.Trim() == "")
            {
                MessageManager.Warning("Bạn phải nhập họ đệm sinh viên!");
                txtStudentFirstName.Focus();
                return false;
            }

            if (txtStudentLastName.Text.Trim() == "")
            {
                MessageManager.Warning("Bạn phải nhập tên sinh viên!");
                txtStudentLastName.Focus();
                return false;
            }

            // Birth year is required only for a new record, when lngStudentCollectionID has no
            // value. For an existing record an empty year is accepted here.
            if (!lngStudentCollectionID.HasValue)
            {
                if (year.Trim() == "")
                {
                    MessageManager.Warning("Bạn phải nhập năm sinh!");
                    mskNS.Focus();
                    return false;
                }
            }

            if (lookupLevelStudentID.EditValue == null)
            {
                MessageManager.Warning("Bạn phải chọn trình độ học vấn!");
                lookupLevelStudentID.Focus();
                return false;
            }
            // From here on each failed MyLibs check puts its message into lblCheckResult in red.
            // The red colour is what the confirmation step near the end looks for, though
            // CheckStudentCollection resets the label before that step.
            string message = "";
            if (!MyLibs.IsValidEmail(txtEmail.Text, true, out message))
            {
                lblCheckResult.Text = message;
                lblCheckResult.ForeColor = System.Drawing.Color.Red;
                txtEmail.Focus();
                return false;
            }

            if (!MyLibs.IsValidTelNumber(txtTel.Text, true, out message))
            {
                lblCheckResult.Text = message;
                lblCheckResult.ForeColor = System.Drawing.Color.Red;
                txtTel.Focus();
                return false;
            }

            // txtFatherAddress and txtMortherAddress are checked as year numbers and the warnings
            // speak of the parents' birth years. SaveData stores their text as FatherAddress and
            // MortherAddress.
            if (!MyLibs.IsValidYearNumber(txtFatherAddress.Text, true, out message))
            {
                lblCheckResult.Text = message;
                lblCheckResult.ForeColor = System.Drawing.Color.Red;
                MessageManager.Warning("Năm sinh cha không hợp lệ!");
                txtFatherAddress.Focus();
                return false;
            }

            if (!MyLibs.IsValidYearNumber(txtMortherAddress.Text, true, out message))
            {
                lblCheckResult.Text = message;
                lblCheckResult.ForeColor = System.Drawing.Color.Red;
                MessageManager.Warning("Năm sinh mẹ không hợp lệ!");
                txtMortherAddress.Focus();
                return false;
            }

            if (!MyLibs.IsValidNumber(txtPersonID.Text, true, out message))
            {
                lblCheckResult.Text = message;
                lblCheckResult.ForeColor = System.Drawing.Color.Red;
                MessageManager.Warning("Số chứng minh nhân dân không hợp lệ!");
                txtPersonID.Focus();
                return false;
            }

            if (!MyLibs.IsValidTelNumber(txtContactTel.Text, true, out message))
            {
                lblCheckResult.Text = message;
                lblCheckResult.ForeColor = System.Drawing.Color.Red;
                MessageManager.Warning("Số điện thoại cha không hợp lệ!");
                txtFatherJob.Focus();
                return false;
            }

            if (!MyLibs.IsValidTelNumber(txtContactEmail.Text, true, out message))
            {
                lblCheckResult.Text = message;
                lblCheckResult.ForeColor = System.Drawing.Color.Red;
                MessageManager.Warning("Số điện thoại mẹ không hợp lệ!");
                txtMortherJob.Focus();
                return false;
            }

            if (!MyLibs.IsValidTelNumber(txtTel.Text, true, out message))
            {
                lblCheckResult.Text = message;
                lblCheckResult.ForeColor = System.Drawing.Color.Red;
                MessageManager.Warning("Số điện thoại sinh viên không hợp lệ!");
                txtMortherJob.Focus();
                return false;
            }

            
            
            // temp is graduation year minus birth year. With birth year Y and graduation year
            // Y+13, temp is 13, which fails when LevelValue is "2" (minimum 14) and passes nothing
            // at "3" (minimum 17). With Y+14, level "2" passes. Other level values skip the check.
            if ((lookupLevelStudentID.EditValue != null) && (year.Trim() != "") && (txtGraduationYear.EditValue != null))
            {
                SIM_LevelStudent LevelStudent = new SIM_LevelStudent(lookupLevelStudentID.EditValueInt32);
                if (LevelStudent != null)
                {
                    int temp = txtGraduationYear.EditValueInt32.Value - Convert.ToInt32(year);
                    if (LevelStudent.LevelValue=="2")
                    {
                        if (temp < 14)
                        {
                            MessageManager.Warning("Học sinh chưa đủ 14 tuổi để tốt nghiệp THCS");
                            txtGraduationYear.Focus();
                            return false;
                        }
                    }
                    else if (LevelStudent.LevelValue == "3")
                    {
                        if (temp < 17)
                        {
                            MessageManager.Warning("Học sinh chưa đủ 17 tuổi để tốt nghiệp THPT");
                            txtGraduationYear.Focus();
                            return false;
                        }
                    }
                }
            }
            // The literal is the date mask's text when nothing was typed, so the check runs only
            // once an issue date exists. It subtracts the birth year from year1, and an issue year
            // below Y+14 for birth year Y is rejected.
            if (mskPersonIDDate.Text != "  /  /    " && year.Trim() != "" && year1.Trim() != "")
            {
                int temp = Convert.ToInt32(year1) - Convert.ToInt32(year);
                if (temp < 14)
                {
                    MessageManager.Warning("Học sinh chưa đủ 14 tuổi theo ngày cấp chứng minh thư!");
                    mskPersonIDDate.Focus();
                    return false;
                }
        }

            // CheckStudentCollection replaces the label text and colour. The duplicate-code test
            // compares against the exact message text that CheckForEdit returns.
            CheckStudentCollection();
            if (lblCheckResult.Text == "Mã hồ sơ đã tồn tại")
            {
                MessageManager.Warning("Mã hồ sơ đã tồn tại!");
                txtStudentCollectionCode.Focus();
                return false;
            }

            // Any other non-empty message from CheckForEdit leaves the label red, and the user may
            // still save by confirming. SaveData reacts separately to the message for a code found
            // in the trash.
            if (lblCheckResult.ForeColor == System.Drawing.Color.Red)
                if (MessageManager.Confirm("Bạn vẫn muốn lưu hồ sơ này?") != System.Windows.Forms.DialogResult.Yes) return false;

            // A record can be placed straight into a class only with result index 1. Otherwise the
            // user must clear the class or change the result.
            if ((lookupClassID.EditValue != null) && (cbxResult.SelectedIndex != 1))
            {
                MessageManager.Warning("Hồ sơ phải trúng tuyển nguyện vọng 1 mới có thể chuyển thẳng vào lớp!");
                cbxResult.Focus();
                return false;
            }
            return true;
        }
        #endregion

        #region SaveData
        /// <summary>
        /// Cập nhật dữ liệu.
        /// </summary>
        private bool SaveData()
        {
            // Each early return false below comes after this transaction has been rolled back;
            // only the success path at the end commits.
            itemStudentCollectionEditing.BeginTransaction();

            itemStudentCollectionEditing.StudentCollectionPeriodID = lookupStudentCollectionPeriodID.EditValueString;
            itemStudentCollectionEditing.StudentCollectionCode = txtStudentCollectionCode.TextTrim;
            // When the label holds the trash message, Remove is called on the editing object
            // before any other field is copied. This runs after the code has been assigned.
            if (lblCheckResult.Text == "Mã hồ sơ đã tồn tại trong thùng rác")
                if (!itemStudentCollectionEditing.Remove())
                {
                    ErrorManager.Error("Việc xoá hồ sơ rác bị lỗi!");
                    return false;
                }

            itemStudentCollectionEditing.SpecialBranchID = lookupSpecialBranchID.EditValueString;
            itemStudentCollectionEditing.SpecialBranchID2 = lookupSpecialBranchID2.EditValueString;
            itemStudentCollectionEditing.SpecialBranchID3 = lookupSpecialBranchID3.EditValueString;
            itemStudentCollectionEditing.Result = cbxResult.SelectedIndex;

            // Result indexes 1, 2 and 3 all copy the first choice, SpecialBranchID, into
            // SpecialBranchIDOk. Index 0 or any other value sets it to null. For example, index 2
            // still stores SpecialBranchID and not SpecialBranchID2.
            switch (cbxResult.SelectedIndex)
            {
                case 1:
                    itemStudentCollectionEditing.SpecialBranchIDOk = itemStudentCollectionEditing.SpecialBranchID;
                    break;
                case 2:
                    itemStudentCollectionEditing.SpecialBranchIDOk = itemStudentCollectionEditing.SpecialBranchID;
                    break;
                case 3:
                    itemStudentCollectionEditing.SpecialBranchIDOk = itemStudentCollectionEditing.SpecialBranchID;
                    break;
                default:
                    itemStudentCollectionEditing.SpecialBranchIDOk = null;
                    break;
            }

            itemStudentCollectionEditing.LiveProvinceID = uWard.ProvinceEditValueString;
            itemStudentCollectionEditing.LiveDistrictID = uWard.DistrictEditValueString;
            itemStudentCollectionEditing.LiveWardID = uWard.WardEditValueString;
            itemStudentCollectionEditing.LiveAddress = txtLiveAddress.TextTrim;
            itemStudentCollectionEditing.LiveDate = dtmLiveDate.EditValueDateTime;

            itemStudentCollectionEditing.ContactName = txtContactName.TextTrim;
            itemStudentCollectionEditing.ContactAddress = txtContactAddress.TextTrim;
            itemStudentCollectionEditing.ContactEmail = txtContactEmail.TextTrim;
            itemStudentCollectionEditing.ContactTel = txtContactTel.TextTrim;

            itemStudentCollectionEditing.ExamStudentNumber = txtExamStudentNumber.TextTrim;

            itemStudentCollectionEditing.StudentFirstName = txtStudentFirstName.TextTrim;
            itemStudentCollectionEditing.StudentLastName = txtStudentLastName.TextTrim;
            // FullnameEn is built by joining first and last name with one space and passing the
            // result through FilterVietkey.
            itemStudentCollectionEditing.FullnameEn = JalvoZo.Filter.FilterVietkey(txtStudentFirstName.TextTrim + " " + txtStudentLastName.TextTrim);
            if (txtBirthPlace.EditValue != null)
                itemStudentCollectionEditing.BirthPlace = txtBirthPlace.Text;
            else
                itemStudentCollectionEditing.BirthPlace = "";

            // day, month and year are the form's birth-date parts. Each is stored only when
            // non-empty, so an empty part leaves the object's earlier value. Convert.ToInt32 here
            // sits outside any try, so non-numeric text throws.
            if (day != "") itemStudentCollectionEditing.BirthDay = Convert.ToInt32(day);
            if (month != "") itemStudentCollectionEditing.BirthMonth = Convert.ToInt32(month);
            if (year != "") itemStudentCollectionEditing.BirthYear = Convert.ToInt32(year);
            itemStudentCollectionEditing.PersonID = txtPersonID.TextTrim;
            // Both literal forms of an empty date mask are skipped. Any other text is parsed with
            // Convert.ToDateTime under the current culture.
            if (mskPersonIDDate.Text != "  /  /    " && mskPersonIDDate.Text != "  /  /")
            {
                try
                {
                    itemStudentCollectionEditing.PersionIDDate = Convert.ToDateTime(mskPersonIDDate.Text);
                }
                catch (FormatException)
                {
                    // A date typed only in part, such as "31/12/    ", cannot be read.
                    itemStudentCollectionEditing.RollBackTransaction();
                    MessageManager.Warning("Ngày cấp chứng minh thư không hợp lệ!");
                    return false;
                }
            }
            itemStudentCollectionEditing.PersionIDPlace = txtPersonIDPlace.TextTrim;

            itemStudentCollectionEditing.Tel = txtTel.TextTrim;
            itemStudentCollectionEditing.Email = txtEmail.TextTrim;
            itemStudentCollectionEditing.Gender = rdoMale.Checked;
            itemStudentCollectionEditing.System = cbxSystem.Text;
            itemStudentCollectionEditing.CerNo = txtCerNo.TextTrim;
            itemStudentCollectionEditing.RegisterPerson = txtRegisterPerson.TextTrim;
            itemStudentCollectionEditing.Units = txtUnits.TextTrim;
            // The year alone becomes BirthDateText only when day and month are empty and the year
            // has exactly four characters. Any other case stores the full masked text.
            if (day == "" && month == "" && year.Length == 4)
                itemStudentCollectionEditing.BirthDateText = year;
            else
                itemStudentCollectionEditing.BirthDateText = mskNS.Text;
            

            itemStudentCollectionEditing.FatherAddress = txtFatherAddress.Text;
            itemStudentCollectionEditing.FatherJob = txtFatherJob.Text;
            itemStudentCollectionEditing.FatherName = txtFatherName.Text;
            itemStudentCollectionEditing.MortherAddress = txtMortherAddress.Text;
            itemStudentCollectionEditing.MortherJob = txtMortherJob.Text;
            itemStudentCollectionEditing.MortherName = txtMortherName.Text;

            // The marks, and the graduation and ethics fields below, are copied only while their
            // controls are visible. Hidden controls leave the object's values as they were.
            if (txtMark1.Visible)
            {
                itemStudentCollectionEditing.Mark1 = txtMark1.EditValueDouble;
                itemStudentCollectionEditing.Mark2 = txtMark2.EditValueDouble;
                itemStudentCollectionEditing.Mark3 = txtMark3.EditValueDouble;
            }
            if (txtSummaryMark.EditValueDouble.HasValue) itemStudentCollectionEditing.SummaryMark = txtSummaryMark.EditValueDouble;
            // The test uses EditValueDouble, but the value stored is EditValueInt32.
            if (txtGroupNumber.EditValueDouble.HasValue) itemStudentCollectionEditing.GroupNumber = txtGroupNumber.EditValueInt32;
            if (cbxGraduationLevel.Visible)
            {
                // GraduationLevel is stored one above the selected index, so the first entry saves
                // as 1. Experience keeps the raw index.
                itemStudentCollectionEditing.GraduationLevel = cbxGraduationLevel.SelectedIndex + 1;
                itemStudentCollectionEditing.Experience = cbxExperience.SelectedIndex;
            }
            if (lblEthicLevel1.Visible)
            {
                itemStudentCollectionEditing.EthicLevel1 = cbxEthicLevel1.Text;
                itemStudentCollectionEditing.EthicLevel2 = cbxEthicLevel2.Text;
                itemStudentCollectionEditing.EthicLevel3 = cbxEthicLevel3.Text;
            }
            if (cbxEthicLevel4.Visible) itemStudentCollectionEditing.EthicLevel4 = cbxEthicLevel4.Text;

            itemStudentCollectionEditing.PreferentialObjectID = lookupPreferentialObjectID.EditValueString;
            itemStudentCollectionEditing.PreferentialObjectID3 = lookupPreferentialObjectID3.EditValueString;
            itemStudentCollectionEditing.ComponentFamilyID = lookupComponentFamilyID.EditValueString;
            itemStudentCollectionEditing.ReligionID = lookupReligionID.EditValueString;
            itemStudentCollectionEditing.AreaID = lookupAreaID.EditValueString;
            itemStudentCollectionEditing.EthnicityID = lookupEthnicityID.EditValueString;

            itemStudentCollectionEditing.IsReceiveCandidateForm = chkIsReceiveCandidateForm.Checked;
            itemStudentCollectionEditing.IsReceived = chkIsReceived.Checked;
            itemStudentCollectionEditing.IsReceiveDiploma = chkIsReceiveDiploma.Checked;
            itemStudentCollectionEditing.IsReceiveHousehold = chkIsReceiveHousehold.Checked;
            itemStudentCollectionEditing.IsReceiveImage = chkIsReceiveImage.Checked;
            itemStudentCollectionEditing.IsReceiveTempDiploma = chkIsReceiveTempDiploma.Checked;
            itemStudentCollectionEditing.IsReceiveTranscripts = chkIsReceiveTranscripts.Checked;
            itemStudentCollectionEditing.IsDeptDiploma = chkIsDeptDiploma.Checked;
            itemStudentCollectionEditing.IsReceiveAssure = chkIsReceiveAssure.Checked;
            itemStudentCollectionEditing.IsReceiveHealthCer = chkIsReceiveHealthCer.Checked;
            itemStudentCollectionEditing.IsReceiveNotifyCopy = chkIsReceiveNotifyCopy.Checked;
            itemStudentCollectionEditing.IsReceivePreferentialObjectCer = chkIsReceivePreferentialObjectCer.Checked;
            itemStudentCollectionEditing.IsReceivePersonCer = chkIsReceivePersonCer.Checked;
            itemStudentCollectionEditing.IsReceivePersonInfo = chkIsReceivePersonInfo.Checked;
            itemStudentCollectionEditing.AcademicRecords = chkAcademicRecords.Checked;
            itemStudentCollectionEditing.ReceiveDate = dtmReceiveDate.EditValueDateTime;
            itemStudentCollectionEditing.ReceiveUser = UserSession.Username;

            itemStudentCollectionEditing.Description = txtDescription.TextTrim;

            itemStudentCollectionEditing.SchoolID = lookupSchoolID.EditValueInt32;
            itemStudentCollectionEditing.GraduationYear = txtGraduationYear.EditValueInt32;
            itemStudentCollectionEditing.LevelStudentID = lookupLevelStudentID.EditValueInt32;
            // LevelClass is the index plus 8, so index 1 saves 9 and index 4 saves 12. Index 0 or
            // no selection saves 0. The next test then forces 12 whenever the level ID is 2. That
            // test compares the ID, while IsValidEditForm compares LevelValue.
            if (cbxLevelClass.SelectedIndex > 0)
                itemStudentCollectionEditing.LevelClass = cbxLevelClass.SelectedIndex + 8;
            else
                itemStudentCollectionEditing.LevelClass = 0;
            if (lookupLevelStudentID.EditValueInt32 == 2)
                itemStudentCollectionEditing.LevelClass = 12;

            itemStudentCollectionEditing.ShirtSize = lookupShirtSizeID.EditValueString;
            itemStudentCollectionEditing.ShoesSize = lookupShoesSizeID.EditValueInt32;

            itemStudentCollectionEditing.IsReturnMoney = chkIsReturnMoney.Checked;
            itemStudentCollectionEditing.ClassID = lookupClassID.EditValueString;
            // Convert.ToDecimal of a null EditValue gives 0, so an empty fee saves as zero.
            itemStudentCollectionEditing.Fee = Convert.ToDecimal(txtFee.EditValue);

            itemStudentCollectionEditing.PromotionID = lookupPromotionID.EditValueInt32;
            itemStudentCollectionEditing.DiscountPercentFee = txtDiscountPercentFee.EditValueDouble;
            itemStudentCollectionEditing.PromotionOtherName = txtPromotionOtherName.TextTrim;

            itemStudentCollectionEditing.WebStudentCollectionID = lngWebStudentCollectionID;

            // A new record sets CreatedUser and calls Add; an existing one sets UpdatedUser and
            // calls Update.
            if (!lngStudentCollectionID.HasValue)
            {
                itemStudentCollectionEditing.CreatedUser = UserSession.Username;
                if (!itemStudentCollectionEditing.Add())
                {
                    // When the exception text mentions a primary key, the failure is reported as a
                    // duplicate record code; any other failure gets the general add error.
                    if (itemStudentCollectionEditing.ErrorException.Message.Contains("PRIMARY KEY"))
                        ErrorManager.Error("Trùng lắp mã hồ sơ!");
                    else
                        ErrorManager.Error("Việc thêm thông tin bị lỗi!");
                    return false;
                }
                // The new ID is stored on the form only after the commit below, so that a later
                // save from this form treats the file as existing.
            }
            else
            {
                itemStudentCollectionEditing.UpdatedUser = UserSession.Username;
                if (!itemStudentCollectionEditing.Update())
                {
                    ErrorManager.Error("Việc cập nhật thông tin bị lỗi!");
                    return false;
                }                
            }

            // This runs after Add or Update, so a new record already has a StudentCollectionID to
            // tie the images to, together with the object's IDB.
            if (!uImage.UpdateObjectID(itemStudentCollectionEditing.StudentCollectionID, itemStudentCollectionEditing.IDB))
            {
                ErrorManager.Error("Việc cập nhật hình bị lỗi!");
                return false;
            }

            //cho học sinh vào lớp luôn
            if (itemStudentCollectionEditing.StudentCollectionID != null && itemStudentCollectionEditing.ClassID != null)
            {
                // FillToClass takes a list wrapped in semicolons. For ID 57 the list is ";57;".
                string AcceptList = ";" + itemStudentCollectionEditing.StudentCollectionID.ToString() + ";";
                if (!itemStudentCollectionEditing.FillToClass(AcceptList, itemStudentCollectionEditing.ClassID, UserSession.Username))
                {
                    ErrorManager.Error("Việc chuyển hồ sơ bị lỗi!");
                    return false;
                }
            }
            // bolIsOk and lngStudentCollectionIDNew are set only after the commit, so a failed
            // save leaves them untouched.
            itemStudentCollectionEditing.CommitTransaction();
            if (!lngStudentCollectionID.HasValue)
                lngStudentCollectionID = itemStudentCollectionEditing.StudentCollectionID;
            bolIsOk = true;
            lngStudentCollectionIDNew = itemStudentCollectionEditing.StudentCollectionID.Value;
            return true;
        }
        #endregion

        #region CheckStudentCollection
        /// <summary>
        /// Kiểm tra mã hồ sơ.
        /// </summary>
        private void CheckStudentCollection()
        {
            // The interim text is overwritten before the method returns, because the check runs on
            // the UI thread.
            lblCheckResult.Text = "Đang kiểm tra...";

            SIM_StudentCollection objStudentCollection = new SIM_StudentCollection();

            // CheckForEdit takes parameter names paired with values. The old code comes from
            // itemStudentCollectionEditing, which still holds the value from before this save,
            // because SaveData assigns the new code later.
            string message = objStudentCollection.CheckForEdit(
                "@FullName", txtStudentFirstName.TextTrim + " " + txtStudentLastName.TextTrim,
                "@BirthDateText", mskNS.Text,
                "@StudentCollectionCode", txtStudentCollectionCode.TextTrim,
                "@OldStudentCollectionCode", itemStudentCollectionEditing.StudentCollectionCode,
                "@StudentCollectionPeriodID", lookupStudentCollectionPeriodID.EditValue
            );

            // An empty message yields the blue valid text. Any other message is shown in red, and
            // IsValidEditForm reads both the text and the colour.
            if (message != "")
            {
                lblCheckResult.Text = message;
                lblCheckResult.ForeColor = System.Drawing.Color.Red;
            }
            else
            {
                lblCheckResult.Text = "Hợp lệ!";
                lblCheckResult.ForeColor = System.Drawing.Color.Blue;
            }
        }

        #endregion

        #region FilterClass
        /// <summary>
        /// Lọc lớp học.
        /// </summary>
        private void FilterClass()
        {
            // The filter is a DataTable-style RowFilter and always starts with IsCollecting = 1.
            // Period and branch conditions are appended with "and".
            string RowFilter = " IsCollecting = 1 ";

            if (lookupStudentCollectionPeriodID.EditValue != null)
            {
                SIM_StudentCollectionPeriod objStudentCollectionPeriod = new SIM_StudentCollectionPeriod();
                objStudentCollectionPeriod.StudentCollectionPeriodID = lookupStudentCollectionPeriodID.EditValueString;
                if (objStudentCollectionPeriod.Get())
                {
                    RowFilter += " and CourseID = '" + objStudentCollectionPeriod.CourseID + "' and TrainingLevelID = '" + objStudentCollectionPeriod.TrainingLevelID + "' and TrainingType = '" + objStudentCollectionPeriod.TrainingType + "'";
                }
                else
                {
                    // If the period cannot be loaded, "1 = 0" makes the bracketed part match no
                    // row.
                    RowFilter += " and 1 = 0";
                    ErrorManager.Error("Việc tải thông tin đợt tuyển sinh bị lỗi!");
                }
            }

            if (lookupSpecialBranchID.EditValue != null)
                RowFilter += " and SpecialBranchID = '" + lookupSpecialBranchID.EditValueString + "'";

            // RowFilter is never empty here, so the wrap always happens. Rows with a null ClassID
            // or IsTempClass = 1 stay selectable whatever period or branch is chosen. Example
            // result: "( IsCollecting = 1  and SpecialBranchID = 'X') or ClassID is null or
            // IsTempClass = 1".
            if (RowFilter != "")
                RowFilter = "(" + RowFilter + ") or ClassID is null or IsTempClass = 1";

            lookupClassID.RowFilter = RowFilter;
        }
        #endregion

        /// <summary>
        /// System index 0 loads decFee and index 1 loads decOtherFee. Any other index, including -1
        /// when nothing is selected, sets the fee to 0.
        /// </summary>
        private void LoadFee()
        {
            if (cbxSystem.SelectedIndex == 0)
                txtFee.EditValue = decFee;
            else if (cbxSystem.SelectedIndex == 1)
                txtFee.EditValue = decOtherFee;
            else
                txtFee.EditValue = 0;
        }
        #endregion

        #region Events
        #region frmStudentCollectionDetail_Load
        private void frmStudentCollectionDetail_Load(object sender, EventArgs e)
        {
            // LoadData runs only when no editing object exists yet, so an object prepared before
            // the form is shown is kept.
            if (itemStudentCollectionEditing == null) LoadData();
        }
        #endregion

        #region btnClose_Click
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region HideCmdResult
        private void HideCmdResult()
        {
            // This runs on a worker thread started by btnSave_Click, so after a 4 second wait the
            // label is hidden through BeginInvoke on the UI thread.
            Thread.Sleep(4000);
            try
            {
                // BeginInvoke throws InvalidOperationException when the form's handle no longer
                // exists, for example if the form closed during the wait. The empty catch lets the
                // thread end quietly.
                BeginInvoke(new MethodInvoker(delegate { lblCmdResult.Visible = false; }));
            }
            catch (InvalidOperationException)
            {
            }
        }
        #endregion

        #region btnSave_Click
        /// <summary>
        /// Cập nhật dữ liệu.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Save runs only after validation passes. After a successful save the fields are
            // reset. With chkAddMore checked, the form stays open and shows lblCmdResult for four
            // seconds through a worker thread; otherwise it closes.
            if (IsValidEditForm())
                if (SaveData())
                {
                    ResetData();
                    if (chkAddMore.Checked == true)
                    {
                        lblCmdResult.Visible = true;
                        new Thread(HideCmdResult).Start();
                    }
                    else
                        this.Close();
                }
        }
        #endregion

        #region btnCancel_Click
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region frmStudentCollectionDetail_KeyDown
        private void frmStudentCollectionDetail_KeyDown(object sender, KeyEventArgs e)
        {
            // F1 shows tooltips, F5 reloads reference data and F6 saves when the button is
            // enabled. The first Escape moves focus to Cancel, and a second Escape while Cancel
            // has focus closes the form.
            switch (e.KeyData)
            {
                case Keys.F1:
                    ShowToolTip();
                    break;
                case Keys.F5:
                    RefreshReferenceData();
                    break;
                case Keys.F6:
                    if (btnSave.Enabled) btnSave_Click(sender, null);
                    break;
                case Keys.Escape:
                    if (btnCancel.Focused)
                        btnCancel_Click(sender, null);
                    else
                        btnCancel.Focus();
                    break;
            }
        }
        #endregion

        #region btnReset_Click
        private void btnReset_Click(object sender, EventArgs e)
        {
            // Clearing happens only after the user confirms.
            if (MessageManager.Confirm("Bạn muốn nhập mới dữ liệu?") == System.Windows.Forms.DialogResult.Yes)
            {
                ResetData();
            }
        }
        #endregion

        private void frmStudentCollectionDetail_FormClosing(object sender, FormClosingEventArgs e)
        {
            // ResetData runs on every close, including right after a successful save that has
            // already reset the form.
            ResetData();
        }

        #region lookupStudentCollectionPeriodID_EditValueChanged
        private void lookupStudentCollectionPeriodID_EditValueChanged(object sender, EventArgs arg)
        {
            if (lookupStudentCollectionPeriodID.EditValue != null)
            {
                SIM_StudentCollectionPeriod objStudentCollectionPeriod = new SIM_StudentCollectionPeriod();
                // GetInfo receives both the period and the current special branch, and only its
                // first row is read.
                DataTable dt = objStudentCollectionPeriod.GetInfo(lookupStudentCollectionPeriodID.EditValueString, lookupSpecialBranchID.EditValueString);
                if (dt != null && dt.Rows.Count > 0)
                {
                    DataRow dr = dt.Rows[0];
                    // A suggested code is filled in only for a new record, and the certificate
                    // number is set to the same code. An existing record keeps its code.
                    if (!lngStudentCollectionID.HasValue)
                    {
                        txtStudentCollectionCode.Text = dr["NewStudentCollectionID"].ToString();
                        txtCerNo.Text = txtStudentCollectionCode.Text;
                    }
                        
                    // All three branch editors are limited to rows matching the period's
                    // LearningLevel, plus the null row, so earlier choices outside that level stop
                    // appearing in the lists.
                    lookupSpecialBranchID.RowFilter = lookupSpecialBranchID2.RowFilter = lookupSpecialBranchID3.RowFilter = "SpecialBranchID is null or LearningLevel = '" + dr["LearningLevel"].ToString() + "'";
                    strTrainingLevelID = Convert.ToString(dr["TrainingLevelID"]);
                }
            }
        }
        #endregion
        #endregion Events

    }
}
