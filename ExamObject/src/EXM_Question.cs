/*
 * Maps one question record onto an object and moves it to and from the database through named
 * stored procedures. Each data method either reuses a shared connection or opens its own with
 * Data.CreateData and disconnects it in its finally block. A connection is shared once
 * BeginTransaction succeeds or a non-null IDB is assigned. The data methods catch database and
 * conversion failures, log them through SystemError, keep the exception in ErrorException and
 * report false, null or -1 instead of throwing. Get fills the private fields through one of the
 * two Parse overloads, and Add, Update and the Edit methods send those same fields back. Inside a
 * shared transaction, a failing call rolls the whole transaction back and clears the sharing flag,
 * so later calls on that object run on their own connections.
 */
using System;
using System.Data;
using JalvoZo;

namespace ExamObject
{
    /// <summary>
    /// Question
    /// </summary>	
	public class EXM_Question
	{
		#region Parameters
		/// <summary>
		/// Stored procedure parameter names; each one is its matching column name below with an @
		/// prefix, and renaming one changes what the procedure receives.
		/// </summary>
		public const string P_QuestionID = "@QuestionID";
		public const string P_QuestionCode = "@QuestionCode";
		public const string P_QuestionName = "@QuestionName";
		public const string P_QuestionContent = "@QuestionContent";
		public const string P_QuestionContentHtml = "@QuestionContentHtml";
		public const string P_AnswerContent = "@AnswerContent";
		public const string P_AnswerContentHtml = "@AnswerContentHtml";
		public const string P_IsQuiz = "@IsQuiz";
		public const string P_QuestionTypeID = "@QuestionTypeID";
		public const string P_QuestionGroupID = "@QuestionGroupID";
		public const string P_LoreMatrixID = "@LoreMatrixID";
		public const string P_AllowChangePositionOfAnswer = "@AllowChangePositionOfAnswer";
		public const string P_IsReviewed = "@IsReviewed";
		public const string P_ReviewComment = "@ReviewComment";
		public const string P_ReviewUser = "@ReviewUser";
		public const string P_ReviewDate = "@ReviewDate";
		public const string P_QuestionLevelID = "@QuestionLevelID";
		public const string P_Mark = "@Mark";
		public const string P_Description = "@Description";
		public const string P_IsActived = "@IsActived";
		public const string P_OrderIndex = "@OrderIndex";
		public const string P_IsDeleted = "@IsDeleted";
		public const string P_CreatedDate = "@CreatedDate";
		public const string P_CreatedUser = "@CreatedUser";
		public const string P_UpdatedDate = "@UpdatedDate";
		public const string P_UpdatedUser = "@UpdatedUser";
		public const string P_DeletedDate = "@DeletedDate";
		public const string P_DeletedUser = "@DeletedUser";
		#endregion
		
		#region Colums names
		/// <summary>
		/// Column names that Parse reads. The IDataReader overload compares them with the reader's
		/// column names in upper case, so the case of the result set does not matter there; the
		/// DataRow overload passes them to the row indexer.
		/// </summary>
		public const string C_QuestionID = "QuestionID";
		public const string C_QuestionCode = "QuestionCode";
		public const string C_QuestionName = "QuestionName";
		public const string C_QuestionContent = "QuestionContent";
		public const string C_QuestionContentHtml = "QuestionContentHtml";
		public const string C_AnswerContent = "AnswerContent";
		public const string C_AnswerContentHtml = "AnswerContentHtml";
		public const string C_IsQuiz = "IsQuiz";
		public const string C_QuestionTypeID = "QuestionTypeID";
		public const string C_QuestionGroupID = "QuestionGroupID";
		public const string C_LoreMatrixID = "LoreMatrixID";
		public const string C_AllowChangePositionOfAnswer = "AllowChangePositionOfAnswer";
		public const string C_IsReviewed = "IsReviewed";
		public const string C_ReviewComment = "ReviewComment";
		public const string C_ReviewUser = "ReviewUser";
		public const string C_ReviewDate = "ReviewDate";
		public const string C_QuestionLevelID = "QuestionLevelID";
		public const string C_Mark = "Mark";
		public const string C_Description = "Description";
		public const string C_IsActived = "IsActived";
		public const string C_OrderIndex = "OrderIndex";
		public const string C_IsDeleted = "IsDeleted";
		public const string C_CreatedDate = "CreatedDate";
		public const string C_CreatedUser = "CreatedUser";
		public const string C_UpdatedDate = "UpdatedDate";
		public const string C_UpdatedUser = "UpdatedUser";
		public const string C_DeletedDate = "DeletedDate";
		public const string C_DeletedUser = "DeletedUser";
		#endregion
		
