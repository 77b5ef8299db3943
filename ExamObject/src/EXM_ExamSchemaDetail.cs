/*
 * Holds one exam schema detail record in memory and moves it to and from the database through
 * JalvoZo.IData and stored procedures named EXM_ExamSchemaDetail_*. Parse fills the fields from an
 * IDataReader or a DataRow. Get, Add, Update and Delete build a stored-procedure call from those
 * fields, while GetDataTable and ExecNonQuery run any named procedure with caller-supplied
 * parameters. The private flag bolIsExistIData decides who owns the connection. When it is false,
 * each method creates its own IData and disconnects it in finally; when it is true (after
 * BeginTransaction or an IDB assignment), every method reuses the shared IData, leaves it open
 * and, on failure, rolls the whole transaction back. The data methods catch their errors, store
 * them in ErrorException and report false or null instead of throwing.
 */
using System;
using System.Data;
namespace ExamObject
{
    /// <summary>
    /// Each instance is both the record and its own data-access object, so its fields double as the
    /// inputs to Get, Update and Delete; a caller sets ExamSchemaDetailID (and the other fields for
    /// Add and Update) before calling them.
    /// </summary>
    public class EXM_ExamSchemaDetail 
    {
		#region Properties
        /// <summary>
        /// Key of the row. Get, Update and Delete send it as their identifying parameter; Add does
        /// not send it and instead overwrites it with the value the ADD procedure returns.
        /// </summary>
        private Nullable<long> lngExamSchemaDetailID = null;
        public Nullable<long> ExamSchemaDetailID
        {
            get { return lngExamSchemaDetailID; }
            set { lngExamSchemaDetailID = value; }
        }

        private string strExamSchemaDetailName = null;
        public string ExamSchemaDetailName
        {
            get { return strExamSchemaDetailName; }
            set { strExamSchemaDetailName = value; }
        }

        private Nullable<long> lngExamSchemaID = null;
        public Nullable<long> ExamSchemaID
        {
            get { return lngExamSchemaID; }
            set { lngExamSchemaID = value; }
        }

        private Nullable<long> lngQuestionBankID = null;
        public Nullable<long> QuestionBankID
        {
            get { return lngQuestionBankID; }
            set { lngQuestionBankID = value; }
        }

        private Nullable<int> intRatingMarkID = null;
        public Nullable<int> RatingMarkID
        {
            get { return intRatingMarkID; }
            set { intRatingMarkID = value; }
        }

        /// <summary>
        /// QuestionCount, the numbered counts 0 to 5 and the numbered marks 0 to 5 are stored,
        /// parsed and sent as thirteen independent nullable values; nothing in this class checks
        /// that they agree with one another or fall in any range.
        /// </summary>
        private Nullable<int> intQuestionCount = null;
        public Nullable<int> QuestionCount
        {
            get { return intQuestionCount; }
            set { intQuestionCount = value; }
        }

        private Nullable<int> intQuestionCount0 = null;
        public Nullable<int> QuestionCount0
        {
            get { return intQuestionCount0; }
            set { intQuestionCount0 = value; }
        }

        private Nullable<int> intQuestionCount1 = null;
        public Nullable<int> QuestionCount1
        {
            get { return intQuestionCount1; }
            set { intQuestionCount1 = value; }
        }

        private Nullable<int> intQuestionCount2 = null;
        public Nullable<int> QuestionCount2
        {
            get { return intQuestionCount2; }
            set { intQuestionCount2 = value; }
        }

        private Nullable<int> intQuestionCount3 = null;
        public Nullable<int> QuestionCount3
        {
            get { return intQuestionCount3; }
            set { intQuestionCount3 = value; }
        }

        private Nullable<int> intQuestionCount4 = null;
        public Nullable<int> QuestionCount4
        {
            get { return intQuestionCount4; }
            set { intQuestionCount4 = value; }
        }

        private Nullable<int> intQuestionCount5 = null;
        public Nullable<int> QuestionCount5
        {
            get { return intQuestionCount5; }
            set { intQuestionCount5 = value; }
        }

        private Nullable<int> intQuestionCountMark0 = null;
        public Nullable<int> QuestionCountMark0
        {
            get { return intQuestionCountMark0; }
            set { intQuestionCountMark0 = value; }
        }

        private Nullable<int> intQuestionCountMark1 = null;
        public Nullable<int> QuestionCountMark1
        {
            get { return intQuestionCountMark1; }
            set { intQuestionCountMark1 = value; }
        }

        private Nullable<int> intQuestionCountMark2 = null;
        public Nullable<int> QuestionCountMark2
        {
            get { return intQuestionCountMark2; }
            set { intQuestionCountMark2 = value; }
        }

        private Nullable<int> intQuestionCountMark3 = null;
        public Nullable<int> QuestionCountMark3
        {
            get { return intQuestionCountMark3; }
            set { intQuestionCountMark3 = value; }
        }

        private Nullable<int> intQuestionCountMark4 = null;
        public Nullable<int> QuestionCountMark4
        {
            get { return intQuestionCountMark4; }
            set { intQuestionCountMark4 = value; }
        }

        private Nullable<int> intQuestionCountMark5 = null;
        public Nullable<int> QuestionCountMark5
        {
            get { return intQuestionCountMark5; }
            set { intQuestionCountMark5 = value; }
        }

