/*
 * A WinForms dialog that creates or edits one class record: code, full and short name, course and
 * campus from the course picker, start and finish dates, and an active flag. One shared instance
 * is opened through Run. Load starts filling the picker's reference data and sets Save's enabled
 * state from permissions. LoadData fills the fields for an existing record. Save validates, then
 * inserts or updates, then either clears the form for another entry or closes. Every close calls
 * ResetData, and the caller reads IsOk and ClassIDSaved afterwards.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Control;
using System.Threading;
using Libs;
using SimsObject;

namespace TrainingPlan.FramePlan
{
    /// <summary>
    /// Create/edit dialog for one class record. A ClassID below 1 means a new record; saving
    /// inserts, otherwise it updates the loaded record.
    /// </summary>
    public class frmClassDetail : FormBase, IForm
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Permission keys passed to UserSession. VIEW is used only to get the office filter for
        /// the course picker, while ADD and EDIT decide whether Save is enabled and allowed.
        /// </summary>
        public const string PERMISSION_ADD = "SIM_Class_Add";
        public const string PERMISSION_DELETE = "SIM_Class_Delete";
        public const string PERMISSION_EDIT = "SIM_Class_Edit";
        public const string PERMISSION_VIEW = "SIM_Class_View";

        /// <summary>
        /// Set to false each time Load runs and to true after a successful save, so after the
        /// dialog closes the caller can tell whether anything was written.
        /// </summary>
        private bool bolIsOk = false;
        /// <summary>
        /// -1 marks "new class". The value is nullable, and a null ID compares false with both &lt;
        /// 1 and &gt; 0, so it falls into the edit branches.
        /// </summary>
        private long? lngClassID = -1;
        /// <summary>
        /// Holds the ID of the last successful save so the caller can read it after the dialog
        /// closes, even though ResetData clears ClassID.
        /// </summary>
        private long? lngClassIDSaved = -1;
        /// <summary>
        /// The entity behind the form. LoadData replaces it with a fetched record and ResetData
        /// with an empty one. SaveData copies the fields into it, and after Add its ClassID is read
        /// back.
        /// </summary>
        private SIM_Class itemClassEditing = new SIM_Class();
        private DataTable dtbData = null;

        private DgButton btnCancel;
        private DgButton btnSave;
        private DgButton btnReset;
        private DgCheckEdit chkAddMore;
        private DgLabel lblCmdResult;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DeclarationManager.Education.UCourse uCourse;
        private DgRichTextEdit txtDescription;
        private DgLabel dgLabel2;
        private UTextEdit txtClassName;
        private UTextEdit txtClassShortName;
        private UTextEdit txtClassCode;
        private UDateEdit dtmFinishAt;
        private UDateEdit dtmStartAt;
        private DgCheckEdit chkIsActived;
        /// <summary>
        /// False until F5 is pressed. Nothing sets it back to false, so every later
        /// LoadReferenceData call takes the RefrehData path.
        /// </summary>
        private bool bolIsRefresh = false;

        #region Properties

        public bool IsOk
        {
            set { bolIsOk = value; }
            get { return bolIsOk; }
        }

        /// <summary>
        /// Setting ClassID only changes the mode used by permission checks and saving; the fields
        /// are filled only by LoadData.
        /// </summary>
        public long? ClassID
        {
            set { lngClassID = value; }
            get { return lngClassID; }
        }

        /// <summary>
        /// ResetData does not touch this value, so it keeps the ID from the last successful save
        /// until another save replaces it.
        /// </summary>
        public long? ClassIDSaved
        {
            set { lngClassIDSaved = value; }
            get { return lngClassIDSaved; }
        }

        private static frmClassDetail _instance = null;
        /// <summary>
        /// One shared instance is reused across openings, so state left from the previous use must
        /// be cleared; FormClosing calls ResetData for that reason.
        /// </summary>
        public static frmClassDetail Instance
        {
            // Created on first access; every later access returns the same object.
            get { if (_instance == null) _instance = new frmClassDetail(); return _instance; }
        }

        public void Run(bool isShowDialog)
        {
            FormManager.Run(Instance, isShowDialog);
        }
        #endregion

        public frmClassDetail()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout code. Besides placing the controls, it wires the Save, Reset and Cancel
        /// clicks and the form's Load, FormClosing and KeyDown events, which drive all behaviour
        /// below.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblCmdResult = new Control.DgLabel();
            this.chkAddMore = new Control.DgCheckEdit();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.dtmFinishAt = new Control.UDateEdit();
            this.dtmStartAt = new Control.UDateEdit();
            this.chkIsActived = new Control.DgCheckEdit();
            this.txtClassName = new Control.UTextEdit();
            this.txtClassShortName = new Control.UTextEdit();
            this.txtClassCode = new Control.UTextEdit();
            this.dgLabel2 = new Control.DgLabel();
            this.txtDescription = new Control.DgRichTextEdit();
            this.btnReset = new Control.DgButton();
            this.btnSave = new Control.DgButton();
            this.btnCancel = new Control.DgButton();
            this.uCourse = new DeclarationManager.Education.UCourse();
            ((System.ComponentModel.ISupportInitialize)(this.chkAddMore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsActived.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblCmdResult
            // 
            this.lblCmdResult.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblCmdResult.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblCmdResult.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblCmdResult.Location = new System.Drawing.Point(399, 404);
            this.lblCmdResult.Name = "lblCmdResult";
            this.lblCmdResult.Size = new System.Drawing.Size(70, 14);
            this.lblCmdResult.TabIndex = 18;
            this.lblCmdResult.Text = "Đã lưu xong!";
            this.lblCmdResult.Visible = false;
            // 
            // chkAddMore
            // 
            this.chkAddMore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkAddMore.Location = new System.Drawing.Point(256, 399);
            this.chkAddMore.Name = "chkAddMore";
            this.chkAddMore.Properties.Caption = "Thêm liên tục";
            this.chkAddMore.Size = new System.Drawing.Size(121, 19);
            this.chkAddMore.TabIndex = 13;
            // 
            // groupControl1
            // 
            this.groupControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl1.Controls.Add(this.uCourse);
            this.groupControl1.Controls.Add(this.dtmFinishAt);
            this.groupControl1.Controls.Add(this.dtmStartAt);
            this.groupControl1.Controls.Add(this.chkIsActived);
            this.groupControl1.Controls.Add(this.txtClassName);
            this.groupControl1.Controls.Add(this.txtClassShortName);
            this.groupControl1.Controls.Add(this.txtClassCode);
            this.groupControl1.Controls.Add(this.dgLabel2);
            this.groupControl1.Controls.Add(this.txtDescription);
            this.groupControl1.Location = new System.Drawing.Point(6, 7);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.ShowCaption = false;
            this.groupControl1.Size = new System.Drawing.Size(868, 382);
            this.groupControl1.TabIndex = 11;
            // 
            // dtmFinishAt
            // 
            this.dtmFinishAt.Caption = "Ngày ra trường:";
            this.dtmFinishAt.EditorLeft = 100;
            this.dtmFinishAt.EditValue = null;
            this.dtmFinishAt.EditValueDate = null;
            this.dtmFinishAt.EditValueDateTime = null;
            this.dtmFinishAt.Location = new System.Drawing.Point(10, 133);
            this.dtmFinishAt.Name = "dtmFinishAt";
            this.dtmFinishAt.ReadOnly = false;
            this.dtmFinishAt.Size = new System.Drawing.Size(280, 21);
            this.dtmFinishAt.TabIndex = 79;
            // 
            // dtmStartAt
            // 
            this.dtmStartAt.Caption = "Ngày nhập học:";
            this.dtmStartAt.EditorLeft = 100;
            this.dtmStartAt.EditValue = null;
            this.dtmStartAt.EditValueDate = null;
            this.dtmStartAt.EditValueDateTime = null;
            this.dtmStartAt.Location = new System.Drawing.Point(10, 106);
            this.dtmStartAt.Name = "dtmStartAt";
            this.dtmStartAt.ReadOnly = false;
            this.dtmStartAt.Size = new System.Drawing.Size(280, 24);
            this.dtmStartAt.TabIndex = 78;
            // 
            // chkIsActived
            // 
            this.chkIsActived.Location = new System.Drawing.Point(109, 160);
            this.chkIsActived.Name = "chkIsActived";
            this.chkIsActived.Properties.Caption = "Đang quản lý";
            this.chkIsActived.Size = new System.Drawing.Size(110, 19);
            this.chkIsActived.TabIndex = 80;
            // 
            // txtClassName
            // 
            this.txtClassName.AllowNull = true;
            this.txtClassName.Caption = "Tên lớp học:";
            this.txtClassName.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtClassName.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtClassName.EditorLeft = 100;
            this.txtClassName.EditValue = null;
            this.txtClassName.EditValueDouble = null;
            this.txtClassName.EditValueInt32 = null;
            this.txtClassName.Location = new System.Drawing.Point(10, 50);
            this.txtClassName.MaxLength = 0;
            this.txtClassName.Name = "txtClassName";
            this.txtClassName.PasswordChar = '\0';
            this.txtClassName.ReadOnly = false;
            this.txtClassName.Size = new System.Drawing.Size(518, 22);
            this.txtClassName.TabIndex = 73;
            this.txtClassName.TextTrim = "";
            // 
            // txtClassShortName
            // 
            this.txtClassShortName.AllowNull = true;
            this.txtClassShortName.Caption = "Tên viết tắt:";
            this.txtClassShortName.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtClassShortName.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtClassShortName.EditorLeft = 100;
            this.txtClassShortName.EditValue = null;
            this.txtClassShortName.EditValueDouble = null;
            this.txtClassShortName.EditValueInt32 = null;
            this.txtClassShortName.Location = new System.Drawing.Point(10, 78);
            this.txtClassShortName.MaxLength = 0;
            this.txtClassShortName.Name = "txtClassShortName";
            this.txtClassShortName.PasswordChar = '\0';
            this.txtClassShortName.ReadOnly = false;
            this.txtClassShortName.Size = new System.Drawing.Size(518, 22);
            this.txtClassShortName.TabIndex = 74;
            this.txtClassShortName.TextTrim = "";
            // 
            // txtClassCode
            // 
            this.txtClassCode.AllowNull = true;
            this.txtClassCode.Caption = "Mã lớp học:";
            this.txtClassCode.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtClassCode.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtClassCode.EditorLeft = 100;
            this.txtClassCode.EditValue = null;
            this.txtClassCode.EditValueDouble = null;
            this.txtClassCode.EditValueInt32 = null;
            this.txtClassCode.Location = new System.Drawing.Point(10, 22);
            this.txtClassCode.MaxLength = 0;
            this.txtClassCode.Name = "txtClassCode";
            this.txtClassCode.PasswordChar = '\0';
            this.txtClassCode.ReadOnly = false;
            this.txtClassCode.Size = new System.Drawing.Size(280, 22);
            this.txtClassCode.TabIndex = 72;
            this.txtClassCode.TextTrim = "";
            // 
            // dgLabel2
            // 
            this.dgLabel2.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dgLabel2.Location = new System.Drawing.Point(5, 189);
            this.dgLabel2.Name = "dgLabel2";
            this.dgLabel2.Size = new System.Drawing.Size(53, 14);
            this.dgLabel2.TabIndex = 71;
            this.dgLabel2.Text = "Nội dung:";
            // 
            // txtDescription
            // 
            this.txtDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescription.Location = new System.Drawing.Point(111, 187);
            this.txtDescription.MaxLength = 0;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(752, 181);
            this.txtDescription.TabIndex = 70;
            this.txtDescription.TextTrim = "";
            // 
            // btnReset
            // 
            this.btnReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnReset.Image = global::TrainingPlan.Properties.Resources.Refresh;
            this.btnReset.Location = new System.Drawing.Point(5, 395);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(106, 23);
            this.btnReset.TabIndex = 16;
            this.btnReset.Text = "Làm lại";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSave.Image = global::TrainingPlan.Properties.Resources.Save;
            this.btnSave.Location = new System.Drawing.Point(117, 395);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(106, 23);
            this.btnSave.TabIndex = 12;
            this.btnSave.Text = "Cập nhật";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Image = global::TrainingPlan.Properties.Resources.Undo;
            this.btnCancel.Location = new System.Drawing.Point(777, 395);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(97, 23);
            this.btnCancel.TabIndex = 15;
            this.btnCancel.Text = "Trở về";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // uCourse
            // 
            this.uCourse.CourseID = null;
            this.uCourse.EditorLeft = 80;
            this.uCourse.Location = new System.Drawing.Point(551, 22);
            this.uCourse.Name = "uCourse";
            this.uCourse.OfficeFilter = "";
            this.uCourse.OfficeID = null;
            this.uCourse.ReadOnly = false;
            this.uCourse.Size = new System.Drawing.Size(310, 98);
            this.uCourse.TabIndex = 81;
            // 
            // frmClassDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(879, 424);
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
            this.Name = "frmClassDetail";
            this.ShowIcon = false;
            this.Text = "Lớp học";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmClassDetail_FormClosing);
            this.Load += new System.EventHandler(this.frmClassDetail_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmClassDetail_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.chkAddMore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsActived.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// The office filter limits which campuses the course picker offers. Add or Edit permission
        /// then decides whether Save starts enabled.
        /// </summary>
        private void CheckPermission()
        {
            // Applied to the picker before any data entry, so the campuses offered follow the
            // user's View permission.
            string officeFilter = UserSession.GetOfficeFilter(PERMISSION_VIEW);
            uCourse.OfficeFilter = officeFilter;
            // This is only the general check. IsValidEditForm checks again per campus, so a user
            // with Add permission for some campus sees Save enabled but gets a warning when they
            // pick a campus outside their rights.
            if (lngClassID < 1) btnSave.Enabled = UserSession.HasPermission(PERMISSION_ADD);
            else btnSave.Enabled = UserSession.HasPermission(PERMISSION_EDIT);
        }

        /// <summary>
        /// Clears the fields and returns to "new" mode. Dates and the course picker are not cleared
        /// here, so they carry over into the next entry when "add more" is checked.
        /// </summary>
        public void ResetData()
        {
            // Returning to -1 makes the next save an insert instead of overwriting the record that
            // was just saved.
            lngClassID = -1;
            itemClassEditing = new SIM_Class();
            txtDescription.Text = "";
            txtClassCode.Text = "";
            txtClassName.Text = "";
            txtClassShortName.Text = "";
            chkIsActived.Checked = false;
        }

        public void LoadReferenceData()
        {
            // This can be called from the background thread started in Load, so it marshals onto
            // the UI thread before it touches uCourse.
            if (this.InvokeRequired) this.Invoke(new System.Windows.Forms.MethodInvoker(LoadReferenceData));
            else
            {
                // The first load calls InitData; after F5 has set the flag, RefrehData is called
                // instead.
                if (bolIsRefresh)
                {
                    uCourse.RefrehData();
                }
                else
                {
                    uCourse.InitData();
                }
            }
        }

        /// <summary>
        /// Shows a warning and moves focus to the first failing field, then stops at the first
        /// failure. Permission checks run only after the course picker reports valid data.
        /// </summary>
        private bool IsValidEditForm()
        {
            // Checks run in a fixed order: code, then name, then the course picker, then campus
            // permissions. Only the first failure is reported.
            if (txtClassCode.TextTrim == "")
            {
                MessageManager.Warning("Bạn phải nhập mã lớp!");
                txtClassCode.Focus();
                return false;
            }
            if (txtClassName.TextTrim == "")
            {
                MessageManager.Warning("Bạn phải nhập tên lớp!");
                txtClassName.Focus();
                return false;
            }
            // No message is shown here; a false result from the picker simply stops validation.
            if (!uCourse.IsValidData()) return false;
            // New records need Add permission for the chosen campus, not only a general Add
            // permission.
            if (lngClassID < 1 && !UserSession.HasPermissionForOffice(PERMISSION_ADD, uCourse.OfficeID.ToString()))
            {
                MessageManager.Warning("Bạn không có quyền thêm cho cơ sở này!");
                uCourse.Focus();
                return false;
            }
            // Moving an existing class to a different campus needs Add permission on the target
            // campus. Edits that keep the same campus skip this check.
            if (lngClassID > 0 && itemClassEditing.OfficeID != uCourse.OfficeID && !UserSession.HasPermissionForOffice(PERMISSION_ADD, uCourse.OfficeID.ToString()))
            {
                MessageManager.Warning("Bạn không có quyền dữ liệu qua cơ sở này!");
                uCourse.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Copies the form into the entity, then inserts or updates it. On failure it reports the
        /// error and returns false. A "PRIMARY KEY" text in the database error is shown as a
        /// duplicate-code message.
        /// </summary>
        private bool SaveData()
        {
            // The trimmed texts are stored, so the saved values match what validation checked.
            itemClassEditing.ClassCode = txtClassCode.TextTrim;
            itemClassEditing.ClassName = txtClassName.TextTrim;
            itemClassEditing.ClassShortName = txtClassShortName.TextTrim;
            itemClassEditing.OfficeID = uCourse.OfficeID;
            itemClassEditing.CourseID = uCourse.CourseID;
            // The special branch comes from the picker's nested editor, not from a field on this
            // form.
            itemClassEditing.SpecialBranchID = uCourse.SpecialBranchEditor.SpecialBranchID;
            // Both dates start as null in the designer and are stored as they are, so a class can
            // be saved without dates.
            itemClassEditing.StartAt = dtmStartAt.EditValueDate;
            itemClassEditing.FinishAt = dtmFinishAt.EditValueDate;
            itemClassEditing.IsActived = chkIsActived.Checked;
            if (lngClassID < 1)
            {
                // Only inserts set CreatedUser; the update branch sets UpdatedUser instead.
                itemClassEditing.CreatedUser = UserSession.Username;
                if (!itemClassEditing.Add())
                {
                    // ErrorException is read only after Add has returned false. String.Contains is
                    // case-sensitive, so only that exact "PRIMARY KEY" text produces the
                    // duplicate-code message.
                    if (itemClassEditing.ErrorException.Message.Contains("PRIMARY KEY")) ErrorManager.Error("Trùng lắp mã!");
                    else ErrorManager.Error("Việc thêm thông tin bị lỗi!");
                    return false;
                }
                // After an insert, this switches the form to edit mode for the new record.
                lngClassID = itemClassEditing.ClassID;
            }
            else
            {
                itemClassEditing.UpdatedUser = UserSession.Username;
                if (!itemClassEditing.Update())
                {
                    if (itemClassEditing.ErrorException.Message.Contains("PRIMARY KEY")) ErrorManager.Error("Trùng lắp mã!");
                    else ErrorManager.Error("Việc cập nhật thông tin bị lỗi!");
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Loads the record into the form when classID &gt; 0. For any other value the fields stay
        /// as they are, in new mode. If the load fails, the form is left partly unchanged.
        /// </summary>
        public void LoadData(long? classID)
        {
            // Makes sure the picker has data before CourseID is assigned below, because LoadData
            // can be called before the form's Load event. Called on the UI thread, this runs
            // synchronously.
            if (!uCourse.IsLoaded) LoadReferenceData();
            // Stored before the check, so LoadData(0) switches the form to new mode without
            // clearing any fields.
            lngClassID = classID;
            if (lngClassID > 0)
            {
                itemClassEditing = new SIM_Class();
                itemClassEditing.ClassID = lngClassID;
                if (!itemClassEditing.Get())
                {
                    ErrorManager.Error("Việc lấy thông tin bị lỗi!");
                    return;
                }
                txtClassCode.Text = itemClassEditing.ClassCode;
                txtClassName.Text = itemClassEditing.ClassName;
                txtClassShortName.Text = itemClassEditing.ClassShortName;
                uCourse.CourseID = itemClassEditing.CourseID;
                dtmStartAt.EditValue = itemClassEditing.StartAt;
                dtmFinishAt.EditValueDate = itemClassEditing.FinishAt;
                chkIsActived.Checked = itemClassEditing.IsActived;
                // Records with a campus need Edit permission for that campus, checked against the
                // campus the picker resolved from CourseID. Records without a campus always get
                // Save enabled.
                if (itemClassEditing.OfficeID > 0)
                {
                    btnSave.Enabled = UserSession.HasPermissionForOffice(PERMISSION_EDIT, uCourse.OfficeID.ToString());
                }
                else btnSave.Enabled = true;
            }
        }

        private void frmClassDetail_Load(object sender, EventArgs e)
        {
            // Reference data is loaded off the UI thread only on first use; LoadReferenceData
            // marshals back onto the UI thread.
            if (!uCourse.IsLoaded)
            {
                // Load does not wait for this thread; CheckPermission runs right away on the UI
                // thread.
                new Thread(LoadReferenceData).Start();
                SetToolTip();
            }
            CheckPermission();
            // Cleared on each Load so that a result from an earlier opening is not reported again.
            bolIsOk = false;
        }

        /// <summary>
        /// Runs on a worker thread and waits 4 seconds before hiding the "saved" label.
        /// </summary>
        private void HideCmdResult()
        {
            // Each "add more" save starts its own timer thread. With two saves one second apart,
            // the first thread hides the label three seconds after the second save.
            Thread.Sleep(4000);
            try
            {
                // BeginInvoke throws InvalidOperationException when the form has no window handle,
                // for example after it has been closed. The catch ignores that case.
                BeginInvoke(new MethodInvoker(delegate { lblCmdResult.Visible = false; }));
            }
            catch (InvalidOperationException)
            {
            }
        }

        /// <summary>
        /// The order matters: validate, save, store the saved ID, set IsOk, and only then reset.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (IsValidEditForm())
            {
                if (SaveData())
                {
                    // Captured before ResetData, which replaces itemClassEditing.
                    lngClassIDSaved = itemClassEditing.ClassID;
                    bolIsOk = true;
                    // With "add more" checked the dialog stays open in new mode and shows the
                    // saved label. Dates and the course selection are kept for the next entry.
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

        private void frmClassDetail_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so these keys reach the form even when an editor has focus. F2,
            // F3, F4 and F7 do nothing.
            switch (e.KeyData)
            {
                case Keys.F1:
                    ShowToolTip();
                    break;
                case Keys.F3:
                    break;
                case Keys.F5:
                    // Called with null arguments; the handler does not use them.
                    mnuItemRefresh_Click(null, null);
                    break;
                case Keys.F6:
                    // F6 saves only while Save is enabled, so the keyboard cannot bypass the
                    // permission state.
                    if (btnSave.Enabled) btnSave_Click(sender, null);
                    break;
                case Keys.F7:
                    break;
                case Keys.Escape:
                    // The first Escape moves focus to Cancel and a second Escape closes, so a
                    // stray keypress does not close the form.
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
            // Only a Yes answer clears the fields. Closing the form resets without asking.
            if (MessageManager.Confirm("Bạn muốn nhập mới dữ liệu?") == System.Windows.Forms.DialogResult.Yes)
            {
                ResetData();
            }
        }

        private void frmClassDetail_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every way of closing (Cancel, the second Escape, a save without "add more",
            // or the window's close box), so the next opening starts in new mode unless LoadData
            // is called.
            ResetData();
        }

        /// <summary>
        /// Sets refresh mode so the course picker reloads instead of initialising again.
        /// </summary>
        private void mnuItemRefresh_Click(object sender, EventArgs e)
        {
            // This flag is set here and never cleared, so every later reload uses refresh mode.
            bolIsRefresh = true;
            LoadReferenceData();
        }
    }
}
