using System;
using System.Windows.Forms;

namespace StudentManager.RewardSanction
{
    partial class frmReward
    {
        public const string PERMISSION_ADD = "SIM_Reward_Add";
        public const string PERMISSION_EDIT = "SIM_Reward_Edit";
        public const string PERMISSION_VIEW = "SIM_Reward_View";

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.ContextMenuStrip mnuPopupGrid;
        private System.Windows.Forms.ToolStripMenuItem mnuItemAdd;
        private System.Windows.Forms.ToolStripMenuItem mnuItemDelete;
        private System.Windows.Forms.ToolStripMenuItem mnuItemEdit;
        private System.Windows.Forms.ToolStripMenuItem mnuItemSave;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem mnuItemRefresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem mnuItemExportToExcel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem mnuItemClose;
        private Control.DgButton btnCancel;
        private Control.DgButton btnSave;
        private Control.DgButton btnReset;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private Control.UTextEdit txtDecisionNo;
        private Control.UDateEdit DateSigningdate;
        private Control.ULookUpEdit LookRewardFormID;
        private Control.UTextEdit txtSigner;
        private Control.UTextEdit txtDescription;
        private Control.DgCheckEdit chkAddMore;
        private Control.DgLabel lblCmdResult;
        private DeclarationManager.Education.UYearSemester uYearSemester1;
        private StudentManager.Student.UStudent uStudent;

        #region Biến toàn cục

        #region Biến tạm trên form
        private long lngStudentID = -1;
        /// <summary>
        /// Trả ra StudentID
        /// </summary>
        public long StudentID
        {
            get { return lngStudentID; }
            set { lngStudentID = value; }
        }
        private string strDecisionNo = null;
        /// <summary>
        /// Số quyết định khen thưởng
        /// </summary>
        public string DecisionNo
        {
            get { return strDecisionNo; }
            set { strDecisionNo = value; }
        }
        private bool bolIsOk = false;
        /// <summary>
        /// Trả ra cờ bỏ chọn?
        /// </summary>
        public bool IsOk
        {
            get { return bolIsOk; }
            set { bolIsOk = value; }
        }
        #endregion

        /// <summary>
        /// Đối tượng khen thưởng đang edit
        /// </summary>
        SimsObject.SIM_Reward itemRewardEditing = new SimsObject.SIM_Reward();

        #endregion

        #region Constructor

        private static frmReward _instance = null;

        public static frmReward Instance
        {
            get
            {
                if (_instance == null)
                    _instance = new frmReward();

                return _instance;
            }
        }
        /// <summary>
        /// Khởi tạo
        /// </summary>
        public frmReward()
        {
            InitializeComponent();
        }

        #endregion


        #region Public Methods

        /// <summary>
        /// Kiểm tra các quyền trên form theo giá trị strDecisionNo
        /// NULL: Quyền thêm, NOT NULL: Quyền sửa
        /// </summary>
        private void CheckPermission()
        {
            // Nếu là thêm mới thì kiểm tra quyền Add, ngược lại kiểm tra quyền Edit
            if (strDecisionNo == null)
                btnSave.Enabled = Libs.UserSession.HasPermission(PERMISSION_ADD);
            else
                btnSave.Enabled = Libs.UserSession.HasPermission(PERMISSION_EDIT);
        }

