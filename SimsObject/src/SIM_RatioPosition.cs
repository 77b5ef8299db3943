/*
 * Holds one record with an ID, name, description, ratio and created/updated user and date fields,
 * and moves it to and from the database through stored procedures called on a JalvoZo.IData
 * handle. Get loads a record by its ID and fills the fields through Parse(IDataReader), while
 * Parse(DataRow) fills them from rows of the tables that GetAll, Search or GetDataTable return.
 * Add, Update and Delete send fields as parameters named by the P_ constants, and the C_ constants
 * name the result columns Parse matches. With no transaction each database method creates its own
 * handle and disconnects it in finally. After BeginTransaction or a non-null IDB assignment, the
 * methods reuse that handle and leave it open until CommitTransaction or RollBackTransaction.
 */
using System;
using System.Data;
namespace SimsObject
{
	public class SIM_RatioPosition
	{
		#region Constant

		/// <summary>
		/// P_ names are stored-procedure parameters; the matching C_ names below are the result
		/// columns that Parse looks for.
		/// </summary>
		public const string P_RatioPositionID = "@RatioPositionID";
		public const string P_PositionName = "@PositionName";
		public const string P_Description = "@Description";
		public const string P_Ratio = "@Ratio";
		public const string P_CreatedUser = "@CreatedUser";
		public const string P_CreatedDate = "@CreatedDate";
		public const string P_UpdatedUser = "@UpdatedUser";
		public const string P_UpdatedDate = "@UpdatedDate";
		public const string C_RatioPositionID = "RatioPositionID";
		public const string C_PositionName = "PositionName";
		public const string C_Description = "Description";
		public const string C_Ratio = "Ratio";
		public const string C_CreatedUser = "CreatedUser";
		public const string C_CreatedDate = "CreatedDate";
		public const string C_UpdatedUser = "UpdatedUser";
		public const string C_UpdatedDate = "UpdatedDate";

		#endregion
		#region Properties
		/// <summary>
		/// Nullable so an unset key can be told apart from a real one; it is the key sent to GET,
		/// EDIT and DELETE, and Add overwrites it with the value the ADD procedure returns.
		/// </summary>
		private int? intRatioPositionID = null;
		public int? RatioPositionID { 
			get{ return intRatioPositionID;}
			set{ intRatioPositionID = value;}
		}

		private string strPositionName = null;
		public string PositionName { 
			get{ return strPositionName;}
			set{ strPositionName = value;}
		}

		private string strDescription = null;
		public string Description { 
			get{ return strDescription;}
			set{ strDescription = value;}
		}

		/// <summary>
		/// Parse fills this with a direct (Double) cast, so the column must arrive as a boxed
		/// double; a float or decimal value throws InvalidCastException and makes Parse return
		/// false.
		/// </summary>
		private Double? dblRatio = null;
		public Double? Ratio { 
			get{ return dblRatio;}
			set{ dblRatio = value;}
		}

		private string strCreatedUser = null;
		public string CreatedUser { 
			get{ return strCreatedUser;}
			set{ strCreatedUser = value;}
		}

		private DateTime? dtmCreatedDate = null;
		public DateTime? CreatedDate { 
			get{ return dtmCreatedDate;}
			set{ dtmCreatedDate = value;}
		}

		private string strUpdatedUser = null;
		public string UpdatedUser { 
			get{ return strUpdatedUser;}
			set{ strUpdatedUser = value;}
		}

		private DateTime? dtmUpdatedDate = null;
		public DateTime? UpdatedDate { 
			get{ return dtmUpdatedDate;}
			set{ dtmUpdatedDate = value;}
		}

		/// <summary>
		/// Assigning a non-null handle makes every later call run on it and skip the Disconnect in
		/// finally, so several objects can work inside one transaction; assigning null goes back to
		/// one handle per call.
		/// </summary>
		private JalvoZo.IData objIData = null;
		public JalvoZo.IData IDB {
			get { return objIData;}
			set { objIData = value; bolIsExistIData = value!=null;}
		}
		/// <summary>
		/// True while objIData belongs to a transaction or to the caller and must stay open; false
		/// means each method creates and disconnects its own handle.
		/// </summary>
		bool bolIsExistIData = false;

