/*
 * Loads, inserts, edits and deletes one student-list record (student ID, order index, created and
 * updated audit fields) through named stored procedures on an IData connection. Each database
 * method either reuses a shared connection, set through IDB or opened by BeginTransaction, or
 * creates its own and disconnects it in finally; the flag bolIsExistIData decides which. On
 * failure, methods log through SystemError, store the exception in ErrorException and return false
 * or null instead of throwing. When a shared connection is in use, a failure also rolls it back
 * and disconnects it. The expected transactional order is BeginTransaction, then Add, Update or
 * Delete calls, then CommitTransaction or RollBackTransaction.
 */
using System;
using System.Data;
using JalvoZo;
namespace SimsObject
{
	public class SIM_StudentList
	{
		#region Variable declaration

		private Nullable<long> lngStudentID = null;
		private Nullable<long> lngOrderIndex = null;
		private Nullable<DateTime> dtmCreatedDate = null;
		private String strCreatedUser = null;
		private Nullable<DateTime> dtmUpdatedDate = null;
		private String strUpdatedUser = null;

		private IData objIData = null;
		/// <summary>
		/// True while objIData is a shared connection that methods must reuse and leave open; when
		/// false, each method creates its own connection and closes it afterwards.
		/// </summary>
		private bool bolIsExistIData = false;
		/// <summary>
		/// Assigned only on failure and never reset on success, so it may still hold an exception
		/// from an earlier failed call.
		/// </summary>
		private Exception objErrorException = null;
		#endregion
		#region Public parameter
		/// <summary>
		/// The P_ constants name stored procedure parameters, and the C_ constants below name the
		/// result columns that Parse reads.
		/// </summary>
		public const String	P_StudentID = "@StudentID";
		public const String	P_OrderIndex = "@OrderIndex";
		public const String	P_CreatedDate = "@CreatedDate";
		public const String	P_CreatedUser = "@CreatedUser";
		public const String	P_UpdatedDate = "@UpdatedDate";
		public const String	P_UpdatedUser = "@UpdatedUser";

		public const String C_StudentID = "StudentID";
		public const String C_OrderIndex = "OrderIndex";
		public const String C_CreatedDate = "CreatedDate";
		public const String C_CreatedUser = "CreatedUser";
		public const String C_UpdatedDate = "UpdatedDate";
		public const String C_UpdatedUser = "UpdatedUser";

		#endregion

		#region Define structures

		public Nullable<long> StudentID
		{
			set { this.lngStudentID = value;} 
			get { return this.lngStudentID;}
		}

		public Nullable<long> OrderIndex
		{
			set { this.lngOrderIndex = value;} 
			get { return this.lngOrderIndex;}
		}

		public Nullable<DateTime> CreatedDate
		{
			set { this.dtmCreatedDate = value;} 
			get { return this.dtmCreatedDate;}
		}

		public String CreatedUser
		{
			set { this.strCreatedUser = value;} 
			get { return this.strCreatedUser;}
		}

		public Nullable<DateTime> UpdatedDate
		{
			set { this.dtmUpdatedDate = value;} 
			get { return this.dtmUpdatedDate;}
		}

		public String UpdatedUser
		{
			set { this.strUpdatedUser = value;} 
			get { return this.strUpdatedUser;}
		}

		public IData IDB
		{
			set
			{
				this.objIData = value;
				// Assigning null returns the object to per-call connections, and any non-null
				// value makes later calls share it without disconnecting it.
				this.bolIsExistIData = value != null;
			}
			get { return this.objIData;}
		}

		public Exception ErrorException
		{
			set { this.objErrorException = value;} 
			get { return this.objErrorException; }
		}

		#endregion

		public SIM_StudentList() {}
		/// <summary>
		/// Loads at once with Get on a private connection, because no IDB can be set before this
		/// runs; a failed load shows only through ErrorException.
		/// </summary>
		public SIM_StudentList(Nullable<long> lngStudentID)
		{
			this.lngStudentID = lngStudentID;
			Get();
		}

		#region Functions

