/*
 * Maps one province record between the database and a plain object, and runs its stored procedures
 * for reading, searching, adding, editing and deleting. Parse copies columns from an IDataReader
 * or a DataRow into the fields, and Get, Add, Update and Delete send those fields as
 * stored-procedure parameters. Every database method follows one connection rule set by
 * bolIsExistIData: when it is false, the method creates its own IData and disconnects it in
 * finally; when it is true, the shared IData is reused and left open, and a failure rolls it back.
 * Errors are not thrown to callers; methods return false or null and keep the exception in
 * ErrorException.
 */
using System;
using System.Data;
using JalvoZo;
namespace GeneralObject
{
	public class GEN_Province
	{
		private string strProvinceID = null;
		private string strProvinceName = null;
		private string strCountryID = null;
		private string strDescription = null;
		private bool bolIsDefault = false;
		private bool bolIsActived = false;
		/// <summary>
		/// Nullable so that a missing or DBNull OrderIndex stays null instead of becoming 0.
		/// </summary>
		private Int64? lngOrderIndex = null;
		private DateTime? dtmCreatedDate = null;
		private string strCreatedUser = null;
		private DateTime? dtmUpdatedDate = null;
		private string strUpdatedUser = null;
		/// <summary>
		/// Either assigned through IDB or created by BeginTransaction or by each database method;
		/// it is null until one of these runs.
		/// </summary>
		private IData objIData = null;
        /// <summary>
        /// True while objIData is shared, meaning database methods must not disconnect it;
        /// CommitTransaction and RollBackTransaction set it back to false.
        /// </summary>
        private bool bolIsExistIData = false;
        
		/// <summary>
		/// Holds the last caught exception; successful calls never clear it, so it can describe an
		/// earlier failure.
		/// </summary>
		private Exception objErrorException = null;

		/// <summary>
		/// Stored-procedure parameter names; each matches the C_ column name below with an @
		/// prefix.
		/// </summary>
		public const string P_ProvinceID = "@ProvinceID";
		public const string P_ProvinceName = "@ProvinceName";
		public const string P_CountryID = "@CountryID";
		public const string P_Description = "@Description";
		public const string P_IsDefault = "@IsDefault";
		public const string P_IsActived = "@IsActived";
		public const string P_OrderIndex = "@OrderIndex";
		public const string P_CreatedDate = "@CreatedDate";
		public const string P_CreatedUser = "@CreatedUser";
		public const string P_UpdatedDate = "@UpdatedDate";
		public const string P_UpdatedUser = "@UpdatedUser";

		/// <summary>
		/// Column names that Parse looks for in result sets and data rows.
		/// </summary>
		public const string C_ProvinceID = "ProvinceID";
		public const string C_ProvinceName = "ProvinceName";
		public const string C_CountryID = "CountryID";
		public const string C_Description = "Description";
		public const string C_IsDefault = "IsDefault";
		public const string C_IsActived = "IsActived";
		public const string C_OrderIndex = "OrderIndex";
		public const string C_CreatedDate = "CreatedDate";
		public const string C_CreatedUser = "CreatedUser";
		public const string C_UpdatedDate = "UpdatedDate";
		public const string C_UpdatedUser = "UpdatedUser";

