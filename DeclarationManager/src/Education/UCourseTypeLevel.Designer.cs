using Control;
using Libs;
using Service;
using SimsObject;

namespace DeclarationManager.Education
{
    partial class UCourseTypeLevel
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
            this.lookupCourseID = new ULookUpEdit();
            this.lookupTrainingLevelID = new ULookUpEdit();
            this.lookupTrainingType = new UTrainingType();
            this.SuspendLayout();

            this.lookupCourseID.AllowNull = true;
            this.lookupCourseID.Anchor = global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right;
            this.lookupCourseID.Caption = "Khóa:";
            this.lookupCourseID.DataSource = null;
            this.lookupCourseID.EditorLeft = 90;
            this.lookupCourseID.EditValue = null;
            this.lookupCourseID.Location = new System.Drawing.Point(0, 1);
            this.lookupCourseID.Name = "lookupCourseID";
            this.lookupCourseID.ReadOnly = false;
            this.lookupCourseID.RowFilter = "";
            this.lookupCourseID.Size = new System.Drawing.Size(295, 21);
            this.lookupCourseID.TabIndex = 1;
            this.lookupCourseID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lookupCourseID.EditValueChanged += new ULookUpEdit.EditValueChangedDelegate(lookup_EditValueChanged);

            this.lookupTrainingLevelID.AllowNull = true;
            this.lookupTrainingLevelID.Anchor = global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right;
            this.lookupTrainingLevelID.Caption = "Bậc đào tạo:";
            this.lookupTrainingLevelID.DataSource = null;
            this.lookupTrainingLevelID.EditorLeft = 90;
            this.lookupTrainingLevelID.EditValue = null;
            this.lookupTrainingLevelID.Location = new System.Drawing.Point(0, 28);
            this.lookupTrainingLevelID.Name = "lookupTrainingLevelID";
            this.lookupTrainingLevelID.ReadOnly = false;
            this.lookupTrainingLevelID.RowFilter = "";
            this.lookupTrainingLevelID.Size = new System.Drawing.Size(295, 21);
            this.lookupTrainingLevelID.TabIndex = 2;
            this.lookupTrainingLevelID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lookupTrainingLevelID.EditValueChanged += new ULookUpEdit.EditValueChangedDelegate(lookupTrainingLevelID_EditValueChanged);

            this.lookupTrainingType.Anchor = global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right;
            this.lookupTrainingType.EditorLeft = 90;
            this.lookupTrainingType.EditValue = null;
            this.lookupTrainingType.EditValueString = null;
            this.lookupTrainingType.Location = new System.Drawing.Point(0, 54);
            this.lookupTrainingType.Name = "lookupTrainingType";
            this.lookupTrainingType.ReadOnly = false;
            this.lookupTrainingType.Size = new System.Drawing.Size(295, 21);
            this.lookupTrainingType.TabIndex = 3;

            this.lookupTrainingType.EditValueChanged += new UTrainingType.EditValueChangedDelegate(lookup_EditValueChanged);

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            // 
            // UCourseTypeLevel
            //
            
            this.Controls.Add(this.lookupTrainingType);
            this.Controls.Add(this.lookupTrainingLevelID);
            this.Controls.Add(this.lookupCourseID);
            this.Name = "UCourseTypeLevel";
            this.Size = new System.Drawing.Size(295, 75);
            this.ResumeLayout(false);
        }

        #endregion

        private ULookUpEdit lookupCourseID;
        private ULookUpEdit lookupTrainingLevelID;
        private UTrainingType lookupTrainingType;
    }
}
