namespace StockManager.Declaration
{
	partial class UStore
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
			this.lookupStoreID = new Control.UGridLookUpEdit();
			this.uOffice = new SystemManager.Declaration.UOffice();
			this.SuspendLayout();
			// 
			// lookupStoreID
			// 
			lookupStoreID.AllowNull = true;
			lookupStoreID.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			lookupStoreID.Caption = "Kho hàng:";
			lookupStoreID.DataSource = null;
			lookupStoreID.EditorLeft = 100;
			lookupStoreID.EditValue = null;
			lookupStoreID.EditValueInt32 = null;
			lookupStoreID.EditValueInt64 = null;
			lookupStoreID.EditValueString = null;
			lookupStoreID.EditValueText = "";
			lookupStoreID.FontSize = 9F;
			this.lookupStoreID.Location = new System.Drawing.Point( 0, 25 );
			this.lookupStoreID.Name = "lookupStoreID";
			lookupStoreID.ReadOnly = false;
			lookupStoreID.RowFilter = "";
			this.lookupStoreID.Size = new System.Drawing.Size( 300, 21 );
			this.lookupStoreID.TabIndex = 1;
			lookupStoreID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			lookupStoreID.EditValueChanged += new Control.UGridLookUpEdit.EditValueChangedDelegate( lookupStoreID_EditValueChanged );
			lookupStoreID.Key_Down += new Control.UGridLookUpEdit.Key_DownDelegate( control_Key_Down );
			lookupStoreID.Validated += new System.EventHandler( lookupStoreID_Validated );
			// 
			// uOffice
			// 
			this.uOffice.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top 
			| System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.uOffice.Caption = "Chi nhánh:";
			this.uOffice.EditorLeft = 100;
			this.uOffice.EditValue = null;
			this.uOffice.EditValueInt32 = null;
			this.uOffice.FontSize = 9F;
			this.uOffice.Location = new System.Drawing.Point(0, 0);
			this.uOffice.Name = "uOffice";
			this.uOffice.OfficeFilter = "";
			this.uOffice.ReadOnly = false;
			this.uOffice.Size = new System.Drawing.Size(300, 22);
			this.uOffice.TabIndex = 0;
			this.uOffice.EditValueChanged += new SystemManager.Declaration.UOffice.EditValueChangedDelegate(this.uOffice_EditValueChanged);
			this.uOffice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_Key_Down);
			// 
			// UStore
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.uOffice);
			this.Controls.Add(this.lookupStoreID);
			this.Name = "UStore";
			this.Size = new System.Drawing.Size(300, 46);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
