namespace StockManager.Voucher.Output
{
    partial class UOutputVoucher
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
            this.txtOutputVoucherCode = new Control.UTextEdit();
            this.txtPartnerName = new Control.UTextEdit();
            this.dtmInvoiceDate = new Control.UDateEdit2();
            this.txtStore = new Control.UTextEdit();
            this.txtOutputType = new Control.UTextEdit();
            this.btSearch = new Control.DgButton();
            this.SuspendLayout();
            // 
            // txtOutputVoucherCode
            // 
            this.txtOutputVoucherCode.AllowNull = true;
            this.txtOutputVoucherCode.Caption = "Mã phiếu xuất:";
            this.txtOutputVoucherCode.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtOutputVoucherCode.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtOutputVoucherCode.EditorLeft = 85;
            this.txtOutputVoucherCode.EditValue = null;
            this.txtOutputVoucherCode.EditValueDouble = null;
            this.txtOutputVoucherCode.EditValueInt32 = null;
            this.txtOutputVoucherCode.EnterMoveNext = false;
            this.txtOutputVoucherCode.FontSize = 9F;
            this.txtOutputVoucherCode.Location = new System.Drawing.Point(0, 0);
            this.txtOutputVoucherCode.MaxLength = 0;
            this.txtOutputVoucherCode.Name = "txtOutputVoucherCode";
            this.txtOutputVoucherCode.PasswordChar = '\0';
            this.txtOutputVoucherCode.ReadOnly = false;
            this.txtOutputVoucherCode.Size = new System.Drawing.Size(192, 21);
            this.txtOutputVoucherCode.TabIndex = 0;
            this.txtOutputVoucherCode.TabStop = false;
            this.txtOutputVoucherCode.TextTrim = "";
            this.txtOutputVoucherCode.Key_Down += new Control.UTextEdit.Key_DownDelegate(this.txtOutputVoucherCode_Key_Down);
            this.txtOutputVoucherCode.Leave += new System.EventHandler(this.txtOutputVoucherCode_Leave);
            // 
            // txtPartnerName
            // 
            this.txtPartnerName.AllowNull = true;
            this.txtPartnerName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPartnerName.Caption = "Đối tác:";
            this.txtPartnerName.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtPartnerName.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtPartnerName.EditorLeft = 90;
            this.txtPartnerName.EditValue = null;
            this.txtPartnerName.EditValueDouble = null;
            this.txtPartnerName.EditValueInt32 = null;
            this.txtPartnerName.EnterMoveNext = true;
            this.txtPartnerName.FontSize = 9F;
            this.txtPartnerName.Location = new System.Drawing.Point(209, 0);
            this.txtPartnerName.MaxLength = 0;
            this.txtPartnerName.Name = "txtPartnerName";
            this.txtPartnerName.PasswordChar = '\0';
            this.txtPartnerName.ReadOnly = false;
            this.txtPartnerName.Size = new System.Drawing.Size(440, 21);
            this.txtPartnerName.TabIndex = 1;
            this.txtPartnerName.TextTrim = "";
            this.txtPartnerName.Leave += new System.EventHandler(this.txtPartnerName_Leave);
            // 
            // dtmInvoiceDate
            // 
            this.dtmInvoiceDate.Caption = "Ngày hoá đơn:";
            this.dtmInvoiceDate.EditorLeft = 85;
            this.dtmInvoiceDate.EditValue = null;
            this.dtmInvoiceDate.EditValueDate = null;
            this.dtmInvoiceDate.EditValueDateTime = null;
            this.dtmInvoiceDate.Location = new System.Drawing.Point(0, 24);
            this.dtmInvoiceDate.Name = "dtmInvoiceDate";
            this.dtmInvoiceDate.ReadOnly = true;
            this.dtmInvoiceDate.Size = new System.Drawing.Size(192, 21);
            this.dtmInvoiceDate.TabIndex = 31;
            this.dtmInvoiceDate.TabStop = false;
            // 
            // txtStore
            // 
            this.txtStore.AllowNull = true;
            this.txtStore.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtStore.Caption = "Kho:";
            this.txtStore.EditorBackColor = System.Drawing.SystemColors.Info;
            this.txtStore.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtStore.EditorLeft = 70;
            this.txtStore.EditValue = null;
            this.txtStore.EditValueDouble = null;
            this.txtStore.EditValueInt32 = null;
            this.txtStore.EnterMoveNext = true;
            this.txtStore.FontSize = 9F;
            this.txtStore.Location = new System.Drawing.Point(452, 24);
            this.txtStore.MaxLength = 0;
            this.txtStore.Name = "txtStore";
            this.txtStore.PasswordChar = '\0';
            this.txtStore.ReadOnly = true;
            this.txtStore.Size = new System.Drawing.Size(228, 21);
            this.txtStore.TabIndex = 32;
            this.txtStore.TabStop = false;
            this.txtStore.TextTrim = "";
            // 
            // txtOutputType
            // 
            this.txtOutputType.AllowNull = true;
            this.txtOutputType.Caption = "Hình thức xuất:";
            this.txtOutputType.EditorBackColor = System.Drawing.SystemColors.Info;
            this.txtOutputType.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtOutputType.EditorLeft = 90;
            this.txtOutputType.EditValue = null;
            this.txtOutputType.EditValueDouble = null;
            this.txtOutputType.EditValueInt32 = null;
            this.txtOutputType.EnterMoveNext = true;
            this.txtOutputType.FontSize = 9F;
            this.txtOutputType.Location = new System.Drawing.Point(209, 24);
            this.txtOutputType.MaxLength = 0;
            this.txtOutputType.Name = "txtOutputType";
            this.txtOutputType.PasswordChar = '\0';
            this.txtOutputType.ReadOnly = true;
            this.txtOutputType.Size = new System.Drawing.Size(228, 21);
            this.txtOutputType.TabIndex = 33;
            this.txtOutputType.TabStop = false;
            this.txtOutputType.TextTrim = "";
            // 
            // btSearch
            // 
            this.btSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btSearch.Image = global::StockManager.Properties.Resources.Search;
            this.btSearch.Location = new System.Drawing.Point(651, 0);
            this.btSearch.Name = "btSearch";
            this.btSearch.Size = new System.Drawing.Size(29, 21);
            this.btSearch.TabIndex = 2;
            this.btSearch.Click += new System.EventHandler(this.btSearch_Click);
            // 
            // UOutputVoucher
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txtOutputType);
            this.Controls.Add(this.txtStore);
            this.Controls.Add(this.dtmInvoiceDate);
            this.Controls.Add(this.txtOutputVoucherCode);
            this.Controls.Add(this.btSearch);
            this.Controls.Add(this.txtPartnerName);
            this.Name = "UOutputVoucher";
            this.Size = new System.Drawing.Size(680, 48);
            this.ResumeLayout(false);

        }

        #endregion

        private Control.UTextEdit txtOutputVoucherCode;
        private Control.DgButton btSearch;
        private Control.UTextEdit txtPartnerName;
        private Control.UDateEdit2 dtmInvoiceDate;
        private Control.UTextEdit txtStore;
        private Control.UTextEdit txtOutputType;
    }
}
