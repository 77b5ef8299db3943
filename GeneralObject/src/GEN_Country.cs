using System;
using System.Data;
using JalvoZo;

namespace GeneralObject
{
	public class GEN_Country
	{
		public const string P_CountryID = "@CountryID";
		public const string P_CountryName = "@CountryName";
		public const string P_Description = "@Description";
		public const string P_IsDefault = "@IsDefault";
		public const string P_IsActived = "@IsActived";
		public const string P_CreatedDate = "@CreatedDate";
		public const string P_CreatedUser = "@CreatedUser";
		public const string P_UpdatedDate = "@UpdatedDate";
		public const string P_UpdatedUser = "@UpdatedUser";

		private string strCountryID = null;
		private string strCountryName = null;
		private string strDescription = null;
		private bool bolIsDefault = false;
		private bool bolIsActived = false;
		private DateTime? dtmCreatedDate = null;
		private string strCreatedUser = null;
		private DateTime? dtmUpdatedDate = null;
		private string strUpdatedUser = null;

		public const string C_CountryID = "CountryID";
		public const string C_CountryName = "CountryName";
		public const string C_Description = "Description";
		public const string C_IsDefault = "IsDefault";
		public const string C_IsActived = "IsActived";
		public const string C_CreatedDate = "CreatedDate";
		public const string C_CreatedUser = "CreatedUser";
		public const string C_UpdatedDate = "UpdatedDate";
		public const string C_UpdatedUser = "UpdatedUser";

#region Properties
		public string CountryID { get { return strCountryID; } set { strCountryID = value; }}
		public string CountryName { get { return strCountryName; } set { strCountryName = value; }}
		public string Description { get { return strDescription; } set { strDescription = value; }}
		public bool IsDefault { get { return bolIsDefault; } set { bolIsDefault = value; }}
		public bool IsActived { get { return bolIsActived; } set { bolIsActived = value; }}
		public DateTime? CreatedDate { get { return dtmCreatedDate; } set { dtmCreatedDate = value; }}
		public string CreatedUser { get { return strCreatedUser; } set { strCreatedUser = value; }}
		public DateTime? UpdatedDate { get { return dtmUpdatedDate; } set { dtmUpdatedDate = value; }}
		public string UpdatedUser { get { return strUpdatedUser; } set { strUpdatedUser = value; }}

		private IData objIData = null;
		private bool bolIsExistIData = false;
		public IData IDB {
			set {
				objIData = value;
				// Setting this to null makes every later call create and close its own connection.
				// Setting a live object makes calls reuse it and never disconnect it, because its
				// owner is responsible for closing it.
				bolIsExistIData = (value != null);
			}
			get { return objIData; }
		}

		private Exception objErrorException = null;
		public Exception ErrorException { get { return objErrorException; } set { objErrorException = value; } }
#endregion

#region Read Parse

