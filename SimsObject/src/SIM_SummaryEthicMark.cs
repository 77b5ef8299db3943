using System;
using System.Data;

namespace SimsObject
{
	/// <summary>
	/// Bang SIM_SummaryEthicMark
	/// </summary>
	[Serializable]
	public class SIM_SummaryEthicMark
	{
		#region Private members
		/// <summary>
		/// Ma hoc vien
		/// C_STUDENTID bigint
		/// </summary>
		private Nullable<long> lngStudentID = null;
		/// <summary>
		/// Nam hoc
		/// C_YEARID int
		/// </summary>
		private Nullable<int> intYearID = null;
		/// <summary>
		/// Ket qua Ren luyen dao duc ca nam
		/// C_STUDENTETHICMARK float
		/// </summary>
		private Nullable<double> dblStudentEthicMark = null;
		/// <summary>
		/// Xep loai Ren luyen dao duc ca nam
		/// C_STUDENTETHICLEVEL nvarchar(4)
		/// </summary>
		private string strStudentEthicLevel = null;
		/// <summary>
		/// Diem Ren luyen dao duc hoc ky 1
		/// C_STUDENTETHICMARK1 float
		/// </summary>
		private Nullable<double> dblStudentEthicMark1 = null;
		/// <summary>
		/// Xep loai Ren luyen dao duc hoc ky 1
		/// C_STUDENTETHICLEVEL1 nvarchar(4)
		/// </summary>
		private string strStudentEthicLevel1 = null;
		/// <summary>
		/// Diem Ren luyen dao duc hoc ky 2
		/// C_STUDENTETHICMARK2 float
		/// </summary>
		private Nullable<double> dblStudentEthicMark2 = null;
		/// <summary>
		/// Xep loai Ren luyen dao duc hoc ky 2
		/// C_STUDENTETHICLEVEL2 nvarchar(4)
		/// </summary>
		private string strStudentEthicLevel2 = null;
		/// <summary>
		/// Diem ta cua giao vien chu nhiem ca nam
		/// C_TEACHERETHICMARK float
		/// </summary>
		private Nullable<double> dblTeacherEthicMark = null;
		/// <summary>
		/// Xep loai giao vien chu nhiem ca nam
		/// C_TEACHERETHICLEVEL nvarchar(4)
		/// </summary>
		private string strTeacherEthicLevel = null;
		/// <summary>
		/// Diem ta cua giao vien chu nhiem hoc ky 1
		/// C_TEACHERETHICMARK1 float
		/// </summary>
		private Nullable<double> dblTeacherEthicMark1 = null;
		/// <summary>
		/// Xep loai giao vien chu nhiem hoc ky 1
		/// C_TEACHERETHICLEVEL1 nvarchar(4)
		/// </summary>
		private string strTeacherEthicLevel1 = null;
		/// <summary>
		/// Diem ta cua giao vien chu nhiem hoc ky 2
		/// C_TEACHERETHICMARK2 float
		/// </summary>
		private Nullable<double> dblTeacherEthicMark2 = null;
		/// <summary>
		/// Xep loai giao vien chu nhiem hoc ky 2
		/// C_TEACHERETHICLEVEL2 nvarchar(4)
		/// </summary>
		private string strTeacherEthicLevel2 = null;
		/// <summary>
		/// Diem ta cua lop ca nam
		/// C_CLASSETHICMARK float
		/// </summary>
		private Nullable<double> dblClassEthicMark = null;
		/// <summary>
		/// Xep loai lop ca nam
		/// C_CLASSETHICLEVEL nvarchar(4)
		/// </summary>
		private string strClassEthicLevel = null;
		/// <summary>
		/// Diem ta cua lop hoc ky 1
		/// C_CLASSETHICMARK1 float
		/// </summary>
		private Nullable<double> dblClassEthicMark1 = null;
		/// <summary>
		/// Xep loai lop hoc ky 1
		/// C_CLASSETHICLEVEL1 nvarchar(4)
		/// </summary>
		private string strClassEthicLevel1 = null;
		/// <summary>
		/// Diem ta cua lop hoc ky 2
		/// C_CLASSETHICMARK2 float
		/// </summary>
		private Nullable<double> dblClassEthicMark2 = null;
		/// <summary>
		/// Xep loai lop hoc ky 2
		/// C_CLASSETHICLEVEL2 nvarchar(4)
		/// </summary>
		private string strClassEthicLevel2 = null;
		/// <summary>
		/// Diem ta cua ca nam
		/// C_ETHICMARK float
		/// </summary>
		private Nullable<double> dblEthicMark = null;
		/// <summary>
		/// Xep loai ta cua ca nam
		/// C_ETHICLEVEL nvarchar(4)
		/// </summary>
		private string strEthicLevel = null;
		/// <summary>
		/// Diem ta cua hoc ky 1
		/// C_ETHICMARK1 float
		/// </summary>
		private Nullable<double> dblEthicMark1 = null;
		/// <summary>
		/// Xep loai ta cua hoc ky 1
		/// C_ETHICLEVEL1 nvarchar(4)
		/// </summary>
		private string strEthicLevel1 = null;
		/// <summary>
		/// Diem ta cua hoc ky 2
		/// C_ETHICMARK2 float
		/// </summary>
		private Nullable<double> dblEthicMark2 = null;
		/// <summary>
		/// Xep loai ta cua hoc ky 2
		/// C_ETHICLEVEL2 nvarchar(4)
		/// </summary>
		private string strEthicLevel2 = null;
		/// <summary>
		/// Ngày tạo
		/// C_CREATEDDATE datetime
		/// </summary>
		private Nullable<DateTime> dtmCreatedDate = null;
		/// <summary>
		/// Người tạo
		/// C_CREATEDUSER nvarchar, 50
		/// </summary>
		private string strCreatedUser = null;
		/// <summary>
		/// Ngày cập nhật
		/// C_UPDATEDDATE datetime
		/// </summary>
		private Nullable<DateTime> dtmUpdatedDate = null;
		/// <summary>
		/// Người cập nhật
		/// C_UPDATEDUSER nvarchar, 50
		/// </summary>
		private string strUpdatedUser = null;
		/// <summary>
		/// Đối tượng JalvoZo.Data
		/// </summary>
		private JalvoZo.IData objIData = null;
		/// <summary>
		/// Có tồn tại một kết nối csdl
		/// </summary>
		private bool bolIsExistIData = false;
		/// <summary>
		/// Lỗi gần đây nhất phát sinh
		/// </summary>
		private Exception objErrorException = null;
		/// <summary>
		/// Parameter Constants
		/// </summary>
		public const string P_StudentID = "@StudentID";
		public const string P_YearID =  "@YearID";
		public const string P_StudentEthicMark = "@StudentEthicMark";
		public const string P_StudentEthicLevel = "@StudentEthicLevel";
		public const string P_StudentEthicMark1 = "@StudentEthicMark1";
		public const string P_StudentEthicLevel1 = "@StudentEthicLevel1";
		public const string P_StudentEthicMark2 = "@StudentEthicMark2";
		public const string P_StudentEthicLevel2 = "@StudentEthicLevel2";
		public const string P_TeacherEthicMark = "@TeacherEthicMark";
		public const string P_TeacherEthicLevel = "@TeacherEthicLevel";
		public const string P_TeacherEthicMark1 = "@TeacherEthicMark1";
		public const string P_TeacherEthicLevel1 = "@TeacherEthicLevel1";
		public const string P_TeacherEthicMark2 = "@TeacherEthicMark2";
		public const string P_TeacherEthicLevel2 = "@TeacherEthicLevel2";
		public const string P_ClassEthicMark = "@ClassEthicMark";
		public const string P_ClassEthicLevel = "@ClassEthicLevel";
		public const string P_ClassEthicMark1 = "@ClassEthicMark1";
		public const string P_ClassEthicLevel1 = "@ClassEthicLevel1";
		public const string P_ClassEthicMark2 = "@ClassEthicMark2";
		public const string P_ClassEthicLevel2 = "@ClassEthicLevel2";
		public const string P_EthicMark = "@EthicMark";
		public const string P_EthicLevel = "@EthicLevel";
		public const string P_EthicMark1 = "@EthicMark1";
		public const string P_EthicLevel1 = "@EthicLevel1";
		public const string P_EthicMark2 = "@EthicMark2";
		public const string P_EthicLevel2 = "@EthicLevel2";
		public const string P_CreatedDate =  "@CreatedDate";
		public const string P_CreatedUser = "@CreatedUser";
		public const string P_UpdatedDate = "@UpdatedDate";
		public const string P_UpdatedUser =  "@UpdatedUser";
		/// <summary>
		/// Column name constants
		/// </summary>
		public const string C_StudentID = "StudentID";
		public const string C_YearID = "YearID";
		public const string C_StudentEthicMark = "StudentEthicMark";
		public const string C_StudentEthicLevel = "StudentEthicLevel";
		public const string C_StudentEthicMark1 = "StudentEthicMark1";
		public const string C_StudentEthicLevel1 = "StudentEthicLevel1";
		public const string C_StudentEthicMark2 = "StudentEthicMark2";
		public const string C_StudentEthicLevel2 = "StudentEthicLevel2";
		public const string C_TeacherEthicMark = "TeacherEthicMark";
		public const string C_TeacherEthicLevel = "TeacherEthicLevel";
		public const string C_TeacherEthicMark1 = "TeacherEthicMark1";
		public const string C_TeacherEthicLevel1 = "TeacherEthicLevel1";
		public const string C_TeacherEthicMark2 = "TeacherEthicMark2";
		public const string C_TeacherEthicLevel2 = "TeacherEthicLevel2";
		public const string C_ClassEthicMark = "ClassEthicMark";
		public const string C_ClassEthicLevel = "ClassEthicLevel";
		public const string C_ClassEthicMark1 = "ClassEthicMark1";
		public const string C_ClassEthicLevel1 = "ClassEthicLevel1";
		public const string C_ClassEthicMark2 = "ClassEthicMark2";
		public const string C_ClassEthicLevel2 = "ClassEthicLevel2";
		public const string C_EthicMark = "EthicMark";
		public const string C_EthicLevel = "EthicLevel";
		public const string C_EthicMark1 = "EthicMark1";
		public const string C_EthicLevel1 = "EthicLevel1";
		public const string C_EthicMark2 = "EthicMark2";
		public const string C_EthicLevel2 = "EthicLevel2";
		public const string C_CreatedDate = "CreatedDate";
		public const string C_CreatedUser = "CreatedUser";
		public const string C_UpdatedDate = "UpdatedDate";
		public const string C_UpdatedUser = "UpdatedUser";


