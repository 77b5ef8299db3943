/*
 * Maps one HRS_Task record between stored procedures and typed fields, and loads it back from an
 * IDataReader or a DataRow. Each database method opens its own IData connection and disconnects it
 * when done, unless a shared one is already held through IDB or BeginTransaction. In that shared
 * case the method leaves the connection open, and any exception rolls back the whole transaction.
 * Add, Update and Delete send the fields as parameters, and the two Parse overloads copy result
 * columns back into the same fields. Failures are reported by a false or null return, with the
 * exception kept in ErrorException.
 */
using System;
using System.Data;
using JalvoZo;

namespace TalmeMex
{
	/// <summary>
	/// Neither Parse overload clears fields first, so reusing one instance for another row keeps
	/// old values wherever the new row has DB nulls or lacks a column.
	/// </summary>
	public class HRS_Task
	{
		#region Const
		/// <summary>
		/// Parameter names passed to IData.AddParameter by Get, Add, Update and Delete; each must
		/// match the stored procedure's parameter spelling.
		/// </summary>
		public const string P_TaskID = "@TaskID";
		public const string P_EmployeeID = "@EmployeeID";
		public const string P_TaskFrom = "@TaskFrom";
		public const string P_TaskTo = "@TaskTo";
		public const string P_RequestUser = "@RequestUser";
		public const string P_OtherDepartmentID = "@OtherDepartmentID";
		public const string P_OtherPositionID = "@OtherPositionID";
		public const string P_PositionID = "@PositionID";
		public const string P_Work = "@Work";
		public const string P_DecidedNo = "@DecidedNo";
		public const string P_DecidedDate = "@DecidedDate";
		public const string P_DecidedUser = "@DecidedUser";
		public const string P_IsSigned = "@IsSigned";
		public const string P_Description = "@Description";
		public const string P_CreatedDate = "@CreatedDate";
		public const string P_CreatedUser = "@CreatedUser";
		public const string P_UpdatedDate = "@UpdatedDate";
		public const string P_UpdatedUser = "@UpdatedUser";
		public const string P_IsDeleted = "@IsDeleted";
		public const string P_DeletedDate = "@DeletedDate";
		public const string P_DeletedUser = "@DeletedUser";
		public const string P_FromDepartmentID = "@FromDepartmentID";
		public const string P_ToDepartmentID = "@ToDepartmentID";
		public const string P_DecidedDepartmentName = "@DecidedDepartmentName";
		public const string P_DecidedFullName = "@DecidedFullName";
		public const string P_ToOfficeName = "@ToOfficeName";
		public const string P_ToDepartmentName = "@ToDepartmentName";
		#endregion
		
		#region Const
		/// <summary>
		/// Column names read by both Parse overloads; the DataRow overload needs every one of them
		/// to exist in the row's table.
		/// </summary>
		public const string C_TaskID = "TaskID";
		public const string C_EmployeeID = "EmployeeID";
		public const string C_TaskFrom = "TaskFrom";
		public const string C_TaskTo = "TaskTo";
		public const string C_RequestUser = "RequestUser";
		public const string C_OtherDepartmentID = "OtherDepartmentID";
		public const string C_OtherPositionID = "OtherPositionID";
		public const string C_PositionID = "PositionID";
		public const string C_Work = "Work";
		public const string C_DecidedNo = "DecidedNo";
		public const string C_DecidedDate = "DecidedDate";
		public const string C_DecidedUser = "DecidedUser";
		public const string C_IsSigned = "IsSigned";
		public const string C_Description = "Description";
		public const string C_CreatedDate = "CreatedDate";
		public const string C_CreatedUser = "CreatedUser";
		public const string C_UpdatedDate = "UpdatedDate";
		public const string C_UpdatedUser = "UpdatedUser";
		public const string C_IsDeleted = "IsDeleted";
		public const string C_DeletedDate = "DeletedDate";
		public const string C_DeletedUser = "DeletedUser";
		public const string C_FromDepartmentID = "FromDepartmentID";
		public const string C_ToDepartmentID = "ToDepartmentID";
		public const string C_DecidedDepartmentName = "DecidedDepartmentName";
		public const string C_DecidedFullName = "DecidedFullName";
		public const string C_ToOfficeName = "ToOfficeName";
		public const string C_ToDepartmentName = "ToDepartmentName";
		#endregion

		#region Properties
		
