namespace CRMManager.Partner
{
	partial class UPartner2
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
			this.txtPartnerCode = new Control.UTextEdit();
			this.btSearch = new Control.DgButton();
			this.txtPartnerTypeName = new Control.UTextEdit();
			this.txtPartnerName = new Control.UTextEdit();
			this.SuspendLayout();
			// 
			// txtPartnerCode
			// 
			this.txtPartnerCode.AllowNull = true;
			this.txtPartnerCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.txtPartnerCode.Caption = "Mã đối tác:";
			this.txtPartnerCode.EditorBackColor = System.Drawing.SystemColors.Window;
			this.txtPartnerCode.EditorForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
			this.txtPartnerCode.EditorLeft = 80;
			this.txtPartnerCode.EditValue = null;
			this.txtPartnerCode.EditValueDouble = null;
			this.txtPartnerCode.EditValueInt32 = null;
			this.txtPartnerCode.Location = new System.Drawing.Point(0, 3);
			this.txtPartnerCode.MaxLength = 0;
			this.txtPartnerCode.Name = "txtPartnerCode";
			this.txtPartnerCode.PasswordChar = '\0';
			this.txtPartnerCode.ReadOnly = false;
			this.txtPartnerCode.Size = new System.Drawing.Size(178, 21);
			this.txtPartnerCode.TabIndex = 0;
			this.txtPartnerCode.TextTrim = "";
			this.txtPartnerCode.Load += new System.EventHandler(this.txtPartnerCode_Load);
			this.txtPartnerCode.Leave += new System.EventHandler(this.txtPartnerCode_Leave);
			// 
			// btSearch
			// 
			this.btSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btSearch.Image = global::CRMManager.Properties.Resources.Search;
			this.btSearch.Location = new System.Drawing.Point(184, 1);
			this.btSearch.Name = "btSearch";
			this.btSearch.Size = new System.Drawing.Size(72, 23);
			this.btSearch.TabIndex = 1;
			this.btSearch.Text = "Tra cứu";
			this.btSearch.Click += new System.EventHandler(this.btSearch_Click);
			// 
			// txtPartnerTypeName
			// 
			this.txtPartnerTypeName.AllowNull = true;
			this.txtPartnerTypeName.Caption = "Loại đối tác:";
			this.txtPartnerTypeName.EditorBackColor = System.Drawing.SystemColors.Info;
			this.txtPartnerTypeName.EditorForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
			this.txtPartnerTypeName.EditorLeft = 80;
			this.txtPartnerTypeName.EditValue = null;
			this.txtPartnerTypeName.EditValueDouble = null;
			this.txtPartnerTypeName.EditValueInt32 = null;
			this.txtPartnerTypeName.Location = new System.Drawing.Point(0, 27);
			this.txtPartnerTypeName.MaxLength = 0;
			this.txtPartnerTypeName.Name = "txtPartnerTypeName";
			this.txtPartnerTypeName.PasswordChar = '\0';
			this.txtPartnerTypeName.ReadOnly = true;
			this.txtPartnerTypeName.Size = new System.Drawing.Size(411, 21);
			this.txtPartnerTypeName.TabIndex = 27;
			this.txtPartnerTypeName.TabStop = false;
			this.txtPartnerTypeName.TextTrim = "";
			// 
			// txtPartnerName
			// 
			this.txtPartnerName.AllowNull = true;
			this.txtPartnerName.Caption = "Tên đối tác:";
			this.txtPartnerName.EditorBackColor = System.Drawing.SystemColors.Window;
			this.txtPartnerName.EditorForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
			this.txtPartnerName.EditorLeft = 80;
			this.txtPartnerName.EditValue = null;
			this.txtPartnerName.EditValueDouble = null;
			this.txtPartnerName.EditValueInt32 = null;
			this.txtPartnerName.Location = new System.Drawing.Point(285, 3);
			this.txtPartnerName.MaxLength = 0;
			this.txtPartnerName.Name = "txtPartnerName";
			this.txtPartnerName.PasswordChar = '\0';
			this.txtPartnerName.ReadOnly = false;
			this.txtPartnerName.Size = new System.Drawing.Size(383, 21);
			this.txtPartnerName.TabIndex = 2;
			this.txtPartnerName.TextTrim = "";
			this.txtPartnerName.Leave += new System.EventHandler(this.txtPartnerName_Leave);
			// 
			// UPartner2
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.txtPartnerCode);
			this.Controls.Add(this.btSearch);
			this.Controls.Add(this.txtPartnerTypeName);
			this.Controls.Add(this.txtPartnerName);
			this.Name = "UPartner2";
			this.Size = new System.Drawing.Size(680, 48);
			this.ResumeLayout(false);

		}

		#endregion

		private Control.UTextEdit txtPartnerCode;
		private Control.DgButton btSearch;
		private Control.UTextEdit txtPartnerTypeName;
		private Control.UTextEdit txtPartnerName;
	}
}
