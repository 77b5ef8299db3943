/*
 * Maps one row of the SIM_SpecialBranch_Subject table to an object of nullable fields and moves it
 * to and from the database through stored procedures called over a JalvoZo.IData connection. Parse
 * fills the fields from a data reader or a data row. Get, Add, Update and Delete run single-row
 * procedures, while ExecNonQuery and GetDataTable run any named procedure for the list and bulk
 * methods. The database methods open their own connection and disconnect it in finally, unless
 * BeginTransaction or the IDB setter has supplied a shared one, which they reuse until
 * CommitTransaction or RollBackTransaction. Failures in the parse and query methods are caught,
 * kept in ErrorException and reported as false or null instead of being thrown.
 */
using System;
using System.Data;
using System.Data.SqlClient;
namespace SimsObject
{
	public class SIM_SpecialBranch_Subject 
	{
		#region Private variables	
		/// <summary>
		/// Row key. Add sets it from the procedure's result, and Get and Delete send it as their
		/// only parameter.
		/// </summary>
		private int? intSpecialBranchSubjectID = null;
		private int? intSemester = null;
		private int? intYear = null;
		private string strSpecialBranchID = null;
		private string strTrainingLevelID = null;
		private string strTrainingType = null;
		private string strCourseID = null;
		private string strSubjectID = null;
		private int? intTheoryQuantity = null;
		private int? intPracticeQuantity = null;
		private int? intTestQuantity = null;
		private int? intUnitText = null;
		private int? intExamWeek = null;
		private int? intTheoryFee = null;
		private int? intPracticeFee = null;
		private int? intTotalFee = null;
		private string strCreatedBy = null;
		private DateTime? dtmCreatedAt = null;
		private string strModifiedBy = null;
		private DateTime? dtmModifiedAt = null;
		private int? intMark1Number = null;
		private int? intMark2Number = null;
		/// <summary>
		/// Connection the database methods work through. When bolIsExistIData is false, each method
		/// replaces it with a fresh JalvoZo.Data.CreateData() and disconnects it in finally.
		/// </summary>
		private JalvoZo.IData objIData = null;
		/// <summary>
		/// True while a shared connection is in use, after BeginTransaction or a non-null IDB
		/// assignment. It makes methods skip creating and disconnecting their own connection, and
		/// it makes their catch blocks roll back the shared transaction.
		/// </summary>
		private bool bolIsExistIData = false;
		/// <summary>
		/// Last exception caught by this object. It is never cleared on success, so read it only
		/// after a call has returned false or null.
		/// </summary>
		private Exception objErrorException = null;
		#endregion

		#region Public properties
		// Define store procedure parameters
		public const string P_SpecialBranchSubjectID = "@SpecialBranchSubjectID";
		/// <summary>
		/// Parameter names sent to the stored procedures. Add sends all of them except the ID,
		/// which the procedure returns instead; Update sends all of them.
		/// </summary>
		public const string P_Semester = "@Semester";
		public const string P_Year = "@Year";
		public const string P_SpecialBranchID = "@SpecialBranchID";
		public const string P_TrainingLevelID = "@TrainingLevelID";
		public const string P_TrainingType = "@TrainingType";
		public const string P_CourseID = "@CourseID";
		public const string P_SubjectID = "@SubjectID";
		public const string P_TheoryQuantity = "@TheoryQuantity";
		public const string P_PracticeQuantity = "@PracticeQuantity";
		public const string P_TestQuantity = "@TestQuantity";
		public const string P_UnitText = "@UnitText";
		public const string P_ExamWeek = "@ExamWeek";
		public const string P_TheoryFee = "@TheoryFee";
		public const string P_PracticeFee = "@PracticeFee";
		public const string P_TotalFee = "@TotalFee";
		public const string P_CreatedBy = "@CreatedBy";
		public const string P_CreatedAt = "@CreatedAt";
		public const string P_ModifiedBy = "@ModifiedBy";
		public const string P_ModifiedAt = "@ModifiedAt";
		public const string P_Mark1Number = "@Mark1Number";
		public const string P_Mark2Number = "@Mark2Number";

