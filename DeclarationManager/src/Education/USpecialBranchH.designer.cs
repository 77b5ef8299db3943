using System.ComponentModel;
using System.Windows.Forms;
using Control;

namespace DeclarationManager.Education
{
    partial class USpecialBranchH
    {

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            lookupSpecialBranchID = new ULookUpEdit();
            lookupBranchID = new ULookUpEdit();
            SuspendLayout();

            // lookupSpecialBranchID
            lookupSpecialBranchID.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
            lookupSpecialBranchID.Caption = "Chuyên ngành:";
            lookupSpecialBranchID.DataSource = null;
            lookupSpecialBranchID.EditorLeft = 100;
            lookupSpecialBranchID.EditValue = null;
            lookupSpecialBranchID.Location = new System.Drawing.Point(334, 0);
            lookupSpecialBranchID.Name = "lookupSpecialBranchID";
            lookupSpecialBranchID.ReadOnly = false;
            lookupSpecialBranchID.Size = new System.Drawing.Size(305, 21);
            lookupSpecialBranchID.TabIndex = 1;
            lookupSpecialBranchID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            lookupSpecialBranchID.EditValueChanged += new ULookUpEdit.EditValueChangedDelegate(lookupSpecialBranchID_EditValueChanged);

            // lookupBranchID
            lookupBranchID.Caption = "Ngành:";
            lookupBranchID.DataSource = null;
            lookupBranchID.EditorLeft = 100;
            lookupBranchID.EditValue = null;
            lookupBranchID.Location = new System.Drawing.Point(0, 0);
            lookupBranchID.Name = "lookupBranchID";
            lookupBranchID.ReadOnly = false;
            lookupBranchID.Size = new System.Drawing.Size(300, 21);
            lookupBranchID.TabIndex = 0;
            lookupBranchID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            lookupBranchID.EditValueChanged += new ULookUpEdit.EditValueChangedDelegate(lookupBranchID_EditValueChanged);

            // USpecialBranchH
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(lookupSpecialBranchID);
            Controls.Add(lookupBranchID);
            Name = "USpecialBranchH";
            Size = new System.Drawing.Size(639, 23);
            ResumeLayout(false);
        }

        private IContainer components = null;

        private ULookUpEdit lookupSpecialBranchID;
        private ULookUpEdit lookupBranchID;
    }
}
