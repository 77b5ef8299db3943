/*
 * Holds one employee contract row as nullable fields and moves it to and from the database through
 * stored procedures called on a JalvoZo.IData object. Reads run a procedure and hand the first
 * returned row to Parse, which copies each matching non-null column into its field. Add, Update,
 * Delete and the other writers send the fields out as named parameters. The query and write
 * methods share objIData and bolIsExistIData: when the flag is false a method creates its own
 * IData and disconnects it in finally, and when it is true (after BeginTransaction or a non-null
 * IDB) the method reuses that object and leaves it open. When one of these methods fails, it logs
 * through JalvoZo.SystemError, stores the exception in ErrorException, rolls back any shared
 * transaction, and returns false or null instead of throwing.
 */
using System;
using System.Data;

namespace TalmeMex 
{
	/// <summary>
	/// Instances are stateful: the loaded fields, the active connection and the last error all live
	/// on the object, so an instance used for several operations carries state from each into the
	/// next.
	/// </summary>
	public class HRS_Contract
	{
        #region Contructors

        /// <summary>
        /// Key of the contract row. Get and Delete send only this value to pick the row, and Add
        /// overwrites it with the value the insert procedure returns.
        /// </summary>
        private Nullable<long> lngContractID = null;
        /// <summary>
        /// GetContractOld looks up by this value alone and SetInactiveForOther sends it together
        /// with ContractID, so it must be set before either call.
        /// </summary>
        private Nullable<long> lngEmployeeID = null;
        private string strContractNo = null;
        private string strSubContactNo = null;
        private Nullable<int> intContractTypeID = null;
        private Nullable<DateTime> dtmContractDate = null;
        private Nullable<DateTime> dtmExpiredDate = null;
        private Nullable<int> intSalaryQuotaID = null;
        private Nullable<int> intSalaryLevel = null;
        /// <summary>
        /// The decimal amounts from here down stay null until Parse or a setter fills them. Parse
        /// skips DBNull columns instead of clearing the field, so loading a second row into the
        /// same object can leave an amount from the first row where the second row has null.
        /// </summary>
        private Nullable<decimal> decSalaryRatio = null;
        private Nullable<decimal> decOverFrameSub = null;
        private Nullable<decimal> decPositionSub = null;
        private Nullable<decimal> decTaskSub = null;
        private Nullable<decimal> decToxicSub = null;
        private Nullable<decimal> decOtherSub = null;
        private Nullable<decimal> decSalary = null;
        private Nullable<decimal> decSalarySpecial = null;
        private Nullable<decimal> decForeignLanguageSub = null;
        private Nullable<decimal> decOilSub = null;
        private Nullable<decimal> decDriverSub = null;
        private Nullable<decimal> decMobiSub = null;
        private Nullable<decimal> decSpecialSub = null;
        private Nullable<decimal> decDiligenceSub = null;
        private Nullable<decimal> decTechnicalSub = null;
        /// <summary>
        /// No method in this class derives TotalSub from the other amounts; it is read and written
        /// only as its own column.
        /// </summary>
        private Nullable<decimal> decTotalSub = null;
        /// <summary>
        /// Unlike the nullable fields, these flags start at false. A DBNull column leaves them at
        /// whatever value they already hold, so a fresh object reports false for a null database
        /// value.
        /// </summary>
        private bool bolIsActived = false;
        private bool bolIsSigned = false;
        private Nullable<long> lngBeforeContractID = null;
        private string strDescription = null;
        private Nullable<DateTime> dtmExtensionDate = null;
        /// <summary>
        /// CreatedDate, UpdatedDate, IsDeleted and DeletedDate are only filled by Parse. Of the
        /// audit fields, Add sends only CreatedUser, Update only UpdatedUser and Delete only
        /// DeletedUser.
        /// </summary>
        private Nullable<DateTime> dtmCreatedDate = null;
        private string strCreatedUser = null;
        private Nullable<DateTime> dtmUpdatedDate = null;
        private string strUpdatedUser = null;
        private bool bolIsDeleted = false;
        private Nullable<DateTime> dtmDeletedDate = null;
        private string strDeletedUser = null;
        private Nullable<decimal> decYearoldSub = null;

		// JalvoZo.IData
		private JalvoZo.IData objIData = null;
		/// <summary>
		/// True while objIData is a connection shared across calls, set by BeginTransaction or a
		/// non-null IDB; methods then reuse it, leave it open and roll it back on error. False
		/// means each method creates a fresh IData and disconnects it in finally, so objIData may
		/// still point at the last disconnected object.
		/// </summary>
		private bool bolIsExistIData = false;

		// Error Exception
		private Exception objErrorException = null;

		/// <summary>
		/// Parameter name definitions
		/// </summary>
    
		/// <summary>
		/// @ContractID
		/// </summary>
		public const string P_ContractID = "@ContractID";
    
		/// <summary>
		/// @EmployeeID
		/// </summary>
		public const string P_EmployeeID = "@EmployeeID";
    
		/// <summary>
		/// @ContractNo
		/// </summary>
		public const string P_ContractNo = "@ContractNo";
    
		/// <summary>
		/// @SubContactNo
		/// </summary>
		public const string P_SubContactNo = "@SubContactNo";
    
		/// <summary>
		/// @ContractTypeID
		/// </summary>
		public const string P_ContractTypeID = "@ContractTypeID";
    
		/// <summary>
		/// @ContractDate
		/// </summary>
		public const string P_ContractDate = "@ContractDate";
    
		/// <summary>
		/// @ExpiredDate
		/// </summary>
		public const string P_ExpiredDate = "@ExpiredDate";
    
		/// <summary>
		/// @SalaryQuotaID
		/// </summary>
		public const string P_SalaryQuotaID = "@SalaryQuotaID";
    
		/// <summary>
		/// @SalaryLevel
		/// </summary>
		public const string P_SalaryLevel = "@SalaryLevel";
    
		/// <summary>
		/// @SalaryRatio
		/// </summary>
		public const string P_SalaryRatio = "@SalaryRatio";
    
		/// <summary>
		/// @OverFrameSub
		/// </summary>
		public const string P_OverFrameSub = "@OverFrameSub";
    
		/// <summary>
		/// @PositionSub
		/// </summary>
		public const string P_PositionSub = "@PositionSub";
    
		/// <summary>
		/// @TaskSub
		/// </summary>
		public const string P_TaskSub = "@TaskSub";
    
		/// <summary>
		/// @ToxicSub
		/// </summary>
		public const string P_ToxicSub = "@ToxicSub";
    
		/// <summary>
		/// @OtherSub
		/// </summary>
		public const string P_OtherSub = "@OtherSub";
    
		/// <summary>
		/// @Salary
		/// </summary>
		public const string P_Salary = "@Salary";
    
		/// <summary>
		/// @SalarySpecial
		/// </summary>
		public const string P_SalarySpecial = "@SalarySpecial";
    
		/// <summary>
		/// @ForeignLanguageSub
		/// </summary>
		public const string P_ForeignLanguageSub = "@ForeignLanguageSub";
    
		/// <summary>
		/// @OilSub
		/// </summary>
		public const string P_OilSub = "@OilSub";
    
		/// <summary>
		/// @DriverSub
		/// </summary>
		public const string P_DriverSub = "@DriverSub";
    
