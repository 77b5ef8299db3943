/*
 * HRS_Reward holds one reward record and moves it between the database and the program. Parse
 * fills the fields from a data reader or DataRow, and Get, Add, Update, Delete, GetAll and Search
 * run the matching stored procedures through an IData object. Two fields, objIData and
 * bolIsExistIData, decide which connection each data method uses. With no outside connection, a
 * method opens its own and disconnects in finally. After IDB is set or BeginTransaction succeeds,
 * methods reuse that connection, and a failure rolls the transaction back. The data methods log
 * errors through SystemError, keep the exception in ErrorException and return false or null.
 */
using System;
using System.Linq;
using System.Data;
using JalvoZo;

namespace TalmeMex
{
	/// <summary>
	/// DTOHRS_Reward information
	/// </summary>
	public class HRS_Reward
	{
		#region Parameter name of table [HRS_Reward]
	
		/// <summary>
		/// Stored-procedure parameter names. Each is passed to AddParameter with its matching
		/// field, and Get, Add, Update and Delete each send a different subset of them.
		/// </summary>
		public const string P_RewardID				= "@RewardID";
		public const string P_EmployeeID				= "@EmployeeID";
		public const string P_RequestUser				= "@RequestUser";
		public const string P_RequestDate				= "@RequestDate";
		public const string P_RewardFormID				= "@RewardFormID";
		public const string P_RewardTitleID				= "@RewardTitleID";
		public const string P_RewardMoney				= "@RewardMoney";
		public const string P_RewardContent				= "@RewardContent";
		public const string P_DecidedNo				= "@DecidedNo";
		public const string P_DecidedDate				= "@DecidedDate";
		public const string P_DecidedUser				= "@DecidedUser";
		public const string P_EffectDate				= "@EffectDate";
		public const string P_IsSigned				= "@IsSigned";
		public const string P_Description				= "@Description";
		public const string P_CreatedDate				= "@CreatedDate";
		public const string P_CreatedUser				= "@CreatedUser";
		public const string P_UpdatedDate				= "@UpdatedDate";
		public const string P_UpdatedUser				= "@UpdatedUser";
		public const string P_IsDeleted				= "@IsDeleted";
		public const string P_DeletedDate				= "@DeletedDate";
		public const string P_DeletedUser				= "@DeletedUser";
		public const string P_UnitRewarID				= "@UnitRewarID";
		public const string P_DecidedDepartmentName				= "@DecidedDepartmentName";
		public const string P_DecidedFullName				= "@DecidedFullName";

		
		#endregion
		
		#region Column name of table [HRS_Reward]
	
		/// <summary>
		/// Column names that both Parse overloads read. The DataRow overload indexes the row by
		/// each name, so a row missing any one of these 24 columns throws inside the try and that
		/// Parse returns false.
		/// </summary>
		public const string C_RewardID				= "RewardID";
		public const string C_EmployeeID				= "EmployeeID";
		public const string C_RequestUser				= "RequestUser";
		public const string C_RequestDate				= "RequestDate";
		public const string C_RewardFormID				= "RewardFormID";
		public const string C_RewardTitleID				= "RewardTitleID";
		public const string C_RewardMoney				= "RewardMoney";
		public const string C_RewardContent				= "RewardContent";
		public const string C_DecidedNo				= "DecidedNo";
		public const string C_DecidedDate				= "DecidedDate";
		public const string C_DecidedUser				= "DecidedUser";
		public const string C_EffectDate				= "EffectDate";
		public const string C_IsSigned				= "IsSigned";
		public const string C_Description				= "Description";
		public const string C_CreatedDate				= "CreatedDate";
		public const string C_CreatedUser				= "CreatedUser";
		public const string C_UpdatedDate				= "UpdatedDate";
		public const string C_UpdatedUser				= "UpdatedUser";
		public const string C_IsDeleted				= "IsDeleted";
		public const string C_DeletedDate				= "DeletedDate";
		public const string C_DeletedUser				= "DeletedUser";
		public const string C_UnitRewarID				= "UnitRewarID";
		public const string C_DecidedDepartmentName				= "DecidedDepartmentName";
		public const string C_DecidedFullName				= "DecidedFullName";
	
		
		#endregion
		
		#region Private Members
		
