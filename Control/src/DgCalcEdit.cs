/*
 * Holds one EditValue that can be read as a nullable int, long or double, where null, DBNull and
 * blank text all read back as null. Every typed setter writes that same EditValue, so the three
 * views always share one state. ReadOnly also recolours the background, so locked fields look
 * different from editable ones.
 */
using System;

namespace Control
{
    /// <summary>
    /// Number editor with typed views of its value. EditMask is the numeric mask of the editor.
    /// </summary>
    [global::System.ComponentModel.ToolboxItem(true)]
    public class DgCalcEdit : DevExpress.XtraEditors.CalcEdit
    {
        private System.ComponentModel.IContainer components = null;

        public DgCalcEdit()
        {
            InitializeComponent();
            // Set after InitializeComponent, so pressing Enter advances focus to the next control.
            this.EnterMoveNextControl = true;
        }

        /// <summary>
        /// Because this is declared with 'new', the recolouring runs only when the property is
        /// reached through a DgCalcEdit reference.
        /// </summary>
        public new bool ReadOnly
        {
            get { return this.Properties.ReadOnly; }
            set
            {
                this.Properties.ReadOnly = value;
                // Read-only uses the tooltip Info colour, and editable uses the normal Window
                // colour.
                if (value)
                    this.BackColor = System.Drawing.SystemColors.Info;
                else
                    this.BackColor = System.Drawing.SystemColors.Window;
            }
        }

        public string EditMask
        {
            get { return this.Properties.Mask.EditMask; }
            set { this.Properties.Mask.EditMask = value; }
        }

        /// <summary>
        /// Null when the editor is empty; a fraction is rounded by Convert.
        /// </summary>
        public int? EditValueInt32
        {
            get
            {
                // Whitespace-only text counts as empty, so "  " gives null instead of reaching
                // Convert.
                if (this.EditValue == null || this.EditValue == DBNull.Value || this.EditValue.ToString().Trim() == "") return null;
                return Convert.ToInt32(this.EditValue);
            }
            // Assigning null stores null, which the getter then returns as null.
            set { this.EditValue = value; }
        }

        public long? EditValueInt64
        {
            get
            {
                if (this.EditValue == null || this.EditValue == DBNull.Value || this.EditValue.ToString().Trim() == "") return null;
                return Convert.ToInt64(this.EditValue);
            }
            set { this.EditValue = value; }
        }

        public double? EditValueDouble
        {
            get
            {
                if (this.EditValue == null || this.EditValue == DBNull.Value || this.EditValue.ToString().Trim() == "") return null;
                return Convert.ToDouble(this.EditValue);
            }
            set { this.EditValue = value; }
        }

        protected override void Dispose(bool disposing)
        {
            // The container is released only on explicit disposal, and always before the base
            // editor is torn down.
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
