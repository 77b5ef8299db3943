/*
 * Maps one area row to fields and runs named stored procedures to load, list, search, add, edit
 * and delete such rows. Each database method uses objIData: with no shared connection flagged, it
 * makes one with Data.CreateData and disconnects it in finally; with a transaction from
 * BeginTransaction or a connection set through IDB, it reuses it and leaves it open. On an
 * exception a method stores it in ErrorException, constructs a SystemError with the connection
 * string, and returns false or null, first rolling back a flagged shared connection. Get feeds the
 * first result row into Parse.
 */
using System;
using System.Data;

using JalvoZo;

namespace SimsObject
{
	/// <summary>
	/// A single instance holds one row's values and its connection state, so one instance should
	/// not be used from several threads at once.
	/// </summary>
	public class SIM_Area
	{
		#region Member Variables
		private int? intAreaID = null;
		private string strAreaCode = null;
		private string strAreaName = null;
		private int? intOfficeID = null;
		private string strDescription = null;
		private bool bolIsDefault = false;
		private bool bolIsActived = false;
		private long? lngOrderIndex = null;
		private DateTime? dtmCreatedDate = null;
		private string strCreatedUser = null;
		private DateTime? dtmUpdatedDate = null;
		private string strUpdatedUser = null;

		/// <summary>
		/// Connection used by the next database call; replaced by Data.CreateData on each call
		/// unless bolIsExistIData is true.
		/// </summary>
		IData objIData = null;
		/// <summary>
		/// True while objIData is a shared connection or open transaction; decides whether methods
		/// reuse and keep it or make and disconnect their own.
		/// </summary>
		private bool bolIsExistIData = false;

		/// <summary>
		/// Set only on failure and never cleared on success, so read it only after a call returned
		/// false or null.
		/// </summary>
		private Exception objErrorException = null;
		#endregion

		#region Constructors
		public SIM_Area()
		{
		}

		/// <summary>
		/// Loads the row at once with its own connection, because IDB cannot be set before the
		/// constructor runs; the bool from Get is dropped, so a missing row or failure shows only
		/// as unset fields and ErrorException.
		/// </summary>
		public SIM_Area(int? intAreaID)
		{
			this.intAreaID = intAreaID;
			this.Get();
		}
		#endregion

		#region Constants of Parameters
		/// <summary>
		/// Parameter names handed to AddParameter; they must match the stored procedures' parameter
		/// names.
		/// </summary>
		public const string P_AreaID = "@AreaID";
		public const string P_AreaCode = "@AreaCode";
		public const string P_AreaName = "@AreaName";
		public const string P_OfficeID = "@OfficeID";
		public const string P_Description = "@Description";
		public const string P_IsDefault = "@IsDefault";
		public const string P_IsActived = "@IsActived";
		public const string P_OrderIndex = "@OrderIndex";
		public const string P_CreatedDate = "@CreatedDate";
		public const string P_CreatedUser = "@CreatedUser";
		public const string P_UpdatedDate = "@UpdatedDate";
		public const string P_UpdatedUser = "@UpdatedUser";
		#endregion

		#region Constants of Columns
		/// <summary>
		/// Column names Parse looks up in a reader or DataRow.
		/// </summary>
		public const string C_AreaID = "AreaID";
		public const string C_AreaCode = "AreaCode";
		public const string C_AreaName = "AreaName";
		public const string C_OfficeID = "OfficeID";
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
		public int? AreaID
		{
			set { intAreaID = value; }
			get { return intAreaID; }
		}
		public string AreaCode
		{
			set { strAreaCode = value; }
			get { return strAreaCode; }
		}
		public string AreaName
		{
			set { strAreaName = value; }
			get { return strAreaName; }
		}
		public int? OfficeID
		{
			set { intOfficeID = value; }
			get { return intOfficeID; }
		}
		public string Description
		{
			set { strDescription = value; }
			get { return strDescription; }
		}
		public bool IsDefault
		{
			set { bolIsDefault = value; }
			get { return bolIsDefault; }
		}
		public bool IsActived
		{
			set { bolIsActived = value; }
			get { return bolIsActived; }
		}
		public long? OrderIndex
		{
			set { lngOrderIndex = value; }
			get { return lngOrderIndex; }
		}
		public DateTime? CreatedDate
		{
			set { dtmCreatedDate = value; }
			get { return dtmCreatedDate; }
		}
		public string CreatedUser
		{
			set { strCreatedUser = value; }
			get { return strCreatedUser; }
		}
		public DateTime? UpdatedDate
		{
			set { dtmUpdatedDate = value; }
			get { return dtmUpdatedDate; }
		}
		public string UpdatedUser
		{
			set { strUpdatedUser = value; }
			get { return strUpdatedUser; }
		}

