namespace Control
{
    partial class ULookUpEdit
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
            this.lblCaption = new DgLabel();
            this.lookupValue = new DgLookUpEdit();
            this.lblValidated = new DgLabel();
            ((System.ComponentModel.ISupportInitialize)(this.lookupValue.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblCaption
            // 
            this.lblCaption.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblCaption.Location = new System.Drawing.Point(0, 3);
            this.lblCaption.Name = "lblCaption";
            this.lblCaption.Size = new System.Drawing.Size(41, 14);
            this.lblCaption.TabIndex = 0;
            this.lblCaption.Text = "Caption";
            // 
            // lookupValue
            // 
            this.lookupValue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lookupValue.EnterMoveNextControl = true;
            this.lookupValue.Location = new System.Drawing.Point(100, 0);
            this.lookupValue.Name = "lookupValue";
            this.lookupValue.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.lookupValue.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lookupValue.Properties.Appearance.Options.UseBackColor = true;
            this.lookupValue.Properties.Appearance.Options.UseFont = true;
            this.lookupValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupValue.Properties.NullText = "--Chọn--";
            this.lookupValue.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lookupValue.ReadOnly = false;
            this.lookupValue.RowFilter = "";
            this.lookupValue.Size = new System.Drawing.Size(200, 21);
            this.lookupValue.TabIndex = 1;
            this.lookupValue.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lookupValue.EditValueChanged += new System.EventHandler(this.lookupValue_EditValueChanged);
            this.lookupValue.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lookupValue_KeyDown);
            this.lookupValue.Validated += new System.EventHandler(this.lookupValue_Validated);
            // 
            // lblValidated
            // 
            this.lblValidated.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblValidated.Appearance.BackColor = System.Drawing.Color.White;
            this.lblValidated.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblValidated.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblValidated.Location = new System.Drawing.Point(283, 6);
            this.lblValidated.Name = "lblValidated";
            this.lblValidated.Size = new System.Drawing.Size(0, 14);
            this.lblValidated.TabIndex = 3;
            // 
            // ULookUpEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblValidated);
            this.Controls.Add(this.lookupValue);
            this.Controls.Add(this.lblCaption);
            this.Name = "ULookUpEdit";
            this.Size = new System.Drawing.Size(300, 21);
            ((System.ComponentModel.ISupportInitialize)(this.lookupValue.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public DgLabel lblCaption;
        public DgLookUpEdit lookupValue;
        public DgLabel lblValidated;
    }
}
