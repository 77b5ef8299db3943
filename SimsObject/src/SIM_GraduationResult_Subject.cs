/*
 * Maps one row of the SIM_GraduationResult_Subject table, keyed by student, exam date and subject
 * together, to an object, and runs that table's stored procedures through an IData from
 * Data.CreateData. Each database method either opens its own IData and disconnects it in finally,
 * or reuses one handed in through IDB or opened by BeginTransaction and leaves it open. On an
 * exception a method stores it in ErrorException, constructs a SystemError and rolls back a shared
 * transaction, then returns false or null instead of throwing. Callers grouping several calls must
 * call BeginTransaction first and CommitTransaction or RollBackTransaction last.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using JalvoZo;
/// <summary>
/// Table name: SIM_GraduationResult_Subject
/// </summary>
namespace SimsObject
{
	public class SIM_GraduationResult_Subject
	{
		/// <summary>
		/// Names of the stored procedure parameters; the C_ constants below are the result column
		/// names that both Parse methods match.
		/// </summary>
		public const string P_StudentID = "@StudentID";
		public const string P_ExamDateID = "@ExamDateID";
		public const string P_SubjectID = "@SubjectID";
		public const string C_StudentID = "StudentID";
		public const string C_ExamDateID = "ExamDateID";
		public const string C_SubjectID = "SubjectID";
		private long? lngStudentID = null;
		private int? intExamDateID = null;
		private string strSubjectID = null;
		/// <summary>
		/// Connection used by every database method; bolIsExistIData is true while it is shared,
		/// which stops methods from creating a new one or disconnecting it.
		/// </summary>
		private IData objIData = null;
		private bool bolIsExistIData = false;
		private Exception objErrorException = null;
		public long? StudentID
		{
			get { return lngStudentID; }
			set { lngStudentID = value; }
		}
		public int? ExamDateID
		{
			get { return intExamDateID; }
			set { intExamDateID = value; }
		}
		public string SubjectID
		{
			get { return strSubjectID; }
			set { strSubjectID = value; }
		}
		public IData IDB
		{
			get { return objIData; }
			// Assigning null clears the shared flag, so later calls go back to opening and closing
			// their own connection.
			set { objIData = value; bolIsExistIData = (value != null); }
		}
		public Exception ErrorException
		{
			get { return objErrorException; }
			set { objErrorException = value; }
		}
	#region "Public methods"
		/// <summary>
		/// Parse from IDataReader to SIM_GraduationResult_Subject object
		/// </summary>
		public bool Parse(IDataReader reader)
		{
		    try
		    {
				// Only columns present in the result are read, compared without regard to case, so
				// a result holding STUDENTID and SubjectID but no ExamDateID leaves intExamDateID
				// at its earlier value; DBNull values are likewise skipped rather than set to
				// null.
				for (int i=0; i<reader.FieldCount; i++)
				{
					if (reader.GetName(i).ToUpper().Equals(C_StudentID.ToUpper()))
						if (!Convert.IsDBNull(reader[C_StudentID]))
							lngStudentID = Convert.ToInt64(reader[C_StudentID]);
					if (reader.GetName(i).ToUpper().Equals(C_ExamDateID.ToUpper()))
						if (!Convert.IsDBNull(reader[C_ExamDateID]))
							intExamDateID = Convert.ToInt32(reader[C_ExamDateID]);
					if (reader.GetName(i).ToUpper().Equals(C_SubjectID.ToUpper()))
						if (!Convert.IsDBNull(reader[C_SubjectID]))
							strSubjectID = Convert.ToString(reader[C_SubjectID]);
				}
				return true;			
		    }
		    catch (Exception ex)
		    {
		    	new SystemError(SystemConfig.ConnectionString,"Lỗi khi Parse(IDataReader) trong SIM_GraduationResult_Subject",ex);
				objErrorException = ex;
				return false;
		    }
		}
		
		/// <summary>
		/// Parse from DataRow to SIM_GraduationResult_Subject object
		/// </summary>
		public bool Parse(DataRow drw)
		{
		    try
		    {
				// Unlike the reader overload, the row is indexed directly, so a table missing any
				// of the three columns throws, which is caught and returns false with the fields
				// read before it already assigned.
				if (!Convert.IsDBNull(drw[C_StudentID]))
					lngStudentID = Convert.ToInt64(drw[C_StudentID]);
				if (!Convert.IsDBNull(drw[C_ExamDateID]))
					intExamDateID = Convert.ToInt32(drw[C_ExamDateID]);
				if (!Convert.IsDBNull(drw[C_SubjectID]))
					strSubjectID = Convert.ToString(drw[C_SubjectID]);
				return true;			
		    }
		    catch (Exception ex)
		    {
		    	new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong SIM_GraduationResult_Subject",ex);
				objErrorException = ex;
				return false;
		    }
		}
		
		/// <summary>
		/// Loads the row matching the current three key values; only the first returned row is
		/// parsed, and false means no row, a parse failure or an exception.
		/// </summary>
		public bool Get()
		{
			if (!bolIsExistIData)
				objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("SIM_GraduationResult_Subject_GET");
				objIData.AddParameter(P_StudentID,lngStudentID);
				objIData.AddParameter(P_ExamDateID,intExamDateID);
				objIData.AddParameter(P_SubjectID,strSubjectID);
				IDataReader reader = 
					objIData.ExecStoreToDataReader();
				if(reader.Read())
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
				// A failure inside a shared transaction rolls it back and ends it, so later calls
				// on this object open their own connection again.
				if (bolIsExistIData)
					RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin SIM_GraduationResult_Subject",objEx);
				objErrorException = objEx;
				return false;
			}
			finally
			{
				if (!bolIsExistIData)
					objIData.Disconnect();
			}
		}
		
		/// <summary>
		/// Loads into a fresh instance rather than this one, passing on the shared IData when one
		/// is set; returns null when nothing is found or loading fails.
		/// </summary>
		public SIM_GraduationResult_Subject Get(long? lngStudentID, int? intExamDateID, string strSubjectID)
		{
			SIM_GraduationResult_Subject objSIM_GraduationResult_Subject = new SIM_GraduationResult_Subject();
			if (bolIsExistIData)
				objSIM_GraduationResult_Subject.IDB = objIData;
			objSIM_GraduationResult_Subject.StudentID = lngStudentID;
			objSIM_GraduationResult_Subject.ExamDateID = intExamDateID;
			objSIM_GraduationResult_Subject.SubjectID = strSubjectID;
			if (objSIM_GraduationResult_Subject.Get())
				return objSIM_GraduationResult_Subject;
			else
			{
				objErrorException = objSIM_GraduationResult_Subject.ErrorException;
				// If the child rolled back the shared transaction its flag is now false, so this
				// object also stops treating the connection as shared: true && false gives false.
				bolIsExistIData = bolIsExistIData && objSIM_GraduationResult_Subject.bolIsExistIData;
				return null;
			}
		}
				
		/// <summary>
		/// Execute non query
		/// </summary>
		public bool ExecNonQuery(string storeName, params object[] pars)
		{
			// Runs any named stored procedure, passing the given values to AddParameter as one
			// array; true only means no exception was raised.
			if (!bolIsExistIData)
				objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure(storeName);
				objIData.AddParameter(pars);
				objIData.ExecNonQuery();
				return true;
			}
			catch(Exception objEx)
			{	
				if (bolIsExistIData)
					RollBackTransaction();	
				new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SIM_GraduationResult_Subject",objEx);
				objErrorException = objEx;
				return false;
			}
			finally
			{
				if (!bolIsExistIData)
					objIData.Disconnect();
			}
		}
		
		/// <summary>
		/// Execute and return Datatable
		/// </summary>
		public DataTable GetDataTable(string storeName, params object[] pars)
		{
			// Same flow as ExecNonQuery but returns the procedure's result table, or null on
			// failure, so callers must check for null.
			if (!bolIsExistIData)
				objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure(storeName);
				objIData.AddParameter(pars);
				return objIData.ExecStoreToDataTable();
			}
			catch(Exception objEx)
			{
				if (bolIsExistIData)
					RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SIM_GraduationResult_Subject",objEx);
				objErrorException = objEx;
				return null;
			}
			finally
			{
				if (!bolIsExistIData)
					objIData.Disconnect();
			}
		}
		
				/// <summary>
		/// Get all SIM_GraduationResult_Subject and return Datatable
		/// </summary>
		public DataTable GetAll()
		{
			// Called with no values, so an empty parameter array is passed on.
			return GetDataTable("SIM_GraduationResult_Subject_GETALL");
		}
		
		/// <summary>
		/// Search SIM_GraduationResult_Subject and return Datatable
		/// </summary>
		public DataTable Search(params object[] pars)
		{
			// The values are forwarded unchanged, so their form must match what the SEARCH
			// procedure expects.
			return GetDataTable("SIM_GraduationResult_Subject_SEARCH",pars);
		}
		
		/// <summary>
		/// Add, Update and Delete all send the same three key values; no generated ID is read back.
		/// </summary>
		public bool Add()
		{
			if (!bolIsExistIData)
				objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("SIM_GraduationResult_Subject_ADD");
				objIData.AddParameter(P_StudentID,lngStudentID);
				objIData.AddParameter(P_ExamDateID,intExamDateID);
				objIData.AddParameter(P_SubjectID,strSubjectID);
				objIData.ExecNonQuery();
				return true;
			}
			catch(Exception objEx)
			{	
				if (bolIsExistIData)
					RollBackTransaction();	
				new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin SIM_GraduationResult_Subject",objEx);
				objErrorException = objEx;
				return false;
			}
			finally
			{
				if (!bolIsExistIData)
					objIData.Disconnect();
			}
		}
		
		public bool Update()
		{
			if (!bolIsExistIData)
				objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("SIM_GraduationResult_Subject_EDIT");
				objIData.AddParameter(P_StudentID, lngStudentID);
				objIData.AddParameter(P_ExamDateID, intExamDateID);
				objIData.AddParameter(P_SubjectID, strSubjectID);
				objIData.ExecNonQuery();
				return true;
			}
			catch(Exception objEx)
			{	
				if (bolIsExistIData)
					RollBackTransaction();	
				new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin SIM_GraduationResult_Subject",objEx);
				objErrorException = objEx;
				return false;
			}
			finally
			{
				if (!bolIsExistIData)
					objIData.Disconnect();
			}
		}
		
		public bool Delete()
		{
			if (!bolIsExistIData)
				objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("SIM_GraduationResult_Subject_DELETE");
				objIData.AddParameter(P_StudentID,lngStudentID);
				objIData.AddParameter(P_ExamDateID,intExamDateID);
				objIData.AddParameter(P_SubjectID,strSubjectID);
				objIData.ExecNonQuery();
				return true;
			}
			catch(Exception objEx)
			{	
				if (bolIsExistIData)
					RollBackTransaction();	
				new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin SIM_GraduationResult_Subject",objEx);
				objErrorException = objEx;
				return false;
			}
			finally
			{
				if (!bolIsExistIData)
					objIData.Disconnect();
			}
		}
		
		/// <summary>
		/// Overwrites this object's key fields before deleting, so the object keeps those values
		/// afterwards.
		/// </summary>
		public bool Delete(long? lngStudentID, int? intExamDateID, string strSubjectID)
		{
			this.lngStudentID = lngStudentID;
			this.intExamDateID = intExamDateID;
			this.strSubjectID = strSubjectID;
			return Delete();
		}
		
		public bool BeginTransaction()
		{
			// Always replaces objIData with a new connection, even when one is already shared; the
			// shared flag is set only after both Connect and BeginTransaction succeed, so a
			// failure leaves it as it was.
			objIData = Data.CreateData();
			try
			{
				objIData.Connect();
				objIData.BeginTransaction();
				bolIsExistIData = true;
				return true;
			}
			catch (Exception objEx)
			{
				objErrorException = objEx;
				return false;
			}
		}
		
		/// <summary>
		/// Requires objIData to hold an open transaction; afterwards methods go back to per-call
		/// connections.
		/// </summary>
		public void CommitTransaction()
		{
			objIData.CommitTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}
		
		/// <summary>
		/// Called by callers and by the catch block of each database method when the connection is
		/// shared.
		/// </summary>
		public void RollBackTransaction()
		{
			objIData.RollBackTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}
		
		#endregion
	#region "Constructor methods"
		public SIM_GraduationResult_Subject()
		{
		}
		
		public SIM_GraduationResult_Subject(long? lngStudentID, int? intExamDateID, string strSubjectID)
		{
			this.lngStudentID = lngStudentID;
			this.intExamDateID = intExamDateID;
			this.strSubjectID = strSubjectID;
			// The result of Get is discarded; a missing row sets no ErrorException and leaves the
			// fields as passed in, so callers cannot tell found from not found here.
			Get();
		}
		
		#endregion
		#region  Custom Method 
		/// <summary>
		/// Calls the AddOrEdit procedure with the three keys plus a class subject ID, a checked
		/// flag and the creating user, using the same connection and error handling as Add.
		/// </summary>
		public bool AddOrEdit(bool check, long? classSubjectID, string createdUser)
		{
			if (!bolIsExistIData)
				objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("SIM_GraduationResult_Subject_AddOrEdit");
				objIData.AddParameter(P_StudentID, lngStudentID);
				objIData.AddParameter(P_ExamDateID, intExamDateID);
				objIData.AddParameter(P_SubjectID, strSubjectID);
                objIData.AddParameter("@ClassSubjectID", classSubjectID);
                objIData.AddParameter("@Checked", check);
                objIData.AddParameter("@CreatedUser", createdUser);
				objIData.ExecNonQuery();
				return true;
			}
			catch(Exception objEx)
			{	
				if (bolIsExistIData)
					RollBackTransaction();	
				new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin SIM_GraduationResult_Subject",objEx);
				objErrorException = objEx;
				return false;
			}
			finally
			{
				if (!bolIsExistIData)
					objIData.Disconnect();
			}
		}
		#endregion
	}
}
