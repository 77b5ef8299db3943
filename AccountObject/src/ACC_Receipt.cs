/*
 * Maps one receipt row to an object and moves it to and from the database through stored
 * procedures. The two Parse overloads copy column values into the private fields, and Get, Add,
 * Update, Delete, SetStatusOfStudent and the table helpers each run one procedure through an IData
 * object. Each of these methods either creates its own IData and disconnects it when done, or
 * reuses a shared one set through IDB or BeginTransaction; bolIsExistIData decides which. The
 * procedure-running methods catch their exceptions, log them with SystemError, keep them in
 * ErrorException and return false or null.
 */
using System;
using System.Data;
using JalvoZo;

namespace AccountObject
{
	/// <summary>
	/// Phiếu thu
	/// </summary>	

	public class ACC_Receipt
	{	
		#region Params and Columns description
		//Danh sách các tham số truyền vào Proceduce
		public const string P_ReceiptID = "@ReceiptID";
		/// <summary>
		/// Add and Update pass these names with the matching fields, and Get and Delete pass only
		/// the ones they need.
		/// </summary>
		public const string P_ReceiptBookID = "@ReceiptBookID";
		public const string P_ReceiptNo = "@ReceiptNo";
		public const string P_StudentID = "@StudentID";
		public const string P_ReceiptDate = "@ReceiptDate";
		public const string P_PayerName = "@PayerName";
		public const string P_PayerDepartment = "@PayerDepartment";
		public const string P_PayerAddress = "@PayerAddress";
		public const string P_Reason = "@Reason";
		public const string P_TotalMoney = "@TotalMoney";
		public const string P_Description = "@Description";
		public const string P_IsCanceled = "@IsCanceled";
		public const string P_CancelReason = "@CancelReason";
		public const string P_CreatedDate = "@CreatedDate";
		public const string P_CreatedUser = "@CreatedUser";
		public const string P_UpdatedDate = "@UpdatedDate";
		public const string P_UpdatedUser = "@UpdatedUser";
		public const string P_IsDeleted = "@IsDeleted";
		public const string P_DeletedDate = "@DeletedDate";
		public const string P_DeletedUser = "@DeletedUser";		
		public const string P_ReceiptSegmentGroupID = "@ReceiptSegmentGroupID";
		public const string P_IsReceiptFor43 = "@IsReceiptFor43";
		public const string P_IsExpandReceipt = "@IsExpandReceipt";		
		
		//Danh sách hằng tên cột trong Table(hoặc View)
		public const string C_ReceiptID = "ReceiptID";
		/// <summary>
		/// Both Parse overloads look up values by these names; the reader overload compares them
		/// case-insensitively against the result set's columns.
		/// </summary>
		public const string C_ReceiptBookID = "ReceiptBookID";
		public const string C_ReceiptNo = "ReceiptNo";
		public const string C_StudentID = "StudentID";
		public const string C_ReceiptDate = "ReceiptDate";
		public const string C_PayerName = "PayerName";
		public const string C_PayerDepartment = "PayerDepartment";
		public const string C_PayerAddress = "PayerAddress";
		public const string C_Reason = "Reason";
		public const string C_TotalMoney = "TotalMoney";
		public const string C_Description = "Description";
		public const string C_IsCanceled = "IsCanceled";
		public const string C_CancelReason = "CancelReason";
		public const string C_CreatedDate = "CreatedDate";
		public const string C_CreatedUser = "CreatedUser";
		public const string C_UpdatedDate = "UpdatedDate";
		public const string C_UpdatedUser = "UpdatedUser";
		public const string C_IsDeleted = "IsDeleted";
		public const string C_DeletedDate = "DeletedDate";
		public const string C_DeletedUser = "DeletedUser";		
		public const string C_ReceiptSegmentGroupID = "ReceiptSegmentGroupID";
		public const string C_IsReceiptFor43 = "IsReceiptFor43";
		public const string C_IsExpandReceipt = "IsExpandReceipt";		        
		#endregion		