		/// <summary>
		/// A null id goes to the procedures as is; Add fills this field from the procedure's
		/// result.
		/// </summary>
		private long? lngTaskID = null;
		/// <summary>
		/// Gets or sets the TaskID value.
		/// </summary>
		public long? TaskID
		{
			get { return  lngTaskID; }
			set { lngTaskID = value; }
		}
		
		private long? lngEmployeeID = null;
		/// <summary>
		/// Gets or sets the EmployeeID value.
		/// </summary>
		public long? EmployeeID
		{
			get { return  lngEmployeeID; }
			set { lngEmployeeID = value; }
		}
		
		/// <summary>
		/// The nullable dates stay null until set or parsed from a non-null column, and they are
		/// sent as null when unset.
		/// </summary>
		private DateTime? dtmTaskFrom = null;
		/// <summary>
		/// Gets or sets the TaskFrom value.
		/// </summary>
		public DateTime? TaskFrom
		{
			get { return  dtmTaskFrom; }
			set { dtmTaskFrom = value; }
		}
		
		private DateTime? dtmTaskTo = null;
		/// <summary>
		/// Gets or sets the TaskTo value.
		/// </summary>
		public DateTime? TaskTo
		{
			get { return  dtmTaskTo; }
			set { dtmTaskTo = value; }
		}
		
		private long? lngRequestUser = null;
		/// <summary>
		/// Gets or sets the RequestUser value.
		/// </summary>
		public long? RequestUser
		{
			get { return  lngRequestUser; }
			set { lngRequestUser = value; }
		}
		
		private int? intOtherDepartmentID = null;
		/// <summary>
		/// Gets or sets the OtherDepartmentID value.
		/// </summary>
		public int? OtherDepartmentID
		{
			get { return  intOtherDepartmentID; }
			set { intOtherDepartmentID = value; }
		}
		
		private string strOtherPositionID = null;
		/// <summary>
		/// Gets or sets the OtherPositionID value.
		/// </summary>
		public string OtherPositionID
		{
			get { return  strOtherPositionID; }
			set { strOtherPositionID = value; }
		}
		
		private string strPositionID = null;
		/// <summary>
		/// Gets or sets the PositionID value.
		/// </summary>
		public string PositionID
		{
			get { return  strPositionID; }
			set { strPositionID = value; }
		}
		
		private string strWork = null;
		/// <summary>
		/// Gets or sets the Work value.
		/// </summary>
		public string Work
		{
			get { return  strWork; }
			set { strWork = value; }
		}
		
		private string strDecidedNo = null;
		/// <summary>
		/// Gets or sets the DecidedNo value.
		/// </summary>
		public string DecidedNo
		{
			get { return  strDecidedNo; }
			set { strDecidedNo = value; }
		}
		
		private DateTime? dtmDecidedDate = null;
		/// <summary>
		/// Gets or sets the DecidedDate value.
		/// </summary>
		public DateTime? DecidedDate
		{
			get { return  dtmDecidedDate; }
			set { dtmDecidedDate = value; }
		}
		
		private long? lngDecidedUser = null;
		/// <summary>
		/// Gets or sets the DecidedUser value.
		/// </summary>
		public long? DecidedUser
		{
			get { return  lngDecidedUser; }
			set { lngDecidedUser = value; }
		}
		
		/// <summary>
		/// Non-nullable, so a DB null in IsSigned leaves it at false or at whatever an earlier
		/// Parse left there.
		/// </summary>
		private bool bolIsSigned = false;
		/// <summary>
		/// Gets or sets the IsSigned value.
		/// </summary>
		public bool IsSigned
		{
			get { return  bolIsSigned; }
			set { bolIsSigned = value; }
		}
		
		private string strDescription = null;
		/// <summary>
		/// Gets or sets the Description value.
		/// </summary>
		public string Description
		{
			get { return  strDescription; }
			set { strDescription = value; }
		}
		
		private DateTime? dtmCreatedDate = null;
		/// <summary>
		/// Gets or sets the CreatedDate value.
		/// </summary>
		public DateTime? CreatedDate
		{
			get { return  dtmCreatedDate; }
			set { dtmCreatedDate = value; }
		}
		
		private string strCreatedUser = null;
		/// <summary>
		/// Gets or sets the CreatedUser value.
		/// </summary>
		public string CreatedUser
		{
			get { return  strCreatedUser; }
			set { strCreatedUser = value; }
		}
		
		private DateTime? dtmUpdatedDate = null;
		/// <summary>
		/// Gets or sets the UpdatedDate value.
		/// </summary>
		public DateTime? UpdatedDate
		{
			get { return  dtmUpdatedDate; }
			set { dtmUpdatedDate = value; }
		}
		
