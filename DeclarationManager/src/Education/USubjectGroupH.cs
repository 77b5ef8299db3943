/*
 * Pairs a science picker and a subject group picker on one row and keeps the two consistent.
 * Picking a science narrows the group list's RowFilter to rows with that ScienceID, combined with
 * any SubjectGroupFilter; clearing the science also clears the group. Picking a group finds its
 * row in SIM_SubjectGroupService.Table and sets the science to that row's ScienceID. Both handlers
 * then raise EditValueChanged. IsValidData requires both selections and checks the science first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Service;
using SimsObject;
using Control;
using Libs;

namespace DeclarationManager.Education
{
    public class USubjectGroupH : DevExpress.XtraEditors.XtraUserControl
    {
        private ULookUpEdit lookupScienceID;
        private ULookUpEdit lookupSubjectGroupID;

        /// <summary>
        /// Base filters; the science change handler combines strSubjectGroupFilter with the
        /// selected ScienceID rather than replacing it.
        /// </summary>
        private string strScienceFilter = "";
        private string strSubjectGroupFilter = "";

        private EditValueChangedDelegate editValueChangedHandler = null;
        private System.ComponentModel.IContainer components = null;

        public USubjectGroupH()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Also overwrites the subject group filter with the same value and pushes both to the
        /// editors, so set SubjectGroupFilter afterwards if it must differ.
        /// </summary>
        public string ScienceFilter
        {
            get { return strScienceFilter; }
            set
            {
                strScienceFilter = value;
                strSubjectGroupFilter = value;
                lookupScienceID.RowFilter = strScienceFilter;
                lookupSubjectGroupID.RowFilter = strSubjectGroupFilter;
            }
        }

        public string SubjectGroupFilter
        {
            get { return strSubjectGroupFilter; }
            set
            {
                strSubjectGroupFilter = value;
                lookupSubjectGroupID.RowFilter = strSubjectGroupFilter;
            }
        }

        public int EditorLeft
        {
            get { return lookupScienceID.EditorLeft; }
            set { lookupScienceID.EditorLeft = value; }
        }

        public int EditorLeft2
        {
            get { return lookupSubjectGroupID.EditorLeft; }
            set { lookupSubjectGroupID.EditorLeft = value; }
        }

        /// <summary>
        /// Moves the group editor and sizes it to fill the rest of the control: with the control
        /// 608 wide and a value of 320, the width becomes 288, which matches the designer layout.
        /// </summary>
        public int LabelLeft2
        {
                get { return lookupSubjectGroupID.Left; }
                set
                {
                    lookupSubjectGroupID.Left = value;
                    lookupSubjectGroupID.Width = this.Width - value;
                }
        }

        public int EditorWidth1
        {
            get { return lookupScienceID.Width; }
            set { lookupScienceID.Width = value; }
        }

        public bool ReadOnly
        {
            get { return lookupSubjectGroupID.ReadOnly; }
            set { lookupSubjectGroupID.ReadOnly = lookupScienceID.ReadOnly = value; }
        }

        public string SubjectGroupEditValue
        {
            get { return lookupSubjectGroupID.EditValueString; }
            set { lookupSubjectGroupID.EditValue =value; }
        }

        public string ScienceEditValue
        {
            get { return lookupScienceID.EditValueString; }
            set { lookupScienceID.EditValue = value; }
        }

        /// <summary>
        /// Returns the text shown in the editor, or an empty string when nothing is selected;
        /// SubjectGroupName follows the same rule.
        /// </summary>
        public string ScienceName
        {
            get { return (lookupScienceID.EditValue != null) ? lookupScienceID.Text : ""; }
        }

        public string SubjectGroupName
        {
            get { return (lookupSubjectGroupID.EditValue != null) ? lookupSubjectGroupID.Text : ""; }
        }

        /// <summary>
        /// Both lists load with strScienceFilter; strSubjectGroupFilter reaches the group editor
        /// only through the filter setters and the science change handler.
        /// </summary>
        public void InitData()
        {
            SIM_ScienceService.InitLookUpEdit(lookupScienceID, strScienceFilter);
            SIM_SubjectGroupService.InitLookUpEdit(lookupSubjectGroupID, strScienceFilter);
        }

        public void RefrehData()
        {
            SIM_ScienceService.HaveNewData = true;
            SIM_SubjectGroupService.HaveNewData = true;
            InitData();
        }

        public void Reset()
        {
            lookupScienceID.EditValue = null;
            lookupSubjectGroupID.EditValue = null;
        }

        public bool IsValidData()
        {
            if(lookupScienceID.EditValue == null)
            {
                MessageManager.Warning("Bạn phải chọn khoa!");
                lookupScienceID.Focus();
                return false;
            }
            else if (lookupSubjectGroupID.EditValue == null)
            {
                MessageManager.Warning("Bạn phải chọn bộ môn!");
                lookupSubjectGroupID.Focus();
                return false;
            }

            return true;
        }

        public event EditValueChangedDelegate EditValueChanged
        {
            add { editValueChangedHandler = (EditValueChangedDelegate)Delegate.Combine(editValueChangedHandler, value); }
            remove { editValueChangedHandler = (EditValueChangedDelegate)Delegate.Remove(editValueChangedHandler, value); }
        }
        public delegate void EditValueChangedDelegate(object sender, EventArgs arg);
        /// <summary>
        /// Rebuilds the group filter on every science change and doubles quotes for the DataColumn
        /// expression. ScienceID A'B with base filter Active = 1 gives ( ScienceID = 'A''B') And
        /// (Active = 1); with no base filter it gives ScienceID = 'A''B'. A null science clears the
        /// group and leaves only the base filter.
        /// </summary>
        private void lookupScienceID_EditValueChanged(object sender, EventArgs arg)
        {
            string strRowFilter = strSubjectGroupFilter;
            if (lookupScienceID.EditValue != null)
            {
                string scienceID = lookupScienceID.EditValue.ToString().Replace("'", "''");
                if (strRowFilter != "")
                    strRowFilter = "( ScienceID = '" + scienceID + "') And (" + strRowFilter + ")";
                else
                    strRowFilter = "ScienceID = '" + scienceID + "'";
            }
            else
                lookupSubjectGroupID.EditValue = null;
            lookupSubjectGroupID.RowFilter = strRowFilter;
            if (editValueChangedHandler != null) editValueChangedHandler(sender, arg);
        }
        /// <summary>
        /// Selects the owning science from the group's row in the service table, escaping quotes as
        /// the science handler does; a null group or no matching row leaves the science unchanged.
        /// </summary>
        private void lookupSubjectGroupID_EditValueChanged(object sender, EventArgs arg)
        {
            if (lookupSubjectGroupID.EditValue != null)
            {
                DataRow[] rows = SIM_SubjectGroupService.Table.Select("SubjectGroupID = '" + lookupSubjectGroupID.EditValue.ToString().Replace("'", "''") + "'");
                if(rows != null && rows.Length > 0)
                    lookupScienceID.EditValue = rows[0]["ScienceID"];            
            }
            if (editValueChangedHandler != null) editValueChangedHandler(sender, arg);
        }
        /// <summary>
        /// Disposes the designer container only when called from Dispose() rather than a finalizer,
        /// then lets the base control release its child editors.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code

        /// <summary>
        /// Lays out the science editor at x 0, 279 wide, and the group editor at x 320, 288 wide,
        /// in a control 608 by 21; only the group editor is anchored to stretch with the width.
        /// </summary>
        private void InitializeComponent()
        {
            this.lookupSubjectGroupID = new Control.ULookUpEdit();
            this.lookupScienceID = new Control.ULookUpEdit();
            this.SuspendLayout();
            // 
            // lookupSubjectGroupID
            // 
            this.lookupSubjectGroupID.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lookupSubjectGroupID.Caption = "Bộ môn:";
            this.lookupSubjectGroupID.DataSource = null;
            this.lookupSubjectGroupID.EditorLeft = 100;
            this.lookupSubjectGroupID.EditValue = null;
            this.lookupSubjectGroupID.Location = new System.Drawing.Point(320, 0);
            this.lookupSubjectGroupID.Name = "lookupSubjectGroupID";
            this.lookupSubjectGroupID.ReadOnly = false;
            this.lookupSubjectGroupID.Size = new System.Drawing.Size(288, 21);
            this.lookupSubjectGroupID.TabIndex = 1;
            this.lookupSubjectGroupID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lookupSubjectGroupID.EditValueChanged += new Control.ULookUpEdit.EditValueChangedDelegate(this.lookupSubjectGroupID_EditValueChanged);
            // 
            // lookupScienceID
            // 
            this.lookupScienceID.Caption = "Khoa:";
            this.lookupScienceID.DataSource = null;
            this.lookupScienceID.EditorLeft = 100;
            this.lookupScienceID.Location = new System.Drawing.Point(0, 0);
            this.lookupScienceID.Name = "lookupScienceID";
            this.lookupScienceID.ReadOnly = false;
            this.lookupScienceID.Size = new System.Drawing.Size(279, 21);
            this.lookupScienceID.TabIndex = 0;
            this.lookupScienceID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lookupScienceID.EditValueChanged += new Control.ULookUpEdit.EditValueChangedDelegate(this.lookupScienceID_EditValueChanged);
            // 
            // USubjectGroupH
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lookupSubjectGroupID);
            this.Controls.Add(this.lookupScienceID);
            this.Name = "USubjectGroupH";
            this.Size = new System.Drawing.Size(608, 21);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
