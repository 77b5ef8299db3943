/*
 * Edits one SIM_Sanction through a single reused form instance. LoadData fetches a stored sanction
 * and sets bolLoaded, and the Load handler then chooses between showing that record and clearing
 * the form for a new one. FormClosed clears bolLoaded, so the next opening without LoadData starts
 * empty. Saving copies the editors into itemEditing and adds or updates it inside a transaction.
 * When the sanction is a suspension, it also sets the student's status to 3 in the same
 * transaction. IsOk turns true only after the commit, so callers reload their list only after a
 * successful save.
 */
using System;
using System.Windows.Forms;
using Control;
using Global;
using Libs;
using SimsObject;

namespace StudentManager.RewardSanction
{
    /// <summary>
    /// Kỷ luật: one sanction of one student, added or edited. frmSanctionStatistic opens it for a
    /// new sanction, or after LoadData(sanctionID, studentID) for the focused row, and reloads
    /// its list when IsOk; the ribbon opens it through FormManager as a dialog. Written in its
    /// plainest form from what those callers set and read; the fields are SIM_Sanction's.
    /// </summary>
    public class frmSanction : FormBase, IForm
    {
        /// <summary>
        /// The shared instance is rebuilt only after the old one is disposed, so the fields below
        /// keep their values from one showing to the next.
        /// </summary>
        private static frmSanction _instance = null;
        public static frmSanction Instance
        {
            get { if (_instance == null || _instance.IsDisposed) _instance = new frmSanction(); return _instance; }
        }

        public void Run(bool isShowDialog)
        {
            FormManager.Run(Instance, isShowDialog);
        }

        /// <summary>
        /// The record being edited. Its SanctionID stays null for a new sanction, and Save uses
        /// that to choose between Add and Update.
        /// </summary>
        private SIM_Sanction itemEditing = new SIM_Sanction();
        /// <summary>
        /// Set by LoadData and cleared on FormClosed. It tells the Load handler whether to show
        /// itemEditing or start from an empty form.
        /// </summary>
        private bool bolLoaded = false;
        public bool IsOk { get; private set; }

        private Student.UStudent uStudent = new Student.UStudent();
        private DeclarationManager.Education.UYearSemester uYearSemester = new DeclarationManager.Education.UYearSemester();
        private ULookUpEdit lookupSanctionFormID = new ULookUpEdit();
        private UTextEdit txtDecisionNo = new UTextEdit();
        private UTextEdit txtSigner = new UTextEdit();
        private UTextEdit txtReason = new UTextEdit();
        private UTextEdit txtDescription = new UTextEdit();
        private UDateEdit dtmSigningdate = new UDateEdit();
        private UDateEdit dtmEffectiveDate = new UDateEdit();
        private UDateEdit dtmExpiredDate = new UDateEdit();
        private CheckBox chkIsSuspended = new CheckBox { Text = "Đình chỉ học" };
        private CheckBox chkIsActived = new CheckBox { Text = "Còn hiệu lực", Checked = true };

        public frmSanction()
        {
            Text = "Kỷ luật sinh viên";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(710, 400);
            uStudent.SetBounds(10, 10, 690, 102);
            Controls.Add(uStudent);
            uYearSemester.SetBounds(10, 118, 300, 46);
            Controls.Add(uYearSemester);
            // Caption and editor pairs: even indexes hold captions and odd indexes hold editors,
            // laid out two per row by the loop below.
            object[] fields = { "Số quyết định:", txtDecisionNo, "Ngày ký:", dtmSigningdate, "Người ký:", txtSigner,
                "Hình thức:", lookupSanctionFormID, "Hiệu lực từ:", dtmEffectiveDate, "Đến ngày:", dtmExpiredDate,
                "Lý do:", txtReason, "Ghi chú:", txtDescription };
            // Eight pairs give columns x = 10 and 360 and rows y = 172, 204, 236 and 268. For
            // example, i = 5 (Đến ngày) gives x = 10 + 1*350 = 360 and y = 172 + 2*32 = 236; the
            // check boxes then sit on the next row, at 304.
            for (int i = 0; i < fields.Length / 2; i++)
                Place((System.Windows.Forms.Control)fields[2 * i + 1], (string)fields[2 * i], 10 + (i % 2) * 350, 172 + (i / 2) * 32);
            chkIsSuspended.SetBounds(110, 304, 150, 22);
            chkIsActived.SetBounds(460, 304, 150, 22);
            Controls.Add(chkIsSuspended);
            Controls.Add(chkIsActived);
            Button btnSave = new Button { Text = "Lưu", Left = 530, Top = 360, Width = 80 };
            Button btnClose = new Button { Text = "Đóng", Left = 620, Top = 360, Width = 80, DialogResult = DialogResult.Cancel };
            btnSave.Click += btnSave_Click;
            Controls.Add(btnSave);
            Controls.Add(btnClose);
            CancelButton = btnClose;
            Load += frmSanction_Load;
            // Without this reset, a form closed after editing would show the old sanction the next
            // time it opens for a new one.
            FormClosed += delegate { bolLoaded = false; };
        }

        /// <summary>An editor of the form, with its own caption on its left.</summary>
        private void Place(System.Windows.Forms.Control editor, string caption, int x, int y)
        {
            // Only the three editor types get a caption and an editor offset of 100 pixels; any
            // other control is only sized and added.
            if (editor is UTextEdit) { ((UTextEdit)editor).Caption = caption; ((UTextEdit)editor).EditorLeft = 100; }
            else if (editor is UDateEdit) { ((UDateEdit)editor).Caption = caption; ((UDateEdit)editor).EditorLeft = 100; }
            else if (editor is ULookUpEdit) { ((ULookUpEdit)editor).Caption = caption; ((ULookUpEdit)editor).EditorLeft = 100; }
            editor.SetBounds(x, y, 335, 22);
            Controls.Add(editor);
        }

