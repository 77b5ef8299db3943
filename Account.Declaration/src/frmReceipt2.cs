/*
 * Issues a receipt for retake fees. The user picks a receipt book, which proposes the next receipt
 * number. The user then picks a student by name, code or search, which loads that student's
 * outstanding fee rows into the grid. Ticking a row or typing its Money keeps both columns in step
 * and recomputes the total, the joined reason and the amount in words. Save validates the header,
 * then writes the header and the ticked visible rows in one transaction, adding or replacing
 * details depending on whether ReceiptID is positive. Print sends the form values, plus course and
 * contact details fetched for the student, to a report.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;
using System.Data;
using Global;
using Libs;
using AccountObject;
using AccountService;
using DevExpress.XtraGrid.Views.Base;
using SimsObject;
using JalvoZo;
using SystemManager.Report;

namespace Account.Declaration
{
    /// <summary>
    /// Form that issues a receipt for retake-course or retake-exam fees. The header and the ticked
    /// fee rows are saved together. One shared instance is reused through Instance, so ResetData on
    /// closing is what clears it for the next use.
    /// </summary>
    public class frmReceipt2 : FormBase, IForm
    {
        #region Print fields
        /// <summary>
        /// Values used only by btnPrint_Click. LoadStudentInfo fills the birth date, birth place
        /// and address. btnPrint_Click fills course, level, phone and branch. ResetData clears none
        /// of them, so they keep the last student's values until overwritten.
        /// </summary>
        string sReceiptBookCode = "";
        string sReceiptBookCode2 = "";
        string sTel = "";
        string sSpecialBranch = "";
        string sCourse = "";
        string sTrainingLevel = "";
        string sReceiptUser = "";
        string sAddress = "";
        string sBirthDateText = "";
        string sBirthPlace = "";
        #endregion

        #region Variables
        /// <summary>
        /// Backing field for Instance. It is created on the first access and then returned for
        /// every later one.
        /// </summary>
        private static frmReceipt2 _instance = null;

        private SIM_Student itemStudentEditing = new SIM_Student();
        /// <summary>
        /// -1 means no student. LoadStudentInfo sets 0 while resolving and the real ID once one is
        /// found. IsValidEditForm treats anything below 1 as no student chosen.
        /// </summary>
        private long lngStudentID = -1;

        /// <summary>
        /// Becomes true only after a committed save. ResetData leaves it unchanged, so it stays
        /// true after the form closes once any save succeeded.
        /// </summary>
        private bool bolIsOk = false;
        /// <summary>
        /// Null or -1 means a new receipt, and a positive value means an existing receipt is being
        /// edited. CheckPermission, SaveData, LoadData and the fee-row query in LoadStudentInfo all
        /// branch on this value.
        /// </summary>
        private long? lngReceiptID = -1;
        /// <summary>
        /// Header object for the current entry. ResetData and LoadData replace it with a new
        /// instance, so each new entry starts from a fresh header.
        /// </summary>
        private ACC_Receipt itemReceiptEditing = new ACC_Receipt();
        /// <summary>
        /// Setting this only stores the ID. The student fields and the fee grid are filled only by
        /// LoadStudentInfo.
        /// </summary>
        public long StudentID
        {
            get { return lngStudentID; }
            set { lngStudentID = value; }
        }
        public bool IsOk
        {
            get { return bolIsOk; }
            set { bolIsOk = value; }
        }
        /// <summary>
        /// Setting this only stores the ID. LoadData is what fetches the receipt and its student.
        /// </summary>
        public long? ReceiptID
        {
            get { return lngReceiptID; }
            set { lngReceiptID = value; }
        }
        #endregion Variables

        #region IForm Members
        /// <summary>
        /// Permission names passed to UserSession.HasPermission. Add and Edit decide whether Save
        /// is enabled in CheckPermission.
        /// </summary>
        public const string PERMISSION_ADD = "ACC_Receipt_Add";
        public const string PERMISSION_DELETE = "ACC_Receipt_Delete";
        public const string PERMISSION_EDIT = "ACC_Receipt_Edit";
        public const string PERMISSION_VIEW = "ACC_Receipt_View";

        /// <summary>
        /// Group 4 is printed as "Thi lại" and any other value as "Học lại". The same value is
        /// stored on the receipt and used to filter the outstanding fee rows.
        /// </summary>
        private int intReceiptSegmentGroupID = ReceiptSegmentGroup.ThiLai;
        /// <summary>
        /// Set this before LoadData or any student lookup, because the fee-row query, the saved
        /// receipt and the printed receipt type all read it.
        /// </summary>
        public int ReceiptSegmentGroupID
        {
            get { return intReceiptSegmentGroupID; }
            set { intReceiptSegmentGroupID = value; }
        }

        /// <summary>
        /// Creates the form on first access only. Every later access, including Run, returns that
        /// same object.
        /// </summary>
        public static frmReceipt2 Instance
        {
            get
            {
                if (_instance == null) _instance = new frmReceipt2();
                return _instance;
            }
        }

        /// <summary>
        /// Passes the shared instance, not the object it is called on, so calling Run on any
        /// frmReceipt2 shows the singleton.
        /// </summary>
        public void Run(bool isShowDialog)
        {
            FormManager.Run(Instance, isShowDialog);
        }
        #endregion IForm Members

        /// <summary>
        /// Only active receipt books are offered, and the date defaults to now. The lookup's rows
        /// are filled later by LoadReferenceData.
        /// </summary>
        public frmReceipt2()
        {
            InitializeComponent();
            lookupReceiptBookID.RowFilter = "IsActived = 1";
            dtmReceiptDate.EditValue = System.DateTime.Now;
        }

        /// <summary>
        /// A null ReceiptID or one below 1, such as -1, checks the add permission. A positive
        /// ReceiptID checks the edit permission.
        /// </summary>
        private void CheckPermission()
        {
            if (!lngReceiptID.HasValue || lngReceiptID < 1)
                btnSave.Enabled = UserSession.HasPermission(PERMISSION_ADD);
            else
                btnSave.Enabled = UserSession.HasPermission(PERMISSION_EDIT);
        }

        /// <summary>
        /// Clears the student, the receipt ID and the header fields so the reused instance starts a
        /// new receipt. The chosen receipt book, the segment group and IsOk are left as they are,
        /// so continuous entry keeps the same book.
        /// </summary>
        public void ResetData()
        {
            lngStudentID = -1;
            lngReceiptID = -1;
            itemReceiptEditing = new ACC_Receipt();

            txtStartReceiptNo.Text = "";
            txtReceiptNo.Text = "";
            dtmReceiptDate.EditValue = System.DateTime.Now;
            // Changing Checked also runs chkIsCanceled_CheckedChanged, which hides the cancel
            // reason box.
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
            // Keeps only rows whose Money is -1. This hides the previous student's rows until
            // LoadStudentInfo sets the "RemainMoney > 0" filter.
            gvData.RowFilter = "Money = -1";
        }

        public void LoadReferenceData()
        {
            // Called from a background thread in frmReceipt2_Load. It re-invokes itself on the UI
            // thread before touching the lookup.
            if (this.InvokeRequired)
                this.Invoke(new MethodInvoker(LoadReferenceData));
            else
            {
                // InitLookUpEdit fills the book list. The RowFilter set in the constructor limits
                // what the user sees to active books.
                ACC_ReceiptBookService.InitLookUpEdit(lookupReceiptBookID);
            }
        }

        /// <summary>
        /// Bound to F5. It repeats LoadReferenceData, which here runs directly on the calling UI
        /// thread.
        /// </summary>
        public void RefreshReferenceData()
        {
            LoadReferenceData();
        }

        #region Save and Load data

        /// <summary>
        /// Checks the header fields in screen order and stops at the first failure, showing a
        /// warning and focusing that control. Grid amounts are not checked here, because
        /// gvData_ValidatingEditor already keeps each Money within its RemainMoney.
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

            // lngStudentID is -1 after a reset and 0 after a failed or cancelled lookup, and both
            // fail this check.
            if (lngStudentID < 1)
            {
                MessageManager.Warning("Bạn phải chọn sinh viên!");
                txtStudentName.Focus();
                return false;
            }

            // The total is checked as text, so both an empty total and "0" are rejected.
            if (txtTotalMoney.TextTrim == "" || txtTotalMoney.Text == "0")
            {
                MessageManager.Warning("Số tiền thu phải > 0!");
                gvData.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Writes the receipt header and its detail rows in one transaction. The detail object
        /// takes the header's IDB so both share that transaction. Any failure returns false before
        /// CommitTransaction is reached.
        /// </summary>
        private bool SaveData()
        {
            // A new detail object for each save. It is reused for every ticked row in the loop
            // below.
            ACC_ReceiptDetail2 itemReceiptDetailEditing = new ACC_ReceiptDetail2();

            // Started before IDB is shared, so the detail object works inside the same open
            // transaction.
            itemReceiptEditing.BeginTransaction();

            itemReceiptDetailEditing.IDB = itemReceiptEditing.IDB;

            // The selected book ID. IsValidEditForm has already rejected an empty book.
            itemReceiptEditing.ReceiptBookID = lookupReceiptBookID.EditValueInt32;
            itemReceiptEditing.StudentID = lngStudentID;
            itemReceiptEditing.ReceiptNo = txtReceiptNo.TextTrim;
            // Description takes the trimmed reason, and Reason below takes the text as shown.
            itemReceiptEditing.Description = txtReason.TextTrim;
            // Only the date part is stored; the time of day is dropped.
            itemReceiptEditing.ReceiptDate = dtmReceiptDate.EditValueDateTime.Value.Date;
            // TotalDetail writes the total as a whole-number string, which is why Int64 parsing is
            // used here.
            itemReceiptEditing.TotalMoney = Convert.ToInt64(txtTotalMoney.Text);

            itemReceiptEditing.Reason = txtReason.Text;
            itemReceiptEditing.IsCanceled = chkIsCanceled.Checked;
            itemReceiptEditing.CancelReason = txtCancelReason.Text;

            // Stored so that the receipt stays tied to the group whose fee rows were listed.
            itemReceiptEditing.ReceiptSegmentGroupID = intReceiptSegmentGroupID;

            // This is the same new-or-existing test as CheckPermission, so the permission that
            // enabled Save matches the branch taken.
            if (!lngReceiptID.HasValue || lngReceiptID < 1)
            {
                // Set only on insert. The update branch sets UpdatedUser instead.
                itemReceiptEditing.CreatedUser = UserSession.Username;

                if (!itemReceiptEditing.Add())
                {
                    // A primary-key violation in the error text is reported as a duplicate receipt
                    // number. Any other error is reported as a general failure.
                    if (itemReceiptEditing.ErrorException.Message.Contains("PRIMARY KEY"))
                        ErrorManager.Error("Trùng lắp số phiếu thu!");
                    else
                        ErrorManager.Error("Việc thêm thông tin bị lỗi!");
                    // Rolled back before returning so the transaction is not left open. The form
                    // keeps its values for correction.
                    itemReceiptEditing.RollBackTransaction();
                    return false;
                }

                // The header's ReceiptID is read only after Add, which is where the new receipt
                // gets its ID.
                itemReceiptDetailEditing.ReceiptID = itemReceiptEditing.ReceiptID;
            }
            else
            {
                itemReceiptEditing.UpdatedUser = UserSession.Username;

                if (!itemReceiptEditing.Update())
                {
                    // Same error mapping as the insert branch.
                    if (itemReceiptEditing.ErrorException.Message.Contains("PRIMARY KEY"))
                        ErrorManager.Error("Trùng lắp số phiếu thu!");
                    else
                        ErrorManager.Error("Việc thêm thông tin bị lỗi!");
                    itemReceiptEditing.RollBackTransaction();
                    return false;
                }

                itemReceiptDetailEditing.ReceiptID = itemReceiptEditing.ReceiptID;
                // On update, every existing detail row is deleted first and the currently ticked
                // rows are added back. The stored details then match the grid exactly.
                itemReceiptDetailEditing.DeleteOfReceipt();
            }

            // RowCount and GetDataRow cover only rows visible under the grid filter, so rows with
            // no remaining money are never saved. A single detail object is reused; only
            // ReRegisterID and Money change per row.
            for (int i = 0; i < gvData.RowCount; i++)
            {
                DataRow row = gvData.GetDataRow(i);

                // Only ticked rows are written. gvData_CellValueChanged sets Money to 0 whenever a
                // row is unticked.
                if (Convert.ToBoolean(row["IsSelected"]))
                {
                    itemReceiptDetailEditing.ReRegisterID = Convert.ToInt64(row["ReRegisterID"]);
                    // Money is the amount entered for this receipt, not RemainMoney. For example,
                    // a row with 300000 remaining and 100000 typed saves 100000.
                    itemReceiptDetailEditing.Money = Convert.ToDecimal(row["Money"]);

                    // A failing row rolls back the header together with any rows added before it.
                    if (!itemReceiptDetailEditing.Add())
                    {
                        ErrorManager.Error("Việc cập nhật thông tin dự kiến thu bị lỗi!");
                        itemReceiptEditing.RollBackTransaction();
                        return false;
                    }
                }
            }

            // Reached only when the header and every ticked row succeeded.
            itemReceiptEditing.CommitTransaction();
            bolIsOk = true;
            return true;
        }

        /// <summary>
        /// Resolves a student from a given object, from an ID, or from a name/code search. It then
        /// fills the student fields, loads the fee grid and sets the debt label.
        /// </summary>
        private void LoadStudentInfo(SIM_Student obj, string fullName, string studentCode, long? studentID, bool isSearching)
        {
            // Starts at 0 so that any early return leaves no student chosen, and IsValidEditForm
            // then rejects the save.
            lngStudentID = 0;

            // A passed-in object is used as it is, with no search and no Get. Only a null obj goes
            // through the lookup below.
            if (obj == null)
            {
                obj = new SIM_Student();

                if (!studentID.HasValue)
                {
                    // The name goes through Filter.FilterVietkey before the search. StudentID is
                    // always null on this path.
                    DataTable dtbSource = obj.Search("@FullNameEn", Filter.FilterVietkey(fullName),
                        "@StudentCode", studentCode, "@StudentID", studentID);

                    // A null table means the query failed. An empty table goes on to the picker
                    // instead.
                    if (dtbSource == null)
                    {
                        ErrorManager.Error("Việc lấy thông tin sinh viên bị lỗi!");
                        return;
                    }

                    // A single match is taken directly on field leave. An explicit search, or zero
                    // or several matches, opens the picker; cancelling the picker keeps the
                    // student cleared.
                    if (dtbSource.Rows.Count == 1 && !isSearching)
                    {
                        obj.StudentID = Convert.ToInt64(dtbSource.Rows[0]["StudentID"]);
                    }
                    else
                    {
                        // The shared picker receives the candidate rows and allows only one
                        // choice.
                        StudentManager.Student.frmSelectStudent frm = StudentManager.Student.frmSelectStudent.Instance;
                        frm.Data = dtbSource;
                        frm.ISMultiSelect = false;
                        frm.ShowDialog();
                        if (frm.IsOk)
                        {
                            obj = frm.ItemSelected;
                        }
                        else return;
                    }
                }
                else
                    obj.StudentID = studentID;

                // A null StudentCode means only the ID is known, so the full record is loaded with
                // Get.
                if (obj.StudentCode == null)
                {
                    // Get fills the record from obj.StudentID. On failure lngStudentID stays 0.
                    if (!obj.Get())
                    {
                        ErrorManager.Error("Việc lấy thông tin sinh viên bị lỗi!");
                        return;
                    }
                }
            }

            if (obj != null)
            {
                // From here on the student counts as chosen, even if the fee-row query below
                // returns null.
                lngStudentID = (long)obj.StudentID;
                txtStudentCode.Text = obj.StudentCode;
                // The display name is the first and last name joined by one space.
                txtStudentName.Text = obj.StudentFirstName + " " + obj.StudentLastName;
                txtBirthDateText.Text = obj.BirthDateText;
                txtGenderText.Text = obj.Gender ? "Nam" : "Nữ";
                txtClassID.Text = obj.ClassID;

                // Kept for printing, because the form has no fields of its own for the birth place
                // and the address.
                sBirthDateText = obj.BirthDateText;
                sBirthPlace = obj.BirthPlace;
                sAddress = obj.LiveAddress;

                ACC_ReceiptDetail2 itemReceiptDetailEditing = new ACC_ReceiptDetail2();
                // Passing the current receipt ID lets an edited receipt show its own fee rows
                // alongside the outstanding ones.
                DataTable dtbSource = itemReceiptDetailEditing.GetList(lngStudentID, lngReceiptID, intReceiptSegmentGroupID);

                if (dtbSource != null)
                {
                    // Columns are set up after binding so they exist. IsSelected is then made
                    // visible because ticking drives both the total and what gets saved.
                    gcData.DataSource = dtbSource;
                    Service.SYS_GridColumnService.InitGridColumn(gvData, "ACC_ReceiptDetail2_Edit");
                    gvData.Columns["IsSelected"].Visible = true;
                    // Hides fully paid rows, so SaveData and TotalDetail walk only the rows that
                    // still have money due.
                    gvData.RowFilter = "RemainMoney > 0";
                }

                ACC_ReceiptDetail itemTmp = new ACC_ReceiptDetail();
                // Set on every successful lookup, so a student without debt also hides a label
                // left over from the previous student.
                lblNoHP.Visible = itemTmp.NoHocPhi(lngStudentID);
            }
        }

        /// <summary>
        /// Runs whenever the book lookup changes, including when LoadData sets the book of an
        /// existing receipt.
        /// </summary>
        private void LoadReceiptBook(int receiptBookID)
        {
            // A book ID of 0 or less is ignored and leaves the receipt number fields untouched.
            if (receiptBookID > 0)
            {
                ACC_ReceiptBook itemReceiptBook = new ACC_ReceiptBook();
                DataTable dtbData = itemReceiptBook.GetForAddReceipt(receiptBookID);

                if (dtbData != null && dtbData.Rows.Count > 0)
                {
                    DataRow row = dtbData.Rows[0];
                    // StartReceiptNo is only displayed. SaveData never reads it.
                    txtStartReceiptNo.Text = row["StartReceiptNo"].ToString();
                    // Proposes the next free receipt number in the chosen book. Staff can still
                    // overwrite it.
                    txtReceiptNo.Text = row["NewReceiptNo"].ToString();
                }
                else
                {
                    // An empty result shows an error and leaves the previous numbers in place.
                    ErrorManager.Error("Việc lấy thông tin chỉnh sửa bị lỗi!");
                }
            }
        }

        /// <summary>
        /// Only a positive ID loads a receipt. Null or -1 just stores the ID.
        /// </summary>
        public void LoadData(long? receiptID)
        {
            // Stored even when it is not positive, so a later save with null or -1 takes the
            // insert path. A null ID compares as false below and loads nothing.
            lngReceiptID = receiptID;

            if (lngReceiptID > 0)
            {
                // A fresh object, so fields from a previously edited receipt do not carry into
                // this one.
                itemReceiptEditing = new ACC_Receipt();
                itemReceiptEditing.ReceiptID = lngReceiptID;

                // On failure the header fields keep whatever they held before.
                if (!itemReceiptEditing.Get())
                {
                    ErrorManager.Error("Việc lấy thông tin phiếu thu bị lỗi!");
                }
                else
                {
                    // The book is set before the receipt number. Setting the book runs
                    // LoadReceiptBook, which proposes a new number, and the next line then
                    // restores the saved one.
                    lookupReceiptBookID.EditValue = itemReceiptEditing.ReceiptBookID;
                    txtReceiptNo.EditValue = itemReceiptEditing.ReceiptNo;
                    dtmReceiptDate.EditValue = itemReceiptEditing.ReceiptDate;
                    // The saved total is shown as it is. TotalDetail recomputes it only when a
                    // grid cell is edited.
                    txtTotalMoney.EditValue = itemReceiptEditing.TotalMoney;
                    txtReason.Text = itemReceiptEditing.Reason;
                    chkIsCanceled.Checked = itemReceiptEditing.IsCanceled;
                    txtCancelReason.Text = itemReceiptEditing.CancelReason;
                    // The student is loaded last because LoadStudentInfo reads lngReceiptID, which
                    // is already set above, to fetch this receipt's fee rows.
                    LoadStudentInfo(null, null, null, itemReceiptEditing.StudentID, false);
                }
            }
        }
        #endregion Save and Load data

        /// <summary>
        /// Totals the Money of ticked visible rows and joins their reason names. For example,
        /// 200000 "A" plus 150000 "B" gives a total of "350000" and a reason of "A; B". Money must
        /// be a whole number, because it is parsed with Int64.
        /// </summary>
        private void TotalDetail()
        {
            // Recomputed from scratch on every cell change rather than adjusted by the difference.
            decimal decTotalMoney = 0;
            String sReason = "";
            for (int i = 0; i < gvData.RowCount; i++)
            {
                if ((bool)gvData.GetDataRow(i)["IsSelected"] != false)
                {
                    decTotalMoney += System.Convert.ToInt64(gvData.GetDataRow(i)["Money"].ToString());
                    // Each name gets a '; ' prefix, so the first two characters are cut off
                    // afterwards.
                    sReason += "; " + gvData.GetDataRow(i)["ReasonName"].ToString();
                }
            }
            // decimal.ToString on a whole number gives plain digits with no group separators,
            // which is the form that SaveData and btnPrint_Click convert back.
            txtTotalMoney.TextTrim = decTotalMoney.ToString();
            // When nothing is ticked the total becomes 0 but the reason keeps its earlier text.
            if (sReason != "")
                txtReason.TextTrim = sReason.Substring(2);
        }

        #region Control events

        private void frmReceipt2_Load(object sender, EventArgs e)
        {
            // Reference data loads off the UI thread so the form opens without waiting for the
            // lookup.
            new Thread(LoadReferenceData).Start();
            // CheckPermission reads lngReceiptID, so its value at load time decides whether the
            // Add or the Edit right enables Save.
            SetToolTip();
            CheckPermission();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Runs on its own thread so the 4-second wait does not block the form.
        /// </summary>
        private void HideCmdResult()
        {
            // The sleep blocks only this worker thread. The hide is then passed to the UI thread,
            // because the label must be changed on the thread that owns it.
            Thread.Sleep(4000);
            try
            {
                // BeginInvoke throws InvalidOperationException when the form no longer has a
                // window handle, for example after it was closed during the wait. The empty catch
                // then skips the hide.
                this.BeginInvoke(new MethodInvoker(delegate { lblCmdResult.Visible = false; }));
            }
            catch (InvalidOperationException)
            {
            }
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Validation, save and reset run in that order. On any failure the form stays open
            // with its data for correction.
            if (IsValidEditForm())
            {
                if (SaveData())
                {
                    // With continuous entry the form stays open for the next receipt and keeps the
                    // chosen book. Otherwise it clears and closes.
                    if (chkAddMore.Checked)
                    {
                        lblCmdResult.Visible = true;
                        // ResetData does not touch lblCmdResult, so the saved message stays
                        // visible for the next entry.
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
        /// Relies on KeyPreview, set in InitializeComponent, so function keys reach the form even
        /// when a child control has focus.
        /// </summary>
        private void frmReceipt_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyData)
            {
                case Keys.F1:
                    ShowToolTip(); break;
                case Keys.F2:
                    break;
                case Keys.F3:
                    break;
                case Keys.F4:
                    break;
                case Keys.F5:
                    RefreshReferenceData(); break;
                case Keys.F6:
                    // F6 goes through the button's enabled state, so the save permission still
                    // applies.
                    if (btnSave.Enabled) btnSave_Click(sender, null); break;
                case Keys.F7:
                    break;
                case Keys.Escape:
                    // The first Escape moves focus to Cancel and a second one closes the form.
                    if (btnCancel.Focused) btnCancel_Click(sender, null); else btnCancel.Focus(); break;
            }
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            // Asks first, because a reset discards the header, the chosen student and the ticked
            // rows.
            if (MessageManager.Confirm("Bạn muốn nhập mới dữ liệu?") == DialogResult.Yes)
            {
                ResetData();
            }
        }

        /// <summary>
        /// The instance is reused, so its data is cleared on every close.
        /// </summary>
        private void frmReceipt2_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every way of closing, including the Cancel button, Escape and the window's
            // close box.
            ResetData();
        }

        private void btSearch_Click(object sender, EventArgs e)
        {
            // isSearching true always opens the picker, even for a single match, and both the name
            // and the code are passed trimmed.
            LoadStudentInfo(null, txtStudentName.TextTrim, txtStudentCode.TextTrim, default(long?), true);
        }

        /// <summary>
        /// Keeps Money and IsSelected in step. A positive Money ticks the row, and ticking fills in
        /// the full remaining amount. Unticking, or setting Money to 0, clears the other value.
        /// </summary>
        private void gvData_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (e.Column.FieldName == "Money")
            {
                DataRow row = gvData.GetDataRow(e.RowHandle);
                if (Convert.ToDecimal(e.Value) > 0) row["IsSelected"] = true;
                else row["IsSelected"] = false;
                // TotalDetail then reflects the new Money on every visible ticked row.
                TotalDetail();
            }
            if (e.Column.FieldName == "IsSelected")
            {
                DataRow row = gvData.GetDataRow(e.RowHandle);
                // Ticking pays the whole remaining amount, so a row with RemainMoney 200000 gets
                // Money 200000. A smaller part is entered by editing Money directly.
                if (Convert.ToBoolean(e.Value)) row["Money"] = row["RemainMoney"];
                else row["Money"] = 0;
                TotalDetail();
            }
        }

        private void lookupReceiptBookID_EditValueChanged(object sender, EventArgs arg)
        {
            // A null EditValueInt32 becomes 0 through Convert.ToInt32, and LoadReceiptBook ignores
            // 0.
            LoadReceiptBook(Convert.ToInt32(lookupReceiptBookID.EditValueInt32));
        }

        private void txtStudentName_Leave(object sender, EventArgs e)
        {
            // Leaving a non-empty name field runs a lookup by name alone, with the code passed as
            // null.
            if (txtStudentName.TextTrim != "")
                LoadStudentInfo(null, txtStudentName.Text, null, default(long?), false);
        }

        private void txtStudentCode_Leave(object sender, EventArgs e)
        {
            // The code lookup passes an empty name, which still goes through Filter.FilterVietkey
            // in LoadStudentInfo.
            if (txtStudentCode.TextTrim != "")
                LoadStudentInfo(null, "", txtStudentCode.Text, default(long?), false);
        }

        private void chkIsCanceled_CheckedChanged(object sender, EventArgs e)
        {
            // The cancel reason box is shown only while the receipt is marked cancelled, but
            // SaveData saves its text either way.
            txtCancelReason.Visible = chkIsCanceled.Checked;
        }

        /// <summary>
        /// Rejects a Money entry above the row's remaining amount. An empty entry passes.
        /// </summary>
        private void gvData_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            // Other columns and empty entries are skipped, so clearing Money in the editor is
            // allowed.
            if (gvData.FocusedColumn.FieldName == "Money" && e.Value != null && e.Value.ToString() != "")
            {
                DataRow row = gvData.GetFocusedDataRow();
                // For example, with RemainMoney 150000 an entry of 200000 is refused, while 150000
                // itself passes because only a larger amount fails.
                if (Convert.ToDecimal(e.Value) > Convert.ToDecimal(row["RemainMoney"]))
                {
                    e.ErrorText = "Số tiền vượt quá số tiền cần thu còn lại!";
                    e.Valid = false;
                }
            }
        }

        /// <summary>
        /// Converts the total to words with '.' as the group separator and appends the currency
        /// word.
        /// </summary>
        private void txtTotalMoney_EditValueChanged(object sender, EventArgs arg)
        {
            ReadNumber readNumber = new ReadNumber();
            txtMoneyText.Text = readNumber.Convert(txtTotalMoney.TextTrim, '.', " ") + " đồng.";
        }
        #endregion Control events

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Course, training level, phone and branch are refetched only when a student is set.
            // Otherwise the values from the previous print are reused.
            if (lngStudentID > 0)
            {
                SIM_Student obj = new SIM_Student();
                DataTable dt = obj.SIM_Student_Search1(lngStudentID);
                if (dt != null && dt.Rows.Count > 0)
                {
                    sCourse = dt.Rows[0]["CourseName"].ToString();
                    sTrainingLevel = dt.Rows[0]["TrainingLevelName"].ToString();
                    sTel = dt.Rows[0]["Tel"].ToString();
                    sSpecialBranch = dt.Rows[0]["SpecialBranchName"].ToString();
                }
            }
            // Show opens the report without blocking, so the receipt form stays usable while the
            // preview is open.
            frmReportView f = new frmReportView(null, "Report/Account/Declaration/Declaration_PhieuThu_HocLaiThiLai.repx", false);
            f.SetParameter("pCourse", sCourse);
            f.SetParameter("pSpecialBranchName", sSpecialBranch);
            f.SetParameter("pTrainingLevel", sTrainingLevel);
            f.SetParameter("pClassID", txtClassID.Text);
            f.SetParameter("pTel", sTel);
            f.SetParameter("pAddress", sAddress);
            f.SetParameter("pBirthDateText", sBirthDateText);
            f.SetParameter("pBirthPlace", sBirthPlace);
            f.SetParameter("pReceiptNo", txtReceiptNo.Text);
            f.SetParameter("pReceiptDate", dtmReceiptDate.Text);
            // An empty total prints as 0 instead of being passed to Convert.ToDecimal.
            f.SetParameter("pTotalMoney", txtTotalMoney.TextTrim == "" ? 0m : Convert.ToDecimal(txtTotalMoney.Text));
            f.SetParameter("pMoneyText", txtMoneyText.Text);
            f.SetParameter("pStudentCode", txtStudentCode.Text);
            f.SetParameter("pStudentName", txtStudentName.Text);
            // Strips the "Thi lại môn" and "Học lại môn" prefixes from the reason before printing.
            f.SetParameter("pReason", txtReason.Text.Replace("Thi lại môn", "").Replace("Học lại môn", ""));
            f.SetParameter("pReceiptBookCode", sReceiptBookCode);
            f.SetParameter("pReceiptBookCode2", sReceiptBookCode2);
            // Day, month and year come from the receipt date, while pPrint below uses today's
            // date.
            f.SetParameter("pMonth", dtmReceiptDate.EditValueDateTime.Value.Month);
            f.SetParameter("pDay", dtmReceiptDate.EditValueDateTime.Value.Day);
            f.SetParameter("pYear", dtmReceiptDate.EditValueDateTime.Value.Year);
            // The print date is today, which may differ from the receipt date above.
            f.SetParameter("pPrint", "Ngày " + Convert.ToString(System.DateTime.Today.Day) + " tháng " + Convert.ToString(System.DateTime.Today.Month) + " năm " + Convert.ToString(System.DateTime.Today.Year));
            f.SetParameter("pReceiptType", intReceiptSegmentGroupID == ReceiptSegmentGroup.ThiLai ? "Thi lại" : "Học lại");
            // The logged-in user's full name is printed, not the user stored on the receipt.
            f.SetParameter("pUser", Variable.LoginFullname);
            f.Show();
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Container for designer components such as the context menu. Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.ContextMenuStrip mnuPopupGrid;
        private System.Windows.Forms.ToolStripMenuItem mnuItemAdd;
        private System.Windows.Forms.ToolStripMenuItem mnuItemDelete;
        private System.Windows.Forms.ToolStripMenuItem mnuItemEdit;
        /// <summary>
        /// mnuItemSave is created hidden, and its F6 shortcut is the same key that
        /// frmReceipt_KeyDown maps to Save.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem mnuItemSave;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem mnuItemRefresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem mnuItemExportToExcel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem mnuItemClose;
        /// <summary>
        /// Leave, Click and EditValueChanged handlers for these controls are attached in
        /// InitializeComponent, not in the constructor.
        /// </summary>
        private Control.DgButton btnCancel;
        private Control.DgButton btnSave;
        private Control.UTextEdit txtStudentName;
        private Control.DgButton btnReset;
        private Control.UTextEdit txtGenderText;
        private Control.UTextEdit txtBirthDateText;
        private Control.UTextEdit txtClassID;
        private Control.UTextEdit txtStudentCode;
        private Control.UTextEdit txtStartReceiptNo;
        private Control.UDateEdit dtmReceiptDate;
        private Control.ULookUpEdit lookupReceiptBookID;
        private Control.UTextEdit txtReceiptNo;
        private Control.UTextEdit txtReason;
        private Control.DgCheckEdit chkAddMore;
        private Control.DgLabel lblCmdResult;
        private Control.UTextEdit txtMoneyText;
        private Control.UTextEdit txtTotalMoney;
        private Control.DgGridControl gcData;
        private Control.DgGridView gvData;
        private Control.DgButton btSearch;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private Control.DgCheckEdit chkIsCanceled;
        private Control.UTextEdit txtCancelReason;
        /// <summary>
        /// Starts hidden and is shown by LoadStudentInfo when the student has a fee debt.
        /// </summary>
        private Control.DgLabel lblNoHP;
        private Control.DgButton btnPrint;

        /// <summary>
        /// Disposes the designer components only when called from Dispose and not from a finalizer,
        /// then lets the base form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out every control and attaches the handlers above. Renaming a handler
        /// means updating its hookup here. It also sets KeyPreview so that the form sees key
        /// presses before its controls do.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReceipt2));
            this.mnuPopupGrid = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuItemAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemSave = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuItemRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuItemExportToExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuItemClose = new System.Windows.Forms.ToolStripMenuItem();
            this.btSearch = new Control.DgButton();
            this.txtStudentCode = new Control.UTextEdit();
            this.txtClassID = new Control.UTextEdit();
            this.txtGenderText = new Control.UTextEdit();
            this.txtBirthDateText = new Control.UTextEdit();
            this.txtStudentName = new Control.UTextEdit();
            this.txtReason = new Control.UTextEdit();
            this.lblCmdResult = new Control.DgLabel();
            this.txtReceiptNo = new Control.UTextEdit();
            this.lookupReceiptBookID = new Control.ULookUpEdit();
            this.dtmReceiptDate = new Control.UDateEdit();
            this.txtStartReceiptNo = new Control.UTextEdit();
            this.chkAddMore = new Control.DgCheckEdit();
            this.btnReset = new Control.DgButton();
            this.btnCancel = new Control.DgButton();
            this.btnSave = new Control.DgButton();
            this.txtMoneyText = new Control.UTextEdit();
            this.txtTotalMoney = new Control.UTextEdit();
            this.gcData = new Control.DgGridControl();
            this.gvData = new Control.DgGridView();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.lblNoHP = new Control.DgLabel();
            this.chkIsCanceled = new Control.DgCheckEdit();
            this.txtCancelReason = new Control.UTextEdit();
            this.btnPrint = new Control.DgButton();
            this.mnuPopupGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkAddMore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsCanceled.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // mnuPopupGrid
            // 
            this.mnuPopupGrid.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuItemAdd,
            this.mnuItemDelete,
            this.mnuItemEdit,
            this.mnuItemSave,
            this.toolStripSeparator3,
            this.mnuItemRefresh,
            this.toolStripSeparator1,
            this.mnuItemExportToExcel,
            this.toolStripSeparator2,
            this.mnuItemClose});
            this.mnuPopupGrid.Name = "mnuPopupGrid";
            this.mnuPopupGrid.Size = new System.Drawing.Size(168, 176);
            // 
            // mnuItemAdd
            // 
            this.mnuItemAdd.Name = "mnuItemAdd";
            this.mnuItemAdd.ShortcutKeys = System.Windows.Forms.Keys.F8;
            this.mnuItemAdd.Size = new System.Drawing.Size(167, 22);
            this.mnuItemAdd.Text = "Thêm";
            // 
            // mnuItemDelete
            // 
            this.mnuItemDelete.Name = "mnuItemDelete";
            this.mnuItemDelete.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.mnuItemDelete.Size = new System.Drawing.Size(167, 22);
            this.mnuItemDelete.Text = "Xóa";
            // 
            // mnuItemEdit
            // 
            this.mnuItemEdit.Name = "mnuItemEdit";
            this.mnuItemEdit.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.mnuItemEdit.Size = new System.Drawing.Size(167, 22);
            this.mnuItemEdit.Text = "Sửa";
            // 
            // mnuItemSave
            // 
            this.mnuItemSave.Image = ((System.Drawing.Image)(resources.GetObject("mnuItemSave.Image")));
            this.mnuItemSave.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuItemSave.Name = "mnuItemSave";
            this.mnuItemSave.ShortcutKeys = System.Windows.Forms.Keys.F6;
            this.mnuItemSave.Size = new System.Drawing.Size(167, 22);
            this.mnuItemSave.Text = "Lưu";
            this.mnuItemSave.Visible = false;
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(164, 6);
            // 
            // mnuItemRefresh
            // 
            this.mnuItemRefresh.Image = ((System.Drawing.Image)(resources.GetObject("mnuItemRefresh.Image")));
            this.mnuItemRefresh.Name = "mnuItemRefresh";
            this.mnuItemRefresh.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.mnuItemRefresh.Size = new System.Drawing.Size(167, 22);
            this.mnuItemRefresh.Text = "Nạp lại";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(164, 6);
            // 
            // mnuItemExportToExcel
            // 
            this.mnuItemExportToExcel.Name = "mnuItemExportToExcel";
            this.mnuItemExportToExcel.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E)));
            this.mnuItemExportToExcel.Size = new System.Drawing.Size(167, 22);
            this.mnuItemExportToExcel.Text = "Xuất excel";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(164, 6);
            // 
            // mnuItemClose
            // 
            this.mnuItemClose.Image = ((System.Drawing.Image)(resources.GetObject("mnuItemClose.Image")));
            this.mnuItemClose.Name = "mnuItemClose";
            this.mnuItemClose.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X)));
            this.mnuItemClose.Size = new System.Drawing.Size(167, 22);
            this.mnuItemClose.Text = "Đóng";
            // 
            // btSearch
            // 
            this.btSearch.Image = global::Account.Properties.Resources.Search;
            this.btSearch.Location = new System.Drawing.Point(596, 80);
            this.btSearch.Name = "btSearch";
            this.btSearch.Size = new System.Drawing.Size(72, 23);
            this.btSearch.TabIndex = 5;
            this.btSearch.Text = "Tra cứu";
            this.btSearch.Click += new System.EventHandler(this.btSearch_Click);
            // 
            // txtStudentCode
            // 
            this.txtStudentCode.Caption = "Mã số:";
            this.txtStudentCode.EditorLeft = 60;
            this.txtStudentCode.EditValue = null;
            this.txtStudentCode.EditValueDouble = null;
            this.txtStudentCode.EditValueInt32 = null;
            this.txtStudentCode.Location = new System.Drawing.Point(389, 81);
            this.txtStudentCode.MaxLength = 0;
            this.txtStudentCode.Name = "txtStudentCode";
            this.txtStudentCode.PasswordChar = '\0';
            this.txtStudentCode.ReadOnly = false;
            this.txtStudentCode.Size = new System.Drawing.Size(198, 21);
            this.txtStudentCode.TabIndex = 24;
            this.txtStudentCode.TextTrim = "";
            this.txtStudentCode.Leave += new System.EventHandler(this.txtStudentCode_Leave);
            // 
            // txtClassID
            // 
            this.txtClassID.Caption = "Lớp học:";
            this.txtClassID.EditorLeft = 60;
            this.txtClassID.EditValue = null;
            this.txtClassID.EditValueDouble = null;
            this.txtClassID.EditValueInt32 = null;
            this.txtClassID.Location = new System.Drawing.Point(389, 108);
            this.txtClassID.MaxLength = 0;
            this.txtClassID.Name = "txtClassID";
            this.txtClassID.PasswordChar = '\0';
            this.txtClassID.ReadOnly = true;
            this.txtClassID.Size = new System.Drawing.Size(198, 21);
            this.txtClassID.TabIndex = 8;
            this.txtClassID.TextTrim = "";
            // 
            // txtGenderText
            // 
            this.txtGenderText.Caption = "Giới tính:";
            this.txtGenderText.EditorLeft = 80;
            this.txtGenderText.EditValue = null;
            this.txtGenderText.EditValueDouble = null;
            this.txtGenderText.EditValueInt32 = null;
            this.txtGenderText.Location = new System.Drawing.Point(223, 108);
            this.txtGenderText.MaxLength = 0;
            this.txtGenderText.Name = "txtGenderText";
            this.txtGenderText.PasswordChar = '\0';
            this.txtGenderText.ReadOnly = true;
            this.txtGenderText.Size = new System.Drawing.Size(149, 21);
            this.txtGenderText.TabIndex = 7;
            this.txtGenderText.TextTrim = "";
            // 
            // txtBirthDateText
            // 
            this.txtBirthDateText.Caption = "Ngày sinh:";
            this.txtBirthDateText.EditorLeft = 80;
            this.txtBirthDateText.EditValue = null;
            this.txtBirthDateText.EditValueDouble = null;
            this.txtBirthDateText.EditValueInt32 = null;
            this.txtBirthDateText.Location = new System.Drawing.Point(7, 110);
            this.txtBirthDateText.MaxLength = 0;
            this.txtBirthDateText.Name = "txtBirthDateText";
            this.txtBirthDateText.PasswordChar = '\0';
            this.txtBirthDateText.ReadOnly = true;
            this.txtBirthDateText.Size = new System.Drawing.Size(201, 21);
            this.txtBirthDateText.TabIndex = 6;
            this.txtBirthDateText.TextTrim = "";
            // 
            // txtStudentName
            // 
            this.txtStudentName.Caption = "Họ và tên:";
            this.txtStudentName.EditorLeft = 80;
            this.txtStudentName.EditValue = null;
            this.txtStudentName.EditValueDouble = null;
            this.txtStudentName.EditValueInt32 = null;
            this.txtStudentName.Location = new System.Drawing.Point(7, 83);
            this.txtStudentName.MaxLength = 0;
            this.txtStudentName.Name = "txtStudentName";
            this.txtStudentName.PasswordChar = '\0';
            this.txtStudentName.ReadOnly = false;
            this.txtStudentName.Size = new System.Drawing.Size(365, 21);
            this.txtStudentName.TabIndex = 3;
            this.txtStudentName.TextTrim = "";
            this.txtStudentName.Leave += new System.EventHandler(this.txtStudentName_Leave);
            // 
            // txtReason
            // 
            this.txtReason.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtReason.Caption = "Lý do:";
            this.txtReason.EditorLeft = 80;
            this.txtReason.EditValue = null;
            this.txtReason.EditValueDouble = null;
            this.txtReason.EditValueInt32 = null;
            this.txtReason.Location = new System.Drawing.Point(7, 164);
            this.txtReason.MaxLength = 0;
            this.txtReason.Name = "txtReason";
            this.txtReason.PasswordChar = '\0';
            this.txtReason.ReadOnly = true;
            this.txtReason.Size = new System.Drawing.Size(699, 22);
            this.txtReason.TabIndex = 11;
            this.txtReason.TextTrim = "";
            // 
            // lblCmdResult
            // 
            this.lblCmdResult.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblCmdResult.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblCmdResult.Location = new System.Drawing.Point(395, 429);
            this.lblCmdResult.Name = "lblCmdResult";
            this.lblCmdResult.Size = new System.Drawing.Size(70, 14);
            this.lblCmdResult.TabIndex = 18;
            this.lblCmdResult.Text = "Đã lưu xong!";
            this.lblCmdResult.Visible = false;
            // 
            // txtReceiptNo
            // 
            this.txtReceiptNo.Caption = "Số phiếu:";
            this.txtReceiptNo.EditorLeft = 80;
            this.txtReceiptNo.EditValue = null;
            this.txtReceiptNo.EditValueDouble = null;
            this.txtReceiptNo.EditValueInt32 = null;
            this.txtReceiptNo.Location = new System.Drawing.Point(7, 56);
            this.txtReceiptNo.MaxLength = 0;
            this.txtReceiptNo.Name = "txtReceiptNo";
            this.txtReceiptNo.PasswordChar = '\0';
            this.txtReceiptNo.ReadOnly = false;
            this.txtReceiptNo.Size = new System.Drawing.Size(201, 21);
            this.txtReceiptNo.TabIndex = 1;
            this.txtReceiptNo.TextTrim = "";
            // 
            // lookupReceiptBookID
            // 
            this.lookupReceiptBookID.Caption = "Quyển sổ:";
            this.lookupReceiptBookID.DataSource = null;
            this.lookupReceiptBookID.EditorLeft = 80;
            this.lookupReceiptBookID.EditValue = null;
            this.lookupReceiptBookID.Location = new System.Drawing.Point(7, 29);
            this.lookupReceiptBookID.Name = "lookupReceiptBookID";
            this.lookupReceiptBookID.ReadOnly = false;
            this.lookupReceiptBookID.RowFilter = "";
            this.lookupReceiptBookID.Size = new System.Drawing.Size(201, 21);
            this.lookupReceiptBookID.TabIndex = 0;
            this.lookupReceiptBookID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lookupReceiptBookID.EditValueChanged += new Control.ULookUpEdit.EditValueChangedDelegate(this.lookupReceiptBookID_EditValueChanged);
            // 
            // dtmReceiptDate
            // 
            this.dtmReceiptDate.Caption = "Ngày thu:";
            this.dtmReceiptDate.EditorLeft = 80;
            this.dtmReceiptDate.EditValue = null;
            this.dtmReceiptDate.EditValueDateTime = null;
            this.dtmReceiptDate.Location = new System.Drawing.Point(223, 56);
            this.dtmReceiptDate.Name = "dtmReceiptDate";
            this.dtmReceiptDate.ReadOnly = false;
            this.dtmReceiptDate.Size = new System.Drawing.Size(196, 21);
            this.dtmReceiptDate.TabIndex = 2;
            // 
            // txtStartReceiptNo
            // 
            this.txtStartReceiptNo.Caption = "Số bắt đầu:";
            this.txtStartReceiptNo.EditorLeft = 80;
            this.txtStartReceiptNo.EditValue = null;
            this.txtStartReceiptNo.EditValueDouble = null;
            this.txtStartReceiptNo.EditValueInt32 = null;
            this.txtStartReceiptNo.Location = new System.Drawing.Point(223, 29);
            this.txtStartReceiptNo.MaxLength = 0;
            this.txtStartReceiptNo.Name = "txtStartReceiptNo";
            this.txtStartReceiptNo.PasswordChar = '\0';
            this.txtStartReceiptNo.ReadOnly = false;
            this.txtStartReceiptNo.Size = new System.Drawing.Size(196, 21);
            this.txtStartReceiptNo.TabIndex = 10;
            this.txtStartReceiptNo.TextTrim = "";
            // 
            // chkAddMore
            // 
            this.chkAddMore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkAddMore.Location = new System.Drawing.Point(291, 427);
            this.chkAddMore.Name = "chkAddMore";
            this.chkAddMore.Properties.Caption = "Thêm liên tục";
            this.chkAddMore.Size = new System.Drawing.Size(121, 19);
            this.chkAddMore.TabIndex = 22;
            // 
            // btnReset
            // 
            this.btnReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnReset.Image = global::Account.Properties.Resources.Refresh;
            this.btnReset.Location = new System.Drawing.Point(5, 423);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(106, 23);
            this.btnReset.TabIndex = 20;
            this.btnReset.Text = "Làm lại";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Image = global::Account.Properties.Resources.Undo;
            this.btnCancel.Location = new System.Drawing.Point(624, 423);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(97, 23);
            this.btnCancel.TabIndex = 23;
            this.btnCancel.Text = "Trở về";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSave.Image = global::Account.Properties.Resources.Save;
            this.btnSave.Location = new System.Drawing.Point(141, 423);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(106, 23);
            this.btnSave.TabIndex = 21;
            this.btnSave.Text = "Lưu phiếu thu";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // txtMoneyText
            // 
            this.txtMoneyText.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMoneyText.Caption = "Bằng chữ:";
            this.txtMoneyText.EditorLeft = 80;
            this.txtMoneyText.EditValue = null;
            this.txtMoneyText.EditValueDouble = null;
            this.txtMoneyText.EditValueInt32 = null;
            this.txtMoneyText.Location = new System.Drawing.Point(223, 135);
            this.txtMoneyText.MaxLength = 0;
            this.txtMoneyText.Name = "txtMoneyText";
            this.txtMoneyText.PasswordChar = '\0';
            this.txtMoneyText.ReadOnly = true;
            this.txtMoneyText.Size = new System.Drawing.Size(483, 25);
            this.txtMoneyText.TabIndex = 10;
            this.txtMoneyText.TextTrim = "";
            // 
            // txtTotalMoney
            // 
            this.txtTotalMoney.Caption = "Tổng tiền:";
            this.txtTotalMoney.EditorLeft = 80;
            this.txtTotalMoney.EditValue = null;
            this.txtTotalMoney.EditValueDouble = null;
            this.txtTotalMoney.EditValueInt32 = null;
            this.txtTotalMoney.Location = new System.Drawing.Point(7, 137);
            this.txtTotalMoney.MaxLength = 0;
            this.txtTotalMoney.Name = "txtTotalMoney";
            this.txtTotalMoney.PasswordChar = '\0';
            this.txtTotalMoney.ReadOnly = true;
            this.txtTotalMoney.Size = new System.Drawing.Size(201, 21);
            this.txtTotalMoney.TabIndex = 9;
            this.txtTotalMoney.TextTrim = "";
            this.txtTotalMoney.EditValueChanged += new Control.UTextEdit.EditValueChangedDelegate(this.txtTotalMoney_EditValueChanged);
            // 
            // gcData
            // 
            this.gcData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcData.Location = new System.Drawing.Point(5, 209);
            this.gcData.MainView = this.gvData;
            this.gcData.Name = "gcData";
            this.gcData.Size = new System.Drawing.Size(716, 208);
            this.gcData.TabIndex = 12;
            this.gcData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvData});
            // 
            // gvData
            // 
            this.gvData.GridControl = this.gcData;
            this.gvData.IsSelecting = false;
            this.gvData.Name = "gvData";
            this.gvData.OptionsSelection.MultiSelect = true;
            this.gvData.OptionsView.ColumnAutoWidth = false;
            this.gvData.OptionsView.ShowGroupPanel = false;
            this.gvData.ResetGridColumn = true;
            this.gvData.RowFilter = "";
            this.gvData.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvData_CellValueChanged);
            this.gvData.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gvData_ValidatingEditor);
            // 
            // groupControl1
            // 
            this.groupControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl1.Controls.Add(this.lblNoHP);
            this.groupControl1.Controls.Add(this.chkIsCanceled);
            this.groupControl1.Controls.Add(this.txtCancelReason);
            this.groupControl1.Controls.Add(this.txtReceiptNo);
            this.groupControl1.Controls.Add(this.lookupReceiptBookID);
            this.groupControl1.Controls.Add(this.txtStudentCode);
            this.groupControl1.Controls.Add(this.txtStartReceiptNo);
            this.groupControl1.Controls.Add(this.btSearch);
            this.groupControl1.Controls.Add(this.dtmReceiptDate);
            this.groupControl1.Controls.Add(this.txtReason);
            this.groupControl1.Controls.Add(this.txtTotalMoney);
            this.groupControl1.Controls.Add(this.txtBirthDateText);
            this.groupControl1.Controls.Add(this.txtMoneyText);
            this.groupControl1.Controls.Add(this.txtStudentName);
            this.groupControl1.Controls.Add(this.txtClassID);
            this.groupControl1.Controls.Add(this.txtGenderText);
            this.groupControl1.Location = new System.Drawing.Point(6, 7);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(715, 202);
            this.groupControl1.TabIndex = 11;
            // 
            // lblNoHP
            // 
            this.lblNoHP.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblNoHP.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblNoHP.Location = new System.Drawing.Point(596, 110);
            this.lblNoHP.Name = "lblNoHP";
            this.lblNoHP.Size = new System.Drawing.Size(74, 17);
            this.lblNoHP.TabIndex = 25;
            this.lblNoHP.Text = "Nợ học phí";
            this.lblNoHP.Visible = false;
            // 
            // chkIsCanceled
            // 
            this.chkIsCanceled.Location = new System.Drawing.Point(470, 27);
            this.chkIsCanceled.Name = "chkIsCanceled";
            this.chkIsCanceled.Properties.Caption = "Đã hủy phiếu";
            this.chkIsCanceled.Size = new System.Drawing.Size(117, 19);
            this.chkIsCanceled.TabIndex = 13;
            this.chkIsCanceled.CheckedChanged += new System.EventHandler(this.chkIsCanceled_CheckedChanged);
            // 
            // txtCancelReason
            // 
            this.txtCancelReason.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCancelReason.Caption = "Lý do:";
            this.txtCancelReason.EditorLeft = 40;
            this.txtCancelReason.EditValue = null;
            this.txtCancelReason.EditValueDouble = null;
            this.txtCancelReason.EditValueInt32 = null;
            this.txtCancelReason.Location = new System.Drawing.Point(432, 52);
            this.txtCancelReason.MaxLength = 0;
            this.txtCancelReason.Name = "txtCancelReason";
            this.txtCancelReason.PasswordChar = '\0';
            this.txtCancelReason.ReadOnly = false;
            this.txtCancelReason.Size = new System.Drawing.Size(274, 22);
            this.txtCancelReason.TabIndex = 12;
            this.txtCancelReason.TextTrim = "";
            this.txtCancelReason.Visible = false;
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnPrint.Image = global::Account.Properties.Resources.print;
            this.btnPrint.Location = new System.Drawing.Point(512, 423);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(106, 23);
            this.btnPrint.TabIndex = 25;
            this.btnPrint.Text = "In phiếu";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // frmReceipt2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(726, 448);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.gcData);
            this.Controls.Add(this.chkAddMore);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.lblCmdResult);
            this.Controls.Add(this.btnReset);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmReceipt2";
            this.ShowIcon = false;
            this.Text = "PHIẾU THU HỌC LẠI/THI LẠI";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmReceipt2_FormClosing);
            this.Load += new System.EventHandler(this.frmReceipt2_Load);
            this.mnuPopupGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkAddMore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsCanceled.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
