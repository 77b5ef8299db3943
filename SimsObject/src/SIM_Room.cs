/*
 * Maps one room record between database rows and typed fields, and runs the room stored procedures
 * to load, add, edit, delete, list and search rooms. Each data method checks bolIsExistIData
 * first. If it is false, the method creates its own IData and disconnects it in finally. If it is
 * true, because IDB was set or BeginTransaction succeeded, the method reuses objIData and leaves
 * it open. On an exception a method logs through SystemError, stores the exception in
 * ErrorException and returns false or null instead of throwing; on a shared IData it also calls
 * RollBackTransaction, which clears the shared flag. Transactional use runs BeginTransaction, then
 * the data calls, then CommitTransaction or RollBackTransaction.
 */
using System;
using System.Data;
using JalvoZo;
namespace SimsObject
{
    #region [ ClassMember ]
    public class SIM_Room
    {
        /// <summary>
        /// Parameter names handed to the stored procedures; each P_ constant pairs with the C_
        /// column of the same suffix below.
        /// </summary>
        public const string P_RoomID = "@RoomID";
        public const string P_RoomCode = "@RoomCode";
        public const string P_RoomName = "@RoomName";
        public const string P_RoomNameEn = "@RoomNameEn";
        public const string P_RoomSize = "@RoomSize";
        public const string P_AreaID = "@AreaID";
        public const string P_Description = "@Description";
        public const string P_IsDefault = "@IsDefault";
        public const string P_IsActived = "@IsActived";
        public const string P_OrderIndex = "@OrderIndex";
        public const string P_CreatedDate = "@CreatedDate";
        public const string P_CreatedUser = "@CreatedUser";
        public const string P_UpdatedDate = "@UpdatedDate";
        public const string P_UpdatedUser = "@UpdatedUser";

