namespace DeclarationManager.School
{
    partial class URoom2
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

        private void InitializeComponent()
        {
            this.lookupRoomID = new Control.ULookUpEdit();
            this.lookupDepartmentID = new Control.UGridLookUpEdit();
            this.SuspendLayout();
            // 
            // lookupRoomID
            // 
            this.lookupRoomID.AllowNull = true;
            this.lookupRoomID.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lookupRoomID.Caption = "Địa điểm:";
            this.lookupRoomID.DataSource = null;
            this.lookupRoomID.EditorLeft = 100;
            this.lookupRoomID.EditValue = null;
            this.lookupRoomID.Location = new System.Drawing.Point(0, 25);
            this.lookupRoomID.Name = "lookupRoomID";
            this.lookupRoomID.ReadOnly = false;
            this.lookupRoomID.RowFilter = "";
            this.lookupRoomID.Size = new System.Drawing.Size(300, 21);
            this.lookupRoomID.TabIndex = 1;
            this.lookupRoomID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lookupRoomID.EditValueChanged += new Control.ULookUpEdit.EditValueChangedDelegate(this.lookupRoomID_EditValueChanged);
            // 
            // lookupDepartmentID
            // 
            this.lookupDepartmentID.AllowNull = true;
            this.lookupDepartmentID.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lookupDepartmentID.Caption = "Bộ phận:";
            this.lookupDepartmentID.DataSource = null;
            this.lookupDepartmentID.EditorLeft = 100;
            this.lookupDepartmentID.EditValue = null;
            this.lookupDepartmentID.EditValueInt32 = null;
            this.lookupDepartmentID.EditValueInt64 = null;
            this.lookupDepartmentID.EditValueString = null;
            this.lookupDepartmentID.EditValueText = "";
            this.lookupDepartmentID.FontSize = 9F;
            this.lookupDepartmentID.Location = new System.Drawing.Point(0, 0);
            this.lookupDepartmentID.Name = "lookupDepartmentID";
            this.lookupDepartmentID.ReadOnly = false;
            this.lookupDepartmentID.RowFilter = "";
            this.lookupDepartmentID.Size = new System.Drawing.Size(300, 22);
            this.lookupDepartmentID.TabIndex = 13;
            this.lookupDepartmentID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lookupDepartmentID.EditValueChanged += new Control.UGridLookUpEdit.EditValueChangedDelegate(this.lookupDepartmentID_EditValueChanged);
            // 
            // URoom2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lookupDepartmentID);
            this.Controls.Add(this.lookupRoomID);
            this.Name = "URoom2";
            this.Size = new System.Drawing.Size(300, 46);
            this.ResumeLayout(false);
        }

        private Control.ULookUpEdit lookupRoomID;
        private Control.UGridLookUpEdit lookupDepartmentID;
    }
}
