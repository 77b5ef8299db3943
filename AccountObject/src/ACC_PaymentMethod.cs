/*
 * Maps one payment-method record between stored-procedure results and typed fields, and runs its
 * get, add, edit, delete, list and search procedures. Each data method either opens its own IData
 * from Data.CreateData and disconnects it in finally, or reuses an IData supplied through IDB or
 * BeginTransaction and leaves that connection open, so several calls can share one transaction.
 * Failures are caught rather than thrown: the method constructs a SystemError, stores the
 * exception in ErrorException, and returns false or null. The data methods also roll back a shared
 * transaction on failure. Loaded rows pass through one of the two Parse overloads into the private
 * fields that the public properties expose.
 */
using System;
using System.Data;
using JalvoZo;

namespace AccountObject
{ 
    public class ACC_PaymentMethod
    {
	#region Constructor
		public ACC_PaymentMethod() { }
		/// <summary>
		/// Loads the record at once through Get, using a fresh IData because no shared one can be
		/// set yet; the bool result is discarded, so callers must check ErrorException or the
		/// fields to know whether the load worked.
		/// </summary>
		public ACC_PaymentMethod( int? intPaymentMethodID )
		{
			this.intPaymentMethodID = intPaymentMethodID;
			Get();
		}
	#endregion Constructor

	#region  Properties
	
		/// <summary>
		/// Stays null until it is set, loaded by Get or Parse, or assigned by Add from the value
		/// the insert procedure returns.
		/// </summary>
		private int? intPaymentMethodID = null;
		
		private string strPaymentMethodCode = null;
		
		private string strPaymentMethodName = null;
		
		private string strPaymentMethodNameEn = null;
		
		private int? intDayCount = null;
		
		private string strDescription = null;
		
		/// <summary>
		/// Bool flags default to false, and the Parse overloads keep that default when the column
		/// holds DBNull.
		/// </summary>
		private bool bolIsSystem = false;
		
		private bool bolIsCash = false;
		
		private bool bolIsOtherMoney = false;
		
		private bool bolIsDefault = false;
		
		private bool bolIsActived = false;
		
		private int? intOrderIndex = null;
		
		private DateTime? dtmCreatedDate = null;
		
		private string strCreatedUser = null;
		
		private DateTime? dtmUpdatedDate = null;
		
		private string strUpdatedUser = null;
		
		
		
		public int? PaymentMethodID
		{
			get {return intPaymentMethodID;}
			set {intPaymentMethodID = value;}
		}
		
		public string PaymentMethodCode
		{
			get {return strPaymentMethodCode;}
			set {strPaymentMethodCode = value;}
		}
		
		public string PaymentMethodName
		{
			get {return strPaymentMethodName;}
			set {strPaymentMethodName = value;}
		}
		
		public string PaymentMethodNameEn
		{
			get {return strPaymentMethodNameEn;}
			set {strPaymentMethodNameEn = value;}
		}
		
		public int? DayCount
		{
			get {return intDayCount;}
			set {intDayCount = value;}
		}
		
		public string Description
		{
			get {return strDescription;}
			set {strDescription = value;}
		}
		
		public bool IsSystem
		{
			get {return bolIsSystem;}
			set {bolIsSystem = value;}
		}
		
		public bool IsCash
		{
			get {return bolIsCash;}
			set {bolIsCash = value;}
		}
		
		public bool IsOtherMoney
		{
			get {return bolIsOtherMoney;}
			set {bolIsOtherMoney = value;}
		}
		
		public bool IsDefault
		{
			get {return bolIsDefault;}
			set {bolIsDefault = value;}
		}
		
		public bool IsActived
		{
			get {return bolIsActived;}
			set {bolIsActived = value;}
		}
		
		public int? OrderIndex
		{
			get {return intOrderIndex;}
			set {intOrderIndex = value;}
		}
		