        /// <summary>
        /// Column names read by both Parse overloads: Parse(IDataReader) matches them against the
        /// reader's columns ignoring case, while Parse(DataRow) indexes the row by them directly.
        /// </summary>
        public const string C_RoomID = "RoomID";
        public const string C_RoomCode = "RoomCode";
        public const string C_RoomName = "RoomName";
        public const string C_RoomNameEn = "RoomNameEn";
        public const string C_RoomSize = "RoomSize";
        public const string C_AreaID = "AreaID";
        public const string C_Description = "Description";
        public const string C_IsDefault = "IsDefault";
        public const string C_IsActived = "IsActived";
        public const string C_OrderIndex = "OrderIndex";
        public const string C_CreatedDate = "CreatedDate";
        public const string C_CreatedUser = "CreatedUser";
        public const string C_UpdatedDate = "UpdatedDate";
        public const string C_UpdatedUser = "UpdatedUser";
        #endregion
        #region [ Properties ]
        public int? RoomID
        {
            set { intRoomID = value; }
            get { return intRoomID; }
        }
        public string RoomCode
        {
            set { strRoomCode = value; }
            get { return strRoomCode; }
        }
        public string RoomName
        {
            set { strRoomName = value; }
            get { return strRoomName; }
        }
        public string RoomNameEn
        {
            set { strRoomNameEn = value; }
            get { return strRoomNameEn; }
        }
        public int? RoomSize
        {
            set { intRoomSize = value; }
            get { return intRoomSize; }
        }
        public int? AreaID
        {
            set { intAreaID = value; }
            get { return intAreaID; }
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
        /// Assigning a non-null IData makes every data method reuse it, without creating or
        /// disconnecting it; assigning null returns the instance to one connection per call.
        /// </summary>
        public IData IDB
        {
            set
            {
                objIData = value;
                if (value == null) bolIsExistIData = false; else bolIsExistIData = true;
            }
            get
            {
                return objIData;
            }
        }
        public Exception ErrorException
        {
            set { objErrorException = value; }
            get { return objErrorException; }
        }
        #endregion
        #region [ Constructor, Destructor ]
        /// <summary>
        /// Leaves every nullable field null and both flags false, so nothing is loaded until Get or
        /// Parse runs.
        /// </summary>
        public SIM_Room()
        {
        }
        /// <summary>
        /// Loads the room at once but discards Get's result. An exception shows only in
        /// ErrorException; a missing row leaves the fields at their defaults and sets no error.
        /// </summary>
        public SIM_Room(int? intRoomID)
        {
            this.intRoomID = intRoomID;
            Get();
        }
        #endregion
        #region [ Public Methods ]
        /// <summary>
        /// Loops over the reader's own columns, so only columns present in the result set are read;
        /// a column the query lacks leaves its field unchanged. Matching upper-cases both names, so
        /// a column returned as "roomsize" still fills intRoomSize. A DBNull value also keeps the
        /// previous value rather than clearing it.
        /// </summary>
        public bool Parse(IDataReader reader)
        {
            try
            {
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    if (reader.GetName(i).ToUpper().Equals(C_RoomID.ToUpper())) { if (!Convert.IsDBNull(reader[C_RoomID])) intRoomID = Convert.ToInt32(reader[C_RoomID]); }
                    if (reader.GetName(i).ToUpper().Equals(C_RoomCode.ToUpper())) { if (!Convert.IsDBNull(reader[C_RoomCode])) strRoomCode = Convert.ToString(reader[C_RoomCode]); }
                    if (reader.GetName(i).ToUpper().Equals(C_RoomName.ToUpper())) { if (!Convert.IsDBNull(reader[C_RoomName])) strRoomName = Convert.ToString(reader[C_RoomName]); }
                    if (reader.GetName(i).ToUpper().Equals(C_RoomNameEn.ToUpper())) { if (!Convert.IsDBNull(reader[C_RoomNameEn])) strRoomNameEn = Convert.ToString(reader[C_RoomNameEn]); }
                    if (reader.GetName(i).ToUpper().Equals(C_RoomSize.ToUpper())) { if (!Convert.IsDBNull(reader[C_RoomSize])) intRoomSize = Convert.ToInt32(reader[C_RoomSize]); }
                    if (reader.GetName(i).ToUpper().Equals(C_AreaID.ToUpper())) { if (!Convert.IsDBNull(reader[C_AreaID])) intAreaID = Convert.ToInt32(reader[C_AreaID]); }
                    if (reader.GetName(i).ToUpper().Equals(C_Description.ToUpper())) { if (!Convert.IsDBNull(reader[C_Description])) strDescription = Convert.ToString(reader[C_Description]); }
                    if (reader.GetName(i).ToUpper().Equals(C_IsDefault.ToUpper())) { if (!Convert.IsDBNull(reader[C_IsDefault])) bolIsDefault = Convert.ToBoolean(reader[C_IsDefault]); }
                    if (reader.GetName(i).ToUpper().Equals(C_IsActived.ToUpper())) { if (!Convert.IsDBNull(reader[C_IsActived])) bolIsActived = Convert.ToBoolean(reader[C_IsActived]); }
                    if (reader.GetName(i).ToUpper().Equals(C_OrderIndex.ToUpper())) { if (!Convert.IsDBNull(reader[C_OrderIndex])) lngOrderIndex = Convert.ToInt64(reader[C_OrderIndex]); }
                    if (reader.GetName(i).ToUpper().Equals(C_CreatedDate.ToUpper())) { if (!Convert.IsDBNull(reader[C_CreatedDate])) dtmCreatedDate = Convert.ToDateTime(reader[C_CreatedDate]); }
                    if (reader.GetName(i).ToUpper().Equals(C_CreatedUser.ToUpper())) { if (!Convert.IsDBNull(reader[C_CreatedUser])) strCreatedUser = Convert.ToString(reader[C_CreatedUser]); }
                    if (reader.GetName(i).ToUpper().Equals(C_UpdatedDate.ToUpper())) { if (!Convert.IsDBNull(reader[C_UpdatedDate])) dtmUpdatedDate = Convert.ToDateTime(reader[C_UpdatedDate]); }
                    if (reader.GetName(i).ToUpper().Equals(C_UpdatedUser.ToUpper())) { if (!Convert.IsDBNull(reader[C_UpdatedUser])) strUpdatedUser = Convert.ToString(reader[C_UpdatedUser]); }
                }
                // Returns true even when no column matched, so success here does not mean any
                // field was filled.
                return true;
            }
            catch (Exception ex)
            {
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong SIM_Room", ex);
                objErrorException = ex;
                return false;
            }
        }
        /// <summary>
        /// Indexes all fourteen columns directly, so a table lacking any one of them throws. The
        /// catch then returns false, and fields assigned before the missing column keep their new
        /// values.
        /// </summary>
        public bool Parse(DataRow drw)
        {
            try
            {
                if (!Convert.IsDBNull(drw[C_RoomID])) intRoomID = Convert.ToInt32(drw[C_RoomID]);
                if (!Convert.IsDBNull(drw[C_RoomCode])) strRoomCode = Convert.ToString(drw[C_RoomCode]);
                if (!Convert.IsDBNull(drw[C_RoomName])) strRoomName = Convert.ToString(drw[C_RoomName]);
                if (!Convert.IsDBNull(drw[C_RoomNameEn])) strRoomNameEn = Convert.ToString(drw[C_RoomNameEn]);
                if (!Convert.IsDBNull(drw[C_RoomSize])) intRoomSize = Convert.ToInt32(drw[C_RoomSize]);
                if (!Convert.IsDBNull(drw[C_AreaID])) intAreaID = Convert.ToInt32(drw[C_AreaID]);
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
            catch (Exception ex)
            {
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong SIM_Room", ex);
                objErrorException = ex;
                return false;
            }
        }
        /// <summary>
        /// Reads only the first row returned for intRoomID. It returns false when there is no row
        /// or Parse fails; the no-row case leaves ErrorException untouched.
        /// </summary>
        public bool Get()
        {
            // Without a shared IData each call gets a fresh one, which the finally block
            // disconnects.
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SIM_Room_GET");
                objIData.AddParameter(P_RoomID, this.intRoomID);
                IDataReader reader = objIData.ExecStoreToDataReader();
                // Closes the reader on both the success path and the fall-through path before
                // returning.
                if (reader.Read()) { if (this.Parse(reader)) { reader.Close(); return true; } }
                reader.Close();
                return false;
            }
            catch (Exception ex)
            {
                // On a shared IData a failure rolls it back and clears bolIsExistIData, so later
                // calls on this instance open their own connections.
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin SIM_Room", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }
        /// <summary>
        /// Loads into a separate instance and leaves this instance's fields untouched, passing on
        /// the shared IData when one exists so the read joins the same transaction.
        /// </summary>
        public SIM_Room Get(int? intRoomID)
        {
            SIM_Room objSIM_Room = new SIM_Room();
            if (bolIsExistIData) objSIM_Room.IDB = this.objIData;
            objSIM_Room.RoomID = intRoomID;
            if (objSIM_Room.Get())
                return objSIM_Room;
            else
            {
                objErrorException = objSIM_Room.ErrorException;
                // If the child's failure rolled back the shared IData, its flag is now false.
                // Example: this flag true and the child flag false gives false here, so this
                // instance also stops reusing that connection. A simple missing row keeps both
                // flags true.
                bolIsExistIData = bolIsExistIData && objSIM_Room.bolIsExistIData;
                return null;
            }
        }
        /// <summary>
        /// Runs any named procedure with the given arguments and reports true whenever no exception
        /// occurs, regardless of how many rows it touched.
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
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SIM_Room", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }
        /// <summary>
        /// Returns null on failure, which callers can tell apart from an empty DataTable on
        /// success.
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
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SIM_Room", ex);
                objErrorException = ex;
                return null;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }
        /// <summary>
        /// Calls GetDataTable with no extra arguments, so an empty params array is passed to
        /// AddParameter.
        /// </summary>
        public DataTable GetAll()
        {
            return GetDataTable("SIM_Room_GETALL");
        }
        /// <summary>
        /// Forwards the caller's arguments to the search procedure in the order given.
        /// </summary>
        public DataTable Search(params object[] pars)
        {
            return GetDataTable("SIM_Room_SEARCH", pars);
        }
        /// <summary>
        /// Does not send RoomID, CreatedDate or the Updated fields. It sets intRoomID from the
        /// procedure's string result, so that result must convert to an int; a non-numeric value
        /// throws, the catch returns false and intRoomID stays unchanged.
        /// </summary>
        public bool Add()
        {
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SIM_Room_ADD");
                objIData.AddParameter(P_RoomCode, this.strRoomCode);
                objIData.AddParameter(P_RoomName, this.strRoomName);
                objIData.AddParameter(P_RoomNameEn, this.strRoomNameEn);
                objIData.AddParameter(P_RoomSize, this.intRoomSize);
                objIData.AddParameter(P_AreaID, this.intAreaID);
                objIData.AddParameter(P_Description, this.strDescription);
                objIData.AddParameter(P_IsDefault, this.bolIsDefault);
                objIData.AddParameter(P_IsActived, this.bolIsActived);
                objIData.AddParameter(P_OrderIndex, this.lngOrderIndex);
                objIData.AddParameter(P_CreatedUser, this.strCreatedUser);
                intRoomID = Convert.ToInt32(objIData.ExecStoreToString());
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin SIM_Room", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }
        /// <summary>
        /// Sends RoomID as the key plus the editable fields and UpdatedUser; it never sends
        /// CreatedUser or either date.
        /// </summary>
        public bool Update()
        {
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SIM_Room_EDIT");
                objIData.AddParameter(P_RoomID, this.intRoomID);
                objIData.AddParameter(P_RoomCode, this.strRoomCode);
                objIData.AddParameter(P_RoomName, this.strRoomName);
                objIData.AddParameter(P_RoomNameEn, this.strRoomNameEn);
                objIData.AddParameter(P_RoomSize, this.intRoomSize);
                objIData.AddParameter(P_AreaID, this.intAreaID);
                objIData.AddParameter(P_Description, this.strDescription);
                objIData.AddParameter(P_IsDefault, this.bolIsDefault);
                objIData.AddParameter(P_IsActived, this.bolIsActived);
                objIData.AddParameter(P_OrderIndex, this.lngOrderIndex);
                objIData.AddParameter(P_UpdatedUser, this.strUpdatedUser);
                // True means the call ran without an exception, not that a row with that RoomID
                // existed.
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin SIM_Room", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }
        /// <summary>
        /// Deletes by the current intRoomID, which is passed as-is even when it is still null.
        /// </summary>
        public bool Delete()
        {
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SIM_Room_DELETE");
                objIData.AddParameter(P_RoomID, this.intRoomID);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin SIM_Room", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }
        /// <summary>
        /// Overwrites intRoomID, so the instance keeps that id after the delete whether or not it
        /// succeeded.
        /// </summary>
        public bool Delete(int? intRoomID)
        {
            this.intRoomID = intRoomID;
            return Delete();
        }
        /// <summary>
        /// Always makes a new IData, connects it and begins a transaction; only after both succeed
        /// does it set the shared flag. On failure the flag keeps its old value, the exception is
        /// stored without a SystemError log, and false is returned.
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
        /// Requires a prior successful BeginTransaction or a non-null IDB. Clearing the flag
        /// afterwards sends later calls back to one connection per call.
        /// </summary>
        public void CommitTransaction()
        {
            objIData.CommitTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }
        /// <summary>
        /// Also called from each data method's catch block when a shared IData is in use, which
        /// ends the transaction and drops the shared state.
        /// </summary>
        public void RollBackTransaction()
        {
            objIData.RollBackTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }
        #endregion
        #region [ Private Members ]
        /// <summary>
        /// Backing fields for the properties. Parse never resets a field to null, so reusing one
        /// instance for another row can keep values from the earlier row wherever the new row holds
        /// DBNull.
        /// </summary>
        private int? intRoomID = null;
        private string strRoomCode = null;
        private string strRoomName = null;
        private string strRoomNameEn = null;
        private int? intRoomSize = null;
        private int? intAreaID = null;
        private string strDescription = null;
        private bool bolIsDefault = false;
        private bool bolIsActived = false;
        private long? lngOrderIndex = null;
        private DateTime? dtmCreatedDate = null;
        private string strCreatedUser = null;
        private DateTime? dtmUpdatedDate = null;
        private string strUpdatedUser = null;
        /// <summary>
        /// Either a per-call connection or the shared one, depending on bolIsExistIData.
        /// </summary>
        private IData objIData = null;
        /// <summary>
        /// True means objIData came from IDB or BeginTransaction; while it is true the data methods
        /// neither create nor disconnect a connection.
        /// </summary>
        private bool bolIsExistIData = false;
        /// <summary>
        /// Last exception caught; success never clears it, so it can still hold an error from an
        /// earlier call.
        /// </summary>
        private Exception objErrorException = null;
        #endregion
    }
}
