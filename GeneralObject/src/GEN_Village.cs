/*
 * Maps one village record between the database and this object: the private fields mirror table
 * columns, the Parse overloads fill them from query results, and Get, Add, Update and Delete call
 * named stored procedures with those fields as parameters. All data methods share objIData and the
 * bolIsExistIData flag. With no shared connection, each method creates its own IData through
 * Data.CreateData and disconnects it in its finally block. With one, set through IDB or
 * BeginTransaction, they reuse it and leave it open, so a caller can run several calls and then
 * finish with CommitTransaction or RollBackTransaction. Failures are caught, stored in
 * ErrorException, and signalled by a false or null return.
 */
using System;
using JalvoZo;
using System.Data;
using System.Data.SqlClient;
namespace GeneralObject
{
	public class GEN_Village
	{
		#region Declare variable
		/// <summary>
		/// Fields start as null or false, and Parse skips DBNull columns, so a field keeps its
		/// earlier value when the source has no usable value for it.
		/// </summary>
		private string strVillageID = null;
		private string strVillageName = null;
		private string strWardID = null;
		private string strDescription = null;
		private bool bolIsDefault = false;
		private bool bolIsActived = false;
		private long? lngOrderIndex = null;
		private DateTime? dtmCreatedDate = null;
		private string strCreatedUser = null;
		private DateTime? dtmUpdatedDate = null;
		private string strUpdatedUser = null;
		private double? dblAddMark = null;

		#endregion

		#region Declare parameter constant

		/// <summary>
		/// Stored-procedure parameter names used by Get, Add, Update and Delete.
		/// </summary>
		public const string P_VillageID = "@VillageID";
		public const string P_VillageName = "@VillageName";
		public const string P_WardID = "@WardID";
		public const string P_Description = "@Description";
		public const string P_IsDefault = "@IsDefault";
		public const string P_IsActived = "@IsActived";
		public const string P_OrderIndex = "@OrderIndex";
		public const string P_CreatedDate = "@CreatedDate";
		public const string P_CreatedUser = "@CreatedUser";
		public const string P_UpdatedDate = "@UpdatedDate";
		public const string P_UpdatedUser = "@UpdatedUser";
		public const string P_AddMark = "@AddMark";
		#endregion

		#region Declare column constant

		/// <summary>
		/// Result column names that the Parse overloads look up.
		/// </summary>
		public const string C_VillageID = "VillageID";
		public const string C_VillageName = "VillageName";
		public const string C_WardID = "WardID";
		public const string C_Description = "Description";
		public const string C_IsDefault = "IsDefault";
		public const string C_IsActived = "IsActived";
		public const string C_OrderIndex = "OrderIndex";
		public const string C_CreatedDate = "CreatedDate";
		public const string C_CreatedUser = "CreatedUser";
		public const string C_UpdatedDate = "UpdatedDate";
		public const string C_UpdatedUser = "UpdatedUser";
		public const string C_AddMark = "AddMark";
		#endregion

		#region Properties
		public string VillageID
		{
			get { return strVillageID; }
			set { strVillageID = value; }
		}

		public string VillageName
		{
			get { return strVillageName; }
			set { strVillageName = value; }
		}

		public string WardID
		{
			get { return strWardID; }
			set { strWardID = value; }
		}

		public string Description
		{
			get { return strDescription; }
			set { strDescription = value; }
		}

		public bool IsDefault
		{
			get { return bolIsDefault; }
			set { bolIsDefault = value; }
		}

		public bool IsActived
		{
			get { return bolIsActived; }
			set { bolIsActived = value; }
		}

