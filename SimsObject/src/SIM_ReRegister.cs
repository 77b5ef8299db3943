/*
 * Holds one re-registration record in nullable fields and moves it to and from the database
 * through stored procedures called on an IData object. Each data method either creates its own
 * IData and disconnects it in finally, or reuses a shared one supplied through IDB or
 * BeginTransaction, which it leaves open. When a shared one is in use, a failure rolls back its
 * transaction. Caught exceptions are passed to a new SystemError with a message, kept in
 * ErrorException, and reported as false or null instead of being rethrown. Parse copies columns
 * from a reader or row into the fields, and Get and the constructor that takes a key call it.
 */
using System;
using System.Data;
using JalvoZo;

namespace SimsObject {
    ///<summary>
    ///SIM_ReRegister
    ///</summary>
    public class SIM_ReRegister {
        #region Properties			
        /// <summary>
        /// Key of the record; Get, Update and Delete send it as a parameter, while Add ignores its
        /// value and overwrites it with the key the procedure returns.
        /// </summary>
        private Int64? lngReRegisterID = null;		
        private Int64? lngStudentID = null;		
        private String strSubjectID = null;		
        private Int32? intYearID = null;		
        private Int32? intSemester = null;		
        private Decimal? decMoney = null;		
        /// <summary>
        /// Booleans start false rather than null, so a row whose column is DBNull leaves them
        /// false, and Add and Update always send a concrete true or false.
        /// </summary>
        private Boolean bolIsExamRegister = false;		
        private Boolean bolIsPayment = false;		
        private DateTime? dtmCreatedDate = null;		
        private String strCreatedUser = null;		
        private DateTime? dtmUpdatedDate = null;		
        private String strUpdatedUser = null;
        /// <summary>
        /// True while objIData belongs to a caller or an open transaction; data methods then skip
        /// creating and disconnecting it. The IDB setter and BeginTransaction set it,
        /// CommitTransaction and RollBackTransaction clear it, and Get(Int64?) can clear it after a
        /// failed lookup.
        /// </summary>
        private Boolean bolIsExistIData = false;
        
        //Param name            
        public const String P_ReRegisterID="@ReRegisterID";
        /// <summary>
        /// Parameter names passed to IData by Get, Add, Update and Delete, so they must match the
        /// parameter names the stored procedures declare.
        /// </summary>
        public const String P_StudentID="@StudentID";
        public const String P_SubjectID="@SubjectID";
        public const String P_YearID="@YearID";
        public const String P_Semester="@Semester";
        public const String P_Money="@Money";
        public const String P_IsExamRegister="@IsExamRegister";
        public const String P_IsPayment="@IsPayment";
        public const String P_CreatedDate="@CreatedDate";
        public const String P_CreatedUser="@CreatedUser";
        public const String P_UpdatedDate="@UpdatedDate";
        public const String P_UpdatedUser="@UpdatedUser";
            
        //Column name
        public const String C_ReRegisterID="ReRegisterID";
        /// <summary>
        /// Column names used by both Parse overloads; the reader overload compares them to field
        /// names ignoring case, while the DataRow overload looks them up by name in the row's
        /// table.
        /// </summary>
        public const String C_StudentID="StudentID";
        public const String C_SubjectID="SubjectID";
        public const String C_YearID="YearID";
        public const String C_Semester="Semester";
        public const String C_Money="Money";
        public const String C_IsExamRegister="IsExamRegister";
        public const String C_IsPayment="IsPayment";
        public const String C_CreatedDate="CreatedDate";
        public const String C_CreatedUser="CreatedUser";
        public const String C_UpdatedDate="UpdatedDate";
        public const String C_UpdatedUser="UpdatedUser";
            
        public Int64? ReRegisterID {
            get { return lngReRegisterID; }
            set { lngReRegisterID = value; }
        }
            
        public Int64? StudentID {
            get { return lngStudentID; }
            set { lngStudentID = value; }
        }
            
