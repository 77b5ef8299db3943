/*
 * Maps rows of the SIM_ReferenceClass table to an object with year, semester, class, reference
 * class and small-group fields, and runs the table's stored procedures through an IData
 * connection. Each data method either opens its own connection from Data.CreateData and
 * disconnects it in a finally block, or uses a shared one set through IDB or BeginTransaction and
 * leaves it open. Any failure is logged with SystemError, kept in ErrorException and reported as
 * false or null; on a shared connection it also rolls back and ends the transaction. A batch runs
 * as BeginTransaction, then Add, Update or Delete calls, then CommitTransaction.
 */
using System;
using System.Data;
using System.Data.Common;
using JalvoZo;

namespace SimsObject
{
    /// <summary>
    /// Table SIM_ReferenceClass
    /// </summary>
    public class SIM_ReferenceClass
    {
        #region Fields

        /// <summary>
        /// Key and value fields exchanged with the stored procedures; each stays null until set
        /// through a property, a constructor or Parse.
        /// </summary>
        private Nullable<int> intYearID = null;
        private Nullable<int> intSemester = null;
        private string strClassID = null;
        private string strReferenceClassID = null;
        private Nullable<int> intGroupSmallClass = null;
        /// <summary>
        /// Connection used by every data method; it is replaced by a fresh one on each call unless
        /// bolIsExistIData is true.
        /// </summary>
        private IData objIData = null;
        /// <summary>
        /// True while objIData is a shared connection from IDB or BeginTransaction; methods then
        /// skip Disconnect, and a failure rolls back and sets this back to false.
        /// </summary>
        private bool bolIsExistIData = false;
        /// <summary>
        /// Last caught exception; only catch blocks, the setter and Get(...) write it, so a later
        /// successful call leaves an old exception in place.
        /// </summary>
        private Exception objErrorException = null;


        /// <summary>
        /// Deletes the rows for one year and semester through SIM_ReferenceClass_DeleteList,
        /// ignoring this object's key fields; the arguments are passed as plain objects, so the
        /// caller decides their type.
        /// </summary>
        public bool Delete(object yearID, object semester)
        {
             // Without a shared connection a new one is created here and closed in finally; with
             // one, the statement runs inside the caller's transaction.
             if (bolIsExistIData == false)
                objIData = Data.CreateData();
            try
            {
                this.objIData.CreateNewStoredProcedure("SIM_ReferenceClass_DeleteList");
                this.objIData.AddParameter(P_YearID, yearID);
                this.objIData.AddParameter(P_Semester, semester);
                this.objIData.ExecNonQuery();
                return true;
            }
            catch (Exception objEx)
            {
                //Nếu tham số Data khác null thì RollBack
                if (bolIsExistIData)
                    RollBackTransaction();

                // Error SystemErorr
                new SystemError(SystemConfig.ConnectionString, "Lỗi xóa hết thông tin SIM_ReferenceClass", objEx);
                // The false result carries no detail, so the exception is kept for the caller to
                // inspect.
                objErrorException = objEx;
                return false;
            }
            finally
            {
                //Nếu tham số Data = DBNull thì Disconnect
                if (bolIsExistIData == false)
                    this.objIData.Disconnect();
            }
        }

        #endregion
        #region Parameters constants

        /// <summary>
        /// Stored procedure parameter names; Get and Delete send the first four, Add and Update
        /// send all five.
        /// </summary>
        public const string P_YearID = "@YearID";
        public const string P_Semester = "@Semester";
        public const string P_ClassID = "@ClassID";
        public const string P_ReferenceClassID = "@ReferenceClassID";
        public const string P_GroupSmallClass = "@GroupSmallClass";

        #endregion

        #region Columns constant

        /// <summary>
        /// Column names Parse looks for; the reader overload compares them ignoring case, while the
        /// DataRow overload indexes by them directly.
        /// </summary>
        public const string C_YearID = "YearID";
        public const string C_Semester = "Semester";
        public const string C_ClassID = "ClassID";
        public const string C_ReferenceClassID = "ReferenceClassID";
        public const string C_GroupSmallClass = "GroupSmallClass";

