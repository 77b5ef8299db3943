/*
 * Maps one receipt-detail record to stored procedures whose names begin with ACC_ReceiptDetail3_.
 * The record is keyed by a receipt ID and a graduation result ID and carries an amount and a
 * description. Each database method checks bolIsExistIData first. When it is false, the method
 * creates its own IData with Data.CreateData() and disconnects it in finally; when it is true, it
 * reuses the shared IData and leaves it open. A shared IData comes from BeginTransaction or from
 * assigning IDB, and stays shared until CommitTransaction or RollBackTransaction clears the flag.
 * Failures in the data methods are caught, stored in ErrorException and reported as false or null
 * instead of thrown.
 */
using System;
using System.Data;
using JalvoZo;
using System.Data.SqlClient;

namespace AccountObject
{
    public class ACC_ReceiptDetail3
	{
        /// <summary>
        /// The P_ constants are the stored-procedure parameter names, and the C_ constants below
        /// are the column names Parse reads back; each must match the names the procedures use.
        /// </summary>
        public const string P_ReceiptID = "@ReceiptID";
        public const string P_GraduationResultID = "@GraduationResultID";
        public const string P_Money = "@Money";
        public const string P_Description = "@Description";
        public const string C_ReceiptID = "ReceiptID";
        public const string C_GraduationResultID = "GraduationResultID";
        public const string C_Money = "Money";
        public const string C_Description = "Description";

        #region Properties
        /// <summary>
        /// Removes detail rows by ReceiptID alone, so GraduationResultID is not sent and need not
        /// be set; it returns false on failure with the exception in ErrorException.
        /// </summary>
        public bool DeleteOfReceipt()
        {
            // bolResult records whether the IData was shared before this call; only when it is
            // false does this method own the connection, so the catch and finally act on it only
            // in that case.
            bool bolResult = bolIsExistIData;
            if (!bolResult)
                objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("ACC_ReceiptDetail3_DeleteOfReceipt");
                objIData.AddParameter(P_ReceiptID, lngReceiptID);

                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception objEx)
            {
                // A shared IData is not rolled back here, which leaves that decision to the code
                // that began the transaction.
                if (!bolResult)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin ACC_ReceiptDetail", objEx);
                objErrorException = objEx;
                return false;
            }
            finally
            {
                if (!bolResult)
                    objIData.Disconnect();
            }
        }

        #region Custom GetList method
        /// <summary>
        /// Passes alternating parameter names and values to GetDataTable; receiptID may be null,
        /// and the segment group is fixed to ReceiptSegmentGroup.ThiTotNghiep. It returns null on
        /// failure, which is distinct from an empty table.
        /// </summary>
        public DataTable GetList(long studentID, long? receiptID)
        {
            string spName = "[ACC_ReceiptDetail3_GetList]";
            return GetDataTable(spName, "@StudentID", studentID, P_ReceiptID, receiptID, "@ReceiptSegmentGroupID", ReceiptSegmentGroup.ThiTotNghiep);
        }
        #endregion

        #region Additional properties
		/// <summary>
		/// The backing fields start null and are filled by Get and Parse; a DBNull column leaves a
		/// field at its previous value rather than resetting it.
		/// </summary>
		private long? lngReceiptID = null;
		private long? lngGraduationResultID = null;
		private decimal? decMoney = null;
		private string strDescription = null;
        #endregion

        /// <summary>
        /// This connection is reused by every database method while bolIsExistIData is true;
        /// otherwise each method replaces it with a fresh one.
        /// </summary>
        private IData objIData = null;
		private bool bolIsExistIData = false;
		
		private Exception objErrorException = null;

		#endregion

		#region Constructor

		/// <summary>
		/// Creator
		/// </summary>
		public ACC_ReceiptDetail3()
		{		
		}
		
