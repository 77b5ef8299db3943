/*
 * Maps one method-test record between database columns and typed fields, and runs the stored
 * procedures that read, list, add, edit and delete such records. Each data method either creates
 * its own IData through Data.CreateData and disconnects it in a finally block, or, while
 * bolIsExistIData is true, reuses the shared IData and leaves it connected so several calls can
 * run inside one transaction. Sharing starts through BeginTransaction or the IDB setter and ends
 * with CommitTransaction or RollBackTransaction, and a failure inside a shared call rolls the
 * transaction back. Failures are not thrown to the caller: methods return false or null and keep
 * the caught exception in ErrorException.
 */
using System;
using JalvoZo;
using System.Data;

namespace SimsObject
{
	public class SIM_MethodTest
	{
		#region Properties
		
		/// <summary>
		/// Stored procedure parameter names, one per field; each P_ constant pairs with the C_
		/// column constant of the same field below.
		/// </summary>
		public const string P_MethodTestID = "@MethodTestID";
		public const string P_MethodTestCode = "@MethodTestCode";
		public const string P_MethodTestName = "@MethodTestName";
		public const string P_RequestExamCount = "@RequestExamCount";
		public const string P_CreateExamRatio = "@CreateExamRatio";
		public const string P_DoMarkExamRatio = "@DoMarkExamRatio";
		public const string P_Description = "@Description";
		public const string P_IsActived = "@IsActived";
		public const string P_OrderIndex = "@OrderIndex";
		public const string P_CreatedDate = "@CreatedDate";
		public const string P_CreatedUser = "@CreatedUser";
		public const string P_UpdatedDate = "@UpdatedDate";
		public const string P_UpdatedUser = "@UpdatedUser";
		/// <summary>
		/// Column names that both Parse overloads look up in a reader or a DataRow.
		/// </summary>
		public const string C_MethodTestID = "MethodTestID";
		public const string C_MethodTestCode = "MethodTestCode";
		public const string C_MethodTestName = "MethodTestName";
		public const string C_RequestExamCount = "RequestExamCount";
		public const string C_CreateExamRatio = "CreateExamRatio";
		public const string C_DoMarkExamRatio = "DoMarkExamRatio";
		public const string C_Description = "Description";
		public const string C_IsActived = "IsActived";
		public const string C_OrderIndex = "OrderIndex";
		public const string C_CreatedDate = "CreatedDate";
		public const string C_CreatedUser = "CreatedUser";
		public const string C_UpdatedDate = "UpdatedDate";
		public const string C_UpdatedUser = "UpdatedUser";
		
		/// <summary>
		/// A null in a nullable field means the value was never loaded or set, and Add and Update
		/// hand it to AddParameter as it is; bolIsActived cannot be null and starts as false.
		/// </summary>
		private Nullable<Int32> intMethodTestID = null;
		private String strMethodTestCode = null;
		private String strMethodTestName = null;
		private Nullable<Int32> intRequestExamCount = null;
		private Nullable<double> dblCreateExamRatio = null;
		private Nullable<double> dblDoMarkExamRatio = null;
		private String strDescription = null;
		private bool bolIsActived = false;
		private Nullable<Int64> lngOrderIndex = null;
		private Nullable<DateTime> dtmCreatedDate = null;
		private String strCreatedUser = null;
		private Nullable<DateTime> dtmUpdatedDate = null;
		private String strUpdatedUser = null;
		
		/// <summary>
		/// objIData is the connection wrapper in use; bolIsExistIData marks it as shared, which
		/// tells every data method not to create a new one and not to disconnect it when done.
		/// </summary>
		private IData objIData = null;
		private bool bolIsExistIData = false;
		private Exception objErrorException = null;
		
