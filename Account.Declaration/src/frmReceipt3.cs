/*
 * Enters or edits one receipt tagged ReceiptSegmentGroup.ThiTotNghiep for a single student,
 * together with the detail lines it pays. The form is a shared singleton: Load fills the
 * receipt-book lookup on a worker thread, and choosing a book fills in its next receipt number.
 * Finding a student, by leaving the name or code box or by searching, binds that student's
 * outstanding items to the grid. Ticking rows or editing Money re-totals through TotalDetail, and
 * the total is shown again in words. Save validates, then writes the header and the ticked lines
 * in one transaction. lngStudentID, lngReceiptID and itemReceiptEditing carry the state between
 * steps, and ResetData clears them when the form closes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using Global;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using Libs;
using AccountService;
using AccountObject;
using SimsObject;
using StudentManager.Student;
using JalvoZo.Object;
using JalvoZo.Service;
using Service;
using SystemManager.Report;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;

namespace Account.Declaration
{
    public partial class frmReceipt3 : FormBase, IForm
    {
        /// <summary>
        /// Permission keys passed to UserSession.HasPermission; CheckPermission consults the add
        /// and edit keys to enable the save button.
        /// </summary>
        public const string PERMISSION_ADD = "ACC_Receipt_Add";
        public const string PERMISSION_DELETE = "ACC_Receipt_Delete";
        public const string PERMISSION_EDIT = "ACC_Receipt_Edit";
        public const string PERMISSION_VIEW = "ACC_Receipt_View";

        private SIM_Student itemStudentEditing = new SIM_Student();
        /// <summary>
        /// -1 means no student chosen. LoadStudentInfo sets it to 0 before resolving, so a failed
        /// lookup also leaves a value that IsValidEditForm rejects.
        /// </summary>
        private long lngStudentID = -1;
        /// <summary>
        /// Set true only after SaveData commits, and exposed through IsOk.
        /// </summary>
        private bool bolIsOk = false;
        /// <summary>
        /// Null or below 1 means a new receipt, a positive value means editing that receipt. It
        /// chooses Add or Update in SaveData and add or edit in CheckPermission, and it is passed
        /// to the detail list query.
        /// </summary>
        private long? lngReceiptID = -1;
        /// <summary>
        /// Report parameter holders. btnPrint_Click fills sTel, sSpecialBranch, sCourse and
        /// sTrainingLevel, and LoadStudentInfo fills sAddress. ResetData does not clear them, so
        /// they keep the values of the last student printed or loaded.
        /// </summary>
        private string sReceiptBookCode = "";
        private string sReceiptBookCode2 = "";
        private string sTel = "";
        private string sSpecialBranch = "";
        private string sCourse = "";
        private string sTrainingLevel = "";
        private string sReceiptUser = "";
        private string sAddress = "";
        /// <summary>
        /// The header that SaveData writes. LoadData replaces it with the fetched receipt so Update
        /// applies to that record, and ResetData replaces it with an empty one.
        /// </summary>
        private ACC_Receipt itemReceiptEditing = new ACC_Receipt();

        #region property
        public long StudentID
        {
            get { return lngStudentID; }
            set { lngStudentID = value; }
        }
        public bool IsOk
        {
            get { return bolIsOk; }
            set { bolIsOk = value;  }
        }
        public long? ReceiptID
        {
            get { return lngReceiptID; }
            set { lngReceiptID = value; }
        }
        #endregion

        #region singleton
        /// <summary>
        /// Creates the single form lazily on first access; Run shows this same object each time.
        /// </summary>
        public static frmReceipt3 Instance
        {
            get
            {
                if (_instance == null)
                    _instance = new frmReceipt3();
                return _instance;
            }
        }
        private static frmReceipt3 _instance = null;
        #endregion
        #region Contructor
        public void Run(bool isShowDialog)
        {
            FormManager.Run(Instance, isShowDialog);
        }
        /// <summary>
        /// The row filter limits the book lookup to active books, and the receipt date defaults to
        /// the current moment.
        /// </summary>
        public frmReceipt3()
        {
            InitializeComponent();
            lookupReceiptBookID.RowFilter = "IsActived = 1";
            dtmReceiptDate.EditValue = DateTime.Now;
        }
        /// <summary>
        /// A null or non-positive receipt ID is checked against the add permission, and any other
        /// value against the edit permission.
        /// </summary>
        private void CheckPermission()
        {
            if (lngReceiptID == null || lngReceiptID < 1)
                btnSave.Enabled = UserSession.HasPermission(PERMISSION_ADD);
            else
                btnSave.Enabled = UserSession.HasPermission(PERMISSION_EDIT);
        }
        #endregion
        #region Func

        /// <summary>
        /// Returns the form to new-receipt mode. The book lookup keeps its selection. The grid
        /// filter hides every row unless its Money is -1, and LoadStudentInfo replaces it once a
        /// student is loaded.
        /// </summary>
        public void ResetData()
        {
            lngStudentID = -1;
            lngReceiptID = -1;
            itemReceiptEditing = new ACC_Receipt();
            txtStartReceiptNo.Text = "";
            txtReceiptNo.Text = "";
            dtmReceiptDate.EditValue = DateTime.Now;
            chkIsCanceled.Checked = false;
            txtCancelReason.Text = "";
            txtStudentName.Text = "";
            txtStudentCode.Text = "";
            txtBirthDateText.Text = "";
            txtClassID.Text = "";
            txtGenderText.Text = "";
            txtReason.Text = "";
            txtTotalMoney.Text = "";
            txtMoneyText.Text = "";
            lblNoHP.Visible = false;
            gvData.RowFilter = "Money = -1";
        }
        public void LoadReferenceData()
        {
            // This method is started on a worker thread from frmReceipt3_Load. It re-enters on the
            // UI thread because it fills a control.
            if (this.InvokeRequired)
                this.Invoke(new MethodInvoker(LoadReferenceData));
            else
            {
                ACC_ReceiptBookService.InitLookUpEdit(lookupReceiptBookID);
            }
        }
        /// <summary>
        /// Reached from F5 in the key handler; it runs LoadReferenceData directly, since the call
        /// is already on the UI thread.
        /// </summary>
        public void RefreshReferenceData()
        {
            LoadReferenceData();
        }
        /// <summary>
        /// Checks run in order and stop at the first failure, focusing the offending field. The
        /// total must be non-empty and not exactly "0".
        /// </summary>
        private bool IsValidEditForm()
        {
            if (lookupReceiptBookID.Text.Trim() == "")
            {
                MessageManager.Warning("Bạn phải chọn quyển sổ!");
                lookupReceiptBookID.Focus();
                return false;
            }
            if (txtReceiptNo.Text.Trim() == "")
            {
                MessageManager.Warning("Bạn phải nhập số phiếu thu!");
                txtReceiptNo.Focus();
                return false;
            }
            if (dtmReceiptDate.EditValue == null)
            {
                MessageManager.Warning("Bạn phải nhập ngày thu!");
                dtmReceiptDate.Focus();
                return false;
            }
            if (lngStudentID < 1)
            {
                MessageManager.Warning("Bạn phải chọn sinh viên!");
                txtStudentName.Focus();
                return false;
            }
            if (txtTotalMoney.TextTrim == "" || txtTotalMoney.Text == "0")
            {
                MessageManager.Warning("Số tiền thu phải > 0!");
                gvData.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Header and detail share one transaction, so any failure rolls everything back and
        /// nothing is partly saved. On update, the old detail lines are deleted and the currently
        /// ticked rows are written again.
        /// </summary>
        private bool SaveData()
        {  
            //add detail
            ACC_ReceiptDetail3 itemReceiptDetail = new ACC_ReceiptDetail3();

            itemReceiptEditing.BeginTransaction();
            // Giving the detail object the header's IDB puts its inserts and deletes inside the
            // transaction just begun.
            itemReceiptDetail.IDB = itemReceiptEditing.IDB;

            itemReceiptEditing.ReceiptBookID = lookupReceiptBookID.EditValueInt32;
            itemReceiptEditing.StudentID = lngStudentID;
            itemReceiptEditing.ReceiptNo = txtReceiptNo.TextTrim;
            itemReceiptEditing.Description = txtReason.TextTrim;
            // IsValidEditForm has already rejected a null date. .Date drops the time of day that
            // the DateTime.Now default carries.
            itemReceiptEditing.ReceiptDate = dtmReceiptDate.EditValueDateTime.Value.Date;
            // The text is the decimal sum written by TotalDetail, and validation ensured it is not
            // empty.
            itemReceiptEditing.TotalMoney = Convert.ToInt64(txtTotalMoney.Text);
            itemReceiptEditing.Reason = txtReason.Text;
            itemReceiptEditing.IsCanceled = chkIsCanceled.Checked;
            itemReceiptEditing.CancelReason = txtCancelReason.Text;
            itemReceiptEditing.ReceiptSegmentGroupID = ReceiptSegmentGroup.ThiTotNghiep;

            bool bolResult;
            //luu moi
            if (lngReceiptID == null || lngReceiptID < 1)
            {
                // New receipt: records the creating user, then inserts the header.
                itemReceiptEditing.CreatedUser = UserSession.Username;

                bolResult = itemReceiptEditing.Add();
                if (!bolResult)
                {
                    // An error message containing "PRIMARY KEY" is reported as a duplicate receipt
                    // number, and anything else as a general insert error.
                    if (itemReceiptEditing.ErrorException.Message.Contains("PRIMARY KEY"))
                        ErrorManager.Error("Trùng lắp số phiếu thu!");
                    else 
                        ErrorManager.Error("Việc thêm thông tin bị lỗi!");
                    itemReceiptEditing.RollBackTransaction();
                    return false;
                }
                // The header's ID is known only after Add, so the detail lines are linked to it
                // here.
                itemReceiptDetail.ReceiptID = itemReceiptEditing.ReceiptID;
            }
            //cap nhat
            else
            {
                // Existing receipt: records the updating user and updates the header in place.
                itemReceiptEditing.UpdatedUser = UserSession.Username;

                bolResult = itemReceiptEditing.Update();
                if (!bolResult)
                {
                    if (itemReceiptEditing.ErrorException.Message.Contains("PRIMARY KEY"))
                        ErrorManager.Error("Trùng lắp số phiếu thu!");
                    else 
                        ErrorManager.Error("Việc thêm thông tin bị lỗi!");
                    itemReceiptEditing.RollBackTransaction();
                    return false;
                }
                //xoa detail cu
                itemReceiptDetail.ReceiptID = itemReceiptEditing.ReceiptID;
                // Removes the receipt's previous detail lines so that only the rows ticked now
                // remain after the loop.
                itemReceiptDetail.DeleteOfReceipt();
            }
            //Add detail
            for (int i = 0; i < gvData.RowCount; i++)
            {
                // Walks the view's rows by handle and writes only ticked ones. The single detail
                // object is reused, with only GraduationResultID and Money changing per row.
                if (Convert.ToBoolean(gvData.GetDataRow(i)["IsSelected"]))
                {
                    itemReceiptDetail.GraduationResultID = Convert.ToInt64(gvData.GetDataRow(i)["GraduationResultID"]);
                    itemReceiptDetail.Money = Convert.ToDecimal(gvData.GetDataRow(i)["Money"]);
                    bool bResult = itemReceiptDetail.Add();
                    if (!bResult)
                    {
                        ErrorManager.Error("Việc cập nhật thông tin thu bị lỗi!");
                        itemReceiptEditing.RollBackTransaction();
                        return false;
                    }
                }
            }

            // Commits only after every ticked line has been added; a failed line returns before
            // this point.
            itemReceiptEditing.CommitTransaction();
            bolIsOk = true;
            return true;
        }

        /// <summary>
        /// Resolves a student in one of three ways: a passed object is used as is, a passed
        /// studentID is fetched, or otherwise a search runs on name and code. It then fills the
        /// student fields, binds the outstanding items and sets the tuition-debt label.
        /// </summary>
        private void LoadStudentInfo(SIM_Student obj, string fullName, string studentCode, long? studentID, bool isSearching)
        {
            lngStudentID = 0;
            
            if (obj == null)
            {
                obj = new SIM_Student();
                if (studentID == null)
                {
                    // studentID is null on this path, so the name and code drive the search.
                    DataTable dt = obj.Search("@FullNameEn", JalvoZo.Filter.FilterVietkey(fullName),
                        "@StudentCode", studentCode, "@StudentID", studentID);

                    if (dt == null)
                    {
                        ErrorManager.Error("Việc lấy thông tin sinh viên bị lỗi!");
                        return;
                    }
                    // Exactly one match on a Leave lookup is taken directly. The search button
                    // passes isSearching true, and zero or several matches also fall through, so
                    // in those cases the selection dialog is shown. Cancelling the dialog returns
                    // with lngStudentID left at 0.
                    if (dt.Rows.Count == 1 && !isSearching)
                    {
                        obj.StudentID = Convert.ToInt64(dt.Rows[0]["StudentID"]);
                    }
                    else
                    {
                        frmSelectStudent frm = frmSelectStudent.Instance;
                        frm.Data = dt;
                        frm.ISMultiSelect = false;
                        frm.ShowDialog();
                        if (frm.IsOk)
                        {
                            obj = frm.ItemSelected;
                        }
                        else
                            return;
                    }
                }
                else
                    obj.StudentID = studentID;
                // A null code means only the ID is known, so Get loads the full record; a student
                // chosen in the dialog that already carries its code skips the fetch.
                if (obj.StudentCode == null)
                {
                    if (!obj.Get())
                    {
                        ErrorManager.Error("Việc lấy thông tin sinh viên bị lỗi!");
                        return;
                    }
                }
            }
            if (obj != null)
            {
                lngStudentID = (long)obj.StudentID;
                txtStudentCode.Text = obj.StudentCode;
                txtStudentName.Text = obj.StudentFirstName + " " + obj.StudentLastName;
                txtBirthDateText.Text = obj.BirthDateText;
                txtGenderText.Text = obj.Gender?"Nam":"Nữ";
                txtClassID.Text = obj.ClassID;
                sAddress = obj.LiveAddress;

                ACC_ReceiptDetail3 itemDetail = new ACC_ReceiptDetail3();
                // lngReceiptID is -1 for a new receipt, or the edited receipt's ID when called
                // from LoadData.
                DataTable dt = itemDetail.GetList(lngStudentID, lngReceiptID);
                if (dt != null)
                {
                    gcData.DataSource = dt;
                    // Applies the saved column layout keyed "ACC_ReceiptDetail3_Edit", then shows
                    // the IsSelected column.
                    SYS_GridColumnService.InitGridColumn(gvData, "ACC_ReceiptDetail3_Edit");
                    gvData.Columns["IsSelected"].Visible = true;
                    // Only items with money still owed are shown. This replaces the hide-all
                    // filter set by ResetData.
                    gvData.RowFilter = "RemainMoney > 0";
                }

                ACC_ReceiptDetail itemDetail2 = new ACC_ReceiptDetail();
                // The red "Nợ học phí" label is visible when NoHocPhi returns true for this
                // student.
                lblNoHP.Visible = itemDetail2.NoHocPhi(lngStudentID);
            }
        }

        /// <summary>
        /// IDs of 0 or below are ignored; a cleared lookup reaches here as 0. The first returned
        /// row supplies the book's start number and the next receipt number.
        /// </summary>
        private void LoadReceiptBook(int receiptBookID)
        {
            if (receiptBookID > 0)
            {
                ACC_ReceiptBook itemReceiptBook = new ACC_ReceiptBook();
                DataTable dtReceiptBook = itemReceiptBook.GetForAddReceipt(receiptBookID);
                if (dtReceiptBook != null && dtReceiptBook.Rows.Count > 0)
                {
                    DataRow dr = dtReceiptBook.Rows[0];
                    txtStartReceiptNo.Text = dr["StartReceiptNo"].ToString();
                    txtReceiptNo.Text = dr["NewReceiptNo"].ToString();
                }
                else
                {
                    ErrorManager.Error("Việc lấy thông tin chỉnh sửa bị lỗi!");
                }
            }
        }

        /// <summary>
        /// Only a positive ID loads a receipt; null or 0 just stores the value and keeps
        /// new-receipt mode. CheckPermission, run from Load, reads lngReceiptID, so the ID should
        /// be set before the form loads.
        /// </summary>
        public void LoadData(long? receiptID)
        {
            lngReceiptID = receiptID;
            if (lngReceiptID > 0)
            {
                itemReceiptEditing = new ACC_Receipt();
                itemReceiptEditing.ReceiptID = lngReceiptID;
                if (!itemReceiptEditing.Get())
                {
                    ErrorManager.Error("Việc lấy thông tin phiếu thu bị lỗi!");
                    return;
                }
                else
                {
                    // Setting the book fires lookupReceiptBookID_EditValueChanged, which writes the
                    // book's next number into txtReceiptNo. The saved number must therefore be
                    // assigned after the book, or the edited receipt would show a new number.
                    lookupReceiptBookID.EditValue = itemReceiptEditing.ReceiptBookID;
                    txtReceiptNo.EditValue = itemReceiptEditing.ReceiptNo;
                    dtmReceiptDate.EditValue = itemReceiptEditing.ReceiptDate;
                    txtTotalMoney.EditValue = itemReceiptEditing.TotalMoney;
                    txtReason.Text = itemReceiptEditing.Reason;
                    chkIsCanceled.Checked = itemReceiptEditing.IsCanceled;
                    txtCancelReason.Text = itemReceiptEditing.CancelReason;
                    // Loads the student by ID with this receipt's ID, so the grid lists items
                    // against this receipt. TotalDetail is not run here, so the stored total stays
                    // as shown until a row is edited.
                    LoadStudentInfo(null, null, null, itemReceiptEditing.StudentID, false);
                }
            }
            
        }

        /// <summary>
        /// Sums Money over ticked rows and joins their ReasonName values with "; ". For example,
        /// ticked rows of 500000 (A) and 300000 (B) give total "800000" and reason "A; B" after
        /// Substring(2) drops the leading "; ". With nothing ticked the total becomes "0" and the
        /// reason is left unchanged.
        /// </summary>
        private void TotalDetail()
        {
            decimal iTotal = 0;
            string sNoiDung = "";
            for (int i = 0; i < gvData.RowCount; i++)
            {
                if ((bool)gvData.GetDataRow(i)["IsSelected"])
                {
                    iTotal += Convert.ToInt64(gvData.GetDataRow(i)["Money"].ToString());
                    sNoiDung += "; " + gvData.GetDataRow(i)["ReasonName"].ToString();
                }
            }
            txtTotalMoney.TextTrim = iTotal.ToString();
            if (sNoiDung != "")
                txtReason.TextTrim = sNoiDung.Substring(2);
        }
        #endregion
        #region Event
        /// <summary>
        /// The lookup fill runs on a new thread that re-enters the UI thread, so tooltips and
        /// permissions are set without waiting for it.
        /// </summary>
        private void frmReceipt3_Load(object sender, EventArgs e)
        {
            new Thread(LoadReferenceData).Start();
            base.SetToolTip();

            CheckPermission();
        }

        

        /// <summary>
        /// Closing raises FormClosing, which clears the data through ResetData.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Runs on a worker thread started by btnSave_Click. After 4 seconds it hides the "saved"
        /// label through BeginInvoke on the UI thread. InvalidOperationException, raised when the
        /// form's handle no longer exists, is ignored.
        /// </summary>
        private void HideCmdResult()
        {
            Thread.Sleep(4000);
            try
            {
                this.BeginInvoke(new MethodInvoker(delegate { lblCmdResult.Visible = false; }));
            }
            catch (InvalidOperationException)
            {
            }
        }
        /// <summary>
        /// With "Thêm liên tục" checked, the form shows the saved label, clears for the next
        /// receipt and stays open. Otherwise it clears and closes.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (IsValidEditForm())
            {
                if (SaveData())
                {
                    if (chkAddMore.Checked)
                    {
                        lblCmdResult.Visible = true;
                        ResetData();
                        new Thread(HideCmdResult).Start();
                    }
                    else
                    {
                        ResetData();
                        this.Close();
                    }
                }
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// F1 shows tooltips, F5 reloads the book lookup, and F6 saves when the save button is
        /// enabled. The first Escape moves focus to the back button and a second Escape closes the
        /// form. The other listed keys do nothing.
        /// </summary>
        private void frmReceipt_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyData)
            {
                case Keys.F1:
                {
                    base.ShowToolTip();
                    break;
                }
                case Keys.F3:
                {
                    break;
                }
                case Keys.F5:
                {
                    RefreshReferenceData();
                    break;
                }
                case Keys.F6:
                {
                    // btnSave_Click never reads its EventArgs, so null is passed.
                    if (btnSave.Enabled) btnSave_Click(sender, null);
                    break;
                }
                case Keys.F7:
                {
                    break;
                }
                case Keys.Escape:
                {
                    if (this.btnCancel.Focused)
                        btnCancel_Click(sender, null);
                    else
                        this.btnCancel.Focus();
                    break;
                }
                case Keys.F2:
                {
                    break;
                }
                case Keys.F4:
                {
                    break;
                }
            }
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            if (MessageManager.Confirm("Bạn muốn nhập mới dữ liệu?") == DialogResult.Yes)
            {
                ResetData();
            }
        }

        /// <summary>
        /// Clearing on close matters because the singleton is reused, so the next opening starts
        /// empty.
        /// </summary>
        private void frmReceipt3_FormClosing(object sender, FormClosingEventArgs e)
        {
            ResetData();
        }

        /// <summary>
        /// isSearching true makes the selection dialog appear even for a single match.
        /// </summary>
        private void btSearch_Click(object sender, EventArgs e)
        {
            LoadStudentInfo(null, txtStudentName.TextTrim, txtStudentCode.TextTrim, null, true);
        }

        /// <summary>
        /// Keeps Money and IsSelected in step. A Money above 0 ticks the row and 0 or less unticks
        /// it; ticking copies RemainMoney into Money and unticking sets it to 0. For example,
        /// ticking a row with RemainMoney 700000 sets Money to 700000, and the total is then
        /// recomputed.
        /// </summary>
        private void gvData_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (e.Column.FieldName == "Money")
            {
                DataRow dr = gvData.GetDataRow(e.RowHandle);
                if (Convert.ToDecimal(e.Value) > 0)
                    dr["IsSelected"] = true;
                else
                    dr["IsSelected"] = false;
                TotalDetail();
            }
            else if (e.Column.FieldName == "IsSelected")
            {
                DataRow dr = gvData.GetDataRow(e.RowHandle);
                if (Convert.ToBoolean(e.Value))
                    dr["Money"] = dr["RemainMoney"];
                else
                    dr["Money"] = 0;
                TotalDetail();
            }
        }

        private void lookupReceiptBookID_EditValueChanged(object sender, EventArgs arg)
        {
            // Convert.ToInt32 turns a null selection into 0, which LoadReceiptBook ignores.
            LoadReceiptBook(Convert.ToInt32(lookupReceiptBookID.EditValueInt32));
        }

        private void txtStudentName_Leave(object sender, EventArgs e)
        {
            // Looks up by name only; a single match fills the form without a dialog.
            if (txtStudentName.TextTrim != "")
                LoadStudentInfo(null, txtStudentName.Text, null, null, false);
        }

        private void txtStudentCode_Leave(object sender, EventArgs e)
        {
            // Looks up by code only, with an empty name.
            if (txtStudentCode.TextTrim != "")
                LoadStudentInfo(null, "", txtStudentCode.Text, null, false);
        }

        private void chkIsCanceled_CheckedChanged(object sender, EventArgs e)
        {
            // The cancel-reason box is shown only while the receipt is marked cancelled.
            txtCancelReason.Visible = chkIsCanceled.Checked;
        }

        private void gvData_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            // Rejects a Money entry above the row's RemainMoney; for example, 800000 against
            // 700000 remaining is refused with an error text. Empty entries pass.
            if (gvData.FocusedColumn.FieldName == "Money" && e.Value != null && e.Value.ToString() != "")
            {
                DataRow drCur = gvData.GetFocusedDataRow();
                if (Convert.ToDecimal(e.Value) > Convert.ToDecimal(drCur["RemainMoney"]))
                {
                    e.ErrorText = "Số tiền vượt quá số tiền cần thu còn lại!";
                    e.Valid = false;
                }
            }
        }

        private void txtTotalMoney_EditValueChanged(object sender, EventArgs arg)
        {
            ReadNumber rNumber = new Libs.ReadNumber();
            // Rewrites the amount-in-words box whenever the total changes, appending " đồng." to
            // ReadNumber's output.
            txtMoneyText.Text = rNumber.Convert(txtTotalMoney.TextTrim, '.', " ") + " đồng.";
        }

        /// <summary>
        /// When a student is loaded, first refreshes course, level, phone and branch from a student
        /// search. The report opens whether or not a student is loaded. It needs a numeric total
        /// and a non-null date, because both are converted directly.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (lngStudentID > 0)
            {
                //Lay thong tin
                DataTable dt = new SIM_Student().SIM_Student_Search1(lngStudentID);
                if (dt != null && dt.Rows.Count > 0)
                {
                    sCourse = dt.Rows[0]["CourseName"].ToString();
                    sTrainingLevel = dt.Rows[0]["TrainingLevelName"].ToString();
                    sTel = dt.Rows[0]["Tel"].ToString();
                    sSpecialBranch = dt.Rows[0]["SpecialBranchName"].ToString();
                }
            }
            {
                frmReportView view = new frmReportView(null, @"Report/Account/Declaration/Declaration_PhieuThu_Khac.repx", false);

                view.SetParameter("pCourse", sCourse);
                view.SetParameter("pSpecialBranchName", sSpecialBranch);
                view.SetParameter("pTrainingLevel", sTrainingLevel);
                view.SetParameter("pClassID", txtClassID.Text);
                view.SetParameter("pTel", sTel);
                view.SetParameter("pAddress", sAddress);
                view.SetParameter("pReceiptNo", txtReceiptNo.Text);
                view.SetParameter("pReceiptDate", dtmReceiptDate.Text);
                view.SetParameter("pTotalMoney", Convert.ToDecimal(txtTotalMoney.Text));
                view.SetParameter("pMoneyText", txtMoneyText.Text);
                view.SetParameter("pStudentCode", txtStudentCode.Text);
                view.SetParameter("pStudentName", txtStudentName.Text);
                view.SetParameter("pReason", txtReason.Text);
                view.SetParameter("pReceiptBookCode", sReceiptBookCode);
                view.SetParameter("pReceiptBookCode2", sReceiptBookCode2);
                view.SetParameter("pMonth", dtmReceiptDate.EditValueDateTime.Value.Month);
                view.SetParameter("pDay", dtmReceiptDate.EditValueDateTime.Value.Day);
                view.SetParameter("pYear", dtmReceiptDate.EditValueDateTime.Value.Year);
                // The print date is today's date, written as "Ngày d tháng m năm y".
                view.SetParameter("pPrint", "Ngày "+ Convert.ToString(DateTime.Today.Day) + " tháng " + Convert.ToString(DateTime.Today.Month)+ " năm "+ Convert.ToString(DateTime.Today.Year));
                view.SetParameter("pUser", Variable.LoginFullname);
                view.Show();
            }
        }

        #endregion
    }
}
