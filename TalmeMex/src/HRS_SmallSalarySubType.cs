/*
 * Maps one stored record to fields and runs named stored procedures to get, list, search, add,
 * edit and delete it. Each database method either borrows a caller-owned IData (set through IDB or
 * BeginTransaction) or creates its own with Data.CreateData and disconnects it in finally, and
 * bolIsExistIData decides which. Failures are passed to SystemError, kept in ErrorException and
 * reported as false or null instead of being thrown. On a borrowed connection a failure also rolls
 * back the caller's transaction and clears the flag. To batch calls in one transaction, call
 * BeginTransaction first and then CommitTransaction.
 */
using System;
using System.Data;
using JalvoZo;
namespace TalmeMex
{
	public class HRS_SmallSalarySubType
	{
		#region Store parameter
		/// <summary>
		/// Parameter names sent to the stored procedures; each must match a parameter declared by
		/// the procedure it is added to.
		/// </summary>
		public const String P_SmallSalarySubTypeID = "@SmallSalarySubTypeID";
		public const String P_SmallSalarySubTypeName = "@SmallSalarySubTypeName";
		public const String P_Description = "@Description";
		public const String P_IsDefault = "@IsDefault";
		public const String P_IsActived = "@IsActived";
		public const String P_CreatedDate = "@CreatedDate";
		public const String P_CreatedUser = "@CreatedUser";
		public const String P_UpdatedDate = "@UpdatedDate";
		public const String P_UpdatedUser = "@UpdatedUser";
		#endregion
		#region Column names
		/// <summary>
		/// Column names that both Parse overloads look for in the returned rows.
		/// </summary>
		public const String C_SmallSalarySubTypeID = "SmallSalarySubTypeID";
		public const String C_SmallSalarySubTypeName = "SmallSalarySubTypeName";
		public const String C_Description = "Description";
		public const String C_IsDefault = "IsDefault";
		public const String C_IsActived = "IsActived";
		public const String C_CreatedDate = "CreatedDate";
		public const String C_CreatedUser = "CreatedUser";
		public const String C_UpdatedDate = "UpdatedDate";
		public const String C_UpdatedUser = "UpdatedUser";
		#endregion

