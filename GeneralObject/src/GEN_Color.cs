using System;
using System.Data;
using JalvoZo;

namespace GeneralObject
{
	public class GEN_Color
	{
		#region Các biến hằng số

		/// <summary>
		/// Thuoc tinh@ColorID
		/// </summary>
		public const string P_ColorID = "@ColorID";
		/// <summary>
		/// Thuoc tinh@ColorCode
		/// </summary>
		public const string P_ColorCode = "@ColorCode";
		/// <summary>
		/// Thuoc tinh@ColorName
		/// </summary>
		public const string P_ColorName = "@ColorName";
		/// <summary>
		/// Thuoc tinh@Description
		/// </summary>
		public const string P_Description = "@Description";
		/// <summary>
		/// Thuoc tinh@IsDefault
		/// </summary>
		public const string P_IsDefault = "@IsDefault";
		/// <summary>
		/// Thuoc tinh@IsActived
		/// </summary>
		public const string P_IsActived = "@IsActived";
		/// <summary>
		/// Thuoc tinh@OrderIndex
		/// </summary>
		public const string P_OrderIndex = "@OrderIndex";
		/// <summary>
		/// Thuoc tinh@CreatedDate
		/// </summary>
		public const string P_CreatedDate = "@CreatedDate";
		/// <summary>
		/// Thuoc tinh@CreatedUser
		/// </summary>
		public const string P_CreatedUser = "@CreatedUser";
		/// <summary>
		/// Thuoc tinh@UpdatedDate
		/// </summary>
		public const string P_UpdatedDate = "@UpdatedDate";
		/// <summary>
		/// Thuoc tinh@UpdatedUser
		/// </summary>
		public const string P_UpdatedUser = "@UpdatedUser";

		/// <summary>
		/// Cột ColorID
		/// </summary>
		public const string C_ColorID = "ColorID";
		/// <summary>
		/// Cột ColorCode
		/// </summary>
		public const string C_ColorCode = "ColorCode";
		/// <summary>
		/// Cột ColorName
		/// </summary>
		public const string C_ColorName = "ColorName";
		/// <summary>
		/// Cột Description
		/// </summary>
		public const string C_Description = "Description";
		/// <summary>
		/// Cột IsDefault
		/// </summary>
		public const string C_IsDefault = "IsDefault";
		/// <summary>
		/// Cột IsActived
		/// </summary>
		public const string C_IsActived = "IsActived";
		/// <summary>
		/// Cột OrderIndex
		/// </summary>
		public const string C_OrderIndex = "OrderIndex";
		/// <summary>
		/// Cột CreatedDate
		/// </summary>
		public const string C_CreatedDate = "CreatedDate";
		/// <summary>
		/// Cột CreatedUser
		/// </summary>
		public const string C_CreatedUser = "CreatedUser";
		/// <summary>
		/// Cột UpdatedDate
		/// </summary>
		public const string C_UpdatedDate = "UpdatedDate";
		/// <summary>
		/// Cột UpdatedUser
		/// </summary>
		public const string C_UpdatedUser = "UpdatedUser";

		#endregion

		#region Các thuộc tính đối tượng

		/// <summary>
		///  Thuộc tính ColorID
		/// </summary>
		public int? ColorID {
			get { return intColorID; }
			set { intColorID = value; }
		}
		
		/// <summary>
		///  Thuộc tính ColorCode
		/// </summary>
		public string ColorCode {
			get { return strColorCode; }
			set { strColorCode = value; }
		}
		
		/// <summary>
		///  Thuộc tính ColorName
		/// </summary>
		public string ColorName {
			get { return strColorName; }
			set { strColorName = value; }
		}
		
		/// <summary>
		///  Thuộc tính Description
		/// </summary>
		public string Description {
			get { return strDescription; }
			set { strDescription = value; }
		}
		
		/// <summary>
		///  Thuộc tính IsDefault
		/// </summary>
		public bool IsDefault {
			get { return bolIsDefault; }
			set { bolIsDefault = value; }
		}
		
		/// <summary>
		///  Thuộc tính IsActived
		/// </summary>
		public bool IsActived {
			get { return bolIsActived; }
			set { bolIsActived = value; }
		}
		
		/// <summary>
		///  Thuộc tính OrderIndex
		/// </summary>
		public Int64? OrderIndex {
			get { return lngOrderIndex; }
			set { lngOrderIndex = value; }
		}
		
