/*
 * Dialog for entering, editing and printing a receipt made of selectable receipt segments. The
 * user picks a receipt book, which fills the next receipt number. The payer is either a student
 * found by name or code, or, when chkIsExpandReceipt is checked, a payer typed in by hand. Ticking
 * grid rows or editing their Money recomputes the total, its amount in words and the reason text.
 * SaveData writes the header and every selected detail row in one transaction, then updates the
 * student's status, and commits only if every step succeeds. lngStudentID, lngReceiptID,
 * intReceiptSegmentGroupID and itemReceiptEditing hold the state that loading, saving and printing
 * share, and one form instance is reused through Instance.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Global;
using Service;
using Libs;
using SimsObject;
using AccountObject;
using JalvoZo;
using AccountService;
using CellValueChangedEventArgs = DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs;

namespace Account.Declaration
{
    public partial class frmOtherReceipt : FormBase, IForm
    {
        /// <summary>
        /// Permission keys checked through UserSession.HasPermission; CheckPermission reads only
        /// the add and edit keys, to enable btnSave.
        /// </summary>
        public const string PERMISSION_ADD = "ACC_Receipt_Add";
        public const string PERMISSION_DELETE = "ACC_Receipt_Delete";
        public const string PERMISSION_EDIT = "ACC_Receipt_Edit";
        public const string PERMISSION_VIEW = "ACC_Receipt_View";

        private SimsObject.SIM_Student itemStudentEditing = new SimsObject.SIM_Student(); //Lưu thông tin sv
        /// <summary>
        /// -1 means no student is linked. LoadStudentInfo sets it to 0 and then to the real ID.
        /// IsValidEditForm treats any value below 1 as missing, and btnPrint_Click loads extra
        /// student data only when it is above 0.
        /// </summary>
        private long lngStudentID = -1;
        /// <summary>
        /// Created on the first read of Instance and returned on every later read, so the same form
        /// object and its fields carry over between openings.
        /// </summary>
        private static frmOtherReceipt _instance = null;
        /// <summary>
        /// Set to true only after SaveData commits; nothing shown here sets it back to false.
        /// </summary>
        private bool bolIsOk = false;
        /// <summary>
        /// Zero, a negative value or null means a new receipt; above 0 means an existing receipt is
        /// being edited. The checks are written as !(lngReceiptID &gt; 0) because a lifted
        /// comparison with null is false, so null also counts as new.
        /// </summary>
        private long? lngReceiptID = -1;
        /// <summary>
        /// Book codes are read from the selected book in LoadReceiptBook and passed to the report
        /// in btnPrint_Click.
        /// </summary>
        private string sReceiptBookCode = "";
        private string sReceiptBookCode2 = "";
        /// <summary>
        /// Filled in btnPrint_Click from a student search just before printing. They keep their
        /// earlier values when no student is linked.
        /// </summary>
        private string sTel = "";
        private string sSpecialBranch = "";
        private string sCourse = "";
        private string sReceiptBook = "";
        private string sTrainingLevel = "";
        private string sBirthDateText = "";
        private string sReceiptUser = "";
        //Lưu thông tin phiếu thu
        ACC_Receipt itemReceiptEditing = new ACC_Receipt();
        int? intReceiptSegmentGroupID = null; //1=Học phí, 2=Bảo vệ tốt nghiệp, 3=Khác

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

        public long? ReceiptID
        {
            get { return lngReceiptID; }
            set { lngReceiptID = value; }
        }

        /// <summary>
        /// The setter also writes the value into the group lookup. That raises
        /// lookupReceiptSegmentGroupID_EditValueChanged, which refilters the grid if it already has
        /// data. LoadReferenceData reads the stored value to decide whether the group is locked.
        /// </summary>
        public int? ReceiptSegmentGroupID
        {
            get { return intReceiptSegmentGroupID; }
            set
            {
                intReceiptSegmentGroupID = value;
                lookupReceiptSegmentGroupID.EditValue = intReceiptSegmentGroupID;
            }
        }

        public static frmOtherReceipt Instance
        {
            get
            {
                // Lazy creation. A closed form is not recreated here, so FormClosing clears its
                // data instead.
                if (_instance == null)
                    _instance = new frmOtherReceipt();
                return _instance;
            }
        }

        public void Run(bool isShowDialog)
        {
            // FormManager decides between modal and modeless display from isShowDialog.
            FormManager.Run(Instance, isShowDialog);
        }

        public frmOtherReceipt()
        {
            InitializeComponent();
            // Limits the book lookup to rows whose IsActived column is 1.
            lookupReceiptBookID.RowFilter = "IsActived = 1";
            dtmReceiptDate.EditValue = DateTime.Now;
        }

        /// <summary>
        /// Kiểm tra quyền được phép thêm hay sửa
        /// </summary>
        private void CheckPermission()
        {
            // Example: a new receipt (-1 or null) needs PERMISSION_ADD, and receipt 42 needs
            // PERMISSION_EDIT. Call it after lngReceiptID is set, as frmOtherReceipt_Load does.
            if (!(this.lngReceiptID > 0))
                this.btnSave.Enabled = UserSession.HasPermission(PERMISSION_ADD);
            else
                this.btnSave.Enabled = UserSession.HasPermission(PERMISSION_EDIT);
        }

        /// <summary>
        /// Reset Data
        /// </summary>
        public void ResetData()
        {
            // Returns the form to a blank new receipt. The book, segment group, checkboxes other
            // than chkIsCanceled, and the grid rows are left as they are.
            lngStudentID = -1;
            lngReceiptID = -1;
            //Gán itemReceiptEditing là new object, nếu là update thì load sẽ nạp lại thông tin update
            itemReceiptEditing = new ACC_Receipt();

            txtStartReceiptNo.Text = "";
            txtReceiptNo.Text = "";
            dtmReceiptDate.EditValue = DateTime.Now;

            chkIsCanceled.Checked = false;
            txtCancelReason.Text = "";
            
            txtStudentName.Text = "";
            txtStudentCode.Text = "";
            txtBirthDateText.Text = "";
            txtClassName.Text = "";
            txtAddress.Text = "";
            txtGenderText.Text = "";
            txtReason.Text = "";
            txtTotalMoney.Text = "";
            txtMoneyText.Text = "";

            lblNoHP.Visible = false;

            // The chosen book is kept and read again, so after a save in continuous mode
            // txtReceiptNo shows that book's next number rather than staying blank.
            if (lookupReceiptBookID.EditValue != null)
                LoadReceiptBook(lookupReceiptBookID.EditValueInt32.Value);
        }

        public void LoadReferenceData()
        {
            // Called from the worker thread started in frmOtherReceipt_Load. Control work must run on
            // the UI thread, so the method re-invokes itself there and does nothing on the
            // caller's thread.
            if (this.InvokeRequired)
                this.Invoke(new MethodInvoker(this.LoadReferenceData));
            else
            {
                // Both lookups are rebuilt on every call, so pressing F5 through
                // RefreshReferenceData also picks up changed books and groups.
                ACC_ReceiptBookService.InitLookUpEdit(this.lookupReceiptBookID);
                ACC_ReceiptSegmentGroupService.InitGridLookUpEdit(this.lookupReceiptSegmentGroupID);

                //Kiểm tra có nhóm khoản thu
                if (intReceiptSegmentGroupID!=null)
                {

                    // A group set by the caller is shown whatever its flags are, and it cannot be
                    // changed. chkIsOther is disabled, so its handler cannot unlock the lookup.
                    lookupReceiptSegmentGroupID.RowFilter = "";
                    lookupReceiptSegmentGroupID.EditValue = intReceiptSegmentGroupID;
                    lookupReceiptSegmentGroupID.ReadOnly = true;

                    chkIsOther.Enabled = false;
                }
                else
                {
                    // With no group given, only groups whose IsOtherReceipt is 1 are offered and
                    // the user may choose one.
                    lookupReceiptSegmentGroupID.RowFilter = "IsOtherReceipt = 1";
                    lookupReceiptSegmentGroupID.ReadOnly = false;
                    chkIsOther.Enabled = true;
                }
                
            }
        }

        public void RefreshReferenceData()
        {
            this.LoadReferenceData();
        }

        /// <summary>
        /// Kiểm dữ liệu nhập
        /// </summary>
        /// <returns></returns>
        private bool IsValidEditForm()
        {
            //Kiểm tra quyển sổ
            if (lookupReceiptBookID.Text.Trim() == "")
            {
                // The checks run in order and stop at the first failure, which shows a warning,
                // focuses the offending field and returns false. Book, number and date come first.
                MessageManager.Warning("Bạn phải chọn quyển sổ!");
                lookupReceiptBookID.Focus();
                return false;

            }
            //kiểm tra số biên lai
            if (txtReceiptNo.Text.Trim() == "")
            {
                MessageManager.Warning("Bạn phải nhập số phiếu thu!");
                txtReceiptNo.Focus();
                return false;

            }
            //kiểm tra ngày thu
            if (dtmReceiptDate.EditValue == null)
            {
                MessageManager.Warning("Bạn phải nhập ngày thu!");
                dtmReceiptDate.Focus();
                return false;

            }

            
            //Kiểm tra thuộc loại thu tiện ích hay không
            if (lngStudentID < 1 && chkIsExpandReceipt.Checked == false)
            {
                // A normal receipt must have a looked-up student. A utility receipt
                // (chkIsExpandReceipt) skips this check and instead needs a typed payer name.
                MessageManager.Warning("Bạn phải chọn sinh viên!");
                txtStudentName.Focus();
                return false;

            }
            //kiểm tra người nộp tiền
            if (txtStudentName.TextTrim == "" && chkIsExpandReceipt.Checked == true)
            {
                MessageManager.Warning("Bạn phải nhập tên người nộp tiền!");
                txtStudentName.Focus();
                return false;

            }
            //kiểm tra số tiền
            if (txtTotalMoney.TextTrim == "")
            {
                // Only checks that the total is not empty; its numeric value is not checked here.
                MessageManager.Warning("Số tiền thu phải >= 0!");
                gvData.Focus();
                return false;

            }
            return true;
        }

        private bool SaveData()
        {
            // The detail object shares the receipt's IDB after BeginTransaction, so the detail
            // writes run inside the same transaction as the header. Every failure path below rolls
            // back and returns false.
            ACC_ReceiptDetail itemReceiptDetail = new ACC_ReceiptDetail();
            itemReceiptEditing.BeginTransaction();
            itemReceiptDetail.IDB = itemReceiptEditing.IDB;
            itemReceiptEditing.ReceiptBookID = lookupReceiptBookID.EditValueInt32;

            //Kiểm tra là phiếu thu tiện ích
            if(chkIsExpandReceipt.Checked == true)
            {
                // Utility receipts are stored with StudentID 0 and no student link.
                itemReceiptEditing.StudentID = 0;
                itemReceiptEditing.IsExpandReceipt = true;
            }
            else
            {
                //Sinh viên
                itemReceiptEditing.StudentID = lngStudentID;
                itemReceiptEditing.IsExpandReceipt = false;
            }

            // Payer fields are copied from the text boxes in both modes. For a student they hold
            // what LoadStudentInfo filled in.
            itemReceiptEditing.PayerName = txtStudentName.TextTrim;
            itemReceiptEditing.PayerAddress = txtAddress.TextTrim;
            itemReceiptEditing.PayerDepartment = txtClassName.TextTrim;
            itemReceiptEditing.ReceiptNo = txtReceiptNo.TextTrim;
            itemReceiptEditing.Description = txtReason.TextTrim;
            // Only the date part is stored, so a picked time of day is dropped.
            itemReceiptEditing.ReceiptDate = dtmReceiptDate.EditValueDateTime.Value.Date;
            // The total is parsed from the text box, which TotalDetail fills with a whole-number
            // string.
            itemReceiptEditing.TotalMoney = Convert.ToInt64(this.txtTotalMoney.Text);
            itemReceiptEditing.Reason = txtReason.Text;
            itemReceiptEditing.IsCanceled = chkIsCanceled.Checked;
            itemReceiptEditing.CancelReason = txtCancelReason.Text;
            itemReceiptEditing.ReceiptSegmentGroupID = lookupReceiptSegmentGroupID.EditValueInt32;

            // Insert for a new receipt, update for an existing one. Each path stamps the current
            // user in its own audit field.
            if (!(this.lngReceiptID > 0))
            {
                itemReceiptEditing.CreatedUser = UserSession.Username;
                if (!itemReceiptEditing.Add())
                {
                    // A duplicate receipt number is recognised only by the error message
                    // containing "PRIMARY KEY"; any other failure gets the generic message.
                    if (itemReceiptEditing.ErrorException.Message.Contains("PRIMARY KEY"))
                        ErrorManager.Error("Trùng lắp số phiếu thu!");
                    else
                        ErrorManager.Error("Việc thêm thông tin bị lỗi!");
                    itemReceiptEditing.RollBackTransaction();
                    return false;
                }
                // The ReceiptID assigned by Add is copied onto the detail object so that every
                // detail row points to the new header.
                itemReceiptDetail.ReceiptID = itemReceiptEditing.ReceiptID;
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
                itemReceiptDetail.ReceiptID = itemReceiptEditing.ReceiptID;
                // When updating, the existing detail rows of the receipt are deleted and rebuilt
                // from the grid below, inside the same transaction.
                itemReceiptDetail.DeleteOfReceipt();
            }

            // RowCount and GetDataRow follow the grid view, so rows hidden by the group RowFilter
            // are not saved. The single detail object is reused, and its segment and money are
            // overwritten for each row.
            for (int i = 0; i < this.gvData.RowCount; i++)
            {
                System.Data.DataRow dr = this.gvData.GetDataRow(i);

                // Only ticked rows become detail records. Example: three visible rows with one
                // ticked produce one ACC_ReceiptDetail.Add call.
                if (Convert.ToBoolean(dr["IsSelected"]))
                {
                    itemReceiptDetail.ReceiptSegmentID = dr["ReceiptSegmentID"].ToString();
                    itemReceiptDetail.Money = Convert.ToDecimal(dr["Money"]);

                    if (!itemReceiptDetail.Add())
                    {
                        ErrorManager.Error("Việc cập nhật thông tin phiếu thu bị lỗi!");
                        itemReceiptEditing.RollBackTransaction();
                        return false;
                    }
                }
            }

            //thay đổi trạng thái sinh viên
            if(!itemReceiptEditing.SetStatusOfStudent())
            {
                ErrorManager.Error("Việc cập nhật thông tin trạng thái sinh viên bị lỗi!");
                itemReceiptEditing.RollBackTransaction();
                return false;
            }

            // bolIsOk is set only once the commit call has been made.
            itemReceiptEditing.CommitTransaction();
            this.bolIsOk = true;
            return true;
        }

        /// <summary>
        /// Lấy thông tin sinh viên
        /// </summary>
        /// <param name="obj"></param>
        public void LoadStudentInfo(SimsObject.SIM_Student obj, string fullName, string studentCode, long? studentID,
                                    bool isSearching)
        {
            // Reset to 0 first, so any early return leaves no student linked (below 1 fails
            // validation). If obj is supplied, it is used as is.
            lngStudentID = 0;
            if (obj == null)
            {
                obj = new SimsObject.SIM_Student();
                if (studentID == null)
                {
                    // With no ID, the search runs on the name, the name passed through
                    // Filter.FilterVietkey, and the code. A null table means the query failed.
                    DataTable dt = obj.Search("@FullName", fullName, "@FullNameEn", Filter.FilterVietkey(fullName),
                                              "@StudentCode", studentCode, "@StudentID", studentID, "@IsGetStatus0", 1);
                    if (dt == null)
                    {
                        ErrorManager.Error("Việc lấy thông tin sinh viên bị lỗi!");
                        return;
                    }

                    // Example: leaving txtStudentName with exactly one match fills the form
                    // directly. The search button (isSearching true) always opens the picker, even
                    // for one match. With zero matches the picker is shown with an empty table.
                    if (dt.Rows.Count == 1 && isSearching ==false)
                        obj.StudentID = Convert.ToInt64(dt.Rows[0]["StudentID"]);
                    else
                    {
                        StudentManager.Student.frmSelectStudent frm = StudentManager.Student.frmSelectStudent.Instance;
                        frm.IsGetStatus0 = true;
                        frm.Data = dt;
                        frm.ISMultiSelect = false;

                        // Modal picker; if it is cancelled the method returns, leaving
                        // lngStudentID at 0 and the text boxes unchanged.
                        frm.ShowDialog();
                        if (frm.IsOk)
                            obj = frm.ItemSelected;
                        else
                            return;
                    }

                }
                else
                    obj.StudentID = studentID;

                // A search with one match sets only StudentID, so StudentCode is still null and
                // Get loads the full record. A student from the picker may already carry it.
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
                // StudentID.Value assumes the record has an ID by this point.
                lngStudentID = obj.StudentID.Value;
                txtStudentCode.Text = obj.StudentCode;
                txtStudentName.Text = obj.StudentFirstName + " " + obj.StudentLastName;
                txtBirthDateText.Text = obj.BirthDateText;
                txtGenderText.Text = obj.Gender ? "Nam" : "Nữ";
                txtAddress.Text = obj.LiveAddress;
                // The class name comes from a separate SIM_Class built from the student's ClassID.
                txtClassName.Text = new SimsObject.SIM_Class(obj.ClassID).ClassName;

                ACC_ReceiptDetail objCheckReceipt = new ACC_ReceiptDetail();
                // The red label's visibility comes straight from objCheckReceipt.NoHocPhi for this
                // student.
                this.lblNoHP.Visible = objCheckReceipt.NoHocPhi(lngStudentID);
            }

            // The grid is reloaded after every lookup that gets this far, and its group filter is
            // applied again.
            LoadDetailReceipt();
        }

        /// <summary>
        /// Lấy thông tin khác
        /// </summary>
        private void LoadDetailReceipt()
        {
            ACC_ReceiptDetail objReceiptDetail = new ACC_ReceiptDetail();
            // Uses the current receipt ID (-1 for a new one) and the fixed group, so an edited
            // receipt shows its saved amounts.
            DataTable objTable = objReceiptDetail.GetListOther(lngReceiptID, intReceiptSegmentGroupID);
            if (objTable != null)
            {
                gcData.DataSource = objTable;
                // Column layout is applied from the stored configuration named
                // "ACC_ReceiptDetailOther_Edit" each time the data source changes.
                Service.SYS_GridColumnService.InitGridColumn(gvData, "ACC_ReceiptDetailOther_Edit");

                // Calls the handler directly so the chosen group's filter applies to the new
                // table.
                lookupReceiptSegmentGroupID_EditValueChanged(null,null);
            }
        }

        /// <summary>
        /// Lấy thông tin biên lai
        /// </summary>
        private void LoadReceiptBook(int receiptBookID)
        {
            // IDs of 0 or less are ignored. A cleared book lookup arrives here as 0, so nothing
            // changes.
            if (receiptBookID > 0)
            {
                ACC_ReceiptBook objReceiptBook = new ACC_ReceiptBook();
                DataTable objTable = objReceiptBook.GetForAddReceipt(receiptBookID);

                if (objTable != null && objTable.Rows.Count>0)
                {
                    DataRow dr = objTable.Rows[0];
                    txtStartReceiptNo.Text = dr["StartReceiptNo"].ToString();
                    // NewReceiptNo from the book becomes the proposed receipt number. LoadData
                    // overwrites it for existing receipts.
                    txtReceiptNo.Text = dr["NewReceiptNo"].ToString();
                    this.sReceiptBookCode = dr["ReceiptBookCode"].ToString();
                    this.sReceiptBookCode2 = dr["ReceiptBookCode2"].ToString();
                    // sReceiptBook takes the same column as sReceiptBookCode; both are sent to the
                    // report.
                    this.sReceiptBook = dr["ReceiptBookCode"].ToString();
                }
                else
                {
                    ErrorManager.Error("Việc lấy thông tin chỉnh sửa bị lỗi!");
                }
            }
        }

        /// <summary>
        /// Tải thông tin phiếu thu theo mã phiếu thu
        /// </summary>
        /// <param name="receiptID"></param>
        public void LoadData(long? receiptID)
        {
            // Stores the ID even when it is not positive, so CheckPermission and SaveData then
            // treat the form as a new receipt.
            this.lngReceiptID = receiptID;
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
                    // Setting the book fires lookupReceiptBookID_EditValueChanged, which fills
                    // txtReceiptNo with the book's next number. The stored number has to be
                    // written after this line so it is not overwritten.
                    lookupReceiptBookID.EditValue = itemReceiptEditing.ReceiptBookID;
                    txtReceiptNo.EditValue = itemReceiptEditing.ReceiptNo;
                    dtmReceiptDate.EditValue = itemReceiptEditing.ReceiptDate;

                    // Setting the total raises txtTotalMoney_EditValueChanged, which rewrites the
                    // amount in words.
                    txtTotalMoney.EditValue = itemReceiptEditing.TotalMoney;
                    txtReason.Text = itemReceiptEditing.Reason;

                    chkIsCanceled.Checked=itemReceiptEditing.IsCanceled;
                    txtCancelReason.Text = itemReceiptEditing.CancelReason;
                    // Setting the checkbox raises chkIsExpandReceipt_CheckedChanged. When checked,
                    // that makes class and address editable and sets lngStudentID to -1.
                    chkIsExpandReceipt.Checked = itemReceiptEditing.IsExpandReceipt;

                    //Kiểm tra thuộc loại phiếu thu tiện ích
                    if(chkIsExpandReceipt.Checked == true)
                    {
                        // Utility receipts keep payer details only on the receipt itself. Student
                        // receipts reload them from the student record, which also reloads the
                        // grid through LoadStudentInfo.
                        txtStudentName.Text = itemReceiptEditing.PayerName;
                        txtAddress.Text = itemReceiptEditing.PayerAddress;
                        txtClassName.Text = itemReceiptEditing.PayerDepartment;
                    }
                    else
                        LoadStudentInfo(null, null, null, itemReceiptEditing.StudentID, false);
                    
                }
            }
        }

        /// <summary>
        /// Recomputes the total and the reason from the ticked grid rows, in view order.
        /// </summary>
        private void TotalDetail()
        {
            decimal total = 0;//Tổng tiền
            string description = "";//Diễn giải

            for (int i = 0; i < gvData.RowCount; i++)
            {
                //Kiểm tra có nộp không
                if ((bool)gvData.GetDataRow(i)["IsSelected"] == true)
                {
                    //Tính tổng tiền
                    total = total + Convert.ToInt64(gvData.GetDataRow(i)["Money"].ToString());
                    //Tạo diễn giải
                    description = description + "; " + gvData.GetDataRow(i)["ReceiptSegmentName"].ToString();
                }
            }
            // Writing the total raises txtTotalMoney_EditValueChanged, which refreshes
            // txtMoneyText.
            txtTotalMoney.TextTrim = total.ToString();

            // Substring(2) drops the leading "; ", turning "; A; B" into "A; B". When nothing is
            // ticked, txtReason is left untouched.
            if (description != "")
                txtReason.TextTrim = description.Substring(2);
        }
        #region Event Control
        private void frmOtherReceipt_Load(object sender, EventArgs e)
        {
            // The worker thread only calls LoadReferenceData, which re-invokes itself on the UI
            // thread, so the lookups are filled there.
            new System.Threading.Thread(new System.Threading.ThreadStart(this.LoadReferenceData)).Start();
            base.SetToolTip();

            // An existing receipt gets its grid through LoadData and LoadStudentInfo, so only new
            // receipts load it here.
            if (!(lngReceiptID > 0))
                LoadDetailReceipt();

            CheckPermission();//Kiểm tra quyền Thêm, sửa
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void HideCmdResult()
        {
            // Runs on its own thread, so the four-second wait does not freeze the form.
            System.Threading.Thread.Sleep(4000);
            try
            {
                // The hide is marshalled back to the UI thread. If the form has been closed and
                // its handle is gone, BeginInvoke throws InvalidOperationException, which is
                // ignored.
                this.BeginInvoke(new MethodInvoker(delegate { this.lblCmdResult.Visible = false; }));
            }
            catch (InvalidOperationException)
            {
            }
        }

        /// <summary>
        /// Validation runs before any database work. Nothing is written unless every field check
        /// passes.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            //Kiểm tra tính họp lệ
            if (IsValidEditForm())
            {
                //Cập nhật
                if (SaveData())
                {
                    //Có check thêm liên tục
                    if (chkAddMore.Checked)
                    {
                        // Continuous mode keeps the form open: it shows the saved message, clears
                        // the form for the next receipt, and starts a thread that hides the
                        // message later.
                        this.lblCmdResult.Visible = true;//Hiện thông báo đã lưu xong!
                        ResetData();

                        new System.Threading.Thread(new System.Threading.ThreadStart(this.HideCmdResult)).Start();
                    }
                    else
                    {
                        // ResetData runs before Close here, and FormClosing calls it again.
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

        private void frmReceipt_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyData)
            {
                case Keys.F1:
                    this.ShowToolTip();
                    break;

                case Keys.F3:
                    break;

                case Keys.F5:
                    RefreshReferenceData();
                    break;

                case Keys.F6:
                    if (this.btnSave.Enabled)
                        btnSave_Click(sender, null);
                    break;

                case Keys.F7:
                    break;

                case Keys.Escape:
                    // Escape first moves focus to btnCancel; a second Escape while it has focus
                    // closes the form.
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

        private void btnReset_Click(object sender, EventArgs e)
        {
            // Clears only after the user answers Yes.
            if (MessageManager.Confirm("Bạn muốn nhập mới dữ liệu?") == DialogResult.Yes)
            {
                ResetData();
            }
        }

        private void frmOtherReceipt_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Clearing on close matters because the single Instance is reused. Emptying the
            // table's rows (not dropping it) means the next opening does not show old amounts.
            ResetData();
            if (gcData.DataSource != null)
            {
                DataTable oTable = gcData.DataSource as DataTable;
                oTable.Clear();
                gcData.DataSource = oTable;
            }
        }

        private void btSearch_Click(object sender, EventArgs e)
        {
            // isSearching true forces the picker to open, and both the name and the code take part
            // in the search.
            LoadStudentInfo(null, txtStudentName.Text, txtStudentCode.Text, null, true);
        }

        private void gvData_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Keeps Money and IsSelected consistent and recomputes the totals after each edit.
            DataRow dr = gvData.GetDataRow(e.RowHandle);

            if (dr != null)
            {
                if (e.Column.FieldName == "Money")
                {
                    // Typing a positive amount ticks the row. Typing 0 does not untick it.
                    if (Convert.ToDecimal(e.Value) > 0)
                        dr["IsSelected"] = true;
                    TotalDetail();
                }
                else
                    if (e.Column.FieldName == "IsSelected")
                    {
                        // Ticking copies the planned amount into Money, and unticking sets it to
                        // 0. Example: PlanMoney 200000 becomes Money 200000.
                        if (Convert.ToBoolean(e.Value))
                            dr["Money"] = dr["PlanMoney"];
                        else
                            dr["Money"] = 0;
                        TotalDetail();
                    }
            }
        }

        private void lookupReceiptBookID_EditValueChanged(object sender, EventArgs arg)
        {
            // Convert.ToInt32 turns a null selection into 0, which LoadReceiptBook ignores.
            LoadReceiptBook(Convert.ToInt32(lookupReceiptBookID.EditValueInt32));
        }

        private void txtStudentName_Leave(object sender, EventArgs e)
        {
            // Automatic lookup runs only for student receipts and non-empty text. The name lookup
            // sends a null code, so only the name narrows the search.
            if (txtStudentName.TextTrim != "" && chkIsExpandReceipt.Checked == false)
                LoadStudentInfo(null, txtStudentName.Text, null, null, false);
        }

        private void txtStudentCode_Leave(object sender, EventArgs e)
        {
            // The code lookup sends an empty name, so the code drives the match.
            if (txtStudentCode.TextTrim != "" && chkIsExpandReceipt.Checked == false)
                LoadStudentInfo(null, "", txtStudentCode.Text, null, false);
        }

        private void chkIsCanceled_CheckedChanged(object sender, EventArgs e)
        {
            txtCancelReason.Visible = chkIsCanceled.Checked;
        }

        private void gvData_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
        }
        #endregion

       
        private void txtTotalMoney_EditValueChanged(object sender, EventArgs arg)
        {
            ReadNumber objReadNumber = new ReadNumber();
            // ReadNumber converts the trimmed total text, and " đồng." is appended to the result.
            txtMoneyText.Text = objReadNumber.Convert(txtTotalMoney.TextTrim, '.', " ") + " đồng.";
        }

        private void chkIsOther_CheckedChanged(object sender, EventArgs e)
        {
            // Checking it locks the grid and the group and lets the user type the total directly.
            // Unchecking reverses all three.
            this.gcData.Enabled = !chkIsOther.Checked;
            this.txtTotalMoney.ReadOnly = !chkIsOther.Checked;
            lookupReceiptSegmentGroupID.ReadOnly = chkIsOther.Checked;
            txtTotalMoney.Focus();
        }

        private void lookupReceiptSegmentGroupID_EditValueChanged(object sender, EventArgs arg)
        {
            if(gvData.DataSource != null)
            {
                // Example: group 3 gives the filter "ReceiptSegmentGroupID=3". This filter also
                // limits which rows TotalDetail and SaveData see.
                if (lookupReceiptSegmentGroupID.EditValueInt32 != null)
                    gvData.RowFilter = "ReceiptSegmentGroupID=" + lookupReceiptSegmentGroupID.EditValueString;
                else
                    gvData.RowFilter = "";
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            //Nạp thông tin sinh viên
            if (this.lngStudentID > 0)
            {
                DataTable dt = new SimsObject.SIM_Student().SIM_Student_Search1(this.lngStudentID);
                if (dt != null && dt.Rows.Count > 0)
                {
                    sCourse = dt.Rows[0]["CourseName"].ToString();
                    sTrainingLevel = dt.Rows[0]["TrainingLevelName"].ToString();
                    sTel = dt.Rows[0]["Tel"].ToString();
                    sSpecialBranch = dt.Rows[0]["SpecialBranchName"].ToString();
                }
            }
            string sReport = "Report/Account/Declaration/Declaration_PhieuThu_Khac.repx";
            // chkAll picks the expanded report template; otherwise the standard one is used.
            if (this.chkAll.Checked == true)
                sReport = "Report/Account/Declaration/Declaration_PhieuThu_Khac_Expand.repx";
            else
                sReport = "Report/Account/Declaration/Declaration_PhieuThu_Khac.repx";
            SystemManager.Report.frmReportView frm = new SystemManager.Report.frmReportView(null, sReport, false);
                frm.SetParameter("pCourse", this.sCourse);
                frm.SetParameter("pSpecialBranchName", this.sSpecialBranch);
                frm.SetParameter("pTrainingLevel", this.sTrainingLevel);
                frm.SetParameter("pClassID", this.txtClassName.Text);
                frm.SetParameter("pTel", this.sTel);
                frm.SetParameter("pAddress", this.txtAddress.Text);
                frm.SetParameter("pReceiptBook", this.sReceiptBook);
                frm.SetParameter("pReceiptNo", this.txtReceiptNo.Text);
                frm.SetParameter("pReceiptDate", this.dtmReceiptDate.Text);
                // The report reads the total as a decimal parsed from the text box.
                frm.SetParameter("pTotalMoney", Convert.ToDecimal(this.txtTotalMoney.Text));
                frm.SetParameter("pMoneyText", this.txtMoneyText.Text);
                frm.SetParameter("pStudentCode", this.txtStudentCode.Text);
                frm.SetParameter("pStudentName", this.txtStudentName.Text);
                frm.SetParameter("pBirthDateText", this.txtBirthDateText.Text);
                frm.SetParameter("pReason", this.txtReason.Text);
                frm.SetParameter("pReceiptBookCode", this.sReceiptBookCode);
                frm.SetParameter("pReceiptBookCode2", this.sReceiptBookCode2);
                // Day, month and year come from the receipt date. pPrint is built from today's
                // date.
                frm.SetParameter("pMonth", this.dtmReceiptDate.EditValueDateTime.Value.Month);
                frm.SetParameter("pDay", this.dtmReceiptDate.EditValueDateTime.Value.Day);
                frm.SetParameter("pYear", this.dtmReceiptDate.EditValueDateTime.Value.Year);
                frm.SetParameter("pPrint", "Ngày " + Convert.ToString(System.DateTime.Today.Day) + " tháng " + Convert.ToString(System.DateTime.Today.Month) + " năm " + Convert.ToString(System.DateTime.Today.Year));
                frm.SetParameter("pUser", Global.Variable.LoginFullname);
                frm.Show();
        }

        private void chkIsExpandReceipt_CheckedChanged(object sender, EventArgs e)
        {
            // Switches between a student-linked receipt and a free-typed payer.
            bool temp = chkIsExpandReceipt.Checked;

            this.txtStudentCode.ReadOnly = temp;
            this.btnSearch.Enabled = !temp;
            this.txtClassName.ReadOnly = !temp;
            this.txtAddress.ReadOnly = !temp;
            
            // Checking unlinks any student (-1), so SaveData stores StudentID 0. Unchecking does
            // not restore the link; a new lookup is needed.
            if(temp == true)
                this.lngStudentID = -1;

            //BỎ cảnh báo nợ học phí
            this.lblNoHP.Visible = false;
        }


    }
}
