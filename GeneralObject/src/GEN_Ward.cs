/*
 * Maps one ward record between the database and an in-memory object and runs its stored
 * procedures. Callers set the properties or load them through Get, which hands a data reader to
 * Parse, and then call Add, Update or Delete, each of which sends the fields as named parameters.
 * Every database method shares one IData handle and the flag bolIsExistIData. When the flag is
 * false, a method creates its own handle and disconnects it afterwards. When it is true, after IDB
 * is set or BeginTransaction succeeds, the handle is reused and a failure rolls the transaction
 * back. Errors raised inside the database calls are caught and reported through a false or null
 * return plus ErrorException.
 */
using System;
using System.Data;
using JalvoZo;

namespace GeneralObject
{
    public class GEN_Ward
    {
        #region Const	
		
        /// <summary>
        /// Stored procedure parameter names, each paired with the column name of the same suffix
        /// below.
        /// </summary>
        public const string P_WardID=  "@WardID";		
        public const string P_WardName=  "@WardName";		
        public const string P_DistrictID=  "@DistrictID";		
        public const string P_Description=  "@Description";		
        public const string P_IsDefault=  "@IsDefault";		
        public const string P_IsActived=  "@IsActived";		
        public const string P_OrderIndex=  "@OrderIndex";		
        public const string P_CreatedDate=  "@CreatedDate";		
        public const string P_CreatedUser=  "@CreatedUser";		
        public const string P_UpdatedDate=  "@UpdatedDate";		
        public const string P_UpdatedUser=  "@UpdatedUser";	

        /// <summary>
        /// Column names read by both Parse overloads: the reader overload compares them
        /// case-insensitively, and the DataRow overload looks each one up directly in the row.
        /// </summary>
        public const string C_WardID=  "WardID";		
        public const string C_WardName=  "WardName";		
        public const string C_DistrictID=  "DistrictID";		
        public const string C_Description=  "Description";		
        public const string C_IsDefault=  "IsDefault";		
        public const string C_IsActived=  "IsActived";		
        public const string C_OrderIndex=  "OrderIndex";		
        public const string C_CreatedDate=  "CreatedDate";		
        public const string C_CreatedUser=  "CreatedUser";		
        public const string C_UpdatedDate=  "UpdatedDate";		
        public const string C_UpdatedUser=  "UpdatedUser";		

        #endregion

        #region Private field

        private string strWardID=null;
        private string strWardName=null;
        private string strDistrictID=null;
        private string strDescription=null;
        /// <summary>
        /// The booleans start false rather than null, so a DBNull IsDefault or IsActived column
        /// leaves them false, or at whatever value was parsed or assigned earlier.
        /// </summary>
        private bool bolIsDefault=false;
        private bool bolIsActived=false;
        /// <summary>
        /// Stays null until a non-DBNull value is parsed or assigned.
        /// </summary>
        private long? lngOrderIndex=null;
        private DateTime? dtmCreatedDate=null;
        private string strCreatedUser=null;
        private DateTime? dtmUpdatedDate=null;
        private string strUpdatedUser=null;
        /// <summary>
        /// Handle used by every database method; it is created per call, supplied through IDB, or
        /// opened by BeginTransaction.
        /// </summary>
        private IData objIData=null;
        /// <summary>
        /// True while a supplied or transaction handle is in use; it decides whether methods create
        /// and disconnect their own handle, and whether a failure calls RollBackTransaction.
        /// </summary>
        private  bool bolIsExistIData=false;
        /// <summary>
        /// Only catch blocks and the setter assign this, so it keeps the last exception even after
        /// later calls succeed.
        /// </summary>
        private Exception objErrorException=null;

        #endregion

        #region Public Property

        public string WardID
        {
            set { strWardID=value; }
            get { return strWardID; }
        }

        public string WardName
        {
            set { strWardName=value; }
            get { return strWardName; }
        }

        public string DistrictID
        {
            set { strDistrictID=value; }
            get { return strDistrictID; }
        }

        public string Description
        {
            set { strDescription=value; }
            get { return strDescription; }
        }

        public bool IsDefault
        {
            set { bolIsDefault=value; }
            get { return bolIsDefault; }
        }

        public bool IsActived
        {
            set { bolIsActived=value; }
            get { return bolIsActived; }
        }

        public long? OrderIndex
        {
            set { lngOrderIndex=value; }
            get { return lngOrderIndex; }
        }

        public DateTime? CreatedDate
        {
            set { dtmCreatedDate=value; }
            get { return dtmCreatedDate; }
        }

        public string CreatedUser
        {
            set { strCreatedUser=value; }
            get { return strCreatedUser; }
        }

        public DateTime? UpdatedDate
        {
            set { dtmUpdatedDate=value; }
            get { return dtmUpdatedDate; }
        }

