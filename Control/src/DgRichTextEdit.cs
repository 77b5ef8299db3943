/*
 * Memo editor with Tahoma 9 point text that adds a trimmed text view and a plain switch for moving
 * to the next control on Enter. Unlike the other editors, its constructor leaves
 * EnterMoveNextControl at the base default.
 */
namespace Control
{
    /// <summary>
    /// Multi-line text editor. Enter starts a new line unless EnterMoveNext is set.
    /// </summary>
    [global::System.ComponentModel.ToolboxItem(true)]
    public class DgRichTextEdit : DevExpress.XtraEditors.MemoEdit
    {
        private System.ComponentModel.IContainer components = null;

        public DgRichTextEdit()
        {
            InitializeComponent();
        }

        public string TextTrim
        {
            // The text is trimmed at both ends only for reading; the setter stores the value as
            // given.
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
