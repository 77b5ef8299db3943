/*
 * Maps one grid-column settings row to an object and runs its stored procedures. Get loads a row
 * by ID, Add, Update and Delete write it, and GetAll, Search, SearchList, GetDataTable and
 * ExecNonQuery return lists or tables. Every database method follows one pattern keyed on
 * bolIsExistIData. If no shared IData is held, it makes one for the call and disconnects it in
 * finally. If one is held (through IDB or BeginTransaction), it reuses it, leaves it open, and on
 * failure rolls the transaction back. Errors are not rethrown: they are logged through
 * SystemError, kept in ErrorException and signalled by a false or null return.
 */
using System;
using System.Data;
using JalvoZo;
using System.Collections;
namespace SystemObject
{
   public class SYS_GridColumn
	{
		/// <summary>
		/// The P_ constants name stored-procedure parameters used by Get, Add, Update and Delete;
		/// the C_ constants below name result columns matched by Parse.
		/// </summary>
		public const string P_GridColumnID = "@GridColumnID";
		public const string P_QueryName = "@QueryName";
		public const string P_FieldName = "@FieldName";
		public const string P_Caption = "@Caption";
		public const string P_Width = "@Width";
		public const string P_Editable = "@Editable";
		public const string P_Visible = "@Visible";
		public const string P_VisibleIndex = "@VisibleIndex";
		public const string P_HAlignment = "@HAlignment";
		public const string P_FormatString = "@FormatString";
		public const string P_Banded = "@Banded";
		public const string P_FixedType = "@FixedType";
		public const string C_GridColumnID = "GridColumnID";
		public const string C_QueryName = "QueryName";
		public const string C_FieldName = "FieldName";
		public const string C_Caption = "Caption";
		public const string C_Width = "Width";
		public const string C_Editable = "Editable";
		public const string C_Visible = "Visible";
		public const string C_VisibleIndex = "VisibleIndex";
		public const string C_HAlignment = "HAlignment";
		public const string C_FormatString = "FormatString";
		public const string C_Banded = "Banded";
		public const string C_FixedType = "FixedType";
		#region Properties

	

		/// <summary>
		/// Row fields. The nullable ones stay null until Parse or a setter fills them, and Add and
		/// Update pass them to AddParameter as they are, null included; Editable and Visible start
		/// as false.
		/// </summary>
		long? lngGridColumnID = null;
	

		string strQueryName = null;
	

		string strFieldName = null;
	

		string strCaption = null;
	

		int? intWidth = null;
	

		bool bolEditable = false;
	

		bool bolVisible = false;
	

		int? intVisibleIndex = null;
	

		int? intHAlignment = null;
	

		string strFormatString = null;
	

		string strBanded = null;
	

		int? intFixedType = null;
	

	

		/// <summary>
		/// objIData is the connection every database method uses. bolIsExistIData says whether that
		/// connection is shared, meaning kept open across calls, or made fresh and closed per call.
		/// objErrorException holds the last exception caught.
		/// </summary>
		IData objIData = null;
		bool bolIsExistIData = false;
		Exception objErrorException = null;
		#endregion
		#region Search list hoocmon
		/// <summary>
		/// Runs SYS_GridColumn_SEARCH with no parameters and returns its rows as an ArrayList, or
		/// null on any error.
		/// </summary>
		public System.Collections.ArrayList SearchList()
		{
			if(!bolIsExistIData)
				objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("SYS_GridColumn_SEARCH");
				return objIData.ExecStoreToArrayList();
			}
			catch(Exception ex)
			{
				// With a shared connection a failure rolls back the whole transaction. That also
				// disconnects and clears bolIsExistIData, so later calls on this object open their
				// own connections.
				if(bolIsExistIData)
					RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store SYS_GridColumn_SEARCH trong SYS_GridColumn", ex);
				objErrorException = ex;
				return null;
			}
			finally
			{
				// Only a connection that is not shared is closed here; a shared one stays open for
				// the caller's next call.
				if(!bolIsExistIData)
					objIData.Disconnect();
			}
		}
		#endregion
		#region Consummer use for Item

		public long? GridColumnID
		{
			get
			{
				return lngGridColumnID;
			}
			set
			{
				lngGridColumnID = value;
			}
		}
	

