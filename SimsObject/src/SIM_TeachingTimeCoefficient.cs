/*
 * Maps one row of a coefficient table, keyed by year, semester, teacher, subject and class, to
 * nullable fields, and runs stored procedures through an IData handle made by Data.CreateData.
 * Each operation either opens its own handle and disconnects it in finally, or reuses a shared
 * handle left open by BeginTransaction or the IDB setter, so several calls can run inside one
 * transaction until CommitTransaction or RollBackTransaction. Get reads the first row of the key
 * lookup and fills the fields through Parse, while Add, Update and Delete send the key fields plus
 * the values each procedure needs. Failures are logged through SystemError and stored in
 * ErrorException, and are reported by a false or null return rather than by throwing.
 */
namespace SimsObject
{
using System;
using System.Data;
using System.Data.SqlClient;
using JalvoZo;

public  class SIM_TeachingTimeCoefficient
{

#region Data members
/// <summary>
/// The P_ names are stored procedure parameter names; the C_ names below are the result column
/// names that both Parse overloads match against.
/// </summary>
public const string P_YearID = "@YearID";
public const string P_Semester = "@Semester";
public const string P_TeacherID = "@TeacherID";
public const string P_SubjectID = "@SubjectID";
public const string P_ClassID = "@ClassID";
public const string P_TeachingTimeCoefficient = "@TeachingTimeCoefficient";
public const string P_CreatedUser = "@CreatedUser";
public const string P_CreatedDate = "@CreatedDate";
public const string P_UpdatedUser = "@UpdatedUser";
public const string P_UpdatedDate = "@UpdatedDate";

public const string C_YearID = "YearID";
public const string C_Semester = "Semester";
public const string C_TeacherID = "TeacherID";
public const string C_SubjectID = "SubjectID";
public const string C_ClassID = "ClassID";
public const string C_TeachingTimeCoefficient = "TeachingTimeCoefficient";
public const string C_CreatedUser = "CreatedUser";
public const string C_CreatedDate = "CreatedDate";
public const string C_UpdatedUser = "UpdatedUser";
public const string C_UpdatedDate = "UpdatedDate";
/// <summary>
/// Null means not set. Parse overwrites a field only when its column is not DBNull, so a DBNull
/// column leaves the earlier value in place.
/// </summary>
private System.Nullable<int> intYearID = null;
private System.Nullable<int> intSemester = null;
private string strTeacherID = null;
private string strSubjectID = null;
private string strClassID = null;
private System.Nullable<decimal> decTeachingTimeCoefficient = null;
private string strCreatedUser = null;
private System.Nullable<DateTime> dtmCreatedDate = null;
private string strUpdatedUser = null;
private System.Nullable<DateTime> dtmUpdatedDate = null;
/// <summary>
/// When bolIsExistIData is true, the handle is shared and stays open across calls, and no single
/// method disconnects it. When it is false, each method creates and disconnects its own handle.
/// </summary>
private IData objIData = null;
private bool bolIsExistIData = false; // Co ton tai true, Khong ton tai false
private System.Exception objErrorException = null;
#endregion

#region Method of table GetTeachingTime
/// <summary>
/// The conditions are forwarded unchanged as the procedure's parameter list. Like every
/// GetDataTable caller, this returns null on failure.
/// </summary>
public DataTable GetTeachingTime(params object[] conditions)
{
	return GetDataTable("SIM_TeachingTimeCoefficient_GetTeachingTime", conditions);
}
#endregion

#region Method of table GetTeachingTimeDetail
public DataTable GetTeachingTimeDetail(params object[] conditions)
{
	return GetDataTable("SIM_TeachingTimeCoefficient_GetTeachingTimeDetail", conditions);
}
#endregion

#region Properties
public System.Nullable<int> YearID
{
	set{intYearID = value;}
	get{return intYearID;}
}

public System.Nullable<int> Semester
{
	set{intSemester = value;}
	get{return intSemester;}
}

public string TeacherID
{
	set{strTeacherID = value;}
	get{return strTeacherID;}
}

public string SubjectID
{
	set{strSubjectID = value;}
	get{return strSubjectID;}
}

public string ClassID
{
	set{strClassID = value;}
	get{return strClassID;}
}

public System.Nullable<decimal> TeachingTimeCoefficient
{
	set{decTeachingTimeCoefficient = value;}
	get{return decTeachingTimeCoefficient;}
}

public string CreatedUser
{
	set{strCreatedUser = value;}
	get{return strCreatedUser;}
}

public System.Nullable<DateTime> CreatedDate
{
	set{dtmCreatedDate = value;}
	get{return dtmCreatedDate;}
}

public string UpdatedUser
{
	set{strUpdatedUser = value;}
	get{return strUpdatedUser;}
}

public System.Nullable<DateTime> UpdatedDate
{
	set{dtmUpdatedDate = value;}
	get{return dtmUpdatedDate;}
}
/// <summary>
/// Assigning a non-null handle makes later calls reuse it without disconnecting it. Assigning null
/// sets the flag back to false, so each call opens its own handle again.
/// </summary>
public IData IDB
{
 set{objIData = value; bolIsExistIData = (value != null) ? true : false; }
 get{ return objIData;}
}
public System.Exception ErrorException
{
 set{objErrorException = value;}
 get{ return objErrorException;}
}
#endregion

#region Constructor and Destructor
public SIM_TeachingTimeCoefficient()
{
}
/// <summary>
/// Sets the five key fields and loads the row at once. A constructor cannot return Get's bool, so a
/// missing row or a failure shows only through ErrorException and the non-key fields staying null.
/// </summary>
public SIM_TeachingTimeCoefficient(System.Nullable<int>intYearID, System.Nullable<int>intSemester, string strTeacherID, string strSubjectID, string strClassID)
{
		this.intYearID = intYearID;
		this.intSemester = intSemester;
		this.strTeacherID = strTeacherID;
		this.strSubjectID = strSubjectID;
		this.strClassID = strClassID;
                Get();
}

#endregion

#region Parse Method
/// <summary>
/// Walks every column of the current row and compares its name with each constant in upper case, so
/// "yearid" matches "YearID". Columns the reader lacks are simply skipped, so a partial result set
/// still parses. Any conversion exception gives false, and fields assigned before it keep their new
/// values.
/// </summary>
public bool Parse(IDataReader reader)
{
try{
	for( int i=0; i<reader.FieldCount; i++)
	{
		if(reader.GetName(i).ToUpper().Equals(C_YearID.ToUpper()) && !Convert.IsDBNull(reader[C_YearID])) intYearID = Convert.ToInt32(reader[C_YearID]);
		if(reader.GetName(i).ToUpper().Equals(C_Semester.ToUpper()) && !Convert.IsDBNull(reader[C_Semester])) intSemester = Convert.ToInt32(reader[C_Semester]);
		if(reader.GetName(i).ToUpper().Equals(C_TeacherID.ToUpper()) && !Convert.IsDBNull(reader[C_TeacherID])) strTeacherID = Convert.ToString(reader[C_TeacherID]);
		if(reader.GetName(i).ToUpper().Equals(C_SubjectID.ToUpper()) && !Convert.IsDBNull(reader[C_SubjectID])) strSubjectID = Convert.ToString(reader[C_SubjectID]);
		if(reader.GetName(i).ToUpper().Equals(C_ClassID.ToUpper()) && !Convert.IsDBNull(reader[C_ClassID])) strClassID = Convert.ToString(reader[C_ClassID]);
		if(reader.GetName(i).ToUpper().Equals(C_TeachingTimeCoefficient.ToUpper()) && !Convert.IsDBNull(reader[C_TeachingTimeCoefficient])) decTeachingTimeCoefficient = Convert.ToDecimal(reader[C_TeachingTimeCoefficient]);
		if(reader.GetName(i).ToUpper().Equals(C_CreatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedUser])) strCreatedUser = Convert.ToString(reader[C_CreatedUser]);
		if(reader.GetName(i).ToUpper().Equals(C_CreatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedDate])) dtmCreatedDate = Convert.ToDateTime(reader[C_CreatedDate]);
		if(reader.GetName(i).ToUpper().Equals(C_UpdatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedUser])) strUpdatedUser = Convert.ToString(reader[C_UpdatedUser]);
		if(reader.GetName(i).ToUpper().Equals(C_UpdatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedDate])) dtmUpdatedDate = Convert.ToDateTime(reader[C_UpdatedDate]);
	}
	return true;
}
catch(Exception objEx){
	new SystemError(SystemConfig.ConnectionString,"Lỗi khi Parse(IDataReader) trong SIM_TeachingTimeCoefficient",objEx);
	objErrorException = objEx;
	return false; 
}
}
#endregion

