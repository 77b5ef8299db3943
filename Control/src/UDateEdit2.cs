/*
 * Wraps a caption label and a masked DgDateEdit2 in one user control, passing caption, text and
 * read-only state through to the parts. The date getters first check IsComplete, so a half-typed
 * or impossible date reads as null. The setters write straight to the inner editor.
 */
using System;

namespace Control
{
    /// <summary>
    /// Labelled date field typed as dd/MM/yyyy: a caption on the left and a DgDateEdit2 on the
    /// right. EditValue is the date, or null while the date is not complete.
    /// </summary>
    public class UDateEdit2 : DevExpress.XtraEditors.XtraUserControl
    {
        public Control.DgLabel lblCaption;
        public Control.DgDateEdit2 dtmValue;
        private System.ComponentModel.IContainer components = null;

        public UDateEdit2()
        {
            InitializeComponent();
        }

        #region Properties
        public int EditorLeft
        {
            get { return dtmValue.Left; }
            // The editor is stretched to the control's right edge: a 300-wide control with
            // EditorLeft 120 gives an editor 180 wide.
            set { dtmValue.Left = value; this.dtmValue.Width = this.Width - value; }
        }

        public string Caption
        {
            get { return lblCaption.Text; }
            set { lblCaption.Text = value; }
        }

        public bool ReadOnly
        {
            get { return dtmValue.ReadOnly; }
            set { dtmValue.ReadOnly = value; }
        }

        public new string Text
        {
            get { return dtmValue.Text; }
            set { dtmValue.Text = value; }
        }

        public object EditValue
        {
            get { return IsComplete ? (object)dtmValue.EditValueDateTime : null; }
            // Null and DBNull clear the editor; any other value goes through Convert.ToDateTime.
            set { dtmValue.EditValueDateTime = value == null || value == DBNull.Value ? (DateTime?)null : Convert.ToDateTime(value); }
        }

        public DateTime? EditValueDate
        {
            get { return IsComplete ? dtmValue.EditValueDate : null; }
            set { dtmValue.EditValueDate = value; }
        }

        public DateTime? EditValueDateTime
        {
            get { return IsComplete ? dtmValue.EditValueDateTime : null; }
            set { dtmValue.EditValueDateTime = value; }
        }

        /// <summary>
        /// The mask is full and the text is a real date.
        /// </summary>
        private bool IsComplete
        {
            get
            {
                DateTime date;
                // A null provider means the current culture. A full mask such as 31/02 in any year
                // passes MaskFull but fails the exact parse, so the value reads as null.
                return dtmValue.MaskFull && DateTime.TryParseExact(dtmValue.Text, "dd/MM/yyyy", null, System.Globalization.DateTimeStyles.None, out date);
            }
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
        /// The mask 00/00/0000 set here has the same digit layout as the dd/MM/yyyy pattern that
        /// IsComplete parses.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblCaption = new Control.DgLabel();
            this.dtmValue = new Control.DgDateEdit2();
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
            // dtmValue
            // 
            this.dtmValue.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dtmValue.Location = new System.Drawing.Point(100, 0);
            this.dtmValue.Mask = "00/00/0000";
            this.dtmValue.Name = "dtmValue";
            this.dtmValue.Size = new System.Drawing.Size(200, 21);
            this.dtmValue.TabIndex = 1;
            // 
            // UDateEdit2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dtmValue);
            this.Controls.Add(this.lblCaption);
            this.Name = "UDateEdit2";
            this.Size = new System.Drawing.Size(300, 21);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
