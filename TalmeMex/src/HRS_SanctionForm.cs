/*
 * Maps one sanction form record between stored procedures and this object, filling fields from
 * either a data reader or a DataRow through the two Parse overloads. Each data method runs one
 * named stored procedure through an IData connection. With no shared connection it creates one and
 * disconnects it in finally; with one shared through IDB or BeginTransaction it leaves it open,
 * and on an exception it rolls the whole transaction back and clears the shared flag. Data methods
 * catch exceptions, construct a SystemError, keep the exception in ErrorException and return false
 * or null. For atomic changes call BeginTransaction, then the data methods, then
 * CommitTransaction.
 */
using System;
using System.Data;
 
using JalvoZo;


namespace TalmeMex {
   public class HRS_SanctionForm {
      /// <summary>
      /// Key of the record: null until Parse or Add sets it. Get, Update and Delete send it as the
      /// identifying parameter, so set it before calling them.
      /// </summary>
      private int?    intSanctionFormID  = null;
      private string  strSanctionFormCode = null;
      private string  strSanctionFormName = null;
      private string  strDescription = null;
      private int?    intOrderIndex  = null;
      /// <summary>
      /// Flags start false and stay false when the source column is DBNull, because both Parse
      /// overloads skip null columns.
      /// </summary>
      private bool    bolIsDefault  = false;
      private bool    bolIsActived  = false;
      private bool    bolIsSystem  = false;
      private DateTime?    dtmCreatedDate  = null;
      private string  strCreatedUser = null;
      private DateTime?    dtmUpdatedDate  = null;
      private string  strUpdatedUser = null;
      /// <summary>
      /// Connection used by every data method; it is replaced by a new one whenever no shared
      /// connection is flagged.
      /// </summary>
      private IData objIData = null;
      /// <summary>
      /// True while the connection belongs to a caller or an open transaction; data methods then
      /// neither create nor disconnect it, and they roll back on failure instead.
      /// </summary>
      private bool bolIsExistIData = false;
      /// <summary>
      /// Holds the last caught exception; a later success does not clear it, so read it only right
      /// after a call returned false or null.
      /// </summary>
      private Exception objErrorException = null;

      #region Field Name
      /// <summary>
      /// Parameter names passed to the stored procedures, one per field.
      /// </summary>
      public const string P_SanctionFormID          = "@SanctionFormID";
      public const string P_SanctionFormCode          = "@SanctionFormCode";
      public const string P_SanctionFormName          = "@SanctionFormName";
      public const string P_Description          = "@Description";
      public const string P_OrderIndex          = "@OrderIndex";
      public const string P_IsDefault          = "@IsDefault";
      public const string P_IsActived          = "@IsActived";
      public const string P_IsSystem          = "@IsSystem";
      public const string P_CreatedDate         = "@CreatedDate";
      public const string P_CreatedUser         = "@CreatedUser";
      public const string P_UpdatedDate         = "@UpdatedDate";
      public const string P_UpdatedUser         = "@UpdatedUser";

      /// <summary>
      /// Column names read by Parse; the reader overload matches them without regard to case, the
      /// DataRow overload by the DataRow indexer.
      /// </summary>
      public const string C_SanctionFormID      = "SanctionFormID";
      public const string C_SanctionFormCode      = "SanctionFormCode";
      public const string C_SanctionFormName      = "SanctionFormName";
      public const string C_Description      = "Description";
      public const string C_OrderIndex      = "OrderIndex";
      public const string C_IsDefault      = "IsDefault";
      public const string C_IsActived      = "IsActived";
      public const string C_IsSystem      = "IsSystem";
      public const string C_CreatedDate     = "CreatedDate";
      public const string C_CreatedUser     = "CreatedUser";
      public const string C_UpdatedDate     = "UpdatedDate";
      public const string C_UpdatedUser     = "UpdatedUser";

      #endregion

      #region Constructor
      public HRS_SanctionForm(){}

      /// <summary>
      /// Loads the record at once; Get's result is discarded, so a missing row or failure shows
      /// only as unchanged fields and a set ErrorException.
      /// </summary>
      public HRS_SanctionForm(int? intSanctionFormID) {
         this.intSanctionFormID = intSanctionFormID;
         Get();
      }
      #endregion
      #region  Properties

