namespace DeclarationManager.Education
{
    partial class USpecialBranchSubject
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
            this.lookupSubjectID = new Control.UGridLookUpEdit();
            this.uSpecialBranch = new DeclarationManager.Education.USpecialBranch();
            this.SuspendLayout();
            // 
            // lookupSubjectID
            // 
            this.lookupSubjectID.AllowNull = true;
            this.lookupSubjectID.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lookupSubjectID.Caption = "Môn học:";
            this.lookupSubjectID.DataSource = null;
            this.lookupSubjectID.EditorLeft = 105;
            this.lookupSubjectID.EditValue = null;
            this.lookupSubjectID.EditValueInt32 = null;
            this.lookupSubjectID.EditValueInt64 = null;
            this.lookupSubjectID.EditValueString = null;
            this.lookupSubjectID.EditValueText = "";
            this.lookupSubjectID.Location = new System.Drawing.Point(0, 57);
            this.lookupSubjectID.Name = "lookupSubjectID";
            this.lookupSubjectID.ReadOnly = false;
            this.lookupSubjectID.RowFilter = "";
            this.lookupSubjectID.Size = new System.Drawing.Size(300, 21);
            this.lookupSubjectID.TabIndex = 1;
            this.lookupSubjectID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.lookupSubjectID.EditValueChanged += new Control.UGridLookUpEdit.EditValueChangedDelegate(this.lookupSubjectID_EditValueChanged);
            this.lookupSubjectID.Key_Down += new Control.UGridLookUpEdit.Key_DownDelegate(this.control_Key_Down);
            this.lookupSubjectID.Validated += new System.EventHandler(this.lookupSubjectID_Validated);
            // 
            // uSpecialBranch
            // 
            this.uSpecialBranch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uSpecialBranch.BranchFilter = "";
            this.uSpecialBranch.BranchEditValue = null;
            this.uSpecialBranch.EditorLeft = 105;
            this.uSpecialBranch.Location = new System.Drawing.Point(0, 3);
            this.uSpecialBranch.Name = "uSpecialBranch";
            this.uSpecialBranch.ReadOnly = false;
            this.uSpecialBranch.Size = new System.Drawing.Size(300, 48);
            this.uSpecialBranch.SpecialBranchFilter = "";
            this.uSpecialBranch.SpecialBranchEditValue = null;
            this.uSpecialBranch.TabIndex = 2;
            this.uSpecialBranch.EditValueChanged += new DeclarationManager.Education.USpecialBranch.EditValueChangedDelegate(this.uSpecialBranch_EditValueChanged);
            this.uSpecialBranch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_Key_Down);
            // 
            // USpecialBranchSubject
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.uSpecialBranch);
            this.Controls.Add(this.lookupSubjectID);
            this.Name = "USpecialBranchSubject";
            this.Size = new System.Drawing.Size(300, 78);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_Key_Down);
            this.ResumeLayout(false);

        }

        #endregion

        private Control.UGridLookUpEdit lookupSubjectID;
        private USpecialBranch uSpecialBranch;
    }
}
