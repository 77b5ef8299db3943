using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Global;

namespace DeclarationManager.Training
{
    /// <summary>
    /// Chọn giáo viên: the teachers (Service.SIM_TeacherService's list) in a grid; Chọn or a
    /// double-click closes it with ItemSelected (the first selected teacher) and ListSelected set.
    /// Written in its plainest form from what the exam-schedule screens set and read.
    /// </summary>
    public class frmSelectTeacher : FormBase
    {
        private static frmSelectTeacher _instance = null;
        public static frmSelectTeacher Instance
        {
            get
            {
                if (_instance == null || _instance.IsDisposed) _instance = new frmSelectTeacher();
                return _instance;
            }
        }

        private readonly GridControl gcData = new GridControl();
        private readonly GridView gvData = new GridView();

        public BO.SIM_Teacher ItemSelected { get; set; }
        public List<BO.SIM_Teacher> ListSelected { get; set; }
        public bool ISMultiSelect { get; set; }
        public string SubjectID { get; set; }

        public frmSelectTeacher()
        {
            Text = "Chọn giáo viên";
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
            DataTable dtbTeacher = Service.SIM_TeacherService.Table.Copy();
            dtbTeacher.DefaultView.RowFilter = "TeacherID IS NOT NULL";
            gcData.DataSource = dtbTeacher.DefaultView.ToTable();
            gvData.Columns.Clear();
            gvData.PopulateColumns();
        }

        private void Choose()
        {
            DataAccess.SIM_TeacherDAO dao = new DataAccess.SIM_TeacherDAO();
            List<BO.SIM_Teacher> list = new List<BO.SIM_Teacher>();
            foreach (int row in gvData.GetSelectedRows())
            {
                DataRow drw = gvData.GetDataRow(row);
                if (drw != null) list.Add(dao.Get(drw["TeacherID"].ToString()));
            }
            if (list.Count == 0) return;
            ItemSelected = list[0];
            ListSelected = list;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
