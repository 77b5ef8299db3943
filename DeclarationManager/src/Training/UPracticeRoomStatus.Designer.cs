namespace DeclarationManager.Training
{
    partial class UPracticeRoomStatus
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
            this.uPracticeRoom = new Control.ULookUpEdit();
            this.SuspendLayout();
            // 
            // uPracticeRoom
            // 
            this.uPracticeRoom.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.uPracticeRoom.Caption = "Phòng thực hành:";
            this.uPracticeRoom.EditorLeft = 100;
            this.uPracticeRoom.Location = new System.Drawing.Point(0, 0);
            this.uPracticeRoom.Name = "uPracticeRoom";
            this.uPracticeRoom.ReadOnly = false;
            this.uPracticeRoom.Size = new System.Drawing.Size(300, 21);
            this.uPracticeRoom.TabIndex = 0;
            this.uPracticeRoom.Load += new System.EventHandler(this.uPracticeRoom_Load);
            this.uPracticeRoom.EditValueChanged += new Control.ULookUpEdit.EditValueChangedDelegate(this.lookup_EditValueChanged);
            // 
            // UPracticeRoomStatus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.uPracticeRoom);
            this.Name = "UPracticeRoomStatus";
            this.Size = new System.Drawing.Size(300, 21);
            this.ResumeLayout(false);
        }

        private Control.ULookUpEdit uPracticeRoom;
    }
}
