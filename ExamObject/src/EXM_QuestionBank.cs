/*
 * Maps one question bank record between stored procedures and an in-memory object. Parse fills the
 * fields from a data reader or a data row, Get loads one record by its key through
 * EXM_QuestionBank_GET, and Add, Update and Delete send the fields to their own procedures. Each
 * data method works the same way: without a shared connection it creates one with
 * JalvoZo.Data.CreateData and disconnects it in finally; with one, set through IDB or
 * BeginTransaction, it leaves it open and rolls back on an exception. Get, Add, Update, Delete,
 * ExecNonQuery and GetDataTable catch their exceptions, build a SystemError, store the exception
 * in ErrorException and return false or null. A transactional sequence is BeginTransaction, then
 * several data calls, then CommitTransaction; a failure in between has already rolled back and
 * disconnected.
 */
using System;
using System.Data;
using JalvoZo;

namespace ExamObject
{
    public class EXM_QuestionBank
    {

          //Các Hằng số ánh xạ đến Stored
          public const string P_QuestionBankID = "@QuestionBankID";
          /// <summary>
          /// With P_QuestionBankID above, these are the parameter names handed to AddParameter. Get
          /// and Delete send only the key. Add sends every field from P_QuestionBankCode through
          /// P_OrderIndex plus P_CreatedUser. Update sends the key, the same fields and
          /// P_UpdatedUser instead of P_CreatedUser.
          /// </summary>
          public const string P_QuestionBankCode = "@QuestionBankCode";
          public const string P_QuestionBankName = "@QuestionBankName";
          public const string P_QuestionBankNameEn = "@QuestionBankNameEn";
          public const string P_SubjectID = "@SubjectID";
          public const string P_RequestQuestionCount = "@RequestQuestionCount";
          public const string P_StartAt = "@StartAt";
          public const string P_FinishAt = "@FinishAt";
          public const string P_IsQuiz = "@IsQuiz";
          public const string P_IsEnglish = "@IsEnglish";
          public const string P_Description = "@Description";
          public const string P_IsDefault = "@IsDefault";
          public const string P_IsActived = "@IsActived";
          public const string P_OrderIndex = "@OrderIndex";
          public const string P_CreatedDate = "@CreatedDate";
          public const string P_CreatedUser = "@CreatedUser";
          public const string P_UpdatedDate = "@UpdatedDate";
          public const string P_UpdatedUser = "@UpdatedUser";

          //Các Hằng số ánh xạ đến Cột trong Gridview , datatable
          public const string C_QuestionBankID = "QuestionBankID";
          /// <summary>
          /// Together with C_QuestionBankID, these are the column names both Parse overloads read.
          /// Parse(IDataReader) compares them with the reader's column names after ToUpper on both
          /// sides, so a column named QUESTIONBANKCODE or questionbankcode both match
          /// C_QuestionBankCode.
          /// </summary>
          public const string C_QuestionBankCode = "QuestionBankCode";
          public const string C_QuestionBankName = "QuestionBankName";
          public const string C_QuestionBankNameEn = "QuestionBankNameEn";
          public const string C_SubjectID = "SubjectID";
          public const string C_RequestQuestionCount = "RequestQuestionCount";
          public const string C_StartAt = "StartAt";
          public const string C_FinishAt = "FinishAt";
          public const string C_IsQuiz = "IsQuiz";
          public const string C_IsEnglish = "IsEnglish";
          public const string C_Description = "Description";
          public const string C_IsDefault = "IsDefault";
          public const string C_IsActived = "IsActived";
          public const string C_OrderIndex = "OrderIndex";
          public const string C_CreatedDate = "CreatedDate";
          public const string C_CreatedUser = "CreatedUser";
          public const string C_UpdatedDate = "UpdatedDate";
          public const string C_UpdatedUser = "UpdatedUser";

          /// <summary>
          /// Nullable fields start as null and stay null until a setter or Parse assigns them. Add
          /// and Update hand them to AddParameter unchanged, null included.
          /// </summary>
          private long? lngQuestionBankID = null;
          private string strQuestionBankCode = null;
          private string strQuestionBankName = null;
          private string strQuestionBankNameEn = null;
          private string strSubjectID = null;
          private int? intRequestQuestionCount = null;
          private DateTime? dtmStartAt = null;
          private DateTime? dtmFinishAt = null;
          /// <summary>
          /// The four flags cannot be null: they start false, and Parse leaves them untouched on
          /// DBNull, so a null flag in the database reads as false on a new object or as the
          /// previous value on a reused one.
          /// </summary>
          private bool bolIsQuiz = false;
          private bool bolIsEnglish = false;
          private string strDescription = null;
          private bool bolIsDefault = false;
          private bool bolIsActived = false;
          private int? intOrderIndex = null;
          private DateTime? dtmCreatedDate = null;
          private string strCreatedUser = null;
          private DateTime? dtmUpdatedDate = null;
          private string strUpdatedUser = null;


