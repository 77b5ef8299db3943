/*
 * Maps one item group row between stored procedures and an in-memory object, and runs the stored
 * procedures that load, list, search, add, edit and delete such rows. Each database method either
 * creates its own IData through Data.CreateData and disconnects it in its finally block, or, when
 * bolIsExistIData is true (set by the IDB setter or by BeginTransaction), reuses the shared
 * objIData and leaves it connected. On an exception the query methods log through SystemError,
 * store the exception in ErrorException and return false or null; with a shared IData they first
 * roll back, which also ends sharing. To group several calls in one transaction, call
 * BeginTransaction, then the operations, then CommitTransaction.
 */
using System;
using JalvoZo;
using System.Data.SqlTypes;
using System.Data.SqlClient;
using System.Data;

namespace SMSObject
{
    //*********************************************************************************
    /// <Description>
    /// - Tên Class	 : SMS_ItemGroup
    /// - Mô tả		 : Thông tin nhóm hàng
    /// </Description>
    //**********************************************************************************
    public class SMS_ItemGroup
    {
        #region Tham số Param IN dùng trong các Store làm việc với ADO.NET

        /// <summary>
        /// Parameter names sent to AddParameter together with the field values; they have to match
        /// the parameter names declared by the stored procedures they are sent to.
        /// </summary>
        public const String P_ItemGroupID = "@ItemGroupID";
        public const String P_ItemGroupCode = "@ItemGroupCode";
        public const String P_ItemGroupName = "@ItemGroupName";
        public const String P_ItemGroupNameEn = "@ItemGroupNameEn";
        public const String P_ItemCategoryID = "@ItemCategoryID";
        public const String P_Description = "@Description";
        public const String P_IsEAN8 = "@IsEAN8";
        public const String P_IsDefault = "@IsDefault";
        public const String P_IsActived = "@IsActived";
        public const String P_OrderIndex = "@OrderIndex";
        public const String P_CreatedDate = "@CreatedDate";
        public const String P_CreatedUser = "@CreatedUser";
        public const String P_UpdatedDate = "@UpdatedDate";
        public const String P_UpdatedUser = "@UpdatedUser";
        #endregion

        #region Tên của các Column trong Table

        /// <summary>
        /// Column names Parse uses to locate values. Parse(IDataReader) matches them
        /// case-insensitively against the result's columns, while Parse(DataRow) indexes the row by
        /// them directly.
        /// </summary>
        public const String C_ItemGroupID = "ItemGroupID";
        public const String C_ItemGroupCode = "ItemGroupCode";
        public const String C_ItemGroupName = "ItemGroupName";
        public const String C_ItemGroupNameEn = "ItemGroupNameEn";
        public const String C_ItemCategoryID = "ItemCategoryID";
        public const String C_Description = "Description";
        public const String C_IsEAN8 = "IsEAN8";
        public const String C_IsDefault = "IsDefault";
        public const String C_IsActived = "IsActived";
        public const String C_OrderIndex = "OrderIndex";
        public const String C_CreatedDate = "CreatedDate";
        public const String C_CreatedUser = "CreatedUser";
        public const String C_UpdatedDate = "UpdatedDate";
        public const String C_UpdatedUser = "UpdatedUser";
        #endregion	
        #region Các hàm tự tạo
        /// <summary>
        /// Sends the name/value pairs P_ItemGroupID, itemGroupID, P_ItemGroupCode, itemGroupCode as
        /// one flat params array. Because it goes through GetDataTable, it returns null on failure
        /// and follows the same connection-ownership rules.
        /// </summary>
        public DataTable GetForAddNewItem(Nullable<int> itemGroupID, string itemGroupCode = null)
        {
            return GetDataTable("SMS_ItemGroup_GetForAddNewItem", P_ItemGroupID, itemGroupID, P_ItemGroupCode, itemGroupCode);
        }
        #endregion
        #region Khai báo các thuộc tính

