/*
 * Maps one row, keyed by a receipt ID and a string receipt segment ID, onto typed fields, and runs
 * stored procedures to read, list, add, edit and delete such rows, plus lists by student. Each
 * database method either creates its own IData through Data.CreateData and disconnects it in
 * finally, or reuses the shared objIData without disconnecting while bolIsExistIData is true. The
 * IDB setter or BeginTransaction turns sharing on. CommitTransaction turns it off, as does
 * RollBackTransaction, which any failing call inside a transaction also runs. Database errors are
 * caught, kept in ErrorException and reported as false or null.
 */
using System;
using System.Data;
using JalvoZo;

namespace AccountObject
{
    public class ACC_ReceiptDetail
    {
        #region Constructor, Constant, Variable, Property.
        /// <summary>
        /// Parameter names for the stored procedures; ReceiptSegmentID is sent as a string, not a
        /// number.
        /// </summary>
        public const string P_ReceiptID = "@ReceiptID";
        public const string P_ReceiptSegmentID = "@ReceiptSegmentID";
        public const string P_Money = "@Money";
        public const string P_Description = "@Description";

        /// <summary>
        /// Column names read by both Parse overloads; the reader overload matches them ignoring
        /// case.
        /// </summary>
        public const string C_ReceiptID = "ReceiptID";
        public const string C_ReceiptSegmentID = "ReceiptSegmentID";
        public const string C_Money = "Money";
        public const string C_Description = "Description";

        /// <summary>
        /// Fields start null, and a parse overwrites one only when its column is present and
        /// non-null, so a DBNull column keeps the earlier value.
        /// </summary>
        private long? lngReceiptID = null;
        private string strReceiptSegmentID = null;
        private decimal? decMoney = null;
        private string strDescription = null;

        /// <summary>
        /// A new objIData is created for each call unless bolIsExistIData is true; in that case
        /// every method reuses the shared instance.
        /// </summary>
        private JalvoZo.IData objIData = null;
        private bool bolIsExistIData = false;
        /// <summary>
        /// Keeps the most recent caught exception; a later successful call never resets it.
        /// </summary>
        private Exception objErrorException = null;

        public long? ReceiptID
        {
            get { return lngReceiptID; }
            set { lngReceiptID = value; }
        }

        public string ReceiptSegmentID
        {
            get { return strReceiptSegmentID; }
            set { strReceiptSegmentID = value; }
        }

        public decimal? Money
        {
            get { return decMoney; }
            set { decMoney = value; }
        }

        public string Description
        {
            get { return strDescription; }
            set { strDescription = value; }
        }

        public JalvoZo.IData IDB
        {
            get { return objIData; }
            // A non-null value makes this object join that connection and stop disconnecting after
            // calls; null restores one connection per call.
            set { objIData = value; bolIsExistIData = (value != null); }
        }

        public System.Exception ErrorException
        {
            get { return objErrorException; }
            set { objErrorException = value; }
        }

        public ACC_ReceiptDetail()
        {
        }

        /// <summary>
        /// Loads right away through Get on its own connection and ignores the bool result. A caller
        /// must check ErrorException or the loaded properties to know whether a row was found.
        /// </summary>
        public ACC_ReceiptDetail(long? lngReceiptID,
            string strReceiptSegmentID)
        {
            this.lngReceiptID = lngReceiptID;
            this.strReceiptSegmentID = strReceiptSegmentID;
            Get();
        }
        #endregion

        #region Method Parse
        /// <summary>
        /// For each reader column whose name matches a known column ignoring case, reads the value
        /// by that name. With columns RECEIPTID and Money only, ReceiptID and Money are set and the
        /// other two fields stay as they were.
        /// </summary>
        public bool Parse(IDataReader reader)
        {
            try
            {
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    if (reader.GetName(i).ToUpper().Equals(C_ReceiptID.ToUpper()) && !Convert.IsDBNull(reader[C_ReceiptID])) lngReceiptID = Convert.ToInt64(reader[C_ReceiptID]);
                    // Convert.ToString keeps the segment ID as text, so a numeric column value is
                    // stored as its string form.
                    if (reader.GetName(i).ToUpper().Equals(C_ReceiptSegmentID.ToUpper()) && !Convert.IsDBNull(reader[C_ReceiptSegmentID])) strReceiptSegmentID = Convert.ToString(reader[C_ReceiptSegmentID]);
                    if (reader.GetName(i).ToUpper().Equals(C_Money.ToUpper()) && !Convert.IsDBNull(reader[C_Money])) decMoney = Convert.ToDecimal(reader[C_Money]);
                    if (reader.GetName(i).ToUpper().Equals(C_Description.ToUpper()) && !Convert.IsDBNull(reader[C_Description])) strDescription = Convert.ToString(reader[C_Description]);
                }
                return true;
            }
            catch (Exception ex)
            {
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong ACC_ReceiptDetail", ex);
                objErrorException = ex;
                return false;
            }
        }

