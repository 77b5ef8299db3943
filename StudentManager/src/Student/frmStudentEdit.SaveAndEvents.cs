/*
 * Handles the save path and the user events of the student edit form. It checks a student against
 * the database, copies the edit fields into the shared itemStudentEditing object, and adds or
 * updates it inside one transaction that btnSaveEdit_Click opens and rolls back if any save step
 * returns false. The form switches between a list tab and a detail tab, and the bolIsEditing flag
 * decides which tab may be shown and which function keys act. List and reference loads run on new
 * threads, and SIM_StudentService.HaveNewData is set after saves and deletes. The report menus
 * copy dtbData, filter the copy to checked rows and open a report view.
 */
#region

using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Control;
using Global;
using JalvoZo;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Libs;
using SimsObject;
using SimsService;
using SystemManager.Report;
using SystemObject;
using ExamManager.Image;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraTab;
using DevExpress.XtraGrid;

#endregion

namespace StudentManager.Student
{
    public partial class frmStudentEdit : FormBase, IForm
    {
        #region Validating

        /// <summary>
        /// Asks SIM_Student.CheckForEdit about the typed name, birth parts and new code, alongside
        /// the code itemStudentEditing currently holds; an empty reply means valid. It returns 1
        /// when valid and shows a blue label. It returns -1 for either of the two blocking replies
        /// tested below, and 0 for any other reply; both of these show the reply in red.
        /// </summary>
        private int CheckStudent()
        {
            lblCheckResult.Text = "Đang kiểm tra...";
            // The full name is first and last name joined by one space, so an empty first name
            // still sends a leading space.
            string iOut = new SIM_Student().CheckForEdit("@FullName", txtStudentFirstName.TextTrim + " " + txtStudentLastName.TextTrim, "@BirthDay",
                txtBirthDay.Text, "@BirthMonth", txtBirthMonth.Text, "@BirthYear", txtBirthYear.Text, "@StudentCode", txtStudentCode.TextTrim, "@OldStudentCode", itemStudentEditing.StudentCode);
            if (iOut != "")
            {
                lblCheckResult.Text = iOut;
                lblCheckResult.ForeColor = Color.Red;
                // One blocking reply is matched with Contains, so it may be part of a longer
                // message; the other must equal the reply exactly.
                if (iOut.Contains("Hồ sơ này đã được nộp trong khoá học khác!") || iOut == "Mã học viên đã tồn tại!")
                    return -1;
                return 0;
            }
            else
            {
                lblCheckResult.Text = "Hợp lệ!";
                lblCheckResult.ForeColor = Color.Blue;
                return 1;
            }
        }


        /// <summary>
        /// Returns true for an empty shipID. Otherwise it searches the ShipID column of
        /// gvHistoryWorking, starting from gvData's focused row handle, and returns true only when
        /// SearchRow finds nothing (a negative handle).
        /// </summary>
        private bool IsValidItem(string shipID)
        {
            if (shipID != "")
            {
                return gvHistoryWorking.SearchRow("ShipID", shipID, gvData.FocusedRowHandle) < 0;
            }

            return true;
        }
        #endregion