		/// <summary>
		/// @MobiSub
		/// </summary>
		public const string P_MobiSub = "@MobiSub";
    
		/// <summary>
		/// @SpecialSub
		/// </summary>
		public const string P_SpecialSub = "@SpecialSub";
    
		/// <summary>
		/// @DiligenceSub
		/// </summary>
		public const string P_DiligenceSub = "@DiligenceSub";
    
		/// <summary>
		/// @TechnicalSub
		/// </summary>
		public const string P_TechnicalSub = "@TechnicalSub";
    
		/// <summary>
		/// @TotalSub
		/// </summary>
		public const string P_TotalSub = "@TotalSub";
    
		/// <summary>
		/// @IsActived
		/// </summary>
		public const string P_IsActived = "@IsActived";
    
		/// <summary>
		/// @IsSigned
		/// </summary>
		public const string P_IsSigned = "@IsSigned";
    
		/// <summary>
		/// @BeforeContractID
		/// </summary>
		public const string P_BeforeContractID = "@BeforeContractID";
    
		/// <summary>
		/// @Description
		/// </summary>
		public const string P_Description = "@Description";
    
		/// <summary>
		/// @ExtensionDate
		/// </summary>
		public const string P_ExtensionDate = "@ExtensionDate";
    
		/// <summary>
		/// @CreatedDate
		/// </summary>
		public const string P_CreatedDate = "@CreatedDate";
    
		/// <summary>
		/// @CreatedUser
		/// </summary>
		public const string P_CreatedUser = "@CreatedUser";
    
		/// <summary>
		/// @UpdatedDate
		/// </summary>
		public const string P_UpdatedDate = "@UpdatedDate";
    
		/// <summary>
		/// @UpdatedUser
		/// </summary>
		public const string P_UpdatedUser = "@UpdatedUser";
    
		/// <summary>
		/// @IsDeleted
		/// </summary>
		public const string P_IsDeleted = "@IsDeleted";
    
		/// <summary>
		/// @DeletedDate
		/// </summary>
		public const string P_DeletedDate = "@DeletedDate";
    
		/// <summary>
		/// @DeletedUser
		/// </summary>
		public const string P_DeletedUser = "@DeletedUser";
    
		/// <summary>
		/// @YearoldSub
		/// </summary>
		public const string P_YearoldSub = "@YearoldSub";
    

		/// <summary>
		/// Column name constants
		/// </summary>
		
		/// <summary>
		/// ContractID
		/// </summary>
		public const string C_ContractID = "ContractID";
		
		/// <summary>
		/// EmployeeID
		/// </summary>
		public const string C_EmployeeID = "EmployeeID";
		
		/// <summary>
		/// ContractNo
		/// </summary>
		public const string C_ContractNo = "ContractNo";
		
		/// <summary>
		/// SubContactNo
		/// </summary>
		public const string C_SubContactNo = "SubContactNo";
		
		/// <summary>
		/// ContractTypeID
		/// </summary>
		public const string C_ContractTypeID = "ContractTypeID";
		
		/// <summary>
		/// ContractDate
		/// </summary>
		public const string C_ContractDate = "ContractDate";
		
		/// <summary>
		/// ExpiredDate
		/// </summary>
		public const string C_ExpiredDate = "ExpiredDate";
		
		/// <summary>
		/// SalaryQuotaID
		/// </summary>
		public const string C_SalaryQuotaID = "SalaryQuotaID";
		
		/// <summary>
		/// SalaryLevel
		/// </summary>
		public const string C_SalaryLevel = "SalaryLevel";
		
		/// <summary>
		/// SalaryRatio
		/// </summary>
		public const string C_SalaryRatio = "SalaryRatio";
		
		/// <summary>
		/// OverFrameSub
		/// </summary>
		public const string C_OverFrameSub = "OverFrameSub";
		
		/// <summary>
		/// PositionSub
		/// </summary>
		public const string C_PositionSub = "PositionSub";
		
		/// <summary>
		/// TaskSub
		/// </summary>
		public const string C_TaskSub = "TaskSub";
		
		/// <summary>
		/// ToxicSub
		/// </summary>
		public const string C_ToxicSub = "ToxicSub";
		
		/// <summary>
		/// OtherSub
		/// </summary>
		public const string C_OtherSub = "OtherSub";
		
		/// <summary>
		/// Salary
		/// </summary>
		public const string C_Salary = "Salary";
		
		/// <summary>
		/// SalarySpecial
		/// </summary>
		public const string C_SalarySpecial = "SalarySpecial";
		
		/// <summary>
		/// ForeignLanguageSub
		/// </summary>
		public const string C_ForeignLanguageSub = "ForeignLanguageSub";
		
		/// <summary>
		/// OilSub
		/// </summary>
		public const string C_OilSub = "OilSub";
		
		/// <summary>
		/// DriverSub
		/// </summary>
		public const string C_DriverSub = "DriverSub";
		
		/// <summary>
		/// MobiSub
		/// </summary>
		public const string C_MobiSub = "MobiSub";
		
		/// <summary>
		/// SpecialSub
		/// </summary>
		public const string C_SpecialSub = "SpecialSub";
		
		/// <summary>
		/// DiligenceSub
		/// </summary>
		public const string C_DiligenceSub = "DiligenceSub";
		
		/// <summary>
		/// TechnicalSub
		/// </summary>
		public const string C_TechnicalSub = "TechnicalSub";
		
		/// <summary>
		/// TotalSub
		/// </summary>
		public const string C_TotalSub = "TotalSub";
		
		/// <summary>
		/// IsActived
		/// </summary>
		public const string C_IsActived = "IsActived";
		
		/// <summary>
		/// IsSigned
		/// </summary>
		public const string C_IsSigned = "IsSigned";
		
		/// <summary>
		/// BeforeContractID
		/// </summary>
		public const string C_BeforeContractID = "BeforeContractID";
		
		/// <summary>
		/// Description
		/// </summary>
		public const string C_Description = "Description";
		
		/// <summary>
		/// ExtensionDate
		/// </summary>
		public const string C_ExtensionDate = "ExtensionDate";
		
		/// <summary>
		/// CreatedDate
		/// </summary>
		public const string C_CreatedDate = "CreatedDate";
		
		/// <summary>
		/// CreatedUser
		/// </summary>
		public const string C_CreatedUser = "CreatedUser";
		
		/// <summary>
		/// UpdatedDate
		/// </summary>
		public const string C_UpdatedDate = "UpdatedDate";
		
		/// <summary>
		/// UpdatedUser
		/// </summary>
		public const string C_UpdatedUser = "UpdatedUser";
		
		/// <summary>
		/// IsDeleted
		/// </summary>
		public const string C_IsDeleted = "IsDeleted";
		
		/// <summary>
		/// DeletedDate
		/// </summary>
		public const string C_DeletedDate = "DeletedDate";
		
		/// <summary>
		/// DeletedUser
		/// </summary>
		public const string C_DeletedUser = "DeletedUser";
		
		/// <summary>
		/// YearoldSub
		/// </summary>
		public const string C_YearoldSub = "YearoldSub";
		

		/// <summary>
		/// Constructor
		/// </summary>
		public HRS_Contract()
		{
		}