		#region Properties
		public string ProvinceID
		{
			set{strProvinceID=value;}
			get{return strProvinceID;}
		}
		public string ProvinceName
		{
			set{strProvinceName=value;}
			get{return strProvinceName;}
		}
		public string CountryID
		{
			set{strCountryID=value;}
			get{return strCountryID;}
		}
		public string Description
		{
			set{strDescription=value;}
			get{return strDescription;}
		}
		public bool IsDefault
		{
			set{bolIsDefault=value;}
			get{return bolIsDefault;}
		}
		public bool IsActived
		{
			set{bolIsActived=value;}
			get{return bolIsActived;}
		}
		public Int64? OrderIndex
		{
			set{lngOrderIndex=value;}
			get{return lngOrderIndex;}
		}
		public DateTime? CreatedDate
		{
			set{dtmCreatedDate=value;}
			get{return dtmCreatedDate;}
		}
		public string CreatedUser
		{
			set{strCreatedUser=value;}
			get{return strCreatedUser;}
		}
		public DateTime? UpdatedDate
		{
			set{dtmUpdatedDate=value;}
			get{return dtmUpdatedDate;}
		}
		public string UpdatedUser
		{
			set{strUpdatedUser=value;}
			get{return strUpdatedUser;}
		}
		/// <summary>
		/// Assigning a non-null IData makes every database method share it and leave it connected;
		/// assigning null returns to one short-lived connection per call.
		/// </summary>
		public JalvoZo.IData IDB
        {
            set
            {
                objIData = value;
                if (value == null) bolIsExistIData = false;
                else bolIsExistIData = true;
            }
            get
            {
                return objIData;
            }
        }
        public Exception ErrorException
        {
            get { return objErrorException; }
            set { objErrorException = value; }
        }
        #endregion

