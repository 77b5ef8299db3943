using System;

namespace Control
{
    /// <summary>
    /// Text editor with typed views of its text (EditValueInt32, EditValueDouble, TextTrim). Enter
    /// moves focus to the next control; a read-only editor is shown in the Info colour.
    /// </summary>
    [global::System.ComponentModel.ToolboxItem(true)]
    public class DgTextEdit : DevExpress.XtraEditors.TextEdit
    {
        private System.ComponentModel.IContainer components = null;

        public DgTextEdit()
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

        public char PasswordChar
        {
            get { return this.Properties.PasswordChar; }
            set { this.Properties.PasswordChar = value; }
        }

        /// <summary>
        /// The text as a whole number; null when empty or not a number.
        /// </summary>
        public int? EditValueInt32
        {
            get { return Libs.MyConvert.ToInt32(this.Text); }
            set { this.EditValue = value; }
        }

        public double? EditValueDouble
        {
            get { return Libs.MyConvert.ToDouble(this.Text); }
            set { this.EditValue = value; }
        }

        public string TextTrim
        {
            get { return this.Text.Trim(); }
            set { this.EditValue = value; }
        }

        public bool EnterMoveNext
        {
            get { return this.EnterMoveNextControl; }
            set { this.EnterMoveNextControl = value; }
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
