/*
 * Maps one employee-status record between stored procedures, the object's fields and an ASP.NET
 * drop-down list. Each data method either opens its own IData and disconnects it in a finally
 * block, or reuses an IData shared through IDB or BeginTransaction and leaves it open. Parse fills
 * the fields from a reader or a row, Get loads one record through Parse, and Add, Update and
 * Delete push the fields back out. Failures are caught, stored in ErrorException and reported
 * through a false or null return. On a shared IData any failure also rolls the transaction back.
 */
namespace TalmeMex 
{	
	using System;
	using System.Data;
	using System.Web.UI.WebControls;
	using JalvoZo;
/// <summary>
/// The P_ constants name stored-procedure parameters and the C_ constants name result columns, so
/// the procedures and the parsing code depend on these exact spellings.
/// </summary>
public class HRS_EmployeeStatus
{
	public const string P_EmployeeStatusID             ="@EmployeeStatusID"             ;
	public const string P_EmployeeStatusCode           ="@EmployeeStatusCode"           ;
	public const string P_EmployeeStatusName           ="@EmployeeStatusName"           ;
	public const string P_Description                  ="@Description"                  ;
	public const string P_OrderIndex                   ="@OrderIndex"                   ;
	public const string P_IsDefault                    ="@IsDefault"                    ;
	public const string P_IsActived                    ="@IsActived"                    ;
	public const string P_IsSystem                     ="@IsSystem"                     ;
	public const string P_CreatedDate                  ="@CreatedDate"                  ;
	public const string P_CreatedUser                  ="@CreatedUser"                  ;
	public const string P_UpdatedDate                  ="@UpdatedDate"                  ;
	public const string P_UpdatedUser                  ="@UpdatedUser"                  ;

	public const string C_EmployeeStatusID             ="EmployeeStatusID"              ;
	public const string C_EmployeeStatusCode           ="EmployeeStatusCode"            ;
	public const string C_EmployeeStatusName           ="EmployeeStatusName"            ;
	public const string C_Description                  ="Description"                   ;
	public const string C_OrderIndex                   ="OrderIndex"                    ;
	public const string C_IsDefault                    ="IsDefault"                     ;
	public const string C_IsActived                    ="IsActived"                     ;
	public const string C_IsSystem                     ="IsSystem"                      ;
	public const string C_CreatedDate                  ="CreatedDate"                   ;
	public const string C_CreatedUser                  ="CreatedUser"                   ;
	public const string C_UpdatedDate                  ="UpdatedDate"                   ;
	public const string C_UpdatedUser                  ="UpdatedUser"                   ;	
	public void InitDropDownList(DropDownList ddl)
	{
		this.InitDropDownList(ddl, null);
	}
	/// <summary>
	/// Binds the rows from a parameterless Search, so the item value is the status ID and the shown
	/// text is its name. If title is given, it is inserted at index 0 with an empty value after
	/// binding, so the binding does not wipe it out. A page can read an empty selected value as
	/// "nothing chosen".
	/// </summary>
	public void InitDropDownList(DropDownList ddl, string title)
	{
		DataTable dt = this.Search();
		ddl.DataSource = dt;
		ddl.DataValueField = C_EmployeeStatusID;
		ddl.DataTextField = C_EmployeeStatusName;
		ddl.DataBind();

		if(title!= null) ddl.Items.Insert(0, new ListItem(title, ""));
	}
	/// <summary>
	/// Nullable fields start as null, so an unloaded or unset value stays distinct from zero. The
	/// three bool fields start as false, so a NULL or missing column is indistinguishable from a
	/// false one.
	/// </summary>
	private int?  intEmployeeStatusID                    = null;
	private string strEmployeeStatusCode                 = null;
	private string strEmployeeStatusName                 = null;
	private string strDescription                        = null;
	private int?  intOrderIndex                          = null;
	private bool  bolIsDefault                           = false;
	private bool  bolIsActived                           = false;
	private bool  bolIsSystem                            = false;
	private DateTime?  dtmCreatedDate                    = null;
	private string strCreatedUser                        = null;
	private DateTime?  dtmUpdatedDate                    = null;
	private string strUpdatedUser                        = null;
	
