using System;
using System.Data;
using System.Data.SqlClient;
using JalvoZo;

namespace SimsObject
{
    /// <summary>
    /// Bảng quản lý chuyên hệ đặc biệt theo bậc đào tạo
    /// </summary>
    public class SIM_TrainingLevel_SpecialBranch
{
        #region Declaration of Variables

        /// <summary>
        /// Null until Get or Add fills it; Get, Update and Delete send it as it stands, so it must
        /// be set before those calls.
        /// </summary>
        private int? intTrainingLevel_SpecialBranchID = null;
        private string strTrainingLevelID = null;
        private string strSpecialBranchID = null;
        private string strCreatedUser = null;
        private DateTime? dtmCreatedDate = null;

        /// <summary>
        /// Parameter names must match the stored procedure parameters exactly, including the
        /// leading @.
        /// </summary>
        public const string P_TrainingLevel_SpecialBranchID = "@TrainingLevel_SpecialBranchID";
        public const string P_TrainingLevelID = "@TrainingLevelID";
        public const string P_SpecialBranchID = "@SpecialBranchID";
        public const string P_CreatedUser = "@CreatedUser";
        public const string P_CreatedDate = "@CreatedDate";

        /// <summary>
        /// Column names are matched without regard to case when reading from an IDataReader, but by
        /// DataRow indexer lookup in Parse(DataRow).
        /// </summary>
        public const string C_TrainingLevel_SpecialBranchID = "TrainingLevel_SpecialBranchID";
        public const string C_TrainingLevelID = "TrainingLevelID";
        public const string C_SpecialBranchID = "SpecialBranchID";
        public const string C_CreatedUser = "CreatedUser";
        public const string C_CreatedDate = "CreatedDate";

        #endregion

        #region Declaration of Variables

        /// <summary>
        /// ID kiểu int
        /// </summary>
        public int? TrainingLevel_SpecialBranchID { get { return this.intTrainingLevel_SpecialBranchID; } set { this.intTrainingLevel_SpecialBranchID = value; } }
        
        public string TrainingLevelID { get { return this.strTrainingLevelID; } set { this.strTrainingLevelID = value; } }
        
        public string SpecialBranchID { get { return this.strSpecialBranchID; } set { this.strSpecialBranchID = value; } }
        
        public string CreatedUser { get { return this.strCreatedUser; } set { this.strCreatedUser = value; } }
        
        public DateTime? CreatedDate { get { return this.dtmCreatedDate; } set { this.dtmCreatedDate = value; } }
        
        #endregion

        #region Declaration of Interface Variables

        /// <summary>
        /// When IDB is set from outside or BeginTransaction succeeds, this connection is shared and
        /// each method leaves it open; otherwise every call creates its own connection and closes
        /// it in finally.
        /// </summary>
        private IData objIData = null;
        /// <summary>
        /// True means the connection belongs to a caller or an open transaction, so methods must
        /// not disconnect it. CommitTransaction and RollBackTransaction reset it to false.
        /// </summary>
        private bool bolIsExistIData = false;

        /// <summary>
        /// Giao dien du lieu
        /// </summary>
        public IData IDB { get { return this.objIData; } set { this.objIData = value; this.bolIsExistIData = value != null;} }

        /// <summary>
        /// Lỗi phát sinh
        /// </summary>
        private Exception objErrorException = null;

        /// <summary>
        /// Lỗi phát sinh
        /// </summary>
        public Exception ErrorException { get { return this.objErrorException; } set { this.objErrorException = value;} }

        #endregion

        #region Methods
        