		/// <summary>
		/// Hàm đọc thông tin từ DataReader vào các Properties
		/// </summary>
		/// <param name="reader">DataReader được kết nối từ CSDL</param>
		/// <returns>Trạng thái đọc thành công hay không<para>True: Thành công/ False: Thất bại</para></returns>
		public bool Parse(IDataReader reader)
		{
			try {
				int intIndex = 0;
				// The loop walks every column of the reader, but each match reads by name, so it
				// only checks which known columns exist. Unknown columns are skipped, and absent
				// or DBNull columns leave the current field value unchanged.
				while (intIndex < reader.FieldCount) {
					// Names are compared case-insensitively through ToUpper. For example, a column
					// "countryid" still fills CountryID.
					if (reader.GetName(intIndex).ToUpper().Equals(C_CountryID.ToUpper()) && !Convert.IsDBNull(reader[C_CountryID])) strCountryID = Convert.ToString(reader[C_CountryID]);
					if (reader.GetName(intIndex).ToUpper().Equals(C_CountryName.ToUpper()) && !Convert.IsDBNull(reader[C_CountryName])) strCountryName = Convert.ToString(reader[C_CountryName]);
					if (reader.GetName(intIndex).ToUpper().Equals(C_Description.ToUpper()) && !Convert.IsDBNull(reader[C_Description])) strDescription = Convert.ToString(reader[C_Description]);
					if (reader.GetName(intIndex).ToUpper().Equals(C_IsDefault.ToUpper()) && !Convert.IsDBNull(reader[C_IsDefault])) bolIsDefault = Convert.ToBoolean(reader[C_IsDefault]);
					if (reader.GetName(intIndex).ToUpper().Equals(C_IsActived.ToUpper()) && !Convert.IsDBNull(reader[C_IsActived])) bolIsActived = Convert.ToBoolean(reader[C_IsActived]);
					if (reader.GetName(intIndex).ToUpper().Equals(C_CreatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedDate])) dtmCreatedDate = Convert.ToDateTime(reader[C_CreatedDate]);
					if (reader.GetName(intIndex).ToUpper().Equals(C_CreatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedUser])) strCreatedUser = Convert.ToString(reader[C_CreatedUser]);
					if (reader.GetName(intIndex).ToUpper().Equals(C_UpdatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedDate])) dtmUpdatedDate = Convert.ToDateTime(reader[C_UpdatedDate]);
					if (reader.GetName(intIndex).ToUpper().Equals(C_UpdatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedUser])) strUpdatedUser = Convert.ToString(reader[C_UpdatedUser]);
					intIndex++;
				}
				return true;
			}
			catch (Exception exc) {
				// The error is logged through a separate SystemError object using the global
				// connection string, not objIData. It is also kept in ErrorException for the
				// caller.
				new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong GEN_Country", exc);
				objErrorException = exc;
				return false;
			}
		}

		/// <summary>
		/// Hàm đọc thông tin từ DataRow vào các Properties
		/// </summary>
		/// <param name="drw">DataRow chứ dữ liệu</param>
		/// <returns>Trạng thái đọc thành công hay không<para>True: Thành công/ False: Thất bại</para></returns>
		public bool Parse(DataRow drw)
		{
			try {
				// Unlike the reader overload, each column name here must exist in the row's table,
				// or the indexer throws and Parse returns false. Fields that were already set
				// before the failing column keep their new values.
				if (!Convert.IsDBNull(drw[C_CountryID])) strCountryID = Convert.ToString(drw[C_CountryID]);
				if (!Convert.IsDBNull(drw[C_CountryName])) strCountryName = Convert.ToString(drw[C_CountryName]);
				if (!Convert.IsDBNull(drw[C_Description])) strDescription = Convert.ToString(drw[C_Description]);
				if (!Convert.IsDBNull(drw[C_IsDefault])) bolIsDefault = Convert.ToBoolean(drw[C_IsDefault]);
				if (!Convert.IsDBNull(drw[C_IsActived])) bolIsActived = Convert.ToBoolean(drw[C_IsActived]);
				if (!Convert.IsDBNull(drw[C_CreatedDate])) dtmCreatedDate = Convert.ToDateTime(drw[C_CreatedDate]);
				if (!Convert.IsDBNull(drw[C_CreatedUser])) strCreatedUser = Convert.ToString(drw[C_CreatedUser]);
				if (!Convert.IsDBNull(drw[C_UpdatedDate])) dtmUpdatedDate = Convert.ToDateTime(drw[C_UpdatedDate]);
				if (!Convert.IsDBNull(drw[C_UpdatedUser])) strUpdatedUser = Convert.ToString(drw[C_UpdatedUser]);
				return true;
			}
			catch (Exception exc) {
				new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong GEN_Country", exc);
				objErrorException = exc;
				return false;
			}
		}
#endregion

