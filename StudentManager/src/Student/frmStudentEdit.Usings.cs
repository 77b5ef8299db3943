using System.Windows.Forms;
using Control;
using Global;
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
    }
}
