/*
 * Holds one degree record and moves it to and from the database through the GEN_Degree_* stored
 * procedures, using the JalvoZo IData abstraction. Parse fills the fields from an IDataReader or
 * DataRow, Get loads one record by ID, and Add, Update and Delete write the fields back. Each
 * database method either opens its own IData and disconnects it in finally, or reuses a shared one
 * when IDB was set or BeginTransaction ran, tracked by bolIsExistIData. With a shared IData, a
 * failing call rolls back the whole transaction and drops back to per-call connections; errors are
 * logged through SystemError and kept in ErrorException rather than thrown.
 */
using System;
using System.Data;
using JalvoZo;

namespace GeneralObject
{
	/// <summary>
	/// Đối tượng trình độ - GEN_Degree
	/// </summary>
	public class GEN_Degree
	{
		#region Khai báo các thuộc tính trong đối tượng

		/// <summary>
		/// ID trình độ
		/// </summary>
		public const string P_DegreeID = "@DegreeID";

		/// <summary>
		/// Tên trình độ
		/// </summary>
		public const string P_DegreeName = "@DegreeName";

		/// <summary>
		/// Diễn giải
		/// </summary>
		public const string P_Description = "@Description";

		/// <summary>
		/// Trình độ mặc định
		/// </summary>
		public const string P_IsDefault = "@IsDefault";

		/// <summary>
		/// Có sử dụng
		/// </summary>
		public const string P_IsActived = "@IsActived";

		/// <summary>
		/// Thứ tự sắp xếp
		/// </summary>
		public const string P_OrderIndex = "@OrderIndex";

		/// <summary>
		/// NgàyTạo
		/// </summary>
		public const string P_CreatedDate = "@CreatedDate";

		/// <summary>
		/// NgườiTạo
		/// </summary>
		public const string P_CreatedUser = "@CreatedUser";

		/// <summary>
		/// Ngày sửa
		/// </summary>
		public const string P_UpdatedDate = "@UpdatedDate";

		/// <summary>
		/// Người sửa
		/// </summary>
		public const string P_UpdatedUser = "@UpdatedUser";

		/// <summary>
		/// Khai báo hằng cột ID trình độ
		/// </summary>
		public const string C_DegreeID = "DegreeID";

		/// <summary>
		/// Khai báo hằng cột Tên trình độ
		/// </summary>
		public const string C_DegreeName = "DegreeName";

		/// <summary>
		/// Khai báo hằng cột Diễn giải
		/// </summary>
		public const string C_Description = "Description";

		/// <summary>
		/// Khai báo hằng cột Trình độ mặc định
		/// </summary>
		public const string C_IsDefault = "IsDefault";

		/// <summary>
		/// Khai báo hằng cột Có sử dụng
		/// </summary>
		public const string C_IsActived = "IsActived";

		/// <summary>
		/// Khai báo hằng cột Thứ tự sắp xếp
		/// </summary>
		public const string C_OrderIndex = "OrderIndex";

		/// <summary>
		/// Khai báo hằng cột NgàyTạo
		/// </summary>
		public const string C_CreatedDate = "CreatedDate";

		/// <summary>
		/// Khai báo hằng cột NgườiTạo
		/// </summary>
		public const string C_CreatedUser = "CreatedUser";

		/// <summary>
		/// Khai báo hằng cột Ngày sửa
		/// </summary>
		public const string C_UpdatedDate = "UpdatedDate";

		/// <summary>
		/// Khai báo hằng cột Người sửa
		/// </summary>
		public const string C_UpdatedUser = "UpdatedUser";

		/// <summary>
		/// Khai báo biến ID trình độ
		/// </summary>
		private int? intDegreeID = null;

		/// <summary>
		/// Khai báo biến Tên trình độ
		/// </summary>
		private string strDegreeName = null;

		/// <summary>
		/// Khai báo biến Diễn giải
		/// </summary>
		private string strDescription = null;

		/// <summary>
		/// Khai báo biến Trình độ mặc định
		/// </summary>
		private bool bolIsDefault = false;

		/// <summary>
		/// Khai báo biến Có sử dụng
		/// </summary>
		private bool bolIsActived = false;

		/// <summary>
		/// Khai báo biến Thứ tự sắp xếp
		/// </summary>
		private long? lngOrderIndex = null;

		/// <summary>
		/// Khai báo biến NgàyTạo
		/// </summary>
		private DateTime? dtmCreatedDate = null;