		#region Methods
		/// <summary>
		/// Sends only the review flag, review comment and reviewer, plus UpdatedUser, for the
		/// current QuestionID; ReviewDate is not passed. Returns true once the procedure runs
		/// without an exception, whatever number of rows it touched.
		/// </summary>
		public bool EditReview()
        {
            // With no shared connection, this call gets a fresh IData of its own. The finally
            // block below then disconnects it.
            if (!bolIsExistIData)
            {
                objIData = Data.CreateData();
            }
            try
            {
                objIData.CreateNewStoredProcedure("EXM_Question_EDITREVIEW");
                objIData.AddParameter(P_QuestionID, lngQuestionID);
                objIData.AddParameter(P_IsReviewed, bolIsReviewed);
                objIData.AddParameter(P_ReviewComment, strReviewComment);
                objIData.AddParameter(P_ReviewUser, strReviewUser);
                objIData.AddParameter(P_UpdatedUser, strUpdatedUser);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception objEx)
            {
                // Inside a shared transaction, a failure rolls back all work done on that
                // connection and clears bolIsExistIData. From then on this object opens its own
                // connection for each call.
                if (bolIsExistIData)
                {
                    RollBackTransaction();
                }
                new SystemError(
                    SystemConfig.ConnectionString,
                    "Lỗi cập nhật thông tin EXM_Question",
                    objEx);
                // The exception is kept for the caller, who only sees false.
                objErrorException = objEx;
                return false;
            }
            finally
            {
                // Disconnects a connection this call opened; a shared one is left for the caller
                // to commit or roll back.
                if (!bolIsExistIData)
                {
                    objIData.Disconnect();
                }
            }
        }
		/// <summary>
		/// Changes only QuestionLevelID, stamped with UpdatedUser, for the current QuestionID;
		/// every other field is ignored. Connection and failure handling follow the same pattern as
		/// EditReview.
		/// </summary>
		public bool EditLevel()
        {
            if (!bolIsExistIData)
            {
                objIData = Data.CreateData();
            }
            try
            {
                objIData.CreateNewStoredProcedure("EXM_Question_EditLevel");
                objIData.AddParameter(P_QuestionID, lngQuestionID);
                objIData.AddParameter(P_QuestionLevelID, intQuestionLevelID);
                objIData.AddParameter(P_UpdatedUser, strUpdatedUser);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception objEx)
            {
                if (bolIsExistIData)
                {
                    RollBackTransaction();
                }
                new SystemError(
                    SystemConfig.ConnectionString,
                    "Lỗi cập nhật thông tin EXM_Question",
                    objEx);
                objErrorException = objEx;
                return false;
            }
            finally
            {
                if (!bolIsExistIData)
                {
                    objIData.Disconnect();
                }
            }
        }

		/// <summary>
		/// Runs a copy procedure over the IDs in questionIDList, passed as a single string, with an
		/// optional target LoreMatrixID and a find/replace pair. It returns the procedure's single
		/// result converted to int. The list format and the meaning of that number are set by the
		/// procedure. Returns -1 on any exception, so callers must treat -1 as failure rather than
		/// as a result.
		/// </summary>
		public int Copy(string questionIDList, long? toLoreMatrixID, string findValue, string replaceValue)
        {
            if (!bolIsExistIData)
            {
                objIData = Data.CreateData();
            }
            try
            {
                objIData.CreateNewStoredProcedure("EXM_Question_Copy");
                objIData.AddParameter("@QuestionIDList", questionIDList);
                objIData.AddParameter("@ToLoreMatrixID", toLoreMatrixID);
                objIData.AddParameter("@FindValue", findValue);
                objIData.AddParameter("@ReplaceValue", replaceValue);
                // CreatedUser is the only field of this object the copy uses; QuestionID and the
                // other properties play no part.
                objIData.AddParameter(P_CreatedUser, strCreatedUser);
                // A result that is not numeric makes Convert.ToInt32 throw. That exception lands
                // in the catch block, so the caller gets -1.
                return Convert.ToInt32(objIData.ExecStoreToString());
            }
            catch (Exception objEx)
            {
                if (bolIsExistIData)
                {
                    RollBackTransaction();
                }
                new SystemError(
                    SystemConfig.ConnectionString,
                    "Lỗi cập nhật thông tin EXM_Question_Copy",
                    objEx);
                objErrorException = objEx;
                return -1;
            }
            finally
            {
                if (!bolIsExistIData)
                {
                    objIData.Disconnect();
                }
            }
        }
		#endregion

        #region Properties 
		/// <summary>
		/// Key used by Get, Update, Delete, EditReview and EditLevel. Add replaces it with the ID
		/// the insert procedure returns.
		/// </summary>
		public long? QuestionID
        {
            get
            {
				return lngQuestionID;
            }
            set
            {
				lngQuestionID = value;
            }
		}
	
		public string QuestionCode
        {
            get
            {
				return strQuestionCode;
            }
            set
            {
				strQuestionCode = value;
            }
		}
	
		public string QuestionName
        {
            get
            {
				return strQuestionName;
            }
            set
            {
				strQuestionName = value;
            }
		}
	
		public string QuestionContent
        {
            get
            {
				return strQuestionContent;
            }
            set
            {
				strQuestionContent = value;
            }
		}
	
		public string QuestionContentHtml
        {
            get
            {
				return strQuestionContentHtml;
            }
            set
            {
				strQuestionContentHtml = value;
            }
		}
	
		public string AnswerContent
        {
            get
            {
				return strAnswerContent;
            }
            set
            {
				strAnswerContent = value;
            }
		}
	
		public string AnswerContentHtml
        {
            get
            {
				return strAnswerContentHtml;
            }
            set
            {
				strAnswerContentHtml = value;
            }
		}
	
		/// <summary>
		/// A plain bool, unlike the nullable IDs. Add and Update always send true or false, and a
		/// DBNull column in Parse leaves the current value, which is false on a new object.
		/// </summary>
		public bool IsQuiz
        {
            get
            {
				return bolIsQuiz;
            }
            set
            {
				bolIsQuiz = value;
            }
		}
	
