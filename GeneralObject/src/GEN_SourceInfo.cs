/*
 * Maps one source-info record, with a nullable integer key and order index, between a plain object
 * and database stored procedures. Two Parse overloads fill the fields from a reader or a DataRow,
 * and the add, update and delete procedures send them back. Two generic helpers, ExecNonQuery and
 * GetDataTable, run any named procedure with a raw parameter array, and GetAll and Search are
 * one-line calls to GetDataTable. Each data-access method uses either a shared IData set by IDB or
 * BeginTransaction, or one it creates with Data.CreateData and disconnects in finally, as
 * bolIsExistIData decides. Add reads the new key back from the database.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using JalvoZo;

namespace GeneralObject{
	/// <summary>
	/// Nguồn thông tin
	/// </summary>	
	public class GEN_SourceInfo
	{	
		/// <summary>
		/// Stored-procedure parameter names passed to AddParameter; P_CreatedDate and P_UpdatedDate
		/// are declared but no method here sends them.
		/// </summary>
		public const String P_SourceInfoID = "@SourceInfoID";
		public const String P_SourceInfoName = "@SourceInfoName";
		public const String P_Description = "@Description";
		public const String P_IsDefault = "@IsDefault";
		public const String P_IsActived = "@IsActived";
		public const String P_OrderIndex = "@OrderIndex";
		public const String P_CreatedDate = "@CreatedDate";
		public const String P_CreatedUser = "@CreatedUser";
		public const String P_UpdatedDate = "@UpdatedDate";
		public const String P_UpdatedUser = "@UpdatedUser";


		/// <summary>
		/// Result column names read by both Parse overloads; the reader overload compares them with
		/// column names ignoring case.
		/// </summary>
		public const String C_SourceInfoID = "SourceInfoID";
		public const String C_SourceInfoName = "SourceInfoName";
		public const String C_Description = "Description";
		public const String C_IsDefault = "IsDefault";
		public const String C_IsActived = "IsActived";
		public const String C_OrderIndex = "OrderIndex";
		public const String C_CreatedDate = "CreatedDate";
		public const String C_CreatedUser = "CreatedUser";
		public const String C_UpdatedDate = "UpdatedDate";
		public const String C_UpdatedUser = "UpdatedUser";

		/// <summary>
		/// The key and OrderIndex are nullable, so a new, unsaved object has no key until Add or a
		/// load fills it.
		/// </summary>
		private int? intSourceInfoID = null;
		private String strSourceInfoName = null;
		private String strDescription = null;
		private bool bolIsDefault = false;
		private bool bolIsActived = false;
		private long? lngOrderIndex = null;
		private DateTime? dtmCreatedDate = null;
		private String strCreatedUser = null;
		private DateTime? dtmUpdatedDate = null;
		private String strUpdatedUser = null;

		/// <summary>
		/// Khởi tạo Constructor
		/// </summary>
		public GEN_SourceInfo()
		{
		
		}

		/// <summary>
		/// Sets the key and loads immediately, discarding Get's result; a missing row shows only as
		/// fields left at their defaults.
		/// </summary>
		public GEN_SourceInfo(int? intSourceInfoID)
		{
			this.intSourceInfoID = intSourceInfoID;
			Get();
		}


		public int? SourceInfoID{
			set {intSourceInfoID = value;}
			get {return intSourceInfoID;}
		}

		public String SourceInfoName{
			set {strSourceInfoName = value;}
			get {return strSourceInfoName;}
		}

		public String Description{
			set {strDescription = value;}
			get {return strDescription;}
		}

		public bool IsDefault{
			set {bolIsDefault = value;}
			get {return bolIsDefault;}
		}

		public bool IsActived{
			set {bolIsActived = value;}
			get {return bolIsActived;}
		}

		public long? OrderIndex{
			set {lngOrderIndex = value;}
			get {return lngOrderIndex;}
		}

		public DateTime? CreatedDate{
			set {dtmCreatedDate = value;}
			get {return dtmCreatedDate;}
		}

		public String CreatedUser{
			set {strCreatedUser = value;}
			get {return strCreatedUser;}
		}

		public DateTime? UpdatedDate{
			set {dtmUpdatedDate = value;}
			get {return dtmUpdatedDate;}
		}

		public String UpdatedUser{
			set {strUpdatedUser = value;}
			get {return strUpdatedUser;}
		}


		/// <summary>
		/// Connection shared across calls; while it is set, methods neither create nor disconnect
		/// it, leaving that to whoever supplied it through IDB or BeginTransaction.
		/// </summary>
		private IData objIData = null;
		public IData IDB
		{
			set 
			{
				objIData = value;
				// A null assignment returns the object to creating and disconnecting its own IData
				// on each call.
				this.bolIsExistIData = !(value == null);
			}
			get { return objIData; }
		}

		private bool bolIsExistIData = false;

		/// <summary>
		/// Last caught exception; successful calls leave it unchanged, except Get(int?), which
		/// overwrites it.
		/// </summary>
		private Exception objErrorException = null;
		public Exception ErrorException
		{
			set { objErrorException = value; }
			get { return objErrorException; }
		}



		public bool Parse(IDataReader reader)
		{
			try
			{
				// Assigns only columns that are present and not DBNull, so partial results leave
				// other fields as they were. Convert.ToInt32 throws on values outside the Int32
				// range, for example 3000000000, and the catch then returns false.
				for (int i = 0; i < reader.FieldCount; i++)
				{
					if (reader.GetName(i).ToUpper().Equals(C_SourceInfoID.ToUpper()) && !(Convert.IsDBNull(reader[C_SourceInfoID])))
						intSourceInfoID = Convert.ToInt32 (reader[C_SourceInfoID]); 
					if (reader.GetName(i).ToUpper().Equals(C_SourceInfoName.ToUpper()) && !(Convert.IsDBNull(reader[C_SourceInfoName])))
						strSourceInfoName = Convert.ToString (reader[C_SourceInfoName]); 
					if (reader.GetName(i).ToUpper().Equals(C_Description.ToUpper()) && !(Convert.IsDBNull(reader[C_Description])))
						strDescription = Convert.ToString (reader[C_Description]); 
					if (reader.GetName(i).ToUpper().Equals(C_IsDefault.ToUpper()) && !(Convert.IsDBNull(reader[C_IsDefault])))
						bolIsDefault = Convert.ToBoolean (reader[C_IsDefault]); 
					if (reader.GetName(i).ToUpper().Equals(C_IsActived.ToUpper()) && !(Convert.IsDBNull(reader[C_IsActived])))
						bolIsActived = Convert.ToBoolean (reader[C_IsActived]); 
					// OrderIndex is read as Int64, so it accepts values that would overflow the
					// int key.
					if (reader.GetName(i).ToUpper().Equals(C_OrderIndex.ToUpper()) && !(Convert.IsDBNull(reader[C_OrderIndex])))
						lngOrderIndex = Convert.ToInt64 (reader[C_OrderIndex]); 
					if (reader.GetName(i).ToUpper().Equals(C_CreatedDate.ToUpper()) && !(Convert.IsDBNull(reader[C_CreatedDate])))
						dtmCreatedDate = Convert.ToDateTime (reader[C_CreatedDate]); 
					if (reader.GetName(i).ToUpper().Equals(C_CreatedUser.ToUpper()) && !(Convert.IsDBNull(reader[C_CreatedUser])))
						strCreatedUser = Convert.ToString (reader[C_CreatedUser]); 
					if (reader.GetName(i).ToUpper().Equals(C_UpdatedDate.ToUpper()) && !(Convert.IsDBNull(reader[C_UpdatedDate])))
						dtmUpdatedDate = Convert.ToDateTime (reader[C_UpdatedDate]); 
					if (reader.GetName(i).ToUpper().Equals(C_UpdatedUser.ToUpper()) && !(Convert.IsDBNull(reader[C_UpdatedUser])))
						strUpdatedUser = Convert.ToString (reader[C_UpdatedUser]); 
				}
				return true;
			}
			catch(Exception ex)
			{
				// Creates and discards a SystemError with the configured connection string,
				// message and exception; the exception is also kept for the caller.
				new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong GEN_SourceInfo", ex);
				objErrorException = ex;
				return false;
			}
		}

		/// <summary>
		/// Every column is looked up by name, so a row from a table missing any of the ten columns
		/// throws and returns false, with fields before that column already assigned.
		/// </summary>
		public bool Parse(DataRow dtrSourceInfo)
		{
			try
			{
				if (!Convert.IsDBNull(dtrSourceInfo[C_SourceInfoID]))
					intSourceInfoID = Convert.ToInt32 (dtrSourceInfo[C_SourceInfoID]);
				if (!Convert.IsDBNull(dtrSourceInfo[C_SourceInfoName]))
					strSourceInfoName = Convert.ToString (dtrSourceInfo[C_SourceInfoName]);
				if (!Convert.IsDBNull(dtrSourceInfo[C_Description]))
					strDescription = Convert.ToString (dtrSourceInfo[C_Description]);
				if (!Convert.IsDBNull(dtrSourceInfo[C_IsDefault]))
					bolIsDefault = Convert.ToBoolean (dtrSourceInfo[C_IsDefault]);
				if (!Convert.IsDBNull(dtrSourceInfo[C_IsActived]))
					bolIsActived = Convert.ToBoolean (dtrSourceInfo[C_IsActived]);
				if (!Convert.IsDBNull(dtrSourceInfo[C_OrderIndex]))
					lngOrderIndex = Convert.ToInt64 (dtrSourceInfo[C_OrderIndex]);
				if (!Convert.IsDBNull(dtrSourceInfo[C_CreatedDate]))
					dtmCreatedDate = Convert.ToDateTime (dtrSourceInfo[C_CreatedDate]);
				if (!Convert.IsDBNull(dtrSourceInfo[C_CreatedUser]))
					strCreatedUser = Convert.ToString (dtrSourceInfo[C_CreatedUser]);
				if (!Convert.IsDBNull(dtrSourceInfo[C_UpdatedDate]))
					dtmUpdatedDate = Convert.ToDateTime (dtrSourceInfo[C_UpdatedDate]);
				if (!Convert.IsDBNull(dtrSourceInfo[C_UpdatedUser]))
					strUpdatedUser = Convert.ToString (dtrSourceInfo[C_UpdatedUser]);
				return true;
			}
			catch (Exception ex)
			{
				new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong GEN_SourceInfo", ex);
				objErrorException = ex;
				return false;
			}
		}

		public bool Get()
		{
			// Without a shared IData, one is created for this call and disconnected in finally.
			if (!bolIsExistIData) objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("GEN_SourceInfo_GET");
				objIData.AddParameter(GEN_SourceInfo.P_SourceInfoID, intSourceInfoID);
				IDataReader drd = objIData.ExecStoreToDataReader();
				// Only the first row is parsed; an empty result returns false without setting
				// ErrorException.
				if (drd.Read())
				{
					if (Parse(drd))
					{
						drd.Close();
						return true;
					}
				}
				drd.Close();
				return false;
			}
			catch(Exception ex)
			{
				// RollBackTransaction also disconnects and clears bolIsExistIData before the
				// finally block runs.
				if (!bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin GEN_SourceInfo", ex);
				objErrorException = ex;
				return false;
			}
			finally
			{
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}


		/// <summary>
		/// Loads into a new instance that shares this object's IData only while one is open. On
		/// failure it copies the child's ErrorException, which is null when the row was simply not
		/// found, so any earlier error here is cleared.
		/// </summary>
		public GEN_SourceInfo Get(int? intSourceInfoID)
		{
			GEN_SourceInfo objGEN_SourceInfo = new GEN_SourceInfo();
			if (bolIsExistIData) objGEN_SourceInfo.IDB = objIData;
			objGEN_SourceInfo.SourceInfoID = intSourceInfoID;
			if (objGEN_SourceInfo.Get()) return objGEN_SourceInfo;
			else
			{
				objErrorException = objGEN_SourceInfo.ErrorException;
				return null;
			}
		}

		/// <summary>
		/// Runs any stored procedure with the params array passed to AddParameter unchanged; true
		/// means no exception, not that any rows changed. The procedure name is added to the logged
		/// message.
		/// </summary>
		public bool ExecNonQuery(String storeName, params object[] pars)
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
				if (!bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong GEN_SourceInfo", ex);
				objErrorException = ex;
				return false;
			}
			finally
			{
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}

		/// <summary>
		/// Same connection handling as ExecNonQuery, but it returns the procedure's result as a
		/// DataTable, or null on failure.
		/// </summary>
		public DataTable GetDataTable(String storeName, params object[] pars)
		{
			if (!bolIsExistIData) objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure(storeName);
				objIData.AddParameter(pars);
				return objIData.ExecStoreToDataTable();
			}
			catch(Exception ex)
			{
				if (!bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong GEN_SourceInfo", ex);
				objErrorException = ex;
				return null;
			}
			finally
			{
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}

		/// <summary>
		/// With no params, GetDataTable passes an empty array to AddParameter.
		/// </summary>
		public DataTable GetAll()
		{
			return GetDataTable("GEN_SourceInfo_GETALL");
		}

		/// <summary>
		/// The caller's array must match what IData expects for GEN_SourceInfo_SEARCH.
		/// </summary>
		public DataTable Search(params object[] pars)
		{
			return GetDataTable("GEN_SourceInfo_SEARCH", pars);
		}

		/// <summary>
		/// No key is sent; the procedure's returned value becomes the new SourceInfoID. A return of
		/// "42" sets it to 42, a null result gives 0, and non-numeric text throws FormatException,
		/// leaving the key unchanged and returning false.
		/// </summary>
		public bool Add()
		{
			if (!bolIsExistIData) objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("GEN_SourceInfo_ADD");
				objIData.AddParameter(GEN_SourceInfo.P_SourceInfoName, strSourceInfoName);
				objIData.AddParameter(GEN_SourceInfo.P_Description, strDescription);
				objIData.AddParameter(GEN_SourceInfo.P_IsDefault, bolIsDefault);
				objIData.AddParameter(GEN_SourceInfo.P_IsActived, bolIsActived);
				objIData.AddParameter(GEN_SourceInfo.P_OrderIndex, lngOrderIndex);
				objIData.AddParameter(GEN_SourceInfo.P_CreatedUser, strCreatedUser);
				intSourceInfoID = Convert.ToInt32(objIData.ExecStoreToString());
				return true;
			}
			catch (Exception ex)
			{
				if (!bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin GEN_SourceInfo", ex);
				objErrorException = ex;
				return false;
			}
			finally
			{
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}

		/// <summary>
		/// Identifies the row by SourceInfoID and sends UpdatedUser but not UpdatedDate; a null key
		/// is passed as is.
		/// </summary>
		public bool Update()
		{		
			if (!bolIsExistIData) objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("GEN_SourceInfo_EDIT");
				objIData.AddParameter(GEN_SourceInfo.P_SourceInfoID, intSourceInfoID);
				objIData.AddParameter(GEN_SourceInfo.P_SourceInfoName, strSourceInfoName);
				objIData.AddParameter(GEN_SourceInfo.P_Description, strDescription);
				objIData.AddParameter(GEN_SourceInfo.P_IsDefault, bolIsDefault);
				objIData.AddParameter(GEN_SourceInfo.P_IsActived, bolIsActived);
				objIData.AddParameter(GEN_SourceInfo.P_OrderIndex, lngOrderIndex);
				objIData.AddParameter(GEN_SourceInfo.P_UpdatedUser, strUpdatedUser);
				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception ex)
			{
				if (!bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin GEN_SourceInfo", ex);
				objErrorException = ex;
				return false;
			}
			finally
			{
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}


		/// <summary>
		/// Deletes by the current key; true means only that ExecNonQuery did not throw.
		/// </summary>
		public bool Delete()
		{
			if (!bolIsExistIData) objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("GEN_SourceInfo_DELETE");
				objIData.AddParameter(GEN_SourceInfo.P_SourceInfoID, intSourceInfoID);
				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception ex)
			{
				if (!bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin GEN_SourceInfo", ex);
				objErrorException = ex;
				return false;
			}
			finally
			{
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}

		/// <summary>
		/// Overwrites this object's own key before deleting, so afterwards SourceInfoID names the
		/// deleted row even if the delete failed.
		/// </summary>
		public bool Delete(int? intSourceInfoID)
		{
			this.intSourceInfoID = intSourceInfoID;
			return Delete();
		}


		/// <summary>
		/// Opens a connection and transaction on a new IData and marks it shared, so later calls
		/// run inside it until CommitTransaction or RollBackTransaction. On failure the exception
		/// is stored without a SystemError, and the flag keeps its old value.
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
		/// Valid only after a successful BeginTransaction or an IDB assignment; clearing the flag
		/// sends later calls back to per-call connections.
		/// </summary>
		public void CommitTransaction()
		{
			objIData.CommitTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}

		/// <summary>
		/// Also called from the catch blocks when no IData was shared, where it runs on the
		/// per-call instance those methods created.
		/// </summary>
		public void RollBackTransaction()
		{
			objIData.RollBackTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}
	}
}
