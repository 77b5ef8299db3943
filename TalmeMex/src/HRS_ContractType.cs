/*
 * Maps one contract-type record between the database and an in-memory object, and runs its stored
 * procedures for load, list, search, add, edit and delete. Each data method either opens its own
 * IData connection through Data.CreateData and disconnects when done, or reuses a shared one when
 * bolIsExistIData is set, which lets several calls join one transaction. The shared connection is
 * set up by BeginTransaction or by assigning IDB, and is released by CommitTransaction or
 * RollBackTransaction. Failures are not thrown to the caller: each method records the exception in
 * ErrorException, creates a SystemError, and returns false or null.
 */
using System;
using JalvoZo;
using System.Data;

namespace TalmeMex
{
    public class HRS_ContractType
    {
        /// <summary>
        /// Record fields start as null or false, so a value the database never supplied stays null
        /// for nullable fields and false for flags.
        /// </summary>
        private int? intContractTypeID = null;
        private string strContractTypeCode = null;
        private string strContractTypeName = null;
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
        /// Connection used by the data methods; whether it is per call or shared depends on
        /// bolIsExistIData.
        /// </summary>
        private IData objIData = null;
        /// <summary>
        /// When true, methods neither create nor disconnect objIData and a failure rolls back the
        /// shared transaction; when false, each call opens and closes its own connection.
        /// </summary>
        private bool bolIsExistIData = false;

        /// <summary>
        /// Holds the last exception caught by any method; it is never cleared on success, so read
        /// it only after a call reports failure.
        /// </summary>
        private Exception objErrorException = null;

        #region Param
        /// <summary>
        /// Stored procedure parameter names, passed to AddParameter alongside the matching field
        /// value.
        /// </summary>
        public const string P_ContractTypeID = "@ContractTypeID";
        public const string P_ContractTypeCode = "@ContractTypeCode";
        public const string P_ContractTypeName = "@ContractTypeName";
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

        #region Argument
        /// <summary>
        /// Column names read by both Parse overloads; the IDataReader overload compares them to
        /// reader columns without regard to case.
        /// </summary>
        public const string C_ContractTypeID = "ContractTypeID";
        public const string C_ContractTypeCode = "ContractTypeCode";
        public const string C_ContractTypeName = "ContractTypeName";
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

