/*
 * Holds one pair of a SpecialBranchSubjectID and a SubjectID, which together form the key, and
 * reads or writes it through stored procedures on a JalvoZo.IData handle. Get loads a row by that
 * pair through Parse(IDataReader), Parse(DataRow) reads rows from the tables that GetAll, Search
 * or GetDataTable return, and Add, Update and Delete each send both key values. With no
 * transaction each database method creates its own handle and disconnects it in finally. After
 * BeginTransaction or a non-null IDB assignment they reuse one handle, leave it open, and roll the
 * transaction back on failure. CommitTransaction or RollBackTransaction ends that shared use.
 */
using System;
using System.Data;
namespace SimsObject
{
	public class SIM_SpecialBranch_Subject_BeforeSubject
	{
		#region Constant

		/// <summary>
		/// P_ names are stored-procedure parameters and C_ names are the result columns that Parse
		/// matches.
		/// </summary>
		public const string P_SpecialBranchSubjectID = "@SpecialBranchSubjectID";
		public const string P_SubjectID = "@SubjectID";
		public const string C_SpecialBranchSubjectID = "SpecialBranchSubjectID";
		public const string C_SubjectID = "SubjectID";

		#endregion
		#region Properties
		private int? intSpecialBranchSubjectID = null;
		public int? SpecialBranchSubjectID { 
			get{ return intSpecialBranchSubjectID;}
			set{ intSpecialBranchSubjectID = value;}
		}

		/// <summary>
		/// Kept as a string, unlike the nullable int beside it; both values go into every key
		/// lookup.
		/// </summary>
		private string strSubjectID = null;
		public string SubjectID { 
			get{ return strSubjectID;}
			set{ strSubjectID = value;}
		}

		/// <summary>
		/// A non-null handle makes later calls run on it without disconnecting, letting several
		/// objects share one transaction; null goes back to one handle per call.
		/// </summary>
		private JalvoZo.IData objIData = null;
		public JalvoZo.IData IDB {
			get { return objIData;}
			set { objIData = value; bolIsExistIData = value!=null;}
		}
		/// <summary>
		/// True means objIData belongs to a transaction or to the caller and must stay open.
		/// </summary>
		bool bolIsExistIData = false;

		/// <summary>
		/// Holds the last caught exception and is never cleared by a later success.
		/// </summary>
		private Exception objErrorException = null;
		public Exception ErrorException { 
			get { return objErrorException;}
			set { objErrorException = value;}
		}

		#endregion

		#region Parse Entity

		/// <summary>
		/// Compares each column name with the two C_ names ignoring case and assigns only matches
		/// that are not DBNull, so missing or null columns leave fields unchanged. The reader must
		/// already be positioned by Read.
		/// </summary>
		public bool Parse(IDataReader reader)
		{
			try
			{
				for (int i = 0; i < reader.FieldCount; i++) {
					if (reader.GetName(i).ToUpper().Equals(C_SpecialBranchSubjectID.ToUpper()))
						if(!Convert.IsDBNull(reader[C_SpecialBranchSubjectID])) intSpecialBranchSubjectID = Convert.ToInt32(reader[C_SpecialBranchSubjectID]);
					if (reader.GetName(i).ToUpper().Equals(C_SubjectID.ToUpper()))
						if(!Convert.IsDBNull(reader[C_SubjectID])) strSubjectID = Convert.ToString(reader[C_SubjectID]);
				}
				return true;
			}
			catch(Exception objEx)
			{
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong SIM_SpecialBranch_Subject_BeforeSubject", objEx);
				objErrorException = objEx;
				return false;
			}
		}

		/// <summary>
		/// Indexes both columns by name, so a row lacking either one throws and Parse returns
		/// false.
		/// </summary>
		public bool Parse(DataRow drw)
		{
			try
			{
				if(!Convert.IsDBNull(drw[C_SpecialBranchSubjectID])) intSpecialBranchSubjectID = Convert.ToInt32(drw[C_SpecialBranchSubjectID]);
				if(!Convert.IsDBNull(drw[C_SubjectID])) strSubjectID = Convert.ToString(drw[C_SubjectID]);
				return true;
			}
			catch(Exception objEx)
			{
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong SIM_SpecialBranch_Subject_BeforeSubject", objEx);
				objErrorException = objEx;
				return false;
			}
		}

		#endregion

		#region Get entities

		/// <summary>
		/// Looks up by both key parts and parses only the first row; an empty result returns false
		/// with ErrorException untouched.
		/// </summary>
		public bool Get()
		{
 			if (!bolIsExistIData) objIData = JalvoZo.Data.CreateData();
 
			try
			{
				objIData.CreateNewStoredProcedure("SIM_SpecialBranch_Subject_BeforeSubject_GET");
 
				objIData.AddParameter(P_SpecialBranchSubjectID, intSpecialBranchSubjectID);
				objIData.AddParameter(P_SubjectID, strSubjectID);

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
				// A failure inside a transaction rolls it back and clears the flag, so later calls
				// open their own handles.
				if(bolIsExistIData) RollBackTransaction();
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi nạp thông tin SIM_SpecialBranch_Subject_BeforeSubject", objEx);

				objErrorException = objEx;
				return false;
			}
			finally
			{
				// Only a handle created by this call is disconnected.
				if(!bolIsExistIData)
					objIData.Disconnect();
			}
		}

