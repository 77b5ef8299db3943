/*
 * Maps one personal-relation record to the HRS_PersonalRelation stored procedures through an IData
 * object, covering load, list, search, add, edit and delete. Each operation runs in one of two
 * modes. If no IData is shared, the operation creates its own and disconnects it in its finally
 * block. If one is shared, set through IDB or BeginTransaction, the operation reuses it and leaves
 * it open, and a failure rolls back the shared transaction. Failures are not thrown: they are
 * passed to SystemError with a message, kept in ErrorException, and reported as false or null.
 */
using System;
using System.Data;
using JalvoZo;

namespace TalmeMex
{
	public class HRS_PersonalRelation
	{
		#region Private member variables...
		/// <summary>
		/// The nullable fields start as null, so any value that is not loaded or assigned is passed
		/// to the procedures as null.
		/// </summary>
		private System.Nullable<long> lngPersonalRelationID = null;
		private System.Nullable<long> lngEmployeeID = null;
		private System.Nullable<int> intRelationTypeID = null;
		private string strFullName = null;
		private string strBirthDateText = null;
		private string strPersonID = null;
		private string strJob = null;
		private string strAddress = null;
		private string strTel = null;
		private System.Nullable<int> intDeductTax = null;
		private System.Nullable<DateTime> dtmDeductDateFrom = null;
		private System.Nullable<DateTime> dtmDeductDateTo = null;
		private string strDescription = null;
		private System.Nullable<DateTime> dtmCreatedDate = null;
		private string strCreatedUser = null;
		private System.Nullable<DateTime> dtmUpdatedDate = null;
		private string strUpdatedUser = null;
		/// <summary>
		/// Unlike the date and ID fields this one is not nullable, so a record whose IsDeleted
		/// column is DBNull keeps the default of false.
		/// </summary>
		private bool bolIsDeleted = false;
		private System.Nullable<DateTime> dtmDeletedDate = null;
		private string strDeletedUser = null;
		/// <summary>
		/// The data access object used by the operations below. It is replaced by a new one on each
		/// call when no transaction is shared.
		/// </summary>
		private IData objIData = null;
		/// <summary>
		/// When true, every operation reuses objIData and neither creates nor disconnects it. The
		/// IDB setter and BeginTransaction set it, and CommitTransaction and RollBackTransaction
		/// clear it.
		/// </summary>
		private bool bolIsExistIData = false;
		/// <summary>
		/// Holds the most recent caught exception. Successful calls do not clear it, so check it
		/// only right after a call that returned false or null.
		/// </summary>
		private Exception objErrorException = null;
		#endregion


		#region Khai bao cac bien tham so trong Store Procedure tuong ung...
		/// <summary>
		/// Parameter names passed to AddParameter by Get, Add, Update and Delete. They must match
		/// the parameter names the stored procedures declare.
		/// </summary>
		public const string P_PersonalRelationID = "@PersonalRelationID";
		public const string P_EmployeeID = "@EmployeeID";
		public const string P_RelationTypeID = "@RelationTypeID";
		public const string P_FullName = "@FullName";
		public const string P_BirthDateText = "@BirthDateText";
		public const string P_PersonID = "@PersonID";
		public const string P_Job = "@Job";
		public const string P_Address = "@Address";
		public const string P_Tel = "@Tel";
		public const string P_DeductTax = "@DeductTax";
		public const string P_DeductDateFrom = "@DeductDateFrom";
		public const string P_DeductDateTo = "@DeductDateTo";
		public const string P_Description = "@Description";
		public const string P_CreatedDate = "@CreatedDate";
		public const string P_CreatedUser = "@CreatedUser";
		public const string P_UpdatedDate = "@UpdatedDate";
		public const string P_UpdatedUser = "@UpdatedUser";
		public const string P_IsDeleted = "@IsDeleted";
		public const string P_DeletedDate = "@DeletedDate";
		public const string P_DeletedUser = "@DeletedUser";
		#endregion