        /// <summary>
        /// Unlike the other values this is a plain bool, so a DBNull column leaves it at false (or
        /// whatever it held before), and Add and Update always send true or false, never null.
        /// </summary>
        private bool bolIsChangePositionQuestion = false;
        public bool IsChangePositionQuestion
        {
            get { return bolIsChangePositionQuestion; }
            set { bolIsChangePositionQuestion = value; }
        }

        private Nullable<int> intOrderIndex = null;
        public Nullable<int> OrderIndex
        {
            get { return intOrderIndex; }
            set { intOrderIndex = value; }
        }

        /// <summary>
        /// Filled only by Parse; neither Add nor Update passes CreatedDate or UpdatedDate, so a
        /// value set here is not written back by this class.
        /// </summary>
        private Nullable<DateTime> dtmCreatedDate = null;
        public Nullable<DateTime> CreatedDate
        {
            get { return dtmCreatedDate; }
            set { dtmCreatedDate = value; }
        }

        /// <summary>
        /// Add is the only method that sends CreatedUser, and Update is the only one that sends
        /// UpdatedUser.
        /// </summary>
        private string strCreatedUser = null;
        public string CreatedUser
        {
            get { return strCreatedUser; }
            set { strCreatedUser = value; }
        }

        private Nullable<DateTime> dtmUpdatedDate = null;
        public Nullable<DateTime> UpdatedDate
        {
            get { return dtmUpdatedDate; }
            set { dtmUpdatedDate = value; }
        }

        private string strUpdatedUser = null;
        public string UpdatedUser
        {
            get { return strUpdatedUser; }
            set { strUpdatedUser = value; }
        }

        /// <summary>
        /// Shared data object. Assigning a non-null value makes this instance join that connection,
        /// and any transaction open on it, and stop disconnecting after each call; assigning null
        /// returns it to one connection per call.
        /// </summary>
        private JalvoZo.IData objIData = null;
        public JalvoZo.IData IDB
        {
            get { return objIData; }
            set
            {
                objIData = value;
                // The flag is derived here rather than set by callers, so once a shared IData is
                // assigned, a failure in any method of this object rolls back and disconnects that
                // shared IData too.
                bolIsExistIData = (value != null);
            }
        }

        /// <summary>
        /// True while this object works on a shared or transaction-bound IData. Every data method
        /// reads it at entry, to decide whether to create a fresh IData, and in finally, to decide
        /// whether to disconnect; CommitTransaction and RollBackTransaction reset it to false.
        /// </summary>
        private bool bolIsExistIData = false;

        /// <summary>
        /// Each failing method sets this to the caught exception; no successful call clears it, so
        /// its value is meaningful only right after a call that returned false or null.
        /// </summary>
        private Exception objErrorException = null;
        /// <summary>
        /// Gets the error exception.
        /// </summary>
        public Exception ErrorException
        {
            get { return objErrorException; }
            set { objErrorException = value; }
        }
		#endregion

		#region Params

	    /// <summary>@ExamSchemaDetailID</summary>
         public const string P_ExamSchemaDetailID = "@ExamSchemaDetailID";
	    /// <summary>@ExamSchemaDetailName</summary>
         public const string P_ExamSchemaDetailName = "@ExamSchemaDetailName";
	    /// <summary>@ExamSchemaID</summary>
         public const string P_ExamSchemaID = "@ExamSchemaID";
	    /// <summary>@QuestionBankID</summary>
         public const string P_QuestionBankID = "@QuestionBankID";
	    /// <summary>@RatingMarkID</summary>
         public const string P_RatingMarkID = "@RatingMarkID";
	    /// <summary>@QuestionCount</summary>
         public const string P_QuestionCount = "@QuestionCount";
	    /// <summary>@QuestionCount0</summary>
         public const string P_QuestionCount0 = "@QuestionCount0";
	    /// <summary>@QuestionCount1</summary>
         public const string P_QuestionCount1 = "@QuestionCount1";
	    /// <summary>@QuestionCount2</summary>
         public const string P_QuestionCount2 = "@QuestionCount2";
	    /// <summary>@QuestionCount3</summary>
         public const string P_QuestionCount3 = "@QuestionCount3";
	    /// <summary>@QuestionCount4</summary>
         public const string P_QuestionCount4 = "@QuestionCount4";
	    /// <summary>@QuestionCount5</summary>
         public const string P_QuestionCount5 = "@QuestionCount5";
	    /// <summary>@QuestionCountMark0</summary>
         public const string P_QuestionCountMark0 = "@QuestionCountMark0";
	    /// <summary>@QuestionCountMark1</summary>
         public const string P_QuestionCountMark1 = "@QuestionCountMark1";
	    /// <summary>@QuestionCountMark2</summary>
         public const string P_QuestionCountMark2 = "@QuestionCountMark2";
	    /// <summary>@QuestionCountMark3</summary>
         public const string P_QuestionCountMark3 = "@QuestionCountMark3";
	    /// <summary>@QuestionCountMark4</summary>
         public const string P_QuestionCountMark4 = "@QuestionCountMark4";
	    /// <summary>@QuestionCountMark5</summary>
         public const string P_QuestionCountMark5 = "@QuestionCountMark5";
	    /// <summary>@IsChangePositionQuestion</summary>
         public const string P_IsChangePositionQuestion = "@IsChangePositionQuestion";
	    /// <summary>@OrderIndex</summary>
         public const string P_OrderIndex = "@OrderIndex";
	    /// <summary>@CreatedDate</summary>
         public const string P_CreatedDate = "@CreatedDate";
	    /// <summary>@CreatedUser</summary>
         public const string P_CreatedUser = "@CreatedUser";
	    /// <summary>@UpdatedDate</summary>
         public const string P_UpdatedDate = "@UpdatedDate";
	    /// <summary>@UpdatedUser</summary>
         public const string P_UpdatedUser = "@UpdatedUser";
        #endregion

