/*
 * Busy indicator with no value to set: a marquee ProgressBar fills the whole control and keeps
 * animating on its own, updated every 30 milliseconds as set by MarqueeAnimationSpeed.
 */
namespace Control
{
    /// <summary>
    /// Busy indicator: a moving progress bar shown while a long job runs (callers set Visible).
    /// </summary>
    public class UProcessAnimal : DevExpress.XtraEditors.XtraUserControl
    {
        private System.Windows.Forms.ProgressBar prbProcess;
        private System.ComponentModel.IContainer components = null;

        public UProcessAnimal()
        {
            InitializeComponent();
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
            this.prbProcess = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            this.prbProcess.Dock = System.Windows.Forms.DockStyle.Fill;
            this.prbProcess.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.prbProcess.MarqueeAnimationSpeed = 30;
            this.prbProcess.Name = "prbProcess";
            this.Controls.Add(this.prbProcess);
            this.Name = "UProcessAnimal";
            this.Size = new System.Drawing.Size(200, 20);
            this.ResumeLayout(false);
        }
    }
}