		// Define column names of table SIM_SpecialBranch_Subject
		public const string C_SpecialBranchSubjectID = "SpecialBranchSubjectID";
		/// <summary>
		/// Column names read by the Parse methods. The reader overload matches them
		/// case-insensitively, and the DataRow overload indexes the row by them directly.
		/// </summary>
		public const string C_Semester = "Semester";
		public const string C_Year = "Year";
		public const string C_SpecialBranchID = "SpecialBranchID";
		public const string C_TrainingLevelID = "TrainingLevelID";
		public const string C_TrainingType = "TrainingType";
		public const string C_CourseID = "CourseID";
		public const string C_SubjectID = "SubjectID";
		public const string C_TheoryQuantity = "TheoryQuantity";
		public const string C_PracticeQuantity = "PracticeQuantity";
		public const string C_TestQuantity = "TestQuantity";
		public const string C_UnitText = "UnitText";
		public const string C_ExamWeek = "ExamWeek";
		public const string C_TheoryFee = "TheoryFee";
		public const string C_PracticeFee = "PracticeFee";
		public const string C_TotalFee = "TotalFee";
		public const string C_CreatedBy = "CreatedBy";
		public const string C_CreatedAt = "CreatedAt";
		public const string C_ModifiedBy = "ModifiedBy";
		public const string C_ModifiedAt = "ModifiedAt";
		public const string C_Mark1Number = "Mark1Number";
		public const string C_Mark2Number = "Mark2Number";

		// Properties
		public int? SpecialBranchSubjectID { set { intSpecialBranchSubjectID = value; } get { return intSpecialBranchSubjectID; } }
		/// <summary>
		/// Plain accessors over the private fields. Null means not loaded or not set, and the
		/// values are sent to the procedures as they stand.
		/// </summary>
		public int? Semester { set { intSemester = value; } get { return intSemester; } }
		public int? Year { set { intYear = value; } get { return intYear; } }
		public string SpecialBranchID { set { strSpecialBranchID = value; } get { return strSpecialBranchID; } }
		public string TrainingLevelID { set { strTrainingLevelID = value; } get { return strTrainingLevelID; } }
		public string TrainingType { set { strTrainingType = value; } get { return strTrainingType; } }
		public string CourseID { set { strCourseID = value; } get { return strCourseID; } }
		public string SubjectID { set { strSubjectID = value; } get { return strSubjectID; } }
		public int? TheoryQuantity { set { intTheoryQuantity = value; } get { return intTheoryQuantity; } }
		public int? PracticeQuantity { set { intPracticeQuantity = value; } get { return intPracticeQuantity; } }
		public int? TestQuantity { set { intTestQuantity = value; } get { return intTestQuantity; } }
		public int? UnitText { set { intUnitText = value; } get { return intUnitText; } }
		public int? ExamWeek { set { intExamWeek = value; } get { return intExamWeek; } }
		public int? TheoryFee { set { intTheoryFee = value; } get { return intTheoryFee; } }
		public int? PracticeFee { set { intPracticeFee = value; } get { return intPracticeFee; } }
		public int? TotalFee { set { intTotalFee = value; } get { return intTotalFee; } }
		public string CreatedBy { set { strCreatedBy = value; } get { return strCreatedBy; } }
		public DateTime? CreatedAt { set { dtmCreatedAt = value; } get { return dtmCreatedAt; } }
		public string ModifiedBy { set { strModifiedBy = value; } get { return strModifiedBy; } }
		public DateTime? ModifiedAt { set { dtmModifiedAt = value; } get { return dtmModifiedAt; } }
		public int? Mark1Number { set { intMark1Number = value; } get { return intMark1Number; } }
		public int? Mark2Number { set { intMark2Number = value; } get { return intMark2Number; } }		
		/// <summary>
		/// Assigning a connection makes every database method on this object reuse it and leave it
		/// open; assigning null returns to one connection per call. Get(int?) uses this to hand its
		/// connection to the object it loads.
		/// </summary>
		public JalvoZo.IData IDB { set { objIData = value; bolIsExistIData = (value != null); } get { return objIData; } }
		public Exception ErrorException { get { return objErrorException; } set { objErrorException = value; } }
		#endregion

