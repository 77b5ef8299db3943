/*
 * Maps one branch record between the database and its fields, and runs the branch stored
 * procedures through an IData connection. Parse loads fields from a data reader or a DataRow, Get
 * fills them, and Add and Update send them as named parameters. Each database method works in one
 * of two modes, chosen by bolIsExistIData. Without a shared IData it creates one from
 * Data.CreateData and disconnects it in finally. With a shared IData, set through IDB or
 * BeginTransaction, it leaves the connection open and rolls back on error. Errors are logged
 * through SystemError, stored in ErrorException and reported as false or null.
 */
using System;
using System.Data;
using JalvoZo;

namespace SimsObject
{
	public class SIM_Branch
	{
		/// <summary>
		/// Parameter names passed to the stored procedures; the C_ constants below are the matching
		/// result column names.
		/// </summary>
		public const string P_BranchID = "@BranchID";
		public const string P_BranchName = "@BranchName";
		public const string P_ScienceID = "@ScienceID";
		public const string P_CreatedBy = "@CreatedBy";
		public const string P_CreatedAt = "@CreatedAt";
		public const string P_ModifiedBy = "@ModifiedBy";
		public const string P_ModifiedAt = "@ModifiedAt";
		public const string P_BranchShortName = "@BranchShortName";

		public const string C_BranchID = "BranchID";
		public const string C_BranchName = "BranchName";
		public const string C_ScienceID = "ScienceID";
		public const string C_CreatedBy = "CreatedBy";
		public const string C_CreatedAt = "CreatedAt";
		public const string C_ModifiedBy = "ModifiedBy";
		public const string C_ModifiedAt = "ModifiedAt";
		public const string C_BranchShortName = "BranchShortName";

		/// <summary>
		/// Null until loaded or set; Parse leaves a field unchanged when its column holds DBNull.
		/// </summary>
		private string strBranchID = null;
		private string strBranchName = null;
		private string strScienceID = null;
		private string strCreatedBy = null;
		private DateTime? dtmCreatedAt = null;
		private string strModifiedBy = null;
		private DateTime? dtmModifiedAt = null;
		private string strBranchShortName = null;
		
		public string BranchID
		{
			get { return strBranchID; }
			set { strBranchID = value; }
		}
		public string BranchName
		{
			get { return strBranchName; }
			set { strBranchName = value; }
		}
		public string ScienceID
		{
			get { return strScienceID; }
			set { strScienceID = value; }
		}
		public string CreatedBy
		{
			get { return strCreatedBy; }
			set { strCreatedBy = value; }
		}
		public DateTime? CreatedAt
		{
			get { return dtmCreatedAt; }
			set { dtmCreatedAt = value; }
		}
		public string ModifiedBy
		{
			get { return strModifiedBy; }
			set { strModifiedBy = value; }
		}
		public DateTime? ModifiedAt
		{
			get { return dtmModifiedAt; }
			set { dtmModifiedAt = value; }
		}
		public string BranchShortName
		{
			get { return strBranchShortName; }
			set { strBranchShortName = value; }
		}

		private IData objIData = null;
		/// <summary>
		/// True while objIData is shared by the caller or a transaction; it decides whether each
		/// method makes and closes its own connection or keeps the shared one open.
		/// </summary>
		private bool bolIsExistIData = false;
		/// <summary>
		/// Assigning a non-null IData switches into shared mode; assigning null switches back to
		/// per-call connections.
		/// </summary>
		public IData IDB { get { return objIData; } set { objIData = value; bolIsExistIData = (value != null); } }

		/// <summary>
		/// Holds the last exception caught by any method here; it is never cleared on success, so
		/// read it only after a false or null result.
		/// </summary>
		private Exception objErrorException = null;
		public Exception ErrorException { get { return objErrorException; } set { objErrorException = value; } }

