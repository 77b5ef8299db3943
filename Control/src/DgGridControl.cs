/*
 * A DevExpress grid that, by default, turns the Enter key into a Tab keystroke so focus moves on
 * to the next control. The EnterMoveNextControl property turns this off. The constructor
 * subscribes the grid to its own PreviewKeyDown, and Dispose releases the designer component
 * container.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraGrid;
namespace Control
{
    [ToolboxItem(true)]
    public class DgGridControl : GridControl
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Starts true, so new grids move focus on Enter until EnterMoveNextControl is set to
        /// false.
        /// </summary>
        private bool bolEnterMoveNextControl = true;
        public DgGridControl() {
            InitializeComponent();
            this.PreviewKeyDown += new PreviewKeyDownEventHandler(_PreviewKeyDown); 
        }
        private void _PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // The flag is checked on every key preview, so changing EnterMoveNextControl takes
            // effect at once. SendKeys.Send queues a Tab keystroke to the active window.
            if (bolEnterMoveNextControl == true && e.KeyCode == Keys.Return) SendKeys.Send("{TAB}"); 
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
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }
        public bool EnterMoveNextControl
        {
            get { return bolEnterMoveNextControl; }
            set { bolEnterMoveNextControl = value; }
        }
        /// <summary>Set by the designers of ScheduleManager's schedule screens; nothing reads it.</summary>
        public bool QueryNewData { get; set; }
    }
}
