namespace DeclarationManager.Training
{
    /// <summary>
    /// Description: Control chọn đặc trưng môn
    /// </summary>
    public partial class USubjectSpecialType 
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
            this.lookupValue = new Control.ULookUpEdit();
            this.SuspendLayout();
            // 
            // lookupValue
            // 
            this.lookupValue.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lookupValue.Caption = "Đặc trưng môn:";
            this.lookupValue.DataSource = null;
            this.lookupValue.EditorLeft = 100;
            this.lookupValue.EditValue = ((object)(0));
            this.lookupValue.Location = new System.Drawing.Point(0, 0);
            this.lookupValue.Name = "lookupValue";
            this.lookupValue.ReadOnly = false;
            this.lookupValue.Size = new System.Drawing.Size(300, 21);
            this.lookupValue.TabIndex = 0;
            this.lookupValue.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lookupValue.EditValueChanged += new Control.ULookUpEdit.EditValueChangedDelegate(this.lookup_EditValueChanged);
            // 
            // USubjectSpecialType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lookupValue);
            this.Name = "USubjectSpecialType";
            this.Size = new System.Drawing.Size(300, 21);
            this.Load += new System.EventHandler(this.USubjectSpecialType_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private Control.ULookUpEdit lookupValue;
    }
}
