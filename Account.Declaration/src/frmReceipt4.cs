/*
 * Collects one receipt: a receipt book, a receipt number, a date, a student, and a grid of that
 * student's items with money still owed. Picking a book calls LoadReceiptBook to fill the numbers.
 * Leaving the name or code box, or clicking search, calls LoadStudentInfo, which fills the student
 * fields and binds the grid. Ticking rows or typing amounts runs TotalDetail, which sets the total
 * and reason; the total is then shown in words. btnSave_Click runs IsValidEditForm and then
 * SaveData, which writes the receipt and its selected detail rows in one transaction. The form is
 * a shared singleton, and its state lives in lngStudentID, lngReceiptID and itemReceiptEditing, so
 * closing it calls ResetData.
 */
using System;
using System.Data;
using System.Threading;
using System.Linq;
using System.Windows.Forms;
using Libs;
using Global;
using Control;
using AccountObject;
using AccountService;
using SimsObject;
using DataAccess;

namespace Account.Declaration
{
    /// <summary>
    /// Class frmReceipt
    /// </summary>
    public partial class frmReceipt4 : FormBase, IForm
    {
        SIM_Student itemStudentEditing = new SIM_Student();
        /// <summary>
        /// -1 after a reset, 0 while LoadStudentInfo is running, and the real ID once a student is
        /// loaded; IsValidEditForm and btnPrint_Click treat any value below 1 as no student chosen.
        /// </summary>
        long lngStudentID = -1; 
        
        /// <summary>
        /// Property of StudentID
        /// </summary>
        public long StudentID
        {
            get
            {
                return lngStudentID;
            }
            set
            {
                lngStudentID = value;
            }
        }

        /// <summary>
        /// Set to true only by SaveData after CommitTransaction; nothing else in this class sets it
        /// back except the IsOk setter.
        /// </summary>
        bool bolIsOk = false;
        /// <summary>
        /// Property of IsOk
        /// </summary>
        public bool IsOk
        {
            get
            {
                return bolIsOk;
            }
            set
            {
                bolIsOk = value;
            }
        }

        /// <summary>
        /// Null, -1 or any value below 1 marks a new receipt; LoadData stores the caller's ID here
        /// before LoadStudentInfo passes it to GetList.
        /// </summary>
        long? lngReceiptID = -1;
        /// <summary>
        /// Property of ReceiptID
        /// </summary>
        public long? ReceiptID
        {
            get
            {
                return lngReceiptID;
            }
            set
            {
                lngReceiptID = value;
            }
        }

        string sReceiptBookCode = ""; 
        string sReceiptBookCode2 = "";
        /// <summary>
        /// sAddress is filled by LoadStudentInfo and the others by btnPrint_Click; all become
        /// report parameters and keep their last values until overwritten.
        /// </summary>
        string sTel = "", sSpecialBranch = "", sCourse = "", sTrainingLevel = "", sReceiptUser = "", sAddress = "";
        /// <summary>
        /// The object SaveData fills and writes; LoadData replaces it with the fetched record and
        /// ResetData with a fresh one, so an insert never carries an earlier ReceiptID.
        /// </summary>
        ACC_Receipt itemReceiptEditing = new ACC_Receipt();

        /// <summary>
        /// Instance of frmReceipt
        /// </summary>
        static frmReceipt4 _instance = null;

        /// <summary>
        /// Get instance of frmReceipt
        /// </summary>
        public static frmReceipt4 Instance
        {
            get
            {
                // Created on first access and then reused for every later open, which is why
                // frmReceipt4_FormClosing clears the fields.
                if(_instance == null)
                    _instance = new frmReceipt4();
                return _instance;
            }
        }

        /// <summary>
        /// CheckPermission checks ADD and EDIT through UserSession.HasPermission to decide whether
        /// btnSave is enabled.
        /// </summary>
        public const string PERMISSION_ADD = "ACC_Receipt_Add";
        public const string PERMISSION_DELETE = "ACC_Receipt_Delete";
        public const string PERMISSION_EDIT = "ACC_Receipt_Edit";
        public const string PERMISSION_VIEW = "ACC_Receipt_View";

