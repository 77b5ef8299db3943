/*
 * Pairs a branch lookup with a special-branch lookup and keeps them consistent. Choosing a branch
 * narrows the special-branch list through its row filter, and choosing a special branch sets the
 * branch from that special branch's row. Callers set BranchFilter before InitData fills both
 * lookups from their services. IsValidData checks both selections, and the public EditValueChanged
 * event fires only on special-branch changes, after the branch has been synced.
 */
using System;
using System.ComponentModel;
using DevExpress.XtraEditors;
using Libs;
using Service;

namespace DeclarationManager.Education
{
    public partial class USpecialBranchH : XtraUserControl
    {
        #region khai báo
        /// <summary>
        /// Filter text passed to both services' InitLookUpEdit calls, so it must be assigned before
        /// InitData or RefrehData to take effect.
        /// </summary>
        string strBranchFilter = "";

        // khai baos
        private EditValueChangedDelegate editValueChangedHandler = null;

        #endregion

        #region Thanh phan
        public USpecialBranchH()
        {
            InitializeComponent();
        }

        public string BranchFilter
        {
            get{ return strBranchFilter; }
            set {  strBranchFilter = value; }
        }

        public int EditorLeft
        {
            get { return lookupBranchID.EditorLeft; }
            set { lookupBranchID.EditorLeft = value; }
        }

        public int EditorLeft2
        {
            get { return lookupSpecialBranchID.EditorLeft; }
            set { lookupSpecialBranchID.EditorLeft = value; }
        }

        /// <summary>
        /// Moving the special-branch lookup also resizes it so its right edge stays at the
        /// control's edge: with Width 639 and a value of 334, its width becomes 305, which matches
        /// the designer layout.
        /// </summary>
        public int LabelLeft2
        {
            get { return lookupSpecialBranchID.Left; }
            set { lookupSpecialBranchID.Left = value; 
                              lookupSpecialBranchID.Width = Width - value;}
        }

        public int EditorWidth1
        {
            get { return lookupBranchID.Width; }
            set { lookupBranchID.Width = value; }
        }

        /// <summary>
        /// The getter reads only the special-branch lookup, while the setter applies the value to
        /// both lookups.
        /// </summary>
        public bool ReadOnly
        {
            get { return lookupSpecialBranchID.ReadOnly; }
            set { lookupSpecialBranchID.ReadOnly = lookupBranchID.ReadOnly = value; }
        }

        public string SpecialBranchEditValue
        {
            get { return lookupSpecialBranchID.EditValueString; }
            set { lookupSpecialBranchID.EditValue = value; }
        }

        public string BranchEditValue
        {
            get { return lookupBranchID.EditValueString; }
            set { lookupBranchID.EditValue = value; }
        }
        #endregion

        #region Thu tuc
       
        public void InitData()
        {
            SIM_BranchService.InitLookUpEdit(lookupBranchID, strBranchFilter);
            SIM_SpecialBranchService.InitLookUpEdit(lookupSpecialBranchID, strBranchFilter);
        }

        public void RefrehData()
        {
            // Sets the HaveNewData flag on both services, then reuses InitData to fill the two
            // lookups again.
            SIM_BranchService.HaveNewData = true;
            SIM_SpecialBranchService.HaveNewData = true;
            InitData();
        }

        public void Reset()
        {
            lookupBranchID.EditValue = null;
            lookupSpecialBranchID.EditValue = null;
        }

        #endregion

        #region Ham

        /// <summary>
        /// Checks the branch first, then the special branch. The first missing one gets a warning
        /// and focus, and the method returns false. Only null counts as missing here.
        /// </summary>
        public bool IsValidData()
        {
            if (lookupBranchID.EditValue == null)
            {
                MessageManager.Warning("Bạn phải chọn ngành!");
                lookupBranchID.Focus();
                return false;
            }
            else if (lookupSpecialBranchID.EditValue == null)
            {
                MessageManager.Warning("Bạn phải chọn chuyên ngành!");
                lookupSpecialBranchID.Focus();
                return false;
            }
            return true;
        }
        #endregion

        #region EditValueChanged

        public delegate void EditValueChangedDelegate(object sender, EventArgs arg);

        // su kien thay doi chuyen nganh
        public event EditValueChangedDelegate EditValueChanged
        {
            // Lock-free subscribe: combine the handler with the list that was read, and store the
            // result with CompareExchange only if the field still holds that list; otherwise retry
            // with the newer list. Remove mirrors this.
            add
            {
                EditValueChangedDelegate oldEvent;
                EditValueChangedDelegate newEvent = editValueChangedHandler;
                do
                {
                    oldEvent = newEvent;
                    EditValueChangedDelegate newEvent2 = (EditValueChangedDelegate)Delegate.Combine(oldEvent, value);
                    newEvent = System.Threading.Interlocked.CompareExchange(ref editValueChangedHandler, newEvent2, oldEvent);
                } while (newEvent != oldEvent);
            }
            remove
            {
                EditValueChangedDelegate oldEvent;
                EditValueChangedDelegate newEvent = editValueChangedHandler;
                do
                {
                    oldEvent = newEvent;
                    EditValueChangedDelegate newEvent2 = (EditValueChangedDelegate)Delegate.Remove(oldEvent, value);
                    newEvent = System.Threading.Interlocked.CompareExchange(ref editValueChangedHandler, newEvent2, oldEvent);
                } while (newEvent != oldEvent);
            }
        }

        // thay doi nganh
        private void lookupBranchID_EditValueChanged(object sender, EventArgs arg)
        {
            string strFilter = "";
            if (lookupBranchID.EditValue != null)
            {
                // Keeps rows with no SpecialBranchID plus rows of the chosen branch. Single quotes
                // are doubled for the filter expression, so a value A'B becomes 'A''B'.
                strFilter = "SpecialBranchID is null or  BranchID = '" + (lookupBranchID.EditValueString ?? "").Replace("'", "''") + "' ";
            }
            // With no branch chosen, an empty filter string is assigned.
            lookupSpecialBranchID.RowFilter = strFilter;           
        }

        // thay doi chuyen nganh
        private void lookupSpecialBranchID_EditValueChanged(object sender, EventArgs arg)
        {
            // Finds the chosen special branch in the service's table, doubling quotes as the
            // branch filter does, and copies its BranchID into the branch lookup. If no row
            // matches, the branch is left unchanged.
            if (lookupSpecialBranchID.EditValue != null)
            {
               // dong chuyen nganh
                System.Data.DataRow[] rows = SIM_SpecialBranchService.Table.Select("SpecialBranchID = '" + lookupSpecialBranchID.EditValue.ToString().Replace("'", "''") + "'");
                if (rows.Length > 0) lookupBranchID.EditValue = rows[0]["BranchID"];
            }
 
            // Raised after the branch sync, with the inner lookup as sender, and also when the
            // special branch is cleared.
            if (editValueChangedHandler != null) editValueChangedHandler(sender, arg);
        }
        #endregion
    }

}
