/*
 * Event handlers for the student-collection detail form react to field edits. They recompute a
 * summary mark, fill in the new collection code and certificate number, load class fees, build the
 * contact address, filter the school lookup, apply promotion discounts, and normalise two masked
 * date boxes. Two print buttons save the record, reread it and open a report layout. Most change
 * handlers return at once while bolIsPostBack is set. The birth date and the ID-issue date use
 * parallel method pairs that share the day/month/year and day1/month1/year1 fields between the
 * correcting and checking steps.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using Global;

using Libs;
using Control;
using SystemObject;
using SimsObject;
using GeneralObject;
using AccountObject;

using System.Text.RegularExpressions;
using SystemManager.Report;
using System.Threading;
using DeclarationManager.School;
using GeneralService;

namespace StudentManager.StudentCollection
{
    public partial class frmStudentCollectionDetail : FormBase, IForm
    {
        #region Khởi tạo form

        /// <summary>
        /// Rejects a first mark above 10 and refocuses the box. Otherwise it recomputes
        /// txtSummaryMark as a sum, not an average.
        /// </summary>
        private void txtMark1_Leave(object sender, EventArgs e)
        {
            if (txtMark1.EditValue != null && txtMark1.EditValueDouble > 10)
            {
                MessageManager.Warning("Điểm Toán phải <= 10");
                txtMark1.Focus();
                return;
            }        
            int intCountMark = 0;
            double dblMarkSum = 0;
            // Finds txtMark1 to txtMark3 by name among grpMark's direct children; indexing [0]
            // throws if a name is missing. Only visible, non-zero marks are added. Example: 8.5, 0
            // and 7.25 give a count of 2 and a summary of 15.75, rounded to two places.
            for (int intI = 1; intI <= 3; intI++)
            {
                UNumberEdit txtMarkI = (UNumberEdit)grpMark.Controls.Find("txtMark" + intI.ToString(), false)[0];
                if (txtMarkI != null && txtMarkI.Visible && txtMarkI.EditValueDouble != null && txtMarkI.EditValueDouble != 0)
                {
                    dblMarkSum += txtMarkI.EditValueDouble.Value;
                    intCountMark++;
                }
            }
            // The count only decides between the rounded sum and 0. With no counted marks the sum
            // is already 0.
            if (intCountMark > 0)
                txtSummaryMark.EditValue = Math.Round(dblMarkSum, 2);
            else
                txtSummaryMark.EditValue = 0;

        }

        #endregion

        #region Các sự kiện chức năng

        /// <summary>
        /// Runs CheckStudentCollection. Leaving the first-name box calls this handler with null
        /// arguments, so it must not rely on sender or e.
        /// </summary>
        private void btnTest_Click(object sender, EventArgs e)
        {
            CheckStudentCollection();
        }

        private void txtStudentFirstName_Leave(object sender, EventArgs e)
        {
            btnTest_Click(null, null);
        }

        private void lookupSpecialBranchID_EditValueChanged(object sender, EventArgs arg)
        {
            // Only a new record (no lngStudentCollectionID) gets a generated code. The code is
            // looked up for the chosen period and special branch.
            if (!lngStudentCollectionID.HasValue)
            {
                SIM_StudentCollectionPeriod itemPlan = new SIM_StudentCollectionPeriod();
                DataTable dt = itemPlan.GetInfo(lookupStudentCollectionPeriodID.EditValueString, lookupSpecialBranchID.EditValueString);
                
                if (dt != null && dt.Rows.Count > 0)
                {
                    DataRow row = dt.Rows[0];
                    txtStudentCollectionCode.Text = row["NewStudentCollectionID"].ToString();
                    // The certificate number is the last three characters of the new code, so a
                    // code ending in "045" gives "045". Codes shorter than three characters leave
                    // txtCerNo unchanged.
                    if (txtStudentCollectionCode.Text.Length >= 3)
                        txtCerNo.Text = txtStudentCollectionCode.Text.Substring(txtStudentCollectionCode.Text.Length - 3);
                }
            }
        }

        private void btnSaveAndPrint_Click(object sender, EventArgs e)
        {
            // A SelectedIndex of 0 or -1 blocks printing, so only results after the first list
            // item can be printed.
            if (cbxResult.SelectedIndex < 1)
            {
                MessageManager.Warning("Chỉ được in giấy báo cho hồ sơ trúng tuyển!");
                cbxResult.Focus();
                return;
            }
            
            if (IsValidEditForm())
            {
                if (SaveData())
                {
                    lblCmdResult.Visible = true;
                    // The result label is shown, and a separate thread runs HideCmdResult so the
                    // form is not blocked.
                    new Thread(HideCmdResult).Start();

                    // The record is reread by its StudentCollectionID, so the report shows the
                    // data as stored after the save.
                    DataTable dt = itemStudentCollectionEditing.Search("@StudentCollectionID", itemStudentCollectionEditing.StudentCollectionID);

                    frmReportView frm = new frmReportView(dt, 
                        @"Report/StudentCollection/TS_GiayBaoTrungTuyen1.repx", false);

                    frm.Show();
                }
            }
        }

        /// <summary>
        /// With Save disabled, the record prints as stored with no validation or save.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Saving before printing happens only while Save is enabled. If validation fails on a
            // saved record, the receipt is still printed from the stored record.
            if (btnSave.Enabled)
            {
                if (IsValidEditForm())
                {
                    if (!SaveData())
                    {
                        MessageManager.Error("Lỗi lưu thông tin trước khi in phiếu nhận hồ sơ!");
                        return;
                    }
                }
                else if (!lngStudentCollectionID.HasValue)
                    return;
            }
            // The first row of the reread record must exist, because CollectionType is read from
            // Rows[0] to choose the layout.
            DataTable dt = itemStudentCollectionEditing.Search("@StudentCollectionID", itemStudentCollectionEditing.StudentCollectionID);

            frmReportView frm = new frmReportView(dt, 
                @"Report/StudentCollection/TS_PhieuNhanHoSo.repx", false);
            // CollectionType 1 selects the standard receipt, 2 selects the TC24 layout, and any
            // other value selects the TC36 layout.
            if (Convert.ToInt32(dt.Rows[0]["CollectionType"]) == 1)
                frm = new frmReportView(dt, @"Report/StudentCollection/TS_PhieuNhanHoSo.repx", false);
            else if (Convert.ToInt32(dt.Rows[0]["CollectionType"]) == 2)
                frm = new frmReportView(dt, @"Report/StudentCollection/TS_PhieuNhanHoSo_TC24.repx", false);
            else
                frm = new frmReportView(dt, @"Report/StudentCollection/TS_PhieuNhanHoSo_TC36.repx", false);

            frm.Show();
        }

        private void txtPersonID_Validated(object sender, EventArgs e)
        {
            // Looks up the trimmed person ID. Any returned row produces a warning with the class
            // name and the effective date formatted dd/MM/yyyy. Focus is not kept, so entry is not
            // blocked.
            DataTable dt = new SIM_Student().GetDataTable("SIM_Student_CheckPersonID"
                                                         , "@PersonID", txtPersonID.TextTrim);
            if (dt != null && dt.Rows.Count > 0)
            {
                MessageManager.Warning("Hồ sơ này đã bị đình chỉ học tại lớp " + dt.Rows[0]["ClassName"].ToString()
                + "\n Ngày đình chỉ " + Convert.ToDateTime(dt.Rows[0]["EffectiveDate"]).ToString("dd/MM/yyyy"));
            }
        }

        #region Lọc bỏ các thì kiểm tra
        private void lookupLevelStudentID_EditValueChanged(object sender, EventArgs arg)
        {
            if (bolIsPostBack)
                return;

            FilterSchool();

            // Both boxes are made visible again on a level change, which matters because the
            // summary mark counts only visible marks.
            txtMark1.Visible = true;
            txtMark2.Visible = true;
        }

        private void lookupStudentCollectionPeriodID_Validated(object sender, EventArgs e)
        {
            FilterClass();
        }

        private void lookupSpecialBranchID_Validated(object sender, EventArgs e)
        {
            FilterClass();
        }

        private void lookupClassID_Validated(object sender, EventArgs e)
        {
            // On a successful load, the class's Fee and OtherFee are copied into decFee and
            // decOtherFee before LoadFee runs. Calling .Value throws if either is null.
            if (lookupClassID.EditValue != null)
            {
                SIM_Class item = new SIM_Class();
                item.ClassID = lookupClassID.EditValueString;
                if (item.Get())
                {
                    decFee = item.Fee.Value;
                    decOtherFee = item.OtherFee.Value;
                    LoadFee();
                }
            }
        }

        private void mskNS_Validated(object sender, EventArgs e)
        {
            // Fills day, month and year from the corrected text. A four-digit year with empty day
            // and month is accepted without the full date check.
            CorrectDateText(mskNS);

            if (year.Length == 4 && day == "" && month == "")
            {
            }
            else
            {
                if (!IsValidDate(mskNS))
                {
                    XtraMessageBox.Show("Ngày không hợp lệ");
                    mskNS.Focus();
                }
            }
            // This literal is the mask's empty text, meaning nothing was typed.
            if (mskNS.Text == "  /  /    ")
            {
                XtraMessageBox.Show("Bạn chưa nhập ngày tháng năm sinh");
                mskNS.Focus();
            }
        }

        /// <summary>
        /// Replaces backslash, hyphen and period with "/" and splits the text into three parts.
        /// Single-digit day and month get a leading zero, and a two-digit year gets "20" in front.
        /// Example: "5-3-98" becomes "05/03/2098".
        /// </summary>
        private void CorrectDateText(MaskedTextBox dateTextBox)
        {
            Regex rgx = new Regex(@"(\\|-|\.)");
            string result = rgx.Replace(dateTextBox.Text, "/");

            // The text must split into at least three parts; fewer makes dateArr[1] or dateArr[2]
            // throw.
            string[] dateArr = result.Split('/');
            day = dateArr[0].Trim();
            month = dateArr[1].Trim();
            year = dateArr[2].Trim();

            if (month.Length == 1)
            {
                month = "0" + month;
            }
            if (day.Length == 1)
            {
                day = "0" + day;
            }
            //Nếu là 2 số trong 1 tk sẽ là : nam
            if (year.Length == 2)
            {
                year = "20" + year;
            }
            // In the year-only case the text is left as is unless the year is not four digits, in
            // which case the box is cleared. Otherwise the padded text is written back. The parse,
            // reset and focus steps act on mskNS, not on dateTextBox.
            if (month == "" && day == "" && year != "")
            {
                if (year.Length != 4)
                {
                    MessageBox.Show("Ngày không hợp lệ");
                    mskNS.ResetText();
                    mskNS.Focus();
                }
            }
            else
            {
                dateTextBox.Text = day + "/" + month + "/" + year;
                if (mskNS.MaskFull)
                {
                    try
                    {
                        // The parsed value is discarded; only a thrown exception matters, and it
                        // clears the box.
                        DateTime dtDateTime = DateTime.ParseExact(mskNS.Text,
                               "dd/MM/yyyy", null);
                    }
                    catch
                    {
                        MessageBox.Show("Ngày không hợp lệ");
                        mskNS.ResetText();
                        mskNS.Focus();
                    }
                }
            }
        }

        /// <summary>
        /// Pressing a separator-like key (divide, pipe, question, period, key value 190 or 110)
        /// normalises the text while the user is typing.
        /// </summary>
        private void mskNS_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            MaskedTextBox txt = (MaskedTextBox)sender;
            if (e.KeyCode == Keys.Divide || e.KeyCode == Keys.OemPipe || e.KeyCode == Keys.OemQuestion
                || e.KeyCode == Keys.OemPeriod || e.KeyValue == 190 || e.KeyValue == 110)
                CorrectDateText(txt);
        }

        /// <summary>
        /// Blank text (only slashes and spaces) counts as valid. Otherwise it needs a two-digit day
        /// and month and a four-digit year starting with 19 or 20, then TryParse under the current
        /// culture. It also overwrites the day, month and year fields.
        /// </summary>
        private bool IsValidDate(MaskedTextBox dateTextBox)
        {
            string txtTemp = dateTextBox.Text.Replace("/", "").Trim();
            if (!string.IsNullOrEmpty(txtTemp) && txtTemp != "")
            {

                string result = dateTextBox.Text;
                string[] dateArr = result.Split('/');

                day = dateArr[0].Trim();
                month = dateArr[1].Trim();
                year = dateArr[2].Trim();

                if (month.Length == 2 && day.Length == 2 && year.Length == 4 && (year.StartsWith("19") || year.StartsWith("20")))
                {
                    DateTime temp;
                    if (!DateTime.TryParse(dateTextBox.Text, out temp))
                    {
                        return false;
                    }
                    else
                        return true;
                }
                else
                {
                    return false;
                }
            }
            else
                return true;
        }

        /// <summary>
        /// Warns when all three parts are empty after correction. Only Focus is called and e.Cancel
        /// is not set.
        /// </summary>
        private void mskNS_Validating(object sender, CancelEventArgs e)
        {
            CorrectDateText(mskNS);
            if (day == "" && month == "" && year == "")
            {
                XtraMessageBox.Show("Ngày sinh không hợp lệ");
                mskNS.Focus();
            }
        }
        #endregion

        private void txtMark1_KeyUp(object sender, KeyEventArgs e)
        {
        }

        #endregion

        #region Các hàm chức năng khác
        /// <summary>
        /// Lọc trường học
        /// </summary>
        private void FilterSchool()
        {
            // Each clause starts with " and ", and Substring(4) strips the first " and". Example:
            // "ProvinceID = '01' and LevelList like '%X%'", with a leading space left. Province
            // filtering applies only while show-all is unchecked.
            string strFilter = "";
            if (!chkIsShowAllSchool.Checked && uWard.ProvinceEditValue != null)
            {
                strFilter = " and ProvinceID = '" + uWard.ProvinceEditValue.ToString() + "'";
            }

            if (lookupLevelStudentID.EditValue != null)
            {
                SIM_LevelStudent item = new SIM_LevelStudent(lookupLevelStudentID.EditValueInt32);
                if (item != null && item.LevelValue != "" && item.LevelValue != "")
                {
                    strFilter += " and LevelList like '%" + item.LevelValue + "%'";
                }
            }

            if (strFilter != "")
                strFilter = strFilter.Substring(4);

            // An empty filter string places no restriction on the school lookup.
            lookupSchoolID.RowFilter = strFilter;
        }

        private void chkIsShowAllSchool_CheckedChanged(object sender, EventArgs e)
        {
            if (bolIsPostBack)
                return;
            FilterSchool();
        }

        private void uWard_EditValueChanged(object sender, EventArgs arg)
        {
            if (bolIsPostBack)
                return;
            Address();
        }

        private void uWard_ProvinceEditValueChanged(object sender, EventArgs arg)
        {
            if (bolIsPostBack)
                return;

            Address();

            FilterSchool();
        }

        private void txtLiveAddress_EditValueChanged(object sender, EventArgs arg)
        {
            if (bolIsPostBack)
                return;
            Address();
        }

        /// <summary>
        /// Builds "live address, ward, district, province" from the lookup tables, skipping parts
        /// that are empty or not found. Each part is followed by ", ". Example: "12 Main St" with
        /// ward "W" gives "12 Main St, W" once the last two characters are cut.
        /// </summary>
        private void Address()
        {
            string txtAddress = "";
            if (txtLiveAddress.TextTrim != "")
            {
                txtAddress = txtLiveAddress.TextTrim + ", ";
            }

            DataRow[] drs;

            if (uWard.WardEditValueString != null)
            {
                drs = GEN_WardService.Table.Select("WardID='" + uWard.WardEditValueString + "'");
                if (drs.Length > 0)
                    txtAddress += drs[0]["WardName"] + ", ";
            }

            if (uWard.DistrictEditValue != null)
            {
                drs = GEN_DistrictService.Table.Select("DistrictID='" + uWard.DistrictEditValue.ToString() + "'");
                if (drs.Length > 0)
                    txtAddress += drs[0]["DistrictName"] + ", ";
            }

            if (uWard.ProvinceEditValue != null)
            {
                drs = GEN_ProvinceService.Table.Select("ProvinceID='" + uWard.ProvinceEditValue.ToString() + "'");
                if (drs.Length > 0)
                    txtAddress += drs[0]["ProvinceName"] + ", ";
            }

            // With no parts the address stays empty, so the length check prevents cutting an empty
            // string.
            if (txtAddress.Length > 2)
            {
                txtAddress = txtAddress.Substring(0, txtAddress.Length - 2);
            }

            txtContactAddress.Text = txtAddress;
        }

        private void btnAddSchool_Click(object sender, EventArgs e)
        {
            // Opens the shared school-edit instance with the current province preset. After OK,
            // the school lookup is reloaded and the saved school is selected.
            frmSchoolEdit frm = frmSchoolEdit.Instance;
            frm.ProvinceID = uWard.ProvinceEditValueString;
            frm.ShowDialog();

            if (frm.IsOk)
            {
                SimsService.SIM_SchoolService.InitLookUpEdit(lookupSchoolID);
                lookupSchoolID.EditValue = frm.SchoolIDSaved;
            }
        }

        private void lookupPromotionID_EditValueChanged(object sender, EventArgs arg)
        {
            if (bolIsPostBack)
                return;

            // The discount is reset first, so clearing the promotion also clears the discount.
            txtDiscountPercentFee.EditValue = 0;

            if (lookupPromotionID.EditValue != null)
            {
                SIM_Promotion item = new SIM_Promotion(lookupPromotionID.EditValueInt32);
                if (item != null)
                {
                    txtDiscountPercentFee.EditValue = item.DiscountPercentFee;
                }
            }
        }

        /// <summary>
        /// Same key handling as the birth date, but routed to CorrectDateText1 for the ID-issue
        /// date.
        /// </summary>
        private void mskPersonIDDate_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            MaskedTextBox txt = (MaskedTextBox)sender;
            if (e.KeyCode == Keys.Divide || e.KeyCode == Keys.OemPipe || e.KeyCode == Keys.OemQuestion
                || e.KeyCode == Keys.OemPeriod || e.KeyValue == 190 || e.KeyValue == 110)
                CorrectDateText1(txt);
        }

        private void mskPersonIDDate_Validating(object sender, CancelEventArgs e)
        {
            CorrectDateText1(mskPersonIDDate);
        }

        /// <summary>
        /// Corrects the ID-issue date and shows a warning if it is invalid; unlike the birth date,
        /// focus is not moved back.
        /// </summary>
        private void mskPersonIDDate_Validated(object sender, EventArgs e)
        {
            CorrectDateText1(mskPersonIDDate);

            if (!IsValidDate1(mskPersonIDDate))
            {
                XtraMessageBox.Show("Ngày không hợp lệ");
            }
        }

        /// <summary>
        /// Mirrors CorrectDateText using day1, month1 and year1 and acting on mskPersonIDDate. A
        /// failed check only clears the box, without refocusing.
        /// </summary>
        private void CorrectDateText1(MaskedTextBox dateTextBox)
        {
            Regex rgx = new Regex(@"(\\|-|\.)");
            string result = rgx.Replace(dateTextBox.Text, "/");

            string[] dateArr = result.Split('/');
            day1 = dateArr[0].Trim();
            month1 = dateArr[1].Trim();
            year1 = dateArr[2].Trim();

            if (month1.Length == 1)
            {
                month1 = "0" + month1;
            }
            if (day1.Length == 1)
            {
                day1 = "0" + day1;
            }
            //Nếu là 2 số trong 1 tk sẽ là : nam
            if (year1.Length == 2)
            {
                year1 = "20" + year1;
            }
            if (month1 == "" && day1 == "" && year1 != "")
            {
                if (year1.Length != 4)
                {
                    MessageBox.Show("Ngày không hợp lệ");
                    mskPersonIDDate.ResetText();
                }
            }
            else
            {
                dateTextBox.Text = day1 + "/" + month1 + "/" + year1;
                if (mskPersonIDDate.MaskFull)
                {
                    try
                    {
                        DateTime dtDateTime = DateTime.ParseExact(mskPersonIDDate.Text,
                               "dd/MM/yyyy", null);
                    }
                    catch
                    {
                        MessageBox.Show("Ngày không hợp lệ");
                        mskPersonIDDate.ResetText();
                    }
                }
            }
        }

        /// <summary>
        /// Applies the same rules as IsValidDate and overwrites day1, month1 and year1.
        /// </summary>
        private bool IsValidDate1(MaskedTextBox dateTextBox)
        {
            string txtTemp = dateTextBox.Text.Replace("/", "").Trim();
            if (!string.IsNullOrEmpty(txtTemp) && txtTemp != "")
            {

                string result = dateTextBox.Text;
                string[] dateArr = result.Split('/');

                day1 = dateArr[0].Trim();
                month1 = dateArr[1].Trim();
                year1 = dateArr[2].Trim();

                if (month1.Length == 2 && day1.Length == 2 && year1.Length == 4 && (year1.StartsWith("19") || year1.StartsWith("20")))
                {
                    DateTime temp;
                    if (!DateTime.TryParse(dateTextBox.Text, out temp))
                    {
                        return false;
                    }
                    else
                        return true;
                }
                else
                {
                    return false;
                }
            }
            else
                return true;
        }
        #endregion

        /// <summary>
        /// Disposes the components container when disposing is true, then calls the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
