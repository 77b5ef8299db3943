/*
 * Fills the picker with the EXM_SameExam_SearchForSelect rows for the current SubjectID and hands
 * frmSelect the title and SameExamID as the key column. Instance reuses one form until that form
 * is disposed.
 */
using System.Data;

namespace ExamManager.Declaration.SameExam
{
    /// <summary>Picks equivalent exams of a subject (frmShareSameExamTestSchedule).</summary>
    public class frmSameExamSelect : frmSelect
    {
        private static frmSameExamSelect _instance = null;
        public static frmSameExamSelect Instance { get { if (_instance == null || _instance.IsDisposed) _instance = new frmSameExamSelect(); return _instance; } }

        public frmSameExamSelect() : base("Chọn đề thi tương đương", "SameExamID") { }

        protected override DataTable LoadRows()
        {
            return new ExamObject.EXM_SameExam().GetDataTable("EXM_SameExam_SearchForSelect", "@SubjectID", SubjectID);
        }
    }
}
