/*
 * Maps one salary quota group row to an object and reads or writes it through stored procedures,
 * using the IData wrapper from JalvoZo. Parse copies columns from a data reader or a DataRow into
 * the private fields. Get, Add, Update and Delete pass those fields as named parameters to fixed
 * procedures, while ExecNonQuery and GetDataTable run any named procedure. Each database method
 * either opens its own IData and disconnects it in finally, or reuses the shared one and leaves it
 * open when bolIsExistIData is set by BeginTransaction or the IDB setter. Failures are logged
 * through SystemError, kept in ErrorException and reported as false or null rather than thrown.
 */
using System;
using System.Data;
using JalvoZo;
namespace TalmeMex
{
	public class HRS_SalaryQuotaGroup
	{
		#region Fields
		
		/// <summary>
		/// Nullable so that a record not yet loaded or saved has no ID; Add fills it from the value
		/// the ADD procedure returns.
		/// </summary>
		private int? intSalaryQuotaGroupID = null;
		private string strSalaryQuotaGroupCode = null;
		private string strSalaryQuotaGroupName = null;
		private string strDescription = null;
		private int? intOrderIndex = null;
		/// <summary>
		/// These flags start false and Parse leaves them untouched when the column is DBNull, so a
		/// null flag in the database reads the same as false.
		/// </summary>
		private bool bolIsDefault = false;
		private bool bolIsActived = false;
		private bool bolIsSystem = false;
		private DateTime? dtmCreatedDate = null;
		private string strCreatedUser = null;
		private DateTime? dtmUpdatedDate = null;
		private string strUpdatedUser = null;
		#endregion
		
		#region Parameters
		/// <summary>
		/// Names under which field values are passed to the stored procedures in Get, Add, Update
		/// and Delete.
		/// </summary>
		public const string P_SalaryQuotaGroupID = "@SalaryQuotaGroupID";
		public const string P_SalaryQuotaGroupCode = "@SalaryQuotaGroupCode";
		public const string P_SalaryQuotaGroupName = "@SalaryQuotaGroupName";
		public const string P_Description = "@Description";
		public const string P_OrderIndex = "@OrderIndex";
		public const string P_IsDefault = "@IsDefault";
		public const string P_IsActived = "@IsActived";
		public const string P_IsSystem = "@IsSystem";
		public const string P_CreatedDate = "@CreatedDate";
		public const string P_CreatedUser = "@CreatedUser";
		public const string P_UpdatedDate = "@UpdatedDate";
		public const string P_UpdatedUser = "@UpdatedUser";
		#endregion
		
		#region Columns
		/// <summary>
		/// Column names looked up by both Parse overloads; the reader overload compares them to the
		/// reader's names ignoring case.
		/// </summary>
		public const string C_SalaryQuotaGroupID = "SalaryQuotaGroupID";
		public const string C_SalaryQuotaGroupCode = "SalaryQuotaGroupCode";
		public const string C_SalaryQuotaGroupName = "SalaryQuotaGroupName";
		public const string C_Description = "Description";
		public const string C_OrderIndex = "OrderIndex";
		public const string C_IsDefault = "IsDefault";
		public const string C_IsActived = "IsActived";
		public const string C_IsSystem = "IsSystem";
		public const string C_CreatedDate = "CreatedDate";
		public const string C_CreatedUser = "CreatedUser";
		public const string C_UpdatedDate = "UpdatedDate";
		public const string C_UpdatedUser = "UpdatedUser";
		#endregion
		
		#region Properties
		public int? SalaryQuotaGroupID
		{
			get { return intSalaryQuotaGroupID; }
			set { intSalaryQuotaGroupID = value; }
		}		
		
		public string SalaryQuotaGroupCode
		{
			get { return strSalaryQuotaGroupCode; }
			set { strSalaryQuotaGroupCode = value; }
		}		
		
		public string SalaryQuotaGroupName
		{
			get { return strSalaryQuotaGroupName; }
			set { strSalaryQuotaGroupName = value; }
		}		
		