#region Parse Data Row
/// <summary>
/// Unlike the reader overload, this indexes all ten columns by name. A row lacking any one of them
/// throws, the catch returns false, and fields assigned before the missing column stay changed.
/// </summary>
public bool Parse(DataRow drw)
{
try{
	if(!Convert.IsDBNull(drw[C_YearID])) intYearID = Convert.ToInt32(drw[C_YearID]);
	if(!Convert.IsDBNull(drw[C_Semester])) intSemester = Convert.ToInt32(drw[C_Semester]);
	if(!Convert.IsDBNull(drw[C_TeacherID])) strTeacherID = Convert.ToString(drw[C_TeacherID]);
	if(!Convert.IsDBNull(drw[C_SubjectID])) strSubjectID = Convert.ToString(drw[C_SubjectID]);
	if(!Convert.IsDBNull(drw[C_ClassID])) strClassID = Convert.ToString(drw[C_ClassID]);
	if(!Convert.IsDBNull(drw[C_TeachingTimeCoefficient])) decTeachingTimeCoefficient = Convert.ToDecimal(drw[C_TeachingTimeCoefficient]);
	if(!Convert.IsDBNull(drw[C_CreatedUser])) strCreatedUser = Convert.ToString(drw[C_CreatedUser]);
	if(!Convert.IsDBNull(drw[C_CreatedDate])) dtmCreatedDate = Convert.ToDateTime(drw[C_CreatedDate]);
	if(!Convert.IsDBNull(drw[C_UpdatedUser])) strUpdatedUser = Convert.ToString(drw[C_UpdatedUser]);
	if(!Convert.IsDBNull(drw[C_UpdatedDate])) dtmUpdatedDate = Convert.ToDateTime(drw[C_UpdatedDate]);
	return true;
}
catch(Exception objEx){
	new SystemError(SystemConfig.ConnectionString,"Lỗi khi Parse(DataRow) trong SIM_TeachingTimeCoefficient",objEx);
	objErrorException = objEx;
	return false;
}
}
#endregion