	public int? EmployeeStatusID   
	{      
		get{ return this.intEmployeeStatusID  ;} 
		set{ this.intEmployeeStatusID = value ;} 
	}
	public string EmployeeStatusCode   
	{      
		get{ return this.strEmployeeStatusCode  ;} 
		set{ this.strEmployeeStatusCode = value ;} 
	}
	public string EmployeeStatusName   
	{      
		get{ return this.strEmployeeStatusName  ;} 
		set{ this.strEmployeeStatusName = value ;} 
	}
	public string Description   
	{      
		get{ return this.strDescription  ;} 
		set{ this.strDescription = value ;} 
	}
	public int? OrderIndex   
	{      
		get{ return this.intOrderIndex  ;} 
		set{ this.intOrderIndex = value ;} 
	}
	public bool IsDefault   
	{      
		get{ return this.bolIsDefault  ;} 
		set{ this.bolIsDefault = value ;} 
	}
	public bool IsActived   
	{      
		get{ return this.bolIsActived  ;} 
		set{ this.bolIsActived = value ;} 
	}
	public bool IsSystem   
	{      
		get{ return this.bolIsSystem  ;} 
		set{ this.bolIsSystem = value ;} 
	}
	public DateTime? CreatedDate   
	{      
		get{ return this.dtmCreatedDate  ;} 
		set{ this.dtmCreatedDate = value ;} 
	}
	public string CreatedUser   
	{      
		get{ return this.strCreatedUser  ;} 
		set{ this.strCreatedUser = value ;} 
	}
	public DateTime? UpdatedDate   
	{      
		get{ return this.dtmUpdatedDate  ;} 
		set{ this.dtmUpdatedDate = value ;} 
	}
	public string UpdatedUser   
	{      
		get{ return this.strUpdatedUser  ;} 
		set{ this.strUpdatedUser = value ;} 
	}     
	/// <summary>
	/// Paired with bolIsExistIData. When the flag is true, data methods reuse objIData and neither
	/// create nor disconnect it. When it is false, each call creates a fresh IData and disconnects
	/// it at the end.
	/// </summary>
	private IData objIData = null;
	private bool bolIsExistIData = false;	
	public IData IDB
	{
		// Assigning another object's IData makes this object join that connection and any open
		// transaction on it. Assigning null switches it back to creating its own connection per
		// call.
		set
		{
			this.objIData = value;		
			this.bolIsExistIData = (value != null);
		}
		get { return this.objIData; }
	}
	/// <summary>
	/// Holds the last caught exception. A successful call does not clear it, so it is only
	/// meaningful right after a method returns false or null.
	/// </summary>
	private Exception objErrorException = null;
	public Exception ErrorException
	{
		get{ return this.objErrorException;}
		set{ this.objErrorException = value;}
	}

