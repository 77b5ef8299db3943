/*
 * Lookup editor that shows a DataTable in a drop-down grid and limits the rows through the table's
 * DefaultView.RowFilter. InitData binds the table and columns, then calls FilterData and
 * SetDefault. Every change of the value or of RowFilter rebuilds the filter, because the filter
 * keeps the current key visible even when its row is inactive. The filter and sort live on the
 * table's shared DefaultView. The typed readers all go through the EditValue getter, so an empty
 * string reads as null.
 */
using System;
using System.Data;

namespace Control
{
    /// <summary>
    /// Grid lookup editor bound to a DataTable, with the same rules as DgLookUpEdit: active rows
    /// plus the current value, RowFilter on top, the IsDefault row, OrderIndex sort.
    /// </summary>
    [global::System.ComponentModel.ToolboxItem(true)]
    public class DgGridLookUpEdit : DevExpress.XtraEditors.GridLookUpEdit
    {
        private System.ComponentModel.IContainer components = null;
        private string strRowFilter = "";

        #region public property

        public new bool ReadOnly
        {
            get { return this.Properties.ReadOnly; }
            set
            {
                this.Properties.ReadOnly = value;
                if (value)
                    this.BackColor = System.Drawing.SystemColors.Info;
                else
                    this.BackColor = System.Drawing.SystemColors.Window;
            }
        }

        /// <summary>
        /// Null and an empty string both read as null; "0" is kept only when a row has that key.
        /// </summary>
        public new object EditValue
        {
            get
            {
                if (base.EditValue == null || base.EditValue.ToString() == "") return null;
                return base.EditValue;
            }
            set
            {
                // Objects compare by reference here, so assigning an equal but separately boxed
                // key still counts as a change and reruns FilterData.
                bool isChanged = base.EditValue != value;
                if (value != null && false == value.ToString().Equals("")
                    && (value.ToString() != "0" || this.Properties.GetDataSourceRowIndex(this.Properties.ValueMember, value) >= 0))
                    base.EditValue = value;
                else
                    base.EditValue = null;
                // The filter must follow the value, since it keeps the current key's row visible.
                if (isChanged) FilterData();
            }
        }

        public int? EditValueInt32
        {
            get
            {
                if (this.EditValue == null) return null;
                // The value is checked through this.EditValue first, so an empty string returns
                // null instead of failing to convert.
                return Convert.ToInt32(base.EditValue);
            }
        }

        public long? EditValueInt64
        {
            get
            {
                if (this.EditValue == null) return null;
                return Convert.ToInt64(base.EditValue);
            }
        }

        public string EditValueString
        {
            get
            {
                if (this.EditValue == null) return null;
                return base.EditValue.ToString();
            }
        }

        public string EditValueText
        {
            get
            {
                // Unlike EditValueString, an empty value gives "", so the result can be shown or
                // joined without a null check.
                if (this.EditValue == null) return "";
                return base.EditValue.ToString();
            }
        }

        public string RowFilter
        {
            get { return this.strRowFilter; }
            set
            {
                // The expression is applied at once and inserted into the filter as written, so it
                // must be a valid DataView expression on its own.
                this.strRowFilter = value;
                this.FilterData();
            }
        }

        public DevExpress.XtraEditors.Controls.TextEditStyles TextEditStyle
        {
            get { return this.Properties.TextEditStyle; }
            set { this.Properties.TextEditStyle = value; }
        }
        #endregion

        #region public function

        /// <summary>
        /// arrColumns holds pairs of field name and caption for the drop-down grid; with fewer than
        /// two entries the value and text fields are shown as "Mã" and "Tên".
        /// </summary>
        public void InitData(DataTable dtbData, string strTitle
           , string strValueFieldName, string strTextFieldName,
           params string[] arrColumns)
        {
            // These members are set before FilterData runs, since both the filter and the null
            // clause are built from ValueMember.
            this.Properties.DataSource = dtbData;
            this.Properties.DisplayMember = strTextFieldName;
            this.Properties.ValueMember = strValueFieldName;
            this.Properties.View.Columns.Clear();
            if (arrColumns.Length < 2)
            {
                this.Properties.View.Columns.AddVisible(strValueFieldName, "Mã");
                this.Properties.View.Columns.AddVisible(strTextFieldName, "Tên");
            }
            else
            {
                // Pairs are read as field, then caption; for example {"Id", "Mã", "Name", "Tên"}
                // adds two visible columns.
                for (int i = 0; i < arrColumns.Length; i += 2)
                    this.Properties.View.Columns.AddVisible(arrColumns[i], arrColumns[i + 1]);
            }
            // This text is shown while no value is selected.
            this.Properties.NullText = strTitle;
            // A leftover value whose key matches no row in the table's current view is cleared
            // before the new filter is built.
            if (base.EditValue != null && this.Text == "")
            {
                foreach (DataRowView drvRow in dtbData.DefaultView)
                {
                    if (drvRow[strValueFieldName].ToString() == base.EditValue.ToString())
                        return;
                }
                base.EditValue = null;
            }
            this.FilterData();
            this.SetDefault();
            // The sort is set last and on the shared view, so it orders the drop-down rows from
            // then on.
            if (dtbData.Columns.Contains("OrderIndex"))
                dtbData.DefaultView.Sort = "OrderIndex ASC";
        }

        /// <summary>
        /// Selects the first row in the current view whose IsDefault is true.
        /// </summary>
        public void SetDefault()
        {
            DataTable dt = this.Properties.DataSource as DataTable;
            if (dt != null && dt.Columns.Contains("IsDefault"))
            {
                foreach (DataRowView drvRow in dt.DefaultView)
                {
                    // DBNull is skipped before Convert.ToBoolean, which would throw on it.
                    if (drvRow["IsDefault"] != DBNull.Value && Convert.ToBoolean(drvRow["IsDefault"]))
                    {
                        // The key goes through the EditValue setter, so the "0" rule applies and
                        // the filter is rebuilt around the new key.
                        this.EditValue = drvRow[this.Properties.ValueMember];
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Shows active rows and the current value, ANDed with RowFilter; rows with a null (or, for
        /// a string key, empty) key always pass.
        /// </summary>
        public void FilterData()
        {
            DataTable dt = this.Properties.DataSource as DataTable;
            if (dt == null) return;
            string rowFiter = "";
            if (dt.Columns.Contains("IsActived"))
            {
                if (this.EditValue != null)
                    rowFiter = "(IsActived = 1 Or " + this.Properties.ValueMember + " = '" + this.EditValueString.Replace("'", "''") + "')";
                else
                    rowFiter = "IsActived = 1";
            }
            string rowFilterNull;
            if (dt.Columns[this.Properties.ValueMember].DataType == typeof(System.String))
                rowFilterNull = "or " + this.Properties.ValueMember + " is null Or " + this.Properties.ValueMember + " = ''";
            else
                rowFilterNull = "or " + this.Properties.ValueMember + " is null";
            if (strRowFilter != "")
                rowFiter = rowFiter != "" ? rowFiter + " And (" + strRowFilter + ")" : strRowFilter;
            if (rowFiter != "")
                rowFiter = "(" + rowFiter + ")" + rowFilterNull;
            dt.DefaultView.RowFilter = rowFiter;
        }
        #endregion

        public DgGridLookUpEdit()
        {
            InitializeComponent();
            // The Standard style lets the user type into the text box, not only pick from the
            // drop-down.
            this.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.EnterMoveNextControl = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.Font = new System.Drawing.Font("Tahoma", 9F);
        }
    }
}
