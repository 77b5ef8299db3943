/*
 * Maps one row of a training-form table onto an object and moves it to and from the database
 * through stored procedures run on an IData object. Parse fills the fields from an IDataReader or
 * a DataRow. Get, Add, Update and Delete send the fields to fixed procedures, while ExecNonQuery
 * and GetDataTable run any named procedure. Every database method works in one of two modes: it
 * either creates its own IData and disconnects it in finally, or reuses one set through IDB or
 * opened by BeginTransaction. In the second mode a failure rolls the transaction back. Errors are
 * never thrown to the caller; they go to a new SystemError and to ErrorException, so callers must
 * check the bool or null result.
 */
using System;
using System.Data;
using JalvoZo;

namespace GeneralObject
{
	public class GEN_TrainingForm
	{
		#region Member variables

		/// <summary>
		/// Stays null until Get, Parse or Add sets it; Add fills it from the value its procedure
		/// returns.
		/// </summary>
		private int? intTrainingFormID = null;
		private string strTrainingFormCode = null;
		private string strTrainingFormName = null;
		private string strDescription = null;
		private int? intOrderIndex = null;
		/// <summary>
		/// The three flags start false, and both Parse methods leave them unchanged when the column
		/// is DBNull.
		/// </summary>
		private bool bolIsDefault = false;
		private bool bolIsActived = false;
		private bool bolIsSystem = false;
		private DateTime? dtmCreatedDate = null;
		private string strCreatedUser = null;
		private DateTime? dtmUpdatedDate = null;
		private string strUpdatedUser = null;

		/// <summary>
		/// The shared connection when bolIsExistIData is true; otherwise each database method
		/// overwrites it with a fresh Data.CreateData() and disconnects it before returning.
		/// </summary>
		private IData objIData = null;
		/// <summary>
		/// True means calls reuse objIData, leave it connected and roll back on failure;
		/// RollBackTransaction and CommitTransaction set it back to false.
		/// </summary>
		private bool bolIsExistIData = false;
		/// <summary>
		/// Holds the most recent exception; no method resets it on success, so read it only after a
		/// false or null result.
		/// </summary>
		Exception objErrorException = null;
		#endregion

		#region Parameters

		/// <summary>
		/// Khóa chính, tự tăng
		/// </summary>
		public const string P_TrainingFormID = "@TrainingFormID";

		/// <summary>
		/// Mã chỉ số
		/// </summary>
		public const string P_TrainingFormCode = "@TrainingFormCode";

		/// <summary>
		/// Tên chỉ số
		/// </summary>
		public const string P_TrainingFormName = "@TrainingFormName";

		/// <summary>
		/// Mô tả
		/// </summary>
		public const string P_Description = "@Description";

		/// <summary>
		/// Thứ tự sắp xếp
		/// </summary>
		public const string P_OrderIndex = "@OrderIndex";

		/// <summary>
		/// Mặc định
		/// </summary>
		public const string P_IsDefault = "@IsDefault";

		/// <summary>
		/// Hiệu lực
		/// </summary>
		public const string P_IsActived = "@IsActived";

		/// <summary>
		/// Là dữ liệu hệ thống không được xóa
		/// </summary>
		public const string P_IsSystem = "@IsSystem";

		/// <summary>
		/// Ngày tạo
		/// </summary>
		public const string P_CreatedDate = "@CreatedDate";

		/// <summary>
		/// Người tạo
		/// </summary>
		public const string P_CreatedUser = "@CreatedUser";

		/// <summary>
		/// Ngày cập nhật
		/// </summary>
		public const string P_UpdatedDate = "@UpdatedDate";

		/// <summary>
		/// Người cập nhật
		/// </summary>
		public const string P_UpdatedUser = "@UpdatedUser";

		#endregion

		#region Column names

		/// <summary>
		/// Tên cột Khóa chính, tự tăng (TrainingFormID)
		/// Kiểu dữ liệu: int
		/// Ràng buộc: NOT NULL
		/// </summary> 
		public const string C_TrainingFormID = "TrainingFormID";

		/// <summary>
		/// Tên cột Mã chỉ số (TrainingFormCode)
		/// Kiểu dữ liệu: nvarchar
		/// Ràng buộc: NOT NULL
		/// </summary> 
		public const string C_TrainingFormCode = "TrainingFormCode";