		#region Khai bao thuoc tinh			
		/// <summary>
		/// Stays null until set or parsed; Get and Delete send it as the key, and Add overwrites it
		/// with the ID the procedure returns.
		/// </summary>
		private Int32? intSmallSalarySubTypeID = null;
		private String strSmallSalarySubTypeName = null;
		private String strDescription = null;
		/// <summary>
		/// These default to false, and Parse skips NULL columns, so a NULL in a row leaves the
		/// previous value in place.
		/// </summary>
		private Boolean bolIsDefault = false;
		private Boolean bolIsActived = false;
		private DateTime? dtmCreatedDate = null;
		private String strCreatedUser = null;
		private DateTime? dtmUpdatedDate = null;
		private String strUpdatedUser = null;
		public Int32? SmallSalarySubTypeID
		{
			set{intSmallSalarySubTypeID = value;}
			get{return intSmallSalarySubTypeID;}
		}
		public String SmallSalarySubTypeName
		{
			set{strSmallSalarySubTypeName = value;}
			get{return strSmallSalarySubTypeName;}
		}
		public String Description
		{
			set{strDescription = value;}
			get{return strDescription;}
		}
		public Boolean IsDefault
		{
			set{bolIsDefault = value;}
			get{return bolIsDefault;}
		}
		public Boolean IsActived
		{
			set{bolIsActived = value;}
			get{return bolIsActived;}
		}
		public DateTime? CreatedDate
		{
			set{dtmCreatedDate = value;}
			get{return dtmCreatedDate;}
		}
		public String CreatedUser
		{
			set{strCreatedUser = value;}
			get{return strCreatedUser;}
		}
		public DateTime? UpdatedDate
		{
			set{dtmUpdatedDate = value;}
			get{return dtmUpdatedDate;}
		}
		public String UpdatedUser
		{
			set{strUpdatedUser = value;}
			get{return strUpdatedUser;}
		}
		//Biến dùng kết nối CSDL
		private IData objIData = null;
		/// <summary>
		/// True while objIData belongs to the caller; methods then neither create nor disconnect
		/// it, and they roll it back on error.
		/// </summary>
		private bool bolIsExistIData = false;
		/// <summary>
		/// A non-null value makes later calls share that connection; null returns the instance to
		/// opening one connection per call.
		/// </summary>
		public IData IDB
		{
			set
			{
				objIData = value;
				if (value == null)
					bolIsExistIData = false;
				else
					bolIsExistIData = true;
			}
			get
			{
				return objIData;
			}
		}
		#endregion
		#region Exception
		/// <summary>
		/// Holds the last exception caught by any method; nothing here resets it to null, so it can
		/// still hold an older error after a later success.
		/// </summary>
		private Exception objErrorException = null;
		public Exception ErrorException
		{
			set{objErrorException = value;}
			get{return objErrorException;}
		}
		#endregion
		#region Nạp dữ liệu
		/// <summary>
		/// The reader must already be on a row. For each reader column the upper-cased name is
		/// compared with every known column, so matching ignores case; a match with a non-NULL
		/// value overwrites the field, and absent or NULL columns leave fields unchanged.
		/// </summary>
		public Boolean Parse(IDataReader reader)
		{
			try
			{
				for (int i = 0; i < reader.FieldCount; i++)
				{
					if (reader.GetName(i).ToUpper().Equals(C_SmallSalarySubTypeID.ToUpper()) && !Convert.IsDBNull(reader[C_SmallSalarySubTypeID])) intSmallSalarySubTypeID = Convert.ToInt32(reader[C_SmallSalarySubTypeID]);
					if (reader.GetName(i).ToUpper().Equals(C_SmallSalarySubTypeName.ToUpper()) && !Convert.IsDBNull(reader[C_SmallSalarySubTypeName])) strSmallSalarySubTypeName = Convert.ToString(reader[C_SmallSalarySubTypeName]);
					if (reader.GetName(i).ToUpper().Equals(C_Description.ToUpper()) && !Convert.IsDBNull(reader[C_Description])) strDescription = Convert.ToString(reader[C_Description]);
					if (reader.GetName(i).ToUpper().Equals(C_IsDefault.ToUpper()) && !Convert.IsDBNull(reader[C_IsDefault])) bolIsDefault = Convert.ToBoolean(reader[C_IsDefault]);
					if (reader.GetName(i).ToUpper().Equals(C_IsActived.ToUpper()) && !Convert.IsDBNull(reader[C_IsActived])) bolIsActived = Convert.ToBoolean(reader[C_IsActived]);
					if (reader.GetName(i).ToUpper().Equals(C_CreatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedDate])) dtmCreatedDate = Convert.ToDateTime(reader[C_CreatedDate]);
					if (reader.GetName(i).ToUpper().Equals(C_CreatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedUser])) strCreatedUser = Convert.ToString(reader[C_CreatedUser]);
					if (reader.GetName(i).ToUpper().Equals(C_UpdatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedDate])) dtmUpdatedDate = Convert.ToDateTime(reader[C_UpdatedDate]);
					if (reader.GetName(i).ToUpper().Equals(C_UpdatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedUser])) strUpdatedUser = Convert.ToString(reader[C_UpdatedUser]);
				}
				return true;
			}
			catch (Exception ex)
			{
				// The SystemError object is built only for what its constructor does with the
				// message and exception; the instance is discarded.
				new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong HRS_SmallSalarySubType", ex);
				objErrorException = ex;
				return false;
			}
		}

		/// <summary>
		/// Every listed column must exist in the row's table; a missing one throws, and the method
		/// returns false with the fields assigned before it already changed.
		/// </summary>
		public Boolean Parse(DataRow drw)
		{
			try
			{
				if (!Convert.IsDBNull(drw[C_SmallSalarySubTypeID])) intSmallSalarySubTypeID = Convert.ToInt32(drw[C_SmallSalarySubTypeID]);
				if (!Convert.IsDBNull(drw[C_SmallSalarySubTypeName])) strSmallSalarySubTypeName = Convert.ToString(drw[C_SmallSalarySubTypeName]);
				if (!Convert.IsDBNull(drw[C_Description])) strDescription = Convert.ToString(drw[C_Description]);
				if (!Convert.IsDBNull(drw[C_IsDefault])) bolIsDefault = Convert.ToBoolean(drw[C_IsDefault]);
				if (!Convert.IsDBNull(drw[C_IsActived])) bolIsActived = Convert.ToBoolean(drw[C_IsActived]);
				if (!Convert.IsDBNull(drw[C_CreatedDate])) dtmCreatedDate = Convert.ToDateTime(drw[C_CreatedDate]);
				if (!Convert.IsDBNull(drw[C_CreatedUser])) strCreatedUser = Convert.ToString(drw[C_CreatedUser]);
				if (!Convert.IsDBNull(drw[C_UpdatedDate])) dtmUpdatedDate = Convert.ToDateTime(drw[C_UpdatedDate]);
				if (!Convert.IsDBNull(drw[C_UpdatedUser])) strUpdatedUser = Convert.ToString(drw[C_UpdatedUser]);
				return true;
			}
			catch (Exception ex)
			{
				new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong HRS_SmallSalarySubType", ex);
				objErrorException = ex;
				return false;
			}
		}

		/// <summary>
		/// Loads by the current ID and uses only the first row returned. An empty result returns
		/// false without touching ErrorException, so "not found" and "failed" are told apart only
		/// by checking ErrorException.
		/// </summary>
		public Boolean Get()
		{
			IDataReader reader;
			if (!bolIsExistIData) objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("HRS_SmallSalarySubType_GET");
				objIData.AddParameter(P_SmallSalarySubTypeID,intSmallSalarySubTypeID);
				reader = objIData.ExecStoreToDataReader();
				if (reader.Read()) {
					if (Parse(reader)) {
						reader.Close();
						return true;
					}
				}
				reader.Close();
				return false;
			}
			catch (Exception ex)
			{
				// A failure on a shared connection rolls back the whole caller transaction and
				// clears bolIsExistIData, so later calls on this instance open their own
				// connections.
				if (bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin HRS_SmallSalarySubType", ex);
				objErrorException = ex;
				return false;
			} finally {
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}
		/// <summary>
		/// Loads into a new instance that shares this instance's connection, if any, and returns
		/// null when no row is found or the load fails.
		/// </summary>
		public HRS_SmallSalarySubType Get(Int32? intSmallSalarySubTypeID)
		{
			HRS_SmallSalarySubType objHRS_SmallSalarySubType = new HRS_SmallSalarySubType();
			if (bolIsExistIData) objHRS_SmallSalarySubType.IDB = objIData;
			objHRS_SmallSalarySubType.SmallSalarySubTypeID = intSmallSalarySubTypeID;
			if (objHRS_SmallSalarySubType.Get()) return objHRS_SmallSalarySubType;
			objErrorException = objHRS_SmallSalarySubType.ErrorException;
			// The child's flag can be false here while this one is true only when the child rolled
			// back the shared transaction, which also disconnected it, so this instance drops the
			// shared mode too.
			if (!objHRS_SmallSalarySubType.bolIsExistIData) bolIsExistIData = false;
			return null;
		}
		/// <summary>
		/// The pars array is passed whole to AddParameter, so its layout is whatever
		/// IData.AddParameter(object[]) expects.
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
				new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong HRS_SmallSalarySubType", ex);
				objErrorException = ex;
				return false;
			}
			finally
			{
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}

		/// <summary>
		/// Returns null on failure, so callers must test for null as well as for an empty table.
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
				new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong HRS_SmallSalarySubType", ex);
				objErrorException = ex;
				return null;
			}
			finally
			{
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}
		/// <summary>
		/// Runs the list procedure with no parameters.
		/// </summary>
		public DataTable GetAll()
		{
			return GetDataTable("HRS_SmallSalarySubType_GETALL");
		}
		/// <summary>
		/// The search criteria are forwarded unchanged to the search procedure.
		/// </summary>
		public DataTable Search(params object[] pars)
		{
			return GetDataTable("HRS_SmallSalarySubType_SEARCH", pars);
		}
		#endregion
		#region Thêm mới
		/// <summary>
		/// Sends every field except the ID, dates and UpdatedUser. The procedure's scalar result,
		/// converted to Int32, becomes the new ID; a result that does not convert throws, is
		/// caught, and leaves the ID unchanged with false returned.
		/// </summary>
		public Boolean Add()
		{
			if (!bolIsExistIData) objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("HRS_SmallSalarySubType_ADD");
				objIData.AddParameter(P_SmallSalarySubTypeName,strSmallSalarySubTypeName);
				objIData.AddParameter(P_Description,strDescription);
				objIData.AddParameter(P_IsDefault,bolIsDefault);
				objIData.AddParameter(P_IsActived,bolIsActived);
				objIData.AddParameter(P_CreatedUser,strCreatedUser);
				intSmallSalarySubTypeID = Convert.ToInt32(objIData.ExecStoreToString());
				return true;
			}
			catch (Exception ex)
			{
				if (bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin HRS_SmallSalarySubType", ex);
				objErrorException = ex;
				return false;
			}
			finally
			{
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}
		#endregion
		#region Cập nhật
		/// <summary>
		/// Sends UpdatedUser but neither CreatedUser nor either date.
		/// </summary>
		public Boolean Update()
		{
			if (!bolIsExistIData) objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("HRS_SmallSalarySubType_EDIT");
				objIData.AddParameter(P_SmallSalarySubTypeID,intSmallSalarySubTypeID);
				objIData.AddParameter(P_SmallSalarySubTypeName,strSmallSalarySubTypeName);
				objIData.AddParameter(P_Description,strDescription);
				objIData.AddParameter(P_IsDefault,bolIsDefault);
				objIData.AddParameter(P_IsActived,bolIsActived);
				objIData.AddParameter(P_UpdatedUser,strUpdatedUser);
				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception ex)
			{
				if (bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin HRS_SmallSalarySubType", ex);
				objErrorException = ex;
				return false;
			}
			finally
			{
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}
		#endregion
		#region Xóa
		/// <summary>
		/// Deletes by the current ID, which is sent as is even when null.
		/// </summary>
		public Boolean Delete()
		{
			if (!bolIsExistIData) objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("HRS_SmallSalarySubType_DELETE");
				objIData.AddParameter(P_SmallSalarySubTypeID,intSmallSalarySubTypeID);
				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception ex)
			{
				if (bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin HRS_SmallSalarySubType", ex);
				objErrorException = ex;
				return false;
			}
			finally
			{
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}
		/// <summary>
		/// Overwrites this instance's ID before deleting, so the instance keeps pointing at the
		/// deleted key afterward.
		/// </summary>
		public Boolean Delete(Int32? intSmallSalarySubTypeID)
		{
			this.intSmallSalarySubTypeID = intSmallSalarySubTypeID;
			return Delete();
		}
		#endregion
		#region Constructor
		public HRS_SmallSalarySubType()
		{
		}
		/// <summary>
		/// Loads at once on a per-call connection, because no IData can be set yet; a failure is
		/// silent, so check ErrorException or the fields afterward.
		/// </summary>
		public HRS_SmallSalarySubType(Int32? intSmallSalarySubTypeID)
		{
			this.intSmallSalarySubTypeID = intSmallSalarySubTypeID;
			Get();
		}
		#endregion
		#region .NET support

		/// <summary>
		/// Always creates a fresh IData, replacing any set through IDB. The shared flag is set only
		/// after both Connect and BeginTransaction succeed.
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
		/// Requires a prior successful BeginTransaction or a non-null IDB; with objIData still null
		/// this throws. After committing, the instance returns to per-call connections.
		/// </summary>
		public void CommitTransaction()
		{
			objIData.CommitTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}

		/// <summary>
		/// Also called from every catch block on a shared connection. Like commit, it disconnects
		/// and ends shared mode.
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
