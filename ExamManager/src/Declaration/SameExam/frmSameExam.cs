/*
 * Shows the exams whose IDs are in a comma-separated list in a grid and, for each row marked
 * selected, asks the data layer to auto-create a chosen number of equivalent exams inside one
 * transaction. A caller passes the list through LoadData(string), which searches the exams and
 * binds the result. The create button and menu item need add permission, at least one selected row
 * and a quantity. btnCreate_Click validates, saves, then shows a success label that a worker
 * thread hides after four seconds. One shared form instance is handed out by Instance and rebuilt
 * once disposed.
 */
using System;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using ExamService;
using Global;
using Control;

namespace ExamManager.Declaration.SameExam
{
    public partial class frmSameExam : FormBase, IForm
    {
        public const string PERMISSION_ADD = "EXM_Exam_Add";
        public const string PERMISSION_DELETE = "EXM_Exam_Delete";
        public const string PERMISSION_EDIT = "EXM_Exam_Edit";

        #region Properties

        /// <summary>
        /// Set to true by SaveData after a commit, and reset to false on load and on every
        /// LoadData, so a caller can read IsOk after the dialog closes.
        /// </summary>
        private bool bolIsOk = false;
        public bool IsOk
        {
            get { return bolIsOk; }
            set { bolIsOk = value; }
        }

        private string strExamIDList = "";
        public string ExamIDList
        {
            get { return strExamIDList; }
            set { strExamIDList = value; }
        }
        #endregion

        #region Constructors and Destructor

        public frmSameExam()
        {
            InitializeComponent();
        }
        #endregion

        #region Methods
        private ExamObject.EXM_SameExam itemSameExamEditing = new ExamObject.EXM_SameExam();

        /// <summary>
        /// Chec quyền truy xuất
        /// </summary>
        private void CheckPermission()
        {
            // The permission check applies only when an ID list has been set; an empty quantity
            // text then disables creation regardless of permission.
            if (strExamIDList != "")
            {
                btnCreate.Enabled = mnuItemCreate.Enabled = Libs.UserSession.HasPermission(PERMISSION_ADD);    
            }
            if (txtSameExamQuantity.Text == "")
            {
                btnCreate.Enabled = mnuItemCreate.Enabled = false;
            }
        }

        /// <summary>
        /// Khởi gán các giá trị mặc định
        /// </summary>
        public void ResetData()
        {
            // Puts the quantity back to 0, so EditValueChanged fires and disables btnCreate.
            if (dtbData != null) dtbData.Clear();
            txtSameExamQuantity.EditValue = 0;
        }
        
