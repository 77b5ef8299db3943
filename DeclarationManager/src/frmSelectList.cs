using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Global;

namespace DeclarationManager
{
    /// <summary>
    /// The plainest pick list behind frmSelectRoom and frmSelectTeacher: a service's rows in a
    /// grid; Chọn or a double-click closes it with ItemSelected (the first selected row's item)
    /// and ListSelected (every selected row's item) set.
    /// </summary>
    public abstract class frmSelectList<T> : FormBase where T : class
    {
        protected readonly GridControl gcData = new GridControl();
        protected readonly GridView gvData = new GridView();
        private readonly string strKeyField;

        public T ItemSelected { get; set; }
        public List<T> ListSelected { get; set; }
        public bool ISMultiSelect { get; set; }
        public string SubjectID { get; set; }

        protected frmSelectList(string title, string keyField)
        {
            Text = title;
            strKeyField = keyField;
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

        /// <summary>The service's list, its empty "choose" row included.</summary>
        protected abstract DataTable Rows { get; }

        /// <summary>The item of that key, read from the database.</summary>
        protected abstract T Get(string id);

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            ListSelected = null;
            gvData.OptionsSelection.MultiSelect = ISMultiSelect;
            DataTable dtbRows = Rows.Copy();
            dtbRows.DefaultView.RowFilter = strKeyField + " IS NOT NULL";
            gcData.DataSource = dtbRows.DefaultView.ToTable();
            gvData.Columns.Clear();
            gvData.PopulateColumns();
        }

        protected void Choose()
        {
            List<T> list = new List<T>();
            foreach (int row in gvData.GetSelectedRows())
            {
                DataRow drw = gvData.GetDataRow(row);
                if (drw != null) list.Add(Get(drw[strKeyField].ToString()));
            }
            if (list.Count == 0) return;
            ItemSelected = list[0];
            ListSelected = list;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
