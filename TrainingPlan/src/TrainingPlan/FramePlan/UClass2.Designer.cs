namespace TrainingPlan.FramePlan
{
    partial class UClass2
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
            this.lookupScienceID = new Control.UGridLookUpEdit();
            this.lookupCourseID = new Control.UGridLookUpEdit();
            this.lookupTrainingLevelID = new Control.UGridLookUpEdit();
            this.lookupTrainingType = new DeclarationManager.Education.UTrainingType();
            this.lookupClassID = new Control.UGridLookUpEdit();
            this.lookupSpecialBranchID = new Control.UGridLookUpEdit();
            this.lookupBranchID = new Control.UGridLookUpEdit();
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
            this.lookupScienceID.RowFilter = "";
            this.lookupScienceID.Size = new System.Drawing.Size(299, 21);
            this.lookupScienceID.TabIndex = 0;
            this.lookupScienceID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lookupScienceID.EditValueChanged += new Control.UGridLookUpEdit.EditValueChangedDelegate(this.lookupScienceID_EditValueChanged);
            this.lookupScienceID.Key_Down += new Control.UGridLookUpEdit.Key_DownDelegate(this.control_Key_Down);
            // 
            // lookupCourseID
            // 
            this.lookupCourseID.Caption = "Khóa:";
            this.lookupCourseID.DataSource = null;
            this.lookupCourseID.EditorLeft = 100;
            this.lookupCourseID.EditValue = "0";
            this.lookupCourseID.Location = new System.Drawing.Point(0, 25);
            this.lookupCourseID.Name = "lookupCourseID";
            this.lookupCourseID.ReadOnly = false;
            this.lookupCourseID.RowFilter = "";
            this.lookupCourseID.Size = new System.Drawing.Size(299, 21);
            this.lookupCourseID.TabIndex = 1;
            this.lookupCourseID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lookupCourseID.EditValueChanged += new Control.UGridLookUpEdit.EditValueChangedDelegate(this.lookupCourseID_EditValueChanged);
            this.lookupCourseID.Key_Down += new Control.UGridLookUpEdit.Key_DownDelegate(this.control_Key_Down);
            // 
            // lookupTrainingLevelID
            // 
            this.lookupTrainingLevelID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.lookupTrainingLevelID.Caption = "Bậc đào tạo:";
            this.lookupTrainingLevelID.DataSource = null;
            this.lookupTrainingLevelID.EditorLeft = 90;
            this.lookupTrainingLevelID.EditValue = null;
            this.lookupTrainingLevelID.Location = new System.Drawing.Point(318, 0);
            this.lookupTrainingLevelID.Name = "lookupTrainingLevelID";
            this.lookupTrainingLevelID.ReadOnly = false;
            this.lookupTrainingLevelID.RowFilter = "";
            this.lookupTrainingLevelID.Size = new System.Drawing.Size(298, 21);
            this.lookupTrainingLevelID.TabIndex = 3;
            this.lookupTrainingLevelID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lookupTrainingLevelID.EditValueChanged += new Control.UGridLookUpEdit.EditValueChangedDelegate(this.lookupTrainingLevelID_EditValueChanged);
            this.lookupTrainingLevelID.Key_Down += new Control.UGridLookUpEdit.Key_DownDelegate(this.control_Key_Down);
            // 
            // lookupTrainingType
            // 
            this.lookupTrainingType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.lookupTrainingType.EditorLeft = 90;
            this.lookupTrainingType.EditValue = null;
            this.lookupTrainingType.EditValueString = null;
            this.lookupTrainingType.Location = new System.Drawing.Point(318, 25);
            this.lookupTrainingType.Name = "lookupTrainingType";
            this.lookupTrainingType.ReadOnly = false;
            this.lookupTrainingType.Size = new System.Drawing.Size(298, 21);
            this.lookupTrainingType.TabIndex = 4;
            this.lookupTrainingType.EditValueChanged += new DeclarationManager.Education.UTrainingType.EditValueChangedDelegate(this.lookupTrainingType_EditValueChanged);
            // 
            // lookupClassID
            // 
            this.lookupClassID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.lookupClassID.Caption = "Lớp học:";
            this.lookupClassID.DataSource = null;
            this.lookupClassID.EditorLeft = 90;
            this.lookupClassID.EditValue =null;
            this.lookupClassID.Location = new System.Drawing.Point(318, 50);
            this.lookupClassID.Name = "lookupClassID";
            this.lookupClassID.ReadOnly = false;
            this.lookupClassID.RowFilter = "";
            this.lookupClassID.Size = new System.Drawing.Size(298, 21);
            this.lookupClassID.TabIndex = 5;
            this.lookupClassID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lookupClassID.EditValueChanged += new Control.UGridLookUpEdit.EditValueChangedDelegate(this.lookupClassID_EditValueChanged);
            this.lookupClassID.Key_Down += new Control.UGridLookUpEdit.Key_DownDelegate(this.control_Key_Down);
            this.lookupClassID.Validated += new System.EventHandler(this.lookupClassID_Validated);
            // 
            // lookupSpecialBranchID
            // 
            this.lookupSpecialBranchID.Caption = "Chuyên ngành:";
            this.lookupSpecialBranchID.DataSource = null;
            this.lookupSpecialBranchID.EditorLeft = 100;
            this.lookupSpecialBranchID.EditValue = null;
            this.lookupSpecialBranchID.Location = new System.Drawing.Point(0, 75);
            this.lookupSpecialBranchID.Name = "lookupSpecialBranchID";
            this.lookupSpecialBranchID.ReadOnly = false;
            this.lookupSpecialBranchID.RowFilter = "";
            this.lookupSpecialBranchID.Size = new System.Drawing.Size(299, 21);
            this.lookupSpecialBranchID.TabIndex = 2;
            this.lookupSpecialBranchID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lookupSpecialBranchID.EditValueChanged += new Control.UGridLookUpEdit.EditValueChangedDelegate(this.lookupSpecialBranchID_EditValueChanged);
            this.lookupSpecialBranchID.Key_Down += new Control.UGridLookUpEdit.Key_DownDelegate(this.control_Key_Down);
            // 
            // lookupBranchID
            // 
            this.lookupBranchID.Caption = "Ngành:";
            this.lookupBranchID.DataSource = null;
            this.lookupBranchID.EditorLeft = 100;
            this.lookupBranchID.EditValue = null;
            this.lookupBranchID.Location = new System.Drawing.Point(0, 50);
            this.lookupBranchID.Name = "lookupBranchID";
            this.lookupBranchID.ReadOnly = false;
            this.lookupBranchID.RowFilter = "";
            this.lookupBranchID.Size = new System.Drawing.Size(299, 21);
            this.lookupBranchID.TabIndex = 6;
            this.lookupBranchID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lookupBranchID.EditValueChanged += new Control.UGridLookUpEdit.EditValueChangedDelegate(this.lookupBranchID_EditValueChanged);
            this.lookupBranchID.Key_Down += new Control.UGridLookUpEdit.Key_DownDelegate(this.control_Key_Down);
            // 
            // UClass2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lookupBranchID);
            this.Controls.Add(this.lookupSpecialBranchID);
            this.Controls.Add(this.lookupClassID);
            this.Controls.Add(this.lookupTrainingType);
            this.Controls.Add(this.lookupTrainingLevelID);
            this.Controls.Add(this.lookupCourseID);
            this.Controls.Add(this.lookupScienceID);
            this.Name = "UClass2";
            this.Size = new System.Drawing.Size(618, 99);
            this.ResumeLayout(false);
        }

        #endregion

        private Control.UGridLookUpEdit lookupScienceID;
        private Control.UGridLookUpEdit lookupCourseID;
        private Control.UGridLookUpEdit lookupTrainingLevelID;
        private DeclarationManager.Education.UTrainingType lookupTrainingType;
        private Control.UGridLookUpEdit lookupClassID;
        private Control.UGridLookUpEdit lookupSpecialBranchID;
        private Control.UGridLookUpEdit lookupBranchID;

        public delegate void EditValueChangedDelegate(object sender, System.EventArgs arg);
        public delegate void ScienceChangedDelegate(object sender, System.EventArgs arg);
        public delegate void BranchChangedDelegate(object sender, System.EventArgs arg);
        public delegate void SpecialBranchChangedDelegate(object sender, System.EventArgs arg);

    }
}
