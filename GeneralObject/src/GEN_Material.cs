/*
 * Loads, lists, adds, edits and deletes material records by calling named stored procedures
 * through an IData object, copying result columns into nullable fields. The fields objIData and
 * bolIsExistIData decide how each call gets its connection. When the flag is false, the call
 * creates its own IData with Data.CreateData and disconnects it in finally. When it is true, set
 * by IDB or BeginTransaction, calls share that IData and leave it open until CommitTransaction or
 * RollBackTransaction. On failure, methods log through SystemError, keep the exception in
 * ErrorException and return false or null instead of throwing.
 */
using System;
using System.Data;
using JalvoZo;

#region GEN_Material
namespace GeneralObject
{
	public class GEN_Material
	{	
		#region Param
		/// <summary>
		/// Parameter names sent to the stored procedures. Add sends code through OrderIndex plus
		/// CreatedUser. Update also sends MaterialID and sends UpdatedUser in place of CreatedUser.
		/// Neither sends either date.
		/// </summary>
		public const string P_MaterialID = "@MaterialID";
		public const string P_MaterialCode = "@MaterialCode";
		public const string P_MaterialName = "@MaterialName";
		public const string P_Description = "@Description";
		public const string P_IsDefault = "@IsDefault";
		public const string P_IsActived = "@IsActived";
		public const string P_OrderIndex = "@OrderIndex";
		public const string P_CreatedDate = "@CreatedDate";
		public const string P_CreatedUser = "@CreatedUser";
		public const string P_UpdatedDate = "@UpdatedDate";
		public const string P_UpdatedUser = "@UpdatedUser";
		#endregion		
		
		#region ColumnName
		/// <summary>
		/// Column names that both Parse overloads look for. The reader overload matches them
		/// case-insensitively; the DataRow overload needs each one to exist in the row's table.
		/// </summary>
		public const string C_MaterialID = "MaterialID";
		public const string C_MaterialCode = "MaterialCode";
		public const string C_MaterialName = "MaterialName";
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
		/// <summary>
		/// Null until set by a caller, by Parse, or by Add from the value its procedure returns.
		/// </summary>
		public int? MaterialID
		{	
			get { return intMaterialID;		}	
			set { intMaterialID = value;}
		}

		public string MaterialCode
		{	
			get { return strMaterialCode;		}	
			set { strMaterialCode = value;}
		}

		public string MaterialName
		{	
			get { return strMaterialName;		}	
			set { strMaterialName = value;}
		}

		public string Description
		{	
			get { return strDescription;		}	
			set { strDescription = value;}
		}

		public bool IsDefault
		{	
			get { return bolIsDefault;		}	
			set { bolIsDefault = value;}
		}

		public bool IsActived
		{	
			get { return bolIsActived;		}	
			set { bolIsActived = value;}
		}

		public long? OrderIndex
		{	
			get { return lngOrderIndex;		}	
			set { lngOrderIndex = value;}
		}

		public DateTime? CreatedDate
		{	
			get { return dtmCreatedDate;		}	
			set { dtmCreatedDate = value;}
		}

		public string CreatedUser
		{	
			get { return strCreatedUser;		}	
			set { strCreatedUser = value;}
		}

		public DateTime? UpdatedDate
		{	
			get { return dtmUpdatedDate;		}	
			set { dtmUpdatedDate = value;}
		}

		public string UpdatedUser
		{	
			get { return strUpdatedUser;		}	
			set { strUpdatedUser = value;}
		}

		/// <summary>
		/// Setting a non-null IData makes every later call reuse it and leave it connected. Setting
		/// null makes each call create and disconnect its own again.
		/// </summary>
		public IData IDB
		{
			get { return objIData; }
			set { objIData = value; bolIsExistIData = (value != null); }
		}
		
		/// <summary>
		/// Holds the last exception caught by any method. A later success does not clear it, so
		/// read it only right after a call returns false or null.
		/// </summary>
		public Exception ErrorException
		{	
			get { return objErrorException; }	
			set { objErrorException = value; }
		}
		#endregion
		
