/*
 * Maps one row of the question level table onto an object and runs its stored procedures. Parse
 * copies a data reader or data row into the private fields. Get, Add, Update and Delete send those
 * fields as stored procedure parameters, and GetAll, Search, GetDataTable and ExecNonQuery pass
 * named procedures through. Each database method either creates its own IData and disconnects it
 * in finally, or, when bolIsExistIData was set by BeginTransaction or the IDB setter, reuses that
 * IData, leaves it open, and on failure rolls the whole transaction back. Failures are stored in
 * ErrorException and reported as false or null rather than thrown, so a transaction runs as
 * BeginTransaction, checked calls, then CommitTransaction.
 */
using System;
using System.Data;
using JalvoZo;
namespace ExamObject
{
  public class EXM_QuestionLevel
  {
	  #region Parameter name of Stored Procedure

    /// <summary>
    /// Names handed to AddParameter; they must match the parameter names declared by the
    /// EXM_QuestionLevel stored procedures, or the call fails and is reported through
    /// ErrorException.
    /// </summary>
    public const string P_QuestionLevelID = "@QuestionLevelID";
			public const string P_QuestionLevelCode = "@QuestionLevelCode";
			public const string P_QuestionLevelName = "@QuestionLevelName";
			public const string P_Description = "@Description";
			public const string P_IsSystem = "@IsSystem";
			public const string P_IsDefault = "@IsDefault";
			public const string P_IsActived = "@IsActived";
			public const string P_OrderIndex = "@OrderIndex";
			public const string P_CreatedDate = "@CreatedDate";
			public const string P_CreatedUser = "@CreatedUser";
			public const string P_UpdatedDate = "@UpdatedDate";
			public const string P_UpdatedUser = "@UpdatedUser";

			#endregion

    #region Column name of table

    /// <summary>
    /// Column names Parse looks up in a result row; a procedure that renames a column leaves the
    /// matching field at its previous value (reader overload) or makes Parse return false (DataRow
    /// overload).
    /// </summary>
    public const string C_QuestionLevelID = "QuestionLevelID";
			public const string C_QuestionLevelCode = "QuestionLevelCode";
			public const string C_QuestionLevelName = "QuestionLevelName";
			public const string C_Description = "Description";
			public const string C_IsSystem = "IsSystem";
			public const string C_IsDefault = "IsDefault";
			public const string C_IsActived = "IsActived";
			public const string C_OrderIndex = "OrderIndex";
			public const string C_CreatedDate = "CreatedDate";
			public const string C_CreatedUser = "CreatedUser";
			public const string C_UpdatedDate = "UpdatedDate";
			public const string C_UpdatedUser = "UpdatedUser";

			#endregion

    #region Declaration Member Variables

    /// <summary>
    /// Nullable fields stay null until a setter or Parse fills them; the three flags start false,
    /// so a row whose flag columns are DBNull leaves them false on a fresh object.
    /// </summary>
    private int? intQuestionLevelID = default(int?);
			private string strQuestionLevelCode = null;
			private string strQuestionLevelName = null;
			private string strDescription = null;
			private bool bolIsSystem = false;
			private bool bolIsDefault = false;
			private bool bolIsActived = false;
			private int? intOrderIndex = default(int?);
			private DateTime? dtmCreatedDate = default(DateTime?);
			private string strCreatedUser = null;
			private DateTime? dtmUpdatedDate = default(DateTime?);
			private string strUpdatedUser = null;
			/// <summary>
			/// When bolIsExistIData is true, objIData is shared: methods reuse it, skip Disconnect,
			/// and roll it back on error; when false, each call creates and disconnects its own.
			/// </summary>
			private IData objIData = null;
			private bool bolIsExistIData = false;
			/// <summary>
			/// Holds the exception from the most recent failing call; nothing here resets it on
			/// success, so read it only after a method has returned false or null.
			/// </summary>
			private Exception objErrorException = null;

			#endregion

    #region Constructor
    public EXM_QuestionLevel() {}