		#endregion
	
		#region Properties

		/// <summary>
		/// Ma hoc vien
		/// </summary>
		public Nullable<long> StudentID
		{
			get { return lngStudentID; }
			set { lngStudentID = value; }
		}
		/// <summary>
		/// Nam hoc
		/// </summary>
		public Nullable<int> YearID
		{
			get { return intYearID; }
			set { intYearID = value; }
		}
		/// <summary>
		/// Ket qua Ren luyen dao duc ca nam
		/// </summary>
		public Nullable<double> StudentEthicMark
		{
			get { return dblStudentEthicMark; }
			set { dblStudentEthicMark = value; }
		}
		/// <summary>
		/// Xep loai Ren luyen dao duc ca nam
		/// </summary>
		public string StudentEthicLevel
		{
			get { return strStudentEthicLevel; }
			set { strStudentEthicLevel = value; }
		}
		/// <summary>
		/// Diem Ren luyen dao duc hoc ky 1
		/// </summary>
		public Nullable<double> StudentEthicMark1
		{
			get { return dblStudentEthicMark1; }
			set { dblStudentEthicMark1 = value; }
		}
		/// <summary>
		/// Xep loai Ren luyen dao duc hoc ky 1
		/// </summary>
		public string StudentEthicLevel1
		{
			get { return strStudentEthicLevel1; }
			set { strStudentEthicLevel1 = value; }
		}
		/// <summary>
		/// Diem Ren luyen dao duc hoc ky 2
		/// </summary>
		public Nullable<double> StudentEthicMark2
		{
			get { return dblStudentEthicMark2; }
			set { dblStudentEthicMark2 = value; }
		}
		/// <summary>
		/// Xep loai Ren luyen dao duc hoc ky 2
		/// </summary>
		public string StudentEthicLevel2
		{
			get { return strStudentEthicLevel2; }
			set { strStudentEthicLevel2 = value; }
		}
		/// <summary>
		/// Diem ta cua giao vien chu nhiem ca nam
		/// </summary>
		public Nullable<double> TeacherEthicMark
		{
			get { return dblTeacherEthicMark; }
			set { dblTeacherEthicMark = value; }
		}
		/// <summary>
		/// Xep loai giao vien chu nhiem ca nam
		/// </summary>
		public string TeacherEthicLevel
		{
			get { return strTeacherEthicLevel; }
			set { strTeacherEthicLevel = value; }
		}
		/// <summary>
		/// Diem ta cua giao vien chu nhiem hoc ky 1
		/// </summary>
		public Nullable<double> TeacherEthicMark1
		{
			get { return dblTeacherEthicMark1; }
			set { dblTeacherEthicMark1 = value; }
		}
		/// <summary>
		/// Xep loai giao vien chu nhiem hoc ky 1
		/// </summary>
		public string TeacherEthicLevel1
		{
			get { return strTeacherEthicLevel1; }
			set { strTeacherEthicLevel1 = value; }
		}
		/// <summary>
		/// Diem ta cua giao vien chu nhiem hoc ky 2
		/// </summary>
		public Nullable<double> TeacherEthicMark2
		{
			get { return dblTeacherEthicMark2; }
			set { dblTeacherEthicMark2 = value; }
		}
		/// <summary>
		/// Xep loai giao vien chu nhiem hoc ky 2
		/// </summary>
		public string TeacherEthicLevel2
		{
			get { return strTeacherEthicLevel2; }
			set { strTeacherEthicLevel2 = value; }
		}
		/// <summary>
		/// Diem ta cua lop ca nam
		/// </summary>
		public Nullable<double> ClassEthicMark
		{
			get { return dblClassEthicMark; }
			set { dblClassEthicMark = value; }
		}
		/// <summary>
		/// Xep loai lop ca nam
		/// </summary>
		public string ClassEthicLevel
		{
			get { return strClassEthicLevel; }
			set { strClassEthicLevel = value; }
		}
		/// <summary>
		/// Diem ta cua lop hoc ky 1
		/// </summary>
		public Nullable<double> ClassEthicMark1
		{
			get { return dblClassEthicMark1; }
			set { dblClassEthicMark1 = value; }
		}
		/// <summary>
		/// Xep loai lop hoc ky 1
		/// </summary>
		public string ClassEthicLevel1
		{
			get { return strClassEthicLevel1; }
			set { strClassEthicLevel1 = value; }
		}
		/// <summary>
		/// Diem ta cua lop hoc ky 2
		/// </summary>
		public Nullable<double> ClassEthicMark2
		{
			get { return dblClassEthicMark2; }
			set { dblClassEthicMark2 = value; }
		}
		/// <summary>
		/// Xep loai lop hoc ky 2
		/// </summary>
		public string ClassEthicLevel2
		{
			get { return strClassEthicLevel2; }
			set { strClassEthicLevel2 = value; }
		}
		/// <summary>
		/// Diem ta cua ca nam
		/// </summary>
		public Nullable<double> EthicMark
		{
			get { return dblEthicMark; }
			set { dblEthicMark = value; }
		}
		/// <summary>
		/// Xep loai ta cua ca nam
		/// </summary>
		public string EthicLevel
		{
			get { return strEthicLevel; }
			set { strEthicLevel = value; }
		}
		/// <summary>
		/// Diem ta cua hoc ky 1
		/// </summary>
		public Nullable<double> EthicMark1
		{
			get { return dblEthicMark1; }
			set { dblEthicMark1 = value; }
		}
		/// <summary>
		/// Xep loai ta cua hoc ky 1
		/// </summary>
		public string EthicLevel1
		{
			get { return strEthicLevel1; }
			set { strEthicLevel1 = value; }
		}
		/// <summary>
		/// Diem ta cua hoc ky 2
		/// </summary>
		public Nullable<double> EthicMark2
		{
			get { return dblEthicMark2; }
			set { dblEthicMark2 = value; }
		}
		/// <summary>
		/// Xep loai ta cua hoc ky 2
		/// </summary>
		public string EthicLevel2
		{
			get { return strEthicLevel2; }
			set { strEthicLevel2 = value; }
		}
		/// <summary>
		/// Ngày tạo
		/// </summary>
		public Nullable<DateTime> CreatedDate
		{
			get { return dtmCreatedDate; }
			set { dtmCreatedDate = value; }
		}
		/// <summary>
		/// Người tạo
		/// </summary>
		public string CreatedUser
		{
			get { return strCreatedUser; }
			set { strCreatedUser = value; }
		}
		/// <summary>
		/// Ngày cập nhật
		/// </summary>
		public Nullable<DateTime> UpdatedDate
		{
			get { return dtmUpdatedDate; }
			set { dtmUpdatedDate = value; }
		}
		/// <summary>
		/// Người cập nhật
		/// </summary>
		public string UpdatedUser
		{
			get { return strUpdatedUser; }
			set { strUpdatedUser = value; }
		}
		/// <summary>
		/// Đối tượng csdl
		/// </summary>
		public JalvoZo.IData IDB
		{
			get { return objIData;}
			set 
			{ 
				// Assigning a data object makes every method reuse it and leave it open. Assigning
				// null returns the object to opening and closing its own connection on each call.
				objIData = value;
				bolIsExistIData = (value==null) ? false:true;
			}
		}
		/// <summary>
		/// Trả về trường hợp bị lỗi dòng mới phát sinh
		/// </summary>
		public Exception ErrorException
		{
			get {return objErrorException;}
			set {objErrorException = value;}
		}