		public string QueryName
		{
			get
			{
				return strQueryName;
			}
			set
			{
				strQueryName = value;
			}
		}
	

		public string FieldName
		{
			get
			{
				return strFieldName;
			}
			set
			{
				strFieldName = value;
			}
		}
	

		public string Caption
		{
			get
			{
				return strCaption;
			}
			set
			{
				strCaption = value;
			}
		}
	

		public int? Width
		{
			get
			{
				return intWidth;
			}
			set
			{
				intWidth = value;
			}
		}
	

		public bool Editable
		{
			get
			{
				return bolEditable;
			}
			set
			{
				bolEditable = value;
			}
		}
	

		public bool Visible
		{
			get
			{
				return bolVisible;
			}
			set
			{
				bolVisible = value;
			}
		}
	

		public int? VisibleIndex
		{
			get
			{
				return intVisibleIndex;
			}
			set
			{
				intVisibleIndex = value;
			}
		}
	

		public int? HAlignment
		{
			get
			{
				return intHAlignment;
			}
			set
			{
				intHAlignment = value;
			}
		}
	

		public string FormatString
		{
			get
			{
				return strFormatString;
			}
			set
			{
				strFormatString = value;
			}
		}
	

		public string Banded
		{
			get
			{
				return strBanded;
			}
			set
			{
				strBanded = value;
			}
		}
	

		public int? FixedType
		{
			get
			{
				return intFixedType;
			}
			set
			{
				intFixedType = value;
			}
		}
	

		/// <summary>
		/// Setting a non-null IData makes every later call reuse it without connecting or
		/// disconnecting, which lets several objects work in one transaction; setting null returns
		/// to per-call connections.
		/// </summary>
		public IData IDB
		{
			get
			{
				return objIData;
			}
			set
			{
				objIData = value;
				bolIsExistIData = value != null;
			}
		}
		/// <summary>
		/// Holds the last exception caught by any method here. Nothing clears it on success, so
		/// read it only right after a false or null return.
		/// </summary>
		public Exception ErrorException
		{
			get
			{
				return objErrorException;
			}
			set
			{
				objErrorException = value;
			}
		}
		#endregion

		#region  Constructors & destructors
		public SYS_GridColumn()
		{}
	
		/// <summary>
		/// Loads the row at once through Get, but the bool result is dropped. A missing row leaves
		/// only the ID set, and a failure shows only in ErrorException.
		/// </summary>
		public SYS_GridColumn(long? lngGridColumnID)
		{
			this.lngGridColumnID = lngGridColumnID;
			Get();
		}
		#endregion
		
		#region Parse Methods