		public SIM_Branch() {}
		/// <summary>
		/// Loads the row at once through Get; a failed load shows only in ErrorException, and the
		/// other fields stay null.
		/// </summary>
		public SIM_Branch(string strBranchID)
		{
			this.strBranchID = strBranchID;
			Get();
		}

		/// <summary>
		/// Checks every column of the current row and copies the ones whose names match a C_
		/// constant, ignoring case, so a column named branchname fills BranchName and missing
		/// columns are skipped rather than failing. The reader must already be positioned on a row.
		/// </summary>
		public bool Parse(IDataReader reader)
		{
			try
			{
				for (int c = 0; c < reader.FieldCount; c++)
				{
					if ( reader.GetName(c).ToUpper().Equals(C_BranchID.ToUpper()) && !Convert.IsDBNull(reader[C_BranchID]) ) strBranchID = Convert.ToString(reader[C_BranchID]);
					if ( reader.GetName(c).ToUpper().Equals(C_BranchName.ToUpper()) && !Convert.IsDBNull(reader[C_BranchName]) ) strBranchName = Convert.ToString(reader[C_BranchName]);
					if ( reader.GetName(c).ToUpper().Equals(C_ScienceID.ToUpper()) && !Convert.IsDBNull(reader[C_ScienceID]) ) strScienceID = Convert.ToString(reader[C_ScienceID]);
					if ( reader.GetName(c).ToUpper().Equals(C_CreatedBy.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedBy]) ) strCreatedBy = Convert.ToString(reader[C_CreatedBy]);
					if ( reader.GetName(c).ToUpper().Equals(C_CreatedAt.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedAt]) ) dtmCreatedAt = Convert.ToDateTime(reader[C_CreatedAt]);
					if ( reader.GetName(c).ToUpper().Equals(C_ModifiedBy.ToUpper()) && !Convert.IsDBNull(reader[C_ModifiedBy]) ) strModifiedBy = Convert.ToString(reader[C_ModifiedBy]);
					if ( reader.GetName(c).ToUpper().Equals(C_ModifiedAt.ToUpper()) && !Convert.IsDBNull(reader[C_ModifiedAt]) ) dtmModifiedAt = Convert.ToDateTime(reader[C_ModifiedAt]);
					if ( reader.GetName(c).ToUpper().Equals(C_BranchShortName.ToUpper()) && !Convert.IsDBNull(reader[C_BranchShortName]) ) strBranchShortName = Convert.ToString(reader[C_BranchShortName]);
				}
				return true;
			}
			catch (Exception ex) 
			{
				new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong SIM_Branch", ex);

				objErrorException = ex;
				return false;
			}
		}

		/// <summary>
		/// Unlike the reader overload, this needs all eight columns in the row's table; a missing
		/// one throws, which is caught and returns false, with fields read before it already
		/// changed.
		/// </summary>
		public bool Parse(DataRow drw)
		{
			try
			{
				if ( !Convert.IsDBNull(drw[C_BranchID]) ) strBranchID = Convert.ToString(drw[C_BranchID]);
				if ( !Convert.IsDBNull(drw[C_BranchName]) ) strBranchName = Convert.ToString(drw[C_BranchName]);
				if ( !Convert.IsDBNull(drw[C_ScienceID]) ) strScienceID = Convert.ToString(drw[C_ScienceID]);
				if ( !Convert.IsDBNull(drw[C_CreatedBy]) ) strCreatedBy = Convert.ToString(drw[C_CreatedBy]);
				if ( !Convert.IsDBNull(drw[C_CreatedAt]) ) dtmCreatedAt = Convert.ToDateTime(drw[C_CreatedAt]);
				if ( !Convert.IsDBNull(drw[C_ModifiedBy]) ) strModifiedBy = Convert.ToString(drw[C_ModifiedBy]);
				if ( !Convert.IsDBNull(drw[C_ModifiedAt]) ) dtmModifiedAt = Convert.ToDateTime(drw[C_ModifiedAt]);
				if ( !Convert.IsDBNull(drw[C_BranchShortName]) ) strBranchShortName = Convert.ToString(drw[C_BranchShortName]);
				return true;
			}
			catch (Exception ex) 
			{
				new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong SIM_Branch", ex);

				objErrorException = ex;
				return false;
			}
		}
		
		/// <summary>
		/// Calls SIM_Branch_GET with the current BranchID and parses only the first row; returns
		/// false when no row comes back or parsing fails.
		/// </summary>
		public bool Get()
		{
			if (!bolIsExistIData)
				objIData = Data.CreateData();

			try
			{
				objIData.CreateNewStoredProcedure("SIM_Branch_GET");
				objIData.AddParameter(P_BranchID, strBranchID);
				IDataReader reader = objIData.ExecStoreToDataReader();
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
			catch (Exception ex)
			{
				// In shared mode a failure rolls back the whole transaction, which also
				// disconnects and leaves shared mode, so later calls open their own connections.
				if (bolIsExistIData)
					RollBackTransaction();

				new SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin SIM_Branch", ex);

				objErrorException = ex;
				return false;
			}
			finally
			{
				// Only a connection created by this call is closed here; a shared one stays open
				// for the caller to commit or roll back.
				if (!bolIsExistIData)
					objIData.Disconnect();
			}
		}
		/// <summary>
		/// Loads into a new instance that shares this object's IData, leaving this object's own
		/// fields untouched; returns null on failure.
		/// </summary>
		public SIM_Branch Get(string strBranchID)
		{
			SIM_Branch objSIM_Branch = new SIM_Branch();
			if (bolIsExistIData) objSIM_Branch.IDB = objIData;

			objSIM_Branch.BranchID = strBranchID;
			if (objSIM_Branch.Get()) return objSIM_Branch;
			else
			{
				this.objErrorException = objSIM_Branch.ErrorException;
				// If the load failed in shared mode, the child rolled back the shared connection
				// and cleared its flag; copying that here stops this object from still treating
				// the connection as open.
				bolIsExistIData = bolIsExistIData && objSIM_Branch.bolIsExistIData;
				return null;
			}
		}

		/// <summary>
		/// Runs any stored procedure, passing the given array to AddParameter in one call, under
		/// the same connection rules as Add.
		/// </summary>
		public bool ExecNonQuery(string storeName, params object[] pars)
		{
			if (!bolIsExistIData)
				objIData = Data.CreateData();

			try
			{
				objIData.CreateNewStoredProcedure(storeName);
				objIData.AddParameter(pars);
				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception ex)
			{
				if (bolIsExistIData)
					RollBackTransaction();

				new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SIM_Branch", ex);

				objErrorException = ex;
				return false;
			}
			finally
			{
				if (!bolIsExistIData)
					objIData.Disconnect();
			}
		}

		/// <summary>
		/// Returns null on failure, so callers can tell an error from an empty table.
		/// </summary>
		public DataTable GetDataTable(string storeName, params object[] pars)
		{
			if (!bolIsExistIData)
				objIData = Data.CreateData();

			try
			{
				objIData.CreateNewStoredProcedure(storeName);
				objIData.AddParameter(pars);
				return objIData.ExecStoreToDataTable();
			}
			catch (Exception ex)
			{
				if (bolIsExistIData)
					RollBackTransaction();

				new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SIM_Branch", ex);

				objErrorException = ex;
				return null;
			}
			finally
			{
				if (!bolIsExistIData)
					objIData.Disconnect();
			}
		}

		/// <summary>
		/// Passes an empty parameter array.
		/// </summary>
		public DataTable GetAll()
		{
			return GetDataTable("SIM_Branch_GETALL");
		}

		public DataTable Search(params object[] pars)
		{
			return GetDataTable("SIM_Branch_SEARCH", pars);
		}

		/// <summary>
		/// Sends all eight fields to SIM_Branch_ADD, including null ones; nothing here sets
		/// CreatedAt or the other audit fields, so the caller must fill them first.
		/// </summary>
		public bool Add()
		{
			if (!bolIsExistIData)
				objIData = Data.CreateData();

			try
			{
				objIData.CreateNewStoredProcedure("SIM_Branch_ADD");
				objIData.AddParameter(P_BranchID, strBranchID);
				objIData.AddParameter(P_BranchName, strBranchName);
				objIData.AddParameter(P_ScienceID, strScienceID);
				objIData.AddParameter(P_CreatedBy, strCreatedBy);
				objIData.AddParameter(P_CreatedAt, dtmCreatedAt);
				objIData.AddParameter(P_ModifiedBy, strModifiedBy);
				objIData.AddParameter(P_ModifiedAt, dtmModifiedAt);
				objIData.AddParameter(P_BranchShortName, strBranchShortName);
				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception ex)
			{
				if (bolIsExistIData)
					RollBackTransaction();

				new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin SIM_Branch", ex);

				objErrorException = ex;
				return false;
			}
			finally
			{
				if (!bolIsExistIData)
					objIData.Disconnect();
			}
		}

		/// <summary>
		/// Sends the same eight parameters as Add, so a field that was not loaded or set beforehand
		/// goes out as null.
		/// </summary>
		public bool Update()
		{
			if (!bolIsExistIData)
				objIData = Data.CreateData();

			try
			{
				objIData.CreateNewStoredProcedure("SIM_Branch_EDIT");
				objIData.AddParameter(P_BranchID, strBranchID);
				objIData.AddParameter(P_BranchName, strBranchName);
				objIData.AddParameter(P_ScienceID, strScienceID);
				objIData.AddParameter(P_CreatedBy, strCreatedBy);
				objIData.AddParameter(P_CreatedAt, dtmCreatedAt);
				objIData.AddParameter(P_ModifiedBy, strModifiedBy);
				objIData.AddParameter(P_ModifiedAt, dtmModifiedAt);
				objIData.AddParameter(P_BranchShortName, strBranchShortName);
				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception ex)
			{
				if (bolIsExistIData)
					RollBackTransaction();

				new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin SIM_Branch", ex);

				objErrorException = ex;
				return false;
			}
			finally
			{
				if (!bolIsExistIData)
					objIData.Disconnect();
			}
		}

		public bool Delete()
		{
			if (!bolIsExistIData)
				objIData = Data.CreateData();

			try
			{
				objIData.CreateNewStoredProcedure("SIM_Branch_DELETE");
				objIData.AddParameter(P_BranchID, strBranchID);
				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception ex)
			{
				if (bolIsExistIData)
					RollBackTransaction();

				new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin SIM_Branch", ex);

				objErrorException = ex;
				return false;
			}
			finally
			{
				if (!bolIsExistIData)
					objIData.Disconnect();
			}
		}
		/// <summary>
		/// Overwrites this object's BranchID before deleting, so afterwards the instance refers to
		/// the deleted key.
		/// </summary>
		public bool Delete(string strBranchID)
		{
			this.strBranchID = strBranchID;
			return Delete();
		}

		/// <summary>
		/// Always replaces objIData with a fresh connection, and shared mode starts only after both
		/// Connect and BeginTransaction succeed. Until CommitTransaction or RollBackTransaction,
		/// every method on this object runs inside the transaction.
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
		/// Needs an earlier successful BeginTransaction or a non-null IDB; it ends shared mode, so
		/// later calls go back to per-call connections.
		/// </summary>
		public void CommitTransaction()
		{
			objIData.CommitTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}

		/// <summary>
		/// Each data method calls this when it fails in shared mode, so after such a false result
		/// the caller's transaction has already ended.
		/// </summary>
		public void RollBackTransaction()
		{
			objIData.RollBackTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}
	}
}