		#region Parse methods
		/// <summary>
		/// Copies each recognised column of the reader's current row into the matching field, so
		/// the caller must have called Read first. The loop walks the reader's columns, so columns
		/// the result set lacks are skipped and extra columns are ignored. A DBNull value leaves
		/// the field as it was instead of resetting it, so parsing into a reused object can keep
		/// old values. A conversion error, such as text in an int column, is caught and yields
		/// false, with the fields converted before it already set.
		/// </summary>
		public bool Parse(IDataReader reader)
		{
			try
			{
				for(int i=0; i<reader.FieldCount; i++)
				{
					// A match is tested with both names upper-cased, so a column named "semester"
					// becomes "SEMESTER" on both sides and still matches. Once matched, the value
					// is fetched by column name rather than by index i.
					if(reader.GetName(i).ToUpper().Equals(C_SpecialBranchSubjectID.ToUpper()) && !Convert.IsDBNull(reader[C_SpecialBranchSubjectID]))
						intSpecialBranchSubjectID = Convert.ToInt32(reader[C_SpecialBranchSubjectID]);
					if(reader.GetName(i).ToUpper().Equals(C_Semester.ToUpper()) && !Convert.IsDBNull(reader[C_Semester]))
						intSemester = Convert.ToInt32(reader[C_Semester]);
					if(reader.GetName(i).ToUpper().Equals(C_Year.ToUpper()) && !Convert.IsDBNull(reader[C_Year]))
						intYear = Convert.ToInt32(reader[C_Year]);
					if(reader.GetName(i).ToUpper().Equals(C_SpecialBranchID.ToUpper()) && !Convert.IsDBNull(reader[C_SpecialBranchID]))
						strSpecialBranchID = Convert.ToString(reader[C_SpecialBranchID]);
					if(reader.GetName(i).ToUpper().Equals(C_TrainingLevelID.ToUpper()) && !Convert.IsDBNull(reader[C_TrainingLevelID]))
						strTrainingLevelID = Convert.ToString(reader[C_TrainingLevelID]);
					if(reader.GetName(i).ToUpper().Equals(C_TrainingType.ToUpper()) && !Convert.IsDBNull(reader[C_TrainingType]))
						strTrainingType = Convert.ToString(reader[C_TrainingType]);
					if(reader.GetName(i).ToUpper().Equals(C_CourseID.ToUpper()) && !Convert.IsDBNull(reader[C_CourseID]))
						strCourseID = Convert.ToString(reader[C_CourseID]);
					if(reader.GetName(i).ToUpper().Equals(C_SubjectID.ToUpper()) && !Convert.IsDBNull(reader[C_SubjectID]))
						strSubjectID = Convert.ToString(reader[C_SubjectID]);
					if(reader.GetName(i).ToUpper().Equals(C_TheoryQuantity.ToUpper()) && !Convert.IsDBNull(reader[C_TheoryQuantity]))
						intTheoryQuantity = Convert.ToInt32(reader[C_TheoryQuantity]);
					if(reader.GetName(i).ToUpper().Equals(C_PracticeQuantity.ToUpper()) && !Convert.IsDBNull(reader[C_PracticeQuantity]))
						intPracticeQuantity = Convert.ToInt32(reader[C_PracticeQuantity]);
					if(reader.GetName(i).ToUpper().Equals(C_TestQuantity.ToUpper()) && !Convert.IsDBNull(reader[C_TestQuantity]))
						intTestQuantity = Convert.ToInt32(reader[C_TestQuantity]);
					if(reader.GetName(i).ToUpper().Equals(C_UnitText.ToUpper()) && !Convert.IsDBNull(reader[C_UnitText]))
						intUnitText = Convert.ToInt32(reader[C_UnitText]);
					if(reader.GetName(i).ToUpper().Equals(C_ExamWeek.ToUpper()) && !Convert.IsDBNull(reader[C_ExamWeek]))
						intExamWeek = Convert.ToInt32(reader[C_ExamWeek]);
					if(reader.GetName(i).ToUpper().Equals(C_TheoryFee.ToUpper()) && !Convert.IsDBNull(reader[C_TheoryFee]))
						intTheoryFee = Convert.ToInt32(reader[C_TheoryFee]);
					if(reader.GetName(i).ToUpper().Equals(C_PracticeFee.ToUpper()) && !Convert.IsDBNull(reader[C_PracticeFee]))
						intPracticeFee = Convert.ToInt32(reader[C_PracticeFee]);
					if(reader.GetName(i).ToUpper().Equals(C_TotalFee.ToUpper()) && !Convert.IsDBNull(reader[C_TotalFee]))
						intTotalFee = Convert.ToInt32(reader[C_TotalFee]);
					if(reader.GetName(i).ToUpper().Equals(C_CreatedBy.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedBy]))
						strCreatedBy = Convert.ToString(reader[C_CreatedBy]);
					if(reader.GetName(i).ToUpper().Equals(C_CreatedAt.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedAt]))
						dtmCreatedAt = Convert.ToDateTime(reader[C_CreatedAt]);
					if(reader.GetName(i).ToUpper().Equals(C_ModifiedBy.ToUpper()) && !Convert.IsDBNull(reader[C_ModifiedBy]))
						strModifiedBy = Convert.ToString(reader[C_ModifiedBy]);
					if(reader.GetName(i).ToUpper().Equals(C_ModifiedAt.ToUpper()) && !Convert.IsDBNull(reader[C_ModifiedAt]))
						dtmModifiedAt = Convert.ToDateTime(reader[C_ModifiedAt]);
					if(reader.GetName(i).ToUpper().Equals(C_Mark1Number.ToUpper()) && !Convert.IsDBNull(reader[C_Mark1Number]))
						intMark1Number = Convert.ToInt32(reader[C_Mark1Number]);
					if(reader.GetName(i).ToUpper().Equals(C_Mark2Number.ToUpper()) && !Convert.IsDBNull(reader[C_Mark2Number]))
						intMark2Number = Convert.ToInt32(reader[C_Mark2Number]);
				}
				return true;
			}
			catch(Exception objEx)
			{
				// On any failure, the exception goes to JalvoZo.SystemError together with the
				// configured connection string and a message naming this overload, and it is kept
				// in ErrorException.
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong SIM_SpecialBranch_Subject", objEx);
				objErrorException = objEx;
				return false;
			}
		}
		
		/// <summary>
		/// Same mapping from a DataRow, such as a row of the tables GetAll or Search return. Unlike
		/// the reader overload, it indexes every column directly. A table missing any one of these
		/// columns therefore makes the indexer throw, the method returns false, and only the fields
		/// before that column are set. DBNull again leaves a field unchanged.
		/// </summary>
		public bool Parse(DataRow drw)
		{
			try
			{
				if(!Convert.IsDBNull(drw[C_SpecialBranchSubjectID])) intSpecialBranchSubjectID = Convert.ToInt32(drw[C_SpecialBranchSubjectID]);
				if(!Convert.IsDBNull(drw[C_Semester])) intSemester = Convert.ToInt32(drw[C_Semester]);
				if(!Convert.IsDBNull(drw[C_Year])) intYear = Convert.ToInt32(drw[C_Year]);
				if(!Convert.IsDBNull(drw[C_SpecialBranchID])) strSpecialBranchID = Convert.ToString(drw[C_SpecialBranchID]);
				if(!Convert.IsDBNull(drw[C_TrainingLevelID])) strTrainingLevelID = Convert.ToString(drw[C_TrainingLevelID]);
				if(!Convert.IsDBNull(drw[C_TrainingType])) strTrainingType = Convert.ToString(drw[C_TrainingType]);
				if(!Convert.IsDBNull(drw[C_CourseID])) strCourseID = Convert.ToString(drw[C_CourseID]);
				if(!Convert.IsDBNull(drw[C_SubjectID])) strSubjectID = Convert.ToString(drw[C_SubjectID]);
				if(!Convert.IsDBNull(drw[C_TheoryQuantity])) intTheoryQuantity = Convert.ToInt32(drw[C_TheoryQuantity]);
				if(!Convert.IsDBNull(drw[C_PracticeQuantity])) intPracticeQuantity = Convert.ToInt32(drw[C_PracticeQuantity]);
				if(!Convert.IsDBNull(drw[C_TestQuantity])) intTestQuantity = Convert.ToInt32(drw[C_TestQuantity]);
				if(!Convert.IsDBNull(drw[C_UnitText])) intUnitText = Convert.ToInt32(drw[C_UnitText]);
				if(!Convert.IsDBNull(drw[C_ExamWeek])) intExamWeek = Convert.ToInt32(drw[C_ExamWeek]);
				if(!Convert.IsDBNull(drw[C_TheoryFee])) intTheoryFee = Convert.ToInt32(drw[C_TheoryFee]);
				if(!Convert.IsDBNull(drw[C_PracticeFee])) intPracticeFee = Convert.ToInt32(drw[C_PracticeFee]);
				if(!Convert.IsDBNull(drw[C_TotalFee])) intTotalFee = Convert.ToInt32(drw[C_TotalFee]);
				if(!Convert.IsDBNull(drw[C_CreatedBy])) strCreatedBy = Convert.ToString(drw[C_CreatedBy]);
				if(!Convert.IsDBNull(drw[C_CreatedAt])) dtmCreatedAt = Convert.ToDateTime(drw[C_CreatedAt]);
				if(!Convert.IsDBNull(drw[C_ModifiedBy])) strModifiedBy = Convert.ToString(drw[C_ModifiedBy]);
				if(!Convert.IsDBNull(drw[C_ModifiedAt])) dtmModifiedAt = Convert.ToDateTime(drw[C_ModifiedAt]);
				if(!Convert.IsDBNull(drw[C_Mark1Number])) intMark1Number = Convert.ToInt32(drw[C_Mark1Number]);
				if(!Convert.IsDBNull(drw[C_Mark2Number])) intMark2Number = Convert.ToInt32(drw[C_Mark2Number]);
				return true;
			}
			catch(Exception objEx)
			{
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong SIM_SpecialBranch_Subject", objEx);
				objErrorException = objEx;
				return false;
			}
		}
		
		#endregion
		
		#region Execute methods
		
		/// <summary>
		/// Deletes by the combination of course, special branch, training level, training type,
		/// year and semester taken from item, not from this object. The item's ID and subject are
		/// not sent. Arguments go to ExecNonQuery as alternating parameter names and values.
		/// </summary>
		public bool DeleteOfSpecialBranch(SIM_SpecialBranch_Subject item)
		{
			const string storeName = "SIM_SpecialBranch_Subject_DeleteOfSpecialBranch";
			return ExecNonQuery(storeName, P_CourseID, item.CourseID, P_SpecialBranchID, item.SpecialBranchID,
				P_TrainingLevelID, item.TrainingLevelID, P_TrainingType, item.TrainingType, P_Year, item.Year, P_Semester, item.Semester);
		}
		public bool DeleteList(string listID)
		{
			const string storeName = "SIM_SpecialBranch_Subject_DeleteList";
			return ExecNonQuery(storeName, "@ListID", listID);
		}
		/// <summary>
		/// Runs the exam-week procedure with no parameters and returns null on failure.
		/// </summary>
		public DataTable GetExamWeek()
		{
			return GetDataTable("SIM_SpecialBranch_Subject_GetExamWeek");
		}
		/// <summary>
		/// Loads the row whose ID is in intSpecialBranchSubjectID into this object. It returns true
		/// only if the procedure yields a row and Parse succeeds on the first one; any further rows
		/// are ignored. If no row comes back, it returns false and ErrorException is left
		/// untouched.
		/// </summary>
		public bool Get()
		{
			if(!bolIsExistIData) objIData = JalvoZo.Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("SIM_SpecialBranch_Subject_GET");
				objIData.AddParameter(P_SpecialBranchSubjectID, intSpecialBranchSubjectID);
				IDataReader reader = objIData.ExecStoreToDataReader();
				if(reader.Read())
				{
					if(Parse(reader))
					{
						// The reader is closed on both the success path and the not-found path,
						// before finally disconnects a private connection.
						reader.Close();
						return true;
					}
				}
				reader.Close();
				return false;
			}
			catch (Exception objEx)
			{
				// Inside a shared transaction, a failure rolls the whole transaction back,
				// disconnects and clears bolIsExistIData. Later calls on this object then go back
				// to opening their own connections.
				if(bolIsExistIData) RollBackTransaction();
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi nạp thông tin SIM_SpecialBranch_Subject", objEx);
				objErrorException = objEx;
				return false;
			}
			finally { if(!bolIsExistIData) objIData.Disconnect(); }
		}
		
		/// <summary>
		/// Loads another row into a new object and returns it, or returns null if the row is not
		/// found or loading fails. In shared mode, the new object uses this object's connection.
		/// </summary>
		public SIM_SpecialBranch_Subject Get(int? intSpecialBranchSubjectID) 
		{
			SIM_SpecialBranch_Subject objUpdate = new SIM_SpecialBranch_Subject();
			if(bolIsExistIData) objUpdate.IDB = objIData;
			objUpdate.SpecialBranchSubjectID = intSpecialBranchSubjectID;
			if(objUpdate.Get()) return objUpdate;
			else
			{
				// Copies the failure to this object. If the child rolled back the shared
				// transaction, its flag is false, so true && false gives false and this object
				// stops treating the closed connection as shared. A plain not-found result leaves
				// the child's flag true, so this object's flag is unchanged.
				objErrorException = objUpdate.ErrorException;
				bolIsExistIData = bolIsExistIData && objUpdate.bolIsExistIData;
				return null;
			}
		}

		/// <summary>
		/// Runs any named procedure for its effect. The pars array is handed to AddParameter as a
		/// whole, and callers in this class pass name, value, name, value. True means only that no
		/// exception was raised; no row count is checked.
		/// </summary>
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
			catch (Exception objEx)
			{
				if(bolIsExistIData) RollBackTransaction();
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SIM_SpecialBranch_Subject" , objEx);
				objErrorException = objEx;
				return false;
			}
			finally { if(!bolIsExistIData) objIData.Disconnect(); }
		}
		
		/// <summary>
		/// Same connection and error pattern as ExecNonQuery, but it returns the procedure's result
		/// as a DataTable, or null on failure. GetAll, Search and GetExamWeek pass that null
		/// straight on.
		/// </summary>
		public DataTable GetDataTable(string storeName, params object[] pars)
		{
			if(!bolIsExistIData) objIData = JalvoZo.Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure(storeName);
				objIData.AddParameter(pars);        
				return objIData.ExecStoreToDataTable();
			}
			catch (Exception objEx)
			{
				if(bolIsExistIData) RollBackTransaction();
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SIM_SpecialBranch_Subject" , objEx);
				objErrorException = objEx;
				return null;
			}
			finally { if(!bolIsExistIData) objIData.Disconnect(); }
		}
		
		public DataTable GetAll()
		{
			return GetDataTable("SIM_SpecialBranch_Subject_GETALL");
		}
		
		/// <summary>
		/// Passes the caller's name/value pairs straight to the search procedure; the filters it
		/// accepts are set by the procedure.
		/// </summary>
		public DataTable Search(params object[] pars)
		{
			return GetDataTable("SIM_SpecialBranch_Subject_SEARCH", pars); 
		}
		
		/// <summary>
		/// Inserts the fields as a new row. The ID is not sent; instead, the procedure's result is
		/// read as text and converted into the new ID. Null fields, including CreatedAt and
		/// ModifiedAt, are sent as null.
		/// </summary>
		public bool Add()
		{
			if(!bolIsExistIData) objIData = JalvoZo.Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("SIM_SpecialBranch_Subject_ADD");
				objIData.AddParameter(P_Semester, intSemester);
				objIData.AddParameter(P_Year, intYear);
				objIData.AddParameter(P_SpecialBranchID, strSpecialBranchID);
				objIData.AddParameter(P_TrainingLevelID, strTrainingLevelID);
				objIData.AddParameter(P_TrainingType, strTrainingType);
				objIData.AddParameter(P_CourseID, strCourseID);
				objIData.AddParameter(P_SubjectID, strSubjectID);
				objIData.AddParameter(P_TheoryQuantity, intTheoryQuantity);
				objIData.AddParameter(P_PracticeQuantity, intPracticeQuantity);
				objIData.AddParameter(P_TestQuantity, intTestQuantity);
				objIData.AddParameter(P_UnitText, intUnitText);
				objIData.AddParameter(P_ExamWeek, intExamWeek);
				objIData.AddParameter(P_TheoryFee, intTheoryFee);
				objIData.AddParameter(P_PracticeFee, intPracticeFee);
				objIData.AddParameter(P_TotalFee, intTotalFee);
				objIData.AddParameter(P_CreatedBy, strCreatedBy);
				objIData.AddParameter(P_CreatedAt, dtmCreatedAt);
				objIData.AddParameter(P_ModifiedBy, strModifiedBy);
				objIData.AddParameter(P_ModifiedAt, dtmModifiedAt);
				objIData.AddParameter(P_Mark1Number, intMark1Number);
				objIData.AddParameter(P_Mark2Number, intMark2Number);
				// A result of "57" sets the ID to 57, and a null string converts to 0 without
				// error. Non-numeric text makes Convert.ToInt32 throw, so the catch returns false
				// and the ID keeps its old value.
				intSpecialBranchSubjectID = Convert.ToInt32(objIData.ExecStoreToString());
				return true;
			}
			catch (Exception objEx)
			{
				if(bolIsExistIData) RollBackTransaction();
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi thêm thông tin SIM_SpecialBranch_Subject", objEx);
				objErrorException = objEx;
				return false;
			}
			finally { if(!bolIsExistIData) objIData.Disconnect(); }
		}
		
		/// <summary>
		/// Rewrites the row matching intSpecialBranchSubjectID with every field, including
		/// CreatedBy and CreatedAt, so any field not loaded beforehand is sent as null. Success
		/// means only that no exception was raised; the affected-row count is not checked.
		/// </summary>
		public bool Update()
		{
			if(!bolIsExistIData) objIData = JalvoZo.Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("SIM_SpecialBranch_Subject_EDIT");
				objIData.AddParameter(P_SpecialBranchSubjectID, intSpecialBranchSubjectID);
				objIData.AddParameter(P_Semester, intSemester);
				objIData.AddParameter(P_Year, intYear);
				objIData.AddParameter(P_SpecialBranchID, strSpecialBranchID);
				objIData.AddParameter(P_TrainingLevelID, strTrainingLevelID);
				objIData.AddParameter(P_TrainingType, strTrainingType);
				objIData.AddParameter(P_CourseID, strCourseID);
				objIData.AddParameter(P_SubjectID, strSubjectID);
				objIData.AddParameter(P_TheoryQuantity, intTheoryQuantity);
				objIData.AddParameter(P_PracticeQuantity, intPracticeQuantity);
				objIData.AddParameter(P_TestQuantity, intTestQuantity);
				objIData.AddParameter(P_UnitText, intUnitText);
				objIData.AddParameter(P_ExamWeek, intExamWeek);
				objIData.AddParameter(P_TheoryFee, intTheoryFee);
				objIData.AddParameter(P_PracticeFee, intPracticeFee);
				objIData.AddParameter(P_TotalFee, intTotalFee);
				objIData.AddParameter(P_CreatedBy, strCreatedBy);
				objIData.AddParameter(P_CreatedAt, dtmCreatedAt);
				objIData.AddParameter(P_ModifiedBy, strModifiedBy);
				objIData.AddParameter(P_ModifiedAt, dtmModifiedAt);
				objIData.AddParameter(P_Mark1Number, intMark1Number);
				objIData.AddParameter(P_Mark2Number, intMark2Number);
				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception objEx)
			{
				if(bolIsExistIData) RollBackTransaction();
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi cập nhật thông tin SIM_SpecialBranch_Subject", objEx);
				objErrorException = objEx;
				return false;
			}
			finally { if(!bolIsExistIData) objIData.Disconnect(); }
		}
		
		/// <summary>
		/// Deletes by intSpecialBranchSubjectID alone; a null ID is sent to the procedure as is.
		/// Success means only that no exception was raised.
		/// </summary>
		public bool Delete()
		{
			if(!bolIsExistIData) objIData = JalvoZo.Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("SIM_SpecialBranch_Subject_DELETE");
				objIData.AddParameter(P_SpecialBranchSubjectID, intSpecialBranchSubjectID);
				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception objEx)
			{
				if(bolIsExistIData) RollBackTransaction();
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi xóa thông tin SIM_SpecialBranch_Subject", objEx);
				objErrorException = objEx;
				return false;
			}
			finally { if(!bolIsExistIData) objIData.Disconnect(); }
		}
		#endregion

		#region Delete methods
		/// <summary>
		/// Overwrites this object's ID with the given one before deleting, so afterwards the object
		/// refers to the deleted ID.
		/// </summary>
		public bool Delete(int? intSpecialBranchSubjectID)
		{
			this.intSpecialBranchSubjectID = intSpecialBranchSubjectID;
			return Delete();
		}
		#endregion

		#region Transaction methods
		/// <summary>
		/// Starts a shared transaction: a new connection is created, opened and given a
		/// transaction, and only then is the flag set. Every following database call on this object
		/// then runs inside it, for example Add, then Update, then CommitTransaction. If connecting
		/// or beginning fails, the flag stays as it was and false is returned, and unlike the other
		/// methods nothing is passed to SystemError.
		/// </summary>
		public bool BeginTransaction()
		{
			objIData = JalvoZo.Data.CreateData();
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
		/// Commits and disconnects the shared connection, then returns the object to one connection
		/// per call. It has no catch, so an error here reaches the caller.
		/// </summary>
		public void CommitTransaction()
		{
			objIData.CommitTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}
		
		/// <summary>
		/// Called by the catch blocks whenever the flag is set, as well as by callers directly. It
		/// has no catch of its own, so an error from the rollback or disconnect propagates out of
		/// the catch block that called it.
		/// </summary>
		public void RollBackTransaction()
		{
			objIData.RollBackTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}
		#endregion

		#region Construction methods
		public SIM_SpecialBranch_Subject() { }
		/// <summary>
		/// Loads the row at construction time, and the result of Get is discarded. A not-found row
		/// leaves every other field null and ErrorException unset; a failure is visible only
		/// through ErrorException.
		/// </summary>
		public SIM_SpecialBranch_Subject(int? intSpecialBranchSubjectID) {
			this.intSpecialBranchSubjectID = intSpecialBranchSubjectID;
			Get();
		}
		#endregion
	}
}