    /// <summary>
    /// Constructor by Primay Key
    /// </summary>
    public EXM_QuestionLevel(int? intQuestionLevelID)
			{
						this.intQuestionLevelID = intQuestionLevelID;
						// Loads at once over a private connection, because IDB cannot be assigned
						// before the constructor runs; the bool result is dropped, so check
						// ErrorException or the loaded fields to know whether the row was found.
						Get();
					}

    #endregion

    #region Properties

    public int? QuestionLevelID
			{
						get{
			   				return intQuestionLevelID;
						}
						set{
			   				intQuestionLevelID = value;
						}
					}
			public string QuestionLevelCode
			{
						get{
			   				return strQuestionLevelCode;
						}
						set{
			   				strQuestionLevelCode = value;
						}
					}
			public string QuestionLevelName
			{
						get{
			   				return strQuestionLevelName;
						}
						set{
			   				strQuestionLevelName = value;
						}
					}
			public string Description
			{
						get{
			   				return strDescription;
						}
						set{
			   				strDescription = value;
						}
					}
			public bool IsSystem
			{
						get{
			   				return bolIsSystem;
						}
						set{
			   				bolIsSystem = value;
						}
					}
			public bool IsDefault
			{
						get{
			   				return bolIsDefault;
						}
						set{
			   				bolIsDefault = value;
						}
					}
			public bool IsActived
			{
						get{
			   				return bolIsActived;
						}
						set{
			   				bolIsActived = value;
						}
					}
			public int? OrderIndex
			{
						get{
			   				return intOrderIndex;
						}
						set{
			   				intOrderIndex = value;
						}
					}
			public DateTime? CreatedDate
			{
						get{
			   				return dtmCreatedDate;
						}
						set{
			   				dtmCreatedDate = value;
						}
					}
			public string CreatedUser
			{
						get{
			   				return strCreatedUser;
						}
						set{
			   				strCreatedUser = value;
						}
					}
			public DateTime? UpdatedDate
			{
						get{
			   				return dtmUpdatedDate;
						}
						set{
			   				dtmUpdatedDate = value;
						}
					}
			public string UpdatedUser
			{
						get{
			   				return strUpdatedUser;
						}
						set{
			   				strUpdatedUser = value;
						}
					}
			public IData IDB
			{
						get{
							return objIData;
						}
						set{
							objIData = value;
							// Assigning a non-null IData puts this object into shared mode, so
							// later calls leave the caller's connection open; assigning null
							// returns to one connection per call.
							bolIsExistIData = (value == null)?false:true;
						}
					}
			public Exception ErrorException{
      	set{ this.objErrorException = value; }
      	get{ return this.objErrorException; }
    	}

    #endregion

    #region Built-in Function

