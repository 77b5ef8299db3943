/*
 * A WinForms user control that pairs an item-group picker with an item lookup and keeps the two in
 * step. Choosing a category or group narrows the item list through a row filter. Choosing an item,
 * on validation, copies that item's group back to the group picker using rows from
 * SMS_ItemService.Table. InitData has to run before use, since the lookup starts with no data
 * source. F12 clears both editors, F5 reloads both, and item changes reach callers through
 * EditValueChanged.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Control;
using DevExpress.XtraEditors;
using Libs;
using SMSService;

namespace StockManager.Declaration
{
    public partial class UItem : XtraUserControl
    {

        public int EditorLeft
        {
            get { return this.lookupItemID.EditorLeft; }
            // The chained assignment gives both editors the same value, so their labels stay
            // aligned.
            set { lookupItemID.EditorLeft = uItemGroup.EditorLeft = value; }
        }
        public bool ReadOnly
        {
            get { return this.lookupItemID.ReadOnly; }
            set { lookupItemID.ReadOnly = uItemGroup.ReadOnly = value; }
        }
        public UItemGroup ItemGroupEditor
        {
            get { return uItemGroup; }
        }
        public long? ItemID
        {
            // The lookup's Int32 value is widened to long, and an empty selection gives null.
            get { return this.lookupItemID.EditValueInt32.HasValue ? (long?)(this.lookupItemID.EditValueInt32.Value) : (long?)null; }
            set
            {
                this.lookupItemID.EditValue = value;
                // A value set from code is not validated by the UI, so the handler is called here
                // to sync the group picker.
                lookupItemID_Validated(null, null);

            }
        }
        public string ItemName
        {
            get { return lookupItemID.Text; }
        }

        public UItem()
        {
            InitializeComponent();
        }
        public void InitData()
        {
            uItemGroup.InitData();
            SMS_ItemService.InitLookUpEdit(this.lookupItemID);
        }
        public void RefrehData()
        {
            uItemGroup.RefrehData();
            SMS_ItemService.HaveNewData = true;
            SMS_ItemService.InitLookUpEdit(this.lookupItemID);
        }
        public void Reset()
        {
            lookupItemID.EditValue = null;
            uItemGroup.Reset();
        }
        public bool IsValidData()
        {
            // Group validation comes first, and its failure returns before the item check.
            if (!uItemGroup.IsValidData())
                return false;
            if (lookupItemID.EditValue == null)
            {
                MessageManager.Warning("Bạn phải chọn hàng hoá!");
                lookupItemID.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// This handler is attached to both the lookup and the control's own KeyDown.
        /// </summary>
        private void control_Key_Down(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F12)
                this.Reset();
            else if (e.KeyCode == Keys.F5)
                this.RefrehData();
        }

        #region Control Event

        private void uItemGroup_EditValueChanged(object sender, EventArgs arg)
        {
            string rowFilter = "";

            if (this.uItemGroup.ItemCategoryID != null)
            {
                // For example, category 3 and no group builds " and ItemCategoryID = '3'", and
                // Substring(4) then strips the leading " and".
                rowFilter += " and ItemCategoryID = '" + this.uItemGroup.ItemCategoryID + "'";
            }

            if (this.uItemGroup.ItemGroupID != null)
            {
                rowFilter += " and ItemGroupID = '" + this.uItemGroup.ItemGroupID + "'";
            }
            // With no category or group, the selection is cleared and the filter is removed.
            if (rowFilter == "")
                this.lookupItemID.EditValue = null;
            else
                rowFilter = rowFilter.Substring(4);
            this.lookupItemID.RowFilter = rowFilter;
        }

        #endregion

        #region Self Event

        public delegate void EditValueChangedDelegate(object sender, EventArgs arg);
        /// <summary>
        /// Backing delegate for the custom event accessors below.
        /// </summary>
        private EditValueChangedDelegate lookupItemIDEditValueChanged = null;
        public event EditValueChangedDelegate EditValueChanged
        {
            add
            {
                lookupItemIDEditValueChanged += value;
            }
            remove
            {
                lookupItemIDEditValueChanged -= value;
            }
        }

        private void lookupItemID_EditValueChanged(object sender, EventArgs arg)
        {
            // The lookup's sender is passed on, so subscribers get the lookup control rather than
            // this UItem.
            if (lookupItemIDEditValueChanged != null)
                lookupItemIDEditValueChanged(sender, arg);
        }
        private void lookupItemID_Validated(object sender, EventArgs e)
        {
            try
            {
                if (lookupItemID.EditValueText != "")
                {
                    // Quotes are doubled to escape them inside the DataTable.Select expression.
                    DataRow[] rowItem = SMS_ItemService.Table.Select("ItemID = '" + lookupItemID.EditValueText.Replace("'", "''") + "'");
                    if (rowItem != null && rowItem.Length > 0)
                        this.uItemGroup.ItemGroupID = Convert.ToInt32(rowItem[0]["ItemGroupID"]);
                }
            }
            catch { }
        }
        #endregion


    }
}
