/*
 * Maps one salary quota row to an object and runs its stored procedures. Parse copies columns from
 * a data reader or a DataRow into nullable fields, Get loads one row by SalaryQuotaID, and Add,
 * Update and Delete send the fields as named parameters. Each data method either creates its own
 * IData and disconnects it in finally, or reuses a shared one set through IDB or BeginTransaction,
 * as tracked by bolIsExistIData. On failure the data methods keep the exception in ErrorException
 * and return false or null instead of throwing; with a shared IData they also roll back and end
 * the share.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using JalvoZo;

namespace TalmeMex{
	
    /// <summary>
    /// An instance refers to no row until SalaryQuotaID is set or Parse runs. Get(int?) also lets
    /// one instance build others that share its IData.
    /// </summary>
    public class HRS_SalaryQuota{


		#region Store Procedure Parameter Definitions
		/// <summary>
		/// Stored procedure parameter names, each the matching column name below with an @ in
		/// front. Get, Add, Update and Delete pass them to AddParameter, so each must match the
		/// procedure's own parameter name.
		/// </summary>
		public const string P_SalaryQuotaID = "@SalaryQuotaID";
		public const string P_SalaryQuotaCode = "@SalaryQuotaCode";
		public const string P_SalaryQuotaName = "@SalaryQuotaName";
		public const string P_SalaryQuotaGroupID = "@SalaryQuotaGroupID";
		public const string P_UpLevelMonth = "@UpLevelMonth";
		public const string P_LevelCount = "@LevelCount";
		public const string P_AllLevelCount = "@AllLevelCount";
		public const string P_B1 = "@B1";
		public const string P_B2 = "@B2";
		public const string P_B3 = "@B3";
		public const string P_B4 = "@B4";
		public const string P_B5 = "@B5";
		public const string P_B6 = "@B6";
		public const string P_B7 = "@B7";
		public const string P_B8 = "@B8";
		public const string P_B9 = "@B9";
		public const string P_B10 = "@B10";
		public const string P_B11 = "@B11";
		public const string P_B12 = "@B12";
		public const string P_B13 = "@B13";
		public const string P_B14 = "@B14";
		public const string P_B15 = "@B15";
		public const string P_B16 = "@B16";
		public const string P_IsDefault = "@IsDefault";
		public const string P_IsActived = "@IsActived";
		public const string P_OrderIndex = "@OrderIndex";
		public const string P_Description = "@Description";
		public const string P_CreatedDate = "@CreatedDate";
		public const string P_CreatedUser = "@CreatedUser";
		public const string P_UpdatedDate = "@UpdatedDate";
		public const string P_UpdatedUser = "@UpdatedUser";
		public const string P_IsDeleted = "@IsDeleted";
		public const string P_DeletedDate = "@DeletedDate";
		public const string P_DeletedUser = "@DeletedUser";
		#endregion
		
		#region Database Column implement
		/// <summary>
		/// Column names read by both Parse overloads. Parse(IDataReader) compares them without
		/// regard to case, while Parse(DataRow) indexes the row with them directly, so a DataRow
		/// missing any one of them fails to parse.
		/// </summary>
		public const string C_SalaryQuotaID = "SalaryQuotaID";
		public const string C_SalaryQuotaCode = "SalaryQuotaCode";
		public const string C_SalaryQuotaName = "SalaryQuotaName";
		public const string C_SalaryQuotaGroupID = "SalaryQuotaGroupID";
		public const string C_UpLevelMonth = "UpLevelMonth";
		public const string C_LevelCount = "LevelCount";
		public const string C_AllLevelCount = "AllLevelCount";
		public const string C_B1 = "B1";
		public const string C_B2 = "B2";
		public const string C_B3 = "B3";
		public const string C_B4 = "B4";
		public const string C_B5 = "B5";
		public const string C_B6 = "B6";
		public const string C_B7 = "B7";
		public const string C_B8 = "B8";
		public const string C_B9 = "B9";
		public const string C_B10 = "B10";
		public const string C_B11 = "B11";
		public const string C_B12 = "B12";
		public const string C_B13 = "B13";
		public const string C_B14 = "B14";
		public const string C_B15 = "B15";
		public const string C_B16 = "B16";
		public const string C_IsDefault = "IsDefault";
		public const string C_IsActived = "IsActived";
		public const string C_OrderIndex = "OrderIndex";
		public const string C_Description = "Description";
		public const string C_CreatedDate = "CreatedDate";
		public const string C_CreatedUser = "CreatedUser";
		public const string C_UpdatedDate = "UpdatedDate";
		public const string C_UpdatedUser = "UpdatedUser";
		public const string C_IsDeleted = "IsDeleted";
		public const string C_DeletedDate = "DeletedDate";
		public const string C_DeletedUser = "DeletedUser";		
		#endregion
		
		#region Variables 
		/// <summary>
		/// Backing fields start as null or false, so an instance that is never loaded sends nulls
		/// and false flags to Add or Update.
		/// </summary>
		private int? intSalaryQuotaID = null;
		private string strSalaryQuotaCode = null;
		private string strSalaryQuotaName = null;
		private int? intSalaryQuotaGroupID = null;
		private int? intUpLevelMonth = null;
		private int? intLevelCount = null;
		private int? intAllLevelCount = null;
		/// <summary>
		/// B1 to B16 are sixteen nullable decimals, each with its own column, parameter and
		/// property. Parse, Add and Update handle them one by one, so adding another means editing
		/// every one of those places.
		/// </summary>
		private decimal? decB1 = null;
		private decimal? decB2 = null;
		private decimal? decB3 = null;
		private decimal? decB4 = null;
		private decimal? decB5 = null;
		private decimal? decB6 = null;
		private decimal? decB7 = null;
		private decimal? decB8 = null;
		private decimal? decB9 = null;
		private decimal? decB10 = null;
		private decimal? decB11 = null;
		private decimal? decB12 = null;
		private decimal? decB13 = null;
		private decimal? decB14 = null;
		private decimal? decB15 = null;
		private decimal? decB16 = null;
		/// <summary>
		/// These flags are plain bool rather than nullable. A DBNull in Parse leaves them at their
		/// current value, so a database NULL cannot be told apart from false.
		/// </summary>
		private bool bolIsDefault = false;
		private bool bolIsActived = false;
		private int? intOrderIndex = null;
		private string strDescription = null;
		private DateTime? dtmCreatedDate = null;
		private string strCreatedUser = null;
		private DateTime? dtmUpdatedDate = null;
		private string strUpdatedUser = null;
		private bool bolIsDeleted = false;
		private DateTime? dtmDeletedDate = null;
		private string strDeletedUser = null;
		/// <summary>
		/// Shared data access object. While bolIsExistIData is false, each data call overwrites it
		/// with a new object from Data.CreateData and disconnects that object in finally.
		/// </summary>
		private IData objIData = null;
		/// <summary>
		/// True while objIData belongs to a caller or an open transaction; methods then skip
		/// Disconnect and roll back on failure. Set by IDB and BeginTransaction; cleared by
		/// CommitTransaction, RollBackTransaction, and Get(int?) when the child's rollback ended
		/// the share.
		/// </summary>
		private Boolean bolIsExistIData = false;
        /// <summary>
        /// Holds the last exception caught. No method resets it on success, so it can still hold an
        /// earlier failure after a later call succeeds.
        /// </summary>
        private Exception objErrorException = null;
		#endregion

        #region Properies
		
		public int? SalaryQuotaID{
			get { return intSalaryQuotaID; }
			set { intSalaryQuotaID = value; }
		}
		
        public string SalaryQuotaCode {
			get { return strSalaryQuotaCode; }
			set { strSalaryQuotaCode = value; }
		}

        public string SalaryQuotaName {
			get { return strSalaryQuotaName; }
			set { strSalaryQuotaName = value; }
		}

        public int? SalaryQuotaGroupID {
			get { return intSalaryQuotaGroupID; }
			set { intSalaryQuotaGroupID = value; }
		}

        public int? UpLevelMonth {
			get { return intUpLevelMonth; }
			set { intUpLevelMonth = value; }
		}

        public int? LevelCount {
			get { return intLevelCount; }
			set { intLevelCount = value; }
		}

        public int? AllLevelCount {
			get { return intAllLevelCount; }
			set { intAllLevelCount = value; }
		}

        public decimal? B1 {
			get { return decB1; }
			set { decB1 = value; }
		}

        public decimal? B2 {
			get { return decB2; }
			set { decB2 = value; }
		}

        public decimal? B3 {
			get { return decB3; }
			set { decB3 = value; }
		}

        public decimal? B4 {
			get { return decB4; }
			set { decB4 = value; }
		}

        public decimal? B5 {
			get { return decB5; }
			set { decB5 = value; }
		}

        public decimal? B6 {
			get { return decB6; }
			set { decB6 = value; }
		}

        public decimal? B7 {
			get { return decB7; }
			set { decB7 = value; }
		}

        public decimal? B8 {
			get { return decB8; }
			set { decB8 = value; }
		}

        public decimal? B9 {
			get { return decB9; }
			set { decB9 = value; }
		}

        public decimal? B10 {
			get { return decB10; }
			set { decB10 = value; }
		}

        public decimal? B11 {
			get { return decB11; }
			set { decB11 = value; }
		}

        public decimal? B12 {
			get { return decB12; }
			set { decB12 = value; }
		}

        public decimal? B13 {
			get { return decB13; }
			set { decB13 = value; }
		}

        public decimal? B14 {
			get { return decB14; }
			set { decB14 = value; }
		}

        public decimal? B15 {
			get { return decB15; }
			set { decB15 = value; }
		}

        public decimal? B16 {
			get { return decB16; }
			set { decB16 = value; }
		}

        public bool IsDefault {
			get { return bolIsDefault; }
			set { bolIsDefault = value; }
		}

        public bool IsActived {
			get { return bolIsActived; }
			set { bolIsActived = value; }
		}

        public int? OrderIndex {
			get { return intOrderIndex; }
			set { intOrderIndex = value; }
		}

        public string Description {
			get { return strDescription; }
			set { strDescription = value; }
		}

        public DateTime? CreatedDate {
			get { return dtmCreatedDate; }
			set { dtmCreatedDate = value; }
		}

        public string CreatedUser {
			get { return strCreatedUser; }
			set { strCreatedUser = value; }
		}

        public DateTime? UpdatedDate {
			get { return dtmUpdatedDate; }
			set { dtmUpdatedDate = value; }
		}

        public string UpdatedUser {
			get { return strUpdatedUser; }
			set { strUpdatedUser = value; }
		}

        public bool IsDeleted {
			get { return bolIsDeleted; }
			set { bolIsDeleted = value; }
		}

        public DateTime? DeletedDate {
			get { return dtmDeletedDate; }
			set { dtmDeletedDate = value; }
		}

        public string DeletedUser {
			get { return strDeletedUser; }
			set { strDeletedUser = value; }
		}

        /// <summary>
        /// Assigning a non-null IData makes every later call on this instance run on it without
        /// disconnecting; assigning null returns to one connection per call. A failing call on a
        /// shared IData then calls RollBackTransaction on it, even when it was set here rather than
        /// by BeginTransaction.
        /// </summary>
        public IData IDB {
			get { return objIData; }	
			set { 
                objIData = value;
                if (value == null) bolIsExistIData = false;
                else bolIsExistIData = true;
			}
		}
        
        public Exception ErrorException {
			get { return objErrorException; }
			set { objErrorException = value; }
		}
        #endregion
        
		#region Methods
        
		/// <summary>
		/// Copies the current row of a reader into the fields; the caller must already have called
		/// Read, as Get does. Columns the reader lacks, and columns holding DBNull, leave their
		/// field unchanged rather than clearing it. Extra columns are ignored.
		/// </summary>
		public Boolean Parse(IDataReader reader) 
        {           
            try
            {
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    // The name test ignores case, but the value is then fetched by the constant
                    // name. For example, a column named salaryquotaid passes the test and is read
                    // through reader["SalaryQuotaID"], which relies on the reader's own name
                    // lookup to find it.
                    if (reader.GetName(i).ToUpper().Equals(C_SalaryQuotaID.ToUpper()) && !Convert.IsDBNull(reader[C_SalaryQuotaID]))
                        intSalaryQuotaID = Convert.ToInt32(reader[C_SalaryQuotaID]);
                    if (reader.GetName(i).ToUpper().Equals(C_SalaryQuotaCode.ToUpper()) && !Convert.IsDBNull(reader[C_SalaryQuotaCode]))
                        strSalaryQuotaCode = Convert.ToString(reader[C_SalaryQuotaCode]);
                    if (reader.GetName(i).ToUpper().Equals(C_SalaryQuotaName.ToUpper()) && !Convert.IsDBNull(reader[C_SalaryQuotaName]))
                        strSalaryQuotaName = Convert.ToString(reader[C_SalaryQuotaName]);
                    if (reader.GetName(i).ToUpper().Equals(C_SalaryQuotaGroupID.ToUpper()) && !Convert.IsDBNull(reader[C_SalaryQuotaGroupID]))
                        intSalaryQuotaGroupID = Convert.ToInt32(reader[C_SalaryQuotaGroupID]);
                    if (reader.GetName(i).ToUpper().Equals(C_UpLevelMonth.ToUpper()) && !Convert.IsDBNull(reader[C_UpLevelMonth]))
                        intUpLevelMonth = Convert.ToInt32(reader[C_UpLevelMonth]);
                    if (reader.GetName(i).ToUpper().Equals(C_LevelCount.ToUpper()) && !Convert.IsDBNull(reader[C_LevelCount]))
                        intLevelCount = Convert.ToInt32(reader[C_LevelCount]);
                    if (reader.GetName(i).ToUpper().Equals(C_AllLevelCount.ToUpper()) && !Convert.IsDBNull(reader[C_AllLevelCount]))
                        intAllLevelCount = Convert.ToInt32(reader[C_AllLevelCount]);
                    if (reader.GetName(i).ToUpper().Equals(C_B1.ToUpper()) && !Convert.IsDBNull(reader[C_B1]))
                        decB1 = Convert.ToDecimal(reader[C_B1]);
                    if (reader.GetName(i).ToUpper().Equals(C_B2.ToUpper()) && !Convert.IsDBNull(reader[C_B2]))
                        decB2 = Convert.ToDecimal(reader[C_B2]);
                    if (reader.GetName(i).ToUpper().Equals(C_B3.ToUpper()) && !Convert.IsDBNull(reader[C_B3]))
                        decB3 = Convert.ToDecimal(reader[C_B3]);
                    if (reader.GetName(i).ToUpper().Equals(C_B4.ToUpper()) && !Convert.IsDBNull(reader[C_B4]))
                        decB4 = Convert.ToDecimal(reader[C_B4]);
                    if (reader.GetName(i).ToUpper().Equals(C_B5.ToUpper()) && !Convert.IsDBNull(reader[C_B5]))
                        decB5 = Convert.ToDecimal(reader[C_B5]);
                    if (reader.GetName(i).ToUpper().Equals(C_B6.ToUpper()) && !Convert.IsDBNull(reader[C_B6]))
                        decB6 = Convert.ToDecimal(reader[C_B6]);
                    if (reader.GetName(i).ToUpper().Equals(C_B7.ToUpper()) && !Convert.IsDBNull(reader[C_B7]))
                        decB7 = Convert.ToDecimal(reader[C_B7]);
                    if (reader.GetName(i).ToUpper().Equals(C_B8.ToUpper()) && !Convert.IsDBNull(reader[C_B8]))
                        decB8 = Convert.ToDecimal(reader[C_B8]);
                    if (reader.GetName(i).ToUpper().Equals(C_B9.ToUpper()) && !Convert.IsDBNull(reader[C_B9]))
                        decB9 = Convert.ToDecimal(reader[C_B9]);
                    if (reader.GetName(i).ToUpper().Equals(C_B10.ToUpper()) && !Convert.IsDBNull(reader[C_B10]))
                        decB10 = Convert.ToDecimal(reader[C_B10]);
                    if (reader.GetName(i).ToUpper().Equals(C_B11.ToUpper()) && !Convert.IsDBNull(reader[C_B11]))
                        decB11 = Convert.ToDecimal(reader[C_B11]);
                    if (reader.GetName(i).ToUpper().Equals(C_B12.ToUpper()) && !Convert.IsDBNull(reader[C_B12]))
                        decB12 = Convert.ToDecimal(reader[C_B12]);
                    if (reader.GetName(i).ToUpper().Equals(C_B13.ToUpper()) && !Convert.IsDBNull(reader[C_B13]))
                        decB13 = Convert.ToDecimal(reader[C_B13]);
                    if (reader.GetName(i).ToUpper().Equals(C_B14.ToUpper()) && !Convert.IsDBNull(reader[C_B14]))
                        decB14 = Convert.ToDecimal(reader[C_B14]);
                    if (reader.GetName(i).ToUpper().Equals(C_B15.ToUpper()) && !Convert.IsDBNull(reader[C_B15]))
                        decB15 = Convert.ToDecimal(reader[C_B15]);
                    if (reader.GetName(i).ToUpper().Equals(C_B16.ToUpper()) && !Convert.IsDBNull(reader[C_B16]))
                        decB16 = Convert.ToDecimal(reader[C_B16]);
                    if (reader.GetName(i).ToUpper().Equals(C_IsDefault.ToUpper()) && !Convert.IsDBNull(reader[C_IsDefault]))
                        bolIsDefault = Convert.ToBoolean(reader[C_IsDefault]);
                    if (reader.GetName(i).ToUpper().Equals(C_IsActived.ToUpper()) && !Convert.IsDBNull(reader[C_IsActived]))
                        bolIsActived = Convert.ToBoolean(reader[C_IsActived]);
                    if (reader.GetName(i).ToUpper().Equals(C_OrderIndex.ToUpper()) && !Convert.IsDBNull(reader[C_OrderIndex]))
                        intOrderIndex = Convert.ToInt32(reader[C_OrderIndex]);
                    if (reader.GetName(i).ToUpper().Equals(C_Description.ToUpper()) && !Convert.IsDBNull(reader[C_Description]))
                        strDescription = Convert.ToString(reader[C_Description]);
                    if (reader.GetName(i).ToUpper().Equals(C_CreatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedDate]))
                        dtmCreatedDate = Convert.ToDateTime(reader[C_CreatedDate]);
                    if (reader.GetName(i).ToUpper().Equals(C_CreatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedUser]))
                        strCreatedUser = Convert.ToString(reader[C_CreatedUser]);
                    if (reader.GetName(i).ToUpper().Equals(C_UpdatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedDate]))
                        dtmUpdatedDate = Convert.ToDateTime(reader[C_UpdatedDate]);
                    if (reader.GetName(i).ToUpper().Equals(C_UpdatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedUser]))
                        strUpdatedUser = Convert.ToString(reader[C_UpdatedUser]);
                    if (reader.GetName(i).ToUpper().Equals(C_IsDeleted.ToUpper()) && !Convert.IsDBNull(reader[C_IsDeleted]))
                        bolIsDeleted = Convert.ToBoolean(reader[C_IsDeleted]);
                    if (reader.GetName(i).ToUpper().Equals(C_DeletedDate.ToUpper()) && !Convert.IsDBNull(reader[C_DeletedDate]))
                        dtmDeletedDate = Convert.ToDateTime(reader[C_DeletedDate]);
                    if (reader.GetName(i).ToUpper().Equals(C_DeletedUser.ToUpper()) && !Convert.IsDBNull(reader[C_DeletedUser]))
                        strDeletedUser = Convert.ToString(reader[C_DeletedUser]);
                }
                // Returns true even when no column matched, for example for a reader with none of
                // these names, so true does not mean that any field was filled.
                return true;
            }
            catch (Exception ex)
            {
                // The SystemError is built and discarded, so whatever it records happens in its
                // constructor. Fields assigned before the failing column keep their new values and
                // the rest keep their old ones, so the object can be partly updated when false is
                // returned.
                new SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong HRS_SalaryQuota", ex);
                objErrorException = ex;
                return false;
            }
		}

        /// <summary>
        /// Unlike the reader overload, this requires every column constant to be present. DataRow's
        /// indexer throws for an unknown column name; that lands in the catch and the method
        /// returns false. DBNull again leaves the field as it was.
        /// </summary>
        public bool Parse(DataRow drw)
        {
            try
            {
                // Conversions go through Convert, so a value of the wrong type, such as
                // non-numeric text in an int column, throws and ends the parse at that column.
                if (!Convert.IsDBNull(drw[C_SalaryQuotaID]))
                    intSalaryQuotaID = Convert.ToInt32(drw[C_SalaryQuotaID]);
                if (!Convert.IsDBNull(drw[C_SalaryQuotaCode]))
                    strSalaryQuotaCode = Convert.ToString(drw[C_SalaryQuotaCode]);
                if (!Convert.IsDBNull(drw[C_SalaryQuotaName]))
                    strSalaryQuotaName = Convert.ToString(drw[C_SalaryQuotaName]);
                if (!Convert.IsDBNull(drw[C_SalaryQuotaGroupID]))
                    intSalaryQuotaGroupID = Convert.ToInt32(drw[C_SalaryQuotaGroupID]);
                if (!Convert.IsDBNull(drw[C_UpLevelMonth]))
                    intUpLevelMonth = Convert.ToInt32(drw[C_UpLevelMonth]);
                if (!Convert.IsDBNull(drw[C_LevelCount]))
                    intLevelCount = Convert.ToInt32(drw[C_LevelCount]);
                if (!Convert.IsDBNull(drw[C_AllLevelCount]))
                    intAllLevelCount = Convert.ToInt32(drw[C_AllLevelCount]);
                if (!Convert.IsDBNull(drw[C_B1]))
                    decB1 = Convert.ToDecimal(drw[C_B1]);
                if (!Convert.IsDBNull(drw[C_B2]))
                    decB2 = Convert.ToDecimal(drw[C_B2]);
                if (!Convert.IsDBNull(drw[C_B3]))
                    decB3 = Convert.ToDecimal(drw[C_B3]);
                if (!Convert.IsDBNull(drw[C_B4]))
                    decB4 = Convert.ToDecimal(drw[C_B4]);
                if (!Convert.IsDBNull(drw[C_B5]))
                    decB5 = Convert.ToDecimal(drw[C_B5]);
                if (!Convert.IsDBNull(drw[C_B6]))
                    decB6 = Convert.ToDecimal(drw[C_B6]);
                if (!Convert.IsDBNull(drw[C_B7]))
                    decB7 = Convert.ToDecimal(drw[C_B7]);
                if (!Convert.IsDBNull(drw[C_B8]))
                    decB8 = Convert.ToDecimal(drw[C_B8]);
                if (!Convert.IsDBNull(drw[C_B9]))
                    decB9 = Convert.ToDecimal(drw[C_B9]);
                if (!Convert.IsDBNull(drw[C_B10]))
                    decB10 = Convert.ToDecimal(drw[C_B10]);
                if (!Convert.IsDBNull(drw[C_B11]))
                    decB11 = Convert.ToDecimal(drw[C_B11]);
                if (!Convert.IsDBNull(drw[C_B12]))
                    decB12 = Convert.ToDecimal(drw[C_B12]);
                if (!Convert.IsDBNull(drw[C_B13]))
                    decB13 = Convert.ToDecimal(drw[C_B13]);
                if (!Convert.IsDBNull(drw[C_B14]))
                    decB14 = Convert.ToDecimal(drw[C_B14]);
                if (!Convert.IsDBNull(drw[C_B15]))
                    decB15 = Convert.ToDecimal(drw[C_B15]);
                if (!Convert.IsDBNull(drw[C_B16]))
                    decB16 = Convert.ToDecimal(drw[C_B16]);
                if (!Convert.IsDBNull(drw[C_IsDefault]))
                    bolIsDefault = Convert.ToBoolean(drw[C_IsDefault]);
                if (!Convert.IsDBNull(drw[C_IsActived]))
                    bolIsActived = Convert.ToBoolean(drw[C_IsActived]);
                if (!Convert.IsDBNull(drw[C_OrderIndex]))
                    intOrderIndex = Convert.ToInt32(drw[C_OrderIndex]);
                if (!Convert.IsDBNull(drw[C_Description]))
                    strDescription = Convert.ToString(drw[C_Description]);
                if (!Convert.IsDBNull(drw[C_CreatedDate]))
                    dtmCreatedDate = Convert.ToDateTime(drw[C_CreatedDate]);
                if (!Convert.IsDBNull(drw[C_CreatedUser]))
                    strCreatedUser = Convert.ToString(drw[C_CreatedUser]);
                if (!Convert.IsDBNull(drw[C_UpdatedDate]))
                    dtmUpdatedDate = Convert.ToDateTime(drw[C_UpdatedDate]);
                if (!Convert.IsDBNull(drw[C_UpdatedUser]))
                    strUpdatedUser = Convert.ToString(drw[C_UpdatedUser]);
                if (!Convert.IsDBNull(drw[C_IsDeleted]))
                    bolIsDeleted = Convert.ToBoolean(drw[C_IsDeleted]);
                if (!Convert.IsDBNull(drw[C_DeletedDate]))
                    dtmDeletedDate = Convert.ToDateTime(drw[C_DeletedDate]);
                if (!Convert.IsDBNull(drw[C_DeletedUser]))
                    strDeletedUser = Convert.ToString(drw[C_DeletedUser]);
                return true;
            }
            catch (Exception ex)
            {
                new SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong HRS_SalaryQuota", ex);
                objErrorException = ex;
                return false;
            }
        }

		/// <summary>
		/// Loads the row for SalaryQuotaID through HRS_SalaryQuota_GET, parsing only the first row
		/// returned. If no row comes back it returns false and leaves ErrorException untouched. If
		/// the query or the parse fails, it returns false with ErrorException set.
		/// </summary>
		public bool Get() {
            IDataReader reader;
            // Without a shared IData, a new one is created here and disconnected in finally. With
            // one, the call joins the caller's connection or transaction.
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("HRS_SalaryQuota_GET");
                objIData.AddParameter(P_SalaryQuotaID, intSalaryQuotaID);
                reader = objIData.ExecStoreToDataReader();
                // Read is evaluated first, so Parse runs only when a row exists. The reader is
                // closed on both paths before the method returns.
                if (reader.Read() && Parse(reader))
                {
                    reader.Close();
                    return true;
                }
                reader.Close();
                return false;
            }
            catch (Exception ex)
            {
                // With a shared IData, a failed read also rolls back the whole transaction and
                // clears bolIsExistIData, so later calls on this instance open their own
                // connection.
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi nạp thông tin HRS_SalaryQuota", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }

        /// <summary>
        /// Builds a separate instance for the given id and leaves this instance's fields unchanged.
        /// Returns null when the row is missing or loading fails, and copies the child's
        /// ErrorException, which is null when the row was simply missing.
        /// </summary>
        public HRS_SalaryQuota Get(int? intSalaryQuotaID)
        {
            HRS_SalaryQuota objHRS_SalaryQuota = new HRS_SalaryQuota();
            // The child shares this instance's IData only when one is shared, so the lookup runs
            // inside any open transaction.
            if (bolIsExistIData) objHRS_SalaryQuota.IDB = objIData;
            objHRS_SalaryQuota.SalaryQuotaID = intSalaryQuotaID;
            if (objHRS_SalaryQuota.Get()) return objHRS_SalaryQuota;
            else
            {
                objErrorException = objHRS_SalaryQuota.ErrorException;
                // A failed child call rolls back the shared IData and sets the child's flag false,
                // so this instance clears its own flag too. For example, a query error inside a
                // transaction ends with both flags false. A plain missing row leaves the child's
                // flag true, so nothing changes here.
                if (!objHRS_SalaryQuota.bolIsExistIData) bolIsExistIData = false;
                return null;
            }
        } 
        
        /// <summary>
        /// Runs any stored procedure that returns no rows, passing pars straight to
        /// IData.AddParameter in whatever form that method expects. It follows the same
        /// shared-or-own connection rules as the other calls and returns false on failure instead
        /// of throwing.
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
				new SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong HRS_SalaryQuota", ex);
                objErrorException = ex;
				return false;
			}finally {
                if (!bolIsExistIData) objIData.Disconnect();
			}
		}

        /// <summary>
        /// Returns null on failure, so a null result means the call failed and ErrorException holds
        /// the reason; callers must test for null before reading rows.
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
                new SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong HRS_SalaryQuota", ex);
                objErrorException = ex;
                return null;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }
        
        /// <summary>
        /// Calls HRS_SalaryQuota_GETALL with no parameters, so pars reaches AddParameter as an
        /// empty array.
        /// </summary>
        public DataTable GetAll() {
			return GetDataTable("HRS_SalaryQuota_GETALL");
		}
		
		/// <summary>
		/// Search criteria pass through unchanged, so their order and form must match what
		/// HRS_SalaryQuota_SEARCH and AddParameter expect.
		/// </summary>
		public DataTable Search(params object[] pars) {
			return GetDataTable("HRS_SalaryQuota_SEARCH",pars);
		}

		/// <summary>
		/// Inserts a row from the current fields. SalaryQuotaID is not sent; the procedure's result
		/// becomes the new id. Of the audit fields only CreatedUser is sent; the dates and the
		/// update and delete fields are not sent from here.
		/// </summary>
		public bool Add() {
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("HRS_SalaryQuota_ADD");
                objIData.AddParameter(P_SalaryQuotaCode, strSalaryQuotaCode);
                objIData.AddParameter(P_SalaryQuotaName, strSalaryQuotaName);
                objIData.AddParameter(P_SalaryQuotaGroupID, intSalaryQuotaGroupID);
                objIData.AddParameter(P_UpLevelMonth, intUpLevelMonth);
                objIData.AddParameter(P_LevelCount, intLevelCount);
                objIData.AddParameter(P_AllLevelCount, intAllLevelCount);
                objIData.AddParameter(P_B1, decB1);
                objIData.AddParameter(P_B2, decB2);
                objIData.AddParameter(P_B3, decB3);
                objIData.AddParameter(P_B4, decB4);
                objIData.AddParameter(P_B5, decB5);
                objIData.AddParameter(P_B6, decB6);
                objIData.AddParameter(P_B7, decB7);
                objIData.AddParameter(P_B8, decB8);
                objIData.AddParameter(P_B9, decB9);
                objIData.AddParameter(P_B10, decB10);
                objIData.AddParameter(P_B11, decB11);
                objIData.AddParameter(P_B12, decB12);
                objIData.AddParameter(P_B13, decB13);
                objIData.AddParameter(P_B14, decB14);
                objIData.AddParameter(P_B15, decB15);
                objIData.AddParameter(P_B16, decB16);
                objIData.AddParameter(P_IsDefault, bolIsDefault);
                objIData.AddParameter(P_IsActived, bolIsActived);
                objIData.AddParameter(P_OrderIndex, intOrderIndex);
                objIData.AddParameter(P_Description, strDescription);
                objIData.AddParameter(P_CreatedUser, strCreatedUser);
                // Convert.ToInt32 turns a null result into 0 and throws on non-numeric text. That
                // exception is caught like a database error even though the procedure has already
                // run.
                intSalaryQuotaID = Convert.ToInt32(objIData.ExecStoreToString());
				return true;
			}
			catch (Exception ex)
			{
                if (bolIsExistIData) RollBackTransaction();
				new SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi thêm thông tin HRS_SalaryQuota", ex);
                objErrorException = ex;
				return false;
			}
			finally
			{
                if (!bolIsExistIData) objIData.Disconnect();
			}
		}
		
		/// <summary>
		/// Sends every field, nulls included, to HRS_SalaryQuota_EDIT with the row chosen by
		/// SalaryQuotaID. Load the object with Get or Parse before changing a few properties;
		/// otherwise the procedure receives nulls and false for the rest. Of the audit fields only
		/// UpdatedUser is sent.
		/// </summary>
		public bool Update() {
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("HRS_SalaryQuota_EDIT");
                objIData.AddParameter(P_SalaryQuotaID, intSalaryQuotaID);
                objIData.AddParameter(P_SalaryQuotaCode, strSalaryQuotaCode);
                objIData.AddParameter(P_SalaryQuotaName, strSalaryQuotaName);
                objIData.AddParameter(P_SalaryQuotaGroupID, intSalaryQuotaGroupID);
                objIData.AddParameter(P_UpLevelMonth, intUpLevelMonth);
                objIData.AddParameter(P_LevelCount, intLevelCount);
                objIData.AddParameter(P_AllLevelCount, intAllLevelCount);
                objIData.AddParameter(P_B1, decB1);
                objIData.AddParameter(P_B2, decB2);
                objIData.AddParameter(P_B3, decB3);
                objIData.AddParameter(P_B4, decB4);
                objIData.AddParameter(P_B5, decB5);
                objIData.AddParameter(P_B6, decB6);
                objIData.AddParameter(P_B7, decB7);
                objIData.AddParameter(P_B8, decB8);
                objIData.AddParameter(P_B9, decB9);
                objIData.AddParameter(P_B10, decB10);
                objIData.AddParameter(P_B11, decB11);
                objIData.AddParameter(P_B12, decB12);
                objIData.AddParameter(P_B13, decB13);
                objIData.AddParameter(P_B14, decB14);
                objIData.AddParameter(P_B15, decB15);
                objIData.AddParameter(P_B16, decB16);
                objIData.AddParameter(P_IsDefault, bolIsDefault);
                objIData.AddParameter(P_IsActived, bolIsActived);
                objIData.AddParameter(P_OrderIndex, intOrderIndex);
                objIData.AddParameter(P_Description, strDescription);
                objIData.AddParameter(P_UpdatedUser, strUpdatedUser);
                // The affected-row count is not checked, so an id with no row still returns true
                // unless the procedure itself raises an error.
                objIData.ExecNonQuery();
				return true;
			}
			catch (Exception ex)
			{
                if (bolIsExistIData) RollBackTransaction();
				new SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi cập nhật thông tin HRS_SalaryQuota", ex);
                objErrorException = ex;
				return false;
			}
			finally
			{
                if (!bolIsExistIData) objIData.Disconnect();
			}
		}

        /// <summary>
        /// Sends only SalaryQuotaID and DeletedUser. Whether the row is removed or only marked is
        /// left to HRS_SalaryQuota_DELETE, and as with Update the affected rows are not checked.
        /// </summary>
        public bool Delete()
        {
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("HRS_SalaryQuota_DELETE");
                objIData.AddParameter(P_SalaryQuotaID, intSalaryQuotaID);
                objIData.AddParameter(P_DeletedUser, strDeletedUser);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi xóa thông tin HRS_SalaryQuota", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }
        /// <summary>
        /// Overwrites this instance's SalaryQuotaID and DeletedUser with the arguments before
        /// deleting, so afterwards the object refers to the deleted id.
        /// </summary>
        public bool Delete(int? intSalaryQuotaID, string strDeletedUser)
        {
            this.intSalaryQuotaID = intSalaryQuotaID;
            this.strDeletedUser = strDeletedUser;
            return Delete();
        }
		
		/// <summary>
		/// Always replaces objIData with a new object, dropping any IData assigned through IDB,
		/// then connects and starts a transaction. bolIsExistIData is set only after both steps
		/// succeed. On failure the exception is stored, not passed to SystemError, and the flag
		/// keeps its old value.
		/// </summary>
		public Boolean BeginTransaction()
		{
			objIData = Data.CreateData();
			try
			{
				objIData.Connect();
				objIData.BeginTransaction();
				bolIsExistIData = true;
				return true;
			}
			catch(Exception ex)
			{
				objErrorException = ex;
				return false;
			}
		}
		
		/// <summary>
		/// Needs the IData from BeginTransaction or IDB; with no prior call objIData is null. There
		/// is no try block, so a failing commit throws to the caller before Disconnect and the flag
		/// reset run. After a commit, later calls go back to one connection per call.
		/// </summary>
		public void CommitTransaction()
		{
			objIData.CommitTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}
        /// <summary>
        /// Every data method's catch also calls this when the IData is shared. A caller that gets
        /// false or null from a call inside a transaction will therefore find the transaction
        /// already rolled back, disconnected and bolIsExistIData false. Exceptions here are not
        /// caught.
        /// </summary>
        public void RollBackTransaction()
        {
            objIData.RollBackTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }
        #endregion

        #region Constructor
		public HRS_SalaryQuota()
		{
		}
		
		/// <summary>
		/// Loads the row during construction and discards Get's result. A missing row leaves the
		/// fields at their defaults with ErrorException null; a failure shows only in
		/// ErrorException. No IData can be shared yet, so this always uses its own connection.
		/// </summary>
		public HRS_SalaryQuota(int? intSalaryQuotaID)
		{
			this.intSalaryQuotaID = intSalaryQuotaID;
			Get();
		}
        #endregion
    }
}
