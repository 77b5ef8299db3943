namespace ExamManager.Declaration.Lesson
{
    partial class frmLessonDetail
    {
        #region Khai báo biến

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Trang trí Form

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

        private void InitializeComponent()
        {
            this.lblCmdResult = new Control.DgLabel();
            this.txtLessonCode = new Control.UTextEdit();
            this.chkAddMore = new Control.DgCheckEdit();
            this.btnReset = new Control.DgButton();
            this.btnCancel = new Control.DgButton();
            this.btnSave = new Control.DgButton();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.chkIsActive = new Control.DgCheckEdit();
            this.uSubject = new USubject();
            this.txtDescription = new Control.UTextEdit();
            this.txtLessonName = new Control.UTextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAddMore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsActive.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblCmdResult
            // 
            this.lblCmdResult.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblCmdResult.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblCmdResult.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblCmdResult.Location = new System.Drawing.Point(110, 160);
            this.lblCmdResult.Name = "lblCmdResult";
            this.lblCmdResult.Size = new System.Drawing.Size(70, 14);
            this.lblCmdResult.TabIndex = 18;
            this.lblCmdResult.Text = "Đã lưu xong!";
            this.lblCmdResult.Visible = false;
            // 
            // txtLessonCode
            // 
            this.txtLessonCode.AllowNull = true;
            this.txtLessonCode.Caption = "Mã chương mục:";
            this.txtLessonCode.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtLessonCode.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtLessonCode.EditorLeft = 100;
            this.txtLessonCode.EditValue = null;
            this.txtLessonCode.EditValueDouble = null;
            this.txtLessonCode.EditValueInt32 = null;
            this.txtLessonCode.Location = new System.Drawing.Point(14, 79);
            this.txtLessonCode.MaxLength = 0;
            this.txtLessonCode.Name = "txtLessonCode";
            this.txtLessonCode.PasswordChar = '\0';
            this.txtLessonCode.ReadOnly = false;
            this.txtLessonCode.Size = new System.Drawing.Size(408, 21);
            this.txtLessonCode.TabIndex = 1;
            this.txtLessonCode.TextTrim = "";
            // 
            // chkAddMore
            // 
            this.chkAddMore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkAddMore.Location = new System.Drawing.Point(228, 201);
            this.chkAddMore.Name = "chkAddMore";
            this.chkAddMore.Properties.Caption = "Thêm liên tục";
            this.chkAddMore.Size = new System.Drawing.Size(101, 19);
            this.chkAddMore.TabIndex = 13;
            this.chkAddMore.CheckedChanged += new System.EventHandler(this.chkAddMore_CheckedChanged);
            // 
            // btnReset
            // 
            this.btnReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnReset.Image = global::ExamManager.Properties.Resources.Refresh;
            this.btnReset.Location = new System.Drawing.Point(4, 197);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(106, 23);
            this.btnReset.TabIndex = 16;
            this.btnReset.Text = "Làm lại";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Image = global::ExamManager.Properties.Resources.Undo;
            this.btnCancel.Location = new System.Drawing.Point(347, 197);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(97, 23);
            this.btnCancel.TabIndex = 15;
            this.btnCancel.Text = "Trở về";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSave.Image = global::ExamManager.Properties.Resources.Save;
            this.btnSave.Location = new System.Drawing.Point(116, 197);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(106, 23);
            this.btnSave.TabIndex = 12;
            this.btnSave.Text = "Cập nhật";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // groupControl1
            // 
            this.groupControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl1.Controls.Add(this.chkIsActive);
            this.groupControl1.Controls.Add(this.uSubject);
            this.groupControl1.Controls.Add(this.lblCmdResult);
            this.groupControl1.Controls.Add(this.txtDescription);
            this.groupControl1.Controls.Add(this.txtLessonName);
            this.groupControl1.Controls.Add(this.txtLessonCode);
            this.groupControl1.Location = new System.Drawing.Point(6, 7);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.ShowCaption = false;
            this.groupControl1.Size = new System.Drawing.Size(439, 183);
            this.groupControl1.TabIndex = 11;
            // 
            // chkIsActive
            // 
            this.chkIsActive.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkIsActive.EditValue = true;
            this.chkIsActive.Location = new System.Drawing.Point(339, 158);
            this.chkIsActive.Name = "chkIsActive";
            this.chkIsActive.Properties.Caption = "Có hiệu lực";
            this.chkIsActive.Size = new System.Drawing.Size(83, 19);
            this.chkIsActive.TabIndex = 20;
            // 
            // uSubject
            // 
            this.uSubject.EditorLeft = 100;
            this.uSubject.Location = new System.Drawing.Point(14, 2);
            this.uSubject.Name = "uSubject";
            this.uSubject.ReadOnly = false;
            this.uSubject.Size = new System.Drawing.Size(408, 71);
            this.uSubject.SubjectID = null;
            this.uSubject.TabIndex = 20;
            // 
            // txtDescription
            // 
            this.txtDescription.AllowNull = true;
            this.txtDescription.Caption = "Ghi chú:";
            this.txtDescription.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtDescription.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtDescription.EditorLeft = 100;
            this.txtDescription.EditValue = null;
            this.txtDescription.EditValueDouble = null;
            this.txtDescription.EditValueInt32 = null;
            this.txtDescription.Location = new System.Drawing.Point(14, 133);
            this.txtDescription.MaxLength = 0;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.PasswordChar = '\0';
            this.txtDescription.ReadOnly = false;
            this.txtDescription.Size = new System.Drawing.Size(408, 21);
            this.txtDescription.TabIndex = 7;
            this.txtDescription.TextTrim = "";
            // 
            // txtLessonName
            // 
            this.txtLessonName.AllowNull = true;
            this.txtLessonName.Caption = "Tên chương mục: ";
            this.txtLessonName.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtLessonName.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtLessonName.EditorLeft = 100;
            this.txtLessonName.EditValue = null;
            this.txtLessonName.EditValueDouble = null;
            this.txtLessonName.EditValueInt32 = null;
            this.txtLessonName.Location = new System.Drawing.Point(14, 106);
            this.txtLessonName.MaxLength = 0;
            this.txtLessonName.Name = "txtLessonName";
            this.txtLessonName.PasswordChar = '\0';
            this.txtLessonName.ReadOnly = false;
            this.txtLessonName.Size = new System.Drawing.Size(408, 21);
            this.txtLessonName.TabIndex = 7;
            this.txtLessonName.TextTrim = "";
            // 
            // frmLessonDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(450, 232);
            this.Controls.Add(this.chkAddMore);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.btnReset);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLessonDetail";
            this.ShowIcon = false;
            this.Text = "Chương mục";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmLessonDetail_FormClosing);
            this.Load += new System.EventHandler(this.frmLessonDetail_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmLessonDetail_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.chkAddMore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsActive.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #region Thiết kế

        private Control.DgButton btnCancel;
        private Control.DgButton btnSave;
        private Control.DgButton btnReset;
        private Control.UTextEdit txtLessonCode;
        private Control.DgCheckEdit chkAddMore;
        private Control.DgLabel lblCmdResult;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private Control.UTextEdit txtLessonName;
        private USubject uSubject;
        
        private Control.DgCheckEdit chkIsActive;
        private Control.UTextEdit txtDescription;


        #endregion
    }
}
