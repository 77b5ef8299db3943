namespace ExamManager.Declaration
{
	partial class UQuestionBank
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
			this.lookupQuestionBankID = new global::Control.UGridLookUpEdit();
			this.uSubject = new ExamManager.Declaration.USubject();
			this.SuspendLayout();
			// 
			// lookupQuestionBankID
			// 
			this.lookupQuestionBankID.AllowNull = true;
			this.lookupQuestionBankID.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.lookupQuestionBankID.Caption = "Ngân hàng CH:";
			this.lookupQuestionBankID.DataSource = null;
			this.lookupQuestionBankID.EditorLeft = 105;
			this.lookupQuestionBankID.EditValue = null;
			this.lookupQuestionBankID.EditValueInt32 = null;
			this.lookupQuestionBankID.EditValueInt64 = null;
			this.lookupQuestionBankID.EditValueString = ((string)(null));
			this.lookupQuestionBankID.EditValueText = "";
			this.lookupQuestionBankID.Location = new System.Drawing.Point(0, 75);
			this.lookupQuestionBankID.Name = "lookupQuestionBankID";
			this.lookupQuestionBankID.ReadOnly = false;
			this.lookupQuestionBankID.RowFilter = "";
			this.lookupQuestionBankID.Size = new System.Drawing.Size(300, 21);
			this.lookupQuestionBankID.TabIndex = 1;
			this.lookupQuestionBankID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.lookupQuestionBankID.EditValueChanged += new global::Control.UGridLookUpEdit.EditValueChangedDelegate(this.lookupQuestionBankID_EditValueChanged);
			this.lookupQuestionBankID.Key_Down += new global::Control.UGridLookUpEdit.Key_DownDelegate(this.control_Key_Down);
			this.lookupQuestionBankID.Validated += new System.EventHandler(this.lookupQuestionBankID_Validated);
			// 
			// uSubject
			// 
			this.uSubject.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.uSubject.EditorLeft = 105;
			this.uSubject.Location = new System.Drawing.Point(0, 0);
			this.uSubject.Name = "uSubject";
			this.uSubject.ReadOnly = false;
			this.uSubject.Size = new System.Drawing.Size(300, 71);
			this.uSubject.SubjectFilter = "";
			this.uSubject.SubjectGroupFilter = "";
			this.uSubject.SubjectID = null;
			this.uSubject.TabIndex = 2;
			this.uSubject.EditValueChanged += new ExamManager.Declaration.USubject.EditValueChangedDelegate(this.uSubject_EditValueChanged);
			// 
			// UQuestionBank
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.uSubject);
			this.Controls.Add(this.lookupQuestionBankID);
			this.Name = "UQuestionBank";
			this.Size = new System.Drawing.Size(300, 96);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_Key_Down);
			this.ResumeLayout(false);

		}

		#endregion

		private Control.UGridLookUpEdit lookupQuestionBankID;
		private USubject uSubject;
	}
}
