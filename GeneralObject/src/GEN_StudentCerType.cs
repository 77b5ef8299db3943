/*
 * Maps rows of a certificate-type table onto one object and runs stored procedures to load, list,
 * search, add, edit and delete those rows. Each data method either creates its own IData
 * connection and disconnects it in its finally block, or, when IDB was assigned or
 * BeginTransaction succeeded, reuses that shared connection and leaves it open. When an exception
 * is caught, the method logs it through SystemError, keeps it in ErrorException, calls
 * RollBackTransaction if a shared connection is in use, and returns false or null instead of
 * throwing. For grouped work, call BeginTransaction, then the data methods, then
 * CommitTransaction; a failing call has already rolled back and cleared the shared state.
 */
namespace GeneralObject
{
    using System;
    using System.Data;
    using JalvoZo;
    
    
    /// <summary>
    /// Each private field holds one column of the row. The two bool fields start at false and are
    /// not nullable, so a NULL in those columns reads as false; every other field stays null until
    /// a value arrives.
    /// </summary>
    public class GEN_StudentCerType
    {
        
        /// <summary>
        /// P_ constants are the parameter names handed to the stored procedures; each one is the
        /// matching C_ column name with an '@' in front.
        /// </summary>
        public const string P_CerTypeID = "@CerTypeID";
        
        public const string P_CerTypeName = "@CerTypeName";
        
        public const string P_Description = "@Description";
        
        public const string P_GroupCerType = "@GroupCerType";
        
        public const string P_IsDefault = "@IsDefault";
        
        public const string P_IsActived = "@IsActived";
        
        public const string P_OrderIndex = "@OrderIndex";
        
        public const string P_CreatedDate = "@CreatedDate";
        
        public const string P_CreatedUser = "@CreatedUser";
        
        public const string P_UpdatedDate = "@UpdatedDate";
        
        public const string P_UpdatedUser = "@UpdatedUser";
        
        /// <summary>
        /// C_ constants are the column names read by both Parse overloads; the reader overload
        /// matches them ignoring case, while the DataRow overload looks them up by name directly.
        /// </summary>
        public const string C_CerTypeID = "CerTypeID";
        
        public const string C_CerTypeName = "CerTypeName";
        
        public const string C_Description = "Description";
        
        public const string C_GroupCerType = "GroupCerType";
        
        public const string C_IsDefault = "IsDefault";
        
        public const string C_IsActived = "IsActived";
        
        public const string C_OrderIndex = "OrderIndex";
        
        public const string C_CreatedDate = "CreatedDate";
        
        public const string C_CreatedUser = "CreatedUser";
        
        public const string C_UpdatedDate = "UpdatedDate";
        
        public const string C_UpdatedUser = "UpdatedUser";
        
        /// <summary>
        /// Key of the row: Get, Update and Delete send it to their procedures, and Add overwrites
        /// it with the value the insert procedure returns.
        /// </summary>
        private System.Nullable<int> intCerTypeID = null;
        
        private string strCerTypeName = null;
        
        private string strDescription = null;
        
        private string strGroupCerType = null;
        
        private bool bolIsDefault = false;
        
        private bool bolIsActived = false;
        
        private System.Nullable<long> lngOrderIndex = null;
        
        private System.Nullable<System.DateTime> dtmCreatedDate = null;
        
        private string strCreatedUser = null;
        
        private System.Nullable<System.DateTime> dtmUpdatedDate = null;
        
        private string strUpdatedUser = null;
        
        /// <summary>
        /// Connection used by every data method; it is either created per call or shared, depending
        /// on bolIsExistIData.
        /// </summary>
        private IData objIData = null;
        
        /// <summary>
        /// True means the connection belongs to a caller or an open transaction, so data methods
        /// neither create a new one nor disconnect it. Set by the IDB setter and BeginTransaction,
        /// cleared by CommitTransaction and RollBackTransaction.
        /// </summary>
        private bool bolIsExistIData = false;
        
        /// <summary>
        /// Last exception caught by any method; it is not cleared on success, so check it only
        /// after a call has returned false or null.
        /// </summary>
        private System.Exception objErrorException = null;
        
        public GEN_StudentCerType()
        {
        }
        
        /// <summary>
        /// Loads the row at once. A constructor cannot return Get's result, so a missing row or a
        /// failure leaves the fields at their defaults and shows only through ErrorException.
        /// </summary>
        public GEN_StudentCerType(System.Nullable<int> intCerTypeID)
        {
            this.intCerTypeID = intCerTypeID;
            Get();
        }
        
        public System.Nullable<int> CerTypeID
        {
            get
            {
                return this.intCerTypeID;
            }
            set
            {
                this.intCerTypeID = value;
            }
        }
        