		/// <summary>
		/// Parse ra 1 object từ IDataReader
		/// </summary>
		public bool Parse(IDataReader reader)
		{
			// Walks every column of the current row and copies each one whose name matches a C_
			// constant, ignoring case. Extra columns are skipped, and absent or DBNull columns
			// leave the field unchanged. Example: a row with only gridcolumnid and CAPTION sets
			// just the ID and caption. The reader must already sit on a row.
			try
			{
			for(int i = 0 ; i < reader.FieldCount ; i ++)
			{
				if (reader.GetName(i).ToUpper().Equals(C_GridColumnID.ToUpper()) && ! Convert.IsDBNull(reader[C_GridColumnID]))
					lngGridColumnID = Convert.ToInt64(reader[C_GridColumnID]);
				if (reader.GetName(i).ToUpper().Equals(C_QueryName.ToUpper()) && ! Convert.IsDBNull(reader[C_QueryName]))
					strQueryName = Convert.ToString(reader[C_QueryName]);
				if (reader.GetName(i).ToUpper().Equals(C_FieldName.ToUpper()) && ! Convert.IsDBNull(reader[C_FieldName]))
					strFieldName = Convert.ToString(reader[C_FieldName]);
				if (reader.GetName(i).ToUpper().Equals(C_Caption.ToUpper()) && ! Convert.IsDBNull(reader[C_Caption]))
					strCaption = Convert.ToString(reader[C_Caption]);
				if (reader.GetName(i).ToUpper().Equals(C_Width.ToUpper()) && ! Convert.IsDBNull(reader[C_Width]))
					intWidth = Convert.ToInt32(reader[C_Width]);
				if (reader.GetName(i).ToUpper().Equals(C_Editable.ToUpper()) && ! Convert.IsDBNull(reader[C_Editable]))
					bolEditable = Convert.ToBoolean(reader[C_Editable]);
				if (reader.GetName(i).ToUpper().Equals(C_Visible.ToUpper()) && ! Convert.IsDBNull(reader[C_Visible]))
					bolVisible = Convert.ToBoolean(reader[C_Visible]);
				if (reader.GetName(i).ToUpper().Equals(C_VisibleIndex.ToUpper()) && ! Convert.IsDBNull(reader[C_VisibleIndex]))
					intVisibleIndex = Convert.ToInt32(reader[C_VisibleIndex]);
				if (reader.GetName(i).ToUpper().Equals(C_HAlignment.ToUpper()) && ! Convert.IsDBNull(reader[C_HAlignment]))
					intHAlignment = Convert.ToInt32(reader[C_HAlignment]);
				if (reader.GetName(i).ToUpper().Equals(C_FormatString.ToUpper()) && ! Convert.IsDBNull(reader[C_FormatString]))
					strFormatString = Convert.ToString(reader[C_FormatString]);
				if (reader.GetName(i).ToUpper().Equals(C_Banded.ToUpper()) && ! Convert.IsDBNull(reader[C_Banded]))
					strBanded = Convert.ToString(reader[C_Banded]);
				if (reader.GetName(i).ToUpper().Equals(C_FixedType.ToUpper()) && ! Convert.IsDBNull(reader[C_FixedType]))
					intFixedType = Convert.ToInt32(reader[C_FixedType]);
			}
			return true;
			}
			catch(Exception ex)
			{
				// Conversion failures land here, such as a Width value that cannot become an int;
				// fields converted before the failure keep their new values.
				new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong SYS_GridColumn", ex);
				objErrorException = ex;
				return false;
			}
		}

		public bool Parse(DataRow drw)
		{
			// Each column is looked up by name, so the row must carry all twelve C_ columns. A
			// missing one throws, and Parse returns false with the earlier fields already set.
			// DBNull values leave the field unchanged.
			try
			{
			if (! Convert.IsDBNull(drw[C_GridColumnID]))
				lngGridColumnID = Convert.ToInt64(drw[C_GridColumnID]);
			if (! Convert.IsDBNull(drw[C_QueryName]))
				strQueryName = Convert.ToString(drw[C_QueryName]);
			if (! Convert.IsDBNull(drw[C_FieldName]))
				strFieldName = Convert.ToString(drw[C_FieldName]);
			if (! Convert.IsDBNull(drw[C_Caption]))
				strCaption = Convert.ToString(drw[C_Caption]);
			if (! Convert.IsDBNull(drw[C_Width]))
				intWidth = Convert.ToInt32(drw[C_Width]);
			if (! Convert.IsDBNull(drw[C_Editable]))
				bolEditable = Convert.ToBoolean(drw[C_Editable]);
			if (! Convert.IsDBNull(drw[C_Visible]))
				bolVisible = Convert.ToBoolean(drw[C_Visible]);
			if (! Convert.IsDBNull(drw[C_VisibleIndex]))
				intVisibleIndex = Convert.ToInt32(drw[C_VisibleIndex]);
			if (! Convert.IsDBNull(drw[C_HAlignment]))
				intHAlignment = Convert.ToInt32(drw[C_HAlignment]);
			if (! Convert.IsDBNull(drw[C_FormatString]))
				strFormatString = Convert.ToString(drw[C_FormatString]);
			if (! Convert.IsDBNull(drw[C_Banded]))
				strBanded = Convert.ToString(drw[C_Banded]);
			if (! Convert.IsDBNull(drw[C_FixedType]))
				intFixedType = Convert.ToInt32(drw[C_FixedType]);
			return true;
			}
			catch(Exception ex)
			{
				new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong SYS_GridColumn", ex);
				objErrorException = ex;
				return false;
			}
		}
		#endregion
		
		#region Execute Stored Method

