using System;
using System.Data;

namespace SimsObject
{
	/// <summary>
	/// Store database	: SIM_RegisterGraduationPractice
	/// </summary>


	public class SIM_RegisterGraduationPractice
	{	
	
		#region Declare variables

		/// <summary>
		/// Nullable fields start as null so Add and Update can pass "not set" through to the stored
		/// procedure instead of a default such as 0 or DateTime.MinValue.
		/// </summary>
		private long? lngRegisterGraduationPracticeID=null;
		private long? lngStudentID=null;
		private DateTime? dtmDate=null;
		private int? intYearID=null;
		private int? intSemester=null;
		private decimal? decMoney=null;
		private string strDescription=null;
		private DateTime? dtmCreatedDate=null;
		private string strCreatedUser=null;
		private DateTime? dtmUpdatedDate=null;
		private string strUpdatedUser=null;
		/// <summary>
		/// When bolIsExistIData is false, each data call creates its own connection here and
		/// disconnects in its finally block; when true, the shared connection stays open until
		/// commit or rollback.
		/// </summary>
		private JalvoZo.IData objIData = null;
		private bool bolIsExistIData = false;
		private Exception objErrorException=null;

		#endregion

		#region public property and Parameter name in table [SIM_RegisterGraduationPractice]
		/// <summary>
		/// Parameter for [RegisterGraduationPracticeID] collumn
		/// </summary>
		public const string P_RegisterGraduationPracticeID = "@RegisterGraduationPracticeID";
		/// <summary>
		/// Parameter for [StudentID] collumn
		/// </summary>
		public const string P_StudentID = "@StudentID";
		/// <summary>
		/// Parameter for [Date] collumn
		/// </summary>
		public const string P_Date = "@Date";
		/// <summary>
		/// Parameter for [YearID] collumn
		/// </summary>
		public const string P_YearID = "@YearID";
		/// <summary>
		/// Parameter for [Semester] collumn
		/// </summary>
		public const string P_Semester = "@Semester";
		/// <summary>
		/// Parameter for [Money] collumn
		/// </summary>
		public const string P_Money = "@Money";
		/// <summary>
		/// Parameter for [Description] collumn
		/// </summary>
		public const string P_Description = "@Description";
		/// <summary>
		/// Parameter for [CreatedDate] collumn
		/// </summary>
		public const string P_CreatedDate = "@CreatedDate";
		/// <summary>
		/// Parameter for [CreatedUser] collumn
		/// </summary>
		public const string P_CreatedUser = "@CreatedUser";
		/// <summary>
		/// Parameter for [UpdatedDate] collumn
		/// </summary>
		public const string P_UpdatedDate = "@UpdatedDate";
		/// <summary>
		/// Parameter for [UpdatedUser] collumn
		/// </summary>
		public const string P_UpdatedUser = "@UpdatedUser";

