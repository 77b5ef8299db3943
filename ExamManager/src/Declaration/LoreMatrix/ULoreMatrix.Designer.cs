namespace ExamManager.Declaration.LoreMatrix
{
    partial class ULoreMatrix
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtSubjectName = new Control.UTextEdit();
            this.txtLessonName = new Control.UTextEdit();
            this.btSearch = new Control.DgButton();
            this.txtQuestionBankName = new Control.UTextEdit();
            this.txtLoreLevelName = new Control.UTextEdit();
            this.SuspendLayout();
            // 
            // txtSubjectName
            // 
            this.txtSubjectName.AllowNull = true;
            this.txtSubjectName.Caption = "Môn học:";
            this.txtSubjectName.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtSubjectName.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtSubjectName.EditorLeft = 130;
            this.txtSubjectName.EditValue = null;
            this.txtSubjectName.EditValueDouble = ((double?)(null));
            this.txtSubjectName.EditValueInt32 = ((int?)(null));
            this.txtSubjectName.Location = new System.Drawing.Point(0, 0);
            this.txtSubjectName.MaxLength = 0;
            this.txtSubjectName.Name = "txtSubjectName";
            this.txtSubjectName.PasswordChar = '\0';
            this.txtSubjectName.ReadOnly = false;
            this.txtSubjectName.Size = new System.Drawing.Size(296, 21);
            this.txtSubjectName.TabIndex = 30;
            this.txtSubjectName.TextTrim = "";
            this.txtSubjectName.Leave += new System.EventHandler(this.txtSubjectName_Leave);
            // 
            // txtLessonName
            // 
            this.txtLessonName.AllowNull = true;
            this.txtLessonName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtLessonName.Caption = "Mục kiến thức:";
            this.txtLessonName.EditorBackColor = System.Drawing.SystemColors.Info;
            this.txtLessonName.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtLessonName.EditorLeft = 85;
            this.txtLessonName.EditValue = null;
            this.txtLessonName.EditValueDouble = ((double?)(null));
            this.txtLessonName.EditValueInt32 = ((int?)(null));
            this.txtLessonName.Location = new System.Drawing.Point(302, 0);
            this.txtLessonName.MaxLength = 0;
            this.txtLessonName.Name = "txtLessonName";
            this.txtLessonName.PasswordChar = '\0';
            this.txtLessonName.ReadOnly = true;
            this.txtLessonName.Size = new System.Drawing.Size(300, 21);
            this.txtLessonName.TabIndex = 25;
            this.txtLessonName.TextTrim = "";
            // 
            // btSearch
            // 
            this.btSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btSearch.Image = global::ExamManager.Properties.Resources.Search;
            this.btSearch.Location = new System.Drawing.Point(608, 0);
            this.btSearch.Name = "btSearch";
            this.btSearch.Size = new System.Drawing.Size(72, 21);
            this.btSearch.TabIndex = 26;
            this.btSearch.Text = "Tra cứu";
            this.btSearch.Click += new System.EventHandler(this.btSearch_Click);
            // 
            // txtQuestionBankName
            // 
            this.txtQuestionBankName.AllowNull = true;
            this.txtQuestionBankName.Caption = "Ngân hàng câu hỏi:";
            this.txtQuestionBankName.EditorBackColor = System.Drawing.SystemColors.Info;
            this.txtQuestionBankName.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtQuestionBankName.EditorLeft = 130;
            this.txtQuestionBankName.EditValue = null;
            this.txtQuestionBankName.EditValueDouble = ((double?)(null));
            this.txtQuestionBankName.EditValueInt32 = ((int?)(null));
            this.txtQuestionBankName.Location = new System.Drawing.Point(0, 26);
            this.txtQuestionBankName.MaxLength = 0;
            this.txtQuestionBankName.Name = "txtQuestionBankName";
            this.txtQuestionBankName.PasswordChar = '\0';
            this.txtQuestionBankName.ReadOnly = true;
            this.txtQuestionBankName.Size = new System.Drawing.Size(296, 21);
            this.txtQuestionBankName.TabIndex = 30;
            this.txtQuestionBankName.TextTrim = "";
            this.txtQuestionBankName.Leave += new System.EventHandler(this.txtQuestionBankName_Leave);
            // 
            // txtLoreLevelName
            // 
            this.txtLoreLevelName.AllowNull = true;
            this.txtLoreLevelName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtLoreLevelName.Caption = "Mức tri thức:";
            this.txtLoreLevelName.EditorBackColor = System.Drawing.SystemColors.Info;
            this.txtLoreLevelName.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtLoreLevelName.EditorLeft = 85;
            this.txtLoreLevelName.EditValue = null;
            this.txtLoreLevelName.EditValueDouble = ((double?)(null));
            this.txtLoreLevelName.EditValueInt32 = ((int?)(null));
            this.txtLoreLevelName.Location = new System.Drawing.Point(302, 26);
            this.txtLoreLevelName.MaxLength = 0;
            this.txtLoreLevelName.Name = "txtLoreLevelName";
            this.txtLoreLevelName.PasswordChar = '\0';
            this.txtLoreLevelName.ReadOnly = true;
            this.txtLoreLevelName.Size = new System.Drawing.Size(300, 21);
            this.txtLoreLevelName.TabIndex = 31;
            this.txtLoreLevelName.TextTrim = "";
            // 
            // ULoreMatrix
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txtLoreLevelName);
            this.Controls.Add(this.txtQuestionBankName);
            this.Controls.Add(this.txtSubjectName);
            this.Controls.Add(this.btSearch);
            this.Controls.Add(this.txtLessonName);
            this.Name = "ULoreMatrix";
            this.Size = new System.Drawing.Size(680, 48);
            this.ResumeLayout(false);

        }

        #endregion

        private Control.UTextEdit txtSubjectName;
        private Control.DgButton btSearch;
        private Control.UTextEdit txtLessonName;
        private Control.UTextEdit txtQuestionBankName;
        private Control.UTextEdit txtLoreLevelName;
    }
}