		public string Description
		{
			get { return strDescription; }
			set { strDescription = value; }
		}		
		
		public int? OrderIndex
		{
			get { return intOrderIndex; }
			set { intOrderIndex = value; }
		}		
		
		public bool IsDefault
		{
			get { return bolIsDefault; }
			set { bolIsDefault = value; }
		}		
		
		public bool IsActived
		{
			get { return bolIsActived; }
			set { bolIsActived = value; }
		}		
		
		public bool IsSystem
		{
			get { return bolIsSystem; }
			set { bolIsSystem = value; }
		}		
		
		public DateTime? CreatedDate
		{
			get { return dtmCreatedDate; }
			set { dtmCreatedDate = value; }
		}		
		
		public string CreatedUser
		{
			get { return strCreatedUser; }
			set { strCreatedUser = value; }
		}		
		
		public DateTime? UpdatedDate
		{
			get { return dtmUpdatedDate; }
			set { dtmUpdatedDate = value; }
		}		
		
		public string UpdatedUser
		{
			get { return strUpdatedUser; }
			set { strUpdatedUser = value; }
		}		
		#endregion
		
		#region Extend Methords
		/// <summary>
		/// Data access object shared by the methods below; while bolIsExistIData is false, each
		/// method replaces it with a fresh one from Data.CreateData.
		/// </summary>
		private IData objIData = null;
		/// <summary>
		/// True while objIData belongs to a caller or an open transaction; methods then skip
		/// disconnecting and roll back on error instead.
		/// </summary>
		private bool bolIsExistIData = false;
		public IData IDB
		{
			get { return objIData; }
			// Assigning a non-null IData enlists this object in the caller's connection, so later
			// calls neither create nor disconnect one; assigning null returns to per-call
			// connections.
			set { objIData = value; bolIsExistIData = value != null; }
		}
		#endregion
		
		#region Errors
		/// <summary>
		/// Holds the last exception caught by any method and is not cleared on success, so read it
		/// only after a false or null result.
		/// </summary>
		private Exception objErrorException = null;
		public Exception ErrorException
		{
			get { return objErrorException; }
			set { objErrorException = value; }
		}

		#endregion
		
		#region Methods

