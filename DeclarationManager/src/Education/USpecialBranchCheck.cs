/*
 * Pairs a single-choice branch lookup with a checked combo of special branches and keeps the two
 * consistent in both directions. Callers set BranchFilter and call InitData, which loads both
 * lists from their SIM_ services using that filter. RefrehData sets the services' HaveNewData
 * flags first. Choosing a branch narrows the special-branch list through RowFilter, and choosing a
 * special branch looks up its BranchID in SIM_SpecialBranchService.Table, selects that branch and
 * raises EditValueChanged.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Service;
using Libs;
using GeneralObject;
using Control;

namespace DeclarationManager.Education
{
    public partial class USpecialBranchCheck : DevExpress.XtraEditors.XtraUserControl
    {
        #region Protected members

        /// <summary>
        /// InitData passes this one filter string to both service calls.
        /// </summary>
        private string strBranchFilter = "";

        #endregion

        #region Public events

        public delegate void EditValueChangedDelegate(object sender, EventArgs arg);
        public event EditValueChangedDelegate EditValueChanged = null;

        #endregion

        #region Public properties

        public string BranchFilter
        {
            set
            {
                this.strBranchFilter = value;
            }
            get
            {
                return this.strBranchFilter;
            }
        }

        /// <summary>
        /// The setter gives both editors the same offset, so the getter reads only the
        /// special-branch editor.
        /// </summary>
        public int EditorLeft
        {
            set
            {
                this.lookupSpecialBranchID.EditorLeft = this.lookupBranchID.EditorLeft = value;
            }
            get
            {
                return this.lookupSpecialBranchID.EditorLeft;
            }
        }

        public bool ReadOnly
        {
            set
            {
                this.lookupSpecialBranchID.ReadOnly = this.lookupBranchID.ReadOnly = value;
            }
            get
            {
                return this.lookupSpecialBranchID.ReadOnly;
            }
        }

        public string SpecialBranchEditValue
        {
            get { return this.lookupSpecialBranchID.ListID_Seleted; }

        }

        /// <summary>
        /// The getter returns EditValueString, while the setter assigns EditValue on the branch
        /// lookup directly.
        /// </summary>
        public string BranchEditValue
        {
            get { return this.lookupBranchID.EditValueString; }
            set { this.lookupBranchID.EditValue = value; }
        }
        #endregion

        #region Public methods

        public USpecialBranchCheck()
        {
            InitializeComponent();
        }
        
        public void InitData()
        {
            SIM_BranchService.InitLookUpEdit(this.lookupBranchID, this.strBranchFilter);
            SIM_SpecialBranchService.InitLookUpEdit(this.lookupSpecialBranchID, this.strBranchFilter);
        }

        public void RefrehData()
        {
            SIM_BranchService.HaveNewData = true;
            SIM_SpecialBranchService.HaveNewData = true;

            this.InitData();
        }

        /// <summary>
        /// Both are set to null, the value IsValidData treats as missing.
        /// </summary>
        public void Reset()
        {
            this.lookupBranchID.EditValue = null;
            this.lookupSpecialBranchID.EditValue = null;
        }

        public bool IsValidData()
        {
            // The branch is checked before the special branch, and only the first empty one is
            // warned about and focused.
            if (this.lookupBranchID.EditValue == null)
            {
                MessageManager.Warning("Bạn phải chọn ngành!");
                this.lookupBranchID.Focus();
                return false;
            }

            if (this.lookupSpecialBranchID.EditValue == null)
            {
                MessageManager.Warning("Bạn phải chọn chuyên ngành!");
                this.lookupSpecialBranchID.Focus();
                return false;
            }
            return true;
        }

        #endregion

        #region Controls events

        private void lookupBranchID_EditValueChanged(object sender, EventArgs arg)
        {
            // An empty filter lifts the restriction. Otherwise, an EditValueString of B01 gives "
            // BranchID = 'B01' ", which leaves only special branches whose BranchID is B01 in the
            // list.
            string strBranchID = "";
            if (this.lookupBranchID.EditValue != null)
            {
                strBranchID = " BranchID = '" + this.lookupBranchID.EditValueString + "' ";
            }
            this.lookupSpecialBranchID.RowFilter = strBranchID;
        }

        private void lookupSpecialBranchID_EditValueChanged(object sender, EventArgs arg)
        {
            if (this.lookupSpecialBranchID.EditValue != null)
            {
                // Copies the matching row's BranchID into the branch lookup, so choosing a special
                // branch also fills in its branch. If no row matches, the branch stays unchanged.
                DataRow[] rows = SIM_SpecialBranchService.Table.Select("SpecialBranchID = '" + this.lookupSpecialBranchID.EditValue + "'");
                if (rows.Length > 0) 
                    this.lookupBranchID.EditValue = rows[0]["BranchID"];
            }
            // EditValueChanged is raised only here, so a change made in the branch lookup alone is
            // not reported to subscribers.
            if (this.EditValueChanged != null)
                this.EditValueChanged(sender, arg);
        }

        #endregion
    }
}