        #endregion
        #region Properties
        public Nullable<int> YearID
        {
            set { intYearID = value; }
            get { return intYearID; }
        }
        public Nullable<int> Semester
        {
            set { intSemester = value; }
            get { return intSemester; }
        }
        public string ClassID
        {
            set { strClassID = value; }
            get { return strClassID; }
        }
        public string ReferenceClassID
        {
            set { strReferenceClassID = value; }
            get { return strReferenceClassID; }
        }
        public Nullable<int> GroupSmallClass
        {
            set { intGroupSmallClass = value; }
            get { return intGroupSmallClass; }
        }
        /// <summary>
        /// Assigning a non-null IData makes every later call run on it without disconnecting, so
        /// several objects can share one transaction; assigning null returns to one connection per
        /// call.
        /// </summary>
        public IData IDB
        {
            set 
            { 
                objIData = value;
                bolIsExistIData = (value != null);
            }
            get { return objIData; }
        }
        /// <summary>
        /// Holds the exception from the most recent failed call; check it after a false or null
        /// result.
        /// </summary>
        public Exception ErrorException
        {
            set { objErrorException = value; }
            get { return objErrorException; }
        }

        #endregion
        #region Methods

        /// <summary>
        /// Parse information from datareader to object
        /// </summary>
        /// <param name="reader"> Datareader </param>
        public bool Parse(IDataReader reader)
        {
            try
            {
                // Walks the reader's own columns, so a column the procedure doesn't return is
                // simply skipped and its field keeps its value.
                for (int i = 0; i < reader.FieldCount; i ++)
                {
                    if (reader.GetName(i).ToUpper().Equals(C_YearID.ToUpper()))
                    {
                        // A DBNull value is skipped rather than copied as null into the field.
                        if(!Convert.IsDBNull(reader[C_YearID]))
                            intYearID = Convert.ToInt32(reader[C_YearID]);
                    }
                    if (reader.GetName(i).ToUpper().Equals(C_Semester.ToUpper()))
                    {
                        if(!Convert.IsDBNull(reader[C_Semester]))
                            intSemester = Convert.ToInt32(reader[C_Semester]);
                    }
                    if (reader.GetName(i).ToUpper().Equals(C_ClassID.ToUpper()))
                    {
                        if(!Convert.IsDBNull(reader[C_ClassID]))
                            strClassID = Convert.ToString(reader[C_ClassID]);
                    }
                    if (reader.GetName(i).ToUpper().Equals(C_ReferenceClassID.ToUpper()))
                    {
                        if(!Convert.IsDBNull(reader[C_ReferenceClassID]))
                            strReferenceClassID = Convert.ToString(reader[C_ReferenceClassID]);
                    }
                    if (reader.GetName(i).ToUpper().Equals(C_GroupSmallClass.ToUpper()))
                    {
                        // Because DBNull is skipped, a reused object keeps old data:
                        // GroupSmallClass 3 from an earlier load stays 3 when the new row holds
                        // NULL.
                        if(!Convert.IsDBNull(reader[C_GroupSmallClass]))
                            intGroupSmallClass = Convert.ToInt32(reader[C_GroupSmallClass]);
                    }
                }
                return true;
            }
            catch(Exception objEx)
            {
                // Error SystemErorr                    
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong SIM_ReferenceClass", objEx);
                objErrorException = objEx;
                // A conversion failure, such as a value above int.MaxValue for an int column,
                // lands here; fields assigned before it keep their new values.
                return false;
            }
        }