		/// <summary>
		/// Nullable backing fields start as null. Parse only assigns a field when its column is
		/// present and not DBNull, so parsing into a reused object keeps older values for absent or
		/// null columns.
		/// </summary>
		private  long? lngRewardID = null;
		private  long? lngEmployeeID = null;
		private  long? lngRequestUser = null;
		private  DateTime? dtmRequestDate = null;
		private  string strRewardFormID = null;
		private  int? intRewardTitleID = null;
		private  int? intRewardMoney = null;
		private  string strRewardContent = null;
		private  string strDecidedNo = null;
		private  DateTime? dtmDecidedDate = null;
		private  long? lngDecidedUser = null;
		private  DateTime? dtmEffectDate = null;
		/// <summary>
		/// The two bool fields cannot hold null, so a DBNull IsSigned or IsDeleted column leaves
		/// them at false or at whatever they held before.
		/// </summary>
		private  bool bolIsSigned = false;
		private  string strDescription = null;
		private  DateTime? dtmCreatedDate = null;
		private  string strCreatedUser = null;
		private  DateTime? dtmUpdatedDate = null;
		private  string strUpdatedUser = null;
		private  bool bolIsDeleted = false;
		private  DateTime? dtmDeletedDate = null;
		private  string strDeletedUser = null;
		private  int? intUnitRewarID = null;
		private  string strDecidedDepartmentName = null;
		private  string strDecidedFullName = null;

		
		/// <summary>
		/// Connection shared by all data methods. The flag below is true only while the connection
		/// is supplied from outside, through IDB or BeginTransaction. While it is true, methods
		/// neither create nor disconnect the connection, and they roll it back when they fail.
		/// </summary>
		private IData objIData = null;
		private bool bolIsExistIData = false;
		
		/// <summary>
		/// Holds the exception from the last failing method. Nothing here clears it on success, so
		/// a stale value can remain; check the return value before reading it.
		/// </summary>
		private Exception objErrorException = null;
		
		#endregion
		
		#region Public Properties
		
		/// <summary>
		/// The record properties read and write their fields directly with no checks. RewardID is
		/// the key sent by Get, Update and Delete, and Add overwrites it with the new id.
		/// </summary>
		public long? RewardID
		{
			get { return lngRewardID; }
			set { lngRewardID = value; }
		}

		public long? EmployeeID
		{
			get { return lngEmployeeID; }
			set { lngEmployeeID = value; }
		}

		public long? RequestUser
		{
			get { return lngRequestUser; }
			set { lngRequestUser = value; }
		}

		public DateTime? RequestDate
		{
			get { return dtmRequestDate; }
			set { dtmRequestDate = value; }
		}

		public string RewardFormID
		{
			get { return strRewardFormID; }
			set { strRewardFormID = value; }
		}

		public int? RewardTitleID
		{
			get { return intRewardTitleID; }
			set { intRewardTitleID = value; }
		}

		public int? RewardMoney
		{
			get { return intRewardMoney; }
			set { intRewardMoney = value; }
		}

		public string RewardContent
		{
			get { return strRewardContent; }
			set { strRewardContent = value; }
		}

		public string DecidedNo
		{
			get { return strDecidedNo; }
			set { strDecidedNo = value; }
		}

		public DateTime? DecidedDate
		{
			get { return dtmDecidedDate; }
			set { dtmDecidedDate = value; }
		}

		public long? DecidedUser
		{
			get { return lngDecidedUser; }
			set { lngDecidedUser = value; }
		}

		public DateTime? EffectDate
		{
			get { return dtmEffectDate; }
			set { dtmEffectDate = value; }
		}

		public bool IsSigned
		{
			get { return bolIsSigned; }
			set { bolIsSigned = value; }
		}