		public Nullable<Int32> MethodTestID
		{
			get { return this.intMethodTestID; }
			set { this.intMethodTestID = value; }
		}
		public string MethodTestCode
		{
			get { return this.strMethodTestCode; }
			set { this.strMethodTestCode = value; }
		}
		public string MethodTestName
		{
			get { return this.strMethodTestName; }
			set { this.strMethodTestName = value; }
		}
		public Nullable<Int32> RequestExamCount
		{
			get { return this.intRequestExamCount; }
			set { this.intRequestExamCount = value; }
		}
		public Nullable<double> CreateExamRatio
		{
			get { return this.dblCreateExamRatio; }
			set { this.dblCreateExamRatio = value; }
		}
		public Nullable<double> DoMarkExamRatio
		{
			get { return this.dblDoMarkExamRatio; }
			set { this.dblDoMarkExamRatio = value; }
		}
		public string Description
		{
			get { return this.strDescription; }
			set { this.strDescription = value; }
		}
		public bool IsActived
		{
			get { return this.bolIsActived; }
			set { this.bolIsActived = value; }
		}
		public Nullable<Int64> OrderIndex
		{
			get { return this.lngOrderIndex; }
			set { this.lngOrderIndex = value; }
		}
		public Nullable<DateTime> CreatedDate
		{
			get { return this.dtmCreatedDate; }
			set { this.dtmCreatedDate = value; }
		}
		public string CreatedUser
		{
			get { return this.strCreatedUser; }
			set { this.strCreatedUser = value; }
		}
		public Nullable<DateTime> UpdatedDate
		{
			get { return this.dtmUpdatedDate; }
			set { this.dtmUpdatedDate = value; }
		}
		public string UpdatedUser
		{
			get { return this.strUpdatedUser; }
			set { this.strUpdatedUser = value; }
		}
		
		/// <summary>
		/// Assigning a non-null IData makes later calls run on it without disconnecting, while
		/// assigning null turns sharing off so each call opens its own; Get(intMethodTestID) uses
		/// this to let a helper object join the current transaction.
		/// </summary>
		public IData IDB
		{
			set
			{
				this.objIData = value;
				this.bolIsExistIData = (value != null);
			}
			get { return this.objIData; }
		}
		
		/// <summary>
		/// Holds the last caught exception and is never cleared on success, so it is only
		/// meaningful right after a method reports failure.
		/// </summary>
		public Exception ErrorException
		{
			get { return this.objErrorException; }
			set { this.objErrorException = value; }
		}
		#endregion
		
		#region Standard Functions
		
