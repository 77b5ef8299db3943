/*
 * Loads, saves and deletes one area record through the GEN_Area_* stored procedures and copies
 * rows into the object's fields. Each data method runs either on its own short-lived IData from
 * Data.CreateData, which it disconnects when done, or on a shared IData set through IDB or
 * BeginTransaction. The shared case is signalled by bolIsExistIData. On failure a method logs
 * through SystemError, keeps the exception in ErrorException and returns false or null. If an
 * IData was shared, the method also rolls back the transaction, which disconnects and drops the
 * sharing. For transactional work, call BeginTransaction, then the data methods, then
 * CommitTransaction only if every call succeeded.
 */
using System;
using System.Data;
using JalvoZo;

namespace GeneralObject
{
	public class GEN_Area
    {
        #region Member Variables
        
		/// <summary>
		/// Fields hold one area record as last loaded or set. Parse overwrites only the fields
		/// whose column is present and not DBNull, so a reused object keeps its older values for
		/// null columns.
		/// </summary>
		private string strAreaID = null;
		private string strAreaName = null;
		private string strDescription = null;
		private bool bolIsDefault = false;
		private bool bolIsActived = false;
		private Int64? lngOrderIndex = null;
		private double? dblAddMark = null;
		private DateTime? dtmCreatedDate = null;
		private string strCreatedUser = null;
		private DateTime? dtmUpdatedDate = null;
		private string strUpdatedUser = null;

        /// <summary>
        /// objIData is the connection in use; bolIsExistIData is true when it is shared and must
        /// not be disconnected by individual methods.
        /// </summary>
        private IData objIData = null;
		private bool bolIsExistIData = false;
		/// <summary>
		/// Holds the last caught exception and is never cleared, so read it only after a method
		/// reports failure.
		/// </summary>
		private Exception objErrorException = null;
        
        #endregion Member Variables
        
        #region Constructors
        
		public GEN_Area()
		{
		}
		/// <summary>
		/// Loads at once on a fresh connection, because IDB cannot be set before the constructor
		/// runs; a missing row leaves the fields empty and shows only through ErrorException or the
		/// field values.
		/// </summary>
		public GEN_Area(string strAreaID)
        {
			this.strAreaID = strAreaID;
            Get();
		}
        #endregion Constructors
        
        #region Public Members
        
        
		/// <summary>
		/// Stored procedure parameter names used by Get, Add, Update and Delete.
		/// </summary>
		public const string P_AreaID = "@AreaID";
		public const string P_AreaName = "@AreaName";
		public const string P_Description = "@Description";
		public const string P_IsDefault = "@IsDefault";
		public const string P_IsActived = "@IsActived";
		public const string P_OrderIndex = "@OrderIndex";
		public const string P_AddMark = "@AddMark";
		public const string P_CreatedDate = "@CreatedDate";
		public const string P_CreatedUser = "@CreatedUser";
		public const string P_UpdatedDate = "@UpdatedDate";
		public const string P_UpdatedUser = "@UpdatedUser";
        
        /// <summary>
        /// Column names that both Parse overloads read from result rows.
        /// </summary>
        public const string C_AreaID = "AreaID";
		public const string C_AreaName = "AreaName";
		public const string C_Description = "Description";
		public const string C_IsDefault = "IsDefault";
		public const string C_IsActived = "IsActived";
		public const string C_OrderIndex = "OrderIndex";
		public const string C_AddMark = "AddMark";
		public const string C_CreatedDate = "CreatedDate";
		public const string C_CreatedUser = "CreatedUser";
		public const string C_UpdatedDate = "UpdatedDate";
		public const string C_UpdatedUser = "UpdatedUser";
        // Properties
        

