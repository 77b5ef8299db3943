/*
 * Maps one record of a graduation-result table onto private nullable fields and moves it to and
 * from the database through stored procedures called on an IData connection. Write methods (Add,
 * Update, AddOrEdit, ExamRegister, Delete, Delete2) copy fields into named parameters, and the
 * read paths (Get, the two Parse overloads) copy result columns back into the same fields.
 * GetDataTable and ExecNonQuery take positional parameters and back the search and report helpers.
 * Every database method follows one ownership rule. When no IData is shared, it creates a
 * connection, uses it, and disconnects in finally. When one is shared, set through IDB or
 * BeginTransaction, it leaves the connection open and rolls the transaction back on error.
 */
using System;
using System.Data;
using JalvoZo;

namespace SimsObject
{    
	/// <summary>
    /// Hàm SIM_GraduationResult thao tác với bảng SIM_GRADUATIONRESULT
    /// </summary>
    public class SIM_GraduationResult
	{     

		#region "Member Variables"
		/// <summary>
		/// Key of the record. Get and Delete send it to the database. Add and the one-argument
		/// ExamRegister overwrite it with the value returned by their procedure.
		/// </summary>
		private System.Nullable<long> lngGraduationResultID = null;
		/// <summary>
		/// StudentID and ExamDateID travel together into AddOrEdit, both ExamRegister overloads and
		/// both Delete2 overloads. Those calls send no GraduationResultID, so this pair is what
		/// they pass to identify the row.
		/// </summary>
		private System.Nullable<long> lngStudentID = null;
		private System.Nullable<int> intExamDateID = null;
		/// <summary>
		/// Add, Update and Parse handle OrderExam, but AddOrEdit and ExamRegister do not send it.
		/// </summary>
		private System.Nullable<int> intOrderExam = null;
		/// <summary>
		/// The three registration flags are plain bools, not nullable, so they start as false and
		/// are always sent as true or false. When a parsed column is DBNull, the field keeps its
		/// earlier value instead of becoming null.
		/// </summary>
		private bool bolHaveExamRegister1 = false;
		private bool bolHaveExamRegister2 = false;
		private bool bolHaveExamRegister3 = false;
		/// <summary>
		/// Money is sent by Add, Update, AddOrEdit and both ExamRegister overloads. A DBNull column
		/// leaves it unchanged during Parse.
		/// </summary>
		private System.Nullable<double> dblMoney = null;
		private string strDecisionNo = null;
		private System.Nullable<System.DateTime> dtmSigningdate = null;
		private string strSigner = null;
		private System.Nullable<int> intYearID = null;
		private System.Nullable<double> dblSummaryLearningMark = null;
		private string strSummaryLearningLevel = null;
		private System.Nullable<double> dblGraduationExamAverage = null;
		private System.Nullable<double> dblGraduationRankingAverage = null;
		private string strGraduationLevel = null;
		private string strDescription = null;
		private System.Nullable<System.DateTime> dtmCreatedDate = null;
		private string strCreatedUser = null;
		private System.Nullable<System.DateTime> dtmUpdatedDate = null;
		private string strUpdatedUser = null;
		/// <summary>
		/// Mark1 to Mark3 line up index by index with the three HaveExamRegister flags in every
		/// parameter list and in Parse.
		/// </summary>
		private System.Nullable<double> dblMark1 = null;
		private System.Nullable<double> dblMark2 = null;
		private System.Nullable<double> dblMark3 = null;
		private string strCerNo = null;
		private string strSavedCerNo = null;
		private System.Nullable<System.DateTime> dtmCerIssued = null;
		private string strCopyCerNo = null;
		private System.Nullable<System.DateTime> dtmCopyCerIssued = null;
		/// <summary>
		/// ResultReview is sent by AddOrEdit, Add, Update and both Delete2 overloads. Only the
		/// Delete2 calls pass it next to student and exam date instead of inside a full record.
		/// </summary>
		private System.Nullable<int> intResultReview = null;
		private string strStudentExamCode = null;
		private System.Nullable<int> intStudentOrderIndex = null;
		/// <summary>
		/// SpecialType is read by ExamRegister as a single value, while the separate
		/// listSpecialType argument there is sent as a string.
		/// </summary>
		private System.Nullable<int> intSpecialType = null;
		/// <summary>
		/// Connection used by every database method. It is either owned by one call (created, then
		/// disconnected in finally) or shared with the caller when bolIsExistIData is true.
		/// </summary>
		private IData objIData = null;
		/// <summary>
		/// True only while objIData belongs to a caller or an open transaction. The IDB setter,
		/// BeginTransaction, CommitTransaction and RollBackTransaction change it, and methods read
		/// it to decide whether to create, disconnect or roll back.
		/// </summary>
		private bool bolIsExistIData = false;
		/// <summary>
		/// Holds the exception caught by the last failing method. Nothing clears it on success, so
		/// a stale value can remain after a later successful call.
		/// </summary>
		private System.Exception objErrorException = null;
		#endregion

		#region "Constructor Methods"			
		/// <summary>
		/// Leaves every field at its default: nulls, false flags and no connection. Callers fill
		/// the properties before calling Add or a search.
		/// </summary>
		public SIM_GraduationResult()
		{
		}

		/// <summary>
		/// Stores the key and loads the rest of the record at once. Because no IDB can be set
		/// before this runs, Get always opens its own connection here.
		/// </summary>
		public SIM_GraduationResult(System.Nullable<long> lngGraduationResultID)
		{
			this.lngGraduationResultID = lngGraduationResultID;
			// The boolean from Get is discarded. A missing row or a failure shows up only as
			// fields still null and, for failures, a non-null ErrorException.
			Get();
		}

		#endregion

