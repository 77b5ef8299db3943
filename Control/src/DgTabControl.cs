/*
 * SelectIndex and OnCreateControl share intSelectIndex: the setter stores the requested page and
 * selects it at once when it is in range, and OnCreateControl tries it again once the control is
 * created.
 */
namespace Control
{
    /// <summary>
    /// Toolbox-visible XtraTabControl. SelectIndex is the page to show: a value set before the
    /// pages are added is applied when the control is first shown.
    /// </summary>
    [global::System.ComponentModel.ToolboxItem(true)]
    public class DgTabControl : DevExpress.XtraTab.XtraTabControl
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// -1 means no page was requested, so OnCreateControl leaves the selection alone.
        /// </summary>
        private int intSelectIndex = -1;

        public DgTabControl()
        {
            InitializeComponent();
        }

        public int SelectIndex
        {
            // With no pages yet, the getter returns the stored request rather than the control's
            // own index.
            get { return this.TabPages.Count > 0 ? this.SelectedTabPageIndex : intSelectIndex; }
            set
            {
                intSelectIndex = value;
                if (value >= 0 && value < this.TabPages.Count) this.SelectedTabPageIndex = value;
            }
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            // An out-of-range request is kept, not rejected; for example, 2 set while there are no
            // pages is applied here if at least three pages exist by then.
            if (intSelectIndex >= 0 && intSelectIndex < this.TabPages.Count) this.SelectedTabPageIndex = intSelectIndex;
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
        }
    }
}