		/// <summary>
		/// Parse IDataReader to VO
		/// </summary>
		/// <param name="reader">IDataReader</param>
		/// <returns>Return true if success</returns>
		public bool Parse(IDataReader reader)
		{
			try
			{
				// Walks the reader's columns and matches each name against the known columns
				// case-insensitively, so a result set carrying only some columns fills only those
				// fields. A DBNull value, or a column missing from the result, leaves the field's
				// earlier value in place instead of resetting it; for example, parsing two readers
				// in turn where the second lacks Description keeps the first reader's description.
				for(int i = 0; i < reader.FieldCount; i++)
				{
					if (reader.GetName(i).ToUpper().Equals(SIM_MethodTest.C_MethodTestID.ToUpper()))
					{
						// The value is read by column name rather than by index i, so the match
						// above only decides whether the column exists.
						if (!Convert.IsDBNull(reader[SIM_MethodTest.C_MethodTestID])) this.intMethodTestID = Convert.ToInt32(reader[SIM_MethodTest.C_MethodTestID]);
					}
					
					if (reader.GetName(i).ToUpper().Equals(SIM_MethodTest.C_MethodTestCode.ToUpper()))
					{
						if (!Convert.IsDBNull(reader[SIM_MethodTest.C_MethodTestCode])) this.strMethodTestCode = Convert.ToString(reader[SIM_MethodTest.C_MethodTestCode]);
					}
					
					if (reader.GetName(i).ToUpper().Equals(SIM_MethodTest.C_MethodTestName.ToUpper()))
					{
						if (!Convert.IsDBNull(reader[SIM_MethodTest.C_MethodTestName])) this.strMethodTestName = Convert.ToString(reader[SIM_MethodTest.C_MethodTestName]);
					}
					
					if (reader.GetName(i).ToUpper().Equals(SIM_MethodTest.C_RequestExamCount.ToUpper()))
					{
						if (!Convert.IsDBNull(reader[SIM_MethodTest.C_RequestExamCount])) this.intRequestExamCount = Convert.ToInt32(reader[SIM_MethodTest.C_RequestExamCount]);
					}
					
					if (reader.GetName(i).ToUpper().Equals(SIM_MethodTest.C_CreateExamRatio.ToUpper()))
					{
						if (!Convert.IsDBNull(reader[SIM_MethodTest.C_CreateExamRatio])) this.dblCreateExamRatio = Convert.ToDouble(reader[SIM_MethodTest.C_CreateExamRatio]);
					}
					
					if (reader.GetName(i).ToUpper().Equals(SIM_MethodTest.C_DoMarkExamRatio.ToUpper()))
					{
						if (!Convert.IsDBNull(reader[SIM_MethodTest.C_DoMarkExamRatio])) this.dblDoMarkExamRatio = Convert.ToDouble(reader[SIM_MethodTest.C_DoMarkExamRatio]);
					}
					
					if (reader.GetName(i).ToUpper().Equals(SIM_MethodTest.C_Description.ToUpper()))
					{
						if (!Convert.IsDBNull(reader[SIM_MethodTest.C_Description])) this.strDescription = Convert.ToString(reader[SIM_MethodTest.C_Description]);
					}
					
					if (reader.GetName(i).ToUpper().Equals(SIM_MethodTest.C_IsActived.ToUpper()))
					{
						if (!Convert.IsDBNull(reader[SIM_MethodTest.C_IsActived])) this.bolIsActived = Convert.ToBoolean(reader[SIM_MethodTest.C_IsActived]);
					}
					
					if (reader.GetName(i).ToUpper().Equals(SIM_MethodTest.C_OrderIndex.ToUpper()))
					{
						if (!Convert.IsDBNull(reader[SIM_MethodTest.C_OrderIndex])) this.lngOrderIndex = Convert.ToInt64(reader[SIM_MethodTest.C_OrderIndex]);
					}
					
					if (reader.GetName(i).ToUpper().Equals(SIM_MethodTest.C_CreatedDate.ToUpper()))
					{
						if (!Convert.IsDBNull(reader[SIM_MethodTest.C_CreatedDate])) this.dtmCreatedDate = Convert.ToDateTime(reader[SIM_MethodTest.C_CreatedDate]);
					}
					
					if (reader.GetName(i).ToUpper().Equals(SIM_MethodTest.C_CreatedUser.ToUpper()))
					{
						if (!Convert.IsDBNull(reader[SIM_MethodTest.C_CreatedUser])) this.strCreatedUser = Convert.ToString(reader[SIM_MethodTest.C_CreatedUser]);
					}
					
					if (reader.GetName(i).ToUpper().Equals(SIM_MethodTest.C_UpdatedDate.ToUpper()))
					{
						if (!Convert.IsDBNull(reader[SIM_MethodTest.C_UpdatedDate])) this.dtmUpdatedDate = Convert.ToDateTime(reader[SIM_MethodTest.C_UpdatedDate]);
					}
					
					if (reader.GetName(i).ToUpper().Equals(SIM_MethodTest.C_UpdatedUser.ToUpper()))
					{
						if (!Convert.IsDBNull(reader[SIM_MethodTest.C_UpdatedUser])) this.strUpdatedUser = Convert.ToString(reader[SIM_MethodTest.C_UpdatedUser]);
					}
				}
				// Reached once every column has been checked; a failed conversion jumps to the
				// catch instead, keeping the fields assigned up to that point.
				return true;
			}
			catch(Exception exc)
			{
				// The error is reported through SystemError with the configured connection string
				// and also kept on the object, and false tells the caller the fields may be only
				// partly filled.
				new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong SIM_MethodTest", exc);
				this.objErrorException = exc;
				return false;
			}
		}
		
