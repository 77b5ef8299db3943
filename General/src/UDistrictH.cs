/*
 * Pairs a province lookup with a district lookup and keeps them consistent in both directions.
 * Picking a province narrows the district list through RowFilter, and picking a district copies
 * its province from the district service's table into the province lookup. InitData has to run
 * first, because it binds both lookups and applies the first filter. Callers hear about changes
 * through three events; in the shown handlers, EditValueChanged is raised only from the district
 * handler, after DistrictIDEditValueChanged.
 */
using DevExpress.XtraEditors;
namespace General
{
    public partial class UDistrictH : XtraUserControl
    {
        public event EditValueChangedDelegate EditValueChanged;
        public delegate void EditValueChangedDelegate(object sender, System.EventArgs arg);
        public event ProvinceIDEditValueChangedDelegate ProvinceIDEditValueChanged;
        public delegate void ProvinceIDEditValueChangedDelegate(object sender, System.EventArgs arg);
        public event DistrictIDEditValueChangedDelegate DistrictIDEditValueChanged;
        public delegate void DistrictIDEditValueChangedDelegate(object sender, System.EventArgs arg);
        public UDistrictH()
        {
            InitializeComponent();
        }
        public int EditorLeft
        {
            get
            {
                return lookupProvinceID.EditorLeft;
            }
            set
            {
                lookupProvinceID.EditorLeft = value;
            }
        }
        public int EditorLeft2
        {
            get
            {
                return lookupDistrictID.EditorLeft;
            }
            set
            {
                lookupDistrictID.EditorLeft = value;
            }
        }
        /// <summary>
        /// Moves the district lookup and sizes it to reach this control's current width. For
        /// example, with a Width of 581, setting 324 gives a width of 257, which is the designer
        /// layout.
        /// </summary>
        public int LabelLeft2
        {
            get
            {
                return lookupDistrictID.Left;
            }
            set
            {
                lookupDistrictID.Left = value;
                lookupDistrictID.Width = this.Width - value;
            }
        }
        public int EditorWidth1
        {
            get
            {
                return lookupProvinceID.Width;
            }
            set
            {
                lookupProvinceID.Width = value;
            }
        }
        #region - Properties -
        /// <summary>
        /// The getter reads only the district lookup's flag, but the setter applies the value to
        /// both lookups.
        /// </summary>
        public bool ReadOnly
        {
            get
            {
                return lookupDistrictID.ReadOnly;
            }
            set
            {
                lookupDistrictID.ReadOnly = lookupProvinceID.ReadOnly = value;
            }
        }
        /// <summary>
        /// Giá trị con ở tỉnh thành
        /// </summary>
        public object DistrictEditValue
        {
            get
            {
                return lookupDistrictID.EditValue;
            }
            set
            {
                lookupDistrictID.EditValue = value;
            }
        }
        public int? DistrictEditValueInt32
        {
            get
            {
                return lookupDistrictID.EditValueInt32;
            }
        }
        public string DistrictEditValueString
        {
            get
            {
                return lookupDistrictID.EditValueString;
            }
        }
        public object ProvinceEditValue
        {
            get
            {
                return lookupProvinceID.EditValue;
            }
            set
            {
                lookupProvinceID.EditValue = value;
            }
        }
        public int? ProvinceEditValueInt32
        {
            get
            {
                return lookupProvinceID.EditValueInt32;
            }
        }
        public string ProvinceEditValueString
        {
            get
            {
                return lookupProvinceID.EditValueString;
            }
        }
        #endregion
        #region - Hàm dựng sẳn -
        /// <summary>
        /// Binds both lookups through their services. It then calls the province handler directly
        /// with null sender and args, so the district filter matches the current province and
        /// ProvinceIDEditValueChanged fires with nulls.
        /// </summary>
        public void InitData()
        {
            GeneralService.GEN_ProvinceService.InitLookUpEdit(this.lookupProvinceID);
            GeneralService.GEN_DistrictService.InitLookUpEdit(this.lookupDistrictID);
            lookupProvinceID_EditValueChanged(null, null);
        }
        public void RefrehData()
        {
            // Both HaveNewData flags are set before InitData rebinds the lookups.
            GeneralService.GEN_ProvinceService.HaveNewData = true;
            GeneralService.GEN_DistrictService.HaveNewData = true;
            InitData();
        }
        public void Reset()
        {
            lookupProvinceID.EditValue = null;
            lookupDistrictID.EditValue = null;
        }
        /// <summary>
        /// Checks the province before the district, so only the first missing value is warned about
        /// and focused.
        /// </summary>
        public bool IsValidData()
        {
            if (lookupProvinceID.EditValue == null)
            {
                Libs.MessageManager.Warning("Bạn phải chọn tỉnh thành!");
                lookupProvinceID.Focus();
                return false;
            }
            if (lookupDistrictID.EditValue == null)
            {
                Libs.MessageManager.Warning("Bạn phải chọn quận huyện!");
                lookupDistrictID.Focus();
                return false;
            }
            return true;
        }
        #endregion
        #region - Xử lý sự kiện -
        private void lookupProvinceID_EditValueChanged(object sender, System.EventArgs arg)
        {
            // An empty filter leaves every district listed while no province is chosen, or while
            // its value prints as empty text.
            string rowFilter = "";
            if (lookupProvinceID.EditValue != null)
            {
                // Single quotes are doubled so the value stays inside the literal. For province 5
                // the filter becomes "DistrictID is null or ProvinceID = '5'", which keeps rows
                // with a null DistrictID as well as that province's rows.
                if (lookupProvinceID.EditValue.ToString() != "")
                    rowFilter = "DistrictID is null or ProvinceID = '" + lookupProvinceID.EditValue.ToString().Replace("'", "''") + "'";

            }
            lookupDistrictID.RowFilter = rowFilter;
            // Raised after the filter is set, so handlers already see the narrowed district list.
            if (ProvinceIDEditValueChanged != null) ProvinceIDEditValueChanged(sender, arg);
        }
        private void lookupDistrictID_EditValueChanged(object sender, System.EventArgs arg)
        {
            if (lookupDistrictID.EditValue != null)
            {
                if (lookupDistrictID.EditValue.ToString() != "")
                {
                    // Finds the chosen district's row with the same quote doubling. The first
                    // match's ProvinceID is copied into the province lookup; when nothing matches,
                    // the province is left unchanged.
                    var row = GeneralService.GEN_DistrictService.Table.Select("DistrictID = '" + lookupDistrictID.EditValue.ToString().Replace("'", "''") + "'");
                    if (row != null && row.Length > 0) lookupProvinceID.EditValue = row[0]["ProvinceID"];
                }
            }
            // Both events are raised even when the district value is null or empty, and the
            // province is not touched in that case.
            if (DistrictIDEditValueChanged != null) DistrictIDEditValueChanged(sender, arg);
            if (EditValueChanged != null) EditValueChanged(sender, arg);
        }
        #endregion
    }
}
