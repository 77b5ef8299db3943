/*
 * Pairs a trade lookup with a subject lookup so that the subject list shows only subjects of the
 * chosen trade. Choosing a trade clears the subject when the trade is emptied, then rebuilds the
 * subject filter from the outer filters plus a BranchID clause. Choosing a subject, through the
 * Validated handler or the SubjectID setter, looks up its row in the subject table and sets the
 * trade to match. Changes in both lookups are forwarded through one EditValueChanged event.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraGrid.Views.Layout;
using Control;
using SimsObject;

namespace DeclarationManager.Education
{
    public partial class USubject : DevExpress.XtraEditors.XtraUserControl
    {
        bool bolIsTextMark = false;

        public USubject()
        {
            InitializeComponent();
        }

        public bool IsTextMark
        {
            get
            {
                return bolIsTextMark;
            }
        }

        public int EditorLeft
        {
            get
            {
                return lookupSubjectID.EditorLeft;
            }
            set
            {
                // Both editors share one caption width, and the getter reads the subject editor's.
                lookupSubjectID.EditorLeft = lookupBranchID.EditorLeft = value;
            }
        }

        public bool ReadOnly
        {
            get
            {
                return lookupSubjectID.ReadOnly;
            }
            set
            {
                lookupSubjectID.ReadOnly = lookupBranchID.ReadOnly = value;
            }
        }

        public string BranchID
        {
            get
            {
                return lookupBranchID.EditValueString;
            }
            set
            {

                lookupBranchID.EditValue = value;

            }
        }
        public string BranchName
        {
            get
            {
                return lookupBranchID.Text;
            }
        }

        public string SubjectID
        {
            get
            {
                return lookupSubjectID.EditValueString;
            }
            set
            {

                lookupSubjectID.EditValue = value;
                // Also sets the trade to the subject's own trade, so callers need not set BranchID
                // first.
                this.lookupSubjectID_Validated(null, null);
            }
        }

        public string SubjectName
        {
            get
            {
                return lookupSubjectID.Text;
            }
        }

        public bool IsInit
        {
            get
            {
                return lookupSubjectID.DataSource != null;
            }
        }

        /// <summary>
        /// An empty string means no outer restriction, and lookupBranchID_EditValueChanged treats
        /// it as absent when it combines the two filters.
        /// </summary>
        string strBranchFilter = "";
        string strSubjectFilter = "";
        public string BranchFilter
        {
            get
            {
                return strBranchFilter;
            }
            set
            {
                // The subject filter follows the trade filter until SubjectFilter gives it its own.
                if (this.strSubjectFilter == this.strBranchFilter) this.strSubjectFilter = value;
                this.strBranchFilter = value;
                lookupBranchID.RowFilter = strBranchFilter;
                lookupSubjectID.RowFilter = strSubjectFilter;
            }
        }

        public string SubjectFilter
        {
            get
            {
                return strSubjectFilter;
            }
            set
            {
                // Replaces the subject list's filter outright; the trade clauses are added back
                // only when the trade value next changes.
                this.strSubjectFilter = value;
                lookupSubjectID.RowFilter = strSubjectFilter;
            }
        }

        /// <summary>
        /// Nạp lại dữ liệu
        /// </summary>
        public void InitData()
        {
            SimsService.SIM_BranchService.InitLookUpEdit(lookupBranchID);
            SimsService.SIM_SubjectService.InitLookUpEdit(lookupSubjectID);
        }

        /// <summary>
        /// Sets up the same lookups as InitData, after flagging both services with HaveNewData.
        /// </summary>
        public void RefrehData()
        {
             SimsService.SIM_BranchService.HaveNewData = true;
            SimsService.SIM_SubjectService.HaveNewData = true;
            SimsService.SIM_BranchService.InitLookUpEdit(lookupBranchID);
            SimsService.SIM_SubjectService.InitLookUpEdit(lookupSubjectID);
        }

        public void Reset()
        {
            lookupBranchID.EditValue = null;
            lookupSubjectID.EditValue = null;
        }
        /// <summary>
        /// The trade is checked first, so a missing trade is reported even when the subject is also
        /// empty.
        /// </summary>
        public bool IsValidData()
        {
            if (lookupBranchID.EditValue == null)
            {
                Libs.MessageManager.Warning("Bạn phải chọn nghề!");
                lookupBranchID.Focus();
                return false;
            }

            if (lookupSubjectID.EditValue != null)
            {
            }
            else
            {
                Libs.MessageManager.Warning("Bạn phải chọn môn học!");
                lookupSubjectID.Focus();
                return false;
            }
            return true;
        }

        #region Sự kiện điều khiển

        private void control_Key_Down(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F12)
                Reset();
            else if (e.KeyCode == Keys.F5)
                RefrehData();
        }

        #endregion

        #region Event

        bool bolIsPostBack = false;
        
        public delegate void EditValueChangedDelegate(object sender, EventArgs arg);
        public event EditValueChangedDelegate EditValueChanged;

        private void lookupBranchID_EditValueChanged(object sender, EventArgs arg)
        {
            if (lookupBranchID.EditValue == null)
            {
                lookupSubjectID.EditValue = null;
            }
            // Works on a local copy so the stored subject filter keeps its own value, and the
            // trade filter is ANDed on each time. For example, subject filter "S", trade filter
            // "T" and trade "B1" give "1 = 1  and ((S) And (T))  and BranchID = 'B1'".
            string strSubjectFilter1 = this.strSubjectFilter;
            if (strBranchFilter != "")
            {
                if (strSubjectFilter1 != "")
                {
                    strSubjectFilter1 = "(" + strSubjectFilter1 + ") And (" + strBranchFilter + ")";
                }
                else
                    strSubjectFilter1 = strBranchFilter;
            }

            // "1 = 1" lets each clause begin with "and"; with no filters and no trade, the subject
            // list is unfiltered.
            string strFilter = "1 = 1 ";

            if (strSubjectFilter1 != null && strSubjectFilter1 != "")
                strFilter = strFilter + " and (" + strSubjectFilter1 + ") ";

            if (lookupBranchID.EditValue != null)
            {
                strFilter = strFilter + " and BranchID = '" + lookupBranchID.EditValueString + "'";
            }

            lookupSubjectID.RowFilter = strFilter;
            // Fires after the subject filter is rebuilt, so listeners see the narrowed list.
            if (EditValueChanged != null)
                EditValueChanged(sender, arg);
        }

        private void lookupSubjectID_EditValueChanged(object sender, EventArgs arg)
        {
            if (EditValueChanged != null)
                EditValueChanged(sender, arg);
        }

        private void lookupSubjectID_Validated(object sender, EventArgs e)
        {
            try
            {
                // Matches on the typed text and takes the first row's BranchID; no match leaves
                // the trade unchanged, and any error is ignored.
                if (this.lookupSubjectID.EditValueText!="")
                {
                    // Single quotes are doubled so that the value stays one string literal in the
                    // Select expression.
                    DataRow[] rows = SimsService.SIM_SubjectService.Table.Select("SubjectID = '" + lookupSubjectID.EditValueText.Replace("'", "''") + "'");
                    if (rows != null && rows.Length > 0)
                        lookupBranchID.EditValue = rows[0]["BranchID"];
                }
            }
            catch { }
        }
        #endregion

    }
}