        #region Save all
        /// <summary>
        /// Copies every edit control into itemStudentEditing and attaches objDB, so that Add,
        /// Update and the image link all run in the caller's transaction. A null StudentID means a
        /// new student, and editing needs PERMISSION_EDIT for the selected class's office. Any
        /// false return makes btnSaveEdit_Click roll back.
        /// </summary>
        private bool SaveEditForm(IData objDB)
        {
            itemStudentEditing.StudentCode = txtStudentCode.Text;
            itemStudentEditing.StudentFirstName = txtStudentFirstName.TextTrim;
            itemStudentEditing.StudentLastName = txtStudentLastName.TextTrim;
            itemStudentEditing.BirthDay = txtBirthDay.EditValueInt32;
            itemStudentEditing.BirthMonth = txtBirthMonth.EditValueInt32;
            itemStudentEditing.BirthYear = txtBirthYear.EditValueInt32;
            itemStudentEditing.BirthPlace = txtBirthPlace.Text;
            // BirthDateText uses only the parts that exist. Year 1990 alone gives "1990", month 5
            // with it gives "05/1990", and day 7 as well gives "07/05/1990". A day without a month
            // is dropped.
            string strBirthDateText = "";
            if (itemStudentEditing.BirthYear.HasValue)
            {
                strBirthDateText = itemStudentEditing.BirthYear.ToString();
                if (itemStudentEditing.BirthMonth.HasValue)
                {
                    // Pads to two digits by prefixing "00" and keeping the last two characters:
                    // month 5 gives "005" and then "05", month 12 gives "0012" and then "12".
                    string str = "00" + itemStudentEditing.BirthMonth.ToString();
                    strBirthDateText = str.Substring(str.Length - 2, 2) + "/" + strBirthDateText;
                    if (itemStudentEditing.BirthDay.HasValue)
                    {
                        string str2 = "00" + itemStudentEditing.BirthDay.ToString();
                        strBirthDateText = str2.Substring(str2.Length - 2, 2) + "/" + strBirthDateText;
                    }
                }
            }
            itemStudentEditing.BirthDateText = strBirthDateText;
            // Gender is stored as a bool that is true when rdoMale is checked.
            itemStudentEditing.Gender = rdoMale.Checked;
            itemStudentEditing.PersionIDDate = dtmPersionIDDate.EditValueDateTime;
            itemStudentEditing.PersonID = txtPersonID.TextTrim;
            itemStudentEditing.PersionIDPlace = txtPersionIDPlace.TextTrim;
            itemStudentEditing.Address = txtAddress.TextTrim;
            itemStudentEditing.Tel = txtTel.Text;
            itemStudentEditing.Email = txtEmail.Text;
            itemStudentEditing.LiveAddress = txtLiveAddress.Text;
            itemStudentEditing.LiveWardID = uWardH1.WardEditValueString;
            itemStudentEditing.LiveDistrictID = uWardH1.DistrictEditValueString;
            itemStudentEditing.LiveProvinceID = uWardH1.ProvinceEditValueString;
            itemStudentEditing.EthnicityID = lookupEthnicityID.EditValueString;
            itemStudentEditing.ReligionID = lookupReligionID.EditValueString;
            itemStudentEditing.Status = uStudentStatus1.EditValueInt32;
            itemStudentEditing.ClassID = uClass21.ClassIDEditValue;
            itemStudentEditing.Description = txtDescription.Text;
            itemStudentEditing.SourceInfoID = lookupSourceInfoID.EditValueInt32;
            itemStudentEditing.GCNKNCM = txtGCNKNCM.TextTrim;
            itemStudentEditing.GCNKNCMIssued = dtmGCNKNCMIssued.EditValueDate;
            itemStudentEditing.Rank = txtRank.TextTrim;
            itemStudentEditing.LenWorking = txtLenWorking.EditValueInt32;
            itemStudentEditing.CompanyID = lookupCompanyID.EditValueInt32;
            itemStudentEditing.EduLevel = txtEduLevel.TextTrim;
            itemStudentEditing.IsChangeCer = chkIsChangeCer.Checked;
            itemStudentEditing.PublicServiceCode = txtPublicServiceCode.TextTrim;
            itemStudentEditing.IsReceiveDiploma = chkIsReceiveDiploma.Checked;
            itemStudentEditing.IsReceiveHealthCer = chkIsReceiveHealthCer.Checked;
            itemStudentEditing.IsReceiveImage = chkIsReceiveImage.Checked;
            itemStudentEditing.IsReceiveLearningForm = chkIsReceiveLearningForm.Checked;
            // IsReceiveCandidateForm is filled from chkIsUnionBook, so keep this pairing if either
            // control or property is renamed.
            itemStudentEditing.IsReceiveCandidateForm = chkIsUnionBook.Checked;
            itemStudentEditing.IsReceiveNotifyCopy = chkIsReceiveNotifyCopy.Checked;
            itemStudentEditing.IsReceivePersonCer = chkIsReceivePersonCer.Checked;
            itemStudentEditing.IsReceiveTempDiploma = chkIsReceiveTempDiploma.Checked;
            itemStudentEditing.IsReceiveWorkingCer = chkIsReceiveWorkingCer.Checked;
            itemStudentEditing.IsReceived_GCNKNCM = chkIsReceived_GCNKNCM.Checked;
            itemStudentEditing.IsChangeCer = chkIsChangeCer.Checked;
            // IDB must be set before Add or Update so that they use the caller's open transaction.
            itemStudentEditing.IDB = objDB;
            if (itemStudentEditing.StudentID == null)
            {
                // bolIsAddNew is read later by WriteActionLog to choose ADD or EDIT, so it must be
                // set here before logging.
                bolIsAddNew = true;
                itemStudentEditing.CreatedUser = UserSession.Username;
                // New students start at OrderIndex 0; mnuItemSaveOrderIndex_Click later rewrites
                // the order from grid positions.
                itemStudentEditing.OrderIndex = 0;

                if (!itemStudentEditing.Add())
                {
                    // The exception text from the data object is added to the message, and
                    // returning false leads the caller to roll back.
                    ErrorManager.Error("Việc cập nhật dữ liệu bị lỗi!" + itemStudentEditing.ErrorException.Message);
                    return false;
                }
            }
            else
            {
                // The permission is checked against the office of the class chosen in uClass21,
                // not the class used in the list search. The add branch above has no such check in
                // this method.
                if (UserSession.HasPermissionForOffice(PERMISSION_EDIT, uClass21.OfficeID.ToString()))
                {
                    bolIsAddNew = false;
                    itemStudentEditing.UpdatedUser = UserSession.Username;
                    if (!itemStudentEditing.Update())
                    {
                        ErrorManager.Error("Việc cập nhật dữ liệu bị lỗi!" + itemStudentEditing.ErrorException.Message);
                        return false;
                    }
                }
                else
                {
                    MessageManager.Warning("Bạn không có quyền sửa lớp trên cơ sở '" + uClass21.OfficeName + "'!");
                    return false;
                }
            }
            // Save Image
            if (!uImageData.UpdateObjectID(itemStudentEditing.StudentID, itemStudentEditing.IDB))
            {
                // Image linking runs after Add or Update with the same IDB, so returning false
                // here also rolls back the student row just written.
                ErrorManager.Error("Việc cập nhật hình bị lỗi!");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns true without using objDB, so in the &amp;&amp; chain of btnSaveEdit_Click it
        /// never stops a commit.
        /// </summary>
        private bool SaveStudentCer(IData objDB)
        {
            return true;
        }

        /// <summary>
        /// Returns true without using objDB, just like SaveStudentCer.
        /// </summary>
        private bool SaveStudentHistoryWorking(IData objDB)
        {
            return true;
        }
        #endregion

        #region Logs
        /// <summary>
        /// The description holds the code and full name in both branches. The log type comes from
        /// bolIsAddNew, so this must run after SaveEditForm has set it.
        /// </summary>
        private void WriteActionLog()
        {
            string strDesc = "";
            if (bolIsAddNew)
                strDesc = "Mã học viên: " + txtStudentCode.TextTrim + "\r\nHọ tên: " + txtStudentFirstName.TextTrim + " " + txtStudentLastName.TextTrim;
            else strDesc = "Mã học viên: " + txtStudentCode.TextTrim + "\r\nHọ tên: " + txtStudentFirstName.TextTrim + " " + txtStudentLastName.TextTrim;
            // The title is the same text for an add and an edit.
            new SYS_ActionLog().WriteActionLog("Thêm hồ sơ học viên", strDesc, bolIsAddNew ? ActionLogType.ADD : ActionLogType.EDIT, 1, UserSession.Username);
        }
        #endregion

        #region Event
        /// <summary>
        /// Starts LoadReferenceData on a separate thread and then, without waiting, checks
        /// permissions and sets tooltips on the UI thread. mnuItemRefresh_Click also calls this
        /// handler.
        /// </summary>
        private void frmStudentEdit_Load(object sender, EventArgs e)
        {
            new System.Threading.Thread(LoadReferenceData).Start();

            CheckPermission();
            SetToolTip();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void gvData_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            // Delete is enabled only when rows are selected, the user has PERMISSION_DELETE, and
            // none of the three lock flags is set on the course of the class picked in the search
            // control.
            mnuItemDelete.Enabled = btnDelete.Enabled = (gvData.SelectedRowsCount > 0 && UserSession.HasPermission(PERMISSION_DELETE) &&
                                                         !uClassID_Search.CourseEdit.IsLocked1 && !uClassID_Search.CourseEdit.IsLocked2 && !uClassID_Search.CourseEdit.IsLocked3);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // The edit form opens empty. The class handler is then called directly with null
            // arguments so that a student code is proposed for whatever class uClass21 already
            // shows.
            ShowEditForm(null);
            uClass21_EditValueChanged(null, null);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (MessageManager.Confirm("Bạn thực sự muốn xóa những dữ liệu này?") == DialogResult.Yes)
            {
                DeleteData();

                // After a delete, Edit stays enabled only if the grid still has a focused row.
                mnuItemEdit.Enabled = btnEdit.Enabled = gvData.GetFocusedDataRow() != null;

                SIM_StudentService.HaveNewData = true;
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            DataRow row = gvData.GetFocusedDataRow();
            if (row != null)
            {
                // The grid's StudentID column is converted to long before ShowEditForm loads that
                // student.
                ShowEditForm(Convert.ToInt64(row["StudentID"]));
            }
        }

        /// <summary>
        /// Saves only if IsValidEditForm passes. It creates a data object, begins a transaction and
        /// runs the three save steps, which short-circuit on the first false. It commits only when
        /// all succeed and rolls back otherwise, so the action log and reload happen only after a
        /// commit.
        /// </summary>
        private void btnSaveEdit_Click(object sender, EventArgs e)
        {
            if (IsValidEditForm())
            {
                IData edb = Data.CreateData();
                edb.BeginTransaction();
                if (SaveEditForm(edb) && SaveStudentCer(edb) && SaveStudentHistoryWorking(edb))
                {
                    edb.CommitTransaction();

                    WriteActionLog();

                    // bolIsEditing must be cleared before the tab is changed, or
                    // tcData_SelectedPageChanging cancels the switch to tpList.
                    bolIsEditing = false;
                    // The list reloads on a background thread while the tab switches right away.
                    new System.Threading.Thread(LoadData).Start();
                    tcData.SelectedTabPage = tpList;

                    SIM_StudentService.HaveNewData = true;
                }
                else edb.RollBackTransaction();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Clears the flag first for the same reason as after a save, so the switch back to the
            // list is not cancelled.
            bolIsEditing = false;
            tcData.SelectedTabPage = tpList;
        }

        private void mnuItemRefresh_Click(object sender, EventArgs e)
        {
            // Refreshes reference data, then reruns the load handler, which starts another
            // background reference load and rechecks permissions.
            RefreshReferenceData();
            frmStudentEdit_Load(sender, e);
        }

        private void mnuItemExportToExcel_Click(object sender, EventArgs e)
        {
            gvData.QuickExportToExcel();
        }

        private void tcData_SelectedPageChanging(object sender, TabPageChangingEventArgs e)
        {
            // The list is blocked while editing and the detail tab while not editing. Tabs
            // therefore only change through code that sets or clears bolIsEditing first.
            if ((!bolIsEditing && e.Page == tpDetail) ||
                (bolIsEditing && e.Page == tpList)) e.Cancel = true;
        }

        private void frmStudentEdit_KeyDown(object sender, KeyEventArgs e)
        {
            // F1 shows tooltips, F2 edits, F3 and F4 both delete, F5 refreshes, F6 saves, F8 adds,
            // Escape cancels, and F7 does nothing. Each action is guarded by bolIsEditing and,
            // where one exists, by its button's Enabled state. The handlers are called with null
            // event args, which they do not read.
            switch (e.KeyData)
            {
                case Keys.F1:
                    ShowToolTip();
                    break;
                case Keys.F2:
                    if (!bolIsEditing) btnEdit_Click(sender, null);
                    break;
                case Keys.F3:
                case Keys.F4:
                    if (btnDelete.Enabled && !bolIsEditing) btnDelete_Click(sender, null);
                    break;
                case Keys.F5:
                    if (!bolIsEditing) mnuItemRefresh_Click(sender, null);
                    break;
                case Keys.F6:
                    if (btnSaveEdit.Enabled && bolIsEditing) btnSaveEdit_Click(sender, null);
                    break;
                case Keys.F7:
                    break;
                case Keys.F8:
                    if (btnAdd.Enabled && !bolIsEditing) btnAdd_Click(sender, null);
                    break;
                case Keys.Escape:
                    if (bolIsEditing) btnCancel_Click(sender, null);
                    break;
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // The list is reloaded on a background thread only when IsValidData accepts the search
            // input.
            if (IsValidData())
                new System.Threading.Thread(LoadData).Start();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            string printDate = "";
            // Works on a copy, so the filter does not change the grid. It keeps checked rows whose
            // Status1 is 1 or 2, and ToTable turns the filtered view into a new table for the
            // report. The print date is passed as pDatePrint in dd/MM/yyyy form.
            DataTable dtSelected = dtbData.Copy();
            dtSelected.DefaultView.RowFilter = "(Status1=1 Or Status1=2) and IsSelected = 1";
            dtSelected = dtSelected.DefaultView.ToTable();
            frmReportView frm = new frmReportView(dtSelected, "Report/StudentManager/Student/Student_DanhSachSVDangHoc.repx", false);
            printDate = System.DateTime.Now.ToString("dd/MM/yyyy");
            frm.SetParameter("pDatePrint", printDate);
            frm.Show();
        }

        private void mnuItemSaveOrderIndex_Click(object sender, EventArgs e)
        {
            // One SIM_Student and one transaction are reused for every row, and each row's visible
            // grid position i becomes its OrderIndex, so the grid's current sort is what gets
            // saved. On the first failed update it shows an error and returns without reaching
            // CommitTransaction.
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
            MessageManager.Info("Đã cập nhật thứ tự học viên!");
        }


        private void mnuItem1_Click(object sender, EventArgs e)
        {
            // The copy's DefaultView gets the checked-rows filter, and the table itself is passed
            // with that view filter set, not a ToTable result as in btnPrint_Click.
            DataTable dtSelected = dtbData.Copy();
            dtSelected.DefaultView.RowFilter = "IsSelected = 1";
            frmReportView frm = new frmReportView(dtSelected, "Report/StudentManager/Student/Student_InDanhSachSinhVien.repx", false);
            frm.Show();

        }

        private void mnuItem2_Click(object sender, EventArgs e)
        {
            // Same steps as mnuItem1_Click with a different report template.
            DataTable dtSelected = dtbData.Copy();
            dtSelected.DefaultView.RowFilter = "IsSelected = 1";
            frmReportView frm = new frmReportView(dtSelected, "Report/StudentManager/Student/Student_InDanhSachSinhVien2.repx", false);
            frm.Show();
        }

        private void mnuItemPrintNotInDorm_Click(object sender, EventArgs e)
        {
            // Same checked-rows filter and table handling as mnuItem1_Click, with the short-term
            // list template.
            DataTable dtSelected = dtbData.Copy();
            dtSelected.DefaultView.RowFilter = "IsSelected = 1";
            frmReportView frm = new frmReportView(dtSelected, "Report/StudentManager/Student/Student_DanhSachNganHan.repx", false);
            frm.Show();
        }

        private void mnuItemPrintInDorm_Click(object sender, EventArgs e)
        {
            DataTable dtSelected = dtbData.Copy();
            // Keeps only rows that are both checked and marked IsInDorm.
            dtSelected.DefaultView.RowFilter = "IsInDorm = 1 and IsSelected =1";
            frmReportView frm = new frmReportView(dtSelected, "Report/StudentManager/Student/Student_DanhSachNoiTru.repx", false);
            frm.Show();
        }

        private void txtStudentCode_Leave(object sender, EventArgs e)
        {
            // Only the result label is updated; the returned code is not used here.
            CheckStudent();
        }

        private void mnuItemCheckAll_Click(object sender, EventArgs e)
        {
            gvData.CheckAll();
        }

        private void mnuItemUnCheckAll_Click(object sender, EventArgs e)
        {
            gvData.UnCheckAll();
        }

        private void gvHistoryWorking_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {

        }

        private void mnuItemExportStudentCer_Click(object sender, EventArgs e)
        {
            gvStudentCer.QuickExportToExcel();
        }

        private void mnuItemExportHistoryWorking_Click(object sender, EventArgs e)
        {
            gvHistoryWorking.QuickExportToExcel();
        }

        private void mnuItemDeleteHistoryWorking_Click(object sender, EventArgs e)
        {
            // Removes the selected rows from the grid's data only; this handler makes no database
            // call.
            gvHistoryWorking.DeleteSelectedRows();
        }

        private void mnuItemDeleteStudentCer_Click(object sender, EventArgs e)
        {
            // Like the history-working delete, this affects the grid's data only.
            gvStudentCer.DeleteSelectedRows();
        }

        private void mnuItemExportTemplateExcel_Click(object sender, EventArgs e)
        {
            //Cấu hình chèn thêm header
            Hashtable hstHeader = new Hashtable();
            // Each placeholder key in the template header is replaced with a value from the search
            // class control.
            hstHeader.Add("{Nghề}", uClassID_Search.BranchName);
            hstHeader.Add("{Hạng}", uClassID_Search.SpecialBranchName);
            hstHeader.Add("{Mã lớp}", uClassID_Search.ClassIDEditValue);
            hstHeader.Add("{Lớp}", uClassID_Search.ClassName);
            hstHeader.Add("{Khoá}", uClassID_Search.CourseName);
            // Exports into the template under the startup path, keyed by the "Mã HV" column; a
            // false result shows a warning about the template format or a missing key column.
            if (!gvData.ExportTemplateExcel("Mã HV", hstHeader, Application.StartupPath + "/Report/Excel/Danh-sach-sinh-vien.xls", null))
                MessageManager.Warning("File mẫu chưa đúng định dạng hoặc chưa có cột ''Mã HV''!");
        }

        private void mnuItemCopyStudent_Click(object sender, EventArgs e)
        {
            // Uses the StudentIDs of the checked rows. If none are checked it falls back to the
            // focused row, and if there is none either it shows a warning.
            string idList = gvData.GetIDListSelected("StudentID");
            if (idList == "")
            {
                DataRow drFocus = gvData.GetFocusedDataRow();
                if (drFocus != null) idList = drFocus["StudentID"].ToString();
            }
            if (idList != "")
            {
                // The singleton copy form is loaded with the ID list before it is shown modally.
                frmCopyStudent.Instance.LoadData(idList);
                frmCopyStudent.Instance.ShowDialog();
            }
            else MessageManager.Warning("Bạn chưa check chọn học viên!");
        }

        /// <summary>
        /// Proposes a student code from the class ID, a dot and the first cell returned by
        /// SIM_Student_GetForAdd. For example, class K12 with a returned value of 5 gives "K12.5".
        /// If no rows come back the code is left unchanged, and a cleared class empties it. The
        /// arguments are not read, so btnAdd_Click can pass nulls.
        /// </summary>
        private void uClass21_EditValueChanged(object sender, EventArgs arg)
        {
            if (uClass21.ClassIDEditValue != null)
            {

                SIM_Student Student = new SIM_Student();
                var dtb = Student.GetDataTable("SIM_Student_GetForAdd", "@ClassID", uClass21.ClassIDEditValue);
                if (dtb != null && dtb.Rows.Count > 0)
                {
                    txtStudentCode.Text = uClass21.ClassIDEditValue + "." + dtb.Rows[0][0];
                }
            }
            else txtStudentCode.Text = "";
        }
        #endregion

        /// <summary>
        /// Disposes the designer components container only when disposing is true, then always
        /// calls the base Dispose.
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