		/// <summary>
		/// Setting a connection makes later calls share it and leave it open; setting null clears
		/// the flag so each call opens and closes its own again.
		/// </summary>
		public IData IDB
		{
			set
			{
				objIData = value;
				bolIsExistIData = (value != null);
			}
			get { return objIData; }
		}

		public Exception ErrorException
		{
			set { objErrorException = value; }
			get { return objErrorException; }
		}
		#endregion

		#region Functions and Procedures

		/// <summary>
		/// Lay du lieu doc vao bien
		/// </summary>
		/// <param name="reader">Da lay du du lieu tu Data base vao reader</param>
		/// <returns>True: lay duoc, False: Khong duoc</returns>
		public bool Parse(IDataReader reader)
		{
			try
			{
				// Visits each column once and matches its name case-insensitively through ToUpper,
				// so columns the result lacks are skipped and a DBNull value leaves the field at
				// its earlier value; a failed conversion jumps to the catch with fields before it
				// already set.
				for (int i = 0; i < reader.FieldCount; i++)
				{
					if (reader.GetName(i).ToUpper().Equals(C_AreaID.ToUpper()) && !Convert.IsDBNull(reader[C_AreaID]))
						intAreaID = Convert.ToInt32(reader[C_AreaID]);
					if (reader.GetName(i).ToUpper().Equals(C_AreaCode.ToUpper()) && !Convert.IsDBNull(reader[C_AreaCode]))
						strAreaCode = Convert.ToString(reader[C_AreaCode]);
					if (reader.GetName(i).ToUpper().Equals(C_AreaName.ToUpper()) && !Convert.IsDBNull(reader[C_AreaName]))
						strAreaName = Convert.ToString(reader[C_AreaName]);
					if (reader.GetName(i).ToUpper().Equals(C_OfficeID.ToUpper()) && !Convert.IsDBNull(reader[C_OfficeID]))
						intOfficeID = Convert.ToInt32(reader[C_OfficeID]);
					if (reader.GetName(i).ToUpper().Equals(C_Description.ToUpper()) && !Convert.IsDBNull(reader[C_Description]))
						strDescription = Convert.ToString(reader[C_Description]);
					if (reader.GetName(i).ToUpper().Equals(C_IsDefault.ToUpper()) && !Convert.IsDBNull(reader[C_IsDefault]))
						bolIsDefault = Convert.ToBoolean(reader[C_IsDefault]);
					if (reader.GetName(i).ToUpper().Equals(C_IsActived.ToUpper()) && !Convert.IsDBNull(reader[C_IsActived]))
						bolIsActived = Convert.ToBoolean(reader[C_IsActived]);
					if (reader.GetName(i).ToUpper().Equals(C_OrderIndex.ToUpper()) && !Convert.IsDBNull(reader[C_OrderIndex]))
						lngOrderIndex = Convert.ToInt64(reader[C_OrderIndex]);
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
			catch (Exception ex)
			{
				new SystemError(
					 SystemConfig.ConnectionString
					, "Lỗi khi Parse(IDataReader) trong SIM_Area"
					, ex
				);
				this.objErrorException = ex;
				return false;
			}
		}
		/// <summary>
		/// Lay du lieu doc vao bien
		/// </summary>
		/// <param name="drw">Da lay du du lieu tu Data base vao drw</param>
		/// <returns>True: lay duoc, False: Khong duoc</returns>
		public bool Parse(DataRow drw)
		{
			try
			{
				// The DataRow indexer throws for a column the row's table lacks, so every listed
				// column must exist; the catch then returns false with earlier fields already
				// assigned.
				if (!Convert.IsDBNull(drw[C_AreaID]))
					intAreaID = Convert.ToInt32(drw[C_AreaID]);
				if (!Convert.IsDBNull(drw[C_AreaCode]))
					strAreaCode = Convert.ToString(drw[C_AreaCode]);
				if (!Convert.IsDBNull(drw[C_AreaName]))
					strAreaName = Convert.ToString(drw[C_AreaName]);
				if (!Convert.IsDBNull(drw[C_OfficeID]))
					intOfficeID = Convert.ToInt32(drw[C_OfficeID]);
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
				new SystemError(
					 SystemConfig.ConnectionString
					, "Lỗi khi Parse(DataRow) trong SIM_Area"
					, ex
				);
				this.objErrorException = ex;
				return false;
			}
		}

		/// <summary>
		/// Nạp thông tin SIM_Area
		/// </summary>
		/// <returns>True: thành công, False: Thất bại</returns>
		public bool Get()
		{
			// A flagged shared connection is reused; otherwise a fresh one is made here and closed
			// in finally.
			if (!bolIsExistIData)
				objIData = Data.CreateData();

			try
			{
				objIData.CreateNewStoredProcedure("SIM_Area_GET");
				objIData.AddParameter(P_AreaID, this.intAreaID);

				IDataReader reader = objIData.ExecStoreToDataReader();
				// Only the first row is read; no row, or a Parse that fails, returns false.
				if (reader.Read())
				{
					if (this.Parse(reader))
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
				// Rolling back also disconnects and clears the flag, so after a failure inside a
				// transaction the caller's work so far is undone and later calls open their own
				// connections.
				if (bolIsExistIData)
					RollBackTransaction();

				new SystemError(
					SystemConfig.ConnectionString
					, "Lỗi nạp thông tin SIM_Area"
					, ex
				);
				this.objErrorException = ex;
				return false;
			}
			finally
			{
				if (!bolIsExistIData)
					objIData.Disconnect();
			}
		}

		/// <summary>
		/// Nạp thông tin SIM_Area theo PK
		/// </summary>
		/// <param name="intAreaID">AreaID</param>
		/// <returns>True: thành công, False: Thất bại</returns>
		public SIM_Area Get(int? intAreaID)
		{
			// Loads into a new instance so this object's fields stay as they are; a shared
			// connection is passed on so the load runs inside the same transaction.
			SIM_Area objSIM_Area = new SIM_Area();
			if (bolIsExistIData)
				objSIM_Area.IDB = this.objIData;
			objSIM_Area.AreaID = intAreaID;

			if (objSIM_Area.Get())
				return objSIM_Area;
			else
			{
				this.objErrorException = objSIM_Area.ErrorException;
				// If the inner Get rolled back the shared transaction its flag is now false, and
				// this keeps ours false too: e.g. true && false gives false, so this object stops
				// reusing the closed connection.
				this.bolIsExistIData = this.bolIsExistIData && objSIM_Area.bolIsExistIData;
				return null;
			}
		}

		/// <summary>
		/// Runs any stored procedure that returns no rows; pars is handed to AddParameter as one
		/// array.
		/// </summary>
		public bool ExecNonQuery(string storeName, params object[] pars)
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

				new SystemError(
					SystemConfig.ConnectionString
					, "Lỗi thực hiện store " + storeName + " trong SIM_Area"
					, ex
					);
				this.objErrorException = ex;
				return false;
			}
			finally
			{
				if (!bolIsExistIData)
					objIData.Disconnect();
			}
		}

		/// <summary>
		/// Lấy DataTable từ store
		/// </summary>
		/// <param name="storeName">Tên store</param>
		/// <param name="pars">Giá trị tham số</param>
		/// <returns>DataTable</returns>
		public DataTable GetDataTable(string storeName, params object[] pars)
		{
			// Returns null on failure, so callers must test the result before using its rows.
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

				new SystemError(
					SystemConfig.ConnectionString
					, "Lỗi thực hiện store " + storeName + " trong SIM_Area"
					, ex
					);
				this.objErrorException = ex;
				return null;
			}
			finally
			{
				if (!bolIsExistIData)
					objIData.Disconnect();
			}
		}