        public frmReceipt4()
        {
            InitializeComponent();
            // Only receipt books whose IsActived column equals 1 are offered in the lookup.
            lookupReceiptBookID.RowFilter = "IsActived = 1";
            dtmReceiptDate.EditValue = DateTime.Now;
        }

        /// <summary>
        /// Check permission of user
        /// </summary>
        private void CheckPermission()
        {
            // A null ReceiptID or one below 1 counts as new here. Any other value is checked against
            // the edit permission.
            if(!lngReceiptID.HasValue || lngReceiptID < 1)
                this.btnSave.Enabled = UserSession.HasPermission(PERMISSION_ADD);
            else
                this.btnSave.Enabled = UserSession.HasPermission(PERMISSION_EDIT);
        }


        /// <summary>
        /// Reset control
        /// </summary>
        public void ResetData()
        {
            // Both IDs go back to -1, so the next save takes the insert path and validation asks
            // for a student again.
            lngStudentID = -1; 
            lngReceiptID = -1; 

            // A fresh receipt object is needed so a following Add does not reuse the previous
            // ReceiptID.
            itemReceiptEditing = new ACC_Receipt();
            this.txtStartReceiptNo.Text = "";
            this.txtReceiptNo.Text = "";
            this.dtmReceiptDate.EditValue = DateTime.Now;
            this.chkIsCanceled.Checked = false;
            this.txtCancelReason.Text = "";
            this.txtStudentName.Text = "";
            this.txtStudentCode.Text = "";
            this.txtBirthDateText.Text = "";
            this.txtClassID.Text = "";
            this.txtGenderText.Text = "";
            this.txtReason.Text = "";
            this.txtTotalMoney.Text = "";
            this.txtMoneyText.Text = "";
            lblNoHP.Visible = false;
            // The grid keeps its data source, but this filter hides every row whose Money is not
            // -1, which leaves the grid looking empty until a student is loaded.
            this.gvData.RowFilter = "Money = -1";
        }