		#region "Public Properties"
		/// <summary>
		/// The property setters assign the field directly with no checks. Values are only
		/// validated, if at all, by the stored procedures.
		/// </summary>
		public System.Nullable<long> GraduationResultID
		{
			get
			{
				return lngGraduationResultID;
			}
			set
			{
				lngGraduationResultID = value;
			}
		}
		public System.Nullable<long> StudentID
		{
			get
			{
				return lngStudentID;
			}
			set
			{
				lngStudentID = value;
			}
		}
		public System.Nullable<int> ExamDateID
		{
			get
			{
				return intExamDateID;
			}
			set
			{
				intExamDateID = value;
			}
		}
		public System.Nullable<int> OrderExam
		{
			get
			{
				return intOrderExam;
			}
			set
			{
				intOrderExam = value;
			}
		}
		/// <summary>
		/// Reading or writing this flag never touches the database. It takes effect on the next
		/// Add, Update or AddOrEdit.
		/// </summary>
		public bool HaveExamRegister1
		{
			get
			{
				return bolHaveExamRegister1;
			}
			set
			{
				bolHaveExamRegister1 = value;
			}
		}
		public bool HaveExamRegister2
		{
			get
			{
				return bolHaveExamRegister2;
			}
			set
			{
				bolHaveExamRegister2 = value;
			}
		}
		public bool HaveExamRegister3
		{
			get
			{
				return bolHaveExamRegister3;
			}
			set
			{
				bolHaveExamRegister3 = value;
			}
		}
		public System.Nullable<double> Money
		{
			get
			{
				return dblMoney;
			}
			set
			{
				dblMoney = value;
			}
		}
		public string DecisionNo
		{
			get
			{
				return strDecisionNo;
			}
			set
			{
				strDecisionNo = value;
			}
		}
		public System.Nullable<System.DateTime> Signingdate
		{
			get
			{
				return dtmSigningdate;
			}
			set
			{
				dtmSigningdate = value;
			}
		}
		public string Signer
		{
			get
			{
				return strSigner;
			}
			set
			{
				strSigner = value;
			}
		}
		public System.Nullable<int> YearID
		{
			get
			{
				return intYearID;
			}
			set
			{
				intYearID = value;
			}
		}
		public System.Nullable<double> SummaryLearningMark
		{
			get
			{
				return dblSummaryLearningMark;
			}
			set
			{
				dblSummaryLearningMark = value;
			}
		}
		public string SummaryLearningLevel
		{
			get
			{
				return strSummaryLearningLevel;
			}
			set
			{
				strSummaryLearningLevel = value;
			}
		}
		public System.Nullable<double> GraduationExamAverage
		{
			get
			{
				return dblGraduationExamAverage;
			}
			set
			{
				dblGraduationExamAverage = value;
			}
		}
		public System.Nullable<double> GraduationRankingAverage
		{
			get
			{
				return dblGraduationRankingAverage;
			}
			set
			{
				dblGraduationRankingAverage = value;
			}
		}
		public string GraduationLevel
		{
			get
			{
				return strGraduationLevel;
			}
			set
			{
				strGraduationLevel = value;
			}
		}
		public string Description
		{
			get
			{
				return strDescription;
			}
			set
			{
				strDescription = value;
			}
		}
		public System.Nullable<System.DateTime> CreatedDate
		{
			get
			{
				return dtmCreatedDate;
			}
			set
			{
				dtmCreatedDate = value;
			}
		}
		public string CreatedUser
		{
			get
			{
				return strCreatedUser;
			}
			set
			{
				strCreatedUser = value;
			}
		}
		public System.Nullable<System.DateTime> UpdatedDate
		{
			get
			{
				return dtmUpdatedDate;
			}
			set
			{
				dtmUpdatedDate = value;
			}
		}
		public string UpdatedUser
		{
			get
			{
				return strUpdatedUser;
			}
			set
			{
				strUpdatedUser = value;
			}
		}
		public System.Nullable<double> Mark1
		{
			get
			{
				return dblMark1;
			}
			set
			{
				dblMark1 = value;
			}
		}
		public System.Nullable<double> Mark2
		{
			get
			{
				return dblMark2;
			}
			set
			{
				dblMark2 = value;
			}
		}
		public System.Nullable<double> Mark3
		{
			get
			{
				return dblMark3;
			}
			set
			{
				dblMark3 = value;
			}
		}
		public string CerNo
		{
			get
			{
				return strCerNo;
			}
			set
			{
				strCerNo = value;
			}
		}
		public string SavedCerNo
		{
			get
			{
				return strSavedCerNo;
			}
			set
			{
				strSavedCerNo = value;
			}
		}
		public System.Nullable<System.DateTime> CerIssued
		{
			get
			{
				return dtmCerIssued;
			}
			set
			{
				dtmCerIssued = value;
			}
		}
		public string CopyCerNo
		{
			get
			{
				return strCopyCerNo;
			}
			set
			{
				strCopyCerNo = value;
			}
		}
		public System.Nullable<System.DateTime> CopyCerIssued
		{
			get
			{
				return dtmCopyCerIssued;
			}
			set
			{
				dtmCopyCerIssued = value;
			}
		}
		public System.Nullable<int> ResultReview
		{
			get
			{
				return intResultReview;
			}
			set
			{
				intResultReview = value;
			}
		}
		public string StudentExamCode
		{
			get
			{
				return strStudentExamCode;
			}
			set
			{
				strStudentExamCode = value;
			}
		}
		public System.Nullable<int> StudentOrderIndex
		{
			get
			{
				return intStudentOrderIndex;
			}
			set
			{
				intStudentOrderIndex = value;
			}
		}
		public System.Nullable<int> SpecialType
		{
			get
			{
				return intSpecialType;
			}
			set
			{
				intSpecialType = value;
			}
		}
		/// <summary>
		/// Lets a caller share one connection, typically one that has an open transaction, across
		/// several objects. Assigning null returns the object to opening its own connection per
		/// call.
		/// </summary>
		public IData IDB
		{
			get
			{
				return objIData;
			}
			set
			{
				objIData = value;
				// Keeps the ownership flag in step with the connection. For example, IDB =
				// other.IDB after other.BeginTransaction() makes this object's methods join that
				// transaction and skip Disconnect.
				if (objIData == null) bolIsExistIData = false;
				else  bolIsExistIData = true;
			}
		}
		/// <summary>
		/// Read this after a method returns false or null to get the underlying cause.
		/// </summary>
		public Exception ErrorException
		{
			get
			{
				return objErrorException;
			}
			set
			{
				objErrorException = value;
			}
		}
		#endregion


		#region "Public Methods"

        #region Reports

        /// <summary>
        /// Passes the conditions positionally to the statistics procedure. Like every GetDataTable
        /// caller, it returns null on failure instead of throwing.
        /// </summary>
        public DataTable Search_Graduation_Statistics(params object[] conditions)
        {
            // The procedure name is written in square brackets here and in
            // Search_Graduation_Result, but not in the other calls. Both forms reach
            // CreateNewStoredProcedure unchanged.
            return GetDataTable("[SIM_Graduation_Statistics]", conditions);
        }
        
        #endregion
        