		#region Columns name
        
	    /// <summary>ExamSchemaDetailID</summary>
         public const string C_ExamSchemaDetailID = "ExamSchemaDetailID";
	    /// <summary>ExamSchemaDetailName</summary>
         public const string C_ExamSchemaDetailName = "ExamSchemaDetailName";
	    /// <summary>ExamSchemaID</summary>
         public const string C_ExamSchemaID = "ExamSchemaID";
	    /// <summary>QuestionBankID</summary>
         public const string C_QuestionBankID = "QuestionBankID";
	    /// <summary>RatingMarkID</summary>
         public const string C_RatingMarkID = "RatingMarkID";
	    /// <summary>QuestionCount</summary>
         public const string C_QuestionCount = "QuestionCount";
	    /// <summary>QuestionCount0</summary>
         public const string C_QuestionCount0 = "QuestionCount0";
	    /// <summary>QuestionCount1</summary>
         public const string C_QuestionCount1 = "QuestionCount1";
	    /// <summary>QuestionCount2</summary>
         public const string C_QuestionCount2 = "QuestionCount2";
	    /// <summary>QuestionCount3</summary>
         public const string C_QuestionCount3 = "QuestionCount3";
	    /// <summary>QuestionCount4</summary>
         public const string C_QuestionCount4 = "QuestionCount4";
	    /// <summary>QuestionCount5</summary>
         public const string C_QuestionCount5 = "QuestionCount5";
	    /// <summary>QuestionCountMark0</summary>
         public const string C_QuestionCountMark0 = "QuestionCountMark0";
	    /// <summary>QuestionCountMark1</summary>
         public const string C_QuestionCountMark1 = "QuestionCountMark1";
	    /// <summary>QuestionCountMark2</summary>
         public const string C_QuestionCountMark2 = "QuestionCountMark2";
	    /// <summary>QuestionCountMark3</summary>
         public const string C_QuestionCountMark3 = "QuestionCountMark3";
	    /// <summary>QuestionCountMark4</summary>
         public const string C_QuestionCountMark4 = "QuestionCountMark4";
	    /// <summary>QuestionCountMark5</summary>
         public const string C_QuestionCountMark5 = "QuestionCountMark5";
	    /// <summary>IsChangePositionQuestion</summary>
         public const string C_IsChangePositionQuestion = "IsChangePositionQuestion";
	    /// <summary>OrderIndex</summary>
         public const string C_OrderIndex = "OrderIndex";
	    /// <summary>CreatedDate</summary>
         public const string C_CreatedDate = "CreatedDate";
	    /// <summary>CreatedUser</summary>
         public const string C_CreatedUser = "CreatedUser";
	    /// <summary>UpdatedDate</summary>
         public const string C_UpdatedDate = "UpdatedDate";
	    /// <summary>UpdatedUser</summary>
         public const string C_UpdatedUser = "UpdatedUser";
        #endregion

