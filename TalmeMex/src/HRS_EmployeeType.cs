using System;
using System.Data;
using JalvoZo;
using System.Web.UI.WebControls;
namespace TalmeMex
{
	/// <summary>
	/// HRS_EmployeeType object for table HRS_EmployeeType.
	/// </summary>
	public class HRS_EmployeeType {

		
		
		#region P_Parameter members.

		public const string P_EmployeeTypeID = "@EmployeeTypeID";
		public const string P_EmployeeTypeCode = "@EmployeeTypeCode";
		public const string P_EmployeeTypeName = "@EmployeeTypeName";
		public const string P_Description = "@Description";
		public const string P_SystemOrderIndex = "@SystemOrderIndex";
		public const string P_OrderIndex = "@OrderIndex";
		public const string P_IsDefault = "@IsDefault";
		public const string P_IsActived = "@IsActived";
		public const string P_IsSystem = "@IsSystem";
		public const string P_CreatedDate = "@CreatedDate";
		public const string P_CreatedUser = "@CreatedUser";
		public const string P_UpdatedDate = "@UpdatedDate";
		public const string P_UpdatedUser = "@UpdatedUser";

		#endregion /P_Parameter members.

		#region C_Column of table members.

		public const string C_EmployeeTypeID = "EmployeeTypeID";
		public const string C_EmployeeTypeCode = "EmployeeTypeCode";
		public const string C_EmployeeTypeName = "EmployeeTypeName";
		public const string C_Description = "Description";
		public const string C_SystemOrderIndex = "SystemOrderIndex";
		public const string C_OrderIndex = "OrderIndex";
		public const string C_IsDefault = "IsDefault";
		public const string C_IsActived = "IsActived";
		public const string C_IsSystem = "IsSystem";
		public const string C_CreatedDate = "CreatedDate";
		public const string C_CreatedUser = "CreatedUser";
		public const string C_UpdatedDate = "UpdatedDate";
		public const string C_UpdatedUser = "UpdatedUser";

		#endregion /C_Column of table members.

		#region InitDropDownList methods.

		/// <summary>
		/// Nạp danh sách đối tượng HRS_EmployeeType vào điều khiển DropDownList.
		/// </summary>
		/// <param name="ddl">Đối tượng điều khiển dropdownlist cần nạp.</param>
		public void InitDropDownList( DropDownList ddl )
		{
			// Null means no placeholder item.
			InitDropDownList(ddl, null);
		}
		/// <summary>
		/// Nạp danh sách đối tượng HRS_EmployeeType vào điều khiển DropDownList.
		/// </summary>
		/// <param name="ddl">Đối tượng điều khiển dropdownlist cần nạp.</param>
		/// <param name="title">Tiêu đề.</param>
		public void InitDropDownList( DropDownList ddl, string title )
		{
			// Search is called with no parameters, so the list holds whatever the SEARCH procedure
			// returns unfiltered.
			DataTable dtb = Search();
			ddl.DataSource = dtb;
			ddl.DataValueField = HRS_EmployeeType.C_EmployeeTypeID;
			ddl.DataTextField = HRS_EmployeeType.C_EmployeeTypeName;
			ddl.DataBind();
			// A null title adds no placeholder. Otherwise the title goes first with an empty
			// value, so a selected value of "" means nothing was chosen.
			if ( title != null )
				ddl.Items.Insert( 0, new ListItem( title, "" ));	
		}


		#endregion /InitDropDownList methods.
		
		#region Properties.

		/// <summary>
		/// Get/Set value of EmployeeTypeID.
		/// </summary>
		public System.Nullable<int> EmployeeTypeID
		{
			get { return intEmployeeTypeID; }
			set { intEmployeeTypeID = value; }
		}

		/// <summary>
		/// Get/Set value of EmployeeTypeCode.
		/// </summary>
		public string EmployeeTypeCode
		{
			get { return strEmployeeTypeCode; }
			set { strEmployeeTypeCode = value; }
		}

		/// <summary>
		/// Get/Set value of EmployeeTypeName.
		/// </summary>
		public string EmployeeTypeName
		{
			get { return strEmployeeTypeName; }
			set { strEmployeeTypeName = value; }
		}

		/// <summary>
		/// Get/Set value of Description.
		/// </summary>
		public string Description
		{
			get { return strDescription; }
			set { strDescription = value; }
		}