		private string strUpdatedUser = null;
		/// <summary>
		/// Gets or sets the UpdatedUser value.
		/// </summary>
		public string UpdatedUser
		{
			get { return  strUpdatedUser; }
			set { strUpdatedUser = value; }
		}
		
		private bool bolIsDeleted = false;
		/// <summary>
		/// Gets or sets the IsDeleted value.
		/// </summary>
		public bool IsDeleted
		{
			get { return  bolIsDeleted; }
			set { bolIsDeleted = value; }
		}
		
		private DateTime? dtmDeletedDate = null;
		/// <summary>
		/// Gets or sets the DeletedDate value.
		/// </summary>
		public DateTime? DeletedDate
		{
			get { return  dtmDeletedDate; }
			set { dtmDeletedDate = value; }
		}
		
		private string strDeletedUser = null;
		/// <summary>
		/// Gets or sets the DeletedUser value.
		/// </summary>
		public string DeletedUser
		{
			get { return  strDeletedUser; }
			set { strDeletedUser = value; }
		}
		
		private int? intFromDepartmentID = null;
		/// <summary>
		/// Gets or sets the FromDepartmentID value.
		/// </summary>
		public int? FromDepartmentID
		{
			get { return  intFromDepartmentID; }
			set { intFromDepartmentID = value; }
		}
		
		private int? intToDepartmentID = null;
		/// <summary>
		/// Gets or sets the ToDepartmentID value.
		/// </summary>
		public int? ToDepartmentID
		{
			get { return  intToDepartmentID; }
			set { intToDepartmentID = value; }
		}
		
		private string strDecidedDepartmentName = null;
		/// <summary>
		/// Gets or sets the DecidedDepartmentName value.
		/// </summary>
		public string DecidedDepartmentName
		{
			get { return  strDecidedDepartmentName; }
			set { strDecidedDepartmentName = value; }
		}
		
		private string strDecidedFullName = null;
		/// <summary>
		/// Gets or sets the DecidedFullName value.
		/// </summary>
		public string DecidedFullName
		{
			get { return  strDecidedFullName; }
			set { strDecidedFullName = value; }
		}
		
		private string strToOfficeName = null;
		/// <summary>
		/// Gets or sets the ToOfficeName value.
		/// </summary>
		public string ToOfficeName
		{
			get { return  strToOfficeName; }
			set { strToOfficeName = value; }
		}
		
		private string strToDepartmentName = null;
		/// <summary>
		/// Gets or sets the ToDepartmentName value.
		/// </summary>
		public string ToDepartmentName
		{
			get { return  strToDepartmentName; }
			set { strToDepartmentName = value; }
		}

		/// <summary>
		/// objIData is the current connection; the flag records whether it is shared (set via IDB
		/// or BeginTransaction) and so must not be disconnected by individual methods.
		/// </summary>
		IData objIData = null;
		bool bolIsExistIData = false;
		/// <summary>
		/// Gets or sets the IData value.
		/// </summary>
		public IData IDB
		{
			get { return  objIData; }
			set
			{
				objIData = value;
				// Setting a non-null IData marks it as shared, so later calls reuse it and leave
				// disconnecting to the caller; setting null returns to one connection per call.
				bolIsExistIData = (value != null);
			}
		}

		/// <summary>
		/// Holds the last caught exception; no method clears it on success, so check the return
		/// value before reading it.
		/// </summary>
		Exception objErrorException = null;
		/// <summary>
		/// Gets or sets the Exception.
		/// </summary>
		public Exception ErrorException
		{
			get { return  objErrorException; }
			set { objErrorException = value; }
		}

		#endregion

		#region Standard Methods