#region CRUD Cơ Bản
		/// <summary>
		/// Hàm nạp thông tin vào class theo khóa chính
		/// </summary>
		/// <returns>Trạng thái nạp thành công hay không<para>True: Thành công/ False: Thất bại</para></returns>
		public bool Get()
		{
			IDataReader reader;
			if (!bolIsExistIData) objIData = Data.CreateData();
			try {
				objIData.CreateNewStoredProcedure("GEN_Country_GET");
				objIData.AddParameter(P_CountryID, strCountryID);
				reader = objIData.ExecStoreToDataReader();
				// No matching row is not an error: the method returns false and leaves
				// ErrorException unchanged. Callers can only tell "not found" from "failed" by
				// checking ErrorException.
				if (reader.Read()) {
					if (Parse(reader)) {
						// The reader is closed before returning true. The connection itself is
						// released in the finally block only when this instance owns it.
						reader.Close();
						return true;
					}
				}
				reader.Close();
				return false;
			}
			catch (Exception exc) {
				// Only a caller-supplied or transaction-owned data object is rolled back on
				// failure. Rolling back also disconnects it and clears bolIsExistIData, so any
				// later call on this instance opens its own connection and is outside the
				// transaction.
				if (bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin GEN_Country", exc);
				objErrorException = exc;
				return false;
			}
			finally {
				// bolIsExistIData is read again here, after the catch block may have cleared it.
				// When a shared transaction was rolled back, this line then calls Disconnect a
				// second time on the same data object.
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}

		/// <summary>
		/// Hàm nạp thông tin vào class theo khóa chính
		/// </summary>
		/// <returns>Trả về Object GEN_Country của dòng dữ liệu cần lấy. Trả về Null nếu gặp lỗi truy vấn <para>Kiểm tra giá trị "ErrorException" để kiểm tra biến nầy</para></returns>
		public GEN_Country Get(string strCountryID)
		{
			GEN_Country objResult = new GEN_Country();
			// The new object shares this instance's data object, so the lookup runs inside any
			// open transaction. If the lookup fails, it may roll back that shared transaction.
			if (bolIsExistIData) objResult.IDB = objIData;
			objResult.CountryID = strCountryID;
			if (objResult.Get())
				return objResult;
			else {
				// On failure, the child's error is copied here so that callers can inspect this
				// instance. If no row was found, this copies null.
				objErrorException = objResult.ErrorException;
				if (!objResult.bolIsExistIData) bolIsExistIData = false;
				return null;
			}
		}

		public bool ExecNonQuery(string storeName, params object[] pars)
		{
			if (!bolIsExistIData) objIData = Data.CreateData();
			try {
				objIData.CreateNewStoredProcedure(storeName);
				// The parameters are passed through unchanged as one array. Their meaning and
				// pairing depend on the data layer's AddParameter overload.
				objIData.AddParameter(pars);
				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception exc) {
				if (bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong GEN_Country", exc);
				objErrorException = exc;
				return false;
			}
			finally {
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}

		public DataTable GetDataTable(string storeName, params object[] pars)
		{
			if (!bolIsExistIData) objIData = Data.CreateData();
			try {
				objIData.CreateNewStoredProcedure(storeName);
				objIData.AddParameter(pars);
				return objIData.ExecStoreToDataTable();
			}
			catch (Exception exc) {
				if (bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong GEN_Country", exc);
				objErrorException = exc;
				return null;
			}
			finally {
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}

		/// <summary>
		/// Hàm lấy toàn bộ thông tin
		/// </summary>
		/// <returns>Trả về DataTable chứ thông tin cần lấy. Trả về Null nếu gặp lỗi truy vấn <para>Kiểm tra giá trị "ErrorException" để kiểm tra biến nầy</para></returns>
		public DataTable GetAll()
		{
			// This returns null on failure, not an empty table. Callers must check for null and
			// then read ErrorException.
			return GetDataTable("GEN_Country_GETALL");
		}

		/// <summary>
		/// Hàm truy vấn thông tin
		/// </summary>
		/// <returns>Trả về DataTable chứ thông tin cần lấy. Trả về Null nếu gặp lỗi truy vấn <para>Kiểm tra giá trị "ErrorException" để kiểm tra biến nầy</para></returns>
		public DataTable Search(params object[] pars)
		{
			return GetDataTable("GEN_Country_SEARCH", pars);
		}

		/// <summary>
		/// Hàm thêm mới thông tin
		/// </summary>
		/// <returns>Trả về trạng thái thêm mới thông tin thành công hay thất bại<para>True: thành công/ False: thất bại</para></returns>
		public bool Add()
		{
			if (!bolIsExistIData) objIData = Data.CreateData();
			try {
				objIData.CreateNewStoredProcedure("GEN_Country_ADD");
				// CreatedDate is not sent. Only the user is passed, so the stored procedure must
				// supply the date.
				objIData.AddParameter(P_CountryID, strCountryID);
				objIData.AddParameter(P_CountryName, strCountryName);
				objIData.AddParameter(P_Description, strDescription);
				objIData.AddParameter(P_IsDefault, bolIsDefault);
				objIData.AddParameter(P_IsActived, bolIsActived);
				objIData.AddParameter(P_CreatedUser, strCreatedUser);
				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception exc) {
				if (bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin GEN_Country", exc);
				objErrorException = exc;
				return false;
			}
			finally {
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}

		/// <summary>
		/// Hàm cập nhật thông tin
		/// </summary>
		/// <returns>Trả về trạng thái cập nhật thông tin thành công hay thất bại<para>True: thành công/ False: thất bại</para></returns>
		public bool Update()
		{
			if (!bolIsExistIData) objIData = Data.CreateData();
			try {
				objIData.CreateNewStoredProcedure("GEN_Country_EDIT");
				// UpdatedDate and the created fields are not sent. Only UpdatedUser records who
				// edited the row.
				objIData.AddParameter(P_CountryID, strCountryID);
				objIData.AddParameter(P_CountryName, strCountryName);
				objIData.AddParameter(P_Description, strDescription);
				objIData.AddParameter(P_IsDefault, bolIsDefault);
				objIData.AddParameter(P_IsActived, bolIsActived);
				objIData.AddParameter(P_UpdatedUser, strUpdatedUser);
				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception exc) {
				if (bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin GEN_Country", exc);
				objErrorException = exc;
				return false;
			}
			finally {
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}

		/// <summary>
		/// Hàm xóa thông tin theo khóa chính
		/// </summary>
		/// <returns>Trả về trạng thái xóa thông tin thành công hay thất bại<para>True: thành công/ False: thất bại</para></returns>
		public bool Delete()
		{
			if (!bolIsExistIData) objIData = Data.CreateData();
			try {
				objIData.CreateNewStoredProcedure("GEN_Country_DELETE");
				objIData.AddParameter(P_CountryID, strCountryID);
				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception exc) {
				if (bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin GEN_Country", exc);
				objErrorException = exc;
				return false;
			}
			finally {
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}

		/// <summary>
		/// Hàm xóa thông tin theo khóa chính
		/// </summary>
		/// <param name="strCountryID">CountryID muốn xóa</param>
		/// <returns>Trả về trạng thái xóa thông tin thành công hay thất bại<para>True: thành công/ False: thất bại</para></returns>
		public bool Delete(string strCountryID)
		{
			// This overwrites the instance key, so later Get or Update calls on this object target
			// the deleted ID.
			this.strCountryID = strCountryID;
			return Delete();
		}
#endregion

#region Transaction
		/// <summary>
		/// Bắt đầu Transaction
		/// </summary>
		/// <returns>Thành công - Thất bại</returns>
		public bool BeginTransaction()
		{
			// A new data object replaces any one set through IDB, and the flag is only set to true
			// after Connect and BeginTransaction succeed. On failure, the flag keeps its previous
			// value, and no error is logged.
			objIData = Data.CreateData();
			try {
				objIData.Connect();
				objIData.BeginTransaction();
				bolIsExistIData = true;
				return true;
			}
			catch (Exception exc) {
				objErrorException = exc;
				return false;
			}
		}

		/// <summary>
		/// Lưu thay đổi lên CSDL
		/// </summary>
		public void CommitTransaction()
		{
			// This requires that BeginTransaction succeeded, because objIData is used without a
			// null check. After this call, operations go back to opening their own connections.
			objIData.CommitTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}

		/// <summary>
		/// Bỏ qua các thay đổi trong lần giao dịch vừa qua
		/// </summary>
		public void RollBackTransaction()
		{
			// Both the catch blocks and callers invoke this. Calling it again after an earlier
			// rollback reaches the same data object a second time.
			objIData.RollBackTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}
#endregion

		public GEN_Country() { }
		public GEN_Country(string strCountryID)
		{
			this.strCountryID = strCountryID;
			// Any load failure is silent. The constructor still returns an object, with only
			// CountryID set and ErrorException holding the cause, if there was one.
			Get();
		}
	}
}
