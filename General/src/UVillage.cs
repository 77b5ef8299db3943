/*
 * Combines a ward picker with a village lookup into one address picker. Most properties pass
 * straight through to either the ward picker or the village lookup. When the ward picker changes,
 * the village list is filtered to the chosen province, district or ward. When a village is picked,
 * its ward is written back into the ward picker. InitData loads both parts, and the village change
 * is then raised as this control's own EditValueChanged event.
 */
using System;
using Control;
using Libs;
using GeneralService;
using System.Data;

namespace General
{
    public partial class UVillage
    {
        public UVillage()
        {
            InitializeComponent();
        }
        #region "properties "  
        /// <summary>
        /// Setting writes the same offset to both parts so their editors line up; getting reads
        /// only the village lookup.
        /// </summary>
        public int EditorLeft
        {
            get { return lookupVillageID.EditorLeft; }
            set { lookupVillageID.EditorLeft = uWard.EditorLeft = value; }
        }
        /// <summary>
        /// Same pattern as EditorLeft: the setter locks or unlocks both parts, and the getter
        /// reports only the village lookup's state.
        /// </summary>
        public bool ReadOnly
        {
            get { return lookupVillageID.ReadOnly; }
            set { lookupVillageID.ReadOnly = uWard.ReadOnly = value; }
        }
        public object VillageEditValue
        {
            get { return lookupVillageID.EditValue; }
            set { lookupVillageID.EditValue = value; }
        }
        public int? VillageEditValueInt32
        {
            get { return lookupVillageID.EditValueInt32; }
        }
        public object WardEditValue
        {
            get { return uWard.WardEditValue; }
            set { uWard.WardEditValue = value; }
        }
        public int? WardEditValueInt32
        {
            get { return uWard.WardEditValueInt32; }
        }

        public object DistrictEditValue
        {
            get { return uWard.DistrictEditValue; }
            set { uWard.DistrictEditValue = value; }
        }
        public int? DistrictEditValueInt32
        {
            get { return uWard.DistrictEditValueInt32; }
        }
        public object ProvinceEditValue
        {
            get { return uWard.ProvinceEditValue; }
            set { uWard.ProvinceEditValue = value; }
        }
        public int? ProvinceEditValueInt32
        {
            get { return uWard.ProvinceEditValueInt32; }
        }
        #endregion
        #region "functions "
        public void InitData()
        {
            uWard.InitData();
            GEN_VillageService.InitLookUpEdit(lookupVillageID);
        }
        /// <summary>
        /// Refreshes the ward picker first, then raises the service's new-data flag before InitData
        /// reloads the village lookup.
        /// </summary>
        public void RefrehData()
        {
            uWard.RefrehData();
            GEN_VillageService.HaveNewData = true;
            InitData();
        }
        public void Reset()
        {
            uWard.Reset();
            lookupVillageID.EditValue = null;
        }
        /// <summary>
        /// Checks the ward picker first and returns false at once if it fails, so the village
        /// warning appears only once the ward part passes.
        /// </summary>
        public bool IsValidData()
        {
            bool isValid = uWard.IsValidData();
            if (!isValid)
                return false;
            isValid = lookupVillageID.EditValue != null;
            if (!isValid)
            {
                MessageManager.Warning("Bạn phải chọn thôn ấp!"); lookupVillageID.Focus();
                return false;
            }
            return true;
        }
        #endregion
        #region "event "
        /// <summary>
        /// Each later non-null level overwrites the filter, so the most specific one wins; for
        /// example, province 5, district 12 and no ward gives "DistrictID = '12'". With all three
        /// null, the filter stays empty.
        /// </summary>
        void uWard_EditValueChanged(object sender, EventArgs arg)
        {
            
            string filter = "";
            if (uWard.ProvinceEditValue != null) { filter = "ProvinceID = '" + uWard.ProvinceEditValue.ToString() + "'"; }
            if (uWard.DistrictEditValue != null) { filter = "DistrictID = '" + uWard.DistrictEditValue.ToString() + "'"; }
            if (uWard.WardEditValue != null) { filter = "WardID = '" + uWard.WardEditValue.ToString() + "'"; }
           
            lookupVillageID.RowFilter = filter;
        }
        void lookupVillageID_EditValueChanged(object sender, EventArgs arg)
        {
           
            if (lookupVillageID.EditValue != null)
            {
                if (lookupVillageID.EditValue.ToString() != "")
                {
                    // Looks up the village's row in the village service table and copies its WardID
                    // into the ward picker, so choosing a village fills in its ward. When no row
                    // matches, the ward is left as it is.
                    DataRow[] r = GEN_VillageService.Table.Select("VillageID = '" + lookupVillageID.EditValue.ToString() + "'");
                    if (r != null && r.Length > 0)
                        uWard.WardEditValue = r[0]["WardID"];
                }
            }
            // Copied to a local before the null check, so a handler removed in between is not
            // invoked on null. Subscribers get the lookup's own sender and args.
            EditValueChangedDelegate handler = this.EditValueChanged;
            if (handler != null)
                handler(sender, arg);
        }
        public delegate void EditValueChangedDelegate(object sender, EventArgs arg);
        public event EditValueChangedDelegate EditValueChanged;
        #endregion
    }

}
