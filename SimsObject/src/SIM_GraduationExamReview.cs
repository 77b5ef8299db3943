using System;
using System.Data;
using JalvoZo;
namespace SimsObject
{
	/// <summary>
	/// Class SIM_GraduationExamReview
	/// </summary>
	public class SIM_GraduationExamReview
	{
		private long? lngStudentID = null;
		private int? intOrderReview = null;
		private double? dblSummaryLearningMark = null;
		private string strLearningLevel = null;
		private double? dblSummaryEthicMark = null;
		private string strEthicLevel = null;
		private int? intSpecialType = null;
		private DateTime? dtmCreatedDate = null;
		private string strCreatedUser = null;
		private DateTime? dtmUpdatedDate = null;
		private string strUpdatedUser = null;
		private IData objIData = null;
		private bool bolIsExistIData = false;
		private Exception objErrorException = null;
		public const string P_StudentID = "@StudentID";
		public const string P_OrderReview = "@OrderReview";
		public const string P_SummaryLearningMark = "@SummaryLearningMark";
		public const string P_LearningLevel = "@LearningLevel";
		public const string P_SummaryEthicMark = "@SummaryEthicMark";
		public const string P_EthicLevel = "@EthicLevel";
		public const string P_SpecialType = "@SpecialType";
		public const string P_CreatedDate = "@CreatedDate";
		public const string P_CreatedUser = "@CreatedUser";
		public const string P_UpdatedDate = "@UpdatedDate";
		public const string P_UpdatedUser = "@UpdatedUser";
		
		public const string C_StudentID = "StudentID";
		public const string C_OrderReview = "OrderReview";
		public const string C_SummaryLearningMark = "SummaryLearningMark";
		public const string C_LearningLevel = "LearningLevel";
		public const string C_SummaryEthicMark = "SummaryEthicMark";
		public const string C_EthicLevel = "EthicLevel";
		public const string C_SpecialType = "SpecialType";
		public const string C_CreatedDate = "CreatedDate";
		public const string C_CreatedUser = "CreatedUser";
		public const string C_UpdatedDate = "UpdatedDate";
		public const string C_UpdatedUser = "UpdatedUser";
		
		/// <summary>
		/// viết constructor cho SIM_GraduationExamReview
		/// </summary>

		public SIM_GraduationExamReview()
		{
		}

		/// <summary>
		/// viết constructor cho SIM_GraduationExamReview
		/// </summary>
		public SIM_GraduationExamReview(long? lngStudentID)
		{
			// Loads the record at once; the result of Get is discarded, so check ErrorException or
			// the fields to learn whether the load worked.
			this.lngStudentID = lngStudentID;
			Get();	
		}

		/// <summary>
		/// Gets or sets the value of StudentID
		/// </summary>
		public long? StudentID
		{
			set{lngStudentID = value;}
			get{return lngStudentID;}
		}
		
		/// <summary>
		/// Gets or sets the value of OrderReview
		/// </summary>
		public int? OrderReview
		{
			set{intOrderReview = value;}
			get{return intOrderReview;}
		}
		
		/// <summary>
		/// Gets or sets the value of SummaryLearningMark
		/// </summary>
		public double? SummaryLearningMark
		{
			set{dblSummaryLearningMark = value;}
			get{return dblSummaryLearningMark;}
		}
		
		/// <summary>
		/// Gets or sets the value of LearningLevel
		/// </summary>
		public string LearningLevel
		{
			set{strLearningLevel = value;}
			get{return strLearningLevel;}
		}
		
		/// <summary>
		/// Gets or sets the value of SummaryEthicMark
		/// </summary>
		public double? SummaryEthicMark
		{
			set{dblSummaryEthicMark = value;}
			get{return dblSummaryEthicMark;}
		}
		
		/// <summary>
		/// Gets or sets the value of EthicLevel
		/// </summary>
		public string EthicLevel
		{
			set{strEthicLevel = value;}
			get{return strEthicLevel;}
		}
		
		/// <summary>
		/// Gets or sets the value of SpecialType
		/// </summary>
		public int? SpecialType
		{
			set{intSpecialType = value;}
			get{return intSpecialType;}
		}
		
		/// <summary>
		/// Gets or sets the value of CreatedDate
		/// </summary>
		public DateTime? CreatedDate
		{
			set{dtmCreatedDate = value;}
			get{return dtmCreatedDate;}
		}
		
