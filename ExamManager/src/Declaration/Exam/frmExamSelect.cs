/*
 * Lets the user pick original exams of one subject. LoadRows asks EXM_Exam for the
 * EXM_Exam_SearchForSelect rows filtered by SubjectID, and frmSelect receives the title and ExamID
 * as the key column.
 */
using System.Data;

namespace ExamManager.Declaration.Exam
{
    /// <summary>Picks original exams of a subject (frmShareExamTestSchedule).</summary>
    public class frmExamSelect : frmSelect
    {
        private static frmExamSelect _instance = null;
        /// <summary>
        /// A disposed form is replaced by a new one, so a closed picker reopens from a fresh
        /// object.
        /// </summary>
        public static frmExamSelect Instance { get { if (_instance == null || _instance.IsDisposed) _instance = new frmExamSelect(); return _instance; } }

        public frmExamSelect() : base("Chọn đề thi gốc", "ExamID") { }

        protected override DataTable LoadRows()
        {
            return new ExamObject.EXM_Exam().GetDataTable("EXM_Exam_SearchForSelect", "@SubjectID", SubjectID);
        }
    }
}