		/// <summary>
		/// Creator with paramaters
		/// </summary>
		public ACC_ReceiptDetail3(long? lngReceiptID , long? lngGraduationResultID )
		{
			// Sets both keys and loads the record at once. Get's result is not returned, so a
			// caller sees a missing row by Money and Description still being null, and an error by
			// ErrorException.
			this.lngReceiptID = lngReceiptID;
			this.lngGraduationResultID = lngGraduationResultID;
			
			Get();
		}
		#endregion

		#region Public properties
        public long? ReceiptID
        {
            set
            {
                lngReceiptID = value;
            }
            get
            {
                return lngReceiptID;
            }
        }

        public long? GraduationResultID
        {
            set
            {
                lngGraduationResultID = value;
            }
            get
            {
                return lngGraduationResultID;
            }
        }

        public decimal? Money
        {
            set
            {
                decMoney = value;
            }
            get
            {
                return decMoney;
            }
        }

        public string Description
        {
            set
            {
                strDescription = value;
            }
            get
            {
                return strDescription;
            }
        }
		
        #region IData: Property
		/// <summary>
		/// Get, Set property IDB
		/// </summary>
        public IData IDB
        {
            get { return objIData; }
            set 
            { 
                objIData = value; 
                // Assigning a non-null IData makes later calls reuse it and skip Disconnect, so
                // several objects can share one transaction; assigning null returns this object to
                // per-call connections.
                bolIsExistIData = (value != null);
            }
        }
        #endregion
		public Exception ErrorException
		{
			set
			{
				objErrorException =value;
			}
			get
			{
				return objErrorException;
			}
		}
		#endregion

