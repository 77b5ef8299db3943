namespace DeclarationManager.Education
{
    partial class USpecialBranchCheck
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(USpecialBranchCheck));
            this.lookupSpecialBranchID = new Control.UCheckedComboBoxEdit();
            this.lookupBranchID = new Control.ULookUpEdit();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            this.SuspendLayout();
            // 
            // lookupSpecialBranchID
            // 
            this.lookupSpecialBranchID.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lookupSpecialBranchID.Caption = "Chuyên ngành:";
            this.lookupSpecialBranchID.DataSource = null;
            this.lookupSpecialBranchID.EditorLeft = 111;
            this.lookupSpecialBranchID.EditValue = "";
            this.lookupSpecialBranchID.Location = new System.Drawing.Point(0, 25);
            this.lookupSpecialBranchID.Name = "lookupSpecialBranchID";
            this.lookupSpecialBranchID.ReadOnly = false;
            this.lookupSpecialBranchID.RowFilter = "";
            this.lookupSpecialBranchID.Size = new System.Drawing.Size(300, 21);
            this.lookupSpecialBranchID.TabIndex = 1;
            this.lookupSpecialBranchID.EditValueChanged += new Control.UCheckedComboBoxEdit.EditValueChangedDelegate(this.lookupSpecialBranchID_EditValueChanged);
            // 
            // lookupBranchID
            // 
            this.lookupBranchID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.lookupBranchID.Caption = "Ngành:";
            this.lookupBranchID.DataSource = null;
            this.lookupBranchID.EditorLeft = 111;
            this.lookupBranchID.EditValue = "";
            this.lookupBranchID.Location = new System.Drawing.Point(0, 0);
            this.lookupBranchID.Name = "lookupBranchID";
            this.lookupBranchID.ReadOnly = false;
            this.lookupBranchID.RowFilter = "";
            this.lookupBranchID.Size = new System.Drawing.Size(300, 21);
            this.lookupBranchID.TabIndex = 0;
            this.lookupBranchID.EditValueChanged += new Control.ULookUpEdit.EditValueChangedDelegate(this.lookupBranchID_EditValueChanged);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            // 
            // USpecialBranchCheck
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lookupSpecialBranchID);
            this.Controls.Add(this.lookupBranchID);
            this.Name = "USpecialBranchCheck";
            this.Size = new System.Drawing.Size(300, 46);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Control.ULookUpEdit lookupBranchID;
        private Control.UCheckedComboBoxEdit lookupSpecialBranchID;
        private DevExpress.Utils.ImageCollection imageCollection1;
    }
}