		#region Parse Methods
		/// <summary>
		/// Fills the fields from the reader's current row, so the caller must call Read first.
		/// Columns are matched by name without regard to case, for example a column named
		/// provinceid fills ProvinceID. Columns that are absent or DBNull leave the field's earlier
		/// value untouched. A conversion error, such as a non-numeric OrderIndex, is caught and
		/// returns false with fields set before it kept.
		/// </summary>
		public bool Parse(IDataReader reader)
		{
            try
            {
                for (int i = 0; i < reader.FieldCount; i++)
                {
					if(reader.GetName(i).ToUpper().Equals(C_ProvinceID.ToUpper()) && !Convert.IsDBNull(reader[C_ProvinceID]))
                        strProvinceID = Convert.ToString(reader[C_ProvinceID]);
					if(reader.GetName(i).ToUpper().Equals(C_ProvinceName.ToUpper()) && !Convert.IsDBNull(reader[C_ProvinceName]))
                        strProvinceName = Convert.ToString(reader[C_ProvinceName]);
					if(reader.GetName(i).ToUpper().Equals(C_CountryID.ToUpper()) && !Convert.IsDBNull(reader[C_CountryID]))
                        strCountryID = Convert.ToString(reader[C_CountryID]);
					if(reader.GetName(i).ToUpper().Equals(C_Description.ToUpper()) && !Convert.IsDBNull(reader[C_Description]))
                        strDescription = Convert.ToString(reader[C_Description]);
					if(reader.GetName(i).ToUpper().Equals(C_IsDefault.ToUpper()) && !Convert.IsDBNull(reader[C_IsDefault]))
                        bolIsDefault = Convert.ToBoolean(reader[C_IsDefault]);
					if(reader.GetName(i).ToUpper().Equals(C_IsActived.ToUpper()) && !Convert.IsDBNull(reader[C_IsActived]))
                        bolIsActived = Convert.ToBoolean(reader[C_IsActived]);
					if(reader.GetName(i).ToUpper().Equals(C_OrderIndex.ToUpper()) && !Convert.IsDBNull(reader[C_OrderIndex]))
                        lngOrderIndex = Convert.ToInt64(reader[C_OrderIndex]);
					if(reader.GetName(i).ToUpper().Equals(C_CreatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedDate]))
                        dtmCreatedDate = Convert.ToDateTime(reader[C_CreatedDate]);
					if(reader.GetName(i).ToUpper().Equals(C_CreatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedUser]))
                        strCreatedUser = Convert.ToString(reader[C_CreatedUser]);
					if(reader.GetName(i).ToUpper().Equals(C_UpdatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedDate]))
                        dtmUpdatedDate = Convert.ToDateTime(reader[C_UpdatedDate]);
					if(reader.GetName(i).ToUpper().Equals(C_UpdatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedUser]))
                        strUpdatedUser = Convert.ToString(reader[C_UpdatedUser]);
                }
                return true;
            }
            catch (Exception ex)
            {
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong GEN_Province", ex);
                objErrorException = ex;
                return false;
            }
		}

		/// <summary>
		/// Unlike the reader overload, every column must exist in the row's table; indexing a
		/// missing column makes DataRow throw, which is caught and returns false. DBNull values
		/// leave the fields unchanged.
		/// </summary>
		public bool Parse(DataRow drw)
		{
            try
            {
		        if(!Convert.IsDBNull(drw[C_ProvinceID])) 
                    strProvinceID = Convert.ToString(drw[C_ProvinceID]);
		        if(!Convert.IsDBNull(drw[C_ProvinceName])) 
                    strProvinceName = Convert.ToString(drw[C_ProvinceName]);
		        if(!Convert.IsDBNull(drw[C_CountryID])) 
                    strCountryID = Convert.ToString(drw[C_CountryID]);
		        if(!Convert.IsDBNull(drw[C_Description])) 
                    strDescription = Convert.ToString(drw[C_Description]);
		        if(!Convert.IsDBNull(drw[C_IsDefault])) 
                    bolIsDefault = Convert.ToBoolean(drw[C_IsDefault]);
		        if(!Convert.IsDBNull(drw[C_IsActived])) 
                    bolIsActived = Convert.ToBoolean(drw[C_IsActived]);
		        if(!Convert.IsDBNull(drw[C_OrderIndex])) 
                    lngOrderIndex = Convert.ToInt64(drw[C_OrderIndex]);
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
            catch (Exception ex)
            {
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong GEN_Province", ex);
                objErrorException = ex;                
                return false;
            }
		}
		#endregion

		#region Get/Search Methods
		/// <summary>
		/// Looks up the record by the current ProvinceID and fills this object from the first
		/// returned row. It returns false when no row comes back, when parsing fails or when the
		/// call throws.
		/// </summary>
		public bool Get()
		{
			IDataReader reader;
            if (!bolIsExistIData) objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("GEN_Province_GET");
				objIData.AddParameter(P_ProvinceID, strProvinceID);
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
			catch(Exception ex)
			{
				// With a shared IData the failure rolls the transaction back, which also
				// disconnects it and clears the flag; finally then sees the flag as false and
				// calls Disconnect again.
				if(bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin GEN_Province", ex);
				objErrorException=ex;
				return false;
			}
			finally
			{
                if (!bolIsExistIData) objIData.Disconnect();
			}
		}

        /// <summary>
        /// Loads into a new object instead of this one, passing on the shared IData when there is
        /// one. It returns null on failure and copies the inner object's error here.
        /// </summary>
        public GEN_Province Get(string strProvinceID)
		{
			GEN_Province objGEN_Province = new GEN_Province();
			if (bolIsExistIData) objGEN_Province.IDB = objIData;
			objGEN_Province.ProvinceID = strProvinceID;
			if(objGEN_Province.Get()) return objGEN_Province;
			objErrorException = objGEN_Province.ErrorException;
			// If the inner object rolled back the shared IData, that IData is already
			// disconnected, so this object also stops treating it as shared.
			if (!objGEN_Province.bolIsExistIData) bolIsExistIData = false;
			return null;
		}

		/// <summary>
		/// Runs any stored procedure with the given parameter values and returns its result table,
		/// or null on failure.
		/// </summary>
		public DataTable GetDataTable(string storeName, params object[] pars)
		{
            if (!bolIsExistIData) objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure(storeName);
				objIData.AddParameter(pars);
				return objIData.ExecStoreToDataTable();
			}
			catch (Exception ex)
			{
				if(bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong GEN_Province", ex);
				objErrorException=ex;
				return null;
			}
			finally
			{
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}

		/// <summary>
		/// Passes no parameters, so an empty array reaches AddParameter.
		/// </summary>
		public DataTable GetAll()
		{
			return GetDataTable("GEN_Province_GETALL");
		}


        public DataTable Search(params object[] pars)
		{
			return GetDataTable("GEN_Province_SEARCH", pars);
		}

		#endregion

		#region ExecCommand and stored procedures
		/// <summary>
		/// Like GetDataTable but for procedures that return no rows; true means the call did not
		/// throw, not that a row was changed.
		/// </summary>
		public bool ExecNonQuery(string storeName, params object[] pars)
		{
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
				if(bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong GEN_Province", ex);
				objErrorException=ex;
				return false;
			}
			finally
			{
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}


        /// <summary>
        /// Sends CreatedUser but no CreatedDate or UpdatedUser values, so any dates come from the
        /// stored procedure.
        /// </summary>
        public bool Add()
		{
            if (!bolIsExistIData) objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("GEN_Province_ADD");
				objIData.AddParameter(P_ProvinceID, strProvinceID);
				objIData.AddParameter(P_ProvinceName, strProvinceName);
				objIData.AddParameter(P_CountryID, strCountryID);
				objIData.AddParameter(P_Description, strDescription);
				objIData.AddParameter(P_IsDefault, bolIsDefault);
				objIData.AddParameter(P_IsActived, bolIsActived);
				objIData.AddParameter(P_OrderIndex, lngOrderIndex);
				objIData.AddParameter(P_CreatedUser, strCreatedUser);
				objIData.ExecNonQuery();
				return true;
			}
			catch(Exception ex)
			{
				if(bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin GEN_Province", ex);
				objErrorException=ex;
				return false;
			}
			finally
			{
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}

		/// <summary>
		/// Mirrors Add but sends UpdatedUser instead of CreatedUser; ProvinceID selects the record
		/// to edit.
		/// </summary>
		public bool Update()
		{
            if (!bolIsExistIData) objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("GEN_Province_EDIT");
                objIData.AddParameter(P_ProvinceID, strProvinceID);
				objIData.AddParameter(P_ProvinceName, strProvinceName);
				objIData.AddParameter(P_CountryID, strCountryID);
				objIData.AddParameter(P_Description, strDescription);
				objIData.AddParameter(P_IsDefault, bolIsDefault);
				objIData.AddParameter(P_IsActived, bolIsActived);
				objIData.AddParameter(P_OrderIndex, lngOrderIndex);
				objIData.AddParameter(P_UpdatedUser, strUpdatedUser);
				objIData.ExecNonQuery();
				return true;
			}
			catch(Exception ex)
			{
				if(bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin GEN_Province", ex);
				objErrorException=ex;
				return false;
			}
			finally
			{
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}

		/// <summary>
		/// Deletes by the current ProvinceID only; the other fields are ignored.
		/// </summary>
		public bool Delete()
		{
            if (!bolIsExistIData) objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("GEN_Province_DELETE");
				objIData.AddParameter(P_ProvinceID, strProvinceID);
				objIData.ExecNonQuery();
				return true;
			}
			catch(Exception ex)
			{
				if(bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin GEN_Province", ex);
				objErrorException=ex;
				return false;
			}
			finally
			{
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}

        /// <summary>
        /// Overwrites this object's ProvinceID before deleting, so the object keeps the new ID
        /// afterwards.
        /// </summary>
        public bool Delete(string strProvinceID)
        {
			this.strProvinceID = strProvinceID;
            return Delete();
        }

		#endregion

        /// <summary>
        /// Always creates a new IData, replacing any IData assigned through IDB. The shared flag is
        /// set only after both Connect and BeginTransaction succeed; on failure the error is stored
        /// but not passed to SystemError.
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
                objErrorException = ex;
                return false;
            }
        }

        /// <summary>
        /// Needs an IData from BeginTransaction or IDB; if objIData is still null the call throws
        /// NullReferenceException. After it the object returns to per-call connections.
        /// </summary>
        public void CommitTransaction()
        {
            objIData.CommitTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }

        /// <summary>
        /// Called by every database method when it fails on a shared IData, so a single failed step
        /// ends the whole transaction.
        /// </summary>
        public void RollBackTransaction()
        {
            objIData.RollBackTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }

		/// <summary>
		/// Loads the record at once; the constructor cannot return Get's result, so callers check
		/// ErrorException or the loaded fields to see whether it worked.
		/// </summary>
		public GEN_Province(string strProvinceID)
		{
			this.strProvinceID = strProvinceID;
			Get();
		}
		public GEN_Province()
		{
		}
		public void Test()
		{
		}
	}
}
