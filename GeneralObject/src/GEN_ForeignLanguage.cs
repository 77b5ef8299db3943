/*
 * Maps one row of a foreign-language table to a plain object and moves it to and from the database
 * through named stored procedures, using the JalvoZo IData wrapper. Each data method either opens
 * its own IData and disconnects it in a finally block, or reuses a shared IData and leaves it open
 * so that several calls run in one transaction. Shared mode starts once IDB is set or
 * BeginTransaction succeeds. In shared mode any failure rolls back and disconnects that
 * connection, which ends the transaction for the caller. Rows come back through Parse, which fills
 * properties from a reader or a DataRow. Errors are logged through SystemError, kept in
 * ErrorException, and reported as false or null rather than thrown.
 */
using System;
using JalvoZo;
using System.Data;
using System.Data.SqlClient;


namespace GeneralObject
{
    public class GEN_ForeignLanguage
    {
        #region các hằng  tham số và const

        // TEN BANG : GEN_ForeignLanguage


        public const String P_ForeignLanguageID = "@ForeignLanguageID";
        public const String P_ForeignLanguageCode = "@ForeignLanguageCode";
        public const String P_ForeignLanguageName = "@ForeignLanguageName";
        public const String P_Description = "@Description";
        public const String P_OrderIndex = "@OrderIndex";
        public const String P_IsDefault = "@IsDefault";
        public const String P_IsActived = "@IsActived";
        public const String P_IsSystem = "@IsSystem";
        public const String P_CreatedDate = "@CreatedDate";
        public const String P_CreatedUser = "@CreatedUser";
        public const String P_UpdatedDate = "@UpdatedDate";
        public const String P_UpdatedUser = "@UpdatedUser";




        /// <summary>
        /// Result-set column names read by both Parse overloads. The reader overload compares them
        /// with field names case-insensitively; the DataRow overload uses them directly as indexer
        /// keys.
        /// </summary>
        public const string C_ForeignLanguageID = "ForeignLanguageID";
        public const string C_ForeignLanguageCode = "ForeignLanguageCode";
        public const string C_ForeignLanguageName = "ForeignLanguageName";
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


        /// <summary>
        /// Nullable so a new, unsaved object has no key. Add fills it from the value the ADD
        /// procedure returns, and Get, Update and Delete send it as the key.
        /// </summary>
        public Nullable<int> ForeignLanguageID
        {
            get { return intForeignLanguageID; }
            set { intForeignLanguageID = value; }
        }


        public String ForeignLanguageCode
        {
            get { return strForeignLanguageCode; }
            set { strForeignLanguageCode = value; }
        }


        public String ForeignLanguageName
        {
            get { return strForeignLanguageName; }
            set { strForeignLanguageName = value; }
        }


        public String Description
        {
            get { return strDescription; }
            set { strDescription = value; }
        }


        public Nullable<int> OrderIndex
        {
            get { return intOrderIndex; }
            set { intOrderIndex = value; }
        }


        /// <summary>
        /// The three flags are plain booleans. A NULL in the database is skipped by Parse, so the
        /// flag keeps its current value, which is false on a fresh object.
        /// </summary>
        public Boolean IsDefault
        {
            get { return bolIsDefault; }
            set { bolIsDefault = value; }
        }


        public Boolean IsActived
        {
            get { return bolIsActived; }
            set { bolIsActived = value; }
        }


        public Boolean IsSystem
        {
            get { return bolIsSystem; }
            set { bolIsSystem = value; }
        }


        /// <summary>
        /// CreatedDate and UpdatedDate are only filled by Parse. Neither Add nor Update sends them,
        /// so setting these properties does not change what is stored.
        /// </summary>
        public Nullable<DateTime> CreatedDate
        {
            get { return dtmCreatedDate; }
            set { dtmCreatedDate = value; }
        }


        public String CreatedUser
        {
            get { return strCreatedUser; }
            set { strCreatedUser = value; }
        }


        public Nullable<DateTime> UpdatedDate
        {
            get { return dtmUpdatedDate; }
            set { dtmUpdatedDate = value; }
        }


        public String UpdatedUser
        {
            get { return strUpdatedUser; }
            set { strUpdatedUser = value; }
        }


