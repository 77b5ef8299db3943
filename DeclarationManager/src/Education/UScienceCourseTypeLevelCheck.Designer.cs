namespace DeclarationManager.Education
{
    partial class UScienceCourseTypeLevelCheck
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
            this.lookupScienceID = new Control.UCheckedComboBoxEdit();
            this.lookupCourseID = new Control.UCheckedComboBoxEdit();
            this.lookupTrainingLevelID = new Control.UCheckedComboBoxEdit();
            this.lookupTrainingType = new DeclarationManager.Education.UTrainingType();
            this.SuspendLayout();
            // 
            // lookupScienceID
            // 
            this.lookupScienceID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.lookupScienceID.Caption = "Khoa:";
            this.lookupScienceID.DataSource = null;
            this.lookupScienceID.EditorLeft = 100;
            this.lookupScienceID.EditValue = "";
            this.lookupScienceID.Location = new System.Drawing.Point(0, 0);
            this.lookupScienceID.Name = "lookupScienceID";
            this.lookupScienceID.ReadOnly = false;
            this.lookupScienceID.RowFilter = "";
            this.lookupScienceID.Size = new System.Drawing.Size(300, 21);
            this.lookupScienceID.TabIndex = 0;
            this.lookupScienceID.EditValueChanged += new Control.UCheckedComboBoxEdit.EditValueChangedDelegate(this.lookupScienceID_EditValueChanged);
            // 
            // lookupCourseID
            // 
            this.lookupCourseID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.lookupCourseID.Caption = "Khóa:";
            this.lookupCourseID.DataSource = null;
            this.lookupCourseID.EditorLeft = 100;
            this.lookupCourseID.EditValue = "";
            this.lookupCourseID.Location = new System.Drawing.Point(0, 25);
            this.lookupCourseID.Name = "lookupCourseID";
            this.lookupCourseID.ReadOnly = false;
            this.lookupCourseID.RowFilter = "";
            this.lookupCourseID.Size = new System.Drawing.Size(300, 21);
            this.lookupCourseID.TabIndex = 1;
            this.lookupCourseID.EditValueChanged += new Control.UCheckedComboBoxEdit.EditValueChangedDelegate(this.lookup_EditValueChanged);
            // 
            // lookupTrainingLevelID
            // 
            this.lookupTrainingLevelID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.lookupTrainingLevelID.Caption = "Bậc đào tạo:";
            this.lookupTrainingLevelID.DataSource = null;
            this.lookupTrainingLevelID.EditorLeft = 100;
            this.lookupTrainingLevelID.EditValue = "";
            this.lookupTrainingLevelID.Location = new System.Drawing.Point(0, 51);
            this.lookupTrainingLevelID.Name = "lookupTrainingLevelID";
            this.lookupTrainingLevelID.ReadOnly = false;
            this.lookupTrainingLevelID.RowFilter = "";
            this.lookupTrainingLevelID.Size = new System.Drawing.Size(300, 21);
            this.lookupTrainingLevelID.TabIndex = 2;
            this.lookupTrainingLevelID.EditValueChanged += new Control.UCheckedComboBoxEdit.EditValueChangedDelegate(this.lookup_EditValueChanged);
            // 
            // lookupTrainingType
            // 
            this.lookupTrainingType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.lookupTrainingType.EditorLeft = 100;
            this.lookupTrainingType.EditValue = null;
            this.lookupTrainingType.EditValueString = null;
            this.lookupTrainingType.Location = new System.Drawing.Point(0, 76);
            this.lookupTrainingType.Name = "lookupTrainingType";
            this.lookupTrainingType.ReadOnly = false;
            this.lookupTrainingType.Size = new System.Drawing.Size(300, 21);
            this.lookupTrainingType.TabIndex = 3;
            this.lookupTrainingType.EditValueChanged += new DeclarationManager.Education.UTrainingType.EditValueChangedDelegate(this.lookup_EditValueChanged);
            // 
            // UScienceCourseTypeLevelCheck
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lookupTrainingType);
            this.Controls.Add(this.lookupTrainingLevelID);
            this.Controls.Add(this.lookupCourseID);
            this.Controls.Add(this.lookupScienceID);
            this.Name = "UScienceCourseTypeLevelCheck";
            this.Size = new System.Drawing.Size(300, 98);
            this.ResumeLayout(false);

        }

        #endregion

        private Control.UCheckedComboBoxEdit lookupScienceID;
        private Control.UCheckedComboBoxEdit lookupCourseID;
        private Control.UCheckedComboBoxEdit lookupTrainingLevelID;
        private UTrainingType lookupTrainingType;
    }
}
