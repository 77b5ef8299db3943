/*
 * Holds one employee object record in nullable fields and moves it to and from the database
 * through the HRS_EmployeeObject stored procedures. Get runs the GET procedure and hands the
 * reader to Parse, which fills the fields; Add, Update and Delete send the fields as parameters
 * named by the P_ constants. Each data method either creates its own IData and disconnects it at
 * the end, or reuses a shared IData, set through IDB or BeginTransaction, and leaves it open until
 * CommitTransaction or RollBackTransaction. Errors raised inside the data methods' try blocks are
 * logged, stored in ErrorException and reported as false or null rather than rethrown.
 */
using System;
using System.Data;

namespace TalmeMex
{
	/// <summary>
	/// Description: <see cref="HRS_EmployeeObject"/> object
	/// </summary>
 	public class HRS_EmployeeObject
 	{
 		/// <summary>
 		/// Parameter names for the stored procedures; each is the matching C_ column name with an @
 		/// prefix.
 		/// </summary>
 		public const string P_EmployeeObjectID = "@EmployeeObjectID";
 		public const string P_EmployeeObjectCode = "@EmployeeObjectCode";
 		public const string P_EmployeeObjectName = "@EmployeeObjectName";
 		public const string P_EmployeeObjectGroupID = "@EmployeeObjectGroupID";
 		public const string P_Description = "@Description";
 		public const string P_SystemOrderIndex = "@SystemOrderIndex";
 		public const string P_OrderIndex = "@OrderIndex";
 		public const string P_IsDefault = "@IsDefault";
 		public const string P_IsActived = "@IsActived";
 		public const string P_IsSystem = "@IsSystem";
 		public const string P_CreatedDate = "@CreatedDate";
 		public const string P_CreatedUser = "@CreatedUser";
 		public const string P_UpdatedDate = "@UpdatedDate";
 		public const string P_UpdatedUser = "@UpdatedUser";
		
		/// <summary>
		/// Column names read by both Parse overloads. The reader overload compares them to each
		/// column name without regard to case, then reads the value back by this exact name.
		/// </summary>
		public const string C_EmployeeObjectID = "EmployeeObjectID";
		public const string C_EmployeeObjectCode = "EmployeeObjectCode";
		public const string C_EmployeeObjectName = "EmployeeObjectName";
		public const string C_EmployeeObjectGroupID = "EmployeeObjectGroupID";
		public const string C_Description = "Description";
		public const string C_SystemOrderIndex = "SystemOrderIndex";
		public const string C_OrderIndex = "OrderIndex";
		public const string C_IsDefault = "IsDefault";
		public const string C_IsActived = "IsActived";
		public const string C_IsSystem = "IsSystem";
		public const string C_CreatedDate = "CreatedDate";
		public const string C_CreatedUser = "CreatedUser";
		public const string C_UpdatedDate = "UpdatedDate";
		public const string C_UpdatedUser = "UpdatedUser";
 						
 		/// <summary>
 		/// These fields stay null until a setter runs or a non-DBNull value is parsed. A DBNull
 		/// column leaves whatever value the field already held, so parsing into a used object can
 		/// keep old values.
 		/// </summary>
 		private int? intEmployeeObjectID = null;
 		private string strEmployeeObjectCode = null;
 		private string strEmployeeObjectName = null;
 		private int? intEmployeeObjectGroupID = null;
 		private string strDescription = null;
 		private int? intSystemOrderIndex = null;
 		private int? intOrderIndex = null;
 		/// <summary>
 		/// The three flags start as false and stay false when their column is DBNull.
 		/// </summary>
 		private bool bolIsDefault = false;
 		private bool bolIsActived = false;
 		private bool bolIsSystem = false;
 		private DateTime? dtmCreatedDate = null;
 		private string strCreatedUser = null;
 		private DateTime? dtmUpdatedDate = null;
 		private string strUpdatedUser = null;
 		
