using System.Data;

namespace DeclarationManager.Training
{
    /// <summary>
    /// Chọn giáo viên: the teachers (Service.SIM_TeacherService's list). Written in its plainest
    /// form from what the exam-schedule screens set and read.
    /// </summary>
    public class frmSelectTeacher : frmSelectList<BO.SIM_Teacher>
    {
        private static frmSelectTeacher _instance = null;
        public static frmSelectTeacher Instance
        {
            get
            {
                if (_instance == null || _instance.IsDisposed) _instance = new frmSelectTeacher();
                return _instance;
            }
        }

        public frmSelectTeacher() : base("Chọn giáo viên", "TeacherID") { }

        protected override DataTable Rows { get { return Service.SIM_TeacherService.Table; } }

        protected override BO.SIM_Teacher Get(string id) { return new DataAccess.SIM_TeacherDAO().Get(id); }
    }
}
