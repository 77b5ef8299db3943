/*
 * Wraps the DevExpress combo box so callers reach its item list, text style and read-only state
 * directly instead of through Properties. Enter moves focus to the next control, and a read-only
 * box shows a different colour. Values come back as nullable integers through EditValueInt32. The
 * components container made in InitializeComponent is released in Dispose.
 */
using DevExpress.XtraEditors.Controls;

namespace Control
{
    /// <summary>
    /// Combo box editor. Items replaces the list with a copy of the given items.
    /// </summary>
    [global::System.ComponentModel.ToolboxItem(true)]
    public class DgComboBox : DevExpress.XtraEditors.ComboBoxEdit
    {
        private System.ComponentModel.IContainer components = null;

        public DgComboBox()
        {
            InitializeComponent();
            this.EnterMoveNextControl = true;
        }

        public ComboBoxItemCollection Items
        {
            get { return this.Properties.Items; }
            set
            {
                // Assigning the control's own list would otherwise clear it before the loop copies
                // from it, leaving it empty.
                if (value == this.Properties.Items) return;
                this.Properties.Items.Clear();
                foreach (object item in value) this.Properties.Items.Add(item);
            }
        }

        public TextEditStyles TextEditStyles
        {
            get { return this.Properties.TextEditStyle; }
            set { this.Properties.TextEditStyle = value; }
        }

        /// <summary>
        /// Declared with new, so code holding the control as a base type sets the base ReadOnly and
        /// skips the colour change below.
        /// </summary>
        public new bool ReadOnly
        {
            get { return this.Properties.ReadOnly; }
            set
            {
                this.Properties.ReadOnly = value;
                if (value)
                    this.BackColor = System.Drawing.SystemColors.Info;
                else
                    this.BackColor = System.Drawing.SystemColors.Window;
            }
        }

        public int? EditValueInt32
        {
            get { return Libs.MyConvert.ToInt32(this.EditValue); }
            // A null int? boxes to null, so assigning null clears the selection.
            set { this.EditValue = value; }
        }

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
            components = new System.ComponentModel.Container();
            this.Font = new System.Drawing.Font("Tahoma", 9F);
        }
    }
}
