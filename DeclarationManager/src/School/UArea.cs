/*
 * Links an office picker to an area picker whose list is narrowed to the areas of the chosen
 * office. Choosing an office filters the area list and clears an area that belongs elsewhere.
 * Choosing an area looks up its row in SIM_AreaService.Table and sets the office to match. Only
 * area changes are passed on through the EditValueChanged event.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Service;
using System.Data;
using Libs;

namespace DeclarationManager.School
{
    public partial class UArea : XtraUserControl
    {
        #region Contructor
        public UArea()
        {
            InitializeComponent();
        }
        #endregion

        #region Properties
        public int EditorLeft
        {
            get { return lookupAreaID.EditorLeft; }
            set { lookupAreaID.EditorLeft = lookupOfficeID.EditorLeft = value; }
        }

        public bool ReadOnly
        {
            get { return lookupAreaID.ReadOnly; }
            set { lookupAreaID.ReadOnly = lookupOfficeID.ReadOnly = value; }
        }

        public object AreaEditValue
        {
            get { return lookupAreaID.EditValue; }
            set { lookupAreaID.EditValue = value; }
        }

        public int? AreaEditValueInt32
        {
            get { return lookupAreaID.EditValueInt32; }
        }

        public object OfficeEditValue
        {
            get { return lookupOfficeID.EditValue; }
            set { lookupOfficeID.EditValue = value; }
        }

        public int? OfficeEditValueInt32
        {
            get { return lookupOfficeID.EditValueInt32; }
        }
        #endregion

        #region Function
        public void InitData()
        {
            // Both lookups are filled from their services' data; RefrehData raises each service's
            // HaveNewData flag before calling this.
            SIM_OfficeService.InitLookUpEdit(lookupOfficeID);
            SIM_AreaService.InitLookUpEdit(lookupAreaID);
        }
        public void RefrehData()
        {
            SIM_OfficeService.HaveNewData = true;
            SIM_AreaService.HaveNewData = true;
            InitData();
        }
        public void Reset()
        {
            lookupOfficeID.EditValue = null;
            lookupAreaID.EditValue = null;
        }
        public bool IsValidData()
        {
            // The office is checked before the area; the first empty field gets a warning and
            // focus, and the method returns false.
            if (lookupOfficeID.EditValue == null)
            {
                MessageManager.Warning("Bạn phải chọn dãy nhà!");
                lookupOfficeID.Focus();
                return false;
            }
            else if (lookupAreaID.EditValue == null)
            {
                MessageManager.Warning("Bạn phải chọn phòng!");
                lookupAreaID.Focus();
                return false;
            }
            return true;
        }
        #endregion

        #region Event
        public delegate void EditValueChangedDelegate(object sender, EventArgs arg);
        public event EditValueChangedDelegate EditValueChanged;
        
        private void lookupOfficeID_EditValueChanged(object sender, EventArgs arg)
        {
            // A null or empty office leaves this filter empty, which is assigned as the area
            // RowFilter and so lifts the office restriction.
            string strFilter = "";
            if (lookupOfficeID.EditValue != null)
            {
                if (lookupOfficeID.EditValue.ToString() != "")
                {
                    strFilter = "OfficeID = '" + lookupOfficeID.EditValue.ToString() + "'";
                    // Example: with office 3 selected and area 7 belonging to office 4, the
                    // combined select finds no row, so the area is cleared rather than left
                    // pointing at another office.
                    if (lookupAreaID.EditValue != null
                        && SIM_AreaService.Table.Select("AreaID = '" + lookupAreaID.EditValue.ToString() + "' AND " + strFilter).Length == 0)
                        lookupAreaID.EditValue = null;
                }
            }
            lookupAreaID.RowFilter = strFilter;
        }

        private void lookupAreaID_EditValueChanged(object sender, EventArgs arg)
        {
            // Setting an area fills in its owning office from the first matching row; an area with
            // no row in the table leaves the office unchanged.
            if (lookupAreaID.EditValue != null)
                if (lookupAreaID.EditValue.ToString() != "")
                {
                    DataRow[] rows = SIM_AreaService.Table.Select("AreaID = '" + lookupAreaID.EditValue.ToString() + "'");
                    if (rows.Length > 0)
                        lookupOfficeID.EditValue = rows[0]["OfficeID"];
                }

            // Subscribers are notified only from this handler, so an office change alone does not
            // reach them through this code.
            if (EditValueChanged != null)
                EditValueChanged(sender, arg);
        }
        #endregion
    }
}
