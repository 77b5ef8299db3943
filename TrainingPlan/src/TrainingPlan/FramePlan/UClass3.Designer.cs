namespace TrainingPlan.FramePlan
{
    partial class UClass3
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
            this.lookupOfficeID = new Control.UGridLookUpEdit();
            this.lookupBranchID = new Control.UGridLookUpEdit();
            this.lookupSpecialBranchID = new Control.UGridLookUpEdit();
            this.lookupClassID = new Control.UGridLookUpEdit();
            this.lookupTrainingType = new DeclarationManager.Education.UTrainingType();
            this.lookupTrainingLevelID = new Control.UGridLookUpEdit();
            this.lookupScienceID = new Control.UGridLookUpEdit();
            this.lookupSpecialBranchSubjectID = new Control.UGridLookUpEdit();
            this.lookupCourseID = new Control.UCheckedComboBoxEdit();
            this.SuspendLayout();
            // 
            // lookupOfficeID
            // 
            this.lookupOfficeID.AllowNull = true;
            this.lookupOfficeID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.lookupOfficeID.Caption = "Chi nhánh:";
            this.lookupOfficeID.DataSource = null;
            this.lookupOfficeID.EditorLeft = 90;
            this.lookupOfficeID.EditValue = null;
            this.lookupOfficeID.EditValueInt32 = null;
            this.lookupOfficeID.EditValueInt64 = null;
            this.lookupOfficeID.EditValueString = null;
            this.lookupOfficeID.EditValueText = "";
            this.lookupOfficeID.FontSize = 9F;
            this.lookupOfficeID.Location = new System.Drawing.Point(1, 175);
            this.lookupOfficeID.Name = "lookupOfficeID";
            this.lookupOfficeID.ReadOnly = false;
            this.lookupOfficeID.RowFilter = "";
            this.lookupOfficeID.Size = new System.Drawing.Size(244, 21);
            this.lookupOfficeID.TabIndex = 9;
            this.lookupOfficeID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lookupOfficeID.EditValueChanged += new Control.UGridLookUpEdit.EditValueChangedDelegate(this.lookupOfficeID_EditValueChanged);
            // 
            // lookupBranchID
            // 
            this.lookupBranchID.AllowNull = true;
            this.lookupBranchID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.lookupBranchID.Caption = "Ngành:";
            this.lookupBranchID.DataSource = null;
            this.lookupBranchID.EditorLeft = 90;
            this.lookupBranchID.EditValue = null;
            this.lookupBranchID.EditValueInt32 = null;
            this.lookupBranchID.EditValueInt64 = null;
            this.lookupBranchID.EditValueString = null;
            this.lookupBranchID.EditValueText = "";
            this.lookupBranchID.FontSize = 9F;
            this.lookupBranchID.Location = new System.Drawing.Point(0, 100);
            this.lookupBranchID.Name = "lookupBranchID";
            this.lookupBranchID.ReadOnly = false;
            this.lookupBranchID.RowFilter = "";
            this.lookupBranchID.Size = new System.Drawing.Size(245, 21);
            this.lookupBranchID.TabIndex = 4;
            this.lookupBranchID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lookupBranchID.EditValueChanged += new Control.UGridLookUpEdit.EditValueChangedDelegate(this.lookupBranchID_EditValueChanged);
            this.lookupBranchID.Key_Down += new Control.UGridLookUpEdit.Key_DownDelegate(this.control_Key_Down);
            // 
            // lookupSpecialBranchID
            // 
            this.lookupSpecialBranchID.AllowNull = true;
            this.lookupSpecialBranchID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.lookupSpecialBranchID.Caption = "Chuyên ngành:";
            this.lookupSpecialBranchID.DataSource = null;
            this.lookupSpecialBranchID.EditorLeft = 90;
            this.lookupSpecialBranchID.EditValue = null;
            this.lookupSpecialBranchID.EditValueInt32 = null;
            this.lookupSpecialBranchID.EditValueInt64 = null;
            this.lookupSpecialBranchID.EditValueString = null;
            this.lookupSpecialBranchID.EditValueText = "";
            this.lookupSpecialBranchID.FontSize = 9F;
            this.lookupSpecialBranchID.Location = new System.Drawing.Point(0, 125);
            this.lookupSpecialBranchID.Name = "lookupSpecialBranchID";
            this.lookupSpecialBranchID.ReadOnly = false;
            this.lookupSpecialBranchID.RowFilter = "";
            this.lookupSpecialBranchID.Size = new System.Drawing.Size(245, 21);
            this.lookupSpecialBranchID.TabIndex = 5;
            this.lookupSpecialBranchID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lookupSpecialBranchID.EditValueChanged += new Control.UGridLookUpEdit.EditValueChangedDelegate(this.lookupSpecialBranchID_EditValueChanged);
            this.lookupSpecialBranchID.Key_Down += new Control.UGridLookUpEdit.Key_DownDelegate(this.control_Key_Down);
            // 
            // lookupClassID
            // 
            this.lookupClassID.AllowNull = true;
            this.lookupClassID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.lookupClassID.Caption = "Lớp học:";
            this.lookupClassID.DataSource = null;
            this.lookupClassID.EditorLeft = 90;
            this.lookupClassID.EditValue = null;
            this.lookupClassID.EditValueInt32 = null;
            this.lookupClassID.EditValueInt64 = null;
            this.lookupClassID.EditValueString = null;
            this.lookupClassID.EditValueText = "";
            this.lookupClassID.FontSize = 9F;
            this.lookupClassID.Location = new System.Drawing.Point(0, 150);
            this.lookupClassID.Name = "lookupClassID";
            this.lookupClassID.ReadOnly = false;
            this.lookupClassID.RowFilter = "";
            this.lookupClassID.Size = new System.Drawing.Size(244, 21);
            this.lookupClassID.TabIndex = 6;
            this.lookupClassID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lookupClassID.EditValueChanged += new Control.UGridLookUpEdit.EditValueChangedDelegate(this.lookupClassID_EditValueChanged);
            this.lookupClassID.Key_Down += new Control.UGridLookUpEdit.Key_DownDelegate(this.control_Key_Down);
            this.lookupClassID.Validated += new System.EventHandler(this.lookupClassID_Validated);
            // 
            // lookupTrainingType
            // 
            this.lookupTrainingType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.lookupTrainingType.EditorLeft = 90;
            this.lookupTrainingType.EditValue = null;
            this.lookupTrainingType.EditValueString = null;
            this.lookupTrainingType.Location = new System.Drawing.Point(0, 75);
            this.lookupTrainingType.Name = "lookupTrainingType";
            this.lookupTrainingType.ReadOnly = false;
            this.lookupTrainingType.Size = new System.Drawing.Size(244, 21);
            this.lookupTrainingType.TabIndex = 3;
            this.lookupTrainingType.EditValueChanged += new DeclarationManager.Education.UTrainingType.EditValueChangedDelegate(this.lookupTrainingType_EditValueChanged);
            // 
            // lookupTrainingLevelID
            // 
            this.lookupTrainingLevelID.AllowNull = true;
            this.lookupTrainingLevelID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.lookupTrainingLevelID.Caption = "Bậc đào tạo:";
            this.lookupTrainingLevelID.DataSource = null;
            this.lookupTrainingLevelID.EditorLeft = 90;
            this.lookupTrainingLevelID.EditValue = null;
            this.lookupTrainingLevelID.EditValueInt32 = null;
            this.lookupTrainingLevelID.EditValueInt64 = null;
            this.lookupTrainingLevelID.EditValueString = null;
            this.lookupTrainingLevelID.EditValueText = "";
            this.lookupTrainingLevelID.FontSize = 9F;
            this.lookupTrainingLevelID.Location = new System.Drawing.Point(0, 50);
            this.lookupTrainingLevelID.Name = "lookupTrainingLevelID";
            this.lookupTrainingLevelID.ReadOnly = false;
            this.lookupTrainingLevelID.RowFilter = "";
            this.lookupTrainingLevelID.Size = new System.Drawing.Size(244, 21);
            this.lookupTrainingLevelID.TabIndex = 2;
            this.lookupTrainingLevelID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lookupTrainingLevelID.EditValueChanged += new Control.UGridLookUpEdit.EditValueChangedDelegate(this.lookupTrainingLevelID_EditValueChanged);
            this.lookupTrainingLevelID.Key_Down += new Control.UGridLookUpEdit.Key_DownDelegate(this.control_Key_Down);
            // 
            // lookupScienceID
            // 
            this.lookupScienceID.AllowNull = true;
            this.lookupScienceID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.lookupScienceID.Caption = "Khoa:";
            this.lookupScienceID.DataSource = null;
            this.lookupScienceID.EditorLeft = 90;
            this.lookupScienceID.EditValue = null;
            this.lookupScienceID.EditValueInt32 = null;
            this.lookupScienceID.EditValueInt64 = null;
            this.lookupScienceID.EditValueString = null;
            this.lookupScienceID.EditValueText = "";
            this.lookupScienceID.FontSize = 9F;
            this.lookupScienceID.Location = new System.Drawing.Point(0, 0);
            this.lookupScienceID.Name = "lookupScienceID";
            this.lookupScienceID.ReadOnly = false;
            this.lookupScienceID.RowFilter = "";
            this.lookupScienceID.Size = new System.Drawing.Size(245, 21);
            this.lookupScienceID.TabIndex = 0;
            this.lookupScienceID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lookupScienceID.EditValueChanged += new Control.UGridLookUpEdit.EditValueChangedDelegate(this.lookupScienceID_EditValueChanged);
            this.lookupScienceID.Key_Down += new Control.UGridLookUpEdit.Key_DownDelegate(this.control_Key_Down);
            // 
            // lookupCourseID
            // 
            this.lookupCourseID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.lookupCourseID.Caption = "Khóa:";
            this.lookupCourseID.DataSource = null;
            this.lookupCourseID.EditorLeft = 90;
            this.lookupCourseID.EditValue = "";
            this.lookupCourseID.Location = new System.Drawing.Point(0, 25);
            this.lookupCourseID.Name = "lookupCourseID";
            this.lookupCourseID.ReadOnly = false;
            this.lookupCourseID.RowFilter = "";
            this.lookupCourseID.Size = new System.Drawing.Size(245, 21);
            this.lookupCourseID.TabIndex = 1;
            // 
            // UClass3
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lookupCourseID);
            this.Controls.Add(this.lookupOfficeID);
            this.Controls.Add(this.lookupBranchID);
            this.Controls.Add(this.lookupSpecialBranchID);
            this.Controls.Add(this.lookupClassID);
            this.Controls.Add(this.lookupTrainingType);
            this.Controls.Add(this.lookupTrainingLevelID);
            this.Controls.Add(this.lookupScienceID);
            this.Controls.Add(this.lookupSpecialBranchSubjectID);
            this.Name = "UClass3";
            this.Size = new System.Drawing.Size(245, 197);
            this.ResumeLayout(false);

        }

        #endregion

        private Control.UGridLookUpEdit lookupScienceID;
        private Control.UGridLookUpEdit lookupTrainingLevelID;
        private DeclarationManager.Education.UTrainingType lookupTrainingType;
        private Control.UGridLookUpEdit lookupClassID;
        private Control.UGridLookUpEdit lookupSpecialBranchID;
        private Control.UGridLookUpEdit lookupBranchID;
        private Control.UGridLookUpEdit lookupSpecialBranchSubjectID;
        private Control.UGridLookUpEdit lookupOfficeID;
        private Control.UCheckedComboBoxEdit lookupCourseID;
    }
}
