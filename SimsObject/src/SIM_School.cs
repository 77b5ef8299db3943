/*
 * Maps one school record between the database and an object: stored procedures load, add, edit and
 * delete it, and column names drive Parse from a data reader or a DataRow. Each database method
 * either creates its own IData through Data.CreateData and disconnects it in finally, or, when
 * bolIsExistIData has been set by the IDB setter or BeginTransaction, reuses the shared objIData
 * and leaves it open. A failure in Get, Add, Update, Delete, ExecNonQuery or GetDataTable while
 * the connection is shared calls RollBackTransaction, which ends the transaction and clears the
 * flag, so later calls fall back to private connections. Most methods catch exceptions, keep them
 * in ErrorException and return false or null instead of throwing.
 */
using System;
using System.Data;
using JalvoZo;

namespace SimsObject
{
    /// <summary>
    /// Bảng Trường học
    /// </summary>
    public class SIM_School
    {
        /// <summary>
        /// Stored-procedure parameter names, each the matching C_ column name with an @ prefix;
        /// Get, Add, Update and Delete pass them to AddParameter together with the field values.
        /// </summary>
        public const string P_SchoolID = "@SchoolID";
        public const string P_SchoolCode = "@SchoolCode";
        public const string P_SchoolName = "@SchoolName";
        public const string P_ProvinceID = "@ProvinceID";
        public const string P_Description = "@Description";
        public const string P_IsDefault = "@IsDefault";
        public const string P_IsActived = "@IsActived";
        public const string P_OrderIndex = "@OrderIndex";
        public const string P_CreatedDate = "@CreatedDate";
        public const string P_CreatedUser = "@CreatedUser";
        public const string P_UpdatedDate = "@UpdatedDate";
        public const string P_UpdatedUser = "@UpdatedUser";
        public const string P_Area = "@Area";
        public const string P_Address = "@Address";
        public const string P_LevelList = "@LevelList";

        /// <summary>
        /// Column names read by both Parse overloads; the reader overload compares them with a
        /// column's name after ToUpper on both sides, while the DataRow overload indexes each one
        /// directly and so needs all fifteen present in the row's table.
        /// </summary>
        public const string C_SchoolID = "SchoolID";
        public const string C_SchoolCode = "SchoolCode";
        public const string C_SchoolName = "SchoolName";
        public const string C_ProvinceID = "ProvinceID";
        public const string C_Description = "Description";
        public const string C_IsDefault = "IsDefault";
        public const string C_IsActived = "IsActived";
        public const string C_OrderIndex = "OrderIndex";
        public const string C_CreatedDate = "CreatedDate";
        public const string C_CreatedUser = "CreatedUser";
        public const string C_UpdatedDate = "UpdatedDate";
        public const string C_UpdatedUser = "UpdatedUser";
        public const string C_Area = "Area";
        public const string C_Address = "Address";
        public const string C_LevelList = "LevelList";


        #region Thuộc tính

        private int? intSchoolID = null;
        public int? SchoolID
        {
            get { return intSchoolID; }
            set { intSchoolID = value; }
        }

        private string strSchoolCode = null;
        public string SchoolCode
        {
            get { return strSchoolCode; }
            set { strSchoolCode = value; }
        }

        private string strSchoolName = null;
        public string SchoolName
        {
            get { return strSchoolName; }
            set { strSchoolName = value; }
        }

        private string strProvinceID = null;
        public string ProvinceID
        {
            get { return strProvinceID; }
            set { strProvinceID = value; }
        }

        private string strDescription = null;
        public string Description
        {
            get { return strDescription; }
            set { strDescription = value; }
        }

        /// <summary>
        /// A plain bool rather than a nullable one: it starts false, and a DBNull column in either
        /// Parse leaves the current value in place, so false covers both unset and stored false.
        /// </summary>
        bool bolIsDefault = false;
        public bool IsDefault
        {
            get { return bolIsDefault; }
            set { bolIsDefault = value; }
        }

        bool bolIsActived = false;
        public bool IsActived
        {
            get { return bolIsActived; }
            set { bolIsActived = value; }
        }

