/*
 * A composite input row that pairs a caption label with a time editor that displays, edits and
 * masks values as HH:mm. Properties pass through to the inner editor or the caption. The editor's
 * EditValueChanged and KeyUp events are raised again to this control's subscribers, with the
 * editor as sender. Unlike UTextEdit, it has no validation marker and no key-down event.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace Control
{
    public class UTimeEdit : DevExpress.XtraEditors.XtraUserControl
    {
        #region DESIGNER VARIABLES 
        public Control.DgLabel lblCaption;
        public Control.DgTimeEdit dtmValue;
        private System.ComponentModel.IContainer components = null;
        #endregion
        public delegate void EditValueChangedDelegate(object sender, EventArgs arg);
        public delegate void KeyUpDelegate(object sender, KeyEventArgs e);

        public UTimeEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Vị trí bên trái của edit control
        /// </summary>
        public int EditorLeft
        {   
            get  {                
                return dtmValue.Left ;
            }
            set {                
                dtmValue.Left = value;
                // Keeps the editor's right edge at this control's right edge. A control Width of
                // 300 with EditorLeft 73 gives a 227-wide editor, which matches the designer's
                // initial size.
                dtmValue.Width = this.Width - value ;
            }
        }

        /// <summary>
        /// thuộc tính ReadOnly cho edit control
        /// </summary>
        public bool ReadOnly
        {
            get { return dtmValue.ReadOnly; }
            set { dtmValue.ReadOnly = value; }
        }       

        /// <summary>
        /// Thuộc tính nội dung của lable
        /// </summary>
        public string Caption
        {
            get { return lblCaption.Text; }
            set { lblCaption.Text = value; }
        }

        public string Text
        {
            get { return dtmValue.Text; }
            set { dtmValue.Text = value; }
        }

        public object EditValue
        {
            get { return dtmValue.EditValue; }
            set { dtmValue.EditValue = value; }
        }


        public DateTime? EditValueDateTime
        {
            get { return dtmValue.EditValueDateTime; }
            set { dtmValue.EditValueDateTime = value; }
        }

		public string FormatString
        {
            get { return dtmValue.FormatString; }
            set { dtmValue.FormatString = value; }
        }

        public event EditValueChangedDelegate EditValueChanged;
        /// <summary>
        /// Subscribers receive the inner time editor as sender, not this composite control.
        /// </summary>
        private void dtmValue_EditValueChanged(object sender, System.EventArgs e)
        {
            if (EditValueChanged != null) EditValueChanged(sender, e);
        }

        public event KeyUpDelegate KeyUp;
        /// <summary>
        /// Raised from the editor's KeyUp, with the editor as sender.
        /// </summary>
        private void dtmValue_KeyUp(object sender, KeyEventArgs e)
        {
            if (KeyUp != null) KeyUp(sender, e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The display format, edit format and input mask are all HH:mm, so only hours and minutes
        /// are shown and entered. The editor is anchored left, right and top but not bottom, so it
        /// widens with the control while keeping its height. Disabled appearance uses the Info
        /// background with black text.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblCaption = new Control.DgLabel();
            this.dtmValue = new Control.DgTimeEdit();
            ((System.ComponentModel.ISupportInitialize)(this.dtmValue.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblCaption
            // 
            this.lblCaption.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblCaption.Location = new System.Drawing.Point(0, 3);
            this.lblCaption.Name = "lblCaption";
            this.lblCaption.Size = new System.Drawing.Size(41, 14);
            this.lblCaption.TabIndex = 1;
            this.lblCaption.Text = "Caption";
            // 
            // dtmValue
            // 
            this.dtmValue.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dtmValue.EditValue = null;
            this.dtmValue.EditValueDateTime = null;
            this.dtmValue.EnterMoveNextControl = true;
            this.dtmValue.Location = new System.Drawing.Point(73, 1);
            this.dtmValue.Name = "dtmValue";
            this.dtmValue.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.dtmValue.Properties.Appearance.Options.UseBackColor = true;
            this.dtmValue.Properties.AppearanceDisabled.BackColor = System.Drawing.SystemColors.Info;
            this.dtmValue.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.dtmValue.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.dtmValue.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.dtmValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtmValue.Properties.DisplayFormat.FormatString = "HH:mm";
            this.dtmValue.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtmValue.Properties.EditFormat.FormatString = "HH:mm";
            this.dtmValue.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtmValue.Properties.Mask.EditMask = "HH:mm";
            this.dtmValue.ReadOnly = false;
            this.dtmValue.Size = new System.Drawing.Size(227, 20);
            this.dtmValue.TabIndex = 2;
            this.dtmValue.EditValueChanged += new System.EventHandler(this.dtmValue_EditValueChanged);
            this.dtmValue.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtmValue_KeyUp);
            // 
            // UTimeEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dtmValue);
            this.Controls.Add(this.lblCaption);
            this.Name = "UTimeEdit";
            this.Size = new System.Drawing.Size(300, 21);
            ((System.ComponentModel.ISupportInitialize)(this.dtmValue.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
