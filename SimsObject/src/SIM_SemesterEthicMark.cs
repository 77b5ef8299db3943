/*
 * Maps one semester ethic-mark record (ten numbered marks, an overall Mark, a Level and audit
 * fields) between nullable private fields and stored procedures reached through a JalvoZo.IData
 * object. Parse copies columns from an IDataReader or DataRow into the fields. Get loads one
 * record by SemesterEthicMarkID, Add inserts and stores the returned ID, and Update and Delete
 * write back by that ID; GetAll, Search and SearchSimpleList all go through GetDataTable. Each
 * database call either creates its own data object and disconnects it in finally, or reuses a
 * shared one from BeginTransaction or the IDB setter and leaves it open. Query and write methods
 * catch failures, log them through JalvoZo.SystemError, store the exception in ErrorException and
 * return false or null, calling RollBackTransaction first when a shared object is set.
 */
using System;
using System.Data;
namespace SimsObject
{
	///	<summary>
	///	Đối tượng SIM_SemesterEthicMark
	///	</summary>
	public class SIM_SemesterEthicMark
	{
		#region Parameters
		/// <summary>
		/// Stored-procedure parameter names used by Get, Add, Update and Delete. Add sends neither
		/// P_SemesterEthicMarkID nor any date parameter, and Update sends P_UpdatedUser but not
		/// P_CreatedUser, so renaming one here must match the procedure that receives it.
		/// </summary>
		public const string P_SemesterEthicMarkID = "@SemesterEthicMarkID";
		public const string P_StudentID = "@StudentID";
		public const string P_YearID = "@YearID";
		public const string P_Semester = "@Semester";
		public const string P_Mark1 = "@Mark1";
		public const string P_Mark2 = "@Mark2";
		public const string P_Mark3 = "@Mark3";
		public const string P_Mark4 = "@Mark4";
		public const string P_Mark5 = "@Mark5";
		public const string P_Mark6 = "@Mark6";
		public const string P_Mark7 = "@Mark7";
		public const string P_Mark8 = "@Mark8";
		public const string P_Mark9 = "@Mark9";
		public const string P_Mark10 = "@Mark10";
		public const string P_Mark = "@Mark";
		public const string P_Level = "@Level";
		public const string P_CreatedDate = "@CreatedDate";
		public const string P_CreatedUser = "@CreatedUser";
		public const string P_UpdatedDate = "@UpdatedDate";
		public const string P_UpdatedUser = "@UpdatedUser";
		#endregion
		#region Constants
		/// <summary>
		/// Column names that both Parse overloads look up. The reader overload compares them
		/// case-insensitively; the DataRow overload indexes the row by them directly.
		/// </summary>
		public const string C_SemesterEthicMarkID = "SemesterEthicMarkID";
		public const string C_StudentID = "StudentID";
		public const string C_YearID = "YearID";
		public const string C_Semester = "Semester";
		public const string C_Mark1 = "Mark1";
		public const string C_Mark2 = "Mark2";
		public const string C_Mark3 = "Mark3";
		public const string C_Mark4 = "Mark4";
		public const string C_Mark5 = "Mark5";
		public const string C_Mark6 = "Mark6";
		public const string C_Mark7 = "Mark7";
		public const string C_Mark8 = "Mark8";
		public const string C_Mark9 = "Mark9";
		public const string C_Mark10 = "Mark10";
		public const string C_Mark = "Mark";
		public const string C_Level = "Level";
		public const string C_CreatedDate = "CreatedDate";
		public const string C_CreatedUser = "CreatedUser";
		public const string C_UpdatedDate = "UpdatedDate";
		public const string C_UpdatedUser = "UpdatedUser";
		#endregion
		 /// <summary>
		 /// Passes conditions straight to GetDataTable, so it shares that method's connection
		 /// handling and returns null on failure. The order and layout of conditions are whatever
		 /// JalvoZo.IData.AddParameter accepts.
		 /// </summary>
		 public DataTable SearchSimpleList(params object[] conditions)
        {
            return GetDataTable("[SIM_SemesterEthicMark_SearchSimpleList]", conditions);
        }
		#region Properties
		/// <summary>
		/// Must be set before Get, Update or Delete, which send it as the key. Add overwrites it
		/// with the ID the insert procedure returns.
		/// </summary>
		public System.Int64? SemesterEthicMarkID
		{
			get {return lngSemesterEthicMarkID;}
			set {lngSemesterEthicMarkID = value;}
		}
		public System.Int64? StudentID
		{
			get {return lngStudentID;}
			set {lngStudentID = value;}
		}
		public System.Int32? YearID
		{
			get {return intYearID;}
			set {intYearID = value;}
		}
		public System.Int32? Semester
		{
			get {return intSemester;}
			set {intSemester = value;}
		}
		public System.Int32? Mark1
		{
			get {return intMark1;}
			set {intMark1 = value;}
		}
		public System.Int32? Mark2
		{
			get {return intMark2;}
			set {intMark2 = value;}
		}
		public System.Int32? Mark3
		{
			get {return intMark3;}
			set {intMark3 = value;}
		}
		public System.Int32? Mark4
		{
			get {return intMark4;}
			set {intMark4 = value;}
		}
		public System.Int32? Mark5
		{
			get {return intMark5;}
			set {intMark5 = value;}
		}
		public System.Int32? Mark6
		{
			get {return intMark6;}
			set {intMark6 = value;}
		}
		public System.Int32? Mark7
		{
			get {return intMark7;}
			set {intMark7 = value;}
		}
		public System.Int32? Mark8
		{
			get {return intMark8;}
			set {intMark8 = value;}
		}
		public System.Int32? Mark9
		{
			get {return intMark9;}
			set {intMark9 = value;}
		}
		public System.Int32? Mark10
		{
			get {return intMark10;}
			set {intMark10 = value;}
		}
		public System.Int32? Mark
		{
			get {return intMark;}
			set {intMark = value;}
		}
		public System.String Level
		{
			get {return strLevel;}
			set {strLevel = value;}
		}
		public System.DateTime? CreatedDate
		{
			get {return dtmCreatedDate;}
			set {dtmCreatedDate = value;}
		}
		public System.String CreatedUser
		{
			get {return strCreatedUser;}
			set {strCreatedUser = value;}
		}
		public System.DateTime? UpdatedDate
		{
			get {return dtmUpdatedDate;}
			set {dtmUpdatedDate = value;}
		}
		public System.String UpdatedUser
		{
			get {return strUpdatedUser;}
			set {strUpdatedUser = value;}
		}
		/// <summary>
		/// Setting a non-null object makes every later call reuse it, skipping both creation and
		/// Disconnect, so the caller then owns its lifetime. Setting null makes the next call
		/// create and close its own object again.
		/// </summary>
		public JalvoZo.IData IDB
		{
			get {return objIData;}
			set 
			{
				objIData = value;
				bolIsExistIData = (value != null);
			}
		}
		/// <summary>
		/// Holds the last caught exception. No method clears it on success, so it can still show an
		/// earlier failure after a later call succeeds.
		/// </summary>
		public System.Exception ErrorException
		{
			get {return objErrorException;}
			set {objErrorException = value;}
		}
		#endregion
		#region Methods
		///	<summary>
		///	<para>Mục đích: Copy thông tin vào đối tượng SIM_SemesterEthicMark</para>
		///	</summary>
		///	<param name="reader">Đối tượng IDataReader</param>
		public bool Parse(IDataReader reader)
		{
			try
			{
				// Walks every column the reader returns. Columns with no matching constant are
				// ignored, and fields whose column is absent or DBNull keep their previous value
				// rather than being set to null.
				for (int i = 0; i < reader.FieldCount; i++)
				{
					// Each test compares the whole upper-cased name, so a column named mark1 gives
					// MARK1 and fills only intMark1; Mark matches C_Mark alone, because the check
					// is equality, not a prefix test.
					if (reader.GetName(i).ToUpper().Equals(C_SemesterEthicMarkID.ToUpper()) && !Convert.IsDBNull(reader[C_SemesterEthicMarkID])) lngSemesterEthicMarkID = Convert.ToInt64(reader[C_SemesterEthicMarkID]);
					if (reader.GetName(i).ToUpper().Equals(C_StudentID.ToUpper()) && !Convert.IsDBNull(reader[C_StudentID])) lngStudentID = Convert.ToInt64(reader[C_StudentID]);
					if (reader.GetName(i).ToUpper().Equals(C_YearID.ToUpper()) && !Convert.IsDBNull(reader[C_YearID])) intYearID = Convert.ToInt32(reader[C_YearID]);
					if (reader.GetName(i).ToUpper().Equals(C_Semester.ToUpper()) && !Convert.IsDBNull(reader[C_Semester])) intSemester = Convert.ToInt32(reader[C_Semester]);
					if (reader.GetName(i).ToUpper().Equals(C_Mark1.ToUpper()) && !Convert.IsDBNull(reader[C_Mark1])) intMark1 = Convert.ToInt32(reader[C_Mark1]);
					if (reader.GetName(i).ToUpper().Equals(C_Mark2.ToUpper()) && !Convert.IsDBNull(reader[C_Mark2])) intMark2 = Convert.ToInt32(reader[C_Mark2]);
					if (reader.GetName(i).ToUpper().Equals(C_Mark3.ToUpper()) && !Convert.IsDBNull(reader[C_Mark3])) intMark3 = Convert.ToInt32(reader[C_Mark3]);
					if (reader.GetName(i).ToUpper().Equals(C_Mark4.ToUpper()) && !Convert.IsDBNull(reader[C_Mark4])) intMark4 = Convert.ToInt32(reader[C_Mark4]);
					if (reader.GetName(i).ToUpper().Equals(C_Mark5.ToUpper()) && !Convert.IsDBNull(reader[C_Mark5])) intMark5 = Convert.ToInt32(reader[C_Mark5]);
					if (reader.GetName(i).ToUpper().Equals(C_Mark6.ToUpper()) && !Convert.IsDBNull(reader[C_Mark6])) intMark6 = Convert.ToInt32(reader[C_Mark6]);
					if (reader.GetName(i).ToUpper().Equals(C_Mark7.ToUpper()) && !Convert.IsDBNull(reader[C_Mark7])) intMark7 = Convert.ToInt32(reader[C_Mark7]);
					if (reader.GetName(i).ToUpper().Equals(C_Mark8.ToUpper()) && !Convert.IsDBNull(reader[C_Mark8])) intMark8 = Convert.ToInt32(reader[C_Mark8]);
					if (reader.GetName(i).ToUpper().Equals(C_Mark9.ToUpper()) && !Convert.IsDBNull(reader[C_Mark9])) intMark9 = Convert.ToInt32(reader[C_Mark9]);
					if (reader.GetName(i).ToUpper().Equals(C_Mark10.ToUpper()) && !Convert.IsDBNull(reader[C_Mark10])) intMark10 = Convert.ToInt32(reader[C_Mark10]);
					if (reader.GetName(i).ToUpper().Equals(C_Mark.ToUpper()) && !Convert.IsDBNull(reader[C_Mark])) intMark = Convert.ToInt32(reader[C_Mark]);
					if (reader.GetName(i).ToUpper().Equals(C_Level.ToUpper()) && !Convert.IsDBNull(reader[C_Level])) strLevel = Convert.ToString(reader[C_Level]);
					if (reader.GetName(i).ToUpper().Equals(C_CreatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedDate])) dtmCreatedDate = Convert.ToDateTime(reader[C_CreatedDate]);
					if (reader.GetName(i).ToUpper().Equals(C_CreatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedUser])) strCreatedUser = Convert.ToString(reader[C_CreatedUser]);
					if (reader.GetName(i).ToUpper().Equals(C_UpdatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedDate])) dtmUpdatedDate = Convert.ToDateTime(reader[C_UpdatedDate]);
					if (reader.GetName(i).ToUpper().Equals(C_UpdatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedUser])) strUpdatedUser = Convert.ToString(reader[C_UpdatedUser]);
				}
				// If a conversion throws partway, such as an out-of-range value in
				// Convert.ToInt32, the fields already assigned in earlier iterations stay changed
				// even though false is returned.
				return true;
			}
			catch(Exception ex)
			{
				// Logs the failure through JalvoZo.SystemError with the configured connection
				// string, then keeps the exception so callers can read it after getting false.
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong SIM_SemesterEthicMark", ex);
				objErrorException = ex;
				return false;
			}
		}
		///	<summary>
		///	<para>Mục đích: Copy thông tin vào đối tượng SIM_SemesterEthicMark</para>
		///	</summary>
		///	<param name="drw">DataRow</param>
		public bool Parse(DataRow drw)
		{
			try
			{
				// Every C_ column must exist in the row's table, because the indexer throws for a
				// missing name and the whole parse then returns false. As in the reader overload,
				// DBNull leaves the field's old value.
				if (!Convert.IsDBNull(drw[C_SemesterEthicMarkID])) lngSemesterEthicMarkID = Convert.ToInt64(drw[C_SemesterEthicMarkID]);
				if (!Convert.IsDBNull(drw[C_StudentID])) lngStudentID = Convert.ToInt64(drw[C_StudentID]);
				if (!Convert.IsDBNull(drw[C_YearID])) intYearID = Convert.ToInt32(drw[C_YearID]);
				if (!Convert.IsDBNull(drw[C_Semester])) intSemester = Convert.ToInt32(drw[C_Semester]);
				if (!Convert.IsDBNull(drw[C_Mark1])) intMark1 = Convert.ToInt32(drw[C_Mark1]);
				if (!Convert.IsDBNull(drw[C_Mark2])) intMark2 = Convert.ToInt32(drw[C_Mark2]);
				if (!Convert.IsDBNull(drw[C_Mark3])) intMark3 = Convert.ToInt32(drw[C_Mark3]);
				if (!Convert.IsDBNull(drw[C_Mark4])) intMark4 = Convert.ToInt32(drw[C_Mark4]);
				if (!Convert.IsDBNull(drw[C_Mark5])) intMark5 = Convert.ToInt32(drw[C_Mark5]);
				if (!Convert.IsDBNull(drw[C_Mark6])) intMark6 = Convert.ToInt32(drw[C_Mark6]);
				if (!Convert.IsDBNull(drw[C_Mark7])) intMark7 = Convert.ToInt32(drw[C_Mark7]);
				if (!Convert.IsDBNull(drw[C_Mark8])) intMark8 = Convert.ToInt32(drw[C_Mark8]);
				if (!Convert.IsDBNull(drw[C_Mark9])) intMark9 = Convert.ToInt32(drw[C_Mark9]);
				if (!Convert.IsDBNull(drw[C_Mark10])) intMark10 = Convert.ToInt32(drw[C_Mark10]);
				if (!Convert.IsDBNull(drw[C_Mark])) intMark = Convert.ToInt32(drw[C_Mark]);
				if (!Convert.IsDBNull(drw[C_Level])) strLevel = Convert.ToString(drw[C_Level]);
				if (!Convert.IsDBNull(drw[C_CreatedDate])) dtmCreatedDate = Convert.ToDateTime(drw[C_CreatedDate]);
				if (!Convert.IsDBNull(drw[C_CreatedUser])) strCreatedUser = Convert.ToString(drw[C_CreatedUser]);
				if (!Convert.IsDBNull(drw[C_UpdatedDate])) dtmUpdatedDate = Convert.ToDateTime(drw[C_UpdatedDate]);
				if (!Convert.IsDBNull(drw[C_UpdatedUser])) strUpdatedUser = Convert.ToString(drw[C_UpdatedUser]);
				return true;
			}
			catch(Exception ex)
			{
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong SIM_SemesterEthicMark", ex);
				objErrorException = ex;
				return false;
			}
		}
		///	<summary>
		///	<para>Mục đích:	Lấy thông tin SIM_SemesterEthicMark</para>
		///	</summary>
		///	<returns>
		///	true:	Nếu lấy Lấy thông tin 1 đối tượng SIM_SemesterEthicMark thành công
		///	false:	Nếu lấy Lấy thông tin 1 đối tượng SIM_SemesterEthicMark thất bại
		///	</returns>			
		public bool Get()
		{
			// With no shared data object, a new one is created here and disconnected in finally;
			// with a shared one, the connection and any transaction are left open for the caller.
			if (!bolIsExistIData)
				objIData = JalvoZo.Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("SIM_SemesterEthicMark_GET");
				objIData.AddParameter(P_SemesterEthicMarkID, lngSemesterEthicMarkID);
				IDataReader reader = objIData.ExecStoreToDataReader();
				// Only the first row is parsed. No row, or a Parse failure, yields false without a
				// rollback, because Parse catches its own exceptions and this catch block never
				// runs.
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
			catch (Exception ex)
			{
				// RollBackTransaction also disconnects and clears bolIsExistIData, so after this
				// the object no longer counts as holding a shared connection.
				if (bolIsExistIData)
					RollBackTransaction();

				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi nạp thông tin SIM_SemesterEthicMark", ex);
				objErrorException = ex;
				return false;
			}
			finally
			{
				// Checked after the catch has run, so it sees the flag as the catch left it.
				if(!bolIsExistIData)
					objIData.Disconnect();
			}
		}
		///	<summary>
		///	<para>Mục đích:	Lấy thông tin SIM_SemesterEthicMark</para>
		///	</summary>
		///	<param name="lngSemesterEthicMarkID">ID SemesterEthicMark</param>
		///	<returns>
		///	Trả về SIM_SemesterEthicMark
		///	</returns>			
		public SIM_SemesterEthicMark Get(System.Int64? lngSemesterEthicMarkID)
		{
			// Loads into a fresh instance, so this object's own fields stay unchanged; the current
			// shared data object, if any, is passed on so the read joins the same transaction.
			SIM_SemesterEthicMark obj = new SIM_SemesterEthicMark();
			if (bolIsExistIData)
				obj.IDB = objIData;
			obj.SemesterEthicMarkID = lngSemesterEthicMarkID;
			if (obj.Get())
				return obj;
			else
			{
				objErrorException = obj.ErrorException;
				// A failed read that rolled back cleared the child's flag, and this AND clears
				// ours too, since the connection they share is closed. If no row was found, the
				// child kept its flag and ours stays as it was.
				bolIsExistIData = bolIsExistIData && obj.bolIsExistIData;
				return null;
			}
		}
		///	<summary>
		///	<para>Mục đích:	Thực hiện store procedure trong SIM_SemesterEthicMark</para>
		///	</summary>
		///	<param name="storeName">Tên store procedure</param>
		///	<param name="pars">Mảng các tham số truyền vào store procedure</param>
		/// <returns>
		/// false: Nếu có lỗi
		/// true: Nếu ko có lỗi
		/// </returns>
		public bool ExecNonQuery(string storeName, params object[] pars)
		{
			// Runs any named procedure for its side effects. The flag decides whether the data
			// object is created and disconnected here or reused and left open.
			if (!bolIsExistIData)
				objIData = JalvoZo.Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure(storeName);
				objIData.AddParameter(pars);
				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception ex)
			{
				if (bolIsExistIData)
					RollBackTransaction();

				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SIM_SemesterEthicMark", ex);
				objErrorException = ex;
				return false;
			}
			finally
			{
				if(!bolIsExistIData)
					objIData.Disconnect();
			}
		}
		///	<summary>
		///	<para>Mục đích:	Lấy thông tin SIM_SemesterEthicMark</para>
		///	</summary>
		///	<param name="storeName">Tên store procedure</param>
		///	<param name="pars">Mảng các tham số truyền vào store procedure</param>
		/// <returns>
		/// null: Nếu có lỗi
		/// DataTable: Nếu không có lỗi
		/// </returns>
		public DataTable GetDataTable(string storeName, params object[] pars)
		{
			if (!bolIsExistIData)
				objIData = JalvoZo.Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure(storeName);
				objIData.AddParameter(pars);
				// The table is returned before finally runs, so a locally created data object is
				// disconnected only after ExecStoreToDataTable has built it.
				return objIData.ExecStoreToDataTable();
			}
			catch (Exception ex)
			{
				if (bolIsExistIData)
					RollBackTransaction();

				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SIM_SemesterEthicMark", ex);
				objErrorException = ex;
				// Null, not an empty table, means failure; callers should check ErrorException in
				// that case.
				return null;
			}
			finally
			{
				if(!bolIsExistIData)
					objIData.Disconnect();
			}
		}
		///	<summary>
		///	<para>Mục đích:	Phương thức GetAll SIM_SemesterEthicMark</para>
		///	</summary>
		///	<returns>
		///	null: Nếu có xảy ra lỗi
		///	DataTable: Nếu không xảy ra lỗi
		///	</returns>
		public DataTable GetAll()
		{
			// Calls GetDataTable with no parameters, so it opens and closes its own data object
			// unless a shared one is set.
			return GetDataTable("SIM_SemesterEthicMark_GETALL");
		}
		///	<summary>
		///	<para>Mục đích:	Phương thức Search SIM_SemesterEthicMark</para>
		///	</summary>
		///	<param name="pars">Mảng các tham số truyền vào store procedure</param>
		///	<returns>
		///	null: Nếu có xảy ra lỗi
		///	Có kết quả: Nếu không xảy ra lỗi
		///	</returns>
		public DataTable Search(params object[] pars)
		{
			// Passes pars through unchanged to the search procedure; their meaning is set by that
			// procedure and by IData.AddParameter.
			return GetDataTable("SIM_SemesterEthicMark_SEARCH", pars);
		}
		///	<summary>
		///	<para>Mục đích:	Thêm mới SIM_SemesterEthicMark</para>
		///	</summary>
		///	<returns>
		///	true:	Nếu thêm SIM_SemesterEthicMark thành công
		///	false:	Nếu thêm SIM_SemesterEthicMark thất bại
		///	</returns>
		public bool Add()
		{
			if (!bolIsExistIData)
				objIData = JalvoZo.Data.CreateData();
			try
			{
				// The key and the date fields are not sent; only student, year, semester, the
				// eleven marks, Level and CreatedUser reach the insert procedure.
				objIData.CreateNewStoredProcedure("SIM_SemesterEthicMark_ADD");
				objIData.AddParameter(P_StudentID, lngStudentID);
				objIData.AddParameter(P_YearID, intYearID);
				objIData.AddParameter(P_Semester, intSemester);
				objIData.AddParameter(P_Mark1, intMark1);
				objIData.AddParameter(P_Mark2, intMark2);
				objIData.AddParameter(P_Mark3, intMark3);
				objIData.AddParameter(P_Mark4, intMark4);
				objIData.AddParameter(P_Mark5, intMark5);
				objIData.AddParameter(P_Mark6, intMark6);
				objIData.AddParameter(P_Mark7, intMark7);
				objIData.AddParameter(P_Mark8, intMark8);
				objIData.AddParameter(P_Mark9, intMark9);
				objIData.AddParameter(P_Mark10, intMark10);
				objIData.AddParameter(P_Mark, intMark);
				objIData.AddParameter(P_Level, strLevel);
				objIData.AddParameter(P_CreatedUser, strCreatedUser);
				// The returned text goes through Convert.ToInt64, so it must parse as a 64-bit
				// integer. Otherwise the catch path runs, and inside a transaction that rolls it
				// back.
				lngSemesterEthicMarkID = Convert.ToInt64(objIData.ExecStoreToString());
				return true;
			}
			catch (Exception ex)
			{
				if (bolIsExistIData)
					RollBackTransaction();

				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi thêm thông tin SIM_SemesterEthicMark", ex);
				objErrorException = ex;
				return false;
			}
			finally
			{
				if(!bolIsExistIData)
					objIData.Disconnect();
			}
		}
		///	<summary>
		///	<para>Mục đích:	Cập nhật thông tin đối tượng SIM_SemesterEthicMark</para>
		///	</summary>
		///	<returns>
		///	true:	Nếu cập nhật thông tin thành công
		///	false:	Nếu cập nhật thông tin thất bại
		///	</returns>
		public bool Update()
		{
			if (!bolIsExistIData)
				objIData = JalvoZo.Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("SIM_SemesterEthicMark_EDIT");
				// Sends the key together with every editable field, so fields left null on this
				// object are passed as null rather than left out; loading with Get first keeps
				// existing values.
				objIData.AddParameter(P_SemesterEthicMarkID, lngSemesterEthicMarkID);
				objIData.AddParameter(P_StudentID, lngStudentID);
				objIData.AddParameter(P_YearID, intYearID);
				objIData.AddParameter(P_Semester, intSemester);
				objIData.AddParameter(P_Mark1, intMark1);
				objIData.AddParameter(P_Mark2, intMark2);
				objIData.AddParameter(P_Mark3, intMark3);
				objIData.AddParameter(P_Mark4, intMark4);
				objIData.AddParameter(P_Mark5, intMark5);
				objIData.AddParameter(P_Mark6, intMark6);
				objIData.AddParameter(P_Mark7, intMark7);
				objIData.AddParameter(P_Mark8, intMark8);
				objIData.AddParameter(P_Mark9, intMark9);
				objIData.AddParameter(P_Mark10, intMark10);
				objIData.AddParameter(P_Mark, intMark);
				objIData.AddParameter(P_Level, strLevel);
				objIData.AddParameter(P_UpdatedUser, strUpdatedUser);
				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception ex)
			{
				if (bolIsExistIData)
					RollBackTransaction();

				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi cập nhật thông tin SIM_SemesterEthicMark", ex);
				objErrorException = ex;
				return false;
			}
			finally
			{
				if(!bolIsExistIData)
					objIData.Disconnect();
			}
		}
		///	<summary>
		///	<para>Mục đích:	Xóa đối tượng SIM_SemesterEthicMark</para>
		///	</summary>
		///	<returns>
		///	true:	Nếu xóa đối tượng thành công
		///	false:	Nếu xóa đối tượng thất bại
		///	</returns>
		public bool Delete()
		{
			if (!bolIsExistIData)
				objIData = JalvoZo.Data.CreateData();
			try
			{
				// Only the key is sent, so lngSemesterEthicMarkID must be set first, either
				// directly or through Delete(System.Int64?).
				objIData.CreateNewStoredProcedure("SIM_SemesterEthicMark_DELETE");
				objIData.AddParameter(P_SemesterEthicMarkID, lngSemesterEthicMarkID);
				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception ex)
			{
				if (bolIsExistIData)
					RollBackTransaction();

				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi xóa thông tin SIM_SemesterEthicMark", ex);
				objErrorException = ex;
				return false;
			}
			finally
			{
				if(!bolIsExistIData)
					objIData.Disconnect();
			}
		}
		public bool Delete(System.Int64? lngSemesterEthicMarkID)
		{
		   // Overwrites this object's own key before deleting, so later Get or Update calls on the
		   // same instance use the new value.
		   this.lngSemesterEthicMarkID = lngSemesterEthicMarkID;
		   return Delete();
		}
		public bool BeginTransaction()
		{
			// Always creates a new data object and replaces any shared one without disconnecting
			// it.
			objIData = JalvoZo.Data.CreateData();
			try
			{
				objIData.Connect();
				objIData.BeginTransaction();
				// The flag is set only after Connect and BeginTransaction both succeed, so a
				// failure leaves later calls creating their own connections.
				bolIsExistIData = true;
				return true;
			}
			catch (Exception ex)
			{
				// Unlike the other methods, a failure here is not passed to JalvoZo.SystemError;
				// it is only kept in ErrorException.
				objErrorException = ex;
				return false;
			}
		}
		public void CommitTransaction()
		{
			// Needs a prior successful BeginTransaction or IDB assignment, since objIData is
			// otherwise null and this call throws. Afterwards the flag is false, so later calls
			// open their own connections.
			objIData.CommitTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}
		public void RollBackTransaction()
		{
			// Also called from each catch block while a shared object is set, so the first failure
			// inside a transaction ends it, and any later calls run outside it on new connections.
			objIData.RollBackTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}
		#endregion
		#region Variables
		//SemesterEthicMarkID
		private System.Int64? lngSemesterEthicMarkID = null;
		//StudentID
		private System.Int64? lngStudentID = null;
		//YearID
		private System.Int32? intYearID = null;
		//Semester
		private System.Int32? intSemester = null;
		//Mark1
		private System.Int32? intMark1 = null;
		//Mark2
		private System.Int32? intMark2 = null;
		//Mark3
		private System.Int32? intMark3 = null;
		//Mark4
		private System.Int32? intMark4 = null;
		//Mark5
		private System.Int32? intMark5 = null;
		//Mark6
		private System.Int32? intMark6 = null;
		//Mark7
		private System.Int32? intMark7 = null;
		//Mark8
		private System.Int32? intMark8 = null;
		//Mark9
		private System.Int32? intMark9 = null;
		//Mark10
		private System.Int32? intMark10 = null;
		//Mark
		private System.Int32? intMark = null;
		//Level
		private System.String strLevel = null;
		//CreatedDate
		private System.DateTime? dtmCreatedDate = null;
		//CreatedUser
		private System.String strCreatedUser = null;
		//UpdatedDate
		private System.DateTime? dtmUpdatedDate = null;
		//UpdatedUser
		private System.String strUpdatedUser = null;
		//Interface
		private JalvoZo.IData objIData = null;
		/// <summary>
		/// True while a data object from BeginTransaction or the IDB setter is in use; every
		/// database method checks it to choose between reusing that object and creating and
		/// disconnecting its own.
		/// </summary>
		private bool bolIsExistIData = false;
		/// <summary>
		/// Backs ErrorException and is written in every catch block and in Get(System.Int64?) when
		/// the child load fails.
		/// </summary>
		private Exception objErrorException = null;
		#endregion
		#region Constructor
		///	<summary>
		///	<para>Mục đích:	Khởi tạo đối tượng SIM_SemesterEthicMark</para>
		///	</summary>
		public SIM_SemesterEthicMark()
		{
		}
		///	<summary>
		///	<para>Mục đích:	Khởi tạo và nạp thông tin đối tượng SIM_SemesterEthicMark</para>
		///	</summary>
		///	<param name="lngSemesterEthicMarkID">ID SemesterEthicMark</param>
		public SIM_SemesterEthicMark(System.Int64? lngSemesterEthicMarkID)
		{
			this.lngSemesterEthicMarkID = lngSemesterEthicMarkID;
			// The boolean result is discarded, so a failed load shows only through ErrorException
			// and through fields still left null.
			Get();
		}
		#endregion
	}
}