		/// <summary>
		///  Thuộc tính CreatedDate
		/// </summary>
		public DateTime? CreatedDate {
			get { return dtmCreatedDate; }
			set { dtmCreatedDate = value; }
		}
		
		/// <summary>
		///  Thuộc tính CreatedUser
		/// </summary>
		public string CreatedUser {
			get { return strCreatedUser; }
			set { strCreatedUser = value; }
		}
		
		/// <summary>
		///  Thuộc tính UpdatedDate
		/// </summary>
		public DateTime? UpdatedDate {
			get { return dtmUpdatedDate; }
			set { dtmUpdatedDate = value; }
		}
		
		/// <summary>
		///  Thuộc tính UpdatedUser
		/// </summary>
		public string UpdatedUser {
			get { return strUpdatedUser; }
			set { strUpdatedUser = value; }
		}
		
		/// <summary>
		///  Database IData
		/// </summary>
		public IData IDB {
			get { return objIData; }
			set {
				objIData = value;
				// Setting IDB to an object makes every later call run on that connection and leave
				// it open; setting null makes each call open and close its own.
				bolIsExistIData = (objIData != null);
			}
		}
		/// <summary>
		/// Thuộc tính lỗi phát sinh nếu có
		/// </summary>
		public Exception ErrorException {
			get { return objErrorException; }
			set { objErrorException = value; }
		}

		#endregion
		public GEN_Color()
		{
		}
		/// <summary>
		/// Loads at once through Get(); if loading fails, the object is still built, holding only
		/// the given key, and the cause is in ErrorException.
		/// </summary>
		public GEN_Color(int? intColorID)
		{
			this.intColorID = intColorID;
			this.Get();
		}
		#region Các hàm tạo đối tượng

