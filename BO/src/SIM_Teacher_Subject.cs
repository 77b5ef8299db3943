/*
 * Holds one teacher-to-subject row: a numeric TeacherSubjectID, string TeacherID and SubjectID,
 * and an IsActived flag. Populate builds a new object from the current IDataReader row, and the
 * static Parse does the same from a DataRow. Each sets only the columns that are not DBNull. All
 * four columns are listed as search criteria in a static list built once and shared by every
 * caller. The SP_ and P_ constants are kept for outside code.
 */
using System;
using System.Collections.Generic;
using Libs.Enums;
using System.Data;
using Libs;
using Core;

namespace BO
{
    public class SIM_Teacher_Subject : IPopulatable<SIM_Teacher_Subject>, IDisposable
    {
        #region Stored Procedures
        public const String SP_ADD = "SIM_Teacher_Subject_Add";
        public const String SP_UPDATE = "SIM_Teacher_Subject_Update";
        public const String SP_DELETE = "SIM_Teacher_Subject_Delete";
        public const String SP_GET = "SIM_Teacher_Subject_Get";
        public const String SP_GETALL = "SIM_Teacher_Subject_GetAll";
        public const String SP_SEARCH = "SIM_Teacher_Subject_Search";
        #endregion
        #region Parameters
        public const String P_TEACHERSUBJECTID = "@TeacherSubjectID";
        public const String P_TEACHERID = "@TeacherID";
        public const String P_SUBJECTID = "@SubjectID";
        public const String P_ISACTIVED = "@IsActived";
        #endregion
        #region Columns
        public const String C_TEACHERSUBJECTID = "TeacherSubjectID";
        public const String C_TEACHERID = "TeacherID";
        public const String C_SUBJECTID = "SubjectID";
        public const String C_ISACTIVED = "IsActived";
        #endregion
        #region Constructor
        public SIM_Teacher_Subject()
        {
        }
        #endregion
        #region Private Members
        Nullable<int> intTeacherSubjectID = default(Nullable<int>);
        String strTeacherID = null;
        String strSubjectID = null;
        /// <summary>
        /// The flag has three states: true, false, or null when the column was DBNull. With lifted
        /// comparisons, `IsActived == true` treats null as not active, while `IsActived != false`
        /// treats it as active.
        /// </summary>
        Nullable<bool> bolIsActived = default(Nullable<bool>);
        #endregion
        #region Getter & Setter
        public Nullable<int> TeacherSubjectID
        {
            get { return intTeacherSubjectID; }
            set { intTeacherSubjectID = value; }
        }
        public String TeacherID
        {
            get { return strTeacherID; }
            set { strTeacherID = value; }
        }
        public String SubjectID
        {
            get { return strSubjectID; }
            set { strSubjectID = value; }
        }
        public Nullable<bool> IsActived
        {
            get { return bolIsActived; }
            set { bolIsActived = value; }
        }
        #endregion

        #region Search
        //Danh sách các tiêu chuẩn tìm kiếm
        private static List<SearchColumn> lstSearchColumns;

        public static List<SearchColumn> SearchColumns
        {
            get { return lstSearchColumns; }
            // The setter replaces the shared list for the whole type, not for one instance.
            set { lstSearchColumns = value; }
        }

        static SIM_Teacher_Subject()
        {
            lstSearchColumns = new List<SearchColumn>();
            lstSearchColumns.Add(new SearchColumn(C_TEACHERSUBJECTID, C_TEACHERSUBJECTID, ColumnType.NUMBER));
            lstSearchColumns.Add(new SearchColumn(C_TEACHERID, C_TEACHERID, ColumnType.STRING));
            lstSearchColumns.Add(new SearchColumn(C_SUBJECTID, C_SUBJECTID, ColumnType.STRING));
            lstSearchColumns.Add(new SearchColumn(C_ISACTIVED, C_ISACTIVED, ColumnType.BOOL));
        }
        #endregion
        #region IPopulatable<SIM_Teacher_Subject> Members

        /// <summary>
        /// The method returns a new object rather than filling this one. The reader must be on a
        /// row that has all four columns.
        /// </summary>
        public SIM_Teacher_Subject Populate(IDataReader reader)
        {
            SIM_Teacher_Subject o = new SIM_Teacher_Subject();
			// Convert.ToInt32 rounds a non-integer value half to even. It throws OverflowException
			// for values outside the Int32 range.
			if (!Convert.IsDBNull(reader[C_TEACHERSUBJECTID]))
                o.TeacherSubjectID = Convert.ToInt32(reader[C_TEACHERSUBJECTID]);
			if (!Convert.IsDBNull(reader[C_TEACHERID]))
                o.TeacherID = Convert.ToString(reader[C_TEACHERID]);
			if (!Convert.IsDBNull(reader[C_SUBJECTID]))
                o.SubjectID = Convert.ToString(reader[C_SUBJECTID]);
			// Convert.ToBoolean gives false only for numeric zero, so 1 and 2 both give true. A
			// string must parse as "True" or "False", ignoring case; any other string throws
			// FormatException.
			if (!Convert.IsDBNull(reader[C_ISACTIVED]))
                o.IsActived = Convert.ToBoolean(reader[C_ISACTIVED]);
            return o;
        }

        #endregion

        #region ParseFromDataRow
        /// <summary>
        /// This is the same mapping as Populate over a DataRow. A new column must be added to both
        /// methods.
        /// </summary>
        public static SIM_Teacher_Subject Parse(DataRow drw)
        {
            SIM_Teacher_Subject o = new SIM_Teacher_Subject();
			if (!Convert.IsDBNull(drw[C_TEACHERSUBJECTID]))
                o.TeacherSubjectID = Convert.ToInt32(drw[C_TEACHERSUBJECTID]);
			if (!Convert.IsDBNull(drw[C_TEACHERID]))
                o.TeacherID = Convert.ToString(drw[C_TEACHERID]);
			if (!Convert.IsDBNull(drw[C_SUBJECTID]))
                o.SubjectID = Convert.ToString(drw[C_SUBJECTID]);
			if (!Convert.IsDBNull(drw[C_ISACTIVED]))
                o.IsActived = Convert.ToBoolean(drw[C_ISACTIVED]);
            return o;
        }
        #endregion
        #region IDisposable Members

        /// <summary>
        /// The body is empty; disposing releases nothing.
        /// </summary>
        public void Dispose()
        {            
        }

        #endregion
    }
}