      public int? SanctionFormID {
         get { return intSanctionFormID;  }
         set { intSanctionFormID = value; }
      }

      public string SanctionFormCode {
         get { return strSanctionFormCode;}
         set { strSanctionFormCode = value; }
      }

      public string SanctionFormName {
         get { return strSanctionFormName;}
         set { strSanctionFormName = value; }
      }

      public string Description {
         get { return strDescription;}
         set { strDescription = value; }
      }

      public int? OrderIndex {
         get { return intOrderIndex;  }
         set { intOrderIndex = value; }
      }

      public bool IsDefault {
         get { return bolIsDefault;  }
         set { bolIsDefault = value; }
      }

      public bool IsActived {
         get { return bolIsActived;  }
         set { bolIsActived = value; }
      }

      public bool IsSystem {
         get { return bolIsSystem;  }
         set { bolIsSystem = value; }
      }

      public DateTime? CreatedDate  {
         get {return dtmCreatedDate;}
         set {dtmCreatedDate = value;}
      }

      public string CreatedUser  {
         get {return strCreatedUser;}
         set {strCreatedUser = value;}
      }

      public DateTime? UpdatedDate  {
         get {return dtmUpdatedDate;}
         set {dtmUpdatedDate = value;}
      }

      public string UpdatedUser  {
         get {return strUpdatedUser;}
         set {strUpdatedUser = value;}
      }

      /// <summary>
      /// Assigning a non-null connection joins it, so later calls reuse it and leave it open;
      /// assigning null makes later calls create their own again.
      /// </summary>
      public IData IDB {
         get {return objIData;}
         set {
            objIData = value;
            bolIsExistIData = (value != null);
         }
      }

      public Exception ErrorException {
        get {return objErrorException;}
        set {objErrorException = value;}
      }

      #endregion
      #region Methods of Parse Data
      /// <summary>
      /// Fills fields from the reader's current row; columns absent from the result set are
      /// skipped, so partial selects work and leave the other fields unchanged.
      /// </summary>
      public bool Parse(System.Data.IDataReader reader) {
        try {
          for (int i = 0; i < reader.FieldCount; i++) {
            // Each pass over a column tests it against all twelve names; a column named
            // sanctionformid matches because both sides are upper-cased, then the value is read
            // again through the name indexer.
            if(reader.GetName(i).ToUpper().Equals(C_SanctionFormID.ToUpper()) && !Convert.IsDBNull(reader[C_SanctionFormID]))
               intSanctionFormID       = Convert.ToInt32(reader[C_SanctionFormID]);

            if(reader.GetName(i).ToUpper().Equals(C_SanctionFormCode.ToUpper()) && !Convert.IsDBNull(reader[C_SanctionFormCode]))
               strSanctionFormCode        = Convert.ToString(reader[C_SanctionFormCode]);

            if(reader.GetName(i).ToUpper().Equals(C_SanctionFormName.ToUpper()) && !Convert.IsDBNull(reader[C_SanctionFormName]))
               strSanctionFormName        = Convert.ToString(reader[C_SanctionFormName]);

            if(reader.GetName(i).ToUpper().Equals(C_Description.ToUpper()) && !Convert.IsDBNull(reader[C_Description]))
               strDescription        = Convert.ToString(reader[C_Description]);

            if(reader.GetName(i).ToUpper().Equals(C_OrderIndex.ToUpper()) && !Convert.IsDBNull(reader[C_OrderIndex]))
               intOrderIndex       = Convert.ToInt32(reader[C_OrderIndex]);

            if(reader.GetName(i).ToUpper().Equals(C_IsDefault.ToUpper()) && !Convert.IsDBNull(reader[C_IsDefault]))
               bolIsDefault        = Convert.ToBoolean(reader[C_IsDefault]);

            if(reader.GetName(i).ToUpper().Equals(C_IsActived.ToUpper()) && !Convert.IsDBNull(reader[C_IsActived]))
               bolIsActived        = Convert.ToBoolean(reader[C_IsActived]);

            if(reader.GetName(i).ToUpper().Equals(C_IsSystem.ToUpper()) && !Convert.IsDBNull(reader[C_IsSystem]))
               bolIsSystem        = Convert.ToBoolean(reader[C_IsSystem]);

            if(reader.GetName(i).ToUpper().Equals(C_CreatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedDate]))
               dtmCreatedDate       = Convert.ToDateTime(reader[C_CreatedDate]);

            if(reader.GetName(i).ToUpper().Equals(C_CreatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedUser]))
               strCreatedUser       = Convert.ToString(reader[C_CreatedUser]);

            if(reader.GetName(i).ToUpper().Equals(C_UpdatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedDate]))
               dtmUpdatedDate       = Convert.ToDateTime(reader[C_UpdatedDate]);