		/// <summary>
		/// Hàm tạo đối tượng từ dataReader
		/// </summary>
		/// <param name="reader"> Đối tượng IDataReader </param>
		/// <returns>True</returns>
		public bool Parse(IDataReader reader)
		{
			try
			{
                for (int i = 0; i < reader.FieldCount; i++)
                {
					// Names are compared case-insensitively, so a column spelled "colorid" still
					// fills ColorID. A column missing from the result leaves its field unchanged,
					// and so does a DBNull value.
					if(reader.GetName(i).ToUpper().Equals(C_ColorID.ToUpper()) && !Convert.IsDBNull(reader[C_ColorID]))
						intColorID = Convert.ToInt32(reader[C_ColorID]);
					if(reader.GetName(i).ToUpper().Equals(C_ColorCode.ToUpper()) && !Convert.IsDBNull(reader[C_ColorCode]))
						strColorCode = Convert.ToString(reader[C_ColorCode]);
					if(reader.GetName(i).ToUpper().Equals(C_ColorName.ToUpper()) && !Convert.IsDBNull(reader[C_ColorName]))
						strColorName = Convert.ToString(reader[C_ColorName]);
					if(reader.GetName(i).ToUpper().Equals(C_Description.ToUpper()) && !Convert.IsDBNull(reader[C_Description]))
						strDescription = Convert.ToString(reader[C_Description]);
					if(reader.GetName(i).ToUpper().Equals(C_IsDefault.ToUpper()) && !Convert.IsDBNull(reader[C_IsDefault]))
						bolIsDefault = Convert.ToBoolean(reader[C_IsDefault]);
					if(reader.GetName(i).ToUpper().Equals(C_IsActived.ToUpper()) && !Convert.IsDBNull(reader[C_IsActived]))
						bolIsActived = Convert.ToBoolean(reader[C_IsActived]);
					if(reader.GetName(i).ToUpper().Equals(C_OrderIndex.ToUpper()) && !Convert.IsDBNull(reader[C_OrderIndex]))
						lngOrderIndex = Convert.ToInt64(reader[C_OrderIndex]);
					if(reader.GetName(i).ToUpper().Equals(C_CreatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedDate]))
						dtmCreatedDate = Convert.ToDateTime(reader[C_CreatedDate]);
					if(reader.GetName(i).ToUpper().Equals(C_CreatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedUser]))
						strCreatedUser = Convert.ToString(reader[C_CreatedUser]);
					if(reader.GetName(i).ToUpper().Equals(C_UpdatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedDate]))
						dtmUpdatedDate = Convert.ToDateTime(reader[C_UpdatedDate]);
					if(reader.GetName(i).ToUpper().Equals(C_UpdatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedUser]))
						strUpdatedUser = Convert.ToString(reader[C_UpdatedUser]);
				}
				return true;
			}
			catch (Exception ex)
			{
				new SystemError(SystemConfig.ConnectionString,
					"Lỗi khi Parse(IDataReader) trong GEN_Color", ex);
				this.objErrorException = ex;
				return false;
			}
		}
		
		/// <summary>
		/// Hàm tạo đối tượng từ DataRow
		/// </summary>
		/// <param name="drw"> Đối tượng DataRow</param>
		/// <returns>true</returns>
		public bool Parse(DataRow drw)
		{
			try
			{
				if(!Convert.IsDBNull(drw[C_ColorID]))
					intColorID = Convert.ToInt32(drw[C_ColorID]);
				if(!Convert.IsDBNull(drw[C_ColorCode]))
					strColorCode = Convert.ToString(drw[C_ColorCode]);
				if(!Convert.IsDBNull(drw[C_ColorName]))
					strColorName = Convert.ToString(drw[C_ColorName]);
				if(!Convert.IsDBNull(drw[C_Description]))
					strDescription = Convert.ToString(drw[C_Description]);
				if(!Convert.IsDBNull(drw[C_IsDefault]))
					bolIsDefault = Convert.ToBoolean(drw[C_IsDefault]);
				if(!Convert.IsDBNull(drw[C_IsActived]))
					bolIsActived = Convert.ToBoolean(drw[C_IsActived]);
				if(!Convert.IsDBNull(drw[C_OrderIndex]))
					lngOrderIndex = Convert.ToInt64(drw[C_OrderIndex]);
				if(!Convert.IsDBNull(drw[C_CreatedDate]))
					dtmCreatedDate = Convert.ToDateTime(drw[C_CreatedDate]);
				if(!Convert.IsDBNull(drw[C_CreatedUser]))
					strCreatedUser = Convert.ToString(drw[C_CreatedUser]);
				if(!Convert.IsDBNull(drw[C_UpdatedDate]))
					dtmUpdatedDate = Convert.ToDateTime(drw[C_UpdatedDate]);
				if(!Convert.IsDBNull(drw[C_UpdatedUser]))
					strUpdatedUser = Convert.ToString(drw[C_UpdatedUser]);
				return true;
			}
			catch (Exception ex)
			{
				new SystemError(SystemConfig.ConnectionString,
					"Lỗi khi Parse(DataRow) trong GEN_Color", ex);
				this.objErrorException = ex;
				return false;
			}
		}

		#endregion
		
		#region Các hàm nạp đối tượng
		/// <summary>
		/// Nạp Sinh tự động GEN_Color_GET
		/// </summary>
		/// <returns>boolean</returns>
		public bool Get()
		{
			// With no caller-supplied connection, a fresh one is created and the finally block
			// disconnects it; with one supplied by IDB or BeginTransaction, it stays open for the
			// caller.
			if (!bolIsExistIData)
				this.objIData = Data.CreateData();
			try
			{
                objIData.CreateNewStoredProcedure("GEN_Color_GET");
                
            
				objIData.AddParameter(P_ColorID, intColorID);
				
				IDataReader reader = objIData.ExecStoreToDataReader();
				// Only the first row is read; zero rows gives false with no exception and
				// ErrorException unchanged.
				if (reader.Read())
				{
					if (Parse(reader))
					{
						// The reader is closed before returning true; if Parse fails, the code
						// falls through and closes it below.
						reader.Close();
						return true;
					}
				}
				reader.Close();
				return false;
			}
			catch (Exception ex)
			{
				// A failure under a caller's connection rolls back the whole shared transaction
				// and clears the shared-connection flag, so the caller's later steps run on their
				// own connections outside that transaction.
				if (bolIsExistIData)
					RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString,
					"Lỗi nạp thông tin GEN_Color", ex);
				objErrorException = ex;
				return false;
			}
			finally
			{
				// The flag is read again here, after any rollback in the catch, so a connection
				// that rollback already closed is disconnected a second time.
				if (!bolIsExistIData)
					objIData.Disconnect();
			}
		}
		/// <summary>
		/// Hàm nạp đối tượng Color
		/// </summary>
		/// <param name="intColorID">Khóa chính</param>		
		/// <returns>1 đối tượng GEN_Color</returns>
		public GEN_Color Get(int? intColorID)
		{
			GEN_Color objGEN_Color = new GEN_Color();
			if (bolIsExistIData)
				objGEN_Color.IDB = this.objIData;
			objGEN_Color.ColorID = intColorID;
			if (objGEN_Color.Get()) return objGEN_Color;
			else {
				this.objErrorException = objGEN_Color.ErrorException;
				if (!objGEN_Color.bolIsExistIData) bolIsExistIData = false;
				return null;
			}
		}
		#endregion

		#region Các hàm ExecNonQuery
		/// <summary>
		/// Thực hiện store với tham số pars
		/// </summary>
		/// <param name="storeName">tên store</param>
		/// <param name="pars">Danh sách tham số</param>
		/// <returns>true/false</returns>
		public bool ExecNonQuery(string storeName, params object[] pars)
		{
			if (!bolIsExistIData)
				this.objIData = Data.CreateData();
			
			try
			{
                objIData.CreateNewStoredProcedure(storeName);
                
			
				objIData.AddParameter(pars);
				
				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception ex)
			{
				if (bolIsExistIData)
					RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString,
					"Lỗi thực hiện store " + storeName + " trong GEN_Color", ex);
				objErrorException = ex;
				return false;
			}
			finally
			{
				if (!bolIsExistIData)
					objIData.Disconnect();
			}
		}
		
		#endregion
		
		#region Các hàm trả  về danh sách
		/// <summary>
		/// Thực hiện store trả về DataTable
		/// </summary>
		/// <param name="storeName">Tên store</param>
		/// <param name="pars">Danh sách tham số</param>
		/// <returns>DataTable</returns>
		public DataTable GetDataTable(string storeName, params object[] pars)
		{
			if (!bolIsExistIData)
				this.objIData = Data.CreateData();
			try
			{
				this.objIData.CreateNewStoredProcedure(storeName);
				this.objIData.AddParameter(pars);
				return this.objIData.ExecStoreToDataTable();
			}
			catch (Exception ex)
			{
				if (bolIsExistIData)
					RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString,
					"Lỗi thực hiện store " + storeName + " trong GEN_Color", ex);
				objErrorException = ex;
				return null;
			}
			finally
			{
				if (!bolIsExistIData)
					objIData.Disconnect();
			}
		}

		/// <summary>
		/// Hàm tạo đối tượng GEN_Color_GETALL
		/// </summary>
		/// <returns>DataTable chứ các dữ liệu Color</returns>
		public DataTable GetAll() {
			return GetDataTable("GEN_Color_GETALL");
		}

		/// <summary>
		/// Hàm tạo đối tượng GEN_Color_SEARCH
		/// </summary>
		/// <returns>DataTable chứ các dữ liệu Color</returns>
		public DataTable Search(params object[] pars)
		{
			return GetDataTable("GEN_Color_SEARCH", pars);
		}

		/// <summary>
		/// Thêm 1 đối tượng GEN_Color
		/// </summary>
		/// <returns>true/false</returns>
		public bool Add()
		{
			if(!bolIsExistIData)
				this.objIData = Data.CreateData();
			try {
				objIData.CreateNewStoredProcedure("GEN_Color_ADD");
				objIData.AddParameter(P_ColorCode, strColorCode);
				objIData.AddParameter(P_ColorName, strColorName);
				objIData.AddParameter(P_Description, strDescription);
				objIData.AddParameter(P_IsDefault, bolIsDefault);
				objIData.AddParameter(P_IsActived, bolIsActived);
				objIData.AddParameter(P_OrderIndex, lngOrderIndex);
				// Only the creating user is sent; the stored procedure sets CreatedDate.
				objIData.AddParameter(P_CreatedUser, strCreatedUser);
				
				// If the conversion throws, the row may already be inserted; when no caller
				// connection is in use, nothing here rolls it back.
				intColorID = Convert.ToInt32(objIData.ExecStoreToString());
				return true;
			}
			catch (Exception ex)
			{
				if(bolIsExistIData)
					RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString,
					"Lỗi thêm thông tin GEN_Color", ex);
				objErrorException = ex;
				return false;
			}
			finally {
				if (!bolIsExistIData)
					objIData.Disconnect();
			}
		}
		
		/// <summary>
		/// Cập nhật 1 đối tượng GEN_Color
		/// </summary>
		/// <returns>true/false</returns>
		public bool Update()
		{
			if(!bolIsExistIData)
				this.objIData = Data.CreateData();
			try {
				objIData.CreateNewStoredProcedure("GEN_Color_EDIT");
				objIData.AddParameter(P_ColorID, intColorID);
				objIData.AddParameter(P_ColorCode, strColorCode);
				objIData.AddParameter(P_ColorName, strColorName);
				objIData.AddParameter(P_Description, strDescription);
				objIData.AddParameter(P_IsDefault, bolIsDefault);
				objIData.AddParameter(P_IsActived, bolIsActived);
				objIData.AddParameter(P_OrderIndex, lngOrderIndex);
				objIData.AddParameter(P_UpdatedUser, strUpdatedUser);
				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception ex)
			{
				if(bolIsExistIData)
					RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString,
					"Lỗi cập nhật thông tin GEN_Color", ex);
				objErrorException = ex;
				return false;
			}
			finally {
				if (!bolIsExistIData)
					objIData.Disconnect();
			}
		}
		
		/// <summary>
		/// Xóa 1 đối tượng GEN_Color
		/// </summary>
		/// <returns>true/false</returns>
		public bool Delete()
		{
			if(!bolIsExistIData)
				this.objIData = Data.CreateData();
			try {
				objIData.CreateNewStoredProcedure("GEN_Color_DELETE");
				objIData.AddParameter(P_ColorID, intColorID);
				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception ex)
			{
				if(bolIsExistIData)
					RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString,
					"Lỗi xóa thông tin GEN_Color", ex);
				objErrorException = ex;
				return false;
			}
			finally {
				if (!bolIsExistIData)
					objIData.Disconnect();
			}
		}
		
		/// <summary>
		/// Xóa đối tượng GEN_Color với khóa truyền vào
		/// </summary>
		/// <param name="intColorID">Khóa chính</param>
		/// <returns>true/false</returns>
		public bool Delete(int? intColorID) {
			// Overwrites this object's key before deleting, so the object afterwards refers to the
			// deleted id.
			this.intColorID = intColorID;
			return Delete();
		}

		#endregion

		#region Các hàm giao tác
		/// <summary>
		/// Bắt đầu giao tác
		/// </summary>
		/// <returns>true nếu không có lỗi</returns>
		public bool BeginTransaction() {
			this.objIData = Data.CreateData();
			try
			{
				this.objIData.Connect();
				this.objIData.BeginTransaction();
				bolIsExistIData = true;
				return true;
			}
			catch (Exception ex)
			{
				objErrorException = ex;
				return false;
			}
		}
		
		/// <summary>
		/// Xác nhận đồng ý thay đổi dữ liệu
		/// </summary>
		public void CommitTransaction() {
			// Throws if no transaction was begun, since objIData may be null; the exception is not
			// caught here.
			this.objIData.CommitTransaction();
			this.objIData.Disconnect();
			bolIsExistIData = false;
		}

		/// <summary>
		/// Phục hồi trạng thái trước khi giao tác
		/// </summary>
		public void RollBackTransaction() {
			// Also called from the catch blocks of the data methods, so after one failed step the
			// connection is closed and the transaction is gone.
			this.objIData.RollBackTransaction();
			this.objIData.Disconnect();
			bolIsExistIData = false;
		}
		#endregion

		#region Các biến cục bộ
		private int? intColorID = null;
		private string strColorCode = null;
		private string strColorName = null;
		private string strDescription = null;
		/// <summary>
		/// The two flags default to false, and because DBNull is skipped when parsing, a null
		/// column leaves them false.
		/// </summary>
		private bool bolIsDefault = false;
		private bool bolIsActived = false;
		private Int64? lngOrderIndex = null;
		private DateTime? dtmCreatedDate = null;
		private string strCreatedUser = null;
		private DateTime? dtmUpdatedDate = null;
		private string strUpdatedUser = null;
		private IData objIData=null;
		/// <summary>
		/// True only while a caller's connection or transaction is in use; the data methods check
		/// it both before and after their work.
		/// </summary>
		private bool bolIsExistIData = false;
		private Exception objErrorException=null;
		#endregion
	}
}