 		/// <summary>
 		/// Connection used by every data method. When bolIsExistIData is false, each method
 		/// replaces it with a new IData and disconnects it in its finally block.
 		/// </summary>
 		private JalvoZo.IData objIData = null;
		/// <summary>
		/// True only while a shared IData is in use. A non-null IDB or a successful
		/// BeginTransaction sets it; CommitTransaction, RollBackTransaction, a null IDB or a failed
		/// rollback seen by Get(int?) clears it.
		/// </summary>
		private bool bolIsExistIData = false;
 		/// <summary>
 		/// Holds the last caught exception. Each failure overwrites it, and a later success does
 		/// not clear it.
 		/// </summary>
 		private Exception objErrorException = null;		
 		
 		/// <summary>
 		/// Create an empty <see cref="HRS_EmployeeObject"/> object
 		/// </summary>
 		public HRS_EmployeeObject()
 		{
 		}
 		
 		/// <summary>
 		/// Create and load <see cref="HRS_EmployeeObject"/> object
 		/// </summary>
 		public HRS_EmployeeObject(int? intEmployeeObjectID)
 		{
 			// The ID is stored first because Get sends it as the lookup parameter. The flag is
 			// still false here, so this load always uses its own connection. The bool result is
 			// dropped, so callers must inspect ErrorException or the loaded fields.
 			this.intEmployeeObjectID = intEmployeeObjectID;
 			Get();
 		}
 		
 		/// <summary>
 		/// <see cref="int"/>
 		/// </summary>
 		public int? EmployeeObjectID
 		{
 			set {intEmployeeObjectID = value;}
 			get {return intEmployeeObjectID;}
 		}
		/// <summary>
 		/// <see cref="string"/>
 		/// </summary>
 		public string EmployeeObjectCode
 		{
 			set {strEmployeeObjectCode = value;}
 			get {return strEmployeeObjectCode;}
 		}
		/// <summary>
 		/// <see cref="string"/>
 		/// </summary>
 		public string EmployeeObjectName
 		{
 			set {strEmployeeObjectName = value;}
 			get {return strEmployeeObjectName;}
 		}
		/// <summary>
 		/// <see cref="int"/>
 		/// </summary>
 		public int? EmployeeObjectGroupID
 		{
 			set {intEmployeeObjectGroupID = value;}
 			get {return intEmployeeObjectGroupID;}
 		}
		/// <summary>
 		/// <see cref="string"/>
 		/// </summary>
 		public string Description
 		{
 			set {strDescription = value;}
 			get {return strDescription;}
 		}
		/// <summary>
 		/// <see cref="int"/>
 		/// </summary>
 		public int? SystemOrderIndex
 		{
 			set {intSystemOrderIndex = value;}
 			get {return intSystemOrderIndex;}
 		}
		/// <summary>
 		/// <see cref="int"/>
 		/// </summary>
 		public int? OrderIndex
 		{
 			set {intOrderIndex = value;}
 			get {return intOrderIndex;}
 		}
		/// <summary>
 		/// <see cref="bool"/>
 		/// </summary>
 		public bool IsDefault
 		{
 			set {bolIsDefault = value;}
 			get {return bolIsDefault;}
 		}
		/// <summary>
 		/// <see cref="bool"/>
 		/// </summary>
 		public bool IsActived
 		{
 			set {bolIsActived = value;}
 			get {return bolIsActived;}
 		}
		/// <summary>
 		/// <see cref="bool"/>
 		/// </summary>
 		public bool IsSystem
 		{
 			set {bolIsSystem = value;}
 			get {return bolIsSystem;}
 		}
		/// <summary>
 		/// <see cref="DateTime"/>
 		/// </summary>
 		public DateTime? CreatedDate
 		{
 			set {dtmCreatedDate = value;}
 			get {return dtmCreatedDate;}
 		}
		/// <summary>
 		/// <see cref="string"/>
 		/// </summary>
 		public string CreatedUser
 		{
 			set {strCreatedUser = value;}
 			get {return strCreatedUser;}
 		}
		/// <summary>
 		/// <see cref="DateTime"/>
 		/// </summary>
 		public DateTime? UpdatedDate
 		{
 			set {dtmUpdatedDate = value;}
 			get {return dtmUpdatedDate;}
 		}
		/// <summary>
 		/// <see cref="string"/>
 		/// </summary>
 		public string UpdatedUser
 		{
 			set {strUpdatedUser = value;}
 			get {return strUpdatedUser;}
 		}
		/// <summary>
		/// A non-null IData makes every later data method reuse it, skip the disconnect and roll it
		/// back on error. Setting null returns the object to per-call connections.
		/// </summary>
		public JalvoZo.IData IDB
		{
			set
			{
				objIData = value;
				bolIsExistIData = value != null;
			}
			get {return this.objIData;}
		}
		public Exception ErrorException
		{
			set{ this.objErrorException = value; }
			get{ return this.objErrorException; }
		}
					