		#endregion
	
		#region Methods
		/// <summary>
		/// Parse IDataReader
		/// </summary>
		/// <param name="reader">IDataReader - reader</param>
		/// <returns>Success or Failure</returns>
		public bool Parse(IDataReader reader)
		{
			try
			{
				for (int i = 0; i < reader.FieldCount; i++)
				{	
					// Each column name is compared to every known name, ignoring case. Columns the
					// procedure does not return are skipped. Those fields keep whatever value they
					// held before, so Parse fills fields on top of the object's existing state.
					if (reader.GetName(i).ToUpper().Equals(C_StudentID.ToUpper())
						&& ! Convert.IsDBNull(reader[C_StudentID]))
							lngStudentID = Convert.ToInt64(reader[C_StudentID]);
					if (reader.GetName(i).ToUpper().Equals(C_YearID.ToUpper())
						&& ! Convert.IsDBNull(reader[C_YearID]))
							intYearID = Convert.ToInt32(reader[C_YearID]);
					if (reader.GetName(i).ToUpper().Equals(C_StudentEthicMark.ToUpper())
						&& ! Convert.IsDBNull(reader[C_StudentEthicMark]))
							dblStudentEthicMark = (double)reader[C_StudentEthicMark];
					if (reader.GetName(i).ToUpper().Equals(C_StudentEthicLevel.ToUpper())
						&& ! Convert.IsDBNull(reader[C_StudentEthicLevel]))
							strStudentEthicLevel = Convert.ToString(reader[C_StudentEthicLevel]);
					if (reader.GetName(i).ToUpper().Equals(C_StudentEthicMark1.ToUpper())
						&& ! Convert.IsDBNull(reader[C_StudentEthicMark1]))
							dblStudentEthicMark1 = (double)reader[C_StudentEthicMark1];
					if (reader.GetName(i).ToUpper().Equals(C_StudentEthicLevel1.ToUpper())
						&& ! Convert.IsDBNull(reader[C_StudentEthicLevel1]))
							strStudentEthicLevel1 = Convert.ToString(reader[C_StudentEthicLevel1]);
					if (reader.GetName(i).ToUpper().Equals(C_StudentEthicMark2.ToUpper())
						&& ! Convert.IsDBNull(reader[C_StudentEthicMark2]))
							dblStudentEthicMark2 = (double)reader[C_StudentEthicMark2];
					if (reader.GetName(i).ToUpper().Equals(C_StudentEthicLevel2.ToUpper())
						&& ! Convert.IsDBNull(reader[C_StudentEthicLevel2]))
							strStudentEthicLevel2 = Convert.ToString(reader[C_StudentEthicLevel2]);
					if (reader.GetName(i).ToUpper().Equals(C_TeacherEthicMark.ToUpper())
						&& ! Convert.IsDBNull(reader[C_TeacherEthicMark]))
							dblTeacherEthicMark = (double)reader[C_TeacherEthicMark];
					if (reader.GetName(i).ToUpper().Equals(C_TeacherEthicLevel.ToUpper())
						&& ! Convert.IsDBNull(reader[C_TeacherEthicLevel]))
							strTeacherEthicLevel = Convert.ToString(reader[C_TeacherEthicLevel]);
					if (reader.GetName(i).ToUpper().Equals(C_TeacherEthicMark1.ToUpper())
						&& ! Convert.IsDBNull(reader[C_TeacherEthicMark1]))
							dblTeacherEthicMark1 = (double)reader[C_TeacherEthicMark1];
					if (reader.GetName(i).ToUpper().Equals(C_TeacherEthicLevel1.ToUpper())
						&& ! Convert.IsDBNull(reader[C_TeacherEthicLevel1]))
							strTeacherEthicLevel1 = Convert.ToString(reader[C_TeacherEthicLevel1]);
					if (reader.GetName(i).ToUpper().Equals(C_TeacherEthicMark2.ToUpper())
						&& ! Convert.IsDBNull(reader[C_TeacherEthicMark2]))
							dblTeacherEthicMark2 = (double)reader[C_TeacherEthicMark2];
					if (reader.GetName(i).ToUpper().Equals(C_TeacherEthicLevel2.ToUpper())
						&& ! Convert.IsDBNull(reader[C_TeacherEthicLevel2]))
							strTeacherEthicLevel2 = Convert.ToString(reader[C_TeacherEthicLevel2]);
					if (reader.GetName(i).ToUpper().Equals(C_ClassEthicMark.ToUpper())
						&& ! Convert.IsDBNull(reader[C_ClassEthicMark]))
							dblClassEthicMark = (double)reader[C_ClassEthicMark];
					if (reader.GetName(i).ToUpper().Equals(C_ClassEthicLevel.ToUpper())
						&& ! Convert.IsDBNull(reader[C_ClassEthicLevel]))
							strClassEthicLevel = Convert.ToString(reader[C_ClassEthicLevel]);
					if (reader.GetName(i).ToUpper().Equals(C_ClassEthicMark1.ToUpper())
						&& ! Convert.IsDBNull(reader[C_ClassEthicMark1]))
							dblClassEthicMark1 = (double)reader[C_ClassEthicMark1];
					if (reader.GetName(i).ToUpper().Equals(C_ClassEthicLevel1.ToUpper())
						&& ! Convert.IsDBNull(reader[C_ClassEthicLevel1]))
							strClassEthicLevel1 = Convert.ToString(reader[C_ClassEthicLevel1]);
					if (reader.GetName(i).ToUpper().Equals(C_ClassEthicMark2.ToUpper())
						&& ! Convert.IsDBNull(reader[C_ClassEthicMark2]))
							dblClassEthicMark2 = (double)reader[C_ClassEthicMark2];
					if (reader.GetName(i).ToUpper().Equals(C_ClassEthicLevel2.ToUpper())
						&& ! Convert.IsDBNull(reader[C_ClassEthicLevel2]))
							strClassEthicLevel2 = Convert.ToString(reader[C_ClassEthicLevel2]);
					if (reader.GetName(i).ToUpper().Equals(C_EthicMark.ToUpper())
						&& ! Convert.IsDBNull(reader[C_EthicMark]))
							dblEthicMark = (double)reader[C_EthicMark];
					if (reader.GetName(i).ToUpper().Equals(C_EthicLevel.ToUpper())
						&& ! Convert.IsDBNull(reader[C_EthicLevel]))
							strEthicLevel = Convert.ToString(reader[C_EthicLevel]);
					if (reader.GetName(i).ToUpper().Equals(C_EthicMark1.ToUpper())
						&& ! Convert.IsDBNull(reader[C_EthicMark1]))
							dblEthicMark1 = (double)reader[C_EthicMark1];
					if (reader.GetName(i).ToUpper().Equals(C_EthicLevel1.ToUpper())
						&& ! Convert.IsDBNull(reader[C_EthicLevel1]))
							strEthicLevel1 = Convert.ToString(reader[C_EthicLevel1]);
					if (reader.GetName(i).ToUpper().Equals(C_EthicMark2.ToUpper())
						&& ! Convert.IsDBNull(reader[C_EthicMark2]))
							dblEthicMark2 = (double)reader[C_EthicMark2];
					if (reader.GetName(i).ToUpper().Equals(C_EthicLevel2.ToUpper())
						&& ! Convert.IsDBNull(reader[C_EthicLevel2]))
							strEthicLevel2 = Convert.ToString(reader[C_EthicLevel2]);
					if (reader.GetName(i).ToUpper().Equals(C_CreatedDate.ToUpper())
						&& ! Convert.IsDBNull(reader[C_CreatedDate]))
							dtmCreatedDate = Convert.ToDateTime(reader[C_CreatedDate]);
					if (reader.GetName(i).ToUpper().Equals(C_CreatedUser.ToUpper())
						&& ! Convert.IsDBNull(reader[C_CreatedUser]))
							strCreatedUser = Convert.ToString(reader[C_CreatedUser]);
					if (reader.GetName(i).ToUpper().Equals(C_UpdatedDate.ToUpper())
						&& ! Convert.IsDBNull(reader[C_UpdatedDate]))
							dtmUpdatedDate = Convert.ToDateTime(reader[C_UpdatedDate]);
					if (reader.GetName(i).ToUpper().Equals(C_UpdatedUser.ToUpper())
						&& ! Convert.IsDBNull(reader[C_UpdatedUser]))
							strUpdatedUser = Convert.ToString(reader[C_UpdatedUser]);
				}
				return true;
			}
			catch(Exception objEx)
			{
				// Each failure is logged through JalvoZo.SystemError, using the configured
				// connection string, and stored in ErrorException. Callers only get the bool, so
				// they must read ErrorException for the cause.
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong SIM_SummaryEthicMark", objEx);
				objErrorException = objEx;
				return false;
			}
		}
		/// <summary>
		/// Parse DataRow
		/// </summary>
		/// <param name="drw">DataRow drw</param>
		/// <returns>Success or Failure</returns>
		public bool Parse(DataRow drw)
		{
			try
			{
				// Unlike the reader overload, this one reads every column by name. A DataRow
				// missing any of these columns throws, and Parse returns false. A DBNull value
				// leaves the field unchanged and does not reset it to null.
				if (! Convert.IsDBNull(drw[C_StudentID]))
					lngStudentID = Convert.ToInt64(drw[C_StudentID]);
				if (! Convert.IsDBNull(drw[C_YearID]))
					intYearID = Convert.ToInt32(drw[C_YearID]);
				if (! Convert.IsDBNull(drw[C_StudentEthicMark]))
					dblStudentEthicMark = (double)drw[C_StudentEthicMark];
				if (! Convert.IsDBNull(drw[C_StudentEthicLevel]))
					strStudentEthicLevel = Convert.ToString(drw[C_StudentEthicLevel]);
				if (! Convert.IsDBNull(drw[C_StudentEthicMark1]))
					dblStudentEthicMark1 = (double)drw[C_StudentEthicMark1];
				if (! Convert.IsDBNull(drw[C_StudentEthicLevel1]))
					strStudentEthicLevel1 = Convert.ToString(drw[C_StudentEthicLevel1]);
				if (! Convert.IsDBNull(drw[C_StudentEthicMark2]))
					dblStudentEthicMark2 = (double)drw[C_StudentEthicMark2];
				if (! Convert.IsDBNull(drw[C_StudentEthicLevel2]))
					strStudentEthicLevel2 = Convert.ToString(drw[C_StudentEthicLevel2]);
				if (! Convert.IsDBNull(drw[C_TeacherEthicMark]))
					dblTeacherEthicMark = (double)drw[C_TeacherEthicMark];
				if (! Convert.IsDBNull(drw[C_TeacherEthicLevel]))
					strTeacherEthicLevel = Convert.ToString(drw[C_TeacherEthicLevel]);
				if (! Convert.IsDBNull(drw[C_TeacherEthicMark1]))
					dblTeacherEthicMark1 = (double)drw[C_TeacherEthicMark1];
				if (! Convert.IsDBNull(drw[C_TeacherEthicLevel1]))
					strTeacherEthicLevel1 = Convert.ToString(drw[C_TeacherEthicLevel1]);
				if (! Convert.IsDBNull(drw[C_TeacherEthicMark2]))
					dblTeacherEthicMark2 = (double)drw[C_TeacherEthicMark2];
				if (! Convert.IsDBNull(drw[C_TeacherEthicLevel2]))
					strTeacherEthicLevel2 = Convert.ToString(drw[C_TeacherEthicLevel2]);
				if (! Convert.IsDBNull(drw[C_ClassEthicMark]))
					dblClassEthicMark = (double)drw[C_ClassEthicMark];
				if (! Convert.IsDBNull(drw[C_ClassEthicLevel]))
					strClassEthicLevel = Convert.ToString(drw[C_ClassEthicLevel]);
				if (! Convert.IsDBNull(drw[C_ClassEthicMark1]))
					dblClassEthicMark1 = (double)drw[C_ClassEthicMark1];
				if (! Convert.IsDBNull(drw[C_ClassEthicLevel1]))
					strClassEthicLevel1 = Convert.ToString(drw[C_ClassEthicLevel1]);
				if (! Convert.IsDBNull(drw[C_ClassEthicMark2]))
					dblClassEthicMark2 = (double)drw[C_ClassEthicMark2];
				if (! Convert.IsDBNull(drw[C_ClassEthicLevel2]))
					strClassEthicLevel2 = Convert.ToString(drw[C_ClassEthicLevel2]);
				if (! Convert.IsDBNull(drw[C_EthicMark]))
					dblEthicMark = (double)drw[C_EthicMark];
				if (! Convert.IsDBNull(drw[C_EthicLevel]))
					strEthicLevel = Convert.ToString(drw[C_EthicLevel]);
				if (! Convert.IsDBNull(drw[C_EthicMark1]))
					dblEthicMark1 = (double)drw[C_EthicMark1];
				if (! Convert.IsDBNull(drw[C_EthicLevel1]))
					strEthicLevel1 = Convert.ToString(drw[C_EthicLevel1]);
				if (! Convert.IsDBNull(drw[C_EthicMark2]))
					dblEthicMark2 = (double)drw[C_EthicMark2];
				if (! Convert.IsDBNull(drw[C_EthicLevel2]))
					strEthicLevel2 = Convert.ToString(drw[C_EthicLevel2]);
				if (! Convert.IsDBNull(drw[C_CreatedDate]))
					dtmCreatedDate = Convert.ToDateTime(drw[C_CreatedDate]);
				if (! Convert.IsDBNull(drw[C_CreatedUser]))
					strCreatedUser = Convert.ToString(drw[C_CreatedUser]);
				if (! Convert.IsDBNull(drw[C_UpdatedDate]))
					dtmUpdatedDate = Convert.ToDateTime(drw[C_UpdatedDate]);
				if (! Convert.IsDBNull(drw[C_UpdatedUser]))
					strUpdatedUser = Convert.ToString(drw[C_UpdatedUser]);
				return true;
			}
			catch(Exception objEx)
			{
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong SIM_SummaryEthicMark", objEx);
				objErrorException = objEx;
				return false;
			}
		}
		/// <summary>
		/// Get Infomation.
		/// </summary>
		/// <returns>Success or Failure</returns>
		public bool Get()
		{
			// With no shared connection, each call makes its own JalvoZo data object and disconnects
			// it in finally. With a shared one, from IDB or BeginTransaction, the connection stays
			// open for the caller.
			if (bolIsExistIData == false)
				objIData = JalvoZo.Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("SIM_SummaryEthicMark_GET");
				objIData.AddParameter(P_StudentID, lngStudentID);
				objIData.AddParameter(P_YearID, intYearID);
				IDataReader reader = objIData.ExecStoreToDataReader();
				// Only the first row is read. If the procedure returned more than one row for the
				// key, the rest are ignored.
				if (reader.Read())
				{
					if (Parse(reader))
					{
						reader.Close();
						return true;
					}
				}
				reader.Close();
				return false;
			}
			catch(Exception objEx)
			{
				// A failure while a shared connection is in use rolls back the caller's whole
				// transaction and clears the shared-connection flag. Later calls on this object
				// then open their own connections until IDB or BeginTransaction is used again.
				if (bolIsExistIData)
					RollBackTransaction();
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi nạp thông tin SIM_SummaryEthicMark", objEx);
				objErrorException = objEx;
				return false;
			}
			finally
			{
				if (bolIsExistIData == false)
					objIData.Disconnect();
			}
		}
		/// <summary>
		/// Get (StudentID, YearID).
		/// </summary>
		/// <param name="lngStudentID">Mã học viên</param>
		/// <param name="intYearID">Năm học</param>
		/// <returns>SIM_SummaryEthicMark</returns>
		public SIM_SummaryEthicMark Get(Nullable<long> lngStudentID, Nullable<int> intYearID)
		{
			SIM_SummaryEthicMark SIM_SummaryEthicMarkObject = new SIM_SummaryEthicMark();
			// The new object shares this object's connection, so the lookup runs inside any
			// transaction already open here. If it fails, its error is copied back so the caller
			// can read it from this object.
			if (bolIsExistIData)
				SIM_SummaryEthicMarkObject.IDB = objIData;
			SIM_SummaryEthicMarkObject.StudentID = lngStudentID;
			SIM_SummaryEthicMarkObject.YearID = intYearID;
			// Null is returned both when no row exists and when the load fails. ErrorException
			// tells the two apart, since it is only set on failure.
			if (SIM_SummaryEthicMarkObject.Get())
				return SIM_SummaryEthicMarkObject;
			objErrorException = SIM_SummaryEthicMarkObject.ErrorException;
			bolIsExistIData = bolIsExistIData && SIM_SummaryEthicMarkObject.bolIsExistIData;
			return null;
		}
		/// <summary>
		/// Exec a store without return a DataTable. The input parameters are of object type.
		/// </summary>
		/// <param name="storeName">String - storeName</param>
		/// <param name="pars">Parameters</param>
		/// <returns>bool</returns>
		public bool ExecNonQuery(string storeName, params object[] pars)
		{
			if (bolIsExistIData == false)
				objIData = JalvoZo.Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure(storeName);
				// The values in pars are handed to JalvoZo as one list. SearchSummaryEthicMark(long)
				// shows the layout expected: a parameter name followed by its value.
				objIData.AddParameter(pars);
				objIData.ExecNonQuery();
				return true;
			}
			catch(Exception objEx)
			{
				if (bolIsExistIData)
					RollBackTransaction();
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SIM_SummaryEthicMark", objEx);
				objErrorException = objEx;
				return false;
			}
			finally
			{
				if (bolIsExistIData == false)
					objIData.Disconnect();
			}
		}
		/// <summary>
		/// Exec a store and return DataTable. The input parameters are of object type.
		/// </summary>
		/// <param name="storeName">String - storeName</param>
		/// <param name="pars">Parameters</param>
		/// <returns>DataTable</returns>
		public DataTable GetDataTable(string storeName, params object[] pars)
		{
			if (bolIsExistIData == false)
				objIData = JalvoZo.Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure(storeName);
				objIData.AddParameter(pars);
				// On failure this returns null, not an empty table, so callers must check for null
				// before using the rows.
				return objIData.ExecStoreToDataTable();
			}
			catch(Exception objEx)
			{
				if (bolIsExistIData)
					RollBackTransaction();
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SIM_SummaryEthicMark", objEx);
				objErrorException = objEx;
				return null;
			}
			finally
			{
				if (bolIsExistIData == false)
					objIData.Disconnect();
			}
		}
		/// <summary>
		/// GetAll SIM_SummaryEthicMark.
		/// </summary>
		/// <returns>DataTable</returns>
		public DataTable GetAll()
		{
			// No parameters are sent, so the procedure must take none, or only optional ones.
			return GetDataTable("SIM_SummaryEthicMark_GETALL");
		}
		/// <summary>
		/// Search SIM_SummaryEthicMark.
		/// </summary>
		/// <returns>DataTable</returns>
		public DataTable Search(params object[] pars)
		{
			return GetDataTable("SIM_SummaryEthicMark_SEARCH", pars);
		}
		/// <summary>
		/// Insert Informations.
		/// </summary>
		/// <returns>Success or Failure</returns>
		public bool Add()
		{
			if (bolIsExistIData == false)
				objIData = JalvoZo.Data.CreateData();
			try
			{
				// Add sends CreatedUser but no CreatedDate. The created date is left to the
				// procedure or the table default. StudentID and YearID are sent as they stand,
				// even when null.
				objIData.CreateNewStoredProcedure("SIM_SummaryEthicMark_ADD");
				objIData.AddParameter(P_StudentID, lngStudentID);
				objIData.AddParameter(P_YearID, intYearID);
				objIData.AddParameter(P_StudentEthicMark, dblStudentEthicMark);
				objIData.AddParameter(P_StudentEthicLevel, strStudentEthicLevel);
				objIData.AddParameter(P_StudentEthicMark1, dblStudentEthicMark1);
				objIData.AddParameter(P_StudentEthicLevel1, strStudentEthicLevel1);
				objIData.AddParameter(P_StudentEthicMark2, dblStudentEthicMark2);
				objIData.AddParameter(P_StudentEthicLevel2, strStudentEthicLevel2);
				objIData.AddParameter(P_TeacherEthicMark, dblTeacherEthicMark);
				objIData.AddParameter(P_TeacherEthicLevel, strTeacherEthicLevel);
				objIData.AddParameter(P_TeacherEthicMark1, dblTeacherEthicMark1);
				objIData.AddParameter(P_TeacherEthicLevel1, strTeacherEthicLevel1);
				objIData.AddParameter(P_TeacherEthicMark2, dblTeacherEthicMark2);
				objIData.AddParameter(P_TeacherEthicLevel2, strTeacherEthicLevel2);
				objIData.AddParameter(P_ClassEthicMark, dblClassEthicMark);
				objIData.AddParameter(P_ClassEthicLevel, strClassEthicLevel);
				objIData.AddParameter(P_ClassEthicMark1, dblClassEthicMark1);
				objIData.AddParameter(P_ClassEthicLevel1, strClassEthicLevel1);
				objIData.AddParameter(P_ClassEthicMark2, dblClassEthicMark2);
				objIData.AddParameter(P_ClassEthicLevel2, strClassEthicLevel2);
				objIData.AddParameter(P_EthicMark, dblEthicMark);
				objIData.AddParameter(P_EthicLevel, strEthicLevel);
				objIData.AddParameter(P_EthicMark1, dblEthicMark1);
				objIData.AddParameter(P_EthicLevel1, strEthicLevel1);
				objIData.AddParameter(P_EthicMark2, dblEthicMark2);
				objIData.AddParameter(P_EthicLevel2, strEthicLevel2);
				objIData.AddParameter(P_CreatedUser, strCreatedUser);
				objIData.ExecNonQuery();
				return true;
			}
			catch(Exception objEx)
			{
				if (bolIsExistIData)
					RollBackTransaction();
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi thêm thông tin SIM_SummaryEthicMark", objEx);
				objErrorException = objEx;
				return false;
			}
			finally
			{
				if (bolIsExistIData == false)
					objIData.Disconnect();
			}
		}
		/// <summary>
		/// Update Informations.
		/// </summary>
		/// <returns>Success or Failure</returns>
		public bool Update()
		{
			if (bolIsExistIData == false)
				objIData = JalvoZo.Data.CreateData();
			try
			{
				// Update sends every mark and level, so a field left null here is written as null.
				// Load the row with Get first when only some fields are meant to change.
				objIData.CreateNewStoredProcedure("SIM_SummaryEthicMark_EDIT");
				objIData.AddParameter(P_StudentID, lngStudentID);
				objIData.AddParameter(P_YearID, intYearID);
				objIData.AddParameter(P_StudentEthicMark, dblStudentEthicMark);
				objIData.AddParameter(P_StudentEthicLevel, strStudentEthicLevel);
				objIData.AddParameter(P_StudentEthicMark1, dblStudentEthicMark1);
				objIData.AddParameter(P_StudentEthicLevel1, strStudentEthicLevel1);
				objIData.AddParameter(P_StudentEthicMark2, dblStudentEthicMark2);
				objIData.AddParameter(P_StudentEthicLevel2, strStudentEthicLevel2);
				objIData.AddParameter(P_TeacherEthicMark, dblTeacherEthicMark);
				objIData.AddParameter(P_TeacherEthicLevel, strTeacherEthicLevel);
				objIData.AddParameter(P_TeacherEthicMark1, dblTeacherEthicMark1);
				objIData.AddParameter(P_TeacherEthicLevel1, strTeacherEthicLevel1);
				objIData.AddParameter(P_TeacherEthicMark2, dblTeacherEthicMark2);
				objIData.AddParameter(P_TeacherEthicLevel2, strTeacherEthicLevel2);
				objIData.AddParameter(P_ClassEthicMark, dblClassEthicMark);
				objIData.AddParameter(P_ClassEthicLevel, strClassEthicLevel);
				objIData.AddParameter(P_ClassEthicMark1, dblClassEthicMark1);
				objIData.AddParameter(P_ClassEthicLevel1, strClassEthicLevel1);
				objIData.AddParameter(P_ClassEthicMark2, dblClassEthicMark2);
				objIData.AddParameter(P_ClassEthicLevel2, strClassEthicLevel2);
				objIData.AddParameter(P_EthicMark, dblEthicMark);
				objIData.AddParameter(P_EthicLevel, strEthicLevel);
				objIData.AddParameter(P_EthicMark1, dblEthicMark1);
				objIData.AddParameter(P_EthicLevel1, strEthicLevel1);
				objIData.AddParameter(P_EthicMark2, dblEthicMark2);
				objIData.AddParameter(P_EthicLevel2, strEthicLevel2);
				// Only UpdatedUser is sent, and CreatedUser is not. The updated date is left to
				// the procedure.
				objIData.AddParameter(P_UpdatedUser, strUpdatedUser);
				objIData.ExecNonQuery();
				return true;
			}
			catch(Exception objEx)
			{
				if (bolIsExistIData)
					RollBackTransaction();
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi cập nhật thông tin SIM_SummaryEthicMark", objEx);
				objErrorException = objEx;
				return false;
			}
			finally
			{
				if (bolIsExistIData == false)
					objIData.Disconnect();
			}
		}
		/// <summary>
		/// Delete Informations.
		/// </summary>
		/// <returns>Success or Failure</returns>
		public bool Delete()
		{
			if (bolIsExistIData == false)
				objIData = JalvoZo.Data.CreateData();
			try
			{
				// The row is identified only by StudentID and YearID. Success means the procedure
				// ran without error, not that a row was removed.
				objIData.CreateNewStoredProcedure("SIM_SummaryEthicMark_DELETE");
				objIData.AddParameter(P_StudentID, lngStudentID);
				objIData.AddParameter(P_YearID, intYearID);
				objIData.ExecNonQuery();
				return true;
			}
			catch(Exception objEx)
			{
				if (bolIsExistIData)
					RollBackTransaction();
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi xóa thông tin SIM_SummaryEthicMark", objEx);
				objErrorException = objEx;
				return false;
			}
			finally
			{
				if (bolIsExistIData == false)
					objIData.Disconnect();
			}
		}
		/// <summary>
		/// Delete (StudentID, YearID).
		/// </summary>
		/// <param name="lngStudentID">Mã học viên</param>
		/// <param name="intYearID">Năm học</param>
		/// <returns>Success or Failure</returns>
		public bool Delete(Nullable<long> lngStudentID, Nullable<int> intYearID)
		{
			// These overwrite the key of this instance, so after the call the object refers to the
			// deleted key.
			this.lngStudentID = lngStudentID;
			this.intYearID = intYearID;
			return Delete();
		}
		/// <summary>
		/// Bắt đầu transaction
		/// </summary>
		/// <returns></returns>
		public bool BeginTransaction()
		{
			// Any data object already held is replaced without being disconnected. The flag is set
			// only after Connect and BeginTransaction both succeed, so a failure leaves the object
			// working per call.
			objIData = JalvoZo.Data.CreateData();
			try
			{
				objIData.Connect();
				objIData.BeginTransaction();
				bolIsExistIData = true;
				return true;
			}
			catch(Exception objEx)
			{
				objErrorException = objEx;
				return false;
			}
		}
		/// <summary>
		/// Commit Transaction
		/// </summary>
		public void CommitTransaction()
		{
			// This must follow a successful BeginTransaction or an assigned IDB. With a null data
			// object this throws. After commit the flag is cleared, so later calls open their own
			// connections again.
			objIData.CommitTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}
		/// <summary>
		/// RollBack Transaction
		/// </summary>
		public void RollBackTransaction()
		{
			// This is also called by every data method when it fails inside a transaction. The
			// connection is closed and the flag cleared, so the same transaction cannot be
			// continued afterwards.
			objIData.RollBackTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}

		#endregion
		/// <summary>
		/// Ham dung
		/// </summary>
		public SIM_SummaryEthicMark()
		{
		}
		/// <summary>
		/// Ham dung voi tham so
		/// </summary>
		public SIM_SummaryEthicMark
            (Nullable<long> lngStudentID
			, Nullable<int> intYearID
			)
		{
			this.lngStudentID = lngStudentID;
			this.intYearID = intYearID;
			// The constructor loads the row at once. A missing row or a failed load is not
			// reported here. The caller can only tell by checking whether the mark fields are
			// still null or whether ErrorException is set.
			Get();
		}
        /// <summary>
        /// Lấy danh sách kết quả học tập theo mã học viên
        /// </summary>
        /// <param name="StudentID">Mã học viên</param>
        /// <returns>DataTable</returns>
        public DataTable SearchSummaryEthicMark(long StudentID)
        {
            // Square brackets quote the procedure name. Only StudentID is sent, as the name and
            // value pair expected by GetDataTable.
            string storeName = "[SIM_SearchSummaryEthicMark]";
            object[] conditions = new object[] { 
                P_StudentID,StudentID
            };
            return GetDataTable(storeName, conditions);
        }
        /// <summary>
        /// Lấy danh sách kết quả học tập theo điều kiện tùy chọn
        /// </summary>
        /// <param name="conditions">Điều kiện tìm kiếm</param>
        /// <returns>DataTable</returns>
        public DataTable SearchSummaryEthicMark(params object[] conditions)
        {
            return GetDataTable("[SIM_SearchSummaryEthicMark]", conditions);
        }
        /// <summary>
        /// Lấy danh sách Năm học của một học viên được sơ kết kết quả học tập
        /// </summary>
        /// <param name="conditions"></param>
        /// <returns></returns>
        public DataTable SearchListYear(params object[] conditions)
        {
            return GetDataTable("[SIM_SummaryEthicMark_SearchListYear]", conditions);
        }
        /// <summary>
        /// Thống kết Kết quả học tập vgd của MN
        /// </summary>
        /// <param name="conditions"></param>
        /// <returns></returns>
        public DataTable SearchEthicStatistic(params object[] conditions)
        {
            return GetDataTable("[SIM_SummaryEthicMark_Statistic]", conditions);
        }
        /// <summary>
        /// Nếu trong csdl có thông tin tổng kết Kết quả học tập vgd của MN này rồi thì thì sẽ UPDATE lại, ngược lại sẽ Insert mới
        /// </summary>
        /// <returns>Bool</returns>
        public bool AddOrEdit()
        {
            if (bolIsExistIData == false)
                objIData = JalvoZo.Data.CreateData();
            try
            {
                // Only the overall yearly and per-semester marks and levels are sent, together
                // with the key and CreatedUser. The student, teacher and class marks on this
                // object are not passed to this procedure.
                objIData.CreateNewStoredProcedure("SIM_SummaryEthicMark_AddOrEdit");
                objIData.AddParameter(P_StudentID, lngStudentID);
                objIData.AddParameter(P_YearID, intYearID);
                objIData.AddParameter(P_EthicMark, dblEthicMark);
                objIData.AddParameter(P_EthicLevel, strEthicLevel);
                objIData.AddParameter(P_EthicMark1, dblEthicMark1);
                objIData.AddParameter(P_EthicLevel1, strEthicLevel1);
                objIData.AddParameter(P_EthicMark2, dblEthicMark2);
                objIData.AddParameter(P_EthicLevel2, strEthicLevel2);
                // Only CreatedUser is passed, whether the procedure ends up inserting or updating.
                // UpdatedUser on this object is never sent here.
                objIData.AddParameter(P_CreatedUser, strCreatedUser);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception objEx)
            {
                // As in the other data methods, a failure inside a shared transaction rolls the
                // whole transaction back and closes it.
                if (bolIsExistIData)
                    RollBackTransaction();
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi cập nhật thông tin SIM_SummaryEthicMark_AddOrEdit", objEx);
                objErrorException = objEx;
                return false;
            }
            finally
            {
                if (bolIsExistIData == false)
                    objIData.Disconnect();
            }
        }
	}
}
