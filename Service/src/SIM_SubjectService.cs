/*
 * Caches the subject list from SIM_SubjectDAO.GetAll for lookup editors and grid repository items,
 * and converts between a count of lessons and a count of 45-minute units. Table loads on first use
 * or once HaveNewData is set, and inserts an empty row first. The InitLookUpEdit overloads pass
 * either that table or a filtered copy that keeps the empty row. The conversions scale by 45
 * divided by a subject's lesson length in minutes, rounding down one way and up the other; the
 * overloads that take a subject ID read that length through SIM_SubjectDAO.Get.
 */
using System;
using System.Data;
using DataAccess;
using BO;
namespace Service
{
    public class SIM_SubjectService
    {
        private static bool bolHaveNewData = false;
        private static DataTable dtbTable = null;
        public static DataTable Table
        {
            get
            {
                if (dtbTable == null || bolHaveNewData)
                {
                    DataAccess.SIM_SubjectDAO dao = new SIM_SubjectDAO();
                    dtbTable = dao.GetAll();
                    DataRow drNew = dtbTable.NewRow();
                    // Puts the empty row at index 0, before every loaded subject.
                    dtbTable.Rows.InsertAt(drNew, 0);
                    bolHaveNewData = false;
                }
                return SIM_SubjectService.dtbTable;
            }
            set { SIM_SubjectService.dtbTable = value; }
        }

        public static bool HaveNewData
        {
            get { return SIM_SubjectService.bolHaveNewData; }
            set { SIM_SubjectService.bolHaveNewData = value; }
        }


        public static void InitLookUpEdit(Control.DgLookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }
        public static void InitLookUpEdit(Control.DgLookUpEdit lookup, string condition)
        {
            // This local hides the static field of the same name, so in this method the cache is
            // reached only through the Table property.
            DataTable dtbTable = null;
            if (condition != "" && condition != null)
            {
                dtbTable = Table.Copy();
                // The condition is spliced raw into the expression; the SubjectID null test keeps
                // the empty row listed when its SubjectID is unset.
                dtbTable.DefaultView.RowFilter = "(" + condition + ") or SubjectID is null";
            }
            else
                dtbTable = Table;
            lookup.InitData(dtbTable, "--Chọn--", "SubjectGroupID", "SubjectName",
                "SubjectID", "Mã môn học", "SubjectName", "Tên môn học");
        }
        public static void InitLookUpEdit(Control.ULookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }

        public static void InitLookUpEdit(Control.ULookUpEdit lookup, string condition)
        {
            DataTable dtbTable = null;
            if (condition != "" && condition != null)
            {
                dtbTable = Table.Copy();
                dtbTable.DefaultView.RowFilter = "(" + condition + ") or SubjectID is null";
            }
            else
                dtbTable = Table;
            lookup.InitData(dtbTable, "--Chọn--", "SubjectID", "SubjectName",
                "SubjectID", "Mã môn học", "SubjectName", "Tên môn học");
        }

        public static void InitRepositoryLookUpEdit(DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repository)
        {
            Control.DgGridView.InitRepositoryLookUpEdit(repository, Table,
                "--Chọn môn học--",
                "SubjectID", "SubjectName",
                "SubjectID", "Mã môn học", "SubjectName", "Tên môn học");
        }
        public static void InitLookUpEdit(Control.DgGridLookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }

        public static void InitLookUpEdit(Control.DgGridLookUpEdit lookup, string condition)
        {
            DataTable dtbTable = null;
            if (condition != "" && condition != null)
            {
                dtbTable = Table.Copy();
                dtbTable.DefaultView.RowFilter = "(" + condition + ") or SubjectID is null";
            }
            else
                dtbTable = Table;
            lookup.InitData(dtbTable, "--Chọn--", "SubjectGroupID", "SubjectName",
                "SubjectID", "Mã môn học", "SubjectName", "Tên môn học");
        }
        public static void InitLookUpEdit(Control.UGridLookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }
        public static void InitLookUpEdit(Control.UGridLookUpEdit lookup, string condition)
        {
            DataTable dtbTable = null;
            if (condition != "" && condition != null)
            {
                dtbTable = Table.Copy();
                dtbTable.DefaultView.RowFilter = "(" + condition + ") or SubjectID is null";
            }
            else
                dtbTable = Table;
            lookup.InitData(dtbTable, "--Chọn--", "SubjectID", "SubjectName",
                "SubjectID", "Mã môn học", "SubjectName", "Tên môn học");
        }
        public static void InitRepositoryLookUpEdit(DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repository)
        {
            // Binds the same shared table to a grid lookup repository item rather than a plain
            // lookup one.
            Control.DgGridView.InitRepositoryLookUpEdit(repository, Table, "--Chọn môn học--",
                "SubjectID", "SubjectName",
                "SubjectID", "Mã môn học", "SubjectName", "Tên môn học");
        }

        /// <summary>
        /// Converts lessons of minuteOfLession minutes into 45-minute units and truncates any
        /// fraction. Example: 10 lessons of 40 minutes give 10*45/40 = 11.25, returned as 11; 10
        /// lessons of 50 minutes give 9. A length of exactly 45 returns lessionCount unchanged.
        /// </summary>
        public static int LessionToQuantity(int lessionCount, int minuteOfLession)
        {
            if (minuteOfLession != 45)
                return Convert.ToInt32(Math.Truncate((double)lessionCount*(double)45/(double)minuteOfLession));
            return lessionCount;
        }
        /// <summary>
        /// A null or empty subjectID skips the database and returns the count as it is; otherwise
        /// the subject's MinuteOfLession must have a value for the call to succeed.
        /// </summary>
        public static int LessionToQuantity(int lessionCount, string subjectID)
        {
            if (subjectID != null && subjectID != "")
            {
                SIM_SubjectDAO dao = new SIM_SubjectDAO();
                SIM_Subject obj = dao.Get(subjectID);
                return LessionToQuantity(lessionCount, obj.MinuteOfLession.Value);
            }
            return lessionCount;
        }
        /// <summary>
        /// Round trip: 10 lessons of 40 minutes convert to 11 units above, and 11*40/45 = 9.78
        /// rounds up to 10, so the pair can give back the starting count even though truncation
        /// dropped a fraction.
        /// </summary>
        public static int QuantityToLession(int quantity, int minuteOfLession)
        {
            // The inverse of the conversion above, rounding up with Ceiling. Example:
            // 9 units at 50 minutes gives 9*50/45 = 10, and Ceiling gives 10. An exact result
            // x.0 stays x.
            if (minuteOfLession != 45)
                return Convert.ToInt32(Math.Ceiling((double)quantity * (double)minuteOfLession / (double)45));
            return quantity;
        }
        /// <summary>
        /// As in the string overload above, there is no lookup for a null or empty ID, and the
        /// subject's length is applied in the inverse direction.
        /// </summary>
        public static int QuantityToLession(int quantity, string subjectID)
        {
            if (subjectID != null && subjectID != "")
            {
                SIM_SubjectDAO dao = new SIM_SubjectDAO();
                SIM_Subject obj = dao.Get(subjectID);
                return QuantityToLession(quantity, obj.MinuteOfLession.Value);
            }
            return quantity;
        }
    }
}
