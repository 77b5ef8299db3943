namespace CRMManager.Partner
{
    partial class UPartner3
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.btSearch = new global::Control.DgButton();
            this.txtMemberCardCode = new global::Control.DgTextEdit();
            this.dgLabel1 = new global::Control.DgLabel();
            this.txtPartnerName = new global::Control.DgTextEdit();
            this.txtAddress = new global::Control.DgTextEdit();
            this.txtTel = new global::Control.DgTextEdit();
            this.dgLabel2 = new global::Control.DgLabel();
            this.dgLabel3 = new global::Control.DgLabel();
            this.dgLabel4 = new global::Control.DgLabel();
            this.dgLabel5 = new global::Control.DgLabel();
            this.txtMobi = new global::Control.DgTextEdit();
            this.txtFacebook = new global::Control.DgTextEdit();
            this.dgLabel6 = new global::Control.DgLabel();
            this.txtEmail = new global::Control.DgTextEdit();
            this.dgLabel7 = new global::Control.DgLabel();
            ((System.ComponentModel.ISupportInitialize)(this.txtMemberCardCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPartnerName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFacebook.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btSearch
            // 
            this.btSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btSearch.Image = global::CRMManager.Properties.Resources.Search;
            this.btSearch.Location = new System.Drawing.Point(343, 0);
            this.btSearch.Name = "btSearch";
            this.btSearch.Size = new System.Drawing.Size(72, 34);
            this.btSearch.TabIndex = 26;
            this.btSearch.Text = "...";
            this.btSearch.Click += new System.EventHandler(this.btSearch_Click);
            // 
            // txtMemberCardCode
            // 
            this.txtMemberCardCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMemberCardCode.EditValueDouble = null;
            this.txtMemberCardCode.EditValueInt32 = null;
            this.txtMemberCardCode.EnterMoveNextControl = true;
            this.txtMemberCardCode.Location = new System.Drawing.Point(88, 3);
            this.txtMemberCardCode.MaxLength = 0;
            this.txtMemberCardCode.Name = "txtMemberCardCode";
            this.txtMemberCardCode.PasswordChar = '\0';
            this.txtMemberCardCode.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.txtMemberCardCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.txtMemberCardCode.Properties.Appearance.Options.UseBackColor = true;
            this.txtMemberCardCode.Properties.Appearance.Options.UseFont = true;
            this.txtMemberCardCode.Properties.AutoHeight = false;
            this.txtMemberCardCode.ReadOnly = false;
            this.txtMemberCardCode.Size = new System.Drawing.Size(249, 31);
            this.txtMemberCardCode.TabIndex = 0;
            this.txtMemberCardCode.TextTrim = "";
            this.txtMemberCardCode.EditValueChanged += new System.EventHandler(this.txtMemberCardCode_EditValueChanged);
            // 
            // dgLabel1
            // 
            this.dgLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgLabel1.Appearance.Font = new System.Drawing.Font("Tahoma", 12.5F);
            this.dgLabel1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.dgLabel1.Location = new System.Drawing.Point(3, 10);
            this.dgLabel1.Name = "dgLabel1";
            this.dgLabel1.Size = new System.Drawing.Size(57, 21);
            this.dgLabel1.TabIndex = 107;
            this.dgLabel1.Text = "Mã thẻ:";
            // 
            // txtPartnerName
            // 
            this.txtPartnerName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPartnerName.EditValueDouble = null;
            this.txtPartnerName.EditValueInt32 = null;
            this.txtPartnerName.EnterMoveNextControl = true;
            this.txtPartnerName.Location = new System.Drawing.Point(88, 36);
            this.txtPartnerName.MaxLength = 0;
            this.txtPartnerName.Name = "txtPartnerName";
            this.txtPartnerName.PasswordChar = '\0';
            this.txtPartnerName.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.txtPartnerName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.txtPartnerName.Properties.Appearance.Options.UseBackColor = true;
            this.txtPartnerName.Properties.Appearance.Options.UseFont = true;
            this.txtPartnerName.Properties.AutoHeight = false;
            this.txtPartnerName.ReadOnly = false;
            this.txtPartnerName.Size = new System.Drawing.Size(327, 31);
            this.txtPartnerName.TabIndex = 1;
            this.txtPartnerName.TextTrim = "";
            // 
            // txtAddress
            // 
            this.txtAddress.AllowDrop = true;
            this.txtAddress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAddress.EditValueDouble = null;
            this.txtAddress.EditValueInt32 = null;
            this.txtAddress.EnterMoveNextControl = true;
            this.txtAddress.Location = new System.Drawing.Point(88, 70);
            this.txtAddress.MaxLength = 0;
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.PasswordChar = '\0';
            this.txtAddress.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.txtAddress.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.txtAddress.Properties.Appearance.Options.UseBackColor = true;
            this.txtAddress.Properties.Appearance.Options.UseFont = true;
            this.txtAddress.Properties.AutoHeight = false;
            this.txtAddress.ReadOnly = false;
            this.txtAddress.Size = new System.Drawing.Size(327, 31);
            this.txtAddress.TabIndex = 2;
            this.txtAddress.TextTrim = "";
            // 
            // txtTel
            // 
            this.txtTel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTel.EditValueDouble = null;
            this.txtTel.EditValueInt32 = null;
            this.txtTel.EnterMoveNextControl = true;
            this.txtTel.Location = new System.Drawing.Point(88, 103);
            this.txtTel.MaxLength = 0;
            this.txtTel.Name = "txtTel";
            this.txtTel.PasswordChar = '\0';
            this.txtTel.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.txtTel.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.txtTel.Properties.Appearance.Options.UseBackColor = true;
            this.txtTel.Properties.Appearance.Options.UseFont = true;
            this.txtTel.Properties.AutoHeight = false;
            this.txtTel.ReadOnly = false;
            this.txtTel.Size = new System.Drawing.Size(327, 31);
            this.txtTel.TabIndex = 3;
            this.txtTel.TextTrim = "";
            // 
            // dgLabel2
            // 
            this.dgLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgLabel2.Appearance.Font = new System.Drawing.Font("Tahoma", 12.5F);
            this.dgLabel2.Appearance.ForeColor = System.Drawing.Color.Black;
            this.dgLabel2.Location = new System.Drawing.Point(3, 41);
            this.dgLabel2.Name = "dgLabel2";
            this.dgLabel2.Size = new System.Drawing.Size(60, 21);
            this.dgLabel2.TabIndex = 107;
            this.dgLabel2.Text = "Tên KH:";
            // 
            // dgLabel3
            // 
            this.dgLabel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgLabel3.Appearance.Font = new System.Drawing.Font("Tahoma", 12.3F);
            this.dgLabel3.Appearance.ForeColor = System.Drawing.Color.Black;
            this.dgLabel3.Location = new System.Drawing.Point(3, 75);
            this.dgLabel3.Name = "dgLabel3";
            this.dgLabel3.Size = new System.Drawing.Size(57, 21);
            this.dgLabel3.TabIndex = 107;
            this.dgLabel3.Text = "Địa chỉ:";
            // 
            // dgLabel4
            // 
            this.dgLabel4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgLabel4.Appearance.Font = new System.Drawing.Font("Tahoma", 13F);
            this.dgLabel4.Appearance.ForeColor = System.Drawing.Color.Black;
            this.dgLabel4.Location = new System.Drawing.Point(3, 108);
            this.dgLabel4.Name = "dgLabel4";
            this.dgLabel4.Size = new System.Drawing.Size(69, 22);
            this.dgLabel4.TabIndex = 107;
            this.dgLabel4.Text = "Đ. thoại:";
            // 
            // dgLabel5
            // 
            this.dgLabel5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgLabel5.Appearance.Font = new System.Drawing.Font("Tahoma", 12.5F);
            this.dgLabel5.Appearance.ForeColor = System.Drawing.Color.Black;
            this.dgLabel5.Location = new System.Drawing.Point(3, 142);
            this.dgLabel5.Name = "dgLabel5";
            this.dgLabel5.Size = new System.Drawing.Size(65, 21);
            this.dgLabel5.TabIndex = 107;
            this.dgLabel5.Text = "D. động:";
            // 
            // txtMobi
            // 
            this.txtMobi.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMobi.EditValueDouble = null;
            this.txtMobi.EditValueInt32 = null;
            this.txtMobi.EnterMoveNextControl = true;
            this.txtMobi.Location = new System.Drawing.Point(88, 136);
            this.txtMobi.MaxLength = 0;
            this.txtMobi.Name = "txtMobi";
            this.txtMobi.PasswordChar = '\0';
            this.txtMobi.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.txtMobi.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.txtMobi.Properties.Appearance.Options.UseBackColor = true;
            this.txtMobi.Properties.Appearance.Options.UseFont = true;
            this.txtMobi.Properties.AutoHeight = false;
            this.txtMobi.ReadOnly = false;
            this.txtMobi.Size = new System.Drawing.Size(327, 31);
            this.txtMobi.TabIndex = 4;
            this.txtMobi.TextTrim = "";
            // 
            // txtFacebook
            // 
            this.txtFacebook.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFacebook.EditValueDouble = null;
            this.txtFacebook.EditValueInt32 = null;
            this.txtFacebook.EnterMoveNextControl = true;
            this.txtFacebook.Location = new System.Drawing.Point(88, 204);
            this.txtFacebook.MaxLength = 0;
            this.txtFacebook.Name = "txtFacebook";
            this.txtFacebook.PasswordChar = '\0';
            this.txtFacebook.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.txtFacebook.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.txtFacebook.Properties.Appearance.Options.UseBackColor = true;
            this.txtFacebook.Properties.Appearance.Options.UseFont = true;
            this.txtFacebook.Properties.AutoHeight = false;
            this.txtFacebook.ReadOnly = false;
            this.txtFacebook.Size = new System.Drawing.Size(327, 31);
            this.txtFacebook.TabIndex = 6;
            this.txtFacebook.TextTrim = "";
            // 
            // dgLabel6
            // 
            this.dgLabel6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgLabel6.Appearance.Font = new System.Drawing.Font("Tahoma", 13F);
            this.dgLabel6.Appearance.ForeColor = System.Drawing.Color.Black;
            this.dgLabel6.Location = new System.Drawing.Point(3, 210);
            this.dgLabel6.Name = "dgLabel6";
            this.dgLabel6.Size = new System.Drawing.Size(76, 21);
            this.dgLabel6.TabIndex = 107;
            this.dgLabel6.Text = "Facebook:";
            // 
            // txtEmail
            // 
            this.txtEmail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtEmail.EditValueDouble = null;
            this.txtEmail.EditValueInt32 = null;
            this.txtEmail.EnterMoveNextControl = true;
            this.txtEmail.Location = new System.Drawing.Point(88, 170);
            this.txtEmail.MaxLength = 0;
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.PasswordChar = '\0';
            this.txtEmail.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.txtEmail.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.txtEmail.Properties.Appearance.Options.UseBackColor = true;
            this.txtEmail.Properties.Appearance.Options.UseFont = true;
            this.txtEmail.Properties.AutoHeight = false;
            this.txtEmail.ReadOnly = false;
            this.txtEmail.Size = new System.Drawing.Size(327, 31);
            this.txtEmail.TabIndex = 5;
            this.txtEmail.TextTrim = "";
            // 
            // dgLabel7
            // 
            this.dgLabel7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgLabel7.Appearance.Font = new System.Drawing.Font("Tahoma", 13F);
            this.dgLabel7.Appearance.ForeColor = System.Drawing.Color.Black;
            this.dgLabel7.Location = new System.Drawing.Point(3, 176);
            this.dgLabel7.Name = "dgLabel7";
            this.dgLabel7.Size = new System.Drawing.Size(47, 21);
            this.dgLabel7.TabIndex = 107;
            this.dgLabel7.Text = "Email:";
            // 
            // UPartner3
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgLabel5);
            this.Controls.Add(this.dgLabel7);
            this.Controls.Add(this.dgLabel6);
            this.Controls.Add(this.dgLabel4);
            this.Controls.Add(this.dgLabel3);
            this.Controls.Add(this.dgLabel2);
            this.Controls.Add(this.dgLabel1);
            this.Controls.Add(this.txtMobi);
            this.Controls.Add(this.txtEmail);
            this.Controls.Add(this.txtFacebook);
            this.Controls.Add(this.txtTel);
            this.Controls.Add(this.txtPartnerName);
            this.Controls.Add(this.txtAddress);
            this.Controls.Add(this.txtMemberCardCode);
            this.Controls.Add(this.btSearch);
            this.Name = "UPartner3";
            this.Size = new System.Drawing.Size(415, 240);
            ((System.ComponentModel.ISupportInitialize)(this.txtMemberCardCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPartnerName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFacebook.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private global::Control.DgButton btSearch;
        private global::Control.DgTextEdit txtMemberCardCode;
        private global::Control.DgLabel dgLabel1;
        public global::Control.DgTextEdit txtPartnerName;
        private global::Control.DgTextEdit txtAddress;
        public global::Control.DgTextEdit txtTel;
        private global::Control.DgLabel dgLabel2;
        private global::Control.DgLabel dgLabel3;
        private global::Control.DgLabel dgLabel4;
        private global::Control.DgLabel dgLabel5;
        public global::Control.DgTextEdit txtMobi;
        private global::Control.DgTextEdit txtFacebook;
        private global::Control.DgLabel dgLabel6;
        private global::Control.DgTextEdit txtEmail;
        private global::Control.DgLabel dgLabel7;
    }
}