		/// <summary>
		/// Get/Set value of SystemOrderIndex.
		/// </summary>
		public System.Nullable<int> SystemOrderIndex
		{
			get { return intSystemOrderIndex; }
			set { intSystemOrderIndex = value; }
		}

		/// <summary>
		/// Get/Set value of OrderIndex.
		/// </summary>
		public System.Nullable<int> OrderIndex
		{
			get { return intOrderIndex; }
			set { intOrderIndex = value; }
		}

		/// <summary>
		/// Get/Set value of IsDefault.
		/// </summary>
		public bool IsDefault
		{
			get { return bolIsDefault; }
			set { bolIsDefault = value; }
		}

		/// <summary>
		/// Get/Set value of IsActived.
		/// </summary>
		public bool IsActived
		{
			get { return bolIsActived; }
			set { bolIsActived = value; }
		}

		/// <summary>
		/// Get/Set value of IsSystem.
		/// </summary>
		public bool IsSystem
		{
			get { return bolIsSystem; }
			set { bolIsSystem = value; }
		}

		/// <summary>
		/// Get/Set value of CreatedDate.
		/// </summary>
		public System.Nullable<System.DateTime> CreatedDate
		{
			get { return dtmCreatedDate; }
			set { dtmCreatedDate = value; }
		}

		/// <summary>
		/// Get/Set value of CreatedUser.
		/// </summary>
		public string CreatedUser
		{
			get { return strCreatedUser; }
			set { strCreatedUser = value; }
		}

		/// <summary>
		/// Get/Set value of UpdatedDate.
		/// </summary>
		public System.Nullable<System.DateTime> UpdatedDate
		{
			get { return dtmUpdatedDate; }
			set { dtmUpdatedDate = value; }
		}

		/// <summary>
		/// Get/Set value of UpdatedUser.
		/// </summary>
		public string UpdatedUser
		{
			get { return strUpdatedUser; }
			set { strUpdatedUser = value; }
		}


		/// <summary>
		/// Get/Set interface data of object.
		/// </summary>
		public IData IDB
		{
			get { return objIData; }
			set
			{
				objIData = value;
				// Assigning a non-null IData makes every method reuse it and leave it connected.
				// The caller then owns connecting, committing and disconnecting; assigning null
				// goes back to one connection per call.
				bolIsExistIData = (value != null);
			}
		}

		/// <summary>
		/// Exception getting detail error when exec method.
		/// </summary>
		public Exception ErrorException {
			get { return objErrorException; }
			set { objErrorException = value; }
		}

		#endregion /Properties.

		#region Parse methods.

