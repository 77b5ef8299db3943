/*
 * Combines a category lookup and an item-group lookup into one control. Choosing a category
 * narrows the group list to that category. Choosing or setting a group selects that group's
 * category. Font size, editor offset and read-only state are applied to both editors together.
 * Callers run InitData to fill the lookups, read ItemCategoryID and ItemGroupID, and call
 * IsValidData before using them.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;



namespace StockManager.Declaration
{
    public partial class UItemGroupT : DevExpress.XtraEditors.XtraUserControl
    {        
        public UItemGroupT()
        {
            InitializeComponent();
        }

        public float FontSize
        {
            get { return lookupItemCategoryID.FontSize; }
            // The getter reads only the category editor, but the setter writes both editors, so
            // the two stay equal.
            set { lookupItemGroupID.FontSize = lookupItemCategoryID.FontSize = value; }
        }

        public int EditorLeft
        {
            get { return lookupItemGroupID.EditorLeft; }
            set { lookupItemGroupID.EditorLeft = lookupItemCategoryID.EditorLeft = value; }
        }

        public bool ReadOnly
        {
            get { return lookupItemGroupID.ReadOnly; }
            set { lookupItemGroupID.ReadOnly = lookupItemCategoryID.ReadOnly = value; }
        }

        public int? ItemCategoryID
        {
            get
            {
                return lookupItemCategoryID.EditValueInt32;
            }
            set
            {
                lookupItemCategoryID.EditValue = value;
            }
        }

        public string ItemCategoryName
        {
            get
            {
                return lookupItemCategoryID.Text;
            }
        }

        public int? ItemGroupID
        {
            get
            {
                return lookupItemGroupID.EditValueInt32;
            }
            set
            {
                lookupItemGroupID.EditValue = value;
                // Runs the Validated handler directly so that setting a group in code also selects
                // its category, as a user leaving the editor would. The handler ignores its null
                // arguments.
                lookupItemGroupID_Validated(null, null);
            }
        }

        public string ItemGroupName
        {
            get
            {
                return lookupItemGroupID.Text;
            }
        }

        public void InitData()
        {
            SMSService.SMS_ItemCategoryService.InitLookUpEdit(lookupItemCategoryID);
            SMSService.SMS_ItemGroupService.InitLookUpEdit(lookupItemGroupID);
        }

        public void RefrehData()
        {
            // Flags both services before InitData binds the lookups again.
            SMSService.SMS_ItemCategoryService.HaveNewData = true;
            SMSService.SMS_ItemGroupService.HaveNewData = true;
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
            // appears and focus moves there.
            if (lookupItemCategoryID.EditValue == null)
            {
                Libs.MessageManager.Warning("Bạn phải chọn loại hàng");
                lookupItemCategoryID.Focus();
                return false;
            }


            if (lookupItemGroupID.EditValue == null)
            {
                Libs.MessageManager.Warning("Bạn phải chọn nhóm hàng!");
                lookupItemGroupID.Focus();
                return false;
            }



            return true;
        }

        #region User control event region

        private void control_Key_Down(object sender, KeyEventArgs e)
        {
            // Bound to both editors' Key_Down: F12 clears both selections, F5 reloads both lists,
            // and any other key is ignored.
            if (e.KeyCode == Keys.F12)
                Reset();
            else if (e.KeyCode == Keys.F5)
                RefrehData();
        }

        #endregion

        #region On Propery Changed Event Region
        private void lookupItemCategoryID_EditValueChanged(object sender, EventArgs arg)
        {
            string rowFilter = "";

            // For category text "3" the group filter becomes ItemCategoryID = '3'. Quotes are
            // doubled so a value with an apostrophe stays a valid filter literal. Clearing the
            // category also clears the group and removes the filter.
            if (lookupItemCategoryID.EditValueText != "")
            {                                
                rowFilter = "ItemCategoryID = '" + lookupItemCategoryID.EditValueText.Replace("'", "''") + "'";
            }
            else
                lookupItemGroupID.EditValue = null;

            lookupItemGroupID.RowFilter = rowFilter;
        }        
        #endregion

        #region Public Event Region

        public delegate void EditValueChangedDelegate(object sender, EventArgs arg);
        /// <summary>
        /// Backing delegate for the custom EditValueChanged event below; it stays null until
        /// someone subscribes.
        /// </summary>
        private EditValueChangedDelegate editValueChangedHandler = null;

        public event EditValueChangedDelegate EditValueChanged
        {
            add
            {
                editValueChangedHandler += value;
            }
            remove
            {
                editValueChangedHandler -= value;
            }
        }

        private void lookupItemGroupID_EditValueChanged(object sender, EventArgs arg)
        {
            // Only changes in the group editor reach subscribers, and the group editor's sender
            // and arguments are passed through unchanged.
            if (editValueChangedHandler != null)
                editValueChangedHandler(sender, arg);
        }

        private void lookupItemGroupID_Validated(object sender, EventArgs e)
        {
            try
            {
                if (lookupItemGroupID.EditValueText != "")
                {
                    // For group text "7" this finds the row whose ItemGroupID is '7' and copies
                    // its ItemCategoryID into the category editor. When no row matches, the
                    // category is left unchanged, and any exception is swallowed.
                    DataRow[] rows = SMSService.SMS_ItemGroupService.Table.Select("ItemGroupID = '" + lookupItemGroupID.EditValueText.Replace("'", "''") + "'");
                    if (rows != null && rows.Length > 0)
                        lookupItemCategoryID.EditValue = rows[0]["ItemCategoryID"];
                }
            }
            catch
            {
            }
        }        
        #endregion
    }
}