        /// <summary>
        /// Sends a subset of the fields (no GraduationResultID, OrderExam, SummaryLearningLevel or
        /// certificate fields) to the add-or-edit procedure. It returns true once the procedure
        /// runs, and reads nothing back into the object.
        /// </summary>
        public bool AddOrEdit()
        {
            // Without a shared connection, each call creates its own IData here. The finally block
            // disconnects it, so no connection outlives the call.
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SIM_GraduationResult_AddOrEdit");
                objIData.AddParameter(P_StudentID, lngStudentID);
                objIData.AddParameter(P_ExamDateID, intExamDateID);
                objIData.AddParameter(P_HaveExamRegister1, bolHaveExamRegister1);
                objIData.AddParameter(P_HaveExamRegister2, bolHaveExamRegister2);
                objIData.AddParameter(P_HaveExamRegister3, bolHaveExamRegister3);
                objIData.AddParameter(P_Money, dblMoney);
                objIData.AddParameter(P_DecisionNo, strDecisionNo);
                objIData.AddParameter(P_Signingdate, dtmSigningdate);
                objIData.AddParameter(P_Signer, strSigner);
                objIData.AddParameter(P_YearID, intYearID);
                objIData.AddParameter(P_Mark1, dblMark1);
                objIData.AddParameter(P_Mark2, dblMark2);
                objIData.AddParameter(P_Mark3, dblMark3);
                objIData.AddParameter(P_SummaryLearningMark, dblSummaryLearningMark);
                objIData.AddParameter(P_GraduationExamAverage, dblGraduationExamAverage);
                objIData.AddParameter(P_GraduationRankingAverage, dblGraduationRankingAverage);
                objIData.AddParameter(P_GraduationLevel, strGraduationLevel);
                objIData.AddParameter(P_Description, strDescription);
                objIData.AddParameter(P_ResultReview, intResultReview);
                objIData.AddParameter(P_CreatedUser, strCreatedUser);
                // Any exception from parameter binding or execution lands in the catch, so the
                // method reports failure by returning false, not by throwing.
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                // Rolls back only a shared transaction. RollBackTransaction also disconnects and
                // clears bolIsExistIData, so later calls on this object and on others sharing the
                // IData no longer have that transaction.
                if (bolIsExistIData) this.RollBackTransaction();
                // Constructs a SystemError from the connection string, a message and the
                // exception. The object is not stored, so only its constructor's side effects
                // matter.
                new SystemError(SystemConfig.ConnectionString, "Lỗi thêm hoặc sửa thông tin SIM_GraduationResult", ex);
                this.objErrorException = ex;
                return false;
            }
            finally
            {
                // Runs on success and failure alike. It disconnects only a connection this call
                // created, so a caller's shared connection stays open for the next step of its
                // transaction.
                if (!bolIsExistIData) this.objIData.Disconnect();
            }
        }