		/// <summary>
		/// Nạp thông tin từ IDataReader vào đối tượng.
		/// </summary>
		/// <param name="reader">IDataReader</param>
		public bool Parse(IDataReader reader)
		{
			try
			{
				// Walks every column of the current row and tests its name against each known
				// column; a name found in no test is ignored, and a known column absent from the
				// reader leaves its field untouched.
				for (int i = 0; i < reader.FieldCount; i++)
				{
					// Names are compared in upper case, so a column called "taskid" still matches;
					// the value is then fetched by the constant name, not by index i. Example:
					// columns taskid, Work give i=0 setting lngTaskID and i=1 setting strWork.
					if (reader.GetName(i).ToUpper().Equals(C_TaskID.ToUpper()) && !Convert.IsDBNull(reader[C_TaskID]))
						lngTaskID = Convert.ToInt64(reader[C_TaskID]);
					
					if (reader.GetName(i).ToUpper().Equals(C_EmployeeID.ToUpper()) && !Convert.IsDBNull(reader[C_EmployeeID]))
						lngEmployeeID = Convert.ToInt64(reader[C_EmployeeID]);
					
					if (reader.GetName(i).ToUpper().Equals(C_TaskFrom.ToUpper()) && !Convert.IsDBNull(reader[C_TaskFrom]))
						dtmTaskFrom = Convert.ToDateTime(reader[C_TaskFrom]);
					
					if (reader.GetName(i).ToUpper().Equals(C_TaskTo.ToUpper()) && !Convert.IsDBNull(reader[C_TaskTo]))
						dtmTaskTo = Convert.ToDateTime(reader[C_TaskTo]);
					
					if (reader.GetName(i).ToUpper().Equals(C_RequestUser.ToUpper()) && !Convert.IsDBNull(reader[C_RequestUser]))
						lngRequestUser = Convert.ToInt64(reader[C_RequestUser]);
					
					if (reader.GetName(i).ToUpper().Equals(C_OtherDepartmentID.ToUpper()) && !Convert.IsDBNull(reader[C_OtherDepartmentID]))
						intOtherDepartmentID = Convert.ToInt32(reader[C_OtherDepartmentID]);
					
					if (reader.GetName(i).ToUpper().Equals(C_OtherPositionID.ToUpper()) && !Convert.IsDBNull(reader[C_OtherPositionID]))
						strOtherPositionID = Convert.ToString(reader[C_OtherPositionID]);
					
					if (reader.GetName(i).ToUpper().Equals(C_PositionID.ToUpper()) && !Convert.IsDBNull(reader[C_PositionID]))
						strPositionID = Convert.ToString(reader[C_PositionID]);
					
					if (reader.GetName(i).ToUpper().Equals(C_Work.ToUpper()) && !Convert.IsDBNull(reader[C_Work]))
						strWork = Convert.ToString(reader[C_Work]);
					
					if (reader.GetName(i).ToUpper().Equals(C_DecidedNo.ToUpper()) && !Convert.IsDBNull(reader[C_DecidedNo]))
						strDecidedNo = Convert.ToString(reader[C_DecidedNo]);
					
					if (reader.GetName(i).ToUpper().Equals(C_DecidedDate.ToUpper()) && !Convert.IsDBNull(reader[C_DecidedDate]))
						dtmDecidedDate = Convert.ToDateTime(reader[C_DecidedDate]);
					
					if (reader.GetName(i).ToUpper().Equals(C_DecidedUser.ToUpper()) && !Convert.IsDBNull(reader[C_DecidedUser]))
						lngDecidedUser = Convert.ToInt64(reader[C_DecidedUser]);
					
					if (reader.GetName(i).ToUpper().Equals(C_IsSigned.ToUpper()) && !Convert.IsDBNull(reader[C_IsSigned]))
						bolIsSigned = Convert.ToBoolean(reader[C_IsSigned]);
					
					if (reader.GetName(i).ToUpper().Equals(C_Description.ToUpper()) && !Convert.IsDBNull(reader[C_Description]))
						strDescription = Convert.ToString(reader[C_Description]);
					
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
					
					if (reader.GetName(i).ToUpper().Equals(C_FromDepartmentID.ToUpper()) && !Convert.IsDBNull(reader[C_FromDepartmentID]))
						intFromDepartmentID = Convert.ToInt32(reader[C_FromDepartmentID]);
					
					if (reader.GetName(i).ToUpper().Equals(C_ToDepartmentID.ToUpper()) && !Convert.IsDBNull(reader[C_ToDepartmentID]))
						intToDepartmentID = Convert.ToInt32(reader[C_ToDepartmentID]);
					
					if (reader.GetName(i).ToUpper().Equals(C_DecidedDepartmentName.ToUpper()) && !Convert.IsDBNull(reader[C_DecidedDepartmentName]))
						strDecidedDepartmentName = Convert.ToString(reader[C_DecidedDepartmentName]);
					
					if (reader.GetName(i).ToUpper().Equals(C_DecidedFullName.ToUpper()) && !Convert.IsDBNull(reader[C_DecidedFullName]))
						strDecidedFullName = Convert.ToString(reader[C_DecidedFullName]);
					
					if (reader.GetName(i).ToUpper().Equals(C_ToOfficeName.ToUpper()) && !Convert.IsDBNull(reader[C_ToOfficeName]))
						strToOfficeName = Convert.ToString(reader[C_ToOfficeName]);
					
					if (reader.GetName(i).ToUpper().Equals(C_ToDepartmentName.ToUpper()) && !Convert.IsDBNull(reader[C_ToDepartmentName]))
						strToDepartmentName = Convert.ToString(reader[C_ToDepartmentName]);
					
				}
				// Returns true even when no column matched, so success only means no conversion
				// threw.
				return true;
			}
			catch(Exception ex)
			{
				// A SystemError is built from the connection string, a message and the exception;
				// the exception is also kept for the caller.
				new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong HRS_Task", ex);
				objErrorException = ex;
				return false;
			}
			
		}