		/// <summary>
		/// Parse DataRow to VO
		/// </summary>
		/// <param name="drw">DataRow</param>
		/// <returns>Return true if success</returns>
		public bool Parse(DataRow drw)
		{
			try
			{
				// Unlike the reader overload, every column is indexed directly, so a row lacking
				// any one of them throws, and the catch returns false with the fields before that
				// column already assigned.
				if (!Convert.IsDBNull(drw[SIM_MethodTest.C_MethodTestID])) this.intMethodTestID = Convert.ToInt32(drw[SIM_MethodTest.C_MethodTestID]);
				if (!Convert.IsDBNull(drw[SIM_MethodTest.C_MethodTestCode])) this.strMethodTestCode = Convert.ToString(drw[SIM_MethodTest.C_MethodTestCode]);
				if (!Convert.IsDBNull(drw[SIM_MethodTest.C_MethodTestName])) this.strMethodTestName = Convert.ToString(drw[SIM_MethodTest.C_MethodTestName]);
				if (!Convert.IsDBNull(drw[SIM_MethodTest.C_RequestExamCount])) this.intRequestExamCount = Convert.ToInt32(drw[SIM_MethodTest.C_RequestExamCount]);
				if (!Convert.IsDBNull(drw[SIM_MethodTest.C_CreateExamRatio])) this.dblCreateExamRatio = Convert.ToDouble(drw[SIM_MethodTest.C_CreateExamRatio]);
				if (!Convert.IsDBNull(drw[SIM_MethodTest.C_DoMarkExamRatio])) this.dblDoMarkExamRatio = Convert.ToDouble(drw[SIM_MethodTest.C_DoMarkExamRatio]);
				if (!Convert.IsDBNull(drw[SIM_MethodTest.C_Description])) this.strDescription = Convert.ToString(drw[SIM_MethodTest.C_Description]);
				if (!Convert.IsDBNull(drw[SIM_MethodTest.C_IsActived])) this.bolIsActived = Convert.ToBoolean(drw[SIM_MethodTest.C_IsActived]);
				if (!Convert.IsDBNull(drw[SIM_MethodTest.C_OrderIndex])) this.lngOrderIndex = Convert.ToInt64(drw[SIM_MethodTest.C_OrderIndex]);
				if (!Convert.IsDBNull(drw[SIM_MethodTest.C_CreatedDate])) this.dtmCreatedDate = Convert.ToDateTime(drw[SIM_MethodTest.C_CreatedDate]);
				if (!Convert.IsDBNull(drw[SIM_MethodTest.C_CreatedUser])) this.strCreatedUser = Convert.ToString(drw[SIM_MethodTest.C_CreatedUser]);
				if (!Convert.IsDBNull(drw[SIM_MethodTest.C_UpdatedDate])) this.dtmUpdatedDate = Convert.ToDateTime(drw[SIM_MethodTest.C_UpdatedDate]);
				if (!Convert.IsDBNull(drw[SIM_MethodTest.C_UpdatedUser])) this.strUpdatedUser = Convert.ToString(drw[SIM_MethodTest.C_UpdatedUser]);
				return true;
			}
			catch(Exception exc)
			{
				new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong SIM_MethodTest", exc);
				this.objErrorException = exc;
				return false;
			}
		}
		
		/// <summary>
		/// Get SIM_MethodTest
		/// </summary>
		/// <returns>True In case of success, otherwise return false</returns>
		public bool Get()
		{
			// Without a shared IData a fresh one is created, and the finally block disconnects
			// only that fresh one.
			if (!bolIsExistIData)	this.objIData = Data.CreateData();
			try
			{
				this.objIData.CreateNewStoredProcedure("SIM_MethodTest_GET");
				// Only the key goes to the procedure; every other field comes back from the
				// returned row.
				this.objIData.AddParameter(P_MethodTestID, this.intMethodTestID);
				IDataReader reader = this.objIData.ExecStoreToDataReader();
				// Only the first row is parsed; an empty result returns false with the fields
				// unchanged and ErrorException untouched.
				if (reader.Read())
				{
					if(this.Parse(reader))
					{
						reader.Close();
						return true;
					}
				}
				reader.Close();
				return false;
			}
			catch(Exception exc)
			{
				// Inside a shared transaction a failed read rolls back everything done so far in
				// that transaction and ends sharing for this object.
				if (this.bolIsExistIData) this.RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin SIM_MethodTest", exc);
				this.objErrorException = exc;
				return false;
			}
			finally
			{
				if (!this.bolIsExistIData) this.objIData.Disconnect();
			}
		}
		
		/// <summary>
		/// Get SIM_MethodTest
		/// </summary>
		/// <returns>new SIM_MethodTest if success, otherwise return null</returns>
		public SIM_MethodTest Get(Nullable<Int32> intMethodTestID)
		{
			// The new object shares this object's IData while one is shared, so the lookup runs
			// inside any open transaction. On failure its error is copied here and null is returned.
			SIM_MethodTest obj = new SIM_MethodTest();
			if (this.bolIsExistIData) obj.IDB = this.objIData;
			obj.MethodTestID = intMethodTestID;
			if(obj.Get()) return obj;
			else
			{
				this.objErrorException = obj.ErrorException;
				// Sharing stays on here only while the helper still shares; a failure inside the
				// helper rolls back and clears its flag, so this object stops using the
				// rolled-back IData as well, whereas a simple not-found result leaves sharing on.
				this.bolIsExistIData = this.bolIsExistIData && obj.bolIsExistIData;
				return null;
			}
		}