		#region Parse
		/// <summary>
		/// Convert from IDataReader to object
		/// </summary>
		/// <param name="reader">IDataReader</param>
		/// <returns><see cref="bool"/></returns>
		public bool Parse(IDataReader reader)
		{
			// Expects the reader to be positioned on a row, which Get ensures by calling Read
			// first. Unknown columns are skipped and columns the reader lacks leave their fields
			// untouched. A conversion error stops the loop with the earlier columns already
			// assigned.
			try
			{
				for (int i = 0; i < reader.FieldCount; i ++)
				{
					// Comparing the upper-cased names makes the match case-insensitive; for
					// example, a column named employeeobjectid matches. Continue skips the
					// remaining comparisons once a column is handled.
					if (reader.GetName(i).ToUpper().Equals(C_EmployeeObjectID.ToUpper()))
					{
						if (!Convert.IsDBNull(reader[C_EmployeeObjectID])) intEmployeeObjectID = Convert.ToInt32(reader[C_EmployeeObjectID]);
						continue;
					}
					if (reader.GetName(i).ToUpper().Equals(C_EmployeeObjectCode.ToUpper()))
					{
						if (!Convert.IsDBNull(reader[C_EmployeeObjectCode])) strEmployeeObjectCode = Convert.ToString(reader[C_EmployeeObjectCode]);
						continue;
					}
					if (reader.GetName(i).ToUpper().Equals(C_EmployeeObjectName.ToUpper()))
					{
						if (!Convert.IsDBNull(reader[C_EmployeeObjectName])) strEmployeeObjectName = Convert.ToString(reader[C_EmployeeObjectName]);
						continue;
					}
					if (reader.GetName(i).ToUpper().Equals(C_EmployeeObjectGroupID.ToUpper()))
					{
						if (!Convert.IsDBNull(reader[C_EmployeeObjectGroupID])) intEmployeeObjectGroupID = Convert.ToInt32(reader[C_EmployeeObjectGroupID]);
						continue;
					}
					if (reader.GetName(i).ToUpper().Equals(C_Description.ToUpper()))
					{
						if (!Convert.IsDBNull(reader[C_Description])) strDescription = Convert.ToString(reader[C_Description]);
						continue;
					}
					if (reader.GetName(i).ToUpper().Equals(C_SystemOrderIndex.ToUpper()))
					{
						if (!Convert.IsDBNull(reader[C_SystemOrderIndex])) intSystemOrderIndex = Convert.ToInt32(reader[C_SystemOrderIndex]);
						continue;
					}
					if (reader.GetName(i).ToUpper().Equals(C_OrderIndex.ToUpper()))
					{
						if (!Convert.IsDBNull(reader[C_OrderIndex])) intOrderIndex = Convert.ToInt32(reader[C_OrderIndex]);
						continue;
					}
					if (reader.GetName(i).ToUpper().Equals(C_IsDefault.ToUpper()))
					{
						// Convert.ToBoolean takes a bool or a number, and any nonzero number gives
						// true; for example, 1 gives true and 0 gives false.
						if (!Convert.IsDBNull(reader[C_IsDefault])) bolIsDefault = Convert.ToBoolean(reader[C_IsDefault]);
						continue;
					}
					if (reader.GetName(i).ToUpper().Equals(C_IsActived.ToUpper()))
					{
						if (!Convert.IsDBNull(reader[C_IsActived])) bolIsActived = Convert.ToBoolean(reader[C_IsActived]);
						continue;
					}
					if (reader.GetName(i).ToUpper().Equals(C_IsSystem.ToUpper()))
					{
						if (!Convert.IsDBNull(reader[C_IsSystem])) bolIsSystem = Convert.ToBoolean(reader[C_IsSystem]);
						continue;
					}
					if (reader.GetName(i).ToUpper().Equals(C_CreatedDate.ToUpper()))
					{
						if (!Convert.IsDBNull(reader[C_CreatedDate])) dtmCreatedDate = Convert.ToDateTime(reader[C_CreatedDate]);
						continue;
					}
					if (reader.GetName(i).ToUpper().Equals(C_CreatedUser.ToUpper()))
					{
						if (!Convert.IsDBNull(reader[C_CreatedUser])) strCreatedUser = Convert.ToString(reader[C_CreatedUser]);
						continue;
					}
					if (reader.GetName(i).ToUpper().Equals(C_UpdatedDate.ToUpper()))
					{
						if (!Convert.IsDBNull(reader[C_UpdatedDate])) dtmUpdatedDate = Convert.ToDateTime(reader[C_UpdatedDate]);
						continue;
					}
					if (reader.GetName(i).ToUpper().Equals(C_UpdatedUser.ToUpper()))
					{
						if (!Convert.IsDBNull(reader[C_UpdatedUser])) strUpdatedUser = Convert.ToString(reader[C_UpdatedUser]);
						continue;
					}
				}
				return true;
			}
			catch(Exception objException)
			{
				// Failure is logged through JalvoZo.SystemError with the connection string and
				// message, the exception is kept, and false is returned instead of rethrowing.
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong HRS_EmployeeObject", objException);
				this.objErrorException = objException;
				return false;
			}
		}
		
