/*
 * Pairs a ward lookup with a nested UDistrictH (province and district) control, and forwards
 * layout, read-only and value properties to it. A district or province change re-filters the ward
 * list, and choosing a ward writes its DistrictID back into uDistrict. InitData binds the district
 * chain, then the ward lookup, then applies the filter for the current selection.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Libs;
using GeneralService;

namespace General
{
    public partial class UWardH : DevExpress.XtraEditors.XtraUserControl
    {
        #region Khai bao bien cua class
        /// <summary>
        /// Raised after the ward lookup changes and the district has been synced; UVillageH handles
        /// it to re-filter its village list.
        /// </summary>
        public delegate void EditValueChangedDelegate(object sender, EventArgs arg);
        public event EditValueChangedDelegate EditValueChanged;
        /// <summary>
        /// Relays uDistrict's province event, which UVillageH relays in turn.
        /// </summary>
        public delegate void ProvinceIDEditValueChangedDelegate(object sender, EventArgs arg);
        public event ProvinceIDEditValueChangedDelegate ProvinceIDEditValueChanged;
        #endregion

        #region Khai bao thuoc tinh
        /// <summary>
        /// Offset of the ward editor inside its own lookup; UVillageH sets it together with its
        /// village editor's offset.
        /// </summary>
        public int EditorLeft3
        {
            get { return this.lookupWardID.EditorLeft; }
            set { this.lookupWardID.EditorLeft = value; }
        }
        public int EditorLeft2
        {
            get { return this.uDistrict.EditorLeft2; }
            set { this.uDistrict.EditorLeft2 = value; }
        }
        public int EditorLeft
        {
            get { return this.uDistrict.EditorLeft; }
            set { this.uDistrict.EditorLeft = value; }
        }
        /// <summary>
        /// Moves the ward lookup and stretches it to the right edge: with Width 923 and value 628
        /// the lookup is 295 wide, as in the designer.
        /// </summary>
        public int LabelLeft3
        {
            get { return this.lookupWardID.Left; }
            set { this.lookupWardID.Left = value; this.lookupWardID.Width = this.Width - value; }
        }
        public int LabelLeft2
        {
            get { return this.uDistrict.LabelLeft2; }
            set { this.uDistrict.LabelLeft2 = value; }
        }
        /// <summary>
        /// Reads and sets the width of the whole district control, not that of a single editor.
        /// </summary>
        public int EditorWidth2
        {
            get { return this.uDistrict.Width; }
            set { this.uDistrict.Width = value; }
        }
        public int EditorWidth1
        {
            get { return this.uDistrict.EditorWidth1; }
            set { this.uDistrict.EditorWidth1 = value; }
        }
        /// <summary>
        /// Sets uDistrict before the ward lookup; the getter reads only the ward lookup.
        /// </summary>
        public bool ReadOnly
        {
            get { return this.lookupWardID.ReadOnly; }
            set { this.lookupWardID.ReadOnly = this.uDistrict.ReadOnly = value; }
        }
        /// <summary>
        /// Null when no ward is chosen. UVillageH sets it when a village is picked, which is how a
        /// chosen village selects its ward.
        /// </summary>
        public object WardEditValue
        {
            get { return this.lookupWardID.EditValue; }
            set { this.lookupWardID.EditValue = value; }
        }
        public int? WardEditValueInt32
        {
            get { return this.lookupWardID.EditValueInt32; }
        }
        public string WardEditValueString
        {
            get { return this.lookupWardID.EditValueString; }
        }
        public object DistrictEditValue
        {
            get { return this.uDistrict.DistrictEditValue; }
            set { this.uDistrict.DistrictEditValue = value; }
        }
        public int? DistrictEditValueInt32
        {
            get { return this.uDistrict.DistrictEditValueInt32; }
        }
        public string DistrictEditValueString
        {
            get { return this.uDistrict.DistrictEditValueString; }
        }
        public object ProvinceEditValue
        {
            get { return this.uDistrict.ProvinceEditValue; }
            set { this.uDistrict.ProvinceEditValue = value; }
        }
        public int? ProvinceEditValueInt32
        {
            get { return this.uDistrict.ProvinceEditValueInt32; }
        }
        public string ProvinceEditValueString
        {
            get { return this.uDistrict.ProvinceEditValueString; }
        }
        #endregion

        #region Phuong thuc
        public UWardH()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Khoi tao du lieu cho cac control
        /// </summary>
        public void InitData()
        {
            // Province and district are bound before the ward lookup.
            this.uDistrict.InitData();

            GEN_WardService.InitLookUpEdit(this.lookupWardID);

            // Calling the filter handler directly applies the filter for whatever province or
            // district is already set; the handler ignores its arguments, so passing nulls is
            // fine.
            this.uDistrict_EditValueChanged(null, null);
        }
        public void RefrehData()
        {
            // Refreshes district data and flags the ward service, then rebinds; InitData runs
            // uDistrict.InitData again.
            this.uDistrict.RefrehData();
            GEN_WardService.HaveNewData = true;
            this.InitData();
        }

        /// <summary>
        /// Khoi tao gia tri mac dinh cho cac control
        /// </summary>
        public void Reset()
        {
            this.uDistrict.Reset();
            this.lookupWardID.EditValue = null;
        }
        /// <summary>
        /// Kiem tra du lieu hop le hay khong cua cac control
        /// </summary>
        /// <returns>Neu hop le tra ve true; neu khong hop le tra ve false</returns>
        public bool IsValidData()
        {
            // District checks come first, so a missing province or district is reported before a
            // missing ward.
            if (!this.uDistrict.IsValidData())
                return false;

            if (this.lookupWardID.EditValue == null)
            {
                MessageManager.Warning("Bạn phải chọn phường xã!");
                this.lookupWardID.Focus();
                return false;                
            }

            return true;
        }
        #endregion

        #region Xu ly su kien
        /// <summary>
        /// Xu ly su kien thay doi gia tri tren uDistrict
        /// </summary>
        private void uDistrict_EditValueChanged(object sender, EventArgs arg)
        {
            // The district filter overwrites the province filter, and with both null the filter
            // stays empty. For example, province 'P1' alone gives "WardID is null or ProvinceID =
            // 'P1'".
            string strFilter = "";

            if (this.uDistrict.ProvinceEditValue != null)
            {
                strFilter = "WardID is null or ProvinceID = '" + this.uDistrict.ProvinceEditValue.ToString() + "'";
            }
            if (this.uDistrict.DistrictEditValue != null)
            {
                strFilter = "WardID is null or DistrictID = '" + this.uDistrict.DistrictEditValue.ToString() + "'";
            }
            
            this.lookupWardID.RowFilter = strFilter;
        }
        /// <summary>
        /// Xu ly su kien thay doi gia tri tren lookupWardID
        /// </summary>
        private void lookupWardID_EditValueChanged(object sender, EventArgs arg)
        {
            // Non-empty ward keys are looked up in GEN_WardService.Table, and the first match's
            // DistrictID is copied into uDistrict; a key with no match leaves the district
            // unchanged.
            if (this.lookupWardID.EditValue != null)
            {
                if (this.lookupWardID.EditValue.ToString() != "")
                {
                    DataRow[] foundRows;
                    foundRows = GEN_WardService.Table.Select("WardID = '" + this.lookupWardID.EditValue.ToString() + "'");
                    if (foundRows != null && foundRows.Length > 0) 
                        this.uDistrict.DistrictEditValue = foundRows[0]["DistrictID"];
                }
            }

            // Raised for every change, including when the ward is cleared.
            if (this.EditValueChanged != null)
                EditValueChanged(sender, arg);
        }

        /// <summary>
        /// Forwarded so hosts such as UVillageH see province changes without reaching into
        /// uDistrict.
        /// </summary>
        private void uDistrict_ProvinceIDEditValueChanged(object sender, EventArgs arg)
        {
            if (this.ProvinceIDEditValueChanged != null)
                ProvinceIDEditValueChanged(sender, arg);
        }
        #endregion
    }
}