		/// <summary>
		/// Nạp thông tin từ DataRow vào đối tượng.
		/// </summary>
		/// <param name="drw">DataRow</param>
		public bool Parse(DataRow drw)
		{
			try
			{
				// Indexing a DataRow by a column name its table lacks throws, which lands in the
				// catch; fields assigned before that column keep their new values.
				if (!Convert.IsDBNull(drw[C_TaskID]))
					lngTaskID = Convert.ToInt64(drw[C_TaskID]);
					
				if (!Convert.IsDBNull(drw[C_EmployeeID]))
					lngEmployeeID = Convert.ToInt64(drw[C_EmployeeID]);
					
				if (!Convert.IsDBNull(drw[C_TaskFrom]))
					dtmTaskFrom = Convert.ToDateTime(drw[C_TaskFrom]);
					
				if (!Convert.IsDBNull(drw[C_TaskTo]))
					dtmTaskTo = Convert.ToDateTime(drw[C_TaskTo]);
					
				if (!Convert.IsDBNull(drw[C_RequestUser]))
					lngRequestUser = Convert.ToInt64(drw[C_RequestUser]);
					
				if (!Convert.IsDBNull(drw[C_OtherDepartmentID]))
					intOtherDepartmentID = Convert.ToInt32(drw[C_OtherDepartmentID]);
					
				if (!Convert.IsDBNull(drw[C_OtherPositionID]))
					strOtherPositionID = Convert.ToString(drw[C_OtherPositionID]);
					
				if (!Convert.IsDBNull(drw[C_PositionID]))
					strPositionID = Convert.ToString(drw[C_PositionID]);
					
				if (!Convert.IsDBNull(drw[C_Work]))
					strWork = Convert.ToString(drw[C_Work]);
					
				if (!Convert.IsDBNull(drw[C_DecidedNo]))
					strDecidedNo = Convert.ToString(drw[C_DecidedNo]);
					
				if (!Convert.IsDBNull(drw[C_DecidedDate]))
					dtmDecidedDate = Convert.ToDateTime(drw[C_DecidedDate]);
					
				if (!Convert.IsDBNull(drw[C_DecidedUser]))
					lngDecidedUser = Convert.ToInt64(drw[C_DecidedUser]);
					
				// Convert.ToBoolean accepts a bool or a numeric value, where 0 gives false and any
				// other number gives true; other types may throw.
				if (!Convert.IsDBNull(drw[C_IsSigned]))
					bolIsSigned = Convert.ToBoolean(drw[C_IsSigned]);
					
				if (!Convert.IsDBNull(drw[C_Description]))
					strDescription = Convert.ToString(drw[C_Description]);
					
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
					
				if (!Convert.IsDBNull(drw[C_FromDepartmentID]))
					intFromDepartmentID = Convert.ToInt32(drw[C_FromDepartmentID]);
					
				if (!Convert.IsDBNull(drw[C_ToDepartmentID]))
					intToDepartmentID = Convert.ToInt32(drw[C_ToDepartmentID]);
					
				if (!Convert.IsDBNull(drw[C_DecidedDepartmentName]))
					strDecidedDepartmentName = Convert.ToString(drw[C_DecidedDepartmentName]);
					
				if (!Convert.IsDBNull(drw[C_DecidedFullName]))
					strDecidedFullName = Convert.ToString(drw[C_DecidedFullName]);
					
				if (!Convert.IsDBNull(drw[C_ToOfficeName]))
					strToOfficeName = Convert.ToString(drw[C_ToOfficeName]);
					
				if (!Convert.IsDBNull(drw[C_ToDepartmentName]))
					strToDepartmentName = Convert.ToString(drw[C_ToDepartmentName]);
				
				// Reached only if every listed column exists and converts.
				return true;
			}
			catch(Exception ex)
			{
				new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong HRS_Task", ex);
				objErrorException = ex;
				return false;
			}
			
		}