        /// <summary>
        /// Read with Convert.ToInt64, so any numeric column value within the range of long loads
        /// here; Add and Update pass null as the value when it was never set.
        /// </summary>
        private long? lngOrderIndex = null;
        public long? OrderIndex
        {
            get { return lngOrderIndex; }
            set { lngOrderIndex = value; }
        }

        /// <summary>
        /// Only the Parse overloads fill the two date fields; neither Add nor Update sends them as
        /// parameters.
        /// </summary>
        private DateTime? dtmCreatedDate = null;
        public DateTime? CreatedDate
        {
            get { return dtmCreatedDate; }
            set { dtmCreatedDate = value; }
        }

        /// <summary>
        /// Sent only by Add, while UpdatedUser is sent only by Update, so set the matching one
        /// before calling either.
        /// </summary>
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

        private string strArea = null;
        public string Area
        {
            get { return strArea; }
            set { strArea = value; }
        }

        private string strAddress = null;
        public string Address
        {
            get { return strAddress; }
            set { strAddress = value; }
        }
        /// <summary>
        /// Carried as one string through Parse, Add and Update; nothing in this class splits or
        /// checks it.
        /// </summary>
        private string strLevelList = null;
        public string LevelList
        {
            get { return strLevelList; }
            set { strLevelList = value; }
        }
        #endregion

        #region Các phương thức kết nối cơ sở dữ liệu
        /// <summary>
        /// Đối tượng IData
        /// </summary>
        private IData objIData = null;
        /// <summary>
        /// Các phương thức khi thực hiện liên kết đến Database(SP)
        /// </summary>
        public IData IDB
        {
            get { return objIData; }
            // Assigning a connection here turns on shared mode, so later calls reuse it and skip
            // the Disconnect in their finally blocks; assigning null turns it off. Setting it
            // neither opens a connection nor starts a transaction.
            set { objIData = value; bolIsExistIData = (value != null); }
        }
        /// <summary>
        /// True while objIData is a shared connection; set by the IDB setter and BeginTransaction,
        /// cleared by CommitTransaction, RollBackTransaction, assigning null to IDB, and Get(int?)
        /// when the inner lookup rolled the shared transaction back.
        /// </summary>
        private bool bolIsExistIData = false;

        /// <summary>
        /// Holds the last exception caught by any method; a later success does not reset it, and
        /// Get returning false for a missing row leaves it unchanged.
        /// </summary>
        private Exception objErrorException = null;
        public Exception ErrorException
        {
            get { return objErrorException; }
            set { objErrorException = value; }
        }
        #endregion

        #region Hàm khởi tạo và hủy một đối tượng

        public SIM_School() { }

        /// <summary>
        /// Loads the record at once through Get on a private connection, since no IDB can be set
        /// yet; the boolean result is dropped, so a missing row leaves the other fields at their
        /// defaults and only ErrorException reveals a failure.
        /// </summary>
        public SIM_School(int? intSchoolID)
        {
            this.intSchoolID = intSchoolID;
            Get();
        }
        #endregion

        #region Phương thức public

        #region Lấy thông tin

