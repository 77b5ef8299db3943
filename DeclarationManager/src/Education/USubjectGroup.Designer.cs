namespace DeclarationManager.Education
{
    partial class USubjectGroup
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
            this.lookupSubjectGroupID = new Control.ULookUpEdit();
            this.lookupScienceID = new Control.ULookUpEdit();
            this.SuspendLayout();
            // 
            // lookupSubjectGroupID
            // 
            this.lookupSubjectGroupID.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lookupSubjectGroupID.Caption = "Bộ môn";
            this.lookupSubjectGroupID.DataSource = null;
            this.lookupSubjectGroupID.EditorLeft = 100;
            this.lookupSubjectGroupID.EditValue = null;
            this.lookupSubjectGroupID.Location = new System.Drawing.Point(0, 25);
            this.lookupSubjectGroupID.Name = "lookupSubjectGroupID";
            this.lookupSubjectGroupID.ReadOnly = false;
            this.lookupSubjectGroupID.Size = new System.Drawing.Size(300, 21);
            this.lookupSubjectGroupID.TabIndex = 1;
            this.lookupSubjectGroupID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lookupSubjectGroupID.EditValueChanged += new Control.ULookUpEdit.EditValueChangedDelegate(this.lookupSubjectGroupID_EditValueChanged);
            // 
            // lookupScienceID
            // 
            this.lookupScienceID.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lookupScienceID.Caption = "Khoa:";
            this.lookupScienceID.DataSource = null;
            this.lookupScienceID.EditorLeft = 100;
            this.lookupScienceID.Location = new System.Drawing.Point(0, 0);
            this.lookupScienceID.Name = "lookupScienceID";
            this.lookupScienceID.ReadOnly = false;
            this.lookupScienceID.Size = new System.Drawing.Size(300, 21);
            this.lookupScienceID.TabIndex = 0;
            this.lookupScienceID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lookupScienceID.EditValueChanged += new Control.ULookUpEdit.EditValueChangedDelegate(this.lookupScienceID_EditValueChanged);
            // 
            // USubjectGroup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lookupSubjectGroupID);
            this.Controls.Add(this.lookupScienceID);
            this.Name = "USubjectGroup";
            this.Size = new System.Drawing.Size(300, 46);
            this.ResumeLayout(false);

        }

        #endregion

        #region Variable
        private Control.ULookUpEdit lookupScienceID;
        private Control.ULookUpEdit lookupSubjectGroupID;
        #endregion
    }
}