		/// <summary>
		/// Constructor with parameter
		/// </summary>
		/// <param name="lngContractID"></param>
		public HRS_Contract(
			Nullable<long> lngContractID
			)
		{
			// Loads immediately through Get on a connection of its own, since no IDB can be set
			// before the constructor runs. The bool result is discarded: a missing row leaves
			// every field except ContractID at its default with ErrorException null, while a
			// failure sets ErrorException.
			this.lngContractID = lngContractID;
			Get();
		}
		#endregion

		#region Method

        #region Custom Method

        /// <summary>
        /// Runs HRS_Contract_GET_OLD with EmployeeID as its only parameter and parses the first
        /// returned row into this object, overwriting ContractID and any other column the procedure
        /// returns. Returns false with the fields untouched when no row comes back.
        /// </summary>
        public bool GetContractOld()
        {
            // Records on entry whether a shared connection exists, and only this decides whether a
            // new IData is created. The finally block rereads the field instead, and
            // RollBackTransaction may have cleared it by then.
            bool CheckIDBExist = bolIsExistIData;
            if (!CheckIDBExist) objIData = JalvoZo.Data.CreateData();
            try
            {
                IDataReader reader;
                objIData.CreateNewStoredProcedure("HRS_Contract_GET_OLD");
                objIData.AddParameter(P_EmployeeID, lngEmployeeID);
                reader = objIData.ExecStoreToDataReader();
                // Only the first row is read. If Parse fails on it, control falls through to the
                // same close-and-return-false path as an empty result, with some fields possibly
                // already overwritten.
                if (reader.Read())
                    if (Parse(reader))
                    {

                        reader.Close();
                        return true;
                    }

                reader.Close();
                return false;
            }
            catch (Exception ex)
            {
                // Rolling back a shared transaction also disconnects it and clears
                // bolIsExistIData, so the caller's transaction ends here and later calls on this
                // object open their own connections.
                if (bolIsExistIData) RollBackTransaction();
                // Constructing SystemError is the logging step, and the instance is not kept. The
                // exception is then saved because callers only see false.
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi nạp thông tin HRS_Contract", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                // Only a connection created by this call is closed here, and a shared one stays
                // open for the caller to commit or roll back. After a rollback in the catch block
                // the flag is already false, so this line then runs on the rolled-back object as
                // well.
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }


        /// <summary>
        /// Sends ContractID and EmployeeID to HRS_Contract_SetInactiveForOther and returns true
        /// whenever the call does not throw.
        /// </summary>
        public bool SetInactiveForOther()
        {
            bool CheckIDBExist = bolIsExistIData;
            if (!CheckIDBExist) objIData = JalvoZo.Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("HRS_Contract_SetInactiveForOther");
                objIData.AddParameter(P_ContractID, lngContractID);
                objIData.AddParameter(P_EmployeeID, lngEmployeeID);
            
                // Any result of ExecNonQuery is ignored, so true does not show whether any row
                // changed.
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                // Same shared-transaction rollback as the other methods: one failed call here
                // abandons every earlier statement run on that transaction.
                if (bolIsExistIData) RollBackTransaction();
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi cập nhật thông tin HRS_Contract", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }
        #endregion

        #region Properties

        /// <summary>
		/// ContractID
		/// </summary>
		public Nullable<long> ContractID
		{
			// The properties below pass straight through to the fields without validation. Setting
			// one never touches the database; changes are stored only when Add or Update runs.
			get { return lngContractID; }
			set { lngContractID = value; }
		}
    
		/// <summary>
		/// EmployeeID
		/// </summary>
		public Nullable<long> EmployeeID
		{
			get { return lngEmployeeID; }
			set { lngEmployeeID = value; }
		}
    
		/// <summary>
		/// ContractNo
		/// </summary>
		public string ContractNo
		{
			get { return strContractNo; }
			set { strContractNo = value; }
		}
    
		/// <summary>
		/// SubContactNo
		/// </summary>
		public string SubContactNo
		{
			get { return strSubContactNo; }
			set { strSubContactNo = value; }
		}
    
		/// <summary>
		/// ContractTypeID
		/// </summary>
		public Nullable<int> ContractTypeID
		{
			get { return intContractTypeID; }
			set { intContractTypeID = value; }
		}
    
		/// <summary>
		/// ContractDate
		/// </summary>
		public Nullable<DateTime> ContractDate
		{
			get { return dtmContractDate; }
			set { dtmContractDate = value; }
		}
    
		/// <summary>
		/// ExpiredDate
		/// </summary>
		public Nullable<DateTime> ExpiredDate
		{
			get { return dtmExpiredDate; }
			set { dtmExpiredDate = value; }
		}
    
		/// <summary>
		/// SalaryQuotaID
		/// </summary>
		public Nullable<int> SalaryQuotaID
		{
			get { return intSalaryQuotaID; }
			set { intSalaryQuotaID = value; }
		}
    
		/// <summary>
		/// SalaryLevel
		/// </summary>
		public Nullable<int> SalaryLevel
		{
			get { return intSalaryLevel; }
			set { intSalaryLevel = value; }
		}
    
		/// <summary>
		/// SalaryRatio
		/// </summary>
		public Nullable<decimal> SalaryRatio
		{
			get { return decSalaryRatio; }
			set { decSalaryRatio = value; }
		}
    
		/// <summary>
		/// OverFrameSub
		/// </summary>
		public Nullable<decimal> OverFrameSub
		{
			get { return decOverFrameSub; }
			set { decOverFrameSub = value; }
		}
    
		/// <summary>
		/// PositionSub
		/// </summary>
		public Nullable<decimal> PositionSub
		{
			get { return decPositionSub; }
			set { decPositionSub = value; }
		}
    
		/// <summary>
		/// TaskSub
		/// </summary>
		public Nullable<decimal> TaskSub
		{
			get { return decTaskSub; }
			set { decTaskSub = value; }
		}
    
		/// <summary>
		/// ToxicSub
		/// </summary>
		public Nullable<decimal> ToxicSub
		{
			get { return decToxicSub; }
			set { decToxicSub = value; }
		}
    
		/// <summary>
		/// OtherSub
		/// </summary>
		public Nullable<decimal> OtherSub
		{
			get { return decOtherSub; }
			set { decOtherSub = value; }
		}
    
		/// <summary>
		/// Salary
		/// </summary>
		public Nullable<decimal> Salary
		{
			get { return decSalary; }
			set { decSalary = value; }
		}
    
		/// <summary>
		/// SalarySpecial
		/// </summary>
		public Nullable<decimal> SalarySpecial
		{
			get { return decSalarySpecial; }
			set { decSalarySpecial = value; }
		}
    
		/// <summary>
		/// ForeignLanguageSub
		/// </summary>
		public Nullable<decimal> ForeignLanguageSub
		{
			get { return decForeignLanguageSub; }
			set { decForeignLanguageSub = value; }
		}
    
		/// <summary>
		/// OilSub
		/// </summary>
		public Nullable<decimal> OilSub
		{
			get { return decOilSub; }
			set { decOilSub = value; }
		}
    
		/// <summary>
		/// DriverSub
		/// </summary>
		public Nullable<decimal> DriverSub
		{
			get { return decDriverSub; }
			set { decDriverSub = value; }
		}
    
		/// <summary>
		/// MobiSub
		/// </summary>
		public Nullable<decimal> MobiSub
		{
			get { return decMobiSub; }
			set { decMobiSub = value; }
		}
    
		/// <summary>
		/// SpecialSub
		/// </summary>
		public Nullable<decimal> SpecialSub
		{
			get { return decSpecialSub; }
			set { decSpecialSub = value; }
		}
    
		/// <summary>
		/// DiligenceSub
		/// </summary>
		public Nullable<decimal> DiligenceSub
		{
			get { return decDiligenceSub; }
			set { decDiligenceSub = value; }
		}
    
		/// <summary>
		/// TechnicalSub
		/// </summary>
		public Nullable<decimal> TechnicalSub
		{
			get { return decTechnicalSub; }
			set { decTechnicalSub = value; }
		}
    
		/// <summary>
		/// TotalSub
		/// </summary>
		public Nullable<decimal> TotalSub
		{
			get { return decTotalSub; }
			set { decTotalSub = value; }
		}
    
		/// <summary>
		/// IsActived
		/// </summary>
		public bool IsActived
		{
			// Add and Update send this as a plain bool, so a new object sends false unless it is
			// set.
			get { return bolIsActived; }
			set { bolIsActived = value; }
		}
    
		/// <summary>
		/// IsSigned
		/// </summary>
		public bool IsSigned
		{
			get { return bolIsSigned; }
			set { bolIsSigned = value; }
		}
    
		/// <summary>
		/// BeforeContractID
		/// </summary>
		public Nullable<long> BeforeContractID
		{
			get { return lngBeforeContractID; }
			set { lngBeforeContractID = value; }
		}
    
		/// <summary>
		/// Description
		/// </summary>
		public string Description
		{
			get { return strDescription; }
			set { strDescription = value; }
		}
    
		/// <summary>
		/// ExtensionDate
		/// </summary>
		public Nullable<DateTime> ExtensionDate
		{
			get { return dtmExtensionDate; }
			set { dtmExtensionDate = value; }
		}
    
		/// <summary>
		/// CreatedDate
		/// </summary>
		public Nullable<DateTime> CreatedDate
		{
			get { return dtmCreatedDate; }
			set { dtmCreatedDate = value; }
		}
    
		/// <summary>
		/// CreatedUser
		/// </summary>
		public string CreatedUser
		{
			get { return strCreatedUser; }
			set { strCreatedUser = value; }
		}
    
		/// <summary>
		/// UpdatedDate
		/// </summary>
		public Nullable<DateTime> UpdatedDate
		{
			get { return dtmUpdatedDate; }
			set { dtmUpdatedDate = value; }
		}
    
		/// <summary>
		/// UpdatedUser
		/// </summary>
		public string UpdatedUser
		{
			get { return strUpdatedUser; }
			set { strUpdatedUser = value; }
		}
    
		/// <summary>
		/// IsDeleted
		/// </summary>
		public bool IsDeleted
		{
			// Only Parse fills this from the database, and Add, Update and Delete never send it,
			// so setting it has no effect on the stored row through this class.
			get { return bolIsDeleted; }
			set { bolIsDeleted = value; }
		}
    
		/// <summary>
		/// DeletedDate
		/// </summary>
		public Nullable<DateTime> DeletedDate
		{
			get { return dtmDeletedDate; }
			set { dtmDeletedDate = value; }
		}
    
		/// <summary>
		/// DeletedUser
		/// </summary>
		public string DeletedUser
		{
			get { return strDeletedUser; }
			set { strDeletedUser = value; }
		}
    
		/// <summary>
		/// YearoldSub
		/// </summary>
		public Nullable<decimal> YearoldSub
		{
			get { return decYearoldSub; }
			set { decYearoldSub = value; }
		}
    

		/// <summary>
		/// JalvoZo.IData
		/// </summary>
		public JalvoZo.IData IDB
		{
			get { return objIData; }
			set 
			{
				// Assigning a non-null IData makes later calls reuse it without connecting or
				// disconnecting it, so the caller must connect it beforehand and owns closing it.
				// Assigning null returns to per-call connections but does not disconnect the
				// previous object.
				objIData = value;				
				// The flag follows only whether the value is null; nothing checks that the object
				// is connected or inside a transaction.
				bolIsExistIData = !(value == null);
			}
		}

		/// <summary>
		/// Error Exception
		/// </summary>
		public Exception ErrorException
		{
			// Holds the most recent exception caught by any method. Successful calls never clear
			// it, so an old error can remain after a later success unless the caller resets it
			// through this setter.
			get { return objErrorException; }
			set { objErrorException = value; }
		}
		#endregion
		#endregion
	
		#region Class Method
		
		/// <summary>
		/// Parse a IDataReader object to properties
		/// </summary>
		/// <param name="reader">IDataReader</param>
		/// <returns></returns>
		public bool Parse(IDataReader reader)
		{
			// Returns false only when a conversion or lookup throws. A reader whose columns match
			// none of the names below still returns true with nothing assigned.
			try
			{
				// Walks the reader's columns once each and tries every name check for each index,
				// so column order does not matter and columns with other names are ignored.
				// Example: a result with columns contractid, Salary and Extra sets lngContractID
				// and decSalary, because both sides are compared after ToUpper, and skips Extra.
				for (int iIndex = 0; iIndex < reader.FieldCount; iIndex++)
				{
					// After the name matches, the value is fetched again by the constant name
					// rather than by iIndex. A DBNull value keeps the field's current value
					// instead of setting it to null.
					if (reader.GetName(iIndex).ToUpper().Equals(C_ContractID.ToUpper()) && 
						!Convert.IsDBNull(reader[C_ContractID]))
						lngContractID = Convert.ToInt64(reader[C_ContractID]);
            
					if (reader.GetName(iIndex).ToUpper().Equals(C_EmployeeID.ToUpper()) && 
						!Convert.IsDBNull(reader[C_EmployeeID]))
						lngEmployeeID = Convert.ToInt64(reader[C_EmployeeID]);
            
					if (reader.GetName(iIndex).ToUpper().Equals(C_ContractNo.ToUpper()) && 
						!Convert.IsDBNull(reader[C_ContractNo]))
						strContractNo = Convert.ToString(reader[C_ContractNo]);
            
					if (reader.GetName(iIndex).ToUpper().Equals(C_SubContactNo.ToUpper()) && 
						!Convert.IsDBNull(reader[C_SubContactNo]))
						strSubContactNo = Convert.ToString(reader[C_SubContactNo]);
            
					if (reader.GetName(iIndex).ToUpper().Equals(C_ContractTypeID.ToUpper()) && 
						!Convert.IsDBNull(reader[C_ContractTypeID]))
						intContractTypeID = Convert.ToInt32(reader[C_ContractTypeID]);
            
					if (reader.GetName(iIndex).ToUpper().Equals(C_ContractDate.ToUpper()) && 
						!Convert.IsDBNull(reader[C_ContractDate]))
						dtmContractDate = Convert.ToDateTime(reader[C_ContractDate]);
            
					if (reader.GetName(iIndex).ToUpper().Equals(C_ExpiredDate.ToUpper()) && 
						!Convert.IsDBNull(reader[C_ExpiredDate]))
						dtmExpiredDate = Convert.ToDateTime(reader[C_ExpiredDate]);
            
					if (reader.GetName(iIndex).ToUpper().Equals(C_SalaryQuotaID.ToUpper()) && 
						!Convert.IsDBNull(reader[C_SalaryQuotaID]))
						intSalaryQuotaID = Convert.ToInt32(reader[C_SalaryQuotaID]);
            
					if (reader.GetName(iIndex).ToUpper().Equals(C_SalaryLevel.ToUpper()) && 
						!Convert.IsDBNull(reader[C_SalaryLevel]))
						intSalaryLevel = Convert.ToInt32(reader[C_SalaryLevel]);
            
					if (reader.GetName(iIndex).ToUpper().Equals(C_SalaryRatio.ToUpper()) && 
						!Convert.IsDBNull(reader[C_SalaryRatio]))
						decSalaryRatio = Convert.ToDecimal(reader[C_SalaryRatio]);
            
					if (reader.GetName(iIndex).ToUpper().Equals(C_OverFrameSub.ToUpper()) && 
						!Convert.IsDBNull(reader[C_OverFrameSub]))
						decOverFrameSub = Convert.ToDecimal(reader[C_OverFrameSub]);
            
					if (reader.GetName(iIndex).ToUpper().Equals(C_PositionSub.ToUpper()) && 
						!Convert.IsDBNull(reader[C_PositionSub]))
						decPositionSub = Convert.ToDecimal(reader[C_PositionSub]);
            
					if (reader.GetName(iIndex).ToUpper().Equals(C_TaskSub.ToUpper()) && 
						!Convert.IsDBNull(reader[C_TaskSub]))
						decTaskSub = Convert.ToDecimal(reader[C_TaskSub]);
            
					if (reader.GetName(iIndex).ToUpper().Equals(C_ToxicSub.ToUpper()) && 
						!Convert.IsDBNull(reader[C_ToxicSub]))
						decToxicSub = Convert.ToDecimal(reader[C_ToxicSub]);
            
					if (reader.GetName(iIndex).ToUpper().Equals(C_OtherSub.ToUpper()) && 
						!Convert.IsDBNull(reader[C_OtherSub]))
						decOtherSub = Convert.ToDecimal(reader[C_OtherSub]);
            
					if (reader.GetName(iIndex).ToUpper().Equals(C_Salary.ToUpper()) && 
						!Convert.IsDBNull(reader[C_Salary]))
						decSalary = Convert.ToDecimal(reader[C_Salary]);
            
					if (reader.GetName(iIndex).ToUpper().Equals(C_SalarySpecial.ToUpper()) && 
						!Convert.IsDBNull(reader[C_SalarySpecial]))
						decSalarySpecial = Convert.ToDecimal(reader[C_SalarySpecial]);
            
					if (reader.GetName(iIndex).ToUpper().Equals(C_ForeignLanguageSub.ToUpper()) && 
						!Convert.IsDBNull(reader[C_ForeignLanguageSub]))
						decForeignLanguageSub = Convert.ToDecimal(reader[C_ForeignLanguageSub]);
            
					if (reader.GetName(iIndex).ToUpper().Equals(C_OilSub.ToUpper()) && 
						!Convert.IsDBNull(reader[C_OilSub]))
						decOilSub = Convert.ToDecimal(reader[C_OilSub]);
            
					if (reader.GetName(iIndex).ToUpper().Equals(C_DriverSub.ToUpper()) && 
						!Convert.IsDBNull(reader[C_DriverSub]))
						decDriverSub = Convert.ToDecimal(reader[C_DriverSub]);
            
					if (reader.GetName(iIndex).ToUpper().Equals(C_MobiSub.ToUpper()) && 
						!Convert.IsDBNull(reader[C_MobiSub]))
						decMobiSub = Convert.ToDecimal(reader[C_MobiSub]);
            
					if (reader.GetName(iIndex).ToUpper().Equals(C_SpecialSub.ToUpper()) && 
						!Convert.IsDBNull(reader[C_SpecialSub]))
						decSpecialSub = Convert.ToDecimal(reader[C_SpecialSub]);
            
					if (reader.GetName(iIndex).ToUpper().Equals(C_DiligenceSub.ToUpper()) && 
						!Convert.IsDBNull(reader[C_DiligenceSub]))
						decDiligenceSub = Convert.ToDecimal(reader[C_DiligenceSub]);
            
					if (reader.GetName(iIndex).ToUpper().Equals(C_TechnicalSub.ToUpper()) && 
						!Convert.IsDBNull(reader[C_TechnicalSub]))
						decTechnicalSub = Convert.ToDecimal(reader[C_TechnicalSub]);
            
					if (reader.GetName(iIndex).ToUpper().Equals(C_TotalSub.ToUpper()) && 
						!Convert.IsDBNull(reader[C_TotalSub]))
						decTotalSub = Convert.ToDecimal(reader[C_TotalSub]);
            
					// Convert.ToBoolean accepts a bit column directly and turns a numeric value
					// into true when it is non-zero, so 1 gives true and 0 gives false.
					if (reader.GetName(iIndex).ToUpper().Equals(C_IsActived.ToUpper()) && 
						!Convert.IsDBNull(reader[C_IsActived]))
						bolIsActived = Convert.ToBoolean(reader[C_IsActived]);
            
					if (reader.GetName(iIndex).ToUpper().Equals(C_IsSigned.ToUpper()) && 
						!Convert.IsDBNull(reader[C_IsSigned]))
						bolIsSigned = Convert.ToBoolean(reader[C_IsSigned]);
            
					if (reader.GetName(iIndex).ToUpper().Equals(C_BeforeContractID.ToUpper()) && 
						!Convert.IsDBNull(reader[C_BeforeContractID]))
						lngBeforeContractID = Convert.ToInt64(reader[C_BeforeContractID]);
            
					if (reader.GetName(iIndex).ToUpper().Equals(C_Description.ToUpper()) && 
						!Convert.IsDBNull(reader[C_Description]))
						strDescription = Convert.ToString(reader[C_Description]);
            
					if (reader.GetName(iIndex).ToUpper().Equals(C_ExtensionDate.ToUpper()) && 
						!Convert.IsDBNull(reader[C_ExtensionDate]))
						dtmExtensionDate = Convert.ToDateTime(reader[C_ExtensionDate]);
            
					if (reader.GetName(iIndex).ToUpper().Equals(C_CreatedDate.ToUpper()) && 
						!Convert.IsDBNull(reader[C_CreatedDate]))
						dtmCreatedDate = Convert.ToDateTime(reader[C_CreatedDate]);
            
					if (reader.GetName(iIndex).ToUpper().Equals(C_CreatedUser.ToUpper()) && 
						!Convert.IsDBNull(reader[C_CreatedUser]))
						strCreatedUser = Convert.ToString(reader[C_CreatedUser]);
            
					if (reader.GetName(iIndex).ToUpper().Equals(C_UpdatedDate.ToUpper()) && 
						!Convert.IsDBNull(reader[C_UpdatedDate]))
						dtmUpdatedDate = Convert.ToDateTime(reader[C_UpdatedDate]);
            
					if (reader.GetName(iIndex).ToUpper().Equals(C_UpdatedUser.ToUpper()) && 
						!Convert.IsDBNull(reader[C_UpdatedUser]))
						strUpdatedUser = Convert.ToString(reader[C_UpdatedUser]);
            
					if (reader.GetName(iIndex).ToUpper().Equals(C_IsDeleted.ToUpper()) && 
						!Convert.IsDBNull(reader[C_IsDeleted]))
						bolIsDeleted = Convert.ToBoolean(reader[C_IsDeleted]);
            
					if (reader.GetName(iIndex).ToUpper().Equals(C_DeletedDate.ToUpper()) && 
						!Convert.IsDBNull(reader[C_DeletedDate]))
						dtmDeletedDate = Convert.ToDateTime(reader[C_DeletedDate]);
            
					if (reader.GetName(iIndex).ToUpper().Equals(C_DeletedUser.ToUpper()) && 
						!Convert.IsDBNull(reader[C_DeletedUser]))
						strDeletedUser = Convert.ToString(reader[C_DeletedUser]);
            
					if (reader.GetName(iIndex).ToUpper().Equals(C_YearoldSub.ToUpper()) && 
						!Convert.IsDBNull(reader[C_YearoldSub]))
						decYearoldSub = Convert.ToDecimal(reader[C_YearoldSub]);
            
				}

				return true;
			}
			catch (Exception ex)
			{
                // A conversion error stops the loop partway, so columns already visited keep their
                // new values and later ones keep their old values. Parse never touches the
                // connection, so it attempts no rollback.
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong HRS_Contract", ex);
                objErrorException = ex;
                return false;
			}			
		}

		/// <summary>
		/// Parse a DataRow object to properties
		/// </summary>
		/// <param name="drw">DataRow</param>
		/// <returns></returns>
		public bool Parse(DataRow drw)
		{
      // Unlike the reader overload, this reads every column by name without checking that it
      // exists, so the row's table must contain all the names. DataRow throws for a missing
      // column, and the catch is reached after the earlier fields have already been assigned.
      try
       {
            // Each step copies one column only when it is not DBNull, so, as with the reader
            // overload, a null value keeps the field's current value.
            if (!Convert.IsDBNull(drw[C_ContractID]))
                lngContractID = Convert.ToInt64(drw[C_ContractID]);
            
            if (!Convert.IsDBNull(drw[C_EmployeeID]))
                lngEmployeeID = Convert.ToInt64(drw[C_EmployeeID]);
            
            if (!Convert.IsDBNull(drw[C_ContractNo]))
                strContractNo = Convert.ToString(drw[C_ContractNo]);
            
            if (!Convert.IsDBNull(drw[C_SubContactNo]))
                strSubContactNo = Convert.ToString(drw[C_SubContactNo]);
            
            if (!Convert.IsDBNull(drw[C_ContractTypeID]))
                intContractTypeID = Convert.ToInt32(drw[C_ContractTypeID]);
            
            if (!Convert.IsDBNull(drw[C_ContractDate]))
                dtmContractDate = Convert.ToDateTime(drw[C_ContractDate]);
            
            if (!Convert.IsDBNull(drw[C_ExpiredDate]))
                dtmExpiredDate = Convert.ToDateTime(drw[C_ExpiredDate]);
            
            if (!Convert.IsDBNull(drw[C_SalaryQuotaID]))
                intSalaryQuotaID = Convert.ToInt32(drw[C_SalaryQuotaID]);
            
            if (!Convert.IsDBNull(drw[C_SalaryLevel]))
                intSalaryLevel = Convert.ToInt32(drw[C_SalaryLevel]);
            
            if (!Convert.IsDBNull(drw[C_SalaryRatio]))
                decSalaryRatio = Convert.ToDecimal(drw[C_SalaryRatio]);
            
            if (!Convert.IsDBNull(drw[C_OverFrameSub]))
                decOverFrameSub = Convert.ToDecimal(drw[C_OverFrameSub]);
            
            if (!Convert.IsDBNull(drw[C_PositionSub]))
                decPositionSub = Convert.ToDecimal(drw[C_PositionSub]);
            
            if (!Convert.IsDBNull(drw[C_TaskSub]))
                decTaskSub = Convert.ToDecimal(drw[C_TaskSub]);
            
            if (!Convert.IsDBNull(drw[C_ToxicSub]))
                decToxicSub = Convert.ToDecimal(drw[C_ToxicSub]);
            
            if (!Convert.IsDBNull(drw[C_OtherSub]))
                decOtherSub = Convert.ToDecimal(drw[C_OtherSub]);
            
            if (!Convert.IsDBNull(drw[C_Salary]))
                decSalary = Convert.ToDecimal(drw[C_Salary]);
            
            if (!Convert.IsDBNull(drw[C_SalarySpecial]))
                decSalarySpecial = Convert.ToDecimal(drw[C_SalarySpecial]);
            
            if (!Convert.IsDBNull(drw[C_ForeignLanguageSub]))
                decForeignLanguageSub = Convert.ToDecimal(drw[C_ForeignLanguageSub]);
            
            if (!Convert.IsDBNull(drw[C_OilSub]))
                decOilSub = Convert.ToDecimal(drw[C_OilSub]);
            
            if (!Convert.IsDBNull(drw[C_DriverSub]))
                decDriverSub = Convert.ToDecimal(drw[C_DriverSub]);
            
            if (!Convert.IsDBNull(drw[C_MobiSub]))
                decMobiSub = Convert.ToDecimal(drw[C_MobiSub]);
            
            if (!Convert.IsDBNull(drw[C_SpecialSub]))
                decSpecialSub = Convert.ToDecimal(drw[C_SpecialSub]);
            
            if (!Convert.IsDBNull(drw[C_DiligenceSub]))
                decDiligenceSub = Convert.ToDecimal(drw[C_DiligenceSub]);
            
            if (!Convert.IsDBNull(drw[C_TechnicalSub]))
                decTechnicalSub = Convert.ToDecimal(drw[C_TechnicalSub]);
            
            if (!Convert.IsDBNull(drw[C_TotalSub]))
                decTotalSub = Convert.ToDecimal(drw[C_TotalSub]);
            
            if (!Convert.IsDBNull(drw[C_IsActived]))
                bolIsActived = Convert.ToBoolean(drw[C_IsActived]);
            
            if (!Convert.IsDBNull(drw[C_IsSigned]))
                bolIsSigned = Convert.ToBoolean(drw[C_IsSigned]);
            
            if (!Convert.IsDBNull(drw[C_BeforeContractID]))
                lngBeforeContractID = Convert.ToInt64(drw[C_BeforeContractID]);
            
            if (!Convert.IsDBNull(drw[C_Description]))
                strDescription = Convert.ToString(drw[C_Description]);
            
            if (!Convert.IsDBNull(drw[C_ExtensionDate]))
                dtmExtensionDate = Convert.ToDateTime(drw[C_ExtensionDate]);
            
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
            
            if (!Convert.IsDBNull(drw[C_YearoldSub]))
                decYearoldSub = Convert.ToDecimal(drw[C_YearoldSub]);
            
            // Fields are assigned top to bottom, so after a failure the position of the failing
            // column decides which fields were already changed.
            return true;
        }
			catch (Exception ex)
			{
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong HRS_Contract", ex);
                objErrorException = ex;
                return false;
			}			
		}
		
		/// <summary>
		/// Get an HRS_Contract by PK
		/// </summary>
		/// <returns></returns>
		public bool Get()
		{
			// Loads the row whose key is lngContractID from HRS_Contract_GET into this same
			// object. When the procedure returns no row, the method returns false without setting
			// ErrorException, so false alone does not separate not-found from failure.
			bool CheckIDBExist = bolIsExistIData;
			if (!CheckIDBExist) objIData = JalvoZo.Data.CreateData();
			try
			{
				IDataReader reader;
				objIData.CreateNewStoredProcedure("HRS_Contract_GET");
				objIData.AddParameter(P_ContractID, lngContractID);
				reader = objIData.ExecStoreToDataReader();
				// Only the first row is used; if several rows come back for one key, just the
				// first is loaded.
				if (reader.Read())
					if (Parse(reader))
					{
						// The reader is closed on both normal return paths before the finally
						// block disconnects a per-call connection.
						reader.Close();
						return true;
					}

				reader.Close();
				return false;
			}
			catch (Exception ex)
			{
				if (bolIsExistIData) RollBackTransaction();
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi nạp thông tin HRS_Contract", ex);
                objErrorException = ex;
				return false;
			}
			finally
			{
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}

		/// <summary>
		/// Get an HRS_Contract object by PK
		/// </summary>
		/// <param name="lngContractID"></param>
		/// <returns></returns>
		public HRS_Contract Get(Nullable<long> lngContractID)
		{
			// Builds a separate object instead of loading into this one, so this instance's fields
			// stay unchanged. The new object shares the connection only when one is active here.
			HRS_Contract objHRS_Contract = new HRS_Contract();
			// Assigning objIData through IDB makes the new object run inside the same transaction
			// and skip its own connect and disconnect.
			if (bolIsExistIData) objHRS_Contract.IDB = objIData;
			objHRS_Contract.ContractID = lngContractID;
			if (objHRS_Contract.Get())
				return objHRS_Contract;
			
			// Copying the child's error makes it visible on this object; it is null when the child
			// only found no row.
			objErrorException = objHRS_Contract.ErrorException;
			// If the child rolled back the shared transaction, that rollback already disconnected
			// the shared IData, so this object drops its flag too. Example: inside a transaction,
			// an exception from the procedure call clears the child's flag and this line clears
			// ours, while a not-found result leaves both flags true.
			if (!objHRS_Contract.bolIsExistIData) bolIsExistIData = false;

			// Null covers both the not-found and the failure case; check ErrorException to tell
			// them apart.
			return null;			
		}
		#endregion

		#region Class Method
		/// <summary>
		/// Excute a stored procedure
		/// </summary>
		/// <param name="storeName">Store Procedure name</param>
		/// <param name="pars">parameters</param>
		/// <returns></returns>
		public bool ExecNonQuery(string storeName, params object[] pars)
		{
			// Runs any named procedure with the caller's arguments handed to AddParameter as one
			// array, unchanged and unchecked here. Returns true when nothing throws, with the same
			// connection handling as the fixed-procedure methods.
			bool CheckIDBExist = bolIsExistIData;
			if (!CheckIDBExist) objIData = JalvoZo.Data.CreateData();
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
                // The procedure name goes into the logged message because this method serves many
                // different procedures.
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong HRS_Contract", ex);
                objErrorException = ex;
				return false;
			}
			finally
			{
				if (!bolIsExistIData) objIData.Disconnect();
			}			
		}

		/// <summary>
		/// Get a data table with a special stored procedure
		/// </summary>
		/// <param name="storeName">stored procedure's name that SELECT returns a data table</param>
		/// <param name="pars">a list of parameters</param>
		/// <returns></returns>
		public DataTable GetDataTable(string storeName, params object[] pars)
		{
			// Same connection handling as ExecNonQuery, but returns the procedure's result as a
			// DataTable; null means an exception was caught and stored.
			bool CheckIDBExist = bolIsExistIData;
			if (!CheckIDBExist) objIData = JalvoZo.Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure(storeName);
				objIData.AddParameter(pars);
				// A DataTable is an in-memory copy, so the returned table stays usable after the
				// finally block closes a per-call connection.
				return objIData.ExecStoreToDataTable();
			}
			catch (Exception ex)
			{
				if (bolIsExistIData) RollBackTransaction();
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong HRS_Contract", ex);
                objErrorException = ex;
				return null;
			}
			finally
			{
				if (!bolIsExistIData) objIData.Disconnect();
			}			
		}

		/// <summary>
		/// Get all HRS_Contract
		/// </summary>
		/// <returns></returns>
    public DataTable GetAll()
	{
		// Passes no arguments, so an empty params array still reaches AddParameter.
		return GetDataTable("HRS_Contract_GETALL");
	}

	/// <summary>
	/// Search over HRS_Contract
	/// </summary>
		/// <param name="pars">a list of parameters</param>
		/// <returns></returns>
	public DataTable Search(params object[] pars)
	{
		// The caller's arguments are forwarded unchanged, so their order and form must match what
		// HRS_Contract_SEARCH expects.
		return GetDataTable("HRS_Contract_SEARCH", pars);
	}

		/// <summary>
		/// Add a new HRS_Contract
		/// </summary>
		/// <returns></returns>
		public bool Add()
		{
			// Inserts a new row from the current fields through HRS_Contract_ADD. ContractID is
			// not sent; the procedure's result becomes the new key, so the object can be passed
			// straight to Update or Delete afterwards.
			bool CheckIDBExist = bolIsExistIData;
			if (!CheckIDBExist) objIData = JalvoZo.Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("HRS_Contract_ADD");
				// Parameters are added by name. A nullable field left null hands null to
				// AddParameter, while the bool flags always send true or false.
				objIData.AddParameter(P_EmployeeID, lngEmployeeID);
				objIData.AddParameter(P_ContractNo, strContractNo);
				objIData.AddParameter(P_SubContactNo, strSubContactNo);
				objIData.AddParameter(P_ContractTypeID, intContractTypeID);
				objIData.AddParameter(P_ContractDate, dtmContractDate);
				objIData.AddParameter(P_ExpiredDate, dtmExpiredDate);
				objIData.AddParameter(P_SalaryQuotaID, intSalaryQuotaID);
				objIData.AddParameter(P_SalaryLevel, intSalaryLevel);
				objIData.AddParameter(P_SalaryRatio, decSalaryRatio);
				objIData.AddParameter(P_OverFrameSub, decOverFrameSub);
				objIData.AddParameter(P_PositionSub, decPositionSub);
				objIData.AddParameter(P_TaskSub, decTaskSub);
				objIData.AddParameter(P_ToxicSub, decToxicSub);
				objIData.AddParameter(P_OtherSub, decOtherSub);
				objIData.AddParameter(P_Salary, decSalary);
				objIData.AddParameter(P_SalarySpecial, decSalarySpecial);
				objIData.AddParameter(P_ForeignLanguageSub, decForeignLanguageSub);
				objIData.AddParameter(P_OilSub, decOilSub);
				objIData.AddParameter(P_DriverSub, decDriverSub);
				objIData.AddParameter(P_MobiSub, decMobiSub);
				objIData.AddParameter(P_SpecialSub, decSpecialSub);
				objIData.AddParameter(P_DiligenceSub, decDiligenceSub);
				objIData.AddParameter(P_TechnicalSub, decTechnicalSub);
				objIData.AddParameter(P_TotalSub, decTotalSub);
				objIData.AddParameter(P_IsActived, bolIsActived);
				objIData.AddParameter(P_IsSigned, bolIsSigned);
				objIData.AddParameter(P_BeforeContractID, lngBeforeContractID);
				objIData.AddParameter(P_Description, strDescription);
				objIData.AddParameter(P_ExtensionDate, dtmExtensionDate);
				// CreatedUser is the only audit value sent from here; no created date is supplied
				// by this method.
				objIData.AddParameter(P_CreatedUser, strCreatedUser);
				objIData.AddParameter(P_YearoldSub, decYearoldSub);
				// The result is converted with Convert.ToInt64, and a non-numeric result throws
				// into the catch block, returning false with lngContractID unchanged. Example: a
				// result of "1532" sets lngContractID to 1532.
				lngContractID = Convert.ToInt64(objIData.ExecStoreToString());
				return true;
			}
			catch (Exception ex)
			{
				// Inside a shared transaction, a failed insert rolls back everything done on that
				// transaction, not just this insert.
				if (bolIsExistIData) RollBackTransaction();
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi thêm thông tin HRS_Contract", ex);
                objErrorException = ex;
				return false;
			}
			finally
			{
				if (!bolIsExistIData) objIData.Disconnect();
			}			
		}

