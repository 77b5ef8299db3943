namespace ExamManager.Declaration
{
    partial class UExamDate
    {
        private System.ComponentModel.IContainer components = null;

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
            this.lookupExamDateID = new global::Control.UGridLookUpEdit();
            this.uYearSemester = new global::DeclarationManager.Education.UYearSemester();
            this.lookupCourseID = new global::Control.UGridLookUpEdit();
            this.SuspendLayout();
            // 
            // lookupExamDateID
            // 
            this.lookupExamDateID.AllowNull = true;
            this.lookupExamDateID.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lookupExamDateID.Caption = "Kỳ thi:";
            this.lookupExamDateID.DataSource = null;
            this.lookupExamDateID.EditorLeft = 100;
            this.lookupExamDateID.EditValue = null;
            this.lookupExamDateID.EditValueInt32 = null;
            this.lookupExamDateID.EditValueInt64 = null;
            this.lookupExamDateID.EditValueString = null;
            this.lookupExamDateID.EditValueText = "";
            this.lookupExamDateID.Location = new System.Drawing.Point(0, 52);
            this.lookupExamDateID.Name = "lookupExamDateID";
            this.lookupExamDateID.ReadOnly = false;
            this.lookupExamDateID.RowFilter = "";
            this.lookupExamDateID.Size = new System.Drawing.Size(300, 21);
            this.lookupExamDateID.TabIndex = 1;
            this.lookupExamDateID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lookupExamDateID.EditValueChanged += new global::Control.UGridLookUpEdit.EditValueChangedDelegate(this.lookupExamDateID_EditValueChanged);
            this.lookupExamDateID.Key_Down += new global::Control.UGridLookUpEdit.Key_DownDelegate(this.control_Key_Down);
            this.lookupExamDateID.Validated += new System.EventHandler(this.lookupExamDateID_Validated);
            // 
            // uYearSemester
            // 
            this.uYearSemester.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.uYearSemester.EditorLeft = 100;
            this.uYearSemester.Location = new System.Drawing.Point(0, 0);
            this.uYearSemester.Name = "uYearSemester";
            this.uYearSemester.ReadOnly = false;
            this.uYearSemester.SemesterEditValue = null;
            this.uYearSemester.Size = new System.Drawing.Size(300, 46);
            this.uYearSemester.TabIndex = 2;
            this.uYearSemester.YearIDEditValue = null;
            this.uYearSemester.EditValueChanged += new global::DeclarationManager.Education.UYearSemester.EditValueChangedDelegate(this.uYearSemester_EditValueChanged);
            // 
            // lookupCourseID
            // 
            this.lookupCourseID.AllowNull = true;
            this.lookupCourseID.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lookupCourseID.Caption = "Khoá học:";
            this.lookupCourseID.EditorLeft = 100;
            this.lookupCourseID.Location = new System.Drawing.Point(0, 78);
            this.lookupCourseID.Name = "lookupCourseID";
            this.lookupCourseID.Size = new System.Drawing.Size(300, 21);
            this.lookupCourseID.TabIndex = 3;
            this.lookupCourseID.Visible = false;
            this.lookupCourseID.EditValueChanged += new global::Control.UGridLookUpEdit.EditValueChangedDelegate(this.lookupCourseID_EditValueChanged);
            this.lookupCourseID.Key_Down += new global::Control.UGridLookUpEdit.Key_DownDelegate(this.control_Key_Down);
            // 
            // UExamDate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.uYearSemester);
            this.Controls.Add(this.lookupExamDateID);
            this.Controls.Add(this.lookupCourseID);
            this.Name = "UExamDate";
            this.Size = new System.Drawing.Size(300, 73);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_Key_Down);
            this.ResumeLayout(false);
        }

        private global::Control.UGridLookUpEdit lookupExamDateID;
        private global::DeclarationManager.Education.UYearSemester uYearSemester;
        private global::Control.UGridLookUpEdit lookupCourseID;
    }
}
