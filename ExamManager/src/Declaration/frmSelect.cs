using System;
using System.Data;
using System.Windows.Forms;
using Global;
using Libs;

namespace ExamManager.Declaration
{
    /// <summary>
    /// The plainest pick list behind the exam screens' select dialogs (questions, schema parts,
    /// lore matrix entries, exams, equivalent exams): a grid of rows, Select and Close. Callers set
    /// ISMultiSelect, SubjectID and Data (null: the dialog loads its own rows), show it, then read
    /// IsOk and ListIDSelected (the key field of the selected rows, comma-separated).
    /// </summary>
    public abstract class frmSelect : FormBase
    {
        private readonly string strKeyField;
        protected readonly Control.DgGridControl gcData = new Control.DgGridControl();
        protected readonly Control.DgGridView gvData = new Control.DgGridView();
        private DataTable dtbData = null;

        public bool IsOk { get; set; }
        public bool ISMultiSelect { get; set; }
        public string SubjectID { get; set; }
        /// <summary>Rows to pick from; null makes the dialog load them when it opens.</summary>
        public DataTable Data { get { return dtbData; } set { dtbData = value; } }

        public string ListIDSelected
        {
            get
            {
                string strIDs = "";
                foreach (int i in gvData.GetSelectedRows())
                {
                    DataRow drw = gvData.GetDataRow(i);
                    if (drw != null) strIDs += "," + drw[strKeyField];
                }
                return strIDs == "" ? "" : strIDs.Substring(1);
            }
        }

        protected DataRow FocusedRow { get { return gvData.GetFocusedDataRow(); } }

        protected frmSelect(string title, string keyField)
        {
            strKeyField = keyField;
            Text = title;
            ClientSize = new System.Drawing.Size(640, 400);
            KeyPreview = true;
            ((System.ComponentModel.ISupportInitialize)gvData).BeginInit();
            gcData.MainView = gvData;
            gvData.GridControl = gcData;
            gvData.OptionsBehavior.Editable = false;
            gvData.OptionsView.ShowGroupPanel = false;
            gcData.SetBounds(5, 5, 630, 355);
            gcData.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            Button btnSelect = new Button { Text = "Chọn", Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            Button btnClose = new Button { Text = "Đóng", Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            btnSelect.SetBounds(455, 368, 85, 25);
            btnClose.SetBounds(545, 368, 85, 25);
            btnSelect.Click += (s, e) => SelectAndClose();
            btnClose.Click += (s, e) => Close();
            gvData.DoubleClick += (s, e) => SelectAndClose();
            KeyDown += (s, e) => { if (e.KeyCode == Keys.Escape) Close(); };
            Controls.AddRange(new System.Windows.Forms.Control[] { gcData, btnSelect, btnClose });
            ((System.ComponentModel.ISupportInitialize)gvData).EndInit();
            Load += (s, e) =>
            {
                IsOk = false;
                gvData.OptionsSelection.MultiSelect = ISMultiSelect;
                if (dtbData == null) dtbData = LoadRows();
                if (dtbData == null) ErrorManager.Error("Việc tải thông tin bị lỗi!");
                gcData.DataSource = dtbData;
            };
            // The dialog is shared: rows given for one showing are not kept for the next.
            FormClosed += (s, e) => dtbData = null;
        }

        /// <summary>The rows shown when the caller gives none.</summary>
        protected abstract DataTable LoadRows();

        private void SelectAndClose()
        {
            if (FocusedRow == null) return;
            IsOk = true;
            Close();
        }
    }
}