		/// <summary>
		/// Nạp thông tin đối tượng.
		/// </summary>
		/// <returns>True nếu thành công.</returns>
		public bool Get()
		{
			// Without a shared connection a fresh one is created here and closed in finally.
			if (!bolIsExistIData)
				objIData = Data.CreateData();

			try
			{
			    
			    objIData.CreateNewStoredProcedure("HRS_Task_GET");
				// Reads the row whose id is currently in lngTaskID, so TaskID must be set before
				// calling.
				objIData.AddParameter(P_TaskID, lngTaskID);

				IDataReader reader = objIData.ExecStoreToDataReader();
				// Only the first row is used; an empty result returns false without an exception,
				// leaving ErrorException as it was.
				if (reader.Read())
				{
					// Parse catches its own errors, so a conversion failure returns false here
					// without rolling back a shared transaction.
					if (Parse(reader))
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
				// On a shared connection the rollback also disconnects and clears the flag, so
				// this object stops treating the connection as shared.
				if (bolIsExistIData)
					RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin HRS_Task", ex);
				objErrorException = ex;
				return false;
			}
			finally
			{
				// Disconnects only a connection this call created; a shared one stays open for the
				// next step of the transaction.
				if (bolIsExistIData==false)
					objIData.Disconnect();
			}
		}

		/// <summary>
		/// Nạp thông tin.
		/// </summary>
		/// <returns>Trả về đối tượng HRS_Task nếu thành công</returns>
		public HRS_Task Get(long? lngTaskID)
		{
			// Loads into a new instance and leaves this one's fields unchanged; the caller gets
			// that instance or null.
			HRS_Task obj = new HRS_Task();
			// Hands over the shared connection so the read runs inside the same transaction.
			if (this.bolIsExistIData)
			    obj.IDB = this.objIData;			

			obj.TaskID = lngTaskID;
			
			if (obj.Get())
				return obj;
			else
			{
				objErrorException = obj.ErrorException;
				// If the child's failure rolled back the shared transaction, the child's flag is
				// now false; clearing this flag too keeps this object from using the closed
				// connection.
				if (!obj.bolIsExistIData) bolIsExistIData = false;
				return null;
			}
		}

		/// <summary>
		/// Thực hiện store
		/// </summary>
		/// <param name="storeName">Tên store thực hiện.</param>
		/// <param name="pars">Danh sách tham số truyền vào</param>
		/// <returns>True nếu thành công.</returns>
		public bool ExecNonQuery(string storeName, params object[] pars)
		{
			// Runs any stored procedure with no result; the values in pars are handed to
			// AddParameter as one array.
			if (!bolIsExistIData)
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
				if (bolIsExistIData)
					RollBackTransaction();
				// The procedure name goes into the logged message so failures can be told apart.
				new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong HRS_Task", ex);
				objErrorException = ex;
				return false;
			}
			finally
			{
				if (bolIsExistIData==false)
					objIData.Disconnect();
			}					
		}

		/// <summary>
		/// Laasy danh sách bản ghi thoả điều kiện
		/// </summary>
		/// <param name="storeName">Tên store thực hiện.</param>
		/// <param name="pars">Danh sách tham số truyền vào</param>
		/// <returns>DataTable.</returns>
		public DataTable GetDataTable(string storeName, params object[] pars)
		{
			// Same connection handling as ExecNonQuery, but returns the procedure's result set.
			if (!bolIsExistIData)
				objIData = Data.CreateData();

			try
			{				
				objIData.CreateNewStoredProcedure(storeName);
				objIData.AddParameter(pars);
				// Returns the table directly; the finally block still runs after the result is
				// taken.
				return objIData.ExecStoreToDataTable();
			}
			catch(Exception ex)
			{
				if (bolIsExistIData)
					RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong HRS_Task", ex);
				objErrorException = ex;
				// Null marks failure, so callers can tell it apart from an empty table.
				return null;
			}
			finally
			{
				if (bolIsExistIData==false)
					objIData.Disconnect();
			}					
		}

		/// <summary>
		/// Nạp thông tin tất cả các dòng từ bảng HRS_Task vào DataTable.
		/// </summary>
		/// <returns>Trả về DataTable.</returns>
		public DataTable GetAll()
		{
			// Called with no parameters, so the procedure receives none.
			return GetDataTable("HRS_Task_GETALL");
		}


