/*
 * Places a province-and-district selector above a ward lookup, with an optional button that opens
 * a ward-entry dialog. A change in the selector re-filters the ward list and raises
 * ProvinceEditValueChanged. Choosing a ward copies that ward's district into the selector and
 * raises EditValueChanged. InitData binds the selector first and then the ward lookup, and
 * RefrehData raises the ward service's flag before rebinding. Validation runs the selector's own
 * province and district checks before requiring a ward.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GeneralObject;
using GeneralService;
using System.Data;
using Libs;


namespace General
{    
    /// <summary>
    /// Phan tinh, quan huyen, phuong xa
    /// </summary>
    public partial class UWard : DevExpress.XtraEditors.XtraUserControl
    {
        #region Variable
        /// <summary>
        /// Handler type for EditValueChanged, raised after the ward lookup changes.
        /// </summary>
        public delegate void EditValueChangedDelegate(object sender, EventArgs arg);
        /// <summary>
        /// Handler type for ProvinceEditValueChanged, raised after any change in the embedded
        /// selector, including a district-only change.
        /// </summary>
        public delegate void ProvinceEditValueChangedDelegate(object sender, EventArgs arg);
        #endregion

        #region Constructor
        public UWard()
        {
            InitializeComponent(); 
        }

       
        #endregion

        #region Public
        #region Property
      
        //Độ rộng control editor
        public int EditorLeft
        {
            get { return lookupWardID.EditorLeft; }
            // Sets the ward lookup and both lookups inside the selector; the getter reads only the
            // ward lookup.
            set { lookupWardID.EditorLeft = uDistrict.EditorLeft = value; }
        }

        //Edit
        public bool ReadOnly
        {
            // Locks or unlocks all three lookups; the getter reports only the ward lookup.
            set { lookupWardID.ReadOnly = uDistrict.ReadOnly = value; }
            get { return lookupWardID.ReadOnly; }
        }

        //WardID
        public object WardEditValue
        {
            set { lookupWardID.EditValue = value; }
            get { return lookupWardID.EditValue; }
        }

        /// <summary>
        /// Return WardID
        /// </summary>
        public string WardEditValueString
        {
            get { return lookupWardID.EditValueString; }
        }

        /// <summary>
        /// Return WardID
        /// </summary>
        public Int32? WardEditValueInt32
        {
            get { return lookupWardID.EditValueInt32; }
        }   

        //DistrictID
        public object DistrictEditValue
        {
            // Reads and writes go straight through to the selector's district lookup; this control
            // keeps no separate value.
            set { uDistrict.DistrictEditValue = value; }
            get { return uDistrict.DistrictEditValue; }
        }

        public string DistrictEditValueString
        {
            get { return uDistrict.DistrictIDString; }
        }

        public Int32? DistrictEditValueInt32
        {
            get { return uDistrict.DistrictEditValueInt32; }
        }

        //ProvinceID
        public object ProvinceEditValue
        {
            set { uDistrict.ProvinceEditValue = value; }
            get { return uDistrict.ProvinceEditValue; }
        }

        public Int32? ProvinceEditValueInt32
        {
            get { return uDistrict.ProvinceEditValueInt32; }
        }

        public string ProvinceEditValueString
        {
            get { return uDistrict.ProvinceIDString; }
        }
        #endregion

        public bool IsShowAddNewButton
        {
            get { return this.btnAddNew.Visible; }
            set 
            {
                this.btnAddNew.Visible = value;

                // Shrinks the ward lookup to leave room for the button plus a one-pixel gap: with
                // this control 300 wide and the button 22 wide, the lookup becomes 277 wide.
                if (value)
                {
                    lookupWardID.Width = this.Width - btnAddNew.Width - 1;
                }
                else
                {
                    // When the button is hidden, the ward lookup takes the control's current full
                    // width.
                    lookupWardID.Width = this.Width;
                }
            }
        }
        #endregion

        #region Method
        /// <summary>
        /// Init control
        /// </summary>
        public void InitData()
        {
            uDistrict.InitData();
            GEN_WardService.InitLookUpEdit(lookupWardID);

            // Calls the selector handler directly so the ward filter matches the province or
            // district already chosen; ProvinceEditValueChanged subscribers are called with a null
            // sender and null args.
            uDistrict_EditValueChanged(null, null);
        }

       
        /// <summary>
        /// Refreh lại dữ liệu
        /// </summary>
        public void RefrehData()
        {
            // The selector's RefrehData already rebinds the selector; after the ward flag is set,
            // InitData rebinds all three lookups.
            uDistrict.RefrehData();
            GEN_WardService.HaveNewData = true;

            InitData();
        }
       
        /// <summary>
        /// Clear dữ liệu control
        /// </summary>
        public void Reset()
        {
            // Clears the selector's province and district before the ward.
            uDistrict.Reset();      
            lookupWardID.EditValue = null;
        }

        public bool IsValidData()
        {
            // Returns at once when the selector fails, because the selector has already shown its
            // warning and moved focus.
            bool ok = uDistrict.IsValidData();

            if (!ok)
                return false;

            ok = (this.lookupWardID.EditValue != null);
            if (!ok)
            {
                MessageManager.Warning("Bạn phải chọn phường xã!");
                lookupWardID.Focus();
                return false;
            }

            return true;
        }        

        #endregion

        #region Event
        /// <summary>
        /// Khu vuc
        /// </summary>
        private EditValueChangedDelegate _HoldEditValueChangedDelegate = null;
        public event EditValueChangedDelegate EditValueChanged
        {
            add
            {
                // Same compare-and-swap loop as in the selector: the new list is stored only if
                // the field still holds the list that was read; otherwise the loop retries with
                // the newer list.
                EditValueChangedDelegate holder = this._HoldEditValueChangedDelegate;
                EditValueChangedDelegate a;
                do
                {
                    a = holder;
                    EditValueChangedDelegate value2 = (EditValueChangedDelegate)System.Delegate.Combine(a, value);
                    holder = System.Threading.Interlocked.CompareExchange(ref this._HoldEditValueChangedDelegate, value2, a);
                }
                while (holder != a);
            }
            remove
            {
                EditValueChangedDelegate holder = this._HoldEditValueChangedDelegate;
                EditValueChangedDelegate a;
                do
                {
                    a = holder;
                    EditValueChangedDelegate value2 = (EditValueChangedDelegate)System.Delegate.Remove(a, value);
                    holder = System.Threading.Interlocked.CompareExchange(ref this._HoldEditValueChangedDelegate, value2, a);
                }
                while (holder != a);
            }
        }


        /// <summary>
        /// Province
        /// </summary>
        private ProvinceEditValueChangedDelegate _HoldProvinceEditValueChangedDelegate = null;
        public event ProvinceEditValueChangedDelegate ProvinceEditValueChanged
        {
            add
            {
                // The same loop runs over the province event's own handler field, which is
                // separate from the ward event's field.
                ProvinceEditValueChangedDelegate holder = this._HoldProvinceEditValueChangedDelegate;
                ProvinceEditValueChangedDelegate a;
                do
                {
                    a = holder;
                    ProvinceEditValueChangedDelegate value2 = (ProvinceEditValueChangedDelegate)System.Delegate.Combine(a, value);
                    holder = System.Threading.Interlocked.CompareExchange(ref this._HoldProvinceEditValueChangedDelegate, value2, a);
                }
                while (holder != a);
            }
            remove
            {
                ProvinceEditValueChangedDelegate holder = this._HoldProvinceEditValueChangedDelegate;
                ProvinceEditValueChangedDelegate a;
                do
                {
                    a = holder;
                    ProvinceEditValueChangedDelegate value2 = (ProvinceEditValueChangedDelegate)System.Delegate.Remove(a, value);
                    holder = System.Threading.Interlocked.CompareExchange(ref this._HoldProvinceEditValueChangedDelegate, value2, a);
                }
                while (holder != a);
            }
        }
        #endregion

        #region Control Events

        private void uDistrict_EditValueChanged(object sender, EventArgs arg)
        {
           
            // An empty filter shows every ward when neither a province nor a district is chosen.
            string sFilter = "";

            if (uDistrict.ProvinceEditValue != null)
                sFilter = "ProvinceID = '" + uDistrict.ProvinceEditValue.ToString().Replace("'", "''") + "'";

            // A chosen district replaces the province filter; for example, province 5 with
            // district 12 gives DistrictID = '12'.
            if (uDistrict.DistrictEditValue != null)
                sFilter = "DistrictID = '" + uDistrict.DistrictEditValue.ToString().Replace("'", "''") + "'";

            lookupWardID.RowFilter = sFilter;


            // Raised after any selector change, including the direct call from InitData.
            if (_HoldProvinceEditValueChangedDelegate != null)
                _HoldProvinceEditValueChangedDelegate(sender, arg);
        }

        private void lookupWardID_EditValueChanged(object sender,  EventArgs arg)
        {
            if (lookupWardID.EditValue != null)
            {
                if (lookupWardID.EditValue.ToString() != "")
                {
                    // Finds the ward's row by its ID, with quotes doubled; if a row matches, its
                    // DistrictID is written into the selector.
                    DataRow[] r = GEN_WardService.Table.Select("WardID = '" + lookupWardID.EditValue.ToString().Replace("'", "''") + "'");
                    if (r != null && r.Length > 0)
                        uDistrict.DistrictEditValue = r[0]["DistrictID"];

                }
            }

            // Subscribers get the ward lookup's own sender and arguments.
            if (_HoldEditValueChangedDelegate != null)
                _HoldEditValueChangedDelegate(sender, arg);
        }


        private void btnAddNew_Click(object sender, EventArgs e)
        {
            // A single dialog instance is reused, and its district selector is bound only if that
            // has not been done yet.
            frmWardEdit frm = frmWardEdit.Instance;

            if (!frm.DistrictEditor.IsInit)
                frm.LoadReferenceData();

            // Starts the dialog with the province and district currently chosen here.
            frm.DistrictEditor.ProvinceEditValue = uDistrict.ProvinceEditValue;
            frm.DistrictEditor.DistrictEditValue = uDistrict.DistrictEditValue;

            
            frm.ShowDialog();

            // After a save, the selector is cleared and the ward lookup is rebound so the new ward
            // is in its list. The saved ward ID is then selected.
            if (frm.IsOk)
            {
                uDistrict.Reset();                
                GEN_WardService.InitLookUpEdit(lookupWardID);
                lookupWardID.EditValue = frm.WardIDSaved;
            }
        }       
        #endregion
    }
}
