// Stand-in for DevExpress XtraGrid: GridControl shows the rows of its DataSource in a DataGridView;
// its MainView (GridView, BandedGridView, AdvBandedGridView) owns the GridColumns, answers row
// handles (the row's index as shown, after sorting and filtering), cell values and selection, and
// raises the view events the screens handle. A lookup cell shows its lookup's display text, and a
// banded view draws its bands' captions above their columns' headers. Grouping, summaries footer
// and other painting are not rebuilt.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public class GridControl : System.Windows.Forms.Control, ISupportInitialize
    {
        public const int InvalidRowHandle = int.MinValue;
        public const int NewItemRowHandle = int.MinValue + 1;
        public const int AutoFilterRowHandle = int.MinValue + 2;

        private object dataSource;
        private string dataMember = "";
        private BaseView mainView;
        internal readonly DataGridView Grid;

        public GridControl()
        {
            Grid = new ViewGrid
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
            Controls.Add(Grid);
            ViewCollection = new ViewCollection(this);
            Size = new Size(400, 200);
        }

        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; Bind(); }
        }
        public string DataMember { get { return dataMember; } set { dataMember = value ?? ""; Bind(); } }
        private void Bind()
        {
            Grid.DataSource = null;
            Grid.DataMember = dataMember;
            Grid.DataSource = dataSource;
            if (mainView is ColumnView view) view.OnDataSourceChanged();
        }

        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                mainView = value;
                if (value != null)
                {
                    if (!ViewCollection.Contains(value)) ViewCollection.Add(value);
                    value.GridControl = this;
                }
            }
        }
        public BaseView DefaultView { get { return mainView; } }
        public BaseView FocusedView { get { return mainView; } set { } }
        public ViewCollection ViewCollection { get; }
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public ControlNavigator EmbeddedNavigator { get; } = new ControlNavigator();
        public bool UseEmbeddedNavigator { get; set; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();

        public void RefreshDataSource() { Grid.Refresh(); }
        public void BeginUpdate() { Grid.SuspendLayout(); }
        public void EndUpdate() { Grid.ResumeLayout(); }
        public void ForceInitialize() { }
        public void ExportToXls(string filePath) { (mainView as ColumnView)?.ExportToXls(filePath); }
        public void ExportToXlsx(string filePath) { (mainView as ColumnView)?.ExportToXlsx(filePath); }

        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); Grid.Focus(); }
        public void BeginInit() { }
        public void EndInit() { }
        /// <summary>Detail levels of a master-detail grid: held only, the rows are shown flat.</summary>
        public GridLevelTree LevelTree { get; } = new GridLevelTree();
    }

    /// <summary>
    /// The DataGridView of a GridControl. Mono's grid raises no RowValidating/RowValidated when a row
    /// or the grid is left. Its new-item row begins a row in the list as soon as it is entered, in
    /// its own place; ending a cell there then moves onto a fresh new-item row (the row is left
    /// unvalidated, the fresh one removed as it is entered: a crash), and leaving it, or a Tab in it,
    /// gives it up and begins others that later moves end empty into the list. Here leaving a row,
    /// or the grid, validates it first as Windows Forms does (a refusal keeps the row); the row that
    /// the new-item row begins is shown above it and stays until it is left, ended when typed, given
    /// up when not.
    /// </summary>
    internal class ViewGrid : DataGridView
    {
        private bool begunRowTyped, sameValue, givingUp, beginning, ending;
        /// <summary>The row last given a new value: Mono's grid doesn't tell a typed row dirty.</summary>
        internal int ChangedRow = -1;
        /// <summary>Scrolls back to the first column. Mono's grid keeps the index of the first column it shows
        /// (set only as it scrolls or is resized) while its columns are cleared and added again, and paints
        /// and moves its current cell from that index among the fewer columns it then has.</summary>
        internal void ScrollToFirstColumn()
        {
            if (HorizontalScrollingOffset != 0) ScrollSidewaysTo(0);
        }
        /// <summary>Sets the horizontal scroll bar: Mono's grid shows the columns from where its scroll bar stands as it is resized.</summary>
        private void ScrollSidewaysTo(int offset)
        {
            HorizontalScrollBar.Value = offset;
            OnResize(EventArgs.Empty);
        }
        protected override void OnCellValidating(DataGridViewCellValidatingEventArgs e)
        {
            // Mono's grid writes an ended editor's value even when it is the cell's own: only a new value
            // (before the screen's checks write the row) changes the row.
            sameValue = e.RowIndex >= 0 && Convert.ToString(e.FormattedValue) == Convert.ToString(Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
            base.OnCellValidating(e);
            // Mono's grid ends the current row into the list when a value is refused: the begun row stays the new-item row's.
            if (e.Cancel && e.RowIndex == NewRowIndex - 1 && BegunRow != null) refusedRow = BegunRow;
        }
        protected override void OnCellValueChanged(DataGridViewCellEventArgs e)
        {
            if (!sameValue) { ChangedRow = e.RowIndex; begunRowTyped |= e.RowIndex >= 0 && e.RowIndex == NewRowIndex - 1; }
            sameValue = false;
            base.OnCellValueChanged(e);
        }
        /// <summary>The row that the new-item row has begun (added to the list, not yet ended), shown above it.</summary>
        private DataRowView BegunRow { get { int i = NewRowIndex - 1; return i >= 0 && Rows[i].DataBoundItem is DataRowView row && (row.IsNew || row == refusedRow) ? row : null; } }
        /// <summary>The begun row that Mono's grid ended into the list as a value typed in it was refused, until it is left.</summary>
        private DataRowView refusedRow;
        private void GiveUpBegunRow()
        {
            DataRowView row = BegunRow;
            if (row == null || begunRowTyped) return;
            givingUp = true;
            try { if (row.IsNew) row.CancelEdit(); else row.Delete(); } finally { givingUp = false; }
        }
        /// <summary>Esc closing the editor keeps the focus in the grid (Mono's leaves it nowhere); with no editor open it gives up
        /// the begun row, typed or not, as DevExpress cancels its new item row.</summary>
        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {
            if (e.KeyData == Keys.Escape && IsCurrentCellInEditMode) { base.ProcessDataGridViewKey(e); Focus(); return true; }
            if (e.KeyData != Keys.Escape || CurrentCell?.RowIndex != NewRowIndex - 1 || BegunRow == null) return base.ProcessDataGridViewKey(e);
            begunRowTyped = false;
            GiveUpBegunRow();
            return true;
        }
        protected override void OnUserAddedRow(DataGridViewRowEventArgs e)
        {
            // Mono enters the new-item row of a grid without rows as its handle is made: before the data
            // is bound, or while a row is given up or begun, no row is begun.
            if (DataSource == null || givingUp || beginning) return;
            beginning = true;
            try
            {
                GiveUpBegunRow();
                BindingContext[DataSource, DataMember].AddNew();
                begunRowTyped = false;
                refusedRow = null;
            }
            finally { beginning = false; }
        }
        protected override bool SetCurrentCellAddressCore(int columnIndex, int rowIndex, bool setAnchorCellAddress, bool validateCurrentCell, bool throughMouseClick)
        {
            DataGridViewCell left = CurrentCell;
            if (left == null || rowIndex == left.RowIndex || ending) return MoveTo(columnIndex, rowIndex, setAnchorCellAddress, validateCurrentCell, throughMouseClick);
            // A row removed from the list (its item gone) is left for the row after it: for the last row that is the
            // new-item row, whose row begun amid the removal leaves Mono's grid without its current row. The row before is taken.
            if (rowIndex == NewRowIndex && !givingUp && left.RowIndex > 0 && left.RowIndex < NewRowIndex && Rows[left.RowIndex].DataBoundItem == null) rowIndex = left.RowIndex - 1;
            // The grid's own move off a row that has left the list (deleted, taken out by a filter) gives its editor up and
            // validates nothing (what the list now holds there is another row, which took the editor's text), and its move to
            // no cell as it clears its rows (a header clicked to sort) or columns is not refused: a refusal left Mono's grid
            // holding a cell no more in it, on which every later click failed (ArgumentOutOfRangeException in OnCellLeave:
            // StudentManager Tổ chức thi's rooms, one left without its date).
            CurrencyManager list = DataSource == null ? null : (CurrencyManager)BindingContext[DataSource, DataMember];
            bool gone = enteredItem != null && list != null && list.List.IndexOf(enteredItem) < 0;
            if (gone ? !CancelEdit() : !EndEdit()) return false;
            if (rowIndex >= 0 && rowIndex < left.RowIndex && left.RowIndex == NewRowIndex - 1) { GiveUpBegunRow(); left = CurrentCell; }
            if (left == null) return MoveTo(columnIndex, rowIndex, setAnchorCellAddress, validateCurrentCell, throughMouseClick);
            int leftRow = left.RowIndex, leftColumn = left.ColumnIndex;
            if (!gone && !ValidateRow(leftColumn, leftRow) && rowIndex >= 0) return false;
            // The row is ended into the list before the move (an untyped begun row is given up as the new-item row
            // begins the next): a sorted list may move it, and Mono's grid then makes its rows anew, which a move
            // under way does not survive. The move goes to the row meant.
            object meant = rowIndex >= 0 ? Rows[rowIndex].DataBoundItem : null;
            if (list != null && list.Position == leftRow && (leftRow != NewRowIndex - 1 || BegunRow == null || begunRowTyped))
            {
                ending = true;
                try { list.EndCurrentEdit(); } finally { ending = false; }
                if (meant != null && list.List.IndexOf(meant) >= 0) rowIndex = list.List.IndexOf(meant);
            }
            if (!MoveTo(columnIndex, rowIndex, setAnchorCellAddress, validateCurrentCell, throughMouseClick)) return false;
            refusedRow = null;
            OnRowValidated(new DataGridViewCellEventArgs(leftColumn, leftRow));
            movingOffGoneRow = gone && rowIndex >= 0;
            return true;
        }
        /// <summary>Set as the grid moves off a row that has left the list, until it selects the row moved to: Mono's grid clears
        /// the selection then and selects that row alone, where DevExpress keeps the rows selected and leaves the row it focuses
        /// unselected (StudentManager Tổ chức thi took out of a room each student up the list from the one ticked).</summary>
        private bool movingOffGoneRow;
        protected override void SetSelectedRowCore(int rowIndex, bool selected)
        {
            if (movingOffGoneRow) movingOffGoneRow = !selected;
            else base.SetSelectedRowCore(rowIndex, selected);
        }
        /// <summary>The item of the current row as it was entered (null on the new-item row).</summary>
        private object enteredItem;
        protected override void OnCurrentCellChanged(EventArgs e)
        {
            enteredItem = CurrentCell != null && CurrentCell.RowIndex < Rows.Count ? Rows[CurrentCell.RowIndex].DataBoundItem : null;
            base.OnCurrentCellChanged(e);
        }
        /// <summary>A header sort keeps the current row's item current, as DevExpress keeps its focused record (Mono's grid keeps
        /// the row's place, which the sort gives another item: StudentManager Tổ chức thi listed one room's students beside another room).</summary>
        public override void Sort(DataGridViewColumn dataGridViewColumn, ListSortDirection direction)
        {
            object item = CurrentCell == null ? null : Rows[CurrentCell.RowIndex].DataBoundItem;
            base.Sort(dataGridViewColumn, direction);
            int rowIndex = item == null ? -1 : ((CurrencyManager)BindingContext[DataSource, DataMember]).List.IndexOf(item);
            if (rowIndex >= 0 && CurrentCell != null) CurrentCell = Rows[rowIndex].Cells[CurrentCell.ColumnIndex];
        }
        /// <summary>
        /// Makes the cell current. A clicked cell is in sight already, and the grid stays scrolled sideways as it was: Mono's
        /// grid scrolls the cell of a row entered into view by whole columns, one too many (and with the widths of hidden
        /// columns among them), which took the first columns out of reach (StudentManager Tổ chức thi's Chọn on a click on a name).
        /// </summary>
        private bool MoveTo(int columnIndex, int rowIndex, bool setAnchorCellAddress, bool validateCurrentCell, bool throughMouseClick)
        {
            int scrolled = HorizontalScrollBar.Value;
            if (!base.SetCurrentCellAddressCore(columnIndex, rowIndex, setAnchorCellAddress, validateCurrentCell, throughMouseClick)) return false;
            if (throughMouseClick && HorizontalScrollBar.Value != scrolled) ScrollSidewaysTo(scrolled);
            return true;
        }
        protected override void OnLeave(EventArgs e)
        {
            DataGridViewCell cell = CurrentCell;
            if (cell != null && EndEdit() && ValidateRow(cell.ColumnIndex, cell.RowIndex)) OnRowValidated(new DataGridViewCellEventArgs(cell.ColumnIndex, cell.RowIndex));
            base.OnLeave(e);
        }
        private bool ValidateRow(int columnIndex, int rowIndex)
        {
            DataGridViewCellCancelEventArgs e = new DataGridViewCellCancelEventArgs(columnIndex, rowIndex);
            OnRowValidating(e);
            return !e.Cancel;
        }
    }

    /// <summary>The cell of a lookup column: Mono's combo box cell parses the picked text as the value
    /// itself (a failure that also ends a begun row unvalidated); the value is the picked row's value member.</summary>
    internal class LookUpCell : DataGridViewComboBoxCell
    {
        public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
        {
            if (OwningColumn?.Tag is GridColumn col && col.ColumnEdit is RepositoryItemLookUpEditBase lookup)
            {
                int i = lookup.GetDataSourceRowIndex(lookup.DisplayMember, formattedValue);
                if (i >= 0) return lookup.GetDataSourceValue(lookup.ValueMember, i) ?? DBNull.Value;
            }
            return base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
        }
    }

    public class GridLevelTree
    {
        public GridLevelNodeCollection Nodes { get; } = new GridLevelNodeCollection();
    }
    public class GridLevelNode
    {
        public string RelationName { get; set; }
        public GridLevelNodeCollection Nodes { get; } = new GridLevelNodeCollection();
    }
    public class GridLevelNodeCollection : CollectionBase
    {
        public void AddRange(GridLevelNode[] nodes) { foreach (GridLevelNode n in nodes) List.Add(n); }
    }

    public class ViewCollection : CollectionBase
    {
        private readonly GridControl owner;
        internal ViewCollection(GridControl owner) { this.owner = owner; }
        public BaseView this[int index] { get { return (BaseView)List[index]; } }
        public int Add(BaseView view) { return List.Add(view); }
        public void AddRange(BaseView[] views) { foreach (BaseView v in views) if (!Contains(v)) Add(v); }
        public bool Contains(BaseView view) { return List.Contains(view); }
    }

    public class RepositoryItemCollection : CollectionBase
    {
        public RepositoryItem this[int index] { get { return (RepositoryItem)List[index]; } }
        public int Add(RepositoryItem item) { return List.Add(item); }
        public void AddRange(RepositoryItem[] items) { foreach (RepositoryItem i in items) Add(i); }
    }

    /// <summary>The record navigator under the grid; not shown.</summary>
    public class ControlNavigator
    {
        public NavigatorButtons Buttons { get; } = new NavigatorButtons();
        public string TextStringFormat { get; set; }
    }
    public class NavigatorButtons
    {
        public NavigatorButton Append { get; } = new NavigatorButton();
        public NavigatorButton Remove { get; } = new NavigatorButton();
        public NavigatorButton Edit { get; } = new NavigatorButton();
        public NavigatorButton EndEdit { get; } = new NavigatorButton();
        public NavigatorButton CancelEdit { get; } = new NavigatorButton();
    }
    public class NavigatorButton
    {
        public bool Visible { get; set; } = true;
        public bool Enabled { get; set; } = true;
    }

    /// <summary>A summary a view computes over a field; grouping is not rebuilt, so group summaries are only held.</summary>
    public class GridSummaryItem
    {
        public SummaryItemType SummaryType { get; set; }
        public string FieldName { get; set; }
        public string DisplayFormat { get; set; }
    }
    public class GridGroupSummaryItem : GridSummaryItem
    {
        public GridGroupSummaryItem(SummaryItemType summaryType, string fieldName, GridColumn showInGroupColumnFooter, string displayFormat)
        { SummaryType = summaryType; FieldName = fieldName; DisplayFormat = displayFormat; }
    }
    public class GridGroupSummaryItemCollection : CollectionBase
    {
        public void AddRange(GridSummaryItem[] items) { foreach (GridSummaryItem i in items) List.Add(i); }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        internal GridColumn Owner;
        private bool allowEdit = true, readOnly;
        public bool AllowEdit { get { return allowEdit; } set { allowEdit = value; Owner?.Changed(); } }
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; Owner?.Changed(); } }
        public bool AllowFocus { get; set; } = true;
        public bool AllowSort { get; set; } = true;
        public bool AllowMove { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public bool AllowGroup { get; set; } = true;
        public bool FixedWidth { get; set; }
        public bool ShowInCustomizationForm { get; set; } = true;
        public DefaultBoolean AllowMerge { get; set; } = DefaultBoolean.Default;
    }

    public class GridColumnSummaryItem
    {
        public SummaryItemType SummaryType { get; set; } = SummaryItemType.None;
        public string DisplayFormat { get; set; } = "";
        public string FieldName { get; set; }
    }

    public enum FixedStyle { None, Left, Right }

    /// <summary>A column of a view: FieldName of the data source, Caption, Visible and VisibleIndex.</summary>
    public class GridColumn
    {
        private string caption, fieldName = "";
        private bool visible;
        private int visibleIndex = -1, width = 75;
        private RepositoryItem columnEdit;
        internal DataGridViewColumn GridColumnShown;

        public GridColumn() { OptionsColumn.Owner = this; }
        public ColumnView View { get; internal set; }
        public string Name { get; set; } = "";
        public object Tag { get; set; }
        public string FieldName { get { return fieldName; } set { fieldName = value ?? ""; Changed(); } }
        public string Caption { get { return caption ?? fieldName; } set { caption = value; Changed(); } }
        public string ToolTip { get; set; }
        public int Width { get { return width; } set { width = value; Changed(); } }
        public int MinWidth { get; set; }
        public bool Visible
        {
            get { return visible; }
            set
            {
                if (visible == value) return;
                visible = value;
                // A column made visible before it joins a view takes its place as it joins.
                if (value && visibleIndex < 0 && View != null) PlaceLast();
                if (!value) visibleIndex = -1;
                Changed();
            }
        }
        /// <summary>Places a visible column after the visible columns of its view.</summary>
        internal void PlaceLast() { visibleIndex = View.Columns.Cast<GridColumn>().Max(c => c.visibleIndex) + 1; }
        /// <summary>Place among the visible columns; -1 hides the column. A column given a place that
        /// another holds comes before it, as the other moves on.</summary>
        public int VisibleIndex
        {
            get { return visibleIndex; }
            set { visibleIndex = value; visible = value >= 0; IndexSet = ++indexesSet; Changed(); }
        }
        private static int indexesSet;
        /// <summary>When VisibleIndex was last set (later is greater).</summary>
        internal int IndexSet;
        public RepositoryItem ColumnEdit
        {
            get { return columnEdit; }
            set { columnEdit = value; Changed(); }
        }
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public GridColumnSummaryItem SummaryItem { get; } = new GridColumnSummaryItem();
        public ColumnSortOrder SortOrder { get; set; }
        public int SortIndex { get; set; } = -1;
        public int GroupIndex { get; set; } = -1;
        public UnboundColumnType UnboundType { get; set; }
        public string UnboundExpression { get; set; }
        public FixedStyle Fixed { get; set; }
        public int AbsoluteIndex { get { return View == null ? -1 : View.Columns.IndexOf(this); } }
        public void BestFit() { GridColumnShown?.DataGridView?.AutoResizeColumn(GridColumnShown.Index); }
        internal void Changed() { View?.OnColumnChanged(this); }
        public override string ToString() { return Caption; }
        /// <summary>The field sorted and grouped on in place of FieldName; held only.</summary>
        public string FieldNameSortGroup { get; set; }
    }

    /// <summary>A sort set in the designer: the column and its direction.</summary>
    public class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder) { Column = column; SortOrder = sortOrder; }
        public GridColumn Column { get; }
        public ColumnSortOrder SortOrder { get; }
    }

    /// <summary>The view's sorted columns; each added one gives its column SortOrder and SortIndex.</summary>
    public class GridColumnSortInfoCollection : CollectionBase
    {
        private readonly ColumnView view;
        internal GridColumnSortInfoCollection(ColumnView view) { this.view = view; }
        public GridColumnSortInfo this[int index] { get { return (GridColumnSortInfo)List[index]; } }
        public int Add(GridColumnSortInfo info) { return List.Add(info); }
        public void AddRange(GridColumnSortInfo[] infos) { foreach (GridColumnSortInfo i in infos) Add(i); }
        protected override void OnInsertComplete(int index, object value)
        {
            GridColumnSortInfo info = (GridColumnSortInfo)value;
            info.Column.SortOrder = info.SortOrder;
            info.Column.SortIndex = index;
            view.ApplySort();
        }
    }

    public class GridColumnCollection : CollectionBase
    {
        private readonly ColumnView view;
        public GridColumnCollection(ColumnView view) { this.view = view; }
        public GridColumn this[int index] { get { return (GridColumn)List[index]; } }
        public GridColumn this[string fieldName] { get { return ColumnByFieldName(fieldName); } }
        public GridColumn ColumnByFieldName(string fieldName)
        {
            foreach (GridColumn c in List) if (string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase)) return c;
            return null;
        }
        public GridColumn ColumnByName(string name) { foreach (GridColumn c in List) if (c.Name == name) return c; return null; }
        public int Add(GridColumn column) { return List.Add(column); }
        public GridColumn AddField(string fieldName) { GridColumn c = new GridColumn { FieldName = fieldName }; Add(c); return c; }
        public GridColumn AddVisible(string fieldName, string caption) { GridColumn c = new GridColumn { FieldName = fieldName, Caption = caption }; Add(c); c.Visible = true; return c; }
        public void AddRange(GridColumn[] columns) { foreach (GridColumn c in columns) Add(c); }
        public int IndexOf(GridColumn column) { return List.IndexOf(column); }
        public void Remove(GridColumn column) { List.Remove(column); }
        protected override void OnInsertComplete(int index, object value)
        {
            GridColumn column = (GridColumn)value;
            column.View = view;
            if (column.Visible && column.VisibleIndex < 0) column.PlaceLast();
            view.OnColumnsChanged();
        }
        protected override void OnRemoveComplete(int index, object value) { ((GridColumn)value).View = null; view.OnColumnsChanged(); }
        protected override void OnClearComplete() { view.OnColumnsChanged(); }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class BaseView : Component, ISupportInitialize
    {
        private GridControl gridControl;
        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event KeyEventHandler KeyDown;
        public event KeyEventHandler KeyUp;
        public event KeyPressEventHandler KeyPress;
        public event MouseEventHandler MouseDown;
        public event MouseEventHandler MouseUp;
        public event EventHandler GotFocus;
        public event EventHandler LostFocus;
        public event EventHandler DataSourceChanged;

        public string Name { get; set; }
        public object Tag { get; set; }
        public GridControl GridControl
        {
            get { return gridControl; }
            set
            {
                if (gridControl == value) return;
                gridControl = value;
                if (value != null) Attach(value.Grid);
            }
        }
        protected virtual void Attach(DataGridView grid)
        {
            grid.Click += (s, e) => Click?.Invoke(this, e);
            grid.DoubleClick += (s, e) => DoubleClick?.Invoke(this, e);
            grid.KeyDown += (s, e) => KeyDown?.Invoke(this, e);
            grid.KeyUp += (s, e) => KeyUp?.Invoke(this, e);
            grid.KeyPress += (s, e) => KeyPress?.Invoke(this, e);
            grid.MouseDown += (s, e) => MouseDown?.Invoke(this, e);
            grid.MouseUp += (s, e) => MouseUp?.Invoke(this, e);
            grid.MouseMove += (s, e) => RaiseMouseMove(e);
            grid.GotFocus += (s, e) => GotFocus?.Invoke(this, e);
            grid.LostFocus += (s, e) => LostFocus?.Invoke(this, e);
        }
        internal DataGridView Grid { get { return gridControl?.Grid; } }
        protected void RaiseDataSourceChanged() { DataSourceChanged?.Invoke(this, EventArgs.Empty); }
        public virtual void BeginUpdate() { }
        public virtual void EndUpdate() { }
        public void BeginDataUpdate() { BeginUpdate(); }
        public void EndDataUpdate() { EndUpdate(); }
        public virtual void RefreshData() { Grid?.Refresh(); }
        public void Focus() { Grid?.Focus(); }
        public bool IsFocusedView { get { return Grid != null && Grid.Focused; } }
        // Initialising is a state, not a count: a second BeginInit (DgGridView calls one in its
        // constructor, the form's designer another) is undone by the one EndInit.
        private bool initializing;
        public void BeginInit() { if (!initializing) { initializing = true; BeginUpdate(); } }
        public void EndInit() { if (initializing) { initializing = false; EndUpdate(); } }
        public event MouseEventHandler MouseMove;
        private void RaiseMouseMove(MouseEventArgs e) { MouseMove?.Invoke(this, e); }
    }

    public class ColumnViewOptionsBehavior
    {
        internal ColumnView Owner;
        private bool editable = true, readOnly;
        public bool Editable { get { return editable; } set { editable = value; Owner?.ApplyOptions(); } }
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; Owner?.ApplyOptions(); } }
        public bool AllowIncrementalSearch { get; set; }
        public bool CopyToClipboardWithColumnHeaders { get; set; } = true;
        public bool AutoPopulateColumns { get; set; } = true;
        public DefaultBoolean AllowAddRows { get; set; } = DefaultBoolean.Default;
        public DefaultBoolean AllowDeleteRows { get; set; } = DefaultBoolean.Default;
        public bool ImmediateUpdateRowPosition { get; set; } = true;
        public bool FocusLeaveOnTab { get; set; }
        public EditorShowMode EditorShowMode { get; set; }
    }
    public enum EditorShowMode { Default, MouseDown, MouseUp, Click, MouseDownFocused }

    public class ColumnViewOptionsSelection
    {
        internal ColumnView Owner;
        private bool multiSelect;
        public bool MultiSelect { get { return multiSelect; } set { multiSelect = value; Owner?.ApplyOptions(); } }
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool EnableAppearanceFocusedRow { get; set; } = true;
        public bool EnableAppearanceHideSelection { get; set; } = true;
        public bool InvertSelection { get; set; }
        public Grid.GridMultiSelectMode MultiSelectMode { get; set; }
    }

    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);
    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle) { PrevFocusedRowHandle = prevFocusedRowHandle; FocusedRowHandle = focusedRowHandle; }
        public int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
    }

    public delegate void FocusedColumnChangedEventHandler(object sender, FocusedColumnChangedEventArgs e);
    public class FocusedColumnChangedEventArgs : EventArgs
    {
        public FocusedColumnChangedEventArgs(GridColumn prevFocusedColumn, GridColumn focusedColumn) { PrevFocusedColumn = prevFocusedColumn; FocusedColumn = focusedColumn; }
        public GridColumn PrevFocusedColumn { get; }
        public GridColumn FocusedColumn { get; }
    }

    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);
    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value) { RowHandle = rowHandle; Column = column; Value = value; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object Value { get; }
    }

    public delegate void ValidateRowEventHandler(object sender, ValidateRowEventArgs e);
    public class ValidateRowEventArgs : EventArgs
    {
        public ValidateRowEventArgs(int rowHandle, object row) { RowHandle = rowHandle; Row = row; }
        public int RowHandle { get; }
        public object Row { get; }
        public bool Valid { get; set; } = true;
        public string ErrorText { get; set; }
    }

    public delegate void InvalidRowExceptionEventHandler(object sender, InvalidRowExceptionEventArgs e);
    /// <summary>A row that ValidateRow refused: ExceptionMode tells what follows (show ErrorText, keep the row, ...).</summary>
    public class InvalidRowExceptionEventArgs : EventArgs
    {
        public InvalidRowExceptionEventArgs(int rowHandle, object row, string errorText) { RowHandle = rowHandle; Row = row; ErrorText = errorText; }
        public int RowHandle { get; }
        public object Row { get; }
        public string ErrorText { get; set; }
        public string WindowCaption { get; set; } = "";
        public DevExpress.XtraEditors.Controls.ExceptionMode ExceptionMode { get; set; } = DevExpress.XtraEditors.Controls.ExceptionMode.DisplayError;
    }

    public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);
    public class CustomColumnDisplayTextEventArgs : EventArgs
    {
        public CustomColumnDisplayTextEventArgs(GridColumn column, object value, string displayText, int listSourceRowIndex) { Column = column; Value = value; DisplayText = displayText; ListSourceRowIndex = listSourceRowIndex; }
        public GridColumn Column { get; }
        public object Value { get; }
        public string DisplayText { get; set; }
        public int ListSourceRowIndex { get; }
    }

    /// <summary>
    /// A view of rows and columns. Row handles are the shown row indexes; row objects are the data
    /// source items (DataRowView for a DataTable).
    /// </summary>
    public class ColumnView : BaseView
    {
        private int updateCount;
        private bool columnsDirty = true;
        private int focusedRowHandle = GridControl.InvalidRowHandle;

        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event FocusedColumnChangedEventHandler FocusedColumnChanged;
        public event CellValueChangedEventHandler CellValueChanged;
        public event CellValueChangedEventHandler CellValueChanging;
        public event CancelEventHandler ShowingEditor;
        public event EventHandler ShownEditor;
        public event ValidateRowEventHandler ValidateRow;
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
        public event SelectionChangedEventHandler SelectionChanged;
        public event EventHandler RowCountChanged;
        public event EventHandler EndSorting;
        public event DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler ValidatingEditor;
        public event InvalidRowExceptionEventHandler InvalidRowException;

        public ColumnView()
        {
            Columns = new GridColumnCollection(this);
            SortInfo = new GridColumnSortInfoCollection(this);
            OptionsBehavior.Owner = this;
            OptionsSelection.Owner = this;
        }
        public GridColumnCollection Columns { get; }
        public GridColumnSortInfoCollection SortInfo { get; }
        /// <summary>Groups are not shown; the grouped column is sorted on instead (see SortInfo).</summary>
        public int GroupCount { get; set; }
        /// <summary>No group rows are made, so a data row's handle stands for itself.</summary>
        public int GetDataRowHandleByGroupRowHandle(int groupRowHandle) { return groupRowHandle; }
        /// <summary>Sorts the shown rows (a DataView) by the columns given a SortOrder.</summary>
        internal void ApplySort()
        {
            if (!(DataSource is DataView dv)) return;
            List<string> keys = Columns.Cast<GridColumn>().Where(c => c.SortOrder != ColumnSortOrder.None && dv.Table.Columns.Contains(c.FieldName)).OrderBy(c => c.SortIndex)
                .Select(c => "[" + c.FieldName + "]" + (c.SortOrder == ColumnSortOrder.Descending ? " DESC" : "")).ToList();
            if (keys.Count > 0) dv.Sort = string.Join(", ", keys);
        }
        public ColumnViewOptionsBehavior OptionsBehavior { get; } = new ColumnViewOptionsBehavior();
        public ColumnViewOptionsSelection OptionsSelection { get; } = new ColumnViewOptionsSelection();
        public bool Editable { get { return OptionsBehavior.Editable && !OptionsBehavior.ReadOnly; } }
        public string ActiveFilterString { get; set; } = "";

        /// <summary>The shown rows list (a DataTable's DefaultView).</summary>
        public object DataSource { get { return GridControl == null ? null : ListHelper.GetList(GridControl.DataSource); } }
        /// <summary>Rows in the order shown: the data source list itself (a DataTable's DefaultView,
        /// which the grid's header sort and RowFilter reorder), so handles do not wait for the grid.
        /// The row that the grid's new-item row has begun in a DataView (last, not yet ended) is no
        /// data row yet, as DevExpress's new item row is not.</summary>
        public int RowCount
        {
            get
            {
                IList list = DataSource as IList;
                if (list == null) return 0;
                int count = list.Count;
                if (count > 0 && list is DataView && ((DataRowView)list[count - 1]).IsNew) count--;
                return count;
            }
        }
        private bool IsShownRow(int rowHandle) { return Grid != null && rowHandle >= 0 && rowHandle < Grid.Rows.Count && rowHandle < RowCount; }
        public int DataRowCount { get { return RowCount; } }
        public bool IsValidRowHandle(int rowHandle) { return rowHandle >= 0 && rowHandle < RowCount; }
        public bool IsDataRow(int rowHandle) { return IsValidRowHandle(rowHandle); }
        public bool IsNewItemRow(int rowHandle) { return rowHandle == GridControl.NewItemRowHandle; }
        public bool IsGroupRow(int rowHandle) { return rowHandle < 0 && rowHandle != GridControl.InvalidRowHandle && rowHandle != GridControl.NewItemRowHandle; }

        public override void BeginUpdate() { updateCount++; }
        public override void EndUpdate()
        {
            if (updateCount > 0) updateCount--;
            if (updateCount == 0 && columnsDirty) BuildColumns();
        }

        protected override void Attach(DataGridView grid)
        {
            base.Attach(grid);
            grid.CurrentCellChanged += (s, e) =>
            {
                // The focused column is the current cell's before FocusedRowChanged is raised, as
                // handlers of the row change read it; with no current cell (rows cleared) it stays.
                GridColumn col = grid.CurrentCell == null ? focusedColumn : grid.Columns[grid.CurrentCell.ColumnIndex].Tag as GridColumn;
                GridColumn prev = focusedColumn;
                focusedColumn = col;
                if (grid.CurrentCell != null) ChangeFocusedRow(IsNewItemGridRow(grid.CurrentCell.RowIndex) ? GridControl.NewItemRowHandle : grid.CurrentCell.RowIndex);
                if (col != prev) FocusedColumnChanged?.Invoke(this, new FocusedColumnChangedEventArgs(prev, col));
            };
            grid.SelectionChanged += (s, e) => SelectionChanged?.Invoke(this, new SelectionChangedEventArgs(CollectionChangeAction.Refresh, GridControl.InvalidRowHandle));
            grid.CellValueChanged += (s, e) =>
            {
                if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && grid.Columns[e.ColumnIndex].Tag is GridColumn col)
                    CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(e.RowIndex, col, grid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value));
            };
            grid.CellParsing += (s, e) =>
            {
                if (e.RowIndex >= 0 && grid.Columns[e.ColumnIndex].Tag is GridColumn col)
                    CellValueChanging?.Invoke(this, new CellValueChangedEventArgs(e.RowIndex, col, e.Value));
            };
            grid.CellContentClick += (s, e) =>
            {
                // A check box is posted as it is clicked, its editor ended (Mono's check box cell keeps the
                // tick in its editor, not marked dirty, until the cell is left; a second click ticked the editor anew).
                if (grid.IsCurrentCellInEditMode && grid.CurrentCell is DataGridViewCheckBoxCell) grid.EndEdit();
            };
            grid.CellBeginEdit += (s, e) =>
            {
                CancelEventArgs ce = new CancelEventArgs();
                ShowingEditor?.Invoke(this, ce);
                e.Cancel = ce.Cancel;
                if (!ce.Cancel) ShownEditor?.Invoke(this, EventArgs.Empty);
                // Editing the row that the new-item row has begun makes it the new item row's row (InitNewRow).
                if (!ce.Cancel && NewItemRow == null && IsNewItemGridRow(e.RowIndex)) BeginNewItemRow();
            };
            grid.RowValidating += (s, e) =>
            {
                // A row whose cells were typed is validated once as it is left (the begun new row as the new item row).
                ViewGrid shown = (ViewGrid)grid;
                if (e.RowIndex < 0 || !(grid.IsCurrentRowDirty || shown.ChangedRow == e.RowIndex)) return;
                int handle = e.RowIndex < RowCount ? e.RowIndex : GridControl.NewItemRowHandle;
                object row = GetRow(handle);
                ValidateRowEventArgs ve = new ValidateRowEventArgs(handle, row);
                if (row != null) ValidateRow?.Invoke(this, ve);
                if (!ve.Valid)
                {
                    InvalidRowExceptionEventArgs ie = new InvalidRowExceptionEventArgs(handle, ve.Row, ve.ErrorText);
                    InvalidRowException?.Invoke(this, ie);
                    if (ie.ExceptionMode != DevExpress.XtraEditors.Controls.ExceptionMode.Ignore)
                    {
                        e.Cancel = true;
                        if (ie.ExceptionMode == DevExpress.XtraEditors.Controls.ExceptionMode.DisplayError && !string.IsNullOrEmpty(ie.ErrorText)) MessageBox.Show(ie.ErrorText, ie.WindowCaption);
                        return;
                    }
                }
                shown.ChangedRow = -1;
                validatedRow = row;
                validatedIndex = e.RowIndex;
            };
            grid.CellValidating += (s, e) => writingEditor = true;
            grid.CellValueChanged += (s, e) => writingEditor = false;
            grid.CellEndEdit += (s, e) => writingEditor = false;
            grid.CellValidating += (s, e) =>
            {
                // An edited cell is checked before it is written to the row; a refused value stays in the editor.
                if (ValidatingEditor == null || e.RowIndex < 0 || !(grid.Columns[e.ColumnIndex].Tag is GridColumn)) return;
                if (!grid.IsCurrentCellDirty && (!grid.IsCurrentCellInEditMode || Convert.ToString(e.FormattedValue) == Convert.ToString(grid.Rows[e.RowIndex].Cells[e.ColumnIndex].FormattedValue))) return;
                DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs ve = new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs(e.FormattedValue);
                ValidatingEditor(this, ve);
                if (ve.Valid) return;
                e.Cancel = true;
                MessageBox.Show(string.IsNullOrEmpty(ve.ErrorText) ? "Invalid value" : ve.ErrorText);
            };
            grid.CellFormatting += (s, e) => FormatCell(e);
            grid.Sorted += (s, e) => EndSorting?.Invoke(this, EventArgs.Empty);
            grid.DataBindingComplete += (s, e) => OnRowsShown();
            grid.RowsAdded += (s, e) => RowCountChanged?.Invoke(this, EventArgs.Empty);
            grid.RowsRemoved += (s, e) => RowCountChanged?.Invoke(this, EventArgs.Empty);
            grid.HandleCreated += (s, e) => { if (columnsDirty) BuildColumns(); };
            grid.RowValidated += RaiseRowUpdated;
            ApplyOptions();
            BuildColumns();
        }

        internal void OnDataSourceChanged()
        {
            WatchList();
            if (Columns.Count == 0 && OptionsBehavior.AutoPopulateColumns) PopulateColumns();
            // Columns shown before the data came are remade once a true/false field can get its check box.
            if (Columns.Cast<GridColumn>().Any(c => c.GridColumnShown != null && c.ColumnEdit == null && FieldType(c.FieldName) == typeof(bool) && !(c.GridColumnShown is DataGridViewCheckBoxColumn)))
                OnColumnsChanged();
            ApplySort();
            RaiseDataSourceChanged();
            int prev = focusedRowHandle;
            focusedRowHandle = RowCount > 0 ? 0 : GridControl.InvalidRowHandle;
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, focusedRowHandle));
        }
        protected virtual void OnRowsShown() { }

        /// <summary>Makes a visible column for each field of the data source.</summary>
        public void PopulateColumns()
        {
            IList list = DataSource as IList;
            if (list == null) return;
            PropertyDescriptorCollection props = list is ITypedList tl ? tl.GetItemProperties(null) : list.Count > 0 ? TypeDescriptor.GetProperties(list[0]) : null;
            if (props == null) return;
            BeginUpdate();
            Columns.Clear();
            foreach (PropertyDescriptor pd in props)
            {
                GridColumn c = CreateColumn(); c.FieldName = pd.Name;
                // A table column's own caption is the grid column's caption.
                if (list is DataView view && view.Table.Columns.Contains(pd.Name) && view.Table.Columns[pd.Name].Caption != pd.Name)
                    c.Caption = view.Table.Columns[pd.Name].Caption;
                Columns.Add(c); c.Visible = true;
            }
            EndUpdate();
        }
        protected virtual GridColumn CreateColumn() { return new GridColumn(); }

        internal void OnColumnsChanged() { columnsDirty = true; if (updateCount == 0) BuildColumns(); }
        internal void OnColumnChanged(GridColumn column)
        {
            if (updateCount > 0 || Grid == null) { columnsDirty = true; return; }
            if (column.GridColumnShown == null || column.ColumnEdit != null || column.GridColumnShown.DataPropertyName != column.FieldName) { OnColumnsChanged(); return; }
            ShowColumn(column, column.GridColumnShown);
            ApplyDisplayOrder();
        }

        /// <summary>The visible columns in the order shown.</summary>
        protected virtual IEnumerable<GridColumn> OrderedVisibleColumns()
        {
            return Columns.Cast<GridColumn>().Where(c => c.Visible && !InHiddenBand(c)).OrderBy(c => c.VisibleIndex).ThenByDescending(c => c.IndexSet).ToList();
        }
        /// <summary>Whether a band that holds the column is hidden: that hides the column, whose own Visible stays.</summary>
        protected virtual bool InHiddenBand(GridColumn column) { return false; }

        /// <summary>
        /// Makes one DataGridView column per GridColumn (hidden ones hidden), in the order shown and
        /// the hidden ones after: Mono's grid misplaces columns that DisplayIndex moves.
        /// </summary>
        private void BuildColumns()
        {
            DataGridView grid = Grid;
            if (grid == null) return;
            columnsDirty = false;
            // The current cell is left while its columns are there: Mono's grid leaves it as it clears
            // its rows, whose count a row ended into the list then changes under it.
            grid.CurrentCell = null;
            ((ViewGrid)grid).ScrollToFirstColumn();
            grid.Columns.Clear();
            List<GridColumn> cols = OrderedVisibleColumns().ToList();
            cols.AddRange(Columns.Cast<GridColumn>().Where(c => !cols.Contains(c)));
            foreach (GridColumn col in cols)
            {
                DataGridViewColumn shown = CreateShownColumn(col);
                shown.Tag = col;
                shown.DataPropertyName = col.FieldName;
                shown.SortMode = DataGridViewColumnSortMode.Automatic;
                col.GridColumnShown = shown;
                grid.Columns.Add(shown);
                ShowColumn(col, shown);
            }
        }
        private DataGridViewColumn CreateShownColumn(GridColumn col)
        {
            if (col.ColumnEdit is RepositoryItemCheckEdit ce)
                return new DataGridViewCheckBoxColumn { TrueValue = ce.ValueChecked, FalseValue = ce.ValueUnchecked };
            if (col.ColumnEdit is RepositoryItemLookUpEditBase le)
            {
                DataGridViewComboBoxColumn combo = new DataGridViewComboBoxColumn { CellTemplate = new LookUpCell(), DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing, FlatStyle = FlatStyle.Flat };
                if (le.DataSource != null) { combo.DataSource = ListHelper.GetList(le.DataSource); combo.DisplayMember = le.DisplayMember; combo.ValueMember = le.ValueMember; }
                return combo;
            }
            Type type = FieldType(col.FieldName);
            if (type == typeof(bool)) return new DataGridViewCheckBoxColumn();
            return new DataGridViewTextBoxColumn();
        }
        private Type FieldType(string fieldName)
        {
            if (DataSource is ITypedList tl)
            {
                PropertyDescriptor pd = tl.GetItemProperties(null).Find(fieldName, true);
                if (pd != null) return pd.PropertyType;
            }
            return null;
        }
        private void ShowColumn(GridColumn col, DataGridViewColumn shown)
        {
            shown.HeaderText = col.Caption;
            shown.Name = string.IsNullOrEmpty(col.Name) ? col.FieldName : col.Name;
            shown.Visible = col.Visible && !InHiddenBand(col);
            if (col.Width > 0) shown.Width = col.Width;
            shown.ReadOnly = !col.OptionsColumn.AllowEdit || col.OptionsColumn.ReadOnly;
            shown.ToolTipText = col.ToolTip;
            shown.Frozen = false;
        }
        /// <summary>A column shown out of its place, or hidden among the shown ones, makes the grid's columns again, in the order
        /// shown and the hidden ones after: Mono's grid counts the widths of hidden columns among the shown ones as it scrolls.</summary>
        private void ApplyDisplayOrder()
        {
            List<GridColumn> visible = OrderedVisibleColumns().ToList();
            IEnumerable<DataGridViewColumn> shown = Grid.Columns.Cast<DataGridViewColumn>().OrderBy(c => c.DisplayIndex).Take(visible.Count);
            if (!visible.Select(c => c.GridColumnShown).SequenceEqual(shown)) BuildColumns();
        }

        internal void ApplyOptions()
        {
            DataGridView grid = Grid;
            if (grid == null) return;
            grid.ReadOnly = !Editable;
            grid.MultiSelect = OptionsSelection.MultiSelect;
            ApplyViewOptions(grid);
        }
        protected virtual void ApplyViewOptions(DataGridView grid) { }
        protected virtual void FormatCell(DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0 || !(Grid.Columns[e.ColumnIndex].Tag is GridColumn col)) return;
            if (!(col.ColumnEdit is RepositoryItemCheckEdit) && !(col.ColumnEdit is RepositoryItemLookUpEditBase) && e.Value != null && e.Value != DBNull.Value
                && !string.IsNullOrEmpty(col.DisplayFormat.FormatString))
            {
                e.Value = col.DisplayFormat.GetDisplayText(e.Value);
                e.FormattingApplied = true;
            }
            // A lookup cell shows the display member of the lookup's row whose value member holds the
            // cell's value (Mono's combo box cell paints the value itself).
            if (col.ColumnEdit is RepositoryItemLookUpEditBase lookup)
            {
                e.Value = lookup.GetDisplayText(e.Value);
                e.FormattingApplied = true;
            }
            if (CustomColumnDisplayText != null && !(Grid.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn))
            {
                object value = GetRowCellValue(e.RowIndex, col);
                CustomColumnDisplayTextEventArgs ce = new CustomColumnDisplayTextEventArgs(col, value, Convert.ToString(e.Value), e.RowIndex);
                CustomColumnDisplayText(this, ce);
                e.Value = ce.DisplayText;
                e.FormattingApplied = true;
            }
            AppearanceObject a = col.AppearanceCell;
            if (a.Font != null) e.CellStyle.Font = a.Font;
            if (!a.ForeColor.IsEmpty) e.CellStyle.ForeColor = a.ForeColor;
            if (!a.BackColor.IsEmpty) e.CellStyle.BackColor = a.BackColor;
            if (a.TextOptions.HAlignment != HorzAlignment.Default)
                e.CellStyle.Alignment = a.TextOptions.HAlignment == HorzAlignment.Near ? DataGridViewContentAlignment.MiddleLeft
                    : a.TextOptions.HAlignment == HorzAlignment.Center ? DataGridViewContentAlignment.MiddleCenter : DataGridViewContentAlignment.MiddleRight;
        }

        // ---- focus and rows ----
        private GridColumn focusedColumn;
        public GridColumn FocusedColumn
        {
            get { return focusedColumn; }
            set
            {
                if (value?.GridColumnShown == null || !value.Visible || !IsShownRow(FocusedRowHandle)) { focusedColumn = value; return; }
                Grid.CurrentCell = Grid.Rows[FocusedRowHandle].Cells[value.GridColumnShown.Index];
            }
        }
        public int FocusedRowHandle
        {
            get
            {
                if (Grid != null && Grid.CurrentCell != null && Grid.CurrentCell.RowIndex < RowCount) return Grid.CurrentCell.RowIndex;
                if (Grid != null && Grid.CurrentCell != null && IsNewItemGridRow(Grid.CurrentCell.RowIndex)) return GridControl.NewItemRowHandle;
                if (!IsValidRowHandle(focusedRowHandle)) return RowCount > 0 ? 0 : GridControl.InvalidRowHandle;
                return focusedRowHandle;
            }
            set
            {
                DataGridView grid = Grid;
                if (IsShownRow(value))
                {
                    DataGridViewColumn first = grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).FirstOrDefault(); // Mono's GetFirstColumn finds none here
                    if (first != null)
                    {
                        int col = grid.CurrentCell != null && grid.Columns[grid.CurrentCell.ColumnIndex].Visible ? grid.CurrentCell.ColumnIndex : first.Index;
                        try { grid.CurrentCell = grid.Rows[value].Cells[col]; } catch (InvalidOperationException) { }
                    }
                }
                ChangeFocusedRow(value);
            }
        }
        private void ChangeFocusedRow(int handle)
        {
            if (handle == focusedRowHandle) return;
            int prev = focusedRowHandle;
            focusedRowHandle = handle;
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, handle));
        }
        public void MoveFirst() { FocusedRowHandle = 0; }
        public void MoveLast() { FocusedRowHandle = RowCount - 1; }
        public void MoveNext() { if (FocusedRowHandle < RowCount - 1) FocusedRowHandle++; }
        public void MovePrev() { if (FocusedRowHandle > 0) FocusedRowHandle--; }

        /// <summary>The data source item shown at a row handle (a DataRowView for a DataTable).</summary>
        public object GetRow(int rowHandle)
        {
            if (rowHandle == GridControl.NewItemRowHandle) return NewItemRow;
            if (!IsValidRowHandle(rowHandle)) return null;
            return ((IList)DataSource)[rowHandle];
        }
        public DataRow GetDataRow(int rowHandle) { return (GetRow(rowHandle) as DataRowView)?.Row; }
        public object GetFocusedRow() { return GetRow(FocusedRowHandle); }
        public DataRow GetFocusedDataRow() { return GetDataRow(FocusedRowHandle); }
        public int GetDataSourceRowIndex(int rowHandle)
        {
            return IsValidRowHandle(rowHandle) ? rowHandle : -1;
        }
        public int GetRowHandle(int dataSourceRowIndex)
        {
            if (!(DataSource is IList list) || dataSourceRowIndex < 0 || dataSourceRowIndex >= list.Count) return GridControl.InvalidRowHandle;
            return dataSourceRowIndex;
        }

        public object GetRowCellValue(int rowHandle, GridColumn column) { return column == null ? null : GetRowCellValue(rowHandle, column.FieldName); }
        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            object row = GetRow(rowHandle);
            return row == null ? null : ListHelper.GetValue(row, fieldName);
        }
        public object GetFocusedRowCellValue(GridColumn column) { return GetRowCellValue(FocusedRowHandle, column); }
        public object GetFocusedRowCellValue(string fieldName) { return GetRowCellValue(FocusedRowHandle, fieldName); }
        public string GetRowCellDisplayText(int rowHandle, GridColumn column)
        {
            object value = GetRowCellValue(rowHandle, column);
            if (column?.ColumnEdit != null && !(column.ColumnEdit is RepositoryItemCheckEdit)) return column.ColumnEdit.GetDisplayText(value);
            return column == null ? "" : column.DisplayFormat.GetDisplayText(value);
        }
        public string GetRowCellDisplayText(int rowHandle, string fieldName) { return GetRowCellDisplayText(rowHandle, Columns[fieldName] ?? new GridColumn { FieldName = fieldName }); }
        public string GetFocusedRowCellDisplayText(GridColumn column) { return GetRowCellDisplayText(FocusedRowHandle, column); }
        public string GetFocusedRowCellDisplayText(string fieldName) { return GetRowCellDisplayText(FocusedRowHandle, fieldName); }

        /// <summary>Writes a value into the row's field and raises CellValueChanged.</summary>
        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            if (column == null) return;
            object row = GetRow(rowHandle);
            if (row == null) return;
            ListHelper.SetValue(row, column.FieldName, value);
            if (IsShownRow(rowHandle)) Grid.InvalidateRow(rowHandle);
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
        }
        public void SetRowCellValue(int rowHandle, string fieldName, object value) { SetRowCellValue(rowHandle, Columns[fieldName] ?? new GridColumn { FieldName = fieldName }, value); }
        public void SetFocusedRowCellValue(GridColumn column, object value) { SetRowCellValue(FocusedRowHandle, column, value); }
        public void SetFocusedRowCellValue(string fieldName, object value) { SetRowCellValue(FocusedRowHandle, fieldName, value); }

        public void DeleteRow(int rowHandle)
        {
            object row = GetRow(rowHandle);
            if (row is DataRowView drv) drv.Delete();
            else if (row != null && DataSource is IList list && !list.IsReadOnly) list.Remove(row);
        }
        public void DeleteSelectedRows()
        {
            List<object> rows = GetSelectedRows().Select(GetRow).Where(r => r != null).ToList();
            foreach (object row in rows)
                if (row is DataRowView drv) drv.Delete(); else if (DataSource is IList list && !list.IsReadOnly) list.Remove(row);
        }
        public void AddNewRow()
        {
            // With the grid's new-item row the new row is begun there and focused, as the user's is.
            DataGridView grid = Grid;
            DataGridViewColumn first = grid?.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).FirstOrDefault();
            if (grid != null && grid.AllowUserToAddRows && first != null)
            {
                grid.Focus();
                grid.CurrentCell = grid.Rows[grid.NewRowIndex].Cells[grid.CurrentCell != null && grid.Columns[grid.CurrentCell.ColumnIndex].Visible ? grid.CurrentCell.ColumnIndex : first.Index];
                if (NewItemRow == null && IsNewItemGridRow(grid.CurrentCell.RowIndex)) BeginNewItemRow();
                return;
            }
            if (DataSource is IBindingList bl && bl.AllowNew)
            {
                object row = bl.AddNew();
                if (row is IEditableObject eo) eo.EndEdit();
                FocusedRowHandle = bl.IndexOf(row);
                RaiseInitNewRow(FocusedRowHandle);
            }
        }
        protected virtual void RaiseInitNewRow(int rowHandle) { }

        /// <summary>
        /// The row that the grid's new-item row has begun in a DataView (its last row, not yet ended),
        /// once it is edited: DevExpress's new item row has no row before. Its handle is NewItemRowHandle.
        /// </summary>
        private DataRowView newItemRow;
        private DataRowView NewItemRow { get { return newItemRow != null && newItemRow.IsNew ? newItemRow : null; } }
        private void BeginNewItemRow()
        {
            if (!(DataSource is DataView dv) || dv.Count <= RowCount) return;
            newItemRow = dv[RowCount];
            RaiseInitNewRow(GridControl.NewItemRowHandle);
        }
        /// <summary>Whether the grid row is the new-item row, or the row it has begun.</summary>
        private bool IsNewItemGridRow(int index) { return Grid.AllowUserToAddRows && index >= RowCount && index < Grid.Rows.Count; }

        /// <summary>Posts the cell being edited into the row.</summary>
        public bool PostEditor() { if (Grid != null && Grid.IsCurrentCellInEditMode) return Grid.CommitEdit(DataGridViewDataErrorContexts.Commit); return true; }
        public void CloseEditor() { if (Grid != null && Grid.IsCurrentCellInEditMode) Grid.EndEdit(); }
        public void ShowEditor() { Grid?.BeginEdit(true); }
        public void HideEditor() { Grid?.CancelEdit(); }
        public bool UpdateCurrentRow()
        {
            CloseEditor();
            if (GridControl?.DataSource != null && Grid != null)
            {
                BindingManagerBase bm = Grid.BindingContext[GridControl.DataSource, GridControl.DataMember];
                bm.EndCurrentEdit();
            }
            return true;
        }
        public override void RefreshData() { Grid?.Invalidate(); }
        public void RefreshRow(int rowHandle) { if (IsShownRow(rowHandle)) Grid.InvalidateRow(rowHandle); }

        // ---- selection ----
        public int[] GetSelectedRows()
        {
            if (Grid == null) return new int[0];
            List<int> rows = new List<int>();
            foreach (DataGridViewRow r in Grid.SelectedRows) if (r.Index < RowCount) rows.Add(r.Index);
            if (rows.Count == 0 && Grid.SelectedCells.Count > 0)
                foreach (DataGridViewCell c in Grid.SelectedCells) if (!rows.Contains(c.RowIndex)) rows.Add(c.RowIndex);
            if (rows.Count == 0 && IsValidRowHandle(FocusedRowHandle)) rows.Add(FocusedRowHandle);
            rows.Sort();
            return rows.ToArray();
        }
        public int SelectedRowsCount { get { return GetSelectedRows().Length; } }
        public void SelectRow(int rowHandle) { if (IsShownRow(rowHandle)) Grid.Rows[rowHandle].Selected = true; }
        public void UnselectRow(int rowHandle) { if (IsShownRow(rowHandle)) Grid.Rows[rowHandle].Selected = false; }
        public bool IsRowSelected(int rowHandle) { return IsShownRow(rowHandle) ? Grid.Rows[rowHandle].Selected : rowHandle == FocusedRowHandle; }
        public void SelectRange(int startRowHandle, int endRowHandle)
        {
            for (int i = Math.Min(startRowHandle, endRowHandle); i <= Math.Max(startRowHandle, endRowHandle); i++) SelectRow(i);
        }
        public void SelectAll() { Grid?.SelectAll(); }
        public void ClearSelection() { Grid?.ClearSelection(); }

        // ---- sorting, filtering ----
        public void ClearSorting() { if (DataSource is DataView dv) dv.Sort = ""; }
        public void ClearColumnsFilter() { if (DataSource is DataView dv) dv.RowFilter = ""; ActiveFilterString = ""; }
        /// <summary>The sorted columns: those with a SortOrder, or the grid's header sort.</summary>
        public List<GridColumn> SortedColumns
        {
            get
            {
                List<GridColumn> list = Columns.Cast<GridColumn>().Where(c => c.SortOrder != ColumnSortOrder.None).OrderBy(c => c.SortIndex).ToList();
                if (list.Count == 0 && Grid?.SortedColumn?.Tag is GridColumn sc)
                {
                    sc.SortOrder = Grid.SortOrder == System.Windows.Forms.SortOrder.Descending ? ColumnSortOrder.Descending : ColumnSortOrder.Ascending;
                    list.Add(sc);
                }
                return list;
            }
        }

        // ---- export ----
        public void ExportToXls(string filePath) { Export(filePath, new NPOI.HSSF.UserModel.HSSFWorkbook()); }
        public void ExportToXlsx(string filePath) { Export(filePath, new NPOI.XSSF.UserModel.XSSFWorkbook()); }
        /// <summary>Writes the visible columns (captions, then display texts of all rows) to a workbook.</summary>
        private void Export(string filePath, NPOI.SS.UserModel.IWorkbook book)
        {
            NPOI.SS.UserModel.ISheet sheet = book.CreateSheet("Sheet1");
            List<GridColumn> cols = OrderedVisibleColumns().ToList();
            NPOI.SS.UserModel.IRow header = sheet.CreateRow(0);
            for (int c = 0; c < cols.Count; c++) header.CreateCell(c).SetCellValue(cols[c].Caption);
            for (int r = 0; r < RowCount; r++)
            {
                NPOI.SS.UserModel.IRow row = sheet.CreateRow(r + 1);
                for (int c = 0; c < cols.Count; c++)
                {
                    object value = GetRowCellValue(r, cols[c]);
                    NPOI.SS.UserModel.ICell cell = row.CreateCell(c);
                    if (value is IConvertible && !(value is string) && !(value is DateTime) && !(value is bool) && !(value is DBNull)) cell.SetCellValue(Convert.ToDouble(value));
                    else cell.SetCellValue(GetRowCellDisplayText(r, cols[c]));
                }
            }
            using (FileStream fs = new FileStream(filePath, FileMode.Create, FileAccess.Write)) book.Write(fs);
        }
        /// <summary>The value of the focused cell (focused row, focused column).</summary>
        public object GetFocusedValue() { return FocusedColumn == null ? null : GetFocusedRowCellValue(FocusedColumn); }
        /// <summary>Writes the visible columns (captions, then display texts of all rows) as an HTML table.</summary>
        public void ExportToHtml(string filePath)
        {
            List<GridColumn> cols = OrderedVisibleColumns().ToList();
            System.Text.StringBuilder html = new System.Text.StringBuilder("<html><head><meta charset=\"utf-8\"></head><body><table border=\"1\"><tr>");
            foreach (GridColumn col in cols) html.Append("<th>").Append(System.Net.WebUtility.HtmlEncode(col.Caption)).Append("</th>");
            html.Append("</tr>");
            for (int r = 0; r < RowCount; r++)
            {
                html.Append("<tr>");
                foreach (GridColumn col in cols) html.Append("<td>").Append(System.Net.WebUtility.HtmlEncode(GetRowCellDisplayText(r, col))).Append("</td>");
                html.Append("</tr>");
            }
            File.WriteAllText(filePath, html.Append("</table></body></html>").ToString(), System.Text.Encoding.UTF8);
        }

        /// <summary>
        /// A row that the screen adds to the table while the grid's new-item row has begun an empty
        /// row in the DataView (StockManager's picked items) is shown: Mono's grid leaves such a row out. The
        /// new-item row is taken away, its untouched begun row given up, the list read again and the
        /// new-item row put back.
        /// </summary>
        private DataView watchedList;
        private void WatchList()
        {
            if (watchedList != null) watchedList.ListChanged -= OnListChanged;
            if (watchedTable != null) watchedTable.ColumnChanged -= OnColumnChanged;
            watchedList = DataSource as DataView;
            watchedTable = watchedList?.Table;
            ((ViewGrid)Grid).ChangedRow = -1;
            if (watchedList != null) watchedList.ListChanged += OnListChanged;
            if (watchedTable != null) watchedTable.ColumnChanged += OnColumnChanged;
        }
        private void OnListChanged(object sender, ListChangedEventArgs e)
        {
            DataGridView grid = Grid;
            if (e.ListChangedType != ListChangedType.ItemAdded || grid == null) return;
            DataView list = (DataView)sender;
            // Mono's grid shows the row that its new-item row began once more as it is ended into the table.
            if (grid.Rows.Count - (grid.AllowUserToAddRows ? 1 : 0) > list.Count) grid.Rows.RemoveAt(list.Count);
            if (!grid.IsHandleCreated || grid.IsCurrentRowDirty) return;
            grid.BeginInvoke((MethodInvoker)delegate
            {
                if (watchedList != list || grid.IsCurrentRowDirty) return;
                int shown = grid.Rows.Count - (grid.AllowUserToAddRows ? 1 : 0);
                if (shown >= RowCount) return;
                bool allowAdd = grid.AllowUserToAddRows;
                grid.AllowUserToAddRows = false;
                foreach (DataRowView begun in list.Cast<DataRowView>().Where(r => r.IsNew).ToList()) begun.CancelEdit();
                ((CurrencyManager)grid.BindingContext[GridControl.DataSource, GridControl.DataMember]).Refresh();
                grid.AllowUserToAddRows = allowAdd;
            });
        }

        /// <summary>A row whose cells were edited has been left (its edits are in the data row).</summary>
        public event RowObjectEventHandler RowUpdated;
        private bool writingEditor;
        /// <summary>The row validated as it was left (and its grid row), posted once it is left.</summary>
        private object validatedRow;
        private int validatedIndex;
        /// <summary>The validated row is posted: a move to another row has ended its edit, leaving the grid ends it here.</summary>
        private void RaiseRowUpdated(object sender, DataGridViewCellEventArgs e)
        {
            if (validatedRow == null || e.RowIndex != validatedIndex) return;
            object row = validatedRow;
            validatedRow = null;
            if (Grid.CurrentCell != null && Grid.CurrentCell.RowIndex == e.RowIndex) Grid.BindingContext[GridControl.DataSource, GridControl.DataMember].EndCurrentEdit();
            RowUpdated?.Invoke(this, new RowObjectEventArgs(((IList)DataSource).IndexOf(row), row));
        }

        /// <summary>A value set in code (SetRowCellValue, the data row) for the cell being edited is shown
        /// in its editor, which would else write its old text back when it is left.</summary>
        private DataTable watchedTable;
        private void OnColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            DataGridView grid = Grid;
            if (grid == null || writingEditor || !grid.IsCurrentCellInEditMode) return;
            DataGridViewCell cell = grid.CurrentCell;
            if (string.Equals(grid.Columns[cell.ColumnIndex].DataPropertyName, e.Column.ColumnName, StringComparison.OrdinalIgnoreCase) && (grid.Rows[cell.RowIndex].DataBoundItem as DataRowView)?.Row == e.Row)
                grid.RefreshEdit();
        }
    }
}