		/// <summary>
		/// Walks the columns of the current row and copies each one whose name matches a known
		/// column; columns the reader lacks or that hold DBNull leave the field unchanged. For
		/// example, a result with only SalaryQuotaGroupID and SalaryQuotaGroupName fills those two
		/// and keeps earlier values in the rest. The caller must already have called Read.
		/// </summary>
		public bool Parse(IDataReader reader)
		{
			try
			{
				for (int i = 0; i < reader.FieldCount; i++)
				{
					// The name test picks the field, then the value is read by column name rather
					// than by index i.
					if (reader.GetName(i).ToUpper().Equals(C_SalaryQuotaGroupID.ToUpper()) && !Convert.IsDBNull(reader[C_SalaryQuotaGroupID])) intSalaryQuotaGroupID = Convert.ToInt32(reader[C_SalaryQuotaGroupID]);
					if (reader.GetName(i).ToUpper().Equals(C_SalaryQuotaGroupCode.ToUpper()) && !Convert.IsDBNull(reader[C_SalaryQuotaGroupCode])) strSalaryQuotaGroupCode = Convert.ToString(reader[C_SalaryQuotaGroupCode]);
					if (reader.GetName(i).ToUpper().Equals(C_SalaryQuotaGroupName.ToUpper()) && !Convert.IsDBNull(reader[C_SalaryQuotaGroupName])) strSalaryQuotaGroupName = Convert.ToString(reader[C_SalaryQuotaGroupName]);
					if (reader.GetName(i).ToUpper().Equals(C_Description.ToUpper()) && !Convert.IsDBNull(reader[C_Description])) strDescription = Convert.ToString(reader[C_Description]);
					if (reader.GetName(i).ToUpper().Equals(C_OrderIndex.ToUpper()) && !Convert.IsDBNull(reader[C_OrderIndex])) intOrderIndex = Convert.ToInt32(reader[C_OrderIndex]);
					if (reader.GetName(i).ToUpper().Equals(C_IsDefault.ToUpper()) && !Convert.IsDBNull(reader[C_IsDefault])) bolIsDefault = Convert.ToBoolean(reader[C_IsDefault]);
					if (reader.GetName(i).ToUpper().Equals(C_IsActived.ToUpper()) && !Convert.IsDBNull(reader[C_IsActived])) bolIsActived = Convert.ToBoolean(reader[C_IsActived]);
					if (reader.GetName(i).ToUpper().Equals(C_IsSystem.ToUpper()) && !Convert.IsDBNull(reader[C_IsSystem])) bolIsSystem = Convert.ToBoolean(reader[C_IsSystem]);
					if (reader.GetName(i).ToUpper().Equals(C_CreatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedDate])) dtmCreatedDate = Convert.ToDateTime(reader[C_CreatedDate]);
					if (reader.GetName(i).ToUpper().Equals(C_CreatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedUser])) strCreatedUser = Convert.ToString(reader[C_CreatedUser]);
					if (reader.GetName(i).ToUpper().Equals(C_UpdatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedDate])) dtmUpdatedDate = Convert.ToDateTime(reader[C_UpdatedDate]);
					if (reader.GetName(i).ToUpper().Equals(C_UpdatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedUser])) strUpdatedUser = Convert.ToString(reader[C_UpdatedUser]);
				}
				return true;
			}
			catch(Exception ex)
			{
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong HRS_SalaryQuotaGroup", ex);
				objErrorException = ex;
           		return false;
			}
		}
		
		/// <summary>
		/// Unlike the reader overload, every column must exist in the row's table; a missing one
		/// throws, is logged and makes the method return false, possibly after some fields were
		/// already set.
		/// </summary>
		public bool Parse(DataRow drw)
		{
			try
			{
				if (!Convert.IsDBNull(drw[C_SalaryQuotaGroupID])) intSalaryQuotaGroupID = Convert.ToInt32(drw[C_SalaryQuotaGroupID]);
				if (!Convert.IsDBNull(drw[C_SalaryQuotaGroupCode])) strSalaryQuotaGroupCode = Convert.ToString(drw[C_SalaryQuotaGroupCode]);
				if (!Convert.IsDBNull(drw[C_SalaryQuotaGroupName])) strSalaryQuotaGroupName = Convert.ToString(drw[C_SalaryQuotaGroupName]);
				if (!Convert.IsDBNull(drw[C_Description])) strDescription = Convert.ToString(drw[C_Description]);
				if (!Convert.IsDBNull(drw[C_OrderIndex])) intOrderIndex = Convert.ToInt32(drw[C_OrderIndex]);
				if (!Convert.IsDBNull(drw[C_IsDefault])) bolIsDefault = Convert.ToBoolean(drw[C_IsDefault]);
				if (!Convert.IsDBNull(drw[C_IsActived])) bolIsActived = Convert.ToBoolean(drw[C_IsActived]);
				if (!Convert.IsDBNull(drw[C_IsSystem])) bolIsSystem = Convert.ToBoolean(drw[C_IsSystem]);
				if (!Convert.IsDBNull(drw[C_CreatedDate])) dtmCreatedDate = Convert.ToDateTime(drw[C_CreatedDate]);
				if (!Convert.IsDBNull(drw[C_CreatedUser])) strCreatedUser = Convert.ToString(drw[C_CreatedUser]);
				if (!Convert.IsDBNull(drw[C_UpdatedDate])) dtmUpdatedDate = Convert.ToDateTime(drw[C_UpdatedDate]);
				if (!Convert.IsDBNull(drw[C_UpdatedUser])) strUpdatedUser = Convert.ToString(drw[C_UpdatedUser]);
				
				return true;
			}
			catch(Exception ex)
			{
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong HRS_SalaryQuotaGroup", ex);
				objErrorException = ex;
           		return false;
			}
		}

		
		/// <summary>
		/// Loads the record whose ID is in intSalaryQuotaGroupID from the first row of the GET
		/// procedure; when no row comes back it returns false and leaves ErrorException untouched.
		/// </summary>
		public bool Get()
		{
			if (!bolIsExistIData) objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("HRS_SalaryQuotaGroup_GET");
				objIData.AddParameter(P_SalaryQuotaGroupID, intSalaryQuotaGroupID);
				// The reader is closed on both the found and the not-found paths before returning.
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
			catch (Exception ex)
			{
				// Inside a caller's transaction a failure rolls it back and clears
				// bolIsExistIData, so subsequent calls open their own connections.
				if (bolIsExistIData) RollBackTransaction();
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi nạp thông tin HRS_SalaryQuotaGroup", ex);
				objErrorException = ex;
				return false;
			}
			finally
			{
				// Only a connection this method opened is closed; a shared one stays open for the
				// caller.
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}
		
		/// <summary>
		/// Builds a new instance that shares this object's IData, if any, and loads it; returns
		/// that instance, or null with the inner exception copied into ErrorException.
		/// </summary>
		public HRS_SalaryQuotaGroup Get(int? intSalaryQuotaGroupID)
		{
			HRS_SalaryQuotaGroup obj = new HRS_SalaryQuotaGroup();
			if (bolIsExistIData) obj.IDB = objIData;
			obj.SalaryQuotaGroupID = intSalaryQuotaGroupID;
			if (obj.Get()) return obj;
			objErrorException = obj.ErrorException;
			// If the inner load rolled back the shared connection, its flag was cleared, so this
			// object drops its own flag too.
			if (!obj.bolIsExistIData) bolIsExistIData = false;
			return null;
		}

		/// <summary>
		/// Runs any stored procedure for its side effects, handing pars to AddParameter unchanged.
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
			catch (Exception ex)
			{
				if (bolIsExistIData) RollBackTransaction();
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong HRS_SalaryQuotaGroup", ex);
				objErrorException = ex;
				return false;
			}
			finally
			{
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}
		
		/// <summary>
		/// Runs any stored procedure and returns its result as a DataTable, or null on failure,
		/// following the same connection rules as the other methods.
		/// </summary>
		public DataTable GetDataTable(string storeName, params object[] pars)
		{
			if (!bolIsExistIData) objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure(storeName);
				objIData.AddParameter(pars);
				return objIData.ExecStoreToDataTable();
			}
			catch (Exception ex)
			{
				if (bolIsExistIData) RollBackTransaction();
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong HRS_SalaryQuotaGroup", ex);
				objErrorException = ex;
				return null;
			}
			finally
			{
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}

		public DataTable GetAll()
		{
			return GetDataTable("HRS_SalaryQuotaGroup_GETALL");
		}

		public DataTable Search(params object[] pars)
		{
			return GetDataTable("HRS_SalaryQuotaGroup_SEARCH", pars);
		}

		/// <summary>
		/// Inserts the current field values. ID, CreatedDate, UpdatedDate and UpdatedUser are not
		/// sent, and the new ID comes back as the procedure's text result.
		/// </summary>
		public bool Add()
		{
			if (!bolIsExistIData) objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("HRS_SalaryQuotaGroup_ADD");
				objIData.AddParameter(P_SalaryQuotaGroupCode, strSalaryQuotaGroupCode);
				objIData.AddParameter(P_SalaryQuotaGroupName, strSalaryQuotaGroupName);
				objIData.AddParameter(P_Description, strDescription);
				objIData.AddParameter(P_OrderIndex, intOrderIndex);
				objIData.AddParameter(P_IsDefault, bolIsDefault);
				objIData.AddParameter(P_IsActived, bolIsActived);
				objIData.AddParameter(P_IsSystem, bolIsSystem);
				objIData.AddParameter(P_CreatedUser, strCreatedUser);       
				// A null result converts to 0; non-numeric text throws and is handled by the catch
				// below after the procedure has already run.
				intSalaryQuotaGroupID = Convert.ToInt32(objIData.ExecStoreToString());
				return true;
			}
			catch (Exception ex)
			{
				if (bolIsExistIData) RollBackTransaction();
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi thêm thông tin HRS_SalaryQuotaGroup", ex);
				objErrorException = ex;
				return false;
			}
			finally
			{
				if (!bolIsExistIData) objIData.Disconnect();	
			}
		}

		/// <summary>
		/// Sends the ID that picks the row, the editable fields and UpdatedUser; CreatedDate,
		/// CreatedUser and UpdatedDate are not passed.
		/// </summary>
		public bool Update()
		{
			if (!bolIsExistIData) objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("HRS_SalaryQuotaGroup_EDIT");
				objIData.AddParameter(P_SalaryQuotaGroupID, intSalaryQuotaGroupID);
				objIData.AddParameter(P_SalaryQuotaGroupCode, strSalaryQuotaGroupCode);
				objIData.AddParameter(P_SalaryQuotaGroupName, strSalaryQuotaGroupName);
				objIData.AddParameter(P_Description, strDescription);
				objIData.AddParameter(P_OrderIndex, intOrderIndex);
				objIData.AddParameter(P_IsDefault, bolIsDefault);
				objIData.AddParameter(P_IsActived, bolIsActived);
				objIData.AddParameter(P_IsSystem, bolIsSystem);
				objIData.AddParameter(P_UpdatedUser, strUpdatedUser);
				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception ex)
			{
				if (bolIsExistIData) RollBackTransaction();
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi cập nhật thông tin HRS_SalaryQuotaGroup", ex);
				objErrorException = ex;
				return false;
			}
			finally
			{
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}

		/// <summary>
		/// Deletes the row identified by the current intSalaryQuotaGroupID.
		/// </summary>
		public bool Delete()
		{
			if (!bolIsExistIData) objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("HRS_SalaryQuotaGroup_DELETE");
				objIData.AddParameter(P_SalaryQuotaGroupID, intSalaryQuotaGroupID);
				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception ex)
			{
				if (bolIsExistIData) RollBackTransaction();
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi xóa thông tin HRS_SalaryQuotaGroup", ex);
				objErrorException = ex;
				return false;
			}
			finally
			{
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}

		/// <summary>
		/// Overwrites this object's ID before deleting, so afterwards the instance refers to the
		/// deleted ID.
		/// </summary>
		public bool Delete(int? intSalaryQuotaGroupID)
		{
			this.intSalaryQuotaGroupID = intSalaryQuotaGroupID;
			return Delete();
		}

		#endregion
		
		#region  Transaction And Constructors
		public HRS_SalaryQuotaGroup()
		{
		}

		/// <summary>
		/// Loads on construction but discards Get's result, so a missing row shows only as empty
		/// fields, and an error shows also in ErrorException.
		/// </summary>
		public HRS_SalaryQuotaGroup(int? intSalaryQuotaGroupID)
		{
			this.intSalaryQuotaGroupID = intSalaryQuotaGroupID;
			Get();
		}

		
		/// <summary>
		/// Opens a fresh connection and transaction and sets bolIsExistIData, so the other methods
		/// reuse them until CommitTransaction or RollBackTransaction ends them. A failure here
		/// returns false without logging and leaves the flag as it was.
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
			catch (Exception ex)
			{
				objErrorException = ex;
				return false;
			}
		}

		/// <summary>
		/// Commits and disconnects, then clears the flag so later calls open their own connections
		/// again; objIData must be set, by BeginTransaction or IDB, before calling.
		/// </summary>
		public void CommitTransaction()
		{
			objIData.CommitTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}

		/// <summary>
		/// Called directly or from the catch blocks above; either way it returns the object to
		/// per-call connections.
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