        /// <summary>
        /// Load dữ liệu Khen thưởng
        /// </summary>
        /// <param name="studentID">studentID</param>
        /// <param name="decisionNo">decisionNo</param>
        public void LoadData(long studentID, string decisionNo)
        {
            lngStudentID = studentID;
            strDecisionNo = decisionNo;
            LoadData();
        }
        /// <summary>
        /// Load dữ liệu Khen thưởng
        /// </summary>
        public void LoadData()
        {
            itemRewardEditing = new SimsObject.SIM_Reward();
            if (strDecisionNo != null)
            {
                itemRewardEditing.StudentID = this.lngStudentID;
                itemRewardEditing.DecisionNo = this.strDecisionNo;
                if (!itemRewardEditing.Get())
                {
                    Libs.ErrorManager.Error("Việc lấy thông tin bị lỗi!");
                    this.Close();
                    return;
                }
            }
            txtDecisionNo.Text = itemRewardEditing.DecisionNo;
            txtDescription.Text = itemRewardEditing.Description;
            txtSigner.Text = itemRewardEditing.Signer;

            LookRewardFormID.EditValue = itemRewardEditing.RewardFormID;
            uYearSemester1.SemesterEditValue = itemRewardEditing.Semester;
            uYearSemester1.YearIDEditValue = itemRewardEditing.YearID;
            DateSigningdate.EditValue = itemRewardEditing.Signingdate;

            if (itemRewardEditing.StudentID.HasValue)
                uStudent.LoadStudentInfo(itemRewardEditing.StudentID);

            bolIsOk = false;
            CheckPermission();
        }
        /// <summary>
        /// Reset dữ liệu nhập
        /// </summary>
        public void ResetData()
        {
            lngStudentID = -1;
            strDecisionNo = null;
            itemRewardEditing = new SimsObject.SIM_Reward();

            LookRewardFormID.EditValue = null;
            uYearSemester1.SemesterEditValue = null;
            uYearSemester1.YearIDEditValue = null;
            txtDecisionNo.Text = "";
            txtSigner.Text = "";
            txtDescription.Text = "";

            DateSigningdate.EditValue = null;
            uStudent.Reset();

            uStudent.Focus();
        }
        /// <summary>
        /// Load và khởi tạo dữ liệu tham chiếu
        /// </summary>
        public void LoadReferenceData()
        {
            if (this.InvokeRequired)
            {
                this.Invoke((MethodInvoker)delegate() { LoadReferenceData(); });
                return;
            }
            GeneralService.GEN_RewardFormService.InitLookUpEdit(LookRewardFormID);
            uYearSemester1.InitData(true);
        }
        /// <summary>
        /// Tải lại dữ liệu tham chiếu
        /// </summary>
        public void RefreshReferenceData()
        {
            LoadReferenceData();
        }
        /// <summary>
        /// Kiểm tra dữ liệu hợp lệ trước khi lưu tên
        /// </summary>
        /// <returns></returns>
        private bool IsValidEditForm()
        {
            if (!uStudent.IsValidData())
                return false;
            if (LookRewardFormID.Text.Trim() == "")
            {
                Libs.MessageManager.Warning("Bạn phải chọn hình thức KL!");
                LookRewardFormID.Focus();
                return false;
            }
            if (txtDecisionNo.Text.Trim() == "")
            {
                Libs.MessageManager.Warning("Bạn phải nhập số quyết định!");
                txtDecisionNo.Focus();
                return false;
            }
            return true;
        }
        /// <summary>
        /// Save dữ liệu
        /// </summary>
        private bool SaveData()
        {
            itemRewardEditing.RewardFormID = LookRewardFormID.EditValueString;
            itemRewardEditing.StudentID = uStudent.StudentID;
            itemRewardEditing.Semester = uYearSemester1.SemesterEditValueInt32;
            itemRewardEditing.YearID = uYearSemester1.YearIDEditValueInt32;

            itemRewardEditing.Signer = txtSigner.TextTrim;
            itemRewardEditing.DecisionNo = txtDecisionNo.TextTrim;
            itemRewardEditing.Description = txtDescription.TextTrim;
            itemRewardEditing.Signingdate = DateSigningdate.EditValueDateTime;

            if (strDecisionNo == null)
            {
                itemRewardEditing.CreatedUser = Libs.UserSession.Username;
                if (!itemRewardEditing.Add())
                {
                    if (itemRewardEditing.ErrorException.Message.Contains("PRIMARY KEY"))
                        Libs.ErrorManager.Error("Trùng lắp số quyết định của sinh viên!");
                    else
                        Libs.ErrorManager.Error("Việc thêm thông tin bị lỗi!");

                    return false;
                }
            }
            else
            {
                itemRewardEditing.UpdatedUser = Libs.UserSession.Username;
                if (!itemRewardEditing.Update())
                {
                    Libs.ErrorManager.Error("Việc cập nhật thông tin bị lỗi!");
                    return false;
                }
            }

            bolIsOk = true;
            lngStudentID = itemRewardEditing.StudentID.Value;
            strDecisionNo = itemRewardEditing.DecisionNo;
            return true;
        }

