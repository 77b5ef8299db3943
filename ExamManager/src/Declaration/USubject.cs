/*
 * Combines a science/subject-group picker with a subject lookup into one editor for choosing a
 * subject. Changes in the group picker rebuild the subject row filter through FilterSubject,
 * joining the group choices with any caller-given SubjectFilter. Choosing a subject goes the other
 * way: its record is loaded, the group is set from it and IsTextMark is taken from it.
 * bolIsPostBack keeps that write-back from refiltering or raising EditValueChanged twice.
 */
using System;
using System.Windows.Forms;
using Libs;
using SimsService;
using SimsObject;
using DeclarationManager.Education;

namespace ExamManager.Declaration
{
    public partial class USubject : DevExpress.XtraEditors.XtraUserControl
    {
        public delegate void EditValueChangedDelegate(object sender, System.EventArgs arg);
        /// <summary>
        /// Raised both when the subject changes and when the group picker changes outside a
        /// postback.
        /// </summary>
        public event EditValueChangedDelegate EditValueChanged;

        /// <summary>
        /// Updated only when lookupSubjectID_Validated finds the subject record; Reset leaves it
        /// unchanged.
        /// </summary>
        bool bolIsTextMark = false;
        string strSubjectGroupFilter = "";
        string strSubjectFilter = "";
        
        bool bolIsPostBack = false;

        public USubject()
        {
            InitializeComponent();
        }

        public bool IsTextMark { get { return bolIsTextMark; } }
        /// <summary>
        /// Sets the same string as both the group picker's filter and the subject filter, so it
        /// replaces any earlier SubjectFilter.
        /// </summary>
        public string SubjectGroupFilter
        {
            get { return strSubjectGroupFilter; }
            set
            {
                strSubjectGroupFilter = value;
                strSubjectFilter = value;
                uSubjectGroup.SubjectGroupFilter = strSubjectGroupFilter;
                lookupSubjectID.RowFilter = strSubjectFilter;
            }
        }
        /// <summary>
        /// Applied directly here, and joined with the science and group clauses the next time
        /// FilterSubject runs.
        /// </summary>
        public string SubjectFilter
        {
            get { return strSubjectFilter; }
            set
            {
                strSubjectFilter = value;
                lookupSubjectID.RowFilter = strSubjectFilter;
            }
        }

        public int EditorLeft
        {
            get { return lookupSubjectID.EditorLeft; }
            set { lookupSubjectID.EditorLeft = uSubjectGroup.EditorLeft = value; }
        }

        public bool ReadOnly
        {
            get { return lookupSubjectID.ReadOnly; }
            set { lookupSubjectID.ReadOnly = uSubjectGroup.ReadOnly = value; }
        }

        public USubjectGroup SubjectGroupEditor
        {
            get { return uSubjectGroup; }
        }

        /// <summary>
        /// Setting the value also runs the Validated handler, so the group picker and IsTextMark
        /// follow the new subject.
        /// </summary>
        public string SubjectID
        {
            get { return lookupSubjectID.EditValueString; }
            set
            {
                lookupSubjectID.EditValue = value;
                lookupSubjectID_Validated(null, null);
            }
        }

        public string SubjectName { get { return lookupSubjectID.Text; } }
        public bool IsInit { get { return lookupSubjectID.DataSource != null; } }

        public void InitData()
        {
            uSubjectGroup.InitData();
            SIM_SubjectService.InitLookUpEdit(lookupSubjectID);
        }

        public void RefrehData()
        {
            uSubjectGroup.RefrehData();
            SIM_SubjectService.HaveNewData = true;
            SIM_SubjectService.InitLookUpEdit(lookupSubjectID);
        }

        public void Reset()
        {
            lookupSubjectID.EditValue = null;
            uSubjectGroup.Reset();
        }

        /// <summary>
        /// The group picker is validated first; a failure in either step stops the check.
        /// </summary>
        public bool IsValidData()
        {
            if (!uSubjectGroup.IsValidData())
                return false;
            if (lookupSubjectID.EditValue == null)
            {
                MessageManager.Warning("Bạn phải chọn môn học!");
                lookupSubjectID.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Clauses start with " and", and the first four characters are cut off. For example,
        /// science S1, group G2 and SubjectFilter "X=1" give "( ScienceID = 'S1' and SubjectGroupID
        /// = 'G2') and (X=1)". A missing science or group clears the chosen subject, and with
        /// neither set only SubjectFilter is used.
        /// </summary>
        private void FilterSubject()
        {
            string strFilter = "";

            if (uSubjectGroup.ScienceEditValue != null)
                strFilter += " and ScienceID = '" + uSubjectGroup.ScienceEditValue + "'";
            else
                lookupSubjectID.EditValue = null;

            if (uSubjectGroup.SubjectGroupEditValue != null)
                strFilter += " and SubjectGroupID = '" + uSubjectGroup.SubjectGroupEditValue + "'";
            else
                lookupSubjectID.EditValue = null;

            if (strFilter != "")
            {
                strFilter = strFilter.Substring(4);
                if (strSubjectFilter != "")
                    strFilter = "(" + strFilter + ") and (" + strSubjectFilter + ")";
            }
            else
                strFilter = strSubjectFilter;

            lookupSubjectID.RowFilter = strFilter;
        }

        private void control_Key_Down(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F12)
                Reset();
            else
                if (e.KeyCode == Keys.F5)
                    RefrehData();
        }

        /// <summary>
        /// Skipped during a postback so the group written from the chosen subject is not refiltered
        /// twice.
        /// </summary>
        private void uSubjectGroup_EditValueChanged(object sender, EventArgs arg)
        {
            if (bolIsPostBack)
                return;
            FilterSubject();
            if (EditValueChanged != null)
                EditValueChanged(sender, arg);
        }

        private void lookupSubjectID_EditValueChanged(object sender, EventArgs arg)
        {
            if (EditValueChanged != null)
                EditValueChanged(sender, arg);
        }

        /// <summary>
        /// Runs on focus loss and from the SubjectID setter. It does nothing when the lookup text
        /// is empty or the subject record is not found.
        /// </summary>
        private void lookupSubjectID_Validated(object sender, EventArgs e)
        {
            if (lookupSubjectID.EditValueText != "")
            {
                SIM_Subject objSubject = new SIM_Subject();
                objSubject.SubjectID = lookupSubjectID.EditValueString;
                if (objSubject.Get())
                {
                    bolIsPostBack = true;
                    uSubjectGroup.SubjectGroupEditValue = objSubject.SubjectGroupID;
                    bolIsTextMark = objSubject.IsTextMark;
                    FilterSubject();
                    bolIsPostBack = false;
                }
            }
        }
    }
}