        public string CerTypeName
        {
            get
            {
                return this.strCerTypeName;
            }
            set
            {
                this.strCerTypeName = value;
            }
        }
        
        public string Description
        {
            get
            {
                return this.strDescription;
            }
            set
            {
                this.strDescription = value;
            }
        }
        
        public string GroupCerType
        {
            get
            {
                return this.strGroupCerType;
            }
            set
            {
                this.strGroupCerType = value;
            }
        }
        
        public bool IsDefault
        {
            get
            {
                return this.bolIsDefault;
            }
            set
            {
                this.bolIsDefault = value;
            }
        }
        
        public bool IsActived
        {
            get
            {
                return this.bolIsActived;
            }
            set
            {
                this.bolIsActived = value;
            }
        }
        
        public System.Nullable<long> OrderIndex
        {
            get
            {
                return this.lngOrderIndex;
            }
            set
            {
                this.lngOrderIndex = value;
            }
        }
        
        public System.Nullable<System.DateTime> CreatedDate
        {
            get
            {
                return this.dtmCreatedDate;
            }
            set
            {
                this.dtmCreatedDate = value;
            }
        }
        
        public string CreatedUser
        {
            get
            {
                return this.strCreatedUser;
            }
            set
            {
                this.strCreatedUser = value;
            }
        }
        
        public System.Nullable<System.DateTime> UpdatedDate
        {
            get
            {
                return this.dtmUpdatedDate;
            }
            set
            {
                this.dtmUpdatedDate = value;
            }
        }
        
        public string UpdatedUser
        {
            get
            {
                return this.strUpdatedUser;
            }
            set
            {
                this.strUpdatedUser = value;
            }
        }

        /// <summary>
        /// Assigning a connection makes every later call share it; assigning null sets the flag
        /// back to false, so each call manages its own connection again.
        /// </summary>
        public IData IDB
        {
            get
            {
                return this.objIData;
            }
            set
            {
                this.objIData = value;
                this.bolIsExistIData = value != null;
            }
        }
        
        public System.Exception ErrorException
        {
            get
            {
                return this.objErrorException;
            }
            set
            {
                this.objErrorException = value;
            }
        }
        
        /// <summary>
        /// Fills the fields from the current row of an open reader, which the caller must already
        /// have advanced with Read. For each column position, the column name is compared with each
        /// known column; a matching column that is not DBNull overwrites its field. Columns the
        /// reader lacks, or that hold DBNull, leave their fields as they were.
        /// </summary>
        public bool Parse(IDataReader reader)
        {
            try
            {
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    // Both names are upper-cased, so a column named "cercerTypeID" would not match
                    // but "certypeid" would; once matched, the value is read again by the constant
                    // name, not by index i.
                    if (((reader.GetName(i).ToUpper() == C_CerTypeID.ToUpper()) 
                                && (Convert.IsDBNull(reader[C_CerTypeID]) == false)))
                    {
                        intCerTypeID = Convert.ToInt32(reader[C_CerTypeID]);
                    }
                    if (((reader.GetName(i).ToUpper() == C_CerTypeName.ToUpper()) 
                                && (Convert.IsDBNull(reader[C_CerTypeName]) == false)))
                    {
                        strCerTypeName = Convert.ToString(reader[C_CerTypeName]);
                    }
                    if (((reader.GetName(i).ToUpper() == C_Description.ToUpper()) 
                                && (Convert.IsDBNull(reader[C_Description]) == false)))
                    {
                        strDescription = Convert.ToString(reader[C_Description]);
                    }
                    if (((reader.GetName(i).ToUpper() == C_GroupCerType.ToUpper()) 
                                && (Convert.IsDBNull(reader[C_GroupCerType]) == false)))
                    {
                        strGroupCerType = Convert.ToString(reader[C_GroupCerType]);
                    }
                    if (((reader.GetName(i).ToUpper() == C_IsDefault.ToUpper()) 
                                && (Convert.IsDBNull(reader[C_IsDefault]) == false)))
                    {
                        bolIsDefault = Convert.ToBoolean(reader[C_IsDefault]);
                    }
                    if (((reader.GetName(i).ToUpper() == C_IsActived.ToUpper()) 
                                && (Convert.IsDBNull(reader[C_IsActived]) == false)))
                    {
                        bolIsActived = Convert.ToBoolean(reader[C_IsActived]);
                    }
                    if (((reader.GetName(i).ToUpper() == C_OrderIndex.ToUpper()) 
                                && (Convert.IsDBNull(reader[C_OrderIndex]) == false)))
                    {
                        lngOrderIndex = Convert.ToInt64(reader[C_OrderIndex]);
                    }
                    if (((reader.GetName(i).ToUpper() == C_CreatedDate.ToUpper()) 
                                && (Convert.IsDBNull(reader[C_CreatedDate]) == false)))
                    {
                        dtmCreatedDate = Convert.ToDateTime(reader[C_CreatedDate]);
                    }
                    if (((reader.GetName(i).ToUpper() == C_CreatedUser.ToUpper()) 
                                && (Convert.IsDBNull(reader[C_CreatedUser]) == false)))
                    {
                        strCreatedUser = Convert.ToString(reader[C_CreatedUser]);
                    }
                    if (((reader.GetName(i).ToUpper() == C_UpdatedDate.ToUpper()) 
                                && (Convert.IsDBNull(reader[C_UpdatedDate]) == false)))
                    {
                        dtmUpdatedDate = Convert.ToDateTime(reader[C_UpdatedDate]);
                    }
                    if (((reader.GetName(i).ToUpper() == C_UpdatedUser.ToUpper()) 
                                && (Convert.IsDBNull(reader[C_UpdatedUser]) == false)))
                    {
                        strUpdatedUser = Convert.ToString(reader[C_UpdatedUser]);
                    }
                }
                // True even when no column matched, so a true result does not prove any field was
                // set.
                return true;
            }
            catch (Exception objException)
            {
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong GEN_StudentCerType", objException);
                objErrorException = objException;
                return false;
            }
        }
        