		#region Methods
        /// <summary>
        /// Parse data from DataReader
        /// </summary>
        /// <param name="reader">Data return from store</param>
        /// <returns>Return true if parse success, otherwise return false.</returns>
        public bool Parse(IDataReader reader)
        {
            // Only the current row is read; the caller must already have advanced the reader with
            // Read, as Get does.
            try
            {
                // The loop walks the reader's columns, and each test below compares the column
                // name case-insensitively, so a column absent from the result set is skipped and
                // its field keeps its previous value. For example, a result holding only
                // examschemadetailid and OrderIndex sets just those two fields. The value itself
                // is then fetched by column name, not by index i.
                for (int i = 0; i < reader.FieldCount; i++)
                {                       			 					
					// A DBNull value is skipped rather than assigned as null, so parsing into an
					// object that already holds data can leave old values in place.
					if (reader.GetName(i).ToUpper().Equals(C_ExamSchemaDetailID.ToUpper())  && !Convert.IsDBNull(reader[C_ExamSchemaDetailID]))
						lngExamSchemaDetailID = (Convert.ToInt64(reader[C_ExamSchemaDetailID]));						
					if (reader.GetName(i).ToUpper().Equals(C_ExamSchemaDetailName.ToUpper())  && !Convert.IsDBNull(reader[C_ExamSchemaDetailName]))
						strExamSchemaDetailName = Convert.ToString(reader[C_ExamSchemaDetailName]);						
					if (reader.GetName(i).ToUpper().Equals(C_ExamSchemaID.ToUpper())  && !Convert.IsDBNull(reader[C_ExamSchemaID]))
						lngExamSchemaID = (Convert.ToInt64(reader[C_ExamSchemaID]));						
					if (reader.GetName(i).ToUpper().Equals(C_QuestionBankID.ToUpper())  && !Convert.IsDBNull(reader[C_QuestionBankID]))
						lngQuestionBankID = (Convert.ToInt64(reader[C_QuestionBankID]));						
					if (reader.GetName(i).ToUpper().Equals(C_RatingMarkID.ToUpper())  && !Convert.IsDBNull(reader[C_RatingMarkID]))
						intRatingMarkID = (Convert.ToInt32(reader[C_RatingMarkID]));						
					if (reader.GetName(i).ToUpper().Equals(C_QuestionCount.ToUpper())  && !Convert.IsDBNull(reader[C_QuestionCount]))
						intQuestionCount = (Convert.ToInt32(reader[C_QuestionCount]));						
					if (reader.GetName(i).ToUpper().Equals(C_QuestionCount0.ToUpper())  && !Convert.IsDBNull(reader[C_QuestionCount0]))
						intQuestionCount0 = (Convert.ToInt32(reader[C_QuestionCount0]));						
					if (reader.GetName(i).ToUpper().Equals(C_QuestionCount1.ToUpper())  && !Convert.IsDBNull(reader[C_QuestionCount1]))
						intQuestionCount1 = (Convert.ToInt32(reader[C_QuestionCount1]));						
					if (reader.GetName(i).ToUpper().Equals(C_QuestionCount2.ToUpper())  && !Convert.IsDBNull(reader[C_QuestionCount2]))
						intQuestionCount2 = (Convert.ToInt32(reader[C_QuestionCount2]));						
					if (reader.GetName(i).ToUpper().Equals(C_QuestionCount3.ToUpper())  && !Convert.IsDBNull(reader[C_QuestionCount3]))
						intQuestionCount3 = (Convert.ToInt32(reader[C_QuestionCount3]));						
					if (reader.GetName(i).ToUpper().Equals(C_QuestionCount4.ToUpper())  && !Convert.IsDBNull(reader[C_QuestionCount4]))
						intQuestionCount4 = (Convert.ToInt32(reader[C_QuestionCount4]));						
					if (reader.GetName(i).ToUpper().Equals(C_QuestionCount5.ToUpper())  && !Convert.IsDBNull(reader[C_QuestionCount5]))
						intQuestionCount5 = (Convert.ToInt32(reader[C_QuestionCount5]));						
					if (reader.GetName(i).ToUpper().Equals(C_QuestionCountMark0.ToUpper())  && !Convert.IsDBNull(reader[C_QuestionCountMark0]))
						intQuestionCountMark0 = (Convert.ToInt32(reader[C_QuestionCountMark0]));						
					if (reader.GetName(i).ToUpper().Equals(C_QuestionCountMark1.ToUpper())  && !Convert.IsDBNull(reader[C_QuestionCountMark1]))
						intQuestionCountMark1 = (Convert.ToInt32(reader[C_QuestionCountMark1]));						
					if (reader.GetName(i).ToUpper().Equals(C_QuestionCountMark2.ToUpper())  && !Convert.IsDBNull(reader[C_QuestionCountMark2]))
						intQuestionCountMark2 = (Convert.ToInt32(reader[C_QuestionCountMark2]));						
					if (reader.GetName(i).ToUpper().Equals(C_QuestionCountMark3.ToUpper())  && !Convert.IsDBNull(reader[C_QuestionCountMark3]))
						intQuestionCountMark3 = (Convert.ToInt32(reader[C_QuestionCountMark3]));						
					if (reader.GetName(i).ToUpper().Equals(C_QuestionCountMark4.ToUpper())  && !Convert.IsDBNull(reader[C_QuestionCountMark4]))
						intQuestionCountMark4 = (Convert.ToInt32(reader[C_QuestionCountMark4]));						
					if (reader.GetName(i).ToUpper().Equals(C_QuestionCountMark5.ToUpper())  && !Convert.IsDBNull(reader[C_QuestionCountMark5]))
						intQuestionCountMark5 = (Convert.ToInt32(reader[C_QuestionCountMark5]));						
					// Convert.ToBoolean turns a numeric column into true when it is nonzero; a
					// string column must parse as True or False, or the conversion throws and ends
					// the parse.
					if (reader.GetName(i).ToUpper().Equals(C_IsChangePositionQuestion.ToUpper())  && !Convert.IsDBNull(reader[C_IsChangePositionQuestion]))
						bolIsChangePositionQuestion = Convert.ToBoolean(reader[C_IsChangePositionQuestion]);						
					if (reader.GetName(i).ToUpper().Equals(C_OrderIndex.ToUpper())  && !Convert.IsDBNull(reader[C_OrderIndex]))
						intOrderIndex = (Convert.ToInt32(reader[C_OrderIndex]));						
					// A DateTime column passes through unchanged, while a string column is parsed
					// with the current culture by Convert.ToDateTime.
					if (reader.GetName(i).ToUpper().Equals(C_CreatedDate.ToUpper())  && !Convert.IsDBNull(reader[C_CreatedDate]))
						dtmCreatedDate = (Convert.ToDateTime(reader[C_CreatedDate]));						
					if (reader.GetName(i).ToUpper().Equals(C_CreatedUser.ToUpper())  && !Convert.IsDBNull(reader[C_CreatedUser]))
						strCreatedUser = Convert.ToString(reader[C_CreatedUser]);						
					if (reader.GetName(i).ToUpper().Equals(C_UpdatedDate.ToUpper())  && !Convert.IsDBNull(reader[C_UpdatedDate]))
						dtmUpdatedDate = (Convert.ToDateTime(reader[C_UpdatedDate]));						
					if (reader.GetName(i).ToUpper().Equals(C_UpdatedUser.ToUpper())  && !Convert.IsDBNull(reader[C_UpdatedUser]))
						strUpdatedUser = Convert.ToString(reader[C_UpdatedUser]);						
                }
                // Reaching here means every conversion succeeded; a failed conversion jumps to the
                // catch, and the fields converted before it stay assigned.
                return true;
            }
            catch (Exception exc)
            {
                // The error is handed to JalvoZo.SystemError with the configured connection string
                // and also kept in ErrorException, so the caller sees false instead of an
                // exception.
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString,"Lỗi khi Parse(IDataReader) trong EXM_ExamSchemaDetail", exc);
                objErrorException = exc;
                return false;
            }
        }