		 /// <summary>
		// Nạp thông tin SYS_GridColumn
		/// </summary>
		public bool Get()
		{
			// Loads the row whose ID is in GridColumnID through SYS_GridColumn_GET. Returns true
			// only when a row is read and parsed, and false when none is found or parsing fails.
			if(!bolIsExistIData)
				objIData = Data.CreateData();
			IDataReader reader;
			try
			{
			objIData.CreateNewStoredProcedure("SYS_GridColumn_GET");
			objIData.AddParameter(P_GridColumnID,lngGridColumnID);
			reader = objIData.ExecStoreToDataReader();
			// Only the first row is parsed; any further rows are ignored, and the reader is closed
			// on both the found and not-found paths.
			if(reader.Read())
				if(Parse(reader))
				{
					reader.Close();
					return true;
				}
			reader.Close();
			return false;
			}
			catch(Exception ex)
			{
				if(bolIsExistIData)
					RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin SYS_GridColumn", ex);
				objErrorException = ex;
				return false;
			}
			finally
			{
				if(!bolIsExistIData)
					objIData.Disconnect();
			}
		}
		
        
	
		 /// <summary>
		// Nạp thông tin SYS_GridColumn
		/// </summary>
		public SYS_GridColumn Get(long? lngGridColumnID)
		{
			// Loads into a new object rather than this one, giving it this object's connection
			// when one is shared. Returns the object, or null when no row is found or the load
			// fails, and copies the error into this object's ErrorException.
			SYS_GridColumn obj = new SYS_GridColumn();
			if(bolIsExistIData)
				obj.IDB = objIData;
			
			obj.GridColumnID = lngGridColumnID;
			if(obj.Get())
				return obj;
			objErrorException = obj.ErrorException;
			// If the child's Get rolled back the shared transaction, the child's flag is cleared
			// and its connection closed, so this object drops the flag too.
			if(!obj.bolIsExistIData) bolIsExistIData = false;
			return null;
		}
		#endregion
	
		#region Execute Method