        /// <summary>
        /// Assigning a non-null IData switches every data method to shared mode: they reuse it,
        /// skip their own Disconnect, and roll it back on error. Assigning null returns to per-call
        /// connections.
        /// </summary>
        public IData IDB
        {
            get { return objIData; }
            set { objIData = value; bolIsExistIData = (value == null) ? false : true; }
        }


        /// <summary>
        /// Holds the last exception caught by any method. It is never cleared on success, so it
        /// only describes a failure when the call just made returned false or null.
        /// </summary>
        public System.Exception ErrorException
        {
            get { return objErrorException; }
            set { objErrorException = value; }
        }



        #endregion

        #region Hàm phân tích kết quả thu thông qua IDataReader


        /// <summary>
        /// Walks every column of the current row and tests each against all twelve known names.
        /// Only a matching, non-NULL column is copied, so missing columns and NULLs leave the
        /// property's previous value. Example: a result set with only ForeignLanguageID and
        /// ForeignLanguageName sets those two and keeps the rest unchanged. The reader must already
        /// be positioned on a row by Read.
        /// </summary>
        public bool Parse(IDataReader reader)
        {
            try
            {
                for (int i = 0; i < reader.FieldCount; i++)
                {

                    // Uppercasing both sides makes the match case-insensitive, so a column named
                    // foreignlanguageid still fills ForeignLanguageID. The value is then fetched
                    // from the reader by the constant name.
                    if (reader.GetName(i).ToUpper().Equals(C_ForeignLanguageID.ToUpper()) && !(Convert.IsDBNull(reader[C_ForeignLanguageID]))) ForeignLanguageID = Convert.ToInt32(reader[C_ForeignLanguageID]);
                    if (reader.GetName(i).ToUpper().Equals(C_ForeignLanguageCode.ToUpper()) && !(Convert.IsDBNull(reader[C_ForeignLanguageCode]))) ForeignLanguageCode = Convert.ToString(reader[C_ForeignLanguageCode]);
                    if (reader.GetName(i).ToUpper().Equals(C_ForeignLanguageName.ToUpper()) && !(Convert.IsDBNull(reader[C_ForeignLanguageName]))) ForeignLanguageName = Convert.ToString(reader[C_ForeignLanguageName]);
                    if (reader.GetName(i).ToUpper().Equals(C_Description.ToUpper()) && !(Convert.IsDBNull(reader[C_Description]))) Description = Convert.ToString(reader[C_Description]);
                    if (reader.GetName(i).ToUpper().Equals(C_OrderIndex.ToUpper()) && !(Convert.IsDBNull(reader[C_OrderIndex]))) OrderIndex = Convert.ToInt32(reader[C_OrderIndex]);
                    if (reader.GetName(i).ToUpper().Equals(C_IsDefault.ToUpper()) && !(Convert.IsDBNull(reader[C_IsDefault]))) IsDefault = Convert.ToBoolean(reader[C_IsDefault]);
                    if (reader.GetName(i).ToUpper().Equals(C_IsActived.ToUpper()) && !(Convert.IsDBNull(reader[C_IsActived]))) IsActived = Convert.ToBoolean(reader[C_IsActived]);
                    if (reader.GetName(i).ToUpper().Equals(C_IsSystem.ToUpper()) && !(Convert.IsDBNull(reader[C_IsSystem]))) IsSystem = Convert.ToBoolean(reader[C_IsSystem]);
                    if (reader.GetName(i).ToUpper().Equals(C_CreatedDate.ToUpper()) && !(Convert.IsDBNull(reader[C_CreatedDate]))) CreatedDate = Convert.ToDateTime(reader[C_CreatedDate]);
                    if (reader.GetName(i).ToUpper().Equals(C_CreatedUser.ToUpper()) && !(Convert.IsDBNull(reader[C_CreatedUser]))) CreatedUser = Convert.ToString(reader[C_CreatedUser]);
                    if (reader.GetName(i).ToUpper().Equals(C_UpdatedDate.ToUpper()) && !(Convert.IsDBNull(reader[C_UpdatedDate]))) UpdatedDate = Convert.ToDateTime(reader[C_UpdatedDate]);
                    if (reader.GetName(i).ToUpper().Equals(C_UpdatedUser.ToUpper()) && !(Convert.IsDBNull(reader[C_UpdatedUser]))) UpdatedUser = Convert.ToString(reader[C_UpdatedUser]);



                }
                return true;
            }
            catch (Exception ex)
            {
                // The SystemError object is not kept. Constructing it with the connection string,
                // message and exception, plus setting ErrorException, is the only reporting done
                // before returning false.
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong GEN_ForeignLanguage", ex);
                objErrorException = ex;
                return false;
            }
        }

