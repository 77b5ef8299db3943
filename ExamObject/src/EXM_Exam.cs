/*
 * Maps one exam record between stored procedures and in-memory fields. Each operation names a
 * stored procedure on an IData instance, adds parameters taken from the fields, runs it and, for
 * reads, fills the fields back through Parse. Connection handling hinges on bolIsExistIData. When
 * it is false, each call creates its own IData and disconnects it in finally; when
 * BeginTransaction or the IDB setter has supplied one, calls reuse it and leave it open. A failure
 * while an IData is shared rolls it back and drops the shared state, and every error comes back as
 * a false or null result with the exception kept in ErrorException.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using JalvoZo;

namespace ExamObject
{
	public class EXM_Exam
	{	
		/* Stored Procedure*/       
		public const string P_ExamID = "@ExamID"; 
		/// <summary>
		/// Parameter names, P_ExamID above included, carry the @ prefix the procedures take. ExamID
		/// is sent by Get, Update, Delete and the two Modify calls, while Add leaves it out and
		/// reads it back.
		/// </summary>
		public const string P_ExamCode = "@ExamCode"; 
		public const string P_ExamName = "@ExamName"; 
		public const string P_ExamSchemaID = "@ExamSchemaID"; 
		public const string P_Description = "@Description"; 
		public const string P_IsOnline = "@IsOnline"; 
		public const string P_IsLimitTime = "@IsLimitTime"; 
		public const string P_IsReviewed = "@IsReviewed"; 
		public const string P_ReviewComment = "@ReviewComment"; 
		public const string P_ReviewUser = "@ReviewUser"; 
		public const string P_ReviewDate = "@ReviewDate"; 
		public const string P_IsActived = "@IsActived"; 
		public const string P_OrderIndex = "@OrderIndex"; 
		public const string P_IsDeleted = "@IsDeleted"; 
		public const string P_CreatedDate = "@CreatedDate"; 
		public const string P_CreatedUser = "@CreatedUser"; 
		public const string P_UpdatedDate = "@UpdatedDate"; 
		public const string P_UpdatedUser = "@UpdatedUser"; 
		public const string P_DeletedDate = "@DeletedDate"; 
		public const string P_DeletedUser = "@DeletedUser"; 
		/* Property*/ 
		public const string C_ExamID = "ExamID"; 
		/// <summary>
		/// Column names, C_ExamID above included, are the ones both Parse overloads look for in
		/// returned rows.
		/// </summary>
		public const string C_ExamCode = "ExamCode"; 
		public const string C_ExamName = "ExamName"; 
		public const string C_ExamSchemaID = "ExamSchemaID"; 
		public const string C_Description = "Description"; 
		public const string C_IsOnline = "IsOnline"; 
		public const string C_IsLimitTime = "IsLimitTime"; 
		public const string C_IsReviewed = "IsReviewed"; 
		public const string C_ReviewComment = "ReviewComment"; 
		public const string C_ReviewUser = "ReviewUser"; 
		public const string C_ReviewDate = "ReviewDate"; 
		public const string C_IsActived = "IsActived"; 
		public const string C_OrderIndex = "OrderIndex"; 
		public const string C_IsDeleted = "IsDeleted"; 
		public const string C_CreatedDate = "CreatedDate"; 
		public const string C_CreatedUser = "CreatedUser"; 
		public const string C_UpdatedDate = "UpdatedDate"; 
		public const string C_UpdatedUser = "UpdatedUser"; 
		public const string C_DeletedDate = "DeletedDate"; 
		public const string C_DeletedUser = "DeletedUser"; 
		/// <summary>
		/// Nullable fields start as null and bool fields as false, so Add or Update on a fresh
		/// object sends those values for anything not set.
		/// </summary>
		private long? lngExamID = null;  
		private string strExamCode = null;  
		private string strExamName = null;  
		private long? lngExamSchemaID = null;  
		private string strDescription = null;  
		private bool bolIsOnline = false;  
		private bool bolIsLimitTime = false;  
		private bool bolIsReviewed = false;  
		private string strReviewComment = null;  
		private string strReviewUser = null;  
		private DateTime? dtmReviewDate = null;  
		private bool bolIsActived = false;  
		private int? intOrderIndex = null;  
		private bool bolIsDeleted = false;  
		private DateTime? dtmCreatedDate = null;  
		private string strCreatedUser = null;  
		private DateTime? dtmUpdatedDate = null;  
		private string strUpdatedUser = null;  
		private DateTime? dtmDeletedDate = null;  
		private string strDeletedUser = null;  
		/// <summary>
		/// Either a private instance created per call or one shared through BeginTransaction or
		/// IDB; after a private call it still holds the disconnected instance.
		/// </summary>
		private IData objIData = null;
		/// <summary>
		/// True while objIData belongs to an open transaction or was assigned from outside; it
		/// decides whether a call creates and disconnects its own IData.
		/// </summary>
		private bool bolIsExistIData = false;
		/// <summary>
		/// Holds the last caught exception. No method resets it on success, so read it only after a
		/// false or null result.
		/// </summary>
		private Exception objErrorException = null;
		/// <summary>
		/// Runs EXM_Exam_ModifyMarkForSameExam with ExamID as its only input, so set ExamID first.
		/// Returns true whenever the procedure runs without throwing, without checking how many
		/// rows changed.
		/// </summary>
		public bool ModifyMarkForSameExam()
		{
			// With a shared IData this call joins its transaction; otherwise a private one is
			// created here and released in finally.
			if (!bolIsExistIData)
				objIData = Data.CreateData();
			try
			{	
				objIData.CreateNewStoredProcedure("EXM_Exam_ModifyMarkForSameExam");  
				objIData.AddParameter( P_ExamID , lngExamID );  
				objIData.ExecNonQuery();
				return true;
			}
			catch(Exception x)
			{
				// A failure while shared rolls back the whole transaction, not just this call.
				// Rolling back also clears bolIsExistIData, so the finally block below then runs
				// Disconnect on the same instance too.
				if (bolIsExistIData)
					this.RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin EXM_Exam_ModifyMarkForSameExam", x);
				objErrorException = x;
				return false;
			}
			finally
			{
				if (!bolIsExistIData)
					objIData.Disconnect();
			}
		}
		/// <summary>
		/// Same connection and error pattern as ModifyMarkForSameExam, but calls
		/// EXM_Exam_ModifyMarkForDoneExam, again with ExamID alone.
		/// </summary>
		public bool ModifyMarkForDoneExam()
		{
			if (!bolIsExistIData)
				objIData = Data.CreateData();
			try
			{	
				objIData.CreateNewStoredProcedure("EXM_Exam_ModifyMarkForDoneExam");  
				objIData.AddParameter( P_ExamID , lngExamID );  
				objIData.ExecNonQuery();
				return true;
			}
			catch(Exception x)
			{
				if (bolIsExistIData)
					this.RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin EXM_Exam_ModifyMarkForDoneExam", x);
				objErrorException = x;
				return false;
			}
			finally
			{
				if (!bolIsExistIData)
					objIData.Disconnect();
			}
		}
		/*Public properties*/ 
		public long? ExamID
		{ 
			get { return lngExamID; } 
			set { lngExamID = value; } 
		}
		public string ExamCode
		{ 
			get { return strExamCode; } 
			set { strExamCode = value; } 
		}
		public string ExamName
		{ 
			get { return strExamName; } 
			set { strExamName = value; } 
		}
		public long? ExamSchemaID
		{ 
			get { return lngExamSchemaID; } 
			set { lngExamSchemaID = value; } 
		}
		public string Description
		{ 
			get { return strDescription; } 
			set { strDescription = value; } 
		}
		public bool IsOnline
		{ 
			get { return bolIsOnline; } 
			set { bolIsOnline = value; } 
		}
		public bool IsLimitTime
		{ 
			get { return bolIsLimitTime; } 
			set { bolIsLimitTime = value; } 
		}
		public bool IsReviewed
		{ 
			get { return bolIsReviewed; } 
			set { bolIsReviewed = value; } 
		}
		public string ReviewComment
		{ 
			get { return strReviewComment; } 
			set { strReviewComment = value; } 
		}
		public string ReviewUser
		{ 
			get { return strReviewUser; } 
			set { strReviewUser = value; } 
		}
		public DateTime? ReviewDate
		{ 
			get { return dtmReviewDate; } 
			set { dtmReviewDate = value; } 
		}
		public bool IsActived
		{ 
			get { return bolIsActived; } 
			set { bolIsActived = value; } 
		}
		public int? OrderIndex
		{ 
			get { return intOrderIndex; } 
			set { intOrderIndex = value; } 
		}
		public bool IsDeleted
		{ 
			get { return bolIsDeleted; } 
			set { bolIsDeleted = value; } 
		}
		public DateTime? CreatedDate
		{ 
			get { return dtmCreatedDate; } 
			set { dtmCreatedDate = value; } 
		}
		public string CreatedUser
		{ 
			get { return strCreatedUser; } 
			set { strCreatedUser = value; } 
		}
		public DateTime? UpdatedDate
		{ 
			get { return dtmUpdatedDate; } 
			set { dtmUpdatedDate = value; } 
		}
		public string UpdatedUser
		{ 
			get { return strUpdatedUser; } 
			set { strUpdatedUser = value; } 
		}
		public DateTime? DeletedDate
		{ 
			get { return dtmDeletedDate; } 
			set { dtmDeletedDate = value; } 
		}
		public string DeletedUser
		{ 
			get { return strDeletedUser; } 
			set { strDeletedUser = value; } 
		}
		/// <summary>
		/// Assigning a non-null IData makes every later call reuse it without disconnecting, so
		/// whoever supplied it must commit or roll back. Assigning null makes calls create their
		/// own connections again.
		/// </summary>
		public IData IDB
		{ 
			get { return objIData; } 
			set 
			{ 
				objIData = value;
				bolIsExistIData = (value != null);
			} 
		}
		public Exception ErrorException
		{ 
			get { return objErrorException; } 
			set { objErrorException = value; } 
		}
		/*Operations*/
		public bool Parse(IDataReader reader)
		{
			// Reads only the current row, so the caller must already have positioned the reader
			// with Read. Each column name is upper-cased and compared with every known column, and
			// a match is then read by name. Columns absent from the result set or holding DBNull
			// leave their field at its earlier value, so a reused object can mix old and new data.
			try
			{
				for (int i = 0; i < reader.FieldCount; i++)
				{
					// A conversion error, say a non-numeric ExamID value, throws out of the loop.
					// Fields set from earlier columns stay as assigned, and the method returns
					// false.
					if (reader.GetName(i).ToUpper().Equals(C_ExamID.ToUpper()) && !Convert.IsDBNull(reader[C_ExamID]))
						lngExamID = Convert.ToInt64(reader[C_ExamID]);  
					if (reader.GetName(i).ToUpper().Equals(C_ExamCode.ToUpper()) && !Convert.IsDBNull(reader[C_ExamCode]))
						strExamCode = Convert.ToString(reader[C_ExamCode]);  
					if (reader.GetName(i).ToUpper().Equals(C_ExamName.ToUpper()) && !Convert.IsDBNull(reader[C_ExamName]))
						strExamName = Convert.ToString(reader[C_ExamName]);  
					if (reader.GetName(i).ToUpper().Equals(C_ExamSchemaID.ToUpper()) && !Convert.IsDBNull(reader[C_ExamSchemaID]))
						lngExamSchemaID = Convert.ToInt64(reader[C_ExamSchemaID]);  
					if (reader.GetName(i).ToUpper().Equals(C_Description.ToUpper()) && !Convert.IsDBNull(reader[C_Description]))
						strDescription = Convert.ToString(reader[C_Description]);  
					if (reader.GetName(i).ToUpper().Equals(C_IsOnline.ToUpper()) && !Convert.IsDBNull(reader[C_IsOnline]))
						bolIsOnline = Convert.ToBoolean(reader[C_IsOnline]);  
					if (reader.GetName(i).ToUpper().Equals(C_IsLimitTime.ToUpper()) && !Convert.IsDBNull(reader[C_IsLimitTime]))
						bolIsLimitTime = Convert.ToBoolean(reader[C_IsLimitTime]);  
					if (reader.GetName(i).ToUpper().Equals(C_IsReviewed.ToUpper()) && !Convert.IsDBNull(reader[C_IsReviewed]))
						bolIsReviewed = Convert.ToBoolean(reader[C_IsReviewed]);  
					if (reader.GetName(i).ToUpper().Equals(C_ReviewComment.ToUpper()) && !Convert.IsDBNull(reader[C_ReviewComment]))
						strReviewComment = Convert.ToString(reader[C_ReviewComment]);  
					if (reader.GetName(i).ToUpper().Equals(C_ReviewUser.ToUpper()) && !Convert.IsDBNull(reader[C_ReviewUser]))
						strReviewUser = Convert.ToString(reader[C_ReviewUser]);  
					if (reader.GetName(i).ToUpper().Equals(C_ReviewDate.ToUpper()) && !Convert.IsDBNull(reader[C_ReviewDate]))
						dtmReviewDate = Convert.ToDateTime(reader[C_ReviewDate]);  
					if (reader.GetName(i).ToUpper().Equals(C_IsActived.ToUpper()) && !Convert.IsDBNull(reader[C_IsActived]))
						bolIsActived = Convert.ToBoolean(reader[C_IsActived]);  
					if (reader.GetName(i).ToUpper().Equals(C_OrderIndex.ToUpper()) && !Convert.IsDBNull(reader[C_OrderIndex]))
						intOrderIndex = Convert.ToInt32(reader[C_OrderIndex]);  
					if (reader.GetName(i).ToUpper().Equals(C_IsDeleted.ToUpper()) && !Convert.IsDBNull(reader[C_IsDeleted]))
						bolIsDeleted = Convert.ToBoolean(reader[C_IsDeleted]);  
					if (reader.GetName(i).ToUpper().Equals(C_CreatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedDate]))
						dtmCreatedDate = Convert.ToDateTime(reader[C_CreatedDate]);  
					if (reader.GetName(i).ToUpper().Equals(C_CreatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedUser]))
						strCreatedUser = Convert.ToString(reader[C_CreatedUser]);  
					if (reader.GetName(i).ToUpper().Equals(C_UpdatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedDate]))
						dtmUpdatedDate = Convert.ToDateTime(reader[C_UpdatedDate]);  
					if (reader.GetName(i).ToUpper().Equals(C_UpdatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedUser]))
						strUpdatedUser = Convert.ToString(reader[C_UpdatedUser]);  
					if (reader.GetName(i).ToUpper().Equals(C_DeletedDate.ToUpper()) && !Convert.IsDBNull(reader[C_DeletedDate]))
						dtmDeletedDate = Convert.ToDateTime(reader[C_DeletedDate]);  
					if (reader.GetName(i).ToUpper().Equals(C_DeletedUser.ToUpper()) && !Convert.IsDBNull(reader[C_DeletedUser]))
						strDeletedUser = Convert.ToString(reader[C_DeletedUser]);  
				}
				return true;					
			}
			catch(Exception x)
			{
            // The reader is not closed here; Get closes it after a false result.
            new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong EXM_Exam", x);
				objErrorException = x;
				return false;
			}	
		}	

		public bool Parse(DataRow drw)
		{
			// Unlike the reader version, every column must exist in the row's table. Indexing a
			// DataRow by a missing column name throws, which lands in the catch and returns false,
			// with the fields before it already set. DBNull still leaves a field unchanged.
			try
			{
				if (!Convert.IsDBNull(drw[C_ExamID]))
					lngExamID = Convert.ToInt64(drw[C_ExamID]);  
				if (!Convert.IsDBNull(drw[C_ExamCode]))
					strExamCode = Convert.ToString(drw[C_ExamCode]);  
				if (!Convert.IsDBNull(drw[C_ExamName]))
					strExamName = Convert.ToString(drw[C_ExamName]);  
				if (!Convert.IsDBNull(drw[C_ExamSchemaID]))
					lngExamSchemaID = Convert.ToInt64(drw[C_ExamSchemaID]);  
				if (!Convert.IsDBNull(drw[C_Description]))
					strDescription = Convert.ToString(drw[C_Description]);  
				if (!Convert.IsDBNull(drw[C_IsOnline]))
					bolIsOnline = Convert.ToBoolean(drw[C_IsOnline]);  
				if (!Convert.IsDBNull(drw[C_IsLimitTime]))
					bolIsLimitTime = Convert.ToBoolean(drw[C_IsLimitTime]);  
				if (!Convert.IsDBNull(drw[C_IsReviewed]))
					bolIsReviewed = Convert.ToBoolean(drw[C_IsReviewed]);  
				if (!Convert.IsDBNull(drw[C_ReviewComment]))
					strReviewComment = Convert.ToString(drw[C_ReviewComment]);  
				if (!Convert.IsDBNull(drw[C_ReviewUser]))
					strReviewUser = Convert.ToString(drw[C_ReviewUser]);  
				if (!Convert.IsDBNull(drw[C_ReviewDate]))
					dtmReviewDate = Convert.ToDateTime(drw[C_ReviewDate]);  
				if (!Convert.IsDBNull(drw[C_IsActived]))
					bolIsActived = Convert.ToBoolean(drw[C_IsActived]);  
				if (!Convert.IsDBNull(drw[C_OrderIndex]))
					intOrderIndex = Convert.ToInt32(drw[C_OrderIndex]);  
				if (!Convert.IsDBNull(drw[C_IsDeleted]))
					bolIsDeleted = Convert.ToBoolean(drw[C_IsDeleted]);  
				if (!Convert.IsDBNull(drw[C_CreatedDate]))
					dtmCreatedDate = Convert.ToDateTime(drw[C_CreatedDate]);  
				if (!Convert.IsDBNull(drw[C_CreatedUser]))
					strCreatedUser = Convert.ToString(drw[C_CreatedUser]);  
				if (!Convert.IsDBNull(drw[C_UpdatedDate]))
					dtmUpdatedDate = Convert.ToDateTime(drw[C_UpdatedDate]);  
				if (!Convert.IsDBNull(drw[C_UpdatedUser]))
					strUpdatedUser = Convert.ToString(drw[C_UpdatedUser]);  
				if (!Convert.IsDBNull(drw[C_DeletedDate]))
					dtmDeletedDate = Convert.ToDateTime(drw[C_DeletedDate]);  
				if (!Convert.IsDBNull(drw[C_DeletedUser]))
					strDeletedUser = Convert.ToString(drw[C_DeletedUser]);  
				return true;					
			}
			catch(Exception x)
			{
            new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong EXM_Exam", x);
				objErrorException = x;
				return false;
			}	
		}
		
        /// <summary>
        /// Loads the row for ExamID through EXM_Exam_GET and uses only the first row returned. When
        /// no row comes back it returns false without touching ErrorException, so a false result
        /// with a null or older ErrorException means not found rather than a failure.
        /// </summary>
        public bool Get()
        {
			if (!bolIsExistIData)
				objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("EXM_Exam_GET");  
				objIData.AddParameter( P_ExamID , lngExamID );  
                IDataReader reader = objIData.ExecStoreToDataReader();  
                // Parse runs only when a row exists; a Parse failure falls through to close the
                // reader and return false.
                if(reader.Read())
                    if(Parse(reader))
                    {
                        reader.Close();
                        return true;
                    }
                reader.Close();
                return false; 
            }
            catch(Exception x)
            {
				if (bolIsExistIData)
					this.RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin EXM_Exam", x);
				objErrorException = x;
                return false; 
            }
			finally
			{
				if (!bolIsExistIData)
					objIData.Disconnect();
			}
		
        }
        /// <summary>
        /// Builds a new instance that shares this object's IData while it is shared, so the load takes
        /// part in the same transaction. Returns null when nothing is found, and copies the inner
        /// error, which is null if there was simply no row.
        /// </summary>
        public EXM_Exam Get( long? lngExamID )
        {
			EXM_Exam res = new EXM_Exam();
			if (bolIsExistIData)
				res.IDB = objIData;
			// ExamID is set on the new instance only, so this object's own fields stay as they
			// were.
			res.ExamID = lngExamID;  
            if(res.Get())
                return res;
			objErrorException = res.ErrorException;
			// When the inner Get fails on the shared IData, it rolls back and clears its own flag.
			// Because that is the same instance, this object clears its flag too, so its next call
			// creates a new IData instead of reusing the rolled-back, disconnected one.
			if (bolIsExistIData && !res.bolIsExistIData)
				bolIsExistIData = false;
			return null;
		}
		
		/// <summary>
		/// Runs any stored procedure by name, handing pars unchanged to IData.AddParameter; the
		/// layout pars must follow is set by IData. Shares the connection and rollback rules of the
		/// fixed operations, and storeName goes into the error message.
		/// </summary>
		public bool ExecNonQuery( string storeName , params object[] pars )
        {
			if (!bolIsExistIData)
				objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure(storeName);  
				objIData.AddParameter( pars );  
                objIData.ExecNonQuery();
				return true;
            }
            catch(Exception x)
            {
				if (bolIsExistIData)
					this.RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong EXM_Exam", x);
				objErrorException = x;
                return false; 
            }
			finally
			{
				if (!bolIsExistIData)
					objIData.Disconnect();
			}
		}
		
		/// <summary>
		/// Returns the procedure's result as a DataTable, or null on any failure, so callers must
		/// test for null rather than for an empty table. The table is produced before finally
		/// disconnects a private IData.
		/// </summary>
		public DataTable GetDataTable( string storeName , params object[] pars )
        {
			if (!bolIsExistIData)
				objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure(storeName);  
				objIData.AddParameter( pars );  
                return objIData.ExecStoreToDataTable();
            }
            catch(Exception x)
            {
				if (bolIsExistIData)
					this.RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong EXM_Exam", x);
				objErrorException = x;
                return null; 
            }
			finally
			{
				if (!bolIsExistIData)
					objIData.Disconnect();
			}
		}
		
		/// <summary>
		/// Calls GetDataTable with an empty pars array.
		/// </summary>
		public DataTable GetAll()
        {
				return GetDataTable("EXM_Exam_GETALL"  );  
		}

		/// <summary>
		/// Forwards pars unchanged to EXM_Exam_SEARCH, so the procedure alone defines what they
		/// filter on.
		/// </summary>
		public DataTable Search( params object[] pars )
        {
				return GetDataTable("EXM_Exam_SEARCH"  , pars );  
        }

		/// <summary>
		/// Inserts a row from the current fields through EXM_Exam_ADD. ExamID, CreatedDate and the
		/// update, delete and IsDeleted fields are not sent, and the procedure's scalar result
		/// becomes the new ExamID.
		/// </summary>
		public bool Add()
        {
			if (!bolIsExistIData)
				objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("EXM_Exam_ADD");  
				objIData.AddParameter( P_ExamCode , strExamCode ); 
				objIData.AddParameter( P_ExamName , strExamName ); 
				objIData.AddParameter( P_ExamSchemaID , lngExamSchemaID ); 
				objIData.AddParameter( P_Description , strDescription ); 
				objIData.AddParameter( P_IsOnline , bolIsOnline ); 
				objIData.AddParameter( P_IsLimitTime , bolIsLimitTime ); 
				objIData.AddParameter( P_IsReviewed , bolIsReviewed ); 
				objIData.AddParameter( P_ReviewComment , strReviewComment ); 
				objIData.AddParameter( P_ReviewUser , strReviewUser ); 
				objIData.AddParameter( P_ReviewDate , dtmReviewDate ); 
				objIData.AddParameter( P_IsActived , bolIsActived ); 
				objIData.AddParameter( P_OrderIndex , intOrderIndex ); 
				objIData.AddParameter( P_CreatedUser , strCreatedUser ); 
                // The result string is converted to Int64; for example, "42" sets ExamID to 42.
                // Non-numeric text makes Convert throw, which is caught and returns false with
                // ExamID left as before.
                lngExamID = Convert.ToInt64(objIData.ExecStoreToString());
				return true;
            }
            catch(Exception x)
            {
				if (bolIsExistIData)
					this.RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin EXM_Exam", x);
				objErrorException = x;
                return false; 
            }
			finally
			{
				if (!bolIsExistIData)
					objIData.Disconnect();
			}
		}
		
		/// <summary>
		/// Sends the editable fields, keyed by ExamID, plus UpdatedUser to EXM_Exam_EDIT. Any field
		/// left unset goes out as null or false, so load the object with Get before changing it to
		/// keep the stored values.
		/// </summary>
		public bool Update()
        {
			if (!bolIsExistIData)
				objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("EXM_Exam_EDIT");  
				objIData.AddParameter( P_ExamID , lngExamID ); 
				objIData.AddParameter( P_ExamCode , strExamCode ); 
				objIData.AddParameter( P_ExamName , strExamName ); 
				objIData.AddParameter( P_ExamSchemaID , lngExamSchemaID ); 
				objIData.AddParameter( P_Description , strDescription ); 
				objIData.AddParameter( P_IsOnline , bolIsOnline ); 
				objIData.AddParameter( P_IsLimitTime , bolIsLimitTime ); 
				objIData.AddParameter( P_IsReviewed , bolIsReviewed ); 
				objIData.AddParameter( P_ReviewComment , strReviewComment ); 
				objIData.AddParameter( P_ReviewUser , strReviewUser ); 
				objIData.AddParameter( P_ReviewDate , dtmReviewDate ); 
				objIData.AddParameter( P_IsActived , bolIsActived ); 
				objIData.AddParameter( P_OrderIndex , intOrderIndex ); 
				objIData.AddParameter( P_UpdatedUser , strUpdatedUser ); 
                objIData.ExecNonQuery();
				return true;
            }
            catch(Exception x)
            {
				if (bolIsExistIData)
					this.RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin EXM_Exam", x);
		        objErrorException = x;
                return false; 
            }
			finally
			{
				if (!bolIsExistIData)
					objIData.Disconnect();
			}
		}
	
		/// <summary>
		/// Calls EXM_Exam_DELETE with ExamID and DeletedUser only; the procedure decides whether
		/// the row is removed or only flagged.
		/// </summary>
		public bool Delete()
        {
			if (!bolIsExistIData)
				objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("EXM_Exam_DELETE");  
				objIData.AddParameter( P_ExamID , lngExamID ); 
				objIData.AddParameter( P_DeletedUser , strDeletedUser ); 
                objIData.ExecNonQuery();
				return true;
            }
            catch(Exception x)
            {
				if (bolIsExistIData)
					this.RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin EXM_Exam", x);
				objErrorException = x;
                return false; 
            }
			finally
			{
				if (!bolIsExistIData)
					objIData.Disconnect();
			}
		}
		
		/// <summary>
		/// Overwrites this object's ExamID and DeletedUser before deleting, so the instance keeps
		/// those values afterward.
		/// </summary>
		public bool Delete( long? lngExamID, string strDeletedUser )
        {
			this.lngExamID = lngExamID;
			this.strDeletedUser = strDeletedUser;
			return Delete();
		}
		
		
		/// <summary>
		/// Always replaces objIData with a new instance, connects it and opens a transaction. The
		/// flag is set only after both steps succeed, and later calls on this object share the
		/// transaction until commit or rollback. Other objects join it through IDB or Get(long?).
		/// On failure the flag keeps its earlier value and false is returned.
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
            catch(Exception x)
            {
				objErrorException = x;
				return false;
            }
		}
		/// <summary>
		/// Requires an IData from BeginTransaction or IDB. It commits, disconnects and clears the
		/// flag, so the next call opens its own connection.
		/// </summary>
		public void CommitTransaction()
        {
            objIData.CommitTransaction();
            objIData.Disconnect();
			bolIsExistIData = false;
        }
		/// <summary>
		/// Every operation's catch also calls this while an IData is shared, so one failing step
		/// undoes all work done earlier in the transaction.
		/// </summary>
		public void RollBackTransaction()
        {
            objIData.RollBackTransaction();
            objIData.Disconnect();
			bolIsExistIData = false;			
        }
		/*Constructor*/
		public EXM_Exam() {}
		/// <summary>
		/// Loads at once through Get and discards its result. When no row is found, ErrorException
		/// stays null and the loaded fields keep their defaults, so check ErrorException and those
		/// fields to tell the outcome.
		/// </summary>
		public EXM_Exam (long? lngExamID)
		{
			this.lngExamID = lngExamID;
			Get();
		}
	}
}