		/// <summary>
		/// Tìm kiếm thông tin các dòng từ bảng HRS_Task vào DataTable.
		/// </summary>
		/// <param name="pars">Danh sách tham số truyền vào store, thứ tự các tham số:lngEmployeeID,intFromDepartmentID,intToDepartmentID,dtmFromTaskFrom,dtmToTaskFrom,dtmFromTaskTo,dtmToTaskTo,lngRequestUser,intOtherDepartmentID,strOtherPositionID,strPositionID,strWork,strDecidedNo,dtmFromDecidedDate,dtmToDecidedDate,lngDecidedUser,bolIsSigned,strDescription,dtmFromCreatedDate,dtmToCreatedDate,strCreatedUser,dtmFromUpdatedDate,dtmToUpdatedDate,strUpdatedUser,bolIsDeleted,dtmFromDeletedDate,dtmToDeletedDate,strDeletedUser</param>
		/// <returns>Trả về DataTable.</returns>
		public DataTable Search(params object[] pars)
		{
			// The order of pars must follow the parameter list in the summary above, because the
			// values are passed on as they are.
			return GetDataTable("HRS_Task_SEARCH", pars);
		}

		/// <summary>
		/// Thêm thông tin vào bảng HRS_Task.
		/// </summary>
		/// <returns>True nếu thành công.</returns>
		public bool Add()
		{
			if (!bolIsExistIData)
				objIData = Data.CreateData();

			try
			{
			    
			    // TaskID isn't sent; the new id comes back as the procedure's result. Created date
			    // and update or delete fields aren't sent, only CreatedUser for the audit columns.
			    objIData.CreateNewStoredProcedure("HRS_Task_ADD");
					objIData.AddParameter(P_EmployeeID, lngEmployeeID);
					objIData.AddParameter(P_TaskFrom, dtmTaskFrom);
					objIData.AddParameter(P_TaskTo, dtmTaskTo);
					objIData.AddParameter(P_RequestUser, lngRequestUser);
					objIData.AddParameter(P_OtherDepartmentID, intOtherDepartmentID);
					objIData.AddParameter(P_OtherPositionID, strOtherPositionID);
					objIData.AddParameter(P_PositionID, strPositionID);
					objIData.AddParameter(P_Work, strWork);
					objIData.AddParameter(P_DecidedNo, strDecidedNo);
					objIData.AddParameter(P_DecidedDate, dtmDecidedDate);
					objIData.AddParameter(P_DecidedUser, lngDecidedUser);
					objIData.AddParameter(P_IsSigned, bolIsSigned);
					objIData.AddParameter(P_Description, strDescription);
					objIData.AddParameter(P_CreatedUser, strCreatedUser);
					objIData.AddParameter(P_FromDepartmentID, intFromDepartmentID);
					objIData.AddParameter(P_ToDepartmentID, intToDepartmentID);
					objIData.AddParameter(P_DecidedDepartmentName, strDecidedDepartmentName);
					objIData.AddParameter(P_DecidedFullName, strDecidedFullName);
					objIData.AddParameter(P_ToOfficeName, strToOfficeName);
					objIData.AddParameter(P_ToDepartmentName, strToDepartmentName);

				// The scalar result is converted to long and stored as this object's id; a result
				// that doesn't convert throws and goes to the catch, returning false.
				lngTaskID = Convert.ToInt64(objIData.ExecStoreToString());


				return true;
			}
			catch(Exception ex)
			{
				if (bolIsExistIData)
					RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin HRS_Task", ex);
				objErrorException = ex;
				return false;
			}
			finally
			{
				if (bolIsExistIData==false)
					objIData.Disconnect();
			}
		}

