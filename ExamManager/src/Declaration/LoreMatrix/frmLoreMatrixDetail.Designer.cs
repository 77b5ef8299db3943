namespace ExamManager.Declaration.LoreMatrix
{
    partial class frmLoreMatrixDetail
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
            this.lblCmdResult = new global::Control.DgLabel();
            this.chkAddMore = new global::Control.DgCheckEdit();
            this.btnReset = new global::Control.DgButton();
            this.btnCancel = new global::Control.DgButton();
            this.btnSave = new global::Control.DgButton();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.txtRequestQuestionCount = new global::Control.UCalcEdit();
            this.uQuestionBank1 = new UQuestionBank();
            this.gcData = new global::Control.DgGridControl();
            this.gvData = new global::Control.DgAdvBandedGridView();
            ((System.ComponentModel.ISupportInitialize)(this.chkAddMore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).BeginInit();
            this.SuspendLayout();
            // 
            // lblCmdResult
            // 
            this.lblCmdResult.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblCmdResult.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblCmdResult.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblCmdResult.Location = new System.Drawing.Point(399, 425);
            this.lblCmdResult.Name = "lblCmdResult";
            this.lblCmdResult.Size = new System.Drawing.Size(70, 14);
            this.lblCmdResult.TabIndex = 18;
            this.lblCmdResult.Text = "Đã lưu xong!";
            this.lblCmdResult.Visible = false;
            // 
            // chkAddMore
            // 
            this.chkAddMore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkAddMore.Location = new System.Drawing.Point(256, 423);
            this.chkAddMore.Name = "chkAddMore";
            this.chkAddMore.Properties.Caption = "Thêm liên tục";
            this.chkAddMore.Size = new System.Drawing.Size(121, 19);
            this.chkAddMore.TabIndex = 13;
            // 
            // btnReset
            // 
            this.btnReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnReset.Image = global::ExamManager.Properties.Resources.Refresh;
            this.btnReset.Location = new System.Drawing.Point(5, 419);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(106, 23);
            this.btnReset.TabIndex = 16;
            this.btnReset.Text = "Làm lại";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Image = global::ExamManager.Properties.Resources.Undo;
            this.btnCancel.Location = new System.Drawing.Point(735, 419);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(97, 23);
            this.btnCancel.TabIndex = 15;
            this.btnCancel.Text = "Trở về";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSave.Image = global::ExamManager.Properties.Resources.Save;
            this.btnSave.Location = new System.Drawing.Point(117, 419);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(106, 23);
            this.btnSave.TabIndex = 12;
            this.btnSave.Text = "Cập nhật";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // groupControl1
            // 
            this.groupControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl1.Controls.Add(this.txtRequestQuestionCount);
            this.groupControl1.Controls.Add(this.uQuestionBank1);
            this.groupControl1.Location = new System.Drawing.Point(6, 12);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.ShowCaption = false;
            this.groupControl1.Size = new System.Drawing.Size(826, 109);
            this.groupControl1.TabIndex = 11;
            // 
            // txtRequestQuestionCount
            // 
            this.txtRequestQuestionCount.Caption = "Số câu hỏi yêu cầu:";
            this.txtRequestQuestionCount.DisplayMask = "#,###";
            this.txtRequestQuestionCount.EditMask = "";
            this.txtRequestQuestionCount.EditorLeft = 130;
            this.txtRequestQuestionCount.EditValue = ((object)(0L));
            this.txtRequestQuestionCount.EditValueDouble = 0D;
            this.txtRequestQuestionCount.EditValueInt32 = 0;
            this.txtRequestQuestionCount.EditValueInt64 = 0L;
            this.txtRequestQuestionCount.Location = new System.Drawing.Point(311, 5);
            this.txtRequestQuestionCount.MaxLength = 0;
            this.txtRequestQuestionCount.Name = "txtRequestQuestionCount";
            this.txtRequestQuestionCount.ReadOnly = false;
            this.txtRequestQuestionCount.Size = new System.Drawing.Size(262, 21);
            this.txtRequestQuestionCount.TabIndex = 64;
            // 
            // uQuestionBank1
            // 
            this.uQuestionBank1.EditorLeft = 120;
            this.uQuestionBank1.Location = new System.Drawing.Point(6, 5);
            this.uQuestionBank1.Name = "uQuestionBank1";
            this.uQuestionBank1.QuestionBankID = null;
            this.uQuestionBank1.ReadOnly = false;
            this.uQuestionBank1.Size = new System.Drawing.Size(285, 96);
            this.uQuestionBank1.TabIndex = 62;
            // 
            // gcData
            // 
            this.gcData.Location = new System.Drawing.Point(6, 127);
            this.gcData.MainView = this.gvData;
            this.gcData.Name = "gcData";
            this.gcData.Size = new System.Drawing.Size(826, 286);
            this.gcData.TabIndex = 65;
            this.gcData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvData});
            // 
            // gvData
            // 
            this.gvData.GridControl = this.gcData;
            this.gvData.IndicatorWidth = 35;
            this.gvData.IsSelecting = false;
            this.gvData.Name = "gvData";
            this.gvData.OptionsSelection.MultiSelect = true;
            this.gvData.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            this.gvData.OptionsView.ShowAutoFilterRow = true;
            this.gvData.OptionsView.ShowFooter = true;
            this.gvData.OptionsView.ShowGroupPanel = false;
            this.gvData.ResetGridColumn = true;
            this.gvData.RowFilter = "";
            this.gvData.SummaryCollection = "Quantity,GoodMoney,TaxMoney,Money";
            // 
            // frmLoreMatrixDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(837, 444);
            this.Controls.Add(this.gcData);
            this.Controls.Add(this.chkAddMore);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.lblCmdResult);
            this.Controls.Add(this.btnReset);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLoreMatrixDetail";
            this.ShowIcon = false;
            this.Text = "Ma trận tri thức";
            this.Load += new System.EventHandler(this.frmLoreMatrixDetail_Load);
            ((System.ComponentModel.ISupportInitialize)(this.chkAddMore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private global::Control.DgButton btnCancel;
        private global::Control.DgButton btnSave;
        private global::Control.DgButton btnReset;
        private global::Control.DgCheckEdit chkAddMore;
        private global::Control.DgLabel lblCmdResult;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private UQuestionBank uQuestionBank1;
        private global::Control.DgGridControl gcData;
        private global::Control.DgAdvBandedGridView gvData;
        private global::Control.UCalcEdit txtRequestQuestionCount;
    }
}
