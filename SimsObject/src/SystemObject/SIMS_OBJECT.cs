/*
 * Stores image bytes keyed by an object id and an integer type code, using the same connection
 * pattern as the other row classes: each database call makes and closes its own connection unless
 * a shared one or a transaction is flagged, in which case it reuses it and rolls it back on
 * failure. Besides plain load, add, edit and delete, it loads an image by object id and type, adds
 * or edits by those two values, and moves an image to a new object id. NewObjectID asks the
 * database for a base id and adds a random offset. TypeObject groups four integer constants.
 */
using System;
using System.Data;

using JalvoZo;

namespace SystemObject
{
	/// <summary>
	/// One instance holds one image row and its connection state, so it should not be shared across
	/// threads.
	/// </summary>
	public class SYS_ImageData
	{
		#region Member Variables
		private long? lngImageDataID = null;
		private long? lngObjectID = null;
		private int? intTypeObject = null;
		private Byte[] bytImageData = null;

		/// <summary>
		/// Connection for the next call; reused only while bolIsExistIData is true.
		/// </summary>
		IData objIData = null;
		private bool bolIsExistIData = false;

		/// <summary>
		/// Shared by all instances; System.Random is not thread-safe, hence the lock around it in
		/// NewObjectID.
		/// </summary>
		private static readonly Random objRandom = new Random();

		private Exception objErrorException = null;
		#endregion

		#region Constructors
		public SYS_ImageData()
		{
		}

		/// <summary>
		/// Loads at once on its own connection; failure shows only through unset fields and
		/// ErrorException.
		/// </summary>
		public SYS_ImageData(long? lngImageDataID)
		{
			this.lngImageDataID = lngImageDataID;
			this.Get();
		}
		#endregion

		#region Constants of Parameters
		public const string P_ImageDataID = "@ImageDataID";
        public const string P_ObjectID = "@ObjectID";
        public const string P_TypeObject = "@TypeObject";
        public const string P_ImageData = "@ImageData";
        #endregion

		#region Constants of Columns
		public const string C_ImageDataID = "ImageDataID";
        public const string C_ObjectID = "ObjectID";
        public const string C_TypeObject = "TypeObject";
        public const string C_ImageData = "ImageData";
        #endregion

		#region Properties