        #endregion

        #region Hàm phân tích kết quả thu thông qua DataRow


        /// <summary>
        /// Unlike the reader overload, this reads all twelve columns unconditionally, so the row's
        /// table must contain every one of them. A missing column makes the DataRow indexer throw,
        /// and the method returns false. Properties assigned before that column keep their new
        /// values.
        /// </summary>
        public bool Parse(DataRow drw)
        {
            try
            {
                if (!(Convert.IsDBNull(drw[C_ForeignLanguageID]))) ForeignLanguageID = Convert.ToInt32(drw[C_ForeignLanguageID]);
                if (!(Convert.IsDBNull(drw[C_ForeignLanguageCode]))) ForeignLanguageCode = Convert.ToString(drw[C_ForeignLanguageCode]);
                if (!(Convert.IsDBNull(drw[C_ForeignLanguageName]))) ForeignLanguageName = Convert.ToString(drw[C_ForeignLanguageName]);
                if (!(Convert.IsDBNull(drw[C_Description]))) Description = Convert.ToString(drw[C_Description]);
                if (!(Convert.IsDBNull(drw[C_OrderIndex]))) OrderIndex = Convert.ToInt32(drw[C_OrderIndex]);
                if (!(Convert.IsDBNull(drw[C_IsDefault]))) IsDefault = Convert.ToBoolean(drw[C_IsDefault]);
                if (!(Convert.IsDBNull(drw[C_IsActived]))) IsActived = Convert.ToBoolean(drw[C_IsActived]);
                if (!(Convert.IsDBNull(drw[C_IsSystem]))) IsSystem = Convert.ToBoolean(drw[C_IsSystem]);
                if (!(Convert.IsDBNull(drw[C_CreatedDate]))) CreatedDate = Convert.ToDateTime(drw[C_CreatedDate]);
                if (!(Convert.IsDBNull(drw[C_CreatedUser]))) CreatedUser = Convert.ToString(drw[C_CreatedUser]);
                if (!(Convert.IsDBNull(drw[C_UpdatedDate]))) UpdatedDate = Convert.ToDateTime(drw[C_UpdatedDate]);
                if (!(Convert.IsDBNull(drw[C_UpdatedUser]))) UpdatedUser = Convert.ToString(drw[C_UpdatedUser]);


                return true;
            }
            catch (Exception ex)
            {
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong GEN_ForeignLanguage", ex);
                objErrorException = ex;
                return false;
            }
        }
        #endregion

        #region Hàm nạp và lưu trữ thông qua các tham số của store


