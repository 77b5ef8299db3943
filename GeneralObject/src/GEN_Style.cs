/*
 * Maps one style record between the database and this object. Stored procedures load, list,
 * search, insert, update and delete rows, and two Parse overloads copy result columns into private
 * fields that are exposed as properties. Each data method follows one pattern. If no shared IData
 * is held, it creates its own through Data.CreateData and disconnects it in finally. If one is
 * held through IDB or BeginTransaction, it leaves it open, and on error it rolls it back. The data
 * and parse methods catch their exceptions, store them in ErrorException, pass them to SystemError
 * and return false or null. The bolIsExistIData flag decides which connection path each call
 * takes, so a transaction runs BeginTransaction, then data methods, then CommitTransaction or
 * RollBackTransaction.
 */
using System;
using System.Data;
using JalvoZo;

namespace GeneralObject
{
	public class GEN_Style
	{
		#region Param Constants

		public const string P_StyleID = "@StyleID";
		public const string P_StyleCode = "@StyleCode";
		public const string P_StyleName = "@StyleName";
		public const string P_StyleNameEn = "@StyleNameEn";
		public const string P_Description = "@Description";
		public const string P_IsDefault = "@IsDefault";
		public const string P_IsActived = "@IsActived";
		public const string P_OrderIndex = "@OrderIndex";
		public const string P_CreatedDate = "@CreatedDate";
		public const string P_CreatedUser = "@CreatedUser";
		public const string P_UpdatedDate = "@UpdatedDate";
		public const string P_UpdatedUser = "@UpdatedUser";
		#endregion

		#region Column Title Constants
		
		/// <summary>
		/// These are the result column names that both Parse overloads look for. The reader
		/// overload matches them ignoring case, while the DataRow overload indexes by them
		/// directly.
		/// </summary>
		public const string C_StyleID = "StyleID";
		public const string C_StyleCode = "StyleCode";
		public const string C_StyleName = "StyleName";
		public const string C_StyleNameEn = "StyleNameEn";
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
	
		public int? StyleID
		{
			set { intStyleID = value; }
			get { return intStyleID; }
		}

		public string StyleCode
		{
			set { strStyleCode = value; }
			get { return strStyleCode; }
		}

		public string StyleName
		{
			set { strStyleName = value; }
			get { return strStyleName; }
		}