		#region Khai bao cac hang so cho ReadDataReader va ReadDataRow...
		/// <summary>
		/// Column names that both Parse overloads look up. Renaming a result column in a procedure
		/// without changing the matching constant leaves that field unloaded.
		/// </summary>
		public const string C_PersonalRelationID = "PersonalRelationID";
		public const string C_EmployeeID = "EmployeeID";
		public const string C_RelationTypeID = "RelationTypeID";
		public const string C_FullName = "FullName";
		public const string C_BirthDateText = "BirthDateText";
		public const string C_PersonID = "PersonID";
		public const string C_Job = "Job";
		public const string C_Address = "Address";
		public const string C_Tel = "Tel";
		public const string C_DeductTax = "DeductTax";
		public const string C_DeductDateFrom = "DeductDateFrom";
		public const string C_DeductDateTo = "DeductDateTo";
		public const string C_Description = "Description";
		public const string C_CreatedDate = "CreatedDate";
		public const string C_CreatedUser = "CreatedUser";
		public const string C_UpdatedDate = "UpdatedDate";
		public const string C_UpdatedUser = "UpdatedUser";
		public const string C_IsDeleted = "IsDeleted";
		public const string C_DeletedDate = "DeletedDate";
		public const string C_DeletedUser = "DeletedUser";
		#endregion


		#region Cac properties...
		public System.Nullable<long> PersonalRelationID
		{
			get { return lngPersonalRelationID; }
			set { lngPersonalRelationID = value; }
		}

		public System.Nullable<long> EmployeeID
		{
			get { return lngEmployeeID; }
			set { lngEmployeeID = value; }
		}

		public System.Nullable<int> RelationTypeID
		{
			get { return intRelationTypeID; }
			set { intRelationTypeID = value; }
		}

		public string FullName
		{
			get { return strFullName; }
			set { strFullName = value; }
		}

		public string BirthDateText
		{
			get { return strBirthDateText; }
			set { strBirthDateText = value; }
		}

		public string PersonID
		{
			get { return strPersonID; }
			set { strPersonID = value; }
		}

		public string Job
		{
			get { return strJob; }
			set { strJob = value; }
		}

		public string Address
		{
			get { return strAddress; }
			set { strAddress = value; }
		}

		public string Tel
		{
			get { return strTel; }
			set { strTel = value; }
		}

		public System.Nullable<int> DeductTax
		{
			get { return intDeductTax; }
			set { intDeductTax = value; }
		}

		public System.Nullable<DateTime> DeductDateFrom
		{
			get { return dtmDeductDateFrom; }
			set { dtmDeductDateFrom = value; }
		}

		public System.Nullable<DateTime> DeductDateTo
		{
			get { return dtmDeductDateTo; }
			set { dtmDeductDateTo = value; }
		}

		public string Description
		{
			get { return strDescription; }
			set { strDescription = value; }
		}

		public System.Nullable<DateTime> CreatedDate
		{
			get { return dtmCreatedDate; }
			set { dtmCreatedDate = value; }
		}

		public string CreatedUser
		{
			get { return strCreatedUser; }
			set { strCreatedUser = value; }
		}

		public System.Nullable<DateTime> UpdatedDate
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

		public System.Nullable<DateTime> DeletedDate
		{
			get { return dtmDeletedDate; }
			set { dtmDeletedDate = value; }
		}

		public string DeletedUser
		{
			get { return strDeletedUser; }
			set { strDeletedUser = value; }
		}
		
		//Properties thứ 2 (phụ) dùng cho giao tác mà không dùng store
		public IData IDB
		{
			get { return objIData; }
			set
			{
				// Assigning a non-null IData makes later calls run on it without closing it.
				// Assigning null returns the object to one connection per call.
				objIData = value;
				if (value == null)
					bolIsExistIData = false;
				else
					bolIsExistIData = true;
			}
		}
		
		public Exception ErrorException
		{
			get { return objErrorException; }
			set { objErrorException = value; }
		}
		#endregion