		/// <summary>
		/// Backing fields start as null or false, so they hold those values until something assigns
		/// them. Parse skips DBNull columns, so a field keeps its earlier value when the database
		/// returns NULL for it.
		/// </summary>
		private Nullable<int> intItemGroupID = (new Nullable<int>());
		private string strItemGroupCode = (null);
		private string strItemGroupName = (null);
		private string strItemGroupNameEn = (null);
		private Nullable<int> intItemCategoryID = (new Nullable<int>());
		private string strDescription = (null);
		private bool bolIsEAN8 = (false);
		private bool bolIsDefault = (false);
		private bool bolIsActived = (false);
		/// <summary>
		/// OrderIndex is a nullable long and is read with Convert.ToInt64, not ToInt32 like the ID
		/// columns.
		/// </summary>
		private Nullable<long> lngOrderIndex = (new Nullable<Int64>());
		private Nullable<System.DateTime> dtmCreatedDate = (new Nullable<DateTime>());
		private string strCreatedUser = (null);
		private Nullable<System.DateTime> dtmUpdatedDate = (new Nullable<DateTime>());
		private string strUpdatedUser = (null);
        #endregion

        #region Các thuộc tính

		public Nullable<int> ItemGroupID {
			get { return intItemGroupID; }
			set { intItemGroupID = value; }
		}

		public string ItemGroupCode {
			get { return strItemGroupCode; }
			set { strItemGroupCode = value; }
		}

		public string ItemGroupName {
			get { return strItemGroupName; }
			set { strItemGroupName = value; }
		}

		public string ItemGroupNameEn {
			get { return strItemGroupNameEn; }
			set { strItemGroupNameEn = value; }
		}

		public Nullable<int> ItemCategoryID {
			get { return intItemCategoryID; }
			set { intItemCategoryID = value; }
		}

		public string Description {
			get { return strDescription; }
			set { strDescription = value; }
		}

		public bool IsEAN8 {
			get { return bolIsEAN8; }
			set { bolIsEAN8 = value; }
		}

		public bool IsDefault {
			get { return bolIsDefault; }
			set { bolIsDefault = value; }
		}

		public bool IsActived {
			get { return bolIsActived; }
			set { bolIsActived = value; }
		}

		public Nullable<long> OrderIndex {
			get { return lngOrderIndex; }
			set { lngOrderIndex = value; }
		}

		public Nullable<System.DateTime> CreatedDate {
			get { return dtmCreatedDate; }
			set { dtmCreatedDate = value; }
		}

		public string CreatedUser {
			get { return strCreatedUser; }
			set { strCreatedUser = value; }
		}

		public Nullable<System.DateTime> UpdatedDate {
			get { return dtmUpdatedDate; }
			set { dtmUpdatedDate = value; }
		}

		public string UpdatedUser {
			get { return strUpdatedUser; }
			set { strUpdatedUser = value; }
		}
        #endregion

        #region Hàm tạo đối tượng

        /// <summary>
        /// Leaves every field at its default and does not touch the database.
        /// </summary>
        public SMS_ItemGroup() { }

        /// <summary>
        /// Tạo đối tượng và nạp thông tin dựa vào các tham số truyền vào
        /// </summary>
        public SMS_ItemGroup(Nullable<int> intItemGroupID) {    
            // Sets the key, then loads at once. No IDB can be assigned before the constructor
            // runs, so Get opens and closes its own connection. The bool from Get is discarded: a
            // missing row leaves fields at their defaults, and an exception shows only through
            // ErrorException.
            this.intItemGroupID  = intItemGroupID ;

            this.Get();
        }        
        #endregion

        #region Các hàm thường sử dụng trong DataBase

        /// <summary>
        /// The flag records who owns objIData. False means each method creates a new IData and
        /// disconnects it itself. True means the object is shared, so methods leave it open and the
        /// caller or the transaction methods must close it.
        /// </summary>
        private IData objIData = null;
        private bool bolIsExistIData = false;

        //Property: IData dùng để quản lý kết nối

