namespace ExamManager.Declaration
{
    partial class USubject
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
            this.lookupSubjectID = new global::Control.UGridLookUpEdit();
            this.uSubjectGroup = new global::DeclarationManager.Education.USubjectGroup();
            this.SuspendLayout();
            // 
            // lookupSubjectID
            // 
            this.lookupSubjectID.AllowNull = true;
            this.lookupSubjectID.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lookupSubjectID.Caption = "Môn học:";
            this.lookupSubjectID.EditorLeft = 100;
            this.lookupSubjectID.Location = new System.Drawing.Point(0, 50);
            this.lookupSubjectID.Name = "lookupSubjectID";
            this.lookupSubjectID.Size = new System.Drawing.Size(300, 21);
            this.lookupSubjectID.TabIndex = 1;
            this.lookupSubjectID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lookupSubjectID.EditValueChanged += new global::Control.UGridLookUpEdit.EditValueChangedDelegate(this.lookupSubjectID_EditValueChanged);
            this.lookupSubjectID.Key_Down += new global::Control.UGridLookUpEdit.Key_DownDelegate(this.control_Key_Down);
            this.lookupSubjectID.Validated += new System.EventHandler(this.lookupSubjectID_Validated);
            // 
            // uSubjectGroup
            // 
            this.uSubjectGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.uSubjectGroup.EditorLeft = 100;
            this.uSubjectGroup.Location = new System.Drawing.Point(0, 0);
            this.uSubjectGroup.Name = "uSubjectGroup";
            this.uSubjectGroup.ReadOnly = false;
            this.uSubjectGroup.ScienceEditValue = null;
            this.uSubjectGroup.ScienceFilter = "";
            this.uSubjectGroup.Size = new System.Drawing.Size(300, 46);
            this.uSubjectGroup.SubjectGroupEditValue = null;
            this.uSubjectGroup.TabIndex = 2;
            this.uSubjectGroup.EditValueChanged += new global::DeclarationManager.Education.USubjectGroup.EditValueChangedDelegate(this.uSubjectGroup_EditValueChanged);
            // 
            // USubject
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.uSubjectGroup);
            this.Controls.Add(this.lookupSubjectID);
            this.Name = "USubject";
            this.Size = new System.Drawing.Size(300, 71);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_Key_Down);
            this.ResumeLayout(false);
        }

        private global::Control.UGridLookUpEdit lookupSubjectID;
        private global::DeclarationManager.Education.USubjectGroup uSubjectGroup;
    }
}