		/// <summary>
		/// Phân tích đối tượng IDataReader và gán giá trị cho các property thành viên.
		/// </summary>
		/// <param name="reader">Đối tượng IDataReader.</param>
		public bool Parse( IDataReader reader ) {
			try
			{
				for ( int i = 0; i < reader.FieldCount; i++ )
				{
					// Columns are matched by name, ignoring case, and only those the reader
					// actually returns are read. A missing or DBNull column keeps the field's
					// previous value. This lets partial result sets fill the object.
					if (reader.GetName(i).ToUpper().Equals(C_EmployeeTypeID.ToUpper()) && !Convert.IsDBNull(reader[C_EmployeeTypeID]))
						intEmployeeTypeID = Convert.ToInt32(reader[C_EmployeeTypeID]);
					if (reader.GetName(i).ToUpper().Equals(C_EmployeeTypeCode.ToUpper()) && !Convert.IsDBNull(reader[C_EmployeeTypeCode]))
						strEmployeeTypeCode = Convert.ToString(reader[C_EmployeeTypeCode]);
					if (reader.GetName(i).ToUpper().Equals(C_EmployeeTypeName.ToUpper()) && !Convert.IsDBNull(reader[C_EmployeeTypeName]))
						strEmployeeTypeName = Convert.ToString(reader[C_EmployeeTypeName]);
					if (reader.GetName(i).ToUpper().Equals(C_Description.ToUpper()) && !Convert.IsDBNull(reader[C_Description]))
						strDescription = Convert.ToString(reader[C_Description]);
					if (reader.GetName(i).ToUpper().Equals(C_SystemOrderIndex.ToUpper()) && !Convert.IsDBNull(reader[C_SystemOrderIndex]))
						intSystemOrderIndex = Convert.ToInt32(reader[C_SystemOrderIndex]);
					if (reader.GetName(i).ToUpper().Equals(C_OrderIndex.ToUpper()) && !Convert.IsDBNull(reader[C_OrderIndex]))
						intOrderIndex = Convert.ToInt32(reader[C_OrderIndex]);
					if (reader.GetName(i).ToUpper().Equals(C_IsDefault.ToUpper()) && !Convert.IsDBNull(reader[C_IsDefault]))
						bolIsDefault = Convert.ToBoolean(reader[C_IsDefault]);
					if (reader.GetName(i).ToUpper().Equals(C_IsActived.ToUpper()) && !Convert.IsDBNull(reader[C_IsActived]))
						bolIsActived = Convert.ToBoolean(reader[C_IsActived]);
					if (reader.GetName(i).ToUpper().Equals(C_IsSystem.ToUpper()) && !Convert.IsDBNull(reader[C_IsSystem]))
						bolIsSystem = Convert.ToBoolean(reader[C_IsSystem]);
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
			catch ( Exception er )
			{
				new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong HRS_EmployeeType", er);
				// The error is logged and stored instead of thrown, so callers must check the
				// false result.
				objErrorException = er;
				return false;
			}
		}
		/// <summary>
		/// Phân tích đối tượng DataRow và gán giá trị cho các property thành viên.
		/// </summary>
		/// <param name="drw">Đối tượng DataRow.</param>
		public bool Parse( DataRow drw ) {
			try
			{
				// Unlike the reader overload, every column must exist in the row. A missing one
				// throws, and the method returns false after logging.
				if ( !Convert.IsDBNull( drw[C_EmployeeTypeID] ))
					intEmployeeTypeID = Convert.ToInt32(drw[C_EmployeeTypeID]);
				if ( !Convert.IsDBNull( drw[C_EmployeeTypeCode] ))
					strEmployeeTypeCode = Convert.ToString(drw[C_EmployeeTypeCode]);
				if ( !Convert.IsDBNull( drw[C_EmployeeTypeName] ))
					strEmployeeTypeName = Convert.ToString(drw[C_EmployeeTypeName]);
				if ( !Convert.IsDBNull( drw[C_Description] ))
					strDescription = Convert.ToString(drw[C_Description]);
				if ( !Convert.IsDBNull( drw[C_SystemOrderIndex] ))
					intSystemOrderIndex = Convert.ToInt32(drw[C_SystemOrderIndex]);
				if ( !Convert.IsDBNull( drw[C_OrderIndex] ))
					intOrderIndex = Convert.ToInt32(drw[C_OrderIndex]);
				if ( !Convert.IsDBNull( drw[C_IsDefault] ))
					bolIsDefault = Convert.ToBoolean(drw[C_IsDefault]);
				if ( !Convert.IsDBNull( drw[C_IsActived] ))
					bolIsActived = Convert.ToBoolean(drw[C_IsActived]);
				if ( !Convert.IsDBNull( drw[C_IsSystem] ))
					bolIsSystem = Convert.ToBoolean(drw[C_IsSystem]);
				if ( !Convert.IsDBNull( drw[C_CreatedDate] ))
					dtmCreatedDate = Convert.ToDateTime(drw[C_CreatedDate]);
				if ( !Convert.IsDBNull( drw[C_CreatedUser] ))
					strCreatedUser = Convert.ToString(drw[C_CreatedUser]);
				if ( !Convert.IsDBNull( drw[C_UpdatedDate] ))
					dtmUpdatedDate = Convert.ToDateTime(drw[C_UpdatedDate]);
				if ( !Convert.IsDBNull( drw[C_UpdatedUser] ))
					strUpdatedUser = Convert.ToString(drw[C_UpdatedUser]);
				return true;
			}
			catch ( Exception er )
			{
				new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong HRS_EmployeeType", er);
				objErrorException = er;
				return false;
			}
		}

		#endregion /Parse methods.

		#region Get data methods.

		/// <summary>
		/// Lấy một đối tượng từ cơ sở dữ liệu.
		/// </summary>
		/// <returns>true nếu nạp được, ngược lại false.</returns>
		public bool Get() {
			// Without a shared IData, each call creates, uses and disconnects its own connection
			// in the finally block.
			if ( !bolIsExistIData )
				objIData = Data.CreateData();			
			try
			{
				objIData.CreateNewStoredProcedure("HRS_EmployeeType_GET");
				objIData.AddParameter(P_EmployeeTypeID, intEmployeeTypeID );

				IDataReader reader = objIData.ExecStoreToDataReader();
				// Only the first row is used. If there is no row, Parse never runs and false is
				// returned with no exception recorded.
				if ( reader.Read() && Parse(reader)) {
					reader.Close( );
					return true;
				}
				reader.Close();
				return false;
			}
			catch ( Exception er )
			{
				// With a shared connection, a failure here rolls back the whole caller's
				// transaction and clears the flag. Later calls on this object then open their own
				// connections.
				if ( bolIsExistIData ) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin HRS_EmployeeType", er);
				objErrorException = er;
				return false;
			}
			finally {
				// A shared connection is left open for the transaction owner to commit or roll
				// back.
				if ( !bolIsExistIData )
					objIData.Disconnect();
			}
		}

		/// <summary>
		/// Lấy một đối tượng từ cơ sở dữ liệu.
		/// </summary>
		/// <param name="intEmployeeTypeID">EmployeeTypeID.</param>
		/// <returns>Một đối tượng nếu có, ngược lại sẽ là null.</returns>
		public HRS_EmployeeType Get(System.Nullable<int> intEmployeeTypeID ) {
			HRS_EmployeeType recordHRS_EmployeeType = new HRS_EmployeeType();
			// Passing the shared IData lets the new record read inside the same open transaction.
			// Without it, the read runs on a separate connection.
			if ( bolIsExistIData )
				recordHRS_EmployeeType.IDB = objIData;
			recordHRS_EmployeeType.EmployeeTypeID = intEmployeeTypeID;
			if ( recordHRS_EmployeeType.Get( ))
				return recordHRS_EmployeeType;
			else
			{
				// On a miss, or on a failure, the cause is copied here so the caller can tell why
				// null came back. A row that is simply not found leaves the exception null.
				objErrorException = recordHRS_EmployeeType.ErrorException;
				if ( !recordHRS_EmployeeType.bolIsExistIData ) bolIsExistIData = false;
				return null;
			}
		}

		#endregion /Get data methods.

		#region Exec store methods.
		

		/// <summary>
		/// Thực thi một store.
		/// </summary>
		/// <param name="storeName">Tên store.</param>
		/// <param name="pars">Danh dách tham số. Là một danh sách các giá trị 'tên biến'-'giá trị'.</param>
		/// <returns>True: thực thi thành công, ngược lại False.</returns>
		public bool ExecNonQuery(string storeName, params object[] pars) {
			if ( !bolIsExistIData )
				objIData = Data.CreateData();			
			try
			{
				objIData.CreateNewStoredProcedure(storeName);
				// pars alternates parameter name and value, for example "@EmployeeTypeID", 5.
				objIData.AddParameter(pars);
				objIData.ExecNonQuery();
				return true;
			}
			catch ( Exception er )
			{
				// A shared transaction is rolled back here, so any earlier work in it is undone as
				// well.
				if ( bolIsExistIData ) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong HRS_EmployeeType", er);
				objErrorException = er;
				return false;
			}
			finally {
				if ( !bolIsExistIData )
					objIData.Disconnect();
			}
		}

		/// <summary>
		/// Thực thi một store và trả về một DataTable.
		/// </summary>
		/// <param name="storeName">Tên store.</param>
		/// <param name="pars">Danh dách tham số. Là một danh sách các giá trị 'tên biến'-'giá trị'.</param>
		/// <returns>DataTable chứa kết quả trả về.</returns>
		public DataTable GetDataTable(string storeName, params object[] pars) {
			if ( !bolIsExistIData )
				objIData = Data.CreateData();			
			try
			{
				objIData.CreateNewStoredProcedure(storeName);
				objIData.AddParameter(pars);
				return objIData.ExecStoreToDataTable();
			}
			catch ( Exception er )
			{
				// Null, not an empty table, signals failure; ErrorException holds the cause.
				if ( bolIsExistIData ) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong HRS_EmployeeType", er);
				objErrorException = er;
				return null;
			}
			finally {
				if ( !bolIsExistIData )
					objIData.Disconnect();
			}
		}

		/// <summary>
		/// Lấy tất cả đối tượng HRS_EmployeeType từ cơ sở dữ liệu.
		/// </summary>
		/// <returns>Danh sách các đối tượng HRS_EmployeeType nếu có, ngược lại sẽ là null.</returns>
		public DataTable GetAll() {
			return GetDataTable("HRS_EmployeeType_GETALL");
		}

		/// <summary>
		/// Lấy danh sách HRS_EmployeeType theo yêu cầu tìm kiếm.
		/// </summary>
		/// <param name="pars">Danh sách tham số. Mỗi tham số bao gồm 2 giá trị 'tên biến'-'giá trị'.</param>
		/// <returns>Danh sách đối tượng HRS_EmployeeType.</returns>
		public DataTable Search(params object[] pars) {
			return GetDataTable("HRS_EmployeeType_SEARCH", pars);
		}

		#endregion /Exec store methods.

		#region Insert, Update, Delete methods.

		/// <summary>
		/// Thêm mới một đối tượng vào cơ sở dữ liệu.
		/// Sau khi thêm xong, giá trị EmployeeTypeID sẽ được gán.
		/// </summary>
		/// <returns>Giá trị <c>true</c> nếu thêm được. Ngược lại, kết quả trả về là false.</returns>
		public bool Add() {
			if ( !bolIsExistIData )
				objIData = Data.CreateData();			
			try
			{
				objIData.CreateNewStoredProcedure("HRS_EmployeeType_ADD");
				// EmployeeTypeID and UpdatedUser are not sent; the procedure supplies the key,
				// which is read back below.
				objIData.AddParameter( P_EmployeeTypeCode, strEmployeeTypeCode );
				objIData.AddParameter( P_EmployeeTypeName, strEmployeeTypeName );
				objIData.AddParameter( P_Description, strDescription );
				objIData.AddParameter( P_SystemOrderIndex, intSystemOrderIndex );
				objIData.AddParameter( P_OrderIndex, intOrderIndex );
				objIData.AddParameter( P_IsDefault, bolIsDefault );
				objIData.AddParameter( P_IsActived, bolIsActived );
				objIData.AddParameter( P_IsSystem, bolIsSystem );
				objIData.AddParameter( P_CreatedUser, strCreatedUser );
				// The ADD procedure's scalar result is taken as the new key. A non-numeric or
				// empty result throws, so the method returns false.
				intEmployeeTypeID = Convert.ToInt32(objIData.ExecStoreToString());
				return true;
			}
			catch ( Exception er )
			{
				if ( bolIsExistIData ) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin HRS_EmployeeType", er);
				objErrorException = er;
				return false;
			}
			finally {
				if ( !bolIsExistIData )
					objIData.Disconnect();
			}
		}


		/// <summary>
		/// Cập nhật thông tin cho một đối tượng vào cơ sở dữ liệu.
		/// </summary>
		/// <returns>Giá trị <c>true</c> nếu cập nhật được, ngược lại <c>false</c>.</returns>
		public bool Update() {
			if ( !bolIsExistIData )
				objIData = Data.CreateData();			
			try
			{
				objIData.CreateNewStoredProcedure("HRS_EmployeeType_EDIT");
				// CreatedUser is not sent, so editing cannot change who created the row.
				objIData.AddParameter( P_EmployeeTypeID, intEmployeeTypeID );
				objIData.AddParameter( P_EmployeeTypeCode, strEmployeeTypeCode );
				objIData.AddParameter( P_EmployeeTypeName, strEmployeeTypeName );
				objIData.AddParameter( P_Description, strDescription );
				objIData.AddParameter( P_SystemOrderIndex, intSystemOrderIndex );
				objIData.AddParameter( P_OrderIndex, intOrderIndex );
				objIData.AddParameter( P_IsDefault, bolIsDefault );
				objIData.AddParameter( P_IsActived, bolIsActived );
				objIData.AddParameter( P_IsSystem, bolIsSystem );
				objIData.AddParameter( P_UpdatedUser, strUpdatedUser );
				objIData.ExecNonQuery();
				return true;
			}
			catch ( Exception er )
			{
				if ( bolIsExistIData ) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin HRS_EmployeeType", er);
				objErrorException = er;
				return false;
			}
			finally {
				if ( !bolIsExistIData )
					objIData.Disconnect();
			}
		}

		/// <summary>
		/// Xóa một đối tượng trong cơ sở dữ liệu.
		/// </summary>
		/// <returns>Giá trị <c>true</c> nếu xóa được, ngược lại <c>false</c>.</returns>
		public bool Delete() {
			if ( !bolIsExistIData )
				objIData = Data.CreateData();			
			try
			{
				objIData.CreateNewStoredProcedure("HRS_EmployeeType_DELETE");
				objIData.AddParameter( P_EmployeeTypeID, intEmployeeTypeID );
				objIData.ExecNonQuery();
				return true;
			}
			catch ( Exception er )
			{
				if ( bolIsExistIData ) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin HRS_EmployeeType", er);
				objErrorException = er;
				return false;
			}
			finally {
				if ( !bolIsExistIData )
					objIData.Disconnect();
			}
		}

		/// <summary>
		/// Xóa một đối tượng trong cơ sở dữ liệu.
		/// </summary>
		/// <param name="intEmployeeTypeID">EmployeeTypeID.</param>
		/// <returns>Giá trị <c>true</c> nếu xóa được, ngược lại <c>false</c>.</returns>
		public bool Delete(System.Nullable<int> intEmployeeTypeID) {
			// Overwrites this object's key before deleting, so the instance afterwards refers to
			// the deleted ID.
			this.intEmployeeTypeID = intEmployeeTypeID;
			return Delete();
		}

		#endregion /Insert, Update, Delete methods.

		#region Transaction methods.

		/// <summary>
		/// Bắt đầu một giao dịch.
		/// </summary>
		public bool BeginTransaction() {
			// Any IData assigned before this call is replaced, not reused.
			objIData = Data.CreateData();
			try
			{
				objIData.Connect();
				objIData.BeginTransaction();
				// The flag is set only after the connection opens and the transaction starts. On
				// failure the object stays in per-call mode and the error is recorded but not
				// logged.
				bolIsExistIData = true;
				return true;
			}
			catch ( Exception er) {
				objErrorException = er;
				return false;
			}
		}

		/// <summary>
		/// Chấp nhận kết quả giao dịch.
		/// </summary>
		public void CommitTransaction() {
			// Clearing the flag afterwards makes later calls open their own connections again.
			objIData.CommitTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}

		/// <summary>
		/// Không chấp nhận kết quả giao dịch.
		/// </summary>
		public void RollBackTransaction() {
			// Also runs from the catch blocks of the data methods, so the transaction can end
			// without the caller asking.
			objIData.RollBackTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}

		#endregion /Transaction methods.
		
		#region Private/Protected members.

		private System.Nullable<int> intEmployeeTypeID = null;
		private string strEmployeeTypeCode = null;
		private string strEmployeeTypeName = null;
		private string strDescription = null;
		private System.Nullable<int> intSystemOrderIndex = null;
		private System.Nullable<int> intOrderIndex = null;
		/// <summary>
		/// Flags default to false, and a DBNull in Parse keeps that default.
		/// </summary>
		private bool bolIsDefault = false;
		private bool bolIsActived = false;
		private bool bolIsSystem = false;
		private System.Nullable<System.DateTime> dtmCreatedDate = null;
		private string strCreatedUser = null;
		private System.Nullable<System.DateTime> dtmUpdatedDate = null;
		private string strUpdatedUser = null;

		/// <summary>
		/// Biến nội bộ cho IData.
		/// </summary>
		private IData objIData = null;
		/// <summary>
		/// Xử lý giao dịch nhiều câu lệnh trong 1 giao dịch.
		/// </summary>
		private bool bolIsExistIData = false;
		private Exception objErrorException = null;

		#endregion /Private/Protected members.

		#region Constructors.

		public HRS_EmployeeType() {
		}

		/// <summary>
		/// Khởi tạo nội dung cho đối tượng HRS_EmployeeType.
		/// </summary>
		/// <param name="intEmployeeTypeID">EmployeeTypeID.</param>
		public HRS_EmployeeType(System.Nullable<int> intEmployeeTypeID ) {
			this.intEmployeeTypeID = intEmployeeTypeID;
			// The load result is not returned. A failed or empty load is only visible through
			// ErrorException and unset properties.
			Get();
		}

		#endregion
	}
}