		#region Properties
		/// <summary>
		/// Nullable fields start as null, so Add and Update pass null for any property the caller
		/// never sets.
		/// </summary>
		private long? 	lngReceiptID = null;
		private int? 	intReceiptBookID = null;
		private string 	strReceiptNo = null;
		private long? 	lngStudentID = null;
		private DateTime? 	dtmReceiptDate = null;
		private string 	strPayerName = null;
		private string 	strPayerDepartment = null;
		private string 	strPayerAddress = null;
		private string 	strReason = null;
		private decimal? 	decTotalMoney = null;
		private string 	strDescription = null;
		/// <summary>
		/// The bool fields cannot hold null; Parse skips DBNull columns, so these keep their
		/// earlier value, which is false on a new object.
		/// </summary>
		private bool 	bolIsCanceled = false;
		private string 	strCancelReason = null;
		private DateTime? 	dtmCreatedDate = null;
		private string 	strCreatedUser = null;
		private DateTime? 	dtmUpdatedDate = null;
		private string 	strUpdatedUser = null;
		private bool 	bolIsDeleted = false;
		private DateTime? 	dtmDeletedDate = null;
		private string 	strDeletedUser = null;		
		private int? 	intReceiptSegmentGroupID = null;
		private bool 	bolIsReceiptFor43 = false;
		private bool 	bolIsExpandReceipt = false;		
		
		/// <summary>
		/// Get, Update and Delete use this as the key, and Add overwrites it with the value the
		/// insert procedure returns.
		/// </summary>
		public long? ReceiptID
		{
			get { return lngReceiptID; }
			set { lngReceiptID = value; }
		}
		
		public int? ReceiptBookID
		{
			get { return intReceiptBookID; }
			set { intReceiptBookID = value; }
		}
		
		public string ReceiptNo
		{
			get { return strReceiptNo; }
			set { strReceiptNo = value; }
		}
		
		public long? StudentID
		{
			get { return lngStudentID; }
			set { lngStudentID = value; }
		}
		
		public DateTime? ReceiptDate
		{
			get { return dtmReceiptDate; }
			set { dtmReceiptDate = value; }
		}
		
		public string PayerName
		{
			get { return strPayerName; }
			set { strPayerName = value; }
		}
		
		public string PayerDepartment
		{
			get { return strPayerDepartment; }
			set { strPayerDepartment = value; }
		}
		
		public string PayerAddress
		{
			get { return strPayerAddress; }
			set { strPayerAddress = value; }
		}
		
		public string Reason
		{
			get { return strReason; }
			set { strReason = value; }
		}
		
		public decimal? TotalMoney
		{
			get { return decTotalMoney; }
			set { decTotalMoney = value; }
		}
		
		public string Description
		{
			get { return strDescription; }
			set { strDescription = value; }
		}
		
		public bool IsCanceled
		{
			get { return bolIsCanceled; }
			set { bolIsCanceled = value; }
		}
		