        /// <summary>
        /// Phương thức tải dữ liệu từ IDataReader vào SIM_TrainingLevel_SpecialBranch
        /// </summary>
        /// <param name="reader">IDataReader chứa dữ liệu</param>
        /// <returns>True nếu thành công hoặc False nếu thất bại</returns>
        public bool Parse(IDataReader reader)
        {
            // Any exception is logged and stored in ErrorException, and false is returned instead
            // of throwing, so callers must check the result.
            try
            {
                // Columns are looked up by name, so the reader may return any subset of columns in
                // any order. Columns it lacks, and DBNull values, leave the current field values
                // unchanged.
                for (int i=0;i<reader.FieldCount;i++)
                {
                    // Each check compares the current column name, then reads by name. With
                    // duplicate column names the value comes from the indexer lookup, not
                    // necessarily column i.
                    if (reader.GetName(i).ToUpper().Equals(C_TrainingLevel_SpecialBranchID.ToUpper()) && !Convert.IsDBNull(reader[C_TrainingLevel_SpecialBranchID]))
                        this.intTrainingLevel_SpecialBranchID = Convert.ToInt32(reader[C_TrainingLevel_SpecialBranchID]);
                                        if (reader.GetName(i).ToUpper().Equals(C_TrainingLevelID.ToUpper()) && !Convert.IsDBNull(reader[C_TrainingLevelID]))
                        this.strTrainingLevelID = Convert.ToString(reader[C_TrainingLevelID]);
                                        if (reader.GetName(i).ToUpper().Equals(C_SpecialBranchID.ToUpper()) && !Convert.IsDBNull(reader[C_SpecialBranchID]))
                        this.strSpecialBranchID = Convert.ToString(reader[C_SpecialBranchID]);
                                        if (reader.GetName(i).ToUpper().Equals(C_CreatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedUser]))
                        this.strCreatedUser = Convert.ToString(reader[C_CreatedUser]);
                                        if (reader.GetName(i).ToUpper().Equals(C_CreatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedDate]))
                        this.dtmCreatedDate = Convert.ToDateTime(reader[C_CreatedDate]);
                                    }
                // True even if no known column was found; the object then keeps its previous
                // values.
                return true;
            }
            catch(Exception objEx)
            {
                // Building SystemError writes the log entry through its own connection string,
                // separate from the shared connection.
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong SIM_TrainingLevel_SpecialBranch", objEx);
                this.objErrorException = objEx;
                return false;
            }
        }

        /// <summary>
        /// Phương thức tải dữ liệu từ DataRow vào SIM_TrainingLevel_SpecialBranch
        /// </summary>
        /// <param name="drw">DataRow chứa dữ liệu</param>
        /// <returns>True nếu thành công hoặc False nếu thất bại</returns>
        public bool Parse(DataRow drw)
        {
            // Unlike the reader overload, every column must exist in the row's table, or the
            // indexer throws and false is returned.
            try
            {
                                // A DBNull value keeps the existing field value rather than
                                // clearing it to null.
                                if (!Convert.IsDBNull(drw[C_TrainingLevel_SpecialBranchID]))
                    this.intTrainingLevel_SpecialBranchID = Convert.ToInt32(drw[C_TrainingLevel_SpecialBranchID]);
                                if (!Convert.IsDBNull(drw[C_TrainingLevelID]))
                    this.strTrainingLevelID = Convert.ToString(drw[C_TrainingLevelID]);
                                if (!Convert.IsDBNull(drw[C_SpecialBranchID]))
                    this.strSpecialBranchID = Convert.ToString(drw[C_SpecialBranchID]);
                                if (!Convert.IsDBNull(drw[C_CreatedUser]))
                    this.strCreatedUser = Convert.ToString(drw[C_CreatedUser]);
                                if (!Convert.IsDBNull(drw[C_CreatedDate]))
                    this.dtmCreatedDate = Convert.ToDateTime(drw[C_CreatedDate]);
                                return true;
            }
            catch(Exception objEx)
            {
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong SIM_TrainingLevel_SpecialBranch", objEx);
                this.objErrorException = objEx;
                return false;
            }
        }

        /// <summary>
        /// Nạp thông tin SIM_TrainingLevel_SpecialBranch dựa trên khóa chính
        /// </summary>
        /// <returns>
        /// True nếu thực hiện thành công
        /// False nếu không thực hiện được
        /// </returns>
        public bool Get()
        {
            // A new connection is made only when no shared one exists, so a running transaction is
            // joined rather than bypassed.
            if (!this.bolIsExistIData)
                this.objIData = Data.CreateData();
            try
            {
                this.objIData.CreateNewStoredProcedure("SIM_TrainingLevel_SpecialBranch_GET");
                this.objIData.AddParameter(P_TrainingLevel_SpecialBranchID, intTrainingLevel_SpecialBranchID);

                // If Parse fails, the reader is still closed below and false is returned.
                IDataReader reader = this.objIData.ExecStoreToDataReader();
                // No matching row returns false without setting ErrorException, so a null
                // ErrorException with a false result means "not found".
                if (reader.Read())
                {
                    if (this.Parse(reader))
                    {
                        reader.Close();
                        return true;
                    }
                }
                reader.Close();
                return false;
            }
            catch(Exception objEx)
            {
                // Any failure inside a shared connection rolls back the whole transaction and
                // disconnects it. Later calls on this object then open their own connections, and
                // the caller's remaining steps run outside the transaction.
                if (this.bolIsExistIData)
                    this.RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin SIM_TrainingLevel_SpecialBranch", objEx);
                this.objErrorException = objEx;
                return false;
            }
            finally
            {
                // Checked after the catch may have cleared the flag through RollBackTransaction,
                // so a rolled-back connection is disconnected a second time here.
                if (!this.bolIsExistIData)
                    this.objIData.Disconnect();
            }
        }
        
        /// <summary>
        /// Nạp thông tin SIM_TrainingLevel_SpecialBranch dựa trên danh sách tham số
        /// </summary>
        /// <returns>
        /// SimsObject.SIM_TrainingLevel_SpecialBranch nếu thực hiện thành công
        /// Null nếu thực hiện thất bại
        /// </returns>
        public SIM_TrainingLevel_SpecialBranch Get(int? intTrainingLevel_SpecialBranchID)
        {
            // A fresh object is filled and returned; this instance's own fields are left
            // unchanged.
            SIM_TrainingLevel_SpecialBranch objSIM_TrainingLevel_SpecialBranch = new SIM_TrainingLevel_SpecialBranch();
            // Passes the shared connection on, so the lookup takes part in this object's
            // transaction.
            if (this.bolIsExistIData)
                objSIM_TrainingLevel_SpecialBranch.IDB = this.objIData;
            objSIM_TrainingLevel_SpecialBranch.TrainingLevel_SpecialBranchID = intTrainingLevel_SpecialBranchID;
            if (objSIM_TrainingLevel_SpecialBranch.Get())
                return objSIM_TrainingLevel_SpecialBranch;
            else
            {
                // On not-found this copies a null exception, which clears any earlier error on
                // this instance.
                this.objErrorException = objSIM_TrainingLevel_SpecialBranch.ErrorException;
                this.bolIsExistIData = this.bolIsExistIData && objSIM_TrainingLevel_SpecialBranch.bolIsExistIData;
                return null;
            }
        }
        
        /// <summary>
        /// Nạp thông tin SIM_TrainingLevel_SpecialBranch dựa trên thủ tục hệ thống đơn giản
        /// </summary>
        /// <param name="storeName">Tên thủ tục trong CSDL</param>
        /// <param name="pars">Chỉ số - giá trị của từng tham số</param>
        /// <returns>
        /// True thực thi thành công
        /// False thực thi thất bại
        /// </returns>
        public bool ExecNonQuery(string storeName, params object[] pars)
        {
            // Runs any stored procedure by name with a flat name/value parameter list, under the
            // same connection and rollback rules as Get.
            if (!this.bolIsExistIData)
                this.objIData = Data.CreateData();
            try
            {
                this.objIData.CreateNewStoredProcedure(storeName);
                // pars is passed to AddParameter as one array; its layout follows
                // IData.AddParameter.
                this.objIData.AddParameter(pars);
                this.objIData.ExecNonQuery();
                return true;
            }
            catch (Exception objEx)
            {
                if (this.bolIsExistIData)
                    this.RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SIM_TrainingLevel_SpecialBranch", objEx);
                this.objErrorException = objEx;
                return false;
            }
            finally
            {
                if (!this.bolIsExistIData)
                    this.objIData.Disconnect();
            }
        }

        /// <summary>
        /// Nạp thông tin SIM_TrainingLevel_SpecialBranch dựa trên thủ tục hệ thống
        /// </summary>
        /// <param name="storeName">Tên thủ tục trong CSDL</param>
        /// <param name="pars">Chỉ số - giá trị của từng tham số</param>
        /// <returns>
        /// Bảng dữ liệu DataTable
        /// </returns>
        public DataTable GetDataTable(string storeName, params object[] pars)
        {
            // Returns null on failure, so callers must check before using the table.
            if (!this.bolIsExistIData)
                this.objIData = Data.CreateData();
            try
            {
                this.objIData.CreateNewStoredProcedure(storeName);
                this.objIData.AddParameter(pars);
                // The table is returned before finally runs, so a connection owned by this call is
                // closed only after the data is fully loaded.
                return this.objIData.ExecStoreToDataTable();
            }
            catch (Exception objEx)
            {
                if (this.bolIsExistIData)
                    this.RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SIM_TrainingLevel_SpecialBranch", objEx);
                this.objErrorException = objEx;
                return null;
            }
            finally
            {
                if (!this.bolIsExistIData)
                    this.objIData.Disconnect();
            }
        }

        /// <summary>
        /// Lay tat ca du lieu tu bang SIM_TrainingLevel_SpecialBranch
        /// </summary>
        /// <returns>DataTable chua thong tin</returns>
        public DataTable GetAll()
        {
            // Called with no parameters, so pars is an empty array.
            return this.GetDataTable("SIM_TrainingLevel_SpecialBranch_GETALL");
        }

        /// <summary>
        /// Tìm kiếm SIM_TrainingLevel_SpecialBranch
        /// </summary>
        /// <param name="pars">Chỉ số - giá trị của từng tham số</param>
        /// <returns>DataTable chua thong tin</returns>
        public DataTable Search(params object[] pars)
        {
            // The parameters pass straight to the search procedure; their names and order follow
            // that procedure.
            return this.GetDataTable("SIM_TrainingLevel_SpecialBranch_SEARCH", pars);
        }

        /// <summary>
        /// Them moi du lieu vao bang SIM_TrainingLevel_SpecialBranch
        /// </summary>
        /// <returns>
        /// True neu thuc hien thanh cong
        /// False neu bi loi
        /// </returns>
        public bool Add()
        {
            // The identity is not sent; the procedure generates it and returns it as a scalar
            // string.
            if (!this.bolIsExistIData)
                this.objIData = Data.CreateData();
            try
            {
                this.objIData.CreateNewStoredProcedure("SIM_TrainingLevel_SpecialBranch_ADD");
                this.objIData.AddParameter(P_TrainingLevelID, strTrainingLevelID);
                this.objIData.AddParameter(P_SpecialBranchID, strSpecialBranchID);
                // CreatedDate is not sent; it is left to the database.
                this.objIData.AddParameter(P_CreatedUser, strCreatedUser);
                // Throws if the returned string is not an integer. The catch then logs it and
                // returns false, leaving the row inserted but the ID unset here.
                this.intTrainingLevel_SpecialBranchID = Convert.ToInt32(this.objIData.ExecStoreToString());
                return true;
            }
            catch(Exception objEx)
            {
                if (this.bolIsExistIData)
                    this.RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin SIM_TrainingLevel_SpecialBranch", objEx);
                this.objErrorException = objEx;
                return false;
            }
            finally
            {
                if (!this.bolIsExistIData)
                    this.objIData.Disconnect();
            }
        }

        /// <summary>
        /// Cap nhat du lieu cho dong du lieu trong SIM_TrainingLevel_SpecialBranch
        /// </summary>
        /// <returns>
        /// True neu thuc hien thanh cong
        /// False neu bi loi
        /// </returns>
        public bool Update()
        {
            if (!this.bolIsExistIData)
                this.objIData = Data.CreateData();
            try
            {
                // Only the two link columns are sent. CreatedUser and CreatedDate are left
                // unchanged by this call.
                this.objIData.CreateNewStoredProcedure("SIM_TrainingLevel_SpecialBranch_EDIT");
                this.objIData.AddParameter(P_TrainingLevel_SpecialBranchID, intTrainingLevel_SpecialBranchID);
                this.objIData.AddParameter(P_TrainingLevelID, strTrainingLevelID);
                this.objIData.AddParameter(P_SpecialBranchID, strSpecialBranchID);
                this.objIData.ExecNonQuery();
                return true;
            }
            catch (Exception objEx)
            {
                if (this.bolIsExistIData)
                    this.RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin SIM_TrainingLevel_SpecialBranch", objEx);
                this.objErrorException = objEx;
                return false;
            }
            finally
            {
                if (!this.bolIsExistIData)
                    this.objIData.Disconnect();
            }
        }

        /// <summary>
        /// Xoa dong du lieu trong bang SIM_TrainingLevel_SpecialBranch
        /// </summary>
        /// <returns>
        /// True neu thuc hien thanh cong
        /// False neu bi loi
        /// </returns>
        public bool Delete()
        {
            if (!this.bolIsExistIData)
                this.objIData = Data.CreateData();
            try
            {
                this.objIData.CreateNewStoredProcedure("SIM_TrainingLevel_SpecialBranch_DELETE");
                this.objIData.AddParameter(P_TrainingLevel_SpecialBranchID, intTrainingLevel_SpecialBranchID);
                this.objIData.ExecNonQuery();
                return true;
            }
            catch (Exception objEx)
            {
                if (this.bolIsExistIData)
                    this.RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin SIM_TrainingLevel_SpecialBranch", objEx);
                this.objErrorException = objEx;
                return false;
            }
            finally
            {
                if (!this.bolIsExistIData)
                    this.objIData.Disconnect();
            }
        }
                
        /// <summary>
        /// Xoa dong du lieu trong bang SIM_TrainingLevel_SpecialBranch
        /// </summary>
        /// <returns>
        /// True neu thuc hien thanh cong
        /// False neu bi loi
        /// </returns>
        public bool Delete(int? intTrainingLevel_SpecialBranchID)
        {
            // Overwrites this instance's key before deleting, so the object refers to the deleted
            // ID afterwards.
            this.intTrainingLevel_SpecialBranchID = intTrainingLevel_SpecialBranchID;
            return this.Delete();
        }
        
        /// <summary>
        /// Bat dau thuc hien giao tac
        /// </summary>
        /// <returns>
        /// True neu khong co loi
        /// False neu co loi
        /// </returns>
        public bool BeginTransaction()
        {
            // Replaces any existing IData without disconnecting it; the flag stays false until the
            // transaction has actually begun.
            this.objIData = Data.CreateData();
            try
            {
                this.objIData.Connect();
                this.objIData.BeginTransaction();
                this.bolIsExistIData = true;
                return true;
            }
            catch (Exception objEx)
            {
                // Not logged through SystemError, unlike the data methods, and a connection opened
                // before the failure stays open.
                this.objErrorException = objEx;
                return false;
            }
        }

        /// <summary>
        /// Ket thuc giao tac
        /// </summary>
        public void CommitTransaction()
        {
            // Must follow a successful BeginTransaction or an IDB assignment; with objIData null
            // this throws.
            this.objIData.CommitTransaction();
            this.objIData.Disconnect();
            this.bolIsExistIData = false;
        }

        /// <summary>
        /// Huy thuc hien giao tac
        /// </summary>
        public void RollBackTransaction()
        {
            // Also called from every catch block when a shared connection is in use, so one failed
            // step undoes all earlier steps in the same transaction.
            this.objIData.RollBackTransaction();
            this.objIData.Disconnect();
            this.bolIsExistIData = false;
        }

        #endregion

        #region Constructors

        public SIM_TrainingLevel_SpecialBranch()
        {
        }

        /// <summary>
        /// Loads at once; a failed or empty load is visible only through ErrorException or through
        /// the key fields staying unset, since a constructor cannot return false.
        /// </summary>
        public SIM_TrainingLevel_SpecialBranch(int? intTrainingLevel_SpecialBranchID)
        {
            this.intTrainingLevel_SpecialBranchID = intTrainingLevel_SpecialBranchID;
            this.Get();
        }

        #endregion
    }
}