		/// <summary>
		/// Set on every caught failure and never cleared by a later success, so read it only after
		/// a call has returned false or null.
		/// </summary>
		private Exception objErrorException = null;
		public Exception ErrorException { 
			get { return objErrorException;}
			set { objErrorException = value;}
		}

		#endregion

		#region Parse Entity

		/// <summary>
		/// Scans every column of the current row and assigns a field only when the column name
		/// matches a C_ constant ignoring case, so a result set with fewer columns leaves the other
		/// fields as they were. DBNull also leaves the field unchanged rather than setting it to
		/// null. The reader must already be positioned by Read. A conversion failure stops the
		/// loop, keeps the fields assigned so far and returns false.
		/// </summary>
		public bool Parse(IDataReader reader)
		{
			try
			{
				for (int i = 0; i < reader.FieldCount; i++) {
					if (reader.GetName(i).ToUpper().Equals(C_RatioPositionID.ToUpper()))
						if(!Convert.IsDBNull(reader[C_RatioPositionID])) intRatioPositionID = Convert.ToInt32(reader[C_RatioPositionID]);
					if (reader.GetName(i).ToUpper().Equals(C_PositionName.ToUpper()))
						if(!Convert.IsDBNull(reader[C_PositionName])) strPositionName = Convert.ToString(reader[C_PositionName]);
					if (reader.GetName(i).ToUpper().Equals(C_Description.ToUpper()))
						if(!Convert.IsDBNull(reader[C_Description])) strDescription = Convert.ToString(reader[C_Description]);
					if (reader.GetName(i).ToUpper().Equals(C_Ratio.ToUpper()))
						if(!Convert.IsDBNull(reader[C_Ratio])) dblRatio = (Double)reader[C_Ratio];
					if (reader.GetName(i).ToUpper().Equals(C_CreatedUser.ToUpper()))
						if(!Convert.IsDBNull(reader[C_CreatedUser])) strCreatedUser = Convert.ToString(reader[C_CreatedUser]);
					if (reader.GetName(i).ToUpper().Equals(C_CreatedDate.ToUpper()))
						if(!Convert.IsDBNull(reader[C_CreatedDate])) dtmCreatedDate = Convert.ToDateTime(reader[C_CreatedDate]);
					if (reader.GetName(i).ToUpper().Equals(C_UpdatedUser.ToUpper()))
						if(!Convert.IsDBNull(reader[C_UpdatedUser])) strUpdatedUser = Convert.ToString(reader[C_UpdatedUser]);
					if (reader.GetName(i).ToUpper().Equals(C_UpdatedDate.ToUpper()))
						if(!Convert.IsDBNull(reader[C_UpdatedDate])) dtmUpdatedDate = Convert.ToDateTime(reader[C_UpdatedDate]);
				}
				return true;
			}
			catch(Exception objEx)
			{
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong SIM_RatioPosition", objEx);
				objErrorException = objEx;
				return false;
			}
		}

		/// <summary>
		/// Unlike the reader version, this indexes all eight columns by name, so a DataRow lacking
		/// any of them throws ArgumentException, which is caught as a failure; fields set before
		/// that column keep their new values.
		/// </summary>
		public bool Parse(DataRow drw)
		{
			try
			{
				if(!Convert.IsDBNull(drw[C_RatioPositionID])) intRatioPositionID = Convert.ToInt32(drw[C_RatioPositionID]);
				if(!Convert.IsDBNull(drw[C_PositionName])) strPositionName = Convert.ToString(drw[C_PositionName]);
				if(!Convert.IsDBNull(drw[C_Description])) strDescription = Convert.ToString(drw[C_Description]);
				if(!Convert.IsDBNull(drw[C_Ratio])) dblRatio = (Double)drw[C_Ratio];
				if(!Convert.IsDBNull(drw[C_CreatedUser])) strCreatedUser = Convert.ToString(drw[C_CreatedUser]);
				if(!Convert.IsDBNull(drw[C_CreatedDate])) dtmCreatedDate = Convert.ToDateTime(drw[C_CreatedDate]);
				if(!Convert.IsDBNull(drw[C_UpdatedUser])) strUpdatedUser = Convert.ToString(drw[C_UpdatedUser]);
				if(!Convert.IsDBNull(drw[C_UpdatedDate])) dtmUpdatedDate = Convert.ToDateTime(drw[C_UpdatedDate]);
				return true;
			}
			catch(Exception objEx)
			{
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong SIM_RatioPosition", objEx);
				objErrorException = objEx;
				return false;
			}
		}