        /// <summary>
        /// Parse data from DataRow
        /// </summary>
        /// <param name="drw">Detail DataRow</param>
        /// <returns>Return true if parse success, otherwise return false.</returns>
        public bool Parse(DataRow drw)
        {
            // Unlike the reader overload, every column is looked up by name directly, so the row's
            // table must contain all twenty-four columns. A missing one makes the DataRow indexer
            // throw, and the method returns false with the earlier fields already set.
            try
            {								
				// As in the reader overload, DBNull leaves the field unchanged rather than setting
				// it to null.
				if (!Convert.IsDBNull(drw[C_ExamSchemaDetailID]))
					lngExamSchemaDetailID = (Convert.ToInt64(drw[C_ExamSchemaDetailID]));									
				if (!Convert.IsDBNull(drw[C_ExamSchemaDetailName]))
					strExamSchemaDetailName = Convert.ToString(drw[C_ExamSchemaDetailName]);									
				if (!Convert.IsDBNull(drw[C_ExamSchemaID]))
					lngExamSchemaID = (Convert.ToInt64(drw[C_ExamSchemaID]));									
				if (!Convert.IsDBNull(drw[C_QuestionBankID]))
					lngQuestionBankID = (Convert.ToInt64(drw[C_QuestionBankID]));									
				if (!Convert.IsDBNull(drw[C_RatingMarkID]))
					intRatingMarkID = (Convert.ToInt32(drw[C_RatingMarkID]));									
				if (!Convert.IsDBNull(drw[C_QuestionCount]))
					intQuestionCount = (Convert.ToInt32(drw[C_QuestionCount]));									
				if (!Convert.IsDBNull(drw[C_QuestionCount0]))
					intQuestionCount0 = (Convert.ToInt32(drw[C_QuestionCount0]));									
				if (!Convert.IsDBNull(drw[C_QuestionCount1]))
					intQuestionCount1 = (Convert.ToInt32(drw[C_QuestionCount1]));									
				if (!Convert.IsDBNull(drw[C_QuestionCount2]))
					intQuestionCount2 = (Convert.ToInt32(drw[C_QuestionCount2]));									
				if (!Convert.IsDBNull(drw[C_QuestionCount3]))
					intQuestionCount3 = (Convert.ToInt32(drw[C_QuestionCount3]));									
				if (!Convert.IsDBNull(drw[C_QuestionCount4]))
					intQuestionCount4 = (Convert.ToInt32(drw[C_QuestionCount4]));									
				if (!Convert.IsDBNull(drw[C_QuestionCount5]))
					intQuestionCount5 = (Convert.ToInt32(drw[C_QuestionCount5]));									
				if (!Convert.IsDBNull(drw[C_QuestionCountMark0]))
					intQuestionCountMark0 = (Convert.ToInt32(drw[C_QuestionCountMark0]));									
				if (!Convert.IsDBNull(drw[C_QuestionCountMark1]))
					intQuestionCountMark1 = (Convert.ToInt32(drw[C_QuestionCountMark1]));									
				if (!Convert.IsDBNull(drw[C_QuestionCountMark2]))
					intQuestionCountMark2 = (Convert.ToInt32(drw[C_QuestionCountMark2]));									
				if (!Convert.IsDBNull(drw[C_QuestionCountMark3]))
					intQuestionCountMark3 = (Convert.ToInt32(drw[C_QuestionCountMark3]));									
				if (!Convert.IsDBNull(drw[C_QuestionCountMark4]))
					intQuestionCountMark4 = (Convert.ToInt32(drw[C_QuestionCountMark4]));									
				if (!Convert.IsDBNull(drw[C_QuestionCountMark5]))
					intQuestionCountMark5 = (Convert.ToInt32(drw[C_QuestionCountMark5]));									
				if (!Convert.IsDBNull(drw[C_IsChangePositionQuestion]))
					bolIsChangePositionQuestion = Convert.ToBoolean(drw[C_IsChangePositionQuestion]);									
				if (!Convert.IsDBNull(drw[C_OrderIndex]))
					intOrderIndex = (Convert.ToInt32(drw[C_OrderIndex]));									
				if (!Convert.IsDBNull(drw[C_CreatedDate]))
					dtmCreatedDate = (Convert.ToDateTime(drw[C_CreatedDate]));									
				if (!Convert.IsDBNull(drw[C_CreatedUser]))
					strCreatedUser = Convert.ToString(drw[C_CreatedUser]);									
				if (!Convert.IsDBNull(drw[C_UpdatedDate]))
					dtmUpdatedDate = (Convert.ToDateTime(drw[C_UpdatedDate]));									
				if (!Convert.IsDBNull(drw[C_UpdatedUser]))
					strUpdatedUser = Convert.ToString(drw[C_UpdatedUser]);									
                return true;
            }
            catch (Exception exc)
            {
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong EXM_ExamSchemaDetail", exc);
                objErrorException = exc;
                return false;
            }
        }

