/*
 * Maps one partner-type record between database results and typed fields, and runs the stored
 * procedures that load, list, search, insert, update and delete it. Each database method creates
 * its own IData when none is shared, runs its procedure and disconnects in finally. When an IData
 * is shared, set through IDB or BeginTransaction, the method reuses it, leaves it open, and rolls
 * the transaction back on failure. Errors are not thrown: they are logged through SystemError,
 * kept in ErrorException and reported as a false or null return. For several writes in one
 * transaction, call BeginTransaction, then the writes, then CommitTransaction.
 */
using System;
using System.Data;
using JalvoZo;

namespace CRMObject
{
	public class CRM_PartnerType
	{
		#region Constructor
		public CRM_PartnerType () {}
		/// <summary>
		/// Loads at once by setting the key and calling Get. Because a constructor cannot return
		/// Get's result, a missing row leaves the fields at their defaults, and a failure is seen
		/// only through ErrorException.
		/// </summary>
		public CRM_PartnerType(Int32? intPartnerTypeID)
		{
			this.intPartnerTypeID = intPartnerTypeID;
			Get();
		}
		#endregion 
		#region Constants
		/// <summary>
		/// P_ names are stored-procedure parameters and C_ names are result columns for the same
		/// fields; the Parse overloads read C_ names, while Get, Add, Update and Delete pass P_
		/// names.
		/// </summary>
		public const string P_PartnerTypeID = "@PartnerTypeID";
		public const string P_PartnerTypeCode = "@PartnerTypeCode";
		public const string P_PartnerTypeName = "@PartnerTypeName";
		public const string P_PartnerTypeNameEn = "@PartnerTypeNameEn";
		public const string P_BgColor = "@BgColor";
		public const string P_ForeColor = "@ForeColor";
		public const string P_IsForCustomer = "@IsForCustomer";
		public const string P_Description = "@Description";
		public const string P_IsDefault = "@IsDefault";
		public const string P_IsActived = "@IsActived";
		public const string P_OrderIndex = "@OrderIndex";
		public const string P_CreatedDate = "@CreatedDate";
		public const string P_CreatedUser = "@CreatedUser";
		public const string P_UpdatedDate = "@UpdatedDate";
		public const string P_UpdatedUser = "@UpdatedUser";
		public const string C_PartnerTypeID = "PartnerTypeID";
		public const string C_PartnerTypeCode = "PartnerTypeCode";
		public const string C_PartnerTypeName = "PartnerTypeName";
		public const string C_PartnerTypeNameEn = "PartnerTypeNameEn";
		public const string C_BgColor = "BgColor";
		public const string C_ForeColor = "ForeColor";
		public const string C_IsForCustomer = "IsForCustomer";
		public const string C_Description = "Description";
		public const string C_IsDefault = "IsDefault";
		public const string C_IsActived = "IsActived";
		public const string C_OrderIndex = "OrderIndex";
		public const string C_CreatedDate = "CreatedDate";
		public const string C_CreatedUser = "CreatedUser";
		public const string C_UpdatedDate = "UpdatedDate";
		public const string C_UpdatedUser = "UpdatedUser";
		#endregion
		#region Properties
		private Int32? intPartnerTypeID = null;
		public Int32? PartnerTypeID
		{
			get { return intPartnerTypeID; }
			set { intPartnerTypeID = value; }
		}
		private string strPartnerTypeCode = null;
		public string PartnerTypeCode
		{
			get { return strPartnerTypeCode; }
			set { strPartnerTypeCode = value; }
		}
		private string strPartnerTypeName = null;
		public string PartnerTypeName
		{
			get { return strPartnerTypeName; }
			set { strPartnerTypeName = value; }
		}
		private string strPartnerTypeNameEn = null;
		public string PartnerTypeNameEn
		{
			get { return strPartnerTypeNameEn; }
			set { strPartnerTypeNameEn = value; }
		}
		private Int32? intBgColor = null;
		public Int32? BgColor
		{
			get { return intBgColor; }
			set { intBgColor = value; }
		}
		private Int32? intForeColor = null;
		public Int32? ForeColor
		{
			get { return intForeColor; }
			set { intForeColor = value; }
		}
		/// <summary>
		/// Boolean fields start as false, so a DBNull column in Parse leaves false, or whatever
		/// value the object already held.
		/// </summary>
		private Boolean bolIsForCustomer = false;
		public Boolean IsForCustomer
		{
			get { return bolIsForCustomer; }
			set { bolIsForCustomer = value; }
		}
		private string strDescription = null;
		public string Description
		{
			get { return strDescription; }
			set { strDescription = value; }
		}
		private Boolean bolIsDefault = false;
		public Boolean IsDefault
		{
			get { return bolIsDefault; }
			set { bolIsDefault = value; }
		}
		private Boolean bolIsActived = false;
		public Boolean IsActived
		{
			get { return bolIsActived; }
			set { bolIsActived = value; }
		}
		private Int32? intOrderIndex = null;
		public Int32? OrderIndex
		{
			get { return intOrderIndex; }
			set { intOrderIndex = value; }
		}
		private DateTime? dtmCreatedDate = null;
		public DateTime? CreatedDate
		{
			get { return dtmCreatedDate; }
			set { dtmCreatedDate = value; }
		}
		private string strCreatedUser = null;
		public string CreatedUser
		{
			get { return strCreatedUser; }
			set { strCreatedUser = value; }
		}
		private DateTime? dtmUpdatedDate = null;
		public DateTime? UpdatedDate
		{
			get { return dtmUpdatedDate; }
			set { dtmUpdatedDate = value; }
		}
		private string strUpdatedUser = null;
		public string UpdatedUser
		{
			get { return strUpdatedUser; }
			set { strUpdatedUser = value; }
		}
		/// <summary>
		/// Setting IDB also sets bolIsExistIData, so every database method then uses this IData
		/// instead of creating and disconnecting its own.
		/// </summary>
		private IData objIData = null;
		public IData IDB
		{
			get { return objIData; }
			set { objIData = value; bolIsExistIData = value!=null; }
		}
		/// <summary>
		/// True while a shared IData is in use; it decides whether a method creates and disconnects
		/// its own IData, and whether it rolls back on error.
		/// </summary>
		private Boolean bolIsExistIData = false;
		private Exception objErrorException = null;
		public Exception ErrorException
		{
			get { return objErrorException; }
			set { objErrorException = value; }
		}
		#endregion
		
