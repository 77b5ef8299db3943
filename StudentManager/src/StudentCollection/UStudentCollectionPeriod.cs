/*
 * Combines a course, training-level and training-type picker with a period lookup and keeps the
 * two in step in both directions. Changing course, level or type narrows the period lookup through
 * a row filter. Choosing a period copies that period's course, level and type back into the picker
 * and records its collection type and learning level, read from the shared
 * SIM_StudentCollectionPeriodService table.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Control;
using DeclarationManager.Education;
using SimsObject.Student;
using SimsService;
using Libs;

namespace StudentManager.StudentCollection
{
    public partial class UStudentCollectionPeriod : DevExpress.XtraEditors.XtraUserControl
    {
        #region Constructors

        public UStudentCollectionPeriod()
        {
            InitializeComponent();
        }

        #endregion

        #region Properties

        public int EditorLeft
        {
            get { return lookupStudentCollectionPeriodID.EditorLeft; }
            // The chained assignment sets both inner editors, but the getter reads only the period
            // lookup.
            set { lookupStudentCollectionPeriodID.EditorLeft = uCourseTypeLevel.EditorLeft = value; }
        }

        public bool ReadOnly
        {
            get { return lookupStudentCollectionPeriodID.ReadOnly; }
            set { lookupStudentCollectionPeriodID.ReadOnly = uCourseTypeLevel.ReadOnly = value; }
        }

        public string CourseIDEditValue
        {
            get { return uCourseTypeLevel.CourseIDEditValue; }
            set { uCourseTypeLevel.CourseIDEditValue = value; }
        }

        public string TrainingLevelIDEditValue
        {
            get { return uCourseTypeLevel.TrainingLevelIDEditValue; }
            set { uCourseTypeLevel.TrainingLevelIDEditValue = value; }
        }

        public UCourseTypeLevel CourseTypeLevelEditor
        {
            get { return uCourseTypeLevel; }
        }

        public string TrainingTypeEditValue
        {
            get { return uCourseTypeLevel.TrainingTypeEditValue; }
            set { uCourseTypeLevel.TrainingTypeEditValue = value; }
        }

        public string StudentCollectionPeriodIDEditValue
        {
            get { return lookupStudentCollectionPeriodID.EditValueString; }
            set { lookupStudentCollectionPeriodID.EditValue = value; }
        }

        public string StudentCollectionPeriodName
        {
            get
            {
                // Returns the lookup's displayed text only while a period value is set; with an
                // empty value string it returns an empty string.
                return lookupStudentCollectionPeriodID.EditValueString != "" ?
                    lookupStudentCollectionPeriodID.Text : "";
            }
        }

        /// <summary>
        /// -1 means no period is selected. The period change handler resets both fields to -1 when
        /// the selection is cleared and otherwise fills them from the chosen period's row.
        /// </summary>
        private int intCollectionType = -1;
        public int CollectionType
        {
            get { return intCollectionType; }
            set { intCollectionType = value; }
        }

        private int intLearningLevel = -1;
        public int LearningLevel
        {
            get { return intLearningLevel; }
            set { intLearningLevel = value; }
        }

        #endregion

        #region Methods

        public void InitData()
        {
            uCourseTypeLevel.InitData();
            SIM_StudentCollectionPeriodService.InitLookUpEdit(lookupStudentCollectionPeriodID);
        }

        public void RefrehData()
        {
            uCourseTypeLevel.RefrehData();
            // Unlike InitData, sets the service's HaveNewData flag before re-initialising the
            // lookup, so the InitLookUpEdit call that follows sees the flag already set.
            SIM_StudentCollectionPeriodService.HaveNewData = true;
            SIM_StudentCollectionPeriodService.InitLookUpEdit(lookupStudentCollectionPeriodID);
        }

        public void Reset()
        {
            uCourseTypeLevel.Reset();
            lookupStudentCollectionPeriodID.EditValue = null;
        }

        public bool IsValidData()
        {
            // The picker's own checks run first and return early, so at most one warning is shown.
            // Only a null period counts as missing here.
            if (!uCourseTypeLevel.IsValidData())
                return false;
            if (lookupStudentCollectionPeriodID.EditValue == null)
            {
                MessageManager.Warning("Bạn phải chọn đợt tuyển sinh!");
                lookupStudentCollectionPeriodID.Focus();
                return false;
            }
            return true;
        }

        #endregion

        #region Events

        public delegate void EditValueChangedDelegate(object sender, EventArgs arg);
        public event EditValueChangedDelegate EditValueChanged;
        /// <summary>
        /// Builds the period filter from the non-null picker values, each prefixed with "and ". For
        /// example, level L1 and course C2 give "and TrainingLevelID = 'L1'and CourseID = 'C2'".
        /// Substring(4) then drops the leading "and ", leaving "TrainingLevelID = 'L1'and CourseID
        /// = 'C2'". With all three values null, the filter is empty.
        /// </summary>
        private void uCourseTypeLevel_EditValueChanged(object sender, EventArgs arg)
        {
            string strLear = "";
            if (uCourseTypeLevel.TrainingLevelIDEditValue != null)
                strLear = "and TrainingLevelID = '" + uCourseTypeLevel.TrainingLevelIDEditValue.ToString() + "'";
            if (uCourseTypeLevel.TrainingTypeEditValue != null)
                strLear = strLear + "and TrainingType = '" + uCourseTypeLevel.TrainingTypeEditValue.ToString() + "'";
            if (uCourseTypeLevel.CourseIDEditValue != null)
                strLear = strLear + "and CourseID = '" + uCourseTypeLevel.CourseIDEditValue.ToString() + "'";
            if (strLear != "")
                strLear = strLear.Substring(4);
            lookupStudentCollectionPeriodID.RowFilter = strLear;
        }


        private void lookupStudentCollectionPeriodID_EditValueChanged(object sender, EventArgs arg)
        {
            if (lookupStudentCollectionPeriodID.EditValue != null)
            {
                // Finds the chosen period's row by ID. If none matches, the picker and both int
                // fields keep their earlier values.
                DataRow[] arrDR = SIM_StudentCollectionPeriodService.Table.Select("StudentCollectionPeriodID = '" +
                    lookupStudentCollectionPeriodID.EditValue.ToString() + "'");
                if (arrDR != null && arrDR.Length > 0)
                {
                    uCourseTypeLevel.CourseIDEditValue = arrDR[0]["CourseID"].ToString();
                    uCourseTypeLevel.TrainingLevelIDEditValue = arrDR[0]["TrainingLevelID"].ToString();
                    uCourseTypeLevel.TrainingTypeEditValue = arrDR[0]["TrainingType"].ToString();
                    intCollectionType = Convert.ToInt32(arrDR[0]["CollectionType"]);
                    intLearningLevel = Convert.ToInt32(arrDR[0]["LearningLevel"]);
                }
            }
            else
            {
                intCollectionType = -1;
                intLearningLevel = -1;
            }
            // Subscribers are notified after the fields are updated, whether the period was set,
            // cleared or not found, so a handler can already read CollectionType and
            // LearningLevel.
            if (EditValueChanged != null) EditValueChanged(sender, arg);
        }
        #endregion
    }
}
