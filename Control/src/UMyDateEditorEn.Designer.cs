namespace Control
{
    partial class UMyDateEditorEn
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
            this.cbxDay = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbxMonth = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbxYear = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxDay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxMonth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxYear.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // cbxDay
            // 
            this.cbxDay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbxDay.EditValue = "";
            this.cbxDay.Location = new System.Drawing.Point(108, 1);
            this.cbxDay.Name = "cbxDay";
            this.cbxDay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxDay.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cbxDay.Size = new System.Drawing.Size(40, 20);
            this.cbxDay.TabIndex = 3;
            this.cbxDay.EditValueChanged += new System.EventHandler(this.txtValue_EditValueChanged);
            this.cbxDay.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtValue_KeyDown);
            this.cbxDay.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtValue_KeyUp);
            // 
            // cbxMonth
            // 
            this.cbxMonth.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbxMonth.EditValue = "";
            this.cbxMonth.Location = new System.Drawing.Point(69, 1);
            this.cbxMonth.Name = "cbxMonth";
            this.cbxMonth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxMonth.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cbxMonth.Size = new System.Drawing.Size(40, 20);
            this.cbxMonth.TabIndex = 2;
            this.cbxMonth.EditValueChanged += new System.EventHandler(this.txtValue_EditValueChanged);
            this.cbxMonth.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtValue_KeyDown);
            this.cbxMonth.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtValue_KeyUp);
            // 
            // cbxYear
            // 
            this.cbxYear.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbxYear.EditValue = "";
            this.cbxYear.Location = new System.Drawing.Point(0, 1);
            this.cbxYear.Name = "cbxYear";
            this.cbxYear.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxYear.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cbxYear.Size = new System.Drawing.Size(70, 20);
            this.cbxYear.TabIndex = 1;
            this.cbxYear.EditValueChanged += new System.EventHandler(this.txtValue_EditValueChanged);
            this.cbxYear.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtValue_KeyDown);
            this.cbxYear.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtValue_KeyUp);
            // 
            // UMyDateEditorEn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cbxYear);
            this.Controls.Add(this.cbxMonth);
            this.Controls.Add(this.cbxDay);
            this.Name = "UMyDateEditorEn";
            this.Size = new System.Drawing.Size(148, 21);
            this.Load += new System.EventHandler(this.UMyDateEditorEn_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cbxDay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxMonth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxYear.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.ComboBoxEdit cbxDay;
        private DevExpress.XtraEditors.ComboBoxEdit cbxMonth;
        private DevExpress.XtraEditors.ComboBoxEdit cbxYear;
    }
}