        /// <summary>
        /// Loads the row whose key is the current ForeignLanguageID, which must be set first. Only
        /// the first row returned is parsed. No row, or a Parse failure, gives false, with the
        /// properties unchanged or partly filled.
        /// </summary>
        public bool Get()
        {
            IDataReader drd;

            // Per-call mode: a fresh IData is created here and disconnected in finally. In shared
            // mode the existing one is reused as is.
            if (!bolIsExistIData) objIData = JalvoZo.Data.CreateData();

            try
            {
                objIData.CreateNewStoredProcedure("GEN_ForeignLanguage_GET");
                objIData.AddParameter(P_ForeignLanguageID, intForeignLanguageID);

                drd = objIData.ExecStoreToDataReader();
                if (drd.Read())
                {
                    if (Parse(drd))
                    {
                        drd.Close();
                        return true;
                    }
                }
                drd.Close();
                return false;

            }
            catch (Exception ex)
            {
                // In shared mode an error aborts the caller's whole transaction.
                // RollBackTransaction rolls back, disconnects and clears the shared flag, so later
                // calls on this object open their own connections.
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin GEN_ForeignLanguage", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }




        /// <summary>
        /// Returns a new, separate object rather than filling this one. It borrows this object's
        /// shared IData when there is one, so the read joins the same transaction.
        /// </summary>
        public GEN_ForeignLanguage Get(Nullable<int> intForeignLanguageID)
        {
            GEN_ForeignLanguage obj = new GEN_ForeignLanguage();
            if (bolIsExistIData) obj.IDB = objIData;

            obj.ForeignLanguageID = intForeignLanguageID;

            if (obj.Get())
                return obj;

            objErrorException = obj.ErrorException;
            // A failed Get that rolled back the borrowed connection leaves the child's flag false.
            // Copying that here stops this object treating the closed IData as shared. When
            // nothing was shared, both flags are already false. When the row was merely not found,
            // the child's flag is unchanged.
            if (!obj.bolIsExistIData) bolIsExistIData = false;
            return null;

        }



        #endregion

        #region Hàm thực thi store bất kỳ


        /// <summary>
        /// Runs any stored procedure that returns no rows. pars is handed to IData.AddParameter
        /// unchanged, so its layout is whatever that method expects.
        /// </summary>
        public bool ExecNonQuery(string storeName, params object[] pars)
        {
            if (!bolIsExistIData) objIData = JalvoZo.Data.CreateData();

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
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong GEN_ForeignLanguage", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }



        #endregion

        #region Hàm thực thi store bất kỳ trả về DataTable


        /// <summary>
        /// Same connection handling as ExecNonQuery, but returns the procedure's result set.
        /// Failure is signalled by null, not by an exception.
        /// </summary>
        public DataTable GetDataTable(string storeName, params object[] pars)
        {
            if (!bolIsExistIData) objIData = JalvoZo.Data.CreateData();

            try
            {
                objIData.CreateNewStoredProcedure(storeName);
                objIData.AddParameter(pars);
                return objIData.ExecStoreToDataTable();
            }
            catch (Exception ex)
            {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong GEN_ForeignLanguage", ex);
                objErrorException = ex;
                return null;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }



        #endregion

        #region Hàm lấy tất cả ra tập dữ liệu All


        public DataTable GetAll()
        {
            // Passes no parameters, so pars arrives as an empty array.
            return GetDataTable("GEN_ForeignLanguage_GETALL");
        }



        #endregion

        #region Hàm lấy thông tin theo điều kiện thông qua tập hợp tham số ở mảng cột và mảng giá trị tương ứng tìm kiếm chuẩn xác


        public DataTable Search(params object[] pars)
        {

            // Forwards pars unchanged to the SEARCH procedure. It returns null on failure, as
            // GetDataTable does.
            return GetDataTable("GEN_ForeignLanguage_SEARCH", pars);
        }



        #endregion

        #region Hàm cập nhật dữ liệu thông qua các tham số của store


        /// <summary>
        /// Inserts a new row from the current properties. It leaves out the key and both dates, and
        /// sends CreatedUser rather than UpdatedUser. The procedure's scalar result, read as a
        /// string, is converted to int and becomes ForeignLanguageID; for example, a returned "15"
        /// sets the key to 15. A non-numeric result throws inside the try, so Add returns false and
        /// the key keeps its old value.
        /// </summary>
        public bool Add()
        {
            if (!bolIsExistIData) objIData = JalvoZo.Data.CreateData();

            try
            {
                objIData.CreateNewStoredProcedure("GEN_ForeignLanguage_ADD");
                objIData.AddParameter(P_ForeignLanguageCode, strForeignLanguageCode);
                objIData.AddParameter(P_ForeignLanguageName, strForeignLanguageName);
                objIData.AddParameter(P_Description, strDescription);
                objIData.AddParameter(P_OrderIndex, intOrderIndex);
                objIData.AddParameter(P_IsDefault, bolIsDefault);
                objIData.AddParameter(P_IsActived, bolIsActived);
                objIData.AddParameter(P_IsSystem, bolIsSystem);
                objIData.AddParameter(P_CreatedUser, strCreatedUser);
                this.intForeignLanguageID = Convert.ToInt32(objIData.ExecStoreToString());

                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin GEN_ForeignLanguage", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }


        /// <summary>
        /// Sends the key, every editable property whatever its value (null strings and default
        /// false flags included), and UpdatedUser. CreatedUser and both dates are not sent.
        /// </summary>
        public bool Update()
        {
            if (!bolIsExistIData) objIData = JalvoZo.Data.CreateData();

            try
            {
                objIData.CreateNewStoredProcedure("GEN_ForeignLanguage_EDIT");
                objIData.AddParameter(P_ForeignLanguageID, intForeignLanguageID);
                objIData.AddParameter(P_ForeignLanguageCode, strForeignLanguageCode);
                objIData.AddParameter(P_ForeignLanguageName, strForeignLanguageName);
                objIData.AddParameter(P_Description, strDescription);
                objIData.AddParameter(P_OrderIndex, intOrderIndex);
                objIData.AddParameter(P_IsDefault, bolIsDefault);
                objIData.AddParameter(P_IsActived, bolIsActived);
                objIData.AddParameter(P_IsSystem, bolIsSystem);
                objIData.AddParameter(P_UpdatedUser, strUpdatedUser);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin GEN_ForeignLanguage", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }



        #endregion

        #region Hàm xóa dữ liệu thông qua khóa chính


        /// <summary>
        /// Deletes by the current ForeignLanguageID. A null key is still sent to the procedure as
        /// the parameter value.
        /// </summary>
        public bool Delete()
        {
            if (!bolIsExistIData) objIData = JalvoZo.Data.CreateData();

            try
            {
                objIData.CreateNewStoredProcedure("GEN_ForeignLanguage_DELETE");
                objIData.AddParameter(P_ForeignLanguageID, intForeignLanguageID);
                objIData.ExecNonQuery();

                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin GEN_ForeignLanguage", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }

        /// <summary>
        /// Overwrites this object's key before deleting, so the new ID stays even if the delete
        /// fails.
        /// </summary>
        public bool Delete(Nullable<int> intForeignLanguageID)
        {
            this.intForeignLanguageID = intForeignLanguageID;
            return Delete();
        }

        #endregion

        #region Hàm transaction

        /// <summary>
        /// Always creates and connects a new IData, replacing any previous one. Shared mode is
        /// entered only after Connect and BeginTransaction both succeed. Expected order:
        /// BeginTransaction, then data calls on this object or on objects given its IDB, then
        /// CommitTransaction. A failing data call rolls back by itself. A failure here is not
        /// logged through SystemError; only ErrorException is set.
        /// </summary>
        public bool BeginTransaction()
        {

            objIData = JalvoZo.Data.CreateData();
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
        /// Requires objIData to exist, from BeginTransaction or IDB; with neither, objIData is
        /// still null and this throws. After commit the connection is closed and per-call mode
        /// resumes.
        /// </summary>
        public void CommitTransaction()
        {
            objIData.CommitTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }

        /// <summary>
        /// Same precondition as CommitTransaction. The data methods call this from their catch
        /// blocks in shared mode, so a connection passed in through IDB is rolled back and closed
        /// by this object.
        /// </summary>
        public void RollBackTransaction()
        {
            objIData.RollBackTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }

        #endregion

        #region Phương thức khởi tạo

        /// <summary>
        /// Backing fields start empty: null for references and nullable values, false for flags.
        /// These are what a never-parsed object sends to Add or Update.
        /// </summary>
        private Nullable<int> intForeignLanguageID = null;
        private String strForeignLanguageCode = null;
        private String strForeignLanguageName = null;
        private String strDescription = null;
        private Nullable<int> intOrderIndex = null;
        private Boolean bolIsDefault = false;
        private Boolean bolIsActived = false;
        private Boolean bolIsSystem = false;
        private Nullable<DateTime> dtmCreatedDate = null;
        private String strCreatedUser = null;
        private Nullable<DateTime> dtmUpdatedDate = null;
        private String strUpdatedUser = null;


        /// <summary>
        /// Together these select the connection mode. True means objIData belongs to an outer
        /// transaction and the data methods must not disconnect it.
        /// </summary>
        private IData objIData = null;
        private bool bolIsExistIData = false;

        private System.Exception objErrorException = null;

        public GEN_ForeignLanguage()
        {
        }

        /// <summary>
        /// Loads immediately through Get. A failed load is not thrown; the other properties stay at
        /// their defaults and the error is left in ErrorException.
        /// </summary>
        public GEN_ForeignLanguage(Nullable<int> intForeignLanguageID)
        {
            this.ForeignLanguageID = intForeignLanguageID;
            Get();
        }

        #endregion
    }
}