        #region Parse(IDataReader)
        /// <summary>
        ///Gán (Parse) giá trị vào các thuộc tính của đối tượng(class) từ 1 IDataReader truyền vào
        /// </summary>
        /// <param name="reader">IDataReader</param>
        /// <returns>True: thành công, False: thất bại</returns>
        public bool Parse(IDataReader reader)
        {
            // Walks every column of the current row and tests its name against all fifteen column
            // names; a match with a non-DBNull value is converted into its field. Columns the
            // reader lacks are skipped and their fields keep their previous values, so a narrower
            // select fills only part of the object.
            try
            {
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    // A column named schoolid also matches because both sides go through ToUpper;
                    // the value is then read by name through reader[C_SchoolID], not by the index
                    // i.
                    if (reader.GetName(i).ToUpper().Equals(C_SchoolID.ToUpper()) && !Convert.IsDBNull(reader[C_SchoolID]))
                        intSchoolID = Convert.ToInt32(reader[C_SchoolID]);

                    if (reader.GetName(i).ToUpper().Equals(C_SchoolCode.ToUpper()) && !Convert.IsDBNull(reader[C_SchoolCode]))
                        strSchoolCode = Convert.ToString(reader[C_SchoolCode]);

                    if (reader.GetName(i).ToUpper().Equals(C_SchoolName.ToUpper()) && !Convert.IsDBNull(reader[C_SchoolName]))
                        strSchoolName = Convert.ToString(reader[C_SchoolName]);

                    if (reader.GetName(i).ToUpper().Equals(C_ProvinceID.ToUpper()) && !Convert.IsDBNull(reader[C_ProvinceID]))
                        strProvinceID = Convert.ToString(reader[C_ProvinceID]);

                    if (reader.GetName(i).ToUpper().Equals(C_Description.ToUpper()) && !Convert.IsDBNull(reader[C_Description]))
                        strDescription = Convert.ToString(reader[C_Description]);

                    if (reader.GetName(i).ToUpper().Equals(C_IsDefault.ToUpper()) && !Convert.IsDBNull(reader[C_IsDefault]))
                        bolIsDefault = Convert.ToBoolean(reader[C_IsDefault]);

                    if (reader.GetName(i).ToUpper().Equals(C_IsActived.ToUpper()) && !Convert.IsDBNull(reader[C_IsActived]))
                        bolIsActived = Convert.ToBoolean(reader[C_IsActived]);

                    if (reader.GetName(i).ToUpper().Equals(C_OrderIndex.ToUpper()) && !Convert.IsDBNull(reader[C_OrderIndex]))
                        lngOrderIndex = Convert.ToInt64(reader[C_OrderIndex]);

                    if (reader.GetName(i).ToUpper().Equals(C_CreatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedDate]))
                        dtmCreatedDate = Convert.ToDateTime(reader[C_CreatedDate]);

                    if (reader.GetName(i).ToUpper().Equals(C_CreatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedUser]))
                        strCreatedUser = Convert.ToString(reader[C_CreatedUser]);

                    if (reader.GetName(i).ToUpper().Equals(C_UpdatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedDate]))
                        dtmUpdatedDate = Convert.ToDateTime(reader[C_UpdatedDate]);

