/*
 * Lists the parts of one exam schema for picking, filtered by ExamSchemaID, which must be set
 * before the rows load.
 */
using System;
using System.Data;
using ExamObject;

namespace ExamManager.Declaration.ExamSchema
{
    /// <summary>Picks a part of an exam schema (frmExamDetail gives the chosen questions to it).</summary>
    public class frmExamSchemaDetailSelect : frmSelect
    {
        private static frmExamSchemaDetailSelect _instance = null;
        public static frmExamSchemaDetailSelect Instance { get { if (_instance == null || _instance.IsDisposed) _instance = new frmExamSchemaDetailSelect(); return _instance; } }

        public long? ExamSchemaID { get; set; }

        public EXM_ExamSchemaDetail ItemSelected
        {
            // Each read calls EXM_ExamSchemaDetail.Get again with the focused row's
            // ExamSchemaDetailID. The result is null when no row is focused, and Convert.ToInt64
            // throws if that cell holds DBNull.
            get { return FocusedRow == null ? null : new EXM_ExamSchemaDetail().Get(Convert.ToInt64(FocusedRow["ExamSchemaDetailID"])); }
        }

        public frmExamSchemaDetailSelect() : base("Chọn phần của cấu trúc đề thi", "ExamSchemaDetailID") { }

        protected override DataTable LoadRows()
        {
            return new EXM_ExamSchemaDetail().Search("@ExamSchemaID", ExamSchemaID);
        }
    }
}