        /// <summary>
        /// Execute stored procedure EXM_ExamSchemaDetail_GET
        /// </summary>
        /// <returns>Return true if query success, otherwise return false.</returns>
        public bool Get()
        {		
            // Without a shared IData, a fresh one is created for this call alone and disconnected
            // in finally; with one, the call runs on it and leaves it open.
            if (!bolIsExistIData) objIData = JalvoZo.Data.CreateData();
            try
            {                
                objIData.CreateNewStoredProcedure("EXM_ExamSchemaDetail_GET");                                                                               
				// The lookup key is whatever ExamSchemaDetailID holds at the moment Get is called.
				objIData.AddParameter(P_ExamSchemaDetailID, lngExamSchemaDetailID);
					
                IDataReader reader = objIData.ExecStoreToDataReader();
                // Only the first row is used: an empty result returns false with the fields
                // untouched, and any extra rows are ignored.
                if (reader.Read())
                {
                    // The reader is closed on both paths, because Parse reports failure by
                    // returning false rather than throwing.
                    if (Parse(reader))
                    {
                        reader.Close();
                        return true;
                    }
                }
                reader.Close();
                return false;
            }
            catch (Exception exc)
            {
                // Inside a shared transaction, any failure rolls back and disconnects the whole
                // transaction, not just this query; RollBackTransaction also clears the flag, so
                // later calls on this object use their own connections.
                if (bolIsExistIData) RollBackTransaction();
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi nạp thông tin EXM_ExamSchemaDetail", exc);
                objErrorException = exc;
                return false;
            }
            finally
            {
                // Disconnects only a connection this call owns; a shared one stays open for the
                // next step of the transaction.
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }


        /// <summary>
        /// Execute stored procedure EXM_ExamSchemaDetail_GET
        /// </summary>
        /// <param name="lngExamSchemaDetailID">ExamSchemaDetailID</param>
        /// <returns>Return the loaded object if query success, otherwise return null.</returns>
        public EXM_ExamSchemaDetail Get(Nullable<long> lngExamSchemaDetailID)
        {		
			 // The record is loaded into a new instance rather than this one, so this object's own
			 // fields and key are left as they were.
			 EXM_ExamSchemaDetail objResult = new EXM_ExamSchemaDetail();
            // The new instance reuses this object's shared connection, so a lookup inside an open
            // transaction sees its uncommitted changes.
            if (bolIsExistIData)
                objResult.IDB = objIData;			 
			objResult.ExamSchemaDetailID = lngExamSchemaDetailID;
            // On success the new instance is returned, and its IDB, if it was set, still points to
            // this object's shared IData.
            if (objResult.Get()) return objResult;
            // This assignment runs on every failure, so when no row matched it sets ErrorException
            // to the child's null; after an error it holds the child's exception.
            objErrorException = objResult.ErrorException;
            // If the child rolled back the shared transaction, its flag is now false while this
            // one's is still true. Clearing this flag stops the object from reusing the IData the
            // rollback disconnected. For example, with this object in a transaction, the child's
            // Get throws, the child calls RollBackTransaction and its flag becomes false, so this
            // flag becomes false too and the next call opens its own connection.
            if (bolIsExistIData && !objResult.bolIsExistIData)
                bolIsExistIData = false;
            // null covers both no matching row and a failure; ErrorException, set just above,
            // tells the two apart.
            return null;
        }

        /// <summary>
        /// Excute stored procedure
        /// </summary>
        /// <param name="storeName">Stored name</param>
        /// <param name="pars">Parameters</param>
        /// <returns>Return true if success, otherwise return false</returns>
        public bool ExecNonQuery(string storeName, params object[] pars)
        {
            // The parameters are handed to AddParameter unchanged, so their expected layout is
            // whatever JalvoZo.IData accepts.
            if (!bolIsExistIData) objIData = JalvoZo.Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure(storeName);                
                objIData.AddParameter(pars);
                // Success means only that no exception was thrown; the number of rows affected and
                // any output from the procedure are discarded.
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception exc)
            {
                // A failure of any named procedure inside a shared transaction rolls the whole
                // transaction back, as in Get.
                if (bolIsExistIData) RollBackTransaction();
                // The procedure name is included in the logged message so the failing call can be
                // identified.
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong EXM_ExamSchemaDetail", exc);
                objErrorException = exc;
                return false;
            }
            finally { if (!bolIsExistIData) objIData.Disconnect();}
        }

