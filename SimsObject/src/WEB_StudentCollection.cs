/*
 * Maps one row of the WEB_StudentCollection table onto an object and back. It does this through
 * stored procedures called via an IData object: P_ constants name the procedure parameters, C_
 * constants name the result columns, and each column has a property backed by a private field.
 * Every database method uses one rule for the connection. If no IData is attached, it creates one
 * with Data.CreateData and disconnects it in its finally block. If an IData was attached through
 * IDB or BeginTransaction, it reuses that one and leaves it open. On failure, methods do not
 * throw: they log through SystemError, keep the exception in ErrorException and return false or
 * null. With a shared IData they also call RollBackTransaction. For a transaction, call
 * BeginTransaction, then any mix of Get, Add, Update, Delete or UpdateStatus, then
 * CommitTransaction or RollBackTransaction.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using JalvoZo;

namespace SimsObject
{
	/// <summary>
	/// Class for relation with table WEB_StudentCollection
	/// </summary>
	public class WEB_StudentCollection
	{		
		// For create Store
		public const string P_StudentCollectionID = "@StudentCollectionID";
		/// <summary>
		/// Add sends every P_ parameter from P_FullName to P_DiplomaImage. Update sends the same
		/// set plus P_StudentCollectionID. Get, Delete and UpdateStatus send the key, and
		/// UpdateStatus also sends the status. P_CreatedDate is not passed by any method here, so
		/// CreatedDate only reaches the object through Parse.
		/// </summary>
		public const string P_FullName = "@FullName";
		public const string P_BirthDay = "@BirthDay";
		public const string P_BirthMonth = "@BirthMonth";
		public const string P_BirthYear = "@BirthYear";
		public const string P_BirthDateText = "@BirthDateText";
		public const string P_PersonID = "@PersonID";
		public const string P_Tel = "@Tel";
		public const string P_Tel2 = "@Tel2";
		public const string P_Email = "@Email";
		public const string P_Facebook = "@Facebook";
		public const string P_LearningLevelID = "@LearningLevelID";
		public const string P_SchoolName = "@SchoolName";
		public const string P_YearFinish = "@YearFinish";
		public const string P_TrainingLevelID = "@TrainingLevelID";
		public const string P_SpecialBranchID1 = "@SpecialBranchID1";
		public const string P_SpecialBranchID2 = "@SpecialBranchID2";
		public const string P_Address = "@Address";
		public const string P_CreatedDate = "@CreatedDate";
		public const string P_IsRegisterOnline = "@IsRegisterOnline";
		public const string P_Checked1 = "@Checked1";
		public const string P_Checked2 = "@Checked2";
		public const string P_Checked3 = "@Checked3";
		public const string P_Checked4 = "@Checked4";
		public const string P_Checked5 = "@Checked5";
		public const string P_StudentCollectionStatusID = "@StudentCollectionStatusID";
		public const string P_DiplomaImage = "@DiplomaImage";

		// For parse DataReader
		public const string C_StudentCollectionID = "StudentCollectionID";
		/// <summary>
		/// Parse(IDataReader) compares these names with the reader's column names
		/// case-insensitively and skips names it does not find. Parse(DataRow) indexes the row
		/// directly by these names, so there every name must exist as a column in the row's table,
		/// or the indexer throws.
		/// </summary>
		public const string C_FullName = "FullName";
		public const string C_BirthDay = "BirthDay";
		public const string C_BirthMonth = "BirthMonth";
		public const string C_BirthYear = "BirthYear";
		public const string C_BirthDateText = "BirthDateText";
		public const string C_PersonID = "PersonID";
		public const string C_Tel = "Tel";
		public const string C_Tel2 = "Tel2";
		public const string C_Email = "Email";
		public const string C_Facebook = "Facebook";
		public const string C_LearningLevelID = "LearningLevelID";
		public const string C_SchoolName = "SchoolName";
		public const string C_YearFinish = "YearFinish";
		public const string C_TrainingLevelID = "TrainingLevelID";
		public const string C_SpecialBranchID1 = "SpecialBranchID1";
		public const string C_SpecialBranchID2 = "SpecialBranchID2";
		public const string C_Address = "Address";
		public const string C_CreatedDate = "CreatedDate";
		public const string C_IsRegisterOnline = "IsRegisterOnline";
		public const string C_Checked1 = "Checked1";
		public const string C_Checked2 = "Checked2";
		public const string C_Checked3 = "Checked3";
		public const string C_Checked4 = "Checked4";
		public const string C_Checked5 = "Checked5";
		public const string C_StudentCollectionStatusID = "StudentCollectionStatusID";
		public const string C_DiplomaImage = "DiplomaImage";
		// Field of WEB_StudentCollection
		
		private long? lngStudentCollectionID = null;
		/// <summary>
		/// Stays null until it is set, parsed or returned by Add. Get, Update, Delete and
		/// UpdateStatus send it as the key. Add overwrites it with the key produced by the ADD
		/// procedure.
		/// </summary>
		public long? StudentCollectionID
		{
			set { lngStudentCollectionID = value; }
			get { return lngStudentCollectionID; }
		}
		
		private string strFullName = null;
		public string FullName
		{
			set { strFullName = value; }
			get { return strFullName; }
		}
		
		private int? intBirthDay = null;
		public int? BirthDay
		{
			set { intBirthDay = value; }
			get { return intBirthDay; }
		}
		
		private int? intBirthMonth = null;
		public int? BirthMonth
		{
			set { intBirthMonth = value; }
			get { return intBirthMonth; }
		}
		
		private int? intBirthYear = null;
		public int? BirthYear
		{
			set { intBirthYear = value; }
			get { return intBirthYear; }
		}
		
		private string strBirthDateText = null;
		public string BirthDateText
		{
			set { strBirthDateText = value; }
			get { return strBirthDateText; }
		}
		
		private string strPersonID = null;
		public string PersonID
		{
			set { strPersonID = value; }
			get { return strPersonID; }
		}
		
		private string strTel = null;
		public string Tel
		{
			set { strTel = value; }
			get { return strTel; }
		}
		
		private string strTel2 = null;
		public string Tel2
		{
			set { strTel2 = value; }
			get { return strTel2; }
		}
		
		private string strEmail = null;
		public string Email
		{
			set { strEmail = value; }
			get { return strEmail; }
		}
		
		private string strFacebook = null;
		public string Facebook
		{
			set { strFacebook = value; }
			get { return strFacebook; }
		}
		
		private int? intLearningLevelID = null;
		public int? LearningLevelID
		{
			set { intLearningLevelID = value; }
			get { return intLearningLevelID; }
		}
		
		private string strSchoolName = null;
		public string SchoolName
		{
			set { strSchoolName = value; }
			get { return strSchoolName; }
		}
		
		private string strYearFinish = null;
		public string YearFinish
		{
			set { strYearFinish = value; }
			get { return strYearFinish; }
		}
		
		private string strTrainingLevelID = null;
		public string TrainingLevelID
		{
			set { strTrainingLevelID = value; }
			get { return strTrainingLevelID; }
		}
		
		private string strSpecialBranchID1 = null;
		public string SpecialBranchID1
		{
			set { strSpecialBranchID1 = value; }
			get { return strSpecialBranchID1; }
		}
		
		private string strSpecialBranchID2 = null;
		public string SpecialBranchID2
		{
			set { strSpecialBranchID2 = value; }
			get { return strSpecialBranchID2; }
		}
		
		private string strAddress = null;
		public string Address
		{
			set { strAddress = value; }
			get { return strAddress; }
		}
		
		/// <summary>
		/// Filled only by Parse. Add and Update do not send it, so changing it on the object has no
		/// effect on the stored row.
		/// </summary>
		private DateTime? dtmCreatedDate = null;
		public DateTime? CreatedDate
		{
			set { dtmCreatedDate = value; }
			get { return dtmCreatedDate; }
		}
		
		/// <summary>
		/// The boolean fields start as false, not null. Parse skips DBNull columns, so a NULL in
		/// the database leaves whatever value the field already had: false on a fresh object, or
		/// the old value on a reused one.
		/// </summary>
		private bool bolIsRegisterOnline = false;
		public bool IsRegisterOnline
		{
			set { bolIsRegisterOnline = value; }
			get { return bolIsRegisterOnline; }
		}
		
		private bool bolChecked1 = false;
		public bool Checked1
		{
			set { bolChecked1 = value; }
			get { return bolChecked1; }
		}
		
		private bool bolChecked2 = false;
		public bool Checked2
		{
			set { bolChecked2 = value; }
			get { return bolChecked2; }
		}
		
		private bool bolChecked3 = false;
		public bool Checked3
		{
			set { bolChecked3 = value; }
			get { return bolChecked3; }
		}
		
		private bool bolChecked4 = false;
		public bool Checked4
		{
			set { bolChecked4 = value; }
			get { return bolChecked4; }
		}
		
		private bool bolChecked5 = false;
		public bool Checked5
		{
			set { bolChecked5 = value; }
			get { return bolChecked5; }
		}
		
		private int? intStudentCollectionStatusID = null;
		public int? StudentCollectionStatusID
		{
			set { intStudentCollectionStatusID = value; }
			get { return intStudentCollectionStatusID; }
		}
		
		private string strDiplomaImage = null;
		public string DiplomaImage
		{
			set { strDiplomaImage = value; }
			get { return strDiplomaImage; }
		}
		
		/// <summary>
		/// Shared by every database method. It is either attached from outside, created per call,
		/// or created by BeginTransaction.
		/// </summary>
		private IData objIData = null;
		/// <summary>
		/// When true, the IData belongs to the caller or to an open transaction: methods reuse it
		/// and never disconnect it. When false, each method creates its own IData and disconnects
		/// it before returning. RollBackTransaction and CommitTransaction reset it to false.
		/// </summary>
		private bool bolIsExistIData = false;
		/// <summary>
		/// Connect IData to object
		/// </summary>
		public IData IDB
		{
			get { return objIData; }
			set
			{
				objIData = value;
				// Assigning null clears the flag, so the next database call creates and disposes
				// its own IData again.
				bolIsExistIData = (value == null) ? false : true;
			}
		}

		/// <summary>
		/// Holds the last exception caught by any method. Nothing resets it on success, so read it
		/// only after a call has returned false or null.
		/// </summary>
		private Exception objErrorException = null;
		/// <summary>
		/// System Exception
		/// </summary>
		public Exception ErrorException
		{
			get{ return objErrorException; }
			set{ objErrorException = value; }
		}

		// Parse IDataReader
		public bool Parse(IDataReader reader)
		{
			try
			{
				// Walks the reader's columns by index and tests each column name against every
				// known name. The value is then read by name, not by index. Unknown columns are
				// ignored, and known columns that are absent leave their field unchanged.
				for (int i=0; i<reader.FieldCount; i++)
				{
			
					// Example: a column named studentcollectionid upper-cases to
					// STUDENTCOLLECTIONID and matches C_StudentCollectionID. A DBNull value there
					// leaves lngStudentCollectionID as it was.
					if (reader.GetName(i).ToUpper().Equals(C_StudentCollectionID.ToUpper())
						&& !Convert.IsDBNull(reader[C_StudentCollectionID]))
						lngStudentCollectionID = Convert.ToInt64(reader[C_StudentCollectionID]);

					if (reader.GetName(i).ToUpper().Equals(C_FullName.ToUpper())
						&& !Convert.IsDBNull(reader[C_FullName]))
						strFullName = Convert.ToString(reader[C_FullName]);

					if (reader.GetName(i).ToUpper().Equals(C_BirthDay.ToUpper())
						&& !Convert.IsDBNull(reader[C_BirthDay]))
						intBirthDay = Convert.ToInt32(reader[C_BirthDay]);

					if (reader.GetName(i).ToUpper().Equals(C_BirthMonth.ToUpper())
						&& !Convert.IsDBNull(reader[C_BirthMonth]))
						intBirthMonth = Convert.ToInt32(reader[C_BirthMonth]);

					if (reader.GetName(i).ToUpper().Equals(C_BirthYear.ToUpper())
						&& !Convert.IsDBNull(reader[C_BirthYear]))
						intBirthYear = Convert.ToInt32(reader[C_BirthYear]);

					if (reader.GetName(i).ToUpper().Equals(C_BirthDateText.ToUpper())
						&& !Convert.IsDBNull(reader[C_BirthDateText]))
						strBirthDateText = Convert.ToString(reader[C_BirthDateText]);

					if (reader.GetName(i).ToUpper().Equals(C_PersonID.ToUpper())
						&& !Convert.IsDBNull(reader[C_PersonID]))
						strPersonID = Convert.ToString(reader[C_PersonID]);

					if (reader.GetName(i).ToUpper().Equals(C_Tel.ToUpper())
						&& !Convert.IsDBNull(reader[C_Tel]))
						strTel = Convert.ToString(reader[C_Tel]);

					if (reader.GetName(i).ToUpper().Equals(C_Tel2.ToUpper())
						&& !Convert.IsDBNull(reader[C_Tel2]))
						strTel2 = Convert.ToString(reader[C_Tel2]);

					if (reader.GetName(i).ToUpper().Equals(C_Email.ToUpper())
						&& !Convert.IsDBNull(reader[C_Email]))
						strEmail = Convert.ToString(reader[C_Email]);

					if (reader.GetName(i).ToUpper().Equals(C_Facebook.ToUpper())
						&& !Convert.IsDBNull(reader[C_Facebook]))
						strFacebook = Convert.ToString(reader[C_Facebook]);

					if (reader.GetName(i).ToUpper().Equals(C_LearningLevelID.ToUpper())
						&& !Convert.IsDBNull(reader[C_LearningLevelID]))
						intLearningLevelID = Convert.ToInt32(reader[C_LearningLevelID]);

					if (reader.GetName(i).ToUpper().Equals(C_SchoolName.ToUpper())
						&& !Convert.IsDBNull(reader[C_SchoolName]))
						strSchoolName = Convert.ToString(reader[C_SchoolName]);

					if (reader.GetName(i).ToUpper().Equals(C_YearFinish.ToUpper())
						&& !Convert.IsDBNull(reader[C_YearFinish]))
						strYearFinish = Convert.ToString(reader[C_YearFinish]);

					if (reader.GetName(i).ToUpper().Equals(C_TrainingLevelID.ToUpper())
						&& !Convert.IsDBNull(reader[C_TrainingLevelID]))
						strTrainingLevelID = Convert.ToString(reader[C_TrainingLevelID]);

					if (reader.GetName(i).ToUpper().Equals(C_SpecialBranchID1.ToUpper())
						&& !Convert.IsDBNull(reader[C_SpecialBranchID1]))
						strSpecialBranchID1 = Convert.ToString(reader[C_SpecialBranchID1]);

					if (reader.GetName(i).ToUpper().Equals(C_SpecialBranchID2.ToUpper())
						&& !Convert.IsDBNull(reader[C_SpecialBranchID2]))
						strSpecialBranchID2 = Convert.ToString(reader[C_SpecialBranchID2]);

					if (reader.GetName(i).ToUpper().Equals(C_Address.ToUpper())
						&& !Convert.IsDBNull(reader[C_Address]))
						strAddress = Convert.ToString(reader[C_Address]);

					if (reader.GetName(i).ToUpper().Equals(C_CreatedDate.ToUpper())
						&& !Convert.IsDBNull(reader[C_CreatedDate]))
						dtmCreatedDate = Convert.ToDateTime(reader[C_CreatedDate]);

					// Convert.ToBoolean accepts a bool, a number (nonzero is true) or the text
					// True/False. Other values throw, which ends in the catch block with the
					// fields before this one already assigned.
					if (reader.GetName(i).ToUpper().Equals(C_IsRegisterOnline.ToUpper())
						&& !Convert.IsDBNull(reader[C_IsRegisterOnline]))
						bolIsRegisterOnline = Convert.ToBoolean(reader[C_IsRegisterOnline]);

					if (reader.GetName(i).ToUpper().Equals(C_Checked1.ToUpper())
						&& !Convert.IsDBNull(reader[C_Checked1]))
						bolChecked1 = Convert.ToBoolean(reader[C_Checked1]);

					if (reader.GetName(i).ToUpper().Equals(C_Checked2.ToUpper())
						&& !Convert.IsDBNull(reader[C_Checked2]))
						bolChecked2 = Convert.ToBoolean(reader[C_Checked2]);

					if (reader.GetName(i).ToUpper().Equals(C_Checked3.ToUpper())
						&& !Convert.IsDBNull(reader[C_Checked3]))
						bolChecked3 = Convert.ToBoolean(reader[C_Checked3]);

					if (reader.GetName(i).ToUpper().Equals(C_Checked4.ToUpper())
						&& !Convert.IsDBNull(reader[C_Checked4]))
						bolChecked4 = Convert.ToBoolean(reader[C_Checked4]);

					if (reader.GetName(i).ToUpper().Equals(C_Checked5.ToUpper())
						&& !Convert.IsDBNull(reader[C_Checked5]))
						bolChecked5 = Convert.ToBoolean(reader[C_Checked5]);

					if (reader.GetName(i).ToUpper().Equals(C_StudentCollectionStatusID.ToUpper())
						&& !Convert.IsDBNull(reader[C_StudentCollectionStatusID]))
						intStudentCollectionStatusID = Convert.ToInt32(reader[C_StudentCollectionStatusID]);

					if (reader.GetName(i).ToUpper().Equals(C_DiplomaImage.ToUpper())
						&& !Convert.IsDBNull(reader[C_DiplomaImage]))
						strDiplomaImage = Convert.ToString(reader[C_DiplomaImage]);
				}
				// Returns true even when no column matched, so a successful parse does not mean
				// any field was filled.
				return true;
			}
			catch(Exception objEx)
			{
				// The SystemError instance is created only for its side effect and is not kept.
				// The same pattern appears in every catch block below.
				new SystemError(SystemConfig.ConnectionString,"Lỗi khi Parse(IDataReader) trong WEB_StudentCollection", objEx);
				objErrorException = objEx;
				return false;
			}
		}
		
		// Parse DataRow
		public bool Parse(DataRow drw)
		{
			try
			{				
				// Unlike the reader overload, this reads every column by name with no existence
				// check. A row from a table lacking any C_ column makes the indexer throw, and the
				// method returns false after the earlier fields were already set.
				if (!Convert.IsDBNull(drw[C_StudentCollectionID]))
					lngStudentCollectionID = Convert.ToInt64(drw[C_StudentCollectionID]);

				if (!Convert.IsDBNull(drw[C_FullName]))
					strFullName = Convert.ToString(drw[C_FullName]);

				if (!Convert.IsDBNull(drw[C_BirthDay]))
					intBirthDay = Convert.ToInt32(drw[C_BirthDay]);

				if (!Convert.IsDBNull(drw[C_BirthMonth]))
					intBirthMonth = Convert.ToInt32(drw[C_BirthMonth]);

				if (!Convert.IsDBNull(drw[C_BirthYear]))
					intBirthYear = Convert.ToInt32(drw[C_BirthYear]);

				if (!Convert.IsDBNull(drw[C_BirthDateText]))
					strBirthDateText = Convert.ToString(drw[C_BirthDateText]);

				if (!Convert.IsDBNull(drw[C_PersonID]))
					strPersonID = Convert.ToString(drw[C_PersonID]);

				if (!Convert.IsDBNull(drw[C_Tel]))
					strTel = Convert.ToString(drw[C_Tel]);

				if (!Convert.IsDBNull(drw[C_Tel2]))
					strTel2 = Convert.ToString(drw[C_Tel2]);

				if (!Convert.IsDBNull(drw[C_Email]))
					strEmail = Convert.ToString(drw[C_Email]);

				if (!Convert.IsDBNull(drw[C_Facebook]))
					strFacebook = Convert.ToString(drw[C_Facebook]);

				if (!Convert.IsDBNull(drw[C_LearningLevelID]))
					intLearningLevelID = Convert.ToInt32(drw[C_LearningLevelID]);

				if (!Convert.IsDBNull(drw[C_SchoolName]))
					strSchoolName = Convert.ToString(drw[C_SchoolName]);

				if (!Convert.IsDBNull(drw[C_YearFinish]))
					strYearFinish = Convert.ToString(drw[C_YearFinish]);

				if (!Convert.IsDBNull(drw[C_TrainingLevelID]))
					strTrainingLevelID = Convert.ToString(drw[C_TrainingLevelID]);

				if (!Convert.IsDBNull(drw[C_SpecialBranchID1]))
					strSpecialBranchID1 = Convert.ToString(drw[C_SpecialBranchID1]);

				if (!Convert.IsDBNull(drw[C_SpecialBranchID2]))
					strSpecialBranchID2 = Convert.ToString(drw[C_SpecialBranchID2]);

				if (!Convert.IsDBNull(drw[C_Address]))
					strAddress = Convert.ToString(drw[C_Address]);

				if (!Convert.IsDBNull(drw[C_CreatedDate]))
					dtmCreatedDate = Convert.ToDateTime(drw[C_CreatedDate]);

				if (!Convert.IsDBNull(drw[C_IsRegisterOnline]))
					bolIsRegisterOnline = Convert.ToBoolean(drw[C_IsRegisterOnline]);

				if (!Convert.IsDBNull(drw[C_Checked1]))
					bolChecked1 = Convert.ToBoolean(drw[C_Checked1]);

				if (!Convert.IsDBNull(drw[C_Checked2]))
					bolChecked2 = Convert.ToBoolean(drw[C_Checked2]);

				if (!Convert.IsDBNull(drw[C_Checked3]))
					bolChecked3 = Convert.ToBoolean(drw[C_Checked3]);

				if (!Convert.IsDBNull(drw[C_Checked4]))
					bolChecked4 = Convert.ToBoolean(drw[C_Checked4]);

				if (!Convert.IsDBNull(drw[C_Checked5]))
					bolChecked5 = Convert.ToBoolean(drw[C_Checked5]);

				if (!Convert.IsDBNull(drw[C_StudentCollectionStatusID]))
					intStudentCollectionStatusID = Convert.ToInt32(drw[C_StudentCollectionStatusID]);

				if (!Convert.IsDBNull(drw[C_DiplomaImage]))
					strDiplomaImage = Convert.ToString(drw[C_DiplomaImage]);

				// The DataRow is only read, never changed.
				return true;
			}
			catch(Exception objEx)
			{
				new SystemError(SystemConfig.ConnectionString,"Lỗi khi Parse(DataRow) trong WEB_StudentCollection", objEx);
				objErrorException = objEx;
				return false;
			}
		}
		
		// Load an object
		public bool Get()
		{
			// Reuses the attached IData inside a transaction. Otherwise it opens a private one
			// that the finally block disconnects.
			if(!bolIsExistIData) 
				objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("WEB_StudentCollection_GET");
				objIData.AddParameter(P_StudentCollectionID, lngStudentCollectionID);

				// Only the first row is read. If the procedure returns no rows, the method returns
				// false without setting ErrorException, so false can mean either not found or an
				// error.
				IDataReader reader = objIData.ExecStoreToDataReader();
				if (reader.Read())
				{
					// If Parse fails, the reader is still closed by the Close call after this
					// block before false is returned.
					if (Parse(reader))
					{
						reader.Close();
						return true;
					}
				}
				reader.Close();
				return false;
			}
			catch (Exception objExc)
			{
				// With a shared IData, RollBackTransaction disconnects it and clears the flag.
				// Because the flag is now false, the finally block then calls Disconnect on it as
				// well.
				if (bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString,"Lỗi nạp thông tin WEB_StudentCollection", objExc);
				objErrorException = objExc;
				return false;
			}
			finally
			{
				// The flag is read at this point, after any rollback in the catch block, not as it
				// was on entry.
				if(!bolIsExistIData)
					objIData.Disconnect();
			}
		}
		
		/// <summary>
		/// Get WEB_StudentCollection info
		/// </summary>
		public WEB_StudentCollection Get(long? lngStudentCollectionID)
		{
			// Builds a separate instance for the lookup and leaves this object's own fields
			// untouched. When an IData is attached, it is shared, so the lookup runs on the same
			// connection and transaction.
			WEB_StudentCollection objWEB_StudentCollection = new WEB_StudentCollection();
			if (bolIsExistIData) objWEB_StudentCollection.IDB = objIData;
			objWEB_StudentCollection.StudentCollectionID = lngStudentCollectionID;

			// Returns null both when the row is missing and when loading fails. ErrorException is
			// copied over, and it stays as it was in the not-found case.
			if (objWEB_StudentCollection.Get())
				return objWEB_StudentCollection;
			else
			{
				objErrorException = objWEB_StudentCollection.ErrorException;
				// If the inner Get rolled back the shared transaction, its flag became false, and
				// this line clears ours too so later calls stop using the disconnected IData.
				// Example: true && false gives false; if there was no transaction, false &&
				// anything stays false.
				bolIsExistIData = bolIsExistIData && objWEB_StudentCollection.bolIsExistIData;
				return null;
			}
		}

		// Execute an store
		public bool ExecNonQuery(string storeName, params object[] pars)
		{
			// Runs any stored procedure by name on the same connection rules as the fixed methods.
			// It returns true once the call completes, whatever the procedure changed.
			if(!bolIsExistIData) 
				objIData = Data.CreateData();
			try
			{				
				objIData.CreateNewStoredProcedure(storeName);				
				// The whole pars array is handed to IData.AddParameter in one call; this class
				// does not inspect or reorder it.
				objIData.AddParameter(pars);
                objIData.ExecNonQuery();
				return true;
			}
			catch (Exception objExc)
			{
				if (bolIsExistIData) RollBackTransaction();
				// The procedure name is put into the logged message, so the log shows which store
				// failed.
				new SystemError(SystemConfig.ConnectionString,"Lỗi thực hiện store " + storeName + " trong WEB_StudentCollection", objExc);
				objErrorException = objExc;
				return false;
			}
			finally
			{
				if(!bolIsExistIData)
					objIData.Disconnect();
			}
		}
		
		
        // Execute a store and return DataTable
        public DataTable GetDataTable(string storeName, params object[] pars)
		{
			// Returns null on failure, as opposed to an empty table when the procedure succeeds
			// with no rows, so callers must check for null before using the result.
			if(!bolIsExistIData) 
				objIData = Data.CreateData();
			try
			{				
				objIData.CreateNewStoredProcedure(storeName);
				objIData.AddParameter(pars);
				
				return objIData.ExecStoreToDataTable();
			}
			catch (Exception objExc)
			{
				if (bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString,"Lỗi thực hiện store " + storeName + " trong WEB_StudentCollection", objExc);
				objErrorException = objExc;
				return null;
			}
			finally
			{
				if(!bolIsExistIData)
					objIData.Disconnect();
			}
		}
		
		
		#region Stores
		
		// Execute store WEB_StudentCollection_GETALL, return DataTable
		public DataTable GetAll()
		{
			// An empty array is passed so the procedure is called with no parameters.
			return GetDataTable("WEB_StudentCollection_GETALL", new object[0]);
		}
							
		
		// Execute search store, return DataTable
		public DataTable Search(params object[] pars)
		{
			// The search arguments are forwarded unchanged to GetDataTable; their number and order
			// must match what WEB_StudentCollection_SEARCH expects.
			return GetDataTable("WEB_StudentCollection_SEARCH", pars);
		}
							
		#endregion
		
		
		// Add new record to Database
		public bool Add()
		{
			// The key is not sent; the procedure produces it, and the conversion at the end stores
			// it back into lngStudentCollectionID.
			if(!bolIsExistIData) 
				objIData = Data.CreateData();
			try
			{				
				objIData.CreateNewStoredProcedure("WEB_StudentCollection_ADD");				
				objIData.AddParameter(P_FullName, strFullName);
				objIData.AddParameter(P_BirthDay, intBirthDay);
				objIData.AddParameter(P_BirthMonth, intBirthMonth);
				objIData.AddParameter(P_BirthYear, intBirthYear);
				objIData.AddParameter(P_BirthDateText, strBirthDateText);
				objIData.AddParameter(P_PersonID, strPersonID);
				objIData.AddParameter(P_Tel, strTel);
				objIData.AddParameter(P_Tel2, strTel2);
				objIData.AddParameter(P_Email, strEmail);
				objIData.AddParameter(P_Facebook, strFacebook);
				objIData.AddParameter(P_LearningLevelID, intLearningLevelID);
				objIData.AddParameter(P_SchoolName, strSchoolName);
				objIData.AddParameter(P_YearFinish, strYearFinish);
				objIData.AddParameter(P_TrainingLevelID, strTrainingLevelID);
				objIData.AddParameter(P_SpecialBranchID1, strSpecialBranchID1);
				objIData.AddParameter(P_SpecialBranchID2, strSpecialBranchID2);
				objIData.AddParameter(P_Address, strAddress);
				objIData.AddParameter(P_IsRegisterOnline, bolIsRegisterOnline);
				objIData.AddParameter(P_Checked1, bolChecked1);
				objIData.AddParameter(P_Checked2, bolChecked2);
				objIData.AddParameter(P_Checked3, bolChecked3);
				objIData.AddParameter(P_Checked4, bolChecked4);
				objIData.AddParameter(P_Checked5, bolChecked5);
				objIData.AddParameter(P_StudentCollectionStatusID, intStudentCollectionStatusID);
				objIData.AddParameter(P_DiplomaImage, strDiplomaImage);
				// The ADD procedure returns the new key as text. It is read through
				// ExecStoreToString and parsed with Convert.ToInt64; a result that is not numeric
				// throws and ends in the catch block.
				lngStudentCollectionID = Convert.ToInt64(objIData.ExecStoreToString());
				// From here the object holds the new key, so Update, UpdateStatus or Delete can
				// follow on the same instance without reloading.
				return true;
			}
			catch (Exception objExc)
			{
				if (bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString,"Lỗi thêm thông tin WEB_StudentCollection", objExc);
				objErrorException = objExc;
				return false;
			}
			finally
			{
				if(!bolIsExistIData)
					objIData.Disconnect();
			}
		}
		
		
		// Update record in Database
		public bool Update()
		{
			if(!bolIsExistIData) 
				objIData = Data.CreateData();
			try
			{				
				// Sends every field, so the stored row takes the object's current values. A field
				// that was never loaded or set goes with its default, null or false. Call Get
				// first when changing only some columns.
				objIData.CreateNewStoredProcedure("WEB_StudentCollection_EDIT");				
				objIData.AddParameter(P_StudentCollectionID, lngStudentCollectionID);
				objIData.AddParameter(P_FullName, strFullName);
				objIData.AddParameter(P_BirthDay, intBirthDay);
				objIData.AddParameter(P_BirthMonth, intBirthMonth);
				objIData.AddParameter(P_BirthYear, intBirthYear);
				objIData.AddParameter(P_BirthDateText, strBirthDateText);
				objIData.AddParameter(P_PersonID, strPersonID);
				objIData.AddParameter(P_Tel, strTel);
				objIData.AddParameter(P_Tel2, strTel2);
				objIData.AddParameter(P_Email, strEmail);
				objIData.AddParameter(P_Facebook, strFacebook);
				objIData.AddParameter(P_LearningLevelID, intLearningLevelID);
				objIData.AddParameter(P_SchoolName, strSchoolName);
				objIData.AddParameter(P_YearFinish, strYearFinish);
				objIData.AddParameter(P_TrainingLevelID, strTrainingLevelID);
				objIData.AddParameter(P_SpecialBranchID1, strSpecialBranchID1);
				objIData.AddParameter(P_SpecialBranchID2, strSpecialBranchID2);
				objIData.AddParameter(P_Address, strAddress);
				objIData.AddParameter(P_IsRegisterOnline, bolIsRegisterOnline);
				objIData.AddParameter(P_Checked1, bolChecked1);
				objIData.AddParameter(P_Checked2, bolChecked2);
				objIData.AddParameter(P_Checked3, bolChecked3);
				objIData.AddParameter(P_Checked4, bolChecked4);
				objIData.AddParameter(P_Checked5, bolChecked5);
				objIData.AddParameter(P_StudentCollectionStatusID, intStudentCollectionStatusID);
				objIData.AddParameter(P_DiplomaImage, strDiplomaImage);
				// Success means the procedure ran without an exception; the number of rows
				// affected is not checked.
				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception objExc)
			{
				if (bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString,"Lỗi cập nhật thông tin WEB_StudentCollection", objExc);
				objErrorException = objExc;
				return false;
			}
			finally
			{
				if(!bolIsExistIData)
					objIData.Disconnect();
			}
		}
		
		
		// Xóa thông tin khỏi Database
		public bool Delete()
		{
			if(!bolIsExistIData) 
				objIData = Data.CreateData();
			try
			{				
				// Deletes by the current lngStudentCollectionID. With a null key, what is removed
				// depends on the procedure.
				objIData.CreateNewStoredProcedure("WEB_StudentCollection_DELETE");				
				objIData.AddParameter(P_StudentCollectionID, lngStudentCollectionID);
				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception objExc)
			{
				if (bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString,"Lỗi xóa thông tin WEB_StudentCollection", objExc);
				objErrorException = objExc;
				return false;
			}
			finally
			{
				if(!bolIsExistIData)
					objIData.Disconnect();
			}
		}
		
		
		// Delete by StudentCollectionID
		public bool Delete(long? lngStudentCollectionID)
		{
			// Overwrites this object's own key before deleting, so the instance afterwards refers
			// to the deleted ID.
			this.lngStudentCollectionID = lngStudentCollectionID;
			return Delete();
		}
		
		
		// Begin an transaction
		public bool BeginTransaction()
		{
			// Always creates a new IData and replaces any attached one. The flag is set only after
			// Connect and BeginTransaction both succeed. On failure nothing is logged and the flag
			// keeps its previous value.
			objIData = Data.CreateData();
			try
			{
				objIData.Connect();
				objIData.BeginTransaction();
				bolIsExistIData = true;
				return true;
			}
			catch(Exception objEx)
			{
				objErrorException = objEx;
				return false;
			}
		}

		// Commit an transaction
		public void CommitTransaction()
		{
			// Requires objIData to be set, normally by a successful BeginTransaction; with none
			// attached this throws. Clearing the flag makes later calls use their own connections
			// again.
			objIData.CommitTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}

		// Roll back an transaction
		public void RollBackTransaction()
		{
			// Besides explicit use, every catch block calls this when the IData is shared, so a
			// failed step ends the transaction and later steps on this object run outside it.
			objIData.RollBackTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}
		
		// Constructor
		public WEB_StudentCollection()
		{
		}

		// Constructor
		public WEB_StudentCollection(long? lngStudentCollectionID)
		{
			// Loads the row at once. The constructor cannot report failure, so check
			// ErrorException or other fields. A missing row leaves everything but the key at its
			// default.
			this.lngStudentCollectionID = lngStudentCollectionID;
			Get();
		}

		#region custom

		/// <summary>
		/// Cập nhật trạng thái đăng ký trực tuyến
		/// </summary>
		public bool UpdateStatus()
		{
			if (!bolIsExistIData)
				objIData = Data.CreateData();
			try
			{
				// Sends only the key and the current status, so other fields, loaded or not, do
				// not affect the stored row.
				objIData.CreateNewStoredProcedure("WEB_StudentCollection_UpdateStatus");
				objIData.AddParameter(P_StudentCollectionID, lngStudentCollectionID);
				objIData.AddParameter(P_StudentCollectionStatusID, intStudentCollectionStatusID);
				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception objExc)
			{
				if (bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString,
				                "Lỗi cập nhật thông tin WEB_StudentCollection_UpdateStatus",
				                objExc);
				objErrorException = objExc;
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
