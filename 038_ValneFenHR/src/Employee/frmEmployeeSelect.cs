using System;
using System.Data;
using System.Windows.Forms;
using Global;
using TalmeMex;

namespace ValneFen.HR.Employee
{
    /// <summary>
    /// The plainest pick list behind UEmployee's search: the rows the caller found, Chọn and Đóng.
    /// Callers set Data and ISMultiSelect, show it, then read IsOk and ItemSelected (the chosen
    /// employee, by its EmployeeID).
    /// </summary>
    public class frmEmployeeSelect : FormBase
    {
        private readonly Control.DgGridControl gcData = new Control.DgGridControl();
        private readonly Control.DgGridView gvData = new Control.DgGridView();

        public bool IsOk { get; set; }
        public bool ISMultiSelect { get; set; }
        public DataTable Data { get; set; }
        public HRS_Employee ItemSelected { get; private set; }

        static frmEmployeeSelect _instance;
        public static frmEmployeeSelect Instance
        {
            get
            {
                if (_instance == null || _instance.IsDisposed)
                    _instance = new frmEmployeeSelect();
                return _instance;
            }
        }

        public frmEmployeeSelect()
        {
            Text = "Chọn nhân viên";
            ClientSize = new System.Drawing.Size(640, 400);
            KeyPreview = true;
            ((System.ComponentModel.ISupportInitialize)gvData).BeginInit();
            gcData.MainView = gvData;
            gvData.GridControl = gcData;
            gvData.OptionsBehavior.Editable = false;
            gvData.OptionsView.ShowGroupPanel = false;
            gcData.SetBounds(5, 5, 630, 355);
            gcData.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            Button btnSelect = new Button { Text = "Chọn", Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            Button btnClose = new Button { Text = "Đóng", Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            btnSelect.SetBounds(455, 368, 85, 25);
            btnClose.SetBounds(545, 368, 85, 25);
            btnSelect.Click += (s, e) => SelectAndClose();
            btnClose.Click += (s, e) => Close();
            gvData.DoubleClick += (s, e) => SelectAndClose();
            KeyDown += (s, e) => { if (e.KeyCode == Keys.Escape) Close(); };
            Controls.AddRange(new System.Windows.Forms.Control[] { gcData, btnSelect, btnClose });
            ((System.ComponentModel.ISupportInitialize)gvData).EndInit();
            Load += (s, e) =>
            {
                IsOk = false;
                ItemSelected = null;
                gvData.OptionsSelection.MultiSelect = ISMultiSelect;
                gcData.DataSource = Data;
                SystemService.SYS_GridColumnService.InitGridColumn(gvData, "HRS_Employee_SearchForSelect");
            };
        }

        private void SelectAndClose()
        {
            DataRow drw = gvData.GetFocusedDataRow();
            if (drw == null) return;
            ItemSelected = new HRS_Employee();
            ItemSelected.EmployeeID = Convert.ToInt64(drw["EmployeeID"]);
            IsOk = true;
            Close();
        }
    }
}
