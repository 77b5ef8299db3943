// Stand-in for DevExpress.XtraEditors.Repository: the settings of an editor (its Properties), shared
// by an editor control or a grid column. A setting that changes what is shown tells the owner editor.
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        private bool readOnly;
        private string nullText = "";
        private int updateCount;

        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;

        public BaseEdit OwnerEdit { get; internal set; }
        public virtual string EditorTypeName { get { return "BaseEdit"; } }
        public string Name { get; set; }
        public object Tag { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public AppearanceObject AppearanceFocused { get; } = new AppearanceObject();
        public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public bool AutoHeight { get; set; } = true;
        public bool AllowFocused { get; set; } = true;
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; OnChanged(); } }
        public string NullText { get { return nullText; } set { nullText = value ?? ""; OnChanged(); } }

        /// <summary>Text shown for a value: DisplayFormat, or "" for null.</summary>
        public virtual string GetDisplayText(object editValue)
        {
            if (editValue == null || editValue == DBNull.Value) return "";
            return DisplayFormat.GetDisplayText(editValue);
        }
        /// <summary>Text shown while the value is being edited.</summary>
        public virtual string GetEditText(object editValue)
        {
            if (editValue == null || editValue == DBNull.Value) return "";
            return string.IsNullOrEmpty(EditFormat.FormatString) ? Convert.ToString(editValue) : EditFormat.GetDisplayText(editValue);
        }

        /// <summary>Tells the owner editor that a shown setting changed.</summary>
        protected internal void OnChanged()
        {
            if (updateCount == 0 && OwnerEdit != null) OwnerEdit.ApplyProperties();
        }
        public void BeginUpdate() { updateCount++; }
        public void EndUpdate() { if (updateCount > 0) updateCount--; OnChanged(); }
        /// <summary>
        /// In this stub, Assign copies only ReadOnly, NullText and the two formats. DevExpress's
        /// Assign also copies the item's other settings and its appearances.
        /// </summary>
        public virtual void Assign(RepositoryItem item)
        {
            ReadOnly = item.ReadOnly;
            NullText = item.NullText;
            DisplayFormat.FormatType = item.DisplayFormat.FormatType;
            DisplayFormat.FormatString = item.DisplayFormat.FormatString;
            EditFormat.FormatType = item.EditFormat.FormatType;
            EditFormat.FormatString = item.EditFormat.FormatString;
        }
        internal void RaiseEditValueChanged(object sender) { EditValueChanged?.Invoke(sender, EventArgs.Empty); }
        internal void RaiseEditValueChanging(object sender, ChangingEventArgs e) { EditValueChanging?.Invoke(sender, e); }
        public void BeginInit() { BeginUpdate(); }
        public void EndInit() { EndUpdate(); }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        private int maxLength;
        private char passwordChar;
        public override string EditorTypeName { get { return "TextEdit"; } }
        public MaskProperties Mask { get; } = new MaskProperties();
        public int MaxLength { get { return maxLength; } set { maxLength = value; OnChanged(); } }
        public char PasswordChar { get { return passwordChar; } set { passwordChar = value; OnChanged(); } }
        public CharacterCasing CharacterCasing { get; set; }
        public bool UseSystemPasswordChar { get; set; }
        public override string GetDisplayText(object editValue)
        {
            // Only a numeric mask serves as the display format in this stub. DevExpress also
            // applies date-time masks when UseMaskAsDisplayFormat is set.
            if (Mask.UseMaskAsDisplayFormat && !string.IsNullOrEmpty(Mask.EditMask) && editValue is IFormattable f && Mask.MaskType == MaskType.Numeric)
                return f.ToString(Mask.EditMask, System.Globalization.CultureInfo.CurrentCulture);
            return base.GetDisplayText(editValue);
        }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        private TextEditStyles textEditStyle;
        public event ButtonPressedEventHandler ButtonClick;
        public override string EditorTypeName { get { return "ButtonEdit"; } }
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public TextEditStyles TextEditStyle { get { return textEditStyle; } set { textEditStyle = value; OnChanged(); } }
        internal void RaiseButtonClick(object sender, ButtonPressedEventArgs e) { ButtonClick?.Invoke(sender, e); }
    }

    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public override string EditorTypeName { get { return "PopupBaseEdit"; } }
        public ShowDropDown ShowDropDown { get; set; }
        public bool ShowPopupShadow { get; set; } = true;
        public Size PopupFormMinSize { get; set; }
        public Size PopupFormSize { get; set; }
        public bool CloseOnOuterMouseClick { get; set; } = true;
    }

    public class RepositoryItemPopupBaseAutoSearchEdit : RepositoryItemPopupBase
    {
        public bool ImmediatePopup { get; set; }
    }

    /// <summary>The list of a lookup: DataSource rows, DisplayMember shown, ValueMember kept.</summary>
    public class RepositoryItemLookUpEditBase : RepositoryItemPopupBaseAutoSearchEdit
    {
        private object dataSource;
        private string displayMember = "", valueMember = "";
        public override string EditorTypeName { get { return "LookUpEditBase"; } }
        public object DataSource { get { return dataSource; } set { dataSource = value; OnChanged(); } }
        public string DisplayMember { get { return displayMember; } set { displayMember = value ?? ""; OnChanged(); } }
        public string ValueMember { get { return valueMember; } set { valueMember = value ?? ""; OnChanged(); } }
        public BestFitMode BestFitMode { get; set; }
        public PopupFilterMode PopupFilterMode { get; set; }

        /// <summary>The rows in the order shown (a DataTable's DefaultView).</summary>
        internal IList DataList { get { return ListHelper.GetList(dataSource); } }
        public int GetDataSourceRowIndex(string fieldName, object value)
        {
            IList list = DataList;
            if (list == null || value == null || value == DBNull.Value) return -1;
            for (int i = 0; i < list.Count; i++)
                if (ListHelper.SameValue(ListHelper.GetValue(list[i], fieldName), value)) return i;
            return -1;
        }
        public object GetDataSourceValue(string fieldName, int rowIndex)
        {
            IList list = DataList;
            if (list == null || rowIndex < 0 || rowIndex >= list.Count) return null;
            return ListHelper.GetValue(list[rowIndex], fieldName);
        }
        public object GetDataSourceRowByKeyValue(object keyValue)
        {
            int i = GetDataSourceRowIndex(ValueMember, keyValue);
            return i < 0 ? null : DataList[i];
        }
        public object GetKeyValueByDisplayText(string displayText)
        {
            int i = GetDataSourceRowIndex(DisplayMember, displayText);
            return i < 0 ? null : GetDataSourceValue(ValueMember, i);
        }
        public override string GetDisplayText(object editValue)
        {
            int i = GetDataSourceRowIndex(ValueMember, editValue);
            return i < 0 ? "" : Convert.ToString(GetDataSourceValue(DisplayMember, i));
        }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        public override string EditorTypeName { get { return "LookUpEdit"; } }
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
        public bool ShowHeader { get; set; } = true;
        public bool ShowFooter { get; set; } = true;
        public int DropDownRows { get; set; } = 7;
        public int PopupWidth { get; set; }
        public int AutoSearchColumnIndex { get; set; }
    }

    public class RepositoryItemGridLookUpEdit : RepositoryItemLookUpEditBase
    {
        private XtraGrid.Views.Grid.GridView view;
        public override string EditorTypeName { get { return "GridLookUpEdit"; } }
        /// <summary>The columns of the drop-down grid.</summary>
        public XtraGrid.Views.Grid.GridView View { get { return view ?? (view = new XtraGrid.Views.Grid.GridView()); } set { view = value; } }
    }

    public class RepositoryItemComboBox : RepositoryItemPopupBaseAutoSearchEdit
    {
        public RepositoryItemComboBox() { Items = new ComboBoxItemCollection(this); }
        public override string EditorTypeName { get { return "ComboBoxEdit"; } }
        public ComboBoxItemCollection Items { get; }
        public int DropDownRows { get; set; } = 7;
        public bool Sorted { get; set; }
    }

    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        public override string EditorTypeName { get { return "DateEdit"; } }
        /// <summary>
        /// This stub fixes the display format at dd/MM/yyyy. DevExpress's DateEdit shows dates in
        /// the current culture's short date pattern by default.
        /// </summary>
        public RepositoryItemDateEdit() { DisplayFormat.FormatType = FormatType.DateTime; DisplayFormat.FormatString = "dd/MM/yyyy"; }
        public RepositoryItemTimeEdit VistaTimeProperties { get; } = new RepositoryItemTimeEdit();
        public DefaultBoolean VistaDisplayMode { get; set; }
        public DefaultBoolean VistaEditTime { get; set; }
        public DateTime MinValue { get; set; }
        public DateTime MaxValue { get; set; }
    }

    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit
    {
        public override string EditorTypeName { get { return "TimeEdit"; } }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private string caption = "";
        public override string EditorTypeName { get { return "CheckEdit"; } }
        public string Caption { get { return caption; } set { caption = value ?? ""; OnChanged(); } }
        public object ValueChecked { get; set; } = true;
        public object ValueUnchecked { get; set; } = false;
        public object ValueGrayed { get; set; }
        public bool AllowGrayed { get; set; }
        /// <summary>ValueChecked, or anything that reads as true (1, "True").</summary>
        public bool IsChecked(object value)
        {
            if (value == null || value == DBNull.Value) return false;
            if (ListHelper.SameValue(value, ValueChecked)) return true;
            if (ListHelper.SameValue(value, ValueUnchecked)) return false;
            try { return Convert.ToBoolean(value); } catch { return false; }
        }
        public override string GetDisplayText(object editValue) { return IsChecked(editValue) ? "Checked" : "Unchecked"; }
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        public override string EditorTypeName { get { return "SpinEdit"; } }
        public decimal MinValue { get; set; }
        public decimal MaxValue { get; set; }
        public decimal Increment { get; set; } = 1;
        public bool IsFloatValue { get; set; } = true;
    }

    public class RepositoryItemCalcEdit : RepositoryItemPopupBase
    {
        public override string EditorTypeName { get { return "CalcEdit"; } }
        public int Precision { get; set; } = 6;
        public string EditMask { get; set; }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        public override string EditorTypeName { get { return "MemoEdit"; } }
        public ScrollBars ScrollBars { get; set; } = ScrollBars.Vertical;
        public bool WordWrap { get; set; } = true;
        public bool AcceptsReturn { get; set; } = true;
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        private PictureSizeMode sizeMode;
        public override string EditorTypeName { get { return "PictureEdit"; } }
        public PictureSizeMode SizeMode { get { return sizeMode; } set { sizeMode = value; OnChanged(); } }
    }

    /// <summary>Items come from Items, or from DataSource (ValueMember / DisplayMember) when it is set.</summary>
    public class RepositoryItemCheckedComboBoxEdit : RepositoryItemPopupBase
    {
        private object dataSource;
        public override string EditorTypeName { get { return "CheckedComboBoxEdit"; } }
        public CheckedListBoxItemCollection Items { get; } = new CheckedListBoxItemCollection();
        public object DataSource { get { return dataSource; } set { dataSource = value; OnChanged(); } }
        public string DisplayMember { get; set; } = "";
        public string ValueMember { get; set; } = "";
        public char SeparatorChar { get; set; } = ',';
        public string SelectAllItemCaption { get; set; } = "(Select All)";
        public bool SelectAllItemVisible { get; set; } = true;
        internal void SyncItems()
        {
            IList list = ListHelper.GetList(dataSource);
            if (list == null) return;
            Items.Clear();
            foreach (object row in list)
                Items.Add(new CheckedListBoxItem(ListHelper.GetValue(row, ValueMember), Convert.ToString(ListHelper.GetValue(row, DisplayMember))));
        }
    }
}
