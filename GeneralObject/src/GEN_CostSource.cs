/*
 * Loads, lists, searches, adds, edits and deletes one cost-source record through stored procedures
 * named GEN_CostSource_*, keeping the row's values in private fields exposed as properties. Each
 * database method either reuses the connection held in objIData, when bolIsExistIData is set by
 * the IDB setter or by BeginTransaction, or creates its own through JalvoZo.Data.CreateData and
 * disconnects it in its finally block. A failure is logged through JalvoZo.SystemError, stored in
 * ErrorException and reported as false or null, never thrown; with a shared connection it also
 * rolls back the transaction. To group several calls, call BeginTransaction, run the operations,
 * then CommitTransaction.
 */
using System;
using System.Data;

namespace GeneralObject
{
    public class GEN_CostSource
    {
        /// <summary>
        /// Null until set or loaded; Get, Update and Delete send it as the key, and Add overwrites
        /// it with the value returned by the ADD procedure.
        /// </summary>
        private System.Nullable<System.Int32> intCostSourceID = null;
        private System.String strCostSourceCode = null;
        private System.String strCostSourceName = null;
        private System.String strDescription = null;
        /// <summary>
        /// Parse skips DBNull columns, so this and bolIsActived keep their earlier value (false on
        /// a new object) when the column is null.
        /// </summary>
        private System.Boolean bolIsDefault = false;
        private System.Boolean bolIsActived = false;
        private System.Nullable<System.Int64> lngOrderIndex = null;
        /// <summary>
        /// The two dates are only filled by Parse; Add sends CreatedUser and Update sends
        /// UpdatedUser, but neither sends a date.
        /// </summary>
        private System.Nullable<System.DateTime> dtmCreatedDate = null;
        private System.String strCreatedUser = null;
        private System.Nullable<System.DateTime> dtmUpdatedDate = null;
        private System.String strUpdatedUser = null;
        /// <summary>
        /// Connection used by every stored-procedure call; either supplied from outside through
        /// IDB, opened by BeginTransaction, or created fresh for a single call.
        /// </summary>
        private JalvoZo.IData objIData = null;
        /// <summary>
        /// True while objIData belongs to a caller or to an open transaction: methods then reuse
        /// it, leave it connected, and roll it back on error. False means each call creates and
        /// disconnects its own.
        /// </summary>
        private System.Boolean bolIsExistIData = false;
        /// <summary>
        /// Holds the last caught exception; a later successful call does not clear it.
        /// </summary>
        private System.Exception objErrorException = null;

        /// <summary>
        /// Parameter names handed to AddParameter; they must match the stored procedures' parameter
        /// names.
        /// </summary>
        public const System.String P_CostSourceID = "@CostSourceID";
        public const System.String P_CostSourceCode = "@CostSourceCode";
        public const System.String P_CostSourceName = "@CostSourceName";
        public const System.String P_Description = "@Description";
        public const System.String P_IsDefault = "@IsDefault";
        public const System.String P_IsActived = "@IsActived";
        public const System.String P_OrderIndex = "@OrderIndex";
        public const System.String P_CreatedDate = "@CreatedDate";
        public const System.String P_CreatedUser = "@CreatedUser";
        public const System.String P_UpdatedDate = "@UpdatedDate";
        public const System.String P_UpdatedUser = "@UpdatedUser";

        /// <summary>
        /// Column names that both Parse overloads look for in query results.
        /// </summary>
        public const System.String C_CostSourceID = "CostSourceID";
        public const System.String C_CostSourceCode = "CostSourceCode";
        public const System.String C_CostSourceName = "CostSourceName";
        public const System.String C_Description = "Description";
        public const System.String C_IsDefault = "IsDefault";
        public const System.String C_IsActived = "IsActived";
        public const System.String C_OrderIndex = "OrderIndex";
        public const System.String C_CreatedDate = "CreatedDate";
        public const System.String C_CreatedUser = "CreatedUser";
        public const System.String C_UpdatedDate = "UpdatedDate";
        public const System.String C_UpdatedUser = "UpdatedUser";

        public GEN_CostSource() { }

        /// <summary>
        /// Loads the record at once on a private connection; a failed or empty load throws nothing,
        /// so check ErrorException or the fields afterwards.
        /// </summary>
        public GEN_CostSource(System.Nullable<System.Int32> intCostSourceID)
        {
            this.intCostSourceID = intCostSourceID;
            this.Get();
        }