		/// <summary>
		/// Convert from DataRow to object
		/// </summary>
		/// <param name="drw">System.Data.DataRow</param>
		/// <returns><see cref="bool"/></returns>
		public bool Parse(DataRow drw)
		{
			// Unlike the reader overload, this one needs every C_ column to exist in the row's
			// table. A missing column makes the DataRow indexer throw, so the method returns false
			// with the columns above it already copied, in the order written.
			try
			{
				if (!Convert.IsDBNull(drw[C_EmployeeObjectID])) intEmployeeObjectID = Convert.ToInt32(drw[C_EmployeeObjectID]);
				if (!Convert.IsDBNull(drw[C_EmployeeObjectCode])) strEmployeeObjectCode = Convert.ToString(drw[C_EmployeeObjectCode]);
				if (!Convert.IsDBNull(drw[C_EmployeeObjectName])) strEmployeeObjectName = Convert.ToString(drw[C_EmployeeObjectName]);
				if (!Convert.IsDBNull(drw[C_EmployeeObjectGroupID])) intEmployeeObjectGroupID = Convert.ToInt32(drw[C_EmployeeObjectGroupID]);
				if (!Convert.IsDBNull(drw[C_Description])) strDescription = Convert.ToString(drw[C_Description]);
				if (!Convert.IsDBNull(drw[C_SystemOrderIndex])) intSystemOrderIndex = Convert.ToInt32(drw[C_SystemOrderIndex]);
				if (!Convert.IsDBNull(drw[C_OrderIndex])) intOrderIndex = Convert.ToInt32(drw[C_OrderIndex]);
				if (!Convert.IsDBNull(drw[C_IsDefault])) bolIsDefault = Convert.ToBoolean(drw[C_IsDefault]);
				if (!Convert.IsDBNull(drw[C_IsActived])) bolIsActived = Convert.ToBoolean(drw[C_IsActived]);
				if (!Convert.IsDBNull(drw[C_IsSystem])) bolIsSystem = Convert.ToBoolean(drw[C_IsSystem]);
				if (!Convert.IsDBNull(drw[C_CreatedDate])) dtmCreatedDate = Convert.ToDateTime(drw[C_CreatedDate]);
				if (!Convert.IsDBNull(drw[C_CreatedUser])) strCreatedUser = Convert.ToString(drw[C_CreatedUser]);
				if (!Convert.IsDBNull(drw[C_UpdatedDate])) dtmUpdatedDate = Convert.ToDateTime(drw[C_UpdatedDate]);
				if (!Convert.IsDBNull(drw[C_UpdatedUser])) strUpdatedUser = Convert.ToString(drw[C_UpdatedUser]);
				return true;
			}
			catch(Exception objException)
			{
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong HRS_EmployeeObject", objException);
				this.objErrorException = objException;
				return false;
			}
		}
		#endregion
		
