using System;
using System.Windows.Forms;
using Control.Properties;
using DevExpress.XtraEditors;

namespace Control
{
    partial class frmInputData
    {
        private DgTextEdit txtData;
        private DgButton btnOk;
        private DgButton btnCancel;
        private DgLabel myLabel1;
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
            this.btnCancel = new DgButton();
            this.myLabel1 = new DgLabel();
            this.btnOk = new DgButton();
            this.txtData = new DgTextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txtData.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnCancel.Appearance.Options.UseFont = true;
            this.btnCancel.Image = global::Control.Properties.Resources.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(166, 60);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 25);
            this.btnCancel.TabIndex = 16;
            this.btnCancel.Text = "Bỏ qua";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // myLabel1
            // 
            this.myLabel1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.myLabel1.Appearance.Options.UseFont = true;
            this.myLabel1.Location = new System.Drawing.Point(23, 27);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.Size = new System.Drawing.Size(35, 14);
            this.myLabel1.TabIndex = 17;
            this.myLabel1.Text = "Giá trị:";
            // 
            // btnOk
            // 
            this.btnOk.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnOk.Appearance.Options.UseFont = true;
            this.btnOk.Location = new System.Drawing.Point(80, 60);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(80, 25);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "Đồng ý";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // txtData
            // 
            this.txtData.Location = new System.Drawing.Point(80, 24);
            this.txtData.MaxLength = 0;
            this.txtData.Name = "txtData";
            this.txtData.PasswordChar = char.MinValue;
            this.txtData.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtData.Properties.Appearance.Options.UseFont = true;
            this.txtData.ReadOnly = false;
            this.txtData.Size = new System.Drawing.Size(227, 21);
            this.txtData.TabIndex = 0;
            // 
            // InputData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(323, 95);
            this.Controls.Add(this.myLabel1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.txtData);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InputData";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Nhập dữ liệu";
            this.Load += new System.EventHandler(this.InputData_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.InputData_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.txtData.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