		public string Description
		{
			get { return strDescription; }
			set { strDescription = value; }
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

		public bool IsDeleted
		{
			get { return bolIsDeleted; }
			set { bolIsDeleted = value; }
		}

		public DateTime? DeletedDate
		{
			get { return dtmDeletedDate; }
			set { dtmDeletedDate = value; }
		}

		public string DeletedUser
		{
			get { return strDeletedUser; }
			set { strDeletedUser = value; }
		}

		public int? UnitRewarID
		{
			get { return intUnitRewarID; }
			set { intUnitRewarID = value; }
		}

		public string DecidedDepartmentName
		{
			get { return strDecidedDepartmentName; }
			set { strDecidedDepartmentName = value; }
		}

		public string DecidedFullName
		{
			get { return strDecidedFullName; }
			set { strDecidedFullName = value; }
		}

		
		/// <summary>
		/// Open Connection
		/// </summary>
		public IData IDB
		{
			get { return objIData; }
			// Setting a non-null connection makes later calls reuse it and roll it back on
			// failure. Setting null sends them back to opening and closing their own connection
			// per call.
			set 
			{
				objIData = value;
				bolIsExistIData = (value!=null);
			}
		}
		
		/// <summary>
		/// Error exception
		/// </summary>
		public Exception ErrorException
		{
			// Callers may reset this to null before a call, because the class only sets it on
			// failure.
			get { return objErrorException; }
			set { objErrorException = value; }
		}

		
		#endregion

		#region Public Functions
		
		/// <summary>
		/// Parse data from data reader
		/// </summary>
		/// <param name="reader">System.Data.IDataReader</param>
		/// <returns>Returns true/false</returns>
		public bool Parse(IDataReader reader)
		{
			// Walks the reader's fields and matches each field name to the known column names. The
			// comparison upper-cases both sides, so "rewardid" and "RewardID" both match
			// C_RewardID. A reader holding only some columns fills just those fields.
			try
			{
				// Each field name is tested against all 24 columns in turn. A field that matches
				// none is skipped, and the value is then fetched from the reader by column name,
				// not by the loop index.
				for (int iLoop = 0; iLoop < reader.FieldCount; iLoop++)
				{
					if (reader.GetName(iLoop).ToUpper().Equals(HRS_Reward.C_RewardID.ToUpper()) 
						&& !Convert.IsDBNull(reader[HRS_Reward.C_RewardID]))
						lngRewardID = Convert.ToInt64(reader[HRS_Reward.C_RewardID]);
				
					if (reader.GetName(iLoop).ToUpper().Equals(HRS_Reward.C_EmployeeID.ToUpper()) 
						&& !Convert.IsDBNull(reader[HRS_Reward.C_EmployeeID]))
						lngEmployeeID = Convert.ToInt64(reader[HRS_Reward.C_EmployeeID]);
				
					if (reader.GetName(iLoop).ToUpper().Equals(HRS_Reward.C_RequestUser.ToUpper()) 
						&& !Convert.IsDBNull(reader[HRS_Reward.C_RequestUser]))
						lngRequestUser = Convert.ToInt64(reader[HRS_Reward.C_RequestUser]);
				
					if (reader.GetName(iLoop).ToUpper().Equals(HRS_Reward.C_RequestDate.ToUpper()) 
						&& !Convert.IsDBNull(reader[HRS_Reward.C_RequestDate]))
						dtmRequestDate = Convert.ToDateTime(reader[HRS_Reward.C_RequestDate]);
				
					if (reader.GetName(iLoop).ToUpper().Equals(HRS_Reward.C_RewardFormID.ToUpper()) 
						&& !Convert.IsDBNull(reader[HRS_Reward.C_RewardFormID]))
						strRewardFormID = Convert.ToString(reader[HRS_Reward.C_RewardFormID]);
				
					if (reader.GetName(iLoop).ToUpper().Equals(HRS_Reward.C_RewardTitleID.ToUpper()) 
						&& !Convert.IsDBNull(reader[HRS_Reward.C_RewardTitleID]))
						intRewardTitleID = Convert.ToInt32(reader[HRS_Reward.C_RewardTitleID]);
				
					if (reader.GetName(iLoop).ToUpper().Equals(HRS_Reward.C_RewardMoney.ToUpper()) 
						&& !Convert.IsDBNull(reader[HRS_Reward.C_RewardMoney]))
						intRewardMoney = Convert.ToInt32(reader[HRS_Reward.C_RewardMoney]);
				
					if (reader.GetName(iLoop).ToUpper().Equals(HRS_Reward.C_RewardContent.ToUpper()) 
						&& !Convert.IsDBNull(reader[HRS_Reward.C_RewardContent]))
						strRewardContent = Convert.ToString(reader[HRS_Reward.C_RewardContent]);
				
					if (reader.GetName(iLoop).ToUpper().Equals(HRS_Reward.C_DecidedNo.ToUpper()) 
						&& !Convert.IsDBNull(reader[HRS_Reward.C_DecidedNo]))
						strDecidedNo = Convert.ToString(reader[HRS_Reward.C_DecidedNo]);
				
					if (reader.GetName(iLoop).ToUpper().Equals(HRS_Reward.C_DecidedDate.ToUpper()) 
						&& !Convert.IsDBNull(reader[HRS_Reward.C_DecidedDate]))
						dtmDecidedDate = Convert.ToDateTime(reader[HRS_Reward.C_DecidedDate]);
				
					if (reader.GetName(iLoop).ToUpper().Equals(HRS_Reward.C_DecidedUser.ToUpper()) 
						&& !Convert.IsDBNull(reader[HRS_Reward.C_DecidedUser]))
						lngDecidedUser = Convert.ToInt64(reader[HRS_Reward.C_DecidedUser]);
				
					if (reader.GetName(iLoop).ToUpper().Equals(HRS_Reward.C_EffectDate.ToUpper()) 
						&& !Convert.IsDBNull(reader[HRS_Reward.C_EffectDate]))
						dtmEffectDate = Convert.ToDateTime(reader[HRS_Reward.C_EffectDate]);
				
					if (reader.GetName(iLoop).ToUpper().Equals(HRS_Reward.C_IsSigned.ToUpper()) 
						&& !Convert.IsDBNull(reader[HRS_Reward.C_IsSigned]))
						bolIsSigned = Convert.ToBoolean(reader[HRS_Reward.C_IsSigned]);
				
					if (reader.GetName(iLoop).ToUpper().Equals(HRS_Reward.C_Description.ToUpper()) 
						&& !Convert.IsDBNull(reader[HRS_Reward.C_Description]))
						strDescription = Convert.ToString(reader[HRS_Reward.C_Description]);
				
					if (reader.GetName(iLoop).ToUpper().Equals(HRS_Reward.C_CreatedDate.ToUpper()) 
						&& !Convert.IsDBNull(reader[HRS_Reward.C_CreatedDate]))
						dtmCreatedDate = Convert.ToDateTime(reader[HRS_Reward.C_CreatedDate]);
				
					if (reader.GetName(iLoop).ToUpper().Equals(HRS_Reward.C_CreatedUser.ToUpper()) 
						&& !Convert.IsDBNull(reader[HRS_Reward.C_CreatedUser]))
						strCreatedUser = Convert.ToString(reader[HRS_Reward.C_CreatedUser]);
				
					if (reader.GetName(iLoop).ToUpper().Equals(HRS_Reward.C_UpdatedDate.ToUpper()) 
						&& !Convert.IsDBNull(reader[HRS_Reward.C_UpdatedDate]))
						dtmUpdatedDate = Convert.ToDateTime(reader[HRS_Reward.C_UpdatedDate]);
				
					if (reader.GetName(iLoop).ToUpper().Equals(HRS_Reward.C_UpdatedUser.ToUpper()) 
						&& !Convert.IsDBNull(reader[HRS_Reward.C_UpdatedUser]))
						strUpdatedUser = Convert.ToString(reader[HRS_Reward.C_UpdatedUser]);
				
					if (reader.GetName(iLoop).ToUpper().Equals(HRS_Reward.C_IsDeleted.ToUpper()) 
						&& !Convert.IsDBNull(reader[HRS_Reward.C_IsDeleted]))
						bolIsDeleted = Convert.ToBoolean(reader[HRS_Reward.C_IsDeleted]);
				
					if (reader.GetName(iLoop).ToUpper().Equals(HRS_Reward.C_DeletedDate.ToUpper()) 
						&& !Convert.IsDBNull(reader[HRS_Reward.C_DeletedDate]))
						dtmDeletedDate = Convert.ToDateTime(reader[HRS_Reward.C_DeletedDate]);
				
					if (reader.GetName(iLoop).ToUpper().Equals(HRS_Reward.C_DeletedUser.ToUpper()) 
						&& !Convert.IsDBNull(reader[HRS_Reward.C_DeletedUser]))
						strDeletedUser = Convert.ToString(reader[HRS_Reward.C_DeletedUser]);
				
					if (reader.GetName(iLoop).ToUpper().Equals(HRS_Reward.C_UnitRewarID.ToUpper()) 
						&& !Convert.IsDBNull(reader[HRS_Reward.C_UnitRewarID]))
						intUnitRewarID = Convert.ToInt32(reader[HRS_Reward.C_UnitRewarID]);
				
					if (reader.GetName(iLoop).ToUpper().Equals(HRS_Reward.C_DecidedDepartmentName.ToUpper()) 
						&& !Convert.IsDBNull(reader[HRS_Reward.C_DecidedDepartmentName]))
						strDecidedDepartmentName = Convert.ToString(reader[HRS_Reward.C_DecidedDepartmentName]);
				
					if (reader.GetName(iLoop).ToUpper().Equals(HRS_Reward.C_DecidedFullName.ToUpper()) 
						&& !Convert.IsDBNull(reader[HRS_Reward.C_DecidedFullName]))
						strDecidedFullName = Convert.ToString(reader[HRS_Reward.C_DecidedFullName]);
				
				}
				
				// Returns true even when no field matched, so success does not mean any value was
				// loaded.
				return true;
			}
			catch(Exception objEx)
			{
				// A conversion failure ends the loop at that field, so fields matched earlier keep
				// their new values while later ones keep their old values.
				new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong HRS_Reward", objEx);
				objErrorException = objEx;
				
				return false;
			}
		}


		/// <summary>
		/// Parse data from DataRow object
		/// </summary>
		/// <param name="drw">DataRow</param>
		/// <returns>Returns true/false</returns>
		public bool Parse(DataRow drw)
		{
			// Reads every column by name in a fixed order. If one conversion throws, the fields
			// assigned before it keep their new values and the rest stay unchanged.
			try
			{
				if (!Convert.IsDBNull(drw[HRS_Reward.C_RewardID]))
					lngRewardID = Convert.ToInt64(drw[HRS_Reward.C_RewardID]);

				if (!Convert.IsDBNull(drw[HRS_Reward.C_EmployeeID]))
					lngEmployeeID = Convert.ToInt64(drw[HRS_Reward.C_EmployeeID]);

				if (!Convert.IsDBNull(drw[HRS_Reward.C_RequestUser]))
					lngRequestUser = Convert.ToInt64(drw[HRS_Reward.C_RequestUser]);

				if (!Convert.IsDBNull(drw[HRS_Reward.C_RequestDate]))
					dtmRequestDate = Convert.ToDateTime(drw[HRS_Reward.C_RequestDate]);

				if (!Convert.IsDBNull(drw[HRS_Reward.C_RewardFormID]))
					strRewardFormID = Convert.ToString(drw[HRS_Reward.C_RewardFormID]);

				if (!Convert.IsDBNull(drw[HRS_Reward.C_RewardTitleID]))
					intRewardTitleID = Convert.ToInt32(drw[HRS_Reward.C_RewardTitleID]);

				if (!Convert.IsDBNull(drw[HRS_Reward.C_RewardMoney]))
					intRewardMoney = Convert.ToInt32(drw[HRS_Reward.C_RewardMoney]);

				if (!Convert.IsDBNull(drw[HRS_Reward.C_RewardContent]))
					strRewardContent = Convert.ToString(drw[HRS_Reward.C_RewardContent]);

				if (!Convert.IsDBNull(drw[HRS_Reward.C_DecidedNo]))
					strDecidedNo = Convert.ToString(drw[HRS_Reward.C_DecidedNo]);

				if (!Convert.IsDBNull(drw[HRS_Reward.C_DecidedDate]))
					dtmDecidedDate = Convert.ToDateTime(drw[HRS_Reward.C_DecidedDate]);

				if (!Convert.IsDBNull(drw[HRS_Reward.C_DecidedUser]))
					lngDecidedUser = Convert.ToInt64(drw[HRS_Reward.C_DecidedUser]);

				if (!Convert.IsDBNull(drw[HRS_Reward.C_EffectDate]))
					dtmEffectDate = Convert.ToDateTime(drw[HRS_Reward.C_EffectDate]);

				if (!Convert.IsDBNull(drw[HRS_Reward.C_IsSigned]))
					bolIsSigned = Convert.ToBoolean(drw[HRS_Reward.C_IsSigned]);

				if (!Convert.IsDBNull(drw[HRS_Reward.C_Description]))
					strDescription = Convert.ToString(drw[HRS_Reward.C_Description]);

				if (!Convert.IsDBNull(drw[HRS_Reward.C_CreatedDate]))
					dtmCreatedDate = Convert.ToDateTime(drw[HRS_Reward.C_CreatedDate]);

				if (!Convert.IsDBNull(drw[HRS_Reward.C_CreatedUser]))
					strCreatedUser = Convert.ToString(drw[HRS_Reward.C_CreatedUser]);

				if (!Convert.IsDBNull(drw[HRS_Reward.C_UpdatedDate]))
					dtmUpdatedDate = Convert.ToDateTime(drw[HRS_Reward.C_UpdatedDate]);

				if (!Convert.IsDBNull(drw[HRS_Reward.C_UpdatedUser]))
					strUpdatedUser = Convert.ToString(drw[HRS_Reward.C_UpdatedUser]);

				if (!Convert.IsDBNull(drw[HRS_Reward.C_IsDeleted]))
					bolIsDeleted = Convert.ToBoolean(drw[HRS_Reward.C_IsDeleted]);

				if (!Convert.IsDBNull(drw[HRS_Reward.C_DeletedDate]))
					dtmDeletedDate = Convert.ToDateTime(drw[HRS_Reward.C_DeletedDate]);

				if (!Convert.IsDBNull(drw[HRS_Reward.C_DeletedUser]))
					strDeletedUser = Convert.ToString(drw[HRS_Reward.C_DeletedUser]);

				if (!Convert.IsDBNull(drw[HRS_Reward.C_UnitRewarID]))
					intUnitRewarID = Convert.ToInt32(drw[HRS_Reward.C_UnitRewarID]);

				if (!Convert.IsDBNull(drw[HRS_Reward.C_DecidedDepartmentName]))
					strDecidedDepartmentName = Convert.ToString(drw[HRS_Reward.C_DecidedDepartmentName]);

				if (!Convert.IsDBNull(drw[HRS_Reward.C_DecidedFullName]))
					strDecidedFullName = Convert.ToString(drw[HRS_Reward.C_DecidedFullName]);

				return true;
			}
			catch (Exception objEx)
			{
				new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong HRS_Reward", objEx);
				objErrorException = objEx;
				return false;
			}
		}
	

		/// <summary>
		/// Get HRS_Reward information
		/// </summary>
		/// <returns>Return true/false</returns>
		public bool Get()
		{
			// Loads the record whose key is in lngRewardID by running HRS_Reward_GET. Only the
			// first returned row is parsed. The method returns true only when a row exists and
			// Parse succeeds.
			IDataReader reader;
			// With no outside connection, a fresh one is created here and the finally block
			// disconnects it.
			if (!bolIsExistIData)
			
				objIData =  JalvoZo.Data.CreateData();
			
			try
			{
			objIData.CreateNewStoredProcedure("HRS_Reward_GET");
					
						objIData.AddParameter(P_RewardID, lngRewardID);
				
				reader = objIData.ExecStoreToDataReader();
				// When no row comes back, the method returns false without setting ErrorException.
				// A missing record can therefore be told apart from an error only by that field.
				if (reader.Read())
				{
					// If Parse fails, control falls through to close the reader and return false.
					// ErrorException has already been set by Parse.
					if (Parse(reader))
					{
						reader.Close();
						return true;
					}
				}
				reader.Close();
				return false;
			}
			catch (Exception objEx)
			{
				// Inside a transaction, any failure rolls back and disconnects the shared
				// connection and clears the flag, which ends the transaction for every later call
				// on this object.
				if (bolIsExistIData) 
					RollBackTransaction();
				
				new SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin HRS_Reward", objEx);
				objErrorException = objEx;
				return false;
			}
			finally
			{
				if (!bolIsExistIData) 
					 objIData.Disconnect();
			}
		}


		/// <summary>
		/// Get HRS_Reward
		/// </summary>
		/// <param name="lngRewardID">Reward id</param>
		/// <returns>Return HRS_Reward object or null</returns>
		public HRS_Reward Get(long? lngRewardID)
		{
			// Loads into a new object and leaves this object's record fields unchanged. The new
			// object borrows this object's connection when one is held, so the lookup joins the
			// same transaction.
			HRS_Reward obj = new HRS_Reward();
			if (bolIsExistIData)
				obj.IDB = objIData;
			obj.RewardID = lngRewardID;
			if (obj.Get())
				return obj;
			else
			{
				// On failure, returns null and copies the inner error here. A record that is not
				// found also gives null, and in that case the copied error may be null.
				objErrorException = obj.ErrorException;
				// If the inner Get rolled back the borrowed transaction, the inner flag is now
				// false. This object clears its own flag to match, because the shared connection
				// has been disconnected.
				if (!obj.bolIsExistIData) bolIsExistIData = false;
				return null;
			}
		}


		/// <summary>
		/// Execute a stored procedure without result
		/// </summary>
		/// <returns>Return true/false</returns>
		public bool ExecNonQuery(string storeName, params object[] pars)
		{
			// Runs any stored procedure by name and discards its results. The pars array goes to
			// AddParameter in a single call, and its layout is whatever IData expects. Returns
			// true whenever no exception is thrown.
			if (!bolIsExistIData)
				objIData = JalvoZo.Data.CreateData();
			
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
					RollBackTransaction();
				
				new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong HRS_Reward", objEx);
				objErrorException = objEx;
				return false;
			}
			finally
			{
				if (!bolIsExistIData)
					objIData.Disconnect();
			}
		}
		
		
		/// <summary>
		/// Execute a stored procedure into a DataTable
		/// </summary>
		/// <returns>Return DataTable object</returns>
		public DataTable GetDataTable(string storeName, params object[] pars)
		{
			// Like ExecNonQuery, but returns the procedure's result as a DataTable, or null on
			// failure. Callers must check for null before use.
			if (!bolIsExistIData)
				objIData = JalvoZo.Data.CreateData();
			
			try
			{
				objIData.CreateNewStoredProcedure(storeName);
				objIData.AddParameter(pars);
				return objIData.ExecStoreToDataTable();
			}
			catch (Exception objEx)
			{
				if (bolIsExistIData) 
					RollBackTransaction();
				
				new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong HRS_Reward", objEx);
				objErrorException = objEx;
				return null;
			}
			finally
			{
				if (!bolIsExistIData)
					objIData.Disconnect();
			}
		}

		
		/// <summary>
		/// Get all data from HRS_Reward
		/// </summary>
		/// <returns>Return DataTable object</returns>
		public DataTable GetAll()
		{	
			// Calls HRS_Reward_GETALL with no parameters and returns the full result, or null on
			// error.
			return GetDataTable("HRS_Reward_GETALL");
		}
		
		
		/// <summary>
		/// Search data from HRS_Reward
		/// </summary>
		/// <returns>Return DataTable object</returns>
		public DataTable Search(params object[] pars)
		{	
			// Forwards the caller's parameters unchanged to HRS_Reward_SEARCH, so their order and
			// meaning must match that procedure.
			return GetDataTable("HRS_Reward_SEARCH", pars);
		}

		
		/// <summary>
		/// Add HRS_Reward information
		/// </summary>
		/// <returns>Return true/false</returns>
		public bool Add()
		{
			// Inserts the current field values through HRS_Reward_ADD with 17 parameters. RewardID
			// is not sent. The procedure's scalar result is read as a string and converted to the
			// new key, so "42" sets RewardID to 42.
			if (!bolIsExistIData)
				objIData = JalvoZo.Data.CreateData();
			
			try
			{
				objIData.CreateNewStoredProcedure("HRS_Reward_ADD");
					
				objIData.AddParameter(P_EmployeeID, lngEmployeeID);
				objIData.AddParameter(P_RequestUser, lngRequestUser);
				objIData.AddParameter(P_RequestDate, dtmRequestDate);
				objIData.AddParameter(P_RewardFormID, strRewardFormID);
				objIData.AddParameter(P_RewardTitleID, intRewardTitleID);
				objIData.AddParameter(P_RewardMoney, intRewardMoney);
				objIData.AddParameter(P_RewardContent, strRewardContent);
				objIData.AddParameter(P_DecidedNo, strDecidedNo);
				objIData.AddParameter(P_DecidedDate, dtmDecidedDate);
				objIData.AddParameter(P_DecidedUser, lngDecidedUser);
				objIData.AddParameter(P_EffectDate, dtmEffectDate);
				objIData.AddParameter(P_IsSigned, bolIsSigned);
				objIData.AddParameter(P_Description, strDescription);
				objIData.AddParameter(P_CreatedUser, strCreatedUser);
				objIData.AddParameter(P_UnitRewarID, intUnitRewarID);
				objIData.AddParameter(P_DecidedDepartmentName, strDecidedDepartmentName);
				objIData.AddParameter(P_DecidedFullName, strDecidedFullName);

					
				// The key is stored only after the procedure returns. If the conversion throws,
				// the method returns false and RewardID keeps its previous value.
				lngRewardID = Convert.ToInt64(objIData.ExecStoreToString());
				return true;
			}
			catch (Exception objEx)
			{
				if (bolIsExistIData) 
					RollBackTransaction();
				
				new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin HRS_Reward", objEx);
				objErrorException = objEx;
				return false;
			}
			finally
			{
				if (!bolIsExistIData) 
					 objIData.Disconnect();
			}	

		}


