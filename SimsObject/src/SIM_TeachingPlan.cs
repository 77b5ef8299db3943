//created by Sims application
using System;
using System.Data;
using JalvoZo;
namespace SimsObject
{
  /// <summary>
  /// Holds one teaching-plan row keyed by year, semester and teacher ID, and moves it to and from
  /// the database through stored procedures. Each data method runs in one of two modes set by
  /// bolIsExistIData. In standalone mode it opens a fresh IData and disconnects it in finally. In
  /// shared mode it reuses the objIData set by BeginTransaction or IDB and leaves it open. Failures
  /// never reach the caller as exceptions; they return false or null and leave the exception in
  /// ErrorException.
  /// </summary>
  public class SIM_TeachingPlan
  {
    #region Const
    /// <summary>
    /// Parameter names sent to the stored procedures; the C_ constants below are the matching
    /// result column names that both Parse overloads read.
    /// </summary>
    public const string P_YearID = "@YearID";

    public const string P_Semester = "@Semester";

    public const string P_TeacherID = "@TeacherID";

    public const string P_RatioPositionListID = "@RatioPositionListID";

    public const string P_StandardQuantity = "@StandardQuantity";

    public const string P_RealStandardQuantity = "@RealStandardQuantity";

    public const string P_CreatedUser = "@CreatedUser";

    public const string P_CreatedDate = "@CreatedDate";

    public const string P_UpdatedUser = "@UpdatedUser";

    public const string P_UpdatedDate = "@UpdatedDate";

    public const string C_YearID = "YearID";

    public const string C_Semester = "Semester";

    public const string C_TeacherID = "TeacherID";

    public const string C_RatioPositionListID = "RatioPositionListID";

    public const string C_StandardQuantity = "StandardQuantity";

    public const string C_RealStandardQuantity = "RealStandardQuantity";

    public const string C_CreatedUser = "CreatedUser";

    public const string C_CreatedDate = "CreatedDate";

    public const string C_UpdatedUser = "UpdatedUser";

    public const string C_UpdatedDate = "UpdatedDate";

    #endregion

    #region Private members

    private int? intYearID = null;

    private int? intSemester = null;

    private string strTeacherID = null;

    private string strRatioPositionListID = null;

    private double? dblStandardQuantity = null;

    private double? dblRealStandardQuantity = null;

    private string strCreatedUser = null;

    private DateTime? dtmCreatedDate = null;

    private string strUpdatedUser = null;

    private DateTime? dtmUpdatedDate = null;


    /// <summary>
    /// Connection for the current call; in standalone mode it is replaced on every call, so it only
    /// stays meaningful between calls while a transaction or an IDB assignment is in force.
    /// </summary>
    private IData objIData = null;
    /// <summary>
    /// True while objIData is shared across calls. BeginTransaction or a non-null IDB sets it;
    /// CommitTransaction, RollBackTransaction, a null IDB or any failing data call in shared mode
    /// clears it, because that call's catch rolls back.
    /// </summary>
    private bool bolIsExistIData = false;

    /// <summary>
    /// Last caught exception; no successful call resets it, so an old value can remain after a
    /// later success.
    /// </summary>
    private Exception objErrorException = null;
    #endregion

    #region DeleteList
    /// <summary>
    /// Xoa list
    /// </summary>
    /// <param name="listTeacherID">danh sach kieu Id, cachs nhau boi dau ,</param>
    /// <returns>true/false</returns>
    public bool DeleteList(string listTeacherID, int yearID, int semester)
    {
      // Deletes the rows for one year and semester whose teacher IDs appear in listTeacherID,
      // which is passed unchanged as one string parameter; yearID and semester are non-nullable
      // here, unlike the key fields used by Delete.
      if (!bolIsExistIData) objIData = Data.CreateData();
      try
      {
        objIData.CreateNewStoredProcedure("SIM_TeachingPlan_DeleteList");

        objIData.AddParameter(P_YearID, yearID);

        objIData.AddParameter(P_Semester, semester);

        objIData.AddParameter("@ListTeacherID", listTeacherID);

        objIData.ExecNonQuery();
        return true;
      }
      catch (Exception ex)
      {
        // In shared mode a failure rolls back and ends the whole transaction, so earlier work done
        // through the same IData is undone and later calls fall back to standalone connections.
        if (bolIsExistIData) RollBackTransaction();
        new JalvoZo.SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin SIM_TeachingPlan", ex);
        objErrorException = ex;
        return false;
      }
      finally
      {
        // Only standalone connections are closed here; a shared one stays open for the caller to
        // commit or roll back.
        if (!bolIsExistIData) objIData.Disconnect();
      }
    }
    #endregion