		#region Select, Insert, Delete, Update
		/// <summary>
		/// Load <see cref="HRS_EmployeeObject"/> object
		/// </summary>
		/// <returns><see cref="bool"/></returns>
		public bool Get()
		{
			// Without a shared connection, a fresh IData serves this call alone and is
			// disconnected in finally.
			if (!bolIsExistIData)
				objIData = JalvoZo.Data.CreateData();
			IDataReader reader;
			try
			{
				objIData.CreateNewStoredProcedure("HRS_EmployeeObject_GET");
				objIData.AddParameter(P_EmployeeObjectID, intEmployeeObjectID);
				reader = objIData.ExecStoreToDataReader();
				
				// No row means no record for this ID. The method then returns false without
				// setting ErrorException.
				if (reader.Read())
				{
					// A Parse failure also ends in false, with ErrorException already set by
					// Parse.
					if (Parse(reader))
					{
						reader.Close();
						return true;
					}
				}
				
				reader.Close();
				return false;
			} 
			catch (Exception objException) 
			{
				// While sharing, any error here rolls back the whole shared transaction, including
				// work other objects did on the same IData, and clears bolIsExistIData.
				if (bolIsExistIData)
					RollBackTransaction();
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi nạp thông tin HRS_EmployeeObject", objException);
				this.objErrorException = objException;
				return false;
			} 
			finally
			{
				if (!bolIsExistIData)
					objIData.Disconnect();
			}   
		}
		
		/// <summary>
		/// Get <see cref="HRS_EmployeeObject"/> object
		/// </summary>
		public HRS_EmployeeObject Get(int? intEmployeeObjectID)
		{
			// Loads a new object and returns it; this object's own fields are not changed.
			HRS_EmployeeObject obj = new HRS_EmployeeObject();
			// Handing over the shared IData makes the lookup run inside the same transaction.
			if (bolIsExistIData) 
				obj.IDB = objIData;
			obj.EmployeeObjectID = intEmployeeObjectID;
			if (obj.Get())
			{
				return obj;
			}
			else
			{
				this.objErrorException = obj.ErrorException;
				// If the child's Get rolled back the shared transaction, the child's flag is now
				// false, so this object stops treating the IData as live too. A plain not-found
				// leaves the child's flag true, so this flag stays as it is.
				if (!obj.bolIsExistIData) bolIsExistIData = false;
				return null;
			}
		}
		
		/// <summary>
		/// Execute store procedure with parameters
		/// </summary>
		/// <param name="storeName"><see cref="string"/></param>
		/// <param name="pars"><see cref="object"/>.</param>
		/// <returns><see cref="bool"/>.</returns>
		public bool ExecNonQuery(string storeName, params object[] pars)
		{
			// Runs any named procedure. The pars array is passed to AddParameter in one call, so
			// its layout is whatever that method expects.
			if (!bolIsExistIData)
				objIData = JalvoZo.Data.CreateData();
			try 
			{
				objIData.CreateNewStoredProcedure(storeName);
				objIData.AddParameter(pars);
				objIData.ExecNonQuery();
				return true;
			} 
			catch (Exception objException) 
			{
				if (bolIsExistIData)
					RollBackTransaction();
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong HRS_EmployeeObject", objException);
				this.objErrorException = objException;
				return false;
			} 
			finally
			{
				if (!bolIsExistIData)
					objIData.Disconnect();
			}
		}
		
