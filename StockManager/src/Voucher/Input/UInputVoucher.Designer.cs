namespace StockManager.Voucher.Input
{
    public partial class UInputVoucher
    {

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
            this.txtInputVoucherCode = new Control.UTextEdit();
            this.txtPartnerName = new Control.UTextEdit();
            this.dtmInvoiceDate = new Control.UDateEdit2();
            this.txtStore = new Control.UTextEdit();
            this.txtInputType = new Control.UTextEdit();
            this.btSearch = new Control.DgButton();
            this.SuspendLayout();
            // 
            // txtInputVoucherCode
            // 
            this.txtInputVoucherCode.AllowNull = true;
            this.txtInputVoucherCode.Caption = "Mã phiếu nhập:";
            this.txtInputVoucherCode.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtInputVoucherCode.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtInputVoucherCode.EditorLeft = 85;
            this.txtInputVoucherCode.EditValue = null;
            this.txtInputVoucherCode.EditValueDouble = null;
            this.txtInputVoucherCode.EditValueInt32 = null;
            this.txtInputVoucherCode.EnterMoveNext = false;
            this.txtInputVoucherCode.FontSize = 9F;
            this.txtInputVoucherCode.Location = new System.Drawing.Point(0, 0);
            this.txtInputVoucherCode.MaxLength = 0;
            this.txtInputVoucherCode.Name = "txtInputVoucherCode";
            this.txtInputVoucherCode.PasswordChar = '\0';
            this.txtInputVoucherCode.ReadOnly = false;
            this.txtInputVoucherCode.Size = new System.Drawing.Size(192, 21);
            this.txtInputVoucherCode.TabIndex = 0;
            this.txtInputVoucherCode.TextTrim = "";
            this.txtInputVoucherCode.Key_Down += new Control.UTextEdit.Key_DownDelegate(this.txtInputVoucherCode_Key_Down);
            this.txtInputVoucherCode.Leave += new System.EventHandler(this.txtInputVoucherCode_Leave);
            // 
            // txtPartnerName
            // 
            this.txtPartnerName.AllowNull = true;
            this.txtPartnerName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPartnerName.Caption = "Nhà cung cấp:";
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
            this.txtPartnerName.Size = new System.Drawing.Size(443, 21);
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
            // txtInputType
            // 
            this.txtInputType.AllowNull = true;
            this.txtInputType.Caption = "Hình thức xuất:";
            this.txtInputType.EditorBackColor = System.Drawing.SystemColors.Info;
            this.txtInputType.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtInputType.EditorLeft = 90;
            this.txtInputType.EditValue = null;
            this.txtInputType.EditValueDouble = null;
            this.txtInputType.EditValueInt32 = null;
            this.txtInputType.EnterMoveNext = true;
            this.txtInputType.FontSize = 9F;
            this.txtInputType.Location = new System.Drawing.Point(209, 24);
            this.txtInputType.MaxLength = 0;
            this.txtInputType.Name = "txtInputType";
            this.txtInputType.PasswordChar = '\0';
            this.txtInputType.ReadOnly = true;
            this.txtInputType.Size = new System.Drawing.Size(228, 21);
            this.txtInputType.TabIndex = 33;
            this.txtInputType.TabStop = false;
            this.txtInputType.TextTrim = "";
            // 
            // btSearch
            // 
            this.btSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btSearch.Image = global::StockManager.Properties.Resources.Search;
            this.btSearch.Location = new System.Drawing.Point(653, 0);
            this.btSearch.Name = "btSearch";
            this.btSearch.Size = new System.Drawing.Size(27, 21);
            this.btSearch.TabIndex = 2;
            this.btSearch.Click += new System.EventHandler(this.btSearch_Click);
            // 
            // UInputVoucher
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txtInputType);
            this.Controls.Add(this.txtStore);
            this.Controls.Add(this.dtmInvoiceDate);
            this.Controls.Add(this.txtInputVoucherCode);
            this.Controls.Add(this.btSearch);
            this.Controls.Add(this.txtPartnerName);
            this.Name = "UInputVoucher";
            this.Size = new System.Drawing.Size(680, 48);
            this.ResumeLayout(false);

        }

        #endregion

        private Control.UTextEdit txtInputVoucherCode;
        private Control.DgButton btSearch;
        private Control.UTextEdit txtPartnerName;
        private Control.UDateEdit2 dtmInvoiceDate;
        private Control.UTextEdit txtStore;
        private Control.UTextEdit txtInputType;
    }
}