	public HRS_EmployeeStatus()
	{
	}
	/// <summary>
	/// Loads immediately with a private connection, because IDB cannot be set before the
	/// constructor runs. The bool result of Get is dropped, so callers must check ErrorException or
	/// the fields to learn whether the row was found.
	/// </summary>
	public HRS_EmployeeStatus(int? intEmployeeStatusID)
	{
		this.intEmployeeStatusID = intEmployeeStatusID;
		this.Get();
	}
	public bool Parse(IDataReader reader)
	{
		// The loop goes over every reader column and tests it against all twelve names without
		// regard to case, then reads the value by its constant name. Columns absent from the
		// result, and NULL values, leave the current field untouched. For example, if the
		// procedure returns only EmployeeStatusID and EmployeeStatusName, the other ten fields
		// keep whatever they held before.
		try
		{	for(int i = 0;i<reader.FieldCount;i++)
			{
				if(reader.GetName(i).ToUpper().Equals(C_EmployeeStatusID    .ToUpper()) && !Convert.IsDBNull(reader[C_EmployeeStatusID    ])) this.intEmployeeStatusID      = Convert.ToInt32(reader[C_EmployeeStatusID    ]);
				if(reader.GetName(i).ToUpper().Equals(C_EmployeeStatusCode  .ToUpper()) && !Convert.IsDBNull(reader[C_EmployeeStatusCode  ])) this.strEmployeeStatusCode   = Convert.ToString(  reader[C_EmployeeStatusCode  ]);
				if(reader.GetName(i).ToUpper().Equals(C_EmployeeStatusName  .ToUpper()) && !Convert.IsDBNull(reader[C_EmployeeStatusName  ])) this.strEmployeeStatusName   = Convert.ToString(  reader[C_EmployeeStatusName  ]);
				if(reader.GetName(i).ToUpper().Equals(C_Description         .ToUpper()) && !Convert.IsDBNull(reader[C_Description         ])) this.strDescription          = Convert.ToString(  reader[C_Description         ]);
				if(reader.GetName(i).ToUpper().Equals(C_OrderIndex          .ToUpper()) && !Convert.IsDBNull(reader[C_OrderIndex          ])) this.intOrderIndex           = Convert.ToInt32(reader[C_OrderIndex          ]);
				if(reader.GetName(i).ToUpper().Equals(C_IsDefault           .ToUpper()) && !Convert.IsDBNull(reader[C_IsDefault           ])) this.bolIsDefault            = Convert.ToBoolean(reader[C_IsDefault           ]);
				if(reader.GetName(i).ToUpper().Equals(C_IsActived           .ToUpper()) && !Convert.IsDBNull(reader[C_IsActived           ])) this.bolIsActived            = Convert.ToBoolean(reader[C_IsActived           ]);
				if(reader.GetName(i).ToUpper().Equals(C_IsSystem            .ToUpper()) && !Convert.IsDBNull(reader[C_IsSystem            ])) this.bolIsSystem             = Convert.ToBoolean(reader[C_IsSystem            ]);
				if(reader.GetName(i).ToUpper().Equals(C_CreatedDate         .ToUpper()) && !Convert.IsDBNull(reader[C_CreatedDate         ])) this.dtmCreatedDate          = Convert.ToDateTime(reader[C_CreatedDate         ]);
				if(reader.GetName(i).ToUpper().Equals(C_CreatedUser         .ToUpper()) && !Convert.IsDBNull(reader[C_CreatedUser         ])) this.strCreatedUser          = Convert.ToString(  reader[C_CreatedUser         ]);
				if(reader.GetName(i).ToUpper().Equals(C_UpdatedDate         .ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedDate         ])) this.dtmUpdatedDate          = Convert.ToDateTime(reader[C_UpdatedDate         ]);
				if(reader.GetName(i).ToUpper().Equals(C_UpdatedUser         .ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedUser         ])) this.strUpdatedUser          = Convert.ToString(  reader[C_UpdatedUser         ]);
}
			return true;
		}
		catch(Exception e)
		{
			new SystemError(SystemConfig.ConnectionString,"Lỗi khi Parse(IDataReader) trong HRS_EmployeeStatus", e);
			this.objErrorException = e;
			return false;
		}
	}
	public bool Parse(DataRow drw)
	{
		// Unlike the reader overload, the DataRow indexer throws when a named column is missing. A
		// table lacking any of the twelve columns therefore stops parsing partway and returns
		// false, with the earlier fields already overwritten.
		try
		{
			if(!Convert.IsDBNull(drw[C_EmployeeStatusID    ])) this.intEmployeeStatusID      = Convert.ToInt32(drw[C_EmployeeStatusID    ]);
			if(!Convert.IsDBNull(drw[C_EmployeeStatusCode  ])) this.strEmployeeStatusCode   = Convert.ToString(  drw[C_EmployeeStatusCode  ]);
			if(!Convert.IsDBNull(drw[C_EmployeeStatusName  ])) this.strEmployeeStatusName   = Convert.ToString(  drw[C_EmployeeStatusName  ]);
			if(!Convert.IsDBNull(drw[C_Description         ])) this.strDescription          = Convert.ToString(  drw[C_Description         ]);
			if(!Convert.IsDBNull(drw[C_OrderIndex          ])) this.intOrderIndex           = Convert.ToInt32(drw[C_OrderIndex          ]);
			if(!Convert.IsDBNull(drw[C_IsDefault           ])) this.bolIsDefault            = Convert.ToBoolean(drw[C_IsDefault           ]);
			if(!Convert.IsDBNull(drw[C_IsActived           ])) this.bolIsActived            = Convert.ToBoolean(drw[C_IsActived           ]);
			if(!Convert.IsDBNull(drw[C_IsSystem            ])) this.bolIsSystem             = Convert.ToBoolean(drw[C_IsSystem            ]);
			if(!Convert.IsDBNull(drw[C_CreatedDate         ])) this.dtmCreatedDate          = Convert.ToDateTime(drw[C_CreatedDate         ]);
			if(!Convert.IsDBNull(drw[C_CreatedUser         ])) this.strCreatedUser          = Convert.ToString(  drw[C_CreatedUser         ]);
			if(!Convert.IsDBNull(drw[C_UpdatedDate         ])) this.dtmUpdatedDate          = Convert.ToDateTime(drw[C_UpdatedDate         ]);
			if(!Convert.IsDBNull(drw[C_UpdatedUser         ])) this.strUpdatedUser          = Convert.ToString(  drw[C_UpdatedUser         ]);
			return true;
		}
		catch(Exception e)
		{
			new SystemError(SystemConfig.ConnectionString,"Lỗi khi Parse(DataRow) trong HRS_EmployeeStatus", e);
			this.objErrorException = e;
			return false;
		}
	}
	public bool Get()
	{
		// Only the first row is read. A missing row returns false without setting ErrorException.
		// A parse failure also returns false, but ErrorException is set by Parse.
		if(!this.bolIsExistIData) this.objIData = JalvoZo.Data.CreateData();
		try
		{
			this.objIData.CreateNewStoredProcedure("HRS_EmployeeStatus_GET");
			this.objIData.AddParameter(P_EmployeeStatusID    	,this.intEmployeeStatusID    );
			IDataReader reader = this.objIData.ExecStoreToDataReader();
			if(reader.Read())
			{
				if(this.Parse(reader))
				{
					reader.Close();
					return true;
				}
			}
			reader.Close();
			return false;
		}
		catch(Exception e)
		{
			// On a shared connection the whole transaction is rolled back here.
			// RollBackTransaction clears bolIsExistIData, so later calls on this object use
			// private connections.
			if(this.bolIsExistIData) this.RollBackTransaction();
			new SystemError(SystemConfig.ConnectionString,"Lỗi nạp thông tin HRS_EmployeeStatus", e);
			this.objErrorException = e;
			return false;
		}
		finally{	if(!this.bolIsExistIData) this.objIData.Disconnect();	}
	}
	/// <summary>
	/// Returns a new instance rather than filling this one. When this object holds a shared IData,
	/// the lookup runs on that same connection and transaction.
	/// </summary>
	public HRS_EmployeeStatus Get(int? intEmployeeStatusID)
	{
		HRS_EmployeeStatus tclsHRS_EmployeeStatus = new HRS_EmployeeStatus();
		if(this.bolIsExistIData)tclsHRS_EmployeeStatus.IDB = this.objIData;
		tclsHRS_EmployeeStatus.EmployeeStatusID = intEmployeeStatusID;
		if(tclsHRS_EmployeeStatus.Get()) return tclsHRS_EmployeeStatus;
		else
		{
			this.objErrorException = tclsHRS_EmployeeStatus.ErrorException;
			// Takes effect only when this object was sharing its IData. A failure from an
			// exception makes the child roll back, which disconnects the shared IData and clears
			// the child's flag, so this object drops the flag as well. A plain "row not found"
			// leaves the child's flag set, and the transaction stays usable.
			if(!tclsHRS_EmployeeStatus.bolIsExistIData) bolIsExistIData = false;
			return null;
		}
	}
	/// <summary>
	/// Generic runner for any procedure. The pars array is handed to AddParameter unchanged, so its
	/// layout must match what that method expects.
	/// </summary>
	public bool ExecNonQuery(string storeName, params object[] pars)
	{
		if(!this.bolIsExistIData) this.objIData = JalvoZo.Data.CreateData();
		try
		{
			this.objIData.CreateNewStoredProcedure(storeName);
			this.objIData.AddParameter(pars);
			this.objIData.ExecNonQuery();
			return true;
		}
		catch(Exception e)
		{
			if(this.bolIsExistIData) this.RollBackTransaction();
			new SystemError(SystemConfig.ConnectionString,"Lỗi thực hiện store " + storeName + " trong HRS_EmployeeStatus", e);
			this.objErrorException = e;
			return false;
		}
		finally
		{
			if(!this.bolIsExistIData) this.objIData.Disconnect();
		}
	}
	/// <summary>
	/// Returns null on failure rather than an empty table, so callers that bind the result directly
	/// need to handle null.
	/// </summary>
	public DataTable GetDataTable(string storeName, params object[] pars)
	{
		if(!this.bolIsExistIData) this.objIData = JalvoZo.Data.CreateData();
		try
		{
			this.objIData.CreateNewStoredProcedure(storeName);
			this.objIData.AddParameter(pars);
			return this.objIData.ExecStoreToDataTable();
		}
		catch(Exception e)
		{
			if(this.bolIsExistIData) this.RollBackTransaction();
			new SystemError(SystemConfig.ConnectionString,"Lỗi thực hiện store " + storeName + " trong HRS_EmployeeStatus", e);
			this.objErrorException = e;
			return null;
		}
		finally
		{
			if(!this.bolIsExistIData) this.objIData.Disconnect();
		}
	}

	public DataTable GetAll()
	{
		return this.GetDataTable("HRS_EmployeeStatus_GETALL");
	}
	public DataTable Search(params object[] pars)
	{
		return this.GetDataTable("HRS_EmployeeStatus_SEARCH", pars);
	}
	/// <summary>
	/// Sends neither EmployeeStatusID nor the date fields. The procedure's single scalar result is
	/// read as a string and converted into the new ID. If that conversion fails, the catch returns
	/// false even though the insert may already have run.
	/// </summary>
	public bool Add()
	{
		if(!this.bolIsExistIData) this.objIData = JalvoZo.Data.CreateData();
		try
		{
			this.objIData.CreateNewStoredProcedure("HRS_EmployeeStatus_ADD");
			this.objIData.AddParameter(P_EmployeeStatusCode    	, this.strEmployeeStatusCode   	);
			this.objIData.AddParameter(P_EmployeeStatusName    	, this.strEmployeeStatusName   	);
			this.objIData.AddParameter(P_Description           	, this.strDescription          	);
			this.objIData.AddParameter(P_OrderIndex            	, this.intOrderIndex           	);
			this.objIData.AddParameter(P_IsDefault             	, this.bolIsDefault            	);
			this.objIData.AddParameter(P_IsActived             	, this.bolIsActived            	);
			this.objIData.AddParameter(P_IsSystem              	, this.bolIsSystem             	);
			this.objIData.AddParameter(P_CreatedUser           	, this.strCreatedUser          	);
			this.intEmployeeStatusID = Convert.ToInt32(this.objIData.ExecStoreToString());
			return true;
		}
		catch(Exception e)
		{
			if(this.bolIsExistIData) this.RollBackTransaction();
			new SystemError(SystemConfig.ConnectionString,"Lỗi thêm thông tin HRS_EmployeeStatus", e);
			this.objErrorException = e;
			return false;
		}
		finally
		{
			if(!this.bolIsExistIData) this.objIData.Disconnect();
		}
	}

	/// <summary>
	/// Sends UpdatedUser but not CreatedUser or either date, so those values are decided by the
	/// procedure rather than by this object.
	/// </summary>
	public bool Update()
	{
		if(!this.bolIsExistIData) this.objIData = JalvoZo.Data.CreateData();
		try
		{
			this.objIData.CreateNewStoredProcedure("HRS_EmployeeStatus_EDIT");
			this.objIData.AddParameter(P_EmployeeStatusID      	, this.intEmployeeStatusID     	);
			this.objIData.AddParameter(P_EmployeeStatusCode    	, this.strEmployeeStatusCode   	);
			this.objIData.AddParameter(P_EmployeeStatusName    	, this.strEmployeeStatusName   	);
			this.objIData.AddParameter(P_Description           	, this.strDescription          	);
			this.objIData.AddParameter(P_OrderIndex            	, this.intOrderIndex           	);
			this.objIData.AddParameter(P_IsDefault             	, this.bolIsDefault            	);
			this.objIData.AddParameter(P_IsActived             	, this.bolIsActived            	);
			this.objIData.AddParameter(P_IsSystem              	, this.bolIsSystem             	);
			this.objIData.AddParameter(P_UpdatedUser           	, this.strUpdatedUser          	);
			this.objIData.ExecNonQuery();
			return true;
		}
		catch(Exception e)
		{
			if(this.bolIsExistIData) this.RollBackTransaction();
			new SystemError(SystemConfig.ConnectionString,"Lỗi cập nhật thông tin HRS_EmployeeStatus", e);
			this.objErrorException = e;
			return false;
		}
		finally
		{
			if(!this.bolIsExistIData) this.objIData.Disconnect();
		}
	}
	public bool Delete()
	{
		if(!this.bolIsExistIData) this.objIData = JalvoZo.Data.CreateData();
		try
		{
			this.objIData.CreateNewStoredProcedure("HRS_EmployeeStatus_DELETE");
			this.objIData.AddParameter(P_EmployeeStatusID      	, this.intEmployeeStatusID     	);
			this.objIData.ExecNonQuery();
			return true;
		}
		catch(Exception e)
		{
			if(this.bolIsExistIData) this.RollBackTransaction();
			new SystemError(SystemConfig.ConnectionString,"Lỗi xóa thông tin HRS_EmployeeStatus", e);
			this.objErrorException = e;
			return false;
		}
		finally
		{
			if(!this.bolIsExistIData) this.objIData.Disconnect();
		}
	}

	/// <summary>
	/// Overwrites this instance's EmployeeStatusID before deleting, so the object afterwards
	/// carries the deleted ID.
	/// </summary>
	public bool Delete(int? intEmployeeStatusID)
	{
		this.intEmployeeStatusID = intEmployeeStatusID;
		return this.Delete();
	}
	/// <summary>
	/// Always replaces objIData with a new connection, even if a transaction is already open. Once
	/// the flag is set, every data method on this object, and any object given this IData through
	/// IDB, runs inside the transaction until CommitTransaction or RollBackTransaction. A failure
	/// here leaves the flag unchanged and is not reported through SystemError.
	/// </summary>
	public bool BeginTransaction()
	{
		this.objIData = JalvoZo.Data.CreateData();
		try
		{
			this.objIData.Connect();
			this.objIData.BeginTransaction();
			this.bolIsExistIData = true;
			return true;
		}
		catch(Exception e)
		{
			objErrorException = e;
			return false;
		}
	}
	/// <summary>
	/// Must follow a successful BeginTransaction, because objIData is used without a null check.
	/// Disconnecting and clearing the flag returns the object to one connection per call.
	/// </summary>
	public void CommitTransaction()
	{
		this.objIData.CommitTransaction();
		this.objIData.Disconnect();
		this.bolIsExistIData = false;
	}
	/// <summary>
	/// Also called from the catch blocks of the data methods when a connection is shared. One
	/// failed step therefore ends the whole transaction, and later steps run outside it.
	/// </summary>
	public void RollBackTransaction()
	{
		this.objIData.RollBackTransaction();
		this.objIData.Disconnect();
		this.bolIsExistIData = false;
	}
}
}