        /// <summary>
        /// Reads all four columns by name, so a DataTable lacking one of them throws inside the try
        /// and the method returns false, possibly after earlier fields were already set.
        /// </summary>
        public bool Parse(DataRow drw)
        {
            try
            {
                if (!Convert.IsDBNull(drw[C_ReceiptID])) lngReceiptID = Convert.ToInt64(drw[C_ReceiptID]);
                if (!Convert.IsDBNull(drw[C_ReceiptSegmentID])) strReceiptSegmentID = Convert.ToString(drw[C_ReceiptSegmentID]);
                if (!Convert.IsDBNull(drw[C_Money])) decMoney = Convert.ToDecimal(drw[C_Money]);
                if (!Convert.IsDBNull(drw[C_Description])) strDescription = Convert.ToString(drw[C_Description]);
                return true;
            }
            catch (Exception ex)
            {
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong ACC_ReceiptDetail", ex);
                objErrorException = ex;
                return false;
            }
        }
        #endregion

        #region Method GET
        /// <summary>
        /// Runs ACC_ReceiptDetail_GET with both keys and parses the first row only; any further
        /// rows are ignored. Returns false for no row, a failed parse or an exception.
        /// </summary>
        public bool Get()
        {
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("ACC_ReceiptDetail_GET");
                objIData.AddParameter(P_ReceiptID, lngReceiptID);
                objIData.AddParameter(P_ReceiptSegmentID, strReceiptSegmentID);
                IDataReader objDataReader = objIData.ExecStoreToDataReader();
                if (objDataReader.Read())
                {
                    if (Parse(objDataReader))
                    {
                        objDataReader.Close();
                        return true;
                    }
                }
                objDataReader.Close();
                return false;
            }
            catch (Exception ex)
            {
                // Inside a caller's transaction, this failure rolls everything back and clears the
                // flag, so the caller must begin a new transaction to work inside one again.
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin ACC_ReceiptDetail", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }

        /// <summary>
        /// Fills a fresh instance, not this one, and passes along the shared IData while a
        /// transaction is open. If the fresh instance fails with an exception, it has already
        /// rolled back and cleared its flag, and copying that flag here keeps this object off the
        /// ended transaction. A plain missing row leaves both flags true. Returns null on any
        /// failure, with the cause in ErrorException.
        /// </summary>
        public ACC_ReceiptDetail Get(long? lngReceiptID,
            string strReceiptSegmentID)
        {
            ACC_ReceiptDetail objACC_ReceiptDetail = new ACC_ReceiptDetail();

            if (bolIsExistIData) objACC_ReceiptDetail.IDB = objIData;
            objACC_ReceiptDetail.ReceiptID = lngReceiptID;
            objACC_ReceiptDetail.ReceiptSegmentID = strReceiptSegmentID;
            if (objACC_ReceiptDetail.Get()) return objACC_ReceiptDetail;
            else
            {
                objErrorException = objACC_ReceiptDetail.ErrorException;
                if (bolIsExistIData) bolIsExistIData = objACC_ReceiptDetail.bolIsExistIData;
                return null;
            }
        }
        #endregion

        #region Method SEARCH
        /// <summary>
        /// Executes a named stored procedure and passes the whole params array to AddParameter in
        /// one call; callers in this class pass alternating parameter names and values.
        /// </summary>
        public bool ExecNonQuery(string storeName, params object [] pars)
        {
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
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong ACC_ReceiptDetail", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }

        /// <summary>
        /// Like ExecNonQuery, but returns the procedure's result as a DataTable, or null when an
        /// exception is caught.
        /// </summary>
        public System.Data.DataTable GetDataTable(string storeName, params object [] pars)
        {
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure(storeName);
                objIData.AddParameter(pars);
                return objIData.ExecStoreToDataTable();
            }
            catch (Exception ex)
            {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong ACC_ReceiptDetail", ex);
                objErrorException = ex;
                return null;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }

        public System.Data.DataTable GetAll()
        {
            return GetDataTable("ACC_ReceiptDetail_GETALL");
        }

        /// <summary>
        /// The search arguments go unchanged to GetDataTable, so they are laid out as the caller
        /// gives them.
        /// </summary>
        public System.Data.DataTable Search(params object[] pars)
        {
            return GetDataTable("ACC_ReceiptDetail_SEARCH", pars);
        }
        #endregion

        #region Method ADD
        /// <summary>
        /// Sends all four fields to ACC_ReceiptDetail_ADD. True only means no exception was thrown,
        /// since the affected row count is not checked.
        /// </summary>
        public bool Add()
        {
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("ACC_ReceiptDetail_ADD");
                objIData.AddParameter(P_ReceiptID, lngReceiptID);
                objIData.AddParameter(P_ReceiptSegmentID, strReceiptSegmentID);
                objIData.AddParameter(P_Money, decMoney);
                objIData.AddParameter(P_Description, strDescription);
                objIData.ExecNonQuery();
                return true;
            }
            catch(Exception ex)
            {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin ACC_ReceiptDetail", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }
	    #endregion

        #region Method UPDATE
        /// <summary>
        /// Sends the same four fields as Add to ACC_ReceiptDetail_EDIT and follows the same
        /// true/false rule.
        /// </summary>
        public bool Update()
        {
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("ACC_ReceiptDetail_EDIT");
                objIData.AddParameter(P_ReceiptID, lngReceiptID);
                objIData.AddParameter(P_ReceiptSegmentID, strReceiptSegmentID);
                objIData.AddParameter(P_Money, decMoney);
                objIData.AddParameter(P_Description, strDescription);
                objIData.ExecNonQuery();
                return true;
            }
            catch(Exception ex)
            {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin ACC_ReceiptDetail", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }
	    #endregion

        #region Method DELETE
        /// <summary>
        /// objACC_ReceiptDetail.Delete();
        /// </summary>
        public bool Delete()
        {
            // Sends the two keys only; Money and Description take no part.
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("ACC_ReceiptDetail_DELETE");
                objIData.AddParameter(P_ReceiptID, lngReceiptID);
                objIData.AddParameter(P_ReceiptSegmentID, strReceiptSegmentID);
                objIData.ExecNonQuery();
                return true;
            }
            catch(Exception ex)
            {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin ACC_ReceiptDetail", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }

        /// <summary>
        /// objACC_ReceiptDetail.Delete(lngReceiptID,strReceiptSegmentID);
        /// </summary>
        public bool Delete(long? lngReceiptID,
            string strReceiptSegmentID)
        {
            // Overwrites this object's keys before delegating, so they stay changed even if the
            // delete fails.
            this.lngReceiptID = lngReceiptID;
            this.strReceiptSegmentID = strReceiptSegmentID;
            return Delete();
        }
        #endregion

        #region Transaction
        /// <summary>
        /// Replaces objIData with a new instance even if one is shared, and turns the flag on only
        /// after both Connect and BeginTransaction succeed. A failure leaves the flag unchanged
        /// and, unlike other methods, does not call SystemError.
        /// </summary>
        public bool BeginTransaction()
        {
            objIData = Data.CreateData();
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
        /// Needs objIData to be set, since it is used without a null check; afterwards each call
        /// opens and closes its own connection again.
        /// </summary>
        public void CommitTransaction()
        {
            objIData.CommitTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }

        /// <summary>
        /// Every catch block also reaches this while the flag is true, so any single failure ends
        /// the caller's transaction.
        /// </summary>
        public void RollBackTransaction()
        {
            objIData.RollBackTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }
        #endregion

        /// <summary>
        /// Sends only ReceiptID to ACC_ReceiptDetail_DeleteOfReceipt; the segment ID held by this
        /// object is not passed.
        /// </summary>
        public bool DeleteOfReceipt()
        {
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("ACC_ReceiptDetail_DeleteOfReceipt");
                objIData.AddParameter(P_ReceiptID, lngReceiptID);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin ACC_ReceiptDetail", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }

        /// <summary>
        /// Passes the student and the receipt as name/value pairs; a null receiptID is forwarded as
        /// null.
        /// </summary>
        public System.Data.DataTable GetList(long studentID, long? receiptID)
        {
            return GetDataTable("[ACC_ReceiptDetail_GetList]", "@StudentID", studentID, P_ReceiptID, receiptID);
        }

        /// <summary>
        /// The group pair comes before the receipt pair, and either value may be null.
        /// </summary>
        public System.Data.DataTable GetListOther(long? receiptID, int? receiptSegmentGroupID)
        {
            return GetDataTable("[ACC_ReceiptDetail_GetListOther]", "@ReceiptSegmentGroupID", receiptSegmentGroupID, P_ReceiptID, receiptID);
        }

        /// <summary>
        /// Kiểm tra học sinh học phải trả hay không
        /// </summary>
        /// <param name="studentID"></param>
        public bool NoHocPhi(long studentID)
        {
            // Uses the same procedure as GetList, with a fixed ReceiptID of -1 passed as an int.
            DataTable dt = GetDataTable("[ACC_ReceiptDetail_GetList]", "@StudentID", studentID, P_ReceiptID, -1);
            // A null table, meaning GetDataTable caught an exception, gives false just as an empty
            // result does.
            if (dt != null)
                foreach (DataRow drw in dt.Rows)
                {
                    // Returns true at the first row whose RemainMoney is above zero, so values 0,
                    // -5, 12 stop at the third row. A DBNull or missing RemainMoney makes the
                    // lookup or conversion throw out of this method, since nothing here catches
                    // it.
                    if (Convert.ToDouble(drw["RemainMoney"]) > 0)
                        return true;
                }
            return false;
        }
    }
}