		/// <summary>
		/// Update an HRS_Contract by PK
		/// </summary>
		/// <returns></returns>
		public bool Update()
		{
			// Writes every editable field back to the row keyed by lngContractID through
			// HRS_Contract_EDIT. On a fresh object, the procedure receives nulls and false flags
			// for every field not set, so load the row first with Get or Parse before changing a
			// few fields.
			bool CheckIDBExist = bolIsExistIData;
			if (!CheckIDBExist) objIData = JalvoZo.Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("HRS_Contract_EDIT");
				objIData.AddParameter(P_ContractID, lngContractID);
				objIData.AddParameter(P_EmployeeID, lngEmployeeID);
				objIData.AddParameter(P_ContractNo, strContractNo);
				objIData.AddParameter(P_SubContactNo, strSubContactNo);
				objIData.AddParameter(P_ContractTypeID, intContractTypeID);
				objIData.AddParameter(P_ContractDate, dtmContractDate);
				objIData.AddParameter(P_ExpiredDate, dtmExpiredDate);
				objIData.AddParameter(P_SalaryQuotaID, intSalaryQuotaID);
				objIData.AddParameter(P_SalaryLevel, intSalaryLevel);
				objIData.AddParameter(P_SalaryRatio, decSalaryRatio);
				objIData.AddParameter(P_OverFrameSub, decOverFrameSub);
				objIData.AddParameter(P_PositionSub, decPositionSub);
				objIData.AddParameter(P_TaskSub, decTaskSub);
				objIData.AddParameter(P_ToxicSub, decToxicSub);
				objIData.AddParameter(P_OtherSub, decOtherSub);
				objIData.AddParameter(P_Salary, decSalary);
				objIData.AddParameter(P_SalarySpecial, decSalarySpecial);
				objIData.AddParameter(P_ForeignLanguageSub, decForeignLanguageSub);
				objIData.AddParameter(P_OilSub, decOilSub);
				objIData.AddParameter(P_DriverSub, decDriverSub);
				objIData.AddParameter(P_MobiSub, decMobiSub);
				objIData.AddParameter(P_SpecialSub, decSpecialSub);
				objIData.AddParameter(P_DiligenceSub, decDiligenceSub);
				objIData.AddParameter(P_TechnicalSub, decTechnicalSub);
				objIData.AddParameter(P_TotalSub, decTotalSub);
				objIData.AddParameter(P_IsActived, bolIsActived);
				objIData.AddParameter(P_IsSigned, bolIsSigned);
				objIData.AddParameter(P_BeforeContractID, lngBeforeContractID);
				objIData.AddParameter(P_Description, strDescription);
				objIData.AddParameter(P_ExtensionDate, dtmExtensionDate);
				// UpdatedUser is the only audit value sent; CreatedUser is not among the
				// parameters, so Update cannot change it.
				objIData.AddParameter(P_UpdatedUser, strUpdatedUser);
				objIData.AddParameter(P_YearoldSub, decYearoldSub);
				// Success means only that no exception occurred; nothing checks whether a row
				// matched the key.
				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception ex)
			{
				if (bolIsExistIData) RollBackTransaction();
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi cập nhật thông tin HRS_Contract", ex);
                objErrorException = ex;
				return false;
			}
			finally
			{
				if (!bolIsExistIData) objIData.Disconnect();
			}			
		}

