/*
 * Extends the DevExpress lookup editor so that it binds to a DataTable and keeps that table's
 * default view filtered and sorted. InitData sets the data source, the value and display members
 * and the popup columns, then calls FilterData and SetDefault. The EditValue setter and the
 * RowFilter setter both call FilterData again, so the view's RowFilter is rebuilt from the
 * IsActived column, the caller's extra filter and the current value. An empty string counts as no
 * value, and the typed EditValue accessors all follow that rule. The filter is set on the table's
 * DefaultView, so anything else reading that view sees it too.
 */
using System;
using System.Data;

namespace Control
{
    [global::System.ComponentModel.ToolboxItem(true)]
    public class DgLookUpEdit : DevExpress.XtraEditors.LookUpEdit
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Extra filter expression from the caller; FilterData joins it to the active-row condition
        /// with And. An empty string means no extra filter.
        /// </summary>
        private string strRowFilter = "";

        #region public property

        public bool ReadOnly
        {
            get
            {
                return ((DevExpress.XtraEditors.Repository.RepositoryItem)this.Properties).ReadOnly;
            }
            set
            {
                ((DevExpress.XtraEditors.Repository.RepositoryItem)this.Properties).ReadOnly = value;
                // The background colour shows the state: Info colour when read-only, Window colour
                // when editable.
                if (value)
                {
                    this.BackColor = System.Drawing.SystemColors.Info;
                }
                else
                    this.BackColor = System.Drawing.SystemColors.Window;
            }
        }

        /// <summary>
        /// Hides the base EditValue so that null and an empty string both read back as null, and a
        /// value is checked before it is stored.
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
                // This uses != on object, so it compares references; FilterData below runs only
                // when it reports a change.
                bool isChanged = base.EditValue != value;

                // A value is kept only if it is non-null and non-empty, and either is not "0" or
                // is an existing key in the data source. For example, setting 0 when no row has
                // key 0 stores null instead.
                if (value != null && false == value.ToString().Equals("")
                    && (value.ToString() != "0" ||
                    base.Properties.GetDataSourceRowIndex(((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)this.Properties).ValueMember, value) >= 0))
                {
                    base.EditValue = value;
                }
                else
                    base.EditValue = null;