        /// <summary>
        /// Load Reference data
        /// </summary>
        public void LoadReferenceData()
        {
            // frmReceipt4_Load starts this on a worker thread; Invoke calls the method again on
            // the UI thread, where InvokeRequired is false, so InitLookUpEdit touches the lookup
            // only there.
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(LoadReferenceData));
            }
            else
            {
                ACC_ReceiptBookService.InitLookUpEdit(lookupReceiptBookID);
            }
        }

        public void RefreshReferenceData()
        {
            // Called on the UI thread by F5, so it goes straight to the else branch of
            // LoadReferenceData.
            LoadReferenceData();
        }


        /// <summary>
        /// Checks run in screen order; the first failure shows a warning, moves focus to the field
        /// at fault and returns false, so btnSave_Click never reaches SaveData.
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
            // The total comes only from TotalDetail or LoadData, so an empty or "0" total means no
            // grid row is selected with money.
            if (txtTotalMoney.TextTrim == "" || txtTotalMoney.Text == "0")
            {
                MessageManager.Warning("Số tiền thu phải > 0!");
                gvData.Focus();
                return false;
            }
            
            return true;
        }


        /// <summary>
        /// Save data
        /// </summary>
        private bool SaveData()
        {
            ACC_ReceiptDetail4 itemReceiptDetailEditing = new ACC_ReceiptDetail4();
            // The transaction is opened on the receipt object; every failure path below calls
            // RollBackTransaction on it and returns before CommitTransaction.
            itemReceiptEditing.BeginTransaction();
            
            // Copied after BeginTransaction so the detail object carries the IDB value the receipt
            // holds once the transaction is open.
            itemReceiptDetailEditing.IDB = itemReceiptEditing.IDB;
            itemReceiptEditing.ReceiptBookID = lookupReceiptBookID.EditValueInt32;
            itemReceiptEditing.StudentID = lngStudentID;
            itemReceiptEditing.ReceiptNo = txtReceiptNo.TextTrim;
            itemReceiptEditing.Description = txtReason.TextTrim;
            // Value is safe to read because IsValidEditForm rejects a null date; .Date drops the
            // time part, so 14:35 on a day is stored as midnight.
            itemReceiptEditing.ReceiptDate = dtmReceiptDate.EditValueDateTime.Value.Date;
            // Goes through Int64, so the total text must be a whole number, which is what
            // TotalDetail writes.
            itemReceiptEditing.TotalMoney = Convert.ToDecimal(Convert.ToInt64(txtTotalMoney.Text));
            itemReceiptEditing.Reason = txtReason.Text;
            itemReceiptEditing.IsCanceled = chkIsCanceled.Checked;
            itemReceiptEditing.CancelReason = txtCancelReason.Text;
            itemReceiptEditing.ReceiptSegmentGroupID = ReceiptSegmentGroup.ThucTapTotNghiep;

            // A null ID or any ID below 1 takes the insert path, which is why ResetData sets -1.
            if (!lngReceiptID.HasValue || lngReceiptID < 1)
            {
                itemReceiptEditing.CreatedUser = UserSession.Username;
                if (!itemReceiptEditing.Add())
                {
                    // An error whose message mentions PRIMARY KEY is reported as a duplicate
                    // receipt number; any other failure gets the generic message.
                    if (itemReceiptEditing.ErrorException.Message.Contains("PRIMARY KEY"))
                        ErrorManager.Error("Trùng lắp số phiếu thu!");
                    else
                        ErrorManager.Error("Việc thêm thông tin bị lỗi!");
                    itemReceiptEditing.RollBackTransaction();
                    return false;
                }
                // Add is expected to fill ReceiptID on the receipt object, and the detail rows
                // below are linked to it.
                itemReceiptDetailEditing.ReceiptID = itemReceiptEditing.ReceiptID;
            }
            else
            {
                itemReceiptEditing.UpdatedUser = UserSession.Username;
                if (!itemReceiptEditing.Update())
                {
                    if (itemReceiptEditing.ErrorException.Message.Contains("PRIMARY KEY"))
                        ErrorManager.Error("Trùng lắp số phiếu thu!");
                    else
                        ErrorManager.Error("Việc thêm thông tin bị lỗi!");
                    itemReceiptEditing.RollBackTransaction();
                    return false;
                }
                itemReceiptDetailEditing.ReceiptID = itemReceiptEditing.ReceiptID;
                // On an edit, the receipt's old detail rows are deleted first and the selected
                // rows are added again, so details never double up.
                itemReceiptDetailEditing.DeleteOfReceipt();
            }

            // Walks the view's rows by handle from 0 to RowCount-1 and writes only the ticked
            // ones; one detail object is reused and its fields are overwritten for each Add.
            for (int i = 0; i < gvData.RowCount; i++)
            {
                DataRow row = gvData.GetDataRow(i);
                if (Convert.ToBoolean(row["IsSelected"]))
                {
                    itemReceiptDetailEditing.RegisterGraduationPracticeID = Convert.ToInt64(row["RegisterGraduationPracticeID"]);
                    itemReceiptDetailEditing.Money = Convert.ToDecimal(row["Money"]);
                    if (!itemReceiptDetailEditing.Add())
                    {
                        ErrorManager.Error("Việc cập nhật thông tin thu bị lỗi!");
                        itemReceiptEditing.RollBackTransaction();
                        return false;
                    }
                }
            }

            // Reached only when the receipt and every selected detail row were written.
            itemReceiptEditing.CommitTransaction();

            bolIsOk = true;
            return true;
        }


        /// <summary>
        /// Load student info
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="fullName"></param>
        /// <param name="studentCode"></param>
        /// <param name="studentID"></param>
        /// <param name="isSearching"></param>
        private void LoadStudentInfo(SIM_Student obj, string fullName, string studentCode,
                                    long? studentID, bool isSearching)
        {
            // Reset to 0 first, so if any step below returns early, no student counts as chosen
            // and validation stops a save.
            lngStudentID = 0;
            if (obj == null)
            {
                obj = new SIM_Student();
                if (!studentID.HasValue)
                {
                    // Search runs only when no ID is given; the name goes through
                    // JalvoZo.Filter.FilterVietkey before being passed as @FullNameEn.
                    DataTable dt = obj.Search("@FullNameEn",JalvoZo.Filter.FilterVietkey(fullName),
                                              "@StudentCode",studentCode,
                                              "@StudentID",studentID);
                    if (dt == null)
                    {
                        ErrorManager.Error("Việc lấy thông tin sinh viên bị lỗi!");
                        return;
                    }

                    // A single match is taken at once only when isSearching is false; the search
                    // button passes true, so it always shows the picker, even for one match.
                    if (dt.Rows.Count == 1 && !isSearching)
                        obj.StudentID = Convert.ToInt64(dt.Rows[0]["StudentID"]);
                    else
                    {
                        StudentManager.Student.frmSelectStudent frm = StudentManager.Student.frmSelectStudent.Instance;
                        frm.Data = dt;
                        frm.ISMultiSelect = false;
                        frm.ShowDialog();
                        if (frm.IsOk)
                        {
                            // If the picker is cancelled the method returns, leaving lngStudentID
                            // at 0 and the earlier student fields on screen.
                            obj = frm.ItemSelected;
                        }
                        else return;
                    }

                }
                else obj.StudentID = studentID;

                // A record with no StudentCode yet, such as one that holds only an ID, is
                // completed with Get before its fields are shown.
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
                lngStudentID = obj.StudentID.Value;
                txtStudentCode.Text = obj.StudentCode;
                txtStudentName.Text = obj.StudentFirstName + " " + obj.StudentLastName;
                txtBirthDateText.Text = obj.BirthDateText;
                txtGenderText.Text = obj.Gender ? "Nam" : "Nữ";
                txtClassID.Text = obj.ClassID;
                sAddress = obj.LiveAddress;

                ACC_ReceiptDetail4 itemReceiptDetail = new ACC_ReceiptDetail4();
                // lngReceiptID is passed so an edited receipt can include its own rows; the filter
                // below then keeps rows with RemainMoney above 0.
                DataTable dt = itemReceiptDetail.GetList(lngStudentID, lngReceiptID);
                if (dt != null)
                {
                    gcData.DataSource = dt;
                    // Columns are set from the stored layout named ACC_ReceiptDetail4_Edit;
                    // IsSelected is then forced visible so the user can tick rows.
                    Service.SYS_GridColumnService.InitGridColumn(gvData, "ACC_ReceiptDetail4_Edit");
                    gvData.Columns["IsSelected"].Visible = true;
                    gvData.RowFilter = "RemainMoney > 0";
                }

                ACC_ReceiptDetail itemLabPlan = new ACC_ReceiptDetail();
                // lblNoHP is shown only when NoHocPhi returns true for this student.
                lblNoHP.Visible = itemLabPlan.NoHocPhi(lngStudentID);
            }
        }


        /// <summary>
        /// Khởi tạo số hiệu cho nhỏ nhất
        /// </summary>
        /// <param name="receiptBookID"></param>
        private void LoadReceiptBook(int receiptBookID)
        {
            // A null book value reaches here as 0, because Convert.ToInt32 of a null object
            // returns 0, and nothing is loaded.
            if (receiptBookID > 0)
            {
                ACC_ReceiptBook itemReceiptBook = new ACC_ReceiptBook();
                DataTable dt = itemReceiptBook.GetForAddReceipt(receiptBookID);
                if (dt != null && dt.Rows.Count > 0)
                {
                    DataRow row = dt.Rows[0];
                    // The first row of GetForAddReceipt gives the book's starting number and the
                    // next number to use, which the user can still edit.
                    txtStartReceiptNo.Text = row["StartReceiptNo"].ToString();
                    txtReceiptNo.Text = row["NewReceiptNo"].ToString();
                }
                else
                {
                    ErrorManager.Error("Việc lấy thông tin chỉnh sửa bị lỗi!");
                }
            }
        }

        /// <summary>
        /// Load data
        /// </summary>
        /// <param name="receiptID"></param>
        public void LoadData(long? receiptID)
        {
            lngReceiptID = receiptID;
            // For a null ID the lifted comparison is false, so nothing is loaded, but the null is
            // still kept as a new-receipt marker.
            if (lngReceiptID > 0)
            {
                itemReceiptEditing = new ACC_Receipt();
                itemReceiptEditing.ReceiptID = this.lngReceiptID;
                if (!itemReceiptEditing.Get())
                {
                    ErrorManager.Error("Việc lấy thông tin phiếu thu bị lỗi!");
                }
                else
                {
                    // The book is set before the number: if this raises
                    // lookupReceiptBookID_EditValueChanged, LoadReceiptBook writes a fresh number,
                    // and the next line puts the stored number back.
                    lookupReceiptBookID.EditValue = itemReceiptEditing.ReceiptBookID;
                    txtReceiptNo.EditValue = itemReceiptEditing.ReceiptNo;
                    dtmReceiptDate.EditValue = itemReceiptEditing.ReceiptDate;
                    txtTotalMoney.EditValue = itemReceiptEditing.TotalMoney;
                    txtReason.Text = itemReceiptEditing.Reason;
                    chkIsCanceled.Checked = itemReceiptEditing.IsCanceled;
                    txtCancelReason.Text = itemReceiptEditing.CancelReason; 
                    // Passes the stored StudentID, so no search or picker dialog appears, and the
                    // grid is bound with this receipt's ID.
                    LoadStudentInfo(null, null, null, itemReceiptEditing.StudentID, false);
                }
            }
        }

        /// <summary>
        /// Totalling detail
        /// </summary>
        private void TotalDetail()
        {
            // For example, ticked rows with Money 150000 and 50000 and ReasonName A and B give a
            // total of 200000 and a reason of "; A; B", cut to "A; B".
            decimal tot = 0;
            string sReason = "";
            for (int i = 0; i < gvData.RowCount; i++)
            {
                if ((bool)gvData.GetDataRow(i)["IsSelected"])
                {
                    // Money is read through its string form as an Int64, so each amount is added
                    // as a whole number.
                    tot += Convert.ToInt64(gvData.GetDataRow(i)["Money"].ToString());
                    sReason += "; " + gvData.GetDataRow(i)["ReasonName"].ToString();
                }
            }

            txtTotalMoney.TextTrim = tot.ToString();

            // The reason is left unchanged when no row is ticked; Substring(2) removes the leading
            // "; " separator.
            if(sReason!="")
                txtReason.TextTrim = sReason.Substring(2);
        }

        #region general events

        private void frmReceipt4_Load(object sender, EventArgs e)
        {
            // The lookup loads on a worker thread, so the form can show before the book list is
            // filled.
            new Thread(LoadReferenceData).Start();
            SetToolTip();
            // Runs once when the form loads, using whatever lngReceiptID is at that moment.
            CheckPermission();
        }


        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        private void HideCmdResult()
        {
            // Runs on its own thread: waits four seconds, then hides the label on the UI thread;
            // BeginInvoke throws InvalidOperationException if the form's handle is gone by then,
            // and that exception is ignored.
            Thread.Sleep(4000);
            try
            {
                BeginInvoke(new MethodInvoker(delegate { lblCmdResult.Visible = false; }));
            }
            catch (InvalidOperationException)
            {
            }
        }


        private void btnSave_Click(object sender, EventArgs e)
        {
            // && stops SaveData from running unless validation passes.
            if (IsValidEditForm() && SaveData())
            {
                // With chkAddMore ticked the form stays open and clears for the next receipt;
                // otherwise it clears and closes.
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

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmReceipt_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyData)
            {
                case Keys.F1:
                    ShowToolTip();
                   break;
                case Keys.F3:
                   break;
                case Keys.F5:
                    RefreshReferenceData();
                   break;
                case Keys.F6:
                    // F6 saves only when CheckPermission left btnSave enabled; null is passed for
                    // the event args, which the handler does not read.
                    if(btnSave.Enabled)
                        btnSave_Click(sender, null);
                    break;
                case Keys.F7:
                   break;
                case Keys.Escape:
                    // The first Escape only moves focus to Cancel; a second Escape while Cancel is
                    // focused closes the form.
                    if (btnCancel.Focused)
                        btnCancel_Click(sender, null);
                    else
                        btnCancel.Focus();
                    break;
                case Keys.F2:
                    break;
                case Keys.F4:
                    break;
            }
        }

        #endregion
        private void btnReset_Click(object sender, EventArgs e)
        {
            if (MessageManager.Confirm("Bạn muốn nhập mới dữ liệu?") == DialogResult.Yes)
            {
                ResetData();
            }
        }

        private void frmReceipt4_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Clears state on every close, because the singleton is shown again later.
            ResetData();
        }

        private void btSearch_Click(object sender, EventArgs e)
        {
            // isSearching is true, so the picker is always shown, even for one match.
            LoadStudentInfo(null, txtStudentName.TextTrim, txtStudentCode.TextTrim, null, true);
        }

        private void gvData_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (e.Column.FieldName == "Money")
            {
                DataRow row = gvData.GetDataRow(e.RowHandle);
                // Typing an amount above 0 ticks the row and 0 or less unticks it, then the total
                // is recomputed.
                if (Convert.ToDecimal(e.Value) > 0)
                    row["IsSelected"] = true;
                else
                    row["IsSelected"] = false;
                TotalDetail();
            }
            else if (e.Column.FieldName == "IsSelected")
            {
                DataRow row = gvData.GetDataRow(e.RowHandle);
                // Ticking a row fills in the whole RemainMoney and unticking sets Money to 0, so
                // the total follows the ticks.
                if (Convert.ToBoolean(e.Value))
                    row["Money"] = row["RemainMoney"];
                else
                    row["Money"] = 0;
                TotalDetail();
            }
        }

        private void lookupReceiptBookID_EditValueChanged(object sender, EventArgs arg)
        {
            // Any change of book loads that book's start number and next receipt number.
            LoadReceiptBook(Convert.ToInt32(lookupReceiptBookID.EditValueInt32));
        }

        private void txtStudentName_Leave(object sender, EventArgs e)
        {
            // Only the name is passed, so one match is loaded at once and more than one opens the
            // picker.
            if(txtStudentName.TextTrim != "")
                LoadStudentInfo(null, txtStudentName.Text, null, null, false);
        }

        private void txtStudentCode_Leave(object sender, EventArgs e)
        {
            if (txtStudentCode.TextTrim != "")
                LoadStudentInfo(null, "", txtStudentCode.Text, null, false);
        }

        private void chkIsCanceled_CheckedChanged(object sender, EventArgs e)
        {
            txtCancelReason.Visible = chkIsCanceled.Checked;
        }

        private void gvData_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            // Only non-empty values in the Money column are checked.
            if (gvData.FocusedColumn.FieldName == "Money" && e.Value != null && e.Value.ToString()!="")
            {
                DataRow row = gvData.GetFocusedDataRow();
                // An amount above the row's RemainMoney is rejected; with RemainMoney 300000,
                // typing 350000 keeps the editor open with the error text.
                if (Convert.ToDecimal(e.Value) > Convert.ToDecimal(row["RemainMoney"]))
                {
                    e.ErrorText = "Số tiền vượt quá số tiền cần thu còn lại!";
                    e.Valid = false;
                }
            }
        }

        private void txtTotalMoney_EditValueChanged(object sender, EventArgs arg)
        {
            ReadNumber Doc = new ReadNumber();
            // Rebuilds the amount in words after every change to the total, ending with the
            // currency word added here.
            txtMoneyText.Text = Doc.Convert(txtTotalMoney.TextTrim, '.', " " ) + " đồng.";
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Course, training level, phone and branch are fetched only for a chosen student;
            // otherwise the values from the last print are used again.
            if (lngStudentID > 0)
            {
                DataTable dt = new SIM_Student().SIM_Student_Search1(lngStudentID);
                if (dt != null && dt.Rows.Count > 0)
                {
                    sCourse = dt.Rows[0]["CourseName"].ToString();
                    sTrainingLevel = dt.Rows[0]["TrainingLevelName"].ToString();
                    sTel = dt.Rows[0]["Tel"].ToString();
                    sSpecialBranch = dt.Rows[0]["SpecialBranchName"].ToString();
                }

            }

            // The report is filled from what is on screen, not from the saved record, so unsaved
            // edits are printed too.
            SystemManager.Report.frmReportView frmReceiptReportViewPlant = new SystemManager.Report.frmReportView(null, @"Report/Account/Declaration/Declaration_PhieuThu_Khac.repx", false);

            frmReceiptReportViewPlant.SetParameter("pCourse", sCourse);
            frmReceiptReportViewPlant.SetParameter("pSpecialBranchName", sSpecialBranch);
            frmReceiptReportViewPlant.SetParameter("pTrainingLevel", sTrainingLevel); //Bậc đào tạo
            frmReceiptReportViewPlant.SetParameter("pClassID", this.txtClassID.Text);
            frmReceiptReportViewPlant.SetParameter("pTel", sTel);
            frmReceiptReportViewPlant.SetParameter("pAddress", sAddress);
            frmReceiptReportViewPlant.SetParameter("pReceiptNo", this.txtReceiptNo.Text);
            frmReceiptReportViewPlant.SetParameter("pReceiptDate", dtmReceiptDate.Text);
            // An empty total is passed as 0.
            frmReceiptReportViewPlant.SetParameter("pTotalMoney", this.txtTotalMoney.TextTrim == "" ? 0m : Convert.ToDecimal(this.txtTotalMoney.Text));
            frmReceiptReportViewPlant.SetParameter("pMoneyText", this.txtMoneyText.Text);
            frmReceiptReportViewPlant.SetParameter("pStudentCode", this.txtStudentCode.Text);
            frmReceiptReportViewPlant.SetParameter("pStudentName", this.txtStudentName.Text);
            frmReceiptReportViewPlant.SetParameter("pReason", this.txtReason.Text);
            frmReceiptReportViewPlant.SetParameter("pReceiptBookCode", sReceiptBookCode);
            frmReceiptReportViewPlant.SetParameter("pReceiptBookCode2", sReceiptBookCode2);
            // Requires a date in dtmReceiptDate, because Value is read directly.
            frmReceiptReportViewPlant.SetParameter("pMonth", dtmReceiptDate.EditValueDateTime.Value.Month);
            frmReceiptReportViewPlant.SetParameter("pDay", dtmReceiptDate.EditValueDateTime.Value.Day);
            frmReceiptReportViewPlant.SetParameter("pYear", dtmReceiptDate.EditValueDateTime.Value.Year);
            // pPrint uses today's date, while pDay, pMonth and pYear use the receipt date.
            frmReceiptReportViewPlant.SetParameter("pPrint", "Ngày " + Convert.ToString(System.DateTime.Today.Day) + " tháng " + Convert.ToString(System.DateTime.Today.Month)
                    + " năm " + Convert.ToString(System.DateTime.Today.Year));
            frmReceiptReportViewPlant.SetParameter("pUser", Global.Variable.LoginFullname);

            frmReceiptReportViewPlant.Show();
           
        }

        public void Run(bool isShowDialog)
        {
            // Always opens the shared instance, not the object this method is called on.
            FormManager.Run(frmReceipt4.Instance, isShowDialog);
        }
    }
}
