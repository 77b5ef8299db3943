namespace ExamManager.Declaration.SameExam
{
    partial class UExam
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
            this.lookupExamID = new Control.UGridLookUpEdit();
            this.uSubject = new ExamManager.Declaration.USubject();
            this.uYearSemester = new DeclarationManager.Education.UYearSemester();
            this.SuspendLayout();
            // 
            // lookupExamID
            // 
            this.lookupExamID.AllowNull = true;
            this.lookupExamID.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lookupExamID.Caption = "Đề thi gốc:";
            this.lookupExamID.DataSource = null;
            this.lookupExamID.EditorLeft = 100;
            this.lookupExamID.EditValue = null;
            this.lookupExamID.EditValueInt32 = null;
            this.lookupExamID.EditValueInt64 = null;
            this.lookupExamID.EditValueString = null;
            this.lookupExamID.EditValueText = "";
            this.lookupExamID.Location = new System.Drawing.Point(0, 129);
            this.lookupExamID.Name = "lookupExamID";
            this.lookupExamID.ReadOnly = false;
            this.lookupExamID.RowFilter = "";
            this.lookupExamID.Size = new System.Drawing.Size(331, 21);
            this.lookupExamID.TabIndex = 1;
            this.lookupExamID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lookupExamID.EditValueChanged += new Control.UGridLookUpEdit.EditValueChangedDelegate(this.lookupExamID_EditValueChanged);
            this.lookupExamID.Key_Down += new Control.UGridLookUpEdit.Key_DownDelegate(this.control_Key_Down);
            this.lookupExamID.Validated += new System.EventHandler(this.lookupExamID_Validated);
            // 
            // uSubject
            // 
            this.uSubject.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uSubject.EditorLeft = 100;
            this.uSubject.Location = new System.Drawing.Point(0, 0);
            this.uSubject.Name = "uSubject";
            this.uSubject.ReadOnly = false;
            this.uSubject.Size = new System.Drawing.Size(331, 71);
            this.uSubject.SubjectID = null;
            this.uSubject.TabIndex = 2;
            this.uSubject.EditValueChanged += new ExamManager.Declaration.USubject.EditValueChangedDelegate(this.uSubject_EditValueChanged);
            this.uSubject.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_Key_Down);
            // 
            // uYearSemester
            // 
            this.uYearSemester.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uYearSemester.EditorLeft = 100;
            this.uYearSemester.Location = new System.Drawing.Point(0, 77);
            this.uYearSemester.Name = "uYearSemester";
            this.uYearSemester.ReadOnly = false;
            this.uYearSemester.SemesterEditValue = null;
            this.uYearSemester.Size = new System.Drawing.Size(331, 46);
            this.uYearSemester.TabIndex = 46;
            this.uYearSemester.YearIDEditValue = null;
            this.uYearSemester.EditValueChanged += new DeclarationManager.Education.UYearSemester.EditValueChangedDelegate(this.uSubject_EditValueChanged);
            this.uYearSemester.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_Key_Down);
            // 
            // UExam
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.uYearSemester);
            this.Controls.Add(this.uSubject);
            this.Controls.Add(this.lookupExamID);
            this.Name = "UExam";
            this.Size = new System.Drawing.Size(331, 150);
            this.ResumeLayout(false);

        }

        #endregion

        public UExam()
        {
            InitializeComponent();

        }

        private Control.UGridLookUpEdit lookupExamID;
        private USubject uSubject;
        private DeclarationManager.Education.UYearSemester uYearSemester;
    }
}
