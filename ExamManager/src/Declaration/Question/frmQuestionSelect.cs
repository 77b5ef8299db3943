/*
 * Fills the picker with the EXM_Question_SearchForSelect rows for the current SubjectID and hands
 * frmSelect the title and QuestionID as the key column. Instance reuses one form until that form
 * is disposed.
 */
using System.Data;

namespace ExamManager.Declaration.Question
{
    /// <summary>Picks questions of a subject for an exam (frmExamDetail).</summary>
    public class frmQuestionSelect : frmSelect
    {
        private static frmQuestionSelect _instance = null;
        public static frmQuestionSelect Instance { get { if (_instance == null || _instance.IsDisposed) _instance = new frmQuestionSelect(); return _instance; } }

        public frmQuestionSelect() : base("Chọn câu hỏi", "QuestionID") { }

        protected override DataTable LoadRows()
        {
            return new ExamObject.EXM_Question().GetDataTable("EXM_Question_SearchForSelect", "@SubjectID", SubjectID);
        }
    }
}