		/// <summary>
		/// Delete an HRS_Contract by PK
		/// </summary>
		/// <returns></returns>
		public bool Delete()
		{
			// Sends only lngContractID and strDeletedUser to HRS_Contract_DELETE. IsDeleted,
			// DeletedDate and the other fields on this object are not changed afterwards.
			bool CheckIDBExist = bolIsExistIData;
			if (!CheckIDBExist) objIData = JalvoZo.Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("HRS_Contract_DELETE");
				objIData.AddParameter(P_ContractID, lngContractID);
				objIData.AddParameter(P_DeletedUser, strDeletedUser);
				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception ex)
			{
				if (bolIsExistIData) RollBackTransaction();
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi xóa thông tin HRS_Contract", ex);
                objErrorException = ex;
				return false;
			}
			finally
			{
				if (!bolIsExistIData) objIData.Disconnect();
			}			
		}

		/// <summary>
		/// Delete an HRS_Contract by PK
		/// </summary>
		/// <param name="lngContractID"></param>
		/// <param name="strDeletedUser"></param>
		/// <returns></returns>
		public bool Delete(Nullable<long> lngContractID, string strDeletedUser)
		{
			// Overwrites this object's key and deleting user before delegating, so afterwards the
			// instance refers to the contract just deleted.
			this.lngContractID = lngContractID;
			this.strDeletedUser = strDeletedUser;
			return Delete();
		}

		/// <summary>
		/// Begin a transaction
		/// </summary>
		/// <returns></returns>
		public bool BeginTransaction()
		{
			// Always creates a new IData and replaces any existing objIData without disconnecting
			// it, so call this only when no shared connection is open.
			objIData = JalvoZo.Data.CreateData();
			try
			{
				objIData.Connect();
				objIData.BeginTransaction();
				// The flag is set only after both Connect and BeginTransaction succeed, so later
				// calls share the connection only when a transaction has actually started.
				bolIsExistIData = true;
				return true;
			}
			catch (Exception ex)
			{
				// Unlike the other methods, this one stores the failure without logging it through
				// SystemError.
				objErrorException = ex;
				return false;
			}
		}

		/// <summary>
		/// Commit a transaction
		/// </summary>
		public void CommitTransaction()
		{
			// Requires an IData set by BeginTransaction or IDB, because a null objIData throws
			// here and nothing catches it. After the commit, the connection is closed and the flag
			// cleared, so later calls go back to per-call connections.
			objIData.CommitTransaction();			
			objIData.Disconnect();
			bolIsExistIData = false;
		}

		/// <summary>
		/// Rollback a transaction
		/// </summary>
		public void RollBackTransaction()
		{
			// Also called from the catch blocks while a shared connection is active. It closes
			// that connection and clears the flag, and an exception from the rollback itself is
			// not caught here, so inside a catch block it escapes the calling method.
			objIData.RollBackTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}
		#endregion
	}
}
