/*
 * Maps one device category record to fields and runs its stored procedures (load, list, search,
 * add, edit, delete) through an IData connection. Each database method opens its own connection
 * and disconnects it in finally, unless a connection is shared through IDB or BeginTransaction.
 * With a shared connection the methods leave it open, and any failure rolls the transaction back,
 * which also ends the sharing. Failures never propagate: they are recorded through SystemError,
 * stored in ErrorException, and reported as false or null.
 */
using System;
using System.Data;
using JalvoZo;

namespace FamObject 
{
	public class FAM_DeviceCategory
	{
		#region Declare to store procedude' s parameter.
		/// <summary>
		/// Parameter names passed to the FAM_DeviceCategory_* stored procedures; they pair with the
		/// column names below.
		/// </summary>
		public const string P_DeviceCategoryID = "@DeviceCategoryID";
		public const string P_DeviceCategoryCode = "@DeviceCategoryCode";
		public const string P_DeviceCategoryName = "@DeviceCategoryName";
		public const string P_DeviceBranchID = "@DeviceBranchID";
		public const string P_Description = "@Description";
		public const string P_IsDefault = "@IsDefault";
		public const string P_IsActived = "@IsActived";
		public const string P_OrderIndex = "@OrderIndex";
		public const string P_CreatedDate = "@CreatedDate";
		public const string P_CreatedUser = "@CreatedUser";
		public const string P_UpdatedDate = "@UpdatedDate";
		public const string P_UpdatedUser = "@UpdatedUser";
		#endregion
		
		#region Const to store column' s name.
		/// <summary>
		/// Column names read by both Parse overloads; they must match the result columns of the
		/// GET, GETALL and SEARCH procedures.
		/// </summary>
		public const string C_DeviceCategoryID = "DeviceCategoryID";
		public const string C_DeviceCategoryCode = "DeviceCategoryCode";
		public const string C_DeviceCategoryName = "DeviceCategoryName";
		public const string C_DeviceBranchID = "DeviceBranchID";
		public const string C_Description = "Description";
		public const string C_IsDefault = "IsDefault";
		public const string C_IsActived = "IsActived";
		public const string C_OrderIndex = "OrderIndex";
		public const string C_CreatedDate = "CreatedDate";
		public const string C_CreatedUser = "CreatedUser";
		public const string C_UpdatedDate = "UpdatedDate";
		public const string C_UpdatedUser = "UpdatedUser";
		#endregion
		
		#region Private members for properties.
		private int? intDeviceCategoryID = null;
		private string strDeviceCategoryCode = null;
		private string strDeviceCategoryName = null;
		private int? intDeviceBranchID = null;
		private string strDescription = null;
		/// <summary>
		/// These flags are not nullable, so a NULL column leaves them at false (or at any value set
		/// earlier).
		/// </summary>
		private bool bolIsDefault = false;
		private bool bolIsActived = false;
		private long? lngOrderIndex = null;
		private DateTime? dtmCreatedDate = null;
		private string strCreatedUser = null;
		private DateTime? dtmUpdatedDate = null;
		private string strUpdatedUser = null;
		#endregion
		
		#region Private Data.
		private IData objIData = null;
		/// <summary>
		/// True while objIData is owned outside a single call, set by IDB or BeginTransaction. The
		/// database methods then neither create nor disconnect it, and on error they roll back.
		/// </summary>
		private bool bolIsExistIData = false;
		/// <summary>
		/// Holds the most recent caught exception; it is never cleared on success, so it can be
		/// stale.
		/// </summary>
		private Exception objErrorException = null;
		#endregion
		
		#region Constructor and Destructor.
		public FAM_DeviceCategory()
		{
		}

		/// <summary>
		/// Loads immediately, but the result of Get is discarded; callers can only detect a failed
		/// load through ErrorException or through fields that are still null.
		/// </summary>
		public FAM_DeviceCategory(int? intDeviceCategoryID)
		{
			this.intDeviceCategoryID = intDeviceCategoryID;
			Get();
		}
		#endregion
		