		#region Methods
		/// <summary>
		/// Reads the current row of a reader the caller has already advanced. Each column name is
		/// compared, upper-cased, against every known column, so column order does not matter and
		/// unknown columns are skipped. An absent or DBNull column keeps the field's earlier value.
		/// A conversion error is logged and returns false, and fields assigned before it stay set.
		/// </summary>
		public Boolean Parse(IDataReader reader) {
			try {
				// Example: for columns PartnerTypeID=5 and partnertypename='X', intPartnerTypeID
				// becomes 5 and strPartnerTypeName becomes X, because both names upper-case to
				// match the constants; all other fields keep their values.
				for (int i = 0; i < reader.FieldCount; i++) {
					if(reader.GetName(i).ToUpper().Equals(C_PartnerTypeID.ToUpper()) && !Convert.IsDBNull(reader[C_PartnerTypeID])) intPartnerTypeID = Convert.ToInt32(reader[C_PartnerTypeID]);
					if(reader.GetName(i).ToUpper().Equals(C_PartnerTypeCode.ToUpper()) && !Convert.IsDBNull(reader[C_PartnerTypeCode])) strPartnerTypeCode = Convert.ToString(reader[C_PartnerTypeCode]);
					if(reader.GetName(i).ToUpper().Equals(C_PartnerTypeName.ToUpper()) && !Convert.IsDBNull(reader[C_PartnerTypeName])) strPartnerTypeName = Convert.ToString(reader[C_PartnerTypeName]);
					if(reader.GetName(i).ToUpper().Equals(C_PartnerTypeNameEn.ToUpper()) && !Convert.IsDBNull(reader[C_PartnerTypeNameEn])) strPartnerTypeNameEn = Convert.ToString(reader[C_PartnerTypeNameEn]);
					if(reader.GetName(i).ToUpper().Equals(C_BgColor.ToUpper()) && !Convert.IsDBNull(reader[C_BgColor])) intBgColor = Convert.ToInt32(reader[C_BgColor]);
					if(reader.GetName(i).ToUpper().Equals(C_ForeColor.ToUpper()) && !Convert.IsDBNull(reader[C_ForeColor])) intForeColor = Convert.ToInt32(reader[C_ForeColor]);
					if(reader.GetName(i).ToUpper().Equals(C_IsForCustomer.ToUpper()) && !Convert.IsDBNull(reader[C_IsForCustomer])) bolIsForCustomer = Convert.ToBoolean(reader[C_IsForCustomer]);
					if(reader.GetName(i).ToUpper().Equals(C_Description.ToUpper()) && !Convert.IsDBNull(reader[C_Description])) strDescription = Convert.ToString(reader[C_Description]);
					if(reader.GetName(i).ToUpper().Equals(C_IsDefault.ToUpper()) && !Convert.IsDBNull(reader[C_IsDefault])) bolIsDefault = Convert.ToBoolean(reader[C_IsDefault]);
					if(reader.GetName(i).ToUpper().Equals(C_IsActived.ToUpper()) && !Convert.IsDBNull(reader[C_IsActived])) bolIsActived = Convert.ToBoolean(reader[C_IsActived]);
					if(reader.GetName(i).ToUpper().Equals(C_OrderIndex.ToUpper()) && !Convert.IsDBNull(reader[C_OrderIndex])) intOrderIndex = Convert.ToInt32(reader[C_OrderIndex]);
					if(reader.GetName(i).ToUpper().Equals(C_CreatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedDate])) dtmCreatedDate = Convert.ToDateTime(reader[C_CreatedDate]);
					if(reader.GetName(i).ToUpper().Equals(C_CreatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedUser])) strCreatedUser = Convert.ToString(reader[C_CreatedUser]);
					if(reader.GetName(i).ToUpper().Equals(C_UpdatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedDate])) dtmUpdatedDate = Convert.ToDateTime(reader[C_UpdatedDate]);
					if(reader.GetName(i).ToUpper().Equals(C_UpdatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedUser])) strUpdatedUser = Convert.ToString(reader[C_UpdatedUser]);
				}
				return true;
			}
			catch(Exception objException) {
				new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong CRM_PartnerType", objException);
				this.objErrorException = objException;
				return false;
			}
		}
		/// <summary>
		/// Unlike the reader overload, every listed column must exist in the row's table. Indexing
		/// a missing column throws, which is caught and logged, and the method returns false with
		/// the earlier fields already assigned.
		/// </summary>
		public Boolean Parse(DataRow drw) {
			try {
				if(!Convert.IsDBNull(drw[C_PartnerTypeID])) intPartnerTypeID = Convert.ToInt32(drw[C_PartnerTypeID]);
				if(!Convert.IsDBNull(drw[C_PartnerTypeCode])) strPartnerTypeCode = Convert.ToString(drw[C_PartnerTypeCode]);
				if(!Convert.IsDBNull(drw[C_PartnerTypeName])) strPartnerTypeName = Convert.ToString(drw[C_PartnerTypeName]);
				if(!Convert.IsDBNull(drw[C_PartnerTypeNameEn])) strPartnerTypeNameEn = Convert.ToString(drw[C_PartnerTypeNameEn]);
				if(!Convert.IsDBNull(drw[C_BgColor])) intBgColor = Convert.ToInt32(drw[C_BgColor]);
				if(!Convert.IsDBNull(drw[C_ForeColor])) intForeColor = Convert.ToInt32(drw[C_ForeColor]);
				if(!Convert.IsDBNull(drw[C_IsForCustomer])) bolIsForCustomer = Convert.ToBoolean(drw[C_IsForCustomer]);
				if(!Convert.IsDBNull(drw[C_Description])) strDescription = Convert.ToString(drw[C_Description]);
				if(!Convert.IsDBNull(drw[C_IsDefault])) bolIsDefault = Convert.ToBoolean(drw[C_IsDefault]);
				if(!Convert.IsDBNull(drw[C_IsActived])) bolIsActived = Convert.ToBoolean(drw[C_IsActived]);
				if(!Convert.IsDBNull(drw[C_OrderIndex])) intOrderIndex = Convert.ToInt32(drw[C_OrderIndex]);
				if(!Convert.IsDBNull(drw[C_CreatedDate])) dtmCreatedDate = Convert.ToDateTime(drw[C_CreatedDate]);
				if(!Convert.IsDBNull(drw[C_CreatedUser])) strCreatedUser = Convert.ToString(drw[C_CreatedUser]);
				if(!Convert.IsDBNull(drw[C_UpdatedDate])) dtmUpdatedDate = Convert.ToDateTime(drw[C_UpdatedDate]);
				if(!Convert.IsDBNull(drw[C_UpdatedUser])) strUpdatedUser = Convert.ToString(drw[C_UpdatedUser]);
				return true;
			}
			catch(Exception objException) {
				new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong CRM_PartnerType", objException);
				this.objErrorException = objException;
				return false;
			}
		}
		/// <summary>
		/// Loads by intPartnerTypeID through CRM_PartnerType_GET. It returns true only when a row
		/// is read and parsed. When no row comes back it returns false without touching
		/// ErrorException.
		/// </summary>
		public Boolean Get() {
			if(!bolIsExistIData) objIData = Data.CreateData();
			IDataReader objIDataReader;
			try {
				objIData.CreateNewStoredProcedure("CRM_PartnerType_GET");
				objIData.AddParameter(P_PartnerTypeID, intPartnerTypeID);
				objIDataReader = objIData.ExecStoreToDataReader();
				// Only the first row is read; any further rows are ignored.
				if(objIDataReader.Read()) {
					if(Parse(objIDataReader)) {
						objIDataReader.Close();
						return true;
					}
				}
				objIDataReader.Close();
				return false;
			}
			catch(Exception objException) {
				// A failure inside a shared transaction rolls back and disconnects the shared
				// IData and clears the flag, so later calls on this object create their own IData.
				if(bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin CRM_PartnerType", objException);
				this.objErrorException = objException;
				return false;
			}
			finally {
				// An IData this method created is released here on every path; a shared one stays
				// open for the caller's next commands.
				if(!bolIsExistIData) this.objIData.Disconnect();
			}
		}
		/// <summary>
		/// Returns a new instance loaded with the given key and leaves this object's fields
		/// untouched. The new instance uses this object's shared IData if one is held. When its Get
		/// fails, the method returns null and copies the error into this object.
		/// </summary>
		public CRM_PartnerType Get(Int32? intPartnerTypeID)
		{
			var objCRM_PartnerType = new CRM_PartnerType();
			if(this.bolIsExistIData)
				objCRM_PartnerType.IDB = this.objIData;
			objCRM_PartnerType.PartnerTypeID = intPartnerTypeID;
			if(objCRM_PartnerType.Get())
				return objCRM_PartnerType;
			else
			{
				this.objErrorException = objCRM_PartnerType.ErrorException;
				// If the child's Get rolled back the shared transaction, the child cleared its
				// flag; clearing this object's flag too stops it from using the IData that was
				// just disconnected.
				if(!objCRM_PartnerType.bolIsExistIData) this.bolIsExistIData = false;
				return null;
			}
		}
		/// <summary>
		/// Runs any stored procedure that returns no result set. pars is handed to AddParameter as
		/// one array, and IData decides how that array is laid out.
		/// </summary>
		public Boolean ExecNonQuery(string storeName, params object[] pars)
		{
			if(!bolIsExistIData) objIData = Data.CreateData();
			try {
				objIData.CreateNewStoredProcedure(storeName);
				objIData.AddParameter(pars);
				objIData.ExecNonQuery();
				return true;
			}
			catch(Exception objException) {
				if(bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong CRM_PartnerType", objException);
				this.objErrorException = objException;
				return false;
			}
			finally{
				if(!bolIsExistIData) this.objIData.Disconnect();
			}
		}
		/// <summary>
		/// Returns the procedure's result as a DataTable, or null when it fails. The exception path
		/// follows the same rollback and logging rules as the other methods.
		/// </summary>
		public DataTable GetDataTable(string storeName, params object[] pars)
		{
			if(!bolIsExistIData) objIData = Data.CreateData();
			try {
				objIData.CreateNewStoredProcedure(storeName);
				objIData.AddParameter(pars);
				return objIData.ExecStoreToDataTable();
			}
			catch(Exception objException) {
				if(bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong CRM_PartnerType", objException);
				this.objErrorException = objException;
				return null;
			}
			finally{
				if(!bolIsExistIData) this.objIData.Disconnect();
			}
		}
		/// <summary>
		/// Passes no parameters; Search below forwards its arguments unchanged to
		/// CRM_PartnerType_SEARCH.
		/// </summary>
		public DataTable GetAll() {
			return GetDataTable("CRM_PartnerType_GETALL");
		}
		public DataTable Search(params object[] pars) {
			return GetDataTable("CRM_PartnerType_SEARCH", pars);
		}
		/// <summary>
		/// Inserts the current fields through CRM_PartnerType_ADD. It does not send the ID, the two
		/// dates or UpdatedUser. It stores the procedure's returned value as the new key, so after
		/// a true result PartnerTypeID names the new row.
		/// </summary>
		public Boolean Add() {
			if(!bolIsExistIData) objIData = Data.CreateData();
			try {
				objIData.CreateNewStoredProcedure("CRM_PartnerType_ADD");
				objIData.AddParameter(P_PartnerTypeCode, strPartnerTypeCode);
				objIData.AddParameter(P_PartnerTypeName, strPartnerTypeName);
				objIData.AddParameter(P_PartnerTypeNameEn, strPartnerTypeNameEn);
				objIData.AddParameter(P_BgColor, intBgColor);
				objIData.AddParameter(P_ForeColor, intForeColor);
				objIData.AddParameter(P_IsForCustomer, bolIsForCustomer);
				objIData.AddParameter(P_Description, strDescription);
				objIData.AddParameter(P_IsDefault, bolIsDefault);
				objIData.AddParameter(P_IsActived, bolIsActived);
				objIData.AddParameter(P_OrderIndex, intOrderIndex);
				objIData.AddParameter(P_CreatedUser, strCreatedUser);
				// Example: if the procedure returns "17", intPartnerTypeID becomes 17. If the
				// value cannot convert to Int32, the catch block returns false after the procedure
				// has already run.
				intPartnerTypeID = Convert.ToInt32(objIData.ExecStoreToString());
				return true;
			}
			catch(Exception objException) {
				if(bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin CRM_PartnerType", objException);
				this.objErrorException = objException;
				return false;
			}
			finally {
				if(!bolIsExistIData) this.objIData.Disconnect();
			}
		}
		/// <summary>
		/// Writes every editable field to the row named by intPartnerTypeID. CreatedUser and both
		/// dates are not sent, so UpdatedUser must be set before the call. It returns true whenever
		/// the procedure runs without an exception, whether or not a row matched.
		/// </summary>
		public Boolean Update() {
			if(!bolIsExistIData) objIData = Data.CreateData();
			try {
				objIData.CreateNewStoredProcedure("CRM_PartnerType_EDIT");
				objIData.AddParameter(P_PartnerTypeID, intPartnerTypeID);
				objIData.AddParameter(P_PartnerTypeCode, strPartnerTypeCode);
				objIData.AddParameter(P_PartnerTypeName, strPartnerTypeName);
				objIData.AddParameter(P_PartnerTypeNameEn, strPartnerTypeNameEn);
				objIData.AddParameter(P_BgColor, intBgColor);
				objIData.AddParameter(P_ForeColor, intForeColor);
				objIData.AddParameter(P_IsForCustomer, bolIsForCustomer);
				objIData.AddParameter(P_Description, strDescription);
				objIData.AddParameter(P_IsDefault, bolIsDefault);
				objIData.AddParameter(P_IsActived, bolIsActived);
				objIData.AddParameter(P_OrderIndex, intOrderIndex);
				objIData.AddParameter(P_UpdatedUser, strUpdatedUser);
				objIData.ExecNonQuery();
				return true;
			}
			catch(Exception objException) {
				if(bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin CRM_PartnerType", objException);
				this.objErrorException = objException;
				return false;
			}
			finally {
				if(!bolIsExistIData) this.objIData.Disconnect();
			}
		}
		/// <summary>
		/// Deletes by the current intPartnerTypeID alone; no other field is sent.
		/// </summary>
		public Boolean Delete() {
			if(!bolIsExistIData) objIData = Data.CreateData();
			try {
				objIData.CreateNewStoredProcedure("CRM_PartnerType_DELETE");
				objIData.AddParameter(P_PartnerTypeID, intPartnerTypeID);
				objIData.ExecNonQuery();
				return true;
			}
			catch(Exception objException) {
				if(bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin CRM_PartnerType", objException);
				this.objErrorException = objException;
				return false;
			}
			finally {
				if(!bolIsExistIData) this.objIData.Disconnect();
			}
		}
		/// <summary>
		/// Overwrites this object's key before deleting, so the object still holds the deleted ID
		/// afterwards.
		/// </summary>
		public Boolean Delete(Int32? intPartnerTypeID) {
			this.intPartnerTypeID = intPartnerTypeID;
			return Delete();
		}
		/// <summary>
		/// Creates a fresh IData, connects and begins a transaction. bolIsExistIData is set only
		/// after both steps succeed, so on failure later methods keep creating their own IData.
		/// </summary>
		public Boolean BeginTransaction() {
			objIData = Data.CreateData();
			try {
				objIData.Connect();
				objIData.BeginTransaction();
				bolIsExistIData = true;
				return true;
			}
			catch (Exception objException) {
				this.objErrorException = objException;
				return false;
			}
		}
		/// <summary>
		/// Needs a prior BeginTransaction or an IDB set by the caller, because objIData is used
		/// directly. Afterwards each call creates its own IData again.
		/// </summary>
		public void CommitTransaction() {
			objIData.CommitTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}
		/// <summary>
		/// Every failing database method also calls this while an IData is shared. After such an
		/// automatic rollback the flag is already false and the IData is disconnected.
		/// </summary>
		public void RollBackTransaction() {
			objIData.RollBackTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}
		#endregion
	}
}