		/// <summary>
		/// Tên cột Tên chỉ số (TrainingFormName)
		/// Kiểu dữ liệu: nvarchar
		/// Ràng buộc: NOT NULL
		/// </summary> 
		public const string C_TrainingFormName = "TrainingFormName";

		/// <summary>
		/// Tên cột Mô tả (Description)
		/// Kiểu dữ liệu: nvarchar
		/// Ràng buộc: NULL
		/// </summary> 
		public const string C_Description = "Description";

		/// <summary>
		/// Tên cột Thứ tự sắp xếp (OrderIndex)
		/// Kiểu dữ liệu: int
		/// Ràng buộc: NULL
		/// </summary> 
		public const string C_OrderIndex = "OrderIndex";

		/// <summary>
		/// Tên cột Mặc định (IsDefault)
		/// Kiểu dữ liệu: bit
		/// Ràng buộc: NOT NULL
		/// </summary> 
		public const string C_IsDefault = "IsDefault";

		/// <summary>
		/// Tên cột Hiệu lực (IsActived)
		/// Kiểu dữ liệu: bit
		/// Ràng buộc: NOT NULL
		/// </summary> 
		public const string C_IsActived = "IsActived";

		/// <summary>
		/// Tên cột Là dữ liệu hệ thống không được xóa (IsSystem)
		/// Kiểu dữ liệu: bit
		/// Ràng buộc: NOT NULL
		/// </summary> 
		public const string C_IsSystem = "IsSystem";

		/// <summary>
		/// Tên cột Ngày tạo (CreatedDate)
		/// Kiểu dữ liệu: datetime
		/// Ràng buộc: NULL
		/// </summary> 
		public const string C_CreatedDate = "CreatedDate";

		/// <summary>
		/// Tên cột Người tạo (CreatedUser)
		/// Kiểu dữ liệu: nvarchar
		/// Ràng buộc: NULL
		/// </summary> 
		public const string C_CreatedUser = "CreatedUser";

		/// <summary>
		/// Tên cột Ngày cập nhật (UpdatedDate)
		/// Kiểu dữ liệu: datetime
		/// Ràng buộc: NULL
		/// </summary> 
		public const string C_UpdatedDate = "UpdatedDate";

		/// <summary>
		/// Tên cột Người cập nhật (UpdatedUser)
		/// Kiểu dữ liệu: nvarchar
		/// Ràng buộc: NULL
		/// </summary> 
		public const string C_UpdatedUser = "UpdatedUser";

		#endregion

		#region Properties

		/// <summary>
		/// (*) Khóa chính, tự tăng
		/// </summary>
		public int? TrainingFormID
		{
			get { return intTrainingFormID; }
			set { intTrainingFormID = value; }
		}

		/// <summary>
		/// (*) Mã chỉ số
		/// </summary>
		public string TrainingFormCode
		{
			get { return strTrainingFormCode; }
			set { strTrainingFormCode = value; }
		}

		/// <summary>
		/// (*) Tên chỉ số
		/// </summary>
		public string TrainingFormName
		{
			get { return strTrainingFormName; }
			set { strTrainingFormName = value; }
		}

		/// <summary>
		/// Mô tả
		/// </summary>
		public string Description
		{
			get { return strDescription; }
			set { strDescription = value; }
		}

		/// <summary>
		/// Thứ tự sắp xếp
		/// </summary>
		public int? OrderIndex
		{
			get { return intOrderIndex; }
			set { intOrderIndex = value; }
		}

		/// <summary>
		/// Mặc định
		/// </summary>
		public bool IsDefault
		{
			get { return bolIsDefault; }
			set { bolIsDefault = value; }
		}

		/// <summary>
		/// Hiệu lực
		/// </summary>
		public bool IsActived
		{
			get { return bolIsActived; }
			set { bolIsActived = value; }
		}

		/// <summary>
		/// Là dữ liệu hệ thống không được xóa
		/// </summary>
		public bool IsSystem
		{
			get { return bolIsSystem; }
			set { bolIsSystem = value; }
		}

		/// <summary>
		/// Ngày tạo
		/// </summary>
		public DateTime? CreatedDate
		{
			get { return dtmCreatedDate; }
			set { dtmCreatedDate = value; }
		}

		/// <summary>
		/// Người tạo
		/// </summary>
		public string CreatedUser
		{
			get { return strCreatedUser; }
			set { strCreatedUser = value; }
		}

		/// <summary>
		/// Ngày cập nhật
		/// </summary>
		public DateTime? UpdatedDate
		{
			get { return dtmUpdatedDate; }
			set { dtmUpdatedDate = value; }
		}

