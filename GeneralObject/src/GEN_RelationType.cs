/*
 * Holds one relation-type record and moves it to and from the database through named stored
 * procedures called via JalvoZo.IData. Parse copies a reader row or DataRow into the fields; Get
 * loads by ID, Add inserts and stores the returned ID, Update and Delete write back, and
 * GetDataTable and ExecNonQuery run any procedure with caller-supplied parameters. Each database
 * method checks bolIsExistIData: when false it creates its own connection and disconnects in
 * finally, and when true it reuses the shared objIData and leaves it open. BeginTransaction or the
 * IDB setter turns sharing on, and CommitTransaction, RollBackTransaction or a failure on a shared
 * connection turns it off. Errors are not thrown to the caller; they are logged through
 * SystemError, kept in ErrorException and reported as false or null.
 */
using System;
using JalvoZo;
using System.Data;
namespace GeneralObject
{
	public class GEN_RelationType
	{
		#region Định nghĩa tên Param
		/// <summary>
		/// Stored procedure parameter names; Get, Add, Update and Delete pass field values under
		/// these names, so each must match the parameter declared in its procedure.
		/// </summary>
		public const string P_RelationTypeID = "@RelationTypeID";
		public const string P_RelationTypeCode = "@RelationTypeCode";
		public const string P_RelationTypeName = "@RelationTypeName";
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

		#region Định nghĩa tên Columns
		/// <summary>
		/// Result column names read by both Parse overloads; the IDataReader overload compares them
		/// without regard to case, while the DataRow overload looks them up directly by name.
		/// </summary>
		public const string C_RelationTypeID = "RelationTypeID";
		public const string C_RelationTypeCode = "RelationTypeCode";
		public const string C_RelationTypeName = "RelationTypeName";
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
		/// <summary>
		/// Fields start unset, with the nullable ones as null and the flags as false. Both Parse
		/// overloads leave a field unchanged when its column holds DBNull, so a NULL flag column
		/// reads as false on a new object.
		/// </summary>
		private int? intRelationTypeID = null;
		private string strRelationTypeCode = null;
		private string strRelationTypeName = null;
		private string strDescription = null;
		private int? intOrderIndex = null;
		private bool bolIsDefault = false;
		private bool bolIsActived = false;
		private bool bolIsSystem = false;
		private DateTime? dtmCreatedDate = null;
		private string strCreatedUser = null;
		private DateTime? dtmUpdatedDate = null;
		private string strUpdatedUser = null;
		/// <summary>
		/// Thuoc tinh RelationTypeID
		/// </summary>
		public int? RelationTypeID
		{
			set { intRelationTypeID = value; }
			get { return intRelationTypeID; }
		}
		/// <summary>
		/// Thuoc tinh RelationTypeCode
		/// </summary>
		public string RelationTypeCode
		{
			set { strRelationTypeCode = value; }
			get { return strRelationTypeCode; }
		}
		/// <summary>
		/// Thuoc tinh RelationTypeName
		/// </summary>
		public string RelationTypeName
		{
			set { strRelationTypeName = value; }
			get { return strRelationTypeName; }
		}
		/// <summary>
		/// Thuoc tinh Description
		/// </summary>
		public string Description
		{
			set { strDescription = value; }
			get { return strDescription; }
		}
		/// <summary>
		/// Thuoc tinh OrderIndex
		/// </summary>
		public int? OrderIndex
		{
			set { intOrderIndex = value; }
			get { return intOrderIndex; }
		}
		/// <summary>
		/// Thuoc tinh IsDefault
		/// </summary>
		public bool IsDefault
		{
			set { bolIsDefault = value; }
			get { return bolIsDefault; }
		}
		/// <summary>
		/// Thuoc tinh IsActived
		/// </summary>
		public bool IsActived
		{
			set { bolIsActived = value; }
			get { return bolIsActived; }
		}
		/// <summary>
		/// Thuoc tinh IsSystem
		/// </summary>
		public bool IsSystem
		{
			set { bolIsSystem = value; }
			get { return bolIsSystem; }
		}
		/// <summary>
		/// Thuoc tinh CreatedDate
		/// </summary>
		public DateTime? CreatedDate
		{
			set { dtmCreatedDate = value; }
			get { return dtmCreatedDate; }
		}
		/// <summary>
		/// Thuoc tinh CreatedUser
		/// </summary>
		public string CreatedUser
		{
			set { strCreatedUser = value; }
			get { return strCreatedUser; }
		}
		/// <summary>
		/// Thuoc tinh UpdatedDate
		/// </summary>
		public DateTime? UpdatedDate
		{
			set { dtmUpdatedDate = value; }
			get { return dtmUpdatedDate; }
		}
		/// <summary>
		/// Thuoc tinh UpdatedUser
		/// </summary>
		public string UpdatedUser
		{
			set { strUpdatedUser = value; }
			get { return strUpdatedUser; }
		}
		#endregion
		#region Private Members
		/// <summary>
		/// Đối tượng kết nối
		/// </summary>
		private JalvoZo.IData objIData = null;
		/// <summary>
		/// Đánh dấu đang sử dụng chung với IData khác
		/// </summary>
		private bool bolIsExistIData = false;
		/// <summary>
		/// Đối tượng Exception dùng để khai thác ngoại lệ
		/// </summary>
		private System.Exception objErrorException = null;
		#endregion

