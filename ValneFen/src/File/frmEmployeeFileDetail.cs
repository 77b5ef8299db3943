/*
 * A dialog for adding or editing one employee file record: the user picks an employee in
 * uEmployee, chooses a local file with btnUpload, and on save the HRS_EmployeeFile record is
 * written and the chosen file is copied into a folder under the application directory. Add or edit
 * mode comes from lngEmployeeFileID: null or below 1 means add, and LoadData puts a positive id
 * there and fills the fields from the database. lngEmployeeFileID, itemEmployeeFileEditing and
 * fileName are the shared editing state; ResetData clears them after each save and whenever the
 * form closes. The Instance form is reused, so a caller should call LoadData before showing it to
 * edit a record.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Control;
using Global;
using TalmeMex;
using Libs;

using TelmeNix;

namespace ValneFen.HR.File
{
    /// <summary>
    /// Callers read IsOk and EmployeeFileIDSaved to learn whether a save happened and which record
    /// it wrote.
    /// </summary>
    public class frmEmployeeFileDetail : FormBase, IForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Variable

        /// <summary>
        /// Set true only after a successful SaveData and cleared on each Load, so it reports
        /// whether any save succeeded while the form was last open, including several saves in
        /// add-more mode.
        /// </summary>
        bool bolIsOk = false;

        /// <summary>
        /// Null or -1 means add mode and a value of 1 or more means the record being edited;
        /// ResetData sets it back to -1.
        /// </summary>
        long? lngEmployeeFileID = -1;
        /// <summary>
        /// Holds the FileID of the latest successful save; ResetData leaves it alone, so it can
        /// still be read after the form closes.
        /// </summary>
        long? lngEmployeeFileIDSaved = -1;

        /// <summary>
        /// Target folder for copied files; btnUpload_Click joins it with the chosen file's name to
        /// build txtFilePath, which SaveFile writes to.
        /// </summary>
        string strFilePath = System.Windows.Forms.Application.StartupPath + @"\File\Employee";
        

        /// <summary>
        /// CheckPermission uses ADD for a new record and EDIT for an existing one to decide whether
        /// btnSave is enabled.
        /// </summary>
        public const string PERMISSION_ADD = "HRS_EmployeeFileList_Add";
        public const string PERMISSION_DELETE = "HRS_EmployeeFileList_Delete";
        public const string PERMISSION_EDIT = "HRS_EmployeeFileList_Edit";
        public const string PERMISSION_VIEW = "HRS_EmployeeFileList_View";

        /// <summary>
        /// The record being added or edited; SaveData begins, rolls back or commits its
        /// transaction, and ResetData and LoadData replace it with a new instance.
        /// </summary>
        HRS_EmployeeFile itemEmployeeFileEditing = new HRS_EmployeeFile();
        DataTable dtbData = null;
        /// <summary>
        /// Set by the F5 refresh and then stays true, so every later LoadReferenceData call marks
        /// the department and employee services as having new data.
        /// </summary>
        bool bolIsRefresh = false;
        #endregion

        #region Construction & Destruction
        /// <summary>
        /// Backing field for Instance, which creates a new form when none exists yet or the old one
        /// has been disposed.
        /// </summary>
        private static frmEmployeeFileDetail _instance = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblCmdResult = new Control.DgLabel();
            this.txtFileName = new Control.UTextEdit();
            this.chkAddMore = new Control.DgCheckEdit();
            this.btnReset = new Control.DgButton();
            this.btnCancel = new Control.DgButton();
            this.btnSave = new Control.DgButton();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.btnUpload = new DevExpress.XtraEditors.SimpleButton();
            this.dgLabel2 = new Control.DgLabel();
            this.txtDescription = new Control.DgRichTextEdit();
            this.uEmployee = new ValneFen.HR.Employee.UEmployee();
            this.txtFilePath = new Control.UTextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAddMore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblCmdResult
            // 
            this.lblCmdResult.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblCmdResult.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblCmdResult.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblCmdResult.Location = new System.Drawing.Point(399, 246);
            this.lblCmdResult.Name = "lblCmdResult";
            this.lblCmdResult.Size = new System.Drawing.Size(70, 14);
            this.lblCmdResult.TabIndex = 18;
            this.lblCmdResult.Text = "Đã lưu xong!";
            this.lblCmdResult.Visible = false;
            // 
            // txtFileName
            // 
            this.txtFileName.AllowNull = true;
            this.txtFileName.Caption = "Tên file:";
            this.txtFileName.EditorBackColor = System.Drawing.SystemColors.Info;
            this.txtFileName.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtFileName.EditorLeft = 80;
            this.txtFileName.EditValue = null;
            this.txtFileName.EditValueDouble = null;
            this.txtFileName.EditValueInt32 = null;
            this.txtFileName.Location = new System.Drawing.Point(10, 79);
            this.txtFileName.MaxLength = 0;
            this.txtFileName.Name = "txtFileName";
            this.txtFileName.PasswordChar = '\0';
            this.txtFileName.ReadOnly = true;
            this.txtFileName.Size = new System.Drawing.Size(340, 21);
            this.txtFileName.TabIndex = 1;
            this.txtFileName.TextTrim = "";
            // 
            // chkAddMore
            // 
            this.chkAddMore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkAddMore.Location = new System.Drawing.Point(256, 244);
            this.chkAddMore.Name = "chkAddMore";
            this.chkAddMore.Properties.Caption = "Thêm liên tục";
            this.chkAddMore.Size = new System.Drawing.Size(121, 19);
            this.chkAddMore.TabIndex = 13;
            // 
            // btnReset
            // 
            this.btnReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnReset.Image = global::ValneFen.Properties.Resources.Refresh;
            this.btnReset.Location = new System.Drawing.Point(5, 240);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(106, 23);
            this.btnReset.TabIndex = 16;
            this.btnReset.Text = "Làm lại";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Image = global::ValneFen.Properties.Resources.Undo;
            this.btnCancel.Location = new System.Drawing.Point(655, 240);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(97, 23);
            this.btnCancel.TabIndex = 15;
            this.btnCancel.Text = "Trở về";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSave.Image = global::ValneFen.Properties.Resources.Save;
            this.btnSave.Location = new System.Drawing.Point(117, 240);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(106, 23);
            this.btnSave.TabIndex = 12;
            this.btnSave.Text = "Cập nhật";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // groupControl1
            // 
            this.groupControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl1.Controls.Add(this.btnUpload);
            this.groupControl1.Controls.Add(this.dgLabel2);
            this.groupControl1.Controls.Add(this.txtDescription);
            this.groupControl1.Controls.Add(this.uEmployee);
            this.groupControl1.Controls.Add(this.txtFilePath);
            this.groupControl1.Controls.Add(this.txtFileName);
            this.groupControl1.Location = new System.Drawing.Point(6, 7);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.ShowCaption = false;
            this.groupControl1.Size = new System.Drawing.Size(746, 227);
            this.groupControl1.TabIndex = 11;
            // 
            // btnUpload
            // 
            this.btnUpload.Location = new System.Drawing.Point(356, 77);
            this.btnUpload.Name = "btnUpload";
            this.btnUpload.Size = new System.Drawing.Size(35, 23);
            this.btnUpload.TabIndex = 62;
            this.btnUpload.Text = "...";
            this.btnUpload.Click += new System.EventHandler(this.btnUpload_Click);
            // 
            // dgLabel2
            // 
            this.dgLabel2.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dgLabel2.Location = new System.Drawing.Point(10, 137);
            this.dgLabel2.Name = "dgLabel2";
            this.dgLabel2.Size = new System.Drawing.Size(45, 14);
            this.dgLabel2.TabIndex = 61;
            this.dgLabel2.Text = "Ghi chú:";
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(90, 133);
            this.txtDescription.MaxLength = 0;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(646, 81);
            this.txtDescription.TabIndex = 60;
            this.txtDescription.TextTrim = "";
            // 
            // uEmployee
            // 
            this.uEmployee.EmployeeID = null;
            this.uEmployee.Location = new System.Drawing.Point(10, 15);
            this.uEmployee.Name = "uEmployee";
            this.uEmployee.Size = new System.Drawing.Size(726, 48);
            this.uEmployee.TabIndex = 20;
            // 
            // txtFilePath
            // 
            this.txtFilePath.AllowNull = true;
            this.txtFilePath.Caption = "Đường dẫn:";
            this.txtFilePath.EditorBackColor = System.Drawing.SystemColors.Info;
            this.txtFilePath.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtFilePath.EditorLeft = 80;
            this.txtFilePath.EditValue = null;
            this.txtFilePath.EditValueDouble = null;
            this.txtFilePath.EditValueInt32 = null;
            this.txtFilePath.Location = new System.Drawing.Point(10, 106);
            this.txtFilePath.MaxLength = 0;
            this.txtFilePath.Name = "txtFilePath";
            this.txtFilePath.PasswordChar = '\0';
            this.txtFilePath.ReadOnly = true;
            this.txtFilePath.Size = new System.Drawing.Size(381, 21);
            this.txtFilePath.TabIndex = 1;
            this.txtFilePath.TextTrim = "";
            // 
            // frmEmployeeFileDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(757, 265);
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
            this.Name = "frmEmployeeFileDetail";
            this.ShowIcon = false;
            this.Text = "Chi tiết hồ sơ đính kèm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmEmployeeFileDetail_FormClosing);
            this.Load += new System.EventHandler(this.frmEmployeeFileDetail_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmEmployeeFileDetail_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.chkAddMore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #region Properties

        public bool IsOk
        {
            get { return bolIsOk; }
            set { bolIsOk = value; }
        }

        public long? EmployeeFileID
        {
            get { return lngEmployeeFileID; }
            set { lngEmployeeFileID = value; }
        }

        public long? EmployeeFileIDSaved
        {
            get { return lngEmployeeFileIDSaved; }
            set { lngEmployeeFileIDSaved = value; }
        }

        public long? EmployeeID
        {
            get { return uEmployee.EmployeeID; }
            set { uEmployee.EmployeeID = value; }
        }

        public string FilePath
        {
            get { return strFilePath; }
            set { strFilePath = value; }
        }
        public static frmEmployeeFileDetail Instance
        {
            get
            {
                if (_instance == null || _instance.IsDisposed) _instance = new frmEmployeeFileDetail();
                return _instance;
            }
        }

        #endregion

        #region Functions & Fujtions

        public frmEmployeeFileDetail()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the shared Instance, not necessarily this object.
        /// </summary>
        public void Run(bool isShowDialog)
        {
            FormManager.Run(frmEmployeeFileDetail.Instance, isShowDialog);

        }

        /// <summary>
        /// Runs only from the Load handler, so it checks the mode that lngEmployeeFileID has when
        /// the form loads; LoadData must run first for an edit to be checked against EDIT.
        /// </summary>
        private void CheckPermission()
        {
            if (!lngEmployeeFileID.HasValue || lngEmployeeFileID < 1)
                btnSave.Enabled = UserSession.HasPermission(PERMISSION_ADD);
            else
                btnSave.Enabled = UserSession.HasPermission(PERMISSION_EDIT);
        }

        /// <summary>
        /// Returns the form to add mode; clearing fileName means the next save copies no file until
        /// one is chosen again.
        /// </summary>
        public void ResetData()
        {
            lngEmployeeFileID = -1;
            itemEmployeeFileEditing = new HRS_EmployeeFile();

            uEmployee.Reset();
            txtFileName.Text = "";
            txtFilePath.Text = "";
            txtDescription.Text = "";
            fileName = null;
        }

        /// <summary>
        /// The Load handler starts this on a worker thread, where InvokeRequired is true, so it
        /// re-runs itself on the UI thread through Invoke before touching the services.
        /// </summary>
        public void LoadReferenceData()
        {

            // kiểm tra xem đối tượng nào yêu cầu Invoke thì gọi thực hiện hàm trong luồng
            if (this.InvokeRequired)
                this.Invoke(new System.Windows.Forms.MethodInvoker(LoadReferenceData));
            else
            {
                // load lại dữ liệu cho các combobox khác

                if (bolIsRefresh)
                {
                    SystemService.SYS_DepartmentService.HaveNewData = true;
                    HRS_EmployeeService.HaveNewData = true;
                }
            }
        }

        /// <summary>
        /// Checks the file name first and then the employee; on the first failure it warns, focuses
        /// that field and returns false. txtFileName is read-only, so only btnUpload_Click or
        /// LoadData can fill it.
        /// </summary>
        private bool IsValidEditForm()
        {
            if (txtFileName.TextTrim == "")
            {
                MessageManager.Warning("Bạn phải nhập số kỷ luật!");
                txtFileName.Focus();
                return false;
            }

            if (!uEmployee.EmployeeID.HasValue)
            {
                MessageManager.Warning("Bạn phải chọn nhân viên!");
                uEmployee.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// The transaction is opened before Add or Update so that a failed file copy can undo the
        /// record write; it is committed only after both steps succeed.
        /// </summary>
        private bool SaveData()
        {
            itemEmployeeFileEditing.BeginTransaction();
            itemEmployeeFileEditing.EmployeeID = uEmployee.EmployeeID;
            itemEmployeeFileEditing.FileName = txtFileName.Text.Trim();
            itemEmployeeFileEditing.FilePath = txtFilePath.Text;
            itemEmployeeFileEditing.Description = txtDescription.TextTrim;

            if (!lngEmployeeFileID.HasValue || lngEmployeeFileID < 1)//Add mode
            {
                itemEmployeeFileEditing.CreatedUser = UserSession.Username;
                if (!itemEmployeeFileEditing.Add())
                {
                    // A failure whose message contains "PRIMARY KEY" gets the duplicate-entry
                    // message, and any other failure gets the generic error.
                    if (itemEmployeeFileEditing.ErrorException.Message.Contains("PRIMARY KEY"))
                        ErrorManager.Error("Trùng lắp kỷ luật!");
                    else
                        ErrorManager.Error("Việc thêm thông tin bị lỗi!");

                    return false;
                }
                // The file is copied only after the record has been written; if the copy throws,
                // the record write is rolled back and the save reports failure.
                try { SaveFile(); }
                catch (Exception ex)
                {
                    // The save above is undone when the file cannot be copied.
                    itemEmployeeFileEditing.RollBackTransaction();
                    ErrorManager.Error("Việc lưu file bị lỗi!: " + ex.Message);
                    return false;
                }
                // Keeps the new record's id, but btnSave_Click calls ResetData right after a
                // successful save, which sets it back to -1.
                lngEmployeeFileID = itemEmployeeFileEditing.FileID;
            }
            else //Edit mode
            {
                itemEmployeeFileEditing.UpdatedUser = UserSession.Username;
                if (!itemEmployeeFileEditing.Update())
                {
                    if (itemEmployeeFileEditing.ErrorException.Message.Contains("PRIMARY KEY"))
                        ErrorManager.Error("Trùng lắp kỷ luật!");
                    else
                        ErrorManager.Error("Việc thêm thông tin bị lỗi!");
                    return false;
                }
                try { SaveFile(); }
                catch (Exception ex)
                {
                    // The save above is undone when the file cannot be copied.
                    itemEmployeeFileEditing.RollBackTransaction();
                    ErrorManager.Error("Việc lưu file bị lỗi!: " + ex.Message);
                    return false;
                }
            }

            bolIsOk = true;
            itemEmployeeFileEditing.CommitTransaction();
            return true;
        }


        /// <summary>
        /// Copies only when a file was chosen since the last reset. It reads the whole source file
        /// into memory and writes it to txtFilePath.Text with FileMode.Create, replacing any file
        /// already at that path. Any IO exception reaches SaveData, which rolls back.
        /// </summary>
        public void SaveFile()
        {
            if (fileName != null)
            {
                System.IO.FileStream fs = new System.IO.FileStream(fileName, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                byte[] bytesData = new byte[fs.Length];
                fs.Read(bytesData, 0, bytesData.Length);
                fs.Close();
                using (System.IO.FileStream objFs = new System.IO.FileStream(txtFilePath.Text, System.IO.FileMode.Create, System.IO.FileAccess.ReadWrite))
                {
                    objFs.Write(bytesData, 0, bytesData.Length);
                    objFs.Close();
                }
            }
        }

        /// <summary>
        /// A null, zero or negative id fails the lifted comparison below, so the fields stay as
        /// they are and the form is in add mode. A positive id reloads the record.
        /// </summary>
        public void LoadData(long? EmployeeFileID)
        {
            LoadReferenceData();
            lngEmployeeFileID = EmployeeFileID;

            if (lngEmployeeFileID > 0)
            {
                itemEmployeeFileEditing = new HRS_EmployeeFile();
                itemEmployeeFileEditing.FileID = lngEmployeeFileID;
                if (!itemEmployeeFileEditing.Get())
                {
                    ErrorManager.Error("Việc lấy thông tin bị lỗi!");
                    return;
                }
                // fileName stays null here, so saving an edit without picking a new file keeps the
                // stored path and copies nothing.
                uEmployee.EmployeeID = itemEmployeeFileEditing.EmployeeID;
                txtFileName.Text = itemEmployeeFileEditing.FileName;
                txtFilePath.Text = itemEmployeeFileEditing.FilePath;
                txtDescription.Text = itemEmployeeFileEditing.Description;
            }
        }

        /// <summary>
        /// Reference data loads on a separate thread while tooltips and the permission check run on
        /// the UI thread; bolIsOk is cleared for this showing.
        /// </summary>
        private void frmEmployeeFileDetail_Load(object sender, EventArgs e)
        {
            new System.Threading.Thread(new System.Threading.ThreadStart(LoadReferenceData)).Start();

            SetToolTip();
            CheckPermission();

            bolIsOk = false;
        }

        /// <summary>
        /// Runs on a worker thread: it waits 4 s, then hides the label on the UI thread. If the
        /// form has closed in the meantime, BeginInvoke throws InvalidOperationException, which is
        /// ignored.
        /// </summary>
        private void HideCmdResult()
        {
            System.Threading.Thread.Sleep(4000);
            try
            {
                BeginInvoke(new MethodInvoker(delegate { lblCmdResult.Visible = false; }));
            }
            catch (InvalidOperationException)
            {
            }
        }

        /// <summary>
        /// With chkAddMore checked the form stays open, shows the saved label and clears the fields
        /// for the next record; otherwise it clears the fields and closes.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (IsValidEditForm())
            {

                if (SaveData())
                {

                    lngEmployeeFileIDSaved = itemEmployeeFileEditing.FileID;
                    bolIsOk = true;
                    if (chkAddMore.Checked)
                    {
                        lblCmdResult.Visible = true;
                        ResetData();
                        new System.Threading.Thread(new System.Threading.ThreadStart(HideCmdResult)).Start();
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
        /// KeyPreview is on, so these keys work from any control. F6 saves only when btnSave is
        /// enabled, and the first Escape focuses Cancel while a second one closes the form.
        /// </summary>
        private void frmEmployeeFileDetail_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyData)
            {
                case Keys.F1:
                    ShowToolTip();
                    break;
                case Keys.F3:
                    break;
                case Keys.F5:
                    mnuItemRefresh_Click(null, null);
                    break;
                case Keys.F6:
                    if (btnSave.Enabled) btnSave_Click(sender, null);
                    break;
                case Keys.F7:
                    break;
                case Keys.Escape:
                    {
                        if (btnCancel.Focused)
                            btnCancel_Click(sender, null);
                        else
                            btnCancel.Focus();
                    }; break;
                case Keys.F2:
                    break;
                case Keys.F4:
                    break;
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
        /// Clears the fields on every close so that the reused Instance opens empty next time.
        /// </summary>
        private void frmEmployeeFileDetail_FormClosing(object sender, FormClosingEventArgs e)
        {
            ResetData();
        }

        private void mnuItemRefresh_Click(object sender, EventArgs e)
        {
            bolIsRefresh = true;
            LoadReferenceData();
        }
        /// <summary>
        /// Full path of the source file chosen in the dialog; null means no new file is waiting to
        /// be copied.
        /// </summary>
        string fileName;
        /// <summary>
        /// An employee must be chosen first. For example, with FilePath "...\File\Employee" and a
        /// chosen file "D:\x\cv.doc", txtFileName becomes "cv.doc" and txtFilePath becomes
        /// "...\File\Employee\cv.doc".
        /// </summary>
        private void btnUpload_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog openFileDialog = new OpenFileDialog();
                openFileDialog.Filter = @"*.doc|*.doc|*.docx|*.docx|*.*|*.*";
                if (uEmployee.EmployeeID != null)
                {
                    if (openFileDialog.ShowDialog() == DialogResult.OK && openFileDialog.FileName != "")
                    {
                        fileName = openFileDialog.FileName;
                        txtFileName.Text = openFileDialog.SafeFileName;
                        txtFilePath.Text = FilePath+"\\"+txtFileName.Text;
                    }
                }
                else
                {
                    ErrorManager.Info("Bạn phải chọn nhân viên trước.");
                }
            }
            catch (Exception ex)
            {
                ErrorManager.Error("Lấ dữ liệu file bị lỗi!: " + ex.ToString());
            }
        }

        #endregion
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DgButton btnCancel;
        private DgButton btnSave;
        private UTextEdit txtFileName;
        private DgCheckEdit chkAddMore;
        private DgLabel lblCmdResult;
        private DgButton btnReset;
        private ValneFen.HR.Employee.UEmployee uEmployee;
        private DgLabel dgLabel2;
        private DgRichTextEdit txtDescription;
        private UTextEdit txtFilePath;
        private DevExpress.XtraEditors.SimpleButton btnUpload;
    }
}
