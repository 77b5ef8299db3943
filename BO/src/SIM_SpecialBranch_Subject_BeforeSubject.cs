/*
 * Models a link between an integer SpecialBranchSubjectID and a string SubjectID. Populate loads
 * it from an IDataReader row and the static Parse loads it from a DataRow. Both write into a new
 * object and leave DBNull columns null. A static list, built once and shared across the type,
 * marks the ID as NUMBER and SubjectID as STRING for searching. The SP_ and P_ constants exist
 * only for outside callers.
 */
using System;
using System.Collections.Generic;
using Libs.Enums;
using System.Data;
using Libs;
using Core;

namespace BO
{
    public class SIM_SpecialBranch_Subject_BeforeSubject : IPopulatable<SIM_SpecialBranch_Subject_BeforeSubject>, IDisposable
    {
        #region Stored Procedures
        public const String SP_ADD = "SIM_SpecialBranch_Subject_BeforeSubject_Add";
        public const String SP_UPDATE = "SIM_SpecialBranch_Subject_BeforeSubject_Update";
        public const String SP_DELETE = "SIM_SpecialBranch_Subject_BeforeSubject_Delete";
        public const String SP_GET = "SIM_SpecialBranch_Subject_BeforeSubject_Get";
        public const String SP_GETALL = "SIM_SpecialBranch_Subject_BeforeSubject_GetAll";
        public const String SP_SEARCH = "SIM_SpecialBranch_Subject_BeforeSubject_Search";
        #endregion
        #region Parameters
        public const String P_SPECIALBRANCHSUBJECTID = "@SpecialBranchSubjectID";
        public const String P_SUBJECTID = "@SubjectID";
        #endregion
        #region Columns
        public const String C_SPECIALBRANCHSUBJECTID = "SpecialBranchSubjectID";
        public const String C_SUBJECTID = "SubjectID";
        #endregion
        #region Constructor
        public SIM_SpecialBranch_Subject_BeforeSubject()
        {
        }
        #endregion
        #region Private Members
        /// <summary>
        /// The ID is held as int? while SubjectID is text. A numeric subject value read into
        /// SubjectID therefore arrives as its string form: 42 becomes "42".
        /// </summary>
        Nullable<int> intSpecialBranchSubjectID = default(Nullable<int>);
        String strSubjectID = null;
        #endregion
        #region Getter & Setter
        public Nullable<int> SpecialBranchSubjectID
        {
            get { return intSpecialBranchSubjectID; }
            set { intSpecialBranchSubjectID = value; }
        }
        public String SubjectID
        {
            get { return strSubjectID; }
            set { strSubjectID = value; }
        }
        #endregion

        #region Search
        //Danh sách các tiêu chuẩn tìm kiếm
        private static List<SearchColumn> lstSearchColumns;

        public static List<SearchColumn> SearchColumns
        {
            get { return lstSearchColumns; }
            // Assigning here swaps the list for every user of the type. Assigning null leaves
            // SearchColumns null for all of them.
            set { lstSearchColumns = value; }
        }

        static SIM_SpecialBranch_Subject_BeforeSubject()
        {
            lstSearchColumns = new List<SearchColumn>();
            lstSearchColumns.Add(new SearchColumn(C_SPECIALBRANCHSUBJECTID, C_SPECIALBRANCHSUBJECTID, ColumnType.NUMBER));
            lstSearchColumns.Add(new SearchColumn(C_SUBJECTID, C_SUBJECTID, ColumnType.STRING));
        }
        #endregion
        #region IPopulatable<SIM_SpecialBranch_Subject_BeforeSubject> Members

        /// <summary>
        /// The method returns a new object and leaves this one untouched. The current reader row
        /// must carry both column names.
        /// </summary>
        public SIM_SpecialBranch_Subject_BeforeSubject Populate(IDataReader reader)
        {
            SIM_SpecialBranch_Subject_BeforeSubject o = new SIM_SpecialBranch_Subject_BeforeSubject();
			// Convert.ToInt32 accepts any numeric column type and rounds halves to even. A decimal
			// 12.5 gives 12 and 13.5 gives 14. A bigint above Int32.MaxValue throws
			// OverflowException instead of wrapping.
			if (!Convert.IsDBNull(reader[C_SPECIALBRANCHSUBJECTID]))
                o.SpecialBranchSubjectID = Convert.ToInt32(reader[C_SPECIALBRANCHSUBJECTID]);
			if (!Convert.IsDBNull(reader[C_SUBJECTID]))
                o.SubjectID = Convert.ToString(reader[C_SUBJECTID]);
            return o;
        }

        #endregion

        #region ParseFromDataRow
        /// <summary>
        /// This mirrors Populate over a DataRow, so change both together when a column is added or
        /// retyped.
        /// </summary>
        public static SIM_SpecialBranch_Subject_BeforeSubject Parse(DataRow drw)
        {
            SIM_SpecialBranch_Subject_BeforeSubject o = new SIM_SpecialBranch_Subject_BeforeSubject();
			if (!Convert.IsDBNull(drw[C_SPECIALBRANCHSUBJECTID]))
                o.SpecialBranchSubjectID = Convert.ToInt32(drw[C_SPECIALBRANCHSUBJECTID]);
			if (!Convert.IsDBNull(drw[C_SUBJECTID]))
                o.SubjectID = Convert.ToString(drw[C_SUBJECTID]);
            return o;
        }
        #endregion
        #region IDisposable Members

        /// <summary>
        /// The body is empty; the object owns nothing that needs releasing.
        /// </summary>
        public void Dispose()
        {            
        }

        #endregion
    }
}