        /// <summary>
        /// Nạp danh mục cần thiết
        /// </summary>
        public void LoadReferenceData()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(LoadReferenceData));
                return;
            }
        }

        /// <summary>
        /// Table returned by the exam search and bound to gcData; SaveData reads its IsSelected and
        /// ExamID columns.
        /// </summary>
        private DataTable dtbData = null;
        /// <summary>
        /// True on the first load and after a refresh, and passed to InitGridColumn; LoadData
        /// clears it so later loads pass false.
        /// </summary>
        private bool bolIsRefresh = true;

        /// <summary>
        /// Kiểm tra tính hợp lệ của dữ liệu nhập form
        /// </summary>
        /// <returns>True nếu hợp lệ, False nếu không hợp lệ</returns>
        private bool IsValidEditForm()
        {
            if (txtSameExamQuantity.EditValue == (object)"")
            {
                Libs.MessageManager.Warning("Bạn phải nhập số lượng!");
                txtSameExamQuantity.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Lưu dữ liệu
        /// </summary>
        /// <returns></returns>
        private bool SaveData()
        {
            // A quantity of zero, negative or null fails this test and reaches the error branch.
            if (txtSameExamQuantity.EditValueInt32 > 0)
            {
                ExamObject.EXM_SameExam itemSameExam = new ExamObject.EXM_SameExam();
                // A single transaction covers every selected exam.
                itemSameExam.BeginTransaction();
                foreach (DataRow dr in dtbData.Rows)
                {
                    // Rows must be marked selected and carry a non-empty ExamID; other rows are
                    // skipped.
                    if (Convert.ToBoolean(dr["IsSelected"]) && dr["ExamID"].ToString() != "")
                    {
                        itemSameExam.ExamID = Convert.ToInt64(dr["ExamID"]);
                        itemSameExam.CreatedUser = Libs.UserSession.Username;
                        // Stops at the first exam whose creation fails, reports that error and
                        // returns false before CommitTransaction is reached.
                        if (!itemSameExam.AutoCreateExam(txtSameExamQuantity.EditValueInt32))
                        {
                            Libs.ErrorManager.Error(itemSameExam.ErrorException.Message);
                            return false;
                        }
                    }
                }
                itemSameExam.CommitTransaction();
                bolIsOk = true;
                return true;
            }
            else
            {
                Libs.ErrorManager.Error("Số lượng đề thi tương đương phải lớn hơn 0.");
                return false;
            }
        }

        /// <summary>
        /// Nạp dữ liệu đề thi
        /// </summary>
        public void LoadData(string sameExamIDList)
        {
            strExamIDList = sameExamIDList;
            LoadData();
        }
        public void LoadData()
        {
            bolIsOk = false;
            ExamObject.EXM_Exam itemExam = new ExamObject.EXM_Exam();
            // The list is wrapped in commas before the search, so "5,9" is sent as ",5,9,".
            dtbData = itemExam.Search("@ExamIDList", "," + strExamIDList + ",");
            if (dtbData != null)
            {
                gcData.DataSource = dtbData;
                SystemService.SYS_GridColumnService.InitGridColumn(gvData, "EXM_ExamList", bolIsRefresh);
                bolIsRefresh = false;
                // Example: with add permission, two rows having IsSelected = 1 and a quantity
                // entered, both create controls turn on; with no selected row they turn off.
                btnCreate.Enabled = mnuItemCreate.Enabled = (Libs.UserSession.HasPermission(PERMISSION_ADD) && dtbData.Select("IsSelected = 1").Length > 0 && txtSameExamQuantity.Text != "");
            }
            else
            {
                Libs.ErrorManager.Error("Việc tải thông tin bị lỗi!");
            }
        }

        #endregion

        #region Events

        /// <summary>
        /// Shared instance behind Instance and Run; a new form is built only when none exists or
        /// the last one was disposed.
        /// </summary>
        private static frmSameExam _instance = null;
        public static frmSameExam Instance 
        {
            get
            {
                if (_instance == null || _instance.IsDisposed) _instance = new frmSameExam();
                return _instance;
            }
        }

        public void Run(bool isShowDialog)
        {
            FormManager.Run(Instance, isShowDialog);
        }
    
        /// <summary>
        /// Khi nạp form thì gọi form nạp thông tin mặc định, kiểm tra quyền truy xuất
        /// </summary>
        private void frmSameExam_Load(object sender, EventArgs e)
        {
            this.SetToolTip();
            CheckPermission();
            bolIsOk = false;
        }

        private void HideCmdResult()
        {
            // Runs on the worker thread started by btnCreate_Click, so the 4000 ms sleep does not
            // block the UI; BeginInvoke marshals the hide back to the UI thread.
            Thread.Sleep(4000);
            try
            {
                // BeginInvoke throws InvalidOperationException when the form has no window handle,
                // for example after it closes during the sleep; that case is ignored.
                BeginInvoke(new MethodInvoker(delegate { lblCmdResult.Visible = false; }));
            }
            catch (InvalidOperationException)
            {
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmSameExam_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyData)
            {
                case Keys.F1:
                    this.ShowToolTip();
                    break;
                case Keys.F3:
                    break;
                case Keys.F5:
                    mnuItemRefresh_Click(null, null);
                    break;
                case Keys.F6:
                    // F6 follows the same gating as the button, so it cannot create while
                    // btnCreate is disabled.
                    if (btnCreate.Enabled) btnCreate_Click(sender, null);
                    break;
                case Keys.F7:
                    break;
                case Keys.F8:
                    break;
                case Keys.Escape:
                    // The first Escape only moves focus to Cancel; a second Escape while Cancel is
                    // focused closes the form.
                    if (btnCancel.Focused) btnCancel_Click(sender, null);
                    else btnCancel.Focus();
                    break;
                case Keys.F2:
                    break;
                case Keys.F4:
                    break;
            }
        }
        private void frmSameExam_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Clears the loaded rows and zeroes the quantity, then empties the grid's bound table,
            // so the reused instance opens empty next time.
            ResetData();
            if(gcData.DataSource != null)
            {
                DataTable dtb = gcData.DataSource as DataTable;
                dtb.Clear();
                gcData.DataSource = dtb;
            }
        }

        private void mnuItemRefresh_Click(object sender, EventArgs e)
        {
            // The confirmation is asked only while creation is enabled; declining leaves the grid
            // as it is.
            if (btnCreate.Enabled)
                if (Libs.MessageManager.Confirm("Bạn muốn nạp lại dữ liệu mà không lưu?") != DialogResult.Yes) return;
            // Forces InitGridColumn to receive true on the reload that follows.
            bolIsRefresh = true;
            LoadReferenceData();
            LoadData();
        }

        private void mnuItemCreate_Click(object sender, EventArgs e)
        {
            btnCreate_Click(sender, null);
        }

        private void btnCreate_Click(object sender, EventArgs e)
        {
            if (IsValidEditForm())
            {
                if (SaveData())
                {
                    bolIsOk = true;
                    lblCmdResult.Text = "Tạo đề thi tương đương thành công.";
                    lblCmdResult.Visible = true;
                    new Thread(HideCmdResult).Start();
                }
            }
        }
        #endregion

        /// <summary>
        /// Re-evaluates creation whenever the quantity changes; only btnCreate is toggled here,
        /// while mnuItemCreate keeps the state set by LoadData or CheckPermission.
        /// </summary>
        private void txtSameExamQuantity_EditValueChanged(object sender, EventArgs arg)
        {
            if (txtSameExamQuantity.EditValueInt32 > 0 && Libs.UserSession.HasPermission(PERMISSION_ADD)
                && dtbData != null && dtbData.Select("IsSelected = 1").Length > 0)
                btnCreate.Enabled = true; 
            else
                btnCreate.Enabled = false;
        }
    }
}
