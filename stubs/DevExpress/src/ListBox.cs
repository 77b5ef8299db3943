// Stand-in for DevExpress XtraEditors' CheckedListBoxControl: a Windows Forms CheckedListBox bound
// to its DataSource, whose ItemCheck (DevExpress's own event arguments) is raised once the item's
// check state has changed, as DevExpress raises it.
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class CheckedListBoxControl : CheckedListBox, ISupportInitialize
    {
        private bool checkingAll;

        public CheckedListBoxControl() { CheckOnClick = true; }

        public event DevExpress.XtraEditors.Controls.ItemCheckEventHandler ItemCheck;

        /// <summary>A check list holds one selected item at a time; other modes are kept as One.</summary>
        public new SelectionMode SelectionMode
        {
            get { return base.SelectionMode; }
            set { base.SelectionMode = value == SelectionMode.None ? SelectionMode.None : SelectionMode.One; }
        }

        public int ItemCount { get { return Items.Count; } }

        /// <summary>The ValueMember field of the item (the item itself without one).</summary>
        public object GetItemValue(int index)
        {
            object item = Items[index];
            return string.IsNullOrEmpty(ValueMember) ? item : FilterItemOnProperty(item, ValueMember);
        }

        public void CheckAll() { SetAll(true); }
        public void UnCheckAll() { SetAll(false); }

        private void SetAll(bool value)
        {
            checkingAll = true;
            try { for (int i = 0; i < Items.Count; i++) SetItemChecked(i, value); }
            finally { checkingAll = false; }
        }

        protected override void OnItemCheck(System.Windows.Forms.ItemCheckEventArgs ice)
        {
            base.OnItemCheck(ice);
            if (checkingAll || ItemCheck == null) return;
            int index = ice.Index;
            System.Windows.Forms.CheckState state = ice.NewValue;
            // Windows Forms stores the new state after this call; DevExpress reports it afterwards.
            if (IsHandleCreated) BeginInvoke((MethodInvoker)(() => ItemCheck?.Invoke(this, new DevExpress.XtraEditors.Controls.ItemCheckEventArgs(index, state))));
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public delegate void ItemCheckEventHandler(object sender, ItemCheckEventArgs e);
    public class ItemCheckEventArgs : EventArgs
    {
        public ItemCheckEventArgs(int index, System.Windows.Forms.CheckState state) { Index = index; State = state; }
        public int Index { get; }
        public System.Windows.Forms.CheckState State { get; }
    }
}