		#endregion

		#region Get entities

		/// <summary>
		/// Loads the record whose key is in RatioPositionID and parses only the first returned row.
		/// An empty result returns false without setting ErrorException, so false alone does not
		/// mean an exception occurred.
		/// </summary>
		public bool Get()
		{
 			if (!bolIsExistIData) objIData = JalvoZo.Data.CreateData();
 
			try
			{
				objIData.CreateNewStoredProcedure("SIM_RatioPosition_GET");
 
				objIData.AddParameter(P_RatioPositionID, intRatioPositionID);

				IDataReader reader = objIData.ExecStoreToDataReader();
				if(reader.Read())
				{
					if(Parse(reader))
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
				// Inside a transaction a failure rolls the whole transaction back, which also
				// clears bolIsExistIData, so later calls on this object use their own handles.
				if(bolIsExistIData) RollBackTransaction();
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi nạp thông tin SIM_RatioPosition", objEx);

				objErrorException = objEx;
				return false;
			}
			finally
			{
				// Only a handle this call created is disconnected; a shared one stays open for the
				// transaction's later steps.
				if(!bolIsExistIData)
					objIData.Disconnect();
			}
		}

		/// <summary>
		/// Builds a fresh instance on this object's shared handle, if any, and returns it loaded,
		/// or null when its Get fails; this object's own fields are not changed.
		/// </summary>
		public SIM_RatioPosition Get(int? intRatioPositionID)
		{
			SIM_RatioPosition objSIM_RatioPosition = new SIM_RatioPosition();
			if(bolIsExistIData) objSIM_RatioPosition.IDB = objIData;
			objSIM_RatioPosition.RatioPositionID = intRatioPositionID;

			if(objSIM_RatioPosition.Get())
				return objSIM_RatioPosition;

			objErrorException = objSIM_RatioPosition.ErrorException;
			// If the child's failure rolled back the shared transaction, the child's flag is now
			// false, so this clears this object's flag too and it stops treating that handle as a
			// live transaction.
			bolIsExistIData = bolIsExistIData && objSIM_RatioPosition.bolIsExistIData;
			return null;
		}

		/// <summary>
		/// Runs any stored procedure by name and hands the params array to AddParameter unchanged,
		/// so the array must be laid out the way that method expects.
		/// </summary>
		public bool ExecNonQuery(string storeName, params object[] pars)
		{
			if(!bolIsExistIData) objIData = JalvoZo.Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure(storeName);
				objIData.AddParameter(pars);
				objIData.ExecNonQuery();
				return true;
			}
			catch(Exception objEx)
			{
				if(bolIsExistIData) RollBackTransaction();
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SIM_RatioPosition", objEx);
				objErrorException = objEx;
				return false;
			}
			finally
			{
				if(!bolIsExistIData)
					objIData.Disconnect();
			}
		}
		
		/// <summary>
		/// Returns null rather than an empty table on failure; when called with no pars an empty
		/// array is passed on.
		/// </summary>
		public DataTable GetDataTable(string storeName, params object[] pars)
		{
			if(!bolIsExistIData) objIData = JalvoZo.Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure(storeName);
				objIData.AddParameter(pars);
				return objIData.ExecStoreToDataTable();
			}
			catch(Exception objEx)
			{
				if(bolIsExistIData) RollBackTransaction();
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SIM_RatioPosition", objEx);
				objErrorException = objEx;
				return null;
			}
			finally
			{
				if(!bolIsExistIData)
					objIData.Disconnect();
			}
		}

		public DataTable GetAll()
		{
			return GetDataTable("SIM_RatioPosition_GETALL");
		}

