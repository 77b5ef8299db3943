// Stand-in for DevExpress XtraEditors: each editor is a Windows Forms control that hosts the nearest
// standard control (TextBox, ComboBox, DateTimePicker, CheckBox, ...), holds EditValue and raises
// EditValueChanged. Its settings live in a RepositoryItem (Properties), as in DevExpress, so that
// grid columns can share them. Painting, skins and designer support are not rebuilt.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class BaseControl : System.Windows.Forms.Control
    {
        internal static readonly ToolTip SharedToolTip = new ToolTip();
        private string toolTip = "";
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        /// <summary>
        /// SuperTip and ToolTipController are only stored here, and nothing shows them. DevExpress
        /// shows the super tip and passes hints through the controller. Only ToolTip appears,
        /// through the shared Windows Forms ToolTip.
        /// </summary>
        public SuperToolTip SuperTip { get; set; }
        public ToolTipController ToolTipController { get; set; }
        public string ToolTip
        {
            get { return toolTip; }
            set { toolTip = value; SharedToolTip.SetToolTip(this, value); foreach (System.Windows.Forms.Control c in Controls) SharedToolTip.SetToolTip(c, value); }
        }
    }

    public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);
    public class ChangingEventArgs : CancelEventArgs
    {
        public ChangingEventArgs(object oldValue, object newValue) { OldValue = oldValue; NewValue = newValue; }
        public object OldValue { get; }
        public object NewValue { get; set; }
    }

    /// <summary>
    /// An editor: hosts Inner (a standard control) filling its bounds, keeps EditValue, shows it
    /// through UpdateDisplay and takes the user's input back through SetValueFromInner.
    /// </summary>
    public class BaseEdit : BaseControl, ISupportInitialize
    {
        private RepositoryItem properties;
        private object editValue;
        protected bool updatingDisplay;
        protected internal readonly System.Windows.Forms.Control Inner;

        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;

        public BaseEdit()
        {
            Inner = CreateInner();
            if (Inner != null)
            {
                Inner.Dock = DockStyle.Fill;
                Controls.Add(Inner);
                Inner.KeyDown += (s, e) => OnKeyDown(e);
                Inner.KeyUp += (s, e) => OnKeyUp(e);
                Inner.KeyPress += (s, e) => OnKeyPress(e);
                Inner.Click += (s, e) => OnClick(e);
                Inner.DoubleClick += (s, e) => OnDoubleClick(e);
                Inner.MouseDown += (s, e) => OnMouseDown(e);
                Inner.MouseUp += (s, e) => OnMouseUp(e);
                Inner.TextChanged += (s, e) => OnTextChanged(e);
            }
            Size = DefaultSize;
        }

        protected override Size DefaultSize { get { return new Size(100, 20); } }
        protected virtual System.Windows.Forms.Control CreateInner() { return null; }
        public virtual string EditorTypeName { get { return "BaseEdit"; } }
        protected virtual RepositoryItem CreateRepositoryItem() { return new RepositoryItem(); }

        public RepositoryItem Properties
        {
            get
            {
                if (properties == null)
                {
                    Registrator.EditorClassInfo info = Registrator.EditorRegistrationInfo.Default.Editors[EditorTypeName];
                    properties = info != null && info.EditorType == GetType() ? (RepositoryItem)Activator.CreateInstance(info.PropertiesType) : CreateRepositoryItem();
                    properties.OwnerEdit = this;
                    properties.Appearance.Changed += (s, e) => ApplyAppearance();
                }
                return properties;
            }
        }

        public virtual object EditValue
        {
            get { return editValue; }
            set
            {
                if (Equals(editValue, value)) return;
                ChangingEventArgs ce = new ChangingEventArgs(editValue, value);
                EditValueChanging?.Invoke(this, ce);
                Properties.RaiseEditValueChanging(this, ce);
                if (ce.Cancel) { UpdateDisplay(); return; }
                OldEditValue = editValue;
                editValue = ce.NewValue;
                IsModified = true;
                UpdateDisplay();
                OnEditValueChanged();
            }
        }
        public object OldEditValue { get; private set; }
        public bool IsModified { get; set; }

        protected virtual void OnEditValueChanged()
        {
            EditValueChanged?.Invoke(this, EventArgs.Empty);
            Properties.RaiseEditValueChanged(this);
        }

        /// <summary>Takes a value entered in the inner control, without redrawing the inner control.</summary>
        protected void SetValueFromInner(object value)
        {
            if (updatingDisplay) return;
            updatingDisplay = true;
            try { EditValue = value; }
            finally { updatingDisplay = false; }
        }

        /// <summary>Shows EditValue in the inner control.</summary>
        protected void UpdateDisplay()
        {
            if (updatingDisplay || Inner == null) return;
            updatingDisplay = true;
            try { ShowValue(); }
            finally { updatingDisplay = false; }
        }
        protected virtual void ShowValue() { Inner.Text = DisplayText; }
        public virtual string DisplayText { get { return Properties.GetDisplayText(EditValue); } }

        /// <summary>Reapplies Properties (read-only, length, data source, ...) to the inner control.</summary>
        protected internal virtual void ApplyProperties()
        {
            ApplyAppearance();
            UpdateDisplay();
        }
        protected virtual void ApplyAppearance()
        {
            AppearanceObject a = Properties.Appearance;
            System.Windows.Forms.Control target = Inner ?? this;
            if (a.Font != null) target.Font = a.Font;
            if (!a.ForeColor.IsEmpty) target.ForeColor = a.ForeColor;
            if (!a.BackColor.IsEmpty) target.BackColor = a.BackColor;
        }

        public override string Text
        {
            get { return Inner != null ? Inner.Text : base.Text; }
            set { EditValue = value; }
        }
        /// <summary>Colours set on the editor are given to the inner control too.</summary>
        public override Color BackColor
        {
            get { return base.BackColor; }
            set { base.BackColor = value; if (Inner != null) Inner.BackColor = value; }
        }
        public override Color ForeColor
        {
            get { return base.ForeColor; }
            set { base.ForeColor = value; if (Inner != null) Inner.ForeColor = value; }
        }

        public bool ReadOnly { get { return Properties.ReadOnly; } set { Properties.ReadOnly = value; } }
        public bool EnterMoveNextControl { get; set; }
        /// <summary>
        /// ErrorText is only stored in this stub, so setting it shows no error icon or hint. In
        /// DevExpress, an editor with ErrorText set shows an error icon beside it.
        /// </summary>
        public string ErrorText { get; set; }

        public new bool Focus() { return Inner != null && Inner.CanFocus ? Inner.Focus() : base.Focus(); }
        public new bool Focused { get { return ContainsFocus; } }
        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            if (Inner != null && Inner.CanFocus) Inner.Focus();
        }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (!e.Handled && EnterMoveNextControl && e.KeyCode == Keys.Enter && Parent != null)
            {
                e.Handled = e.SuppressKeyPress = true;
                Parent.SelectNextControl(this, true, true, true, true);
            }
        }
        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            UpdateDisplay();
        }
        protected override void OnEnabledChanged(EventArgs e) { base.OnEnabledChanged(e); if (Inner != null) Inner.Enabled = Enabled; }

        public virtual void Reset() { EditValue = null; }
        /// <summary>
        /// Always returns true and raises no validation event, unlike DevExpress, where DoValidate
        /// checks the pending value and returns false when it fails.
        /// </summary>
        public virtual bool DoValidate() { return true; }
        public virtual void SelectAll() { }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { ApplyProperties(); }
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); ApplyProperties(); }
    }

    public class TextEdit : BaseEdit
    {
        protected override System.Windows.Forms.Control CreateInner()
        {
            TextBox box = new TextBox();
            box.TextChanged += (s, e) => SetValueFromInner(ParseText(box.Text));
            return box;
        }
        protected TextBox TextBox { get { return Inner as TextBox; } }
        public override string EditorTypeName { get { return "TextEdit"; } }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemTextEdit(); }
        public new RepositoryItemTextEdit Properties { get { return (RepositoryItemTextEdit)base.Properties; } }

        /// <summary>Typed text becomes a string, or a number under a numeric mask.</summary>
        protected virtual object ParseText(string text)
        {
            if (Properties.Mask.MaskType == MaskType.Numeric)
            {
                decimal d;
                if (text.Trim() == "") return null;
                if (decimal.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out d)) return d;
            }
            return text;
        }
        protected override void ShowValue()
        {
            if (TextBox != null) TextBox.Text = TextBox.Focused ? Properties.GetEditText(EditValue) : DisplayText;
            else base.ShowValue();
        }
        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            if (TextBox == null) return;
            updatingDisplay = true;
            try { TextBox.Text = Properties.GetEditText(EditValue); } finally { updatingDisplay = false; }
            // As DevExpress, an editor entered has its text selected, so what is typed replaces it.
            TextBox.SelectAll();
            selectAfterClick = IsNumberBox && MouseButtons != MouseButtons.None;
        }
        /// <summary>
        /// A number box entered with a click keeps its text selected after the click (unless the
        /// click dragged a selection): its text is rewritten on entry (a 0 shown as "" under
        /// "#,###" becomes "0"), so the point clicked means nothing and the digits typed replace it.
        /// </summary>
        private bool selectAfterClick;
        protected virtual bool IsNumberBox { get { return Properties.Mask.MaskType == MaskType.Numeric; } }
        protected override void OnMouseUp(MouseEventArgs e)
        {
            if (selectAfterClick && TextBox != null && TextBox.SelectionLength == 0) TextBox.SelectAll();
            selectAfterClick = false;
            base.OnMouseUp(e);
        }
        protected internal override void ApplyProperties()
        {
            TextBox box = TextBox;
            if (box != null)
            {
                box.ReadOnly = Properties.ReadOnly;
                // A MaxLength of 0 becomes the text box's 32767-character limit, whereas in
                // DevExpress 0 means no limit.
                box.MaxLength = Properties.MaxLength > 0 ? Properties.MaxLength : 32767;
                box.PasswordChar = Properties.PasswordChar;
                box.CharacterCasing = Properties.CharacterCasing;
            }
            base.ApplyProperties();
        }
        public int MaxLength { get { return Properties.MaxLength; } set { Properties.MaxLength = value; } }
        /// <summary>Keeps the selection's length, as .NET's text box does (Mono's drops the selection).</summary>
        public int SelectionStart { get { return TextBox != null ? TextBox.SelectionStart : 0; } set { if (TextBox != null) TextBox.Select(value, TextBox.SelectionLength); } }
        public int SelectionLength { get { return TextBox != null ? TextBox.SelectionLength : 0; } set { if (TextBox != null) TextBox.SelectionLength = value; } }
        public string SelectedText { get { return TextBox != null ? TextBox.SelectedText : ""; } set { if (TextBox != null) TextBox.SelectedText = value; } }
        public override void SelectAll() { TextBox?.SelectAll(); }
    }

    public class ButtonEdit : TextEdit
    {
        public event ButtonPressedEventHandler ButtonClick;
        public override string EditorTypeName { get { return "ButtonEdit"; } }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemButtonEdit(); }
        public new RepositoryItemButtonEdit Properties { get { return (RepositoryItemButtonEdit)base.Properties; } }
        private readonly List<Button> shownButtons = new List<Button>();

        /// <summary>Shows the editor buttons (Ellipsis, Glyph, ...) as small buttons on the right.</summary>
        protected internal override void ApplyProperties()
        {
            base.ApplyProperties();
            if (!(Inner is TextBox)) return;
            foreach (Button b in shownButtons) { Controls.Remove(b); b.Dispose(); }
            shownButtons.Clear();
            foreach (EditorButton eb in Properties.Buttons)
            {
                if (!eb.Visible) continue;
                EditorButton current = eb;
                // Each visible button is a plain Button, 22 pixels wide and docked right,
                // captioned "..." when it has no Caption, whatever its Kind. DevExpress draws the
                // glyph of Kind (a cross for Delete, an arrow for DropDown) inside the editor's
                // border.
                Button b = new Button { Text = string.IsNullOrEmpty(eb.Caption) ? "..." : eb.Caption, Width = 22, Dock = DockStyle.Right, Image = eb.Image, TabStop = false };
                b.Click += (s, e) => RaiseButtonClick(current);
                shownButtons.Add(b);
                Controls.Add(b);
            }
        }
        protected internal void RaiseButtonClick(EditorButton button)
        {
            ButtonPressedEventArgs e = new ButtonPressedEventArgs(button);
            ButtonClick?.Invoke(this, e);
            Properties.RaiseButtonClick(this, e);
        }
    }

    /// <summary>A drop-down editor; its inner control is a ComboBox.</summary>
    public class PopupBaseEdit : ButtonEdit
    {
        public event EventHandler Popup;
        public event CloseUpEventHandler CloseUp;
        public event EventHandler QueryPopUp;
        public override string EditorTypeName { get { return "PopupBaseEdit"; } }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemPopupBase(); }
        public new RepositoryItemPopupBase Properties { get { return (RepositoryItemPopupBase)base.Properties; } }
        protected ComboBox ComboBox { get { return Inner as ComboBox; } }
        protected override System.Windows.Forms.Control CreateInner()
        {
            ComboBox box = new ComboBox { DropDownStyle = ComboBoxStyle.DropDown, IntegralHeight = false };
            box.SelectedIndexChanged += (s, e) => { if (!updatingDisplay) OnItemSelected(box.SelectedIndex); };
            box.TextChanged += (s, e) => { if (!updatingDisplay && box.Focused && box.SelectedIndex < 0) OnTextTyped(box.Text); };
            box.DropDown += (s, e) => { QueryPopUp?.Invoke(this, EventArgs.Empty); Popup?.Invoke(this, EventArgs.Empty); };
            box.DropDownClosed += (s, e) => CloseUp?.Invoke(this, new CloseUpEventArgs(EditValue));
            return box;
        }
        protected virtual void OnItemSelected(int index) { }
        protected virtual void OnTextTyped(string text) { }
        protected internal override void ApplyProperties()
        {
            ComboBox box = ComboBox;
            if (box != null)
            {
                box.Enabled = Enabled && !Properties.ReadOnly;
                box.DropDownStyle = Properties.TextEditStyle == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
            }
            base.ApplyProperties();
        }
        public void ShowPopup() { if (ComboBox != null) ComboBox.DroppedDown = true; }
        public void ClosePopup() { if (ComboBox != null) ComboBox.DroppedDown = false; }
        public bool IsPopupOpen { get { return ComboBox != null && ComboBox.DroppedDown; } }
    }

    public class PopupBaseAutoSearchEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemPopupBaseAutoSearchEdit(); }
        public new RepositoryItemPopupBaseAutoSearchEdit Properties { get { return (RepositoryItemPopupBaseAutoSearchEdit)base.Properties; } }
    }

    /// <summary>
    /// Shows Properties.DisplayMember of the rows of Properties.DataSource (a DataTable through its
    /// DefaultView, so its RowFilter and Sort apply) and keeps the chosen row's ValueMember as EditValue.
    /// </summary>
    public class LookUpEditBase : PopupBaseAutoSearchEdit
    {
        private IList shownList;
        public override string EditorTypeName { get { return "LookUpEditBase"; } }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemLookUpEditBase(); }
        public new RepositoryItemLookUpEditBase Properties { get { return (RepositoryItemLookUpEditBase)base.Properties; } }

        /// <summary>Fills the list again from the data source and shows EditValue in it.</summary>
        protected internal void RefreshItems()
        {
            ComboBox box = ComboBox;
            if (box == null) return;
            if (shownList is IBindingList old) old.ListChanged -= List_ListChanged;
            shownList = Properties.DataList;
            if (shownList is IBindingList bl) bl.ListChanged += List_ListChanged;
            bool was = updatingDisplay;
            updatingDisplay = true;
            try
            {
                box.BeginUpdate();
                box.Items.Clear();
                if (shownList != null)
                    foreach (object row in shownList) box.Items.Add(Convert.ToString(ListHelper.GetValue(row, Properties.DisplayMember)));
                box.EndUpdate();
            }
            finally { updatingDisplay = was; }
            UpdateDisplay();
        }
        private void List_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType != ListChangedType.ItemChanged) RefreshItems();
        }
        protected override void ShowValue()
        {
            ComboBox box = ComboBox;
            int index = Properties.GetDataSourceRowIndex(Properties.ValueMember, EditValue);
            if (index >= 0 && index < box.Items.Count) box.SelectedIndex = index;
            else
            {
                box.SelectedIndex = -1;
                box.Text = EditValue == null || EditValue == DBNull.Value ? (box.Focused ? "" : Properties.NullText) : "";
            }
        }
        protected override void OnItemSelected(int index)
        {
            if (index < 0 || shownList == null || index >= shownList.Count) return;
            SetValueFromInner(ListHelper.GetValue(shownList[index], Properties.ValueMember));
        }
        public override string Text
        {
            get
            {
                int index = Properties.GetDataSourceRowIndex(Properties.ValueMember, EditValue);
                return index < 0 ? "" : Convert.ToString(Properties.GetDataSourceValue(Properties.DisplayMember, index));
            }
            set { EditValue = Properties.GetKeyValueByDisplayText(value); }
        }
        public override string DisplayText { get { return Text; } }
        protected internal override void ApplyProperties()
        {
            base.ApplyProperties();
            RefreshItems();
        }
        /// <summary>Index of EditValue's row in the shown list, -1 when none.</summary>
        public int ItemIndex
        {
            get { return Properties.GetDataSourceRowIndex(Properties.ValueMember, EditValue); }
            set { EditValue = Properties.GetDataSourceValue(Properties.ValueMember, value); }
        }
        /// <summary>The data source row of EditValue, or null.</summary>
        public object GetSelectedDataRow() { return Properties.GetDataSourceRowByKeyValue(EditValue); }
    }

    public class LookUpEdit : LookUpEditBase
    {
        public override string EditorTypeName { get { return "LookUpEdit"; } }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemLookUpEdit(); }
        public new RepositoryItemLookUpEdit Properties { get { return (RepositoryItemLookUpEdit)base.Properties; } }
    }

    public class GridLookUpEditBase : LookUpEditBase
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemGridLookUpEdit(); }
        public new RepositoryItemGridLookUpEdit Properties { get { return (RepositoryItemGridLookUpEdit)base.Properties; } }
    }

    /// <summary>
    /// Shows the same one-column combo list as LookUpEdit. DevExpress GridLookUpEdit drops down a
    /// full grid view with its own columns, filtering and sorting.
    /// </summary>
    public class GridLookUpEdit : GridLookUpEditBase
    {
        public override string EditorTypeName { get { return "GridLookUpEdit"; } }
    }

    /// <summary>A drop-down list of Properties.Items; EditValue is the chosen item (or the typed text).</summary>
    public class ComboBoxEdit : PopupBaseAutoSearchEdit
    {
        public event EventHandler SelectedIndexChanged;
        public event EventHandler SelectedValueChanged;
        public override string EditorTypeName { get { return "ComboBoxEdit"; } }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemComboBox(); }
        public new RepositoryItemComboBox Properties { get { return (RepositoryItemComboBox)base.Properties; } }
        protected internal void RefreshItems()
        {
            bool was = updatingDisplay;
            updatingDisplay = true;
            try
            {
                ComboBox.Items.Clear();
                foreach (object item in Properties.Items) ComboBox.Items.Add(item);
            }
            finally { updatingDisplay = was; }
            UpdateDisplay();
        }
        protected internal override void ApplyProperties() { base.ApplyProperties(); RefreshItems(); }
        protected override void ShowValue()
        {
            int index = EditValue == null ? -1 : Properties.Items.IndexOf(EditValue);
            ComboBox.SelectedIndex = index < ComboBox.Items.Count ? index : -1;
            if (index < 0) ComboBox.Text = EditValue == null ? "" : Convert.ToString(EditValue);
        }
        protected override void OnItemSelected(int index)
        {
            if (index >= 0 && index < Properties.Items.Count) SetValueFromInner(Properties.Items[index]);
        }
        protected override void OnTextTyped(string text) { SetValueFromInner(text); }
        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
            SelectedValueChanged?.Invoke(this, EventArgs.Empty);
        }
        public int SelectedIndex
        {
            get { return EditValue == null ? -1 : Properties.Items.IndexOf(EditValue); }
            set { EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value] : null; }
        }
        public object SelectedItem { get { return SelectedIndex >= 0 ? EditValue : null; } set { EditValue = value; } }
        public override string Text { get { return EditValue == null ? "" : Convert.ToString(EditValue); } set { EditValue = value; } }
    }

    /// <summary>A date picker; EditValue is a DateTime or null (shown unchecked).</summary>
    public class DateEdit : PopupBaseEdit
    {
        public override string EditorTypeName { get { return "DateEdit"; } }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemDateEdit(); }
        public new RepositoryItemDateEdit Properties { get { return (RepositoryItemDateEdit)base.Properties; } }
        protected DateTimePicker Picker { get { return Inner as DateTimePicker; } }
        protected override System.Windows.Forms.Control CreateInner()
        {
            DateTimePicker p = new DateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = "dd/MM/yyyy", ShowCheckBox = true, Checked = false, Value = DateTime.Today };
            p.ValueChanged += (s, e) => SetValueFromInner(p.Checked ? (object)p.Value : null);
            // Mono raises no ValueChanged (nor CloseUp) when the check box is ticked or cleared, by
            // a click, the space key or the drop-down; each redraws the picker, which then gives
            // the date shown (at first today, without a time), or null.
            p.Invalidated += (s, e) => { if (p.Checked != shownChecked) { shownChecked = p.Checked; SetValueFromInner(p.Checked ? (object)p.Value : null); } };
            return p;
        }
        private bool shownChecked;
        protected override void ShowValue()
        {
            object v = EditValue;
            DateTime d;
            if (v is DateTime dt) d = dt;
            else if (v != null && v != DBNull.Value && DateTime.TryParse(Convert.ToString(v), out d)) { }
            else { Picker.Checked = shownChecked = false; return; }
            if (d < Picker.MinDate) d = Picker.MinDate;
            if (d > Picker.MaxDate) d = Picker.MaxDate;
            Picker.Value = d;
            Picker.Checked = shownChecked = true;
        }
        protected internal override void ApplyProperties()
        {
            string format = !string.IsNullOrEmpty(Properties.DisplayFormat.FormatString) ? Properties.DisplayFormat.FormatString
                : !string.IsNullOrEmpty(Properties.Mask.EditMask) ? Properties.Mask.EditMask : "dd/MM/yyyy";
            // "d", "t" and "g" become fixed day/month/year and 24-hour patterns, and any other
            // single letter becomes dd/MM/yyyy, whatever the current culture. DevExpress, like
            // .NET, reads standard formats from the culture, so "D" would there give a long date
            // rather than dd/MM/yyyy.
            if (format.Length == 1) format = format == "d" ? "dd/MM/yyyy" : format == "t" ? "HH:mm" : format == "g" ? "dd/MM/yyyy HH:mm" : "dd/MM/yyyy";
            if (Picker != null) { Picker.CustomFormat = format; Picker.Enabled = Enabled && !Properties.ReadOnly; }
            ApplyAppearance();
            UpdateDisplay();
        }
        public DateTime DateTime
        {
            get { return EditValue is DateTime d ? d : DateTime.MinValue; }
            set { EditValue = value; }
        }
        public override string Text
        {
            get { return EditValue is DateTime d ? Properties.DisplayFormat.GetDisplayText(d) : ""; }
            set { DateTime d; EditValue = DateTime.TryParse(value, out d) ? (object)d : null; }
        }
    }

    /// <summary>A time picker; EditValue is a DateTime.</summary>
    public class TimeEdit : ButtonEdit
    {
        public override string EditorTypeName { get { return "TimeEdit"; } }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemTimeEdit(); }
        public new RepositoryItemTimeEdit Properties { get { return (RepositoryItemTimeEdit)base.Properties; } }
        protected DateTimePicker Picker { get { return Inner as DateTimePicker; } }
        protected override System.Windows.Forms.Control CreateInner()
        {
            DateTimePicker p = new DateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = "HH:mm", ShowUpDown = true };
            p.ValueChanged += (s, e) => SetValueFromInner(p.Value);
            return p;
        }
        protected override void ShowValue()
        {
            // A null or non-DateTime EditValue leaves the picker showing its last time, since a
            // DateTimePicker cannot be empty. DevExpress TimeEdit shows an empty box for null.
            if (EditValue is DateTime d && d >= Picker.MinDate) Picker.Value = d;
        }
        protected internal override void ApplyProperties()
        {
            string format = !string.IsNullOrEmpty(Properties.DisplayFormat.FormatString) ? Properties.DisplayFormat.FormatString
                : !string.IsNullOrEmpty(Properties.Mask.EditMask) ? Properties.Mask.EditMask : "HH:mm";
            if (Picker != null) { Picker.CustomFormat = format; Picker.Enabled = Enabled && !Properties.ReadOnly; }
            ApplyAppearance();
            UpdateDisplay();
        }
        public DateTime Time { get { return EditValue is DateTime d ? d : DateTime.MinValue; } set { EditValue = value; } }
        public override string Text { get { return EditValue is DateTime d ? d.ToString(Picker.CustomFormat) : ""; } set { DateTime d; EditValue = DateTime.TryParse(value, out d) ? (object)d : null; } }
    }

    /// <summary>A check box; EditValue is Properties.ValueChecked / ValueUnchecked (true / false).</summary>
    public class CheckEdit : BaseEdit
    {
        public event EventHandler CheckedChanged;
        public event EventHandler CheckStateChanged;
        public override string EditorTypeName { get { return "CheckEdit"; } }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemCheckEdit(); }
        public new RepositoryItemCheckEdit Properties { get { return (RepositoryItemCheckEdit)base.Properties; } }
        protected CheckBox CheckBox { get { return (CheckBox)Inner; } }
        protected override System.Windows.Forms.Control CreateInner()
        {
            CheckBox box = new CheckBox();
            box.CheckedChanged += (s, e) => SetValueFromInner(box.Checked ? Properties.ValueChecked : Properties.ValueUnchecked);
            return box;
        }
        public CheckEdit() { EditValue = false; }
        protected override void ShowValue() { CheckBox.Checked = Properties.IsChecked(EditValue); }
        protected internal override void ApplyProperties()
        {
            CheckBox.Text = Properties.Caption;
            CheckBox.AutoCheck = !Properties.ReadOnly;
            base.ApplyProperties();
        }
        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            CheckedChanged?.Invoke(this, EventArgs.Empty);
            CheckStateChanged?.Invoke(this, EventArgs.Empty);
        }
        public bool Checked
        {
            get { return Properties.IsChecked(EditValue); }
            set { EditValue = value ? Properties.ValueChecked : Properties.ValueUnchecked; }
        }
        public CheckState CheckState
        {
            get { return Checked ? CheckState.Checked : CheckState.Unchecked; }
            set { Checked = value == CheckState.Checked; }
        }
        public override string Text { get { return Properties.Caption; } set { Properties.Caption = value; } }
    }

    /// <summary>Shows an image in a PictureBox; EditValue is the Image (or its bytes).</summary>
    public class PictureEdit : BaseEdit
    {
        public override string EditorTypeName { get { return "PictureEdit"; } }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemPictureEdit(); }
        public new RepositoryItemPictureEdit Properties { get { return (RepositoryItemPictureEdit)base.Properties; } }
        protected PictureBox PictureBox { get { return (PictureBox)Inner; } }
        protected override System.Windows.Forms.Control CreateInner() { return new PictureBox(); }
        public Image Image
        {
            get { return EditValue as Image; }
            set { EditValue = value; }
        }
        protected override void ShowValue()
        {
            object v = EditValue;
            if (v is byte[] bytes && bytes.Length > 0) v = Image.FromStream(new System.IO.MemoryStream(bytes));
            PictureBox.Image = v as Image;
        }
        protected internal override void ApplyProperties()
        {
            // Clip and Squeeze both map to PictureBoxSizeMode.Normal, which draws the image at
            // full size from the top-left corner. In DevExpress, Squeeze shrinks an image larger
            // than the box so that all of it shows.
            PictureBox.SizeMode = Properties.SizeMode == PictureSizeMode.Zoom ? PictureBoxSizeMode.Zoom
                : Properties.SizeMode == PictureSizeMode.Stretch ? PictureBoxSizeMode.StretchImage : PictureBoxSizeMode.Normal;
            base.ApplyProperties();
        }
    }

    /// <summary>A number editor; EditValue is a decimal.</summary>
    public class SpinEdit : ButtonEdit
    {
        public override string EditorTypeName { get { return "SpinEdit"; } }
        protected override bool IsNumberBox { get { return true; } }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemSpinEdit(); }
        public new RepositoryItemSpinEdit Properties { get { return (RepositoryItemSpinEdit)base.Properties; } }
        protected override object ParseText(string text)
        {
            decimal d;
            if (text.Trim() == "") return null;
            return decimal.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out d) ? (object)d : EditValue;
        }
        public decimal Value
        {
            get { return EditValue == null || EditValue == DBNull.Value ? 0 : Convert.ToDecimal(EditValue); }
            set { EditValue = value; }
        }
    }

    /// <summary>A number editor (the calculator pop-up is not rebuilt); EditValue is a decimal.</summary>
    public class CalcEdit : PopupBaseEdit
    {
        public override string EditorTypeName { get { return "CalcEdit"; } }
        protected override bool IsNumberBox { get { return true; } }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemCalcEdit(); }
        public new RepositoryItemCalcEdit Properties { get { return (RepositoryItemCalcEdit)base.Properties; } }
        protected override System.Windows.Forms.Control CreateInner()
        {
            TextBox box = new TextBox { TextAlign = HorizontalAlignment.Right };
            box.TextChanged += (s, e) => SetValueFromInner(ParseText(box.Text));
            return box;
        }
        protected override object ParseText(string text)
        {
            decimal d;
            if (text.Trim() == "") return null;
            return decimal.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out d) ? (object)d : EditValue;
        }
        public decimal Value
        {
            get { return EditValue == null || EditValue == DBNull.Value ? 0 : Convert.ToDecimal(EditValue); }
            set { EditValue = value; }
        }
    }

    public class MemoEdit : TextEdit
    {
        public override string EditorTypeName { get { return "MemoEdit"; } }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemMemoEdit(); }
        public new RepositoryItemMemoEdit Properties { get { return (RepositoryItemMemoEdit)base.Properties; } }
        public MemoEdit() { TextBox.Multiline = true; TextBox.AcceptsReturn = true; TextBox.ScrollBars = ScrollBars.Vertical; }
        protected override Size DefaultSize { get { return new Size(100, 96); } }
    }

    /// <summary>
    /// A list of check boxes in a drop-down; EditValue is the checked values joined by
    /// Properties.SeparatorChar and a space (as "1, 3").
    /// </summary>
    public class CheckedComboBoxEdit : PopupBaseEdit
    {
        private readonly CheckedListBox list = new CheckedListBox { CheckOnClick = true, BorderStyle = BorderStyle.None };
        private readonly ToolStripDropDown dropDown = new ToolStripDropDown { Padding = Padding.Empty };
        private TextBox text;
        public override string EditorTypeName { get { return "CheckedComboBoxEdit"; } }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemCheckedComboBoxEdit(); }
        public new RepositoryItemCheckedComboBoxEdit Properties { get { return (RepositoryItemCheckedComboBoxEdit)base.Properties; } }
        protected override System.Windows.Forms.Control CreateInner()
        {
            Panel panel = new Panel();
            text = new TextBox { ReadOnly = true, Dock = DockStyle.Fill, BackColor = SystemColors.Window };
            Button button = new Button { Text = "▼", Dock = DockStyle.Right, Width = 20, TabStop = false };
            button.Click += (s, e) => ShowDropDown();
            text.Click += (s, e) => ShowDropDown();
            panel.Controls.Add(text);
            panel.Controls.Add(button);
            ToolStripControlHost host = new ToolStripControlHost(list) { Padding = Padding.Empty, AutoSize = false };
            dropDown.Items.Add(host);
            dropDown.Closed += (s, e) => SetValueFromInner(GetCheckedValues());
            return panel;
        }
        private void ShowDropDown()
        {
            if (Properties.ReadOnly || !Enabled) return;
            ShowValue();
            ((ToolStripControlHost)dropDown.Items[0]).Size = new Size(Math.Max(Width, 150), Math.Min(300, Math.Max(40, list.Items.Count * 18 + 6)));
            dropDown.Show(this, new Point(0, Height));
        }
        private object GetCheckedValues()
        {
            List<string> values = new List<string>();
            for (int i = 0; i < Properties.Items.Count; i++)
                if (list.GetItemChecked(i)) values.Add(Convert.ToString(Properties.Items[i].Value));
            return values.Count == 0 ? null : string.Join(Properties.SeparatorChar + " ", values.ToArray());
        }
        private string[] SplitValue(object value)
        {
            if (value == null || value == DBNull.Value) return new string[0];
            string[] parts = Convert.ToString(value).Split(Properties.SeparatorChar);
            for (int i = 0; i < parts.Length; i++) parts[i] = parts[i].Trim();
            return parts;
        }
        protected override void ShowValue()
        {
            Properties.SyncItems();
            List<string> checkedValues = new List<string>(SplitValue(EditValue));
            List<string> texts = new List<string>();
            list.Items.Clear();
            foreach (CheckedListBoxItem item in Properties.Items)
            {
                bool isChecked = checkedValues.Contains(Convert.ToString(item.Value));
                item.CheckState = isChecked ? CheckState.Checked : CheckState.Unchecked;
                list.Items.Add(item.Description ?? Convert.ToString(item.Value), isChecked);
                if (isChecked) texts.Add(item.Description ?? Convert.ToString(item.Value));
            }
            text.Text = texts.Count == 0 ? Properties.NullText : string.Join(Properties.SeparatorChar + " ", texts.ToArray());
        }
        protected internal override void ApplyProperties()
        {
            ApplyAppearance();
            UpdateDisplay();
        }
        public override string Text { get { return text.Text == Properties.NullText && EditValue == null ? "" : text.Text; } set { } }
        public void SetEditValue(object value) { EditValue = value; }
        public void RefreshEditValue() { UpdateDisplay(); }
        public void CheckAll() { Properties.SyncItems(); SetAll(true); }
        public void UnCheckAll() { SetAll(false); }
        private void SetAll(bool check)
        {
            List<string> values = new List<string>();
            if (check) foreach (CheckedListBoxItem item in Properties.Items) values.Add(Convert.ToString(item.Value));
            EditValue = values.Count == 0 ? null : string.Join(Properties.SeparatorChar + " ", values.ToArray());
        }
    }

    /// <summary>A progress bar: Position from 0 to 100 (Properties.Minimum/Maximum).</summary>
    public class ProgressBarControl : BaseEdit
    {
        protected override System.Windows.Forms.Control CreateInner() { return new ProgressBar { Minimum = 0, Maximum = 100 }; }
        /// <summary>
        /// Position is clamped to 0 to 100 whatever Properties holds, while DevExpress takes the
        /// bar's range from Properties.Minimum and Maximum.
        /// </summary>
        protected override void ShowValue() { ((ProgressBar)Inner).Value = Math.Max(0, Math.Min(100, Position)); }
        public int Position
        {
            get { return EditValue == null ? 0 : Convert.ToInt32(EditValue); }
            set { EditValue = value; }
        }
    }

    public class LabelControl : Label
    {
        public LabelControl()
        {
            AutoSize = true;
            Appearance.Changed += (s, e) =>
            {
                if (Appearance.Font != null) Font = Appearance.Font;
                if (!Appearance.ForeColor.IsEmpty) ForeColor = Appearance.ForeColor;
                if (!Appearance.BackColor.IsEmpty) BackColor = Appearance.BackColor;
            };
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        /// <summary>
        /// Horizontal and Vertical both just turn AutoSize on, so the label grows in both
        /// directions. In DevExpress, Vertical keeps the width and wraps the text, growing only in
        /// height.
        /// </summary>
        public LabelAutoSizeMode AutoSizeMode { get { return AutoSize ? LabelAutoSizeMode.Default : LabelAutoSizeMode.None; } set { AutoSize = value != LabelAutoSizeMode.None; } }
        public string ToolTip { get { return BaseControl.SharedToolTip.GetToolTip(this); } set { BaseControl.SharedToolTip.SetToolTip(this, value); } }
    }
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }

    public class SimpleButton : Button
    {
        public SimpleButton()
        {
            Appearance.Changed += (s, e) =>
            {
                if (Appearance.Font != null) Font = Appearance.Font;
                if (!Appearance.ForeColor.IsEmpty) ForeColor = Appearance.ForeColor;
                if (!Appearance.BackColor.IsEmpty) BackColor = Appearance.BackColor;
            };
        }
        public new AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        /// <summary>
        /// ButtonStyle is only stored, so the button keeps its standard Windows Forms look, whereas
        /// DevExpress draws the border style chosen.
        /// </summary>
        public Controls.BorderStyles ButtonStyle { get; set; }
        public string ToolTip { get { return BaseControl.SharedToolTip.GetToolTip(this); } set { BaseControl.SharedToolTip.SetToolTip(this, value); } }
        public new Image Image { get { return base.Image; } set { base.Image = value; if (value != null) TextImageRelation = TextImageRelation.ImageBeforeText; } }
        /// <summary>Where the image sits beside the text.</summary>
        public ImageLocation ImageLocation
        {
            get { return imageLocation; }
            set
            {
                imageLocation = value;
                TextImageRelation = value == ImageLocation.TopCenter ? TextImageRelation.ImageAboveText
                    : value == ImageLocation.MiddleRight ? TextImageRelation.TextBeforeImage
                    : value == ImageLocation.MiddleCenter ? TextImageRelation.Overlay : TextImageRelation.ImageBeforeText;
            }
        }
        private ImageLocation imageLocation;

        /// <summary>
        /// A button with a DialogResult on a dialog raises its Click before the dialog closes, as on
        /// .NET: Mono's form runs its closing (FormClosing) as soon as the button sets its DialogResult.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            DialogResult result = DialogResult;
            Form form = FindForm();
            if (result == DialogResult.None || form == null || !form.Modal) { base.OnClick(e); return; }
            // Mono keeps the result of the dialog's last showing; a dialog still shown has none.
            DialogResult = form.DialogResult = DialogResult.None;
            try { base.OnClick(e); }
            finally { DialogResult = result; }
            if (!form.IsDisposed && form.Visible && form.DialogResult == DialogResult.None) form.DialogResult = result;
        }
    }
    public enum ImageLocation { Default, TopCenter, TopLeft, TopRight, MiddleCenter, MiddleLeft, MiddleRight, BottomCenter, BottomLeft, BottomRight }

    public class PanelControl : Panel, ISupportInitialize
    {
        /// <summary>An image drawn in the panel, placed by ContentImageAlignment.</summary>
        public Image ContentImage { get { return BackgroundImage; } set { BackgroundImage = value; } }
        public ContentAlignment ContentImageAlignment
        {
            get { return contentImageAlignment; }
            // Only MiddleCenter centres the image, and every other alignment leaves it at the
            // top-left corner. DevExpress places it as named, so BottomRight puts it at the
            // bottom-right corner.
            set { contentImageAlignment = value; BackgroundImageLayout = value == ContentAlignment.MiddleCenter ? ImageLayout.Center : ImageLayout.None; }
        }
        private ContentAlignment contentImageAlignment = ContentAlignment.MiddleCenter;
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        /// <summary>
        /// Hides Panel.BorderStyle and is only stored, so the panel keeps Panel's own border, which
        /// is none by default. DevExpress draws the border the value names.
        /// </summary>
        public new Controls.BorderStyles BorderStyle { get; set; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class GroupControl : GroupBox, System.ComponentModel.ISupportInitialize
    {
        /// <summary>
        /// Appearance and AppearanceCaption are only stored here. Unlike LabelControl and
        /// SimpleButton, no handler applies their font or colours to the box or its caption, as
        /// DevExpress does.
        /// </summary>
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        /// <summary>False hides the caption: the box keeps its text but draws none.</summary>
        public bool ShowCaption { get { return showCaption; } set { showCaption = value; base.Text = value ? caption : ""; } }
        public override string Text { get { return caption; } set { caption = value ?? ""; base.Text = showCaption ? caption : ""; } }
        private bool showCaption = true;
        private string caption = "";
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>
    /// The screens load their lists on worker threads: "if (InvokeRequired) Invoke(LoadData)".
    /// Under Mono a form's own InvokeRequired answers false on every thread (its creator thread is
    /// left unset), and Control.Invoke from a worker thread now and then crashes the runtime. So
    /// the form keeps the thread that created its handle, and a worker's Invoke waits in a queue
    /// that a timer of that thread runs; an exception goes back to the caller, as Invoke does.
    /// </summary>
    public class XtraForm : Form
    {
        private System.Threading.Thread handleThread;
        private Timer callTimer;
        private readonly System.Collections.Concurrent.ConcurrentQueue<QueuedCall> calls = new System.Collections.Concurrent.ConcurrentQueue<QueuedCall>();

        /// <summary>
        /// Appearance is only stored, and no handler applies its font or colours to the form as
        /// DevExpress does.
        /// </summary>
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();

        public new bool InvokeRequired
        {
            get { return handleThread != null ? handleThread != System.Threading.Thread.CurrentThread : base.InvokeRequired; }
        }
        public new object Invoke(Delegate method) { return Invoke(method, null); }
        public new object Invoke(Delegate method, params object[] args)
        {
            if (!InvokeRequired || callTimer == null) return base.Invoke(method, args);
            QueuedCall call = new QueuedCall { Method = method, Args = args };
            calls.Enqueue(call);
            call.Done.Wait();
            if (call.Error != null) throw call.Error;
            return call.Result;
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            handleThread = System.Threading.Thread.CurrentThread;
            callTimer = new Timer { Interval = 10 };
            callTimer.Tick += (s, a) => RunCalls(null);
            callTimer.Start();
            base.OnHandleCreated(e);
        }
        protected override void OnHandleDestroyed(EventArgs e)
        {
            if (callTimer != null) { callTimer.Dispose(); callTimer = null; }
            // Calls still queued when the handle goes do not run. Each one is released with an
            // ObjectDisposedException named after the form, so its waiting worker thread does not
            // stay blocked in Invoke.
            RunCalls(new ObjectDisposedException(Name));
            base.OnHandleDestroyed(e);
        }
        private void RunCalls(Exception closed)
        {
            QueuedCall call;
            while (calls.TryDequeue(out call))
            {
                try
                {
                    if (closed != null) call.Error = closed;
                    else call.Result = call.Method.DynamicInvoke(call.Args);
                }
                catch (System.Reflection.TargetInvocationException ex) { call.Error = ex.InnerException; }
                finally { call.Done.Set(); }
            }
        }
        private class QueuedCall
        {
            public Delegate Method;
            public object[] Args;
            public object Result;
            public Exception Error;
            public readonly System.Threading.ManualResetEventSlim Done = new System.Threading.ManualResetEventSlim(false);
        }
    }

    public class XtraUserControl : UserControl
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }

    public static class XtraMessageBox
    {
        /// <summary>
        /// Every overload passes its arguments unchanged to the standard Windows Forms MessageBox,
        /// so the box has the system look. DevExpress's XtraMessageBox shows a skinned form of its
        /// own.
        /// </summary>
        public static DialogResult Show(string text) { return MessageBox.Show(text); }
        public static DialogResult Show(string text, string caption) { return MessageBox.Show(text, caption); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) { return MessageBox.Show(text, caption, buttons); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return MessageBox.Show(text, caption, buttons, icon); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton) { return MessageBox.Show(text, caption, buttons, icon, defaultButton); }
        public static DialogResult Show(IWin32Window owner, string text) { return MessageBox.Show(owner, text); }
        public static DialogResult Show(IWin32Window owner, string text, string caption) { return MessageBox.Show(owner, text, caption); }
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons) { return MessageBox.Show(owner, text, caption, buttons); }
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return MessageBox.Show(owner, text, caption, buttons, icon); }
    }

    public enum PopupFilterMode { Default, StartsWith, Contains }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ExceptionMode { DisplayError, ThrowException, NoAction, Ignore }

    public delegate void BaseContainerValidateEditorEventHandler(object sender, BaseContainerValidateEditorEventArgs e);
    /// <summary>The value an editor is about to post; a handler refuses it with Valid = false and ErrorText.</summary>
    public class BaseContainerValidateEditorEventArgs : EventArgs
    {
        public BaseContainerValidateEditorEventArgs(object value) { Value = value; }
        public object Value { get; set; }
        public bool Valid { get; set; } = true;
        public string ErrorText { get; set; }
    }

    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
    public enum ButtonPredefines { Ellipsis, Delete, OK, Plus, Minus, Redo, Undo, Down, Up, Left, Right, SpinUp, SpinDown, SpinLeft, SpinRight, Combo, Close, Glyph, DropDown, Search, Clear }
    public enum BestFitMode { None, BestFit, BestFitResizePopup }
    public enum ShowDropDown { SingleClick, DoubleClick, Never }
    public enum PictureSizeMode { Clip, Stretch, Zoom, Squeeze }
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }

    public class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, ImageLocation imageLocation,
            Image image, KeyShortcut shortcut, AppearanceObject appearance, string toolTip, object tag, SuperToolTip superTip, bool enableImageTransparency)
        {
            // The width, isLeft, imageLocation, shortcut, appearance, superTip and
            // enableImageTransparency arguments are dropped. Such a button still shows on the
            // right at the fixed width, and its shortcut does nothing, whereas DevExpress applies
            // them all.
            Kind = kind; Caption = caption; Enabled = enabled; Visible = visible; Image = image; ToolTip = toolTip; Tag = tag;
        }
        public ButtonPredefines Kind { get; set; }
        public string Caption { get; set; } = "";
        public Image Image { get; set; }
        public bool Visible { get; set; } = true;
        public bool Enabled { get; set; } = true;
        public object Tag { get; set; }
        public string ToolTip { get; set; }
        public int Index { get; internal set; }
    }

    public class EditorButtonCollection : CollectionBase
    {
        public EditorButton this[int index] { get { return (EditorButton)List[index]; } }
        public int Add(EditorButton button) { button.Index = Count; return List.Add(button); }
        public void AddRange(EditorButton[] buttons) { foreach (EditorButton b in buttons) Add(b); }
    }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);
    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; }
    }

    public delegate void CloseUpEventHandler(object sender, CloseUpEventArgs e);
    public class CloseUpEventArgs : EventArgs
    {
        public CloseUpEventArgs(object value) { Value = value; AcceptValue = true; }
        public object Value { get; set; }
        public bool AcceptValue { get; set; }
    }

    public class LookUpColumnInfo
    {
        public LookUpColumnInfo() { }
        public LookUpColumnInfo(string fieldName) : this(fieldName, fieldName) { }
        public LookUpColumnInfo(string fieldName, string caption) { FieldName = fieldName; Caption = caption; }
        public LookUpColumnInfo(string fieldName, int width) : this(fieldName, fieldName) { Width = width; }
        public LookUpColumnInfo(string fieldName, int width, string caption) : this(fieldName, caption) { Width = width; }
        public LookUpColumnInfo(string fieldName, string caption, int width) : this(fieldName, caption) { Width = width; }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; } = 20;
        public bool Visible { get; set; } = true;
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; }
    }

    public class LookUpColumnInfoCollection : CollectionBase
    {
        public LookUpColumnInfo this[int index] { get { return (LookUpColumnInfo)List[index]; } }
        public LookUpColumnInfo this[string fieldName] { get { foreach (LookUpColumnInfo c in List) if (c.FieldName == fieldName) return c; return null; } }
        public int Add(LookUpColumnInfo column) { return List.Add(column); }
        public void AddRange(LookUpColumnInfo[] columns) { foreach (LookUpColumnInfo c in columns) Add(c); }
    }

    public class ComboBoxItemCollection : CollectionBase
    {
        private readonly RepositoryItem owner;
        public ComboBoxItemCollection(RepositoryItem owner) { this.owner = owner; }
        public object this[int index] { get { return List[index]; } set { List[index] = value; } }
        public int Add(object item) { return List.Add(item); }
        public void AddRange(object[] items) { foreach (object i in items) List.Add(i); }
        public int IndexOf(object item)
        {
            int i = List.IndexOf(item);
            if (i >= 0 || item == null) return i;
            for (int j = 0; j < List.Count; j++) if (Convert.ToString(List[j]) == Convert.ToString(item)) return j;
            return -1;
        }
        public void Insert(int index, object item) { List.Insert(index, item); }
        public void Remove(object item) { List.Remove(item); }
        public bool Contains(object item) { return IndexOf(item) >= 0; }
        protected override void OnClearComplete() { owner.OnChanged(); }
        protected override void OnInsertComplete(int index, object value) { owner.OnChanged(); }
        protected override void OnRemoveComplete(int index, object value) { owner.OnChanged(); }
    }

    public class CheckedListBoxItem
    {
        public CheckedListBoxItem() { }
        public CheckedListBoxItem(object value) { Value = value; }
        public CheckedListBoxItem(object value, string description) { Value = value; Description = description; }
        public CheckedListBoxItem(object value, bool isChecked) { Value = value; CheckState = isChecked ? CheckState.Checked : CheckState.Unchecked; }
        public CheckedListBoxItem(object value, string description, CheckState checkState) { Value = value; Description = description; CheckState = checkState; }
        public object Value { get; set; }
        public string Description { get; set; }
        public CheckState CheckState { get; set; }
        public bool Enabled { get; set; } = true;
        public override string ToString() { return Description ?? Convert.ToString(Value); }
    }

    public class CheckedListBoxItemCollection : CollectionBase
    {
        public CheckedListBoxItem this[int index] { get { return (CheckedListBoxItem)List[index]; } }
        public int Add(CheckedListBoxItem item) { return List.Add(item); }
        public int Add(object value) { return List.Add(value as CheckedListBoxItem ?? new CheckedListBoxItem(value)); }
        public int Add(object value, string description) { return List.Add(new CheckedListBoxItem(value, description)); }
        public void AddRange(CheckedListBoxItem[] items) { foreach (CheckedListBoxItem i in items) Add(i); }
    }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom }

    /// <summary>Kept as values; a numeric mask makes typed text a number.</summary>
    public class MaskProperties
    {
        public string EditMask { get; set; } = "";
        public MaskType MaskType { get; set; }
        public bool UseMaskAsDisplayFormat { get; set; }
        public bool IgnoreMaskBlank { get; set; } = true;
        public bool SaveLiteral { get; set; } = true;
        public bool ShowPlaceHolders { get; set; } = true;
        public char PlaceHolder { get; set; } = '_';
        public bool BeepOnError { get; set; }
        public AutoCompleteType AutoComplete { get; set; }
    }
    public enum AutoCompleteType { Default, None, Strong, Optimistic }
}