#region Get Method
/// <summary>
/// Uses only the first row the procedure returns. It returns false when there is no row or when
/// Parse fails, and extra rows are ignored.
/// </summary>
public bool Get()
{
	if (!bolIsExistIData )  objIData = Data.CreateData();
try{
	objIData.CreateNewStoredProcedure("SIM_TeachingTimeCoefficient_GET");
	objIData.AddParameter(P_YearID, intYearID);
	objIData.AddParameter(P_Semester, intSemester);
	objIData.AddParameter(P_TeacherID, strTeacherID);
	objIData.AddParameter(P_SubjectID, strSubjectID);
	objIData.AddParameter(P_ClassID, strClassID);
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
catch(Exception objEx){
	 // On a shared handle, one failed read rolls back the whole transaction. That also clears the
	 // flag, so later calls on this object open their own handles.
	 if (bolIsExistIData) RollBackTransaction();
	new SystemError(SystemConfig.ConnectionString,"Lỗi nạp thông tin SIM_TeachingTimeCoefficient",objEx);
	objErrorException = objEx;
	return false;
	
}finally{
	 // This runs after the return statements as well, and it disconnects only a handle that
	 // belongs to this call.
	 if (!bolIsExistIData) objIData.Disconnect();
	}
}

/// <summary>
/// Loads into a new instance and returns it, leaving this object's fields untouched. If a handle is
/// shared, the new instance is given it so the read joins the same transaction.
/// </summary>
public SIM_TeachingTimeCoefficient Get(System.Nullable<int>intYearID, System.Nullable<int>intSemester, string strTeacherID, string strSubjectID, string strClassID)
{
	SIM_TeachingTimeCoefficient objSIM_TeachingTimeCoefficient =  new SIM_TeachingTimeCoefficient();
	if (bolIsExistIData)
	{
		objSIM_TeachingTimeCoefficient.IDB = objIData;
	}
	objSIM_TeachingTimeCoefficient.YearID= intYearID;
	objSIM_TeachingTimeCoefficient.Semester= intSemester;
	objSIM_TeachingTimeCoefficient.TeacherID= strTeacherID;
	objSIM_TeachingTimeCoefficient.SubjectID= strSubjectID;
	objSIM_TeachingTimeCoefficient.ClassID= strClassID;
	if (objSIM_TeachingTimeCoefficient.Get()) return objSIM_TeachingTimeCoefficient;
	else
	{
		objErrorException = objSIM_TeachingTimeCoefficient.ErrorException;
		// Keeps both objects' flags in step. For example, this object is in a transaction (true)
		// and the child's Get throws: the child rolls back and its flag becomes false, so true &&
		// false clears this flag too. If the child simply found no row, its flag stays true, and
		// so does this one.
		bolIsExistIData = bolIsExistIData && objSIM_TeachingTimeCoefficient.bolIsExistIData;
		return null;
	}
}
#endregion

#region ExecNonquery Method
/// <summary>
/// Runs any named procedure with positional parameters and no result set, under the same handle and
/// rollback rules as the typed methods.
/// </summary>
public bool ExecNonQuery(string storeName, params object[] pars)
{
	if (!bolIsExistIData )  objIData = Data.CreateData();
try{
	objIData.CreateNewStoredProcedure(storeName);
	objIData.AddParameter(pars);
	objIData.ExecNonQuery();
	return true;
}
catch(Exception objEx){
	 if (bolIsExistIData) RollBackTransaction();
	new SystemError(SystemConfig.ConnectionString,"Lỗi thực hiện store " + storeName + " trong SIM_TeachingTimeCoefficient",objEx);
	objErrorException = objEx;
	return false;
}
finally{
 if (!bolIsExistIData) objIData.Disconnect();
}
}
#endregion

#region GetDataTable
/// <summary>
/// This is the shared helper behind GetAll, Search and both GetTeachingTime methods. Callers must
/// check for null, which signals a failure already logged and stored in ErrorException.
/// </summary>
public DataTable GetDataTable(string storeName, params object[] pars)
{
	if (!bolIsExistIData )  objIData = Data.CreateData();
try{
	objIData.CreateNewStoredProcedure(storeName);
	objIData.AddParameter(pars);
	return objIData.ExecStoreToDataTable();
}
catch(Exception objEx){
	if (bolIsExistIData) RollBackTransaction();
	new SystemError(SystemConfig.ConnectionString,"Lỗi thực hiện store " + storeName + " trong SIM_TeachingTimeCoefficient",objEx);
	objErrorException = objEx;
	return null;
	
}finally{
	 if (!bolIsExistIData) objIData.Disconnect();
	}
}
#endregion

#region Method GetAll
public DataTable GetAll()
{
// With no extra arguments, pars is an empty array, so the procedure receives no parameters.
return GetDataTable("SIM_TeachingTimeCoefficient_GETALL");
}
#endregion

#region Method Search
public DataTable Search(params object[] pars)
{
	return GetDataTable("SIM_TeachingTimeCoefficient_SEARCH",pars);
}
#endregion

#region Insert Method
/// <summary>
/// Sends the key, the coefficient and CreatedUser. CreatedDate, UpdatedUser and UpdatedDate are
/// never passed here, so setting them before Add has no effect on the insert.
/// </summary>
public bool Add()
{
	if (!bolIsExistIData )  objIData = Data.CreateData();
try{
	objIData.CreateNewStoredProcedure("SIM_TeachingTimeCoefficient_ADD");
	objIData.AddParameter(P_YearID, intYearID);
	objIData.AddParameter(P_Semester, intSemester);
	objIData.AddParameter(P_TeacherID, strTeacherID);
	objIData.AddParameter(P_SubjectID, strSubjectID);
	objIData.AddParameter(P_ClassID, strClassID);
	objIData.AddParameter(P_TeachingTimeCoefficient, decTeachingTimeCoefficient);
	objIData.AddParameter(P_CreatedUser, strCreatedUser);
	objIData.ExecNonQuery();
	return true;
}
catch(Exception objEx){
	 if (bolIsExistIData) RollBackTransaction();
	new SystemError(SystemConfig.ConnectionString,"Lỗi thêm thông tin SIM_TeachingTimeCoefficient",objEx);
	objErrorException = objEx;
	return false;
	
}finally{
	 if (!bolIsExistIData) objIData.Disconnect();
	}
}
#endregion
#region Update Method
/// <summary>
/// Sends UpdatedUser instead of CreatedUser. The five key fields pick the row, so changing a key
/// field before calling Update targets a different row.
/// </summary>
public bool Update()
{
	if (!bolIsExistIData )  objIData = Data.CreateData();
try{
	objIData.CreateNewStoredProcedure("SIM_TeachingTimeCoefficient_EDIT");
	objIData.AddParameter(P_YearID, intYearID);
	objIData.AddParameter(P_Semester, intSemester);
	objIData.AddParameter(P_TeacherID, strTeacherID);
	objIData.AddParameter(P_SubjectID, strSubjectID);
	objIData.AddParameter(P_ClassID, strClassID);
	objIData.AddParameter(P_TeachingTimeCoefficient, decTeachingTimeCoefficient);
	objIData.AddParameter(P_UpdatedUser, strUpdatedUser);
	objIData.ExecNonQuery();
	return true;
}
catch(Exception objEx)
{
	 if (bolIsExistIData) RollBackTransaction();
	new SystemError(SystemConfig.ConnectionString,"Lỗi cập nhật thông tin SIM_TeachingTimeCoefficient",objEx);
    	objErrorException = objEx;
	return false;
}
finally
{
	 if (!bolIsExistIData) objIData.Disconnect();
	}
}
#endregion
#region Delete method
/// <summary>
/// Sends only the five key fields. The coefficient and audit fields play no part in choosing the
/// row.
/// </summary>
public bool Delete()
{
	if (!bolIsExistIData )  objIData = Data.CreateData();
try{
	objIData.CreateNewStoredProcedure("SIM_TeachingTimeCoefficient_DELETE");
	objIData.AddParameter(P_YearID, intYearID);
	objIData.AddParameter(P_Semester, intSemester);
	objIData.AddParameter(P_TeacherID, strTeacherID);
	objIData.AddParameter(P_SubjectID, strSubjectID);
	objIData.AddParameter(P_ClassID, strClassID);
	objIData.ExecNonQuery();
	return true;
}
catch(Exception objEx){
	 if (bolIsExistIData) RollBackTransaction();
	new SystemError(SystemConfig.ConnectionString,"Lỗi xóa thông tin SIM_TeachingTimeCoefficient",objEx);
	objErrorException = objEx;
	return false;
}
finally{
	if (!bolIsExistIData) objIData.Disconnect();
	}
}
/// <summary>
/// Overwrites this object's key fields before deleting. They stay changed afterwards even if the
/// delete fails.
/// </summary>
public bool Delete(System.Nullable<int>intYearID, System.Nullable<int>intSemester, string strTeacherID, string strSubjectID, string strClassID)
{
	this.intYearID = intYearID;
	this.intSemester = intSemester;
	this.strTeacherID = strTeacherID;
	this.strSubjectID = strSubjectID;
	this.strClassID = strClassID;
	return   Delete( );
}
#endregion

#region Transaction Method
/// <summary>
/// Always creates a new handle, then connects and begins the transaction. The flag is set only
/// after both steps succeed, so on failure later calls fall back to per-call handles. This failure
/// is stored in ErrorException but not logged through SystemError.
/// </summary>
public bool BeginTransaction()
{
	objIData = Data.CreateData();
	try{
		objIData.Connect();
		objIData.BeginTransaction() ;
		bolIsExistIData=true;
		return true;
	}
	catch(Exception objEx){
		objErrorException = objEx;
		return  false;
	}
}

/// <summary>
/// This needs a handle from a successful BeginTransaction or IDB. There is no try/catch, so a
/// commit or disconnect error reaches the caller. Clearing the flag makes later calls independent
/// again.
/// </summary>
public void CommitTransaction()
{
	objIData.CommitTransaction();
	objIData.Disconnect();
	bolIsExistIData = false;
	
}

/// <summary>
/// Each operation's catch calls this whenever the handle is shared, so after any failed call inside
/// a transaction, the transaction has already ended.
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
