using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Control;

namespace DeclarationManager.Education
{
    partial class UYear
    {

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            lookupYearID = new ULookUpEdit();
            SuspendLayout();

            // lookupYearID
            lookupYearID.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
            lookupYearID.Caption = "Niên học:";
            lookupYearID.EditorLeft = 100;
            lookupYearID.Location = new Point(0, 0);
            lookupYearID.Name = "lookupYearID";
            lookupYearID.ReadOnly = false;
            lookupYearID.Size = new Size(300, 21);
            lookupYearID.TabIndex = 0;
            lookupYearID.EditValueChanged += new ULookUpEdit.EditValueChangedDelegate(lookupYearID_EditValueChanged);

            // UYear
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(lookupYearID);
            Name = "UYear";
            Size = new Size(300, 21);
            ResumeLayout(false);
        }

        private IContainer components = null;

        private ULookUpEdit lookupYearID;
    }
}
