using System;
using System.Data;

namespace GeneralObject{
	/// <summary>
	///
	/// 
	/// Lớp đối tượng tôn giáo
	/// Tương ứng với Table GEN_Religion
	/// 
	/// 
	/// </summary>
	public class GEN_Religion {
		#region local variable
		private string strReligionID = null;
		private string strReligionName = null;
		private string strDescription = null;
		private bool bolIsDefault = false;
		private bool bolIsActived = false;
		/// <summary>
		/// OrderIndex is nullable, and null is passed as-is to the add and edit procedures.
		/// </summary>
		private System.Nullable<Int64> lngOrderIndex = null;
		private System.Nullable<DateTime> dtmCreatedDate = null;
		private string strCreatedUser = null;
		private System.Nullable<DateTime> dtmUpdatedDate = null;
		private string strUpdatedUser = null;
		/// <summary>
		/// The field holds the connection used by every call. The flag below records whether it is
		/// shared and must stay open between calls.
		/// </summary>
		private JalvoZo.IData objIData = null;
		private bool bolIsExistIData = false;
		private Exception objErrorException = null;
		#endregion

		#region Constructors
		public GEN_Religion() {
		}

		/// <summary>
		/// The record is loaded at once. The constructor cannot report failure, so a caller must
		/// check ErrorException or the loaded fields.
		/// </summary>
		public GEN_Religion(string strReligionID) {
			this.strReligionID = strReligionID;
			this.Get();
		}
		#endregion

		#region Property generator
		public const string P_ReligionID = "@ReligionID";
		public const string P_ReligionName = "@ReligionName";
		public const string P_Description = "@Description";
		public const string P_IsDefault = "@IsDefault";
		public const string P_IsActived = "@IsActived";
		public const string P_OrderIndex = "@OrderIndex";
		public const string P_CreatedDate = "@CreatedDate";
		public const string P_CreatedUser = "@CreatedUser";
		public const string P_UpdatedDate = "@UpdatedDate";
		public const string P_UpdatedUser = "@UpdatedUser";

		public string ReligionID {
			get {
				return this.strReligionID;
			}
			set {
				this.strReligionID = value;
			}
		}
		public string ReligionName {
			get {
				return this.strReligionName;
			}
			set {
				this.strReligionName = value;
			}
		}
		public string Description {
			get {
				return this.strDescription;
			}
			set {
				this.strDescription = value;
			}
		}
		public bool IsDefault {
			get {
				return this.bolIsDefault;
			}
			set {
				this.bolIsDefault = value;
			}
		}
		public bool IsActived {
			get {
				return this.bolIsActived;
			}
			set {
				this.bolIsActived = value;
			}
		}
		public System.Nullable<Int64> OrderIndex {
			get {
				return this.lngOrderIndex;
			}
			set {
				this.lngOrderIndex = value;
			}
		}
		public System.Nullable<DateTime> CreatedDate {
			get {
				return this.dtmCreatedDate;
			}
			set {
				this.dtmCreatedDate = value;
			}
		}
		public string CreatedUser {
			get {
				return this.strCreatedUser;
			}
			set {
				this.strCreatedUser = value;
			}
		}
		public System.Nullable<DateTime> UpdatedDate {
			get {
				return this.dtmUpdatedDate;
			}
			set {
				this.dtmUpdatedDate = value;
			}
		}
		public string UpdatedUser {
			get {
				return this.strUpdatedUser;
			}
			set {
				this.strUpdatedUser = value;
			}
		}
		public JalvoZo.IData IDB {
			get {
				return this.objIData;
			}
			set {
				this.objIData = value;
				// Assigning a data object marks it as shared. From then on every method works on
				// that connection and leaves closing it to the caller, through CommitTransaction
				// or RollBackTransaction. Assigning null makes later calls open and close their
				// own connection again.
				this.bolIsExistIData = (value != null);
			}
		}
		#endregion

		#region Properties
		public Exception ErrorException {
			get {
				return this.objErrorException;
			}
			set {
				this.objErrorException = value;
			}
		}
		#endregion

		#region Public Function

