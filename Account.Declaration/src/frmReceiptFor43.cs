/*
 * Records a tuition receipt for one student, split into fee rows (gvData) and credit rows
 * (gvSubjectMark). Picking a receipt book fills the receipt numbers through LoadReceiptBook.
 * Finding a student through LoadStudentInfo binds both grids for that student. Ticking a row or
 * typing its Money runs a CellValueChanged handler, which calls TotalDetail to rebuild the total
 * and the reason text. Save runs IsValidEditForm and then SaveData, which writes the receipt, the
 * ticked rows and the student status in one transaction. lngStudentID, lngReceiptID and
 * itemReceiptEditing are shared by these steps, and ResetData puts them back to the new-receipt
 * state.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using AccountObject;
using AccountService;
using JalvoZo;
using DevExpress.XtraEditors.Controls;
using Global;
using Libs;
using Microsoft.Win32;
using DevExpress.XtraGrid.Views.Base;
using Service;
using SimsObject;
using StudentManager.Student;
using SystemManager.Report;
using SystemObject;

namespace Account.Declaration
{
    public partial class frmReceiptFor43 : FormBase, IForm
    {
        #region Thực thể

        /// <summary>
        /// Created on the first read of Instance and returned on every later read, so the same form
        /// object is reused; that is why FormClosing calls ResetData.
        /// </summary>
        private static frmReceiptFor43 _instance = null;
        /// <summary>
        /// -1 after ResetData. LoadStudentInfo sets it to 0 first and to a positive id once a
        /// student is loaded. IsValidEditForm rejects any value below 1.
        /// </summary>
        private long lngStudentID = -1;
        /// <summary>
        /// Only SaveData sets this to true, after the commit. ResetData does not clear it, so
        /// callers read it through IsOk.
        /// </summary>
        private bool bolIsOk = false;
        /// <summary>
        /// Null or below 1 means a new receipt in CheckPermission and SaveData. LoadStudentInfo
        /// also passes it to both GetList calls.
        /// </summary>
        private long? lngReceiptID = -1;
        /// <summary>
        /// In SaveData this entity opens the transaction, and its IDB is copied to the detail and
        /// credit entities. ResetData and LoadData replace it.
        /// </summary>
        private ACC_Receipt itemReceiptEditing = new ACC_Receipt();
        /// <summary>
        /// Filled by LoadReceiptBook from the chosen book and used only as report parameters in
        /// btnPrint_Click.
        /// </summary>
        private string sReceiptBookCode = "";
        private string sReceiptBookCode2 = "";
        /// <summary>
        /// These four are refreshed from SIM_Student_Search1 when printing. sAddress is instead
        /// taken from LiveAddress in LoadStudentInfo.
        /// </summary>
        private string sTel = "";
        private string sSpecialBranch = "";
        private string sCourse = "";
        private string sTrainingLevel = "";
        private string sReceiptUser = "";
        private string sAddress = "";
        /// <summary>
        /// TotalDetail rebuilds this from the ticked fee rows as RemainMoney minus Money. Example:
        /// remaining 500000 and paying 300000 leaves 200000. Credit rows do not add to it, and it
        /// is printed as pRemainMoney.
        /// </summary>
        private long lngRemainMoney = 0;
        #endregion Thực thể

        #region Thuộc tính

        /// <summary>
        /// Keys passed to UserSession.HasPermission. CheckPermission uses the add, edit and
        /// receipt-edit keys to enable the Save button.
        /// </summary>
        public const string PERMISSION_ADD = "ACC_Receipt_Add";
        public const string PERMISSION_DELETE = "ACC_Receipt_Delete";
        public const string PERMISSION_EDIT = "ACC_Receipt_Edit";
        public const string PERMISSION_VIEW = "ACC_Receipt_View";
        public const string PERMISSION_EDIT_RECEIPT = "SIM_StudentForCollection_EditReceipt";

        /// <summary>
        /// Setting this only stores the id. It loads no student fields or grids, unlike
        /// LoadStudentInfo.
        /// </summary>
        public long StudentID
        {
            get { return this.lngStudentID; }
            set { this.lngStudentID = value; }
        }

        public bool IsOk
        {
            get { return this.bolIsOk; }
            set { this.bolIsOk = value; }
        }

        /// <summary>
        /// Setting this only stores the id. LoadData is the method that reads the receipt and fills
        /// the form.
        /// </summary>
        public long? ReceiptID
        {
            get { return this.lngReceiptID; }
            set { this.lngReceiptID = value; }
        }

        public static frmReceiptFor43 Instance
        {
            get
            {
                if (_instance == null) _instance = new frmReceiptFor43();
                return frmReceiptFor43._instance;
            }
        }

        #endregion Thuộc tính

        #region Hàm khởi tạo

        /// <summary>
        /// The lookup filter is set here, before the Load handler's background InitLookUpEdit fills
        /// the list, so only rows with IsActived = 1 are offered.
        /// </summary>
        public frmReceiptFor43()
        {
            InitializeComponent();

            this.lookupReceiptBookID.RowFilter = "IsActived = 1";
            this.dtmReceiptDate.EditValue = DateTime.Now;
        }

        #endregion Hàm khởi tạo

        #region Hàm xử lý

        /// <summary>
        /// Both branches also accept the student-collection receipt-edit permission. A null or
        /// non-positive ReceiptID counts as a new receipt and any other value as an edit.
        /// </summary>
        private void CheckPermission()
        {
            // In the shown code this runs only from the Load handler, so the Save button reflects
            // whatever ReceiptID holds when the form is first loaded.
            if (!this.lngReceiptID.HasValue || this.lngReceiptID < 1)
                this.btnSave.Enabled = (UserSession.HasPermission(PERMISSION_ADD) || UserSession.HasPermission(PERMISSION_EDIT_RECEIPT));
            else
                this.btnSave.Enabled = (UserSession.HasPermission(PERMISSION_EDIT) || UserSession.HasPermission(PERMISSION_EDIT_RECEIPT));
        }

        /// <summary>
        /// Ignores the object it is called on and always hands the shared Instance to FormManager.
        /// </summary>
        public void Run(bool isShowDialog)
        {
            FormManager.Run(frmReceiptFor43.Instance, isShowDialog);
        }

        /// <summary>
        /// Làm mới dữ liệu
        /// </summary>
        public void ResetData()
        {
            // Both ids go back to -1, so the next SaveData takes the Add path and IsValidEditForm
            // demands a new student.
            this.lngStudentID = -1;
            this.lngReceiptID = -1;

            // A fresh entity carries no ReceiptID or open transaction from the previous receipt.
            this.itemReceiptEditing = new ACC_Receipt();

            // Any LoadReceiptBook call caused by this change does nothing, because it ignores ids
            // of 0 or less. The number fields are cleared by the lines below instead.
            this.lookupReceiptBookID.EditValue = null;

            this.txtStartReceiptNo.Text = "";
            this.txtReceiptNo.Text = "";
            this.dtmReceiptDate.EditValue = DateTime.Now;

            // Unchecking raises CheckedChanged, which hides txtCancelReason again.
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

            //chung
            this.gvData.RowFilter = "Money = -1";
        }

        /// <summary>
        /// Nạp dữ liệu tham chiếu
        /// </summary>
        public void LoadReferenceData()
        {
            // The Load handler calls this on a worker thread. InitLookUpEdit touches the control,
            // so the call is marshalled back to the UI thread through Invoke.
            if (this.InvokeRequired) this.Invoke(new MethodInvoker(LoadReferenceData));
            else
            {
                ACC_ReceiptBookService.InitLookUpEdit(this.lookupReceiptBookID);
            }
        }

        /// <summary>
        /// Nạp lại dữ liệu tham chiếu
        /// </summary>
        public void RefreshReferenceData()
        {
            // Raises the service's HaveNewData flag before re-initialising the lookup. F5 in the
            // KeyDown handler reaches this method.
            ACC_ReceiptBookService.HaveNewData = true;

            ACC_ReceiptBookService.InitLookUpEdit(this.lookupReceiptBookID);
        }

        /// <summary>
        /// Kiểm tra tính hợp lệ của các trường dữ liệu
        /// </summary>
        /// <returns></returns>
        private bool IsValidEditForm()
        {
            // Checks run in form order, and the first failure warns, focuses the offending control
            // and stops. The book is tested by its displayed text, not its EditValue.
            if (this.lookupReceiptBookID.Text.Trim() == "")
            {
                MessageManager.Warning("Bạn phải chọn quyển sổ!");
                this.lookupReceiptBookID.Focus();
                return false;
            }
            if (this.txtReceiptNo.Text.Trim() == "")
            {
                MessageManager.Warning("Bạn phải nhập số phiếu thu!");
                this.txtReceiptNo.Focus();
                return false;
            }
            if (this.dtmReceiptDate.EditValue == null)
            {
                MessageManager.Warning("Bạn phải nhập ngày thu!");
                this.dtmReceiptDate.Focus();
                return false;
            }
            // Catches both the -1 from ResetData and the 0 that LoadStudentInfo leaves when it
            // finds no student or stops early.
            if (this.lngStudentID < 1)
            {
                MessageManager.Warning("Bạn phải chọn sinh viên!");
                this.txtStudentName.Focus();
                return false;
            }
            // txtTotalMoney is read-only and is written by TotalDetail or LoadData. An empty total
            // or the text "0" means no row with money is ticked.
            if (this.txtTotalMoney.TextTrim == "" || this.txtTotalMoney.Text == "0")
            {
                MessageManager.Warning("Số tiền thu phải > 0!");
                this.gvData.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Lưu dữ liệu
        /// </summary>
        private bool SaveData()
        {
            // Both child entities take itemReceiptEditing.IDB after BeginTransaction, so all their
            // writes share one transaction. Each failure branch below rolls it back and returns
            // false, leaving bolIsOk unchanged.
            ACC_Receipt_SubjectMark itemSubjectMark = new ACC_Receipt_SubjectMark();
            ACC_ReceiptDetail itemReceiptDetail = new ACC_ReceiptDetail();
            this.itemReceiptEditing.BeginTransaction();
            itemReceiptDetail.IDB = this.itemReceiptEditing.IDB;
            itemSubjectMark.IDB = itemReceiptEditing.IDB;

            this.itemReceiptEditing.ReceiptBookID = this.lookupReceiptBookID.EditValueInt32;
            this.itemReceiptEditing.StudentID = this.lngStudentID;
            this.itemReceiptEditing.ReceiptNo = this.txtReceiptNo.TextTrim;
            this.itemReceiptEditing.Description = this.txtReason.TextTrim;
            // Value is safe to read because IsValidEditForm has already rejected a null date. Date
            // drops the time part that DateTime.Now carries.
            this.itemReceiptEditing.ReceiptDate = this.dtmReceiptDate.EditValueDateTime.Value.Date;
            // The text is the digit string written by TotalDetail, for example 810000, so it
            // converts directly to a long.
            this.itemReceiptEditing.TotalMoney = Convert.ToInt64(this.txtTotalMoney.Text);
            this.itemReceiptEditing.Reason = this.txtReason.Text;
            this.itemReceiptEditing.IsCanceled = this.chkIsCanceled.Checked;
            this.itemReceiptEditing.CancelReason = this.txtCancelReason.Text;
            // Fixes the segment group to tuition and flags the record as a receipt from this form,
            // whatever rows are ticked.
            this.itemReceiptEditing.ReceiptSegmentGroupID = ReceiptSegmentGroup.HocPhi;
            this.itemReceiptEditing.IsReceiptFor43 = true;

            string sWriteLog;

            #region Thêm/sửa phiếu thu

            // A null ReceiptID or a value below 1 (the -1 set by ResetData) takes the add path;
            // positive ids go to Update.
            if (!this.lngReceiptID.HasValue || this.lngReceiptID < 1)
            {
                this.itemReceiptEditing.CreatedUser = UserSession.Username;
                if (!this.itemReceiptEditing.Add())
                {
                    // The error text is searched for "PRIMARY KEY" so a clash on the receipt
                    // number gets its own message. Any other failure gets the generic one.
                    if (this.itemReceiptEditing.ErrorException.Message.Contains("PRIMARY KEY"))
                        ErrorManager.Error("Trùng lắp số phiếu thu!");
                    else
                        ErrorManager.Error("Việc thêm thông tin bị lỗi!");
                    this.itemReceiptEditing.RollBackTransaction();
                    return false;
                }

                // Add fills ReceiptID on the receipt entity. It must be copied to both child
                // entities before their Add calls below.
                itemReceiptDetail.ReceiptID = this.itemReceiptEditing.ReceiptID;
                itemSubjectMark.ReceiptID = this.itemReceiptEditing.ReceiptID;
                sWriteLog = "Số phiếu: " + this.txtReceiptNo.Text + "\r\nSinh viên: " + txtStudentCode.TextTrim + " " + txtStudentName.TextTrim;
                // The add log passes 0 in this argument, while the edit branch passes 1.
                new SYS_ActionLog().WriteActionLog("Thêm phiếu thu học phí", sWriteLog, ActionLogType.ADD, 0, UserSession.Username);
            }
            else
            {
                this.itemReceiptEditing.UpdatedUser = UserSession.Username;
                if (!this.itemReceiptEditing.Update())
                {
                    if (this.itemReceiptEditing.ErrorException.Message.Contains("PRIMARY KEY"))
                        ErrorManager.Error("Trùng lắp số phiếu thu!");
                    else
                        ErrorManager.Error("Việc thêm thông tin bị lỗi!");
                    this.itemReceiptEditing.RollBackTransaction();
                    return false;
                }
                // Existing detail and credit rows of the receipt are deleted first, so the ticked
                // rows written below replace the old set instead of adding to it.
                itemReceiptDetail.ReceiptID = this.itemReceiptEditing.ReceiptID;
                itemReceiptDetail.DeleteOfReceipt();

                itemSubjectMark.ReceiptID = this.itemReceiptEditing.ReceiptID;
                itemSubjectMark.DeleteOfReceipt();

                sWriteLog = "Số phiếu: " + this.txtReceiptNo.Text + "\r\nSinh viên: " + txtStudentCode.TextTrim + " " + txtStudentName.TextTrim;
                new SYS_ActionLog().WriteActionLog("Sửa phiếu thu học phí", sWriteLog, ActionLogType.EDIT, 1, UserSession.Username);
            }
            #endregion Thêm/sửa phiếu thu


            #region chi tiết phiếu thu lệ phí thường
            // RowCount and GetDataRow cover the rows the view currently shows, so the RowFilter
            // set in LoadStudentInfo decides which rows can be saved. One detail object is reused,
            // with only ReceiptSegmentID and Money changed before each Add.
            for (int i = 0; i < this.gvData.RowCount; i++)
            {
                DataRow drw = this.gvData.GetDataRow(i);
                // IsSelected decides inclusion. The CellValueChanged handler keeps it true
                // whenever Money is above 0.
                if (Convert.ToBoolean(drw["IsSelected"]))
                {
                    itemReceiptDetail.ReceiptSegmentID = drw["ReceiptSegmentID"].ToString();
                    itemReceiptDetail.Money = Convert.ToDecimal(drw["Money"]);
                    if (!itemReceiptDetail.Add())
                    {
                        ErrorManager.Error("Việc cập nhật thông tin chi tiết phiếu thu bị lỗi!");
                        this.itemReceiptEditing.RollBackTransaction();
                        return false;
                    }
                }
            }
            #endregion
            #region công ddooj tín chi và gốc nợ teen
            // Same pattern for credit rows: one reused entity, written only for ticked rows, with
            // any failure rolling back the whole receipt.
            for (int i = 0; i < this.gvSubjectMark.RowCount; i++)
            {
                DataRow drw = this.gvSubjectMark.GetDataRow(i);
                if (Convert.ToBoolean(drw["IsSelected"]))
                {
                    itemSubjectMark.SubjectMarkID = Convert.ToInt64(drw["SubjectMarkID"]);
                    itemSubjectMark.Money = Convert.ToDecimal(drw["Money"]);
                    if (!itemSubjectMark.Add())
                    {
                        ErrorManager.Error("Việc cập nhật thông tin chi tiết tín chỉ của phiếu thu bị lỗi!");
                        this.itemReceiptEditing.RollBackTransaction();
                        return false;
                    }
                }

            }
            #endregion

            #region cập nhật trạng thái sinh viên
            // Runs inside the same transaction after the detail rows, so a failure here also
            // discards the receipt and its rows.
            if (!this.itemReceiptEditing.SetStatusOfStudent())
            {
                ErrorManager.Error("Việc cập nhật thông tin trạng thái sinh viên bị lỗi!");
                this.itemReceiptEditing.RollBackTransaction();
                return false;
            }
            #endregion

            // Reached only when the receipt, every ticked row and the status update have all
            // succeeded.
            this.itemReceiptEditing.CommitTransaction();
            this.bolIsOk = true;
            return true;
        }

        /// <summary>
        /// Nạp các thông tin về sinh viên
        /// </summary>
        /// <param name="fullName"></param>
        /// <param name="studentCode"></param>
        /// <param name="studentID"></param>
        /// <param name="isSearching"></param>
        public void LoadStudentInfo(SIM_Student obj, string fullName, string studentCode, long? studentID, bool isSearching)
        {
            // Cleared first, so every early return below leaves no student selected and
            // IsValidEditForm will block saving. When obj is supplied it is used directly.
            // Otherwise an id is looked up with Get, and without one a name/code search runs.
            this.lngStudentID = 0;
            if (obj == null)
            {
                obj = new SIM_Student();
                if (!studentID.HasValue)
                {
                    // The name is passed through Filter.FilterVietkey before the search. Exactly
                    // one hit with isSearching false is taken at once. Zero or several hits, or
                    // any search from btSearch, open the picker instead.
                    DataTable dtb = obj.Search(new object[] { "@FullNameEn", Filter.FilterVietkey(fullName), "@StudentCode", studentCode, "@StudentID", studentID, "@IsGetStatus0", 1 });
                    if (dtb == null)
                    {
                        ErrorManager.Error("Việc lấy thông tin sinh viên bị lỗi!");
                        return;
                    }
                    else if (dtb.Rows.Count == 1 && !isSearching)
                    {
                        obj.StudentID = Convert.ToInt64(dtb.Rows[0]["StudentID"]);
                    }
                    else
                    {
                        // The picker is a shared instance given the search table and limited to
                        // one choice. Cancelling returns with lngStudentID still 0.
                        frmSelectStudent frm = frmSelectStudent.Instance;
                        frm.IsGetStatus0 = true;
                        frm.Data = dtb;
                        frm.ISMultiSelect = false;
                        frm.ShowDialog();
                        if (frm.IsOk)
                        {
                            obj = frm.ItemSelected;
                        }
                        else
                        {
                            return;
                        }
                    }
                }
                else
                {
                    obj.StudentID = studentID;
                }

                // A null StudentCode means only the id is known (the id or single-hit path), so
                // Get loads the full record. A student returned by the picker may already carry
                // it.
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
                this.lngStudentID = obj.StudentID.Value;

                //với sv nghỉ học => tự động thêm kỳ 0
                this.txtStudentCode.Text = obj.StudentCode;
                this.txtStudentName.Text = obj.StudentFirstName + " " + obj.StudentLastName;
                this.txtBirthDateText.Text = obj.BirthDateText;
                this.txtGenderText.Text = obj.Gender ? "Nam" : "Nữ";
                this.txtClassID.Text = obj.ClassID;
                sAddress = obj.LiveAddress;

                // For a student with HasDropped status, AutoCreateForStudent must return an empty
                // string. Any other text is shown as a warning, the id drops back to 0 and the
                // grids are not reloaded.
                if (obj.Status == (int)SIM_Student.StudentStatus.HasDropped)
                {
                    ACC_StudentReceiptPlan itemReceiptPlan = new ACC_StudentReceiptPlan();
                    string rsValid = itemReceiptPlan.AutoCreateForStudent(this.lngStudentID, UserSession.Username);
                    if (rsValid != "")
                    {
                        MessageManager.Warning(rsValid);
                        this.lngStudentID = 0;
                        return;
                    }
                }

                ACC_ReceiptDetail itemReceiptDetail = new ACC_ReceiptDetail();
                // Uses the current lngReceiptID, which LoadData sets before it calls this method
                // in the edit case.
                DataTable dtbPlan = itemReceiptDetail.GetList(this.lngStudentID, this.lngReceiptID);
                if (dtbPlan != null)
                {
                    this.gcData.DataSource = dtbPlan;
                    // The DataSource is bound before InitGridColumn applies the saved column
                    // layout under this key.
                    SYS_GridColumnService.InitGridColumn(this.gvData, "ACC_ReceiptDetail_Edit");
                    
                    // Limits the fee grid to rows with something left to pay. TotalDetail and
                    // SaveData loop only over these visible rows.
                    this.gvData.RowFilter = "RemainMoney > 0";
                }

                ACC_Receipt_SubjectMark itemSubjectMark = new ACC_Receipt_SubjectMark();
                DataTable dtbSubjectMark = itemSubjectMark.GetList(this.lngStudentID, this.lngReceiptID,2);
                if (dtbSubjectMark != null)
                {
                    this.gcSubjectMark.DataSource = dtbSubjectMark;
                    SYS_GridColumnService.InitGridColumn(this.gvSubjectMark, "ACC_Receipt_SubjectMark_Edit");
                    this.gvData.Columns["IsSelected"].Visible = true;
                    this.gvData.RowFilter = "RemainMoney > 0";

                }
            }
        }

        /// <summary>
        /// Ids of 0 or less and books with no returned row leave the fields unchanged. Otherwise
        /// the book's NewReceiptNo overwrites whatever is in txtReceiptNo.
        /// </summary>
        private void LoadReceiptBook(int receiptBookID)
        {
            if (receiptBookID > 0)
            {
                ACC_ReceiptBook itemReceiptBook = new ACC_ReceiptBook();
                DataTable dtbReceiptBook = itemReceiptBook.GetForAddReceipt(receiptBookID);
                if (dtbReceiptBook != null && dtbReceiptBook.Rows.Count > 0)
                {
                    DataRow drwReceiptBook = dtbReceiptBook.Rows[0];
                    this.txtStartReceiptNo.Text = drwReceiptBook["StartReceiptNo"].ToString();
                    this.txtReceiptNo.Text = drwReceiptBook["NewReceiptNo"].ToString();
                    this.sReceiptBookCode = drwReceiptBook["ReceiptBookCode"].ToString();
                    this.sReceiptBookCode2 = drwReceiptBook["ReceiptBookCode2"].ToString();
                }
                else
                {
                    return;
                }
            }
        }

        /// <summary>
        /// Nạp các thông tin chi tiết đăng ký
        /// </summary>
        /// <param name="receiptID"></param>
        public void LoadData(long? receiptID)
        {
            // The id is stored even when it is null or not positive. In that case nothing is
            // loaded, because a null compared with > 0 is false.
            this.lngReceiptID = receiptID;
            if (this.lngReceiptID > 0)
            {
                this.itemReceiptEditing = new ACC_Receipt();
                this.itemReceiptEditing.ReceiptID = this.lngReceiptID;
                if (!this.itemReceiptEditing.Get())
                {
                    ErrorManager.Error("Việc lấy thông tin phiếu thu bị lỗi!");
                    return;
                }

                // The book is set before the receipt number. If this change runs LoadReceiptBook,
                // the book's next number is then replaced by the stored ReceiptNo on the following
                // line.
                this.lookupReceiptBookID.EditValue = this.itemReceiptEditing.ReceiptBookID;
                this.txtReceiptNo.EditValue = this.itemReceiptEditing.ReceiptNo;
                this.dtmReceiptDate.EditValue = this.itemReceiptEditing.ReceiptDate;

                this.txtTotalMoney.EditValue = this.itemReceiptEditing.TotalMoney;
                this.txtReason.Text = this.itemReceiptEditing.Reason;

                this.chkIsCanceled.Checked = this.itemReceiptEditing.IsCanceled;
                this.txtCancelReason.Text = this.itemReceiptEditing.CancelReason;

                // Goes down the id path of LoadStudentInfo, which binds both grids using this
                // receipt's id.
                this.LoadStudentInfo(null, null, null, this.itemReceiptEditing.StudentID, false);
            }
        }

        /// <summary>
        /// Tính tổng tiền phiếu thu
        /// </summary>
        private void TotalDetail()
        {
            // Sums Money over the ticked fee and credit rows into the total and builds the reason text.
            // Example: ticked segments "A" and "B" plus a credit row "C" give "A; B. C".
            // Substring(2) drops the leading "; " of each list.
            long lonMoney = 0;
            string sReceiptSegment = "";
            // Reset on every call so the printed remainder matches only the rows ticked now.
            lngRemainMoney = 0;
            for (int i = 0; i < this.gvData.RowCount; i++)
            {
                DataRow drw = this.gvData.GetDataRow(i);
                // The direct bool cast needs IsSelected to hold a boolean. A DBNull value would
                // throw here.
                if ((bool)drw["IsSelected"])
                {
                    lonMoney += Convert.ToInt64(drw["Money"]);
                    sReceiptSegment += "; " + drw["ReceiptSegmentName"].ToString();
                    lngRemainMoney += Convert.ToInt64(drw["RemainMoney"]) - Convert.ToInt64(drw["Money"]);
                }
            }

            string sMark = "";
            for (int i = 0; i < this.gvSubjectMark.RowCount; i++)
            {
                DataRow drw = this.gvSubjectMark.GetDataRow(i);
                if ((bool)drw["IsSelected"])
                {
                    sMark += "; " + drw["ReasonName"].ToString();
                    lonMoney += Convert.ToInt64(drw["Money"]);
                }
            }

            // Example: fee rows of 300000 and 200000 plus a credit row of 150000 give the text
            // 650000.
            this.txtTotalMoney.TextTrim = lonMoney.ToString();

            this.txtReason.TextTrim = (sReceiptSegment != "" ? sReceiptSegment.Substring(2) : "") + (sMark != "" ? ". " + sMark.Substring(2) : "");

        }

        /// <summary>
        /// Tính toán số tiền chi tiết
        /// </summary>
        /// <param name="drw"></param>
        private void TotalRow(DataRow drw, double? dblDiscountMoney = default(double?))
        {
            // Recomputes one fee row. Example: PlanMoney 300000, SubjectCount 3 and
            // DiscountPercent 10 give TotalMoney 810000 and DiscountMoney 90000. With
            // TotalMoneyReceptOther 200000, RemainMoney is 610000.
            double lonPlanMoney = 0;
            double dblDiscount = 0;
            double dblTotalMoney = 0;
            // An empty SubjectCount counts as 1, so PlanMoney alone becomes the row total.
            int intSubjectCount = 1;
            if (drw["PlanMoney"].ToString() != "") lonPlanMoney = Convert.ToDouble(drw["PlanMoney"]);
            if (drw["SubjectCount"].ToString() != "") intSubjectCount = Convert.ToInt16(drw["SubjectCount"]);
            if (drw["DiscountPercent"].ToString() != "") dblDiscount = Convert.ToDouble(drw["DiscountPercent"]);

            // A zero or empty PlanMoney zeroes TotalMoney and RemainMoney and clears
            // DiscountMoney.
            if (lonPlanMoney != 0)
            {

                if (dblDiscountMoney.HasValue)
                {
                    // When a discount amount is given, the percent is derived from it instead.
                    // Example: 90000 off 300000 × 3 gives TotalMoney 810000 and DiscountPercent
                    // 10.
                    drw["TotalMoney"] = Math.Round(dblTotalMoney = lonPlanMoney * intSubjectCount - dblDiscountMoney.Value, 0);
                    drw["DiscountPercent"] = Math.Round(dblDiscountMoney.Value / (lonPlanMoney * intSubjectCount) * 100, 10);
                }
                else
                {
                    drw["TotalMoney"] = Math.Round(dblTotalMoney = lonPlanMoney * intSubjectCount * (1 - dblDiscount / 100), 0);
                    drw["DiscountMoney"] = Math.Round(lonPlanMoney * intSubjectCount * dblDiscount / 100, 0);
                }
                // dblTotalMoney holds the unrounded product, so RemainMoney is taken before
                // rounding. It can go negative, which gvData_ValidateRow then rejects.
                drw["RemainMoney"] = dblTotalMoney - Convert.ToDouble(drw["TotalMoneyReceptOther"]);
            }
            else
            {
                drw["TotalMoney"] = 0;
                drw["DiscountMoney"] = DBNull.Value;
                drw["RemainMoney"] = 0;
            }
        }
        #endregion Hàm xử lý

        #region Sự kiện

        /// <summary>
        /// Reference data loads on a worker thread, which marshals back through Invoke, while
        /// tooltips and the Save permission are set on the UI thread.
        /// </summary>
        private void frmReceiptFor43_Load(object sender, EventArgs e)
        {
            new Thread(LoadReferenceData).Start();
            this.SetToolTip();
            this.CheckPermission();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Runs on its own thread. It waits four seconds and then hides the saved label through
        /// BeginInvoke. InvalidOperationException is ignored for the case where the form's handle
        /// is gone by then.
        /// </summary>
        private void HideCmdResult()
        {
            Thread.Sleep(4000);
            try
            {
                this.BeginInvoke(new MethodInvoker(delegate { this.lblCmdResult.Visible = false; }));
            }
            catch (InvalidOperationException)
            {
            }
        }

        /// <summary>
        /// After a successful save with "add more" ticked, the form stays open, shows the saved
        /// label and resets for a new receipt. Otherwise it resets and closes.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (this.IsValidEditForm())
            {
                if (this.SaveData())
                {
                    if (this.chkAddMore.Checked)
                    {
                        this.lblCmdResult.Visible = true;
                        this.ResetData();
                        new Thread(HideCmdResult).Start();
                    }
                    else
                    {
                        this.ResetData();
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
        /// F6 saves only while the Save button is enabled. The first Escape moves focus to Cancel
        /// and a second Escape closes the form. F2, F3, F4 and F7 do nothing here.
        /// </summary>
        private void frmReceiptFor43_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyData)
            {
                case Keys.F1:
                    this.ShowToolTip();
                    break;
                case Keys.F3:
                    break;
                case Keys.F5:
                    this.RefreshReferenceData();
                    break;
                case Keys.F6:
                    if (this.btnSave.Enabled) this.btnSave_Click(sender, null);
                    break;
                case Keys.F7:
                    break;
                case Keys.Escape:
                    if (this.btnCancel.Focused) this.btnCancel_Click(sender, null);
                    else this.btnCancel.Focus();
                    break;
                case Keys.F2:
                    break;
                case Keys.F4:
                    break;
            }
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            if (MessageManager.Confirm("Bạn muốn nhập mới dữ liệu?") == System.Windows.Forms.DialogResult.Yes)
            {
                this.ResetData();
            }
        }

        /// <summary>
        /// Because the form object is shared, clearing it on close makes the next opening start
        /// from a blank new receipt.
        /// </summary>
        private void frmReceiptFor43_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.ResetData();
        }

        private void btSearch_Click(object sender, EventArgs e)
        {
            // isSearching is true, so the picker opens even when the search returns a single
            // student.
            this.LoadStudentInfo(null, this.txtStudentName.TextTrim, this.txtStudentCode.TextTrim, null, true);
        }


        /// <summary>
        /// Money and IsSelected are kept in step. A Money above 0 ticks the row, and ticking copies
        /// RemainMoney into Money, for example 500000, while unticking sets 0. Any other column
        /// recomputes the row through TotalRow.
        /// </summary>
        private void gvData_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            DataRow drw = this.gvData.GetDataRow(e.RowHandle);
            if (drw != null)
            {
                if (e.Column.FieldName == "Money")
                {
                    if (Convert.ToDecimal(e.Value) > 0) drw["IsSelected"] = true;
                    else drw["IsSelected"] = false;
                    this.TotalDetail();
                }
                else if (e.Column.FieldName == "IsSelected")
                {
                    if (Convert.ToBoolean(e.Value)) drw["Money"] = drw["RemainMoney"];
                    else drw["Money"] = 0;
                    this.TotalDetail();
                }
                else
                {
                    this.TotalRow(drw);
                }
            }
        }

        private void lookReceiptBookID_EditValueChanged(object sender, EventArgs arg)
        {
            // A null book id converts to 0, which LoadReceiptBook ignores.
            this.LoadReceiptBook(Convert.ToInt32(this.lookupReceiptBookID.EditValueInt32));
        }

        private void txtStudentName_Leave(object sender, EventArgs e)
        {
            if (this.txtStudentName.TextTrim != "")
                this.LoadStudentInfo(null, this.txtStudentName.Text, null, null, false);
        }

        private void txtStudentCode_Leave(object sender, EventArgs e)
        {
            if (this.txtStudentCode.TextTrim != "")
                this.LoadStudentInfo(null, "", this.txtStudentCode.Text, null, false);
        }

        private void chkIsCanceled_CheckedChanged(object sender, EventArgs e)
        {
            this.txtCancelReason.Visible = this.chkIsCanceled.Checked;
        }

        /// <summary>
        /// Money edits are capped at the row's RemainMoney. Edits to PlanMoney, SubjectCount,
        /// DiscountPercent or DiscountMoney are range-checked, and a valid one marks the row
        /// IsEdit, clears Money and unticks it. The payment must then be entered again against the
        /// new amounts.
        /// </summary>
        private void gvData_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            string sValid = "";
            bool? bolVild = null;
            double dblDiscountMoney = 0;
            DataRow drw = this.gvData.GetFocusedDataRow();
            if (this.gvData.FocusedColumn.FieldName == "Money" && e.Value != null && e.Value.ToString() != "")
            {
                if (Convert.ToDecimal(e.Value) > Convert.ToDecimal(drw["RemainMoney"]))
                {
                    e.ErrorText = "Số tiền vượt quá số tiền cần thu còn lại!";
                    e.Valid = false;
                }
            }
            else if (this.gvData.FocusedColumn.FieldName == "PlanMoney")
            {
                // Accepts values from 0 to 99999999, and sValid receives the message when the
                // check fails.
                bolVild = Libs.ValidationHelper.ValidateNumber(e.Value, 0, 99999999, false, false, "Số tiền phải > 0", ref sValid);
            }
            else if (this.gvData.FocusedColumn.FieldName == "SubjectCount")
            {
                bolVild = Libs.ValidationHelper.ValidateNumber(e.Value, 0, 999, false, false, "Số tín chỉ phải > 0", ref sValid);
            }
            else if (this.gvData.FocusedColumn.FieldName == "DiscountPercent")
            {
                bolVild = Libs.ValidationHelper.ValidateNumber(e.Value, 0, 100, true, true, "% miễn giảm phải >= 0 và <= 100", ref sValid);
            }
            else if (this.gvData.FocusedColumn.FieldName == "DiscountMoney")
            {
                bolVild = Libs.ValidationHelper.ValidateNumber(e.Value, 0, 999999999, true, true, "số tiền miễn giảm phải >= 0 và <= 999.999.999", ref sValid);
                // An empty discount amount becomes 0, and TotalRow is given the amount so the
                // percent is derived from it rather than the other way round.
                if (bolVild.Value)
                {
                    if (e.Value.ToString() == "") e.Value = 0;
                    this.TotalRow(drw, Convert.ToDouble(e.Value));
                }
            }

            // Still null for a Money edit or any other column, so those edits leave IsEdit, Money
            // and IsSelected untouched.
            if (bolVild.HasValue)
            {
                if (bolVild.Value)
                {
                    drw["IsEdit"] = true;
                    drw["Money"] = DBNull.Value;
                    drw["IsSelected"] = false;
                }
                else
                {
                    e.Valid = false;
                    e.ErrorText = sValid;
                }



            }

        }

        private void txtTotalMoney_EditValueChanged(object sender, EventArgs arg)
        {
            ReadNumber rdm = new ReadNumber();
            // ReadNumber turns the total's digit string into words, and the currency word is
            // appended. LoadData and TotalDetail both end up updating this field through the
            // total.
            this.txtMoneyText.Text = rdm.Convert(this.txtTotalMoney.TextTrim, '.', " ") + " đồng.";
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            #region
            // Course, level, phone and branch are refreshed only when a student is loaded.
            // Otherwise the values from the previous print are reused.
            if (this.lngStudentID > 0)
            {
                DataTable dtb = new SIM_Student().SIM_Student_Search1(this.lngStudentID);
                if (dtb != null && dtb.Rows.Count > 0)
                {
                    sCourse = dtb.Rows[0]["CourseName"].ToString();
                    sTrainingLevel = dtb.Rows[0]["TrainingLevelName"].ToString();
                    sTel = dtb.Rows[0]["Tel"].ToString();
                    sSpecialBranch = dtb.Rows[0]["SpecialBranchName"].ToString();
                }
            }
            #endregion
            // Every parameter comes from what the form shows now, not from the stored receipt, so
            // unsaved edits are printed as well.
            frmReportView _frmReportView = new frmReportView(null, @"Report/Account/Declaration/Declaration_PhieuThu.repx");
            _frmReportView.SetParameter("pCourse", sCourse);
            _frmReportView.SetParameter("pSpecialBranchName", sSpecialBranch);
            _frmReportView.SetParameter("pTrainingLevel", sTrainingLevel);
            _frmReportView.SetParameter("pClassID", this.txtClassID.Text);
            _frmReportView.SetParameter("pTel", sTel);
            _frmReportView.SetParameter("pAddress", sAddress);
            _frmReportView.SetParameter("pReceiptNo", this.txtReceiptNo.Text);
            _frmReportView.SetParameter("pReceiptDate", this.dtmReceiptDate.Text);
            _frmReportView.SetParameter("pTotalMoney", this.txtTotalMoney.TextTrim == "" ? 0 : Convert.ToDecimal(this.txtTotalMoney.Text));
            _frmReportView.SetParameter("pRemainMoney", lngRemainMoney);
            _frmReportView.SetParameter("pMoneyText", this.txtMoneyText.Text);
            _frmReportView.SetParameter("pStudentCode", this.txtStudentCode.Text);
            _frmReportView.SetParameter("pStudentName", this.txtStudentName.Text);
            _frmReportView.SetParameter("pReason", this.txtReason.Text);
            _frmReportView.SetParameter("pReceiptBookCode", sReceiptBookCode);
            _frmReportView.SetParameter("pReceiptBookCode2", sReceiptBookCode2);
            // EditValueDateTime.Value needs a date in the field. ResetData and the constructor
            // both fill it with the current time.
            _frmReportView.SetParameter("pMonth", this.dtmReceiptDate.EditValueDateTime.Value.Month);
            _frmReportView.SetParameter("pDay", this.dtmReceiptDate.EditValueDateTime.Value.Day);
            _frmReportView.SetParameter("pYear", this.dtmReceiptDate.EditValueDateTime.Value.Year);


            // The print date is today, which can differ from the receipt date passed as pDay,
            // pMonth and pYear.
            _frmReportView.SetParameter("pPrint", "Ngày " + Convert.ToString(DateTime.Today.Day) + " tháng " + Convert.ToString(DateTime.Today.Month) + " năm " + Convert.ToString(DateTime.Today.Year));

            _frmReportView.SetParameter("pUser", Variable.LoginFullname);

            _frmReportView.Show();
        }

        private void gvData_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            DataRow drw = this.gvData.GetDataRow(e.RowHandle);
            if (drw != null)
            {
                // A negative remainder comes from TotalRow when earlier receipts exceed the
                // recomputed total. Example: 810000 total with 900000 already received gives
                // -90000.
                if (Convert.ToDouble(drw["RemainMoney"]) < 0)
                {
                    e.ErrorText = "Số tiền cần thu không hợp lệ!";
                    e.Valid = false;
                    return;
                }
                // An empty Money is skipped. Otherwise the row is refused when the amount paid
                // exceeds what is left, using the same limit as the editor check.
                if (drw["Money"].ToString() != "" && Convert.ToDouble(drw["Money"]) > Convert.ToDouble(drw["RemainMoney"]))
                {
                    ErrorManager.Error("Số tiền vượt quá số tiền cần thu còn lại!");
                    e.Valid = false;
                    return;
                }
            }
        }

        private void gvData_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
        {
            // Shows the row's error text instead of throwing when ValidateRow marks the row
            // invalid.
            e.ExceptionMode = ExceptionMode.DisplayError;
        }

        private void gvSubjectMark_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Same coupling of Money and IsSelected as in the fee grid, but edits to other columns
            // here do not recompute the row.
            DataRow drw = this.gvSubjectMark.GetDataRow(e.RowHandle);
            if (drw != null)
            {
                if (e.Column.FieldName == "Money")
                {
                    if (Convert.ToDecimal(e.Value) > 0) drw["IsSelected"] = true;
                    else drw["IsSelected"] = false;
                    this.TotalDetail();
                }
                else if (e.Column.FieldName == "IsSelected")
                {
                    if (Convert.ToBoolean(e.Value)) drw["Money"] = drw["RemainMoney"];
                    else drw["Money"] = 0;
                    this.TotalDetail();
                }
            }
        }
        #endregion Sự kiện      

    }
}