		/// <summary>
		/// Cập nhật thông tin bảng HRS_Task.
		/// </summary>
		/// <returns>True nếu thành công.</returns>
		public bool Update()
		{
			if (!bolIsExistIData)
				objIData = Data.CreateData();

			try
			{				
				// Every listed field is sent as the object currently holds it, nulls included,
				// with TaskID picking the row; only UpdatedUser goes in as the audit user.
				objIData.CreateNewStoredProcedure("HRS_Task_EDIT");
					objIData.AddParameter(P_TaskID, lngTaskID);
					objIData.AddParameter(P_EmployeeID, lngEmployeeID);
					objIData.AddParameter(P_TaskFrom, dtmTaskFrom);
					objIData.AddParameter(P_TaskTo, dtmTaskTo);
					objIData.AddParameter(P_RequestUser, lngRequestUser);
					objIData.AddParameter(P_OtherDepartmentID, intOtherDepartmentID);
					objIData.AddParameter(P_OtherPositionID, strOtherPositionID);
					objIData.AddParameter(P_PositionID, strPositionID);
					objIData.AddParameter(P_Work, strWork);
					objIData.AddParameter(P_DecidedNo, strDecidedNo);
					objIData.AddParameter(P_DecidedDate, dtmDecidedDate);
					objIData.AddParameter(P_DecidedUser, lngDecidedUser);
					objIData.AddParameter(P_IsSigned, bolIsSigned);
					objIData.AddParameter(P_Description, strDescription);
					objIData.AddParameter(P_UpdatedUser, strUpdatedUser);
					objIData.AddParameter(P_FromDepartmentID, intFromDepartmentID);
					objIData.AddParameter(P_ToDepartmentID, intToDepartmentID);
					objIData.AddParameter(P_DecidedDepartmentName, strDecidedDepartmentName);
					objIData.AddParameter(P_DecidedFullName, strDecidedFullName);
					objIData.AddParameter(P_ToOfficeName, strToOfficeName);
					objIData.AddParameter(P_ToDepartmentName, strToDepartmentName);

				// Success means only that no exception was thrown; the number of affected rows
				// isn't checked.
				objIData.ExecNonQuery();
				return true;
			}
			catch(Exception ex)
			{
				if (bolIsExistIData)
					RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin HRS_Task", ex);
				objErrorException = ex;
				return false;
			}
			finally
			{
				if (bolIsExistIData==false)
					objIData.Disconnect();
			}
		}

		/// <summary>
		/// Xóa thông tin vào bảng HRS_Task.
		/// </summary>
		/// <returns>True nếu thành công.</returns>
		public bool Delete()
		{
			if (!bolIsExistIData)
				objIData = Data.CreateData();

			try
			{
			    
			    // Only the id and the deleting user are passed; which row goes away depends on
			    // lngTaskID as it stands when this runs.
			    objIData.CreateNewStoredProcedure("HRS_Task_DELETE");
					objIData.AddParameter(P_TaskID, lngTaskID);
					objIData.AddParameter(P_DeletedUser, strDeletedUser);

				objIData.ExecNonQuery();
				return true;
			}
			catch(Exception ex)
			{
				if (bolIsExistIData)
					RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin HRS_Task", ex);
				objErrorException = ex;
				return false;
			}
			finally
			{
				if (bolIsExistIData==false)
					objIData.Disconnect();
			}
		}

		/// <summary>
		/// Xóa thông tin vào bảng HRS_Task.
		/// </summary>
		/// <returns>True nếu thành công.</returns>
		public bool Delete(long? lngTaskID, string strDeletedUser)
		{
			// Overwrites this instance's TaskID and DeletedUser before delegating, so the object
			// keeps these values afterwards.
			this.lngTaskID = lngTaskID;
			this.strDeletedUser = strDeletedUser;
			return Delete();
		}

		/// <summary>
		/// Bắt đầu giao dịch
		/// </summary>
		public bool BeginTransaction()
		{
			// Always creates a new connection, replacing any IData held before, then connects and
			// opens the transaction on it.
			objIData = Data.CreateData();
			try
			{
				objIData.Connect(); 
				objIData.BeginTransaction();
				// Set only after the connection and transaction both succeed; from here on Add,
				// Update, Delete and the reads reuse this connection until commit or rollback.
				bolIsExistIData = true;
				return true;
			}
			catch(Exception ex)
			{
				// On failure the flag isn't set, and the exception is stored but not logged
				// through SystemError.
				objErrorException = ex;
				return false;
			}
		}
		/// <summary>
		/// Thực hiện ghi dữ liệu
		/// </summary>
		public void CommitTransaction()
		{
			// Requires a connection from BeginTransaction or IDB; afterwards the flag is false, so
			// later calls open their own connections again.
			objIData.CommitTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
			
		}
		/// <summary>
		/// Khôi phục dữ liệu
		/// </summary>
		public void RollBackTransaction()
		{
			// Called by every catch block when the connection is shared, which ends the
			// transaction for all objects using it.
			objIData.RollBackTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
			
		}
		#endregion

		#region Constructors

		/// <summary>
		/// Khởi tạo mới HRS_Task
		/// </summary>
		public HRS_Task()
		{
			
		}	

		/// <summary>
		/// Khởi tạo đối tượng HRS_Task
		/// </summary>
		public HRS_Task(long? lngTaskID)
		{
			
			// Stores the id and loads the record at once; the result of Get is discarded, so check
			// ErrorException or the fields to see if loading worked.
			this.lngTaskID = lngTaskID;
			Get();
		}	
		
				
		#endregion
	}
}