		public int? QuestionTypeID
        {
            get
            {
				return intQuestionTypeID;
            }
            set
            {
				intQuestionTypeID = value;
            }
		}
	
		public int? QuestionGroupID
        {
            get
            {
				return intQuestionGroupID;
            }
            set
            {
				intQuestionGroupID = value;
            }
		}
	
		/// <summary>
		/// Sent by Add and Update. Copy takes its target matrix as an argument instead of reading
		/// this.
		/// </summary>
		public long? LoreMatrixID
        {
            get
            {
				return lngLoreMatrixID;
            }
            set
            {
				lngLoreMatrixID = value;
            }
		}
	
		public bool AllowChangePositionOfAnswer
        {
            get
            {
				return bolAllowChangePositionOfAnswer;
            }
            set
            {
				bolAllowChangePositionOfAnswer = value;
            }
		}
	
		/// <summary>
		/// Sent by Add, Update and EditReview; EditReview is the only method that changes it
		/// without also sending the content fields.
		/// </summary>
		public bool IsReviewed
        {
            get
            {
				return bolIsReviewed;
            }
            set
            {
				bolIsReviewed = value;
            }
		}
	
		public string ReviewComment
        {
            get
            {
				return strReviewComment;
            }
            set
            {
				strReviewComment = value;
            }
		}
	
		public string ReviewUser
        {
            get
            {
				return strReviewUser;
            }
            set
            {
				strReviewUser = value;
            }
		}
	
		/// <summary>
		/// Read by Parse and sent by Add and Update, but EditReview does not pass it.
		/// </summary>
		public DateTime? ReviewDate
        {
            get
            {
				return dtmReviewDate;
            }
            set
            {
				dtmReviewDate = value;
            }
		}
	
		/// <summary>
		/// Sent by Add and Update, and on its own by EditLevel.
		/// </summary>
		public int? QuestionLevelID
        {
            get
            {
				return intQuestionLevelID;
            }
            set
            {
				intQuestionLevelID = value;
            }
		}
	
