/*
 * A user control that pairs a category lookup, placed above, with a group lookup placed below it,
 * and keeps the two consistent. Choosing a category filters the group lookup's rows to that
 * category. Validating a group, or setting ItemGroupID from code, finds that group's row in
 * SMS_ItemGroupService.Table and sets the category to match. InitData must run before either
 * lookup has rows to pick from. Edit-value changes in the group lookup are passed on to
 * subscribers of this control's EditValueChanged event.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using System.Windows.Forms;
using SMSObject;
using Libs;
using SMSService;
using System.Data;
using System.ComponentModel;
namespace StockManager.Declaration
{
    /// <summary>
    /// Chọn ngành hàng và nhóm hàng
    /// </summary>
    public partial class UItemGroup : XtraUserControl 
    {
        public UItemGroup()
        {
            InitializeComponent();
        }

        #region Properties

        /// <summary>
        /// Chỉ đọc, ko cho nhập
        /// </summary>
        public bool ReadOnly
        {
            get { return lookupItemGroupID.ReadOnly; }
            set 
            {
                // Chained assignment sets both editors, but the getter reads only the group
                // editor, so the two stay equal only while they are changed through this property.
                lookupItemGroupID.ReadOnly = lookupItemCategoryID.ReadOnly = value;
            }
        }

        /// <summary>
        /// Mã ngành hàng
        /// </summary>
        public int? ItemCategoryID
        {
            get { return lookupItemCategoryID.EditValueInt32; }
            set { lookupItemCategoryID.EditValue = value; }
        }

        public string ItemCategoryName
        {
            get { return lookupItemCategoryID.Text; }
        }

        /// <summary>
        /// Mã nhóm hàng
        /// </summary>
        public int? ItemGroupID
        {
            get { return lookupItemGroupID.EditValueInt32; }
            // Calling the validated handler directly makes a group set from code also update the
            // category, just as it would when the user leaves the editor.
            set { lookupItemGroupID.EditValue = value; lookupItemGroupID_Validated(null, null); }
        }

        public string ItemGroupName
        {
            get { return lookupItemGroupID.Text; }
        }

        #endregion

        #region Method

        public void InitData()
        {
            SMS_ItemCategoryService.InitLookUpEdit(lookupItemCategoryID);
            SMS_ItemGroupService.InitLookUpEdit(lookupItemGroupID);
        }

        /// <summary>
        /// Raises HaveNewData on both services before rebinding; the F5 key in either lookup
        /// reaches here through control_Key_Down.
        /// </summary>
        public void RefrehData()
        {
            SMS_ItemCategoryService.HaveNewData = true;
            SMS_ItemGroupService.HaveNewData = true;
            InitData();
        }

        public void Reset()
        {
            lookupItemCategoryID.EditValue = null;
            lookupItemGroupID.EditValue = null;
        }

        public bool IsValidData()
        {
            // The category is checked first, so when both are empty only the category warning
            // appears and focus goes to the category editor.
            if (lookupItemCategoryID.EditValue == null)
            {
                MessageManager.Warning("Bạn phải chọn loại hàng");
                lookupItemCategoryID.Focus();
                return false;
            }
            else if (lookupItemGroupID.EditValue == null)
            {
                MessageManager.Warning("Bạn phải chọn nhóm hàng!");
                lookupItemGroupID.Focus();
                return false;                
            }
            return true;
        }

        #endregion

        #region Event
        /// <summary>
        /// Both lookups share this handler: F12 clears both selections, and F5 reloads both lists.
        /// </summary>
        private void control_Key_Down(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F12)
                Reset();
            else if (e.KeyCode == Keys.F5) // Load lại DM
                RefrehData();
        }

        private void lookupItemCategoryID_EditValueChanged(object sender, EventArgs arg)
        {
            string rowFilter = "";
            // Example: category text "3" gives the filter ItemCategoryID = '3'. An empty category
            // clears the group and sets the filter to "", which removes the filtering. A group
            // already chosen is kept when the category changes to another non-empty value.
            if (lookupItemCategoryID.EditValueText != "")
            {
                rowFilter = "ItemCategoryID = '" + lookupItemCategoryID.EditValueText + "'";
            }
            else
                lookupItemGroupID.EditValue = null;
            lookupItemGroupID.RowFilter = rowFilter;
        }

        public delegate void EditValueChangedDelegate(object sender, EventArgs arg);
        /// <summary>
        /// Holds the combined subscribers of EditValueChanged; it is null when there are none.
        /// </summary>
        private EditValueChangedDelegate h = null;

        private void lookupItemGroupID_EditValueChanged(object sender, EventArgs arg)
        {
            if (h != null)
                h(sender, arg);
        }

        public event EditValueChangedDelegate EditValueChanged
        {
            add
            {
                // Combines the new handler with a snapshot of h. CompareExchange installs the
                // result only if h still equals that snapshot; otherwise the loop retries with the
                // newer value, so concurrent adds are not lost.
                EditValueChangedDelegate oldh = h;
                EditValueChangedDelegate assumedh;
                do
                {
                    assumedh = oldh;
                    EditValueChangedDelegate newh = (EditValueChangedDelegate)Delegate.Combine(assumedh, value);
                    oldh = System.Threading.Interlocked.CompareExchange(ref h, newh, assumedh);
                }
                while (oldh != assumedh);
            }
            remove
            {
                // Same retry loop as add, using Delegate.Remove.
                EditValueChangedDelegate oldh = h;
                EditValueChangedDelegate assumedh;
                do
                {
                    assumedh = oldh;
                    EditValueChangedDelegate newh = (EditValueChangedDelegate)Delegate.Remove(assumedh, value);
                    oldh = System.Threading.Interlocked.CompareExchange(ref h, newh, assumedh);
                }
                while (oldh != assumedh);
            }
        }
        /// <summary>
        /// Sửa Event lookupItemGroupID Validate để cập nhật lại ngành hàng
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lookupItemGroupID_Validated(object sender, EventArgs e)
        {
            try
            {
                if (lookupItemGroupID.EditValueText != "")
                {
                    // The first matching row's ItemCategoryID becomes the category. If the lookup
                    // or the read throws, the exception is swallowed and the category is left
                    // unchanged.
                    DataRow[] arrDataRow = SMS_ItemGroupService.Table.Select("ItemGroupID = '" + lookupItemGroupID.EditValueText + "'");
                    if (arrDataRow != null && arrDataRow.Length > 0)
                        lookupItemCategoryID.EditValue = arrDataRow[0]["ItemCategoryID"];
                }
            }
            catch { }
        }

        public int EditorLeft
        {
            // The getter reads the group editor only; the setter moves both editors' left edge
            // together (100 in the designer).
            get { return lookupItemGroupID.EditorLeft; }
            set { 
                lookupItemGroupID.EditorLeft = lookupItemCategoryID.EditorLeft  = value; 
            }
        }
        #endregion
    }
}
