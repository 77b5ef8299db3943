/*
 * Wraps a caption label and a DgCalcEdit in one user control and forwards value, mask, length and
 * read-only settings straight to the inner editor. InitializeComponent wires the inner editor's
 * EditValueChanged and KeyUp to handlers that re-raise them through this control's own events, so
 * forms subscribe here rather than to numValue.
 */
using System;
using System.Windows.Forms;

namespace Control
{
    /// <summary>
    /// Labelled number field: a caption on the left and a DgCalcEdit on the right. Its properties
    /// pass through to numValue.
    /// </summary>
    public class UNumberEdit : DevExpress.XtraEditors.XtraUserControl
    {
        public Control.DgLabel lblCaption;
        public Control.DgCalcEdit numValue;
        private System.ComponentModel.IContainer components = null;

        public delegate void EditValueChangedDelegate(object sender, EventArgs arg);
        public delegate void KeyUpDelegate(object sender, KeyEventArgs e);

        public UNumberEdit()
        {
            InitializeComponent();
        }

        #region Properties
        public int EditorLeft
        {
            get { return this.numValue.Left; }
            set
            {
                this.numValue.Left = value;
                // The editor's right edge stays on the control's right edge: width 300 and left
                // 100 give width 200, as in the designer layout.
                this.numValue.Width = this.Width - value;
            }
        }

        public int MaxLength
        {
            get { return this.numValue.MaxLength; }
            set { this.numValue.MaxLength = value; }
        }

        public bool ReadOnly
        {
            get { return this.numValue.ReadOnly; }
            set { this.numValue.ReadOnly = value; }
        }

        public string Caption
        {
            get { return this.lblCaption.Text; }
            set { this.lblCaption.Text = value; }
        }

        public object EditValue
        {
            get { return this.numValue.EditValue; }
            set { this.numValue.EditValue = value; }
        }

        public int? EditValueInt32
        {
            get { return this.numValue.EditValueInt32; }
            set { this.numValue.EditValueInt32 = value; }
        }

        public double? EditValueDouble
        {
            get { return this.numValue.EditValueDouble; }
            set { this.numValue.EditValueDouble = value; }
        }

        public string EditMask
        {
            get { return this.numValue.EditMask; }
            set { this.numValue.EditMask = value; }
        }

        /// <summary>
        /// Format of the number while not edited, for example "#,###".
        /// </summary>
        public string DisplayMask
        {
            get { return this.numValue.Properties.DisplayFormat.FormatString; }
            // Only the display format changes; typing still follows EditMask, so the two can
            // differ.
            set { this.numValue.Properties.DisplayFormat.FormatString = value; }
        }
        #endregion

        #region Events
        public event EditValueChangedDelegate EditValueChanged;
        private void numValue_EditValueChanged(object sender, EventArgs e)
        {
            // The inner editor is passed as sender, not this control.
            if (EditValueChanged != null) EditValueChanged(sender, e);
        }

        /// <summary>
        /// Declared with new, so subscribers reached through a base-type reference get the user
        /// control's own KeyUp, not the inner editor's.
        /// </summary>
        public new event KeyUpDelegate KeyUp;
        private void numValue_KeyUp(object sender, KeyEventArgs e)
        {
            if (KeyUp != null) KeyUp(sender, e);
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

        /// <summary>
        /// BeginInit and EndInit bracket the editor's Properties setup so the settings take effect
        /// together.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblCaption = new Control.DgLabel();
            this.numValue = new Control.DgCalcEdit();
            ((System.ComponentModel.ISupportInitialize)(this.numValue.Properties)).BeginInit();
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
            // numValue
            // 
            this.numValue.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.numValue.EnterMoveNextControl = true;
            this.numValue.Location = new System.Drawing.Point(100, 0);
            this.numValue.Name = "numValue";
            this.numValue.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.numValue.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.numValue.Size = new System.Drawing.Size(200, 21);
            this.numValue.TabIndex = 1;
            this.numValue.EditValueChanged += new System.EventHandler(this.numValue_EditValueChanged);
            this.numValue.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numValue_KeyUp);
            // 
            // UNumberEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.numValue);
            this.Controls.Add(this.lblCaption);
            this.Name = "UNumberEdit";
            this.Size = new System.Drawing.Size(300, 21);
            ((System.ComponentModel.ISupportInitialize)(this.numValue.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
