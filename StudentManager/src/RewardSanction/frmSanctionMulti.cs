/*
 * Records one sanction decision for a list of students. The Load handler fills the shared decision
 * fields from the first row of Data and lists each row's SanctionID, code and name in an unbound
 * grid. Saving walks the grid, looks up each typed code with SIM_Student.Search, and writes one
 * SIM_Sanction per student through a single reused object whose transaction covers every row. An
 * unknown code or a failed write rolls back the whole decision. FormClosed drops Data, so an
 * opening without new Data starts empty.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Control;
using Global;
using Libs;
using SimsObject;

namespace StudentManager.RewardSanction
{
    /// <summary>
    /// One sanction decision for several students at once. frmSanctionStatistic opens it empty
    /// (Thêm nhiều) or with Data, the rows of one decision number (Sửa hết), and reloads its list
    /// when IsOk. The decision's fields are typed once; the students are the codes of the list,
    /// and each gets its own SIM_Sanction row (a row of Data keeps its SanctionID); a suspension
    /// puts each student in status 3, as frmSanction does.
    /// </summary>
    public class frmSanctionMulti : FormBase
    {
        private static frmSanctionMulti _instance = null;
        public static frmSanctionMulti Instance
        {
            get { if (_instance == null || _instance.IsDisposed) _instance = new frmSanctionMulti(); return _instance; }
        }

        /// <summary>The sanctions of one decision to edit; null to add a new decision.</summary>
        public DataTable Data { get; set; }
        /// <summary>
        /// Cleared on each Load and set only after the final commit; callers read it to decide
        /// whether to reload.
        /// </summary>
        public bool IsOk { get; private set; }

        private DeclarationManager.Education.UYearSemester uYearSemester = new DeclarationManager.Education.UYearSemester();
        private ULookUpEdit lookupSanctionFormID = new ULookUpEdit();
        private UTextEdit txtDecisionNo = new UTextEdit();
        private UTextEdit txtSigner = new UTextEdit();
        private UTextEdit txtReason = new UTextEdit();
        private UDateEdit dtmSigningdate = new UDateEdit();
        private UDateEdit dtmEffectiveDate = new UDateEdit();
        private UDateEdit dtmExpiredDate = new UDateEdit();
        private CheckBox chkIsSuspended = new CheckBox { Text = "Đình chỉ học" };
        /// <summary>
        /// AllowUserToAddRows keeps an empty row at the bottom for typing the next code; the save
        /// skips it because its code is blank.
        /// </summary>
        private DataGridView dgvStudent = new DataGridView { AllowUserToAddRows = true };

        public frmSanctionMulti()
        {
            Text = "Kỷ luật nhiều sinh viên";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(710, 470);
            uYearSemester.SetBounds(10, 10, 300, 46);
            Controls.Add(uYearSemester);
            object[] fields = { "Số quyết định:", txtDecisionNo, "Ngày ký:", dtmSigningdate, "Người ký:", txtSigner,
                "Hình thức:", lookupSanctionFormID, "Hiệu lực từ:", dtmEffectiveDate, "Đến ngày:", dtmExpiredDate, "Lý do:", txtReason };
            // Seven pairs fill rows y = 64, 96, 128 and 160. The last pair, i = 6 (Lý do), lands
            // at x = 10, y = 64 + 3*32 = 160, so chkIsSuspended takes the right-hand slot of that
            // row at x = 460.
            for (int i = 0; i < fields.Length / 2; i++)
                Place((System.Windows.Forms.Control)fields[2 * i + 1], (string)fields[2 * i], 10 + (i % 2) * 350, 64 + (i / 2) * 32);
            chkIsSuspended.SetBounds(460, 160, 150, 22);
            Controls.Add(chkIsSuspended);
            dgvStudent.SetBounds(10, 192, 690, 234);
            // Not bound to a table: Mono's grid loses the row typed last in a bound table's new
            // row and shows no new row when the table is replaced on the next opening.
            dgvStudent.Columns.Add("SanctionID", "");
            dgvStudent.Columns.Add("StudentCode", "Mã sinh viên");
            dgvStudent.Columns.Add("FullName", "Họ tên");
            // The hidden SanctionID column carries each existing sanction's id through to the
            // save, where it picks Update instead of Add.
            dgvStudent.Columns["SanctionID"].Visible = false;
            dgvStudent.Columns["FullName"].ReadOnly = true;
            dgvStudent.Columns["FullName"].Width = 250;
            Controls.Add(dgvStudent);
            Button btnSave = new Button { Text = "Lưu", Left = 530, Top = 436, Width = 80 };
            Button btnClose = new Button { Text = "Đóng", Left = 620, Top = 436, Width = 80, DialogResult = DialogResult.Cancel };
            btnSave.Click += btnSave_Click;
            Controls.Add(btnSave);
            Controls.Add(btnClose);
            CancelButton = btnClose;
            Load += frmSanctionMulti_Load;
            // Clearing Data means the next Load finds first == null and opens an empty decision.
            FormClosed += delegate { Data = null; };
        }

        /// <summary>An editor of the form, with its own caption on its left.</summary>
        private void Place(System.Windows.Forms.Control editor, string caption, int x, int y)
        {
            if (editor is UTextEdit) { ((UTextEdit)editor).Caption = caption; ((UTextEdit)editor).EditorLeft = 100; }
            else if (editor is UDateEdit) { ((UDateEdit)editor).Caption = caption; ((UDateEdit)editor).EditorLeft = 100; }
            else if (editor is ULookUpEdit) { ((ULookUpEdit)editor).Caption = caption; ((ULookUpEdit)editor).EditorLeft = 100; }
            editor.SetBounds(x, y, 335, 22);
            Controls.Add(editor);
        }

        private void frmSanctionMulti_Load(object sender, EventArgs e)
        {
            GeneralService.GEN_SanctionFormService.InitLookUpEdit(lookupSanctionFormID);
            uYearSemester.InitData(true);
            IsOk = false;
            // The grid is emptied first because the instance is reused; otherwise the students of
            // the last opening would remain.
            dgvStudent.Rows.Clear();
            // All rows of one decision share these fields, so the first row stands for the whole
            // decision; with no Data, every editor is cleared.
            DataRow first = Data != null && Data.Rows.Count > 0 ? Data.Rows[0] : null;
            txtDecisionNo.Text = first == null ? "" : Convert.ToString(first["DecisionNo"]);
            txtSigner.Text = first == null ? "" : Convert.ToString(first["Signer"]);
            txtReason.Text = first == null ? "" : Convert.ToString(first["Reason"]);
            // A DBNull date is not a DateTime, so the as cast yields null and the date editor is
            // left empty.
            dtmSigningdate.EditValue = first == null ? null : first["Signingdate"] as DateTime?;
            dtmEffectiveDate.EditValue = first == null ? null : first["EffectiveDate"] as DateTime?;
            dtmExpiredDate.EditValue = first == null ? null : first["ExpiredDate"] as DateTime?;
            lookupSanctionFormID.EditValue = first == null ? null : first["SanctionFormID"];
            // Convert.ToString of a true boolean gives "True". Any other value, including DBNull,
            // which converts to "", leaves the box unchecked.
            chkIsSuspended.Checked = first != null && Convert.ToString(first["IsSuspended"]) == "True";
            if (first != null)
            {
                uYearSemester.YearIDEditValue = first["YearID"];
                uYearSemester.SemesterEditValue = first["Semester"];
                foreach (DataRow row in Data.Rows)
                    dgvStudent.Rows.Add(row["SanctionID"], row["StudentCode"], row["FullName"]);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // EndEdit commits the cell still being typed, so the last code entered is in the grid
            // before it is read.
            dgvStudent.EndEdit();
            if (txtDecisionNo.TextTrim == "")
            {
                MessageManager.Warning("Bạn phải nhập số quyết định!");
                txtDecisionNo.Focus();
                return;
            }
            // One object and one transaction serve every row; its fields are overwritten on each
            // pass, and the commit runs only after all rows succeed.
            SIM_Sanction item = new SIM_Sanction();
            item.BeginTransaction();
            foreach (DataGridViewRow row in dgvStudent.Rows)
            {
                // The new-row line and cleared cells give a null value, which Convert.ToString
                // turns into "", so those rows are skipped.
                string code = Convert.ToString(row.Cells["StudentCode"].Value).Trim();
                if (code == "") continue;
                DataTable found = new SIM_Student().Search("@StudentCode", code);
                if (found == null || found.Rows.Count == 0)
                {
                    item.RollBackTransaction();
                    MessageManager.Warning("Không tìm thấy sinh viên '" + code + "'!");
                    return;
                }
                // A row loaded from Data keeps its SanctionID and is updated; a row typed here has
                // an empty cell, so the cast gives null and the row is added.
                item.SanctionID = row.Cells["SanctionID"].Value as long?;
                // Only the first match of the code search is used; a code with no match has
                // already rolled back everything and stopped the save.
                item.StudentID = Convert.ToInt64(found.Rows[0]["StudentID"]);
                item.YearID = MyConvert.ToInt32(uYearSemester.YearIDEditValue);
                item.Semester = MyConvert.ToInt32(uYearSemester.SemesterEditValue);
                item.DecisionNo = txtDecisionNo.TextTrim;
                item.Signingdate = dtmSigningdate.EditValueDateTime;
                item.Signer = txtSigner.TextTrim;
                item.SanctionFormID = lookupSanctionFormID.EditValueString;
                item.EffectiveDate = dtmEffectiveDate.EditValueDateTime;
                item.ExpiredDate = dtmExpiredDate.EditValueDateTime;
                item.Reason = txtReason.TextTrim;
                item.IsSuspended = chkIsSuspended.Checked;
                // Every sanction saved here is marked as in force; unlike frmSanction, this form
                // has no box to clear it.
                item.IsActived = true;
                item.CreatedUser = item.UpdatedUser = UserSession.Username;
                bool saved = item.SanctionID == null ? item.Add() : item.Update();
                // As in frmSanction, a suspension sets the student's status to 3, using the same
                // IDB so it shares the transaction.
                if (saved && item.IsSuspended)
                {
                    SIM_Student student = new SIM_Student();
                    student.IDB = item.IDB;
                    student.StudentID = item.StudentID;
                    student.Status = 3;
                    student.UpdatedUser = UserSession.Username;
                    saved = student.UpdateStatus();
                }
                if (!saved)
                {
                    item.RollBackTransaction();
                    ErrorManager.Error("Việc cập nhật thông tin bị lỗi!");
                    return;
                }
            }
            item.CommitTransaction();
            IsOk = true;
            Close();
        }
    }
}
