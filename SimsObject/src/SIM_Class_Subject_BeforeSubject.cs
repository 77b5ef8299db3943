using System;
using System.Data;

namespace SimsObject
{
	/// <summary>
	/// Store database	: SIM_Class_Subject_BeforeSubject
	/// </summary>


	public class SIM_Class_Subject_BeforeSubject
	{	
	
		#region Declare variables

		private long? lngClassSubjectID=null;
		private string strSubjectID=null;
		/// <summary>
		/// Shared data object; see the IDB property for how connection ownership switches.
		/// </summary>
		private JalvoZo.IData objIData = null;
		private bool bolIsExistIData = false;
		private Exception objErrorException=null;

		#endregion

		#region public property and Parameter name in table [SIM_Class_Subject_BeforeSubject]
		/// <summary>
		/// Parameter for [ClassSubjectID] collumn
		/// </summary>
		public const string P_ClassSubjectID = "@ClassSubjectID";
		/// <summary>
		/// Parameter for [SubjectID] collumn
		/// </summary>
		public const string P_SubjectID = "@SubjectID";

		/// <summary>
		/// Name for [ClassSubjectID] collumn
		/// </summary>
		public const string C_ClassSubjectID = "ClassSubjectID";
		/// <summary>
		/// Name for [SubjectID] collumn
		/// </summary>
		public const string C_SubjectID = "SubjectID";
			/// <summary>
        /// ClassSubjectID
        /// </summary>
		public long? ClassSubjectID
		{
			set{ lngClassSubjectID = value;}
			get{return lngClassSubjectID;}
		}
		/// <summary>
        /// SubjectID
        /// </summary>
		public string SubjectID
		{
			set{ strSubjectID = value;}
			get{return strSubjectID;}
		}
		/// <summary>
		/// Set or get JalvoZo.IData (used when create new transaction)
		/// If your procedure use data outside (like insert to 2 table or more) then use this property
		/// </summary>
		public JalvoZo.IData IDB
		{
			// A non-null value makes every call reuse this connection and transaction instead of
			// opening and closing its own.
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

		public SIM_Class_Subject_BeforeSubject()
		{
		}

		public SIM_Class_Subject_BeforeSubject(long? lngClassSubjectID, string strSubjectID)
		{
			this.lngClassSubjectID = lngClassSubjectID;
			this.strSubjectID = strSubjectID;
			// The key is the pair ClassSubjectID and SubjectID; both must be set before Get, and
			// its result is discarded here.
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
				// Columns are matched by name, ignoring case; absent or DBNull columns keep the
				// existing values.
				for(int i=0;i<reader.FieldCount;i++)
				{
						
					if(reader.GetName(i).ToUpper().Equals(C_ClassSubjectID.ToUpper()) && !Convert.IsDBNull(reader[C_ClassSubjectID]))
							lngClassSubjectID = Convert.ToInt64(reader[C_ClassSubjectID]);
						
					if(reader.GetName(i).ToUpper().Equals(C_SubjectID.ToUpper()) && !Convert.IsDBNull(reader[C_SubjectID]))
							strSubjectID = Convert.ToString(reader[C_SubjectID]);
										}
				return true;				
			}
			catch(Exception objEx)
			{
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong SIM_Class_Subject_BeforeSubject", objEx);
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
						
				// Both key columns must exist in the row, or the indexer throws and the method
				// returns false.
				if(!Convert.IsDBNull(drw[C_ClassSubjectID]))
						lngClassSubjectID = Convert.ToInt64(drw[C_ClassSubjectID]);
						
				if(!Convert.IsDBNull(drw[C_SubjectID]))
						strSubjectID = Convert.ToString(drw[C_SubjectID]);
										return true;				
			}
			catch(Exception objEx)
			{
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong SIM_Class_Subject_BeforeSubject", objEx);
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
			if(!bolIsExistIData) objIData = JalvoZo.Data.CreateData();
			try
			{

				objIData.CreateNewStoredProcedure("SIM_Class_Subject_BeforeSubject_GET");
				objIData.AddParameter(P_ClassSubjectID,lngClassSubjectID);
				objIData.AddParameter(P_SubjectID,strSubjectID);
				IDataReader rd = objIData.ExecStoreToDataReader() ;
				// An empty result means the pair does not exist; this returns false without
				// setting ErrorException.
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
				// A failure inside a shared transaction rolls it back and returns this instance to
				// per-call connections.
				if(bolIsExistIData) RollBackTransaction();
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi nạp thông tin SIM_Class_Subject_BeforeSubject", objEx);
				objErrorException = objEx;
				return false;
			}
			finally
			{
				if(!bolIsExistIData) objIData.Disconnect();
			}
		}
		/// <summary>
		/// Get 1 record
		/// </summary>
        ///<returns>SIM_Class_Subject_BeforeSubject object</returns> 
		public SIM_Class_Subject_BeforeSubject Get(long? lngClassSubjectID, string strSubjectID)
		{
			SIM_Class_Subject_BeforeSubject objSIM_Class_Subject_BeforeSubject = new SIM_Class_Subject_BeforeSubject();
			// Reuses the shared data object, if one is set, so the lookup runs inside the same
			// transaction.
			if(bolIsExistIData) objSIM_Class_Subject_BeforeSubject.IDB = objIData;
			objSIM_Class_Subject_BeforeSubject.ClassSubjectID = lngClassSubjectID;
			objSIM_Class_Subject_BeforeSubject.SubjectID = strSubjectID;
			if(objSIM_Class_Subject_BeforeSubject.Get())	return objSIM_Class_Subject_BeforeSubject;
			else
			{
				this.objErrorException=objSIM_Class_Subject_BeforeSubject.ErrorException;
				this.bolIsExistIData = this.bolIsExistIData && objSIM_Class_Subject_BeforeSubject.bolIsExistIData;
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
                objIData.AddParameter(pars);
                objIData.ExecNonQuery();
                return true;
            }
            catch(Exception objEx)
            {
                if(bolIsExistIData) RollBackTransaction();
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString,"Lỗi thực hiện store " + storeName +" trong SIM_Class_Subject_BeforeSubject",objEx);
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
                
                // Returns null on failure; check for null before use.
                return objIData.ExecStoreToDataTable();
            }
            catch(Exception objEx)
            {
                if(bolIsExistIData) RollBackTransaction();
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SIM_Class_Subject_BeforeSubject", objEx);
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
		    return GetDataTable("SIM_Class_Subject_BeforeSubject_GETALL");
		}

		/// <summary>
        /// Search with filter condition
        /// </summary>
        /// <returns>Return with DataTable</returns>
        public DataTable Search(params object[] pars)
		{
		    return GetDataTable("SIM_Class_Subject_BeforeSubject_SEARCH",pars);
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
				objIData.CreateNewStoredProcedure("SIM_Class_Subject_BeforeSubject_ADD");
		
				// Both key parts are sent and no ID comes back, because the record is identified
				// by the pair itself.
				objIData.AddParameter(P_ClassSubjectID,lngClassSubjectID);
				objIData.AddParameter(P_SubjectID,strSubjectID);
				objIData.ExecNonQuery();
				return true;
			}
			catch(Exception objEx)
			{
			    if(bolIsExistIData) RollBackTransaction();
			    new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi thêm thông tin SIM_Class_Subject_BeforeSubject", objEx);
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
				objIData.CreateNewStoredProcedure("SIM_Class_Subject_BeforeSubject_EDIT");
		
				// Only the two key columns are sent, so the procedure receives the same values it
				// would use to find the row.
				objIData.AddParameter(P_ClassSubjectID,lngClassSubjectID);
				objIData.AddParameter(P_SubjectID,strSubjectID);
				objIData.ExecNonQuery();
				return true;
			}
			catch(Exception objEx)
			{
				if(bolIsExistIData) RollBackTransaction();
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi cập nhật thông tin SIM_Class_Subject_BeforeSubject", objEx);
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
				objIData.CreateNewStoredProcedure("SIM_Class_Subject_BeforeSubject_DELETE");
		
				objIData.AddParameter(P_ClassSubjectID,lngClassSubjectID);
				objIData.AddParameter(P_SubjectID,strSubjectID);
				objIData.ExecNonQuery();
				return true;
			}
			catch(Exception objEx)
			{
				if(bolIsExistIData) RollBackTransaction();
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi xóa thông tin SIM_Class_Subject_BeforeSubject", objEx);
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
		/// MyObject.Delete(ClassSubjectID, SubjectID);
		/// </summary>
		/// <param name="lngClassSubjectID">ClassSubjectID</param><param name="strSubjectID">SubjectID</param>
        ///<returns>Boolean</returns> 
		public bool Delete(long? lngClassSubjectID, string strSubjectID)
		{
			this.lngClassSubjectID = lngClassSubjectID;
			// Overwrites both key fields on this instance before deleting.
			this.strSubjectID = strSubjectID;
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
			// Replaces any held data object without closing it.
			objIData = JalvoZo.Data.CreateData();
			try
			{
				objIData.Connect();
				objIData.BeginTransaction();
				bolIsExistIData=true;
				return true;
			}
			catch(Exception objEx)
			{	
				objErrorException=objEx;
				return false;
			}
		}
		/// <summary>
		/// Save all actions into DB
		/// </summary>
		public void CommitTransaction()
		{
			// If commit throws, disconnect and flag reset are skipped and the instance still
			// counts as sharing a transaction.
			objIData.CommitTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}
		/// <summary>
		/// Return without save any actions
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
