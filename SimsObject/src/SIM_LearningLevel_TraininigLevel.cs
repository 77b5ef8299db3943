/*
 * Maps a row of the SIM_LearningLevel_TraininigLevel table, identified by one integer
 * LearningLevel_TrainingLevelID, to an object, and runs that table's stored procedures through an
 * IData. Add lets the database supply the ID and stores the returned value on the object, while
 * Get, Update and Delete locate the row by that ID. Every database method either opens its own
 * connection and disconnects it in finally, or reuses one made shared through IDB or
 * BeginTransaction and leaves it open. Exceptions are not thrown: they are stored in
 * ErrorException, passed to a new SystemError, and roll back a shared transaction before the
 * method returns false or null.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using JalvoZo;
/// <summary>
/// Table name: SIM_LearningLevel_TraininigLevel
/// </summary>
namespace SimsObject
{
	public class SIM_LearningLevel_TraininigLevel
	{
		/// <summary>
		/// Parameter names for the stored procedures; the C_ constants are the result column names
		/// matched by both Parse methods.
		/// </summary>
		public const string P_LearningLevel_TrainingLevelID = "@LearningLevel_TrainingLevelID";
		public const string P_LearningLevelID = "@LearningLevelID";
		public const string P_TrainingLevelID = "@TrainingLevelID";
		public const string P_CreatedUser = "@CreatedUser";
		public const string P_CreatedDate = "@CreatedDate";
		public const string C_LearningLevel_TrainingLevelID = "LearningLevel_TrainingLevelID";
		public const string C_LearningLevelID = "LearningLevelID";
		public const string C_TrainingLevelID = "TrainingLevelID";
		public const string C_CreatedUser = "CreatedUser";
		public const string C_CreatedDate = "CreatedDate";
		/// <summary>
		/// Row values; all are nullable so a field that was never loaded stays null.
		/// </summary>
		private int? intLearningLevel_TrainingLevelID = null;
		private int? intLearningLevelID = null;
		private string strTrainingLevelID = null;
		private string strCreatedUser = null;
		private DateTime? dtmCreatedDate = null;
		/// <summary>
		/// Connection used by every database method; bolIsExistIData marks it as shared, which
		/// stops methods from creating or disconnecting their own.
		/// </summary>
		private IData objIData = null;
		private bool bolIsExistIData = false;
		private Exception objErrorException = null;
		public int? LearningLevel_TrainingLevelID
		{
			get { return intLearningLevel_TrainingLevelID; }
			set { intLearningLevel_TrainingLevelID = value; }
		}
		public int? LearningLevelID
		{
			get { return intLearningLevelID; }
			set { intLearningLevelID = value; }
		}
		public string TrainingLevelID
		{
			get { return strTrainingLevelID; }
			set { strTrainingLevelID = value; }
		}
		public string CreatedUser
		{
			get { return strCreatedUser; }
			set { strCreatedUser = value; }
		}
		public DateTime? CreatedDate
		{
			get { return dtmCreatedDate; }
			set { dtmCreatedDate = value; }
		}
		public IData IDB
		{
			get { return objIData; }
			// Assigning null clears the shared flag, returning later calls to per-call
			// connections.
			set { objIData = value; bolIsExistIData = (value != null); }
		}
		public Exception ErrorException
		{
			get { return objErrorException; }
			set { objErrorException = value; }
		}
	#region "Public methods"
		/// <summary>
		/// Parse from IDataReader to SIM_LearningLevel_TraininigLevel object
		/// </summary>
		public bool Parse(IDataReader reader)
		{
		    try
		    {
				// Each returned column name is compared with the five known names ignoring case;
				// absent or DBNull columns keep their earlier value, so a result carrying only
				// CREATEDDATE fills dtmCreatedDate and leaves the other four untouched.
				for (int i=0; i<reader.FieldCount; i++)
				{
					if (reader.GetName(i).ToUpper().Equals(C_LearningLevel_TrainingLevelID.ToUpper()))
						if (!Convert.IsDBNull(reader[C_LearningLevel_TrainingLevelID]))
							intLearningLevel_TrainingLevelID = Convert.ToInt32(reader[C_LearningLevel_TrainingLevelID]);
					if (reader.GetName(i).ToUpper().Equals(C_LearningLevelID.ToUpper()))
						if (!Convert.IsDBNull(reader[C_LearningLevelID]))
							intLearningLevelID = Convert.ToInt32(reader[C_LearningLevelID]);
					if (reader.GetName(i).ToUpper().Equals(C_TrainingLevelID.ToUpper()))
						if (!Convert.IsDBNull(reader[C_TrainingLevelID]))
							strTrainingLevelID = Convert.ToString(reader[C_TrainingLevelID]);
					if (reader.GetName(i).ToUpper().Equals(C_CreatedUser.ToUpper()))
						if (!Convert.IsDBNull(reader[C_CreatedUser]))
							strCreatedUser = Convert.ToString(reader[C_CreatedUser]);
					if (reader.GetName(i).ToUpper().Equals(C_CreatedDate.ToUpper()))
						if (!Convert.IsDBNull(reader[C_CreatedDate]))
							dtmCreatedDate = Convert.ToDateTime(reader[C_CreatedDate]);
				}
				return true;			
		    }
		    catch (Exception ex)
		    {
		    	new SystemError(SystemConfig.ConnectionString,"Lỗi khi Parse(IDataReader) trong SIM_LearningLevel_TraininigLevel",ex);
				objErrorException = ex;
				return false;
		    }
		}
		
		/// <summary>
		/// Parse from DataRow to SIM_LearningLevel_TraininigLevel object
		/// </summary>
		public bool Parse(DataRow drw)
		{
		    try
		    {
				// All five columns must exist in the row's table; a missing one throws, which is
				// caught and returns false with earlier fields already assigned.
				if (!Convert.IsDBNull(drw[C_LearningLevel_TrainingLevelID]))
					intLearningLevel_TrainingLevelID = Convert.ToInt32(drw[C_LearningLevel_TrainingLevelID]);
				if (!Convert.IsDBNull(drw[C_LearningLevelID]))
					intLearningLevelID = Convert.ToInt32(drw[C_LearningLevelID]);
				if (!Convert.IsDBNull(drw[C_TrainingLevelID]))
					strTrainingLevelID = Convert.ToString(drw[C_TrainingLevelID]);
				if (!Convert.IsDBNull(drw[C_CreatedUser]))
					strCreatedUser = Convert.ToString(drw[C_CreatedUser]);
				if (!Convert.IsDBNull(drw[C_CreatedDate]))
					dtmCreatedDate = Convert.ToDateTime(drw[C_CreatedDate]);
				return true;			
		    }
		    catch (Exception ex)
		    {
		    	new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong SIM_LearningLevel_TraininigLevel",ex);
				objErrorException = ex;
				return false;
		    }
		}
		
		/// <summary>
		/// Loads by LearningLevel_TrainingLevelID alone; only the first returned row is parsed, and
		/// false covers no row, a parse failure or an exception.
		/// </summary>
		public bool Get()
		{
			if (!bolIsExistIData)
				objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("SIM_LearningLevel_TraininigLevel_GET");
				objIData.AddParameter(P_LearningLevel_TrainingLevelID,intLearningLevel_TrainingLevelID);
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
				// A failure inside a shared transaction rolls it back and ends it, so this
				// object's later calls open their own connection.
				if (bolIsExistIData)
					RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin SIM_LearningLevel_TraininigLevel",objEx);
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
		/// Loads into a fresh instance, handing it the shared IData when one is set; returns null
		/// when nothing is found or loading fails.
		/// </summary>
		public SIM_LearningLevel_TraininigLevel Get(int? intLearningLevel_TrainingLevelID)
		{
			SIM_LearningLevel_TraininigLevel objSIM_LearningLevel_TraininigLevel = new SIM_LearningLevel_TraininigLevel();
			if (bolIsExistIData)
				objSIM_LearningLevel_TraininigLevel.IDB = objIData;
			objSIM_LearningLevel_TraininigLevel.LearningLevel_TrainingLevelID = intLearningLevel_TrainingLevelID;
			if (objSIM_LearningLevel_TraininigLevel.Get())
				return objSIM_LearningLevel_TraininigLevel;
			else
			{
				objErrorException = objSIM_LearningLevel_TraininigLevel.ErrorException;
				// If the child rolled back the shared transaction its flag is false, so this
				// object stops treating the connection as shared as well.
				bolIsExistIData = bolIsExistIData && objSIM_LearningLevel_TraininigLevel.bolIsExistIData;
				return null;
			}
		}
				
		/// <summary>
		/// Execute non query
		/// </summary>
		public bool ExecNonQuery(string storeName, params object[] pars)
		{
			// Runs any named stored procedure with the given values passed as one array to
			// AddParameter; true only means no exception was raised.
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
				new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SIM_LearningLevel_TraininigLevel",objEx);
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
			// Same flow as ExecNonQuery but returns the result table, or null on failure, so
			// callers must check for null.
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
				new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SIM_LearningLevel_TraininigLevel",objEx);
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
		/// Get all SIM_LearningLevel_TraininigLevel and return Datatable
		/// </summary>
		public DataTable GetAll()
		{
			// Passes an empty parameter array.
			return GetDataTable("SIM_LearningLevel_TraininigLevel_GETALL");
		}
		
		/// <summary>
		/// Search SIM_LearningLevel_TraininigLevel and return Datatable
		/// </summary>
		public DataTable Search(params object[] pars)
		{
			// Values are forwarded unchanged and must match the SEARCH procedure's parameters.
			return GetDataTable("SIM_LearningLevel_TraininigLevel_SEARCH",pars);
		}
		
		/// <summary>
		/// The ID and CreatedDate are not sent; the procedure is expected to return the new ID as a
		/// single value.
		/// </summary>
		public bool Add()
		{
			if (!bolIsExistIData)
				objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("SIM_LearningLevel_TraininigLevel_ADD");
				objIData.AddParameter(P_LearningLevelID,intLearningLevelID);
				objIData.AddParameter(P_TrainingLevelID,strTrainingLevelID);
				objIData.AddParameter(P_CreatedUser,strCreatedUser);
								// The returned text becomes the new ID: "42" gives 42, a null
								// result gives 0, and non-numeric text throws FormatException,
								// caught below so Add returns false although the procedure has
								// already run.
								intLearningLevel_TrainingLevelID = Convert.ToInt32(objIData.ExecStoreToString());
				return true;
			}
			catch(Exception objEx)
			{	
				if (bolIsExistIData)
					RollBackTransaction();	
				new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin SIM_LearningLevel_TraininigLevel",objEx);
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
				// Sends the ID to locate the row plus the two level fields; CreatedUser and
				// CreatedDate are not sent.
				objIData.CreateNewStoredProcedure("SIM_LearningLevel_TraininigLevel_EDIT");
				objIData.AddParameter(P_LearningLevel_TrainingLevelID, intLearningLevel_TrainingLevelID);
				objIData.AddParameter(P_LearningLevelID, intLearningLevelID);
				objIData.AddParameter(P_TrainingLevelID, strTrainingLevelID);
				objIData.ExecNonQuery();
				return true;
			}
			catch(Exception objEx)
			{	
				if (bolIsExistIData)
					RollBackTransaction();	
				new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin SIM_LearningLevel_TraininigLevel",objEx);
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
				// Only the ID is sent, so it must be set first, either directly or through
				// Delete(int?).
				objIData.CreateNewStoredProcedure("SIM_LearningLevel_TraininigLevel_DELETE");
				objIData.AddParameter(P_LearningLevel_TrainingLevelID,intLearningLevel_TrainingLevelID);
				objIData.ExecNonQuery();
				return true;
			}
			catch(Exception objEx)
			{	
				if (bolIsExistIData)
					RollBackTransaction();	
				new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin SIM_LearningLevel_TraininigLevel",objEx);
				objErrorException = objEx;
				return false;
			}
			finally
			{
				if (!bolIsExistIData)
					objIData.Disconnect();
			}
		}
		
		public bool Delete(int? intLearningLevel_TrainingLevelID)
		{
			// Overwrites this object's ID before deleting, so the object keeps that value
			// afterwards.
			this.intLearningLevel_TrainingLevelID = intLearningLevel_TrainingLevelID;
			return Delete();
		}
		
		public bool BeginTransaction()
		{
			// Always replaces objIData with a new connection; the shared flag turns true only
			// after Connect and BeginTransaction both succeed.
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
		
		public void CommitTransaction()
		{
			// Requires objIData to hold an open transaction; afterwards methods return to per-call
			// connections.
			objIData.CommitTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}
		
		public void RollBackTransaction()
		{
			// Called by callers and by each database method's catch block when the connection is
			// shared.
			objIData.RollBackTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}
		
		#endregion
	#region "Constructor methods"
		public SIM_LearningLevel_TraininigLevel()
		{
		}
		
		public SIM_LearningLevel_TraininigLevel(int? intLearningLevel_TrainingLevelID)
		{
			this.intLearningLevel_TrainingLevelID = intLearningLevel_TrainingLevelID;
			// The result of Get is discarded; a missing row sets no ErrorException, so callers
			// cannot tell from the object alone whether a row was found.
			Get();
		}
		
		#endregion
	}
}