		#region Method
		/// <summary>
		/// Parse IDataReader
		/// </summary>
		/// <param name="reader">IDataReader</param>
		/// <returns>boolean</returns>
		public bool Parse(IDataReader reader)
		{
			try
			{
                // Checks each result column by name, ignoring case through ToUpper, so a column
                // the procedure does not return is simply skipped. Example: fields ReceiptID = 7
                // and Money = DBNull set lngReceiptID to 7 and keep decMoney as it was.
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    if (reader.GetName(i).ToUpper().Equals(C_ReceiptID.ToUpper()) && !Convert.IsDBNull(reader[C_ReceiptID]))
                        lngReceiptID = Convert.ToInt64(reader[C_ReceiptID]);
                    if (reader.GetName(i).ToUpper().Equals(C_GraduationResultID.ToUpper()) && !Convert.IsDBNull(reader[C_GraduationResultID]))
                        lngGraduationResultID = Convert.ToInt64(reader[C_GraduationResultID]);
                    if (reader.GetName(i).ToUpper().Equals(C_Money.ToUpper()) && !Convert.IsDBNull(reader[C_Money]))
                        decMoney = Convert.ToDecimal(reader[C_Money]);
                    if (reader.GetName(i).ToUpper().Equals(C_Description.ToUpper()) && !Convert.IsDBNull(reader[C_Description]))
                        strDescription = Convert.ToString(reader[C_Description]);
                }
				return true;
			}
			catch (Exception objEx)
			{
				// A conversion failure ends the loop here; fields already assigned keep their new
				// values.
				new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong ACC_ReceiptDetail3", objEx);
				objErrorException = objEx; return false;
			}
		}
			
		/// <summary>
		/// Parse DataRow
		/// </summary>
		public bool Parse(DataRow drw)
		{
			try
			{
				// Unlike the reader overload, this indexes all four columns directly, so a DataRow
				// lacking one of them throws and the catch turns that into false. Fields assigned
				// before that column keep their new values.
				if (!Convert.IsDBNull(drw[C_ReceiptID]))
					lngReceiptID = Convert.ToInt64(drw[C_ReceiptID]);
				if (!Convert.IsDBNull(drw[C_GraduationResultID]))
					lngGraduationResultID = Convert.ToInt64(drw[C_GraduationResultID]);
				if (!Convert.IsDBNull(drw[C_Money]))
					decMoney = Convert.ToDecimal(drw[C_Money]);
				if (!Convert.IsDBNull(drw[C_Description]))
					strDescription = Convert.ToString(drw[C_Description]);
				return true;
			}
			catch (Exception objEx)
			{
				new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong ACC_ReceiptDetail3", objEx);
				objErrorException = objEx; return false;
			}
		}

        #region ExecStore
        /// <summary>
        /// Loads the record that matches both keys from ACC_ReceiptDetail3_GET. Only the first row
        /// is read, and false comes back when there is no row or Parse fails.
        /// </summary>
        public bool Get()
        {
            bool bolResult = bolIsExistIData;
            if (!bolResult)
                objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("ACC_ReceiptDetail3_GET");
                objIData.AddParameter(P_ReceiptID, lngReceiptID);
                objIData.AddParameter(P_GraduationResultID, lngGraduationResultID);

                //Read data
                IDataReader reader = objIData.ExecStoreToDataReader();
                if (reader.Read())
                {
                    // The reader is closed on each return path inside try, before finally may
                    // disconnect.
                    if (Parse(reader)) { reader.Close(); return true; };
                }
                reader.Close();
                return false;
            }
            catch (Exception objEx)
            {
                if (!bolResult)
                    RollBackTransaction();

                new SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin ACC_ReceiptDetail3", objEx);
                objErrorException = objEx;
                return false;
            }
            finally
            {
                if (!bolResult)
                    objIData.Disconnect();
            }
        }
		/// <summary>
		/// Fills a new instance rather than this one, handing it the shared IData when one is held
		/// so the lookup runs inside the same transaction. On failure this object's ErrorException
		/// is replaced by the child's, which stays null when the row simply did not exist.
		/// </summary>
		public ACC_ReceiptDetail3 Get(long? lngReceiptID , long? lngGraduationResultID )
		{
			ACC_ReceiptDetail3 objACC_ReceiptDetail = new ACC_ReceiptDetail3();
            if (bolIsExistIData)
                objACC_ReceiptDetail.IDB = objIData;
			objACC_ReceiptDetail.ReceiptID = lngReceiptID;
			objACC_ReceiptDetail.GraduationResultID = lngGraduationResultID;
			if (objACC_ReceiptDetail.Get())
				return objACC_ReceiptDetail;
			else
			{
				objErrorException = objACC_ReceiptDetail.ErrorException; return null;
			}
		}
		
		/// <summary>
		/// Runs any stored procedure by name, passing pars to AddParameter as one array; GetList
		/// shows the name, value, name, value layout.
		/// </summary>
		public bool ExecNonQuery(string storeName, params object[] pars)
		{
			bool bolResult = bolIsExistIData;
			if (!bolResult)
				objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure(storeName);
				objIData.AddParameter(pars);

				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception objEx)
			{
				if (!bolResult)
					RollBackTransaction();

				new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong ACC_ReceiptDetail3", objEx);
				objErrorException = objEx; return false;
			}
			finally
			{
				if (!bolResult)
					objIData.Disconnect();
			}
		}
		
        /// <summary>
        /// Works like ExecNonQuery but returns the result set as a DataTable, or null on failure.
        /// GetAll calls it with an empty pars array.
        /// </summary>
        public DataTable GetDataTable(string storeName, params object[] pars)
		{
			bool bolResult = bolIsExistIData;
			if (!bolResult)
				objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure(storeName);
				objIData.AddParameter(pars);
				return objIData.ExecStoreToDataTable();
			}
			catch (Exception objEx)
			{
				if (!bolResult)
					RollBackTransaction();

				new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong ACC_ReceiptDetail3", objEx);
				objErrorException = objEx; return null;
			}
			finally
			{
				if (!bolResult)
					objIData.Disconnect();
			}
		}
		
		public DataTable GetAll()
		{
            return GetDataTable("ACC_ReceiptDetail3_GETALL");
		}
		
		public DataTable Search(params object[] pars)
		{
			return GetDataTable("ACC_ReceiptDetail3_SEARCH", pars);
		}
		
		/// <summary>
		/// Sends all four fields as currently held; Update does the same against
		/// ACC_ReceiptDetail3_EDIT.
		/// </summary>
		public bool Add()
		{
			bool bolResult = bolIsExistIData;
			if (!bolResult)
				objIData = Data.CreateData();
			try
			{
                objIData.CreateNewStoredProcedure("ACC_ReceiptDetail3_ADD");
				objIData.AddParameter(P_ReceiptID, lngReceiptID);
				objIData.AddParameter(P_GraduationResultID, lngGraduationResultID);
				objIData.AddParameter(P_Money, decMoney);
				objIData.AddParameter(P_Description, strDescription);

				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception objEx)
			{
				if (!bolResult)
					RollBackTransaction();

				new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin ACC_ReceiptDetail3", objEx);
				objErrorException = objEx; return false;
			}
			finally
			{
				if (!bolResult)
					objIData.Disconnect();
			}
		}
		
		public bool Update()
		{
			bool bolResult = bolIsExistIData;
			if (!bolResult)
				objIData = Data.CreateData();
			try
			{
                objIData.CreateNewStoredProcedure("ACC_ReceiptDetail3_EDIT");
				objIData.AddParameter(P_ReceiptID, lngReceiptID);
				objIData.AddParameter(P_GraduationResultID, lngGraduationResultID);
				objIData.AddParameter(P_Money, decMoney);
				objIData.AddParameter(P_Description, strDescription);

				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception objEx)
			{
				if (!bolResult)
					RollBackTransaction();

				new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin ACC_ReceiptDetail3", objEx);
				objErrorException = objEx; return false;
			}
			finally
			{
				if (!bolResult)
					objIData.Disconnect();
			}
		}
		
		public bool Delete()
		{	
			bool bolResult = bolIsExistIData;
			if (!bolResult)
				objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("ACC_ReceiptDetail3_DELETE");
				objIData.AddParameter(P_ReceiptID, lngReceiptID);
				objIData.AddParameter(P_GraduationResultID, lngGraduationResultID);

				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception objEx)
			{
				if (!bolResult)
					RollBackTransaction();

				new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin ACC_ReceiptDetail3", objEx);
				objErrorException = objEx; return false;
			}
			finally
			{
				if (!bolResult)
					objIData.Disconnect();
			}
		}
		/// <summary>
		/// Overwrites this instance's keys with the arguments before deleting, so ReceiptID and
		/// GraduationResultID keep those values afterwards.
		/// </summary>
		public bool Delete(long? lngReceiptID , long? lngGraduationResultID )
		{
			this.lngReceiptID = lngReceiptID;
			this.lngGraduationResultID = lngGraduationResultID;
			return Delete();
		}
        #endregion

        #region Transaction
		/// <summary>
		/// Replaces objIData with a new connected IData, even one set through IDB, and sets the
		/// flag only after Connect and BeginTransaction both succeed. A failure is stored in
		/// ErrorException without going through SystemError. Example order: a.BeginTransaction();
		/// b.IDB = a.IDB; a.Add(); b.Add(); a.CommitTransaction().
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
			catch (Exception objEx)
			{
				objErrorException = objEx; return false;
			}
		}
		/// <summary>
		/// Requires a prior BeginTransaction or IDB assignment, because objIData is used without a
		/// null check. Clearing the flag sends later calls back to their own connections, but
		/// another object that received this IData through IDB keeps its own flag set.
		/// </summary>
		public void CommitTransaction()
		{
			objIData.CommitTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}
		/// <summary>
		/// Also called from the catch blocks when a method owns its connection; like
		/// CommitTransaction, it disconnects and clears the flag.
		/// </summary>
		public void RollBackTransaction()
		{
			objIData.RollBackTransaction();			
			objIData.Disconnect();
			bolIsExistIData = false;
		}
		#endregion
		#endregion
    }
}