                if (isChanged)
                {

                    // Refilters so that the part of the row filter that keeps the current value
                    // visible follows the new value.
                    FilterData();
                }


            }
        }

        /// <summary>
        /// Null when there is no value; otherwise Convert.ToInt32 of the raw value, which throws
        /// for text that is not a number.
        /// </summary>
        public int? EditValueInt32
        {
            get
            {
                if (this.EditValue == null)
                    return null;
                return System.Convert.ToInt32(base.EditValue);
            }
        }

        /// <summary>
        /// Same as EditValueInt32, but converts to Int64.
        /// </summary>
        public long? EditValueInt64
        {
            get
            {
                if (this.EditValue == null)
                    return null;
                return System.Convert.ToInt64(base.EditValue);
            }
        }
        public string EditValueString
        {
            get
            {
                if (this.EditValue == null)
                    return null;
                return base.EditValue.ToString();
            }
        }
        /// <summary>
        /// Unlike EditValueString, this returns an empty string rather than null when there is no
        /// value.
        /// </summary>
        public string EditValueText
        {
            get
            {
                if (this.EditValue == null)
                    return "";
                return base.EditValue.ToString();
            }
        }

        public string RowFilter
        {
            get { return this.strRowFilter; }
            set
            {
                this.strRowFilter = value;
                // Setting the filter reapplies it to the table's view at once.
                this.FilterData();
            }
        }

        /// <summary>
        /// Exposes the button-edit text style, which the constructor sets to Standard.
        /// </summary>
        public DevExpress.XtraEditors.Controls.TextEditStyles TextEditStyle
        {
            get
            {
                return ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)this.Properties).TextEditStyle;
            }
            set
            {
                ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)this.Properties).TextEditStyle = value;
            }
        }
        #endregion

        #region public function

        public void InitData(DataTable dtbData)
        {
            this.InitData(dtbData, "[Chọn]");
        }

        public void InitData(DataTable dtbData, string strTitle)
        {
            // The table needs at least two columns: column 0 becomes the value member and column 1
            // the display member.
            this.InitData(dtbData, strTitle, dtbData.Columns[0].ColumnName, dtbData.Columns[1].ColumnName);
        }

        /// <summary>
        /// Binds the table and rebuilds the popup columns; arrColumns is read in pairs of field
        /// name followed by caption.
        /// </summary>
        public void InitData(DataTable dtbData, string strTitle
           , string strValueFieldName, string strTextFieldName,
           params string[] arrColumns)
        {
            base.Properties.DataSource = dtbData;
            base.Properties.DisplayMember = strTextFieldName;
            base.Properties.ValueMember = strValueFieldName;

            base.Properties.Columns.Clear();

            // With fewer than two entries there is no usable pair, so a value column of width 5
            // and a text column are shown instead.
            if (arrColumns.Length < 2)
            {
                base.Properties.Columns.Add(
                    new DevExpress.XtraEditors.Controls.LookUpColumnInfo(
                        strValueFieldName
                        , 5
                        , "Mã"));
                base.Properties.Columns.Add(
                    new DevExpress.XtraEditors.Controls.LookUpColumnInfo(
                        strTextFieldName
                        , "Tên"));
            }
            else
            {
                // Example: {"Code","C","Name","N"} adds two columns, Code captioned C and Name
                // captioned N.
                for (int i = 0; i < arrColumns.Length; i += 2)
                {
                    base.Properties.Columns.Add(
                    new DevExpress.XtraEditors.Controls.LookUpColumnInfo(
                        arrColumns[i], arrColumns[i+1]));
                }
            }

            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.Properties).NullText = strTitle;
            // If a value is already set but shows no text, it is kept when it matches some row's
            // key by string comparison and cleared otherwise.
            if (base.EditValue != null && this.Text == "")
            {
                foreach (DataRowView drvRow in dtbData.DefaultView)
                {
                    if (drvRow[strValueFieldName].ToString() == base.EditValue.ToString())
                    {
                        return;
                    }
                }
                base.EditValue = null;
            }


            // The filter runs before SetDefault, so the default is picked only from rows the
            // filter leaves visible.
            this.FilterData();

            this.SetDefault();

            // Sorting is applied last, and only when the table has an OrderIndex column.
            if (dtbData.Columns.Contains("OrderIndex"))
                dtbData.DefaultView.Sort = "OrderIndex ASC";

        }

        /// <summary>
        /// Selects the first row in the table's current view whose IsDefault is non-null and true.
        /// It does nothing without a DataTable source or an IsDefault column, and setting the value
        /// through EditValue also refreshes the filter.
        /// </summary>
        public void SetDefault()
        {

            DataTable dt = this.Properties.DataSource as DataTable;
            if (dt != null)
            {
                if (dt.Columns.Contains("IsDefault"))
                {
                    foreach (DataRowView drvRow in dt.DefaultView)
                    {
                        if (drvRow["IsDefault"] != DBNull.Value)
                        {
                            if (Convert.ToBoolean(drvRow["IsDefault"]))
                            {
                                this.EditValue = drvRow[((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)this.Properties).ValueMember];
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds DefaultView.RowFilter from three parts: active rows plus the current value, so
        /// that value stays visible even when inactive; the caller's RowFilter, joined with And;
        /// and rows whose key is null (or empty, for string keys).
        /// </summary>
        public void FilterData()
        {

            DataTable dt = this.Properties.DataSource as DataTable;
            if (dt != null)
            {

                string rowFiter = "";
                if (dt.Columns.Contains("IsActived"))
                {
                    if (this.EditValue != null)
                        rowFiter = "(IsActived = 1 Or " + this.Properties.ValueMember + " = '" + this.EditValueString.Replace("'", "''") + "')";
                    else
                        rowFiter = "IsActived = 1";
                }
                string rowFilterNull = "";
                // A string key also lets empty strings through; any other key type lets only null
                // through.
                if (dt.Columns[this.Properties.ValueMember].DataType == typeof(System.String))
                {
                    rowFilterNull = "or " + this.Properties.ValueMember + " is null Or " + this.Properties.ValueMember + " = ''";
                }
                else
                    rowFilterNull = "or " + this.Properties.ValueMember + " is null";

                if (strRowFilter != "")
                    rowFiter = rowFiter != "" ? rowFiter + " And (" + strRowFilter + ")" : strRowFilter;
                // Example: with an int key ID, an IsActived column, value 5 and RowFilter "Type =
                // 2", the result is ((IsActived = 1 Or ID = '5') And (Type = 2))or ID is null.
                // With neither IsActived nor RowFilter, the filter is empty and all rows show.
                if (rowFiter != "")
                    rowFiter = "(" + rowFiter + ")" + rowFilterNull;
                dt.DefaultView.RowFilter = rowFiter;
            }

        }

        #endregion

        #region Khởi tạo
        /// <summary>
        /// Sets the typing style to Standard, opens the popup as soon as the user types, and moves
        /// focus to the next control on Enter.
        /// </summary>
        public DgLookUpEdit()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();

            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)this.Properties).TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;

            ((DevExpress.XtraEditors.Repository.RepositoryItemPopupBaseAutoSearchEdit)this.Properties).ImmediatePopup = true;

            this.EnterMoveNextControl = true;
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {


            components = new System.ComponentModel.Container();
            this.Font = new System.Drawing.Font("Tahoma", 9F);

        }
        #endregion

        #endregion
    }
}