        /// <summary>
        /// Parse DataRow to object
        /// </summary>
        /// <param name="drw"> DataRow </param>
        public bool Parse(DataRow drw)
        {
            try
            {
                // Unlike the reader overload, every column must exist in the row's table, since
                // the DataRow indexer throws for an unknown name and the method then returns
                // false.
                if(!Convert.IsDBNull(drw[C_YearID]))
                    intYearID = Convert.ToInt32(drw[C_YearID]);
                if(!Convert.IsDBNull(drw[C_Semester]))
                    intSemester = Convert.ToInt32(drw[C_Semester]);
                if(!Convert.IsDBNull(drw[C_ClassID]))
                    strClassID = Convert.ToString(drw[C_ClassID]);
                if(!Convert.IsDBNull(drw[C_ReferenceClassID]))
                    strReferenceClassID = Convert.ToString(drw[C_ReferenceClassID]);
                if(!Convert.IsDBNull(drw[C_GroupSmallClass]))
                    intGroupSmallClass = Convert.ToInt32(drw[C_GroupSmallClass]);
                return true;
            }
            catch(Exception objEx)
            {
                // Error SystemErorr                    
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong SIM_ReferenceClass", objEx);
                objErrorException = objEx;
                return false;
            }
        }

        /// <summary>
        /// Get information from database
        /// </summary>
        public bool Get()
        {
            // Loads this object's fields from the row matched by the four key fields, returning
            // true only when a row was found and parsed.
            if (bolIsExistIData == false)
                objIData = Data.CreateData();
            try
            {                
                this.objIData.CreateNewStoredProcedure("SIM_ReferenceClass_GET");   
				// GroupSmallClass is not sent; it is only filled from the result.
				this.objIData.AddParameter(P_YearID, intYearID);
				this.objIData.AddParameter(P_Semester, intSemester);
				this.objIData.AddParameter(P_ClassID, strClassID);
				this.objIData.AddParameter(P_ReferenceClassID, strReferenceClassID);
                
                IDataReader reader = this.objIData.ExecStoreToDataReader();

                // Only the first row is read; zero rows give false with no exception stored, which
                // is how a missing row differs from an error.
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
            catch(Exception objEx)
            {
                //Nếu tham số Data khác null thì RollBack
                if (bolIsExistIData)
                    RollBackTransaction();

                // Error SystemErorr
                new SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin SIM_ReferenceClass", objEx);
                objErrorException = objEx;
                return false;
            }
            finally
            {
                //Nếu tham số Data = DBNull thì Disconnect
                if (bolIsExistIData == false)
                    this.objIData.Disconnect();
            }
        }

        /// <summary>
        /// Get information from database
        /// </summary>
        public SIM_ReferenceClass Get(Nullable<int> intYearID, Nullable<int> intSemester, string strClassID, string strReferenceClassID)
        {
            // Looks up a row into a new object and returns it, or null when nothing matched or the
            // lookup failed; this object's own key fields are not touched.
            SIM_ReferenceClass objSIM_ReferenceClass = new SIM_ReferenceClass();
            // The child shares this object's connection if it is shared. A rollback inside the
            // child also clears this object's own bolIsExistIData.
            if (bolIsExistIData)
                objSIM_ReferenceClass.IDB = objIData;

            objSIM_ReferenceClass.YearID = intYearID;
            objSIM_ReferenceClass.Semester = intSemester;
            objSIM_ReferenceClass.ClassID = strClassID;
            objSIM_ReferenceClass.ReferenceClassID = strReferenceClassID;

            if (objSIM_ReferenceClass.Get())
                return objSIM_ReferenceClass;
            
            // Copies the child's error, which is null when the row simply wasn't found, so
            // ErrorException tells the two cases apart.
            objErrorException = objSIM_ReferenceClass.ErrorException;
            // A failure in the child on a shared connection has rolled back and ended that
            // transaction, so this object drops its shared flag as well.
            bolIsExistIData = bolIsExistIData && objSIM_ReferenceClass.bolIsExistIData;
            return null;
        }

        /// <summary>
        /// Execute a store procedure
        /// </summary>
        /// <param name="storeName">store proceduce's name</param>
        /// <param name="pars">array data ship to store procedure</param>
        public bool ExecNonQuery(string storeName, params object[] pars)
        {
            // Runs any named stored procedure that returns no result set, with the same connection
            // and error handling as Add.
            if (bolIsExistIData == false)
                objIData = Data.CreateData();

            try
            {
                objIData.CreateNewStoredProcedure(storeName);
                // The whole array goes to IData.AddParameter in one call, so its layout is
                // whatever that overload expects.
                objIData.AddParameter(pars);
                objIData.ExecNonQuery();

                return true;
            }
            catch (Exception objEx)
            {
                //Nếu tham số Data khác null thì RollBack
                if (bolIsExistIData)
                    RollBackTransaction();

                // Error SystemErorr
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SIM_ReferenceClass", objEx);
                objErrorException = objEx;
                return false;
            }
            finally
            {
                //Nếu tham số Data = DBNull thì Disconnect
                if (bolIsExistIData == false)
                    objIData.Disconnect();
            }

        }

        /// <summary>
        /// Get data table by execute a store procedure
        /// </summary>
        /// <param name="storeName">store proceduce's name</param>
        /// <param name="pars">array data ship to store procedure</param>
        public DataTable GetDataTable(string storeName, params object[] pars)
        {
            // Works like ExecNonQuery but returns the procedure's result as a DataTable, or null
            // on failure.
            if (bolIsExistIData == false)
                objIData = Data.CreateData();

            try
            {
                objIData.CreateNewStoredProcedure(storeName);
                objIData.AddParameter(pars);
                return objIData.ExecStoreToDataTable();
            }
            catch (Exception objEx)
            {
                //Nếu tham số Data khác null thì RollBack
                if (bolIsExistIData)
                    RollBackTransaction();

                // Error SystemErorr
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SIM_ReferenceClass", objEx);
                objErrorException = objEx;
                return null;
            }
            finally
            {
                //Nếu tham số Data = DBNull thì Disconnect
                if (bolIsExistIData == false)
                    objIData.Disconnect();
            }
        }

        /// <summary>
        /// Get all data in table
        /// </summary>        
        public DataTable GetAll()
        {
            // Runs SIM_ReferenceClass_GETALL with an empty parameter array.
            return GetDataTable("SIM_ReferenceClass_GETALL");
        }

        /// <summary>
        /// Search data with a collection of condition
        /// </summary>
        /// <param name="pars">array data ship to store procedure</param>  
        public DataTable Search(params object[] pars)
        {
            // The search conditions are forwarded unchanged to SIM_ReferenceClass_SEARCH.
            return GetDataTable("SIM_ReferenceClass_SEARCH", pars);
        }

       

        

        /// <summary>
        /// Add a row into table
        /// </summary>
        public bool Add()
        {
            // Inserts a row from all five fields; a field still null is handed to AddParameter as
            // null.
            if (bolIsExistIData == false)
                objIData = Data.CreateData();
            try
            {                
                this.objIData.CreateNewStoredProcedure("SIM_ReferenceClass_ADD");
                this.objIData.AddParameter(P_YearID, intYearID);
				this.objIData.AddParameter(P_Semester, intSemester);
				this.objIData.AddParameter(P_ClassID, strClassID);
				this.objIData.AddParameter(P_ReferenceClassID, strReferenceClassID);
				this.objIData.AddParameter(P_GroupSmallClass, intGroupSmallClass);
                this.objIData.ExecNonQuery();
                return true;
            }
            catch(Exception objEx)
            {
                //Nếu tham số Data khác null thì RollBack
                if (bolIsExistIData)
                    RollBackTransaction();

                // Error SystemErorr
                new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin SIM_ReferenceClass", objEx);
                objErrorException = objEx;
                return false;
            }
            finally
            {
                //Nếu tham số Data = DBNull thì Disconnect
                if (bolIsExistIData == false)
                    this.objIData.Disconnect();
            }
        }

        /// <summary>
        /// Update a row in table
        /// </summary>
        public bool Update()
        {
            // Sends all five fields, so a field left unset goes to SIM_ReferenceClass_EDIT as null
            // rather than being left out.
            if (bolIsExistIData == false)
                objIData = Data.CreateData();
            try
            {
                this.objIData.CreateNewStoredProcedure("SIM_ReferenceClass_EDIT");
                this.objIData.AddParameter(P_YearID, intYearID);
				this.objIData.AddParameter(P_Semester, intSemester);
				this.objIData.AddParameter(P_ClassID, strClassID);
				this.objIData.AddParameter(P_ReferenceClassID, strReferenceClassID);
				this.objIData.AddParameter(P_GroupSmallClass, intGroupSmallClass);
                this.objIData.ExecNonQuery();
                return true;
            }
            catch(Exception objEx)
            {
                //Nếu tham số Data khác null thì RollBack
                if (bolIsExistIData)
                    RollBackTransaction();

                // Error SystemErorr
                new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin SIM_ReferenceClass", objEx);
                objErrorException = objEx;
                return false;
            }
            finally
            {
                //Nếu tham số Data = DBNull thì Disconnect
                if (bolIsExistIData == false)
                    this.objIData.Disconnect();
            }
        }

        /// <summary>
        /// Delete a row from table
        /// </summary>
        public bool Delete()
        {
            // Deletes the row matched by the four key fields; GroupSmallClass plays no part.
            if (bolIsExistIData == false)
                objIData = Data.CreateData();
            try
            {                
                this.objIData.CreateNewStoredProcedure("SIM_ReferenceClass_DELETE");
                this.objIData.AddParameter(P_YearID, intYearID);
				this.objIData.AddParameter(P_Semester, intSemester);
				this.objIData.AddParameter(P_ClassID, strClassID);
				this.objIData.AddParameter(P_ReferenceClassID, strReferenceClassID);
                this.objIData.ExecNonQuery();
                return true;
            }
            catch(Exception objEx)
            {
                //Nếu tham số Data khác null thì RollBack
                if (bolIsExistIData)
                    RollBackTransaction();

                // Error SystemErorr
                new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin SIM_ReferenceClass", objEx);
                objErrorException = objEx;
                return false;
            }
            finally
            {
                //Nếu tham số Data = DBNull thì Disconnect
                if (bolIsExistIData == false)
                    this.objIData.Disconnect();
            }
        }

        /// <summary>
        /// DELETE a row from table
        /// </summary>
        public bool Delete(Nullable<int> intYearID, Nullable<int> intSemester, string strClassID, string strReferenceClassID)
        {
            // Overwrites this object's key fields before deleting, so afterwards the object holds
            // the deleted row's keys.
            this.intYearID = intYearID;
            this.intSemester = intSemester;
            this.strClassID = strClassID;
            this.strReferenceClassID = strReferenceClassID;
            return Delete();
        }

      

        /// <summary>
        /// Constructor: an empty object created
        /// </summary>
        public SIM_ReferenceClass()
        {        
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public SIM_ReferenceClass(Nullable<int> intYearID, Nullable<int> intSemester, string strClassID, string strReferenceClassID)
        {
            // The constructor cannot report failure, so check ErrorException or the loaded fields
            // afterwards; IDB is still unset here, so the load always uses its own connection.
            this.intYearID = intYearID;
            this.intSemester = intSemester;
            this.strClassID = strClassID;
            this.strReferenceClassID = strReferenceClassID;
            Get();
        }

        /// <summary>
        /// Begin transaction
        /// </summary>
        public bool BeginTransaction()
        {
            // Always creates a new connection, replacing any current objIData, then opens it and
            // starts a transaction.
            objIData = Data.CreateData();
            try
            {
                objIData.Connect();
                objIData.BeginTransaction();
                // Set only after both steps succeed, so a failed begin leaves the flag as it was.
                bolIsExistIData = true;
                return true;
            }
            catch (Exception ex)
            {
                // Failures here are stored but not logged through SystemError, unlike the data
                // methods.
                objErrorException = ex;
                return false;
            }
        }

        /// <summary>
        /// Commit transaction
        /// </summary>
        public void CommitTransaction()
        {
            // Needs a connection from BeginTransaction or IDB; call it only after every step
            // returned true, because a failed step has already rolled back. Clearing the flag
            // sends later calls back to their own connections.
            objIData.CommitTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }

        /// <summary>
        /// Rollback transaction
        /// </summary>

        public void RollBackTransaction()
        {
            // The data methods also call this on failure; it closes the connection and clears the
            // flag, so the transaction cannot be continued afterwards.
            objIData.RollBackTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }

        #endregion
    }
}
