namespace ExamManager.Declaration.ExamSchema
{
    partial class UExamSchema
    {
        private Control.UGridLookUpEdit lookupExamSchemaID;
        private USubject uSubject;
        private DeclarationManager.Education.UYearSemester uYearSemester;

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
            this.lookupExamSchemaID = new Control.UGridLookUpEdit();
            this.uSubject = new USubject();
            this.uYearSemester = new DeclarationManager.Education.UYearSemester();
            this.SuspendLayout();
            // 
            // lookupExamSchemaID
            // 
            this.lookupExamSchemaID.AllowNull = true;
            this.lookupExamSchemaID.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lookupExamSchemaID.Caption = "Cấu trúc đề thi:";
            this.lookupExamSchemaID.DataSource = null;
            this.lookupExamSchemaID.EditorLeft = 100;
            this.lookupExamSchemaID.EditValue = null;
            this.lookupExamSchemaID.EditValueInt32 = null;
            this.lookupExamSchemaID.EditValueInt64 = null;
            this.lookupExamSchemaID.EditValueString = null;
            this.lookupExamSchemaID.EditValueText = "";
            this.lookupExamSchemaID.Location = new System.Drawing.Point(0, 129);
            this.lookupExamSchemaID.Name = "lookupExamSchemaID";
            this.lookupExamSchemaID.ReadOnly = false;
            this.lookupExamSchemaID.RowFilter = "";
            this.lookupExamSchemaID.Size = new System.Drawing.Size(331, 21);
            this.lookupExamSchemaID.TabIndex = 1;
            this.lookupExamSchemaID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lookupExamSchemaID.EditValueChanged += new Control.UGridLookUpEdit.EditValueChangedDelegate(this.lookupExamSchemaID_EditValueChanged);
            this.lookupExamSchemaID.Key_Down += new Control.UGridLookUpEdit.Key_DownDelegate(this.control_Key_Down);
            this.lookupExamSchemaID.Validated += new System.EventHandler(this.lookupExamSchemaID_Validated);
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
            this.uSubject.EditValueChanged += new USubject.EditValueChangedDelegate(this.uSubject_EditValueChanged);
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
            // UExamSchema
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.uSubject);
            this.Controls.Add(this.uYearSemester);
            this.Controls.Add(this.lookupExamSchemaID);
            this.Name = "UExamSchema";
            this.Size = new System.Drawing.Size(331, 150);
            this.ResumeLayout(false);
        }
    }
}