        public int? ContractTypeID
        {
            set { intContractTypeID = value; }
            get { return intContractTypeID; }
        }
        public string ContractTypeCode
        {
            set { strContractTypeCode = value; }
            get { return strContractTypeCode; }
        }
        public string ContractTypeName
        {
            set { strContractTypeName = value; }
            get { return strContractTypeName; }
        }
        public string Description
        {
            set { strDescription = value; }
            get { return strDescription; }
        }
        public int? OrderIndex
        {
            set { intOrderIndex = value; }
            get { return intOrderIndex; }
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
        public bool IsSystem
        {
            set { bolIsSystem = value; }
            get { return bolIsSystem; }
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
        /// Assigning a connection also sets bolIsExistIData from whether it is non-null, so passing
        /// another object's open connection makes this object join that connection's transaction,
        /// and assigning null returns it to per-call connections.
        /// </summary>
        public IData IDB
        {
            set { objIData = value; bolIsExistIData = (value != null); }
            get { return objIData; }
        }
        public Exception ErrorException
        {
            set { objErrorException = value; }
            get { return objErrorException; }
        }
        #endregion

        #region Method
        /// <summary>
        /// Xac dinh tu IDataReader
        /// </summary>
        public bool Parse(IDataReader reader)
        {
            try
            {
                // Each reader column is compared against every known column name, so columns the
                // reader lacks are simply skipped and their fields keep the values they had before
                // the call.
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    // A match on the upper-cased name still reads the value through the constant
                    // name; a DBNull value leaves the field unchanged rather than resetting it to
                    // null or false.
                    if (reader.GetName(i).ToUpper().Equals(C_ContractTypeID.ToUpper()) && !Convert.IsDBNull(reader[C_ContractTypeID])) this.intContractTypeID = Convert.ToInt32(reader[C_ContractTypeID]);
                    if (reader.GetName(i).ToUpper().Equals(C_ContractTypeCode.ToUpper()) && !Convert.IsDBNull(reader[C_ContractTypeCode])) this.strContractTypeCode = Convert.ToString(reader[C_ContractTypeCode]);
                    if (reader.GetName(i).ToUpper().Equals(C_ContractTypeName.ToUpper()) && !Convert.IsDBNull(reader[C_ContractTypeName])) this.strContractTypeName = Convert.ToString(reader[C_ContractTypeName]);
                    if (reader.GetName(i).ToUpper().Equals(C_Description.ToUpper()) && !Convert.IsDBNull(reader[C_Description])) this.strDescription = Convert.ToString(reader[C_Description]);
                    if (reader.GetName(i).ToUpper().Equals(C_OrderIndex.ToUpper()) && !Convert.IsDBNull(reader[C_OrderIndex])) this.intOrderIndex = Convert.ToInt32(reader[C_OrderIndex]);
                    if (reader.GetName(i).ToUpper().Equals(C_IsDefault.ToUpper()) && !Convert.IsDBNull(reader[C_IsDefault])) this.bolIsDefault = Convert.ToBoolean(reader[C_IsDefault]);
                    if (reader.GetName(i).ToUpper().Equals(C_IsActived.ToUpper()) && !Convert.IsDBNull(reader[C_IsActived])) this.bolIsActived = Convert.ToBoolean(reader[C_IsActived]);
                    if (reader.GetName(i).ToUpper().Equals(C_IsSystem.ToUpper()) && !Convert.IsDBNull(reader[C_IsSystem])) this.bolIsSystem = Convert.ToBoolean(reader[C_IsSystem]);
                    if (reader.GetName(i).ToUpper().Equals(C_CreatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedDate])) this.dtmCreatedDate = Convert.ToDateTime(reader[C_CreatedDate]);
                    if (reader.GetName(i).ToUpper().Equals(C_CreatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedUser])) this.strCreatedUser = Convert.ToString(reader[C_CreatedUser]);
                    if (reader.GetName(i).ToUpper().Equals(C_UpdatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedDate])) this.dtmUpdatedDate = Convert.ToDateTime(reader[C_UpdatedDate]);
                    if (reader.GetName(i).ToUpper().Equals(C_UpdatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedUser])) this.strUpdatedUser = Convert.ToString(reader[C_UpdatedUser]);
                }
                return true;
            }
            catch (Exception ex)
            {
                // The error is logged and stored, and false tells the caller that some fields may
                // already have been set before the failing conversion.
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong HRS_ContractType", ex);
                objErrorException = ex;
                return false;
            }
        }

        /// <summary>
        /// Xac dinh tu DataRow
        /// </summary>
        public bool Parse(DataRow drw)
        {
            try
            {
                // Unlike the reader overload, every column is indexed directly, so a DataRow
                // missing any of the twelve columns throws and ends in the catch with false,
                // leaving earlier fields already assigned.
                if (!Convert.IsDBNull(drw[C_ContractTypeID])) this.intContractTypeID = Convert.ToInt32(drw[C_ContractTypeID]);
                if (!Convert.IsDBNull(drw[C_ContractTypeCode])) this.strContractTypeCode = Convert.ToString(drw[C_ContractTypeCode]);
                if (!Convert.IsDBNull(drw[C_ContractTypeName])) this.strContractTypeName = Convert.ToString(drw[C_ContractTypeName]);
                if (!Convert.IsDBNull(drw[C_Description])) this.strDescription = Convert.ToString(drw[C_Description]);
                if (!Convert.IsDBNull(drw[C_OrderIndex])) this.intOrderIndex = Convert.ToInt32(drw[C_OrderIndex]);
                if (!Convert.IsDBNull(drw[C_IsDefault])) this.bolIsDefault = Convert.ToBoolean(drw[C_IsDefault]);
                if (!Convert.IsDBNull(drw[C_IsActived])) this.bolIsActived = Convert.ToBoolean(drw[C_IsActived]);
                if (!Convert.IsDBNull(drw[C_IsSystem])) this.bolIsSystem = Convert.ToBoolean(drw[C_IsSystem]);
                if (!Convert.IsDBNull(drw[C_CreatedDate])) this.dtmCreatedDate = Convert.ToDateTime(drw[C_CreatedDate]);
                if (!Convert.IsDBNull(drw[C_CreatedUser])) this.strCreatedUser = Convert.ToString(drw[C_CreatedUser]);
                if (!Convert.IsDBNull(drw[C_UpdatedDate])) this.dtmUpdatedDate = Convert.ToDateTime(drw[C_UpdatedDate]);
                if (!Convert.IsDBNull(drw[C_UpdatedUser])) this.strUpdatedUser = Convert.ToString(drw[C_UpdatedUser]);
                return true;
            }
            catch (Exception ex)
            {
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong HRS_ContractType", ex);
                objErrorException = ex;
                return false;
            }
        }

        /// <summary>
        /// Lay thong tin 
        /// </summary>
        public bool Get()
        {
            // Without a shared connection a new one is created here and closed in the finally
            // block.
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                // Loads by the ContractTypeID currently set on this object; a null ID is passed
                // through as is.
                objIData.CreateNewStoredProcedure("HRS_ContractType_GET");
                objIData.AddParameter(P_ContractTypeID, this.intContractTypeID);
                IDataReader reader = objIData.ExecStoreToDataReader();
                // Only the first returned row is parsed; an empty result, or a parse failure,
                // closes the reader and returns false without setting ErrorException for the empty
                // case.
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
                // On a shared connection the whole transaction is rolled back, which also
                // disconnects it and clears bolIsExistIData, so later calls on this object use
                // their own connections.
                if(bolIsExistIData)RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin HRS_ContractType", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                // The finally block runs after the return value is chosen; it only disconnects
                // connections this call created.
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }

        /// <summary>
        /// Lay thong tin 
        /// </summary>
        public HRS_ContractType Get(int? intContractTypeID)
        {
            // Loads into a new object instead of this one, so this object's fields are untouched
            // and the result is null when loading fails.
            HRS_ContractType objHRS_ContractType = new HRS_ContractType();
            // Passing the shared connection keeps the lookup inside the caller's transaction.
            if (bolIsExistIData) objHRS_ContractType.IDB = objIData;
            objHRS_ContractType.ContractTypeID = intContractTypeID;
            if (objHRS_ContractType.Get()) return objHRS_ContractType;
            else
            {
                objErrorException = objHRS_ContractType.ErrorException;
                // If the inner object rolled back the shared transaction, that connection is now
                // closed, so this object drops its own shared flag to stay in step; for example, a
                // shared call that throws leaves both objects with the flag false.
                if (!objHRS_ContractType.bolIsExistIData) bolIsExistIData = false;
                return null;
            }
        }

        /// <summary>
        /// Thuc hien store truyen vao
        /// server
        /// </summary>
        public bool ExecNonQuery(string storeName, params object[] pars)
        {
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure(storeName);
                // The whole argument array is handed to IData at once; how it is split into names
                // and values is decided by IData.
                objIData.AddParameter(pars);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                if(bolIsExistIData)RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong HRS_ContractType", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }

        /// <summary>
        /// Lay danh sach bang cac store truyen vao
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
                if(bolIsExistIData)RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong HRS_ContractType", ex);
                objErrorException = ex;
                return null;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }

        /// <summary>
        /// Lay danh sach tat ca
        /// </summary>
        public DataTable GetAll()
        {
            // No arguments are added, so the procedure receives no parameters.
            return GetDataTable("HRS_ContractType_GETALL");
        }

        /// <summary>
        /// Lay danh sach theo dieu kien da dinh nghia
        /// </summary>
        public DataTable Search(params object[] pars)
        {
            // Arguments are forwarded unchanged to the search procedure, in whatever form
            // GetDataTable and IData expect.
            return GetDataTable("HRS_ContractType_SEARCH", pars);
        }

        /// <summary>
        /// Them dong moi
        /// </summary>
        public bool Add()
        {
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                // ContractTypeID, CreatedDate, UpdatedDate and UpdatedUser are not sent; the new
                // ID comes back from the procedure instead.
                objIData.CreateNewStoredProcedure("HRS_ContractType_ADD");
                objIData.AddParameter(P_ContractTypeCode, this.strContractTypeCode);
                objIData.AddParameter(P_ContractTypeName, this.strContractTypeName);
                objIData.AddParameter(P_Description, this.strDescription);
                objIData.AddParameter(P_OrderIndex, this.intOrderIndex);
                objIData.AddParameter(P_IsDefault, this.bolIsDefault);
                objIData.AddParameter(P_IsActived, this.bolIsActived);
                objIData.AddParameter(P_IsSystem, this.bolIsSystem);
                objIData.AddParameter(P_CreatedUser, this.strCreatedUser);
                // The procedure's single result is read as a string and converted to the new ID; a
                // result that cannot be converted throws, so the row may already be inserted while
                // Add returns false.
                intContractTypeID = Convert.ToInt32(objIData.ExecStoreToString());
                return true;
            }
            catch (Exception ex)
            {
                if(bolIsExistIData)RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin HRS_ContractType", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }

        /// <summary>
        /// Cap nhat dong
        /// </summary>
        public bool Update()
        {
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                // Sends the ID to locate the row plus the editable fields and UpdatedUser;
                // CreatedUser and both dates are not sent.
                objIData.CreateNewStoredProcedure("HRS_ContractType_EDIT");
                objIData.AddParameter(P_ContractTypeID, this.intContractTypeID);
                objIData.AddParameter(P_ContractTypeCode, this.strContractTypeCode);
                objIData.AddParameter(P_ContractTypeName, this.strContractTypeName);
                objIData.AddParameter(P_Description, this.strDescription);
                objIData.AddParameter(P_OrderIndex, this.intOrderIndex);
                objIData.AddParameter(P_IsDefault, this.bolIsDefault);
                objIData.AddParameter(P_IsActived, this.bolIsActived);
                objIData.AddParameter(P_IsSystem, this.bolIsSystem);
                objIData.AddParameter(P_UpdatedUser, this.strUpdatedUser);
                // Success only means the procedure ran without error; an ID matching no row still
                // returns true.
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                if(bolIsExistIData)RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin HRS_ContractType", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }

        /// <summary>
        /// Xoa dong
        /// </summary>
        public bool Delete()
        {
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                // Deletes by the ContractTypeID currently on this object, so Get or the ID
                // property must set it first.
                objIData.CreateNewStoredProcedure("HRS_ContractType_DELETE");
                objIData.AddParameter(P_ContractTypeID, this.intContractTypeID);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                if(bolIsExistIData)RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin HRS_ContractType", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }

        /// <summary>
        /// Xoa dong
        /// </summary>
        public bool Delete(int? intContractTypeID)
        {
            // The given ID replaces this object's ID before deleting, and stays set whether or not
            // the delete succeeds.
            this.intContractTypeID = intContractTypeID;
            return Delete();
        }
        #endregion

        #region Transaction
        /// <summary>
        /// Begin Transaction
        /// </summary>
        public bool BeginTransaction()
        {
            // Always creates a fresh connection, replacing any previous objIData reference, even
            // one already in a transaction.
            objIData = Data.CreateData();
            try
            {
                objIData.Connect();
                objIData.BeginTransaction();
                // The shared flag is set only after both connecting and starting the transaction
                // succeed, so a failure here leaves later calls on per-call connections.
                bolIsExistIData = true;
                return true;
            }
            catch (Exception ex)
            {
                // No SystemError is created here, unlike the data methods; the failure is reported
                // only through ErrorException and the false result.
                objErrorException = ex;
                return false;
            }
        }

        /// <summary>
        /// Commit Transaction
        /// </summary>
        public void CommitTransaction()
        {
            // Expects a prior successful BeginTransaction or an assigned IDB; after it, the
            // connection is closed and later calls open their own.
            objIData.CommitTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }

        /// <summary>
        /// Rollback Transaction
        /// </summary>
        public void RollBackTransaction()
        {
            // Also called from the data methods' catch blocks when a shared connection is in use,
            // so one failed step discards every earlier step of the transaction.
            objIData.RollBackTransaction();
            objIData.Disconnect();
            // Clearing the flag stops the finally blocks and later calls from treating the closed
            // connection as shared.
            bolIsExistIData = false;
        }
        #endregion

        #region Constructor
        public HRS_ContractType()
        {
        }

        /// <summary>
        /// Loads the record at construction time through Get, so a missing row or database error
        /// leaves the other fields at their defaults and shows only in ErrorException.
        /// </summary>
        public HRS_ContractType(int? intContractTypeID)
        {
            this.intContractTypeID = intContractTypeID;
            Get();
        }
        #endregion
    }
}