		/// <summary>
		/// ExecNonQuery
		/// </summary>
		/// <returns>True In case of success, otherwise return false</returns>
		public bool ExecNonQuery(string storeName, params object[] pars)
		{
			// The whole pars array is forwarded as one argument to AddParameter, which decides how
			// its items become procedure parameters.
			if (!bolIsExistIData)	this.objIData = Data.CreateData();
			try
			{
				this.objIData.CreateNewStoredProcedure(storeName);
				this.objIData.AddParameter(pars);
				this.objIData.ExecNonQuery();
				return true;
			}
			catch(Exception exc)
			{
				// Same failure handling as the other data methods: roll back when sharing, report,
				// store the exception and return a failure value.
				if (this.bolIsExistIData) this.RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SIM_MethodTest", exc);
				this.objErrorException = exc;
				return false;
			}
			finally
			{
				if (!this.bolIsExistIData) this.objIData.Disconnect();
			}
		}

		/// <summary>
		/// GetDataTable
		/// </summary>
		/// <returns>DataTable</returns>
		public DataTable GetDataTable(string storeName, params object[] pars)
		{
			if (!bolIsExistIData)	this.objIData = Data.CreateData();
			try
			{
				this.objIData.CreateNewStoredProcedure(storeName);
				this.objIData.AddParameter(pars);
				// Returns the procedure's result table; on failure null is returned instead, so
				// callers of GetAll and Search must check for null.
				return this.objIData.ExecStoreToDataTable();
			}
			catch(Exception exc)
			{
				if (this.bolIsExistIData) this.RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SIM_MethodTest", exc);
				this.objErrorException = exc;
				return null;
			}
			finally
			{
				if (!this.bolIsExistIData) this.objIData.Disconnect();
			}
		}

		/// <summary>
		/// GetAll SIM_MethodTest
		/// </summary>
		/// <returns>DataTable</returns>
		public DataTable GetAll()
		{
			// Runs with no parameters; the empty params array is still forwarded to GetDataTable.
			return this.GetDataTable("SIM_MethodTest_GETALL");
		}
		
		/// <summary>
		/// Search SIM_MethodTest
		/// </summary>
		/// <returns>DataTable</returns>
		public DataTable Search(params object[] pars)
		{
			// Search parameters pass through unchanged, so their order and meaning follow whatever
			// the procedure expects.
			return this.GetDataTable("SIM_MethodTest_SEARCH", pars);
		}
		/// <summary>
		/// Add SIM_MethodTest
		/// </summary>
		/// <returns>True In case of success, otherwise return false</returns>
		public bool Add()
		{
			if (!bolIsExistIData)	this.objIData = Data.CreateData();
			try
			{
				// MethodTestID, CreatedDate, UpdatedDate and UpdatedUser are not sent, so values
				// set in them beforehand are ignored by the insert.
				this.objIData.CreateNewStoredProcedure("SIM_MethodTest_ADD");
				this.objIData.AddParameter(P_MethodTestCode, this.strMethodTestCode);
				this.objIData.AddParameter(P_MethodTestName, this.strMethodTestName);
				this.objIData.AddParameter(P_RequestExamCount, this.intRequestExamCount);
				this.objIData.AddParameter(P_CreateExamRatio, this.dblCreateExamRatio);
				this.objIData.AddParameter(P_DoMarkExamRatio, this.dblDoMarkExamRatio);
				this.objIData.AddParameter(P_Description, this.strDescription);
				this.objIData.AddParameter(P_IsActived, this.bolIsActived);
				this.objIData.AddParameter(P_OrderIndex, this.lngOrderIndex);
				this.objIData.AddParameter(P_CreatedUser, this.strCreatedUser);
				// The procedure's scalar result is taken as the new key and stored, so Update or
				// Delete can follow on the same object; a value that cannot convert lands in the
				// catch after the procedure has already run.
				this.intMethodTestID = Convert.ToInt32(this.objIData.ExecStoreToString());
				return true;
			}
			catch(Exception exc)
			{
				if (this.bolIsExistIData) this.RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin SIM_MethodTest", exc);
				this.objErrorException = exc;
				return false;
			}
			finally
			{
				if (!this.bolIsExistIData) this.objIData.Disconnect();
			}
		}
		
