/*
 * Maps one row of the SMS_InputVoucherDetailSeri table onto nullable fields, and loads, inserts,
 * updates and deletes that row through named stored procedures on an IData connection. Parse
 * copies a data reader's current row or a DataRow into the fields, and Get, Add, Update and Delete
 * build their procedure parameters from the same fields. Each data method opens its own connection
 * from Data.CreateData and disconnects in its finally block, unless bolIsExistIData is set (by
 * assigning IDB or by BeginTransaction), in which case the connection is shared and stays open
 * until CommitTransaction or RollBackTransaction. On failure a method logs through SystemError,
 * stores the exception in ErrorException and returns false or null; in shared mode it first calls
 * RollBackTransaction, which ends the shared connection.
 */
using System;
using System.Data;
using JalvoZo;

namespace SMSObject
{
	public class SMS_InputVoucherDetailSeri
	{
		#region "Parameters name of table SMS_InputVoucherDetailSeri"
		/// <summary>
		/// Names of the stored-procedure parameters; each pairs with the C_ column constant of the
		/// same suffix.
		/// </summary>
		public const string P_IVDSeriID = "@IVDSeriID";
		public const string P_InputVoucherID = "@InputVoucherID";
		public const string P_ItemID = "@ItemID";
		public const string P_Quantity = "@Quantity";
		public const string P_Seri = "@Seri";
		public const string P_Plot = "@Plot";
		public const string P_ExpiredDate = "@ExpiredDate";
		public const string P_ColorID = "@ColorID";
		public const string P_SizeID = "@SizeID";
		public const string P_MaterialID = "@MaterialID";
		public const string P_ShelfID = "@ShelfID";
		public const string P_Description = "@Description";
		public const string P_CreatedDate = "@CreatedDate";
		public const string P_CreatedUser = "@CreatedUser";
		public const string P_UpdatedDate = "@UpdatedDate";
		public const string P_UpdatedUser = "@UpdatedUser";
		#endregion

		#region "Columns name of table SMS_InputVoucherDetailSeri"
		/// <summary>
		/// Column names that Parse looks for. The reader overload compares them with each result
		/// column after ToUpper on both sides, and the DataRow overload passes them to the row
		/// indexer.
		/// </summary>
		public const string C_IVDSeriID = "IVDSeriID";
		public const string C_InputVoucherID = "InputVoucherID";
		public const string C_ItemID = "ItemID";
		public const string C_Quantity = "Quantity";
		public const string C_Seri = "Seri";
		public const string C_Plot = "Plot";
		public const string C_ExpiredDate = "ExpiredDate";
		public const string C_ColorID = "ColorID";
		public const string C_SizeID = "SizeID";
		public const string C_MaterialID = "MaterialID";
		public const string C_ShelfID = "ShelfID";
		public const string C_Description = "Description";
		public const string C_CreatedDate = "CreatedDate";
		public const string C_CreatedUser = "CreatedUser";
		public const string C_UpdatedDate = "UpdatedDate";
		public const string C_UpdatedUser = "UpdatedUser";
		#endregion

		#region "Properties of class SMS_InputVoucherDetailSeri"

		/// <summary>
		/// Every field starts as null, meaning not set or not loaded. Parse skips DBNull columns
		/// and leaves the field as it was, so reusing one object for a second row can keep values
		/// from the first.
		/// </summary>
		private Nullable<long> lngIVDSeriID = null;
		public Nullable<long> IVDSeriID 
		{
			get {return lngIVDSeriID;}
			set {lngIVDSeriID = value;}
		}	
		
		private Nullable<long> lngInputVoucherID = null;
		public Nullable<long> InputVoucherID 
		{
			get {return lngInputVoucherID;}
			set {lngInputVoucherID = value;}
		}	
		
		private Nullable<long> lngItemID = null;
		public Nullable<long> ItemID 
		{
			get {return lngItemID;}
			set {lngItemID = value;}
		}	
		