		/// <summary>
		/// Name for [RegisterGraduationPracticeID] collumn
		/// </summary>
		public const string C_RegisterGraduationPracticeID = "RegisterGraduationPracticeID";
		/// <summary>
		/// Name for [StudentID] collumn
		/// </summary>
		public const string C_StudentID = "StudentID";
		/// <summary>
		/// Name for [Date] collumn
		/// </summary>
		public const string C_Date = "Date";
		/// <summary>
		/// Name for [YearID] collumn
		/// </summary>
		public const string C_YearID = "YearID";
		/// <summary>
		/// Name for [Semester] collumn
		/// </summary>
		public const string C_Semester = "Semester";
		/// <summary>
		/// Name for [Money] collumn
		/// </summary>
		public const string C_Money = "Money";
		/// <summary>
		/// Name for [Description] collumn
		/// </summary>
		public const string C_Description = "Description";
		/// <summary>
		/// Name for [CreatedDate] collumn
		/// </summary>
		public const string C_CreatedDate = "CreatedDate";
		/// <summary>
		/// Name for [CreatedUser] collumn
		/// </summary>
		public const string C_CreatedUser = "CreatedUser";
		/// <summary>
		/// Name for [UpdatedDate] collumn
		/// </summary>
		public const string C_UpdatedDate = "UpdatedDate";
		/// <summary>
		/// Name for [UpdatedUser] collumn
		/// </summary>
		public const string C_UpdatedUser = "UpdatedUser";
			/// <summary>
        /// RegisterGraduationPracticeID
        /// </summary>
		public long? RegisterGraduationPracticeID
		{
			set{ lngRegisterGraduationPracticeID = value;}
			get{return lngRegisterGraduationPracticeID;}
		}
		/// <summary>
        /// StudentID
        /// </summary>
		public long? StudentID
		{
			set{ lngStudentID = value;}
			get{return lngStudentID;}
		}
		/// <summary>
        /// Date
        /// </summary>
		public DateTime? Date
		{
			set{ dtmDate = value;}
			get{return dtmDate;}
		}
		/// <summary>
        /// YearID
        /// </summary>
		public int? YearID
		{
			set{ intYearID = value;}
			get{return intYearID;}
		}
		/// <summary>
        /// Semester
        /// </summary>
		public int? Semester
		{
			set{ intSemester = value;}
			get{return intSemester;}
		}
		/// <summary>
        /// Money
        /// </summary>
		public decimal? Money
		{
			set{ decMoney = value;}
			get{return decMoney;}
		}
		/// <summary>
        /// Description
        /// </summary>
		public string Description
		{
			set{ strDescription = value;}
			get{return strDescription;}
		}
		/// <summary>
        /// CreatedDate
        /// </summary>
		public DateTime? CreatedDate
		{
			set{ dtmCreatedDate = value;}
			get{return dtmCreatedDate;}
		}
		/// <summary>
        /// CreatedUser
        /// </summary>
		public string CreatedUser
		{
			set{ strCreatedUser = value;}
			get{return strCreatedUser;}
		}
		/// <summary>
        /// UpdatedDate
        /// </summary>
		public DateTime? UpdatedDate
		{
			set{ dtmUpdatedDate = value;}
			get{return dtmUpdatedDate;}
		}
		/// <summary>
        /// UpdatedUser
        /// </summary>
		public string UpdatedUser
		{
			set{ strUpdatedUser = value;}
			get{return strUpdatedUser;}
		}
		/// <summary>
		/// Set or get JalvoZo.IData (used when create new transaction)
		/// If your procedure use data outside (like insert to 2 table or more) then use this property
		/// </summary>
		public JalvoZo.IData IDB
		{
			// Assigning a non-null object joins this instance to an outside connection or
			// transaction, so the data calls stop opening and closing their own connections;
			// assigning null returns to per-call connections.
			set{ objIData = value; bolIsExistIData = value==null?false:true;}
			get {return objIData;}
		}
		/// <summary>
		/// Last error exception
		/// </summary>
		public Exception ErrorException
		{
			set{ objErrorException = value;}
			get{return objErrorException;}
		}

		#endregion

		#region Constructor

		public SIM_RegisterGraduationPractice()
		{
		}

		public SIM_RegisterGraduationPractice(long? lngRegisterGraduationPracticeID)
		{
			this.lngRegisterGraduationPracticeID = lngRegisterGraduationPracticeID;
			// The constructor ignores the result of Get; callers must check ErrorException or a
			// loaded field to know whether the record was found.
			Get();
		}

		#endregion

		#region Get Single Object
		/// <summary>
		/// Get 1 record
		/// </summary>
        ///<returns>Boolean</returns> 
		public bool Parse(IDataReader reader)
		{
			try
			{
				// Matching is by column name, ignoring case, so the reader may return the columns
				// in any order or leave some out; missing or DBNull columns keep the field's
				// current value.
				for(int i=0;i<reader.FieldCount;i++)
				{
						
					if(reader.GetName(i).ToUpper().Equals(C_RegisterGraduationPracticeID.ToUpper()) && !Convert.IsDBNull(reader[C_RegisterGraduationPracticeID]))
							lngRegisterGraduationPracticeID = Convert.ToInt64(reader[C_RegisterGraduationPracticeID]);
						
					if(reader.GetName(i).ToUpper().Equals(C_StudentID.ToUpper()) && !Convert.IsDBNull(reader[C_StudentID]))
							lngStudentID = Convert.ToInt64(reader[C_StudentID]);
						
					if(reader.GetName(i).ToUpper().Equals(C_Date.ToUpper()) && !Convert.IsDBNull(reader[C_Date]))
							dtmDate = Convert.ToDateTime(reader[C_Date]);
						
					if(reader.GetName(i).ToUpper().Equals(C_YearID.ToUpper()) && !Convert.IsDBNull(reader[C_YearID]))
							intYearID = Convert.ToInt32(reader[C_YearID]);
						
					if(reader.GetName(i).ToUpper().Equals(C_Semester.ToUpper()) && !Convert.IsDBNull(reader[C_Semester]))
							intSemester = Convert.ToInt32(reader[C_Semester]);
						
					if(reader.GetName(i).ToUpper().Equals(C_Money.ToUpper()) && !Convert.IsDBNull(reader[C_Money]))
							decMoney = Convert.ToDecimal(reader[C_Money]);
						
					if(reader.GetName(i).ToUpper().Equals(C_Description.ToUpper()) && !Convert.IsDBNull(reader[C_Description]))
							strDescription = Convert.ToString(reader[C_Description]);
						
					if(reader.GetName(i).ToUpper().Equals(C_CreatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedDate]))
							dtmCreatedDate = Convert.ToDateTime(reader[C_CreatedDate]);
						
					if(reader.GetName(i).ToUpper().Equals(C_CreatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedUser]))
							strCreatedUser = Convert.ToString(reader[C_CreatedUser]);
						
					if(reader.GetName(i).ToUpper().Equals(C_UpdatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedDate]))
							dtmUpdatedDate = Convert.ToDateTime(reader[C_UpdatedDate]);
						
