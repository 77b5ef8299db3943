/*
 * Maps one student receipt-plan row, keyed by student ID and receipt segment ID, between its
 * properties and stored procedures run through an IData object from Data.CreateData. Parse fills
 * the fields from a reader or DataRow, Get loads a row by the two keys, Add, Update and Delete
 * send the fields back, and the search helpers return DataTables. Each database method works the
 * same way: with no shared IData attached it opens its own connection and disconnects in finally,
 * otherwise it reuses the caller's connection and leaves commit or rollback to the caller.
 * Failures are logged through SystemError, kept in ErrorException and reported as false, null or a
 * message string, not thrown.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using System.Data.SqlClient;
using JalvoZo;
namespace AccountObject
{
	/// <summary>
	/// An instance holds both the row values and the connection state, so the key properties must
	/// be set before Get or Delete, and one instance should drive a transaction from
	/// BeginTransaction through to CommitTransaction or RollBackTransaction.
	/// </summary>
	public class ACC_StudentReceiptPlan
	{
		#region Params
		/// <summary>
		/// Stored-procedure parameter names; each matches the column constant with the same suffix
		/// below.
		/// </summary>
		public const string P_StudentID = "@StudentID";
		public const string P_ReceiptSegmentID = "@ReceiptSegmentID";
		public const string P_Money = "@Money";
		public const string P_SubjectCount = "@SubjectCount";
		public const string P_DiscountPercent = "@DiscountPercent";
		public const string P_TotalMoney = "@TotalMoney";
		public const string P_IsCommit = "@IsCommit";
		public const string P_DiscountDate = "@DiscountDate";
		public const string P_DiscountUser = "@DiscountUser";
		public const string P_Description = "@Description";
		public const string P_CreatedDate = "@CreatedDate";
		public const string P_CreatedUser = "@CreatedUser";
		public const string P_UpdatedDate = "@UpdatedDate";
		public const string P_UpdatedUser = "@UpdatedUser";
		#endregion

		#region Colums
		/// <summary>
		/// Column names used by both Parse overloads; the reader overload compares them
		/// case-insensitively, and the DataRow overload indexes by them directly.
		/// </summary>
		public const string C_StudentID = "StudentID";
		public const string C_ReceiptSegmentID = "ReceiptSegmentID";
		public const string C_Money = "Money";
		public const string C_SubjectCount = "SubjectCount";
		public const string C_DiscountPercent = "DiscountPercent";
		public const string C_TotalMoney = "TotalMoney";
		public const string C_IsCommit = "IsCommit";
		public const string C_DiscountDate = "DiscountDate";
		public const string C_DiscountUser = "DiscountUser";
		public const string C_Description = "Description";
		public const string C_CreatedDate = "CreatedDate";
		public const string C_CreatedUser = "CreatedUser";
		public const string C_UpdatedDate = "UpdatedDate";
		public const string C_UpdatedUser = "UpdatedUser";
		#endregion


		#region Members Field
		/// <summary>
		/// A null in a nullable field means the value was never loaded or set; Add and Update pass
		/// these fields to AddParameter as they stand, nulls included.
		/// </summary>
		private Nullable<System.Int64> lngStudentID = null;
		private System.String strReceiptSegmentID = null;
		private Nullable<System.Decimal> decMoney = null;
		private Nullable<System.Int32> intSubjectCount = null;
		private Nullable<System.Decimal> decDiscountPercent = null;
		private Nullable<System.Decimal> decTotalMoney = null;
		/// <summary>
		/// IsCommit is a plain bool, so a missing or NULL column leaves it false rather than null.
		/// </summary>
		private bool bolIsCommit = false;
		private Nullable<System.DateTime> dtmDiscountDate = null;
		private System.String strDiscountUser = null;
		private System.String strDescription = null;
		private Nullable<System.DateTime> dtmCreatedDate = null;
		private System.String strCreatedUser = null;
		private Nullable<System.DateTime> dtmUpdatedDate = null;
		private System.String strUpdatedUser = null;
		/// <summary>
		/// When bolIsExistIData is false, each database method overwrites this with a fresh wrapper
		/// from Data.CreateData.
		/// </summary>
		private IData objIData = null;
		/// <summary>
		/// True while a caller-owned IData is attached through the IDB setter or BeginTransaction;
		/// it decides whether a method creates, rolls back and disconnects its own connection.
		/// </summary>
		private bool bolIsExistIData = false;
		/// <summary>
		/// Holds the last caught exception; no method resets it on success, so check the return
		/// value before reading it.
		/// </summary>
		private Exception objErrorException = null;
		#endregion

		#region Custom Code
		/// <summary>
		/// Runs ACC_DiscountReceipt with the class and course filters, a discount percent and the
		/// segment; the object filters go to AddParameter unchanged, and the result is null if the
		/// procedure fails.
		/// </summary>
		public DataTable DiscountReceipt(object classID, object ScienceID,
                object CourseID, object TrainingLevelID, object BranchID,
                object SpecialBranchID, decimal DiscountPercent,
                string ReceiptSegmentID)
        {
            const string storeName = "[ACC_DiscountReceipt]";
            return GetDataTable(
                storeName, "@ClassID", classID, "@ScienceID", ScienceID, "@CourseID",
                CourseID, "@TrainingLevelID", TrainingLevelID, "@BranchID", BranchID,
                "@SpecialBranchID", SpecialBranchID, P_DiscountPercent, DiscountPercent,
                P_ReceiptSegmentID, ReceiptSegmentID);
        }


        public DataTable StudentReceiptPlan_Search2(object classID, object ScienceID,
                object CourseID, object TrainingLevelID, object BranchID,
                object SpecialBranchID, string ReceiptSegmentID, int? type)
        {
            const string storeName = "[ACC_StudentReceiptPlan_Search2]";
            return GetDataTable(
                           storeName, "@ClassID", classID, "@ScienceID", ScienceID, "@CourseID",
                CourseID, "@TrainingLevelID", TrainingLevelID, "@BranchID", BranchID,
                "@SpecialBranchID", SpecialBranchID, P_ReceiptSegmentID, ReceiptSegmentID, "@Type", type);

        }
        /// <summary>
        /// Kiểm tra xem tại học kỳ này sinh viên đã có khoản thu nào chưa?
        /// </summary>
        public DataTable Search_ReceiptPlanOfStudent(long? studentID, string receiptSegmentID)
        {
            const string storeName = "[ACC_Search_ReceiptPlanOfStudent]";

            // Both arguments may be null; a null return means the call failed, while an empty
            // table means the procedure found no rows.
            return GetDataTable(storeName, P_StudentID, studentID, P_ReceiptSegmentID,receiptSegmentID);
           
        }

        /// <summary>
        /// SearchTrackingDebt and SearchClassTrackingDebt send identical parameter lists and differ
        /// only in the procedure they call, so a change to one signature usually belongs in both.
        /// </summary>
        public DataTable SearchTrackingDebt(object classID, object scienceID, object courseID,
            object trainingLevelID, object trainingType, object branchID,
            object specialBranchID, object officeID, int? status)
        {
            const string storeName = "[ACC_TrackingDebt]";
            return GetDataTable(storeName, "@ClassID", classID, "@ScienceID", scienceID, "@CourseID",
                courseID, "@TrainingLevelID", trainingLevelID, "@TrainingType", trainingType,
                "@BranchID", branchID, "@SpecialBranchID", specialBranchID, "@OfficeID",
                officeID, "@Status", status);
        }

        public DataTable SearchClassTrackingDebt(object classID, object scienceID, object courseID,
           object trainingLevelID, object trainingType, object branchID,
           object specialBranchID, object officeID, int? status)
        {
            const string storeName = "[ACC_ClassTrackingDebt]";
            return GetDataTable(storeName, "@ClassID", classID, "@ScienceID", scienceID, "@CourseID",
                courseID, "@TrainingLevelID", trainingLevelID, "@TrainingType", trainingType,
                "@BranchID", branchID, "@SpecialBranchID", specialBranchID, "@OfficeID",
                officeID, "@Status", status);
        }

        /// <summary>
        /// Thực hiện tạo dự thu động, áp dụng cho sinh viên mới tự đăng ký mà chưa có khoản thu
        /// Trả về chuỗi rỗng là thành công
        /// </summary>
        public string AutoCreateForStudent(long studentID, string createdUser)
        {
            // With no attached IData, a private connection is made here and released in finally;
            // with one attached, the call joins the caller's connection and transaction.
            if (bolIsExistIData == false)
                objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("ACC_StudentReceiptPlan_AutoCreateForStudent");
                objIData.AddParameter(P_StudentID, studentID);
                objIData.AddParameter(P_CreatedUser, createdUser);
                // The procedure's result comes back as a string; per the summary, an empty string
                // means success, so callers test for empty rather than a bool.
                return objIData.ExecStoreToString();
            }
            catch (Exception ex)
            {
                // RollBackTransaction disconnects and clears bolIsExistIData, and finally then
                // sees the flag false and calls Disconnect as well; with a caller-owned IData
                // nothing is rolled back here.
                if (bolIsExistIData == false)
                    RollBackTransaction();

                new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin ACC_StudentReceiptPlan_AutoCreateForStudent", ex);
                objErrorException = ex;
                // The exception text takes the place of the procedure result, so a non-empty
                // return can be a message from the procedure or from an exception.
                return ex.Message;
            }
            finally
            {
                if (bolIsExistIData == false)
                    objIData.Disconnect();
            }
        }
		#endregion

		#region Encapsulation Field
		/// <summary>
		/// This key, together with ReceiptSegmentID, identifies the row for Get and Delete.
		/// </summary>
		public Nullable<System.Int64> StudentID
		{
			get { return lngStudentID; }
			set { lngStudentID = value; }
		}
		
		
		public System.String ReceiptSegmentID
		{
			get { return strReceiptSegmentID; }
			set { strReceiptSegmentID = value; }
		}
		
		
		public Nullable<System.Decimal> Money
		{
			get { return decMoney; }
			set { decMoney = value; }
		}
		
		
		public Nullable<System.Int32> SubjectCount
		{
			get { return intSubjectCount; }
			set { intSubjectCount = value; }
		}
		
		
		public Nullable<System.Decimal> DiscountPercent
		{
			get { return decDiscountPercent; }
			set { decDiscountPercent = value; }
		}
		
		
		/// <summary>
		/// Stored exactly as given; nothing in this class derives it from Money, SubjectCount or
		/// DiscountPercent, so setting those does not change it.
		/// </summary>
		public Nullable<System.Decimal> TotalMoney
		{
			get { return decTotalMoney; }
			set { decTotalMoney = value; }
		}
		
		
		public bool IsCommit
		{
			get { return bolIsCommit; }
			set { bolIsCommit = value; }
		}
		
		
		public Nullable<System.DateTime> DiscountDate
		{
			get { return dtmDiscountDate; }
			set { dtmDiscountDate = value; }
		}
		
		
		public System.String DiscountUser
		{
			get { return strDiscountUser; }
			set { strDiscountUser = value; }
		}
		
		
		public System.String Description
		{
			get { return strDescription; }
			set { strDescription = value; }
		}
		
		
		public Nullable<System.DateTime> CreatedDate
		{
			get { return dtmCreatedDate; }
			set { dtmCreatedDate = value; }
		}
		
		
		public System.String CreatedUser
		{
			get { return strCreatedUser; }
			set { strCreatedUser = value; }
		}
		
		
		public Nullable<System.DateTime> UpdatedDate
		{
			get { return dtmUpdatedDate; }
			set { dtmUpdatedDate = value; }
		}
		
		
		public System.String UpdatedUser
		{
			get { return strUpdatedUser; }
			set { strUpdatedUser = value; }
		}
		
		
		/// <summary>
		/// Assigning a non-null IData makes every database method reuse it without disconnecting or
		/// rolling back; assigning null returns the object to per-call connections.
		/// </summary>
		public IData IDB
		{
			get { return objIData; }
			set
			{
			    objIData = value;
                bolIsExistIData = (value != null);
			}
		}
		
		public Exception ErrorException
		{
			get { return objErrorException;}
			set { objErrorException = value;}
		}
		#endregion

		#region Method Parse

		/// <summary>
		/// Parse from IDataReader
		/// Kiem tra colum ton tai trong Object
		/// </summary>
		/// <param name="reader">IDataReader</param>
		public bool Parse(IDataReader reader)
		{
			try
			{
				// Each column of the current row is checked against all fourteen names, so columns
				// the result lacks leave their fields at earlier values, and extra columns are
				// ignored.
				for(int i=0; i < reader.FieldCount; i++){
					// Both sides are upper-cased, so a column named studentid still matches; the
					// value is then read by name, and DBNull keeps the field's old value instead
					// of clearing it.
					if(reader.GetName(i).ToUpper().Equals(C_StudentID.ToUpper()) && (!Convert.IsDBNull(reader[C_StudentID])))
						lngStudentID = Convert.ToInt64(reader[C_StudentID]);

					if(reader.GetName(i).ToUpper().Equals(C_ReceiptSegmentID.ToUpper()) && (!Convert.IsDBNull(reader[C_ReceiptSegmentID])))
						strReceiptSegmentID = Convert.ToString(reader[C_ReceiptSegmentID]);

					if(reader.GetName(i).ToUpper().Equals(C_Money.ToUpper()) && (!Convert.IsDBNull(reader[C_Money])))
						decMoney = Convert.ToDecimal(reader[C_Money]);

					if(reader.GetName(i).ToUpper().Equals(C_SubjectCount.ToUpper()) && (!Convert.IsDBNull(reader[C_SubjectCount])))
						intSubjectCount = Convert.ToInt32(reader[C_SubjectCount]);

					if(reader.GetName(i).ToUpper().Equals(C_DiscountPercent.ToUpper()) && (!Convert.IsDBNull(reader[C_DiscountPercent])))
						decDiscountPercent = Convert.ToDecimal(reader[C_DiscountPercent]);

					if(reader.GetName(i).ToUpper().Equals(C_TotalMoney.ToUpper()) && (!Convert.IsDBNull(reader[C_TotalMoney])))
						decTotalMoney = Convert.ToDecimal(reader[C_TotalMoney]);

					if(reader.GetName(i).ToUpper().Equals(C_IsCommit.ToUpper()) && (!Convert.IsDBNull(reader[C_IsCommit])))
						bolIsCommit = Convert.ToBoolean(reader[C_IsCommit]);

					if(reader.GetName(i).ToUpper().Equals(C_DiscountDate.ToUpper()) && (!Convert.IsDBNull(reader[C_DiscountDate])))
						dtmDiscountDate = Convert.ToDateTime(reader[C_DiscountDate]);

					if(reader.GetName(i).ToUpper().Equals(C_DiscountUser.ToUpper()) && (!Convert.IsDBNull(reader[C_DiscountUser])))
						strDiscountUser = Convert.ToString(reader[C_DiscountUser]);

					if(reader.GetName(i).ToUpper().Equals(C_Description.ToUpper()) && (!Convert.IsDBNull(reader[C_Description])))
						strDescription = Convert.ToString(reader[C_Description]);

					if(reader.GetName(i).ToUpper().Equals(C_CreatedDate.ToUpper()) && (!Convert.IsDBNull(reader[C_CreatedDate])))
						dtmCreatedDate = Convert.ToDateTime(reader[C_CreatedDate]);

					if(reader.GetName(i).ToUpper().Equals(C_CreatedUser.ToUpper()) && (!Convert.IsDBNull(reader[C_CreatedUser])))
						strCreatedUser = Convert.ToString(reader[C_CreatedUser]);

					if(reader.GetName(i).ToUpper().Equals(C_UpdatedDate.ToUpper()) && (!Convert.IsDBNull(reader[C_UpdatedDate])))
						dtmUpdatedDate = Convert.ToDateTime(reader[C_UpdatedDate]);

					if(reader.GetName(i).ToUpper().Equals(C_UpdatedUser.ToUpper()) && (!Convert.IsDBNull(reader[C_UpdatedUser])))
						strUpdatedUser = Convert.ToString(reader[C_UpdatedUser]);

				}
				// Reaching this point only means no conversion threw; it does not mean any column
				// matched.
				return true;
			}
			catch(Exception ex)
			{
				// A conversion failure, such as a non-numeric Money value, is logged and stored;
				// fields assigned before the failure keep their new values.
				new SystemError(SystemConfig.ConnectionString ,"Lỗi khi Parse(IDataReader) trong ACC_StudentReceiptPlan", ex);
				objErrorException = ex;
				return false;
			}
		}

		/// <summary>
		/// Parse from DataRow
		/// </summary>
		/// <param name="drw">DataRow</param>
		public bool Parse(DataRow drw)
		{
			try
			{
				// Unlike the reader overload, every column is required here: DataRow's indexer
				// throws for a missing name, which lands in the catch and returns false, with
				// earlier fields already assigned.
				if(!Convert.IsDBNull(drw[C_StudentID]))
					lngStudentID = Convert.ToInt64(drw[C_StudentID]);

				if(!Convert.IsDBNull(drw[C_ReceiptSegmentID]))
					strReceiptSegmentID = Convert.ToString(drw[C_ReceiptSegmentID]);

				if(!Convert.IsDBNull(drw[C_Money]))
					decMoney = Convert.ToDecimal(drw[C_Money]);

				if(!Convert.IsDBNull(drw[C_SubjectCount]))
					intSubjectCount = Convert.ToInt32(drw[C_SubjectCount]);

				if(!Convert.IsDBNull(drw[C_DiscountPercent]))
					decDiscountPercent = Convert.ToDecimal(drw[C_DiscountPercent]);

				if(!Convert.IsDBNull(drw[C_TotalMoney]))
					decTotalMoney = Convert.ToDecimal(drw[C_TotalMoney]);

				if(!Convert.IsDBNull(drw[C_IsCommit]))
					bolIsCommit = Convert.ToBoolean(drw[C_IsCommit]);

				if(!Convert.IsDBNull(drw[C_DiscountDate]))
					dtmDiscountDate = Convert.ToDateTime(drw[C_DiscountDate]);

				if(!Convert.IsDBNull(drw[C_DiscountUser]))
					strDiscountUser = Convert.ToString(drw[C_DiscountUser]);

				if(!Convert.IsDBNull(drw[C_Description]))
					strDescription = Convert.ToString(drw[C_Description]);

				if(!Convert.IsDBNull(drw[C_CreatedDate]))
					dtmCreatedDate = Convert.ToDateTime(drw[C_CreatedDate]);

				if(!Convert.IsDBNull(drw[C_CreatedUser]))
					strCreatedUser = Convert.ToString(drw[C_CreatedUser]);

				if(!Convert.IsDBNull(drw[C_UpdatedDate]))
					dtmUpdatedDate = Convert.ToDateTime(drw[C_UpdatedDate]);

				if(!Convert.IsDBNull(drw[C_UpdatedUser]))
					strUpdatedUser = Convert.ToString(drw[C_UpdatedUser]);

				return true;
			}
			catch(Exception ex)
			{
				new SystemError(SystemConfig.ConnectionString ,"Lỗi khi Parse(DataRow) trong ACC_StudentReceiptPlan", ex);
				objErrorException = ex;
				return false;
			}
		}
		#endregion

		#region Method Get
		/// <summary>
		/// Lay thong tin doi tuong khi biet cac thong so khoa
		/// </summary>
		public bool Get()
		{
			// Looks up the row by the current lngStudentID and strReceiptSegmentID, so both keys
			// must be set first.
			if(bolIsExistIData == false)
				objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("ACC_StudentReceiptPlan_GET");
				objIData.AddParameter(P_StudentID, lngStudentID);
				objIData.AddParameter(P_ReceiptSegmentID, strReceiptSegmentID);
				IDataReader reader = objIData.ExecStoreToDataReader();

				// Only the first row is used; if none comes back, the method returns false without
				// setting ErrorException, which is how a missing record differs from an error.
				if(reader.Read())
				{
					if(Parse(reader))
					{
						reader.Close();
						return true;
					}
				}

				// Reached when no row exists or Parse failed; the reader is closed before
				// returning false.
				reader.Close();
				return false;

			}
			catch(Exception ex)
			{
				if(bolIsExistIData == false)
					RollBackTransaction();

				new SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin ACC_StudentReceiptPlan", ex);
				objErrorException = ex;
				return false;
			}
			finally
			{
				if(bolIsExistIData == false)
					objIData.Disconnect();
			}
		}

		/// <summary>
		/// Builds a separate instance and hands it this object's IData when one is attached, so the
		/// lookup runs on the same connection; this instance's own key fields stay unchanged. On
		/// failure it returns null and copies the child's error, which is null when the row simply
		/// does not exist.
		/// </summary>
		public ACC_StudentReceiptPlan Get(Nullable<System.Int64>  lngStudentID, System.String  strReceiptSegmentID)			
		{
			ACC_StudentReceiptPlan objACC_StudentReceiptPlan = new ACC_StudentReceiptPlan();
			if(bolIsExistIData)
				objACC_StudentReceiptPlan.IDB = objIData;
			objACC_StudentReceiptPlan.StudentID = lngStudentID; 
			objACC_StudentReceiptPlan.ReceiptSegmentID = strReceiptSegmentID; 
			if(objACC_StudentReceiptPlan.Get())
				return objACC_StudentReceiptPlan;
			else
			{
				objErrorException = objACC_StudentReceiptPlan.ErrorException;
				return null;
			}
		}
		#endregion

		#region Method Search
		/// <summary>
		/// Thuc hien store bat ky 
		/// </summary>
		/// <param name="storeName">Ten store</param>
		/// <param name="pars">Danh sach cac tham so, ten - gia tri</param>
		/// <returns>bool</returns>
		public bool ExecNonQuery(string storeName, params object[] pars){
			// pars goes to AddParameter as alternating name and value entries, for example
			// ("@StudentID", 5, "@ReceiptSegmentID", "A"); true only means the procedure ran
			// without throwing.
			if(bolIsExistIData == false)
				objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure(storeName);
				objIData.AddParameter(pars);
				objIData.ExecNonQuery();
				return true;
			}
			catch(Exception ex)
			{
				if(bolIsExistIData == false)
                    RollBackTransaction();

				new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong ACC_StudentReceiptPlan", ex);
				objErrorException = ex;
				return false;
			}
			finally
			{
				if(bolIsExistIData == false)
					objIData.Disconnect();
			}
		}
		/// <summary>
		/// Thuc hien store Search bat ky 
		/// </summary>
		/// <param name="storeName">Ten store</param>
		/// <param name="pars">Danh sach cac tham so, ten - gia tri</param>
		/// <returns>DataTable</returns>
		public DataTable GetDataTable(string storeName, params object[] pars){
			// All the search helpers here go through this method; it returns null on failure, so
			// callers must tell null apart from an empty table.
			if(bolIsExistIData == false)
				objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure(storeName);
				objIData.AddParameter(pars);
				return objIData.ExecStoreToDataTable();
			}
			catch(Exception ex)
			{
				if(bolIsExistIData == false)
					RollBackTransaction();

				new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong ACC_StudentReceiptPlan", ex);
				objErrorException = ex;
				return null;
			}
			finally
			{
				if(bolIsExistIData == false)
					objIData.Disconnect();
			}
		}
		/// <summary>
		/// Lay tat ca
		/// </summary>
		/// <returns>DataTable</returns>
		public DataTable GetAll(){
			// No parameters are sent, so pars is an empty array.
			return GetDataTable("ACC_StudentReceiptPlan_GETALL");
		}
		/// <summary>
		/// Tim kiem
		/// </summary>
		/// <param name="pars">Danh sach cac tham so, ten - gia tri</param>
		/// <returns>DataTable</returns>
		public DataTable Search(params object[] pars)
		{
			// The params array is passed on as it is, so its name and value pairs reach
			// ACC_StudentReceiptPlan_SEARCH unchanged.
			return GetDataTable("ACC_StudentReceiptPlan_SEARCH", pars);
		}
		#endregion

		#region Method Update

		/// <summary>
		/// Thêm mới thông tin Object xuống Database
		/// </summary>
		public bool Add()
		{
			if(bolIsExistIData == false)
				objIData = Data.CreateData();
			try
			{
				// Sends the keys, the value fields and CreatedUser; CreatedDate, UpdatedDate and
				// UpdatedUser are not sent, so anything set on them is ignored by Add.
				objIData.CreateNewStoredProcedure("ACC_StudentReceiptPlan_ADD");
				objIData.AddParameter(P_StudentID, lngStudentID);
				objIData.AddParameter(P_ReceiptSegmentID, strReceiptSegmentID);
				objIData.AddParameter(P_Money, decMoney);
				objIData.AddParameter(P_SubjectCount, intSubjectCount);
				objIData.AddParameter(P_DiscountPercent, decDiscountPercent);
				objIData.AddParameter(P_TotalMoney, decTotalMoney);
				objIData.AddParameter(P_IsCommit, bolIsCommit);
				objIData.AddParameter(P_DiscountDate, dtmDiscountDate);
				objIData.AddParameter(P_DiscountUser, strDiscountUser);
				objIData.AddParameter(P_Description, strDescription);
				objIData.AddParameter(P_CreatedUser, strCreatedUser);
				objIData.ExecNonQuery();
				return true;
			}
			catch(Exception ex)
			{
				if(bolIsExistIData == false)
					RollBackTransaction();

				new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin ACC_StudentReceiptPlan", ex);
				objErrorException = ex;
				return false;
			}
			finally
			{
				if(bolIsExistIData == false)
					objIData.Disconnect();
			}
		}
		/// <summary>
		/// Cập nhật thông tin Object xuống Database
		/// </summary>
		public bool Update()
		{
			if(bolIsExistIData == false)
				objIData = Data.CreateData();
			try
			{
				// Sends the same list as Add, except that UpdatedUser replaces CreatedUser;
				// CreatedUser and the two date-stamp fields are not sent.
				objIData.CreateNewStoredProcedure("ACC_StudentReceiptPlan_EDIT");
				objIData.AddParameter(P_StudentID, lngStudentID);
				objIData.AddParameter(P_ReceiptSegmentID, strReceiptSegmentID);
				objIData.AddParameter(P_Money, decMoney);
				objIData.AddParameter(P_SubjectCount, intSubjectCount);
				objIData.AddParameter(P_DiscountPercent, decDiscountPercent);
				objIData.AddParameter(P_TotalMoney, decTotalMoney);
				objIData.AddParameter(P_IsCommit, bolIsCommit);
				objIData.AddParameter(P_DiscountDate, dtmDiscountDate);
				objIData.AddParameter(P_DiscountUser, strDiscountUser);
				objIData.AddParameter(P_Description, strDescription);
				objIData.AddParameter(P_UpdatedUser, strUpdatedUser);
				objIData.ExecNonQuery();
				return true;
			}
			catch(Exception ex)
			{
				if(bolIsExistIData == false)
					RollBackTransaction();

				new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin ACC_StudentReceiptPlan", ex);
				objErrorException = ex;
				return false;
			}
			finally
			{
				if(bolIsExistIData == false)
					objIData.Disconnect();
			}
		}
		/// <summary>
		/// Xóa thông tin Object trên Database
		/// </summary>
		public bool Delete()
		{
			if(bolIsExistIData == false)
				objIData = Data.CreateData();
			try
			{
				// Only the two keys are sent; every other field is ignored.
				objIData.CreateNewStoredProcedure("ACC_StudentReceiptPlan_DELETE");
				objIData.AddParameter(P_StudentID, lngStudentID);
				objIData.AddParameter(P_ReceiptSegmentID, strReceiptSegmentID);
				objIData.ExecNonQuery();
				return true;
			}
			catch(Exception ex)
			{
				if(bolIsExistIData == false)
					RollBackTransaction();

				new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin ACC_StudentReceiptPlan", ex);
				objErrorException = ex;
				return false;
			}
			finally
			{
				if(bolIsExistIData == false)
					objIData.Disconnect();
			}
		}
		
		/// <summary>
		/// Overwrites this instance's key fields before deleting, so they stay changed after the
		/// call whether or not the delete succeeds.
		/// </summary>
		public bool Delete(Nullable<System.Int64> lngStudentID, System.String strReceiptSegmentID)
		{
			this.lngStudentID = lngStudentID; 
			this.strReceiptSegmentID = strReceiptSegmentID; 
			return Delete();}
		#endregion

		#region Transaction

		/// <summary>
		/// Replaces objIData with a newly connected wrapper and sets the flag, so later calls on
		/// this instance join the transaction; on failure the exception is stored but not logged
		/// through SystemError, and the flag keeps its previous value.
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
			catch(Exception ex)
			{
				objErrorException = ex;
				return false;
			}
		}
		
		/// <summary>
		/// Ends the shared transaction and clears the flag, so the next call goes back to per-call
		/// connections; objIData must already have been supplied by BeginTransaction or IDB.
		/// </summary>
		public void CommitTransaction()
		{
			objIData.CommitTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}
		
		/// <summary>
		/// The catch blocks also call this when no shared IData is attached, to roll back and close
		/// the per-call connection.
		/// </summary>
		public void RollBackTransaction()
		{
			objIData.RollBackTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}
		#endregion

		#region Contructor and Destructor
		public ACC_StudentReceiptPlan()
		{
		}

		/// <summary>
		/// Loads the row at once through Get, but a constructor cannot return Get's result; the
		/// non-key fields stay at their defaults when nothing loads, and a missing row leaves
		/// ErrorException null.
		/// </summary>
		public ACC_StudentReceiptPlan(Nullable<System.Int64> lngStudentID, System.String strReceiptSegmentID)
		{
			this.lngStudentID = lngStudentID;
			this.strReceiptSegmentID = strReceiptSegmentID;
			this.Get();
		}
		#endregion
	}
}