		/// <summary>
		/// Update SIM_MethodTest
		/// </summary>
		/// <returns>True In case of success, otherwise return false</returns>
		public bool Update()
		{
			if (!bolIsExistIData)	this.objIData = Data.CreateData();
			try
			{
				// Update sends UpdatedUser but neither CreatedUser nor either date, and it relies
				// on intMethodTestID already holding the key.
				this.objIData.CreateNewStoredProcedure("SIM_MethodTest_EDIT");
				this.objIData.AddParameter(P_MethodTestID, this.intMethodTestID);
				this.objIData.AddParameter(P_MethodTestCode, this.strMethodTestCode);
				this.objIData.AddParameter(P_MethodTestName, this.strMethodTestName);
				this.objIData.AddParameter(P_RequestExamCount, this.intRequestExamCount);
				this.objIData.AddParameter(P_CreateExamRatio, this.dblCreateExamRatio);
				this.objIData.AddParameter(P_DoMarkExamRatio, this.dblDoMarkExamRatio);
				this.objIData.AddParameter(P_Description, this.strDescription);
				this.objIData.AddParameter(P_IsActived, this.bolIsActived);
				this.objIData.AddParameter(P_OrderIndex, this.lngOrderIndex);
				this.objIData.AddParameter(P_UpdatedUser, this.strUpdatedUser);
				// Returns true once the procedure runs without an exception, whether or not any
				// row carried the given key.
				this.objIData.ExecNonQuery();
				return true;
			}
			catch(Exception exc)
			{
				if (this.bolIsExistIData) this.RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin SIM_MethodTest", exc);
				this.objErrorException = exc;
				return false;
			}
			finally
			{
				if (!this.bolIsExistIData) this.objIData.Disconnect();
			}
		}

		/// <summary>
		/// Delete SIM_MethodTest
		/// </summary>
		/// <returns>True In case of success, otherwise return false</returns>
		public bool Delete()
		{
			if (!bolIsExistIData)	this.objIData = Data.CreateData();
			try
			{
				this.objIData.CreateNewStoredProcedure("SIM_MethodTest_DELETE");
				// Only the key currently held in intMethodTestID is sent; the other fields play no
				// part.
				this.objIData.AddParameter(P_MethodTestID, this.intMethodTestID);				
				this.objIData.ExecNonQuery();
				return true;
			}
			catch(Exception exc)
			{
				if (this.bolIsExistIData) this.RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin SIM_MethodTest", exc);
				this.objErrorException = exc;
				return false;
			}
			finally
			{
				if (!this.bolIsExistIData) this.objIData.Disconnect();
			}
		}
		
		/// <summary>
		/// Delete SIM_MethodTest
		/// </summary>
		/// <returns>True In case of success, otherwise return false</returns>
		public bool Delete(Nullable<Int32> intMethodTestID)
		{
			// The key is stored on the object before deleting and stays there afterwards.
			this.intMethodTestID = intMethodTestID;
			return this.Delete();
		}
		
		/// <summary>
		/// Begin transaction
		/// </summary>
		/// <returns>True/false</returns>
		public bool BeginTransaction()
		{
			// A new IData always replaces the current one, and the shared flag is set only after
			// both Connect and BeginTransaction succeed.
			this.objIData = Data.CreateData();
			try
			{
				this.objIData.Connect();
				this.objIData.BeginTransaction();
				this.bolIsExistIData = true;
				return true;
			}
			catch(Exception exc)
			{
				// A failure here only stores the exception; unlike the data methods it is not
				// passed to SystemError.
				this.objErrorException = exc;
				return false;
			}
		}
		
		/// <summary>
		/// Commit Transaction
		/// </summary>
		public void CommitTransaction()
		{
			// Valid only after a successful BeginTransaction or IDB assignment; it commits,
			// disconnects and sends the object back to one connection per call.
			this.objIData.CommitTransaction();
			this.objIData.Disconnect();
			this.bolIsExistIData = false;
		}
		
		/// <summary>
		/// RollBack transaction
		/// </summary>
		public void RollBackTransaction()
		{
			// Called from the catch block of each data method while sharing; afterwards the object
			// opens its own connection for every call.
			this.objIData.RollBackTransaction();
			this.objIData.Disconnect();
			this.bolIsExistIData = false;
		}
		#endregion
		
		#region Constructors
		
		/// <summary>
		/// constructor
		/// </summary>
		public SIM_MethodTest()
		{
		}
		
		/// <summary>
		/// constructor with parameters
		/// </summary>
		public SIM_MethodTest(Nullable<Int32> intMethodTestID)
		{
			// Loads the record at construction; since a constructor cannot return the result, a
			// failed load shows only through ErrorException and fields left unset.
			this.intMethodTestID = intMethodTestID;
			this.Get();
		}
		#endregion
	}
}