		public string CancelReason
		{
			get { return strCancelReason; }
			set { strCancelReason = value; }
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
		
		public bool IsDeleted
		{
			get { return bolIsDeleted; }
			set { bolIsDeleted = value; }
		}
		
		public DateTime? DeletedDate
		{
			get { return dtmDeletedDate; }
			set { dtmDeletedDate = value; }
		}
		
		public string DeletedUser
		{
			get { return strDeletedUser; }
			set { strDeletedUser = value; }
		}
		
		public int? ReceiptSegmentGroupID
		{
			get { return intReceiptSegmentGroupID; }
			set { intReceiptSegmentGroupID = value; }
		}
		
		public bool IsReceiptFor43
		{
			get { return bolIsReceiptFor43; }
			set { bolIsReceiptFor43 = value; }
		}
		
		public bool IsExpandReceipt
		{
			get {return bolIsExpandReceipt;}
			set { bolIsExpandReceipt = value; }
		}	
		#endregion
		
		#region Contructor and Destructor		
		/// <summary>
		/// Leaves every field at its default; set IDB or call BeginTransaction before any database
		/// call if it must share a connection.
		/// </summary>
		public ACC_Receipt()
		{
		}
		
		/// <summary>
		/// Loads the row at once through Get, before IDB can be set, so the load runs on a new
		/// IData. The constructor cannot return Get's result; on failure the other fields stay at
		/// their defaults unless Parse got partway, and the error is in ErrorException.
		/// </summary>
		public ACC_Receipt(long? lngReceiptID)
		{
			this.lngReceiptID = lngReceiptID;
			Get();
		}		
		#endregion

        /// <summary>
        /// Runs ACC_Receipt_Search1 with the student and receipt number, through GetDataTable, so
        /// it has the same connection handling and returns null on failure.
        /// </summary>
        public DataTable ACC_Receipt_Search1(long StudentID, int ReceiptNo)
        {
            string storeName = "[ACC_Receipt_Search1]";
            // The array alternates parameter name and value; for StudentID 15 and ReceiptNo 7 it
            // holds "@StudentID", 15, "@ReceiptNo", 7.
            object[] objKeywords = new object[4];
            objKeywords[0] = P_StudentID;
            objKeywords[1] = StudentID;
            objKeywords[2] = P_ReceiptNo;
            objKeywords[3] = ReceiptNo;
            return GetDataTable(storeName, objKeywords);
        }

		#region Read Properties

		/// <summary>
		/// The data-access object used by every procedure call; it is replaced by a new one
		/// whenever bolIsExistIData is false.
		/// </summary>
		private IData objIData = null;
		/// <summary>
		/// True while objIData is owned by the caller or an open transaction. Methods then neither
		/// roll back nor disconnect it.
		/// </summary>
		private bool bolIsExistIData = false;

		public IData IDB
		{
			get { return objIData; }
			set
			{
				objIData = value;
				// Assigning null turns the flag off, so later calls go back to creating and
				// disconnecting their own IData.
				bolIsExistIData = value != null;
			}
		}

		/// <summary>
		/// Only catch blocks and the setter assign this, so a later successful call leaves an
		/// earlier error in place.
		/// </summary>
		private Exception objErrorException = null;

		public Exception ErrorException
		{
			get { return objErrorException; }
			set { objErrorException = value; }
		}
		#endregion

		#region Parse Data
		/// <summary>
		/// Parse dữ liệu từ IDataReader vào các thuộc tích
		/// </summary>
		/// <param name="reader">IDataReader</param>
		/// <returns></returns>
		public bool Parse(IDataReader reader)
		{
			try
			{
				// Walks every column of the current row, so the row must already be positioned by
				// Read before the call.
				for (int i = 0; i < reader.FieldCount; i++)
				{
					// The name is compared in upper case, then the value is fetched by the
					// constant name. A column the reader lacks is skipped and its field keeps its
					// old value.
					if (reader.GetName(i).ToUpper().Equals(C_ReceiptID.ToUpper()) && !Convert.IsDBNull(reader[C_ReceiptID]))
						lngReceiptID = Convert.ToInt64(reader[C_ReceiptID]);
						
					if (reader.GetName(i).ToUpper().Equals(C_ReceiptBookID.ToUpper()) && !Convert.IsDBNull(reader[C_ReceiptBookID]))
						intReceiptBookID = Convert.ToInt32(reader[C_ReceiptBookID]);
						
					if (reader.GetName(i).ToUpper().Equals(C_ReceiptNo.ToUpper()) && !Convert.IsDBNull(reader[C_ReceiptNo]))
						strReceiptNo = Convert.ToString(reader[C_ReceiptNo]);
						
					if (reader.GetName(i).ToUpper().Equals(C_StudentID.ToUpper()) && !Convert.IsDBNull(reader[C_StudentID]))
						lngStudentID = Convert.ToInt64(reader[C_StudentID]);
						
					if (reader.GetName(i).ToUpper().Equals(C_ReceiptDate.ToUpper()) && !Convert.IsDBNull(reader[C_ReceiptDate]))
						dtmReceiptDate = Convert.ToDateTime(reader[C_ReceiptDate]);
						
					if (reader.GetName(i).ToUpper().Equals(C_PayerName.ToUpper()) && !Convert.IsDBNull(reader[C_PayerName]))
						strPayerName = Convert.ToString(reader[C_PayerName]);
						
					if (reader.GetName(i).ToUpper().Equals(C_PayerDepartment.ToUpper()) && !Convert.IsDBNull(reader[C_PayerDepartment]))
						strPayerDepartment = Convert.ToString(reader[C_PayerDepartment]);
						
					if (reader.GetName(i).ToUpper().Equals(C_PayerAddress.ToUpper()) && !Convert.IsDBNull(reader[C_PayerAddress]))
						strPayerAddress = Convert.ToString(reader[C_PayerAddress]);
						
					if (reader.GetName(i).ToUpper().Equals(C_Reason.ToUpper()) && !Convert.IsDBNull(reader[C_Reason]))
						strReason = Convert.ToString(reader[C_Reason]);
						
					if (reader.GetName(i).ToUpper().Equals(C_TotalMoney.ToUpper()) && !Convert.IsDBNull(reader[C_TotalMoney]))
						decTotalMoney = Convert.ToDecimal(reader[C_TotalMoney]);
						
					if (reader.GetName(i).ToUpper().Equals(C_Description.ToUpper()) && !Convert.IsDBNull(reader[C_Description]))
						strDescription = Convert.ToString(reader[C_Description]);
						
					if (reader.GetName(i).ToUpper().Equals(C_IsCanceled.ToUpper()) && !Convert.IsDBNull(reader[C_IsCanceled]))
						bolIsCanceled = Convert.ToBoolean(reader[C_IsCanceled]);
						
					if (reader.GetName(i).ToUpper().Equals(C_CancelReason.ToUpper()) && !Convert.IsDBNull(reader[C_CancelReason]))
						strCancelReason = Convert.ToString(reader[C_CancelReason]);
						
					if (reader.GetName(i).ToUpper().Equals(C_CreatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedDate]))
						dtmCreatedDate = Convert.ToDateTime(reader[C_CreatedDate]);
						
					if (reader.GetName(i).ToUpper().Equals(C_CreatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedUser]))
						strCreatedUser = Convert.ToString(reader[C_CreatedUser]);
						
					if (reader.GetName(i).ToUpper().Equals(C_UpdatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedDate]))
						dtmUpdatedDate = Convert.ToDateTime(reader[C_UpdatedDate]);
						
					if (reader.GetName(i).ToUpper().Equals(C_UpdatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedUser]))
						strUpdatedUser = Convert.ToString(reader[C_UpdatedUser]);
						
