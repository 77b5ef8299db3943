namespace DeclarationManager.Education
{
    partial class UTeacherH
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
            this.lookupTeacherID = new Control.ULookUpEdit();
            this.uSubjectGroup = new DeclarationManager.Education.USubjectGroupH();
            this.SuspendLayout();
            // 
            // lookupTeacherID
            // 
            this.lookupTeacherID.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lookupTeacherID.Caption = "Giảng viên:";
            this.lookupTeacherID.DataSource = null;
            this.lookupTeacherID.EditorLeft = 75;
            this.lookupTeacherID.EditValue = null;
            this.lookupTeacherID.Location = new System.Drawing.Point(523, 0);
            this.lookupTeacherID.Name = "lookupTeacherID";
            this.lookupTeacherID.ReadOnly = false;
            this.lookupTeacherID.Size = new System.Drawing.Size(299, 21);
            this.lookupTeacherID.TabIndex = 1;
            this.lookupTeacherID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lookupTeacherID.EditValueChanged += new Control.ULookUpEdit.EditValueChangedDelegate(this.lookupTeacherID_EditValueChanged);
            // 
            // uSubjectGroup
            // 
            this.uSubjectGroup.EditorLeft = 40;
            this.uSubjectGroup.EditorLeft2 = 60;
            this.uSubjectGroup.EditorWidth1 = 230;
            this.uSubjectGroup.LabelLeft2 = 250;
            this.uSubjectGroup.Location = new System.Drawing.Point(0, 0);
            this.uSubjectGroup.Name = "uSubjectGroup";
            this.uSubjectGroup.ReadOnly = false;
            this.uSubjectGroup.ScienceEditValue = null;
            this.uSubjectGroup.Size = new System.Drawing.Size(500, 24);
            this.uSubjectGroup.SubjectGroupEditValue = null;
            this.uSubjectGroup.TabIndex = 0;
            this.uSubjectGroup.EditValueChanged += new DeclarationManager.Education.USubjectGroupH.EditValueChangedDelegate(this.uSubjectGroup_EditValueChanged);
            // 
            // UTeacherH
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lookupTeacherID);
            this.Controls.Add(this.uSubjectGroup);
            this.Name = "UTeacherH";
            this.Size = new System.Drawing.Size(822, 21);
            this.ResumeLayout(false);

        }

        #endregion

        private USubjectGroupH uSubjectGroup;
        private Control.ULookUpEdit lookupTeacherID;

    }
}
