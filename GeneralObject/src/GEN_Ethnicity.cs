/*
 * Maps one row of the GEN_Ethnicity stored procedures to an object with typed fields, and runs the
 * get, add, edit, delete, get-all and search procedures through a JalvoZo IData object. Each query
 * method (Get, Add, Update, Delete, ExecNonQuery, GetDataTable) works in one of two modes. It
 * either creates its own IData and disconnects it in finally, or reuses a shared IData while
 * bolIsExistIData is set by the IDB setter or BeginTransaction, which lets several calls run in
 * one transaction. These methods do not throw. They log a SystemError, keep the exception in
 * ErrorException and return false or null. Get reads one row and hands it to Parse to fill the
 * fields.
 */
using System;
using System.Data;
using JalvoZo;

namespace GeneralObject
{
    /// <summary>
    /// Table name: GEN_Ethnicity
    /// <Date>29/8/2014</Date>
    /// </summary>
    public class GEN_Ethnicity
    {
        #region Parameters
        /// <summary>
        /// Stored procedure parameter names that Add, Update, Get and Delete pair with fields;
        /// P_CreatedDate and P_UpdatedDate are not passed by any method here.
        /// </summary>
        public const string P_EthnicityID = "@EthnicityID";
        public const string P_EthnicityName = "@EthnicityName";
        public const string P_Description = "@Description";
        public const string P_IsDefault = "@IsDefault";
        public const string P_IsActived = "@IsActived";
        public const string P_OrderIndex = "@OrderIndex";
        public const string P_AddMark = "@AddMark";
        public const string P_CreatedDate = "@CreatedDate";
        public const string P_CreatedUser = "@CreatedUser";
        public const string P_UpdatedDate = "@UpdatedDate";
        public const string P_UpdatedUser = "@UpdatedUser";
        public const string P_Type = "@Type";

        #endregion

        #region Columns Name
        /// <summary>
        /// Column names read by both Parse overloads; the reader overload matches them
        /// case-insensitively, while the DataRow overload needs each one to exist in the row's
        /// table.
        /// </summary>
        public const string C_EthnicityID = "EthnicityID";
        public const string C_EthnicityName = "EthnicityName";
        public const string C_Description = "Description";
        public const string C_IsDefault = "IsDefault";
        public const string C_IsActived = "IsActived";
        public const string C_OrderIndex = "OrderIndex";
        public const string C_AddMark = "AddMark";
        public const string C_CreatedDate = "CreatedDate";
        public const string C_CreatedUser = "CreatedUser";
        public const string C_UpdatedDate = "UpdatedDate";
        public const string C_UpdatedUser = "UpdatedUser";
        public const string C_Type = "Type";

        #endregion

        #region Properties
        public string EthnicityID
        {
            set { strEthnicityID = value; }
            get { return strEthnicityID; }
        }

        public string EthnicityName
        {
            set { strEthnicityName = value; }
            get { return strEthnicityName; }
        }

        public string Description
        {
            set { strDescription = value; }
            get { return strDescription; }
        }

        /// <summary>
        /// Plain bool, so a DBNull column leaves the earlier value (false on a new object), and Add
        /// and Update always send true or false.
        /// </summary>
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

        /// <summary>
        /// Nullable, so an unset or DBNull order index stays null instead of becoming 0; AddMark,
        /// both dates and Type follow the same rule.
        /// </summary>
        public System.Nullable<int> OrderIndex
        {
            set { intOrderIndex = value; }
            get { return intOrderIndex; }
        }

        public System.Nullable<double> AddMark
        {
            set { dblAddMark = value; }
            get { return dblAddMark; }
        }

        public System.Nullable<DateTime> CreatedDate
        {
            set { dtmCreatedDate = value; }
            get { return dtmCreatedDate; }
        }

        public string CreatedUser
        {
            set { strCreatedUser = value; }
            get { return strCreatedUser; }
        }

        public System.Nullable<DateTime> UpdatedDate
        {
            set { dtmUpdatedDate = value; }
            get { return dtmUpdatedDate; }
        }

        public string UpdatedUser
        {
            set { strUpdatedUser = value; }
            get { return strUpdatedUser; }
        }

        public System.Nullable<int> Type
        {
            set { intType = value; }
            get { return intType; }
        }

        #endregion

        #region Private variables
        private string strEthnicityID = null;
        private string strEthnicityName = null;
        private string strDescription = null;
        private bool bolIsDefault = false;
        private bool bolIsActived = false;
        private System.Nullable<int> intOrderIndex = null;
        private System.Nullable<double> dblAddMark = null;
        private System.Nullable<DateTime> dtmCreatedDate = null;
        private string strCreatedUser = null;
        private System.Nullable<DateTime> dtmUpdatedDate = null;
        private string strUpdatedUser = null;
        private System.Nullable<int> intType = null;
        #endregion