		#region Private members
		/// <summary>
		/// Parse skips DBNull columns, so these initial values, or values from an earlier Parse,
		/// survive when the source holds nulls.
		/// </summary>
		private int? intMaterialID = null;
		private string strMaterialCode = null;
		private string strMaterialName = null;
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
		/// True while a caller-owned IData is in use. Methods then skip Disconnect and, on error,
		/// roll that IData back, which resets this flag to false.
		/// </summary>
		private bool bolIsExistIData = false;
		private Exception objErrorException = null;
		#endregion
		
		#region Construction
		public GEN_Material()
		{

		}

		/// <summary>
		/// Loads the row at once, but failure does not throw. A missing row leaves the other fields
		/// null and ErrorException unchanged, so MaterialID alone shows nothing about success.
		/// </summary>
		public GEN_Material(int? intMaterialID)
		{
			this.intMaterialID = intMaterialID;
			Get();
		}
		#endregion

		#region Parse Function 
		/// <summary>
		/// Chuyển đổi dữ liệu từ ADO.NET IDataReader sang GEN_Material
		/// </summary>
		/// <param name="reader">IDataReader</param>
		/// <returns>GEN_Material</returns>
		public bool Parse(IDataReader reader)
		{
			try
			{	
				// For each column, its upper-cased name is checked against all eleven known names,
				// and the value is then read by name. For example, a column "materialcode" becomes
				// "MATERIALCODE" and fills strMaterialCode. Unknown columns are ignored, and
				// absent ones leave their field as it was.
				for (int i = 0; i < reader.FieldCount; i ++)
				{
					if (reader.GetName(i).ToUpper().Equals(C_MaterialID.ToUpper()) && !Convert.IsDBNull(reader[C_MaterialID])) 
						intMaterialID = Convert.ToInt32(reader[C_MaterialID]);
					if (reader.GetName(i).ToUpper().Equals(C_MaterialCode.ToUpper()) && !Convert.IsDBNull(reader[C_MaterialCode])) 
						strMaterialCode = Convert.ToString(reader[C_MaterialCode]);
					if (reader.GetName(i).ToUpper().Equals(C_MaterialName.ToUpper()) && !Convert.IsDBNull(reader[C_MaterialName])) 
						strMaterialName = Convert.ToString(reader[C_MaterialName]);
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
				// Fields assigned before the failing conversion keep their new values. An
				// out-of-range MaterialID for Convert.ToInt32 is one way to get here.
				new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong GEN_Material", ex);
				objErrorException = ex;
				return false;
			}
		}
		
		/// <summary>
		/// Chuyển đổi dữ liệu từ DataRow sang GEN_Material
		/// </summary>
		/// <param name="drw">DataRow</param>
		/// <returns>GEN_Material</returns>
		public bool Parse(DataRow drw)
		{
			try
			{
				// Unlike the reader overload, each of the eleven columns must be present. A
				// missing one throws, and the catch returns false, keeping whatever fields were
				// already set.
				if (!Convert.IsDBNull(drw[C_MaterialID])) 
					intMaterialID = Convert.ToInt32(drw[C_MaterialID]);
				if (!Convert.IsDBNull(drw[C_MaterialCode])) 
					strMaterialCode = Convert.ToString(drw[C_MaterialCode]);
				if (!Convert.IsDBNull(drw[C_MaterialName])) 
					strMaterialName = Convert.ToString(drw[C_MaterialName]);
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
				new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong GEN_Material", ex);
				objErrorException = ex;
				return false;
			}
		}
		#endregion
	
		#region Base Function
		#region Get	
		/// <summary>
		/// Lấy đối tượng GEN_Material từ khóa chính
		/// </summary>
		/// <returns>GEN_Material</returns>
		public bool Get()
		{	
			// Only the first row is parsed, and any further rows are ignored. A return of false
			// means no row came back or Parse failed; only the second case sets ErrorException.
			if (!bolIsExistIData) objIData = Data.CreateData();
			IDataReader reader = null;
			try
			{
				objIData.CreateNewStoredProcedure("GEN_Material_GET");
				objIData.AddParameter(P_MaterialID, intMaterialID);
				reader = objIData.ExecStoreToDataReader();
				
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
			catch (Exception ex)
			{
				// RollBackTransaction also disconnects and clears bolIsExistIData. From then on
				// this object creates its own IData for each call, outside the caller's
				// transaction.
				if (bolIsExistIData)	RollBackTransaction();

				new SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin GEN_Material", ex);
				objErrorException = ex;

				return false;
			}
			finally
			{
				if (!bolIsExistIData) objIData.Disconnect();
			}		
		}
		
		/// <summary>
		/// Lấy đối tượng GEN_Material từ khóa chính
		/// </summary>
		/// <param name="intMaterialID">Mã vật liệu</param>
		/// <returns>GEN_Material</returns>
		public GEN_Material Get(int? intMaterialID)
		{	
			// Builds a new object and, when a shared IData exists, hands it over so the lookup
			// runs inside the same transaction. This object's own fields are not changed.
			GEN_Material objGEN_Aud = new GEN_Material();
			if (bolIsExistIData) objGEN_Aud.IDB = objIData;
			
			objGEN_Aud.MaterialID = intMaterialID;
			if (objGEN_Aud.Get())
			{
				return objGEN_Aud;
			}
			else
			{
				objErrorException = objGEN_Aud.ErrorException;
				// If the inner Get failed by exception, it rolled back the shared IData and
				// cleared its own flag. This line clears the flag here too, so this object stops
				// treating the rolled-back IData as open. A plain missing row leaves both flags
				// true.
				if (bolIsExistIData && !objGEN_Aud.bolIsExistIData) bolIsExistIData = false;
				return null;
			}
		}
		#endregion

		#region Execute Function
		/// <summary>
		/// Thực hiện các thao tác thêm, xóa, sửa CSDL GEN_Material 
		/// </summary>
		/// <param name="storeName">Tên Store</param>
		/// <param name="pars">Các tham số</param>
		/// <returns></returns>
		public bool ExecNonQuery(string storeName, params object[] pars)
		{
			// The storeName and pars are passed straight to IData. How pars pair names with values
			// is up to IData's AddParameter(object[]).
			if (!bolIsExistIData) objIData = Data.CreateData();
			
			try
			{
				objIData.CreateNewStoredProcedure(storeName);
				objIData.AddParameter(pars);
				objIData.ExecNonQuery();

				return true;
			}
			catch (Exception ex)
			{
				if (bolIsExistIData)	RollBackTransaction();
				
				new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName +" trong GEN_Material", ex);
				objErrorException = ex;
				
				return false;
			}
			finally
			{
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}	
		#endregion
		
		#region Search Function
		/// <summary>
		/// Lấy danh sách GEN_Material
		/// </summary>
		/// <param name="storeName">Tên Store</param>
		/// <param name="pars">Các tham số</param>
		/// <returns>DataTable</returns>
		public DataTable GetDataTable(string storeName, params object[] pars)
		{
			if (!bolIsExistIData) objIData = Data.CreateData();
			
			try
			{
				objIData.CreateNewStoredProcedure(storeName);
				objIData.AddParameter(pars);
				
				// The table is returned from inside try, and finally still disconnects a per-call
				// IData afterward. The caller gets null on any failure, not an empty table.
				return objIData.ExecStoreToDataTable();
			}
			catch (Exception ex)
			{
				if (bolIsExistIData)	RollBackTransaction();
				
				new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName +" trong GEN_Material", ex);
				objErrorException = ex;
				
				return null;
			}
			finally
			{
				if (!bolIsExistIData) objIData.Disconnect();
			}		
		}

		/// <summary>
		/// Lấy danh sách GEN_Material
		/// </summary>
		/// <returns>DataTable</returns>
		public DataTable GetAll()
		{
			// Runs the list procedure with no parameters.
			return GetDataTable("GEN_Material_GETALL");
		}

		/// <summary>
		/// Lấy danh sách GEN_Material
		/// </summary>
		/// <returns>DataTable</returns>
		public DataTable Search(params object[] pars)
		{
			// Whatever the caller passes is forwarded unchanged to the search procedure.
			return GetDataTable("GEN_Material_SEARCH", pars);
		}
		#endregion
		
		#region Insert, Update and Delete
		/// <summary>
		/// Thêm đối tượng GEN_Material vào CSDL
		/// </summary>
		/// <returns>bool</returns>
		public bool Add()
		{	
			if (!bolIsExistIData) objIData = Data.CreateData();

			try
			{
				objIData.CreateNewStoredProcedure("GEN_Material_ADD");
				objIData.AddParameter(P_MaterialCode, strMaterialCode);
				objIData.AddParameter(P_MaterialName, strMaterialName);
				objIData.AddParameter(P_Description, strDescription);
				objIData.AddParameter(P_IsDefault, bolIsDefault);
				objIData.AddParameter(P_IsActived, bolIsActived);
				objIData.AddParameter(P_OrderIndex, lngOrderIndex);
				objIData.AddParameter(P_CreatedUser, strCreatedUser);
				// MaterialID is not sent. The procedure's scalar result is read as a string and
				// converted to int to become the new MaterialID. A result that cannot convert
				// throws, and Add returns false even though the procedure already ran.
				intMaterialID = Convert.ToInt32(objIData.ExecStoreToString());

				return true;
			}
			catch (Exception ex)
			{
				if (bolIsExistIData) RollBackTransaction();
				
				new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin GEN_Material", ex);
				objErrorException = ex;

				return false;
			}
			finally
			{
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}
		
		/// <summary>
		/// Cập nhật đối tượng GEN_Material xuống CSDL
		/// </summary>
		/// <returns>bool</returns>
		public bool Update()
		{	
			if (!bolIsExistIData) objIData = Data.CreateData();

			try
			{
				// Identifies the row by intMaterialID, so it must be set first by Get, Parse or
				// Add.
				objIData.CreateNewStoredProcedure("GEN_Material_EDIT");
				objIData.AddParameter(P_MaterialID, intMaterialID);
				objIData.AddParameter(P_MaterialCode, strMaterialCode);
				objIData.AddParameter(P_MaterialName, strMaterialName);
				objIData.AddParameter(P_Description, strDescription);
				objIData.AddParameter(P_IsDefault, bolIsDefault);
				objIData.AddParameter(P_IsActived, bolIsActived);
				objIData.AddParameter(P_OrderIndex, lngOrderIndex);
				objIData.AddParameter(P_UpdatedUser, strUpdatedUser);
				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception ex)
			{
				if (bolIsExistIData) RollBackTransaction();

				new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin GEN_Material", ex);
				objErrorException = ex;

				return false;
			}
			finally
			{
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}
		
		/// <summary>
		/// Xoá một đối tượng GEN_Material trong CSDL
		/// </summary>
		/// <returns>bool</returns>
		public bool Delete()
		{	
			if (!bolIsExistIData) objIData = Data.CreateData();

			try
			{
				// A null MaterialID is passed as is; what the procedure does then is decided by
				// the database.
				objIData.CreateNewStoredProcedure("GEN_Material_DELETE");
				objIData.AddParameter(P_MaterialID, intMaterialID);

				objIData.ExecNonQuery();

				return true;
			}
			catch (Exception ex)
			{
				if (bolIsExistIData) RollBackTransaction();
				
				new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin GEN_Material", ex);
				objErrorException = ex;

				return false;
			}
			finally
			{
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}

		/// <summary>
		/// Xoá một đối tượng GEN_Material trong CSDL
		/// </summary>
        /// <param name="intMaterialID">Mã vật liệu</param>
		/// <returns>bool</returns>
		public bool Delete(int? intMaterialID)
		{	
			// Overwrites this object's MaterialID before deleting, and the new value stays after
			// the call whether it succeeds or fails.
			this.intMaterialID=intMaterialID;
			return Delete();
		}
		#endregion

		#region Transaction Function
		/// <summary>
		/// Thiết lập bắt đầu giao dịch
		/// </summary>
		/// <returns>bool</returns>
		public bool BeginTransaction()
		{	
			// Replaces objIData without disconnecting any previous one. The flag turns true only
			// after both Connect and BeginTransaction succeed. Failure here is stored but not
			// logged through SystemError.
			objIData = JalvoZo.Data.CreateData();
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
		/// Thiết lập kết thúc giao dịch
		/// </summary>
		public void CommitTransaction()
		{
			// Needs an IData from BeginTransaction or IDB; otherwise objIData is null and this
			// throws. Exceptions from commit are not caught. Afterward, calls return to per-call
			// connections.
			objIData.CommitTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}
		
		/// <summary>
		/// Thiết lập RollBack khi lỗi giao dịch
		/// </summary>
		public void RollBackTransaction()
		{
			// Also called by every data method on failure while a shared IData is in use. A caller
			// that then calls it again is working with an IData that is already disconnected.
			objIData.RollBackTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}
		#endregion
		#endregion
	}
}
#endregion