		/// <summary>
		/// Khai báo biến NgườiTạo
		/// </summary>
		private string strCreatedUser = null;

		/// <summary>
		/// Khai báo biến Ngày sửa
		/// </summary>
		private DateTime? dtmUpdatedDate = null;

		/// <summary>
		/// Khai báo biến Người sửa
		/// </summary>
		private string strUpdatedUser = null;

		/// <summary>
		/// Khai báo biến IData
		/// </summary>
		private IData objIData = null;

		/// <summary>
		/// Khai báo biến có IData hay không
		/// </summary>
		private bool bolIsExistIData = false;

		/// <summary>
		/// Lỗi đối tượng
		/// </summary>
		private Exception objErrorException = null;

		/// <summary>
		/// ID trình độ
		/// </summary>
		public int? DegreeID
		{
			// Stays null until set, loaded by Parse or assigned by Add; Get, Update and Delete
			// send it as @DegreeID.
			set { intDegreeID = value; }
			get { return intDegreeID; }
		}

		/// <summary>
		/// Tên trình độ
		/// </summary>
		public string DegreeName
		{
			set { strDegreeName = value; }
			get { return strDegreeName; }
		}

		/// <summary>
		/// Diễn giải
		/// </summary>
		public string Description
		{
			set { strDescription = value; }
			get { return strDescription; }
		}

		/// <summary>
		/// Trình độ mặc định
		/// </summary>
		public bool IsDefault
		{
			set { bolIsDefault = value; }
			get { return bolIsDefault; }
		}

		/// <summary>
		/// Có sử dụng
		/// </summary>
		public bool IsActived
		{
			set { bolIsActived = value; }
			get { return bolIsActived; }
		}

		/// <summary>
		/// Thứ tự sắp xếp
		/// </summary>
		public long? OrderIndex
		{
			// Nullable, so a missing sort order is sent to the procedures as null rather than as
			// zero.
			set { lngOrderIndex = value; }
			get { return lngOrderIndex; }
		}

		/// <summary>
		/// NgàyTạo
		/// </summary>
		public DateTime? CreatedDate
		{
			set { dtmCreatedDate = value; }
			get { return dtmCreatedDate; }
		}

		/// <summary>
		/// NgườiTạo
		/// </summary>
		public string CreatedUser
		{
			set { strCreatedUser = value; }
			get { return strCreatedUser; }
		}

		/// <summary>
		/// Ngày sửa
		/// </summary>
		public DateTime? UpdatedDate
		{
			set { dtmUpdatedDate = value; }
			get { return dtmUpdatedDate; }
		}

		/// <summary>
		/// Người sửa
		/// </summary>
		public string UpdatedUser
		{
			set { strUpdatedUser = value; }
			get { return strUpdatedUser; }
		}

		/// <summary>
		/// Đối tượng IData
		/// </summary>
		public IData IDB
		{
			// A non-null value marks the IData as shared, so the database methods reuse it and
			// leave its connection open; null puts the object back on per-call connections.
			set
			{
				objIData = value;
				bolIsExistIData = (value != null);
			}
			get
			{
				return objIData;
			}
		}

		/// <summary>
		/// Lỗi đối tượng
		/// </summary>
		public Exception ErrorException
		{
			// Only the catch blocks and this setter assign it, so a later successful call does not
			// clear an earlier error.
			set { objErrorException = value; }
			get { return objErrorException; }
		}

		#endregion


		#region Khai báo các hàm khởi tạo của đối tượng

		/// <summary>
		/// Khởi tạo đối tượng GEN_Degree
		/// </summary>
		public GEN_Degree()
		{
		}

		/// <summary>
		/// Khởi tạo đối tượng GEN_Degree
		/// </summary>
		/// <param name="intDegreeID">ID trình độ</param>
		public GEN_Degree(int? intDegreeID)
		{
			// The ID is stored before Get runs because Get reads it from the field; Get's result
			// is discarded, so callers must check ErrorException or the loaded fields.
			this.intDegreeID = intDegreeID;
			Get();
		}

		#endregion


		#region Khai báo các hàm phục vụ cho db ( load, nạp, cập nhật dữ liệu...)

