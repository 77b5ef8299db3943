namespace DeclarationManager.School
{
    partial class URoom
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
            this.lookupRoomID = new Control.UGridLookUpEdit();
            this.uArea = new UArea();
            this.SuspendLayout();
            // 
            // lookupRoomID
            // 
            this.lookupRoomID.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lookupRoomID.Caption = "Phòng học:";
            this.lookupRoomID.DataSource = null;
            this.lookupRoomID.EditorLeft = 100;
            this.lookupRoomID.EditValue = null;
            this.lookupRoomID.EditValueInt32 = null;
            this.lookupRoomID.EditValueInt64 = null;
            this.lookupRoomID.EditValueString = null;
            this.lookupRoomID.EditValueText = "";
            this.lookupRoomID.Location = new System.Drawing.Point(0, 50);
            this.lookupRoomID.Name = "lookupRoomID";
            this.lookupRoomID.ReadOnly = false;
            this.lookupRoomID.RowFilter = "";
            this.lookupRoomID.Size = new System.Drawing.Size(300, 21);
            this.lookupRoomID.TabIndex = 1;
            this.lookupRoomID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.lookupRoomID.EditValueChanged += new Control.UGridLookUpEdit.EditValueChangedDelegate(this.lookupRoomID_EditValueChanged);
            this.lookupRoomID.Key_Down += new Control.UGridLookUpEdit.Key_DownDelegate(this.control_Key_Down);
            this.lookupRoomID.Validated += new System.EventHandler(this.lookupRoomID_Validated);
            // 
            // uArea
            // 
            this.uArea.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uArea.AreaEditValue = null;
            this.uArea.EditorLeft = 100;
            this.uArea.Location = new System.Drawing.Point(0, 0);
            this.uArea.Name = "uArea";
            this.uArea.OfficeEditValue = 0;
            this.uArea.ReadOnly = false;
            this.uArea.Size = new System.Drawing.Size(300, 46);
            this.uArea.TabIndex = 2;
            this.uArea.EditValueChanged += new UArea.EditValueChangedDelegate(this.uArea_EditValueChanged);
            // 
            // URoom
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.uArea);
            this.Controls.Add(this.lookupRoomID);
            this.Name = "URoom";
            this.Size = new System.Drawing.Size(300, 71);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_Key_Down);
            this.ResumeLayout(false);

        }

        #endregion

        private Control.UGridLookUpEdit lookupRoomID;
        private UArea uArea;
    }
}