namespace DevExpress.XtraEditors.Registrator
{
    public class EditorClassInfo
    {
        public EditorClassInfo(string name, Type editorType, Type propertiesType, Type viewInfoType, object painter, bool designTimeVisible)
        {
            // viewInfoType, painter and designTimeVisible are dropped, and only the name and the
            // two types that BaseEdit.Properties uses are kept. DevExpress keeps them all and uses
            // the view info and painter to draw the editor.
            Name = name; EditorType = editorType; PropertiesType = propertiesType;
        }
        public string Name { get; }
        public Type EditorType { get; }
        public Type PropertiesType { get; }
    }

    public class EditorClassInfoCollection
    {
        private readonly Dictionary<string, EditorClassInfo> items = new Dictionary<string, EditorClassInfo>();
        public EditorClassInfo this[string name] { get { EditorClassInfo info; return name != null && items.TryGetValue(name, out info) ? info : null; } }
        public void Add(EditorClassInfo info) { items[info.Name] = info; }
        public bool Contains(string name) { return items.ContainsKey(name); }
    }

    /// <summary>Maps an editor name to its editor and repository item types.</summary>
    public class EditorRegistrationInfo
    {
        public static EditorRegistrationInfo Default { get; } = new EditorRegistrationInfo();
        public EditorClassInfoCollection Editors { get; } = new EditorClassInfoCollection();
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class UserRepositoryItemAttribute : Attribute
    {
        public UserRepositoryItemAttribute(string registerMethodName) { RegisterMethodName = registerMethodName; }
        public string RegisterMethodName { get; }
    }
}

namespace DevExpress.XtraEditors.ViewInfo
{
    /// <summary>Layout hooks of the memo editor; not used for painting here.</summary>
    public class MemoEditViewInfo
    {
        protected Rectangle fMaskBoxRect;
        public MemoEditViewInfo(RepositoryItem item) { Item = item; }
        public RepositoryItem Item { get; }
        protected virtual void CalcContentRect(Rectangle bounds) { fMaskBoxRect = bounds; }
    }
}

namespace DevExpress.XtraEditors.Drawing
{
    public class MemoEditPainter { }
}
namespace DevExpress.XtraEditors.Designer { internal class NamespaceAnchor { } }
namespace DevExpress.XtraEditors.DXErrorProvider { internal class NamespaceAnchor { } }
