/*
 * Maps one row of student date-checking data (year, semester, date, permission counts, six session
 * values and audit fields) to a set of stored procedures. The two Parse overloads fill the fields
 * from a reader or a DataRow, and the other methods send those fields as parameters to stored
 * procedures. All database work goes through objIData. bolIsExistIData decides whether each call
 * opens and disconnects its own connection or reuses one shared by a transaction or by the caller.
 * Inside try blocks, failures are caught, handed to SystemError and stored in ErrorException, and
 * the method returns false or null instead of throwing.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using JalvoZo;

namespace SimsObject
{
  public class SIM_DateChecking
  {
    /// <summary>
    /// Parameter names passed to AddParameter; the C_ constants below are the result column names
    /// that Parse reads.
    /// </summary>
    public const string P_DateCheckingID = "@DateCheckingID";
    public const string P_StudentID = "@StudentID";
    public const string P_YearID = "@YearID";
    public const string P_Semester = "@Semester";
    public const string P_Date = "@Date";
    public const string P_PermissionQuantity = "@PermissionQuantity";
    public const string P_NoPermissionQuantity = "@NoPermissionQuantity";
    public const string P_Session1 = "@Session1";
    public const string P_Session2 = "@Session2";
    public const string P_Session3 = "@Session3";
    public const string P_Session4 = "@Session4";
    public const string P_Session5 = "@Session5";
    public const string P_Session6 = "@Session6";
    public const string P_Description = "@Description";
    public const string P_CreatedDate = "@CreatedDate";
    public const string P_CreatedUser = "@CreatedUser";
    public const string P_UpdatedDate = "@UpdatedDate";
    public const string P_UpdatedUser = "@UpdatedUser";

    public const string C_DateCheckingID = "DateCheckingID";
    public const string C_StudentID = "StudentID";
    public const string C_YearID = "YearID";
    public const string C_Semester = "Semester";
    public const string C_Date = "Date";
    public const string C_PermissionQuantity = "PermissionQuantity";
    public const string C_NoPermissionQuantity = "NoPermissionQuantity";
    public const string C_Session1 = "Session1";
    public const string C_Session2 = "Session2";
    public const string C_Session3 = "Session3";
    public const string C_Session4 = "Session4";
    public const string C_Session5 = "Session5";
    public const string C_Session6 = "Session6";
    public const string C_Description = "Description";
    public const string C_CreatedDate = "CreatedDate";
    public const string C_CreatedUser = "CreatedUser";
    public const string C_UpdatedDate = "UpdatedDate";
    public const string C_UpdatedUser = "UpdatedUser";

    /// <summary>
    /// Backing fields for one row; null means the value was never set or loaded. Both Parse
    /// overloads skip DBNull columns and leave that field as it was, so reusing an instance can
    /// keep values from an earlier row.
    /// </summary>
    private long? lngDateCheckingID = null;
    private long? lngStudentID = null;
    private int? intYearID = null;
    private int? intSemester = null;
    private DateTime? dtmDate = null;
    private int? intPermissionQuantity = null;
    private int? intNoPermissionQuantity = null;
    private string strSession1 = null;
    private string strSession2 = null;
    private string strSession3 = null;
    private string strSession4 = null;
    private string strSession5 = null;
    private string strSession6 = null;
    private string strDescription = null;
    private DateTime? dtmCreatedDate = null;
    private string strCreatedUser = null;
    private DateTime? dtmUpdatedDate = null;
    private string strUpdatedUser = null;
    /// <summary>
    /// Shared connection wrapper. When bolIsExistIData is true, it came from the IDB setter or
    /// BeginTransaction, and methods neither create it nor disconnect it.
    /// </summary>
    private IData objIData = null;
    private bool bolIsExistIData = false;
    /// <summary>
    /// Holds the last caught exception. It is never cleared on success, so it only means something
    /// right after a call returns false or null.
    /// </summary>
    private Exception objErrorException = null;

    public long? DateCheckingID
    {
      get { return lngDateCheckingID; }
      set { lngDateCheckingID = value; }
    }

    public long? StudentID
    {
      get { return lngStudentID; }
      set { lngStudentID = value; }
    }

    public int? YearID
    {
      get { return intYearID; }
      set { intYearID = value; }
    }

    public int? Semester
    {
      get { return intSemester; }
      set { intSemester = value; }
    }

    public DateTime? Date
    {
      get { return dtmDate; }
      set { dtmDate = value; }
    }

    public int? PermissionQuantity
    {
      get { return intPermissionQuantity; }
      set { intPermissionQuantity = value; }
    }

    public int? NoPermissionQuantity
    {
      get { return intNoPermissionQuantity; }
      set { intNoPermissionQuantity = value; }
    }

    public string Session1
    {
      get { return strSession1; }
      set { strSession1 = value; }
    }

    public string Session2
    {
      get { return strSession2; }
      set { strSession2 = value; }
    }

    public string Session3
    {
      get { return strSession3; }
      set { strSession3 = value; }
    }

    public string Session4
    {
      get { return strSession4; }
      set { strSession4 = value; }
    }

    public string Session5
    {
      get { return strSession5; }
      set { strSession5 = value; }
    }

    public string Session6
    {
      get { return strSession6; }
      set { strSession6 = value; }
    }

    public string Description
    {
      get { return strDescription; }
      set { strDescription = value; }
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

    /// <summary>
    /// Assigning a non-null IData makes every later call reuse it without disconnecting, and any
    /// failure then rolls back that IData's transaction. Assigning null brings back per-call
    /// connections.
    /// </summary>
    public IData IDB
    {
      get { return objIData; }
      set
      {
        objIData = value;
        bolIsExistIData = value != null;
      }
    }

    public Exception ErrorException
    {
      get { return objErrorException; }
      set { objErrorException = value; }
    }

    public SIM_DateChecking()
    {
    }

    /// <summary>
    /// Loads the row at once, but the bool from Get is discarded. If no row matches, every field
    /// except DateCheckingID stays null, which is the only way a caller can tell.
    /// </summary>
    public SIM_DateChecking(System.Nullable<long> lngDateCheckingID)
    {
      this.lngDateCheckingID = lngDateCheckingID;
      Get();
    }

    /// <summary>
    /// Walks only the columns actually present in the result, so a partial select works and unknown
    /// columns are ignored. A conversion error returns false, and any fields assigned before it
    /// keep their new values.
    /// </summary>
    public bool Parse(IDataReader reader)
    {
      try
      {
        for (int i = 0; i < reader.FieldCount; i++)
        {
          // Upper-casing both sides makes the match case-insensitive; a column named
          // "datecheckingid" still matches C_DateCheckingID. The value is then fetched through the
          // reader's name indexer.
          string strName = reader.GetName(i).ToUpper();
          if (strName.Equals(C_DateCheckingID.ToUpper()))
          {
            if (!(reader[C_DateCheckingID] is DBNull)) lngDateCheckingID = Convert.ToInt64(reader[C_DateCheckingID]);
          }
          else if (strName.Equals(C_StudentID.ToUpper()))
          {
            if (!(reader[C_StudentID] is DBNull)) lngStudentID = Convert.ToInt64(reader[C_StudentID]);
          }
          else if (strName.Equals(C_YearID.ToUpper()))
          {
            if (!(reader[C_YearID] is DBNull)) intYearID = Convert.ToInt32(reader[C_YearID]);
          }
          else if (strName.Equals(C_Semester.ToUpper()))
          {
            if (!(reader[C_Semester] is DBNull)) intSemester = Convert.ToInt32(reader[C_Semester]);
          }
          else if (strName.Equals(C_Date.ToUpper()))
          {
            if (!(reader[C_Date] is DBNull)) dtmDate = Convert.ToDateTime(reader[C_Date]);
          }
          else if (strName.Equals(C_PermissionQuantity.ToUpper()))
          {
            if (!(reader[C_PermissionQuantity] is DBNull)) intPermissionQuantity = Convert.ToInt32(reader[C_PermissionQuantity]);
          }
          else if (strName.Equals(C_NoPermissionQuantity.ToUpper()))
          {
            if (!(reader[C_NoPermissionQuantity] is DBNull)) intNoPermissionQuantity = Convert.ToInt32(reader[C_NoPermissionQuantity]);
          }
          else if (strName.Equals(C_Session1.ToUpper()))
          {
            if (!(reader[C_Session1] is DBNull)) strSession1 = Convert.ToString(reader[C_Session1]);
          }
          else if (strName.Equals(C_Session2.ToUpper()))
          {
            if (!(reader[C_Session2] is DBNull)) strSession2 = Convert.ToString(reader[C_Session2]);
          }
          else if (strName.Equals(C_Session3.ToUpper()))
          {
            if (!(reader[C_Session3] is DBNull)) strSession3 = Convert.ToString(reader[C_Session3]);
          }
          else if (strName.Equals(C_Session4.ToUpper()))
          {
            if (!(reader[C_Session4] is DBNull)) strSession4 = Convert.ToString(reader[C_Session4]);
          }
          else if (strName.Equals(C_Session5.ToUpper()))
          {
            if (!(reader[C_Session5] is DBNull)) strSession5 = Convert.ToString(reader[C_Session5]);
          }
          else if (strName.Equals(C_Session6.ToUpper()))
          {
            if (!(reader[C_Session6] is DBNull)) strSession6 = Convert.ToString(reader[C_Session6]);
          }
          else if (strName.Equals(C_Description.ToUpper()))
          {
            if (!(reader[C_Description] is DBNull)) strDescription = Convert.ToString(reader[C_Description]);
          }
          else if (strName.Equals(C_CreatedDate.ToUpper()))
          {
            if (!(reader[C_CreatedDate] is DBNull)) dtmCreatedDate = Convert.ToDateTime(reader[C_CreatedDate]);
          }
          else if (strName.Equals(C_CreatedUser.ToUpper()))
          {
            if (!(reader[C_CreatedUser] is DBNull)) strCreatedUser = Convert.ToString(reader[C_CreatedUser]);
          }
          else if (strName.Equals(C_UpdatedDate.ToUpper()))
          {
            if (!(reader[C_UpdatedDate] is DBNull)) dtmUpdatedDate = Convert.ToDateTime(reader[C_UpdatedDate]);
          }
          else if (strName.Equals(C_UpdatedUser.ToUpper()))
          {
            if (!(reader[C_UpdatedUser] is DBNull)) strUpdatedUser = Convert.ToString(reader[C_UpdatedUser]);
          }
        }
        return true;
      }
      catch (Exception ex)
      {
        // A SystemError is built from the connection string, a message and the exception, and the
        // instance is not kept; after that the exception is stored and false is returned.
        new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong SIM_DateChecking", ex);
        objErrorException = ex;
        return false;
      }
    }

    /// <summary>
    /// Unlike the reader overload, this reads every column by name, so the table must contain all
    /// eighteen columns. A missing column throws inside the try and returns false, with the fields
    /// read before it already filled.
    /// </summary>
    public bool Parse(DataRow drw)
    {
      try
      {
        object objValue = drw[C_DateCheckingID];
        if (!(objValue is DBNull)) lngDateCheckingID = Convert.ToInt64(objValue);
        objValue = drw[C_StudentID];
        if (!(objValue is DBNull)) lngStudentID = Convert.ToInt64(objValue);
        objValue = drw[C_YearID];
        if (!(objValue is DBNull)) intYearID = Convert.ToInt32(objValue);
        objValue = drw[C_Semester];
        if (!(objValue is DBNull)) intSemester = Convert.ToInt32(objValue);
        objValue = drw[C_Date];
        if (!(objValue is DBNull)) dtmDate = Convert.ToDateTime(objValue);
        objValue = drw[C_PermissionQuantity];
        if (!(objValue is DBNull)) intPermissionQuantity = Convert.ToInt32(objValue);
        objValue = drw[C_NoPermissionQuantity];
        if (!(objValue is DBNull)) intNoPermissionQuantity = Convert.ToInt32(objValue);
        objValue = drw[C_Session1];
        if (!(objValue is DBNull)) strSession1 = Convert.ToString(objValue);
        objValue = drw[C_Session2];
        if (!(objValue is DBNull)) strSession2 = Convert.ToString(objValue);
        objValue = drw[C_Session3];
        if (!(objValue is DBNull)) strSession3 = Convert.ToString(objValue);
        objValue = drw[C_Session4];
        if (!(objValue is DBNull)) strSession4 = Convert.ToString(objValue);
        objValue = drw[C_Session5];
        if (!(objValue is DBNull)) strSession5 = Convert.ToString(objValue);
        objValue = drw[C_Session6];
        if (!(objValue is DBNull)) strSession6 = Convert.ToString(objValue);
        objValue = drw[C_Description];
        if (!(objValue is DBNull)) strDescription = Convert.ToString(objValue);
        objValue = drw[C_CreatedDate];
        if (!(objValue is DBNull)) dtmCreatedDate = Convert.ToDateTime(objValue);
        objValue = drw[C_CreatedUser];
        if (!(objValue is DBNull)) strCreatedUser = Convert.ToString(objValue);
        objValue = drw[C_UpdatedDate];
        if (!(objValue is DBNull)) dtmUpdatedDate = Convert.ToDateTime(objValue);
        objValue = drw[C_UpdatedUser];
        if (!(objValue is DBNull)) strUpdatedUser = Convert.ToString(objValue);
        return true;
      }
      catch (Exception ex)
      {
        new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong SIM_DateChecking", ex);
        objErrorException = ex;
        return false;
      }
    }

    /// <summary>
    /// Needs DateCheckingID set first. Read() &amp;&amp; Parse short-circuits: when the procedure
    /// returns no row, Parse is never called, the fields stay unchanged, the result is false and
    /// ErrorException is not set.
    /// </summary>
    public bool Get()
    {
      if (!bolIsExistIData)
        objIData = JalvoZo.Data.CreateData();
      try
      {
        objIData.CreateNewStoredProcedure("SIM_DateChecking_GET");
        objIData.AddParameter(P_DateCheckingID, lngDateCheckingID);
        IDataReader reader = objIData.ExecStoreToDataReader();
        bool bolResult = reader.Read() && Parse(reader);
        // The reader is closed before the finally block disconnects a connection this call opened.
        reader.Close();
        return bolResult;
      }
      catch (Exception ex)
      {
        // In shared mode the whole transaction is rolled back, and RollBackTransaction disconnects
        // and clears bolIsExistIData. The finally block below then sees the flag false and
        // disconnects again.
        if (bolIsExistIData)
          RollBackTransaction();
        new SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin SIM_DateChecking", ex);
        objErrorException = ex;
        return false;
      }
      finally
      {
        // Disconnects only a connection this call created; a shared IData stays open for the calls
        // that follow.
        if (!bolIsExistIData)
          objIData.Disconnect();
      }
    }

    /// <summary>
    /// Returns a new instance instead of filling this one. The new instance shares this object's
    /// IData when one is active, so the read joins the same transaction.
    /// </summary>
    public SIM_DateChecking Get(long? lngDateCheckingID)
    {
      SIM_DateChecking objDateChecking = new SIM_DateChecking();
      if (bolIsExistIData)
        objDateChecking.IDB = objIData;
      objDateChecking.DateCheckingID = lngDateCheckingID;
      if (objDateChecking.Get())
        return objDateChecking;
      // May copy a null exception when the row simply was not found, because Get then sets no
      // error.
      objErrorException = objDateChecking.ErrorException;
      // If the child's failed Get rolled back the shared transaction, the child's flag is false.
      // Copying that here stops this object from still treating the rolled-back connection as
      // active. A plain "not found" leaves the flag as it was.
      bolIsExistIData = bolIsExistIData && objDateChecking.bolIsExistIData;
      return null;
    }

    /// <summary>
    /// Runs any named procedure with no result set. pars goes to AddParameter unchanged, so its
    /// expected layout is set by IData, not here.
    /// </summary>
    public bool ExecNonQuery(string storeName, params object[] pars)
    {
      if (!bolIsExistIData)
        objIData = JalvoZo.Data.CreateData();
      try
      {
        objIData.CreateNewStoredProcedure(storeName);
        objIData.AddParameter(pars);
        objIData.ExecNonQuery();
        return true;
      }
      catch (Exception ex)
      {
        if (bolIsExistIData)
          RollBackTransaction();
        new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SIM_DateChecking", ex);
        objErrorException = ex;
        return false;
      }
      finally
      {
        if (!bolIsExistIData)
          objIData.Disconnect();
      }
    }

    /// <summary>
    /// Returns null on failure, which lets callers tell an error apart from an empty table. In
    /// per-call mode the table is returned before the finally block disconnects.
    /// </summary>
    public DataTable GetDataTable(string storeName, params object[] pars)
    {
      if (!bolIsExistIData)
        objIData = JalvoZo.Data.CreateData();
      try
      {
        objIData.CreateNewStoredProcedure(storeName);
        objIData.AddParameter(pars);
        return objIData.ExecStoreToDataTable();
      }
      catch (Exception ex)
      {
        if (bolIsExistIData)
          RollBackTransaction();
        new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SIM_DateChecking", ex);
        objErrorException = ex;
        return null;
      }
      finally
      {
        if (!bolIsExistIData)
          objIData.Disconnect();
      }
    }

    public DataTable GetAll()
    {
      // An empty array, so the procedure gets no parameters.
      return GetDataTable("SIM_DateChecking_GETALL", new object[0]);
    }

    public DataTable Search(params object[] pars)
    {
      return GetDataTable("SIM_DateChecking_SEARCH", pars);
    }

    /// <summary>
    /// DateCheckingID is not sent. The new key comes from the procedure's single text result
    /// through Convert.ToInt64. If that text is not a number, the exception is caught like any
    /// other failure: the key stays unchanged, and in shared mode the insert is rolled back.
    /// CreatedDate, UpdatedDate and UpdatedUser are not passed.
    /// </summary>
    public bool Add()
    {
      if (!bolIsExistIData)
        objIData = JalvoZo.Data.CreateData();
      try
      {
        objIData.CreateNewStoredProcedure("SIM_DateChecking_ADD");
        objIData.AddParameter(P_StudentID, lngStudentID);
        objIData.AddParameter(P_YearID, intYearID);
        objIData.AddParameter(P_Semester, intSemester);
        objIData.AddParameter(P_Date, dtmDate);
        objIData.AddParameter(P_PermissionQuantity, intPermissionQuantity);
        objIData.AddParameter(P_NoPermissionQuantity, intNoPermissionQuantity);
        objIData.AddParameter(P_Session1, strSession1);
        objIData.AddParameter(P_Session2, strSession2);
        objIData.AddParameter(P_Session3, strSession3);
        objIData.AddParameter(P_Session4, strSession4);
        objIData.AddParameter(P_Session5, strSession5);
        objIData.AddParameter(P_Session6, strSession6);
        objIData.AddParameter(P_Description, strDescription);
        objIData.AddParameter(P_CreatedUser, strCreatedUser);

        lngDateCheckingID = Convert.ToInt64(objIData.ExecStoreToString());
        return true;
      }
      catch (Exception ex)
      {
        if (bolIsExistIData)
          RollBackTransaction();
        new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin SIM_DateChecking", ex);
        objErrorException = ex;
        return false;
      }
      finally
      {
        if (!bolIsExistIData)
          objIData.Disconnect();
      }
    }

    /// <summary>
    /// Identifies the row by DateCheckingID and overwrites every editable field, including ones
    /// still null. CreatedUser and both dates are not sent; only UpdatedUser records who edited.
    /// </summary>
    public bool Update()
    {
      if (!bolIsExistIData)
        objIData = JalvoZo.Data.CreateData();
      try
      {
        objIData.CreateNewStoredProcedure("SIM_DateChecking_EDIT");
        objIData.AddParameter(P_DateCheckingID, lngDateCheckingID);
        objIData.AddParameter(P_StudentID, lngStudentID);
        objIData.AddParameter(P_YearID, intYearID);
        objIData.AddParameter(P_Semester, intSemester);
        objIData.AddParameter(P_Date, dtmDate);
        objIData.AddParameter(P_PermissionQuantity, intPermissionQuantity);
        objIData.AddParameter(P_NoPermissionQuantity, intNoPermissionQuantity);
        objIData.AddParameter(P_Session1, strSession1);
        objIData.AddParameter(P_Session2, strSession2);
        objIData.AddParameter(P_Session3, strSession3);
        objIData.AddParameter(P_Session4, strSession4);
        objIData.AddParameter(P_Session5, strSession5);
        objIData.AddParameter(P_Session6, strSession6);
        objIData.AddParameter(P_Description, strDescription);
        objIData.AddParameter(P_UpdatedUser, strUpdatedUser);

        objIData.ExecNonQuery();
        return true;
      }
      catch (Exception ex)
      {
        if (bolIsExistIData)
          RollBackTransaction();
        new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin SIM_DateChecking", ex);
        objErrorException = ex;
        return false;
      }
      finally
      {
        if (!bolIsExistIData)
          objIData.Disconnect();
      }
    }

    /// <summary>
    /// Deletes by the current DateCheckingID; the loaded fields are kept afterwards.
    /// </summary>
    public bool Delete()
    {
      if (!bolIsExistIData)
        objIData = JalvoZo.Data.CreateData();
      try
      {
        objIData.CreateNewStoredProcedure("SIM_DateChecking_DELETE");
        objIData.AddParameter(P_DateCheckingID, lngDateCheckingID);

        objIData.ExecNonQuery();
        return true;
      }
      catch (Exception ex)
      {
        if (bolIsExistIData)
          RollBackTransaction();
        new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin SIM_DateChecking", ex);
        objErrorException = ex;
        return false;
      }
      finally
      {
        if (!bolIsExistIData)
          objIData.Disconnect();
      }
    }

    /// <summary>
    /// Overwrites this instance's DateCheckingID before deleting, so the object then points at the
    /// deleted key.
    /// </summary>
    public bool Delete(long? lngDateCheckingID)
    {
      this.lngDateCheckingID = lngDateCheckingID;
      return Delete();
    }

    /// <summary>
    /// Always creates a fresh IData, replacing any existing one. The flag is set only after both
    /// Connect and BeginTransaction succeed. A failure here is stored in ErrorException but, unlike
    /// the other methods, not passed to SystemError. Typical order: BeginTransaction, then Add,
    /// Update or Delete calls that each return true, then CommitTransaction. After a false result
    /// the transaction is already rolled back and disconnected, so the caller should not commit.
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
      catch (Exception ex)
      {
        objErrorException = ex;
        return false;
      }
    }

    /// <summary>
    /// No try block, so errors reach the caller. Calling this without a successful BeginTransaction
    /// or IDB assignment leaves objIData null or unconnected. Clearing the flag sends later calls
    /// back to per-call connections.
    /// </summary>
    public void CommitTransaction()
    {
      objIData.CommitTransaction();
      objIData.Disconnect();
      bolIsExistIData = false;
    }

    /// <summary>
    /// Also called from every catch block in shared mode. It resets the flag the same way as
    /// CommitTransaction, which ends shared mode for this instance.
    /// </summary>
    public void RollBackTransaction()
    {
      objIData.RollBackTransaction();
      objIData.Disconnect();
      bolIsExistIData = false;
    }

    /// <summary>
    /// The bracketed procedure name is passed as written; conditions go to GetDataTable unchanged.
    /// </summary>
    public System.Data.DataTable DateCheckingStatistic(params object[] conditions)
    {
      return GetDataTable("[SIM_DateChecking_Statistic]", conditions);
    }

    /// <summary>
    /// Same pattern as DateCheckingStatistic with a different procedure; returns null on failure.
    /// </summary>
    public System.Data.DataTable SessionCheckingStatistic(params object[] conditions)
    {
      return GetDataTable("[SIM_DateChecking_SessionCheckingStatistic]", conditions);
    }

    /// <summary>
    /// Passes the conditions straight through and returns null on failure.
    /// </summary>
    public DataTable SearchForSessionChecking(params object[] conditions)
    {
      return GetDataTable("SIM_DateChecking_SearchForSessionChecking", conditions);
    }

    /// <summary>
    /// Same pass-through; the conditions and the returned columns are set by the procedure.
    /// </summary>
    public DataTable SearchForDateCheckingMulti(params object[] conditions)
    {
      return GetDataTable("SIM_DateChecking_SearchForDateCheckingMulti", conditions);
    }

    /// <summary>
    /// Finds the target by StudentID, Semester, YearID and Date instead of DateCheckingID, so those
    /// four must be set. Only the six session values and UpdatedUser are sent; permission counts
    /// and Description are left to the procedure.
    /// </summary>
    public bool SessionCheckingEdit()
    {
      if (!bolIsExistIData)
        objIData = JalvoZo.Data.CreateData();
      try
      {
        objIData.CreateNewStoredProcedure("SIM_DateChecking_SessionChecking_Edit");
        objIData.AddParameter(P_StudentID, lngStudentID);
        objIData.AddParameter(P_Semester, intSemester);
        objIData.AddParameter(P_YearID, intYearID);
        objIData.AddParameter(P_Date, dtmDate);
        objIData.AddParameter(P_Session1, strSession1);
        objIData.AddParameter(P_Session2, strSession2);
        objIData.AddParameter(P_Session3, strSession3);
        objIData.AddParameter(P_Session4, strSession4);
        objIData.AddParameter(P_Session5, strSession5);
        objIData.AddParameter(P_Session6, strSession6);
        objIData.AddParameter(P_UpdatedUser, strUpdatedUser);

        objIData.ExecNonQuery();
        return true;
      }
      catch (Exception ex)
      {
        if (bolIsExistIData)
          RollBackTransaction();
        new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin SIM_DateChecking", ex);
        objErrorException = ex;
        return false;
      }
      finally
      {
        if (!bolIsExistIData)
          objIData.Disconnect();
      }
    }

    /// <summary>
    /// Uses the same four-field key as SessionCheckingEdit but sends only the two permission counts
    /// and UpdatedUser. Session values are not passed, so this and SessionCheckingEdit each update
    /// a separate group of fields.
    /// </summary>
    public bool DateCheckingMultiEdit()
    {
      if (!bolIsExistIData)
        objIData = JalvoZo.Data.CreateData();
      try
      {
        objIData.CreateNewStoredProcedure("SIM_DateChecking_DateCheckingMulti_Edit");
        objIData.AddParameter(P_StudentID, lngStudentID);
        objIData.AddParameter(P_Semester, intSemester);
        objIData.AddParameter(P_YearID, intYearID);
        objIData.AddParameter(P_Date, dtmDate);
        objIData.AddParameter(P_PermissionQuantity, intPermissionQuantity);
        objIData.AddParameter(P_NoPermissionQuantity, intNoPermissionQuantity);
        objIData.AddParameter(P_UpdatedUser, strUpdatedUser);

        objIData.ExecNonQuery();
        return true;
      }
      catch (Exception ex)
      {
        if (bolIsExistIData)
          RollBackTransaction();
        new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin SIM_DateChecking", ex);
        objErrorException = ex;
        return false;
      }
      finally
      {
        if (!bolIsExistIData)
          objIData.Disconnect();
      }
    }

  }
}