		/// <summary>
		/// Column names are matched case-insensitively, so a column named studentid fills
		/// StudentID. A column that is absent or DBNull leaves its field unchanged, so values set
		/// earlier survive.
		/// </summary>
		public bool Parse(IDataReader reader)
		{
			try
			{
				for (int i = 0 ; i < reader.FieldCount ; i++) 
				{
					// After the name matches, the value is read by name rather than by index i.
					if (reader.GetName(i).ToUpper().Equals(C_StudentID.ToUpper()) && !Convert.IsDBNull(reader[C_StudentID]))
					lngStudentID = Convert.ToInt64(reader[C_StudentID]);
					if (reader.GetName(i).ToUpper().Equals(C_OrderIndex.ToUpper()) && !Convert.IsDBNull(reader[C_OrderIndex]))
					lngOrderIndex = Convert.ToInt64(reader[C_OrderIndex]);
					if (reader.GetName(i).ToUpper().Equals(C_CreatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedDate]))
					dtmCreatedDate = Convert.ToDateTime(reader[C_CreatedDate]);
					if (reader.GetName(i).ToUpper().Equals(C_CreatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedUser]))
					strCreatedUser = Convert.ToString(reader[C_CreatedUser]);
					if (reader.GetName(i).ToUpper().Equals(C_UpdatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedDate]))
					dtmUpdatedDate = Convert.ToDateTime(reader[C_UpdatedDate]);
					if (reader.GetName(i).ToUpper().Equals(C_UpdatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedUser]))
					strUpdatedUser = Convert.ToString(reader[C_UpdatedUser]);
				}
				return true;
			}
			catch(Exception ex)
			{
				new SystemError(SystemConfig.ConnectionString,"Lỗi khi Parse(IDataReader) trong SIM_StudentList", ex);
				this.objErrorException = ex;
				return false;
			}
		}

		/// <summary>
		/// Unlike the reader overload, every column must exist; indexing a DataRow by a missing
		/// column name throws, which returns false with the fields read before it already set.
		/// </summary>
		public bool Parse(DataRow drw)
		{
			try
			{
				if (!Convert.IsDBNull(drw[C_StudentID]))
					lngStudentID = Convert.ToInt64(drw[C_StudentID]);
				if (!Convert.IsDBNull(drw[C_OrderIndex]))
					lngOrderIndex = Convert.ToInt64(drw[C_OrderIndex]);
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
				new SystemError(SystemConfig.ConnectionString,"Lỗi khi Parse(DataRow) trong SIM_StudentList", ex);
				this.objErrorException = ex;
				return false;
			}
		}
	

		/// <summary>
		/// Uses the current StudentID, parses only the first returned row, and returns false when
		/// there is no row or parsing fails.
		/// </summary>
		public bool Get()
		{
			if (!bolIsExistIData) objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("SIM_StudentList_GET");
				objIData.AddParameter(P_StudentID,this.lngStudentID);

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
			catch(Exception ex)
			{
				// With a shared connection, one failure rolls back the whole transaction and
				// clears the flag, so later calls on this object open private connections.
				if (bolIsExistIData) this.RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString,"Lỗi nạp thông tin SIM_StudentList", ex);
				this.objErrorException = ex;
				return false;
			}
			finally
			{
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}

		/// <summary>
		/// Builds a separate instance, handing over any shared connection, and returns it or null;
		/// this object's own fields are not changed.
		/// </summary>
		public SIM_StudentList Get(Nullable<long> lngStudentID)
		{
			SIM_StudentList objSIM_StudentList1 = new SIM_StudentList();
			if (this.bolIsExistIData)
				objSIM_StudentList1.IDB = this.objIData;
			objSIM_StudentList1.StudentID = lngStudentID;
			if (objSIM_StudentList1.Get())
				return objSIM_StudentList1;
			else
			{
				this.objErrorException = objSIM_StudentList1.ErrorException;
				// If the child rolled back the shared transaction, its flag is false, so here true
				// && false clears this object's flag to match.
				this.bolIsExistIData = this.bolIsExistIData && objSIM_StudentList1.bolIsExistIData;
				return null;
			}
		} 

		/// <summary>
		/// pars go unchanged to AddParameter, so their layout must be what IData expects.
		/// </summary>
		public bool ExecNonQuery(string storeName, params object[] pars)
		{
			if (!bolIsExistIData) objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure(storeName);
				objIData.AddParameter(pars);
				objIData.ExecNonQuery();
				return true;
			}
			catch(Exception ex)
			{
				if (bolIsExistIData) this.RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString,"Lỗi thực hiện store " + storeName + " trong SIM_StudentList", ex);
				this.objErrorException = ex;
				return false;
			}
			finally
			{
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}

		public DataTable GetDataTable(string storeName, params object[] pars)
		{
			if (!bolIsExistIData) objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure(storeName);
				objIData.AddParameter(pars);
				// The table is returned, and the finally block still disconnects a private
				// connection afterwards.
				return objIData.ExecStoreToDataTable();
			}
			catch(Exception ex)
			{
				if (bolIsExistIData) this.RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString,"Lỗi thực hiện store " + storeName + " trong SIM_StudentList", ex);
				this.objErrorException = ex;
				return null;
			}
			finally
			{
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}

		public DataTable GetAll()
		{
			return GetDataTable("SIM_StudentList_GETALL");
		}

		public DataTable Search(params object[] pars)
		{
			return GetDataTable("SIM_StudentList_SEARCH", pars);
		}


		/// <summary>
		/// Sends only StudentID, OrderIndex and CreatedUser; CreatedDate and the updated fields are
		/// not passed to the procedure.
		/// </summary>
		public bool Add()
		{
			if (!bolIsExistIData) objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("SIM_StudentList_ADD");
				objIData.AddParameter(P_StudentID,this.lngStudentID);
				objIData.AddParameter(P_OrderIndex,this.lngOrderIndex);
				objIData.AddParameter(P_CreatedUser,this.strCreatedUser);
				objIData.ExecNonQuery();
				return true;
			}
			catch(Exception ex)
			{
				if (bolIsExistIData) this.RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString,"Lỗi thêm thông tin SIM_StudentList", ex);
				this.objErrorException = ex;
				return false;
			}
			finally
			{
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}

		/// <summary>
		/// Sends StudentID, OrderIndex and UpdatedUser; the CreatedUser and date fields are not
		/// passed.
		/// </summary>
		public bool Update()
		{
			if (!bolIsExistIData) objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("SIM_StudentList_EDIT");
				objIData.AddParameter(P_StudentID,this.lngStudentID);
				objIData.AddParameter(P_OrderIndex,this.lngOrderIndex);
				objIData.AddParameter(P_UpdatedUser,this.strUpdatedUser);
				objIData.ExecNonQuery();
				return true;
			}
			catch(Exception ex)
			{
				if (bolIsExistIData) this.RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString,"Lỗi cập nhật thông tin SIM_StudentList", ex);
				this.objErrorException = ex;
				return false;
			}
			finally
			{
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}

		public bool Delete()
		{
			if (!bolIsExistIData) objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("SIM_StudentList_DELETE");
				objIData.AddParameter(P_StudentID,this.lngStudentID);
				objIData.ExecNonQuery();
				return true;
			}
			catch(Exception ex)
			{
				if (bolIsExistIData) this.RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString,"Lỗi xóa thông tin SIM_StudentList", ex);
				this.objErrorException = ex;
				return false;
			}
			finally
			{
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}

		/// <summary>
		/// Overwrites this object's StudentID before deleting, so the object keeps the new ID
		/// afterwards.
		/// </summary>
		public bool Delete(Nullable<long> lngStudentID)
		{
			this.lngStudentID = lngStudentID;
			return Delete();
		}

		/// <summary>
		/// Always creates a new connection and replaces objIData, including one set through IDB.
		/// The flag turns true only after both Connect and BeginTransaction succeed; on failure it
		/// keeps its old value.
		/// </summary>
		public bool BeginTransaction()
		{
			objIData = Data.CreateData();
			try
			{
				objIData.Connect();
				objIData.BeginTransaction();
				this.bolIsExistIData = true;
				return true;
			}
			catch(Exception ex)
			{
				this.objErrorException = ex;
				return false;
			}
		}

		/// <summary>
		/// Needs objIData to be set. Afterwards the flag is false, so later calls go back to
		/// private connections.
		/// </summary>
		public void CommitTransaction()
		{
			objIData.CommitTransaction();
			objIData.Disconnect();
			this.bolIsExistIData = false;
		}

		/// <summary>
		/// Also called by the failure paths of the other methods whenever a shared connection is in
		/// use.
		/// </summary>
		public void RollBackTransaction()
		{
			objIData.RollBackTransaction();
			objIData.Disconnect();
			this.bolIsExistIData = false;
		}
		#endregion
	}
}
