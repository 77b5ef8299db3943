namespace StockManager.Order.Output
{
    partial class UOutputOrder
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
            this.txtOutputOrderCode = new Control.UTextEdit();
            this.txtPartner = new Control.UTextEdit();
            this.dtmOutputOrderDate = new Control.UDateEdit2();
            this.txtStore = new Control.UTextEdit();
            this.txtOutputType = new Control.UTextEdit();
            this.btSearch = new Control.DgButton();
            this.SuspendLayout();
            // 
            // txtOutputOrderCode
            // 
            this.txtOutputOrderCode.AllowNull = true;
            this.txtOutputOrderCode.Caption = "Phiếu yêu cầu:";
            this.txtOutputOrderCode.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtOutputOrderCode.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtOutputOrderCode.EditorLeft = 85;
            this.txtOutputOrderCode.EditValue = null;
            this.txtOutputOrderCode.EditValueDouble = null;
            this.txtOutputOrderCode.EditValueInt32 = null;
            this.txtOutputOrderCode.EnterMoveNext = false;
            this.txtOutputOrderCode.FontSize = 9F;
            this.txtOutputOrderCode.Location = new System.Drawing.Point(0, 0);
            this.txtOutputOrderCode.MaxLength = 0;
            this.txtOutputOrderCode.Name = "txtOutputOrderCode";
            this.txtOutputOrderCode.PasswordChar = '\0';
            this.txtOutputOrderCode.ReadOnly = false;
            this.txtOutputOrderCode.Size = new System.Drawing.Size(192, 21);
            this.txtOutputOrderCode.TabIndex = 0;
            this.txtOutputOrderCode.TextTrim = "";
            this.txtOutputOrderCode.Key_Down += new Control.UTextEdit.Key_DownDelegate(this.txtOutputOrderCode_Key_Down);
            this.txtOutputOrderCode.Leave += new System.EventHandler(this.txtOutputOrderCode_Leave);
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
            this.txtPartner.Size = new System.Drawing.Size(443, 21);
            this.txtPartner.TabIndex = 2;
            this.txtPartner.TabStop = false;
            this.txtPartner.TextTrim = "";
            this.txtPartner.Leave += new System.EventHandler(this.txtPartner_Leave);
            // 
            // dtmOutputOrderDate
            // 
            this.dtmOutputOrderDate.Caption = "Ngày yêu cầu:";
            this.dtmOutputOrderDate.EditorLeft = 85;
            this.dtmOutputOrderDate.EditValue = null;
            this.dtmOutputOrderDate.EditValueDate = null;
            this.dtmOutputOrderDate.EditValueDateTime = null;
            this.dtmOutputOrderDate.Location = new System.Drawing.Point(0, 24);
            this.dtmOutputOrderDate.Name = "dtmOutputOrderDate";
            this.dtmOutputOrderDate.ReadOnly = true;
            this.dtmOutputOrderDate.Size = new System.Drawing.Size(192, 21);
            this.dtmOutputOrderDate.TabIndex = 31;
            this.dtmOutputOrderDate.TabStop = false;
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
            this.txtOutputType.Size = new System.Drawing.Size(237, 21);
            this.txtOutputType.TabIndex = 34;
            this.txtOutputType.TabStop = false;
            this.txtOutputType.TextTrim = "";
            // 
            // btSearch
            // 
            this.btSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btSearch.Image = global::StockManager.Properties.Resources.Search;
            this.btSearch.Location = new System.Drawing.Point(653, 0);
            this.btSearch.Name = "btSearch";
            this.btSearch.Size = new System.Drawing.Size(27, 21);
            this.btSearch.TabIndex = 1;
            this.btSearch.Click += new System.EventHandler(this.btSearch_Click);
            // 
            // UOutputOrder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txtOutputType);
            this.Controls.Add(this.txtStore);
            this.Controls.Add(this.dtmOutputOrderDate);
            this.Controls.Add(this.txtOutputOrderCode);
            this.Controls.Add(this.btSearch);
            this.Controls.Add(this.txtPartner);
            this.Name = "UOutputOrder";
            this.Size = new System.Drawing.Size(680, 48);
            this.ResumeLayout(false);

        }

        #endregion

        private Control.UTextEdit txtOutputOrderCode;
        private Control.DgButton btSearch;
        private Control.UTextEdit txtPartner;
        private Control.UDateEdit2 dtmOutputOrderDate;
        private Control.UTextEdit txtStore;
        private Control.UTextEdit txtOutputType;
    }
}
