/*
 * Combines a caption label, a lookup editor and a small red marker label into one input control.
 * Most properties and the InitData overloads pass straight through to the inner editor,
 * lookupValue. Validation state is kept here: lookupValue_Validated recomputes it whenever the
 * editor raises Validated or AllowNull changes, and IsValidated reports the latest result. The
 * editor's EditValueChanged and KeyDown events are re-raised to outside subscribers.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.Data;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;


using System.Data;

namespace Control
{
    public partial class ULookUpEdit : DevExpress.XtraEditors.XtraUserControl
    {
        #region Loacl Variable
        /// <summary>
        /// Result of the last validation run. It starts true, so a fresh control counts as valid
        /// until lookupValue_Validated finds an empty value while nulls are disallowed.
        /// </summary>
        private bool bolIsValidated = true;
        /// <summary>
        /// When true, a null EditValue passes validation. Only lookupValue_Validated reads it.
        /// </summary>
        private bool bolAllowNull = true;
        #endregion

        #region Constructors
        public ULookUpEdit()
        {
            InitializeComponent();
        } 
        #endregion

        #region Properties
        public bool IsValidated
        {
            get
            {
                return bolIsValidated;
            }
        }
        public bool AllowNull
        {
            set
            {
                bolAllowNull = value;
                // Reruns validation at once with null arguments, which the handler never reads.
                // This keeps the marker and IsValidated in step with the new rule without waiting
                // for the editor to lose focus.
                lookupValue_Validated(null, null);
            }
            get
            {
                return bolAllowNull;
            }
        }
        public int EditorLeft
        {
            set
            {
                lookupValue.Left = value;
                // Stretches the editor to the control's right edge. With this control 300 wide and
                // value 120, the editor gets width 180. Later resizes rely on the editor's right
                // anchor instead.
                lookupValue.Width = this.Width - lookupValue.Left;
            }
            get
            {
                return lookupValue.Left;
            }
        }
        public object DataSource
        {
            set
            {
                lookupValue.Properties.DataSource = value;
            }
            get
            {
                return lookupValue.Properties.DataSource;
            }
        }
        public bool ReadOnly
        {
            set
            {
                lookupValue.ReadOnly = value;
            }
            get
            {
                return lookupValue.ReadOnly;
            }
        }
        public string Caption
        {
            set
            {
                lblCaption.Text = value;
            }
            get
            {
                return lblCaption.Text;
            }
        }
        public string Text
        {
            set
            {
                lookupValue.Text = value;
            }
            get
            {
                // Reports "" whenever no value is selected, rather than the null text the editor
                // displays.
                if (lookupValue.EditValue == null)
                    return "";
                else return lookupValue.Text;
            }
        }
        public object EditValue
        {
            set
            {
                lookupValue.EditValue = value;
            }
            get
            {
                return lookupValue.EditValue;
            }
        }
        public System.Nullable<int> EditValueInt32
        {
            get
            {
                return lookupValue.EditValueInt32;
            }
        }
        public System.Nullable<Int64> EditValueInt64
        {
            get
            {
                return lookupValue.EditValueInt64;
            }
        }
        public string EditValueString
        {
            get
            {
                return lookupValue.EditValueString;
            }
        }
        public string EditValueText
        {
            get
            {
                return lookupValue.EditValueText;
            }
        }
        public string RowFilter
        {
            get
            {
                return lookupValue.RowFilter;
            }
            set
            {
                lookupValue.RowFilter = value;
            }
        }
        public TextEditStyles TextEditStyle
        {
            get
            {
                return lookupValue.TextEditStyle;
            }
            set
            {
                lookupValue.TextEditStyle = value;
            }
        }
        public int ItemIndex
        {
            get
            {
                return lookupValue.ItemIndex;
            }
        }
        #endregion

        #region Init data
        /// <summary>
        /// Supplies the default title and falls through to the two-column overload.
        /// </summary>
        public void InitData(DataTable dtbData)
        {
            InitData(dtbData, "[Chọn]");
        }
        public void InitData(DataTable dtbData, string strTitle)
        {
            // Takes the first column as the value field and the second as the display field, so
            // the table needs at least two columns. With fewer columns the Columns indexer throws,
            // and a null table throws before anything reaches the editor.
            InitData(dtbData, strTitle, dtbData.Columns[0].ColumnName, dtbData.Columns[1].ColumnName);
        }
        public void InitData(DataTable dtbData, string strTitle, string strValueFieldName,
            string strTextFieldName, params string[] arrColumns)
        {
            // Any extra column names in arrColumns are handed on unchanged together with the
            // title.
            lookupValue.InitData(dtbData, strTitle, strValueFieldName, strTextFieldName, arrColumns);
        }
        public void SetDefault()
        {
            lookupValue.SetDefault();
        } 
        #endregion

        #region Event Handing
        public delegate void EditValueChangedDelegate(object sender, EventArgs arg);
        public event EditValueChangedDelegate EditValueChanged;
        private void lookupValue_EditValueChanged(object sender, EventArgs e)
        {
            // Re-raises the inner editor's event with the editor, not this control, as sender.
            // With no subscriber it does nothing.
            if (EditValueChanged != null) EditValueChanged(sender, e);
        }
        public delegate void Key_DownDelegate(object sender, KeyEventArgs e);
        public event Key_DownDelegate Key_Down;
        private void lookupValue_KeyDown(object sender, KeyEventArgs e)
        {
            // Forwards key presses the same way, passing the same KeyEventArgs object along.
            if (Key_Down != null) Key_Down(sender, e);
        }
        private void lookupValue_Validated(object sender, EventArgs e)
        {
            // Each run starts from valid and clears the marker, so picking a value after a failure
            // removes the asterisk. Only a null EditValue combined with AllowNull false marks the
            // control invalid.
            bolIsValidated = true;
            lblValidated.Text = "";
            if (bolAllowNull == false && lookupValue.EditValue == null)
            {
                bolIsValidated = false;
                // The message lives only in the tooltip; the label itself shows just an asterisk.
                lblValidated.ToolTip = "Giá trị phải khác rỗng";
                lblValidated.Text = "*";
            }
        } 
        #endregion
    }
}