    /// <summary>
    /// Nạp các giá trị của một dòng dữ liệu từ IDataReader vào các biến trong đối tượng
    /// </summary>
    /// <param name="reader">IDataReader chứa dữ liệu cần nạp</param>
    /// <returns>Nếu thành công trả về trị True, ngược lại trả về trị False</returns>
    public bool Parse( IDataReader reader )
			{
						try
						{
							// Walks every column the reader returned and fills only the fields
							// whose column is present, so a procedure returning a subset of
							// columns is accepted; e.g. columns QuestionLevelID and
							// questionlevelname set just those two fields and leave the rest
							// untouched.
							for (int i=0; i<reader.FieldCount; i++ )
							{
								// Names are compared after ToUpper, so case does not matter;
								// DBNull values are skipped, keeping whatever the field held
								// before rather than clearing it.
								if (reader.GetName(i).ToUpper().Equals(C_QuestionLevelID.ToUpper()) && !Convert.IsDBNull(reader[C_QuestionLevelID]))
									intQuestionLevelID = Convert.ToInt32(reader[C_QuestionLevelID]);
								if (reader.GetName(i).ToUpper().Equals(C_QuestionLevelCode.ToUpper()) && !Convert.IsDBNull(reader[C_QuestionLevelCode]))
									strQuestionLevelCode = Convert.ToString(reader[C_QuestionLevelCode]);
								if (reader.GetName(i).ToUpper().Equals(C_QuestionLevelName.ToUpper()) && !Convert.IsDBNull(reader[C_QuestionLevelName]))
									strQuestionLevelName = Convert.ToString(reader[C_QuestionLevelName]);
								if (reader.GetName(i).ToUpper().Equals(C_Description.ToUpper()) && !Convert.IsDBNull(reader[C_Description]))
									strDescription = Convert.ToString(reader[C_Description]);
								if (reader.GetName(i).ToUpper().Equals(C_IsSystem.ToUpper()) && !Convert.IsDBNull(reader[C_IsSystem]))
									bolIsSystem = Convert.ToBoolean(reader[C_IsSystem]);
								if (reader.GetName(i).ToUpper().Equals(C_IsDefault.ToUpper()) && !Convert.IsDBNull(reader[C_IsDefault]))
									bolIsDefault = Convert.ToBoolean(reader[C_IsDefault]);
								if (reader.GetName(i).ToUpper().Equals(C_IsActived.ToUpper()) && !Convert.IsDBNull(reader[C_IsActived]))
									bolIsActived = Convert.ToBoolean(reader[C_IsActived]);
								if (reader.GetName(i).ToUpper().Equals(C_OrderIndex.ToUpper()) && !Convert.IsDBNull(reader[C_OrderIndex]))
									intOrderIndex = Convert.ToInt32(reader[C_OrderIndex]);
								if (reader.GetName(i).ToUpper().Equals(C_CreatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedDate]))
									dtmCreatedDate = Convert.ToDateTime(reader[C_CreatedDate]);
								if (reader.GetName(i).ToUpper().Equals(C_CreatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedUser]))
									strCreatedUser = Convert.ToString(reader[C_CreatedUser]);
								if (reader.GetName(i).ToUpper().Equals(C_UpdatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedDate]))
									dtmUpdatedDate = Convert.ToDateTime(reader[C_UpdatedDate]);
								if (reader.GetName(i).ToUpper().Equals(C_UpdatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedUser]))
									strUpdatedUser = Convert.ToString(reader[C_UpdatedUser]);
							}
							return true;
						}
      			catch ( Exception ex )
						{
							// The SystemError object is built with the connection string, a
							// message and the exception, then discarded; the caller learns of the
							// failure only from the false result and ErrorException.
							new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong EXM_QuestionLevel", ex);
							objErrorException = ex;
							return false;
						}
					}

    /// <summary>
    /// Nạp các giá trị của một dòng dữ liệu từ DataRow vào các biến trong đối tượng
    /// </summary>
    /// <param name="drw">DataRow chứa dữ liệu cần nạp</param>
    /// <returns>Nếu thành công trả về trị True, ngược lại trả về trị False</returns>
    public bool Parse(DataRow drw)
			{
						try
						{
							// Unlike the reader overload, every column is read by name, so a
							// DataRow lacking any one of them throws; fields assigned before that
							// point keep their new values while the method returns false.
							if (!Convert.IsDBNull(drw[C_QuestionLevelID]))
										intQuestionLevelID = Convert.ToInt32(drw[C_QuestionLevelID]);
							if (!Convert.IsDBNull(drw[C_QuestionLevelCode]))
										strQuestionLevelCode = Convert.ToString(drw[C_QuestionLevelCode]);
							if (!Convert.IsDBNull(drw[C_QuestionLevelName]))
										strQuestionLevelName = Convert.ToString(drw[C_QuestionLevelName]);
							if (!Convert.IsDBNull(drw[C_Description]))
										strDescription = Convert.ToString(drw[C_Description]);
							if (!Convert.IsDBNull(drw[C_IsSystem]))
										bolIsSystem = Convert.ToBoolean(drw[C_IsSystem]);
							if (!Convert.IsDBNull(drw[C_IsDefault]))
										bolIsDefault = Convert.ToBoolean(drw[C_IsDefault]);
							if (!Convert.IsDBNull(drw[C_IsActived]))
										bolIsActived = Convert.ToBoolean(drw[C_IsActived]);
							if (!Convert.IsDBNull(drw[C_OrderIndex]))
										intOrderIndex = Convert.ToInt32(drw[C_OrderIndex]);
							if (!Convert.IsDBNull(drw[C_CreatedDate]))
										dtmCreatedDate = Convert.ToDateTime(drw[C_CreatedDate]);
							if (!Convert.IsDBNull(drw[C_CreatedUser]))
										strCreatedUser = Convert.ToString(drw[C_CreatedUser]);
							if (!Convert.IsDBNull(drw[C_UpdatedDate]))
										dtmUpdatedDate = Convert.ToDateTime(drw[C_UpdatedDate]);
							if (!Convert.IsDBNull(drw[C_UpdatedUser]))
										strUpdatedUser = Convert.ToString(drw[C_UpdatedUser]);
							return true;
						}
      			catch ( Exception ex )
						{
							new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong EXM_QuestionLevel", ex);
							objErrorException = ex;
							return false;
						}
					}

    /// <summary>
    /// Nạp thông tin bảng EXM_QuestionLevel
    /// </summary>
    /// <returns>Nếu thành công thì trả về true, ngược lại trả về false</returns>
    public bool Get()
			{
						// No shared IData means this call owns a new one and the finally block
						// disconnects it.
						if (!bolIsExistIData)
						   objIData = Data.CreateData();

						IDataReader reader;
						try
						{
							objIData.CreateNewStoredProcedure("EXM_QuestionLevel_GET");
							objIData.AddParameter(P_QuestionLevelID, intQuestionLevelID);
							reader = objIData.ExecStoreToDataReader();
							// Only the first row is parsed; an empty result closes the reader and
							// returns false without setting ErrorException, so "not found" and
							// "failed" differ only in that field.
							if (reader.Read())
							{
								if (Parse(reader))
								{
									reader.Close();
									return true;
								}
							}

							// Reached both when no row exists and when Parse failed; in the latter
							// case Parse has already recorded the exception.
							reader.Close();
							return false;
						}
      			catch( Exception objEx)
						{
							// In shared mode one failure aborts the caller's whole transaction,
							// and RollBackTransaction also disconnects and clears the shared flag.
							if(bolIsExistIData)
		 						RollBackTransaction();

							new SystemError(SystemConfig.ConnectionString,"Lỗi nạp thông tin EXM_QuestionLevel", objEx);
							objErrorException = objEx;
							return false;
						}
						finally
						{
							// Runs after every return and exception path; in shared mode the
							// connection stays open for the rest of the transaction.
							if(!bolIsExistIData)
								objIData.Disconnect();
						}
					}

    /// <summary>
    /// Lấy chi tiết đối tượng
    /// </summary>
    public EXM_QuestionLevel Get(int? intQuestionLevelID)
			{
						// Loads into a separate object so this instance's fields are not
						// overwritten; the result is that new object, or null on failure or when
						// no row exists.
						EXM_QuestionLevel objEXM_QuestionLevel = new EXM_QuestionLevel();

						// Passing the shared IData lets the lookup run inside the current
						// transaction.
						if (bolIsExistIData)
						   objEXM_QuestionLevel.IDB = objIData;

						objEXM_QuestionLevel.QuestionLevelID = intQuestionLevelID;

						if (objEXM_QuestionLevel.Get())
						   return objEXM_QuestionLevel;
						else
						{
						   objErrorException = objEXM_QuestionLevel.ErrorException;
						   // If the child's Get failed and rolled back, the child's flag is now
						   // false and the shared connection is closed, so this object drops
						   // shared mode too; later calls then open fresh connections instead of
						   // using the closed one.
						   if (bolIsExistIData && !objEXM_QuestionLevel.bolIsExistIData)
						       bolIsExistIData = false;
						   return null;
						}
					}

    /// <summary>
    /// Thực hiện thtore không trả về kết quả
    /// </summary>
    /// <param name="storeName">Tên store</param>
    /// <param name="pars">Danh sách bộ giá trị tham số của store (tên tham số, kiểu dữ liệu, giá trị, hướng tham số (input/output))</param>
    /// <returns>true hoặc false</returns>
    public bool ExecNonQuery(string storeName, params object[] pars)
			{
						if (!bolIsExistIData)
						   objIData = Data.CreateData();

						try
						{
							objIData.CreateNewStoredProcedure(storeName);
							// The whole params array goes to AddParameter in one call, so its
							// layout must follow what IData expects, as the summary above
							// describes.
							objIData.AddParameter(pars);
							objIData.ExecNonQuery();

							return true;
						}
						catch(Exception objEx)
						{
							if(bolIsExistIData)
		 						RollBackTransaction();
							new SystemError(SystemConfig.ConnectionString,"Lỗi thực hiện store " + storeName + " trong EXM_QuestionLevel", objEx);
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
    /// Thực hiện store có trả dữ liệu
    /// </summary>
    /// <param name="storeName">Tên store</param>
    /// <param name="pars">Danh sách bộ giá trị tham số của store (tên tham số, kiểu dữ liệu, giá trị, hướng tham số (input/output))</param>
    /// <returns>Trả về DataTable</returns>
    public DataTable GetDataTable(string storeName, params object[] pars)
			{
						if (!bolIsExistIData)
						   objIData = Data.CreateData();

						try
						{
							objIData.CreateNewStoredProcedure(storeName);
							objIData.AddParameter(pars);
							// The table is returned before finally disconnects, so it must be
							// fully filled by ExecStoreToDataTable; a failure returns null instead
							// of an empty table.
							return objIData.ExecStoreToDataTable();
						}
						catch(Exception objEx)
						{
							if(bolIsExistIData)
		 						RollBackTransaction();
							new SystemError(SystemConfig.ConnectionString,"Lỗi thực hiện store " + storeName + " trong EXM_QuestionLevel", objEx);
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
						// Calls the procedure with no parameters, using the same connection and
						// error handling as GetDataTable.
						return GetDataTable("EXM_QuestionLevel_GETALL");
					}

    /// <summary>
    /// Tìm kiếm
    /// </summary>
    public DataTable Search(params object[] pars)
			{
						// pars are passed unchanged, so their names and order must match what
						// EXM_QuestionLevel_SEARCH declares.
						return GetDataTable("EXM_QuestionLevel_SEARCH", pars);
					}

    /// <summary>
    /// Thêm vào bảng EXM_QuestionLevel
    /// </summary>
    /// <returns>Nếu thành công thì trả về true, ngược lại trả về false</returns>
    public bool Add()
			{
						if (!bolIsExistIData)
						   objIData = Data.CreateData();

						try
						{
							// QuestionLevelID is not sent; the new key comes back from the
							// procedure, and no created date is passed, only the creating user.
							objIData.CreateNewStoredProcedure("EXM_QuestionLevel_ADD");
							objIData.AddParameter(P_QuestionLevelCode, strQuestionLevelCode);
							objIData.AddParameter(P_QuestionLevelName, strQuestionLevelName);
							objIData.AddParameter(P_Description, strDescription);
							objIData.AddParameter(P_IsSystem, bolIsSystem);
							objIData.AddParameter(P_IsDefault, bolIsDefault);
							objIData.AddParameter(P_IsActived, bolIsActived);
							objIData.AddParameter(P_OrderIndex, intOrderIndex);
							objIData.AddParameter(P_CreatedUser, strCreatedUser);
							// The procedure's single returned value becomes the new ID; a
							// non-numeric or empty result makes Convert.ToInt32 throw, so Add
							// returns false and the ID keeps its earlier value.
							intQuestionLevelID = Convert.ToInt32(objIData.ExecStoreToString());
							return true;
						}
						catch(Exception objEx)
						{
							if(bolIsExistIData)
		 						RollBackTransaction();

							new SystemError(SystemConfig.ConnectionString,"Lỗi thêm thông tin EXM_QuestionLevel", objEx);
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
    /// Cập nhật vào bảng EXM_QuestionLevel
    /// </summary>
    /// <returns>Nếu thành công thì trả về true, ngược lại trả về false</returns>
    public bool Update()
			{
						if (!bolIsExistIData)
						   objIData = Data.CreateData();

						try
						{
							// The row is chosen by intQuestionLevelID, so that field must be set,
							// usually by Get or Add, before Update; only the updating user is
							// sent, not the created fields.
							objIData.CreateNewStoredProcedure("EXM_QuestionLevel_EDIT");
							objIData.AddParameter(P_QuestionLevelID, intQuestionLevelID);
							objIData.AddParameter(P_QuestionLevelCode, strQuestionLevelCode);
							objIData.AddParameter(P_QuestionLevelName, strQuestionLevelName);
							objIData.AddParameter(P_Description, strDescription);
							objIData.AddParameter(P_IsSystem, bolIsSystem);
							objIData.AddParameter(P_IsDefault, bolIsDefault);
							objIData.AddParameter(P_IsActived, bolIsActived);
							objIData.AddParameter(P_OrderIndex, intOrderIndex);
							objIData.AddParameter(P_UpdatedUser, strUpdatedUser);
							objIData.ExecNonQuery();
							return true;
						}
						catch(Exception objEx)
						{
							if(bolIsExistIData)
		 						RollBackTransaction();

							new SystemError(SystemConfig.ConnectionString,"Lỗi cập nhật thông tin EXM_QuestionLevel", objEx);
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
    /// Xóa vào bảng EXM_QuestionLevel
    /// </summary>
    /// <returns>Nếu thành công thì trả về true, ngược lại trả về false</returns>
    public bool Delete()
			{
						if (!bolIsExistIData)
						   objIData = Data.CreateData();

						try
						{
							// Deletes by intQuestionLevelID alone; other fields are not sent.
							objIData.CreateNewStoredProcedure("EXM_QuestionLevel_DELETE");
							objIData.AddParameter(P_QuestionLevelID, intQuestionLevelID);
							objIData.ExecNonQuery();
							return true;
						}
						catch(Exception objEx)
						{
							if(bolIsExistIData)
		 						RollBackTransaction();

							new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin EXM_QuestionLevel", objEx);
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
    /// Xóa vào bảng EXM_QuestionLevel
    /// </summary>
    /// <returns>Nếu thành công thì trả về true, ngược lại trả về false</returns>
    public bool Delete(int? intQuestionLevelID)
			{
						// Overwrites this object's key before deleting, so the instance afterwards
						// refers to the deleted ID.
						this.intQuestionLevelID = intQuestionLevelID;
						return Delete();
					}

    /// <summary>
    /// Bắt đầu một giao tác xử lý dữ liệu
    /// </summary>
    /// <returns>true: nếu thành công, false nếu thất bại</returns>
    public bool BeginTransaction()
			{
						// Replaces any IData this object held with a new one, opening the
						// connection explicitly because later shared-mode calls never connect or
						// disconnect it themselves.
						objIData = Data.CreateData();
						try
						{
							objIData.Connect();
							objIData.BeginTransaction();
							// Set only after Connect and BeginTransaction both succeed; on failure
							// the flag stays false and later calls fall back to their own
							// connections.
							bolIsExistIData = true;
							return true;
						}
						catch(Exception objEx)
						{
							objErrorException = objEx;
							return false;
						}
					}

    /// <summary>
    /// Chuyển giao tác vào DB thực thi
    /// </summary>
    public void CommitTransaction()
			{
						// Needs an open transaction on objIData from BeginTransaction or IDB; it
						// commits, closes the connection and leaves shared mode, so the next call
						// opens a new connection.
						objIData.CommitTransaction();
						objIData.Disconnect();
						bolIsExistIData = false;
					}

    /// <summary>
    /// Hủy bỏ giao tác, bỏ qua các truy tác trên DB thực hiện giao tác này
    /// </summary>
    public void RollBackTransaction()
			{
						// Also called from every failing method in shared mode; afterwards the
						// flag is false, so further calls in the same unit of work run outside any
						// transaction.
						objIData.RollBackTransaction();
						objIData.Disconnect();
						bolIsExistIData = false;
					}

    #endregion
  }
}