		/// <summary>
		/// Người cập nhật
		/// </summary>
		public string UpdatedUser
		{
			get { return strUpdatedUser; }
			set { strUpdatedUser = value; }
		}

		/// <summary>
		/// Đối tượng thao tác dữ liệu
		/// </summary>
		public IData IDB
		{
			get { return objIData; }
			set
			{
				// Setting a non-null IData switches this object to shared mode, and setting null
				// switches it back to per-call connections.
				objIData = value;
				bolIsExistIData = !(value == null);
			}
		}

		/// <summary>
		/// Ngoại lệ (nếu có) xảy ra trong quá trình nạp dữ liệu
		/// </summary>
		public Exception ErrorException
		{
			get { return objErrorException; }
			set { objErrorException = value; }
		}

		#endregion

		#region Constructor and Destructor

		public GEN_TrainingForm()
		{
		}

		/// <summary>
		/// Loads at once through Get, which runs in per-call mode because IDB cannot be set yet; a
		/// missing row or failure throws nothing and leaves the fields at their defaults, so check
		/// ErrorException or TrainingFormID afterwards.
		/// </summary>
		public GEN_TrainingForm(int? intTrainingFormID)
		{
			this.intTrainingFormID = intTrainingFormID;
			Get();
		}

		#endregion

		#region Methods

		/// <summary>
		/// Nạp toàn bộ giá trị của các thuộc tính từ 1 đối tượng IDataReader
		/// </summary>
		/// <param name="reader">Đối tượng IDataReader chứa dữ liệu lấy từ CSDL</param>
		/// <returns>Trả về true bắt đầu parse thành công, false nếu thất bại</returns>
		public bool Parse(IDataReader reader)
		{
			try
			{
				// For each reader column the name is upper-cased and compared with every known
				// column, so matching ignores case and at most one field is set per column;
				// columns the query does not return leave their fields untouched, e.g. a reader
				// with only trainingformid and TrainingFormName changes just those two fields.
				for (int i = 0; i < reader.FieldCount; ++i)
				{
					// The value is read back by name rather than by index i; the name check only
					// decides whether the column exists.
					if (reader.GetName(i).ToUpper().Equals(C_TrainingFormID.ToUpper()) && !Convert.IsDBNull(reader[C_TrainingFormID]))
						intTrainingFormID = Convert.ToInt32(reader[C_TrainingFormID]);

					if (reader.GetName(i).ToUpper().Equals(C_TrainingFormCode.ToUpper()) && !Convert.IsDBNull(reader[C_TrainingFormCode]))
						strTrainingFormCode = Convert.ToString(reader[C_TrainingFormCode]);

					if (reader.GetName(i).ToUpper().Equals(C_TrainingFormName.ToUpper()) && !Convert.IsDBNull(reader[C_TrainingFormName]))
						strTrainingFormName = Convert.ToString(reader[C_TrainingFormName]);

					if (reader.GetName(i).ToUpper().Equals(C_Description.ToUpper()) && !Convert.IsDBNull(reader[C_Description]))
						strDescription = Convert.ToString(reader[C_Description]);

					if (reader.GetName(i).ToUpper().Equals(C_OrderIndex.ToUpper()) && !Convert.IsDBNull(reader[C_OrderIndex]))
						intOrderIndex = Convert.ToInt32(reader[C_OrderIndex]);

					if (reader.GetName(i).ToUpper().Equals(C_IsDefault.ToUpper()) && !Convert.IsDBNull(reader[C_IsDefault]))
						bolIsDefault = Convert.ToBoolean(reader[C_IsDefault]);

					if (reader.GetName(i).ToUpper().Equals(C_IsActived.ToUpper()) && !Convert.IsDBNull(reader[C_IsActived]))
						bolIsActived = Convert.ToBoolean(reader[C_IsActived]);

					if (reader.GetName(i).ToUpper().Equals(C_IsSystem.ToUpper()) && !Convert.IsDBNull(reader[C_IsSystem]))
						bolIsSystem = Convert.ToBoolean(reader[C_IsSystem]);

					if (reader.GetName(i).ToUpper().Equals(C_CreatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedDate]))
						dtmCreatedDate = Convert.ToDateTime(reader[C_CreatedDate]);

					if (reader.GetName(i).ToUpper().Equals(C_CreatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedUser]))
						strCreatedUser = Convert.ToString(reader[C_CreatedUser]);

					if (reader.GetName(i).ToUpper().Equals(C_UpdatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedDate]))
						dtmUpdatedDate = Convert.ToDateTime(reader[C_UpdatedDate]);