					if(reader.GetName(i).ToUpper().Equals(C_UpdatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedUser]))
							strUpdatedUser = Convert.ToString(reader[C_UpdatedUser]);
										}
				return true;				
			}
			catch(Exception objEx)
			{
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong SIM_RegisterGraduationPractice", objEx);
				objErrorException = objEx;
				return false;
			}
		}
		/// <summary>
		/// Get 1 record
		/// </summary>
        ///<returns>Boolean</returns> 
		public bool Parse(DataRow drw)
		{
			try
			{
						
				// Unlike the reader overload, a DataRow without one of these columns throws, and
				// the method returns false with ErrorException set.
				if(!Convert.IsDBNull(drw[C_RegisterGraduationPracticeID]))
						lngRegisterGraduationPracticeID = Convert.ToInt64(drw[C_RegisterGraduationPracticeID]);
						
				if(!Convert.IsDBNull(drw[C_StudentID]))
						lngStudentID = Convert.ToInt64(drw[C_StudentID]);
						
				if(!Convert.IsDBNull(drw[C_Date]))
						dtmDate = Convert.ToDateTime(drw[C_Date]);
						
				if(!Convert.IsDBNull(drw[C_YearID]))
						intYearID = Convert.ToInt32(drw[C_YearID]);
						
				if(!Convert.IsDBNull(drw[C_Semester]))
						intSemester = Convert.ToInt32(drw[C_Semester]);
						
				if(!Convert.IsDBNull(drw[C_Money]))
						decMoney = Convert.ToDecimal(drw[C_Money]);
						
				if(!Convert.IsDBNull(drw[C_Description]))
						strDescription = Convert.ToString(drw[C_Description]);
						
				if(!Convert.IsDBNull(drw[C_CreatedDate]))
						dtmCreatedDate = Convert.ToDateTime(drw[C_CreatedDate]);
						
				if(!Convert.IsDBNull(drw[C_CreatedUser]))
						strCreatedUser = Convert.ToString(drw[C_CreatedUser]);
						
				if(!Convert.IsDBNull(drw[C_UpdatedDate]))
						dtmUpdatedDate = Convert.ToDateTime(drw[C_UpdatedDate]);
						
				if(!Convert.IsDBNull(drw[C_UpdatedUser]))
						strUpdatedUser = Convert.ToString(drw[C_UpdatedUser]);
										return true;				
			}
			catch(Exception objEx)
			{
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong SIM_RegisterGraduationPractice", objEx);
				objErrorException = objEx;
				return false;
			}
		}
		/// <summary>
		/// Get 1 record
		/// </summary>
        ///<returns>Boolean</returns> 
		public bool Get()
		{
			// Without a shared IDB a fresh data object is created for this single call.
			if(!bolIsExistIData) objIData = JalvoZo.Data.CreateData();
			try
			{

				objIData.CreateNewStoredProcedure("SIM_RegisterGraduationPractice_GET");
				objIData.AddParameter(P_RegisterGraduationPracticeID,lngRegisterGraduationPracticeID);
				IDataReader rd = objIData.ExecStoreToDataReader() ;
				// No row means the ID was not found; this returns false but leaves ErrorException
				// unchanged, so a stale error from an earlier call may still be there.
				if(rd.Read())
				{
					if(Parse(rd))
					{
						rd.Close();	
						return true;
					}
				}
				rd.Close();	
				return false;
				
			}
			catch(Exception objEx)
			{
				// Any failure inside a shared transaction rolls back the whole transaction and
				// clears the shared flag, so later calls on this instance open their own
				// connections.
				if(bolIsExistIData) RollBackTransaction();
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi nạp thông tin SIM_RegisterGraduationPractice", objEx);
				objErrorException = objEx;
				return false;
			}
			finally
			{
				// Only a connection this call opened is closed; a shared one is left for
				// CommitTransaction or RollBackTransaction.
				if(!bolIsExistIData) objIData.Disconnect();
			}
		}
		/// <summary>
		/// Get 1 record
		/// </summary>
        ///<returns>SIM_RegisterGraduationPractice object</returns> 
		public SIM_RegisterGraduationPractice Get(long? lngRegisterGraduationPracticeID)
		{
			SIM_RegisterGraduationPractice objSIM_RegisterGraduationPractice = new SIM_RegisterGraduationPractice();
			// The new object joins this instance's connection only when it is shared, not one left
			// over from an earlier call when no transaction is active.
			if(this.bolIsExistIData) objSIM_RegisterGraduationPractice.IDB = objIData;
			objSIM_RegisterGraduationPractice.RegisterGraduationPracticeID = lngRegisterGraduationPracticeID;
			if(objSIM_RegisterGraduationPractice.Get())	return objSIM_RegisterGraduationPractice;
			else
			{
				this.objErrorException=objSIM_RegisterGraduationPractice.ErrorException;
				this.bolIsExistIData = this.bolIsExistIData && objSIM_RegisterGraduationPractice.bolIsExistIData;
				// On a lookup that finds no row, ErrorException is copied from the new object and
				// may be null.
				return null ;
			}
		}
		#endregion

		#region General Function
	        /// <summary>
        /// Run immediately a query hasn't return value.
        /// MyObject.ExecNonQuery("storename",param1,param2,...,paramn);
        /// </summary>
        ///<returns>Boolean</returns> 
        public bool ExecNonQuery(string storeName, params object[] pars)
        {
            if(!bolIsExistIData) objIData = JalvoZo.Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure(storeName);
                // The whole array is handed to AddParameter in one call, so callers pass values in
                // the layout the data layer expects for the named procedure.
                objIData.AddParameter(pars);
                objIData.ExecNonQuery();
                return true;
            }
            catch(Exception objEx)
            {
                if(bolIsExistIData) RollBackTransaction();
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString,"Lỗi thực hiện store " + storeName +" trong SIM_RegisterGraduationPractice",objEx);
                objErrorException=objEx;
                return false;
            }
            finally
            {
                if(!bolIsExistIData) objIData.Disconnect();
            }
        }
        
        /// <summary>
        /// Return a query
        /// DataTable myTable = MyObject.GetDataTable("storename",param1,param2,...,paramn);
        /// </summary>
        /// <returns>DataTable</returns>
        public DataTable GetDataTable(string storeName, params object[] pars)
        {
            if(!bolIsExistIData) objIData = JalvoZo.Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure(storeName);
                objIData.AddParameter(pars);
                
                // Returns null on failure, so callers must check for null before reading rows.
                return objIData.ExecStoreToDataTable();
            }
            catch(Exception objEx)
            {
                if(bolIsExistIData) RollBackTransaction();
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SIM_RegisterGraduationPractice", objEx);
                objErrorException = objEx;
                return null;
            }
            finally
            {
                if(!bolIsExistIData) objIData.Disconnect();
            }
        }
        
        /// <summary>
        /// Run a query (store procedure)
        /// </summary>
        /// <returns>DataTable</returns>
        public DataTable GetAll()
        {
		    return GetDataTable("SIM_RegisterGraduationPractice_GETALL");
		}

		/// <summary>
        /// Search with filter condition
        /// </summary>
        /// <returns>Return with DataTable</returns>
        public DataTable Search(params object[] pars)
		{
		    return GetDataTable("SIM_RegisterGraduationPractice_SEARCH",pars);
		}
		#endregion

		#region ADD, EDIT and DELETE Func
		/// <summary>
		/// Add new a record, Return true if successful
		/// MyObject.Add();
		/// </summary>
        ///<returns>Boolean</returns> 
		public bool Add()
		{
			if(!bolIsExistIData) objIData = JalvoZo.Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("SIM_RegisterGraduationPractice_ADD");
		
				// The ID, created date and updated fields are not sent; the procedure sets them
				// and returns the new ID as text.
				objIData.AddParameter(P_StudentID,lngStudentID);
				objIData.AddParameter(P_Date,dtmDate);
				objIData.AddParameter(P_YearID,intYearID);
				objIData.AddParameter(P_Semester,intSemester);
				objIData.AddParameter(P_Money,decMoney);
				objIData.AddParameter(P_Description,strDescription);
				objIData.AddParameter(P_CreatedUser,strCreatedUser);
				// The returned ID is converted with ToInt64; a non-numeric return lands in the
				// catch.
				lngRegisterGraduationPracticeID = Convert.ToInt64(objIData.ExecStoreToString());
				return true;
			}
			catch(Exception objEx)
			{
			    if(bolIsExistIData) RollBackTransaction();
			    new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi thêm thông tin SIM_RegisterGraduationPractice", objEx);
				objErrorException=objEx;
				return false;
			}
			finally
			{
				if(!bolIsExistIData) objIData.Disconnect();
			}
		}
		/// <summary>
		/// Update, Return true if successful
		/// MyObject.Update();
		/// </summary>
        ///<returns>Boolean</returns> 
		public bool Update()
		{
			if(!bolIsExistIData) objIData = JalvoZo.Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("SIM_RegisterGraduationPractice_EDIT");
		
				objIData.AddParameter(P_RegisterGraduationPracticeID,lngRegisterGraduationPracticeID);
				objIData.AddParameter(P_StudentID,lngStudentID);
				objIData.AddParameter(P_Date,dtmDate);
				objIData.AddParameter(P_YearID,intYearID);
				objIData.AddParameter(P_Semester,intSemester);
				objIData.AddParameter(P_Money,decMoney);
				objIData.AddParameter(P_Description,strDescription);
				// Only UpdatedUser is sent for audit; CreatedDate, CreatedUser and UpdatedDate on
				// this object are not written.
				objIData.AddParameter(P_UpdatedUser,strUpdatedUser);
				objIData.ExecNonQuery();
				return true;
			}
			catch(Exception objEx)
			{
				if(bolIsExistIData) RollBackTransaction();
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi cập nhật thông tin SIM_RegisterGraduationPractice", objEx);
				objErrorException=objEx;
				return false;
			}
			finally
			{
				if(!bolIsExistIData) objIData.Disconnect();
			}
		}
		/// <summary>
		/// Delete, Return true if successful
		/// MyObject.Delete();
		/// </summary>
        ///<returns>Boolean</returns> 
		public bool Delete()
		{
			if(!bolIsExistIData) objIData = JalvoZo.Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("SIM_RegisterGraduationPractice_DELETE");
		
				objIData.AddParameter(P_RegisterGraduationPracticeID,lngRegisterGraduationPracticeID);
				objIData.ExecNonQuery();
				return true;
			}
			catch(Exception objEx)
			{
				if(bolIsExistIData) RollBackTransaction();
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi xóa thông tin SIM_RegisterGraduationPractice", objEx);
				objErrorException=objEx;
				return false;
			}
			finally
			{
				if(!bolIsExistIData) objIData.Disconnect();
			}
		}
		/// <summary>
		/// Delete, Return true if successful
		/// MyObject.Delete(RegisterGraduationPracticeID);
		/// </summary>
		/// <param name="lngRegisterGraduationPracticeID">RegisterGraduationPracticeID</param>
        ///<returns>Boolean</returns> 
		public bool Delete(long? lngRegisterGraduationPracticeID)
		{
			this.lngRegisterGraduationPracticeID = lngRegisterGraduationPracticeID;
			// Overwrites this instance's ID before deleting, so later calls on the same object use
			// the new ID.
			return Delete();
		}
		#endregion

		#region Transaction
		/// <summary>
		/// Open a Connection and start Transaction.
		/// Dispose when Commit or RollBack
		/// It must be combine with the IDB property
		/// </summary>
        ///<returns>Boolean</returns> 
		public bool BeginTransaction()
		{
			// Replaces any existing data object; an open shared connection assigned earlier is not
			// closed here.
			objIData = JalvoZo.Data.CreateData();
			try
			{
				objIData.Connect();
				objIData.BeginTransaction();
				// The flag is set only after connecting and starting succeed, so a failure leaves
				// the instance on per-call connections.
				bolIsExistIData=true;
				return true;
			}
			catch(Exception objEx)
			{	
				// Failures here are stored in ErrorException but not logged through SystemError,
				// unlike the other methods.
				objErrorException=objEx;
				return false;
			}
		}
		/// <summary>
		/// Save all actions into DB
		/// </summary>
		public void CommitTransaction()
		{
			// Commit and disconnect both run on the shared object; if commit throws, the flag
			// stays true.
			objIData.CommitTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}
		/// <summary>
		/// Return without save any actions
		/// </summary>
		public void RollBackTransaction()
		{
			// Also called from the catch blocks of the data methods, so an explicit rollback after
			// a failed call acts on a transaction that was already ended.
			objIData.RollBackTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}
		#endregion
	}
}
