namespace DeclarationManager.Education
{
    /// <summary>
    /// Description: Control chọn học kỳ
    /// </summary>
    public partial class USemester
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

        private void InitializeComponent()
        {
            this.lookupSemester = new Control.ULookUpEdit();
            this.SuspendLayout();
            // 
            // lookupSemester
            // 
            this.lookupSemester.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lookupSemester.Caption = "Học kỳ:";
            this.lookupSemester.DataSource = null;
            this.lookupSemester.EditorLeft = 100;
            this.lookupSemester.Location = new System.Drawing.Point(0, 0);
            this.lookupSemester.Name = "lookupSemester";
            this.lookupSemester.ReadOnly = false;
            this.lookupSemester.Size = new System.Drawing.Size(300, 21);
            this.lookupSemester.TabIndex = 1;
            this.lookupSemester.EditValueChanged += new Control.ULookUpEdit.EditValueChangedDelegate(this.lookup_EditValueChanged);
            // 
            // USemester
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lookupSemester);
            this.Name = "USemester";
            this.Size = new System.Drawing.Size(300, 21);
            this.ResumeLayout(false);

        }

        #endregion

        private Control.ULookUpEdit lookupSemester;

    }
}