		/// <summary>
		/// Đưa dữ liệu vào đối tượng
		/// </summary>
		/// <param name="reader">IDataReader chứa dữ liệu</param>
		/// <returns>True / False</returns>
		public bool Parse(IDataReader reader)
		{
			try
			{
				// Columns are matched by name without regard to case, so a reader holding only
				// some columns still parses; absent or DBNull columns leave the current field
				// values unchanged. The value is read back by the constant name, not by index i.
				for (int i = 0; i < reader.FieldCount; i++)
				{
					if (reader.GetName(i).ToUpper().Equals(C_DegreeID.ToUpper()))
						if (!Convert.IsDBNull(reader[C_DegreeID])) intDegreeID = Convert.ToInt32(reader[C_DegreeID]);

					if (reader.GetName(i).ToUpper().Equals(C_DegreeName.ToUpper()))
						if (!Convert.IsDBNull(reader[C_DegreeName])) strDegreeName = Convert.ToString(reader[C_DegreeName]);

					if (reader.GetName(i).ToUpper().Equals(C_Description.ToUpper()))
						if (!Convert.IsDBNull(reader[C_Description])) strDescription = Convert.ToString(reader[C_Description]);

					if (reader.GetName(i).ToUpper().Equals(C_IsDefault.ToUpper()))
						if (!Convert.IsDBNull(reader[C_IsDefault])) bolIsDefault = Convert.ToBoolean(reader[C_IsDefault]);

					if (reader.GetName(i).ToUpper().Equals(C_IsActived.ToUpper()))
						if (!Convert.IsDBNull(reader[C_IsActived])) bolIsActived = Convert.ToBoolean(reader[C_IsActived]);

					if (reader.GetName(i).ToUpper().Equals(C_OrderIndex.ToUpper()))
						if (!Convert.IsDBNull(reader[C_OrderIndex])) lngOrderIndex = Convert.ToInt64(reader[C_OrderIndex]);

					if (reader.GetName(i).ToUpper().Equals(C_CreatedDate.ToUpper()))
						if (!Convert.IsDBNull(reader[C_CreatedDate])) dtmCreatedDate = Convert.ToDateTime(reader[C_CreatedDate]);

					if (reader.GetName(i).ToUpper().Equals(C_CreatedUser.ToUpper()))
						if (!Convert.IsDBNull(reader[C_CreatedUser])) strCreatedUser = Convert.ToString(reader[C_CreatedUser]);

					if (reader.GetName(i).ToUpper().Equals(C_UpdatedDate.ToUpper()))
						if (!Convert.IsDBNull(reader[C_UpdatedDate])) dtmUpdatedDate = Convert.ToDateTime(reader[C_UpdatedDate]);

					if (reader.GetName(i).ToUpper().Equals(C_UpdatedUser.ToUpper()))
						if (!Convert.IsDBNull(reader[C_UpdatedUser])) strUpdatedUser = Convert.ToString(reader[C_UpdatedUser]);

				}
				// Returns true even when no column matched, so success does not prove any field
				// was filled.
				return true;
			}
			catch (Exception objEx)
			{
				// Fields converted before the failing column keep their new values; only the
				// exception is recorded here.
				new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong GEN_Degree", objEx);
			    objErrorException = objEx;
				return false;
			}
		}

		/// <summary>
		/// Đưa dữ liệu vào đối tượng
		/// </summary>
		/// <param name="drw">Dòng dữ liệu</param>
		/// <returns>True / False</returns>
		public bool Parse(DataRow drw)
		{
			try
			{
				// Unlike the reader version, every one of the ten columns must exist in the row; a
				// missing column makes the indexer throw, which lands in the catch and returns
				// false.
				if (!Convert.IsDBNull(drw[C_DegreeID])) intDegreeID = Convert.ToInt32(drw[C_DegreeID]);
				if (!Convert.IsDBNull(drw[C_DegreeName])) strDegreeName = Convert.ToString(drw[C_DegreeName]);
				if (!Convert.IsDBNull(drw[C_Description])) strDescription = Convert.ToString(drw[C_Description]);
				if (!Convert.IsDBNull(drw[C_IsDefault])) bolIsDefault = Convert.ToBoolean(drw[C_IsDefault]);
				if (!Convert.IsDBNull(drw[C_IsActived])) bolIsActived = Convert.ToBoolean(drw[C_IsActived]);
				if (!Convert.IsDBNull(drw[C_OrderIndex])) lngOrderIndex = Convert.ToInt64(drw[C_OrderIndex]);
				if (!Convert.IsDBNull(drw[C_CreatedDate])) dtmCreatedDate = Convert.ToDateTime(drw[C_CreatedDate]);
				if (!Convert.IsDBNull(drw[C_CreatedUser])) strCreatedUser = Convert.ToString(drw[C_CreatedUser]);
				if (!Convert.IsDBNull(drw[C_UpdatedDate])) dtmUpdatedDate = Convert.ToDateTime(drw[C_UpdatedDate]);
				if (!Convert.IsDBNull(drw[C_UpdatedUser])) strUpdatedUser = Convert.ToString(drw[C_UpdatedUser]);
				return true;
			}
			catch (Exception objEx)
			{
				new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong GEN_Degree", objEx);
			    objErrorException = objEx;
				return false;
			}
		}