		/// <summary>
		/// Tìm tất cả SIM_Area
		/// </summary>
		public DataTable GetAll()
		{
			// An empty pars array is passed, so the procedure gets no parameters.
			return this.GetDataTable("SIM_Area_GETALL");
		}

		/// <summary>
		/// Tìm có điều kiện SIM_Area
		/// </summary>
		/// <param name="pars">Danh sách tham số truyền vào</param>
		public DataTable Search(params object[] pars)
		{
			return this.GetDataTable("SIM_Area_SEARCH", pars);
		}


		/// <summary>
		/// Thêm mới SIM_Area
		/// </summary>
		/// <returns>True: thành công, False: Thất bại</returns>
		public bool Add()
		{
			// AreaID, CreatedDate and UpdatedDate are not sent; the key comes back from the
			// procedure and is stored in intAreaID.
			if (!bolIsExistIData)
				objIData = Data.CreateData();

			try
			{
				objIData.CreateNewStoredProcedure("SIM_Area_ADD");
				objIData.AddParameter(P_AreaCode, this.strAreaCode);
				objIData.AddParameter(P_AreaName, this.strAreaName);
				objIData.AddParameter(P_OfficeID, this.intOfficeID);
				objIData.AddParameter(P_Description, this.strDescription);
				objIData.AddParameter(P_IsDefault, this.bolIsDefault);
				objIData.AddParameter(P_IsActived, this.bolIsActived);
				objIData.AddParameter(P_OrderIndex, this.lngOrderIndex);
				objIData.AddParameter(P_CreatedUser, this.strCreatedUser);

				// The returned text must convert to an Int32; if it does not, the exception is
				// handled like any other failure and intAreaID keeps its prior value.
				this.intAreaID = Convert.ToInt32(objIData.ExecStoreToString());
				return true;
			}
			catch (Exception ex)
			{
				if (bolIsExistIData)
					RollBackTransaction();

				new SystemError(
					SystemConfig.ConnectionString
					, "Lỗi thêm thông tin SIM_Area"
					, ex
				);
				this.objErrorException = ex;
				return false;
			}
			finally
			{
				if (!bolIsExistIData)
					objIData.Disconnect();
			}
		}

