// Stand-in for DevExpress XtraTreeList: TreeList shows the rows of its DataSource in a DataGridView,
// one shown column per visible TreeListColumn (caption, width, order, format, alignment, editable);
// with no columns set, binding makes one visible column per field. Its Nodes are built from the
// rows: a row's "ParentID" names the "ID" of its parent row (the DevExpress default field names);
// rows whose parent is not found are top-level nodes. Rows are listed in data source order, every
// node expanded, the first shown column indented by the node's level; tree lines and painting are
// not rebuilt. FocusedNodeChanged is raised as the current row moves to another node. The state
// images (StateImageList, GetStateImage) are look and feel: declared, not drawn.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public delegate void GetCustomNodeCellEditEventHandler(object sender, GetCustomNodeCellEditEventArgs e);
    /// <summary>Asks for the editor of one cell; a RepositoryItem set here replaces the column's editor.</summary>
    public class GetCustomNodeCellEditEventArgs : EventArgs
    {
        public GetCustomNodeCellEditEventArgs(TreeListColumn column, TreeListNode node) { Column = column; Node = node; }
        public TreeListColumn Column { get; }
        public TreeListNode Node { get; }
        public RepositoryItem RepositoryItem { get; set; }
    }

    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);
    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(TreeListColumn column, TreeListNode node, object value) { Column = column; Node = node; Value = value; }
        public TreeListColumn Column { get; }
        public TreeListNode Node { get; }
        public object Value { get; }
    }

    public class TreeListOptionsView
    {
        internal TreeList Owner;
        private bool autoWidth = true;
        public bool AutoWidth { get { return autoWidth; } set { autoWidth = value; Owner?.ApplyOptions(); } }
        private bool enableEvenRow;
        /// <summary>Every other row is shaded.</summary>
        public bool EnableAppearanceEvenRow { get { return enableEvenRow; } set { enableEvenRow = value; Owner?.ApplyOptions(); } }
    }

    public class TreeListOptionsBehavior
    {
        internal TreeList Owner;
        private bool editable = true;
        /// <summary>False makes every cell read-only.</summary>
        public bool Editable { get { return editable; } set { editable = value; Owner?.ApplyOptions(); } }
    }

    public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);
    public class FocusedNodeChangedEventArgs : EventArgs
    {
        public FocusedNodeChangedEventArgs(TreeListNode oldNode, TreeListNode node) { OldNode = oldNode; Node = node; }
        public TreeListNode OldNode { get; }
        public TreeListNode Node { get; }
    }

    public delegate void GetStateImageEventHandler(object sender, GetStateImageEventArgs e);
    /// <summary>Asks for the index, in StateImageList, of the image shown beside a node (-1: none).</summary>
    public class GetStateImageEventArgs : EventArgs
    {
        public GetStateImageEventArgs(TreeListNode node) { Node = node; }
        public TreeListNode Node { get; }
        public int NodeImageIndex { get; set; } = -1;
    }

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
            Grid.CellPainting += (s, e) =>
            {
                if (!IsCustomTextCell(e.RowIndex, e.ColumnIndex)) return;
                e.PaintBackground(e.CellBounds, (e.State & DataGridViewElementStates.Selected) != 0);
                e.Handled = true;
            };
            Grid.CellBeginEdit += (s, e) => { if (IsCustomTextCell(e.RowIndex, e.ColumnIndex)) e.Cancel = true; };
            Grid.CurrentCellChanged += (s, e) => { if (Grid.CurrentCell != null) ChangeFocusedNode(NodeOfRow(Grid.CurrentCell.RowIndex)); };
            Grid.CellContentClick += (s, e) =>
            {
                // A check box is posted at once, as the DevExpress check editor does (Mono's check box
                // cell keeps a tick in its editor, not marked dirty, until the cell is left);
                // CellValueChanging sees the new value before it is written.
                if (!Grid.IsCurrentCellInEditMode || !(Grid.CurrentCell is DataGridViewCheckBoxCell cell)) return;
                if (Grid.Columns[cell.ColumnIndex].Tag is TreeListColumn col)
                    CellValueChanging?.Invoke(this, new CellValueChangedEventArgs(col, FocusedNode, cell.EditedFormattedValue));
                Grid.CommitEdit(DataGridViewDataErrorContexts.Commit);
            };
            Controls.Add(Grid);
            Columns = new TreeListColumnCollection(this);
            OptionsView.Owner = this;
            OptionsBehavior.Owner = this;
            Nodes = new TreeListNodes(this, null);
            Size = new Size(400, 200);
            ApplyOptions();
        }

        public event GetCustomNodeCellEditEventHandler CustomNodeCellEdit;
        public event CellValueChangedEventHandler CellValueChanging;

        public TreeListColumnCollection Columns { get; }
        public TreeListOptionsView OptionsView { get; } = new TreeListOptionsView();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        /// <summary>The top-level nodes.</summary>
        public TreeListNodes Nodes { get; }

        internal void ApplyOptions()
        {
            Grid.AutoSizeColumnsMode = OptionsView.AutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            Grid.ReadOnly = !OptionsBehavior.Editable;
            Grid.AlternatingRowsDefaultCellStyle.BackColor = OptionsView.EnableAppearanceEvenRow ? Color.FromArgb(240, 240, 248) : Color.Empty;
        }

        private TreeListNode focusedNode;
        /// <summary>The node of the current row (the first node until a row is chosen).</summary>
        public TreeListNode FocusedNode
        {
            get { return focusedNode ?? (allNodes.Count > 0 ? allNodes[0] : null); }
            set
            {
                ChangeFocusedNode(value);
                int index = value == null ? -1 : RowOfNode(value);
                DataGridViewColumn first = Grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).FirstOrDefault();
                if (index >= 0 && index < Grid.Rows.Count && first != null) Grid.CurrentCell = Grid.Rows[index].Cells[first.Index];
            }
        }

        /// <summary>Every node is shown, so there is nothing to expand.</summary>
        public void ExpandAll() { }

        /// <summary>The first node, in tree order, whose field holds the value.</summary>
        public TreeListNode FindNodeByFieldValue(string fieldName, object cellValue)
        {
            foreach (TreeListNode node in allNodes)
                if (ListHelper.SameValue(node.GetValue(fieldName), cellValue)) return node;
            return null;
        }

        private readonly List<TreeListNode> allNodes = new List<TreeListNode>();
        /// <summary>Makes one node per row and hangs each under the row whose ID is its ParentID.</summary>
        private void BuildNodes()
        {
            Nodes.Items.Clear();
            allNodes.Clear();
            focusedNode = null;
            IList list = ListHelper.GetList(dataSource);
            if (list == null) return;
            Dictionary<string, TreeListNode> byKey = new Dictionary<string, TreeListNode>();
            foreach (object row in list)
            {
                TreeListNode node = new TreeListNode(this, row is DataRowView drv ? drv.Row : row);
                allNodes.Add(node);
                object key = node.GetValue(KeyFieldName);
                if (key != null && key != DBNull.Value && !byKey.ContainsKey(Convert.ToString(key))) byKey.Add(Convert.ToString(key), node);
            }
            foreach (TreeListNode node in allNodes)
            {
                object parentKey = node.GetValue(ParentFieldName);
                TreeListNode parent;
                if (parentKey != null && parentKey != DBNull.Value && byKey.TryGetValue(Convert.ToString(parentKey), out parent) && parent != node)
                { node.ParentNode = parent; parent.Nodes.Items.Add(node); }
                else Nodes.Items.Add(node);
            }
        }
        private const string KeyFieldName = "ID", ParentFieldName = "ParentID";

        internal TreeListNode NodeOfRow(int rowIndex)
        {
            IList list = ListHelper.GetList(dataSource);
            if (list == null || rowIndex < 0 || rowIndex >= list.Count) return null;
            object row = list[rowIndex] is DataRowView drv ? drv.Row : list[rowIndex];
            return allNodes.FirstOrDefault(n => n.Row == row);
        }
        internal int RowOfNode(TreeListNode node)
        {
            IList list = ListHelper.GetList(dataSource);
            if (list == null) return -1;
            for (int i = 0; i < list.Count; i++) if ((list[i] is DataRowView drv ? drv.Row : list[i]) == node.Row) return i;
            return -1;
        }
        internal void RefreshNode(TreeListNode node)
        {
            int index = RowOfNode(node);
            if (index >= 0 && index < Grid.Rows.Count) Grid.InvalidateRow(index);
        }

        /// <summary>
        /// A check-box cell that CustomNodeCellEdit gives another editor (a label) shows no box and
        /// cannot be edited.
        /// </summary>
        private bool IsCustomTextCell(int rowIndex, int columnIndex)
        {
            if (CustomNodeCellEdit == null || rowIndex < 0 || columnIndex < 0 || !(Grid.Columns[columnIndex] is DataGridViewCheckBoxColumn)
                || !(Grid.Columns[columnIndex].Tag is TreeListColumn col)) return false;
            TreeListNode node = NodeOfRow(rowIndex);
            if (node == null) return false;
            GetCustomNodeCellEditEventArgs e = new GetCustomNodeCellEditEventArgs(col, node);
            CustomNodeCellEdit(this, e);
            return e.RepositoryItem != null && !(e.RepositoryItem is RepositoryItemCheckEdit);
        }

        /// <summary>Writes the visible columns (captions, then the rows' texts) to an .xls workbook.</summary>
        public void ExportToXls(string filePath)
        {
            NPOI.HSSF.UserModel.HSSFWorkbook book = new NPOI.HSSF.UserModel.HSSFWorkbook();
            NPOI.SS.UserModel.ISheet sheet = book.CreateSheet("Sheet1");
            List<TreeListColumn> cols = Columns.Cast<TreeListColumn>().Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();
            NPOI.SS.UserModel.IRow header = sheet.CreateRow(0);
            for (int c = 0; c < cols.Count; c++) header.CreateCell(c).SetCellValue(cols[c].Caption);
            for (int r = 0; r < allNodes.Count; r++)
            {
                NPOI.SS.UserModel.IRow row = sheet.CreateRow(r + 1);
                TreeListNode node = NodeOfRow(r) ?? allNodes[r];
                for (int c = 0; c < cols.Count; c++)
                {
                    object value = node.GetValue(cols[c].FieldName);
                    row.CreateCell(c).SetCellValue(value == null || value == DBNull.Value ? "" : string.IsNullOrEmpty(cols[c].Format.FormatString) ? Convert.ToString(value) : cols[c].Format.GetDisplayText(value));
                }
            }
            using (System.IO.FileStream fs = new System.IO.FileStream(filePath, System.IO.FileMode.Create, System.IO.FileAccess.Write)) book.Write(fs);
        }

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                Grid.DataSource = null;
                Grid.DataSource = value;
                BuildNodes();
                if (Columns.Count == 0) PopulateColumns();
                else BuildColumns();
            }
        }

        private void PopulateColumns()
        {
            IList list = ListHelper.GetList(dataSource);
            PropertyDescriptorCollection props = list is ITypedList tl ? tl.GetItemProperties(null) : list != null && list.Count > 0 ? TypeDescriptor.GetProperties(list[0]) : null;
            if (props == null) return;
            foreach (PropertyDescriptor pd in props)
            {
                if (pd.Name == KeyFieldName || pd.Name == ParentFieldName) continue;
                TreeListColumn c = new TreeListColumn { FieldName = pd.Name };
                Columns.Add(c);
                c.Visible = true;
            }
        }

        /// <summary>Makes one DataGridView column per TreeListColumn (hidden ones hidden).</summary>
        internal void BuildColumns()
        {
            Grid.Columns.Clear();
            // Added in display order: Mono's DataGridView does not always move a column to the DisplayIndex set.
            foreach (TreeListColumn col in Columns.Cast<TreeListColumn>().OrderBy(c => c.Visible ? c.VisibleIndex : int.MaxValue))
            {
                DataGridViewColumn shown = FieldType(col.FieldName) == typeof(bool) ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
                shown.Tag = col;
                shown.DataPropertyName = col.FieldName;
                col.ColumnShown = shown;
                Grid.Columns.Add(shown);
                ShowColumn(col);
            }
            ApplyDisplayOrder();
        }

        private Type FieldType(string fieldName)
        {
            PropertyDescriptor pd = ListHelper.GetList(dataSource) is ITypedList tl ? tl.GetItemProperties(null).Find(fieldName, true) : null;
            return pd?.PropertyType;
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
            if (col.MinWidth > 0) shown.MinimumWidth = col.MinWidth;
            if (col.Width > 0) shown.Width = Math.Max(col.Width, shown.MinimumWidth);
            shown.ReadOnly = !col.OptionsColumn.AllowEdit;
        }

        /// <summary>Visible columns by VisibleIndex, then the hidden ones, so no two share a place.</summary>
        private void ApplyDisplayOrder()
        {
            int i = 0;
            List<TreeListColumn> cols = Columns.Cast<TreeListColumn>().Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();
            cols.AddRange(Columns.Cast<TreeListColumn>().Where(c => !c.Visible));
            foreach (TreeListColumn col in cols)
                if (col.ColumnShown != null && col.ColumnShown.DataGridView == Grid) col.ColumnShown.DisplayIndex = i++;
        }

        private void FormatCell(DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0 || !(Grid.Columns[e.ColumnIndex].Tag is TreeListColumn col)) return;
            if (e.Value != null && e.Value != DBNull.Value && !string.IsNullOrEmpty(col.Format.FormatString))
            {
                e.Value = col.Format.GetDisplayText(e.Value);
                e.FormattingApplied = true;
            }
            // The first shown column is indented by the node's level, so the nesting can be seen.
            TreeListNode node = Grid.Columns[e.ColumnIndex].DisplayIndex == FirstShownDisplayIndex() ? NodeOfRow(e.RowIndex) : null;
            if (node != null && node.Level > 0 && e.Value is string text)
            {
                e.Value = new string(' ', 4 * node.Level) + text;
                e.FormattingApplied = true;
            }
            switch (col.AppearanceCell.TextOptions.HAlignment)
            {
                case HorzAlignment.Near: e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft; break;
                case HorzAlignment.Center: e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter; break;
                case HorzAlignment.Far: e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleRight; break;
            }
        }

        private int FirstShownDisplayIndex()
        {
            DataGridViewColumn first = Grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).FirstOrDefault();
            return first == null ? -1 : first.DisplayIndex;
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();
        /// <summary>The images (an ImageCollection) that GetStateImage picks from; not drawn.</summary>
        public object StateImageList { get; set; }
        public event GetStateImageEventHandler GetStateImage;
        public event FocusedNodeChangedEventHandler FocusedNodeChanged;

        /// <summary>Sets the focused node and, when it is another one, raises FocusedNodeChanged.</summary>
        private void ChangeFocusedNode(TreeListNode node)
        {
            TreeListNode old = focusedNode;
            focusedNode = node;
            if (node != old) FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(old, node));
        }
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    /// <summary>One row of a TreeList, with its child nodes; values are read and written in the row.</summary>
    public class TreeListNode
    {
        private readonly TreeList owner;
        internal readonly object Row;
        internal TreeListNode(TreeList owner, object row) { this.owner = owner; Row = row; Nodes = new TreeListNodes(owner, this); }
        public TreeListNodes Nodes { get; }
        public TreeListNode ParentNode { get; internal set; }
        public TreeList TreeList { get { return owner; } }
        public int Level { get { return ParentNode == null ? 0 : ParentNode.Level + 1; } }
        public bool HasChildren { get { return Nodes.Count > 0; } }
        /// <summary>A field's value, by field name or TreeListColumn.</summary>
        public object GetValue(object columnID) { return ListHelper.GetValue(Row, FieldOf(columnID)); }
        public void SetValue(object columnID, object value)
        {
            ListHelper.SetValue(Row, FieldOf(columnID), value);
            owner.RefreshNode(this);
        }
        public object this[object columnID] { get { return GetValue(columnID); } set { SetValue(columnID, value); } }
        private static string FieldOf(object columnID) { return columnID is TreeListColumn col ? col.FieldName : Convert.ToString(columnID); }
        /// <summary>The top-level node above this one (itself when it has no parent).</summary>
        public TreeListNode RootNode { get { return ParentNode == null ? this : ParentNode.RootNode; } }
        /// <summary>Every node is shown, so there is nothing to expand.</summary>
        public void ExpandAll() { }
        /// <summary>A selected node is the focused one; selecting a node moves the focus to its row.</summary>
        public bool Selected
        {
            get { return owner.FocusedNode == this; }
            set { if (value) owner.FocusedNode = this; }
        }
    }

    public class TreeListNodes : IEnumerable
    {
        internal readonly List<TreeListNode> Items = new List<TreeListNode>();
        internal TreeListNodes(TreeList treeList, TreeListNode parentNode) { TreeList = treeList; ParentNode = parentNode; }
        public TreeList TreeList { get; }
        public TreeListNode ParentNode { get; }
        public int Count { get { return Items.Count; } }
        public TreeListNode this[int index] { get { return Items[index]; } }
        public IEnumerator GetEnumerator() { return Items.GetEnumerator(); }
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
        public int MinWidth { get { return minWidth; } set { minWidth = value; Changed(); } }
        private int minWidth;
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