		#region Public properties.
		public int? DeviceCategoryID {
			get { return intDeviceCategoryID; }
			set { intDeviceCategoryID = value; }
		}
		
		public string DeviceCategoryCode {
			get { return strDeviceCategoryCode; }
			set { strDeviceCategoryCode = value; }
		}
		
		public string DeviceCategoryName {
			get { return strDeviceCategoryName; }
			set { strDeviceCategoryName = value; }
		}
		
		public int? DeviceBranchID {
			get { return intDeviceBranchID; }
			set { intDeviceBranchID = value; }
		}
		
		public string Description {
			get { return strDescription; }
			set { strDescription = value; }
		}
		
		public bool IsDefault {
			get { return bolIsDefault; }
			set { bolIsDefault = value; }
		}
		
		public bool IsActived {
			get { return bolIsActived; }
			set { bolIsActived = value; }
		}
		
		public long? OrderIndex {
			get { return lngOrderIndex; }
			set { lngOrderIndex = value; }
		}
		
		public DateTime? CreatedDate {
			get { return dtmCreatedDate; }
			set { dtmCreatedDate = value; }
		}
		
		public string CreatedUser {
			get { return strCreatedUser; }
			set { strCreatedUser = value; }
		}
		
		public DateTime? UpdatedDate {
			get { return dtmUpdatedDate; }
			set { dtmUpdatedDate = value; }
		}
		
		public string UpdatedUser {
			get { return strUpdatedUser; }
			set { strUpdatedUser = value; }
		}
		
		public IData IDB {
			get { return objIData; }
			set { objIData = value;
				// Assigning null clears sharing, so later calls go back to opening their own
				// connections.
				bolIsExistIData = (value != null);
			}
		}
		
		public Exception ErrorException {
			get { return objErrorException; }
			set { objErrorException = value; }
		}
		#endregion
		