		public DateTime? CreatedDate
		{
			get {return dtmCreatedDate;}
			set {dtmCreatedDate = value;}
		}
		
		public string CreatedUser
		{
			get {return strCreatedUser;}
			set {strCreatedUser = value;}
		}
		
		public DateTime? UpdatedDate
		{
			get {return dtmUpdatedDate;}
			set {dtmUpdatedDate = value;}
		}
		
		public string UpdatedUser
		{
			get {return strUpdatedUser;}
			set {strUpdatedUser = value;}
		}
		
		/// <summary>
		/// Shared data access object; when bolIsExistIData is true, every data method reuses it and
		/// none of them disconnects it.
		/// </summary>
		private IData objIData = null;
		/// <summary>
		/// True only after IDB is set to a non-null value or BeginTransaction succeeds;
		/// CommitTransaction and RollBackTransaction clear it, so later calls go back to opening
		/// their own IData.
		/// </summary>
		private bool bolIsExistIData = false;
		public IData IDB
        {
            // Setting null clears the sharing flag, so the next data call creates and disconnects
            // its own IData instead of reusing one.
            set {
                objIData = value;
                if (objIData == null) bolIsExistIData = false;
                else bolIsExistIData = true;
            }
            get { return objIData; }
        }

        /// <summary>
        /// Holds the last caught exception; it is not cleared on success, so it can still show an
        /// older failure after a later call succeeds.
        /// </summary>
        private Exception objErrorException = null;
        public Exception ErrorException
        {
            set { objErrorException = value; }
            get { return objErrorException; }
        }

        #endregion

        #region  Constants Methods

		/// <summary>
		/// Column names that both Parse overloads look up, one for each field.
		/// </summary>
		public const string C_PaymentMethodID = "PaymentMethodID";
		public const string C_PaymentMethodCode = "PaymentMethodCode";
		public const string C_PaymentMethodName = "PaymentMethodName";
		public const string C_PaymentMethodNameEn = "PaymentMethodNameEn";
		public const string C_DayCount = "DayCount";
		public const string C_Description = "Description";
		public const string C_IsSystem = "IsSystem";
		public const string C_IsCash = "IsCash";
		public const string C_IsOtherMoney = "IsOtherMoney";
		public const string C_IsDefault = "IsDefault";
		public const string C_IsActived = "IsActived";
		public const string C_OrderIndex = "OrderIndex";
		public const string C_CreatedDate = "CreatedDate";
		public const string C_CreatedUser = "CreatedUser";
		public const string C_UpdatedDate = "UpdatedDate";
		public const string C_UpdatedUser = "UpdatedUser";

		/// <summary>
		/// Stored-procedure parameter names used by Get, Add, Update and Delete.
		/// </summary>
		public const string P_PaymentMethodID = "@PaymentMethodID";
		public const string P_PaymentMethodCode = "@PaymentMethodCode";
		public const string P_PaymentMethodName = "@PaymentMethodName";
		public const string P_PaymentMethodNameEn = "@PaymentMethodNameEn";
		public const string P_DayCount = "@DayCount";
		public const string P_Description = "@Description";
		public const string P_IsSystem = "@IsSystem";
		public const string P_IsCash = "@IsCash";
		public const string P_IsOtherMoney = "@IsOtherMoney";
		public const string P_IsDefault = "@IsDefault";
		public const string P_IsActived = "@IsActived";
		public const string P_OrderIndex = "@OrderIndex";
		public const string P_CreatedDate = "@CreatedDate";
		public const string P_CreatedUser = "@CreatedUser";
		public const string P_UpdatedDate = "@UpdatedDate";
		public const string P_UpdatedUser = "@UpdatedUser";

