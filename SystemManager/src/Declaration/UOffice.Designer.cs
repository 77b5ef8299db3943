namespace SystemManager.Declaration
{
    partial class UOffice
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
            this.lookupOfficeID = new Control.UGridLookUpEdit();
            this.SuspendLayout();
            // 
            // lookupOfficeID
            // 
            this.lookupOfficeID.AllowNull = true;
            this.lookupOfficeID.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lookupOfficeID.Caption = "Chi nhánh:";
            this.lookupOfficeID.DataSource = null;
            this.lookupOfficeID.EditorLeft = 100;
            this.lookupOfficeID.EditValue = null;
            this.lookupOfficeID.EditValueInt32 = null;
            this.lookupOfficeID.EditValueInt64 = null;
            this.lookupOfficeID.EditValueString = null;
            this.lookupOfficeID.EditValueText = "";
            this.lookupOfficeID.FontSize = 9F;
            this.lookupOfficeID.Location = new System.Drawing.Point(0, 0);
            this.lookupOfficeID.Name = "lookupOfficeID";
            this.lookupOfficeID.ReadOnly = false;
            this.lookupOfficeID.RowFilter = "";
            this.lookupOfficeID.Size = new System.Drawing.Size(300, 23);
            this.lookupOfficeID.TabIndex = 0;
            this.lookupOfficeID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lookupOfficeID.EditValueChanged += new Control.UGridLookUpEdit.EditValueChangedDelegate(this.lookupOfficeID_EditValueChanged);
            this.lookupOfficeID.Key_Down += new Control.UGridLookUpEdit.Key_DownDelegate(this.control_Key_Down);
            // 
            // UOffice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lookupOfficeID);
            this.Name = "UOffice";
            this.Size = new System.Drawing.Size(300, 24);
            this.ResumeLayout(false);
        }

        #endregion

        private Control.UGridLookUpEdit lookupOfficeID;
    }
}
