using Control;

namespace DeclarationManager.Education
{
    partial class UCourse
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
            this.lookupCourseID = new Control.UGridLookUpEdit();
            this.uSpecialBranch = new DeclarationManager.Education.USpecialBranch();
            this.uOffice = new DeclarationManager.School.UOffice();
            this.SuspendLayout();
            // 
            // lookupCourseID
            // 
            this.lookupCourseID.AllowNull = true;
            this.lookupCourseID.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lookupCourseID.Caption = "Khoá học:";
            this.lookupCourseID.DataSource = null;
            this.lookupCourseID.EditorLeft = 90;
            this.lookupCourseID.EditValue = null;
            this.lookupCourseID.EditValueInt32 = null;
            this.lookupCourseID.EditValueInt64 = null;
            this.lookupCourseID.EditValueString = null;
            this.lookupCourseID.EditValueText = "";
            this.lookupCourseID.Location = new System.Drawing.Point(0, 77);
            this.lookupCourseID.Name = "lookupCourseID";
            this.lookupCourseID.ReadOnly = false;
            this.lookupCourseID.RowFilter = "";
            this.lookupCourseID.Size = new System.Drawing.Size(300, 21);
            this.lookupCourseID.TabIndex = 2;
            this.lookupCourseID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lookupCourseID.EditValueChanged += new UGridLookUpEdit.EditValueChangedDelegate(this.lookupCourseID_EditValueChanged);
            this.lookupCourseID.Key_Down += new UGridLookUpEdit.Key_DownDelegate(this.control_Key_Down);
            this.lookupCourseID.Validated += new System.EventHandler(this.lookupCourseID_Validated);
            // 
            // uSpecialBranch
            // 
            this.uSpecialBranch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uSpecialBranch.BranchFilter = "";
            this.uSpecialBranch.BranchEditValue = null;
            this.uSpecialBranch.EditorLeft = 90;
            this.uSpecialBranch.Location = new System.Drawing.Point(0, 0);
            this.uSpecialBranch.Name = "uSpecialBranch";
            this.uSpecialBranch.ReadOnly = false;
            this.uSpecialBranch.Size = new System.Drawing.Size(300, 46);
            this.uSpecialBranch.SpecialBranchFilter = "";
            this.uSpecialBranch.SpecialBranchEditValue = null;
            this.uSpecialBranch.TabIndex = 0;
            this.uSpecialBranch.EditValueChanged += new USpecialBranch.EditValueChangedDelegate(this.uSpecialBranch_EditValueChanged);
            this.uSpecialBranch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_Key_Down);
            // 
            // uOffice
            // 
            this.uOffice.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uOffice.Caption = "Cơ sở:";
            this.uOffice.EditorLeft = 90;
            this.uOffice.EditValue = null;
            this.uOffice.EditValueInt32 = null;
            this.uOffice.Location = new System.Drawing.Point(0, 51);
            this.uOffice.Name = "uOffice";
            this.uOffice.OfficeFilter = "";
            this.uOffice.ReadOnly = false;
            this.uOffice.Size = new System.Drawing.Size(300, 21);
            this.uOffice.TabIndex = 1;
            this.uOffice.EditValueChanged += new DeclarationManager.School.UOffice.EditValueChangedDelegate(this.uOffice_EditValueChanged);
            this.uOffice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_Key_Down);
            // 
            // UCourse
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.uSpecialBranch);
            this.Controls.Add(this.lookupCourseID);
            this.Controls.Add(this.uOffice);
            this.Name = "UCourse";
            this.Size = new System.Drawing.Size(300, 98);
            this.ResumeLayout(false);

        }

        #endregion

        private DeclarationManager.School.UOffice uOffice;
        private UGridLookUpEdit lookupCourseID;
        private USpecialBranch uSpecialBranch;
    }
}
