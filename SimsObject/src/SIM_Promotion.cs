/*
 * Maps one promotion record to stored procedures, which load, list, search, insert, update and
 * delete it through an IData object, and fills its fields from an IDataReader or a DataRow. Every
 * database method opens with the same rule on bolIsExistIData: when it is false the method makes
 * its own IData with Data.CreateData() and calls Disconnect in its finally block. When it is true
 * the object set by BeginTransaction or the IDB setter is reused and left open, and any exception
 * calls RollBackTransaction. Failures never throw; they log a SystemError, store the exception in
 * ErrorException and return false or null.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using JalvoZo;
namespace SimsObject
{
    public class SIM_Promotion
    {
        /// <summary>
        /// Stored procedure names handed to CreateNewStoredProcedure; GET, ADD, EDIT and DELETE are
        /// used by their own methods, and GETALL and SEARCH go through GetDataTable.
        /// </summary>
        const string SQL_GET = "SIM_Promotion_GET";
        const string SQL_GETALL = "SIM_Promotion_GETALL";
        const string SQL_ADD = "SIM_Promotion_ADD";
        const string SQL_EDIT = "SIM_Promotion_EDIT";
        const string SQL_DELETE = "SIM_Promotion_DELETE";
        const string SQL_SEARCH = "SIM_Promotion_SEARCH";

        /// <summary>
        /// Parameter names passed to AddParameter. CreatedDate and UpdatedDate are declared but no
        /// method in this class sends them.
        /// </summary>
        public const string P_PromotionID = "@PromotionID";
        public const string P_PromotionCode = "@PromotionCode";
        public const string P_PromotionName = "@PromotionName";
        public const string P_PromotionNameEn = "@PromotionNameEn";
        public const string P_DiscountPercentFee = "@DiscountPercentFee";
        public const string P_DiscountFee = "@DiscountFee";
        public const string P_StartAt = "@StartAt";
        public const string P_FinishAt = "@FinishAt";
        public const string P_IsActived = "@IsActived";
        public const string P_AllowEditValue = "@AllowEditValue";
        public const string P_OrderIndex = "@OrderIndex";
        public const string P_Description = "@Description";
        public const string P_CreatedDate = "@CreatedDate";
        public const string P_CreatedUser = "@CreatedUser";
        public const string P_UpdatedDate = "@UpdatedDate";
        public const string P_UpdatedUser = "@UpdatedUser";

        /// <summary>
        /// Column names read by both Parse overloads. The reader overload compares them to the
        /// result's column names after ToUpper, so letter case in the result set does not matter.
        /// </summary>
        public const string C_PromotionID = "PromotionID";
        public const string C_PromotionCode = "PromotionCode";
        public const string C_PromotionName = "PromotionName";
        public const string C_PromotionNameEn = "PromotionNameEn";
        public const string C_DiscountPercentFee = "DiscountPercentFee";
        public const string C_DiscountFee = "DiscountFee";
        public const string C_StartAt = "StartAt";
        public const string C_FinishAt = "FinishAt";
        public const string C_IsActived = "IsActived";
        public const string C_AllowEditValue = "AllowEditValue";
        public const string C_OrderIndex = "OrderIndex";
        public const string C_Description = "Description";
        public const string C_CreatedDate = "CreatedDate";
        public const string C_CreatedUser = "CreatedUser";
        public const string C_UpdatedDate = "UpdatedDate";
        public const string C_UpdatedUser = "UpdatedUser";
        #region Properties

        private int? intPromotionID = null;
        public int? PromotionID
        {
            get { return intPromotionID; }
            set { intPromotionID = value; }
        }

        private string strPromotionCode = null;
        public string PromotionCode
        {
            get { return strPromotionCode; }
            set { strPromotionCode = value; }
        }

        private string strPromotionName = null;
        public string PromotionName
        {
            get { return strPromotionName; }
            set { strPromotionName = value; }
        }

        private string strPromotionNameEn = null;
        public string PromotionNameEn
        {
            get { return strPromotionNameEn; }
            set { strPromotionNameEn = value; }
        }

        private double? dblDiscountPercentFee = null;
        public double? DiscountPercentFee
        {
            get { return dblDiscountPercentFee; }
            set { dblDiscountPercentFee = value; }
        }

        private int? intDiscountFee = null;
        public int? DiscountFee
        {
            get { return intDiscountFee; }
            set { intDiscountFee = value; }
        }

        private DateTime? dtmStartAt = null;
        public DateTime? StartAt
        {
            get { return dtmStartAt; }
            set { dtmStartAt = value; }
        }

        private DateTime? dtmFinishAt = null;
        public DateTime? FinishAt
        {
            get { return dtmFinishAt; }
            set { dtmFinishAt = value; }
        }

        /// <summary>
        /// Not nullable, so a NULL column leaves it false, and Add and Update always send a value.
        /// Calling Update on an object that was never loaded sends false and clears the stored
        /// flag.
        /// </summary>
        private bool bolIsActived = false;
        public bool IsActived
        {
            get { return bolIsActived; }
            set { bolIsActived = value; }
        }

        private bool bolAllowEditValue = false;
        public bool AllowEditValue
        {
            get { return bolAllowEditValue; }
            set { bolAllowEditValue = value; }
        }

        private int? intOrderIndex = null;
        public int? OrderIndex
        {
            get { return intOrderIndex; }
            set { intOrderIndex = value; }
        }

        private string strDescription = null;
        public string Description
        {
            get { return strDescription; }
            set { strDescription = value; }
        }

        private DateTime? dtmCreatedDate = null;
        public DateTime? CreatedDate
        {
            get { return dtmCreatedDate; }
            set { dtmCreatedDate = value; }
        }

        private string strCreatedUser = null;
        public string CreatedUser
        {
            get { return strCreatedUser; }
            set { strCreatedUser = value; }
        }

        private DateTime? dtmUpdatedDate = null;
        public DateTime? UpdatedDate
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
        /// Setting a non-null IData also marks it as shared, so later calls reuse it, skip
        /// Disconnect and roll it back when they fail. Setting null puts the object back on
        /// per-call connections.
        /// </summary>
        private IData objIData = null;
        public IData IDB
        {
            get { return objIData; }
            set
            {
                objIData = value;
                bolIsExistIData = value == null ? false : true;
            }
        }
        /// <summary>
        /// Ownership flag read by every database method. BeginTransaction and the IDB setter set
        /// it; CommitTransaction and RollBackTransaction clear it, including the rollback that a
        /// failed call makes itself.
        /// </summary>
        private bool bolIsExistIData = false;


        /// <summary>
        /// Written by each failing method and never cleared on success, so a value here may come
        /// from an earlier call. Check the return value first.
        /// </summary>
        private Exception objErrorException = null;
        public Exception ErrorException
        {
            get { return objErrorException; }
            set { objErrorException = value; }
        }
        #endregion
        /// <summary>
        /// Gan data reader vao ccac bien
        /// </summary>
        /// <param name="reader">System.Data.IDataReader</param>
        /// <returns>true if success, false if Exception eror, check in ErrorException</returns>
        public bool Parse(IDataReader reader)
        {
            try
            {
                // Walks every column of the current row, so columns the result does not carry
                // leave their fields untouched. A field is only assigned when its column matches
                // and the value is not DBNull, so a NULL keeps whatever the field held before.
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    // The value is fetched again by name rather than by index i, so the reader's
                    // own name lookup decides which column is read.
                    if (reader.GetName(i).ToUpper().Equals(C_PromotionID.ToUpper()) && !Convert.IsDBNull(reader[C_PromotionID])) intPromotionID = Convert.ToInt32(reader[C_PromotionID]);
                    if (reader.GetName(i).ToUpper().Equals(C_PromotionCode.ToUpper()) && !Convert.IsDBNull(reader[C_PromotionCode])) strPromotionCode = Convert.ToString(reader[C_PromotionCode]);
                    if (reader.GetName(i).ToUpper().Equals(C_PromotionName.ToUpper()) && !Convert.IsDBNull(reader[C_PromotionName])) strPromotionName = Convert.ToString(reader[C_PromotionName]);
                    if (reader.GetName(i).ToUpper().Equals(C_PromotionNameEn.ToUpper()) && !Convert.IsDBNull(reader[C_PromotionNameEn])) strPromotionNameEn = Convert.ToString(reader[C_PromotionNameEn]);
                    if (reader.GetName(i).ToUpper().Equals(C_DiscountPercentFee.ToUpper()) && !Convert.IsDBNull(reader[C_DiscountPercentFee])) dblDiscountPercentFee = Convert.ToDouble(reader[C_DiscountPercentFee]);
                    if (reader.GetName(i).ToUpper().Equals(C_DiscountFee.ToUpper()) && !Convert.IsDBNull(reader[C_DiscountFee])) intDiscountFee = Convert.ToInt32(reader[C_DiscountFee]);
                    if (reader.GetName(i).ToUpper().Equals(C_StartAt.ToUpper()) && !Convert.IsDBNull(reader[C_StartAt])) dtmStartAt = Convert.ToDateTime(reader[C_StartAt]);
                    if (reader.GetName(i).ToUpper().Equals(C_FinishAt.ToUpper()) && !Convert.IsDBNull(reader[C_FinishAt])) dtmFinishAt = Convert.ToDateTime(reader[C_FinishAt]);
                    if (reader.GetName(i).ToUpper().Equals(C_IsActived.ToUpper()) && !Convert.IsDBNull(reader[C_IsActived])) bolIsActived = Convert.ToBoolean(reader[C_IsActived]);
                    if (reader.GetName(i).ToUpper().Equals(C_AllowEditValue.ToUpper()) && !Convert.IsDBNull(reader[C_AllowEditValue])) bolAllowEditValue = Convert.ToBoolean(reader[C_AllowEditValue]);
                    if (reader.GetName(i).ToUpper().Equals(C_OrderIndex.ToUpper()) && !Convert.IsDBNull(reader[C_OrderIndex])) intOrderIndex = Convert.ToInt32(reader[C_OrderIndex]);
                    if (reader.GetName(i).ToUpper().Equals(C_Description.ToUpper()) && !Convert.IsDBNull(reader[C_Description])) strDescription = Convert.ToString(reader[C_Description]);
                    if (reader.GetName(i).ToUpper().Equals(C_CreatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedDate])) dtmCreatedDate = Convert.ToDateTime(reader[C_CreatedDate]);
                    if (reader.GetName(i).ToUpper().Equals(C_CreatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedUser])) strCreatedUser = Convert.ToString(reader[C_CreatedUser]);
                    if (reader.GetName(i).ToUpper().Equals(C_UpdatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedDate])) dtmUpdatedDate = Convert.ToDateTime(reader[C_UpdatedDate]);
                    if (reader.GetName(i).ToUpper().Equals(C_UpdatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedUser])) strUpdatedUser = Convert.ToString(reader[C_UpdatedUser]);
                }
                return true;
            }
            catch(Exception ex)
            {
                // Any failed conversion ends the loop at that column. Fields assigned before it
                // keep their new values, so the object can be partly filled when false is
                // returned.
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong SIM_Promotion", ex);
                objErrorException = ex;
                return false;
            }
        }

        /// <summary>
        /// Gan DataRow vao cac bien
        /// </summary>
        /// <param name="drw">System.Data.DataRow</param>
        /// <returns></returns>
        public bool Parse(DataRow drw)
        {
            try
            {
                // Indexing by name requires every listed column to exist in the row's table. A
                // missing column throws, which lands in the catch block and returns false with
                // only the earlier fields set.
                if(!Convert.IsDBNull(drw[C_PromotionID])) intPromotionID= Convert.ToInt32(drw[C_PromotionID]);
                if(!Convert.IsDBNull(drw[C_PromotionCode])) strPromotionCode= Convert.ToString(drw[C_PromotionCode]);
                if(!Convert.IsDBNull(drw[C_PromotionName])) strPromotionName= Convert.ToString(drw[C_PromotionName]);
                if(!Convert.IsDBNull(drw[C_PromotionNameEn])) strPromotionNameEn= Convert.ToString(drw[C_PromotionNameEn]);
                if(!Convert.IsDBNull(drw[C_DiscountPercentFee])) dblDiscountPercentFee= Convert.ToDouble(drw[C_DiscountPercentFee]);
                if(!Convert.IsDBNull(drw[C_DiscountFee])) intDiscountFee= Convert.ToInt32(drw[C_DiscountFee]);
                if(!Convert.IsDBNull(drw[C_StartAt])) dtmStartAt= Convert.ToDateTime(drw[C_StartAt]);
                if(!Convert.IsDBNull(drw[C_FinishAt])) dtmFinishAt= Convert.ToDateTime(drw[C_FinishAt]);
                if(!Convert.IsDBNull(drw[C_IsActived])) bolIsActived= Convert.ToBoolean(drw[C_IsActived]);
                if(!Convert.IsDBNull(drw[C_AllowEditValue])) bolAllowEditValue= Convert.ToBoolean(drw[C_AllowEditValue]);
                if(!Convert.IsDBNull(drw[C_OrderIndex])) intOrderIndex= Convert.ToInt32(drw[C_OrderIndex]);
                if(!Convert.IsDBNull(drw[C_Description])) strDescription= Convert.ToString(drw[C_Description]);
                if(!Convert.IsDBNull(drw[C_CreatedDate])) dtmCreatedDate= Convert.ToDateTime(drw[C_CreatedDate]);
                if(!Convert.IsDBNull(drw[C_CreatedUser])) strCreatedUser= Convert.ToString(drw[C_CreatedUser]);
                if(!Convert.IsDBNull(drw[C_UpdatedDate])) dtmUpdatedDate= Convert.ToDateTime(drw[C_UpdatedDate]);
                if(!Convert.IsDBNull(drw[C_UpdatedUser])) strUpdatedUser= Convert.ToString(drw[C_UpdatedUser]);
                // As with the reader overload, DBNull leaves the current value in place, so
                // parsing onto a used object can mix old and new data.
                return true;
            }
            catch(Exception ex)
            {
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong SIM_Promotion", ex);
                objErrorException = ex;
                return false;
            }
        }

        /// <summary>
        /// [SIM_Promotion_GET]
        /// Lay thong tin tu SIM_Promotion co PromotionID = @PromotionID
        /// </summary>
        /// <returns>true if success, false if Exception eror, check in ErrorException</returns>
        public bool Get()
        {
            // A null PromotionID is still passed to the procedure; the procedure decides what that
            // returns.
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure(SQL_GET);
                objIData.AddParameter(P_PromotionID, intPromotionID);
                IDataReader reader = objIData.ExecStoreToDataReader();
                // Only the first row is read. No row, or a Parse failure, falls through to return
                // false without setting ErrorException here; a Parse failure sets it inside Parse.
                if(reader.Read())
                {
                    if(Parse(reader))
                    {
                        reader.Close();
                        return true;
                    }
                }
                reader.Close();
                return false;
            }
            catch(Exception ex)
            {
                // RollBackTransaction clears bolIsExistIData, so the finally block below then sees
                // false and also calls Disconnect on the same IData.
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin SIM_Promotion", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }        
        }

        /// <summary>
        /// Lay thong tin tu SIM_Promotion co PromotionID = @PromotionID
        /// </summary>
        /// <param name="intPromotionID">int?</param>
        /// <returns>SIM_Promotion if success, null if Exception, check in ErrorException</returns>
        public SIM_Promotion Get(int? intPromotionID)
        {
            // Loads into a new instance, not into this one, so this object's fields stay unchanged
            // whether the call succeeds or fails.
            SIM_Promotion objSIM_Promotion = new SIM_Promotion();
            // This tests the ownership flag, so an IData left over from a per-call operation is
            // not passed on.
            if(bolIsExistIData) objSIM_Promotion.IDB = objIData;
            objSIM_Promotion.PromotionID = intPromotionID;
            if(objSIM_Promotion.Get())
                return objSIM_Promotion;
            else
            {
                // When the row is simply missing, the child's ErrorException is null, so this also
                // overwrites any earlier error here with null.
                objErrorException = objSIM_Promotion.ErrorException;
                // Keeps the flags in step: if the child rolled back the shared IData, its flag is
                // false, so this one becomes false too. For example, shared true plus child
                // failing with an exception gives false, while shared true plus no row found stays
                // true.
                bolIsExistIData = bolIsExistIData && objSIM_Promotion.bolIsExistIData;
                return null;
            }
        }

        /// <summary>
        /// Danh cho cac stored tu tao, dac biet la insert, update, delete
        /// </summary>
        /// <param name="storeName">Stored name</param>
        /// <param name="pars">Parameter of stored, asign pair Parameter value</param>
        /// <returns>true if success, false if Exception eror, check in ErrorException</returns>
        public bool ExecNonQuery(string storeName, params object[] pars)
        {
            // The same IData pattern as Get, so a shared connection makes this call part of the
            // open transaction.
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure(storeName);
                objIData.AddParameter(pars);
                // Success only means no exception was raised; the affected row count is not
                // checked.
                objIData.ExecNonQuery();
                return true;
            }
            catch(Exception ex)
            {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SIM_Promotion", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if(!bolIsExistIData) objIData.Disconnect();
            }
        }

        /// <summary>
        /// Danh cho cac stored loc ket qua
        /// </summary>
        /// <param name="storeName">Stored name</param>
        /// <param name="pars">Parameter of stored, asign pair Parameter value</param>
        /// <returns>DataTable if success, null if Exception eror, check in ErrorException</returns>
        public DataTable GetDataTable(string storeName, params object[] pars)
        {
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure(storeName);
                objIData.AddParameter(pars);
                // The finally block runs after the table is produced, so a per-call connection is
                // closed only once the data is already in memory.
                return objIData.ExecStoreToDataTable();
            }
            catch(Exception ex)
            {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SIM_Promotion", ex);
                objErrorException = ex;
                return null;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }

        /// <summary>
        /// Lay ve ten tu SIM_Promotion
        /// </summary>
        /// <returns>DataTable if success, null if Exception eror, check in ErrorException</returns>
        public DataTable GetAll()
        {
            // Sends no parameters at all.
            return GetDataTable(SQL_GETALL);
        }

        /// <summary>
        /// Tim kiem SIM_Promotion
        /// </summary>
        /// <param name="pars">Parameter of [SIM_Promotion_SEARCH], asign pair Parameter value</param>
        /// <returns>DataTable if success, null if Exception eror, check in ErrorException</returns>
        public DataTable Search(params object[] pars)
        {
            // The pairs are forwarded unchanged, so their names must match what the SEARCH
            // procedure expects.
            return GetDataTable(SQL_SEARCH, pars);
        }

        /// <summary>
        /// Them SIM_Promotion 
        /// Tham so truyen vao la cac bien public trong class
        /// </summary>
        /// <returns>true if success, false if Exception eror, check in ErrorException</returns>
        public bool Add()
        {
            // PromotionID, CreatedDate, UpdatedDate and UpdatedUser are not sent; the procedure
            // supplies the key and any dates.
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure(SQL_ADD);
                objIData.AddParameter(P_PromotionCode, strPromotionCode);
                objIData.AddParameter(P_PromotionName, strPromotionName);
                objIData.AddParameter(P_PromotionNameEn, strPromotionNameEn);
                objIData.AddParameter(P_DiscountPercentFee, dblDiscountPercentFee);
                objIData.AddParameter(P_DiscountFee, intDiscountFee);
                objIData.AddParameter(P_StartAt, dtmStartAt);
                objIData.AddParameter(P_FinishAt, dtmFinishAt);
                objIData.AddParameter(P_IsActived, bolIsActived);
                objIData.AddParameter(P_AllowEditValue, bolAllowEditValue);
                objIData.AddParameter(P_OrderIndex, intOrderIndex);
                objIData.AddParameter(P_Description, strDescription);
                objIData.AddParameter(P_CreatedUser, strCreatedUser);
                // The procedure's single returned value becomes the new key. A null result
                // converts to 0, while a non-numeric one throws after the insert already ran,
                // giving false for a row that may exist.
                intPromotionID= Convert.ToInt32(objIData.ExecStoreToString());
                return true;
            }
            catch(Exception ex)
            {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin SIM_Promotion", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }

        /// <summary>
        /// Cap nhat SIM_Promotion 
        /// Tham so truyen vao la cac bien public trong class
        /// </summary>
        /// <returns>true if success, false if Exception eror, check in ErrorException</returns>
        public bool Update()
        {
            // Sends every editable field, so any null property writes null to the procedure. Load
            // with Get first when only some fields should change.
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure(SQL_EDIT);
                objIData.AddParameter(P_PromotionID, intPromotionID);
                objIData.AddParameter(P_PromotionCode, strPromotionCode);
                objIData.AddParameter(P_PromotionName, strPromotionName);
                objIData.AddParameter(P_PromotionNameEn, strPromotionNameEn);
                objIData.AddParameter(P_DiscountPercentFee, dblDiscountPercentFee);
                objIData.AddParameter(P_DiscountFee, intDiscountFee);
                objIData.AddParameter(P_StartAt, dtmStartAt);
                objIData.AddParameter(P_FinishAt, dtmFinishAt);
                objIData.AddParameter(P_IsActived, bolIsActived);
                objIData.AddParameter(P_AllowEditValue, bolAllowEditValue);
                objIData.AddParameter(P_OrderIndex, intOrderIndex);
                objIData.AddParameter(P_Description, strDescription);
                // UpdatedUser is sent in place of CreatedUser, so the creator is not passed on
                // edits.
                objIData.AddParameter(P_UpdatedUser, strUpdatedUser);
                objIData.ExecNonQuery();
                return true;
            }
            catch(Exception ex)
            {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin SIM_Promotion", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }

        /// <summary>
        /// Xoa SIM_Promotion 
        /// Tham so truyen vao la cac bien public trong class
        /// </summary>
        /// <returns>true if success, false if Exception eror, check in ErrorException</returns>
        public bool Delete()
        {
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                // Only PromotionID is sent; with a null key the result is up to the procedure.
                objIData.CreateNewStoredProcedure(SQL_DELETE);
                objIData.AddParameter(P_PromotionID, intPromotionID);
                objIData.ExecNonQuery();
                return true;
            }
            catch(Exception ex)
            {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin SIM_Promotion", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }

        /// <summary>
        /// Xoa SIM_Promotion
        /// </summary>
        /// <param name="intPromotionID">int?</param>
        /// <returns>true if success, false if Exception eror, check in ErrorException</returns>
        public bool Delete(int? intPromotionID)
        {
            // Overwrites this object's key before deleting, so the instance keeps pointing at the
            // deleted ID afterwards.
            this.intPromotionID = intPromotionID;
            return Delete();
        }

        public bool BeginTransaction()
        {
            // Always replaces objIData with a new object, even while another one is held.
            objIData = Data.CreateData();
            try
            {
                objIData.Connect();
                objIData.BeginTransaction();
                // Set only after Connect and BeginTransaction both succeed, so a failure leaves
                // the flag false and later calls fall back to their own connections. This failure
                // path stores the exception but writes no SystemError.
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
        /// Has no try block and no null check: with no prior BeginTransaction or IDB, objIData is
        /// null and this throws NullReferenceException. After it runs, later calls go back to
        /// per-call connections.
        /// </summary>
        public void CommitTransaction()
        {
            objIData.CommitTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }

        /// <summary>
        /// Also called from the catch blocks above whenever the flag is set, so after a failed call
        /// inside a transaction the transaction is already ended and the flag is false.
        /// </summary>
        public void RollBackTransaction()
        {
            objIData.RollBackTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }

        /// <summary>
        /// Khoi tao mac dinh
        /// </summary>
        public SIM_Promotion()
        {
        } 

        /// <summary>
        /// Khoi tao co nap thong so
        /// </summary>
        /// <param name="intPromotionID">int?</param>
        public SIM_Promotion(int? intPromotionID)
        {
            // The result of Get is dropped; a missing row or an error leaves the other fields at
            // their defaults, and only ErrorException shows the cause. Because no IData can be set
            // before this runs, the load always uses its own connection.
            this.intPromotionID = intPromotionID;
            Get();
        }

    }
}