        /// <summary>
        /// Reads the same columns from a DataRow. Unlike the reader overload, each column must
        /// exist in the row's table: the DataRow indexer throws for an unknown name, which ends in
        /// the catch block with the earlier fields already assigned.
        /// </summary>
        public bool Parse(DataRow drw)
        {
            try
            {
                // DBNull leaves the field unchanged instead of setting it to null or false.
                if ((Convert.IsDBNull(drw[C_CerTypeID]) == false))
                {
                    intCerTypeID = Convert.ToInt32(drw[C_CerTypeID]);
                }
                if ((Convert.IsDBNull(drw[C_CerTypeName]) == false))
                {
                    strCerTypeName = Convert.ToString(drw[C_CerTypeName]);
                }
                if ((Convert.IsDBNull(drw[C_Description]) == false))
                {
                    strDescription = Convert.ToString(drw[C_Description]);
                }
                if ((Convert.IsDBNull(drw[C_GroupCerType]) == false))
                {
                    strGroupCerType = Convert.ToString(drw[C_GroupCerType]);
                }
                if ((Convert.IsDBNull(drw[C_IsDefault]) == false))
                {
                    bolIsDefault = Convert.ToBoolean(drw[C_IsDefault]);
                }
                if ((Convert.IsDBNull(drw[C_IsActived]) == false))
                {
                    bolIsActived = Convert.ToBoolean(drw[C_IsActived]);
                }
                if ((Convert.IsDBNull(drw[C_OrderIndex]) == false))
                {
                    lngOrderIndex = Convert.ToInt64(drw[C_OrderIndex]);
                }
                if ((Convert.IsDBNull(drw[C_CreatedDate]) == false))
                {
                    dtmCreatedDate = Convert.ToDateTime(drw[C_CreatedDate]);
                }
                if ((Convert.IsDBNull(drw[C_CreatedUser]) == false))
                {
                    strCreatedUser = Convert.ToString(drw[C_CreatedUser]);
                }
                if ((Convert.IsDBNull(drw[C_UpdatedDate]) == false))
                {
                    dtmUpdatedDate = Convert.ToDateTime(drw[C_UpdatedDate]);
                }
                if ((Convert.IsDBNull(drw[C_UpdatedUser]) == false))
                {
                    strUpdatedUser = Convert.ToString(drw[C_UpdatedUser]);
                }
                return true;
            }
            catch (Exception objException)
            {
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong GEN_StudentCerType", objException);
                objErrorException = objException;
                return false;
            }
        }
        
