/*
 * Holds one record made of an integer ID, a name and a decimal ratio, and reads and writes it
 * through the HRS_MonthLevel stored procedures. Get runs the GET procedure and passes the reader
 * to Parse; Add, Update and Delete send the three fields as parameters. Each data method opens and
 * disconnects its own IData unless a shared one was set through IDB or BeginTransaction, which
 * stays open until commit or rollback. Add sends the caller's ID rather than reading a generated
 * one back. Errors are logged, kept in ErrorException and reported as false or null.
 */
using System;
using System.Data;

namespace TalmeMex
{
	/// <summary>
	/// Description: <see cref="HRS_MonthLevel"/> object
	/// </summary>
 	public class HRS_MonthLevel
 	{
 		/// <summary>
 		/// Procedure parameter names, each being the C_ column name with an @ prefix.
 		/// </summary>
 		public const string P_MonthLevelID = "@MonthLevelID";
 		public const string P_MonthLevelName = "@MonthLevelName";
 		public const string P_Ratio = "@Ratio";
		
		/// <summary>
		/// Column names for Parse. The reader overload matches them without regard to case; the
		/// DataRow overload requires all three to exist.
		/// </summary>
		public const string C_MonthLevelID = "MonthLevelID";
		public const string C_MonthLevelName = "MonthLevelName";
		public const string C_Ratio = "Ratio";
 						
 		private int? intMonthLevelID = null;
 		private string strMonthLevelName = null;
 		/// <summary>
 		/// Nullable, so an unloaded or DBNull ratio stays null instead of becoming 0.
 		/// </summary>
 		private decimal? decRatio = null;
 		
 		/// <summary>
 		/// When bolIsExistIData is true, data methods reuse this IData, skip the disconnect and
 		/// roll it back on error. Otherwise each call creates and disconnects its own.
 		/// </summary>
 		private JalvoZo.IData objIData = null;
		private bool bolIsExistIData = false;
 		private Exception objErrorException = null;		
 		
 		/// <summary>
 		/// Create an empty <see cref="HRS_MonthLevel"/> object
 		/// </summary>
 		public HRS_MonthLevel()
 		{
 		}
 		
 		/// <summary>
 		/// Create and load <see cref="HRS_MonthLevel"/> object
 		/// </summary>
 		public HRS_MonthLevel(int? intMonthLevelID)
 		{
 			// Loads at once on a private connection and drops the result. A missing ID leaves the
 			// name and ratio null and ErrorException unset.
 			this.intMonthLevelID = intMonthLevelID;
 			Get();
 		}
 		
