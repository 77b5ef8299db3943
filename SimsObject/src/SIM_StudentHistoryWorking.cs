/*
 * Maps one student working-history record (ship, rank, working period, length, remark, audit
 * users) to a mutable object and moves it to and from the database through named stored procedures
 * on a JalvoZo.IData. Each database method either creates its own IData and disconnects it in
 * finally, or reuses a shared one set through IDB or BeginTransaction and leaves it open. Failures
 * are logged through JalvoZo.SystemError, kept in ErrorException and reported as false or null
 * instead of thrown. Inside a shared IData, a failure also rolls back and ends the transaction.
 * Get and both Parse overloads fill the fields from a result row.
 */
using System;
using System.Data;

namespace SimsObject
{
	public class SIM_StudentHistoryWorking
	{
		#region Thành viên private
		private long? lngHistoryWorkingID = null;
		private long? lngStudentID = null;
		private int? intShipID = null;
		private string strRank = null;
		private DateTime? dtmWorkingFrom = null;
		private DateTime? dtmWorkingTo = null;
		private int? intLenWorking = null;
		private string strRemark = null;
		private string strCreatedUser = null;
		private DateTime? dtmUpdatedDate = null;
		private string strUpdatedUser = null;
		/// <summary>
		/// Handle used by every stored-procedure call. It is created per call unless
		/// bolIsExistIData marks it as shared.
		/// </summary>
		private JalvoZo.IData objIData = null;
		/// <summary>
		/// True while objIData is shared, set by IDB or BeginTransaction. While it is true, methods
		/// neither create nor disconnect objIData, and a failure rolls it back. CommitTransaction
		/// and RollBackTransaction clear it.
		/// </summary>
		private bool bolIsExistIData = false;
		/// <summary>
		/// Last exception caught by any method. A later success does not clear it, so read it only
		/// after a false or null result.
		/// </summary>
		private Exception objErrorException = null;
		#endregion // Thành viên private
		#region Xóa mới
		#region Tham số Sql
		/// <summary>
		/// Parameter names passed to the stored procedures. The C_ constants further down are the
		/// matching result column names that Parse reads.
		/// </summary>
		public const string P_HistoryWorkingID = "@HistoryWorkingID";
		public const string P_StudentID = "@StudentID";
		public const string P_ShipID = "@ShipID";
		public const string P_Rank = "@Rank";
		public const string P_WorkingFrom = "@WorkingFrom";
		public const string P_WorkingTo = "@WorkingTo";
		public const string P_LenWorking = "@LenWorking";
		public const string P_Remark = "@Remark";
		public const string P_CreatedUser = "@CreatedUser";
		public const string P_UpdatedDate = "@UpdatedDate";
		public const string P_UpdatedUser = "@UpdatedUser";
		#endregion // Tham số Sql
		/// <summary>
		/// Xóa thông tin SIM_StudentHistoryWorking
		/// </summary>
		/// <returns> bool </returns>
		public bool DeleteOfStudent(long? studentID)
		{
			// Without a shared IData each call creates its own, and the finally block disconnects
			// it.
			if(!bolIsExistIData) objIData = JalvoZo.Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("SIM_StudentHistoryWorking_DeleteOfStudent");
				// Deletes by student ID, not by HistoryWorkingID, using only the argument. The
				// object's own fields are neither read nor changed, and success means the
				// procedure ran without error, however many rows it removed.
				objIData.AddParameter(SIM_StudentHistoryWorking.P_StudentID, studentID);
				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception objException)
			{
				// In a shared transaction the failure rolls back all work done so far and clears
				// bolIsExistIData. Later calls on this object then open their own connections.
				if(bolIsExistIData) RollBackTransaction();
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi xóa thông tin SIM_StudentHistoryWorking", objException);
				objErrorException = objException;
				return false;
			}
			finally
			{
				// Disconnects only a connection this call created, so a shared IData stays open
				// for the next call in the transaction.
				if(!bolIsExistIData) objIData.Disconnect();
			}
		}
		#endregion // Xóa mới