          /// <summary>
          /// While a caller-supplied or transaction connection is held, bolIsExistIData is true and
          /// no data method disconnects it. While false, each call creates its own connection and
          /// closes it in its finally block.
          /// </summary>
          private JalvoZo.IData objIData = null;
          private bool bolIsExistIData = false;
          /// <summary>
          /// Holds the last caught exception. Parse, the data methods and BeginTransaction set it,
          /// and Get(long?) copies it from the instance it loads into.
          /// </summary>
          private Exception objErrorException = null;


          /// <summary>
          /// The properties only read and write their backing fields, with no checks. Setting
          /// QuestionBankID loads nothing; only Get, Update and Delete read the key.
          /// </summary>
          public long? QuestionBankID
          {
              get
              {
                  return lngQuestionBankID;
              }
              set
              {
                  lngQuestionBankID = value;
              }
          }
          public string QuestionBankCode
          {
              get
              {
                  return strQuestionBankCode;
              }
              set
              {
                  strQuestionBankCode = value;
              }
          }
          public string QuestionBankName
          {
              get
              {
                  return strQuestionBankName;
              }
              set
              {
                  strQuestionBankName = value;
              }
          }
          public string QuestionBankNameEn
          {
              get
              {
                  return strQuestionBankNameEn;
              }
              set
              {
                  strQuestionBankNameEn = value;
              }
          }
          public string SubjectID
          {
              get
              {
                  return strSubjectID;
              }
              set
              {
                  strSubjectID = value;
              }
          }
          public int? RequestQuestionCount
          {
              get
              {
                  return intRequestQuestionCount;
              }
              set
              {
                  intRequestQuestionCount = value;
              }
          }
          public DateTime? StartAt
          {
              get
              {
                  return dtmStartAt;
              }
              set
              {
                  dtmStartAt = value;
              }
          }
          public DateTime? FinishAt
          {
              get
              {
                  return dtmFinishAt;
              }
              set
              {
                  dtmFinishAt = value;
              }
          }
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
          public bool IsEnglish
          {
              get
              {
                  return bolIsEnglish;
              }
              set
              {
                  bolIsEnglish = value;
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
          public bool IsDefault
          {
              get
              {
                  return bolIsDefault;
              }
              set
              {
                  bolIsDefault = value;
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
          /// CreatedDate and UpdatedDate are filled only by Parse, since neither Add nor Update
          /// sends them.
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
          /// CreatedUser is sent by Add only, and UpdatedUser by Update only.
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
          //Đối tượng kết nối CSDL
          public JalvoZo.IData IDB
          {
            get
            {
                return objIData;
            }
            // Assigning a non-null object switches this instance to shared-connection mode, so
            // Get, Add, Update, Delete and the store helpers run on that connection and leave it
            // open. Assigning null returns to one connection per call.
            set
              {
                  objIData = value;
                  // The flag follows the reference, not the connection state, so any non-null
                  // object assigned here counts as shared.
                  bolIsExistIData = (value == null) ? false : true;
              }
          }
          //Kiểm tra tồn tại một Exception phát sinh (null: không có lỗi)
          public System.Exception ErrorException
          {
              get
              {
                  return objErrorException;
              }
              // No method here resets this to null after a successful call, so it may still hold
              // the exception from an earlier failed call.
              set
              {
                  objErrorException = value;
              }
          }
        
          /// Các phương thức
          //Đóng gói dữ liệu từ IDataReader
          public bool Parse(System.Data.IDataReader reader)
          {
              try
              {
                  // Each column is checked against every known name in turn. At most one branch
                  // fires per column, and unknown columns are skipped without error.
                  for (int iLoop = 0; iLoop < reader.FieldCount; iLoop++)
                  {
                      // The value is looked up through the constant name rather than by iLoop. A
                      // DBNull value makes this condition false, the remaining comparisons then
                      // fail to match, and the field keeps its old value.
                      if (reader.GetName(iLoop).ToUpper().Equals(C_QuestionBankID.ToUpper()) && !Convert.IsDBNull(reader[C_QuestionBankID]))
                      {
                          // Convert.ToInt64 accepts any numeric column type whose value fits, such
                          // as int or decimal. A value outside the Int64 range throws
                          // OverflowException into the catch.
                          lngQuestionBankID = Convert.ToInt64(reader[C_QuestionBankID]);
                      }
                      else if (reader.GetName(iLoop).ToUpper().Equals(C_QuestionBankCode.ToUpper()) && !Convert.IsDBNull(reader[C_QuestionBankCode]))
                      {
                          strQuestionBankCode = Convert.ToString(reader[C_QuestionBankCode]);
                      }
                      else if (reader.GetName(iLoop).ToUpper().Equals(C_QuestionBankName.ToUpper()) && !Convert.IsDBNull(reader[C_QuestionBankName]))
                      {
                          strQuestionBankName = Convert.ToString(reader[C_QuestionBankName]);
                      }
                      else if (reader.GetName(iLoop).ToUpper().Equals(C_QuestionBankNameEn.ToUpper()) && !Convert.IsDBNull(reader[C_QuestionBankNameEn]))
                      {
                          strQuestionBankNameEn = Convert.ToString(reader[C_QuestionBankNameEn]);
                      }
                      else if (reader.GetName(iLoop).ToUpper().Equals(C_SubjectID.ToUpper()) && !Convert.IsDBNull(reader[C_SubjectID]))
                      {
                          strSubjectID = Convert.ToString(reader[C_SubjectID]);
                      }
                      else if (reader.GetName(iLoop).ToUpper().Equals(C_RequestQuestionCount.ToUpper()) && !Convert.IsDBNull(reader[C_RequestQuestionCount]))
                      {
                          // A bigint value above 2147483647 makes Convert.ToInt32 throw
                          // OverflowException, which ends the loop and makes Parse return false.
                          intRequestQuestionCount = Convert.ToInt32(reader[C_RequestQuestionCount]);
                      }
                      else if (reader.GetName(iLoop).ToUpper().Equals(C_StartAt.ToUpper()) && !Convert.IsDBNull(reader[C_StartAt]))
                      {
                          dtmStartAt = Convert.ToDateTime(reader[C_StartAt]);
                      }
                      else if (reader.GetName(iLoop).ToUpper().Equals(C_FinishAt.ToUpper()) && !Convert.IsDBNull(reader[C_FinishAt]))
                      {
                          dtmFinishAt = Convert.ToDateTime(reader[C_FinishAt]);
                      }
                      else if (reader.GetName(iLoop).ToUpper().Equals(C_IsQuiz.ToUpper()) && !Convert.IsDBNull(reader[C_IsQuiz]))
                      {
                          // Convert.ToBoolean reads a bit column directly and a numeric column as
                          // true when nonzero. A string column must hold "True" or "False".
                          bolIsQuiz = Convert.ToBoolean(reader[C_IsQuiz]);
                      }
                      else if (reader.GetName(iLoop).ToUpper().Equals(C_IsEnglish.ToUpper()) && !Convert.IsDBNull(reader[C_IsEnglish]))
                      {
                          bolIsEnglish = Convert.ToBoolean(reader[C_IsEnglish]);
                      }
                      else if (reader.GetName(iLoop).ToUpper().Equals(C_Description.ToUpper()) && !Convert.IsDBNull(reader[C_Description]))
                      {
                          strDescription = Convert.ToString(reader[C_Description]);
                      }
                      else if (reader.GetName(iLoop).ToUpper().Equals(C_IsDefault.ToUpper()) && !Convert.IsDBNull(reader[C_IsDefault]))
                      {
                          bolIsDefault = Convert.ToBoolean(reader[C_IsDefault]);
                      }
                      else if (reader.GetName(iLoop).ToUpper().Equals(C_IsActived.ToUpper()) && !Convert.IsDBNull(reader[C_IsActived]))
                      {
                          bolIsActived = Convert.ToBoolean(reader[C_IsActived]);
                      }
                      else if (reader.GetName(iLoop).ToUpper().Equals(C_OrderIndex.ToUpper()) && !Convert.IsDBNull(reader[C_OrderIndex]))
                      {
                          intOrderIndex = Convert.ToInt32(reader[C_OrderIndex]);
                      }
                      else if (reader.GetName(iLoop).ToUpper().Equals(C_CreatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedDate]))
                      {
                          dtmCreatedDate = Convert.ToDateTime(reader[C_CreatedDate]);
                      }
                      else if (reader.GetName(iLoop).ToUpper().Equals(C_CreatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedUser]))
                      {
                          strCreatedUser = Convert.ToString(reader[C_CreatedUser]);
                      }
                      else if (reader.GetName(iLoop).ToUpper().Equals(C_UpdatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedDate]))
                      {
                          dtmUpdatedDate = Convert.ToDateTime(reader[C_UpdatedDate]);
                      }
                      else if (reader.GetName(iLoop).ToUpper().Equals(C_UpdatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedUser]))
                      {
                          strUpdatedUser = Convert.ToString(reader[C_UpdatedUser]);
                      }
                      
                  }
                  // True does not mean any field was found: a reader with none of the known
                  // columns still succeeds and changes nothing.
                  return true;
              }
              catch (Exception ex)
              {
                 // Failures are logged through SystemError and kept in ErrorException. The method
                 // returns false instead of throwing, and fields assigned before the failing
                 // column keep their new values.
                 new  SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong EXM_QuestionBank",ex);
                  objErrorException = ex;
                  return false;
              }
          }
          //Đóng gói dữ liệu từ DataRow
          public bool Parse(System.Data.DataRow drw)
          {
              try
              {
                  // A DBNull value leaves the current field unchanged rather than clearing it.
                  if (!Convert.IsDBNull(drw[C_QuestionBankID]))
                  {
                      // Every one of the 18 columns must exist in the row's table. Indexing a
                      // DataRow by a missing name throws ArgumentException, which the catch turns
                      // into a false result, with the fields read before it already updated.
                      lngQuestionBankID = Convert.ToInt64(drw[C_QuestionBankID]);
                  }

                  if (!Convert.IsDBNull(drw[C_QuestionBankCode]))
                  {
                      strQuestionBankCode = Convert.ToString(drw[C_QuestionBankCode]);
                  }

                  if (!Convert.IsDBNull(drw[C_QuestionBankName]))
                  {
                      strQuestionBankName = Convert.ToString(drw[C_QuestionBankName]);
                  }

                  if (!Convert.IsDBNull(drw[C_QuestionBankNameEn]))
                  {
                      strQuestionBankNameEn = Convert.ToString(drw[C_QuestionBankNameEn]);
                  }

                  if (!Convert.IsDBNull(drw[C_SubjectID]))
                  {
                      strSubjectID = Convert.ToString(drw[C_SubjectID]);
                  }

                  if (!Convert.IsDBNull(drw[C_RequestQuestionCount]))
                  {
                      intRequestQuestionCount = Convert.ToInt32(drw[C_RequestQuestionCount]);
                  }

                  if (!Convert.IsDBNull(drw[C_StartAt]))
                  {
                      dtmStartAt = Convert.ToDateTime(drw[C_StartAt]);
                  }

                  if (!Convert.IsDBNull(drw[C_FinishAt]))
                  {
                      dtmFinishAt = Convert.ToDateTime(drw[C_FinishAt]);
                  }

                  if (!Convert.IsDBNull(drw[C_IsQuiz]))
                  {
                      bolIsQuiz = Convert.ToBoolean(drw[C_IsQuiz]);
                  }

                  if (!Convert.IsDBNull(drw[C_IsEnglish]))
                  {
                      bolIsEnglish = Convert.ToBoolean(drw[C_IsEnglish]);
                  }

                  if (!Convert.IsDBNull(drw[C_Description]))
                  {
                      strDescription = Convert.ToString(drw[C_Description]);
                  }

                  if (!Convert.IsDBNull(drw[C_IsDefault]))
                  {
                      bolIsDefault = Convert.ToBoolean(drw[C_IsDefault]);
                  }

                  if (!Convert.IsDBNull(drw[C_IsActived]))
                  {
                      bolIsActived = Convert.ToBoolean(drw[C_IsActived]);
                  }

                  if (!Convert.IsDBNull(drw[C_OrderIndex]))
                  {
                      intOrderIndex = Convert.ToInt32(drw[C_OrderIndex]);
                  }

                  if (!Convert.IsDBNull(drw[C_CreatedDate]))
                  {
                      dtmCreatedDate = Convert.ToDateTime(drw[C_CreatedDate]);
                  }

                  if (!Convert.IsDBNull(drw[C_CreatedUser]))
                  {
                      strCreatedUser = Convert.ToString(drw[C_CreatedUser]);
                  }

                  if (!Convert.IsDBNull(drw[C_UpdatedDate]))
                  {
                      dtmUpdatedDate = Convert.ToDateTime(drw[C_UpdatedDate]);
                  }

                  if (!Convert.IsDBNull(drw[C_UpdatedUser]))
                  {
                      strUpdatedUser = Convert.ToString(drw[C_UpdatedUser]);
                  }
                  // As with the reader overload, a DBNull column keeps the value from an earlier
                  // Parse, so parsing two rows into one object can mix their values.
                  return true;
              }
              catch (Exception ex)
              {
                  new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong EXM_QuestionBank",ex);
                  objErrorException = ex;
                  return false;
              }
          }
          //Tải một đối tượng dựa vào thuộc tính khóa chính
          public bool Get()
          {
              // Without a shared connection, a private one is created here and closed in the
              // finally block.
              if(!bolIsExistIData)
              {
                  objIData = JalvoZo.Data.CreateData();
              }
              try
              {		
                  objIData.CreateNewStoredProcedure("EXM_QuestionBank_GET");
                  // QuestionBankID must be set before calling, and whatever it holds is sent, null
                  // included.
                  objIData.AddParameter(P_QuestionBankID, lngQuestionBankID); 
                  System.Data.IDataReader reader = objIData.ExecStoreToDataReader();
                  // Only the first row is parsed; any further rows are ignored.
                  if(reader.Read())
                  {
                      // If Parse fails it has already logged and stored its exception. Get then
                      // closes the reader and returns false without rolling back, because no
                      // exception reaches the catch below.
                      if(Parse(reader))
                      {
                          reader.Close();
                          return true;
                      }
                  }
                  // Reached when the procedure returns no row or Parse failed. An empty result
                  // records no exception, so not-found returns false with ErrorException
                  // unchanged.
                  reader.Close();
                  return false;
              }
              catch(Exception ex)
              {
                  // With a shared connection, a failure rolls back the whole transaction. That
                  // also disconnects it and returns this instance to per-call mode.
                  if (bolIsExistIData)
                  {
                      RollBackTransaction();
                  }
                  new SystemError(SystemConfig.ConnectionString,"Lỗi nạp thông tin EXM_QuestionBank",ex);
                  objErrorException = ex;
                  return false;
              }
              finally
              {
                  if (!bolIsExistIData)
                  {
                      // After a rollback in the catch above, the flag is already false, so this
                      // block also runs Disconnect on the object that RollBackTransaction has just
                      // disconnected.
                      objIData.Disconnect();
                  }
              }
          }