					if (reader.GetName(i).ToUpper().Equals(C_IsDeleted.ToUpper()) && !Convert.IsDBNull(reader[C_IsDeleted]))
						bolIsDeleted = Convert.ToBoolean(reader[C_IsDeleted]);
						
					if (reader.GetName(i).ToUpper().Equals(C_DeletedDate.ToUpper()) && !Convert.IsDBNull(reader[C_DeletedDate]))
						dtmDeletedDate = Convert.ToDateTime(reader[C_DeletedDate]);
						
					if (reader.GetName(i).ToUpper().Equals(C_DeletedUser.ToUpper()) && !Convert.IsDBNull(reader[C_DeletedUser]))
						strDeletedUser = Convert.ToString(reader[C_DeletedUser]);
						
					if (reader.GetName(i).ToUpper().Equals(C_ReceiptSegmentGroupID.ToUpper()) && !Convert.IsDBNull(reader[C_ReceiptSegmentGroupID]))
						intReceiptSegmentGroupID = Convert.ToInt32(reader[C_ReceiptSegmentGroupID]);
						
					if (reader.GetName(i).ToUpper().Equals(C_IsReceiptFor43.ToUpper()) && !Convert.IsDBNull(reader[C_IsReceiptFor43]))
						bolIsReceiptFor43 = Convert.ToBoolean(reader[C_IsReceiptFor43]);
						