		private Nullable<decimal> decQuantity = null;
		public Nullable<decimal> Quantity 
		{
			get {return decQuantity;}
			set {decQuantity = value;}
		}	
		
		private string strSeri = null;
		public string Seri 
		{
			get {return strSeri;}
			set {strSeri = value;}
		}	
		
		private string strPlot = null;
		public string Plot 
		{
			get {return strPlot;}
			set {strPlot = value;}
		}	
		
		private Nullable<DateTime> dtmExpiredDate = null;
		public Nullable<DateTime> ExpiredDate 
		{
			get {return dtmExpiredDate;}
			set {dtmExpiredDate = value;}
		}	
		
		private Nullable<int> intColorID = null;
		public Nullable<int> ColorID 
		{
			get {return intColorID;}
			set {intColorID = value;}
		}	
		
		private Nullable<int> intSizeID = null;
		public Nullable<int> SizeID 
		{
			get {return intSizeID;}
			set {intSizeID = value;}
		}	
		
		private Nullable<int> intMaterialID = null;
		public Nullable<int> MaterialID 
		{
			get {return intMaterialID;}
			set {intMaterialID = value;}
		}	
		
		private Nullable<int> intShelfID = null;
		public Nullable<int> ShelfID 
		{
			get {return intShelfID;}
			set {intShelfID = value;}
		}	
		
		private string strDescription = null;
		public string Description 
		{
			get {return strDescription;}
			set {strDescription = value;}
		}	
		
		private Nullable<DateTime> dtmCreatedDate = null;
		public Nullable<DateTime> CreatedDate 
		{
			get {return dtmCreatedDate;}
			set {dtmCreatedDate = value;}
		}	
		
		private string strCreatedUser = null;
		public string CreatedUser 
		{
			get {return strCreatedUser;}
			set {strCreatedUser = value;}
		}	
		
		private Nullable<DateTime> dtmUpdatedDate = null;
		public Nullable<DateTime> UpdatedDate 
		{
			get {return dtmUpdatedDate;}
			set {dtmUpdatedDate = value;}
		}	
		
		private string strUpdatedUser = null;
		public string UpdatedUser 
		{
			get {return strUpdatedUser;}
			set {strUpdatedUser = value;}
		}	
		
		/// <summary>
		/// Shared-connection state used by every data method. Assigning a non-null IData puts the
		/// object in shared mode: methods reuse that connection and skip Disconnect. Assigning null
		/// returns to one connection per call.
		/// </summary>
		private IData objIData = null;
		private bool bolIsExistIData = false;
		public IData IDB 
		{
			get {return objIData;}
			set 
			{
				objIData = value;
				bolIsExistIData = (value != null);
			}
		}
		
		/// <summary>
		/// Holds the last exception caught by any method. A later successful call does not clear
		/// it, so check the bool or null result before reading it.
		/// </summary>
		private Exception objErrorException = null;
		public Exception ErrorException
		{
			get {return objErrorException;}
			set {objErrorException = value;}
		}
		
		#endregion

		#region "Contrucstors of class SMS_InputVoucherDetailSeri"
		public SMS_InputVoucherDetailSeri()
		{
		}
		/// <summary>
		/// Loads the row at once through Get, but Get's result is discarded. A missing row leaves
		/// every other field null with no error recorded, while a failure is visible only through
		/// ErrorException.
		/// </summary>
		public SMS_InputVoucherDetailSeri(Nullable<long> lngIVDSeriID)
		{
			this.lngIVDSeriID = lngIVDSeriID;
			Get();
		}
		#endregion