        /// <summary>
        /// Loads the row whose key is currently in CerTypeID by running GEN_StudentCerType_GET and
        /// parsing only its first row. Returns true only if a row was read and Parse succeeded;
        /// when the procedure returns no rows the result is false while ErrorException is left
        /// untouched.
        /// </summary>
        public bool Get()
        {
            IDataReader reader = default(IDataReader);
            // Without a shared connection a new one is created here and closed in the finally
            // block; with one, it is reused and stays open.
            if ((bolIsExistIData == false))
            {
                objIData = Data.CreateData();
            }
            try
            {
                objIData.CreateNewStoredProcedure("GEN_StudentCerType_GET");
                objIData.AddParameter(P_CerTypeID, intCerTypeID);
                // The reader is closed explicitly on both return paths below.
                reader = objIData.ExecStoreToDataReader();
                if (reader.Read())
                {
                    if ((Parse(reader) == true))
                    {
                        reader.Close();
                        return true;
                    }
                }
                reader.Close();
                return false;
            }
            catch (Exception objException)
            {
                // Inside a shared connection, a failure calls RollBackTransaction, which also
                // disconnects and clears the shared flag, so later calls in the same unit open
                // their own connections.
                if ((bolIsExistIData == true))
                {
                    RollBackTransaction();
                }
                new SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin GEN_StudentCerType", objException);
                objErrorException = objException;
                return false;
            }
            finally
            {
                // Only a connection created by this call is disconnected; a shared one is left for
                // the caller to commit or roll back.
                if ((bolIsExistIData == false))
                {
                    objIData.Disconnect();
                }
            }
        }
        
        /// <summary>
        /// Returns a new instance for the given key rather than filling this one, and leaves this
        /// object's fields unchanged. The new instance shares this object's connection when one is
        /// set. On failure it returns null and copies the inner error into this object's
        /// ErrorException.
        /// </summary>
        public GEN_StudentCerType Get(System.Nullable<int> intCerTypeID)
        {
            GEN_StudentCerType gen_StudentCerType = new GEN_StudentCerType();
            if ((bolIsExistIData == true))
            {
                gen_StudentCerType.IDB = objIData;
            }
            gen_StudentCerType.CerTypeID = intCerTypeID;
            if ((gen_StudentCerType.Get() == true))
            {
                return gen_StudentCerType;
            }
            else
            {
                objErrorException = gen_StudentCerType.ErrorException;
                if (!gen_StudentCerType.bolIsExistIData) bolIsExistIData = false;
                return null;
            }
        }
        
        /// <summary>
        /// Runs any named stored procedure that returns no result set. The pars array is passed
        /// whole to IData.AddParameter, so its layout must be whatever that method expects for the
        /// given procedure.
        /// </summary>
        public bool ExecNonQuery(string storeName, params object[] pars)
        {
            if ((bolIsExistIData == false))
            {
                objIData = Data.CreateData();
            }
            try
            {
                objIData.CreateNewStoredProcedure(storeName);
                objIData.AddParameter(pars);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception objException)
            {
                if ((bolIsExistIData == true))
                {
                    RollBackTransaction();
                }
                new SystemError(SystemConfig.ConnectionString, ("Lỗi thực hiện store " 
                                + (storeName + " trong GEN_StudentCerType")), objException);
                objErrorException = objException;
                return false;
            }
            finally
            {
                if ((bolIsExistIData == false))
                {
                    objIData.Disconnect();
                }
            }
        }
        
        /// <summary>
        /// Runs any named procedure and returns its result as a table. On failure it returns null
        /// rather than an empty table, so callers can tell an error from a query with no rows.
        /// </summary>
        public DataTable GetDataTable(string storeName, params object[] pars)
        {
            if ((bolIsExistIData == false))
            {
                objIData = Data.CreateData();
            }
            try
            {
                objIData.CreateNewStoredProcedure(storeName);
                objIData.AddParameter(pars);
                return objIData.ExecStoreToDataTable();
            }
            catch (Exception objException)
            {
                if ((bolIsExistIData == true))
                {
                    RollBackTransaction();
                }
                new SystemError(SystemConfig.ConnectionString, ("Lỗi thực hiện store " 
                                + (storeName + " trong GEN_StudentCerType")), objException);
                objErrorException = objException;
                return null;
            }
            finally
            {
                if ((bolIsExistIData == false))
                {
                    objIData.Disconnect();
                }
            }
        }
        
        /// <summary>
        /// Runs the list procedure with no parameters through GetDataTable; null means the call
        /// failed.
        /// </summary>
        public DataTable GetAll()
        {
            return GetDataTable("GEN_StudentCerType_GETALL");
        }
        
        /// <summary>
        /// The search arguments are forwarded unchanged, so their order and form must suit
        /// GEN_StudentCerType_SEARCH.
        /// </summary>
        public DataTable Search(params object[] pars)
        {
            return GetDataTable("GEN_StudentCerType_SEARCH", pars);
        }
        
