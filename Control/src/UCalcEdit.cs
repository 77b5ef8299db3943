/*
 * Wraps a numeric calculator editor and a caption label into one user control, passing each
 * property straight through to the inner editor or the label. The editor's edit-value and key-down
 * events are raised again to subscribers of this control. After each key release, the editor's
 * text has its periods turned into commas.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Control
{
    public partial class UCalcEdit : DevExpress.XtraEditors.XtraUserControl
    {
        public delegate void EditValueChangedDelegate(object sender, EventArgs arg);
        public delegate void Key_DownDelegate(object sender, KeyEventArgs e);

		public UCalcEdit() {
			InitializeComponent();
		}

        #region Properties
        /// <summary>
        /// Moving the editor also resizes it so it reaches the control's right edge. With a
        /// 300-wide control and value 120, the editor becomes 180 wide. The width comes from the
        /// control's width at the moment of the set.
        /// </summary>
        public int EditorLeft
        {
            get { return this.calcValue.Left; }
            set 
            { 
                this.calcValue.Left = value;
                this.calcValue.Width = this.Width - value;
            }
        }

        public int MaxLength
        {
            get { return this.calcValue.MaxLength; }
            set { this.calcValue.MaxLength = value; }
        }

        public bool ReadOnly
        {
            get { return this.calcValue.ReadOnly; }
            set { this.calcValue.ReadOnly = value; }
        }

        public string Caption
        {
            get { return this.lblCaption.Text; }
            set { this.lblCaption.Text = value; }
        }

        public string Text
        {
            get { return this.calcValue.Text; }
            set { this.calcValue.Text = value; }
        }

        public object EditValue
        {
            get { return this.calcValue.EditValue; }
            set { this.calcValue.EditValue = value; }
        }

        public int? EditValueInt32
        {
            get { return this.calcValue.EditValueInt32; }
            set { this.calcValue.EditValueInt32 = value; }
        }

        public long? EditValueInt64
        {
            get { return this.calcValue.EditValueInt64; }
            set { this.calcValue.EditValueInt64 = value; }
        }

        public double? EditValueDouble
        {
            get { return this.calcValue.EditValueDouble; }
            set { this.calcValue.EditValueDouble = value; }
        }

        public string EditMask
        {
            get { return this.calcValue.EditMask; }
            set { this.calcValue.EditMask = value; }
        }

        public string DisplayMask
        {
            get { return this.calcValue.Properties.DisplayFormat.FormatString; }
            set { this.calcValue.Properties.DisplayFormat.FormatString = value; }
        }
        #endregion

        #region Event
        public event EditValueChangedDelegate EditValueChanged;
        /// <summary>
        /// Raises the inner editor's change again with the editor itself as sender, not this
        /// control. Nothing happens when there are no subscribers.
        /// </summary>
        private void calcValue_EditValueChanged(object sender, EventArgs e)
        {
            if (EditValueChanged != null)
            {
                EditValueChanged(sender, e);
            }
        }

        /// <summary>
        /// Swaps every period for a comma while keeping the caret in place. Each swap is one
        /// character for one, so the length difference is zero and SelectionStart goes back to
        /// where it was before Text was reassigned.
        /// </summary>
        private void calcValue_KeyUp(object sender, KeyEventArgs e)
        {
            int intCursorPos = this.calcValue.SelectionStart;
            String strString = this.calcValue.Text;

            int intPreLen = strString.Length;
            strString = strString.Replace(".", ",");
            this.calcValue.Text = strString;
            this.calcValue.SelectionStart = intCursorPos - (intPreLen - strString.Length);
        }
        public event Key_DownDelegate Key_Down;
        /// <summary>
        /// Forwards key presses with the same event args the editor received, and the editor is
        /// passed as sender.
        /// </summary>
        private void calcValue_KeyDown(object sender, KeyEventArgs e)
        {
            if (Key_Down != null)
            {
                this.Key_Down(sender, e);
            }
        }
        #endregion
    }
}
