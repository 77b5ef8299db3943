/*
 * Lists the lore matrix rows of the current SubjectID through the EXM_LoreMatrix_SearchForSelect
 * procedure, keyed by LoreMatrixID, and hands back the chosen entry through ItemSelected.
 */
using System;
using System.Data;
using ExamObject;

namespace ExamManager.Declaration.LoreMatrix
{
    /// <summary>Picks lore matrix entries (question bank, lesson, level) of a subject.</summary>
    public class frmLoreMatrixSelect : frmSelect
    {
        private static frmLoreMatrixSelect _instance = null;
        public static frmLoreMatrixSelect Instance { get { if (_instance == null || _instance.IsDisposed) _instance = new frmLoreMatrixSelect(); return _instance; } }

        public EXM_LoreMatrix ItemSelected
        {
            // The value is not cached: every read loads the full EXM_LoreMatrix record for the
            // focused row, and gives null when nothing is focused.
            get { return FocusedRow == null ? null : new EXM_LoreMatrix().Get(Convert.ToInt64(FocusedRow["LoreMatrixID"])); }
        }

        public frmLoreMatrixSelect() : base("Chọn ma trận tri thức", "LoreMatrixID") { }

        protected override DataTable LoadRows()
        {
            return new EXM_LoreMatrix().GetDataTable("EXM_LoreMatrix_SearchForSelect", "@SubjectID", SubjectID);
        }
    }
}