		/// <summary>
		/// Returns a new instance loaded for the pair, on this object's handle if it has one, or
		/// null on failure; this object's fields stay as they were.
		/// </summary>
		public SIM_SpecialBranch_Subject_BeforeSubject Get(int? intSpecialBranchSubjectID, string strSubjectID)
		{
			SIM_SpecialBranch_Subject_BeforeSubject objSIM_SpecialBranch_Subject_BeforeSubject = new SIM_SpecialBranch_Subject_BeforeSubject();
			if(bolIsExistIData) objSIM_SpecialBranch_Subject_BeforeSubject.IDB = objIData;
			objSIM_SpecialBranch_Subject_BeforeSubject.SpecialBranchSubjectID = intSpecialBranchSubjectID;
			objSIM_SpecialBranch_Subject_BeforeSubject.SubjectID = strSubjectID;

			if(objSIM_SpecialBranch_Subject_BeforeSubject.Get())
				return objSIM_SpecialBranch_Subject_BeforeSubject;

			objErrorException = objSIM_SpecialBranch_Subject_BeforeSubject.ErrorException;
			// Clears this object's flag when the child's failure rolled back the shared handle, so
			// it stops using a transaction that has ended.
			bolIsExistIData = bolIsExistIData && objSIM_SpecialBranch_Subject_BeforeSubject.bolIsExistIData;
			return null;
		}

		/// <summary>
		/// Passes the params array to AddParameter as one argument, so its layout must be what that
		/// method expects.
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
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SIM_SpecialBranch_Subject_BeforeSubject", objEx);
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
		/// Gives null rather than an empty table on failure.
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
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SIM_SpecialBranch_Subject_BeforeSubject", objEx);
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
			return GetDataTable("SIM_SpecialBranch_Subject_BeforeSubject_GETALL");
		}

		public DataTable Search(params object[] pars)
		{
			return GetDataTable("SIM_SpecialBranch_Subject_BeforeSubject_SEARCH", pars);
		}
		#endregion

		#region Add, Update, Delete entities

		/// <summary>
		/// Both key parts come from the caller, and no value is read back from the procedure.
		/// </summary>
		public bool Add()
		{
			if(!bolIsExistIData) objIData = JalvoZo.Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("SIM_SpecialBranch_Subject_BeforeSubject_ADD");

				objIData.AddParameter(P_SpecialBranchSubjectID, intSpecialBranchSubjectID);
				objIData.AddParameter(P_SubjectID, strSubjectID);
				objIData.ExecNonQuery();

				return true;
			}
			catch(Exception objEx)
			{
				if(bolIsExistIData) RollBackTransaction();
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi thêm thông tin SIM_SpecialBranch_Subject_BeforeSubject", objEx);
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
		/// EDIT receives the same two values as ADD and DELETE, so the procedure gets only the key
		/// pair.
		/// </summary>
		public bool Update()
		{
			if(!bolIsExistIData) objIData = JalvoZo.Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("SIM_SpecialBranch_Subject_BeforeSubject_EDIT");

				objIData.AddParameter(P_SpecialBranchSubjectID, intSpecialBranchSubjectID);
				objIData.AddParameter(P_SubjectID, strSubjectID);
				objIData.ExecNonQuery();

				return true;
			}
			catch(Exception objEx)
			{
				if(bolIsExistIData) RollBackTransaction();
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi cập nhật thông tin SIM_SpecialBranch_Subject_BeforeSubject", objEx);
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
				objIData.CreateNewStoredProcedure("SIM_SpecialBranch_Subject_BeforeSubject_DELETE");

				objIData.AddParameter(P_SpecialBranchSubjectID, intSpecialBranchSubjectID);
				objIData.AddParameter(P_SubjectID, strSubjectID);
				objIData.ExecNonQuery();

				return true;
			}
			catch(Exception objEx)
			{
				if(bolIsExistIData) RollBackTransaction();
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi xóa thông tin SIM_SpecialBranch_Subject_BeforeSubject", objEx);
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
		/// Overwrites this object's key fields before deleting, so they keep the deleted pair
		/// afterwards.
		/// </summary>
		public bool Delete(int? intSpecialBranchSubjectID, string strSubjectID)
		{
			this.intSpecialBranchSubjectID = intSpecialBranchSubjectID;
			this.strSubjectID = strSubjectID;

			return Delete();
		}

		#endregion

		#region Transaction

		/// <summary>
		/// Always replaces objIData with a new connected handle; the flag is set only once
		/// BeginTransaction succeeds, and a failure only stores the exception.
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
		/// Must follow a successful BeginTransaction or a non-null IDB, since objIData starts as
		/// null.
		/// </summary>
		public void CommitTransaction()
		{
			objIData.CommitTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}

		/// <summary>
		/// Rolls back, disconnects and clears the flag so the next call creates its own handle;
		/// each catch block also calls this when the handle is shared.
		/// </summary>
		public void RollBackTransaction()
		{
			objIData.RollBackTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}
		#endregion

		#region Constructor

		public SIM_SpecialBranch_Subject_BeforeSubject(){}

		/// <summary>
		/// Get's bool is discarded, and a missing row sets no error, so this constructor cannot
		/// tell whether the pair exists; call Get directly to find out.
		/// </summary>
		public SIM_SpecialBranch_Subject_BeforeSubject(int? intSpecialBranchSubjectID, string strSubjectID)
		{
			this.intSpecialBranchSubjectID = intSpecialBranchSubjectID;
			this.strSubjectID = strSubjectID;

			Get();
		}
		#endregion
	}
}