		/// <summary>
		/// Gets or sets the value of CreatedUser
		/// </summary>
		public string CreatedUser
		{
			set{strCreatedUser = value;}
			get{return strCreatedUser;}
		}
		
		/// <summary>
		/// Gets or sets the value of UpdatedDate
		/// </summary>
		public DateTime? UpdatedDate
		{
			set{dtmUpdatedDate = value;}
			get{return dtmUpdatedDate;}
		}
		
		/// <summary>
		/// Gets or sets the value of UpdatedUser
		/// </summary>
		public string UpdatedUser
		{
			set{strUpdatedUser = value;}
			get{return strUpdatedUser;}
		}
		
		/// <summary>
		/// Gets or sets the value of IData
		/// </summary>
		public IData IDB
		{
			set
			{
				objIData = value;
				// Assigning a connection makes every later call join it and leaves it open;
				// assigning null makes each call open and close its own.
				bolIsExistIData = value == null ? false : true;
			}
			get{return objIData;}
		}
		
		/// <summary>
		/// Gets or sets the value of ErrorException
		/// </summary>
		public Exception ErrorException
		{
			set{objErrorException = value;}
			get{return objErrorException;}
		}		
		
		/// <summary>
		/// Bind data to SIM_GraduationExamReview instance
		/// </summary>
		/// <param name="reader">The given IDataReader</param>
		/// <returns>True if success, otherwise is False</returns>
		public bool Parse(IDataReader reader)
		{
			try
			{
				// Each column is matched by name, ignoring case, so the reader may return any
				// subset of columns in any order; fields for absent or DBNull columns keep their
				// previous values.
				for (int i = 0; i < reader.FieldCount; i++)
				{
					if (reader.GetName(i).ToUpper().Equals(C_StudentID.ToUpper()) && !Convert.IsDBNull(reader[C_StudentID]))
						lngStudentID = Convert.ToInt64(reader[C_StudentID]);
					if (reader.GetName(i).ToUpper().Equals(C_OrderReview.ToUpper()) && !Convert.IsDBNull(reader[C_OrderReview]))
						intOrderReview = Convert.ToInt32(reader[C_OrderReview]);
					if (reader.GetName(i).ToUpper().Equals(C_SummaryLearningMark.ToUpper()) && !Convert.IsDBNull(reader[C_SummaryLearningMark]))
						dblSummaryLearningMark = (Double)reader[C_SummaryLearningMark];
					if (reader.GetName(i).ToUpper().Equals(C_LearningLevel.ToUpper()) && !Convert.IsDBNull(reader[C_LearningLevel]))
						strLearningLevel = Convert.ToString(reader[C_LearningLevel]);
					if (reader.GetName(i).ToUpper().Equals(C_SummaryEthicMark.ToUpper()) && !Convert.IsDBNull(reader[C_SummaryEthicMark]))
						dblSummaryEthicMark = (Double)reader[C_SummaryEthicMark];
					if (reader.GetName(i).ToUpper().Equals(C_EthicLevel.ToUpper()) && !Convert.IsDBNull(reader[C_EthicLevel]))
						strEthicLevel = Convert.ToString(reader[C_EthicLevel]);
					if (reader.GetName(i).ToUpper().Equals(C_SpecialType.ToUpper()) && !Convert.IsDBNull(reader[C_SpecialType]))
						intSpecialType = Convert.ToInt32(reader[C_SpecialType]);
					if (reader.GetName(i).ToUpper().Equals(C_CreatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedDate]))
						dtmCreatedDate = Convert.ToDateTime(reader[C_CreatedDate]);
					if (reader.GetName(i).ToUpper().Equals(C_CreatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedUser]))
						strCreatedUser = Convert.ToString(reader[C_CreatedUser]);
					if (reader.GetName(i).ToUpper().Equals(C_UpdatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedDate]))
						dtmUpdatedDate = Convert.ToDateTime(reader[C_UpdatedDate]);
					if (reader.GetName(i).ToUpper().Equals(C_UpdatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedUser]))
						strUpdatedUser = Convert.ToString(reader[C_UpdatedUser]);
				}
				return true;
			}
			catch (Exception objErr)
			{
				// Errors are logged through the configured connection, not the current
				// transaction, so the log entry survives a rollback.
				new SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong SIM_GraduationExamReview", objErr);
				objErrorException = objErr;
				return false;
			}
		}

		/// <summary>
		/// Bind data to SIM_GraduationExamReview instance
		/// </summary>
		/// <param name="drw">The given DataRow</param>
		/// <returns>True if success, otherwise is False</returns>
		public bool Parse(DataRow drw)
		{
			try
			{
				// Indexing by name throws if the row lacks any of these eleven columns, so the
				// DataRow must have the full column set, unlike the reader overload.
				if (!Convert.IsDBNull(drw[C_StudentID]))
					lngStudentID = Convert.ToInt64(drw[C_StudentID]);
				if (!Convert.IsDBNull(drw[C_OrderReview]))
					intOrderReview = Convert.ToInt32(drw[C_OrderReview]);
				if (!Convert.IsDBNull(drw[C_SummaryLearningMark]))
					dblSummaryLearningMark = (Double)drw[C_SummaryLearningMark];
				if (!Convert.IsDBNull(drw[C_LearningLevel]))
					strLearningLevel = Convert.ToString(drw[C_LearningLevel]);
				if (!Convert.IsDBNull(drw[C_SummaryEthicMark]))
					dblSummaryEthicMark = (Double)drw[C_SummaryEthicMark];
				if (!Convert.IsDBNull(drw[C_EthicLevel]))
					strEthicLevel = Convert.ToString(drw[C_EthicLevel]);
				if (!Convert.IsDBNull(drw[C_SpecialType]))
					intSpecialType = Convert.ToInt32(drw[C_SpecialType]);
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
			catch (Exception objErr)
			{
				new SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong SIM_GraduationExamReview", objErr);
				objErrorException = objErr;
				return false;
			}
		}

		/// <summary>
		/// Get information of SIM_GraduationExamReview by PrimaryKey
		/// </summary>
		/// <returns>True if success, otherwise is False</returns>
		public bool Get()
		{
			// Without a caller-supplied IData a fresh connection is made for this call only and
			// closed in the finally block; with one, the connection stays open for the caller's
			// transaction.
			if (!bolIsExistIData)
				objIData = Data.CreateData();
			
			// Caller-supplied connection (shared transaction): any failure below rolls the whole
			// transaction back and clears bolIsExistIData, so later calls on this instance open
			// their own connections.
			try
			{
				objIData.CreateNewStoredProcedure("SIM_GraduationExamReview_GET");
				objIData.AddParameter(P_StudentID, lngStudentID);
				IDataReader reader = objIData.ExecStoreToDataReader();

				// No matching row leaves every field unchanged and returns false, with
				// ErrorException untouched, so false alone does not tell "not found" from
				// "failed".
				if (reader.Read())
				{
					// Parse can fail after setting some fields; the instance is then partly filled
					// while Get still returns false.
					if (Parse(reader))
					{
						reader.Close();
						return true;
					}
				}
				reader.Close();
				return false;
			}
			catch (Exception objErr)
			{
				// Rolling back here also disconnects and resets bolIsExistIData to false, so the
				// finally block then calls Disconnect a second time on the same object.
				if (bolIsExistIData)
					RollBackTransaction();
				new SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi nạp thông tin SIM_GraduationExamReview", objErr);
				objErrorException = objErr;
				return false;
			}
			finally
			{
				// Reads bolIsExistIData after the catch may have reset it, so the outcome depends
				// on whether a rollback ran.
				if(!bolIsExistIData)
					objIData.Disconnect();
			}
		}

		/// <summary>
		/// Get information of SIM_GraduationExamReview by PrimaryKey
		/// </summary>
		/// <param name="lngStudentID">The given lngStudentID</param>
		/// <returns>An instance of SIM_GraduationExamReview if success</returns>
		public SIM_GraduationExamReview Get(long? lngStudentID)
		{
			// The lookup runs on a new instance, leaving this one untouched; it shares this
			// instance's connection, so a failure inside rolls back that shared transaction.
			SIM_GraduationExamReview objSIM_GraduationExamReview = new SIM_GraduationExamReview();
			if (bolIsExistIData)
				objSIM_GraduationExamReview.IDB = objIData;
			objSIM_GraduationExamReview.StudentID = lngStudentID;
			if (objSIM_GraduationExamReview.Get())
				return objSIM_GraduationExamReview;
			else
			{
				// Returns null both when the record is missing and when loading fails; only a
				// failure sets ErrorException.
				objErrorException = objSIM_GraduationExamReview.ErrorException;
				bolIsExistIData = bolIsExistIData && objSIM_GraduationExamReview.bolIsExistIData;
				return null;
			}
		}
		
		/// <summary>
		/// Execute the store and return nonquery
		/// </summary>
		/// <param name="storeName">The given Store Name</param>
		/// <param name="pars">The given Parameter List</param>
		/// <returns>True if success, otherwise false</returns>
		public bool ExecNonQuery(string storeName, params object[] pars)
		{
			if (!bolIsExistIData)
				objIData = Data.CreateData();
			
			try
			{
				objIData.CreateNewStoredProcedure(storeName);
				// pars goes straight to AddParameter; the expected layout is whatever
				// IData.AddParameter(object[]) takes, presumably name/value pairs.
				objIData.AddParameter(pars);		
				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception objErr)
			{
				if (bolIsExistIData)
					RollBackTransaction();
				new SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SIM_GraduationExamReview", objErr);
				objErrorException = objErr;
				return false;
			}
			finally
			{
				if(!bolIsExistIData)
					objIData.Disconnect();
			}
		}

		/// <summary>
		/// Execute a Store returns DataTable
		/// </summary>
		/// <param name="storeName">The given Store Name</param>
		/// <param name="pars">The given Parameter List</param>
		/// <returns>A DataTable if success, otherwise is NULL</returns>
		public DataTable GetDataTable(string storeName, params object[] pars)
		{
			if (!bolIsExistIData)
				objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure(storeName);
				objIData.AddParameter(pars);
				// On failure null is returned, never an empty table, so callers must check for
				// null.
				return objIData.ExecStoreToDataTable();
			}
			catch(Exception objErr)
			{
				if (bolIsExistIData)
					RollBackTransaction();
				new SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SIM_GraduationExamReview", objErr);
				objErrorException = objErr;
				return null;
			}
			finally
			{
				if(!bolIsExistIData)
					objIData.Disconnect();
			}
		}

		/// <summary>
		/// Retrieve all the record of SIM_GraduationExamReview table
		/// </summary>
		/// <returns>A DataTable if success, otherwise is NULL</returns>
		public DataTable GetAll()
		{
			return GetDataTable("SIM_GraduationExamReview_GETALL");
		}
		
		/// <summary>
		/// Search SIM_GraduationExamReview, fill all necessary information in the where clause
		/// </summary>
				/// <returns>A DataTable if success, otherwise is NULL</returns>
		public DataTable Search(params object[] pars)
		{
			return GetDataTable("SIM_GraduationExamReview_SEARCH", pars);
		}

		/// <summary>
		/// Insert SIM_GraduationExamReview
		/// </summary>
		/// <returns>True if success, otherwise is False</returns>
		public bool Add()
		{
			if (!bolIsExistIData)
				objIData = Data.CreateData();
			
			try
			{
				objIData.CreateNewStoredProcedure("SIM_GraduationExamReview_ADD");
				objIData.AddParameter(P_StudentID, lngStudentID);
				objIData.AddParameter(P_OrderReview, intOrderReview);
				objIData.AddParameter(P_SummaryLearningMark, dblSummaryLearningMark);
				objIData.AddParameter(P_LearningLevel, strLearningLevel);
				objIData.AddParameter(P_SummaryEthicMark, dblSummaryEthicMark);
				objIData.AddParameter(P_EthicLevel, strEthicLevel);
				objIData.AddParameter(P_SpecialType, intSpecialType);
				// Only the created user is sent; the created date is not passed, so it is left to
				// the stored procedure.
				objIData.AddParameter(P_CreatedUser, strCreatedUser);
				objIData.ExecNonQuery();		
				return true;
			}
			catch (Exception objErr)
			{
				if (bolIsExistIData)
					RollBackTransaction();
				new SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi thêm thông tin SIM_GraduationExamReview", objErr);
				objErrorException = objErr;
				return false;
			}
			finally
			{
				if(!bolIsExistIData)
					objIData.Disconnect();
			}
		}

		/// <summary>
		/// Update SIM_GraduationExamReview
		/// </summary>
		/// <returns>True if success, otherwise is False</returns>
		public bool Update()
		{
			if (!bolIsExistIData)
				objIData = Data.CreateData();
			
			try
			{
				objIData.CreateNewStoredProcedure("SIM_GraduationExamReview_EDIT");
				objIData.AddParameter(P_StudentID, lngStudentID);
				objIData.AddParameter(P_OrderReview, intOrderReview);
				objIData.AddParameter(P_SummaryLearningMark, dblSummaryLearningMark);
				objIData.AddParameter(P_LearningLevel, strLearningLevel);
				objIData.AddParameter(P_SummaryEthicMark, dblSummaryEthicMark);
				objIData.AddParameter(P_EthicLevel, strEthicLevel);
				objIData.AddParameter(P_SpecialType, intSpecialType);
				// Only the updated user is sent; the updated date is left to the stored procedure.
				// CreatedUser and CreatedDate are not touched.
				objIData.AddParameter(P_UpdatedUser, strUpdatedUser);
				objIData.ExecNonQuery();		
				return true;
			}
			catch (Exception objErr)
			{
				if (bolIsExistIData)
					RollBackTransaction();
				new SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi cập nhật thông tin SIM_GraduationExamReview", objErr);
				objErrorException = objErr;
				return false;
			}
			finally
			{
				if(!bolIsExistIData)
					objIData.Disconnect();
			}
		}

		/// <summary>
		/// Delete SIM_GraduationExamReview
		/// </summary>
		/// <returns>True if success, otherwise is False</returns>
		public bool Delete()
		{
			if (!bolIsExistIData)
				objIData = Data.CreateData();
			
			try
			{
				objIData.CreateNewStoredProcedure("SIM_GraduationExamReview_DELETE");
				objIData.AddParameter(P_StudentID, lngStudentID);
				// Deletion also sends SpecialType, so it must hold the record's current value,
				// which a prior Get or Parse sets.
				objIData.AddParameter(P_SpecialType, intSpecialType);
				objIData.ExecNonQuery();		
				return true;
			}
			catch (Exception objErr)
			{
				if (bolIsExistIData)
					RollBackTransaction();
				new SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi xóa thông tin SIM_GraduationExamReview", objErr);
				objErrorException = objErr;
				return false;
			}
			finally
			{
				if(!bolIsExistIData)
					objIData.Disconnect();
			}
		}
	
		/// <summary>
		/// Delete SIM_GraduationExamReview by StudentID
		/// </summary>
		/// <param name="lngStudentID">The given lngStudentID</param>
		/// <returns>True if success, otherwise is False</returns>
		public bool Delete(long? lngStudentID)
		{
			// Changes this instance's StudentID before deleting; SpecialType keeps whatever value
			// the instance already held.
			this.lngStudentID=lngStudentID;
			return Delete();
		}
		
		/// <summary>
		/// Before run any method which doesn't use the class instance. Please run BeginTransaction
		/// </summary>
		public bool BeginTransaction()
		{
			// Replaces any earlier connection without closing it. On failure bolIsExistIData stays
			// as it was and nothing is logged; only ErrorException is set.
			objIData = Data.CreateData();
			try
			{
				objIData.Connect();
				objIData.BeginTransaction();
				// Set only after the connection and transaction both open, so the data methods
				// join the transaction only once it truly exists.
				bolIsExistIData = true;
				return true;
			}
			catch(Exception objErr)
			{
				objErrorException = objErr;
				return false;
			}
		}
		
		/// <summary>
		/// After run the necessary method. Please run CommitTransaction To approve it or RollBackTransaction to putback the previous state.
		/// </summary>
		public void CommitTransaction()
		{
			// Must follow a successful BeginTransaction, or objIData may be null. Afterwards the
			// instance returns to opening a connection for each call.
			objIData.CommitTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}
		
		/// <summary>
		/// After run the necessary method. Please run CommitTransaction To approve it or RollBackTransaction to putback the previous state.
		/// </summary>
		public void RollBackTransaction()
		{
			// Also called by the data methods on any error inside a shared transaction, so by the
			// time a caller checks the false result the transaction may already be rolled back and
			// closed; calling this again then runs on an already disconnected object.
			objIData.RollBackTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}
	} 
}
