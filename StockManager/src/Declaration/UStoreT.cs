/*
 * Pairs an office picker with a store lookup so the two selections stay consistent. Picking an
 * office narrows the store lookup's row filter to that office's stores, and validating a store
 * sets the office from the matching row in the store service table. A change in the store lookup
 * clears the cached store object and passes the change on to subscribers of this control's
 * EditValueChanged event. InitData fills both editors; F5 reloads the data and F12 clears both
 * editors.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraEditors;

namespace StockManager.Declaration
{
    public partial class UStoreT : DevExpress.XtraEditors.XtraUserControl
    {
        public UStoreT()
        {
            InitializeComponent();
        }

        string strOfficeFilter = "";

        public string OfficeFilter
        {
            get { return strOfficeFilter; }
            // Setting the office filter also overwrites the store filter with the same value, so
            // set StoreFilter afterwards if it must differ.
            set
            {
                strOfficeFilter = value;
                strStoreFilter = value;
                this.uOffice.OfficeFilter = strOfficeFilter;
                this.lookupStoreID.RowFilter = strStoreFilter;
            }
        }

        string strStoreFilter = "";

        public string StoreFilter
        {
            get { return strStoreFilter; }
            set
            {
                strStoreFilter = value;
                this.lookupStoreID.RowFilter = strStoreFilter;
            }
        }

        public int EditorLeft
        {
            set
            {
                this.lookupStoreID.EditorLeft = uOffice.EditorLeft = value;
            }
            get
            {
                return lookupStoreID.EditorLeft;
            }
        }

        #region Interface

        public bool ReadOnly
        {
            get
            {
                return this.lookupStoreID.ReadOnly;
            }
            set
            {
                this.lookupStoreID.ReadOnly = this.uOffice.ReadOnly = value;
            }
        }

        /// <summary>
        /// Cache behind the Store property; lookupStoreID_EditValueChanged clears it on every store
        /// change so the next read loads the entity again.
        /// </summary>
        SMSObject.SMS_Store objStore = null;

        public int? OfficeID
        {
            get
            {
                return this.uOffice.EditValueInt32;
            }
            set
            {
                this.uOffice.EditValue = value;
            }
        }

        public string OfficeName
        {
            get { return this.uOffice.OfficeName; }
        }

        public SystemManager.Declaration.UOffice Office
        {
            get { return this.uOffice; }
        }

        public int? StoreID
        {
            get
            {
                return this.lookupStoreID.EditValueInt32;
            }
            set
            {
                this.lookupStoreID.EditValue = value;
                // Calls the Validated handler directly so that a store assigned in code also moves
                // the office editor to that store's office, just as when the user leaves the
                // field.
                this.lookupStoreID_Validated(null, null);
            }
        }

        public string StoreName
        {
            get
            {
                return this.lookupStoreID.Text;
            }
        }

        public SMSObject.SMS_Store Store
        {
            get
            {
                if (this.lookupStoreID.EditValue == null) return null;
                // The entity is loaded only on the first read after a store change, and later
                // reads reuse the cache.
                if (objStore == null) objStore = new SMSObject.SMS_Store().Get(this.lookupStoreID.EditValueInt32);
                return objStore;
            }
        }

        public string StoreCaption2
        {
            set
            {
                this.lookupStoreID.Caption = value;
            }
            get
            {
                return this.lookupStoreID.Caption;
            }
        }

        public string OfficeCaption2
        {
            set
            {
                this.uOffice.Caption = value;
            }
            get
            {
                return this.uOffice.Caption;
            }
        }

        #endregion        

        #region Reset and Refresh

        public void InitData()
        {
            this.uOffice.InitData(true);

            SMSService.SMS_StoreService.InitLookUpEdit(this.lookupStoreID);
        }

        public void RefrehData()
        {
            // Both services get HaveNewData before InitData runs, so the office and store lookups
            // are filled again with that flag raised.
            SystemService.SYS_OfficeService.HaveNewData = true;
            SMSService.SMS_StoreService.HaveNewData = true;
            InitData();
        }

        public void Reset()
        {
            this.uOffice.EditValue = null;
            this.lookupStoreID.EditValue = null;
        }

        public bool IsValidData()
        {
            // The office is checked before the store, so if both are empty only the office warning
            // shows and the office editor gets focus.
            if (this.uOffice.EditValue == null)
            {
                Libs.MessageManager.Warning("Please select office!");
                this.uOffice.Focus();
                return false;
            }
            else if (this.lookupStoreID.EditValue == null)
            {
                Libs.MessageManager.Warning("Please select store!");
                this.lookupStoreID.Focus();
                return false;
            }
            return true;
        }

        #endregion

        public float FontSize
        {
            set
            {
                this.lookupStoreID.FontSize = uOffice.FontSize = value;
            }
            get
            {
                return this.lookupStoreID.FontSize;
            }
        }

        #region Events

        /// <summary>
        /// Shared by both editors, so the keys act the same whichever editor has focus; all other
        /// keys are ignored.
        /// </summary>
        void control_Key_Down(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F12) Reset();
            else if (e.KeyCode == Keys.F5) RefrehData();
        }        

        void uOffice_EditValueChanged(object sender, EventArgs arg)
        {
            // Clearing the office also clears the store, so a store is never kept without its
            // office.
            if (this.uOffice.EditValue == null)
                this.lookupStoreID.EditValue = null;

            // The filter is built from the pieces that are not empty and joined with "and". For
            // example, OfficeFilter "A", StoreFilter "B" and office "3" give "A and B and OfficeID
            // = '3'", and with no office selected only "A and B" is applied.
            string strFilter = strOfficeFilter;
            if (strStoreFilter != "" && strFilter != "") strFilter = strFilter + " and " + strStoreFilter;
            else if (strStoreFilter != "") strFilter = strStoreFilter;

            if (this.uOffice.EditValueString != null)
            {
                if (strFilter != "") strFilter = strFilter + " and OfficeID = '" + this.uOffice.EditValueString + "'";
                else strFilter = "OfficeID = '" + this.uOffice.EditValueString + "'";
            }

            this.lookupStoreID.RowFilter = strFilter;
        }

        public delegate void EditValueChangedDelegate(object sender, EventArgs arg);

        EditValueChangedDelegate editValueChangedHandler;

        /// <summary>
        /// The add and remove accessors swap the handler list with a compare-and-exchange loop.
        /// Each attempt combines with or removes from the current list and retries if another
        /// thread changed the field in the meantime, so no add or remove is lost.
        /// </summary>
        public event EditValueChangedDelegate EditValueChanged
        {
            add
            {
                EditValueChangedDelegate original;
                EditValueChangedDelegate prev;
                do
                {
                    original = this.editValueChangedHandler;
                    EditValueChangedDelegate replaced = (EditValueChangedDelegate)Delegate.Combine(original, value);
                    prev = System.Threading.Interlocked.CompareExchange<EditValueChangedDelegate>(ref this.editValueChangedHandler, replaced, original);
                } while (prev != original);
            }
            remove
            {
                EditValueChangedDelegate original;
                EditValueChangedDelegate prev;
                do
                {
                    original = this.editValueChangedHandler;
                    EditValueChangedDelegate replaced = (EditValueChangedDelegate)Delegate.Remove(original, value);
                    prev = System.Threading.Interlocked.CompareExchange<EditValueChangedDelegate>(ref this.editValueChangedHandler, replaced, original);
                } while (prev != original);
            }
        }
        
        void lookupStoreID_EditValueChanged(object sender, EventArgs arg)
        {
            objStore = null;
            // Subscribers get the sender and arguments passed in, and nothing is raised when no
            // handler is attached.
            if (editValueChangedHandler != null) editValueChangedHandler(sender, arg);
        }

        void lookupStoreID_Validated(object sender, EventArgs e)
        {
            try
            {
                // An empty text skips the lookup. Otherwise the text is used as the StoreID in a
                // Select expression, and the office editor takes the OfficeID from the first
                // matching row.
                if (this.lookupStoreID.EditValueText != "")
                {
                    DataRow[] drs = SMSService.SMS_StoreService.Table.Select("StoreID = '" + this.lookupStoreID.EditValueText + "'");
                    if (drs != null && drs.Length > 0)
                        this.uOffice.EditValue = drs[0]["OfficeID"];
                }
            }
            catch { }
        }
        
        #endregion
    }
}
