/*
 * Two stacked grid lookups, a major above a specialisation, kept consistent with each other.
 * Callers set BranchFilter and SpecialBranchFilter, then call InitData to bind both editors
 * through SIM_BranchService and SIM_SpecialBranchService. FilterSpecialBranch rebuilds the
 * specialisation RowFilter from both filters and the current major whenever either filter or the
 * major changes. Picking a specialisation looks up its BranchID in SIM_SpecialBranchService.Table
 * to set the major, then raises this control's EditValueChanged. IsValidData requires both
 * selections.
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

    /// <summary>
    /// Major and specialisation pickers; the specialisation list is filtered by the chosen major
    /// and by optional caller filters.
    /// </summary>
    public class USpecialBranch : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Both filters start as empty strings, and FilterSpecialBranch treats "" as "no
        /// condition".
        /// </summary>
        private string strBranchFilter = "";
        private string strSpecialBranchFilter = "";
        private UGridLookUpEdit lookupBranchID;
        private UGridLookUpEdit lookupSpecialBranchID;
        private IContainer components = null;

        public USpecialBranch()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Setting this filters the major list and also narrows the specialisation list.
        /// </summary>
        public string BranchFilter
        {
            get
            {
                return this.strBranchFilter;
            }
            set
            {
                this.strBranchFilter = value;
                // The major list is filtered directly, and the same condition is also folded into
                // the specialisation filter.
                this.lookupBranchID.RowFilter = this.strBranchFilter;
                this.FilterSpecialBranch();
            }
        }
        public string SpecialBranchFilter
        {
            get
            {
                return this.strSpecialBranchFilter;
            }
            set
            {
                this.strSpecialBranchFilter = value;
                // Only the specialisation list is refiltered; the major list keeps its own filter.
                this.FilterSpecialBranch();
            }
        }
        public int EditorLeft
        {
            get
            {
                return this.lookupSpecialBranchID.EditorLeft;
            }
            set
            {
                // The chained assignment keeps both captions the same width, while the getter
                // reads only the specialisation editor.
                this.lookupSpecialBranchID.EditorLeft = this.lookupBranchID.EditorLeft = value;
            }
        }
        public bool ReadOnly
        {
            get
            {
                return this.lookupSpecialBranchID.ReadOnly;
            }
            set
            {
                // Both editors share one read-only state; the getter reports the specialisation
                // editor's state.
                this.lookupSpecialBranchID.ReadOnly = this.lookupBranchID.ReadOnly = value;
            }
        }
        public string SpecialBranchEditValue
        {
            get
            {
                return this.lookupSpecialBranchID.EditValueString;
            }
            set
            {
                this.lookupSpecialBranchID.EditValue = value;
            }
        }
        public string BranchEditValue
        {
            get
            {
                return this.lookupBranchID.EditValueString;
            }
            set
            {
                this.lookupBranchID.EditValue = value;
            }
        }

        /// <summary>
        /// The specialisation lookup is initialised with the major filter, not with
        /// SpecialBranchFilter.
        /// </summary>
        public void InitData()
        {
            SIM_BranchService.InitLookUpEdit(lookupBranchID, this.strBranchFilter);
            SIM_SpecialBranchService.InitLookUpEdit(lookupSpecialBranchID, this.strBranchFilter);
        }

        /// <summary>
        /// Flags both services as stale so that the following InitData reloads them.
        /// </summary>
        public void RefrehData()
        {
            // The flags must be set before InitData runs so that the reload picks them up.
            SIM_BranchService.HaveNewData = true;
            SIM_SpecialBranchService.HaveNewData = true;
            this.InitData();
        }

        public void Reset()
        {
            this.lookupBranchID.EditValue = null;
            this.lookupSpecialBranchID.EditValue = null;
        }

        public bool IsValidData()
        {
            // The major is checked first, so at most one warning is shown and focus goes to the
            // first empty editor.
            if (this.lookupBranchID.EditValue == null)
            {
                MessageManager.Warning("Bạn phải chọn ngành!");
                this.lookupBranchID.Focus();
                return false;
            }
            else if (this.lookupSpecialBranchID.EditValue == null)
            {
                MessageManager.Warning("Bạn phải chọn chuyên ngành!");
                this.lookupSpecialBranchID.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Builds the specialisation RowFilter from the two caller filters and the selected major,
        /// all joined with And.
        /// </summary>
        private void FilterSpecialBranch()
        {
            // Example: SpecialBranchFilter "A", BranchFilter "B" and selected major X give
            // "SpecialBranchID is null or SpecialBranchID ='' or ( 1 = 1  and ((A) And (B)) and
            // BranchID = 'X')".
            string str = this.strSpecialBranchFilter;
            if (this.strBranchFilter != "")
            {
                if (str != "")
                {
                    str = "(" + str + ") And (" + this.strBranchFilter + ")";
                }
                else
                {
                    str = this.strBranchFilter;
                }
            }
            // " 1 = 1 " is an always-true base, so each condition can be appended with " and ".
            string strF = " 1 = 1 ";
            // str is null only when a caller assigned null to a filter property; the null check
            // keeps it out of the expression.
            if ((str != null) && (str != ""))
            {
                strF = strF + " and (" + str + ")";
            }
            if (lookupBranchID.EditValue != null)
            {
                // The selected major's value is inserted as a quoted string literal in the filter
                // expression.
                strF = strF + " and BranchID = '" + lookupBranchID.EditValue.ToString() + "'";
            }
            // When any condition applies, rows with a null or empty SpecialBranchID still pass, so
            // the blank entry stays available.
            if (strF != " 1 = 1 ")
                strF = "SpecialBranchID is null or SpecialBranchID ='' or (" + strF + ")";
            this.lookupSpecialBranchID.RowFilter = strF;
        }

        /// <summary>
        /// Clearing the major also clears the specialisation, so a specialisation from another
        /// major is not left selected.
        /// </summary>
        private void lookupBranchID_EditValueChanged(object sender, EventArgs arg)
        {
            if (this.lookupBranchID.EditValue == null)
                this.lookupSpecialBranchID.EditValue = null;
            // Refiltering after every major change keeps the list to that major's specialisations
            // plus the blank rows.
            this.FilterSpecialBranch();
        }

        private void lookupSpecialBranchID_EditValueChanged(object sender, EventArgs arg)
        {
            // Choosing a specialisation selects its owning major. That major change in turn
            // refilters this list.
            if (this.lookupSpecialBranchID.EditValue != null)
            {
                // If no row in the service table matches, the major is left as it is.
                DataRow[] drs = SIM_SpecialBranchService.Table.Select("SpecialBranchID = '" + this.lookupSpecialBranchID.EditValue.ToString() + "'");
                if (drs.Length > 0) lookupBranchID.EditValue = drs[0]["BranchID"];
            }

            // The outer event is raised only for specialisation changes, not for major changes,
            // and it passes on the inner editor as sender.
            if (this.EditValueChanged != null)
            {
                this.EditValueChanged(sender, arg);
            }
        }

        public event EditValueChangedDelegate EditValueChanged;

        /// <summary>
        /// Disposes the designer container, if one was created, before the base control is
        /// disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the major editor sits at (0,0) and the specialisation editor at (0,25)
        /// inside a 300x46 control, and both change handlers are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.lookupSpecialBranchID = new UGridLookUpEdit();
            this.lookupBranchID = new UGridLookUpEdit();
            this.SuspendLayout();
            // 
            // lookupSpecialBranchID
            // 
            this.lookupSpecialBranchID.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.lookupSpecialBranchID.Caption = "Chuyên ngành:";
            this.lookupSpecialBranchID.DataSource = null;
            this.lookupSpecialBranchID.EditorLeft = 100;
            this.lookupSpecialBranchID.EditValue = null;
            this.lookupSpecialBranchID.Location = new System.Drawing.Point(0, 25);
            this.lookupSpecialBranchID.Name = "lookupSpecialBranchID";
            this.lookupSpecialBranchID.ReadOnly = false;
            this.lookupSpecialBranchID.RowFilter = "";
            this.lookupSpecialBranchID.Size = new System.Drawing.Size(300, 21);
            this.lookupSpecialBranchID.TabIndex = 1;
            this.lookupSpecialBranchID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lookupSpecialBranchID.EditValueChanged += new UGridLookUpEdit.EditValueChangedDelegate(this.lookupSpecialBranchID_EditValueChanged);
            // 
            // lookupBranchID
            // 
            this.lookupBranchID.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.lookupBranchID.Caption = "Ngành:";
            this.lookupBranchID.DataSource = null;
            this.lookupBranchID.EditorLeft = 100;
            this.lookupBranchID.EditValue = null;
            this.lookupBranchID.Location = new System.Drawing.Point(0, 0);
            this.lookupBranchID.Name = "lookupBranchID";
            this.lookupBranchID.ReadOnly = false;
            this.lookupBranchID.RowFilter = "";
            this.lookupBranchID.Size = new System.Drawing.Size(300, 21);
            this.lookupBranchID.TabIndex = 0;
            this.lookupBranchID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lookupBranchID.EditValueChanged += new UGridLookUpEdit.EditValueChangedDelegate(this.lookupBranchID_EditValueChanged);
            // 
            // USpecialBranch
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.lookupSpecialBranchID);
            this.Controls.Add(this.lookupBranchID);
            this.Name = "USpecialBranch";
            this.Size = new System.Drawing.Size(300, 46);
            this.ResumeLayout(false);
        }
        /// <summary>
        /// Handlers of EditValueChanged receive the inner editor's sender and event arguments
        /// unchanged.
        /// </summary>
        public delegate void EditValueChangedDelegate(object sender, EventArgs arg);

        /// <summary>
        /// The chosen specialisation's name (StudentManager's frmGraduationMarkEdit logs and prints it).
        /// </summary>
        public string SpecialBranchName
        {
            get
            {
                // Returns the editor's displayed text rather than its SpecialBranchID value.
                return this.lookupSpecialBranchID.Text;
            }
        }
    }
}
