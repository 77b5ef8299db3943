namespace DeclarationManager.Training
{
    partial class UTeacherStatus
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
            this.lookupStatus = new Control.ULookUpEdit();
            this.SuspendLayout();
            // 
            // lookupStatus
            // 
            this.lookupStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lookupStatus.Caption = "Trạng thái:";
            this.lookupStatus.EditorLeft = 100;
            this.lookupStatus.Location = new System.Drawing.Point(0, 0);
            this.lookupStatus.Name = "lookupStatus";
            this.lookupStatus.ReadOnly = false;
            this.lookupStatus.Size = new System.Drawing.Size(300, 21);
            this.lookupStatus.TabIndex = 0;
            this.lookupStatus.EditValueChanged += new Control.ULookUpEdit.EditValueChangedDelegate(lookup_EditValueChanged);
            // 
            // UTeacherStatus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lookupStatus);
            this.Name = "UTeacherStatus";
            this.Size = new System.Drawing.Size(300, 21);
            this.Load += new System.EventHandler(this.UTeacherStatus_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private Control.ULookUpEdit lookupStatus;
    }
}