        public String SubjectID {
            get { return strSubjectID; }
            set { strSubjectID = value; }
        }
            
        public Int32? YearID {
            get { return intYearID; }
            set { intYearID = value; }
        }
            
        public Int32? Semester {
            get { return intSemester; }
            set { intSemester = value; }
        }
            
        public Decimal? Money {
            get { return decMoney; }
            set { decMoney = value; }
        }
            
        public Boolean IsExamRegister {
            get { return bolIsExamRegister; }
            set { bolIsExamRegister = value; }
        }
            
        public Boolean IsPayment {
            get { return bolIsPayment; }
            set { bolIsPayment = value; }
        }
            
        public DateTime? CreatedDate {
            get { return dtmCreatedDate; }
            set { dtmCreatedDate = value; }
        }
            
        public String CreatedUser {
            get { return strCreatedUser; }
            set { strCreatedUser = value; }
        }
            
        public DateTime? UpdatedDate {
            get { return dtmUpdatedDate; }
            set { dtmUpdatedDate = value; }
        }
            
        public String UpdatedUser {
            get { return strUpdatedUser; }
            set { strUpdatedUser = value; }
        }

        IData objIData = null;
        ///<summary>
        ///Get or set IData value
        ///</summary>
        public IData IDB {
            get { return objIData; }
            // Assigning a non-null IData makes every later data call run on it without
            // disconnecting; assigning null makes the next call create its own again.
            set {
                objIData = value;
                bolIsExistIData = (value != null);
            }
        }

        /// <summary>
        /// Holds the most recent caught exception; successful calls never reset it, so it is
        /// meaningful only right after a call that returned false or null.
        /// </summary>
        Exception objErrorException = null;		
        ///<summary>
        ///Get Error value
        ///</summary>
        public Exception ErrorException{
            get {return objErrorException;}
            set {objErrorException = value;}
        }
        #endregion