namespace DevExpress.Data
{
    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);
    public class SelectionChangedEventArgs : EventArgs
    {
        public SelectionChangedEventArgs(CollectionChangeAction action, int controllerRow) { Action = action; ControllerRow = controllerRow; }
        public CollectionChangeAction Action { get; }
        public int ControllerRow { get; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridViewAppearances
    {
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject OddRow { get; } = new AppearanceObject();
        public AppearanceObject GroupRow { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
        public AppearanceObject FooterPanel { get; } = new AppearanceObject();
        public AppearanceObject GroupPanel { get; } = new AppearanceObject();
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
        public AppearanceObject RowSeparator { get; } = new AppearanceObject();
        public AppearanceObject BandPanel { get; } = new AppearanceObject();
        public AppearanceObject HorzLine { get; } = new AppearanceObject();
        public AppearanceObject VertLine { get; } = new AppearanceObject();
    }

    public enum NewItemRowPosition { None, Top, Bottom }
    public enum GridMultiSelectMode { RowSelect, CellSelect, CheckBoxRowSelect }
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }
    public enum ShowFilterPanelMode { Default, ShowAlways, Never }

    public class GridOptionsView
    {
        internal GridView Owner;
        private bool showGroupPanel = true, enableEvenRow, showIndicator = true;
        private NewItemRowPosition newItemRowPosition;
        public bool ShowGroupPanel { get { return showGroupPanel; } set { showGroupPanel = value; } }
        public bool ShowIndicator { get { return showIndicator; } set { showIndicator = value; Owner?.ApplyOptions(); } }
        public bool EnableAppearanceEvenRow { get { return enableEvenRow; } set { enableEvenRow = value; Owner?.ApplyOptions(); } }
        public bool EnableAppearanceOddRow { get; set; }
        public NewItemRowPosition NewItemRowPosition { get { return newItemRowPosition; } set { newItemRowPosition = value; Owner?.ApplyOptions(); } }
        public bool ColumnAutoWidth { get; set; } = true;
        public bool ShowFooter { get; set; }
        public bool ShowAutoFilterRow { get; set; }
        public bool ShowColumnHeaders { get; set; } = true;
        public bool ShowViewCaption { get; set; }
        public bool AllowCellMerge { get; set; }
        public bool RowAutoHeight { get; set; }
        public bool ShowHorzLines { get; set; } = true;
        public bool ShowVertLines { get; set; } = true;
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
        public bool ShowBands { get; set; } = true;
    }

    public class GridOptionsCustomization
    {
        public bool AllowFilter { get; set; } = true;
        public bool AllowSort { get; set; } = true;
        public bool AllowGroup { get; set; } = true;
        public bool AllowColumnMoving { get; set; } = true;
        public bool AllowColumnResizing { get; set; } = true;
        public bool AllowBandMoving { get; set; } = true;
        public bool AllowQuickHideColumns { get; set; } = true;
        public bool AllowRowSizing { get; set; }
    }

    public class GridOptionsMenu
    {
        public bool EnableColumnMenu { get; set; } = true;
        public bool EnableFooterMenu { get; set; } = true;
        public bool EnableGroupPanelMenu { get; set; } = true;
    }

    public class IndicatorObjectInfoArgs
    {
        public bool IsRowIndicator { get; set; }
        public string DisplayText { get; set; }
    }
    public delegate void RowIndicatorCustomDrawEventHandler(object sender, RowIndicatorCustomDrawEventArgs e);
    public class RowIndicatorCustomDrawEventArgs : EventArgs
    {
        public RowIndicatorCustomDrawEventArgs(int rowHandle, IndicatorObjectInfoArgs info) { RowHandle = rowHandle; Info = info; }
        public int RowHandle { get; }
        public IndicatorObjectInfoArgs Info { get; }
        public bool Handled { get; set; }
    }

    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);
    public class RowCellStyleEventArgs : EventArgs
    {
        public RowCellStyleEventArgs(int rowHandle, GridColumn column, AppearanceObject appearance) { RowHandle = rowHandle; Column = column; Appearance = appearance; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public AppearanceObject Appearance { get; }
        public object CellValue { get { return (Column?.View)?.GetRowCellValue(RowHandle, Column); } }
    }

    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);
    public class RowStyleEventArgs : EventArgs
    {
        public RowStyleEventArgs(int rowHandle, AppearanceObject appearance) { RowHandle = rowHandle; Appearance = appearance; }
        public int RowHandle { get; }
        public AppearanceObject Appearance { get; }
    }

    public delegate void InitNewRowEventHandler(object sender, InitNewRowEventArgs e);
    public class InitNewRowEventArgs : EventArgs
    {
        public InitNewRowEventArgs(int rowHandle) { RowHandle = rowHandle; }
        public int RowHandle { get; }
    }

    /// <summary>A grid of rows; rows are numbered through CustomDrawRowIndicator and styled through RowStyle / RowCellStyle.</summary>
    public class GridView : ColumnView
    {
        private int indicatorWidth = -1;
        public event RowIndicatorCustomDrawEventHandler CustomDrawRowIndicator;
        public event RowCellStyleEventHandler RowCellStyle;
        public event RowStyleEventHandler RowStyle;
        public event InitNewRowEventHandler InitNewRow;

        public GridView() { OptionsView.Owner = this; }
        public GridView(GridControl grid) : this() { grid.MainView = this; }
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
        public string GroupPanelText { get; set; } = "";
        public GridGroupSummaryItemCollection GroupSummary { get; } = new GridGroupSummaryItemCollection();
        public string NewItemRowText { get; set; } = "";
        public string ViewCaption { get; set; } = "";
        public int IndicatorWidth { get { return indicatorWidth; } set { indicatorWidth = value; ApplyOptions(); } }
        public int RowHeight { get; set; } = -1;
        public int RowSeparatorHeight { get; set; }
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public Rectangle CustomizationFormBounds { get; set; }

        protected override void ApplyViewOptions(DataGridView grid)
        {
            grid.RowHeadersVisible = OptionsView.ShowIndicator;
            if (indicatorWidth > 4) grid.RowHeadersWidth = indicatorWidth;
            grid.AllowUserToAddRows = OptionsView.NewItemRowPosition != NewItemRowPosition.None && Editable;
            grid.AlternatingRowsDefaultCellStyle.BackColor = OptionsView.EnableAppearanceEvenRow && !Appearance.EvenRow.BackColor.IsEmpty ? Appearance.EvenRow.BackColor : Color.Empty;
        }
        protected override void Attach(DataGridView grid)
        {
            base.Attach(grid);
            Appearance.EvenRow.Changed += (s, e) => ApplyOptions();
            grid.CellMouseClick += RaiseRowCellClick;
        }
        protected override void RaiseInitNewRow(int rowHandle) { InitNewRow?.Invoke(this, new InitNewRowEventArgs(rowHandle)); }

        /// <summary>Row numbers (the indicator) come from CustomDrawRowIndicator's DisplayText.</summary>
        protected override void OnRowsShown()
        {
            ApplyOptions();
            if (CustomDrawRowIndicator == null || Grid == null) return;
            for (int i = 0; i < Math.Min(RowCount, Grid.Rows.Count); i++)
            {
                RowIndicatorCustomDrawEventArgs e = new RowIndicatorCustomDrawEventArgs(i, new IndicatorObjectInfoArgs { IsRowIndicator = true });
                CustomDrawRowIndicator(this, e);
                Grid.Rows[i].HeaderCell.Value = e.Info.DisplayText;
            }
        }
        protected override void FormatCell(DataGridViewCellFormattingEventArgs e)
        {
            base.FormatCell(e);
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            DrawCell(e);
            AppearanceObject a = new AppearanceObject();
            RowStyle?.Invoke(this, new RowStyleEventArgs(e.RowIndex, a));
            if (RowCellStyle != null) RowCellStyle(this, new RowCellStyleEventArgs(e.RowIndex, Grid.Columns[e.ColumnIndex].Tag as GridColumn, a));
            if (a.Font != null) e.CellStyle.Font = a.Font;
            if (!a.ForeColor.IsEmpty) e.CellStyle.ForeColor = a.ForeColor;
            if (!a.BackColor.IsEmpty) e.CellStyle.BackColor = a.BackColor;
        }

        public void BestFitColumns() { Grid?.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells); }
        public void ExpandAllGroups() { }
        public void CollapseAllGroups() { }
        public void ShowCustomization() { }

        /// <summary>CustomDrawCell's DisplayText replaces the cell's text.</summary>
        public event RowCellCustomDrawEventHandler CustomDrawCell;
        private void DrawCell(DataGridViewCellFormattingEventArgs e)
        {
            if (CustomDrawCell == null || !(Grid.Columns[e.ColumnIndex].Tag is GridColumn col)) return;
            object value = GetRowCellValue(e.RowIndex, col);
            RowCellCustomDrawEventArgs ce = new RowCellCustomDrawEventArgs(e.RowIndex, col, value, Convert.ToString(e.Value));
            CustomDrawCell(this, ce);
            if (ce.DisplayText != Convert.ToString(e.Value)) { e.Value = ce.DisplayText; e.FormattingApplied = true; }
        }
        /// <summary>A click on a data cell (StockManager's serial column).</summary>
        public event RowCellClickEventHandler RowCellClick;
        private void RaiseRowCellClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (RowCellClick == null || e.RowIndex < 0 || e.RowIndex >= RowCount || e.ColumnIndex < 0 || !(Grid.Columns[e.ColumnIndex].Tag is GridColumn col)) return;
            RowCellClick(this, new RowCellClickEventArgs(e, e.RowIndex, col, GetRowCellValue(e.RowIndex, col)));
        }
    }
}

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class BandedGridColumn : GridColumn
    {
        public GridBand OwnerBand { get; internal set; }
        public int RowIndex { get; set; }
        public int ColVIndex { get; set; }
        public bool AutoFillDown { get; set; }
    }

    public class GridBandColumnCollection : CollectionBase
    {
        private readonly GridBand band;
        internal GridBandColumnCollection(GridBand band) { this.band = band; }
        public BandedGridColumn this[int index] { get { return (BandedGridColumn)List[index]; } }
        public int Add(BandedGridColumn column) { column.OwnerBand = band; return List.Add(column); }
        public void AddRange(BandedGridColumn[] columns) { foreach (BandedGridColumn c in columns) Add(c); }
    }

    public class GridBand
    {
        public GridBand() { Columns = new GridBandColumnCollection(this); Children = new GridBandCollection(); }
        public string Caption { get; set; } = "";
        public string Name { get; set; } = "";
        private bool visible = true;
        /// <summary>A band hidden hides its columns and the bands in it; shown again, they are shown again. The view of
        /// its columns remakes its grid's columns (a band hidden in code after the grid was bound).</summary>
        public bool Visible
        {
            get { return visible; }
            set
            {
                if (visible == value) return;
                visible = value;
                AllColumns().FirstOrDefault(c => c.View != null)?.View.OnColumnsChanged();
            }
        }
        private IEnumerable<BandedGridColumn> AllColumns() { return Columns.Cast<BandedGridColumn>().Concat(Children.Cast<GridBand>().SelectMany(b => b.AllColumns())); }
        public int VisibleIndex { get; set; }
        public int Width { get; set; }
        public int RowCount { get; set; } = 1;
        public GridBandColumnCollection Columns { get; }
        public GridBandCollection Children { get; }
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public OptionsBand OptionsBand { get; } = new OptionsBand();
        public object Tag { get; set; }
        public FixedStyle Fixed { get; set; }
    }
    public class OptionsBand
    {
        public bool AllowMove { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public bool FixedWidth { get; set; }
        public bool ShowCaption { get; set; } = true;
    }

    public class GridBandCollection : CollectionBase
    {
        public GridBand this[int index] { get { return (GridBand)List[index]; } }
        public GridBand this[string name] { get { foreach (GridBand b in List) if (b.Name == name) return b; return null; } }
        public int Add(GridBand band) { return List.Add(band); }
        public GridBand AddBand(string caption) { GridBand b = new GridBand { Caption = caption }; Add(b); return b; }
        public void AddRange(GridBand[] bands) { foreach (GridBand b in bands) Add(b); }
    }

    /// <summary>A grid whose columns sit in bands, band by band; the bands' captions head their columns.</summary>
    public class BandedGridView : GridView
    {
        public BandedGridView() { }
        public BandedGridView(GridControl grid) : base(grid) { }
        public GridBandCollection Bands { get; } = new GridBandCollection();
        protected override GridColumn CreateColumn() { return new BandedGridColumn(); }
        protected override IEnumerable<GridColumn> OrderedVisibleColumns()
        {
            List<GridColumn> result = new List<GridColumn>();
            AddBandColumns(Bands, result);
            foreach (GridColumn c in base.OrderedVisibleColumns()) if (!result.Contains(c)) result.Add(c);
            return result;
        }
        private static void AddBandColumns(GridBandCollection bands, List<GridColumn> result)
        {
            foreach (GridBand band in bands.Cast<GridBand>().Where(b => b.Visible))
            {
                AddBandColumns(band.Children, result);
                foreach (BandedGridColumn c in band.Columns.Cast<BandedGridColumn>().Where(c => c.Visible).OrderBy(c => c.ColVIndex))
                    result.Add(c);
            }
        }

        // ---- band headers: a header row per band level above the columns' own, each band's caption across its columns ----
        protected override void Attach(DataGridView grid)
        {
            base.Attach(grid);
            grid.CellPainting += PaintHeader;
            grid.Scroll += (s, e) => { if (e.ScrollOrientation == ScrollOrientation.HorizontalScroll) grid.Invalidate(); };
        }
        protected override void ApplyViewOptions(DataGridView grid)
        {
            base.ApplyViewOptions(grid);
            int levels = BandLevels();
            if (levels == 0) return;
            grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            grid.ColumnHeadersHeight = (levels + 1) * ((grid.ColumnHeadersDefaultCellStyle.Font ?? grid.Font).Height + 8);
        }
        private int BandLevels() { return OptionsView.ShowBands ? Levels(Bands) : 0; }
        private static int Levels(GridBandCollection bands)
        {
            int levels = 0;
            foreach (GridBand band in bands) if (band.Visible) levels = Math.Max(levels, 1 + Levels(band.Children));
            return levels;
        }
        /// <summary>The bands above a column, outermost first; none when it is in no band.</summary>
        private List<GridBand> BandsOf(object column)
        {
            List<GridBand> path = new List<GridBand>();
            if (column is BandedGridColumn c && c.OwnerBand != null) FindBand(Bands, c.OwnerBand, path);
            return path;
        }
        protected override bool InHiddenBand(GridColumn column) { return BandsOf(column).Any(b => !b.Visible); }
        private static bool FindBand(GridBandCollection bands, GridBand target, List<GridBand> path)
        {
            foreach (GridBand band in bands)
            {
                path.Add(band);
                if (band == target || FindBand(band.Children, target, path)) return true;
                path.RemoveAt(path.Count - 1);
            }
            return false;
        }
        private void PaintHeader(object sender, DataGridViewCellPaintingEventArgs e)
        {
            DataGridView grid = (DataGridView)sender;
            int levels = BandLevels();
            if (levels == 0 || e.RowIndex != -1 || e.ColumnIndex < 0) return;
            DataGridViewColumn shownColumn = grid.Columns[e.ColumnIndex];
            List<DataGridViewColumn> shown = grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).ToList();
            int at = shown.IndexOf(shownColumn), line = e.CellBounds.Height / (levels + 1);
            List<GridBand> path = BandsOf(shownColumn.Tag);
            using (Brush back = new SolidBrush(e.CellStyle.BackColor.IsEmpty ? SystemColors.Control : e.CellStyle.BackColor)) e.Graphics.FillRectangle(back, e.CellBounds);
            Region clip = e.Graphics.Clip;
            e.Graphics.SetClip(e.CellBounds, System.Drawing.Drawing2D.CombineMode.Intersect);
            for (int level = 0; level < path.Count; level++)
            {
                // The band spans the shown columns beside this one that are under it too.
                int left = e.CellBounds.Left, right = e.CellBounds.Right;
                for (int k = at - 1; k >= 0 && BandsOf(shown[k].Tag).Contains(path[level]); k--) left -= shown[k].Width;
                for (int k = at + 1; k < shown.Count && BandsOf(shown[k].Tag).Contains(path[level]); k++) right += shown[k].Width;
                DrawHeaderBox(e, new Rectangle(left, e.CellBounds.Top + level * line, right - left, line),
                    path[level].OptionsBand.ShowCaption ? path[level].Caption : "", path[level].AppearanceHeader, HorzAlignment.Center);
            }
            AppearanceObject header = (shownColumn.Tag as GridColumn)?.AppearanceHeader ?? new AppearanceObject();
            DrawHeaderBox(e, Rectangle.FromLTRB(e.CellBounds.Left, e.CellBounds.Top + path.Count * line, e.CellBounds.Right, e.CellBounds.Bottom), shownColumn.HeaderText, header, HorzAlignment.Near);
            e.Graphics.Clip = clip;
            e.Handled = true;
        }
        private static void DrawHeaderBox(DataGridViewCellPaintingEventArgs e, Rectangle box, string text, AppearanceObject appearance, HorzAlignment alignment)
        {
            e.Graphics.DrawLine(SystemPens.ControlDark, box.Left, box.Bottom - 1, box.Right - 1, box.Bottom - 1);
            e.Graphics.DrawLine(SystemPens.ControlDark, box.Right - 1, box.Top, box.Right - 1, box.Bottom - 1);
            if (appearance.TextOptions.HAlignment != HorzAlignment.Default) alignment = appearance.TextOptions.HAlignment;
            TextFormatFlags flags = TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis
                | (alignment == HorzAlignment.Center ? TextFormatFlags.HorizontalCenter : alignment == HorzAlignment.Far ? TextFormatFlags.Right : TextFormatFlags.Left);
            TextRenderer.DrawText(e.Graphics, text, appearance.Font ?? e.CellStyle.Font, box, e.CellStyle.ForeColor.IsEmpty ? SystemColors.ControlText : e.CellStyle.ForeColor, flags);
        }
    }

    public class AdvBandedGridView : BandedGridView
    {
        public AdvBandedGridView() { }
        public AdvBandedGridView(GridControl grid) : base(grid) { }
    }
}

namespace DevExpress.XtraGrid.Views.Card { internal class NamespaceAnchor { } }
namespace DevExpress.XtraGrid.Views.Printing { internal class NamespaceAnchor { } }
namespace DevExpress.XtraGrid.Views.Layout { internal class NamespaceAnchor { } }
namespace DevExpress.XtraGrid.Views.Layout.ViewInfo { internal class NamespaceAnchor { } }
namespace DevExpress.Data.Filtering { internal class NamespaceAnchor { } }
namespace DevExpress.XtraGrid.Localization { internal class NamespaceAnchor { } }
namespace DevExpress.XtraPrinting { internal class NamespaceAnchor { } }
namespace DevExpress.XtraGrid.Menu { internal class NamespaceAnchor { } }
namespace DevExpress.XtraGrid.Views.Grid.ViewInfo { internal class NamespaceAnchor { } }
namespace DevExpress.XtraGrid.Repository { internal class NamespaceAnchor { } }
namespace DevExpress.XtraGrid.Registrator { internal class NamespaceAnchor { } }
namespace DevExpress.Utils.Menu { internal class NamespaceAnchor { } }