		/// <summary>
		/// Update HRS_Reward information
		/// </summary>
		/// <returns>Return true/false</returns>
		public bool Update()
		{	
			
			// Writes the fields back through HRS_Reward_EDIT with 18 parameters, using RewardID as
			// the key. The object must already hold a key, for example from Get or Add, and
			// UpdatedUser should be set before the call.
			if (!bolIsExistIData)
				objIData  = JalvoZo.Data.CreateData();
			
			try
			{
				objIData.CreateNewStoredProcedure("HRS_Reward_EDIT");
					
				objIData.AddParameter(P_RewardID, lngRewardID);
				objIData.AddParameter(P_EmployeeID, lngEmployeeID);
				objIData.AddParameter(P_RequestUser, lngRequestUser);
				objIData.AddParameter(P_RequestDate, dtmRequestDate);
				objIData.AddParameter(P_RewardFormID, strRewardFormID);
				objIData.AddParameter(P_RewardTitleID, intRewardTitleID);
				objIData.AddParameter(P_RewardMoney, intRewardMoney);
				objIData.AddParameter(P_RewardContent, strRewardContent);
				objIData.AddParameter(P_DecidedNo, strDecidedNo);
				objIData.AddParameter(P_DecidedDate, dtmDecidedDate);
				objIData.AddParameter(P_DecidedUser, lngDecidedUser);
				objIData.AddParameter(P_EffectDate, dtmEffectDate);
				objIData.AddParameter(P_IsSigned, bolIsSigned);
				objIData.AddParameter(P_Description, strDescription);
				objIData.AddParameter(P_UpdatedUser, strUpdatedUser);
				objIData.AddParameter(P_UnitRewarID, intUnitRewarID);
				objIData.AddParameter(P_DecidedDepartmentName, strDecidedDepartmentName);
				objIData.AddParameter(P_DecidedFullName, strDecidedFullName);

					
				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception  ex)
			{
				if (bolIsExistIData) 
					RollBackTransaction();
				
				new SystemError(SystemConfig.ConnectionString,"Lỗi cập nhật thông tin HRS_Reward" , ex);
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
		/// Delete HRS_Reward information
		/// </summary>
		/// <returns>Return true/false</returns>
		public bool Delete()
		{	
			// Sends only RewardID and DeletedUser to HRS_Reward_DELETE. What happens to the row is
			// decided by that procedure.
			if (!bolIsExistIData)
				objIData  = JalvoZo.Data.CreateData();
			
			try
			{
				objIData.CreateNewStoredProcedure("HRS_Reward_DELETE");
					
						objIData.AddParameter(P_RewardID, lngRewardID);
					objIData.AddParameter(P_DeletedUser, strDeletedUser);

					
				objIData.ExecNonQuery();
		 		return true;
			}
			catch (Exception objEx)
			{
				if (bolIsExistIData) 
					RollBackTransaction();
				
				new SystemError(SystemConfig.ConnectionString,"Lỗi xóa thông tin HRS_Reward" , objEx);
				objErrorException = objEx;
				return false;
			}
			finally
			{
				if (!bolIsExistIData) 
					objIData.Disconnect();
			}	
	
 		}

		/// <summary>
		/// Copies both arguments into this object's fields before delegating, so the object keeps
		/// them after the call whatever the result.
		/// </summary>
		public bool Delete(long? lngRewardID, string strDeletedUser)
		{
			this.lngRewardID = lngRewardID;
			this.strDeletedUser = strDeletedUser;
			return Delete();
		}
		
		/// <summary>
		/// Always creates a new connection and replaces any current objIData. The flag is set only
		/// after both Connect and BeginTransaction succeed. A failure here is stored in
		/// ErrorException but not logged through SystemError.
		/// </summary>
		public bool BeginTransaction()
		{
			objIData  = JalvoZo.Data.CreateData();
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
		/// Needs a connection in objIData and throws if there is none. It commits, disconnects and
		/// clears the flag, so later calls open their own connections again. This also disconnects
		/// a connection that was supplied through IDB.
		/// </summary>
		public void  CommitTransaction()
		{
			objIData.CommitTransaction();
			objIData.Disconnect();	
			bolIsExistIData = false;
		}
		
		/// <summary>
		/// Also called from every data method's catch block while a connection is shared. Like
		/// commit, it disconnects and clears the flag, so no further work can join the rolled-back
		/// transaction.
		/// </summary>
		public void  RollBackTransaction()
		{
			objIData.RollBackTransaction();
			objIData.Disconnect();	
			bolIsExistIData = false;
		}
		
		#endregion

		#region Constructors
		/// <summary>
		/// Constructor
		/// </summary>
		public HRS_Reward()
		{ }

		/// <summary>
		/// Constructor
		/// </summary>
		public HRS_Reward(long? lngRewardID)
		{
			// Loads the record at once on a connection of its own, because no connection is set
			// yet. The result of Get is ignored, so callers must check the fields or
			// ErrorException to see whether the load worked.
			this.lngRewardID = lngRewardID;
			this.Get();
		}

		#endregion
	}
}
