/*
 * Time editor that Enter leaves for the next control and that turns the Info colour when
 * read-only. It uses the same format and nullable DateTime handling as DgDateEdit.
 */
using System;

namespace Control
{
    /// <summary>
    /// Time editor; EditValueDateTime is its value and FormatString its display format ("HH:mm").
    /// </summary>
    [global::System.ComponentModel.ToolboxItem(true)]
    public class DgTimeEdit : DevExpress.XtraEditors.TimeEdit
    {
        private System.ComponentModel.IContainer components = null;

        public DgTimeEdit()
        {
            InitializeComponent();
            this.EnterMoveNextControl = true;
        }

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

        public string FormatString
        {
            get { return this.Properties.DisplayFormat.FormatString; }
            set
            {
                // Display, edit and mask format share one pattern, so "HH:mm" both shows and
                // accepts hours and minutes. The getter reads only the display format.
                this.Properties.DisplayFormat.FormatString = value;
                this.Properties.EditFormat.FormatString = value;
                this.Properties.Mask.EditMask = value;
                this.ApplyProperties();
            }
        }

        public DateTime? EditValueDateTime
        {
            get
            {
                // Null and DBNull both read as empty; otherwise the value is converted, and a
                // string is parsed with the current culture.
                if (this.EditValue == null || this.EditValue == DBNull.Value) return null;
                return Convert.ToDateTime(this.EditValue);
            }
            // A null DateTime? boxes to null, which clears the editor.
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