		/// <summary>
		/// Cập nhật SIM_Area
		/// </summary>
		/// <returns>True: thành công, False: Thất bại</returns>
		public bool Update()
		{
			if (!bolIsExistIData)
				objIData = Data.CreateData();

			try
			{
				// Sends UpdatedUser but not CreatedUser or either date, so those columns are left
				// to the procedure.
				objIData.CreateNewStoredProcedure("SIM_Area_EDIT");
				objIData.AddParameter(P_AreaID, this.intAreaID);
				objIData.AddParameter(P_AreaCode, this.strAreaCode);
				objIData.AddParameter(P_AreaName, this.strAreaName);
				objIData.AddParameter(P_OfficeID, this.intOfficeID);
				objIData.AddParameter(P_Description, this.strDescription);
				objIData.AddParameter(P_IsDefault, this.bolIsDefault);
				objIData.AddParameter(P_IsActived, this.bolIsActived);
				objIData.AddParameter(P_OrderIndex, this.lngOrderIndex);
				objIData.AddParameter(P_UpdatedUser, this.strUpdatedUser);

				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception ex)
			{
				if (bolIsExistIData)
					RollBackTransaction();

				new SystemError(
					SystemConfig.ConnectionString
					, "Lỗi cập nhật thông tin SIM_Area"
					, ex
				);
				this.objErrorException = ex;
				return false;
			}
			finally
			{
				if (!bolIsExistIData)
					objIData.Disconnect();
			}
		}

		/// <summary>
		/// Xóa SIM_Area
		/// </summary>
		/// <returns>True: thành công, False: Thất bại</returns>
		public bool Delete()
		{
			if (!bolIsExistIData)
				objIData = Data.CreateData();

			try
			{
				// Only AreaID is sent, so it must be set before the call.
				objIData.CreateNewStoredProcedure("SIM_Area_DELETE");
				objIData.AddParameter(P_AreaID, this.intAreaID);
				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception ex)
			{
				if (bolIsExistIData)
					RollBackTransaction();

				new SystemError(
					SystemConfig.ConnectionString
					, "Lỗi xóa thông tin SIM_Area"
					, ex
				);
				this.objErrorException = ex;
				return false;
			}
			finally
			{
				if (!bolIsExistIData)
					objIData.Disconnect();
			}
		}

		/// <summary>
		/// The given key stays in intAreaID after the call, whether or not the delete succeeds.
		/// </summary>
		public bool Delete(int? intAreaID)
		{
			this.intAreaID = intAreaID;
			return this.Delete();
		}

		public bool BeginTransaction()
		{
			// A new connection always replaces objIData, so one opened through IDB is dropped
			// without being closed here.
			objIData = Data.CreateData();
			try
			{
				objIData.Connect();
				objIData.BeginTransaction();
				// The flag is set only after Connect and BeginTransaction both succeed, so a
				// failure leaves later calls on their own connections.
				bolIsExistIData = true;
				return true;
			}
			catch (Exception ex)
			{
				this.objErrorException = ex;
				return false;
			}
		}

		/// <summary>
		/// Needs objIData set by BeginTransaction or IDB; after it, the flag is cleared and each
		/// later call opens its own connection.
		/// </summary>
		public void CommitTransaction()
		{
			objIData.CommitTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}

		/// <summary>
		/// Called by every method's catch while a shared connection is flagged, as well as by
		/// callers; it clears the flag just like CommitTransaction.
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