        public System.Nullable<System.Int32> CostSourceID
        {
            set { this.intCostSourceID = value; }
            get { return this.intCostSourceID; }
        }

        public System.String CostSourceCode
        {
            set { this.strCostSourceCode = value; }
            get { return this.strCostSourceCode; }
        }

        public System.String CostSourceName
        {
            set { this.strCostSourceName = value; }
            get { return this.strCostSourceName; }
        }

        public System.String Description
        {
            set { this.strDescription = value; }
            get { return this.strDescription; }
        }

        public System.Boolean IsDefault
        {
            set { this.bolIsDefault = value; }
            get { return this.bolIsDefault; }
        }

        public System.Boolean IsActived
        {
            set { this.bolIsActived = value; }
            get { return this.bolIsActived; }
        }

        public System.Nullable<System.Int64> OrderIndex
        {
            set { this.lngOrderIndex = value; }
            get { return this.lngOrderIndex; }
        }

        public System.Nullable<System.DateTime> CreatedDate
        {
            set { this.dtmCreatedDate = value; }
            get { return this.dtmCreatedDate; }
        }

        public System.String CreatedUser
        {
            set { this.strCreatedUser = value; }
            get { return this.strCreatedUser; }
        }

        public System.Nullable<System.DateTime> UpdatedDate
        {
            set { this.dtmUpdatedDate = value; }
            get { return this.dtmUpdatedDate; }
        }

        public System.String UpdatedUser
        {
            set { this.strUpdatedUser = value; }
            get { return this.strUpdatedUser; }
        }

        /// <summary>
        /// Assigning a connection makes later calls reuse it and leave it open; assigning null
        /// sends them back to per-call connections.
        /// </summary>
        public JalvoZo.IData IDB
        {
            set
            {
                this.objIData = value;
                this.bolIsExistIData = value != null;
            }
            get { return this.objIData; }
        }

        public System.Exception ErrorException
        {
            set { this.objErrorException = value; }
            get { return this.objErrorException; }
        }

