/*
 * Shows employees in a grid, filtered by keyword, department and employee type, and reports which
 * of them the user picked. InitData fills the two filter lookups first and then the grid. LoadData
 * queries again only when asked to reload or when no table is cached yet. In multi-select mode the
 * pick comes from the IsSelected column of the rows; otherwise it comes from the focused row. The
 * selection properties recompute it on every read, and a grid double-click or the OK menu item
 * raises Double_Click for the host.
 */
namespace ValneFen.HR.Employee
{
    using System;
    using System.Windows.Forms;
    using System.Data;
    using Control;
    using Libs;
    using TalmeMex;
    using TelmeNix;
    using SystemService;
    using General;

    public partial class UEmployeeList : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Decides both whether the IsSelected column is shown and which path GetSelected takes.
        /// </summary>
        private bool bolISMultiSelect = false;
        /// <summary>
        /// Cached search result; a table assigned through Data before InitData is shown without
        /// querying.
        /// </summary>
        private DataTable dtbData = null;
        private string strListIDSelected = null;
        private string strListCaptionSelected = null;
        private HRS_Employee itemSelected = null;
        /// <summary>
        /// Set only by the refresh menu item and cleared once LoadData gets a table.
        /// </summary>
        private bool bolIsRefresh = false;
        public bool ISMultiSelect
        {
            get
            {
                return bolISMultiSelect;
            }
            set
            {
                bolISMultiSelect = value;
            }
        }
        public DataTable Data
        {
            get
            {
                return dtbData;
            }
            set
            {
                dtbData = value;
            }
        }

        /// <summary>
        /// Recomputed on each read; in single-select mode GetSelected leaves it at its last value.
        /// </summary>
        public string ListIDSelected
        {
            get
            {
                GetSelected();
                return strListIDSelected;
            }
        }

        public string ListCaptionSelected
        {
            get
            {
                GetSelected();
                return strListCaptionSelected;
            }
        }

        /// <summary>
        /// Reading in single-select mode fetches the focused employee again; in multi-select mode
        /// it returns whatever was last stored.
        /// </summary>
        public HRS_Employee ItemSelected
        {
            get
            {
                GetSelected();
                return itemSelected;
            }
            set
            {
                itemSelected = value;
            }
        }

        public delegate void Double_ClickDelegate(object sender, EventArgs e);
        public event Double_ClickDelegate Double_Click;

        public UEmployeeList()
        {
            InitializeComponent();
        }

        public void LoadReferenceData()
        {
            // The lookups are controls, so the work is marshalled to the UI thread, and the return
            // keeps it from running twice.
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(LoadReferenceData));
                return;
            }

            // Marks both services as having new data before the lookups are initialized from them.
            if (this.bolIsRefresh)
            {
                HRS_EmployeeTypeService.HaveNewData = true;
                SYS_DepartmentService.HaveNewData = true;
            }

            HRS_EmployeeTypeService.InitLookUpEdit(lookupEmployeeTypeID);
            SYS_DepartmentService.InitLookUpEdit(lookupDepartmentID_Search);
        }

        public void InitData()
        {
            LoadReferenceData();
            LoadData(false);
        }
        public void LoadData(bool bolReload = false)
        {
            // With a cached table and bolReload false, changed filters are ignored; the search
            // button passes true.
            if(bolReload || dtbData == null)
                dtbData = (new HRS_Employee()).Search("@Keyword", txtKeyword.TextTrim, "@DepartmentID", lookupDepartmentID_Search.EditValue, "@EmployeeTypeID", lookupEmployeeTypeID.EditValue);
            if (dtbData != null)
            {
                gcData.DataSource = dtbData;

                gvData.Columns["IsSelected"].Visible = bolISMultiSelect;
                bolIsRefresh = false;
            }
            else
            {
                // On failure bolIsRefresh stays set, so the next LoadReferenceData still flags the
                // services.
                Libs.ErrorManager.Error("Việc lấy thông tin bị lỗi!");
            }
        }

        private void GetSelected()
        {
            if (this.bolISMultiSelect)
            {
                // Example: rows with EmployeeID 5 and 9 ticked build ",5,9", and Substring(1)
                // leaves "5,9".
                strListIDSelected = "";
                strListCaptionSelected = "";
                for (int i = 0; i < gvData.RowCount; i++)
                {
                    System.Data.DataRow dtrNext = gvData.GetDataRow(i);
                    if (System.Convert.ToBoolean(dtrNext["IsSelected"]))
                    {
                        strListIDSelected += "," + dtrNext["EmployeeID"].ToString();
                        strListCaptionSelected += "," + dtrNext["Fullname"].ToString();
                    }
                }

                if (strListIDSelected != "")
                {
                    strListIDSelected = strListIDSelected.Substring(1);
                    strListCaptionSelected = strListCaptionSelected.Substring(1);
                }
                else
                {
                    // Null rather than empty marks that nothing is ticked.
                    strListIDSelected = null;
                    strListCaptionSelected = null;
                }
            }
            else
            {
                // Cleared first so that no focused row yields null, not a stale employee.
                itemSelected = null;
                if (gvData.GetFocusedDataRow() != null)
                {
                    itemSelected = (new HRS_Employee()).Get(Convert.ToInt64(gvData.GetFocusedDataRow()["EmployeeID"]));
                }
            }

        }
        private void btnSearch_Click(object sender, System.EventArgs e)
        {
            LoadData(true);
        }
        private void mnuItemSelect_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < gvData.RowCount; i++)
                gvData.GetDataRow(i)["IsSelected"] = true;
        }

        private void mnuItemUnSelect_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < gvData.RowCount; i++)
                gvData.GetDataRow(i)["IsSelected"] = false;
        }

        /// <summary>
        /// Shared by the grid double-click and the OK menu item, and raised only when a handler is
        /// attached.
        /// </summary>
        private void gcData_DoubleClick(object sender, EventArgs e)
        {
            if (Double_Click != null)
                Double_Click(sender, e);
        }

        private void mnuItemRefresh_Click(object sender, System.EventArgs e)
        {
            // The flag must be set before LoadReferenceData reads it; LoadData(true) then clears
            // it.
            bolIsRefresh = true;
            LoadReferenceData();
            LoadData(true);
        }
          
    }
}
