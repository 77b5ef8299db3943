/*
 * Combines a caption, a grid lookup editor and a red marker label into one control, and forwards
 * most properties to the editor. Data is loaded through InitData, which hands the table and the
 * field names to the editor. A non-null check runs when the editor is validated and when AllowNull
 * is assigned. It keeps the IsValidated flag and the marker label in step, so callers read
 * IsValidated after one of those two points.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;

namespace Control
{
    public partial class UGridLookUpEdit : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Both flags start true. The control counts as valid and accepts an empty value until
        /// AllowNull is set to false.
        /// </summary>
        private bool bolIsValidated = true, bolAllowNull = true;
        /// <summary>
        /// Remembers the size last assigned through FontSize. The getter returns this field, not
        /// the fonts currently on the controls.
        /// </summary>
        private float sglFontSize = 9;

        public delegate void EditValueChangedDelegate(object sender, EventArgs arg);
        public delegate void Key_DownDelegate(object sender, KeyEventArgs e);

		public UGridLookUpEdit() {
			InitializeComponent();
		}

        #region Properties
        public bool IsValidated
        {
            get { return this.bolIsValidated; }
        }

        public bool AllowNull
        {
            get { return this.bolAllowNull; }
            // Runs the validation again at once, with null arguments, so the marker and
            // IsValidated reflect the new rule without waiting for the editor to be validated.
            set
            {
                this.bolAllowNull = value;
                gridLookupValue_Validated(null, null);
            }
        }

        public int EditorLeft
        {
            get { return this.gridLookupValue.Left; }
            set
            {
                this.gridLookupValue.Left = value;
                this.gridLookupValue.Width = this.Width - value;
            }
        }

        public object DataSource
        {
            get { return this.gridLookupValue.Properties.DataSource; }
            set { this.gridLookupValue.Properties.DataSource = value; }
        }

        public bool ReadOnly
        {
            get { return this.gridLookupValue.ReadOnly; }
            set { this.gridLookupValue.ReadOnly = value; }
        }

        public string Caption
        {
            get { return this.lblCaption.Text; }
            set { this.lblCaption.Text = value; }
        }

        public string Text
        {
            get { return this.gridLookupValue.Text; }
            set { this.gridLookupValue.Text = value; }
        }

        public object EditValue
        {
            get { return this.gridLookupValue.EditValue; }
            set { this.gridLookupValue.EditValue = value; }
        }

        /// <summary>
        /// The typed setters here and below all assign the raw value to EditValue. Only the getters
        /// go through the editor's typed conversions.
        /// </summary>
        public int? EditValueInt32
        {
            get { return this.gridLookupValue.EditValueInt32; }
            set { this.gridLookupValue.EditValue = value; }
        }

        public long? EditValueInt64
        {
            get { return this.gridLookupValue.EditValueInt64; }
            set { this.gridLookupValue.EditValue = value; }
        }

        public string EditValueString
        {
            get { return this.gridLookupValue.EditValueString; }
            set { this.gridLookupValue.EditValue = value; }
        }

        public string EditValueText
        {
            get { return this.gridLookupValue.EditValueText; }
            set { this.gridLookupValue.EditValue = value; }
        }

        public String RowFilter
        {
            get { return this.gridLookupValue.RowFilter; }
            set { this.gridLookupValue.RowFilter = value; }
        }

        public DevExpress.XtraEditors.Controls.TextEditStyles TextEditStyle
        {
            get { return this.gridLookupValue.TextEditStyle; }
            set { this.gridLookupValue.TextEditStyle = value;}
        }

        /// <summary>
        /// Each assignment builds new Tahoma fonts of the given size for the caption and the
        /// editor. The validation marker keeps its own font.
        /// </summary>
        public float FontSize
        {
            get { return this.sglFontSize; }
            set
            {
                sglFontSize = value;

                this.lblCaption.Appearance.Font = new System.Drawing.Font("Tahoma", value);
                this.gridLookupValue.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", value);
            }
        }
        #endregion

        #region Method
        public void InitData(DataTable dtbData)
        {
            this.InitData(dtbData, "[Chọn]");
        }

        /// <summary>
        /// Uses the table's first column as the value field and its second column as the display
        /// text, so the table must have at least two columns. No extra grid columns are passed.
        /// </summary>
        public void InitData(DataTable dtbData, string strTitle)
        {
            this.InitData(dtbData, strTitle, dtbData.Columns[0].ColumnName, dtbData.Columns[1].ColumnName, new string[]{});
        }

        public void InitData(DataTable dtbData, string strTitle, string strValueFieldName, string strTextFieldName, params string[] arrColumns)
        {
            this.gridLookupValue.InitData(dtbData, strTitle, strValueFieldName, strTextFieldName, arrColumns);
        }

        public void SetDefault()
        {
            this.gridLookupValue.SetDefault();
        }

        #endregion

        #region Event
        public event EditValueChangedDelegate EditValueChanged;
        private void gridLookupValue_EditValueChanged(object sender, EventArgs e)
        {
            if (EditValueChanged != null)
            {
                EditValueChanged(sender, e);
            }
        }

        public event Key_DownDelegate Key_Down;
        private void gridLookupValue_KeyDown(object sender, KeyEventArgs e)
        {
            if (Key_Down != null)
            {
                this.Key_Down(sender, e);
            }
        }

        /// <summary>
        /// Starts from a valid state and clears the marker. Then, only when empty values are
        /// disallowed, it marks the control invalid and shows an asterisk with a tooltip if
        /// EditValue is null. The comparison is against null alone.
        /// </summary>
        private void gridLookupValue_Validated(object sender, EventArgs e)
        {
            this.bolIsValidated = true;
            this.lblValidated.Text = "";

            if (!this.bolAllowNull)
            {
                if (this.gridLookupValue.EditValue == null)
                {
                    this.bolIsValidated = false;
                    this.lblValidated.ToolTip = "Giá trị phải khác rỗng";
                    this.lblValidated.Text = "*";
                }
            }
        }

        #endregion
    }
}