		#region Public methods.
		/// <summary>
		/// Walks the reader's columns and compares each name against every known column, ignoring
		/// case, then reads the value by the constant name. Columns the reader lacks are skipped,
		/// and NULL values leave the field unchanged. For example, a reader with only
		/// "devicecategoryid" and "DeviceCategoryName" sets just those two fields.
		/// </summary>
		public bool Parse(IDataReader reader)
		{
		   try
		   {
		       for (int i = 0; i < reader.FieldCount; i++)
		       {
		           if (reader.GetName(i).ToUpper().Equals(C_DeviceCategoryID.ToUpper()) && (!Convert.IsDBNull(reader[C_DeviceCategoryID])))
					   intDeviceCategoryID = Convert.ToInt32(reader[C_DeviceCategoryID]);                
		           if (reader.GetName(i).ToUpper().Equals(C_DeviceCategoryCode.ToUpper()) && (!Convert.IsDBNull(reader[C_DeviceCategoryCode])))
					   strDeviceCategoryCode = Convert.ToString(reader[C_DeviceCategoryCode]);                
		           if (reader.GetName(i).ToUpper().Equals(C_DeviceCategoryName.ToUpper()) && (!Convert.IsDBNull(reader[C_DeviceCategoryName])))
					   strDeviceCategoryName = Convert.ToString(reader[C_DeviceCategoryName]);                
		           if (reader.GetName(i).ToUpper().Equals(C_DeviceBranchID.ToUpper()) && (!Convert.IsDBNull(reader[C_DeviceBranchID])))
					   intDeviceBranchID = Convert.ToInt32(reader[C_DeviceBranchID]);                
		           if (reader.GetName(i).ToUpper().Equals(C_Description.ToUpper()) && (!Convert.IsDBNull(reader[C_Description])))
					   strDescription = Convert.ToString(reader[C_Description]);                
		           if (reader.GetName(i).ToUpper().Equals(C_IsDefault.ToUpper()) && (!Convert.IsDBNull(reader[C_IsDefault])))
					   bolIsDefault = Convert.ToBoolean(reader[C_IsDefault]);                
		           if (reader.GetName(i).ToUpper().Equals(C_IsActived.ToUpper()) && (!Convert.IsDBNull(reader[C_IsActived])))
					   bolIsActived = Convert.ToBoolean(reader[C_IsActived]);                
		           if (reader.GetName(i).ToUpper().Equals(C_OrderIndex.ToUpper()) && (!Convert.IsDBNull(reader[C_OrderIndex])))
					   lngOrderIndex = Convert.ToInt64(reader[C_OrderIndex]);                
		           if (reader.GetName(i).ToUpper().Equals(C_CreatedDate.ToUpper()) && (!Convert.IsDBNull(reader[C_CreatedDate])))
					   dtmCreatedDate = Convert.ToDateTime(reader[C_CreatedDate]);                
		           if (reader.GetName(i).ToUpper().Equals(C_CreatedUser.ToUpper()) && (!Convert.IsDBNull(reader[C_CreatedUser])))
					   strCreatedUser = Convert.ToString(reader[C_CreatedUser]);                
		           if (reader.GetName(i).ToUpper().Equals(C_UpdatedDate.ToUpper()) && (!Convert.IsDBNull(reader[C_UpdatedDate])))
					   dtmUpdatedDate = Convert.ToDateTime(reader[C_UpdatedDate]);                
		           if (reader.GetName(i).ToUpper().Equals(C_UpdatedUser.ToUpper()) && (!Convert.IsDBNull(reader[C_UpdatedUser])))
					   strUpdatedUser = Convert.ToString(reader[C_UpdatedUser]);
		       }
		       return true;
		   }
		   catch (Exception ex)
		   {
				// The exception is recorded through SystemError and also kept in ErrorException;
				// the method reports failure instead of throwing.
				new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong FAM_DeviceCategory", ex);
				objErrorException = ex;
		     	return false;
		    }
		}
		