		#region Hàm Properties
		public long? HistoryWorkingID
		{
			get { return lngHistoryWorkingID; }
			set { lngHistoryWorkingID = value;}
		}
		public long? StudentID
		{
			get { return lngStudentID; }
			set { lngStudentID = value;}
		}
		public int? ShipID
		{
			get { return intShipID; }
			set { intShipID = value;}
		}
		public string Rank
		{
			get { return strRank; }
			set { strRank = value;}
		}
		public DateTime? WorkingFrom
		{
			get { return dtmWorkingFrom; }
			set { dtmWorkingFrom = value;}
		}
		public DateTime? WorkingTo
		{
			get { return dtmWorkingTo; }
			set { dtmWorkingTo = value;}
		}
		public int? LenWorking
		{
			get { return intLenWorking; }
			set { intLenWorking = value;}
		}
		public string Remark
		{
			get { return strRemark; }
			set { strRemark = value;}
		}
		public string CreatedUser
		{
			get { return strCreatedUser; }
			set { strCreatedUser = value;}
		}
		public DateTime? UpdatedDate
		{
			get { return dtmUpdatedDate; }
			set { dtmUpdatedDate = value;}
		}
		public string UpdatedUser
		{
			get { return strUpdatedUser; }
			set { strUpdatedUser = value;}
		}
		/// <summary>
		/// Assigning a non-null IData makes every database method reuse it without connecting or
		/// disconnecting, so several objects can share one connection or transaction. Assigning
		/// null returns the object to per-call connections.
		/// </summary>
		public JalvoZo.IData IDB
		{
			get { return objIData; }
			set
			{
				objIData = value;
				bolIsExistIData = !(value == null);
			}
		}
		public System.Exception ErrorException
		{ 
			get {return objErrorException;}
			set {objErrorException = value;}
		}

		#endregion // Hàm Properties

		#region Hàm khởi tạo

		public SIM_StudentHistoryWorking()
		{
		}

		public SIM_StudentHistoryWorking(long? lngHistoryWorkingID)
		{
			// Get runs at once and its result is discarded. When no row matches, the object keeps
			// only HistoryWorkingID set and ErrorException stays unchanged.
			this.lngHistoryWorkingID = lngHistoryWorkingID;
			Get();
		}

		#endregion // Hàm khởi tạo

		#region Thành viên Constraint
		#region Tên cột Database
		public const string C_HistoryWorkingID = "HistoryWorkingID";
		public const string C_StudentID = "StudentID";
		public const string C_ShipID = "ShipID";
		public const string C_Rank = "Rank";
		public const string C_WorkingFrom = "WorkingFrom";
		public const string C_WorkingTo = "WorkingTo";
		public const string C_LenWorking = "LenWorking";
		public const string C_Remark = "Remark";
		public const string C_CreatedUser = "CreatedUser";
		public const string C_UpdatedDate = "UpdatedDate";
		public const string C_UpdatedUser = "UpdatedUser";
		#endregion
		#endregion // Thành viên Constraint

