using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Global;

namespace DeclarationManager.School
{
    /// <summary>
    /// Chọn phòng: the rooms (Service.SIM_RoomService's list) in a grid; Chọn or a double-click
    /// closes it with ItemSelected (one room) and ListSelected (every selected room) set.
    /// Written in its plainest form from what the exam-schedule screens set and read.
    /// </summary>
    public class frmSelectRoom : FormBase
    {
        private static frmSelectRoom _instance = null;
        public static frmSelectRoom Instance
        {
            get
            {
                if (_instance == null || _instance.IsDisposed) _instance = new frmSelectRoom();
                return _instance;
            }
        }

        private readonly GridControl gcData = new GridControl();
        private readonly GridView gvData = new GridView();

        public BO.SIM_Room ItemSelected { get; set; }
        public List<BO.SIM_Room> ListSelected { get; set; }
        public bool ISMultiSelect { get; set; }
        public string SubjectID { get; set; }
        public bool? IsPractice { get; set; }
        public bool? IsPracticeRoom { get; set; }
        public int? SizeForLearning { get; set; }
        public int? SizeForTesting { get; set; }

        public frmSelectRoom()
        {
            Text = "Chọn phòng";
            Size = new System.Drawing.Size(600, 450);
            gcData.Dock = DockStyle.Fill;
            gcData.MainView = gvData;
            gvData.OptionsBehavior.Editable = false;
            gvData.DoubleClick += (s, e) => Choose();
            Button btnSelect = new Button { Text = "Chọn", Dock = DockStyle.Bottom };
            btnSelect.Click += (s, e) => Choose();
            Controls.Add(gcData);
            Controls.Add(btnSelect);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            ListSelected = null;
            gvData.OptionsSelection.MultiSelect = ISMultiSelect;
            DataTable dtbRoom = Service.SIM_RoomService.Table.Copy();
            dtbRoom.DefaultView.RowFilter = "RoomID IS NOT NULL";
            gcData.DataSource = dtbRoom.DefaultView.ToTable();
            gvData.Columns.Clear();
            gvData.PopulateColumns();
        }

        private void Choose()
        {
            DataAccess.SIM_RoomDAO dao = new DataAccess.SIM_RoomDAO();
            List<BO.SIM_Room> list = new List<BO.SIM_Room>();
            foreach (int row in gvData.GetSelectedRows())
            {
                DataRow drw = gvData.GetDataRow(row);
                if (drw != null) list.Add(dao.Get(drw["RoomID"].ToString()));
            }
            if (list.Count == 0) return;
            ItemSelected = list[0];
            ListSelected = list;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