					if (reader.GetName(i).ToUpper().Equals(C_UpdatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedUser]))
						strUpdatedUser = Convert.ToString(reader[C_UpdatedUser]);

				}
				// Also true when no column matched, in which case nothing was changed.
				return true;
			}
			catch (Exception objEx)
			{
				// Fields assigned before the exception keep their new values, so a false result
				// can leave the object partly filled.
				new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong GEN_TrainingForm", objEx);
				objErrorException = objEx;
				return false;
			}
		}

		/// <summary>
		/// Nạp toàn bộ giá trị của các thuộc tính từ 1 DataRow
		/// </summary>
		/// <param name="drw">DataRow chứa dữ liệu lấy từ 1 DataTable</param>
		/// <returns>Trả về true bắt đầu parse thành công, false nếu thất bại</returns>
		public bool Parse(DataRow drw)
		{
			try
			{
				// Unlike the reader version, every column is read by name, so a row lacking any of
				// these columns throws on the DataRow indexer and Parse returns false with the
				// earlier fields already set.
				if (!Convert.IsDBNull(drw[C_TrainingFormID]))
					intTrainingFormID = Convert.ToInt32(drw[C_TrainingFormID]);

				if (!Convert.IsDBNull(drw[C_TrainingFormCode]))
					strTrainingFormCode = Convert.ToString(drw[C_TrainingFormCode]);

				if (!Convert.IsDBNull(drw[C_TrainingFormName]))
					strTrainingFormName = Convert.ToString(drw[C_TrainingFormName]);

				if (!Convert.IsDBNull(drw[C_Description]))
					strDescription = Convert.ToString(drw[C_Description]);

				if (!Convert.IsDBNull(drw[C_OrderIndex]))
					intOrderIndex = Convert.ToInt32(drw[C_OrderIndex]);

				if (!Convert.IsDBNull(drw[C_IsDefault]))
					bolIsDefault = Convert.ToBoolean(drw[C_IsDefault]);

				if (!Convert.IsDBNull(drw[C_IsActived]))
					bolIsActived = Convert.ToBoolean(drw[C_IsActived]);

				if (!Convert.IsDBNull(drw[C_IsSystem]))
					bolIsSystem = Convert.ToBoolean(drw[C_IsSystem]);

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
			catch (Exception objEx)
			{
				new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong GEN_TrainingForm", objEx);
				objErrorException = objEx;
				return false;
			}
		}

		/// <summary>
		/// Lấy đối tượng theo khóa chính
		/// </summary>
		public bool Get()
		{
			// Per-call mode: a new IData is created here and disconnected in finally.
			if (!bolIsExistIData)
				objIData = Data.CreateData();
			try
			{
				IDataReader reader;

				objIData.CreateNewStoredProcedure("GEN_TrainingForm_GET");
				objIData.AddParameter(P_TrainingFormID, intTrainingFormID);
				reader = objIData.ExecStoreToDataReader();
				// Only the first row is parsed; an empty result returns false without touching
				// ErrorException, which is how a missing key shows up.
				if (reader.Read())
				{
					if (Parse(reader))
					{
						// The reader is closed on both paths; if Parse fails, control falls
						// through to the close and false below.
						reader.Close();
						return true;
					}
				}
				reader.Close();
				return false;
			}
			catch (Exception objEx)
			{
				// In shared mode any error rolls back the whole transaction, which also
				// disconnects it and clears bolIsExistIData, so later calls on this object use
				// their own connections.
				if (bolIsExistIData)
					RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin GEN_TrainingForm", objEx);
				objErrorException = objEx;
				return false;
			}
			finally
			{
				// Tested after catch has run, so the mode here reflects any rollback done there.
				if (!bolIsExistIData)
					objIData.Disconnect();
			}
		}

		/// <summary>
		/// Lấy đối tượng theo khóa chính
		/// </summary>
		public GEN_TrainingForm Get(int? intTrainingFormID)
		{
			// A separate object does the load; passing the shared IData lets it read inside the
			// same transaction, while this object's fields stay unchanged.
			GEN_TrainingForm GEN_TrainingFormObject = new GEN_TrainingForm();
			if (bolIsExistIData)
				GEN_TrainingFormObject.IDB = objIData;
			GEN_TrainingFormObject.TrainingFormID = intTrainingFormID;
			if (GEN_TrainingFormObject.Get())
				return GEN_TrainingFormObject;
			else
			{
				objErrorException = GEN_TrainingFormObject.ErrorException;
				// If the inner Get rolled back the shared transaction, its flag went false;
				// copying that here stops this object from reusing a connection that is no longer
				// in a transaction.
				if (!GEN_TrainingFormObject.bolIsExistIData) bolIsExistIData = false;
				return null;
			}
		}

		/// <summary>
		/// Thực hiện một store bất kỳ với các tham số tùy ý. Phương thức này chủ yếu dùng để thực hiện các store thêm/xóa/sửa
		/// </summary>
		/// <param name="storeName">Tên store cần thực hiện</param>
		public bool ExecNonQuery(string storeName, params object[] pars)
		{
			// Runs any procedure that returns no rows; pars goes unchanged to IData.AddParameter,
			// which decides how the values become parameters.
			if (!bolIsExistIData)
				objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure(storeName);
				objIData.AddParameter(pars);
 				// Success means only that no exception was raised; rows affected are not checked.
 				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception objEx)
			{
				if (bolIsExistIData)
					RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong GEN_TrainingForm", objEx);
				objErrorException = objEx;
				return false;
			}
			finally
			{
				if (!bolIsExistIData)
					objIData.Disconnect();
			}
		}

		/// <summary>
		/// Thực hiện một store bất kỳ với các tham số tùy ý. Phương thức này chủ yếu dùng để lấy dữ liệu
		/// </summary>
		/// <param name="storeName">Tên store cần thực hiện</param>
		public DataTable GetDataTable(string storeName, params object[] pars)
		{
			if (!bolIsExistIData)
				objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure(storeName);
				objIData.AddParameter(pars);
				// The finally block still runs after this value is obtained, so in per-call mode
				// the connection is closed before the caller gets the table.
				return objIData.ExecStoreToDataTable();
			}
			catch (Exception objEx)
			{
				if (bolIsExistIData)
					RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong GEN_TrainingForm", objEx);
				objErrorException = objEx;
				// Null on failure, so GetAll and Search also return null and callers must test for
				// it.
				return null;
			}
			finally
			{
				if (!bolIsExistIData)
					objIData.Disconnect();
			}
		}

		/// <summary>
		/// Lấy tất cả các đối tượng (chú ý số lượng bản ghi lấy ra - đối tượng DataTable)
		/// </summary>
		public DataTable GetAll()
		{
			// No parameters, so the procedure decides the result set and all of it comes back in
			// one table.
			return GetDataTable("GEN_TrainingForm_GETALL");
		}

		/// <summary>
		/// Tìm kiếm một đối tượng trên DataTable
		/// </summary>
		/// <returns>
		/// Trả về một đối tượng DataTable chứa kết quả tìm kiếm
		/// </returns>
		public DataTable Search(params object[] pars)
		{
			// Search criteria are passed through as given; their order and meaning are set by
			// GEN_TrainingForm_SEARCH.
			return GetDataTable("GEN_TrainingForm_SEARCH", pars);
		}

		/// <summary>
		/// Thêm mới, nếu thành công các thuộc tính Mã sẽ được cập nhật lại giá trị mới
		/// </summary>
		public bool Add()
		{
			if (!bolIsExistIData)
				objIData = Data.CreateData();
			try
			{
				// TrainingFormID, CreatedDate and the update fields are not sent; the procedure
				// supplies the key and any defaults.
				objIData.CreateNewStoredProcedure("GEN_TrainingForm_ADD");
				objIData.AddParameter(P_TrainingFormCode, strTrainingFormCode);
				objIData.AddParameter(P_TrainingFormName, strTrainingFormName);
				objIData.AddParameter(P_Description, strDescription);
				objIData.AddParameter(P_OrderIndex, intOrderIndex);
				objIData.AddParameter(P_IsDefault, bolIsDefault);
				objIData.AddParameter(P_IsActived, bolIsActived);
				objIData.AddParameter(P_IsSystem, bolIsSystem);
				objIData.AddParameter(P_CreatedUser, strCreatedUser);
				// The procedure's single result is converted to the new key, e.g. a result of "42"
				// sets TrainingFormID to 42; text that is not a number throws and the method
				// returns false.
				intTrainingFormID = Convert.ToInt32(objIData.ExecStoreToString());
				return true;
			}
			catch (Exception objEx)
			{
				if (bolIsExistIData)
					RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin GEN_TrainingForm", objEx);
				objErrorException = objEx;
				return false;
			}
			finally
			{
				if (!bolIsExistIData)
					objIData.Disconnect();
			}
		}

		/// <summary>
		/// Cập nhật dựa theo khóa chính
		/// </summary>
		public bool Update()
		{
			if (!bolIsExistIData)
				objIData = Data.CreateData();
			try
			{
				// Sends the key with every editable field and UpdatedUser, but not CreatedUser or
				// either date, so those are left to the procedure.
				objIData.CreateNewStoredProcedure("GEN_TrainingForm_EDIT");
				objIData.AddParameter(P_TrainingFormID, intTrainingFormID);
				objIData.AddParameter(P_TrainingFormCode, strTrainingFormCode);
				objIData.AddParameter(P_TrainingFormName, strTrainingFormName);
				objIData.AddParameter(P_Description, strDescription);
				objIData.AddParameter(P_OrderIndex, intOrderIndex);
				objIData.AddParameter(P_IsDefault, bolIsDefault);
				objIData.AddParameter(P_IsActived, bolIsActived);
				objIData.AddParameter(P_IsSystem, bolIsSystem);
				objIData.AddParameter(P_UpdatedUser, strUpdatedUser);
				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception objEx)
			{
				if (bolIsExistIData)
					RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin GEN_TrainingForm", objEx);
				objErrorException = objEx;
				return false;
			}
			finally
			{
				if (!bolIsExistIData)
					objIData.Disconnect();
			}
		}

		/// <summary>
		/// Xóa dựa theo khóa chính
		/// </summary>
		public bool Delete()
		{
			if (!bolIsExistIData)
				objIData = Data.CreateData();
			try
			{
				// Deletes by the current TrainingFormID only; the other fields are ignored.
				objIData.CreateNewStoredProcedure("GEN_TrainingForm_DELETE");
				objIData.AddParameter(P_TrainingFormID, intTrainingFormID);
				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception objEx)
			{
				if (bolIsExistIData)
					RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin GEN_TrainingForm", objEx);
				objErrorException = objEx;
				return false;
			}
			finally
			{
				if (!bolIsExistIData)
					objIData.Disconnect();
			}
		}

		/// <summary>
		/// Xóa theo khoá chính được truyền vào
		/// </summary>
		/// <param name="intTrainingFormID">(*) Khóa chính, tự tăng</param>
		public bool Delete(int? intTrainingFormID)
		{
			// This object's key is overwritten first, so afterwards it refers to the deleted row
			// whether or not the delete succeeded.
			this.intTrainingFormID = intTrainingFormID;
			return Delete();
		}
		#region Methods for Transaction
		/// <summary>
		/// Bắt đầu transaction (phải trong cặp lệnh BeginTransaction() - CommitTransaction()) <br/>
		/// Chú ý: không được có lệnh return bên trong cặp lệnh BeginTransaction() - CommitTransaction()
		/// </summary>
		public bool BeginTransaction()
		{
			// Always makes a new IData, replacing any set through IDB; shared mode is switched on
			// only after both Connect and BeginTransaction succeed.
			objIData = Data.CreateData();
			try
			{
				objIData.Connect();
				objIData.BeginTransaction();
				bolIsExistIData = true;
				return true;
			}
			catch (Exception objEx)
			{
				// Unlike the other methods, a failure here is only stored in ErrorException and is
				// not passed to SystemError.
				objErrorException = objEx;
				return false;
			}
		}

		/// <summary>
		/// Hoàn thành transaction (phải trong cặp lệnh BeginTransaction() - CommitTransaction())  <br/>
		/// Chú ý: không được có lệnh return giữa cặp lệnh BeginTransaction () - CommitTransaction()
		/// </summary>
		public void CommitTransaction()
		{
			// Needs a prior successful BeginTransaction so that objIData is set; afterwards the
			// object returns to per-call connections.
			objIData.CommitTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}

		/// <summary>
		/// Trở lại trạng thái ban đầu transaction (phải trong cặp lệnh BeginTransaction() - CommitTransaction())
		/// </summary>
		public void RollBackTransaction()
		{
			// The catch blocks also call this in shared mode, so after any false or null result
			// inside a transaction it has already been rolled back and disconnected, and the
			// caller should not commit.
			objIData.RollBackTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}
		#endregion
		#endregion
	}
}
