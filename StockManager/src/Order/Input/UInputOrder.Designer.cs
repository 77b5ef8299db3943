namespace StockManager.Order.Input
{
    partial class UInputOrder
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

        private void InitializeComponent()
        {
            this.txtInputOrderCode = new Control.UTextEdit();
            this.txtPartner = new Control.UTextEdit();
            this.dtmInputOrderDate = new Control.UDateEdit2();
            this.txtStore = new Control.UTextEdit();
            this.txtInputType = new Control.UTextEdit();
            this.btSearch = new Control.DgButton();
            this.SuspendLayout();
            // 
            // txtInputOrderCode
            // 
            this.txtInputOrderCode.AllowNull = true;
            this.txtInputOrderCode.Caption = "Phiếu yêu cầu:";
            this.txtInputOrderCode.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtInputOrderCode.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtInputOrderCode.EditorLeft = 85;
            this.txtInputOrderCode.EditValue = null;
            this.txtInputOrderCode.EditValueDouble = null;
            this.txtInputOrderCode.EditValueInt32 = null;
            this.txtInputOrderCode.EnterMoveNext = false;
            this.txtInputOrderCode.FontSize = 9F;
            this.txtInputOrderCode.Location = new System.Drawing.Point(0, 0);
            this.txtInputOrderCode.MaxLength = 0;
            this.txtInputOrderCode.Name = "txtInputOrderCode";
            this.txtInputOrderCode.PasswordChar = '\0';
            this.txtInputOrderCode.ReadOnly = false;
            this.txtInputOrderCode.Size = new System.Drawing.Size(192, 21);
            this.txtInputOrderCode.TabIndex = 0;
            this.txtInputOrderCode.TextTrim = "";
            this.txtInputOrderCode.Key_Down += new Control.UTextEdit.Key_DownDelegate(this.txtInputOrderCode_Key_Down);
            this.txtInputOrderCode.Leave += new System.EventHandler(this.txtInputOrderCode_Leave);
            // 
            // txtPartner
            // 
            this.txtPartner.AllowNull = true;
            this.txtPartner.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPartner.Caption = "Đơn vị:";
            this.txtPartner.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtPartner.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtPartner.EditorLeft = 90;
            this.txtPartner.EditValue = null;
            this.txtPartner.EditValueDouble = null;
            this.txtPartner.EditValueInt32 = null;
            this.txtPartner.EnterMoveNext = true;
            this.txtPartner.FontSize = 9F;
            this.txtPartner.Location = new System.Drawing.Point(209, 0);
            this.txtPartner.MaxLength = 0;
            this.txtPartner.Name = "txtPartner";
            this.txtPartner.PasswordChar = '\0';
            this.txtPartner.ReadOnly = false;
            this.txtPartner.Size = new System.Drawing.Size(441, 21);
            this.txtPartner.TabIndex = 1;
            this.txtPartner.TabStop = false;
            this.txtPartner.TextTrim = "";
            this.txtPartner.Leave += new System.EventHandler(this.txtPartner_Leave);
            // 
            // dtmInputOrderDate
            // 
            this.dtmInputOrderDate.Caption = "Ngày yêu cầu:";
            this.dtmInputOrderDate.EditorLeft = 85;
            this.dtmInputOrderDate.EditValue = null;
            this.dtmInputOrderDate.EditValueDate = null;
            this.dtmInputOrderDate.EditValueDateTime = null;
            this.dtmInputOrderDate.Location = new System.Drawing.Point(0, 24);
            this.dtmInputOrderDate.Name = "dtmInputOrderDate";
            this.dtmInputOrderDate.ReadOnly = true;
            this.dtmInputOrderDate.Size = new System.Drawing.Size(192, 21);
            this.dtmInputOrderDate.TabIndex = 31;
            this.dtmInputOrderDate.TabStop = false;
            // 
            // txtStore
            // 
            this.txtStore.AllowNull = true;
            this.txtStore.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtStore.Caption = "Chi nhánh:";
            this.txtStore.EditorBackColor = System.Drawing.SystemColors.Info;
            this.txtStore.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtStore.EditorLeft = 90;
            this.txtStore.EditValue = null;
            this.txtStore.EditValueDouble = null;
            this.txtStore.EditValueInt32 = null;
            this.txtStore.EnterMoveNext = true;
            this.txtStore.FontSize = 9F;
            this.txtStore.Location = new System.Drawing.Point(463, 24);
            this.txtStore.MaxLength = 0;
            this.txtStore.Name = "txtStore";
            this.txtStore.PasswordChar = '\0';
            this.txtStore.ReadOnly = true;
            this.txtStore.Size = new System.Drawing.Size(217, 21);
            this.txtStore.TabIndex = 32;
            this.txtStore.TabStop = false;
            this.txtStore.TextTrim = "";
            // 
            // txtInputType
            // 
            this.txtInputType.AllowNull = true;
            this.txtInputType.Caption = "Hình thức nhập:";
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
            this.txtInputType.Size = new System.Drawing.Size(237, 21);
            this.txtInputType.TabIndex = 34;
            this.txtInputType.TabStop = false;
            this.txtInputType.TextTrim = "";
            // 
            // btSearch
            // 
            this.btSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btSearch.Image = global::StockManager.Properties.Resources.Search;
            this.btSearch.Location = new System.Drawing.Point(652, 0);
            this.btSearch.Name = "btSearch";
            this.btSearch.Size = new System.Drawing.Size(28, 21);
            this.btSearch.TabIndex = 2;
            this.btSearch.Click += new System.EventHandler(this.btSearch_Click);
            // 
            // UInputOrder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txtInputType);
            this.Controls.Add(this.txtStore);
            this.Controls.Add(this.dtmInputOrderDate);
            this.Controls.Add(this.txtInputOrderCode);
            this.Controls.Add(this.btSearch);
            this.Controls.Add(this.txtPartner);
            this.Name = "UInputOrder";
            this.Size = new System.Drawing.Size(680, 48);
            this.ResumeLayout(false);
        }

        private Control.UTextEdit txtInputOrderCode;
        private Control.DgButton btSearch;
        private Control.UTextEdit txtPartner;
        private Control.UDateEdit2 dtmInputOrderDate;
        private Control.UTextEdit txtStore;
        private Control.UTextEdit txtInputType;
    }
}