		public long? OrderIndex
		{
			get { return lngOrderIndex; }
			set { lngOrderIndex = value; }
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

		public double? AddMark
		{
			get { return dblAddMark; }
			set { dblAddMark = value; }
		}
		#endregion

		#region Variable of JalvoZo
		private  IData objIData = null;
		/// <summary>
		/// A non-null value makes every data method reuse this connection and skip its own
		/// Disconnect, so the caller stays responsible for closing it; null returns the methods to
		/// per-call connections.
		/// </summary>
		public  IData IDB
		{
			set
			{
				objIData = value;
				if (value != null)
					bolIsExistIData = true;
				else bolIsExistIData = false;
			}
			get
			{
				return objIData;
			}
		}
		/// <summary>
		/// True while objIData is a connection shared across calls; cleared by CommitTransaction
		/// and RollBackTransaction.
		/// </summary>
		private  bool bolIsExistIData = false;
		/// <summary>
		/// Holds the last exception caught by a method of this instance; a successful call leaves
		/// it unchanged.
		/// </summary>
		private Exception objErrorException = null;
		public Exception ErrorException
		{
			set { objErrorException = value; }
			get { return objErrorException; }
		}
		#endregion
 
		#region Parse(IDataReader reader)
		/// <summary>
		/// Walks every column of the current row and compares its name, upper-cased, with each
		/// column constant, so "villageid" matches VillageID; a matching non-null column is
		/// converted and stored, and columns the reader lacks leave their fields untouched. A
		/// failed conversion lands in the catch, so the method returns false and earlier fields may
		/// already be set.
		/// </summary>
		public  bool Parse(IDataReader reader)
		{
			try
			{
				for (int i = 0; i < reader.FieldCount; i++)
				{
					if (reader.GetName(i).ToUpper().Equals(C_VillageID.ToUpper()) && !Convert.IsDBNull(reader[C_VillageID]))
						strVillageID = Convert.ToString(reader[C_VillageID]);
					if (reader.GetName(i).ToUpper().Equals(C_VillageName.ToUpper()) && !Convert.IsDBNull(reader[C_VillageName]))
						strVillageName = Convert.ToString(reader[C_VillageName]);
					if (reader.GetName(i).ToUpper().Equals(C_WardID.ToUpper()) && !Convert.IsDBNull(reader[C_WardID]))
						strWardID = Convert.ToString(reader[C_WardID]);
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
					if (reader.GetName(i).ToUpper().Equals(C_AddMark.ToUpper()) && !Convert.IsDBNull(reader[C_AddMark]))
						dblAddMark = Convert.ToDouble(reader[C_AddMark]);
				}
				return true;
			}
			catch (Exception objException)
			{
				// Builds a SystemError from the connection string, a message and the exception
				// before recording the exception on this instance.
				new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong GEN_Village", objException);
				objErrorException = objException;
				return false;	
			}
		}
		#endregion
 
		#region Parse(DataRow drw)
		/// <summary>
		/// Unlike the reader overload, this one reads all twelve columns by name, so a row missing
		/// any of them throws, is caught, and returns false.
		/// </summary>
		public  bool Parse(DataRow drw)
		{
			try
			{
				if (!Convert.IsDBNull(drw[C_VillageID]))
					strVillageID = Convert.ToString(drw[C_VillageID]);
				if (!Convert.IsDBNull(drw[C_VillageName]))
					strVillageName = Convert.ToString(drw[C_VillageName]);
				if (!Convert.IsDBNull(drw[C_WardID]))
					strWardID = Convert.ToString(drw[C_WardID]);
				if (!Convert.IsDBNull(drw[C_Description]))
					strDescription = Convert.ToString(drw[C_Description]);
				if (!Convert.IsDBNull(drw[C_IsDefault]))
					bolIsDefault = Convert.ToBoolean(drw[C_IsDefault]);
				if (!Convert.IsDBNull(drw[C_IsActived]))
					bolIsActived = Convert.ToBoolean(drw[C_IsActived]);
				if (!Convert.IsDBNull(drw[C_OrderIndex]))
					lngOrderIndex = Convert.ToInt64(drw[C_OrderIndex]);
				if (!Convert.IsDBNull(drw[C_CreatedDate]))
					dtmCreatedDate = Convert.ToDateTime(drw[C_CreatedDate]);
				if (!Convert.IsDBNull(drw[C_CreatedUser]))
					strCreatedUser = Convert.ToString(drw[C_CreatedUser]);
				if (!Convert.IsDBNull(drw[C_UpdatedDate]))
					dtmUpdatedDate = Convert.ToDateTime(drw[C_UpdatedDate]);
				if (!Convert.IsDBNull(drw[C_UpdatedUser]))
					strUpdatedUser = Convert.ToString(drw[C_UpdatedUser]);
				if (!Convert.IsDBNull(drw[C_AddMark]))
					dblAddMark = Convert.ToDouble(drw[C_AddMark]);
				return true;
			}
			catch (Exception objException)
			{
				new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong GEN_Village", objException);
				objErrorException = objException;
				return false;	
			}
		}
		#endregion
 
		#region Get()
		/// <summary>
		/// Looks up the row whose key is the current strVillageID. It returns true only when a row
		/// was read and Parse succeeded; an empty result returns false without setting
		/// ErrorException, and the reader is closed on both paths.
		/// </summary>
		public  bool Get()
		{
			IDataReader reader;
			if(!bolIsExistIData)
				objIData = Data.CreateData();
			try
			{ 
				objIData.CreateNewStoredProcedure("GEN_Village_GET");
				objIData.AddParameter(P_VillageID, strVillageID);
				reader = objIData.ExecStoreToDataReader();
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
			catch(Exception objException)
			{
				// On a shared connection, a failure rolls back the whole transaction, which also
				// clears the shared flag.
				if(bolIsExistIData)
					this.RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin GEN_Village", objException);
				objErrorException = objException;
				return false;
			}
			finally
			{
				// Only a connection this call created is disconnected here; a shared one stays
				// open for the caller.
				if(!bolIsExistIData)
					objIData.Disconnect();
			}
		}
		#endregion
 
		#region Get(string strVillageID)
		/// <summary>
		/// Loads into a new instance, handing it this instance's shared connection if there is one,
		/// so the lookup joins the same transaction; the current object's fields are not changed.
		/// </summary>
		public GEN_Village Get(string strVillageID)
		{
			GEN_Village objGEN_Village = new GEN_Village();
			if (bolIsExistIData)
				objGEN_Village.IDB = objIData;
			objGEN_Village.VillageID = strVillageID;
			if (objGEN_Village.Get())
				return objGEN_Village;
			else
			{
				// Returns null on failure and copies the child's exception, which is null when the
				// row simply was not found.
				objErrorException = objGEN_Village.ErrorException;
				// If the child's failure rolled back the shared connection, its flag is now false,
				// so this instance also stops treating objIData as shared.
				if (!objGEN_Village.bolIsExistIData) bolIsExistIData = false;
				return null;
			}
		}
		#endregion

		#region ExecNonQuery(string storeName, params object[] pars)
		/// <summary>
		/// Runs any stored procedure that returns no rows. pars is handed unchanged to
		/// IData.AddParameter, so its expected layout is set by that method.
		/// </summary>
		public bool ExecNonQuery(string storeName, params object[] pars)
		{
			if(!bolIsExistIData)
				objIData = Data.CreateData();
			try
			{ 
				objIData.CreateNewStoredProcedure(storeName);
				objIData.AddParameter(pars);
				objIData.ExecNonQuery();
				return true;
			}
			catch(Exception objException)
			{
				if(bolIsExistIData)
					this.RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong GEN_Village", objException);
				objErrorException = objException;
				return false;
			}
			finally
			{
				if(!bolIsExistIData)
					objIData.Disconnect();
			}
		}
		#endregion

		#region GetDataTable(string storeName, params object[] pars)
		/// <summary>
		/// Returns the procedure's result as a DataTable, or null on failure. A caller must check
		/// for null before using it.
		/// </summary>
		public  DataTable GetDataTable(string storeName, params object[] pars)
		{
			if(!bolIsExistIData)
				objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure(storeName);
				objIData.AddParameter(pars);
				return objIData.ExecStoreToDataTable();
			}
			catch(Exception objException)
			{
				if(bolIsExistIData)
					this.RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong GEN_Village", objException);
				objErrorException = objException;
				return null;
			}
			finally
			{
				if(!bolIsExistIData)
					objIData.Disconnect();
			}
		}
		#endregion
 
		#region GetAll()
		public  DataTable GetAll()
		{
			// Called with no extra arguments, so an empty parameter array is passed to the
			// procedure.
			return this.GetDataTable("GEN_Village_GETALL");
		}
		#endregion
 
		#region Search(params object[] pars)
		/// <summary>
		/// The search arguments are forwarded unchanged to GetDataTable.
		/// </summary>
		public DataTable Search(params object[] pars)
		{
			return this.GetDataTable("GEN_Village_SEARCH", pars);
		}
		#endregion

		#region Add()
		/// <summary>
		/// Inserts the record with nine parameters. CreatedDate, UpdatedDate and UpdatedUser are
		/// not sent, and null nullable fields are passed as they are.
		/// </summary>
		public bool Add()
		{
			if(!bolIsExistIData)
				objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("GEN_Village_ADD");
				objIData.AddParameter(P_VillageID, strVillageID);
				objIData.AddParameter(P_VillageName, strVillageName);
				objIData.AddParameter(P_WardID, strWardID);
				objIData.AddParameter(P_Description, strDescription);
				objIData.AddParameter(P_IsDefault, bolIsDefault);
				objIData.AddParameter(P_IsActived, bolIsActived);
				objIData.AddParameter(P_OrderIndex, lngOrderIndex);
				objIData.AddParameter(P_CreatedUser, strCreatedUser);
				objIData.AddParameter(P_AddMark, dblAddMark);
				objIData.ExecNonQuery();
				return true;
			}
			catch(Exception objException)
			{
				if(bolIsExistIData)
					this.RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin GEN_Village", objException);
				objErrorException = objException;
				return false;
			}
			finally
			{
				if(!bolIsExistIData)
					objIData.Disconnect();
			}
		}
		#endregion
 