		#region Utility member methods...
		/// <summary>
		/// Walks the reader's columns and compares each name, upper-cased, against every C_
		/// constant, so matching ignores case and column order. Columns the result lacks are simply
		/// skipped. A DBNull value also leaves its field unchanged, so an object reused across rows
		/// keeps stale values in those fields. Only the current row is read, and the caller must
		/// already have called Read.
		/// </summary>
		public bool Parse(IDataReader reader)
		{
			try
			{
				for (int i = 0; i < reader.FieldCount; i++)
				{
					if ((reader.GetName(i).ToUpper().Equals(C_PersonalRelationID.ToUpper())))
					{
						if (!(Convert.IsDBNull(reader[C_PersonalRelationID])))
							lngPersonalRelationID = Convert.ToInt64(reader[C_PersonalRelationID]);
					}
					if ((reader.GetName(i).ToUpper().Equals(C_EmployeeID.ToUpper())))
					{
						if (!(Convert.IsDBNull(reader[C_EmployeeID])))
							lngEmployeeID = Convert.ToInt64(reader[C_EmployeeID]);
					}
					if ((reader.GetName(i).ToUpper().Equals(C_RelationTypeID.ToUpper())))
					{
						if (!(Convert.IsDBNull(reader[C_RelationTypeID])))
							intRelationTypeID = Convert.ToInt32(reader[C_RelationTypeID]);
					}
					if ((reader.GetName(i).ToUpper().Equals(C_FullName.ToUpper())))
					{
						if (!(Convert.IsDBNull(reader[C_FullName])))
							strFullName = Convert.ToString(reader[C_FullName]);
					}
					if ((reader.GetName(i).ToUpper().Equals(C_BirthDateText.ToUpper())))
					{
						if (!(Convert.IsDBNull(reader[C_BirthDateText])))
							strBirthDateText = Convert.ToString(reader[C_BirthDateText]);
					}
                    if ((reader.GetName(i).ToUpper().Equals(C_PersonID.ToUpper())))
                    {
                        if (!(Convert.IsDBNull(reader[C_PersonID])))
                            strPersonID = Convert.ToString(reader[C_PersonID]);
                    }
					if ((reader.GetName(i).ToUpper().Equals(C_Job.ToUpper())))
					{
						if (!(Convert.IsDBNull(reader[C_Job])))
							strJob = Convert.ToString(reader[C_Job]);
					}
					if ((reader.GetName(i).ToUpper().Equals(C_Address.ToUpper())))
					{
						if (!(Convert.IsDBNull(reader[C_Address])))
							strAddress = Convert.ToString(reader[C_Address]);
					}
					if ((reader.GetName(i).ToUpper().Equals(C_Tel.ToUpper())))
					{
						if (!(Convert.IsDBNull(reader[C_Tel])))
							strTel = Convert.ToString(reader[C_Tel]);
					}
					if ((reader.GetName(i).ToUpper().Equals(C_DeductTax.ToUpper())))
					{
						if (!(Convert.IsDBNull(reader[C_DeductTax])))
							intDeductTax = Convert.ToInt32(reader[C_DeductTax]);
					}
					if ((reader.GetName(i).ToUpper().Equals(C_DeductDateFrom.ToUpper())))
					{
						if (!(Convert.IsDBNull(reader[C_DeductDateFrom])))
							dtmDeductDateFrom = Convert.ToDateTime(reader[C_DeductDateFrom]);
					}
					if ((reader.GetName(i).ToUpper().Equals(C_DeductDateTo.ToUpper())))
					{
						if (!(Convert.IsDBNull(reader[C_DeductDateTo])))
							dtmDeductDateTo = Convert.ToDateTime(reader[C_DeductDateTo]);
					}
					if ((reader.GetName(i).ToUpper().Equals(C_Description.ToUpper())))
					{
						if (!(Convert.IsDBNull(reader[C_Description])))
							strDescription = Convert.ToString(reader[C_Description]);
					}
					if ((reader.GetName(i).ToUpper().Equals(C_CreatedDate.ToUpper())))
					{
						if (!(Convert.IsDBNull(reader[C_CreatedDate])))
							dtmCreatedDate = Convert.ToDateTime(reader[C_CreatedDate]);
					}
					if ((reader.GetName(i).ToUpper().Equals(C_CreatedUser.ToUpper())))
					{
						if (!(Convert.IsDBNull(reader[C_CreatedUser])))
							strCreatedUser = Convert.ToString(reader[C_CreatedUser]);
					}
					if ((reader.GetName(i).ToUpper().Equals(C_UpdatedDate.ToUpper())))
					{
						if (!(Convert.IsDBNull(reader[C_UpdatedDate])))
							dtmUpdatedDate = Convert.ToDateTime(reader[C_UpdatedDate]);
					}
					if ((reader.GetName(i).ToUpper().Equals(C_UpdatedUser.ToUpper())))
					{
						if (!(Convert.IsDBNull(reader[C_UpdatedUser])))
							strUpdatedUser = Convert.ToString(reader[C_UpdatedUser]);
					}
					if ((reader.GetName(i).ToUpper().Equals(C_IsDeleted.ToUpper())))
					{
						if (!(Convert.IsDBNull(reader[C_IsDeleted])))
							bolIsDeleted = Convert.ToBoolean(reader[C_IsDeleted]);
					}
					if ((reader.GetName(i).ToUpper().Equals(C_DeletedDate.ToUpper())))
					{
						if (!(Convert.IsDBNull(reader[C_DeletedDate])))
							dtmDeletedDate = Convert.ToDateTime(reader[C_DeletedDate]);
					}
					if ((reader.GetName(i).ToUpper().Equals(C_DeletedUser.ToUpper())))
					{
						if (!(Convert.IsDBNull(reader[C_DeletedUser])))
							strDeletedUser = Convert.ToString(reader[C_DeletedUser]);
					}
				}
				// A conversion failure part way through, for example a non-numeric EmployeeID,
				// jumps to the catch block. Fields assigned before the bad column keep their new
				// values.
				return true;
			}
			catch (Exception objEx)
			{
				// The SystemError instance is not kept. It receives the connection string, a
				// message and the exception, and the same exception is stored for the caller.
				new JalvoZo.SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong HRS_PersonalRelation", objEx);
				objErrorException = objEx;
				return false;
			}
		}