		#region "Parse functions of class SMS_InputVoucherDetailSeri"
		/// <summary>
		/// Walks the reader's columns and, for each one, tests its name against all sixteen known
		/// columns, reading a match by name when it is not DBNull. Columns missing from the result
		/// set are simply not visited, so partial selects work. A conversion error lands in the
		/// catch and returns false, but fields assigned before the error keep their new values.
		/// </summary>
		public bool Parse(IDataReader reader)
		{
			try
			{
				for (int i = 0; i < reader.FieldCount; i++)
				{
					// Example: a result column named "ivdseriid" matches, because both sides
					// become "IVDSERIID" before Equals.
					if (reader.GetName(i).ToUpper().Equals(C_IVDSeriID.ToUpper()) && !Convert.IsDBNull(reader[C_IVDSeriID])) lngIVDSeriID = Convert.ToInt64(reader[C_IVDSeriID]);	
					if (reader.GetName(i).ToUpper().Equals(C_InputVoucherID.ToUpper()) && !Convert.IsDBNull(reader[C_InputVoucherID])) lngInputVoucherID = Convert.ToInt64(reader[C_InputVoucherID]);	
					if (reader.GetName(i).ToUpper().Equals(C_ItemID.ToUpper()) && !Convert.IsDBNull(reader[C_ItemID])) lngItemID = Convert.ToInt64(reader[C_ItemID]);	
					if (reader.GetName(i).ToUpper().Equals(C_Quantity.ToUpper()) && !Convert.IsDBNull(reader[C_Quantity])) decQuantity = Convert.ToDecimal(reader[C_Quantity]);	
					if (reader.GetName(i).ToUpper().Equals(C_Seri.ToUpper()) && !Convert.IsDBNull(reader[C_Seri])) strSeri = Convert.ToString(reader[C_Seri]);	
					if (reader.GetName(i).ToUpper().Equals(C_Plot.ToUpper()) && !Convert.IsDBNull(reader[C_Plot])) strPlot = Convert.ToString(reader[C_Plot]);	
					if (reader.GetName(i).ToUpper().Equals(C_ExpiredDate.ToUpper()) && !Convert.IsDBNull(reader[C_ExpiredDate])) dtmExpiredDate = Convert.ToDateTime(reader[C_ExpiredDate]);	
					if (reader.GetName(i).ToUpper().Equals(C_ColorID.ToUpper()) && !Convert.IsDBNull(reader[C_ColorID])) intColorID = Convert.ToInt32(reader[C_ColorID]);	
					if (reader.GetName(i).ToUpper().Equals(C_SizeID.ToUpper()) && !Convert.IsDBNull(reader[C_SizeID])) intSizeID = Convert.ToInt32(reader[C_SizeID]);	
					if (reader.GetName(i).ToUpper().Equals(C_MaterialID.ToUpper()) && !Convert.IsDBNull(reader[C_MaterialID])) intMaterialID = Convert.ToInt32(reader[C_MaterialID]);	
					if (reader.GetName(i).ToUpper().Equals(C_ShelfID.ToUpper()) && !Convert.IsDBNull(reader[C_ShelfID])) intShelfID = Convert.ToInt32(reader[C_ShelfID]);	
					if (reader.GetName(i).ToUpper().Equals(C_Description.ToUpper()) && !Convert.IsDBNull(reader[C_Description])) strDescription = Convert.ToString(reader[C_Description]);	
					if (reader.GetName(i).ToUpper().Equals(C_CreatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedDate])) dtmCreatedDate = Convert.ToDateTime(reader[C_CreatedDate]);	
					if (reader.GetName(i).ToUpper().Equals(C_CreatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedUser])) strCreatedUser = Convert.ToString(reader[C_CreatedUser]);	
					if (reader.GetName(i).ToUpper().Equals(C_UpdatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedDate])) dtmUpdatedDate = Convert.ToDateTime(reader[C_UpdatedDate]);	
					if (reader.GetName(i).ToUpper().Equals(C_UpdatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedUser])) strUpdatedUser = Convert.ToString(reader[C_UpdatedUser]);	
				}
				return true;
			}
			catch(Exception objEx)
			{
				new SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong SMS_InputVoucherDetailSeri", objEx);
				objErrorException = objEx;
				return false;
			}
		}
		/// <summary>
		/// Unlike the reader overload, this indexes all sixteen columns directly, so the row's
		/// table must contain every one. A missing column makes the DataRow indexer throw
		/// ArgumentException, which is caught, logged, and turned into false.
		/// </summary>
		public bool Parse(DataRow drw)
		{
			try
			{
				if (!Convert.IsDBNull(drw[C_IVDSeriID])) lngIVDSeriID = Convert.ToInt64(drw[C_IVDSeriID]);	
				if (!Convert.IsDBNull(drw[C_InputVoucherID])) lngInputVoucherID = Convert.ToInt64(drw[C_InputVoucherID]);	
				if (!Convert.IsDBNull(drw[C_ItemID])) lngItemID = Convert.ToInt64(drw[C_ItemID]);	
				if (!Convert.IsDBNull(drw[C_Quantity])) decQuantity = Convert.ToDecimal(drw[C_Quantity]);	
				if (!Convert.IsDBNull(drw[C_Seri])) strSeri = Convert.ToString(drw[C_Seri]);	
				if (!Convert.IsDBNull(drw[C_Plot])) strPlot = Convert.ToString(drw[C_Plot]);	
				if (!Convert.IsDBNull(drw[C_ExpiredDate])) dtmExpiredDate = Convert.ToDateTime(drw[C_ExpiredDate]);	
				if (!Convert.IsDBNull(drw[C_ColorID])) intColorID = Convert.ToInt32(drw[C_ColorID]);	
				if (!Convert.IsDBNull(drw[C_SizeID])) intSizeID = Convert.ToInt32(drw[C_SizeID]);	
				if (!Convert.IsDBNull(drw[C_MaterialID])) intMaterialID = Convert.ToInt32(drw[C_MaterialID]);	
				if (!Convert.IsDBNull(drw[C_ShelfID])) intShelfID = Convert.ToInt32(drw[C_ShelfID]);	
				if (!Convert.IsDBNull(drw[C_Description])) strDescription = Convert.ToString(drw[C_Description]);	
				if (!Convert.IsDBNull(drw[C_CreatedDate])) dtmCreatedDate = Convert.ToDateTime(drw[C_CreatedDate]);	
				if (!Convert.IsDBNull(drw[C_CreatedUser])) strCreatedUser = Convert.ToString(drw[C_CreatedUser]);	
				if (!Convert.IsDBNull(drw[C_UpdatedDate])) dtmUpdatedDate = Convert.ToDateTime(drw[C_UpdatedDate]);	
				if (!Convert.IsDBNull(drw[C_UpdatedUser])) strUpdatedUser = Convert.ToString(drw[C_UpdatedUser]);	
				return true;
			}
			catch(Exception objEx)
			{
				new SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong SMS_InputVoucherDetailSeri", objEx);
				objErrorException = objEx;
				return false;
			}
		}
		#endregion		// End of "Parse functions of class SMS_InputVoucherDetailSeri"

		#region "Data access methods of class SMS_InputVoucherDetailSeri"
		/// <summary>
		/// Runs SMS_InputVoucherDetailSeri_GET with the current lngIVDSeriID and parses only the
		/// first row returned. It returns false when there is no row, when Parse fails, or when the
		/// call throws. Only the last case sets ErrorException, so a plain not-found leaves it
		/// unchanged.
		/// </summary>
		public bool Get()
		{
			if (!bolIsExistIData) objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("SMS_InputVoucherDetailSeri_GET");
				objIData.AddParameter(P_IVDSeriID, lngIVDSeriID);
				IDataReader reader = objIData.ExecStoreToDataReader();
				// The nested if closes the reader on both the success path and the not-found or
				// parse-failed path before returning.
				if (reader.Read())
					if (Parse(reader))
					{
						reader.Close();
						return true;
					}
				reader.Close();
				return false;
			}
			catch(Exception objEx)
			{
				if (bolIsExistIData) RollBackTransaction();
				new SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi nạp thông tin SMS_InputVoucherDetailSeri", objEx);
				objErrorException = objEx;
				return false;
			}
			finally
			{
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}
		/// <summary>
		/// Builds a fresh instance, hands it this object's shared connection if there is one, and
		/// loads it by key. On failure this returns null and copies the instance's error into this
		/// object.
		/// </summary>
		public SMS_InputVoucherDetailSeri Get(Nullable<long> lngIVDSeriID)
		{
			SMS_InputVoucherDetailSeri objInstance = new SMS_InputVoucherDetailSeri();
			if (bolIsExistIData)
				objInstance.IDB = objIData;
			objInstance.IVDSeriID = lngIVDSeriID;
			if (objInstance.Get())
				return objInstance;
			else
			{
				objErrorException = objInstance.ErrorException;
				// When the instance's Get failed in shared mode, its RollBackTransaction already
				// disconnected the shared connection and cleared its flag. Clearing this object's
				// flag too keeps the two in step. A plain not-found leaves both flags untouched.
				if (!objInstance.bolIsExistIData) bolIsExistIData = false;
				return null;
			}
		}
		/// <summary>
		/// Runs any named procedure that returns no rows. pars is handed unchanged to
		/// IData.AddParameter. Returns true once ExecNonQuery completes, without checking affected
		/// rows.
		/// </summary>
		public bool ExecNonQuery(string storeName, params object[] pars)
		{
			if (!bolIsExistIData) objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure(storeName);
				objIData.AddParameter(pars);
				objIData.ExecNonQuery();
				return true;
			}
			catch(Exception objEx)
			{
				if (bolIsExistIData) RollBackTransaction();
				new SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SMS_InputVoucherDetailSeri", objEx);
				objErrorException = objEx;
				return false;
			}
			finally
			{
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}
		/// <summary>
		/// Runs any named procedure and returns its rows. A null result means failure, which is
		/// distinct from an empty table.
		/// </summary>
		public DataTable GetDataTable(string storeName, params object[] pars)
		{
			if (!bolIsExistIData) objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure(storeName);
				objIData.AddParameter(pars);
				return objIData.ExecStoreToDataTable();
			}
			catch(Exception objEx)
			{
				if (bolIsExistIData) RollBackTransaction();
				new SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SMS_InputVoucherDetailSeri", objEx);
				objErrorException = objEx;
				return null;
			}
			finally
			{
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}
		/// <summary>
		/// Calls GetDataTable with no extra arguments, so pars arrives as an empty array.
		/// </summary>
		public DataTable GetAll()
		{
			return GetDataTable("SMS_InputVoucherDetailSeri_GETALL");
		}
		/// <summary>
		/// Forwards the caller's search arguments, in order, to the _SEARCH procedure.
		/// </summary>
		public DataTable Search(params object[] pars)
		{
			return GetDataTable("SMS_InputVoucherDetailSeri_SEARCH", pars);
		}
		/// <summary>
		/// Inserts the current field values except the key, UpdatedUser and both dates. The key
		/// comes back from the procedure and is written into lngIVDSeriID, so after a true result
		/// the object refers to the new row.
		/// </summary>
		public bool Add()
		{
			if (!bolIsExistIData) objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("SMS_InputVoucherDetailSeri_ADD");
				objIData.AddParameter(P_InputVoucherID, lngInputVoucherID);
				objIData.AddParameter(P_ItemID, lngItemID);
				objIData.AddParameter(P_Quantity, decQuantity);
				objIData.AddParameter(P_Seri, strSeri);
				objIData.AddParameter(P_Plot, strPlot);
				objIData.AddParameter(P_ExpiredDate, dtmExpiredDate);
				objIData.AddParameter(P_ColorID, intColorID);
				objIData.AddParameter(P_SizeID, intSizeID);
				objIData.AddParameter(P_MaterialID, intMaterialID);
				objIData.AddParameter(P_ShelfID, intShelfID);
				objIData.AddParameter(P_Description, strDescription);
				objIData.AddParameter(P_CreatedUser, strCreatedUser);
				// The insert procedure returns the new key as a string; it is converted with
				// Convert.ToInt64. A null or empty result throws, because Convert.ToInt64 cannot
				// parse an empty string, and Add returns false.
				lngIVDSeriID = Convert.ToInt64(objIData.ExecStoreToString());
				return true;			
			}
			catch(Exception objEx)
			{
				if (bolIsExistIData) RollBackTransaction();
				new SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi thêm thông tin SMS_InputVoucherDetailSeri", objEx);
				objErrorException = objEx;
				return false;
			}
			finally
			{
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}
		/// <summary>
		/// Sends the key and every editable field exactly as they stand, plus UpdatedUser. An
		/// object that was not loaded first therefore sends its unset fields too. It returns true
		/// even if no row has that key, because ExecNonQuery's result is ignored.
		/// </summary>
		public bool Update()
		{
			if (!bolIsExistIData) objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("SMS_InputVoucherDetailSeri_EDIT");
				objIData.AddParameter(P_IVDSeriID, lngIVDSeriID);
				objIData.AddParameter(P_InputVoucherID, lngInputVoucherID);
				objIData.AddParameter(P_ItemID, lngItemID);
				objIData.AddParameter(P_Quantity, decQuantity);
				objIData.AddParameter(P_Seri, strSeri);
				objIData.AddParameter(P_Plot, strPlot);
				objIData.AddParameter(P_ExpiredDate, dtmExpiredDate);
				objIData.AddParameter(P_ColorID, intColorID);
				objIData.AddParameter(P_SizeID, intSizeID);
				objIData.AddParameter(P_MaterialID, intMaterialID);
				objIData.AddParameter(P_ShelfID, intShelfID);
				objIData.AddParameter(P_Description, strDescription);
				objIData.AddParameter(P_UpdatedUser, strUpdatedUser);
				objIData.ExecNonQuery();
				return true;
			}
			catch(Exception objEx)
			{
				if (bolIsExistIData) RollBackTransaction();
				new SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi cập nhật thông tin SMS_InputVoucherDetailSeri", objEx);
				objErrorException = objEx;
				return false;
			}
			finally
			{
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}
		/// <summary>
		/// Deletes by the current lngIVDSeriID and returns true whether or not a row existed.
		/// </summary>
		public bool Delete()
		{
			if (!bolIsExistIData) objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("SMS_InputVoucherDetailSeri_DELETE");
				objIData.AddParameter(P_IVDSeriID, lngIVDSeriID);
				objIData.ExecNonQuery();
				return true;
			}
			catch(Exception objEx)
			{
				if (bolIsExistIData) RollBackTransaction();
				new SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi xóa thông tin SMS_InputVoucherDetailSeri", objEx);
				objErrorException = objEx;
				return false;
			}
			finally
			{
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}
		/// <summary>
		/// Overwrites this object's key before deleting, so the object refers to the new key
		/// afterwards even if the delete fails.
		/// </summary>
		public bool Delete(Nullable<long> lngIVDSeriID)
		{
			this.lngIVDSeriID = lngIVDSeriID;
			return Delete();
		}
		#endregion		// End of "Data access methods of class SMS_InputVoucherDetailSeri"		

		#region "Database access methods"
		/// <summary>
		/// Always creates a new IData, replacing any one assigned through IDB, then connects and
		/// begins a transaction. The flag is set only after both steps succeed, and a failure here
		/// is stored but not sent to SystemError. Typical order: BeginTransaction, then data calls
		/// on this object or on others given IDB = this.IDB, then CommitTransaction. A failing data
		/// call has already rolled back, so it should not be followed by a commit.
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
		/// Commits, disconnects and returns the object to one connection per call. It has no catch
		/// block, so a failing commit propagates to the caller.
		/// </summary>
		public void CommitTransaction()
		{
			objIData.CommitTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}
		/// <summary>
		/// Also called from the catch blocks of the data methods in shared mode. Because it clears
		/// the flag, calls after a failure open their own connections instead of the rolled-back
		/// one.
		/// </summary>
		public void RollBackTransaction()
		{
			objIData.RollBackTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}
		#endregion   // end of "Database access methods"
	}
}
