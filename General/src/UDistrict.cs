/*
 * Pairs a province lookup with a district lookup, so that picking a province narrows the district
 * list and picking a district fills in its province. InitData binds both lookups through the
 * province and district services and must run before either list holds rows. RefrehData raises
 * both services' HaveNewData flags and then rebinds. Each lookup's change handler adjusts the
 * other lookup and then forwards the change to subscribers of this control's EditValueChanged
 * event, whose handler list is kept in a single field. IsValidData checks the province before the
 * district and stops at the first empty one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GeneralObject;
using System.Data;
using GeneralService;
using Libs;

namespace General
{
    /// <summary>
    /// Tinh, Quan huyen
    /// </summary>
    public partial class UDistrict : DevExpress.XtraEditors.XtraUserControl
    {
        #region Variable   
       
        /// <summary>
        /// Handler type for EditValueChanged, raised after either lookup changes.
        /// </summary>
        public delegate void EditValueChangedDelegate(object sender, EventArgs arg);

        #endregion

        #region Constructor
        public UDistrict()
        {
            InitializeComponent();
        }
    
        #endregion

        #region Public
        #region Property
      
        //Độ rộng control editor
        public int EditorLeft
        {
            get { return lookupDistrictID.EditorLeft; }
            // Setting the value applies it to both lookups so their editors line up; the getter
            // reads the district lookup only.
            set { lookupDistrictID.EditorLeft = lookupProvinceID.EditorLeft = value; }
        }

        //Edit
        public bool ReadOnly
        {
            // Locks or unlocks both lookups; the getter below reports only the district lookup's
            // state.
            set { lookupDistrictID.ReadOnly = lookupProvinceID.ReadOnly = value; }
            get { return lookupDistrictID.ReadOnly; }
        }

        /// <summary>
        /// Return DistrictID
        /// </summary>
        public object DistrictEditValue
        {
            // Setting a district here runs the district change handler, which also selects that
            // district's province.
            set { lookupDistrictID.EditValue = value; }
            get { return lookupDistrictID.EditValue; }
        }

        public Int32? DistrictEditValueInt32
        {
            get { return lookupDistrictID.EditValueInt32; }
        }

        public string DistrictIDString
        {
            get { return lookupDistrictID.EditValueString; }
        }

        public object ProvinceEditValue
        {
            set { lookupProvinceID.EditValue = value; }
            get { return lookupProvinceID.EditValue; }
        }

        public Int32? ProvinceEditValueInt32
        {
            get { return lookupProvinceID.EditValueInt32; }
        }

        public string ProvinceIDString
        {
            get { return lookupProvinceID.EditValueString; }
        }

        public bool IsInit
        {
            // True once InitData has bound the province lookup; the district lookup is not
            // checked.
            get { return !(lookupProvinceID.DataSource == null); }
        }
        #endregion

       
       
        #endregion

       

        #region Method
        /// <summary>
        /// Init control
        /// </summary>
        public void InitData()
        {
            GEN_ProvinceService.InitLookUpEdit(lookupProvinceID);
            GEN_DistrictService.InitLookUpEdit(lookupDistrictID);

            // Runs the province handler with a null sender and null args so the district filter
            // matches whatever province is already selected; EditValueChanged subscribers are also
            // called with these nulls.
            lookupProvinceID_EditValueChanged(null, null);
        }

       
        /// <summary>
        /// Refreh lại dữ liệu
        /// </summary>
        public void RefrehData()
        {
            // Both flags are set before InitData so that the rebinding inside it sees them.
            GEN_ProvinceService.HaveNewData = true;
            GEN_DistrictService.HaveNewData = true;
            
            InitData();
        }
       
        /// <summary>
        /// Clear dữ liệu control
        /// </summary>
        public void Reset()
        {
            // Clears the province first and then the district.
            lookupProvinceID.EditValue = null;
            lookupDistrictID.EditValue = null;         
        }


        /// <summary>
        /// Kiểm tra dữ liệu hợp lệ
        /// </summary>
        public  bool IsValidData()
        {
            // The province is checked first, so if both are empty only the province warning is
            // shown and focus lands on the province lookup.
            bool ok = (this.lookupProvinceID.EditValue != null);
            if (!ok)
            {
                MessageManager.Warning("Bạn phải chọn tỉnh thành!");
                lookupProvinceID.Focus();
                return false;
            }

            ok = (this.lookupDistrictID.EditValue != null);
            if (!ok)
            {
                MessageManager.Warning("Bạn phải chọn quận huyện!");
                lookupDistrictID.Focus();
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
                // Subscribes without a lock: it reads the current list and builds a combined list.
                // The combined list is stored only if the field still holds the list that was
                // read; otherwise CompareExchange returns the newer list and the loop retries with
                // it.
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
                // Same retry loop as add, but using Delegate.Remove; removing a handler that is
                // not subscribed leaves the list unchanged.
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
        #endregion

        #region Control Events
        private void lookupProvinceID_EditValueChanged(object sender, EventArgs arg)
        {
            // An empty filter leaves every district visible, which happens when no province is
            // chosen or when its value prints as an empty string.
            string sFilter = "";
            if (lookupProvinceID.EditValue != null)
            {
                // Doubling single quotes keeps the value inside the quoted filter literal;
                // province 5 gives ProvinceID = '5', so only districts of that province remain.
                if (lookupProvinceID.EditValue.ToString() != "")
                    sFilter = "ProvinceID = '" + lookupProvinceID.EditValue.ToString().Replace("'", "''") + "'";
            }

            lookupDistrictID.RowFilter = sFilter;
          

            // Handlers get the sender and arguments this method received, which are null when it
            // is called from InitData.
            if (_HoldEditValueChangedDelegate != null)
                _HoldEditValueChangedDelegate(sender, arg);
        }

        private void lookupDistrictID_EditValueChanged(object sender, EventArgs arg)
        {
            if (lookupDistrictID.EditValue != null)
            {
                if (lookupDistrictID.EditValue.ToString() != "")
                {
                    // Finds the district's row in the service table by its ID, doubling quotes the
                    // same way as the province filter.
                    DataRow[] r = GEN_DistrictService.Table.Select("DistrictID = '" + lookupDistrictID.EditValue.ToString().Replace("'", "''") + "'");
                    // Taking the province from the first match keeps the pair consistent; if the
                    // ID has no row, the province is left unchanged.
                    if (r != null && r.Length > 0)
                        lookupProvinceID.EditValue = r[0]["ProvinceID"];

                }
            }

            if (_HoldEditValueChangedDelegate != null)
                _HoldEditValueChangedDelegate(sender, arg);
        }

     
        #endregion



    }
}