        #endregion


        #region Form Control Events

        private void frmReward_Load(object sender, EventArgs e)
        {   
            // Tải ComboBox
            new System.Threading.Thread(LoadReferenceData).Start();
            SetToolTip();

            // Khởi tạo, nếu chưa khởi tạo
            if (this.itemRewardEditing == null)
                LoadData();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void HideCmdResult()
        {
            System.Threading.Thread.Sleep(4000);
            if (lblCmdResult.IsHandleCreated)
                lblCmdResult.BeginInvoke((MethodInvoker)delegate() { lblCmdResult.Visible = false; });
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (IsValidEditForm())
                if (SaveData())
                {
                    if (chkAddMore.Checked)
                    {
                        lblCmdResult.Visible = true;
                        ResetData();
                        new System.Threading.Thread(HideCmdResult).Start();
                    }
                    else
                        this.Close();
                }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmReward_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyData)
            {
                case Keys.F1: ShowToolTip(); break;
                case Keys.F3: break;
                case Keys.F5: RefreshReferenceData(); break;
                case Keys.F6:
                    if (btnSave.Enabled)
                        btnSave_Click(sender, null);
                    break;
                case Keys.F7: break;
                case Keys.Escape:
                    if (btnCancel.Focused)
                        btnCancel_Click(sender, null);
                    else
                        btnCancel.Focus();
                    break;
                case Keys.F2: break;
                case Keys.F4: break;

            }
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            if (Libs.MessageManager.Confirm("Bạn muốn nhập mới dữ liệu?") == System.Windows.Forms.DialogResult.Yes)
            {
                ResetData();
            }
        }

        private void frmReward_FormClosing(object sender, FormClosingEventArgs e)
        {
            ResetData();
        }