        /// <summary>
        /// Registers a student for an exam date through the exam-register procedure and stores the
        /// new key in GraduationResultID. listSpecialType is passed as one string parameter,
        /// unparsed.
        /// </summary>
        public bool ExamRegister(string listSpecialType)
        {
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SIM_GraduationResult_ExamRegister");
                objIData.AddParameter(P_StudentID, lngStudentID);
                objIData.AddParameter(P_ExamDateID, intExamDateID);
                objIData.AddParameter(P_SpecialType, intSpecialType);
                objIData.AddParameter(P_Money, dblMoney);
                // The parameter name is a literal because no P_ constant exists for it. Renaming
                // the procedure parameter means editing the literal in both overloads.
                objIData.AddParameter("@ListSpecialType", listSpecialType);
                objIData.AddParameter(P_CreatedUser, strCreatedUser);
                // A non-numeric or empty result makes Convert.ToInt64 throw, so the method returns
                // false through the catch.
                this.GraduationResultID = Convert.ToInt64(objIData.ExecStoreToString());
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData) this.RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thêm hoặc sửa thông tin đăng ký dự thi tốt nghiệp SIM_GraduationResult", ex);
                this.objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) this.objIData.Disconnect();
            }
        }

        /// <summary>
        /// Runs the same exam-register procedure with the same six parameters, but through
        /// ExecNonQuery. It therefore leaves GraduationResultID unchanged.
        /// </summary>
        public bool ExamRegister(string classID, string listSpecialType)
        {
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SIM_GraduationResult_ExamRegister");
                objIData.AddParameter(P_StudentID, lngStudentID);
                objIData.AddParameter(P_ExamDateID, intExamDateID);
                objIData.AddParameter(P_SpecialType, intSpecialType);
                objIData.AddParameter(P_Money, dblMoney);
                objIData.AddParameter("@ListSpecialType", listSpecialType);
                objIData.AddParameter(P_CreatedUser, strCreatedUser);
                // No value is read back, so callers of this overload that need the record's key
                // must load it separately, for example through Search.
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData) this.RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thêm hoặc sửa thông tin đăng ký dự thi tốt nghiệp SIM_GraduationResult", ex);
                this.objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) this.objIData.Disconnect();
            }
        }

		/// <summary>
		/// Calls the Delete2 procedure with student, exam date and ResultReview only. The three
		/// registration-flag parameters are not sent at all.
		/// </summary>
		public bool Delete2()
		{
			if (!bolIsExistIData) objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("SIM_GraduationResult_Delete2");
                objIData.AddParameter(P_StudentID, lngStudentID);
                objIData.AddParameter(P_ExamDateID, intExamDateID);
                objIData.AddParameter(P_ResultReview, intResultReview);
				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception ex)
			{
				if (bolIsExistIData) this.RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin SIM_GraduationResult", ex);
				this.objErrorException = ex;
				return false;
			}
			finally
			{
				if (!bolIsExistIData) this.objIData.Disconnect();
			}
        }

        /// <summary>
        /// Same procedure as the parameterless Delete2, with the three registration flags added.
        /// They come from the arguments, not from the object's fields.
        /// </summary>
        public bool Delete2(System.Nullable<bool> haveExamRegister1, System.Nullable<bool> haveExamRegister2, System.Nullable<bool> haveExamRegister3)
        {
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SIM_GraduationResult_Delete2");
                objIData.AddParameter(P_StudentID, lngStudentID);
                objIData.AddParameter(P_ExamDateID, intExamDateID);
                // These flags are nullable, unlike the fields, so a caller can pass null for any
                // of the three.
                objIData.AddParameter(P_HaveExamRegister1, haveExamRegister1);
                objIData.AddParameter(P_HaveExamRegister2, haveExamRegister2);
                objIData.AddParameter(P_HaveExamRegister3, haveExamRegister3);
                objIData.AddParameter(P_ResultReview, intResultReview);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData) this.RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin SIM_GraduationResult", ex);
                this.objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) this.objIData.Disconnect();
            }
        }

		/// <summary>
		/// Positional search for results. It returns a DataTable from the result procedure, or null
		/// if the call fails.
		/// </summary>
		public DataTable Search_Graduation_Result(params object[] conditions)
        {
			return GetDataTable("[SIM_GraduationResult_SearchResult]", conditions);
        }

		/// <summary>
        /// Description: 
        /// This function fills the fields of the instance variables
		/// from the columns of the current record of the reader.
        /// Returns true if the fields are filled successfully, false otherwise
        /// </summary>
        /// <param name="reader">IDataReader</param>
        /// <returns></returns>
        public bool Parse(IDataReader reader)
        {
            // Only columns present in the reader are copied, so a procedure that returns part of
            // the columns still parses. Absent or DBNull columns keep whatever the fields already
            // held.
            try
            {
		        // For each reader column, the name is upper-cased and compared with each of the 34
		        // column constants. At most the matching constant's line assigns, and the value is
		        // then fetched by name, not by index i.
		        for (int i = 0; i < reader.FieldCount; i++)
		        {
		            // Example: a column named "graduationresultid" matches because both sides are
		            // upper-cased. A value of 15 then becomes the long 15, while DBNull skips the
		            // assignment and leaves the field unchanged.
		            if (reader.GetName(i).ToUpper().Equals(C_GraduationResultID.ToUpper()) && !Convert.IsDBNull(reader[C_GraduationResultID])) this.lngGraduationResultID = Convert.ToInt64(reader[C_GraduationResultID]);
		            if (reader.GetName(i).ToUpper().Equals(C_StudentID.ToUpper()) && !Convert.IsDBNull(reader[C_StudentID])) this.lngStudentID = Convert.ToInt64(reader[C_StudentID]);
		            if (reader.GetName(i).ToUpper().Equals(C_ExamDateID.ToUpper()) && !Convert.IsDBNull(reader[C_ExamDateID])) this.intExamDateID = Convert.ToInt32(reader[C_ExamDateID]);
		            if (reader.GetName(i).ToUpper().Equals(C_OrderExam.ToUpper()) && !Convert.IsDBNull(reader[C_OrderExam])) this.intOrderExam = Convert.ToInt32(reader[C_OrderExam]);
		            if (reader.GetName(i).ToUpper().Equals(C_HaveExamRegister1.ToUpper()) && !Convert.IsDBNull(reader[C_HaveExamRegister1])) this.bolHaveExamRegister1 = Convert.ToBoolean(reader[C_HaveExamRegister1]);
		            if (reader.GetName(i).ToUpper().Equals(C_HaveExamRegister2.ToUpper()) && !Convert.IsDBNull(reader[C_HaveExamRegister2])) this.bolHaveExamRegister2 = Convert.ToBoolean(reader[C_HaveExamRegister2]);
		            if (reader.GetName(i).ToUpper().Equals(C_HaveExamRegister3.ToUpper()) && !Convert.IsDBNull(reader[C_HaveExamRegister3])) this.bolHaveExamRegister3 = Convert.ToBoolean(reader[C_HaveExamRegister3]);
		            if (reader.GetName(i).ToUpper().Equals(C_Money.ToUpper()) && !Convert.IsDBNull(reader[C_Money])) this.dblMoney = Convert.ToDouble(reader[C_Money]);
		            if (reader.GetName(i).ToUpper().Equals(C_DecisionNo.ToUpper()) && !Convert.IsDBNull(reader[C_DecisionNo])) this.strDecisionNo = Convert.ToString(reader[C_DecisionNo]);
		            if (reader.GetName(i).ToUpper().Equals(C_Signingdate.ToUpper()) && !Convert.IsDBNull(reader[C_Signingdate])) this.dtmSigningdate = Convert.ToDateTime(reader[C_Signingdate]);
		            if (reader.GetName(i).ToUpper().Equals(C_Signer.ToUpper()) && !Convert.IsDBNull(reader[C_Signer])) this.strSigner = Convert.ToString(reader[C_Signer]);
		            if (reader.GetName(i).ToUpper().Equals(C_YearID.ToUpper()) && !Convert.IsDBNull(reader[C_YearID])) this.intYearID = Convert.ToInt32(reader[C_YearID]);
		            if (reader.GetName(i).ToUpper().Equals(C_SummaryLearningMark.ToUpper()) && !Convert.IsDBNull(reader[C_SummaryLearningMark])) this.dblSummaryLearningMark = Convert.ToDouble(reader[C_SummaryLearningMark]);
		            if (reader.GetName(i).ToUpper().Equals(C_SummaryLearningLevel.ToUpper()) && !Convert.IsDBNull(reader[C_SummaryLearningLevel])) this.strSummaryLearningLevel = Convert.ToString(reader[C_SummaryLearningLevel]);
		            if (reader.GetName(i).ToUpper().Equals(C_GraduationExamAverage.ToUpper()) && !Convert.IsDBNull(reader[C_GraduationExamAverage])) this.dblGraduationExamAverage = Convert.ToDouble(reader[C_GraduationExamAverage]);
		            if (reader.GetName(i).ToUpper().Equals(C_GraduationRankingAverage.ToUpper()) && !Convert.IsDBNull(reader[C_GraduationRankingAverage])) this.dblGraduationRankingAverage = Convert.ToDouble(reader[C_GraduationRankingAverage]);
		            if (reader.GetName(i).ToUpper().Equals(C_GraduationLevel.ToUpper()) && !Convert.IsDBNull(reader[C_GraduationLevel])) this.strGraduationLevel = Convert.ToString(reader[C_GraduationLevel]);
		            if (reader.GetName(i).ToUpper().Equals(C_Description.ToUpper()) && !Convert.IsDBNull(reader[C_Description])) this.strDescription = Convert.ToString(reader[C_Description]);
		            if (reader.GetName(i).ToUpper().Equals(C_CreatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedDate])) this.dtmCreatedDate = Convert.ToDateTime(reader[C_CreatedDate]);
		            if (reader.GetName(i).ToUpper().Equals(C_CreatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedUser])) this.strCreatedUser = Convert.ToString(reader[C_CreatedUser]);
		            if (reader.GetName(i).ToUpper().Equals(C_UpdatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedDate])) this.dtmUpdatedDate = Convert.ToDateTime(reader[C_UpdatedDate]);
		            if (reader.GetName(i).ToUpper().Equals(C_UpdatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedUser])) this.strUpdatedUser = Convert.ToString(reader[C_UpdatedUser]);
		            if (reader.GetName(i).ToUpper().Equals(C_Mark1.ToUpper()) && !Convert.IsDBNull(reader[C_Mark1])) this.dblMark1 = Convert.ToDouble(reader[C_Mark1]);
		            if (reader.GetName(i).ToUpper().Equals(C_Mark2.ToUpper()) && !Convert.IsDBNull(reader[C_Mark2])) this.dblMark2 = Convert.ToDouble(reader[C_Mark2]);
		            if (reader.GetName(i).ToUpper().Equals(C_Mark3.ToUpper()) && !Convert.IsDBNull(reader[C_Mark3])) this.dblMark3 = Convert.ToDouble(reader[C_Mark3]);
		            if (reader.GetName(i).ToUpper().Equals(C_CerNo.ToUpper()) && !Convert.IsDBNull(reader[C_CerNo])) this.strCerNo = Convert.ToString(reader[C_CerNo]);
		            if (reader.GetName(i).ToUpper().Equals(C_SavedCerNo.ToUpper()) && !Convert.IsDBNull(reader[C_SavedCerNo])) this.strSavedCerNo = Convert.ToString(reader[C_SavedCerNo]);
		            if (reader.GetName(i).ToUpper().Equals(C_CerIssued.ToUpper()) && !Convert.IsDBNull(reader[C_CerIssued])) this.dtmCerIssued = Convert.ToDateTime(reader[C_CerIssued]);
		            if (reader.GetName(i).ToUpper().Equals(C_CopyCerNo.ToUpper()) && !Convert.IsDBNull(reader[C_CopyCerNo])) this.strCopyCerNo = Convert.ToString(reader[C_CopyCerNo]);
		            if (reader.GetName(i).ToUpper().Equals(C_CopyCerIssued.ToUpper()) && !Convert.IsDBNull(reader[C_CopyCerIssued])) this.dtmCopyCerIssued = Convert.ToDateTime(reader[C_CopyCerIssued]);
		            if (reader.GetName(i).ToUpper().Equals(C_ResultReview.ToUpper()) && !Convert.IsDBNull(reader[C_ResultReview])) this.intResultReview = Convert.ToInt32(reader[C_ResultReview]);
		            if (reader.GetName(i).ToUpper().Equals(C_StudentExamCode.ToUpper()) && !Convert.IsDBNull(reader[C_StudentExamCode])) this.strStudentExamCode = Convert.ToString(reader[C_StudentExamCode]);
		            if (reader.GetName(i).ToUpper().Equals(C_StudentOrderIndex.ToUpper()) && !Convert.IsDBNull(reader[C_StudentOrderIndex])) this.intStudentOrderIndex = Convert.ToInt32(reader[C_StudentOrderIndex]);
		            if (reader.GetName(i).ToUpper().Equals(C_SpecialType.ToUpper()) && !Convert.IsDBNull(reader[C_SpecialType])) this.intSpecialType = Convert.ToInt32(reader[C_SpecialType]);
		        }
                // Reaching here means every present, non-null column converted without error. The
                // reader is not advanced or closed; Get closes it.
                return true;
            }
            catch(Exception ex)
            {
                 // A conversion failure, such as text in a numeric column, stops parsing midway.
                 // Fields assigned before that column keep their new values even though false is
                 // returned.
                 new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong SIM_GraduationResult", ex);
                this.objErrorException = ex;
                return false;
            }
        }
        
        /// <summary>
        /// Description: 
        /// This function fills the fields of the instance variables
		/// from the columns of the given row of the "SIM_GRADUATIONRESULT" table.
        /// Returns true if the fields are filled successfully, false otherwise
        /// </summary>
        /// <param name="drw">DataRow</param>
        /// <returns></returns>       
        public bool Parse(DataRow drw)
        {
            // Unlike the reader overload, this indexes every column by name. A DataRow whose table
            // lacks any listed column makes the indexer throw, and the catch turns that into false
            // after the earlier fields were already set.
            try
            {
		            if (!Convert.IsDBNull(drw[C_GraduationResultID])) this.lngGraduationResultID = Convert.ToInt64(drw[C_GraduationResultID]);
		            if (!Convert.IsDBNull(drw[C_StudentID])) this.lngStudentID = Convert.ToInt64(drw[C_StudentID]);
		            if (!Convert.IsDBNull(drw[C_ExamDateID])) this.intExamDateID = Convert.ToInt32(drw[C_ExamDateID]);
		            if (!Convert.IsDBNull(drw[C_OrderExam])) this.intOrderExam = Convert.ToInt32(drw[C_OrderExam]);
		            if (!Convert.IsDBNull(drw[C_HaveExamRegister1])) this.bolHaveExamRegister1 = Convert.ToBoolean(drw[C_HaveExamRegister1]);
		            if (!Convert.IsDBNull(drw[C_HaveExamRegister2])) this.bolHaveExamRegister2 = Convert.ToBoolean(drw[C_HaveExamRegister2]);
		            if (!Convert.IsDBNull(drw[C_HaveExamRegister3])) this.bolHaveExamRegister3 = Convert.ToBoolean(drw[C_HaveExamRegister3]);
		            if (!Convert.IsDBNull(drw[C_Money])) this.dblMoney = Convert.ToDouble(drw[C_Money]);
		            if (!Convert.IsDBNull(drw[C_DecisionNo])) this.strDecisionNo = Convert.ToString(drw[C_DecisionNo]);
		            if (!Convert.IsDBNull(drw[C_Signingdate])) this.dtmSigningdate = Convert.ToDateTime(drw[C_Signingdate]);
		            if (!Convert.IsDBNull(drw[C_Signer])) this.strSigner = Convert.ToString(drw[C_Signer]);
		            if (!Convert.IsDBNull(drw[C_YearID])) this.intYearID = Convert.ToInt32(drw[C_YearID]);
		            if (!Convert.IsDBNull(drw[C_SummaryLearningMark])) this.dblSummaryLearningMark = Convert.ToDouble(drw[C_SummaryLearningMark]);
		            if (!Convert.IsDBNull(drw[C_SummaryLearningLevel])) this.strSummaryLearningLevel = Convert.ToString(drw[C_SummaryLearningLevel]);
		            if (!Convert.IsDBNull(drw[C_GraduationExamAverage])) this.dblGraduationExamAverage = Convert.ToDouble(drw[C_GraduationExamAverage]);
		            if (!Convert.IsDBNull(drw[C_GraduationRankingAverage])) this.dblGraduationRankingAverage = Convert.ToDouble(drw[C_GraduationRankingAverage]);
		            if (!Convert.IsDBNull(drw[C_GraduationLevel])) this.strGraduationLevel = Convert.ToString(drw[C_GraduationLevel]);
		            if (!Convert.IsDBNull(drw[C_Description])) this.strDescription = Convert.ToString(drw[C_Description]);
		            if (!Convert.IsDBNull(drw[C_CreatedDate])) this.dtmCreatedDate = Convert.ToDateTime(drw[C_CreatedDate]);
		            if (!Convert.IsDBNull(drw[C_CreatedUser])) this.strCreatedUser = Convert.ToString(drw[C_CreatedUser]);
		            if (!Convert.IsDBNull(drw[C_UpdatedDate])) this.dtmUpdatedDate = Convert.ToDateTime(drw[C_UpdatedDate]);
		            if (!Convert.IsDBNull(drw[C_UpdatedUser])) this.strUpdatedUser = Convert.ToString(drw[C_UpdatedUser]);
		            if (!Convert.IsDBNull(drw[C_Mark1])) this.dblMark1 = Convert.ToDouble(drw[C_Mark1]);
		            if (!Convert.IsDBNull(drw[C_Mark2])) this.dblMark2 = Convert.ToDouble(drw[C_Mark2]);
		            if (!Convert.IsDBNull(drw[C_Mark3])) this.dblMark3 = Convert.ToDouble(drw[C_Mark3]);
		            if (!Convert.IsDBNull(drw[C_CerNo])) this.strCerNo = Convert.ToString(drw[C_CerNo]);
		            if (!Convert.IsDBNull(drw[C_SavedCerNo])) this.strSavedCerNo = Convert.ToString(drw[C_SavedCerNo]);
		            if (!Convert.IsDBNull(drw[C_CerIssued])) this.dtmCerIssued = Convert.ToDateTime(drw[C_CerIssued]);
		            if (!Convert.IsDBNull(drw[C_CopyCerNo])) this.strCopyCerNo = Convert.ToString(drw[C_CopyCerNo]);
		            if (!Convert.IsDBNull(drw[C_CopyCerIssued])) this.dtmCopyCerIssued = Convert.ToDateTime(drw[C_CopyCerIssued]);
		            if (!Convert.IsDBNull(drw[C_ResultReview])) this.intResultReview = Convert.ToInt32(drw[C_ResultReview]);
		            if (!Convert.IsDBNull(drw[C_StudentExamCode])) this.strStudentExamCode = Convert.ToString(drw[C_StudentExamCode]);
		            if (!Convert.IsDBNull(drw[C_StudentOrderIndex])) this.intStudentOrderIndex = Convert.ToInt32(drw[C_StudentOrderIndex]);
		            if (!Convert.IsDBNull(drw[C_SpecialType])) this.intSpecialType = Convert.ToInt32(drw[C_SpecialType]);
                // Returns true only if all 34 columns existed in the row's table and every
                // non-null value converted to its field type.
                return true;
            }
            catch(Exception ex)
            {
                 new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong SIM_GraduationResult", ex);
                this.objErrorException = ex;
                return false;
            }
        }


        /// <summary>
        /// Description: 
        /// This function gets a record in the table "SIM_GRADUATIONRESULT" 
        /// from the database and updates the values to the fields of the instance variables 
        /// using the primary key
        /// Returns true if the record is loaded successfully, false otherwise
        /// </summary>
        /// <returns></returns>
        public bool Get()
        {
            // Loads the record whose key is in GraduationResultID. It returns false when no row
            // comes back, when Parse fails, or when the call throws.
            if (!bolIsExistIData) objIData = Data.CreateData();

        	try
			{
				objIData.CreateNewStoredProcedure("SIM_GraduationResult_GET");
				// A null key is passed as-is. Whatever the procedure does with it decides whether
				// a row is found.
				objIData.AddParameter(P_GraduationResultID, lngGraduationResultID);
				// The reader is read on the current connection, so it must be closed before the
				// finally block disconnects an owned connection.
				IDataReader reader = objIData.ExecStoreToDataReader();
				// Only the first row is used. Any further rows the procedure returns are ignored.
				if (reader.Read())
				{
					// On success the reader is closed here before returning true. On parse
					// failure, control falls through to the close below and false is returned.
					if (Parse(reader)) {reader.Close(); return true;}
				}
				reader.Close();
				return false;
			}
			catch (Exception ex)
			{
				if (bolIsExistIData) this.RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin SIM_GraduationResult", ex);
				this.objErrorException = ex;
				return false;
			}
			finally
			{
				// Disconnect runs after the reader has already been closed in the try block.
				if (!bolIsExistIData) this.objIData.Disconnect();
			}
        }


        /// <summary>
        /// Loads a record into a new instance instead of this one, and returns it, or null when the
        /// load fails.
        /// </summary>
        public SIM_GraduationResult Get(System.Nullable<long> lngGraduationResultID)
        {
            SIM_GraduationResult objSIM_GraduationResult = new SIM_GraduationResult();
            // Shares this object's connection only when one is shared, so the lookup joins the
            // caller's transaction instead of opening a second connection.
            if (bolIsExistIData) objSIM_GraduationResult.IDB = objIData;
            objSIM_GraduationResult.GraduationResultID = lngGraduationResultID;
            if (objSIM_GraduationResult.Get()) return objSIM_GraduationResult;
            else
            {
                // Copies the child's error up so the caller can read it from this object.
                this.objErrorException = objSIM_GraduationResult.ErrorException;
                // If the child's Get threw inside a shared transaction, the child rolled it back
                // and cleared its own flag. For example, true && false gives false, so this object
                // also stops using the connection that was rolled back.
                this.bolIsExistIData = this.bolIsExistIData && objSIM_GraduationResult.bolIsExistIData;
                return null;
            }
        }

		/// <summary>
        /// Get, Add, Edit (Có Tranasction), Delete
        /// Description: 
        /// This method is similar to the Execute method. This function runs the procedure
        /// that is passed as the parameter. Parameters supplied with this function
        /// must in the exact order of the procedure.
        /// </summary>
        /// <param name="storeName">string</param>
        /// <param name="pars">params object[]</param>
        /// <returns></returns>
        public bool ExecNonQuery(string storeName, params object[] pars)
        {
            // Runs any named procedure without reading results and reports success as a boolean.
            // It follows the same connection ownership rules as the typed methods.
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure(storeName);
                // The array is handed to AddParameter whole, with no names. Values must therefore
                // follow the procedure's parameter order exactly, and a wrong order or count fails
                // at execution and returns false.
                objIData.AddParameter(pars);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData) this.RollBackTransaction();
                // The procedure name is part of the logged message, so a failure can be traced to
                // the procedure that was called.
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SIM_GraduationResult", ex);
                this.objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) this.objIData.Disconnect();
            }
        }

        /// <summary>
        /// Get, Add, Edit (Có Tranasction), Delete
        /// Description: 
        /// This function runs the store that is passed in the parameter. The parameter is supplied to this function
        /// must in the exact order of the procedure.
        /// Return a DataTable.
        /// In the case of error it returns null.
        /// </summary>
        /// <param name="storeName">string</param>
        /// <param name="pars">params object[]</param>
        /// <returns></returns>
        public DataTable GetDataTable(string storeName, params object[] pars)
        {
            // Runs a procedure and returns all its rows as a DataTable. On any failure it returns
            // null, so every wrapper below can return null and callers must check for it.
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure(storeName);
                // Same positional binding as ExecNonQuery. An empty pars array, as from GetAll,
                // adds no parameters.
                objIData.AddParameter(pars);
                // The table is returned from inside try, and the finally block still disconnects
                // an owned connection afterwards.
                return objIData.ExecStoreToDataTable();
            }
            catch (Exception ex)
            {
                if (bolIsExistIData) this.RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SIM_GraduationResult", ex);
                this.objErrorException = ex;
                // A null return, not an empty table, is the only failure signal from this method.
                // The cause is in ErrorException.
                return null;
            }
            finally
            {
                if (!bolIsExistIData) this.objIData.Disconnect();
            }
        }

		/// <summary>
		/// Loads every row through the get-all procedure, with no parameters, by way of
		/// GetDataTable.
		/// </summary>
		public DataTable GetAll()
		{
			return GetDataTable("SIM_GraduationResult_GETALL");
		}

        /// <summary>
        /// Search conditions are forwarded positionally, so their order must match the search
        /// procedure's parameters.
        /// </summary>
        public DataTable Search(params object[] pars)
        {
			return GetDataTable("SIM_GraduationResult_SEARCH", pars);
        }
		/// <summary>
		/// Description: 
		/// This function inserts a record of the instance variables into
		/// the "SIM_GRADUATIONRESULT" table.
		/// Returns true if the record is inserted successfully, false otherwise
		/// </summary>
		/// <returns></returns>
		public bool Add()
		{
			// Inserts all data fields except the key, CreatedDate, UpdatedDate and UpdatedUser. It
			// then stores the new key returned by the procedure in GraduationResultID.
			if (!bolIsExistIData) objIData = Data.CreateData();
			try
			{				
				objIData.CreateNewStoredProcedure("SIM_GraduationResult_ADD");
				objIData.AddParameter(P_StudentID, lngStudentID);
				objIData.AddParameter(P_ExamDateID, intExamDateID);
				objIData.AddParameter(P_OrderExam, intOrderExam);
				objIData.AddParameter(P_HaveExamRegister1, bolHaveExamRegister1);
				objIData.AddParameter(P_HaveExamRegister2, bolHaveExamRegister2);
				objIData.AddParameter(P_HaveExamRegister3, bolHaveExamRegister3);
				objIData.AddParameter(P_Money, dblMoney);
				objIData.AddParameter(P_DecisionNo, strDecisionNo);
				objIData.AddParameter(P_Signingdate, dtmSigningdate);
				objIData.AddParameter(P_Signer, strSigner);
				objIData.AddParameter(P_YearID, intYearID);
				objIData.AddParameter(P_SummaryLearningMark, dblSummaryLearningMark);
				objIData.AddParameter(P_SummaryLearningLevel, strSummaryLearningLevel);
				objIData.AddParameter(P_GraduationExamAverage, dblGraduationExamAverage);
				objIData.AddParameter(P_GraduationRankingAverage, dblGraduationRankingAverage);
				objIData.AddParameter(P_GraduationLevel, strGraduationLevel);
				objIData.AddParameter(P_Description, strDescription);
				// Only CreatedUser is sent for auditing. Created and updated dates are never
				// passed, so any values for them must come from the database.
				objIData.AddParameter(P_CreatedUser, strCreatedUser);
				objIData.AddParameter(P_Mark1, dblMark1);
				objIData.AddParameter(P_Mark2, dblMark2);
				objIData.AddParameter(P_Mark3, dblMark3);
				objIData.AddParameter(P_CerNo, strCerNo);
				objIData.AddParameter(P_SavedCerNo, strSavedCerNo);
				objIData.AddParameter(P_CerIssued, dtmCerIssued);
				objIData.AddParameter(P_CopyCerNo, strCopyCerNo);
				objIData.AddParameter(P_CopyCerIssued, dtmCopyCerIssued);
				objIData.AddParameter(P_ResultReview, intResultReview);
				objIData.AddParameter(P_StudentExamCode, strStudentExamCode);
				objIData.AddParameter(P_StudentOrderIndex, intStudentOrderIndex);
				objIData.AddParameter(P_SpecialType, intSpecialType);
				// The procedure's single returned value is read as a string and converted. A null
				// or non-numeric result throws, which is caught and makes Add return false.
				this.GraduationResultID = Convert.ToInt64(objIData.ExecStoreToString());
				return true;
			}
			catch (Exception ex)
			{
				if (bolIsExistIData) this.RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin SIM_GraduationResult", ex);
				this.objErrorException = ex;
				return false;
			}
			finally
			{
				if (!bolIsExistIData) this.objIData.Disconnect();
			}
		}

		/// <summary>
		/// Description: 
		/// This function updates the contents of the instance variables
		/// to the fied "SIM_GRADUATIONRESULT" table using the primary key fields.
		/// Returns true if the database is updated successfully, false otherwise
		/// </summary>
		/// <returns></returns>
		public bool Update()
        {
            // Sends the key plus all data fields to the edit procedure. Fields still null are sent
            // as null too, so load the record with Get first if only some fields should change.
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
        	    objIData.CreateNewStoredProcedure("SIM_GraduationResult_EDIT");
                // The key comes first and identifies the row. If it is null, the edit procedure
                // receives a null key.
                objIData.AddParameter(P_GraduationResultID, lngGraduationResultID);
                objIData.AddParameter(P_StudentID, lngStudentID);
                objIData.AddParameter(P_ExamDateID, intExamDateID);
                objIData.AddParameter(P_OrderExam, intOrderExam);
                objIData.AddParameter(P_HaveExamRegister1, bolHaveExamRegister1);
                objIData.AddParameter(P_HaveExamRegister2, bolHaveExamRegister2);
                objIData.AddParameter(P_HaveExamRegister3, bolHaveExamRegister3);
                objIData.AddParameter(P_Money, dblMoney);
                objIData.AddParameter(P_DecisionNo, strDecisionNo);
                objIData.AddParameter(P_Signingdate, dtmSigningdate);
                objIData.AddParameter(P_Signer, strSigner);
                objIData.AddParameter(P_YearID, intYearID);
                objIData.AddParameter(P_SummaryLearningMark, dblSummaryLearningMark);
                objIData.AddParameter(P_SummaryLearningLevel, strSummaryLearningLevel);
                objIData.AddParameter(P_GraduationExamAverage, dblGraduationExamAverage);
                objIData.AddParameter(P_GraduationRankingAverage, dblGraduationRankingAverage);
                objIData.AddParameter(P_GraduationLevel, strGraduationLevel);
                objIData.AddParameter(P_Description, strDescription);
                // Update sends UpdatedUser where Add sends CreatedUser. CreatedUser and both dates
                // are not passed here.
                objIData.AddParameter(P_UpdatedUser, strUpdatedUser);
                objIData.AddParameter(P_Mark1, dblMark1);
                objIData.AddParameter(P_Mark2, dblMark2);
                objIData.AddParameter(P_Mark3, dblMark3);
                objIData.AddParameter(P_CerNo, strCerNo);
                objIData.AddParameter(P_SavedCerNo, strSavedCerNo);
                objIData.AddParameter(P_CerIssued, dtmCerIssued);
                objIData.AddParameter(P_CopyCerNo, strCopyCerNo);
                objIData.AddParameter(P_CopyCerIssued, dtmCopyCerIssued);
                objIData.AddParameter(P_ResultReview, intResultReview);
                objIData.AddParameter(P_StudentExamCode, strStudentExamCode);
                objIData.AddParameter(P_StudentOrderIndex, intStudentOrderIndex);
                objIData.AddParameter(P_SpecialType, intSpecialType);

        	    // Success means the procedure ran without an exception, whether or not any row
        	    // matched the key.
        	    objIData.ExecNonQuery();
                return true;            
            }
            catch(Exception ex)
            {
                 if (bolIsExistIData) this.RollBackTransaction();
                 new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin SIM_GraduationResult", ex);
                this.objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) this.objIData.Disconnect();
            }
        }

		/// <summary>
		/// Description: 
		/// This function deletes a Record of the "SIM_GRADUATIONRESULT" table   
		/// using the primary key fields.
		/// Returns true if the record is deleted successfully, false otherwise
		/// </summary>
		/// <returns></returns>
		public bool Delete()
        {
            // Deletes by the key held in GraduationResultID alone. The other fields are ignored.
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
        	    objIData.CreateNewStoredProcedure("SIM_GraduationResult_DELETE");
                // The key is the only parameter. Returning true does not show that a matching row
                // existed.
                objIData.AddParameter(P_GraduationResultID, lngGraduationResultID);        	    
                objIData.ExecNonQuery();
                return true;            
            }
            catch (Exception ex)
            {
                if (bolIsExistIData) this.RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin SIM_GraduationResult", ex);
                this.objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) this.objIData.Disconnect();
            }              
        }

        /// <summary>
        /// Overwrites this object's key with the argument before deleting, so GraduationResultID
        /// keeps that value afterwards.
        /// </summary>
        public bool Delete(System.Nullable<long> lngGraduationResultID)
        {
            this.lngGraduationResultID = lngGraduationResultID;
            return Delete();
        }

		#endregion

		#region "Transaction methods"
		/// <summary>
		/// Opens a connection with a transaction and marks it as shared. Every later method on this
		/// object, and on any object given it through IDB, runs inside that transaction until
		/// CommitTransaction or a rollback.
		/// </summary>
		public bool BeginTransaction()
		{
			// Always replaces objIData with a new connection, even if one is already set, without
			// disconnecting the earlier one.
			objIData = Data.CreateData();
			try
			{
				objIData.Connect();
				objIData.BeginTransaction();
				// The flag is set only after Connect and BeginTransaction both succeed, so a
				// failed start leaves the object's flag as it was.
				bolIsExistIData = true;
				return true;
			}
			catch (Exception ex)
			{
				// Unlike the data methods, this failure path stores the exception without
				// constructing a SystemError.
				objErrorException = ex;
				return false;
			}
		}
		/// <summary>
		/// Needs a prior successful BeginTransaction, since it calls objIData directly. It then
		/// disconnects and clears the flag, so the next calls open their own connections.
		/// </summary>
		public void CommitTransaction()
		{
			objIData.CommitTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}
		/// <summary>
		/// Called by the data methods' catch blocks whenever the connection is shared, and also
		/// available to callers. It likewise disconnects and clears the flag.
		/// </summary>
		public void RollBackTransaction()
		{
			objIData.RollBackTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}
		#endregion

        #region Store Name

        /// <summary>
        /// Parameter names bound by the typed methods. Each string must match the stored
        /// procedure's parameter name exactly, including the leading @.
        /// </summary>
        public const string P_GraduationResultID = "@GraduationResultID";
        public const string P_StudentID = "@StudentID";
        public const string P_ExamDateID = "@ExamDateID";
        public const string P_OrderExam = "@OrderExam";
        public const string P_HaveExamRegister1 = "@HaveExamRegister1";
        public const string P_HaveExamRegister2 = "@HaveExamRegister2";
        public const string P_HaveExamRegister3 = "@HaveExamRegister3";
        public const string P_Money = "@Money";
        public const string P_DecisionNo = "@DecisionNo";
        public const string P_Signingdate = "@Signingdate";
        public const string P_Signer = "@Signer";
        public const string P_YearID = "@YearID";
        public const string P_SummaryLearningMark = "@SummaryLearningMark";
        public const string P_SummaryLearningLevel = "@SummaryLearningLevel";
        public const string P_GraduationExamAverage = "@GraduationExamAverage";
        public const string P_GraduationRankingAverage = "@GraduationRankingAverage";
        public const string P_GraduationLevel = "@GraduationLevel";
        public const string P_Description = "@Description";
        public const string P_CreatedDate = "@CreatedDate";
        public const string P_CreatedUser = "@CreatedUser";
        public const string P_UpdatedDate = "@UpdatedDate";
        public const string P_UpdatedUser = "@UpdatedUser";
        public const string P_Mark1 = "@Mark1";
        public const string P_Mark2 = "@Mark2";
        public const string P_Mark3 = "@Mark3";
        public const string P_CerNo = "@CerNo";
        public const string P_SavedCerNo = "@SavedCerNo";
        public const string P_CerIssued = "@CerIssued";
        public const string P_CopyCerNo = "@CopyCerNo";
        public const string P_CopyCerIssued = "@CopyCerIssued";
        public const string P_ResultReview = "@ResultReview";
	    public const string P_StudentExamCode = "@StudentExamCode";
        public const string P_StudentOrderIndex = "@StudentOrderIndex";
         public const string P_SpecialType = "@SpecialType";

        /// <summary>
        /// Column names that both Parse overloads look up. The reader overload matches them
        /// case-insensitively, while the DataRow overload indexes by them, so a renamed column must
        /// be renamed here.
        /// </summary>
        public const string C_GraduationResultID = "GraduationResultID";	    
        public const string C_StudentID = "StudentID";	    
        public const string C_ExamDateID = "ExamDateID";	    
        public const string C_OrderExam = "OrderExam";	    
        public const string C_HaveExamRegister1 = "HaveExamRegister1";	    
        public const string C_HaveExamRegister2 = "HaveExamRegister2";	    
        public const string C_HaveExamRegister3 = "HaveExamRegister3";	    
        public const string C_Money = "Money";	    
        public const string C_DecisionNo = "DecisionNo";	    
        public const string C_Signingdate = "Signingdate";	    
        public const string C_Signer = "Signer";	    
        public const string C_YearID = "YearID";	    
        public const string C_SummaryLearningMark = "SummaryLearningMark";	    
        public const string C_SummaryLearningLevel = "SummaryLearningLevel";	    
        public const string C_GraduationExamAverage = "GraduationExamAverage";	    
        public const string C_GraduationRankingAverage = "GraduationRankingAverage";	    
        public const string C_GraduationLevel = "GraduationLevel";	    
        public const string C_Description = "Description";	    
        public const string C_CreatedDate = "CreatedDate";	    
        public const string C_CreatedUser = "CreatedUser";	    
        public const string C_UpdatedDate = "UpdatedDate";	    
        public const string C_UpdatedUser = "UpdatedUser";	    
        public const string C_Mark1 = "Mark1";	    
        public const string C_Mark2 = "Mark2";	    
        public const string C_Mark3 = "Mark3";	    
        public const string C_CerNo = "CerNo";	    
        public const string C_SavedCerNo = "SavedCerNo";	    
        public const string C_CerIssued = "CerIssued";	    
        public const string C_CopyCerNo = "CopyCerNo";	    
        public const string C_CopyCerIssued = "CopyCerIssued";	    
        public const string C_ResultReview = "ResultReview";
        public const string C_StudentExamCode = "StudentExamCode";
        public const string C_StudentOrderIndex = "StudentOrderIndex";
        public const string C_SpecialType = "SpecialType";

        #endregion
	}

	
}
