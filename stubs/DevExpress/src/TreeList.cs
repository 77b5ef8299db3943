// Stand-in for DevExpress XtraTreeList: TreeList shows the rows of its DataSource in a DataGridView,
// one shown column per visible TreeListColumn (caption, width, order, format, alignment, editable);
// with no columns set, binding makes one visible column per field. The tree lines (parent/child
// nesting) and painting are not rebuilt: rows are listed in data source order.
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraTreeList.Columns;

namespace DevExpress.XtraTreeList
{
    public class TreeList : System.Windows.Forms.Control, ISupportInitialize
    {
        private object dataSource;
        internal readonly DataGridView Grid;

        public TreeList()
        {
            Grid = new DataGridView
            {
                Dock = DockStyle.Fill,
                AutoGenerateColumns = false,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                MultiSelect = false,
                BackgroundColor = SystemColors.Window,
                RowHeadersWidth = 25,
                BindingContext = new BindingContext(),
            };
            Grid.DataError += (s, e) => e.ThrowException = false;
            Grid.CellFormatting += (s, e) => FormatCell(e);
            Controls.Add(Grid);
            Columns = new TreeListColumnCollection(this);
            Size = new Size(400, 200);
        }

        public TreeListColumnCollection Columns { get; }

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                Grid.DataSource = null;
                Grid.DataSource = value;
                if (Columns.Count == 0) PopulateColumns();
                else BuildColumns();
            }
        }

        private void PopulateColumns()
        {
            IList list = ListHelper.GetList(dataSource);
            PropertyDescriptorCollection props = list is ITypedList tl ? tl.GetItemProperties(null) : list != null && list.Count > 0 ? TypeDescriptor.GetProperties(list[0]) : null;
            if (props == null) return;
            foreach (PropertyDescriptor pd in props) { TreeListColumn c = new TreeListColumn { FieldName = pd.Name }; Columns.Add(c); c.Visible = true; }
        }

        /// <summary>Makes one DataGridView column per TreeListColumn (hidden ones hidden).</summary>
        internal void BuildColumns()
        {
            Grid.Columns.Clear();
            foreach (TreeListColumn col in Columns)
            {
                DataGridViewColumn shown = new DataGridViewTextBoxColumn { Tag = col, DataPropertyName = col.FieldName };
                col.ColumnShown = shown;
                Grid.Columns.Add(shown);
                ShowColumn(col);
            }
            ApplyDisplayOrder();
        }

        internal void OnColumnChanged(TreeListColumn col)
        {
            if (col.ColumnShown == null || col.ColumnShown.DataGridView != Grid) { BuildColumns(); return; }
            ShowColumn(col);
            ApplyDisplayOrder();
        }

        private static void ShowColumn(TreeListColumn col)
        {
            DataGridViewColumn shown = col.ColumnShown;
            shown.HeaderText = col.Caption;
            shown.Visible = col.Visible;
            if (col.Width > 0) shown.Width = col.Width;
            shown.ReadOnly = !col.OptionsColumn.AllowEdit;
        }

        private void ApplyDisplayOrder()
        {
            int i = 0;
            foreach (TreeListColumn col in Columns.Cast<TreeListColumn>().Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList())
                if (col.ColumnShown != null && col.ColumnShown.DataGridView == Grid) col.ColumnShown.DisplayIndex = Math.Min(i++, Grid.Columns.Count - 1);
        }

        private void FormatCell(DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0 || !(Grid.Columns[e.ColumnIndex].Tag is TreeListColumn col)) return;
            if (e.Value != null && e.Value != DBNull.Value && !string.IsNullOrEmpty(col.Format.FormatString))
            {
                e.Value = col.Format.GetDisplayText(e.Value);
                e.FormattingApplied = true;
            }
            switch (col.AppearanceCell.TextOptions.HAlignment)
            {
                case HorzAlignment.Near: e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft; break;
                case HorzAlignment.Center: e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter; break;
                case HorzAlignment.Far: e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleRight; break;
            }
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListOptionsColumn
    {
        internal TreeListColumn Owner;
        private bool allowEdit = true;
        public bool AllowEdit { get { return allowEdit; } set { allowEdit = value; Owner?.Changed(); } }
    }

    /// <summary>A column of a TreeList: FieldName of the data source, Caption, Visible and VisibleIndex.</summary>
    public class TreeListColumn
    {
        private string caption, fieldName = "";
        private bool visible;
        private int visibleIndex = -1, width = 75;
        internal DataGridViewColumn ColumnShown;

        public TreeListColumn() { OptionsColumn.Owner = this; }
        public TreeList TreeList { get; internal set; }
        public string FieldName { get { return fieldName; } set { fieldName = value ?? ""; Changed(); } }
        public string Caption { get { return caption ?? fieldName; } set { caption = value; Changed(); } }
        public int Width { get { return width; } set { width = value; Changed(); } }
        public bool Visible
        {
            get { return visible; }
            set
            {
                if (visible == value) return;
                visible = value;
                if (value && visibleIndex < 0) visibleIndex = TreeList == null ? 0 : TreeList.Columns.Cast<TreeListColumn>().Max(c => c.visibleIndex) + 1;
                if (!value) visibleIndex = -1;
                Changed();
            }
        }
        /// <summary>Place among the visible columns; -1 hides the column.</summary>
        public int VisibleIndex
        {
            get { return visibleIndex; }
            set { visibleIndex = value; visible = value >= 0; Changed(); }
        }
        public TreeListOptionsColumn OptionsColumn { get; } = new TreeListOptionsColumn();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public FormatInfo Format { get; } = new FormatInfo();
        internal void Changed() { TreeList?.OnColumnChanged(this); }
        public override string ToString() { return Caption; }
    }

    public class TreeListColumnCollection : CollectionBase
    {
        private readonly TreeList treeList;
        public TreeListColumnCollection(TreeList treeList) { this.treeList = treeList; }
        public int Add(TreeListColumn column) { return List.Add(column); }
        protected override void OnInsertComplete(int index, object value) { ((TreeListColumn)value).TreeList = treeList; treeList.BuildColumns(); }
        protected override void OnRemoveComplete(int index, object value) { ((TreeListColumn)value).TreeList = null; treeList.BuildColumns(); }
        protected override void OnClearComplete() { treeList.BuildColumns(); }
    }
}
