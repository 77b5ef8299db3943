/*
 * Composite picker that pairs a subject-group selector (USubjectGroup, which also carries a
 * science value) with a teacher lookup, and exposes both through one set of properties. Choosing a
 * science or subject group narrows the teacher list through a row filter. Choosing a teacher
 * pushes that teacher's SubjectGroupID back into the subject-group selector and then re-raises
 * EditValueChanged. Call InitData or RefrehData before use so both lookups are filled.
 */
namespace DeclarationManager.Education
{
    using Control;
    using Libs;
    using Service;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class UTeacher : DevExpress.XtraEditors.XtraUserControl
    {
        private USubjectGroup uSubjectGroup;
        private ULookUpEdit lookupTeacherID;
        private IContainer components = null;

        public UTeacher()
        {
            this.InitializeComponent();
        }

        public int EditorLeft
        {
            get
            {
                return this.lookupTeacherID.EditorLeft;
            }
            set
            {
                // Sets the same editor offset on both child controls so their captions line up;
                // the getter reads only the teacher lookup.
                this.lookupTeacherID.EditorLeft = this.uSubjectGroup.EditorLeft = value;
            }
        }
        public bool ReadOnly
        {
            get
            {
                return this.lookupTeacherID.ReadOnly;
            }
            set
            {
                // Locks or unlocks both children together; the getter reports only the teacher
                // lookup's state.
                this.lookupTeacherID.ReadOnly = this.uSubjectGroup.ReadOnly = value;
            }
        }
        public string SubjectGroupEditValue
        {
            get
            {
                return this.uSubjectGroup.SubjectGroupEditValue;
            }
            set
            {
                this.uSubjectGroup.SubjectGroupEditValue = value;
            }
        }
        public string ScienceEditValue
        {
            get
            {
                return this.uSubjectGroup.ScienceEditValue;
            }
            set
            {
                this.uSubjectGroup.ScienceEditValue = value;
            }
        }
        public string TeacherIDEditValue
        {
            get
            {
                return this.lookupTeacherID.EditValueString;
            }
            set
            {
                this.lookupTeacherID.EditValue = value;
            }
        }
        public string TeacherName
        {
            get
            {
                // Returns an empty string, not the lookup's display text, when no teacher is
                // selected.
                return (lookupTeacherID.EditValue != null ? lookupTeacherID.Text : "");
            }
        }
        public string ScienceName
        {
            get
            {
                return this.uSubjectGroup.ScienceName;
            }
        }
        public string SubjectGroupName
        {
            get
            {
                return this.uSubjectGroup.SubjectGroupName;
            }
        }

        public void InitData()
        {
            this.uSubjectGroup.InitData();
            SIM_TeacherService.InitLookUpEdit(lookupTeacherID);
        }

        public void RefrehData()
        {
            // Flags the science, subject-group and teacher services as having new data before
            // InitData refills both lookups from them.
            SIM_ScienceService.HaveNewData = true;
            SIM_SubjectGroupService.HaveNewData = true;
            SIM_TeacherService.HaveNewData = true;
            this.InitData();
        }

        public void Reset()
        {
            this.uSubjectGroup.Reset();
            this.lookupTeacherID.EditValue = null;
        }

        public bool IsValidData()
        {
            // Subject-group validation runs first and shows its own warning, so at most one
            // warning appears per call, and the teacher is checked only when the group part
            // passes.
            if (!this.uSubjectGroup.IsValidData())
                return false;

            if (this.lookupTeacherID.EditValue == null)
            {
                MessageManager.Warning("Bạn phải chọn giảng viên!");
                this.lookupTeacherID.Focus();
                return false;
            }
            return true;
        }

        private void uSubjectGroup_EditValueChanged(object sender, EventArgs arg)
        {
            string strF = "";
            // Builds the teacher list's row filter from the current selections. When a subject
            // group is set, strF is reassigned to that clause alone, so with both values set only
            // SubjectGroupID filters the list.
            if (this.uSubjectGroup.ScienceEditValue != null)
            {
                strF = "and ScienceID = '" + this.uSubjectGroup.ScienceEditValue.ToString() + "'";
            }
            if (this.uSubjectGroup.SubjectGroupEditValue != null)
            {
                strF = "and SubjectGroupID = '" + this.uSubjectGroup.SubjectGroupEditValue.ToString() + "'";
            }
            // Strips the leading "and " (4 characters): "and ScienceID = 'S1'" becomes "ScienceID
            // = 'S1'". When neither value is set, the empty string is assigned as the filter.
            if (strF != "")
                strF = strF.Substring(4);
            this.lookupTeacherID.RowFilter = strF;
        }

        private void lookupTeacherID_EditValueChanged(object sender, EventArgs arg)
        {
            if (this.lookupTeacherID.EditValue != null)
            {
                // Finds the chosen teacher's row in the service's table to learn their
                // SubjectGroupID; if no row matches, the subject-group selector keeps its value.
                DataRow[] drs = SIM_TeacherService.Table.Select("TeacherID = '" + this.lookupTeacherID.EditValue.ToString() + "'");

                if (drs != null && drs.Length > 0)
                    this.uSubjectGroup.SubjectGroupEditValue = drs[0]["SubjectGroupID"].ToString();
            }
            // Raised for every teacher change, including clearing to null, and only after any
            // subject-group sync above has run.
            if (this.EditValueChanged != null)
            {
                this.EditValueChanged(sender, arg);
            }
        }

        /// <summary>
        /// Carries only the teacher lookup's changes; subject-group changes just refilter the
        /// teacher list and are not re-raised here.
        /// </summary>
        public event EditValueChangedDelegate EditValueChanged;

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
            this.lookupTeacherID = new ULookUpEdit();
            this.uSubjectGroup = new DeclarationManager.Education.USubjectGroup();
            this.SuspendLayout();
            // 
            // lookupTeacherID
            // 
            this.lookupTeacherID.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.lookupTeacherID.Caption = "Giảng viên:";
            this.lookupTeacherID.DataSource = null;
            this.lookupTeacherID.EditorLeft = 100;
            this.lookupTeacherID.Location = new System.Drawing.Point(0, 50);
            this.lookupTeacherID.Name = "lookupTeacherID";
            this.lookupTeacherID.ReadOnly = false;
            this.lookupTeacherID.Size = new System.Drawing.Size(300, 21);
            this.lookupTeacherID.TabIndex = 1;
            this.lookupTeacherID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lookupTeacherID.EditValueChanged += new ULookUpEdit.EditValueChangedDelegate(this.lookupTeacherID_EditValueChanged);
            // 
            // uSubjectGroup
            // 
            this.uSubjectGroup.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.uSubjectGroup.EditorLeft = 100;
            this.uSubjectGroup.Location = new System.Drawing.Point(0, 0);
            this.uSubjectGroup.Name = "uSubjectGroup";
            this.uSubjectGroup.ReadOnly = false;
            this.uSubjectGroup.Size = new System.Drawing.Size(300, 46);
            this.uSubjectGroup.TabIndex = 0;
            this.uSubjectGroup.EditValueChanged += new DeclarationManager.Education.USubjectGroup.EditValueChangedDelegate(this.uSubjectGroup_EditValueChanged);
            // 
            // UTeacher
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.lookupTeacherID);
            this.Controls.Add(this.uSubjectGroup);
            this.Name = "UTeacher";
            this.Size = new System.Drawing.Size(300, 71);
            this.ResumeLayout(false);
        }

        public delegate void EditValueChangedDelegate(object sender, EventArgs arg);
    }
}
