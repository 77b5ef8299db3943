/*
 * Binds a multi-select editor to a DataTable's default view. InitData sets the source and fields,
 * then FilterData combines an active-rows condition with RowFilter and refreshes the shown value.
 * The checked keys are kept as one separator-joined string in EditValue, which SelectedIDs splits
 * for both list properties. RowFilter can be set before InitData, because InitData filters again
 * once a source exists.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Control
{
    /// <summary>
    /// Multi-select editor bound to a DataTable: shows active rows (RowFilter on top) and gives the
    /// checked keys as a list.
    /// </summary>
    [global::System.ComponentModel.ToolboxItem(true)]
    public class DgCheckedComboBoxEdit : DevExpress.XtraEditors.CheckedComboBoxEdit
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Extra filter expression that is added to the active-rows condition. An empty string adds
        /// nothing.
        /// </summary>
        private string strRowFilter = "";

        public DgCheckedComboBoxEdit()
        {
            InitializeComponent();
            this.EnterMoveNextControl = true;
        }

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

        public string RowFilter
        {
            get { return this.strRowFilter; }
            set
            {
                this.strRowFilter = value;
                this.FilterData();
            }
        }

        /// <summary>
        /// The checked keys joined by commas, as "1,2,3"; "" when none is checked.
        /// </summary>
        public string ListID_Seleted
        {
            get { return String.Join(",", SelectedIDs().ToArray()); }
        }

        /// <summary>
        /// The checked keys quoted for an SQL or filter "in (...)", as "'1','2'"; "" when none.
        /// </summary>
        public string ListID_SeletedForInCompare
        {
            get
            {
                List<string> ids = SelectedIDs();
                // Embedded single quotes are doubled, so the key ab'c becomes 'ab''c'.
                for (int i = 0; i < ids.Count; i++) ids[i] = "'" + ids[i].Replace("'", "''") + "'";
                return String.Join(",", ids.ToArray());
            }
        }

        private List<string> SelectedIDs()
        {
            List<string> ids = new List<string>();
            if (this.EditValue == null) return ids;
            // Pieces are trimmed and empty ones are dropped, so with a comma separator "1, ,2"
            // gives "1" and "2".
            foreach (string id in this.EditValue.ToString().Split(this.Properties.SeparatorChar))
                if (id.Trim() != "") ids.Add(id.Trim());
            return ids;
        }

        public void InitData(DataTable dtbData, string strTitle, string strValueFieldName, string strTextFieldName)
        {
            this.Properties.DataSource = dtbData;
            this.Properties.ValueMember = strValueFieldName;
            this.Properties.DisplayMember = strTextFieldName;
            this.Properties.NullText = strTitle;
            this.FilterData();
            // The view is sorted by OrderIndex only when that column exists. Otherwise the view
            // keeps its existing order.
            if (dtbData.Columns.Contains("OrderIndex"))
                dtbData.DefaultView.Sort = "OrderIndex ASC";
            // Refreshes so the shown text matches the new source and filter.
            this.RefreshEditValue();
        }

        /// <summary>
        /// Unchecks every item.
        /// </summary>
        public override void Reset()
        {
            this.EditValue = null;
        }

        public void FilterData()
        {
            DataTable dt = this.Properties.DataSource as DataTable;
            if (dt == null) return;
            // When the table has an IsActived column, only rows where it equals 1 are shown.
            string rowFiter = dt.Columns.Contains("IsActived") ? "IsActived = 1" : "";
            if (strRowFilter != "")
                rowFiter = rowFiter != "" ? rowFiter + " And (" + strRowFilter + ")" : strRowFilter;
            dt.DefaultView.RowFilter = rowFiter;
            // Refreshes so the checked text reflects the rows that are now visible.
            this.RefreshEditValue();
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
