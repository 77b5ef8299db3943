namespace DeclarationManager.Education
{
    partial class UYearSemester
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.lookupSemester = new global::Control.ULookUpEdit();
            this.lookupYearID = new global::Control.ULookUpEdit();
            this.SuspendLayout();
            // 
            // lookupSemester
            // 
            this.lookupSemester.AllowNull = true;
            this.lookupSemester.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lookupSemester.Caption = "Học kỳ:";
            this.lookupSemester.DataSource = null;
            this.lookupSemester.EditorLeft = 100;
            this.lookupSemester.EditValue = null;
            this.lookupSemester.Location = new System.Drawing.Point(0, 25);
            this.lookupSemester.Name = "lookupSemester";
            this.lookupSemester.ReadOnly = false;
            this.lookupSemester.RowFilter = "";
            this.lookupSemester.Size = new System.Drawing.Size(300, 21);
            this.lookupSemester.TabIndex = 1;
            this.lookupSemester.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lookupSemester.EditValueChanged += new global::Control.ULookUpEdit.EditValueChangedDelegate(this.lookup_EditValueChanged);
            // 
            // lookupYearID
            // 
            this.lookupYearID.AllowNull = true;
            this.lookupYearID.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lookupYearID.Caption = "Năm học:";
            this.lookupYearID.DataSource = null;
            this.lookupYearID.EditorLeft = 100;
            this.lookupYearID.EditValue = null;
            this.lookupYearID.Location = new System.Drawing.Point(0, 0);
            this.lookupYearID.Name = "lookupYearID";
            this.lookupYearID.ReadOnly = false;
            this.lookupYearID.RowFilter = "";
            this.lookupYearID.Size = new System.Drawing.Size(300, 21);
            this.lookupYearID.TabIndex = 0;
            this.lookupYearID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lookupYearID.EditValueChanged += new global::Control.ULookUpEdit.EditValueChangedDelegate(this.lookup_EditValueChanged);
            // 
            // UYearSemester
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lookupSemester);
            this.Controls.Add(this.lookupYearID);
            this.Name = "UYearSemester";
            this.Size = new System.Drawing.Size(300, 46);
            this.ResumeLayout(false);

        }

        #endregion

        private global::Control.ULookUpEdit lookupYearID;
        private global::Control.ULookUpEdit lookupSemester;
    }
}