        #region Contructor and Destructor
        /// <summary>
        /// Leaves every field at its default; set EthnicityID and call Get to load, or set the
        /// fields and call Add.
        /// </summary>
        public GEN_Ethnicity()
        {
        }

        /// <summary>
        /// Loads at once through Get and discards its bool result, so a missing row leaves every
        /// field but EthnicityID at its default, and a failure also sets ErrorException.
        /// </summary>
        public GEN_Ethnicity(string strEthnicityID)
        {
            this.strEthnicityID = strEthnicityID;
            Get();
        }

        #endregion

        #region IData
        private IData objIData = null;
        /// <summary>
        /// Assigning a non-null IData makes every query method reuse it and skip Disconnect, so the
        /// caller owns that connection and its transaction; assigning null returns to one
        /// connection per call.
        /// </summary>
        public IData IDB
        {
            get { return objIData; }
            set
            {
                objIData = value;
                if (value != null) bolIsExistIData = true;
                else
                {
                    bolIsExistIData = false;
                }
            }
        }
        /// <summary>
        /// True while objIData is shared; CommitTransaction and RollBackTransaction clear it, and
        /// Get(string) copies a cleared state back from its child object.
        /// </summary>
        private bool bolIsExistIData = false;

        #endregion

        #region Error and Exception
        /// <summary>
        /// Keeps the last caught exception; a later successful call does not reset it, so read the
        /// return value before trusting this.
        /// </summary>
        private Exception objErrorException = null;
        /// <summary>
        /// Error and Exception
        /// </summary>
        public Exception ErrorException
        {
            set { objErrorException = value; }
            get { return objErrorException; }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Copies the columns present in the current row into the fields, so the caller must
        /// already have called Read. Each column index is tested against all twelve names in upper
        /// case, so a column named ethnicityname still matches, and the value is then fetched by
        /// the constant name. Columns that are absent or hold DBNull leave their field unchanged,
        /// so parsing into a reused object can keep older values.
        /// </summary>
        public bool Parse(IDataReader reader)
        {
            try
            {
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    // For a reader with only EthnicityID and EthnicityName, i = 0 passes just this
                    // test and i = 1 just the next; the other ten tests fail at every index and
                    // their fields stay as they were.
                    if (reader.GetName(i).ToUpper().Equals(C_EthnicityID.ToUpper()) && !Convert.IsDBNull(reader[C_EthnicityID]))
                        strEthnicityID = Convert.ToString(reader[C_EthnicityID]);
                    if (reader.GetName(i).ToUpper().Equals(C_EthnicityName.ToUpper()) && !Convert.IsDBNull(reader[C_EthnicityName]))
                        strEthnicityName = Convert.ToString(reader[C_EthnicityName]);
                    if (reader.GetName(i).ToUpper().Equals(C_Description.ToUpper()) && !Convert.IsDBNull(reader[C_Description]))
                        strDescription = Convert.ToString(reader[C_Description]);
                    if (reader.GetName(i).ToUpper().Equals(C_IsDefault.ToUpper()) && !Convert.IsDBNull(reader[C_IsDefault]))
                        bolIsDefault = Convert.ToBoolean(reader[C_IsDefault]);
                    if (reader.GetName(i).ToUpper().Equals(C_IsActived.ToUpper()) && !Convert.IsDBNull(reader[C_IsActived]))
                        bolIsActived = Convert.ToBoolean(reader[C_IsActived]);
                    if (reader.GetName(i).ToUpper().Equals(C_OrderIndex.ToUpper()) && !Convert.IsDBNull(reader[C_OrderIndex]))
                        intOrderIndex = Convert.ToInt32(reader[C_OrderIndex]);
                    if (reader.GetName(i).ToUpper().Equals(C_AddMark.ToUpper()) && !Convert.IsDBNull(reader[C_AddMark]))
                        dblAddMark = Convert.ToDouble(reader[C_AddMark]);
                    if (reader.GetName(i).ToUpper().Equals(C_CreatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedDate]))
                        dtmCreatedDate = Convert.ToDateTime(reader[C_CreatedDate]);
                    if (reader.GetName(i).ToUpper().Equals(C_CreatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedUser]))
                        strCreatedUser = Convert.ToString(reader[C_CreatedUser]);
                    if (reader.GetName(i).ToUpper().Equals(C_UpdatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedDate]))
                        dtmUpdatedDate = Convert.ToDateTime(reader[C_UpdatedDate]);
                    if (reader.GetName(i).ToUpper().Equals(C_UpdatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedUser]))
                        strUpdatedUser = Convert.ToString(reader[C_UpdatedUser]);
                    if (reader.GetName(i).ToUpper().Equals(C_Type.ToUpper()) && !Convert.IsDBNull(reader[C_Type]))
                        intType = Convert.ToInt32(reader[C_Type]);
                }
                return true;
            }
            catch (Exception ex)
            {
                // Logs through a new SystemError built with the configured connection string,
                // keeps the exception and reports false instead of throwing.
                new SystemError(SystemConfig.ConnectionString, String.Format("Lỗi khi Parse(IDataReader) trong {0}", "GEN_Ethnicity"), ex);
                objErrorException = ex;
                return false;
            }
        }

        /// <summary>
        /// Reads every column by name without checking the table's schema, so a row lacking any of
        /// the twelve columns makes the DataRow indexer throw; fields assigned before that column
        /// keep their new values and the method returns false.
        /// </summary>
        public bool Parse(DataRow drw)
        {
            try
            {
                {
                    if (!Convert.IsDBNull(drw[C_EthnicityID]))
                        strEthnicityID = Convert.ToString(drw[C_EthnicityID]);
                    if (!Convert.IsDBNull(drw[C_EthnicityName]))
                        strEthnicityName = Convert.ToString(drw[C_EthnicityName]);
                    if (!Convert.IsDBNull(drw[C_Description]))
                        strDescription = Convert.ToString(drw[C_Description]);
                    if (!Convert.IsDBNull(drw[C_IsDefault]))
                        bolIsDefault = Convert.ToBoolean(drw[C_IsDefault]);
                    if (!Convert.IsDBNull(drw[C_IsActived]))
                        bolIsActived = Convert.ToBoolean(drw[C_IsActived]);
                    if (!Convert.IsDBNull(drw[C_OrderIndex]))
                        intOrderIndex = Convert.ToInt32(drw[C_OrderIndex]);
                    if (!Convert.IsDBNull(drw[C_AddMark]))
                        dblAddMark = Convert.ToDouble(drw[C_AddMark]);
                    if (!Convert.IsDBNull(drw[C_CreatedDate]))
                        dtmCreatedDate = Convert.ToDateTime(drw[C_CreatedDate]);
                    if (!Convert.IsDBNull(drw[C_CreatedUser]))
                        strCreatedUser = Convert.ToString(drw[C_CreatedUser]);
                    if (!Convert.IsDBNull(drw[C_UpdatedDate]))
                        dtmUpdatedDate = Convert.ToDateTime(drw[C_UpdatedDate]);
                    if (!Convert.IsDBNull(drw[C_UpdatedUser]))
                        strUpdatedUser = Convert.ToString(drw[C_UpdatedUser]);
                    if (!Convert.IsDBNull(drw[C_Type]))
                        intType = Convert.ToInt32(drw[C_Type]);
                }
                return true;
            }
            catch (Exception ex)
            {
                new SystemError(SystemConfig.ConnectionString, String.Format("Lỗi khi Parse(DataRow) trong {0}", "GEN_Ethnicity"), ex);
                objErrorException = ex;
                return false;
            }
        }

        public bool Get()
        {
            IDataReader reader;
            // With no shared IData a fresh one is made here and disconnected in finally; with a
            // shared one the existing connection and any open transaction are used.
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("GEN_Ethnicity_GET");
                objIData.AddParameter(P_EthnicityID, strEthnicityID);
                reader = objIData.ExecStoreToDataReader();
                // Only the first row is read; when the procedure returns no row the result is
                // false with ErrorException untouched, and any further rows are ignored.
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
                // A failure on a shared IData rolls back the whole transaction and clears
                // bolIsExistIData, so work from earlier calls in that transaction is undone as
                // well.
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin GEN_Ethnicity", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }

        /// <summary>
        /// Returns a new object loaded for the given ID and leaves this instance's fields alone. It
        /// shares this instance's IData so the lookup can run inside an open transaction. On
        /// failure it returns null and copies the child's exception, which stays null when the row
        /// simply was not found.
        /// </summary>
        public GEN_Ethnicity Get(string strEthnicityID)
        {
            GEN_Ethnicity objEntityDetail = new GEN_Ethnicity();
            if (bolIsExistIData) objEntityDetail.IDB = objIData;
            objEntityDetail.EthnicityID = strEthnicityID;
            if (objEntityDetail.Get()) return objEntityDetail;
            else
            {
                objErrorException = objEntityDetail.ErrorException;
                // A failed Get on a shared IData rolls back and clears the child's flag; clearing
                // this instance's flag as well stops later calls from treating the now
                // disconnected IData as shared.
                if (!objEntityDetail.bolIsExistIData) bolIsExistIData = false;
                return null;
            }
        }

        /// <summary>
        /// Runs any named procedure with pars handed unchanged to IData.AddParameter(object[]);
        /// true means only that the call completed, whatever number of rows it touched.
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
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong GEN_Ethnicity", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }

        /// <summary>
        /// Follows the same connection rules as ExecNonQuery but returns the result set, or null on
        /// failure, so callers must test for null before using the table.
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
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong GEN_Ethnicity", ex);
                objErrorException = ex;
                return null;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }

        public DataTable GetAll()
        {
            // No arguments follow the name, so pars arrives as an empty array.
            return GetDataTable("GEN_Ethnicity_GETALL");
        }

        public DataTable Search(params object[] pars)
        {
            // Search arguments pass straight through in the same form that ExecNonQuery takes.
            return GetDataTable("GEN_Ethnicity_SEARCH", pars);
        }

        /// <summary>
        /// Sends EthnicityID, the editable fields and CreatedUser; UpdatedUser and both dates are
        /// not sent, so values held in them here never reach GEN_Ethnicity_ADD.
        /// </summary>
        public bool Add()
        {
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("GEN_Ethnicity_ADD");
                objIData.AddParameter(P_EthnicityID, strEthnicityID);
                objIData.AddParameter(P_EthnicityName, strEthnicityName);
                objIData.AddParameter(P_Description, strDescription);
                objIData.AddParameter(P_IsDefault, bolIsDefault);
                objIData.AddParameter(P_IsActived, bolIsActived);
                objIData.AddParameter(P_OrderIndex, intOrderIndex);
                objIData.AddParameter(P_AddMark, dblAddMark);
                objIData.AddParameter(P_CreatedUser, strCreatedUser);
                objIData.AddParameter(P_Type, intType);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin GEN_Ethnicity", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }

        /// <summary>
        /// Same pattern as Add with GEN_Ethnicity_EDIT, but sends UpdatedUser in place of
        /// CreatedUser, so a CreatedUser changed here is not passed on.
        /// </summary>
        public bool Update()
        {
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("GEN_Ethnicity_EDIT");
                objIData.AddParameter(P_EthnicityID, strEthnicityID);
                objIData.AddParameter(P_EthnicityName, strEthnicityName);
                objIData.AddParameter(P_Description, strDescription);
                objIData.AddParameter(P_IsDefault, bolIsDefault);
                objIData.AddParameter(P_IsActived, bolIsActived);
                objIData.AddParameter(P_OrderIndex, intOrderIndex);
                objIData.AddParameter(P_AddMark, dblAddMark);
                objIData.AddParameter(P_UpdatedUser, strUpdatedUser);
                objIData.AddParameter(P_Type, intType);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin GEN_Ethnicity", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }

        /// <summary>
        /// Sends only EthnicityID; true means the procedure ran without error, not that a row
        /// existed to remove.
        /// </summary>
        public bool Delete()
        {
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("GEN_Ethnicity_DELETE");
                objIData.AddParameter(P_EthnicityID, strEthnicityID);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin GEN_Ethnicity", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }

        public bool Delete(string strEthnicityID)
        {
            // Overwrites this instance's EthnicityID before deleting, so the object still holds
            // the deleted ID afterwards.
            this.strEthnicityID = strEthnicityID;
            return Delete();
        }

        /// <summary>
        /// Always creates a new IData, connects it and opens a transaction. The flag is set only
        /// after both steps succeed, so later Get, Add, Update and Delete calls then join the
        /// transaction. On failure the exception is kept but not logged, and the flag keeps its old
        /// value. A typical order is BeginTransaction, several calls each checked for true, then
        /// CommitTransaction. A call that fails has already rolled back and ended sharing.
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

        public void CommitTransaction()
        {
            // Needs an IData from BeginTransaction or IDB, since a null objIData throws here;
            // nothing is caught, and after the commit and disconnect the next call opens its own
            // connection again.
            objIData.CommitTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }

        public void RollBackTransaction()
        {
            // Called by the query methods when they fail on a shared IData, and callable directly;
            // like CommitTransaction it catches nothing and ends sharing.
            objIData.RollBackTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }

        #endregion
    }
}