		/// <summary>
		/// Execute and fill data to System.Data.DataTable
		/// </summary>
		/// <param name="storeName"><see cref="string"/></param>
		/// <param name="pars"><see cref="object"/>.</param>
		/// <returns>System.Data.DataTable<see cref="DataTable"/>.</returns>
		public DataTable GetDataTable(string storeName, params object[] pars)
		{
			if (!bolIsExistIData)
				objIData = JalvoZo.Data.CreateData();
			try 
			{
				objIData.CreateNewStoredProcedure(storeName);
				objIData.AddParameter(pars);
				// The table is returned from inside try; finally still runs afterwards and
				// disconnects a per-call IData once the table exists.
				return objIData.ExecStoreToDataTable();
			} 
			catch (Exception objException) 
			{
				if (bolIsExistIData)
					RollBackTransaction();
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong HRS_EmployeeObject", objException);
				this.objErrorException = objException;
				// Failure is signalled by null, not by an empty table, so callers must check
				// before reading rows.
				return null;
			} 
			finally
			{
				if (!bolIsExistIData)
					objIData.Disconnect();
			}
		}
		
		/// <summary>
		/// Get all <see cref="HRS_EmployeeObject"/> object
		/// </summary>
		/// <returns>System.Data.DataTable<see cref="DataTable"/></returns>
		public DataTable GetAll()
		{
			// No parameters follow the name, so pars arrives as an empty array.
			return GetDataTable("HRS_EmployeeObject_GETALL");
		}
		
		/// <summary>
		/// Search with parameters <see cref="HRS_EmployeeObject"/> object
		/// </summary>
		/// <param name="pars"><see cref="object"/></param>
		/// <returns>System.Data.DataTable<see cref="DataTable"/></returns>
		public DataTable Search(params object[] pars)
		{
			// The caller's criteria go unchanged to the SEARCH procedure.
			return GetDataTable("HRS_EmployeeObject_SEARCH", pars);
		}
		
		/// <summary>
		/// Insert <see cref="HRS_EmployeeObject"/> object 
		/// </summary>
		/// <returns><see cref="bool"/></returns>
		public bool Add()
		{
			if (!bolIsExistIData)
				objIData = JalvoZo.Data.CreateData();
			try
			{
				// EmployeeObjectID is not sent, because the new ID is read back below.
				// CreatedDate, UpdatedDate and UpdatedUser are not sent either.
				objIData.CreateNewStoredProcedure("HRS_EmployeeObject_ADD");
				objIData.AddParameter(P_EmployeeObjectCode, strEmployeeObjectCode);
				objIData.AddParameter(P_EmployeeObjectName, strEmployeeObjectName);
				objIData.AddParameter(P_EmployeeObjectGroupID, intEmployeeObjectGroupID);
				objIData.AddParameter(P_Description, strDescription);
				objIData.AddParameter(P_SystemOrderIndex, intSystemOrderIndex);
				objIData.AddParameter(P_OrderIndex, intOrderIndex);
				objIData.AddParameter(P_IsDefault, bolIsDefault);
				objIData.AddParameter(P_IsActived, bolIsActived);
				objIData.AddParameter(P_IsSystem, bolIsSystem);
				objIData.AddParameter(P_CreatedUser, strCreatedUser);
				// The string from ExecStoreToString becomes the new ID; for example, "57" becomes
				// 57. A non-numeric result throws into the catch and leaves the old ID in place.
				this.intEmployeeObjectID = Convert.ToInt32(objIData.ExecStoreToString());
				return true;
			}
			catch (Exception objException)
			{
				if (bolIsExistIData)
					RollBackTransaction();
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi thêm thông tin HRS_EmployeeObject", objException);
				this.objErrorException = objException;
				return false;
			}
			finally
			{
				if (!bolIsExistIData)
					objIData.Disconnect();
			}
		}
		