		public string StyleNameEn
		{
			set { strStyleNameEn = value; }
			get { return strStyleNameEn; }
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
		/// Setting a non-null IData makes every later data method reuse it instead of opening and
		/// closing its own connection, and setting null goes back to a connection per call. The
		/// setter neither connects nor begins a transaction; the caller does that.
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

		/// <summary>
		/// Holds the last caught exception. It is only written on failure, so a successful call
		/// after a failed one leaves the old exception here.
		/// </summary>
		public Exception ErrorException
		{
			set { objErrorException = value; }
			get { return objErrorException; }
		}
		#endregion

		#region Fields
		
		/// <summary>
		/// Fields start as null or false, so a property reads null until it is set or loaded. The
		/// bool fields cannot tell a missing value from false.
		/// </summary>
		private int? intStyleID = null;
		private string strStyleCode = null;
		private string strStyleName = null;
		private string strStyleNameEn = null;
		private string strDescription = null;
		private bool bolIsDefault = false;
		private bool bolIsActived = false;
		private long? lngOrderIndex = null;
		private DateTime? dtmCreatedDate = null;
		private string strCreatedUser = null;
		private DateTime? dtmUpdatedDate = null;
		private string strUpdatedUser = null;
		private IData objIData = null;
		/// <summary>
		/// True while objIData is a connection owned outside the current call, from IDB or
		/// BeginTransaction. It is cleared by CommitTransaction, by RollBackTransaction and by
		/// setting IDB to null.
		/// </summary>
		private bool bolIsExistIData = false;
		private Exception objErrorException = null;
		
		#endregion
		
		#region Constructor

		public GEN_Style()
		{}
        
		/// <summary>
		/// Loads at once through Get(). A constructor cannot report failure, so the caller must
		/// check ErrorException or the properties. A missing row sets no error and leaves every
		/// field except StyleID at its default.
		/// </summary>
		public GEN_Style(int? intStyleID) 
		{
			this.intStyleID = intStyleID;
			Get();
		}
        
		#endregion

		#region Parse methods
		/// <summary>
		/// Gan gia tri cho cac thuoc tinh cua doi tuong
		/// </summary>
		/// <param name="reader">Doi tuong IDataReader</param>
		/// <returns>true: Thanh cong, false: That bai</returns>
		public bool Parse(IDataReader reader)
		{
			try
			{
				// Scans only the columns the reader actually has, so a query returning a subset of
				// columns fills just those fields and leaves the rest as they were.
				for (int i = 0; i < reader.FieldCount; i++)
				{
					// Each test matches the current column name against one constant, then reads
					// the value by that constant. A DBNull value skips the assignment, so the
					// field keeps its previous value instead of being reset to null.
					if (reader.GetName(i).ToUpper().Equals(C_StyleID.ToUpper()) && !Convert.IsDBNull(reader[C_StyleID]))
						intStyleID = Convert.ToInt32(reader[C_StyleID]);

					if (reader.GetName(i).ToUpper().Equals(C_StyleCode.ToUpper()) && !Convert.IsDBNull(reader[C_StyleCode]))
						strStyleCode = Convert.ToString(reader[C_StyleCode]);

					if (reader.GetName(i).ToUpper().Equals(C_StyleName.ToUpper()) && !Convert.IsDBNull(reader[C_StyleName]))
						strStyleName = Convert.ToString(reader[C_StyleName]);

					if (reader.GetName(i).ToUpper().Equals(C_StyleNameEn.ToUpper()) && !Convert.IsDBNull(reader[C_StyleNameEn]))
						strStyleNameEn = Convert.ToString(reader[C_StyleNameEn]);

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
			catch(Exception ex)
			{
				// When a conversion fails, the fields assigned before the bad column keep their
				// new values, so a false result can leave the object partly filled.
				new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong GEN_Style", ex);
				objErrorException = ex;
				return false;
			}
		}

		/// <summary>
		/// Gan gia tri cho cac thuoc tinh cua doi tuong
		/// </summary>
		/// <param name="drw">Doi tuong Datarow</param>
		/// <returns>true: Thanh cong, false: That bai</returns>
		public bool Parse(DataRow drw)
		{
			try
			{
				// Unlike the reader overload, every column must exist in the row's table. A
				// missing one throws, is caught below, and the method returns false with the
				// earlier fields already assigned.
				if (!Convert.IsDBNull(drw[C_StyleID]))
					intStyleID = Convert.ToInt32(drw[C_StyleID]);

				if (!Convert.IsDBNull(drw[C_StyleCode]))
					strStyleCode = Convert.ToString(drw[C_StyleCode]);

				if (!Convert.IsDBNull(drw[C_StyleName]))
					strStyleName = Convert.ToString(drw[C_StyleName]);

				if (!Convert.IsDBNull(drw[C_StyleNameEn]))
					strStyleNameEn = Convert.ToString(drw[C_StyleNameEn]);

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
			catch(Exception ex)
			{
				new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong GEN_Style", ex);
				objErrorException = ex;
				return false;
			}
		}
		#endregion
		
		#region Basic Methods
		/// <summary>
		/// Nạp Thông tin GEN_Style vào đối tượng
		/// </summary>
		/// <returns>true: Thanh cong, false: That bai</returns>
		public bool Get()
		{
			// Without a shared IData, a fresh one is made for this call and disconnected in
			// finally.
			if (!bolIsExistIData)
				objIData = Data.CreateData();

			try
			{
				// The procedure is sent the current StyleID, so it must be set before calling.
				objIData.CreateNewStoredProcedure("GEN_Style_GET");
				objIData.AddParameter(P_StyleID, intStyleID);
				IDataReader reader = objIData.ExecStoreToDataReader();					
				// Only the first row is read. When the procedure returns no row, the method
				// returns false without setting ErrorException.
				if (reader.Read())
				{
					if (Parse(reader))
					{
						reader.Close();
						return true;
					}
				}
				// Reached both when no row came back and when Parse failed; in the second case
				// Parse has already stored its exception.
				reader.Close();
				return false;
			}
			catch (Exception ex)
			{
				// A failure on a shared connection rolls back the caller's whole transaction, not
				// just this call. It also clears bolIsExistIData, so later calls on this object
				// open their own connections.
				if (bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString,"Lỗi nạp thông tin GEN_Style", ex);
				objErrorException = ex;
				return false;
			}
			finally
			{
				// A shared connection stays open here for its owner to commit or roll back.
				if (!bolIsExistIData)
					objIData.Disconnect();
			}
		}

		/// <summary>
		/// Nạp thông tin GEN_Style vào đối tượng
		/// </summary>
		/// <returns>Đối tượng GEN_Style</returns>
		public GEN_Style Get(int? intStyleID)
		{
			// Loads into a new object rather than this one, so this object's fields stay
			// untouched. The new object borrows this one's shared connection when there is one.
			GEN_Style obj = new GEN_Style();
			if (bolIsExistIData) obj.IDB = objIData;
			obj.StyleID = intStyleID;
			if (obj.Get()) return obj;
			else
			{
				objErrorException = obj.ErrorException;
				// If the inner Get rolled back the shared transaction, the inner object's flag is
				// now false. Copying that here stops this object from treating the disconnected
				// IData as a live transaction. The method returns null both for a missing row and
				// for an error.
				if (!obj.bolIsExistIData) bolIsExistIData = false;
				return null;
			}
		}

		/// <summary>
		/// Thực thi store (Không trả về dữ liệu)
		/// </summary>
		/// <returns>true: Thanh cong, false: That bai</returns>
		public bool ExecNonQuery(string storeName, params Object[] pars)
		{
			if (!bolIsExistIData)
				objIData = Data.CreateData();

			try
			{
				objIData.CreateNewStoredProcedure(storeName);
				// The whole argument array is handed to IData in one call, so the values must be
				// in the order and form that IData.AddParameter expects for storeName.
				objIData.AddParameter(pars);
				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception ex)
			{
				if (bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong GEN_Style", ex);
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
		/// Thực thi store trả về DataTable
		/// </summary>
		/// <returns>DataTable</returns>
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
				if (bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong GEN_Style", ex);
				objErrorException = ex;
				// Returns null, not an empty table, on failure, so callers must check before
				// reading rows.
				return null;
			}
			finally
			{
				if (!bolIsExistIData)
					objIData.Disconnect();
			}
		}

		/// <returns>DataTable</returns>
		public DataTable GetAll()
		{
			// Passes no parameters, so pars arrives as an empty array.
			return GetDataTable("GEN_Style_GETALL");
		}

		/// <returns>DataTable</returns>
		public DataTable Search(params Object[] pars)
		{
			// Search criteria are forwarded unchanged; GetDataTable handles the connection and
			// errors.
			return GetDataTable("GEN_Style_SEARCH", pars);
		}

		/// <summary>
		/// Thêm mới Thông tin GEN_Style
		/// </summary>
		/// <returns>true: Thanh cong, false: That bai</returns>
		public bool Add()
		{
			if (!bolIsExistIData)
				objIData = Data.CreateData();

			try
			{
				objIData.CreateNewStoredProcedure("GEN_Style_ADD");
				objIData.AddParameter(P_StyleCode, strStyleCode);
				objIData.AddParameter(P_StyleName, strStyleName);
				objIData.AddParameter(P_StyleNameEn, strStyleNameEn);
				objIData.AddParameter(P_Description, strDescription);
				objIData.AddParameter(P_IsDefault, bolIsDefault);
				objIData.AddParameter(P_IsActived, bolIsActived);
				objIData.AddParameter(P_OrderIndex, lngOrderIndex);
				objIData.AddParameter(P_CreatedUser, strCreatedUser);
				// The new key comes back as the procedure's string result and is stored in
				// StyleID. CreatedDate is not sent and stays null here until reloaded with Get. A
				// null result converts to 0, while a non-numeric one throws and the method returns
				// false after the procedure has already run.
				this.intStyleID = Convert.ToInt32(objIData.ExecStoreToString());
				return true;
			}
			catch (Exception ex)
			{
				if (bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin GEN_Style", ex);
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
		/// Cập nhật Thông tin GEN_Style
		/// </summary>
		/// <returns>true: Thanh cong, false: That bai</returns>
		public bool Update()
		{
			if (!bolIsExistIData)
				objIData = Data.CreateData();

			try
			{
				objIData.CreateNewStoredProcedure("GEN_Style_EDIT");
				objIData.AddParameter(P_StyleID, intStyleID);
				objIData.AddParameter(P_StyleCode, strStyleCode);
				objIData.AddParameter(P_StyleName, strStyleName);
				objIData.AddParameter(P_StyleNameEn, strStyleNameEn);
				objIData.AddParameter(P_Description, strDescription);
				objIData.AddParameter(P_IsDefault, bolIsDefault);
				objIData.AddParameter(P_IsActived, bolIsActived);
				objIData.AddParameter(P_OrderIndex, lngOrderIndex);
				// Update records UpdatedUser rather than CreatedUser, and StyleID selects the row
				// to change.
				objIData.AddParameter(P_UpdatedUser, strUpdatedUser);
				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception ex)
			{
				if (bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin GEN_Style", ex);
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
		/// Xóa Thông tin GEN_Style
		/// </summary>
		/// <returns>true: Thanh cong, false: That bai</returns>
		public bool Delete()
		{
			if (!bolIsExistIData)
				objIData = Data.CreateData();

			try
			{
				objIData.CreateNewStoredProcedure("GEN_Style_DELETE");
				// Deletes by StyleID alone; all other fields are ignored.
				objIData.AddParameter(P_StyleID, intStyleID);
				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception ex)
			{
				if (bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin GEN_Style", ex);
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
		/// Xóa theo khóa
		/// </summary>
		/// <returns>true: Thanh cong, false: That bai</returns>
		public bool Delete(int? intStyleID)
		{
			// Overwrites this object's StyleID before deleting, so the object still holds the
			// deleted key afterwards.
			this.intStyleID = intStyleID;
			return Delete();
		}

		#endregion
		
		#region Transaction Methods
		/// <summary>
		/// Bắt đầu giao dịch
		/// </summary>
		/// <returns>true: Thanh cong, false: That bai</returns>
		public bool BeginTransaction()
		{
			// Always creates a new IData, which replaces any one set through IDB; that earlier one
			// is not disconnected here.
			objIData = Data.CreateData();
			try
			{
				objIData.Connect();
				objIData.BeginTransaction();
				// The flag is set only after both the connection and the transaction have started.
				// On failure it keeps its previous value, and the exception is stored but not
				// passed to SystemError.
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
		/// Thực hiện giao dịch
		/// </summary>
		public void CommitTransaction()
		{
			// Requires objIData to be set, as by BeginTransaction or IDB. Afterwards the object
			// goes back to opening its own connection per call.
			objIData.CommitTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}

		/// <summary>
		/// Bỏ qua giao dịch
		/// </summary>
		public void RollBackTransaction()
		{
			// The data methods also call this when they fail on a shared connection, so after such
			// a failure no transaction is left for the caller to commit or roll back.
			objIData.RollBackTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}
		#endregion
    }

}