		/// <summary>
		/// Unlike the reader overload, this one requires every listed column in the row's table. A
		/// missing column makes the DataRow indexer throw ArgumentException, so it returns false,
		/// and the fields assigned before that point keep their new values.
		/// </summary>
		public bool Parse(DataRow drw)
		{
			try
		   {
				if (!Convert.IsDBNull(drw[C_DeviceCategoryID]))
					intDeviceCategoryID = Convert.ToInt32(drw[C_DeviceCategoryID]);                
				if (!Convert.IsDBNull(drw[C_DeviceCategoryCode]))
					strDeviceCategoryCode = Convert.ToString(drw[C_DeviceCategoryCode]);                
				if (!Convert.IsDBNull(drw[C_DeviceCategoryName]))
					strDeviceCategoryName = Convert.ToString(drw[C_DeviceCategoryName]);                
				if (!Convert.IsDBNull(drw[C_DeviceBranchID]))
					intDeviceBranchID = Convert.ToInt32(drw[C_DeviceBranchID]);                
				if (!Convert.IsDBNull(drw[C_Description]))
					strDescription = Convert.ToString(drw[C_Description]);                
				if (!Convert.IsDBNull(drw[C_IsDefault]))
					bolIsDefault = Convert.ToBoolean(drw[C_IsDefault]);                
				if (!Convert.IsDBNull(drw[C_IsActived]))
					bolIsActived = Convert.ToBoolean(drw[C_IsActived]);                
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
		   catch (Exception ex)
		   {
				new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong FAM_DeviceCategory", ex);
				objErrorException = ex;
		     	return false;
		    }
		}
		#endregion
		
		#region Public methods using store procedure.
		/// <summary>
		/// Loads by the current DeviceCategoryID. Only the first row is parsed. The method returns
		/// false when there is no row or Parse fails, and fields the row does not fill keep their
		/// previous values.
		/// </summary>
		public bool Get()
		{
			if (!bolIsExistIData)
				objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("FAM_DeviceCategory_GET");
				objIData.AddParameter(P_DeviceCategoryID, intDeviceCategoryID);
				IDataReader drd = objIData.ExecStoreToDataReader();
				// An empty result returns false without setting ErrorException, so a missing ID is
				// indistinguishable from an earlier stale error unless the caller clears it.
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
			catch (Exception ex)
			{
				// RollBackTransaction sets bolIsExistIData to false, so after a failure inside a
				// transaction this object stops using the shared connection.
				if (bolIsExistIData)
					RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin FAM_DeviceCategory", ex);
				objErrorException = ex;
		        return false;
			}
			finally
			{
				if (!bolIsExistIData)
					objIData.Disconnect();
			}
		}
		
		/// <summary>
		/// The new instance shares this object's IDB when one is shared, so the load runs inside any
		/// open transaction. On failure its error is copied here and null is returned.
		/// </summary>
		public FAM_DeviceCategory Get(int? intDeviceCategoryID)
		{
			FAM_DeviceCategory objFAM_DeviceCategory = new FAM_DeviceCategory();
			if (bolIsExistIData)
				objFAM_DeviceCategory.IDB = objIData;
			objFAM_DeviceCategory.DeviceCategoryID = intDeviceCategoryID;
			if (objFAM_DeviceCategory.Get())
				return objFAM_DeviceCategory;
			else
			{
				objErrorException = objFAM_DeviceCategory.ErrorException;
				// The inner Get may have rolled back the shared transaction and cleared its own
				// flag; copying that flag keeps this object from reusing a connection that is now
				// disconnected.
				bolIsExistIData = objFAM_DeviceCategory.bolIsExistIData;
				return null;
			}
		}
		
		/// <summary>
		/// Runs any named stored procedure and hands the whole pars array to AddParameter. How the
		/// values are bound depends on IData, so pass them in the form it expects.
		/// </summary>
		public bool ExecNonQuery(string storeName, params Object[] pars)
		{
			if (!bolIsExistIData)
				objIData = Data.CreateData();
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
				new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong FAM_DeviceCategory", ex);
				objErrorException = ex;
		     	return false;
			}
			finally
			{
				if (!bolIsExistIData)
					objIData.Disconnect();
			}
		}	
		
		/// <summary>
		/// Returns null on failure, so a caller must tell null (error) apart from an empty table
		/// (no rows).
		/// </summary>
		public DataTable GetDataTable(string storeName, params Object[] pars)
		{
			if (!bolIsExistIData)
				objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure(storeName);
				objIData.AddParameter(pars);
				return objIData.ExecStoreToDataTable();
			}
			catch (Exception ex)
			{
				if (bolIsExistIData)
					RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong FAM_DeviceCategory", ex);
				objErrorException = ex;
		     	return null;
			}
			finally
			{
				if (!bolIsExistIData)
					objIData.Disconnect();
			}
		}	
		
		public DataTable GetAll()
		{
			// No arguments are given, so pars is an empty array.
			return GetDataTable("FAM_DeviceCategory_GETALL");
		}
		
		public DataTable Search(params Object[] pars)
		{
			return GetDataTable("FAM_DeviceCategory_SEARCH", pars);
		}
		
