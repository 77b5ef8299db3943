// Stand-in for DevExpress SplitContainerControl: two panels beside (Horizontal) or above each other,
// on the Windows Forms SplitContainer. SplitterPosition is the size of the first panel, which keeps
// its size when the control is resized, as the fixed panel does.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class SplitContainerControl : SplitContainer, ISupportInitialize
    {
        // A position set before the control is large enough for it waits here until it fits.
        private int pendingPosition = -1;

        public SplitContainerControl()
        {
            FixedPanel = FixedPanel.Panel1;
        }

        /// <summary>True: the panels stand side by side; false: the first above the second.</summary>
        public bool Horizontal
        {
            get { return Orientation == Orientation.Vertical; }
            set { Orientation = value ? Orientation.Vertical : Orientation.Horizontal; ApplyPosition(); }
        }

        /// <summary>Width (or height, when not Horizontal) of the first panel.</summary>
        public int SplitterPosition
        {
            get { return pendingPosition >= 0 ? pendingPosition : SplitterDistance; }
            set { pendingPosition = value; ApplyPosition(); }
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            ApplyPosition();
        }

        private void ApplyPosition()
        {
            if (pendingPosition < 0) return;
            int room = (Orientation == Orientation.Vertical ? Width : Height) - SplitterWidth - Panel2MinSize;
            if (room < pendingPosition || pendingPosition < Panel1MinSize) return;
            SplitterDistance = pendingPosition;
            pendingPosition = -1;
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}