        /// <summary>
        /// Inserts a row from the current fields. The key is not sent; CreatedUser is sent, but
        /// neither date nor UpdatedUser is. On success the procedure's single returned value
        /// becomes the new key, for example "15" gives CerTypeID 15.
        /// </summary>
        public bool Add()
        {
            if ((bolIsExistIData == false))
            {
                objIData = Data.CreateData();
            }
            try
            {
                objIData.CreateNewStoredProcedure("GEN_StudentCerType_ADD");
                objIData.AddParameter(P_CerTypeName, strCerTypeName);
                objIData.AddParameter(P_Description, strDescription);
                objIData.AddParameter(P_GroupCerType, strGroupCerType);
                objIData.AddParameter(P_IsDefault, bolIsDefault);
                objIData.AddParameter(P_IsActived, bolIsActived);
                objIData.AddParameter(P_OrderIndex, lngOrderIndex);
                objIData.AddParameter(P_CreatedUser, strCreatedUser);
                // A result that is not numeric text makes Convert.ToInt32 throw, which returns
                // false, possibly after the row was already inserted.
                intCerTypeID = Convert.ToInt32(objIData.ExecStoreToString());
                return true;
            }
            catch (Exception objException)
            {
                if ((bolIsExistIData == true))
                {
                    RollBackTransaction();
                }
                new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin GEN_StudentCerType", objException);
                objErrorException = objException;
                return false;
            }
            finally
            {
                if ((bolIsExistIData == false))
                {
                    objIData.Disconnect();
                }
            }
        }
        
        /// <summary>
        /// Updates the row identified by CerTypeID with the current fields. UpdatedUser is sent in
        /// place of CreatedUser, and neither date is passed, so any date values are not sent by
        /// this call.
        /// </summary>
        public bool Update()
        {
            if ((bolIsExistIData == false))
            {
                objIData = Data.CreateData();
            }
            try
            {
                objIData.CreateNewStoredProcedure("GEN_StudentCerType_EDIT");
                objIData.AddParameter(P_CerTypeID, intCerTypeID);
                objIData.AddParameter(P_CerTypeName, strCerTypeName);
                objIData.AddParameter(P_Description, strDescription);
                objIData.AddParameter(P_GroupCerType, strGroupCerType);
                objIData.AddParameter(P_IsDefault, bolIsDefault);
                objIData.AddParameter(P_IsActived, bolIsActived);
                objIData.AddParameter(P_OrderIndex, lngOrderIndex);
                objIData.AddParameter(P_UpdatedUser, strUpdatedUser);
                // Returns true whenever the procedure runs without an exception, even if no row
                // had that key.
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception objException)
            {
                if ((bolIsExistIData == true))
                {
                    RollBackTransaction();
                }
                new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin GEN_StudentCerType", objException);
                objErrorException = objException;
                return false;
            }
            finally
            {
                if ((bolIsExistIData == false))
                {
                    objIData.Disconnect();
                }
            }
        }
        
        /// <summary>
        /// Deletes by the key currently in CerTypeID; a missing row still returns true if the
        /// procedure does not raise an error.
        /// </summary>
        public bool Delete()
        {
            if ((bolIsExistIData == false))
            {
                objIData = Data.CreateData();
            }
            try
            {
                objIData.CreateNewStoredProcedure("GEN_StudentCerType_DELETE");
                objIData.AddParameter(P_CerTypeID, intCerTypeID);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception objException)
            {
                if ((bolIsExistIData == true))
                {
                    RollBackTransaction();
                }
                new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin GEN_StudentCerType", objException);
                objErrorException = objException;
                return false;
            }
            finally
            {
                if ((bolIsExistIData == false))
                {
                    objIData.Disconnect();
                }
            }
        }
        
        /// <summary>
        /// Stores the key in this object before deleting, so CerTypeID keeps that value afterwards.
        /// </summary>
        public bool Delete(System.Nullable<int> intCerTypeID)
        {
            this.intCerTypeID = intCerTypeID;
            return Delete();
        }
        
        /// <summary>
        /// Always creates a fresh connection and replaces any earlier one in objIData. The shared
        /// flag is set only after both Connect and BeginTransaction succeed. On failure the
        /// exception is stored but not logged, and the flag keeps its previous value, so later
        /// calls may then create their own connections.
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
            catch (Exception objException)
            {
                objErrorException = objException;
                return false;
            }
        }
        
        /// <summary>
        /// Needs a connection from BeginTransaction or IDB; it commits, disconnects and clears the
        /// flag, so later calls go back to one connection per call.
        /// </summary>
        public void CommitTransaction()
        {
            objIData.CommitTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }
        
        /// <summary>
        /// Also called from every catch block while a connection is shared; it rolls back,
        /// disconnects and clears the flag so the failed transaction is not reused.
        /// </summary>
        public void RollBackTransaction()
        {
            objIData.RollBackTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }
    }
}