		/// <summary>
		/// Load dữ liệu vào một đối tượng
		/// </summary>
		/// <param name="reader">Đối tượng chứa dữ liệu</param>
		/// <returns>Khởi tạo thành công (True) hay thất bại (False)</returns>
		public bool Parse(IDataReader reader) {
			try {
				for (int i = 0; i < reader.FieldCount; i++) {
					// Column names are compared case-insensitively. A column missing from the
					// result, or holding DBNull, leaves the current field value unchanged. This
					// lets a partial result set fill only some fields.
					if (reader.GetName(i).ToUpper().Equals(C_ReligionID.ToUpper()) && !Convert.IsDBNull(reader[C_ReligionID]))
						this.strReligionID = Convert.ToString(reader[C_ReligionID]);
					if (reader.GetName(i).ToUpper().Equals(C_ReligionName.ToUpper()) && !Convert.IsDBNull(reader[C_ReligionName]))
						this.strReligionName = Convert.ToString(reader[C_ReligionName]);
					if (reader.GetName(i).ToUpper().Equals(C_Description.ToUpper()) && !Convert.IsDBNull(reader[C_Description]))
						this.strDescription = Convert.ToString(reader[C_Description]);
					if (reader.GetName(i).ToUpper().Equals(C_IsDefault.ToUpper()) && !Convert.IsDBNull(reader[C_IsDefault]))
						this.bolIsDefault = Convert.ToBoolean(reader[C_IsDefault]);
					if (reader.GetName(i).ToUpper().Equals(C_IsActived.ToUpper()) && !Convert.IsDBNull(reader[C_IsActived]))
						this.bolIsActived = Convert.ToBoolean(reader[C_IsActived]);
					if (reader.GetName(i).ToUpper().Equals(C_OrderIndex.ToUpper()) && !Convert.IsDBNull(reader[C_OrderIndex]))
						this.lngOrderIndex = Convert.ToInt64(reader[C_OrderIndex]);
					if (reader.GetName(i).ToUpper().Equals(C_CreatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedDate]))
						this.dtmCreatedDate = Convert.ToDateTime(reader[C_CreatedDate]);
					if (reader.GetName(i).ToUpper().Equals(C_CreatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedUser]))
						this.strCreatedUser = Convert.ToString(reader[C_CreatedUser]);
					if (reader.GetName(i).ToUpper().Equals(C_UpdatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedDate]))
						this.dtmUpdatedDate = Convert.ToDateTime(reader[C_UpdatedDate]);
					if (reader.GetName(i).ToUpper().Equals(C_UpdatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedUser]))
						this.strUpdatedUser = Convert.ToString(reader[C_UpdatedUser]);
				}
				return true;
			} catch(Exception ex) {
				// The error is logged through the configured connection string, independent of the
				// data object in use. It is also kept in ErrorException for the caller.
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong GEN_Religion", ex);
				this.objErrorException = ex;
				return false;
			}
		}
		/// <summary>
		/// Load dữ liệu vào một đối tượng
		/// </summary>
		/// <param name="drw">Dòng dữ liệu</param>
		/// <returns>Khởi tạo thành công (True) hay thất bại (False)</returns>
		public bool Parse(DataRow drw) {
			try {
				// All ten columns must exist in the row's table. A missing column throws, which is
				// logged and returns false. Fields assigned before the missing column keep their
				// new values.
				if (!Convert.IsDBNull(drw[C_ReligionID]))
					this.strReligionID = Convert.ToString(drw[C_ReligionID]);
				if (!Convert.IsDBNull(drw[C_ReligionName]))
					this.strReligionName = Convert.ToString(drw[C_ReligionName]);
				if (!Convert.IsDBNull(drw[C_Description]))
					this.strDescription = Convert.ToString(drw[C_Description]);
				if (!Convert.IsDBNull(drw[C_IsDefault]))
					this.bolIsDefault = Convert.ToBoolean(drw[C_IsDefault]);
				if (!Convert.IsDBNull(drw[C_IsActived]))
					this.bolIsActived = Convert.ToBoolean(drw[C_IsActived]);
				if (!Convert.IsDBNull(drw[C_OrderIndex]))
					this.lngOrderIndex = Convert.ToInt64(drw[C_OrderIndex]);
				if (!Convert.IsDBNull(drw[C_CreatedDate]))
					this.dtmCreatedDate = Convert.ToDateTime(drw[C_CreatedDate]);
				if (!Convert.IsDBNull(drw[C_CreatedUser]))
					this.strCreatedUser = Convert.ToString(drw[C_CreatedUser]);
				if (!Convert.IsDBNull(drw[C_UpdatedDate]))
					this.dtmUpdatedDate = Convert.ToDateTime(drw[C_UpdatedDate]);
				if (!Convert.IsDBNull(drw[C_UpdatedUser]))
					this.strUpdatedUser = Convert.ToString(drw[C_UpdatedUser]);
				return true;
			} catch(Exception ex) {
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong GEN_Religion", ex);
				this.objErrorException = ex;
				return false;
			}
		}
		/// <summary>
		/// Phương thức nạp tổng quát trên khóa chính
		/// </summary>
		public bool Get() {
			IDataReader reader;
			// Tạo đối tượng mới nếu chưa tồn tại.
			if(!this.bolIsExistIData) this.objIData = JalvoZo.Data.CreateData();
			try{
				this.objIData.CreateNewStoredProcedure("GEN_Religion_GET");
				this.objIData.AddParameter(P_ReligionID, this.strReligionID);
				// Only the first row is used. The method returns false when the procedure returns
				// no row, when Parse fails, or when an error occurs, so a false result alone does
				// not mean the code was missing.
				reader = this.objIData.ExecStoreToDataReader();if (reader.Read() && Parse(reader)) {
					reader.Close();
					return true;
				}
				reader.Close();
				return false;
			}catch(Exception ex){
				// A failure inside a shared transaction rolls the whole transaction back and
				// closes it. It also clears the shared flag, so any later call on this object
				// opens its own connection outside that transaction.
				if (this.bolIsExistIData) this.RollBackTransaction();
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi nạp thông tin GEN_Religion", ex);
				this.objErrorException = ex;
				return false;
			}finally {
				// The connection is closed only when this call opened it. A shared connection
				// stays open so later calls can keep working in the same transaction.
				if (!this.bolIsExistIData) this.objIData.Disconnect();
			}
		}
		/// <summary>
		/// Lấy một đối tượng, dựa trên khóa chính
		/// </summary>
		/// <param name="strReligionID">Tôn giáo ID</param>
		/// <returns>Đối tượng cần lấy</returns>
		public GEN_Religion Get(string strReligionID) {
			// The new object shares this object's data object when it is shared, so the lookup runs
			// inside any open transaction. On failure its error is copied to this object and null is returned.
			GEN_Religion genObject = new GEN_Religion();
			if (this.bolIsExistIData) genObject.IDB = objIData;
			genObject.ReligionID = strReligionID;
			// When Get fails inside a shared transaction, the rollback happens in genObject, and
			// this object's shared flag is then cleared as well.
			if (genObject.Get()) return genObject;
			objErrorException = genObject.ErrorException;
			if (!genObject.bolIsExistIData) bolIsExistIData = false;
			return null;
		}
		/// <summary>
		/// Thực hiện store với tham số truyền vào
		/// </summary>
		/// <param name="storeName">Store thực thi</param>
		/// <param name="pars">Danh sách các tham số</param>
		public bool ExecNonQuery(string storeName, params object[] pars) {
			// Tạo đối tượng mới nếu chưa tồn tại.
			if(!this.bolIsExistIData) this.objIData = JalvoZo.Data.CreateData();
			try{
				this.objIData.CreateNewStoredProcedure(storeName);
				// The parameters go to the data object unchanged, so their layout must match what
				// AddParameter expects for the named procedure.
				this.objIData.AddParameter(pars);
				this.objIData.ExecNonQuery();
				return true;
			}catch(Exception ex){
				if(this.bolIsExistIData) this.RollBackTransaction();
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong GEN_Religion", ex);
				this.objErrorException = ex;
				return false;
			}finally {
				if(!this.bolIsExistIData) this.objIData.Disconnect();
			}
		}
		/// <summary>
		/// Thực hiện store (truyền tham số) và trả về kết quả là bảng dữ liệu
		/// </summary>
		/// <param name="storeName">Store thực thi</param>
		/// <param name="pars">Các tham số của store</param>
		/// <returns>Bảng dữ liệu kết quả</returns>
		public DataTable GetDataTable(string storeName, params object[] pars) {
			// Tạo đối tượng mới nếu chưa tồn tại.
			if(!this.bolIsExistIData) this.objIData = JalvoZo.Data.CreateData();
			try{
				this.objIData.CreateNewStoredProcedure(storeName);
				this.objIData.AddParameter(pars);
				// Null is returned on failure, which tells it apart from an empty result table.
				return this.objIData.ExecStoreToDataTable();
			}catch(Exception ex){
				if(this.bolIsExistIData) this.RollBackTransaction();
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong GEN_Religion", ex);
				this.objErrorException = ex;
				return null;
			}finally {
				if(!this.bolIsExistIData) this.objIData.Disconnect();
			}
		}
		/// <summary>
		/// Lấy danh sách đối tượng
		/// </summary>
		/// <returns>Danh sách đối tượng cần lấy</returns>
		public DataTable GetAll() {
			// The procedure is called with no parameters and returns every row it selects.
			return this.GetDataTable("GEN_Religion_GETALL");
		}
		/// <summary>
		/// Lấy danh sách đối tượng, dựa trên tham số tìm kiếm
		/// </summary>
		/// <param name="pars">Danh sách các tham số</param>
		/// <returns>Danh sách đối tượng cần lấy</returns>
		public DataTable Search(params object[] pars) {
			// The search parameters go to the procedure unchanged.
			return this.GetDataTable("GEN_Religion_SEARCH", pars);
		}
		/// <summary>
		/// Phương thức thêm một bản ghi mới vào CSDL
		/// </summary>
		/// <returns>True/False</returns>
		public bool Add() {
			// Tạo đối tượng mới nếu chưa tồn tại.
			if(!this.bolIsExistIData) this.objIData = JalvoZo.Data.CreateData();
			try{
				this.objIData.CreateNewStoredProcedure("GEN_Religion_ADD");
				// CreatedDate is not passed, so its value comes from the stored procedure or the
				// table.
				this.objIData.AddParameter(P_ReligionID, this.strReligionID);
				this.objIData.AddParameter(P_ReligionName, this.strReligionName);
				this.objIData.AddParameter(P_Description, this.strDescription);
				this.objIData.AddParameter(P_IsDefault, this.bolIsDefault);
				this.objIData.AddParameter(P_IsActived, this.bolIsActived);
				this.objIData.AddParameter(P_OrderIndex, this.lngOrderIndex);
				this.objIData.AddParameter(P_CreatedUser, this.strCreatedUser);
				this.objIData.ExecNonQuery();
				return true;
			}catch(Exception ex){
				if(this.bolIsExistIData) this.RollBackTransaction();
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi thêm thông tin GEN_Religion", ex);
				this.objErrorException = ex;
				return false;
			}finally {
				if(!this.bolIsExistIData) this.objIData.Disconnect();
			}
		}
		/// <summary>
		/// Phương thức cập nhật một đối tượng dữ liệu
		/// </summary>
		/// <returns>True/False</returns>
		public bool Update() {
			// Tạo đối tượng mới nếu chưa tồn tại.
			if(!this.bolIsExistIData) this.objIData = JalvoZo.Data.CreateData();
			try{
				this.objIData.CreateNewStoredProcedure("GEN_Religion_EDIT");
				// CreatedUser, CreatedDate and UpdatedDate are not passed, so only the listed
				// fields are sent for the edit.
				this.objIData.AddParameter(P_ReligionID, this.strReligionID);
				this.objIData.AddParameter(P_ReligionName, this.strReligionName);
				this.objIData.AddParameter(P_Description, this.strDescription);
				this.objIData.AddParameter(P_IsDefault, this.bolIsDefault);
				this.objIData.AddParameter(P_IsActived, this.bolIsActived);
				this.objIData.AddParameter(P_OrderIndex, this.lngOrderIndex);
				this.objIData.AddParameter(P_UpdatedUser, this.strUpdatedUser);
				this.objIData.ExecNonQuery();
				return true;
			}catch(Exception ex){
				if(this.bolIsExistIData) this.RollBackTransaction();
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi cập nhật thông tin GEN_Religion", ex);
				this.objErrorException = ex;
				return false;
			}finally {
				if(!this.bolIsExistIData) this.objIData.Disconnect();
			}
		}
		/// <summary>
		/// Phương thức xóa một đối tượng dữ liệu
		/// </summary>
		/// <returns>True/False</returns>
		public bool Delete() {
			// Tạo đối tượng mới nếu chưa tồn tại.
			if(!this.bolIsExistIData) this.objIData = JalvoZo.Data.CreateData();
			try{
				this.objIData.CreateNewStoredProcedure("GEN_Religion_DELETE");
				this.objIData.AddParameter(P_ReligionID, this.strReligionID);
				// Success means only that no exception was raised. A code with no matching row
				// still returns true.
				this.objIData.ExecNonQuery();
				return true;
			}catch(Exception ex){
				if(this.bolIsExistIData) this.RollBackTransaction();
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi xóa thông tin GEN_Religion", ex);
				this.objErrorException = ex;
				return false;
			}finally {
				if(!this.bolIsExistIData) this.objIData.Disconnect();
			}
		}
		/// <summary>
		/// Xóa một đối tượng dữ liệu theo mã Tôn giáo ID.
		/// </summary>
		/// <param name="strReligionID">Mã Tôn giáo ID.</param>
		/// <returns>True/False</returns>
		public bool Delete(string strReligionID) {
			// Gán khóa chính
			
			this.strReligionID = strReligionID;
			// The given code replaces this object's ReligionID before the delete runs, and it
			// stays after the call.
			return this.Delete();
		}
		/// <summary>
		/// Mở kết nối CSDL và bắt đầu giao dịch
		/// </summary>
		public bool BeginTransaction() {
			// A new data object is always created here, replacing any object assigned through IDB.
			this.objIData = JalvoZo.Data.CreateData();
			try{
				this.objIData.Connect();
				this.objIData.BeginTransaction();
				// The shared flag is set only after both Connect and BeginTransaction succeed.
				this.bolIsExistIData = true;
				return true;
			}catch(Exception ex) {
				// On failure the error is kept but not logged, unlike the other methods.
				this.objErrorException = ex;
				return false;
			}
		}
		/// <summary>
		/// Dồng ý thay đổi giao dịch và đóng kết nối
		/// </summary>
		public void CommitTransaction() {
			this.objIData.CommitTransaction();
			this.objIData.Disconnect();
			// Clearing the flag makes later calls open their own short-lived connections again.
			this.bolIsExistIData = false;
		}
		/// <summary>
		/// Từ chối thay đổi giao dịch và đóng kết nối
		/// </summary>
		public void RollBackTransaction() {
			this.objIData.RollBackTransaction();
			this.objIData.Disconnect();
			this.bolIsExistIData = false;
		}
		#endregion
		#region Columns List

/// <summary>
/// Cột mã tôn giáo
/// </summary>
public const string C_ReligionID = "ReligionID";
/// <summary>
/// Cột tên tôn giáo
/// </summary>
public const string C_ReligionName = "ReligionName";
/// <summary>
/// Cột diễn giải
/// </summary>
public const string C_Description = "Description";
/// <summary>
/// Cột mặc định
/// </summary>
public const string C_IsDefault = "IsDefault";
/// <summary>
/// Cột sử dụng
/// </summary>
public const string C_IsActived = "IsActived";
/// <summary>
/// Cột thứ tự hiển thị
/// </summary>
public const string C_OrderIndex = "OrderIndex";
/// <summary>
/// Cột tạo ngày
/// </summary>
public const string C_CreatedDate = "CreatedDate";
		/// <summary>
		/// Cột người tạo
		/// </summary>
public const string C_CreatedUser = "CreatedUser";
/// <summary>
/// Cột cập nhật ngày
/// </summary>
public const string C_UpdatedDate = "UpdatedDate";
/// <summary>
/// Cột người cập nhật
/// </summary>
public const string C_UpdatedUser = "UpdatedUser";
		#endregion
	}
}
