/*
 * Groups three checked combo boxes (science, course, training level) and a UTrainingType editor
 * into one user control that a form fills, validates and reads as a unit. Callers set
 * ScienceFilter and then call InitData, which loads each selector from its SIM_ service and
 * narrows only the science list by the filter. RefrehData sets the three services' HaveNewData
 * flags before reloading. Changes in the course, level and type selectors are passed on through
 * EditValueChanged. IsValidData checks the selectors in screen order and stops at the first empty
 * one, after which the *EditValue properties return the chosen IDs.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Service;
using Libs;
using Control;

namespace DeclarationManager.Education
{
    public partial class UScienceCourseTypeLevelCheck : DevExpress.XtraEditors.XtraUserControl
    {
        #region Protected members

        /// <summary>
        /// Read only when InitData runs, so a new ScienceFilter takes effect only after the next
        /// InitData or RefrehData call.
        /// </summary>
        private string strScienceFilter = "";

        #endregion

        #region Public events

        public delegate void EditValueChangedDelegate(object sender, EventArgs arg);
        public event EditValueChangedDelegate EditValueChanged = null;

        public delegate void ScienceEditValueChangedDelegate(object sender, EventArgs arg);
        public event ScienceEditValueChangedDelegate ScienceEditValueChanged = null;

        #endregion

        #region Public properties

        public string ScienceFilter
        {
            set
            {
                this.strScienceFilter = value;
            }
            get
            {
                return this.strScienceFilter;
            }
        }

        /// <summary>
        /// The setter gives all four child editors the same offset, which lets the getter read just
        /// the course selector.
        /// </summary>
        public int EditorLeft
        {
            set
            {
                this.lookupCourseID.EditorLeft =
                    this.lookupScienceID.EditorLeft =
                    this.lookupTrainingLevelID.EditorLeft =
                    this.lookupTrainingType.EditorLeft = value;
            }
            get
            {
                return this.lookupCourseID.EditorLeft;
            }
        }

        /// <summary>
        /// Same pattern as EditorLeft: set on all four editors, read back from the course selector.
        /// </summary>
        public bool ReadOnly
        {
            set
            {
                this.lookupCourseID.ReadOnly =
                    this.lookupScienceID.ReadOnly =
                    this.lookupTrainingLevelID.ReadOnly =
                    this.lookupTrainingType.ReadOnly = value;
            }
            get
            {
                return this.lookupCourseID.ReadOnly;
            }
        }

        /// <summary>
        /// The three ID properties return ListID_Seleted from their checked combo boxes, so the
        /// string format is whatever that control builds.
        /// </summary>
        public string CourseIDEditValue
        {
            get { return this.lookupCourseID.ListID_Seleted; }

        }

        public string ScienceIDEditValue
        {
            get { return this.lookupScienceID.ListID_Seleted; }

        }
        
        public string TrainingLevelIDEditValue
        {
            get { return this.lookupTrainingLevelID.ListID_Seleted; }

        }

        /// <summary>
        /// Unlike the ID properties, the training type comes from the UTrainingType editor's
        /// EditValueString.
        /// </summary>
        public string TrainingTypeEditValue
        {
            get { return this.lookupTrainingType.EditValueString; }
        }

        #endregion

        #region Public methods

        public UScienceCourseTypeLevelCheck()
        {
            InitializeComponent();
        }

        public void InitData()
        {
            SIM_ScienceService.InitLookUpEdit(this.lookupScienceID, this.strScienceFilter);
            SIM_CourseService.InitLookUpEdit(this.lookupCourseID);
            SIM_TrainingLevelService.InitLookUpEdit(this.lookupTrainingLevelID);
            this.lookupTrainingType.InitData();
        }

        public void RefrehData()
        {
            // The flags are set before InitData so that its InitLookUpEdit calls see them. The
            // training type editor gets no such flag here and is reloaded only through its own
            // InitData.
            SIM_ScienceService.HaveNewData = true;
            SIM_CourseService.HaveNewData = true;
            SIM_TrainingLevelService.HaveNewData = true;

            this.InitData();
        }

        public void Reset()
        {
            // Clears to null, which is the value IsValidData tests for. The training type editor
            // clears itself through its own Reset.
            this.lookupScienceID.EditValue = null;
            this.lookupCourseID.EditValue = null;
            this.lookupTrainingLevelID.EditValue = null;
            this.lookupTrainingType.Reset();
        }

        public bool IsValidData()
        {
            // Each check warns, focuses the empty selector and returns false at once. For example,
            // with science and course chosen but level empty, only the training level warning
            // appears and the training type is never checked.
            if (this.lookupScienceID.EditValue == null)
            {
                MessageManager.Warning("Bạn phải chọn khoa!");
                this.lookupScienceID.Focus();
                return false;
            }

            if (this.lookupCourseID.EditValue == null)
            {
                MessageManager.Warning("Bạn phải chọn khóa học!");
                this.lookupCourseID.Focus();
                return false;
            }

            if (this.lookupTrainingLevelID.EditValue == null)
            {
                MessageManager.Warning("Bạn phải chọn bậc đào tạo!");
                this.lookupTrainingLevelID.Focus();
                return false;
            }

            return this.lookupTrainingType.IsValidData();
        }

        #endregion

        #region Controls events

        /// <summary>
        /// Course, level and type selectors share this handler and it passes on the original
        /// sender. The science selector has its own handler, so science changes do not raise
        /// EditValueChanged.
        /// </summary>
        private void lookup_EditValueChanged(object sender, EventArgs arg)
        {
            if (this.EditValueChanged != null)
                this.EditValueChanged(sender, arg);
        }

        private void lookupScienceID_EditValueChanged(object sender, EventArgs arg)
        {
        }

        #endregion
    }
}
