/*
 * A two-level picker for an office and a department, where each choice keeps the other consistent.
 * Picking an office narrows the department lookup through its RowFilter. Setting or validating a
 * department looks up that department's OfficeID and selects it in the office picker. InitData
 * must run before either editor has rows, and IsLoaded reports whether the department list has
 * been bound. Department changes are passed on through EditValueChanged, and F12 or F5 in either
 * editor resets or reloads both.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Control;
using Libs;
using DeclarationManager.School;

namespace SystemManager.Department
{
    public partial class UDepartment : XtraUserControl
    {
        public UDepartment()
        {
            InitializeComponent();
        }
        private string strOfficeFilter = "";
        /// <summary>
        /// The filter is handed to the office picker at once, but it only reaches the department
        /// RowFilter on the next office change.
        /// </summary>
        public string OfficeFilter
        {
            get { return strOfficeFilter; }
            set
            {
                strOfficeFilter = value;
                uOffice.OfficeFilter = strOfficeFilter;
            }
        }
        public int EditorLeft
        {
            get
            {  return lookupDepartmentID.EditorLeft;}
            set 
            {
                // The chained assignment gives both editors the same left offset, while the getter
                // reads the department editor alone.
                lookupDepartmentID.EditorLeft = uOffice.EditorLeft = value;
            }
        }
        public bool ReadOnly
        {
            get { return lookupDepartmentID.ReadOnly; }
            set { 
                lookupDepartmentID.ReadOnly = uOffice.ReadOnly  = value;
            }
        }
        public Int32? OfficeID
        {
            get { return uOffice.EditValueInt32; }
            set
            {
                uOffice.EditValue = value;
            }
        }
        public String OfficeName
        {
            get
            {  return uOffice.OfficeName;}
        }
        public Int32? DepartmentID
        {
            get { return lookupDepartmentID.EditValueInt32; }
            set
            {
                lookupDepartmentID.EditValue = value;
                // The validation handler is called directly so the office follows the new
                // department, and the handler ignores its null arguments.
                lookupDepartmentID_Validated(null, null);
            }
        }
        public String DepartmentName
        {
            get
            { return lookupDepartmentID.Text; }
        }
        public bool IsLoaded
        {
            get { return lookupDepartmentID.DataSource != null; }
        }
        #region Hàm khởi tạo
        public void InitData()
        {
            uOffice.InitData(false);
            SystemService.SYS_DepartmentService.InitLookUpEdit(lookupDepartmentID);
        }
        /// <summary>
        /// Marking both service caches as stale makes InitData fetch fresh rows instead of reusing
        /// what was loaded before.
        /// </summary>
        public void RefrehData()
        {
            SimsService.SIM_OfficeService.HaveNewData = true;
            SystemService.SYS_DepartmentService.HaveNewData = true;
            InitData();

        }
        public void Reset()
        {
            uOffice.EditValue = null;
            lookupDepartmentID.EditValue = null;
        }
        /// <summary>
        /// The office is checked first, so at most one warning is shown, and focus moves to the
        /// first empty editor.
        /// </summary>
        public bool IsValidData()
        {
            bool bValid = uOffice.EditValue != null;
            if (!bValid)
            {
                MessageManager.Warning("Bạn phải chọn cơ sở!");
                uOffice.Focus();
                return false;
            }
            bValid = lookupDepartmentID.EditValue != null;
            if (!bValid)
            {
                MessageManager.Warning("Bạn phải chọn phòng ban!");
                lookupDepartmentID.Focus();
                return false;
            }
            return true;
        }
        #endregion

        #region Sự kiện
        private void control_Key_Down(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F12)
                Reset();
            else
                if (e.KeyCode == Keys.F5)
                    RefrehData();
        }
        /// <summary>
        /// With OfficeFilter "Active=1" and office "3", the filter becomes "1=1  and (Active=1)
        /// and OfficeID = '3'", with quotes doubled; once the office is cleared, only the base
        /// filter and OfficeFilter stay.
        /// </summary>
        private void uOffice_EditValueChanged(object sender, EventArgs arg)
        {
            string strFilter = "1=1 ";
            if (strOfficeFilter != null && strOfficeFilter != "")
                strFilter += " and (" + strOfficeFilter + ") ";
            if (uOffice.EditValueString != null)
            {
                strFilter += " and OfficeID = '" + uOffice.EditValueString.Replace("'", "''") + "'";
            }
            lookupDepartmentID.RowFilter = strFilter;
        }
        private void lookupDepartmentID_EditValueChanged(object sender, EventArgs arg)
        {
            // The sender passed on is the inner lookup, not this control.
            if (EditValueChanged != null)
                EditValueChanged(sender, arg);
        }
        private void lookupDepartmentID_Validated(object sender, EventArgs e)
        {
            try
            {
                //chọn lại cơ sở
                if (lookupDepartmentID.EditValueText != "")
                {
                    // The first department row whose DepartmentID matches the typed text supplies
                    // the OfficeID, and any exception here is swallowed, so the office stays as it
                    // was.
                    DataRow[] rows = SystemService.SYS_DepartmentService.Table.Select("DepartmentID = '" + lookupDepartmentID.EditValueText.Replace("'", "''") + "'");
                    if (rows != null && rows.Length > 0)
                    {
                        uOffice.EditValue = rows[0]["OfficeID"];
                    }
                }
            }
            catch
            { 
            }
        }
        #region EditValueChanged
        public delegate void EditValueChangedDelegate(object sender, EventArgs arg);
        public event EditValueChangedDelegate EditValueChanged;
        #endregion
        #endregion
    }
}