		#region Public Mothers
		/// <summary>
		/// Kết nối chung
		/// </summary>
		public JalvoZo.IData IDB
		{
			get { return objIData; }
			// Setting a non-null IData makes this object join that connection, so its methods
			// neither create nor disconnect one, and the caller owns opening, committing and
			// closing it. Setting null switches back to a private connection per call.
			set 
			{
				objIData = value;
				bolIsExistIData = (value != null);
			}
		}
		/// <summary>
		/// Holds the last exception caught by any method here. It is not cleared when a later call
		/// succeeds, so read it only after a call returned false or null.
		/// </summary>
		public System.Exception ErrorException
		{
			get { return objErrorException; }
			set { objErrorException = value; }
		}
		/// <summary>
		/// Parse thông tin một dòng vào đối tượng GEN_RelationType
		/// </summary>
		/// <param name="reader">IDataReader chứa thông tin</param>
		/// <returns>True: thành công, False: không</returns>
		public bool Parse(IDataReader reader)
		{
			try
			{
				// Loops over the reader's actual columns and matches each upper-cased name against
				// the known column names, so columns missing from the result set are skipped and
				// extra ones ignored. For example, a row with only the columns "relationtypeid"
				// and "RelationTypeName" sets just those two fields. The value itself is then
				// fetched by name through reader[...].
				int intColsNum = reader.FieldCount;
				for (int i = 0; i < intColsNum; i++)
				{
					if (reader.GetName(i).ToUpper().Equals(C_RelationTypeID.ToUpper()) && !Convert.IsDBNull(reader[C_RelationTypeID]))
						intRelationTypeID = Convert.ToInt32(reader[C_RelationTypeID]);
					if (reader.GetName(i).ToUpper().Equals(C_RelationTypeCode.ToUpper()) && !Convert.IsDBNull(reader[C_RelationTypeCode]))
						strRelationTypeCode = Convert.ToString(reader[C_RelationTypeCode]);
					if (reader.GetName(i).ToUpper().Equals(C_RelationTypeName.ToUpper()) && !Convert.IsDBNull(reader[C_RelationTypeName]))
						strRelationTypeName = Convert.ToString(reader[C_RelationTypeName]);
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
				return true;
			}
			catch (Exception objEx)
			{
				// Logs through SystemError using the configured connection string, then keeps the
				// exception; fields assigned before the failing column stay set.
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong GEN_RelationType", objEx);
				objErrorException = objEx;
				return false;
			}
		}
		/// <summary>
		/// Parse thông tin một dòng vào đối tượng GEN_RelationType
		/// </summary>
		/// <param name="drw">DataRow chứa thông tin</param>
		/// <returns>True: thành công, False: không</returns>
		public bool Parse(DataRow drw)
		{
			try
			{
				// Unlike the reader overload, every column must exist in the row's table. A
				// missing one makes the DataRow indexer throw, which is caught below and returns
				// false after the earlier fields were already assigned.
				if (!Convert.IsDBNull(drw[C_RelationTypeID]))
					intRelationTypeID = Convert.ToInt32(drw[C_RelationTypeID]);
				if (!Convert.IsDBNull(drw[C_RelationTypeCode]))
					strRelationTypeCode = Convert.ToString(drw[C_RelationTypeCode]);
				if (!Convert.IsDBNull(drw[C_RelationTypeName]))
					strRelationTypeName = Convert.ToString(drw[C_RelationTypeName]);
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
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong GEN_RelationType", objEx);
				objErrorException = objEx;
				return false;
			}
		}
		/// <summary>
		/// Lấy thông tin GEN_RelationType
		/// </summary>
		/// <returns>True: thành công, False thất bại</returns>
		public bool Get()
		{
			IDataReader reader;
			// Without a shared connection a fresh IData is created here and disconnected in
			// finally; with one, the shared IData is used as is.
			if (!bolIsExistIData)
				objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("GEN_RelationType_GET");
				// Only the ID is sent, so RelationTypeID must be set before the call.
				objIData.AddParameter(P_RelationTypeID, intRelationTypeID);
				reader = objIData.ExecStoreToDataReader();
				// Only the first row is parsed. No row, or a Parse failure, gives false with the
				// reader closed.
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
			catch (Exception objEx)
			{
				// On a shared connection, any failure rolls back the whole transaction and
				// disconnects it, which clears bolIsExistIData, so later calls on this object use
				// their own connections.
				if (bolIsExistIData)
					RollBackTransaction();
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi nạp thông tin GEN_RelationType", objEx);
				objErrorException = objEx;
				return false;
			}
			finally
			{
				if (!bolIsExistIData)
					objIData.Disconnect();
			}
		}
		#endregion

		#region Static Mothers

		/// <summary>
		/// Lấy thông tin đối tượng GEN_RelationType
		/// </summary>
		/// <returns>GEN_RelationType nếu thành công, null thất bại</returns>
		public GEN_RelationType Get(int? intRelationTypeID)
		{
			// Builds a separate instance and hands it this object's shared connection if there is
			// one, then returns it only if its Get succeeded. Otherwise the child's exception is
			// copied here and null is returned.
			GEN_RelationType objObject = new GEN_RelationType();
			if (bolIsExistIData)
				objObject.IDB = objIData;
			objObject.RelationTypeID = intRelationTypeID;
			if (objObject.Get())
				return objObject;
			else
			{
				objErrorException = objObject.ErrorException;
				if (!objObject.bolIsExistIData) bolIsExistIData = false;
				return null;
			}
		}

		/// <summary>
		/// Thực hiện store
		/// </summary>
		/// <param name="storeName">Tên store</param>
		/// <param name="pars">Danh sách tham số của store</param>
		/// <returns>True: thành công, False thất bại</returns>
		public bool ExecNonQuery(string storeName, params object[] pars)
		{
			// The pars array goes straight to AddParameter, so its layout must match what JalvoZo
			// expects for that stored procedure.
			if (!bolIsExistIData)
				objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure(storeName);
				objIData.AddParameter(pars);
				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception objEx)
			{
				if (bolIsExistIData)
					RollBackTransaction();
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong GEN_RelationType", objEx);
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
		/// Thực hiện store
		/// </summary>
		/// <param name="storeName">Tên store</param>
		/// <param name="pars">Danh sách tham số của store</param>
		/// <returns>Datatable có kiểu: báo thành công, lỗi hay không</returns>
		public DataTable GetDataTable(string storeName, params object[] pars)
		{
			if (!bolIsExistIData)
				objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure(storeName);
				objIData.AddParameter(pars);
				// Returns the procedure's result table, or null after a failure, so callers of
				// GetAll and Search must test for null.
				return objIData.ExecStoreToDataTable();
			}
			catch (Exception objEx)
			{
				if (bolIsExistIData)
					RollBackTransaction();
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong GEN_RelationType", objEx);
				objErrorException = objEx;
				return null;
			}
			finally
			{
				if (!bolIsExistIData)
					objIData.Disconnect();
			}
		}
		/// <summary>
		/// Lấy toàn bộ thông tin GEN_RelationType
		/// </summary>
		/// <returns>DataTable</returns>
		public DataTable GetAll()
		{
			// Runs the list procedure with no parameters.
			return GetDataTable("GEN_RelationType_GETALL");
		}
		/// <summary>
		/// Tìm kiếm GEN_RelationType
		/// </summary>
		/// <param name="pars">Danh sách tham số</param>
		/// <returns>DataTable</returns>
		public DataTable Search(params object[] pars)
		{
			// Forwards the search arguments unchanged to GetDataTable, so their layout is set by
			// the search procedure.
			return GetDataTable("GEN_RelationType_SEARCH", pars);
		}
		/// <summary>
		/// Thêm GEN_RelationType
		/// </summary>
		/// <returns>True: thành công, False thất bại</returns>
		public bool Add()
		{
			if (!bolIsExistIData)
				objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("GEN_RelationType_ADD");
				// The ID is not sent, because the procedure produces it. CreatedDate, UpdatedDate
				// and UpdatedUser are not sent either.
				objIData.AddParameter(P_RelationTypeCode, strRelationTypeCode);
				objIData.AddParameter(P_RelationTypeName, strRelationTypeName);
				objIData.AddParameter(P_Description, strDescription);
				objIData.AddParameter(P_OrderIndex, intOrderIndex);
				objIData.AddParameter(P_IsDefault, bolIsDefault);
				objIData.AddParameter(P_IsActived, bolIsActived);
				objIData.AddParameter(P_IsSystem, bolIsSystem);
				objIData.AddParameter(P_CreatedUser, strCreatedUser);
				// The procedure's result is converted to the new ID, so a result of "15" sets
				// RelationTypeID to 15. A non-numeric result throws, and the call then returns
				// false.
				intRelationTypeID = Convert.ToInt32(objIData.ExecStoreToString());
				return true;
			}
			catch (Exception objEx)
			{
				if (bolIsExistIData)
					RollBackTransaction();
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi thêm thông tin GEN_RelationType", objEx);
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
		/// Cập nhật GEN_RelationType
		/// </summary>
		/// <returns>True: thành công, False thất bại</returns>
		public bool Update()
		{
			if (!bolIsExistIData)
				objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("GEN_RelationType_EDIT");
				// Identifies the row by RelationTypeID and sends UpdatedUser rather than
				// CreatedUser; neither date field is sent.
				objIData.AddParameter(P_RelationTypeID, intRelationTypeID);
				objIData.AddParameter(P_RelationTypeCode, strRelationTypeCode);
				objIData.AddParameter(P_RelationTypeName, strRelationTypeName);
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
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi cập nhật thông tin GEN_RelationType", objEx);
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
		/// Xóa GEN_RelationType
		/// </summary>
		/// <returns>True: thành công, False thất bại</returns>
		public bool Delete()
		{
			if (!bolIsExistIData)
				objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("GEN_RelationType_DELETE");
				// Deletes by RelationTypeID alone; the other fields are ignored.
				objIData.AddParameter(P_RelationTypeID, intRelationTypeID);
				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception objEx)
			{
				if (bolIsExistIData)
					RollBackTransaction();
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi xóa thông tin GEN_RelationType", objEx);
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
		/// Xóa GEN_RelationType
		/// </summary>
		/// <returns>True: thành công, False thất bại</returns>
		public bool Delete(int? intRelationTypeID)
		{
			// Overwrites this object's ID before deleting, so the object keeps the new ID
			// afterwards even if the delete fails.
			this.intRelationTypeID = intRelationTypeID;
			return Delete();
		}


		/// <summary>
		/// Starts a transaction that later calls on this object join. The order is
		/// BeginTransaction, then Add, Update, Delete or the other calls, then CommitTransaction or
		/// RollBackTransaction. A new IData replaces any current one.
		/// </summary>
		public bool BeginTransaction()
		{
			objIData = JalvoZo.Data.CreateData();
			try
			{
				// Connect must come before BeginTransaction, since the transaction is opened on
				// that live connection.
				objIData.Connect();
				objIData.BeginTransaction();
				// The flag is set only after connecting and beginning both succeed; on failure the
				// object stays in per-call connection mode and the error is kept without logging.
				bolIsExistIData = true;
				return true;
			}
			catch (Exception objEx)
			{
				objErrorException = objEx;
				return false;
			}
		}
		/// <summary>
		/// Commits and disconnects, then returns this object to per-call connections. It relies on
		/// objIData having been set by a prior BeginTransaction or through IDB.
		/// </summary>
		public void CommitTransaction()
		{
			objIData.CommitTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}
		/// <summary>
		/// Called both by users of this class and by the catch blocks above; afterwards
		/// bolIsExistIData is false, so the next call opens its own connection.
		/// </summary>
		public void RollBackTransaction()
		{
			objIData.RollBackTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}
		#endregion
		#region Contructors and Destructor
		/// <summary>
		/// Khởi tạo dữ liệu
		/// </summary>
		public GEN_RelationType()
		{
		}
		/// <summary>
		/// Khởi tạo dữ liệu và lấy thông tin GEN_RelationType
		/// </summary>
		public GEN_RelationType(int? intRelationTypeID)
		{
			// Loads the record at construction. A constructor has no return value, so a failed
			// load shows only as ErrorException being set, with the fields other than the ID left
			// unset.
			this.intRelationTypeID = intRelationTypeID;
			Get();
		}
		#endregion
	}
}