 		/// <summary>
 		/// <see cref="int"/>
 		/// </summary>
 		public int? MonthLevelID
 		{
 			set {intMonthLevelID = value;}
 			get {return intMonthLevelID;}
 		}
		/// <summary>
 		/// <see cref="string"/>
 		/// </summary>
 		public string MonthLevelName
 		{
 			set {strMonthLevelName = value;}
 			get {return strMonthLevelName;}
 		}
		/// <summary>
 		/// <see cref="decimal"/>
 		/// </summary>
 		public decimal? Ratio
 		{
 			set {decRatio = value;}
 			get {return decRatio;}
 		}
		public JalvoZo.IData IDB
		{
			set
			{
				objIData = value;
				// A null value clears the flag, which returns the object to per-call connections.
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
			try
			{
				// Only the current row is read, and unknown or absent columns leave their fields
				// untouched.
				for (int i = 0; i < reader.FieldCount; i ++)
				{
					if (reader.GetName(i).ToUpper().Equals(C_MonthLevelID.ToUpper()))
					{
						if (!Convert.IsDBNull(reader[C_MonthLevelID])) intMonthLevelID = Convert.ToInt32(reader[C_MonthLevelID]);
						continue;
					}
					if (reader.GetName(i).ToUpper().Equals(C_MonthLevelName.ToUpper()))
					{
						if (!Convert.IsDBNull(reader[C_MonthLevelName])) strMonthLevelName = Convert.ToString(reader[C_MonthLevelName]);
						continue;
					}
					if (reader.GetName(i).ToUpper().Equals(C_Ratio.ToUpper()))
					{
						// Convert.ToDecimal keeps the fractional part; for example, 1.5 stays 1.5.
						// A value it cannot convert throws, and the method returns false.
						if (!Convert.IsDBNull(reader[C_Ratio])) decRatio = Convert.ToDecimal(reader[C_Ratio]);
						continue;
					}
				}
				return true;
			}
			catch(Exception objException)
			{
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong HRS_MonthLevel", objException);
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
			try
			{
				// Columns are copied in this order, so a missing Ratio column throws after the ID
				// and name are already set.
				if (!Convert.IsDBNull(drw[C_MonthLevelID])) intMonthLevelID = Convert.ToInt32(drw[C_MonthLevelID]);
				if (!Convert.IsDBNull(drw[C_MonthLevelName])) strMonthLevelName = Convert.ToString(drw[C_MonthLevelName]);
				if (!Convert.IsDBNull(drw[C_Ratio])) decRatio = Convert.ToDecimal(drw[C_Ratio]);
				return true;
			}
			catch(Exception objException)
			{
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong HRS_MonthLevel", objException);
				this.objErrorException = objException;
				return false;
			}
		}
		#endregion
		
		#region Select, Insert, Delete, Update
		/// <summary>
		/// Load <see cref="HRS_MonthLevel"/> object
		/// </summary>
		/// <returns><see cref="bool"/></returns>
		public bool Get()
		{
			if (!bolIsExistIData)
				objIData = JalvoZo.Data.CreateData();
			IDataReader reader;
			try
			{
				objIData.CreateNewStoredProcedure("HRS_MonthLevel_GET");
				objIData.AddParameter(P_MonthLevelID, intMonthLevelID);
				// The reader yields at most the first row here, because only one Read is made.
				reader = objIData.ExecStoreToDataReader();
				
				// No row returns false without setting ErrorException, which tells not-found apart
				// from an error.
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
			catch (Exception objException) 
			{
				// While sharing, an error rolls back and disconnects the shared transaction for
				// every object using it.
				if (bolIsExistIData)
					RollBackTransaction();
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi nạp thông tin HRS_MonthLevel", objException);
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
		/// Get <see cref="HRS_MonthLevel"/> object
		/// </summary>
		public HRS_MonthLevel Get(int? intMonthLevelID)
		{
			// Returns a separate object and leaves this one's fields unchanged.
			HRS_MonthLevel obj = new HRS_MonthLevel();
			if (bolIsExistIData) 
				obj.IDB = objIData;
			obj.MonthLevelID = intMonthLevelID;
			if (obj.Get())
			{
				return obj;
			}
			else
			{
				this.objErrorException = obj.ErrorException;
				// A rollback inside the child cleared its flag, so this object also stops using
				// the shared IData.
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
			// Any procedure name can be run. The pars array goes to AddParameter in one call.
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
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong HRS_MonthLevel", objException);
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
				// Finally runs after the table is built, so a per-call IData is disconnected
				// before the caller uses the table.
				return objIData.ExecStoreToDataTable();
			} 
			catch (Exception objException) 
			{
				if (bolIsExistIData)
					RollBackTransaction();
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong HRS_MonthLevel", objException);
				this.objErrorException = objException;
				// Null, not an empty table, marks failure.
				return null;
			} 
			finally
			{
				if (!bolIsExistIData)
					objIData.Disconnect();
			}
		}
		
		/// <summary>
		/// Get all <see cref="HRS_MonthLevel"/> object
		/// </summary>
		/// <returns>System.Data.DataTable<see cref="DataTable"/></returns>
		public DataTable GetAll()
		{
			// Passes an empty parameter array to the GETALL procedure.
			return GetDataTable("HRS_MonthLevel_GETALL");
		}
		
		/// <summary>
		/// Search with parameters <see cref="HRS_MonthLevel"/> object
		/// </summary>
		/// <param name="pars"><see cref="object"/></param>
		/// <returns>System.Data.DataTable<see cref="DataTable"/></returns>
		public DataTable Search(params object[] pars)
		{
			// The search criteria are forwarded unchanged.
			return GetDataTable("HRS_MonthLevel_SEARCH", pars);
		}
		
		/// <summary>
		/// Insert <see cref="HRS_MonthLevel"/> object 
		/// </summary>
		/// <returns><see cref="bool"/></returns>
		public bool Add()
		{
			if (!bolIsExistIData)
				objIData = JalvoZo.Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("HRS_MonthLevel_ADD");
				// The ID is sent as given and is not read back afterwards, so after Add the field
				// holds whatever the caller set, possibly null.
				objIData.AddParameter(P_MonthLevelID, intMonthLevelID);
				objIData.AddParameter(P_MonthLevelName, strMonthLevelName);
				objIData.AddParameter(P_Ratio, decRatio);
				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception objException)
			{
				if (bolIsExistIData)
					RollBackTransaction();
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi thêm thông tin HRS_MonthLevel", objException);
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
		/// Update <see cref="HRS_MonthLevel"/> object
		/// </summary>
		/// <returns><see cref="bool"/></returns>
		public bool Update()
		{
			if (!bolIsExistIData)
				objIData = JalvoZo.Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("HRS_MonthLevel_EDIT");
				// The ID selects the row, and the name and ratio are sent as they stand, including
				// null.
				objIData.AddParameter(P_MonthLevelID, intMonthLevelID);
				objIData.AddParameter(P_MonthLevelName, strMonthLevelName);
				objIData.AddParameter(P_Ratio, decRatio);
				objIData.ExecNonQuery();
				
				return true;
			}
			catch (Exception objException)
			{
				if (bolIsExistIData)
					RollBackTransaction();
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi cập nhật thông tin HRS_MonthLevel", objException);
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
		/// Delete <see cref="HRS_MonthLevel"/> object
		/// </summary>
		/// <returns><see cref="bool"/></returns>
		public bool Delete()
		{
			if (!bolIsExistIData)
				objIData = JalvoZo.Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("HRS_MonthLevel_DELETE");
				// Only the ID is sent; the name and ratio stay in the object.
				objIData.AddParameter(P_MonthLevelID, intMonthLevelID);
				objIData.ExecNonQuery();
				
				return true;
			}
			catch(Exception objExce)
			{
				if (bolIsExistIData)
					RollBackTransaction();
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi xóa thông tin HRS_MonthLevel", objExce);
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
		/// Delete <see cref="HRS_MonthLevel"/> object
		/// </summary>
		/// <returns><see cref="bool"/></returns>
		public bool Delete(int? intMonthLevelID)
		{
			// Sets this object's ID before deleting, and the ID stays changed even if the delete
			// fails.
			this.intMonthLevelID = intMonthLevelID;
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
			// Replaces any held IData and sets the flag only once both Connect and
			// BeginTransaction succeed.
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
			// Needs objIData to be set. Without a try/catch, a commit error reaches the caller
			// with the flag still true.
			objIData.CommitTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}
		/// <summary>
		/// Rollback Database Transaction
		/// </summary>
		public void RollBackTransaction()
		{
			// Besides direct calls, each data method's catch calls this while sharing, which ends
			// the session for this object.
			objIData.RollBackTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}
		#endregion
	}
	
 }