                    if (reader.GetName(i).ToUpper().Equals(C_UpdatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedUser]))
                        strUpdatedUser = Convert.ToString(reader[C_UpdatedUser]);

                    if (reader.GetName(i).ToUpper().Equals(C_Area.ToUpper()) && !Convert.IsDBNull(reader[C_Area]))
                        strArea = Convert.ToString(reader[C_Area]);

                    if (reader.GetName(i).ToUpper().Equals(C_Address.ToUpper()) && !Convert.IsDBNull(reader[C_Address]))
                        strAddress = Convert.ToString(reader[C_Address]);

                    if (reader.GetName(i).ToUpper().Equals(C_LevelList.ToUpper()) && !Convert.IsDBNull(reader[C_LevelList]))
                        strLevelList = Convert.ToString(reader[C_LevelList]);

                }
                return true;
            }
            catch (Exception objEx)
            {
                // A failed conversion, such as text in the SchoolID column, arrives here after
                // earlier columns were already assigned, so the object may be partly filled; no
                // rollback is attempted because Parse does no database work.
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong " + "SIM_School", objEx);
                objErrorException = objEx;
                return false;
            }
        }
        #endregion

        #region Parse(DataRow)
        /// <summary>
        /// Gán (Parse) giá trị vào các thuộc tính của đối tượng(class) từ 1 DataRow trong DataTable truyền vào.
        /// </summary>
        /// <param name="drw">DataRow</param>
        /// <returns>True: thành công, False: thất bại</returns>
        public bool Parse(DataRow drw)
        {
            // Unlike the reader overload, every column is indexed directly, so a table without the
            // LevelList column throws on the last line and returns false after the fourteen
            // earlier fields were assigned.
            try
            {
                if (!Convert.IsDBNull(drw[C_SchoolID])) intSchoolID = Convert.ToInt32(drw[C_SchoolID]);
                if (!Convert.IsDBNull(drw[C_SchoolCode])) strSchoolCode = Convert.ToString(drw[C_SchoolCode]);
                if (!Convert.IsDBNull(drw[C_SchoolName])) strSchoolName = Convert.ToString(drw[C_SchoolName]);
                if (!Convert.IsDBNull(drw[C_ProvinceID])) strProvinceID = Convert.ToString(drw[C_ProvinceID]);
                if (!Convert.IsDBNull(drw[C_Description])) strDescription = Convert.ToString(drw[C_Description]);
                if (!Convert.IsDBNull(drw[C_IsDefault])) bolIsDefault = Convert.ToBoolean(drw[C_IsDefault]);
                if (!Convert.IsDBNull(drw[C_IsActived])) bolIsActived = Convert.ToBoolean(drw[C_IsActived]);
                if (!Convert.IsDBNull(drw[C_OrderIndex])) lngOrderIndex = Convert.ToInt64(drw[C_OrderIndex]);
                if (!Convert.IsDBNull(drw[C_CreatedDate])) dtmCreatedDate = Convert.ToDateTime(drw[C_CreatedDate]);
                if (!Convert.IsDBNull(drw[C_CreatedUser])) strCreatedUser = Convert.ToString(drw[C_CreatedUser]);
                if (!Convert.IsDBNull(drw[C_UpdatedDate])) dtmUpdatedDate = Convert.ToDateTime(drw[C_UpdatedDate]);
                if (!Convert.IsDBNull(drw[C_UpdatedUser])) strUpdatedUser = Convert.ToString(drw[C_UpdatedUser]);
                if (!Convert.IsDBNull(drw[C_Area])) strArea = Convert.ToString(drw[C_Area]);
                if (!Convert.IsDBNull(drw[C_Address])) strAddress = Convert.ToString(drw[C_Address]);
                if (!Convert.IsDBNull(drw[C_LevelList])) strLevelList = Convert.ToString(drw[C_LevelList]);

                return true;
            }
            catch (Exception objEx)
            {
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong SIM_School", objEx);
                objErrorException = objEx;
                return false;
            }
        }
        #endregion

        #region Get
        /// <summary>
        /// Lấy thông tin của đối tượng
        /// </summary>
        /// <returns>True: thành công, False: thất bại</returns>
        public bool Get()
        {
            // Without a shared connection a fresh IData is created for this call alone and
            // disconnected in finally.
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SIM_School_GET");
                objIData.AddParameter(P_SchoolID, intSchoolID);
                // Only the first row is used; any further rows returned by SIM_School_GET are
                // never read.
                IDataReader reader = objIData.ExecStoreToDataReader();
                // A missing row returns false without setting ErrorException, so that field cannot
                // tell a not-found from an earlier failure.
                if (reader.Read())
                {
                    if (Parse(reader))
                    {
                        reader.Close();
                        return true;
                    }
                }
                reader.Close();
                return false;
            }
            catch (Exception objEx)
            {
                // In shared mode a failure rolls back the whole shared transaction, not just this
                // read, and clears bolIsExistIData; the other database methods do the same.
                if (bolIsExistIData) RollBackTransaction();
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi nạp thông tin SIM_School", objEx);
                objErrorException = objEx;
                return false;
            }
            finally
            {
                // The flag is read after any catch has run, so a rollback there has already
                // cleared it before this check.
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }
        }
        #endregion

        #region Get(lớp khóa chính)
        /// <summary>
        /// Lấy thông tin theo khóa chính 
        /// </summary>
        public SIM_School Get(int? intSchoolID)
        {
            // Returns a new object rather than filling this one, so this instance's fields stay as
            // they were.
            SIM_School obj = new SIM_School();
            // Handing over the shared connection makes the lookup run inside any transaction this
            // instance has open.
            if (bolIsExistIData) obj.IDB = objIData;
            obj.SchoolID = intSchoolID;
            if (obj.Get()) return obj;
            // On failure the inner error is copied back so it is visible on this instance as well.
            objErrorException = obj.ErrorException;
            // If the inner Get rolled the shared transaction back, its flag is now false and this
            // clears ours too, so this instance stops using the ended transaction; a plain
            // not-found keeps both flags true.
            bolIsExistIData = bolIsExistIData && obj.bolIsExistIData;
            return null;
        }
        #endregion
        #endregion

        #region Có tất cả phương thức khác (Tìm kiếm, Thêm, Sửa, Xóa)
        #region ExecNonQuery
        /// <summary>
        /// Thực hiện các thủ tục (Store Procedure)
        /// </summary>
        /// <param name="storeName">Tên thủ tục (thêm, sửa, xóa)</param>
        /// <param name="pars">Tham số đưa vào</param>
        /// <returns>True: thành công, False: thất bại</returns>
        public bool ExecNonQuery(string storeName, params object[] pars)
        {
            // pars is handed to AddParameter as one array, so its layout must be whatever that
            // IData method accepts.
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure(storeName);
                objIData.AddParameter(pars);
                // Success only means nothing threw; no affected row count is checked, so a
                // procedure that changes nothing still returns true.
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception objEx)
            {
                if (bolIsExistIData) RollBackTransaction();
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SIM_School", objEx);
                objErrorException = objEx;
                return false;
            }
            finally
            {
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }
        }
        #endregion

        #region GetDataTable
        /// <summary>
        /// Thực hiện các thủ tục (Store Procedure), có trả về kết quả là 1 DataTable
        /// </summary>
        /// <param name="storeName">Tên store thực hiện</param>
        /// <param name="pars">Thông số đầu vào</param>
        /// <returns>DataTable</returns>
        public DataTable GetDataTable(string storeName, params object[] pars)
        {
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure(storeName);
                objIData.AddParameter(pars);
                // Returning from inside try still runs finally, so a private connection is
                // disconnected after ExecStoreToDataTable has returned the table.
                return objIData.ExecStoreToDataTable();
            }
            catch (Exception objEx)
            {
                if (bolIsExistIData) RollBackTransaction();
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SIM_School", objEx);
                objErrorException = objEx;
                // Null marks a failure, unlike an empty table for no matches, so callers must
                // check for null before using the result.
                return null;
            }
            finally
            {
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }
        }
        #endregion
        #region GetAll
        /// <summary>
        /// Lấy tất cả các bản ghi trong bảng
        /// </summary>
        /// <returns>DataTable</returns>
        public DataTable GetAll()
        {
            // No parameters are given, so pars reaches GetDataTable as an empty array.
            return GetDataTable("SIM_School_GETALL");
        }
        #endregion

        #region Search
        /// <summary>
        /// Tìm kiếm theo các đầu vào pars
        /// </summary>
        /// <param name="pars">Tham số đưa vào</param>
        /// <returns>DataTable</returns>
        public DataTable Search(params object[] pars)
        {
            // The order and meaning of pars must match what SIM_School_SEARCH expects; nothing
            // here checks them.
            return GetDataTable("SIM_School_SEARCH", pars);
        }
        #endregion

        #region Add
        /// <summary>
        /// Thêm mới thông tin của đối tượng
        /// </summary>
        /// <returns>True: thành công, False: thất bại</returns>
        public bool Add()
        {
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                // SchoolID, CreatedDate, UpdatedDate and UpdatedUser are not sent, so whatever
                // those fields hold is ignored on insert.
                objIData.CreateNewStoredProcedure("SIM_School_ADD");
                objIData.AddParameter(P_SchoolCode, strSchoolCode);
                objIData.AddParameter(P_SchoolName, strSchoolName);
                objIData.AddParameter(P_ProvinceID, strProvinceID);
                objIData.AddParameter(P_Description, strDescription);
                objIData.AddParameter(P_IsDefault, bolIsDefault);
                objIData.AddParameter(P_IsActived, bolIsActived);
                objIData.AddParameter(P_OrderIndex, lngOrderIndex);
                objIData.AddParameter(P_CreatedUser, strCreatedUser);
                objIData.AddParameter(P_Area, strArea);
                objIData.AddParameter(P_Address, strAddress);
                objIData.AddParameter(P_LevelList, strLevelList);
                // The value returned by SIM_School_ADD becomes the new id, so a returned "42" sets
                // SchoolID to 42; a value that cannot be converted throws after the procedure has
                // already executed, and Add then returns false.
                intSchoolID = Convert.ToInt32(objIData.ExecStoreToString());
                return true;
            }
            catch (Exception objEx)
            {
                if (bolIsExistIData) RollBackTransaction();
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi thêm thông tin SIM_School", objEx);
                objErrorException = objEx;
                return false;
            }
            finally
            {
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }
        }
        #endregion

        #region Update
        /// <summary>
        /// Cập nhật thông tin của đối tượng
        /// </summary>
        /// <returns>True: thành công, False: thất bại</returns>
        public bool Update()
        {
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                // SchoolID is sent with the other fields, so it must be set through Get, Add or
                // the property before calling; CreatedUser and the two dates are not sent.
                objIData.CreateNewStoredProcedure("SIM_School_EDIT");
                objIData.AddParameter(P_SchoolID, intSchoolID);
                objIData.AddParameter(P_SchoolCode, strSchoolCode);
                objIData.AddParameter(P_SchoolName, strSchoolName);
                objIData.AddParameter(P_ProvinceID, strProvinceID);
                objIData.AddParameter(P_Description, strDescription);
                objIData.AddParameter(P_IsDefault, bolIsDefault);
                objIData.AddParameter(P_IsActived, bolIsActived);
                objIData.AddParameter(P_OrderIndex, lngOrderIndex);
                objIData.AddParameter(P_UpdatedUser, strUpdatedUser);
                objIData.AddParameter(P_Area, strArea);
                objIData.AddParameter(P_Address, strAddress);
                objIData.AddParameter(P_LevelList, strLevelList);
                // As with ExecNonQuery, success does not depend on any row having matched the id.
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception objEx)
            {
                if (bolIsExistIData) RollBackTransaction();
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi cập nhật thông tin SIM_School", objEx);
                objErrorException = objEx;
                return false;
            }
            finally
            {
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }
        }
        #endregion

        #region Delete
        /// <summary>
        /// Xóa đối tượng
        /// </summary>
        /// <returns>True: thành công, False: thất bại</returns>
        public bool Delete()
        {

            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SIM_School_DELETE");
                // Whatever intSchoolID holds is sent, including null when no id was ever set.
                objIData.AddParameter(P_SchoolID, intSchoolID);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception objEx)
            {
                if (bolIsExistIData) RollBackTransaction();
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi xóa thông tin SIM_School", objEx);
                objErrorException = objEx;
                return false;
            }
            finally
            {
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }
        }
        /// <summary>
        /// Xóa đối tượng
        /// </summary>
        /// <param name="intSchoolID">Mã trường</param>
        /// <returns>True: thành công, False: thất bại</returns>
        public bool Delete(int? intSchoolID)
        {
            // Overwrites this instance's SchoolID before deleting, so the object keeps that id
            // afterwards even when the delete fails.
            this.intSchoolID = intSchoolID;
            return Delete();
        }
        #endregion
        #endregion

        #endregion

        #region Hàm phục vụ thao tác csdl

        #region BeginTransaction
        /// <summary>
        /// Bắt đầu connect csdl
        /// </summary>
        /// <returns> True: thành công, False: thất bại </returns>
        public bool BeginTransaction()
        {
            // Always creates a new IData, replacing any connection already held in objIData
            // without committing or disconnecting it.
            objIData = Data.CreateData();
            try
            {
                objIData.Connect();
                objIData.BeginTransaction();
                // Shared mode is turned on only after both Connect and BeginTransaction succeed;
                // until then later calls still open their own connections.
                bolIsExistIData = true;
                return true;
            }
            catch (Exception objEx)
            {
                // Unlike the other methods, the failure is not passed to SystemError, and the new
                // IData stays in objIData with the flag unchanged.
                objErrorException = objEx;
                return false;
            }
        }
        #endregion

        #region Commit
        /// <summary>
        /// Commit csdl
        /// </summary>
        public void CommitTransaction()
        {
            // No try block or flag check guards this, so calling it without an open shared
            // connection throws to the caller; the flag is cleared last, so a throw from Commit or
            // Disconnect leaves shared mode on.
            objIData.CommitTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }
        #endregion

        #region RollBack
        /// <summary>
        /// RollBack csdl
        /// </summary>
        public void RollBackTransaction()
        {
            // The catch blocks of the other database methods call this whenever the flag is set,
            // so after such a failure the caller's transaction is already rolled back and
            // bolIsExistIData is false.
            objIData.RollBackTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }
        #endregion

        #endregion
    }
}