		/// <summary>
		/// Unlike the reader overload, this one indexes every C_ column directly. The row's table
		/// must contain all of them, because a missing column makes the DataRow indexer throw, and
		/// the call then returns false with the earlier fields already set. DBNull values leave
		/// their fields unchanged.
		/// </summary>
		public bool Parse(DataRow drw)
		{
			try
			{
				if (!(Convert.IsDBNull(drw[C_PersonalRelationID])))
					lngPersonalRelationID = Convert.ToInt64(drw[C_PersonalRelationID]);
				if (!(Convert.IsDBNull(drw[C_EmployeeID])))
					lngEmployeeID = Convert.ToInt64(drw[C_EmployeeID]);
				if (!(Convert.IsDBNull(drw[C_RelationTypeID])))
					intRelationTypeID = Convert.ToInt32(drw[C_RelationTypeID]);
				if (!(Convert.IsDBNull(drw[C_FullName])))
					strFullName = Convert.ToString(drw[C_FullName]);
				if (!(Convert.IsDBNull(drw[C_BirthDateText])))
					strBirthDateText = Convert.ToString(drw[C_BirthDateText]);
                if (!(Convert.IsDBNull(drw[C_PersonID])))
                    strPersonID = Convert.ToString(drw[C_PersonID]);
				if (!(Convert.IsDBNull(drw[C_Job])))
					strJob = Convert.ToString(drw[C_Job]);
				if (!(Convert.IsDBNull(drw[C_Address])))
					strAddress = Convert.ToString(drw[C_Address]);
				if (!(Convert.IsDBNull(drw[C_Tel])))
					strTel = Convert.ToString(drw[C_Tel]);
				if (!(Convert.IsDBNull(drw[C_DeductTax])))
					intDeductTax = Convert.ToInt32(drw[C_DeductTax]);
				if (!(Convert.IsDBNull(drw[C_DeductDateFrom])))
					dtmDeductDateFrom = Convert.ToDateTime(drw[C_DeductDateFrom]);
				if (!(Convert.IsDBNull(drw[C_DeductDateTo])))
					dtmDeductDateTo = Convert.ToDateTime(drw[C_DeductDateTo]);
				if (!(Convert.IsDBNull(drw[C_Description])))
					strDescription = Convert.ToString(drw[C_Description]);
				if (!(Convert.IsDBNull(drw[C_CreatedDate])))
					dtmCreatedDate = Convert.ToDateTime(drw[C_CreatedDate]);
				if (!(Convert.IsDBNull(drw[C_CreatedUser])))
					strCreatedUser = Convert.ToString(drw[C_CreatedUser]);
				if (!(Convert.IsDBNull(drw[C_UpdatedDate])))
					dtmUpdatedDate = Convert.ToDateTime(drw[C_UpdatedDate]);
				if (!(Convert.IsDBNull(drw[C_UpdatedUser])))
					strUpdatedUser = Convert.ToString(drw[C_UpdatedUser]);
				if (!(Convert.IsDBNull(drw[C_IsDeleted])))
					bolIsDeleted = Convert.ToBoolean(drw[C_IsDeleted]);
				if (!(Convert.IsDBNull(drw[C_DeletedDate])))
					dtmDeletedDate = Convert.ToDateTime(drw[C_DeletedDate]);
				if (!(Convert.IsDBNull(drw[C_DeletedUser])))
					strDeletedUser = Convert.ToString(drw[C_DeletedUser]);
				return true;
			}
			catch (Exception objEx)
			{
				new JalvoZo.SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong HRS_PersonalRelation", objEx);
				objErrorException = objEx;
				return false;
			}
		}
		#endregion


