namespace TrainingPlan.DetailPlan
{
    partial class frmAutoTeacherDivision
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
        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.uYearSemester1 = new DeclarationManager.Education.UYearSemester();
            this.btnProcess = new Control.DgButton();
            this.btnClose = new Control.DgButton();
            this.SuspendLayout();
            // 
            // uYearSemester1
            // 
            this.uYearSemester1.EditorLeft = 100;
            this.uYearSemester1.Location = new System.Drawing.Point(12, 12);
            this.uYearSemester1.Name = "uYearSemester1";
            this.uYearSemester1.ReadOnly = false;
            this.uYearSemester1.Size = new System.Drawing.Size(310, 46);
            this.uYearSemester1.TabIndex = 0;
            // 
            // btnProcess
            // 
            this.btnProcess.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnProcess.Image = global::TrainingPlan.Properties.Resources.Process;
            this.btnProcess.Location = new System.Drawing.Point(148, 71);
            this.btnProcess.Name = "btnProcess";
            this.btnProcess.Size = new System.Drawing.Size(84, 23);
            this.btnProcess.TabIndex = 6;
            this.btnProcess.Text = "Thực hiện";
            this.btnProcess.Click += new System.EventHandler(this.btnProcess_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Image = global::TrainingPlan.Properties.Resources.Cancel;
            this.btnClose.Location = new System.Drawing.Point(238, 71);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(84, 23);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "Đóng";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmAutoTeacherDivision
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(334, 103);
            this.Controls.Add(this.btnProcess);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.uYearSemester1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAutoTeacherDivision";
            this.ShowIcon = false;
            this.Text = "Phân công giảng dạy tự động";
            this.Load += new System.EventHandler(this.frmAutoTeacherDivision_Load);
            this.ResumeLayout(false);
        }
        #endregion

        private DeclarationManager.Education.UYearSemester uYearSemester1;
        private Control.DgButton btnClose;
        private Control.DgButton btnProcess;
    }
}