		/// <summary>
		/// Looks the image up by ObjectID and TypeObject instead of ImageDataID, so both must be
		/// set first.
		/// </summary>
		public bool GetMore()
		{
			if (!bolIsExistIData)
				objIData = Data.CreateData();

			try
			{
                objIData.CreateNewStoredProcedure("SYS_ImageData_GetMore");
                objIData.AddParameter(P_ObjectID, this.lngObjectID);
                objIData.AddParameter(P_TypeObject, this.intTypeObject);

				IDataReader reader = objIData.ExecStoreToDataReader();
				// Only the first matching row is used; no row gives false with fields unchanged.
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
				if (bolIsExistIData)
					RollBackTransaction();

				new SystemError(
					SystemConfig.ConnectionString
					, "Lỗi nạp thông tin SYS_ImageData"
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
		/// Sends no ImageDataID, so the procedure picks the row by ObjectID and TypeObject; the id
		/// it returns is stored whether a row was added or edited.
		/// </summary>
		public bool AddOrEdit()
		{
			if (!bolIsExistIData)
				objIData = Data.CreateData();

			try
			{
				objIData.CreateNewStoredProcedure("SYS_ImageData_AddOrEdit");
				objIData.AddParameter(P_ObjectID, this.lngObjectID);
				objIData.AddParameter(P_TypeObject, this.intTypeObject);
				objIData.AddParameter(P_ImageData, this.bytImageData);

				// The returned text must convert to an Int64; otherwise the catch returns false
				// and ImageDataID keeps its prior value.
				this.lngImageDataID = Convert.ToInt64(objIData.ExecStoreToString());
				return true;
			}
			catch (Exception ex)
			{
				if (bolIsExistIData)
					RollBackTransaction();

				new SystemError(
					SystemConfig.ConnectionString
					, "Lỗi thêm hoặc sửa thông tin SYS_ImageData"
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
		/// Both ImageDataID and ObjectID must be set; only the object id is changed for that image.
		/// </summary>
		public bool UpdateObjectID()
		{
			if (!bolIsExistIData)
				objIData = Data.CreateData();

			try
			{
				objIData.CreateNewStoredProcedure("SYS_ImageData_UpdateObjectID");
                objIData.AddParameter(P_ImageDataID, this.lngImageDataID);
                objIData.AddParameter(P_ObjectID, this.lngObjectID);

				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception ex)
			{
				if (bolIsExistIData)
					RollBackTransaction();

				new SystemError(
					SystemConfig.ConnectionString
					, "Lỗi cập nhật thông tin SYS_ImageData"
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
		/// Each read runs the query again on a temporary instance with its own connection, so two
		/// reads may differ.
		/// </summary>
		public static long NewObjectID
		{
			get
			{
				SYS_ImageData obk = new SYS_ImageData();
				// No parameters are passed; the result is read from the first row's NewID column.
				DataTable dta = obk.GetDataTable("SYS_ImageData_GetNewObjectID");
				// Next(999) yields 0 to 998, so a NewID of 5000 gives a value from 5000 to 5998.
				if (dta != null)
					lock (objRandom)
						return Convert.ToInt64(dta.Rows[0]["NewID"]) + objRandom.Next(999);
				// 0 is returned when the query failed and GetDataTable gave null.
				return 0;
			}
		}

		public long? ImageDataID
		{
			set { lngImageDataID = value; }
			get { return lngImageDataID; }
		}
		public long? ObjectID
		{
			set { lngObjectID = value; }
			get { return lngObjectID; }
		}
		public int? TypeObject
		{
			set { intTypeObject = value; }
			get { return intTypeObject; }
		}
		public Byte[] ImageData
		{
			set { bytImageData = value; }
			get { return bytImageData; }
		}

		/// <summary>
		/// Setting a connection makes calls reuse it and leave it open; null sends them back to
		/// their own connections.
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
		/// Only failures set this and success does not clear it, so read it just after a false or
		/// null result.
		/// </summary>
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
				// Each column name is matched case-insensitively; absent columns are skipped and
				// DBNull leaves the earlier value.
				for (int i = 0; i < reader.FieldCount; i++)
				{
					if (reader.GetName(i).ToUpper().Equals(C_ImageDataID.ToUpper()) && !Convert.IsDBNull(reader[C_ImageDataID]))
						lngImageDataID = Convert.ToInt64(reader[C_ImageDataID]);
					if (reader.GetName(i).ToUpper().Equals(C_ObjectID.ToUpper()) && !Convert.IsDBNull(reader[C_ObjectID]))
						lngObjectID = Convert.ToInt64(reader[C_ObjectID]);
					if (reader.GetName(i).ToUpper().Equals(C_TypeObject.ToUpper()) && !Convert.IsDBNull(reader[C_TypeObject]))
						intTypeObject = Convert.ToInt32(reader[C_TypeObject]);
					// A direct cast, so a value that is not a byte array throws and Parse returns
					// false.
					if (reader.GetName(i).ToUpper().Equals(C_ImageData.ToUpper()) && !Convert.IsDBNull(reader[C_ImageData]))
						bytImageData = (Byte[])reader[C_ImageData];
				}
				return true;
			}
			catch (Exception ex)
			{
				new SystemError(
					 SystemConfig.ConnectionString
					, "Lỗi khi Parse(IDataReader) trong SYS_ImageData"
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
				// Every listed column must exist in the row's table, or the indexer throws and the
				// catch returns false with earlier fields set.
				if (!Convert.IsDBNull(drw[C_ImageDataID]))
					lngImageDataID = Convert.ToInt64(drw[C_ImageDataID]);
				if (!Convert.IsDBNull(drw[C_ObjectID]))
					lngObjectID = Convert.ToInt64(drw[C_ObjectID]);
				if (!Convert.IsDBNull(drw[C_TypeObject]))
					intTypeObject = Convert.ToInt32(drw[C_TypeObject]);
				// The array taken from the row is the one stored here, not a copy.
				if (!Convert.IsDBNull(drw[C_ImageData]))
					bytImageData = (Byte[])drw[C_ImageData];
				return true;
			}
			catch (Exception ex)
			{
				new SystemError(
					 SystemConfig.ConnectionString
					, "Lỗi khi Parse(DataRow) trong SYS_ImageData"
					, ex
				);
				this.objErrorException = ex;
				return false;
			}
		}

		/// <summary>
		/// Nạp thông tin SYS_ImageData
		/// </summary>
		/// <returns>True: thành công, False: Thất bại</returns>
		public bool Get()
		{
			// A flagged shared connection is reused; otherwise one is made and closed in finally.
			if (!bolIsExistIData)
				objIData = Data.CreateData();

			try
			{
				objIData.CreateNewStoredProcedure("SYS_ImageData_GET");
				objIData.AddParameter(P_ImageDataID, this.lngImageDataID);

				IDataReader reader = objIData.ExecStoreToDataReader();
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
				if (bolIsExistIData)
					RollBackTransaction();

				new SystemError(
					SystemConfig.ConnectionString
					, "Lỗi nạp thông tin SYS_ImageData"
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
		/// Nạp thông tin SYS_ImageData theo PK
		/// </summary>
		/// <param name="lngImageDataID">ImageDataID</param>
		/// <returns>True: thành công, False: Thất bại</returns>
		public SYS_ImageData Get(long? lngImageDataID)
		{
			// Uses a new instance that shares an open transaction, so this object's own fields are
			// not overwritten.
			SYS_ImageData objSYS_ImageData = new SYS_ImageData();
			// Passing the shared connection sets the inner instance's flag, so its load joins the
			// open transaction.
			if (this.bolIsExistIData)
				objSYS_ImageData.IDB = this.objIData;
			objSYS_ImageData.ImageDataID = lngImageDataID;

			if (objSYS_ImageData.Get())
				return objSYS_ImageData;
			else
			{
				this.objErrorException = objSYS_ImageData.ErrorException;
				// An inner rollback has closed the shared connection, so this instance stops
				// treating it as shared.
				if (!objSYS_ImageData.bolIsExistIData) this.bolIsExistIData = false;
				return null;
			}
		}

		/// <summary>
		/// Runs a procedure that returns no rows, with pars handed over as one array.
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
					, "Lỗi thực hiện store " + storeName + " trong SYS_ImageData"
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
			// Returns null on failure, so callers must check before reading rows.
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
					, "Lỗi thực hiện store " + storeName + " trong SYS_ImageData"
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
		/// Tìm tất cả SYS_ImageData
		/// </summary>
		public DataTable GetAll()
		{
			// No parameters are sent to this procedure.
			return this.GetDataTable("SYS_ImageData_GETALL");
		}

		/// <summary>
		/// Tìm có điều kiện SYS_ImageData
		/// </summary>
		/// <param name="pars">Danh sách tham số truyền vào</param>
		public DataTable Search(params object[] pars)
		{
			// The caller's values go straight to the procedure in the order given.
			return this.GetDataTable("SYS_ImageData_SEARCH", pars);
		}


		/// <summary>
		/// Thêm mới SYS_ImageData
		/// </summary>
		/// <returns>True: thành công, False: Thất bại</returns>
		public bool Add()
		{
			// ImageDataID is not sent; the procedure supplies it.
			if (!bolIsExistIData)
				objIData = Data.CreateData();

			try
			{
				objIData.CreateNewStoredProcedure("SYS_ImageData_ADD");
                objIData.AddParameter(P_ObjectID, this.lngObjectID);
                objIData.AddParameter(P_TypeObject, this.intTypeObject);
                objIData.AddParameter(P_ImageData, this.bytImageData);

				// The new key must come back as a value that parses as an Int64.
				this.lngImageDataID = Convert.ToInt64(objIData.ExecStoreToString());
				return true;
			}
			catch (Exception ex)
			{
				if (bolIsExistIData)
					RollBackTransaction();

				new SystemError(
					SystemConfig.ConnectionString
					, "Lỗi thêm thông tin SYS_ImageData"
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
		/// Cập nhật SYS_ImageData
		/// </summary>
		/// <returns>True: thành công, False: Thất bại</returns>
		public bool Update()
		{
			if (!bolIsExistIData)
				objIData = Data.CreateData();

			try
			{
				// Every field is sent, so a null ImageData is passed through as well.
				objIData.CreateNewStoredProcedure("SYS_ImageData_EDIT");
                objIData.AddParameter(P_ImageDataID, this.lngImageDataID);
                objIData.AddParameter(P_ObjectID, this.lngObjectID);
                objIData.AddParameter(P_TypeObject, this.intTypeObject);
                objIData.AddParameter(P_ImageData, this.bytImageData);

				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception ex)
			{
				if (bolIsExistIData)
					RollBackTransaction();

				new SystemError(
					SystemConfig.ConnectionString
					, "Lỗi cập nhật thông tin SYS_ImageData"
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
		/// Xóa SYS_ImageData
		/// </summary>
		/// <returns>True: thành công, False: Thất bại</returns>
		public bool Delete()
		{
			if (!bolIsExistIData)
				objIData = Data.CreateData();

			try
			{
				// Only the key is sent, so ImageDataID must be set first.
				objIData.CreateNewStoredProcedure("SYS_ImageData_DELETE");
                objIData.AddParameter(P_ImageDataID, this.lngImageDataID);
				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception ex)
			{
				if (bolIsExistIData)
					RollBackTransaction();

				new SystemError(
					SystemConfig.ConnectionString
					, "Lỗi xóa thông tin SYS_ImageData"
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
		/// The given key is kept in the field after the call.
		/// </summary>
		public bool Delete(long? lngImageDataID)
		{
			this.lngImageDataID = lngImageDataID;
			return this.Delete();
		}

		/// <summary>
		/// Always replaces objIData with a new connection; the flag is set only once Connect and
		/// BeginTransaction succeed.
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
				this.objErrorException = ex;
				return false;
			}
		}

		/// <summary>
		/// Needs objIData from BeginTransaction or IDB; afterwards each call opens its own
		/// connection again.
		/// </summary>
		public void CommitTransaction()
		{
			objIData.CommitTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}

		/// <summary>
		/// Also called from every catch while a shared connection is flagged; it clears the flag.
		/// </summary>
		public void RollBackTransaction()
		{
			objIData.RollBackTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}
		#endregion
	}

    /// <summary>
    /// Four named integer codes, one through four.
    /// </summary>
    public class TypeObject
    {
        public const int Student = 1;
        public const int Employee = 2;
        public const int PersonalRelation = 3;
        public const int Partner = 4;
    }
}