    #region Public properties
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

    public string TeacherID
    {
      get { return strTeacherID; }
      set { strTeacherID = value; }
    }

    public string RatioPositionListID
    {
      get { return strRatioPositionListID; }
      set { strRatioPositionListID = value; }
    }

    public double? StandardQuantity
    {
      get { return dblStandardQuantity; }
      set { dblStandardQuantity = value; }
    }

    public double? RealStandardQuantity
    {
      get { return dblRealStandardQuantity; }
      set { dblRealStandardQuantity = value; }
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

    public string UpdatedUser
    {
      get { return strUpdatedUser; }
      set { strUpdatedUser = value; }
    }

    public DateTime? UpdatedDate
    {
      get { return dtmUpdatedDate; }
      set { dtmUpdatedDate = value; }
    }

    public IData IDB
    {
      get { return objIData; }
      // Assigning an IData from another object, for example one that called BeginTransaction,
      // enlists this object in that transaction; assigning null returns to standalone mode. A
      // commit or rollback on this object still disconnects the shared IData.
      set { objIData = value; if (value == null) { bolIsExistIData = false; } else { bolIsExistIData = true; } }
    }

    public Exception ErrorException
    {
      get { return objErrorException; }
      set { objErrorException = value; }
    }
    #endregion

    #region Constructors
    public SIM_TeachingPlan() { }

    public SIM_TeachingPlan(int? intYearID, int? intSemester, string strTeacherID)
    {
      this.intYearID = intYearID;
      this.intSemester = intSemester;
      this.strTeacherID = strTeacherID;
      // Loads the row at once and discards the bool from Get, so a caller must check
      // ErrorException or the fields to tell whether a row was found; a missing row leaves the
      // other fields null and ErrorException null.
      Get();
    }
    #endregion

    #region Set data from IDataReader and DataRow

    /// <summary>
    /// Set dữ liệu từ IDataReader
    /// </summary>
    /// <param name="reader"></param>
    public bool Parse(IDataReader reader)
    {
      try
      {
        // Visits each column of the current record once and compares its name with each known
        // column, ignoring case. For example, a reader with columns "yearid" and "TEACHERID" sets
        // only intYearID and strTeacherID. Unknown columns are skipped and absent ones leave their
        // fields unchanged.
        for (int i = 0; i <= reader.FieldCount-1; i++)
        {
          // A DBNull value is skipped rather than written as null, so the field keeps whatever it
          // held before this Parse.
          if (reader.GetName(i).ToUpper().Equals(C_YearID.ToUpper()) && !Convert.IsDBNull(reader[C_YearID])) intYearID = Convert.ToInt32(reader[C_YearID]);

          if (reader.GetName(i).ToUpper().Equals(C_Semester.ToUpper()) && !Convert.IsDBNull(reader[C_Semester])) intSemester = Convert.ToInt32(reader[C_Semester]);

          if (reader.GetName(i).ToUpper().Equals(C_TeacherID.ToUpper()) && !Convert.IsDBNull(reader[C_TeacherID])) strTeacherID = Convert.ToString(reader[C_TeacherID]);

          if (reader.GetName(i).ToUpper().Equals(C_RatioPositionListID.ToUpper()) && !Convert.IsDBNull(reader[C_RatioPositionListID])) strRatioPositionListID = Convert.ToString(reader[C_RatioPositionListID]);

          // The (double) cast unboxes, so it succeeds only when the provider returns a boxed
          // double; any other numeric type throws InvalidCastException, and Parse returns false
          // keeping the fields read so far.
          if (reader.GetName(i).ToUpper().Equals(C_StandardQuantity.ToUpper()) && !Convert.IsDBNull(reader[C_StandardQuantity])) dblStandardQuantity = (double)reader[C_StandardQuantity];

          if (reader.GetName(i).ToUpper().Equals(C_RealStandardQuantity.ToUpper()) && !Convert.IsDBNull(reader[C_RealStandardQuantity])) dblRealStandardQuantity = (double)reader[C_RealStandardQuantity];

          if (reader.GetName(i).ToUpper().Equals(C_CreatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedUser])) strCreatedUser = Convert.ToString(reader[C_CreatedUser]);

          if (reader.GetName(i).ToUpper().Equals(C_CreatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedDate])) dtmCreatedDate = Convert.ToDateTime(reader[C_CreatedDate]);

          if (reader.GetName(i).ToUpper().Equals(C_UpdatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedUser])) strUpdatedUser = Convert.ToString(reader[C_UpdatedUser]);

          if (reader.GetName(i).ToUpper().Equals(C_UpdatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedDate])) dtmUpdatedDate = Convert.ToDateTime(reader[C_UpdatedDate]);

        }
        return true;
      }
      catch(System.Exception ex)
      {
        new JalvoZo.SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong SIM_TeachingPlan", ex);
        objErrorException = ex;
        return false;
      }
    }

    /// <summary>
    /// Set dữ liệu từ DataRow
    /// </summary>
    /// <param name="drw"></param>
    public bool Parse(DataRow drw)
    {
      try
      {
        // Unlike the reader overload, every column is indexed directly, so a DataRow whose table
        // lacks any of the ten columns throws; Parse then returns false after setting the columns
        // read before it.
        if (!Convert.IsDBNull(drw[C_YearID])) intYearID = Convert.ToInt32(drw[C_YearID]);

        if (!Convert.IsDBNull(drw[C_Semester])) intSemester = Convert.ToInt32(drw[C_Semester]);

        if (!Convert.IsDBNull(drw[C_TeacherID])) strTeacherID = Convert.ToString(drw[C_TeacherID]);

        if (!Convert.IsDBNull(drw[C_RatioPositionListID])) strRatioPositionListID = Convert.ToString(drw[C_RatioPositionListID]);

        // Same unboxing rule as the reader overload: the cell must hold a double.
        if (!Convert.IsDBNull(drw[C_StandardQuantity])) dblStandardQuantity = (double)drw[C_StandardQuantity];

        if (!Convert.IsDBNull(drw[C_RealStandardQuantity])) dblRealStandardQuantity = (double)drw[C_RealStandardQuantity];

        if (!Convert.IsDBNull(drw[C_CreatedUser])) strCreatedUser = Convert.ToString(drw[C_CreatedUser]);

        if (!Convert.IsDBNull(drw[C_CreatedDate])) dtmCreatedDate = Convert.ToDateTime(drw[C_CreatedDate]);

        if (!Convert.IsDBNull(drw[C_UpdatedUser])) strUpdatedUser = Convert.ToString(drw[C_UpdatedUser]);

        if (!Convert.IsDBNull(drw[C_UpdatedDate])) dtmUpdatedDate = Convert.ToDateTime(drw[C_UpdatedDate]);

        return true;
      }
      catch(System.Exception ex)
      {
        new JalvoZo.SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong SIM_TeachingPlan", ex);
        objErrorException = ex;
        return false;
      }
    }

    #endregion

    #region Data Access

    #region Get SIM_TeachingPlan
    /// <summary>
    /// Lay thong tin cua 1 record trong SIM_TeachingPlan
    /// </summary>
    /// <returns>true/false</returns>
    public bool Get()
    {
      // Uses the current intYearID, intSemester and strTeacherID as the key and reads only the
      // first row returned; true only when a row is read and Parse succeeds.
      if (!bolIsExistIData) objIData = Data.CreateData();
      try
      {
        objIData.CreateNewStoredProcedure("SIM_TeachingPlan_GET");

        objIData.AddParameter(P_YearID, intYearID);

        objIData.AddParameter(P_Semester, intSemester);

        objIData.AddParameter(P_TeacherID, strTeacherID);

        IDataReader reader = objIData.ExecStoreToDataReader();
        if (reader.Read())
        {
          // A failed Parse falls through to the close below and returns false, with ErrorException
          // set by Parse.
          if (Parse(reader)) { reader.Close(); return true; }
        }
        reader.Close();
        // No row gives false with ErrorException unchanged, which is how a missing record differs
        // from a database error.
        return false;
      }
      catch (Exception ex)
      {
        if (bolIsExistIData) RollBackTransaction();
        new JalvoZo.SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin SIM_TeachingPlan", ex);
        objErrorException = ex;
        return false;
      }
      finally
      {
        if (!bolIsExistIData) objIData.Disconnect();
      }
    }

    /// <summary>
    /// Lay thong tin cua 1 record trong SIM_TeachingPlan
    /// </summary>
    /// <returns>Object SIM_TeachingPlan</returns>
    public SIM_TeachingPlan Get(int? intYearID, int? intSemester, string strTeacherID)
    {
      // Loads into a new instance so this object's fields stay untouched; the IData is passed on
      // only in shared mode, so the read joins the open transaction.
      SIM_TeachingPlan objSIM_TeachingPlan = new SIM_TeachingPlan();
      if (bolIsExistIData) objSIM_TeachingPlan.IDB = objIData;
      objSIM_TeachingPlan.YearID = intYearID;
      objSIM_TeachingPlan.Semester = intSemester;
      objSIM_TeachingPlan.TeacherID = strTeacherID;
      if (objSIM_TeachingPlan.Get()) return objSIM_TeachingPlan;
      else
      {
        objErrorException = objSIM_TeachingPlan.ErrorException;
        // If the child rolled back the shared transaction, its flag became false; copying that
        // here stops this object from reusing the disconnected IData. Example: parent true and
        // child false after a rollback gives false.
        bolIsExistIData = bolIsExistIData && objSIM_TeachingPlan.bolIsExistIData;
        return null;
      }
    }
    #endregion

    #region ExecNonQuery
    /// <summary>
    /// Thực hiện thao tác insert, update, delete dựa vào Store nhận vào.
    /// </summary>
    /// <param name="storeName">Tên store</param>
    /// <param name="pars">Danh sách tham số của store, phải đúng vị trí.</param>
    /// <returns>true/false</returns>
    public bool ExecNonQuery(string storeName, params object[] pars)
    {
      // AddParameter receives the whole pars array in one call, so values go in by position with
      // no names; connection handling matches the other data methods.
      if (!bolIsExistIData) objIData = Data.CreateData();
      try
      {
        objIData.CreateNewStoredProcedure(storeName);

        objIData.AddParameter(pars);

        objIData.ExecNonQuery();
        return true;
      }
      catch (Exception ex)
      {
        if (bolIsExistIData) RollBackTransaction();
        new JalvoZo.SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SIM_TeachingPlan", ex);
        objErrorException = ex;
        return false;
      }
      finally
      {
        if (!bolIsExistIData) objIData.Disconnect();
      }
    }
    #endregion

    #region GetDataTable
    /// <summary>
    /// Lấy dữ liệu dựa vào Store, trả về DataTable.
    /// </summary>
    /// <param name="storeName">Tên store</param>
    /// <param name="pars">Danh sách tham số của store, phải đúng vị trí.</param>
    /// <returns>DataTable</returns>
    public DataTable GetDataTable(string storeName, params object[] pars)
    {
      if (!bolIsExistIData) objIData = Data.CreateData();
      try
      {
        objIData.CreateNewStoredProcedure(storeName);

        objIData.AddParameter(pars);

        // Returns the table as produced; on failure the caller gets null rather than an empty
        // table, so results need a null check.
        return objIData.ExecStoreToDataTable();
      }
      catch (Exception ex)
      {
        if (bolIsExistIData) RollBackTransaction();
        new JalvoZo.SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SIM_TeachingPlan", ex);
        objErrorException = ex;
        return null;
      }
      finally
      {
        if (!bolIsExistIData) objIData.Disconnect();
      }
    }

    /// <summary>
    /// Trả về tất cả dòng trong bảng SIM_TeachingPlan.
    /// </summary>
    /// <returns>DataTable</returns>
    public DataTable GetAll()
    {
      // No arguments follow the procedure name, so GetDataTable receives an empty pars array.
      return GetDataTable("SIM_TeachingPlan_GETALL");
    }

    /// <summary>
    /// Hàm tìm kiếm dữ liệu cua bảng SIM_TeachingPlan
    /// </summary>
    /// <returns>DataTable</returns>
    public DataTable Search(params object[] pars)
    {
      // pars is forwarded unchanged, so its order must match the search procedure's parameters.
      return GetDataTable("SIM_TeachingPlan_SEARCH", pars);
    }
    #endregion
    #endregion

    #region Add
    public bool Add()
    {
      if (!bolIsExistIData) objIData = Data.CreateData();
      try
      {
        // Sends the key, RatioPositionListID, both quantities and CreatedUser; CreatedDate,
        // UpdatedUser and UpdatedDate are not sent, so setting them has no effect on the insert.
        objIData.CreateNewStoredProcedure("SIM_TeachingPlan_ADD");

        objIData.AddParameter(P_YearID, intYearID);

        objIData.AddParameter(P_Semester, intSemester);

        objIData.AddParameter(P_TeacherID, strTeacherID);

        objIData.AddParameter(P_RatioPositionListID, strRatioPositionListID);

        objIData.AddParameter(P_StandardQuantity, dblStandardQuantity);

        objIData.AddParameter(P_RealStandardQuantity, dblRealStandardQuantity);

        objIData.AddParameter(P_CreatedUser, strCreatedUser);


        objIData.ExecNonQuery();
        return true;
      }
      catch (Exception ex)
      {
        if (bolIsExistIData) RollBackTransaction();
        new JalvoZo.SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin SIM_TeachingPlan", ex);
        objErrorException = ex;
        return false;
      }
      finally
      {
        if (!bolIsExistIData) objIData.Disconnect();
      }
    }
    #endregion

    #region Update
    public bool Update()
    {
      if (!bolIsExistIData) objIData = Data.CreateData();
      try
      {
        // Same shape as Add but sends UpdatedUser in place of CreatedUser; neither date property
        // is sent.
        objIData.CreateNewStoredProcedure("SIM_TeachingPlan_EDIT");

        objIData.AddParameter(P_YearID, intYearID);

        objIData.AddParameter(P_Semester, intSemester);

        objIData.AddParameter(P_TeacherID, strTeacherID);

        objIData.AddParameter(P_RatioPositionListID, strRatioPositionListID);

        objIData.AddParameter(P_StandardQuantity, dblStandardQuantity);

        objIData.AddParameter(P_RealStandardQuantity, dblRealStandardQuantity);

        objIData.AddParameter(P_UpdatedUser, strUpdatedUser);


        objIData.ExecNonQuery();
        return true;
      }
      catch (Exception ex)
      {
        if (bolIsExistIData) RollBackTransaction();
        new JalvoZo.SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin SIM_TeachingPlan", ex);
        objErrorException = ex;
        return false;
      }
      finally
      {
        if (!bolIsExistIData) objIData.Disconnect();
      }
    }
    #endregion

    #region Delete(s)
    /// <summary>
    /// Xóa 1 record trong SIM_TeachingPlan với Key = {intYearID, intSemester, strTeacherID}
    /// </summary>
    /// <returns>true/false</returns>
    public bool Delete()
    {
      if (!bolIsExistIData) objIData = Data.CreateData();
      try
      {
        // Uses the current key fields, so they must already be set by the constructor, Get, Parse
        // or the Delete overload.
        objIData.CreateNewStoredProcedure("SIM_TeachingPlan_DELETE");

        objIData.AddParameter(P_YearID, intYearID);

        objIData.AddParameter(P_Semester, intSemester);

        objIData.AddParameter(P_TeacherID, strTeacherID);

        objIData.ExecNonQuery();
        return true;
      }
      catch (Exception ex)
      {
        if(bolIsExistIData) RollBackTransaction();
        new JalvoZo.SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin SIM_TeachingPlan", ex);
        objErrorException = ex;
        return false;
      }
      finally
      {
        if (!bolIsExistIData) objIData.Disconnect();
      }
    }

    /// <summary>
    /// Xóa 1 hoặc nhiều record trong SIM_TeachingPlan với Key = {intYearID, intSemester, strTeacherID}
    /// </summary>
    /// <returns>true/false</returns>
    public bool Delete(int? intYearID, int? intSemester, string strTeacherID)
    {
      // Overwrites this object's key fields before deleting, so afterwards the object still holds
      // the deleted key.
      this.intYearID = intYearID;
      this.intSemester = intSemester;
      this.strTeacherID = strTeacherID;
      return Delete();
    }
    #endregion

    #region Transaction
    public bool BeginTransaction()
    {
      // The new IData replaces whatever objIData held; bolIsExistIData is set only after Connect
      // and BeginTransaction both succeed, so a failure leaves the flag unchanged.
      objIData = JalvoZo.Data.CreateData();
      try
      {
        objIData.Connect();
        objIData.BeginTransaction();
        bolIsExistIData = true;
        return true;
      }
      catch (System.Exception ex)
      {
        objErrorException = ex;
        return false;
      }
    }

    public void CommitTransaction()
    {
      // Needs a transaction started through BeginTransaction or an IDB assignment; unlike the data
      // methods, nothing here catches exceptions.
      objIData.CommitTransaction();
      objIData.Disconnect();
      // Clearing the flag sends later calls back to standalone connections.
      bolIsExistIData = false;
    }

    public void RollBackTransaction()
    {
      // Also called from the catch block of each connection-using data method in shared mode; the
      // flag is false afterwards, so that method's finally block calls Disconnect again.
      objIData.RollBackTransaction();
      objIData.Disconnect();
      bolIsExistIData = false;
    }
    #endregion
  }
}