		public string AreaID
		{
			get { return strAreaID;}
			set { strAreaID = value;}
		}
		public string AreaName
		{
			get { return strAreaName;}
			set { strAreaName = value;}
		}
		public string Description
		{
			get { return strDescription;}
			set { strDescription = value;}
		}
		public bool IsDefault
		{
			get { return bolIsDefault;}
			set { bolIsDefault = value;}
		}
		public bool IsActived
		{
			get { return bolIsActived;}
			set { bolIsActived = value;}
		}
		public Int64? OrderIndex
		{
			get { return lngOrderIndex;}
			set { lngOrderIndex = value;}
		}
		public double? AddMark
		{
			get { return dblAddMark;}
			set { dblAddMark = value;}
		}
		public DateTime? CreatedDate
		{
			get { return dtmCreatedDate;}
			set { dtmCreatedDate = value;}
		}
		public string CreatedUser
		{
			get { return strCreatedUser;}
			set { strCreatedUser = value;}
		}
		public DateTime? UpdatedDate
		{
			get { return dtmUpdatedDate;}
			set { dtmUpdatedDate = value;}
		}
		public string UpdatedUser
		{
			get { return strUpdatedUser;}
			set { strUpdatedUser = value;}
		}
        /// <summary>
        /// Setting a non-null IData makes every data method run on it without connecting or
        /// disconnecting; setting null returns to one connection per call.
        /// </summary>
        public IData IDB
        {
            get { return objIData; }
            set { objIData = value; bolIsExistIData = value != null; }
        }

        public Exception ErrorException
        {
            get { return objErrorException; }
            set { objErrorException = value; }
        }
		
		#endregion Public Members
		
		#region Methods
		
		#region Basic Methods