        /// <summary>
        ///Khi thực hiện các hàm Query sử dụng chung 1 đối tượng IData của đối tượng Query đó. Khi Query đó thực hiện giao dịch thì các câu Query còn lại cũng bị giao dịch theo. Dù rằng có Commit hay không. Muốn Query hoàn toàn độc lập thì khi khởi tạo đối tượng chỉ truyền dư Primary thôi, không cần truyền IData vào.
        /// </summary>
		public IData IDB {
			// Assigning null clears the flag, so later calls go back to creating their own
			// connections. Any non-null value turns sharing on, so the methods will not disconnect
			// it.
			set { objIData = value; bolIsExistIData = (value == null) ? false : true; }
			get { return objIData; }
		}

        /// <summary>
        /// Holds the last exception caught. None of the methods reset it on success, so it can
        /// still describe an earlier failure.
        /// </summary>
        private Exception objErrorException = null;

        /// <summary>
        /// Lỗi Exception phát sinh khi thi hành bất kỳ lệnh nào
        /// </summary>
		public Exception ErrorException {
			get { return objErrorException; }
            set { objErrorException = value; }
		}			
        /// <summary>
        /// Đặt dữ kiệu từ CSDL vào đối tượng
        /// </summary>
		public bool Parse(IDataReader reader) {
			try {
				// For each column index i, all fourteen checks compare that column's name. Only
				// the matching one assigns, and it reads the value by name rather than by i.
				// Example: a result with only ItemGroupID and itemgroupname sets just those two
				// fields, because ToUpper makes the comparison ignore case; every other field is
				// left untouched.
				for (int i = 0; i < reader.FieldCount; i++) {
					if (reader.GetName(i).ToUpper().Equals(C_ItemGroupID .ToUpper()) && !Convert.IsDBNull(reader[C_ItemGroupID ])) intItemGroupID  = Convert.ToInt32(reader[C_ItemGroupID]);
					if (reader.GetName(i).ToUpper().Equals(C_ItemGroupCode .ToUpper()) && !Convert.IsDBNull(reader[C_ItemGroupCode ])) strItemGroupCode  = Convert.ToString(reader[C_ItemGroupCode]);
					if (reader.GetName(i).ToUpper().Equals(C_ItemGroupName .ToUpper()) && !Convert.IsDBNull(reader[C_ItemGroupName ])) strItemGroupName  = Convert.ToString(reader[C_ItemGroupName]);
					if (reader.GetName(i).ToUpper().Equals(C_ItemGroupNameEn .ToUpper()) && !Convert.IsDBNull(reader[C_ItemGroupNameEn ])) strItemGroupNameEn  = Convert.ToString(reader[C_ItemGroupNameEn]);
					if (reader.GetName(i).ToUpper().Equals(C_ItemCategoryID .ToUpper()) && !Convert.IsDBNull(reader[C_ItemCategoryID ])) intItemCategoryID  = Convert.ToInt32(reader[C_ItemCategoryID]);
					if (reader.GetName(i).ToUpper().Equals(C_Description .ToUpper()) && !Convert.IsDBNull(reader[C_Description ])) strDescription  = Convert.ToString(reader[C_Description]);
					if (reader.GetName(i).ToUpper().Equals(C_IsEAN8 .ToUpper()) && !Convert.IsDBNull(reader[C_IsEAN8 ])) bolIsEAN8  = Convert.ToBoolean(reader[C_IsEAN8]);
					if (reader.GetName(i).ToUpper().Equals(C_IsDefault .ToUpper()) && !Convert.IsDBNull(reader[C_IsDefault ])) bolIsDefault  = Convert.ToBoolean(reader[C_IsDefault]);
					if (reader.GetName(i).ToUpper().Equals(C_IsActived .ToUpper()) && !Convert.IsDBNull(reader[C_IsActived ])) bolIsActived  = Convert.ToBoolean(reader[C_IsActived]);
					if (reader.GetName(i).ToUpper().Equals(C_OrderIndex .ToUpper()) && !Convert.IsDBNull(reader[C_OrderIndex ])) lngOrderIndex  = Convert.ToInt64(reader[C_OrderIndex]);
					if (reader.GetName(i).ToUpper().Equals(C_CreatedDate .ToUpper()) && !Convert.IsDBNull(reader[C_CreatedDate ])) dtmCreatedDate  = Convert.ToDateTime(reader[C_CreatedDate]);
					if (reader.GetName(i).ToUpper().Equals(C_CreatedUser .ToUpper()) && !Convert.IsDBNull(reader[C_CreatedUser ])) strCreatedUser  = Convert.ToString(reader[C_CreatedUser]);
					if (reader.GetName(i).ToUpper().Equals(C_UpdatedDate .ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedDate ])) dtmUpdatedDate  = Convert.ToDateTime(reader[C_UpdatedDate]);
					if (reader.GetName(i).ToUpper().Equals(C_UpdatedUser .ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedUser ])) strUpdatedUser  = Convert.ToString(reader[C_UpdatedUser]);

				}
				// Returns true even when none of the reader's columns matched a known name.
				return true;
			} catch (Exception ex) {
				// Parse only logs and records the error. Unlike the query methods it never rolls
				// back a shared IData.
				new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong SMS_ItemGroup" ,ex);
                this.objErrorException = ex;
				return false;
			}
		}

        /// <summary>
        /// Đặt dữ kiệu từ CSDL vào đối tượng
        /// </summary>
        public bool Parse(DataRow drw)
        {
            try
            {
                // Every column is indexed by name, so a DataRow whose table lacks one of these
                // columns throws at that column and lands in the catch. Fields assigned before
                // that point keep their new values, so the object can be left partly updated.
                if (!Convert.IsDBNull(drw[C_ItemGroupID])) intItemGroupID  = Convert.ToInt32(drw[C_ItemGroupID]);
					if (!Convert.IsDBNull(drw[C_ItemGroupCode])) strItemGroupCode  = Convert.ToString(drw[C_ItemGroupCode]);
					if (!Convert.IsDBNull(drw[C_ItemGroupName])) strItemGroupName  = Convert.ToString(drw[C_ItemGroupName]);
					if (!Convert.IsDBNull(drw[C_ItemGroupNameEn])) strItemGroupNameEn  = Convert.ToString(drw[C_ItemGroupNameEn]);
					if (!Convert.IsDBNull(drw[C_ItemCategoryID])) intItemCategoryID  = Convert.ToInt32(drw[C_ItemCategoryID]);
					if (!Convert.IsDBNull(drw[C_Description])) strDescription  = Convert.ToString(drw[C_Description]);
					if (!Convert.IsDBNull(drw[C_IsEAN8])) bolIsEAN8  = Convert.ToBoolean(drw[C_IsEAN8]);
					if (!Convert.IsDBNull(drw[C_IsDefault])) bolIsDefault  = Convert.ToBoolean(drw[C_IsDefault]);
					if (!Convert.IsDBNull(drw[C_IsActived])) bolIsActived  = Convert.ToBoolean(drw[C_IsActived]);
					if (!Convert.IsDBNull(drw[C_OrderIndex])) lngOrderIndex  = Convert.ToInt64(drw[C_OrderIndex]);
					if (!Convert.IsDBNull(drw[C_CreatedDate])) dtmCreatedDate  = Convert.ToDateTime(drw[C_CreatedDate]);
					if (!Convert.IsDBNull(drw[C_CreatedUser])) strCreatedUser  = Convert.ToString(drw[C_CreatedUser]);
					if (!Convert.IsDBNull(drw[C_UpdatedDate])) dtmUpdatedDate  = Convert.ToDateTime(drw[C_UpdatedDate]);
					if (!Convert.IsDBNull(drw[C_UpdatedUser])) strUpdatedUser  = Convert.ToString(drw[C_UpdatedUser]);

                // Success only means no conversion or lookup threw; DBNull columns were skipped
                // silently.
                return true;
            }
            catch (Exception ex)
            {
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong SMS_ItemGroup" ,ex);
                this.objErrorException = ex;
                return false;
            }
        }

        /// <summary>
        /// Nạp thông tin cho đối tượng
        /// </summary>
        public bool Get()
        {
            IDataReader reader;
            // With no shared IData, a fresh one is created for this call alone and is disconnected
            // in the finally block.
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SMS_ItemGroup_GET");
                objIData.AddParameter(P_ItemGroupID, intItemGroupID);
                reader = objIData.ExecStoreToDataReader();
                // Only the first row is read. If there is no row, the method returns false without
                // setting ErrorException. If Parse fails it also returns false, with
                // ErrorException already set by Parse. The reader is closed on both paths.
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
            catch (Exception ex)
            {
                // With a shared IData, the rollback ends the whole transaction, disconnects it and
                // clears the flag. Later calls on this object then open their own connections.
                if (bolIsExistIData) this.RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin SMS_ItemGroup",ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                // After a rollback in the catch the flag is already false, so this Disconnect also
                // runs on that rolled-back shared object.
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }
        /// <summary>
        /// Nạp thông tin cho đối tượng
        /// </summary>
        public SMS_ItemGroup Get(Nullable<int> intItemGroupID )
        {
            // Loads into a new instance and leaves this object's fields unchanged. The result is
            // null when the row is missing or an error occurred.
            SMS_ItemGroup objItemGroup = new SMS_ItemGroup();
            // Passing the shared IData makes the load part of this object's open transaction.
            if (bolIsExistIData) objItemGroup.IDB = objIData;
            objItemGroup.ItemGroupID  = intItemGroupID ;
            if (objItemGroup.Get()) return objItemGroup;
            else {
                objErrorException = objItemGroup.ErrorException ;
                // If the child ended sharing, which happens when its Get rolled back after an
                // exception, this object clears its flag too and so matches the closed connection.
                // When the row was simply missing, the child's flag stays true and this one is
                // unchanged.
                if (!objItemGroup.bolIsExistIData) bolIsExistIData = false;
                return null;
            }
        }        
        #region Hàm xử lý chung

        /// <summary>
        /// Có thể dùng câu lệnh này để viết tất cả các Store Procedure khác
        /// Nhưng ở đây phải liệt kê ra tất cả các tham số theo đúng thứ tự trong Store
        /// </summary>
        public bool ExecNonQuery(string storeName, params object[] pars)
        {
            // The params array is handed to AddParameter as one array. As the summary says, values
            // must follow the stored procedure's parameter order. GetForAddNewItem shows the
            // name/value pair layout used with GetDataTable.
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure(storeName);
                objIData.AddParameter(pars);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData) this.RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SMS_ItemGroup", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }

        /// <summary>
        /// Thực hiện các store trả về 1 DataTable
        /// </summary>
        public DataTable GetDataTable(string storeName, params object[] pars)
        {            
            // Returns null on any exception, so callers must tell null (failure) apart from a
            // table with no rows.
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure(storeName);                
                objIData.AddParameter(pars);
                return objIData.ExecStoreToDataTable();
            }
            catch (Exception ex)
            {
                if (bolIsExistIData) this.RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SMS_ItemGroup", ex);
                objErrorException = ex;
                return null;                
            }
            finally
            {                
                if (!bolIsExistIData) objIData.Disconnect();                
            }
        }        
        #endregion
        #region Hàm làm việc với Data

        /// <summary>
        /// Calls the list procedure with no parameters, through GetDataTable's null-on-failure
        /// handling.
        /// </summary>
        public DataTable GetAll()
        {
            return GetDataTable("SMS_ItemGroup_GETALL");
        }
        
        /// <summary>
        /// Forwards the caller's parameters unchanged, so their layout must match what the search
        /// procedure expects.
        /// </summary>
        public DataTable Search(params object[] pars)
        {
            return GetDataTable("SMS_ItemGroup_SEARCH",pars);
        }
        /// <summary>
        /// Phương thức thêm record dựa vào thông tin đối tượng.
        /// </summary>
        public bool Add()
        {
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SMS_ItemGroup_ADD");
				// ItemGroupID is not sent; the key is produced by the procedure and read back
				// below.
				objIData.AddParameter(P_ItemGroupCode,strItemGroupCode);
				objIData.AddParameter(P_ItemGroupName,strItemGroupName);
				objIData.AddParameter(P_ItemGroupNameEn,strItemGroupNameEn);
				objIData.AddParameter(P_ItemCategoryID,intItemCategoryID);
				objIData.AddParameter(P_Description,strDescription);
				objIData.AddParameter(P_IsEAN8,bolIsEAN8);
				objIData.AddParameter(P_IsDefault,bolIsDefault);
				objIData.AddParameter(P_IsActived,bolIsActived);
				objIData.AddParameter(P_OrderIndex,lngOrderIndex);
				// Only the creating user is sent. CreatedDate and the Updated fields are not
				// passed on insert.
				objIData.AddParameter(P_CreatedUser,strCreatedUser);
                // The procedure's scalar result is converted to the new ID, for example "15"
                // becomes 15. A non-numeric result throws here, before the assignment, so the old
                // ID is kept and the method returns false.
                intItemGroupID  = Convert.ToInt32(objIData.ExecStoreToString());
				
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData) this.RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin SMS_ItemGroup",ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }
        /// <summary>
        /// Phương thức cập nhật record dựa vào thông tin đối tượng.
        /// </summary>
        public bool Update()
        {
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SMS_ItemGroup_EDIT");
				// Unlike Add, the key is sent so the procedure can find the row. UpdatedUser is
				// sent in place of CreatedUser.
				objIData.AddParameter(P_ItemGroupID,intItemGroupID);
				objIData.AddParameter(P_ItemGroupCode,strItemGroupCode);
				objIData.AddParameter(P_ItemGroupName,strItemGroupName);
				objIData.AddParameter(P_ItemGroupNameEn,strItemGroupNameEn);
				objIData.AddParameter(P_ItemCategoryID,intItemCategoryID);
				objIData.AddParameter(P_Description,strDescription);
				objIData.AddParameter(P_IsEAN8,bolIsEAN8);
				objIData.AddParameter(P_IsDefault,bolIsDefault);
				objIData.AddParameter(P_IsActived,bolIsActived);
				objIData.AddParameter(P_OrderIndex,lngOrderIndex);
				objIData.AddParameter(P_UpdatedUser,strUpdatedUser);
				objIData.ExecNonQuery();
				
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData) this.RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin SMS_ItemGroup" , ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }
        /// <summary>
        /// Phương thức Delete record dựa vào thông tin đối tượng.
        /// </summary>
        public bool Delete()
        {
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SMS_ItemGroup_DELETE");
				// Only the current key is sent; the other fields play no part in the delete.
				objIData.AddParameter(P_ItemGroupID,intItemGroupID);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData) this.RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin SMS_ItemGroup",ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }
        
        /// <summary>
        /// Phương thức Delete record dựa vào tham số truyền vào
        /// </summary>
        public bool Delete(Nullable<int> intItemGroupID )
        {
            // Overwrites this object's key before deleting, so afterwards the object still carries
            // the deleted row's ID.
            this.intItemGroupID  = intItemGroupID ;
            return Delete();
        }        
        #endregion
        #region Transaction Part

        public bool BeginTransaction()
        {
            // Always replaces objIData with a fresh one, even one assigned through IDB. It
            // connects explicitly because the transaction must stay open across several method
            // calls.
            objIData = Data.CreateData();
            try
            {                
                objIData.Connect();                
                objIData.BeginTransaction();
                // The flag is set only after both Connect and BeginTransaction succeed. On failure
                // the flag is unchanged, the exception is stored, and nothing is logged through
                // SystemError.
                bolIsExistIData = true;
                return true;
            }
            catch (Exception ex)
            {                
                objErrorException = ex;
                return false;
            }
        }

        public void CommitTransaction()
        {            
            // Requires objIData to be non-null. There is no try/catch, so a commit error reaches
            // the caller with the flag still true. On success the object returns to per-call
            // connections.
            objIData.CommitTransaction();            
            objIData.Disconnect();
            bolIsExistIData = false;
        }

        public void RollBackTransaction()
        {            
            // Also called from every query method's catch block while sharing is on. Clearing the
            // flag here is what makes those methods' finally blocks treat the IData as their own.
            objIData.RollBackTransaction();            
            objIData.Disconnect();
            bolIsExistIData = false;
        }
        #endregion
        #endregion
    }
}