		#region Hàm public
		/// <summary>
		/// Parse dữ liệu từ IDataReader
		/// </summary>
		/// <returns> bool </returns>
		public bool Parse(IDataReader reader)
		{
			try
			{
				// Columns are matched by name without regard to case, so the reader may return any
				// subset of the columns in any order. Absent columns and DBNull values leave the
				// current field value as it was rather than resetting it to null.
				for(int i = 0; i < reader.FieldCount; i++)
				{
					if(reader.GetName(i).ToUpper().Equals(C_HistoryWorkingID.ToUpper()))
						if(!Convert.IsDBNull(reader[C_HistoryWorkingID])) lngHistoryWorkingID = Convert.ToInt64(reader[C_HistoryWorkingID]); // Mã hồ sơ
					if(reader.GetName(i).ToUpper().Equals(C_StudentID.ToUpper()))
						if(!Convert.IsDBNull(reader[C_StudentID])) lngStudentID = Convert.ToInt64(reader[C_StudentID]); // Mã thí sinh
					if(reader.GetName(i).ToUpper().Equals(C_ShipID.ToUpper()))
						if(!Convert.IsDBNull(reader[C_ShipID])) intShipID = Convert.ToInt32(reader[C_ShipID]); // Mã tàu
					if(reader.GetName(i).ToUpper().Equals(C_Rank.ToUpper()))
						if(!Convert.IsDBNull(reader[C_Rank])) strRank = Convert.ToString(reader[C_Rank]); // Chức danh
					if(reader.GetName(i).ToUpper().Equals(C_WorkingFrom.ToUpper()))
						if(!Convert.IsDBNull(reader[C_WorkingFrom])) dtmWorkingFrom = Convert.ToDateTime(reader[C_WorkingFrom]); // Thời gian làm việc từ
					if(reader.GetName(i).ToUpper().Equals(C_WorkingTo.ToUpper()))
						if(!Convert.IsDBNull(reader[C_WorkingTo])) dtmWorkingTo = Convert.ToDateTime(reader[C_WorkingTo]); // Thời gian làm việc đến
					if(reader.GetName(i).ToUpper().Equals(C_LenWorking.ToUpper()))
						if(!Convert.IsDBNull(reader[C_LenWorking])) intLenWorking = Convert.ToInt32(reader[C_LenWorking]); // Thời gian thâm niên
					if(reader.GetName(i).ToUpper().Equals(C_Remark.ToUpper()))
						if(!Convert.IsDBNull(reader[C_Remark])) strRemark = Convert.ToString(reader[C_Remark]); // Ghi chú
					if(reader.GetName(i).ToUpper().Equals(C_CreatedUser.ToUpper()))
						if(!Convert.IsDBNull(reader[C_CreatedUser])) strCreatedUser = Convert.ToString(reader[C_CreatedUser]); // Người tạo
					if(reader.GetName(i).ToUpper().Equals(C_UpdatedDate.ToUpper()))
						if(!Convert.IsDBNull(reader[C_UpdatedDate])) dtmUpdatedDate = Convert.ToDateTime(reader[C_UpdatedDate]); // Ngày cập nhật
					if(reader.GetName(i).ToUpper().Equals(C_UpdatedUser.ToUpper()))
						if(!Convert.IsDBNull(reader[C_UpdatedUser])) strUpdatedUser = Convert.ToString(reader[C_UpdatedUser]); // Người cập nhật
				}
				return true;
			}
			catch(Exception objException)
			{
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong SIM_StudentHistoryWorking", objException);
				objErrorException = objException;
				return false;
			}
		}
		/// <summary>
		/// Parse dữ liệu từ DataRow
		/// </summary>
		/// <returns> bool </returns>
		public bool Parse(DataRow drw)
		{
			try
			{
				// Unlike the reader overload, this indexes the row by column name, so a table
				// missing any of the eleven columns throws. Fields assigned before the missing
				// column keep their new values and the method returns false. DBNull values
				// likewise leave fields as they were.
				if(!Convert.IsDBNull(drw[C_HistoryWorkingID]))
				{
					lngHistoryWorkingID = Convert.ToInt64(drw[C_HistoryWorkingID]); // Mã hồ sơ
				}
				if(!Convert.IsDBNull(drw[C_StudentID]))
				{
					lngStudentID = Convert.ToInt64(drw[C_StudentID]); // Mã thí sinh
				}
				if(!Convert.IsDBNull(drw[C_ShipID]))
				{
					intShipID = Convert.ToInt32(drw[C_ShipID]); // Mã tàu
				}
				if(!Convert.IsDBNull(drw[C_Rank]))
				{
					strRank = Convert.ToString(drw[C_Rank]); // Chức danh
				}
				if(!Convert.IsDBNull(drw[C_WorkingFrom]))
				{
					dtmWorkingFrom = Convert.ToDateTime(drw[C_WorkingFrom]); // Thời gian làm việc từ
				}
				if(!Convert.IsDBNull(drw[C_WorkingTo]))
				{
					dtmWorkingTo = Convert.ToDateTime(drw[C_WorkingTo]); // Thời gian làm việc đến
				}
				if(!Convert.IsDBNull(drw[C_LenWorking]))
				{
					intLenWorking = Convert.ToInt32(drw[C_LenWorking]); // Thời gian thâm niên
				}
				if(!Convert.IsDBNull(drw[C_Remark]))
				{
					strRemark = Convert.ToString(drw[C_Remark]); // Ghi chú
				}
				if(!Convert.IsDBNull(drw[C_CreatedUser]))
				{
					strCreatedUser = Convert.ToString(drw[C_CreatedUser]); // Người tạo
				}
				if(!Convert.IsDBNull(drw[C_UpdatedDate]))
				{
					dtmUpdatedDate = Convert.ToDateTime(drw[C_UpdatedDate]); // Ngày cập nhật
				}
				if(!Convert.IsDBNull(drw[C_UpdatedUser]))
				{
					strUpdatedUser = Convert.ToString(drw[C_UpdatedUser]); // Người cập nhật
				}
				return true;
			}
			catch(Exception objException)
			{
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong SIM_StudentHistoryWorking", objException);
				objErrorException = objException;
				return false;
			}
		}
		/// <summary>
		/// Lấy thông tin SIM_StudentHistoryWorking
		/// </summary>
		/// <returns> bool </returns>
		public bool Get()
		{
			if(!bolIsExistIData) objIData = JalvoZo.Data.CreateData();
			try
			{
				// Reads by the current HistoryWorkingID, so set it before calling.
				objIData.CreateNewStoredProcedure("SIM_StudentHistoryWorking_GET");
				objIData.AddParameter(SIM_StudentHistoryWorking.P_HistoryWorkingID, lngHistoryWorkingID);
				IDataReader objReader = objIData.ExecStoreToDataReader();
				// Only the first row is parsed. When there is no row the method returns false,
				// leaves the fields as they were and sets no ErrorException.
				if(objReader.Read())
				{
					if(Parse(objReader))
					{
						objReader.Close();
						return true;
					}
				}
				objReader.Close();
				return false;
			}
			catch (Exception objException)
			{
				if(bolIsExistIData) RollBackTransaction();
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi nạp thông tin SIM_StudentHistoryWorking", objException);
				objErrorException = objException;
				return false;
			}
			finally
			{
				if(!bolIsExistIData) objIData.Disconnect();
			}
		}
		/// <summary>
		/// Lấy thông tin SIM_StudentHistoryWorking
		/// </summary>
		/// <returns> SIM_StudentHistoryWorking </returns>
		public SIM_StudentHistoryWorking Get(long? lngHistoryWorkingID)
		{
			// Loads into a new object rather than this one. It shares this object's IData when one
			// is set, so the read runs inside the same transaction.
			SIM_StudentHistoryWorking objSIM_StudentHistoryWorking = new SIM_StudentHistoryWorking();
			if (bolIsExistIData) objSIM_StudentHistoryWorking.IDB = objIData;
			objSIM_StudentHistoryWorking.HistoryWorkingID = lngHistoryWorkingID;
			if(objSIM_StudentHistoryWorking.Get()) return objSIM_StudentHistoryWorking;
			else
			{
				objErrorException = objSIM_StudentHistoryWorking.ErrorException;
				// If the inner Get failed inside the shared transaction, it rolled back and
				// cleared its own flag. Copying that here stops this object from treating the
				// closed IData as still shared.
				bolIsExistIData = bolIsExistIData && objSIM_StudentHistoryWorking.bolIsExistIData;
				return null;
			}
		}
		/// <summary>
		/// Thực hiện non query
		/// </summary>
		/// <returns> bool </returns>
		public bool ExecNonQuery(string storeName, params object[] pars)
		{
			if(!bolIsExistIData) objIData = JalvoZo.Data.CreateData();
			try
			{
				// Runs any named procedure. pars goes to IData.AddParameter in one call, so its
				// expected layout is whatever that method accepts.
				objIData.CreateNewStoredProcedure(storeName);
				objIData.AddParameter(pars);
				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception objException)
			{
				if(bolIsExistIData) RollBackTransaction();
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SIM_StudentHistoryWorking", objException);
				objErrorException = objException;
				return false;
			}
			finally
			{
				if(!bolIsExistIData) objIData.Disconnect();
			}
		}
		/// <summary>
		/// Lấy dữ liệu với store select
		/// </summary>
		/// <returns> DataTable </returns>
		public DataTable GetDataTable(string storeName, params object[] pars)
		{
			if(!bolIsExistIData) objIData = JalvoZo.Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure(storeName);
				objIData.AddParameter(pars);
				// On failure the caller gets null rather than an empty table, so check the result
				// for null before using it.
				return objIData.ExecStoreToDataTable();
			}
			catch (Exception objException)
			{
				if(bolIsExistIData) RollBackTransaction();
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SIM_StudentHistoryWorking", objException);
				objErrorException = objException;
				return null;
			}
			finally
			{
				if(!bolIsExistIData) objIData.Disconnect();
			}
		}
		/// <summary>
		/// Lấy tất cả SIM_StudentHistoryWorking
		/// </summary>
		/// <returns> DataTable </returns>
		public DataTable GetAll()
		{
			// Runs the procedure with no parameters.
			return GetDataTable("SIM_StudentHistoryWorking_GETALL");
		}
		/// <summary>
		/// Tìm kiếm SIM_StudentHistoryWorking
		/// </summary>
		/// <returns> DataTable </returns>
		public DataTable Search(params object[] pars)
		{
			// The search criteria pass straight through in the order the procedure expects.
			return GetDataTable("SIM_StudentHistoryWorking_SEARCH", pars);
		}
		/// <summary>
		/// Thêm SIM_StudentHistoryWorking
		/// </summary>
		/// <returns> bool </returns>
		public bool Add()
		{
			if(!bolIsExistIData) objIData = JalvoZo.Data.CreateData();
			try
			{
				// Sends every field except HistoryWorkingID, UpdatedDate and UpdatedUser. The new
				// ID is then stored back on this object.
				objIData.CreateNewStoredProcedure("SIM_StudentHistoryWorking_ADD");
				objIData.AddParameter(SIM_StudentHistoryWorking.P_StudentID, lngStudentID);
				objIData.AddParameter(SIM_StudentHistoryWorking.P_ShipID, intShipID);
				objIData.AddParameter(SIM_StudentHistoryWorking.P_Rank, strRank);
				objIData.AddParameter(SIM_StudentHistoryWorking.P_WorkingFrom, dtmWorkingFrom);
				objIData.AddParameter(SIM_StudentHistoryWorking.P_WorkingTo, dtmWorkingTo);
				objIData.AddParameter(SIM_StudentHistoryWorking.P_LenWorking, intLenWorking);
				objIData.AddParameter(SIM_StudentHistoryWorking.P_Remark, strRemark);
				objIData.AddParameter(SIM_StudentHistoryWorking.P_CreatedUser, strCreatedUser);
				// The ID comes back as the procedure's scalar result in string form and is
				// converted with ToInt64; a result that is not numeric throws here and the add is
				// reported as failed even though the row may already be written.
				lngHistoryWorkingID = Convert.ToInt64(objIData.ExecStoreToString());
				return true;
			}
			catch (Exception objException)
			{
				if(bolIsExistIData) RollBackTransaction();
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi thêm thông tin SIM_StudentHistoryWorking", objException);
				objErrorException = objException;
				return false;
			}
			finally
			{
				if(!bolIsExistIData) objIData.Disconnect();
			}
		}
		/// <summary>
		/// Cập nhật SIM_StudentHistoryWorking
		/// </summary>
		/// <returns> bool </returns>
		public bool Update()
		{
			if(!bolIsExistIData) objIData = JalvoZo.Data.CreateData();
			try
			{
				// Sends HistoryWorkingID as the key together with the editable fields and
				// UpdatedUser. CreatedUser and UpdatedDate are not sent from this object.
				objIData.CreateNewStoredProcedure("SIM_StudentHistoryWorking_EDIT");
				objIData.AddParameter(SIM_StudentHistoryWorking.P_HistoryWorkingID, lngHistoryWorkingID);
				objIData.AddParameter(SIM_StudentHistoryWorking.P_StudentID, lngStudentID);
				objIData.AddParameter(SIM_StudentHistoryWorking.P_ShipID, intShipID);
				objIData.AddParameter(SIM_StudentHistoryWorking.P_Rank, strRank);
				objIData.AddParameter(SIM_StudentHistoryWorking.P_WorkingFrom, dtmWorkingFrom);
				objIData.AddParameter(SIM_StudentHistoryWorking.P_WorkingTo, dtmWorkingTo);
				objIData.AddParameter(SIM_StudentHistoryWorking.P_LenWorking, intLenWorking);
				objIData.AddParameter(SIM_StudentHistoryWorking.P_Remark, strRemark);
				objIData.AddParameter(SIM_StudentHistoryWorking.P_UpdatedUser, strUpdatedUser);
				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception objException)
			{
				if(bolIsExistIData) RollBackTransaction();
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi cập nhật thông tin SIM_StudentHistoryWorking", objException);
				objErrorException = objException;
				return false;
			}
			finally
			{
				if(!bolIsExistIData) objIData.Disconnect();
			}
		}
		/// <summary>
		/// Xóa SIM_StudentHistoryWorking
		/// </summary>
		/// <returns> bool </returns>
		public bool Delete()
		{
			if(!bolIsExistIData) objIData = JalvoZo.Data.CreateData();
			try
			{
				// Deletes by the current HistoryWorkingID only. The other fields are ignored and
				// left in place.
				objIData.CreateNewStoredProcedure("SIM_StudentHistoryWorking_DELETE");
				objIData.AddParameter(SIM_StudentHistoryWorking.P_HistoryWorkingID, lngHistoryWorkingID);
				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception objException)
			{
				if(bolIsExistIData) RollBackTransaction();
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi xóa thông tin SIM_StudentHistoryWorking", objException);
				objErrorException = objException;
				return false;
			}
			finally
			{
				if(!bolIsExistIData) objIData.Disconnect();
			}
		}
		/// <summary>
		/// Xóa SIM_StudentHistoryWorking
		/// </summary>
		/// <returns> bool </returns>
		public bool Delete(long? lngHistoryWorkingID)
		{
			// Overwrites this object's HistoryWorkingID before deleting, so afterwards the object
			// refers to the removed row.
			this.lngHistoryWorkingID = lngHistoryWorkingID;
			return Delete();
		}
		/// <summary>
		/// Khởi tạo transaction
		/// </summary>
		/// <returns> bool </returns>
		public bool BeginTransaction()
		{
			// Always replaces objIData with a fresh IData and connects it explicitly.
			// bolIsExistIData is set only after both the connection and the transaction have
			// started.
			objIData = JalvoZo.Data.CreateData();
			try
			{
				objIData.Connect();
				objIData.BeginTransaction();
				bolIsExistIData = true;
				return true;
			}
			catch (Exception objException)
			{
				objErrorException = objException;
				return false;
			}
		}
		/// <summary>
		/// Chấp nhận giao dịch
		/// </summary>
		public void CommitTransaction()
		{
			// Must follow a successful BeginTransaction or an IDB assignment. It closes the
			// connection and clears the shared flag, so the next call on this object opens its own
			// connection.
			objIData.CommitTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}
		/// <summary>
		/// Thoái giao dịch
		/// </summary>
		public void RollBackTransaction()
		{
			// Also called from each catch block while an IData is shared. When that IData came
			// from IDB, it is rolled back and disconnected for every object sharing it, but only
			// this object's flag is cleared.
			objIData.RollBackTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}
		#endregion // Hàm public

	}
}