        /// <summary>
        /// Maps only the columns the reader actually returns, so a partial SELECT works and absent
        /// columns keep their current values.
        /// </summary>
        public bool Parse(IDataReader reader)
        {
            try
            {
                // Each field name is compared upper-cased against every column constant, making
                // the match case-insensitive; the value is then read by name.
                for (int i = 0; i < reader.FieldCount; i++)
                {
					if (reader.GetName(i).ToUpper().Equals(C_AreaID.ToUpper()) && !Convert.IsDBNull(reader[C_AreaID])) strAreaID = Convert.ToString(reader[C_AreaID]);
					if (reader.GetName(i).ToUpper().Equals(C_AreaName.ToUpper()) && !Convert.IsDBNull(reader[C_AreaName])) strAreaName = Convert.ToString(reader[C_AreaName]);
					if (reader.GetName(i).ToUpper().Equals(C_Description.ToUpper()) && !Convert.IsDBNull(reader[C_Description])) strDescription = Convert.ToString(reader[C_Description]);
					if (reader.GetName(i).ToUpper().Equals(C_IsDefault.ToUpper()) && !Convert.IsDBNull(reader[C_IsDefault])) bolIsDefault = Convert.ToBoolean(reader[C_IsDefault]);
					if (reader.GetName(i).ToUpper().Equals(C_IsActived.ToUpper()) && !Convert.IsDBNull(reader[C_IsActived])) bolIsActived = Convert.ToBoolean(reader[C_IsActived]);
					if (reader.GetName(i).ToUpper().Equals(C_OrderIndex.ToUpper()) && !Convert.IsDBNull(reader[C_OrderIndex])) lngOrderIndex = Convert.ToInt64(reader[C_OrderIndex]);
					if (reader.GetName(i).ToUpper().Equals(C_AddMark.ToUpper()) && !Convert.IsDBNull(reader[C_AddMark])) dblAddMark = Convert.ToDouble(reader[C_AddMark]);
					if (reader.GetName(i).ToUpper().Equals(C_CreatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedDate])) dtmCreatedDate = Convert.ToDateTime(reader[C_CreatedDate]);
					if (reader.GetName(i).ToUpper().Equals(C_CreatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedUser])) strCreatedUser = Convert.ToString(reader[C_CreatedUser]);
					if (reader.GetName(i).ToUpper().Equals(C_UpdatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedDate])) dtmUpdatedDate = Convert.ToDateTime(reader[C_UpdatedDate]);
					if (reader.GetName(i).ToUpper().Equals(C_UpdatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedUser])) strUpdatedUser = Convert.ToString(reader[C_UpdatedUser]);
                }
                return true;
            }
            catch (Exception ex)
            {
                // The SystemError instance is created only for what its constructor does and is
                // not kept.
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong GEN_Area", ex);
                objErrorException = ex;
                return false;
            }
        }

        /// <summary>
        /// Unlike the reader overload, this indexes every column directly, so the row's table must
        /// contain all eleven columns or the lookup throws and the method returns false.
        /// </summary>
        public bool Parse(DataRow drw)
        {
            try
            {
				if (!Convert.IsDBNull(drw[C_AreaID])) strAreaID = Convert.ToString(drw[C_AreaID]);
				if (!Convert.IsDBNull(drw[C_AreaName])) strAreaName = Convert.ToString(drw[C_AreaName]);
				if (!Convert.IsDBNull(drw[C_Description])) strDescription = Convert.ToString(drw[C_Description]);
				if (!Convert.IsDBNull(drw[C_IsDefault])) bolIsDefault = Convert.ToBoolean(drw[C_IsDefault]);
				if (!Convert.IsDBNull(drw[C_IsActived])) bolIsActived = Convert.ToBoolean(drw[C_IsActived]);
				if (!Convert.IsDBNull(drw[C_OrderIndex])) lngOrderIndex = Convert.ToInt64(drw[C_OrderIndex]);
				if (!Convert.IsDBNull(drw[C_AddMark])) dblAddMark = Convert.ToDouble(drw[C_AddMark]);
				if (!Convert.IsDBNull(drw[C_CreatedDate])) dtmCreatedDate = Convert.ToDateTime(drw[C_CreatedDate]);
				if (!Convert.IsDBNull(drw[C_CreatedUser])) strCreatedUser = Convert.ToString(drw[C_CreatedUser]);
				if (!Convert.IsDBNull(drw[C_UpdatedDate])) dtmUpdatedDate = Convert.ToDateTime(drw[C_UpdatedDate]);
				if (!Convert.IsDBNull(drw[C_UpdatedUser])) strUpdatedUser = Convert.ToString(drw[C_UpdatedUser]);
                return true;
            }
            catch (Exception ex)
            {
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong GEN_Area", ex);
                objErrorException = ex;
                return false;
            }
        }

		/// <summary>
		/// Reads only the first row returned for strAreaID. It returns false both when no row
		/// exists and when Parse fails, so check ErrorException to tell them apart.
		/// </summary>
		public bool Get()
		{
            IDataReader rd;
            // Without a shared IData a fresh one is made and stored in objIData, so IDB afterwards
            // returns this per-call instance.
            if (!bolIsExistIData) objIData = Data.CreateData();
			try
			{
                objIData.CreateNewStoredProcedure("GEN_Area_GET");
				objIData.AddParameter(P_AreaID, strAreaID);
				rd = objIData.ExecStoreToDataReader();
				if (rd.Read())
				{
					if (Parse(rd))
					{
						rd.Close();
						return true;
					}
				}
                rd.Close();
				return false;
			}
			catch (Exception ex)
			{
				// On a shared IData the whole transaction is rolled back, which also clears
				// bolIsExistIData; later calls then open their own connections.
				if (bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin GEN_Area", ex);
				objErrorException = ex;
				return false;
			}
			finally
			{
				// Only a per-call connection is closed here; a shared one stays open for the
				// caller's transaction.
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}
        /// <summary>
        /// Builds a separate object instead of reloading this one, so this object's fields are not
        /// changed.
        /// </summary>
        public GEN_Area Get(string strAreaID)
		{
            GEN_Area objGEN_Area = new GEN_Area();
            // The new object joins this object's shared connection and transaction, if there is one.
            if (bolIsExistIData) objGEN_Area.IDB = objIData;
			objGEN_Area.AreaID = strAreaID;
			if (objGEN_Area.Get())
				return objGEN_Area;
			else
			{
				objErrorException = objGEN_Area.ErrorException;
				// If the child's failure rolled back the shared transaction, the child's flag is
				// now false, and this object stops treating the connection as shared too.
				if (!objGEN_Area.bolIsExistIData) bolIsExistIData = false;
                return null;
			}
		}
        
        /// <summary>
        /// Runs any stored procedure with the given values passed straight to AddParameter and
        /// returns true once it executes without throwing.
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
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong GEN_Area", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }

        /// <summary>
        /// Returns null on failure, which differs from an empty DataTable when no rows matched.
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
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong GEN_Area", ex);
                objErrorException = ex;
                return null;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }

        /// <summary>
        /// Calls with an empty parameter array.
        /// </summary>
        public DataTable GetAll()
        {
            return GetDataTable("GEN_Area_GETALL");
        }

        public DataTable Search(params object[] pars)
        {
            return GetDataTable("GEN_Area_SEARCH", pars);
        }

		/// <summary>
		/// Sends CreatedUser but neither date field, so CreatedDate and UpdatedDate set on the
		/// object are not written by this call.
		/// </summary>
		public bool Add()
		{
			if (!bolIsExistIData) objIData = Data.CreateData();
			try
			{
                objIData.CreateNewStoredProcedure("GEN_Area_ADD");
				objIData.AddParameter(P_AreaID, strAreaID);
				objIData.AddParameter(P_AreaName, strAreaName);
				objIData.AddParameter(P_Description, strDescription);
				objIData.AddParameter(P_IsDefault, bolIsDefault);
				objIData.AddParameter(P_IsActived, bolIsActived);
				objIData.AddParameter(P_OrderIndex, lngOrderIndex);
				objIData.AddParameter(P_AddMark, dblAddMark);
				objIData.AddParameter(P_CreatedUser, strCreatedUser);
				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception ex)
			{
				if (bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin GEN_Area", ex);
				objErrorException = ex;
				return false;
			}
			finally
			{
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}
		/// <summary>
		/// Sends UpdatedUser instead of CreatedUser; every other editable field is written from the
		/// object, including nulls and defaults not loaded first.
		/// </summary>
		public bool Update()
		{
			if (!bolIsExistIData) objIData = Data.CreateData();
			try
			{
                objIData.CreateNewStoredProcedure("GEN_Area_EDIT");
				objIData.AddParameter(P_AreaID, strAreaID);
				objIData.AddParameter(P_AreaName, strAreaName);
				objIData.AddParameter(P_Description, strDescription);
				objIData.AddParameter(P_IsDefault, bolIsDefault);
				objIData.AddParameter(P_IsActived, bolIsActived);
				objIData.AddParameter(P_OrderIndex, lngOrderIndex);
				objIData.AddParameter(P_AddMark, dblAddMark);
				objIData.AddParameter(P_UpdatedUser, strUpdatedUser);
				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception ex)
			{
				if (bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin GEN_Area", ex);
				objErrorException = ex;
				return false;
			}
			finally
			{
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}
		/// <summary>
		/// Deletes by the current strAreaID only; the other fields are ignored.
		/// </summary>
		public bool Delete()
		{
			if (!bolIsExistIData) objIData = Data.CreateData();
			try
			{
                objIData.CreateNewStoredProcedure("GEN_Area_DELETE");
				objIData.AddParameter(P_AreaID, strAreaID);
				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception ex)
			{
				if (bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin GEN_Area", ex);
				objErrorException = ex;
				return false;
			}
			finally
			{
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}
        
        /// <summary>
        /// Overwrites this object's AreaID before deleting, so the object keeps the deleted ID
        /// afterwards.
        /// </summary>
        public bool Delete(string strAreaID)
        {
			this.strAreaID = strAreaID;
            return Delete();
        }
		#endregion Basic Methods
		
		#region Basic Transactions
		
		/// <summary>
		/// Always creates a new IData and replaces any existing one. The sharing flag is set only
		/// after both Connect and BeginTransaction succeed, so on failure later methods still use
		/// per-call connections.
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
        /// Needs objIData to be non-null; called before any BeginTransaction or IDB assignment, it
        /// throws a NullReferenceException. After a failed data method the transaction is already
        /// rolled back, so check the return values before committing.
        /// </summary>
        public void CommitTransaction()
        {
            objIData.CommitTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }

        /// <summary>
        /// Called by the data methods on failure as well as by callers; it resets bolIsExistIData
        /// so subsequent calls do not reuse the closed connection as shared.
        /// </summary>
        public void RollBackTransaction()
        {
            objIData.RollBackTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }

        #endregion Basic Transactions
		
		#endregion Methods
	}
}