        /// <summary>
        /// Walks every column of the reader's current row and, for each column whose name matches a
        /// C_ constant ignoring case and whose value is not DBNull, converts and stores it. Columns
        /// absent from the result leave their fields untouched, so a partial select is accepted. A
        /// conversion error returns false, but fields assigned before it keep their new values.
        /// </summary>
        public bool Parse(System.Data.IDataReader reader)
        {
            try
            {
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    // Both names are upper-cased before comparing, so a column named
                    // "costsourceid" matches; the value itself is then fetched again through the
                    // reader's name indexer.
                    if (reader.GetName(i).ToUpper().Equals(C_CostSourceID.ToUpper()) && !Convert.IsDBNull(reader[C_CostSourceID])) this.intCostSourceID = Convert.ToInt32(reader[C_CostSourceID]);
                    if (reader.GetName(i).ToUpper().Equals(C_CostSourceCode.ToUpper()) && !Convert.IsDBNull(reader[C_CostSourceCode])) this.strCostSourceCode = Convert.ToString(reader[C_CostSourceCode]);
                    if (reader.GetName(i).ToUpper().Equals(C_CostSourceName.ToUpper()) && !Convert.IsDBNull(reader[C_CostSourceName])) this.strCostSourceName = Convert.ToString(reader[C_CostSourceName]);
                    if (reader.GetName(i).ToUpper().Equals(C_Description.ToUpper()) && !Convert.IsDBNull(reader[C_Description])) this.strDescription = Convert.ToString(reader[C_Description]);
                    if (reader.GetName(i).ToUpper().Equals(C_IsDefault.ToUpper()) && !Convert.IsDBNull(reader[C_IsDefault])) this.bolIsDefault = Convert.ToBoolean(reader[C_IsDefault]);
                    if (reader.GetName(i).ToUpper().Equals(C_IsActived.ToUpper()) && !Convert.IsDBNull(reader[C_IsActived])) this.bolIsActived = Convert.ToBoolean(reader[C_IsActived]);
                    if (reader.GetName(i).ToUpper().Equals(C_OrderIndex.ToUpper()) && !Convert.IsDBNull(reader[C_OrderIndex])) this.lngOrderIndex = Convert.ToInt64(reader[C_OrderIndex]);
                    if (reader.GetName(i).ToUpper().Equals(C_CreatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedDate])) this.dtmCreatedDate = Convert.ToDateTime(reader[C_CreatedDate]);
                    if (reader.GetName(i).ToUpper().Equals(C_CreatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedUser])) this.strCreatedUser = Convert.ToString(reader[C_CreatedUser]);
                    if (reader.GetName(i).ToUpper().Equals(C_UpdatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedDate])) this.dtmUpdatedDate = Convert.ToDateTime(reader[C_UpdatedDate]);
                    if (reader.GetName(i).ToUpper().Equals(C_UpdatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedUser])) this.strUpdatedUser = Convert.ToString(reader[C_UpdatedUser]);
                }
                return true;
            }
            catch (System.Exception objErrorException)
            {
                // The exception is logged and also stored so the caller can inspect it after the
                // false return.
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong GEN_CostSource", objErrorException); this.objErrorException = objErrorException;
                return false;
            }
        }

        /// <summary>
        /// Unlike the reader overload, this one indexes all eleven columns directly, so a row
        /// lacking any of them throws from the DataRow indexer and returns false, with earlier
        /// fields already assigned.
        /// </summary>
        public bool Parse(System.Data.DataRow drw)
        {
            try
            {
                if (!Convert.IsDBNull(drw[C_CostSourceID])) this.intCostSourceID = Convert.ToInt32(drw[C_CostSourceID]);
                if (!Convert.IsDBNull(drw[C_CostSourceCode])) this.strCostSourceCode = Convert.ToString(drw[C_CostSourceCode]);
                if (!Convert.IsDBNull(drw[C_CostSourceName])) this.strCostSourceName = Convert.ToString(drw[C_CostSourceName]);
                if (!Convert.IsDBNull(drw[C_Description])) this.strDescription = Convert.ToString(drw[C_Description]);
                if (!Convert.IsDBNull(drw[C_IsDefault])) this.bolIsDefault = Convert.ToBoolean(drw[C_IsDefault]);
                if (!Convert.IsDBNull(drw[C_IsActived])) this.bolIsActived = Convert.ToBoolean(drw[C_IsActived]);
                if (!Convert.IsDBNull(drw[C_OrderIndex])) this.lngOrderIndex = Convert.ToInt64(drw[C_OrderIndex]);
                if (!Convert.IsDBNull(drw[C_CreatedDate])) this.dtmCreatedDate = Convert.ToDateTime(drw[C_CreatedDate]);
                if (!Convert.IsDBNull(drw[C_CreatedUser])) this.strCreatedUser = Convert.ToString(drw[C_CreatedUser]);
                if (!Convert.IsDBNull(drw[C_UpdatedDate])) this.dtmUpdatedDate = Convert.ToDateTime(drw[C_UpdatedDate]);
                if (!Convert.IsDBNull(drw[C_UpdatedUser])) this.strUpdatedUser = Convert.ToString(drw[C_UpdatedUser]);
                return true;
            }
            catch (System.Exception objErrorException)
            {
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong GEN_CostSource", objErrorException); this.objErrorException = objErrorException;
                return false;
            }
        }

        /// <summary>
        /// Runs the GET procedure with the current CostSourceID and parses only the first returned
        /// row. It returns true only when a row is read and parsed; no row gives false without
        /// setting ErrorException.
        /// </summary>
        public bool Get()
        {
            if (!this.bolIsExistIData)
            {
                this.objIData = JalvoZo.Data.CreateData();
            }
            try
            {
                System.Data.IDataReader rd;
                this.objIData.CreateNewStoredProcedure("GEN_CostSource_GET");
                this.objIData.AddParameter(P_CostSourceID, this.intCostSourceID);
                rd = this.objIData.ExecStoreToDataReader();
                if (rd.Read())
                {
                    if (Parse(rd))
                    {
                        // The reader is closed on both the success and the no-row paths before
                        // returning; an exception skips these closes.
                        rd.Close();
                        return true;
                    }
                }
                rd.Close();
                return false;
            }
            catch (System.Exception objErrorException)
            {
                // With a shared connection the whole transaction is rolled back, which also
                // disconnects it and clears bolIsExistIData.
                if (this.bolIsExistIData) RollBackTransaction();
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi nạp thông tin GEN_CostSource", objErrorException); this.objErrorException = objErrorException;
                return false;
            }
            finally
            {
                // Runs after every return above, so a connection created just for this call is
                // always disconnected.
                if (!this.bolIsExistIData) this.objIData.Disconnect();
            }
        }

        /// <summary>
        /// Loads into a new instance instead of this one, sharing this object's connection when it
        /// has one; returns null on failure and copies the error here.
        /// </summary>
        public GEN_CostSource Get(System.Nullable<System.Int32> intCostSourceID)
        {
            GEN_CostSource tmpGEN_CostSource = new GEN_CostSource();
            if (this.bolIsExistIData) tmpGEN_CostSource.IDB = this.objIData;
            tmpGEN_CostSource.CostSourceID = intCostSourceID;
            if (tmpGEN_CostSource.Get())
                return tmpGEN_CostSource;
            else
            {
                this.objErrorException = tmpGEN_CostSource.ErrorException;
                // The temporary object's flag only drops from true to false when its failure
                // rolled back the shared transaction, so this object stops treating that
                // connection as open too.
                if (!tmpGEN_CostSource.bolIsExistIData) bolIsExistIData = false;
                return null;
            }
        }

        /// <summary>
        /// Runs any stored procedure that returns no rows; success just means no exception was
        /// raised.
        /// </summary>
        public bool ExecNonQuery(System.String storeName, params object[] pars)
        {
            if (!this.bolIsExistIData)
            {
                this.objIData = JalvoZo.Data.CreateData();
            }
            try
            {
                this.objIData.CreateNewStoredProcedure(storeName);
                // The parameters are passed on exactly as given. Their order and layout must be
                // what JalvoZo's AddParameter(params) expects for this procedure.
                this.objIData.AddParameter(pars);
                this.objIData.ExecNonQuery();
                return true;
            }
            catch (System.Exception objErrorException)
            {
                if (this.bolIsExistIData) RollBackTransaction();
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong GEN_CostSource", objErrorException); this.objErrorException = objErrorException;
                return false;
            }
            finally
            {
                if (!this.bolIsExistIData) this.objIData.Disconnect();
            }
        }

        /// <summary>
        /// Returns null on failure, so callers must tell that apart from an empty table.
        /// </summary>
        public System.Data.DataTable GetDataTable(System.String storeName, params object[] pars)
        {
            if (!this.bolIsExistIData)
            {
                this.objIData = JalvoZo.Data.CreateData();
            }
            try
            {
                this.objIData.CreateNewStoredProcedure(storeName);
                this.objIData.AddParameter(pars);
                // The table is built before the finally block disconnects a per-call connection.
                return this.objIData.ExecStoreToDataTable();
            }
            catch (System.Exception objErrorException)
            {
                if (this.bolIsExistIData) RollBackTransaction();
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong GEN_CostSource", objErrorException); this.objErrorException = objErrorException;
                return null;
            }
            finally
            {
                if (!this.bolIsExistIData) this.objIData.Disconnect();
            }
        }

        /// <summary>
        /// No parameters are passed, so AddParameter receives an empty array.
        /// </summary>
        public System.Data.DataTable GetAll()
        {
            return GetDataTable("GEN_CostSource_GETALL");
        }

        /// <summary>
        /// The search parameters are forwarded unchanged; their count and order must match what the
        /// SEARCH procedure expects.
        /// </summary>
        public System.Data.DataTable Search(params object[] pars)
        {
            return GetDataTable("GEN_CostSource_SEARCH", pars);
        }

        /// <summary>
        /// Inserts the current field values, leaving out the ID, both dates and UpdatedUser, and
        /// stores the procedure's returned value as the new CostSourceID, e.g. a returned "15"
        /// gives 15.
        /// </summary>
        public bool Add()
        {
            if (!this.bolIsExistIData)
            {
                this.objIData = JalvoZo.Data.CreateData();
            }
            try
            {
                this.objIData.CreateNewStoredProcedure("GEN_CostSource_ADD");
                this.objIData.AddParameter(P_CostSourceCode, this.strCostSourceCode);
                this.objIData.AddParameter(P_CostSourceName, this.strCostSourceName);
                this.objIData.AddParameter(P_Description, this.strDescription);
                this.objIData.AddParameter(P_IsDefault, this.bolIsDefault);
                this.objIData.AddParameter(P_IsActived, this.bolIsActived);
                this.objIData.AddParameter(P_OrderIndex, this.lngOrderIndex);
                this.objIData.AddParameter(P_CreatedUser, this.strCreatedUser);
                // A result that cannot be converted to an integer throws here after the ADD
                // procedure has already run, and the method returns false.
                this.intCostSourceID = Convert.ToInt32(this.objIData.ExecStoreToString());
                return true;
            }
            catch (System.Exception objErrorException)
            {
                if (this.bolIsExistIData) RollBackTransaction();
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi thêm thông tin GEN_CostSource", objErrorException); this.objErrorException = objErrorException;
                return false;
            }
            finally
            {
                if (!this.bolIsExistIData) this.objIData.Disconnect();
            }
        }

        /// <summary>
        /// Sends the key and every editable field plus UpdatedUser; CreatedUser is not sent, so the
        /// stored creator stays as it was.
        /// </summary>
        public bool Update()
        {
            if (!this.bolIsExistIData)
            {
                this.objIData = JalvoZo.Data.CreateData();
            }
            try
            {
                this.objIData.CreateNewStoredProcedure("GEN_CostSource_EDIT");
                this.objIData.AddParameter(P_CostSourceID, this.intCostSourceID);
                this.objIData.AddParameter(P_CostSourceCode, this.strCostSourceCode);
                this.objIData.AddParameter(P_CostSourceName, this.strCostSourceName);
                this.objIData.AddParameter(P_Description, this.strDescription);
                this.objIData.AddParameter(P_IsDefault, this.bolIsDefault);
                this.objIData.AddParameter(P_IsActived, this.bolIsActived);
                this.objIData.AddParameter(P_OrderIndex, this.lngOrderIndex);
                this.objIData.AddParameter(P_UpdatedUser, this.strUpdatedUser);
                this.objIData.ExecNonQuery();
                return true;
            }
            catch (System.Exception objErrorException)
            {
                if (this.bolIsExistIData) RollBackTransaction();
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi cập nhật thông tin GEN_CostSource", objErrorException); this.objErrorException = objErrorException;
                return false;
            }
            finally
            {
                if (!this.bolIsExistIData) this.objIData.Disconnect();
            }
        }

        /// <summary>
        /// Deletes by the current CostSourceID, which must already be set through the property, a
        /// load, or the overload below.
        /// </summary>
        public bool Delete()
        {
            if (!this.bolIsExistIData)
            {
                this.objIData = JalvoZo.Data.CreateData();
            }
            try
            {
                this.objIData.CreateNewStoredProcedure("GEN_CostSource_DELETE");
                this.objIData.AddParameter(P_CostSourceID, this.intCostSourceID);
                this.objIData.ExecNonQuery();
                return true;
            }
            catch (System.Exception objErrorException)
            {
                if (this.bolIsExistIData) RollBackTransaction();
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi xóa thông tin GEN_CostSource", objErrorException); this.objErrorException = objErrorException;
                return false;
            }
            finally
            {
                if (!this.bolIsExistIData) this.objIData.Disconnect();
            }
        }

        /// <summary>
        /// Overwrites this object's CostSourceID before deleting, so the change stays even when the
        /// delete fails.
        /// </summary>
        public bool Delete(System.Nullable<System.Int32> intCostSourceID)
        {
            this.intCostSourceID = intCostSourceID;
            return Delete();
        }

        /// <summary>
        /// Always creates a new connection, replacing any objIData set earlier through IDB, then
        /// connects and begins a transaction. Only on success is the flag set, so later calls join
        /// this transaction; on failure the exception is stored but not logged.
        /// </summary>
        public bool BeginTransaction()
        {
            this.objIData = JalvoZo.Data.CreateData();
            try
            {
                this.objIData.Connect();
                this.objIData.BeginTransaction();
                this.bolIsExistIData = true;
                return true;
            }
            catch (System.Exception objErrorException)
            {
                this.objErrorException = objErrorException;
                return false;
            }
        }

        /// <summary>
        /// Commits, disconnects and clears the flag, so calls after this use their own connections
        /// again; objIData must hold the transaction's connection.
        /// </summary>
        public void CommitTransaction()
        {
            this.objIData.CommitTransaction();
            this.objIData.Disconnect();
            this.bolIsExistIData = false;
        }

        /// <summary>
        /// Also called by the catch blocks on shared connections; afterwards the flag is false, so
        /// later calls open their own connections.
        /// </summary>
        public void RollBackTransaction()
        {
            this.objIData.RollBackTransaction();
            this.objIData.Disconnect();
            this.bolIsExistIData = false;
        }
    }
}