						// This check belongs to the same loop body as the others; each column
						// index is tested against every known name.
						if (reader.GetName(i).ToUpper().Equals(C_IsExpandReceipt.ToUpper()) && !Convert.IsDBNull(reader[C_IsExpandReceipt]))
						bolIsExpandReceipt = Convert.ToBoolean(reader[C_IsExpandReceipt]);
				}
				// Also returned when none of the reader's columns match, leaving every field
				// unchanged.
				return true;
			}
			catch (Exception objEx)
			{
                // The SystemError instance is not kept. The exception is also stored so the caller
                // can read it after the false return.
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong ACC_Receipt", objEx);

				objErrorException = objEx;
				return false;
			}
		}

		/// <summary>
		/// Parse dữ liệu từ DataRow vào các thuộc tích
		/// </summary>
		/// <param name="drw">DataRow</param>
		/// <returns></returns>
		public bool Parse(DataRow drw)
		{
			try
			{
				// Unlike the reader overload, every column must exist in the row's table; a
				// missing one makes the DataRow indexer throw ArgumentException, which is caught
				// below. The fields set before that point stay set.
				if (!Convert.IsDBNull(drw[C_ReceiptID]))
					lngReceiptID = Convert.ToInt64(drw[C_ReceiptID]);
				if (!Convert.IsDBNull(drw[C_ReceiptBookID]))
					intReceiptBookID = Convert.ToInt32(drw[C_ReceiptBookID]);
				if (!Convert.IsDBNull(drw[C_ReceiptNo]))
					strReceiptNo = Convert.ToString(drw[C_ReceiptNo]);
				if (!Convert.IsDBNull(drw[C_StudentID]))
					lngStudentID = Convert.ToInt64(drw[C_StudentID]);
				if (!Convert.IsDBNull(drw[C_ReceiptDate]))
					dtmReceiptDate = Convert.ToDateTime(drw[C_ReceiptDate]);
				if (!Convert.IsDBNull(drw[C_PayerName]))
					strPayerName = Convert.ToString(drw[C_PayerName]);
				if (!Convert.IsDBNull(drw[C_PayerDepartment]))
					strPayerDepartment = Convert.ToString(drw[C_PayerDepartment]);
				if (!Convert.IsDBNull(drw[C_PayerAddress]))
					strPayerAddress = Convert.ToString(drw[C_PayerAddress]);
				if (!Convert.IsDBNull(drw[C_Reason]))
					strReason = Convert.ToString(drw[C_Reason]);
				if (!Convert.IsDBNull(drw[C_TotalMoney]))
					decTotalMoney = Convert.ToDecimal(drw[C_TotalMoney]);
				if (!Convert.IsDBNull(drw[C_Description]))
					strDescription = Convert.ToString(drw[C_Description]);
				if (!Convert.IsDBNull(drw[C_IsCanceled]))
					bolIsCanceled = Convert.ToBoolean(drw[C_IsCanceled]);
				if (!Convert.IsDBNull(drw[C_CancelReason]))
					strCancelReason = Convert.ToString(drw[C_CancelReason]);
				if (!Convert.IsDBNull(drw[C_CreatedDate]))
					dtmCreatedDate = Convert.ToDateTime(drw[C_CreatedDate]);
				if (!Convert.IsDBNull(drw[C_CreatedUser]))
					strCreatedUser = Convert.ToString(drw[C_CreatedUser]);
				if (!Convert.IsDBNull(drw[C_UpdatedDate]))
					dtmUpdatedDate = Convert.ToDateTime(drw[C_UpdatedDate]);
				if (!Convert.IsDBNull(drw[C_UpdatedUser]))
					strUpdatedUser = Convert.ToString(drw[C_UpdatedUser]);
				if (!Convert.IsDBNull(drw[C_IsDeleted]))
					bolIsDeleted = Convert.ToBoolean(drw[C_IsDeleted]);
				if (!Convert.IsDBNull(drw[C_DeletedDate]))
					dtmDeletedDate = Convert.ToDateTime(drw[C_DeletedDate]);
				if (!Convert.IsDBNull(drw[C_DeletedUser]))
					strDeletedUser = Convert.ToString(drw[C_DeletedUser]);
				if (!Convert.IsDBNull(drw[C_ReceiptSegmentGroupID]))
					intReceiptSegmentGroupID = Convert.ToInt32(drw[C_ReceiptSegmentGroupID]);
				if (!Convert.IsDBNull(drw[C_IsReceiptFor43]))
					bolIsReceiptFor43 = Convert.ToBoolean(drw[C_IsReceiptFor43]);
				if (!Convert.IsDBNull(drw[C_IsExpandReceipt]))
					bolIsExpandReceipt = Convert.ToBoolean(drw[C_IsExpandReceipt]);	
				return true;
			}
			catch (Exception objEx)
			{
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong ACC_Receipt", objEx);

				objErrorException = objEx;
				return false;
			}
		}
		#endregion

		#region StoreProceduce

		/// <summary>
		/// Lấy thông tin ACC_Receipt
		/// </summary>
		/// <returns></returns>
		public bool Get()
		{
			// Without a shared IData, a new one is made here and disconnected in finally.
			if(!bolIsExistIData) objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("ACC_Receipt_GET");
				// The key comes from lngReceiptID, so ReceiptID must be set before calling.
				objIData.AddParameter(P_ReceiptID, lngReceiptID);

				IDataReader reader = objIData.ExecStoreToDataReader();
				// Only the first row is read; any further rows are ignored.
				if (reader.Read())
				{
					// If Parse fails, execution falls through to close the reader and return
					// false; Parse has already stored the error.
					if (Parse(reader))
					{
						reader.Close();
						return true;
					}
				}

				// Reached when no row matches, in which case false is returned and ErrorException
				// is left unchanged.
				reader.Close();
				return false;
			}
			catch (Exception objEx)
			{
				// A shared IData is not rolled back here; the caller that owns the transaction
				// must decide.
				if(!bolIsExistIData)RollBackTransaction();

                new SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin ACC_Receipt", objEx);

				objErrorException = objEx;
				return false;
			}
			finally
			{
				// A shared IData stays connected so the caller can keep using it.
				if(!bolIsExistIData)objIData.Disconnect();
			}
		}

		/// <summary>
		/// Lấy thông tin ACC_Receipt
		/// </summary>
		/// <param name="lngReceiptID">Tham số gồm khóa chính</param>
		/// <returns></returns>
		public ACC_Receipt Get(long? lngReceiptID)
		{
			ACC_Receipt objReceipt = new ACC_Receipt();
			// Passing the shared IData on lets the new object's Get run inside the caller's
			// transaction.
			if(bolIsExistIData) objReceipt.IDB = objIData;
			objReceipt.ReceiptID = lngReceiptID;
			// The new object is returned, and the fields of this instance are not changed.
			if(objReceipt.Get()) return objReceipt;
			else
			{
				// Copies the inner object's error so a null result can be explained from this
				// instance.
				objErrorException = objReceipt.ErrorException;
				return null;
			}
		}

		/// <summary>
		/// Thực hiện store
		/// </summary>
		/// <param name="storeName">Tên store</param>
		/// <param name="pars">Tham số truyền vào</param>
		/// <returns></returns>
		public bool ExecNonQuery(string storeName, params object[] pars)
		{
			// Generic runner for any procedure with no result set, using the same connection rules
			// as Get.
			if(!bolIsExistIData)objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure(storeName);
				// The whole array goes to AddParameter in one call, laid out as alternating names
				// and values as in ACC_Receipt_Search1.
				objIData.AddParameter(pars);
				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception objEx)
			{
				if(!bolIsExistIData)RollBackTransaction();

                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong ACC_Receipt", objEx);

				objErrorException = objEx;
				return false;
			}
			finally
			{
				if(!bolIsExistIData)objIData.Disconnect();
			}
		}

		/// <summary>
		/// Lấy dữ liệu của store và đổ vào DataTable
		/// </summary>
		/// <param name="storeName">Tên store</param>
		/// <param name="pars">Tham số truyền vào</param>
		/// <returns></returns>
		public DataTable GetDataTable(string storeName, params object[] pars)
		{
			if(!bolIsExistIData)objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure(storeName);
				objIData.AddParameter(pars);
				// On success the table is returned before finally runs, so an own IData is
				// disconnected after the table is filled.
				return objIData.ExecStoreToDataTable();
			}
			catch (Exception objEx)
			{
				if(!bolIsExistIData)RollBackTransaction();

                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong ACC_Receipt", objEx);

				objErrorException = objEx;
				// Callers must test for null before reading rows.
				return null;
			}
			finally
			{
				if(!bolIsExistIData)objIData.Disconnect();
			}
		}

		/// <summary>
		/// Lấy về tất cả
		/// </summary>
		/// <returns></returns>
		public DataTable GetAll() { return GetDataTable("ACC_Receipt_GETALL"); }

		/// <summary>
		/// Tìm kiếm
		/// </summary>
		/// <param name="pars">Tham số truyền vào</param>
		/// <returns></returns>
		public DataTable Search(params object[] pars) { return GetDataTable("ACC_Receipt_SEARCH", pars); }

		/// <summary>
		/// Thêm mới
		/// </summary>
		/// <returns></returns>
		public bool Add()
		{
		    if(!bolIsExistIData)objIData = Data.CreateData();
		    try
		    {
		        // ReceiptID is not passed since the procedure produces it. CreatedDate and the
		        // updated and deleted fields are not passed either.
		        objIData.CreateNewStoredProcedure("ACC_Receipt_ADD");
				objIData.AddParameter(P_ReceiptBookID, intReceiptBookID);
				objIData.AddParameter(P_ReceiptNo, strReceiptNo);
				objIData.AddParameter(P_StudentID, lngStudentID);
				objIData.AddParameter(P_ReceiptDate, dtmReceiptDate);
				objIData.AddParameter(P_PayerName, strPayerName);
				objIData.AddParameter(P_PayerDepartment, strPayerDepartment);
				objIData.AddParameter(P_PayerAddress, strPayerAddress);
				objIData.AddParameter(P_Reason, strReason);
				objIData.AddParameter(P_TotalMoney, decTotalMoney);
				objIData.AddParameter(P_Description, strDescription);
				objIData.AddParameter(P_IsCanceled, bolIsCanceled);
				objIData.AddParameter(P_CancelReason, strCancelReason);
				objIData.AddParameter(P_CreatedUser, strCreatedUser);
				objIData.AddParameter(P_ReceiptSegmentGroupID, intReceiptSegmentGroupID);
				objIData.AddParameter(P_IsReceiptFor43, bolIsReceiptFor43);
				objIData.AddParameter(P_IsExpandReceipt, bolIsExpandReceipt);
				
				// The new key comes back as text and is converted to Int64. A non-numeric value
				// throws here, so Add returns false even though the procedure has already run.
				lngReceiptID = Convert.ToInt64(objIData.ExecStoreToString());
				return true;
			}
			catch (Exception objEx)
			{
				if(!bolIsExistIData)RollBackTransaction();

                new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin ACC_Receipt", objEx);

				objErrorException = objEx;
				return false;
			}
			finally
			{
				if(!bolIsExistIData)objIData.Disconnect();
			}
		}
		
		/// <summary>
		/// Cập nhật
		/// </summary>
		/// <returns></returns>
		public bool Update()
		{
		    if(!bolIsExistIData)objIData = Data.CreateData();
		    try
		    {
		        // Sends UpdatedUser but not CreatedUser, CreatedDate or the deleted fields, so
		        // those columns are left to the procedure.
		        objIData.CreateNewStoredProcedure("ACC_Receipt_EDIT");
				objIData.AddParameter(P_ReceiptID, lngReceiptID);
				objIData.AddParameter(P_ReceiptBookID, intReceiptBookID);
				objIData.AddParameter(P_ReceiptNo, strReceiptNo);
				objIData.AddParameter(P_StudentID, lngStudentID);
				objIData.AddParameter(P_ReceiptDate, dtmReceiptDate);
				objIData.AddParameter(P_PayerName, strPayerName);
				objIData.AddParameter(P_PayerDepartment, strPayerDepartment);
				objIData.AddParameter(P_PayerAddress, strPayerAddress);
				objIData.AddParameter(P_Reason, strReason);
				objIData.AddParameter(P_TotalMoney, decTotalMoney);
				objIData.AddParameter(P_Description, strDescription);
				objIData.AddParameter(P_IsCanceled, bolIsCanceled);
				objIData.AddParameter(P_CancelReason, strCancelReason);
				objIData.AddParameter(P_UpdatedUser, strUpdatedUser);
				objIData.AddParameter(P_ReceiptSegmentGroupID, intReceiptSegmentGroupID);
				objIData.AddParameter(P_IsReceiptFor43, bolIsReceiptFor43);
				objIData.AddParameter(P_IsExpandReceipt, bolIsExpandReceipt);
				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception objEx)
			{
				if(!bolIsExistIData)RollBackTransaction();

                new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin ACC_Receipt", objEx);

				objErrorException = objEx;
				return false;
			}
			finally
			{
				if(!bolIsExistIData)objIData.Disconnect();
			}
		}
		
		/// <summary>
		/// Xóa
		/// </summary>
		/// <returns></returns>
		public bool Delete()
		{
		    if(!bolIsExistIData)objIData = Data.CreateData();
		    try
		    {
		        // Passes only the key and DeletedUser, so both must be set first; the two-argument
		        // overload does that.
		        objIData.CreateNewStoredProcedure("ACC_Receipt_DELETE");
				objIData.AddParameter(P_ReceiptID, lngReceiptID);
				objIData.AddParameter(P_DeletedUser, strDeletedUser);
				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception objEx)
			{
				if(!bolIsExistIData)RollBackTransaction();

                new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin ACC_Receipt", objEx);

				objErrorException = objEx;
				return false;
			}
			finally
			{
				if(!bolIsExistIData)objIData.Disconnect();
			}
		}

		/// <summary>
		/// Xóa
		/// </summary>
		/// <param name="lngReceiptID">Khóa chính</param>
		/// <param name="strDeletedUser">Đăng nhập hệ thống</param>
		/// <returns></returns>
		public bool Delete(long? lngReceiptID, string strDeletedUser)
		{
			// Overwrites this instance's key and deleted user before running Delete, so the object
			// keeps them afterwards.
			this.lngReceiptID = lngReceiptID;
			this.strDeletedUser = strDeletedUser;
			return Delete();
		}       
        /// <summary>
        /// Runs ACC_Receipt_SetStatusOfStudent for lngStudentID, with the same connection and error
        /// handling as the other procedure calls.
        /// </summary>
        public bool SetStatusOfStudent()
        {
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("ACC_Receipt_SetStatusOfStudent");
                objIData.AddParameter(P_StudentID, lngStudentID);
                // Sends the HocPhi constant, 2, under a parameter name that has no P_ constant in
                // this class.
                objIData.AddParameter("@ReceiptSegmentGroupID_HP", ReceiptSegmentGroup.HocPhi);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception objEx)
            {
                if (!bolIsExistIData) RollBackTransaction();

                new SystemError(SystemConfig.ConnectionString, "Lỗi update trạng thái sinh viên từ phiếu thu", objEx);

                objErrorException = objEx;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }
		#endregion

		#region Database Transaction
		/// <summary>
		/// Tạo kết nối, dùng trong transaction
		/// </summary>
		/// <returns></returns>
		public bool BeginTransaction()
		{
			// A new IData replaces any object set through IDB, even one already in use.
			objIData = Data.CreateData();
			try
			{
				objIData.Connect();
				objIData.BeginTransaction();
				// The flag is set only after connecting and beginning succeed. Until
				// CommitTransaction or RollBackTransaction, the other methods then run on this
				// connection without disconnecting it.
				bolIsExistIData = true;
				return true;
			}
			catch(Exception objEx)
			{
				objErrorException = objEx;
				return false;
			}
		}

		/// <summary>
		/// Hoàn thành transaction
		/// </summary>
		public void CommitTransaction()
		{
			// Requires objIData to exist, which BeginTransaction or IDB provides.
			objIData.CommitTransaction();
			objIData.Disconnect();
			// Clearing the flag makes the next database call create its own IData again.
			bolIsExistIData = false;
		}

		/// <summary>
		/// Không hoàn thành transaction
		/// </summary>
		public void RollBackTransaction()
		{
			// The catch blocks call this only when bolIsExistIData is false, that is, on an IData
			// the method created itself.
			objIData.RollBackTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}		
		#endregion		        
	}
}
