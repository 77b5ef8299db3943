/*
 * Maps one row of the SMS_MaterialItem table to fields and runs its stored procedures to read,
 * add, edit, delete and search rows. Every data method follows one pattern: when no shared
 * connection is flagged it creates its own through Data.CreateData and disconnects it in finally;
 * when a connection came through IDB or BeginTransaction it reuses it and leaves it open. A
 * failing data call logs through SystemError, stores the exception in ErrorException and returns
 * false or null, and under a shared connection it also rolls back and clears the flag. Parse fills
 * the fields from query results and is what Get uses to load a row.
 */
using System;
using System.Data;
using JalvoZo;
namespace SMSObject
{
	///<summary>
	///Class để lưu trữ thông tin và các thao tác lên bảng SMS_MaterialItem
	///</summary>
	public class SMS_MaterialItem
	{
		#region Member Variables
		private Nullable<long> lngMaterialItemID = null;
		private Nullable<long> lngItemID = null;
		private Nullable<long> lngMaterialID = null;
		private Nullable<decimal> decQuantity = null;
		private Nullable<DateTime> dtmCreatedDate = null;
		private string strCreatedUser = null;
		private Nullable<DateTime> dtmUpdatedDate = null;
		private string strUpdatedUser = null;
		/// <summary>
		/// Connection used by the data methods; either created per call or supplied from outside.
		/// </summary>
		private IData objIData = null;
		/// <summary>
		/// True while the connection belongs to a caller or an open transaction, so the data
		/// methods must reuse it and must not disconnect it; rollback and commit reset it to false.
		/// </summary>
		private bool bolIsExistIData = false;
		/// <summary>
		/// Last exception caught by a data or parse method; it is not cleared on success, so read
		/// it only after a call has returned false or null.
		/// </summary>
		private Exception objErrorException = null;
		#endregion