		/// <summary>
		/// ExecNonQuery StoreName
		/// </summary>
		public bool ExecNonQuery(string storeName, params object[] pars)
		{
			// Runs any stored procedure by name, handing pars to AddParameter unchanged. Returns
			// true when it completes without an exception.
			if(!bolIsExistIData)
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
				if(bolIsExistIData)
					RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SYS_GridColumn", ex);
				objErrorException = ex;
				return false;
			}
			finally
			{
				if(!bolIsExistIData)
					objIData.Disconnect();
			}
		}

		/// <summary>
		/// Execute StoreName return DataTable
		/// </summary>
		public DataTable GetDataTable(string storeName, params object[] pars)
		{
			// Runs any stored procedure by name and returns its result table, or null on error;
			// GetAll and Search go through here.
			if(!bolIsExistIData)
				objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure(storeName);
				objIData.AddParameter(pars);
				return objIData.ExecStoreToDataTable();
			}
			catch(Exception ex)
			{
				if(bolIsExistIData)
					RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SYS_GridColumn", ex);
				objErrorException = ex;
				return null;
			}
			finally
			{
				if(!bolIsExistIData)
					objIData.Disconnect();
			}
		}

		/// <summary>
		/// Lấy tất cả
		/// </summary>
		public DataTable GetAll()
		{
			return GetDataTable("SYS_GridColumn_GETALL");
		}

		/// <summary>
		/// Tìm kiếm theo điều kiện
		/// </summary>
		public DataTable Search(params object[] pars)
		{
			return GetDataTable("SYS_GridColumn_SEARCH",pars);
		}

		/// <summary>
		/// Sends every field except GridColumnID to SYS_GridColumn_ADD, then reads back a single
		/// value from the procedure.
		/// </summary>
		public bool Add()
		{
			if(!bolIsExistIData)
				objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("SYS_GridColumn_ADD");
				objIData.AddParameter(P_QueryName,strQueryName);
				objIData.AddParameter(P_FieldName,strFieldName);
				objIData.AddParameter(P_Caption,strCaption);
				objIData.AddParameter(P_Width,intWidth);
				objIData.AddParameter(P_Editable,bolEditable);
				objIData.AddParameter(P_Visible,bolVisible);
				objIData.AddParameter(P_VisibleIndex,intVisibleIndex);
				objIData.AddParameter(P_HAlignment,intHAlignment);
				objIData.AddParameter(P_FormatString,strFormatString);
				objIData.AddParameter(P_Banded,strBanded);
				objIData.AddParameter(P_FixedType,intFixedType);
				// The value read back becomes this object's ID, so Update or Delete can follow on
				// the same object.
				lngGridColumnID =Convert.ToInt64(objIData.ExecStoreToString());
				return true;
			}
			catch(Exception ex)
			{
				if(bolIsExistIData)
					RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin SYS_GridColumn", ex);
				objErrorException = ex;
				return false;
			}
			finally
			{
				if(!bolIsExistIData)
					objIData.Disconnect();
			}
		}

		/// <summary>
		/// Sends all fields, keyed by GridColumnID, to SYS_GridColumn_EDIT. Fields never loaded go
		/// as null or false, so call Get before changing only part of a row.
		/// </summary>
		public bool Update()
		{
			if(!bolIsExistIData)
				objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("SYS_GridColumn_EDIT");
				objIData.AddParameter(P_GridColumnID,lngGridColumnID);
				objIData.AddParameter(P_QueryName,strQueryName);
				objIData.AddParameter(P_FieldName,strFieldName);
				objIData.AddParameter(P_Caption,strCaption);
				objIData.AddParameter(P_Width,intWidth);
				objIData.AddParameter(P_Editable,bolEditable);
				objIData.AddParameter(P_Visible,bolVisible);
				objIData.AddParameter(P_VisibleIndex,intVisibleIndex);
				objIData.AddParameter(P_HAlignment,intHAlignment);
				objIData.AddParameter(P_FormatString,strFormatString);
				objIData.AddParameter(P_Banded,strBanded);
				objIData.AddParameter(P_FixedType,intFixedType);
				objIData.ExecNonQuery();
				return true;
			}
			catch(Exception ex)
			{
				if(bolIsExistIData)
					RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin SYS_GridColumn", ex);
				objErrorException = ex;
				return false;
			}
			finally
			{
				if(!bolIsExistIData)
					objIData.Disconnect();
			}
		}

		/// <summary>
		/// Removes the row whose ID is in GridColumnID; the other fields are not sent.
		/// </summary>
		public bool Delete()
		{
			if(!bolIsExistIData)
				objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("SYS_GridColumn_DELETE");
				objIData.AddParameter(P_GridColumnID,lngGridColumnID);
				objIData.ExecNonQuery();
				return true;
			}
			catch(Exception ex)
			{
				if(bolIsExistIData)
					RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin SYS_GridColumn", ex);
				objErrorException = ex;
				return false;
			}
			finally
			{
				if(!bolIsExistIData)
					objIData.Disconnect();
			}
		}

		/// <summary>
		/// Overwrites this object's GridColumnID with the given value and then deletes; the object
		/// keeps the new ID afterwards.
		/// </summary>
		public bool Delete(long? lngGridColumnID)
		{
			this.lngGridColumnID=lngGridColumnID;
			return Delete();
		}
		#endregion
	

		#region Transaction
		/// <summary>
		/// Replaces objIData with a new connection, opens it and starts a transaction. Every later
		/// method reuses it until CommitTransaction or RollBackTransaction. On failure it returns
		/// false and records the exception without logging through SystemError.
		/// </summary>
		public bool BeginTransaction()
		{
			objIData = Data.CreateData();
			try
			{
				objIData.Connect();
				objIData.BeginTransaction();
				bolIsExistIData=true;
				return true;
			}
			catch(Exception ex)
			{
				objErrorException = ex;
				return false;
			}
		}

		/// <summary>
		/// Commits, disconnects and clears the flag so later calls open their own connections;
		/// needs a connection set by BeginTransaction or IDB.
		/// </summary>
		public void CommitTransaction()
		{
			objIData.CommitTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}

		/// <summary>
		/// Every catch block calls this when the connection is shared, so one failed call ends the
		/// whole transaction.
		/// </summary>
		public void RollBackTransaction()
		{
			objIData.RollBackTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}
		#endregion
	}
}