		#region Update()
		/// <summary>
		/// Updates the row keyed by strVillageID. It sends UpdatedUser instead of CreatedUser and
		/// sends no date fields.
		/// </summary>
		public  bool Update()
		{
			if(!bolIsExistIData)
				objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("GEN_Village_EDIT");
				objIData.AddParameter(P_VillageID, strVillageID);
				objIData.AddParameter(P_VillageName, strVillageName);
				objIData.AddParameter(P_WardID, strWardID);
				objIData.AddParameter(P_Description, strDescription);
				objIData.AddParameter(P_IsDefault, bolIsDefault);
				objIData.AddParameter(P_IsActived, bolIsActived);
				objIData.AddParameter(P_OrderIndex, lngOrderIndex);
				objIData.AddParameter(P_UpdatedUser, strUpdatedUser);
				objIData.AddParameter(P_AddMark, dblAddMark);
				objIData.ExecNonQuery();
				return true;
			}
			catch(Exception objException)
			{
				if(bolIsExistIData)
					this.RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin GEN_Village", objException);
				objErrorException = objException;
				return false;
			}
			finally
			{
				if(!bolIsExistIData)
					objIData.Disconnect();
			}
		}
		#endregion
 
		#region Delete()
		/// <summary>
		/// Removes the row identified only by strVillageID; the other fields are ignored.
		/// </summary>
		public  bool Delete()
		{
			if(!bolIsExistIData)
				objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("GEN_Village_DELETE");
				objIData.AddParameter(P_VillageID, strVillageID);
				objIData.ExecNonQuery();
				return true;
			}
			catch(Exception objException)
			{
				if(bolIsExistIData)
					this.RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin GEN_Village", objException);
				objErrorException = objException;
				return false;
			}
			finally
			{
				if(!bolIsExistIData)
					objIData.Disconnect();
			}
		}
		// Strongly Type requests Delete
		public  bool Delete(string strVillageID)
		{
			// Overwrites this instance's key, so later calls such as Get or Update use the deleted
			// ID.
			this.strVillageID = strVillageID;
			return this.Delete();
		}
		#endregion
 
		#region BeginTransaction()
		/// <summary>
		/// Always replaces objIData with a new connection, even if one was shared before. The
		/// shared flag is set only after Connect and BeginTransaction both succeed; on failure the
		/// flag is left as it was and the exception is stored.
		/// </summary>
		public  bool BeginTransaction()
		{
			objIData = Data.CreateData();
			try
			{
				objIData.Connect();
				objIData.BeginTransaction();
				bolIsExistIData = true;
				return true;
			}
			catch(Exception objException)
			{
				objErrorException = objException;
				return false;
			}
		}
		#endregion
 
		#region CommitTransaction()
		/// <summary>
		/// Needs a non-null objIData from BeginTransaction or IDB; otherwise it throws
		/// NullReferenceException. Afterwards, later calls go back to per-call connections.
		/// </summary>
		public  void CommitTransaction()
		{
			objIData.CommitTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}
		#endregion
 
		#region RollBackTransaction()
		/// <summary>
		/// Called both by callers and by the data methods' catch blocks when a connection is
		/// shared; it disconnects and clears the flag in the same way as a commit.
		/// </summary>
		public  void RollBackTransaction()
		{
			objIData.RollBackTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}
		#endregion


		#region Constructor Method
		public GEN_Village()
		{
		}
		/// <summary>
		/// Loads the record at construction. Get's result is discarded, so a missing row or error
		/// is visible only through ErrorException and fields left at their defaults.
		/// </summary>
		public GEN_Village(string strVillageID)
		{
			this.strVillageID = strVillageID;
			this.Get();
		}
		#endregion
	}
}