            if(reader.GetName(i).ToUpper().Equals(C_UpdatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedUser]))
               strUpdatedUser       = Convert.ToString(reader[C_UpdatedUser]);
          }
          // True only means no exception was thrown; it does not mean any column was found.
          return true;
        }
        catch (Exception exc) {
           new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong HRS_SanctionForm", exc);
           objErrorException = exc;
           return false;
        }
      }

      /// <summary>
      /// Unlike the reader overload, every column must exist in the row; a missing one throws,
      /// which is caught, but fields assigned before it keep their new values.
      /// </summary>
      public bool Parse(DataRow drw) {
        try {

          if(!Convert.IsDBNull(drw[C_SanctionFormID]))
             intSanctionFormID       = Convert.ToInt32(drw[C_SanctionFormID]);

          if(!Convert.IsDBNull(drw[C_SanctionFormCode]))
             strSanctionFormCode        = Convert.ToString(drw[C_SanctionFormCode]);

          if(!Convert.IsDBNull(drw[C_SanctionFormName]))
             strSanctionFormName        = Convert.ToString(drw[C_SanctionFormName]);

          if(!Convert.IsDBNull(drw[C_Description]))
             strDescription        = Convert.ToString(drw[C_Description]);

          if(!Convert.IsDBNull(drw[C_OrderIndex]))
             intOrderIndex       = Convert.ToInt32(drw[C_OrderIndex]);

          if(!Convert.IsDBNull(drw[C_IsDefault]))
             bolIsDefault        = Convert.ToBoolean(drw[C_IsDefault]);

          if(!Convert.IsDBNull(drw[C_IsActived]))
             bolIsActived        = Convert.ToBoolean(drw[C_IsActived]);

          if(!Convert.IsDBNull(drw[C_IsSystem]))
             bolIsSystem        = Convert.ToBoolean(drw[C_IsSystem]);

          if(!Convert.IsDBNull(drw[C_CreatedDate]))
             dtmCreatedDate       = Convert.ToDateTime(drw[C_CreatedDate]);

          if(!Convert.IsDBNull(drw[C_CreatedUser]))
             strCreatedUser       = Convert.ToString(drw[C_CreatedUser]);

          if(!Convert.IsDBNull(drw[C_UpdatedDate]))
             dtmUpdatedDate       = Convert.ToDateTime(drw[C_UpdatedDate]);

          if(!Convert.IsDBNull(drw[C_UpdatedUser]))
             strUpdatedUser       = Convert.ToString(drw[C_UpdatedUser]);
          return true;
        }
        catch (Exception exc) {
           new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong HRS_SanctionForm", exc);
           objErrorException = exc;
           return false;
        }
      }
      #endregion
      #region Methods of Select
      /// <summary>
      /// Runs the GET procedure with the current ID and parses the first returned row into this
      /// object; false for no row, a failed parse or an exception.
      /// </summary>
      public bool Get() {
         IDataReader reader;
         if (!bolIsExistIData)
         objIData = Data.CreateData();
         try {
            objIData.CreateNewStoredProcedure("HRS_SanctionForm_GET");
            objIData.AddParameter(P_SanctionFormID, intSanctionFormID);
            reader = objIData.ExecStoreToDataReader();
            // Only one row is read; any further rows are ignored when the reader is closed.
            if (reader.Read()) {
               if(Parse(reader)) {
                  reader.Close();
                  return true;
               }
            }
            reader.Close();
            return false;
         }
         catch (Exception exc) {
             // With a shared connection the failure aborts the whole transaction, not just this
             // read, and the flag is cleared by RollBackTransaction.
             if (bolIsExistIData)
                RollBackTransaction();
            new SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin HRS_SanctionForm", exc);
            objErrorException = exc;
            return false;
         }
         finally {
            if (!bolIsExistIData)
               objIData.Disconnect();
         }
      }

      /// <summary>
      /// Returns a new instance loaded by ID and leaves this object's fields untouched; the new
      /// instance joins this object's connection when one is shared, so it reads inside the same
      /// transaction.
      /// </summary>
      public HRS_SanctionForm Get(int? intSanctionFormID) {
         HRS_SanctionForm objEntryPosition =  new HRS_SanctionForm();
         if (bolIsExistIData)
            objEntryPosition.IDB = objIData;
         objEntryPosition.SanctionFormID = intSanctionFormID;
         if (objEntryPosition.Get())
            return objEntryPosition;
         else {
            objErrorException = objEntryPosition.ErrorException;
            // The child's failed Get may have rolled back the shared transaction and cleared its
            // flag; copying that keeps this object from reusing the closed connection.
            if (!objEntryPosition.bolIsExistIData) bolIsExistIData = false;
            return null;
         }
      }
      #endregion
      #region Methods of ExecNonQuery
      /// <summary>
      /// Runs any stored procedure with the given parameters and discards its results; pars go
      /// straight to AddParameter.
      /// </summary>
      public bool ExecNonQuery(string storeName,params object[] pars) {
         if (!bolIsExistIData)
         objIData = Data.CreateData();
         try {
            objIData.CreateNewStoredProcedure(storeName);
            objIData.AddParameter(pars);
            objIData.ExecNonQuery();
            return true;
         }
         catch (Exception exc) {
            if (bolIsExistIData)
                RollBackTransaction();
            new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName +" trong HRS_SanctionForm", exc);
            objErrorException = exc;
            return false;
         }
         finally {
            if (!bolIsExistIData)
               objIData.Disconnect();
         }
      }
      #endregion
      #region Methods of Select DataTable
      /// <summary>
      /// Returns null on failure, so callers must check before using the table; an empty table
      /// means the procedure ran and returned no rows.
      /// </summary>
      public DataTable GetDataTable(string storeName,params object[] pars) {
         if (!bolIsExistIData)
         objIData = Data.CreateData();
         try {
            objIData.CreateNewStoredProcedure(storeName);
            objIData.AddParameter(pars);
            return objIData.ExecStoreToDataTable();
         }
         catch (Exception exc) {
            if (bolIsExistIData)
                RollBackTransaction();
            new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName +" trong HRS_SanctionForm", exc);
            objErrorException = exc;
            return null;
         }
         finally {
            if (!bolIsExistIData)
               objIData.Disconnect();
         }
      }

      /// <summary>
      /// Calls GetDataTable with no parameters.
      /// </summary>
      public DataTable GetAll() {
         return GetDataTable("HRS_SanctionForm_GETALL");
      }
      public DataTable Search(params object[] pars) {
         return GetDataTable("HRS_SanctionForm_SEARCH", pars);
      }
      #endregion
      #region Methods of Insert
      /// <summary>
      /// Inserts from the current fields and stores the new key; CreatedDate, UpdatedDate and
      /// UpdatedUser are not sent.
      /// </summary>
      public bool Add() {
         if (!bolIsExistIData)
            objIData = Data.CreateData();
         try {
            objIData.CreateNewStoredProcedure("HRS_SanctionForm_ADD");
            objIData.AddParameter(P_SanctionFormCode, strSanctionFormCode);
            objIData.AddParameter(P_SanctionFormName, strSanctionFormName);
            objIData.AddParameter(P_Description, strDescription);
            objIData.AddParameter(P_OrderIndex, intOrderIndex);
            objIData.AddParameter(P_IsDefault, bolIsDefault);
            objIData.AddParameter(P_IsActived, bolIsActived);
            objIData.AddParameter(P_IsSystem, bolIsSystem);
            objIData.AddParameter(P_CreatedUser, strCreatedUser);
            // The procedure's scalar result, returned as a string, is converted to the new ID; a
            // non-numeric result throws and is reported as a failed add.
            intSanctionFormID = Convert.ToInt32(objIData.ExecStoreToString());
            return true;
         }
         catch (Exception exc) {
            if (bolIsExistIData)
                RollBackTransaction();
            new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin HRS_SanctionForm", exc);
            objErrorException = exc;
            return false;
         }
         finally {
            if (!bolIsExistIData)
                objIData.Disconnect();
         }
      }

      #endregion

      #region Methods of Update
      /// <summary>
      /// Updates the record matching the current ID; CreatedUser, CreatedDate and UpdatedDate are
      /// not sent, only UpdatedUser.
      /// </summary>
      public bool Update() {
         if (!bolIsExistIData)
            objIData = Data.CreateData();
         try {
            objIData.CreateNewStoredProcedure("HRS_SanctionForm_EDIT");
            objIData.AddParameter(P_SanctionFormID, intSanctionFormID);
            objIData.AddParameter(P_SanctionFormCode, strSanctionFormCode);
            objIData.AddParameter(P_SanctionFormName, strSanctionFormName);
            objIData.AddParameter(P_Description, strDescription);
            objIData.AddParameter(P_OrderIndex, intOrderIndex);
            objIData.AddParameter(P_IsDefault, bolIsDefault);
            objIData.AddParameter(P_IsActived, bolIsActived);
            objIData.AddParameter(P_IsSystem, bolIsSystem);
            objIData.AddParameter(P_UpdatedUser, strUpdatedUser);
            objIData.ExecNonQuery();
            return true;
         }
         catch (Exception exc) {
            if (bolIsExistIData)
                RollBackTransaction();
            new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin HRS_SanctionForm", exc);
            objErrorException = exc;
            return false;
         }
         finally {
            if (!bolIsExistIData)
                objIData.Disconnect();
         }
      }

      #endregion

      #region Methods of Delete
      /// <summary>
      /// Deletes the record matching the current ID; the fields of this object are left as they
      /// were.
      /// </summary>
      public bool Delete() {
         if (!bolIsExistIData)
            objIData = Data.CreateData();
         try {
            objIData.CreateNewStoredProcedure("HRS_SanctionForm_DELETE");
            objIData.AddParameter(P_SanctionFormID, intSanctionFormID);
            objIData.ExecNonQuery();
            return true;
         }
         catch (Exception exc) {
            if (bolIsExistIData)
                RollBackTransaction();
            new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin HRS_SanctionForm", exc);
            objErrorException = exc;
            return false;
         }
         finally {
            if (!bolIsExistIData)
                objIData.Disconnect();
         }
      }
      /// <summary>
      /// Overwrites this object's ID before deleting, so it keeps that ID afterwards.
      /// </summary>
      public bool Delete(int? intSanctionFormID) {
         this.intSanctionFormID = intSanctionFormID;
         return Delete();
      }

      #endregion
      #region Methods of TransactionName
      /// <summary>
      /// Always replaces the current connection with a new one, then connects and starts a
      /// transaction; only after both succeed is the shared flag set, so later data methods join
      /// it.
      /// </summary>
      public bool BeginTransaction() {
         objIData = Data.CreateData();
         try {
            objIData.Connect();
            objIData.BeginTransaction();
            bolIsExistIData = true;
            return true;
         }
         catch (Exception exc) {
            objErrorException = exc;
            return false;
         }
      }

      /// <summary>
      /// Ends the shared transaction and returns the object to creating a connection per call.
      /// </summary>
      public void CommitTransaction() {
         objIData.CommitTransaction();
         objIData.Disconnect();
         bolIsExistIData = false;
      }

      /// <summary>
      /// Also called from the data methods' catch blocks, so after any failure inside a transaction
      /// the transaction is already rolled back and the flag cleared.
      /// </summary>
      public void RollBackTransaction() {
         objIData.RollBackTransaction();
         objIData.Disconnect();
         bolIsExistIData = false;
      }

      #endregion
   }
}