        #region Methods
        ///<summary>
        ///Parse value from DataReader   
        ///</summary>
        ///<param name="reader">DataReader</param>
        public Boolean Parse(IDataReader reader){
            // Walks the reader's columns and, for each name that matches a known column ignoring
            // case, converts that column's value into its field. Columns the reader lacks, and
            // columns of unknown name, leave fields untouched. For example, a reader with only
            // REREGISTERID and MONEY sets those two fields and nothing else.
            try{
                for(int i = 0; i < reader.FieldCount;i++)
                {                   
                    // Upper-casing both sides makes "reregisterid" or "ReRegisterId" match;
                    // continue then skips the remaining comparisons for this column.
                    if(reader.GetName(i).ToUpper().Equals(C_ReRegisterID.ToUpper())){
                        // A DBNull value keeps whatever the field already held instead of setting
                        // it to null.
                        if (!Convert.IsDBNull(reader[C_ReRegisterID]))
                            lngReRegisterID = Convert.ToInt64(reader[C_ReRegisterID]);
                        continue;
                    }
                    if(reader.GetName(i).ToUpper().Equals(C_StudentID.ToUpper())){
                        if (!Convert.IsDBNull(reader[C_StudentID]))
                            lngStudentID = Convert.ToInt64(reader[C_StudentID]);
                        continue;
                    }                    
                    if(reader.GetName(i).ToUpper().Equals(C_SubjectID.ToUpper())){
                        if (!Convert.IsDBNull(reader[C_SubjectID]))
                            strSubjectID = Convert.ToString(reader[C_SubjectID]);
                        continue;
                    }
                    if(reader.GetName(i).ToUpper().Equals(C_YearID.ToUpper())){
                        if (!Convert.IsDBNull(reader[C_YearID]))
                            intYearID = Convert.ToInt32(reader[C_YearID]);
                        continue;
                    }
                    if(reader.GetName(i).ToUpper().Equals(C_Semester.ToUpper())){
                        if (!Convert.IsDBNull(reader[C_Semester]))
                            intSemester = Convert.ToInt32(reader[C_Semester]);
                        continue;
                    }
                    if(reader.GetName(i).ToUpper().Equals(C_Money.ToUpper())){
                        if (!Convert.IsDBNull(reader[C_Money]))
                            decMoney = Convert.ToDecimal(reader[C_Money]);
                        continue;
                    }
                    if(reader.GetName(i).ToUpper().Equals(C_IsExamRegister.ToUpper())){
                        if (!Convert.IsDBNull(reader[C_IsExamRegister]))
                            bolIsExamRegister = Convert.ToBoolean(reader[C_IsExamRegister]);
                        continue;
                    }
                    if(reader.GetName(i).ToUpper().Equals(C_IsPayment.ToUpper())){
                        if (!Convert.IsDBNull(reader[C_IsPayment]))
                            bolIsPayment = Convert.ToBoolean(reader[C_IsPayment]);
                        continue;
                    }
                    if(reader.GetName(i).ToUpper().Equals(C_CreatedDate.ToUpper())){
                        if (!Convert.IsDBNull(reader[C_CreatedDate]))
                            dtmCreatedDate = Convert.ToDateTime(reader[C_CreatedDate]);
                        continue;
                    }
                    if(reader.GetName(i).ToUpper().Equals(C_CreatedUser.ToUpper())){
                        if (!Convert.IsDBNull(reader[C_CreatedUser]))
                            strCreatedUser = Convert.ToString(reader[C_CreatedUser]);
                        continue;
                    }
                    if(reader.GetName(i).ToUpper().Equals(C_UpdatedDate.ToUpper())){
                        if (!Convert.IsDBNull(reader[C_UpdatedDate]))
                            dtmUpdatedDate = Convert.ToDateTime(reader[C_UpdatedDate]);
                        continue;
                    }
                    if(reader.GetName(i).ToUpper().Equals(C_UpdatedUser.ToUpper())){
                        if (!Convert.IsDBNull(reader[C_UpdatedUser]))
                            strUpdatedUser = Convert.ToString(reader[C_UpdatedUser]);
                        continue;
                    }
                }
                // Returns true even when no column matched, so success means only that no
                // conversion failed.
                return true;
            }catch(Exception ex){
                // A value that cannot be converted, such as non-numeric text in Money, lands here;
                // fields assigned earlier in the loop keep their new values.
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong SIM_ReRegister", ex);
                objErrorException = ex;
                return false;
            }
        }
        ///<summary>
        ///Parse from datarow
        ///</summary>
        ///<param name="drw">DataRow</param>
        public Boolean Parse(DataRow drw){
            try{
                // Unlike the reader overload, every column is read unconditionally, so the row's
                // table must contain all twelve columns; a missing one makes the indexer throw and
                // the method returns false.
                if(!Convert.IsDBNull(drw[C_ReRegisterID]))
                     lngReRegisterID = Convert.ToInt64(drw[C_ReRegisterID]);
                if(!Convert.IsDBNull(drw[C_StudentID]))
                     lngStudentID = Convert.ToInt64(drw[C_StudentID]);                     
                if(!Convert.IsDBNull(drw[C_SubjectID]))
                    strSubjectID = Convert.ToString(drw[C_SubjectID]);
                if(!Convert.IsDBNull(drw[C_YearID]))
                    intYearID = Convert.ToInt32(drw[C_YearID]);
                if(!Convert.IsDBNull(drw[C_Semester]))
                    intSemester = Convert.ToInt32(drw[C_Semester]);
                if(!Convert.IsDBNull(drw[C_Money]))
                    decMoney = Convert.ToDecimal(drw[C_Money]);
                if(!Convert.IsDBNull(drw[C_IsExamRegister]))
                    bolIsExamRegister = Convert.ToBoolean(drw[C_IsExamRegister]);
                if(!Convert.IsDBNull(drw[C_IsPayment]))
                    bolIsPayment = Convert.ToBoolean(drw[C_IsPayment]);
                if(!Convert.IsDBNull(drw[C_CreatedDate]))
                    dtmCreatedDate = Convert.ToDateTime(drw[C_CreatedDate]);
                if(!Convert.IsDBNull(drw[C_CreatedUser]))
                    strCreatedUser = Convert.ToString(drw[C_CreatedUser]);
                if(!Convert.IsDBNull(drw[C_UpdatedDate]))
                    dtmUpdatedDate = Convert.ToDateTime(drw[C_UpdatedDate]);
                if(!Convert.IsDBNull(drw[C_UpdatedUser]))
                    strUpdatedUser = Convert.ToString(drw[C_UpdatedUser]);
                return true;
            }catch(Exception ex){
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong SIM_ReRegister", ex);
                objErrorException = ex;
                return false;
            }
        }
		
