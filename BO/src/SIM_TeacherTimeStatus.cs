/*
 * Maps a row keyed by TeacherID with LessionTime, Day and Status onto an object with four nullable
 * properties. Populate reads the reader's current row and Parse reads a DataRow, each building a
 * new object and skipping DBNull columns so those properties stay null. All four columns go into
 * one static search-column list built by the static constructor and shared by every caller.
 */
using System;
using System.Data;
using Core;
using System.Collections.Generic;
using Libs;
using Libs.Enums;

namespace BO
{
	/// <summary>
	/// SIM_TeacherTimeStatus business object
	/// </summary>
	public class SIM_TeacherTimeStatus : IPopulatable<SIM_TeacherTimeStatus>, IDisposable
	{
		public const string SP_ADD = "SIM_TeacherTimeStatus_Add";
		public const string SP_UPDATE = "SIM_TeacherTimeStatus_Update";
		public const string SP_DELETE = "SIM_TeacherTimeStatus_Delete";
		public const string SP_GET = "SIM_TeacherTimeStatus_Get";
		public const string SP_GETALL = "SIM_TeacherTimeStatus_GetAll";
		public const string SP_SEARCH = "SIM_TeacherTimeStatus_Search";

		public const string P_TEACHERID = "@TeacherID";
		public const string P_LESSIONTIME = "@LessionTime";
		public const string P_DAY = "@Day";
		public const string P_STATUS = "@Status";

		public const string C_TEACHERID = "TeacherID";
		public const string C_LESSIONTIME = "LessionTime";
		public const string C_DAY = "Day";
		public const string C_STATUS = "Status";

		#region Constructor

		/// <summary>
		/// Runs once per application domain before first use. TeacherID is the only STRING column,
		/// and LessionTime, Day and Status are INT.
		/// </summary>
		static SIM_TeacherTimeStatus()
		{
			lstSearchColumns = new List<SearchColumn>();
			lstSearchColumns.Add(new SearchColumn(C_TEACHERID, C_TEACHERID, ColumnType.STRING));
			lstSearchColumns.Add(new SearchColumn(C_LESSIONTIME, C_LESSIONTIME, ColumnType.INT));
			lstSearchColumns.Add(new SearchColumn(C_DAY, C_DAY, ColumnType.INT));
			lstSearchColumns.Add(new SearchColumn(C_STATUS, C_STATUS, ColumnType.INT));
		}
		#endregion


		#region Properties


		private string strTeacherID = null;
		public string TeacherID
		{
			get { return strTeacherID; }
			set { strTeacherID = value; }
		}

		/// <summary>
		/// Nullable, so a DBNull LessionTime stays null, which differs from a stored 0.
		/// </summary>
		private int? intLessionTime = null;
		public int? LessionTime
		{
			get { return intLessionTime; }
			set { intLessionTime = value; }
		}

		private int? intDay = null;
		public int? Day
		{
			get { return intDay; }
			set { intDay = value; }
		}

		private int? intStatus = null;
		public int? Status
		{
			get { return intStatus; }
			set { intStatus = value; }
		}

		/// <summary>
		/// Static and shared, so replacing it through the setter changes what every later caller of
		/// SearchColumns sees.
		/// </summary>
		private static List<SearchColumn> lstSearchColumns;
		public static List<SearchColumn> SearchColumns
		{
			get { return SIM_TeacherTimeStatus.lstSearchColumns; }
			set { SIM_TeacherTimeStatus.lstSearchColumns = value; }
		}
		#endregion

		#region Method

		/// <summary>
		/// Leaves this instance and the reader position as they were. The caller advances with
		/// Read, and each call yields a new object for that row.
		/// </summary>
		public SIM_TeacherTimeStatus Populate(IDataReader reader)
		{
			SIM_TeacherTimeStatus objSIM_TeacherTimeStatus = new SIM_TeacherTimeStatus();
			if (!Convert.IsDBNull(reader[C_TEACHERID])) objSIM_TeacherTimeStatus.TeacherID = Convert.ToString(reader[C_TEACHERID]);
			// Convert.ToInt32 takes any numeric column within int range. A decimal 4.5 rounds to
			// 4, and an out-of-range bigint throws OverflowException.
			if (!Convert.IsDBNull(reader[C_LESSIONTIME])) objSIM_TeacherTimeStatus.LessionTime = Convert.ToInt32(reader[C_LESSIONTIME]);
			if (!Convert.IsDBNull(reader[C_DAY])) objSIM_TeacherTimeStatus.Day = Convert.ToInt32(reader[C_DAY]);
			if (!Convert.IsDBNull(reader[C_STATUS])) objSIM_TeacherTimeStatus.Status = Convert.ToInt32(reader[C_STATUS]);
			return objSIM_TeacherTimeStatus;
		}

		/// <summary>
		/// Same four conversions as Populate, applied to a DataRow. A missing column throws
		/// ArgumentException from the indexer.
		/// </summary>
		public static SIM_TeacherTimeStatus Parse(DataRow drw)
		{
			SIM_TeacherTimeStatus objSIM_TeacherTimeStatus = new SIM_TeacherTimeStatus();
			if (!Convert.IsDBNull(drw[C_TEACHERID])) objSIM_TeacherTimeStatus.TeacherID = Convert.ToString(drw[C_TEACHERID]);
			if (!Convert.IsDBNull(drw[C_LESSIONTIME])) objSIM_TeacherTimeStatus.LessionTime = Convert.ToInt32(drw[C_LESSIONTIME]);
			if (!Convert.IsDBNull(drw[C_DAY])) objSIM_TeacherTimeStatus.Day = Convert.ToInt32(drw[C_DAY]);
			if (!Convert.IsDBNull(drw[C_STATUS])) objSIM_TeacherTimeStatus.Status = Convert.ToInt32(drw[C_STATUS]);
			return objSIM_TeacherTimeStatus;
		}

		#endregion

		#region IDisposable Members

		/// <summary>
		/// Dispose
		/// </summary>
		public void Dispose()
		{

		}

		#endregion
	}
}
