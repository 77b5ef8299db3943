namespace SystemManager.Department
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using Control;
    using System.Windows.Forms;
    using DeclarationManager.School;

    public partial class UDepartment : DevExpress.XtraEditors.XtraUserControl
    {
        private UOffice uOffice;
        private UGridLookUpEdit lookupDepartmentID;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        ///Clean up any resources being used.
        /// </summary>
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
            lookupDepartmentID = new UGridLookUpEdit();
            uOffice = new DeclarationManager.School.UOffice();

            this.SuspendLayout();
            // 
            // lookupDepartmentID
            // 
            this.lookupDepartmentID.AllowNull = true;
            this.lookupDepartmentID.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.lookupDepartmentID.Caption = "Phòng ban:";
            this.lookupDepartmentID.DataSource = null;
            this.lookupDepartmentID.EditorLeft = 100;
            this.lookupDepartmentID.EditValue = null;
            this.lookupDepartmentID.EditValueInt32 = null;
            this.lookupDepartmentID.EditValueInt64 = null;
            this.lookupDepartmentID.EditValueString = null;
            this.lookupDepartmentID.EditValueText = "";
            this.lookupDepartmentID.Location = new Point(0, 25);
            this.lookupDepartmentID.Name = "lookupDepartmentID";
            this.lookupDepartmentID.ReadOnly = false;
            this.lookupDepartmentID.RowFilter = "";
            this.lookupDepartmentID.Size = new Size(300, 21);
            this.lookupDepartmentID.TabIndex = 1;
            this.lookupDepartmentID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lookupDepartmentID.EditValueChanged += new UGridLookUpEdit.EditValueChangedDelegate(this.lookupDepartmentID_EditValueChanged);
            this.lookupDepartmentID.Key_Down += new UGridLookUpEdit.Key_DownDelegate(this.control_Key_Down);
            this.lookupDepartmentID.Validated += new EventHandler(lookupDepartmentID_Validated);
            // 
            // uOffice
            // 
            this.uOffice.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.uOffice.Caption = "Cơ sở:";
            this.uOffice.EditorLeft = 100;
            this.uOffice.EditValue = null;
            this.uOffice.EditValueInt32 = null;
            this.uOffice.Location = new Point(0, 0);
            this.uOffice.Name = "uOffice";
            this.uOffice.OfficeFilter = "";
            this.uOffice.ReadOnly = false;
            this.uOffice.Size = new Size(300, 21);
            this.uOffice.TabIndex = 0;
            this.uOffice.EditValueChanged += new DeclarationManager.School.UOffice.EditValueChangedDelegate(this.uOffice_EditValueChanged);
            this.uOffice.KeyDown += new KeyEventHandler(this.control_Key_Down);
            // 
            // UDepartment
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.lookupDepartmentID);
            this.Controls.Add(this.uOffice);
            this.Name = "UDepartment";
            this.Size = new Size(300, 46);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
