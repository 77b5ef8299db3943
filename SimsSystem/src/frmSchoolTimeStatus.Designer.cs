namespace SimsSystem
{
    partial class frmSchoolTimeStatus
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnClose = new Control.DgButton();
            this.btnSaveEdit = new Control.DgButton();
            this.uTimeStatus1 = new DeclarationManager.Controls.UTimeStatus();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Image = global::SimsSystem.Properties.Resources.Cancel;
            this.btnClose.Location = new System.Drawing.Point(674, 402);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "Đóng";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSaveEdit
            // 
            this.btnSaveEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveEdit.Image = global::SimsSystem.Properties.Resources.Save;
            this.btnSaveEdit.Location = new System.Drawing.Point(593, 402);
            this.btnSaveEdit.Name = "btnSaveEdit";
            this.btnSaveEdit.Size = new System.Drawing.Size(75, 23);
            this.btnSaveEdit.TabIndex = 6;
            this.btnSaveEdit.Text = "Cập nhật";
            this.btnSaveEdit.Click += new System.EventHandler(this.btnSaveEdit_Click);
            // 
            // uTimeStatus1
            // 
            this.uTimeStatus1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.uTimeStatus1.Location = new System.Drawing.Point(2, 3);
            this.uTimeStatus1.Name = "uTimeStatus1";
            this.uTimeStatus1.Size = new System.Drawing.Size(751, 391);
            this.uTimeStatus1.TabIndex = 0;
            // 
            // frmSchoolTimeStatus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(756, 432);
            this.Controls.Add(this.btnSaveEdit);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.uTimeStatus1);
            this.KeyPreview = true;
            this.Name = "frmSchoolTimeStatus";
            this.ShowIcon = false;
            this.Text = "Tiết nghỉ của trường";
            this.Load += new System.EventHandler(this.frmSchoolTimeStatus_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmSchoolTimeStatus_KeyDown);
            this.ResumeLayout(false);

        }

        #endregion
        private DeclarationManager.Controls.UTimeStatus uTimeStatus1;
        private Control.DgButton btnClose;
        private Control.DgButton btnSaveEdit;
    }
}
