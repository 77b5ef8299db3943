/*
 * Maps one row linking a parent course to an office, with three lock flags and created/updated
 * stamps, between its private fields and stored procedures named SYS_ParentCourse_Office_*. Every
 * database method follows one pattern. If no connection is shared through IDB or BeginTransaction,
 * it creates its own, runs one procedure and disconnects in finally. If one is shared, it reuses
 * it and leaves closing to CommitTransaction or RollBackTransaction. Loading methods fill fields
 * through Parse and writing methods send fields as parameters; failures are logged through
 * SystemError, stored in ErrorException and returned as false or null rather than thrown.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using JalvoZo;
using JalvoZo.Provider.SqlProvider;

namespace SystemObject
{
	/// <summary>
	/// Class: SYS_ParentCourse_Office
	/// </summary>
	public class SYS_ParentCourse_Office
	{
		#region Constants
		/// <summary>
		/// Parameter names passed to AddParameter; each is the matching C_ column name below with
		/// an @ prefix.
		/// </summary>
		public const string P_ParentCourseOfficeID = "@ParentCourseOfficeID";
		public const string P_ParentCourseID = "@ParentCourseID";
		public const string P_OfficeID = "@OfficeID";
		public const string P_IsLocked1 = "@IsLocked1";
		public const string P_IsLocked2 = "@IsLocked2";
		public const string P_IsLocked3 = "@IsLocked3";
		public const string P_CreatedDate = "@CreatedDate";
		public const string P_CreatedUser = "@CreatedUser";
		public const string P_UpdatedDate = "@UpdatedDate";
		public const string P_UpdatedUser = "@UpdatedUser";

		/// <summary>
		/// Result column names that Parse looks for; the reader overload matches them ignoring
		/// case, while the DataRow overload requires every one of them to exist.
		/// </summary>
		public const string C_ParentCourseOfficeID = "ParentCourseOfficeID";
		public const string C_ParentCourseID = "ParentCourseID";
		public const string C_OfficeID = "OfficeID";
		public const string C_IsLocked1 = "IsLocked1";
		public const string C_IsLocked2 = "IsLocked2";
		public const string C_IsLocked3 = "IsLocked3";
		public const string C_CreatedDate = "CreatedDate";
		public const string C_CreatedUser = "CreatedUser";
		public const string C_UpdatedDate = "UpdatedDate";
		public const string C_UpdatedUser = "UpdatedUser";

		#endregion
		#region Store procedure method
		/// <summary>
		/// Sends the ParentCourseID and OfficeID pair with the lock flags, and stores the key that
		/// the procedure returns as a scalar string: a result of "15" becomes ParentCourseOfficeID
		/// 15. A result that is not an integer string makes Convert throw, which lands in the catch
		/// and returns false.
		/// </summary>
		public bool AddOrEdit()
		{
			// True when no connection is shared, so this call owns the connection it creates and
			// must close it; the same flag drives every database method below.
			bool bolCloseConnection = (bolIsExistIData == false);
			if (bolCloseConnection) objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("SYS_ParentCourse_Office_AddOrEdit");
				objIData.AddParameter(P_ParentCourseID, intParentCourseID);
				objIData.AddParameter(P_OfficeID, intOfficeID);
				objIData.AddParameter(P_IsLocked1, bolIsLocked1);
				objIData.AddParameter(P_IsLocked2, bolIsLocked2);
				objIData.AddParameter(P_IsLocked3, bolIsLocked3);
				// Sends the value of CreatedUser under the @UpdatedUser name, so callers set
				// CreatedUser before calling; UpdatedUser is not read here.
				objIData.AddParameter(P_UpdatedUser, strCreatedUser);
				intParentCourseOfficeID = Convert.ToInt32(objIData.ExecStoreToString());
				return true;
			}
			catch(Exception objEx)
			{
				// On failure, RollBackTransaction also disconnects and clears the
				// shared-connection flag before the error is logged; callers read the cause from
				// ErrorException.
				if (bolCloseConnection) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin SYS_ParentCourse_Office", objEx);
				objErrorException = objEx;
				return false;
			}
			finally
			{
				if(bolCloseConnection) objIData.Disconnect();
			}
		}

		/// <summary>
		///  Nhiệm vụ: nạp thông tin từ CSDL vào đối tượng
		///  Đầu vào: intParentCourseID, intOfficeID
		///  Đầu ra: TRUE hoặc FALSE
		/// </summary>
		public bool GetMore()
		{
			bool bolCloseConnection = (bolIsExistIData == false);
			if (bolCloseConnection) objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("SYS_ParentCourse_Office_GetMore");
				objIData.AddParameter(P_ParentCourseID, intParentCourseID);
				objIData.AddParameter(P_OfficeID, intOfficeID);
				// Only the first row is used; when the procedure returns no row, false is returned
				// with ErrorException left as it was, so a false result is not always an error.
				IDataReader reader = objIData.ExecStoreToDataReader();
				if (reader.Read())
				{
					// Parse overwrites every field it finds, ParentCourseOfficeID included, so
					// after success the object holds the stored key for this course and office
					// pair.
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
				if (bolCloseConnection) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin SYS_ParentCourse_Office", objEx);
				objErrorException = objEx;
				return false;
			}
			finally
			{
				if(bolCloseConnection) objIData.Disconnect();
			}
		}
		#endregion
		#region Constructor
		public SYS_ParentCourse_Office()
		{
		}

		/// <summary>
		/// Loads at once via Get and discards its result, so callers detect a missing row by
		/// checking the fields or ErrorException.
		/// </summary>
		public SYS_ParentCourse_Office(int? intParentCourseOfficeID)
		{
			this.intParentCourseOfficeID = intParentCourseOfficeID;
			Get();
		}
		#endregion
		#region Properties
		private int? intParentCourseOfficeID = null;
		public int? ParentCourseOfficeID
		{
			set { intParentCourseOfficeID = value; }
			get { return intParentCourseOfficeID; }
		}

		private int? intParentCourseID = null;
		public int? ParentCourseID
		{
			set { intParentCourseID = value; }
			get { return intParentCourseID; }
		}

		private int? intOfficeID = null;
		public int? OfficeID
		{
			set { intOfficeID = value; }
			get { return intOfficeID; }
		}

		private bool bolIsLocked1 = false;
		public bool IsLocked1
		{
			set { bolIsLocked1 = value; }
			get { return bolIsLocked1; }
		}

		private bool bolIsLocked2 = false;
		public bool IsLocked2
		{
			set { bolIsLocked2 = value; }
			get { return bolIsLocked2; }
		}

		private bool bolIsLocked3 = false;
		public bool IsLocked3
		{
			set { bolIsLocked3 = value; }
			get { return bolIsLocked3; }
		}

		private DateTime? dtmCreatedDate = null;
		public DateTime? CreatedDate
		{
			set { dtmCreatedDate = value; }
			get { return dtmCreatedDate; }
		}

		private string strCreatedUser = null;
		public string CreatedUser
		{
			set { strCreatedUser = value; }
			get { return strCreatedUser; }
		}

		private DateTime? dtmUpdatedDate = null;
		public DateTime? UpdatedDate
		{
			set { dtmUpdatedDate = value; }
			get { return dtmUpdatedDate; }
		}

		private string strUpdatedUser = null;
		public string UpdatedUser
		{
			set { strUpdatedUser = value; }
			get { return strUpdatedUser; }
		}

		/// <summary>
		/// Connection used by the database methods; the IDB setter marks a non-null value as shared
		/// so methods neither create nor disconnect it, and setting null makes them open their own
		/// again.
		/// </summary>
		private IData objIData = null;
		public IData IDB
		{
			set
			{
				objIData = value;
				bolIsExistIData = (value != null);
			}
			get { return objIData; }
		}
		/// <summary>
		/// True while a connection is shared from outside or by BeginTransaction; cleared by
		/// CommitTransaction and RollBackTransaction.
		/// </summary>
		private bool bolIsExistIData = false;

		/// <summary>
		/// Last exception caught by any method; it is never cleared on success, so read it only
		/// after a false or null result.
		/// </summary>
		private Exception objErrorException = null;
		public Exception ErrorException
		{
			set { objErrorException = value; }
			get { return objErrorException; }
		}
		#endregion
		#region Parse methods
		/// <summary>
		/// Nạp thông tin vào các thuộc tính từ một QueryResult và trả về kết quả
		/// </summary>
		/// <param name="reader"></param>
		/// <returns></returns>
		public bool Parse(IDataReader reader)
		{
			try
			{
				// Walks the result's columns and assigns only those whose name matches a C_
				// constant ignoring case; absent columns and DBNull values leave the current field
				// values untouched, so earlier data survives a partial result.
				for (int i = 0; i < reader.FieldCount; i++)
				{
					if (reader.GetName(i).ToUpper().Equals(C_ParentCourseOfficeID.ToUpper()))
					{
						if (!Convert.IsDBNull(reader[C_ParentCourseOfficeID]))
							intParentCourseOfficeID = Convert.ToInt32(reader[C_ParentCourseOfficeID]);
					}
					else if (reader.GetName(i).ToUpper().Equals(C_ParentCourseID.ToUpper()))
					{
						if (!Convert.IsDBNull(reader[C_ParentCourseID]))
							intParentCourseID = Convert.ToInt32(reader[C_ParentCourseID]);
					}
					else if (reader.GetName(i).ToUpper().Equals(C_OfficeID.ToUpper()))
					{
						if (!Convert.IsDBNull(reader[C_OfficeID]))
							intOfficeID = Convert.ToInt32(reader[C_OfficeID]);
					}
					else if (reader.GetName(i).ToUpper().Equals(C_IsLocked1.ToUpper()))
					{
						if (!Convert.IsDBNull(reader[C_IsLocked1]))
							bolIsLocked1 = Convert.ToBoolean(reader[C_IsLocked1]);
					}
					else if (reader.GetName(i).ToUpper().Equals(C_IsLocked2.ToUpper()))
					{
						if (!Convert.IsDBNull(reader[C_IsLocked2]))
							bolIsLocked2 = Convert.ToBoolean(reader[C_IsLocked2]);
					}
					else if (reader.GetName(i).ToUpper().Equals(C_IsLocked3.ToUpper()))
					{
						if (!Convert.IsDBNull(reader[C_IsLocked3]))
							bolIsLocked3 = Convert.ToBoolean(reader[C_IsLocked3]);
					}
					else if (reader.GetName(i).ToUpper().Equals(C_CreatedDate.ToUpper()))
					{
						if (!Convert.IsDBNull(reader[C_CreatedDate]))
							dtmCreatedDate = Convert.ToDateTime(reader[C_CreatedDate]);
					}
					else if (reader.GetName(i).ToUpper().Equals(C_CreatedUser.ToUpper()))
					{
						if (!Convert.IsDBNull(reader[C_CreatedUser]))
							strCreatedUser = Convert.ToString(reader[C_CreatedUser]);
					}
					else if (reader.GetName(i).ToUpper().Equals(C_UpdatedDate.ToUpper()))
					{
						if (!Convert.IsDBNull(reader[C_UpdatedDate]))
							dtmUpdatedDate = Convert.ToDateTime(reader[C_UpdatedDate]);
					}
					else if (reader.GetName(i).ToUpper().Equals(C_UpdatedUser.ToUpper()))
					{
						if (!Convert.IsDBNull(reader[C_UpdatedUser]))
							strUpdatedUser = Convert.ToString(reader[C_UpdatedUser]);
					}
				}
				return true;
			}
			catch(Exception ex)
			{
				new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong SYS_ParentCourse_Office", ex);
				objErrorException = ex;
				return false;
			}
		}

		/// <summary>
		/// Nạp thông tin vào các thuộc tính từ một DataRow và trả về kết quả
		/// </summary>
		/// <param name="drw"></param>
		/// <returns></returns>
		public bool Parse(DataRow drw)
		{
			try
			{
				// Unlike the reader overload, each column is indexed directly, so a DataRow
				// missing any of these columns throws; fields assigned before that column keep
				// their new values and the method returns false.
				if (!Convert.IsDBNull(drw[C_ParentCourseOfficeID]))
					intParentCourseOfficeID = Convert.ToInt32(drw[C_ParentCourseOfficeID]);
				if (!Convert.IsDBNull(drw[C_ParentCourseID]))
					intParentCourseID = Convert.ToInt32(drw[C_ParentCourseID]);
				if (!Convert.IsDBNull(drw[C_OfficeID]))
					intOfficeID = Convert.ToInt32(drw[C_OfficeID]);
				if (!Convert.IsDBNull(drw[C_IsLocked1]))
					bolIsLocked1 = Convert.ToBoolean(drw[C_IsLocked1]);
				if (!Convert.IsDBNull(drw[C_IsLocked2]))
					bolIsLocked2 = Convert.ToBoolean(drw[C_IsLocked2]);
				if (!Convert.IsDBNull(drw[C_IsLocked3]))
					bolIsLocked3 = Convert.ToBoolean(drw[C_IsLocked3]);
				if (!Convert.IsDBNull(drw[C_CreatedDate]))
					dtmCreatedDate = Convert.ToDateTime(drw[C_CreatedDate]);
				if (!Convert.IsDBNull(drw[C_CreatedUser]))
					strCreatedUser = Convert.ToString(drw[C_CreatedUser]);
				if (!Convert.IsDBNull(drw[C_UpdatedDate]))
					dtmUpdatedDate = Convert.ToDateTime(drw[C_UpdatedDate]);
				if (!Convert.IsDBNull(drw[C_UpdatedUser]))
					strUpdatedUser = Convert.ToString(drw[C_UpdatedUser]);
				return true;
			}
			catch(Exception ex)
			{
				new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong SYS_ParentCourse_Office", ex);
				objErrorException = ex;
				return false;
			}
		}
		#endregion
		#region Get and GetBy methods

		/// <summary>
		/// Loads by ParentCourseOfficeID; true only when a row is read and Parse succeeds, and
		/// false with no error recorded when nothing matches.
		/// </summary>
		public bool Get()
		{
			bool bolCloseConnection = (bolIsExistIData == false);
			if (bolCloseConnection) objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("SYS_ParentCourse_Office_GET");
				objIData.AddParameter(P_ParentCourseOfficeID, intParentCourseOfficeID);
				IDataReader reader = objIData.ExecStoreToDataReader();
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
				if (bolCloseConnection) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin SYS_ParentCourse_Office", objEx);
				objErrorException = objEx;
				return false;
			}
			finally
			{
				if(bolCloseConnection) objIData.Disconnect();
			}
		}

		/// <param name="intParentCourseOfficeID"></param>
		/// <returns></returns>
		public SYS_ParentCourse_Office Get(int? intParentCourseOfficeID)
		{
			// Returns a new instance instead of filling this one; it borrows this object's shared
			// connection if there is one, so the load runs inside the same transaction. On failure
			// the new instance's error is copied here and null is returned.
			SYS_ParentCourse_Office obj = new SYS_ParentCourse_Office();
			if (bolIsExistIData)
				obj.IDB = objIData;
			obj.ParentCourseOfficeID = intParentCourseOfficeID;
			if(obj.Get())
				return obj;
			else
			{
				objErrorException = obj.ErrorException;
				return null;
			}
		}
		#endregion
		#region ExecNonQuery, GetDataTable, GetAll, Search methods

		/// <summary>
		/// Runs any procedure that returns no result, handing pars straight to AddParameter, for
		/// example as name, value, name, value the way SYS_Role_SpecialBranch passes them; true
		/// means only that nothing threw.
		/// </summary>
		public bool ExecNonQuery(string storeName, params object[] pars)
		{
			bool bolCloseConnection = (bolIsExistIData == false);
			if (bolCloseConnection) objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure(storeName);
				objIData.AddParameter(pars);
				objIData.ExecNonQuery();
				return true;
			}
			catch(Exception objEx)
			{
				if (bolCloseConnection) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SYS_ParentCourse_Office", objEx);
				objErrorException = objEx;
				return false;
			}
			finally
			{
				if(bolCloseConnection) objIData.Disconnect();
			}
		}

		/// <summary>
		/// Returns the procedure's result as a DataTable, or null on failure, so callers must tell
		/// a null return from an empty table.
		/// </summary>
		public DataTable GetDataTable(string storeName, params object[] pars)
		{
			bool bolCloseConnection = (bolIsExistIData == false);
			if (bolCloseConnection) objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure(storeName);
				objIData.AddParameter(pars);
				return objIData.ExecStoreToDataTable();
			}
			catch(Exception objEx)
			{
				if (bolCloseConnection) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SYS_ParentCourse_Office", objEx);
				objErrorException = objEx;
				return null;
			}
			finally
			{
				if(bolCloseConnection) objIData.Disconnect();
			}
		}

		/// <summary>
		/// Passes no parameters, so pars reaches GetDataTable as an empty array.
		/// </summary>
		public DataTable GetAll()
		{
			return GetDataTable("SYS_ParentCourse_Office_GETALL");
		}

		public DataTable Search(params object[] pars)
		{
			return GetDataTable("SYS_ParentCourse_Office_SEARCH", pars);
		}
		#endregion
		#region Add, Update, Delete methods

		/// <summary>
		/// Inserts with CreatedUser as the creator and stores the new key the procedure returns as
		/// a scalar string; the current ParentCourseOfficeID is not sent.
		/// </summary>
		public bool Add()
		{
			bool bolCloseConnection = (bolIsExistIData == false);
			if (bolCloseConnection) objIData = Data.CreateData();
			try
			{
                 objIData.CreateNewStoredProcedure("SYS_ParentCourse_Office_ADD");
			    	objIData.AddParameter(P_ParentCourseID, intParentCourseID);
			    	objIData.AddParameter(P_OfficeID, intOfficeID);
			    	objIData.AddParameter(P_IsLocked1, bolIsLocked1);
			    	objIData.AddParameter(P_IsLocked2, bolIsLocked2);
			    	objIData.AddParameter(P_IsLocked3, bolIsLocked3);
			    	objIData.AddParameter(P_CreatedUser, strCreatedUser);
					intParentCourseOfficeID = Convert.ToInt32(objIData.ExecStoreToString());
				return true;
			}
			catch(Exception objEx)
			{
				if (bolCloseConnection) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin SYS_ParentCourse_Office", objEx);
				objErrorException = objEx;
				return false;
			}
			finally
			{
				if(bolCloseConnection) objIData.Disconnect();
			}
		}

		/// <summary>
		/// Sends every editable field keyed by ParentCourseOfficeID with UpdatedUser as the editor;
		/// the two date fields are not sent.
		/// </summary>
		public bool Update()
		{
			bool bolCloseConnection = (bolIsExistIData == false);
			if (bolCloseConnection) objIData = Data.CreateData();
			try
			{
                objIData.CreateNewStoredProcedure("SYS_ParentCourse_Office_EDIT");
			    	objIData.AddParameter(P_ParentCourseOfficeID, intParentCourseOfficeID);
			    	objIData.AddParameter(P_ParentCourseID, intParentCourseID);
			    	objIData.AddParameter(P_OfficeID, intOfficeID);
			    	objIData.AddParameter(P_IsLocked1, bolIsLocked1);
			    	objIData.AddParameter(P_IsLocked2, bolIsLocked2);
			    	objIData.AddParameter(P_IsLocked3, bolIsLocked3);
			    	objIData.AddParameter(P_UpdatedUser, strUpdatedUser);
				objIData.ExecNonQuery();
				return true;
			}
			catch(Exception objEx)
			{
				if (bolCloseConnection) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin SYS_ParentCourse_Office", objEx);
				objErrorException = objEx;
				return false;
			}
			finally
			{
				if(bolCloseConnection) objIData.Disconnect();
			}
		}

		public bool Delete()
		{
			bool bolCloseConnection = (bolIsExistIData == false);
			if (bolCloseConnection) objIData = Data.CreateData();
			try
			{
                objIData.CreateNewStoredProcedure("SYS_ParentCourse_Office_DELETE");
			    	objIData.AddParameter(P_ParentCourseOfficeID, intParentCourseOfficeID);
				objIData.ExecNonQuery();
				return true;
			}
			catch(Exception objEx)
			{
				if (bolCloseConnection) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin SYS_ParentCourse_Office", objEx);
				objErrorException = objEx;
				return false;
			}
			finally
			{
				if(bolCloseConnection) objIData.Disconnect();
			}
		}

		/// <summary>
		/// Overwrites this object's key before deleting, so the instance still holds the deleted ID
		/// afterwards.
		/// </summary>
		public bool Delete(int? intParentCourseOfficeID)
		{
			this.intParentCourseOfficeID = intParentCourseOfficeID;
			return Delete();
		}
		#endregion
		#region Transaction methods

		/// <summary>
		/// Always creates a fresh connection, replacing any current one; the shared flag is set
		/// only after Connect and BeginTransaction both succeed, so after a failure later calls
		/// still open their own connections. Unlike the other methods, this failure is stored but
		/// not logged through SystemError.
		/// </summary>
		public bool BeginTransaction()
		{
			objIData = Data.CreateData();
			try
			{
				objIData.Connect();
				objIData.BeginTransaction();
				bolIsExistIData = true;
				return true;
			}
			catch(Exception ex)
			{
				objErrorException = ex;
				return false;
			}
		}

		/// <summary>
		/// Ends a transaction begun here or on a connection shared through IDB, then disconnects
		/// and clears the flag so later calls open their own connections; objIData must already be
		/// set.
		/// </summary>
		public void CommitTransaction()
		{
			objIData.CommitTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}

		/// <summary>
		/// Also called from each method's catch block when that call created its connection; like
		/// CommitTransaction it disconnects and clears the shared flag.
		/// </summary>
		public void RollBackTransaction()
		{
			objIData.RollBackTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}
		#endregion
	}
}