		#region Constructor, Finalize...
		public HRS_PersonalRelation() { }

		/// <summary>
		/// Loads the record immediately through Get, using a fresh connection because no IData can
		/// be shared yet. The result of Get is discarded, so a missing record still yields an
		/// object with only its ID set. Check ErrorException, or call Get yourself, to tell the
		/// cases apart.
		/// </summary>
		public HRS_PersonalRelation(System.Nullable<long> lngPersonalRelationID)
		{
			this.lngPersonalRelationID = lngPersonalRelationID;
			this.Get();
		}
		#endregion


		#region Public methods...

		/// <summary>
		/// Runs HRS_PersonalRelation_GET with the current ID and parses only the first row
		/// returned. It returns false when there is no row or when Parse fails, and in both cases
		/// the reader is closed first.
		/// </summary>
		public bool Get()
		{

			IDataReader reader;
			if (!(bolIsExistIData))
				objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("HRS_PersonalRelation_GET");
				objIData.AddParameter(P_PersonalRelationID, lngPersonalRelationID);
				reader = objIData.ExecStoreToDataReader();
				// A second row, if the procedure returns one, is ignored.
				if (reader.Read())
					if (Parse(reader))
					{
						reader.Close();
						return true;
					}
				reader.Close();
				return false;
			}
			catch (Exception objEx)
			{
				// In shared mode a failed load aborts the whole caller's transaction.
				// RollBackTransaction clears the shared flag, so the finally block then also calls
				// Disconnect, and later calls open their own connections.
				if (bolIsExistIData)
					this.RollBackTransaction();
				new JalvoZo.SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin HRS_PersonalRelation", objEx);
				objErrorException = objEx;
				return false;
			}
			finally
			{
				if (!(bolIsExistIData))
					objIData.Disconnect();
			}
		}


		/// <summary>
		/// Builds a new object instead of filling this one, and hands it the shared IData so the
		/// read takes part in the caller's transaction. It returns null on failure and copies the
		/// inner error onto this object.
		/// </summary>
		public HRS_PersonalRelation Get(System.Nullable<long> lngPersonalRelationID)
		{
			HRS_PersonalRelation objHRS_PersonalRelation = new HRS_PersonalRelation();
			if (bolIsExistIData)
				objHRS_PersonalRelation.IDB = objIData;
			objHRS_PersonalRelation.PersonalRelationID = lngPersonalRelationID;
			if (objHRS_PersonalRelation.Get())
				return objHRS_PersonalRelation;
			else
			{
				objErrorException = objHRS_PersonalRelation.ErrorException;
				// If the inner Get rolled back the shared transaction, its flag is now false. This
				// line mirrors that on the caller so it stops treating the ended transaction as
				// open. A plain "not found" leaves both flags unchanged.
				if (!objHRS_PersonalRelation.bolIsExistIData) bolIsExistIData = false;
				return null;
			}
		}


