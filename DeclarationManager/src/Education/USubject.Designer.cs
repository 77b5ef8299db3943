using Control;

namespace DeclarationManager.Education
{
    partial class USubject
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
            this.lookupBranchID = new Control.UGridLookUpEdit();
            this.SuspendLayout();
            // 
            // lookupSubjectID
            // 
            this.lookupSubjectID.AllowNull = true;
            this.lookupSubjectID.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lookupSubjectID.Caption = "Môn học:";
            this.lookupSubjectID.DataSource = null;
            this.lookupSubjectID.EditorLeft = 100;
            this.lookupSubjectID.EditValue = null;
            this.lookupSubjectID.EditValueInt32 = null;
            this.lookupSubjectID.EditValueInt64 = null;
            this.lookupSubjectID.EditValueString = null;
            this.lookupSubjectID.EditValueText = "";
            this.lookupSubjectID.Location = new System.Drawing.Point(0, 27);
            this.lookupSubjectID.Name = "lookupSubjectID";
            this.lookupSubjectID.ReadOnly = false;
            this.lookupSubjectID.RowFilter = "";
            this.lookupSubjectID.Size = new System.Drawing.Size(300, 21);
            this.lookupSubjectID.TabIndex = 1;
            this.lookupSubjectID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lookupSubjectID.EditValueChanged += new UGridLookUpEdit.EditValueChangedDelegate(this.lookupSubjectID_EditValueChanged);
            this.lookupSubjectID.Key_Down += new UGridLookUpEdit.Key_DownDelegate(this.control_Key_Down);
            this.lookupSubjectID.Validated += new System.EventHandler(this.lookupSubjectID_Validated);
            // 
            // lookupBranchID
            // 
            this.lookupBranchID.AllowNull = true;
            this.lookupBranchID.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lookupBranchID.Caption = "Nghề:";
            this.lookupBranchID.DataSource = null;
            this.lookupBranchID.EditorLeft = 100;
            this.lookupBranchID.EditValue = null;
            this.lookupBranchID.EditValueInt32 = null;
            this.lookupBranchID.EditValueInt64 = null;
            this.lookupBranchID.EditValueString = null;
            this.lookupBranchID.EditValueText = "";
            this.lookupBranchID.Location = new System.Drawing.Point(0, 0);
            this.lookupBranchID.Name = "lookupBranchID";
            this.lookupBranchID.ReadOnly = false;
            this.lookupBranchID.RowFilter = "";
            this.lookupBranchID.Size = new System.Drawing.Size(300, 21);
            this.lookupBranchID.TabIndex = 2;
            this.lookupBranchID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lookupBranchID.EditValueChanged += new UGridLookUpEdit.EditValueChangedDelegate(this.lookupBranchID_EditValueChanged);
            this.lookupBranchID.Key_Down += new UGridLookUpEdit.Key_DownDelegate(this.control_Key_Down);
            // 
            // USubject
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lookupBranchID);
            this.Controls.Add(this.lookupSubjectID);
            this.Name = "USubject";
            this.Size = new System.Drawing.Size(300, 48);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_Key_Down);
            this.ResumeLayout(false);

        }

        #endregion

        private UGridLookUpEdit lookupSubjectID;
        private UGridLookUpEdit lookupBranchID;
    }
}