		/// <summary>
		/// Load thông tin đối tượng
		/// </summary>
		/// <returns>True / False</returns>
		public bool Get()
		{
			// Without a shared IData a fresh one is created here and disconnected in finally.
			if (!bolIsExistIData) objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("GEN_Degree_GET");
				objIData.AddParameter(P_DegreeID, intDegreeID);
				IDataReader reader = objIData.ExecStoreToDataReader();
				// Only the first row is used; an empty result returns false without setting
				// ErrorException.
				if (reader.Read())
				{
					if (Parse(reader))
					{
						// The reader is closed on every non-exception path before returning.
						reader.Close();
						return true;
					}
				}
				reader.Close();
				return false;
			}
			catch (Exception objEx)
			{
				// With a shared IData, a failure rolls back the caller's whole transaction and
				// clears bolIsExistIData.
				if (bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin GEN_Degree", objEx);
			    objErrorException = objEx;
				return false;
			}
			finally
			{
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}

		/// <summary>
		/// Load thông tin đối tượng
		/// </summary>
		/// <param name="intDegreeID">ID trình độ</param>
		/// <returns>Đối tượng GEN_Degree</returns>
		public GEN_Degree Get(int? intDegreeID)
		{
			// Loads into a new instance so this object's fields stay untouched; the shared IData,
			// if any, is passed on so the read joins the current transaction.
			var objGEN_Degree = new GEN_Degree();
			if (bolIsExistIData) objGEN_Degree.IDB = objIData;
			objGEN_Degree.DegreeID = intDegreeID;
			if (objGEN_Degree.Get()) return objGEN_Degree;
			objErrorException = objGEN_Degree.ErrorException;
			// If the child's failure rolled back the shared transaction, its flag is now false,
			// and this instance mirrors that so it stops using the ended transaction. For example,
			// inside a transaction a failed child Get runs RollBackTransaction on the shared
			// IData, and this instance then returns to per-call connections too.
			if (!objGEN_Degree.bolIsExistIData) bolIsExistIData = false;
			return null;
		}

		/// <summary>
		/// Thực hiện các Command
		/// </summary>
		/// <param name="storeName">Tên store</param>
		/// <param name="pars">Các tham số</param>
		/// <returns>True / False</returns>
		public bool ExecNonQuery(string storeName, params object[] pars)
		{
			// Runs any stored procedure by name; the params array is handed to IData.AddParameter
			// as is, so its layout follows that method's rules.
			if (!bolIsExistIData) objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure(storeName);
				objIData.AddParameter(pars);
				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception objEx)
			{
				if (bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong GEN_Degree", objEx);
			    objErrorException = objEx;
				return false;
			}
			finally
			{
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}

		/// <summary>
		/// Lấy dữ liệu từ store (thường là store select)
		/// </summary>
		/// <returns>Đối tượng DataTable</returns>
		public DataTable GetDataTable(string storeName, params object[] pars)
		{
			// Returns null on failure, so callers must check before reading rows.
			if (!bolIsExistIData) objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure(storeName);
				objIData.AddParameter(pars);
				return objIData.ExecStoreToDataTable();
			}
			catch (Exception objEx)
			{
				if (bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong GEN_Degree", objEx);
			    objErrorException = objEx;
				return null;
			}
			finally
			{
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}

		/// <summary>
		/// Lấy dữ liệu của store GEN_Degree_GETALL
		/// </summary>
		/// <returns>Đối tượng DataTable</returns>
		public DataTable GetAll()
		{
			// Sends no parameters to the procedure.
			return GetDataTable("GEN_Degree_GETALL");
		}

		/// <summary>
		/// Lấy dữ liệu của store GEN_Degree_SEARCH
		/// </summary>
		/// <returns>Đối tượng DataTable</returns>
		public DataTable Search(params object[] pars)
		{
			// The search arguments are forwarded unchanged to GetDataTable.
			return GetDataTable("GEN_Degree_SEARCH", pars);
		}

		/// <summary>
		/// Thêm mới đối tượng
		/// </summary>
		/// <returns>True / False</returns>
		public bool Add()
		{
			if (!bolIsExistIData) objIData = Data.CreateData();
			try
			{
				// DegreeID and CreatedDate are not sent; the procedure's scalar result supplies
				// the new ID.
				objIData.CreateNewStoredProcedure("GEN_Degree_ADD");
				objIData.AddParameter(P_DegreeName, strDegreeName);
				objIData.AddParameter(P_Description, strDescription);
				objIData.AddParameter(P_IsDefault, bolIsDefault);
				objIData.AddParameter(P_IsActived, bolIsActived);
				objIData.AddParameter(P_OrderIndex, lngOrderIndex);
				objIData.AddParameter(P_CreatedUser, strCreatedUser);
				// The returned string is converted to the new ID, for example "15" gives
				// intDegreeID = 15; a non-numeric result throws and the method returns false.
				intDegreeID = Convert.ToInt32(objIData.ExecStoreToString());
				return true;
			}
			catch (Exception objEx)
			{
				if (bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin GEN_Degree", objEx);
			    objErrorException = objEx;
				return false;
			}
			finally
			{
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}

		/// <summary>
		/// Cập nhật đối tượng
		/// </summary>
		/// <returns>True / False</returns>
		public bool Update()
		{
			if (!bolIsExistIData) objIData = Data.CreateData();
			try
			{
				// Only UpdatedUser is sent as the editing user; CreatedUser and both dates are not
				// passed.
				objIData.CreateNewStoredProcedure("GEN_Degree_EDIT");
				objIData.AddParameter(P_DegreeID, intDegreeID);
				objIData.AddParameter(P_DegreeName, strDegreeName);
				objIData.AddParameter(P_Description, strDescription);
				objIData.AddParameter(P_IsDefault, bolIsDefault);
				objIData.AddParameter(P_IsActived, bolIsActived);
				objIData.AddParameter(P_OrderIndex, lngOrderIndex);
				objIData.AddParameter(P_UpdatedUser, strUpdatedUser);
				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception objEx)
			{
				if (bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin GEN_Degree", objEx);
			    objErrorException = objEx;
				return false;
			}
			finally
			{
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}

		/// <summary>
		/// Xóa đối tượng
		/// </summary>
		/// <returns>True / False</returns>
		public bool Delete()
		{
			if (!bolIsExistIData) objIData = Data.CreateData();
			try
			{
				// Deletes by the current intDegreeID, so it must be set or loaded first.
				objIData.CreateNewStoredProcedure("GEN_Degree_DELETE");
				objIData.AddParameter(P_DegreeID, intDegreeID);
				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception objEx)
			{
				if (bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin GEN_Degree", objEx);
			    objErrorException = objEx;
				return false;
			}
			finally
			{
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}

		/// <summary>
		/// Xóa đối tượng
		/// </summary>
		/// <param name="intDegreeID">ID trình độ</param>
		/// <returns>True / False</returns>
		public bool Delete(int? intDegreeID)
		{
			// The field is overwritten before the delete, so this instance keeps the new ID even
			// if the delete fails.
			this.intDegreeID = intDegreeID;
			return Delete();
		}

		/// <summary>
		/// Bắt đầu giao tác
		/// </summary>
		public bool BeginTransaction()
		{
			// Always creates a new IData, replacing any one attached through IDB.
			objIData = Data.CreateData();
			try
			{
				// bolIsExistIData is set only after both Connect and BeginTransaction succeed; on
				// failure the exception is stored but not logged through SystemError.
				objIData.Connect();
				objIData.BeginTransaction();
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
		/// Chấp nhận giao dịch
		/// </summary>
		public void CommitTransaction()
		{
			// Requires a prior successful BeginTransaction; clearing the flag afterwards sends
			// later calls back to per-call connections.
			objIData.CommitTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}

		/// <summary>
		/// Hủy bỏ giao dịch
		/// </summary>
		public void RollBackTransaction()
		{
			// Called both by callers and from the catch blocks of the database methods whenever a
			// shared IData is in use.
			objIData.RollBackTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}

		#endregion
	}
}
