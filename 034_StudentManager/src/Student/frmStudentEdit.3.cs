using System.Windows.Forms;
using Control;
using SimsObject.StudentManager;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Layout;
using GeneralService;
using SimsService.StudentManager;
using ExamObject.ExamManager;
using ExamObject.Object;
using SimsObject.TrainingPlanManager;
using ModCommon;

namespace StudentManager.Student
{
    public partial class frmStudentEdit : FormBase, IForm
    {
        /// <summary>
        /// Holds the one shared window; stays null until first created, and every later request
        /// reuses this copy.
        /// </summary>
        private static frmStudentEdit _instance = null;
    }
}