		/// <summary>
		/// Update <see cref="HRS_EmployeeObject"/> object
		/// </summary>
		/// <returns><see cref="bool"/></returns>
		public bool Update()
		{
			if (!bolIsExistIData)
				objIData = JalvoZo.Data.CreateData();
			try
			{
				// The row is chosen by EmployeeObjectID. Every editable field is sent as it now
				// stands, changed or not, and UpdatedUser is the only audit field passed.
				objIData.CreateNewStoredProcedure("HRS_EmployeeObject_EDIT");
				objIData.AddParameter(P_EmployeeObjectID, intEmployeeObjectID);
				objIData.AddParameter(P_EmployeeObjectCode, strEmployeeObjectCode);
				objIData.AddParameter(P_EmployeeObjectName, strEmployeeObjectName);
				objIData.AddParameter(P_EmployeeObjectGroupID, intEmployeeObjectGroupID);
				objIData.AddParameter(P_Description, strDescription);
				objIData.AddParameter(P_SystemOrderIndex, intSystemOrderIndex);
				objIData.AddParameter(P_OrderIndex, intOrderIndex);
				objIData.AddParameter(P_IsDefault, bolIsDefault);
				objIData.AddParameter(P_IsActived, bolIsActived);
				objIData.AddParameter(P_IsSystem, bolIsSystem);
				objIData.AddParameter(P_UpdatedUser, strUpdatedUser);
				objIData.ExecNonQuery();
				
				return true;
			}
			catch (Exception objException)
			{
				if (bolIsExistIData)
					RollBackTransaction();
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi cập nhật thông tin HRS_EmployeeObject", objException);
				this.objErrorException = objException;
				return false;
			}
			finally
			{
				if (!bolIsExistIData)
					objIData.Disconnect();
			}
		}
		
		/// <summary>
		/// Delete <see cref="HRS_EmployeeObject"/> object
		/// </summary>
		/// <returns><see cref="bool"/></returns>
		public bool Delete()
		{
			if (!bolIsExistIData)
				objIData = JalvoZo.Data.CreateData();
			try
			{
				// Only the ID is sent. The other fields are ignored and remain in the object
				// afterwards.
				objIData.CreateNewStoredProcedure("HRS_EmployeeObject_DELETE");
				objIData.AddParameter(P_EmployeeObjectID, intEmployeeObjectID);
				objIData.ExecNonQuery();
				
				return true;
			}
			catch(Exception objExce)
			{
				if (bolIsExistIData)
					RollBackTransaction();
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi xóa thông tin HRS_EmployeeObject", objExce);
				objErrorException = objExce;
				return false;
			}
			finally
			{
				if (!bolIsExistIData)
					objIData.Disconnect();
			}
		}
		
		/// <summary>
		/// Delete <see cref="HRS_EmployeeObject"/> object
		/// </summary>
		/// <returns><see cref="bool"/></returns>
		public bool Delete(int? intEmployeeObjectID)
		{
			// Overwrites this object's ID before deleting, so the ID stays changed whether or not
			// the delete succeeds.
			this.intEmployeeObjectID = intEmployeeObjectID;
			return Delete();
		}
		#endregion
		
		#region Transaction
		/// <summary>
		/// Open a connection and begin a transaction
		/// </summary>
		/// <returns><see cref="bool"/></returns>
		public bool BeginTransaction()
		{
			// Always creates a new IData, replacing any held reference. The flag is set only after
			// Connect and BeginTransaction both succeed, and a failure is stored in ErrorException
			// without going through SystemError.
			objIData = JalvoZo.Data.CreateData();
			try
			{
				objIData.Connect();
				objIData.BeginTransaction();
				bolIsExistIData = true;
				return true;
			}
			catch(Exception objExce)
			{
				objErrorException = objExce;
				return false;
			}
		}
		/// <summary>
		/// Commit Database Transaction
		/// </summary>
		public void CommitTransaction()
		{
			// Needs objIData from BeginTransaction or IDB. There is no try/catch, so a failing
			// commit throws to the caller and leaves bolIsExistIData true.
			objIData.CommitTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}
		/// <summary>
		/// Rollback Database Transaction
		/// </summary>
		public void RollBackTransaction()
		{
			// Each data method's catch calls this while sharing. Clearing the flag sends later
			// calls on this object back to per-call connections.
			objIData.RollBackTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}
		#endregion
	}
	
 }
