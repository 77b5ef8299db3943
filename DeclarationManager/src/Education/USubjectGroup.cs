/*
 * Pairs a science lookup (top) with a subject-group lookup (below) and keeps them consistent in
 * both directions. Picking a science narrows the subject-group rows by ScienceID, combined with
 * any subject-group filter. Picking a subject group finds its row in SIM_SubjectGroupService.Table
 * and copies that row's ScienceID into the science lookup. InitData must be called to fill both
 * lookups, and both change handlers forward to this control's own EditValueChanged event.
 */
using System;
using System.Data;
using Service;

namespace DeclarationManager.Education
{
    public partial class USubjectGroup : DevExpress.XtraEditors.XtraUserControl
    {
        public delegate void EditValueChangedDelegate(object sender, EventArgs arg);
        public event EditValueChangedDelegate EditValueChanged;

        /// <summary>
        /// Both strings are DataTable-style row filter expressions, and an empty string means no
        /// filtering.
        /// </summary>
        string strScienceFilter = ""; // Lọc khoa.
        string strSubjectGroupFilter = ""; // Lọc bộ môn.

        public USubjectGroup()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Setting this also overwrites the subject-group filter with the same expression, so set
        /// SubjectGroupFilter afterwards if the two should differ.
        /// </summary>
        public string ScienceFilter
        {
            get { return strScienceFilter; }
            set 
            { 
                strScienceFilter = value;
                strSubjectGroupFilter = value;
                this.lookupScienceID.RowFilter = strScienceFilter;
                this.lookupSubjectGroupID.RowFilter = strSubjectGroupFilter;
            }
        }

        /// <summary>
        /// Applies only to the subject-group lookup; a later science selection reuses this value as
        /// the extra clause joined with And.
        /// </summary>
        public string SubjectGroupFilter
        {
            get { return strSubjectGroupFilter; }
            set 
            { 
                strSubjectGroupFilter = value;
                this.lookupSubjectGroupID.RowFilter = strSubjectGroupFilter;
            }
        }

        /// <summary>
        /// The getter reads only the subject-group editor, while the setter keeps both editors
        /// aligned to the same offset.
        /// </summary>
        public int EditorLeft
        {
            get { return this.lookupSubjectGroupID.EditorLeft; }
            set 
            { 
                this.lookupSubjectGroupID.EditorLeft = this.lookupScienceID.EditorLeft = value;
            }
        }

        public bool ReadOnly
        {
            get { return this.lookupSubjectGroupID.ReadOnly; }
            set 
            {
                this.lookupSubjectGroupID.ReadOnly = this.lookupScienceID.ReadOnly = value;
            }
        }

        public string SubjectGroupEditValue
        {
            get { return this.lookupSubjectGroupID.EditValueString; }
            set { this.lookupSubjectGroupID.EditValue = value; }
        }

        public string ScienceEditValue
        {
            get { return this.lookupScienceID.EditValueString; }
            set { this.lookupScienceID.EditValue = value; }
        }

        public string ScienceName
        {
            // Gives "" rather than leftover display text while nothing is selected.
            get { return this.lookupScienceID.EditValue != null ? this.lookupScienceID.Text : "";  }
        }

        public string SubjectGroupName
        {
            get { return this.lookupSubjectGroupID.EditValue != null ? this.lookupSubjectGroupID.Text : ""; }
        }

        /// <summary>
        /// Both lookups are initialized with strScienceFilter, so the subject-group list starts
        /// under the science filter, not strSubjectGroupFilter.
        /// </summary>
        public void InitData()
        {
            SIM_ScienceService.InitLookUpEdit(this.lookupScienceID, strScienceFilter);
            SIM_SubjectGroupService.InitLookUpEdit(this.lookupSubjectGroupID, strScienceFilter);
        }

        public void RefrehData()
        {
            SIM_ScienceService.HaveNewData = true;
            SIM_SubjectGroupService.HaveNewData = true;
            InitData();
        }

        public void Reset()
        {
            this.lookupScienceID.EditValue = null;
            this.lookupSubjectGroupID.EditValue = null;
        }

        /// <summary>
        /// Checks science before subject group and stops at the first empty one, so at most one
        /// warning shows and focus lands on the field to fill.
        /// </summary>
        public bool IsValidData()
        {
            if (this.lookupScienceID.EditValue == null)
            {
                Libs.MessageManager.Warning("Bạn phải chọn khoa!");
                this.lookupScienceID.Focus();
                return false;
            }
            if (this.lookupSubjectGroupID.EditValue == null)
            {
                Libs.MessageManager.Warning("Bạn phải chọn bộ môn!");
                this.lookupSubjectGroupID.Focus();
                return false;
            }
            return true;
        }

        private void lookupScienceID_EditValueChanged(object sender, EventArgs arg)
        {
            string strFilter = strSubjectGroupFilter;
            if (this.lookupScienceID.EditValue != null)
            {
                // Single quotes are doubled so the ID stays a valid string literal inside the
                // filter expression.
                string strScienceID = this.lookupScienceID.EditValue.ToString().Replace("'", "''");
                if (strFilter != "")
                {
                    // With ID CS and filter "Active = 1", this produces "( ScienceID = 'CS') And
                    // (Active = 1)".
                    strFilter = "( ScienceID = '" + strScienceID + "') And (" + strFilter + ")";
                }
                else
                    strFilter = "ScienceID = '" + strScienceID + "'";
            }
            else
                this.lookupSubjectGroupID.EditValue = null;

            // If the science was cleared, the subject group was cleared too and only
            // strSubjectGroupFilter remains.
            this.lookupSubjectGroupID.RowFilter = strFilter;
            
            // Subscribers receive the inner lookup as sender, not this control.
            if (this.EditValueChanged != null)
                this.EditValueChanged(sender, arg);
        }

        private void lookupSubjectGroupID_EditValueChanged(object sender, EventArgs arg)
        {
            if (this.lookupSubjectGroupID.EditValue != null)
            {
                // When no row matches, the science selection is left unchanged.
                DataRow[] rows = SIM_SubjectGroupService.Table.Select("SubjectGroupID = '" + this.lookupSubjectGroupID.EditValue.ToString().Replace("'", "''") + "'");
                if (rows != null && rows.Length > 0)
                    this.lookupScienceID.EditValue = rows[0]["ScienceID"];
            }
            if (this.EditValueChanged != null)
                this.EditValueChanged(sender, arg);
        }

    }
}