          //Tải một đối tượng dựa vào thuộc tính khóa chính
          public EXM_QuestionBank Get(long? lngQuestionBankID)
          {
              // Loads into a fresh instance, so this object's own fields stay untouched. The
              // parameter shadows the field of the same name.
              EXM_QuestionBank cltEXM_QuestionBank = new EXM_QuestionBank();
              // Handing over the shared connection keeps the load inside the caller's transaction.
              if (bolIsExistIData)
                  cltEXM_QuestionBank.IDB = objIData;
              cltEXM_QuestionBank.QuestionBankID = lngQuestionBankID;
              if (cltEXM_QuestionBank.Get()) return cltEXM_QuestionBank;
              else
              {
                  objErrorException = cltEXM_QuestionBank.ErrorException;
                  // If the inner Get threw, its RollBackTransaction ended the transaction,
                  // disconnected it and cleared the inner flag. Clearing this flag too makes later
                  // calls here open their own connection. For example, after BeginTransaction, a
                  // Get(5) that throws leaves both instances in per-call mode, while not-found or
                  // a Parse failure leaves both flags true.
                  if (bolIsExistIData && !cltEXM_QuestionBank.bolIsExistIData)
                      bolIsExistIData = false;
                  return null;
              }
           }


          //Thực hiện một stored, kết quả trả về là số dòng tác động
          public bool ExecNonQuery(string storeName, params object[] pars)
          {
              // Returns true only when the procedure call completes. The affected-row count is not
              // passed back.
              if (!bolIsExistIData)
              {
                  objIData = JalvoZo.Data.CreateData();
              }
              try
              {
                  // The procedure name is used as given, and the same name appears in the logged
                  // error text.
                  objIData.CreateNewStoredProcedure(storeName);
                  // The whole pars array goes unchanged to a single AddParameter call.
                  objIData.AddParameter(pars);
                  objIData.ExecNonQuery();
                  return true;
              }
              catch (Exception ex)
              {
                  if (bolIsExistIData)
                  {
                      RollBackTransaction();
                  }
                  new SystemError(SystemConfig.ConnectionString,"Lỗi thực hiện store " + storeName + " trong EXM_QuestionBank",ex);
                  objErrorException = ex;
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

          //Thực hiện một stored, kết quả trả về là DataTable
          public System.Data.DataTable GetDataTable(string storeName, params object[] pars)
          {
              if (!bolIsExistIData)
              {
                  objIData = JalvoZo.Data.CreateData();
              }
              try
              {
                  objIData.CreateNewStoredProcedure(storeName);
                  objIData.AddParameter(pars);
                  // The table is built before finally runs, so in per-call mode the disconnect
                  // happens after it is filled. A null result means failure, and ErrorException
                  // holds the cause.
                  return objIData.ExecStoreToDataTable();
              }
              catch (Exception ex)
              {
                  if (bolIsExistIData)
                  {
                      RollBackTransaction();
                  }
                  new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong EXM_QuestionBank",ex);
                  objErrorException = ex;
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

          //Lấy tất cả phần tử
          public DataTable GetAll()
          {
            // No arguments follow the name, so pars arrives as an empty array.
            return GetDataTable("EXM_QuestionBank_GETALL");
          }
          //Tìm kiếm
          public DataTable Search(params object[] pars)
          {
            // The search arguments are forwarded unchanged to GetDataTable, with the same
            // null-on-failure result.
            return GetDataTable("EXM_QuestionBank_SEARCH", pars);
          }
          //Thêm
          public bool Add()
          {
              if (!bolIsExistIData)
              {
                  objIData = JalvoZo.Data.CreateData();
              }
              try
              {
                  objIData.CreateNewStoredProcedure("EXM_QuestionBank_ADD");
                  objIData.AddParameter(P_QuestionBankCode, strQuestionBankCode);
                  objIData.AddParameter(P_QuestionBankName, strQuestionBankName);
                  objIData.AddParameter(P_QuestionBankNameEn, strQuestionBankNameEn);
                  objIData.AddParameter(P_SubjectID, strSubjectID);
                  objIData.AddParameter(P_RequestQuestionCount, intRequestQuestionCount);
                  objIData.AddParameter(P_StartAt, dtmStartAt);
                  objIData.AddParameter(P_FinishAt, dtmFinishAt);
                  objIData.AddParameter(P_IsQuiz, bolIsQuiz);
                  objIData.AddParameter(P_IsEnglish, bolIsEnglish);
                  objIData.AddParameter(P_Description, strDescription);
                  objIData.AddParameter(P_IsDefault, bolIsDefault);
                  objIData.AddParameter(P_IsActived, bolIsActived);
                  objIData.AddParameter(P_OrderIndex, intOrderIndex);
                  // CreatedUser is sent here but CreatedDate is not, so after Add the in-memory
                  // CreatedDate keeps whatever it held before.
                  objIData.AddParameter(P_CreatedUser, strCreatedUser);
                  // The key is set only after the insert succeeds. If anything throws,
                  // QuestionBankID keeps its previous value.
                  lngQuestionBankID =Convert.ToInt64(objIData.ExecStoreToString());
                  return true;
              }
              catch (Exception ex)
              {
                  if (bolIsExistIData)
                  {
                      RollBackTransaction();
                  }
                  new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin EXM_QuestionBank",ex);
                  objErrorException = ex;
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
          
          //Cập nhật
          public bool Update()
          {
              if (!bolIsExistIData)
              {
                  objIData = JalvoZo.Data.CreateData();
              }
              try
              {
                  objIData.CreateNewStoredProcedure("EXM_QuestionBank_EDIT");
                  // The key must be set, for example by Get or Add, before calling this.
                  objIData.AddParameter(P_QuestionBankID, lngQuestionBankID);
                  objIData.AddParameter(P_QuestionBankCode, strQuestionBankCode);
                  objIData.AddParameter(P_QuestionBankName, strQuestionBankName);
                  objIData.AddParameter(P_QuestionBankNameEn, strQuestionBankNameEn);
                  objIData.AddParameter(P_SubjectID, strSubjectID);
                  objIData.AddParameter(P_RequestQuestionCount, intRequestQuestionCount);
                  objIData.AddParameter(P_StartAt, dtmStartAt);
                  objIData.AddParameter(P_FinishAt, dtmFinishAt);
                  objIData.AddParameter(P_IsQuiz, bolIsQuiz);
                  objIData.AddParameter(P_IsEnglish, bolIsEnglish);
                  objIData.AddParameter(P_Description, strDescription);
                  objIData.AddParameter(P_IsDefault, bolIsDefault);
                  objIData.AddParameter(P_IsActived, bolIsActived);
                  objIData.AddParameter(P_OrderIndex, intOrderIndex);
                  // UpdatedUser takes the place of CreatedUser, and neither date is sent, so the
                  // in-memory UpdatedDate is refreshed only by a later Get or Parse.
                  objIData.AddParameter(P_UpdatedUser, strUpdatedUser);
                  // Success means only that no exception occurred. A key that matches no row still
                  // returns true unless the procedure raises an error.
                  objIData.ExecNonQuery();
                  return true;
              }
              catch (Exception ex)
              {
                  if (bolIsExistIData)
                  {
                      RollBackTransaction();
                  }
                  new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin EXM_QuestionBank",ex);
                  objErrorException = ex;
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
          
          //Xóa
          public bool Delete()
          {
              if (!bolIsExistIData)
              {
                  objIData = JalvoZo.Data.CreateData();
              }
              try
              {
                  objIData.CreateNewStoredProcedure("EXM_QuestionBank_DELETE");
                  // Deletes by key alone, and the other fields of this instance keep their values
                  // after the call.
                  objIData.AddParameter(P_QuestionBankID, lngQuestionBankID);
                  objIData.ExecNonQuery();
                  return true;
              }
              catch (Exception ex)
              {
                  if (bolIsExistIData)
                  {
                      RollBackTransaction();
                  }
                  new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin EXM_QuestionBank",ex);
                  objErrorException = ex;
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
          //Xóa
          public bool Delete(long? lngQuestionBankID)
          {
            // The argument overwrites this instance's key, so a later Get or Update on the same
            // object targets this key.
            this.lngQuestionBankID = lngQuestionBankID;
            return Delete();
        }

          //Bắt đầu giao dịch
          public bool BeginTransaction()
          {
              // A new data object replaces objIData before Connect, even if one was already
              // assigned through IDB.
              objIData = JalvoZo.Data.CreateData();
              try
              {
                  objIData.Connect();
                  objIData.BeginTransaction(); 
                  // The flag is set only after both calls succeed. If Connect or BeginTransaction
                  // throws, it keeps its earlier value and, unlike the data methods, no
                  // SystemError is built.
                  bolIsExistIData = true;
                  return true;
              }
              catch (Exception ex)
              {
                  objErrorException = ex;
                  return false;
              }
          }
          //Chấp nhận giao dịch
          public void CommitTransaction()
          {
              // Needs a connection from BeginTransaction or IDB. An exception from the commit is
              // not caught here and leaves the flag true.
              objIData.CommitTransaction();
              objIData.Disconnect();

              bolIsExistIData = false;
          }
          //Hủy giao dịch
          public void RollBackTransaction()
          {
              // The catch blocks of Get, ExecNonQuery, GetDataTable, Add, Update and Delete call
              // this in shared mode, so one failing call undoes all work done on that connection
              // since BeginTransaction.
              objIData.RollBackTransaction();
              objIData.Disconnect();

              // With the flag cleared, the next call on this instance opens its own connection
              // again.
              bolIsExistIData = false;
          }


        #region Contructor
        /// <summary>
        /// Creates an empty object with every nullable field null and every flag false, and loads
        /// nothing.
        /// </summary>
        public EXM_QuestionBank()
          {
          }
          /// <summary>
          /// Loads the row immediately, but the constructor cannot report failure. Check
          /// ErrorException or the loaded fields afterwards, because a missing row leaves
          /// everything but the key at its default.
          /// </summary>
          public EXM_QuestionBank( long? lngQuestionBankID)
          {
              this.lngQuestionBankID = lngQuestionBankID;
              // Runs in per-call mode, since IDB cannot be assigned before the constructor body
              // runs.
              Get();
          }
        #endregion
          
    }
}