        /// <summary>
        /// Excute stored procedure
        /// </summary>
        /// <param name="storeName">Stored name</param>
        /// <param name="pars">Parameters</param>
        /// <returns>Return the result table if success, otherwise return null</returns>
        public DataTable GetDataTable(string storeName, params object[] pars)
        {
            // Uses the same connection-ownership rule as ExecNonQuery.
            if (!bolIsExistIData) objIData = JalvoZo.Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure(storeName);
                objIData.AddParameter(pars);
                // The table is returned from inside try, and the finally block still disconnects
                // an owned connection after the table is filled.
                return objIData.ExecStoreToDataTable();
            }
            catch (Exception exc)
            {
                if (bolIsExistIData) RollBackTransaction();
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong EXM_ExamSchemaDetail", exc);
                objErrorException = exc;
                // null signals failure, while an empty table means the procedure succeeded and
                // returned no rows.
                return null;
            }
            finally { if (!bolIsExistIData) objIData.Disconnect(); }
        }

        public DataTable GetAll()
        {
            // No parameters are given, so pars reaches AddParameter as an empty array.
            return GetDataTable("EXM_ExamSchemaDetail_GETALL");
        }


        public DataTable Search(params object[] pars)
        {
            // The search criteria are forwarded in the caller's order and format; this class
            // neither names nor checks them.
            return GetDataTable("EXM_ExamSchemaDetail_SEARCH", pars);
        }
        /// <summary>
        /// Execute stored procedure EXM_ExamSchemaDetail_Add
        /// </summary>
        /// <returns>Return true if query success, otherwise return false.</returns>
        public bool Add()
        {
            // Uses the same connection-ownership rule as Get.
            if (!bolIsExistIData) objIData = JalvoZo.Data.CreateData();
            try
            {                
                objIData.CreateNewStoredProcedure("EXM_ExamSchemaDetail_ADD");
			                
				// ExamSchemaDetailID, CreatedDate, UpdatedDate and UpdatedUser are not passed on
				// insert; the parameter list begins with the name.
				objIData.AddParameter(P_ExamSchemaDetailName, strExamSchemaDetailName);
							
				objIData.AddParameter(P_ExamSchemaID, lngExamSchemaID);
							
				objIData.AddParameter(P_QuestionBankID, lngQuestionBankID);
							
				objIData.AddParameter(P_RatingMarkID, intRatingMarkID);
							
				objIData.AddParameter(P_QuestionCount, intQuestionCount);
							
				objIData.AddParameter(P_QuestionCount0, intQuestionCount0);
							
				objIData.AddParameter(P_QuestionCount1, intQuestionCount1);
							
				objIData.AddParameter(P_QuestionCount2, intQuestionCount2);
							
				objIData.AddParameter(P_QuestionCount3, intQuestionCount3);
							
				objIData.AddParameter(P_QuestionCount4, intQuestionCount4);
							
				objIData.AddParameter(P_QuestionCount5, intQuestionCount5);
							
				objIData.AddParameter(P_QuestionCountMark0, intQuestionCountMark0);
							
				objIData.AddParameter(P_QuestionCountMark1, intQuestionCountMark1);
							
				objIData.AddParameter(P_QuestionCountMark2, intQuestionCountMark2);
							
				objIData.AddParameter(P_QuestionCountMark3, intQuestionCountMark3);
							
				objIData.AddParameter(P_QuestionCountMark4, intQuestionCountMark4);
							
				objIData.AddParameter(P_QuestionCountMark5, intQuestionCountMark5);
							
				// Sent as a plain bool, so false goes to the procedure when the flag was never set
				// or loaded.
				objIData.AddParameter(P_IsChangePositionQuestion, bolIsChangePositionQuestion);
							
				objIData.AddParameter(P_OrderIndex, intOrderIndex);
							
				
				// CreatedUser is the only audit field sent on insert.
				objIData.AddParameter(P_CreatedUser, strCreatedUser);
							
                // The procedure's result, read as a string, is converted to the new key and stored
                // in ExamSchemaDetailID. If that string is not numeric, Convert.ToInt64 throws and
                // Add reports failure after the procedure has already run.
                lngExamSchemaDetailID = Convert.ToInt64(objIData.ExecStoreToString());
                return true;
            }
            catch (Exception exc)
            {
                // Within a shared transaction, the failure rolls back everything done on that
                // IData, including earlier steps.
                if (bolIsExistIData) RollBackTransaction();
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi thêm thông tin EXM_ExamSchemaDetail", exc);
                objErrorException = exc;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }
        /// <summary>
        /// Execute stored procedure EXM_ExamSchemaDetail_EDIT
        /// </summary>
        /// <returns>Return true if query success, otherwise return false.</returns>
        public bool Update()
        {
            // Uses the same connection-ownership rule as Get.
            if (!bolIsExistIData) objIData = JalvoZo.Data.CreateData();
            try
            {                
                objIData.CreateNewStoredProcedure("EXM_ExamSchemaDetail_EDIT");
				// The key picks the row to change, and every other field is sent with its current
				// value, including any left unset by a partial Parse. Load the full record before
				// changing fields and calling Update.
				objIData.AddParameter(P_ExamSchemaDetailID, lngExamSchemaDetailID);		                
				objIData.AddParameter(P_ExamSchemaDetailName, strExamSchemaDetailName);
							
				objIData.AddParameter(P_ExamSchemaID, lngExamSchemaID);
							
				objIData.AddParameter(P_QuestionBankID, lngQuestionBankID);
							
				objIData.AddParameter(P_RatingMarkID, intRatingMarkID);
							
				objIData.AddParameter(P_QuestionCount, intQuestionCount);
							
				objIData.AddParameter(P_QuestionCount0, intQuestionCount0);
							
				objIData.AddParameter(P_QuestionCount1, intQuestionCount1);
							
				objIData.AddParameter(P_QuestionCount2, intQuestionCount2);
							
				objIData.AddParameter(P_QuestionCount3, intQuestionCount3);
							
				objIData.AddParameter(P_QuestionCount4, intQuestionCount4);
							
				objIData.AddParameter(P_QuestionCount5, intQuestionCount5);
							
				objIData.AddParameter(P_QuestionCountMark0, intQuestionCountMark0);
							
				objIData.AddParameter(P_QuestionCountMark1, intQuestionCountMark1);
							
				objIData.AddParameter(P_QuestionCountMark2, intQuestionCountMark2);
							
				objIData.AddParameter(P_QuestionCountMark3, intQuestionCountMark3);
							
				objIData.AddParameter(P_QuestionCountMark4, intQuestionCountMark4);
							
				objIData.AddParameter(P_QuestionCountMark5, intQuestionCountMark5);
							
				objIData.AddParameter(P_IsChangePositionQuestion, bolIsChangePositionQuestion);
							
				objIData.AddParameter(P_OrderIndex, intOrderIndex);
							
				
				// UpdatedUser takes the place of CreatedUser here, and neither date is sent.
				objIData.AddParameter(P_UpdatedUser, strUpdatedUser);
							
                // True means no exception occurred, not that a row with this key existed.
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception exc)
            {
                if (bolIsExistIData) RollBackTransaction();
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi cập nhật thông tin EXM_ExamSchemaDetail", exc);
                objErrorException = exc;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }
        /// <summary>
        /// Execute stored procedure EXM_ExamSchemaDetail_Delete
        /// </summary>
        /// <returns>Return true if query success, otherwise return false.</returns>
        public bool Delete()
        {
            // Uses the same connection-ownership rule as Get.
            if (!bolIsExistIData) objIData = JalvoZo.Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("EXM_ExamSchemaDetail_DELETE");
				// Only the key is sent; no other field affects which row is deleted.
				objIData.AddParameter(P_ExamSchemaDetailID, lngExamSchemaDetailID);		
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception exc)
            {
                if (bolIsExistIData) RollBackTransaction();
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi xóa thông tin EXM_ExamSchemaDetail", exc);
                objErrorException = exc;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }
        /// <summary>
        /// Execute stored procedure EXM_ExamSchemaDetail_Delete
        /// </summary>
        /// <returns>Return true if query success, otherwise return false.</returns>
        public bool Delete(Nullable<long> lngExamSchemaDetailID)
        {
            // This overwrites the object's own key before deleting, so afterwards
            // ExamSchemaDetailID holds the deleted row's ID even if it held a different one
            // before.
            this.lngExamSchemaDetailID = lngExamSchemaDetailID;
            return Delete();
        }

        /// <summary>
        /// Starts a transaction that later Get, Add, Update, Delete, ExecNonQuery and GetDataTable
        /// calls on this object share until CommitTransaction or RollBackTransaction.
        /// </summary>
        public bool BeginTransaction()
        {
            // A new IData is created here in every case, replacing any one assigned earlier
            // through IDB.
            objIData = JalvoZo.Data.CreateData();
            try
            {
                objIData.Connect();
                objIData.BeginTransaction();
                // The flag is set only after Connect and BeginTransaction both succeed. On failure
                // this method does not set it; the error is stored in ErrorException but, unlike
                // in the data methods, not passed to JalvoZo.SystemError.
                bolIsExistIData = true;
                return true;
            }
            catch (Exception exc)
            {
                objErrorException = exc;
                return false;
            }
        }

        /// <summary>
        /// Requires an IData from BeginTransaction or IDB; objIData is used without a null check,
        /// so calling this before either throws NullReferenceException.
        /// </summary>
        public void CommitTransaction()
        {
            objIData.CommitTransaction();
            objIData.Disconnect();
            // Clearing the flag returns this object to one connection per call.
            bolIsExistIData = false;            
        }

        /// <summary>
        /// Every data method's catch block calls this while the flag is true, so after any failed
        /// call inside a transaction the work is already undone and the connection closed.
        /// </summary>
        public void RollBackTransaction()
        {
            objIData.RollBackTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;            
        }
        #endregion

		#region Constructor

		/// <summary>
		/// Default constructor
		/// </summary>
		public EXM_ExamSchemaDetail() {	}
		
		/// <summary>
		/// Constructors
		/// </summary>
		/// <param name="lngExamSchemaDetailID">ExamSchemaDetailID</param>
        public EXM_ExamSchemaDetail(Nullable<long> lngExamSchemaDetailID)
		{
			// Sets the key and loads at once on its own connection, since no IDB can be assigned
			// yet. The result of Get is dropped, so the caller checks ErrorException or the loaded
			// fields to learn whether a row was found.
			this.lngExamSchemaDetailID = lngExamSchemaDetailID;
			Get();
		}
		#endregion

	
    }
}
