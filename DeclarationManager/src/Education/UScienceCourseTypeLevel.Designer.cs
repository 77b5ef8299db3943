namespace DeclarationManager.Education
{
    partial class UScienceCourseTypeLevel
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
            this.lookupScienceID = new Control.ULookUpEdit();
            this.lookupCourseID = new Control.ULookUpEdit();
            this.lookupTrainingLevelID = new Control.ULookUpEdit();
            this.lookupTrainingType = new UTrainingType();
            this.SuspendLayout();
            // 
            // lookupScienceID
            // 
            this.lookupScienceID.Caption = "Khoa:";
            this.lookupScienceID.DataSource = null;
            this.lookupScienceID.EditorLeft = 100;
            this.lookupScienceID.EditValue = null;
            this.lookupScienceID.Location = new System.Drawing.Point(0, 0);
            this.lookupScienceID.Name = "lookupScienceID";
            this.lookupScienceID.ReadOnly = false;
            this.lookupScienceID.Size = new System.Drawing.Size(300, 21);
            this.lookupScienceID.TabIndex = 0;
            this.lookupScienceID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lookupScienceID.EditValueChanged += new Control.ULookUpEdit.EditValueChangedDelegate(this.lookupScienceID_EditValueChanged);
            // 
            // lookupCourseID
            // 
            this.lookupCourseID.Caption = "Khóa:";
            this.lookupCourseID.DataSource = null;
            this.lookupCourseID.EditorLeft = 100;
            this.lookupCourseID.EditValue = null;
            this.lookupCourseID.Location = new System.Drawing.Point(0, 25);
            this.lookupCourseID.Name = "lookupCourseID";
            this.lookupCourseID.ReadOnly = false;
            this.lookupCourseID.Size = new System.Drawing.Size(300, 21);
            this.lookupCourseID.TabIndex = 1;
            this.lookupCourseID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lookupCourseID.EditValueChanged += new Control.ULookUpEdit.EditValueChangedDelegate(this.lookup_EditValueChanged);
            // 
            // lookupTrainingLevelID
            // 
            this.lookupTrainingLevelID.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lookupTrainingLevelID.Caption = "Bậc đào tạo:";
            this.lookupTrainingLevelID.DataSource = null;
            this.lookupTrainingLevelID.EditorLeft = 100;
            this.lookupTrainingLevelID.EditValue = null;
            this.lookupTrainingLevelID.Location = new System.Drawing.Point(334, 0);
            this.lookupTrainingLevelID.Name = "lookupTrainingLevelID";
            this.lookupTrainingLevelID.ReadOnly = false;
            this.lookupTrainingLevelID.Size = new System.Drawing.Size(300, 21);
            this.lookupTrainingLevelID.TabIndex = 2;
            this.lookupTrainingLevelID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lookupTrainingLevelID.EditValueChanged += new Control.ULookUpEdit.EditValueChangedDelegate(this.lookup_EditValueChanged);
            // 
            // lookupTrainingType
            // 
            this.lookupTrainingType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lookupTrainingType.EditorLeft = 100;
            this.lookupTrainingType.EditValue = null;
            this.lookupTrainingType.EditValueString = null;
            this.lookupTrainingType.Location = new System.Drawing.Point(334, 25);
            this.lookupTrainingType.Name = "lookupTrainingType";
            this.lookupTrainingType.ReadOnly = false;
            this.lookupTrainingType.Size = new System.Drawing.Size(300, 21);
            this.lookupTrainingType.TabIndex = 3;
            this.lookupTrainingType.EditValueChanged += new UTrainingType.EditValueChangedDelegate(this.lookup_EditValueChanged);
            // 
            // UScienceCourseTypeLevel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lookupTrainingType);
            this.Controls.Add(this.lookupTrainingLevelID);
            this.Controls.Add(this.lookupCourseID);
            this.Controls.Add(this.lookupScienceID);
            this.Name = "UScienceCourseTypeLevel";
            this.Size = new System.Drawing.Size(639, 46);
            this.ResumeLayout(false);
        }

        private Control.ULookUpEdit lookupScienceID;
        private Control.ULookUpEdit lookupCourseID;
        private Control.ULookUpEdit lookupTrainingLevelID;
        private UTrainingType lookupTrainingType;
    }
}