        public string UpdatedUser
        {
            set { strUpdatedUser=value; }
            get { return strUpdatedUser; }
        }
        /// <summary>
        /// Assigning a non-null handle switches to shared mode, where later calls reuse it, skip
        /// Disconnect and roll back on error; assigning null switches back to per-call handles.
        /// </summary>
        public IData IDB
        {
            set {
                objIData=value;
                bolIsExistIData=!(value==null);
            }
            get {
                return objIData;
            }
        }
        public Exception ErrorException
        {
            set {
                objErrorException=value;
            }
            get {
                return objErrorException;
            }
        }

        #endregion

        #region Constructor methods

        public GEN_Ward ()
        {
        }

        /// <summary>
        /// Loads at once through Get but discards its result; a missing row sets no ErrorException
        /// and leaves every field except WardID at its default.
        /// </summary>
        public GEN_Ward (string strWardID)
        {
            this.strWardID=strWardID;
            this.Get();
        }

        #endregion

        #region Public method
        /// <summary>
        /// Copies only the columns the reader actually has, so it also works for result sets that
        /// carry a subset of the ward columns.
        /// </summary>
        public bool Parse(IDataReader reader)
        {
            try
            {
                // Each column index is tested against all eleven names; a name absent from the
                // reader is never matched, and its field keeps its previous value.
                for (int i=0;i<reader.FieldCount;i++)
                {
                    // Example: column "wardid" upper-cases to "WARDID", matches C_WardID, and is
                    // then read again by name; a DBNull value skips the assignment instead of
                    // clearing the field.
                    if(reader.GetName(i).ToUpper().Equals (C_WardID.ToUpper()) && !Convert.IsDBNull(reader[C_WardID]))
                        strWardID=Convert.ToString(reader[C_WardID]);
                    if(reader.GetName(i).ToUpper().Equals (C_WardName.ToUpper()) && !Convert.IsDBNull(reader[C_WardName]))
                        strWardName=Convert.ToString(reader[C_WardName]);
                    if(reader.GetName(i).ToUpper().Equals (C_DistrictID.ToUpper()) && !Convert.IsDBNull(reader[C_DistrictID]))
                        strDistrictID=Convert.ToString(reader[C_DistrictID]);
                    if(reader.GetName(i).ToUpper().Equals (C_Description.ToUpper()) && !Convert.IsDBNull(reader[C_Description]))
                        strDescription=Convert.ToString(reader[C_Description]);
                    if(reader.GetName(i).ToUpper().Equals (C_IsDefault.ToUpper()) && !Convert.IsDBNull(reader[C_IsDefault]))
                        bolIsDefault=Convert.ToBoolean(reader[C_IsDefault]);
                    if(reader.GetName(i).ToUpper().Equals (C_IsActived.ToUpper()) && !Convert.IsDBNull(reader[C_IsActived]))
                        bolIsActived=Convert.ToBoolean(reader[C_IsActived]);
                    if(reader.GetName(i).ToUpper().Equals (C_OrderIndex.ToUpper()) && !Convert.IsDBNull(reader[C_OrderIndex]))
                        lngOrderIndex=Convert.ToInt64(reader[C_OrderIndex]);
                    if(reader.GetName(i).ToUpper().Equals (C_CreatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedDate]))
                        dtmCreatedDate=Convert.ToDateTime(reader[C_CreatedDate]);
                    if(reader.GetName(i).ToUpper().Equals (C_CreatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedUser]))
                        strCreatedUser=Convert.ToString(reader[C_CreatedUser]);
                    if(reader.GetName(i).ToUpper().Equals (C_UpdatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedDate]))
                        dtmUpdatedDate=Convert.ToDateTime(reader[C_UpdatedDate]);
                    if(reader.GetName(i).ToUpper().Equals (C_UpdatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedUser]))
                        strUpdatedUser=Convert.ToString(reader[C_UpdatedUser]);
                }
                return true;
            }
            catch(Exception ex)
            {
                // A SystemError is constructed with the connection string, a message and the
                // exception. Fields assigned before the failing column keep their new values.
                new SystemError(SystemConfig.ConnectionString,"Lỗi khi Parse(IDataReader) trong GEN_Ward",ex);
                objErrorException=ex;
                return false;
            }
        }

        /// <summary>
        /// All eleven columns must exist in the row's table; a missing one throws inside the try,
        /// so the method returns false after assigning only the columns checked before it.
        /// </summary>
        public bool Parse(DataRow drw)
        {
            try
            {
                if(!Convert.IsDBNull(drw[C_WardID]))
                    strWardID=Convert.ToString(drw[C_WardID]);
                if(!Convert.IsDBNull(drw[C_WardName]))
                    strWardName=Convert.ToString(drw[C_WardName]);
                if(!Convert.IsDBNull(drw[C_DistrictID]))
                    strDistrictID=Convert.ToString(drw[C_DistrictID]);
                if(!Convert.IsDBNull(drw[C_Description]))
                    strDescription=Convert.ToString(drw[C_Description]);
                if(!Convert.IsDBNull(drw[C_IsDefault]))
                    bolIsDefault=Convert.ToBoolean(drw[C_IsDefault]);
                if(!Convert.IsDBNull(drw[C_IsActived]))
                    bolIsActived=Convert.ToBoolean(drw[C_IsActived]);
                if(!Convert.IsDBNull(drw[C_OrderIndex]))
                    lngOrderIndex=Convert.ToInt64(drw[C_OrderIndex]);
                if(!Convert.IsDBNull(drw[C_CreatedDate]))
                    dtmCreatedDate=Convert.ToDateTime(drw[C_CreatedDate]);
                if(!Convert.IsDBNull(drw[C_CreatedUser]))
                    strCreatedUser=Convert.ToString(drw[C_CreatedUser]);
                if(!Convert.IsDBNull(drw[C_UpdatedDate]))
                    dtmUpdatedDate=Convert.ToDateTime(drw[C_UpdatedDate]);
                if(!Convert.IsDBNull(drw[C_UpdatedUser]))
                    strUpdatedUser=Convert.ToString(drw[C_UpdatedUser]);
                return true;
            }
            catch(Exception ex)
            {
                new SystemError(SystemConfig.ConnectionString,"Lỗi khi Parse(DataRow) trong GEN_Ward",ex);
                objErrorException=ex;
                return false;
            }
        }

        /// <summary>
        /// Runs GEN_Ward_GET with the current WardID and parses the first returned row into this
        /// object.
        /// </summary>
        public bool Get()
        {
            if(!bolIsExistIData)  objIData=Data.CreateData();

            IDataReader objReader;
            try
            {
                objIData.CreateNewStoredProcedure("GEN_Ward_GET");
                objIData.AddParameter(P_WardID,strWardID);
                objReader=objIData.ExecStoreToDataReader();
                // Only the first row is read. No row returns false without setting ErrorException,
                // and a Parse failure returns false with Parse's exception stored.
                if(objReader.Read())
                    if(this.Parse(objReader))
                    {
                        objReader.Close();
                        return true;
                    }
                objReader.Close();
                return false;
            }
            catch(Exception ex)
            {
                // In shared mode, RollBackTransaction also disconnects the handle and clears the
                // flag, so later calls on this object go back to creating their own handles.
                if(bolIsExistIData)  RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString,"Lỗi nạp thông tin GEN_Ward",ex);
                objErrorException=ex;
                return false;
            }
            finally 
            {
                // Per-call handles are disconnected here on every path, and shared handles are
                // left open for whoever began the transaction.
                if(!bolIsExistIData) objIData.Disconnect();
            }
        }

        /// <summary>
        /// Loads into a new object and leaves this object's fields untouched; a shared handle is
        /// passed on so the read joins the current transaction.
        /// </summary>
        public GEN_Ward Get(string strWardID)
        {
            GEN_Ward obj=new GEN_Ward();
            if(bolIsExistIData) obj.IDB=objIData;
            obj.WardID=strWardID;
            if(obj.Get()) return obj;
            else
            {
                objErrorException=obj.ErrorException;
                // If the inner load rolled back the shared transaction, the inner flag is now
                // false, and this object clears its own flag to match because the handle was
                // disconnected.
                if(!obj.bolIsExistIData)bolIsExistIData=false;
                return null;
            }
        }

        /// <summary>
        /// Runs any stored procedure with the given parameters and returns only whether it ran
        /// without an exception.
        /// </summary>
        public bool ExecNonQuery(string storeName,params object[] pars)
        {
            if(!bolIsExistIData)  objIData=Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure(storeName);
                objIData.AddParameter(pars);
                objIData.ExecNonQuery();
                return true;
            }
            catch(Exception ex)
            {
                if(bolIsExistIData)  RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString,"Lỗi thực hiện store " + storeName + " trong GEN_Ward",ex);
                objErrorException=ex;
                return false;
            }
            finally 
            {
                if(!bolIsExistIData) objIData.Disconnect();
            }
        }

        /// <summary>
        /// Returns null on error, which a caller can tell apart from an empty table returned by a
        /// procedure that ran without error.
        /// </summary>
        public DataTable GetDataTable(string storeName,params object[] pars)
        {
            if(!bolIsExistIData)  objIData=Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure(storeName);
                objIData.AddParameter(pars);
                return objIData.ExecStoreToDataTable();
            }
            catch(Exception ex)
            {
                if(bolIsExistIData)  RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString,"Lỗi thực hiện store " + storeName + " trong GEN_Ward",ex);
                objErrorException=ex;
                return null;
            }
            finally 
            {
                if(!bolIsExistIData) objIData.Disconnect();
            }
        }

        public DataTable GetAll()
        {
            // No parameters are passed, so pars arrives as an empty array.
            return GetDataTable("GEN_Ward_GETALL");
        }

        public DataTable Search(params object[] pars)
        {
            return this.GetDataTable("GEN_Ward_SEARCH",pars);
        }

        /// <summary>
        /// Sends every field except CreatedDate, UpdatedDate and UpdatedUser.
        /// </summary>
        public bool Add()
        {
            if(!bolIsExistIData)  objIData=Data.CreateData();

            try
            {
                objIData.CreateNewStoredProcedure("GEN_Ward_ADD");
                objIData.AddParameter(P_WardID,strWardID);
                objIData.AddParameter(P_WardName,strWardName);
                objIData.AddParameter(P_DistrictID,strDistrictID);
                objIData.AddParameter(P_Description,strDescription);
                objIData.AddParameter(P_IsDefault,bolIsDefault);
                objIData.AddParameter(P_IsActived,bolIsActived);
                objIData.AddParameter(P_OrderIndex,lngOrderIndex);
                objIData.AddParameter(P_CreatedUser,strCreatedUser);
                objIData.ExecNonQuery();
                return true;
            }
            catch(Exception ex)
            {
                if(bolIsExistIData)  RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString,"Lỗi thêm thông tin GEN_Ward",ex);
                objErrorException=ex;
                return false;
            }
            finally 
            {
                if(!bolIsExistIData) objIData.Disconnect();
            }
        }

        /// <summary>
        /// Sends UpdatedUser in place of CreatedUser, and sends neither date field.
        /// </summary>
        public bool Update()
        {
            if(!bolIsExistIData)  objIData=Data.CreateData();

            try
            {
                objIData.CreateNewStoredProcedure("GEN_Ward_EDIT");
                objIData.AddParameter(P_WardID,strWardID);
                objIData.AddParameter(P_WardName,strWardName);
                objIData.AddParameter(P_DistrictID,strDistrictID);
                objIData.AddParameter(P_Description,strDescription);
                objIData.AddParameter(P_IsDefault,bolIsDefault);
                objIData.AddParameter(P_IsActived,bolIsActived);
                objIData.AddParameter(P_OrderIndex,lngOrderIndex);
                objIData.AddParameter(P_UpdatedUser,strUpdatedUser);
                objIData.ExecNonQuery();
                return true;
            }
            catch(Exception ex)
            {
                if(bolIsExistIData)  RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString,"Lỗi cập nhật thông tin GEN_Ward",ex);
                objErrorException=ex;
                return false;
            }
            finally 
            {
                if(!bolIsExistIData) objIData.Disconnect();
            }
        }

        public bool Delete()
        {
            if(!bolIsExistIData)  objIData=Data.CreateData();

            try
            {
                objIData.CreateNewStoredProcedure("GEN_Ward_DELETE");
                objIData.AddParameter(P_WardID,strWardID);
                objIData.ExecNonQuery();
                return true;
            }
            catch(Exception ex)
            {
                if(bolIsExistIData)  RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString,"Lỗi xóa thông tin GEN_Ward",ex);
                objErrorException=ex;
                return false;
            }
            finally 
            {
                if(!bolIsExistIData) objIData.Disconnect();
            }
        }

        /// <summary>
        /// Overwrites this object's WardID before deleting, and the new value stays even if the
        /// delete fails.
        /// </summary>
        public bool Delete(string strWardID)
        {
            this.strWardID=strWardID;
            return this.Delete();
        }

        /// <summary>
        /// Always replaces the handle with a new connected one before beginning. The flag becomes
        /// true only after both Connect and BeginTransaction succeed, so on failure it keeps its
        /// previous value.
        /// </summary>
        public bool BeginTransaction() 
        {
            objIData=Data.CreateData();
            try
            {
                objIData.Connect();
                objIData.BeginTransaction();
                bolIsExistIData=true;
                return true;
            }
            catch(Exception ex)
            {
                objErrorException=ex;
                return false;
            }
        }

        /// <summary>
        /// Must follow a successful BeginTransaction or IDB assignment, since it calls objIData
        /// with no null check; afterwards the object is back in per-call mode.
        /// </summary>
        public void CommitTransaction() 
        {
            objIData.CommitTransaction();
            objIData.Disconnect();
            bolIsExistIData=false;
        }

        /// <summary>
        /// Also called from every catch block in shared mode, so a failed call ends the whole
        /// transaction before the caller sees false or null.
        /// </summary>
        public void RollBackTransaction() 
        {
            objIData.RollBackTransaction();
            objIData.Disconnect();
            bolIsExistIData=false;
        }		
        #endregion
    }
}