		public decimal? Mark
        {
            get
            {
				return decMark;
            }
            set
            {
				decMark = value;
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
	
		public bool IsActived
        {
            get
            {
				return bolIsActived;
            }
            set
            {
				bolIsActived = value;
            }
		}
	
		public int? OrderIndex
        {
            get
            {
				return intOrderIndex;
            }
            set
            {
				intOrderIndex = value;
            }
		}
	
		/// <summary>
		/// Only Parse fills this; no method in this class passes it to a procedure.
		/// </summary>
		public bool IsDeleted
        {
            get
            {
				return bolIsDeleted;
            }
            set
            {
				bolIsDeleted = value;
            }
		}
	
		/// <summary>
		/// Like UpdatedDate and DeletedDate, this is filled only by Parse; Add, Update and Delete
		/// pass no date values.
		/// </summary>
		public DateTime? CreatedDate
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
	
		/// <summary>
		/// Sent by Add and Copy as the acting user.
		/// </summary>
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
	
		public DateTime? UpdatedDate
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
	
		/// <summary>
		/// Sent by Update, EditReview and EditLevel as the acting user.
		/// </summary>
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
	
		public DateTime? DeletedDate
        {
            get
            {
				return dtmDeletedDate;
            }
            set
            {
				dtmDeletedDate = value;
            }
		}
	
		/// <summary>
		/// Sent by Delete; the two-argument Delete overload sets it first.
		/// </summary>
		public string DeletedUser
        {
            get
            {
				return strDeletedUser;
            }
            set
            {
				strDeletedUser = value;
            }
		}
	
		///<summary>
        ///Biến kiểm tra sự tồn tại của đối tượng Transaction
        ///</summary>   
		public IData IDB
        {
            // Exposes the current connection, which may be a per-call one left over from the last
            // operation.
            get
            {
                return objIData;
            }
            set
            {
                // A non-null value makes later calls join this connection and leave it open. A
                // null value sends the object back to opening and closing its own connection per
                // call.
                objIData = value;
                bolIsExistIData = value == null ? false : true;
            }
        }

        ///<summary>
        ///Trả về lỗi Exception
        ///</summary>        
        public Exception ErrorException
        {
            // Holds the last caught exception and is never cleared when a call succeeds. Read it
            // only right after a call that reported failure.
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
		
		#region Method Parse
		/// <summary>
        /// Gán giá trị của reader cho class EXM_Question
        /// </summary>
        /// <param name="reader"></param>
        public bool Parse(IDataReader reader)
        {
            // Walks the reader's columns once, so the result set may hold any subset of the
            // columns. On a match, the value is read again by name rather than by index i.
            try
            {
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    // A DBNull value leaves the field unchanged rather than resetting it. For
                    // example, a reused object whose previous QuestionLevelID was 3 still holds 3
                    // when this row's QuestionLevelID column is DBNull.
                    if (reader.GetName(i).ToUpper().Equals(C_QuestionID.ToUpper()) &&
                          !Convert.IsDBNull(reader[C_QuestionID]))
                        lngQuestionID = Convert.ToInt64(reader[C_QuestionID]);
                    if (reader.GetName(i).ToUpper().Equals(C_QuestionCode.ToUpper()) &&
                          !Convert.IsDBNull(reader[C_QuestionCode]))
                        strQuestionCode = Convert.ToString(reader[C_QuestionCode]);
                    if (reader.GetName(i).ToUpper().Equals(C_QuestionName.ToUpper()) &&
                          !Convert.IsDBNull(reader[C_QuestionName]))
                        strQuestionName = Convert.ToString(reader[C_QuestionName]);
                    if (reader.GetName(i).ToUpper().Equals(C_QuestionContent.ToUpper()) &&
                          !Convert.IsDBNull(reader[C_QuestionContent]))
                        strQuestionContent = Convert.ToString(reader[C_QuestionContent]);
                    if (reader.GetName(i).ToUpper().Equals(C_QuestionContentHtml.ToUpper()) &&
                          !Convert.IsDBNull(reader[C_QuestionContentHtml]))
                        strQuestionContentHtml = Convert.ToString(reader[C_QuestionContentHtml]);
                    if (reader.GetName(i).ToUpper().Equals(C_AnswerContent.ToUpper()) &&
                          !Convert.IsDBNull(reader[C_AnswerContent]))
                        strAnswerContent = Convert.ToString(reader[C_AnswerContent]);
                    if (reader.GetName(i).ToUpper().Equals(C_AnswerContentHtml.ToUpper()) &&
                          !Convert.IsDBNull(reader[C_AnswerContentHtml]))
                        strAnswerContentHtml = Convert.ToString(reader[C_AnswerContentHtml]);
                    if (reader.GetName(i).ToUpper().Equals(C_IsQuiz.ToUpper()) &&
                          !Convert.IsDBNull(reader[C_IsQuiz]))
                        bolIsQuiz = Convert.ToBoolean(reader[C_IsQuiz]);
                    if (reader.GetName(i).ToUpper().Equals(C_QuestionTypeID.ToUpper()) &&
                          !Convert.IsDBNull(reader[C_QuestionTypeID]))
                        intQuestionTypeID = Convert.ToInt32(reader[C_QuestionTypeID]);
                    if (reader.GetName(i).ToUpper().Equals(C_QuestionGroupID.ToUpper()) &&
                          !Convert.IsDBNull(reader[C_QuestionGroupID]))
                        intQuestionGroupID = Convert.ToInt32(reader[C_QuestionGroupID]);
                    if (reader.GetName(i).ToUpper().Equals(C_LoreMatrixID.ToUpper()) &&
                          !Convert.IsDBNull(reader[C_LoreMatrixID]))
                        lngLoreMatrixID = Convert.ToInt64(reader[C_LoreMatrixID]);
                    if (reader.GetName(i).ToUpper().Equals(C_AllowChangePositionOfAnswer.ToUpper()) &&
                          !Convert.IsDBNull(reader[C_AllowChangePositionOfAnswer]))
                        bolAllowChangePositionOfAnswer = Convert.ToBoolean(reader[C_AllowChangePositionOfAnswer]);
                    if (reader.GetName(i).ToUpper().Equals(C_IsReviewed.ToUpper()) &&
                          !Convert.IsDBNull(reader[C_IsReviewed]))
                        bolIsReviewed = Convert.ToBoolean(reader[C_IsReviewed]);
                    if (reader.GetName(i).ToUpper().Equals(C_ReviewComment.ToUpper()) &&
                          !Convert.IsDBNull(reader[C_ReviewComment]))
                        strReviewComment = Convert.ToString(reader[C_ReviewComment]);
                    if (reader.GetName(i).ToUpper().Equals(C_ReviewUser.ToUpper()) &&
                          !Convert.IsDBNull(reader[C_ReviewUser]))
                        strReviewUser = Convert.ToString(reader[C_ReviewUser]);
                    if (reader.GetName(i).ToUpper().Equals(C_ReviewDate.ToUpper()) &&
                          !Convert.IsDBNull(reader[C_ReviewDate]))
                        dtmReviewDate = Convert.ToDateTime(reader[C_ReviewDate]);
                    if (reader.GetName(i).ToUpper().Equals(C_QuestionLevelID.ToUpper()) &&
                          !Convert.IsDBNull(reader[C_QuestionLevelID]))
                        intQuestionLevelID = Convert.ToInt32(reader[C_QuestionLevelID]);
                    if (reader.GetName(i).ToUpper().Equals(C_Mark.ToUpper()) &&
                          !Convert.IsDBNull(reader[C_Mark]))
                        decMark = Convert.ToDecimal(reader[C_Mark]);
                    if (reader.GetName(i).ToUpper().Equals(C_Description.ToUpper()) &&
                          !Convert.IsDBNull(reader[C_Description]))
                        strDescription = Convert.ToString(reader[C_Description]);
                    if (reader.GetName(i).ToUpper().Equals(C_IsActived.ToUpper()) &&
                          !Convert.IsDBNull(reader[C_IsActived]))
                        bolIsActived = Convert.ToBoolean(reader[C_IsActived]);
                    if (reader.GetName(i).ToUpper().Equals(C_OrderIndex.ToUpper()) &&
                          !Convert.IsDBNull(reader[C_OrderIndex]))
                        intOrderIndex = Convert.ToInt32(reader[C_OrderIndex]);
                    if (reader.GetName(i).ToUpper().Equals(C_IsDeleted.ToUpper()) &&
                          !Convert.IsDBNull(reader[C_IsDeleted]))
                        bolIsDeleted = Convert.ToBoolean(reader[C_IsDeleted]);
                    if (reader.GetName(i).ToUpper().Equals(C_CreatedDate.ToUpper()) &&
                          !Convert.IsDBNull(reader[C_CreatedDate]))
                        dtmCreatedDate = Convert.ToDateTime(reader[C_CreatedDate]);
                    if (reader.GetName(i).ToUpper().Equals(C_CreatedUser.ToUpper()) &&
                          !Convert.IsDBNull(reader[C_CreatedUser]))
                        strCreatedUser = Convert.ToString(reader[C_CreatedUser]);
                    if (reader.GetName(i).ToUpper().Equals(C_UpdatedDate.ToUpper()) &&
                          !Convert.IsDBNull(reader[C_UpdatedDate]))
                        dtmUpdatedDate = Convert.ToDateTime(reader[C_UpdatedDate]);
                    if (reader.GetName(i).ToUpper().Equals(C_UpdatedUser.ToUpper()) &&
                          !Convert.IsDBNull(reader[C_UpdatedUser]))
                        strUpdatedUser = Convert.ToString(reader[C_UpdatedUser]);
                    if (reader.GetName(i).ToUpper().Equals(C_DeletedDate.ToUpper()) &&
                          !Convert.IsDBNull(reader[C_DeletedDate]))
                        dtmDeletedDate = Convert.ToDateTime(reader[C_DeletedDate]);
                    if (reader.GetName(i).ToUpper().Equals(C_DeletedUser.ToUpper()) &&
                          !Convert.IsDBNull(reader[C_DeletedUser]))
                        strDeletedUser = Convert.ToString(reader[C_DeletedUser]);
                }

                // Columns with no matching constant are skipped without error. Fields whose
                // columns are absent keep their earlier values.
                return true;
            }
            catch (Exception objEx)
            {
                // A conversion failure, such as a value Convert.ToBoolean cannot read for IsQuiz,
                // ends here. Fields assigned before the failing column keep their new values.
                new SystemError(
                    SystemConfig.ConnectionString,
                    "Lỗi khi Parse(IDataReader) trong EXM_Question",
                    objEx);
                objErrorException = objEx;
                return false;
            }
        }

        /// <summary>
        /// Gán giá trị từ DataRow cho class EXM_Question
        /// </summary>
        /// <param name="drw"></param>
        public bool Parse(DataRow drw)
        {
            // Unlike the reader overload, this reads all 28 columns by name, so the row's table
            // must contain every one of them. A missing column makes the indexer throw, and Parse
            // returns false with the earlier fields already overwritten.
            try
            {
                // As in the reader overload, DBNull keeps the field's existing value instead of
                // clearing it.
                if (!Convert.IsDBNull(drw[C_QuestionID]))
                    lngQuestionID = Convert.ToInt64(drw[C_QuestionID]);
                if (!Convert.IsDBNull(drw[C_QuestionCode]))
                    strQuestionCode = Convert.ToString(drw[C_QuestionCode]);
                if (!Convert.IsDBNull(drw[C_QuestionName]))
                    strQuestionName = Convert.ToString(drw[C_QuestionName]);
                if (!Convert.IsDBNull(drw[C_QuestionContent]))
                    strQuestionContent = Convert.ToString(drw[C_QuestionContent]);
                if (!Convert.IsDBNull(drw[C_QuestionContentHtml]))
                    strQuestionContentHtml = Convert.ToString(drw[C_QuestionContentHtml]);
                if (!Convert.IsDBNull(drw[C_AnswerContent]))
                    strAnswerContent = Convert.ToString(drw[C_AnswerContent]);
                if (!Convert.IsDBNull(drw[C_AnswerContentHtml]))
                    strAnswerContentHtml = Convert.ToString(drw[C_AnswerContentHtml]);
                if (!Convert.IsDBNull(drw[C_IsQuiz]))
                    bolIsQuiz = Convert.ToBoolean(drw[C_IsQuiz]);
                if (!Convert.IsDBNull(drw[C_QuestionTypeID]))
                    intQuestionTypeID = Convert.ToInt32(drw[C_QuestionTypeID]);
                if (!Convert.IsDBNull(drw[C_QuestionGroupID]))
                    intQuestionGroupID = Convert.ToInt32(drw[C_QuestionGroupID]);
                if (!Convert.IsDBNull(drw[C_LoreMatrixID]))
                    lngLoreMatrixID = Convert.ToInt64(drw[C_LoreMatrixID]);
                if (!Convert.IsDBNull(drw[C_AllowChangePositionOfAnswer]))
                    bolAllowChangePositionOfAnswer = Convert.ToBoolean(drw[C_AllowChangePositionOfAnswer]);
                if (!Convert.IsDBNull(drw[C_IsReviewed]))
                    bolIsReviewed = Convert.ToBoolean(drw[C_IsReviewed]);
                if (!Convert.IsDBNull(drw[C_ReviewComment]))
                    strReviewComment = Convert.ToString(drw[C_ReviewComment]);
                if (!Convert.IsDBNull(drw[C_ReviewUser]))
                    strReviewUser = Convert.ToString(drw[C_ReviewUser]);
                if (!Convert.IsDBNull(drw[C_ReviewDate]))
                    dtmReviewDate = Convert.ToDateTime(drw[C_ReviewDate]);
                if (!Convert.IsDBNull(drw[C_QuestionLevelID]))
                    intQuestionLevelID = Convert.ToInt32(drw[C_QuestionLevelID]);
                if (!Convert.IsDBNull(drw[C_Mark]))
                    decMark = Convert.ToDecimal(drw[C_Mark]);
                if (!Convert.IsDBNull(drw[C_Description]))
                    strDescription = Convert.ToString(drw[C_Description]);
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
            catch (Exception objEx)
            {
                new SystemError(
                    SystemConfig.ConnectionString,
                    "Lỗi khi Parse(DataRow) trong EXM_Question",
                    objEx);
                objErrorException = objEx;
                return false;
            }
        }
		#endregion

        #region Method Get
		/// <summary>
        /// Hàm nạp thông tin đối tượng EXM_Question từ Database
        /// </summary>        
		public bool Get()
        {
            // Loads the row for the current QuestionID into this object. There are three outcomes.
            // A row found and parsed gives true. A row found but not parsed gives false, with
            // ErrorException set by Parse. No row gives false, with ErrorException left as it was.
            if (!bolIsExistIData)
            {
                objIData = Data.CreateData();
            }
            IDataReader reader;
            try
            {
                objIData.CreateNewStoredProcedure("EXM_Question_GET");
                objIData.AddParameter(P_QuestionID, lngQuestionID);
                reader = objIData.ExecStoreToDataReader();
                // Only the first row is read; any further rows are ignored.
                if (reader.Read())
                {
                    if (Parse(reader))
                    {
                        // The reader is closed before returning on both the success and no-row
                        // paths.
                        reader.Close();
                        return true;
                    }
                }
                reader.Close();
                return false;

            }
            catch (Exception objEx)
            {
                if (bolIsExistIData)
                {
                    // An exception here, in a shared transaction, rolls back work that other
                    // objects did on the same connection.
                    RollBackTransaction();
                }
                new SystemError(
                    SystemConfig.ConnectionString,
                    "Lỗi nạp thông tin EXM_Question",
                    objEx);
                objErrorException = objEx;
                return false;
            }
            finally
            {
                if (!bolIsExistIData)
                {
                    objIData.Disconnect();
                }
            }
        }

        /// <summary>
        /// Hàm nạp thông tin đối tượng EXM_Question từ Database
        /// </summary>        
        public EXM_Question Get(long? lngQuestionID)
        {
            // Builds a separate object rather than reloading this one, so this instance's own
            // fields stay untouched.
            EXM_Question objItem = new EXM_Question();
            if (bolIsExistIData)
                objItem.IDB = objIData;
            objItem.QuestionID = lngQuestionID;
            if (objItem.Get())
            {
                return objItem;
            }
            else
            {
                // When the ID is simply not found, the new object's ErrorException is still null.
                // A null return with a null ErrorException therefore means no row rather than an
                // error.
                objErrorException = objItem.ErrorException;
                // If the new object failed inside the shared transaction, it rolled the
                // transaction back and cleared its own flag. Clearing this flag too stops this
                // object from reusing the disconnected IData.
                if (bolIsExistIData && !objItem.bolIsExistIData)
                    bolIsExistIData = false;
                return null;
            }
        }

        /// <summary>
        /// Runs any named procedure with no result set. The whole pars array is handed to
        /// IData.AddParameter in one call, so IData decides the layout it expects. Connection and
        /// failure handling match the typed methods.
        /// </summary>
        public bool ExecNonQuery(string storeName, params object[] pars)
        {
            if (!bolIsExistIData)
            {
                objIData = Data.CreateData();
            }
            try
            {
                objIData.CreateNewStoredProcedure(storeName);
                objIData.AddParameter(pars);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception objEx)
            {
                if (bolIsExistIData)
                {
                    RollBackTransaction();
                }
                new SystemError(
                    SystemConfig.ConnectionString,
                    "Lỗi thực hiện store " + storeName + " trong EXM_Question",
                    objEx);
                objErrorException = objEx;
                return false;
            }
            finally
            {
                if (!bolIsExistIData)
                {
                    objIData.Disconnect();
                }
            }
        }

        /// <summary>
        /// Same pattern as ExecNonQuery but returns the result as a DataTable. Returns null on
        /// failure, so callers must check for null before reading rows.
        /// </summary>
        public DataTable GetDataTable(string storeName, params object[] pars)
        {
            if (!bolIsExistIData)
            {
                objIData = Data.CreateData();
            }
            try
            {
                objIData.CreateNewStoredProcedure(storeName);
                objIData.AddParameter(pars);
                return objIData.ExecStoreToDataTable();
            }
            catch (Exception objEx)
            {
                if (bolIsExistIData)
                {
                    RollBackTransaction();
                }
                new SystemError(
                    SystemConfig.ConnectionString,
                    "Lỗi thực hiện store " + storeName + " trong EXM_Question",
                    objEx);
                objErrorException = objEx;
                return null;
            }
            finally
            {
                if (!bolIsExistIData)
                {
                    objIData.Disconnect();
                }
            }
        }

        /// <summary>
        /// Hàm thực hiện Store EXM_Question_GETALL và trả dữ liệu kết quả về đối tượng DataTable
        /// </summary>        
        public DataTable GetAll()
        {
            // Calls GetDataTable with no extra arguments, so an empty parameter array reaches
            // AddParameter.
            return GetDataTable("EXM_Question_GETALL");
        }

        public DataTable Search(params object[] pars)
        {
            // Forwards the caller's parameters unchanged; their order and meaning are set by the
            // search procedure.
            return GetDataTable("EXM_Question_SEARCH", pars);
        }
		
		/// <summary>
        /// Hàm thêm thông tin bảng EXM_Question xuống Database
        /// </summary>        
        public bool Add()
        {            
            // QuestionID is not sent. The procedure's single result is converted to long and
            // stored in QuestionID, so after a true return this object holds the new key and can
            // be passed straight to Update or Delete.
            if (!bolIsExistIData)
            {
                objIData = Data.CreateData();
            }
            try
            {
                objIData.CreateNewStoredProcedure("EXM_Question_ADD");
                objIData.AddParameter(P_QuestionCode, strQuestionCode);
                objIData.AddParameter(P_QuestionName, strQuestionName);
                objIData.AddParameter(P_QuestionContent, strQuestionContent);
                objIData.AddParameter(P_QuestionContentHtml, strQuestionContentHtml);
                objIData.AddParameter(P_AnswerContent, strAnswerContent);
                objIData.AddParameter(P_AnswerContentHtml, strAnswerContentHtml);
                objIData.AddParameter(P_IsQuiz, bolIsQuiz);
                objIData.AddParameter(P_QuestionTypeID, intQuestionTypeID);
                objIData.AddParameter(P_QuestionGroupID, intQuestionGroupID);
                objIData.AddParameter(P_LoreMatrixID, lngLoreMatrixID);
                objIData.AddParameter(P_AllowChangePositionOfAnswer, bolAllowChangePositionOfAnswer);
                objIData.AddParameter(P_IsReviewed, bolIsReviewed);
                objIData.AddParameter(P_ReviewComment, strReviewComment);
                objIData.AddParameter(P_ReviewUser, strReviewUser);
                objIData.AddParameter(P_ReviewDate, dtmReviewDate);
                objIData.AddParameter(P_QuestionLevelID, intQuestionLevelID);
                objIData.AddParameter(P_Mark, decMark);
                objIData.AddParameter(P_Description, strDescription);
                objIData.AddParameter(P_IsActived, bolIsActived);
                objIData.AddParameter(P_OrderIndex, intOrderIndex);
                // CreatedUser is the only audit value sent; no dates and no IsDeleted.
                objIData.AddParameter(P_CreatedUser, strCreatedUser);
                // If the result cannot be converted to long, the catch runs before this assignment
                // completes. The method returns false and QuestionID keeps its previous value.
                lngQuestionID = Convert.ToInt64(objIData.ExecStoreToString());
                return true;
            }
            catch (Exception objEx)
            {
                if (bolIsExistIData)
                {
                    RollBackTransaction();
                }
                new SystemError(
                    SystemConfig.ConnectionString,
                    "Lỗi thêm thông tin EXM_Question",
                    objEx);
                objErrorException = objEx;
                return false;
            }
            finally
            {
                if (!bolIsExistIData)
                {
                    objIData.Disconnect();
                }
            }
        }

        /// <summary>
        /// Hàm cập nhật thông tin bảng EXM_Question xuống Database
        /// </summary>        
        public bool Update()
        {            
            if (!bolIsExistIData)
            {
                objIData = Data.CreateData();
            }
            try
            {
                // Sends every editable field, so properties never set go as null or false. Load
                // the object with Get first when only some fields are meant to change.
                objIData.CreateNewStoredProcedure("EXM_Question_EDIT");            
                objIData.AddParameter(P_QuestionID, lngQuestionID);
                objIData.AddParameter(P_QuestionCode, strQuestionCode);
                objIData.AddParameter(P_QuestionName, strQuestionName);
                objIData.AddParameter(P_QuestionContent, strQuestionContent);
                objIData.AddParameter(P_QuestionContentHtml, strQuestionContentHtml);
                objIData.AddParameter(P_AnswerContent, strAnswerContent);
                objIData.AddParameter(P_AnswerContentHtml, strAnswerContentHtml);
                objIData.AddParameter(P_IsQuiz, bolIsQuiz);
                objIData.AddParameter(P_QuestionTypeID, intQuestionTypeID);
                objIData.AddParameter(P_QuestionGroupID, intQuestionGroupID);
                objIData.AddParameter(P_LoreMatrixID, lngLoreMatrixID);
                objIData.AddParameter(P_AllowChangePositionOfAnswer, bolAllowChangePositionOfAnswer);
                objIData.AddParameter(P_IsReviewed, bolIsReviewed);
                objIData.AddParameter(P_ReviewComment, strReviewComment);
                objIData.AddParameter(P_ReviewUser, strReviewUser);
                objIData.AddParameter(P_ReviewDate, dtmReviewDate);
                objIData.AddParameter(P_QuestionLevelID, intQuestionLevelID);
                objIData.AddParameter(P_Mark, decMark);
                objIData.AddParameter(P_Description, strDescription);
                objIData.AddParameter(P_IsActived, bolIsActived);
                objIData.AddParameter(P_OrderIndex, intOrderIndex);
                // UpdatedUser is the only audit value sent; CreatedUser and the dates are not
                // passed.
                objIData.AddParameter(P_UpdatedUser, strUpdatedUser);            
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception objEx)
            {
                if (bolIsExistIData)
                {
                    RollBackTransaction();
                }
                new SystemError(
                    SystemConfig.ConnectionString,
                    "Lỗi cập nhật thông tin EXM_Question",
                    objEx);
                objErrorException = objEx;
                return false;
            }
            finally
            {
                if (!bolIsExistIData)
                {
                    objIData.Disconnect();
                }
            }
        }

        /// <summary>
        /// Hàm xóa thông tin bảng EXM_Question xuống Database
        /// </summary>        
        public bool Delete()
        {            
            if (!bolIsExistIData)
            {
                objIData = Data.CreateData();
            }
            try
            {
                // Sends only the key and DeletedUser. Whether the row is removed or flagged is
                // decided by the procedure.
                objIData.CreateNewStoredProcedure("EXM_Question_DELETE");
                objIData.AddParameter(P_QuestionID, lngQuestionID);
                objIData.AddParameter(P_DeletedUser, strDeletedUser);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception objEx)
            {
                if (bolIsExistIData)
                {
                    RollBackTransaction();
                }
                new SystemError(
                    SystemConfig.ConnectionString,
                    "Lỗi xóa thông tin EXM_Question",
                    objEx);
                objErrorException = objEx;
                return false;
            }
            finally
            {
                if (!bolIsExistIData)
                {
                    objIData.Disconnect();
                }
            }
        }

        /// <summary>
        /// Hàm xóa thông tin bảng EXM_Question xuống Database
        /// </summary>        
        public bool Delete(
            long? lngQuestionID,
            string strDeletedUser
            )
        {
            // Overwrites this object's key and DeletedUser before delegating, so afterwards the
            // instance refers to the deleted ID.
            this.lngQuestionID = lngQuestionID;
            this.strDeletedUser = strDeletedUser;
            return Delete();
        }
		
        /// <summary>
        /// Starts a shared transaction on this object. After a true return, every data method, and
        /// any object given this connection through IDB, runs on it until CommitTransaction or
        /// RollBackTransaction.
        /// </summary>
        public bool BeginTransaction()
        {
            // Always creates a fresh IData, replacing whatever connection objIData held before.
            objIData = Data.CreateData();
            try
            {
                objIData.Connect();
                objIData.BeginTransaction();
                // Set only after Connect and BeginTransaction both succeed. On failure, the object
                // keeps using per-call connections.
                bolIsExistIData = true;
                return true;
            }
            catch (Exception objEx)
            {
                // Unlike the data methods, this failure is stored but not logged through
                // SystemError.
                objErrorException = objEx;
                return false;
            }
        }
        /// <summary>
        /// Needs a connection from BeginTransaction or IDB; with objIData null, the call throws a
        /// NullReferenceException. Afterwards, later calls open their own connections again.
        /// </summary>
        public void CommitTransaction()
        {
            objIData.CommitTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }
        /// <summary>
        /// Also called from the catch blocks while a connection is shared, so one failed call ends
        /// the transaction. The calls that follow on this object run outside any transaction.
        /// </summary>
        public void RollBackTransaction()
        {
            objIData.RollBackTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }
		#endregion
        #region Variables
		/// <summary>
		/// Null until set, loaded by Get or Parse, or filled by a successful Add.
		/// </summary>
		private long? lngQuestionID = null;
		private string strQuestionCode = null;
		private string strQuestionName = null;
		private string strQuestionContent = null;
		private string strQuestionContentHtml = null;
		private string strAnswerContent = null;
		private string strAnswerContentHtml = null;
		/// <summary>
		/// The bool fields start as false and are sent that way by Add and Update even if never
		/// set.
		/// </summary>
		private bool bolIsQuiz = false;
		private int? intQuestionTypeID = null;
		private int? intQuestionGroupID = null;
		private long? lngLoreMatrixID = null;
		private bool bolAllowChangePositionOfAnswer = false;
		private bool bolIsReviewed = false;
		private string strReviewComment = null;
		private string strReviewUser = null;
		private DateTime? dtmReviewDate = null;
		private int? intQuestionLevelID = null;
		private decimal? decMark = null;
		private string strDescription = null;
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
        /// The connection in use: either a per-call one from Data.CreateData or the shared one from
        /// BeginTransaction or IDB.
        /// </summary>
        private IData objIData = null;
        /// <summary>
        /// True only while objIData is a shared transaction connection. It decides whether methods
        /// create their own IData, roll back on failure, and disconnect in finally.
        /// </summary>
        private bool bolIsExistIData = false;
        /// <summary>
        /// Last caught exception, exposed through ErrorException; no method resets it on success.
        /// </summary>
        private System.Exception objErrorException = null;
		#endregion
		
		#region Init and Dispose
		/// <summary>
        /// Hàm khởi tạo cho class EXM_Question
        /// </summary>
		public EXM_Question()
        {
		}
        /// <summary>
        /// Hàm khởi tạo cho class EXM_Question
        /// </summary>		
        public EXM_Question(
			long? lngQuestionID)
        {
			// Sets the key first because Get reads lngQuestionID.
			this.lngQuestionID = lngQuestionID;
            // Get's boolean result is discarded, so a missing row or a failure leaves an object
            // with only QuestionID set. Check ErrorException, or whether the loaded fields are
            // still null, to tell a failure from a load.
            Get();
        }
		#endregion
	}
}