		/// <summary>
		/// The ID is not sent, and CreatedDate, UpdatedUser and UpdatedDate are never passed. After
		/// success, DeviceCategoryID holds the value the procedure returns.
		/// </summary>
		public bool Add()
		{
			if (!bolIsExistIData)
				objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("FAM_DeviceCategory_ADD");
				objIData.AddParameter(P_DeviceCategoryCode, strDeviceCategoryCode);
				objIData.AddParameter(P_DeviceCategoryName, strDeviceCategoryName);
				objIData.AddParameter(P_DeviceBranchID, intDeviceBranchID);
				objIData.AddParameter(P_Description, strDescription);
				objIData.AddParameter(P_IsDefault, bolIsDefault);
				objIData.AddParameter(P_IsActived, bolIsActived);
				objIData.AddParameter(P_OrderIndex, lngOrderIndex);
				objIData.AddParameter(P_CreatedUser, strCreatedUser);
				// The procedure's scalar result comes back as text and is converted to int. A null
				// result gives 0, and non-numeric text throws FormatException, which the catch
				// turns into a false return.
				intDeviceCategoryID = Convert.ToInt32(objIData.ExecStoreToString());
				return true;
			}
			catch (Exception ex)
			{
				if (bolIsExistIData)
					RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin FAM_DeviceCategory", ex);
				objErrorException = ex;
		     	return false;
			}
			finally
			{
				if (!bolIsExistIData)
					objIData.Disconnect();
			}
		}
		
		/// <summary>
		/// Rows are matched by DeviceCategoryID, so load or set it first. Only UpdatedUser is sent
		/// for auditing; CreatedUser and both dates are not passed.
		/// </summary>
		public bool Update()
		{
			if (!bolIsExistIData)
				objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("FAM_DeviceCategory_EDIT");
				objIData.AddParameter(P_DeviceCategoryID, intDeviceCategoryID);
				objIData.AddParameter(P_DeviceCategoryCode, strDeviceCategoryCode);
				objIData.AddParameter(P_DeviceCategoryName, strDeviceCategoryName);
				objIData.AddParameter(P_DeviceBranchID, intDeviceBranchID);
				objIData.AddParameter(P_Description, strDescription);
				objIData.AddParameter(P_IsDefault, bolIsDefault);
				objIData.AddParameter(P_IsActived, bolIsActived);
				objIData.AddParameter(P_OrderIndex, lngOrderIndex);
				objIData.AddParameter(P_UpdatedUser, strUpdatedUser);
				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception ex)
			{
				if (bolIsExistIData)
					RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin FAM_DeviceCategory", ex);
				objErrorException = ex;
		     	return false;
			}
			finally
			{
				if (!bolIsExistIData)
					objIData.Disconnect();
			}
		}
		
		/// <summary>
		/// Deletes by the current DeviceCategoryID; a null ID is passed through unchanged to the
		/// procedure.
		/// </summary>
		public bool Delete()
		{
			if (!bolIsExistIData)
				objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("FAM_DeviceCategory_DELETE");
				objIData.AddParameter(P_DeviceCategoryID, intDeviceCategoryID);
				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception ex)
			{
				if (bolIsExistIData)
					RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin FAM_DeviceCategory", ex);
				objErrorException = ex;
		     	return false;
			}
			finally
			{
				if (!bolIsExistIData)
					objIData.Disconnect();
			}
		}
		
		/// <summary>
		/// Overwrites this object's DeviceCategoryID before deleting, so the object then refers to
		/// the deleted record.
		/// </summary>
		public bool Delete(int? intDeviceCategoryID)
		{
			this.intDeviceCategoryID = intDeviceCategoryID;
			return Delete();
		}
		
		/// <summary>
		/// Always creates a new IData, replacing whatever objIData held. Sharing is switched on
		/// only after both Connect and BeginTransaction succeed. On failure the flag keeps its old
		/// value, and the exception is stored but not logged through SystemError.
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
		/// Requires an earlier successful BeginTransaction (or an IDB assignment); otherwise
		/// objIData may be null and this throws. Afterwards the connection is closed, and later
		/// calls open their own.
		/// </summary>
		public void CommitTransaction()
		{
			objIData.CommitTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}

		/// <summary>
		/// Called by every database method's catch block while sharing is on, as well as by callers
		/// directly. Afterwards the object no longer shares a connection, so calls made after a
		/// rollback run outside any transaction.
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
