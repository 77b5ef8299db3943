/*
 * Maps one regulation record between a plain object and database stored procedures. Typed
 * properties wrap private fields, and string constants hold the parameter and column names. Reads
 * run GEN_Regulation_GET and hand the first row to Parse; writes send the fields as procedure
 * parameters. Each data-access method either uses a shared IData, set through IDB or
 * BeginTransaction, or creates its own with Data.CreateData and disconnects it in finally, and
 * bolIsExistIData chooses between the two. Operations report failure by return value: catch blocks
 * store the exception in ErrorException, most also create a SystemError, and return false or null.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using JalvoZo;

namespace GeneralObject{
	/// <summary>
	/// Quy định
	/// </summary>	
	public class GEN_Regulation
	{	
		/// <summary>
		/// Stored-procedure parameter names used with AddParameter; P_CreatedDate and P_UpdatedDate
		/// are declared but no method in this class sends them.
		/// </summary>
		public const String P_RegulationID = "@RegulationID";
		public const String P_RegulationName = "@RegulationName";
		public const String P_Description = "@Description";
		public const String P_IsDefault = "@IsDefault";
		public const String P_IsActived = "@IsActived";
		public const String P_CreatedDate = "@CreatedDate";
		public const String P_CreatedUser = "@CreatedUser";
		public const String P_UpdatedDate = "@UpdatedDate";
		public const String P_UpdatedUser = "@UpdatedUser";


		/// <summary>
		/// Result column names read by both Parse overloads; the IDataReader overload matches them
		/// against the reader's column names ignoring case.
		/// </summary>
		public const String C_RegulationID = "RegulationID";
		public const String C_RegulationName = "RegulationName";
		public const String C_Description = "Description";
		public const String C_IsDefault = "IsDefault";
		public const String C_IsActived = "IsActived";
		public const String C_CreatedDate = "CreatedDate";
		public const String C_CreatedUser = "CreatedUser";
		public const String C_UpdatedDate = "UpdatedDate";
		public const String C_UpdatedUser = "UpdatedUser";

		/// <summary>
		/// Backing fields; anything the database does not return keeps these defaults, so a failed
		/// or empty load leaves text null and both flags false.
		/// </summary>
		private String strRegulationID = null;
		private String strRegulationName = null;
		private String strDescription = null;
		private bool bolIsDefault = false;
		private bool bolIsActived = false;
		private DateTime? dtmCreatedDate = null;
		private String strCreatedUser = null;
		private DateTime? dtmUpdatedDate = null;
		private String strUpdatedUser = null;

		/// <summary>
		/// Khởi tạo Constructor
		/// </summary>
		public GEN_Regulation()
		{
		
		}

		/// <summary>
		/// Sets the key and loads at once, but the bool from Get is discarded; a missing row shows
		/// only as fields left at their defaults, and a failure also sets ErrorException.
		/// </summary>
		public GEN_Regulation(String strRegulationID)
		{
			this.strRegulationID = strRegulationID;
			Get();
		}


		public String RegulationID{
			set {strRegulationID = value;}
			get {return strRegulationID;}
		}

		public String RegulationName{
			set {strRegulationName = value;}
			get {return strRegulationName;}
		}

		public String Description{
			set {strDescription = value;}
			get {return strDescription;}
		}

		public bool IsDefault{
			set {bolIsDefault = value;}
			get {return bolIsDefault;}
		}

		public bool IsActived{
			set {bolIsActived = value;}
			get {return bolIsActived;}
		}

		public DateTime? CreatedDate{
			set {dtmCreatedDate = value;}
			get {return dtmCreatedDate;}
		}

		public String CreatedUser{
			set {strCreatedUser = value;}
			get {return strCreatedUser;}
		}

		public DateTime? UpdatedDate{
			set {dtmUpdatedDate = value;}
			get {return dtmUpdatedDate;}
		}

		public String UpdatedUser{
			set {strUpdatedUser = value;}
			get {return strUpdatedUser;}
		}


		/// <summary>
		/// Connection shared across calls; while one is set through IDB or BeginTransaction, the
		/// methods below neither create nor disconnect it, leaving that to its owner.
		/// </summary>
		private IData objIData = null;
		public IData IDB
		{
			set 
			{
				objIData = value;
				// Assigning null switches the object back to opening and closing its own IData on
				// each call.
				this.bolIsExistIData = !(value == null);
			}
			get { return objIData; }
		}

		private bool bolIsExistIData = false;

		/// <summary>
		/// Last caught exception; successful calls do not reset it, so read it only after a call
		/// returned false or null.
		/// </summary>
		private Exception objErrorException = null;
		public Exception ErrorException
		{
			set { objErrorException = value; }
			get { return objErrorException; }
		}



		public bool Parse(IDataReader reader)
		{
			try
			{
				// Assigns a field only when a column of that name is present and not DBNull, so a
				// result with just RegulationID and RegulationName leaves Description and the
				// audit fields at their earlier values.
				for (int i = 0; i < reader.FieldCount; i++)
				{
					if (reader.GetName(i).ToUpper().Equals(C_RegulationID.ToUpper()) && !(Convert.IsDBNull(reader[C_RegulationID])))
						strRegulationID = Convert.ToString (reader[C_RegulationID]); 
					if (reader.GetName(i).ToUpper().Equals(C_RegulationName.ToUpper()) && !(Convert.IsDBNull(reader[C_RegulationName])))
						strRegulationName = Convert.ToString (reader[C_RegulationName]); 
					if (reader.GetName(i).ToUpper().Equals(C_Description.ToUpper()) && !(Convert.IsDBNull(reader[C_Description])))
						strDescription = Convert.ToString (reader[C_Description]); 
					if (reader.GetName(i).ToUpper().Equals(C_IsDefault.ToUpper()) && !(Convert.IsDBNull(reader[C_IsDefault])))
						bolIsDefault = Convert.ToBoolean (reader[C_IsDefault]); 
					if (reader.GetName(i).ToUpper().Equals(C_IsActived.ToUpper()) && !(Convert.IsDBNull(reader[C_IsActived])))
						bolIsActived = Convert.ToBoolean (reader[C_IsActived]); 
					if (reader.GetName(i).ToUpper().Equals(C_CreatedDate.ToUpper()) && !(Convert.IsDBNull(reader[C_CreatedDate])))
						dtmCreatedDate = Convert.ToDateTime (reader[C_CreatedDate]); 
					if (reader.GetName(i).ToUpper().Equals(C_CreatedUser.ToUpper()) && !(Convert.IsDBNull(reader[C_CreatedUser])))
						strCreatedUser = Convert.ToString (reader[C_CreatedUser]); 
					if (reader.GetName(i).ToUpper().Equals(C_UpdatedDate.ToUpper()) && !(Convert.IsDBNull(reader[C_UpdatedDate])))
						dtmUpdatedDate = Convert.ToDateTime (reader[C_UpdatedDate]); 
					if (reader.GetName(i).ToUpper().Equals(C_UpdatedUser.ToUpper()) && !(Convert.IsDBNull(reader[C_UpdatedUser])))
						strUpdatedUser = Convert.ToString (reader[C_UpdatedUser]); 
				}
				return true;
			}
			catch(Exception ex)
			{
				// A SystemError is created with the configured connection string, a message and
				// the exception, then discarded; the exception is also kept for the caller.
				new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong GEN_Regulation", ex);
				objErrorException = ex;
				return false;
			}
		}

		/// <summary>
		/// Unlike the reader overload, every column is looked up directly, so a row from a table
		/// lacking any of the nine columns throws on that lookup and returns false with the earlier
		/// fields already assigned.
		/// </summary>
		public bool Parse(DataRow dtrRegulation)
		{
			try
			{
				if (!Convert.IsDBNull(dtrRegulation[C_RegulationID]))
					strRegulationID = Convert.ToString (dtrRegulation[C_RegulationID]);
				if (!Convert.IsDBNull(dtrRegulation[C_RegulationName]))
					strRegulationName = Convert.ToString (dtrRegulation[C_RegulationName]);
				if (!Convert.IsDBNull(dtrRegulation[C_Description]))
					strDescription = Convert.ToString (dtrRegulation[C_Description]);
				if (!Convert.IsDBNull(dtrRegulation[C_IsDefault]))
					bolIsDefault = Convert.ToBoolean (dtrRegulation[C_IsDefault]);
				if (!Convert.IsDBNull(dtrRegulation[C_IsActived]))
					bolIsActived = Convert.ToBoolean (dtrRegulation[C_IsActived]);
				if (!Convert.IsDBNull(dtrRegulation[C_CreatedDate]))
					dtmCreatedDate = Convert.ToDateTime (dtrRegulation[C_CreatedDate]);
				if (!Convert.IsDBNull(dtrRegulation[C_CreatedUser]))
					strCreatedUser = Convert.ToString (dtrRegulation[C_CreatedUser]);
				if (!Convert.IsDBNull(dtrRegulation[C_UpdatedDate]))
					dtmUpdatedDate = Convert.ToDateTime (dtrRegulation[C_UpdatedDate]);
				if (!Convert.IsDBNull(dtrRegulation[C_UpdatedUser]))
					strUpdatedUser = Convert.ToString (dtrRegulation[C_UpdatedUser]);
				return true;
			}
			catch (Exception ex)
			{
				new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong GEN_Regulation", ex);
				objErrorException = ex;
				return false;
			}
		}

		public bool Get()
		{
			// Without a shared IData, a fresh one is created for this call only and disconnected
			// in finally.
			if (!bolIsExistIData) objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("GEN_Regulation_GET");
				objIData.AddParameter(GEN_Regulation.P_RegulationID, strRegulationID);
				IDataReader Rd = objIData.ExecStoreToDataReader();
				// Only the first row is used; an empty result returns false without touching
				// ErrorException, the same return value as a parse failure.
				if (Rd.Read())
				{
					if (Parse(Rd))
					{
						Rd.Close();
						return true;
					}
				}
				Rd.Close();
				return false;
			}
			catch(Exception ex)
			{
				// RollBackTransaction also disconnects and clears bolIsExistIData before the
				// finally block runs.
				if (!bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin GEN_Regulation", ex);
				objErrorException = ex;
				return false;
			}
			finally
			{
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}


		/// <summary>
		/// Loads into a new instance and hands it this object's IData only while one is shared, so
		/// the read joins an open transaction. Returns null when no row is found or the load fails;
		/// the cause stays on the new instance's ErrorException.
		/// </summary>
		public GEN_Regulation Get(String strRegulationID)
		{
			try
			{
				GEN_Regulation objGEN_Regulation = new GEN_Regulation();
				if (bolIsExistIData) objGEN_Regulation.IDB = objIData;
				objGEN_Regulation.RegulationID = strRegulationID;
				if (objGEN_Regulation.Get()) return objGEN_Regulation;
				else return null;
			}
			catch(Exception ex)
			{
				if (!bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin GEN_Regulation", ex);
				objErrorException = ex;
				return null;
			}
		}

		/// <summary>
		/// Returns the whole GEN_Regulation_GETALL result as a DataTable, or null on failure.
		/// </summary>
		public DataTable GetAll()
		{
			if (!bolIsExistIData) objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("GEN_Regulation_GETALL");
				return objIData.ExecStoreToDataTable();
			}
			catch(Exception ex)
			{
				if (!bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi lấy thông tin GEN_Regulation", ex);
				objErrorException = ex;
				return null;
			}
			finally
			{
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}

		/// <summary>
		/// The params array goes to AddParameter unchanged, so its layout must match what IData
		/// expects for GEN_Regulation_SEARCH.
		/// </summary>
		public DataTable Search(params  object[] pars)
		{
			if (!bolIsExistIData) objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("GEN_Regulation_SEARCH");
				objIData.AddParameter(pars);
				return objIData.ExecStoreToDataTable();
			}
			catch(Exception ex)
			{
				if (!bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi tìm thông tin GEN_Regulation", ex);
				objErrorException = ex;
				return null;
			}
			finally
			{
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}

		/// <summary>
		/// Sends the caller-set RegulationID as the key, plus the audit user; CreatedDate is not
		/// sent. Returns true whenever ExecNonQuery does not throw, whatever the row count.
		/// </summary>
		public bool Add()
		{
			if (!bolIsExistIData) objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("GEN_Regulation_ADD");
				objIData.AddParameter(GEN_Regulation.P_RegulationID, strRegulationID);
				objIData.AddParameter(GEN_Regulation.P_RegulationName, strRegulationName);
				objIData.AddParameter(GEN_Regulation.P_Description, strDescription);
				objIData.AddParameter(GEN_Regulation.P_IsDefault, bolIsDefault);
				objIData.AddParameter(GEN_Regulation.P_IsActived, bolIsActived);
				objIData.AddParameter(GEN_Regulation.P_CreatedUser, strCreatedUser);
				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception ex)
			{
				if (!bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin GEN_Regulation", ex);
				objErrorException = ex;
				return false;
			}
			finally
			{
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}

		/// <summary>
		/// Finds the row by RegulationID and sends UpdatedUser but not UpdatedDate; true means only
		/// that no exception was raised.
		/// </summary>
		public bool Update()
		{		
			if (!bolIsExistIData) objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("GEN_Regulation_EDIT");
				objIData.AddParameter(GEN_Regulation.P_RegulationID, strRegulationID);
				objIData.AddParameter(GEN_Regulation.P_RegulationName, strRegulationName);
				objIData.AddParameter(GEN_Regulation.P_Description, strDescription);
				objIData.AddParameter(GEN_Regulation.P_IsDefault, bolIsDefault);
				objIData.AddParameter(GEN_Regulation.P_IsActived, bolIsActived);
				objIData.AddParameter(GEN_Regulation.P_UpdatedUser, strUpdatedUser);
				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception ex)
			{
				if (!bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin GEN_Regulation", ex);
				objErrorException = ex;
				return false;
			}
			finally
			{
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}


		/// <summary>
		/// Deletes by the current RegulationID; as with Add, true means no exception, even if no
		/// row matched.
		/// </summary>
		public bool Delete()
		{
			if (!bolIsExistIData) objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("GEN_Regulation_DELETE");
				objIData.AddParameter(GEN_Regulation.P_RegulationID, strRegulationID);
				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception ex)
			{
				if (!bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin GEN_Regulation", ex);
				objErrorException = ex;
				return false;
			}
			finally
			{
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}

		/// <summary>
		/// Works on a fresh instance, so this object's own RegulationID and fields stay unchanged;
		/// it shares this object's IData only while one is open.
		/// </summary>
		public bool Delete(String strRegulationID)
		{
			try
			{
				GEN_Regulation objGEN_Regulation = new GEN_Regulation();
				if (bolIsExistIData) objGEN_Regulation.IDB = objIData;
				objGEN_Regulation.RegulationID = strRegulationID;
				return objGEN_Regulation.Delete();
			}
			catch (Exception ex)
			{
				if (!bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin GEN_Regulation", ex);
				objErrorException = ex;
				return false;
			}
		}


		/// <summary>
		/// Opens a connection and transaction on a new IData and marks it shared, so later Get,
		/// Add, Update and Delete calls run inside it until CommitTransaction or
		/// RollBackTransaction. On failure the flag keeps its old value, and the exception is
		/// stored without a SystemError.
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
		/// Must follow a successful BeginTransaction or an IDB assignment; after the disconnect,
		/// clearing the flag returns later calls to per-call connections.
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
	}
}