        ///<summary>
        ///Get information from SIM_ReRegister
        ///</summary>
        public Boolean Get(){
            // Without a shared IData, a fresh one is created for this call alone and disconnected
            // in finally.
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try{
                // Looks the record up by the current ReRegisterID, so that field must be set
                // first.
                objIData.CreateNewStoredProcedure("SIM_ReRegister_GET");
                objIData.AddParameter(P_ReRegisterID, lngReRegisterID);
                IDataReader reader = objIData.ExecStoreToDataReader();
                // Only the first returned row is parsed. If there is none, the method returns
                // false without setting ErrorException.
                if(reader.Read()){
                    if(Parse(reader)){
                        reader.Close();
                        return true;
                    }
                }
                reader.Close();
                return false;
            }catch(Exception ex){
                // On failure with a shared IData, the whole caller's transaction is rolled back
                // and the flag cleared; the finally block then sees the flag false and calls
                // Disconnect on that same object.
                if (bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString,"Lỗi nạp thông tin SIM_ReRegister",ex);
                objErrorException = ex;
                return false;
            }finally {
                // Reads the flag as it stands at this point, after any rollback in the catch block
                // has changed it.
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }                
        }

        ///<summary>
        ///Get information SIM_ReRegister by ReRegisterID
        ///</summary>
        ///<param name="lngReRegisterID">ReRegisterID</param>
        public SIM_ReRegister Get(Int64? lngReRegisterID){
            // Loads into a new instance rather than this one, passing on the shared IData if there
            // is one, so this object's own fields stay as they were.
            SIM_ReRegister objSIM_ReRegister = new SIM_ReRegister ();
            if(bolIsExistIData)
                objSIM_ReRegister.IDB=objIData;
            objSIM_ReRegister.ReRegisterID =lngReRegisterID;	
            if(objSIM_ReRegister.Get()){
                return objSIM_ReRegister;
            }else{
                objErrorException=objSIM_ReRegister.ErrorException;
                // If the inner Get rolled back the shared transaction, its flag is false, so true
                // && false gives false here too and this object stops treating objIData as shared.
                bolIsExistIData = bolIsExistIData && objSIM_ReRegister.bolIsExistIData;
                return null;
            }	
        }

        ///<summary>
        ///Execute stored procedure
        ///</summary>
        public Boolean ExecNonQuery(String storeName, params Object[] pars){
            // Runs any stored procedure that returns no rows, using the same connection rules as
            // Get. The pars array goes unchanged to AddParameter, so its layout must be what IData
            // expects.
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try{
                objIData.CreateNewStoredProcedure(storeName);
                objIData.AddParameter(pars);
                objIData.ExecNonQuery(); 
                return true;
            }catch(Exception ex){
                if (bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString,"Lỗi thực hiện store " + storeName + " trong SIM_ReRegister" ,ex);
                objErrorException=ex;
                return false;
            }finally {
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }                
        }