		#region Public Constants
		/// <summary>
		/// The P_ names are stored-procedure parameter names and the C_ names below are result
		/// column names read by Parse.
		/// </summary>
		public const string P_MaterialItemID = "@MaterialItemID";
		public const string P_ItemID = "@ItemID";
		public const string P_MaterialID = "@MaterialID";
		public const string P_Quantity = "@Quantity";
		public const string P_CreatedDate = "@CreatedDate";
		public const string P_CreatedUser = "@CreatedUser";
		public const string P_UpdatedDate = "@UpdatedDate";
		public const string P_UpdatedUser = "@UpdatedUser";
		public const string C_MaterialItemID = "MaterialItemID";
		public const string C_ItemID = "ItemID";
		public const string C_MaterialID = "MaterialID";
		public const string C_Quantity = "Quantity";
		public const string C_CreatedDate = "CreatedDate";
		public const string C_CreatedUser = "CreatedUser";
		public const string C_UpdatedDate = "UpdatedDate";
		public const string C_UpdatedUser = "UpdatedUser";
		#endregion
		#region Properties
		///<summary>
		///Mã vật liệu
		///Primary Key: MATERIALITEMID
		///</summary>
		public Nullable<long> MaterialItemID
		{
			get{return lngMaterialItemID;}
			set{lngMaterialItemID = value;}
		}
		///<summary>
		///Mã hạng mục
		///</summary>
		public Nullable<long> ItemID
		{
			get{return lngItemID;}
			set{lngItemID = value;}
		}
		///<summary>
		///Mã vật liệu
		///</summary>
		public Nullable<long> MaterialID
		{
			get{return lngMaterialID;}
			set{lngMaterialID = value;}
		}
		///<summary>
		///Số lượng vật liệu trong hạng mục
		///</summary>
		public Nullable<decimal> Quantity
		{
			get{return decQuantity;}
			set{decQuantity = value;}
		}
		///<summary>
		///Ngày tạo
		///</summary>
		public Nullable<DateTime> CreatedDate
		{
			get{return dtmCreatedDate;}
			set{dtmCreatedDate = value;}
		}
		///<summary>
		///Người tạo
		///Length: 50
		///</summary>
		public string CreatedUser
		{
			get{return strCreatedUser;}
			set{strCreatedUser = value;}
		}
		///<summary>
		///Ngày cập nhật
		///</summary>
		public Nullable<DateTime> UpdatedDate
		{
			get{return dtmUpdatedDate;}
			set{dtmUpdatedDate = value;}
		}
		///<summary>
		///Người cập nhật
		///Length: 50
		///</summary>
		public string UpdatedUser
		{
			get{return strUpdatedUser;}
			set{strUpdatedUser = value;}
		}
		/// <summary>
		/// Assigning a connection here joins this object to the caller's connection or transaction;
		/// assigning null clears the flag so later calls open and close their own connection.
		/// </summary>
		public IData IDB 
		{
			set 
			{
				objIData = value;
				bolIsExistIData = value!=null;
			}
			get
			{
				return objIData;
			}
		}
		public Exception ErrorException
		{
			set{objErrorException = value;}
			get{return objErrorException;}
		}
		#endregion
		#region Parse Methods
		/// <summary>
		/// Copies matching columns of the reader's current row into the fields; the caller must
		/// already have called Read.
		/// </summary>
		public bool Parse(IDataReader reader)
		{
			try
			{
				for(int i=0; i<reader.FieldCount; i++)
				{
					// Column names are compared upper-cased, so the match ignores case, and the
					// value is then read by the constant name; a DBNull value leaves the field as
					// it was rather than resetting it to null.
					if(reader.GetName(i).ToUpper().Equals(C_MaterialItemID.ToUpper()) && !Convert.IsDBNull(reader[C_MaterialItemID]))
						lngMaterialItemID = Convert.ToInt64(reader[C_MaterialItemID]);
					if(reader.GetName(i).ToUpper().Equals(C_ItemID.ToUpper()) && !Convert.IsDBNull(reader[C_ItemID]))
						lngItemID = Convert.ToInt64(reader[C_ItemID]);
					if(reader.GetName(i).ToUpper().Equals(C_MaterialID.ToUpper()) && !Convert.IsDBNull(reader[C_MaterialID]))
						lngMaterialID = Convert.ToInt64(reader[C_MaterialID]);
					if(reader.GetName(i).ToUpper().Equals(C_Quantity.ToUpper()) && !Convert.IsDBNull(reader[C_Quantity]))
						decQuantity = Convert.ToDecimal(reader[C_Quantity]);
					if(reader.GetName(i).ToUpper().Equals(C_CreatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedDate]))
						dtmCreatedDate = Convert.ToDateTime(reader[C_CreatedDate]);
					if(reader.GetName(i).ToUpper().Equals(C_CreatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedUser]))
						strCreatedUser = Convert.ToString(reader[C_CreatedUser]);
					if(reader.GetName(i).ToUpper().Equals(C_UpdatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedDate]))
						dtmUpdatedDate = Convert.ToDateTime(reader[C_UpdatedDate]);
					if(reader.GetName(i).ToUpper().Equals(C_UpdatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedUser]))
						strUpdatedUser = Convert.ToString(reader[C_UpdatedUser]);
				}
				// True is returned even when no column matched, so a result set with other column
				// names leaves every field unchanged.
				return true;
			}
			catch(Exception ex)
			{
				new JalvoZo.SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong SMS_MaterialItem", ex);
				objErrorException = ex;
				return false;
			}
		}
		/// <summary>
		///  Đọc dữ liệu từ DataRow với một dòng và các cột theo quy ước đặt tên chuẩn trong class
		/// </summary>
		public bool Parse(DataRow drw)
		{
			try
			{
				// Every column is required here: a missing one makes the indexer throw, the catch
				// returns false, and fields already read before it keep their new values.
				if(!Convert.IsDBNull(drw[C_MaterialItemID]))
					lngMaterialItemID = Convert.ToInt64(drw[C_MaterialItemID]);
				if(!Convert.IsDBNull(drw[C_ItemID]))
					lngItemID = Convert.ToInt64(drw[C_ItemID]);
				if(!Convert.IsDBNull(drw[C_MaterialID]))
					lngMaterialID = Convert.ToInt64(drw[C_MaterialID]);
				if(!Convert.IsDBNull(drw[C_Quantity]))
					decQuantity = Convert.ToDecimal(drw[C_Quantity]);
				if(!Convert.IsDBNull(drw[C_CreatedDate]))
					dtmCreatedDate = Convert.ToDateTime(drw[C_CreatedDate]);
				if(!Convert.IsDBNull(drw[C_CreatedUser]))
					strCreatedUser = Convert.ToString(drw[C_CreatedUser]);
				if(!Convert.IsDBNull(drw[C_UpdatedDate]))
					dtmUpdatedDate = Convert.ToDateTime(drw[C_UpdatedDate]);
				if(!Convert.IsDBNull(drw[C_UpdatedUser]))
					strUpdatedUser = Convert.ToString(drw[C_UpdatedUser]);
				return true;
			}
			catch(Exception ex)
			{
				new JalvoZo.SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong SMS_MaterialItem", ex);
				objErrorException = ex;
				return false;
			}
		}
		#endregion
		#region Basic Methods
		/// <summary>
		/// Loads the row whose key is in MaterialItemID through SMS_MaterialItem_GET.
		/// </summary>
		public bool Get()
		{
			if(!bolIsExistIData)
				objIData = Data.CreateData();
			IDataReader reader;
			try
			{
				objIData.CreateNewStoredProcedure("SMS_MaterialItem_GET");
				objIData.AddParameter(P_MaterialItemID, lngMaterialItemID);
				reader = objIData.ExecStoreToDataReader();
				// The && short-circuits, so Parse runs only when a row exists; no row gives false
				// while ErrorException keeps whatever it held before.
				if(reader.Read() && Parse(reader))
				{
					reader.Close();
					return true;
				}
				reader.Close();
				return false;
			}
			catch(Exception ex)
			{
				// A failure inside a transaction rolls the whole transaction back, not just this
				// read.
				if(bolIsExistIData)
					RollBackTransaction();
				new JalvoZo.SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin SMS_MaterialItem", ex);
				objErrorException = ex;
				return false;
			}
			finally
			{
				if(!bolIsExistIData)
					objIData.Disconnect();
			}
		}
		/// <summary>
		/// Returns a new object loaded with the given key, or null when nothing was found or the
		/// load failed; the key field of this object is not changed.
		/// </summary>
		public SMS_MaterialItem Get(Nullable<long> lngMaterialItemID)
		{
			SMS_MaterialItem obj = new SMS_MaterialItem();
			// The shared flag is tested rather than objIData, so a connection left over from an
			// earlier call is not passed on.
			if(bolIsExistIData)
				obj.IDB = objIData;
			obj.MaterialItemID = lngMaterialItemID;
			if(obj.Get())
				return obj;
			objErrorException = obj.ErrorException;
			// If the inner load rolled back the shared transaction, its flag is now false, so this
			// object drops its flag too and stops treating the closed connection as open.
			if(!obj.bolIsExistIData) bolIsExistIData = false;
			return null;
		}
		/// <summary>
		/// The pars array is handed to AddParameter as one argument, so its layout must be whatever
		/// IData expects for name and value pairs.
		/// </summary>
		public bool ExecNonQuery(string storeName, params object[] pars)
		{
			if(!bolIsExistIData)
				objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure(storeName);
				objIData.AddParameter(pars);
				objIData.ExecNonQuery();
				return true;
			}
			catch(Exception ex)
			{
				if(bolIsExistIData)
					RollBackTransaction();
				new JalvoZo.SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SMS_MaterialItem", ex);
				objErrorException = ex;
				return false;
			}
			finally
			{
				if(!bolIsExistIData)
					objIData.Disconnect();
			}
		}
		/// <summary>
		/// Returns the procedure's result table, or null on failure, so callers must check for null
		/// before use.
		/// </summary>
		public DataTable GetDataTable(string storeName, params object[] pars)
		{
			if(!bolIsExistIData)
				objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure(storeName);
				objIData.AddParameter(pars);
				return objIData.ExecStoreToDataTable();
			}
			catch(Exception ex)
			{
				if(bolIsExistIData)
					RollBackTransaction();
				new JalvoZo.SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SMS_MaterialItem", ex);
				objErrorException = ex;
				return null;
			}
			finally
			{
				if(!bolIsExistIData)
					objIData.Disconnect();
			}
		}
		public DataTable GetAll()
		{
			return GetDataTable("SMS_MaterialItem_GETALL");
		}
		public DataTable Search(params object[] pars)
		{
			return GetDataTable("SMS_MaterialItem_SEARCH", pars);
		}
		/// <summary>
		/// Sends only ItemID, MaterialID, Quantity and CreatedUser; CreatedDate and the update
		/// fields are not passed, and on success MaterialItemID holds the new key.
		/// </summary>
		public bool Add()
		{
			if(!bolIsExistIData)
				objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("SMS_MaterialItem_ADD");
				objIData.AddParameter(P_ItemID, lngItemID);
				objIData.AddParameter(P_MaterialID, lngMaterialID);
				objIData.AddParameter(P_Quantity, decQuantity);
				objIData.AddParameter(P_CreatedUser, strCreatedUser);
				// The key comes back as a string and is read as a long.
				lngMaterialItemID = Convert.ToInt64(objIData.ExecStoreToString());
				return true;
			}
			catch(Exception ex)
			{
				if(bolIsExistIData)
					RollBackTransaction();
				new JalvoZo.SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin SMS_MaterialItem", ex);
				objErrorException = ex;
				return false;
			}
			finally
			{
				if(!bolIsExistIData)
					objIData.Disconnect();
			}
		}
		/// <summary>
		/// Writes all editable fields for the row keyed by MaterialItemID and sends UpdatedUser,
		/// not CreatedUser; success means the procedure ran, not that a row was changed.
		/// </summary>
		public bool Update()
		{
			if(!bolIsExistIData)
				objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("SMS_MaterialItem_EDIT");
				objIData.AddParameter(P_MaterialItemID, lngMaterialItemID);
				objIData.AddParameter(P_ItemID, lngItemID);
				objIData.AddParameter(P_MaterialID, lngMaterialID);
				objIData.AddParameter(P_Quantity, decQuantity);
				objIData.AddParameter(P_UpdatedUser, strUpdatedUser);
				objIData.ExecNonQuery();
				return true;
			}
			catch(Exception ex)
			{
				if(bolIsExistIData)
					RollBackTransaction();
				new JalvoZo.SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin SMS_MaterialItem", ex);
				objErrorException = ex;
				return false;
			}
			finally
			{
				if(!bolIsExistIData)
					objIData.Disconnect();
			}
		}
		/// <summary>
		/// Deletes the row keyed by MaterialItemID; a null key is still sent to the procedure.
		/// </summary>
		public bool Delete()
		{
			if(!bolIsExistIData)
				objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("SMS_MaterialItem_DELETE");
				objIData.AddParameter(P_MaterialItemID, lngMaterialItemID);
				objIData.ExecNonQuery();
				return true;
			}
			catch(Exception ex)
			{
				if(bolIsExistIData)
					RollBackTransaction();
				new JalvoZo.SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin SMS_MaterialItem", ex);
				objErrorException = ex;
				return false;
			}
			finally
			{
				if(!bolIsExistIData)
					objIData.Disconnect();
			}
		}
		/// <summary>
		/// Overwrites this object's key with the argument before deleting, so the object afterwards
		/// refers to the deleted key.
		/// </summary>
		public bool Delete(Nullable<long> lngMaterialItemID)
		{
			this.lngMaterialItemID = lngMaterialItemID;
			return Delete();
		}
		/// <summary>
		/// Always creates a fresh connection, replacing any previous one, and sets the flag only
		/// after both connect and begin succeed; a failure here is stored but not logged.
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
			catch(Exception ex)
			{
				objErrorException = ex;
				return false;
			}
		}
		/// <summary>
		/// Clearing the flag afterwards makes the next data call open and close its own connection
		/// again.
		/// </summary>
		public void CommitTransaction()
		{
			objIData.CommitTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}
		/// <summary>
		/// Also called by the data methods on failure inside a transaction, which is why they clear
		/// the shared state as well.
		/// </summary>
		public void RollBackTransaction()
		{
			objIData.RollBackTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}
		#endregion
		#region Construction
		public SMS_MaterialItem()
		{
		}
		/// <summary>
		/// Loads the row immediately; the result of Get is not returned, so a missing row or error
		/// shows only as unset fields or a set ErrorException.
		/// </summary>
		public SMS_MaterialItem(Nullable<long> lngMaterialItemID)
		{
			this.lngMaterialItemID = lngMaterialItemID;
			Get();
		}
		#endregion
	}
}