        private void frmSanction_Load(object sender, EventArgs e)
        {
            // The sanction-form list and the year and semester lists are filled on every Load,
            // before ShowData sets their values, so a stored SanctionFormID or YearID can be
            // shown.
            GeneralService.GEN_SanctionFormService.InitLookUpEdit(lookupSanctionFormID);
            uYearSemester.InitData(true);
            // IsOk is cleared on each opening because the instance is reused; a value left from an
            // earlier save would otherwise make the caller reload for nothing.
            IsOk = false;
            if (!bolLoaded) ResetData();
            else ShowData();
        }

        /// <summary>Shows the sanction of that id (of that student) when the form opens.</summary>
        public void LoadData(long sanctionID, long studentID)
        {
            // A new object replaces the previous one, so a failed Get leaves no old values behind.
            // bolLoaded then stays false, and the form opens empty.
            itemEditing = new SIM_Sanction();
            itemEditing.SanctionID = sanctionID;
            if (!itemEditing.Get())
            {
                ErrorManager.Error("Việc lấy thông tin bị lỗi!");
                return;
            }
            // StudentID comes from the caller's row and overrides whatever Get filled in.
            itemEditing.StudentID = studentID;
            bolLoaded = true;
            // Before the form has a handle, Load calls ShowData. If the form is already open, it
            // is refreshed here instead.
            if (IsHandleCreated) ShowData();
        }

        private void ShowData()
        {
            uStudent.LoadStudentInfo(itemEditing.StudentID);
            uYearSemester.YearIDEditValue = itemEditing.YearID;
            uYearSemester.SemesterEditValue = itemEditing.Semester;
            txtDecisionNo.Text = itemEditing.DecisionNo;
            dtmSigningdate.EditValue = itemEditing.Signingdate;
            txtSigner.Text = itemEditing.Signer;
            lookupSanctionFormID.EditValue = itemEditing.SanctionFormID;
            dtmEffectiveDate.EditValue = itemEditing.EffectiveDate;
            dtmExpiredDate.EditValue = itemEditing.ExpiredDate;
            txtReason.Text = itemEditing.Reason;
            txtDescription.Text = itemEditing.Description;
            chkIsSuspended.Checked = itemEditing.IsSuspended;
            chkIsActived.Checked = itemEditing.IsActived;
        }

        private void ResetData()
        {
            // A fresh SIM_Sanction has a null SanctionID, so the next save goes through Add.
            itemEditing = new SIM_Sanction();
            uStudent.Reset();
            txtDecisionNo.Text = txtSigner.Text = txtReason.Text = txtDescription.Text = "";
            dtmSigningdate.EditValue = dtmEffectiveDate.EditValue = dtmExpiredDate.EditValue = null;
            lookupSanctionFormID.EditValue = null;
            chkIsSuspended.Checked = false;
            // A new sanction starts as in force (Còn hiệu lực) and not a suspension.
            chkIsActived.Checked = true;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The student box must hold a valid student, and the decision number must not be blank
            // or only spaces; either failure stops the save before anything is written.
            if (!uStudent.IsValidData()) return;
            if (txtDecisionNo.TextTrim == "")
            {
                MessageManager.Warning("Bạn phải nhập số quyết định!");
                txtDecisionNo.Focus();
                return;
            }
            itemEditing.StudentID = uStudent.StudentID;
            // MyConvert turns the year and semester edit values into the Int32 fields of the
            // record.
            itemEditing.YearID = MyConvert.ToInt32(uYearSemester.YearIDEditValue);
            itemEditing.Semester = MyConvert.ToInt32(uYearSemester.SemesterEditValue);
            itemEditing.DecisionNo = txtDecisionNo.TextTrim;
            itemEditing.Signingdate = dtmSigningdate.EditValueDateTime;
            itemEditing.Signer = txtSigner.TextTrim;
            itemEditing.SanctionFormID = lookupSanctionFormID.EditValueString;
            itemEditing.EffectiveDate = dtmEffectiveDate.EditValueDateTime;
            itemEditing.ExpiredDate = dtmExpiredDate.EditValueDateTime;
            itemEditing.Reason = txtReason.TextTrim;
            itemEditing.Description = txtDescription.TextTrim;
            itemEditing.IsSuspended = chkIsSuspended.Checked;
            itemEditing.IsActived = chkIsActived.Checked;
            // The transaction opens only after all fields are copied, so a validation return above
            // never leaves one open.
            itemEditing.BeginTransaction();
            bool saved;
            if (itemEditing.SanctionID == null)
            {
                itemEditing.CreatedUser = UserSession.Username;
                saved = itemEditing.Add();
            }
            else
            {
                itemEditing.UpdatedUser = UserSession.Username;
                saved = itemEditing.Update();
            }
            // A suspension puts the student in status 3 (Đình chỉ); frmSanctionStatistic sets
            // status 1 back when it deletes the sanction.
            if (saved && itemEditing.IsSuspended)
            {
                SIM_Student student = new SIM_Student();
                // The student row gets itemEditing's IDB, so both writes are committed or rolled
                // back together through itemEditing below.
                student.IDB = itemEditing.IDB;
                student.StudentID = itemEditing.StudentID;
                student.Status = 3;
                student.UpdatedUser = UserSession.Username;
                saved = student.UpdateStatus();
            }
            // saved is false if either the sanction write or the status write failed; both cases
            // roll back, and the form stays open with IsOk still false.
            if (!saved)
            {
                itemEditing.RollBackTransaction();
                ErrorManager.Error("Việc cập nhật thông tin bị lỗi!");
                return;
            }
            itemEditing.CommitTransaction();
            IsOk = true;
            Close();
        }
    }
}
