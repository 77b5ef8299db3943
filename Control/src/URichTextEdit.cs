/*
 * Wraps a caption label and a DgRichTextEdit in one user control, forwarding caption, value, text,
 * trimmed text and maximum length to the parts. The editor is anchored on all four sides, so it
 * grows with the control both across and downward.
 */
using System;

namespace Control
{
    /// <summary>
    /// Labelled multi-line text field: a caption on the left and a DgRichTextEdit on the right.
    /// </summary>
    public class URichTextEdit : DevExpress.XtraEditors.XtraUserControl
    {
        public Control.DgLabel lblCaption;
        public Control.DgRichTextEdit txtValue;
        private System.ComponentModel.IContainer components = null;

        public URichTextEdit()
        {
            InitializeComponent();
        }

        #region Properties
        public int EditorLeft
        {
            get { return this.txtValue.Left; }
            set
            {
                this.txtValue.Left = value;
                // Width is the control width minus the new left, so the editor reaches the right
                // edge: 300 wide with left 120 gives 180.
                this.txtValue.Width = this.Width - value;
            }
        }

        public string Caption
        {
            get { return lblCaption.Text; }
            set { lblCaption.Text = value; }
        }

        public object EditValue
        {
            get { return this.txtValue.EditValue; }
            set { this.txtValue.EditValue = value; }
        }

        public new string Text
        {
            get { return txtValue.Text; }
            set { txtValue.Text = value; }
        }

        public string TextTrim
        {
            get { return this.txtValue.TextTrim; }
            // Reading gives trimmed text, but the inner setter stores the value untrimmed.
            set { this.txtValue.TextTrim = value; }
        }

        public int MaxLength
        {
            get { return this.txtValue.MaxLength; }
            set { this.txtValue.MaxLength = value; }
        }
        #endregion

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
            this.lblCaption = new Control.DgLabel();
            this.txtValue = new Control.DgRichTextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValue.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblCaption
            // 
            this.lblCaption.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblCaption.Location = new System.Drawing.Point(0, 3);
            this.lblCaption.Name = "lblCaption";
            this.lblCaption.Size = new System.Drawing.Size(41, 14);
            this.lblCaption.TabIndex = 0;
            this.lblCaption.Text = "Caption";
            // 
            // txtValue
            // 
            this.txtValue.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtValue.Location = new System.Drawing.Point(100, 0);
            this.txtValue.Name = "txtValue";
            this.txtValue.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtValue.Size = new System.Drawing.Size(200, 60);
            this.txtValue.TabIndex = 1;
            // 
            // URichTextEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txtValue);
            this.Controls.Add(this.lblCaption);
            this.Name = "URichTextEdit";
            this.Size = new System.Drawing.Size(300, 60);
            ((System.ComponentModel.ISupportInitialize)(this.txtValue.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