		/// <summary>
		/// Runs any named procedure that returns no rows, passing pars straight to
		/// IData.AddParameter. It returns true once the call completes, without looking at how many
		/// rows were affected.
		/// </summary>
		public bool ExecNonQuery(string storeName, params object[] pars)
		{
			if (!(bolIsExistIData))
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
				if (bolIsExistIData)
					this.RollBackTransaction();
				new JalvoZo.SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong HRS_PersonalRelation", objEx);
				objErrorException = objEx;
				return false;
			}
			finally
			{
				if (!(bolIsExistIData))
					objIData.Disconnect();
			}
		}


		/// <summary>
		/// Runs any named procedure and returns its result as a DataTable, or null on failure. The
		/// return expression is evaluated before the finally block disconnects, so the table is
		/// filled before the connection closes.
		/// </summary>
		public DataTable GetDataTable(string storeName, params object[] pars)
		{
			if (!(bolIsExistIData))
				objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure(storeName);
				objIData.AddParameter(pars);
				return objIData.ExecStoreToDataTable();
			}
			catch (Exception objEx)
			{
				if (bolIsExistIData)
					this.RollBackTransaction();
				new JalvoZo.SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong HRS_PersonalRelation", objEx);
				objErrorException = objEx;
				return null;
			}
			finally
			{
				if (!(bolIsExistIData))
					objIData.Disconnect();
			}
		}


		public DataTable GetAll()
		{
			// Passes an empty parameter array, so the procedure is called with no parameters.
			return GetDataTable("HRS_PersonalRelation_GETALL");
		}


		/// <summary>
		/// The values in pars go unchanged to HRS_PersonalRelation_SEARCH through GetDataTable.
		/// Their expected form is decided by IData.AddParameter and the procedure.
		/// </summary>
		public DataTable Search(params object[] pars)
		{
			return GetDataTable("HRS_PersonalRelation_SEARCH", pars);
		}


		/// <summary>
		/// Inserts the record and stores the new ID, which comes from the procedure's result, in
		/// PersonalRelationID. The ID is not sent. Of the audit fields only CreatedUser is sent, so
		/// CreatedDate and the update and delete fields on this object are ignored.
		/// </summary>
		public bool Add()
		{
			if (!(bolIsExistIData))
				objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("HRS_PersonalRelation_ADD");
				objIData.AddParameter(P_EmployeeID, lngEmployeeID);
				objIData.AddParameter(P_RelationTypeID, intRelationTypeID);
				objIData.AddParameter(P_FullName, strFullName);
				objIData.AddParameter(P_BirthDateText, strBirthDateText);
				objIData.AddParameter(P_PersonID, strPersonID);
				objIData.AddParameter(P_Job, strJob);
				objIData.AddParameter(P_Address, strAddress);
				objIData.AddParameter(P_Tel, strTel);
				objIData.AddParameter(P_DeductTax, intDeductTax);
				objIData.AddParameter(P_DeductDateFrom, dtmDeductDateFrom);
				objIData.AddParameter(P_DeductDateTo, dtmDeductDateTo);
				objIData.AddParameter(P_Description, strDescription);
				objIData.AddParameter(P_CreatedUser, strCreatedUser);
				// The procedure's result comes back as text and is parsed with Convert.ToInt64;
				// an empty or non-numeric result throws and the add is reported as failed.
				this.lngPersonalRelationID = Convert.ToInt64(objIData.ExecStoreToString());
				// On failure PersonalRelationID keeps its previous value, which is null for a
				// fresh object.
				return true;
			}
			catch (Exception objEx)
			{
				if (bolIsExistIData)
					this.RollBackTransaction();
				new JalvoZo.SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin HRS_PersonalRelation", objEx);
				objErrorException = objEx;
				return false;
			}
			finally
			{
				if (!(bolIsExistIData))
					objIData.Disconnect();
			}
		}


		/// <summary>
		/// Sends the ID, every editable field and UpdatedUser, but not CreatedUser or any date
		/// audit field. It returns true whenever the procedure runs without error, even if no row
		/// has that ID.
		/// </summary>
		public bool Update()
		{
			if (!(bolIsExistIData))
				objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("HRS_PersonalRelation_EDIT");
				objIData.AddParameter(P_PersonalRelationID, lngPersonalRelationID);
				objIData.AddParameter(P_EmployeeID, lngEmployeeID);
				objIData.AddParameter(P_RelationTypeID, intRelationTypeID);
				objIData.AddParameter(P_FullName, strFullName);
				objIData.AddParameter(P_BirthDateText, strBirthDateText);
				objIData.AddParameter(P_PersonID, strPersonID);
				objIData.AddParameter(P_Job, strJob);
				objIData.AddParameter(P_Address, strAddress);
				objIData.AddParameter(P_Tel, strTel);
				objIData.AddParameter(P_DeductTax, intDeductTax);
				objIData.AddParameter(P_DeductDateFrom, dtmDeductDateFrom);
				objIData.AddParameter(P_DeductDateTo, dtmDeductDateTo);
				objIData.AddParameter(P_Description, strDescription);
				// UpdatedDate is not sent, and it is not refreshed locally afterwards.
				objIData.AddParameter(P_UpdatedUser, strUpdatedUser);
				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception objEx)
			{
				if (bolIsExistIData)
					this.RollBackTransaction();
				new JalvoZo.SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin HRS_PersonalRelation", objEx);
				objErrorException = objEx;
				return false;
			}
			finally
			{
				if (!(bolIsExistIData))
					objIData.Disconnect();
			}
		}


		/// <summary>
		/// Sends only the ID and DeletedUser to HRS_PersonalRelation_DELETE. The in-memory
		/// IsDeleted, DeletedDate and other fields are not changed, so call Get again to see the
		/// stored state.
		/// </summary>
		public bool Delete()
		{
			if (!(bolIsExistIData))
				objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("HRS_PersonalRelation_DELETE");
				objIData.AddParameter(P_PersonalRelationID, lngPersonalRelationID);
				objIData.AddParameter(P_DeletedUser, strDeletedUser);
				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception objEx)
			{
				if (bolIsExistIData)
					this.RollBackTransaction();
				new JalvoZo.SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin HRS_PersonalRelation", objEx);
				objErrorException = objEx;
				return false;
			}
			finally
			{
				if (!(bolIsExistIData))
					objIData.Disconnect();
			}
		}


		/// <summary>
		/// Overwrites this object's ID and DeletedUser before deleting. After the call the instance
		/// refers to the deleted record even if it held another one before.
		/// </summary>
		public bool Delete(System.Nullable<long> lngPersonalRelationID, string strDeletedUser)
		{
			this.lngPersonalRelationID = lngPersonalRelationID;
			this.strDeletedUser = strDeletedUser;
			return Delete();
		}

		#region Giao tac
		/// <summary>
		/// Always creates a new IData, connects and opens a transaction on it, and replaces any
		/// object held before. The shared flag is set only after both steps succeed. A failure here
		/// is stored in ErrorException but not sent to SystemError.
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
				objErrorException = objEx;
				return false;
			}
		}


		/// <summary>
		/// Valid only after a successful BeginTransaction, or after assigning a connected IData
		/// through IDB. Calling it with no IData at all throws, because objIData is null.
		/// </summary>
		public void CommitTransaction()
		{
			objIData.CommitTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}


		/// <summary>
		/// Also called from the catch block of every operation in shared mode. After any failure
		/// the transaction is already gone, so the caller should not commit or roll back again.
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