        ///<summary>
        ///Get DataTable SIM_ReRegister
        ///</summary>
        public DataTable GetDataTable(String storeName, params object[] pars){
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try{
                objIData.CreateNewStoredProcedure(storeName);
                objIData.AddParameter(pars);
                // The table is produced before finally runs, so an own connection is disconnected
                // only after the data has been read into it.
                return objIData.ExecStoreToDataTable();                
            }catch(Exception ex){
                if (bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SIM_ReRegister", ex);
                objErrorException = ex;
                return null;
            }finally {
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }                
        }

        ///<summary>
        ///Get all information SIM_ReRegister
        ///</summary>
        public DataTable GetAll() {
            // Calls the procedure with an empty parameter array.
            return GetDataTable("SIM_ReRegister_GETALL");                
        }

        ///<summary>
        ///Search SIM_ReRegister
        ///</summary>
        ///<param name="pars">conditions</param>
        public DataTable Search(params object[] pars){
           // The conditions go straight to the procedure, so their order and form must fit
           // SIM_ReRegister_SEARCH.
           return GetDataTable("SIM_ReRegister_SEARCH" ,pars);
        }

        ///<summary>
        ///Add SIM_ReRegister
        ///</summary>
        public Boolean Add() {
            // Sends every field except ReRegisterID, CreatedDate, UpdatedDate and UpdatedUser; the
            // procedure supplies the key, and any creation date is left to it.
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try{
                objIData.CreateNewStoredProcedure("SIM_ReRegister_ADD");
                objIData.AddParameter(P_StudentID, lngStudentID);
                objIData.AddParameter(P_SubjectID, strSubjectID);
                objIData.AddParameter(P_YearID, intYearID);
                objIData.AddParameter(P_Semester, intSemester);
                objIData.AddParameter(P_Money, decMoney);
                objIData.AddParameter(P_IsExamRegister, bolIsExamRegister);
                objIData.AddParameter(P_IsPayment, bolIsPayment);
                objIData.AddParameter(P_CreatedUser, strCreatedUser);
                // Takes the new key from the procedure's single returned value, so
                // SIM_ReRegister_ADD must return it as text convertible to Int64.
                lngReRegisterID = Convert.ToInt64(objIData.ExecStoreToString()); 
                // ReRegisterID now holds the new key, so Update or Delete can follow on this same
                // object.
                return true;
            }catch(Exception ex){
                if (bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString,"Lỗi thêm thông tin SIM_ReRegister",ex);
                 objErrorException=ex;
                return false;
            }finally {
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }                
        }

        ///<summary>
        ///Update infomation SIM_ReRegister
        ///</summary>
        public Boolean Update() {
            // Sends UpdatedUser but not CreatedUser or either date, so those columns are whatever
            // SIM_ReRegister_EDIT leaves them.
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try{
                objIData.CreateNewStoredProcedure("SIM_ReRegister_EDIT");
                objIData.AddParameter(P_ReRegisterID, lngReRegisterID);
                objIData.AddParameter(P_StudentID, lngStudentID);
                objIData.AddParameter(P_SubjectID, strSubjectID);
                objIData.AddParameter(P_YearID, intYearID);
                objIData.AddParameter(P_Semester, intSemester);
                objIData.AddParameter(P_Money, decMoney);
                objIData.AddParameter(P_IsExamRegister, bolIsExamRegister);
                objIData.AddParameter(P_IsPayment, bolIsPayment);
                objIData.AddParameter(P_UpdatedUser, strUpdatedUser);
                objIData.ExecNonQuery(); 
                return true;
            }catch(Exception ex){
                if (bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString,"Lỗi cập nhật thông tin SIM_ReRegister",ex);
                objErrorException=ex;
                return false;
            }finally {
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }                
        }
		
        ///<summary>
        ///Delete SIM_ReRegister
        ///</summary>
        public Boolean Delete() {
            // Deletes by the current ReRegisterID; if it is null, null is sent as the key.
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try{
                objIData.CreateNewStoredProcedure("SIM_ReRegister_DELETE");
                objIData.AddParameter(P_ReRegisterID, lngReRegisterID);
                objIData.ExecNonQuery();
                return true;
            }catch(Exception ex){
                if (bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString,"Lỗi xóa thông tin SIM_ReRegister",ex);
                objErrorException=ex;
                return false;
            }finally {
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }                
        }
        
        ///<summary>
        ///Delete SIM_ReRegister by ReRegisterID
        ///</summary>
        ///<param name="lngReRegisterID">ReRegisterID</param>
        public Boolean Delete(Int64? lngReRegisterID) {
            // Overwrites this object's key before deleting, so the object keeps the deleted key
            // afterwards.
            this.lngReRegisterID = lngReRegisterID;
            return this.Delete();
        }

        /// <summary>
        /// Khoi tao Transaction
        /// </summary>
        /// <returns></returns>
        public Boolean BeginTransaction() {
            // Always creates a new IData, replacing any one already held. If Connect or
            // BeginTransaction throws, the flag keeps its earlier value and only ErrorException
            // records the failure, with no SystemError.
            objIData = Data.CreateData();
            try {
                objIData.Connect();
                objIData.BeginTransaction();
                // From here on, every data call on this object runs inside the transaction until
                // it is committed or rolled back.
                bolIsExistIData = true;
                return true;
            } catch (Exception ex) {
                objErrorException = ex;
                return false;
            }
        }

        /// <summary>
        /// Xac nhan Transaction
        /// </summary>
        public void CommitTransaction() {
            // Assumes BeginTransaction succeeded; clearing the flag afterwards sends later calls
            // back to per-call connections.
            objIData.CommitTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }

        /// <summary>
        /// Tro ve trang thai cu Transaction
        /// </summary>
        public void RollBackTransaction() {
            // Also called by the data methods when they fail on a shared IData, so after such a
            // failure the transaction is already closed and must not be committed.
            objIData.RollBackTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }
        #endregion	

        ///<summary>
        ///Constructor
        ///</summary>
        public SIM_ReRegister(){
        }

        ///<summary>
        ///Constructor
        ///</summary>
        public SIM_ReRegister(Int64? lngReRegisterID) {
            // Loads the record on construction. Because no IData can be shared yet, Get opens and
            // closes its own connection; failure shows only in ErrorException and in fields left
            // null.
            this.lngReRegisterID = lngReRegisterID;
            this.Get();
        }
        /// <summary>
        /// Like the other search helpers, this passes its conditions unchanged to GetDataTable, so
        /// it inherits that method's connection, rollback and null-on-failure behaviour.
        /// </summary>
        public DataTable SearchDeptSubject(params object[] conditions) {
            return GetDataTable("SIM_ReRegister_SearchDeptSubject", conditions);
        }        
        public DataTable SearchDeptSubject1(params object[] conditions) {
            return GetDataTable("SIM_ReRegister_SearchDeptSubject1", conditions);
        }
        public DataTable SearchDeptSubject2(params object[] conditions) {
            return GetDataTable("SIM_ReRegister_SearchDeptSubject2", conditions);
        }
        public DataTable SearchSubjectLearningReRegister(params object[] conditions)
        {
            return GetDataTable("SIM_ReRegister_SearchSubjectLearningReRegister", conditions);
        }
        public DataTable SearchLearningReRegister(params object[] conditions)
        {
            return GetDataTable("SIM_ReRegister_SearchLearningReRegister", conditions);
        }
        public DataTable SearchClassSubject(params object[] conditions)
        {
            // The square brackets stay in the name passed to CreateNewStoredProcedure.
            return GetDataTable("[SIM_ReRegister_SearchClassSubject]", conditions);
        }
        public DataTable SearchStudentForReRegister(params object[] conditions)
        {
            // Uses the same GetDataTable path to run a procedure whose name begins with
            // SIM_SubjectMark rather than SIM_ReRegister.
            return GetDataTable("[SIM_SubjectMark_SearchStudentForReRegister]", conditions);
        }
    }

}