		public DataTable Search(params object[] pars)
		{
			return GetDataTable("SIM_RatioPosition_SEARCH", pars);
		}
		#endregion

		#region Add, Update, Delete entities

		/// <summary>
		/// Sends only name, description, ratio and created user; the new key comes back as the
		/// procedure's scalar result, so a result of "17" leaves RatioPositionID at 17. A result
		/// that cannot convert to int throws and the method returns false. No dates are sent.
		/// </summary>
		public bool Add()
		{
			if(!bolIsExistIData) objIData = JalvoZo.Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("SIM_RatioPosition_ADD");

				objIData.AddParameter(P_PositionName, strPositionName);
				objIData.AddParameter(P_Description, strDescription);
				objIData.AddParameter(P_Ratio, dblRatio);
				objIData.AddParameter(P_CreatedUser, strCreatedUser);

                intRatioPositionID = Convert.ToInt32(objIData.ExecStoreToString());

				return true;
			}
			catch(Exception objEx)
			{
				if(bolIsExistIData) RollBackTransaction();
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi thêm thông tin SIM_RatioPosition", objEx);
				objErrorException = objEx;
				return false;
			}
			finally
			{
				if(!bolIsExistIData)
					objIData.Disconnect();
			}
		}

		/// <summary>
		/// Sends UpdatedUser rather than CreatedUser and no dates; RatioPositionID selects the row.
		/// </summary>
		public bool Update()
		{
			if(!bolIsExistIData) objIData = JalvoZo.Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("SIM_RatioPosition_EDIT");

				objIData.AddParameter(P_RatioPositionID, intRatioPositionID);
				objIData.AddParameter(P_PositionName, strPositionName);
				objIData.AddParameter(P_Description, strDescription);
				objIData.AddParameter(P_Ratio, dblRatio);
				objIData.AddParameter(P_UpdatedUser, strUpdatedUser);
				objIData.ExecNonQuery();

				return true;
			}
			catch(Exception objEx)
			{
				if(bolIsExistIData) RollBackTransaction();
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi cập nhật thông tin SIM_RatioPosition", objEx);
				objErrorException = objEx;
				return false;
			}
			finally
			{
				if(!bolIsExistIData)
					objIData.Disconnect();
			}
		}

		public bool Delete()
		{
			if(!bolIsExistIData) objIData = JalvoZo.Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("SIM_RatioPosition_DELETE");

				objIData.AddParameter(P_RatioPositionID, intRatioPositionID);
				objIData.ExecNonQuery();

				return true;
			}
			catch(Exception objEx)
			{
				if(bolIsExistIData) RollBackTransaction();
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi xóa thông tin SIM_RatioPosition", objEx);
				objErrorException = objEx;
				return false;
			}
			finally
			{
				if(!bolIsExistIData)
					objIData.Disconnect();
			}
		}

		/// <summary>
		/// Overwrites this object's RatioPositionID before deleting, so the instance still holds
		/// the deleted key afterwards.
		/// </summary>
		public bool Delete(int? intRatioPositionID)
		{
			this.intRatioPositionID = intRatioPositionID;

			return Delete();
		}

		#endregion

		#region Transaction

		/// <summary>
		/// Always creates a new connected handle that replaces any existing one, and sets the flag
		/// only after BeginTransaction succeeds; a failure stores the exception without
		/// constructing a SystemError.
		/// </summary>
		public bool BeginTransaction()
		{
			objIData = JalvoZo.Data.CreateData();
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

		/// <summary>
		/// Needs a prior successful BeginTransaction or a non-null IDB, since objIData starts as
		/// null. Clearing the flag afterwards returns later calls to one handle per call.
		/// </summary>
		public void CommitTransaction()
		{
			objIData.CommitTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}

		public void RollBackTransaction()
		{
			objIData.RollBackTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}
		#endregion

		#region Constructor

		public SIM_RatioPosition(){}

		/// <summary>
		/// Loads immediately through Get and discards its bool, so a failed load leaves only the ID
		/// set and any exception in ErrorException.
		/// </summary>
		public SIM_RatioPosition(int? intRatioPositionID)
		{
			this.intRatioPositionID = intRatioPositionID;

			Get();
		}
		#endregion
	}
}