        /// <summary>
        /// Walks every column of the current row and sets a field only when that column's name
        /// matches a constant case-insensitively and its value is not DBNull. Absent or null
        /// columns leave fields as they were, so a reader that has only "paymentmethodid" and
        /// "PaymentMethodName" changes just those two fields. The caller must already have called
        /// Read on the reader.
        /// </summary>
        public bool Parse(IDataReader reader)
        {
            try
            {
				for (int i = 0; i < reader.FieldCount; i++)
                {		
					// The match is checked by ordinal, but the value is then read by the
					// constant's name through the reader's indexer.
					if (reader.GetName(i).ToUpper().Equals(C_PaymentMethodID.ToUpper()) && !Convert.IsDBNull(reader[C_PaymentMethodID]))
                        intPaymentMethodID = Convert.ToInt32(reader[C_PaymentMethodID]);
					if (reader.GetName(i).ToUpper().Equals(C_PaymentMethodCode.ToUpper()) && !Convert.IsDBNull(reader[C_PaymentMethodCode]))
                        strPaymentMethodCode = Convert.ToString(reader[C_PaymentMethodCode]);
					if (reader.GetName(i).ToUpper().Equals(C_PaymentMethodName.ToUpper()) && !Convert.IsDBNull(reader[C_PaymentMethodName]))
                        strPaymentMethodName = Convert.ToString(reader[C_PaymentMethodName]);
					if (reader.GetName(i).ToUpper().Equals(C_PaymentMethodNameEn.ToUpper()) && !Convert.IsDBNull(reader[C_PaymentMethodNameEn]))
                        strPaymentMethodNameEn = Convert.ToString(reader[C_PaymentMethodNameEn]);
					if (reader.GetName(i).ToUpper().Equals(C_DayCount.ToUpper()) && !Convert.IsDBNull(reader[C_DayCount]))
                        intDayCount = Convert.ToInt32(reader[C_DayCount]);
					if (reader.GetName(i).ToUpper().Equals(C_Description.ToUpper()) && !Convert.IsDBNull(reader[C_Description]))
                        strDescription = Convert.ToString(reader[C_Description]);
					if (reader.GetName(i).ToUpper().Equals(C_IsSystem.ToUpper()) && !Convert.IsDBNull(reader[C_IsSystem]))
                        bolIsSystem = Convert.ToBoolean(reader[C_IsSystem]);
					if (reader.GetName(i).ToUpper().Equals(C_IsCash.ToUpper()) && !Convert.IsDBNull(reader[C_IsCash]))
                        bolIsCash = Convert.ToBoolean(reader[C_IsCash]);
					if (reader.GetName(i).ToUpper().Equals(C_IsOtherMoney.ToUpper()) && !Convert.IsDBNull(reader[C_IsOtherMoney]))
                        bolIsOtherMoney = Convert.ToBoolean(reader[C_IsOtherMoney]);
					if (reader.GetName(i).ToUpper().Equals(C_IsDefault.ToUpper()) && !Convert.IsDBNull(reader[C_IsDefault]))
                        bolIsDefault = Convert.ToBoolean(reader[C_IsDefault]);
					if (reader.GetName(i).ToUpper().Equals(C_IsActived.ToUpper()) && !Convert.IsDBNull(reader[C_IsActived]))
                        bolIsActived = Convert.ToBoolean(reader[C_IsActived]);
					if (reader.GetName(i).ToUpper().Equals(C_OrderIndex.ToUpper()) && !Convert.IsDBNull(reader[C_OrderIndex]))
                        intOrderIndex = Convert.ToInt32(reader[C_OrderIndex]);
					if (reader.GetName(i).ToUpper().Equals(C_CreatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedDate]))
                        dtmCreatedDate = Convert.ToDateTime(reader[C_CreatedDate]);
					if (reader.GetName(i).ToUpper().Equals(C_CreatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedUser]))
                        strCreatedUser = Convert.ToString(reader[C_CreatedUser]);
					if (reader.GetName(i).ToUpper().Equals(C_UpdatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedDate]))
                        dtmUpdatedDate = Convert.ToDateTime(reader[C_UpdatedDate]);
					if (reader.GetName(i).ToUpper().Equals(C_UpdatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedUser]))
                        strUpdatedUser = Convert.ToString(reader[C_UpdatedUser]);
                }
                // True means no conversion threw; it does not mean any column matched.
                return true;
            }
            catch (Exception objException)
            {
                // The exception is logged through SystemError and kept in ErrorException, but no
                // transaction is rolled back here; Get handles that.
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong ACC_PaymentMethod", objException);
                objErrorException = objException;
                return false;
            }
        }

        /// <summary>
        /// Unlike the reader overload, this requires all sixteen columns in the row's table,
        /// because the DataRow indexer throws ArgumentException for a missing column name. That
        /// exception is caught and the method returns false, but fields assigned before the failing
        /// column keep their new values.
        /// </summary>
        public bool Parse(DataRow drw)
        {
            try
            {
				if (!Convert.IsDBNull(drw[C_PaymentMethodID]))
                    intPaymentMethodID = Convert.ToInt32(drw[C_PaymentMethodID]);
				if (!Convert.IsDBNull(drw[C_PaymentMethodCode]))
                    strPaymentMethodCode = Convert.ToString(drw[C_PaymentMethodCode]);
				if (!Convert.IsDBNull(drw[C_PaymentMethodName]))
                    strPaymentMethodName = Convert.ToString(drw[C_PaymentMethodName]);
				if (!Convert.IsDBNull(drw[C_PaymentMethodNameEn]))
                    strPaymentMethodNameEn = Convert.ToString(drw[C_PaymentMethodNameEn]);
				if (!Convert.IsDBNull(drw[C_DayCount]))
                    intDayCount = Convert.ToInt32(drw[C_DayCount]);
				if (!Convert.IsDBNull(drw[C_Description]))
                    strDescription = Convert.ToString(drw[C_Description]);
				if (!Convert.IsDBNull(drw[C_IsSystem]))
                    bolIsSystem = Convert.ToBoolean(drw[C_IsSystem]);
				if (!Convert.IsDBNull(drw[C_IsCash]))
                    bolIsCash = Convert.ToBoolean(drw[C_IsCash]);
				if (!Convert.IsDBNull(drw[C_IsOtherMoney]))
                    bolIsOtherMoney = Convert.ToBoolean(drw[C_IsOtherMoney]);
				if (!Convert.IsDBNull(drw[C_IsDefault]))
                    bolIsDefault = Convert.ToBoolean(drw[C_IsDefault]);
				if (!Convert.IsDBNull(drw[C_IsActived]))
                    bolIsActived = Convert.ToBoolean(drw[C_IsActived]);
				if (!Convert.IsDBNull(drw[C_OrderIndex]))
                    intOrderIndex = Convert.ToInt32(drw[C_OrderIndex]);
				if (!Convert.IsDBNull(drw[C_CreatedDate]))
                    dtmCreatedDate = Convert.ToDateTime(drw[C_CreatedDate]);
				if (!Convert.IsDBNull(drw[C_CreatedUser]))
                    strCreatedUser = Convert.ToString(drw[C_CreatedUser]);
				if (!Convert.IsDBNull(drw[C_UpdatedDate]))
                    dtmUpdatedDate = Convert.ToDateTime(drw[C_UpdatedDate]);
				if (!Convert.IsDBNull(drw[C_UpdatedUser]))
                    strUpdatedUser = Convert.ToString(drw[C_UpdatedUser]);
                return true;
            }
            catch (Exception objException)
            {
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong ACC_PaymentMethod", objException);
                objErrorException = objException;
                return false;
            }
        }

        #endregion

	#region  Methods
	
        public bool Get()
        {
            // With no shared IData, a fresh one is created for this call alone and disconnected in
            // finally.
            if (!bolIsExistIData) objIData = Data.CreateData();
            IDataReader objIDataReader;
            try
            {               
                // Looks up by intPaymentMethodID; if the ID is null, whatever the procedure does
                // with a null parameter decides the result.
                objIData.CreateNewStoredProcedure("ACC_PaymentMethod_GET");
                objIData.AddParameter(P_PaymentMethodID, intPaymentMethodID);
                objIDataReader = objIData.ExecStoreToDataReader();
                // Only the first row is read. If there is no row, the method returns false and
                // leaves ErrorException unchanged, so "not found" cannot be told apart from an
                // older error by that property alone.
                if (objIDataReader.Read())
                {
                    // If Parse fails, control goes on to the Close below and returns false, with
                    // ErrorException already set by Parse.
                    if (Parse(objIDataReader))
                    {
                        objIDataReader.Close();
                        return true;
                    }
                }
                objIDataReader.Close();
                return false;
            }
            catch (Exception ex)
            {
                // RollBackTransaction disconnects the shared IData and clears the flag, so the
                // caller's transaction is over once this branch runs.
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin ACC_PaymentMethod", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }
        }

        /// <summary>
        /// Builds a separate instance that shares this object's IData, if one is shared, so the load
        /// takes part in the same transaction. It returns null when nothing is found or loading
        /// fails. In that case this object's ErrorException copies the inner one, which may be null
        /// for "not found".
        /// </summary>
        public ACC_PaymentMethod Get(int? intPaymentMethodID)
        {
            ACC_PaymentMethod objACC_PaymentMethod = new ACC_PaymentMethod();
            if (bolIsExistIData)
                objACC_PaymentMethod.IDB = objIData;
            objACC_PaymentMethod.PaymentMethodID = intPaymentMethodID;
            if (objACC_PaymentMethod.Get())
                return objACC_PaymentMethod;
            else
            {
                objErrorException = objACC_PaymentMethod.ErrorException;
                // Takes the inner object's flag, which a rollback there has set to false, so this
                // object also stops using the IData whose transaction was rolled back.
                if (bolIsExistIData) bolIsExistIData = objACC_PaymentMethod.bolIsExistIData;
            }
            return null;
        }

        /// <summary>
        /// General runner for any procedure that returns no rows, using the same own-or-shared
        /// IData rules as the CRUD methods; pars are handed to AddParameter as one array.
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
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong ACC_PaymentMethod", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }
        }

        /// <summary>
        /// Returns the procedure's result set, or null on failure, with the exception in
        /// ErrorException and any shared transaction rolled back.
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
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong ACC_PaymentMethod", ex);
                objErrorException = ex;
                return null;
            }
            finally
            {
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }
        }

        /// <summary>
        /// Passes no parameters, so the _GETALL procedure gets an empty parameter array.
        /// </summary>
        public DataTable GetAll()
        {
            return GetDataTable("ACC_PaymentMethod_GETALL");
        }

        /// <summary>
        /// Passes the caller's values to the _SEARCH procedure unchanged, so they must match what
        /// it expects in the form AddParameter accepts.
        /// </summary>
        public DataTable Search(params object[] pars)
        {
            return GetDataTable("ACC_PaymentMethod_SEARCH", pars);
        }

        /// <summary>
        /// Inserts the current field values; the ID, created date and both updated fields are not
        /// sent, so the procedure supplies the ID and any dates.
        /// </summary>
        public bool Add()
        {
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("ACC_PaymentMethod_ADD");
				objIData.AddParameter(P_PaymentMethodCode, strPaymentMethodCode);
				objIData.AddParameter(P_PaymentMethodName, strPaymentMethodName);
				objIData.AddParameter(P_PaymentMethodNameEn, strPaymentMethodNameEn);
				objIData.AddParameter(P_DayCount, intDayCount);
				objIData.AddParameter(P_Description, strDescription);
				objIData.AddParameter(P_IsSystem, bolIsSystem);
				objIData.AddParameter(P_IsCash, bolIsCash);
				objIData.AddParameter(P_IsOtherMoney, bolIsOtherMoney);
				objIData.AddParameter(P_IsDefault, bolIsDefault);
				objIData.AddParameter(P_IsActived, bolIsActived);
				objIData.AddParameter(P_OrderIndex, intOrderIndex);
				objIData.AddParameter(P_CreatedUser, strCreatedUser);
                // The procedure's scalar result becomes the new ID. A non-numeric string throws
                // FormatException and the method returns false; a null string converts to 0.
                intPaymentMethodID = Convert.ToInt32(objIData.ExecStoreToString());
                return true;
            }
            catch (Exception ex)
            {
                // When a transaction is shared, the failed insert rolls back all earlier work in
                // that transaction as well.
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin ACC_PaymentMethod", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }
        }

		/// <summary>
		/// Saves every editable field for intPaymentMethodID, sending UpdatedUser but not
		/// CreatedUser or either date, so those have to be set by the procedure or left as stored.
		/// </summary>
		public bool Update()
        {
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("ACC_PaymentMethod_EDIT");
                objIData.AddParameter(P_PaymentMethodID, intPaymentMethodID);
				objIData.AddParameter(P_PaymentMethodCode, strPaymentMethodCode);
				objIData.AddParameter(P_PaymentMethodName, strPaymentMethodName);
				objIData.AddParameter(P_PaymentMethodNameEn, strPaymentMethodNameEn);
				objIData.AddParameter(P_DayCount, intDayCount);
				objIData.AddParameter(P_Description, strDescription);
				objIData.AddParameter(P_IsSystem, bolIsSystem);
				objIData.AddParameter(P_IsCash, bolIsCash);
				objIData.AddParameter(P_IsOtherMoney, bolIsOtherMoney);
				objIData.AddParameter(P_IsDefault, bolIsDefault);
				objIData.AddParameter(P_IsActived, bolIsActived);
				objIData.AddParameter(P_OrderIndex, intOrderIndex);
				objIData.AddParameter(P_UpdatedUser, strUpdatedUser);
                // Success means only that no exception was thrown; how many rows the edit touched
                // is not checked.
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin ACC_PaymentMethod", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }
        }

        /// <summary>
        /// Deletes by the current intPaymentMethodID; as with Update, success does not show that a
        /// row existed.
        /// </summary>
        public bool Delete()
        {
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("ACC_PaymentMethod_DELETE");
                objIData.AddParameter(P_PaymentMethodID, intPaymentMethodID);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin ACC_PaymentMethod", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }
        }

        /// <summary>
        /// Overwrites this object's own ID before deleting, so the instance refers to the given ID
        /// afterward even if the delete fails.
        /// </summary>
        public bool Delete(int? intPaymentMethodID)
        {
            this.intPaymentMethodID = intPaymentMethodID;
            return Delete();
        }

        /// <summary>
        /// Always creates a new IData and replaces any one set earlier through IDB. On success,
        /// later data calls on this object share the connection until CommitTransaction or
        /// RollBackTransaction is called.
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
            catch (Exception objExce)
            {
                // Unlike the data methods, no SystemError is constructed here; the failure is only
                // stored in ErrorException.
                objErrorException = objExce;
                return false;
            }
        }

        /// <summary>
        /// Requires objIData to be set by BeginTransaction or IDB; calling it while that is null
        /// throws NullReferenceException. It disconnects and clears the flag, so the next data call
        /// opens its own IData.
        /// </summary>
        public void CommitTransaction()
        {
            objIData.CommitTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }

        /// <summary>
        /// Called by the data methods' catch blocks while sharing is on. Its precondition and its
        /// effect on the flag are the same as CommitTransaction's, so other objects holding the
        /// same IData are left with a disconnected instance.
        /// </summary>
        public void RollBackTransaction()
        {
            objIData.RollBackTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }

        #endregion
    }
}