        #endregion

        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReward));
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
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.uStudent = new StudentManager.Student.UStudent();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.uYearSemester1 = new DeclarationManager.Education.UYearSemester();
            this.txtDescription = new Control.UTextEdit();
            this.txtSigner = new Control.UTextEdit();
            this.LookRewardFormID = new Control.ULookUpEdit();
            this.DateSigningdate = new Control.UDateEdit();
            this.txtDecisionNo = new Control.UTextEdit();
            this.lblCmdResult = new Control.DgLabel();
            this.chkAddMore = new Control.DgCheckEdit();
            this.btnReset = new Control.DgButton();
            this.btnCancel = new Control.DgButton();
            this.btnSave = new Control.DgButton();
            this.mnuPopupGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkAddMore.Properties)).BeginInit();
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
            this.mnuPopupGrid.Size = new System.Drawing.Size(181, 176);
            // 
            // mnuItemAdd
            // 
            this.mnuItemAdd.Name = "mnuItemAdd";
            this.mnuItemAdd.ShortcutKeys = System.Windows.Forms.Keys.F8;
            this.mnuItemAdd.Size = new System.Drawing.Size(180, 22);
            this.mnuItemAdd.Text = "Thêm";
            // 
            // mnuItemDelete
            // 
            this.mnuItemDelete.Name = "mnuItemDelete";
            this.mnuItemDelete.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.mnuItemDelete.Size = new System.Drawing.Size(180, 22);
            this.mnuItemDelete.Text = "Xóa";
            // 
            // mnuItemEdit
            // 
            this.mnuItemEdit.Name = "mnuItemEdit";
            this.mnuItemEdit.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.mnuItemEdit.Size = new System.Drawing.Size(180, 22);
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
            this.toolStripSeparator3.Size = new System.Drawing.Size(177, 6);
            // 
            // mnuItemRefresh
            // 
            this.mnuItemRefresh.Image = ((System.Drawing.Image)(resources.GetObject("mnuItemRefresh.Image")));
            this.mnuItemRefresh.Name = "mnuItemRefresh";
            this.mnuItemRefresh.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.mnuItemRefresh.Size = new System.Drawing.Size(180, 22);
            this.mnuItemRefresh.Text = "Nạp lại";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(177, 6);
            // 
            // mnuItemExportToExcel
            // 
            this.mnuItemExportToExcel.Name = "mnuItemExportToExcel";
            this.mnuItemExportToExcel.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E)));
            this.mnuItemExportToExcel.Size = new System.Drawing.Size(180, 22);
            this.mnuItemExportToExcel.Text = "Xuất excel";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(177, 6);
            // 
            // mnuItemClose
            // 
            this.mnuItemClose.Image = ((System.Drawing.Image)(resources.GetObject("mnuItemClose.Image")));
            this.mnuItemClose.Name = "mnuItemClose";
            this.mnuItemClose.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X)));
            this.mnuItemClose.Size = new System.Drawing.Size(180, 22);
            this.mnuItemClose.Text = "Đóng";
            // 
            // groupControl1
            // 
            this.groupControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl1.Controls.Add(this.uStudent);
            this.groupControl1.Location = new System.Drawing.Point(12, 5);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(707, 137);
            this.groupControl1.TabIndex = 11;
            this.groupControl1.Text = "THÔNG TIN SINH VIÊN";
            // 
            // uStudent
            // 
            this.uStudent.Location = new System.Drawing.Point(14, 25);
            this.uStudent.Name = "uStudent";
            this.uStudent.Size = new System.Drawing.Size(680, 102);
            this.uStudent.StudentID = null;
            this.uStudent.TabIndex = 1;
            // 
            // groupControl2
            // 
            this.groupControl2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl2.Controls.Add(this.uYearSemester1);
            this.groupControl2.Controls.Add(this.txtDescription);
            this.groupControl2.Controls.Add(this.txtSigner);
            this.groupControl2.Controls.Add(this.LookRewardFormID);
            this.groupControl2.Controls.Add(this.DateSigningdate);
            this.groupControl2.Controls.Add(this.txtDecisionNo);
            this.groupControl2.Location = new System.Drawing.Point(12, 150);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(707, 146);
            this.groupControl2.TabIndex = 12;
            this.groupControl2.Text = "THÔNG TIN KỶ LUẬT";
            // 
            // uYearSemester1
            // 
            this.uYearSemester1.EditorLeft = 80;
            this.uYearSemester1.Location = new System.Drawing.Point(301, 58);
            this.uYearSemester1.Name = "uYearSemester1";
            this.uYearSemester1.ReadOnly = false;
            this.uYearSemester1.SemesterEditValue = null;
            this.uYearSemester1.Size = new System.Drawing.Size(224, 46);
            this.uYearSemester1.TabIndex = 6;
            this.uYearSemester1.YearIDEditValue = null;
            // 
            // txtDescription
            // 
            this.txtDescription.Caption = "Ghi chú:";
            this.txtDescription.EditorLeft = 100;
            this.txtDescription.EditValue = null;
            this.txtDescription.EditValueDouble = null;
            this.txtDescription.EditValueInt32 = null;
            this.txtDescription.Location = new System.Drawing.Point(14, 112);
            this.txtDescription.MaxLength = 0;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.PasswordChar = '\0';
            this.txtDescription.ReadOnly = false;
            this.txtDescription.Size = new System.Drawing.Size(680, 25);
            this.txtDescription.TabIndex = 7;
            this.txtDescription.TextTrim = "";
            // 
            // txtSigner
            // 
            this.txtSigner.Caption = "Ngừơi ký:";
            this.txtSigner.EditorLeft = 100;
            this.txtSigner.EditValue = null;
            this.txtSigner.EditValueDouble = null;
            this.txtSigner.EditValueInt32 = null;
            this.txtSigner.Location = new System.Drawing.Point(14, 83);
            this.txtSigner.MaxLength = 0;
            this.txtSigner.Name = "txtSigner";
            this.txtSigner.PasswordChar = '\0';
            this.txtSigner.ReadOnly = false;
            this.txtSigner.Size = new System.Drawing.Size(241, 21);
            this.txtSigner.TabIndex = 4;
            this.txtSigner.TextTrim = "";
            // 
            // LookRewardFormID
            // 
            this.LookRewardFormID.Caption = "Hình thức:";
            this.LookRewardFormID.DataSource = null;
            this.LookRewardFormID.EditorLeft = 80;
            this.LookRewardFormID.EditValue = null;
            this.LookRewardFormID.Location = new System.Drawing.Point(301, 31);
            this.LookRewardFormID.Name = "LookRewardFormID";
            this.LookRewardFormID.ReadOnly = false;
            this.LookRewardFormID.RowFilter = "";
            this.LookRewardFormID.Size = new System.Drawing.Size(393, 21);
            this.LookRewardFormID.TabIndex = 5;
            this.LookRewardFormID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // 
            // DateSigningdate
            // 
            this.DateSigningdate.Caption = "Ngày quyết định:";
            this.DateSigningdate.EditorLeft = 100;
            this.DateSigningdate.EditValue = null;
            this.DateSigningdate.EditValueDateTime = null;
            this.DateSigningdate.Location = new System.Drawing.Point(14, 58);
            this.DateSigningdate.Name = "DateSigningdate";
            this.DateSigningdate.ReadOnly = false;
            this.DateSigningdate.Size = new System.Drawing.Size(241, 21);
            this.DateSigningdate.TabIndex = 3;
            // 
            // txtDecisionNo
            // 
            this.txtDecisionNo.Caption = "Số quyết định";
            this.txtDecisionNo.EditorLeft = 100;
            this.txtDecisionNo.EditValue = null;
            this.txtDecisionNo.EditValueDouble = null;
            this.txtDecisionNo.EditValueInt32 = null;
            this.txtDecisionNo.Location = new System.Drawing.Point(14, 31);
            this.txtDecisionNo.MaxLength = 0;
            this.txtDecisionNo.Name = "txtDecisionNo";
            this.txtDecisionNo.PasswordChar = '\0';
            this.txtDecisionNo.ReadOnly = false;
            this.txtDecisionNo.Size = new System.Drawing.Size(241, 21);
            this.txtDecisionNo.TabIndex = 2;
            this.txtDecisionNo.TextTrim = "";
            // 
            // lblCmdResult
            // 
            this.lblCmdResult.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblCmdResult.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblCmdResult.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblCmdResult.Location = new System.Drawing.Point(390, 312);
            this.lblCmdResult.Name = "lblCmdResult";
            this.lblCmdResult.Size = new System.Drawing.Size(70, 14);
            this.lblCmdResult.TabIndex = 18;
            this.lblCmdResult.Text = "Đã lưu xong!";
            this.lblCmdResult.Visible = false;
            // 
            // chkAddMore
            // 
            this.chkAddMore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkAddMore.Location = new System.Drawing.Point(284, 310);
            this.chkAddMore.Name = "chkAddMore";
            this.chkAddMore.Properties.Caption = "Thêm liên tục";
            this.chkAddMore.Size = new System.Drawing.Size(156, 19);
            this.chkAddMore.TabIndex = 11;
            // 
            // btnReset
            // 
            this.btnReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnReset.Image = global::StudentManager.Properties.Resources.icon_refresh;
            this.btnReset.Location = new System.Drawing.Point(12, 306);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(130, 23);
            this.btnReset.TabIndex = 8;
            this.btnReset.Text = "Làm lại";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Image = global::StudentManager.Properties.Resources.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(598, 306);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(121, 23);
            this.btnCancel.TabIndex = 12;
            this.btnCancel.Text = "Trở về";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSave.Image = global::StudentManager.Properties.Resources.Save;
            this.btnSave.Location = new System.Drawing.Point(148, 306);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(130, 23);
            this.btnSave.TabIndex = 9;
            this.btnSave.Text = "Cập nhật kỷ luật";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // frmReward
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(730, 337);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.lblCmdResult);
            this.Controls.Add(this.chkAddMore);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.btnReset);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmReward";
            this.ShowIcon = false;
            this.Text = "KHEN THƯỞNG";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmReward_FormClosing);
            this.Load += new System.EventHandler(this.frmReward_Load);
            this.mnuPopupGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkAddMore.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
