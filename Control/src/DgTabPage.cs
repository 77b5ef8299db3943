namespace Control
{
    /// <summary>
    /// Toolbox-visible XtraTabPage. Its only addition is a designer component container, which is
    /// created empty and disposed together with the page.
    /// </summary>
    [global::System.ComponentModel.ToolboxItem(true)]
    public class DgTabPage : DevExpress.XtraTab.XtraTabPage
    {
        #region Khởi tạo
        public DgTabPage()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
        #endregion

        #endregion
    }
}
